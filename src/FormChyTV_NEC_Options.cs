/*
 * Fills a drop-down with the names of the drives that are ready when the dialog opens. Each copy
 * button passes the main form and a DriveInfo for the chosen name to its copy dialog, shown
 * modally. The list is filled only once, so a drive inserted later needs the dialog reopened.
 */
using System;
using System.IO;
using System.Windows.Forms;

namespace JalmeMex
{
    /// <summary>
    /// Picks a ready drive and opens one of the two copy dialogs for it: the unit's projects
    /// (FormCopy_NEC_ProjectsToUSB_PC_Thumbdrive) or the PC's projects
    /// (FormCopy_PC_ProjectsToUSB_PC_Thumbdrive).
    /// </summary>
    public class FormChyTV_NEC_Options : Form
    {
        private MainForm mMain;
        private Label label_NEC_Options_Drive;
        private ComboBox comboBox_NEC_Options_Drives;
        private Button button_NEC_Options_CopyUnitProjects;
        private Button button_NEC_Options_CopyPCProjects;
        private Button button_NEC_Options_Cancel;

        public FormChyTV_NEC_Options(MainForm main)
        {
            mMain = main;
            InitializeComponent();
            foreach (DriveInfo drive in DriveInfo.GetDrives())
            {
                // Any ready drive is listed, not only removable ones; drives with no media are
                // skipped.
                if (drive.IsReady)
                {
                    comboBox_NEC_Options_Drives.Items.Add(drive.Name);
                }
            }
            // Selecting the first entry keeps Text non-empty whenever any drive was found.
            if (comboBox_NEC_Options_Drives.Items.Count > 0)
            {
                comboBox_NEC_Options_Drives.SelectedIndex = 0;
            }
        }

        private DriveInfo SelectedDrive()
        {
            // The list is DropDownList style, so Text is empty only when no ready drive was
            // listed.
            if (comboBox_NEC_Options_Drives.Text.Length == 0)
            {
                MessageBox.Show("Please insert a USB drive and select it.", "USB Drive");
                return null;
            }
            return new DriveInfo(comboBox_NEC_Options_Drives.Text);
        }

        private void button_NEC_Options_CopyUnitProjects_Click(object sender, EventArgs e)
        {
            DriveInfo drive = SelectedDrive();
            if (drive != null)
            {
                // ShowDialog blocks until the copy dialog closes; this dialog then stays open for
                // another copy.
                new FormCopy_NEC_ProjectsToUSB_PC_Thumbdrive(mMain, drive).ShowDialog();
            }
        }

        private void button_NEC_Options_CopyPCProjects_Click(object sender, EventArgs e)
        {
            DriveInfo drive = SelectedDrive();
            if (drive != null)
            {
                new FormCopy_PC_ProjectsToUSB_PC_Thumbdrive(mMain, drive).ShowDialog();
            }
        }

        private void InitializeComponent()
        {
            this.label_NEC_Options_Drive = new Label();
            this.comboBox_NEC_Options_Drives = new ComboBox();
            this.button_NEC_Options_CopyUnitProjects = new Button();
            this.button_NEC_Options_CopyPCProjects = new Button();
            this.button_NEC_Options_Cancel = new Button();
            this.SuspendLayout();
            this.label_NEC_Options_Drive.AutoSize = true;
            this.label_NEC_Options_Drive.Location = new System.Drawing.Point(12, 15);
            this.label_NEC_Options_Drive.Name = "label_NEC_Options_Drive";
            this.label_NEC_Options_Drive.Text = "USB Drive:";
            this.comboBox_NEC_Options_Drives.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comboBox_NEC_Options_Drives.Location = new System.Drawing.Point(90, 12);
            this.comboBox_NEC_Options_Drives.Name = "comboBox_NEC_Options_Drives";
            this.comboBox_NEC_Options_Drives.Size = new System.Drawing.Size(200, 21);
            this.button_NEC_Options_CopyUnitProjects.Location = new System.Drawing.Point(12, 44);
            this.button_NEC_Options_CopyUnitProjects.Name = "button_NEC_Options_CopyUnitProjects";
            this.button_NEC_Options_CopyUnitProjects.Size = new System.Drawing.Size(278, 26);
            this.button_NEC_Options_CopyUnitProjects.Text = "Copy Unit Projects to USB Drive...";
            this.button_NEC_Options_CopyUnitProjects.Click += new EventHandler(this.button_NEC_Options_CopyUnitProjects_Click);
            this.button_NEC_Options_CopyPCProjects.Location = new System.Drawing.Point(12, 76);
            this.button_NEC_Options_CopyPCProjects.Name = "button_NEC_Options_CopyPCProjects";
            this.button_NEC_Options_CopyPCProjects.Size = new System.Drawing.Size(278, 26);
            this.button_NEC_Options_CopyPCProjects.Text = "Copy PC Projects to USB Drive...";
            this.button_NEC_Options_CopyPCProjects.Click += new EventHandler(this.button_NEC_Options_CopyPCProjects_Click);
            this.button_NEC_Options_Cancel.DialogResult = DialogResult.Cancel;
            this.button_NEC_Options_Cancel.Location = new System.Drawing.Point(210, 112);
            this.button_NEC_Options_Cancel.Name = "button_NEC_Options_Cancel";
            this.button_NEC_Options_Cancel.Size = new System.Drawing.Size(80, 26);
            this.button_NEC_Options_Cancel.Text = "Close";
            this.CancelButton = this.button_NEC_Options_Cancel;
            this.ClientSize = new System.Drawing.Size(302, 148);
            this.Controls.Add(this.label_NEC_Options_Drive);
            this.Controls.Add(this.comboBox_NEC_Options_Drives);
            this.Controls.Add(this.button_NEC_Options_CopyUnitProjects);
            this.Controls.Add(this.button_NEC_Options_CopyPCProjects);
            this.Controls.Add(this.button_NEC_Options_Cancel);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormChyTV_NEC_Options";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "USB Drive";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
