/*
 * Keeps the SD155 "other settings" controls in step with the BridarixTV_SD_155_Settings object,
 * marks when a restart is needed, and sends the settings out. The text box handlers ignore changes
 * while mFormSettings.mbChangedByLoading is set, so filling the form from stored values does not
 * count as an edit; the checkbox Click handlers have no such guard. After storing a value, each
 * handler calls ItemChanged_SD155. SaveOtherSettingsToBridarixTV_SD155 first runs
 * UpdateOtherValuesFromGUI_SD155, so the values sent match what is on screen. Every method passes
 * errors to Utilities.CaptureException with its own name, and the public ones also show a message
 * box.
 */
using System;
using System.Windows.Forms;

namespace JalmeMex
{
    public partial class Control_AVO_SD155 : UserControl
    {
        //----------------------------------------------------------------------
        //======================================================================
        // UI Events

        private void TextChanged_textBox_AVO_SD155_Infor_Display_Time_Value(object sender, EventArgs e)
        {
            try
            {
                // While the form is being filled from saved values this event still fires, so the
                // guard keeps those programmatic text changes from being stored and flagged as
                // edits.
                if (!mFormSettings.mbChangedByLoading)
                {
                    BridarixTV_SD_155_Settings.InfoDisplayTime = textBox_AVO_SD155_Infor_Display_Time_Value.Text.Trim();   // No need to convert here since the only thing we can do is store it at this point.
                    ItemChanged_SD155();
                }
            }
            catch (Exception ex)
            {
                Utilities.CaptureException(ex, "AVO_SD155::" + System.Reflection.MethodBase.GetCurrentMethod().Name);
            }
        }

        private void Click_checkBox_AVO_SD155_Always_Load_AD_Files(object sender, EventArgs e)
        {
            try
            {
                BridarixTV_SD_155_Settings.AlwaysLoadADFiles = checkBox_AVO_SD155_Always_Load_AD_Files.Checked;
                ItemChanged_SD155();
            }
            catch (Exception ex)
            {
                Utilities.CaptureException(ex, "AVO_SD155::" + System.Reflection.MethodBase.GetCurrentMethod().Name);
            }
        }

        private void Click_checkBox_AVO_SD155_System_Log_Active(object sender, EventArgs e)
        {
            try
            {
                // The settings value is stored before the device command is chosen, so the branch
                // below reads the new checkbox state.
                BridarixTV_SD_155_Settings.SystemLogActive = checkBox_AVO_SD155_System_Log_Active.Checked;
                ItemChanged_SD155();
                // The device flag is a disable flag, so it is the inverse of the checkbox: checked
                // sends false, unchecked sends true.
                if (BridarixTV_SD_155_Settings.SystemLogActive)
                {
                    mFormSettings.SendText("\\SD\\m_bDisableLogging\\false\\\\");
                }
                else
                {
                    mFormSettings.SendText("\\SD\\m_bDisableLogging\\true\\\\");
                }
                // The logging change only takes effect after BridarixTV restarts, so the
                // pending-restart flag is raised even though a command was already sent.
                mFormSettings.m_bBridarixTVRestartNeeded = true;
            }
            catch (Exception ex)
            {
                Utilities.CaptureException(ex, "AVO_SD155::" + System.Reflection.MethodBase.GetCurrentMethod().Name);
            }
        }

        private void Click_checkBox_AVO_SD155_Playlist_Log_Active(object sender, EventArgs e)
        {
            try
            {
                BridarixTV_SD_155_Settings.PlaylistLogActive = checkBox_AVO_SD155_Playlist_Log_Active.Checked;
                // The chained assignment clears the CSV checkbox and stores false for it in one
                // step. This keeps the two playlist log formats mutually exclusive. Unchecking
                // this box also leaves the CSV option off, so both can end up off.
                BridarixTV_SD_155_Settings.PlaylistLogActive_CSV = checkBox_AVO_SD155_Playlist_Log_Active_CSV.Checked = false; // Turn off the other.
                ItemChanged_SD155();
                mFormSettings.m_bBridarixTVRestartNeeded = true;
            }
            catch (Exception ex)
            {
                Utilities.CaptureException(ex, "AVO_SD155::" + System.Reflection.MethodBase.GetCurrentMethod().Name);
            }
        }

        private void Click_checkBox_AVO_SD155_ALERT_PageLog(object sender, EventArgs e)
        {
            try
            {
                BridarixTV_SD_155_Settings.ALERT_PageLog = checkBox_AVO_SD155_ALERT_PageLog.Checked;
                ItemChanged_SD155();
                mFormSettings.m_bBridarixTVRestartNeeded = true;
            }
            catch (Exception ex)
            {
                Utilities.CaptureException(ex, "AVO_SD155::" + System.Reflection.MethodBase.GetCurrentMethod().Name);
            }
        }

        private void Click_checkBox_AVO_SD155_Playlist_Log_Active_CSV(object sender, EventArgs e)
        {
            try
            {
                BridarixTV_SD_155_Settings.PlaylistLogActive_CSV = checkBox_AVO_SD155_Playlist_Log_Active_CSV.Checked;
                // This mirrors the plain playlist log handler. Turning the CSV option on or off
                // always forces the plain option off, both on screen and in the settings.
                BridarixTV_SD_155_Settings.PlaylistLogActive = checkBox_AVO_SD155_Playlist_Log_Active.Checked = false; // Turn off the other.
                ItemChanged_SD155();
                mFormSettings.m_bBridarixTVRestartNeeded = true;
            }
            catch (Exception ex)
            {
                Utilities.CaptureException(ex, "AVO_SD155::" + System.Reflection.MethodBase.GetCurrentMethod().Name);
            }
        }

        private void TextChanged_textBox_AVO_SD155_BridarixTV_Dot_Net_Server(object sender, EventArgs e)
        {
            try
            {
                if (!mFormSettings.mbChangedByLoading)
                {
                    // The text is stored untrimmed here. The bulk copy in
                    // UpdateOtherValuesFromGUI_SD155 later trims it before a save.
                    BridarixTV_SD_155_Settings.DotNetServer = textBox_AVO_SD155_BridarixTV_Dot_Net_Server.Text;
                    ItemChanged_SD155();
                    mFormSettings.m_bBridarixTVRestartNeeded = true;
                }
            }
            catch (Exception ex)
            {
                Utilities.CaptureException(ex, "AVO_SD155::" + System.Reflection.MethodBase.GetCurrentMethod().Name);
            }
        }

        private void TextChanged_textBox_AVO_SD155_Font_Space_Width_Adjust(object sender, EventArgs e)
        {
            try
            {
                if (!mFormSettings.mbChangedByLoading)
                {
                    // The value is kept as raw text, and no numeric check is made at this point.
                    BridarixTV_SD_155_Settings.FontSpaceWidthAdjust = textBox_AVO_SD155_Font_Space_Width_Adjust.Text;
                    ItemChanged_SD155();
                    mFormSettings.m_bBridarixTVRestartNeeded = true;
                }
            }
            catch (Exception ex)
            {
                Utilities.CaptureException(ex, "AVO_SD155::" + System.Reflection.MethodBase.GetCurrentMethod().Name);
            }
        }

        //======================================================================
        // Support for the main form - UI to Variables


        //======================================================================
        public void UpdateOtherValuesFromGUI_SD155()
        {
            try
            {
                // InternalChange lets code that is setting controls itself skip this copy, so
                // half-updated controls are not read back into the settings.
                if (!this.InternalChange)
                {
                    // Every field is copied, whatever its change flag. Text values are trimmed
                    // here, while some per-control handlers store them untrimmed.
                    BridarixTV_SD_155_Settings.InfoDisplayTime = textBox_AVO_SD155_Infor_Display_Time_Value.Text.Trim();
                    BridarixTV_SD_155_Settings.AlwaysLoadADFiles = checkBox_AVO_SD155_Always_Load_AD_Files.Checked;
                    BridarixTV_SD_155_Settings.SystemLogActive = checkBox_AVO_SD155_System_Log_Active.Checked;
                    BridarixTV_SD_155_Settings.PlaylistLogActive = checkBox_AVO_SD155_Playlist_Log_Active.Checked;
                    BridarixTV_SD_155_Settings.PlaylistLogActive_CSV = checkBox_AVO_SD155_Playlist_Log_Active_CSV.Checked;
                    BridarixTV_SD_155_Settings.ALERT_PageLog = checkBox_AVO_SD155_ALERT_PageLog.Checked;
                    BridarixTV_SD_155_Settings.DotNetServer = textBox_AVO_SD155_BridarixTV_Dot_Net_Server.Text.Trim();
                    BridarixTV_SD_155_Settings.FontSpaceWidthAdjust = textBox_AVO_SD155_Font_Space_Width_Adjust.Text.Trim();
                }
            }
            catch (Exception ex)
            {
                Utilities.CaptureException(ex, "AVO_SD155::" + System.Reflection.MethodBase.GetCurrentMethod().Name);
                System.Windows.Forms.MessageBox.Show(ex.Message, "AVO_SD155::" + System.Reflection.MethodBase.GetCurrentMethod().Name);
            }
        }

        public void SaveVideoSettingsToBridarixTV_SD155()
        {
            try
            {
                // The video save takes mUtil by reference along with the stored device address, so
                // the settings object can use or replace the connection helper.
                BridarixTV_SD_155_Settings.SaveVideoSettingsToQuaveZa(ref mUtil, msBridarixTVIP, 1);
                // Unlike the other handlers and saves, a successful video save clears the
                // pending-restart flag.
                mFormSettings.m_bBridarixTVRestartNeeded = false;
            }
            catch (Exception ex)
            {
                Utilities.CaptureException(ex, "AVO_SD155::" + System.Reflection.MethodBase.GetCurrentMethod().Name);
                System.Windows.Forms.MessageBox.Show(ex.Message, "AVO_SD155::" + System.Reflection.MethodBase.GetCurrentMethod().Name);
            }
        }

        public void SaveOtherSettingsToBridarixTV_SD155()
        {
            try
            {
                // The settings object is refreshed from the controls first. Otherwise, values that
                // skipped their change handler, such as those typed during loading, would not be
                // sent.
                UpdateOtherValuesFromGUI_SD155();
                BridarixTV_SD_155_Settings.SaveOtherSettingsToQuaveZa(msBridarixTVIP, ref mUtil);
                // After the other settings are sent, the device still needs a restart before they
                // apply, so the flag is set rather than cleared.
                mFormSettings.m_bBridarixTVRestartNeeded = true;
            }
            catch (Exception ex)
            {
                Utilities.CaptureException(ex, "AVO_SD155::" + System.Reflection.MethodBase.GetCurrentMethod().Name);
                // When the transfer fails, any open Ethernet link is disconnected so it is not
                // left connected; a null link is skipped.
                if (mUtil.LclEthernetIO != null)
                {
                    mUtil.LclEthernetIO.DisConnect();
                }
                System.Windows.Forms.MessageBox.Show(ex.Message, "AVO_SD155::" + System.Reflection.MethodBase.GetCurrentMethod().Name);
            }
        }

        /// <summary>
        /// This is the standard designer dispose: the components container is only released on an
        /// explicit dispose, and then base cleanup always runs.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
