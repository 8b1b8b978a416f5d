/*
 * Copies the selected PC project's CF folder tree to the server with FtpWebRequest, one request
 * per folder and per file, rather than through FTPConnection. Upload checks that a project and
 * server are set and builds credentials from the saved settings. It then creates the project and
 * CF folders, then every subfolder, then uploads every file, logging each server path. Account
 * reopens the settings dialog and refreshes the labels afterwards.
 */
using System;
using System.IO;
using System.Net;
using System.Text;
using System.Windows.Forms;

namespace JalmeMex
{
    /// <summary>
    /// Uploads the current PC project's CF folder to the BridarixTV.Net server (FTP), into a folder
    /// named after the project, with the account saved in the settings (FormBridarixTVDotNetInfo).
    /// Logins other than "feeduser" get the "www_" prefix, as ClassBridarixTVDotNet.Login does.
    /// </summary>
    public class FormBridarixTVDotNetUploader : Form
    {
        /// <summary>
        /// Must equal the key in FormBridarixTVDotNetInfo, since Upload decrypts the password that
        /// dialog encrypted.
        /// </summary>
        private String sKey = "YOUR_KEY_HERE";
        private MainForm mMain;
        private EvreBexSettings mSettings;
        private Label label_Uploader_Project;
        private Label label_Uploader_Server;
        private ListBox listBox_Uploader_Log;
        private Button button_Uploader_Account;
        private Button button_Uploader_Upload;
        private Button button_Uploader_Close;

        /// <summary>
        /// InitializeComponent must run before ShowAccount, which writes into the labels it
        /// creates.
        /// </summary>
        public FormBridarixTVDotNetUploader(MainForm main, Utilities util, ref EvreBexSettings settings)
        {
            mMain = main;
            mSettings = settings;
            InitializeComponent();
            ShowAccount();
        }

        private void ShowAccount()
        {
            // Reads the main form's project box each time, so the label follows whatever is
            // selected when it is called.
            label_Uploader_Project.Text = "Project: " + mMain.comboBox_ProjectFolders.Text;
            label_Uploader_Server.Text = "Server: " + mSettings.ChyTVNet_URL + "   Login: " + mSettings.ChyTVNet_Login;
        }

        private void button_Uploader_Account_Click(object sender, EventArgs e)
        {
            // The dialog edits mSettings, and ShowAccount then shows the new server and login.
            new FormBridarixTVDotNetInfo(ref mSettings).ShowDialog();
            ShowAccount();
        }

        private void button_Uploader_Upload_Click(object sender, EventArgs e)
        {
            string sProject = mMain.comboBox_ProjectFolders.Text.Trim();
            // Needs a "<project>\CF" folder on disk and a server; otherwise nothing is contacted.
            if (sProject.Length == 0 || !Directory.Exists(sProject + "\\CF") || mSettings.ChyTVNet_URL.Length == 0)
            {
                MessageBox.Show("Select a project and enter the BridarixTV.Net account first.", "Upload Project");
                return;
            }
            Cursor.Current = Cursors.WaitCursor;
            listBox_Uploader_Log.Items.Clear();
            try
            {
                string sPassword = mSettings.ChyTVNet_Password.Length > 0 ? ClassAES.Decrypt(mSettings.ChyTVNet_Password, new ASCIIEncoding().GetBytes(sKey)) : "";
                string sLogin = mSettings.ChyTVNet_Login != "feeduser" ? "www_" + mSettings.ChyTVNet_Login : mSettings.ChyTVNet_Login;
                NetworkCredential credential = new NetworkCredential(sLogin, sPassword);
                // Only the last segment of the project path is used, after trimming trailing
                // slashes: "D:\Work\Demo\" becomes the server folder "Demo".
                string sServerProject = "ftp://" + mSettings.ChyTVNet_URL + "/" + Path.GetFileName(sProject.TrimEnd('\\', '/'));
                int iFiles = 0;
                // The project and CF folders are made before the subfolders and files that go
                // under them.
                MakeServerFolder(sServerProject, credential);
                MakeServerFolder(sServerProject + "/CF", credential);
                foreach (string sFolder in Directory.GetDirectories(sProject + "\\CF", "*", SearchOption.AllDirectories))
                {
                    MakeServerFolder(sServerProject + ToServerPath(sProject, sFolder), credential);
                }
                foreach (string sFile in Directory.GetFiles(sProject + "\\CF", "*", SearchOption.AllDirectories))
                {
                    // Each file is a separate request with its own login, so one file's failure
                    // stops the loop, not the ones already sent.
                    FtpWebRequest request = (FtpWebRequest)WebRequest.Create(sServerProject + ToServerPath(sProject, sFile));
                    request.Method = WebRequestMethods.Ftp.UploadFile;
                    request.Credentials = credential;
                    // The whole file is read into memory before the request stream is opened.
                    byte[] aBytes = File.ReadAllBytes(sFile);
                    using (Stream stream = request.GetRequestStream())
                    {
                        stream.Write(aBytes, 0, aBytes.Length);
                    }
                    // GetResponse completes the upload. A failure here jumps to the catch, so
                    // later files are not sent and the count line is not added.
                    request.GetResponse().Close();
                    listBox_Uploader_Log.Items.Add(ToServerPath(sProject, sFile));
                    listBox_Uploader_Log.Refresh();
                    iFiles++;
                }
                listBox_Uploader_Log.Items.Add(iFiles.ToString() + " files uploaded.");
            }
            catch (Exception ex)
            {
                listBox_Uploader_Log.Items.Add(ex.Message);
                Utilities.CaptureException(ex, "FormBridarixTVDotNetUploader::button_Uploader_Upload_Click()");
            }
            // Restored after both success and failure, since the catch does not return.
            Cursor.Current = Cursors.Default;
        }

        private static string ToServerPath(string sProject, string sPath)
        {
            // Strips the project prefix and flips slashes: project "D:\Work\Demo" and file
            // "D:\Work\Demo\CF\img\a.png" give "/CF/img/a.png".
            return sPath.Substring(sProject.Length).Replace('\\', '/');
        }

        // A folder that already exists makes the server answer with an error, which is ignored.
        private static void MakeServerFolder(string sUri, NetworkCredential credential)
        {
            // Every WebException from MKD is swallowed, not only "already exists", so a real
            // folder problem shows up later as a failed file upload.
            try
            {
                FtpWebRequest request = (FtpWebRequest)WebRequest.Create(sUri);
                request.Method = WebRequestMethods.Ftp.MakeDirectory;
                request.Credentials = credential;
                request.GetResponse().Close();
            }
            catch (WebException)
            {
            }
        }

        private void InitializeComponent()
        {
            this.label_Uploader_Project = new Label();
            this.label_Uploader_Server = new Label();
            this.listBox_Uploader_Log = new ListBox();
            this.button_Uploader_Account = new Button();
            this.button_Uploader_Upload = new Button();
            this.button_Uploader_Close = new Button();
            this.SuspendLayout();
            this.label_Uploader_Project.AutoSize = true;
            this.label_Uploader_Project.Location = new System.Drawing.Point(12, 10);
            this.label_Uploader_Project.Name = "label_Uploader_Project";
            this.label_Uploader_Server.AutoSize = true;
            this.label_Uploader_Server.Location = new System.Drawing.Point(12, 30);
            this.label_Uploader_Server.Name = "label_Uploader_Server";
            this.listBox_Uploader_Log.Location = new System.Drawing.Point(12, 52);
            this.listBox_Uploader_Log.Name = "listBox_Uploader_Log";
            this.listBox_Uploader_Log.Size = new System.Drawing.Size(460, 200);
            this.button_Uploader_Account.Location = new System.Drawing.Point(12, 262);
            this.button_Uploader_Account.Name = "button_Uploader_Account";
            this.button_Uploader_Account.Size = new System.Drawing.Size(90, 26);
            this.button_Uploader_Account.Text = "Account...";
            this.button_Uploader_Account.Click += new EventHandler(this.button_Uploader_Account_Click);
            this.button_Uploader_Upload.Location = new System.Drawing.Point(296, 262);
            this.button_Uploader_Upload.Name = "button_Uploader_Upload";
            this.button_Uploader_Upload.Size = new System.Drawing.Size(86, 26);
            this.button_Uploader_Upload.Text = "Upload";
            this.button_Uploader_Upload.Click += new EventHandler(this.button_Uploader_Upload_Click);
            this.button_Uploader_Close.DialogResult = DialogResult.Cancel;
            this.button_Uploader_Close.Location = new System.Drawing.Point(386, 262);
            this.button_Uploader_Close.Name = "button_Uploader_Close";
            this.button_Uploader_Close.Size = new System.Drawing.Size(86, 26);
            this.button_Uploader_Close.Text = "Close";
            this.CancelButton = this.button_Uploader_Close;
            this.ClientSize = new System.Drawing.Size(484, 298);
            this.Controls.Add(this.label_Uploader_Project);
            this.Controls.Add(this.label_Uploader_Server);
            this.Controls.Add(this.listBox_Uploader_Log);
            this.Controls.Add(this.button_Uploader_Account);
            this.Controls.Add(this.button_Uploader_Upload);
            this.Controls.Add(this.button_Uploader_Close);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormBridarixTVDotNetUploader";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Upload Project to BridarixTV.Net";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
