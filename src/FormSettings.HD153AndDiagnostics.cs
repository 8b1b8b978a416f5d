/*
 * Connects the HD_153 and HD_250 settings tabs of the settings form to a remote player reached at
 * msBridarixTVIP, and runs a diagnostic query and a socket-recovery test against that player.
 * Control handlers copy each edited value into mBridarixTV_HD_153_Settings or
 * mBridarixTV_HD_250_Settings. Some handlers push the value to the player at once, either through
 * the settings object or through SendText, and many set m_bBridarixTVRestartNeeded. HD_153 edits
 * then call ItemChanged_153, which asks the settings object whether it differs and picks the
 * status text and the Save button state from the answer. The HD_153 loaders blank the controls,
 * fetch from the player and refill the controls with InternalChange raised. Network exchanges
 * share the connection held in mUtil.LclEthernetIO, which several methods disconnect and clear
 * when they finish.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using AxWMPLib;
using System.Xml.Serialization;

namespace JalmeMex 
{
    public partial class FormSettings : System.Windows.Forms.Form
    {
        #region FormSettings HD_153
        /// <summary>
        /// Commits the HDMI/SDI volume only when the mouse is released on the track bar. It stores
        /// the value in the HD_153 settings, sends it to the player through
        /// SetAudio_HDMI_SDI_Settings, then refreshes the status text. Dragging alone only moves
        /// the label, as the Scroll handler shows.
        /// </summary>
        private void MouseUp_track_AVO_HD153_HDMI_SDI_Volume(object sender, MouseEventArgs e)
        {
            this.mBridarixTV_HD_153_Settings.HDMI_SDI_Volume = track_AVO_HD153_HDMI_SDI_Volume.Value;
            this.mBridarixTV_HD_153_Settings.SetAudio_HDMI_SDI_Settings(this.msBridarixTVIP, ref this.mUtil);
            ItemChanged_153();
        }
        /// <summary>
        /// Runs on every scroll step and only updates the percentage label, so no network traffic
        /// happens until MouseUp; for example, a value of 65 shows "65%".
        /// </summary>
        private void Scroll_track_AVO_HD153_HDMI_SDI_Volume(object sender, EventArgs e)
        {
            this.label_AVO_HD153_HDMI_SDI_Volume_Value.Text = this.track_AVO_HD153_HDMI_SDI_Volume.Value.ToString() + "%";
        }
        /// <summary>
        /// Sets both source flags so that exactly one of Line and HDMI is true in the settings
        /// object before it is sent to the player.
        /// </summary>
        private void Click_radioButton_AVO_HD153_VideoInAudioSrc_Line(object sender, EventArgs e)
        {
            this.mBridarixTV_HD_153_Settings.VideoInAudioSrc_Line = true;
            this.mBridarixTV_HD_153_Settings.VideoInAudioSrc_HDMI = false;
            this.mBridarixTV_HD_153_Settings.SetVideoInAudioSrc_Line(this.msBridarixTVIP, ref this.mUtil);
            ItemChanged_153();
        }
        private void Click_radioButton_AVO_HD153_VideoInAudioSrc_HDMI(object sender, EventArgs e)
        {
            this.mBridarixTV_HD_153_Settings.VideoInAudioSrc_Line = false;
            this.mBridarixTV_HD_153_Settings.VideoInAudioSrc_HDMI = true;
            this.mBridarixTV_HD_153_Settings.SetVideoInAudioSrc_Line(this.msBridarixTVIP, ref this.mUtil);
            ItemChanged_153();
            // Only choosing the HDMI source marks a player restart as needed; choosing Line leaves
            // the flag as it was.
            this.m_bBridarixTVRestartNeeded = true;
        }
        /// <summary>
        /// Copies the checkbox state and sends it to the player straight away through
        /// SetUseLineInAudio, before the status text is refreshed.
        /// </summary>
        private void Click_checkBox_AVO_HD153_Use_Line_In_On_Non_AV_Pages(object sender, EventArgs e)
        {
            this.mBridarixTV_HD_153_Settings.Use_Line_In_On_Non_AV_Pages = this.checkBox_AVO_HD153_Use_Line_In_On_Non_AV_Pages.Checked;
            this.mBridarixTV_HD_153_Settings.SetUseLineInAudio(this.msBridarixTVIP, ref this.mUtil);
            ItemChanged_153();
        }
        /// <summary>
        /// Each of the three orientation handlers copies the Checked state of all three radio
        /// buttons, not only the clicked one, so the settings object mirrors the whole group.
        /// Clicking Portrait Left, for instance, gives Landscape false, PortraitLeft true and
        /// PortraitRight false. Nothing is sent to the player here.
        /// </summary>
        private void Click_radioButton_AVO_HD153_Landscape(object sender, EventArgs e)
        {
            this.mBridarixTV_HD_153_Settings.Landscape = this.radioButton_AVO_HD153_Landscape.Checked;
            this.mBridarixTV_HD_153_Settings.PortraitLeft = this.radioButton_AVO_HD153_Portrait_Left.Checked;
            this.mBridarixTV_HD_153_Settings.PortraitRight = this.radioButton_AVO_HD153_Portrait_Right.Checked;
            ItemChanged_153();
        }
        private void Click_radioButton_AVO_HD153_Portrait_Right(object sender, EventArgs e)
        {
            this.mBridarixTV_HD_153_Settings.Landscape = this.radioButton_AVO_HD153_Landscape.Checked;
            this.mBridarixTV_HD_153_Settings.PortraitLeft = this.radioButton_AVO_HD153_Portrait_Left.Checked;
            this.mBridarixTV_HD_153_Settings.PortraitRight = this.radioButton_AVO_HD153_Portrait_Right.Checked;
            ItemChanged_153();
        }
        private void Click_radioButton_AVO_HD153_Portrait_Left(object sender, EventArgs e)
        {
            this.mBridarixTV_HD_153_Settings.Landscape = this.radioButton_AVO_HD153_Landscape.Checked;
            this.mBridarixTV_HD_153_Settings.PortraitLeft = this.radioButton_AVO_HD153_Portrait_Left.Checked;
            this.mBridarixTV_HD_153_Settings.PortraitRight = this.radioButton_AVO_HD153_Portrait_Right.Checked;
            ItemChanged_153();
        }
        private void TextChanged_textBox_AVO_HD153_Infor_Display_Time_Value(object sender, EventArgs e)
        {
            // Returns early while mbChangedByLoading is set, so filling the box from loaded
            // settings does not count as a user edit. The text is trimmed before it is stored, so
            // "  5 " is stored as "5".
            if (this.mbChangedByLoading) return;
            this.mBridarixTV_HD_153_Settings.InfoDisplayTime = this.textBox_AVO_HD153_Infor_Display_Time_Value.Text.Trim();
            ItemChanged_153();

        }
        private void Click_checkBox_AVO_HD153_Always_Load_AD_Files(object sender, EventArgs e)
        {
            this.mBridarixTV_HD_153_Settings.AlwaysLoadADFiles = this.checkBox_AVO_HD153_Always_Load_AD_Files.Checked;
            ItemChanged_153();
            // Marks a player restart as needed as well as updating the save state, so the status
            // text shows at least the restart message even when no setting differs.
            this.m_bBridarixTVRestartNeeded = true;
        }
        private void SelectionChangeCommitted_comboBox_AVO_HD153_Baud(object sender, EventArgs e)
        {
            // Clears the stored value first, so a commit with no selected item leaves BAUD empty
            // rather than keeping the previous rate. The stop bits, data bits and parity handlers
            // below follow the same pattern.
            this.mBridarixTV_HD_153_Settings.BAUD = "";
            if (this.comboBox_AVO_HD153_Baud.SelectedItem != null)
            {
                this.mBridarixTV_HD_153_Settings.BAUD = this.comboBox_AVO_HD153_Baud.SelectedItem.ToString();
            }
            ItemChanged_153();
        }
        private void SelectionChangeCommitted_comboBox_AVO_HD153_StopBits(object sender, EventArgs e)
        {
            this.mBridarixTV_HD_153_Settings.STOPBITS = "";
            if (this.comboBox_AVO_HD153_StopBits.SelectedItem != null)
            {
                this.mBridarixTV_HD_153_Settings.STOPBITS = this.comboBox_AVO_HD153_StopBits.SelectedItem.ToString();
            }
            ItemChanged_153();
        }
        private void SelectionChangeCommitted_comboBox_AVO_HD153_Bits(object sender, EventArgs e)
        {
            this.mBridarixTV_HD_153_Settings.BITS = "";
            if (this.comboBox_AVO_HD153_Bits.SelectedItem != null)
            {
                this.mBridarixTV_HD_153_Settings.BITS = this.comboBox_AVO_HD153_Bits.SelectedItem.ToString();
            }
            ItemChanged_153();
        }
        private void SelectionChangeCommitted_comboBox_AVO_HD153_Parity(object sender, EventArgs e)
        {
            this.mBridarixTV_HD_153_Settings.PARITY = "";
            if (this.comboBox_AVO_HD153_Parity.SelectedItem != null)
            {
                this.mBridarixTV_HD_153_Settings.PARITY = this.comboBox_AVO_HD153_Parity.SelectedItem.ToString();
            }
            ItemChanged_153();
        }
        private void TextChanged_textBox_AVO_HD153_Screen_Size(object sender, EventArgs e)
        {
            // Uses the same loading guard and trimming as the display time box; a screen size
            // change also flags a restart.
            if (this.mbChangedByLoading) return;
            this.mBridarixTV_HD_153_Settings.ScreenSize = this.textBox_AVO_HD153_Screen_Size.Text.Trim();
            ItemChanged_153();
            this.m_bBridarixTVRestartNeeded = true;
        }
        private void TextChanged_textBox_AVO_HD153_Screen_Size_Aspect(object sender, EventArgs e)
        {
            if (this.mbChangedByLoading) return;
            this.mBridarixTV_HD_153_Settings.ScreenSizeA = this.textBox_AVO_HD153_Screen_Size_Aspect.Text.Trim();
            ItemChanged_153();
            this.m_bBridarixTVRestartNeeded = true;
        }
        private void Click_checkBox_AVO_HD153_System_Log_Active(object sender, EventArgs e)
        {
            this.mBridarixTV_HD_153_Settings.SystemLogActive = this.checkBox_AVO_HD153_System_Log_Active.Checked;
            ItemChanged_153();
            this.m_bBridarixTVRestartNeeded = true;
        }
        private void Click_checkBox_AVO_HD153_Playlist_Log_Active(object sender, EventArgs e)
        {
            this.mBridarixTV_HD_153_Settings.PlaylistLogActive = this.checkBox_AVO_HD153_Playlist_Log_Active.Checked;
            ItemChanged_153();
            this.m_bBridarixTVRestartNeeded = true;
        }
        private void Click_checkBox_AVO_HD153_ALERT_PageLog(object sender, EventArgs e)
        {
            this.mBridarixTV_HD_153_Settings.ALERT_PageLog = this.checkBox_AVO_HD153_ALERT_PageLog.Checked;
            ItemChanged_153();
            this.m_bBridarixTVRestartNeeded = true;
        }
        private void Click_checkBox_AVO_HD153_Playlist_Log_Active_CSV(object sender, EventArgs e)
        {
            this.mBridarixTV_HD_153_Settings.PlaylistLogActive_CSV = this.checkBox_AVO_HD153_Playlist_Log_Active_CSV.Checked;
            // Changing the CSV playlist log always unchecks the plain playlist log checkbox and
            // clears PlaylistLogActive in the same chained assignment, whichever way the CSV box
            // was toggled.
            this.mBridarixTV_HD_153_Settings.PlaylistLogActive = this.checkBox_AVO_HD153_Playlist_Log_Active.Checked = false;
            ItemChanged_153();
            this.m_bBridarixTVRestartNeeded = true;
        }
        private void TextChanged_textBox_AVO_HD153_ChyTV_Dot_Net_Server(object sender, EventArgs e)
        {
            if (this.mbChangedByLoading) return;
            // Stored without trimming, unlike the display time and screen size boxes, so any
            // surrounding spaces are kept.
            this.mBridarixTV_HD_153_Settings.DotNetServer = this.textBox_AVO_HD153_QuaveZa_Dot_Net_Server.Text;
            ItemChanged_153();
            this.m_bBridarixTVRestartNeeded = true;
        }
        private void TextChanged_textBox_AVO_HD153_Font_Space_Width_Adjust(object sender, EventArgs e)
        {
            if (this.mbChangedByLoading) return;
            this.mBridarixTV_HD_153_Settings.FontSpaceWidthAdjust = this.textBox_AVO_HD153_Font_Space_Width_Adjust.Text;
            ItemChanged_153();
            this.m_bBridarixTVRestartNeeded = true;
        }
        private void Click_checkBox_AVO_HD153_Unicode(object sender, EventArgs e)
        {
            // Unicode and mute are stored and reported as changed, but are neither sent to the
            // player nor flagged for restart here.
            this.mBridarixTV_HD_153_Settings.Unicode = this.checkBox_AVO_HD153_Unicode.Checked;
            ItemChanged_153();
        }
        private void Click_checkBox_AVO_HD153_Mute_Audio(object sender, EventArgs e)
        {
            this.mBridarixTV_HD_153_Settings.MUTE = this.checkBox_AVO_HD153_Mute_Audio.Checked;
            ItemChanged_153();
        }
        private void Click_radioButton_FormSettings_Authoring_720p_Portrait(object sender, EventArgs e)
        {
            // The authoring resolution radios change the global Settings.Conversion and call
            // ItemChanged rather than ItemChanged_153, so they go through the form-wide change
            // handling instead of the HD_153 status boxes.
            Settings.Conversion = Settings.HD_720p_Portrait;
            ItemChanged();
        }
        private void Click_radioButton_FormSettings_Authoring_1080p(object sender, EventArgs e)
        {
            Settings.Conversion = Settings.HD_1080p;
            ItemChanged();
        }
        private void Click_radioButton_FormSettings_Authoring_1080p_Portrait(object sender, EventArgs e)
        {
            Settings.Conversion = Settings.HD_1080p_Portrait;
            ItemChanged();
        }
        private void Click_checkBox_Use_FTP(object sender, EventArgs e)
        {
            Settings.FTPFileTransfer = this.checkBox_Use_FTP.Checked;
            ItemChanged();
        }
        private void Click_checkBox_AutoRestartPlaylist(object sender, EventArgs e)
        {
           Settings.AutoRestartPlaylistAfterUpdateAll = this.checkBox_AutoRestartPlaylist.Checked;
        }
        /// <summary>
        /// Reads the audio settings from the player into the HD_153 controls and returns true only
        /// when GetAudioSettingsFromQuaveZa reports success; every other outcome returns false.
        /// </summary>
        private bool GetAudioSettingsFromChyTV_HD153()
        {
            bool bResult = false;
            try
            {
                // InternalChange is raised for the whole refill so that control events fired by
                // these assignments can tell they came from loading. It is lowered again on both
                // the success path and the exception path.
                this.InternalChange = true;
                this.m_bAudioSettingsLoaded = false;
                // The bars are zeroed and mute is unchecked first, so a failed fetch leaves them
                // at 0 rather than showing values from an earlier load.
                this.track_AVO_HD153_LineIn_Volume.Value = 0;
                this.track_AVO_HD153_MPEG_Volume.Value = 0;
                this.track_AVO_HD153_HDMI_SDI_Volume.Value = 0;
                this.checkBox_AVO_HD153_Mute_Audio.Checked = false;

                if (this.mBridarixTV_HD_153_Settings.GetAudioSettingsFromQuaveZa(this.msBridarixTVIP, ref this.mUtil))
                {
                    // The labels are written before the track bars. Setting TrackBar.Value outside
                    // its Minimum to Maximum range throws ArgumentOutOfRangeException, which lands
                    // in the catch below with the labels already showing the fetched numbers.
                    this.label_AVO_HD153_LineIn_Volume_Value.Text      = mBridarixTV_HD_153_Settings.LineIn_Volume.ToString() + "%";
                    this.label_AVO_HD153_MPEG_Volume_Value.Text        = mBridarixTV_HD_153_Settings.MPEG_Volume.ToString() + "%";
                    this.label_AVO_HD153_HDMI_SDI_Volume_Value.Text    = mBridarixTV_HD_153_Settings.HDMI_SDI_Volume.ToString() + "%";
                    this.track_AVO_HD153_LineIn_Volume.Value    = this.mBridarixTV_HD_153_Settings.LineIn_Volume;
                    this.track_AVO_HD153_MPEG_Volume.Value      = this.mBridarixTV_HD_153_Settings.MPEG_Volume;
                    this.track_AVO_HD153_HDMI_SDI_Volume.Value = this.mBridarixTV_HD_153_Settings.HDMI_SDI_Volume;
                    this.radioButton_AVO_HD153_VideoInAudioSrc_Line.Checked = this.mBridarixTV_HD_153_Settings.VideoInAudioSrc_Line;
                    this.radioButton_AVO_HD153_VideoInAudioSrc_HDMI.Checked = this.mBridarixTV_HD_153_Settings.VideoInAudioSrc_HDMI;
                    this.checkBox_AVO_HD153_Mute_Audio.Checked = this.mBridarixTV_HD_153_Settings.MUTE;
                    this.checkBox_AVO_HD153_Use_Line_In_On_Non_AV_Pages.Checked = this.mBridarixTV_HD_153_Settings.Use_Line_In_On_Non_AV_Pages;
                    this.radioButton_AVO_HD153_VideoInAudioSrc_Line.Checked = this.mBridarixTV_HD_153_Settings.VideoInAudioSrc_Line;
                    this.radioButton_AVO_HD153_VideoInAudioSrc_HDMI.Checked = this.mBridarixTV_HD_153_Settings.VideoInAudioSrc_HDMI;
                    bResult = true;
                }
                this.InternalChange = false;

            }
            catch (System.Exception ex)
            {
                this.InternalChange = false;
                this.m_bAudioSettingsLoaded = false;
                Utilities.CaptureException(ex, "FormSettings::GetAudioSettingsFromChyTV_HD153()");
                // On failure the shared connection is dropped if one exists, so the next exchange
                // starts from a fresh connect; the message is then shown to the user.
                if (mUtil.LclEthernetIO != null)
                {
                    mUtil.LclEthernetIO.DisConnect();
                }
                MessageBox.Show(ex.Message, "GetAudioSettingsFromChyTV_HD153()");
            }
            return bResult;
        }
        /// <summary>
        /// Chooses the HD_153 status text for both the Other and Audio boxes by priority: unsaved
        /// differences first, then a pending restart, otherwise blank. For example, when
        /// IsDifferent is false and m_bBridarixTVRestartNeeded is true, both boxes show
        /// m_sRestartMsg.
        /// </summary>
        private void ItemChanged_153()
        {
            if (this.mBridarixTV_HD_153_Settings.IsDifferent())
            {
                this.textBox_AVO_HD153_Status_Other.Text = this.m_sSaveAndRestartMsg;
                this.textBox_AVO_HD153_Status_Audio.Text = this.m_sSaveAndRestartMsg;
                // Only this branch touches saving: it enables the Save button and clears
                // m_bSettings_Saved, while the other branches leave both as they are.
                this.button_FormSettings_Save.Enabled = true;
                this.m_bSettings_Saved = false;

            }
            else if (this.m_bBridarixTVRestartNeeded)
            {
                this.textBox_AVO_HD153_Status_Other.Text = this.m_sRestartMsg;
                this.textBox_AVO_HD153_Status_Audio.Text = this.m_sRestartMsg;
            }
            else
            {
                this.textBox_AVO_HD153_Status_Other.Text = "";
                this.textBox_AVO_HD153_Status_Audio.Text = "";
            }
        }
        /// <summary>
        /// Sends the video settings to the player. The restart flag is set only if
        /// SaveVideoSettingsToQuaveZa returns without throwing; errors are logged and shown, and
        /// this path does not drop the connection.
        /// </summary>
        private void SaveVideoSettingsToChyTV_HD153()
        {
            try
            {
                this.mBridarixTV_HD_153_Settings.SaveVideoSettingsToQuaveZa(this.msBridarixTVIP, ref this.mUtil);
                
                m_bBridarixTVRestartNeeded = true;
            }
            catch (System.Exception ex)
            {
                Utilities.CaptureException(ex, "FormSettings::SaveVideoSettingsToChyTV_HD153()");
                MessageBox.Show(ex.Message, "SaveVideoSettingsToChyTV_HD153()");
            }
        }
        private void GetVideoSettingsFromChyTV_HD153()
        {
        }
        private void label38_Click(object sender, EventArgs e)
        {

        }
        private void SetAudioMPEGSettings_HD153()
        {

        }
        /// <summary>
        /// Follows the same pattern as the video save, for the remaining HD_153 settings.
        /// </summary>
        private void SaveOtherSettingsToChyTV_HD153()
        {
            try
            {

                this.mBridarixTV_HD_153_Settings.SaveOtherSettingsToQuaveZa(this.msBridarixTVIP, ref this.mUtil);
                m_bBridarixTVRestartNeeded = true;
            }
            catch (System.Exception ex)
            {
                Utilities.CaptureException(ex, "FormSettings::SaveOtherSettingsToChyTV_HD153()");
                MessageBox.Show(ex.Message, "SaveOtherSettingsToChyTV_HD153()");
            }
        }
        /// <summary>
        /// Sends all three volume levels in one backslash-delimited message through the form's
        /// SendText. With LineIn 50, MPEG 75 and HDMI/SDI 100, the text is \AV\S\50\75\100\\.
        /// </summary>
        private void SetAudioVolumeSettings_HD153()
        {
            try
            {
                string sSetAudioLevelMsg = String.Format("\\AV\\S\\{0}\\{1}\\{2}\\\\"
                    , this.mBridarixTV_HD_153_Settings.LineIn_Volume
                    , this.mBridarixTV_HD_153_Settings.MPEG_Volume
                    , this.mBridarixTV_HD_153_Settings.HDMI_SDI_Volume);
                this.SendText(sSetAudioLevelMsg);
            }
            catch (System.Exception ex)
            {
                Utilities.CaptureException(ex, "FormSettings::SendAudioLineInSetText_HD153()");
                if (mUtil.LclEthernetIO != null)
                {
                    mUtil.LclEthernetIO.DisConnect();
                }
                MessageBox.Show(ex.Message, "SendAudioLineInSetText_HD153()");
            }
        }

        /// <summary>
        /// Loads the remaining HD_153 settings into their controls, but only when msBridarixTVIP is
        /// non-empty. Otherwise the controls are left untouched and OtherSettingsLoaded keeps its
        /// value.
        /// </summary>
        private void GetOtherSettingsFromChyTV_HD153()
        {
            try
            {
                if (this.msBridarixTVIP.Length > 0)
                {
                    this.InternalChange = true;
                    this.OtherSettingsLoaded = false;

                    // Every control is blanked before the fetch, so values from an earlier load
                    // cannot survive if the fetch or a later assignment throws.
                    this.textBox_AVO_HD153_Infor_Display_Time_Value.Text = "";
                    this.checkBox_AVO_HD153_Unicode.Checked = false;

                    this.comboBox_AVO_HD153_Baud.Text = "";
                    this.comboBox_AVO_HD153_StopBits.Text = "";
                    this.comboBox_AVO_HD153_Bits.Text = "";
                    this.comboBox_AVO_HD153_Parity.Text = "";
                    this.radioButton_AVO_HD153_Landscape.Checked = false;
                    this.radioButton_AVO_HD153_Portrait_Right.Checked = false;
                    this.radioButton_AVO_HD153_Portrait_Left.Checked = false;
                    
                    this.textBox_AVO_HD153_Screen_Size.Text = "";
                    this.checkBox_AVO_HD153_Always_Load_AD_Files.Checked = false;
                    this.textBox_AVO_HD153_Screen_Size_Aspect.Text = "";
                    this.checkBox_AVO_HD153_System_Log_Active.Checked = false;
                    this.checkBox_AVO_HD153_Playlist_Log_Active.Checked = false;
                    this.checkBox_AVO_HD153_Playlist_Log_Active_CSV.Checked = false;
                    this.checkBox_AVO_HD153_ALERT_PageLog.Checked = false;
                    this.textBox_AVO_HD153_QuaveZa_Dot_Net_Server.Text = "";
                    this.textBox_AVO_HD153_Font_Space_Width_Adjust.Text = "";


                    // The controls below are filled from the settings object as soon as this call
                    // returns.
                    this.mBridarixTV_HD_153_Settings.GetOtherSettingsFromQuaveZa(this.msBridarixTVIP, ref this.mUtil);
                    this.textBox_AVO_HD153_Infor_Display_Time_Value.Text = this.mBridarixTV_HD_153_Settings.InfoDisplayTime;
                    this.checkBox_AVO_HD153_Unicode.Checked = this.mBridarixTV_HD_153_Settings.Unicode;
                    // A combo box is set only when the fetched text is one of its items. An
                    // unlisted value, such as a baud rate missing from the list, leaves the box
                    // blank as it was cleared above.
                    if (this.comboBox_AVO_HD153_Baud.Items.Contains(this.mBridarixTV_HD_153_Settings.BAUD) == true)
                    {
                        this.comboBox_AVO_HD153_Baud.Text = this.mBridarixTV_HD_153_Settings.BAUD;
                    }
                    if (this.comboBox_AVO_HD153_StopBits.Items.Contains(this.mBridarixTV_HD_153_Settings.STOPBITS) == true)
                    { 
                        this.comboBox_AVO_HD153_StopBits.Text = this.mBridarixTV_HD_153_Settings.STOPBITS;
                    }
                    if (this.comboBox_AVO_HD153_Bits.Items.Contains(this.mBridarixTV_HD_153_Settings.BITS) == true)
                    {
                        this.comboBox_AVO_HD153_Bits.Text = this.mBridarixTV_HD_153_Settings.BITS;
                    }
                    if (this.comboBox_AVO_HD153_Parity.Items.Contains(this.mBridarixTV_HD_153_Settings.PARITY) == true)
                    {
                        this.comboBox_AVO_HD153_Parity.Text = this.mBridarixTV_HD_153_Settings.PARITY;
                    }
                    this.radioButton_AVO_HD153_Landscape.Checked = this.mBridarixTV_HD_153_Settings.Landscape;
                    this.radioButton_AVO_HD153_Portrait_Right.Checked = this.mBridarixTV_HD_153_Settings.PortraitRight;
                    this.radioButton_AVO_HD153_Portrait_Left.Checked = this.mBridarixTV_HD_153_Settings.PortraitLeft;
                   
                    this.textBox_AVO_HD153_Screen_Size.Text = this.mBridarixTV_HD_153_Settings.ScreenSize;
                    this.checkBox_AVO_HD153_Always_Load_AD_Files.Checked = this.mBridarixTV_HD_153_Settings.AlwaysLoadADFiles;
                    this.textBox_AVO_HD153_Screen_Size_Aspect.Text = this.mBridarixTV_HD_153_Settings.ScreenSizeA;
                    this.checkBox_AVO_HD153_System_Log_Active.Checked = this.mBridarixTV_HD_153_Settings.SystemLogActive;
                    this.checkBox_AVO_HD153_Playlist_Log_Active.Checked = this.mBridarixTV_HD_153_Settings.PlaylistLogActive;
                    this.checkBox_AVO_HD153_Playlist_Log_Active_CSV.Checked = this.mBridarixTV_HD_153_Settings.PlaylistLogActive_CSV;
                    this.checkBox_AVO_HD153_ALERT_PageLog.Checked = this.mBridarixTV_HD_153_Settings.ALERT_PageLog;
                    this.textBox_AVO_HD153_QuaveZa_Dot_Net_Server.Text = this.mBridarixTV_HD_153_Settings.DotNetServer;
                    this.textBox_AVO_HD153_Font_Space_Width_Adjust.Text = this.mBridarixTV_HD_153_Settings.FontSpaceWidthAdjust;
                    
                    this.InternalChange = false;
                    // OtherSettingsLoaded becomes true only here, at the end of a run with no
                    // exception; the catch leaves it false from the start of the load.
                    this.OtherSettingsLoaded = true;
                }
            }
            catch (System.Exception ex)
            {
                this.InternalChange = false;
                Utilities.CaptureException(ex, "FormSettings::GetOtherSettingsFromChyTV_HD153()");
                if (mUtil.LclEthernetIO != null)
                {
                    mUtil.LclEthernetIO.DisConnect();
                }
                MessageBox.Show(ex.Message, "GetOtherSettingsFromChyTV_HD153()");
            }
            
        }
        private void Load_FormSettings(object sender, EventArgs e)
        {

        }
        /// <summary>
        /// Asks the player at sIP for one diagnostic item and returns the reply text after its
        /// first colon, trimmed. It returns an empty string if the connection fails or any step
        /// throws.
        /// </summary>
        public string GetChyTVDiagnosticItem(string sIP, string sDI_Item)
        {
            string sResult = "";
            try
            {
                if (this.mUtil.ConnectToQuaveZa(sIP))
                {
                    // Exchange order: the \DI\ request names the item, \GN\\ is followed by
                    // reading a byte count, and \GD\<count>\\ is then sent and read back with that
                    // same count as the length.
                    string sMsg = String.Format("\\DI\\{0}\\\\", sDI_Item);
                    this.mUtil.LclEthernetIO.SendText(sMsg);
                    sMsg = "\\GN\\\\";
                    this.mUtil.LclEthernetIO.SendText(sMsg);
                    int iSize = this.mUtil.LclEthernetIO.GetNumberofByteToReadFromChyTV();
                    sMsg = "\\GD\\" + iSize.ToString() + "\\\\";
                    this.mUtil.LclEthernetIO.SendText(sMsg);
                    string sResponse = this.mUtil.LclEthernetIO.GetStringFromChyTV2(iSize);
                    this.mUtil.LclEthernetIO.DisConnect();
                    // With a reply of "Temp: 42 " the colon is at index 4 and the result is "42".
                    // A reply with no colon gives IndexOf of -1, so Substring(0) returns the whole
                    // reply trimmed.
                    int iIndex = sResponse.IndexOf(':');
                    sResult = sResponse.Substring(iIndex + 1).Trim();
                }
            }
            catch (System.Exception ex)
            {
                Utilities.CaptureException(ex, "FormSettings::GetChyTVDiagnosticItem()");
            }
            finally
            {
                // The finally block disconnects and clears mUtil.LclEthernetIO on every path, so
                // callers sharing mUtil must connect again before their next exchange.
                if (this.mUtil.LclEthernetIO != null)
                {
                    this.mUtil.LclEthernetIO.DisConnect();
                    this.mUtil.LclEthernetIO = null;
                }
            }
            return sResult;
        }
        #endregion
        #region FormSettings HD_250
        /// <summary>
        /// Ignores changes made while mbChangedByLoading is set; otherwise it stores the spinner
        /// value and sends it to the player at once. The decimal Value is cast to int, dropping any
        /// fraction, so a value of 5 sends \UI\LIVE_VIDEO_TRANSITION_SPEED\5\\.
        /// </summary>
        private void ValueChanged_HD300_VideoTransitionSpeed(object sender, EventArgs e)
        {
            try
            {
                if (this.mbChangedByLoading == false)
                {
                    string sMsg = "";
                    this.mBridarixTV_HD_250_Settings.HD300_LiveVideoTransitionSpeed = (int)this.numericUpDown__HD300_VideoTransitionSpeed.Value;
                    sMsg = String.Format("\\UI\\LIVE_VIDEO_TRANSITION_SPEED\\{0}\\\\", this.mBridarixTV_HD_250_Settings.HD300_LiveVideoTransitionSpeed);
                    SendText(sMsg);
                }
            }
            catch (System.Exception ex)
            {
                Utilities.CaptureException(ex, "FormSettings::ValueChanged_HD300_VideoTransitionSpeed()");
            }
        }
        /// <summary>
        /// Sends the fixed \LV\\ command through SendText with no value attached; errors are only
        /// logged, with no message to the user.
        /// </summary>
        private void button_HD300_VideoTransitionSpeed_Try_It_Click(object sender, EventArgs e)
        {
            try
            {
                string sMsg = "\\LV\\\\"; 
                SendText(sMsg);
            }
            catch (System.Exception ex)
            {
                Utilities.CaptureException(ex, "FormSettings::button_HD300_VideoTransitionSpeed_Try_It_Click()");
            }
        }
        private void Click_button_HD300_AudioTest(object sender, EventArgs e)
        {
            try
            {
                // Opens a modal audio test window that receives this form's mUtil, IP, device type
                // and the form itself. The handler blocks until that window closes.
                Form_Audiotest FormAudiotest = new Form_Audiotest(this.mUtil, this.msBridarixTVIP, this.msBridarixTV_Type, this);
                FormAudiotest.ShowDialog();
            }
            catch (System.Exception ex)
            {
                Utilities.CaptureException(ex, "FormSettings::Click_button_HD300_AudioTest()");
            }
        }
        /// <summary>
        /// Stores the mic-in choice and sends it to the player immediately as a true or false SD
        /// message. Turning mic-in on clears the line-in setting and checkbox, while turning it off
        /// leaves line-in alone.
        /// </summary>
        private void Click_checkBox_AVO_HD250_Use_Mic_In_On_Non_AV_Pages(object sender, EventArgs e)
        {
            try
            {
                this.mBridarixTV_HD_250_Settings.Use_Mic_In_On_Non_AV_Pages = this.checkBox_AVO_HD250_Use_Mic_In_On_Non_AV_Pages.Checked;
                ItemChanged_250();

                if (this.mBridarixTV_HD_250_Settings.Use_Mic_In_On_Non_AV_Pages == true)
                {
                    SendText("\\SD\\m_bUseMicInAudio\\true\\\\");
                }
                else
                {
                    SendText("\\SD\\m_bUseMicInAudio\\false\\\\");
                }
                if (this.mBridarixTV_HD_250_Settings.Use_Mic_In_On_Non_AV_Pages == true)
                {
                    this.mBridarixTV_HD_250_Settings.Use_Line_In_On_Non_AV_Pages = false;
                    this.checkBox_AVO_HD250_Use_Line_In_On_Non_AV_Pages.Checked = false;

                }
            }
            catch (System.Exception ex)
            {
                Utilities.CaptureException(ex, "FormSettings::Click_checkBox_AVO_HD250_Use_Mic_In_On_Non_AV_Pages()");
            }
        }
        private void panel_EAS_NET_Info_Paint(object sender, PaintEventArgs e)
        {

        }
        private void MouseUp_track_AVO_HD250_MicIn_Volume(object sender, MouseEventArgs e)
        {
            try
            {

                this.mBridarixTV_HD_250_Settings.MicIn_Volume = this.track_AVO_HD250_MicIn_Volume.Value;
                this.label_AVO_HD250_MicIn_Volume_Amt.Text = this.track_AVO_HD250_MicIn_Volume.Value.ToString() + "%";
                ItemChanged_250();
                m_bBridarixTVRestartNeeded = true;
            }
            catch (System.Exception ex)
            {
                Utilities.CaptureException(ex, "FormSettings::MouseUp_track_AVO_HD250_MicIn_Volume()");
            }
        }
        /// <summary>
        /// Unlike the HD_153 HDMI/SDI bar, this bar sends the mic volume on every scroll step; for
        /// example, 40 sends \SD\m_iMicInVolume\40\\. MouseUp then only stores the value again and
        /// flags a restart.
        /// </summary>
        private void Scroll_track_AVO_HD250_MicIn_Volume(object sender, EventArgs e)
        {
            try
            {
                // m_bStopClock is held true while this scroll step's volume is stored and sent,
                // and is lowered after SendText returns.
                this.m_bStopClock = true;
                this.mBridarixTV_HD_250_Settings.MicIn_Volume = this.track_AVO_HD250_MicIn_Volume.Value;
                this.label_AVO_HD250_MicIn_Volume_Amt.Text = this.track_AVO_HD250_MicIn_Volume.Value.ToString() + "%";
                ItemChanged_250();
                string sMsg = String.Format("\\SD\\m_iMicInVolume\\{0}\\\\", this.mBridarixTV_HD_250_Settings.MicIn_Volume);
                this.SendText(sMsg);
                this.m_bStopClock = false;
            }
            catch (System.Exception ex)
            {
                Utilities.CaptureException(ex, "FormSettings::Scroll_track_AVO_HD250_MicIn_Volume()");
            }
        }
         /// <summary>
         /// Sends live on every scroll step like the mic volume bar, but with the boost key; a
         /// value of 30 sends \SD\m_iMicInVolume_Boost\30\\.
         /// </summary>
         private void Scroll_track_AVO_HD250_MicIn_Boost_Volume(object sender, EventArgs e)
        {
            try
            {
                this.mBridarixTV_HD_250_Settings.MicInBoost_Volume = this.track_AVO_HD250_MicIn_Boost_Volume.Value;
                this.label_AVO_HD250_MicIn_Boost_Volume_Amt.Text = this.track_AVO_HD250_MicIn_Boost_Volume.Value.ToString() + "%";
                ItemChanged_250();
                string sMsg = String.Format("\\SD\\m_iMicInVolume_Boost\\{0}\\\\", this.mBridarixTV_HD_250_Settings.MicInBoost_Volume);
                this.SendText(sMsg);
            }
            catch (System.Exception ex)
            {
                Utilities.CaptureException(ex, "FormSettings::Scroll_track_AVO_HD250_MicIn_Boost_Volume()");
            }
        }
        private void MouseUp_track_AVO_HD250_MicIn_Boost_Volume(object sender, MouseEventArgs e)
        {
            try
            {
                this.mBridarixTV_HD_250_Settings.MicInBoost_Volume = this.track_AVO_HD250_MicIn_Boost_Volume.Value;
                this.label_AVO_HD250_MicIn_Boost_Volume_Amt.Text = this.track_AVO_HD250_MicIn_Boost_Volume.Value.ToString() + "%";
                ItemChanged_250();
                m_bBridarixTVRestartNeeded = true;
            }
            catch (System.Exception ex)
            {
                Utilities.CaptureException(ex, "FormSettings::MouseUp_track_AVO_HD250_MicIn_Boost_Volume()");
            }
        }
        /// <summary>
        /// Asks the user whether to pause and, on Yes, sends \PH\1\\ and returns true; No or an
        /// exception returns false. The new TopMost form passed as owner keeps the question above
        /// other windows.
        /// </summary>
        private bool PausePlaylist()
        {
            bool bResult = false;
            try
            {
                // ask to pause
                if (MessageBox.Show(new Form() { TopMost = true }, "Pause Playlist?", "PausePlaylist()",
                    MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    bResult = true;
                    SendText("\\PH\\1\\\\");
                }
            }
            catch (System.Exception ex)
            {
                Utilities.CaptureException(ex, "FormSettings::PausePlaylist()");
            }
            return bResult;
        }
        /// <summary>
        /// Stacks the audio controls vertically: the mic checkbox goes 4 pixels below the alert
        /// audio group box, and the status box 4 pixels below the checkbox. With the group at Y 100
        /// and height 80, the checkbox lands at Y 184, and a checkbox height of 20 then puts the
        /// status box at Y 208.
        /// </summary>
        private void Configure_Audio_Tab_HD250()
        {
            try
            {
                this.checkBox_AVO_HD250_Use_Mic_In_On_Non_AV_Pages.Location =
                    new System.Drawing.Point(this.checkBox_AVO_HD250_Use_Mic_In_On_Non_AV_Pages.Location.X,
                    this.groupBox_BB_Alert_Audio_In.Location.Y + this.groupBox_BB_Alert_Audio_In.Height + 4);
                this.textBox_AVO_HD250_Status_Audio.Location =
                    new System.Drawing.Point(this.textBox_AVO_HD250_Status_Audio.Location.X,
                    this.checkBox_AVO_HD250_Use_Mic_In_On_Non_AV_Pages.Location.Y + this.checkBox_AVO_HD250_Use_Mic_In_On_Non_AV_Pages.Height + 4);
                // Hides the line-in volume label, bar and amount, and shows the audio test button
                // instead.
                this.lbl_Tab1_LineInVolume.Visible = false;
                this.track_AVO_HD250_LineIn_Volume.Visible = false;
                this.label_AVO_HD250_LineIn_Volume_Amt.Visible = false;
                this.button_HD300_AudioTest.Visible = true;
            }
            catch (System.Exception ex)
            {
                Utilities.CaptureException(ex, "FormSettings::Configure_Audio_Tab_HD250()");
            }
        }
        /// <summary>
        /// Starts the GUI worker and then the socket test worker; RunWorkerAsync returns at once,
        /// so this handler does not wait for the test. If either worker is still busy,
        /// RunWorkerAsync throws InvalidOperationException and the message is shown in red.
        /// </summary>
        private void Click_buttonTestSocketRecovery(object sender, EventArgs e)
        {
            try
            {
                this.label_Test_Status.ForeColor = Color.Green;
                this.label_Test_Status.Text = "Starting ";
                this.backgroundWorker_TestSocketRecovery_GUI.RunWorkerAsync();
                this.backgroundWorker_TestSocketRecovery.RunWorkerAsync();
            }
            catch (System.Exception ex)
            {
                Utilities.CaptureException(ex, "FormSettings::Click_buttonTestSocketRecovery()");
                if (this.mUtil.LclEthernetIO != null)
                {
                    this.mUtil.LclEthernetIO.DisConnect();
                }
                this.mUtil.LclEthernetIO = null;
                this.label_Test_Status.ForeColor = Color.Red;
                this.label_Test_Status.Text = ex.Message;
            }
            finally
            {
                if (this.mUtil.LclEthernetIO != null)
                {
                    this.mUtil.LclEthernetIO.DisConnect();
                    this.mUtil.LclEthernetIO = null;
                }

            }
        }
        /// <summary>
        /// While TestSocketRecovery_InProgress is true, each tick appends one "x" to the status
        /// label, so the label reads "Starting xxx" after three ticks.
        /// </summary>
        private void Tick_timer_TestSocketRecovery(object sender, EventArgs e)
        {
            if (TestSocketRecovery_InProgress)
            {
                this.label_Test_Status.Text += "x";
            }
        }
        /// <summary>
        /// Runs on a worker thread. It connects, sends a GF request naming CONF and closes the
        /// socket directly. It then reconnects and runs a \GV\\ exchange that reads a byte count
        /// before the data, so the second exchange happens on a connection made after the first one
        /// was closed.
        /// </summary>
        private void DoWork_backgroundWorker_TestSocketRecovery(object sender, DoWorkEventArgs e)
        {
            try
            {
                TestSocketRecovery_InProgress = true;
                mUtil.ConnectToQuaveZa(msBridarixTVIP);
                string sMsg = String.Format("\\GF\\{0}\\S\\\\",
                    "CONF");
                mUtil.LclEthernetIO.SendText(sMsg);
                mUtil.LclEthernetIO.closeSocket();
                mUtil.ConnectToQuaveZa(msBridarixTVIP);
                sMsg = "\\GV\\\\";
                mUtil.LclEthernetIO.SendText(sMsg);
                int iSize = mUtil.LclEthernetIO.GetNumberofByteToReadFromChyTV();
                sMsg = "\\GD\\" + iSize.ToString() + "\\\\";
                mUtil.LclEthernetIO.SendText(sMsg);
                string sResponse = mUtil.LclEthernetIO.GetStringFromChyTV2(iSize);
                this.mUtil.LclEthernetIO.DisConnect();
                this.mUtil.LclEthernetIO = null;
            }
            catch (System.Exception ex)
            {
                mUtil.LclEthernetIO.DisConnect();
                this.mUtil.LclEthernetIO = null;
                // Errors are stored in sbackgroundWorker_TestSocketRecovery_Status instead of
                // being written to label_Test_Status, because this method runs off the UI thread,
                // where controls cannot be touched directly.
                this.sbackgroundWorker_TestSocketRecovery_Status = ex.Message;
            }
        }
        private void ProgressChanged_backgroundWorker_TestSocketRecovery(object sender, ProgressChangedEventArgs e)
        {
        }
        #endregion
    }
}
