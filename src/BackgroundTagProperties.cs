/*
 * Shows a BackgroundTag's page size, width and height as read-only grid rows. The class does not
 * derive from PageTagProperties, so no bounds or font rows appear.
 */
using System.ComponentModel;
using System.Drawing;

namespace JalmeMex
{
    class BackgroundTagProperties
    {

        /// <summary>
        /// Stays null when the constructor gets a null tag; Width and Height then show empty.
        /// </summary>
        private BackgroundTag mTag;

        [CategoryAttribute("Data"),
        DisplayNameAttribute("Page Size")]
        [ReadOnlyAttribute(true)]

        public CTV_Page.DocumentSizes PageSize
        {
            get { return (m_eSize); }
            set 
            { 
                m_eSize = value; 
            }
        }

        /// <summary>
        /// Default kept when the constructor gets a null tag, so Page Size still shows NTSC_4_3.
        /// </summary>
        CTV_Page.DocumentSizes m_eSize = CTV_Page.DocumentSizes.NTSC_4_3;
        string sPageSize = "NTSC_4_3";


        [CategoryAttribute("Data"),
         DisplayNameAttribute("Width")]
        [ReadOnlyAttribute(true)]

        public string StartEntry { get { return (mTag?.ChyTVWidth.ToString()); } set { return; } }

        [CategoryAttribute("Data"),
         DisplayNameAttribute("Height")]
        [ReadOnlyAttribute(true)]

        public string EndField { get { return (mTag?.ChyTVHeight.ToString()); } set { return; } }
        
        public BackgroundTagProperties( BackgroundTag tag )
        {
            if (tag != null)
            {
                mTag = tag;

                // Goes through the setter, which only stores the value; ReadOnly(true) stops the
                // grid from writing the row but does not stop code.
                PageSize = tag.PageSize;
            }
        }

    }
}
