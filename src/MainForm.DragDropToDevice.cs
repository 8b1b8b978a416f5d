using System;
using System.Collections;
using System.IO;
using System.Windows.Forms;


namespace JalmeMex
{
    public partial class MainForm : System.Windows.Forms.Form
    {
        #region LIST MENU ITEMS
        #region DEVICE MENU ITEMS
        private void toolStripMenuItem_Device_Playlist_Pages_Display_Click(object sender, EventArgs e)
        {
            // Cursor.Current is reset by Windows Forms once messages are pumped again. The wait
            // cursor only shows while this handler blocks.
            Cursor.Current = Cursors.WaitCursor;

            // Stop the transmission of whatever is currently playing on the device
            mDevices.button_Device_Stop_Click(sender, e);

            // Get the list of pages in the playlist
            // Since this is only a TCP/IP operation, no background thread is needed.

            switch (customTabControl_ProjectTabs.SelectedTab.Text)
            {
                // The cases match the tab captions exactly. Renaming a tab in the designer
                // silently sends that tab to the default branch.
                case "Playlists":
                    // The page list is read into the list view of whichever tab is active. Any tab
                    // other than Playlists or Pages stops playback and reads nothing.
                    mDevices.button_Devices_ReadPage_Click(sender, e, ref listView_Device_Playlist_Pages);
                    // After a read the paused state is set on, because playback was stopped just
                    // above.
                    SetPlaylistPausedButtonState(true);
                    break;
                case "Pages":
                    mDevices.button_Devices_ReadPage_Click(sender, e, ref listView_Device_Pages_Pages);
                    SetPlaylistPausedButtonState(true);
                    break;
                default:
                    break;
            }
            
            Cursor.Current = Cursors.Default;

        }

        /// <summary>
        /// Delete file(s)
        ///   Can be from:
        ///   - Tab Playlist
        ///   - Tab Page
        ///   - Tab Text
        ///   - Tab Audio
        ///   - Tab Logos
        ///   - Tab Flipbooks
        ///   - Tab Video Clips
        /// </summary>
        private void toolStripMenuItem_Device_Files_Delete_Click(object sender, EventArgs e)
        {
            try
            {
				// The delete and refresh go to the list belonging to the active tab. The string
				// passed in each case is the device subfolder the files are removed from.
				switch (customTabControl_ProjectTabs.SelectedTab.Text)
                {
                    case "Playlists":
                        mDevices.toolStripMenuItem_Device_Delete_Files_Click(sender, e, ref comboBox_ProjectFolders, ref listView_Device_Playlist_Pages, "pages");
                        // Each list is refreshed right after its delete so it no longer shows the
                        // removed files.
                        mDevices.Refresh_Device_Pages_Files(ref listView_Device_Playlist_Pages);
                        break;
					case "Pages":
						mDevices.toolStripMenuItem_Device_Delete_Files_Click(sender, e, ref comboBox_ProjectFolders, ref listView_Device_Pages_Pages, "pages");
                        mDevices.Refresh_Device_Pages_Files(ref listView_Device_Pages_Pages);
						break;
                    case "Text":
                        mDevices.toolStripMenuItem_Device_Delete_Files_Click(sender, e, ref comboBox_ProjectFolders, ref listView_Device_Text_Pages, "text");
                        mDevices.Refresh_Device_Text_Files(ref listView_Device_Text_Pages);
                        break;
                    case "Audio":
                        mDevices.toolStripMenuItem_Device_Delete_Files_Click(sender, e, ref comboBox_ProjectFolders, ref listView_Device_Audio_Pages, "audio");
                        mDevices.Refresh_Device_AudioClip_Files(ref listView_Device_Audio_Pages);
                        break;
                    case "Logos":
                        mDevices.toolStripMenuItem_Device_Delete_Files_Click(sender, e, ref comboBox_ProjectFolders, ref listView_Device_Logos_Pages, "logos");
                        mDevices.Refresh_Device_Logo_Files(ref listView_Device_Logos_Pages);
                        break;
                    case "Flipbooks":
                        mDevices.toolStripMenuItem_Device_Delete_Files_Click(sender, e, ref comboBox_ProjectFolders, ref listView_Device_Flipbooks_Pages, "flipbooks");
                        mDevices.Refresh_Device_Flipbook_Files(ref listView_Device_Flipbooks_Pages);
                        break;
                    case "Video Clips":
                        mDevices.toolStripMenuItem_Device_Delete_Files_Click(sender, e, ref comboBox_ProjectFolders, ref listView_Device_VideoClips_Pages, "vclips");
                        mDevices.Refresh_Device_VideoClip_Files(ref listView_Device_VideoClips_Pages);
                        break;
                    default:
                        break;
                }

                // Now recalculate and display new disk usage percent
                mDevices.LoadDiskUsage(ref m_iDiskUsagePercent);
                // Refresh forces the usage picture to repaint with the new percent right away.
                pictureBox_DiskUsage.Refresh();

                // Now, refresh the left pane so
                // the contents of the folder the user
                // decided to check.
                PopulateDeviceDataArea(false);

            }
            catch (Exception error)
            {
                // Any failure in delete, refresh or usage reload is captured here and not
                // rethrown. The later steps after a failing one are skipped.
                Utilities.CaptureException(error, "MainForm::toolStripMenuItem_Device_Files_Delete_Click()");
            }
        }


        private void toolStripMenuItem_Device_Files_Update_Always_Click(object sender, EventArgs e)
        {

        }
        #endregion
        #endregion



        #region LISTVIEW EVENTS


        /// <summary>
        /// User clicked on text line on device
        /// </summary>
        private void listView_Device_Text_Pages_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The logos list is passed as well, so selecting a text line can also update the logos
            // pane.
            mDevices.listView_Device_Text_Pages_SelectedIndexChanged(sender, e, ref listView_Device_Text_Pages, ref textBox_Device_Text, ref listView_Device_Logos_Pages);
        }

        private void ItemDrag_Device_VideoClips_Pages(object sender, ItemDragEventArgs e)
        {
            // Only the opposite list is made a drop target. Each drag therefore copies PC to
            // device or device to PC, and the source list is remembered for the drop handler.
            listView_PC_VideoClip_Files.AllowDrop = true;
            // m_ListViewDragFrom must be set before DoDragDrop, because DoDragDrop blocks until
            // the drop completes and the drop handler reads this field during that call.
            m_ListViewDragFrom = listView_Device_VideoClips_Pages;
            DoDragDrop(listView_Device_VideoClips_Pages.SelectedItems, DragDropEffects.Copy);
        }

        private void ItemDrag_PC_VideoClip_Files(object sender, ItemDragEventArgs e)
        {
            listView_Device_VideoClips_Pages.AllowDrop = true;
            m_ListViewDragFrom = listView_PC_VideoClip_Files;
            DoDragDrop(listView_PC_VideoClip_Files.SelectedItems, DragDropEffects.Copy);
        }

        private void ItemDrag_Device_Flipbooks_Pages(object sender, ItemDragEventArgs e)
        {
            listView_PC_Flipbook_Files.AllowDrop = true;
            m_ListViewDragFrom = listView_Device_Flipbooks_Pages;
            DoDragDrop(listView_Device_Flipbooks_Pages.SelectedItems, DragDropEffects.Copy);
        }

        private void ItemDrag_PC_Flipbook_Files(object sender, ItemDragEventArgs e)
        {
            listView_Device_Flipbooks_Pages.AllowDrop = true;
            m_ListViewDragFrom = listView_PC_Flipbook_Files;
            DoDragDrop(listView_PC_Flipbook_Files.SelectedItems, DragDropEffects.Copy);
        }

        private void ItemDrag_Device_Logos_Pages(object sender, ItemDragEventArgs e)
        {
            listView_PC_Logo_Files.AllowDrop = true;
            m_ListViewDragFrom = listView_Device_Logos_Pages;
            DoDragDrop(listView_Device_Logos_Pages.SelectedItems, DragDropEffects.Copy);
        }

        private void ItemDrag_PC_Logo_Files(object sender, ItemDragEventArgs e)
        {
            listView_Device_Logos_Pages.AllowDrop = true;
            m_ListViewDragFrom = listView_PC_Logo_Files;
            DoDragDrop(listView_PC_Logo_Files.SelectedItems, DragDropEffects.Copy);
        }

        private void ItemDrag_Device_Audio_Pages(object sender, ItemDragEventArgs e)
        {
            listView_PC_AudioClip_Files.AllowDrop = true;
            m_ListViewDragFrom = listView_Device_Audio_Pages;
            DoDragDrop(listView_Device_Audio_Pages.SelectedItems, DragDropEffects.Copy);
        }

        private void ItemDrag_PC_AudioClip_Files(object sender, ItemDragEventArgs e)
        {
            listView_Device_Audio_Pages.AllowDrop = true;
            m_ListViewDragFrom = listView_PC_AudioClip_Files;
            DoDragDrop(listView_PC_AudioClip_Files.SelectedItems, DragDropEffects.Copy);
        }

        private void ItemDrag_Device_Text_Pages(object sender, ItemDragEventArgs e)
        {
            listView_PC_Text_Files.AllowDrop = true;
            m_ListViewDragFrom = listView_Device_Text_Pages;
            DoDragDrop(listView_Device_Text_Pages.SelectedItems, DragDropEffects.Copy);
        }

        private void ItemDrag_PC_Text_Files(object sender, ItemDragEventArgs e)
        {
            listView_Device_Text_Pages.AllowDrop = true;
            // Only this PC list turns off its own AllowDrop, so it cannot be dropped onto itself.
            // The other source lists leave their own setting unchanged.
            listView_PC_Text_Files.AllowDrop = false;
            m_ListViewDragFrom = listView_PC_Text_Files;
            DoDragDrop(listView_PC_Text_Files.SelectedItems, DragDropEffects.Copy);
        }

        private void ItemDrag_Device_Pages_Pages(object sender, ItemDragEventArgs e)
        {
			listView_PC_Pages_Pages_Files.AllowDrop = true;
			m_ListViewDragFrom = listView_Device_Pages_Pages;
			DoDragDrop(listView_Device_Pages_Pages.SelectedItems, DragDropEffects.Copy);

        }

        private void ItemDrag_PC_Pages_Pages(object sender, ItemDragEventArgs e)
        {
			listView_Device_Pages_Pages.AllowDrop = true;
			m_ListViewDragFrom = listView_PC_Pages_Pages_Files;
			DoDragDrop(listView_PC_Pages_Pages_Files.SelectedItems, DragDropEffects.Copy);
        }

        private void ItemDrag_PC_Playlist_Pages(object sender, ItemDragEventArgs e)
        {
            // A PC playlist page can be dropped either into the playlist editor or onto the device
            // list, so both are enabled.
            listView_Playlist.AllowDrop = true;
            listView_Device_Playlist_Pages.AllowDrop = true;
            m_ListViewDragFrom = listView_PC_Playlists_Page_Files;
            DoDragDrop(listView_PC_Playlists_Page_Files.SelectedItems, DragDropEffects.Copy);
        }

        private void ItemDrag_PC_Playlist(object sender, ItemDragEventArgs e)
        {
            // Flag that drag/drop is happening *within* the app (to select files in the playlist)
            mPlaylist.FromWithinPlaylist = true;

            // By default, the DragDropEffect is Move (x=Move)
            // If the Control (ctrl) key is pressed during copy,
            // then the DragDropEffect is Copy (c=Copy)
            if (ModifierKeys.HasFlag(Keys.Control))
            {
                DoDragDrop(listView_Playlist.SelectedItems, DragDropEffects.Copy);
            }
            else
            {
                DoDragDrop(listView_Playlist.SelectedItems, DragDropEffects.Move);
            }

            // Flag that we are done handling drag/drop *within* the app (i.e. updating playlist)
            mPlaylist.FromWithinPlaylist = false;
        }

        private void ItemDrag_Device_Playlist_Pages(object sender, ItemDragEventArgs e)
        {
            listView_PC_Playlists_Page_Files.AllowDrop = true;
            m_ListViewDragFrom = listView_Device_Playlist_Pages;
            DoDragDrop(listView_Device_Playlist_Pages.SelectedItems, DragDropEffects.Copy);
        }

        private void ItemDrag_listView_Device_Playlist(object sender, ItemDragEventArgs e)
        {
        }

        #endregion


        #region DRAG/DROP SOURCE EVENTS

        /// <summary>
        /// Copy video file(s) to a device
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void DragDrop_Video_Files_To_Device(object sender, DragEventArgs e)
        {
            // Drops only start a transfer when the selected unit name does not begin with
            // "BridarixTV.Net". For those units the drop does nothing: no progress bar, no worker, no
            // list refresh.
            if (comboBox_ChyTV_Units.Text.StartsWith("BridarixTV.Net") == false)
            {
                if (backgroundWorker_DragDropCopy.IsBusy)
                {
                    return;
                }
                MakeButtonsInvisible();

                // The unit must be set before GetDeviceProjectBaseFolder and the worker run, so
                // that both target the unit shown in the combo box. Trim drops stray spaces from
                // the displayed name.
                mDevices.BridarixTVUnit = comboBox_ChyTV_Units.Text.Trim();
                TurnOnProgressBar();

                // Declare a new update info
                // (the backgroundWorker will use this info when doing the transfer)
                m_ChyTVPort2002UpdateInfo = null;
                // A fresh info object is built for every drop because the worker holds a reference
                // to it for the whole transfer. Reusing the previous one would mix byte counters
                // and file lists between transfers.
                m_ChyTVPort2002UpdateInfo = new CBridarixTVFileUpdateInfo();
                m_ChyTVPort2002UpdateInfo.m_Main = this;
                m_ChyTVPort2002UpdateInfo.m_lCurrentBytesTransferred = 0L;
                m_ChyTVPort2002UpdateInfo.m_lCurrentBytesTransferredThisFile = 0L;
                // The drag event args are kept so the completion code can refresh the list the
                // files were dropped on. They stay referenced until the worker finishes.
                m_ChyTVPort2002UpdateInfo.m_e = e;                  // (for refreshing main UI list after drag/drop done)
                m_ChyTVPort2002UpdateInfo.m_sDeviceProjectSubFolder = "vclips";
                m_ChyTVPort2002UpdateInfo.m_sDeviceProjectPath = "/" + comboBox_CurrentDeviceProject.Text;
                m_ChyTVPort2002UpdateInfo.m_aFromExplorerFiles = null;                  // used only if drag/drop is done from explorer window
                // This name tells the worker's completion code which drop started the transfer. It
                // must match this method's name exactly if anything compares against it.
                m_ChyTVPort2002UpdateInfo.m_sFunctionToRun = "DragDrop_Video_Files_To_Device";

                // Set up list of files to be transferred
                m_ChyTVPort2002UpdateInfo.m_aFilesToTransfer = new ArrayList();
                m_ChyTVPort2002UpdateInfo.m_sCurrentDeviceProjectFolder = comboBox_CurrentDeviceProject.Text;

                // (after project number)
                m_ChyTVPort2002UpdateInfo.m_sProjectBaseFolderOnDevice = mDevices.GetDeviceProjectBaseFolder();

                // Only the items selected in the PC list are sent, whichever control raised the
                // drop. With no selection the worker is still started, with an empty list.
                foreach (ListViewItem eachfile in listView_PC_VideoClip_Files.SelectedItems)
                {
                    string sFileToTransfer = eachfile.Text;
                    string sPCFileToTransfer = "";
                    // The second path uses the upper-case folder name under "A:\". It is passed to
                    // the worker alongside the PC path and the device subfolder.
                    string sCFFileToTransfer = "A:\\VCLIPS\\" + sFileToTransfer;
                    string sDeviceProjectSubFolder = comboBox_ProjectFolders.Text;
                    // The PC source path is the selected project folder, then "CF", then the
                    // device subfolder, then the file name. For example, project "D:\Proj" and
                    // file "a.mpg" give "D:\Proj\CF\vclips\a.mpg". The local folder layout must
                    // mirror the device subfolder names.
                    sPCFileToTransfer = sDeviceProjectSubFolder + "\\CF\\" + m_ChyTVPort2002UpdateInfo.m_sDeviceProjectSubFolder + "\\" + sFileToTransfer;

                    // Get the file info for the file being dragged/dropped
                    FileInfo localFileInfo = new FileInfo(sPCFileToTransfer);

                    // FileInfo is built from the path alone, so the size and timestamp below are
                    // read from disk here on the UI thread, before the worker starts. The worker
                    // only sees the values captured at this moment.
                    if (localFileInfo != null)
                    {
                        DateTime LocalFileCreationDateTime = localFileInfo.LastWriteTime;
                        long l64FileSize = localFileInfo.Length;

                        m_ChyTVPort2002UpdateInfo.m_aFilesToTransfer.Add(new ClassFileToTransfer(sPCFileToTransfer, sFileToTransfer, m_ChyTVPort2002UpdateInfo.m_sDeviceProjectSubFolder,
                            LocalFileCreationDateTime, l64FileSize, sCFFileToTransfer, m_ChyTVPort2002UpdateInfo.m_sCurrentDeviceProjectFolder, m_ChyTVPort2002UpdateInfo.m_sProjectBaseFolderOnDevice));
                    }
                }

                // set event handler routines and kick off thread
                m_ChyTVPort2002UpdateInfo.m_backgroundWorker_TransferFiles = backgroundWorker_DragDropCopy;
                // RunWorkerAsync throws if the same BackgroundWorker is already busy. All seven
                // drop handlers share backgroundWorker_DragDropCopy, so a drop while a transfer
                // runs returns at the start, before the shared update info is replaced. Hiding
                // the buttons does not stop new drops.
                backgroundWorker_DragDropCopy.RunWorkerAsync(m_ChyTVPort2002UpdateInfo);
            }

        }


        /// <summary>
        /// Copy flipbook file to a device
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void DragDrop_Flipbook_Files_To_Device(object sender, DragEventArgs e)
        {
            if (comboBox_ChyTV_Units.Text.StartsWith("BridarixTV.Net") == false)
            {
                if (backgroundWorker_DragDropCopy.IsBusy)
                {
                    return;
                }
                MakeButtonsInvisible();

                mDevices.BridarixTVUnit = comboBox_ChyTV_Units.Text.Trim();
                TurnOnProgressBar();

                // Declare a new update info
                // (the backgroundWorker will use this info when doing the transfer)
                m_ChyTVPort2002UpdateInfo = null;
                m_ChyTVPort2002UpdateInfo = new CBridarixTVFileUpdateInfo();
                m_ChyTVPort2002UpdateInfo.m_Main = this;
                m_ChyTVPort2002UpdateInfo.m_lCurrentBytesTransferred = 0L;
                m_ChyTVPort2002UpdateInfo.m_lCurrentBytesTransferredThisFile = 0L;
                m_ChyTVPort2002UpdateInfo.m_e = e;                  // (for refreshing main UI list after drag/drop done)
                m_ChyTVPort2002UpdateInfo.m_sDeviceProjectSubFolder = "flipbooks";
                m_ChyTVPort2002UpdateInfo.m_sDeviceProjectPath = "/" + comboBox_CurrentDeviceProject.Text;
                m_ChyTVPort2002UpdateInfo.m_aFromExplorerFiles = null;                  // used only if drag/drop is done from explorer window
                m_ChyTVPort2002UpdateInfo.m_sFunctionToRun = "DragDrop_Flipbook_Files_To_Device";

                // Set up list of files to be transferred
                m_ChyTVPort2002UpdateInfo.m_aFilesToTransfer = new ArrayList();
                m_ChyTVPort2002UpdateInfo.m_sCurrentDeviceProjectFolder = comboBox_CurrentDeviceProject.Text;

                // (after project number)
                m_ChyTVPort2002UpdateInfo.m_sProjectBaseFolderOnDevice = mDevices.GetDeviceProjectBaseFolder();

                foreach (ListViewItem eachfile in listView_PC_Flipbook_Files.SelectedItems)
                {
                    string sFileToTransfer = eachfile.Text;
                    string sPCFileToTransfer = "";
                    string sCFFileToTransfer = "A:\\FLIPBOOKS\\" + sFileToTransfer;
                    string sDeviceProjectSubFolder = comboBox_ProjectFolders.Text;
                    sPCFileToTransfer = sDeviceProjectSubFolder + "\\CF\\" + m_ChyTVPort2002UpdateInfo.m_sDeviceProjectSubFolder + "\\" + sFileToTransfer;

                    // Get the file info for the file being dragged/dropped
                    FileInfo localFileInfo = new FileInfo(sPCFileToTransfer);

                    if (localFileInfo != null)
                    {
                        DateTime LocalFileCreationDateTime = localFileInfo.LastWriteTime;
                        long l64FileSize = localFileInfo.Length;

                        m_ChyTVPort2002UpdateInfo.m_aFilesToTransfer.Add(new ClassFileToTransfer(sPCFileToTransfer, sFileToTransfer, m_ChyTVPort2002UpdateInfo.m_sDeviceProjectSubFolder,
                            LocalFileCreationDateTime, l64FileSize, sCFFileToTransfer, m_ChyTVPort2002UpdateInfo.m_sCurrentDeviceProjectFolder, m_ChyTVPort2002UpdateInfo.m_sProjectBaseFolderOnDevice));
                    }
                }

                // set event handler routines and kick off thread
                m_ChyTVPort2002UpdateInfo.m_backgroundWorker_TransferFiles = backgroundWorker_DragDropCopy;
                backgroundWorker_DragDropCopy.RunWorkerAsync(m_ChyTVPort2002UpdateInfo);
            }
        }

        /// <summary>
        /// Copy logo file to a device
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void DragDrop_Logo_Files_To_Device(object sender, DragEventArgs e)
        {
            if (comboBox_ChyTV_Units.Text.StartsWith("BridarixTV.Net") == false)
            {
                if (backgroundWorker_DragDropCopy.IsBusy)
                {
                    return;
                }
                MakeButtonsInvisible();

                mDevices.BridarixTVUnit = comboBox_ChyTV_Units.Text.Trim();
                TurnOnProgressBar();

                // Declare a new update info
                // (the backgroundWorker will use this info when doing the transfer)
                m_ChyTVPort2002UpdateInfo = null;
                m_ChyTVPort2002UpdateInfo = new CBridarixTVFileUpdateInfo();
                m_ChyTVPort2002UpdateInfo.m_Main = this;
                m_ChyTVPort2002UpdateInfo.m_lCurrentBytesTransferred = 0L;
                m_ChyTVPort2002UpdateInfo.m_lCurrentBytesTransferredThisFile = 0L;
                m_ChyTVPort2002UpdateInfo.m_e = e;                  // (for refreshing main UI list after drag/drop done)
                m_ChyTVPort2002UpdateInfo.m_sDeviceProjectSubFolder = "logos";
                m_ChyTVPort2002UpdateInfo.m_sDeviceProjectPath = "/" + comboBox_CurrentDeviceProject.Text;
                m_ChyTVPort2002UpdateInfo.m_aFromExplorerFiles = null;                  // used only if drag/drop is done from explorer window
                m_ChyTVPort2002UpdateInfo.m_sFunctionToRun = "DragDrop_Logo_Files_To_Device";

                // Set up list of files to be transferred
                m_ChyTVPort2002UpdateInfo.m_aFilesToTransfer = new ArrayList();
                m_ChyTVPort2002UpdateInfo.m_sCurrentDeviceProjectFolder = comboBox_CurrentDeviceProject.Text;

                // (after project number)
                m_ChyTVPort2002UpdateInfo.m_sProjectBaseFolderOnDevice = mDevices.GetDeviceProjectBaseFolder();

                foreach (ListViewItem eachfile in listView_PC_Logo_Files.SelectedItems)
                {
                    string sFileToTransfer = eachfile.Text;
                    string sPCFileToTransfer = "";
                    string sCFFileToTransfer = "A:\\LOGOS\\" + sFileToTransfer;
                    string sDeviceProjectSubFolder = comboBox_ProjectFolders.Text;
                    sPCFileToTransfer = sDeviceProjectSubFolder + "\\CF\\" + m_ChyTVPort2002UpdateInfo.m_sDeviceProjectSubFolder + "\\" + sFileToTransfer;

                    // Get the file info for the file being dragged/dropped
                    FileInfo localFileInfo = new FileInfo(sPCFileToTransfer);

                    if (localFileInfo != null)
                    {
                        DateTime LocalFileCreationDateTime = localFileInfo.LastWriteTime;
                        long l64FileSize = localFileInfo.Length;

                        m_ChyTVPort2002UpdateInfo.m_aFilesToTransfer.Add(new ClassFileToTransfer(sPCFileToTransfer, sFileToTransfer, m_ChyTVPort2002UpdateInfo.m_sDeviceProjectSubFolder,
                            LocalFileCreationDateTime, l64FileSize, sCFFileToTransfer, m_ChyTVPort2002UpdateInfo.m_sCurrentDeviceProjectFolder, m_ChyTVPort2002UpdateInfo.m_sProjectBaseFolderOnDevice));
                    }
                }

                // set event handler routines and kick off thread
                m_ChyTVPort2002UpdateInfo.m_backgroundWorker_TransferFiles = backgroundWorker_DragDropCopy;
                backgroundWorker_DragDropCopy.RunWorkerAsync(m_ChyTVPort2002UpdateInfo);
            }

        }

        /// <summary>
        /// Copy audio file to a device
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void DragDrop_Audio_Files_To_Device(object sender, DragEventArgs e)
        {
            if (comboBox_ChyTV_Units.Text.StartsWith("BridarixTV.Net") == false)
            {
                if (backgroundWorker_DragDropCopy.IsBusy)
                {
                    return;
                }
                // The audio player is closed before copying. Otherwise a clip it still has open
                // could be the one being sent or overwritten.
                axWindowsMediaPlayer1_AudioClips.close();

                MakeButtonsInvisible();

                mDevices.BridarixTVUnit = comboBox_ChyTV_Units.Text.Trim();
                TurnOnProgressBar();

                // Declare a new update info
                // (the backgroundWorker will use this info when doing the transfer)
                m_ChyTVPort2002UpdateInfo = null;
                m_ChyTVPort2002UpdateInfo = new CBridarixTVFileUpdateInfo();
                m_ChyTVPort2002UpdateInfo.m_Main = this;
                m_ChyTVPort2002UpdateInfo.m_lCurrentBytesTransferred = 0L;
                m_ChyTVPort2002UpdateInfo.m_lCurrentBytesTransferredThisFile = 0L;
                m_ChyTVPort2002UpdateInfo.m_e = e;                  // (for refreshing main UI list after drag/drop done)
                m_ChyTVPort2002UpdateInfo.m_sDeviceProjectSubFolder = "audio";
                m_ChyTVPort2002UpdateInfo.m_sDeviceProjectPath = "/" + comboBox_CurrentDeviceProject.Text;
                m_ChyTVPort2002UpdateInfo.m_aFromExplorerFiles = null;                  // used only if drag/drop is done from explorer window
                m_ChyTVPort2002UpdateInfo.m_sFunctionToRun = "DragDrop_Audio_Files_To_Device";

                // Set up list of files to be transferred
                m_ChyTVPort2002UpdateInfo.m_aFilesToTransfer = new ArrayList();
                m_ChyTVPort2002UpdateInfo.m_sCurrentDeviceProjectFolder = comboBox_CurrentDeviceProject.Text;

                // (after project number)
                m_ChyTVPort2002UpdateInfo.m_sProjectBaseFolderOnDevice = mDevices.GetDeviceProjectBaseFolder();

                foreach (ListViewItem eachfile in listView_PC_AudioClip_Files.SelectedItems)
                {
                    string sFileToTransfer = eachfile.Text;
                    string sPCFileToTransfer = "";
                    string sCFFileToTransfer = "A:\\AUDIO\\" + sFileToTransfer;
                    string sDeviceProjectSubFolder = comboBox_ProjectFolders.Text;
                    sPCFileToTransfer = sDeviceProjectSubFolder + "\\CF\\" + m_ChyTVPort2002UpdateInfo.m_sDeviceProjectSubFolder + "\\" + sFileToTransfer;

                    // Get the file info for the file being dragged/dropped
                    FileInfo localFileInfo = new FileInfo(sPCFileToTransfer);

                    if (localFileInfo != null)
                    {
                        DateTime LocalFileCreationDateTime = localFileInfo.LastWriteTime;
                        long l64FileSize = localFileInfo.Length;

                        m_ChyTVPort2002UpdateInfo.m_aFilesToTransfer.Add(new ClassFileToTransfer(sPCFileToTransfer, sFileToTransfer, m_ChyTVPort2002UpdateInfo.m_sDeviceProjectSubFolder,
                            LocalFileCreationDateTime, l64FileSize, sCFFileToTransfer, m_ChyTVPort2002UpdateInfo.m_sCurrentDeviceProjectFolder, m_ChyTVPort2002UpdateInfo.m_sProjectBaseFolderOnDevice));
                    }
                }

                // set event handler routines and kick off thread
                m_ChyTVPort2002UpdateInfo.m_backgroundWorker_TransferFiles = backgroundWorker_DragDropCopy;
                backgroundWorker_DragDropCopy.RunWorkerAsync(m_ChyTVPort2002UpdateInfo);
            }
        }

        /// <summary>
        /// Copy page file to a device
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void DragDrop_Pages_Files_To_Device(object sender, DragEventArgs e)
        {
            if (comboBox_ChyTV_Units.Text.StartsWith("BridarixTV.Net") == false)
            {
                if (backgroundWorker_DragDropCopy.IsBusy)
                {
                    return;
                }
                MakeButtonsInvisible();

                mDevices.BridarixTVUnit = comboBox_ChyTV_Units.Text.Trim();
                TurnOnProgressBar();

                // Declare a new update info
                // (the backgroundWorker will use this info when doing the transfer)
                m_ChyTVPort2002UpdateInfo = null;
                m_ChyTVPort2002UpdateInfo = new CBridarixTVFileUpdateInfo();
                m_ChyTVPort2002UpdateInfo.m_Main = this;
                m_ChyTVPort2002UpdateInfo.m_lCurrentBytesTransferred = 0L;
                m_ChyTVPort2002UpdateInfo.m_lCurrentBytesTransferredThisFile = 0L;
                m_ChyTVPort2002UpdateInfo.m_e = e;                  // (for refreshing main UI list after drag/drop done)
                m_ChyTVPort2002UpdateInfo.m_sDeviceProjectSubFolder = "pages";
                m_ChyTVPort2002UpdateInfo.m_sDeviceProjectPath = "/" + comboBox_CurrentDeviceProject.Text;
                m_ChyTVPort2002UpdateInfo.m_aFromExplorerFiles = null;                  // used only if drag/drop is done from explorer window
                m_ChyTVPort2002UpdateInfo.m_sFunctionToRun = "DragDrop_Pages_Files_To_Device";

                // Set up list of files to be transferred
                m_ChyTVPort2002UpdateInfo.m_aFilesToTransfer = new ArrayList();
                m_ChyTVPort2002UpdateInfo.m_sCurrentDeviceProjectFolder = comboBox_CurrentDeviceProject.Text;

                // (after project number)
                m_ChyTVPort2002UpdateInfo.m_sProjectBaseFolderOnDevice = mDevices.GetDeviceProjectBaseFolder();
                foreach (ListViewItem eachfile in listView_PC_Pages_Pages_Files.SelectedItems)
                {
                    string sFileToTransfer = eachfile.Text;
                    string sPCFileToTransfer = "";
                    string sCFFileToTransfer = "A:\\PAGES\\" + sFileToTransfer;
                    string sDeviceProjectSubFolder = comboBox_ProjectFolders.Text;
                    sPCFileToTransfer = sDeviceProjectSubFolder + "\\CF\\" + m_ChyTVPort2002UpdateInfo.m_sDeviceProjectSubFolder + "\\" + sFileToTransfer;

                    // Get the file info for the file being dragged/dropped
                    FileInfo localFileInfo = new FileInfo(sPCFileToTransfer);

                    if (localFileInfo != null)
                    {
                        DateTime LocalFileCreationDateTime = localFileInfo.LastWriteTime;
                        long l64FileSize = localFileInfo.Length;

                        m_ChyTVPort2002UpdateInfo.m_aFilesToTransfer.Add(new ClassFileToTransfer(sPCFileToTransfer, sFileToTransfer, m_ChyTVPort2002UpdateInfo.m_sDeviceProjectSubFolder,
                            LocalFileCreationDateTime, l64FileSize, sCFFileToTransfer, m_ChyTVPort2002UpdateInfo.m_sCurrentDeviceProjectFolder, m_ChyTVPort2002UpdateInfo.m_sProjectBaseFolderOnDevice));
                    }
                }

                // set event handler routines and kick off thread
                m_ChyTVPort2002UpdateInfo.m_backgroundWorker_TransferFiles = backgroundWorker_DragDropCopy;
                backgroundWorker_DragDropCopy.RunWorkerAsync(m_ChyTVPort2002UpdateInfo);
            }
        }

        /// <summary>
        /// Copy playlist page to a device
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void DragDrop_Playlist_Pages_To_Device(object sender, DragEventArgs e)
        {
            if (comboBox_ChyTV_Units.Text.StartsWith("BridarixTV.Net") == false)
            {
                if (backgroundWorker_DragDropCopy.IsBusy)
                {
                    return;
                }
                MakeButtonsInvisible();

                mDevices.BridarixTVUnit = comboBox_ChyTV_Units.Text.Trim();
                TurnOnProgressBar();

                // Declare a new update info
                // (the backgroundWorker will use this info when doing the transfer)
                m_ChyTVPort2002UpdateInfo = null;
                m_ChyTVPort2002UpdateInfo = new CBridarixTVFileUpdateInfo();
                m_ChyTVPort2002UpdateInfo.m_Main = this;
                m_ChyTVPort2002UpdateInfo.m_lCurrentBytesTransferred = 0L;
                m_ChyTVPort2002UpdateInfo.m_lCurrentBytesTransferredThisFile = 0L;
                m_ChyTVPort2002UpdateInfo.m_e = e;                  // (for refreshing main UI list after drag/drop done)
                m_ChyTVPort2002UpdateInfo.m_sDeviceProjectSubFolder = "pages";
                m_ChyTVPort2002UpdateInfo.m_sDeviceProjectPath = "/" + comboBox_CurrentDeviceProject.Text;
                m_ChyTVPort2002UpdateInfo.m_aFromExplorerFiles = null;                  // used only if drag/drop is done from explorer window
                m_ChyTVPort2002UpdateInfo.m_sFunctionToRun = "DragDrop_Playlist_Pages_To_Device";

                // Set up list of files to be transferred
                m_ChyTVPort2002UpdateInfo.m_aFilesToTransfer = new ArrayList();
                m_ChyTVPort2002UpdateInfo.m_sCurrentDeviceProjectFolder = comboBox_CurrentDeviceProject.Text;

                // (after project number)
                m_ChyTVPort2002UpdateInfo.m_sProjectBaseFolderOnDevice = mDevices.GetDeviceProjectBaseFolder();
                foreach (ListViewItem eachfile in listView_PC_Playlists_Page_Files.SelectedItems)
                {
                    string sFileToTransfer = eachfile.Text;
                    string sPCFileToTransfer = "";
                    // Playlist pages share the "pages" subfolder and the "A:\PAGES" path with the
                    // Pages tab. Both tabs therefore write to the same place on the unit.
                    string sCFFileToTransfer = "A:\\PAGES\\" + sFileToTransfer;
                    string sDeviceProjectSubFolder = comboBox_ProjectFolders.Text;
                    sPCFileToTransfer = sDeviceProjectSubFolder + "\\CF\\" + m_ChyTVPort2002UpdateInfo.m_sDeviceProjectSubFolder + "\\" + sFileToTransfer;

                    // Get the file info for the file being dragged/dropped
                    FileInfo localFileInfo = new FileInfo(sPCFileToTransfer);

                    if (localFileInfo != null)
                    {
                        DateTime LocalFileCreationDateTime = localFileInfo.LastWriteTime;
                        long l64FileSize = localFileInfo.Length;

                        m_ChyTVPort2002UpdateInfo.m_aFilesToTransfer.Add(new ClassFileToTransfer(sPCFileToTransfer, sFileToTransfer, m_ChyTVPort2002UpdateInfo.m_sDeviceProjectSubFolder,
                            LocalFileCreationDateTime, l64FileSize, sCFFileToTransfer, m_ChyTVPort2002UpdateInfo.m_sCurrentDeviceProjectFolder, m_ChyTVPort2002UpdateInfo.m_sProjectBaseFolderOnDevice));
                    }
                }

                // set event handler routines and kick off thread
                m_ChyTVPort2002UpdateInfo.m_backgroundWorker_TransferFiles = backgroundWorker_DragDropCopy;
                backgroundWorker_DragDropCopy.RunWorkerAsync(m_ChyTVPort2002UpdateInfo);
            }
        }

        /// <summary>
        /// Copy text file to a device
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void DragDrop_Text_Files_To_Device(object sender, DragEventArgs e)
        {
            if (comboBox_ChyTV_Units.Text.StartsWith("BridarixTV.Net") == false)
            {
                if (backgroundWorker_DragDropCopy.IsBusy)
                {
                    return;
                }
                MakeButtonsInvisible();

                mDevices.BridarixTVUnit = comboBox_ChyTV_Units.Text.Trim();
                TurnOnProgressBar();

                // Declare a new update info
                // (the backgroundWorker will use this info when doing the transfer)
                m_ChyTVPort2002UpdateInfo = null;
                m_ChyTVPort2002UpdateInfo = new CBridarixTVFileUpdateInfo();
                m_ChyTVPort2002UpdateInfo.m_Main = this;
                m_ChyTVPort2002UpdateInfo.m_lCurrentBytesTransferred = 0L;
                m_ChyTVPort2002UpdateInfo.m_lCurrentBytesTransferredThisFile = 0L;
                m_ChyTVPort2002UpdateInfo.m_e = e;                  // (for refreshing main UI list after drag/drop done)
                m_ChyTVPort2002UpdateInfo.m_sDeviceProjectSubFolder = "text";
                m_ChyTVPort2002UpdateInfo.m_sDeviceProjectPath = "/" + comboBox_CurrentDeviceProject.Text;
                m_ChyTVPort2002UpdateInfo.m_aFromExplorerFiles = null;                  // used only if drag/drop is done from explorer window
                m_ChyTVPort2002UpdateInfo.m_sFunctionToRun = "DragDrop_Text_Files_To_Device";

                // Set up list of files to be transferred
                m_ChyTVPort2002UpdateInfo.m_aFilesToTransfer = new ArrayList();
                m_ChyTVPort2002UpdateInfo.m_sCurrentDeviceProjectFolder = comboBox_CurrentDeviceProject.Text;

                // (after project number)
                m_ChyTVPort2002UpdateInfo.m_sProjectBaseFolderOnDevice = mDevices.GetDeviceProjectBaseFolder();
                foreach (ListViewItem eachfile in listView_PC_Text_Files.SelectedItems)
                {
                    string sFileToTransfer = eachfile.Text;
                    string sPCFileToTransfer = "";
                    string sCFFileToTransfer = "A:\\TEXT\\" + sFileToTransfer;
                    string sDeviceProjectSubFolder = comboBox_ProjectFolders.Text;
                    sPCFileToTransfer = sDeviceProjectSubFolder + "\\CF\\" + m_ChyTVPort2002UpdateInfo.m_sDeviceProjectSubFolder + "\\" + sFileToTransfer;

                    // Get the file info for the file being dragged/dropped
                    FileInfo localFileInfo = new FileInfo(sPCFileToTransfer);

                    if (localFileInfo != null)
                    {
                        DateTime LocalFileCreationDateTime = localFileInfo.LastWriteTime;
                        long l64FileSize = localFileInfo.Length;

                        m_ChyTVPort2002UpdateInfo.m_aFilesToTransfer.Add(new ClassFileToTransfer(sPCFileToTransfer, sFileToTransfer, m_ChyTVPort2002UpdateInfo.m_sDeviceProjectSubFolder,
                            LocalFileCreationDateTime, l64FileSize, sCFFileToTransfer, m_ChyTVPort2002UpdateInfo.m_sCurrentDeviceProjectFolder, m_ChyTVPort2002UpdateInfo.m_sProjectBaseFolderOnDevice));
                    }
                }

                // set event handler routines and kick off thread
                m_ChyTVPort2002UpdateInfo.m_backgroundWorker_TransferFiles = backgroundWorker_DragDropCopy;
                backgroundWorker_DragDropCopy.RunWorkerAsync(m_ChyTVPort2002UpdateInfo);
            }
        }

        private void DragDrop_listView_Device_Playlist(object sender, DragEventArgs e)
        {
        }

        #endregion



    }
}
