/*
 * Moves files between a PC project folder, a networked playback device and a remote server, and
 * runs status and network queries on that device. Drag-and-drop handlers sort incoming files by
 * target folder and extension. Recognised files are copied. Images, video and audio can instead be
 * turned into page, logo or flipbook files by Form_CreateBridarixTVFile, with progress sent
 * through a BackgroundWorker. Device calls share one pattern: connect with ConnectToBridarixTV,
 * send a backslash-delimited text command, read any reply, then disconnect and null the
 * connection, with finally blocks catching leftovers. Queries that run a shell command write its
 * output to a file under /tmp on the device, fetch it with GetFileFromChyTV and parse it locally.
 */
using System;
using System.IO;
using System.Windows.Forms;
using System.Net.Sockets;
using AxWMPLib;
using System.Collections;
using System.Runtime.InteropServices;
using System.Threading;
using System.ComponentModel;
using System.Collections.Generic;
using System.Data;
using System.Xml.Serialization;

namespace JalmeMex
{  
    public partial class Devices : Form
    {
        /// <summary>
        /// Sorts each dropped or pasted path into the PC project's CF folder for the chosen device
        /// folder name, then reports progress on the given worker. It returns false only when a
        /// page conversion fails. In that case it also reports -1 so the progress handler can tell
        /// a stopped run from a finished one. bRefreshPreview and m_sNewPreviewFile tell the caller
        /// whether the page currently shown in preview was replaced or which new page to show.
        /// </summary>
        public bool DragDrop_Files_From_Windows_Explorer_Background(
            object sender,
            DragEventArgs e,
            string sChyTVFolder,
            string sDstFolder,
            BackgroundWorker backgroundWorker_AutoCreatePages,
            string sPreviewPageDisplaying,
            ref bool bRefreshPreview,
            Array aFromExplorerCopyAndPaste,
            ref string m_sNewPreviewFile)
        {
            // Starts true and is changed only by conversion outcomes, so an empty list, skipped
            // invalid files or an early exception all leave it true.
            bool bRV = true;

            try
            {
                bool bCreatedAtLeastOneChyTVPage = false;
                resetCanceled();
                Array drgArr = null;
                // A non-null copy-and-paste array takes precedence over the drag data. When both
                // are null, drgArr stays null and nothing is processed or reported.
                if (aFromExplorerCopyAndPaste == null && e != null)
                {
                
                    drgArr = (Array)e.Data.GetData(DataFormats.FileDrop);
                }
                else
                {
                    drgArr = aFromExplorerCopyAndPaste;
                }

                if (drgArr != null)
                {
                    bool bOverWriteOnFileExist = true;
                    // The CF subfolder is appended here, so every copy and conversion below
                    // receives the base project folder plus CF, e.g. C:\Proj becomes C:\Proj\CF.
                    sDstFolder = sDstFolder + "\\CF";

                    float fProcessed = 0;
                    // Each file advances progress by an equal share. With 4 files the share is 25,
                    // giving reports of 25, 50, 75 and 100. An empty array makes this a float
                    // division by zero (infinity), not an exception, and the loop simply does not
                    // run.
                    float fEachSegmentIs = (float)100.0 / drgArr.Length;

                    // Sends an initial 0 so the progress display resets before the first file is
                    // handled.
                    backgroundWorker_AutoCreatePages.ReportProgress(0);
                    foreach (string s in drgArr)
                    {
                        string sFileExt = Path.GetExtension(s);
                        // The direct-copy checks below compare extensions with exact,
                        // case-sensitive equality. A "notes.TXT" dropped on "text" therefore does
                        // not match here and is later logged as invalid. A "photo.JPG" on "pages"
                        // also misses here, but the conversion lists further down compare ignoring
                        // case, so it is still converted.
                        bool bIsAValidChyTVFile = false;
                        // ** non PAGE CHYTV FILES
                        // confirm that these types of files can go into this Folder
                        if (sChyTVFolder == "text" && sFileExt == ".txt")
                        {
                            bIsAValidChyTVFile = true;
                        }
                        else if (sChyTVFolder == "pages" && sFileExt == ".ctv")
                        {
                            bIsAValidChyTVFile = true;
                        }
                        else if (sChyTVFolder == "audio")
                        {
                            if (sFileExt == ".wav" || sFileExt == ".mp3" || sFileExt == ".ogg"|| sFileExt == ".m4a" || sFileExt == ".xml")
                            {
                                bIsAValidChyTVFile = true;
                            }
                        }
                        else if (sChyTVFolder == "flipbooks" && sFileExt == ".ctf")
                        {
                            bIsAValidChyTVFile = true;
                        }
                        else if (sChyTVFolder == "logos" && sFileExt == ".ctl")
                        {
                            bIsAValidChyTVFile = true;
                        }
                        else if (sChyTVFolder == "vclips")
                        {
                            if (sFileExt == ".avi" || sFileExt == ".mp4" || sFileExt == ".mov" || sFileExt == ".mpg" || sFileExt == ".m2v" || sFileExt == ".VOB")
                            {
                                bIsAValidChyTVFile = true;
                            }
                        }

                        // Files already in the folder's own format are copied with overwrite on.
                        // The folder name is passed so CopyFileFromWindowsExplorer can place the
                        // file under the right subfolder of the CF path.
                        if (bIsAValidChyTVFile)
                        {
                            // file type is one of the CHYTV types, just copy it
                            CopyFileFromWindowsExplorer(s, sDstFolder, sChyTVFolder, bOverWriteOnFileExist);
                        }
                        else
                        {
                            // * file type is not a CHYTV type, lets see if we can convert it to one of the CHYTV Formats
                            if (sChyTVFolder == "pages")
                            {
                                // pages may be image types that can be converted to a ChyTV File type
                                if (String.Compare(sFileExt, ".jpg", true) == 0
                                    || String.Compare(sFileExt, ".ctl", true) == 0
                                    || String.Compare(sFileExt, ".jpeg", true) == 0
                                    || String.Compare(sFileExt, ".bmp", true) == 0
                                    || String.Compare(sFileExt, ".tif", true) == 0
                                    || String.Compare(sFileExt, ".tiff", true) == 0
                                    || String.Compare(sFileExt, ".tga", true) == 0
                                    || String.Compare(sFileExt, ".targa", true) == 0
                                    || String.Compare(sFileExt, ".png", true) == 0)
                                {
                                    // A fresh converter form is built for each image, sharing the
                                    // settings and utility objects by reference.
                                    Form_CreateBridarixTVFile myCreate = new Form_CreateBridarixTVFile(ref mSettings, ref mUtil, m_main);
                                    // The last argument is false only for the first page created
                                    // in this call and true afterwards, so the converter can tell
                                    // the first page of a batch from later ones.
                                    bool bRVTmp = myCreate.CreateBridarixTVPage(s, sDstFolder, sChyTVFolder, bCreatedAtLeastOneChyTVPage);
                                    if (!bRVTmp)
                                    {
                                        // cancel the rest of the copy operations
                                        bRV = false;
                                        // Stopping here skips this file's progress report and
                                        // every remaining file. Control goes straight to the -1
                                        // report after the loop.
                                        break;
                                    }
                                    bRV = true;
                                    // Recorded after a successful conversion so later image
                                    // conversions in the same batch receive true.
                                    bCreatedAtLeastOneChyTVPage = true;

                                    // determine if wer have to refresh the preview display
                                    if (Path.GetFileNameWithoutExtension(sPreviewPageDisplaying) == Path.GetFileNameWithoutExtension(s))
                                    {
                                        // If the preview is showing "intro.ctv" and "intro.png"
                                        // was just converted, the preview must be reloaded, and
                                        // clearing the new-file name signals that no switch to a
                                        // different page is needed.
                                        bRefreshPreview = true;
                                        m_sNewPreviewFile = "";
                                    }
                                    else
                                    {
                                        // Otherwise the caller is pointed at the page just made,
                                        // e.g. "logo.png" gives "logo.ctv". Each image overwrites
                                        // this, so after a batch it names the last converted
                                        // image.
                                        m_sNewPreviewFile = Path.GetFileNameWithoutExtension(s) + ".ctv";
                                    }
                                }
                                else if (String.Compare(sFileExt, ".mp4", true) == 0
                                    || String.Compare(sFileExt, ".mpg", true) == 0
                                    || String.Compare(sFileExt, ".avi", true) == 0
                                    || String.Compare(sFileExt, ".mov", true) == 0
                                    || String.Compare(sFileExt, ".m2v", true) == 0
                                    || String.Compare(sFileExt, ".VOB", true) == 0)
                                {
                                    Form_CreateBridarixTVFile myCreate = new Form_CreateBridarixTVFile(ref mSettings, ref mUtil, m_main);
                                    // Video files dropped on pages go through a separate
                                    // conversion call. Failure stops the batch just as in the
                                    // image branch.
                                    bool bRVTmp = myCreate.CreateBridarixTVPagesForVideos(s, sDstFolder, sChyTVFolder);
                                    if (!bRVTmp)
                                    {
                                        // cancel the rest of the copy operations
                                        bRV = false;
                                        break;
                                    }
                                    bRV = true;
                                    bCreatedAtLeastOneChyTVPage = true;

                                    // determine if wer have to refresh the preview display
                                    if (Path.GetFileNameWithoutExtension(sPreviewPageDisplaying) == Path.GetFileNameWithoutExtension(s))
                                    {
                                        // The video and audio branches only raise the refresh
                                        // flag; unlike the image branch they leave
                                        // m_sNewPreviewFile untouched.
                                        bRefreshPreview = true;
                                    }
                                }
                                else if (String.Compare(sFileExt, ".mp3", true) == 0
                                    || String.Compare(sFileExt, ".wav", true) == 0
                                    || String.Compare(sFileExt, ".ogg", true) == 0
                                    || String.Compare(sFileExt, ".m4a", true) == 0)
                                {
                                    Form_CreateBridarixTVFile myCreate = new Form_CreateBridarixTVFile(ref mSettings, ref mUtil, m_main);
                                    // Audio files dropped on pages are converted through the audio
                                    // variant, with the same stop-on-failure rule.
                                    bool bRVTmp = myCreate.CreateBridarixTVPagesForAudios(s, sDstFolder, sChyTVFolder);
                                    if (!bRVTmp)
                                    {
                                        // cancel the rest of the copy operations
                                        bRV = false;
                                        break;
                                    }
                                    bRV = true;
                                    bCreatedAtLeastOneChyTVPage = true;

                                    // determine if wer have to refresh the preview display
                                    if (Path.GetFileNameWithoutExtension(sPreviewPageDisplaying) == Path.GetFileNameWithoutExtension(s))
                                    {
                                        bRefreshPreview = true;
                                    }
                                }
                                else
                                {
                                    // Unrecognised types are logged and skipped without stopping
                                    // the batch or changing the return value.
                                    Utilities.CaptureException(new Exception("File Type Not Valid for this Folder:" + "[" + sChyTVFolder + "] " + "File:" + "[" + Path.GetFileName(s) + "]"), "Devices::DragDrop_Files_From_Windows_Explorer_Background()");
                                }
                            }
                            else
                            {
                                // Folders other than pages have no conversion path, so any file
                                // that failed the direct-copy check is logged and skipped.
                                Utilities.CaptureException(new Exception("File Type Not Valid for this Folder:" + "[" + sChyTVFolder + "] " + "File:" + "[" + Path.GetFileName(s) + "]"), "Devices::DragDrop_Files_From_Windows_Explorer_Background()");
                            }
                        }

                        // lets calc how far along we are
                        fProcessed += fEachSegmentIs;
                        backgroundWorker_AutoCreatePages.ReportProgress((int)fProcessed);
                    }
                    if (bRV == false)
                    {
                        // Reached only after a conversion failure broke the loop. The handler
                        // receives -1, a value outside the 0–100 range used for normal progress.
                        fProcessed = -1;
                        backgroundWorker_AutoCreatePages.ReportProgress((int)fProcessed);
                    }
                    else
                    {
                        // A full 100 is sent explicitly because the running float sum is truncated
                        // on each report and may not land exactly on 100.
                        fProcessed = 100;
                        backgroundWorker_AutoCreatePages.ReportProgress((int)fProcessed);
                    }
                }
            }
            catch (Exception _Ex)
            {
                // Exceptions are logged and shown in a message box. The method still returns
                // whatever bRV held when the exception occurred.
                Utilities.CaptureException(_Ex, "Devices::DragDrop_Files_From_Windows_Explorer_Background()");
                MessageBox.Show("DragDrop_Files_From_Windows_Explorer_Background()", _Ex.Message);
            }

            // True means every conversion attempted succeeded. Copies and skipped invalid files do
            // not affect it.
            return bRV;
        }

        /// <summary>
        /// Copies named files from the device into the PC project, placing each under CF and the
        /// given folder with the same file name. Progress is reported per file on the worker, and
        /// errors are only logged.
        /// </summary>
        public void DragDrop_Playlist_Pages_Background(
            object sender,
            DragEventArgs e,
            string sChyTVFolder,
            string sDstFolder,
            ArrayList aFromDeviceCopyAndPaste,
            BackgroundWorker backgroundWorker_AutoCreatePages)
        {
            try
            {
                 
                float fProcessed = 0;
                resetCanceled();
                string sDstFileName = "";

                if (aFromDeviceCopyAndPaste != null)
                {
                    // The ArrayList is copied to an array so its length can size the progress
                    // steps. An empty list skips the loop but still ends with a 100 report below.
                    Array drgArr = aFromDeviceCopyAndPaste.ToArray();
                    if (drgArr != null && drgArr.Length > 0)
                    {
                        float fEachSegmentIs = (float)100.0 / drgArr.Length;
                        backgroundWorker_AutoCreatePages.ReportProgress(0);

                        // *****************
                        // PAGE TYPE FILES
                        // *****************
                        if (drgArr != null && drgArr.Length > 0)
                        {
                            foreach (string s in drgArr)
                            {
                                sDstFileName = sDstFolder;
                                // The device file name is reused as the PC file name. For
                                // sDstFolder "D:\P", folder "pages" and "intro.ctv" this gives
                                // D:\P\CF\pages\intro.ctv.
                                string sDstFile = sDstFileName + "\\CF\\" + sChyTVFolder + "\\" + s;
                                // Copies run one at a time in list order. Each must return before
                                // its share of progress is reported.
                                CopyFileFrom_BridarixTV_To_PC(s, sDstFile, sChyTVFolder);
                                fProcessed += fEachSegmentIs;
                                backgroundWorker_AutoCreatePages.ReportProgress((int)fProcessed);
                            }
                        }
                    }
                    // The closing 100 is sent whenever a list was given, even an empty one. A null
                    // list sends no progress at all.
                    fProcessed = 100;
                    backgroundWorker_AutoCreatePages.ReportProgress((int)fProcessed);
                }

                return;
            }
            catch (Exception _Ex)
            {
                // A failure part-way leaves earlier copies in place and sends no final progress
                // report.
                Utilities.CaptureException(_Ex, "Devices::DragDrop_Playlist_Pages_Background()");
            }
         }

        /// <summary>
        /// Loads each category of device file in a fixed order and stops at the first loader that
        /// reports failure. Later categories are then left unloaded, and the method returns false.
        /// Returns true only when every loader that ran succeeded.
        /// </summary>
        public bool LoadProjectFiles()
        {
            bool bRV = false;
            bool bSuccess = true;
            try
            {
                // File to validate chytv
                bSuccess = GetBridarixTV_Type();
                // m_iType is read only after GetBridarixTV_Type has run. Values of 100 or more add
                // the project loader here and the video-clip loader at the end. Lower values skip
                // both, while the remaining categories load as usual.
                if (m_iType >= 100)
                {
                    // Load Project Files
                    if (bSuccess)
                    {
                        bSuccess = GetBridarixTV_Projects();
                    }
                }

                // Load Page Files
                if (bSuccess)
                {
                    // Every step from here is guarded by bSuccess, so one false result turns all
                    // later loaders into no-ops.
                    bSuccess = GetBridarixTV_Pages();
                }

                if (bSuccess)
                {
                    bSuccess = GetBridarixTV_AD();
                }

                // Load Audio files
                if (bSuccess)
                {
                    bSuccess = GetBridarixTV_Audio();
                }

                // Load FONT Files
                if (bSuccess)
                {
                    bSuccess = GetBridarixTV_Fonts();
                }

                if (bSuccess)
                {
                    bSuccess = GetBridarixTV_Playlists();
                }

                // load Text files
                if (bSuccess)
                {
                    bSuccess = GetChyTV_Text();
                }

                if (bSuccess)
                {
                    bSuccess = GetChyTV_Flipbooks();
                }

                if (bSuccess)
                {
                    bSuccess = GetChyTV_Logos();
                }

                // Video clips are loaded last and only for the same higher type range that enabled
                // project loading.
                if (m_iType >= 100)
                {
                    if (bSuccess)
                    {
                        bSuccess = GetChyTV_VClips();
                    }
                }

                // bRV stays false unless the whole chain completed, so both a loader failure and a
                // caught exception return false.
                if (bSuccess)
                    bRV = true;
            }
            catch (Exception _Ex)
            {
                // The exception is logged and shown. Loaders that finished before the throw keep
                // whatever they loaded.
                Utilities.CaptureException(_Ex, "Devices::LoadProjectFiles()");
                MessageBox.Show("LoadProjectFiles()", _Ex.Message);
            }

            return bRV;
        }

        /// <summary>
        /// Sends the caller-built command text in sTouch straight to the device at the given
        /// address through IssueLinuxCommand. The command is not altered here.
        /// </summary>
        public void ChangeDeviceFileDateMultiUpdate(string sChyTVIP, string sTouch)
        {
            try
            {
                IssueLinuxCommand(sChyTVIP, sTouch);
            }
            catch (Exception _ex)
            {
                Utilities.CaptureException(_ex, "Devices::ChangeDeviceFileDateMultiUpdate()");
                // Using a new TopMost form as owner keeps the error box in front of other windows,
                // since this may run while other windows cover the main one.
                MessageBox.Show(new Form { TopMost = true }, _ex.Message, "Devices.cs  ChangeDeviceFileDateMultiUpdate() Error");
            }
        }

        /// <summary>
        /// Downloads a list of files from the server described by the update info. It logs in once,
        /// sets the total byte count for progress, copies each file in order, then closes the
        /// connection. The info object carries the server client, the worker and the main form, so
        /// all progress state is shared through it.
        /// </summary>
        internal void DragDrop_Files_FromChyTVDotNet(ref CBridarixTVDotNetUpdateInfo chyTVDotNetUpdateInfo)
        {
            try
            {
                Int64 lTotalTransferSize = 0;

                // A null list means nothing to do, and the method returns before any login
                // attempt.
                if (chyTVDotNetUpdateInfo.m_aFilesToCopy == null) return;

                // ************************
                // LOGIN
                // ************************
                bool bVal = chyTVDotNetUpdateInfo.m_CBridarixTVDotNet.LoginToServer(ref chyTVDotNetUpdateInfo);
                // Everything below, including the logout call, runs only after a successful login.
                // A failed login returns silently with no transfer.
                if(bVal)
                {

                    // ************************
                    // GET TOTAL TRANSFER SIZE
                    // ************************
                    foreach (FileObj fileobj in chyTVDotNetUpdateInfo.m_aFilesToCopy)
                    {
                        // Sizes are summed before any download so the progress code has a fixed
                        // total to measure transferred bytes against.
                        lTotalTransferSize += fileobj.size;
                    }

                    chyTVDotNetUpdateInfo.m_lTotalTransferSize = lTotalTransferSize;
                    // The running byte count is reset here, so counts from an earlier transfer do
                    // not carry into this one.
                    chyTVDotNetUpdateInfo.m_lCurrentBytesTransferred = 0;

                    // *************************
                    // TRANSFER
                    // *************************
                    foreach (FileObj fileobj in chyTVDotNetUpdateInfo.m_aFilesToCopy)
                    {
                        // list the file being transferred
                        chyTVDotNetUpdateInfo.m_Main.ChyTVDotNet_FileToTransfer = Path.GetFileName(fileobj.remoteName);
                        // The 0 report is a nudge that makes the UI show the file name just stored
                        // on the main form.
                        chyTVDotNetUpdateInfo.m_backgroundWorker1.ReportProgress(0);
                        // A 15 ms pause gives the UI thread time to repaint the name before the
                        // download starts.
                        System.Threading.Thread.Sleep(15);  // give it a moment to show 

                        // download the file
                        chyTVDotNetUpdateInfo.m_CBridarixTVDotNet.CopyFileFromServer(ref chyTVDotNetUpdateInfo, fileobj);
                    }

                    // *************
                    // LOGOUT
                    // *************
                    chyTVDotNetUpdateInfo.m_CBridarixTVDotNet.CloseConnection(ref chyTVDotNetUpdateInfo);
                }
            }
            catch (Exception _ex)
            {
                Utilities.CaptureException(_ex, "Devices::DragDrop_Files_FromChyTVDotNet()");
                // Errors are logged and then rethrown as a new Exception carrying only the
                // message, so the caller must handle the failure.
                throw new Exception(_ex.Message);
            }
        }

        public void chmod777(string sFolder, string sCallingFunction)
        {
        }

        /// <summary>
        /// Maps a device-style path to the lowercase folder name used elsewhere in this class. It
        /// returns the first match in the order pages, ad, audio, flipbooks, fonts, logos,
        /// playlist, text, vclips.
        /// </summary>
        public string GetChyTVSubFolderPath(string sPagePath)
        {
            string sSubFolder = "";
            // Contains is case-sensitive, so "A:\PAGES\intro.ctv" gives "pages" but
            // "a:\pages\intro.ctv" matches nothing. A null path throws NullReferenceException
            // here.
            if (sPagePath.Contains("A:\\PAGES\\"))
            {
                sSubFolder = "pages";
            }
            else if (sPagePath.Contains("A:\\AD\\"))
            {
                sSubFolder = "ad";

            }
            else if (sPagePath.Contains("A:\\AUDIO\\"))
            {
                sSubFolder = "audio";
            }
            else if (sPagePath.Contains("A:\\FLIPBOOKS\\"))
            {
                sSubFolder = "flipbooks";
            }
            else if (sPagePath.Contains("A:\\FONTS\\"))
            {
                sSubFolder = "fonts";
            }
            else if (sPagePath.Contains("A:\\LOGOS\\"))
            {
                sSubFolder = "logos";
            }
            else if (sPagePath.Contains("A:\\PLAYLIST\\"))
            {
                sSubFolder = "playlist";
            }
            else if (sPagePath.Contains("A:\\TEXT\\"))
            {
                sSubFolder = "text";
            }
            else if (sPagePath.Contains("A:\\VCLIPS\\"))
            {
                sSubFolder = "vclips";
            }

            // Returns an empty string when no known folder marker appears in the path.
            return sSubFolder;
        }

        /// <summary>
        /// Worker-side version of the Explorer drop handler driven by a single update-info object.
        /// It lowercases extensions and the folder name before checking. It can place images into
        /// logos and build flipbooks from .tga files. It does not report progress or stop on
        /// conversion failure.
        /// </summary>
        public void DragDrop_Files_From_Windows_Explorer_BW(ref CBridarixTVFileUpdateInfo ChyTVIngestToPCUpdateInfo)
        {
            if (ChyTVIngestToPCUpdateInfo != null && ChyTVIngestToPCUpdateInfo.m_aFromExplorerFiles != null)
            {
                bool bOverWriteOnFileExist = true;
                // Starts from the PC projects base folder. After the next line s ends with "\CF\",
                // and that trailing separator is passed to the copy and create calls.
                string s = ChyTVIngestToPCUpdateInfo.m_sPCProjectsBaseFolder;

                bool bCreatedAtLeastOneChyTVPage = false;

                
                // *************************************************
                // For Page Destinations, This will be overwritten
                // by each Page file as she is processed
                // *************************************************
                s = s + "\\CF\\";
                // The folder name is lowercased once for the checks below. m_sDstFolder keeps the
                // caller's original spelling, e.g. base C:\Proj and "Pages" give C:\Proj\CF\Pages.
                string sChyTVFolder = ChyTVIngestToPCUpdateInfo.m_sPCProjectSubFolder.ToLower();
                ChyTVIngestToPCUpdateInfo.m_sDstFolder = s + ChyTVIngestToPCUpdateInfo.m_sPCProjectSubFolder;

                foreach (string fileName in ChyTVIngestToPCUpdateInfo.m_aFromExplorerFiles)
                {
                    String sFileExt = Path.GetExtension(fileName);
                    // Lowercasing means ".VOB", ".Mp4" and ".TXT" all match the lowercase lists
                    // below, unlike the case-sensitive checks in the non-worker handler.
                    sFileExt = sFileExt.ToLower();

                    // The file currently being handled is published on the shared info object so
                    // other code holding it can see which file is in progress.
                    ChyTVIngestToPCUpdateInfo.m_sPCFileFullPath = fileName;

                    bool bIsAValidChyTVFile = false;
                    // confirm that these types of files can go into this Folder
                    if (sChyTVFolder == "text" && sFileExt == ".txt")
                    {
                        bIsAValidChyTVFile = true;
                    }
                    else if (sChyTVFolder == "pages" && sFileExt == ".ctv")
                    {
                        bIsAValidChyTVFile = true;
                    }
                    else if (sChyTVFolder == "audio")
                    {
                        if (sFileExt == ".wav" || sFileExt == ".mp3" || sFileExt == ".m4a" || sFileExt == ".xml")
                        {
                            bIsAValidChyTVFile = true;
                        }
                    }
                    else if (sChyTVFolder == "flipbooks" && sFileExt == ".ctf")
                    {
                        bIsAValidChyTVFile = true;
                    }
                    else if (sChyTVFolder == "logos")
                    {
                        if (sFileExt == ".ctl" || sFileExt == ".bmp")
                        {
                            bIsAValidChyTVFile = true;
                        }
                    }
                    else if (sChyTVFolder == "vclips" || sChyTVFolder == "video clips")
                    {
                        if (sFileExt == ".avi" || sFileExt == ".mp4" || sFileExt == ".mov" || sFileExt == ".mpg" || sFileExt == ".m2v" || sFileExt == ".vob")
                        {
                            bIsAValidChyTVFile = true;
                            // Accepts both "vclips" and "video clips". Once a video matches, the
                            // local folder name becomes "vclips" and stays so for all later files
                            // in this loop.
                            sChyTVFolder = "vclips";
                        }
                    }

                    // Recognised formats are copied with overwrite on into the CF folder, under
                    // the subfolder named by sChyTVFolder.
                    if (bIsAValidChyTVFile)
                    {
                        // **********************
                        // FILE TYPE IS VALID
                        // **********************
                        CopyFileFromWindowsExplorer(fileName, s, sChyTVFolder, bOverWriteOnFileExist);
                    }
                    else
                    {
                        // ******************************
                        // PAGES CAN BE CONVERTED
                        // TO .CTV CHYTV PAGE FILES
                        // ******************************
                        if (sChyTVFolder == "pages")
                        {

                            if (string.Compare(sFileExt, ".jpg", true) == 0
                                 || string.Compare(sFileExt, ".jpeg", true) == 0
                                 || string.Compare(sFileExt, ".bmp", true) == 0
                                 || string.Compare(sFileExt, ".tif", true) == 0
                                 || string.Compare(sFileExt, ".tiff", true) == 0
                                 || string.Compare(sFileExt, ".tga", true) == 0
                                 || string.Compare(sFileExt, ".targa", true) == 0
                                 || string.Compare(sFileExt, ".png", true) == 0)
                            {
                                Form_CreateBridarixTVFile myCreate = new Form_CreateBridarixTVFile(ref mSettings, ref mUtil, m_main);
                                // The converter's result is not checked here. The page flag
                                // becomes true after the first attempt, so later images are not
                                // treated as first of the batch.
                                myCreate.CreateBridarixTVPage(fileName, s, sChyTVFolder, bCreatedAtLeastOneChyTVPage);
                                bCreatedAtLeastOneChyTVPage = true;
                                // Each image gets its own converter, disposed before moving on.
                                // The continue skips the invalid-type logging below.
                                myCreate.Dispose(); continue;
                            }


                        }
                        // The conversion blocks below each end with continue or return. A file
                        // that matches none of them falls through to the invalid-type log entry.
                        if (sChyTVFolder == "pages")
                        {
                            if (sFileExt == ".avi" || sFileExt == ".mp4" || sFileExt == ".mov" || sFileExt == ".mpg" || sFileExt == ".m2v" || sFileExt == ".vob")
                            {
                                Form_CreateBridarixTVFile myCreate = new Form_CreateBridarixTVFile(ref mSettings, ref mUtil, m_main);
                                myCreate.CreateBridarixTVPagesForVideos(fileName, s, sChyTVFolder);
                                // Besides making pages from the video, the source file is also
                                // copied into vclips with overwrite on. That copy ignores any
                                // prior copy there.
                                CopyFileFromWindowsExplorer(fileName, s, "vclips", true); continue;
                            }
                        }

                        if (sChyTVFolder == "logos")
                        {
                            if (string.Compare(sFileExt, ".jpg", true) == 0
                                || string.Compare(sFileExt, ".jpeg", true) == 0
                                || string.Compare(sFileExt, ".bmp", true) == 0
                                || string.Compare(sFileExt, ".tif", true) == 0
                                || string.Compare(sFileExt, ".tiff", true) == 0
                                || string.Compare(sFileExt, ".tga", true) == 0
                                || string.Compare(sFileExt, ".targa", true) == 0
                                || string.Compare(sFileExt, ".png", true) == 0)
                            {
                                // Logos and flipbooks share one converter kept in the m_myCreate
                                // field. It is created on first use and then reused across files
                                // and later calls.
                                if (m_myCreate == null)
                                {
                                    m_myCreate = new Form_CreateBridarixTVFile(ref mSettings, ref mUtil, m_main);
                                }
                                // Image files dropped on logos are converted into logo files
                                // rather than rejected.
                                m_myCreate.CreateBridarixTVLogo(fileName, s, sChyTVFolder);
                                continue;
                            }
                        }
                        if (sChyTVFolder == "flipbooks")
                        {

                            if (string.Compare(sFileExt, ".tga", true) == 0)
                            {
                                if (m_myCreate == null)
                                {
                                    m_myCreate = new Form_CreateBridarixTVFile(ref mSettings, ref mUtil, m_main);
                                }
                                // The source path is always the first file of the dropped list,
                                // whichever file reached this branch, and the whole info object is
                                // handed to the flipbook builder.
                                ChyTVIngestToPCUpdateInfo.m_sSrcPCFileFullPath = ChyTVIngestToPCUpdateInfo.m_aFromExplorerFiles[0].ToString();
                                m_myCreate.CreateBridarixTVFlipbook_BW(ref ChyTVIngestToPCUpdateInfo);
                                // Returning ends the loop at once, so no file after the first .tga
                                // in the list is handled here individually.
                                return;
                            }
                        }

                        // **************************
                        // INVALID FILE ENCOUNTERED
                        // **************************
                        Utilities.CaptureException(new Exception("File Type Not Valid for this Folder:" + "[" + sChyTVFolder + "] " + "File:" + "[" + Path.GetFileName(fileName) + "]"), "Devices::DragDrop_Files_From_Windows_Explorer_BW()");
                    }
                }
            }
        }

        public string GetWifiList(string sChyTVIP)
        {
            string sWifiList = "";
            try
            {
                string sLocalTempPath = Path.GetTempPath();
                if (ConnectToBridarixTV(sChyTVIP))
                {
                    // scan for the wireless networks in range
                    string s = string.Format("\\SC\\[sudo iwlist wlan0 scan > /tmp/iwlist.tmp]\\\\");
                    // The command holds a shell line in square brackets that sends the scan output
                    // to /tmp/iwlist.tmp on the device. The reply status is read but does not
                    // change what happens next.
                    m_lclEthernetIO.SendText(s);
                    int iStatus = m_lclEthernetIO.GetStatusFromChyTV(10);
                    // The command connection is closed and cleared before GetFileFromChyTV, which
                    // opens its own connection through ConnectToBridarixTV.
                    m_lclEthernetIO.DisConnect();
                    m_lclEthernetIO = null;

                    // The local copy goes into the Windows temp folder under a fixed name,
                    // replacing any earlier copy.
                    string sLocalIwlistTempFile = string.Format("{0}\\iwlist.tmp", sLocalTempPath);

                    if (GetFileFromChyTV(sChyTVIP,"/tmp/iwlist.tmp", sLocalIwlistTempFile))
                    {
                        sWifiList = sWifiList + "<none>" + "\n";
                        using (StreamReader sr = new StreamReader(sLocalIwlistTempFile))
                        {
                            string line;
                            while ((line = sr.ReadLine()) != null)
                            {
                                if (line.Contains("ESSID:"))
                                {
                                    // remove the leading keyword
                                    int iStart = line.IndexOf("ESSID:");
                                    // Keeps only what follows the 6-character keyword. For a line
                                    // with ESSID:"HomeNet", the steps give "HomeNet" in quotes,
                                    // then the quotes become spaces, then Trim leaves HomeNet.
                                    line = line.Substring(iStart + 6);
                                    // remove the double quote
                                    line = line.Replace("\"", " ");
                                    sWifiList = sWifiList + line.Trim();
                                    sWifiList = sWifiList + "\n";
                                }
                            }
                            sr.Close();
                        }
                    }
                }
            }
            catch (Exception _Ex)
            {
                MessageBox.Show(_Ex.Message, "GetWifiList");
            }
            finally
            {
                // Covers paths that leave the connection open, such as an exception after
                // connecting but before the explicit disconnect.
                if (m_lclEthernetIO != null) { m_lclEthernetIO.DisConnect(); m_lclEthernetIO = null; }
            }

            return sWifiList;
        }

        public bool SetPermissionsOnChyTVFolder(string sChyTVIP, string sFolder, string sPermission)
        {
            return false;
        }

        /// <summary>
        /// Copies a file from the device to a PC path using a chunked request protocol over one
        /// connection. It opens a transfer, learns the size and a transfer index, requests ranges
        /// by index, offset and length, writes each range to disk, and finally closes the transfer.
        /// Returns false when the connection fails or an exception occurs.
        /// </summary>
        public bool GetFileFromChyTV(
            string sChyTVIP,
            string sFrom_ChyTVFilePathName,
            string sTo_PCFilePathName)
        {
            bool bRV = true;
            FileStream objfilestream = null;
            BinaryWriter objbinarywriter = null;
            uint iFileTransferIndex = 0;
            int iBytestoRead = 0;
            
            try
            {
             

                if (ConnectToBridarixTV(sChyTVIP) == true)
                {
                    // The local file is created only after the connection succeeds.
                    // FileMode.Create replaces any existing file of that name with an empty one.
                    objfilestream = new FileStream(sTo_PCFilePathName, FileMode.Create);
                    objbinarywriter = new BinaryWriter(objfilestream);

                    // send sFrom_ChyTVFilePathName
                    string s = string.Format("\\GG\\O\\[{0}]\\\\", sFrom_ChyTVFilePathName);
                    // The open request carries the device path in square brackets; the first reply
                    // is the file size.
                    LclEthernetIO.SendText(s);

                    // get file info
                    // returns  a long
                    //    =    -1    for file not found
                    //    >=    0    for the file size on ChyTV for the file belonging to the file transfer index
                    iBytestoRead = LclEthernetIO.GetNumberofByteToReadFromChyTV();

                    // On a -1 reply no ranges are requested and no close is sent. The local file
                    // stays empty and the method still returns true.
                    if (iBytestoRead >= 0)
                    {
                        // get 1500000 bytes at a time
                        byte[] MyBuffer = new byte[1501000];
                        int iBufferSize = 0;

                        // have to send this id back on every requet so it knows we are in the transfer mode
                        iFileTransferIndex = (uint)LclEthernetIO.GetInt32FromChyTV();

                        // * start off reading the file
                        int iCurrentFilePosition = 0;
                        while (iBytestoRead > 0)
                        {
                            int iBytesWeGot = 0;
                            iBufferSize = iBytestoRead;
                            // Caps each request. A 3,200,000-byte file is read as 1,500,000 at
                            // offset 0, 1,500,000 at offset 1,500,000, then 200,000 at offset
                            // 3,000,000, after which the remaining count reaches 0.
                            if (iBufferSize > 1500000)
                            {
                                iBufferSize = 1500000;
                            }

                            // The range request carries the transfer index, the offset from the
                            // start of the file and the requested length, in that order.
                            s = string.Format("\\GG\\X\\{0}\\{1}\\{2}\\\\", iFileTransferIndex, iCurrentFilePosition, iBufferSize);
                            LclEthernetIO.SendText(s);

                            // read the file, NOTE: buffer size is automatically adjusted by what is being read from the device
                            iBytesWeGot = LclEthernetIO.GetBytesFromChyTV(iBufferSize, ref MyBuffer);

                            // * set the current location of the read 
                            iCurrentFilePosition = iCurrentFilePosition + iBufferSize;

                            // * determine nmumber of bytes left to read
                            iBytestoRead = iBytestoRead - iBufferSize;

                            // Writes the requested length from the buffer. Offsets and the
                            // remaining count also advance by the requested length, not by the
                            // count the read call returned.
                            objbinarywriter.Write(MyBuffer, 0, iBufferSize);
                        }

                        // close down the ChytVFileTranfer system on the ChyTV
                        s = string.Format("\\GG\\C\\{0}\\\\", iFileTransferIndex);
                        // After the last range the transfer is closed by index, and one integer
                        // reply is read to complete the exchange.
                        LclEthernetIO.SendText(s);

                        LclEthernetIO.GetInt32FromChyTV();

                    }

                    // Closes the local file and the connection, and nulls the connection so the
                    // finally block does not disconnect it twice.
                    objfilestream.Close();
                    objbinarywriter.Close();
                    LclEthernetIO.DisConnect();
                    LclEthernetIO = null;
                }
                else
                {
                    bRV = false;
                }
            }
            catch (Exception _Ex)
            {
                Utilities.CaptureException(_Ex, "Devices::GetFileFromChyTV()");
                bRV = false;
                // If the local file was already open, a close request is sent using the current
                // index, which is still 0 if the failure came before the index was read. Otherwise
                // the error is shown to the user.
                if (objfilestream != null)
                {
                    // close down the ChytVFileTranfer system on the ChyTV
                    string s = string.Format("\\GG\\C\\{0}\\\\", iFileTransferIndex);
                    LclEthernetIO.SendText(s);

                    LclEthernetIO.GetInt32FromChyTV();

                    objfilestream.Close(); objbinarywriter.Close();
                }
                else
                {
                    MessageBox.Show("GetFileFromChyTV(): " + _Ex.Message);
                }
                // The connection is cleared here too; the finally block handles any case where it
                // is still set.
                LclEthernetIO.DisConnect();
                LclEthernetIO = null;
            }
            finally
            {
                if (LclEthernetIO != null)
                {
                    LclEthernetIO.DisConnect();
                    LclEthernetIO = null;
                }
            }

            return bRV;
        }

        /// <summary>
        /// Sends a PC file to a device path. A header gives the length, the target path and the PC
        /// file's last-write time. If the device answers 1 the raw bytes follow on the same
        /// connection. Returns true whenever the connection opened and no exception occurred,
        /// whatever the device replied.
        /// </summary>
        public bool SendFileToChyTV(
            string sChyTVIP,
            string sFrom_PCFilePathName, 
            string sTo_ChyTVFilePathName)
        {
            long lTransferred = 0;
            int iScaler = 1;

            try
            {
                FileInfo filePCInfo = new FileInfo(sFrom_PCFilePathName);
                Int64 filesize;

                // get the info about the PC file
                DateTime dt = filePCInfo.LastWriteTime;
                // Length and last-write time come from the PC file. A missing source file throws
                // here, is logged, and the method returns false.
                Int64 len = filePCInfo.Length;
                int iHour = 0;
                int iMinute = 0;
                int iSeconds = 0;
                int iMonth = 0;
                int iDay = 0;
                int iYear = 0;

                iHour = dt.Hour;
                iMinute = dt.Minute;
                iSeconds = dt.Second;
                iMonth = dt.Month;
                iDay = dt.Day;
                iYear = dt.Year;

                if (ConnectToBridarixTV(sChyTVIP) == true)
                {
                    // tell the ChyTV we are sending the file
                    string s = string.Format("\\DD\\{0}\\[{1}]\\{2}\\{3}\\{4}\\{5}\\{6}\\{7}\\\\", len, sTo_ChyTVFilePathName, iHour, iMinute, iSeconds, iMonth, iDay, iYear);
                    // Fields follow the header code in this order: byte length, target path in
                    // brackets, then hour, minute, second, month, day and year of the PC file's
                    // last write.
                    LclEthernetIO.SendText(s);
                    int iWantedReply = LclEthernetIO.GetNumberofByteToReadFromChyTV();

                    // Only a reply of 1 starts the byte stream; any other reply leads to one more
                    // numeric read and no data is sent.
                    if (iWantedReply == 1)
                    {
                        filesize = len; // there is an issue with large files, ths kills the math on fsize for large files, so we adjust the scaler here
                        // For lengths above Int32.MaxValue (2,147,483,647), the size is divided by
                        // 10 until it fits, and iScaler records the divisor. For 30,000,000,000
                        // bytes the result is 300,000,000 with iScaler 100.
                        if (len > Int32.MaxValue)
                        {
                            filesize = len / 10;
                            iScaler = 10;
                            while (filesize > Int32.MaxValue)
                            {
                                filesize = filesize / 10;
                                iScaler = iScaler * 10;
                            }
                        }

                        // opening the file in reading mode
                        using (FileStream fs = File.OpenRead(sFrom_PCFilePathName))
                        {
                            // " Reading  content in Bytes "
                            Byte[] MyBuffer = new Byte[25000000];
                            // Reads up to 25,000,000 bytes per pass, so a 60,000,000-byte file
                            // goes out as 25,000,000, 25,000,000 and 10,000,000 bytes.
                            int bytesRead = 0;

                            // Reading  the FULL CONTENT OF THE FILE
                            // until EOF is reached
                            while ((bytesRead = fs.Read(MyBuffer, 0, MyBuffer.Length)) > 0)
                            {
                                // Only the bytes actually read are sent, so the last, shorter
                                // block does not include stale buffer data.
                                LclEthernetIO.SendBytes(MyBuffer, bytesRead);
                                lTransferred = lTransferred + bytesRead;
                            } // END OF WHILE LOOP
                        }
                    }
                    else
                    {
                        // Consumes the device's follow-up reply when it declined the transfer,
                        // before disconnecting.
                        LclEthernetIO.GetNumberofByteToReadFromChyTV();
                    }

                    LclEthernetIO.DisConnect();
                    LclEthernetIO = null;
                    // Returning from inside try still runs the finally block, which finds the
                    // connection already cleared.
                    return true;
                }
            }
            catch (Exception _Ex)
            {
                Utilities.CaptureException(_Ex, "Devices::SendFileToChyTV()");
            }
            finally
            {
                if (LclEthernetIO != null) { LclEthernetIO.DisConnect(); LclEthernetIO = null; }
            }

            return false;
        }

        /// <summary>
        /// Copies a file on the device to a name with a time stamp, using a shell copy run with
        /// sudo. Returns true once the command has been sent and a status read, whatever that
        /// status is. Returns false if the connection fails or an exception occurs.
        /// </summary>
        public bool BackupFileOnChyTV(string sChyTVIP, string sFileName)
        {

            bool bRV = false;
            try
            {
                // set up the backup file name
                if (ConnectToBridarixTV(sChyTVIP))
                {

                    // The time stamp uses the PC's local clock, not the device's.
                    DateTime getdate = DateTime.Now;  // get what is on the PC now

                    string sBackupFile;
                    int iHour = 0;
                    int iMinute = 0;
                    int iSeconds = 0;
                    int iMonth = 0;
                    int iDay = 0;
                    int iYear = 0;
                    iHour = getdate.Hour;
                    iMinute = getdate.Minute;
                    iSeconds = getdate.Second;
                    iMonth = getdate.Month;
                    iDay = getdate.Day;
                    iYear = getdate.Year;
                    // Appends "_YYYYMMDD_HHMMSS" with zero padding to the full name, after any
                    // extension. "a.ctv" copied at 7:05:09 gets a suffix ending in "_070509" and
                    // keeps ".ctv" before it.
                    sBackupFile = string.Format("{0}_{1,4}{2,2}{3,2}_{4,2}{5,2}{6,2}", sFileName, iYear.ToString("D4"), iMonth.ToString("D2"), iDay.ToString("D2"), iHour.ToString("D2"), iMinute.ToString("D2"), iSeconds.ToString("D2"));
                    // Both paths are wrapped by QuoteShellArg before being placed in the shell
                    // command, so spaces in a name stay within one argument.
                    string s = string.Format("\\SC\\[sudo cp {0} {1}]\\\\", QuoteShellArg(sFileName), QuoteShellArg(sBackupFile));
                    m_lclEthernetIO.SendText(s);
                    int iStatus = m_lclEthernetIO.GetStatusFromChyTV(10);
                    m_lclEthernetIO.DisConnect();
                    m_lclEthernetIO = null;
                    // Set after the status read, so any numeric status counts as success here.
                    bRV = true;
                }
            }
            catch (Exception _Ex)
            {
                MessageBox.Show(_Ex.Message, "SetPermissionsOnChyTVFolder");
            }
            finally
            {
                if (m_lclEthernetIO != null) { m_lclEthernetIO.DisConnect(); m_lclEthernetIO = null; }
            }

            return bRV;
        }

        /// <summary>
        /// Wraps a string in single quotes for a POSIX shell. Each embedded quote becomes the
        /// sequence quote, backslash, quote, quote, which ends the quoted run, adds a literal quote
        /// and reopens. For example O'Brien becomes 'O'\''Brien'.
        /// </summary>
        private static string QuoteShellArg(string sArg)
        {
            if (sArg == null)
            {
                // Null becomes an empty quoted string, which the shell passes as one empty
                // argument.
                return "''";
            }
            return "'" + sArg.Replace("'", "'\\''") + "'";
        }

        /// <summary>
        /// Dumps the device's numeric routing table to /tmp/IPRoutingTable.tmp, fetches that file
        /// into the PC temp folder and returns its lines joined with "\n". Returns an empty string
        /// if the connection or the fetch fails.
        /// </summary>
        public string GetIPRoutingTable(string sChyTVIP)
        {
            string sIPRoutingTable = "";
            try
            {
                string sLocalTempPath = Path.GetTempPath();
                if (ConnectToBridarixTV(sChyTVIP))
                {
                    // dump the routing table on the device
                    string s = string.Format("\\SC\\[sudo route -n> /tmp/IPRoutingTable.tmp]\\\\");
                    // The status reply is read so the command finishes before the connection is
                    // closed for the separate file fetch.
                    m_lclEthernetIO.SendText(s);
                    int iStatus = m_lclEthernetIO.GetStatusFromChyTV(10);
                    m_lclEthernetIO.DisConnect();
                    m_lclEthernetIO = null;

                    // No separator is added because Path.GetTempPath returns a path ending in a
                    // directory separator.
                    string sLocalIPRoutingTableTempFile = string.Format("{0}IPRoutingTable.tmp", sLocalTempPath);

                    if (GetFileFromChyTV(sChyTVIP, "/tmp/IPRoutingTable.tmp", sLocalIPRoutingTableTempFile))
                    {
                        using (StreamReader sr = new StreamReader(sLocalIPRoutingTableTempFile))
                        {

                            string line;

                            // Read lines from the file until the end of
                            // the file is reached.
                            while ((line = sr.ReadLine()) != null)
                            {
                                // Every line is kept as-is, with "\n" after each, including the
                                // last line.
                                sIPRoutingTable = sIPRoutingTable + line + "\n";
                            }
                            sr.Close();
                        }
                    }
                }
            }
            catch (Exception _Ex)
            {
                MessageBox.Show(_Ex.Message, "Devices::GetIPRoutingList()");
            }
            finally
            {
                if (m_lclEthernetIO != null) { m_lclEthernetIO.DisConnect(); m_lclEthernetIO = null; }
            }

            return sIPRoutingTable;
        }

        /// <summary>
        /// Same pattern as GetIPRoutingTable, but runs ifconfig on the device into
        /// /tmp/IFConfigTable.tmp and returns its full text line by line.
        /// </summary>
        internal string GetIPConfigTable(string sChyTVIP)
        {
            string sIPRoutingTable = "";
            try
            {
                string sLocalTempPath = Path.GetTempPath();
                if (ConnectToBridarixTV(sChyTVIP))
                {
                    // dump the interface configuration on the device
                    string s = string.Format("\\SC\\[sudo ifconfig > /tmp/IFConfigTable.tmp]\\\\");
                    m_lclEthernetIO.SendText(s);
                    int iStatus = m_lclEthernetIO.GetStatusFromChyTV(10);
                    m_lclEthernetIO.DisConnect();
                    m_lclEthernetIO = null;

                    // The local copy reuses a fixed file name in the PC temp folder, so each call
                    // replaces the previous one.
                    string sLocalIPRoutingTableTempFile = string.Format("{0}\\IFConfigTable.tmp", sLocalTempPath);

                    if (GetFileFromChyTV(sChyTVIP, "/tmp/IFConfigTable.tmp", sLocalIPRoutingTableTempFile))
                    {
                        using (StreamReader sr = new StreamReader(sLocalIPRoutingTableTempFile))
                        {

                            string line;

                            // Read lines from the file until the end of
                            // the file is reached.
                            while ((line = sr.ReadLine()) != null)
                            {
                                sIPRoutingTable = sIPRoutingTable + line + "\n";
                            }
                            sr.Close();
                        }
                    }
                }
            }
            catch (Exception _Ex)
            {
                MessageBox.Show(_Ex.Message, "Devices::GetIPConfigTable()");
            }
            finally
            {
                if (m_lclEthernetIO != null) { m_lclEthernetIO.DisConnect(); m_lclEthernetIO = null; }
            }

            return sIPRoutingTable;
        }

        /// <summary>
        /// Asks the device at BridarixTVIP whether it reports an active state for this query. A
        /// status of 1 means true. Any other status, a failed connection or an exception gives
        /// false.
        /// </summary>
        internal bool GetEASActive()
        {
            bool bEasActive = false;
            try
            {
                if (ConnectToBridarixTV(BridarixTVIP))
                {
                    string s = string.Format("\\GE\\\\");
                    m_lclEthernetIO.SendText(s);
                    // Only an exact status of 1 counts as active.
                    if (m_lclEthernetIO.GetStatusFromChyTV(10) == 1)
                    {
                        bEasActive = true;
                    }
                    m_lclEthernetIO.DisConnect();
                    m_lclEthernetIO = null;
                }
            }
            catch (Exception _ex)
            {
                Utilities.CaptureException(_ex, "Devices::GetEASActive()");
            }
            finally
            {
                if (m_lclEthernetIO != null) { m_lclEthernetIO.DisConnect(); m_lclEthernetIO = null; }
            }

            return bEasActive;
        }

        /// <summary>
        /// Cancels the active state on supported device models. It first checks the state with
        /// GetEASActive and, if active, sends a cancel command on a new connection. It then waits
        /// half a second.
        /// </summary>
        public void CancelEASActive()
        {
            try
            {
                // Only the listed major versions qualify, and HD250BB qualifies only from minor
                // version 51 upward. Other models return without any device traffic.
                if ((MajorVer == Utilities.HD250BB && MinorVer >= 51)
                    || MajorVer == Utilities.HD250ALERT
                    || MajorVer == Utilities.HD300
                    || MajorVer == Utilities.HD257BB
                    || MajorVer == Utilities.HD258BB
                    || MajorVer == Utilities.HD308
                    || MajorVer == Utilities.HD300ALERT)
                {
                    // GetEASActive opens and closes its own connection. Because && short-circuits,
                    // the second connection to m_sBridarixTVIP is opened only when the state is
                    // active.
                    if ((GetEASActive() == true) && (ConnectToBridarixTV(m_sBridarixTVIP) == true))
                    {
                        // The cancel command is sent without reading any reply before
                        // disconnecting.
                        string s = "\\TE\\-2\\\\";
                        m_lclEthernetIO.SendText(s);
                        m_lclEthernetIO.DisConnect();
                        m_lclEthernetIO = null;
                        // Blocks the calling thread for 500 ms after sending, giving the device
                        // time to act on the cancel.
                        System.Threading.Thread.Sleep(500);  // give it a chance to cancel
                    }
                }
            }
            catch (Exception _ex)
            {
                Utilities.CaptureException(_ex, "Devices::CancelEASActive()");
            }
            finally
            {
                if (m_lclEthernetIO != null) { m_lclEthernetIO.DisConnect(); m_lclEthernetIO = null; }
            }
        }


        /// <summary>
        /// Fills the caller's list with the base names of .ctv entries from PageFileList. The list
        /// is cleared first, so previous contents never survive a call.
        /// </summary>
        public void GetDevicePagesFilesList(ref List<string> Device_PageList, string sDeviceProjectName)
        {
            try
            {
                // now call the list function on these directories on the PC
                Device_PageList.Clear();

                // Each name is trimmed and reduced to its file-name part before testing, and empty
                // results are skipped.
                foreach (FileEntry sFileName in PageFileList)
                {
                    string sFilePathName = Path.GetFileName(sFileName.FileName.Trim());
                    if (sFilePathName.Length > 0)
                    {
                        // The test looks for ".ctv" anywhere in the name and is case-sensitive.
                        // "intro.ctv" adds "intro", "x.ctv.bak" adds "x.ctv", and "A.CTV" is
                        // skipped.
                        if (sFilePathName.Contains(".ctv"))
                        {
                            sFilePathName = Path.GetFileNameWithoutExtension(sFilePathName);
                            Device_PageList.Add(sFilePathName);
                        }
                    }
                }
            }
            catch (Exception _Ex)
            {
                Utilities.CaptureException(_Ex, "Devices::GetDevicePagesFilesList()");
            }
        }

        //SendControlCommandToChytv\\DP\\
        internal void DisableAllPersistentGraphics()
        {
            try
            {

                // send the command;
                if (ConnectToBridarixTV(BridarixTVIP))
                {
                    // The command is fire-and-forget: no reply is read before the connection is
                    // closed and cleared.
                    string s = string.Format("\\DP\\\\");
                    m_lclEthernetIO.SendText(s);
                    m_lclEthernetIO.DisConnect();
                    m_lclEthernetIO = null;
                }
            }
            catch (Exception _ex)
            {
                Utilities.CaptureException(_ex, "Devices::DisableAllPersistentGraphics()");
                MessageBox.Show(new Form { TopMost = true }, _ex.Message, "Devices.cs  DisableAllPersistentGraphics() Error");
            }
            finally
            {
                if (m_lclEthernetIO != null) { m_lclEthernetIO.DisConnect(); m_lclEthernetIO = null; }
            }
        }


        public void ReLoadCurrentProject()
        {
            // Passes the current project back into ChangeCurrentProject, so reloading follows the
            // same path as switching to a project.
            ChangeCurrentProject(CurrentProject);
        }
    }
}
