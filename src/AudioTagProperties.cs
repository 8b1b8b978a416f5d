/*
 * Shows an AudioTag's looping and source settings in the grid and hides the inherited bounds,
 * color, font number and alignment rows. The inherited Raw Data, font name, bold, italic, size and
 * code page rows are not virtual in the base, so they stay visible.
 */
using System.ComponentModel;

namespace JalmeMex
{
    public class AudioTagProperties : PageTagProperties
    {
        private AudioTag mTag;
        
        /// <summary>
        /// Browsable(false) removes the row from the grid, and the override returns an empty
        /// string, so code that reads it directly gets "" instead of the tag's bounds.
        /// </summary>
        [BrowsableAttribute(false)]
        public override string BoundsX { get { return ""; } set { return; } }

        [BrowsableAttribute(false)]
        public override string BoundsY { get { return ""; } set { return; } }

        [BrowsableAttribute(false)]
        public override string BoundsWidth { get { return ""; } set { return; } }

        [BrowsableAttribute(false)]
        public override string BoundsHeight { get { return ""; } set { return; } }

        [BrowsableAttribute(false)]
        public override string FontFaceColor { get { return ""; } set { return; } }

        [BrowsableAttribute(false)]
        public override string FontEdgeColor { get { return ""; } set { return; } }

        [BrowsableAttribute(false)]
        public override string FontNumber { get { return ""; } set { return; } }

        [BrowsableAttribute(false)]
        public override string HorizontalAlignment { get { return ""; } set { return; } }

        [BrowsableAttribute(false)]
        public override string VerticalAlignment { get { return ""; } set { return; } }

        /// <summary>
        /// The looping and source rows are virtual, so a further subclass can replace them the same
        /// way this class replaces the base rows.
        /// </summary>
        [CategoryAttribute("Looping"),
        DisplayNameAttribute("Style")]
        public virtual string LoopStyle { get { return mTag.LoopStyle.ToString(); } set { return; } }

        [CategoryAttribute("Looping"),         
        DisplayNameAttribute("Count")]
        public virtual string LoopCount { get { return (mTag.LoopCount.ToString()); } set { return; } }
        
        [CategoryAttribute("Source"),
        DisplayNameAttribute("File")]
        public virtual string AudioFile { get { return (mTag.AudioFile); } set { return; } }

        [CategoryAttribute("Source"),
        DisplayNameAttribute("Handling")]
        public virtual string EnabledState { get { return(mTag.AudioEnabledState.ToString()); } set { return; } }

        public AudioTagProperties( AudioTag tag ) : base(tag)
        {
            mTag = tag;
        }

    }
}
