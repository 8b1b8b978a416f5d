/*
 * Shows a GPIOTag's pin and timing settings in the grid and hides every virtual inherited row
 * except Raw Data, so bounds, colors, font number and alignment are gone. The font name, bold,
 * italic, size and code page rows are not virtual in the base, so they still appear.
 */
using System;
using System.ComponentModel;

namespace JalmeMex
{
    public class GPIOTagProperties : PageTagProperties
    {
        private GPIOTag mTag;
        /// <summary>
        /// Each hidden override returns "" and carries Browsable(false), which keeps the row out of
        /// the grid.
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
        /// Shown under Command: true gives "All Pins" and false gives "Single Pin".
        /// </summary>
        [CategoryAttribute("Application"),
        DisplayNameAttribute("Command")]
        public string AllPins { get { if (mTag.AllPins) return ("All Pins"); else return ("Single Pin"); } set { return; } }

        /// <summary>
        /// True shows "Yes" and false shows "No".
        /// </summary>
        [CategoryAttribute("Pins"),
        DisplayNameAttribute("Enabled")]
        public string PinEnabled { get { if (mTag.PinEnabled) return ("Yes"); else return ("No"); } set { return; } }

        [CategoryAttribute("Pins"),
        DisplayNameAttribute("Target")]
        public string PinNumber { get { return(mTag.PinNumber.ToString()); } set { return; } }

        /// <summary>
        /// Sits in the Application category with the command, not under Pins, and shows
        /// StateDuration.ToString().
        /// </summary>
        [CategoryAttribute("Application"),
        DisplayNameAttribute("Duration")]
        public string StateDuration { get { return (mTag.StateDuration.ToString()); } set { return; } }

        public GPIOTagProperties(GPIOTag tag)
            : base(tag)
        {
            mTag = tag;
        }
    }
}
