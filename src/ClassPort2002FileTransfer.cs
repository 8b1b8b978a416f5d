/*
 * Moves files in both directions between the PC and a networked device through a text-command
 * protocol, showing progress on a form. The Start methods build a shared
 * CBridarixTVFileUpdateInfo, clone the file list and start one of two BackgroundWorkers. Each
 * worker's DoWork loops over the files and calls TransferFileToDevice_2002 or
 * TransferFileToPC_2002, which connect through mMain.mDevices and leave LclEthernetIO null when
 * they return. Progress reports hand that same object to the UI handlers, which turn its counters
 * into percents and log lines, and the completion handlers print totals and clear the list. The
 * drag-drop, multi-unit and NP variants run the same kind of per-file transfer synchronously on
 * the caller's thread, and CancelUpload flags the shared object and asks its worker to stop.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Windows.Forms.Design;
using System.Net.Sockets;
using System.IO;
using System.Collections;

namespace JalmeMex
{
    /// <summary>
    /// One instance keeps one device address and one batch state at a time. Each Start call
    /// replaces m_QuaveZaPort2002UpdateInfo and the UI references, so CancelUpload and the
    /// completion handlers act on whichever batch was set up last.
    /// </summary>
    class ClassPort2002FileTransfer
    {
        /// <summary>
        /// Owner form. Through mMain.mDevices it provides the connection object LclEthernetIO, the
        /// device version numbers, the transfer settings and the chmod and date helpers, and it
        /// pauses and resumes folder watching around downloads.
        /// </summary>
        private MainForm mMain;
        /// <summary>
        /// UI targets set by the Start methods. The drag-drop methods set the form, the label and
        /// the total bar to null, which is why several uses below test them for null first.
        /// </summary>
        private System.Windows.Forms.TextBox m_textBox_Update_All_Status;
        private ClassNewProgressBar m_ProgressBar_FormUpdateAll;
        private FormUpdateAll m_FormUpdateAll;
        /// <summary>
        /// Upload worker. Its DoWork calls TransferFileToDevice_2002 for each file, and its two
        /// handlers update the controls above on the thread that started it.
        /// </summary>
        private BackgroundWorker backgroundWorker_FileTransferToDevice;
        /// <summary>
        /// Download worker with the same wiring. Its DoWork calls TransferFileToPC_2002 for each
        /// file.
        /// </summary>
        private BackgroundWorker backgroundWorker_FileTransferToPC;
        /// <summary>
        /// Count printed by the upload completion handler. Upload loops add one after each file
        /// that was not cancelled, and TransferFileToDevice_2002 takes one off for a refused file,
        /// so a refused file nets zero.
        /// </summary>
        private int m_iFilesCopied;
        private Label m_label_UpdateAll_CheckingFile_Current;
        private ClassNewProgressBar m_totalProgressBar;
        private int m_iTotalFilesToCopy;
        /// <summary>
        /// Result of the latest multi-unit file transfer. TransferFileToDevice_2002_MultiUnit also
        /// sets it when cancellation is pending at the end of a file.
        /// </summary>
        private bool m_bCancelThisUpload;
        /// <summary>
        /// Batch state for the most recent Start call. The same object is passed to the worker as
        /// its argument, so DoWork, both progress handlers, CancelUpload and the completion
        /// handlers all read and write one instance.
        /// </summary>
        private CBridarixTVFileUpdateInfo m_QuaveZaPort2002UpdateInfo = null;

        /// <summary>
        /// Device address from the constructor. Every ConnectToBridarixTV call and the multi-unit
        /// date change use it.
        /// </summary>
        private string m_sChyTVIP = "";
        private string m_sCurrentDeviceProjectFolder = "";
        private string m_sPCFileFullPath = "";
        private string m_sDeviceFile = "";
        private string m_sDeviceProjectSubFolder = "";
        private string m_sProjectBaseFolderOnDevice = "";
        private ArrayList m_FilesToTransfer = new ArrayList();

        /// <summary>
        /// Only wires the two workers and stores the address; no connection is opened until a
        /// transfer runs. Main comes in by ref, but only its current reference is kept.
        /// </summary>
        public ClassPort2002FileTransfer(string sChyTVIP, ref MainForm Main)
        {
            try
            {
                mMain = Main;
                backgroundWorker_FileTransferToDevice = new BackgroundWorker();
                backgroundWorker_FileTransferToDevice.DoWork += new DoWorkEventHandler(backgroundWorker_FileTransferToDevice_DoWork);
                backgroundWorker_FileTransferToDevice.ProgressChanged += new ProgressChangedEventHandler(backgroundWorker_FileTransferToDevice_ProgressChanged);
                backgroundWorker_FileTransferToDevice.RunWorkerCompleted += new RunWorkerCompletedEventHandler(backgroundWorker_FileTransferToDevice_RunWorkerCompleted);
                // Both flags are required. ReportProgress throws when WorkerReportsProgress is
                // false, and CancelAsync throws when WorkerSupportsCancellation is false.
                backgroundWorker_FileTransferToDevice.WorkerReportsProgress = true;
                backgroundWorker_FileTransferToDevice.WorkerSupportsCancellation = true;

                backgroundWorker_FileTransferToPC = new BackgroundWorker();
                backgroundWorker_FileTransferToPC.DoWork += new DoWorkEventHandler(backgroundWorker_FileTransferToPC_DoWork);
                backgroundWorker_FileTransferToPC.ProgressChanged += new ProgressChangedEventHandler(backgroundWorker_FileTransferToPC_ProgressChanged);
                backgroundWorker_FileTransferToPC.RunWorkerCompleted += new RunWorkerCompletedEventHandler(backgroundWorker_FileTransferToPC_RunWorkerCompleted);
                backgroundWorker_FileTransferToPC.WorkerReportsProgress = true;
                backgroundWorker_FileTransferToPC.WorkerSupportsCancellation = true;
                m_sChyTVIP = sChyTVIP;
            }
            catch (Exception ex)
            {
                Utilities.CaptureException(ex, "ClassPort2002FileTransfer::ClassPort2002FileTransfer()");
                // Errors are logged and then shown on a new topmost form, so the message box
                // appears above the other windows.
                MessageBox.Show(new Form() { TopMost = true }, ex.Message, "ClassPort2002FileTransfer.cs  ClassPort2002FileTransfer() Error");
            }
        }

        /// <summary>
        /// Runs after the download DoWork ends, whether it finished, broke off on a cancel or
        /// caught its own error. e.Cancelled is true only when DoWork set e.Cancel, which it does
        /// when a file comes back cancelled. The count is read from the shared state, which DoWork
        /// updated through the same reference.
        /// </summary>
        private void backgroundWorker_FileTransferToPC_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            try
            {
                string s = "";

                if (e.Cancelled)
                {
                    s = String.Format("==== Cancelled! Files Copied: {0} ====" + System.Environment.NewLine, m_QuaveZaPort2002UpdateInfo.m_iFilesCopied);
                }
                else
                {
                    s = String.Format("==== Done! Files Copied: {0} ====" + System.Environment.NewLine, m_QuaveZaPort2002UpdateInfo.m_iFilesCopied);
                }

                // In both outcomes the per-file bar is reset to blank and 0, and the total bar is
                // filled to 100.
                m_ProgressBar_FormUpdateAll.OverlayString = " ";
                m_ProgressBar_FormUpdateAll.Value = 0;
                m_textBox_Update_All_Status.AppendText(s);
                m_totalProgressBar.Value = 100;
                if (m_FormUpdateAll != null)
                {
                    // Tells the form that the download batch is over. The call is skipped when the
                    // form reference is null, which is the case after a drag-drop run.
                    m_FormUpdateAll.UpdateToPCComplete();
                }
                // Clears the cloned list held by the state. The caller's own list is not affected,
                // because the Start method stored a clone.
                m_QuaveZaPort2002UpdateInfo.m_aFilesToTransfer.Clear();
                // Resumes the folder watching that DoWork paused before the first file. This is
                // the only resume call in this class, and it runs for cancelled batches as well as
                // finished ones.
                mMain.BeginFolderWatching();
            }
            catch (Exception ex)
            {
                Utilities.CaptureException(ex, "ClassPort2002FileTransfer::backgroundWorker_FileTransferToPC_RunWorkerCompleted()");
                MessageBox.Show(new Form() { TopMost = true }, ex.Message, "ClassPort2002FileTransfer.cs  backgroundWorker_FileTransferToPC_RunWorkerCompleted() Error");
            }
        }

        /// <summary>
        /// Handles every ReportProgress call on the download path, on the thread that started the
        /// worker. UserState is the shared state object, which the worker keeps changing, so each
        /// call shows the latest counters rather than a copy taken at report time.
        /// </summary>
        private void backgroundWorker_FileTransferToPC_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            try
            {
                if (e.UserState != null)
                {
                    CBridarixTVFileUpdateInfo QuaveZaPort2002UpdateInfo = (CBridarixTVFileUpdateInfo)e.UserState;
                    // The cancel notice is printed once. CancelUpload sets the flag, and this
                    // block clears it after appending the text.
                    if (QuaveZaPort2002UpdateInfo.m_bCancelThisUploadMessage)
                    {
                        if (m_textBox_Update_All_Status != null)
                        {
                            m_textBox_Update_All_Status.AppendText("CANCEL PENDING - PLEASE WAIT FOR BUFFER TO CLEAR." + System.Environment.NewLine);
                        }
                        QuaveZaPort2002UpdateInfo.m_bCancelThisUploadMessage = false;

                        // The cancel text goes on the per-file bar. In this download handler the
                        // next report below 100 replaces it with the file name, because m_sCancel
                        // is not checked here.
                        QuaveZaPort2002UpdateInfo.m_sCancel = "CANCELED - PLEASE WAIT";
                        m_ProgressBar_FormUpdateAll.OverlayString = QuaveZaPort2002UpdateInfo.m_sCancel;

                        QuaveZaPort2002UpdateInfo.m_bCancelThisUploadMessage = false;
                    }
                    // DoWork reports 0x64, which equals 100, after each finished file and once
                    // more at the end. The path is printed and then cleared, so the closing report
                    // does not print the last file a second time.
                    if (e.ProgressPercentage == 100)
                    {
                        if (QuaveZaPort2002UpdateInfo.m_sProgressBarPCFileFullPath.Length > 0)
                        {
                            if (m_textBox_Update_All_Status != null)
                            {
                                m_textBox_Update_All_Status.AppendText(QuaveZaPort2002UpdateInfo.m_sProgressBarPCFileFullPath + System.Environment.NewLine);
                            }
                            QuaveZaPort2002UpdateInfo.m_sProgressBarPCFileFullPath = "";
                        }
                    }
                    else
                    {
                        // Any other percent, such as the 0 that TransferFileToPC_2002 reports
                        // before each file, puts the current file name on the per-file bar.
                        m_ProgressBar_FormUpdateAll.OverlayString = QuaveZaPort2002UpdateInfo.m_sThisFileName;
                        m_ProgressBar_FormUpdateAll.Invalidate();
                    }
                    // Per-file percent comes from the shared byte counters. For example, 3,000,000
                    // of 12,000,000 bytes gives 0.25 × 100 = 25. The step is skipped while the
                    // file total is 0, and the result is capped at 100.
                    if (QuaveZaPort2002UpdateInfo.m_lTotalTransferSizeThisFile > 0)
                    {
                        int ProgressInt = (int)(((float)QuaveZaPort2002UpdateInfo.m_lCurrentBytesTransferredThisFile / (float)QuaveZaPort2002UpdateInfo.m_lTotalTransferSizeThisFile) * 100);
                        if (ProgressInt > 100)
                        {
                            ProgressInt = 100;
                        }
                        m_ProgressBar_FormUpdateAll.Value = ProgressInt;
                        m_ProgressBar_FormUpdateAll.Invalidate();
                    }
                    // Shows m_iCurrentFile, which DoWork increments before each transfer, so the
                    // first file shows as 1. The null check covers drag-drop runs, which clear the
                    // label reference.
                    if (m_label_UpdateAll_CheckingFile_Current != null)
                    {
                        m_label_UpdateAll_CheckingFile_Current.Text = QuaveZaPort2002UpdateInfo.m_iCurrentFile.ToString();
                    }
                    // Whole-batch percent uses the total that DoWork summed from the list entries.
                    // The overlay shows both counts with thousands separators, for example
                    // 1,234,567 of 9,000,000. The step is skipped when the total bar reference is
                    // null.
                    if ((QuaveZaPort2002UpdateInfo.m_lTotalTransferSize > 0) && (m_totalProgressBar != null))
                    {
                        int ProgressInt = (int)(((float)QuaveZaPort2002UpdateInfo.m_lCurrentBytesTransferred / (float)QuaveZaPort2002UpdateInfo.m_lTotalTransferSize) * 100);
                        if (ProgressInt > 100)
                        {
                            ProgressInt = 100;
                        }
                        m_totalProgressBar.Value = ProgressInt;
                        m_totalProgressBar.OverlayString = QuaveZaPort2002UpdateInfo.m_lCurrentBytesTransferred.ToString("N0") + " of " + QuaveZaPort2002UpdateInfo.m_lTotalTransferSize.ToString("N0");
                        m_totalProgressBar.Invalidate();
                    }
                }
            }
            catch (Exception ex)
            {
                // Errors in this handler are only logged; no message box is shown.
                Utilities.CaptureException(ex, "ClassPort2002FileTransfer::backgroundWorker_FileTransferToPC_ProgressChanged()");
            }
        }

        /// <summary>
        /// Downloads each listed file in order on the worker thread. It first sums the entry sizes
        /// for the total bar. For each file it then checks for cancellation, calls
        /// TransferFileToPC_2002, stamps the PC file with the entry's date and reports 100. A true
        /// return from the transfer ends the batch as cancelled.
        /// </summary>
        private void backgroundWorker_FileTransferToPC_DoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                CBridarixTVFileUpdateInfo QuaveZaPort2002UpdateInfo = null;
                // StartBatchFilesTransferPort2002ToPC passes its state object here, and that
                // object's m_backgroundWorker_TransferFiles is this worker. The loop reads
                // cancellation and sends its reports through that reference.
                if (e.Argument != null)
                {
                    QuaveZaPort2002UpdateInfo = (CBridarixTVFileUpdateInfo)e.Argument;
                }
                else
                {
                    QuaveZaPort2002UpdateInfo = new CBridarixTVFileUpdateInfo();
                }
                // The counters restart here, so the bars begin at zero whatever values the object
                // held before.
                QuaveZaPort2002UpdateInfo.m_iCurrentFile = 0;
                QuaveZaPort2002UpdateInfo.m_iFilesCopied = 0;
                QuaveZaPort2002UpdateInfo.m_lTotalTransferSize = 0;
                QuaveZaPort2002UpdateInfo.m_lCurrentBytesTransferred = 0;

                // Folder watching is paused on the worker thread before any file is written. The
                // completion handler resumes it.
                mMain.PauseFolderWatching();
                // The total uses the sizes stored in the list entries, not sizes asked from the
                // device. For example, entries of 10,000,000 and 5,000,000 bytes give a total of
                // 15,000,000.
                foreach (ClassFileToTransfer csedFile in QuaveZaPort2002UpdateInfo.m_aFilesToTransfer)
                {
                    QuaveZaPort2002UpdateInfo.m_lTotalTransferSize += csedFile.FileSize;
                }

                foreach (ClassFileToTransfer csedFileTransferTo in QuaveZaPort2002UpdateInfo.m_aFilesToTransfer)
                {
                    QuaveZaPort2002UpdateInfo.m_sThisFileName = Path.GetFileName(csedFileTransferTo.PCFileFullPath);
                    // Cancellation is checked before each file starts. A cancel that arrives
                    // between files therefore stops the batch without opening another download.
                    if (QuaveZaPort2002UpdateInfo.m_backgroundWorker_TransferFiles.CancellationPending)
                    {
                        break;
                    }
                    QuaveZaPort2002UpdateInfo.m_sPCFileFullPath = csedFileTransferTo.PCFileFullPath;
                    QuaveZaPort2002UpdateInfo.m_sDeviceProjectSubFolder = csedFileTransferTo.DeviceProjectSubFolder;
                    QuaveZaPort2002UpdateInfo.m_sDeviceFile = csedFileTransferTo.DeviceFile;
                    // The index is incremented before the transfer, so the label shows 1 for the
                    // first file.
                    QuaveZaPort2002UpdateInfo.m_iCurrentFile++;
                    // A true return means cancellation was pending inside the transfer. An
                    // exception rethrown by the transfer skips the rest of this loop and lands in
                    // this method's catch.
                    QuaveZaPort2002UpdateInfo.m_bCancelThisUpload = TransferFileToPC_2002(csedFileTransferTo, ref QuaveZaPort2002UpdateInfo);
                    // For a cancelled file the form is asked to delete the partial file, the path
                    // is cleared, and e.Cancel is set so that the completion handler reports
                    // Cancelled. The loop then stops.
                    if (QuaveZaPort2002UpdateInfo.m_bCancelThisUpload)
                    {
                        if (m_FormUpdateAll != null)
                        {
                            string sQuaveZaFilePath = m_FormUpdateAll.GetChyTVFilePath(m_sPCFileFullPath, QuaveZaPort2002UpdateInfo.m_sThisFileName);
                            m_FormUpdateAll.DeletePartialFile(sQuaveZaFilePath, QuaveZaPort2002UpdateInfo.m_sThisFileName);
                        }
                        QuaveZaPort2002UpdateInfo.m_sPCFileFullPath = "";
                        e.Cancel = true;
                        break;
                    }
                    // The PC copy gets the entry's DT as its write, creation and access time. If
                    // that throws, the error propagates and ends the batch here.
                    ChangePCFileDate(csedFileTransferTo);
                    QuaveZaPort2002UpdateInfo.m_iFilesCopied++;
                    // The finished path is stored for the 100 report, and the handler prints and
                    // clears it.
                    QuaveZaPort2002UpdateInfo.m_sProgressBarPCFileFullPath = csedFileTransferTo.PCFileFullPath;
                    QuaveZaPort2002UpdateInfo.m_backgroundWorker_TransferFiles.ReportProgress(0x64, QuaveZaPort2002UpdateInfo);
                }
                if (QuaveZaPort2002UpdateInfo.m_bCancelThisUpload && File.Exists(QuaveZaPort2002UpdateInfo.m_sPCFileFullPath))
                {
                    File.Delete(QuaveZaPort2002UpdateInfo.m_sPCFileFullPath);
                }
                // The closing 100 report refreshes both bars after the loop, whether the loop ran
                // to the end or broke off.
                QuaveZaPort2002UpdateInfo.m_backgroundWorker_TransferFiles.ReportProgress(0x64, QuaveZaPort2002UpdateInfo);
            }
            catch (Exception ex)
            {
                Utilities.CaptureException(ex, "ClassPort2002FileTransfer::backgroundWorker_FileTransferToPC_DoWork()");
                MessageBox.Show(new Form() { TopMost = true }, ex.Message, "ClassPort2002FileTransfer.cs  backgroundWorker_FileTransferToPC_DoWork() Error");
            }
            GC.Collect(1);
        }

        /// <summary>
        /// Uploads the listed files in order on the worker thread. It opens the project folder's
        /// permissions, sums the sizes, and then calls TransferFileToDevice_2002 for each file.
        /// Unless the file was refused or the device version is in the list below, it then sets the
        /// device file's date. Each file ends with a 100 report, which the handler turns into a log
        /// line.
        /// </summary>
        private void backgroundWorker_FileTransferToDevice_DoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                CBridarixTVFileUpdateInfo QuaveZaPort2002UpdateInfo = null;                
                if (e.Argument != null)
                {
                    QuaveZaPort2002UpdateInfo = (CBridarixTVFileUpdateInfo)e.Argument;
                    QuaveZaPort2002UpdateInfo.m_iCurrentFile = 0;
                    QuaveZaPort2002UpdateInfo.m_iFilesCopied = 0;
                    QuaveZaPort2002UpdateInfo.m_lTotalTransferSize = 0;
                    QuaveZaPort2002UpdateInfo.m_lCurrentBytesTransferred = 0;
                    // Runs once per batch before the first file. It uses m_sDeviceProjectPath,
                    // which the Start method built from the base folder and the project folder.
                    mMain.mDevices.chmod777(QuaveZaPort2002UpdateInfo.m_sDeviceProjectPath, "backgroundWorker_FileTransferToDevice_DoWork");
                    foreach (ClassFileToTransfer csedFile in QuaveZaPort2002UpdateInfo.m_aFilesToTransfer)
                    {
                        QuaveZaPort2002UpdateInfo.m_lTotalTransferSize += csedFile.FileSize;
                    }

                    foreach (ClassFileToTransfer csedFileTransferTo in QuaveZaPort2002UpdateInfo.m_aFilesToTransfer)
                    {
                        // These fields describe the current file for the progress handler.
                        // m_sPCFileFullPath is printed on the 100 report and then cleared by the
                        // handler.
                        QuaveZaPort2002UpdateInfo.m_sPCFileFullPath = csedFileTransferTo.PCFileFullPath;
                        QuaveZaPort2002UpdateInfo.m_sDeviceProjectSubFolder = csedFileTransferTo.DeviceProjectSubFolder;
                        QuaveZaPort2002UpdateInfo.m_sDeviceFile = csedFileTransferTo.DeviceFile;
                        QuaveZaPort2002UpdateInfo.m_sThisFileName = csedFileTransferTo.DeviceFile;
                        // TransferFileToDevice_2002 sets m_bFileCannotTransfer for a refused file,
                        // and on this path only the upload progress handler clears it, on its own
                        // thread. If the flag is still set, the worker waits one second so the
                        // handler can print the error and clear it before the next file is tried.
                        if (QuaveZaPort2002UpdateInfo.m_bFileCannotTransfer)
                        {
                            System.Threading.Thread.Sleep(1000);
                        }
                        QuaveZaPort2002UpdateInfo.m_iCurrentFile++;
                        // A true return means the user cancelled or the unit could not be reached.
                        // A refused file returns false and leaves the flag set.
                        QuaveZaPort2002UpdateInfo.m_bCancelThisUpload = TransferFileToDevice_2002(csedFileTransferTo, ref QuaveZaPort2002UpdateInfo);
                        if (QuaveZaPort2002UpdateInfo.m_bCancelThisUpload)
                        {
                            string fileName = Path.GetFileName(csedFileTransferTo.PCFileFullPath);
                            string sQuaveZaFilePath = m_FormUpdateAll.GetChyTVFilePath(csedFileTransferTo.PCFileFullPath, fileName);
                            if (m_FormUpdateAll != null)
                            {
                                m_FormUpdateAll.DeletePartialFile(sQuaveZaFilePath, fileName);
                            }
                            QuaveZaPort2002UpdateInfo.m_sPCFileFullPath = "";
                            e.Cancel = true;
                            break;
                        }
                        // The date change is skipped for a refused file and for the MajorVer
                        // values listed here.
                        if ((QuaveZaPort2002UpdateInfo.m_bFileCannotTransfer == false) && (mMain.mDevices.MajorVer != Utilities.HD250BB) &&
                            (mMain.mDevices.MajorVer != Utilities.HD250ALERT) && (mMain.mDevices.MajorVer != Utilities.HD300) &&
                            (mMain.mDevices.MajorVer != Utilities.HD300ALERT) && (mMain.mDevices.MajorVer != Utilities.HD308))
                        {
                            ChangeDeviceFileDate(csedFileTransferTo);
                        }
                        
                        // Counted after every file that was not cancelled. For a refused file,
                        // TransferFileToDevice_2002 has already taken one off, so the net change
                        // is zero.
                        m_iFilesCopied++;
                        // 0x64 is 100, which the handler treats as the end of a file: it prints
                        // the PC path and clears it.
                        backgroundWorker_FileTransferToDevice.ReportProgress(0x64, QuaveZaPort2002UpdateInfo);
                    }
                }
                else
                {
                    Utilities.CaptureException(
                        new Exception("e.Argument for QuaveZaPort2002UpdateInfo is null"),
                        "ClassPort2002FileTransfer::backgroundWorker_FileTransferToDevice_DoWork()");
                }

            }
            catch (Exception ex)
            {
                Utilities.CaptureException(ex, "ClassPort2002FileTransfer::backgroundWorker_FileTransferToDevice_DoWork()");
                // A failed upload ends the batch as cancelled, not as done.
                e.Cancel = true;
            }
            GC.Collect(1);
        }

        /// <summary>
        /// This uploads one file in chunks, opening a fresh connection for each chunk. It returns
        /// true only when the user cancelled or the unit could not be reached.
        /// </summary>
        public bool TransferFileToDevice_2002(ClassFileToTransfer FileTo_Transfer, ref CBridarixTVFileUpdateInfo QuaveZaPort2002UpdateInfo)
        {
            bool bCanceled = false;
            FileStream m_fstream = null;
            DateTime time;
            byte[] data = null;
            try
            {
                if (QuaveZaPort2002UpdateInfo.m_backgroundWorker_TransferFiles != null)
                {
                    // A 0 report before the file lets the handler put the file name on the
                    // per-file bar.
                    QuaveZaPort2002UpdateInfo.m_backgroundWorker_TransferFiles.ReportProgress(0x0, QuaveZaPort2002UpdateInfo);
                }
                FileInfo fi_PC_File = new FileInfo(FileTo_Transfer.PCFileFullPath);

                time = File.GetLastWriteTime(FileTo_Transfer.PCFileFullPath);
                // Milliseconds are dropped. The commands carry the time to the second, split into
                // hour, minute, second, month, day and year fields.
                DateTime ModifiedTime = new DateTime(time.Year, time.Month, time.Day, time.Hour, time.Minute, time.Second, 0);

                bool m_bD1DA = false;
                // FileTransferSize is both the chunk length and the size above which the file
                // opens with the D1 command.
                int m_iMaxBufferSizeToTransfer = mMain.mDevices.Settings.FileTransferSize;
                // Holds the configured size before the reductions below. It becomes the last field
                // of the D1 command.
                int iEthernetTimeoutSeconds = m_iMaxBufferSizeToTransfer;
                QuaveZaPort2002UpdateInfo.m_lCurrentBytesTransferredThisFile = 0;
                string sError = "";
                // The check also sets m_bD1DA. It is true when the file is longer than one chunk,
                // and also on MajorVer 9 with type 782 or 100.
                if (CanFileBeTransferredToDevice(fi_PC_File, ref m_bD1DA, m_iMaxBufferSizeToTransfer, ref sError) == false)
                {
                    // A refused file's bytes still count as transferred, so the total bar moves
                    // past it. The method then returns false, meaning not cancelled, and the batch
                    // continues.
                    QuaveZaPort2002UpdateInfo.m_lCurrentBytesTransferred += fi_PC_File.Length;
                    QuaveZaPort2002UpdateInfo.m_lCurrentBytesTransferredThisFile += fi_PC_File.Length;
                    m_iFilesCopied--;
                    QuaveZaPort2002UpdateInfo.m_bFileCannotTransfer = true;
                    QuaveZaPort2002UpdateInfo.m_sFileError = sError;
                    if (QuaveZaPort2002UpdateInfo.m_backgroundWorker_TransferFiles != null)
                    {
                        QuaveZaPort2002UpdateInfo.m_backgroundWorker_TransferFiles.ReportProgress(2, QuaveZaPort2002UpdateInfo);
                    }
                    return false;
                }

                string sCommand;
                // Device-side path for the file, built by mDevices from the PC path and the
                // entry's device file name.
                string sCurrentDeviceFile = mMain.mDevices.GetBridarixTVFilePath(FileTo_Transfer.PCFileFullPath, FileTo_Transfer.DeviceFile);

                long lTransferSize = m_iMaxBufferSizeToTransfer;
                long lBytesRemaining = fi_PC_File.Length;
                QuaveZaPort2002UpdateInfo.m_lTotalTransferSizeThisFile = fi_PC_File.Length;
                QuaveZaPort2002UpdateInfo.m_lCurrentBytesTransferredThisFile = 0;
                if (QuaveZaPort2002UpdateInfo.m_backgroundWorker_TransferFiles != null)
                {
                    QuaveZaPort2002UpdateInfo.m_backgroundWorker_TransferFiles.ReportProgress(2, QuaveZaPort2002UpdateInfo);
                }
                m_fstream = File.OpenRead(FileTo_Transfer.PCFileFullPath);

                // The read buffer is sized to the file, capped at 536870911 bytes. Each read fills
                // only one chunk's worth from the start of the buffer.
                int iBufferSize = 536870911;
                if (m_fstream.Length < iBufferSize)
                {
                    iBufferSize = (int)m_fstream.Length;
                }
                data = new byte[iBufferSize];
                long lBytesTransferred = 0;

                // A file shorter than the chunk size goes as a single chunk of its own length. On
                // MajorVer 9 the chunk length is then set to 25,000,000 regardless of the file.
                if (iBufferSize < m_iMaxBufferSizeToTransfer)
                {
                    m_iMaxBufferSizeToTransfer = iBufferSize;
                }
                if (mMain.mDevices.MajorVer == 9)
                    m_iMaxBufferSizeToTransfer = 25000000;
                bool bReceiveProgress = false;
                bool bReceiveProgressWithChmod = false;
                bool bReceiveStatus = false;
                int iBytesToSend = m_iMaxBufferSizeToTransfer;
                // Example with FileTransferSize 10,000,000 and a 25,000,000-byte file: m_bD1DA is
                // true. The first chunk is 10,000,000 bytes with D1, the second is 10,000,000 with
                // DA, and the third shrinks to the 5,000,000 bytes left, also with DA.
                if (lBytesRemaining <= iBytesToSend)
                {
                    lTransferSize = lBytesRemaining;
                }
                else
                {
                    lTransferSize = iBytesToSend;
                }
                if (lTransferSize > m_iMaxBufferSizeToTransfer)
                {
                    lTransferSize = m_iMaxBufferSizeToTransfer;
                }
                bool bCanceledByUser = false;
                // Each pass connects, sends the command, waits for a reply of 1, sends the chunk,
                // reads status when required and then disconnects. A user cancel ends the loop
                // only after the current chunk.
                while ((lBytesRemaining > 0) && (bCanceledByUser == false))
                {
                    // Only the last chunk is shorter than the others.
                    if (lBytesRemaining < lTransferSize)
                    {
                        lTransferSize = lBytesRemaining;
                    }
                    bReceiveProgressWithChmod = false;
                    bReceiveProgress = false;
                    bReceiveStatus = false;
                    // Despite its name, lBytesTransferred counts accepted chunks, not bytes, so it
                    // is 0 only on the first pass. That pass uses D1 for a long file or DD for a
                    // short one, and every later pass uses DA.
                    if (lBytesTransferred == 0)
                    {
                        if (m_bD1DA)
                        {
                            // The fields are the chunk length, the device path in brackets, then
                            // the modification hour, minute, second, month, day and year, and for
                            // D1 only the configured size. Each field ends with a backslash, and a
                            // doubled backslash closes the command.
                            sCommand = string.Format("\\D1\\{0}\\[{1}]\\{2}\\{3}\\{4}\\{5}\\{6}\\{7}\\{8}\\\\",
                                new object[] { lTransferSize, sCurrentDeviceFile, 
                                                ModifiedTime.Hour, ModifiedTime.Minute, ModifiedTime.Second, 
                                                ModifiedTime.Month, ModifiedTime.Day, ModifiedTime.Year, 
                                                iEthernetTimeoutSeconds});
                            // After the first D1 chunk, status is read only for MajorVer values
                            // outside this list. A DD first chunk is followed by no status read.
                            if ((mMain.mDevices.MajorVer != Utilities.HD250) &&
                                (mMain.mDevices.MajorVer != Utilities.HD151) &&
                                (mMain.mDevices.MajorVer != Utilities.HD200) &&
                                (mMain.mDevices.MajorVer != Utilities.HD250BB) &&
                                (mMain.mDevices.MajorVer != Utilities.HD251) &&
                                (mMain.mDevices.MajorVer != Utilities.HD250ALERT) &&
                                (mMain.mDevices.MajorVer != Utilities.HD300) &&
                                (mMain.mDevices.MajorVer != Utilities.HD300ALERT) &&
                                (mMain.mDevices.MajorVer != Utilities.HD257BB)&&
                                (mMain.mDevices.MajorVer != Utilities.HD258BB)&&
                                (mMain.mDevices.MajorVer != Utilities.HD308))
                                bReceiveProgressWithChmod = true;
                        }
                        else
                        {
                            sCommand = string.Format("\\DD\\{0}\\[{1}]\\{2}\\{3}\\{4}\\{5}\\{6}\\{7}\\\\",
                                                    new object[] { lTransferSize, sCurrentDeviceFile, 
                                ModifiedTime.Hour, ModifiedTime.Minute, ModifiedTime.Second, 
                                ModifiedTime.Month, ModifiedTime.Day, ModifiedTime.Year });
                        }
                    }
                    else
                    {
                        sCommand = string.Format("\\DA\\{0}\\[{1}]\\{2}\\{3}\\{4}\\{5}\\{6}\\{7}\\\\",
                                                new object[] { lTransferSize, 
                                            sCurrentDeviceFile, ModifiedTime.Hour, ModifiedTime.Minute, ModifiedTime.Second, 
                                            ModifiedTime.Month, ModifiedTime.Day, ModifiedTime.Year });
                        // Every DA chunk is followed by status reads.
                        bReceiveProgress = true;
                    }
                  
                    // A failed connect ends the file as cancelled, and the DoWork caller treats
                    // that the same as a user cancel.
                    if (!mMain.mDevices.ConnectToBridarixTV(m_sChyTVIP))
                    {
                        bCanceled = true;
                        break;
                    }
                    mMain.mDevices.LclEthernetIO.SendText(sCommand);
                    // Only a reply of 1 lets the chunk be read from disk and sent. Any other reply
                    // closes the connection, and the loop sends the same command again, because
                    // neither the remaining count nor the chunk count has changed.
                    int iReadBytes = mMain.mDevices.LclEthernetIO.GetNumberofByteToReadFromChyTV();
                    if (iReadBytes == 1)
                    {
                        // Read can return fewer bytes than requested, so lBytesRemaining drops by
                        // the number actually read.
                        int iBytes = m_fstream.Read(data, 0, (int)lTransferSize);
                        lBytesRemaining -= iBytes;
                        if (iBytes < iBytesToSend)
                        {
                            iBytesToSend = iBytes;
                        }
                        // With a full read, iBytes equals iBytesToSend, and the chunk is sent in a
                        // single call.
                        while (iBytes > 0)
                        {
                            mMain.mDevices.LclEthernetIO.SendBytes_WithProgress(data, iBytesToSend, ref QuaveZaPort2002UpdateInfo);
                            iBytes -= iBytesToSend;
                        }
                        
                        if (bReceiveProgress || bReceiveProgressWithChmod)
                        {
                            int m_iStatusValue = 0;
                            // Status values are read until one is 5000 or more, or until one is 0
                            // or less; either ends the wait for this chunk. Each read uses the
                            // EthernetTimeoutSeconds setting.
                            while ((m_iStatusValue < 5000) && (m_bD1DA || bReceiveProgress))
                            {
                                m_iStatusValue = mMain.mDevices.LclEthernetIO.GetStatusFromChyTV(
                                    mMain.mDevices.Settings.EthernetTimeoutSeconds);
                                if (m_iStatusValue <= 0)
                                {
                                    break;
                                }
                            }
                        }
                        else if (bReceiveStatus)
                        {
                            int m_iStatusValue = mMain.mDevices.LclEthernetIO.GetStatusFromChyTV(
                                    mMain.mDevices.Settings.EthernetTimeoutSeconds);
                            if (m_iStatusValue <= 0)
                            {
                                break;
                            }
                        }
                        // Cancellation is checked only after the chunk has been sent and its
                        // status read, so a cancel waits for the current chunk to finish.
                        if ((QuaveZaPort2002UpdateInfo.m_backgroundWorker_TransferFiles != null) && QuaveZaPort2002UpdateInfo.m_backgroundWorker_TransferFiles.CancellationPending)
                        {
                            bCanceled = true;
                            bCanceledByUser = true;
                        }
                        lBytesTransferred += 1;
                        if (QuaveZaPort2002UpdateInfo.m_backgroundWorker_TransferFiles != null)
                        {
                            // The chunk count is passed as the percent: 1 after the first chunk, 2
                            // after the second, and so on.
                            QuaveZaPort2002UpdateInfo.m_backgroundWorker_TransferFiles.ReportProgress((int)lBytesTransferred, QuaveZaPort2002UpdateInfo);
                        }

                        if (mMain.mDevices.LclEthernetIO != null)
                        {
                            // The connection is closed and its reference cleared after every
                            // chunk. The next pass, and ChangeDeviceFileDate afterwards, therefore
                            // find LclEthernetIO null.
                            mMain.mDevices.LclEthernetIO.DisConnect();
                        }
                        mMain.mDevices.LclEthernetIO = null;
                    }
                    else
                    {
                        if (mMain.mDevices.LclEthernetIO != null)
                        {
                            mMain.mDevices.LclEthernetIO.DisConnect();
                        }
                        mMain.mDevices.LclEthernetIO = null;
                    }
                }
                m_fstream.Close();
                m_fstream = null;
                data = null;
                if (QuaveZaPort2002UpdateInfo.m_backgroundWorker_TransferFiles != null)
                {
                    // This 100 report after the loop is the one that makes the handler print the
                    // file's path.
                    QuaveZaPort2002UpdateInfo.m_backgroundWorker_TransferFiles.ReportProgress(100, QuaveZaPort2002UpdateInfo);
                }
                // A cancel that arrived during the last chunk is caught here and returned as
                // cancelled.
                if ((QuaveZaPort2002UpdateInfo.m_backgroundWorker_TransferFiles != null) && QuaveZaPort2002UpdateInfo.m_backgroundWorker_TransferFiles.CancellationPending)
                {
                    QuaveZaPort2002UpdateInfo.m_bCancelThisUpload = true;
                    bCanceled = true;
                    if (mMain.mDevices.LclEthernetIO != null)
                    {
                        mMain.mDevices.LclEthernetIO.DisConnect();
                        mMain.mDevices.LclEthernetIO = null;
                    }
                }
            }
            catch (Exception ex)
            {
                Utilities.CaptureException(ex, "ClassPort2002FileTransfer::TransferFileToDevice_2002()");
                if (mMain.mDevices.LclEthernetIO != null)
                {
                    mMain.mDevices.LclEthernetIO.DisConnect();
                    mMain.mDevices.LclEthernetIO = null;
                }
                if (m_fstream != null)
                {
                    m_fstream.Close();
                    m_fstream = null;
                }
                data = null;
                GC.Collect(1);
                // The exception is rethrown after cleanup. The DoWork caller logs it and marks the
                // batch cancelled.
                throw ex;
            }
            finally
            {
                // The finally block leaves LclEthernetIO null on every exit, including the early
                // return for a refused file.
                if (mMain.mDevices.LclEthernetIO != null)
                {
                    mMain.mDevices.LclEthernetIO.DisConnect();
                    mMain.mDevices.LclEthernetIO = null;
                }
            }
            GC.Collect(1);
            return bCanceled;
        }

        /// <summary>
        /// Decides from file size and device version whether the file may be uploaded, and whether
        /// the first command must be D1. Files over 1,400,000,000 bytes need a minimum minor
        /// version for majors 4 to 8, and major 4 also refuses anything over 2,100,000,000. It
        /// returns false with sError filled for a refused file, and false if anything throws.
        /// </summary>
        private bool CanFileBeTransferredToDevice(FileInfo fi_PC_File, ref bool m_bD1DA,
            int iMaxBufferSizeToTransfer, ref string sError)
        {
            bool bCanBx300Transfer = true;
            
            try
            {
                int MajorVer = mMain.mDevices.MajorVer;
                int MinorVer = mMain.mDevices.MinorVer;
                int iType = mMain.mDevices.Type;

                long lLength = fi_PC_File.Length;
                m_bD1DA = false;
                string sFileName = Path.GetFileName(fi_PC_File.Name);

                // Any file longer than one chunk needs D1; for example, 25,000,000 bytes against a
                // 10,000,000 chunk size.
                if (lLength > iMaxBufferSizeToTransfer)
                {
                    m_bD1DA = true;
                }
                // Example: a 1,500,000,000-byte file on MajorVer 4 with MinorVer 900 is refused.
                // With MinorVer 990 it passes, but a 2,200,000,000-byte file on that version is
                // refused. Majors 9 and above have no branch here and pass.
                if (lLength > 1400000000)
                {
                    if (MajorVer == 4)
                    {
                        if (MinorVer < 983)
                        {
                            sError = "File: " + sFileName + " IS LARGER THAN 1.4 GIGS - " +
                                 "MUST HAVE DEVICE APP VERSION  4.983 OR BETTER TO LOAD IT.";
                            Utilities.CaptureException(new Exception(sError), "ClassPort2002FileTransfer::CanFileCanBeTransferredToDevice()");
                            bCanBx300Transfer = false;
                        }
                        else if (lLength > 2100000000)
                        {
                            sError = "File: " + sFileName + " -- IS LARGER THAN 2.1 GIGS - " +
                                "FILE CANNOT BE SAVED TO THIS DEVICE.";
                            Utilities.CaptureException(new Exception(sError), "ClassPort2002FileTransfer::CanFileCanBeTransferredToDevice()");
                            bCanBx300Transfer = false;
                        }
                    }
                    else if (MajorVer == 5)
                    {
                        if (MinorVer < 27)
                        {
                            sError = "File: " + sFileName + " IS LARGER THAN 1.4 GIGS - " +
                                "MUST HAVE DEVICE APP VERSION  5.27 OR BETTER TO LOAD IT.";
                            Utilities.CaptureException(new Exception(sError), "ClassPort2002FileTransfer::CanFileCanBeTransferredToDevice()");
                            bCanBx300Transfer = false;
                        }
                    }
                    else if (MajorVer == 6)
                    {
                        if (MinorVer < 18)
                        {
                            sError = "File: " + sFileName + " IS LARGER THAN 1.4 GIGS - " +
                                "MUST HAVE DEVICE APP VERSION  6.18 OR BETTER TO LOAD IT.";
                            Utilities.CaptureException(new Exception(sError), "ClassPort2002FileTransfer::CanFileCanBeTransferredToDevice()");
                            bCanBx300Transfer = false;
                        }
                    }
                    else if (MajorVer == 7)
                    {
                        if (MinorVer < 10)
                        {
                            sError = "File: " + sFileName + " IS LARGER THAN 1.4 GIGS - " +
                                "MUST HAVE DEVICE APP VERSION  7.10 OR BETTER TO LOAD IT.";
                            Utilities.CaptureException(new Exception(sError), "ClassPort2002FileTransfer::CanFileCanBeTransferredToDevice()");
                            bCanBx300Transfer = false;
                        }
                    }
                    else if (MajorVer == 8)
                    {
                        if (MinorVer < 16)
                        {
                            sError = "File: " + sFileName + " IS LARGER THAN 1.4 GIGS - " +
                                "MUST HAVE DEVICE APP VERSION  8.16 TO LOAD IT.";
                            Utilities.CaptureException(new Exception(sError), "ClassPort2002FileTransfer::CanFileCanBeTransferredToDevice()");
                            bCanBx300Transfer = false;
                        }
                    }
                    else if (MajorVer < 4)
                    {
                        sError = "File: " + sFileName + " IS LARGER THAN 1.4 GIGS - " +
                            "UPLOAD FEATURE FOR THIS SIZE FILE IS NOT AVAILABLE ON DEVICES.";
                        Utilities.CaptureException(new Exception(sError), "ClassPort2002FileTransfer::CanFileCanBeTransferredToDevice()");
                        bCanBx300Transfer = false;
                    }
                }
                // MajorVer 9 with type 782 or 100 uses D1 even for a file that fits in one chunk.
                if (MajorVer == 9)
                    if (iType == 782 || MajorVer == 9 && iType == 100)
                        m_bD1DA = true;
            }
            catch (Exception ex)
            {
                // Any error while reading the versions or the size refuses the file.
                Utilities.CaptureException(ex, "ClassPort2002FileTransfer::CanFileCanBeTransferredToDevice()");
                bCanBx300Transfer = false;
            }
            return bCanBx300Transfer;
        }

        /// <summary>
        /// Upload counterpart of the download handler, also run on the thread that started the
        /// worker. Besides the cancel notice and the bars, it prints the refusal text once for each
        /// refused file and clears the flag that DoWork waits on.
        /// </summary>
        private void backgroundWorker_FileTransferToDevice_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            try
            {
                if (e.UserState != null)
                {
                    CBridarixTVFileUpdateInfo QuaveZaPort2002UpdateInfo = (CBridarixTVFileUpdateInfo)e.UserState;
                    if (QuaveZaPort2002UpdateInfo.m_bCancelThisUploadMessage)
                    {
                        if (m_textBox_Update_All_Status != null)
                        {
                            m_textBox_Update_All_Status.AppendText("CANCEL PENDING - PLEASE WAIT FOR BUFFER TO CLEAR." + System.Environment.NewLine);
                        }
                        QuaveZaPort2002UpdateInfo.m_bCancelThisUploadMessage = false;

                        QuaveZaPort2002UpdateInfo.m_sCancel = "CANCELED - PLEASE WAIT";
                        m_ProgressBar_FormUpdateAll.OverlayString = QuaveZaPort2002UpdateInfo.m_sCancel;

                        QuaveZaPort2002UpdateInfo.m_bCancelThisUploadMessage = false;
                    }

                    // DoWork's one-second wait checks this flag, so clearing it here is what lets
                    // the next file go ahead with its normal date handling.
                    if (QuaveZaPort2002UpdateInfo.m_bFileCannotTransfer)
                    {
                        if (m_textBox_Update_All_Status != null)
                        {
                            m_textBox_Update_All_Status.AppendText(QuaveZaPort2002UpdateInfo.m_sFileError + System.Environment.NewLine);
                        }
                        QuaveZaPort2002UpdateInfo.m_bFileCannotTransfer = false;
                        QuaveZaPort2002UpdateInfo.m_sFileError = "";
                    }
                    // After a 100 report, the current PC path is printed once and then cleared.
                    if (e.ProgressPercentage == 100)
                    {
                        if (QuaveZaPort2002UpdateInfo.m_sPCFileFullPath.Length > 0)
                        {
                            if (m_textBox_Update_All_Status != null)
                            {
                                m_textBox_Update_All_Status.AppendText(QuaveZaPort2002UpdateInfo.m_sPCFileFullPath + System.Environment.NewLine);
                            }
                            QuaveZaPort2002UpdateInfo.m_sPCFileFullPath = "";
                        }
                    }
                    else
                    {
                        // For reports below 100, a pending cancel keeps its text on the bar
                        // instead of the file name. The completion handler resets m_sCancel after
                        // a cancelled run.
                        if (QuaveZaPort2002UpdateInfo.m_sCancel.Length > 0)
                        {
                            m_ProgressBar_FormUpdateAll.OverlayString = QuaveZaPort2002UpdateInfo.m_sCancel;
                        }
                        else
                        {
                            m_ProgressBar_FormUpdateAll.OverlayString = QuaveZaPort2002UpdateInfo.m_sThisFileName;
                        }
                        m_ProgressBar_FormUpdateAll.Invalidate();
                    }

                    // Same per-file percent as in the download handler. For example, 2,500,000 of
                    // 10,000,000 bytes gives 25, capped at 100.
                    if (QuaveZaPort2002UpdateInfo.m_lTotalTransferSizeThisFile > 0)
                    {
                        int ProgressInt = (int)(((float)QuaveZaPort2002UpdateInfo.m_lCurrentBytesTransferredThisFile /
                            (float)QuaveZaPort2002UpdateInfo.m_lTotalTransferSizeThisFile) * 100);
                        if (ProgressInt > 100)
                        {
                            ProgressInt = 100;
                        }
                        m_ProgressBar_FormUpdateAll.Value = ProgressInt;
                    }
                    // Shows the current file's 1-based index.
                    m_label_UpdateAll_CheckingFile_Current.Text = QuaveZaPort2002UpdateInfo.m_iCurrentFile.ToString();

                    // Whole-batch percent and byte overlay, skipped when there is no total or no
                    // total bar.
                    if ((QuaveZaPort2002UpdateInfo.m_lTotalTransferSize > 0) && (m_totalProgressBar != null))
                    {
                        int ProgressInt = (int)(((float)QuaveZaPort2002UpdateInfo.m_lCurrentBytesTransferred / (float)QuaveZaPort2002UpdateInfo.m_lTotalTransferSize) * 100);
                        if (ProgressInt > 100)
                        {
                            ProgressInt = 100;
                        }
                        m_totalProgressBar.Value = ProgressInt;
                        m_totalProgressBar.OverlayString = QuaveZaPort2002UpdateInfo.m_lCurrentBytesTransferred.ToString("N0") + " of " +
                            QuaveZaPort2002UpdateInfo.m_lTotalTransferSize.ToString("N0");
                        m_totalProgressBar.Invalidate();
                    }                  
                }
            }
            catch (Exception ex)
            {
                Utilities.CaptureException(ex, "ClassPort2002FileTransfer::backgroundWorker_FileTransferToDevice_ProgressChanged()");
            }
        }

        /// <summary>
        /// Prints Cancelled or Done with m_iFilesCopied, resets the bars, notifies the form and
        /// clears the cloned list. e.Cancelled comes from the e.Cancel that DoWork sets for a
        /// cancelled file or in its catch.
        /// </summary>
        private void backgroundWorker_FileTransferToDevice_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            try
            {
                string s = "";

                if (e.Cancelled)
                {
                    s = String.Format("==== Cancelled! Files Copied: {0} ====" + System.Environment.NewLine, m_iFilesCopied);
                    // The cancel flags and text on the state are reset, so a later read of this
                    // object shows the file name rather than the cancel text.
                    m_QuaveZaPort2002UpdateInfo.m_bCancelThisUpload = false;
                    m_QuaveZaPort2002UpdateInfo.m_bCancelThisUploadMessage = false;
                    m_QuaveZaPort2002UpdateInfo.m_sCancel = "";
                }
                else
                {
                    s = String.Format("==== Done! Files Copied: {0} ====" + System.Environment.NewLine, m_iFilesCopied);
                }

                m_ProgressBar_FormUpdateAll.OverlayString = " ";
                m_ProgressBar_FormUpdateAll.Value = 0;
                m_textBox_Update_All_Status.AppendText(s);
                m_totalProgressBar.Value = 100;
                if (m_FormUpdateAll != null)
                {
                    m_FormUpdateAll.UpdateToDeviceComplete();
                }

                if (m_QuaveZaPort2002UpdateInfo.m_aFilesToTransfer != null)
                    m_QuaveZaPort2002UpdateInfo.m_aFilesToTransfer.Clear();
            }
            catch (Exception ex)
            {
                Utilities.CaptureException(ex, "ClassPort2002FileTransfer::backgroundWorker_FileTransferToDevice_RunWorkerCompleted()");
                MessageBox.Show(new Form() { TopMost = true }, ex.Message, "ClassPort2002FileTransfer.cs  backgroundWorker_FileTransferToDevice_RunWorkerCompleted() Error");
            }
        }

        /// <summary>
        /// Wraps a value in single quotes for a POSIX shell. Each embedded quote becomes '"'"',
        /// which closes the quoting, adds a double-quoted quote and reopens it. For example, it's
        /// becomes 'it'"'"'s'. Null gives '', an empty argument.
        /// </summary>
        private static string QuoteForShell(string sValue)
        {
            if (sValue == null)
            {
                return "''";
            }
            return "'" + sValue.Replace("'", "'\"'\"'") + "'";
        }

        /// <summary>
        /// Sets the device file's timestamp to the entry's DT by building a touch command. Example
        /// path: base media, project P1, subfolder video and file a.mp4 give /media/P1/video/a.mp4.
        /// </summary>
        private void ChangeDeviceFileDate(ClassFileToTransfer FileTo_Transfer)
        {
            try
            {
                string sDeviceFilePath = "/" + 
                    FileTo_Transfer.ProjectBaseFolderOnDevice +"/" +
                    FileTo_Transfer.ProjectName +
                    @"/" + FileTo_Transfer.DeviceProjectSubFolder + "/" + FileTo_Transfer.DeviceFile;

                // The -t value is a four-digit year, then two-digit month, day, hour and minute, a
                // dot and two-digit seconds. The D4 and D2 formats pad these with zeros.
                string sTouchCommand = "touch {0} -t {1}{2}{3}{4}{5}.{6}";
                string sCommand = String.Format(
                    sTouchCommand,
                    QuoteForShell(sDeviceFilePath),
                    FileTo_Transfer.DT.Year.ToString("D4"),
                    FileTo_Transfer.DT.Month.ToString("D2"),
                    FileTo_Transfer.DT.Day.ToString("D2"),
                    FileTo_Transfer.DT.Hour.ToString("D2"),
                    FileTo_Transfer.DT.Minute.ToString("D2"),
                    FileTo_Transfer.DT.Second.ToString("D2"));

                // After TransferFileToDevice_2002 returns, its finally block has left
                // LclEthernetIO null, so calls from the batch loops take this branch and let
                // mDevices send the command.
                if (mMain.mDevices.LclEthernetIO == null)
                {
                    mMain.mDevices.ChangeDeviceFileDate(sCommand);
                }
                else
                {
                    // With a connection open, the command is sent as an SC command, run through
                    // sudo, in brackets and closed by a doubled backslash.
                    string m_sCommand = String.Format(@"\SC\[/usr/bin/sudo {0}]\\",sCommand);
                    mMain.mDevices.LclEthernetIO.SendText(m_sCommand);
                }
            }
            catch (Exception ex)
            {
                Utilities.CaptureException(ex, "ClassPort2002FileTransfer::ChangeDeviceFileDate()");
                MessageBox.Show(new Form() { TopMost = true }, ex.Message, "ClassPort2002FileTransfer.cs  ChangeDeviceFileDate() Error");
                // The error is shown and then rethrown, so the calling loop ends in its own catch.
                throw ex;
            }
        }

        /// <summary>
        /// Requests a cancel of the current batch. It sets the flag that the progress handler
        /// prints once, marks the state cancelled and calls CancelAsync on the worker stored in the
        /// state. The loops see CancellationPending between files and after each chunk. Before any
        /// Start call the state is null, and the resulting error is only logged.
        /// </summary>
        public void CancelUpload()
        {
            try
            {
                m_QuaveZaPort2002UpdateInfo.m_bCancelThisUploadMessage = true;
                m_QuaveZaPort2002UpdateInfo.m_bCancelThisUpload = true;
                m_QuaveZaPort2002UpdateInfo.m_backgroundWorker_TransferFiles.CancelAsync();
            }
            catch (Exception ex)
            {
                Utilities.CaptureException(ex, "ClassPort2002FileTransfer::CancelUpload()");
            }
        }

        /// <summary>
        /// Sets up and starts an upload batch: new state, a clone of the list, the device project
        /// path, the UI targets, and then RunWorkerAsync. An empty list starts nothing and leaves
        /// the previous UI targets in place.
        /// </summary>
        public void StartBatchFilesTransferToDevice_2002(ArrayList FilesToTransfer, string sCurrentDeviceProjectFolder,
                                                ref System.Windows.Forms.TextBox textBox_Update_All_Status,
                                                ref ClassNewProgressBar progressBar, FormUpdateAll formUpdateAll,
                                                string sProjectBaseFolderOnDevice,
                                                ref Label label_UpdateAll_CheckingFile_Current,
                                                ref ClassNewProgressBar totalProgressBar
            )
        {
            try
            {
                m_QuaveZaPort2002UpdateInfo = null;
                m_QuaveZaPort2002UpdateInfo = new CBridarixTVFileUpdateInfo();
                m_QuaveZaPort2002UpdateInfo.m_bCancelThisUpload = false;
                m_QuaveZaPort2002UpdateInfo.m_iCurrentFile = 0;

                if (m_QuaveZaPort2002UpdateInfo.m_aFilesToTransfer != null)
                {
                    m_QuaveZaPort2002UpdateInfo.m_aFilesToTransfer.Clear();
                }
                // ArrayList.Clone is shallow. The entries are shared with the caller but the list
                // itself is not, so the completion handler can clear it without touching the
                // caller's list.
                m_QuaveZaPort2002UpdateInfo.m_aFilesToTransfer = (ArrayList)FilesToTransfer.Clone();

                m_QuaveZaPort2002UpdateInfo.m_bCancelThisUploadMessage = false;
                m_QuaveZaPort2002UpdateInfo.m_sCancel = "";
                // The state records its worker, so the transfer methods can report progress and
                // detect cancellation through it.
                m_QuaveZaPort2002UpdateInfo.m_backgroundWorker_TransferFiles = backgroundWorker_FileTransferToDevice;

                if (m_QuaveZaPort2002UpdateInfo.m_aFilesToTransfer.Count > 0)
                {
                    string sDeviceProjectPath = "";
                    // A leading slash is added when missing: base media with project P1 gives
                    // /media/P1, and base /media gives the same. An empty base makes Substring
                    // throw; the catch shows the error and no worker starts.
                    if (sProjectBaseFolderOnDevice.Substring(0, 1) != "/")
                        sDeviceProjectPath = "/" + sProjectBaseFolderOnDevice + "/" + sCurrentDeviceProjectFolder;
                    else
                        sDeviceProjectPath = sProjectBaseFolderOnDevice + "/" + sCurrentDeviceProjectFolder;
                    // Permissions are opened here on the calling thread, and again in DoWork on
                    // m_sDeviceProjectPath.
                    mMain.mDevices.chmod777(sDeviceProjectPath, "StartBatchFilesTransferToDevice_2002");
                    m_QuaveZaPort2002UpdateInfo.m_sCurrentDeviceProjectFolder = sCurrentDeviceProjectFolder;

                    m_textBox_Update_All_Status = textBox_Update_All_Status;
                    m_ProgressBar_FormUpdateAll = progressBar;
                    m_ProgressBar_FormUpdateAll.Value = 0;
                    m_ProgressBar_FormUpdateAll.OverlayString = " ";
                    m_FormUpdateAll = formUpdateAll;
                    m_label_UpdateAll_CheckingFile_Current = label_UpdateAll_CheckingFile_Current;
                    m_totalProgressBar = totalProgressBar;
                    m_QuaveZaPort2002UpdateInfo.m_iTotalFilesToCopy = m_FilesToTransfer.Count;
                    m_QuaveZaPort2002UpdateInfo.m_sProjectBaseFolderOnDevice = sProjectBaseFolderOnDevice;
                    // DoWork resets this index to 0 and counts up before each file.
                    m_QuaveZaPort2002UpdateInfo.m_iCurrentFile = 1;
                    m_QuaveZaPort2002UpdateInfo.m_sDeviceProjectPath = m_QuaveZaPort2002UpdateInfo.m_sProjectBaseFolderOnDevice + "/" +
                        m_QuaveZaPort2002UpdateInfo.m_sCurrentDeviceProjectFolder;
                    // RunWorkerAsync throws while this worker is still busy, so a second upload
                    // started before the first completes lands in the catch.
                    backgroundWorker_FileTransferToDevice.RunWorkerAsync(m_QuaveZaPort2002UpdateInfo);
                }
            }
            catch (Exception ex)
            {
                Utilities.CaptureException(ex, "ClassPort2002FileTransfer::StartBatchFilesTransferToDevice()");
                MessageBox.Show(new Form() { TopMost = true }, ex.Message, "ClassPort2002FileTransfer.cs  StartBatchFilesTransferToDevice() Error");
            }
        }

        /// <summary>
        /// Gives the downloaded PC file the entry's DT as its write, creation and access time. A
        /// missing file is skipped. Any other error is shown and rethrown to the loop.
        /// </summary>
        private void ChangePCFileDate(ClassFileToTransfer FileTo_Transfer)
        {
            try
            {
                if (File.Exists(FileTo_Transfer.PCFileFullPath)) 
                {
                    File.SetLastWriteTime(FileTo_Transfer.PCFileFullPath, FileTo_Transfer.DT);
                    File.SetCreationTime(FileTo_Transfer.PCFileFullPath, FileTo_Transfer.DT);
                    File.SetLastAccessTime(FileTo_Transfer.PCFileFullPath, FileTo_Transfer.DT);
                }
            }
            catch (Exception ex)
            {
                Utilities.CaptureException(ex, "ClassPort2002FileTransfer::ChangePCFileDate()");
                MessageBox.Show(new Form() { TopMost = true }, ex.Message, "ClassPort2002FileTransfer.cs  ChangePCFileDate() Error");
                throw ex;
            }
        }

        /// <summary>
        /// Downloads one device file to the PC in reads of up to 25,000,000 bytes over one
        /// connection. It opens the file with GG O, learns its size, reads a handle, requests each
        /// block with GG X giving the handle, offset and length, and closes with GG C. It returns
        /// true only when cancellation is pending. A failed connect writes nothing; other errors
        /// are rethrown after cleanup.
        /// </summary>
        public bool TransferFileToPC_2002(ClassFileToTransfer FileTo_TransferTo, ref CBridarixTVFileUpdateInfo QuaveZaPort2002UpdateInfo)
        {
            bool m_bBreakout = false;
            FileStream RxFile = null;
            BinaryWriter BWr = null;
            string sTempFile = "";
            uint uiHandle = 0;
            int iResult = 0;
            long iGetBlockToRead = 0;
            try
            {
                if (mMain.mDevices.ConnectToBridarixTV(m_sChyTVIP) == true)
                {
                    // The size from the list entry is shown first. The size the device reports
                    // replaces it further down.
                    QuaveZaPort2002UpdateInfo.m_sThisFileName = Path.GetFileName(FileTo_TransferTo.PCFileFullPath);
                    QuaveZaPort2002UpdateInfo.m_lTotalTransferSizeThisFile = FileTo_TransferTo.FileSize;
                    QuaveZaPort2002UpdateInfo.m_lCurrentBytesTransferredThisFile = 0;
                    if (QuaveZaPort2002UpdateInfo.m_backgroundWorker_TransferFiles != null)
                    {
                        QuaveZaPort2002UpdateInfo.m_backgroundWorker_TransferFiles.ReportProgress(0x0, QuaveZaPort2002UpdateInfo);
                    }
                    // The download goes to a temporary file, so an existing PC file stays until
                    // the new one is complete.
                    sTempFile = Path.GetTempFileName();
                    RxFile = new FileStream(sTempFile, FileMode.Create);
                    BWr = new BinaryWriter(RxFile);

                    // The open command carries the full device path in brackets.
                    string sCommand = string.Format(@"\GG\O\[{0}]\\", FileTo_TransferTo.DeviceFileFullPath);
                    mMain.mDevices.LclEthernetIO.SendText(sCommand);

                    // Reply handling: -5 means the size follows as a 64-bit value; -1 makes the
                    // code look the file up in the device listing and parse the size from there;
                    // any other value is the size itself.
                    iResult = mMain.mDevices.LclEthernetIO.GetNumberofByteToReadFromChyTV();
                    if (iResult == -5)
                    {

                        iGetBlockToRead = mMain.mDevices.LclEthernetIO.GetNumberofByteToReadFromChyTV64();
                    }
                    else if (iResult == -1)
                    {
                        string m_sDeviceSubFolder = mMain.mDevices.GetChyTVSubFolderPath(FileTo_TransferTo.DeviceFileFullPath);
                        FileEntry m_feEntry = mMain.mDevices.findBridarixTVFile(QuaveZaPort2002UpdateInfo.m_sThisFileName, m_sDeviceSubFolder);
                        if (m_feEntry != null)
                        {
                            // TryParse leaves 0 when parsing fails, and the failure is logged.
                            if (!Int64.TryParse(m_feEntry.FileSize, out iGetBlockToRead))
                                Utilities.CaptureException(new Exception("File size on QuaveZa Device returning -1. " + FileTo_TransferTo.DeviceFileFullPath),
                                    "ClassPort2002FileTransfer::TransferFileToPC-A()");
                        }
                        else
                            Utilities.CaptureException(new Exception("File size on QuaveZa Device returning -1. " + FileTo_TransferTo.DeviceFileFullPath),
                                    "ClassPort2002FileTransfer::TransferFileToPC()");
                    }
                    else
                    {
                        iGetBlockToRead = iResult;
                    }

                    QuaveZaPort2002UpdateInfo.m_lTotalTransferSizeThisFile = iGetBlockToRead;
                    // A size of 0 still reads the handle and sends the close, with no block
                    // requested.
                    if (iGetBlockToRead >= 0)
                    {
                        // The buffer is larger than the biggest block ever requested, which is
                        // 25,000,000 bytes.
                        byte[] data = new byte[50001000];
                        uiHandle = (uint)mMain.mDevices.LclEthernetIO.GetInt32FromChyTV();
                        long l_lBytesTransferred = 0;
                        bool bExit = false;

                        while ((iGetBlockToRead > 0) && (bExit == false))
                        {
                            // Example: 60,000,000 bytes are read as 25,000,000 at offset 0, then
                            // 25,000,000 at offset 25,000,000, then 10,000,000 at offset
                            // 50,000,000.
                            long ReadSize = iGetBlockToRead;
                            if (ReadSize > 25000000)
                            {
                                ReadSize = 25000000;
                            }

                            if ((m_bBreakout || (mMain.mDevices.LclEthernetIO == null)))
                            {
                                break;
                            }

                            sCommand = string.Format(@"\GG\X\{0}\{1}\{2}\\", uiHandle, l_lBytesTransferred, ReadSize);
                            mMain.mDevices.LclEthernetIO.SendText(sCommand);
                            int iBytes = (int)ReadSize;

                            // A zero result is turned into a TimeoutException, which the general
                            // catch handles.
                            if (mMain.mDevices.LclEthernetIO.GetBytesFromChyTV_WithProgress(iBytes, ref data, ref QuaveZaPort2002UpdateInfo) == 0)
                            {
                                throw new System.TimeoutException();
                            }
                            // On a cancel, the block just received is not written, and the loop
                            // ends before the offset moves.
                            if ((QuaveZaPort2002UpdateInfo.m_backgroundWorker_TransferFiles != null) && QuaveZaPort2002UpdateInfo.m_backgroundWorker_TransferFiles.CancellationPending)
                            {
                                bExit = true;
                                break;
                            }
                            l_lBytesTransferred += ReadSize;
                            iGetBlockToRead -= ReadSize;
                            // Blocks are appended in request order, so the offset sent and the
                            // bytes written stay in step.
                            BWr.Write(data, 0, iBytes);
                        }
                        // The close for the handle is sent while the connection is still open, and
                        // its single int reply is read before disconnecting.
                        if (mMain.mDevices.LclEthernetIO != null)
                        {
                            sCommand = string.Format(@"\GG\C\{0}\\", uiHandle);
                            mMain.mDevices.LclEthernetIO.SendText(sCommand);
                            mMain.mDevices.LclEthernetIO.GetInt32FromChyTV();
                        }
                    }
                    // Both writers are closed before the temp file is deleted or moved, since an
                    // open stream would keep the file in use.
                    RxFile.Close();
                    BWr.Close();
                    if (mMain.mDevices.LclEthernetIO != null)
                    {
                        mMain.mDevices.LclEthernetIO.DisConnect();
                        mMain.mDevices.LclEthernetIO = null;
                    }
                    // On a cancel, only the temp file is removed. Otherwise the PC file is
                    // replaced. File.Delete does not throw for a missing file, so a first download
                    // simply moves the temp file into place.
                    if ((QuaveZaPort2002UpdateInfo.m_backgroundWorker_TransferFiles != null) && QuaveZaPort2002UpdateInfo.m_backgroundWorker_TransferFiles.CancellationPending)
                    {
                        if (File.Exists(sTempFile))
                        {
                            File.Delete(sTempFile);
                        }
                    }
                    else
                    {
                        File.Delete(FileTo_TransferTo.PCFileFullPath);
                        File.Move(sTempFile, FileTo_TransferTo.PCFileFullPath);
                    }
                }
            }
            catch (SocketException ex)
            {
                Utilities.CaptureException(ex, "ClassPort2002FileTransfer::TransferFileToPC_2002()-1");
                if (RxFile != null)
                {
                    RxFile.Close();
                    BWr.Close();
                    File.Delete(sTempFile);
                }

                if (ex.SocketErrorCode != System.Net.Sockets.SocketError.TimedOut)
                {
                    if (mMain.mDevices.LclEthernetIO != null)
                    {
                        string sCommand = string.Format(@"\GG\C\{0}\\", uiHandle);
                        mMain.mDevices.LclEthernetIO.SendText(sCommand);
                        mMain.mDevices.LclEthernetIO.GetInt32FromChyTV();
                    }
                }
                if (mMain.mDevices.LclEthernetIO != null)
                {
                    mMain.mDevices.LclEthernetIO.DisConnect();
                    mMain.mDevices.LclEthernetIO = null;
                }
                throw ex;
            }
            catch (Exception ex)
            {
                Utilities.CaptureException(ex, "ClassPort2002FileTransfer::TransferFileToPC_2002()-2");

                if (RxFile != null)
                {
                    RxFile.Close();
                    BWr.Close();
                    File.Delete(sTempFile);
                }
                else
                {
                    string s = "TransferFileToPC(): " + ex.Message;
                    Utilities.CaptureException(ex, "ClassPort2002FileTransfer::TransferFileToPC()");
                    MessageBox.Show(new Form() { TopMost = true }, s, "ClassPort2002FileTransfer::TransferFileToPC()");
                }
                if ((QuaveZaPort2002UpdateInfo.m_backgroundWorker_TransferFiles != null) && 
                    QuaveZaPort2002UpdateInfo.m_backgroundWorker_TransferFiles.CancellationPending)
                {
                    if (mMain.mDevices.LclEthernetIO != null)
                    {
                        string sCommand = string.Format(@"\GG\C\{0}\\", uiHandle);
                        mMain.mDevices.LclEthernetIO.SendText(sCommand);
                        mMain.mDevices.LclEthernetIO.GetInt32FromChyTV();
                    }
                }
                if (mMain.mDevices.LclEthernetIO != null)
                {
                    mMain.mDevices.LclEthernetIO.DisConnect();
                    mMain.mDevices.LclEthernetIO = null;
                }
                if ((QuaveZaPort2002UpdateInfo.m_backgroundWorker_TransferFiles != null) && QuaveZaPort2002UpdateInfo.m_backgroundWorker_TransferFiles.CancellationPending)
                {
                    m_bBreakout = true;
                }
                else
                {
                    throw ex;
                }
            }
            finally
            {
                // On the normal path, the finally block also turns a pending cancel into a true
                // return.
                if ((QuaveZaPort2002UpdateInfo.m_backgroundWorker_TransferFiles != null) && QuaveZaPort2002UpdateInfo.m_backgroundWorker_TransferFiles.CancellationPending)
                {
                    m_bBreakout = true;
                }
                if (mMain.mDevices.LclEthernetIO != null)
                {
                    mMain.mDevices.LclEthernetIO.DisConnect();
                    mMain.mDevices.LclEthernetIO = null;
                }
            }
            return m_bBreakout;
        }

        /// <summary>
        /// Download counterpart of the upload Start method: new state, a clone of the list,
        /// chmod777 on the project path as given, the UI targets, and then the download worker. An
        /// empty list starts nothing.
        /// </summary>
        public void StartBatchFilesTransferPort2002ToPC(ArrayList FilesToTransfer, string sCurrentDeviceProjectFolder,
                                                ref System.Windows.Forms.TextBox textBox_Update_All_Status,
                                                ref ClassNewProgressBar progressBar, FormUpdateAll formUpdateAll,
                                                string sProjectBaseFolderOnDevice,
                                                ref Label label_UpdateAll_CheckingFile_Current,
                                                ref ClassNewProgressBar totalProgressBar
            )
        {
            try
            {
                m_QuaveZaPort2002UpdateInfo = null;
                m_QuaveZaPort2002UpdateInfo = new CBridarixTVFileUpdateInfo();
                m_QuaveZaPort2002UpdateInfo.m_bCancelThisUpload = false;
                m_QuaveZaPort2002UpdateInfo.m_iCurrentFile = 0;

                m_QuaveZaPort2002UpdateInfo.m_aFilesToTransfer = (ArrayList)FilesToTransfer.Clone();
                if (m_QuaveZaPort2002UpdateInfo.m_aFilesToTransfer.Count > 0)
                {
                    // No leading slash is added here, unlike in the upload Start method.
                    string sDeviceProjectPath = sProjectBaseFolderOnDevice + "/" + sCurrentDeviceProjectFolder;
                    mMain.mDevices.chmod777(sDeviceProjectPath, "StartBatchFilesTransferPort2002ToPC");
                    m_QuaveZaPort2002UpdateInfo.m_sCurrentDeviceProjectFolder = sCurrentDeviceProjectFolder;

                    m_textBox_Update_All_Status = textBox_Update_All_Status;
                    m_ProgressBar_FormUpdateAll = progressBar;
                    m_ProgressBar_FormUpdateAll.Value = 0;
                    m_ProgressBar_FormUpdateAll.OverlayString = " ";
                    m_FormUpdateAll = formUpdateAll;
                    m_label_UpdateAll_CheckingFile_Current = label_UpdateAll_CheckingFile_Current;
                    m_totalProgressBar = totalProgressBar;
                    m_QuaveZaPort2002UpdateInfo.m_iTotalFilesToCopy = m_FilesToTransfer.Count;
                    m_sProjectBaseFolderOnDevice = sProjectBaseFolderOnDevice;
                    m_QuaveZaPort2002UpdateInfo.m_iCurrentFile = 1;

                    // The worker is stored before RunWorkerAsync, because DoWork reads
                    // cancellation and sends its reports through this reference.
                    m_QuaveZaPort2002UpdateInfo.m_backgroundWorker_TransferFiles = backgroundWorker_FileTransferToPC;
                    backgroundWorker_FileTransferToPC.RunWorkerAsync(m_QuaveZaPort2002UpdateInfo);
                }
            }
            catch (Exception ex)
            {
                Utilities.CaptureException(ex, "ClassPort2002FileTransfer::StartBatchFilesTransferPort2002ToPC()");
                MessageBox.Show(new Form() { TopMost = true }, ex.Message, "ClassPort2002FileTransfer.cs  StartBatchFilesTransferPort2002ToPC() Error");
            }
        }

        /// <summary>
        /// Runs a download batch synchronously on the calling thread, using a state the caller
        /// filled in, including m_backgroundWorker_TransferFiles for cancellation and reports. It
        /// first clears the form, label and total-bar references, so the handlers skip them. It
        /// returns true when a file came back cancelled; errors are shown and return false.
        /// </summary>
        public bool StartBatchFilesTransferPort2002ToPC_DragDrop(ref CBridarixTVFileUpdateInfo QuaveZaPort2002UpdateInfo)
        {
            bool flag = false;
            try
            {
                QuaveZaPort2002UpdateInfo.m_bCancelThisUpload = false;
                QuaveZaPort2002UpdateInfo.m_iCurrentFile = 0;

                if (QuaveZaPort2002UpdateInfo.m_aFilesToTransfer.Count > 0)
                {
                    QuaveZaPort2002UpdateInfo.m_sDeviceProjectPath = QuaveZaPort2002UpdateInfo.m_sProjectBaseFolderOnDevice + "/" + QuaveZaPort2002UpdateInfo.m_sCurrentDeviceProjectFolder;
                    mMain.mDevices.chmod777(QuaveZaPort2002UpdateInfo.m_sDeviceProjectPath, "StartBatchFilesTransferPort2002ToPC_DragDrop");

                    m_FormUpdateAll = null;
                    m_label_UpdateAll_CheckingFile_Current = null;
                    m_totalProgressBar = null;
                    m_iTotalFilesToCopy = QuaveZaPort2002UpdateInfo.m_aFilesToTransfer.Count;
                    QuaveZaPort2002UpdateInfo.m_iCurrentFile = 1;

                    // The counters restart at 0 here, and the increment before each transfer makes
                    // the first file number 1.
                    QuaveZaPort2002UpdateInfo.m_iCurrentFile = 0;
                    QuaveZaPort2002UpdateInfo.m_iFilesCopied = 0;
                    QuaveZaPort2002UpdateInfo.m_lTotalTransferSize = 0;
                    QuaveZaPort2002UpdateInfo.m_lTotalTransferSizeThisFile = 0;

                    // Folder watching is paused before any file is written.
                    mMain.PauseFolderWatching();
                    foreach (ClassFileToTransfer csedFile in QuaveZaPort2002UpdateInfo.m_aFilesToTransfer)
                    {
                        QuaveZaPort2002UpdateInfo.m_lTotalTransferSize += csedFile.FileSize;
                    }

                    foreach (ClassFileToTransfer csedFileTransferTo in QuaveZaPort2002UpdateInfo.m_aFilesToTransfer)
                    {
                        string sFileName = Path.GetFileName(csedFileTransferTo.PCFileFullPath);
                        if (QuaveZaPort2002UpdateInfo.m_backgroundWorker_TransferFiles.CancellationPending)
                        {
                            break;
                        }

                        QuaveZaPort2002UpdateInfo.m_sDeviceProjectSubFolder = csedFileTransferTo.DeviceProjectSubFolder;
                        QuaveZaPort2002UpdateInfo.m_sDeviceFile = csedFileTransferTo.DeviceFile;
                        QuaveZaPort2002UpdateInfo.m_lTotalTransferSizeThisFile = csedFileTransferTo.FileSize;

                        QuaveZaPort2002UpdateInfo.m_iCurrentFile++;
                        // True means cancellation was pending during that file; the loop then
                        // stops and the method returns true.
                        QuaveZaPort2002UpdateInfo.m_bCancelThisUpload = TransferFileToPC_2002(csedFileTransferTo, ref QuaveZaPort2002UpdateInfo);
                        if (QuaveZaPort2002UpdateInfo.m_bCancelThisUpload)
                        {
                            if (m_FormUpdateAll != null)
                            {
                                string sQuaveZaFilePath = m_FormUpdateAll.GetChyTVFilePath(m_sPCFileFullPath, sFileName);
                                m_FormUpdateAll.DeletePartialFile(sQuaveZaFilePath, sFileName);
                            }
                            QuaveZaPort2002UpdateInfo.m_sPCFileFullPath = "";
                            flag = true;
                            break;
                        }

                        ChangePCFileDate(csedFileTransferTo);
                        // The class-wide count goes up here, not the state's m_iFilesCopied.
                        m_iFilesCopied++;

                        QuaveZaPort2002UpdateInfo.m_sProgressBarPCFileFullPath = csedFileTransferTo.PCFileFullPath;
                        QuaveZaPort2002UpdateInfo.m_backgroundWorker_TransferFiles.ReportProgress(100, QuaveZaPort2002UpdateInfo);
                    }

                    if (QuaveZaPort2002UpdateInfo.m_bCancelThisUpload && File.Exists(QuaveZaPort2002UpdateInfo.m_sPCFileFullPath))
                    {
                        File.Delete(QuaveZaPort2002UpdateInfo.m_sPCFileFullPath);
                    }

                    // A final 100 report after the loop refreshes the progress display.
                    QuaveZaPort2002UpdateInfo.m_backgroundWorker_TransferFiles.ReportProgress(100, QuaveZaPort2002UpdateInfo);
                }
            }
            catch (Exception ex)
            {
                Utilities.CaptureException(ex, "ClassPort2002FileTransfer::StartBatchFilesTransferPort2002ToPC_DragDrop()");
                MessageBox.Show(new Form() { TopMost = true }, ex.Message, "ClassPort2002FileTransfer.cs  StartBatchFilesTransferPort2002ToPC_DragDrop() Error");
            }
            return flag;
        }

        /// <summary>
        /// Uploads a list to one unit of a multi-unit update, on the caller's worker. It sums the
        /// sizes once and passes a running byte count by reference into each transfer, so the
        /// percents cover the whole list. For a file that was sent, it sets the device date through
        /// mDevices using this instance's address and increases the form's count.
        /// </summary>
        internal void MultiUnitUploadToDevice_2002(ArrayList filesToUpload, FormMultiUnitUpdate formMultiUnitUpdate, string sProjectBaseFolderOnDevice,
            BackgroundWorker backgroundWorker_Update)
        {
            try
            {
                long lTotalFileSize = 0;
                foreach (ClassFileToTransfer fTo_Transfer in filesToUpload)
                {
                    lTotalFileSize += fTo_Transfer.FileSize;
                }
                long lTransferredData = 0;

                foreach (ClassFileToTransfer fTo_Transfer in filesToUpload)
                {
                    string sPCFile = fTo_Transfer.PCFileFullPath;
                    m_sDeviceProjectSubFolder = fTo_Transfer.DeviceProjectSubFolder;
                    m_sCurrentDeviceProjectFolder = fTo_Transfer.ProjectName;
                    // Set before each transfer. A refused file overwrites it with the error text.
                    formMultiUnitUpdate.StatusString = "TRANSFERRED";

                    // lTransferredData carries over between files: after a 30,000,000-byte file,
                    // the next file starts 30,000,000 bytes further on.
                    m_bCancelThisUpload = TransferFileToDevice_2002_MultiUnit(fTo_Transfer, ref backgroundWorker_Update,
                        ref lTransferredData, lTotalFileSize, formMultiUnitUpdate);

                    if (m_bCancelThisUpload)
                    {
                        string fileName = Path.GetFileName(sPCFile);
                        if (m_FormUpdateAll != null)
                        {
                            string sQuaveZaFilePath = m_FormUpdateAll.GetChyTVFilePath(m_sPCFileFullPath, fileName);
                            m_FormUpdateAll.DeletePartialFile(sQuaveZaFilePath, fileName);
                        }
                        m_sPCFileFullPath = "";
                    }
                    else
                    {
                        string sDeviceFile = fTo_Transfer.DeviceFile;
                        // The base folder comes from the parameter, and a leading slash is always
                        // put in front of it.
                        string sDeviceFilePath = "/" + sProjectBaseFolderOnDevice + "/" + fTo_Transfer.ProjectName +
                            @"/" + fTo_Transfer.DeviceProjectSubFolder + "/" + sDeviceFile;

                        string sTouchCommand = "touch {0} -t {1}{2}{3}{4}{5}.{6}";
                        string sCommand = String.Format(
                            sTouchCommand,
                            QuoteForShell(sDeviceFilePath),
                            fTo_Transfer.DT.Year.ToString("D4"),
                            fTo_Transfer.DT.Month.ToString("D2"),
                            fTo_Transfer.DT.Day.ToString("D2"),
                            fTo_Transfer.DT.Hour.ToString("D2"),
                            fTo_Transfer.DT.Minute.ToString("D2"),
                            fTo_Transfer.DT.Second.ToString("D2"));

                        formMultiUnitUpdate.mDevices.ChangeDeviceFileDateMultiUpdate(m_sChyTVIP, sCommand);
                        formMultiUnitUpdate.NumberOfFilesTransferred++;
                    }
                }

                // The (DONE) status and a 0x64 report mark the unit as finished after the loop,
                // whatever the outcome of each file.
                formMultiUnitUpdate.StatusString = "(DONE)";
                backgroundWorker_Update.ReportProgress(0x64);
            }
            catch (Exception ex)
            {
                Utilities.CaptureException(ex, "ClassPort2002FileTransfer::MultiUnitUploadToDevice()");
                MessageBox.Show(new Form() { TopMost = true }, ex.Message, "ClassPort2002FileTransfer.cs  MultiUnitUploadToDevice() Error");
            }
            GC.Collect(1);
        }

        /// <summary>
        /// This is the multi-unit form of the chunked upload. Errors are logged and not rethrown,
        /// so the caller moves on to the next file. It returns true when the file was not sent
        /// (refused, cancelled, or the unit unreachable), and the caller then skips its date
        /// change and its count.
        /// </summary>
        private bool TransferFileToDevice_2002_MultiUnit(ClassFileToTransfer FileTo_Transfer,
            ref BackgroundWorker BackgroundWorker_Update,
            ref long lCurrentBytesTransferred, long lTotalBytesToTransfer, FormMultiUnitUpdate formMultiUnitUpdate)
        {
            bool bCanceled = false;
            FileStream m_fstream = null;
            DateTime time;
            byte[] data = null;
            
            try
            {
                string sDeviceFile = FileTo_Transfer.DeviceFile;
                FileInfo fi_PC_File = new FileInfo(FileTo_Transfer.PCFileFullPath);

                time = File.GetLastWriteTime(FileTo_Transfer.PCFileFullPath);
                DateTime ModifiedTime = new DateTime(
                    time.Year, time.Month, time.Day, time.Hour, time.Minute, time.Second, 0);

                bool m_bD1DA = false;
                int iMaxBufferSizeToTransfer = mMain.mDevices.Settings.FileTransferSize;
                // The chunk length is cut to the file size first. For a small file m_bD1DA
                // therefore stays false unless the version rule sets it.
                if (FileTo_Transfer.FileSize < iMaxBufferSizeToTransfer)
                    iMaxBufferSizeToTransfer = (int)FileTo_Transfer.FileSize;

                string sError = "";
                if (CanFileBeTransferredToDevice(fi_PC_File, ref m_bD1DA, iMaxBufferSizeToTransfer, ref sError) == false)
                {
                    formMultiUnitUpdate.StatusString = "(ERROR) "+sError;
                    formMultiUnitUpdate.InfoLine = "(ERROR) " + sError;
                    // A refused file counts as transferred in the running total. Example:
                    // 50,000,000 bytes already done, a refused 30,000,000-byte file and a
                    // 200,000,000 total give 80,000,000 and 40 percent.
                    lCurrentBytesTransferred = lCurrentBytesTransferred + fi_PC_File.Length;

                    int iPercent = (int)(((float)lCurrentBytesTransferred / (float)lTotalBytesToTransfer) * 100);
                    formMultiUnitUpdate.CurrentProgressInBytes = lCurrentBytesTransferred;
                    BackgroundWorker_Update.ReportProgress(iPercent);
                    return true;
                }
                m_fstream = File.OpenRead(FileTo_Transfer.PCFileFullPath);
                long lFileSize = m_fstream.Length;
                int iBufferSize = 536870911;

                if (m_fstream.Length < iBufferSize)
                {
                    iBufferSize = (int)m_fstream.Length;
                }
                data = new byte[iBufferSize];
                long lBytesTransferred = 0;

                if (iBufferSize < iMaxBufferSizeToTransfer)
                {
                    iMaxBufferSizeToTransfer = iBufferSize;
                }
                if (mMain.mDevices.MajorVer == 9)
                    iMaxBufferSizeToTransfer = 25000000;
                bool bReceiveProgress = false;
                bool bReceiveProgressWithChmod = false;
                int iBytesToSend = iMaxBufferSizeToTransfer;

                long lTransferSize = iMaxBufferSizeToTransfer;
                long lBytesRemaining = fi_PC_File.Length;
                string sDeviceFileName = Path.GetFileName(FileTo_Transfer.DeviceFile);
                string sCurrentDeviceFile = mMain.mDevices.GetBridarixTVFilePath(FileTo_Transfer.PCFileFullPath, sDeviceFileName);

                if (lBytesRemaining <= iBytesToSend)
                {
                    lTransferSize = lBytesRemaining;
                }
                else
                {
                    lTransferSize = iBytesToSend;
                }
                if (lTransferSize > iMaxBufferSizeToTransfer)
                {
                    lTransferSize = iMaxBufferSizeToTransfer;
                }

                // The loop ends when all bytes are sent or cancellation is pending. The check
                // after the loop turns a pending cancel into a true return.
                while ((lBytesRemaining > 0) && (BackgroundWorker_Update.CancellationPending == false))
                {
                    if (BackgroundWorker_Update.CancellationPending)
                    {
                        bCanceled = true;
                    }

                    if (lBytesRemaining < lTransferSize)
                    {
                        lTransferSize = lBytesRemaining;
                    }

                    bReceiveProgressWithChmod = false;
                    bReceiveProgress = false;
                    String sCommand;
                    if (lBytesTransferred == 0)
                    {
                        if (m_bD1DA)
                        {
                            // The last D1 field here is the chunk length after the reductions
                            // above, which is 25,000,000 on MajorVer 9.
                            sCommand = string.Format("\\D1\\{0}\\[{1}]\\{2}\\{3}\\{4}\\{5}\\{6}\\{7}\\{8}\\\\",
                                                    new object[] { lTransferSize, 
                                                    sCurrentDeviceFile, ModifiedTime.Hour, ModifiedTime.Minute, ModifiedTime.Second, 
                                                    ModifiedTime.Month, ModifiedTime.Day, ModifiedTime.Year, iMaxBufferSizeToTransfer });
                            // HD250 and HD251 are not in this list, unlike the one in
                            // TransferFileToDevice_2002.
                            if ((mMain.mDevices.MajorVer != Utilities.HD151) &&
                                (mMain.mDevices.MajorVer != Utilities.HD200) &&
                                (mMain.mDevices.MajorVer != Utilities.HD250BB) &&
                                (mMain.mDevices.MajorVer != Utilities.HD300) &&
                                (mMain.mDevices.MajorVer != Utilities.HD308) &&
                                (mMain.mDevices.MajorVer != Utilities.HD300ALERT) &&
                                (mMain.mDevices.MajorVer != Utilities.HD250ALERT) &&
                                (mMain.mDevices.MajorVer != Utilities.HD257BB)&&
                                (mMain.mDevices.MajorVer != Utilities.HD258BB))
                                bReceiveProgressWithChmod = true;
                        }
                        else
                        {
                            sCommand = string.Format("\\DD\\{0}\\[{1}]\\{2}\\{3}\\{4}\\{5}\\{6}\\{7}\\\\",
                                                    new object[] { lTransferSize, 
                                                    sCurrentDeviceFile, ModifiedTime.Hour, ModifiedTime.Minute, ModifiedTime.Second, 
                                                    ModifiedTime.Month, ModifiedTime.Day, ModifiedTime.Year });
                        }
                    }
                    else
                    {
                        sCommand = string.Format("\\DA\\{0}\\[{1}]\\{2}\\{3}\\{4}\\{5}\\{6}\\{7}\\\\",
                                                new object[] { lTransferSize, 
                                                sCurrentDeviceFile, ModifiedTime.Hour, ModifiedTime.Minute, ModifiedTime.Second, 
                                                ModifiedTime.Month, ModifiedTime.Day, ModifiedTime.Year });
                        bReceiveProgress = true;
                    }
                    
                    if (mMain.mDevices.ConnectToBridarixTV(m_sChyTVIP))
                    {
                        mMain.mDevices.LclEthernetIO.SendText(sCommand);
                        // On a reply other than 1, nothing is read or sent, and the next pass
                        // sends the same command again.
                        if (mMain.mDevices.LclEthernetIO.GetNumberofByteToReadFromChyTV() == 1)
                        {
                            int iBytes = m_fstream.Read(data, 0, (int)lTransferSize);
                            lBytesRemaining -= iBytes;
                            if (iBytes < iBytesToSend)
                            {
                                iBytesToSend = iBytes;
                            }
                            while (iBytes > 0)
                            {
                                // The running total, the overall size and the form are passed by
                                // reference into the send.
                                mMain.mDevices.LclEthernetIO.SendBytes_WithProgress_MultiUnit(data, iBytesToSend,
                                    ref BackgroundWorker_Update, ref lTotalBytesToTransfer, ref lCurrentBytesTransferred,
                                    ref formMultiUnitUpdate);
                                iBytes -= iBytesToSend;
                            }
                            if (bReceiveProgress || bReceiveProgressWithChmod)
                            {
                                int m_iStatusValue = 0;
                                while ((m_iStatusValue < 5000) && (m_bD1DA || bReceiveProgress))
                                {
                                    m_iStatusValue = mMain.mDevices.LclEthernetIO.GetStatusFromChyTV(
                                        mMain.mDevices.Settings.EthernetTimeoutSeconds);
                                    if (m_iStatusValue <= 0)
                                    {
                                        break;
                                    }
                                }
                            }
                            if (BackgroundWorker_Update.CancellationPending)
                            {
                                bCanceled = true;
                            }
                            lBytesTransferred += 1;
                            if (mMain.mDevices.LclEthernetIO != null)
                            {
                                mMain.mDevices.LclEthernetIO.DisConnect();
                            }
                            mMain.mDevices.LclEthernetIO = null;
                        }
                    }
                    else
                    {
                        // An unreachable unit ends the file as not sent.
                        bCanceled = true;
                        break;
                    }

                    // The info line is filled once per file, the first time it is empty. Clearing
                    // the local name stops later passes from setting it again.
                    if (sDeviceFile.Length > 0 && formMultiUnitUpdate.InfoLine.Length == 0)
                    {
                        formMultiUnitUpdate.InfoLine = "(" + FileTo_Transfer.ProjectName + ") " + sDeviceFile;
                        sDeviceFile = "";
                    }
                }
                m_fstream.Close();
                m_fstream = null;
                data = null;
                // A cancel still pending at the end also sets m_bCancelThisUpload; the caller then
                // stores this method's return value there.
                if (BackgroundWorker_Update.CancellationPending)
                {
                    m_bCancelThisUpload = true;
                    bCanceled = true;
                    if (mMain.mDevices.LclEthernetIO != null)
                    {
                        mMain.mDevices.LclEthernetIO.DisConnect();
                        mMain.mDevices.LclEthernetIO = null;
                    }
                }
            }
            catch (Exception ex)
            {
                // Errors are logged and the connection is dropped. bCanceled keeps whatever value
                // it had at that point.
                Utilities.CaptureException(ex, "ClassPort2002FileTransfer::TransferFileToDevice_2002_MultiUnit()");
                if (mMain.mDevices.LclEthernetIO != null)
                {
                    mMain.mDevices.LclEthernetIO.DisConnect();
                    mMain.mDevices.LclEthernetIO = null;
                }
            }
            finally
            {
                if (mMain.mDevices.LclEthernetIO != null)
                {
                    mMain.mDevices.LclEthernetIO.DisConnect();
                    mMain.mDevices.LclEthernetIO = null;
                }
            }
            GC.Collect(1);
            return bCanceled;
        }

        /// <summary>
        /// Runs an upload batch synchronously, using a state the caller built and the caller's
        /// worker for cancellation and reports. For each file it calls TransferFileToDevice_2002,
        /// sets the device date unless the file was refused, and reports 100. It returns true when
        /// a file came back cancelled.
        /// </summary>
        internal bool StartBatchFilesTransferToDevice_2002_DragDrop(ref CBridarixTVFileUpdateInfo QuaveZaPort2002UpdateInfo)
        {
            bool flag = false;
            try
            {
                QuaveZaPort2002UpdateInfo.m_bCancelThisUpload = false;
                QuaveZaPort2002UpdateInfo.m_iCurrentFile = 0;

                if (QuaveZaPort2002UpdateInfo.m_aFilesToTransfer.Count > 0)
                {
                    QuaveZaPort2002UpdateInfo.m_sDeviceProjectPath = QuaveZaPort2002UpdateInfo.m_sProjectBaseFolderOnDevice + "/" + QuaveZaPort2002UpdateInfo.m_sCurrentDeviceProjectFolder;
                    mMain.mDevices.chmod777(QuaveZaPort2002UpdateInfo.m_sDeviceProjectPath, "StartBatchFilesTransferToDevice_2002_DragDrop");
                    m_FormUpdateAll = null;
                    m_label_UpdateAll_CheckingFile_Current = null;
                    m_totalProgressBar = null;
                    QuaveZaPort2002UpdateInfo.m_iTotalFilesToCopy = QuaveZaPort2002UpdateInfo.m_aFilesToTransfer.Count;
                    QuaveZaPort2002UpdateInfo.m_iCurrentFile = 1;

                    // The counters restart at 0, and the increment before each transfer makes the
                    // first file number 1.
                    QuaveZaPort2002UpdateInfo.m_iCurrentFile = 0;
                    QuaveZaPort2002UpdateInfo.m_iFilesCopied = 0;
                    QuaveZaPort2002UpdateInfo.m_lTotalTransferSize = 0;
                    QuaveZaPort2002UpdateInfo.m_lTotalTransferSizeThisFile = 0;

                    mMain.PauseFolderWatching();
                    foreach (ClassFileToTransfer csedFile in QuaveZaPort2002UpdateInfo.m_aFilesToTransfer)
                        QuaveZaPort2002UpdateInfo.m_lTotalTransferSize += csedFile.FileSize;

                    foreach (ClassFileToTransfer csedFileTransferTo in QuaveZaPort2002UpdateInfo.m_aFilesToTransfer)
                    {
                        string fileName = Path.GetFileName(csedFileTransferTo.PCFileFullPath);
                        if (QuaveZaPort2002UpdateInfo.m_backgroundWorker_TransferFiles.CancellationPending)
                        {
                            break;
                        }

                        QuaveZaPort2002UpdateInfo.m_sDeviceProjectSubFolder = csedFileTransferTo.DeviceProjectSubFolder;
                        QuaveZaPort2002UpdateInfo.m_sDeviceFile = csedFileTransferTo.DeviceFile;
                        QuaveZaPort2002UpdateInfo.m_sThisFileName = csedFileTransferTo.DeviceFile;
                        QuaveZaPort2002UpdateInfo.m_lTotalTransferSizeThisFile = csedFileTransferTo.FileSize;

                        QuaveZaPort2002UpdateInfo.m_iCurrentFile++;
                        // A true return means a user cancel or an unreachable unit; the loop then
                        // stops and the method returns true.
                        QuaveZaPort2002UpdateInfo.m_bCancelThisUpload = TransferFileToDevice_2002(csedFileTransferTo, ref QuaveZaPort2002UpdateInfo);
                        if (QuaveZaPort2002UpdateInfo.m_bCancelThisUpload)
                        {
                            if (m_FormUpdateAll != null)
                            {
                                string sQuaveZaFilePath = m_FormUpdateAll.GetChyTVFilePath(QuaveZaPort2002UpdateInfo.m_sPCFileFullPath, fileName);
                                m_FormUpdateAll.DeletePartialFile(sQuaveZaFilePath, fileName);
                            }
                            QuaveZaPort2002UpdateInfo.m_sPCFileFullPath = "";
                            flag = true;
                            break;
                        }

                        // A refused file gets no date change, which would create it empty on the
                        // device. Its flag is cleared here, as no drop's progress handler does.
                        if (QuaveZaPort2002UpdateInfo.m_bFileCannotTransfer == false)
                        {
                            ChangeDeviceFileDate(csedFileTransferTo);
                        }
                        QuaveZaPort2002UpdateInfo.m_bFileCannotTransfer = false;
                        m_iFilesCopied++;

                        QuaveZaPort2002UpdateInfo.m_sProgressBarPCFileFullPath = csedFileTransferTo.PCFileFullPath;
                        QuaveZaPort2002UpdateInfo.m_backgroundWorker_TransferFiles.ReportProgress(100, QuaveZaPort2002UpdateInfo);
                    }

                    // A final 100 report after the loop refreshes the progress display.
                    QuaveZaPort2002UpdateInfo.m_backgroundWorker_TransferFiles.ReportProgress(100, QuaveZaPort2002UpdateInfo);
                }
            }
            catch (Exception ex)
            {
                Utilities.CaptureException(ex, "ClassPort2002FileTransfer::StartBatchFilesTransferToDevice_2002_DragDrop()");
                MessageBox.Show(new Form() { TopMost = true }, ex.Message, "ClassPort2002FileTransfer.cs  StartBatchFilesTransferToDevice_2002_DragDrop() Error");
            }
            return flag;
        }

        /// <summary>
        /// Uploads one file with the same chunked commands as TransferFileToDevice_2002, but with
        /// no progress reports and no cancellation checks. A refused file returns false after
        /// taking one off m_iFilesCopied. Errors are shown and rethrown.
        /// </summary>
        public bool TransferFileToDevice_2002_NP(ClassFileToTransfer FileTo_Transfer)
        {
            bool bCanceled = false;
            FileStream m_fstream = null;
            DateTime time;
            byte[] data = null;

            try
            {
                FileInfo fi_PC_File = new FileInfo(FileTo_Transfer.PCFileFullPath);

                time = File.GetLastWriteTime(FileTo_Transfer.PCFileFullPath);
                DateTime ModifiedTime = new DateTime(time.Year, time.Month, time.Day, time.Hour, time.Minute, time.Second, 0);

                bool m_bD1DA = false;
                int m_iMaxBufferSizeToTransfer = mMain.mDevices.Settings.FileTransferSize;
                int iEthernetTimeoutSeconds = m_iMaxBufferSizeToTransfer;
                string sError = "";
                if (CanFileBeTransferredToDevice(fi_PC_File, ref m_bD1DA, m_iMaxBufferSizeToTransfer, ref sError) == false)
                {
                    m_iFilesCopied--;
                    return false;
                }

                string sCommand;
                // The NP variant sends the device path stored in the entry directly, without
                // building it through GetQuaveZaFilePath.
                string sCurrentDevice = FileTo_Transfer.DeviceFileFullPath;
                long lTransferSize = m_iMaxBufferSizeToTransfer;
                long lBytesRemaining = fi_PC_File.Length;

                m_fstream = File.OpenRead(FileTo_Transfer.PCFileFullPath);
                int iBufferSize = 536870911;

                if (m_fstream.Length < iBufferSize)
                {
                    iBufferSize = (int)m_fstream.Length;
                }
                data = new byte[iBufferSize];
                long lBytesTransferred = 0;

                if (iBufferSize < m_iMaxBufferSizeToTransfer)
                {
                    m_iMaxBufferSizeToTransfer = iBufferSize;
                }
                // The chunk length is kept below the configured size. With FileTransferSize
                // 10,000,000, a 25,000,000-byte file goes as 9,999,999, 9,999,999 and 5,000,002
                // bytes, while D1 was chosen against the full 10,000,000.
                if (m_iMaxBufferSizeToTransfer >= iEthernetTimeoutSeconds)
                {
                    m_iMaxBufferSizeToTransfer = iEthernetTimeoutSeconds - 1;
                }
                if (mMain.mDevices.MajorVer == 9)
                    m_iMaxBufferSizeToTransfer = 25000000;
                bool bReceiveProgress = false;
                bool bReceiveProgressWithChmod = false;
                bool bReceiveStatus = false;
                int iBytesToSend = m_iMaxBufferSizeToTransfer;
                if (lBytesRemaining <= iBytesToSend)
                {
                    lTransferSize = lBytesRemaining;
                }
                else
                {
                    lTransferSize = iBytesToSend;
                }
                if (lTransferSize > m_iMaxBufferSizeToTransfer)
                {
                    lTransferSize = m_iMaxBufferSizeToTransfer;
                }
                while ((lBytesRemaining > 0) && (bCanceled == false))
                {
                    if (lBytesRemaining < lTransferSize)
                    {
                        lTransferSize = lBytesRemaining;
                    }
                    bReceiveProgressWithChmod = false;
                    bReceiveProgress = false;
                    bReceiveStatus = false;
                    // The first accepted chunk uses D1 or DD and every later one uses DA, as in
                    // TransferFileToDevice_2002.
                    if (lBytesTransferred == 0)
                    {
                        if (m_bD1DA)
                        {
                            sCommand = string.Format(@"\D1\{0}\[{1}]\{2}\{3}\{4}\{5}\{6}\{7}\{8}\\",
                                new object[] { lTransferSize, sCurrentDevice, ModifiedTime.Hour, ModifiedTime.Minute,
                                               ModifiedTime.Second, ModifiedTime.Month, ModifiedTime.Day, ModifiedTime.Year, iEthernetTimeoutSeconds });
                            
                            if ((mMain.mDevices.MajorVer != Utilities.HD250) &&
                                (mMain.mDevices.MajorVer != Utilities.HD151) &&
                                (mMain.mDevices.MajorVer != Utilities.HD200) &&
                                (mMain.mDevices.MajorVer != Utilities.HD250BB) && 
                                (mMain.mDevices.MajorVer != Utilities.HD300)&&
                                (mMain.mDevices.MajorVer != Utilities.HD300ALERT) &&
                                (mMain.mDevices.MajorVer != Utilities.HD250ALERT)&&
                                (mMain.mDevices.MajorVer != Utilities.HD257BB)&&
                                (mMain.mDevices.MajorVer != Utilities.HD258BB)&&
                                (mMain.mDevices.MajorVer != Utilities.HD308))
                                bReceiveProgressWithChmod = true;
                        }
                        else
                        {
                            sCommand = string.Format(@"\DD\{0}\[{1}]\{2}\{3}\{4}\{5}\{6}\{7}\\",
                                new object[] { lTransferSize, sCurrentDevice, ModifiedTime.Hour, ModifiedTime.Minute,
                                               ModifiedTime.Second, ModifiedTime.Month, ModifiedTime.Day, ModifiedTime.Year });
                        }
                    }
                    else
                    {
                        sCommand = string.Format(@"\DA\{0}\[{1}]\{2}\{3}\{4}\{5}\{6}\{7}\\",
                            new object[] { lTransferSize, sCurrentDevice, ModifiedTime.Hour, ModifiedTime.Minute,
                                           ModifiedTime.Second, ModifiedTime.Month, ModifiedTime.Day, ModifiedTime.Year });
                        bReceiveProgress = true;
                    }

                    if (mMain.mDevices.ConnectToBridarixTV(m_sChyTVIP))
                    {
                        mMain.mDevices.LclEthernetIO.SendText(sCommand);
                        int iReadBytes = mMain.mDevices.LclEthernetIO.GetNumberofByteToReadFromChyTV();
                        if (iReadBytes == 1)
                        {
                            int iBytes = m_fstream.Read(data, 0, (int)lTransferSize);
                            lBytesRemaining -= iBytes;
                            if (iBytes < iBytesToSend)
                            {
                                iBytesToSend = iBytes;
                            }
                            while (iBytes > 0)
                            {
                                // SendBytes is the send call without progress reporting.
                                mMain.mDevices.LclEthernetIO.SendBytes(data, iBytesToSend);
                                iBytes -= iBytesToSend;
                            }
                            if (bReceiveProgress || bReceiveProgressWithChmod)
                            {
                                int m_iStatusValue = 0;
                                while ((m_iStatusValue < 5000) && (m_bD1DA || bReceiveProgress))
                                {
                                    m_iStatusValue = mMain.mDevices.LclEthernetIO.GetStatusFromChyTV(mMain.mDevices.Settings.EthernetTimeoutSeconds);
                                    if (m_iStatusValue <= 0)
                                    {
                                        break;
                                    }
                                }
                            }
                            else if (bReceiveStatus)
                            {
                                int m_iStatusValue = mMain.mDevices.LclEthernetIO.GetStatusFromChyTV(mMain.mDevices.Settings.EthernetTimeoutSeconds);
                                if (m_iStatusValue <= 0)
                                {
                                    break;
                                }
                            }
                            // Counts chunks, not bytes; any value above 0 switches later passes to
                            // DA.
                            lBytesTransferred += 1;
                            if (mMain.mDevices.LclEthernetIO != null)
                            {
                                mMain.mDevices.LclEthernetIO.DisConnect();
                            }
                            mMain.mDevices.LclEthernetIO = null;
                        }
                    }
                }
                m_fstream.Close();
                m_fstream = null;
                data = null;
            }
            catch (Exception ex)
            {
                Utilities.CaptureException(ex,"ClassPort2002FileTransfer::TransferFileToDevice_2002_NP()");
                MessageBox.Show(ex.Message, "ClassPort2002FileTransfer.cs  TransferFileToDevice_2002_NP() Error");
                if (mMain.mDevices.LclEthernetIO != null)
                {
                    mMain.mDevices.LclEthernetIO.DisConnect();
                    mMain.mDevices.LclEthernetIO = null;
                }
                if (m_fstream != null)
                {
                    m_fstream.Close();
                    m_fstream = null;
                }
                data = null;
                GC.Collect(1);
                throw ex;
            }
            finally
            {
                if (mMain.mDevices.LclEthernetIO != null)
                {
                    mMain.mDevices.LclEthernetIO.DisConnect();
                    mMain.mDevices.LclEthernetIO = null;
                }
            }
            GC.Collect(1);
            return bCanceled;
        }

        /// <summary>
        /// Performs the same download as TransferFileToPC_2002, but writes straight into the PC
        /// path with no temporary file and no 0 report before the file.
        /// </summary>
        public bool TransferFileToPC_2002_NP(ClassFileToTransfer FileTo_TransferTo, ref CBridarixTVFileUpdateInfo QuaveZaPort2002UpdateInfo)
        {
            bool m_bBreakout = false;
            FileStream RxFile = null;
            BinaryWriter BWr = null;
            uint uiHandle = 0;
            int iResult = 0;
            long iGetBlockToRead = 0;
            try
            {
                if (mMain.mDevices.ConnectToBridarixTV(m_sChyTVIP) == true)
                {
                    QuaveZaPort2002UpdateInfo.m_sThisFileName = Path.GetFileName(FileTo_TransferTo.PCFileFullPath);
                    QuaveZaPort2002UpdateInfo.m_lTotalTransferSizeThisFile = FileTo_TransferTo.FileSize;
                    QuaveZaPort2002UpdateInfo.m_lCurrentBytesTransferredThisFile = 0;

                    // FileMode.Create truncates an existing file at once, so the old PC copy is
                    // gone from this point, even if the download later fails.
                    RxFile = new FileStream(FileTo_TransferTo.PCFileFullPath, FileMode.Create);
                    BWr = new BinaryWriter(RxFile);

                    string sCommand = string.Format(@"\GG\O\[{0}]\\", FileTo_TransferTo.DeviceFileFullPath);
                    mMain.mDevices.LclEthernetIO.SendText(sCommand);

                    iResult = mMain.mDevices.LclEthernetIO.GetNumberofByteToReadFromChyTV();
                    if (iResult == -5)
                    {

                        iGetBlockToRead = mMain.mDevices.LclEthernetIO.GetNumberofByteToReadFromChyTV64();
                    }
                    else if (iResult == -1)
                    {
                        string m_sDeviceSubFolder = mMain.mDevices.GetChyTVSubFolderPath(FileTo_TransferTo.DeviceFileFullPath);
                        FileEntry m_feEntry = mMain.mDevices.findBridarixTVFile(QuaveZaPort2002UpdateInfo.m_sThisFileName, m_sDeviceSubFolder);
                        if (m_feEntry != null)
                        {
                            if (!Int64.TryParse(m_feEntry.FileSize, out iGetBlockToRead))
                                Utilities.CaptureException(new Exception(
                                    "File size on QuaveZa Device returning -1. " + FileTo_TransferTo.DeviceFileFullPath),
                                    "ClassPort2002FileTransfer::" +
                                    System.Reflection.MethodBase.GetCurrentMethod().Name + "()-A");
                        }
                        else
                            Utilities.CaptureException(new Exception(
                                "File size on QuaveZa Device returning -1. " + FileTo_TransferTo.DeviceFileFullPath),
                                "ClassPort2002FileTransfer::" + 
                                System.Reflection.MethodBase.GetCurrentMethod().Name + "()-1");
                    }
                    else
                    {
                        iGetBlockToRead = iResult;
                    }
                    QuaveZaPort2002UpdateInfo.m_lTotalTransferSizeThisFile = iGetBlockToRead;
                    if (iGetBlockToRead >= 0)
                    {
                        byte[] data = new byte[50001000];
                        uiHandle = (uint)mMain.mDevices.LclEthernetIO.GetInt32FromChyTV();
                        long l_lBytesTransferred = 0;
                        bool bExit = false;

                        while ((iGetBlockToRead > 0) && (bExit == false))
                        {
                            long ReadSize = iGetBlockToRead;
                            if (ReadSize > 25000000)
                            {
                                ReadSize = 25000000;
                            }

                            if ((m_bBreakout || (mMain.mDevices.LclEthernetIO == null)))
                            {
                                break;
                            }

                            sCommand = string.Format(@"\GG\X\{0}\{1}\{2}\\", uiHandle, l_lBytesTransferred, ReadSize);
                            mMain.mDevices.LclEthernetIO.SendText(sCommand);
                            int iBytes = (int)ReadSize;

                            if (mMain.mDevices.LclEthernetIO.GetBytesFromChyTV_WithProgress(iBytes, ref data, ref QuaveZaPort2002UpdateInfo) == 0)
                            {
                                throw new System.TimeoutException();
                            }
                            if ((QuaveZaPort2002UpdateInfo.m_backgroundWorker_TransferFiles != null) && QuaveZaPort2002UpdateInfo.m_backgroundWorker_TransferFiles.CancellationPending)
                            {
                                bExit = true;
                                break;
                            }
                            l_lBytesTransferred += ReadSize;
                            iGetBlockToRead -= ReadSize;
                            BWr.Write(data, 0, iBytes);
                        }
                        if (mMain.mDevices.LclEthernetIO != null)
                        {
                            sCommand = string.Format(@"\GG\C\{0}\\", uiHandle);
                            mMain.mDevices.LclEthernetIO.SendText(sCommand);
                            mMain.mDevices.LclEthernetIO.GetInt32FromChyTV();
                        }
                    }
                    RxFile.Close();
                    BWr.Close();
                    if (mMain.mDevices.LclEthernetIO != null)
                    {
                        mMain.mDevices.LclEthernetIO.DisConnect();
                        mMain.mDevices.LclEthernetIO = null;
                    }
                    // On a cancel, the partly written PC file is deleted; otherwise it stays as
                    // written.
                    if ((QuaveZaPort2002UpdateInfo.m_backgroundWorker_TransferFiles != null) && QuaveZaPort2002UpdateInfo.m_backgroundWorker_TransferFiles.CancellationPending)
                    {
                        if (File.Exists(FileTo_TransferTo.PCFileFullPath))
                        {
                            File.Delete(FileTo_TransferTo.PCFileFullPath);
                        }
                    }
                }
            }
            catch (SocketException ex)
            {
                // Socket errors: the partial PC file is deleted, a close is sent unless the error
                // was a timeout, the connection is dropped and the exception is rethrown.
                Utilities.CaptureException(ex, "ClassPort2002FileTransfer::" + System.Reflection.MethodBase.GetCurrentMethod().Name + "()-1");
                if (RxFile != null)
                {
                    RxFile.Close();
                    BWr.Close();
                    File.Delete(FileTo_TransferTo.PCFileFullPath);
                }

                if (ex.SocketErrorCode != System.Net.Sockets.SocketError.TimedOut)
                {
                    if (mMain.mDevices.LclEthernetIO != null)
                    {
                        string sCommand = string.Format(@"\GG\C\{0}\\", uiHandle);
                        mMain.mDevices.LclEthernetIO.SendText(sCommand);
                        mMain.mDevices.LclEthernetIO.GetInt32FromChyTV();
                    }
                }
                if (mMain.mDevices.LclEthernetIO != null)
                {
                    mMain.mDevices.LclEthernetIO.DisConnect();
                    mMain.mDevices.LclEthernetIO = null;
                }
                throw ex;
            }
            catch (Exception ex)
            {
                Utilities.CaptureException(ex, "ClassPort2002FileTransfer::" +
                    System.Reflection.MethodBase.GetCurrentMethod().Name + "()-2");

                if (RxFile != null)
                {
                    RxFile.Close();
                    BWr.Close();
                    File.Delete(FileTo_TransferTo.PCFileFullPath);
                }
                else
                {
                    // GetCurrentMethod().Name supplies this method's name for the log and message
                    // box text.
                    string s = System.Reflection.MethodBase.GetCurrentMethod().Name + "() " + ex.Message;
                    Utilities.CaptureException(ex, "ClassPort2002FileTransfer::" +
                        System.Reflection.MethodBase.GetCurrentMethod().Name + "()");
                    MessageBox.Show(new Form() { TopMost = true }, s, "ClassPort2002FileTransfer::" + 
                        System.Reflection.MethodBase.GetCurrentMethod().Name + "()");
                }
                if ((QuaveZaPort2002UpdateInfo.m_backgroundWorker_TransferFiles != null) && 
                    QuaveZaPort2002UpdateInfo.m_backgroundWorker_TransferFiles.CancellationPending)
                {
                    if (mMain.mDevices.LclEthernetIO != null)
                    {
                        string sCommand = string.Format(@"\GG\C\{0}\\", uiHandle);
                        mMain.mDevices.LclEthernetIO.SendText(sCommand);
                        mMain.mDevices.LclEthernetIO.GetInt32FromChyTV();
                    }
                }
                if (mMain.mDevices.LclEthernetIO != null)
                {
                    mMain.mDevices.LclEthernetIO.DisConnect();
                    mMain.mDevices.LclEthernetIO = null;
                }
                // As in TransferFileToPC_2002, a pending cancel turns the error into a true
                // return; any other error is rethrown.
                if ((QuaveZaPort2002UpdateInfo.m_backgroundWorker_TransferFiles != null) && QuaveZaPort2002UpdateInfo.m_backgroundWorker_TransferFiles.CancellationPending)
                {
                    m_bBreakout = true;
                }
                else
                {
                    throw ex;
                }
            }
            finally
            {
                if ((QuaveZaPort2002UpdateInfo.m_backgroundWorker_TransferFiles != null) && QuaveZaPort2002UpdateInfo.m_backgroundWorker_TransferFiles.CancellationPending)
                {
                    m_bBreakout = true;
                }
                if (mMain.mDevices.LclEthernetIO != null)
                {
                    mMain.mDevices.LclEthernetIO.DisConnect();
                    mMain.mDevices.LclEthernetIO = null;
                }
            }
            return m_bBreakout;
        }
    }
}
