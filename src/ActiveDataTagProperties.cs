/*
 * Exposes an ActiveDataTag's data range, looping, effect, staggering and display settings as
 * read-only rows in a property grid, added to the bounds, font and alignment rows inherited from
 * PageTagProperties. Each getter reads the tag on every call and turns the value into display
 * text, a bool or an int. Each setter discards its value, so editing a row never changes the tag.
 */
using System.ComponentModel;

namespace JalmeMex
{
    class ActiveDataTagProperties : PageTagProperties
    {
        /// <summary>
        /// Refers to the same object the base class stores privately; this typed reference is what
        /// reaches the members that only ActiveDataTag has.
        /// </summary>
        private ActiveDataTag mTag;

        [CategoryAttribute("Data"),
         DisplayNameAttribute("Start Field")]
        public string StartEntry { get { return(mTag.StartEntry.ToString()); } set { return; } }

        [CategoryAttribute("Data"),
         DisplayNameAttribute("End Field")]
        public string EndField { get { return(mTag.EndEntry.ToString()); } set { return; } }

        [CategoryAttribute("Looping"),
        DisplayNameAttribute("Count")]
        public string LoopCount { get { return (mTag.LoopCount.ToString()); } set { return; } }

        [CategoryAttribute("Display"),
        DisplayNameAttribute("Duration")]
        public string RangeDuration { get { return (mTag.RangeDuration.ToString()); } set { return; } }

        [CategoryAttribute("Effect"),
         DisplayNameAttribute("Style")]
        public string EffectStyle { get { return (mTag.EffectType.ToString()); } set { return; } }

        [CategoryAttribute("Effect"),
        DisplayNameAttribute("Speed")]
        public string EffectSpeed { get { return (EffectSpeeds.ToString(mTag.EffectSpeed)); } set { return; } }

        [CategoryAttribute("Staggering"),
        DisplayNameAttribute("Order")]
        public string StaggerOrder { get { return (mTag.StaggerOrder.ToString()); } set { return; } }

        [CategoryAttribute("Staggering"),
        DisplayNameAttribute("Enabled")]
        public string Staggering { get { return (mTag.Staggering.ToString()); } set { return; } }


        /// <summary>
        /// These rows return bool and int rather than strings, so the grid shows them with its
        /// native editors for those types, but writes are still dropped.
        /// </summary>
        [CategoryAttribute("Display"),
         DisplayNameAttribute("Size To Fit")]
        public bool SizeToFit { get { return (mTag.SizeToFit); } set { return; } }

        [CategoryAttribute("Display"),
        DisplayNameAttribute("Scroll Up")]
        public bool ScrollUp { get { return (mTag.ScrollUp); } set { return; } }

        [CategoryAttribute("Display"),
        DisplayNameAttribute("Scroll Up Count")]
        public int ScrollUpCount { get { return (mTag.ScrollUpCount); } set { return; } }

        [CategoryAttribute("Display"),
        DisplayNameAttribute("Skip On Empty")]
        public bool SkipOnEmpty { get { return (mTag.SkipOnEmpty); } set { return; } }

        [CategoryAttribute("Display"),
        DisplayNameAttribute("Exit Page When Empty")]
        public bool ExitPageWhenEmpty { get { return (mTag.ExitPageWhenEmpty); } set { return; } }

        [CategoryAttribute("Display"),
        DisplayNameAttribute("Priority End Page")]
        public bool PriorityEndPage { get { return (mTag.PriorityEndPage); } set { return; } }


        /// <summary>
        /// Both references are set from the one argument; a null tag is stored as is, and every
        /// getter then throws when the grid reads it.
        /// </summary>
        public ActiveDataTagProperties(ActiveDataTag tag)
            : base(tag)
        {
            mTag = tag;
        }

    }
}
