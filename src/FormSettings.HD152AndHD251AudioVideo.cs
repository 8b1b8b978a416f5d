/*
 * Keeps the audio and video settings of two device models in step between this settings form and
 * the device. Each handler copies a control's state into the matching settings object,
 * mBridarixTV_HD_152_Settings or mBridarixTV_HD_251_Settings. It then either sends
 * backslash-delimited text commands through SendText or calls a method on the settings object,
 * which uses msBridarixTVIP and the shared mUtil, and then flags the form as changed. Scroll
 * handlers follow a slider drag on its label, and MouseUp handlers commit the final value and pass
 * it on. Loaders clear the controls, fetch from the device and refill them while InternalChange is
 * set, so change handlers do not echo loaded values back.
 */
using System;
using System.Net.Sockets;
using System.ComponentModel;
using System.Windows.Forms;
using JalmeMex;
using AxWMPLib;
using WMPLib;
using System.Data.Common;
using Microsoft.Win32;
using System.Drawing.Drawing2D;

namespace JalmeMex
{
    public partial class FormSettings : System.Windows.Forms.Form
    {
        #region HD152 specific

        /// <summary>
        /// Shows either the HDMI video format picker or the analog standards and colour controls,
        /// never both, based only on the HD152 model's HDMI flag. In the analog branch it also
        /// copies the stored NTSC and PAL flags into their radio buttons, so those buttons match
        /// the model whenever the analog panel becomes visible. The three input handlers in this
        /// file set HDMI to false before calling it, so from them it always takes the analog
        /// branch.
        /// </summary>
        private void EnableDisable_HD152_VideoSelections()
        {
            try
            {
				if ( mBridarixTV_HD_152_Settings.HDMI )
                {
                    grbx_VideoInputStandards_152_Analog.Visible = false;
                    groupBox_AVO_HD152_Color_Adjust_Analog.Visible = false;
                    comboBox_AVO_HD152_VideoInFormats.Visible = true;
					labelVideoInFormats_152.Visible = true;
                }
                else
                {
                    grbx_VideoInputStandards_152_Analog.Visible = true;
                    groupBox_AVO_HD152_Color_Adjust_Analog.Visible = true;
                    comboBox_AVO_HD152_VideoInFormats.Visible = false;
					labelVideoInFormats_152.Visible = false;
                    radioButton_AVO_HD152_NTSC.Checked = mBridarixTV_HD_152_Settings.NTSC;
                    radioButton_AVO_HD152_PAL.Checked = mBridarixTV_HD_152_Settings.PAL;
                }
            }
            catch ( Exception error )
            {
                // Failures are only logged, so any visibility changes made before the exception
                // stay in place.
                Utilities.CaptureException ( error, "FormSettings::EnableDisable_HD152_VideoSelections()" );
            }
        }
		
		/// <summary>
		/// Makes Component the only true flag of the four inputs and refreshes which video controls
		/// are shown. It then sends the input-select command followed by the RV command. Because
		/// the model is updated first, the controls reflect the new input even if SendText throws.
		/// In that case ItemChanged_152 is skipped and the error is only logged.
		/// </summary>
		private void Click_radioButton_AVO_HD152_Component ( object sender, System.EventArgs e )
		{
			try
			{
                mBridarixTV_HD_152_Settings.Component = true;
                mBridarixTV_HD_152_Settings.Composite = false;
                mBridarixTV_HD_152_Settings.HDMI = false;
                mBridarixTV_HD_152_Settings.SVideo = false;

				EnableDisable_HD152_VideoSelections();

                // After C# escaping, SendText receives \SI\BMTV_IN=\COMPONENT\\: fields separated
                // by single backslashes and closed by a doubled one. Every command literal in this
                // file uses that same framing.
                string sText = "\\SI\\BMTV_IN=\\COMPONENT\\\\";
                SendText ( sText );

                // string.Format with no arguments returns the literal unchanged, so this is the
                // fixed \RV\\ command, sent after every input change in this file.
                sText = string.Format ( "\\RV\\\\" );
                SendText ( sText );

                // Runs only if both commands were sent without an exception.
                ItemChanged_152 ( );
            }
            catch ( Exception error )
            {
                Utilities.CaptureException ( error, "FormSettings::Click_radioButton_AVO_HD152_Component()" );
            }
		}

		/// <summary>
		/// Same sequence as the Component handler, with Composite as the only true input flag and
		/// COMPOSITE as the input value.
		/// </summary>
		private void Click_radioButton_AVO_HD152_Composite0 ( object sender, System.EventArgs e )
		{
			try
			{
                mBridarixTV_HD_152_Settings.Composite = true;
                mBridarixTV_HD_152_Settings.HDMI = false;
                mBridarixTV_HD_152_Settings.SVideo = false;
                mBridarixTV_HD_152_Settings.Component = false;

                EnableDisable_HD152_VideoSelections();

                string sText = "\\SI\\BMTV_IN=\\COMPOSITE\\\\";
                SendText ( sText );

                sText = string.Format ( "\\RV\\\\" );
                SendText ( sText );

                ItemChanged_152 ( );
            }
            catch ( Exception error )
            {
                Utilities.CaptureException ( error, "FormSettings::Click_radioButton_AVO_HD152_Composite0()" );
            }
		}

		/// <summary>
		/// Same sequence for S-Video. The flags are cleared in a different order but end in the
		/// same state, with exactly one of them true.
		/// </summary>
		private void Click_radioButton_AVO_HD152_SVideo ( object sender, System.EventArgs e )
		{
			try
			{
                mBridarixTV_HD_152_Settings.SVideo = true;
                mBridarixTV_HD_152_Settings.HDMI = false;
                mBridarixTV_HD_152_Settings.Component = false;
                mBridarixTV_HD_152_Settings.Composite = false;

                EnableDisable_HD152_VideoSelections();

                string sText = "\\SI\\BMTV_IN=\\SVIDEO\\\\";
                SendText ( sText );

                sText = string.Format ( "\\RV\\\\" );
                SendText ( sText );

                ItemChanged_152 ( );
            }
            catch ( Exception error )
            {
                Utilities.CaptureException ( error, "FormSettings::Click_radioButton_AVO_HD152_SVideo()" );
            }
		}

        /// <summary>
        /// Runs while the thumb is being dragged. It keeps the model and the percentage label in
        /// step with the slider but sends nothing; the device update happens in the MouseUp
        /// handler. While m_bAudioSettingsJustLoaded is set, the whole body is skipped and neither
        /// the model nor the label changes.
        /// </summary>
        private void Scroll_track_AVO_HD152_LineIn_Volume ( object sender, System.EventArgs e )
        {
            try
            {
                if ( !m_bAudioSettingsJustLoaded )
                {
                    mBridarixTV_HD_152_Settings.LineIn_Volume = track_AVO_HD152_LineIn_Volume.Value;
                    // The label is the raw slider value plus a percent sign, for example 35 shows
                    // as 35%. No scaling is applied, so the label and the number later sent are
                    // the same integer.
                    label_AVO_HD152_LineIn_Volume_Value.Text = track_AVO_HD152_LineIn_Volume.Value.ToString ( ) + "%";
                    ItemChanged ( );
                }
            }
            catch ( Exception error )
            {
                Utilities.CaptureException ( error, "FormSettings::Scroll_track_AVO_HD152_LineIn_Volume()" );
            }
        }

        /// <summary>
        /// Mouse release is where the device is told. The final slider value goes into the model,
        /// then all three volumes and the mute state are resent together, because the set command
        /// carries every volume at once. This runs whether or not m_bAudioSettingsJustLoaded is
        /// set.
        /// </summary>
        private void MouseUp_track_AVO_HD152_LineIn_Volume ( object sender, System.Windows.Forms.MouseEventArgs e )
        {
            try
            {
                mBridarixTV_HD_152_Settings.LineIn_Volume = track_AVO_HD152_LineIn_Volume.Value;
                SetAudioVolumeAndMuteSettings_HD152 ( );
                ItemChanged_152 ( );
            }
            catch ( Exception error )
            {
                Utilities.CaptureException ( error, "FormSettings::MouseUp_track_AVO_HD152_LineIn_Volume()" );
            }
        }
        
        /// <summary>
        /// Drag-time update for the MPEG slider. Unlike the line-in and line-out versions, it calls
        /// no ItemChanged method, so the form is flagged as changed only on mouse release.
        /// </summary>
        private void Scroll_track_AVO_HD152_MPEG_Volume ( object sender, System.EventArgs e )
        {
            try
            {
                if ( !m_bAudioSettingsJustLoaded )
                {
                    mBridarixTV_HD_152_Settings.MPEG_Volume = track_AVO_HD152_MPEG_Volume.Value;
                    label_AVO_HD152_MPEG_Volume_Value.Text = track_AVO_HD152_MPEG_Volume.Value.ToString ( ) + "%";
                }
            }
            catch ( Exception error )
            {
                Utilities.CaptureException ( error, "FormSettings::Scroll_track_AVO_HD152_MPEG_Volume()" );
            }
        }

        /// <summary>
        /// Commits the MPEG volume, then hands off to SetAudioMPEGSetText before flagging the HD152
        /// settings as changed.
        /// </summary>
        private void MouseUp_track_AVO_HD152_MPEG_Volume ( object sender, System.Windows.Forms.MouseEventArgs e )
        {
            try
            {
                mBridarixTV_HD_152_Settings.MPEG_Volume =
                    track_AVO_HD152_MPEG_Volume.Value;
                SetAudioMPEGSetText ( );
                ItemChanged_152 ( );
            }
            catch ( Exception error )
            {
                Utilities.CaptureException ( error, "FormSettings::MouseUp_track_AVO_HD152_MPEG_Volume()" );
            }
        }
        
        /// <summary>
        /// Drag-time update for line-out. This one flags the HD152 settings as changed on every
        /// scroll step, while the value is passed on only when the mouse is released.
        /// </summary>
        private void Scroll_track_AVO_HD152_LineOut_Volume ( object sender, System.EventArgs e )
        {
            try
            {
                if ( !m_bAudioSettingsJustLoaded )
                {
                    mBridarixTV_HD_152_Settings.LineOut_Volume = track_AVO_HD152_LineOut_Volume.Value;
                    label_AVO_HD152_LineOut_Volume_Value.Text = track_AVO_HD152_LineOut_Volume.Value.ToString ( ) + "%";
                    ItemChanged_152 ( );
                }
            }
            catch ( Exception error )
            {
                Utilities.CaptureException ( error, "FormSettings::Scroll_track_AVO_HD152_LineOut_Volume()" );
            }
        }

        /// <summary>
        /// Commits the line-out volume through the same SetAudioMPEGSetText call as the MPEG
        /// slider, rather than through SetAudioVolumeAndMuteSettings_HD152 as line-in does.
        /// </summary>
        private void MouseUp_track_AVO_HD152_LineOut_Volume ( object sender, System.Windows.Forms.MouseEventArgs e )
        {
            try
            {
                mBridarixTV_HD_152_Settings.LineOut_Volume  = track_AVO_HD152_LineOut_Volume.Value;
                SetAudioMPEGSetText ( );
                ItemChanged_152 ( );
            }
            catch ( Exception error )
            {
                Utilities.CaptureException ( error, "FormSettings::MouseUp_track_AVO_HD152_LineOut_Volume()" );
            }
        }

        /// <summary>
        /// Sends two commands in a fixed order: first the three volumes, then mute or unmute. Both
        /// are always sent, so the mute state is reasserted whenever a volume is committed.
        /// Example: line-in 50, MPEG 75 and line-out 100 give \AV\S\50\75\100\\, followed by
        /// \AV\M\\ when MUTE is true or \AV\U\\ otherwise.
        /// </summary>
        private void SetAudioVolumeAndMuteSettings_HD152 ( )
        {
            try
            {
                string sendText = "";
                // Field order is line-in, MPEG, line-out. The HD251 sender further down uses the
                // same positional layout, with HDMI/SDI volume in the third slot.
                sendText = "\\AV\\S\\" +
                    mBridarixTV_HD_152_Settings.LineIn_Volume.ToString() + "\\" +
                    mBridarixTV_HD_152_Settings.MPEG_Volume + "\\" +
                    mBridarixTV_HD_152_Settings.LineOut_Volume + "\\\\";
                SendText ( sendText );

                if ( mBridarixTV_HD_152_Settings.MUTE )
                    sendText = "\\AV\\M\\\\";
                else
                    sendText = "\\AV\\U\\\\";

                SendText ( sendText );
            }
            catch ( Exception error )
            {
                // On failure the Ethernet link, if any, is disconnected, and the error is both
                // logged and shown in a message box. Unlike the loaders, this method leaves the
                // LclEthernetIO reference in place after disconnecting.
                Utilities.CaptureException ( error, "FormSettings::SaveAudioVolumeAndMuteSettings_HD152()" );
                if ( mUtil.LclEthernetIO != null )
                    mUtil.LclEthernetIO.DisConnect ( );
                MessageBox.Show ( error.Message, "SaveAudioVolumeAndMuteSettings_HD152()" );
            }
        }

        /// <summary>
        /// Loads the HD152 audio settings from the device into the controls, returning true only if
        /// every step completed. InternalChange is raised first so handlers that test it, such as
        /// the HD152 audio-source handler, do not save the values being loaded straight back to the
        /// device.
        /// </summary>
        private bool GetAudioSettingsFromChyTV_HD152 ( )
        {
            bool bRetVal = false;
            try
            {
                InternalChange = true;
                m_bAudioSettingsLoaded = false;

                // Controls are zeroed before the fetch, so if the fetch throws, the page shows 0%
                // and cleared boxes rather than values from an earlier load.
                label_AVO_HD152_LineIn_Volume_Value.Text = "0%";
                label_AVO_HD152_MPEG_Volume_Value.Text = "0%";
                label_AVO_HD152_LineOut_Volume_Value.Text = "0%";

                track_AVO_HD152_LineIn_Volume.Value = 0;
                track_AVO_HD152_MPEG_Volume.Value = 0;
                track_AVO_HD152_LineOut_Volume.Value = 0;

                checkBox_AVO_HD152_Use_Line_In_On_Non_AV_Pages.Checked = false;
                checkBox_AVO_HD152_Mute_Audio.Checked = false;

                radioButton_AVO_HD152_VideoInAudioSrc_Line.Checked = false;
                radioButton_AVO_HD152_VideoInAudioSrc_HDMI.Checked = false;
                
                // The settings object performs the read using the shared mUtil, passed by
                // reference. Any exception from it jumps to the catch while the controls are still
                // in their zeroed state.
                mBridarixTV_HD_152_Settings.GetAudioSettingsFromChyTV ( msBridarixTVIP, ref mUtil );

                label_AVO_HD152_LineIn_Volume_Value.Text = mBridarixTV_HD_152_Settings.LineIn_Volume.ToString( ) + "%";
                label_AVO_HD152_MPEG_Volume_Value.Text = mBridarixTV_HD_152_Settings.MPEG_Volume.ToString( ) + "%";
                label_AVO_HD152_LineOut_Volume_Value.Text = mBridarixTV_HD_152_Settings.LineOut_Volume.ToString( ) + "%";

                // TrackBar.Value throws ArgumentOutOfRangeException if a fetched volume lies
                // outside the slider's Minimum to Maximum range. That also lands in the catch,
                // after the labels already show the fetched percentages.
                track_AVO_HD152_LineIn_Volume.Value = mBridarixTV_HD_152_Settings.LineIn_Volume;
                track_AVO_HD152_MPEG_Volume.Value = mBridarixTV_HD_152_Settings.MPEG_Volume;
                track_AVO_HD152_LineOut_Volume.Value = mBridarixTV_HD_152_Settings.LineOut_Volume;

                checkBox_AVO_HD152_Mute_Audio.Checked = mBridarixTV_HD_152_Settings.MUTE;
                checkBox_AVO_HD152_Use_Line_In_On_Non_AV_Pages.Checked = mBridarixTV_HD_152_Settings.Use_Line_In_On_Non_AV_Pages;
                
                radioButton_AVO_HD152_VideoInAudioSrc_Line.Checked = mBridarixTV_HD_152_Settings.VideoInAudioSrc_Line;
                radioButton_AVO_HD152_VideoInAudioSrc_HDMI.Checked = mBridarixTV_HD_152_Settings.VideoInAudioSrc_HDMI;

                // Both flags change only after every control is filled, so m_bAudioSettingsLoaded
                // is true only after a complete load.
                InternalChange = false;
                m_bAudioSettingsLoaded = true;
                bRetVal = true;
            }
            catch ( Exception error )
            {
                // Both flags are reset here as well, so a failed load never leaves InternalChange
                // stuck on, which would silence the audio-source handler. The link is then
                // disconnected and its reference cleared, so the null checks in this file treat
                // the connection as absent.
                m_bAudioSettingsLoaded = false;
                InternalChange = false;
                Utilities.CaptureException ( error, "FormSettings::GetAudioSettingsFromChyTV_HD152()" );
                if ( mUtil.LclEthernetIO != null )
                {
                    mUtil.LclEthernetIO.DisConnect ( );
                    mUtil.LclEthernetIO = null;
                }
                MessageBox.Show ( error.Message, "GetAudioSettingsFromChyTV_HD152()" );
            }
            return bRetVal;
        }

        /// <summary>
        /// Same clear, fetch and fill pattern for the non-audio HD152 settings: display time,
        /// Unicode, serial line parameters, orientation, screen size, logging switches, server
        /// address and font spacing. It returns nothing; OtherSettingsLoaded becoming true is the
        /// only sign that the load succeeded.
        /// </summary>
        private void GetOtherSettingsFromChyTV_HD152 ( )
        {
            try
            {
                InternalChange = true;
                // Cleared first so it reads false during the load and stays false if the load
                // fails.
                OtherSettingsLoaded = false;

                textBox_AVO_HD152_Infor_Display_Time_Value.Text = "";
                checkBox_AVO_HD152_Unicode.Checked = false;
                comboBox_AVO_HD152_Baud.Text = "";
                comboBox_AVO_HD152_StopBits.Text = "";
                comboBox_AVO_HD152_Bits.Text = "";
                comboBox_AVO_HD152_Parity.Text = "";

                radioButton_AVO_HD152_Portrait_Left.Checked = false;
                radioButton_AVO_HD152_Portrait_Right.Checked = false;
                radioButton_AVO_HD152_Landscape.Checked = false;

                checkBox_AVO_HD152_Always_Load_AD_Files.Checked = false;

                textBox_AVO_HD152_Screen_Size.Text = "";
                checkBox_AVO_HD152_System_Log_Active.Checked = false;
                checkBox_AVO_HD152_Playlist_Log_Active.Checked = false;
                checkBox_AVO_HD152_ALERT_PageLog.Checked = false;
                textBox_AVO_HD152_QuaveZa_Dot_Net_Server.Text = "";
                textBox_AVO_HD152_Font_Space_Width_Adjust.Text = "";

                mBridarixTV_HD_152_Settings.GetOtherSettingsFromChyTV (msBridarixTVIP, ref mUtil);

                textBox_AVO_HD152_Infor_Display_Time_Value.Text = mBridarixTV_HD_152_Settings.InfoDisplayTime;
                checkBox_AVO_HD152_Unicode.Checked = mBridarixTV_HD_152_Settings.Unicode;

                // Baud, stop bits and data bits are applied only when the fetched string is one of
                // the combo box's items. For example, a fetched baud rate not in the list leaves
                // the box at the empty text set above. Parity is assigned without that check, so
                // whatever text is fetched appears as is.
                if ( comboBox_AVO_HD152_Baud.Items.Contains ( mBridarixTV_HD_152_Settings.BAUD ) )
                    comboBox_AVO_HD152_Baud.Text = mBridarixTV_HD_152_Settings.BAUD;

                if ( comboBox_AVO_HD152_StopBits.Items.Contains ( mBridarixTV_HD_152_Settings.STOPBITS ) )
                    comboBox_AVO_HD152_StopBits.Text = mBridarixTV_HD_152_Settings.STOPBITS;

                if ( comboBox_AVO_HD152_Bits.Items.Contains ( mBridarixTV_HD_152_Settings.BITS ) )
                    comboBox_AVO_HD152_Bits.Text = mBridarixTV_HD_152_Settings.BITS;

                comboBox_AVO_HD152_Parity.Text = mBridarixTV_HD_152_Settings.PARITY;

                radioButton_AVO_HD152_Portrait_Right.Checked = mBridarixTV_HD_152_Settings.PortraitRight;
                radioButton_AVO_HD152_Portrait_Left.Checked = mBridarixTV_HD_152_Settings.PortraitLeft;
                radioButton_AVO_HD152_Landscape.Checked = mBridarixTV_HD_152_Settings.Landscape;

                textBox_AVO_HD152_Screen_Size.Text = mBridarixTV_HD_152_Settings.ScreenSize;
                checkBox_AVO_HD152_Always_Load_AD_Files.Checked = mBridarixTV_HD_152_Settings.AlwaysLoadADFiles;

                // The aspect text box is not in the clearing block above, so after a failed fetch
                // it keeps its previous text while the fields around it are empty.
                textBox_AVO_HD152_Screen_Size_Aspect.Text = mBridarixTV_HD_152_Settings.ScreenSizeA;
                checkBox_AVO_HD152_System_Log_Active.Checked = mBridarixTV_HD_152_Settings.SystemLogActive;
                checkBox_AVO_HD152_Playlist_Log_Active.Checked = mBridarixTV_HD_152_Settings.PlaylistLogActive;
                checkBox_AVO_HD152_ALERT_PageLog.Checked = mBridarixTV_HD_152_Settings.ALERT_PageLog;
                textBox_AVO_HD152_QuaveZa_Dot_Net_Server.Text = mBridarixTV_HD_152_Settings.DotNetServer;
                textBox_AVO_HD152_Font_Space_Width_Adjust.Text = mBridarixTV_HD_152_Settings.FontSpaceWidthAdjust;

                InternalChange = false;
                OtherSettingsLoaded = true;
            }
            catch ( Exception error )
            {
                // OtherSettingsLoaded is not touched here and stays false from the start of the
                // method. The link is disconnected and its reference cleared, as in the audio
                // loader.
                InternalChange = false;
                Utilities.CaptureException ( error, "FormSettings::GetOtherSettingsFromChyTV_HD152()" );
                if ( mUtil.LclEthernetIO != null )
                {
                    mUtil.LclEthernetIO.DisConnect ( );
                    mUtil.LclEthernetIO = null;
                }
                MessageBox.Show ( error.Message, "GetOtherSettingsFromChyTV_HD152()" );
            }
        }

        #endregion HD152

        #region HD251 specific

        /// <summary>
        /// HD251 version of the audio loader, except that the settings object reports success as a
        /// bool. The controls are filled only when it returns true; otherwise they stay at the
        /// zeroed defaults and the method returns false without showing a message. An exception
        /// takes the catch path, with the same logging, disconnect and message box.
        /// </summary>
        private bool GetAudioSettingsFromChyTV_HD251 ( )
        {
            bool bRetVal = false;
            try
            {
                InternalChange = true;
                m_bAudioSettingsLoaded = false;

                label_AVO_HD251_LineIn_Volume_Value.Text = "0%";
                label_AVO_HD251_MPEG_Volume_Value.Text = "0%";
                // On this model the third slider and label hold the HDMI/SDI volume, where the
                // HD152 has line-out.
                label_AVO_HD251_HDMI_SDI_Volume_Value.Text = "0%";

                track_AVO_HD251_LineIn_Volume.Value = 0;
                track_AVO_HD251_MPEG_Volume.Value = 0;
                track_AVO_HD251_HDMI_SDI_Volume.Value = 0;

                radioButton_AVO_HD251_VideoInAudioSrc_Line.Checked = false;
                radioButton_AVO_HD251_VideoInAudioSrc_HDMI.Checked = false;

                checkBox_AVO_HD251_Mute_Audio.Checked = false;
                checkBox_AVO_HD251_Use_Line_In_On_Non_AV_Pages.Checked = false;

                radioButton_AVO_HD251_VideoInAudioSrc_Line.Checked = false;
                radioButton_AVO_HD251_VideoInAudioSrc_HDMI.Checked = false;
                
                // A false return skips the whole fill block. bRetVal stays false, and
                // InternalChange is still cleared below.
                if ( mBridarixTV_HD_251_Settings.GetAudioSettingsFromBridarixTV ( msBridarixTVIP, ref mUtil ) )
                {
                    label_AVO_HD251_LineIn_Volume_Value.Text = mBridarixTV_HD_251_Settings.LineIn_Volume.ToString() + "%";
                    label_AVO_HD251_MPEG_Volume_Value.Text = mBridarixTV_HD_251_Settings.MPEG_Volume.ToString() + "%";
                    label_AVO_HD251_HDMI_SDI_Volume_Value.Text = mBridarixTV_HD_251_Settings.HDMI_SDI_Volume.ToString( ) + "%";

                    // As with HD152, a volume outside a slider's range makes TrackBar.Value throw,
                    // which ends in the catch block.
                    track_AVO_HD251_LineIn_Volume.Value = mBridarixTV_HD_251_Settings.LineIn_Volume;
                    track_AVO_HD251_MPEG_Volume.Value = mBridarixTV_HD_251_Settings.MPEG_Volume;
                    track_AVO_HD251_HDMI_SDI_Volume.Value = mBridarixTV_HD_251_Settings.HDMI_SDI_Volume;

                    radioButton_AVO_HD251_VideoInAudioSrc_Line.Checked = mBridarixTV_HD_251_Settings.VideoInAudioSrc_Line;
                    radioButton_AVO_HD251_VideoInAudioSrc_HDMI.Checked = mBridarixTV_HD_251_Settings.VideoInAudioSrc_HDMI;

                    checkBox_AVO_HD251_Mute_Audio.Checked = mBridarixTV_HD_251_Settings.MUTE;
                    checkBox_AVO_HD251_Use_Line_In_On_Non_AV_Pages.Checked = mBridarixTV_HD_251_Settings.Use_Line_In_On_Non_AV_Pages;

                    radioButton_AVO_HD251_VideoInAudioSrc_Line.Checked = mBridarixTV_HD_251_Settings.VideoInAudioSrc_Line;
                    radioButton_AVO_HD251_VideoInAudioSrc_HDMI.Checked = mBridarixTV_HD_251_Settings.VideoInAudioSrc_HDMI;

                    bRetVal = true;
                }
                InternalChange = false;
            }
            catch ( Exception error )
            {
                InternalChange = false;
                m_bAudioSettingsLoaded = false;
                Utilities.CaptureException ( error, "FormSettings::GetAudioSettingsFromChyTV_HD251()" );
                if ( mUtil.LclEthernetIO != null )
                {
                    mUtil.LclEthernetIO.DisConnect ( );
                    mUtil.LclEthernetIO = null;
                }
                MessageBox.Show ( error.Message, "GetAudioSettingsFromChyTV_HD251()" );
            }
            return bRetVal;
        }

        /// <summary>
        /// Only the label follows the drag; the HD251 model and the device change when the mouse is
        /// released.
        /// </summary>
        private void Scroll_track_AVO_HD251_LineIn_Volume ( object sender, System.EventArgs e )
        {
            label_AVO_HD251_LineIn_Volume_Value.Text = track_AVO_HD251_LineIn_Volume.Value.ToString ( ) + "%";
        }
        
        /// <summary>
        /// On release the value goes into the model and the settings object sends the line-in
        /// setting itself, instead of the form building a command for SendText. ItemChanged_251
        /// runs only if that call did not throw.
        /// </summary>
        private void MouseUp_track_AVO_HD251_LineIn_Volume ( object sender, System.Windows.Forms.MouseEventArgs e )
        {
            try
            {
                mBridarixTV_HD_251_Settings.LineIn_Volume = track_AVO_HD251_LineIn_Volume.Value;
                mBridarixTV_HD_251_Settings.SetAudioLineInSettings ( msBridarixTVIP, ref mUtil );
                ItemChanged_251 ( );
            }
            catch ( Exception error )
            {
                Utilities.CaptureException ( error, "FormSettings::MouseUp_track_AVO_HD251_LineIn_Volume()" );
            }
        }

        /// <summary>
        /// Same release pattern for the MPEG volume, using the settings object's MPEG-specific
        /// setter.
        /// </summary>
        private void MouseUp_track_AVO_HD251_MPEG_Volume ( object sender, System.Windows.Forms.MouseEventArgs e )
        {
            try
            {
                mBridarixTV_HD_251_Settings.MPEG_Volume = track_AVO_HD251_MPEG_Volume.Value;
                mBridarixTV_HD_251_Settings.SetAudioMPEGSettings ( msBridarixTVIP, ref mUtil );
                ItemChanged_251 ( );
            }
            catch ( Exception error )
            {
                Utilities.CaptureException ( error, "FormSettings::MouseUp_track_AVO_HD251_MPEG_Volume()" );
            }
        }

        /// <summary>
        /// Label-only drag update for the MPEG slider.
        /// </summary>
        private void Scroll_track_AVO_HD251_MPEG_Volume ( object sender, System.EventArgs e )
        {
            label_AVO_HD251_MPEG_Volume_Value.Text = track_AVO_HD251_MPEG_Volume.Value.ToString ( ) + "%";
        }

        /// <summary>
        /// Release handler for the HDMI/SDI volume, sent through the settings object's own HDMI/SDI
        /// setter.
        /// </summary>
        private void MouseUp_track_AVO_HD251_HDMI_SDI_Volume ( object sender, System.Windows.Forms.MouseEventArgs e )
        {
            try
            {
                mBridarixTV_HD_251_Settings.HDMI_SDI_Volume = track_AVO_HD251_HDMI_SDI_Volume.Value;
                mBridarixTV_HD_251_Settings.SetAudio_HDMI_SDI_Settings ( msBridarixTVIP, ref mUtil );
                ItemChanged_251 ( );
            }
            catch ( Exception error )
            {
                Utilities.CaptureException ( error, "FormSettings::MouseUp_track_AVO_HD251_HDMI_SDI_Volume()" );
            }
        }

        /// <summary>
        /// Label-only drag update for the HDMI/SDI slider.
        /// </summary>
        private void Scroll_track_AVO_HD251_HDMI_SDI_Volume ( object sender, System.EventArgs e )
        {
            label_AVO_HD251_HDMI_SDI_Volume_Value.Text = track_AVO_HD251_HDMI_SDI_Volume.Value.ToString ( ) + "%";
        }

        /// <summary>
        /// CheckedChanged is raised both when the HDMI button becomes checked and when it becomes
        /// unchecked, so switching the source either way reaches this handler. It reads both
        /// buttons rather than the sender, so both model flags match the pair's current state.
        /// InternalChange blocks it during loading, so filling the controls from the device does
        /// not trigger a save back to the device.
        /// </summary>
        private void radioButton_AVO_HD152_VideoInAudioSrc_HDMI_CheckedChanged ( object sender, EventArgs e )
        {
            try
            {
                if ( !InternalChange )
                {
                    mBridarixTV_HD_152_Settings.VideoInAudioSrc_Line = radioButton_AVO_HD152_VideoInAudioSrc_Line.Checked;
                    mBridarixTV_HD_152_Settings.VideoInAudioSrc_HDMI = radioButton_AVO_HD152_VideoInAudioSrc_HDMI.Checked;
                    mBridarixTV_HD_152_Settings.SaveAudioSettingsToChyTV ( msBridarixTVIP, ref mUtil, 1 );
                    ItemChanged_152 ( );
                }
            }
            catch ( Exception error )
            {
                Utilities.CaptureException ( error, "FormSettings::radioButton_AVO_HD152_VideoInAudioSrc_HDMI_CheckedChanged()" );
            }
        }
        
        /// <summary>
        /// Clears the HD251 input radios and format selection, fetches the video settings, then
        /// shows them. Unlike the audio loaders, it uses no InternalChange guard or loaded flag,
        /// and on failure it only logs and shows the error without disconnecting the link.
        /// </summary>
        private void GetVideoSettingsFromChyTV_HD251 ( )
        {
            try
            {
                radioButton_AVO_HD251_HDMI.Checked = false;
                radioButton_AVO_HD251_SDI.Checked = false;
                comboBox_AVO_HD251_VideoInFormats.SelectedItem = "";

                mBridarixTV_HD_251_Settings.GetVideoSettingsFromBridarixTV ( msBridarixTVIP, ref mUtil );

                radioButton_AVO_HD251_HDMI.Checked = mBridarixTV_HD_251_Settings.HDMI;
                radioButton_AVO_HD251_SDI.Checked = mBridarixTV_HD_251_Settings.SDI;
                comboBox_AVO_HD251_VideoInFormats.SelectedItem = mBridarixTV_HD_251_Settings.VideoInFormat;
            }
            catch ( Exception error )
            {
                Utilities.CaptureException ( error, "FormSettings::GetVideoSettingsFromChyTV_HD251()" );
                MessageBox.Show ( error.Message, "GetVideoSettingsFromChyTV_HD251()" );
            }
        }

        /// <summary>
        /// Makes HDMI the only HD251 input, then sends the input-select and RV commands in the same
        /// two-step order as the HD152 handlers. Unlike those handlers, it changes no control
        /// visibility.
        /// </summary>
        private void Click_radioButton_AVO_HD251_HDMI ( object sender, System.EventArgs e )
        {
            try
            {
                mBridarixTV_HD_251_Settings.HDMI = true;
                mBridarixTV_HD_251_Settings.SDI = false;

                string sText = "\\SI\\BMTV_IN=\\HDMI\\\\";
                SendText ( sText );

                sText = string.Format ( "\\RV\\\\" );
                SendText ( sText );

                ItemChanged_251 ( );
            }
            catch ( Exception error )
            {
                Utilities.CaptureException ( error, "FormSettings::Click_radioButton_AVO_HD251_HDMI()" );
            }
        }

        /// <summary>
        /// SDI version of the HDMI handler: the same two commands, with SDI as the input value.
        /// </summary>
        private void Click_radioButton_AVO_HD251_SDI ( object sender, System.EventArgs e )
        {
            try
            {
                mBridarixTV_HD_251_Settings.HDMI = false;
                mBridarixTV_HD_251_Settings.SDI = true;

                string sText = "\\SI\\BMTV_IN=\\SDI\\\\";
                SendText ( sText );

                sText = string.Format ( "\\RV\\\\" );
                SendText ( sText );

                ItemChanged_251 ( );
            }
            catch ( Exception error )
            {
                Utilities.CaptureException ( error, "FormSettings::Click_radioButton_AVO_HD251_SDI()" );
            }
        }

        /// <summary>
        /// Sends the three HD251 volumes in one set command; for example, line-in 20, MPEG 40 and
        /// HDMI/SDI 60 produce \AV\S\20\40\60\\. No mute command follows, unlike the HD152 sender.
        /// On failure the link is disconnected and its reference cleared before the message box
        /// appears.
        /// </summary>
        private void SetAudioVolumeSettings_HD251 ( )
        {
            try
            {
                string sText = string.Format ( "\\AV\\S\\{0}\\{1}\\{2}\\\\",
                                    mBridarixTV_HD_251_Settings.LineIn_Volume,
                                    mBridarixTV_HD_251_Settings.MPEG_Volume,
                                    mBridarixTV_HD_251_Settings.HDMI_SDI_Volume );
                SendText ( sText );
            }
            catch ( Exception error )
            {
                Utilities.CaptureException ( error, "FormSettings::SendAudioLineInSetText_HD251()" );
                if ( mUtil.LclEthernetIO != null )
                {
                    mUtil.LclEthernetIO.DisConnect ( );
                    mUtil.LclEthernetIO = null;
                }
                MessageBox.Show ( error.Message, "SendAudioLineInSetText_HD251()" );
            }
        }

        /// <summary>
        /// Copies the committed format string into the model only; the device is not contacted
        /// here. If SelectedItem is null, ToString throws and the catch only logs it, leaving
        /// VideoInFormat unchanged.
        /// </summary>
        private void SelectionChangeCommitted_comboBox_AVO_HD251_VideoInFormats ( System.Object sender, System.EventArgs e )
        {
            try
            {
                mBridarixTV_HD_251_Settings.VideoInFormat = comboBox_AVO_HD251_VideoInFormats.SelectedItem.ToString ( );
                ItemChanged_251 ( );
            }
            catch ( Exception error )
            {
                Utilities.CaptureException ( error, "FormSettings::SelectionChangeComitted_comboBox_AVO_HD251_VideoInFormats()" );
            }
        }

        /// <summary>
        /// All three orientation handlers share one body that reads every button, so whichever
        /// button is clicked, the three model flags are rewritten together. With AutoCheck on,
        /// which is the default, a radio button updates Checked before raising Click, so the values
        /// read here are already the new ones.
        /// </summary>
        private void Click_radioButton_AVO_HD251_Landscape ( object sender, System.EventArgs e )
        {
            try
            {
                mBridarixTV_HD_251_Settings.Landscape = radioButton_AVO_HD251_Landscape.Checked;
                mBridarixTV_HD_251_Settings.PortraitLeft = radioButton_AVO_HD251_Portrait_Left.Checked;
                mBridarixTV_HD_251_Settings.PortraitRight = radioButton_AVO_HD251_Portrait_Right.Checked;
                ItemChanged_251 ( );
            }
            catch ( Exception error )
            {
                Utilities.CaptureException ( error, "FormSettings::Click_radioButton_AVO_HD251_Landscape()" );
            }
        }

        /// <summary>
        /// Same body as the Landscape handler, so the outcome does not depend on which button was
        /// clicked.
        /// </summary>
        private void Click_radioButton_AVO_HD251_Portrait_Right ( object sender, System.EventArgs e )
        {
            try
            {
                mBridarixTV_HD_251_Settings.Landscape = radioButton_AVO_HD251_Landscape.Checked;
                mBridarixTV_HD_251_Settings.PortraitLeft = radioButton_AVO_HD251_Portrait_Left.Checked;
                mBridarixTV_HD_251_Settings.PortraitRight = radioButton_AVO_HD251_Portrait_Right.Checked;
                ItemChanged_251 ( );
            }
            catch ( Exception error )
            {
                Utilities.CaptureException ( error, "FormSettings::Click_radioButton_AVO_HD251_Portrait_Right()" );
            }
        }

        /// <summary>
        /// Same body again; the three flags always reflect the buttons as they stand after the
        /// click.
        /// </summary>
        private void Click_radioButton_AVO_HD251_Portrait_Left ( object sender, System.EventArgs e )
        {
            try
            {
                mBridarixTV_HD_251_Settings.Landscape = radioButton_AVO_HD251_Landscape.Checked;
                mBridarixTV_HD_251_Settings.PortraitLeft = radioButton_AVO_HD251_Portrait_Left.Checked;
                mBridarixTV_HD_251_Settings.PortraitRight = radioButton_AVO_HD251_Portrait_Right.Checked;
                ItemChanged_251 ( );
            }
            catch ( Exception error )
            {
                Utilities.CaptureException ( error, "FormSettings::CLick_radioButton_AVO_HD251_Portrait_Left()" );
            }
        }

        /// <summary>
        /// Stores the checkbox state and then sets m_bBridarixTVRestartNeeded. The flag is set only
        /// after ItemChanged_251 returns, so an exception from that call leaves the flag unchanged.
        /// </summary>
        private void Click_checkBox_AVO_HD251_Always_Load_AD_Files ( System.Object sender, System.EventArgs e )
        {
            try
            {
                mBridarixTV_HD_251_Settings.AlwaysLoadADFiles = checkBox_AVO_HD251_Always_Load_AD_Files.Checked;
                ItemChanged_251 ( );
                m_bBridarixTVRestartNeeded = true;
            }
            catch ( Exception error )
            {
                Utilities.CaptureException ( error, "FormSettings::Click_checkBox_AVO_HD251_Always_Load_AD_Files()" );
            }
        }

        /// <summary>
        /// The field is reset to empty first, so a null selection stores an empty string rather
        /// than keeping the previous value. Nothing is sent to the device here.
        /// </summary>
        private void SelectionChangeCommitted_comboBox_AVO_HD251_Bits ( System.Object sender, System.EventArgs e )
        {
            try
            {
                mBridarixTV_HD_251_Settings.BITS = "";
                if ( comboBox_AVO_HD251_Bits.SelectedItem != null )
                    mBridarixTV_HD_251_Settings.BITS = comboBox_AVO_HD251_Bits.SelectedItem.ToString ( );
                ItemChanged_251 ( );
            }
            catch ( Exception error )
            {
                Utilities.CaptureException ( error, "FormSettings::SelectionChangeCommitted_comboBox_AVO_HD251_Bits()" );
            }
        }

        /// <summary>
        /// Same reset-then-copy pattern as the data bits handler, for stop bits.
        /// </summary>
        private void SelectionChangeCommitted_comboBox_AVO_HD251_StopBits ( System.Object sender, System.EventArgs e )
        {
            try
            {
                mBridarixTV_HD_251_Settings.STOPBITS = "";
                if ( comboBox_AVO_HD251_StopBits.SelectedItem != null )
                    mBridarixTV_HD_251_Settings.STOPBITS = comboBox_AVO_HD251_StopBits.SelectedItem.ToString ( );
                ItemChanged_251 ( );
            }
            catch ( Exception error )
            {
                Utilities.CaptureException ( error, "FormSettings::SelectionChangeCommitted_comboBox_AVO_HD251_StopBits()" );
            }
        }

        /// <summary>
        /// Same reset-then-copy pattern, for the baud rate.
        /// </summary>
        private void SelectionChangeCommitted_comboBox_AVO_HD251_Baud ( System.Object sender, System.EventArgs e )
        {
            try
            {
                mBridarixTV_HD_251_Settings.BAUD = "";
                if ( comboBox_AVO_HD251_Baud.SelectedItem != null )
                    mBridarixTV_HD_251_Settings.BAUD = comboBox_AVO_HD251_Baud.SelectedItem.ToString ( );
                ItemChanged_251 ( );
            }
            catch ( Exception error )
            {
                Utilities.CaptureException ( error, "FormSettings::SelectionChangeCommitted_comboBox_AVO_HD251_Baud()" );
            }
        }

        /// <summary>
        /// Same reset-then-copy pattern, for parity.
        /// </summary>
        private void SelectionChangeCommitted_comboBox_AVO_HD251_Parity ( System.Object sender, System.EventArgs e )
        {
            try
            {
                mBridarixTV_HD_251_Settings.PARITY = "";
                if ( comboBox_AVO_HD251_Parity.SelectedItem != null )
                    mBridarixTV_HD_251_Settings.PARITY = comboBox_AVO_HD251_Parity.SelectedItem.ToString ( );
                ItemChanged_251 ( );
            }
            catch ( Exception error )
            {
                Utilities.CaptureException ( error, "FormSettings::button_WatchDogEnd_Click()" );
            }
        }

        /// <summary>
        /// Like the other logging switches, it records the new state, marks the HD251 settings as
        /// changed and then sets m_bBridarixTVRestartNeeded.
        /// </summary>
        private void Click_checkBox_AVO_HD251_System_Log_Active ( System.Object sender, System.EventArgs e )
        {
            try
            {
                mBridarixTV_HD_251_Settings.SystemLogActive = checkBox_AVO_HD251_System_Log_Active.Checked;
                ItemChanged_251 ( );
                m_bBridarixTVRestartNeeded = true;
            }
            catch ( Exception error )
            {
                Utilities.CaptureException ( error, "FormSettings::Click_checkBox_AVO_HD251_System_Log_Active()" );
            }
        }

        /// <summary>
        /// Playlist logging switch, following the same store, mark-changed and restart-flag order.
        /// </summary>
        private void Click_checkBox_AVO_HD251_Playlist_Log_Active ( System.Object sender, System.EventArgs e )
        {
            try
            {
                mBridarixTV_HD_251_Settings.PlaylistLogActive = checkBox_AVO_HD251_Playlist_Log_Active.Checked;
                ItemChanged_251 ( );
                m_bBridarixTVRestartNeeded = true;
            }
            catch ( Exception error )
            {
                Utilities.CaptureException ( error, "FormSettings::Click_checkBox_AVO_HD251_Playlist_Log_Active()" );
            }
        }

        /// <summary>
        /// Alert page log switch, following the same order as the other two logging switches.
        /// </summary>
        private void Click_checkBox_AVO_HD251_ALERT_PageLog ( System.Object sender, System.EventArgs e )
        {
            try
            {
                mBridarixTV_HD_251_Settings.ALERT_PageLog = checkBox_AVO_HD251_ALERT_PageLog.Checked;
                ItemChanged_251 ( );
                m_bBridarixTVRestartNeeded = true;
            }
            catch ( Exception error )
            {
                Utilities.CaptureException ( error, "FormSettings::button_WatchDogEnd_Click()" );
            }
        }

        /// <summary>
        /// HD152 version of the HD251 format handler. Only the model changes, and a null
        /// SelectedItem ends in the logged exception.
        /// </summary>
        private void SelectionChangeCommitted_comboBox_AVO_HD152_VideoInFormats ( object sender, System.EventArgs e )
        {
            try
            {
                mBridarixTV_HD_152_Settings.VideoInFormat = comboBox_AVO_HD152_VideoInFormats.SelectedItem.ToString();
                ItemChanged_152();
            }
            catch ( Exception error )
            {
                Utilities.CaptureException ( error, "FormSettings::SelectionChangeComitted__comboBox_AVO_HD152_VideoInFormats()" );
            }
        }

        #endregion

    }
}
