/*
 * Defines the shared grid view for page tags. PageProperties is an empty base type, and
 * PageTagProperties turns a PageTag's bounds, raw text, font and alignment into categorized
 * read-only rows. The bounds, raw data, color, font number and alignment rows are virtual, so each
 * tag view can override them with hidden rows that return "". Font name, bold, italic, size and
 * code page are not virtual, so they show in every derived view. Every getter reads the tag on
 * each call, and every setter discards its value.
 */
using System.ComponentModel;
using System.Drawing;

namespace JalmeMex
{
    /// <summary>
    /// Empty common base type; it adds no members.
    /// </summary>
    public class PageProperties
    {
    }

    public class PageTagProperties : PageProperties
    {
        /// <summary>
        /// Private, which is why each derived view keeps its own typed reference to the same tag.
        /// </summary>
        private PageTag mTag;

        [CategoryAttribute("Bounds"),
        DisplayNameAttribute("X")]
        public virtual string BoundsX { get { return (mTag.BoundsX.ToString()); } set { return; } }

        [CategoryAttribute("Bounds"),
        DisplayNameAttribute("Y")]
        public virtual string BoundsY { get { return (mTag.BoundsY.ToString()); } set { return; } }

        [CategoryAttribute("Bounds"),
        DisplayNameAttribute("Width")]
        public virtual string BoundsWidth { get { return (mTag.BoundsWidth.ToString()); } set { return; } }

        [CategoryAttribute("Bounds"),
        DisplayNameAttribute("Height")]
        public virtual string BoundsHeight { get { return (mTag.BoundsHeight.ToString()); } set { return; } }

        [CategoryAttribute("Source"),
        DisplayNameAttribute("Raw Data")]
        public virtual string OriginalRawTag { get { return (mTag.OriginalRawTag); } set { return; } }

        [CategoryAttribute("Font"),
        DisplayNameAttribute("Face Color")]
        public virtual string FontFaceColor 
        { 
            get 
            {
                // The arguments are passed as A, R, G, B, but the placeholders print alpha last.
                // Each byte is already two hex digits from ToString("X2"); for example, R 255, G
                // 128, B 0, A 255 gives "R:FF G:80 B:00 A:FF".
                return(string.Format("R:{1:X} G:{2:X} B:{3:X} A:{0:X}", mTag.FontFaceColor.A.ToString("X2"),
                                                                        mTag.FontFaceColor.R.ToString("X2"),
                                                                        mTag.FontFaceColor.G.ToString("X2"),
                                                                        mTag.FontFaceColor.B.ToString("X2")));
            } 
            set { return; } 
        }

        [CategoryAttribute("Font"),
        DisplayNameAttribute("Edge Color")]
        public virtual string FontEdgeColor 
        { 
            get 
            {
                return(string.Format("R:{1:X} G:{2:X} B:{3:X} A:{0:X}", mTag.FontEdgeColor.A.ToString("X2"),
                                                                        mTag.FontEdgeColor.R.ToString("X2"),
                                                                        mTag.FontEdgeColor.G.ToString("X2"),
                                                                        mTag.FontEdgeColor.B.ToString("X2")));
            } 
            set { return; } 
        }

        [CategoryAttribute("Font"),
        DisplayNameAttribute("Font ID")]
        public virtual string FontNumber { get { return(mTag.FontNumber.ToString()); } set { return; } }

        [CategoryAttribute("Font"),
        DisplayNameAttribute("Name")]
        public string FontName { get { return(mTag.FontName); } set { return; } }

        /// <summary>
        /// Typed bool and int rows let the grid use its native editors for these values, though the
        /// setter still drops any change.
        /// </summary>
        [CategoryAttribute("Font"),
        DisplayNameAttribute("Bold")]
        public bool FontBold { get { return(mTag.FontBold); } set { return; } }

        [CategoryAttribute("Font"),
        DisplayNameAttribute("Italic")]
        public bool FontItalic { get { return(mTag.FontItalic); } set { return; } }

        [CategoryAttribute("Font"),
        DisplayNameAttribute("Size")]
        public int FontSize { get { return (mTag.FontSize); } set { return; } }

        [CategoryAttribute("Font"),
        DisplayNameAttribute("CodePage")]
        public int CodePage { get { return (mTag.CodePage); } set { return; } }


        [CategoryAttribute("Alignment"),
        DisplayNameAttribute("Horizontal")]
        public virtual string HorizontalAlignment { get { return(mTag.HorizontalAlignment.ToString()); } set { return; } }

        [CategoryAttribute("Alignment"),
        DisplayNameAttribute("Vertical")]
        public virtual string VerticalAlignment { get { return(mTag.VerticalAlignment.ToString()); } set { return; } }


        /// <summary>
        /// The tag is stored without a null check; with a null tag, every base getter throws when
        /// it is read.
        /// </summary>
        public PageTagProperties(PageTag tag)
        {
            mTag = tag;
        }
    }
}
