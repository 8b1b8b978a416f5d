/*
 * Adds a ButtonTag's three state images, text label and command to the inherited page tag rows.
 * Every row is a string read straight from the tag on each get, and every setter ignores its
 * value.
 */
using System;
using System.ComponentModel;

namespace JalmeMex
{
    class ButtonTagProperties : PageTagProperties
    {
        /// <summary>
        /// Typed reference to the same tag the base holds; it is needed to read the button's own
        /// members.
        /// </summary>
        private ButtonTag mTag;

        [CategoryAttribute("Display"),
        DisplayNameAttribute("Down LogoImage")]
        public string GraphicDown { get { return (mTag.GraphicDown); } set { return; } }

        [CategoryAttribute("Display"),
        DisplayNameAttribute("Out LogoImage")]
        public string GraphicOut { get { return (mTag.GraphicOut); } set { return; } }

        [CategoryAttribute("Display"),
        DisplayNameAttribute("Over LogoImage")]
        public string GraphicOver { get { return (mTag.GraphicOver); } set { return; } }

        [CategoryAttribute("Display"),
        DisplayNameAttribute("Text")]
        public string TextLabel { get { return (mTag.TextLabel); } set { return; } }

        [CategoryAttribute("Action"),
        DisplayNameAttribute("Command")]
        public string Operation { get { return (mTag.Operation); } set { return; } }

        public ButtonTagProperties(ButtonTag tag)
            : base(tag)
        {
            mTag = tag;
        }

    }
}
