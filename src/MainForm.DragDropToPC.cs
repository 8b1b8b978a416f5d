/*
 * Handles drops onto the device list views for five media kinds (video clips, flipbooks, logos,
 * audio and pages) and onto the playlist. Each media handler reads the drop's file-drop list and
 * takes one of three routes. If the unit combo starts with "BridarixTV.Net" and no shell files
 * were dropped, the selected list items become FileObj copy entries for BW_ChyTVDotNet. If shell
 * files are present, they go to an import, ingest or page-creation helper. Otherwise the selected
 * items are looked up on the device and queued as ClassFileToTransfer jobs in the shared
 * m_ChyTVPort2002UpdateInfo field, which backgroundWorker_DragDropCopy then runs. Each route that
 * starts a worker first turns on a progress bar and calls PauseFolderWatching, so the UI thread
 * returns while the copy runs.
 */
using System;
using System.Collections;
using System.Data;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using JalmeMex;

namespace JalmeMex
{
    public partial class MainForm : System.Windows.Forms.Form
    {
        #region Drag-and-Drop functions

        /// <summary>
        /// Drop handler for the video clip list; the media-specific values it uses are the "vclips"
        /// subfolder, the "A:\VCLIPS\" device path and listView_Device_VideoClips_Pages, and the
        /// other four media handlers follow the same three-route shape.
        /// </summary>
        private void DragDrop_Video_Files_To_PC(object sender, DragEventArgs e)
        {
            // GetData returns null when the drop carries no shell file list, for example when list
            // view items are dragged within the form; that null is what separates the device-copy
            // routes from the Explorer route.
            Array fileList = (Array)e.Data.GetData(DataFormats.FileDrop);

            // The unit test is only a prefix match on the combo text, so any unit name beginning
            // "BridarixTV.Net" takes this path.
            if (comboBox_ChyTV_Units.Text.StartsWith("BridarixTV.Net") && fileList == null)
            {
                // Records the trimmed unit name on mDevices before any work starts, so later
                // device calls use the unit chosen in the combo at drop time.
                mDevices.BridarixTVUnit = comboBox_ChyTV_Units.Text.Trim();
                TurnOnProgressBar_ChyTVDotNet();
                PauseFolderWatching();

                // A fresh ClassBridarixTVDotNet is built for each drop and given the selected
                // unit, mDevices and mSettings, so nothing from an earlier drop is carried over.
                var cChyTVDotNet = new ClassBridarixTVDotNet();
                cChyTVDotNet.SelectedDevice = comboBox_ChyTV_Units.Text;
                cChyTVDotNet.Devices = mDevices;
                cChyTVDotNet.Settings = mSettings;

                // This info object is the single argument handed to BW_ChyTVDotNet; it bundles the
                // form, the worker, the project folder text, the drop event and the list of files
                // to copy.
                var cChyTVDotNetUpdateInfo = new CBridarixTVDotNetUpdateInfo();
                cChyTVDotNetUpdateInfo.m_CBridarixTVDotNet = cChyTVDotNet;
                cChyTVDotNetUpdateInfo.m_Main = this;
                cChyTVDotNetUpdateInfo.m_backgroundWorker1 = BW_ChyTVDotNet;
                cChyTVDotNetUpdateInfo.m_comboBox_ProjectFolder = comboBox_ProjectFolders.Text;
                // The job name travels with the info object, and each media handler sets its own
                // value here.
                cChyTVDotNetUpdateInfo.m_sFunctionToRun = "DragDrop_PC_VideoClip_Files";
                cChyTVDotNetUpdateInfo.m_e = e;

                // The file list is built and the worker started only when at least one item is
                // selected; with an empty selection this branch ends after the progress bar and
                // folder-watching calls.
                if (listView_Device_VideoClips_Pages.SelectedItems.Count > 0)
                {
                    foreach (ListViewItem lvItem in listView_Device_VideoClips_Pages.SelectedItems)
                    {
                        var sourceFileName = lvItem.Text;
                        var sDeviceProjectSubFolder = "vclips";
                        string sProjectsFolder = comboBox_ProjectFolders.Text;
                        // Local path is project folder + CF + subfolder + file name, for example
                        // "C:\Proj\Show1" and "clip.mpg" give "C:\Proj\Show1\CF\vclips\clip.mpg".
                        var localFolder = sProjectsFolder + "\\CF\\" + sDeviceProjectSubFolder + "\\" + sourceFileName;
                        // Path.GetFileName keeps only the last segment of the project folder, so
                        // the same example gives the forward-slash remote path
                        // "Show1/CF/vclips/clip.mpg".
                        var remoteFolder = Path.GetFileName(comboBox_ProjectFolders.Text) + "/CF/" + sDeviceProjectSubFolder +
                            "/" + sourceFileName;
                        var newFile = new FileObj();
                        newFile.localName = localFolder;
                        newFile.remoteName = remoteFolder;

                        long lCorrectFileSize = 0;
                        // Column 1 holds the displayed size, so "1,234,567" becomes 1234567; if
                        // parsing still fails, TryParse sets the out value to 0 and the file is
                        // queued with size 0 rather than skipped.
                        long.TryParse(lvItem.SubItems[1].Text.Replace(",", ""),out lCorrectFileSize); // <-- commas are in the value in the listview
                        newFile.size = lCorrectFileSize;

                        // m_aFilesToCopy is created lazily on the first selected item, so it is
                        // non-null whenever the worker below is started.
                        if (cChyTVDotNetUpdateInfo.m_aFilesToCopy == null)
                        {
                            cChyTVDotNetUpdateInfo.m_aFilesToCopy = new ArrayList();
                        }
                        cChyTVDotNetUpdateInfo.m_aFilesToCopy.Add(newFile);
                    }
                    // Shows the wait cursor on the UI thread before the copy is handed off; only
                    // the video clip handler does this.
                    Cursor.Current = Cursors.WaitCursor;
                    // RunWorkerAsync returns at once and the copy runs on the worker thread with
                    // cChyTVDotNetUpdateInfo as its argument.
                    BW_ChyTVDotNet.RunWorkerAsync(cChyTVDotNetUpdateInfo);
                }
            }
            else if (fileList != null)
            {
                // Activates the form when shell files are dropped on it, before the import call.
                this.Activate();
                // Shell-dropped files are passed with the "vclips" subfolder to mDevices, which
                // receives the progress text box and progress bar by ref, along with the project
                // folder combo and the button container.
                mDevices.DragDrop_Files_From_Windows_Explorer(sender, e, comboBox_ProjectFolders, toolStripContainer_Devices_Buttons, "vclips", ref textBox_Progress_Files, ref progressBar_Progress, null);
            }
            else
            {

                // Returns before any UI change while a device copy is still running, so a second
                // drop leaves the buttons, progress bar and m_ChyTVPort2002UpdateInfo as they are.
                if (backgroundWorker_DragDropCopy.IsBusy)
                {
                    return;
                }
                // Buttons are hidden before the job is built, and the worker is started with
                // whatever the loop below collects.
                MakeButtonsInvisible();

                mDevices.BridarixTVUnit = comboBox_ChyTV_Units.Text.Trim();
                TurnOnProgressBar();
                PauseFolderWatching();
                // The shared field is replaced with a new CBridarixTVFileUpdateInfo for every
                // drop, so byte counters and lists from the previous transfer are not reused.
                m_ChyTVPort2002UpdateInfo = null;
                m_ChyTVPort2002UpdateInfo = new CBridarixTVFileUpdateInfo();
                m_ChyTVPort2002UpdateInfo.m_Main = this;

                // Both byte counters start at zero for a new transfer, whole job and current file.
                m_ChyTVPort2002UpdateInfo.m_lCurrentBytesTransferred = 0;
                m_ChyTVPort2002UpdateInfo.m_lCurrentBytesTransferredThisFile = 0;
                m_ChyTVPort2002UpdateInfo.m_e = e;
                m_ChyTVPort2002UpdateInfo.m_sDeviceProjectSubFolder = "vclips";
                m_ChyTVPort2002UpdateInfo.m_aFromExplorerFiles = null;
                // m_aFromExplorerFiles is set to null and m_aFilesToTransfer starts empty, marking
                // this job as device-to-PC rather than a shell import.
                m_ChyTVPort2002UpdateInfo.m_sFunctionToRun = "DragDrop_VideoClip_Files_To_PC";
                m_ChyTVPort2002UpdateInfo.m_aFilesToTransfer = new ArrayList();

                // The current device project and the device's project base folder are read once
                // here and copied into every ClassFileToTransfer built below.
                m_ChyTVPort2002UpdateInfo.m_sCurrentDeviceProjectFolder = comboBox_CurrentDeviceProject.Text;
                m_ChyTVPort2002UpdateInfo.m_sProjectBaseFolderOnDevice = mDevices.GetDeviceProjectBaseFolder();

                // here you want to loop through multi-selected files, and build up the ARRAYLIST
                foreach (ListViewItem lvItem_loopVariable in listView_Device_VideoClips_Pages.SelectedItems)
                {
                    ListViewItem lvItem = lvItem_loopVariable;
                    var sSourceFileName_CHYTV = lvItem.Text;
                    var sSourceFilePath_CHYTV = "";
                    // For this route the "A:\VCLIPS\" path is the destination argument and the PC
                    // path under CF is the source argument, passed under those names to
                    // ClassFileToTransfer.
                    var sDestFilePath_CHYTV = "A:\\VCLIPS\\" + sSourceFileName_CHYTV;
                    var sProjectsFolder = comboBox_ProjectFolders.Text;
                    sSourceFilePath_CHYTV  = sProjectsFolder + "\\CF\\" + m_ChyTVPort2002UpdateInfo.m_sDeviceProjectSubFolder + "\\" + sSourceFileName_CHYTV;
                    FileEntry iCurrentItemOnDevice = null;
                    // Each selected name is looked up in the device's "vclips" listing; a name
                    // with no match returns null and is left out without any message.
                    iCurrentItemOnDevice = mDevices.findBridarixTVFile(sSourceFileName_CHYTV, m_ChyTVPort2002UpdateInfo.m_sDeviceProjectSubFolder);
                    if (iCurrentItemOnDevice != null)
                    {
                        var dSourceDateModifiedCHYTV = iCurrentItemOnDevice.FileModTime;
                        long lSourceFileSizeCHYTV = 0;
                        // The device reports its size as a string, so only entries whose size
                        // parses as a long are queued, with the device's modification time and
                        // size.
                        if ((long.TryParse(iCurrentItemOnDevice.FileSize, out lSourceFileSizeCHYTV)))
                        {
                            m_ChyTVPort2002UpdateInfo.m_aFilesToTransfer.Add(new ClassFileToTransfer(sSourceFilePath_CHYTV, sSourceFileName_CHYTV, m_ChyTVPort2002UpdateInfo.m_sDeviceProjectSubFolder, dSourceDateModifiedCHYTV, lSourceFileSizeCHYTV, sDestFilePath_CHYTV, m_ChyTVPort2002UpdateInfo.m_sCurrentDeviceProjectFolder, m_ChyTVPort2002UpdateInfo.m_sProjectBaseFolderOnDevice));
                        }
                        else
                        {
                            // An unparsable size is reported through Utilities.CaptureException
                            // with the PC path and a context label, and that file is skipped while
                            // the loop goes on.
                            Utilities.CaptureException(new Exception("Cannot Parse ChyTV Device File Size. File: " + sSourceFilePath_CHYTV), "EvreBexMain::DragDrop_VideoClip_Files_To_PC()");
                        }
                    }
                }
                // The info object holds a reference to its own worker so the transfer code can
                // reach it.
                m_ChyTVPort2002UpdateInfo.m_backgroundWorker_TransferFiles = backgroundWorker_DragDropCopy;
                // The worker starts even if no selected file was found or parsed, in which case
                // m_aFilesToTransfer is empty.
                backgroundWorker_DragDropCopy.RunWorkerAsync(m_ChyTVPort2002UpdateInfo);
            }
        }

        /// <summary>
        /// Flipbook drop handler; it matches the video handler except on the shell-file route,
        /// where the files are ingested into the PC project instead of being passed to mDevices.
        /// </summary>
        private void DragDrop_Flipbook_Files_To_PC(object sender, DragEventArgs e)
        {
            Array fileList = (Array)e.Data.GetData(DataFormats.FileDrop);

            if (comboBox_ChyTV_Units.Text.StartsWith("BridarixTV.Net") && fileList == null)
            {
                mDevices.BridarixTVUnit = comboBox_ChyTV_Units.Text.Trim();
                TurnOnProgressBar_ChyTVDotNet();
                PauseFolderWatching();

                var cChyTVDotNet = new ClassBridarixTVDotNet();
                cChyTVDotNet.SelectedDevice = comboBox_ChyTV_Units.Text;
                cChyTVDotNet.Devices = mDevices;
                cChyTVDotNet.Settings = mSettings;

                var cChyTVDotNetUpdateInfo = new CBridarixTVDotNetUpdateInfo();
                cChyTVDotNetUpdateInfo.m_CBridarixTVDotNet = cChyTVDotNet;
                cChyTVDotNetUpdateInfo.m_Main = this;
                cChyTVDotNetUpdateInfo.m_backgroundWorker1 = BW_ChyTVDotNet;
                cChyTVDotNetUpdateInfo.m_comboBox_ProjectFolder = comboBox_ProjectFolders.Text;
                // Job name for the BridarixTV.Net flipbook copy.
                cChyTVDotNetUpdateInfo.m_sFunctionToRun = "DragDrop_PC_Flipbook_Files";
                cChyTVDotNetUpdateInfo.m_e = e;

                if (listView_Device_Flipbooks_Pages.SelectedItems.Count > 0)
                {
                    foreach (ListViewItem lvItem in listView_Device_Flipbooks_Pages.SelectedItems)
                    {
                        var sourceFileName = lvItem.Text;
                        var sDeviceProjectSubFolder = "flipbooks";
                        string sProjectsFolder = comboBox_ProjectFolders.Text;
                        var localFolder = sProjectsFolder + "\\CF\\" + sDeviceProjectSubFolder + "\\" + sourceFileName;
                        var remoteFolder = Path.GetFileName(comboBox_ProjectFolders.Text) + "/CF/" + sDeviceProjectSubFolder + "/" + sourceFileName;
                        var newFile = new FileObj();
                        newFile.localName = localFolder;
                        newFile.remoteName = remoteFolder;

                        long lCorrectFileSize = 0;
                        long.TryParse(lvItem.SubItems[1].Text.Replace(",", ""), out lCorrectFileSize);// <-- commas are in the values in the listview
                        newFile.size = lCorrectFileSize;

                        if (cChyTVDotNetUpdateInfo.m_aFilesToCopy == null)
                        {
                            cChyTVDotNetUpdateInfo.m_aFilesToCopy = new ArrayList();
                        }
                        cChyTVDotNetUpdateInfo.m_aFilesToCopy.Add(newFile);
                    }
                    // Unlike the video handler, the cursor is left unchanged before the worker
                    // starts.
                    BW_ChyTVDotNet.RunWorkerAsync(cChyTVDotNetUpdateInfo);
                    
                }
            }
            else if (fileList != null)
            {
                // Shell-dropped flipbooks use a separate shared field,
                // m_ChyTVIngestToPCUpdateInfo, rebuilt on each drop, so the device-copy field is
                // not touched.
                m_ChyTVIngestToPCUpdateInfo = null;
                m_ChyTVIngestToPCUpdateInfo = new CBridarixTVFileUpdateInfo();
                m_ChyTVIngestToPCUpdateInfo.m_bCancelThisUpload = false;
                // The ingest list is filled with the dropped paths below; m_bCancelThisUpload
                // starts false for each new ingest.
                m_ChyTVIngestToPCUpdateInfo.m_aFromExplorerFiles = new ArrayList();
                m_ChyTVIngestToPCUpdateInfo.m_sPCProjectSubFolder = "flipbooks"; // this gets added to projects folder, so it will be ingested to the "library" for that project on the PC drive
                m_ChyTVIngestToPCUpdateInfo.m_sPCProjectsBaseFolder = comboBox_ProjectFolders.Text;

                m_ChyTVIngestToPCUpdateInfo.m_Main = this;
                // Each element of the file-drop array is cast to string as it is added, keeping
                // the order of the drop.
                foreach (string sDragAndDropFile in fileList)
                {
                    m_ChyTVIngestToPCUpdateInfo.m_aFromExplorerFiles.Add(sDragAndDropFile);
                }

                // UI is switched to busy with TurnOnProgressBar2, the progress bar used by the
                // ingest route, before the worker starts.
                MakeButtonsInvisible();
                TurnOnProgressBar2();
                PauseFolderWatching();
                // The ingest runs on BW_IngestToPCProject, a different worker from the device
                // copy, so the IsBusy check on backgroundWorker_DragDropCopy does not gate this
                // route.
                m_ChyTVIngestToPCUpdateInfo.m_backgroundWorker_TransferFiles = BW_IngestToPCProject;

                BW_IngestToPCProject.RunWorkerAsync(m_ChyTVIngestToPCUpdateInfo);
            }
            else
            {
                // Same busy guard as the video handler: no new device copy is set up while
                // backgroundWorker_DragDropCopy runs.
                if (backgroundWorker_DragDropCopy.IsBusy)
                {
                    return;
                }
                MakeButtonsInvisible();

                
                mDevices.BridarixTVUnit = comboBox_ChyTV_Units.Text.Trim();
                TurnOnProgressBar();
                PauseFolderWatching();
                m_ChyTVPort2002UpdateInfo = null;
                m_ChyTVPort2002UpdateInfo = new CBridarixTVFileUpdateInfo();
                m_ChyTVPort2002UpdateInfo.m_Main = this;

                m_ChyTVPort2002UpdateInfo.m_lCurrentBytesTransferred = 0;
                m_ChyTVPort2002UpdateInfo.m_lCurrentBytesTransferredThisFile = 0;
                m_ChyTVPort2002UpdateInfo.m_e = e;
                m_ChyTVPort2002UpdateInfo.m_sDeviceProjectSubFolder = "flipbooks";
                m_ChyTVPort2002UpdateInfo.m_aFromExplorerFiles = null;
                m_ChyTVPort2002UpdateInfo.m_sFunctionToRun = "DragDrop_Flipbook_Files_To_PC";
                m_ChyTVPort2002UpdateInfo.m_aFilesToTransfer = new ArrayList();
                m_ChyTVPort2002UpdateInfo.m_sCurrentDeviceProjectFolder = comboBox_CurrentDeviceProject.Text;
                m_ChyTVPort2002UpdateInfo.m_sProjectBaseFolderOnDevice = mDevices.GetDeviceProjectBaseFolder();

                // here you want to loop through multi-selected files, and build up the ARRAYLIST
                foreach (ListViewItem lvItem_loopVariable in listView_Device_Flipbooks_Pages.SelectedItems)
                {
                    ListViewItem lvItem = lvItem_loopVariable;
                    var sSourceFileName_CHYTV = lvItem.Text;
                    var sSourceFilePath_CHYTV = "";
                    // Flipbook files go to the "A:\FLIPBOOKS\" device folder, and the device
                    // lookup uses the "flipbooks" subfolder.
                    var sDestFilePath_CHYTV = "A:\\FLIPBOOKS\\" + sSourceFileName_CHYTV;
                    var sProjectsFolder = comboBox_ProjectFolders.Text;
                    sSourceFilePath_CHYTV = sProjectsFolder + "\\CF\\" + m_ChyTVPort2002UpdateInfo.m_sDeviceProjectSubFolder + "\\" + sSourceFileName_CHYTV;
                    FileEntry iCurrentItemOnDevice = null;
                    iCurrentItemOnDevice = mDevices.findBridarixTVFile(sSourceFileName_CHYTV, m_ChyTVPort2002UpdateInfo.m_sDeviceProjectSubFolder);
                    if (iCurrentItemOnDevice != null)
                    {
                        var dSourceDateModifiedCHYTV = iCurrentItemOnDevice.FileModTime;
                        long lSourceFileSizeCHYTV = 0;
                        if ((long.TryParse(iCurrentItemOnDevice.FileSize, out lSourceFileSizeCHYTV)))
                        {
                            m_ChyTVPort2002UpdateInfo.m_aFilesToTransfer.Add(new ClassFileToTransfer(sSourceFilePath_CHYTV, sSourceFileName_CHYTV, m_ChyTVPort2002UpdateInfo.m_sDeviceProjectSubFolder, dSourceDateModifiedCHYTV, lSourceFileSizeCHYTV, sDestFilePath_CHYTV, m_ChyTVPort2002UpdateInfo.m_sCurrentDeviceProjectFolder, m_ChyTVPort2002UpdateInfo.m_sProjectBaseFolderOnDevice));
                        }
                        else
                        {
                            // Parse failures are labelled with this handler's context name so the
                            // flipbook job can be told apart in the capture.
                            Utilities.CaptureException(new Exception("Cannot Parse ChyTV Device File Size. File: " + sSourceFilePath_CHYTV), "EvreBexMain::DragDrop_Flipbook_Files_To_PC()");
                        }
                    }
                }
                m_ChyTVPort2002UpdateInfo.m_backgroundWorker_TransferFiles = backgroundWorker_DragDropCopy;
                backgroundWorker_DragDropCopy.RunWorkerAsync(m_ChyTVPort2002UpdateInfo);
            }

        }

        /// <summary>
        /// Logo drop handler with the same three routes as the video handler, using the "logos"
        /// subfolder, "A:\LOGOS\" and listView_Device_Logos_Pages.
        /// </summary>
        private void DragDrop_Logo_Files_To_PC(object sender, DragEventArgs e)
        {
            Array fileList = (Array)e.Data.GetData(DataFormats.FileDrop);
            if (comboBox_ChyTV_Units.Text.StartsWith("BridarixTV.Net") && fileList == null)
            {
                mDevices.BridarixTVUnit = comboBox_ChyTV_Units.Text.Trim();
                TurnOnProgressBar_ChyTVDotNet();
                PauseFolderWatching();

                var cChyTVDotNet = new ClassBridarixTVDotNet();
                cChyTVDotNet.SelectedDevice = comboBox_ChyTV_Units.Text;
                cChyTVDotNet.Devices = mDevices;
                cChyTVDotNet.Settings = mSettings;

                var cChyTVDotNetUpdateInfo = new CBridarixTVDotNetUpdateInfo();
                cChyTVDotNetUpdateInfo.m_CBridarixTVDotNet = cChyTVDotNet;
                cChyTVDotNetUpdateInfo.m_Main = this;
                cChyTVDotNetUpdateInfo.m_backgroundWorker1 = BW_ChyTVDotNet;
                cChyTVDotNetUpdateInfo.m_comboBox_ProjectFolder = comboBox_ProjectFolders.Text;
                // The BridarixTV.Net logo job is tagged "DragDrop_Logo_Files_To_PC", the same
                // string used as the job name on the device-copy route below.
                cChyTVDotNetUpdateInfo.m_sFunctionToRun = "DragDrop_Logo_Files_To_PC";
                cChyTVDotNetUpdateInfo.m_e = e;

                if (listView_Device_Logos_Pages.SelectedItems.Count > 0)
                {
                    foreach (ListViewItem lvItem in listView_Device_Logos_Pages.SelectedItems)
                    {
                        var sourceFileName = lvItem.Text;
                        var sDeviceProjectSubFolder = "logos";
                        string sProjectsFolder = comboBox_ProjectFolders.Text;
                        var localFolder = sProjectsFolder + "\\CF\\" + sDeviceProjectSubFolder + "\\" + sourceFileName;
                        var remoteFolder = Path.GetFileName(comboBox_ProjectFolders.Text) + "/CF/" + sDeviceProjectSubFolder + "/" + sourceFileName;
                        var newFile = new FileObj();
                        newFile.localName = localFolder;
                        newFile.remoteName = remoteFolder;

                        long lCorrectFileSize = 0;
                        long.TryParse(lvItem.SubItems[1].Text.Replace(",", ""), out lCorrectFileSize);// <-- commas are in the values in the listview
                        newFile.size = lCorrectFileSize;

                        if (cChyTVDotNetUpdateInfo.m_aFilesToCopy == null)
                        {
                            cChyTVDotNetUpdateInfo.m_aFilesToCopy = new ArrayList();
                        }
                        cChyTVDotNetUpdateInfo.m_aFilesToCopy.Add(newFile);
                    }
                    BW_ChyTVDotNet.RunWorkerAsync(cChyTVDotNetUpdateInfo);
                }
            }
            else if (fileList != null)
            {
                this.Activate();
                // Shell-dropped logos go to the same mDevices import call as video clips, with
                // "logos" as the subfolder.
                mDevices.DragDrop_Files_From_Windows_Explorer(sender, e, comboBox_ProjectFolders, toolStripContainer_Devices_Buttons, "logos", ref textBox_Progress_Files, ref progressBar_Progress, null);
            }
            else
            {
                if (backgroundWorker_DragDropCopy.IsBusy)
                {
                    return;
                }
                MakeButtonsInvisible();

                
                mDevices.BridarixTVUnit = comboBox_ChyTV_Units.Text.Trim();
                TurnOnProgressBar();
                PauseFolderWatching();
                m_ChyTVPort2002UpdateInfo = null;
                m_ChyTVPort2002UpdateInfo = new CBridarixTVFileUpdateInfo();
                m_ChyTVPort2002UpdateInfo.m_Main = this;

                m_ChyTVPort2002UpdateInfo.m_lCurrentBytesTransferred = 0;
                m_ChyTVPort2002UpdateInfo.m_lCurrentBytesTransferredThisFile = 0;
                m_ChyTVPort2002UpdateInfo.m_e = e;
                m_ChyTVPort2002UpdateInfo.m_sDeviceProjectSubFolder = "logos";
                m_ChyTVPort2002UpdateInfo.m_aFromExplorerFiles = null;
                m_ChyTVPort2002UpdateInfo.m_sFunctionToRun = "DragDrop_Logo_Files_To_PC";
                m_ChyTVPort2002UpdateInfo.m_aFilesToTransfer = new ArrayList();
                m_ChyTVPort2002UpdateInfo.m_sCurrentDeviceProjectFolder = comboBox_CurrentDeviceProject.Text;
                m_ChyTVPort2002UpdateInfo.m_sProjectBaseFolderOnDevice = mDevices.GetDeviceProjectBaseFolder();

                // here you want to loop through multi-selected files, and build up the ARRAYLIST
                foreach (ListViewItem lvItem_loopVariable in listView_Device_Logos_Pages.SelectedItems)
                {
                    ListViewItem lvItem = lvItem_loopVariable;
                    var sSourceFileName_CHYTV = lvItem.Text;
                    var sSourceFilePath_CHYTV = "";
                    // Device path for logos; the PC side is built from the project folder as
                    // "...\CF\logos\name".
                    var sDestFilePath_CHYTV = "A:\\LOGOS\\" + sSourceFileName_CHYTV;
                    var sProjectsFolder = comboBox_ProjectFolders.Text;
                    sSourceFilePath_CHYTV = sProjectsFolder + "\\CF\\" + m_ChyTVPort2002UpdateInfo.m_sDeviceProjectSubFolder + "\\" + sSourceFileName_CHYTV;
                    FileEntry iCurrentItemOnDevice = null;
                    iCurrentItemOnDevice = mDevices.findBridarixTVFile(sSourceFileName_CHYTV, m_ChyTVPort2002UpdateInfo.m_sDeviceProjectSubFolder);
                    if (iCurrentItemOnDevice != null)
                    {
                        var dSourceDateModifiedCHYTV = iCurrentItemOnDevice.FileModTime;
                        long lSourceFileSizeCHYTV = 0;
                        if ((long.TryParse(iCurrentItemOnDevice.FileSize, out lSourceFileSizeCHYTV)))
                        {
                            m_ChyTVPort2002UpdateInfo.m_aFilesToTransfer.Add(new ClassFileToTransfer(sSourceFilePath_CHYTV, sSourceFileName_CHYTV, m_ChyTVPort2002UpdateInfo.m_sDeviceProjectSubFolder, dSourceDateModifiedCHYTV, lSourceFileSizeCHYTV, sDestFilePath_CHYTV, m_ChyTVPort2002UpdateInfo.m_sCurrentDeviceProjectFolder, m_ChyTVPort2002UpdateInfo.m_sProjectBaseFolderOnDevice));
                        }
                        else
                        {
                            Utilities.CaptureException(new Exception("Cannot Parse ChyTV Device File Size. File: " + sSourceFilePath_CHYTV), "EvreBexMain::DragDrop_Logo_Files_To_PC()");
                        }
                    }
                }
                m_ChyTVPort2002UpdateInfo.m_backgroundWorker_TransferFiles = backgroundWorker_DragDropCopy;
                backgroundWorker_DragDropCopy.RunWorkerAsync(m_ChyTVPort2002UpdateInfo);
            }
        }

        /// <summary>
        /// Audio drop handler, same three routes, using the "audio" subfolder, "A:\AUDIO\" and
        /// listView_Device_Audio_Pages.
        /// </summary>
        private void DragDrop_Audio_Files_To_PC(object sender, DragEventArgs e)
        {
            Array fileList = (Array)e.Data.GetData(DataFormats.FileDrop);
            if (comboBox_ChyTV_Units.Text.StartsWith("BridarixTV.Net") && fileList == null)
            {
                mDevices.BridarixTVUnit = comboBox_ChyTV_Units.Text.Trim();
                TurnOnProgressBar_ChyTVDotNet();
                PauseFolderWatching();

                var cChyTVDotNet = new ClassBridarixTVDotNet();
                cChyTVDotNet.SelectedDevice = comboBox_ChyTV_Units.Text;
                cChyTVDotNet.Devices = mDevices;
                cChyTVDotNet.Settings = mSettings;

                var cChyTVDotNetUpdateInfo = new CBridarixTVDotNetUpdateInfo();
                cChyTVDotNetUpdateInfo.m_CBridarixTVDotNet = cChyTVDotNet;
                cChyTVDotNetUpdateInfo.m_Main = this;
                cChyTVDotNetUpdateInfo.m_backgroundWorker1 = BW_ChyTVDotNet;
                cChyTVDotNetUpdateInfo.m_comboBox_ProjectFolder = comboBox_ProjectFolders.Text;
                // Job name for the BridarixTV.Net audio copy.
                cChyTVDotNetUpdateInfo.m_sFunctionToRun = "DragDrop_PC_AudioClip_Files";
                cChyTVDotNetUpdateInfo.m_e = e;

                if (listView_Device_Audio_Pages.SelectedItems.Count > 0)
                {
                    foreach (ListViewItem lvItem in listView_Device_Audio_Pages.SelectedItems)
                    {
                        var sourceFileName = lvItem.Text;
                        var sDeviceProjectSubFolder = "audio";
                        string sProjectsFolder = comboBox_ProjectFolders.Text;
                        var localFolder = sProjectsFolder + "\\CF\\" + sDeviceProjectSubFolder + "\\" + sourceFileName;
                        var remoteFolder = Path.GetFileName(comboBox_ProjectFolders.Text) + "/CF/" + sDeviceProjectSubFolder + "/" + sourceFileName;
                        var newFile = new FileObj();
                        newFile.localName = localFolder;
                        newFile.remoteName = remoteFolder;

                        long lCorrectFileSize = 0;
                        long.TryParse(lvItem.SubItems[1].Text.Replace(",", ""), out lCorrectFileSize);// <-- commas are in the values in the listview
                        newFile.size = lCorrectFileSize;

                        if (cChyTVDotNetUpdateInfo.m_aFilesToCopy == null)
                        {
                            cChyTVDotNetUpdateInfo.m_aFilesToCopy = new ArrayList();
                        }
                        cChyTVDotNetUpdateInfo.m_aFilesToCopy.Add(newFile);
                    }
                    BW_ChyTVDotNet.RunWorkerAsync(cChyTVDotNetUpdateInfo);
                }
            }
            else if (fileList != null)
            {
                this.Activate();
                // Shell-dropped audio files are imported through mDevices with "audio" as the
                // subfolder.
                mDevices.DragDrop_Files_From_Windows_Explorer(sender, e, comboBox_ProjectFolders, toolStripContainer_Devices_Buttons, "audio", ref textBox_Progress_Files, ref progressBar_Progress, null);
            }
            else
            {


                // Busy guard for the shared device-copy worker, as in the other handlers.
                if (backgroundWorker_DragDropCopy.IsBusy)
                {
                    return;
                }
                MakeButtonsInvisible();

                
                mDevices.BridarixTVUnit = comboBox_ChyTV_Units.Text.Trim();
                TurnOnProgressBar();
                PauseFolderWatching();
                m_ChyTVPort2002UpdateInfo = null;
                m_ChyTVPort2002UpdateInfo = new CBridarixTVFileUpdateInfo();
                m_ChyTVPort2002UpdateInfo.m_Main = this;

                m_ChyTVPort2002UpdateInfo.m_lCurrentBytesTransferred = 0;
                m_ChyTVPort2002UpdateInfo.m_lCurrentBytesTransferredThisFile = 0;
                m_ChyTVPort2002UpdateInfo.m_e = e;
                m_ChyTVPort2002UpdateInfo.m_sDeviceProjectSubFolder = "audio";
                m_ChyTVPort2002UpdateInfo.m_aFromExplorerFiles = null;
                // The audio device-copy job name is "DragDrop_AudioClip_Files_To_PC", which
                // differs from this method's name.
                m_ChyTVPort2002UpdateInfo.m_sFunctionToRun = "DragDrop_AudioClip_Files_To_PC";
                m_ChyTVPort2002UpdateInfo.m_aFilesToTransfer = new ArrayList();
                m_ChyTVPort2002UpdateInfo.m_sCurrentDeviceProjectFolder = comboBox_CurrentDeviceProject.Text;
                m_ChyTVPort2002UpdateInfo.m_sProjectBaseFolderOnDevice = mDevices.GetDeviceProjectBaseFolder();

                // here you want to loop through multi-selected files, and build up the ARRAYLIST
                foreach (ListViewItem lvItem_loopVariable in listView_Device_Audio_Pages.SelectedItems)
                {
                    ListViewItem lvItem = lvItem_loopVariable;
                    var sSourceFileName_CHYTV = lvItem.Text;
                    var sSourceFilePath_CHYTV = "";
                    // Device path for audio files, paired with the PC path under CF\audio.
                    var sDestFilePath_CHYTV = "A:\\AUDIO\\" + sSourceFileName_CHYTV;
                    var sProjectsFolder = comboBox_ProjectFolders.Text;
                    sSourceFilePath_CHYTV = sProjectsFolder + "\\CF\\" + m_ChyTVPort2002UpdateInfo.m_sDeviceProjectSubFolder + "\\" + sSourceFileName_CHYTV;
                    FileEntry iCurrentItemOnDevice = null;
                    iCurrentItemOnDevice = mDevices.findBridarixTVFile(sSourceFileName_CHYTV, m_ChyTVPort2002UpdateInfo.m_sDeviceProjectSubFolder);
                    if (iCurrentItemOnDevice != null)
                    {
                        var dSourceDateModifiedCHYTV = iCurrentItemOnDevice.FileModTime;
                        long lSourceFileSizeCHYTV = 0;
                        if ((long.TryParse(iCurrentItemOnDevice.FileSize, out lSourceFileSizeCHYTV)))
                        {
                            m_ChyTVPort2002UpdateInfo.m_aFilesToTransfer.Add(new ClassFileToTransfer(sSourceFilePath_CHYTV, sSourceFileName_CHYTV, m_ChyTVPort2002UpdateInfo.m_sDeviceProjectSubFolder, dSourceDateModifiedCHYTV, lSourceFileSizeCHYTV, sDestFilePath_CHYTV, m_ChyTVPort2002UpdateInfo.m_sCurrentDeviceProjectFolder, m_ChyTVPort2002UpdateInfo.m_sProjectBaseFolderOnDevice));
                        }
                        else
                        {
                            Utilities.CaptureException(new Exception("Cannot Parse ChyTV Device File Size. File: " + sSourceFilePath_CHYTV), "EvreBexMain::DragDrop_Audio_Files_To_PC()");
                        }
                    }
                }
                m_ChyTVPort2002UpdateInfo.m_backgroundWorker_TransferFiles = backgroundWorker_DragDropCopy;
                backgroundWorker_DragDropCopy.RunWorkerAsync(m_ChyTVPort2002UpdateInfo);
            }
        }

        /// <summary>
        /// Playlist drop handler: passes the playlist list view by ref, with the sender and event,
        /// to mPlaylist.
        /// </summary>
        private void DragDrop_PC_Playlist(object sender, DragEventArgs e)
        {
            // timer1 is disabled for the length of the playlist drop and enabled again once
            // DragDrop_Playlist returns.
            timer1.Enabled = false;
            mPlaylist.DragDrop_Playlist(ref listView_Playlist, sender, e);
            timer1.Enabled = true;
        }

        /// <summary>
        /// Pages drop handler; its BridarixTV.Net and device-copy routes match the other media, but
        /// shell-dropped files start automatic page creation.
        /// </summary>
        private void DragDrop_Pages_Files_To_PC(object sender, DragEventArgs e)
        {
            Array fileList = (Array)e.Data.GetData(DataFormats.FileDrop);
            if (comboBox_ChyTV_Units.Text.StartsWith("BridarixTV.Net") && fileList == null)
            {
                mDevices.BridarixTVUnit = comboBox_ChyTV_Units.Text.Trim();
                TurnOnProgressBar_ChyTVDotNet();
                PauseFolderWatching();

                var cChyTVDotNet = new ClassBridarixTVDotNet();
                cChyTVDotNet.SelectedDevice = comboBox_ChyTV_Units.Text;
                cChyTVDotNet.Devices = mDevices;
                cChyTVDotNet.Settings = mSettings;

                var cChyTVDotNetUpdateInfo = new CBridarixTVDotNetUpdateInfo();
                cChyTVDotNetUpdateInfo.m_CBridarixTVDotNet = cChyTVDotNet;
                cChyTVDotNetUpdateInfo.m_Main = this;
                cChyTVDotNetUpdateInfo.m_backgroundWorker1 = BW_ChyTVDotNet;
                cChyTVDotNetUpdateInfo.m_comboBox_ProjectFolder = comboBox_ProjectFolders.Text;
                // Job name for the BridarixTV.Net pages copy.
                cChyTVDotNetUpdateInfo.m_sFunctionToRun = "DragDrop_PC_Pages_Pages";
                cChyTVDotNetUpdateInfo.m_e = e;

                if (listView_Device_Pages_Pages.SelectedItems.Count > 0)
                {
                    foreach (ListViewItem lvItem in listView_Device_Pages_Pages.SelectedItems)
                    {
                        var sourceFileName = lvItem.Text;
                        var sDeviceProjectSubFolder = "pages";
                        string sProjectsFolder = comboBox_ProjectFolders.Text;
                        var localFolder = sProjectsFolder + "\\CF\\" + sDeviceProjectSubFolder + "\\" + sourceFileName;
                        var remoteFolder = Path.GetFileName(comboBox_ProjectFolders.Text) + "/CF/" + sDeviceProjectSubFolder + "/" + sourceFileName;
                        var newFile = new FileObj();
                        newFile.localName = localFolder;
                        newFile.remoteName = remoteFolder;

                        long lCorrectFileSize = 0;
                        long.TryParse(lvItem.SubItems[1].Text.Replace(",", ""), out lCorrectFileSize);// <-- commas are in the values in the listview
                        newFile.size = lCorrectFileSize;

                        if (cChyTVDotNetUpdateInfo.m_aFilesToCopy == null)
                        {
                            cChyTVDotNetUpdateInfo.m_aFilesToCopy = new ArrayList();
                        }
                        cChyTVDotNetUpdateInfo.m_aFilesToCopy.Add(newFile);
                    }
                    BW_ChyTVDotNet.RunWorkerAsync(cChyTVDotNetUpdateInfo);
                }
            }
            else if (fileList != null)
            {
                // Shell drops are handed, through the drag event, to a CDragAndDropAndCopyAndPaste
                // job whose destination is the project folder text.
                var doAutoPageThings = new CDragAndDropAndCopyAndPaste();
                doAutoPageThings.m_e = e; // drop anywhere
                doAutoPageThings.m_sDstFolder = comboBox_ProjectFolders.Text;
                MakeButtonsInvisible();
                TurnOnProgressBar();
                PauseFolderWatching();
                doAutoPageThings.m_backgroundWorker_AutoCreatePages = BW_AutoCreatePages;

                // The name of the page shown in the preview is captured at drop time and passed
                // along with the job.
                doAutoPageThings.m_sPreviewPageDisplaying = label_Preview_PageName.Text;
                // Page creation runs on BW_AutoCreatePages, yet another worker separate from the
                // device copy.
                BW_AutoCreatePages.RunWorkerAsync(doAutoPageThings);
            }
            else
            {

                // Busy guard for the device-copy worker, same as in the other handlers.
                if (backgroundWorker_DragDropCopy.IsBusy)
                {
                    return;
                }
                MakeButtonsInvisible();

                
                mDevices.BridarixTVUnit = comboBox_ChyTV_Units.Text.Trim();
                TurnOnProgressBar();
                PauseFolderWatching();
                m_ChyTVPort2002UpdateInfo = null;
                m_ChyTVPort2002UpdateInfo = new CBridarixTVFileUpdateInfo();
                m_ChyTVPort2002UpdateInfo.m_Main = this;

                m_ChyTVPort2002UpdateInfo.m_lCurrentBytesTransferred = 0;
                m_ChyTVPort2002UpdateInfo.m_lCurrentBytesTransferredThisFile = 0;
                m_ChyTVPort2002UpdateInfo.m_e = e;
                m_ChyTVPort2002UpdateInfo.m_sDeviceProjectSubFolder = "pages";
                m_ChyTVPort2002UpdateInfo.m_aFromExplorerFiles = null;
                // The pages device-copy job name is "DragDrop_Pages_Pages_To_PC", and the
                // parse-failure context below uses the same name.
                m_ChyTVPort2002UpdateInfo.m_sFunctionToRun = "DragDrop_Pages_Pages_To_PC";
                m_ChyTVPort2002UpdateInfo.m_aFilesToTransfer = new ArrayList();
                m_ChyTVPort2002UpdateInfo.m_sCurrentDeviceProjectFolder = comboBox_CurrentDeviceProject.Text;
                m_ChyTVPort2002UpdateInfo.m_sProjectBaseFolderOnDevice = mDevices.GetDeviceProjectBaseFolder();

                // here you want to loop through multi-selected files, and build up the ARRAYLIST
                foreach (ListViewItem lvItem_loopVariable in listView_Device_Pages_Pages.SelectedItems)
                {
                    ListViewItem lvItem = lvItem_loopVariable;
                    var sSourceFileName_CHYTV = lvItem.Text;
                    var sSourceFilePath_CHYTV = "";
                    // Device path for pages, paired with the PC path under CF\pages.
                    var sDestFilePath_CHYTV = "A:\\PAGES\\" + sSourceFileName_CHYTV;
                    var sProjectsFolder = comboBox_ProjectFolders.Text;
                    sSourceFilePath_CHYTV = sProjectsFolder + "\\CF\\" + m_ChyTVPort2002UpdateInfo.m_sDeviceProjectSubFolder + "\\" + sSourceFileName_CHYTV;
                    FileEntry iCurrentItemOnDevice = null;
                    // Lookup in the device's "pages" listing; selected names not found there are
                    // dropped from the job.
                    iCurrentItemOnDevice = mDevices.findBridarixTVFile(sSourceFileName_CHYTV, m_ChyTVPort2002UpdateInfo.m_sDeviceProjectSubFolder);
                    if (iCurrentItemOnDevice != null)
                    {
                        var dSourceDateModifiedCHYTV = iCurrentItemOnDevice.FileModTime;
                        long lSourceFileSizeCHYTV = 0;
                        if ((long.TryParse(iCurrentItemOnDevice.FileSize, out lSourceFileSizeCHYTV)))
                        {
                            m_ChyTVPort2002UpdateInfo.m_aFilesToTransfer.Add(new ClassFileToTransfer(sSourceFilePath_CHYTV, sSourceFileName_CHYTV, m_ChyTVPort2002UpdateInfo.m_sDeviceProjectSubFolder, dSourceDateModifiedCHYTV, lSourceFileSizeCHYTV, sDestFilePath_CHYTV, m_ChyTVPort2002UpdateInfo.m_sCurrentDeviceProjectFolder, m_ChyTVPort2002UpdateInfo.m_sProjectBaseFolderOnDevice));
                        }
                        else
                        {
                            Utilities.CaptureException(new Exception("Cannot Parse ChyTV Device File Size. File: " + sSourceFilePath_CHYTV), "EvreBexMain::DragDrop_Pages_Pages_To_PC()");
                        }
                    }
                }
                // The worker reference is stored before the start call, so the info object already
                // holds it when RunWorkerAsync hands it over.
                m_ChyTVPort2002UpdateInfo.m_backgroundWorker_TransferFiles = backgroundWorker_DragDropCopy;
                // Both transfer paths share backgroundWorker_DragDropCopy, so a drop of any media
                // type starts nothing (it returns at the start) while another transfer still runs.
                backgroundWorker_DragDropCopy.RunWorkerAsync(m_ChyTVPort2002UpdateInfo);
            }
        }


        #endregion Drag-and-Drop functions

       
    }
}
