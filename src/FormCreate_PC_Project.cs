/*
 * Fills the folder box from the caller's list and lets the user browse for another folder through
 * ProjectFolders. On Create, the name is checked, parent\name is built and each subfolder is
 * created under CF. Only a successful create sets msProjectCreated and DialogResult.OK. A rejected
 * name or an exception leaves the dialog open so the input can be corrected, and Cancel closes it
 * through the button's DialogResult.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;

namespace JalmeMex
{
    /// <summary>
    /// Creates a new PC project: a folder named by the user, in one of the folders that already
    /// hold projects (or one browsed to), with the CF subfolders a project keeps its files in.
    /// msProjectCreated holds the new project's folder after OK.
    /// </summary>
    public class FormCreate_PC_Project : Form
    {
        public string msProjectCreated = "";
        private bool mbFromCreate;
        private ProjectFolders mProjectFolders = new ProjectFolders();
        /// <summary>
        /// Each entry becomes parent\name\CF\entry, and Directory.CreateDirectory also creates the
        /// missing project and CF folders on the way.
        /// </summary>
        private static readonly string[] msProjectSubFolders = { "pages", "playlist", "ad", "text", "audio", "logos", "flipbooks", "vclips" };

        public FormCreate_PC_Project(string sCurrentProject, bool bFromCreate, List<String> projectFolders, ref Utilities util)
        {
            InitializeComponent();
            mbFromCreate = bFromCreate;
            foreach (string sFolder in projectFolders)
            {
                comboBox_Create_PC_Project_Folder.Items.Add(sFolder);
            }
            // With a current project, the folder that holds it is preselected, so C:\Projects\Shop
            // gives C:\Projects. Otherwise the first listed folder is used, or nothing when the
            // list is empty.
            if (sCurrentProject != null && sCurrentProject.Length > 0)
            {
                comboBox_Create_PC_Project_Folder.Text = Path.GetDirectoryName(sCurrentProject);
            }
            else if (projectFolders.Count > 0)
            {
                comboBox_Create_PC_Project_Folder.Text = projectFolders[0];
            }
        }

        private void button_Create_PC_Project_Browse_Click(object sender, EventArgs e)
        {
            string sFolder = mProjectFolders.SelectProjectFolder(comboBox_Create_PC_Project_Folder.Text, mbFromCreate);
            // An empty result, meaning nothing was chosen, keeps whatever folder is already typed.
            if (sFolder.Length > 0)
            {
                comboBox_Create_PC_Project_Folder.Text = sFolder;
            }
        }

        private void button_Create_PC_Project_OK_Click(object sender, EventArgs e)
        {
            try
            {
                string sName = textBox_Create_PC_Project_Name.Text.Trim();
                string sParent = comboBox_Create_PC_Project_Folder.Text.Trim();
                // Path.GetInvalidFileNameChars includes both slashes, so the name must be a single
                // folder level.
                if (sName.Length == 0 || sParent.Length == 0 || sName.IndexOfAny(Path.GetInvalidFileNameChars()) >= 0)
                {
                    MessageBox.Show("Enter a project name and the folder to create it in.", "Create Project");
                    return;
                }
                // Trailing slashes are trimmed, so C:\Projects\ plus Shop gives C:\Projects\Shop
                // with no doubled separator.
                string sProject = sParent.TrimEnd('\\', '/') + "\\" + sName;
                // An existing folder is refused rather than filled with subfolders.
                if (Directory.Exists(sProject))
                {
                    MessageBox.Show("Project " + sProject + " already exists.", "Create Project");
                    return;
                }
                foreach (string sSubFolder in msProjectSubFolders)
                {
                    Directory.CreateDirectory(sProject + "\\CF\\" + sSubFolder);
                }
                msProjectCreated = sProject;
                // The Create button has no DialogResult of its own, so OK is set here only after
                // every folder exists.
                DialogResult = DialogResult.OK;
                Close();
            }
            catch (Exception ex)
            {
                Utilities.CaptureException(ex, "FormCreate_PC_Project::button_Create_PC_Project_OK_Click()");
                MessageBox.Show(ex.Message, "Create Project");
            }
        }

        private System.Windows.Forms.ComboBox comboBox_Create_PC_Project_Folder;
        private System.Windows.Forms.TextBox textBox_Create_PC_Project_Name;
        private System.Windows.Forms.Button button_Create_PC_Project_Browse;
        private System.Windows.Forms.Button button_Create_PC_Project_OK;
        private System.Windows.Forms.Button button_Create_PC_Project_Cancel;

        private void InitializeComponent()
        {
            this.comboBox_Create_PC_Project_Folder = new System.Windows.Forms.ComboBox();
            this.textBox_Create_PC_Project_Name = new System.Windows.Forms.TextBox();
            this.button_Create_PC_Project_Browse = new System.Windows.Forms.Button();
            this.button_Create_PC_Project_OK = new System.Windows.Forms.Button();
            this.button_Create_PC_Project_Cancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            this.Controls.Add(new System.Windows.Forms.Label() { Text = "Create in folder:", Location = new System.Drawing.Point(12, 15), AutoSize = true });
            this.Controls.Add(new System.Windows.Forms.Label() { Text = "Project name:", Location = new System.Drawing.Point(12, 47), AutoSize = true });
            this.comboBox_Create_PC_Project_Folder.Location = new System.Drawing.Point(110, 12);
            this.comboBox_Create_PC_Project_Folder.Size = new System.Drawing.Size(260, 21);
            this.button_Create_PC_Project_Browse.Location = new System.Drawing.Point(376, 10);
            this.button_Create_PC_Project_Browse.Size = new System.Drawing.Size(30, 24);
            this.button_Create_PC_Project_Browse.Text = "...";
            this.button_Create_PC_Project_Browse.Click += new System.EventHandler(this.button_Create_PC_Project_Browse_Click);
            this.textBox_Create_PC_Project_Name.Location = new System.Drawing.Point(110, 44);
            this.textBox_Create_PC_Project_Name.Size = new System.Drawing.Size(260, 20);
            this.button_Create_PC_Project_OK.Location = new System.Drawing.Point(250, 78);
            this.button_Create_PC_Project_OK.Size = new System.Drawing.Size(75, 25);
            this.button_Create_PC_Project_OK.Text = "Create";
            this.button_Create_PC_Project_OK.Click += new System.EventHandler(this.button_Create_PC_Project_OK_Click);
            this.button_Create_PC_Project_Cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.button_Create_PC_Project_Cancel.Location = new System.Drawing.Point(331, 78);
            this.button_Create_PC_Project_Cancel.Size = new System.Drawing.Size(75, 25);
            this.button_Create_PC_Project_Cancel.Text = "Cancel";
            this.AcceptButton = this.button_Create_PC_Project_OK;
            this.CancelButton = this.button_Create_PC_Project_Cancel;
            this.ClientSize = new System.Drawing.Size(418, 114);
            this.Controls.Add(this.comboBox_Create_PC_Project_Folder);
            this.Controls.Add(this.button_Create_PC_Project_Browse);
            this.Controls.Add(this.textBox_Create_PC_Project_Name);
            this.Controls.Add(this.button_Create_PC_Project_OK);
            this.Controls.Add(this.button_Create_PC_Project_Cancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormCreate_PC_Project";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Create PC Project";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
