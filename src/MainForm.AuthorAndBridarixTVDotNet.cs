/*
 * Event handlers and helpers for the main window: device menus, launching the external page
 * editor, the disk-usage bar, playlist property controls, file add and paste, and background
 * transfers from a server. Most handlers read shared form state, such as
 * comboBox_ProjectFolders.Text as the project root, the selected tab's caption, and mDevices and
 * mPages, and then hand the work to those objects. Server work runs on the BW_BridarixTVDotNet
 * worker, whose DoWork marshals list updates onto the UI thread with Invoke. Status text moves
 * through the shared ChyTVDotNetStatus string, which ProgressChanged empties and
 * WaitFor_BridarixTVDotNetStatus polls. When the worker completes, the device area is rebuilt and
 * folder watching restarts.
 */
#region Namespace Directives

using System;
using System.ComponentModel;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using System.Data;
using System.Xml.XPath;
using System.Security;
using System.Security.AccessControl;
using System.Security.Permissions;
using BridarixTV.Author.Util;
using Microsoft.VisualBasic;
using Microsoft.Win32;

#endregion


namespace JalmeMex
{
    public partial class MainForm : Form
    {

        #region Device Menu STRIP Events

        private void toolStripMenuItem_Devices_ActiveData_ListView_Paste_Click_1(object sender, EventArgs e)
        {
            PasteClipboardValuesToAD_ADList_Devices();
        }

        /// <summary>
        /// Undoes the last change to the starting active-data value, then disables the Undo item,
        /// so only one step can be undone.
        /// </summary>
        private void toolStripMenuItem_Devices_ActiveData_ListView_Undo_Click_1(object sender, EventArgs e)
        {

            // The selected index counts from 0 but the stored undo number counts from 1, so
            // selecting row 2 (index 2) matches an undo number of 3.
            int iActiveDataSelected = mActiveData.iItemSelected + 1;
            // An undo number of -1 means the undo is not tied to one entry and applies whatever is
            // selected.
            if (iActiveDataSelected == mTextActiveDataMenu.iUndoDeviceTextADNumber || 
                mTextActiveDataMenu.iUndoDeviceTextADNumber == -1)
            {
                // An empty saved start value means nothing was recorded, so nothing is restored.
                if (mTextActiveDataMenu.UndoDeviceStartingADValueFromComboBox.Length > 0) 
                {
                   // The combo box is restored and the device data repopulated before
                   // mTextActiveDataMenu runs its own undo on the text and list, so it works
                   // against the restored start value.
                   comboBox_AD_Start.Text = mTextActiveDataMenu.UndoDeviceStartingADValueFromComboBox;
                   PopulateDevice_ActiveData();

                   mTextActiveDataMenu.toolStripMenuItem_Devices_ActiveData_ListView_Undo_Click(
                       sender, 
                       e, 
                       ref textBox_Device_ActiveData,
                       iActiveDataSelected,
                       ref listView_Device_ActiveData,
                       ref mDevices, 
                       ref comboBox_AD_Start);

                   toolStripMenuItem_Devices_ActiveData_ListView_Undo.Enabled = false;
                }
            }
        }

        #endregion


        #region BridarixTV Menu STRIP Events

        private void bridarixTVWebsiteToolStripMenuItem_Click_1(object sender, EventArgs e)
        {
            // The ProcessStartInfo only holds the configured address; the Process started below
            // gets its own FileName.
            ProcessStartInfo sInfo = new ProcessStartInfo(Settings.WebsiteURL);
            try
            {
                Process pProc = new Process();
                try
                {
                    // With shell execute on, the address opens in whatever handler the system has
                    // registered for it, not in a named executable.
                    pProc.StartInfo.UseShellExecute = true;
                    if(sInfo.FileName.StartsWith("http://")==true) 
                    {
                        pProc.StartInfo.FileName  = sInfo.FileName;
                    }
                    else
                    {
                        string sExe = "http://" + sInfo.FileName;
                        pProc.StartInfo.FileName = sExe;
                    }
                  
                    pProc.Start();
                }
                catch(Exception ex)
                {
                    // A failure to start is only written to the console; the outer catch does not
                    // see it.
                    Console.WriteLine(ex.Message);
                }
            }
            catch
            {
                // Fallback launch that passes the address to a browser executable by name.
                Process.Start("iexplore.exe", sInfo.FileName);
            }
        }

        #endregion


        #region pictureBox_DiskUsage

        /// <summary>
        /// Paints the disk-usage bar by hand and updates the percentage label next to it.
        /// </summary>
        private void Paint_pictureBox_DiskUsage(object sender, PaintEventArgs e)
        {
            const int rangeMin = 0, rangeMax = 100;

            // Values outside 0 to 100 are reset to 0, so the label reads "0%" and no bar is drawn.
            if(DiskUsagePercent < 0 || DiskUsagePercent>100)
            {
                DiskUsagePercent = 0;
            }
            label_MainForm_DiskUsagePercent.Text = DiskUsagePercent.ToString() + "%";
       
            int val = DiskUsagePercent;
            int minVal = rangeMin;
            int maxVal = rangeMax;

            Color progressColor = new Color();
            // The colour bands are below 80 green, 80 to 94 yellow, and 95 and up red.
            if (DiskUsagePercent < 80)
            {
                progressColor = Color.Green;
            }
            else if (DiskUsagePercent < 95)
            {
                progressColor = Color.Yellow;
            }
            else
            {
                progressColor = Color.Red;
            }

            Graphics graph = e.Graphics;
            SolidBrush brush = new SolidBrush(progressColor);
            // Gives the filled fraction of the range. For example, 85% on a 200-pixel-wide box
            // gives 0.85 and a fill 170 pixels wide, drawn from the left edge.
            float percent = (float)(val - minVal) / (float)(maxVal - minVal);
            Rectangle rec = pictureBox_DiskUsage.ClientRectangle;
            rec.Width = (int)(rec.Width * percent);

            graph.FillRectangle(brush, rec);
        }

        #endregion


        #region Main Form other Routines

        /// <summary>
        /// Shows a new progress window placed at the screen position of the buttons container's
        /// top-left corner.
        /// </summary>
        private void CreateProgressBar(ref ToolStripContainer toolStripContainer_Devices_Buttons)
        {
            if (mADProgressBar != null)
            {
                // Only the reference is dropped here; the old window is not closed.
                mADProgressBar = null;
            } 
            mADProgressBar = new FormProgressBar();

            Point pos = toolStripContainer_Devices_Buttons.PointToScreen(Point.Empty);
            mADProgressBar.Location = pos;

            Size size = mADProgressBar.Size;
            size.Width = toolStripContainer_Devices_Buttons.Size.Width;

            // The final width comes from m_NewProgressBar and replaces the width just taken from
            // the container.
            size.Width = m_NewProgressBar.Size.Width;
            mADProgressBar.Size = size;
            mADProgressBar.Visible = true;
            mADProgressBar.Show();

        }

        /// <summary>
        /// Closes the progress window and clears the reference, so CreateProgressBar starts fresh
        /// next time. Calling it twice does nothing.
        /// </summary>
        private void CloseProgressBar()
        {
            if (mADProgressBar != null)
            {
                mADProgressBar.Close();
                mADProgressBar = null;
            }
        }

        private void displayDeviceDriveInfoToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Modal dialog for the currently selected unit; it gets the shared device object by
            // reference.
            FormDisplayDeviceDriveInfo m = new FormDisplayDeviceDriveInfo(ref mDevices, comboBox_ChyTV_Units.Text);
            m.ShowDialog();
        }

        /// <summary>
        /// Column 3 of the PC playlist has a fixed width: a drag on it is cancelled and keeps its
        /// current width.
        /// </summary>
        private void ColumnWidthChanging_PC_Playlist_(object sender, ColumnWidthChangingEventArgs e)
        {
            if (e.ColumnIndex == 3)
            {
                e.Cancel = true;
                e.NewWidth = listView_Playlist.Columns[3].Width;
            }
        }

        /// <summary>
        /// Same fixed width for column 3 of the device playlist.
        /// </summary>
        private void ColumnWidthChanging_Device_Playlist(object sender, ColumnWidthChangingEventArgs e)
        {
            if (e.ColumnIndex == 3)
            {
                e.Cancel = true;
                e.NewWidth = listView_Device_Playlist.Columns[3].Width;
            }
        }

        #endregion


        #region Edit Pages (CreateForm)

        /// <summary>
        /// Starts the editor program and tells it which page to open by writing the page's full
        /// path into EditFile.Txt under local application data.
        /// </summary>
        private void StartEditor(string szFrom)
        {
            // If no page is selected this placeholder of spaces is written instead of a path, so
            // the file is never empty.
            string sEditFilePathAndName = "     ";
            LastPageFileSelected = "";
            StartAuthor();

            // Gives the editor program time to start before the edit file is written.
            Thread.Sleep(500);

            ListViewItem Item = null;
            TabPage tabPage = ((TabControl)(customTabControl_ProjectTabs)).SelectedTab;
            // A page is picked only when called with "Edit", and only from the list on the active
            // Playlists or Pages tab. Any other caller writes the placeholder.
            if (szFrom == "Edit")
            {
                if (tabPage.Text == "Playlists")
                {
                    if (listView_PC_Playlists_Page_Files.SelectedItems.Count > 0)
                    {
                        Item = listView_PC_Playlists_Page_Files.SelectedItems[0];
                    }
                }
                else if (tabPage.Text == "Pages")
                {
                    if (listView_PC_Pages_Pages_Files.SelectedItems.Count > 0)
                    {
                        Item = listView_PC_Pages_Pages_Files.SelectedItems[0];
                    }
                }
            }
            if (Item != null && Item.Text.Length > 0)
            {
                // Pages live in the CF\pages folder of the project. For example, project "D:\Proj"
                // and item "a.xml" give "D:\Proj\CF\pages\a.xml".
                sEditFilePathAndName = comboBox_ProjectFolders.Text + "\\CF\\pages\\" + Item.Text;
            }

            // this is the last step in starting author in "editing" mode

            string baseDirectory      = Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData);
            string baseTempDirectory  = Path.GetTempPath();
            baseDirectory += "\\BridarixTVTools\\EditPage";

            if (!Directory.Exists(baseDirectory)) 
            {
                Directory.CreateDirectory(baseDirectory);
            }

            // The path is written to a temp file first and then moved into place, so the
            // EditFile.Txt in the EditPage folder appears only after it is fully written.
            string tempPath = baseTempDirectory + "EditFile.Txt";;

            using (StreamWriter outputFile = new StreamWriter(tempPath)) 
            {
                outputFile.Write(sEditFilePathAndName);
                outputFile.Close();
                // Records the page name of the edit, such as "a.xml"; with the placeholder this is
                // the string of spaces.
                LastPageFileSelected = Path.GetFileName(sEditFilePathAndName);
            }
            string destination = baseDirectory + "\\EditFile.Txt";

            // File.Move fails if the target exists, so any earlier edit file is deleted first.
            // Deleting a file that is not there does not throw.
            File.Delete(destination);
            File.Move(tempPath, destination);
        }

        /// <summary>
        /// Double-clicking a page opens it in the editor.
        /// </summary>
        private void DoubleClick_PC_Pages_Pages(object sender, EventArgs e)
        {
            StartEditor("Edit");
        }

        #endregion


        #region Device Log

        private void displayLocalTimeToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // GetLocalTime reads the clock only from these units; others would show an old time
            if (mDevices.MajorVer != 9 || mDevices.MinorVer < 32 || mDevices.Type != 782)
            {
                MessageBox.Show("This Feature is only Available on Type 782 Units, Version 9.32 or Higher.", "Display Local Time");
                return;
            }
            // Fills the tm_* fields of mDevices that the message below reads.
            mDevices.GetLocalTime();
            // the unit's clock as a C struct tm: months count from 0, years from 1900
            MessageBox.Show(String.Format("{0}/{1}/{2} {3}:{4:00}:{5:00} {6}", mDevices.tm_mon + 1, mDevices.tm_mday, mDevices.tm_year + 1900,
                mDevices.tm_hour, mDevices.tm_min, mDevices.tm_sec, mDevices.tm_zone), "Display Local Time");
        }

        #endregion

        #region Custom Message Display Main

        // Turns BridarixTV Screen Off
        private void show_Custom_Message_Click(object sender, EventArgs e)
        {
            // Asks the unit to turn its screen off, and only when the Logos tab is active.
            string szCustomMessage = "";

            if (((TabControl)(customTabControl_ProjectTabs)).SelectedTab.Text != "Logos")
            {
                return;
            }
            else 
            {
                szCustomMessage = "Turn display off?\n" +"OK to confirm,\nQUIT to cancel.";
                // mDevices gets the project folder, the device logos list, the path of a control
                // file on the unit, the confirmation text and the value 9999.
                mDevices.show_Custom_Message_Click(
                    sender,
                    e,
                    ref comboBox_ProjectFolders,
                    ref listView_Device_Logos_Pages,
                    "/etc/chytv/blank.ctl",
                    szCustomMessage,
                    9999);
            }
        }

        #endregion


        #region PC Playlist Pages

        /// <summary>
        /// Focus in the playlist enables the item property controls; focus in the pages list
        /// disables them.
        /// </summary>
        private void listView_Playlist_Enter(object sender, EventArgs e)
        {
            EnablePlaylistItemProperties(true);
        }

        /// <summary>
        /// Renames a page from the list on the active tab. Both page lists show files of the same
        /// project, so after a successful rename both are reloaded to show the new name.
        /// </summary>
        private void renameToolStripMenuItem_Click(object sender, EventArgs e)
        {
            string szTabName = ((TabControl)(customTabControl_ProjectTabs)).SelectedTab.Text; 

            if (szTabName == "Playlists")
            {
                // Returns true only when a rename happened; a cancelled or failed rename leaves
                // the lists as they are.
                if (mPages.renameToolStripMenuItem_Click(sender, e, ref listView_PC_Playlists_Page_Files, this))
                {
                    mPages.RefreshFiles(ref listView_PC_Playlists_Page_Files, ref pagesLargeImageList,
                        comboBox_ProjectFolders.Text);
                    mPages.RefreshFiles(ref listView_PC_Pages_Pages_Files, ref pagesLargeImageList,
                        comboBox_ProjectFolders.Text);
                } 
            }
            else if(szTabName == "Pages")
            {
                if (mPages.renameToolStripMenuItem_Click(sender, e, ref listView_PC_Pages_Pages_Files, this))
                {
                    mPages.RefreshFiles(ref listView_PC_Pages_Pages_Files, ref pagesLargeImageList,
                        comboBox_ProjectFolders.Text);
                    mPages.RefreshFiles(ref listView_PC_Playlists_Page_Files, ref pagesLargeImageList,
                        comboBox_ProjectFolders.Text);
                } 
            }
            else
            {
                return;
            }
        }

        private void ActiveData_Enter(object sender, EventArgs e)
        {
            textBox_ActiveData.Focus();
        }

        private void listView_Playlist_Leave(object sender, EventArgs e)
        {

        }

        private void listView_PC_Playlists_Pages_Files_Enter(object sender, EventArgs e)
        {
            EnablePlaylistItemProperties(false);
        }

        /// <summary>
        /// Turns the playlist item property controls on or off together, with one exception when
        /// enabling.
        /// </summary>
        private void EnablePlaylistItemProperties(bool bEnable)
        {
            if (bEnable == false)
            {
               
                 dateTimePicker_DisplayTime.Enabled = false;
                 dateTimePicker_StartDate.Enabled = false;
                 dateTimePicker_EndDate.Enabled = false;
                 textBox_MTWHFSU.Enabled = false;
                 checkBox_ExcludeDates.Enabled = false;
                 dateTimePicker_StartTime.Enabled = false;
                 dateTimePicker_EndTime.Enabled = false;
                 checkBox_ExcludeTimes.Enabled = false;
                 comboBox_PageEffect.Enabled = false;
            }
            else
            {
                 dateTimePicker_DisplayTime.Enabled = true;
                 // A weekday schedule and a date range do not mix: with any weekday text the start
                 // and end date pickers stay disabled, and with blank text they are enabled.
                 if (textBox_MTWHFSU.Text.Trim().Length == 0)
                 {
                     dateTimePicker_StartDate.Enabled = true;
                     dateTimePicker_EndDate.Enabled = true;
                 }
                 else
                 {
                     dateTimePicker_StartDate.Enabled = false;
                     dateTimePicker_EndDate.Enabled = false;
                 }
                 textBox_MTWHFSU.Enabled = true;
                 checkBox_ExcludeDates.Enabled = true;
                 dateTimePicker_StartTime.Enabled = true;
                 dateTimePicker_EndTime.Enabled = true;
                 checkBox_ExcludeTimes.Enabled = true;
                 comboBox_PageEffect.Enabled = true;
               
            }
        }

        private void propertyGrid_Preview_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {

        }

        #endregion

        #region Clear data area routines

        /// <summary>
        /// Empties every device file list, the device file collections in mDevices and the device
        /// text boxes, for example before another unit is loaded.
        /// </summary>
        private void ClearDeviceDataArea()
        {
          
            // Main Window Device File Lists
            listView_Device_Playlist_Pages.Items.Clear();
            listView_Device_Pages_Pages.Items.Clear();
            listView_Device_Text_Pages.Items.Clear();
            listView_Device_Audio_Pages.Items.Clear();
            listView_Device_Logos_Pages.Items.Clear();
            listView_Device_Flipbooks_Pages.Items.Clear();
            listView_Device_VideoClips_Pages.Items.Clear();
            listView_Device_ActiveData.Items.Clear();

            // Delete Contents of Arrays
            mDevices.PageFileList.Clear();
            mDevices.LogoFileList.Clear();
            mDevices.VClipFileList.Clear();
            mDevices.FlipbookFileList.Clear();
            mDevices.AudioFileList.Clear();
            mDevices.TextFileList.Clear();

            textBox_Device_ActiveData.Clear();
            textBox_Device_Text.Clear();

            // Remove Playlist From List and Files from Playlist Pages Area and Pages Files
            listView_Device_Playlist.Items.Clear();

            // End Remove Playlist

        }

        #endregion


        #region Main Screen PlayList Routines

        /// <summary>
        /// Converts a control's location to form coordinates by adding the Location of each parent
        /// container. For example, a button at (10,5) in a panel at (100,50) on the form gives
        /// (110,55).
        /// </summary>
        public Point GetPositionInForm(Control ctrl)
        {
            Point pt = ctrl.Location;

            // The loop stops at the first Form ancestor, so the control must sit inside a form.
            // The form's own location is not added.
            for (Control parent = ctrl.Parent; !(parent is Form); parent = parent.Parent)
                pt.Offset(parent.Location.X, parent.Location.Y);

            return pt;
        }

        /// <summary>
        /// Finds the last item that is fully visible, starting from TopItem. The list must have a
        /// top item, since its Index is read.
        /// </summary>
        public ListViewItem GetLastItemOnScreen(ListView listView)
        {
            ListViewItem lvi = listView.TopItem;
            for (int i = listView.TopItem.Index + 1; i < listView.Items.Count; i++)
            {
                Rectangle rec = listView.Items[i].Bounds;
                // Widening each item's bounds to the client width means only vertical fit is
                // tested, so horizontal scrolling does not end the search early.
                rec.Width = listView.ClientRectangle.Width;
                // Stops at the first item that does not fit. For example, with a client height of
                // 100 and rows of 20 starting at the top, rows 0 to 4 fit and row 4 is returned.
                if (!listView.ClientRectangle.Contains(rec)) break;
                lvi = listView.Items[i];
            }
            return lvi;
        }
       
        private void listView_Playlist_ItemSelectionChanged(object sender, ListViewItemSelectionChangedEventArgs e)
        {
            // InternalChange stays true while the property controls are filled from the selected
            // item, and is cleared at the end of the handler.
            InternalChange = true;

            // A new selection raises a deselect event for the old item and then a select event for
            // the new one, so the controls are disabled and then enabled again.
            if (e.IsSelected)
            {
                mPlaylist.SelectedIndexChanged(ref listView_Playlist, ref dateTimePicker_DisplayTime, ref comboBox_PageEffect,
                        ref dateTimePicker_StartDate, ref dateTimePicker_EndDate, ref checkBox_ExcludeDates,
                        ref dateTimePicker_StartTime, ref dateTimePicker_EndTime, ref checkBox_ExcludeTimes,
                        ref textBox_MTWHFSU);
                EnablePlaylistItemProperties(true);
            }
            else
            {
                EnablePlaylistItemProperties(false);
            }

            InternalChange = false;
        }
      
        #endregion


        #region Rename pages events


        /// <summary>
        /// Does the same as renameToolStripMenuItem_Click for the page lists' own context menu:
        /// rename on the active tab, then reload both page lists.
        /// </summary>
        private void toolStripMenuItem_PlayList_Pages_Rename_Click(object sender, EventArgs e)
        {
            string szTabName = ((TabControl)(customTabControl_ProjectTabs)).SelectedTab.Text;

            if (szTabName == "Playlists")
            {
                if (mPages.renameToolStripMenuItem_Click(sender, e, ref listView_PC_Playlists_Page_Files, this))
                {
                    mPages.RefreshFiles(ref listView_PC_Playlists_Page_Files, ref pagesLargeImageList,
                        comboBox_ProjectFolders.Text);
                    mPages.RefreshFiles(ref listView_PC_Pages_Pages_Files, ref pagesLargeImageList,
                        comboBox_ProjectFolders.Text);
                }
            }
            else if (szTabName == "Pages")
            {
                if (mPages.renameToolStripMenuItem_Click(sender, e, ref listView_PC_Pages_Pages_Files, this))
                {
                    mPages.RefreshFiles(ref listView_PC_Pages_Pages_Files, ref pagesLargeImageList,
                        comboBox_ProjectFolders.Text);
                    mPages.RefreshFiles(ref listView_PC_Playlists_Page_Files, ref pagesLargeImageList,
                        comboBox_ProjectFolders.Text);
                }
            }
            else
            {
                return;
            }
        }
      
        #endregion


        #region BridarixTV Author common Routines - Begin ...


        private void ButtonClick_StartAuthor(ImageButton btn)
        {
            StartAuthor();
        }

        /// <summary>
        /// Finds the editor executable and starts it, or brings it to the front. The search order
        /// is the default install path, then the registry, then the saved PageProgram setting, then
        /// asking the user.
        /// </summary>
        public void StartAuthor()
        {
            try
            {
                EvreBexSettings mSettings = new EvreBexSettings();
                // A fresh settings object is loaded here, and only its PageProgram value is read
                // or saved.
                mSettings.LoadEvreBexSettings();

                m_sProgramAuthorEXEPath = "C:\\Program Files (x86)\\BridarixTV\\BridarixTV Author\\BridarixTV Author.exe";

                if (File.Exists(m_sProgramAuthorEXEPath) == false)
                {
                    m_sProgramAuthorEXEPath = GetProgramPathFromRegistry("BridarixTV Author.exe", "BridarixTV Author");

                    if (File.Exists(m_sProgramAuthorEXEPath) == false)
                    {
                         m_sProgramAuthorEXEPath = mSettings.PageProgram;

                         if (File.Exists(m_sProgramAuthorEXEPath) == false)
                         {
                             OpenFileDialog ofd = new OpenFileDialog();
                             ofd.Title = "PLEASE FIND -----  BridarixTV Author.exe";
                             if (ofd.ShowDialog() == DialogResult.OK)
                             {
                                 m_sProgramAuthorEXEPath = ofd.FileName;
                                 // A path the user picks is saved as PageProgram, so it is found
                                 // at the third step next time.
                                 mSettings.PageProgram = m_sProgramAuthorEXEPath;
                                 mSettings.SaveChyTVTools_Settings();
                             }
                         }
                    }
                }
                if (File.Exists(m_sProgramAuthorEXEPath) == true)
                {
                    StartProgram("BridarixTV Author", m_sProgramAuthorEXEPath);
                }
                else
                {
                    MessageBox.Show("Not Found.\n\n" + m_sProgramAuthorEXEPath, "Not Found");
                }
            }

            catch (Exception ex)
            {
                // Any exception is shown to the user and logged, not rethrown.
                MessageBox.Show(ex.Message, "StartAuthor()");
                Utilities.CaptureException(ex, "Main::StartAuthor()");
            }
        }


        /// <summary>
        /// Starts a program only if no process with that name is running; otherwise it brings the
        /// running one to the front. The name is the process name without ".exe".
        /// </summary>
        private void StartProgram(string sProgramName, string sProgramEXEName)
        {
            Process[] aProcesses = null, aVshostProcesses = null;
            aProcesses = Process.GetProcessesByName(sProgramName);
            aVshostProcesses = Process.GetProcessesByName(sProgramName + ".vshost");

            // A process with the ".vshost" suffix counts as running and is brought forward first.
            if (aVshostProcesses.Length != 0)
            {
                WindowHelper.BringProcessToFront(aVshostProcesses[0]);
                return;
            }
            if (aProcesses.Length == 0)
            {
                Process.Start(sProgramEXEName);
                aProcesses = Process.GetProcessesByName(sProgramName);
                // Waits 1.5 seconds after starting. StartEditor adds another 0.5 seconds before it
                // writes the edit file.
                Thread.Sleep(1500);
            }
            else if (aProcesses.Length != 0)
            {
                WindowHelper.BringProcessToFront(aProcesses[0]);
                return;
            }
            else
            {
                MessageBox.Show("Not Found.\n\n" + sProgramEXEName, "Not Found");
            }
        }

        /// <summary>
        /// Loads a page into the preview panel, layout tree and property grid, and shows its name.
        /// Opening must happen before Render, which draws from the opened page.
        /// </summary>
        public void RefreshPreview(string sFileName)
        {
            string szPath = comboBox_ProjectFolders.Text;
            label_Preview_PageName.Text = mPreview.OpenPageForPreview(sFileName, ref panel_Preview, ref treeView_Layout,
                ref propertyGrid_Preview, szPath);

            mPreview.Render(ref panel_Preview, ref panel_Preview_Base, ref treeView_Layout, this);
            label_Preview_PageName.Visible = true;

            treeView_Layout.Focus();
            // Selects the root node, so the layout tree must have at least one node after
            // rendering.
            treeView_Layout.SelectedNode = treeView_Layout.Nodes[0];
        }

        /// <summary>
        /// Ctrl+V pastes files from the clipboard into the project pages. Delete without Ctrl runs
        /// the delete handler with null event arguments.
        /// </summary>
        private void KeyUp_PC_Pages_Pages(object sender, KeyEventArgs e)
        {
        if (e.Control && (e.KeyCode == Keys.V))
            {
                PasteFilesToPages(sender, e);
                return;
            }
            else if (!e.Control && (e.KeyCode == Keys.Delete))
            {
                toolStripMenuItem_PlayList_Pages_Delete_Click(sender, null);
            }
        }

        /// <summary>
        /// Copies files from the clipboard into the project folder on the BW_AutoCreatePages
        /// worker. Only clipboard content in the file-drop format is accepted.
        /// </summary>
        private void PasteFilesToPages(object sender, KeyEventArgs e)
        {
            IDataObject dataObject = Clipboard.GetDataObject();

            if (dataObject == null || !dataObject.GetDataPresent(DataFormats.FileDrop))
            {
                return;
            }

            string[] filenames = (string[])dataObject.GetData(DataFormats.FileDrop);
            CDragAndDropAndCopyAndPaste mCDragAndDropAndCopyAndPaste = new CDragAndDropAndCopyAndPaste();
            mCDragAndDropAndCopyAndPaste.m_aFromExplorerCopyAndPaste = filenames;
            // A null m_e marks this request as a paste, not a drag, and the file names come from
            // m_aFromExplorerCopyAndPaste instead.
            mCDragAndDropAndCopyAndPaste.m_e = null;
            mCDragAndDropAndCopyAndPaste.m_sDstFolder = comboBox_ProjectFolders.Text;
            mCDragAndDropAndCopyAndPaste.m_backgroundWorker_AutoCreatePages = BW_AutoCreatePages;
            mCDragAndDropAndCopyAndPaste.m_sPreviewPageDisplaying = label_Preview_PageName.Text;
            // If the worker is already busy the paste is dropped without a message, and the file
            // watchers are left as they were.
            if (BW_AutoCreatePages.IsBusy)
            {
                return;
            }
            // Both folder watchers are turned off before the worker starts, so files it writes
            // into these folders raise no watcher events during the copy.
            mWatcher_Playlist.EnableRaisingEvents = false;
            mWatcher_Pages.EnableRaisingEvents = false;
            BW_AutoCreatePages.RunWorkerAsync(mCDragAndDropAndCopyAndPaste);
        }

        private void toolStripMenuItem_PlayList_Pages_Paste_Click(object sender, EventArgs e)
        {
            PasteFilesToPages(sender, null);
        }

        /// <summary>
        /// Same keys as on the Pages tab, for the page list on the Playlists tab.
        /// </summary>
        private void KeyUp_PC_Playlist_Pages(object sender, KeyEventArgs e)
        {
            if (e.Control && (e.KeyCode == Keys.V))
            {
                PasteFilesToPages(sender, e);
                return;
            }
            else if (!e.Control && (e.KeyCode == Keys.Delete))
            {
                toolStripMenuItem_PlayList_Pages_Delete_Click(sender, null);
            }
        }

       
        /// <summary>
        /// Reads the install folder of a program from the registry and appends the executable name.
        /// It returns "" if no matching subkey or Path value is found.
        /// </summary>
        public string GetProgramPathFromRegistry(string sProgramName, string sProgramFolder)
        {
            string sProgramPath = "";
            
            try
            {
                    // Checks the 32-bit registry view under WOW6432Node first. The native key is
                    // tried only when this key is missing or has no subkeys.
                    string subKey = "SOFTWARE\\WOW6432Node\\Digit Signage Technologies";
                    RegistryKey rkSubKeys = Registry.LocalMachine.OpenSubKey(subKey);

                    if ((rkSubKeys != null) && (rkSubKeys.SubKeyCount > 0))
                    {
                        string[] ProgramKeys = rkSubKeys.GetSubKeyNames();
                        foreach (string sProgramKey in ProgramKeys)
                        {
                            if (sProgramKey == sProgramFolder)
                            {
                                RegistryKey rkSubKey = rkSubKeys.OpenSubKey(sProgramKey);
                                if (rkSubKey != null)
                                {
                                    // Path is joined to the name without a separator, so it must
                                    // end in a backslash. For example, "C:\Prog\" plus "App.exe"
                                    // gives "C:\Prog\App.exe".
                                    sProgramPath = rkSubKey.GetValue("Path", "").ToString();
                                    // A blank Path value is returned blank, not as the bare
                                    // executable name.
                                    if (sProgramPath.Trim().Length > 0)
                                    {
                                        sProgramPath +=  sProgramName;
                                    }
                                }
                            }
                        }
                    }
                    else
                    {
                        subKey = "SOFTWARE\\Digit Signage Technologies";
                        rkSubKeys = Registry.LocalMachine.OpenSubKey(subKey);

                        if ((rkSubKeys != null) && (rkSubKeys.SubKeyCount > 0))
                        {
                            string[] ProgramKeys = rkSubKeys.GetSubKeyNames();
                            foreach (string sProgramKey in ProgramKeys)
                            {
                                if (sProgramKey == sProgramFolder)
                                {
                                    RegistryKey rkSubKey = rkSubKeys.OpenSubKey(sProgramKey);
                                    if (rkSubKey != null)
                                    {
                                        sProgramPath = rkSubKey.GetValue("Path", "").ToString();
                                        if (sProgramPath.Trim().Length > 0)
                                        {
                                            sProgramPath += sProgramName;
                                        }
                                    }
                                }
                            }
                        }

                    }
                    return sProgramPath;
                
            }
            catch (Exception ex)
            {
                // On a registry error the message is shown and logged, and the function returns
                // whatever path it had found so far.
                MessageBox.Show(ex.Message, "GetProgramPathFromRegistry()");
                Utilities.CaptureException(ex, "Main::GetProgramPathFromRegistry()");
            }
            return sProgramPath;
        }


        #endregion BridarixTV Author common Routines - End ...


        #region TEXT, LOGO, VIDEO, FILES (ADD) Pop-up Routines - Begin ...

        /// <summary>
        /// Adds files the user chooses to the unit as text files, then reloads the PC text list and
        /// marks differences against the unit's list.
        /// </summary>
        private void toolStripMenuItem_Text_Add_Click(object sender, EventArgs e)
        {
            openFileDialog_AddFile.Multiselect = true;
            openFileDialog_AddFile.RestoreDirectory = false;
    
            // The dialog opens in the project folder only the first time. After that it opens in
            // the folder of the last file chosen.
            if (openFileDialog_AddFile.InitialDirectory.Length == 0)
            {
                openFileDialog_AddFile.InitialDirectory = comboBox_ProjectFolders.Text;
                openFileDialog_AddFile.FileName = "";
            }

            if (openFileDialog_AddFile.ShowDialog() == DialogResult.OK)
            {
                if (openFileDialog_AddFile.FileName.Length > 0)
                {
                    openFileDialog_AddFile.InitialDirectory = Path.GetDirectoryName(openFileDialog_AddFile.FileName);
                }
                if (openFileDialog_AddFile.FileNames.Length > 0)
                {
                    string[] filenameList = openFileDialog_AddFile.FileNames;

                    // The buttons are hidden and a progress window is shown while the copy runs on
                    // this thread, and both are restored afterwards.
                    MakeButtonsInvisible();
                    CreateProgressBar(ref toolStripContainer_Devices_Buttons);
                    Array fileList = (Array)filenameList;
                    if (fileList != null)
                    {
                        this.Activate();
                        // Passing null event arguments and a file array makes the copy use the
                        // chosen files instead of drag data.
                        mDevices.DragDrop_Files_From_Windows_Explorer(
                            sender, 
                            null, 
                            comboBox_ProjectFolders, 
                            toolStripContainer_Devices_Buttons, 
                            "text",
                            ref textBox_Progress_Files,
                            ref progressBar_Progress,
                            fileList);
                    }
                    CloseProgressBar();
                    MakeButtonsVisible();

                    mText.RefreshFiles(ref listView_PC_Text_Files, 
                        comboBox_ProjectFolders.Text);
                    mDevices.ComparePCFilesWithDeviceFiles(ref listView_PC_Text_Files, ref listView_Device_Text_Pages,
                        ref comboBox_ProjectFolders, ref comboBox_ChyTV_Units, "text");
                }
             }
        }

        /// <summary>
        /// Same flow as the text add, but the caption of the active tab is passed as the file
        /// category, both for the copy and for the comparison.
        /// </summary>
        private void toolStripMenuItem_Files_Add_Click(object sender, EventArgs e)
        {
            TabPage tabPage = ((TabControl)(customTabControl_ProjectTabs)).SelectedTab;
               
            openFileDialog_AddFile.Multiselect = true;
            openFileDialog_AddFile.RestoreDirectory = false;
    
            if (openFileDialog_AddFile.InitialDirectory.Length == 0)
            {
                openFileDialog_AddFile.InitialDirectory = comboBox_ProjectFolders.Text;
                openFileDialog_AddFile.FileName = "";
            }

            if (openFileDialog_AddFile.ShowDialog() == DialogResult.OK)
            {
                if (openFileDialog_AddFile.FileName.Length > 0)
                {
                    openFileDialog_AddFile.InitialDirectory = Path.GetDirectoryName(openFileDialog_AddFile.FileName);
                }
                if (openFileDialog_AddFile.FileNames.Length > 0)
                {
                    string[] filenameList = openFileDialog_AddFile.FileNames;

                    MakeButtonsInvisible();
                    CreateProgressBar(ref toolStripContainer_Devices_Buttons);
                    Array fileList = (Array)filenameList;
                    if (fileList != null)
                    {
                        this.Activate();
                        mDevices.DragDrop_Files_From_Windows_Explorer(
                            sender, 
                            null,
                            comboBox_ProjectFolders,
                            toolStripContainer_Devices_Buttons,
                            tabPage.Text,
                            ref textBox_Progress_Files,
                            ref progressBar_Progress,
                            fileList);
                    }
                    CloseProgressBar();
                    MakeButtonsVisible();

                    mText.RefreshFiles(ref listView_PC_Text_Files,
                        comboBox_ProjectFolders.Text);
                    mDevices.ComparePCFilesWithDeviceFiles(ref listView_PC_Text_Files, ref listView_Device_Text_Pages,
                        ref comboBox_ProjectFolders, ref comboBox_ChyTV_Units, tabPage.Text);
                }
            }
        }
      
        private void toolStripMenuItem_FilesWith_Create_Rename_Add_Click(object sender, EventArgs e)
        {
            toolStripMenuItem_Files_Add_Click(sender, e);
        }


        #endregion TEXT, LOGO, VIDEO, FILES (ADD) Pop-up Routines - End ...


        #region Devices

        /// <summary>
        /// Enables the six device action buttons together.
        /// </summary>
        private void EnableDeviceButtons()
        {
            button_Devices_UpdateAll.Enabled = true;
            button_Devices_FullVideo.Enabled = true;
            button_Devices_Restart.Enabled = true;
            button_Device_Play.Enabled = true;
            button_Device_Pause.Enabled = true;
            button_Device_Stop.Enabled = true;
        }
        #endregion Devices

        #region BridarixTV.Net Routines

        private void toolStripMenuItem_BridarixTV_Dot_Net_Click(object sender, EventArgs e)
        {
            // Modal uploader dialog, given this form, mUtil and the form's settings by reference.
            FormBridarixTVDotNetUploader mBridarixTVDotNetUploader = new FormBridarixTVDotNetUploader(this, mUtil, ref mSettings);
            mBridarixTVDotNetUploader.ShowDialog();
        }

        /// <summary>
        /// Runs on the worker thread and chooses its job from the m_sFunctionToRun string in the
        /// CBridarixTVDotNetUpdateInfo argument. Unknown names do nothing.
        /// </summary>
        private void BW_BridarixTVDotNet_DoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                CBridarixTVDotNetUpdateInfo arg = (CBridarixTVDotNetUpdateInfo)e.Argument;
                ClassBridarixTVDotNet aBridarixTVDotNet = arg.m_CBridarixTVDotNet;
                arg.m_CBridarixTVDotNet = aBridarixTVDotNet; ;

                if(arg.m_sFunctionToRun == "comboBox_BridarixTV_Units_SelectedIndexChanged")
                {
                    // List views can only be changed on the UI thread, so after the server load
                    // succeeds the eight device lists are filled inside Invoke. The worker waits
                    // until they are filled.
                    if(aBridarixTVDotNet.LoadFromServer(arg.m_comboBox_ProjectFolder, ref arg))
                    {
                        this.Invoke((MethodInvoker)delegate
                        {
                        mDevices.PopulateProjectADFilesList(
                            ref listView_Device_AD_Files, arg);
                        mDevices.PopulateProjectAudioFilesList(
                            ref listView_Device_Audio_Pages, arg);
                        mDevices.PopulateProjectFlipbooksFilesList(
                            ref listView_Device_Flipbooks_Pages, arg);
                        mDevices.PopulateProjectLogosFilesList(
                            ref listView_Device_Logos_Pages, arg);
                        mDevices.PopulateProjectPagesFilesList(
                            ref listView_Device_Pages_Pages, arg);
                        mDevices.PopulateProjectTextFilesList(
                            ref listView_Device_Text_Pages, arg);
                        mDevices.PopulateProjectVideoClipsFilesList(
                            ref listView_Device_VideoClips_Pages, arg);
                        mDevices.PopulateProjectPlaylistFilesList( 
                            ref listView_Device_Playlist_Files, arg);
                        });
                    }
                }
                else if (arg.m_sFunctionToRun == "DragDrop_Device_Text_Files")
                {
                }
                else if (arg.m_sFunctionToRun == "DragDrop_PC_Text_Files" ||
                    arg.m_sFunctionToRun == "DragDrop_PC_Pages_Pages" ||
                    arg.m_sFunctionToRun == "DragDrop_PC_Playlist_Pages" ||
                    arg.m_sFunctionToRun == "DragDrop_PC_AudioClip_Files" ||
                    arg.m_sFunctionToRun == "DragDrop_PC_VideoClip_Files" ||
                    arg.m_sFunctionToRun == "DragDrop_PC_Flipbook_Files" ||
                    arg.m_sFunctionToRun == "DragDrop_Logo_Files_To_PC")
                {
                    // Drag jobs without event arguments do nothing.
                    if (arg.m_e != null)
                    {
                        // Drag data in the file-drop format means files from the desktop, which
                        // are copied on the UI thread through Invoke. Any other drag data is
                        // treated as a transfer from the server.
                        if (((String[])arg.m_e.Data.GetData(DataFormats.FileDrop) != null))
                        {
                            this.Invoke((MethodInvoker)delegate
                            {
                            this.Activate();
                            mDevices.DragDrop_Files_From_Windows_Explorer(
                                sender, arg.m_e,
                                comboBox_ProjectFolders,
                                toolStripContainer_Devices_Buttons, "text", 
                                ref textBox_Progress_Files,
                                ref progressBar_Progress,
                                null);
                            });
                        }
                        else
                        {
                            // The byte counter is reset so that ProgressChanged shows this
                            // transfer only.
                            CurrentBytesTransferred = 0;
                            mDevices.DragDrop_Files_FromChyTVDotNet(ref arg);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                Utilities.CaptureException(ex, "Main::BW_BridarixTVDotNet_DoWork()");
                // Logged and rethrown as a new exception with the same message. BackgroundWorker
                // passes it to RunWorkerCompleted in e.Error.
                throw new System.Exception(ex.Message);
            }
        }

        /// <summary>
        /// Runs on the UI thread for each progress report and shows the status line, percentage,
        /// current file name and byte count.
        /// </summary>
        private void BW_BridarixTVDotNet_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            try
            {
                // The status text is consumed once and then cleared;
                // WaitFor_BridarixTVDotNetStatus relies on this clearing to stop waiting.
                if (ChyTVDotNetStatus.Length > 0)
                {
                    textBox_ChyTVDotNetStatus.AppendText(ChyTVDotNetStatus + Environment.NewLine);
                    textBox_ChyTVDotNetStatus.Invalidate();
                    ChyTVDotNetStatus = "";
                }

                // ProgressPercentage must be 0 to 100, or setting Value throws. The catch then
                // clears the status anyway, so a waiter is not left blocked.
                progressBar_Progress.Value = e.ProgressPercentage;
                textBox_Progress_Folder.Text = ChyTVDotNet_FileToTransfer;
                // The "D" format prints the count as a plain integer with no group separators, for
                // example 1048576.
                label_Progress.Text = CurrentBytesTransferred.ToString("D");

            }
            catch(Exception ex)
            {
                ChyTVDotNetStatus = "";
                Utilities.CaptureException(ex, "Main::BW_BridarixTVDotNet_ProgressChanged()");
            }
        }

        /// <summary>
        /// Restores the device area after a server job, whether it succeeded or failed: it
        /// repopulates the lists, hides the project and progress controls and restarts folder
        /// watching.
        /// </summary>
        private void BW_BridarixTVDotNet_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            try
            {
                PopulateDeviceDataArea(false);
                // Puts the status text box back in the left device panel before hiding it.
                panel_Devices_Left.Controls.Add(textBox_ChyTVDotNetStatus);

                label_Current_Project.Visible = false;
                comboBox_CurrentDeviceProject.Visible = false;
                button_MainForm_Create_Project_To_Device.Visible = false;
                button_MainForm_Delete_Project_From_Device.Visible = false;
                textBox_ChyTVDotNetStatus.Visible = false;
                label_Progress.Visible = false;
                ChyTVDotNet_FileToTransfer = "";
                label_Progress.Text = "";
                TurnOffProgressBar_ChyTVDotNet();
                BeginFolderWatching();
                RefreshList_PC();
            }

            catch(Exception ex)
            {
               Utilities.CaptureException(ex, "Main::BW_BridarixTVDotNet_RunWorkerCompleted()");
            }
            finally
            {
                // The finally block restores the cursor even if the restore steps above throw.
                this.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Blocks until ProgressChanged has shown and cleared the pending status, checking every 15
        /// ms. That clearing runs on the UI thread, so this must be called from another thread,
        /// such as the worker.
        /// </summary>
        public void WaitFor_BridarixTVDotNetStatus()
        {
            while (ChyTVDotNetStatus.Length > 0)
            {
                Thread.Sleep(15);
            }
        }

        #endregion Bridarix.Net Routines

        #region FLASH DRIVE (ADD) Pop-up Routines - Begin ...

        /// <summary>
        /// Hides every device file list and the active-data controls; their contents stay as they
        /// are.
        /// </summary>
        private void DisableDeviceDataArea()
        {
            listView_Device_Playlist_Pages.Visible = false;
            listView_Device_Playlist.Visible = false;
            listView_Device_Pages_Pages.Visible = false;
            listView_Device_Audio_Pages.Visible = false;
            listView_Device_Logos_Pages.Visible = false;
            listView_Device_Flipbooks_Pages.Visible = false;
            listView_Device_VideoClips_Pages.Visible = false;
            listView_Device_Text_Pages.Visible = false;
            textBox_Device_ActiveData.Visible = false;
            listView_Device_ActiveData.Visible = false;
            label_AD_Start.Visible = false;
            comboBox_AD_Start.Visible = false;
        }
        #endregion FLASH DRIVE (ADD) Pop-up Routines - End ...

        #region Disable buttons and Controls

        /// <summary>
        /// Hides the device control buttons, the disk-usage display, the page monitor and the
        /// device project controls.
        /// </summary>
        private void DisableDeviceControlButtons()
        {
            button_Devices_Restart.Visible = false;
            button_Device_Play.Visible = false;
            button_Device_Pause.Visible = false;
            button_Device_Stop.Visible = false;
            button_Devices_UpdateAll.Visible = false;
            pictureBox_DiskUsage.Visible = false;
            label_MainForm_DiskUsagePercent.Visible = false;
            checkBox_MonitorPage.Visible = false;
            label_CurrentPageOnScreen.Visible = false;
            button_MainForm_Create_Project_To_Device.Visible = false;
            button_MainForm_Delete_Project_From_Device.Visible = false;
            label_Current_Project.Visible = false;
            comboBox_CurrentDeviceProject.Visible = false;
            label_MainForm_DiskUsage.Visible = false;

        }
        #endregion
    }
}
