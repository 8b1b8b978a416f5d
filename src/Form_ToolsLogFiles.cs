/*
 * Shows the files in the tools log folder and lets the user open, delete or purge old log files.
 * The constructor reads the folder path from Utilities, fills the list through LoadLogFiles, and
 * counts dated logs older than today through NumberOfOlderLogFiles, which reads each file's date
 * from its name through IsLogFileBeforeToday. Each handler that changes the folder calls
 * LoadLogFiles afterwards so the list matches the disk. Errors go to Utilities.CaptureException,
 * and some are also shown in a message box.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.IO;
using System.Diagnostics;

namespace JalmeMex
{
    public class Form_ToolsLogFiles : System.Windows.Forms.Form
    {
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Every file operation works in this folder. It is set once in the constructor, and full
        /// paths are built by joining it with a backslash and a listed name.
        /// </summary>
        private string m_sToolsLogFolder = "";
        private System.Windows.Forms.Label label_ToolsLogFilesPath;
        private System.Windows.Forms.ListView listView_LogFiles;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Button button_OK;
        private System.Windows.Forms.Button button_ViewLogFiles;
        private System.Windows.Forms.Button button_ViewLastLogFile;
        private System.Windows.Forms.Button button_RemoveOlderLogFiles;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip_Settings_FileOperations;
        private System.Windows.Forms.ToolStripMenuItem deleteToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem openToolStripMenuItem;
        private System.Windows.Forms.ToolTip toolTip1;

        public Form_ToolsLogFiles()
        {
            InitializeComponent();
            // The path must be set before LoadLogFiles and NumberOfOlderLogFiles run, because both
            // enumerate this folder.
            m_sToolsLogFolder=Utilities.GetToolsLogFolder();
            label_ToolsLogFilesPath.Text = m_sToolsLogFolder;
            LoadLogFiles();

            // The button starts disabled from the designer. It is enabled only when at least one
            // dated log predates today, and its text then gets a count prefix, so 3 older files
            // give "(3) Remove Older Log Files".
            int iOlder = NumberOfOlderLogFiles();
            if (iOlder > 0)
            {
                button_RemoveOlderLogFiles.Enabled = true;
                button_RemoveOlderLogFiles.Text = "(" + iOlder.ToString() + ") " + button_RemoveOlderLogFiles.Text;
            }
        }

        private void button_RemoveOlderLogFiles_Click(object sender, EventArgs e)
        {
            try
            {
                // Any answer other than Yes, including closing the box, leaves the files
                // untouched.
                DialogResult iRet = MessageBox.Show("Cannot be Undone. Are you sure?", "Delete Older Log Files", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                if (iRet != DialogResult.Yes)
                    return;


                // Only names starting with ToolsLog_ are candidates, so other files that
                // LoadLogFiles lists are never removed here.
                String File = "ToolsLog_*";
                DirectoryInfo directoryInfo;
                directoryInfo = new DirectoryInfo(m_sToolsLogFolder);

                foreach (System.IO.FileInfo r1 in directoryInfo.GetFiles(File))
                {
                    // A file whose name carries no readable date returns false and is kept.
                    if (IsLogFileBeforeToday(r1))
                    {
                        r1.Delete();
                    }
                }

                // Resetting the text drops the count prefix. If a deletion throws, the catch is
                // reached first and the button keeps its old state.
                button_RemoveOlderLogFiles.Text = "Remove Older Log Files";
                button_RemoveOlderLogFiles.Enabled = false;
                LoadLogFiles();

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "button_RemoveOlderLogFiles_Click");
                Utilities.CaptureException(ex, "Form_ToolsLogFiles::button_RemoveOlderLogFiles_Click()");
            }

        }
        /// <summary>
        /// Returns true when the date in the name is earlier than now, treating that day as ending
        /// at 23:59:59, so a log dated today never counts as older.
        /// </summary>
        private bool IsLogFileBeforeToday(System.IO.FileInfo file)
        {
            bool bResult = false;
            try
            {
                int iYear = 0;
                int iMonth = 0;
                int iDay = 0;

                // The name must contain exactly one underscore; with two or more, the split gives
                // more than two parts and the result stays false.
                String[] sNameSplit = file.Name.Split(new char[1] { '_' });
                if (sNameSplit.Length == 2)
                {
                    String sDateText = sNameSplit[1];
                    // The second part must start with eight digits read as a four-digit year, a
                    // two-digit month and a two-digit day. A failed TryParse leaves 0, and a part
                    // shorter than eight characters makes Substring throw.
                    Int32.TryParse(sDateText.Substring(0, 4), out iYear);
                    Int32.TryParse(sDateText.Substring(4, 2), out iMonth);
                    Int32.TryParse(sDateText.Substring(6, 2), out iDay);

                    // A zero or out-of-range part makes the DateTime constructor throw, so a
                    // malformed name reaches the catch, shows a message box and yields false.
                    DateTime LogFileDate = new DateTime(iYear, iMonth, iDay,23,59,59);
                    DateTime today = DateTime.Now;

                    if (LogFileDate < today)
                        bResult = true;

                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Form_ToolsLogFiles::IsLogFileBeforeToday");
                Utilities.CaptureException(ex, "Form_ToolsLogFiles::IsLogFileBeforeToday()");
            }
            return bResult;

        }
        private void LoadLogFiles()
        {
            try
            {
                // Clearing first keeps repeated calls from duplicating entries.
                listView_LogFiles.Items.Clear();

                DirectoryInfo dirInfo = new DirectoryInfo(m_sToolsLogFolder);

                // Every file is listed by name only, not just ToolsLog_ files, and the designer's
                // descending sort orders them. A missing folder throws and is only logged, which
                // leaves the list empty.
                foreach (FileInfo fi in dirInfo.GetFiles())
                {
                    listView_LogFiles.Items.Add(fi.Name);
                }
            }
            catch (Exception ex)
            {
                Utilities.CaptureException(ex, "Form_ToolsLogFiles::LoadLogFiles()");
            }
        }

        private void button_ViewLogFiles_Click(object sender, EventArgs e)
        {
            // Passing nulls works because the open handler ignores its arguments and reads the
            // list's current selection.
            openToolStripMenuItem_Click(null, null);
        }

        private void button_ViewLastLogFile_Click(object sender, EventArgs e)
        {
            try
            {
                String sLastFile = "";
                String sFilter = "ToolsLog_*.*";

                DirectoryInfo dirInfo = new DirectoryInfo(m_sToolsLogFolder);
                FileInfo[] fi = dirInfo.GetFiles(sFilter);
                // Starting from a fixed early date lets any real file replace it. With no matching
                // files sLastFile stays empty and nothing opens.
                DateTime dtDate = new DateTime(1900, 1, 1, 0, 0, 0);
                foreach (FileInfo fif in fi)
                {
                    // The strict comparison keeps the first file found when two files share the
                    // newest write time.
                    if (fif.LastWriteTime > dtDate)
                    {
                        dtDate = fif.LastWriteTime;
                        sLastFile = fif.FullName;
                    }
                }
                if ((sLastFile.Length > 0) && System.IO.File.Exists(sLastFile))
                {
                    // Process.Start on a file path lets the shell open the file with its
                    // associated program.
                    Process.Start(sLastFile);
                }

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Form_ToolsLogFiles::button_ViewLastLogFile_Click");
                Utilities.CaptureException(ex, "Form_ToolsLogFiles::button_ViewLastLogFile_Click()");
            }


        }
        /// <summary>
        /// Files with an unreadable date are not counted, and each one shows its own message box
        /// from IsLogFileBeforeToday.
        /// </summary>
        private int NumberOfOlderLogFiles()
        {
            int iResult = 0;
            try
            {
                String sFilter = "ToolsLog_*";

                DirectoryInfo dirInfo = new DirectoryInfo(m_sToolsLogFolder);

                foreach (FileInfo fi in dirInfo.GetFiles(sFilter))
                {
                    if (IsLogFileBeforeToday(fi))
                        iResult++;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Form_ToolsLogFiles::NumberOfOlderLogFiles");
                Utilities.CaptureException(ex, "Form_ToolsLogFiles::NumberOfOlderLogFiles()");
            }
            return iResult;
        }

        private void openToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                if (listView_LogFiles.SelectedItems.Count > 0)
                {
                    foreach (ListViewItem lvi in listView_LogFiles.SelectedItems)
                    {
                        String fileName = lvi.Text;
                        String curDir = Directory.GetCurrentDirectory();
                        // Each selected file opens in its own process. The path is the folder plus
                        // the listed name, so the file must still exist on disk.
                        Process.Start(m_sToolsLogFolder + "\\" + fileName);
                    }
                }
            }
            catch (Exception ex)
            {
                Utilities.CaptureException(ex, "Form_ToolsLogFiles::openToolStripMenuItem_Click()");
            }
        }

        private void renameToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (listView_LogFiles.SelectedItems.Count > 0)
            {
                try
                {
                    // Only the first selected item is renamed, and the dialog starts with its
                    // current name. File.Move throws if the new name already exists, and that
                    // error is only logged.
                    EnterFileName dlg = new EnterFileName();

                    String a = listView_LogFiles.SelectedItems[0].Text;
                    ListViewItem ss = listView_LogFiles.SelectedItems[0];
                    dlg.FileName = a;
                    dlg.Text = "Rename the File";
                    DialogResult ret = dlg.ShowDialog();
                    if (ret == DialogResult.OK)
                    {
                        String s1 = dlg.FileName;
                        String s2 = m_sToolsLogFolder+"\\";
                        String s3 = s2 + a;
                        String s4 = s2 + s1;
                        File.Move(s3, s4);

                    }
                    // The list is reloaded whether or not the dialog was confirmed.
                    LoadLogFiles();
                }
                catch (Exception ex)
                {
                    Utilities.CaptureException(ex, "Form_ToolsLogFiles::renameToolStripMenuItem_Click()");
                }
            }
        }
        private void deleteToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                if (listView_LogFiles.SelectedItems.Count > 0)
                {
                    // Files are deleted inside the loop, but the list is reloaded only afterwards,
                    // so SelectedItems does not change while it is enumerated.
                    foreach (ListViewItem lvi in listView_LogFiles.SelectedItems)
                    {
                        String fileName = lvi.Text;
                        String curDir = Directory.GetCurrentDirectory();
                        File.Delete(m_sToolsLogFolder+"\\"+fileName);
                    }
                    // A deletion may remove older logs, so the count and the button state are
                    // recomputed. With none left, the button is disabled and its text reset.
                    int iOlder = NumberOfOlderLogFiles();
                    if (iOlder > 0)
                    {
                        button_RemoveOlderLogFiles.Enabled = true;
                        button_RemoveOlderLogFiles.Text = "(" + iOlder.ToString() + ") Remove Older Log Files";
                    }
                    else
                    {
                        button_RemoveOlderLogFiles.Enabled = false;
                        button_RemoveOlderLogFiles.Text = "Remove Older Log Files";
                    }

                    LoadLogFiles();
                }
            }
            catch (Exception ex)
            {
                Utilities.CaptureException(ex, "Form_ToolsLogFiles::deleteToolStripMenuItem_Click()");
            }
        }

        private void listView_LogFiles_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Both buttons start disabled and are enabled on the first selection change. They stay
            // enabled even if the selection is later cleared.
            button_ViewLogFiles.Enabled = true;
            button_ViewLastLogFile.Enabled = true;
        }

        private void listView_LogFiles_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            openToolStripMenuItem_Click(null, null);
        }
        private void HelpButtonClicked_Form_ToolsLogFiles(object sender, CancelEventArgs e)
        {
            Utilities.ShowHelp("ToolsLogFiles");
            // Cancelling the event keeps the form from entering its built-in help mode after the
            // topic is shown.
            e.Cancel = true;
        }
        protected override void Dispose(bool disposing)
        {
            // components owns the context menu and the tool tip created in InitializeComponent.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form_ToolsLogFiles));
            this.label_ToolsLogFilesPath = new System.Windows.Forms.Label();
            this.listView_LogFiles = new System.Windows.Forms.ListView();
            this.contextMenuStrip_Settings_FileOperations = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.deleteToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.openToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.panel1 = new System.Windows.Forms.Panel();
            this.button_OK = new System.Windows.Forms.Button();
            this.button_ViewLogFiles = new System.Windows.Forms.Button();
            this.button_ViewLastLogFile = new System.Windows.Forms.Button();
            this.button_RemoveOlderLogFiles = new System.Windows.Forms.Button();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.contextMenuStrip_Settings_FileOperations.SuspendLayout();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // label_ToolsLogFilesPath
            // 
            this.label_ToolsLogFilesPath.AutoSize = true;
            this.label_ToolsLogFilesPath.Location = new System.Drawing.Point(12, 20);
            this.label_ToolsLogFilesPath.Name = "label_ToolsLogFilesPath";
            this.label_ToolsLogFilesPath.Size = new System.Drawing.Size(35, 13);
            this.label_ToolsLogFilesPath.TabIndex = 0;
            this.label_ToolsLogFilesPath.Text = "label1";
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
            this.toolTip1.SetToolTip(this.listView_LogFiles, "Double Click on FIle to Open.\r\nRight Click for Menu.");
            this.listView_LogFiles.UseCompatibleStateImageBehavior = false;
            this.listView_LogFiles.View = System.Windows.Forms.View.List;
            this.listView_LogFiles.SelectedIndexChanged += new System.EventHandler(this.listView_LogFiles_SelectedIndexChanged);
            this.listView_LogFiles.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.listView_LogFiles_MouseDoubleClick);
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
            // panel1
            // 
            this.panel1.Controls.Add(this.listView_LogFiles);
            this.panel1.Location = new System.Drawing.Point(15, 50);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(727, 401);
            this.panel1.TabIndex = 2;
            // 
            // button_OK
            // 
            this.button_OK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.button_OK.Location = new System.Drawing.Point(611, 463);
            this.button_OK.Name = "button_OK";
            this.button_OK.Size = new System.Drawing.Size(75, 23);
            this.button_OK.TabIndex = 3;
            this.button_OK.Text = "Done";
            this.button_OK.UseVisualStyleBackColor = true;
            // 
            // button_ViewLogFiles
            // 
            this.button_ViewLogFiles.Enabled = false;
            this.button_ViewLogFiles.Location = new System.Drawing.Point(403, 463);
            this.button_ViewLogFiles.Name = "button_ViewLogFiles";
            this.button_ViewLogFiles.Size = new System.Drawing.Size(104, 23);
            this.button_ViewLogFiles.TabIndex = 20;
            this.button_ViewLogFiles.Text = "View Log File";
            this.button_ViewLogFiles.UseVisualStyleBackColor = true;
            this.button_ViewLogFiles.Click += new System.EventHandler(this.button_ViewLogFiles_Click);
            // 
            // button_ViewLastLogFile
            // 
            this.button_ViewLastLogFile.Enabled = false;
            this.button_ViewLastLogFile.Location = new System.Drawing.Point(283, 464);
            this.button_ViewLastLogFile.Name = "button_ViewLastLogFile";
            this.button_ViewLastLogFile.Size = new System.Drawing.Size(114, 23);
            this.button_ViewLastLogFile.TabIndex = 19;
            this.button_ViewLastLogFile.Text = "View Last Log File";
            this.button_ViewLastLogFile.UseVisualStyleBackColor = true;
            this.button_ViewLastLogFile.Click += new System.EventHandler(this.button_ViewLastLogFile_Click);
            // 
            // button_RemoveOlderLogFiles
            // 
            this.button_RemoveOlderLogFiles.Enabled = false;
            this.button_RemoveOlderLogFiles.Location = new System.Drawing.Point(85, 464);
            this.button_RemoveOlderLogFiles.Name = "button_RemoveOlderLogFiles";
            this.button_RemoveOlderLogFiles.Size = new System.Drawing.Size(158, 23);
            this.button_RemoveOlderLogFiles.TabIndex = 18;
            this.button_RemoveOlderLogFiles.Text = "Remove Older Log Files";
            this.button_RemoveOlderLogFiles.UseVisualStyleBackColor = true;
            this.button_RemoveOlderLogFiles.Click += new System.EventHandler(this.button_RemoveOlderLogFiles_Click);
            // 
            // Form_ToolsLogFiles
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(754, 498);
            this.Controls.Add(this.button_ViewLogFiles);
            this.Controls.Add(this.button_ViewLastLogFile);
            this.Controls.Add(this.button_RemoveOlderLogFiles);
            this.Controls.Add(this.button_OK);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.label_ToolsLogFilesPath);
            this.HelpButton = true;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Form_ToolsLogFiles";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Form_ToolsLogFiles";
            this.HelpButtonClicked += new System.ComponentModel.CancelEventHandler(this.HelpButtonClicked_Form_ToolsLogFiles);
            this.contextMenuStrip_Settings_FileOperations.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
