/*
 * Connects the main form's menu items and list-view events to the playlist, text, device and
 * settings helpers, and keeps the device Play/Pause buttons and the current-project highlight in
 * step with the device's reported state. Several handlers carry one page selection across from the
 * Pages list to the Playlists list, or back, by item index or by item text. The Agenda handler
 * gathers file lists from the PC and device list views and passes them to a modal form. It pauses
 * timer1 and the text-folder watcher while that form is open. Most handlers catch exceptions and
 * pass them to Utilities.CaptureException with a tag naming the method.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.Devices;

namespace JalmeMex
{
    public partial class MainForm : Form
    {
        /// <summary>
        /// Lets the user change the start and end date pickers only while textBox_MTWHFSU is blank.
        /// In that case it also passes the playlist view and start picker to mPlaylist, the same
        /// way a value change would. Any text in the box disables both pickers, so dates cannot be
        /// edited then.
        /// </summary>
        private void MouseDown_dateTimePicker_StartDate(object sender, MouseEventArgs e)
        {
            if (textBox_MTWHFSU.Text.Trim().Length == 0)
            {
                dateTimePicker_StartDate.Enabled = true;
                dateTimePicker_EndDate.Enabled = true;
                mPlaylist.dateTimePicker_StartDate_ValueChanged(ref listView_Playlist, ref dateTimePicker_StartDate);
            }
            else
            {
                dateTimePicker_StartDate.Enabled = false;
                dateTimePicker_EndDate.Enabled = false;
            }
        }
        /// <summary>
        /// Reads Windows Shell property columns for the audio clip selected in the PC audio list,
        /// through the Shell32 COM interface. Nothing happens when no clip is selected.
        /// </summary>
        private void metaDataToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                var metaData = new List<string>();
                var metaDataList = new List<Tuple<int, string, string>>();

                Shell32.Shell shell = new Shell32.Shell();

                // Get the File you want for MetaData 
                if (listView_PC_AudioClip_Files.SelectedItems.Count > 0)
                {
                    // The full path is the project folder text, then the fixed CF\audio subfolder,
                    // then the selected item's text. The shell is then asked for the parent folder
                    // and for the file item by name.
                    string sPath = comboBox_ProjectFolders.Text + @"\CF\audio\" + listView_PC_AudioClip_Files.SelectedItems[0].Text;

                    // Get the Parent Folder
                    var objFolder = shell.NameSpace(Path.GetDirectoryName(sPath));
                    Shell32.FolderItem item = objFolder.ParseName(Path.GetFileName(sPath));

                    // Get the MetaData Fields & Properties
                    for (int i = 0; i < 32767; i++)
                    {
                        // Called with a null item, GetDetailsOf returns a column header rather
                        // than a value. The loop therefore gathers headers until the first empty
                        // one, and 32767 is only an upper bound on the scan.
                        string header = objFolder.GetDetailsOf(null, i);
                        if (string.IsNullOrEmpty(header))
                            break;

                        metaData.Add(header);
                    }

                    string MediaTitle = objFolder.GetDetailsOf(item, 20);

                    // Pairs each header with the selected file's value in the same column, giving
                    // tuples of (column index, header, value). The header list decides how many
                    // columns are read.
                    for (int i = 0; i < metaData.Count; i++)
                    {
                        string key = metaData[i];
                        string value = objFolder.GetDetailsOf(item, i);
                        int index = i;
                        metaDataList.Add(new Tuple<int, string, string>(index, key, value));
                    }
                }
            }
            catch (Exception ex)
            {
                Utilities.CaptureException(ex, "Main::metaDataToolStripMenuItem_Click()");
            }
        }
        private void Help_ViewHelpFiles_Click(object sender, EventArgs e)
        {
            var newForm = new Form_ViewHelpFiles();
            newForm.ShowDialog();
        }
        /// <summary>
        /// Saves the GUI settings through mSettings every time the form's location changes, so a
        /// drag can write the settings many times.
        /// </summary>
        private void LocationChanged_MainForm(object sender, EventArgs e)
        {
            mSettings.SaveChyTVToolsGUISettings(this);
        }
        private void editGPITriggerFileToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Reloads the project's text file list before the edit call, so the GPI trigger edit
            // works against the file list currently on disk for the chosen project folder.
            mText.OpenProjectText(ref listView_PC_Text_Files, comboBox_ProjectFolders.Text);
            this.listView_PC_Text_Files.Invalidate();
            mText.Edit_GPI_Trigger_Command_File(this.msTextFileBeingEdited, ref this.listView_PC_Text_Files, ref this.textBox_PC_Text, ref this.comboBox_CurrentDeviceProject, ref this.comboBox_ProjectFolders, ref this.mPages, ref this.mDevices);
        }
        private void createGPICommandFileToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The returned name becomes msTextFileBeingEdited, which the Locate Item dialog and
            // the GPI edit handler later read.
            this.msTextFileBeingEdited = this.mText.toolStripMenuItem1_Text_Create_GPICommandFile_Click(sender, e, ref this.listView_PC_Text_Files, ref this.textBox_PC_Text, ref this.listView_PC_Logo_Files, this, ref mSettings);
        }
        private void disableALLPersistentGraphicsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            mDevices.DisableAllPersistentGraphics();
        }
        private void contextMenuStrip_Device_Playlist_Opening(object sender, CancelEventArgs e)
        {
        }
        private void locateInctvFileAndADFieldsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            var newForm = new Form_LocateItem(this.msTextFileBeingEdited, ref this.listView_PC_Pages_Pages_Files);
            newForm.ShowDialog();
        }
        /// <summary>
        /// Opens the Agenda form with file lists from the PC and device views, then refreshes the
        /// text views. A project mismatch between PC and device only triggers a warning. It does
        /// not stop the form from opening.
        /// </summary>
        private void Click_agendaToolStripMenuItem(object sender, EventArgs e)
        {
            try
            {
                // The device project name is compared with the file name, without extension, of
                // the selected PC project folder path.
                if (comboBox_CurrentDeviceProject.Text != Path.GetFileNameWithoutExtension(comboBox_ProjectFolders.Text))
                {
                    MessageBox.Show("For Agenda to Work Best the ChyTV Project Selected\non the PC must be the same as the ChyTV Project\nRunning on the ChyTV Device.", "Warning");
                }

                var logos         = new List<FileEntry>();
                logos             = mUtil.Load_FileList(listView_PC_Logo_Files);
                var flipbooks     = new List<FileEntry>();
                flipbooks         = mUtil.Load_FileList(listView_PC_Flipbook_Files);
                var devicePages   = new List<FileEntry>();
                devicePages       = mUtil.Load_FileList(listView_Device_Playlist_Pages);
                // Device pages come from the first non-empty source, in order: the device playlist
                // pages list, then the device pages list, then the device pages list again after
                // PopulateDevice_Pages has filled it.
                if (devicePages.Count == 0)
                {
                    devicePages   = mUtil.Load_FileList(listView_Device_Pages_Pages);
                }
                if (devicePages.Count == 0)
                {
                    PopulateDevice_Pages();
                    devicePages   = mUtil.Load_FileList(listView_Device_Pages_Pages);
                }
                var pcPages       = new List<FileEntry>();
                pcPages           = mUtil.Load_FileList(listView_PC_Playlists_Page_Files);
                // PC pages use the same fallback order, starting with the PC playlist page files,
                // then the PC pages list. The last try reloads the PC pages list after calling
                // PopulateDevice_Pages.
                if (pcPages.Count == 0)
                {
                    pcPages       = mUtil.Load_FileList(listView_PC_Pages_Pages_Files);
                }
                if (pcPages.Count == 0)
                {
                    PopulateDevice_Pages();
                    pcPages       = mUtil.Load_FileList(listView_PC_Pages_Pages_Files);
                }
                var crousels      = new List<FileEntry>();
                crousels          = mUtil.Load_FileList(listView_PC_Text_Files);
                var videoclips    = new List<FileEntry>();
                videoclips        = mUtil.Load_FileList(listView_PC_VideoClip_Files);

                // The timer and the text folder watcher are stopped while the modal Agenda form
                // runs. This keeps periodic refreshes and file-change events from touching the
                // shared text list view during editing.
                timer1.Enabled = false;
                mWatcher_Text.EnableRaisingEvents = false;

                var newForm = new Form_Agenda(ref listView_PC_Text_Files, comboBox_ProjectFolders.Text, false, ref mDevices, ref mText, ref mSettings, comboBox_CurrentDeviceProject.Text, Path.GetFileNameWithoutExtension(comboBox_ProjectFolders.Text), Util, logos, devicePages, flipbooks, crousels, videoclips, pcPages);
                newForm.ShowDialog();

                // The timer and watcher are re-enabled here after a normal close. The finally
                // block does it again, so an exception anywhere above cannot leave them off.
                timer1.Enabled = true;
                mWatcher_Text.EnableRaisingEvents = true;

                // The Agenda form may have changed project text files, so the list is read again.
                // The two loaded-range markers are set to -1 before the Active Data tab is
                // rebuilt, if that tab is the one selected.
                mText.RefreshFiles(ref listView_PC_Text_Files, comboBox_ProjectFolders.Text);
                miADLoadedStart = -1;
                miADLoadedEnd   = -1;

                if (((TabControl)this.customTabControl_ProjectTabs).SelectedTab.Text == "Active Data")
                {
                    PopulateDevice_ActiveData();
                }

                // The reload flag is read on mDevices and then cleared, so the device text list is
                // fetched once for each request.
                if (mDevices.ReloadTextListFromDevice)
                {
                    mDevices.ReloadTextListFromDevice = false;
                    mDevices.Refresh_Device_Text_Files(ref listView_Device_Text_Pages);
                    if (((TabControl)this.customTabControl_ProjectTabs).SelectedTab.Text == "Text")
                    {
                        // When the first column header reads like "File Name: news.txt",
                        // Substring(11) drops the 10-character label and the following space,
                        // leaving "news.txt". That file is then selected. The header is cleared
                        // and the device selection handler runs to load its content.
                        if (listView_Device_Text_Pages.Columns[0].Text.Contains("File Name:"))
                        {
                            string strFile = listView_Device_Text_Pages.Columns[0].Text.Substring(11).Trim();
                            var lvFile = listView_Device_Text_Pages.FindItemWithText(strFile);

                            if (lvFile != null)
                            {
                                lvFile.Selected = true;
                                listView_Device_Text_Pages.Columns[0].Text = "";
                                mDevices.listView_Device_Text_Pages_SelectedIndexChanged(sender, e, ref listView_Device_Text_Pages, ref textBox_Device_Text, ref listView_Device_Logos_Pages);
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                Utilities.CaptureException(ex, "Main::Click_agendaToolStripMenuItem()");
            }
            finally
            {
                timer1.Enabled = true;
                mWatcher_Text.EnableRaisingEvents = true;
            }
        }

        private void Leave_listView_PC_Playlists_Page_Files(object sender, EventArgs e)
        {
            if (listView_PC_Playlists_Page_Files != null && listView_PC_Playlists_Page_Files.SelectedItems.Count > 0)
            {
                int index = listView_PC_Playlists_Page_Files.SelectedItems[0].Index;
            }
        }

        /// <summary>
        /// When the Playlists page list gains focus, it selects the item at the same index as the
        /// item selected in the Pages list. This assumes both lists hold the same pages in the same
        /// order.
        /// </summary>
        private void Enter_listView_PC_Playlists_Page_Files(object sender, EventArgs e)
        {
            if (listView_PC_Pages_Pages_Files != null && listView_PC_Pages_Pages_Files.SelectedItems.Count > 0)
            {
                int index = listView_PC_Pages_Pages_Files.SelectedItems[0].Index;
                listView_PC_Playlists_Page_Files.Items[index].Selected = true;
            }
        }

        /// <summary>
        /// When the text file list gains focus, it selects and scrolls to the file named in
        /// label_Text_Tab. The trimmed label must be longer than 4 characters. FindItemWithText
        /// matches the first item whose text starts with that string.
        /// </summary>
        private void Enter_listView_PC_Text_Files(object sender, EventArgs e)
        {
            try
            {
                if (label_Text_Tab != null && label_Text_Tab.Text != null)
                {
                    string sCrouselfile = label_Text_Tab.Text.Trim();

                    if (sCrouselfile.Length > 4)
                    {
                        var lvCrousel = listView_PC_Text_Files.FindItemWithText(sCrouselfile);
                        if (lvCrousel != null)
                        {
                            lvCrousel.Selected = true;

                            listView_PC_Text_Files.EnsureVisible(lvCrousel.Index);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                Utilities.CaptureException(ex, "Main::Enter_listView_PC_Text_Files()");
            }
        }

        /// <summary>
        /// Asks mDevices whether a device is connected and whether its playlist is paused. It
        /// colours the active button Gold and the other Gainsboro. When no device is connected,
        /// both buttons are Gainsboro.
        /// </summary>
        public void UpdatePlayPauseButtons()
        {
            try
            {
                if (mDevices.IsConnectedToBridarixTV())
                {
                    if (mDevices.IsPlaylistPaused(mDevices.BridarixTVIP))
                    {
                        button_Device_Pause.BackColor = Color.Gold;
                        button_Device_Play.BackColor  = Color.Gainsboro;
                    }
                    else
                    {
                        button_Device_Pause.BackColor = Color.Gainsboro;
                        button_Device_Play.BackColor  = Color.Gold;
                    }

                    // don't show this Project as the ChyTV Project... EAS can't be a project by itself it is just a messaging system
                    bool bEASFound = comboBox_CurrentDeviceProject.Text.StartsWith("EAS_");
                    // The current project is marked Crimson when it is exactly "EAS", or when it
                    // starts with "EAS_", is longer than 5 characters and has a digit at index 4.
                    // For example, "EAS_12" qualifies, but "EAS_1" (length 5) and "EAS_AB" do not.
                    if (comboBox_CurrentDeviceProject.Text == "EAS" || 
                        (comboBox_CurrentDeviceProject.Text.StartsWith("EAS_") &&
                         comboBox_CurrentDeviceProject.Text.Length > 5 &&
                         comboBox_CurrentDeviceProject.Text[4] >= '0' && comboBox_CurrentDeviceProject.Text[4] <= '9'
                        ))
                    {
                        comboBox_CurrentDeviceProject.BackColor = Color.Crimson;
                        label_Current_Project.BackColor = Color.Crimson;
                        comboBox_CurrentDeviceProject.ForeColor = Color.White;
                        label_Current_Project.ForeColor = Color.White;
                        toolTip1.SetToolTip(this.comboBox_CurrentDeviceProject, "EAS is a reserved Project only for Internal use\r\nwhen processing an EAS Alert. Do Not set this\r\nas the Current Project. Only to make Changes.");
                        toolTip1.SetToolTip(this.label_Current_Project, "EAS is a reserved Project only for Internal use\r\nwhen processing an EAS Alert. Do Not set this\r\nas the Current Project. Only use to make Changes.");
                        // Focus moves to the units combo box in both branches. The project combo
                        // box then does not keep focus after its colours change.
                        this.comboBox_ChyTV_Units.Focus();
                    }
                    else
                    {
                        comboBox_CurrentDeviceProject.BackColor = SystemColors.Window;
                        label_Current_Project.BackColor = Color.LightSteelBlue;
                        comboBox_CurrentDeviceProject.ForeColor = Color.Black;
                        label_Current_Project.ForeColor = Color.Black;
                        toolTip1.SetToolTip(this.comboBox_CurrentDeviceProject, "Current Project Playing on ChyTV System.");
                        toolTip1.SetToolTip(this.label_Current_Project, "Current Project Playing on ChyTV System.");
                        this.comboBox_ChyTV_Units.Focus();
                    }
                }
                else
                {
                    button_Device_Pause.BackColor = Color.Gainsboro;
                    button_Device_Play.BackColor = Color.Gainsboro;
                }
            }
            catch (Exception ex)
            {
                Utilities.CaptureException(ex, "Main::"+ MethodBase.GetCurrentMethod().Name);
            }
        }

        /// <summary>
        /// Sets the same Play/Pause colours as UpdatePlayPauseButtons, but from a paused flag the
        /// caller supplies, so the device is not queried.
        /// </summary>
        public void SetPlaylistPausedButtonState(bool bPaused)
        {
            try
            {
                if (bPaused)
                {
                    button_Device_Pause.BackColor = Color.Gold;
                    button_Device_Play.BackColor  = Color.Gainsboro;
                }
                else
                {
                    button_Device_Pause.BackColor = Color.Gainsboro;
                    button_Device_Play.BackColor  = Color.Gold;
                }
            }
            catch (Exception ex)
            {
                Utilities.CaptureException(ex, "Main::" + MethodBase.GetCurrentMethod().Name);
            }
        }
  
        /// <summary>
        /// Copies the Pages list selection to the Playlists page list by index. It clears the old
        /// selection and scrolls the item into view. If the Playlists list has fewer items,
        /// Items[index] throws, and the exception is logged instead of propagating.
        /// </summary>
        private void SetLastPCPageSelectedOnPlaylist() 
        {
            try
            {
                if (listView_PC_Pages_Pages_Files != null && listView_PC_Pages_Pages_Files.SelectedItems.Count > 0)
                {
                    int index = listView_PC_Pages_Pages_Files.SelectedItems[0].Index;
                    listView_PC_Playlists_Page_Files.SelectedItems.Clear();
                    listView_PC_Playlists_Page_Files.Items[index].Selected = true;
                    listView_PC_Playlists_Page_Files.EnsureVisible(index);
                }
            }
            catch (Exception ex)
            {
                Utilities.CaptureException(ex, "Main::" + MethodBase.GetCurrentMethod().Name);
            }
        }
        /// <summary>
        /// This is the reverse direction: the selected index in the Playlists page list is selected
        /// and scrolled into view in the Pages list, after that list's selection is cleared.
        /// </summary>
        private void SetLastPCPageSelectedOnPages()
        {
            try
            {
                if (listView_PC_Pages_Pages_Files != null && listView_PC_Playlists_Page_Files.SelectedItems.Count > 0)
                {
                    int index = listView_PC_Playlists_Page_Files.SelectedItems[0].Index;
                    listView_PC_Pages_Pages_Files.SelectedItems.Clear();
                    listView_PC_Pages_Pages_Files.Items[index].Selected = true;
                    listView_PC_Pages_Pages_Files.EnsureVisible(index);
                }
            }
            catch (Exception ex)
            {
                Utilities.CaptureException(ex, "Main::" + MethodBase.GetCurrentMethod().Name);
            }
        }
        /// <summary>
        /// Double-clicking a playlist entry looks up the page with that text in the PC Playlists
        /// page list. If found, that page becomes the only selected item and is scrolled into view.
        /// If there is no match, nothing changes.
        /// </summary>
        private void DoubleClick_listView_Playlist(object sender, EventArgs e)
        {
            try
            {
                if (listView_Playlist != null && listView_Playlist.SelectedItems.Count > 0)
                {
                    string sPageName = listView_Playlist.SelectedItems[0].Text;
                    var lviFile = listView_PC_Playlists_Page_Files.FindItemWithText(sPageName);

                    if (lviFile != null)
                    {
                        listView_PC_Playlists_Page_Files.SelectedItems.Clear();
                        lviFile.Selected = true;
                        listView_PC_Playlists_Page_Files.EnsureVisible(lviFile.Index);
                    }
                }
            }
            catch (Exception ex)
            {
                Utilities.CaptureException(ex, "Main::" + MethodBase.GetCurrentMethod().Name);
            }
        }

        /// <summary>
        /// Reselects LastPageFileSelected by text. It looks in the Playlists page list when the
        /// Playlists tab is active, and in the Pages list for any other tab. An empty name or no
        /// matching item leaves both lists untouched.
        /// </summary>
        private void ShowLastPageSelected()
        {
            try
            {
                if (LastPageFileSelected.Length > 0)
                {
                    if (((TabControl)this.customTabControl_ProjectTabs).SelectedTab.Text == "Playlists")
                    {
                        var lvPage = listView_PC_Playlists_Page_Files.FindItemWithText(LastPageFileSelected);
                        if (lvPage != null)
                        {
                            lvPage.Selected = true;

                            listView_PC_Playlists_Page_Files.EnsureVisible(lvPage.Index);
                        }
                    }
                    else
                    {
                        var lvPage = listView_PC_Pages_Pages_Files.FindItemWithText(LastPageFileSelected);
                        if (lvPage != null)
                        {
                            lvPage.Selected = true;

                            listView_PC_Pages_Pages_Files.EnsureVisible(lvPage.Index);
                        }
                    }

                }
            }
            catch (Exception ex)
            {
                Utilities.CaptureException(ex, "Main::" + MethodBase.GetCurrentMethod().Name);
            }
        }
        private void Click_digitEZEditToolStripMenuItem(object sender, EventArgs e)
        {
            try
            {
                var newForm = new Form_EZEdit(this);
                newForm.ShowDialog();
            }
            catch (Exception ex)
            {
                Utilities.CaptureException(ex, "Main::" + MethodBase.GetCurrentMethod().Name);
            }
        }
        private void Click_takeToAirToolStripMenuItem(object sender, EventArgs e)
        {
            // The Take To Air form receives the settings, pages, devices and three combo boxes by
            // reference. Assignments it makes to those parameters therefore replace this form's
            // fields.
            var newForm = new Form_TakeToAir(this, ref mSettings, ref mPages, ref comboBox_ProjectFolders, ref mDevices, ref comboBox_CurrentDeviceProject, ref comboBox_ChyTV_Units);
            newForm.ShowDialog();
        }
        /// <summary>
        /// Disposes the designer component container only on an explicit dispose, not during
        /// finalization. Then the base Form releases its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
