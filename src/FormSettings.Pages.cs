/*
 * Holds FormSettings' shared state and fills its pages, either from the program's Settings or from
 * the selected unit at msBridarixTVIP. Populate_General_Page and Populate_AVO_Page each load once:
 * their flags are set only after a load, so later calls return early. The A/V/O loader hides every
 * model's tab set, then picks one by m_iType and m_iMajorVer and reads that model's values. The
 * Authoring and Application loaders keep mbChangedByLoading raised while they fill controls, then
 * restore its earlier value. The SD slider and radio handlers keep the SD settings object and the
 * controls in step, and the save methods send those values to the unit.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace JalmeMex
{
    /// <summary>
    /// The state FormSettings keeps and the page loaders its constructor, device list and tab
    /// change call: each page is filled from the program's settings or from the selected unit.
    /// </summary>
    public partial class FormSettings : Form
    {
        /// <summary>
        /// Passed by ref to the HD152 settings reader and the SD155 control; after each A/V/O load
        /// its LclEthernetIO is disconnected and cleared.
        /// </summary>
        internal Utilities mUtil = null;
        internal Devices m_Devices = null;
        private MainForm m_Main = null;
        internal EvreBexSettings mEvreBexSettings = null;
        private ComboBox m_comboBox_CurrentDeviceProject = null;
        private BackgroundWorker _backgroundWorker = null;
        private bool mUnicode = false;
        private bool mbInternalChange = false;
        private bool mbMultiSDICardFound = false;
        private bool mbSWUpdate_SelectedFolderChangedByFunction = false;
        /// <summary>
        /// Becomes true only after the version/type check passes and the ID, name and clock have
        /// been read, so a failed or skipped load is tried again on the next call.
        /// </summary>
        private bool mbGeneral_Page_Loaded = false;
        /// <summary>
        /// Set at the end of a load that threw nothing, even when no model branch matched.
        /// </summary>
        private bool mbAVO_Page_Loaded = false;
        /// <summary>
        /// Raised while pages are filled from stored values; the Authoring and Application loaders
        /// save and restore the earlier value instead of clearing it, so an outer load keeps it
        /// true.
        /// </summary>
        internal bool mbChangedByLoading = false;
        internal bool m_bStopClock = false;
        internal bool m_bSettings_Saved = false;
        internal bool m_bBridarixTVRestartNeeded = false;
        /// <summary>
        /// Raised for the length of Populate_AVO_Page and lowered in its finally block.
        /// </summary>
        internal bool m_bAudioSettingsJustLoaded = false;
        private bool m_bAudioSettingsLoaded = false;
        private bool m_bVideoSettingsJustLoaded = false;
        private bool m_bBeginEASProjectTransfer = false;
        private int m_iLineIn = 0;
        private int m_iMPEG = 0;
        private int m_iLineOut = 0;

        #region Status
        /// <summary>
        /// The wrappers below pick the colour and text pairs; all status changes pass through here.
        /// </summary>
        private void SetConnectStatus(Color backColor, Color foreColor, string sText)
        {
            label_FormSettings_Connect_Status.BackColor = backColor;
            label_FormSettings_Connect_Status.ForeColor = foreColor;
            label_FormSettings_Connect_Status.Text = sText;
        }

        /// <summary>
        /// Refresh repaints the label at once instead of waiting for the message loop, so the text
        /// shows even while the caller keeps the UI thread busy.
        /// </summary>
        internal void UpdateStatus_PleaseWait(bool bConnecting)
        {
            SetConnectStatus(Color.Yellow, Color.Black, bConnecting ? "Connecting, Please Wait..." : "Please Wait...");
            label_FormSettings_Connect_Status.Refresh();
        }

        internal void UpdateStatus_Restore()
        {
            // Unlike UpdateStatus_Connected, this uses the default control colours, and the text
            // depends only on whether an IP is set: an empty msBridarixTVIP gives "Select ChyTV
            // Device".
            SetConnectStatus(SystemColors.Control, SystemColors.ControlText, (msBridarixTVIP.Length > 0) ? "Connected" : "Select ChyTV Device");
            label_FormSettings_Connect_Status.Refresh();
        }

        private void UpdateStatus_SelectDevice() { SetConnectStatus(SystemColors.Control, SystemColors.ControlText, "Select ChyTV Device"); }

        private void UpdateStatus_Connected() { SetConnectStatus(Color.Green, Color.White, "Connected"); }

        private void UpdateStatus_Connection_Error() { SetConnectStatus(Color.Red, Color.White, "Connection Error"); }

        private void UpdateStatus_VersionType_Error() { SetConnectStatus(Color.Red, Color.White, "Version/Type Error"); }
        #endregion

        #region Pages
        /// <summary>
        /// The unit pages (General, A/V/O, SW Update, EAS) work only with a unit selected.
        /// </summary>
        private void DisablePanels()
        {
            // Also shows the prompt to select a unit; EnablePanels leaves that label alone, and
            // Populate_AVO_Page is what hides it again.
            tabPage_FormSettings_General.Enabled = false;
            panel_FormSettings_AVO.Enabled = false;
            tabPagetabPage_FormSettings_SoftwareUpdate.Enabled = false;
            label_PleaseSelectQuaveZa.Visible = true;
        }

        private void EnablePanels()
        {
            tabPage_FormSettings_General.Enabled = true;
            panel_FormSettings_AVO.Enabled = true;
            tabPagetabPage_FormSettings_SoftwareUpdate.Enabled = true;
        }

        /// <summary>
        /// The Update All range of AD pages: 0 to 999.
        /// </summary>
        private void InitUpdateAll_AD_Range_List()
        {
            // Setting a NumericUpDown Value outside Minimum..Maximum throws
            // ArgumentOutOfRangeException, so these bounds have to be in place before
            // Populate_Application_Page writes the stored AD pages. Otherwise a stored value such
            // as 1200 would end in that method's catch.
            numericUpDown_FormSettings_Application_AD_From.Minimum = 0;
            numericUpDown_FormSettings_Application_AD_From.Maximum = 999;
            numericUpDown_FormSettings_Application_AD_To.Minimum = 0;
            numericUpDown_FormSettings_Application_AD_To.Maximum = 999;
        }

        /// <summary>
        /// Shows the program's own settings on the Authoring and Application pages.
        /// </summary>
        private void GetEvreBexSettings()
        {
            // Writes the port that Populate_General_Page also writes, then fills both program
            // pages. Each of those pages saves and restores mbChangedByLoading on its own.
            maskedTextBox_FormSettings_General_Ethernet_Port.Text = Settings.Port.ToString();
            Populate_Authoring_Page();
            Populate_Application_Page();
        }

        private void Populate_General_Page()
        {
            // Returns early when the page is already loaded, when no IP is set, or when no device
            // is selected in the list. The A/V/O loader checks only the first two.
            if (mbGeneral_Page_Loaded || msBridarixTVIP.Length == 0 || listBox_FormSettings_Devices.SelectedItems.Count == 0)
                return;
            try
            {
                maskedTextBox_FormSettings_General_Ethernet_Port.Text = Settings.Port.ToString();
                // Only the first selected device is used. The ID, name and clock are read only
                // when GetVersionAndType returns true; on false the loaded flag stays unset.
                if (GetVersionAndType(msBridarixTVIP, (MyListBoxItem)listBox_FormSettings_Devices.SelectedItems[0]))
                {
                    GetUnitID(msBridarixTVIP);
                    GetUnitName(msBridarixTVIP);
                    GetQuaveZaClock(msBridarixTVIP);
                    mbGeneral_Page_Loaded = true;
                }
            }
            catch (Exception ex)
            {
                // Exceptions are logged and swallowed, so a failure leaves the page partly filled
                // and not marked as loaded.
                Utilities.CaptureException(ex, "FormSettings::Populate_General_Page()");
            }
        }

        /// <summary>
        /// Shows the tab set of the selected unit's model and reads that model's settings into it.
        /// </summary>
        private void Populate_AVO_Page()
        {
            // A repeated call returns at once until mbAVO_Page_Loaded is cleared.
            if (mbAVO_Page_Loaded || msBridarixTVIP.Length == 0)
                return;
            try
            {
                // These three flags stay up for the whole load; the finally block lowers them
                // whether the load succeeds or throws.
                m_bAudioSettingsJustLoaded = true;
                m_bVideoSettingsJustLoaded = true;
                mbChangedByLoading = true;
                // Hides every model's tab set so that only the one chosen below is visible
                // afterwards.
                tabControl_AVO_SD.Visible = tabControl_AVO_HD151.Visible = tabControl_AVO_HD152.Visible = tabControl_AVO_HD153.Visible = false;
                tabControl_AVO_HD250.Visible = tabControl_AVO_HD251.Visible = tabControl_AVO_PI.Visible = tabControl_AVO_782.Visible = false;
                aVO_SD155.Visible = false;
                label_PleaseSelectQuaveZa.Visible = false;

                // The branch order decides the case. Types 0 to 99 go to SD before any major
                // version is tested. Types 100, 150 and 200 reach the HD151 branch only when no
                // earlier major version matched, so type 150 with m_iMajorVer equal to HD250 gets
                // the HD250 tabs.
                if (m_iType >= 0 && m_iType < 100)
                {
                    ShowAVOTabs(tabControl_AVO_SD);
                    Populate_AVO_SD();
                }
                else if (m_iMajorVer == Utilities.HD152)
                {
                    ShowAVOTabs(tabControl_AVO_HD152);
                    // HD152 reads video through its settings object, then audio and other
                    // settings. It then calls the tab control's selected-index handler directly,
                    // as if the tab had changed.
                    mBridarixTV_HD_152_Settings.GetVideoSettingsFromChyTV(msBridarixTVIP, ref mUtil);
                    GetAudioSettingsFromChyTV_HD152();
                    GetOtherSettingsFromChyTV_HD152();
                    SelectedIndexChanged_tabControl_AVO_152(this, EventArgs.Empty);
                }
                else if (m_iMajorVer == Utilities.HD153)
                {
                    ShowAVOTabs(tabControl_AVO_HD153);
                    GetAudioSettingsFromChyTV_HD153();
                    GetVideoSettingsFromChyTV_HD153();
                    GetOtherSettingsFromChyTV_HD153();
                }
                else if (m_iMajorVer == Utilities.HD251)
                {
                    ShowAVOTabs(tabControl_AVO_HD251);
                    GetAudioSettingsFromChyTV_HD251();
                    GetVideoSettingsFromChyTV_HD251();
                    GetOtherSettingsFromBridarixTV_HD251();
                }
                else if (m_iMajorVer == Utilities.HDmini || m_iMajorVer == Utilities.HDnec || m_iMajorVer == Utilities.HDmini_3B)
                {
                    // Type 782 gets its own tab set; the other HDmini, HDnec and HDmini_3B units
                    // use the PI set. Both read the same video and other settings.
                    if (m_iType == 782)
                        ShowAVOTabs(tabControl_AVO_782);
                    else
                        ShowAVOTabs(tabControl_AVO_PI);
                    GetVideoSettingsFromBridarixTV_HDmini();
                    GetOtherSettingsFromBridarixTV_HDmini();
                }
                else if (m_iMajorVer == Utilities.SD155 || m_iMajorVer == Utilities.SD155ALERT)
                {
                    // The SD155 control is added to the panel only the first time, so reloading
                    // does not add it again.
                    if (!panel_FormSettings_AVO.Controls.Contains(aVO_SD155))
                        panel_FormSettings_AVO.Controls.Add(aVO_SD155);
                    ShowAVOTabs(aVO_SD155);
                    // The form's mUtil and msBridarixTVIP are passed by reference, so the control
                    // can reassign them.
                    aVO_SD155.LoadControlConnections(this, ref mUtil, ref msBridarixTVIP);
                }
                else if (m_iMajorVer == Utilities.HD250 || m_iMajorVer == Utilities.HD250BB || m_iMajorVer == Utilities.HD250ALERT ||
                         m_iMajorVer == Utilities.HD200 || m_iMajorVer == Utilities.HD300 || m_iMajorVer == Utilities.HD308 ||
                         m_iMajorVer == Utilities.HD300ALERT || m_iMajorVer == Utilities.HD257BB || m_iMajorVer == Utilities.HD258BB)
                {
                    // Nine major versions share the HD250 tab set and its audio and other-settings
                    // readers. After reading, the selection handler is called as if the tab had
                    // changed.
                    ShowAVOTabs(tabControl_AVO_HD250);
                    GetAudioSettingsFromBridarixTV_HD250();
                    GetOtherSettingsFromBridarixTV_HD250();
                    SelectedIndexChanged_HD250(this, EventArgs.Empty);
                }
                else if (m_iMajorVer == Utilities.HD151 || m_iType == 100 || m_iType == 150 || m_iType == 200)
                {
                    // HD151, and the other HD-100/150 units, shown as such on the General page
                    ShowAVOTabs(tabControl_AVO_HD151);
                    GetAudioSettingsFromChyTV_HD151();
                    GetOtherSettingsFromBridarixTV_HD151();
                }
                // Reached also when no branch matched; then no tab set is visible, yet the page
                // counts as loaded and the prompt label stays hidden.
                mbAVO_Page_Loaded = true;
            }
            catch (Exception ex)
            {
                Utilities.CaptureException(ex, "FormSettings::Populate_AVO_Page()");
            }
            finally
            {
                // Lowers the loading flags. Disconnects and nulls any Ethernet connection mUtil
                // holds, whether or not the load succeeded.
                mbChangedByLoading = false;
                m_bAudioSettingsJustLoaded = false;
                m_bVideoSettingsJustLoaded = false;
                if (mUtil.LclEthernetIO != null)
                {
                    mUtil.LclEthernetIO.DisConnect();
                    mUtil.LclEthernetIO = null;
                }
            }
        }

        /// <summary>
        /// The model's tab set fills the A/V/O panel.
        /// </summary>
        private void ShowAVOTabs(Control control)
        {
            // Fill docking makes the control cover the panel. BringToFront puts it on top of the
            // z-order among the panel's docked children.
            control.Dock = DockStyle.Fill;
            control.Visible = true;
            control.BringToFront();
        }

        private void Populate_Authoring_Page()
        {
            // The previous value is kept so that a load nested in another load does not lower the
            // outer one's flag.
            bool bChangedByLoading = mbChangedByLoading;
            mbChangedByLoading = true;
            try
            {
                textBox_FormSettings_Authoring_Page_Editor.Text = Settings.PageProgram;
                textBox_FormSettings_Authoring_Logo_Editor.Text = Settings.LogoProgram;
                textBox_FormSettings_Authoring_Flipbook_Editor.Text = Settings.FlipbookProgram;
                // Each radio button is checked only if its constant matches; a FontEdge matching
                // none of the three leaves all of them unchecked.
                radioButton_FormSettings_Authoring_None.Checked = (Settings.FontEdge == Settings.None);
                radioButton_FormSettings_Authoring_Offset.Checked = (Settings.FontEdge == Settings.Offset);
                radioButton_FormSettings_Authoring_Drop_Shadow.Checked = (Settings.FontEdge == Settings.DropShadow);
                radioButton_FormSettings_Authoring_NTSC.Checked = (Settings.Conversion == Settings.NTSC);
                radioButton_FormSettings_Authoring_PAL.Checked = (Settings.Conversion == Settings.PAL);
                radioButton_FormSettings_Authoring_720p.Checked = (Settings.Conversion == Settings.HD_720p);
                radioButton_FormSettings_Authoring_720p_Portrait.Checked = (Settings.Conversion == Settings.HD_720p_Portrait);
                radioButton_FormSettings_Authoring_1080p.Checked = (Settings.Conversion == Settings.HD_1080p);
                radioButton_FormSettings_Authoring_1080p_Portrait.Checked = (Settings.Conversion == Settings.HD_1080p_Portrait);
                // IndexOf gives -1 when the stored scaling equals no list item, and SelectedIndex
                // -1 leaves nothing selected.
                listBox_FormSettings_Authoring_Font_Scaling.SelectedIndex = listBox_FormSettings_Authoring_Font_Scaling.Items.IndexOf(Settings.FontScaling);
                label_FormSettings_Authoring_QuaveZaTools_Settings_File.Text = Settings.FilePath;
            }
            catch (Exception ex)
            {
                Utilities.CaptureException(ex, "FormSettings::Populate_Authoring_Page()");
            }
            mbChangedByLoading = bChangedByLoading;
        }

        private void Populate_Application_Page()
        {
            bool bChangedByLoading = mbChangedByLoading;
            mbChangedByLoading = true;
            try
            {
                // Setting Value raises ValueChanged, whose handlers below write the value back
                // into Settings and call ItemChanged while mbChangedByLoading is true. A text that
                // Convert.ToDecimal cannot read throws, and the rest of this page is then skipped.
                numericUpDown_FormSettings_Application_AD_From.Value = Convert.ToDecimal(Settings.ADPageLow);
                numericUpDown_FormSettings_Application_AD_To.Value = Convert.ToDecimal(Settings.ADPageHigh);
                checkBox_Use_FTP.Checked = Settings.FTPFileTransfer;
                checkBox_AutoRestartPlaylist.Checked = Settings.AutoRestartPlaylistAfterUpdateAll;
                // The stored timeout is clamped to the control's bounds because an out-of-range
                // Value would throw. A stored value above Maximum shows as Maximum.
                numericUpDown_EthernetTimeoutSeconds.Value = Math.Max(numericUpDown_EthernetTimeoutSeconds.Minimum, Math.Min(numericUpDown_EthernetTimeoutSeconds.Maximum, Settings.EthernetTimeoutSeconds));
                textBox_FileFilter.Text = Settings.FileFilter;
                checkBox_ExcludeFilteredNames.Checked = Settings.FileFilterExclude;
                DateTime dtDisplayTime;
                // An unparsable stored time leaves the picker's current value in place.
                if (DateTime.TryParse(Settings.DefaultDisplayTime, out dtDisplayTime))
                    dateTimePicker_DefaultDisplayTime.Value = dtDisplayTime;
                // The byte count is mapped to a list label. For example, 1,500,000,000 gives "1.4
                // GB", 1,200,000,000 gives "1.0 GB", 500,000,000 gives "500 MB", and anything
                // under 1,000,000 keeps "100 MB". A label that is not in the list leaves it
                // unselected, but the text label still shows it.
                string sSize = "100 MB";
                if (Settings.FileTransferSize >= 1000000000)
                    sSize = (Settings.FileTransferSize >= 1400000000) ? "1.4 GB" : "1.0 GB";
                else if (Settings.FileTransferSize >= 1000000)
                    sSize = (Settings.FileTransferSize / 1000000).ToString() + " MB";
                listBox_FileTransferSize.SelectedIndex = listBox_FileTransferSize.Items.IndexOf(sSize);
                label_FielTransferBufferSize.Text = sSize;
                label_FormSettings_Application_QuaveZaTools_Settings_File.Text = Settings.FilePath;
            }
            catch (Exception ex)
            {
                Utilities.CaptureException(ex, "FormSettings::Populate_Application_Page()");
            }
            mbChangedByLoading = bChangedByLoading;
        }

        private void FormClosing_FormSettings(object sender, FormClosingEventArgs e)
        {
            try
            {
                // Stops the clock flag and the timer first. The size is saved only in the Normal
                // state, so a maximized or minimized window does not store its size as the dialog
                // size.
                m_bStopClock = true;
                if (timer_FormSettings != null)
                    timer_FormSettings.Enabled = false;
                if (this.WindowState == FormWindowState.Normal)
                {
                    Settings.Form_Settings_Dialog_Height = this.Size.Height;
                    Settings.Form_Settings_Dialog_Width = this.Size.Width;
                }
            }
            catch (Exception ex)
            {
                Utilities.CaptureException(ex, "FormSettings::FormClosing_FormSettings()");
            }
        }
        #endregion

        #region Authoring and Application
        private void button_FormSettings_Authoring_Default_Click(object sender, EventArgs e)
        {
            // The text must match a list item exactly; if it matches none, IndexOf gives -1 and
            // the selection is cleared.
            listBox_FormSettings_Authoring_Font_Scaling.SelectedIndex = listBox_FormSettings_Authoring_Font_Scaling.Items.IndexOf("1.30");
        }

        private void button_FormSettings_Authoring_Compatible_Click(object sender, EventArgs e)
        {
            listBox_FormSettings_Authoring_Font_Scaling.SelectedIndex = listBox_FormSettings_Authoring_Font_Scaling.Items.IndexOf("1.00");
        }

        private void ValueChanged_numericUpDown_FormSettings_Application_AD_From(object sender, EventArgs e)
        {
            // Stored as text, which Populate_Application_Page turns back into a decimal with
            // Convert.ToDecimal.
            Settings.ADPageLow = numericUpDown_FormSettings_Application_AD_From.Value.ToString();
            ItemChanged();
        }

        private void numericUpDown_FormSettings_Application_AD_To_ValueChanged(object sender, EventArgs e)
        {
            Settings.ADPageHigh = numericUpDown_FormSettings_Application_AD_To.Value.ToString();
            ItemChanged();
        }
        #endregion

        #region SD
        /// <summary>
        /// Reads the SD unit's video settings, input and standard and shows them on the SD tabs.
        /// </summary>
        private void Populate_AVO_SD()
        {
            // Reads video settings, then input, then the PAL/NTSC setting from the unit, and only
            // then draws the SD tabs from the settings object.
            mBridarixTV_SD_Settings.GetVideoSettingsFromBridarixTV_SD(msBridarixTVIP, this);
            mBridarixTV_SD_Settings.GetVideoStandardFromBridarixTV_SD(msBridarixTVIP);
            mBridarixTV_SD_Settings.Get_PAL_NTSC_Setting_From_BridarixTV_SD(msBridarixTVIP);
            UpdateGUI_SD();
        }

        private void UpdateGUI_SD()
        {
            // Sliders show clamped values, but the settings object keeps the unit's raw value
            // until UpdateVideoValuesFromGUI_SD copies the sliders back.
            SetTrackBar_SD(trackBar_Settings_AVO_VideoIn_Brightness, label_Settings_AVO_VideoIn_Brightness_Value, mBridarixTV_SD_Settings.Brightness);
            SetTrackBar_SD(trackBar_Settings_AVO_VideoIn_Contrast, label_Settings_AVO_VideoIn_Contrast_Value, mBridarixTV_SD_Settings.Contrast);
            SetTrackBar_SD(trackBar_Settings_AVO_VideoIn_Saturation, label_Settings_AVO_VideoIn_Saturation_Value, mBridarixTV_SD_Settings.Sat);
            SetTrackBar_SD(trackBar_Settings_AVO_VideoIn_Hue, label_Settings_AVO_VideoIn_Hue_Value, mBridarixTV_SD_Settings.Hue);
            SetTrackBar_SD(trackBar_Settings_AVO_VideoOut_Brightness, label_Settings_AVO_Output_Brightness_Value, mBridarixTV_SD_Settings.GainY);
            SetTrackBar_SD(trackBar_Settings_AVO_VideoOut_RedColor, label_Settings_AVO_Output_Red_Color_Value, mBridarixTV_SD_Settings.GainCr);
            SetTrackBar_SD(trackBar_Settings_AVO_VideoOut_BlueColor, label_Settings_AVO_Output_Blue_Color_Value, mBridarixTV_SD_Settings.GainCb);
            // Input codes 0 to 3 map to the four buttons; any other code leaves all four
            // unchecked. Each Checked change raises the handlers below, which write the same code
            // back.
            radioButton_Settings_AVO_VideoIn_AutoSelect.Checked = (mBridarixTV_SD_Settings.VideoIn == 0);
            radioButton_Settings_AVO_VideoIn_Composite.Checked = (mBridarixTV_SD_Settings.VideoIn == 1);
            radioButton_Settings_AVO_VideoIn_SVideo.Checked = (mBridarixTV_SD_Settings.VideoIn == 2);
            radioButton_Settings_AVO_VideoIn_YUV.Checked = (mBridarixTV_SD_Settings.VideoIn == 3);
            radioButton_Settings_AVO_Video_Out_NTSC.Checked = (mBridarixTV_SD_Settings.Video_NTSC_PAL == 0);
            radioButton_Settings_AVO_Video_Out_PAL.Checked = (mBridarixTV_SD_Settings.Video_NTSC_PAL == 1);
        }

        private static void SetTrackBar_SD(TrackBar trackBar, Label label, int iValue)
        {
            // The value is clamped to the slider's range, and the label shows the clamped value:
            // with a Maximum of 255, 300 becomes 255.
            trackBar.Value = Math.Max(trackBar.Minimum, Math.Min(trackBar.Maximum, iValue));
            label.Text = trackBar.Value.ToString();
        }

        /// <summary>
        /// Moves an SD video slider one step, shows the value and keeps it in the SD settings.
        /// </summary>
        private void StepTrackBar_SD(TrackBar trackBar, int iStep)
        {
            // At either end of the range the step is absorbed: at Maximum, +1 leaves the value
            // unchanged.
            trackBar.Value = Math.Max(trackBar.Minimum, Math.Min(trackBar.Maximum, trackBar.Value + iStep));
            UpdateVideoValuesFromGUI_SD();
        }

        /// <summary>
        /// Copies all seven sliders, not just the one that moved, and then redraws from the
        /// settings. The redraw also reapplies the radio buttons from VideoIn and Video_NTSC_PAL.
        /// </summary>
        private void UpdateVideoValuesFromGUI_SD()
        {
            mBridarixTV_SD_Settings.Brightness = trackBar_Settings_AVO_VideoIn_Brightness.Value;
            mBridarixTV_SD_Settings.Contrast = trackBar_Settings_AVO_VideoIn_Contrast.Value;
            mBridarixTV_SD_Settings.Sat = trackBar_Settings_AVO_VideoIn_Saturation.Value;
            mBridarixTV_SD_Settings.Hue = trackBar_Settings_AVO_VideoIn_Hue.Value;
            mBridarixTV_SD_Settings.GainY = trackBar_Settings_AVO_VideoOut_Brightness.Value;
            mBridarixTV_SD_Settings.GainCr = trackBar_Settings_AVO_VideoOut_RedColor.Value;
            mBridarixTV_SD_Settings.GainCb = trackBar_Settings_AVO_VideoOut_BlueColor.Value;
            UpdateGUI_SD();
        }

        private void button_Settings_AVO_Video_In_Brightness_Increment_Click(object sender, EventArgs e) { StepTrackBar_SD(trackBar_Settings_AVO_VideoIn_Brightness, 1); }
        private void button_Settings_AVO_Video_In_Brightness_Decrement_Click(object sender, EventArgs e) { StepTrackBar_SD(trackBar_Settings_AVO_VideoIn_Brightness, -1); }
        private void button_Settings_AVO_Video_In_Contrast_Increment_Click(object sender, EventArgs e) { StepTrackBar_SD(trackBar_Settings_AVO_VideoIn_Contrast, 1); }
        private void button_Settings_AVO_Video_In_Contrast_Decrement_Click(object sender, EventArgs e) { StepTrackBar_SD(trackBar_Settings_AVO_VideoIn_Contrast, -1); }
        private void button_Settings_AVO_Video_In_Saturation_Increment_Click(object sender, EventArgs e) { StepTrackBar_SD(trackBar_Settings_AVO_VideoIn_Saturation, 1); }
        private void button_Settings_AVO_Video_In_Saturation_Decrement_Click(object sender, EventArgs e) { StepTrackBar_SD(trackBar_Settings_AVO_VideoIn_Saturation, -1); }
        private void button_Settings_AVO_Video_In_Hue_Increment_Click(object sender, EventArgs e) { StepTrackBar_SD(trackBar_Settings_AVO_VideoIn_Hue, 1); }
        private void button_Settings_AVO_Video_In_Hue_Decrement_Click(object sender, EventArgs e) { StepTrackBar_SD(trackBar_Settings_AVO_VideoIn_Hue, -1); }

        private void button_Settings_AVO_Video_Out_Brightness_Increment_Click(object sender, EventArgs e) { StepTrackBar_SD(trackBar_Settings_AVO_VideoOut_Brightness, 1); }
        private void button_Settings_AVO_Video_Out_Brightness_Decrement_Click(object sender, EventArgs e) { StepTrackBar_SD(trackBar_Settings_AVO_VideoOut_Brightness, -1); }
        private void button_Settings_AVO_Video_Out_Red_Color_Increment_Click(object sender, EventArgs e) { StepTrackBar_SD(trackBar_Settings_AVO_VideoOut_RedColor, 1); }
        private void button_Settings_AVO_Video_Out_Red_Color_Decrement_Click(object sender, EventArgs e) { StepTrackBar_SD(trackBar_Settings_AVO_VideoOut_RedColor, -1); }
        private void button_Settings_AVO_Video_Out_Blue_Color_Increment_Click(object sender, EventArgs e) { StepTrackBar_SD(trackBar_Settings_AVO_VideoOut_BlueColor, 1); }
        private void button_Settings_AVO_Video_Out_Blue_Color_Decrement_Click(object sender, EventArgs e) { StepTrackBar_SD(trackBar_Settings_AVO_VideoOut_BlueColor, -1); }
        /// <summary>
        /// Ignores the sender and reads every slider, so one handler can serve any SD slider's
        /// Scroll event.
        /// </summary>
        private void Scroll_trackBar_Settings_AVO_Video_SD(object sender, EventArgs e) { UpdateVideoValuesFromGUI_SD(); }

        /// <summary>
        /// The defaults are the values BridarixTV_SD_Settings starts with: 128 for saturation,
        /// contrast and brightness, 0 for hue, and 302, 363, 257 for the output gains.
        /// </summary>
        private void button_Settings_AVO_Video_In_Set_Default_Click(object sender, EventArgs e)
        {
            // Changes only the settings object and the controls; nothing reaches the unit until
            // the SD save methods run.
            mBridarixTV_SD_Settings.Brightness = mBridarixTV_SD_Settings.Contrast = mBridarixTV_SD_Settings.Sat = 128;
            mBridarixTV_SD_Settings.Hue = 0;
            UpdateGUI_SD();
        }

        private void button_Settings_AVO_Video_Out_Set_Default_Click(object sender, EventArgs e)
        {
            mBridarixTV_SD_Settings.GainY = 302;
            mBridarixTV_SD_Settings.GainCr = 363;
            mBridarixTV_SD_Settings.GainCb = 257;
            UpdateGUI_SD();
        }

        /// <summary>
        /// Each handler acts only when its button becomes checked, because CheckedChanged also
        /// fires for the button being unchecked.
        /// </summary>
        private void radioButton_Settings_AVO_VideoIn_AutoSelect_CheckedChanged(object sender, EventArgs e) { if (radioButton_Settings_AVO_VideoIn_AutoSelect.Checked) mBridarixTV_SD_Settings.VideoIn = 0; }
        private void radioButton_Settings_AVO_VideoIn_Composite_CheckedChanged(object sender, EventArgs e) { if (radioButton_Settings_AVO_VideoIn_Composite.Checked) mBridarixTV_SD_Settings.VideoIn = 1; }
        private void radioButton_Settings_AVO_VideoIn_SVideo_CheckedChanged(object sender, EventArgs e) { if (radioButton_Settings_AVO_VideoIn_SVideo.Checked) mBridarixTV_SD_Settings.VideoIn = 2; }
        private void radioButton_Settings_AVO_VideoIn_YUV_CheckedChanged(object sender, EventArgs e) { if (radioButton_Settings_AVO_VideoIn_YUV.Checked) mBridarixTV_SD_Settings.VideoIn = 3; }
        private void radioButton_Settings_AVO_Video_Out_NTSC_CheckedChanged(object sender, EventArgs e) { if (radioButton_Settings_AVO_Video_Out_NTSC.Checked) mBridarixTV_SD_Settings.Video_NTSC_PAL = 0; }
        private void radioButton_Settings_AVO_Video_Out_PAL_CheckedChanged(object sender, EventArgs e) { if (radioButton_Settings_AVO_Video_Out_PAL.Checked) mBridarixTV_SD_Settings.Video_NTSC_PAL = 1; }

        private bool SaveVideoSettingsToBridarixTV_SD(int iPermanentSave)
        {
            // Passes the IP and iPermanentSave through unchanged and returns the settings object's
            // result.
            return mBridarixTV_SD_Settings.SaveVideoSettingsToBridarixTV_SD(msBridarixTVIP, iPermanentSave);
        }

        /// <summary>
        /// Sends the video input (\VI\S\input\\, the set form of the \VI\G\\ read) and the output
        /// standard (\UV\S\standard\\, the set form of the \UV\\ read).
        /// </summary>
        private bool SaveVideoStandardToBridarixTV_SD(int iPermanentSave)
        {
            // The verbatim strings keep the backslashes literal, so VideoIn 2 sends \VI\S\2\\ and
            // Video_NTSC_PAL 1 sends \UV\S\1\\.
            SendText(String.Format(@"\VI\S\{0}\\", mBridarixTV_SD_Settings.VideoIn));
            SendText(String.Format(@"\UV\S\{0}\\", mBridarixTV_SD_Settings.Video_NTSC_PAL));
            return true;
        }
        #endregion

        #region HD250 audio and clock
        /// <summary>
        /// While an HD250 volume slider is dragged only the label follows it; the MouseUp handlers
        /// store and send the value.
        /// </summary>
        private void Scroll_track_AVO_HD250_LineIn_Volume(object sender, EventArgs e)
        {
            // Only the percentage label changes here; the slider value itself is not stored.
            label_AVO_HD250_LineIn_Volume_Amt.Text = track_AVO_HD250_LineIn_Volume.Value.ToString() + "%";
        }

        private void Scroll_track_AVO_HD250_MPEG_Volume(object sender, EventArgs e)
        {
            label_AVO_HD250_MPEG_Volume_Amt.Text = track_AVO_HD250_MPEG_Volume.Value.ToString() + "%";
        }

        private void Scroll_track_AVO_HD250_LineOut_Volume(object sender, EventArgs e)
        {
            label_AVO_HD250_LineOut_Volume_Amt.Text = track_AVO_HD250_LineOut_Volume.Value.ToString() + "%";
        }

        private void button_FormSettings_General_Refresh_ChyTV_Clock_Click(object sender, EventArgs e)
        {
            // Reads the clock again from the unit at the current IP, outside the General page's
            // load-once check.
            GetQuaveZaClock(msBridarixTVIP);
        }
        #endregion
    }
}
