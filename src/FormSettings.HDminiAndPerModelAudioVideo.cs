/*
 * Moves per-model player settings between this settings form and the player at msBridarixTVIP, and
 * handles the form's control events for the HDmini, HD151, HD153, HD250 and HD251 tabs and for the
 * authoring options. Loader methods raise InternalChange, blank their controls, have a per-model
 * settings object fetch values over the network through mUtil, and then copy that object's
 * properties into the controls. Save methods hand the settings object back to the player and set
 * m_bBridarixTVRestartNeeded. Event handlers copy one control's value into the matching settings
 * object and call that model's ItemChanged_ method. Some handlers then send a backslash-delimited
 * command string at once; others only mark that a restart is needed.
 */
using System;
using System.Resources;
using System.Windows.Forms;

namespace JalmeMex
{
    public partial class FormSettings : System.Windows.Forms.Form
    {
        /// <summary>
        /// Fills the HDmini controls for serial port, logging, server and font options from the
        /// player at msBridarixTVIP. It does nothing when no address is set.
        /// </summary>
        void GetOtherSettingsFromBridarixTV_HDmini()
        {
            try
            {
                // An empty address skips the whole load and leaves the controls as they were. A
                // null address throws on Length, and the catch below reports that error.
                if (msBridarixTVIP.Length > 0)
                {
                    // InternalChange stays raised from before the first control is touched until
                    // after the last one is filled. OtherSettingsLoaded is cleared at the same
                    // point and only set back to true once every field has been copied, so a
                    // failed fetch leaves it false.
                    InternalChange = true;
                    OtherSettingsLoaded = false;

                    // Every control is blanked before the fetch. This matters for the three combo
                    // boxes that are filled only on an exact match: a value the player reports but
                    // the list lacks leaves the box empty instead of showing the previous player's
                    // setting.
                    textBox_AVO_HDmini_Infor_Display_Time_Value.Text = "";
                    comboBox_AVO_HDmini_Baud.Text = "";
                    comboBox_AVO_HDmini_StopBits.Text = "";
                    comboBox_AVO_HDmini_Bits.Text = "";
                    comboBox_AVO_HDmini_Parity.Text = "";
                    checkBox_AVO_HDmini_Always_Load_AD_Files.Checked = false;
                    checkBox_AVO_HDmini_System_Log_Active.Checked = false;
                    checkBox_AVO_HDmini_OMX_PlayerLog.Checked = false;
                    checkBox_AVO_HDmini_Playlist_Log_Active.Checked = false;
                    checkBox_AVO_HDmini_Playlist_Log_Active_CSV.Checked = false;
                    textBox_AVO_HDmini_QuaveZa_Dot_Net_Server.Text = "";
                    textBox_AVO_HDmini_Font_Space_Width_Adjust.Text = "";

                    // This call fills mBridarixTV_HD_mini_Settings from the player. Because mUtil
                    // is passed by ref, the call may replace the form's mUtil instance, so the
                    // later reads of mUtil.LclEthernetIO see whatever object the call leaves
                    // behind.
                    mBridarixTV_HD_mini_Settings.GetOtherSettingsFromQuaveZa(msBridarixTVIP, ref mUtil);

                    textBox_AVO_HDmini_Infor_Display_Time_Value.Text = mBridarixTV_HD_mini_Settings.InfoDisplayTime;

                    // Items.Contains compares the reported string with the list entries by
                    // equality. For example, "9600" is selected if the list holds "9600", while
                    // "14400" absent from the list leaves the box blank.
                    if (comboBox_AVO_HDmini_Baud.Items.Contains(mBridarixTV_HD_mini_Settings.BAUD))
                    {
                        comboBox_AVO_HDmini_Baud.Text = mBridarixTV_HD_mini_Settings.BAUD;
                    }

                    if (comboBox_AVO_HDmini_StopBits.Items.Contains(mBridarixTV_HD_mini_Settings.STOPBITS))
                    {
                        comboBox_AVO_HDmini_StopBits.Text = mBridarixTV_HD_mini_Settings.STOPBITS;
                    }

                    if (comboBox_AVO_HDmini_Bits.Items.Contains(mBridarixTV_HD_mini_Settings.BITS))
                    {
                        comboBox_AVO_HDmini_Bits.Text = mBridarixTV_HD_mini_Settings.BITS;
                    }

                    // Unlike baud, stop bits and data bits, parity is written without checking the
                    // item list. Whatever string the player reports is shown as it is.
                    comboBox_AVO_HDmini_Parity.Text = mBridarixTV_HD_mini_Settings.PARITY;
                    checkBox_AVO_HDmini_Always_Load_AD_Files.Checked = mBridarixTV_HD_mini_Settings.AlwaysLoadADFiles;
                    checkBox_AVO_HDmini_System_Log_Active.Checked = mBridarixTV_HD_mini_Settings.SystemLogActive;
                    checkBox_AVO_HDmini_OMX_PlayerLog.Checked = mBridarixTV_HD_mini_Settings.OMXPlayerLog;
                    checkBox_AVO_HDmini_Playlist_Log_Active.Checked = mBridarixTV_HD_mini_Settings.PlaylistLogActive;
                    checkBox_AVO_HDmini_Playlist_Log_Active_CSV.Checked = mBridarixTV_HD_mini_Settings.PlaylistLogActive_CSV;
                    textBox_AVO_HDmini_QuaveZa_Dot_Net_Server.Text = mBridarixTV_HD_mini_Settings.DotNetServer;
                    textBox_AVO_HDmini_Font_Space_Width_Adjust.Text = mBridarixTV_HD_mini_Settings.FontSpaceWidthAdjust;

                    InternalChange = false;
                    OtherSettingsLoaded = true;
                }
            }
            catch (Exception ex)
            {
                // InternalChange is lowered so later edits are treated normally, but
                // OtherSettingsLoaded stays false. The connection on mUtil is disconnected and the
                // reference cleared before the error is shown to the user.
                InternalChange = false;
                Utilities.CaptureException(ex, "FormSettings::GetOtherSettingsFromBridarixTV_HDmini()");
                if (mUtil.LclEthernetIO != null)
                {
                    mUtil.LclEthernetIO.DisConnect();
                    mUtil.LclEthernetIO = null;
                }
                MessageBox.Show(ex.Message, "GetOtherSettingsFromBridarixTV_HDmini()");
            }
        }

        private void Click_radioButton_AVO_HDmini_Landscape(object sender, EventArgs e)
        {
            try
            {
                // All three orientation handlers copy the state of all three radio buttons, not
                // just their own. The settings object therefore matches whatever the group shows
                // after the click.
                mBridarixTV_HD_mini_Settings.Landscape = radioButton_AVO_HDmini_Landscape.Checked;
                mBridarixTV_HD_mini_Settings.PortraitLeft = radioButton_AVO_HDmini_Portrait_Left.Checked;
                mBridarixTV_HD_mini_Settings.PortraitRight = radioButton_AVO_HDmini_Portrait_Right.Checked;
                ItemChanged_mini();
                // After C# unescaping this sends \UI\PORTRAIT\0\\, where 0 selects landscape. The
                // portrait-right handler sends 1 in that field and the portrait-left handler sends
                // -1. The command goes out at once, with no restart flag set.
                string zInputLine = "\\UI\\PORTRAIT\\0\\\\";
                SendText(zInputLine);
            }
            catch (Exception ex)
            {
                Utilities.CaptureException(ex, "FormSettings::Click_radioButton_AVO_HDmini_Landscape()");
            }
        }

        private void Click_radioButton_AVO_HDmini_Portrait_Right(object sender, EventArgs e)
        {
            try
            {
                mBridarixTV_HD_mini_Settings.Landscape = radioButton_AVO_HDmini_Landscape.Checked;
                mBridarixTV_HD_mini_Settings.PortraitLeft = radioButton_AVO_HDmini_Portrait_Left.Checked;
                mBridarixTV_HD_mini_Settings.PortraitRight = radioButton_AVO_HDmini_Portrait_Right.Checked;
                ItemChanged_mini();
                string zInputLine = "\\UI\\PORTRAIT\\1\\\\";
                SendText(zInputLine);
            }
            catch (Exception ex)
            {
                Utilities.CaptureException(ex, "FormSettings::Click_radioButton_AVO_HDmini_Portrait_Right()");
            }
        }

        private void Click_radioButton_AVO_HDmini_Portrait_Left(object sender, EventArgs e)
        {
            try
            {
                mBridarixTV_HD_mini_Settings.Landscape = radioButton_AVO_HDmini_Landscape.Checked;
                mBridarixTV_HD_mini_Settings.PortraitLeft = radioButton_AVO_HDmini_Portrait_Left.Checked;
                mBridarixTV_HD_mini_Settings.PortraitRight = radioButton_AVO_HDmini_Portrait_Right.Checked;
                ItemChanged_mini();
                string zInputLine = "\\UI\\PORTRAIT\\-1\\\\";
                SendText(zInputLine);
            }
            catch (Exception ex)
            {
                Utilities.CaptureException(ex, "FormSettings::Click_radioButton_AVO_HDmini_Portrait_Left()");
            }
        }

        private void Click_checkBox_AVO_HDmini_Always_Load_AD_Files(object sender, System.EventArgs e)
        {
            try
            {
                // Unlike the orientation handlers, this option sends no command to the player. It
                // only records the value and sets m_bBridarixTVRestartNeeded.
                mBridarixTV_HD_mini_Settings.AlwaysLoadADFiles = checkBox_AVO_HDmini_Always_Load_AD_Files.Checked;
                ItemChanged_mini();
                m_bBridarixTVRestartNeeded = true;
            }
            catch (Exception ex)
            {
                Utilities.CaptureException(ex, "FormSettings::Click_checkBox_AVO_HDmini_Always_Load_AD_Files()");
            }
        }
        private void TextChanged_textBox_AVO_HDmini_BridarixTV_Dot_Net_Server(object sender, System.EventArgs e)
        {
            try
            {
                // The guard skips the update when mbChangedByLoading is set, so text written by
                // loading code is not recorded as an edit. Otherwise every keystroke stores the
                // whole current text and marks a restart as needed.
                if (!mbChangedByLoading)
                {
                    mBridarixTV_HD_mini_Settings.DotNetServer = textBox_AVO_HDmini_QuaveZa_Dot_Net_Server.Text;
                    ItemChanged_mini();
                    m_bBridarixTVRestartNeeded = true;
                }
            }
            catch (Exception ex)
            {
                Utilities.CaptureException(ex, "FormSettings::TextChanged_textBox_AVO_HDmini_BridarixTV_Dot_Net_Server()");
            }
        }

        private void Click_checkBox_AVO_HDmini_OMX_PlayerLog(object sender, EventArgs e)
        {
            // This handler has no try block, so an exception from ItemChanged_mini propagates to
            // the event dispatcher instead of going to CaptureException.
            mBridarixTV_HD_mini_Settings.OMXPlayerLog = checkBox_AVO_HDmini_OMX_PlayerLog.Checked;

            ItemChanged_mini();
            m_bBridarixTVRestartNeeded = true;
        }
        private void Click_checkBox_AVO_HDmini_Playlist_Log_Active(object sender, System.EventArgs e)
        {
            mBridarixTV_HD_mini_Settings.PlaylistLogActive = checkBox_AVO_HDmini_Playlist_Log_Active.Checked;
            // The chained assignment unchecks the CSV box and stores false in one step, so the
            // plain playlist log and the CSV playlist log are never both on. The CSV handler
            // further down does the reverse.
            mBridarixTV_HD_mini_Settings.PlaylistLogActive_CSV = checkBox_AVO_HDmini_Playlist_Log_Active_CSV.Checked = false;
            ItemChanged_mini();
            m_bBridarixTVRestartNeeded = true;
        }

        private void Click_checkBox_AVO_HDmini_System_Log_Active(object sender, EventArgs e)
        {
            mBridarixTV_HD_mini_Settings.SystemLogActive = checkBox_AVO_HDmini_System_Log_Active.Checked;
            ItemChanged_mini();
            m_bBridarixTVRestartNeeded = true;
        }

        private void Click_radioButton_AVO_HD250_AJA_HDMI(object sender, System.EventArgs e)
        {
            // Exactly one of the four AJA input flags ends up true. The other three input handlers
            // follow the same pattern, each with a different flag set.
            mBridarixTV_HD_250_Settings.AJA_HDMI = true;
            mBridarixTV_HD_250_Settings.AJA_SD1 = false;
            mBridarixTV_HD_250_Settings.AJA_SD2 = false;
            mBridarixTV_HD_250_Settings.AJA_YPbPr = false;
            // The input command is sent first, then \RV\\. string.Format with no arguments returns
            // its literal unchanged. The last token differs per handler: HDMI, SD1, SD2 or ANALOG.
            string zStr = "\\SI\\TV\\HDMI\\\\";
            SendText(zStr);
            zStr = string.Format("\\RV\\\\");
            SendText(zStr);
            ItemChanged_250();
            m_bBridarixTVRestartNeeded = true;
        }

        private void Click_radioButton_AVO_HD250_AJA_SD1(object sender, System.EventArgs e)
        {
            mBridarixTV_HD_250_Settings.AJA_HDMI = false;
            mBridarixTV_HD_250_Settings.AJA_SD1 = true;
            mBridarixTV_HD_250_Settings.AJA_SD2 = false;
            mBridarixTV_HD_250_Settings.AJA_YPbPr = false;
            string zStr = "\\SI\\TV\\SD1\\\\";
            SendText(zStr);
            zStr = string.Format("\\RV\\\\");
            SendText(zStr);
            ItemChanged_250();
            m_bBridarixTVRestartNeeded = true;
        }

        private void Click_radioButton_AVO_HD250_AJA_SD2(object sender, System.EventArgs e)
        {
            mBridarixTV_HD_250_Settings.AJA_HDMI = false;
            mBridarixTV_HD_250_Settings.AJA_SD1 = false;
            mBridarixTV_HD_250_Settings.AJA_SD2 = true;
            mBridarixTV_HD_250_Settings.AJA_YPbPr = false;
            string zStr = "\\SI\\TV\\SD2\\\\";
            SendText(zStr);
            zStr = string.Format("\\RV\\\\");
            SendText(zStr);
            ItemChanged_250();
            m_bBridarixTVRestartNeeded = true;
        }

        private void Click_radioButton_AVO_HD250_AJA_YPbPr(object sender, System.EventArgs e)
        {
            mBridarixTV_HD_250_Settings.AJA_HDMI = false;
            mBridarixTV_HD_250_Settings.AJA_SD1 = false;
            mBridarixTV_HD_250_Settings.AJA_SD2 = false;
            mBridarixTV_HD_250_Settings.AJA_YPbPr = true;
            // The YPbPr button maps to the ANALOG token in the command, not to a YPbPr token.
            string zStr = "\\SI\\TV\\ANALOG\\\\";
            SendText(zStr);
            zStr = string.Format("\\RV\\\\");
            SendText(zStr);
            ItemChanged_250();
            m_bBridarixTVRestartNeeded = true;
        }

        void SaveOtherSettingsToBridarixTV_HDmini()
        {
            try
            {
                // m_bBridarixTVRestartNeeded is set only when the save returns without throwing.
                // On failure the connection is disconnected, but unlike the HDmini loader the
                // LclEthernetIO reference is left in place.
                mBridarixTV_HD_mini_Settings.SaveOtherSettingsToQuaveZa(msBridarixTVIP, ref mUtil);
                m_bBridarixTVRestartNeeded = true;
            }
            catch (Exception ex)
            {
                Utilities.CaptureException(ex, "FormSettings::SaveOtherSettingsToBridarixTV_HDmini()");
                if (mUtil.LclEthernetIO != null)
                {
                    mUtil.LclEthernetIO.DisConnect();
                }
                MessageBox.Show(ex.Message, "SaveOtherSettingsToBridarixTV_HDmini()");
            }
        }

        void Click_checkBox_AVO_HDmini_Playlist_Log_Active_CSV(object sender, System.EventArgs e)
        {
            mBridarixTV_HD_mini_Settings.PlaylistLogActive_CSV = checkBox_AVO_HDmini_Playlist_Log_Active_CSV.Checked;
            // This mirrors the plain playlist-log handler: turning CSV logging on or off always
            // leaves the plain playlist log unchecked and false.
            mBridarixTV_HD_mini_Settings.PlaylistLogActive = checkBox_AVO_HDmini_Playlist_Log_Active.Checked = false;
            ItemChanged_mini();
            m_bBridarixTVRestartNeeded = true;
        }

        private void Click_label_AVO_HD151_Brightness_Value(object sender, EventArgs e)
        {
            try
            {
                // Clicking the value label writes 32768 back to the trackbar. The TrackBar.Value
                // setter throws ArgumentOutOfRangeException if that value lies outside the bar's
                // Minimum..Maximum, and the catch records it. The settings field is updated before
                // SetBrightness_151 runs.
                track_AVO_HD151_Brightness.Value = 32768;
                label_AVO_HD151_Brightness_Value.Text = track_AVO_HD151_Brightness.Value.ToString();
                mBridarixTV_HD_151_Settings.Brightness = track_AVO_HD151_Brightness.Value;
                SetBrightness_151();
            }
            catch (Exception ex)
            {
                Utilities.CaptureException(ex, "FormSettings::Click_label_AVO_HD151_Brightness_Value()");
            }
        }

        private void Click_label_AVO_HD151_Contrast_Value(object sender, EventArgs e)
        {
            try
            {
                // Same reset-on-click pattern as brightness: trackbar, then label, then settings
                // field, then SetContrast_151.
                track_AVO_HD151_Contrast.Value = 32768;
                label_AVO_HD151_Contrast_Value.Text = track_AVO_HD151_Contrast.Value.ToString();
                mBridarixTV_HD_151_Settings.Contrast = track_AVO_HD151_Contrast.Value;
                SetContrast_151();
            }
            catch (Exception ex)
            {
                Utilities.CaptureException(ex, "FormSettings::Scroll_track_AVO_HD151_Contrast()");
            }
        }

        private void Click_label_AVO_HD151_Saturation_Value(object sender, EventArgs e)
        {
            try
            {
                // Same reset-on-click pattern, applied to saturation.
                track_AVO_HD151_Saturation.Value = 32768;
                label_AVO_HD151_Saturation_Value.Text = track_AVO_HD151_Saturation.Value.ToString();
                mBridarixTV_HD_151_Settings.Saturation = track_AVO_HD151_Saturation.Value;
                SetSaturation_151();
            }
            catch (Exception ex)
            {
                Utilities.CaptureException(ex, "FormSettings::Click_label_AVO_HD151_Saturation_Value()");
            }
        }

        private void Click_label_AVO_HD151_Hue_Value(object sender, EventArgs e)
        {
            try
            {
                // Same reset-on-click pattern, applied to hue.
                track_AVO_HD151_Hue.Value = 32768;
                label_AVO_HD151_Hue_Value.Text = track_AVO_HD151_Hue.Value.ToString();
                mBridarixTV_HD_151_Settings.Hue = track_AVO_HD151_Hue.Value;
                SetHue_151();
            }
            catch (Exception ex)
            {
                Utilities.CaptureException(ex, "FormSettings::Click_label_AVO_HD151_Hue_Value()");
            }
        }

        private void TextChanged_textBox_AVO_HDmini_Font_Space_Width_Adjust(object sender, System.EventArgs e)
        {
            // Same loading guard as the .NET server box. The text is stored as an unparsed string,
            // and each change marks a restart as needed.
            if (!mbChangedByLoading)
            {
                mBridarixTV_HD_mini_Settings.FontSpaceWidthAdjust = textBox_AVO_HDmini_Font_Space_Width_Adjust.Text;
                ItemChanged_mini();
                m_bBridarixTVRestartNeeded = true;
            }
        }
        private void KeyUp_track_AVO_HD251_MPEG_Volume(object sender, KeyEventArgs e)
        {
            // A key release on the volume bar pushes the new value to the player immediately
            // through mUtil. Nothing here catches a network error.
            mBridarixTV_HD_251_Settings.MPEG_Volume = track_AVO_HD251_MPEG_Volume.Value;
            mBridarixTV_HD_251_Settings.SetAudioMPEGSettings(msBridarixTVIP, ref mUtil);
            ItemChanged_251();
        }

        private void KeyUp__track_AVO_HD251_LineIn_Volume(object sender, KeyEventArgs e)
        {
            mBridarixTV_HD_251_Settings.LineIn_Volume = track_AVO_HD251_LineIn_Volume.Value;
            mBridarixTV_HD_251_Settings.SetAudioLineInSettings(msBridarixTVIP, ref mUtil);
            ItemChanged_251();
        }

        private void KeyUp__track_AVO_HD251_HDMI_SDI_Volume(object sender, KeyEventArgs e)
        {
            mBridarixTV_HD_251_Settings.HDMI_SDI_Volume = track_AVO_HD251_HDMI_SDI_Volume.Value;
            mBridarixTV_HD_251_Settings.SetAudio_HDMI_SDI_Settings(msBridarixTVIP, ref mUtil);
            ItemChanged_251();
        }
        private void Click_checkBox_AVO_HD251_Playlist_Log_Active_CSV(object sender, System.EventArgs e)
        {
            // The HD251 tab keeps the same rule as HDmini: enabling or disabling CSV playlist
            // logging forces the plain playlist log off.
            mBridarixTV_HD_251_Settings.PlaylistLogActive_CSV = checkBox_AVO_HD251_Playlist_Log_Active_CSV.Checked;
            mBridarixTV_HD_251_Settings.PlaylistLogActive = checkBox_AVO_HD251_Playlist_Log_Active.Checked = false;
            ItemChanged_251();
            m_bBridarixTVRestartNeeded = true;
        }

        void SetAudioMPEGSetText()
        {
            // The HD250 mute box is unchecked before the address check, so it is cleared even when
            // no player address is set.
            checkBox_AVO_HD250_Mute_Audio.Checked = false;
            try
            {
                if (msBridarixTVIP.Length > 0)
                {
                    // The branch is chosen by m_iMajorVer. HD152, HD153, HD251 and HD151 each have
                    // their own method, and nine model constants share the HD250 method.
                    if (m_iMajorVer == Utilities.HD152)
                    {
                        SetAudioMPEGSettings_HD152();
                    }
                    else if (m_iMajorVer == Utilities.HD153)
                    {
                        SetAudioMPEGSettings_HD153();
                    }
                    else if (m_iMajorVer == Utilities.HD251)
                    {
                        SetAudioMPEGSettings_HD251();
                    }
                    else if ((m_iMajorVer == Utilities.HD250) || (m_iMajorVer == Utilities.HD250BB) || (m_iMajorVer == Utilities.HD250ALERT) || (m_iMajorVer == Utilities.HD200) || (m_iMajorVer == Utilities.HD300) || (m_iMajorVer == Utilities.HD308) || (m_iMajorVer == Utilities.HD300ALERT) || (m_iMajorVer == Utilities.HD257BB) || (m_iMajorVer == Utilities.HD258BB))
                    {
                        SetAudioMPEGSettings_HD250();
                    }
                    else if (m_iMajorVer == Utilities.HD151)
                    {
                        SetAudioMPEGSettings_HD151();
                    }
                    else
                    {
                        // This fallback covers models matching no branch above. It connects, sends
                        // one command, and disconnects, and sends nothing if ConnectToQuaveZa
                        // returns false.
                        if (mUtil.ConnectToQuaveZa(msBridarixTVIP))
                        {
                            // The command is built from the three stored levels. For example,
                            // m_iLineIn 50, m_iMPEG 80 and m_iLineOut 100 give \AV\S\50\80\100\\
                            // once the escapes are unescaped.
                            string zInputLine = "\\AV\\S\\" + m_iLineIn.ToString() + "\\" + m_iMPEG.ToString() + "\\" + m_iLineOut.ToString() + "\\\\";
                            mUtil.LclEthernetIO.SendText(zInputLine);
                            mUtil.LclEthernetIO.DisConnect();
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // If the send throws, the catch still disconnects LclEthernetIO when it exists, so
                // the connection opened above is closed.
                Utilities.CaptureException(ex, "FormSettings::SetAudioMPEGSetText()");
                if (mUtil.LclEthernetIO != null)
                {
                    mUtil.LclEthernetIO.DisConnect();
                }
                MessageBox.Show(ex.Message, "SetAudioLineInSetText()");
            }
        }

        void SetAudioMPEGSettings_HD151()
        {
        }

        void SetAudioMPEGSettings_HD250()
        {
        }

        void SetAudioMPEGSettings_HD251()
        {
        }

        void SetAudioMPEGSettings_HD152()
        {
        }

        void GetOtherSettingsFromBridarixTV_HD151()
        {
            try
            {
                // Unlike the HDmini loader, this one does not check msBridarixTVIP first, so the
                // fetch is attempted even with an empty address. Any resulting exception goes to
                // the catch.
                InternalChange = true;
                OtherSettingsLoaded = false;

                textBox_AVO_HD151_Infor_Display_Time_Value.Text = "";
                checkBox_AVO_HD151_Unicode.Checked = false;
                comboBox_AVO_HD151_Baud.Text = "";
                comboBox_AVO_HD151_StopBits.Text = "";
                comboBox_AVO_HD151_Bits.Text = "";
                comboBox_AVO_HD151_Parity.Text = "";
                radioButton_AVO_HD151_Portrait_Left.Checked = false;
                radioButton_AVO_HD151_Portrait_Right.Checked = false;
                radioButton_AVO_HD151_Landscape.Checked = false;
                checkBox_AVO_HD151_Always_Load_AD_Files.Checked = false;
                textBox_AVO_HD151_Screen_Size.Text = "";
                checkBox_AVO_HD151_System_Log_Active.Checked = false;
                checkBox_AVO_HD151_Playlist_Log_Active.Checked = false;
                checkBox_AVO_HD151_ALERT_PageLog.Checked = false;
                textBox_AVO_HD151_QuaveZa_Dot_Net_Server.Text = "";
                textBox_AVO_HD151_Font_Space_Width_Adjust.Text = "";

                // This fetches through GetOtherSettingsFromChyTV, whereas the HDmini settings
                // object uses GetOtherSettingsFromQuaveZa. mUtil is again passed by ref.
                mBridarixTV_HD_151_Settings.GetOtherSettingsFromChyTV(msBridarixTVIP, ref mUtil);

                textBox_AVO_HD151_Infor_Display_Time_Value.Text = mBridarixTV_HD_151_Settings.InfoDisplayTime;
                checkBox_AVO_HD151_Unicode.Checked = mBridarixTV_HD_151_Settings.Unicode;

                if (comboBox_AVO_HD151_Baud.Items.Contains(mBridarixTV_HD_151_Settings.BAUD))
                {
                    comboBox_AVO_HD151_Baud.Text = mBridarixTV_HD_151_Settings.BAUD;
                }

                if (comboBox_AVO_HD151_StopBits.Items.Contains(mBridarixTV_HD_151_Settings.STOPBITS))
                {
                    comboBox_AVO_HD151_StopBits.Text = mBridarixTV_HD_151_Settings.STOPBITS;
                }

                if (comboBox_AVO_HD151_Bits.Items.Contains(mBridarixTV_HD_151_Settings.BITS))
                {
                    comboBox_AVO_HD151_Bits.Text = mBridarixTV_HD_151_Settings.BITS;
                }

                comboBox_AVO_HD151_Parity.Text = mBridarixTV_HD_151_Settings.PARITY;
                // Orientation comes back as three separate booleans from the settings object, and
                // each is written to its radio button in turn.
                radioButton_AVO_HD151_Portrait_Right.Checked = mBridarixTV_HD_151_Settings.PortraitRight;
                radioButton_AVO_HD151_Portrait_Left.Checked = mBridarixTV_HD_151_Settings.PortraitLeft;
                radioButton_AVO_HD151_Landscape.Checked = mBridarixTV_HD_151_Settings.Landscape;

                textBox_AVO_HD151_Screen_Size.Text = mBridarixTV_HD_151_Settings.ScreenSize;
                checkBox_AVO_HD151_Always_Load_AD_Files.Checked = mBridarixTV_HD_151_Settings.AlwaysLoadADFiles;
                textBox_AVO_HD151_Screen_Size_Aspect.Text = mBridarixTV_HD_151_Settings.ScreenSizeA;
                checkBox_AVO_HD151_System_Log_Active.Checked = mBridarixTV_HD_151_Settings.SystemLogActive;
                checkBox_AVO_HD151_Playlist_Log_Active.Checked = mBridarixTV_HD_151_Settings.PlaylistLogActive;

                checkBox_AVO_HD151_ALERT_PageLog.Checked = mBridarixTV_HD_151_Settings.ALERT_PageLog;

                textBox_AVO_HD151_QuaveZa_Dot_Net_Server.Text = mBridarixTV_HD_151_Settings.DotNetServer;
                textBox_AVO_HD151_Font_Space_Width_Adjust.Text = mBridarixTV_HD_151_Settings.FontSpaceWidthAdjust;

                InternalChange = false;
                OtherSettingsLoaded = true;
            }
            catch (Exception ex)
            {
                InternalChange = false;
                Utilities.CaptureException(ex, "FormSettings::GetOtherSettingsFromBridarixTV_HD151()");
                if (mUtil.LclEthernetIO != null)
                {
                    mUtil.LclEthernetIO.DisConnect();
                }
                MessageBox.Show(ex.Message, "GetOtherSettingsFromBridarixTV_HD151()");
            }
        }

        /// <summary>
        /// The HD250 save receives both the major and minor version. The HDmini save below receives
        /// the major version and m_iType instead.
        /// </summary>
        void SaveVideoSettingsToBridarixTV_HD250()
        {
            try
            {
                mBridarixTV_HD_250_Settings.SaveVideoSettingsToQuaveZa(msBridarixTVIP, ref mUtil, m_iMajorVer, m_iMinorVer);
                m_bBridarixTVRestartNeeded = true;
            }
            catch (Exception ex)
            {
                Utilities.CaptureException(ex, "FormSettings::SaveVideoSettingsToBridarixTV_HD250()");
                MessageBox.Show(ex.Message, "SaveVideoSettingsToBridarixTV_HD250()");
            }
        }

        void SaveVideoSettingsToBridarixTV_HDmini()
        {
            try
            {
                mBridarixTV_HD_mini_Settings.SaveVideoSettingsToQuaveZa(msBridarixTVIP, ref mUtil, m_iMajorVer, m_iType);
                m_bBridarixTVRestartNeeded = true;
            }
            catch (Exception ex)
            {
                Utilities.CaptureException(ex, "FormSettings::SaveVideoSettingsToBridarixTV_HDmini()");
                MessageBox.Show(ex.Message, "SaveVideoSettingsToBridarixTV_HDmini()");
            }
        }

        void SaveVideoSettingsToBridarixTV_HD151()
        {
            try
            {
                // The HD151 and HD152 saves go through SaveVideoSettingsToChyTV, and the HD251
                // save through SaveVideoSettingsToBridarixTV. Each sets the restart flag only on
                // success.
                mBridarixTV_HD_151_Settings.SaveVideoSettingsToChyTV(msBridarixTVIP, ref mUtil);
                m_bBridarixTVRestartNeeded = true;
            }
            catch (Exception ex)
            {
                Utilities.CaptureException(ex, "FormSettings::SaveVideoSettingsToBridarixTV_HD151()");
                MessageBox.Show(ex.Message, "SaveVideoSettingsToBridarixTV_HD151()");
            }
        }

        void SaveVideoSettingsToBridarixTV_HD251()
        {
            try
            {
                mBridarixTV_HD_251_Settings.SaveVideoSettingsToBridarixTV(msBridarixTVIP, ref mUtil);
                m_bBridarixTVRestartNeeded = true;
            }
            catch (Exception ex)
            {
                Utilities.CaptureException(ex, "FormSettings::SaveVideoSettingsToBridarixTV_HD251()");
                MessageBox.Show(ex.Message, "SaveVideoSettingsToBridarixTV_HD251()");
            }
        }

        void SaveVideoSettingsToBridarixTV_HD152()
        {
            try
            {
                mBridarixTV_HD_152_Settings.SaveVideoSettingsToChyTV(msBridarixTVIP, ref mUtil);
                m_bBridarixTVRestartNeeded = true;
            }
            catch (Exception ex)
            {
                Utilities.CaptureException(ex, "FormSettings::SaveVideoSettingsToBridarixTV_HD152()");
                MessageBox.Show(ex.Message, "SaveVideoSettingsToBridarixTV_HD152()");
            }
        }

        void GetVideoSettingsFromBridarixTV_HDmini()
        {
            try
            {
                if (msBridarixTVIP.Length > 0)
                {
                    // This loader raises InternalChange but leaves OtherSettingsLoaded alone,
                    // because that flag tracks only the other-settings load.
                    InternalChange = true;

                    radioButton_AVO_HDmini_Portrait_Left.Checked = false;
                    radioButton_AVO_HDmini_Portrait_Right.Checked = false;
                    radioButton_AVO_HDmini_Landscape.Checked = false;

                    listBox_AVO_HDmini_Height_Scale_Value.Text = "";
                    listBox_AVO_HDmini_Width_Scale_Value.Text = "";
                    comboBox_AVO_HDmini_Background_Adjust_Width.Text = "";
                    comboBox_AVO_HDmini_Background_Adjust_Height.Text = "";

                    // The minor version is passed to the fetch, so its result can depend on
                    // m_iMinorVer as well as on the address.
                    mBridarixTV_HD_mini_Settings.GetVideoSettingsFromQuaveZa(msBridarixTVIP, ref mUtil, m_iMinorVer);

                    radioButton_AVO_HDmini_Portrait_Left.Checked = mBridarixTV_HD_mini_Settings.PortraitLeft;
                    radioButton_AVO_HDmini_Portrait_Right.Checked = mBridarixTV_HD_mini_Settings.PortraitRight;
                    radioButton_AVO_HDmini_Landscape.Checked = mBridarixTV_HD_mini_Settings.Landscape;

                    listBox_AVO_HDmini_Height_Scale_Value.Text = mBridarixTV_HD_mini_Settings.Height_Scale_Value;
                    listBox_AVO_HDmini_Width_Scale_Value.Text = mBridarixTV_HD_mini_Settings.Width_Scale_Value;
                    comboBox_AVO_HDmini_Background_Adjust_Width.Text = mBridarixTV_HD_mini_Settings.Background_Adjust_Width;
                    comboBox_AVO_HDmini_Background_Adjust_Height.Text = mBridarixTV_HD_mini_Settings.Background_Adjust_Height;

                    InternalChange = false;
                }
            }
            catch (Exception ex)
            {
                // The catch lowers InternalChange and disconnects without clearing LclEthernetIO,
                // unlike the other-settings loader.
                InternalChange = false;
                Utilities.CaptureException(ex, "FormSettings::GetVideoSettingsFromBridarixTV_HDmini()");
                if (mUtil.LclEthernetIO != null)
                {
                    mUtil.LclEthernetIO.DisConnect();
                }
                MessageBox.Show(ex.Message, "GetVideoSettingsFromBridarixTV_HDmini()");
            }
        }

        private void Click_checkBox_AVO_HD250_Playlist_Log_Active_CSV(object sender, System.EventArgs e)
        {
            // The HD250 tab uses the same rule: the CSV playlist log and the plain playlist log
            // exclude each other.
            mBridarixTV_HD_250_Settings.PlaylistLogActive_CSV = checkBox_AVO_HD250_Playlist_Log_Active_CSV.Checked;
            mBridarixTV_HD_250_Settings.PlaylistLogActive = checkBox_AVO_HD250_Playlist_Log_Active.Checked = false;
            ItemChanged_250();
            m_bBridarixTVRestartNeeded = true;
        }
        private void Click_radioButton_FormSettings_Authoring_None(object sender, System.EventArgs e)
        {
            // The two other edge-style buttons are unchecked by hand before Settings.FontEdge is
            // set. The conversion handlers below only assign Settings.Conversion.
            radioButton_FormSettings_Authoring_Offset.Checked = false;
            radioButton_FormSettings_Authoring_Drop_Shadow.Checked = false;
            Settings.FontEdge = Settings.None;
            ItemChanged();
        }

        private void Click_radioButton_FormSettings_Authoring_Offset(object sender, System.EventArgs e)
        {
            radioButton_FormSettings_Authoring_None.Checked = false;
            radioButton_FormSettings_Authoring_Drop_Shadow.Checked = false;
            Settings.FontEdge = Settings.Offset;
            ItemChanged();
        }

        private void Click_radioButton_FormSettings_Authoring_Drop_Shadow(object sender, System.EventArgs e)
        {
            radioButton_FormSettings_Authoring_Offset.Checked = false;
            radioButton_FormSettings_Authoring_None.Checked = false;
            Settings.FontEdge = Settings.DropShadow;
            ItemChanged();
        }

        private void Click_radioButton_FormSettings_Authoring_NTSC(object sender, System.EventArgs e)
        {
            Settings.Conversion = Settings.NTSC;
            ItemChanged();
        }

        private void Click_radioButton_FormSettings_Authoring_PAL(object sender, System.EventArgs e)
        {
            Settings.Conversion = Settings.PAL;
            ItemChanged();
        }

        private void Click_radioButton_FormSettings_Authoring_720p(object sender, System.EventArgs e)
        {
            Settings.Conversion = Settings.HD_720p;
            ItemChanged();
        }

        private void KeyUp__track_AVO_HD153_LineIn_Volume(object sender, KeyEventArgs e)
        {
            // The KeyUp and MouseUp handlers both push the line-in volume to the player. The
            // Scroll handler only relabels, so dragging updates the label continuously and sends
            // one command on release.
            mBridarixTV_HD_153_Settings.LineIn_Volume = track_AVO_HD153_LineIn_Volume.Value;
            mBridarixTV_HD_153_Settings.SetAudioLineInSettings(msBridarixTVIP, ref mUtil);
            ItemChanged_153();
        }

        private void MouseUp_track_AVO_HD153_LineIn_Volume(object sender, MouseEventArgs e)
        {
            mBridarixTV_HD_153_Settings.LineIn_Volume = track_AVO_HD153_LineIn_Volume.Value;
            mBridarixTV_HD_153_Settings.SetAudioLineInSettings(msBridarixTVIP, ref mUtil);
            ItemChanged_153();
        }

        private void Scroll_track_AVO_HD153_LineIn_Volume(object sender, EventArgs e)
        {
            // The label shows the raw trackbar value with a percent sign appended, for example 75
            // becomes "75%". No scaling is applied.
            label_AVO_HD153_LineIn_Volume_Value.Text = track_AVO_HD153_LineIn_Volume.Value.ToString() + "%";
        }

        private void KeyUp_track_AVO_HD153_MPEG_Volume(object sender, KeyEventArgs e)
        {
            // The MPEG volume follows the line-in pattern: it is sent on key or mouse release, and
            // the label is refreshed on scroll.
            mBridarixTV_HD_153_Settings.MPEG_Volume = track_AVO_HD153_MPEG_Volume.Value;
            mBridarixTV_HD_153_Settings.SetAudioMPEGSettings(msBridarixTVIP, ref mUtil);
            ItemChanged_153();
        }

        private void MouseUp_track_AVO_HD153_MPEG_Volume(object sender, MouseEventArgs e)
        {
            mBridarixTV_HD_153_Settings.MPEG_Volume = track_AVO_HD153_MPEG_Volume.Value;
            mBridarixTV_HD_153_Settings.SetAudioMPEGSettings(msBridarixTVIP, ref mUtil);
            ItemChanged_153();
        }

        private void Scroll_track_AVO_HD153_MPEG_Volume(object sender, EventArgs e)
        {
            label_AVO_HD153_MPEG_Volume_Value.Text = track_AVO_HD153_MPEG_Volume.Value.ToString() + "%";
        }

        private void KeyUp__track_AVO_HD153_HDMI_SDI_Volume(object sender, KeyEventArgs e)
        {
            // The HDMI/SDI volume is sent to the player on key release and then recorded through
            // ItemChanged_153.
            mBridarixTV_HD_153_Settings.HDMI_SDI_Volume = track_AVO_HD153_HDMI_SDI_Volume.Value;
            mBridarixTV_HD_153_Settings.SetAudio_HDMI_SDI_Settings(msBridarixTVIP, ref mUtil);
            ItemChanged_153();
        }
    }
}
