/*
 * Lists the PDF files in the HelpDocs folder beside the executable and opens the double-clicked
 * one through Utilities.ShowHelp. The list is filled once, in the constructor, after
 * InitializeComponent has created the list box.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.IO;

namespace JalmeMex
{
    public class Form_ViewHelpFiles : System.Windows.Forms.Form
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.ListBox listBox_HelpFiles;
        private System.Windows.Forms.Button button_Done;

        public Form_ViewHelpFiles()
        {
            InitializeComponent();
            LoadHelpFileNames();
        }
        private void LoadHelpFileNames()
        {
            try
            {
                // The folder is resolved from the executable's location, not the current
                // directory. If it is missing, GetFiles throws, the error is only logged and the
                // list stays empty.
                String sToolsHelpDocsFolder = Path.GetDirectoryName(Application.ExecutablePath) + "\\HelpDocs\\";
                listBox_HelpFiles.Items.Clear();

                DirectoryInfo dirInfo = new DirectoryInfo(sToolsHelpDocsFolder);

                // Only files with a .pdf extension are listed, so other documents in the folder
                // never appear.
                foreach (FileInfo fi in dirInfo.GetFiles("*.pdf"))
                {
                    listBox_HelpFiles.Items.Add(fi.ToString());
                }
            }
            catch (Exception e)
            {
                Utilities.CaptureException(e, "Form_ViewHelpFiles::LoadHelpFileNames()");
            }
        }

        private void DoubleClick_listBox_HelpFiles(object sender, EventArgs e)
        {
            try
            {
                // GetFileNameWithoutExtension strips any directory and the .pdf extension, so
                // ShowHelp receives a bare topic name. With nothing selected, SelectedItem is null
                // and the resulting exception is caught and logged.
                Utilities.ShowHelp(Path.GetFileNameWithoutExtension(listBox_HelpFiles.SelectedItem.ToString()));
            }
            catch (Exception ex)
            {
                Utilities.CaptureException(ex, "Form_ViewHelpFiles::DoubleClick_listBox_HelpFiles()");
            }
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form_ViewHelpFiles));
            this.label1 = new System.Windows.Forms.Label();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.listBox_HelpFiles = new System.Windows.Forms.ListBox();
            this.button_Done = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(46, 29);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(117, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "BridarixTV Tools Help Files";
            // 
            // listBox_HelpFiles
            // 
            this.listBox_HelpFiles.FormattingEnabled = true;
            this.listBox_HelpFiles.HorizontalScrollbar = true;
            this.listBox_HelpFiles.Location = new System.Drawing.Point(42, 57);
            this.listBox_HelpFiles.Name = "listBox_HelpFiles";
            this.listBox_HelpFiles.Size = new System.Drawing.Size(312, 355);
            this.listBox_HelpFiles.TabIndex = 2;
            this.toolTip1.SetToolTip(this.listBox_HelpFiles, "Double Click on Help File to View.");
            this.listBox_HelpFiles.DoubleClick += new System.EventHandler(this.DoubleClick_listBox_HelpFiles);
            // 
            // button_Done
            // 
            this.button_Done.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.button_Done.Location = new System.Drawing.Point(259, 432);
            this.button_Done.Name = "button_Done";
            this.button_Done.Size = new System.Drawing.Size(75, 23);
            this.button_Done.TabIndex = 3;
            this.button_Done.Text = "Done";
            this.toolTip1.SetToolTip(this.button_Done, "Return to Main Screen");
            this.button_Done.UseVisualStyleBackColor = true;
            // 
            // Form_ViewHelpFiles
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(391, 481);
            this.Controls.Add(this.button_Done);
            this.Controls.Add(this.listBox_HelpFiles);
            this.Controls.Add(this.label1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Form_ViewHelpFiles";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Form_ViewHelpFiles";
            this.toolTip1.SetToolTip(this, "View BridarixTV Help Files");
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
