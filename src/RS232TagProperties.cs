/*
 * Shows an RS232Tag's command as its only setting of its own and hides the inherited bounds,
 * color, font number and alignment rows. Raw Data and the non-virtual font name, bold, italic,
 * size and code page rows remain.
 */
using System.ComponentModel;

namespace JalmeMex
{
    public class RS232TagProperties : PageTagProperties
    {
        private RS232Tag mTag;
        /// <summary>
        /// Browsable(false) keeps the row out of the grid, and the getter returns "" without
        /// reading the tag.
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
        /// The command string is passed through as stored, with no formatting.
        /// </summary>
        [CategoryAttribute("Data"),
        DisplayNameAttribute("Command")]
        public string Command { get { return (mTag.Command); } set { return; } }


        public RS232TagProperties(RS232Tag tag)
            : base(tag)
        {
            mTag = tag;
        }
    }
}
