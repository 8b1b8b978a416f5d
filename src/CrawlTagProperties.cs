/*
 * Shows a CrawlTag's source, looping, effect and priority settings in the grid, hiding both
 * alignment rows while keeping bounds and font. The File/Field row depends on the data source
 * type, and the priority mode flag is turned into words. The remaining rows are ToString of the
 * tag's values, except speed, which goes through EffectSpeeds.
 */
using System;
using System.ComponentModel;

namespace JalmeMex
{
    public class CrawlTagProperties : PageTagProperties
    {
        private CrawlTag mTag;
        [BrowsableAttribute(false)]
        public override string HorizontalAlignment { get { return ""; } set { return; } }

        [BrowsableAttribute(false)]
        public override string VerticalAlignment { get { return ""; } set { return; } }


        [CategoryAttribute("Source"),
        DisplayNameAttribute("File/Field")]
        public string File_Field 
        { 
            get 
            {
                // Picks one member by DataSource: ActiveDataField gives the field and TextFile
                // gives the file. Any other source gives an empty string, so the row is blank.
                if (mTag.DataSource == CrawlTag.DataSources.ActiveDataField)
                {
                    return (mTag.ActiveDataField.ToString());
                }
                else if (mTag.DataSource == CrawlTag.DataSources.TextFile)
                {
                    return (mTag.TextFile.ToString());
                }
                else
                {
                    return ("");
                }
            } 
            set { return; } 
        }

 
        [CategoryAttribute("Source"),
        DisplayNameAttribute("Type")]
        public string DataSource { get { return (mTag.DataSource.ToString()); } set { return; } }


        [CategoryAttribute("Source"),
        DisplayNameAttribute("Crawl Logo File")]
        public string CrawlLogoFile { get { return (mTag.CrawlLogoFile); } set { return; } }

        [CategoryAttribute("Looping"),
        DisplayNameAttribute("Count")]
        public string LoopCount { get { return (mTag.LoopCount.ToString()); } set { return; } }

        [CategoryAttribute("Looping"),
        DisplayNameAttribute("Style")]
        public string LoopStyle { get { return (mTag.LoopStyle.ToString()); } set { return; } }

        [CategoryAttribute("Effects"),
        DisplayNameAttribute("Soft Mask")]
        public string SoftMaskStyle { get { return (mTag.SoftMaskStyle.ToString()); } set { return; } }
        
        [CategoryAttribute("Effects"),
        DisplayNameAttribute("Speed")]
        public string Speed { get { return (EffectSpeeds.ToString(mTag.Speed)); } set { return; } }

        /// <summary>
        /// True shows "Fixed Time" and false shows "Crawl Length"; the raw flag itself never
        /// appears.
        /// </summary>
        [CategoryAttribute("Priority"),
        DisplayNameAttribute("Mode")]
        public string TimePriority { get { if (mTag.TimePriority) return ("Fixed Time"); else return ("Crawl Length"); } set { return; } }

        /// <summary>
        /// Kept as a bool, so the grid shows a true/false row labelled End Page.
        /// </summary>
        [CategoryAttribute("Priority"),
        DisplayNameAttribute("End Page")]
        public bool Priority { get { return (mTag.Priority); } set { return; } }


        public CrawlTagProperties(CrawlTag tag)
            : base(tag)
        {
            mTag = tag;
        }
    }
}
