namespace JalmeMex
{
    partial class Form_BridarixTVPlaylistLogFiles
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form_BridarixTVPlaylistLogFiles));
            this.listView_LogFiles = new System.Windows.Forms.ListView();
            this.contextMenuStrip_Settings_FileOperations = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.deleteToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.openToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.button_ViewLogFiles = new System.Windows.Forms.Button();
            this.button_ViewLastLogFile = new System.Windows.Forms.Button();
            this.button_RemoveOlderLogFiles = new System.Windows.Forms.Button();
            this.button_OK = new System.Windows.Forms.Button();
            this.panel1 = new System.Windows.Forms.Panel();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.textBox_TempFile = new System.Windows.Forms.TextBox();
            this.contextMenuStrip_Settings_FileOperations.SuspendLayout();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // listView_LogFiles
            // 
            this.listView_LogFiles.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.listView_LogFiles.ContextMenuStrip = this.contextMenuStrip_Settings_FileOperations;
            this.listView_LogFiles.Dock = System.Windows.Forms.DockStyle.Fill;
            this.listView_LogFiles.FullRowSelect = true;
            this.listView_LogFiles.Location = new System.Drawing.Point(0, 0);
            this.listView_LogFiles.Name = "listView_LogFiles";
            this.listView_LogFiles.Size = new System.Drawing.Size(727, 401);
            this.listView_LogFiles.Sorting = System.Windows.Forms.SortOrder.Descending;
            this.listView_LogFiles.TabIndex = 1;
            this.listView_LogFiles.UseCompatibleStateImageBehavior = false;
            this.listView_LogFiles.View = System.Windows.Forms.View.List;
            this.listView_LogFiles.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.MouseDoubleClick_listView_Log_Files);
            // 
            // contextMenuStrip_Settings_FileOperations
            // 
            this.contextMenuStrip_Settings_FileOperations.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.deleteToolStripMenuItem,
            this.openToolStripMenuItem});
            this.contextMenuStrip_Settings_FileOperations.Name = "contextMenuStrip_Settings_FileOperations";
            this.contextMenuStrip_Settings_FileOperations.Size = new System.Drawing.Size(108, 48);
            // 
            // deleteToolStripMenuItem
            // 
            this.deleteToolStripMenuItem.Name = "deleteToolStripMenuItem";
            this.deleteToolStripMenuItem.Size = new System.Drawing.Size(107, 22);
            this.deleteToolStripMenuItem.Text = "Delete";
            this.deleteToolStripMenuItem.Click += new System.EventHandler(this.deleteToolStripMenuItem_Click);
            // 
            // openToolStripMenuItem
            // 
            this.openToolStripMenuItem.Name = "openToolStripMenuItem";
            this.openToolStripMenuItem.Size = new System.Drawing.Size(107, 22);
            this.openToolStripMenuItem.Text = "Open";
            this.openToolStripMenuItem.Click += new System.EventHandler(this.openToolStripMenuItem_Click);
            // 
            // button_ViewLogFiles
            // 
            this.button_ViewLogFiles.Enabled = false;
            this.button_ViewLogFiles.Location = new System.Drawing.Point(400, 461);
            this.button_ViewLogFiles.Name = "button_ViewLogFiles";
            this.button_ViewLogFiles.Size = new System.Drawing.Size(104, 23);
            this.button_ViewLogFiles.TabIndex = 32;
            this.button_ViewLogFiles.Text = "View Log File";
            this.button_ViewLogFiles.UseVisualStyleBackColor = true;
            this.button_ViewLogFiles.Visible = false;
            // 
            // button_ViewLastLogFile
            // 
            this.button_ViewLastLogFile.Enabled = false;
            this.button_ViewLastLogFile.Location = new System.Drawing.Point(280, 462);
            this.button_ViewLastLogFile.Name = "button_ViewLastLogFile";
            this.button_ViewLastLogFile.Size = new System.Drawing.Size(114, 23);
            this.button_ViewLastLogFile.TabIndex = 31;
            this.button_ViewLastLogFile.Text = "View Last Log File";
            this.button_ViewLastLogFile.UseVisualStyleBackColor = true;
            this.button_ViewLastLogFile.Visible = false;
            // 
            // button_RemoveOlderLogFiles
            // 
            this.button_RemoveOlderLogFiles.Enabled = false;
            this.button_RemoveOlderLogFiles.Location = new System.Drawing.Point(82, 462);
            this.button_RemoveOlderLogFiles.Name = "button_RemoveOlderLogFiles";
            this.button_RemoveOlderLogFiles.Size = new System.Drawing.Size(158, 23);
            this.button_RemoveOlderLogFiles.TabIndex = 30;
            this.button_RemoveOlderLogFiles.Text = "Remove Older Log Files";
            this.button_RemoveOlderLogFiles.UseVisualStyleBackColor = true;
            this.button_RemoveOlderLogFiles.Visible = false;
            // 
            // button_OK
            // 
            this.button_OK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.button_OK.Location = new System.Drawing.Point(608, 461);
            this.button_OK.Name = "button_OK";
            this.button_OK.Size = new System.Drawing.Size(75, 23);
            this.button_OK.TabIndex = 29;
            this.button_OK.Text = "Done";
            this.button_OK.UseVisualStyleBackColor = true;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.listView_LogFiles);
            this.panel1.Location = new System.Drawing.Point(12, 48);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(727, 401);
            this.panel1.TabIndex = 28;
            // 
            // textBox_TempFile
            // 
            this.textBox_TempFile.Location = new System.Drawing.Point(38, 16);
            this.textBox_TempFile.Name = "textBox_TempFile";
            this.textBox_TempFile.Size = new System.Drawing.Size(597, 20);
            this.textBox_TempFile.TabIndex = 33;
            this.toolTip1.SetToolTip(this.textBox_TempFile, "Path to where Log File can be accessed.");
            // 
            // Form_BridarixTVPlaylistLogFiles
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(748, 494);
            this.Controls.Add(this.button_ViewLogFiles);
            this.Controls.Add(this.button_ViewLastLogFile);
            this.Controls.Add(this.button_RemoveOlderLogFiles);
            this.Controls.Add(this.button_OK);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.textBox_TempFile);
            this.HelpButton = true;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Form_BridarixTVPlaylistLogFiles";
            this.Text = "Form_BridarixTVPlaylistLogFiles";
            this.HelpButtonClicked += new System.ComponentModel.CancelEventHandler(this.HelpButtonClicked_BridarixTVPlaylistLogFiles);
            this.contextMenuStrip_Settings_FileOperations.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.ListView listView_LogFiles;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip_Settings_FileOperations;
        private System.Windows.Forms.ToolStripMenuItem deleteToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem openToolStripMenuItem;
        private System.Windows.Forms.Button button_ViewLogFiles;
        private System.Windows.Forms.Button button_ViewLastLogFile;
        private System.Windows.Forms.Button button_RemoveOlderLogFiles;
        private System.Windows.Forms.Button button_OK;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.TextBox textBox_TempFile;
    }
}
