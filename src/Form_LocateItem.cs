using System;
using System.IO;
using System.Windows.Forms;

namespace JalmeMex
{
    public partial class Form_LocateItem : Form
    {
        /// <summary>
        /// Lists each page of listView_PC_Pages_Pages and each AD file of the project that names
        /// the file (an AD field also as Insert Text File writes it, |/news/). sFileName is the
        /// file's full path in the project (Proj\CF\text\news.txt), so the pages and AD folders
        /// are its CF folder's "pages" and "ad".
        /// </summary>
        public Form_LocateItem(String sFileName, ref ListView listView_PC_Pages_Pages)
        {
            //Prime
            InitializeComponent();
            try
            {
                String sItem = Path.GetFileName(sFileName);
                String sADItem = "|/" + Path.GetFileNameWithoutExtension(sFileName) + "/";
                String sCFFolder = Path.GetDirectoryName(Path.GetDirectoryName(sFileName));

                // A page file is compressed, so its tags are read through CTV_Page and each tag's
                // line is searched.
                foreach (ListViewItem item in listView_PC_Pages_Pages.Items)
                {
                    using (CTV_Page page = new CTV_Page())
                    {
                        page.Util = new Utilities();
                        if (page.Load(sCFFolder + "\\pages\\" + item.Text, "") != CTV_Page.Load_Results.Success)
                            continue;
                        foreach (PageTag tag in page.ArrTags)
                        {
                            if (tag.ToChyTVString().IndexOf(sItem, StringComparison.OrdinalIgnoreCase) >= 0)
                            {
                                listBox_LocatedPlaces.Items.Add(item.Text);
                                break;
                            }
                        }
                    }
                }
                if (Directory.Exists(sCFFolder + "\\ad"))
                {
                    foreach (String sADFile in Directory.GetFiles(sCFFolder + "\\ad", "*.ad"))
                    {
                        String sAD = File.ReadAllText(sADFile);
                        if (sAD.IndexOf(sItem, StringComparison.OrdinalIgnoreCase) >= 0 || sAD.IndexOf(sADItem, StringComparison.OrdinalIgnoreCase) >= 0)
                            listBox_LocatedPlaces.Items.Add(Path.GetFileName(sADFile));
                    }
                }
            }
            catch (Exception ex)
            {
                Utilities.CaptureException(ex, "Form_LocateItem::Form_LocateItem()");
            }
        }
    }
}
