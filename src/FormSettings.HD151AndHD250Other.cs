/*
 * Handles the settings form's controls for the 151, 250 and mini display units, keeping each
 * unit's settings object in step with the controls and with the unit. Most handlers copy a
 * control's value into mBridarixTV_HD_151_Settings, and some also send a backslash-delimited
 * command string through SendText or write the whole settings object to the unit at
 * msBridarixTVIP. They then call an ItemChanged_* method to refresh the status text, and set
 * m_bBridarixTVRestartNeeded when the change takes effect only after a restart. The 250 load
 * methods set InternalChange, blank the controls, fetch the values from the unit, copy them back
 * into the controls, and finally clear InternalChange. Failures go to Utilities.CaptureException,
 * and network failures also disconnect and discard mUtil.LclEthernetIO.
 */
using System;
using System.Media;
using System.Windows.Forms;

using AxWMPLib;
using System.Net.NetworkInformation;

namespace JalmeMex
{
    public partial class FormSettings : Form
    {
        /// <summary>
        /// Makes PAL the video standard and sends it to the unit at once as two commands: the
        /// setting, then the reset string. Unlike the orientation handlers, it does not set
        /// m_bBridarixTVRestartNeeded.
        /// </summary>
        private void Click_radioButton_AVO_HD151_PAL(object sender, EventArgs e)
        {
            try
            {
                // NTSC is cleared when PAL is set, so the two flags never both read true after
                // this handler. The Set*_151 command builders read only the PAL flag to choose
                // between "PAL" and "NTSC".
                mBridarixTV_HD_151_Settings.NTSC = false;
                mBridarixTV_HD_151_Settings.PAL = true;

                // Send RESET for setting to change
                string sByte = @"\SI\BMTV=\PAL\\";
                SendText(sByte);

                // Set to RESET
                sByte = string.Format(@"\RV\\");
                SendText(sByte);

                // Runs after both commands have been sent, so if SendText throws, the status is
                // not refreshed and the catch below logs the error.
                ItemChanged_151();
            }
            catch (Exception ex)
            {
                Utilities.CaptureException(ex, "FormSettings::Click_radioButton_AVO_HD151_PAL()");
            }
        }
        /// <summary>
        /// Each orientation handler sets exactly one of the three flags (Landscape, PortraitLeft,
        /// PortraitRight) and clears the other two. Nothing is sent to the unit; the change is only
        /// recorded and flagged as needing a restart.
        /// </summary>
        private void Click_radioButton_AVO_HD151_Landscape(object sender, EventArgs e)
        {
            try
            {
                mBridarixTV_HD_151_Settings.Landscape = true;
                mBridarixTV_HD_151_Settings.PortraitLeft = false;
                mBridarixTV_HD_151_Settings.PortraitRight = false;

                ItemChanged_151();

                // The flag is set after ItemChanged_151 has run, so that call still sees the
                // flag's earlier value.
                m_bBridarixTVRestartNeeded = true;
            }
            catch (Exception ex)
            {
                Utilities.CaptureException(ex, "FormSettings::Click_radioButton_AVO_HD151_Landscape()");
            }
        }
        private void Click_radioButton_AVO_HD151_Portrait_Right(object sender, EventArgs e)
        {
            try
            {
                mBridarixTV_HD_151_Settings.Landscape = false;
                mBridarixTV_HD_151_Settings.PortraitLeft = false;
                mBridarixTV_HD_151_Settings.PortraitRight = true;

                ItemChanged_151();

                m_bBridarixTVRestartNeeded = true;
            }
            catch (Exception ex)
            {
                Utilities.CaptureException(ex, "FormSettings::Click_radioButton_AVO_HD151_Portrait_Right()");
            }
        }
        private void Click_radioButton_AVO_HD151_Portrait_Left(object sender, EventArgs e)
        {
            try
            {
                mBridarixTV_HD_151_Settings.Landscape = false;
                mBridarixTV_HD_151_Settings.PortraitLeft = true;
                mBridarixTV_HD_151_Settings.PortraitRight = false;

                ItemChanged_151();

                m_bBridarixTVRestartNeeded = true;
            }
            catch (Exception ex)
            {
                Utilities.CaptureException(ex, "FormSettings::Click_radioButton_AVO_HD151_Portrait_Left()");
            }
        }
        /// <summary>
        /// When mbChangedByLoading is true, the edit is ignored, so text filled in while loading
        /// never reaches the settings object or marks it as changed. User edits are trimmed before
        /// they are stored.
        /// </summary>
        private void TextChanged_textBox_AVO_HD151_Infor_Display_Time_Value(object sender, EventArgs e)
        {
            try
            {
                if (!mbChangedByLoading)
                {
                    mBridarixTV_HD_151_Settings.InfoDisplayTime = textBox_AVO_HD151_Infor_Display_Time_Value.Text.Trim();
                    ItemChanged_151();
                }
            }
            catch (Exception ex)
            {
                Utilities.CaptureException(ex, "FormSettings::TextChanged_textBox_AVO_HD151_Infor_Display_Time_Value()");
            }
        }
        private void Click_checkBox_AVO_HD151_Always_Load_AD_Files(object sender, EventArgs e)
        {
            try
            {
                // Checkbox settings are written to the unit at once through
                // SaveOtherSettingsToBridarixTV_HD151, while the text and combo edits are only
                // recorded locally.
                mBridarixTV_HD_151_Settings.AlwaysLoadADFiles = checkBox_AVO_HD151_Always_Load_AD_Files.Checked;

                // Must follow the assignment above, so the settings object being written already
                // holds the new checkbox state. Save failures are caught inside that method, so
                // the status refresh and the restart flag below still run.
                SaveOtherSettingsToBridarixTV_HD151();

                ItemChanged_151();
                m_bBridarixTVRestartNeeded = true;
            }
            catch (Exception ex)
            {
                Utilities.CaptureException(ex, "FormSettings::Click_checkBox_AVO_HD151_Always_Load_AD_Files()");
            }
        }
        /// <summary>
        /// SelectionChangeCommitted fires only when the user commits a choice, not when code sets
        /// the selection, so these combo handlers need no loading guard.
        /// </summary>
        private void SelectionChangeCommitted_comboBox_AVO_HD151_Baud(object sender, EventArgs e)
        {
            try
            {
                // Cleared first, so a commit with no selected item stores an empty string instead
                // of leaving the previous value in place.
                mBridarixTV_HD_151_Settings.BAUD = "";
                if (comboBox_AVO_HD151_Baud.SelectedItem != null)
                {
                    // The item's ToString() is stored as the setting; for example, an item "9600"
                    // is stored as the string "9600".
                    mBridarixTV_HD_151_Settings.BAUD = comboBox_AVO_HD151_Baud.SelectedItem.ToString();
                }

                ItemChanged_151();
            }
            catch (Exception ex)
            {
                Utilities.CaptureException(ex, "FormSettings::SelectionChangeCommitted_comboBox_AVO_HD151_Baud()");
            }
        }
        private void SelectionChangeCommitted_comboBox_AVO_HD151_StopBits(object sender, EventArgs e)
        {
            try
            {
                mBridarixTV_HD_151_Settings.STOPBITS = "";
                if (comboBox_AVO_HD151_StopBits.SelectedItem != null)
                {
                    mBridarixTV_HD_151_Settings.STOPBITS = comboBox_AVO_HD151_StopBits.SelectedItem.ToString();
                }

                ItemChanged_151();
            }
            catch (Exception ex)
            {
                Utilities.CaptureException(ex, "FormSettings::SelectionChangeCommitted_comboBox_AVO_HD151_StopBits()");
            }
        }
        private void SelectionChangeCommitted_comboBox_AVO_HD151_Bits(object sender, EventArgs e)
        {
            try
            {
                mBridarixTV_HD_151_Settings.BITS = "";
                if (comboBox_AVO_HD151_Bits.SelectedItem != null)
                {
                    mBridarixTV_HD_151_Settings.BITS = comboBox_AVO_HD151_Bits.SelectedItem.ToString();
                }

                ItemChanged_151();
            }
            catch (Exception ex)
            {
                Utilities.CaptureException(ex, "FormSettings::SelectionChangeCommitted_comboBox_AVO_HD151_Bits()");
            }
        }
        private void SelectionChangeCommitted_comboBox_AVO_HD151_Parity(object sender, EventArgs e)
        {
            try
            {
                mBridarixTV_HD_151_Settings.PARITY = "";
                if (comboBox_AVO_HD151_Parity.SelectedItem != null)
                {
                    mBridarixTV_HD_151_Settings.PARITY = comboBox_AVO_HD151_Parity.SelectedItem.ToString();
                }

                ItemChanged_151();
            }
            catch (Exception ex)
            {
                Utilities.CaptureException(ex, "FormSettings::SelectionChangeCommitted_comboBox_AVO_HD151_Parity()");
            }
        }
        /// <summary>
        /// Stores the trimmed screen-size text. Programmatic changes are skipped while
        /// mbChangedByLoading is set.
        /// </summary>
        private void TextChanged_textBox_AVO_HD151_Screen_Size(object sender, EventArgs e)
        {
            try
            {
                if (!mbChangedByLoading)
                {
                    mBridarixTV_HD_151_Settings.ScreenSize = textBox_AVO_HD151_Screen_Size.Text.Trim();
                    ItemChanged_151();
                }
            }
            catch (Exception ex)
            {
                Utilities.CaptureException(ex, "FormSettings::TextChanged_textBox_AVO_HD151_Screen_Size()");
            }
        }
        /// <summary>
        /// Like the screen-size handler, but stores the value in ScreenSizeA.
        /// </summary>
        private void TextChanged_textBox_AVO_HD151_Screen_Size_Aspect(object sender, EventArgs e)
        {
            try
            {
                if (!mbChangedByLoading)
                {
                    mBridarixTV_HD_151_Settings.ScreenSizeA = textBox_AVO_HD151_Screen_Size_Aspect.Text.Trim();
                    ItemChanged_151();
                }
            }
            catch (Exception ex)
            {
                Utilities.CaptureException(ex, "FormSettings::TextChanged_textBox_AVO_HD151_Screen_Size_Aspect()");
            }
        }
        /// <summary>
        /// Like the other checkbox handlers: stores the state, writes the settings object to the
        /// unit, refreshes the status and marks a restart as needed.
        /// </summary>
        private void Click_checkBox_AVO_HD151_ALERT_PageLog(object sender, EventArgs e)
        {
            try
            {
                mBridarixTV_HD_151_Settings.ALERT_PageLog = checkBox_AVO_HD151_ALERT_PageLog.Checked;
                SaveOtherSettingsToBridarixTV_HD151();
                ItemChanged_151();
                m_bBridarixTVRestartNeeded = true;

            }
            catch (Exception ex)
            {
                Utilities.CaptureException(ex, "FormSettings::Click_checkBox_AVO_HD151_ALERT_PageLog()");
            }
        }
        /// <summary>
        /// Stores the system-log state, writes it to the unit at once through
        /// SaveOtherSettingsToBridarixTV_HD151 and flags a restart.
        /// </summary>
        private void Click_checkBox_AVO_HD151_System_Log_Active(object sender, EventArgs e)
        {
            try
            {
                mBridarixTV_HD_151_Settings.SystemLogActive = checkBox_AVO_HD151_System_Log_Active.Checked;
                SaveOtherSettingsToBridarixTV_HD151();
                ItemChanged_151();
                m_bBridarixTVRestartNeeded = true;
            }
            catch (Exception ex)
            {
                Utilities.CaptureException(ex, "FormSettings::Click_checkBox_AVO_HD151_System_Log_Active()");
            }
        }
        /// <summary>
        /// Unlike the other text handlers, this value is stored untrimmed. It is read from
        /// textBox_AVO_HD151_QuaveZa_Dot_Net_Server, and any change also flags a restart.
        /// </summary>
        private void TextChanged_textBox_AVO_HD151_BridarixTV_Dot_Net_Server(object sender, EventArgs e)
        {
            try
            {
                if (!mbChangedByLoading)
                {
                    mBridarixTV_HD_151_Settings.DotNetServer = textBox_AVO_HD151_QuaveZa_Dot_Net_Server.Text;
                    ItemChanged_151();
                    m_bBridarixTVRestartNeeded = true;
                }
            }
            catch (Exception ex)
            {
                Utilities.CaptureException(ex, "FormSettings::TextChanged_textBox_AVO_HD151_BridarixTV_Dot_Net_Server()");
            }
        }
        /// <summary>
        /// Stored untrimmed, and any edit made outside loading flags a restart.
        /// </summary>
        private void TextChanged_textBox_AVO_HD151_Font_Space_Width_Adjust(object sender, EventArgs e)
        {
            try
            {
                if (!mbChangedByLoading)
                {
                    mBridarixTV_HD_151_Settings.FontSpaceWidthAdjust = textBox_AVO_HD151_Font_Space_Width_Adjust.Text;

                    ItemChanged_151();
                    m_bBridarixTVRestartNeeded = true;
                }
            }
            catch (Exception ex)
            {
                Utilities.CaptureException(ex, "FormSettings::TextChanged_textBox_AVO_HD151_Font_Space_Width_Adjust()");
            }
        }
        /// <summary>
        /// Writes the Unicode choice to the unit through the settings save. A failed save is
        /// reported by that method and does not stop the refresh or the restart flag.
        /// </summary>
        private void Click_checkBox_AVO_HD151_Unicode(object sender, EventArgs e)
        {
            try
            {
                mBridarixTV_HD_151_Settings.Unicode = checkBox_AVO_HD151_Unicode.Checked;

                SaveOtherSettingsToBridarixTV_HD151();

                ItemChanged_151();
                m_bBridarixTVRestartNeeded = true;

            }
            catch (Exception ex)
            {
                Utilities.CaptureException(ex, "FormSettings::Click_checkBox_AVO_HD151_Unicode()");
            }
        }
        /// <summary>
        /// Sends the three stored volumes as one command, then sends a mute or unmute command. For
        /// example, LineIn 50, MPEG 75 and LineOut 100 give \AV\S\50\75\100\\, followed by \AV\M\\
        /// if MUTE is true or \AV\U\\ otherwise. Both commands are always sent. Failures are logged
        /// and shown in a message box.
        /// </summary>
        private void SetAudioLineInAndMuteSetText_HD151()
        {
            try
            {
                String m_sTemp = "";
                m_sTemp = @"\AV\S\" + mBridarixTV_HD_151_Settings.LineIn_Volume.ToString() + @"\" +
                    mBridarixTV_HD_151_Settings.MPEG_Volume.ToString() + @"\" +
                    mBridarixTV_HD_151_Settings.LineOut_Volume.ToString() + @"\\";
                // If this send throws, the mute command is never sent.
                SendText(m_sTemp);

                if (mBridarixTV_HD_151_Settings.MUTE)
                {
                    m_sTemp = @"\AV\M\\";
                }
                else
                {
                    m_sTemp = @"\AV\U\\";
                }

                SendText(m_sTemp);
            }
            catch (Exception ex)
            {
                Utilities.CaptureException(ex, "FormSettings::SendAudioLineInAndMuteSetText_HD151()");
                MessageBox.Show(ex.Message, "SendAudioLineInAndMuteSetText_HD151()");
            }
        }
        /// <summary>
        /// Loads the 250's general settings from the unit into its controls. Nothing happens when
        /// no unit IP is set. InternalChange stays true for the whole fill, and the handlers that
        /// check it ignore the changes made here.
        /// </summary>
        private void GetOtherSettingsFromBridarixTV_HD250()
        {
            try
            {
                // An empty IP string skips the whole load silently, without an error or a message.
                if (msBridarixTVIP.Length > 0)
                {
                    InternalChange = true;
                    // The loaded flag is set before the fetch, so it is already true if the fetch
                    // below throws.
                    OtherSettingsLoaded = true;

                    // Controls are blanked first, so if the fetch throws, they stay empty instead
                    // of showing another unit's values.
                    textBox_AVO_HD250_Infor_Display_Time_Value.Text = "";
                    checkBox_AVO_HD250_Unicode.Checked = false;
                    comboBox_AVO_HD250_Baud.Text = "";
                    comboBox_AVO_HD250_StopBits.Text = "";
                    comboBox_AVO_HD250_Bits.Text = "";
                    comboBox_AVO_HD250_Parity.Text = "";
                    radioButton_AVO_HD152_Landscape.Checked = false;
                    radioButton_AVO_HD250_Portrait_Right.Checked = false;
                    radioButton_AVO_HD250_Portrait_Left.Checked = false;
                    textBox_AVO_HD250_Screen_Size.Text = "";
                    checkBox_AVO_HD250_Always_Load_AD_Files.Checked = false;
                    textBox_AVO_HD250_Screen_Size.Text = "";
                    checkBox_AVO_HD250_System_Log_Active.Checked = false;
                    checkBox_AVO_HD250_Playlist_Log_Active.Checked = false;
                    checkBox_AVO_HD250_ALERT_PageLog.Checked = false;
                    textBox_AVO_HD250_QuaveZa_Dot_Net_Server.Text = "";
                    textBox_AVO_HD250_Font_Space_Width_Adjust.Text = "";


                    // Fills mBridarixTV_HD_250_Settings over the connection held in mUtil, which
                    // is passed by ref. An exception here skips straight to the catch block.
                    mBridarixTV_HD_250_Settings.GetOtherSettingsFromQuaveZa(msBridarixTVIP, ref mUtil);


                    textBox_AVO_HD250_Infor_Display_Time_Value.Text = mBridarixTV_HD_250_Settings.InfoDisplayTime;
                    checkBox_AVO_HD250_Unicode.Checked = mBridarixTV_HD_250_Settings.Unicode;
                    // A reported value is applied only if the combo already lists it. Otherwise
                    // the combo keeps the empty text set above; for example, a baud rate missing
                    // from the list shows as blank.
                    if (comboBox_AVO_HD250_Baud.Items.Contains(mBridarixTV_HD_250_Settings.BAUD))
                    {
                        comboBox_AVO_HD250_Baud.Text = mBridarixTV_HD_250_Settings.BAUD;
                    }
                    if (comboBox_AVO_HD250_StopBits.Items.Contains(mBridarixTV_HD_250_Settings.STOPBITS))
                    {
                        comboBox_AVO_HD250_StopBits.Text = mBridarixTV_HD_250_Settings.STOPBITS;
                    }
                    if (comboBox_AVO_HD250_Bits.Items.Contains(mBridarixTV_HD_250_Settings.BITS))
                    {
                        comboBox_AVO_HD250_Bits.Text = mBridarixTV_HD_250_Settings.BITS;
                    }
                    // Parity is assigned directly, without the Items check used for the three
                    // fields above.
                    comboBox_AVO_HD250_Parity.Text = mBridarixTV_HD_250_Settings.PARITY;
                    radioButton_AVO_HD250_Portrait_Right.Checked = mBridarixTV_HD_250_Settings.PortraitRight;
                    radioButton_AVO_HD250_Portrait_Left.Checked = mBridarixTV_HD_250_Settings.PortraitLeft;
                    radioButton_AVO_HD250_Landscape.Checked = mBridarixTV_HD_250_Settings.Landscape;
                    textBox_AVO_HD250_Screen_Size.Text = mBridarixTV_HD_250_Settings.ScreenSize;
                    checkBox_AVO_HD250_Always_Load_AD_Files.Checked = mBridarixTV_HD_250_Settings.AlwaysLoadADFiles;
                    textBox_AVO_HD250_Screen_Size_Aspect.Text = mBridarixTV_HD_250_Settings.ScreenSizeA;
                    checkBox_AVO_HD250_System_Log_Active.Checked = mBridarixTV_HD_250_Settings.SystemLogActive;
                    checkBox_AVO_HD250_Playlist_Log_Active.Checked = mBridarixTV_HD_250_Settings.PlaylistLogActive;
                    checkBox_AVO_HD250_ALERT_PageLog.Checked = mBridarixTV_HD_250_Settings.ALERT_PageLog;
                    textBox_AVO_HD250_QuaveZa_Dot_Net_Server.Text = mBridarixTV_HD_250_Settings.DotNetServer;
                    textBox_AVO_HD250_Font_Space_Width_Adjust.Text = mBridarixTV_HD_250_Settings.FontSpaceWidthAdjust;

                    // NumericUpDown.Value throws ArgumentOutOfRangeException when the value is
                    // outside the control's Minimum and Maximum. That exception ends the load in
                    // the catch block, and the EAS fields below are left unset.
                    numericUpDown__HD300_VideoTransitionSpeed.Value = mBridarixTV_HD_250_Settings.HD300_LiveVideoTransitionSpeed;

                    // Get EAS Common Settings
                    control_EAS.LoadControlConnections(this, ref mUtil, ref msBridarixTVIP);
                    control_EAS.checkBox_EAS_NET.Checked = mBridarixTV_HD_250_Settings.EAS_NET;
                    // This only ever enables the EAS-on checkbox; when EAS_NET is false, its
                    // Enabled state is left as it was.
                    if (control_EAS.checkBox_EAS_NET.Checked)
                    {
                        control_EAS.checkBox_EASOn.Enabled = true;
                    }

                    // Get EAS Settings
                    control_EAS.checkBox_EAS_Fade_Off_Effect.Checked = mBridarixTV_HD_250_Settings.EAS_Fade_Off_Effect;
                    // Same range rule as above: a padding or delay value outside the control's
                    // range throws and ends the load.
                    control_EAS.numericUpDown_EASSpacesPadded.Value = mBridarixTV_HD_250_Settings.EASSpacePadding;
                    control_EAS.numericUpDown_EASCrawlStartDelay.Value = mBridarixTV_HD_250_Settings.EASCrawlStartDelay;

                    // Cleared only once every control has been filled, so the handlers react to
                    // user changes again.
                    InternalChange = false;
                    OtherSettingsLoaded = true;

                }
            }
            catch (Exception ex)
            {
                Utilities.CaptureException(ex, "FormSettings::GetOtherSettingsFromBridarixTV_HD250()");

                // The failed connection is disconnected and the reference cleared, so a later call
                // does not reuse this connection object.
                if (mUtil.LclEthernetIO != null)
                {
                    mUtil.LclEthernetIO.DisConnect();
                    mUtil.LclEthernetIO = null;
                }
                MessageBox.Show(ex.Message, "GetOtherSettingsFromBridarixTV_HD250()");
                // Reset here as well, or the handlers guarded by InternalChange would keep
                // ignoring user changes after a failed load.
                InternalChange = false;
            }
        }
        /// <summary>
        /// Sends the logging choice to the 250 at once, with the meaning inverted: checked sends
        /// m_bDisableLogging false and unchecked sends true. This handler writes through SendText,
        /// not through a settings save.
        /// </summary>
        private void Click_checkBox_AVO_HD250_System_Log_Active(object sender, EventArgs e)
        {
            try
            {
                mBridarixTV_HD_250_Settings.SystemLogActive = checkBox_AVO_HD250_System_Log_Active.Checked;
                ItemChanged_250();
                if (mBridarixTV_HD_250_Settings.SystemLogActive)
                {
                    SendText(@"\SD\m_bDisableLogging\false\\");
                }
                else
                {
                    SendText(@"\SD\m_bDisableLogging\true\\");
                }
                m_bBridarixTVRestartNeeded = true;
            }
            catch (Exception ex)
            {
                Utilities.CaptureException(ex, "FormSettings::Click_checkBox_AVO_HD250_System_Log_Active()");
            }
        }
        /// <summary>
        /// Loads the 250's audio settings into its controls and returns true only when the fetch
        /// succeeds and every control is filled. It returns false when m_iType is below 100, when
        /// no IP is set, when GetAudioSettingsFromQuaveZa returns false, or when anything throws.
        /// </summary>
        private bool GetAudioSettingsFromBridarixTV_HD250()
        {
            bool bReturn = false;

            // The type check is outside the try, so a lower type returns false without touching
            // any control or flag.
            if (m_iType >= 100)
            {
                try
                {
                    if (msBridarixTVIP.Length > 0)
                    {
                        InternalChange = true;
                        // Stays false until the fill below completes, so a failed or partial load
                        // leaves it false.
                        m_bAudioSettingsLoaded = false;

                        // Everything is zeroed first, so a failed fetch leaves zeros and "0%"
                        // labels on screen, not stale values.
                        label_AVO_HD250_LineIn_Volume_Amt.Text = "0%";
                        label_AVO_HD250_MPEG_Volume_Amt.Text = "0%";
                        label_AVO_HD250_LineOut_Volume_Amt.Text = "0%";
                        track_AVO_HD250_LineIn_Volume.Value = 0;
                        track_AVO_HD250_MPEG_Volume.Value = 0;
                        track_AVO_HD250_LineOut_Volume.Value = 0;
                        checkBox_AVO_HD250_Mute_Audio.Checked = false;
                        checkBox_AVO_HD250_Use_Line_In_On_Non_AV_Pages.Checked = false;
                        radioButton_AVO_HD250_VideoInAudioSrc_Line.Checked = false;
                        radioButton_AVO_HD250_VideoInAudioSrc_HDMI.Checked = false;

                        checkBox_AVO_HD250_Use_Mic_In_On_Non_AV_Pages.Checked = false;
                        track_AVO_HD250_MicIn_Boost_Volume.Value = 0;
                        // The label is built from the track's value after it is set, so it reads
                        // "0%" here.
                        label_AVO_HD250_MicIn_Boost_Volume_Amt.Text = track_AVO_HD250_MicIn_Boost_Volume.Value.ToString() + @"%"; ;
                        track_AVO_HD250_MicIn_Volume.Value = 0;
                        label_AVO_HD250_MicIn_Volume_Amt.Text = track_AVO_HD250_MicIn_Volume.Value.ToString() + @"%";


                        // If the fetch reports failure without throwing, the controls keep their
                        // zeroed state, the method returns false and InternalChange is cleared
                        // below.
                        if (mBridarixTV_HD_250_Settings.GetAudioSettingsFromQuaveZa(msBridarixTVIP, ref mUtil))
                        {
                            label_AVO_HD250_LineIn_Volume_Amt.Text = mBridarixTV_HD_250_Settings.LineIn_Volume.ToString() + @"%";
                            label_AVO_HD250_MPEG_Volume_Amt.Text = mBridarixTV_HD_250_Settings.MPEG_Volume.ToString() + @"%";
                            label_AVO_HD250_LineOut_Volume_Amt.Text = mBridarixTV_HD_250_Settings.LineOut_Volume.ToString() + @"%";
                            // TrackBar.Value throws ArgumentOutOfRangeException for a volume
                            // outside the bar's Minimum to Maximum range. The load then ends in
                            // the catch block and returns false.
                            track_AVO_HD250_LineIn_Volume.Value = mBridarixTV_HD_250_Settings.LineIn_Volume;
                            track_AVO_HD250_MPEG_Volume.Value = mBridarixTV_HD_250_Settings.MPEG_Volume;
                            track_AVO_HD250_LineOut_Volume.Value = mBridarixTV_HD_250_Settings.LineOut_Volume;
                            checkBox_AVO_HD250_Mute_Audio.Checked = mBridarixTV_HD_250_Settings.MUTE;
                            checkBox_AVO_HD250_Use_Line_In_On_Non_AV_Pages.Checked = mBridarixTV_HD_250_Settings.Use_Line_In_On_Non_AV_Pages;
                            radioButton_AVO_HD250_VideoInAudioSrc_Line.Checked = mBridarixTV_HD_250_Settings.VideoInAudioSrc_Line;
                            radioButton_AVO_HD250_VideoInAudioSrc_HDMI.Checked = mBridarixTV_HD_250_Settings.VideoInAudioSrc_HDMI;

                            // EAS_Audio_In
                            comboBox_AVO_HD250_EAS_Audio_In.Text = mBridarixTV_HD_250_Settings.EAS_Audio_In;

                            // Video_Clip_Audio_In
                            comboBox_AVO_HD250_Video_Clip.Text = mBridarixTV_HD_250_Settings.Video_Clip_Audio_In;


                            checkBox_AVO_HD250_Use_Mic_In_On_Non_AV_Pages.Checked = mBridarixTV_HD_250_Settings.Use_Mic_In_On_Non_AV_Pages;
                            track_AVO_HD250_MicIn_Volume.Value = mBridarixTV_HD_250_Settings.MicIn_Volume;
                            track_AVO_HD250_MicIn_Boost_Volume.Value = mBridarixTV_HD_250_Settings.MicInBoost_Volume;
                            // The labels are derived from the track values after assignment, so
                            // each label matches its bar; for example, a MicIn volume of 40 gives
                            // "40%".
                            label_AVO_HD250_MicIn_Volume_Amt.Text = track_AVO_HD250_MicIn_Volume.Value.ToString() + @"%"; ;
                            label_AVO_HD250_MicIn_Boost_Volume_Amt.Text = track_AVO_HD250_MicIn_Boost_Volume.Value.ToString() + @"%";


                            m_bAudioSettingsLoaded = true;
                            bReturn = true;

                        }
                        // Reached on both the success path and the failed-fetch path; the catch
                        // block has its own reset.
                        InternalChange = false;
                    }
                }
                catch (Exception ex)
                {
                    // Cleared before logging, so the handlers work again even if the message box
                    // below is left open.
                    InternalChange = false;

                    Utilities.CaptureException(ex, "FormSettings::GetAudioSettingsFromBridarixTV_HD250()");

                    if (mUtil.LclEthernetIO != null)
                    {
                        mUtil.LclEthernetIO.DisConnect();
                        mUtil.LclEthernetIO = null;
                    }

                    MessageBox.Show(ex.Message, "GetAudioSettingsFromBridarixTV_HD250()");
                }
            }

            return bReturn;
        }
        /// <summary>
        /// Writes the whole 151 settings object to the unit over mUtil. On success, it marks that a
        /// restart is needed. On failure, it logs the error, drops the connection and shows a
        /// message box without rethrowing, so the calling handlers carry on.
        /// </summary>
        private void SaveOtherSettingsToBridarixTV_HD151()
        {
            try
            {
                // mUtil is passed by ref, so the call can replace the connection object it holds.
                mBridarixTV_HD_151_Settings.SaveOtherSettingsToChyTV(msBridarixTVIP, ref mUtil);

                m_bBridarixTVRestartNeeded = true;
            }
            catch (Exception ex)
            {
                Utilities.CaptureException(ex, "FormSettings::SaveOtherSettingsToBridarixTV_HD151()");

                if (mUtil.LclEthernetIO != null)
                {
                    mUtil.LclEthernetIO.DisConnect();
                    mUtil.LclEthernetIO = null;
                }
                MessageBox.Show(ex.Message, "SaveOtherSettingsToBridarixTV_HD151()");
            }
        }
        /// <summary>
        /// Builds one \VU\ command that carries all the video values together. The first four
        /// fields are always 0, followed by hue, saturation, contrast, brightness, the standard and
        /// the input. For example, Hue 10, Saturation 20, Contrast 30, Brightness 40, with PAL and
        /// Composite1 set, give \VU\0\0\0\0\10\20\30\40\PAL\C1\\.
        /// </summary>
        private void SetBrightness_151()
        {
            try
            {
                // Place Holder
                int iRedGain = 0;
                int iRedOffset = 0;
                int iBlueGain = 0;
                int iBlueOffest = 0;

                // hue
                int iColorHue = mBridarixTV_HD_151_Settings.Hue;
                int iColorSat = mBridarixTV_HD_151_Settings.Saturation;
                int iContrast = mBridarixTV_HD_151_Settings.Contrast;
                int iBrightness = mBridarixTV_HD_151_Settings.Brightness;

                string sRegistration = "NTSC";
                // "NTSC" is the default, and any true PAL flag replaces it.
                if (mBridarixTV_HD_151_Settings.PAL)
                {
                    sRegistration = "PAL";
                }

                string sConnection = "S-Video";
                // The first true flag in the order Composite0, Composite1, Composite2 wins. With
                // none set, the input stays "S-Video".
                if (mBridarixTV_HD_151_Settings.Composite0)
                {
                    sConnection = "C0";
                }
                else if (mBridarixTV_HD_151_Settings.Composite1)
                {
                    sConnection = "C1";
                }
                else if (mBridarixTV_HD_151_Settings.Composite2)
                {
                    sConnection = "C2";
                }

                String sByte = string.Format(@"\VU\{0}\{1}\{2}\{3}\{4}\{5}\{6}\{7}\{8}\{9}\\",
                iRedGain, iRedOffset, iBlueGain, iBlueOffest, iColorHue, iColorSat, iContrast, iBrightness, sRegistration, sConnection);

                SendText(sByte);
                ItemChanged_151();
            }
            catch (Exception ex)
            {
                Utilities.CaptureException(ex, "FormSettings::SetBrightness_151()");
            }
        }
        /// <summary>
        /// Builds and sends the same full \VU\ command as SetBrightness_151, from all four stored
        /// values. Only the name used in the error log differs.
        /// </summary>
        private void SetHue_151()
        {
            try
            {
                // Place Holder
                int iRedGain = 0;
                int iRedOffset = 0;
                int iBlueGain = 0;
                int iBlueOffest = 0;

                // hue
                int iColorHue = mBridarixTV_HD_151_Settings.Hue;
                int iColorSat = mBridarixTV_HD_151_Settings.Saturation;
                int iContrast = mBridarixTV_HD_151_Settings.Contrast;
                int iBrightness = mBridarixTV_HD_151_Settings.Brightness;

                string sRegistration = "NTSC";
                if (mBridarixTV_HD_151_Settings.PAL)
                {
                    sRegistration = "PAL";
                }

                string sConnection = "S-Video";
                if (mBridarixTV_HD_151_Settings.Composite0)
                {
                    sConnection = "C0";
                }
                else if (mBridarixTV_HD_151_Settings.Composite1)
                {
                    sConnection = "C1";
                }
                else if (mBridarixTV_HD_151_Settings.Composite2)
                {
                    sConnection = "C2";
                }

                String sByte = string.Format(@"\VU\{0}\{1}\{2}\{3}\{4}\{5}\{6}\{7}\{8}\{9}\\",
                iRedGain, iRedOffset, iBlueGain, iBlueOffest, iColorHue, iColorSat, iContrast, iBrightness, sRegistration, sConnection);

                SendText(sByte);
                ItemChanged_151();
            }
            catch (Exception ex)
            {
                Utilities.CaptureException(ex, "FormSettings::SetHue_151()");
            }
        }
        /// <summary>
        /// Has the same body as SetBrightness_151: it sends every stored video value, not just
        /// saturation.
        /// </summary>
        private void SetSaturation_151()
        {
            try
            {
                // Place Holder
                int iRedGain = 0;
                int iRedOffset = 0;
                int iBlueGain = 0;
                int iBlueOffest = 0;

                // hue
                int iColorHue = mBridarixTV_HD_151_Settings.Hue;
                int iColorSat = mBridarixTV_HD_151_Settings.Saturation;
                int iContrast = mBridarixTV_HD_151_Settings.Contrast;
                int iBrightness = mBridarixTV_HD_151_Settings.Brightness;

                string sRegistration = "NTSC";
                if (mBridarixTV_HD_151_Settings.PAL)
                {
                    sRegistration = "PAL";
                }

                string sConnection = "S-Video";
                if (mBridarixTV_HD_151_Settings.Composite0)
                {
                    sConnection = "C0";
                }
                else if (mBridarixTV_HD_151_Settings.Composite1)
                {
                    sConnection = "C1";
                }
                else if (mBridarixTV_HD_151_Settings.Composite2)
                {
                    sConnection = "C2";
                }

                String sByte = string.Format(@"\VU\{0}\{1}\{2}\{3}\{4}\{5}\{6}\{7}\{8}\{9}\\",
                iRedGain, iRedOffset, iBlueGain, iBlueOffest, iColorHue, iColorSat, iContrast, iBrightness, sRegistration, sConnection);

                SendText(sByte);
                ItemChanged_151();
            }
            catch (Exception ex)
            {
                Utilities.CaptureException(ex, "FormSettings::SetSaturation_151()");
            }
        }
        /// <summary>
        /// Has the same body as SetBrightness_151: the whole \VU\ command is sent, with contrast as
        /// one of its ten fields.
        /// </summary>
        private void SetContrast_151()
        {
            try
            {
                // Place Holder
                int iRedGain = 0;
                int iRedOffset = 0;
                int iBlueGain = 0;
                int iBlueOffest = 0;

                // hue
                int iColorHue = mBridarixTV_HD_151_Settings.Hue;
                int iColorSat = mBridarixTV_HD_151_Settings.Saturation;
                int iContrast = mBridarixTV_HD_151_Settings.Contrast;
                int iBrightness = mBridarixTV_HD_151_Settings.Brightness;

                string sRegistration = "NTSC";
                if (mBridarixTV_HD_151_Settings.PAL)
                {
                    sRegistration = "PAL";
                }

                string sConnection = "S-Video";
                if (mBridarixTV_HD_151_Settings.Composite0)
                {
                    sConnection = "C0";
                }
                else if (mBridarixTV_HD_151_Settings.Composite1)
                {
                    sConnection = "C1";
                }
                else if (mBridarixTV_HD_151_Settings.Composite2)
                {
                    sConnection = "C2";
                }

                String sByte = string.Format(@"\VU\{0}\{1}\{2}\{3}\{4}\{5}\{6}\{7}\{8}\{9}\\",
                iRedGain, iRedOffset, iBlueGain, iBlueOffest, iColorHue, iColorSat, iContrast, iBrightness, sRegistration, sConnection);

                SendText(sByte);
                ItemChanged_151();
            }
            catch (Exception ex)
            {
                Utilities.CaptureException(ex, "FormSettings::SetContrast_151()");
            }
        }
        /// <summary>
        /// Does nothing when a width is committed; the selection is not stored or sent.
        /// </summary>
        private void SelectionChangeCommitted_comboBox_AVO_HDmini_Background_Adjust_Width(object sender, EventArgs e)
        {
        }
        /// <summary>
        /// Does nothing when a height is committed.
        /// </summary>
        private void SelectionChangeCommitted_comboBox_AVO_HDmini_Background_Adjust_Height(object sender, EventArgs e)
        {
        }
        /// <summary>
        /// Sends the brightness bar's value as a setting, followed by the reset string, and only
        /// then updates the label and the stored value. For example, a bar at 55 sends
        /// \SI\TV(BRIGHTNESS)\55\\. If a send throws, the label and the settings object keep their
        /// old values.
        /// </summary>
        private void SaveBrightness_151()
        {
            try
            {
                string sByte = string.Format(@"\SI\TV(BRIGHTNESS)\{0}\\", track_AVO_HD151_Brightness.Value);
                SendText(sByte);
                sByte = string.Format(@"\RV\\");
                SendText(sByte);

                label_AVO_HD151_Brightness_Value.Text = track_AVO_HD151_Brightness.Value.ToString();
                mBridarixTV_HD_151_Settings.Brightness = track_AVO_HD151_Brightness.Value;

                ItemChanged_151();
            }
            catch (Exception ex)
            {
                Utilities.CaptureException(ex, "FormSettings::SetBrightness_151()");
            }
        }
        /// <summary>
        /// Sends the hue bar's value in an \SI\TV(HUE)\ command, followed by the reset string, then
        /// keeps the value in the settings object's ChromaGain field and in the label.
        /// </summary>
        private void SaveHue_151()
        {
            try
            {
                string sByte = string.Format(@"\SI\TV(HUE)\{0}\\", track_AVO_HD151_Hue.Value);
                SendText(sByte);
                sByte = string.Format(@"\RV\\");
                SendText(sByte);

                label_AVO_HD151_Hue_Value.Text = track_AVO_HD151_Hue.Value.ToString();
                mBridarixTV_HD_151_Settings.ChromaGain = track_AVO_HD151_Hue.Value;

                ItemChanged_151();
            }
            catch (Exception ex)
            {
                Utilities.CaptureException(ex, "FormSettings::SetHue_151()");
            }
        }
        /// <summary>
        /// Sends the saturation bar's value, then the reset string, and then stores it in
        /// Saturation. The order is the same as in SaveBrightness_151: nothing local changes if a
        /// send fails.
        /// </summary>
        private void SaveSaturation_151()
        {
            try
            {
                string sByte = string.Format(@"\SI\TV(SAT)\{0}\\", track_AVO_HD151_Saturation.Value);
                SendText(sByte);
                sByte = string.Format(@"\RV\\");
                SendText(sByte);

                label_AVO_HD151_Saturation_Value.Text = track_AVO_HD151_Saturation.Value.ToString();
                mBridarixTV_HD_151_Settings.Saturation = track_AVO_HD151_Saturation.Value;

                ItemChanged_151();
            }
            catch (Exception ex)
            {
                Utilities.CaptureException(ex, "FormSettings::SetSaturation_151()");
            }
        }
        /// <summary>
        /// Sends the contrast bar's value, then the reset string, and then updates the label and
        /// Contrast.
        /// </summary>
        private void SaveContrast_151()
        {
            try
            {
                string sByte = string.Format(@"\SI\TV(CONTRAST)\{0}\\", track_AVO_HD151_Contrast.Value);
                SendText(sByte);
                sByte = string.Format(@"\RV\\");
                SendText(sByte);

                label_AVO_HD151_Contrast_Value.Text = track_AVO_HD151_Contrast.Value.ToString();
                mBridarixTV_HD_151_Settings.Contrast = track_AVO_HD151_Contrast.Value;

                ItemChanged_151();
            }
            catch (Exception ex)
            {
                Utilities.CaptureException(ex, "FormSettings::SetContrast_151()");
            }
        }
        /// <summary>
        /// Ignored while InternalChange is set. Otherwise it stores the list's text and sends it as
        /// a scale command; for example, a selected "90" sends \UI\SCALEH\90\\.
        /// </summary>
        private void SelectedIndexChanged_listBox_AVO_HDmini_Height_Scale_Value(object sender, EventArgs e)
        {
            try
            {
                if (!InternalChange)
                {
                    mBridarixTV_HD_mini_Settings.Height_Scale_Value = listBox_AVO_HDmini_Height_Scale_Value.Text;
                    string sByte = @"\UI\SCALEH\" + mBridarixTV_HD_mini_Settings.Height_Scale_Value + @"\\";
                    SendText(sByte);
                    ItemChanged_mini();
                }
            }
            catch (Exception ex)
            {
                Utilities.CaptureException(ex, "FormSettings::SelectedIndexChanged_listBox_AVO_HDmini_Height_Scale_Value()");
            }
        }
        /// <summary>
        /// Sets the mini's three status boxes by precedence. Unsaved differences show the
        /// save-and-restart message, enable Save and clear m_bSettings_Saved. Otherwise, a pending
        /// restart shows the restart message. Otherwise, the boxes are cleared. This method never
        /// disables Save or sets m_bSettings_Saved back to true.
        /// </summary>
        private void ItemChanged_mini()
        {
            try
            {
                if (mBridarixTV_HD_mini_Settings.IsDifferent())
                {
                    textBox_AVO_HDmini_Status_Other.Text = m_sSaveAndRestartMsg;
                    textBox_AVO_HDmini_Status_Video.Text = m_sSaveAndRestartMsg;
                    textBox_AVO_HDmini_Status_Audio.Text = m_sSaveAndRestartMsg;
                    button_FormSettings_Save.Enabled = true;
                    m_bSettings_Saved = false;
                }
                else if (m_bBridarixTVRestartNeeded)
                {
                    textBox_AVO_HDmini_Status_Other.Text = m_sRestartMsg;
                    textBox_AVO_HDmini_Status_Video.Text = m_sRestartMsg;
                    textBox_AVO_HDmini_Status_Audio.Text = m_sRestartMsg;
                }
                else
                {
                    textBox_AVO_HDmini_Status_Other.Text = "";
                    textBox_AVO_HDmini_Status_Video.Text = "";
                    textBox_AVO_HDmini_Status_Audio.Text = "";
                }
            }
            catch (Exception ex)
            {
                Utilities.CaptureException(ex, "FormSettings::ItemChanged_mini()");
            }
        }
    }
}
