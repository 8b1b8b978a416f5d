using System;
using System.Windows.Forms;

namespace JalmeMex
{
    /// <summary>
    /// Confirms clearing a project on the unit: Yes deletes it and creates it again, empty.
    /// </summary>
    public class FormClear_Device_Project : Form
    {
        private System.Windows.Forms.Label label_Clear_Device_Project;
        private System.Windows.Forms.Button button_Clear_Device_Project_Yes;
        private System.Windows.Forms.Button button_Clear_Device_Project_No;

        public FormClear_Device_Project(string sProjectName)
        {
            InitializeComponent();
            label_Clear_Device_Project.Text = "Clear project \"" + sProjectName + "\" on the unit? All its files are deleted and the empty project is created again.";
        }

        private void InitializeComponent()
        {
            this.label_Clear_Device_Project = new System.Windows.Forms.Label();
            this.button_Clear_Device_Project_Yes = new System.Windows.Forms.Button();
            this.button_Clear_Device_Project_No = new System.Windows.Forms.Button();
            this.SuspendLayout();
            this.label_Clear_Device_Project.Location = new System.Drawing.Point(12, 12);
            this.label_Clear_Device_Project.Size = new System.Drawing.Size(316, 48);
            this.button_Clear_Device_Project_Yes.DialogResult = System.Windows.Forms.DialogResult.Yes;
            this.button_Clear_Device_Project_Yes.Location = new System.Drawing.Point(172, 68);
            this.button_Clear_Device_Project_Yes.Size = new System.Drawing.Size(75, 25);
            this.button_Clear_Device_Project_Yes.Text = "Yes";
            this.button_Clear_Device_Project_No.DialogResult = System.Windows.Forms.DialogResult.No;
            this.button_Clear_Device_Project_No.Location = new System.Drawing.Point(253, 68);
            this.button_Clear_Device_Project_No.Size = new System.Drawing.Size(75, 25);
            this.button_Clear_Device_Project_No.Text = "No";
            this.CancelButton = this.button_Clear_Device_Project_No;
            this.ClientSize = new System.Drawing.Size(340, 104);
            this.Controls.Add(this.label_Clear_Device_Project);
            this.Controls.Add(this.button_Clear_Device_Project_Yes);
            this.Controls.Add(this.button_Clear_Device_Project_No);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormClear_Device_Project";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Clear Project on Unit";
            this.ResumeLayout(false);
        }
    }
}
