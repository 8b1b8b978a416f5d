/*
 * Writes straight into the combo box the caller passes in. Add takes a folder chosen through
 * ProjectFolders, Create takes the folder made by FormCreate_PC_Project, and both go through
 * AddProject. An empty choice leaves this dialog open.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace JalmeMex
{
    /// <summary>
    /// Shown on the first start, when no project list exists yet: the user adds an existing
    /// project folder (one with a CF subfolder) or creates a new one. The folder is put first in
    /// the main window's project list; the caller saves the list when this returns OK.
    /// </summary>
    public class FormFirstTimeProject : Form
    {
        private Utilities mUtil;
        private ComboBox m_comboBox_ProjectFolders;
        private Label label_FirstTimeProject;
        private Button button_FirstTimeProject_Add;
        private Button button_FirstTimeProject_Create;
        private Button button_FirstTimeProject_Cancel;

        public FormFirstTimeProject(ref Utilities util, ref ComboBox comboBox_ProjectFolders)
        {
            mUtil = util;
            m_comboBox_ProjectFolders = comboBox_ProjectFolders;
            InitializeComponent();
        }

        private void button_FirstTimeProject_Add_Click(object sender, EventArgs e)
        {
            AddProject(new ProjectFolders().SelectProjectFolder("", false));
        }

        private void button_FirstTimeProject_Create_Click(object sender, EventArgs e)
        {
            // An empty folder list and no current project are passed, so the create dialog starts
            // with no folder preset.
            FormCreate_PC_Project formCreateProject = new FormCreate_PC_Project("", true, new List<String>(), ref mUtil);
            if (formCreateProject.ShowDialog() == DialogResult.OK)
            {
                AddProject(formCreateProject.msProjectCreated.Trim());
            }
        }

        private void AddProject(string sProjectFolder)
        {
            if (sProjectFolder.Length == 0)
            {
                return;
            }
            // The folder is inserted at index 0 only when its exact text is not already listed, so
            // it is not duplicated, and it is selected either way.
            if (m_comboBox_ProjectFolders.FindStringExact(sProjectFolder) == -1)
            {
                m_comboBox_ProjectFolders.Items.Insert(0, sProjectFolder);
            }
            m_comboBox_ProjectFolders.Text = sProjectFolder;
            DialogResult = DialogResult.OK;
            Close();
        }

        private void InitializeComponent()
        {
            this.label_FirstTimeProject = new Label();
            this.button_FirstTimeProject_Add = new Button();
            this.button_FirstTimeProject_Create = new Button();
            this.button_FirstTimeProject_Cancel = new Button();
            this.SuspendLayout();
            this.label_FirstTimeProject.Location = new System.Drawing.Point(12, 12);
            this.label_FirstTimeProject.Name = "label_FirstTimeProject";
            this.label_FirstTimeProject.Size = new System.Drawing.Size(380, 44);
            this.label_FirstTimeProject.Text = "No project is set up yet. Add an existing project folder (a folder with a CF subfolder) or create a new project.";
            this.button_FirstTimeProject_Add.Location = new System.Drawing.Point(12, 64);
            this.button_FirstTimeProject_Add.Name = "button_FirstTimeProject_Add";
            this.button_FirstTimeProject_Add.Size = new System.Drawing.Size(140, 26);
            this.button_FirstTimeProject_Add.Text = "Add Existing Project...";
            this.button_FirstTimeProject_Add.Click += new EventHandler(this.button_FirstTimeProject_Add_Click);
            this.button_FirstTimeProject_Create.Location = new System.Drawing.Point(158, 64);
            this.button_FirstTimeProject_Create.Name = "button_FirstTimeProject_Create";
            this.button_FirstTimeProject_Create.Size = new System.Drawing.Size(140, 26);
            this.button_FirstTimeProject_Create.Text = "Create New Project...";
            this.button_FirstTimeProject_Create.Click += new EventHandler(this.button_FirstTimeProject_Create_Click);
            this.button_FirstTimeProject_Cancel.DialogResult = DialogResult.Cancel;
            this.button_FirstTimeProject_Cancel.Location = new System.Drawing.Point(304, 64);
            this.button_FirstTimeProject_Cancel.Name = "button_FirstTimeProject_Cancel";
            this.button_FirstTimeProject_Cancel.Size = new System.Drawing.Size(88, 26);
            this.button_FirstTimeProject_Cancel.Text = "Cancel";
            this.CancelButton = this.button_FirstTimeProject_Cancel;
            this.ClientSize = new System.Drawing.Size(404, 102);
            this.Controls.Add(this.label_FirstTimeProject);
            this.Controls.Add(this.button_FirstTimeProject_Add);
            this.Controls.Add(this.button_FirstTimeProject_Create);
            this.Controls.Add(this.button_FirstTimeProject_Cancel);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormFirstTimeProject";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Welcome - Select a Project";
            this.ResumeLayout(false);
        }
    }
}
