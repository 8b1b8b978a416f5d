/*
 * Wraps a VideoClipTag for a property grid. The font and alignment properties inherited from
 * PageTagProperties are hidden with Browsable(false) and report empty strings. The clip's own
 * settings appear as strings grouped into Display, Audio and Source categories. Every setter here
 * is empty, so edits made in the grid are discarded and each value is read again from the tag. The
 * tag is kept in mTag as well as passed to the base, so these getters can reach VideoClipTag
 * members.
 */
using System.ComponentModel;
using System.Drawing.Design;
using System.IO;
using System.Windows.Forms;


namespace JalmeMex
{
    public class VideoClipTagProperties : PageTagProperties
    {
        // Class Variable Declarations
        private VideoClipTag mTag;


        // Visible Attributes ---------------------------------------------

        [Browsable(false)]
        public override string FontFaceColor { get { return ""; } set { } }

        [Browsable(false)]
        public override string FontEdgeColor { get { return ""; } set { } }

        [Browsable(false)]
        public override string FontNumber { get { return ""; } set { } }

        [Browsable(false)]
        public override string HorizontalAlignment { get { return ""; } set { } }

        [Browsable(false)]
        public override string VerticalAlignment { get { return ""; } set { } }

        [Category("Display")]
        [DisplayName("16x9")]
        public string _16x9
        {
            get
            {
                // The tag's boolean is turned into Yes or No for display.
                if (mTag._16x9 == false)
                {
                    return "No";
                }
                else
                {
                    return "Yes";
                }
            }
            set { }
        }

        [Category("Display")]
        [DisplayName("Continuous Loop")]
        public string sContinuousLoop { get { return mTag.sContinuousLoop; } set { } }

        [Category("Display")]
        [DisplayName("Priority Play Mode")]
        public string sPriorityPlayMode { get { return mTag.sPriorityPlayMode; } set { } }

        [Category("Audio")]
        [DisplayName("Volume")]
        public string _Volume { get { return mTag._Volume; } set { } }

        [Category("Audio")]
        [DisplayName("Mute Audio")]
        public string _MuteAudio { get { return mTag._MuteAudio; } set { } }

        [Category("Source")]
        [DisplayName("File")]
        public string VideoClipFile { get { return mTag.VideoClipFile; } set { } }

        [Category("Source")]
        [DisplayName("IP Stream Address")]
        public string sStreamIPAddress { get { return mTag.sStreamIPAddress; } set { } }

        // Constructors/Destructors---------------------------------------
        public VideoClipTagProperties(VideoClipTag tag)
            : base(tag)
        {
            mTag = tag;
        }

    }//=============================================================================================================
}
