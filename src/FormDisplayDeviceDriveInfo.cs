/*
 * Builds a two-column details list in the constructor. When LoadDiskUsage on the passed Devices
 * returns true, the percent and then the Devices figures are added in a fixed order through
 * AddRow. A false result shows only a "Not available" row.
 */
using System;
using System.Windows.Forms;

namespace JalmeMex
{
    /// <summary>
    /// Reads the selected unit's disk figures (LoadDiskUsage) and lists them, one a row.
    /// </summary>
    public class FormDisplayDeviceDriveInfo : Form
    {
        private Devices mDevices;
        private ListView listView_DriveInfo;
        private Button button_DriveInfo_OK;

        public FormDisplayDeviceDriveInfo(ref Devices devices, string sUnit)
        {
            mDevices = devices;
            InitializeComponent();
            this.Text = "Unit Drive Info - " + sUnit;
            try
            {
                int iDiskUsagePercent = 0;
                if (mDevices.LoadDiskUsage(ref iDiskUsagePercent))
                {
                    AddRow("Disk Usage", iDiskUsagePercent.ToString() + " %");
                    AddRow("Drive", mDevices.NECIntExtDrive ? "External" : "Internal");
                    // N0 groups digits and shows no decimals, so 4096 appears as 4,096 in an en-US
                    // culture.
                    AddRow("File System Block Size", mDevices.FileSystemBlockSize.ToString("N0"));
                    AddRow("Fragment Block Size", mDevices.FragmentBlockSize.ToString("N0"));
                    AddRow("Blocks", mDevices.Blocks.ToString("N0"));
                    AddRow("Blocks Available", mDevices.BlocksAvailable.ToString("N0"));
                    AddRow("Files", mDevices.Files.ToString("N0"));
                    AddRow("Files Free", mDevices.FFree.ToString("N0"));
                    AddRow("Files Available", mDevices.FAvail.ToString("N0"));
                    AddRow("File System ID", mDevices.FSid.ToString());
                    AddRow("Flag", mDevices.Flag.ToString());
                    AddRow("Max Name Length", mDevices.NameMax.ToString());
                }
                else
                {
                    AddRow("Disk Usage", "Not available");
                }
            }
            catch (Exception ex)
            {
                // The error is only logged, and the dialog still opens with the rows added before
                // it.
                Utilities.CaptureException(ex, "FormDisplayDeviceDriveInfo::FormDisplayDeviceDriveInfo()");
            }
        }

        private void AddRow(string sName, string sValue)
        {
            // The name fills the first column, and the value goes in a subitem so it shows under
            // Value.
            ListViewItem item = new ListViewItem(sName);
            item.SubItems.Add(sValue);
            listView_DriveInfo.Items.Add(item);
        }

        private void InitializeComponent()
        {
            this.listView_DriveInfo = new ListView();
            this.button_DriveInfo_OK = new Button();
            this.SuspendLayout();
            this.listView_DriveInfo.Columns.Add("Item", 160);
            this.listView_DriveInfo.Columns.Add("Value", 160);
            this.listView_DriveInfo.FullRowSelect = true;
            this.listView_DriveInfo.Location = new System.Drawing.Point(8, 8);
            this.listView_DriveInfo.Name = "listView_DriveInfo";
            this.listView_DriveInfo.Size = new System.Drawing.Size(340, 260);
            this.listView_DriveInfo.View = View.Details;
            this.button_DriveInfo_OK.DialogResult = DialogResult.OK;
            this.button_DriveInfo_OK.Location = new System.Drawing.Point(268, 276);
            this.button_DriveInfo_OK.Name = "button_DriveInfo_OK";
            this.button_DriveInfo_OK.Size = new System.Drawing.Size(80, 26);
            this.button_DriveInfo_OK.Text = "OK";
            this.AcceptButton = this.button_DriveInfo_OK;
            this.ClientSize = new System.Drawing.Size(356, 310);
            this.Controls.Add(this.listView_DriveInfo);
            this.Controls.Add(this.button_DriveInfo_OK);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormDisplayDeviceDriveInfo";
            this.StartPosition = FormStartPosition.CenterParent;
            this.ResumeLayout(false);
        }
    }
}
