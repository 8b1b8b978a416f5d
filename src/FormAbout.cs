/*
 * Fills an About dialog from the entry assembly's metadata and a reformatted product version. The
 * constructor builds the designer controls first and then overwrites their placeholder texts. The
 * OK button closes the dialog, and each link label opens its web page and then closes it.
 */
using System;
using System.Reflection;
using System.Windows.Forms;
using System.Diagnostics;

namespace JalmeMex
{
    public partial class FormAbout : Form
    {
        public FormAbout()
        {
            // This call is required by the Windows Form Designer.
            InitializeComponent();

            // The label shows the shortened version from getProductVersion, not the raw four-part
            // string.
            string ProVERSION = "Version: " + getProductVersion();
            this.label_FormAbout_Version.Text = ProVERSION;

            Microsoft.VisualBasic.ApplicationServices.AssemblyInfo ai = new Microsoft.VisualBasic.ApplicationServices.AssemblyInfo(Assembly.GetEntryAssembly());

            label_FormAbout_CompanyName.Text = ai.CompanyName;
            label_FormAbout_CopyRight.Text = ai.Copyright;
            label_FormAbout_Description.Text = ai.Description;
            label_FormAbout_ProductName.Text = ai.ProductName;
        }

        private void button_FormAbout_OK_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        public string getProductVersion()
        {

            //Version fetch:
            String appversion = Application.ProductVersion;
            String[] versions = null;
            versions = appversion.Split('.');

            string tmp = "";
            if (versions[3] == "0")
            {
                tmp = versions[0] + "." + versions[1] + versions[2];
            }
            else
            {
                tmp = versions[0] + "." + versions[1] + versions[2] + "." + versions[3];
            }

            return tmp;
        }

        private void tableLayoutPanel_FormAbout_Components_Paint(object sender, PaintEventArgs e)
        {

        }

        private void linkLabel_zlib_Website_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Shows a wait cursor while the page is started, closes the About dialog, then
            // restores the cursor.
            Cursor.Current = Cursors.WaitCursor;
            System.Diagnostics.Process.Start("http://www.zlib.net/");
            this.Close();
            Cursor.Current = Cursors.Default;
        }

        private void linkLabel_zlib_License_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            System.Diagnostics.Process.Start("http://opensource.org/licenses/Zlib");
            this.Close();
            Cursor.Current = Cursors.Default;
        }
    }
}
