/*
 * Shows a fixed Yes/No dialog. Yes returns DialogResult.Yes, and No or Esc returns No, both
 * through the buttons' DialogResult values. No AcceptButton is set, so the caller acts only when
 * the result is Yes.
 */
using System;
using System.Windows.Forms;

namespace JalmeMex
{
    /// <summary>
    /// Confirms deleting a project from the unit: Yes deletes it (Devices.DeleteProjectOnDevice).
    /// </summary>
    public class FormDelete_Device_Project : Form
    {
        private System.Windows.Forms.Label label_Delete_Device_Project;
        private System.Windows.Forms.Button button_Delete_Device_Project_Yes;
        private System.Windows.Forms.Button button_Delete_Device_Project_No;

        public FormDelete_Device_Project(string sProjectName)
            : this("Delete project \"" + sProjectName + "\" and all its files from the unit?", "Delete Project on Unit")
        {
        }

        // The same Yes/No question with another text and title (FormClear_Device_Project).
        protected FormDelete_Device_Project(string sQuestion, string sTitle)
        {
            // The question and title are set after InitializeComponent, which creates the label
            // and gives the form no title.
            InitializeComponent();
            label_Delete_Device_Project.Text = sQuestion;
            Text = sTitle;
        }

        private void InitializeComponent()
        {
            this.label_Delete_Device_Project = new System.Windows.Forms.Label();
            this.button_Delete_Device_Project_Yes = new System.Windows.Forms.Button();
            this.button_Delete_Device_Project_No = new System.Windows.Forms.Button();
            this.SuspendLayout();
            this.label_Delete_Device_Project.Location = new System.Drawing.Point(12, 12);
            this.label_Delete_Device_Project.Size = new System.Drawing.Size(316, 48);
            this.button_Delete_Device_Project_Yes.DialogResult = System.Windows.Forms.DialogResult.Yes;
            this.button_Delete_Device_Project_Yes.Location = new System.Drawing.Point(172, 68);
            this.button_Delete_Device_Project_Yes.Size = new System.Drawing.Size(75, 25);
            this.button_Delete_Device_Project_Yes.Text = "Yes";
            this.button_Delete_Device_Project_No.DialogResult = System.Windows.Forms.DialogResult.No;
            this.button_Delete_Device_Project_No.Location = new System.Drawing.Point(253, 68);
            this.button_Delete_Device_Project_No.Size = new System.Drawing.Size(75, 25);
            this.button_Delete_Device_Project_No.Text = "No";
            this.CancelButton = this.button_Delete_Device_Project_No;
            this.ClientSize = new System.Drawing.Size(340, 104);
            this.Controls.Add(this.label_Delete_Device_Project);
            this.Controls.Add(this.button_Delete_Device_Project_Yes);
            this.Controls.Add(this.button_Delete_Device_Project_No);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormDelete_Device_Project";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.ResumeLayout(false);
        }
    }
}
