/*
 * Shows an UnknownTag's external and internal parameter strings along with the inherited bounds
 * and raw data rows. The color, font number and alignment rows are hidden.
 */
using System.ComponentModel;

namespace JalmeMex
{
    class UnknownTagProperties : PageTagProperties
    {
        private UnknownTag mTag;
        /// <summary>
        /// Each hidden override returns "" and carries Browsable(false), so these rows are left out
        /// of the grid.
        /// </summary>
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
        /// Both parameter strings are returned exactly as stored in the tag.
        /// </summary>
        [CategoryAttribute("Source"),
        DisplayNameAttribute("External Parameters")]
        public string ExternalParams { get { return (mTag.ExternalParams); } set { return; } }

        [CategoryAttribute("Source"),
        DisplayNameAttribute("Internal Parameters")]
        public string InternalParams { get { return (mTag.InternalParams); } set { return; } }

        public UnknownTagProperties(UnknownTag tag)
            : base(tag)
        {
            mTag = tag;
        }
    }
}
