/*
 * Manages the device side of the main form: choosing a unit, swapping the controls shown in the
 * two device panels for the selected project tab, loading the active data list in windows of 100
 * entries, and sending transport commands. Most handlers do little themselves and pass the form's
 * controls by ref to the shared helpers mDevices, mText, mTextActiveDataMenu and mSettings.
 * Selecting a unit or project sets mbReLoadAD and calls PopulateDeviceDataArea, which picks a
 * PopulateDevice_* routine by the tab's caption. InternalChange is raised while a unit loads so
 * project-change events are ignored. BridarixTV.Net units are handed to a background worker and do
 * not go through the normal unit load.
 */
using System;
using System.IO;
using System.Linq;
using System.Collections.Generic;
using System.Net.Sockets;
using System.ComponentModel;
using System.Security.Principal;
using System.Drawing;
using System.Drawing.Text;
using System.Drawing.Imaging;
using System.Drawing.Drawing2D;
using System.Drawing.Design;
using System.Windows.Forms;
namespace JalmeMex
{
    public partial class MainForm : System.Windows.Forms.Form
    {

        /// <summary>
        /// 
        /// MainForm Resize
        /// 
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void MainForm_Resize(object sender, EventArgs e)
        {
            // Minimizing stops timer2 and unchecks the page monitor box, so monitoring does not
            // run while the window is hidden.
            if (FormWindowState.Minimized == this.WindowState)
            {
                timer2.Enabled = false;
                this.checkBox_MonitorPage.Checked = false;
            }
            // Runs on every resize event, including a drag within the Normal state, so the logos
            // image and property grid keep up with the form.
            mLogos.ResizeTabControl(sender, e, ref this.pictureBox_Logos, ref propertyGrid1_Logos_Properties, ref this.splitContainer1_Logos_Image_Properties);

            // LastWindowState holds the last state seen, so the preview is rendered again only
            // when the state changes (for example Normal to Maximized), not on each pixel of a
            // drag.
            if (this.WindowState != LastWindowState)
            {
                LastWindowState = this.WindowState;

                if (this.WindowState == FormWindowState.Maximized)
                {
                    mPreview.Render(ref panel_Preview, ref panel_Preview_Base, ref treeView_Layout, this);
                }
                // Going back to Normal renders only when the preview base panel has a positive
                // size; a zero width or height skips the render.
                if (this.WindowState == FormWindowState.Normal && panel_Preview_Base.Height > 0 && panel_Preview_Base.Width > 0)
                {
                    mPreview.Render(ref panel_Preview, ref panel_Preview_Base, ref treeView_Layout, this);
                }
            }

            // GUI settings are saved after every resize event, whatever the window state.
            mSettings.SaveChyTVToolsGUISettings(this);

        }// end of "MainForm_Resize"


        /// <summary>
        /// 
        /// Active Data Listview Leaving 
        /// 
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void ActiveData_Leave(object sender, System.EventArgs e)
        {
            // The flag is raised before the helper runs, so it is already set while the helper
            // handles leaving the active data list.
            mbLocal_AD_Change = true;
            mActiveData.ActiveData_Leave(sender, e, ref listView_PC_ActiveData, ref textBox_ActiveData);
        }


        /// <summary>
        /// 
        /// Text Tab Contex Menu Option
        /// 
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void toolStripMenuItem1_Text_Create_Click(object sender, EventArgs e)
        {
        }//end of "toolStripMenuItem1_Text_Create_Click(object sender, EventArgs e)"
        void toolStripMenuItem1_Text_Delete_Click(object sender, EventArgs e)
        {
            // The helper's bool result gates the cleanup: only when it returns true is the PC list
            // reloaded and the editor cleared.
            if (mText.toolStripMenuItem1_Text_Delete_Click(sender, e, ref listView_PC_Text_Files, ref textBox_PC_Text))
            {
                // The PC list is reloaded from the selected project folder first, so the
                // comparison on the next line works against the list without the deleted file.
                mText.RefreshFiles(ref listView_PC_Text_Files, this.comboBox_ProjectFolders.Text);
                mDevices.ComparePCFilesWithDeviceFiles(ref listView_PC_Text_Files, ref listView_Device_Text_Pages, ref comboBox_ProjectFolders, ref comboBox_ChyTV_Units, "text");
                // Clearing the editor and the tab label leaves no view of a file that is gone.
                textBox_PC_Text.Clear();
                label_Text_Tab.Text = "";
            }
        }//end of "toolStripMenuItem1_Text_Delete_Click(object sender, EventArgs e)"
        void toolStripMenuItem1_Text_Rename_Click(object sender, EventArgs e)
        {
            // The label is cleared whatever the rename helper did, because the name it showed may
            // no longer match any file.
            mText.toolStripMenuItem1_Text_Rename_Click(sender, e, ref listView_PC_Text_Files, ref textBox_PC_Text, this);
            label_Text_Tab.Text = "";
        }//end of "toolStripMenuItem1_Text_Rename_Click(object sender, EventArgs e)"
        /// <summary>
        /// 
        /// Text Files
        /// 
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void listView_Text1_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            // A double click opens the file through the same helper that handles a selection
            // change; the logo list and settings go with it for files that refer to logos.
            mText.listView_Text1_SelectedIndexChanged(sender, e, ref listView_PC_Text_Files, ref textBox_PC_Text, ref listView_PC_Logo_Files, ref mSettings);
        }//end of "listView_Text1_MouseDoubleClick(object sender, MouseEventArgs e)"
        void toolStripMenuItem1_Text_Create_TextFile_Click(object sender, EventArgs e)
        {
            mText.toolStripMenuItem1_Text_Create_TextFile_Click(sender, e, ref listView_PC_Text_Files, ref textBox_PC_Text, this);
            // After a new text file is made, the PC and device text lists are compared again so
            // the new file is marked against the device.
            mDevices.ComparePCFilesWithDeviceFiles(ref listView_PC_Text_Files, ref listView_Device_Text_Pages, ref comboBox_ProjectFolders, ref comboBox_ChyTV_Units, "text");
        }
        void toolStripMenuItem1_Text_Create_CrawlLogoAssocFile_Click(object sender, EventArgs e)
        {
            // The helper returns the path of the file it created; it is kept in
            // msTextFileBeingEdited as the file open in the editor.
            msTextFileBeingEdited = mText.toolStripMenuItem1_Text_Create_CrawlLogoAssocFile_Click(sender, e, ref listView_PC_Text_Files, ref textBox_PC_Text, ref listView_PC_Logo_Files, this, ref mSettings);
            // Only the name part of the path is shown, and the same name is then used to look up
            // the row in the PC text list.
            label_Text_Tab.Text = Path.GetFileName(msTextFileBeingEdited);
            ListViewItem item = listView_PC_Text_Files.FindItemWithText(label_Text_Tab.Text);
            // FindItemWithText returns null when no row starts with that name; in that case the
            // list is not scrolled.
            if (item != null)
            {
                listView_PC_Text_Files.EnsureVisible(item.Index);
            }
        }
        #region UI EventActions


        /// <summary>
        /// 
        ///  Select BridarixTV Unit
        /// 
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void button_SelectBridarixTV_Click(object sender, System.EventArgs e)
        {
            // All work is done by the device helper, which fills both device panels, the unit list
            // and the current project list.
            mDevices.button_SelectChyTV_Click(sender, e, ref panel_Devices_Left, ref panel_Devices_Right, ref comboBox_ChyTV_Units, ref comboBox_CurrentDeviceProject, ref mSettings);
        }

        /// <summary>
        /// 
        /// BridarixTV Unit Selected
        /// 
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void comboBox_BridarixTV_Units_SelectedIndexChanged(object sender, EventArgs e)
        {

            // Cursor.Current gives a wait cursor for this call; it is set back to Default at the
            // end whether or not an exception was caught.
            Cursor.Current = Cursors.WaitCursor;
            try
            {
                // While InternalChange is true, comboBox_CurrentProject_SelectedIndexChanged
                // returns without acting, so a change to the project list made during the unit
                // load does not start a second populate; the finally block below lowers it again.
                InternalChange = true;

                // Buttons are hidden and the progress box and bar shown while the unit loads;
                // MakeButtonsVisible at the end restores the buttons after both catch blocks.
                MakeButtonsInvisible();
                textBox_Progress_Folder.Visible = true;
                progressBar_Progress.Visible = true;

                // This inner try reports the error to the user, with LastError as the message box
                // caption; the outer try only logs.
                try
                {
                    // BridarixTV.Net units are not loaded here. The work is handed to
                    // BW_BridarixTVDotNet, and m_sFunctionToRun tells the worker which routine it
                    // was started from.
                    if (this.comboBox_ChyTV_Units.Text.StartsWith("BridarixTV.Net"))
                    {
                        this.Cursor = Cursors.WaitCursor;
                        // The unit name is stored trimmed, while the worker object below gets the
                        // untrimmed combo box text.
                        mDevices.BridarixTVUnit = this.comboBox_ChyTV_Units.Text.Trim();


                        // Replaces the left panel with the status text box, which gives the worker
                        // a place to report.
                        DisplayBridarixTVDotNetStatusArea();

                        ClassBridarixTVDotNet bridarixTVDotNet = new ClassBridarixTVDotNet();
                        bridarixTVDotNet.SelectedDevice = this.comboBox_ChyTV_Units.Text;
                        bridarixTVDotNet.Devices = mDevices;
                        bridarixTVDotNet.Settings = mSettings;

                        // Bundles everything the worker needs; the project folder is taken as a
                        // string here, so the worker sees the folder chosen when the unit was
                        // selected, even if the combo box changes later.
                        CBridarixTVDotNetUpdateInfo BridarixTVDotNetUpdateInfo = new CBridarixTVDotNetUpdateInfo();
                        BridarixTVDotNetUpdateInfo.m_CBridarixTVDotNet = bridarixTVDotNet;
                        BridarixTVDotNetUpdateInfo.m_Main = this;
                        BridarixTVDotNetUpdateInfo.m_backgroundWorker1 = this.BW_ChyTVDotNet;
                        BridarixTVDotNetUpdateInfo.m_comboBox_ProjectFolder = this.comboBox_ProjectFolders.Text;
                        BridarixTVDotNetUpdateInfo.m_sFunctionToRun = "comboBox_BridarixTV_Units_SelectedIndexChanged";
                        // RunWorkerAsync returns at once, so the progress controls below are
                        // hidden just after the worker starts, not when it ends; if the worker is
                        // still busy it throws InvalidOperationException, which the inner catch
                        // shows to the user.
                        this.BW_ChyTVDotNet.RunWorkerAsync(BridarixTVDotNetUpdateInfo);
                    }
                    else if (mDevices.comboBox_ChyTV_Units_SelectedIndexChanged(sender, e, ref comboBox_ChyTV_Units, ref toolStripContainer_Devices_Buttons, ref textBox_Progress_Folder, ref textBox_Progress_Files, ref progressBar_Progress, ref comboBox_CurrentDeviceProject))
                    {
                        EnableDeviceButtons();
                        EnableDeviceControlButtons();


                        // A fresh unit sets the reload flag, as a project change does, so the
                        // active data window is fetched again.
                        mbReLoadAD = true;
                        // The disk usage value is written into m_iDiskUsagePercent by ref, then
                        // the picture box is refreshed so it is drawn again with the new
                        // percentage.
                        mDevices.LoadDiskUsage(ref m_iDiskUsagePercent);
                        pictureBox_DiskUsage.Refresh();

                        // Fills the panels for whatever project tab is open now, with mbReLoadAD
                        // already set so active data is fetched fresh.
                        PopulateDeviceDataArea();
                        // Units with Type below 100 get no project controls; for example Type 99
                        // hides the label, the combo box and both project buttons, while 100 or
                        // above shows them.
                        if (mDevices.Type < 100)
                        {
                            this.label_Current_Project.Visible = false;
                            this.comboBox_CurrentDeviceProject.Visible = false;
                            this.button_MainForm_Create_Project_To_Device.Visible = false;
                            this.button_MainForm_Delete_Project_From_Device.Visible = false;
                        }
                        else
                        {
                            this.label_Current_Project.Visible = true;
                            this.comboBox_CurrentDeviceProject.Visible = true;
                            this.button_MainForm_Create_Project_To_Device.Visible = true;
                            this.button_MainForm_Delete_Project_From_Device.Visible = true;
                        }

                        // Brings the play, pause and stop buttons in line with the newly loaded
                        // unit.
                        UpdatePlayPauseButtons();
                        // force keystrokes to go to the device, not to the listview before the device data is loaded
                        listView_Device_Playlist.Focus();

                        // Runs last, after the unit, panels and buttons are set up.
                        SetFilePlaylistFileTriggerStatus();
                    }
                    else
                    {
                        // A failed unit load leaves no stale lists from the previous unit and no
                        // enabled device controls.
                        ClearDeviceDataArea();
                        DisableDeviceControlButtons();
                    }
                }
                catch (Exception ex)
                {
                    // LastError is used as the caption and then cleared, so the next error does
                    // not show an old caption.
                    MessageBox.Show(ex.Message, LastError);
                    LastError = "";
                    Utilities.CaptureException(ex, "Main::comboBox_BridarixTV_Units_SelectedIndexChanged()");
                }

                textBox_Progress_Folder.Visible = false;
                progressBar_Progress.Visible = false;
            }
            catch (Exception ex)
            {
                Utilities.CaptureException(ex, "EvreBexMain::comboBox_BridarixTV_Units_SelectedIndexChanged()");
            }
            finally
            {
                // Runs even when an exception was caught, so project-change events are never left
                // suppressed.
                InternalChange = false;
            }
            MakeButtonsVisible();
            Cursor.Current = Cursors.Default;

        }//end of "comboBox_BridarixTV_Units_SelectedIndexChanged"

        /// <summary>
        /// Used only for BridarixTV.Net units. The device area is disabled and the left panel is
        /// emptied and given only the status text box, which is cleared so earlier messages are
        /// gone.
        /// </summary>
        private void DisplayBridarixTVDotNetStatusArea()
        {
            DisableDeviceDataArea();
            this.panel_Devices_Left.Controls.Clear();
            this.panel_Devices_Left.Controls.Add(this.textBox_ChyTVDotNetStatus);
            this.textBox_ChyTVDotNetStatus.Clear();
            this.textBox_ChyTVDotNetStatus.Visible = true;
            this.textBox_ChyTVDotNetStatus.BringToFront();

        }

        /// <summary>
        /// 
        /// Project Device Proejcts Selected 
        /// 
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void comboBox_CurrentProject_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Every exception is logged by the catch below; the cursor is reset after it in any
            // case.
            try
            {
                // Events raised while a unit loads are ignored here; the unit handler populates
                // the area itself once it is done.
                if (!InternalChange)
                {
                    Cursor.Current = Cursors.WaitCursor;
                    // A project chosen by the user means the unit is no longer just selected; the
                    // flag is lowered before the helper runs.
                    mDevices.DeviceJustSelected = false;
                    // The helper switches the project and returns true on success; only then are
                    // the panels rebuilt.
                    if (mDevices.comboBox_CurrentProject_SelectedIndexChanged(sender, e, ref comboBox_CurrentDeviceProject))
                    {
                        // The active data window is set to reload, because the one held belongs to
                        // the previous project.
                        mbReLoadAD = true;
                        PopulateDeviceDataArea();
                        // The active data text box is emptied, so it does not show an entry from
                        // the previous project.
                        this.textBox_Device_ActiveData.Text = "";
                        UpdatePlayPauseButtons();
                    }
                }
            }
            catch (Exception ex)
            {
                Utilities.CaptureException(ex, "EvreBexMain::comboBox_CurrentProject_SelectedIndexChanged()");
            }
            Cursor.Current = Cursors.Default;
        }//end of "comboBox_CurrentProject_SelectedIndexChanged"

        /// <summary>
        /// 
        /// Update Device Data Properties Area
        /// 
        /// </summary>
        private void PopulateDeviceDataArea(bool bFromUpdateAll=false)
        {
            try
            {
                // The tab's caption chooses the routine, so captions must match these strings
                // exactly; any other caption fills nothing, yet the disk usage label below is
                // still set. A null SelectedTab throws, the catch logs it and the label is left as
                // it was.
                switch (customTabControl_ProjectTabs.SelectedTab.Text)
                {
                    case "Playlists":
                        PopulateDevice_Playlist();
                        break;
                    case "Pages":
                        PopulateDevice_Pages();
                        break;
                    case "Active Data":
                        PopulateDevice_ActiveData();
                        break;
                    case "Text":
                        PopulateDevice_Text();
                        break;
                    case "Audio":
                        PopulateDevice_Audio();
                        break;
                    case "Logos":
                        PopulateDevice_Logos();
                        break;
                    case "Flipbooks":
                        PopulateDevice_Flipbooks();
                        break;
                    case "Video Clips":
                        PopulateDevice_VideoClips();
                        break;
                }
                // The label text is kept in step with the drive flag each time the area is filled.
                if (mDevices.NECIntExtDrive)
                {
                    this.label_MainForm_DiskUsage.Text = "(E) Disk Usage:";
                }
                else
                {
                    this.label_MainForm_DiskUsage.Text = "    Disk Usage:";
                }

            }
            catch (Exception ex)
            {
                Utilities.CaptureException(ex, "EvreBexMain::PopulateDeviceDataArea()");
            }
        }//end of "PopulateDeviceDataArea"

        /// <summary>
        /// 
        /// Update project Data Properties Area for Playlists
        /// 
        /// </summary>
        private void PopulateDevice_Playlist()
        {
            try
            {

                // The start index box and its label belong to the Active Data tab only, so each
                // other tab hides them.
                this.comboBox_AD_Start.Visible = false;
                this.label_AD_Start.Visible = false;

                // Page list
                this.panel_Devices_Left.Controls.Clear();
                // The left panel holds one control at a time: it is cleared, then given the
                // project pages list, placed and sized from the panel.
                this.panel_Devices_Left.Controls.Add(this.listView_Device_Playlist_Pages);
                this.listView_Device_Playlist_Pages.Visible = true;
                this.listView_Device_Playlist_Pages.Location = this.panel_Devices_Left.Location;
                this.listView_Device_Playlist_Pages.Size = this.panel_Devices_Left.Size;
                mDevices.PopulateProjectPagesList(ref this.listView_Device_Playlist_Pages);
                // The playlist files list is filled but not added to either panel here; the second
                // argument is passed as null.
                mDevices.PopulateProjectPlaylistFilesList(ref this.listView_Device_Playlist_Files, null);

                // Playlist
                this.panel_Devices_Right.Controls.Clear();
                this.panel_Devices_Right.Controls.Add(this.listView_Device_Playlist);
                this.listView_Device_Playlist.Visible = true;
                // Rows from an earlier fill are removed before the playlist is read again.
                this.listView_Device_Playlist.Items.Clear();
                this.listView_Device_Playlist.Location = this.panel_Devices_Right.Location;
                this.listView_Device_Playlist.Size = this.panel_Devices_Right.Size;

                // Populate ProjectPlaylist in Presentation Order Column
                mDevices.PopulateProjectPlaylist(ref this.listView_Device_Playlist);

                // Sorts files green, orange and red based on Length compare for the file - pages tab is files on PC
                mDevices.ComparePCFilesWithDeviceFiles(ref this.listView_PC_Playlists_Page_Files, ref this.listView_Device_Playlist_Pages, ref comboBox_ProjectFolders, ref comboBox_ChyTV_Units, "pages");
            }
            catch (Exception ex)
            {
                Utilities.CaptureException(ex, "EvreBexMain::PopulateDevice_Playlist()");
            }
        }//end of "PopulateDevice_Playlist"

        private void DisableActiveDataRange()
        {
            // Reads the limits passed to DisableADRange from the tool settings; any exception is
            // logged.
            try
            {
                String s1 = "";
                String s2 = "";
                int i1 = 0;
                int i2 = 0;
                // ADPageHigh goes into s1 and ADPageLow into s2; note the swap when they are
                // parsed, so i1 is the low limit and i2 the high one.
                mUtil.GetBridarixTVTools_Setting("ADPageHigh", out s1);
                mUtil.GetBridarixTVTools_Setting("ADPageLow", out s2);

                // TryParse leaves 0 on an empty or non-numeric setting, so a missing value counts
                // as 0.
                Int32.TryParse(s2, out i1);
                Int32.TryParse(s1, out i2);
                // When both limits come out 0 the range becomes 0 to 312; if only one is 0 (for
                // example low "10" and high missing) the values are passed as 10 and 0 with no
                // default.
                if (i1 == 0 && i2==0)
                {
                    i2 = 312;
                }
                mDevices.DisableADRange(ref this.listView_Device_ActiveData, i1, i2);
            }
            catch (Exception ex)
            {
                Utilities.CaptureException(ex, "EvreBexMain::DisableActiveDataRange()");
            }
        }

        /// <summary>
        /// 
        /// Update project Data Properties Area for Active Data
        /// 
        /// </summary>
        private void PopulateDevice_ActiveData()
        {
            // Left panel shows the active data list; right panel shows the text box used to edit
            // the selected entry.
            try
            {
                // Left
                this.panel_Devices_Left.Controls.Clear();
                this.panel_Devices_Left.Controls.Add(this.listView_Device_ActiveData);
                this.listView_Device_ActiveData.Visible = true;
                this.listView_Device_ActiveData.Location = this.panel_Devices_Left.Location;
                this.listView_Device_ActiveData.Size = this.panel_Devices_Left.Size;

                // BridarixTV.Net units show no device active data. Both panels are emptied, and
                // the list added just above is removed again.
                if (comboBox_ChyTV_Units.Text.StartsWith("BridarixTV.Net"))
                {
                    this.panel_Devices_Right.Controls.Clear();
                    this.panel_Devices_Left.Controls.Clear();
                    return;
                }
                // Each fill enables the list again, so it is enabled before DisableADRange acts on
                // its range below.
                this.listView_Device_ActiveData.Enabled = true;
                int i1 = 0;
                // A start that parses to 0 or less ends the fill here, before the right panel is
                // set up. Text that does not parse leaves i1 at 0 and goes on, so an empty box
                // loads from 0.
                if (Int32.TryParse(this.comboBox_AD_Start.Text, out i1))
                {
                    if (i1 <= 0) return;
                }
                // Buttons stay hidden while the list is loaded from the unit and are shown again
                // after the range step.
                MakeButtonsInvisible();
                comboBox_AD_Start.Visible = true;
                label_AD_Start.Visible = true;
                // A window of 100 entries is kept in memory. Say entries 200 to 300 are loaded:
                // asking for 250 gives 350 > 300 and reloads 250 to 350, and asking for 200 reuses
                // the window. Any start other than the loaded one reloads, and mbReLoadAD forces a
                // reload after a unit or project change.
                if (i1 < miADLoadedStart || i1 + 100 > miADLoadedEnd || mbReLoadAD)
                {
                    mDevices.PopulateProjectActiveDataList(
                        ref this.listView_Device_ActiveData, ref this.toolStripContainer_Devices_Buttons, i1);
                    // The window bounds are recorded only after a load completes, and the flag is
                    // cleared so the next call can reuse the window.
                    miADLoadedStart = i1;
                    miADLoadedEnd = i1 + 100;
                    mbReLoadAD = false;
                }
                // Runs after every fill, whether or not the list was loaded again.
                DisableActiveDataRange();
                MakeButtonsVisible();
                // The device active data files list is refreshed each time, passing null as the
                // second argument.
                mDevices.PopulateProjectADFilesList(ref this.listView_Device_AD_Files, null);

                // text area
                this.panel_Devices_Right.Controls.Clear();
                this.panel_Devices_Right.Controls.Add(this.textBox_Device_ActiveData);
                this.textBox_Device_ActiveData.Visible = true;
                this.textBox_Device_ActiveData.Location = this.panel_Devices_Right.Location;
                this.textBox_Device_ActiveData.Size = this.panel_Devices_Right.Size;
            }
            catch (Exception ex)
            {
                Utilities.CaptureException(ex, "EvreBexMain::PopulateDevice_ActiveData()");
            }
        }//end of "PopulateDevice_ActiveData"

        /// <summary>
        /// 
        /// Update project Standard Data Properties Area for Text
        /// 
        /// </summary>
        private void PopulateDevice_Text()
        {
            // Same layout steps as the other tabs, but this tab alone also shows a text box in the
            // right panel.
            this.comboBox_AD_Start.Visible = false;
            this.label_AD_Start.Visible = false;

            // Left
            this.panel_Devices_Left.Controls.Clear();
            this.panel_Devices_Left.Controls.Add(this.listView_Device_Text_Pages);
            this.listView_Device_Text_Pages.Visible = true;
            this.listView_Device_Text_Pages.Location = this.panel_Devices_Left.Location;
            this.listView_Device_Text_Pages.Size = this.panel_Devices_Left.Size;
            // Loads the device's text files into the left list, passing null as the second
            // argument.
            mDevices.PopulateProjectTextFilesList(ref this.listView_Device_Text_Pages, null);

            // The text box is emptied before it is shown, so no content from an earlier selection
            // remains.
            this.textBox_Device_Text.Clear();
            // Right
            this.panel_Devices_Right.Controls.Clear();
            this.panel_Devices_Right.Controls.Add(this.textBox_Device_Text);
            this.textBox_Device_Text.Visible = true;
            this.textBox_Device_Text.Location = this.panel_Devices_Right.Location;
            this.textBox_Device_Text.Size = this.panel_Devices_Right.Size;
            // Compares the PC text files with the device list under the "text" category.
            mDevices.ComparePCFilesWithDeviceFiles(ref this.listView_PC_Text_Files, ref this.listView_Device_Text_Pages, ref comboBox_ProjectFolders, ref comboBox_ChyTV_Units, "text");
        }//end of "PopulateDevice_Text"

        /// <summary>
        /// 
        /// Update project Standard Data Properties Area for Audio
        /// 
        /// </summary>
        private void PopulateDevice_Audio()
        {
            // Audio shows only the device list; the right panel is cleared and left empty.
            this.comboBox_AD_Start.Visible = false;
            this.label_AD_Start.Visible = false;

            // Left
            this.panel_Devices_Left.Controls.Clear();
            this.panel_Devices_Left.Controls.Add(this.listView_Device_Audio_Pages);
            this.listView_Device_Audio_Pages.Visible = true;
            this.listView_Device_Audio_Pages.Location = this.panel_Devices_Left.Location;
            this.listView_Device_Audio_Pages.Size = this.panel_Devices_Left.Size;
            mDevices.PopulateProjectAudioFilesList(ref this.listView_Device_Audio_Pages, null);

            // Right
            this.panel_Devices_Right.Controls.Clear();
            // PC audio clips are compared with the device list under the "audio" category.
            mDevices.ComparePCFilesWithDeviceFiles(ref this.listView_PC_AudioClip_Files, ref this.listView_Device_Audio_Pages, ref comboBox_ProjectFolders, ref comboBox_ChyTV_Units, "audio");
        }//end of "PopulateDevice_Audio"

        /// <summary>
        /// 
        /// Update project Standard Data Properties Area for Logos
        /// 
        /// </summary>
        private void PopulateDevice_Logos()
        {
            // Logos show only the device list; the right panel is left empty.
            this.comboBox_AD_Start.Visible = false;
            this.label_AD_Start.Visible = false;

            // Left
            this.panel_Devices_Left.Controls.Clear();
            this.panel_Devices_Left.Controls.Add(this.listView_Device_Logos_Pages);
            this.listView_Device_Logos_Pages.Visible = true;
            this.listView_Device_Logos_Pages.Location = this.panel_Devices_Left.Location;
            this.listView_Device_Logos_Pages.Size = this.panel_Devices_Left.Size;
            mDevices.PopulateProjectLogosFilesList(ref this.listView_Device_Logos_Pages, null);

            // Right
            this.panel_Devices_Right.Controls.Clear();
            // PC logo files are compared with the device list under the "logos" category.
            mDevices.ComparePCFilesWithDeviceFiles(ref this.listView_PC_Logo_Files, ref this.listView_Device_Logos_Pages, ref comboBox_ProjectFolders, ref comboBox_ChyTV_Units, "logos");

        }//end of "PopulateDevice_Logos"

        /// <summary>
        /// 
        /// Update project Standard Data Properties Area for Flipbooks
        /// 
        /// </summary>
        private void PopulateDevice_Flipbooks()
        {
            // Flipbooks show only the device list; the right panel is left empty.
            this.comboBox_AD_Start.Visible = false;
            this.label_AD_Start.Visible = false;

            // Left
            this.panel_Devices_Left.Controls.Clear();
            this.panel_Devices_Left.Controls.Add(this.listView_Device_Flipbooks_Pages);
            this.listView_Device_Flipbooks_Pages.Visible = true;
            this.listView_Device_Flipbooks_Pages.Location = this.panel_Devices_Left.Location;
            this.listView_Device_Flipbooks_Pages.Size = this.panel_Devices_Left.Size;
            mDevices.PopulateProjectFlipbooksFilesList(ref this.listView_Device_Flipbooks_Pages, null);

            // Right
            this.panel_Devices_Right.Controls.Clear();
            // PC flipbook files are compared with the device list under the "flipbooks" category.
            mDevices.ComparePCFilesWithDeviceFiles(ref this.listView_PC_Flipbook_Files, ref this.listView_Device_Flipbooks_Pages, ref comboBox_ProjectFolders, ref comboBox_ChyTV_Units, "flipbooks");

        }//end of "PopulateDevice_Flipbooks"

        /// <summary>
        /// 
        /// Update project Standard Data Properties Area for VideoClips
        /// 
        /// </summary>
        private void PopulateDevice_VideoClips()
        {
            // Video clips show only the device list; the right panel is left empty.
            this.comboBox_AD_Start.Visible = false;
            this.label_AD_Start.Visible = false;

            // Left
            this.panel_Devices_Left.Controls.Clear();
            this.panel_Devices_Left.Controls.Add(this.listView_Device_VideoClips_Pages);
            this.listView_Device_VideoClips_Pages.Visible = true;
            this.listView_Device_VideoClips_Pages.Location = this.panel_Devices_Left.Location;
            this.listView_Device_VideoClips_Pages.Size = this.panel_Devices_Left.Size;
            mDevices.PopulateProjectVideoClipsFilesList(ref this.listView_Device_VideoClips_Pages, null);

            // Right
            this.panel_Devices_Right.Controls.Clear();
            // PC video clip files are compared with the device list under the "vclips" category.
            mDevices.ComparePCFilesWithDeviceFiles(ref this.listView_PC_VideoClip_Files, ref this.listView_Device_VideoClips_Pages, ref comboBox_ProjectFolders, ref comboBox_ChyTV_Units, "vclips");

        }//end of "PopulateDevice_VideoClips"
        /// <summary>
        /// 
        /// Update project Standard Data Properties Area for Pages
        /// 
        /// </summary>
        private void PopulateDevice_Pages()
        {
            // Pages shows only the device pages list; the right panel is left empty.
            this.comboBox_AD_Start.Visible = false;
            this.label_AD_Start.Visible = false;

            // Left
            this.panel_Devices_Left.Controls.Clear();
            this.panel_Devices_Left.Controls.Add(this.listView_Device_Pages_Pages);
            this.listView_Device_Pages_Pages.Visible = true;
            this.listView_Device_Pages_Pages.Location = this.panel_Devices_Left.Location;
            this.listView_Device_Pages_Pages.Size = this.panel_Devices_Left.Size;
            // Loads the device's page files into the left list, passing null as the second
            // argument.
            mDevices.PopulateProjectPagesFilesList(ref this.listView_Device_Pages_Pages, null);

            // Right
            this.panel_Devices_Right.Controls.Clear();
            // PC page files are compared with the device pages under "pages", the same category
            // used by the Playlists tab.
            mDevices.ComparePCFilesWithDeviceFiles(ref this.listView_PC_Pages_Pages_Files, ref this.listView_Device_Pages_Pages, ref comboBox_ProjectFolders, ref comboBox_ChyTV_Units, "pages");

        }//end of "PopulateDevice_Pages"

        /// <summary>
        /// 
        /// Projects Device Tab Changed - Reload Data
        /// 
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void SelectedIndexChanged_ProjectTabs(object sender, EventArgs e)
        {

            // Clear PC 'Text' fields
            textBox_PC_Text.Clear();
            // The PC text editor and its label are cleared on every tab change, so text opened on
            // the Text tab is not left showing elsewhere.
            label_Text_Tab.Text = "";

            TabPage SelectedTab = customTabControl_ProjectTabs.SelectedTab;
            // Maps the same captions to the same routines as PopulateDeviceDataArea, but without
            // its try/catch or disk usage label update; Playlists and Pages also bring back the
            // last PC page the user selected on that tab.
            switch (SelectedTab.Text)
            {
                case "Playlists":
                    {
                        this.PopulateDevice_Playlist();
                        SetLastPCPageSelectedOnPlaylist();
                    } break;
                case "Pages":
                    {
                        this.PopulateDevice_Pages();
                        SetLastPCPageSelectedOnPages();
                    } break;
                case "Active Data":
                    {
                        this.PopulateDevice_ActiveData();
                    } break;
                case "Text":
                    {
                        this.PopulateDevice_Text();
                    } break;
                case "Audio":
                    {
                        this.PopulateDevice_Audio();
                    } break;
                case "Logos":
                    this.PopulateDevice_Logos();
                    break;
                case "Flipbooks":
                    {
                        this.PopulateDevice_Flipbooks();
                    } break;
                case "Video Clips":
                    {
                        this.PopulateDevice_VideoClips();
                    } break;
            }

        }//end of "SelectedIndexChanged_ProjectTabs"

        /// <summary>
        /// 
        /// Project Device Active Data Attributes Listview Changed Value
        /// 
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void listView_Device_ActiveData_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The helper shows the selected entry's value in the text box next to the list.
            mDevices.listView_Device_ActiveData_SelectedIndexChanged(sender, e, ref listView_Device_ActiveData, ref textBox_Device_ActiveData);
        }//end of "listView_Device_ActiveData_SelectedIndexChanged"

        /// <summary>
        /// 
        /// Project Device Active Data Attributes Leave
        /// 
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>

        void Leave_TextBox_Device_ActiveData(object sender, System.EventArgs e)
        {
            // The helper takes the edited text from the box back into the selected entry of the
            // active data list.
            mDevices.Leave_TextBox_Device_ActiveData(sender, e, ref listView_Device_ActiveData, ref textBox_Device_ActiveData);
        }//end of "Leave_TextBox_Device_ActiveData"

        /// <summary>
        /// 
        /// Device Restart Active Data
        /// 
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void button_Devices_Restart_Click(object sender, EventArgs e)
        {
            // if the Device has the command for cancelling EAS, add the check in here.
            if (ValidateEASNotRunning())
            {
                // Runs only after ValidateEASNotRunning agrees; Gold marks the active state, so
                // restart highlights Play like the Play button does.
                mDevices.button_Devices_Restart_Click(sender, e);
                this.button_Devices_FullVideo.BackColor = Color.Gainsboro;
                this.button_Device_Pause.BackColor = Color.Gainsboro;
                this.button_Device_Play.BackColor = Color.Gold;
                this.button_Device_Stop.BackColor = Color.Gainsboro;
            }

        }//end of "button_Devices_Restart_Click"

        /// <summary>
        /// 
        /// Device Active Data Start
        /// 
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void button_Device_Play_Click(object sender, EventArgs e)
        {
            // if the Device has the command for cancelling EAS, add the check in here.
            if (ValidateEASNotRunning())
            {
                // Gold marks the active state: Play alone is highlighted.
                mDevices.button_Device_Play_Click(sender, e);
                this.button_Devices_FullVideo.BackColor = Color.Gainsboro;
                this.button_Device_Pause.BackColor = Color.Gainsboro;
                this.button_Device_Play.BackColor = Color.Gold;
                this.button_Device_Stop.BackColor = Color.Gainsboro;
            }
        }//end of "button_Device_Play_Click"

        /// <summary>
        /// 
        /// Device Active Data Pause
        /// 
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void button_Device_Pause_Click(object sender, EventArgs e)
        {
            // if the Device has the command for cancelling EAS, add the check in here.
            if (ValidateEASNotRunning())
            {
                // Pause alone is highlighted after a pause.
                mDevices.button_Device_Pause_Click(sender, e);
                this.button_Devices_FullVideo.BackColor = Color.Gainsboro;
                this.button_Device_Pause.BackColor = Color.Gold;
                this.button_Device_Play.BackColor = Color.Gainsboro;
                this.button_Device_Stop.BackColor = Color.Gainsboro;
            }
        }//end of "button_Device_Pause_Click"

        /// <summary>
        /// 
        /// Device Active Data Stop
        /// 
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void button_Device_Stop_Click(object sender, EventArgs e)
        {
            // if the Device has the command for cancelling EAS, add the check in here.
            if (ValidateEASNotRunning())
            {
                // Stop highlights both Stop and Pause.
                mDevices.button_Device_Stop_Click(sender, e);
                this.button_Devices_FullVideo.BackColor = Color.Gainsboro;
                this.button_Device_Pause.BackColor = Color.Gold;
                this.button_Device_Play.BackColor = Color.Gainsboro;
                this.button_Device_Stop.BackColor = Color.Gold;
            }
        }//end of "button_Device_Stop_Click"

        /// <summary>
        /// 
        /// Device Video Full
        /// 
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void button_Devices_FullVideo_Click(object sender, EventArgs e)
        {
            // if the Device has the command for cancelling EAS, add the check in here.
            if (ValidateEASNotRunning())
            {
                // Full video highlights both FullVideo and Pause.
                mDevices.button_Devices_FullVideo_Click(sender, e);
                this.button_Devices_FullVideo.BackColor = Color.Gold;
                this.button_Device_Pause.BackColor = Color.Gold;
                this.button_Device_Play.BackColor = Color.Gainsboro;
                this.button_Device_Stop.BackColor = Color.Gainsboro;
            }
        }//end of "button_Devices_FullVideo_Click"

        /// <summary>
        /// Returns true when the command may go ahead. Only the listed models are asked about EAS;
        /// HD250BB counts only from minor version 51, so 50 skips the check. Any other model
        /// returns true without asking the unit.
        /// </summary>
        private bool ValidateEASNotRunning()
        {
            if ((mDevices.MajorVer == Utilities.HD250BB && mDevices.MinorVer >= 51)
                || (mDevices.MajorVer == Utilities.HD250ALERT)
                || (mDevices.MajorVer == Utilities.HD300)
                || (mDevices.MajorVer == Utilities.HD300ALERT)
                || (mDevices.MajorVer == Utilities.HD308)
                || (mDevices.MajorVer == Utilities.HD257BB)
                || (mDevices.MajorVer == Utilities.HD258BB))
            {
                // When EAS is active the user must choose: Yes cancels EAS on the unit and allows
                // the command, No blocks it.
                if (mDevices.GetEASActive())
                {
                    if (MessageBox.Show("Warning EAS Active on Device - This Action Will Disrupt the EAS Messaging." +
                            Environment.NewLine + Environment.NewLine + "Continue Anyway?", "EAS Active Alert", MessageBoxButtons.YesNo) == DialogResult.Yes)
                    {
                        mDevices.CancelEASActive();
                        return true;
                    }
                    else
                    {
                        return false;
                    }
                }
            }
            // Reached when the model is not listed or EAS is not active.
            return true;
        }

        #region ActiveData Context Menus
        /// <summary>
        /// 
        /// Text Attributes - Backslash - ActiveData
        /// 
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void toolStripMenuItem_Device_ActiveData_Text_InsertBackslash_Click(object sender, EventArgs e)
        {
            // Each insert handler focuses the device active data text box before the shared menu
            // handler works on it by ref.
            textBox_Device_ActiveData.Focus();
            // The shared handler writes the backslash into the device active data box; no file
            // list is involved.
            this.mTextActiveDataMenu.toolStripMenuItem_ActiveData_Text_InsertBackslash_Click(sender, e, ref this.textBox_Device_ActiveData);
        }//end of "toolStripMenuItem_Device_ActiveData_Text_InsertBackslash_Click"

        /// <summary>
        /// 
        /// Text Attributes - Newline - ActiveData
        /// 
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void toolStripMenuItem_Device_ActiveData_Text_InsertNewline_Click(object sender, EventArgs e)
        {
            textBox_Device_ActiveData.Focus();
            // Writes a newline into the device active data box through the shared handler.
            this.mTextActiveDataMenu.toolStripMenuItem_ActiveData_Text_InsertNewline_Click(sender, e, ref this.textBox_Device_ActiveData);
        }//end of "toolStripMenuItem_Device_ActiveData_Text_InsertNewline_Click"

        /// <summary>
        /// 
        /// Text Attributes - Tab - ActiveData
        /// 
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void toolStripMenuItem_Device_ActiveData_Text_InsertTab_Click(object sender, EventArgs e)
        {
            textBox_Device_ActiveData.Focus();
            // Writes a tab into the device active data box through the shared handler.
            this.mTextActiveDataMenu.toolStripMenuItem_ActiveData_Text_InsertTab_Click(sender, e, ref this.textBox_Device_ActiveData);
        }//end of "toolStripMenuItem_Device_ActiveData_Text_InsertTab_Click"


        /// <summary>
        /// 
        /// Text Attributes - DefaultColor - ActiveData
        /// 
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void toolStripMenuItem_Device_ActiveData_Text_InsertDefaultColor_Click(object sender, EventArgs e)
        {
            textBox_Device_ActiveData.Focus();
            // The default colour is written through the shared handler; nothing else is refreshed.
            this.mTextActiveDataMenu.toolStripMenuItem_ActiveData_Text_InsertDefaultColor_Click(sender, e, ref this.textBox_Device_ActiveData);
        }//end of "toolStripMenuItem_Device_ActiveData_Text_InsertDefaultColor_Click"

        /// <summary>
        /// 
        /// Text Attributes - NumericFormatting - ActiveData
        /// 
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void toolStripMenuItem_Device_ActiveData_Text_InsertNumericFormatting_Click(object sender, EventArgs e)
        {
            textBox_Device_ActiveData.Focus();
            // Numeric formatting is written through the shared handler only.
            this.mTextActiveDataMenu.toolStripMenuItem_ActiveData_Text_InsertNumericFormatting_Click(sender, e, ref this.textBox_Device_ActiveData);
        }//end of "toolStripMenuItem_Device_ActiveData_Text_InsertNumericFormatting_Click"


        /// <summary>
        /// 
        /// Text Attributes - NewColor - ActiveData
        /// 
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void toolStripMenuItem_Device_ActiveData_Text_InsertNewColor_Click(object sender, EventArgs e)
        {
            textBox_Device_ActiveData.Focus();
            // A new colour is written through the shared handler only.
            this.mTextActiveDataMenu.toolStripMenuItem_ActiveData_Text_InsertNewColor_Click(sender, e, ref this.textBox_Device_ActiveData);
        }//end of "toolStripMenuItem_Device_ActiveData_Text_InsertNewColor_Click"


        /// <summary>
        /// 
        /// Text Attributes - SingleShotClock - ActiveData
        /// 
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void toolStripMenuItem_Device_ActiveData_Text_InsertSingleShotClock_Click(object sender, EventArgs e)
        {
            textBox_Device_ActiveData.Focus();
            // The single-shot clock is written through the shared handler only.
            this.mTextActiveDataMenu.toolStripMenuItem_ActiveData_Text_InsertSingleShotClock_Click(sender, e, ref this.textBox_Device_ActiveData);
        }//end of "toolStripMenuItem_Device_ActiveData_Text_InsertSingleShotClock_Click"

        /// <summary>
        /// 
        /// Text Attributes - MAC Address - ActiveData
        /// 
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void toolStripMenuItem_Device_ActiveData_Text_InsertMACAddress_Click(object sender, System.EventArgs e)
        {
            textBox_Device_ActiveData.Focus();
            // The MAC address item is written through the shared handler only.
            this.mTextActiveDataMenu.toolStripMenuItem_ActiveData_Text_InsertMACAddress_Click(sender, e, ref this.textBox_Device_ActiveData);
        }

        /// <summary>
        /// 
        /// Device Insert Logo List
        /// 
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void toolStripMenuItem_Device_ActiveData_Text_InsertLogo_Click(object sender, EventArgs e)
        {
            textBox_Device_ActiveData.Focus();
            // Offers the logos from the device's own list, not the PC's, and also passes the PC
            // active data list.
            this.mTextActiveDataMenu.toolStripMenuItem_ActiveData_Text_InsertLogo_Click(sender, e, ref this.textBox_Device_ActiveData, mDevices.LogoFileList, ref listView_PC_ActiveData);
            // Inserts that name a device file then call InsertInto_Device_AD_List; plain text
            // inserts such as tab or colour do not.
            this.InsertInto_Device_AD_List();
        }//end of "toolStripMenuItem_Device_ActiveData_Text_InsertLogo_Click"

        /// <summary>
        /// 
        /// Device Insert Flipbook 
        /// 
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void toolStripMenuItem_Device_ActiveData_Text_InsertFlipbook_Click(object sender, EventArgs e)
        {
            textBox_Device_ActiveData.Focus();
            // Offers the device's flipbook list and passes the PC active data list.
            this.mTextActiveDataMenu.toolStripMenuItem_ActiveData_Text_InsertFlipbook_Click(sender, e, ref this.textBox_Device_ActiveData, mDevices.FlipbookFileList, ref listView_PC_ActiveData);
            // Same step as for logos once the flipbook name is inserted.
            this.InsertInto_Device_AD_List();
        }//end of "toolStripMenuItem_Device_ActiveData_Text_InsertFlipbook_Click"

        /// <summary>
        /// 
        /// Device Insert Text Files
        /// 
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void toolStripMenuItem_Device_ActiveData_Text_InsertTextFile_Click(object sender, EventArgs e)
        {
            textBox_Device_ActiveData.Focus();
            // Offers the device's text file list; unlike the logo, flipbook and video clip
            // inserts, no PC active data list is passed.
            this.mTextActiveDataMenu.toolStripMenuItem_ActiveData_Text_InsertTextFile_Click(sender, e, ref this.textBox_Device_ActiveData, mDevices.TextFileList);
            // Same step as for the other file inserts.
            this.InsertInto_Device_AD_List();
        }

        void toolStripMenuItem_Device_ActiveData_Text_InsertRandomNumber_Click(object sender, EventArgs e)
        {
            textBox_Device_ActiveData.Focus();
            // The random number is written through the shared handler only.
            this.mTextActiveDataMenu.toolStripMenuItem_ActiveData_Text_InsertRandomNumber_Click(sender, e, ref this.textBox_Device_ActiveData);
        }//end of "toolStripMenuItem_Device_ActiveData_Text_InsertRandomNumber_Click"

        /// <summary>
        /// 
        /// Text Attributes - toolStripMenuItem_Device_ActiveData_Text_InsertCurrentTimeOfDay
        /// 
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void toolStripMenuItem_Device_ActiveData_Text_InsertCurrentTimeOfDay_Click(object sender, EventArgs e)
        {
            textBox_Device_ActiveData.Focus();
            // The current time of day is written through the shared handler only.
            this.mTextActiveDataMenu.toolStripMenuItem_ActiveData_Text_InsertCurrentTimeOfDay_Click(sender, e, ref this.textBox_Device_ActiveData);
        }//end of "toolStripMenuItem_Device_ActiveData_Text_InsertCurrentTimeOfDay_Click"

        void toolStripMenuItem_Device_ActiveData_Text_InsertVideoClip_Click(object sender, EventArgs e)
        {
            textBox_Device_ActiveData.Focus();
            // Offers the device's video clip list and passes the PC active data list.
            this.mTextActiveDataMenu.toolStripMenuItem_ActiveData_Text_InsertVideoClip_Click(sender, e, ref this.textBox_Device_ActiveData, mDevices.VClipFileList, ref listView_PC_ActiveData);
            // Same step as for the other file inserts.
            this.InsertInto_Device_AD_List();
        }//end of "toolStripMenuItem_Device_ActiveData_Text_InsertVideoClip_Click"
        #endregion Active Data Menu

        void Device_ActiveDataLoad_ProgressChanged(Object sender, ProgressChangedEventArgs e)
        {

        }
        void Device_ActiveDataLoad_DoWork(Object sender, DoWorkEventArgs e)
        {

        }
        void Device_ActiveDataLoad_RunWorkerCompleted(Object sender, RunWorkerCompletedEventArgs e)
        {
            // The list is emptied first, so a repeated completion rebuilds it and does not add
            // rows twice.
            this.listView_Device_ActiveData.Items.Clear();
            foreach (ClassADEntry adentry in mDevices.ADEntryList)
            {
                // Each entry becomes one row: Entry as the text with image index 0, and ADField as
                // the second column.
                ListViewItem lvi = new ListViewItem(adentry.Entry, 0);
                lvi.SubItems.Add(adentry.ADField);
                this.listView_Device_ActiveData.Items.Add(lvi);
            }
        }//end of "Device_ActiveDataLoad_RunWorkerCompleted"
        #endregion  UI EventActions

        void toolStripMenuItem_Device_Files_Update_When_Different_Click(object sender, System.EventArgs e)
        {

        }
    }
}//end of namespace
