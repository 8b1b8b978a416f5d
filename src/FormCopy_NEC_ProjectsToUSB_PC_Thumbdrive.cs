/*
 * Copies the device projects ticked in a grid to a chosen drive, one project at a time, on a
 * BackgroundWorker, and shows progress in a log box, a progress bar and a drawn status bar in each
 * row. The constructor fills the grid from Devices.ProjectsList, and Start Copy gathers the ticked
 * names with their row indexes and starts the worker. For each project, DoWork switches the
 * device's current project, builds a list of files for each subfolder, creating the target folders
 * as it goes, and hands that list to a Port2002 transfer object. Log lines go from the worker to
 * the UI thread through InfoLine: the worker waits until ProgressChanged has appended and cleared
 * the line before writing the next one. Row status goes through the shared m_sStatusString, which
 * CellPainting copies into the updating row's entry and then clears. Cancel is checked after each
 * project's transfer returns.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace JalmeMex
{
    /// <summary>
    /// Dialog that copies the ticked device projects to the chosen drive on a BackgroundWorker. Log
    /// lines pass from the worker to the UI thread through InfoLine, and row status passes through
    /// m_QuaveZaDotNetUpdateInfo.m_sStatusString.
    /// </summary>
    public class FormCopy_NEC_ProjectsToUSB_PC_Thumbdrive : Form
    {
        #region Initializations

        Devices m_Devices;
        MainForm mMain;
        /// <summary>
        /// Gets one entry per grid row, added in the same order as the rows, so DoWork and
        /// CellPainting can index it by row index.
        /// </summary>
        List<CMultiUnitStatusColumnInfo> statusColumnInfoList = new List<CMultiUnitStatusColumnInfo>();

        System.IO.DriveInfo mSelectedDrive;
        /// <summary>
        /// Shared between the worker and the UI thread: it holds the selected names, their row
        /// indexes, the worker, and the one-shot status string read by CellPainting.
        /// </summary>
        CBridarixTVDotNetUpdateInfo m_QuaveZaDotNetUpdateInfo;
        int m_iNumberOfProjectFilesTransferred = 0;
        int m_iNumberOfProjectsTransferred = 0;

        long m_lCurrentProgressInBytes = 0;
        int m_iProgress = 0;

        /// <summary>
        /// Made again on each Start Copy with the device IP, and used by DoWork to run each
        /// project's file list.
        /// </summary>
        ClassPort2002FileTransfer m_Port2002FileTransfer;
        /// <summary>
        /// Reused for every project in a run; BuildCopyProjectList resets its counters and file
        /// list before each project.
        /// </summary>
        CBridarixTVFileUpdateInfo m_QuaveZaPort2002UpdateInfo;

        /// <summary>
        /// Handoff slot for one log line: non-empty means the worker has written a line that
        /// ProgressChanged has not yet shown.
        /// </summary>
        string m_sInfoLine = "";
        /// <summary>
        /// Row of the project being copied. The value -2 matches no row, so no row takes the shared
        /// status before the first project starts.
        /// </summary>
        int m_iRowIndexOfUpdatingProject = -2;
        string m_sStatusString = "";

        #endregion
        #region COMPONENT DESIGNER

        // Column numbers
        static int SL = 0; // Select
        static int NM = 1; // Device Name
        static int ST = 2; // Status
        /// <summary>
        /// SI is a hidden column that holds the row's own index as text.
        /// </summary>
        static int SI = 3; // Status Index
        #endregion
        #region Getters and setters

        public MainForm Main
        {
            get
            {
                return mMain;
            }
            set
            {
                mMain = value;
            }
        }

        // Number of Files Transferred
        public int NumberOfProjectFilesTransferred
        {
            get
            {
                return m_iNumberOfProjectFilesTransferred;
            }
            set
            {
                m_iNumberOfProjectFilesTransferred = value;
            }
        }

        public string InfoLine
        {
            get
            {
                return m_sInfoLine;
            }
            set
            {
                m_sInfoLine = value;
            }
        }

        public string StatusString
        {
            get
            {
                return m_sStatusString;
            }
            set
            {
                m_sStatusString = value;
            }
        }

        public Devices Devices
        {
            get
            {
                return m_Devices;
            }
            set
            {
                m_Devices = value;
            }
        }
        #endregion

        /// <summary>
        /// Any exception here is logged and swallowed, so the dialog can still open with a partly
        /// filled or empty grid.
        /// </summary>
        public FormCopy_NEC_ProjectsToUSB_PC_Thumbdrive(MainForm mainForm, System.IO.DriveInfo selectedDrive)
        {
            InitializeComponent();
            try
            {
                m_QuaveZaDotNetUpdateInfo = new CBridarixTVDotNetUpdateInfo();

                Main = mainForm;

                mSelectedDrive = selectedDrive;
                labelUSBThumbdriveSelected.Text = mSelectedDrive.Name;

                label_Device.Text = mainForm.comboBox_ChyTV_Units.Text;

                // Device Instance
                this.Devices = mainForm.mDevices;
                // Must run after Devices is set, because it reads Devices.ProjectsList.
                LoadProjectNames_FromQuaveZa();
            }
            catch (Exception ex)
            {
                Utilities.CaptureException(ex, "FormCopy_NEC_ProjectsToUSB_PC_Thumbdrive::FormCopyProjectsToNECThumbdrive()");
            }
        }

        /// <summary>
        /// Clones the grid's first row as the template for each added row, and adds a status entry
        /// for each row.
        /// </summary>
        void LoadProjectNames_FromQuaveZa()
        {
            try
            {
                int iProjectIndex = 0;
                foreach(string sProjectName in this.Devices.ProjectsList)
                {
                    DataGridViewRow row = (DataGridViewRow)this.dataGridView_Projects.Rows[0].Clone();
                    row.Cells[SL].Value = false; // Select
                    row.Cells[NM].Value = sProjectName;
                    row.Cells[ST].Value = "";
                    row.Cells[SI].Value = iProjectIndex.ToString();
                    statusColumnInfoList.Add(new CMultiUnitStatusColumnInfo());
                    ++iProjectIndex;
                    dataGridView_Projects.Rows.Add(row);
                }

                // Pads the grid to 50 rows with blank, read-only rows. With 3 projects, rows 0 to
                // 2 hold names and i runs from 3 to 49, adding 47 blanks. With 50 or more projects
                // the loop adds nothing.
                for (int i = iProjectIndex; i < 50; ++i)
                {
                    DataGridViewRow row = (DataGridViewRow)this.dataGridView_Projects.Rows[0].Clone();
                    row.Cells[SL].Value = false; // Select
                    row.Cells[NM].Value = "";
                    row.Cells[ST].Value = "";
                    row.Cells[SI].Value = i.ToString();
                    statusColumnInfoList.Add(new CMultiUnitStatusColumnInfo());
                    // Blank rows have an empty name, so Start Copy's length check skips them even
                    // if they are ticked.
                    row.ReadOnly = true;
                    dataGridView_Projects.Rows.Add(row);
                }
            }
            catch (Exception ex)
            {
                Utilities.CaptureException(ex, "FormCopy_NEC_ProjectsToUSB_PC_Thumbdrive::LoadProjectNames()");
                MessageBox.Show(ex.Message, "LoadProjectNames");
            }
        }

        #region Control Event functions

        void buttonDone_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        // Used by Start Copy button
        private void BW_CopyProjectsToUSBThumbdrive_DoWork(object sender, DoWorkEventArgs ea)
        {
            try
            {
                CBridarixTVDotNetUpdateInfo QuaveZaDotNetUpdateInfo = (CBridarixTVDotNetUpdateInfo)ea.Argument;

                // With no ticked rows the worker returns at once: it sends no report and writes no
                // log line, and only Completed runs.
                if (m_QuaveZaDotNetUpdateInfo.m_aDataGridRowIndex.Count <= 0)
                    return;

                // Step 1: Transfer project directories, writing a message each time to the status box
                this.NumberOfProjectFilesTransferred = 0;
                int iUnitIndex = 0;
                string sLastUnitName = "";
                foreach (string sUnitName in this.m_QuaveZaDotNetUpdateInfo.m_aProjectsToUpload)
                {
                    // Blocks until any earlier log line has been shown, then queues this one for
                    // the next progress report to append.
                    SetInfoLine(System.Environment.NewLine + "COPYING PROJECT TO USB THUMBDRIVE: " + System.IO.Path.GetFileName(sUnitName) + System.Environment.NewLine, true);

                    // iUnitIndex advances in step with the foreach, so the k-th project name pairs
                    // with the k-th stored row index.
                    m_iRowIndexOfUpdatingProject = (int)m_QuaveZaDotNetUpdateInfo.m_aDataGridRowIndex[iUnitIndex++];
                    m_QuaveZaDotNetUpdateInfo.m_sStatusString = "(COPYING)";
                    // Makes ProgressChanged invalidate the status cell, so CellPainting moves
                    // "(COPYING)" into this row's entry.
                    m_QuaveZaDotNetUpdateInfo.m_backgroundWorker1.ReportProgress(0);               

                    m_iProgress = 0;
                    m_lCurrentProgressInBytes = 0;
                    sLastUnitName = sUnitName;

                    // Copy individual project to thumbdrive
                    BuildCopyProjectList(ref m_QuaveZaPort2002UpdateInfo, sUnitName);
                    // Runs on the worker thread. The cancel check below is reached only after this
                    // call returns, so a cancel takes effect between projects.
                    m_Port2002FileTransfer.StartBatchFilesTransferPort2002ToPC_DragDrop(ref m_QuaveZaPort2002UpdateInfo);

                    if (this.BW_CopyProjectsToUSBThumbdrive.CancellationPending)
                    {
                        WaitFor_InfoLine();
                        SetInfoLine(System.Environment.NewLine + "COPYING CANCELLED: " + System.IO.Path.GetFileName(sUnitName) + System.Environment.NewLine, true);
                        m_QuaveZaDotNetUpdateInfo.m_sStatusString = "(CANCELLED)";
                        m_QuaveZaDotNetUpdateInfo.m_backgroundWorker1.ReportProgress(0);
                        break;
                    }
                    else
                    {
                        // The row takes DONE on the UI thread while the worker waits, before the next
                        // project moves the updating row on.
                        Invoke((MethodInvoker)delegate { statusColumnInfoList[m_iRowIndexOfUpdatingProject].m_sStatusString = "(DONE)"; m_QuaveZaDotNetUpdateInfo.m_sStatusString = ""; dataGridView_Projects.InvalidateCell(ST, m_iRowIndexOfUpdatingProject); });
                        // Repaints the row, and because the shared status is now empty the row
                        // keeps its stored "(DONE)".
                        m_QuaveZaDotNetUpdateInfo.m_backgroundWorker1.ReportProgress(0);
                    }
                }

                // CancellationPending stays true once it is set, so a break out of the loop also
                // lands in this branch.
                if (this.BW_CopyProjectsToUSBThumbdrive.CancellationPending)
                {
                    WaitFor_InfoLine();
                    SetInfoLine(System.Environment.NewLine + "COPYING CANCELLED: " + System.IO.Path.GetFileName(sLastUnitName) + System.Environment.NewLine, true);
                    m_QuaveZaDotNetUpdateInfo.m_sStatusString = "(CANCELLED)";
                    m_QuaveZaDotNetUpdateInfo.m_backgroundWorker1.ReportProgress(0);
                }
                else
                {
                    SetInfoLine(System.Environment.NewLine + "DONE." + System.Environment.NewLine, true);
                    m_QuaveZaDotNetUpdateInfo.m_sStatusString = "(DONE)";
                    // The value 100 goes into m_iProgress in ProgressChanged. The status cell
                    // repaints through m_iRowIndexOfUpdatingProject, which still points at the
                    // last project's row.
                    m_QuaveZaDotNetUpdateInfo.m_backgroundWorker1.ReportProgress(100);
                    // Holds the worker until "DONE." has been appended, so the line is shown
                    // before Completed re-enables the buttons.
                    WaitFor_InfoLine();
                }
            }
            catch (Exception ex)
            {
                Utilities.CaptureException(ex, "FormCopy_NEC_ProjectsToUSB_PC_Thumbdrive::backgroundWorker_Update_DoWork()");
                MessageBox.Show(ex.Message, "backgroundWorker_Update_DoWork");
            }
        }      

        /// <summary>
        /// Must switch the device's current project first, because every file list read below comes
        /// from mDevices and follows that project.
        /// </summary>
        void BuildCopyProjectList(ref CBridarixTVFileUpdateInfo QuaveZaPort2002UpdateInfo, string sPCProjectName)
        {
            // Need to get the local Devices files because mMain.mDevices is changed all the time
            mMain.mDevices.ChangeCurrentProject(sPCProjectName);

            // Count the total number of files in the project
            QuaveZaPort2002UpdateInfo.m_iTotalFilesToCopy = 0;
            // The total is the sum of the nine list counts, for example 4 pages, 2 audio files and
            // nothing else gives 6. Files later skipped for a failed lookup or a size that will
            // not parse still count here.
            QuaveZaPort2002UpdateInfo.m_iTotalFilesToCopy += mMain.mDevices.PageFileList.Count;
            QuaveZaPort2002UpdateInfo.m_iTotalFilesToCopy += mMain.mDevices.ADFileList.Count;
            QuaveZaPort2002UpdateInfo.m_iTotalFilesToCopy += mMain.mDevices.AudioFileList.Count;
            QuaveZaPort2002UpdateInfo.m_iTotalFilesToCopy += mMain.mDevices.FontFileList.Count;
            QuaveZaPort2002UpdateInfo.m_iTotalFilesToCopy += mMain.mDevices.PlaylistFileList.Count;
            QuaveZaPort2002UpdateInfo.m_iTotalFilesToCopy += mMain.mDevices.VClipFileList.Count;
            QuaveZaPort2002UpdateInfo.m_iTotalFilesToCopy += mMain.mDevices.TextFileList.Count;
            QuaveZaPort2002UpdateInfo.m_iTotalFilesToCopy += mMain.mDevices.FlipbookFileList.Count;
            QuaveZaPort2002UpdateInfo.m_iTotalFilesToCopy += mMain.mDevices.LogoFileList.Count;

            // The update info object is shared by all projects in a run, so its byte counters are
            // reset for each project.
            QuaveZaPort2002UpdateInfo.m_Main = this.Main;

            QuaveZaPort2002UpdateInfo.m_lCurrentBytesTransferred = 0;
            QuaveZaPort2002UpdateInfo.m_lCurrentBytesTransferredThisFile = 0;

            QuaveZaPort2002UpdateInfo.m_e = null;

            QuaveZaPort2002UpdateInfo.m_aFromExplorerFiles = null;
            QuaveZaPort2002UpdateInfo.m_sFunctionToRun = "DragDrop_VideoClip_Files_To_PC";

            // A fresh list for each project, so files from the previous project are not sent
            // again.
            QuaveZaPort2002UpdateInfo.m_aFilesToTransfer = new System.Collections.ArrayList();

            // For each programming project personality
            QuaveZaPort2002UpdateInfo.m_sCurrentDeviceProjectFolder = sPCProjectName; // "Project22

            // Programming Project Source Base (Source Folder on QuaveZa)
            QuaveZaPort2002UpdateInfo.m_sProjectBaseFolderOnDevice = mMain.mDevices.GetDeviceProjectBaseFolder();

            // The order of these calls sets the order of m_aFilesToTransfer: video clips first,
            // fonts last.
            BuildCopyFileListFromChyTVNEC(ref QuaveZaPort2002UpdateInfo, "vclips", sPCProjectName);
            BuildCopyFileListFromChyTVNEC(ref QuaveZaPort2002UpdateInfo, "audio", sPCProjectName);
            BuildCopyFileListFromChyTVNEC(ref QuaveZaPort2002UpdateInfo, "pages", sPCProjectName);
            BuildCopyFileListFromChyTVNEC(ref QuaveZaPort2002UpdateInfo, "flipbooks", sPCProjectName);
            BuildCopyFileListFromChyTVNEC(ref QuaveZaPort2002UpdateInfo, "logos", sPCProjectName);
            BuildCopyFileListFromChyTVNEC(ref QuaveZaPort2002UpdateInfo, "text", sPCProjectName);
            BuildCopyFileListFromChyTVNEC(ref QuaveZaPort2002UpdateInfo, "playlist", sPCProjectName);
            BuildCopyFileListFromChyTVNEC(ref QuaveZaPort2002UpdateInfo, "ad", sPCProjectName);
            BuildCopyFileListFromChyTVNEC(ref QuaveZaPort2002UpdateInfo, "font", sPCProjectName);
        }

        /// <summary>
        /// Appends one ClassFileToTransfer for each file in the chosen subfolder's device list,
        /// creating the project and subfolder folders on the selected drive as it goes. Exceptions
        /// are logged, and the files already appended stay in the list.
        /// </summary>
        void BuildCopyFileListFromChyTVNEC(ref CBridarixTVFileUpdateInfo QuaveZaPort2002UpdateInfo, string subfolder, string sPCProjectName)
        {
            try
            {
                // Device Sub Folder, lowercase.
                QuaveZaPort2002UpdateInfo.m_sDeviceProjectSubFolder = subfolder; // vclips, audio, logos, flipbooks, pages, playlist, text   

                // Set the correct SD card folder name to copy the files off of.
                string sChyTVSDcardDriveName = "";

                // Every known case below replaces this list, and an unknown subfolder returns
                // before it is used.
                List<FileEntry> aDeviceFiles = new List<FileEntry>();

                // For the sub folder, get the list of QuaveZa files from the appropriate list
                switch (subfolder)
                {
                    case "vclips":
                        aDeviceFiles = this.mMain.mDevices.VClipFileList;
                        // Each case pairs a device list with its upper-case source folder. For
                        // "audio" and "x.wav" the source is "A:\AUDIO\x.wav" and the target is
                        // "<drive>\<project>\audio\x.wav".
                        sChyTVSDcardDriveName = "A:\\VCLIPS\\";
                        break;
                    case "audio":
                        aDeviceFiles = this.mMain.mDevices.AudioFileList;
                        sChyTVSDcardDriveName = "A:\\AUDIO\\";
                        break;
                    case "pages":
                        aDeviceFiles = this.mMain.mDevices.PageFileList;
                        sChyTVSDcardDriveName = "A:\\PAGES\\";
                        break;
                    case "flipbooks":
                        aDeviceFiles = this.mMain.mDevices.FlipbookFileList;
                        sChyTVSDcardDriveName = "A:\\FLIPBOOKS\\";
                        break;
                    case "playlist":
                        aDeviceFiles = this.mMain.mDevices.PlaylistFileList;
                        sChyTVSDcardDriveName = "A:\\PLAYLIST\\";
                        break;
                    case "ad":
                        aDeviceFiles = this.mMain.mDevices.ADFileList;
                        sChyTVSDcardDriveName = "A:\\AD\\";
                        break;
                    case "logos":
                        aDeviceFiles = this.mMain.mDevices.LogoFileList;
                        sChyTVSDcardDriveName = "A:\\LOGOS\\";
                        break;
                    case "text":
                        aDeviceFiles = this.mMain.mDevices.TextFileList;
                        sChyTVSDcardDriveName = "A:\\TEXT\\";
                        break;
                    case "font":
                        aDeviceFiles = this.mMain.mDevices.FontFileList;
                        sChyTVSDcardDriveName = "A:\\FONT\\";
                        break;
                    default:
                        // An unknown name is logged and adds no files, without stopping the other
                        // subfolders.
                        Utilities.CaptureException(new Exception("Unknown Subfolder: " + subfolder), "FormCopy_NEC_ProjectsToUSB_PC_Thumbdrive::CopyProjectFolderFromChyTVNEC()");
                        return;
                }

                // For each file int he device, see whether we need to copy it off the QuaveZa
                foreach (FileEntry fe in aDeviceFiles)
                {
                    // Filename only
                    string sDeviceFilename = fe.FileName;

                    // ... the path where you will store the source file on the QuaveZa.
                    string sChyTVSDcardDriveNameOldFileSource = sChyTVSDcardDriveName + sDeviceFilename; // Used for BFLA

                    // Build the full path for the file on thumbdrive                   
                    string sDriveLetter = mSelectedDrive.Name; // Will be transferred to the USB Thumbdrive

                    // If the Project Folder does not exist, then create it on the thumbdrive
                    string sTargetProjectFolder = Path.Combine(sDriveLetter, sPCProjectName);
                    // The folders are created only when the list has at least one file, so empty
                    // subfolders never appear on the drive. "E:\" and "Project22" give
                    // "E:\Project22", and a clip lands at
                    // "E:\Project22\vclips\clip.mpg".
                    if (!Directory.Exists(sTargetProjectFolder))
                    {
                        Directory.CreateDirectory(sTargetProjectFolder);
                    }
                    if (!Directory.Exists(sTargetProjectFolder + "\\" + QuaveZaPort2002UpdateInfo.m_sDeviceProjectSubFolder))
                    {
                        Directory.CreateDirectory(sTargetProjectFolder + "\\" + QuaveZaPort2002UpdateInfo.m_sDeviceProjectSubFolder);
                    }

                    // Now generate the target file for the item we want to copy
                    string sCopyDestinationDriveletter = sTargetProjectFolder + "\\" + QuaveZaPort2002UpdateInfo.m_sDeviceProjectSubFolder + "\\" + sDeviceFilename; // Write to the USB thumbdrive, not the QuaveZa Device Project SD card Drive

                    FileEntry newestFileEntry = null;
                    // The transfer entry takes its date and size from this lookup by name and
                    // subfolder. A file the lookup cannot find is skipped with no log.
                    newestFileEntry = mMain.mDevices.findBridarixTVFile(fe.FileName, QuaveZaPort2002UpdateInfo.m_sDeviceProjectSubFolder);
                    if (newestFileEntry != null)
                    {
                        System.DateTime dtModifiedFile = newestFileEntry.FileModTime;

                        long lFileSize = 0;
                        // FileSize is held as text. If it will not parse, the file is logged with
                        // its target path and left out of the transfer.
                        if (Int64.TryParse(newestFileEntry.FileSize, out lFileSize))
                        {
                            QuaveZaPort2002UpdateInfo.m_aFilesToTransfer.Add(new ClassFileToTransfer(sCopyDestinationDriveletter,
                                   sDeviceFilename,
                                   QuaveZaPort2002UpdateInfo.m_sDeviceProjectSubFolder,
                                   dtModifiedFile,
                                   lFileSize,
                                   sChyTVSDcardDriveNameOldFileSource, // For BFLA copy, the source on CF device
                                   QuaveZaPort2002UpdateInfo.m_sCurrentDeviceProjectFolder, // "Project22",
                                   QuaveZaPort2002UpdateInfo.m_sProjectBaseFolderOnDevice // A: or CF:
                                   ));
                        }
                        else
                        {
                            Utilities.CaptureException(new Exception("Cannot Parse QuaveZa Device File Size. File: " + sCopyDestinationDriveletter), "FormCopy_NEC_ProjectsToUSB_PC_Thumbdrive::CopyProjectFolderFromChyTVNEC()");
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                Utilities.CaptureException(ex, "FormCopy_NEC_ProjectsToUSB_PC_Thumbdrive::CopyProjectFolderFromChyTVNEC()");
            }
        }

        /// <summary>
        /// Runs on the UI thread for every ReportProgress, whether it comes from DoWork or from the
        /// transfer object that was handed this worker.
        /// </summary>
        private void BW_CopyProjectsToUSBThumbdrive_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            try
            {
                m_iProgress = e.ProgressPercentage;
                if (e.UserState != null)
                {
                    // Any non-null UserState must be a CQuaveZaFileUpdateInfo. Any other type
                    // makes this cast throw, and the rest of this report is skipped.
                    CBridarixTVFileUpdateInfo FileUpdateInfo = (CBridarixTVFileUpdateInfo)e.UserState;
                    m_NewProgressBar.OverlayString = FileUpdateInfo.m_sThisFileName;
                    if (FileUpdateInfo.m_lTotalTransferSizeThisFile > 0)
                    {
                        // The percentage for the current file: 512 of 2048 bytes gives 0.25 × 100
                        // = 25. A zero total skips the update, so there is no division by zero.
                        int iDownloadPercentage = (int)(((float)FileUpdateInfo.m_lCurrentBytesTransferredThisFile / (float)FileUpdateInfo.m_lTotalTransferSizeThisFile) * 100);
                        if (iDownloadPercentage > 100)
                        {
                            // This will occur any time the downloaded file already exists at the PC. The file size will be 0 
                            iDownloadPercentage = 100;
                        }
                        m_NewProgressBar.Value = iDownloadPercentage;
                    }
                    m_NewProgressBar.Invalidate();
                }

                // Update the log box with the info line
                if (InfoLine.Length > 0)
                {
                    string sBigString = Environment.NewLine + InfoLine; // Append the new information
                    this.textBox_Update_All_Status.AppendText(sBigString);
                    InfoLine = "";
                }
                else if (e.UserState != null && e.UserState.ToString().Length > 0)
                {
                    string sBigString = Environment.NewLine + e.UserState.ToString();
                    this.textBox_Update_All_Status.AppendText(sBigString);
                }

                // Update the status cell
                dataGridView_Projects.InvalidateCell(ST, this.m_iRowIndexOfUpdatingProject);

            }
            catch (Exception ex)
            {
                Utilities.CaptureException(ex, "FormCopy_NEC_ProjectsToUSB_PC_Thumbdrive::backgroundWorker1_ProgressChanged()");
                MessageBox.Show(ex.Message, "backgroundWorker1_ProgressChanged");
            }
        }

        // Completion function
        private void BW_CopyProjectsToUSBThumbdrive_Completed(object sender, RunWorkerCompletedEventArgs e)
        {
            this.button_Cancel.Enabled = false;
            this.button_StartCopy.Enabled = true;
            this.button_Done.Enabled = true;
            this.m_QuaveZaDotNetUpdateInfo.m_lCurrentBytesTransferredThisFile = 0;
        }

        /// <summary>
        /// Call only from the worker thread. On the UI thread the wait would never end, because
        /// ProgressChanged, which clears InfoLine, runs on that same thread.
        /// </summary>
        void SetInfoLine(string sInfoLine, bool bWait)
        {
            if (bWait)
            {
                while (InfoLine.Length > 0)
                {
                    // Polls every 15 ms until ProgressChanged has shown the earlier line, so no
                    // line is overwritten before it is shown.
                    System.Threading.Thread.Sleep(15);
                }
            }
            InfoLine = sInfoLine;
        }

        /// <summary>
        /// Blocks the worker until the pending log line has been appended by ProgressChanged.
        /// </summary>
        void WaitFor_InfoLine()
        {
            while (InfoLine.Length > 0)
            {
                System.Threading.Thread.Sleep(15);
            }
        }

        /// <summary>
        /// Builds the run from the rows ticked at the moment of the click. Editing the grid later
        /// does not change a run in progress.
        /// </summary>
        void buttonStartCopy_Click(object sender, EventArgs e)
        {
            try
            {
                // Store the items to work through
                m_QuaveZaDotNetUpdateInfo.m_aProjectsToUpload = new System.Collections.ArrayList();
                m_QuaveZaDotNetUpdateInfo.m_aDataGridRowIndex = new System.Collections.ArrayList();
                m_QuaveZaDotNetUpdateInfo.m_backgroundWorker1 = this.BW_CopyProjectsToUSBThumbdrive;

                // A new transfer object and a new update info are made for each click, so nothing
                // carries over from an earlier run.
                m_Port2002FileTransfer = new ClassPort2002FileTransfer(mMain.mDevices.BridarixTVIP, ref mMain); // Send IP address

                m_QuaveZaPort2002UpdateInfo = null;
                m_QuaveZaPort2002UpdateInfo = new CBridarixTVFileUpdateInfo();
                m_QuaveZaPort2002UpdateInfo.m_aProjectsToUpload = new System.Collections.ArrayList();
                m_QuaveZaPort2002UpdateInfo.m_backgroundWorker_TransferFiles = this.BW_CopyProjectsToUSBThumbdrive;

                foreach (DataGridViewRow row in dataGridView_Projects.Rows)
                {
                    // The null name check comes first, so the grid's new row, whose cells hold
                    // null, is skipped before the (bool) cast on Select.
                    if (row.Cells[NM].Value != null && (bool)row.Cells[SL].Value == true && row.Cells[NM].Value.ToString().Length > 0)
                    {
                        m_QuaveZaDotNetUpdateInfo.m_aProjectsToUpload.Add(row.Cells[NM].Value.ToString());
                        // Row indexes are stored in the same order as the names, so DoWork can
                        // pair them by position.
                        m_QuaveZaDotNetUpdateInfo.m_aDataGridRowIndex.Add(row.Index);

                        m_QuaveZaPort2002UpdateInfo.m_aProjectsToUpload.Add(row.Cells[NM].Value.ToString());
                    }
                }

                // The buttons are set before the worker starts. Completed restores them when the
                // run ends.
                this.button_Cancel.Enabled = true;
                this.button_StartCopy.Enabled = false;
                this.button_Done.Enabled = false;

                // No argument is passed. DoWork works from the shared update info filled in above.
                BW_CopyProjectsToUSBThumbdrive.RunWorkerAsync();

            }
            catch (Exception ex)
            {
                Utilities.CaptureException(ex, "FormCopy_NEC_ProjectsToUSB_PC_Thumbdrive::buttonStartCopy_Click()");
                MessageBox.Show(ex.Message, "buttonStartCopy_Click");
            }
        }

        private void button_Cancel_Click(object sender, System.EventArgs e)
        {
            try
            {
                // Only sets CancellationPending. The copy in progress goes on, and DoWork stops at
                // its next check, after the current project.
                this.BW_CopyProjectsToUSBThumbdrive.CancelAsync();
                this.button_Cancel.Enabled = false;

                // Add a line to the log
                string sBigString = Environment.NewLine + "** CANCEL PENDING **" + Environment.NewLine;
                this.textBox_Update_All_Status.AppendText(sBigString);
            }
            catch (Exception ex)
            {
                Utilities.CaptureException(ex, "FormCopy_NEC_ProjectsToUSB_PC_Thumbdrive::buttonStartCopy_Click()");
            }
        }
        #endregion

        // Change the color of the status column
        private void dataGridView_Projects_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            try
            {
                // Nothing to do with any other column            
                if (e.ColumnIndex != ST)
                {
                    return;
                }

                if (e.RowIndex < 0) // This can happen if you are moving a column
                {
                    return;
                }

                // Check this since we are pre-allocating 50 rows and it is possible that exactly 50 units are not loaded
                if (e.RowIndex >= statusColumnInfoList.Count)
                {
                    return;
                }

                // Holds the Info about the current cell so we can track cancelled, done, in progress, etc
                CMultiUnitStatusColumnInfo statusInfo = null;
                statusInfo = statusColumnInfoList[e.RowIndex];

                if (statusInfo.m_sStatusString == null)
                {
                    statusInfo.m_sStatusString = "";
                }

                // STATUS COLUMN: Not synchronized with Update All
                if (e.RowIndex == m_iRowIndexOfUpdatingProject)
                {
                    // Only the updating row takes the shared status, and only when that status is
                    // non-empty, so a repaint between reports keeps the row's last stored status.
                    if (!string.IsNullOrEmpty(this.m_QuaveZaDotNetUpdateInfo.m_sStatusString))
                        statusInfo.m_sStatusString = this.m_QuaveZaDotNetUpdateInfo.m_sStatusString;
                    statusInfo.m_iProgress = 0;
                    // With 3 of 12 files copied, the stored progress is (int)(0.25 × 100) = 25.
                    // With a total of zero, the progress stays 0.
                    if (this.m_QuaveZaDotNetUpdateInfo.m_iTotalFilesToCopy > 0)
                    {
                        float fProgress = (float)this.m_QuaveZaDotNetUpdateInfo.m_CurrentFileCopied / (float)this.m_QuaveZaDotNetUpdateInfo.m_iTotalFilesToCopy;
                        statusInfo.m_iProgress = (int)(fProgress * 100);
                    }

                    this.m_QuaveZaDotNetUpdateInfo.m_sStatusString = ""; // Clear this so we don't have it for multiple reports                    
                }

                Color myColor = new Color();
                string sStatusString = "";

                if (statusInfo.m_sStatusString != null)
                {
                    sStatusString = statusInfo.m_sStatusString;
                }

                // Status coloring
                if (sStatusString.StartsWith("(DONE)"))
                {
                    myColor = Color.LightGreen;
                }
                else if (sStatusString.StartsWith("(ERROR)"))
                {
                    myColor = Color.Orange;
                }
                else
                {
                    myColor = Color.LightBlue;
                }

                SolidBrush myBrush = new SolidBrush(myColor);

                // Paint the status
                Rectangle barRectangle = new Rectangle(e.CellBounds.X + 1, e.CellBounds.Y + 1, e.CellBounds.Width - 4, e.CellBounds.Height - 4);

                using (Brush gridBrush = new SolidBrush(this.dataGridView_Projects.GridColor),
                        backColorBrush = new SolidBrush(e.CellStyle.BackColor))
                {
                    using (Pen gridLinePen = new Pen(gridBrush))
                    {
                        // Draw bottom line of cell
                        e.Graphics.DrawLine(gridLinePen, e.CellBounds.Left,
                            e.CellBounds.Bottom - 1, e.CellBounds.Right - 1,
                            e.CellBounds.Bottom - 1);

                        // Draw right side line of cell
                        e.Graphics.DrawLine(gridLinePen, e.CellBounds.Right - 1,
                            e.CellBounds.Top, e.CellBounds.Right - 1,
                            e.CellBounds.Bottom);

                        // Paint the border rectangle
                        if (sStatusString.StartsWith("(DONE)"))
                        {
                            this.m_QuaveZaDotNetUpdateInfo.m_lCurrentBytesTransferredThisFile = 0;
                            e.Graphics.DrawRectangle(Pens.Green, barRectangle); // border
                        }
                        else if (sStatusString.StartsWith("(ERROR)"))
                        {
                            e.Graphics.DrawRectangle(Pens.Red, barRectangle); // border
                        }
                        else
                        {
                            e.Graphics.DrawRectangle(Pens.Blue, barRectangle); // border
                        }

                        // Draw the colored portion of the rectangle based on filesTransfered Progress
                        Rectangle valueRectangle = new Rectangle(e.CellBounds.X + 2, e.CellBounds.Y + 2, e.CellBounds.Width - 8, e.CellBounds.Height - 5);
                        // The filled width is scaled from the bar's inner width. A 100-pixel cell
                        // gives a 96-pixel bar, and 50% gives (int)(95 × 0.5) = 47 pixels.
                        valueRectangle.Width = (int)((barRectangle.Width - 1) * (statusInfo.m_iProgress / ((float)100)));

                        // Create the progress bar inside the rectangle
                        e.Graphics.FillRectangle(myBrush, valueRectangle);

                        // Fill the other part of the rectangle with the background color, so we only see the colored
                        // Portion representing the progress
                        Rectangle valueRectangleBackground = new Rectangle(e.CellBounds.X + 2 + valueRectangle.Width, e.CellBounds.Y + 2, e.CellBounds.Width - 8 - valueRectangle.Width, e.CellBounds.Height - 5);

                        // Fill in the rest of the rectangle with the background color so that the green is not seen
                        e.Graphics.FillRectangle(backColorBrush, valueRectangleBackground);

                        // Draw the text within the cell
                        statusInfo.m_lCurrentProgressInBytes = -5;
                        if (statusInfo.m_lCurrentProgressInBytes >= 0)
                        {
                            string sProgressAndString = statusInfo.m_lCurrentProgressInBytes.ToString() + " " + sStatusString;
                            e.Graphics.DrawString(sProgressAndString, // Text
                                e.CellStyle.Font, // Font
                                Brushes.Black, // Brush
                                e.CellBounds.X + 2,
                                e.CellBounds.Y + 4, // Box Location
                                StringFormat.GenericDefault); // Format
                        }
                        else if (statusInfo.m_lCurrentProgressInBytes == -5)
                        {
                            string sPopulatingString = sStatusString;
                            e.Graphics.DrawString(sPopulatingString, // Text
                                e.CellStyle.Font, // Font
                                Brushes.Black, // Brush
                                e.CellBounds.X + 2,
                                e.CellBounds.Y + 4, // Box Location
                                StringFormat.GenericDefault); // Format
                        }
                        // Setting Handled stops the grid from painting the cell's default content
                        // over the drawn bar, so the cell's own Value is never shown.
                        e.Handled = true;
                    }
                }
                e.Handled = true;

            }
            catch (Exception ex)
            {
                Utilities.CaptureException(ex, "FormCopy_NEC_ProjectsToUSB_PC_Thumbdrive::dataGridView_Projects_CellPainting()");
            }
        }

        /// <summary>
        /// Opens this dialog's help topic. Setting Cancel stops the form from going into its
        /// default help-cursor mode.
        /// </summary>
        private void HelpButtonClicked_FormCopy_NEC_ProjectsToUSB_PC_Thumbdrive(object sender, System.ComponentModel.CancelEventArgs e)
        {
            Utilities.ShowHelp("Copy_NEC_ProjectsToUSB_PC_Thumbdrive");
            e.Cancel = true;
        }

        #region COMPONENT DESIGNER
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Disposes the designer components when the form is disposed, then lets the base Form
        /// release the rest.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private System.Windows.Forms.Panel panel_ProjectSelector;
        private System.Windows.Forms.DataGridView dataGridView_Projects;
        private System.Windows.Forms.DataGridViewCheckBoxColumn dataGridViewCheckBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn2;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn3;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label labelUSBThumbdriveSelected;
        private System.Windows.Forms.Button button_StartCopy;
        private System.Windows.Forms.Button button_Cancel;
        private System.Windows.Forms.Button button_Done;
        private System.ComponentModel.BackgroundWorker BW_CopyProjectsToUSBThumbdrive;
        private System.Windows.Forms.Panel panel_Status;
        private System.Windows.Forms.TextBox textBox_Update_All_Status;

        // Declare this in the component designer area
        ClassNewProgressBar m_NewProgressBar;
        #endregion
        private Panel panel1;
        private Label label2;
        private Label label_Device;

        /// <summary>
        /// Lays out the controls and wires the handlers. WorkerReportsProgress and
        /// WorkerSupportsCancellation must stay true, because BackgroundWorker throws on
        /// ReportProgress or CancelAsync when they are false.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormCopy_NEC_ProjectsToUSB_PC_Thumbdrive));
            this.panel_ProjectSelector = new System.Windows.Forms.Panel();
            this.dataGridView_Projects = new System.Windows.Forms.DataGridView();
            this.dataGridViewCheckBoxColumn1 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.dataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panel_Status = new System.Windows.Forms.Panel();
            this.textBox_Update_All_Status = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.labelUSBThumbdriveSelected = new System.Windows.Forms.Label();
            this.button_StartCopy = new System.Windows.Forms.Button();
            this.button_Cancel = new System.Windows.Forms.Button();
            this.button_Done = new System.Windows.Forms.Button();
            this.BW_CopyProjectsToUSBThumbdrive = new System.ComponentModel.BackgroundWorker();
            this.panel1 = new System.Windows.Forms.Panel();
            this.m_NewProgressBar = new JalmeMex.ClassNewProgressBar();
            this.label2 = new System.Windows.Forms.Label();
            this.label_Device = new System.Windows.Forms.Label();
            this.panel_ProjectSelector.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_Projects)).BeginInit();
            this.panel_Status.SuspendLayout();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel_ProjectSelector
            // 
            this.panel_ProjectSelector.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel_ProjectSelector.Controls.Add(this.dataGridView_Projects);
            this.panel_ProjectSelector.Location = new System.Drawing.Point(1, 70);
            this.panel_ProjectSelector.Name = "panel_ProjectSelector";
            this.panel_ProjectSelector.Size = new System.Drawing.Size(827, 232);
            this.panel_ProjectSelector.TabIndex = 7;
            // 
            // dataGridView_Projects
            // 
            this.dataGridView_Projects.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dataGridView_Projects.BackgroundColor = System.Drawing.SystemColors.Control;
            this.dataGridView_Projects.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dataGridView_Projects.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView_Projects.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewCheckBoxColumn1,
            this.dataGridViewTextBoxColumn1,
            this.dataGridViewTextBoxColumn2,
            this.dataGridViewTextBoxColumn3});
            this.dataGridView_Projects.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridView_Projects.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.dataGridView_Projects.Location = new System.Drawing.Point(0, 0);
            this.dataGridView_Projects.Name = "dataGridView_Projects";
            this.dataGridView_Projects.Size = new System.Drawing.Size(827, 232);
            this.dataGridView_Projects.TabIndex = 2;
            this.dataGridView_Projects.CellPainting += new System.Windows.Forms.DataGridViewCellPaintingEventHandler(this.dataGridView_Projects_CellPainting);
            // 
            // dataGridViewCheckBoxColumn1
            // 
            this.dataGridViewCheckBoxColumn1.FillWeight = 20F;
            this.dataGridViewCheckBoxColumn1.HeaderText = "Select";
            this.dataGridViewCheckBoxColumn1.Name = "dataGridViewCheckBoxColumn1";
            this.dataGridViewCheckBoxColumn1.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridViewCheckBoxColumn1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.dataGridViewCheckBoxColumn1.ToolTipText = "Select Unit for Update";
            // 
            // dataGridViewTextBoxColumn1
            // 
            this.dataGridViewTextBoxColumn1.HeaderText = "Project Name";
            this.dataGridViewTextBoxColumn1.Name = "dataGridViewTextBoxColumn1";
            // 
            // dataGridViewTextBoxColumn2
            // 
            this.dataGridViewTextBoxColumn2.HeaderText = "Status";
            this.dataGridViewTextBoxColumn2.Name = "dataGridViewTextBoxColumn2";
            this.dataGridViewTextBoxColumn2.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn3
            // 
            this.dataGridViewTextBoxColumn3.HeaderText = "StatusIndex";
            this.dataGridViewTextBoxColumn3.Name = "dataGridViewTextBoxColumn3";
            this.dataGridViewTextBoxColumn3.Visible = false;
            // 
            // panel_Status
            // 
            this.panel_Status.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.panel_Status.AutoSize = true;
            this.panel_Status.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel_Status.Controls.Add(this.textBox_Update_All_Status);
            this.panel_Status.Location = new System.Drawing.Point(1, 381);
            this.panel_Status.Name = "panel_Status";
            this.panel_Status.Size = new System.Drawing.Size(830, 135);
            this.panel_Status.TabIndex = 19;
            // 
            // textBox_Update_All_Status
            // 
            this.textBox_Update_All_Status.AcceptsReturn = true;
            this.textBox_Update_All_Status.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.textBox_Update_All_Status.Location = new System.Drawing.Point(0, 0);
            this.textBox_Update_All_Status.Multiline = true;
            this.textBox_Update_All_Status.Name = "textBox_Update_All_Status";
            this.textBox_Update_All_Status.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.textBox_Update_All_Status.Size = new System.Drawing.Size(823, 128);
            this.textBox_Update_All_Status.TabIndex = 8;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(47, 41);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(139, 13);
            this.label1.TabIndex = 8;
            this.label1.Text = "USB Thumbdrive Selected: ";
            // 
            // labelUSBThumbdriveSelected
            // 
            this.labelUSBThumbdriveSelected.Location = new System.Drawing.Point(192, 41);
            this.labelUSBThumbdriveSelected.Name = "labelUSBThumbdriveSelected";
            this.labelUSBThumbdriveSelected.Size = new System.Drawing.Size(616, 17);
            this.labelUSBThumbdriveSelected.TabIndex = 9;
            this.labelUSBThumbdriveSelected.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // button_StartCopy
            // 
            this.button_StartCopy.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.button_StartCopy.Location = new System.Drawing.Point(85, 519);
            this.button_StartCopy.Name = "button_StartCopy";
            this.button_StartCopy.Size = new System.Drawing.Size(75, 23);
            this.button_StartCopy.TabIndex = 10;
            this.button_StartCopy.Text = "Start Copy";
            this.button_StartCopy.UseVisualStyleBackColor = true;
            this.button_StartCopy.Click += new System.EventHandler(this.buttonStartCopy_Click);
            // 
            // button_Cancel
            // 
            this.button_Cancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.button_Cancel.Location = new System.Drawing.Point(448, 519);
            this.button_Cancel.Name = "button_Cancel";
            this.button_Cancel.Size = new System.Drawing.Size(75, 23);
            this.button_Cancel.TabIndex = 11;
            this.button_Cancel.Text = "CANCEL";
            this.button_Cancel.UseVisualStyleBackColor = true;
            this.button_Cancel.Click += new System.EventHandler(this.button_Cancel_Click);
            // 
            // button_Done
            // 
            this.button_Done.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.button_Done.Location = new System.Drawing.Point(668, 519);
            this.button_Done.Name = "button_Done";
            this.button_Done.Size = new System.Drawing.Size(75, 23);
            this.button_Done.TabIndex = 12;
            this.button_Done.Text = "Done";
            this.button_Done.UseVisualStyleBackColor = true;
            this.button_Done.Click += new System.EventHandler(this.buttonDone_Click);
            // 
            // BW_CopyProjectsToUSBThumbdrive
            // 
            this.BW_CopyProjectsToUSBThumbdrive.WorkerReportsProgress = true;
            this.BW_CopyProjectsToUSBThumbdrive.WorkerSupportsCancellation = true;
            this.BW_CopyProjectsToUSBThumbdrive.DoWork += new System.ComponentModel.DoWorkEventHandler(this.BW_CopyProjectsToUSBThumbdrive_DoWork);
            this.BW_CopyProjectsToUSBThumbdrive.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.BW_CopyProjectsToUSBThumbdrive_ProgressChanged);
            this.BW_CopyProjectsToUSBThumbdrive.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.BW_CopyProjectsToUSBThumbdrive_Completed);
            // 
            // panel1
            // 
            this.panel1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.panel1.Controls.Add(this.m_NewProgressBar);
            this.panel1.Location = new System.Drawing.Point(1, 341);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(825, 28);
            this.panel1.TabIndex = 25;
            // 
            // m_NewProgressBar
            // 
            this.m_NewProgressBar.BarColor = System.Drawing.Color.DarkTurquoise;
            this.m_NewProgressBar.Dock = System.Windows.Forms.DockStyle.Fill;
            this.m_NewProgressBar.Font1 = null;
            this.m_NewProgressBar.FontColor = System.Drawing.Color.Black;
            this.m_NewProgressBar.Location = new System.Drawing.Point(0, 0);
            this.m_NewProgressBar.Name = "m_NewProgressBar";
            this.m_NewProgressBar.OverlayString = "";
            this.m_NewProgressBar.Size = new System.Drawing.Size(825, 28);
            this.m_NewProgressBar.TabIndex = 0;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(139, 14);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(47, 13);
            this.label2.TabIndex = 26;
            this.label2.Text = "Device: ";
            // 
            // label_Device
            // 
            this.label_Device.Location = new System.Drawing.Point(192, 9);
            this.label_Device.Name = "label_Device";
            this.label_Device.Size = new System.Drawing.Size(616, 22);
            this.label_Device.TabIndex = 27;
            this.label_Device.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // FormCopy_NEC_ProjectsToUSB_PC_Thumbdrive
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(827, 551);
            this.Controls.Add(this.label_Device);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.panel_Status);
            this.Controls.Add(this.button_Done);
            this.Controls.Add(this.button_Cancel);
            this.Controls.Add(this.button_StartCopy);
            this.Controls.Add(this.labelUSBThumbdriveSelected);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.panel_ProjectSelector);
            this.HelpButton = true;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormCopy_NEC_ProjectsToUSB_PC_Thumbdrive";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Copy QuaveZa NEC Projects To USB PC Thumbdrive";
            this.HelpButtonClicked += new System.ComponentModel.CancelEventHandler(this.HelpButtonClicked_FormCopy_NEC_ProjectsToUSB_PC_Thumbdrive);
            this.panel_ProjectSelector.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_Projects)).EndInit();
            this.panel_Status.ResumeLayout(false);
            this.panel_Status.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

    }
}
