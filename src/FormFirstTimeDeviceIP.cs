/*
 * On OK, a nonempty address is appended with its nickname to the lists LoadIPAddresses returns,
 * and the whole lists are written back with SaveIPAddresses, so saved entries are kept. The
 * checkbox is handled apart from the address, so it is saved even when the dialog ends with
 * Cancel.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace JalmeMex
{
    /// <summary>
    /// Shown on the first start, when no unit address is saved: the user enters a unit's address
    /// and an optional nickname, saved where LoadIPAddresses reads them. "Don't show again" turns
    /// off ShowFirstTimeIPDialog in the settings file.
    /// </summary>
    public class FormFirstTimeDeviceIP : Form
    {
        private Utilities mUtil;
        private EvreBexSettings mSettings;
        private Label label_FirstTimeDeviceIP_IP;
        private TextBox textBox_FirstTimeDeviceIP_IP;
        private Label label_FirstTimeDeviceIP_Name;
        private TextBox textBox_FirstTimeDeviceIP_Name;
        private CheckBox checkBox_FirstTimeDeviceIP_DontShow;
        private Button button_FirstTimeDeviceIP_OK;
        private Button button_FirstTimeDeviceIP_Cancel;

        public FormFirstTimeDeviceIP(ref Utilities util, ref EvreBexSettings settings)
        {
            mUtil = util;
            mSettings = settings;
            InitializeComponent();
        }

        private void button_FirstTimeDeviceIP_OK_Click(object sender, EventArgs e)
        {
            try
            {
                string sIP = textBox_FirstTimeDeviceIP_IP.Text.Trim();
                if (sIP.Length > 0)
                {
                    List<string> IPs = new List<string>();
                    List<string> Names = new List<string>();
                    string sLocal = "", sBroadcast = "";
                    // The call requires sLocal and sBroadcast, but they are not used here.
                    mUtil.LoadIPAddresses(ref IPs, ref Names, ref sLocal, ref sBroadcast);
                    IPs.Add(sIP);
                    // An empty nickname is still added, so Names stays index-aligned with IPs.
                    Names.Add(textBox_FirstTimeDeviceIP_Name.Text.Trim());
                    mUtil.SaveIPAddresses(ref IPs, ref Names);
                }
                if (checkBox_FirstTimeDeviceIP_DontShow.Checked)
                {
                    mSettings.ShowFirstTimeIPDialog = false;
                    mSettings.SaveChyTVTools_Settings();
                }
                // An empty address ends with Cancel even if the checkbox setting was just saved,
                // which tells the caller that no unit was added.
                DialogResult = sIP.Length > 0 ? DialogResult.OK : DialogResult.Cancel;
            }
            catch (Exception ex)
            {
                Utilities.CaptureException(ex, "FormFirstTimeDeviceIP::button_FirstTimeDeviceIP_OK_Click()");
                // Any failure while loading or saving ends as Cancel, and Close still runs after
                // the catch.
                DialogResult = DialogResult.Cancel;
            }
            Close();
        }

        private void InitializeComponent()
        {
            this.label_FirstTimeDeviceIP_IP = new Label();
            this.textBox_FirstTimeDeviceIP_IP = new TextBox();
            this.label_FirstTimeDeviceIP_Name = new Label();
            this.textBox_FirstTimeDeviceIP_Name = new TextBox();
            this.checkBox_FirstTimeDeviceIP_DontShow = new CheckBox();
            this.button_FirstTimeDeviceIP_OK = new Button();
            this.button_FirstTimeDeviceIP_Cancel = new Button();
            this.SuspendLayout();
            this.label_FirstTimeDeviceIP_IP.AutoSize = true;
            this.label_FirstTimeDeviceIP_IP.Location = new System.Drawing.Point(12, 15);
            this.label_FirstTimeDeviceIP_IP.Name = "label_FirstTimeDeviceIP_IP";
            this.label_FirstTimeDeviceIP_IP.Text = "Unit IP Address:";
            this.textBox_FirstTimeDeviceIP_IP.Location = new System.Drawing.Point(120, 12);
            this.textBox_FirstTimeDeviceIP_IP.Name = "textBox_FirstTimeDeviceIP_IP";
            this.textBox_FirstTimeDeviceIP_IP.Size = new System.Drawing.Size(180, 20);
            this.label_FirstTimeDeviceIP_Name.AutoSize = true;
            this.label_FirstTimeDeviceIP_Name.Location = new System.Drawing.Point(12, 43);
            this.label_FirstTimeDeviceIP_Name.Name = "label_FirstTimeDeviceIP_Name";
            this.label_FirstTimeDeviceIP_Name.Text = "Nickname:";
            this.textBox_FirstTimeDeviceIP_Name.Location = new System.Drawing.Point(120, 40);
            this.textBox_FirstTimeDeviceIP_Name.Name = "textBox_FirstTimeDeviceIP_Name";
            this.textBox_FirstTimeDeviceIP_Name.Size = new System.Drawing.Size(180, 20);
            this.checkBox_FirstTimeDeviceIP_DontShow.AutoSize = true;
            this.checkBox_FirstTimeDeviceIP_DontShow.Location = new System.Drawing.Point(12, 70);
            this.checkBox_FirstTimeDeviceIP_DontShow.Name = "checkBox_FirstTimeDeviceIP_DontShow";
            this.checkBox_FirstTimeDeviceIP_DontShow.Text = "Don't show this again";
            this.button_FirstTimeDeviceIP_OK.Location = new System.Drawing.Point(130, 96);
            this.button_FirstTimeDeviceIP_OK.Name = "button_FirstTimeDeviceIP_OK";
            this.button_FirstTimeDeviceIP_OK.Size = new System.Drawing.Size(80, 26);
            this.button_FirstTimeDeviceIP_OK.Text = "OK";
            this.button_FirstTimeDeviceIP_OK.Click += new EventHandler(this.button_FirstTimeDeviceIP_OK_Click);
            this.button_FirstTimeDeviceIP_Cancel.DialogResult = DialogResult.Cancel;
            this.button_FirstTimeDeviceIP_Cancel.Location = new System.Drawing.Point(220, 96);
            this.button_FirstTimeDeviceIP_Cancel.Name = "button_FirstTimeDeviceIP_Cancel";
            this.button_FirstTimeDeviceIP_Cancel.Size = new System.Drawing.Size(80, 26);
            this.button_FirstTimeDeviceIP_Cancel.Text = "Cancel";
            this.AcceptButton = this.button_FirstTimeDeviceIP_OK;
            this.CancelButton = this.button_FirstTimeDeviceIP_Cancel;
            this.ClientSize = new System.Drawing.Size(314, 134);
            this.Controls.Add(this.label_FirstTimeDeviceIP_IP);
            this.Controls.Add(this.textBox_FirstTimeDeviceIP_IP);
            this.Controls.Add(this.label_FirstTimeDeviceIP_Name);
            this.Controls.Add(this.textBox_FirstTimeDeviceIP_Name);
            this.Controls.Add(this.checkBox_FirstTimeDeviceIP_DontShow);
            this.Controls.Add(this.button_FirstTimeDeviceIP_OK);
            this.Controls.Add(this.button_FirstTimeDeviceIP_Cancel);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormFirstTimeDeviceIP";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Welcome - Enter a Unit Address";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
