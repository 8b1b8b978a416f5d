/*
 * Wraps a VideoTag for a property grid. It hides the inherited alignment properties and shows the
 * video style and the transparency key and intensity as strings produced by ToString. Empty
 * setters discard any edit, and mTag keeps the typed tag for these getters.
 */
using System.ComponentModel;

namespace JalmeMex
{
    public class VideoTagProperties : PageTagProperties
    {
        // Class Variable Declarations
        private VideoTag mTag;


        // Visible Attributes ---------------------------------------------

        [Browsable(false)]
        public override string HorizontalAlignment { get { return ""; } set { } }

        [Browsable(false)]
        public override string VerticalAlignment { get { return ""; } set { } }

        [Category("Display")]
        [DisplayName("Style")]
        public string Style { get { return mTag.VideoStyle.ToString(); } set { } }

        [Category("Transparency")]
        [DisplayName("Key Color")]
        public string TransparencyKey { get { return mTag.TransparencyKey.ToString(); } set { } }

        [Category("Transparency")]
        [DisplayName("Intensity")]
        public string TransparencyLevel { get { return mTag.TransparencyLevel.ToString(); } set { } }

        // Constructors/Destructors---------------------------------------
        public VideoTagProperties(VideoTag tag)
            : base(tag)
        {
            mTag = tag;
        }
    }//=============================================================================================================
}
