/*
 * Works against the unit at mDevices.BridarixTVIP in two steps. Scan asks the unit for its network
 * list, one name per line, and fills the combo box. Send writes a wpa_supplicant configuration to
 * a temporary file, sends it to the fixed path on the unit and deletes the local copy. The combo
 * box keeps its default editable style, so a name can also be typed without scanning.
 */
using System;
using System.IO;
using System.Windows.Forms;

namespace JalmeMex
{
    /// <summary>
    /// Lists the wireless networks the selected unit sees (Devices.GetWifiList) and sends the one
    /// chosen, with its passphrase, to the unit as its wpa_supplicant network file
    /// (Devices.SendFileToChyTV).
    /// </summary>
    public class FormChyTVminiWIFISetup : Form
    {
        /// <summary>
        /// The unit's whole file at this path is replaced by the one Send builds.
        /// </summary>
        private const string WPA_SUPPLICANT_FILE = "/etc/wpa_supplicant/wpa_supplicant.conf";
        private Devices mDevices;
        private Label label_WIFI_Network;
        private ComboBox comboBox_WIFI_Networks;
        private Button button_WIFI_Scan;
        private Label label_WIFI_Password;
        private TextBox textBox_WIFI_Password;
        private Button button_WIFI_Send;
        private Button button_WIFI_Close;

        public FormChyTVminiWIFISetup(ref Utilities util, ref Devices devices)
        {
            mDevices = devices;
            InitializeComponent();
            // The title takes the unit address once, when the form is built.
            this.Text = "ChyTV mini WIFI Setup - " + mDevices.BridarixTVIP;
        }

        private void button_WIFI_Scan_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            comboBox_WIFI_Networks.Items.Clear();
            // Splitting on '\n' alone can leave a trailing '\r' on each name; Send's Trim removes
            // it from the chosen one.
            foreach (string sNetwork in mDevices.GetWifiList(mDevices.BridarixTVIP).Split(new[] { '\n' }, StringSplitOptions.RemoveEmptyEntries))
            {
                comboBox_WIFI_Networks.Items.Add(sNetwork);
            }
            if (comboBox_WIFI_Networks.Items.Count > 0)
            {
                comboBox_WIFI_Networks.SelectedIndex = 0;
            }
            Cursor.Current = Cursors.Default;
        }

        private void button_WIFI_Send_Click(object sender, EventArgs e)
        {
            try
            {
                string sNetwork = comboBox_WIFI_Networks.Text.Trim();
                // A fixed name in the temp folder, overwritten by each Send.
                string sTempFile = Path.Combine(Path.GetTempPath(), "wpa_supplicant.conf");
                using (StreamWriter sw = new StreamWriter(sTempFile))
                {
                    sw.Write("ctrl_interface=DIR=/var/run/wpa_supplicant GROUP=netdev\nupdate_config=1\n");
                    // "<none>" (or nothing) leaves the unit with no wireless network.
                    if (sNetwork.Length > 0 && sNetwork != "<none>")
                    {
                        sw.Write("network={\n    ssid=\"" + sNetwork + "\"\n");
                        // Name and passphrase go inside quotes as typed; an empty passphrase
                        // writes key_mgmt=NONE, for a network with no key.
                        sw.Write(textBox_WIFI_Password.Text.Length > 0 ? "    psk=\"" + textBox_WIFI_Password.Text + "\"\n" : "    key_mgmt=NONE\n");
                        sw.Write("}\n");
                    }
                }
                // The success message appears only when SendFileToChyTV returns true. The temp
                // file is deleted either way unless an exception came first.
                if (mDevices.SendFileToChyTV(mDevices.BridarixTVIP, sTempFile, WPA_SUPPLICANT_FILE))
                {
                    MessageBox.Show("WIFI settings sent. Restart the unit to use them.", "ChyTV mini WIFI Setup");
                }
                File.Delete(sTempFile);
            }
            catch (Exception ex)
            {
                // Failures are only logged; no message is shown to the user.
                Utilities.CaptureException(ex, "FormChyTVminiWIFISetup::button_WIFI_Send_Click()");
            }
        }

        private void InitializeComponent()
        {
            this.label_WIFI_Network = new Label();
            this.comboBox_WIFI_Networks = new ComboBox();
            this.button_WIFI_Scan = new Button();
            this.label_WIFI_Password = new Label();
            this.textBox_WIFI_Password = new TextBox();
            this.button_WIFI_Send = new Button();
            this.button_WIFI_Close = new Button();
            this.SuspendLayout();
            this.label_WIFI_Network.AutoSize = true;
            this.label_WIFI_Network.Location = new System.Drawing.Point(12, 15);
            this.label_WIFI_Network.Name = "label_WIFI_Network";
            this.label_WIFI_Network.Text = "Network:";
            this.comboBox_WIFI_Networks.Location = new System.Drawing.Point(90, 12);
            this.comboBox_WIFI_Networks.Name = "comboBox_WIFI_Networks";
            this.comboBox_WIFI_Networks.Size = new System.Drawing.Size(200, 21);
            this.button_WIFI_Scan.Location = new System.Drawing.Point(296, 10);
            this.button_WIFI_Scan.Name = "button_WIFI_Scan";
            this.button_WIFI_Scan.Size = new System.Drawing.Size(70, 24);
            this.button_WIFI_Scan.Text = "Scan";
            this.button_WIFI_Scan.Click += new EventHandler(this.button_WIFI_Scan_Click);
            this.label_WIFI_Password.AutoSize = true;
            this.label_WIFI_Password.Location = new System.Drawing.Point(12, 45);
            this.label_WIFI_Password.Name = "label_WIFI_Password";
            this.label_WIFI_Password.Text = "Passphrase:";
            this.textBox_WIFI_Password.Location = new System.Drawing.Point(90, 42);
            this.textBox_WIFI_Password.Name = "textBox_WIFI_Password";
            this.textBox_WIFI_Password.Size = new System.Drawing.Size(200, 20);
            this.textBox_WIFI_Password.UseSystemPasswordChar = true;
            this.button_WIFI_Send.Location = new System.Drawing.Point(200, 76);
            this.button_WIFI_Send.Name = "button_WIFI_Send";
            this.button_WIFI_Send.Size = new System.Drawing.Size(80, 26);
            this.button_WIFI_Send.Text = "Send";
            this.button_WIFI_Send.Click += new EventHandler(this.button_WIFI_Send_Click);
            this.button_WIFI_Close.DialogResult = DialogResult.Cancel;
            this.button_WIFI_Close.Location = new System.Drawing.Point(286, 76);
            this.button_WIFI_Close.Name = "button_WIFI_Close";
            this.button_WIFI_Close.Size = new System.Drawing.Size(80, 26);
            this.button_WIFI_Close.Text = "Close";
            this.CancelButton = this.button_WIFI_Close;
            this.ClientSize = new System.Drawing.Size(378, 112);
            this.Controls.Add(this.label_WIFI_Network);
            this.Controls.Add(this.comboBox_WIFI_Networks);
            this.Controls.Add(this.button_WIFI_Scan);
            this.Controls.Add(this.label_WIFI_Password);
            this.Controls.Add(this.textBox_WIFI_Password);
            this.Controls.Add(this.button_WIFI_Send);
            this.Controls.Add(this.button_WIFI_Close);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormChyTVminiWIFISetup";
            this.StartPosition = FormStartPosition.CenterParent;
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
