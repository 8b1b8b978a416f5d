/*
 * Shows a ClipTag's picture, persistence, duration and transparency settings next to the inherited
 * bounds rows, with the font and alignment rows hidden. Boolean flags become the lowercase strings
 * "true" and "false", unlike bool.ToString, which gives "True" and "False".
 */
using System.ComponentModel;
using System.Drawing;

namespace JalmeMex
{
    public class ClipTagProperties : PageTagProperties
    {
        private ClipTag mTag;
        /// <summary>
        /// These five overrides hide the font and alignment rows; each returns an empty string in
        /// place of the tag's value.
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
        [CategoryAttribute("Source"),
        DisplayNameAttribute("Picture ID")]
        public string PictureID { get { return (mTag.PictureId.ToString()); } set { return; } }

        [CategoryAttribute("Source"),
        DisplayNameAttribute("Persistent")]
        public string Persistent { get { if (mTag.Persistent) return ("true"); else return ("false"); } set { return; } }


        /// <summary>
        /// UseEASDuration is checked first: when it is set, the row says "EAS Duration" and
        /// EASMinutes is not shown at all; otherwise, with EASMinutes 15 for example, the row shows
        /// "15".
        /// </summary>
        [CategoryAttribute("Source"),
        DisplayNameAttribute("Display Minutes")]
        public string DisplayMinutes { get { if (mTag.UseEASDuration) return ("EAS Duration"); else return (mTag.EASMinutes.ToString()); } set { return; } }

        [CategoryAttribute("Source"),
        DisplayNameAttribute("Disable ALL Persistent Graphics")]
        public string DisableAllPersistentGraphics { get { if (mTag.DisableAllPersistentGraphics) return ("true"); else return ("false"); } set { return; } }

        [CategoryAttribute("Source"),
        DisplayNameAttribute("Auto Transparency Value")]
        public string AutoTransparency { get { return (mTag.Transparency.ToString()); } set { return; } }

        [CategoryAttribute("Source"),
        DisplayNameAttribute("Use EAS Duration")]
        public string UseEASDuration { get { if (mTag.UseEASDuration) return ("true"); else return ("false"); } set { return; } }


        public ClipTagProperties(ClipTag tag)
            : base(tag)
        {
            mTag = tag;
        }
    }
}
