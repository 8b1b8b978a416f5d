/*
 * Shows a fixed-size dialog whose name box starts with the text given to the constructor. Create
 * or Enter closes it with OK, and Cancel or Esc closes it with Cancel, through the buttons'
 * DialogResult values, so no click handlers are needed.
 */
using System;
using System.Windows.Forms;

namespace JalmeMex
{
    /// <summary>
    /// Asks for the name of the project to create on the unit; it starts as the PC project's
    /// folder name. Devices reads textBox_BridarixTV_Project_Name after OK.
    /// </summary>
    public class FormCreate_Device_Project : Form
    {
        public System.Windows.Forms.TextBox textBox_BridarixTV_Project_Name;
        private System.Windows.Forms.Label label_Create_Device_Project;
        private System.Windows.Forms.Button button_Create_Device_Project_OK;
        private System.Windows.Forms.Button button_Create_Device_Project_Cancel;

        public FormCreate_Device_Project(string sPCProjectName)
        {
            InitializeComponent();
            // Set after InitializeComponent, because the text box does not exist before that call.
            textBox_BridarixTV_Project_Name.Text = sPCProjectName;
        }

        private void InitializeComponent()
        {
            this.textBox_BridarixTV_Project_Name = new System.Windows.Forms.TextBox();
            this.label_Create_Device_Project = new System.Windows.Forms.Label();
            this.button_Create_Device_Project_OK = new System.Windows.Forms.Button();
            this.button_Create_Device_Project_Cancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            this.label_Create_Device_Project.AutoSize = true;
            this.label_Create_Device_Project.Location = new System.Drawing.Point(12, 12);
            this.label_Create_Device_Project.Text = "Project name on the unit:";
            this.textBox_BridarixTV_Project_Name.Location = new System.Drawing.Point(12, 32);
            this.textBox_BridarixTV_Project_Name.Size = new System.Drawing.Size(276, 20);
            this.button_Create_Device_Project_OK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.button_Create_Device_Project_OK.Location = new System.Drawing.Point(132, 64);
            this.button_Create_Device_Project_OK.Size = new System.Drawing.Size(75, 25);
            this.button_Create_Device_Project_OK.Text = "Create";
            this.button_Create_Device_Project_Cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.button_Create_Device_Project_Cancel.Location = new System.Drawing.Point(213, 64);
            this.button_Create_Device_Project_Cancel.Size = new System.Drawing.Size(75, 25);
            this.button_Create_Device_Project_Cancel.Text = "Cancel";
            this.AcceptButton = this.button_Create_Device_Project_OK;
            this.CancelButton = this.button_Create_Device_Project_Cancel;
            this.ClientSize = new System.Drawing.Size(300, 100);
            this.Controls.Add(this.label_Create_Device_Project);
            this.Controls.Add(this.textBox_BridarixTV_Project_Name);
            this.Controls.Add(this.button_Create_Device_Project_OK);
            this.Controls.Add(this.button_Create_Device_Project_Cancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormCreate_Device_Project";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Create Project on Unit";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
