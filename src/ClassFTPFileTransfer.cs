/*
 * Moves batches of project files between the PC and a networked device over FTP. Each batch runs
 * on a BackgroundWorker so the UI stays responsive. A Start method clones the caller's file list
 * into a fresh CBridarixTVFileUpdateInfo, turns on the device's FTP service, opens permissions on
 * the project folder and hands that object to the worker. DoWork walks the list, calling a
 * per-file method that streams bytes and reports progress with that same object as user state. The
 * ProgressChanged handlers read and reset flags on the shared object to drive two progress bars, a
 * counter label and a status text box, and RunWorkerCompleted prints a summary, turns FTP off and
 * clears the list. A separate multi-unit path uploads to the address given to the constructor and
 * reports to a caller-supplied worker and FormMultiUnitUpdate.
 */
using System;
using System.Net;
using System.IO;
using System.Windows.Forms;
using System.Collections;
using System.ComponentModel;
using System.Threading;

namespace JalmeMex
{
    /// <summary>
    /// Owns one upload worker and one download worker and keeps the UI controls of the current
    /// batch. Each worker is reused, and RunWorkerAsync throws InvalidOperationException while a
    /// worker is busy, so only one batch per direction can run at a time.
    /// </summary>
    class ClassFTPFileTransfer
    {
        private MainForm mMain;
        /// <summary>
        /// Device address used by the multi-unit path; the single-unit workers read the address
        /// from mMain.mDevices for every file instead.
        /// </summary>
        private string m_sBridarixTVIP = "";
        /// <summary>
        /// The UI targets below are set by the Start methods, and only when the list is non-empty;
        /// the progress and completion handlers write to them.
        /// </summary>
        private TextBox m_textBox_Update_All_Status = null;
        private ClassNewProgressBar m_ProgressBar_FormUpdateAll;
        private FormUpdateAll m_FormUpdateAll;
        /// <summary>
        /// Worker for PC-to-device batches; its handlers are wired in the constructor.
        /// </summary>
        private System.ComponentModel.BackgroundWorker backgroundWorker_FileTransferToDevice;
        private System.ComponentModel.BackgroundWorker backgroundWorker_FileTransferToPC;
        private Label m_label_UpdateAll_CheckingFile_Current;
        private ClassNewProgressBar m_totalProgressBar;
        /// <summary>
        /// Result of the last per-file upload in the device and multi-unit loops; true means the
        /// upload stopped because cancellation was requested.
        /// </summary>
        private bool m_bCancelThisUpload = false;
        /// <summary>
        /// Scratch values for the multi-unit path, which builds its FTP directory from the project
        /// folder and subfolder.
        /// </summary>
        private string m_sCurrentDeviceProjectFolder = "";
        private string m_sPCFileFullPath = "";
        private string m_sDeviceProjectSubFolder = "";
        /// <summary>
        /// Static, so every instance shares it; each multi-unit upload resets it to zero and counts
        /// the bytes written for the current file, and its loop ends when the count reaches the
        /// file length.
        /// </summary>
        private static long m_lFTPBytesSent = 0;
        /// <summary>
        /// Per-file expected size, per-file progress and a running total, updated by
        /// TransferFileToDevice_FTP_MultiUnit.
        /// </summary>
        private long m_lFileBytesToTransfer = 0;
        private long m_lFileBytesCurrentlyTransferred = 0;
        private long m_lTotalBytesCurrentlyTransferred = 0;
        private ArrayList m_FilesToTransfer = new ArrayList();
        /// <summary>
        /// State of the current batch. Each Start method replaces it and passes the same instance
        /// to RunWorkerAsync, so the worker thread, the progress handler and the completion handler
        /// all read and write one object.
        /// </summary>
        private CBridarixTVFileUpdateInfo m_BridarixTVFTPUpdateInfo = null;

        
        /// <summary>
        /// Wires both workers and turns on progress and cancellation. ReportProgress throws
        /// InvalidOperationException when WorkerReportsProgress is false, and CancelAsync throws
        /// when WorkerSupportsCancellation is false, so the transfer loops and CancelUpload depend
        /// on both flags.
        /// </summary>
        public ClassFTPFileTransfer(string sBridarixTVIP, ref MainForm Main)
        {
            try
            {
                // Only the reference is kept; its mDevices member supplies FTP switching, folder
                // permissions, timestamp commands and the device address.
                mMain = Main;
                //
                // device
                //
                backgroundWorker_FileTransferToDevice = new System.ComponentModel.BackgroundWorker();
                // DoWork runs on a thread-pool thread, while ProgressChanged and
                // RunWorkerCompleted are raised through the synchronization context captured by
                // RunWorkerAsync, normally the UI thread.
                this.backgroundWorker_FileTransferToDevice.DoWork += new DoWorkEventHandler(backgroundWorker_FileTransferToDevice_DoWork);
                this.backgroundWorker_FileTransferToDevice.ProgressChanged += new ProgressChangedEventHandler(backgroundWorker_FileTransferToDevice_ProgressChanged);
                this.backgroundWorker_FileTransferToDevice.RunWorkerCompleted += new RunWorkerCompletedEventHandler(backgroundWorker_FileTransferToDevice_RunWorkerCompleted);
                this.backgroundWorker_FileTransferToDevice.WorkerReportsProgress = true;
                this.backgroundWorker_FileTransferToDevice.WorkerSupportsCancellation = true;
                //
                // PC
                //
                backgroundWorker_FileTransferToPC = new System.ComponentModel.BackgroundWorker();
                this.backgroundWorker_FileTransferToPC.DoWork += new DoWorkEventHandler(backgroundWorker_FileTransferToPC_DoWork);
                this.backgroundWorker_FileTransferToPC.ProgressChanged += new ProgressChangedEventHandler(backgroundWorker_FileTransferToPC_ProgressChanged);
                this.backgroundWorker_FileTransferToPC.RunWorkerCompleted += new RunWorkerCompletedEventHandler(backgroundWorker_FileTransferToPC_RunWorkerCompleted);
                this.backgroundWorker_FileTransferToPC.WorkerReportsProgress = true;
                this.backgroundWorker_FileTransferToPC.WorkerSupportsCancellation = true;
                //
                //
                //
                m_sBridarixTVIP = sBridarixTVIP;
            }
            catch (Exception ex)
            {
                Utilities.CaptureException(ex, "ClassFTPFileTransfer::ClassFTPFileTransfer()");
                // The message box is owned by a new topmost form so it appears above other
                // windows.
                MessageBox.Show(new Form() { TopMost = true }, ex.Message, "ClassFTPFileTransfer.cs  ClassFTPFileTransfer() Error");
            }
        }

        /// <summary>
        /// Runs when the download worker finishes. e.Cancelled is true only when DoWork set
        /// e.Cancel. Because DoWork catches its own exceptions, a failed download also arrives here
        /// as a normal finish and prints the Done line with the count reached so far.
        /// </summary>
        private void backgroundWorker_FileTransferToPC_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            try
            {
                string sMsg = "";
                if (e.Cancelled)
                {
                    sMsg = string.Format("==== Cancelled! Files Copied: {0} ====" + System.Environment.NewLine, this.m_BridarixTVFTPUpdateInfo.m_iFilesCopied);
                    // Clears the cancel flags and overlay text on this batch object so the cancel
                    // notice is not shown again by later reports.
                    this.m_BridarixTVFTPUpdateInfo.m_bCancelThisUpload = false;
                    this.m_BridarixTVFTPUpdateInfo.m_bCancelThisUploadMessage = false;
                    this.m_BridarixTVFTPUpdateInfo.m_sCancel = "";
                }
                else
                {
                    // Finally, handle the case where the operation succeeded.
                    sMsg = string.Format("==== Done! Files Copied: {0} ====" + System.Environment.NewLine, this.m_BridarixTVFTPUpdateInfo.m_iFilesCopied);
                }

                //
                // now disable the ftp on the AppLauncher, since it uses so much memory...
                //
                mMain.mDevices.DisableFTP();

                // Resets the per-file bar, then forces the total bar to full whether or not every
                // byte was counted.
                m_ProgressBar_FormUpdateAll.OverlayString = " ";
                m_ProgressBar_FormUpdateAll.Value = 0;
                m_textBox_Update_All_Status.AppendText(sMsg);

                m_totalProgressBar.Value = 100;

                if (m_FormUpdateAll != null)
                {
                    // Tells the update form the batch has ended; the download path uses the same
                    // notification as the upload path.
                    m_FormUpdateAll.UpdateToDeviceComplete();
                }


                // Empties the cloned list; the caller's ArrayList is not affected because the
                // Start method stored a shallow copy.
                if (m_BridarixTVFTPUpdateInfo.m_aFilesToTransfer != null)
                {
                    m_BridarixTVFTPUpdateInfo.m_aFilesToTransfer.Clear();
                }

                // Pairs with PauseFolderWatching in backgroundWorker_FileTransferToPC_DoWork and
                // runs after both cancelled and successful batches.
                mMain.BeginFolderWatching();
            }
            catch (Exception ex)
            {
                Utilities.CaptureException(ex, "ClassFTPFileTransfer::backgroundWorker_FileTransferToPC_RunWorkerCompleted()");
                MessageBox.Show(new Form() { TopMost = true }, ex.Message, "ClassFTPFileTransfer.cs  backgroundWorker_FileTransferToPC_RunWorkerCompleted() Error");
            }
        } // backgroundWorker_FileTransferToPC_RunWorkerCompleted

        /// <summary>
        /// Runs for every ReportProgress call from the download worker. The percentage works as a
        /// code: 100 marks the end of a file or a cancel and triggers log output, and any other
        /// value only refreshes the overlay. The bar values come from the byte counters in the
        /// state object, not from e.ProgressPercentage.
        /// </summary>
        private void backgroundWorker_FileTransferToPC_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            try
            {
                if (e.UserState != null)
                {
                    CBridarixTVFileUpdateInfo BridarixTVFileUpdateInfo = (CBridarixTVFileUpdateInfo)e.UserState;

                    if (e.ProgressPercentage != 100)	// update progress bars
                    {
                        // A non-empty cancel text takes priority over the file name, so the
                        // overlay keeps the cancel notice while the current transfer drains.
                        if (BridarixTVFileUpdateInfo.m_sCancel.Length > 0)
                        {
                            m_ProgressBar_FormUpdateAll.OverlayString = BridarixTVFileUpdateInfo.m_sCancel;
                        }
                        else
                        {
                            m_ProgressBar_FormUpdateAll.OverlayString = BridarixTVFileUpdateInfo.m_sThisFileName;
                        }
                    }
                    else
                    {
                        // Prints the pending-cancel notice once. The flag is cleared after
                        // printing, and m_sCancel is set so later reports keep the cancel text on
                        // the overlay.
                        if (BridarixTVFileUpdateInfo.m_bCancelThisUploadMessage)	// keep any cancel information
                        {
                            if (m_textBox_Update_All_Status != null)
                            {
                                m_textBox_Update_All_Status.AppendText("CANCEL PENDING - PLEASE WAIT FOR BUFFER TO CLEAR." + System.Environment.NewLine);
                            }
                            BridarixTVFileUpdateInfo.m_bCancelThisUploadMessage = false;
                            BridarixTVFileUpdateInfo.m_sCancel = "CANCELED - PLEASE WAIT";
                            m_ProgressBar_FormUpdateAll.OverlayString = BridarixTVFileUpdateInfo.m_sCancel;
                            BridarixTVFileUpdateInfo.m_bCancelThisUploadMessage = false;
                        }

                        // Prints a per-file error once and resets it, so the same error is not
                        // appended by the next report.
                        if (BridarixTVFileUpdateInfo.m_bFileCannotTransfer)
                        {
                            if (m_textBox_Update_All_Status != null)
                            {
                                m_textBox_Update_All_Status.AppendText(BridarixTVFileUpdateInfo.m_sFileError + System.Environment.NewLine);
                            }
                            BridarixTVFileUpdateInfo.m_bFileCannotTransfer = false;
                            BridarixTVFileUpdateInfo.m_sFileError = "";
                        }

                        // Logs the path of a finished file and then clears it, so a later report
                        // does not print it again.
                        if (BridarixTVFileUpdateInfo.m_sProgressBarPCFileFullPath.Length > 0)
                        {
                            m_textBox_Update_All_Status.AppendText(BridarixTVFileUpdateInfo.m_sProgressBarPCFileFullPath + System.Environment.NewLine);
                            BridarixTVFileUpdateInfo.m_sProgressBarPCFileFullPath = "";
                        }
                    } // else if (e.ProgressPercentage == 100) 


                    // Per-file percentage from the byte counts, e.g. 1,500 of 3,000 bytes gives
                    // 0.5 * 100 = 50. The clamp keeps the bar in range when more bytes are counted
                    // than expected, and a zero size leaves the bar unchanged.
                    if (BridarixTVFileUpdateInfo.m_lTotalTransferSizeThisFile > 0)	// update progress bars
                    {
                        int iprogressPercentage = (int)(((float)BridarixTVFileUpdateInfo.m_lCurrentBytesTransferredThisFile / BridarixTVFileUpdateInfo.m_lTotalTransferSizeThisFile) * 100.0F);
                        if (iprogressPercentage > 100)
                        {
                            iprogressPercentage = 100;
                        }
                        m_ProgressBar_FormUpdateAll.Value = iprogressPercentage;
                    }

                    m_label_UpdateAll_CheckingFile_Current.Text = BridarixTVFileUpdateInfo.m_iCurrentFile.ToString();
                    // Whole-batch bar from the running totals, e.g. 2,500,000 of 10,000,000 bytes
                    // shows 25 with the overlay "2,500,000 of 10,000,000" (N0 adds group
                    // separators per the current culture). Without a total bar this step is
                    // skipped.
                    if ((BridarixTVFileUpdateInfo.m_lTotalTransferSize > 0) && (m_totalProgressBar != null))	// update progress bars
                    {
                        int iprogressPercentage = (int)(((float)BridarixTVFileUpdateInfo.m_lCurrentBytesTransferred / BridarixTVFileUpdateInfo.m_lTotalTransferSize) * 100.0F);
                        if (iprogressPercentage > 100)
                        {
                            iprogressPercentage = 100;
                        }
                        m_totalProgressBar.Value = iprogressPercentage;
                        m_totalProgressBar.OverlayString = BridarixTVFileUpdateInfo.m_lCurrentBytesTransferred.ToString("N0") + " of " + BridarixTVFileUpdateInfo.m_lTotalTransferSize.ToString("N0");
                        m_totalProgressBar.Invalidate();
                    }
                }
            }
            catch (Exception ex)
            {
                // Exceptions here are only logged, with no message box.
                Utilities.CaptureException(ex, "ClassFTPFileTransfer::backgroundWorker_FileTransferToPC_ProgressChanged()");
            }
        } // backgroundWorker_FileTransferToPC_ProgressChanged

        /// <summary>
        /// Downloads every file of the batch in list order on the worker thread. It resets the
        /// counters, pauses folder watching, sums FileSize of all entries for the batch total, then
        /// for each entry fills the state object, builds the FTP directory and calls
        /// TransferFileToPC_FTP. A true result ends the loop as cancelled; otherwise the PC file
        /// receives the entry's timestamps and a 100 report logs it.
        /// </summary>
        private void backgroundWorker_FileTransferToPC_DoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                CBridarixTVFileUpdateInfo BridarixTVFileUpdateInfo = null;

                // Both Start methods pass their batch object here, so the worker updates the same
                // instance the completion handler reads.
                if (e.Argument != null)
                {
                    BridarixTVFileUpdateInfo = (CBridarixTVFileUpdateInfo)e.Argument;
                }
                else
                {
                    BridarixTVFileUpdateInfo = new CBridarixTVFileUpdateInfo();
                }

                BridarixTVFileUpdateInfo.m_iCurrentFile = 0;
                BridarixTVFileUpdateInfo.m_iFilesCopied = 0;

                BridarixTVFileUpdateInfo.m_lTotalTransferSize = 0;
                BridarixTVFileUpdateInfo.m_lCurrentBytesTransferred = 0;

                // Folder watching stays paused for the whole batch and is resumed only in the
                // download completion handler.
                mMain.PauseFolderWatching();

                // The batch total is summed from each entry's FileSize before any transfer starts,
                // so the total bar has a fixed denominator.
                foreach (ClassFileToTransfer aFileToTransfer in BridarixTVFileUpdateInfo.m_aFilesToTransfer)
                {
                    BridarixTVFileUpdateInfo.m_lTotalTransferSize += aFileToTransfer.FileSize;
                }

                foreach (ClassFileToTransfer aFileToTransfer in BridarixTVFileUpdateInfo.m_aFilesToTransfer)
                {
                    BridarixTVFileUpdateInfo.m_sThisFileName = Path.GetFileName(aFileToTransfer.PCFileFullPath);
                    BridarixTVFileUpdateInfo.m_sPCFileFullPath = aFileToTransfer.PCFileFullPath;
                    BridarixTVFileUpdateInfo.m_sDeviceProjectSubFolder = aFileToTransfer.DeviceProjectSubFolder;
                    BridarixTVFileUpdateInfo.m_sDeviceFile = aFileToTransfer.DeviceFile;
                    // The device address is read again from mMain.mDevices for every file.
                    BridarixTVFileUpdateInfo.m_sBridarixTVIP = mMain.mDevices.BridarixTVIP;

                    BridarixTVFileUpdateInfo.m_iCurrentFile++;
                    
                    // Directory is address / project folder / subfolder. The project folder here
                    // comes from the Start call and is the same for every file, while the upload
                    // loop takes it from each entry's ProjectName.
                    string sFTPDirectory = string.Format("ftp://{0}", BridarixTVFileUpdateInfo.m_sBridarixTVIP + "/" + BridarixTVFileUpdateInfo.m_sCurrentDeviceProjectFolder + "/" + BridarixTVFileUpdateInfo.m_sDeviceProjectSubFolder);
                    string sFTPusername = "chytvdata";
                    string sFTPpassword = "<ftp-password>";

                    // True only when cancellation was seen during or after the download; an
                    // exception from the transfer leaves the loop and ends in the catch below.
                    BridarixTVFileUpdateInfo.m_bCancelThisUpload = TransferFileToPC_FTP(sFTPDirectory, aFileToTransfer, sFTPusername, sFTPpassword, ref BridarixTVFileUpdateInfo);
                    
                    if (BridarixTVFileUpdateInfo.m_bCancelThisUpload)
                    {
                        // On cancel the state object's path still names the temporary download
                        // file, because TransferFileToPC_FTP switches it to the real path only on
                        // success. This therefore removes the partial temp file and leaves the
                        // existing PC file in place.
                        if (File.Exists(BridarixTVFileUpdateInfo.m_sPCFileFullPath))
                        {
                            File.Delete(BridarixTVFileUpdateInfo.m_sPCFileFullPath);
                        }
                        // Setting e.Cancel makes RunWorkerCompleted see e.Cancelled and print the
                        // Cancelled line.
                        e.Cancel = true;
                        BridarixTVFileUpdateInfo.m_backgroundWorker_TransferFiles.ReportProgress(100, BridarixTVFileUpdateInfo);
                        break;
                    }

                    // Gives the downloaded file the creation, write and access times stored in the
                    // entry's DT.
                    ChangePCFileDate(aFileToTransfer);
                    BridarixTVFileUpdateInfo.m_iFilesCopied++;
                    BridarixTVFileUpdateInfo.m_sProgressBarPCFileFullPath = aFileToTransfer.PCFileFullPath;
                    BridarixTVFileUpdateInfo.m_backgroundWorker_TransferFiles.ReportProgress(100, BridarixTVFileUpdateInfo);
                }
            }
            catch (Exception ex)
            {
                // Errors are logged only; the worker still completes normally, so the completion
                // handler prints Done with the count reached.
                Utilities.CaptureException(ex, "ClassFTPTransfer::backgroundWorker_FileTransferToPC_DoWork()");
            }
        } // backgroundWorker_FileTransferToPC_DoWork


        /// <summary>
        /// Uploads each listed file to the device in list order. Before each file it waits one
        /// second if the last file was flagged as failed, and it stops if cancellation is pending.
        /// Otherwise it fills the state object from the entry and the current device address, then
        /// calls TransferFileToDevice_FTP. On a true result it deletes the partial device file and
        /// marks the run cancelled; on false it counts the file and sends a 100 report that logs
        /// its path.
        /// </summary>
        private void backgroundWorker_FileTransferToDevice_DoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                CBridarixTVFileUpdateInfo BridarixTVFileUpdateInfo = null;

                if (e.Argument != null)
                {
                    BridarixTVFileUpdateInfo = (CBridarixTVFileUpdateInfo)e.Argument;
                }
                else
                {
                    BridarixTVFileUpdateInfo = new CBridarixTVFileUpdateInfo();
                }

                BridarixTVFileUpdateInfo.m_iCurrentFile = 0;
                BridarixTVFileUpdateInfo.m_iFilesCopied = 0;

                BridarixTVFileUpdateInfo.m_lTotalTransferSize = 0;
                BridarixTVFileUpdateInfo.m_lCurrentBytesTransferred = 0;

                foreach (ClassFileToTransfer aFileToTransfer in BridarixTVFileUpdateInfo.m_aFilesToTransfer)
                {
                    BridarixTVFileUpdateInfo.m_lTotalTransferSize += aFileToTransfer.FileSize;
                }


                foreach (ClassFileToTransfer aFileToTransfer in BridarixTVFileUpdateInfo.m_aFilesToTransfer)
                {
                    BridarixTVFileUpdateInfo.m_sPCFileFullPath = aFileToTransfer.PCFileFullPath;
                    BridarixTVFileUpdateInfo.m_sDeviceProjectSubFolder = aFileToTransfer.DeviceProjectSubFolder;
                    BridarixTVFileUpdateInfo.m_sDeviceFile = aFileToTransfer.DeviceFile;
                    // The device file name is also the overlay text and the name passed to
                    // DeletePartialFile.
                    BridarixTVFileUpdateInfo.m_sThisFileName = aFileToTransfer.DeviceFile;

                    // The flag is cleared by the progress handler after it prints the error; while
                    // it stays set, each following file is delayed by one second.
                    if (BridarixTVFileUpdateInfo.m_bFileCannotTransfer == true)
                    {
                        System.Threading.Thread.Sleep(1000);	// slow the upload of a bad file
                    }

                    // Checked before each file starts, so a cancel between files stops the batch
                    // before the next upload opens; the final 100 report lets the progress handler
                    // print any pending cancel notice.
                    if (BridarixTVFileUpdateInfo.m_backgroundWorker_TransferFiles.CancellationPending)
                    {
                        if (m_FormUpdateAll != null)
                        {
                            m_FormUpdateAll.DeletePartialFile(BridarixTVFileUpdateInfo.m_sDeviceProjectPath, BridarixTVFileUpdateInfo.m_sThisFileName);
                        }
                        BridarixTVFileUpdateInfo.m_backgroundWorker_TransferFiles.ReportProgress(100, BridarixTVFileUpdateInfo);
                        break;
                    }

                    // Each entry carries its own project folder, so one batch can place files in
                    // several project folders on the device.
                    BridarixTVFileUpdateInfo.m_sCurrentDeviceProjectFolder = aFileToTransfer.ProjectName;
                    BridarixTVFileUpdateInfo.m_sDeviceProjectSubFolder = aFileToTransfer.DeviceProjectSubFolder;
                    BridarixTVFileUpdateInfo.m_sPCFileFullPath = aFileToTransfer.PCFileFullPath;
                    BridarixTVFileUpdateInfo.m_sBridarixTVIP = mMain.mDevices.BridarixTVIP;
                    BridarixTVFileUpdateInfo.m_iCurrentFile++;

                    string sFTPDirectory = string.Format("ftp://{0}", BridarixTVFileUpdateInfo.m_sBridarixTVIP + "/" + BridarixTVFileUpdateInfo.m_sCurrentDeviceProjectFolder + "/" + BridarixTVFileUpdateInfo.m_sDeviceProjectSubFolder);
                    string sFTPusername = "chytvdata";
                    string sFTPpassword = "<ftp-password>";
                    // True when cancellation stopped the upload; the result is also kept in
                    // m_bCancelThisUpload.
                    m_bCancelThisUpload = TransferFileToDevice_FTP(sFTPDirectory, aFileToTransfer, sFTPusername, sFTPpassword, ref BridarixTVFileUpdateInfo);
                    if (m_bCancelThisUpload == true)
                    {
                        if (m_FormUpdateAll != null)
                        {
                            // Removes the incomplete upload from the device project path; nothing
                            // is deleted when no update form is attached.
                            m_FormUpdateAll.DeletePartialFile(BridarixTVFileUpdateInfo.m_sDeviceProjectPath, BridarixTVFileUpdateInfo.m_sThisFileName);
                        }
                        BridarixTVFileUpdateInfo.m_sPCFileFullPath = "";
                        // e.Cancel makes RunWorkerCompleted print the Cancelled line; no 100
                        // report is sent for this file.
                        e.Cancel = true;
                        break;
                    }
                    else
                    {
                        // Only fully sent files are counted, and the 100 report logs this file's
                        // PC path.
                        BridarixTVFileUpdateInfo.m_iFilesCopied++;
                        BridarixTVFileUpdateInfo.m_sProgressBarPCFileFullPath = aFileToTransfer.PCFileFullPath;
                        BridarixTVFileUpdateInfo.m_backgroundWorker_TransferFiles.ReportProgress(100, BridarixTVFileUpdateInfo);
                    }
                }
            }
            catch (Exception ex)
            {
                Utilities.CaptureException(ex, "ClassFTPFileTransfer::backgroundWorker_FileTransferToDevice_DoWork()");
                // Unlike the download worker, a failure here also shows a message box from the
                // worker thread. Because the exception is caught, completion still sees a normal
                // finish.
                MessageBox.Show(new Form() { TopMost = true }, ex.Message, "ClassFTPFileTransfer.cs  backgroundWorker_FileTransferToDevice_DoWork() Error");
            }

            
            // Requests a collection of generations 0 and 1 after the batch, so the large per-file
            // buffers can be reclaimed.
            GC.Collect(1);
        } // backgroundWorker_FileTransferToDevice_DoWork

        /// <summary>
        /// Follows the same steps as the download completion handler but does not resume folder
        /// watching, because the upload worker never pauses it.
        /// </summary>
        private void backgroundWorker_FileTransferToDevice_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            try
            {
                string sMsg = "";
                if (e.Cancelled)
                {
                    sMsg = string.Format("==== Cancelled! Files Copied: {0} ====" + System.Environment.NewLine, this.m_BridarixTVFTPUpdateInfo.m_iFilesCopied);
                    this.m_BridarixTVFTPUpdateInfo.m_bCancelThisUpload = false;
                    this.m_BridarixTVFTPUpdateInfo.m_bCancelThisUploadMessage = false;
                    this.m_BridarixTVFTPUpdateInfo.m_sCancel = "";
                }
                else
                {
                    // Finally, handle the case where the operation succeeded.
                    sMsg = string.Format("==== Done! Files Copied: {0} ====" + System.Environment.NewLine, this.m_BridarixTVFTPUpdateInfo.m_iFilesCopied);
                }

                //
                // now disable the ftp on the AppLauncher, since it uses so much memory...
                //
                mMain.mDevices.DisableFTP();


                m_ProgressBar_FormUpdateAll.OverlayString = " ";
                m_ProgressBar_FormUpdateAll.Value = 0;
                m_textBox_Update_All_Status.AppendText(sMsg);

                // The total bar is set to full even after a cancel.
                m_totalProgressBar.Value = 100;

                if (m_FormUpdateAll != null)
                {
                    m_FormUpdateAll.UpdateToDeviceComplete();
                }


                if (m_BridarixTVFTPUpdateInfo.m_aFilesToTransfer != null)
                {
                    m_BridarixTVFTPUpdateInfo.m_aFilesToTransfer.Clear();
                }
            }
            catch (Exception ex)
            {
                Utilities.CaptureException(ex, "ClassFTPFileTransfer::backgroundWorker_FileTransferToDevice_RunWorkerCompleted()");
                MessageBox.Show(new Form() { TopMost = true }, ex.Message, "ClassFTPFileTransfer.cs  backgroundWorker_FileTransferToDevice_RunWorkerCompleted() Error");
            }
        } // backgroundWorker_FileTransferToDevice_RunWorkerCompleted

        /// <summary>
        /// Progress handler for uploads. Unlike the download handler, the cancel notice and file
        /// errors are handled on every report, not only on 100 reports. A 100 report logs the
        /// finished file; any other value refreshes the per-file overlay.
        /// </summary>
        private void backgroundWorker_FileTransferToDevice_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            try
            {
                if (e.UserState != null)
                {
                    CBridarixTVFileUpdateInfo BridarixTVFileUpdateInfo = (CBridarixTVFileUpdateInfo)e.UserState;

                    if (BridarixTVFileUpdateInfo.m_bCancelThisUploadMessage)	// keep any cancel information
                    {
                        if (m_textBox_Update_All_Status != null)
                        {
                            m_textBox_Update_All_Status.AppendText("CANCEL PENDING - PLEASE WAIT FOR BUFFER TO CLEAR." + System.Environment.NewLine);
                        }
                        BridarixTVFileUpdateInfo.m_bCancelThisUploadMessage = false;
                        // Once set, m_sCancel keeps the overlay on the cancel text for the rest of
                        // the batch, because the non-100 branch below prefers it over the file
                        // name.
                        BridarixTVFileUpdateInfo.m_sCancel = "CANCELED - PLEASE WAIT";
                        m_ProgressBar_FormUpdateAll.OverlayString = BridarixTVFileUpdateInfo.m_sCancel;
                        BridarixTVFileUpdateInfo.m_bCancelThisUploadMessage = false;
                    }

                    if (BridarixTVFileUpdateInfo.m_bFileCannotTransfer)
                    {
                        if (m_textBox_Update_All_Status != null)
                        {
                            m_textBox_Update_All_Status.AppendText(BridarixTVFileUpdateInfo.m_sFileError + System.Environment.NewLine);
                        }
                        BridarixTVFileUpdateInfo.m_bFileCannotTransfer = false;
                        BridarixTVFileUpdateInfo.m_sFileError = "";
                    }

                    if (e.ProgressPercentage == 100)
                    {
                        if (BridarixTVFileUpdateInfo.m_sProgressBarPCFileFullPath.Length > 0)
                        {
                            m_textBox_Update_All_Status.AppendText(BridarixTVFileUpdateInfo.m_sProgressBarPCFileFullPath + System.Environment.NewLine);
                            BridarixTVFileUpdateInfo.m_sProgressBarPCFileFullPath = "";
                            // Invalidate asks the control to repaint with the new content.
                            m_textBox_Update_All_Status.Invalidate();
                        }
                    }
                    else
                    {
                        if (BridarixTVFileUpdateInfo.m_sCancel.Length > 0)
                        {
                            m_ProgressBar_FormUpdateAll.OverlayString = BridarixTVFileUpdateInfo.m_sCancel;
                        }
                        else
                        {
                            m_ProgressBar_FormUpdateAll.OverlayString = BridarixTVFileUpdateInfo.m_sThisFileName;
                        }
                        m_ProgressBar_FormUpdateAll.Invalidate();
                    }

                    if (BridarixTVFileUpdateInfo.m_lTotalTransferSizeThisFile > 0)	// update progress bars
                    {
                        // E.g. a 5,000-byte file after its first 2,048-byte chunk: 2048 / 5000 =
                        // 0.4096, times 100 is 40.96, and the cast gives 40.
                        int iprogressPercentage = (int)(((float)BridarixTVFileUpdateInfo.m_lCurrentBytesTransferredThisFile / BridarixTVFileUpdateInfo.m_lTotalTransferSizeThisFile) * 100.0F);
                        if (iprogressPercentage > 100)
                        {
                            iprogressPercentage = 100;
                        }
                        m_ProgressBar_FormUpdateAll.Value = iprogressPercentage;
                    }

                    m_label_UpdateAll_CheckingFile_Current.Text = BridarixTVFileUpdateInfo.m_iCurrentFile.ToString();
                    // The total bar uses the batch counters; the null check lets a caller run a
                    // batch without a total bar.
                    if ((BridarixTVFileUpdateInfo.m_lTotalTransferSize > 0) && (m_totalProgressBar != null))	// update progress bars
                    {
                        int iprogressPercentage = (int)(((float)BridarixTVFileUpdateInfo.m_lCurrentBytesTransferred / BridarixTVFileUpdateInfo.m_lTotalTransferSize) * 100.0F);
                        if (iprogressPercentage > 100)
                        {
                            iprogressPercentage = 100;
                        }
                        m_totalProgressBar.Value = iprogressPercentage;
                        m_totalProgressBar.OverlayString = BridarixTVFileUpdateInfo.m_lCurrentBytesTransferred.ToString("N0") + " of " + BridarixTVFileUpdateInfo.m_lTotalTransferSize.ToString("N0");
                        m_totalProgressBar.Invalidate();
                    }
                }
            }
            catch (Exception ex)
            {
                // Logged only, with no message box.
                Utilities.CaptureException(ex, "ClassFTPFileTransfer::backgroundWorker_FileTransferToDevice_ProgressChanged()");
            }
        } // backgroundWorker_FileTransferToDevice_ProgressChanged

        //
        // To device
        //
        // - this class if for the Update All button and the files are sent to the device 
        //
        public void StartBatchFilesTransferToDevice_FTP(ArrayList FilesToTransfer, string sCurrentDeviceProjectFolder, ref TextBox textBox_Update_All_Status, ref ClassNewProgressBar progressBar,
            FormUpdateAll formUpdateAll, string sProjectBaseFolderOnDevice, ref Label label_UpdateAll_CheckingFile_Current, ref ClassNewProgressBar totalProgressBar)
        {
            try
            {
                // Prepares an upload batch and starts the device worker. A new state object is
                // created on every call, so counters and cancel flags from a previous run are not
                // reused. With an empty list nothing else happens: FTP stays off, the UI fields
                // keep their old values and no worker starts. Calling while the upload worker is
                // busy makes RunWorkerAsync throw, and the catch below shows that error.
                m_BridarixTVFTPUpdateInfo = null;
                m_BridarixTVFTPUpdateInfo = new CBridarixTVFileUpdateInfo();

                m_BridarixTVFTPUpdateInfo.m_bCancelThisUpload = false;
                m_BridarixTVFTPUpdateInfo.m_iCurrentFile = 0;
                // Clears any list the new object was constructed with before it is replaced by the
                // clone.
                if (m_BridarixTVFTPUpdateInfo.m_aFilesToTransfer != null)
                {
                    m_BridarixTVFTPUpdateInfo.m_aFilesToTransfer.Clear();
                }
                // ArrayList.Clone makes a shallow copy: the worker gets its own list, but the
                // ClassFileToTransfer entries are still shared with the caller.
                m_BridarixTVFTPUpdateInfo.m_aFilesToTransfer = (System.Collections.ArrayList)FilesToTransfer.Clone();

                m_BridarixTVFTPUpdateInfo.m_bCancelThisUploadMessage = false;
                m_BridarixTVFTPUpdateInfo.m_sCancel = "";
                // Storing the worker in the state object lets the per-file methods report progress
                // and check cancellation on whichever worker is running them.
                m_BridarixTVFTPUpdateInfo.m_backgroundWorker_TransferFiles = backgroundWorker_FileTransferToDevice;

                // Device project path with a leading slash, used for chmod777 below.
                m_BridarixTVFTPUpdateInfo.m_sDeviceProjectPath = "/" + sProjectBaseFolderOnDevice + "/" + sCurrentDeviceProjectFolder;

                // For a non-empty list, FTP is enabled and the project folder's permissions are
                // opened before RunWorkerAsync, so both are in place when the first upload
                // connects.
                if (m_BridarixTVFTPUpdateInfo.m_aFilesToTransfer.Count > 0)
                {
                    //
                    // enable the ftp on the AppLauncher
                    //
                    mMain.mDevices.EnableFTP();
                    //
                    // make sure files can be written via ftp
                    //
                    mMain.mDevices.chmod777(m_BridarixTVFTPUpdateInfo.m_sDeviceProjectPath, "StartBatchFilesTransferToDevice_FTP");


                    m_BridarixTVFTPUpdateInfo.m_sCurrentDeviceProjectFolder = sCurrentDeviceProjectFolder;

                    // The UI targets are stored before the worker starts because ProgressChanged
                    // and RunWorkerCompleted write to them.
                    m_textBox_Update_All_Status = textBox_Update_All_Status;
                    m_ProgressBar_FormUpdateAll = progressBar;
                    m_ProgressBar_FormUpdateAll.Value = 0;
                    m_ProgressBar_FormUpdateAll.OverlayString = " ";
                    m_FormUpdateAll = formUpdateAll;
                    m_label_UpdateAll_CheckingFile_Current = label_UpdateAll_CheckingFile_Current;
                    m_totalProgressBar = totalProgressBar;

                    m_BridarixTVFTPUpdateInfo.m_iTotalFilesToCopy = m_FilesToTransfer.Count;

                    // Seeds the state with the first entry; DoWork overwrites these fields for
                    // each file.
                    ClassFileToTransfer aFileToTransfer = (ClassFileToTransfer)m_BridarixTVFTPUpdateInfo.m_aFilesToTransfer[0];
                    m_BridarixTVFTPUpdateInfo.m_sPCFileFullPath = aFileToTransfer.PCFileFullPath;
                    m_BridarixTVFTPUpdateInfo.m_sDeviceFile = aFileToTransfer.DeviceFile;
                    m_BridarixTVFTPUpdateInfo.m_sDeviceProjectSubFolder = aFileToTransfer.DeviceProjectSubFolder;
                    m_BridarixTVFTPUpdateInfo.m_sProjectBaseFolderOnDevice = sProjectBaseFolderOnDevice;
                    // Replaces the earlier path with base + "/" + project, without the leading
                    // slash; this form is what DoWork passes to DeletePartialFile.
                    m_BridarixTVFTPUpdateInfo.m_sDeviceProjectPath = m_BridarixTVFTPUpdateInfo.m_sProjectBaseFolderOnDevice + "/" + m_BridarixTVFTPUpdateInfo.m_sCurrentDeviceProjectFolder;
                    // Returns at once; the batch continues on the worker, and the handlers report
                    // back.
                    backgroundWorker_FileTransferToDevice.RunWorkerAsync(m_BridarixTVFTPUpdateInfo);
                } // if (count > 0)
            }
            catch (Exception ex)
            {
                Utilities.CaptureException(ex, "ClassFTPFileTransfer::StartBatchFilesTransferToDevice_FTP()");
                MessageBox.Show(new Form() { TopMost = true }, ex.Message, "ClassFTPFileTransfer.cs  StartBatchFilesTransferToDevice_FTP() Error");
            }
        } // StartBatchFilesTransferToDevice_FTP


        /// <summary>
        /// Deletes one file on the FTP server, named after the local file's name under
        /// inFTPServerAndPath, and returns the server's status text. Failures are logged, shown and
        /// rethrown to the caller.
        /// </summary>
        public static string DeleteFileFTP(string inFTPServerAndPath, string inFullPathToLocalFile, string inUsername, string inPassword, 
            ref System.ComponentModel.BackgroundWorker BackgroundWorker_Upload, int iProgress)
        {
            string sResults = "";
            try
            {
                string sFilename = Path.GetFileName(inFullPathToLocalFile);

                FtpWebRequest ftpRequest = (FtpWebRequest)WebRequest.Create(inFTPServerAndPath + "/" + sFilename);
                ftpRequest.Method = WebRequestMethods.Ftp.DeleteFile;
                ftpRequest.Credentials = new NetworkCredential(inUsername, inPassword);

                ftpRequest.UsePassive = true;
                ftpRequest.UseBinary = true;
                // With KeepAlive false, the control connection is closed after this single
                // request.
                ftpRequest.KeepAlive = false;

                FtpWebResponse ftpResponse = (FtpWebResponse)ftpRequest.GetResponse();
                sResults = ftpResponse.StatusDescription;
                ftpResponse.Close();
            }
            catch (Exception ex)
            {
                Utilities.CaptureException(ex, "ClassFTPFileTransfer::DeleteFileFTP()");
                MessageBox.Show(new Form() { TopMost = true }, ex.Message, "ClassFTPFileTransfer.cs  DeleteFileFTP() Error");
                throw ex;
            }
            return sResults;
        } // DeleteFileFTP

        /// <summary>
        /// Uploads one file and returns true if cancellation stopped it. The file is read into a
        /// buffer of up to 0x1FFFFFFF bytes and written in chunks of at most 2048 bytes. After each
        /// chunk the per-file and batch counters advance and a progress report is sent. After a
        /// full upload, the device file's timestamp is set to the entry's DT.
        /// </summary>
        public bool TransferFileToDevice_FTP(string inFTPServerAndPath, ClassFileToTransfer FileTo_Transfer, string inUsername, string inPassword, 
            ref CBridarixTVFileUpdateInfo BridarixTVFileUpdateInfo)
        {
            bool bCancelled = false;
            string sFTP_Server_Path = "";
            FileStream oFileStream = null;
            Stream oReqStream = null;

            try
            {
                string sFilename = FileTo_Transfer.DeviceFile;

                //
                // show the total size for all the files
                //
                FileInfo oFileInfo = new FileInfo(FileTo_Transfer.PCFileFullPath);
                // The per-file size comes from the file on disk; the 0 report resets the per-file
                // bar and puts the file name on the overlay.
                BridarixTVFileUpdateInfo.m_lTotalTransferSizeThisFile = oFileInfo.Length;
                BridarixTVFileUpdateInfo.m_lCurrentBytesTransferredThisFile = 0;
                BridarixTVFileUpdateInfo.m_backgroundWorker_TransferFiles.ReportProgress(0, BridarixTVFileUpdateInfo);


                // The remote name is DeviceFile, which can differ from the PC file name.
                sFTP_Server_Path = inFTPServerAndPath + "/" + sFilename;

                FtpWebRequest ftpRequest = (FtpWebRequest)WebRequest.Create(sFTP_Server_Path);
                ftpRequest.Method = WebRequestMethods.Ftp.UploadFile;
                ftpRequest.Credentials = new NetworkCredential(inUsername, inPassword);

                ftpRequest.UsePassive = true;
                ftpRequest.UseBinary = true;
                ftpRequest.KeepAlive = false;

                //
                // Copy the contents of the file to the request stream.
                //
                oFileStream = File.OpenRead(FileTo_Transfer.PCFileFullPath);

                // The buffer length is the file length, capped at this value; a file longer than
                // the cap is read in several passes of that size.
                int c = 0x1FFFFFFF;	// 536870911
                if (oFileStream.Length < c)	// cannot find the constant value for -1, so I'm using 0x1FFFFFFF
                {
                    c = (int)oFileStream.Length;
                }
                // A zero-length file gives an empty buffer and the loop below never runs, so the
                // request stream is only opened and closed.
                byte[] buff = new byte[c];

                // Opening the request stream starts the FTP upload; bytes written to it are sent
                // to the server.
                oReqStream = ftpRequest.GetRequestStream();

                int contentLen = 0;

                int iMaxBufferSize = 2048;	// << this is the size used on the FTPserver
                int iBytesToSend = c > iMaxBufferSize ? iMaxBufferSize : c;

                // Trace for a 5,000-byte file: c = 5000, and the first pass reads all of it.
                // Chunks of 2048, 2048 and then min(5000 - 4096, 2048) = 904 bytes are written,
                // contentLen reaches 5000, and the per-file count equals the length, which ends
                // the loop. A pending cancel also ends it between chunks.
                while ((BridarixTVFileUpdateInfo.m_lCurrentBytesTransferredThisFile < oFileStream.Length) && (!BridarixTVFileUpdateInfo.m_backgroundWorker_TransferFiles.CancellationPending))
                {
                    // A new read happens at the start (contentLen 0) and whenever the buffer has
                    // been fully sent; the returned count c becomes the number of valid bytes in
                    // the buffer.
                    if (((c - contentLen) == 0) || (contentLen == 0))
                    {
                        c = oFileStream.Read(buff, 0, c);
                        contentLen = 0;
                        iBytesToSend = c > iMaxBufferSize ? iMaxBufferSize : c;
                    }

                    oReqStream.Write(buff, contentLen, iBytesToSend);
                    contentLen += iBytesToSend;

                    BridarixTVFileUpdateInfo.m_lCurrentBytesTransferredThisFile += iBytesToSend;
                    BridarixTVFileUpdateInfo.m_lCurrentBytesTransferred += iBytesToSend;
                    BridarixTVFileUpdateInfo.m_backgroundWorker_TransferFiles.ReportProgress(2, BridarixTVFileUpdateInfo);

                    // Shrinks the next chunk to what is left in the buffer, so the last write
                    // never goes past the data read.
                    iBytesToSend = (c - contentLen) < iBytesToSend ? (c - contentLen) : iBytesToSend;
                }

                // Closing the request stream ends the data transfer; on cancel only the bytes sent
                // so far reach the device, which is why DoWork then deletes the partial file.
                oReqStream.Close();
                oReqStream = null;
                oFileStream.Close();
                // Nulling the references keeps the finally block from closing them a second time.
                oFileStream = null;
                buff = null;

                // Checked again after the loop, so a cancel that arrives after the last chunk
                // still returns true and skips the timestamp change.
                if (BridarixTVFileUpdateInfo.m_backgroundWorker_TransferFiles.CancellationPending)
                {
                    bCancelled = true;
                }
                else
                {
                    //
                    // change the file date on the device to match the PC
                    //
                    ChangeDeviceFileDate(FileTo_Transfer);
                }

            }
            catch (Exception ex)
            {
                // Errors are logged and shown with the server path, then rethrown to DoWork, whose
                // catch ends the batch.
                Utilities.CaptureException(ex, string.Format("ClassFTPFileTransfer::UploadToFTP({0})", sFTP_Server_Path));
                MessageBox.Show(string.Format("{0}\n\n{1}", ex.Message, sFTP_Server_Path), "ClassFTPFileTransfer.cs  UploadToFTP() Error");
                throw ex;
            }
            finally
            {
                // Runs on every exit; after a normal run both references are already null, so
                // these closes only matter when an exception interrupted the transfer.
                if (oReqStream != null)
                    oReqStream.Close();
                if (oFileStream != null)
                    oFileStream.Close();
            }
            // Requests a collection of generations 0 and 1 so the per-file buffer can be reclaimed
            // before the next file.
            GC.Collect(1);
            return bCancelled;
        } // TransferFileToDevice_FTP

        /// <summary>
        /// Builds a shell touch command that sets the device file's time to the entry's DT and
        /// sends it through mMain.mDevices. The path is base / project / subfolder / device file,
        /// quoted for the shell. The -t value holds a four-digit year, then two-digit month, day,
        /// hour and minute, a dot, and two-digit seconds.
        /// </summary>
        private void ChangeDeviceFileDate(ClassFileToTransfer FileTo_Transfer)
        {
            try
            {
                string sFullPathOnDevice = "/" + FileTo_Transfer.m_sProjectBaseFolderOnDevice + "/" + FileTo_Transfer.ProjectName + "/" + FileTo_Transfer.DeviceProjectSubFolder + "/" + FileTo_Transfer.DeviceFile;
                string sQuotedPath = QuoteForShell(sFullPathOnDevice);
                string sCommand = string.Format("touch {0} -t {1}{2}{3}{4}{5}.{6}", sQuotedPath, FileTo_Transfer.DT.Year.ToString("D4"), FileTo_Transfer.DT.Month.ToString("D2"), FileTo_Transfer.DT.Day.ToString("D2"),
                    FileTo_Transfer.DT.Hour.ToString("D2"), FileTo_Transfer.DT.Minute.ToString("D2"), FileTo_Transfer.DT.Second.ToString("D2"));

                //
                // standard unit
                //
                if (mMain.mDevices.LclEthernetIO == null)
                {
                    // Sent only when LclEthernetIO is null; otherwise no timestamp command is
                    // issued.
                    mMain.mDevices.ChangeDeviceFileDate(sCommand);
                }
            }
            catch (Exception ex)
            {
                Utilities.CaptureException(ex, "ClassFTPFileTransfer::ChangeDeviceFileDate()");
                MessageBox.Show(new Form() { TopMost = true }, ex.Message, "ClassFTPFileTransfer.cs  ChangeDeviceFileDate() Error");
                // Rethrown so the upload that called this method fails rather than returning
                // normally.
                throw ex;
            }
        } // ChangeDeviceFileDate

        //
        // wraps a path in single quotes so the device shell takes it literally
        //
        private static string QuoteForShell(string sValue)
        {
            // Each single quote becomes '\'' (close quote, escaped quote, reopen), so a'b becomes
            // 'a'\''b', which the shell reads as the single word a'b.
            return "'" + sValue.Replace("'", "'\\''") + "'";
        } // QuoteForShell

        /// <summary>
        /// Sets creation, last-write and last-access times of the PC file to DT; a missing file is
        /// skipped without error.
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
                Utilities.CaptureException(ex, "ClassFTPFileTransfer::ChangePCFileDate()");
                MessageBox.Show(new Form() { TopMost = true }, ex.Message, "ClassFTPFileTransfer.cs  ChangePCFileDate() Error");
                throw ex;
            }
        } // ChangePCFileDate


        /// <summary>
        /// CancelAsync only sets CancellationPending on both workers; each transfer loop notices it
        /// between chunks or reads, so the current chunk finishes first. RunWorkerAsync clears
        /// CancellationPending, so a cancel sent while a worker is idle does not stop its next
        /// batch.
        /// </summary>
        public void CancelUpload()
        {
            backgroundWorker_FileTransferToDevice.CancelAsync();
            backgroundWorker_FileTransferToPC.CancelAsync();
        }

        //
        // from device
        //
        // updates the files to the PC from the device
        //
        public void StartFTPBatchFilesTransferToPC(ArrayList FilesToTransfer, string sCurrentDeviceProjectFolder, ref TextBox textBox_Update_All_Status, ref ClassNewProgressBar progressBar,
            FormUpdateAll formUpdateAll, string sProjectBaseFolderOnDevice, ref Label label_UpdateAll_CheckingFile_Current, ref ClassNewProgressBar totalProgressBar)
        {
            try
            {
                // Same preparation as the upload Start method but with the download worker; here
                // m_sDeviceProjectPath keeps its leading slash and is not rebuilt.
                m_BridarixTVFTPUpdateInfo = null;
                m_BridarixTVFTPUpdateInfo = new CBridarixTVFileUpdateInfo();

                m_BridarixTVFTPUpdateInfo.m_bCancelThisUpload = false;
                m_BridarixTVFTPUpdateInfo.m_iCurrentFile = 0;
                if (m_BridarixTVFTPUpdateInfo.m_aFilesToTransfer != null)
                {
                    m_BridarixTVFTPUpdateInfo.m_aFilesToTransfer.Clear();
                }
                m_BridarixTVFTPUpdateInfo.m_aFilesToTransfer = (System.Collections.ArrayList)FilesToTransfer.Clone();

                m_BridarixTVFTPUpdateInfo.m_bCancelThisUploadMessage = false;
                m_BridarixTVFTPUpdateInfo.m_sCancel = "";
                m_BridarixTVFTPUpdateInfo.m_backgroundWorker_TransferFiles = backgroundWorker_FileTransferToPC;

                m_BridarixTVFTPUpdateInfo.m_sDeviceProjectPath = "/" + sProjectBaseFolderOnDevice + "/" + sCurrentDeviceProjectFolder;

                // With an empty list no worker starts, so folder watching is neither paused nor
                // resumed.
                if (m_BridarixTVFTPUpdateInfo.m_aFilesToTransfer.Count > 0)
                {
                    //
                    // enable the ftp on the AppLauncher
                    //
                    mMain.mDevices.EnableFTP();
                    //
                    // make sure files can be written
                    //
                    mMain.mDevices.chmod777(m_BridarixTVFTPUpdateInfo.m_sDeviceProjectPath, "StartFTPBatchFilesTransferToPC");

                    // This project folder is used in the FTP directory of every file in the
                    // download DoWork.
                    m_BridarixTVFTPUpdateInfo.m_sCurrentDeviceProjectFolder = sCurrentDeviceProjectFolder;

                    m_textBox_Update_All_Status = textBox_Update_All_Status;
                    m_ProgressBar_FormUpdateAll = progressBar;
                    m_ProgressBar_FormUpdateAll.Value = 0;
                    m_ProgressBar_FormUpdateAll.OverlayString = " ";
                    m_FormUpdateAll = formUpdateAll;
                    m_label_UpdateAll_CheckingFile_Current = label_UpdateAll_CheckingFile_Current;
                    m_totalProgressBar = totalProgressBar;

                    m_BridarixTVFTPUpdateInfo.m_iTotalFilesToCopy = m_FilesToTransfer.Count;

                    ClassFileToTransfer aFileToTransfer = (ClassFileToTransfer)m_BridarixTVFTPUpdateInfo.m_aFilesToTransfer[0];
                    m_BridarixTVFTPUpdateInfo.m_sPCFileFullPath = aFileToTransfer.PCFileFullPath;
                    m_BridarixTVFTPUpdateInfo.m_sDeviceFile = aFileToTransfer.DeviceFile;
                    m_BridarixTVFTPUpdateInfo.m_sDeviceProjectSubFolder = aFileToTransfer.DeviceProjectSubFolder;
                    m_BridarixTVFTPUpdateInfo.m_sProjectBaseFolderOnDevice = sProjectBaseFolderOnDevice;


                    // Returns at once; the downloads continue on the worker.
                    backgroundWorker_FileTransferToPC.RunWorkerAsync(m_BridarixTVFTPUpdateInfo);
                } // if (count > 0)
            }
            catch (Exception ex)
            {
                Utilities.CaptureException(ex, "ClassFTPFileTransfer::StartBatchFilesToDownloadToDevice()");
                MessageBox.Show(new Form() { TopMost = true }, ex.Message, "ClassFTPFileTransfer.cs  StartBatchFilesToDownloadToDevice() Error");
            }
        } // StartFTPBatchFilesTransferToPC

        /// <summary>
        /// Downloads one file into a temporary file and replaces the PC file with it only when no
        /// cancel was seen; returns true if cancelled. The read buffer size grows with the expected
        /// size from FileSize. Bytes are added to the per-file and batch counters as they arrive,
        /// and a cancel both aborts the request and ends the loop.
        /// </summary>
        public bool TransferFileToPC_FTP(string inFTPServerAndPath, ClassFileToTransfer FileTo_Transfer, string inUsername, string inPassword, ref CBridarixTVFileUpdateInfo BridarixTVFileUpdateInfo)
        {
            bool bCancelled = false;
            string sTempFileFullPath = "";
            try
            {
                //
                // download into a temporary file, so the existing file stays until the new one is complete
                //
                sTempFileFullPath = Path.GetTempFileName();
                
                // The remote name is the PC file's name, not DeviceFile.
                string sFilename = Path.GetFileName(FileTo_Transfer.PCFileFullPath);
                FtpWebRequest ftpRequest = (FtpWebRequest)WebRequest.Create(inFTPServerAndPath + "/" + sFilename);
                ftpRequest.Method = WebRequestMethods.Ftp.DownloadFile;
                ftpRequest.KeepAlive = true;
                // Downloads use active mode (UsePassive false), while the uploads in this class
                // use passive mode.
                ftpRequest.UsePassive = false;
                ftpRequest.UseBinary = true;
                ftpRequest.Credentials = new NetworkCredential("chytvdata", "<ftp-password>");

                FtpWebResponse ftpResponse = (FtpWebResponse)ftpRequest.GetResponse();
                Stream ftpStream = ftpResponse.GetResponseStream();
                StreamReader reader = new StreamReader(ftpStream);

                //
                // show the total size for all the files
                //
                BridarixTVFileUpdateInfo.m_lTotalTransferSizeThisFile = FileTo_Transfer.FileSize;
                BridarixTVFileUpdateInfo.m_lCurrentBytesTransferredThisFile = 0;
                // From here the state's path names the temp file until the move succeeds; DoWork
                // relies on this to delete only the partial download on cancel.
                BridarixTVFileUpdateInfo.m_sPCFileFullPath = sTempFileFullPath;
               
                //
                // Copy the contents of the file to the request stream.
                //
                using (FileStream writeStream = new FileStream(sTempFileFullPath, FileMode.Create))
                {
                    long contentLen = ftpResponse.ContentLength;
                    string sResponse = ftpResponse.StatusDescription;
                    decimal lFileSize = FileTo_Transfer.FileSize;

                    // Buffer size by expected file size: under 100,000 bytes uses 4,096, under
                    // 1,000,000 uses 40,096, otherwise 8,000,192; e.g. a 250,000-byte file is read
                    // in 40,096-byte blocks.
                    int iMaxSizeBuffer = 8000192;	// 8,000,192
                    if (BridarixTVFileUpdateInfo.m_lTotalTransferSizeThisFile < 100000)
                    {
                        iMaxSizeBuffer = 0x1000;	// 4,096
                    }
                    else if (BridarixTVFileUpdateInfo.m_lTotalTransferSizeThisFile < 1000000)
                    {
                        iMaxSizeBuffer = 40096;	// 40,096
                    }

                    int ReadCount;
                    byte[] buffer = new byte[iMaxSizeBuffer];
                    // The first block is read and counted before the loop. Each pass writes the
                    // block it holds, then reads and counts the next one, so a read of 0 at the
                    // end of the stream ends the loop with nothing left unwritten.
                    ReadCount = ftpStream.Read(buffer, 0, iMaxSizeBuffer);
                    BridarixTVFileUpdateInfo.m_lCurrentBytesTransferredThisFile += ReadCount;
                    BridarixTVFileUpdateInfo.m_lCurrentBytesTransferred += ReadCount;

                    //
                    // 2011-09-12: added check for download cancel...
                    //
                    while (ReadCount > 0 && (!BridarixTVFileUpdateInfo.m_backgroundWorker_TransferFiles.CancellationPending))
                    {
                        writeStream.Write(buffer, 0, ReadCount);
                        ReadCount = ftpStream.Read(buffer, 0, iMaxSizeBuffer);
                        BridarixTVFileUpdateInfo.m_lCurrentBytesTransferredThisFile += ReadCount;
                        BridarixTVFileUpdateInfo.m_lCurrentBytesTransferred += ReadCount;

                        // Reports after every read, using 2 as the in-progress code.
                        BridarixTVFileUpdateInfo.m_backgroundWorker_TransferFiles.ReportProgress(2, BridarixTVFileUpdateInfo);

                        // Aborting the request stops the server transfer, and the loop condition
                        // then ends the loop on its next check.
                        if (BridarixTVFileUpdateInfo.m_backgroundWorker_TransferFiles.CancellationPending)
                        {
                            bCancelled = true;
                            ftpRequest.Abort();
                        }
                    } // while (ReadCount > 0 && (!bCancelThisUpload))
                    // Closed inside the using block so the temp file is complete before the move
                    // below.
                    ftpStream.Close();
                    writeStream.Close();
                    buffer = null;
                    GC.Collect(1);
                } //using (FileStream writeStream = new FileStream(FileTo_Transfer.PCFileFullPath, FileMode.Create))
                reader.Close();
                ftpResponse.Close();

                // A cancel that arrives after the last read still counts, so the PC file is not
                // replaced.
                if (BridarixTVFileUpdateInfo.m_backgroundWorker_TransferFiles.CancellationPending)
                {
                    bCancelled = true;
                }

                if (!bCancelled)
                {
                    // File.Delete does not throw when the file is missing, so a first download
                    // also works; the old file is removed only now, after the new content is fully
                    // on disk.
                    File.Delete(FileTo_Transfer.PCFileFullPath);
                    File.Move(sTempFileFullPath, FileTo_Transfer.PCFileFullPath);
                    BridarixTVFileUpdateInfo.m_sPCFileFullPath = FileTo_Transfer.PCFileFullPath;
                }

                //
                // show that the file is done transferring
                //
                BridarixTVFileUpdateInfo.m_sProgressBarPCFileFullPath = m_sPCFileFullPath;
                // The 100 report lets the progress handler print any pending notices.
                BridarixTVFileUpdateInfo.m_backgroundWorker_TransferFiles.ReportProgress(100, BridarixTVFileUpdateInfo);
            }
            catch (Exception ex)
            {
                // On any failure the temp file is removed before the error is logged, shown and
                // rethrown; the PC file is left as it was unless the failure came after its
                // deletion.
                if (sTempFileFullPath.Length > 0 && File.Exists(sTempFileFullPath))
                {
                    File.Delete(sTempFileFullPath);
                }
                Utilities.CaptureException(ex, "ClassFTPFileTransfer::TransferFileToPC_FTP()");
                MessageBox.Show(new Form() { TopMost = true }, ex.Message, "ClassFTPFileTransfer.cs  TransferFileToPC_FTP() Error");
                throw ex;
            }
            return bCancelled;
        } // TransferFileToPC_FTP

        //
        // used for multiunit writer update
        //
        internal void MultiUnitUploadToDevice_FTP(ArrayList filesToUpload, string sProjectName, FormMultiUnitUpdate formMultiUnitUpdate, string sProjectBaseFolderOnDevice, System.ComponentModel.BackgroundWorker backgroundWorker_Update)
        {
            // Uploads a list to the device whose address was given to the constructor, running on
            // the caller's worker. It sums FileSize for the total, then for each file builds the
            // FTP directory and calls UploadToFTP_MultiUnit with a shared byte counter. After a
            // full upload it sends a touch command through formMultiUnitUpdate.mDevices and
            // increments the transferred count. A cancelled file ends the loop, and the DONE
            // status and final 100 report follow in either case.
            try
            {
                string sFTPusername = "chytvdata";
                string sFTPpassword = "<ftp-password>";
                // Running byte count for the whole list, passed by ref so each file continues
                // where the previous one stopped, e.g. after a 3,000-byte file the next file
                // starts at 3,000.
                long lCurrentProgress = 0;
                long lTotalBytesToTransfer = 0;

                foreach (ClassFileToTransfer aFileToTransfer in filesToUpload)
                {
                    lTotalBytesToTransfer += aFileToTransfer.FileSize;
                }


                //
                // upload the files
                //
                foreach (ClassFileToTransfer aFileToTransfer in filesToUpload)
                {
                    string sPCFileFullPath = aFileToTransfer.PCFileFullPath;
                    m_sDeviceProjectSubFolder = aFileToTransfer.DeviceProjectSubFolder;
                    m_sCurrentDeviceProjectFolder = sProjectName;

                    string sFTPDirectory = string.Format("ftp://{0}", m_sBridarixTVIP + "/" + m_sCurrentDeviceProjectFolder + "/" + m_sDeviceProjectSubFolder);
                    // Status text is set before each file's upload.
                    formMultiUnitUpdate.StatusString = "TRANSFERRED";
                    m_bCancelThisUpload = UploadToFTP_MultiUnit(sFTPDirectory, aFileToTransfer, sFTPusername, sFTPpassword, ref backgroundWorker_Update, ref lCurrentProgress, lTotalBytesToTransfer, formMultiUnitUpdate, sProjectName);

                    if (m_bCancelThisUpload)
                    {
                        string sFilename = Path.GetFileName(sPCFileFullPath);

                        // Partial-file cleanup uses the update form stored by a Start method; when
                        // none has been stored, the partial file stays on the device.
                        if (m_FormUpdateAll != null)
                        {
                            //
                            // delete the partial file
                            //
                            string sBridarixTVFilePath = m_FormUpdateAll.GetChyTVFilePath(m_sPCFileFullPath, sFilename);
                            m_FormUpdateAll.DeletePartialFile(sBridarixTVFilePath, sFilename);
                        }
                        m_sPCFileFullPath = "";
                        break;
                    }
                    else
                    {
                        //
                        // change the file date on the device to match the PC
                        //
                        string sFilename = aFileToTransfer.DeviceFile;
                        // Same touch format as ChangeDeviceFileDate, but the base folder comes
                        // from the argument and the command is sent for the device at
                        // m_sBridarixTVIP.
                        string sFullPathOnDevice = "/" + sProjectBaseFolderOnDevice + "/" + sProjectName + "/" + aFileToTransfer.DeviceProjectSubFolder + "/" + sFilename;
                        string sQuotedPath = QuoteForShell(sFullPathOnDevice);
                        string sCommand = string.Format("touch {0} -t {1}{2}{3}{4}{5}.{6}", sQuotedPath, aFileToTransfer.DT.Year.ToString("D4"), aFileToTransfer.DT.Month.ToString("D2"), aFileToTransfer.DT.Day.ToString("D2"),
                            aFileToTransfer.DT.Hour.ToString("D2"), aFileToTransfer.DT.Minute.ToString("D2"), aFileToTransfer.DT.Second.ToString("D2"));

                        //
                        // multi unit
                        //
                        formMultiUnitUpdate.mDevices.ChangeDeviceFileDateMultiUpdate(m_sBridarixTVIP, sCommand);

                        //
                        // update progress
                        //
                        formMultiUnitUpdate.NumberOfFilesTransferred++;
                    }
                }

                // Reached after a cancel as well as after a full list; an exception skips it and
                // goes to the catch.
                formMultiUnitUpdate.StatusString = "(DONE)";
                backgroundWorker_Update.ReportProgress(100);
            }
            catch (Exception ex)
            {
                Utilities.CaptureException(ex, "ClassFTPFileTransfer::MultiUnitUploadToDevice()");
                MessageBox.Show(new Form() { TopMost = true }, ex.Message, "ClassFTPFileTransfer.cs  MultiUnitUploadToDevice() Error");
            }

            // Requests a collection of generations 0 and 1 after the list.
            GC.Collect(1);
        }

        //
        // used for multiunit writer update
        //
        public bool UploadToFTP_MultiUnit(string inFTPServerAndPath, ClassFileToTransfer FileTo_Transfer, string inUsername, string inPassword,
            ref System.ComponentModel.BackgroundWorker BackgroundWorker_Upload, ref long lCurrentBytesTransferred, long lTotalBytesToTransfer,
            FormMultiUnitUpdate formMultiUnitUpdate, string sProjectName)
        {
            // Uploads one file with the same buffer-and-chunk loop as TransferFileToDevice_FTP,
            // but counts sent bytes in the static m_lFTPBytesSent and reports list-wide progress
            // to the caller's worker. Returns true if cancellation stopped it. No timestamp is set
            // here; MultiUnitUploadToDevice_FTP does that.
            bool bCancelled = false;
            try
            {
                string sFilename = FileTo_Transfer.DeviceFile;

                FtpWebRequest ftpRequest = (FtpWebRequest)WebRequest.Create(inFTPServerAndPath + "/" + sFilename);
                ftpRequest.Method = WebRequestMethods.Ftp.UploadFile;
                ftpRequest.Credentials = new NetworkCredential(inUsername, inPassword);

                ftpRequest.UsePassive = true;
                ftpRequest.UseBinary = true;
                ftpRequest.KeepAlive = false;

                //
                // Copy the contents of the file to the request stream.
                //
                FileStream fileStream = File.OpenRead(FileTo_Transfer.PCFileFullPath);

                long lfilesize = fileStream.Length;

                int c = 0x1FFFFFFF;	// 536870911
                if (fileStream.Length < c)	// cannot find the constant value for -1, so I'm using 0x1FFFFFFF
                {
                    c = (int)fileStream.Length;
                }
                byte[] buff = new byte[c];

                Stream reqStream = ftpRequest.GetRequestStream();

                int progress = 0;
                // Reset for each file; the loop ends when the count reaches the file length.
                m_lFTPBytesSent = 0;

                int contentLen = 0;

                int iMaxBufferSize = 2048;	// << this is the size used on the FTPserver
                int iBytesToSend = c > iMaxBufferSize ? iMaxBufferSize : c;

                while (m_lFTPBytesSent < fileStream.Length && (!BackgroundWorker_Upload.CancellationPending))
                {
                    if (BackgroundWorker_Upload.CancellationPending)
                    {
                        bCancelled = true;
                    }

                    if (((c - contentLen) == 0) || (contentLen == 0))
                    {
                        c = fileStream.Read(buff, 0, c);
                        contentLen = 0;
                        iBytesToSend = c > iMaxBufferSize ? iMaxBufferSize : c;
                    }

                    reqStream.Write(buff, contentLen, iBytesToSend);
                    contentLen += iBytesToSend;
                    m_lFTPBytesSent += iBytesToSend;

                    lCurrentBytesTransferred = lCurrentBytesTransferred + iBytesToSend;
                    // List-wide percentage from the shared counter, e.g. 3,000 of 12,000 bytes
                    // gives 0.25 * 100 = 25; the byte count itself is also pushed to the form.
                    progress = (int)((((float)lCurrentBytesTransferred) / ((float)lTotalBytesToTransfer)) * 100);
                    formMultiUnitUpdate.CurrentProgressInBytes = lCurrentBytesTransferred;
                    formMultiUnitUpdate.StatusString = "TRANFERRED";

                    //
                    // do this twice
                    //
                    if (sFilename.Length > 0 && formMultiUnitUpdate.InfoLine.Length == 0)
                    {
                        // The info line is set only when it is empty, and sFilename is cleared
                        // right after, so each file sets it at most once, on its first chunk.
                        formMultiUnitUpdate.InfoLine = "(" + sProjectName + ") " + sFilename;
                        sFilename = "";
                    }
                    BackgroundWorker_Upload.ReportProgress(progress);

                    iBytesToSend = ((c - contentLen) < iBytesToSend) ? (c - contentLen) : iBytesToSend;
                }
                reqStream.Close();
                fileStream.Close();
                buff = null;

                // Checked after the loop so a cancel that stopped it is returned as true.
                if (BackgroundWorker_Upload.CancellationPending)
                {
                    bCancelled = true;
                }
            }
            catch (Exception ex)
            {
                Utilities.CaptureException(ex, "ClassFTPFileTransfer::UploadToFTP_MultiUnit()");
                MessageBox.Show(new Form() { TopMost = true }, ex.Message, "ClassFTPFileTransfer.cs  UploadToFTP_MultiUnit() Error " + FileTo_Transfer.PCFileFullPath);
                // Errors are shown with the PC path and rethrown to MultiUnitUploadToDevice_FTP,
                // whose catch ends the list without setting the DONE status.
                throw ex;
            }
            GC.Collect(1);
            return bCancelled;
        } // UploadToFTP_MultiUnit

        public bool TransferFileToDevice_FTP_MultiUnit(string inFTPServerAndPath, ClassFileToTransfer FileTo_Transfer, string inUsername, string inPassword,
            ref System.ComponentModel.BackgroundWorker BackgroundWorker_FileToDevice_FTP)
        {
            // Uploads one file while keeping its counters in instance fields rather than a state
            // object, and reports progress 2 without user state. The remote file is named after
            // the PC file. After a full upload, the device timestamp is set through
            // ChangeDeviceFileDate, which sends it only when LclEthernetIO is null.
            bool bCancelled = false;
            try
            {
                string sFilename = Path.GetFileName(FileTo_Transfer.PCFileFullPath);

                //
                // do this twice - to double check the file size
                //
                FileInfo oFileInfo = new FileInfo(FileTo_Transfer.PCFileFullPath);
                // The per-file size comes from the disk; the per-file counter restarts at zero
                // while the running total keeps growing.
                m_lFileBytesToTransfer = oFileInfo.Length;
                m_lFileBytesCurrentlyTransferred = 0;

                FtpWebRequest ftpRequest = (FtpWebRequest)WebRequest.Create(inFTPServerAndPath + "/" + sFilename);
                ftpRequest.Method = WebRequestMethods.Ftp.UploadFile;
                ftpRequest.Credentials = new NetworkCredential(inUsername, inPassword);

                ftpRequest.UsePassive = true;
                ftpRequest.UseBinary = true;
                ftpRequest.KeepAlive = false;

                //
                // Copy the contents of the file to the request stream.
                //
                FileStream fileStream = File.OpenRead(FileTo_Transfer.PCFileFullPath);
                int c = 0x1FFFFFFF;	// 536870911
                if (fileStream.Length < c)	// cannot find the constant value for -1, so I'm using 0x1FFFFFFF
                {
                    c = (int)fileStream.Length;
                }
                byte[] buff = new byte[c];

                Stream reqStream = ftpRequest.GetRequestStream();
                m_lFTPBytesSent = 0;

                int contentLen = 0;

                int iMaxBufferSize = 2048;	// << this is the size used on the FTPserver
                int iBytesToSend = c > iMaxBufferSize ? iMaxBufferSize : c;

                while (m_lFTPBytesSent < fileStream.Length && (!BackgroundWorker_FileToDevice_FTP.CancellationPending))
                {
                    if (((c - contentLen) == 0) || (contentLen == 0))
                    {
                        c = fileStream.Read(buff, 0, c);
                        contentLen = 0;
                        iBytesToSend = c > iMaxBufferSize ? iMaxBufferSize : c;
                    }

                    reqStream.Write(buff, contentLen, iBytesToSend);
                    contentLen += iBytesToSend;
                    m_lFTPBytesSent += iBytesToSend;

                    m_lFileBytesCurrentlyTransferred += iBytesToSend;
                    m_lTotalBytesCurrentlyTransferred += iBytesToSend;

                    // These reports carry no user state, so the ProgressChanged handlers in this
                    // class, which need one, would skip them.
                    BackgroundWorker_FileToDevice_FTP.ReportProgress(2);

                    iBytesToSend = ((c - contentLen) < iBytesToSend) ? (c - contentLen) : iBytesToSend;
                }
                reqStream.Close();
                fileStream.Close();
                buff = null;

                // Checked after the loop so a cancel returns true and skips the timestamp change.
                if (BackgroundWorker_FileToDevice_FTP.CancellationPending)
                {
                    bCancelled = true;
                }
                else
                {
                    //
                    // change the file date on the device to match the PC
                    //
                    ChangeDeviceFileDate(FileTo_Transfer);
                }
            }
            catch (Exception ex)
            {
                Utilities.CaptureException(ex, "ClassFTPFileTransfer::UploadToFTP()");
                MessageBox.Show(ex.Message, "ClassFTPFileTransfer.cs  UploadToFTP() Error");
                throw ex;
            }

            // Requests a collection of generations 0 and 1 after the file.
            GC.Collect(1);
            return bCancelled;
        } // TransferFileToDevice_FTP_MultiUnit


    } // class
}
