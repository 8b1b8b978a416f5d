/*
 * Sends the current PC project's files to several units in turn on a background worker. Start
 * collects the checked rows' indexes and addresses, pauses the main window's folder watching and
 * hands the list to the worker. For each unit, UpdateUnit builds a separate Devices object, picks
 * the files through AddFiles and passes them to the FTP or port 2002 transfer. Progress for the
 * unit being updated is kept in mStatus, msInfoLine and miFilesTransferred and copied into its
 * grid row on ProgressChanged. When the worker finishes, the saved main address and folder
 * watching are restored and the buttons are enabled again.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace JalmeMex
{
    /// <summary>
    /// Update All for several units: the current PC project's files (the lists FormUpdateAll
    /// hands over) are sent to each unit checked in the grid, into the project of the same name,
    /// always or only where the PC file differs. Units come from the saved IP list.
    /// </summary>
    public class FormMultiUnitUpdate : Form
    {
        private MainForm mMain;
        private EvreBexSettings mSettings;
        private bool mbUpdateAlways;
        private String msADPageHigh = "";
        private String msADPageLow = "";
        private String msSavedMainIP = "";
        /// <summary>
        /// Grid row of the unit being updated; it stays -1 until the worker reaches the first unit,
        /// which makes ProgressChanged skip the update.
        /// </summary>
        private int miCurrentRow = -1;
        /// <summary>
        /// Replaced with a new object for each unit, so progress and status never carry over from
        /// one unit to the next.
        /// </summary>
        private CMultiUnitStatusColumnInfo mStatus = new CMultiUnitStatusColumnInfo();
        private String msInfoLine = "";
        private int miFilesTransferred;

        /// <summary>The device object of the unit being updated.</summary>
        public Devices mDevices;

        /// <summary>
        /// Filled by the caller before Start; only each item's Text is read here, and only its
        /// file-name part.
        /// </summary>
        public ListView ListView_PC_Playlist_Files_MU = new ListView();
        public ListView ListView_PC_Pages_Pages_Files_MU = new ListView();
        public ListView ListView_PC_AD_Files_MU = new ListView();
        public ListView ListView_PC_Text_Files_MU = new ListView();
        public ListView ListView_PC_AudioClip_Files_MU = new ListView();
        public ListView ListView_PC_Logo_Files_MU = new ListView();
        public ListView ListView_PC_Flipbook_Files_MU = new ListView();
        public ListView ListView_PC_VideoClip_Files_MU = new ListView();

        /// <summary>
        /// Reads and writes the status of the unit being updated; it is set from the worker thread
        /// and shown in the Status column.
        /// </summary>
        public String StatusString
        {
            get { return mStatus.m_sStatusString; }
            set { mStatus.m_sStatusString = value; }
        }

        public long CurrentProgressInBytes
        {
            get { return mStatus.m_lCurrentProgressInBytes; }
            set { mStatus.m_lCurrentProgressInBytes = value; }
        }

        public String InfoLine
        {
            get { return msInfoLine; }
            set { msInfoLine = value; }
        }

        public int NumberOfFilesTransferred
        {
            get { return miFilesTransferred; }
            set { miFilesTransferred = value; }
        }

        /// <summary>
        /// The label shows the project folder text from the main window and the mode; the grid is
        /// filled from the saved IP list straight away.
        /// </summary>
        public FormMultiUnitUpdate(ref MainForm main, bool bUpdateAlways, String sADPageHigh, String sADPageLow)
        {
            InitializeComponent();
            mMain = main;
            mSettings = mMain.mSettings;
            mbUpdateAlways = bUpdateAlways;
            msADPageHigh = sADPageHigh;
            msADPageLow = sADPageLow;
            label_MultiUnit_Project.Text = "PC Project: " + mMain.comboBox_ProjectFolders.Text + (mbUpdateAlways ? "   (update always)" : "   (update when different)");
            LoadUnits();
        }

        private void LoadUnits()
        {
            try
            {
                List<string> ipv4Addresses = new List<string>();
                List<string> ipv4Nicknames = new List<string>();
                string sBroadcastAddress = "";
                string sEthernetSubnetMask = "";
                mMain.Util.LoadIPAddresses(ref ipv4Addresses, ref ipv4Nicknames, ref sBroadcastAddress, ref sEthernetSubnetMask);
                // Blank addresses get no row, a missing nickname leaves the Unit cell empty, and
                // every row starts checked.
                for (int i = 0; i < ipv4Addresses.Count; i++)
                {
                    if (ipv4Addresses[i].Trim().Length > 0)
                    {
                        string sNickname = i < ipv4Nicknames.Count ? ipv4Nicknames[i] : "";
                        dataGridView_MultiUnit.Rows.Add(true, sNickname, ipv4Addresses[i].Trim(), "", "", "");
                    }
                }
            }
            catch (Exception ex)
            {
                Utilities.CaptureException(ex, "FormMultiUnitUpdate::LoadUnits()");
            }
        }

        private void button_MultiUnit_Start_Click(object sender, EventArgs e)
        {
            List<KeyValuePair<int, string>> units = new List<KeyValuePair<int, string>>();
            // The Status, Progress and File cells are cleared on every row, checked or not, so
            // results from an earlier run do not stay on screen.
            foreach (DataGridViewRow row in dataGridView_MultiUnit.Rows)
            {
                row.Cells[3].Value = "";
                row.Cells[4].Value = "";
                row.Cells[5].Value = "";
                // Convert.ToBoolean gives false for a null cell value, so an unset check box
                // counts as unchecked.
                if (Convert.ToBoolean(row.Cells[0].Value))
                {
                    units.Add(new KeyValuePair<int, string>(row.Index, (string)row.Cells[2].Value));
                }
            }
            // With nothing checked the run ends here, before folder watching is paused, so nothing
            // needs restoring.
            if (units.Count == 0)
            {
                return;
            }
            msSavedMainIP = mMain.mDevices.BridarixTVIP;
            // Folder watching stays paused for the whole run and resumes in RunWorkerCompleted,
            // however the run ends.
            mMain.PauseFolderWatching();
            // Start and Close stay disabled until RunWorkerCompleted, so a second run cannot begin
            // while the worker is busy; only Cancel can be pressed.
            button_MultiUnit_Start.Enabled = false;
            button_MultiUnit_Close.Enabled = false;
            button_MultiUnit_Cancel.Enabled = true;
            backgroundWorker_Update.RunWorkerAsync(units);
        }

        private void button_MultiUnit_Cancel_Click(object sender, EventArgs e)
        {
            // Only sets CancellationPending; the DoWork loop checks it just before starting each
            // unit.
            backgroundWorker_Update.CancelAsync();
        }

        private void button_MultiUnit_Close_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void backgroundWorker_Update_DoWork(object sender, DoWorkEventArgs e)
        {
            // Runs on the worker thread; per-unit state is reset before each unit so its row shows
            // only that unit's results.
            foreach (KeyValuePair<int, string> unit in (List<KeyValuePair<int, string>>)e.Argument)
            {
                if (backgroundWorker_Update.CancellationPending)
                {
                    break;
                }
                miCurrentRow = unit.Key;
                string sIP = unit.Value;
                mStatus = new CMultiUnitStatusColumnInfo();
                msInfoLine = "";
                miFilesTransferred = 0;
                // An exception ends only the current unit: its message goes into the status and
                // the loop moves on to the next checked unit.
                try
                {
                    UpdateUnit(sIP);
                }
                catch (Exception ex)
                {
                    Utilities.CaptureException(ex, "FormMultiUnitUpdate::backgroundWorker_Update_DoWork()");
                    StatusString = "(ERROR) " + ex.Message;
                }
                // Sent after every unit, including one that was not connected, already matched or
                // failed, so its row ends at 100% with its final status.
                backgroundWorker_Update.ReportProgress(100);
            }
        }

        private void UpdateUnit(string sIP)
        {
            // In update-always mode every file that passes the filter is queued; the project name
            // is the last part of the PC folder path, so "C:\Projects\Lobby" gives "Lobby".
            CMultiUnitUpdateInfo updateInfo = new CMultiUnitUpdateInfo();
            updateInfo.m_backgroundWorker_Update = backgroundWorker_Update;
            updateInfo.m_bIgnoreFilesDiffer = mbUpdateAlways;
            updateInfo.m_sSrcFolder = mMain.comboBox_ProjectFolders.Text;
            updateInfo.m_sProjectName = Path.GetFileName(updateInfo.m_sSrcFolder);

            // A separate Devices object for each unit, sharing the main window's settings, Util
            // and Unicode setting but with its own address.
            mDevices = new Devices(mMain, false);
            mDevices.Settings = mSettings;
            mDevices.Util = mMain.Util;
            mDevices.Unicode = mMain.mDevices.Unicode;
            mDevices.BridarixTVIP = sIP;

            StatusString = "CONNECTING";
            backgroundWorker_Update.ReportProgress(0);
            // Reading the project list is the first contact with the unit; if it fails, the unit
            // is marked not connected and nothing is created or sent.
            if (!mDevices.GetBridarixTV_Projects())
            {
                StatusString = "(NOT CONNECTED)";
                return;
            }
            if (!mDevices.ProjectExists(updateInfo.m_sProjectName))
            {
                mDevices.CreateProjectOnDevice(updateInfo.m_sProjectName);
            }
            // The project must be current on the unit before its base folder and sub-folders are
            // read below.
            mDevices.DeviceJustSelected = false;
            mDevices.ChangeCurrentProject(updateInfo.m_sProjectName);
            string sProjectBaseFolderOnDevice = mDevices.GetDeviceProjectBaseFolder();

            // The unit's own spelling of each project folder is used; a missing one is created.
            string sFolderList = "";
            mDevices.GetProjectSubFolders(updateInfo.m_sProjectName, ref sFolderList);
            // If the unit reports no folders, the list holds one empty string, nothing matches and
            // AddFiles creates every folder.
            List<string> folders = sFolderList.Split(',').ToList();

            ArrayList filesToUpload = new ArrayList();
            AddFiles(filesToUpload, ListView_PC_Playlist_Files_MU, "playlist", folders, updateInfo, sProjectBaseFolderOnDevice);
            AddFiles(filesToUpload, ListView_PC_Pages_Pages_Files_MU, "pages", folders, updateInfo, sProjectBaseFolderOnDevice);
            AddFiles(filesToUpload, ListView_PC_AD_Files_MU, "ad", folders, updateInfo, sProjectBaseFolderOnDevice);
            AddFiles(filesToUpload, ListView_PC_Text_Files_MU, "text", folders, updateInfo, sProjectBaseFolderOnDevice);
            AddFiles(filesToUpload, ListView_PC_AudioClip_Files_MU, "audio", folders, updateInfo, sProjectBaseFolderOnDevice);
            AddFiles(filesToUpload, ListView_PC_Logo_Files_MU, "logos", folders, updateInfo, sProjectBaseFolderOnDevice);
            AddFiles(filesToUpload, ListView_PC_Flipbook_Files_MU, "flipbooks", folders, updateInfo, sProjectBaseFolderOnDevice);
            AddFiles(filesToUpload, ListView_PC_VideoClip_Files_MU, "vclips", folders, updateInfo, sProjectBaseFolderOnDevice);

            // When nothing needs sending, the unit ends here without opening a transfer.
            if (filesToUpload.Count == 0)
            {
                StatusString = "(DONE) All Files Match";
                return;
            }
            // The settings choose FTP or port 2002 transfer; only the FTP path is given the
            // project name, and both receive this form and the worker.
            if (mSettings.FTPFileTransfer)
            {
                ClassFTPFileTransfer ftpFileTransfer = new ClassFTPFileTransfer(sIP, ref mMain);
                ftpFileTransfer.MultiUnitUploadToDevice_FTP(filesToUpload, updateInfo.m_sProjectName, this, sProjectBaseFolderOnDevice, backgroundWorker_Update);
            }
            else
            {
                ClassPort2002FileTransfer port2002FileTransfer = new ClassPort2002FileTransfer(sIP, ref mMain);
                port2002FileTransfer.MultiUnitUploadToDevice_2002(filesToUpload, this, sProjectBaseFolderOnDevice, backgroundWorker_Update);
            }
        }

        /// <summary>
        /// Queues the list's files that pass the file filter (AD files: the AD page range, as in
        /// Update All) and are always sent or differ from the unit's copy.
        /// </summary>
        private void AddFiles(ArrayList filesToUpload, ListView listView_PC_Files, string sKind, List<string> folders,
            CMultiUnitUpdateInfo updateInfo, string sProjectBaseFolderOnDevice)
        {
            // The match ignores case, so a unit folder named "Pages" is used for the "pages" list;
            // FirstOrDefault gives null when none matches.
            string sFolder = folders.FirstOrDefault(element => element.Equals(sKind, StringComparison.CurrentCultureIgnoreCase));
            if (sFolder == null)
            {
                sFolder = sKind;
                mDevices.CreateProjectFolderOnDevice(sProjectBaseFolderOnDevice, updateInfo.m_sProjectName, sFolder);
            }
            // int.TryParse sets its result to 0 when it fails, so an empty or non-numeric low
            // bound gives 0. The high bound keeps 99999 only when its text is empty; text that
            // does not parse becomes 0.
            int iADPageLow = 0;
            int iADPageHigh = 99999;
            int.TryParse(msADPageLow, out iADPageLow);
            if (msADPageHigh.Length > 0)
            {
                int.TryParse(msADPageHigh, out iADPageHigh);
            }

            foreach (ListViewItem lvi in listView_PC_Files.Items)
            {
                string sFileName = Path.GetFileName(lvi.Text);
                if (sKind == "ad")
                {
                    int iADPage = -1;
                    // The page number is the five characters after the first three of the name: if
                    // characters four to eight are "00042", the page is 42, and it is kept only if
                    // it lies within the low and high bounds inclusive. Names shorter than eight
                    // characters, or without digits there, are skipped.
                    if (sFileName.Length < 8 || !int.TryParse(sFileName.Substring(3, 5), out iADPage) || iADPage < iADPageLow || iADPage > iADPageHigh)
                    {
                        continue;
                    }
                }
                else if (!mMain.Util.FilterAllowsFile(sFileName, mSettings.FileFilter.Trim(), mSettings.ADPageLow, mSettings.ADPageHigh, mSettings.FileFilterExclude))
                {
                    continue;
                }
                // The PC path uses sKind as the folder name, while the target uses the unit's
                // folder spelling found above.
                string sPCFile = updateInfo.m_sSrcFolder + "\\CF\\" + sKind + "\\" + sFileName;
                FileEntry fileEntry = null;
                // In update-always mode the comparison is never called, because || stops at the
                // first true value, so fileEntry stays null and the PC name is used.
                if (updateInfo.m_bIgnoreFilesDiffer || mDevices.Test_If_PC_File_Newer_Than_Device_File(sFileName, sPCFile, sKind, ref fileEntry))
                {
                    // When the unit already has the file, the unit's own spelling of the name
                    // becomes the target name.
                    if (fileEntry != null)
                    {
                        sFileName = fileEntry.FileName;
                    }
                    FileInfo fileInfo = new FileInfo(sPCFile);
                    filesToUpload.Add(new ClassFileToTransfer(sPCFile, sFileName, sFolder, fileInfo.LastWriteTime, fileInfo.Length, "",
                        updateInfo.m_sProjectName, sProjectBaseFolderOnDevice));
                }
            }
        }

        private void backgroundWorker_Update_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            // Guards against the -1 start value and an index outside the grid.
            if (miCurrentRow < 0 || miCurrentRow >= dataGridView_MultiUnit.Rows.Count)
            {
                return;
            }
            // Runs on the UI thread; the percentage and file count appear as, for example, "40%
            // (3 files)".
            mStatus.m_iProgress = e.ProgressPercentage;
            DataGridViewRow row = dataGridView_MultiUnit.Rows[miCurrentRow];
            row.Cells[3].Value = StatusString;
            row.Cells[4].Value = mStatus.m_iProgress.ToString() + "%  (" + miFilesTransferred.ToString() + " files)";
            row.Cells[5].Value = msInfoLine;
        }

        private void backgroundWorker_Update_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // The transfers reach each unit through the main device object; it goes back to the
            // unit selected in the main window.
            mMain.mDevices.BridarixTVIP = msSavedMainIP;
            mMain.BeginFolderWatching();
            button_MultiUnit_Start.Enabled = true;
            button_MultiUnit_Close.Enabled = true;
            button_MultiUnit_Cancel.Enabled = false;
        }

        private System.Windows.Forms.DataGridView dataGridView_MultiUnit;
        private System.Windows.Forms.Button button_MultiUnit_Start;
        private System.Windows.Forms.Button button_MultiUnit_Cancel;
        private System.Windows.Forms.Button button_MultiUnit_Close;
        private System.Windows.Forms.Label label_MultiUnit_Project;
        private System.ComponentModel.BackgroundWorker backgroundWorker_Update;

        private void InitializeComponent()
        {
            this.dataGridView_MultiUnit = new System.Windows.Forms.DataGridView();
            this.button_MultiUnit_Start = new System.Windows.Forms.Button();
            this.button_MultiUnit_Cancel = new System.Windows.Forms.Button();
            this.button_MultiUnit_Close = new System.Windows.Forms.Button();
            this.label_MultiUnit_Project = new System.Windows.Forms.Label();
            this.backgroundWorker_Update = new System.ComponentModel.BackgroundWorker();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_MultiUnit)).BeginInit();
            this.SuspendLayout();
            //
            // label_MultiUnit_Project
            //
            this.label_MultiUnit_Project.AutoSize = true;
            this.label_MultiUnit_Project.Location = new System.Drawing.Point(12, 9);
            this.label_MultiUnit_Project.Name = "label_MultiUnit_Project";
            //
            // dataGridView_MultiUnit
            //
            this.dataGridView_MultiUnit.AllowUserToAddRows = false;
            this.dataGridView_MultiUnit.AllowUserToDeleteRows = false;
            this.dataGridView_MultiUnit.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.dataGridView_MultiUnit.Columns.Add(new DataGridViewCheckBoxColumn() { HeaderText = "Update", Width = 55 });
            this.dataGridView_MultiUnit.Columns.Add(new DataGridViewTextBoxColumn() { HeaderText = "Unit", ReadOnly = true, Width = 120 });
            this.dataGridView_MultiUnit.Columns.Add(new DataGridViewTextBoxColumn() { HeaderText = "IP", ReadOnly = true, Width = 110 });
            this.dataGridView_MultiUnit.Columns.Add(new DataGridViewTextBoxColumn() { HeaderText = "Status", ReadOnly = true, Width = 150 });
            this.dataGridView_MultiUnit.Columns.Add(new DataGridViewTextBoxColumn() { HeaderText = "Progress", ReadOnly = true, Width = 110 });
            this.dataGridView_MultiUnit.Columns.Add(new DataGridViewTextBoxColumn() { HeaderText = "File", ReadOnly = true, AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill });
            this.dataGridView_MultiUnit.Location = new System.Drawing.Point(12, 32);
            this.dataGridView_MultiUnit.Name = "dataGridView_MultiUnit";
            this.dataGridView_MultiUnit.RowHeadersVisible = false;
            this.dataGridView_MultiUnit.Size = new System.Drawing.Size(760, 330);
            //
            // button_MultiUnit_Start
            //
            this.button_MultiUnit_Start.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.button_MultiUnit_Start.Location = new System.Drawing.Point(454, 375);
            this.button_MultiUnit_Start.Name = "button_MultiUnit_Start";
            this.button_MultiUnit_Start.Size = new System.Drawing.Size(100, 28);
            this.button_MultiUnit_Start.Text = "Start Update";
            this.button_MultiUnit_Start.Click += new System.EventHandler(this.button_MultiUnit_Start_Click);
            //
            // button_MultiUnit_Cancel
            //
            this.button_MultiUnit_Cancel.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.button_MultiUnit_Cancel.Enabled = false;
            this.button_MultiUnit_Cancel.Location = new System.Drawing.Point(563, 375);
            this.button_MultiUnit_Cancel.Name = "button_MultiUnit_Cancel";
            this.button_MultiUnit_Cancel.Size = new System.Drawing.Size(100, 28);
            this.button_MultiUnit_Cancel.Text = "Cancel";
            this.button_MultiUnit_Cancel.Click += new System.EventHandler(this.button_MultiUnit_Cancel_Click);
            //
            // button_MultiUnit_Close
            //
            this.button_MultiUnit_Close.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.button_MultiUnit_Close.Location = new System.Drawing.Point(672, 375);
            this.button_MultiUnit_Close.Name = "button_MultiUnit_Close";
            this.button_MultiUnit_Close.Size = new System.Drawing.Size(100, 28);
            this.button_MultiUnit_Close.Text = "Close";
            this.button_MultiUnit_Close.Click += new System.EventHandler(this.button_MultiUnit_Close_Click);
            //
            // backgroundWorker_Update
            //
            this.backgroundWorker_Update.WorkerReportsProgress = true;
            this.backgroundWorker_Update.WorkerSupportsCancellation = true;
            this.backgroundWorker_Update.DoWork += new DoWorkEventHandler(this.backgroundWorker_Update_DoWork);
            this.backgroundWorker_Update.ProgressChanged += new ProgressChangedEventHandler(this.backgroundWorker_Update_ProgressChanged);
            this.backgroundWorker_Update.RunWorkerCompleted += new RunWorkerCompletedEventHandler(this.backgroundWorker_Update_RunWorkerCompleted);
            //
            // FormMultiUnitUpdate
            //
            this.ClientSize = new System.Drawing.Size(784, 415);
            this.Controls.Add(this.label_MultiUnit_Project);
            this.Controls.Add(this.dataGridView_MultiUnit);
            this.Controls.Add(this.button_MultiUnit_Start);
            this.Controls.Add(this.button_MultiUnit_Cancel);
            this.Controls.Add(this.button_MultiUnit_Close);
            this.Name = "FormMultiUnitUpdate";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Multi-Unit Update";
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_MultiUnit)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
