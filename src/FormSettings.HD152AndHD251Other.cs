/*
 * Event handlers for the HD251 and HD152 "other" settings tabs, plus a few gain and input handlers
 * for HD152 and HD250. Most handlers copy a control's value into mBridarixTV_HD_251_Settings or
 * mBridarixTV_HD_152_Settings. They then call ItemChanged_251 or ItemChanged_152, which picks the
 * status text from the settings object's IsDifferent result and the shared
 * m_bBridarixTVRestartNeeded flag. GetOtherSettingsFromBridarixTV_HD251 runs the other way: it
 * reads the device at msBridarixTVIP and fills the controls. Several HD152 handlers write to the
 * device as soon as the value changes, through SaveOtherSettingsToQuaveZa_HD152,
 * SaveAudioSettingsToChyTV or SendText. Every handler except the key-press filter logs exceptions
 * through Utilities.CaptureException and swallows them.
 */
using System;
using System.Windows.Forms;
using Jacksonsoft;
using Microsoft.Win32;
using System.IO.Ports;
using AxWMPLib;
using WMPLib;
using System.Net.Sockets;

namespace JalmeMex
{
    public partial class FormSettings : System.Windows.Forms.Form
    {
        /// <summary>
        /// Stores the trimmed HD251 info display time and refreshes the status boxes. Unlike the
        /// screen, aspect, server and font fields, this change does not set the restart flag. The
        /// mbChangedByLoading guard stops text written during a load from being recorded as a user
        /// edit.
        /// </summary>
        private void TextChanged_textBox_AVO_HD251_Infor_Display_Time_Value(System.Object sender, System.EventArgs e)
        {
            try
            {
                if (mbChangedByLoading == false)
                {
                    // Trim means "  10 " is stored as "10", so changes that only add or remove
                    // spaces still rewrite the stored value.
                    mBridarixTV_HD_251_Settings.InfoDisplayTime = textBox_AVO_HD251_Infor_Display_Time_Value.Text.Trim();
                    ItemChanged_251();
                }
            }
            catch (Exception exc)
            {
                Utilities.CaptureException(exc, "FormSettings::TextChanged_textBox_AVO_HD251_Infor_Display_Time_Value()");
            }
        }

        /// <summary>
        /// Stores the trimmed HD251 screen size, refreshes the status and marks that the device
        /// needs a restart. The change is not sent to the device here; it waits for a save.
        /// </summary>
        private void TextChanged_textBox_AVO_HD251_Screen_Size(System.Object sender, System.EventArgs e)
        {
            try
            {
                if (mbChangedByLoading == false)
                {
                    mBridarixTV_HD_251_Settings.ScreenSize = textBox_AVO_HD251_Screen_Size.Text.Trim();
                    ItemChanged_251();
                    // The flag is set after ItemChanged_251 has already run, so the status chosen
                    // on this call is based on the flag's earlier value. The flag only affects
                    // later refreshes.
                    m_bBridarixTVRestartNeeded = true;
                }
            }
            catch (Exception exc)
            {
                Utilities.CaptureException(exc, "FormSettings::TextChanged_textBox_AVO_HD251_Screen_Size()");
            }
        }

        /// <summary>
        /// Same pattern as the screen size handler, for the aspect field: the value is trimmed,
        /// stored, the status is refreshed and a restart is marked.
        /// </summary>
        private void TextChanged_textBox_AVO_HD251_Screen_Size_Aspect(System.Object sender, System.EventArgs e)
        {
            try
            {
                if (mbChangedByLoading == false)
                {
                    mBridarixTV_HD_251_Settings.ScreenSizeA = textBox_AVO_HD251_Screen_Size_Aspect.Text.Trim();
                    ItemChanged_251();
                    m_bBridarixTVRestartNeeded = true;
                }
            }
            catch (Exception exc)
            {
                Utilities.CaptureException(exc, "FormSettings::TextChanged_textBox_AVO_HD251_Screen_Size_Aspect()");
            }
        }

        /// <summary>
        /// Unlike the size fields, the server text is stored without trimming, so leading or
        /// trailing spaces are kept in the setting.
        /// </summary>
        private void TextChanged_textBox_AVO_HD251_BridarixTV_Dot_Net_Server(System.Object sender, System.EventArgs e)
        {
            try
            {
                if (mbChangedByLoading == false)
                {
                    mBridarixTV_HD_251_Settings.DotNetServer = textBox_AVO_HD251_QuaveZa_Dot_Net_Server.Text;
                    ItemChanged_251();
                    m_bBridarixTVRestartNeeded = true;
                }
            }
            catch (Exception exc)
            {
                Utilities.CaptureException(exc, "FormSettings::TextChanged_textBox_AVO_HD251_BridarixTV_Dot_Net_Server()");
            }
        }

        /// <summary>
        /// The width adjustment is kept as a raw, untrimmed string. Nothing here checks that it is
        /// numeric.
        /// </summary>
        private void TextChanged_textBox_AVO_HD251_Font_Space_Width_Adjust(System.Object sender, System.EventArgs e)
        {
            try
            {
                if (mbChangedByLoading == false)
                {
                    mBridarixTV_HD_251_Settings.FontSpaceWidthAdjust = textBox_AVO_HD251_Font_Space_Width_Adjust.Text;
                    ItemChanged_251();
                    m_bBridarixTVRestartNeeded = true;
                }
            }
            catch (Exception exc)
            {
                Utilities.CaptureException(exc, "FormSettings::TextChanged_textBox_AVO_HD251_Font_Space_Width_Adjust()");
            }
        }

        /// <summary>
        /// Click handlers carry no loading guard: setting Checked from code raises CheckedChanged,
        /// not Click, so only user clicks reach this handler. The value is stored and the status
        /// refreshed, but nothing is sent to the device and no restart is marked.
        /// </summary>
        private void Click_checkBox_AVO_HD251_Unicode(System.Object sender, System.EventArgs e)
        {
            try
            {
                mBridarixTV_HD_251_Settings.Unicode = checkBox_AVO_HD251_Unicode.Checked;
                ItemChanged_251();
            }
            catch (Exception exc)
            {
                Utilities.CaptureException(exc, "FormSettings::Click_checkBox_AVO_HD251_Unicode()");
            }
        }

        /// <summary>
        /// Reads the HD251 "other" settings from the device and shows them. It does nothing when
        /// the address string is empty. A null address throws inside the try block and takes the
        /// failure path.
        /// </summary>
        private void GetOtherSettingsFromBridarixTV_HD251()
        {
            try
            {
                if (msBridarixTVIP.Length > 0)
                {
                    // Both flags are switched before any control is touched and are switched back
                    // only after the last control is filled.
                    InternalChange = true;
                    OtherSettingsLoaded = false;
                    // Every control is blanked first. If the device read throws, the form is left
                    // empty rather than showing values from a previous device. A combo whose
                    // reported value is rejected further down also stays blank.
                    textBox_AVO_HD251_Infor_Display_Time_Value.Text = "";
                    checkBox_AVO_HD251_Unicode.Checked = false;
                    comboBox_AVO_HD251_Baud.Text = "";
                    comboBox_AVO_HD251_StopBits.Text = "";
                    comboBox_AVO_HD251_Bits.Text = "";
                    comboBox_AVO_HD251_Parity.Text = "";
                    radioButton_AVO_HD251_Landscape.Checked = false;
                    radioButton_AVO_HD251_Portrait_Right.Checked = false;
                    radioButton_AVO_HD251_Portrait_Left.Checked = false;
                    textBox_AVO_HD251_Screen_Size.Text = "";
                    checkBox_AVO_HD251_Always_Load_AD_Files.Checked = false;
                    textBox_AVO_HD251_Screen_Size_Aspect.Text = "";
                    checkBox_AVO_HD251_System_Log_Active.Checked = false;
                    checkBox_AVO_HD251_Playlist_Log_Active.Checked = false;
                    checkBox_AVO_HD251_Playlist_Log_Active_CSV.Checked = false;
                    checkBox_AVO_HD251_ALERT_PageLog.Checked = false;
                    textBox_AVO_HD251_QuaveZa_Dot_Net_Server.Text = "";
                    textBox_AVO_HD251_Font_Space_Width_Adjust.Text = "";

                    // mUtil is passed by ref, so the settings object can replace the shared
                    // connection helper during the read.
                    mBridarixTV_HD_251_Settings.GetOtherSettingsFromBridarixTV(msBridarixTVIP, ref mUtil);

                    textBox_AVO_HD251_Infor_Display_Time_Value.Text = mBridarixTV_HD_251_Settings.InfoDisplayTime;
                    checkBox_AVO_HD251_Unicode.Checked = mBridarixTV_HD_251_Settings.Unicode;

                    // A combo box only takes the reported value when that exact string is already
                    // one of its items. For example, if the device reports BAUD "19200" and the
                    // list lacks it, the box stays at the blank text set above.
                    if (comboBox_AVO_HD251_Baud.Items.Contains(mBridarixTV_HD_251_Settings.BAUD))
                    {
                        comboBox_AVO_HD251_Baud.Text = mBridarixTV_HD_251_Settings.BAUD;
                    }
                    if (comboBox_AVO_HD251_StopBits.Items.Contains(mBridarixTV_HD_251_Settings.STOPBITS))
                    {
                        comboBox_AVO_HD251_StopBits.Text = mBridarixTV_HD_251_Settings.STOPBITS;
                    }
                    if (comboBox_AVO_HD251_Bits.Items.Contains(mBridarixTV_HD_251_Settings.BITS))
                    {
                        comboBox_AVO_HD251_Bits.Text = mBridarixTV_HD_251_Settings.BITS;
                    }
                    if (comboBox_AVO_HD251_Parity.Items.Contains(mBridarixTV_HD_251_Settings.PARITY))
                    {
                        comboBox_AVO_HD251_Parity.Text = mBridarixTV_HD_251_Settings.PARITY;
                    }

                    // The three orientation flags are applied in the order Landscape,
                    // PortraitRight, PortraitLeft, each straight from the matching setting.
                    radioButton_AVO_HD251_Landscape.Checked = mBridarixTV_HD_251_Settings.Landscape;
                    radioButton_AVO_HD251_Portrait_Right.Checked = mBridarixTV_HD_251_Settings.PortraitRight;
                    radioButton_AVO_HD251_Portrait_Left.Checked = mBridarixTV_HD_251_Settings.PortraitLeft;
                    textBox_AVO_HD251_Screen_Size.Text = mBridarixTV_HD_251_Settings.ScreenSize;
                    checkBox_AVO_HD251_Always_Load_AD_Files.Checked = mBridarixTV_HD_251_Settings.AlwaysLoadADFiles;
                    textBox_AVO_HD251_Screen_Size_Aspect.Text = mBridarixTV_HD_251_Settings.ScreenSizeA;
                    checkBox_AVO_HD251_System_Log_Active.Checked = mBridarixTV_HD_251_Settings.SystemLogActive;
                    checkBox_AVO_HD251_Playlist_Log_Active.Checked = mBridarixTV_HD_251_Settings.PlaylistLogActive;
                    checkBox_AVO_HD251_Playlist_Log_Active_CSV.Checked = mBridarixTV_HD_251_Settings.PlaylistLogActive_CSV;
                    checkBox_AVO_HD251_ALERT_PageLog.Checked = mBridarixTV_HD_251_Settings.ALERT_PageLog;
                    textBox_AVO_HD251_QuaveZa_Dot_Net_Server.Text = mBridarixTV_HD_251_Settings.DotNetServer;
                    textBox_AVO_HD251_Font_Space_Width_Adjust.Text = mBridarixTV_HD_251_Settings.FontSpaceWidthAdjust;

                    // This reset runs only when every step above succeeded. OtherSettingsLoaded
                    // becomes true only on this path.
                    InternalChange = false;
                    OtherSettingsLoaded = true;
                }
            }
            catch (Exception exc)
            {
                // On failure only InternalChange is restored, so OtherSettingsLoaded stays false
                // after a failed read.
                InternalChange = false;
                Utilities.CaptureException(exc, "FormSettings::GetOtherSettingsFromBridarixTV_HD251()");
                // The shared Ethernet connection is disconnected and set to null, so a failed read
                // does not leave that connection object in place.
                if (mUtil.LclEthernetIO != null)
                {
                    mUtil.LclEthernetIO.DisConnect();
                    mUtil.LclEthernetIO = null;
                }
                // Besides the log entry, the user sees the exception message in a dialog titled
                // with the method name.
                MessageBox.Show(exc.Message, "GetOtherSettingsFromBridarixTV_HD251()");
            }
        }

        /// <summary>
        /// The HD152 ad-file option is written to the device at once. Unlike the other HD152 check
        /// boxes, this handler does not call ItemChanged_152, so the status boxes are not refreshed
        /// here.
        /// </summary>
        private void Click_checkBox_AVO_HD152_Always_Load_AD_Files(System.Object sender, System.EventArgs e)
        {
            try
            {
                mBridarixTV_HD_152_Settings.AlwaysLoadADFiles = checkBox_AVO_HD152_Always_Load_AD_Files.Checked;
                SaveOtherSettingsToQuaveZa_HD152();
            }
            catch (Exception exc)
            {
                Utilities.CaptureException(exc, "FormSettings::Click_checkBox_AVO_HD152_Always_Load_AD_Files()");
            }
        }

        /// <summary>
        /// All three HD152 orientation handlers read every radio button rather than just the
        /// clicked one. The stored flags then match whichever buttons are checked when the click is
        /// handled.
        /// </summary>
        private void Click_radioButton_AVO_HD152_Landscape(System.Object sender, System.EventArgs e)
        {
            try
            {
                mBridarixTV_HD_152_Settings.Landscape = radioButton_AVO_HD152_Landscape.Checked;
                mBridarixTV_HD_152_Settings.PortraitLeft = radioButton_AVO_HD152_Portrait_Left.Checked;
                mBridarixTV_HD_152_Settings.PortraitRight = radioButton_AVO_HD152_Portrait_Right.Checked;
                ItemChanged_152();
            }
            catch (Exception exc)
            {
                Utilities.CaptureException(exc, "FormSettings::Click_radioButton_AVO_HD152_Landscape()");
            }
        }

        private void Click_radioButton_AVO_HD152_Portrait_Left(System.Object sender, System.EventArgs e)
        {
            try
            {
                mBridarixTV_HD_152_Settings.Landscape = radioButton_AVO_HD152_Landscape.Checked;
                mBridarixTV_HD_152_Settings.PortraitLeft = radioButton_AVO_HD152_Portrait_Left.Checked;
                mBridarixTV_HD_152_Settings.PortraitRight = radioButton_AVO_HD152_Portrait_Right.Checked;
                ItemChanged_152();
            }
            catch (Exception exc)
            {
                Utilities.CaptureException(exc, "FormSettings::Click_radioButton_AVO_HD152_Portrait_Left()");
            }
        }

        private void Click_radioButton_AVO_HD152_Portrait_Right(System.Object sender, System.EventArgs e)
        {
            try
            {
                mBridarixTV_HD_152_Settings.Landscape = radioButton_AVO_HD152_Landscape.Checked;
                mBridarixTV_HD_152_Settings.PortraitLeft = radioButton_AVO_HD152_Portrait_Left.Checked;
                mBridarixTV_HD_152_Settings.PortraitRight = radioButton_AVO_HD152_Portrait_Right.Checked;
                ItemChanged_152();
            }
            catch (Exception exc)
            {
                Utilities.CaptureException(exc, "FormSettings::Click_radioButton_AVO_HD152_Portrait_Right()");
            }
        }

        /// <summary>
        /// Stores the trimmed HD152 info display time when the change is not caused by loading,
        /// then refreshes the HD152 status.
        /// </summary>
        private void TextChanged_textBox_AVO_HD152_Infor_Display_Time_Value(System.Object sender, System.EventArgs e)
        {
            try
            {
                if (mbChangedByLoading == false)
                {
                    mBridarixTV_HD_152_Settings.InfoDisplayTime = textBox_AVO_HD152_Infor_Display_Time_Value.Text.Trim();
                    ItemChanged_152();
                }
            }
            catch (Exception exc)
            {
                Utilities.CaptureException(exc, "FormSettings::TextChanged_textBox_AVO_HD152_Infor_Display_Time_Value()");
            }
        }

        /// <summary>
        /// SelectionChangeCommitted is raised for user selections, not for code that sets the
        /// selection. The setting is cleared first, so a null SelectedItem leaves an empty BAUD
        /// rather than the previous value.
        /// </summary>
        private void SelectionChangeCommitted_comboBox_AVO_HD152_Baud(System.Object sender, System.EventArgs e)
        {
            try
            {
                mBridarixTV_HD_152_Settings.BAUD = "";
                if (comboBox_AVO_HD152_Baud.SelectedItem != null)
                {
                    mBridarixTV_HD_152_Settings.BAUD = comboBox_AVO_HD152_Baud.SelectedItem.ToString();
                }
                ItemChanged_152();
            }
            catch (Exception exc)
            {
                Utilities.CaptureException(exc, "FormSettings::SelectionChangeCommitted_comboBox_AVO_HD152_Baud()");
            }
        }

        /// <summary>
        /// Same clear-then-copy pattern for stop bits: with no selected item, STOPBITS ends up "".
        /// </summary>
        private void SelectionChangeCommitted_comboBox_AVO_HD152_StopBits(System.Object sender, System.EventArgs e)
        {
            try
            {
                mBridarixTV_HD_152_Settings.STOPBITS = "";
                if (comboBox_AVO_HD152_StopBits.SelectedItem != null)
                {
                    mBridarixTV_HD_152_Settings.STOPBITS = comboBox_AVO_HD152_StopBits.SelectedItem.ToString();
                }
                ItemChanged_152();
            }
            catch (Exception exc)
            {
                Utilities.CaptureException(exc, "FormSettings::SelectionChangeCommitted_comboBox_AVO_HD152_StopBits()");
            }
        }

        /// <summary>
        /// Same clear-then-copy pattern for data bits: with no selected item, BITS ends up "".
        /// </summary>
        private void SelectionChangeCommitted_comboBox_AVO_HD152_Bits(System.Object sender, System.EventArgs e)
        {
            try
            {
                mBridarixTV_HD_152_Settings.BITS = "";
                if (comboBox_AVO_HD152_Bits.SelectedItem != null)
                {
                    mBridarixTV_HD_152_Settings.BITS = comboBox_AVO_HD152_Bits.SelectedItem.ToString();
                }
                ItemChanged_152();
            }
            catch (Exception exc)
            {
                Utilities.CaptureException(exc, "FormSettings::SelectionChangeCommitted_comboBox_AVO_HD152_Bits()");
            }
        }

        /// <summary>
        /// Same clear-then-copy pattern for parity: with no selected item, PARITY ends up "".
        /// </summary>
        private void SelectionChangeCommitted_comboBox_AVO_HD152_Parity(System.Object sender, System.EventArgs e)
        {
            try
            {
                mBridarixTV_HD_152_Settings.PARITY = "";
                if (comboBox_AVO_HD152_Parity.SelectedItem != null)
                {
                    mBridarixTV_HD_152_Settings.PARITY = comboBox_AVO_HD152_Parity.SelectedItem.ToString();
                }
                ItemChanged_152();
            }
            catch (Exception exc)
            {
                Utilities.CaptureException(exc, "FormSettings::SelectionChangeCommitted_comboBox_AVO_HD152_Parity()");
            }
        }

        /// <summary>
        /// For HD152 the screen size only updates the setting and the status. No restart flag is
        /// set, unlike the HD251 handler.
        /// </summary>
        private void TextChanged_textBox_AVO_HD152_Screen_Size(System.Object sender, System.EventArgs e)
        {
            try
            {
                if (mbChangedByLoading == false)
                {
                    mBridarixTV_HD_152_Settings.ScreenSize = textBox_AVO_HD152_Screen_Size.Text.Trim();
                    ItemChanged_152();
                }
            }
            catch (Exception exc)
            {
                Utilities.CaptureException(exc, "FormSettings::TextChanged_textBox_AVO_HD152_Screen_Size()");
            }
        }

        /// <summary>
        /// Trimmed HD152 aspect value, stored only when not loading. No restart flag is set.
        /// </summary>
        private void TextChanged_textBox_AVO_HD152_Screen_Size_Aspect(System.Object sender, System.EventArgs e)
        {
            try
            {
                if (mbChangedByLoading == false)
                {
                    mBridarixTV_HD_152_Settings.ScreenSizeA = textBox_AVO_HD152_Screen_Size_Aspect.Text.Trim();
                    ItemChanged_152();
                }
            }
            catch (Exception exc)
            {
                Utilities.CaptureException(exc, "FormSettings::TextChanged_textBox_AVO_HD152_Screen_Size_Aspect()");
            }
        }

        /// <summary>
        /// The HD152 log flag is written to the device first and the status is refreshed after, so
        /// IsDifferent is evaluated once the save call has returned.
        /// </summary>
        private void Click_checkBox_AVO_HD152_System_Log_Active(System.Object sender, System.EventArgs e)
        {
            try
            {
                mBridarixTV_HD_152_Settings.SystemLogActive = checkBox_AVO_HD152_System_Log_Active.Checked;
                SaveOtherSettingsToQuaveZa_HD152();
                ItemChanged_152();
            }
            catch (Exception exc)
            {
                Utilities.CaptureException(exc, "FormSettings::Click_checkBox_AVO_HD152_System_Log_Active()");
            }
        }

        /// <summary>
        /// Same save-then-refresh order as the system log handler, for the playlist log flag.
        /// </summary>
        private void Click_checkBox_AVO_HD152_Playlist_Log_Active(System.Object sender, System.EventArgs e)
        {
            try
            {
                mBridarixTV_HD_152_Settings.PlaylistLogActive = checkBox_AVO_HD152_Playlist_Log_Active.Checked;
                SaveOtherSettingsToQuaveZa_HD152();
                ItemChanged_152();
            }
            catch (Exception exc)
            {
                Utilities.CaptureException(exc, "FormSettings::Click_checkBox_AVO_HD152_Playlist_Log_Active()");
            }
        }

        /// <summary>
        /// Same save-then-refresh order, for the alert page log flag.
        /// </summary>
        private void Click_checkBox_AVO_HD152_ALERT_PageLog(System.Object sender, System.EventArgs e)
        {
            try
            {
                mBridarixTV_HD_152_Settings.ALERT_PageLog = checkBox_AVO_HD152_ALERT_PageLog.Checked;
                SaveOtherSettingsToQuaveZa_HD152();
                ItemChanged_152();
            }
            catch (Exception exc)
            {
                Utilities.CaptureException(exc, "FormSettings::Click_checkBox_AVO_HD152_ALERT_PageLog()");
            }
        }

        /// <summary>
        /// The HD152 server text is stored untrimmed and is only sent to the device when the form
        /// is saved. No restart flag is set here.
        /// </summary>
        private void TextChanged_textBox_AVO_HD152_BridarixTV_Dot_Net_Server(System.Object sender, System.EventArgs e)
        {
            try
            {
                if (mbChangedByLoading == false)
                {
                    mBridarixTV_HD_152_Settings.DotNetServer = textBox_AVO_HD152_QuaveZa_Dot_Net_Server.Text;
                    ItemChanged_152();
                }
            }
            catch (Exception exc)
            {
                Utilities.CaptureException(exc, "FormSettings::TextChanged_textBox_AVO_HD152_BridarixTV_Dot_Net_Server()");
            }
        }

        /// <summary>
        /// The raw HD152 font width text is stored without trimming or a numeric check, guarded
        /// against loading.
        /// </summary>
        private void TextChanged_textBox_AVO_HD152_Font_Space_Width_Adjust(System.Object sender, System.EventArgs e)
        {
            try
            {
                if (mbChangedByLoading == false)
                {
                    mBridarixTV_HD_152_Settings.FontSpaceWidthAdjust = textBox_AVO_HD152_Font_Space_Width_Adjust.Text;
                    ItemChanged_152();
                }
            }
            catch (Exception exc)
            {
                Utilities.CaptureException(exc, "FormSettings::TextChanged_textBox_AVO_HD152_Font_Space_Width_Adjust()");
            }
        }

        /// <summary>
        /// The HD152 Unicode flag is written to the device immediately, then the status is
        /// refreshed. The HD251 Unicode handler only stores its flag.
        /// </summary>
        private void Click_checkBox_AVO_HD152_Unicode(System.Object sender, System.EventArgs e)
        {
            try
            {
                mBridarixTV_HD_152_Settings.Unicode = checkBox_AVO_HD152_Unicode.Checked;
                SaveOtherSettingsToQuaveZa_HD152();
                ItemChanged_152();
            }
            catch (Exception exc)
            {
                Utilities.CaptureException(exc, "FormSettings::Click_checkBox_AVO_HD152_Unicode()");
            }
        }

        /// <summary>
        /// The HD251 mute flag is only stored. Nothing is sent to the device here.
        /// </summary>
        private void Click_checkBox_AVO_HD251_Mute_Audio(System.Object sender, System.EventArgs e)
        {
            try
            {
                mBridarixTV_HD_251_Settings.MUTE = checkBox_AVO_HD251_Mute_Audio.Checked;
                ItemChanged_251();
            }
            catch (Exception exc)
            {
                Utilities.CaptureException(exc, "FormSettings::Click_checkBox_AVO_HD251_Mute_Audio()");
            }
        }

        /// <summary>
        /// Sets the two HD251 audio-source flags explicitly, as Line on and HDMI off, instead of
        /// reading the radio buttons. It then pushes them to the device at msBridarixTVIP before
        /// refreshing the status.
        /// </summary>
        private void Click_radioButton_AVO_HD251_VideoInAudioSrc_Line(System.Object sender, System.EventArgs e)
        {
            try
            {
                mBridarixTV_HD_251_Settings.VideoInAudioSrc_Line = true;
                mBridarixTV_HD_251_Settings.VideoInAudioSrc_HDMI = false;
                mBridarixTV_HD_251_Settings.SetVideoInAudioSrc_Line(msBridarixTVIP, ref mUtil);
                ItemChanged_251();
            }
            catch (Exception exc)
            {
                Utilities.CaptureException(exc, "FormSettings::Click_radioButton_AVO_HD251_VideoInAudioSrc_Line()");
            }
        }

        /// <summary>
        /// Sets the flags the other way round, as HDMI on and Line off, and sends them through the
        /// same SetVideoInAudioSrc_Line call, which receives the flags just set. Only this choice
        /// also marks a restart.
        /// </summary>
        private void Click_radioButton_AVO_HD251_VideoInAudioSrc_HDMI(System.Object sender, System.EventArgs e)
        {
            try
            {
                mBridarixTV_HD_251_Settings.VideoInAudioSrc_Line = false;
                mBridarixTV_HD_251_Settings.VideoInAudioSrc_HDMI = true;
                mBridarixTV_HD_251_Settings.SetVideoInAudioSrc_Line(msBridarixTVIP, ref mUtil);
                ItemChanged_251();
                m_bBridarixTVRestartNeeded = true;
            }
            catch (Exception exc)
            {
                Utilities.CaptureException(exc, "FormSettings::Click_radioButton_AVO_HD251_VideoInAudioSrc_HDMI()");
            }
        }

        /// <summary>
        /// Stores the HD251 line-in option, refreshes the status and then sends the new value
        /// straight to the device as a text command.
        /// </summary>
        private void Click_checkBox_AVO_HD251_Use_Line_In_On_Non_AV_Pages(System.Object sender, System.EventArgs e)
        {
            try
            {
                mBridarixTV_HD_251_Settings.Use_Line_In_On_Non_AV_Pages = checkBox_AVO_HD251_Use_Line_In_On_Non_AV_Pages.Checked;
                ItemChanged_251();

                // The C# literals collapse doubled backslashes, so the text sent is
                // \SD\m_bUseLineInAudio\true\\ or the same with false.
                if (mBridarixTV_HD_251_Settings.Use_Line_In_On_Non_AV_Pages)
                    SendText("\\SD\\m_bUseLineInAudio\\true\\\\");
                else
                    SendText("\\SD\\m_bUseLineInAudio\\false\\\\");

                // A restart is marked whichever way the box was set.
                m_bBridarixTVRestartNeeded = true;
            }
            catch (Exception exc)
            {
                Utilities.CaptureException(exc, "FormSettings::Click_checkBox_AVO_HD251_Use_Line_In_On_Non_AV_Pages()");
            }
        }

        /// <summary>
        /// Writes the HD251 "other" settings to the device over the shared connection helper.
        /// </summary>
        private void SaveOtherSettingsToBridarixTV_HD251()
        {
            try
            {
                mBridarixTV_HD_251_Settings.SaveOtherSettingsToBridarixTV(msBridarixTVIP, ref mUtil);
                // The restart flag is set only when the save returned without throwing. A failed
                // save skips straight to the catch block.
                m_bBridarixTVRestartNeeded = true;
            }
            catch (Exception exc)
            {
                Utilities.CaptureException(exc, "FormSettings::SaveOtherSettingsToBridarixTV_HD251()");
                // A failed save is both logged and shown to the user.
                MessageBox.Show(exc.Message, "SaveOtherSettingsToBridarixTV_HD251()");
            }
        }

        /// <summary>
        /// Writes a fixed restart prompt into the "other" status box of one product tab. Nothing is
        /// written while m_bAudioSettingsJustLoaded is true.
        /// </summary>
        private void SaveAndRestartMessage_Other()
        {
            try
            {
                if (m_bAudioSettingsJustLoaded == false)
                {
                    string sMsg = "Save and Restart BridarixTV to change Value.";
                    // Only the first visible tab control wins, tested in the order HD251, PI,
                    // HD152, HD153, HD151. The PI tab writes to the HDmini status box.
                    if (tabControl_AVO_HD251.Visible == true)
                        textBox_AVO_HD251_Status_Other.Text = sMsg;
                    else if (tabControl_AVO_PI.Visible == true)
                        textBox_AVO_HDmini_Status_Other.Text = sMsg;
                    else if (tabControl_AVO_HD152.Visible == true)
                        textBox_AVO_HD152_Status_Other.Text = sMsg;
                    else if (tabControl_AVO_HD153.Visible == true)
                        textBox_AVO_HD153_Status_Other.Text = sMsg;
                    else if (tabControl_AVO_HD151.Visible == true)
                        textBox_AVO_HD151_Status_Other.Text = sMsg;
                }
            }
            catch (Exception exc)
            {
                Utilities.CaptureException(exc, "FormSettings::SaveAndRestartMessage_Other()");
            }
        }

        /// <summary>
        /// Chooses one of three states for the three HD251 status boxes. IsDifferent is checked
        /// before the restart flag, so unsaved changes always show the save-and-restart text.
        /// </summary>
        private void ItemChanged_251()
        {
            try
            {
                if (mBridarixTV_HD_251_Settings.IsDifferent() == true)
                {
                    // Unsaved changes enable the shared Save button and mark the form unsaved.
                    // This method never disables the button or sets m_bSettings_Saved back to
                    // true.
                    textBox_AVO_HD251_Status_Other.Text = m_sSaveAndRestartMsg;
                    textBox_AVO_HD251_Status_Video.Text = m_sSaveAndRestartMsg;
                    textBox_AVO_HD251_Status_Audio.Text = m_sSaveAndRestartMsg;
                    button_FormSettings_Save.Enabled = true;
                    m_bSettings_Saved = false;
                }
                else if (m_bBridarixTVRestartNeeded == true)
                {
                    // With nothing unsaved but a restart pending, only the restart text is shown.
                    // The Save button state is left as it was.
                    textBox_AVO_HD251_Status_Other.Text = m_sRestartMsg;
                    textBox_AVO_HD251_Status_Video.Text = m_sRestartMsg;
                    textBox_AVO_HD251_Status_Audio.Text = m_sRestartMsg;
                }
                else
                {
                    // With neither condition true, all three boxes are cleared.
                    textBox_AVO_HD251_Status_Other.Text = "";
                    textBox_AVO_HD251_Status_Video.Text = "";
                    textBox_AVO_HD251_Status_Audio.Text = "";
                }
            }
            catch (Exception exc)
            {
                Utilities.CaptureException(exc, "FormSettings::ItemChanged_251()");
            }
        }

        /// <summary>
        /// Same three-state logic as ItemChanged_251, applied to the HD152 status boxes. It shares
        /// the same Save button, m_bSettings_Saved and restart flag.
        /// </summary>
        private void ItemChanged_152()
        {
            try
            {
                if (mBridarixTV_HD_152_Settings.IsDifferent() == true)
                {
                    // Enabling the shared Save button here also covers HD251 changes, since both
                    // products use the same button and saved flag.
                    textBox_AVO_HD152_Status_Other.Text = m_sSaveAndRestartMsg;
                    textBox_AVO_HD152_Status_Video.Text = m_sSaveAndRestartMsg;
                    textBox_AVO_HD152_Status_Audio.Text = m_sSaveAndRestartMsg;
                    button_FormSettings_Save.Enabled = true;
                    m_bSettings_Saved = false;
                }
                else if (m_bBridarixTVRestartNeeded == true)
                {
                    // A restart marked by any HD251 handler also shows the restart text here,
                    // because the flag is shared.
                    textBox_AVO_HD152_Status_Other.Text = m_sRestartMsg;
                    textBox_AVO_HD152_Status_Video.Text = m_sRestartMsg;
                    textBox_AVO_HD152_Status_Audio.Text = m_sRestartMsg;
                }
                else
                {
                    textBox_AVO_HD152_Status_Other.Text = "";
                    textBox_AVO_HD152_Status_Video.Text = "";
                    textBox_AVO_HD152_Status_Audio.Text = "";
                }
            }
            catch (Exception exc)
            {
                Utilities.CaptureException(exc, "FormSettings::ItemChanged_152()");
            }
        }

        /// <summary>
        /// Stores the HD152 mute flag and pushes the audio settings to the device with mode
        /// argument 1. It then calls SetAudioVolumeAndMuteSettings_HD152 and refreshes the status,
        /// in that order.
        /// </summary>
        private void Click_checkBox_AVO_HD152_Mute_Audio(System.Object sender, System.EventArgs e)
        {
            try
            {
                mBridarixTV_HD_152_Settings.MUTE = checkBox_AVO_HD152_Mute_Audio.Checked;
                mBridarixTV_HD_152_Settings.SaveAudioSettingsToChyTV(msBridarixTVIP, ref mUtil, 1);
                SetAudioVolumeAndMuteSettings_HD152();
                ItemChanged_152();
            }
            catch (Exception exc)
            {
                Utilities.CaptureException(exc, "FormSettings::Click_checkBox_AVO_HD152_Mute_Audio()");
            }
        }

        /// <summary>
        /// Both HD152 audio-source handlers read both radio buttons, push the audio settings with
        /// argument 1 and refresh the status. Unlike HD251, neither marks a restart.
        /// </summary>
        private void Click_radioButton_AVO_HD152_VideoInAudioSrc_Line(System.Object sender, System.EventArgs e)
        {
            try
            {
                mBridarixTV_HD_152_Settings.VideoInAudioSrc_Line = radioButton_AVO_HD152_VideoInAudioSrc_Line.Checked;
                mBridarixTV_HD_152_Settings.VideoInAudioSrc_HDMI = radioButton_AVO_HD152_VideoInAudioSrc_HDMI.Checked;
                mBridarixTV_HD_152_Settings.SaveAudioSettingsToChyTV(msBridarixTVIP, ref mUtil, 1);
                ItemChanged_152();
            }
            catch (Exception exc)
            {
                Utilities.CaptureException(exc, "FormSettings::Click_radioButton_AVO_HD152_VideoInAudioSrc_Line()");
            }
        }

        private void Click_radioButton_AVO_HD152_VideoInAudioSrc_HDMI(System.Object sender, System.EventArgs e)
        {
            try
            {
                mBridarixTV_HD_152_Settings.VideoInAudioSrc_Line = radioButton_AVO_HD152_VideoInAudioSrc_Line.Checked;
                mBridarixTV_HD_152_Settings.VideoInAudioSrc_HDMI = radioButton_AVO_HD152_VideoInAudioSrc_HDMI.Checked;
                mBridarixTV_HD_152_Settings.SaveAudioSettingsToChyTV(msBridarixTVIP, ref mUtil, 1);
                ItemChanged_152();
            }
            catch (Exception exc)
            {
                Utilities.CaptureException(exc, "FormSettings::Click_radioButton_AVO_HD152_VideoInAudioSrc_HDMI()");
            }
        }

        /// <summary>
        /// The HD152 line-in option is only stored. No text command is sent, unlike the HD251
        /// handler.
        /// </summary>
        private void Click_checkBox_AVO_HD152_Use_Line_In_On_Non_AV_Pages(System.Object sender, System.EventArgs e)
        {
            try
            {
                mBridarixTV_HD_152_Settings.Use_Line_In_On_Non_AV_Pages = checkBox_AVO_HD152_Use_Line_In_On_Non_AV_Pages.Checked;
                ItemChanged_152();
            }
            catch (Exception exc)
            {
                Utilities.CaptureException(exc, "FormSettings::Click_checkBox_AVO_HD152_Use_Line_In_On_Non_AV_Pages()");
            }
        }


        /// <summary>
        /// A double-click on the value label resets the luma gain to zero and sends it at once.
        /// </summary>
        private void MouseDoubleClick_label_AVO_HD152_LumaGain_Value(System.Object sender, System.Windows.Forms.MouseEventArgs e)
        {
            try
            {
                // A chained assignment sets the track bar to 0 and then stores 0 in the setting.
                // If 0 lies outside the track bar's Minimum to Maximum range, the setter throws
                // and nothing after it runs.
                mBridarixTV_HD_152_Settings.LumaGain = track_AVO_HD152_LumaGain.Value = 0;
                // The label is refreshed from the track bar, so it shows "0" after the reset.
                label_AVO_HD152_LumaGain_Value.Text = track_AVO_HD152_LumaGain.Value.ToString();
                SetLumaGain_152();
            }
            catch (Exception exc)
            {
                Utilities.CaptureException(exc, "FormSettings::MouseDoubleClick_label_AVO_HD152_LumaGain_Value()");
            }
        }

        /// <summary>
        /// Same reset for chroma gain: track bar and setting become 0, the label shows "0" and the
        /// value is sent to the device.
        /// </summary>
        private void MouseDoubleClick_label_AVO_HD152_ChromaGain_Value(System.Object sender, System.Windows.Forms.MouseEventArgs e)
        {
            try
            {
                mBridarixTV_HD_152_Settings.ChromaGain = trackl_AVO_HD152_ChromaGain.Value = 0;
                label_AVO_HD152_ChromaGain_Value.Text = trackl_AVO_HD152_ChromaGain.Value.ToString();
                SetChromaGain_152();
            }
            catch (Exception exc)
            {
                Utilities.CaptureException(exc, "FormSettings::MouseDoubleClick_label_AVO_HD152_ChromaGain_Value()");
            }
        }

        /// <summary>
        /// Stores the chosen HD250 input format, lets ChangeVideoInFormat act on it, then refreshes
        /// the HD250 status.
        /// </summary>
        private void SelectionChangeCommitted_comboBox_AVO_HD250_VideoInFormats(System.Object sender, System.EventArgs e)
        {
            try
            {
                // SelectedItem is not checked for null. With nothing selected the call throws, the
                // exception is logged and the format is left unchanged.
                mBridarixTV_HD_250_Settings.VideoInFormat = comboBox_AVO_HD250_VideoInFormats.SelectedItem.ToString();
                ChangeVideoInFormat();
                ItemChanged_250();
            }
            catch (Exception exc)
            {
                Utilities.CaptureException(exc, "FormSettings::SelectionChangeComitted__comboBox_AVO_HD250_VideoInFormats()");
            }
        }

        /// <summary>
        /// Same double-click reset, for the component chroma blue gain.
        /// </summary>
        private void MouseDoubleClick_label_AVO_HD152_ComponentChromaBlueGain_Value(System.Object sender, System.Windows.Forms.MouseEventArgs e)
        {
            try
            {
                mBridarixTV_HD_152_Settings.ComponentChromaBlueGain = track_AVO_HD152_ComponentChromaBlueGain.Value = 0;
                label_AVO_HD152_ComponentChromaBlueGain_Value.Text = track_AVO_HD152_ComponentChromaBlueGain.Value.ToString();
                SetComponentChromaBlueGain_152();
            }
            catch (Exception exc)
            {
                Utilities.CaptureException(exc, "FormSettings::MouseDoubleClick_label_AVO_HD152_ComponentChromaBlueGain_Value()");
            }
        }

        /// <summary>
        /// Replaces every typed character with the null character, so typing does not enter text
        /// into this combo box. The user has to pick from the list. This handler has no try block.
        /// </summary>
        private void KeyPress_comboBox_AVO_HD250_EAS_Audio_In(System.Object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            e.KeyChar = System.Convert.ToChar(0);
        }

        /// <summary>
        /// Same double-click reset, for the component chroma red gain. It sends the value through
        /// ComponentChromaRedGain_152.
        /// </summary>
        private void MouseDoubleClick_label_AVO_HD152_ComponentChromaRedGain_Value(System.Object sender, System.Windows.Forms.MouseEventArgs e)
        {
            try
            {
                mBridarixTV_HD_152_Settings.ComponentChromaRedGain = track_AVO_HD152_ComponentChromaRedGain.Value = 0;
                label_AVO_HD152_ComponentChromaRedGain_Value.Text = track_AVO_HD152_ComponentChromaRedGain.Value.ToString();
                ComponentChromaRedGain_152();
            }
            catch (Exception exc)
            {
                Utilities.CaptureException(exc, "FormSettings::MouseDoubleClick_label_AVO_HD152_ComponentChromaRedGain_Value()");
            }
        }

        /// <summary>
        /// Sends the chroma gain to the device as two text commands and then refreshes the HD152
        /// status. For example, a gain of 5 is sent as \SI\BMTV_CHROMA_GAIN\5\\.
        /// </summary>
        private void SetChromaGain_152()
        {
            try
            {
                String sSetChromaGain = String.Format("\\SI\\BMTV_CHROMA_GAIN\\{0}\\\\", mBridarixTV_HD_152_Settings.ChromaGain);
                SendText(sSetChromaGain);
                // This format string has no placeholders, so it produces the fixed text \RV\\. It
                // is always sent after the value command.
                sSetChromaGain = String.Format("\\RV\\\\");
                SendText(sSetChromaGain);
                ItemChanged_152();
            }
            catch (Exception exc)
            {
                Utilities.CaptureException(exc, "FormSettings::SetChromaGain_152()");
            }
        }

        /// <summary>
        /// Same two-command sequence for luma gain. A value of -3 is sent as
        /// \SI\BMTV_LUMA_GAIN\-3\\, followed by \RV\\.
        /// </summary>
        private void SetLumaGain_152()
        {
            try
            {
                String sSetLumaGain = String.Format("\\SI\\BMTV_LUMA_GAIN\\{0}\\\\", mBridarixTV_HD_152_Settings.LumaGain);
                SendText(sSetLumaGain);
                sSetLumaGain = String.Format("\\RV\\\\");
                SendText(sSetLumaGain);
                ItemChanged_152();
            }
            catch (Exception exc)
            {
                Utilities.CaptureException(exc, "FormSettings::SetLumaGain_152()");
            }
        }

        /// <summary>
        /// Same two-command sequence for the component chroma blue gain, followed by an HD152
        /// status refresh.
        /// </summary>
        private void SetComponentChromaBlueGain_152()
        {
            try
            {
                String sSetComponentChromaBlueGain = String.Format("\\SI\\BMTV_COMPONENT_CHROMA_BLUE_GAIN\\{0}\\\\", mBridarixTV_HD_152_Settings.ComponentChromaBlueGain);
                SendText(sSetComponentChromaBlueGain);
                sSetComponentChromaBlueGain = String.Format("\\RV\\\\");
                SendText(sSetComponentChromaBlueGain);
                ItemChanged_152();
            }
            catch (Exception exc)
            {
                Utilities.CaptureException(exc, "FormSettings::SetComponentChromaBlueGain_152()");
            }
        }

        /// <summary>
        /// Same two-command sequence for the component chroma red gain. This is the sender used by
        /// the red-gain double-click reset.
        /// </summary>
        private void ComponentChromaRedGain_152()
        {
            try
            {
                String sSetComponentChromaRedGain = String.Format("\\SI\\BMTV_COMPONENT_CHROMA_RED_GAIN\\{0}\\\\", mBridarixTV_HD_152_Settings.ComponentChromaRedGain);
                SendText(sSetComponentChromaRedGain);
                sSetComponentChromaRedGain = String.Format("\\RV\\\\");
                SendText(sSetComponentChromaRedGain);
                ItemChanged_152();
            }
            catch (Exception exc)
            {
                Utilities.CaptureException(exc, "FormSettings::ComponentChromaRedGain_152()");
            }
        }
    }
}
