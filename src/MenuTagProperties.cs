/*
 * Adds a MenuTag's row count, column count and CSV file name to the inherited page tag rows. The
 * counts go through ToString, and the file name is passed through unchanged. As in the other tag
 * views, each setter discards its value.
 */
using System.ComponentModel;
using JalmeMex.PageTags;

namespace JalmeMex
{
    /// <summary>
    /// Grid view of a MenuTag from JalmeMex.PageTags. Vertical alignment is hidden; the other base
    /// rows stay.
    /// </summary>
    class MenuTagProperties : PageTagProperties
    {
        /// <summary>
        /// Fully qualified as JalmeMex.PageTags.MenuTag; it is the same object the base class
        /// stores as a PageTag.
        /// </summary>
        JalmeMex.PageTags.MenuTag mTag;
        [BrowsableAttribute(false)]
        public override string VerticalAlignment { get { return ""; } set { return; } }

        [CategoryAttribute("Display"),
        DisplayNameAttribute("Rows")]
        public string DisplayRows 
        { 
            get 
            {
                return (mTag.MenuRows.ToString()); 
            } 
            set { return; } 
        }

        [CategoryAttribute("Display"),
        DisplayNameAttribute("Columns")]
        public string DisplayColumns 
        { 
            get 
            {
                return (mTag.MenuCols.ToString()); 
            } 
            set { return; } 
        }

        [CategoryAttribute("Display"),
        DisplayNameAttribute("CSV File")]
        public string DisplayCSVFileName 
        { 
            get 
            {
                return (mTag.CSVFileName); 
            } 
            set { return; } 
        }


        public MenuTagProperties(JalmeMex.PageTags.MenuTag tag)
            : base(tag)
        {
            mTag = tag;
        }
    }
}
