/*
 * Adds a TextEffectTag's text, effect and staggering settings to the inherited bounds, font and
 * alignment rows; none of the base rows are hidden here.
 */
using System.ComponentModel;

namespace JalmeMex
{
    class TextEffectTagProperties : PageTagProperties
    {
        private TextEffectTag mTag;

        [CategoryAttribute("Data"),
         DisplayNameAttribute("Text")]
        public string Text { get { return (mTag.Text); } set { return; } }

        [CategoryAttribute("Effect"),
        DisplayNameAttribute("Style")]
        public string EffectType { get { return (mTag.EffectType.ToString()); } set { return; } }

        /// <summary>
        /// Formatted through EffectSpeeds.ToString, in the same way as the Speed row in the active
        /// data view.
        /// </summary>
        [CategoryAttribute("Effect"),
        DisplayNameAttribute("Speed")]
        public string EffectSpeed { get { return (EffectSpeeds.ToString(mTag.EffectSpeed)); } set { return; } }

        [CategoryAttribute("Staggering"),
        DisplayNameAttribute("Order")]
        public string StaggerOrder { get { return (mTag.StaggerOrder.ToString()); } set { return; } }

        /// <summary>
        /// The flag is shown as "Yes" or "No" rather than through ToString.
        /// </summary>
        [CategoryAttribute("Staggering"),
        DisplayNameAttribute("Enabled")]
        public string Staggering { get { if(mTag.Staggering ) return ("Yes"); else return ("No"); } set { return; } }


        public TextEffectTagProperties(TextEffectTag tag)
            : base(tag)
        {
            mTag = tag;
        }
    }
}
