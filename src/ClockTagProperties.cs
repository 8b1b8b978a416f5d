/*
 * Adds a ClockTag's format, a live sample of that format and its time zone strings to the
 * inherited rows, hiding only vertical alignment.
 */
using System;
using System.ComponentModel;

namespace JalmeMex
{
    public class ClockTagProperties : PageTagProperties
    {
        private ClockTag mTag;
        [BrowsableAttribute(false)]
        public override string VerticalAlignment { get { return ""; } set { return; } }

        /// <summary>
        /// The format text comes from ClockFormats.GetFormatString for the tag's ClockFormat, not
        /// from ClockFormat.ToString().
        /// </summary>
        [CategoryAttribute("Display"),
        DisplayNameAttribute("Format")]
        public string DisplayFormat { get { return (ClockFormats.GetFormatString(mTag.ClockFormat)); } set { return; } }

        /// <summary>
        /// Built from DateTime.Now on every read, so the sample changes whenever the grid
        /// refreshes; only the local time and the format are passed, not the tag's time zone.
        /// </summary>
        [CategoryAttribute("Display"),
        DisplayNameAttribute("Format Example")]
        public string DisplayFormatExample { get { return (ClockFormats.ToString(DateTime.Now, mTag.ClockFormat)); } set { return; } }



        [CategoryAttribute("Display"),
        DisplayNameAttribute("Time Zone")]
        public string DisplayTimeZone { get { return (mTag.TimeZone); } set { return; } }

        [CategoryAttribute("Display"),
        DisplayNameAttribute("Time Zone Path")]
        public string DisplayTimeZonePath { get { return (mTag.TimeZonePath); } set { return; } }

        [CategoryAttribute("Display"),
        DisplayNameAttribute("Windows Time Zone Path")]
        public string DisplayWindowsTimeZonePath { get { return (mTag.WindowsTimeZonePath); } set { return; } }


        public ClockTagProperties(ClockTag tag)
            : base(tag)
        {
            mTag = tag;
        }
    }
}
