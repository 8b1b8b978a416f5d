/*
 * Edits the server address, login, password and delete-unused-files flag held in the
 * EvreBexSettings passed in. The constructor fills the boxes from the settings and decrypts the
 * stored password with ClassAES. OK trims and writes the values back, encrypts a non-empty
 * password and saves the settings. Cancel closes through the button's DialogResult without
 * touching them.
 */
using System;
using System.Text;
using System.Windows.Forms;

namespace JalmeMex
{
    /// <summary>
    /// The BridarixTV.Net download server's address, login and password, opened from the unit list
    /// (FormEnterBridarixTVIPs). The password is kept encrypted the way ClassBridarixTVDotNet.Login
    /// reads it back.
    /// </summary>
    public class FormBridarixTVDotNetInfo : Form
    {
        private EvreBexSettings mSettings;
        /// <summary>
        /// Turned into bytes with ASCII for both Decrypt here and Encrypt in OK;
        /// FormBridarixTVDotNetUploader holds the same text, and the two must match for a stored
        /// password to read back.
        /// </summary>
        private String sKey = "YOUR_KEY_HERE";

        public FormBridarixTVDotNetInfo(ref EvreBexSettings settings)
        {
            InitializeComponent();
            mSettings = settings;
            textBox_DotNet_URL.Text = mSettings.ChyTVNet_URL;
            textBox_DotNet_Login.Text = mSettings.ChyTVNet_Login;
            checkBox_DotNet_DeleteUnusedFiles.Checked = mSettings.ChyTVNet_bDeleteUnusedFiles;
            try
            {
                // An empty stored password skips decryption. A decrypt failure is only logged and
                // leaves the box empty, so the dialog still opens.
                if (mSettings.ChyTVNet_Password.Length > 0)
                {
                    textBox_DotNet_Password.Text = ClassAES.Decrypt(mSettings.ChyTVNet_Password, new ASCIIEncoding().GetBytes(sKey));
                }
            }
            catch (Exception ex)
            {
                Utilities.CaptureException(ex, "FormBridarixTVDotNetInfo::FormBridarixTVDotNetInfo()");
            }
        }

        private void button_DotNet_OK_Click(object sender, EventArgs e)
        {
            try
            {
                mSettings.ChyTVNet_URL = textBox_DotNet_URL.Text.Trim();
                mSettings.ChyTVNet_Login = textBox_DotNet_Login.Text.Trim();
                // An empty box stores "", which the constructor and the uploader take as "no
                // password" and do not decrypt.
                mSettings.ChyTVNet_Password = textBox_DotNet_Password.Text.Length > 0 ?
                    ClassAES.Encrypt(textBox_DotNet_Password.Text, new ASCIIEncoding().GetBytes(sKey)) : "";
                mSettings.ChyTVNet_bDeleteUnusedFiles = checkBox_DotNet_DeleteUnusedFiles.Checked;
                mSettings.SaveChyTVTools_Settings();
            }
            catch (Exception ex)
            {
                Utilities.CaptureException(ex, "FormBridarixTVDotNetInfo::button_DotNet_OK_Click()");
            }
            // Reports OK even when saving threw, since that exception was only logged.
            DialogResult = DialogResult.OK;
            Close();
        }

        private System.Windows.Forms.TextBox textBox_DotNet_URL;
        private System.Windows.Forms.TextBox textBox_DotNet_Login;
        private System.Windows.Forms.TextBox textBox_DotNet_Password;
        private System.Windows.Forms.CheckBox checkBox_DotNet_DeleteUnusedFiles;
        private System.Windows.Forms.Button button_DotNet_OK;
        private System.Windows.Forms.Button button_DotNet_Cancel;

        /// <summary>
        /// Labels are placed in a loop at 30-pixel steps (y = 15, 45, 75) to line up with the text
        /// boxes at y = 12, 42 and 72.
        /// </summary>
        private void InitializeComponent()
        {
            this.textBox_DotNet_URL = new System.Windows.Forms.TextBox();
            this.textBox_DotNet_Login = new System.Windows.Forms.TextBox();
            this.textBox_DotNet_Password = new System.Windows.Forms.TextBox();
            this.checkBox_DotNet_DeleteUnusedFiles = new System.Windows.Forms.CheckBox();
            this.button_DotNet_OK = new System.Windows.Forms.Button();
            this.button_DotNet_Cancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            string[] labels = { "Server:", "Login:", "Password:" };
            for (int i = 0; i < labels.Length; i++)
            {
                this.Controls.Add(new System.Windows.Forms.Label() { Text = labels[i], Location = new System.Drawing.Point(12, 15 + i * 30), AutoSize = true });
            }
            this.textBox_DotNet_URL.Location = new System.Drawing.Point(90, 12);
            this.textBox_DotNet_URL.Size = new System.Drawing.Size(220, 20);
            this.textBox_DotNet_Login.Location = new System.Drawing.Point(90, 42);
            this.textBox_DotNet_Login.Size = new System.Drawing.Size(220, 20);
            this.textBox_DotNet_Password.Location = new System.Drawing.Point(90, 72);
            this.textBox_DotNet_Password.Size = new System.Drawing.Size(220, 20);
            this.textBox_DotNet_Password.UseSystemPasswordChar = true;
            this.checkBox_DotNet_DeleteUnusedFiles.Location = new System.Drawing.Point(90, 100);
            this.checkBox_DotNet_DeleteUnusedFiles.Size = new System.Drawing.Size(220, 20);
            this.checkBox_DotNet_DeleteUnusedFiles.Text = "Delete unused files";
            this.button_DotNet_OK.Location = new System.Drawing.Point(154, 132);
            this.button_DotNet_OK.Size = new System.Drawing.Size(75, 25);
            this.button_DotNet_OK.Text = "OK";
            this.button_DotNet_OK.Click += new System.EventHandler(this.button_DotNet_OK_Click);
            this.button_DotNet_Cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.button_DotNet_Cancel.Location = new System.Drawing.Point(235, 132);
            this.button_DotNet_Cancel.Size = new System.Drawing.Size(75, 25);
            this.button_DotNet_Cancel.Text = "Cancel";
            this.AcceptButton = this.button_DotNet_OK;
            this.CancelButton = this.button_DotNet_Cancel;
            this.ClientSize = new System.Drawing.Size(324, 170);
            this.Controls.Add(this.textBox_DotNet_URL);
            this.Controls.Add(this.textBox_DotNet_Login);
            this.Controls.Add(this.textBox_DotNet_Password);
            this.Controls.Add(this.checkBox_DotNet_DeleteUnusedFiles);
            this.Controls.Add(this.button_DotNet_OK);
            this.Controls.Add(this.button_DotNet_Cancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormBridarixTVDotNetInfo";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "BridarixTV.Net Server";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
