using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace JalmeMex
{
    /// <summary>
    /// This class displays the different audio tests
    /// </summary>
    public partial class Form_Audiotest : Form
    {
        /// <summary>
        /// Holds the shared LclEthernetIO connection, which SendText opens and clears for each
        /// command.
        /// </summary>
        private Utilities mUtil;
        private FormSettings mformSettings;
        private string msBridarixTVIP = "";
        /// <summary>
        /// This initializes the form settings
        /// </summary>
        public Form_Audiotest(Utilities xUtil, string sBridarixTVIP, string sDevice, FormSettings formSettings)
        {
            // Both model panels start visible from the designer, so a device string that matches
            // none of the checks below leaves both shown.
            InitializeComponent();

            mUtil = xUtil;
            msBridarixTVIP = sBridarixTVIP;
            mformSettings = formSettings;

            // Exact, case-sensitive string comparison against the Utilities model names; each
            // branch returns so only one layout is applied.
            if (sDevice == Utilities.msHD300 || sDevice == Utilities.msHD300Alert || sDevice == Utilities.msHD308)
            {
                TurnOnHD300();
                return;
            }

            if (sDevice == Utilities.msSD155)
            {
                TurnOnSD155();
                return;
            }

            if (sDevice == Utilities.msHD250BB || sDevice == Utilities.msHD250Alert || sDevice == Utilities.msHD257BB || sDevice == Utilities.msHD258BB)
            {
                TurnOnHD250BB();
            }
        }

        /// <summary>
        /// This turns on the form settings for SD-155
        /// </summary>
        private void TurnOnSD155()
        {
            // The designer leaves this panel as a 194x30 strip near the bottom, so it takes over
            // the HD panel's bounds before being shown; otherwise its controls would be clipped.
            panel_AudioTest_SD155.Location = panel_AudioTest_HD250_300.Location;
            panel_AudioTest_SD155.Width = panel_AudioTest_HD250_300.Width;
            panel_AudioTest_SD155.Height = panel_AudioTest_HD250_300.Height;

            panel_AudioTest_HD250_300.Visible = false;
            panel_AudioTest_SD155.Visible = true;

            // This group sits in panel_XLR, not in the HD panel, so hiding the HD panel alone
            // would leave it on screen.
            groupBox_AudioSource_HD250_HD300.Visible = false;
        }

        /// <summary>
        /// This turns on the form settings for HD-300
        /// </summary>
        private void TurnOnHD300()
        {
            // Same as TurnOnHD250BB: the HD panel keeps its designer layout and only the SD-155
            // panel is hidden.
            panel_AudioTest_SD155.Visible = false;
        }

        /// <summary>
        /// This sets the embedded audio for HD250/HD300/Alert
        /// </summary>
        private void Click_radioButton_SetEmbeddedAudio(object sender, EventArgs e)
        {
            // Commands take the form \AQ\<value>\\; the literal "\\AQ\\Embedded\\\\" goes out as
            // \AQ\Embedded\\.
            try
            {
                string sMessage = string.Format("\\AQ\\Embedded\\\\");
                
                //This function sends the message to the server
                SendText(sMessage);

                // SendText logs and swallows its own errors, so this group is disabled even when
                // the command never reached the device.
                groupBox_AudioSource_HD250_HD300.Enabled = false;
            }
            catch(Exception ex)
            {
                Utilities.CaptureException(ex, "Form_Audiotest::Click_radioButton_SetEmbeddedAudio()");
            }
        }

        /// <summary>
        /// This sets the XLR audio for HD250/HD300/Alert
        /// </summary>
        private void Click_radioButton_SetXLRAudio(object sender, EventArgs e)
        {
            try
            {
                string sMessage = string.Format("\\AQ\\XLR\\\\");
                
                //This function sends the message to the server
                SendText(sMessage);

                // The XLR source choices become usable only after XLR is picked; the designer
                // starts this group disabled.
                groupBox_AudioSource_HD250_HD300.Enabled = true;
            }
            catch (Exception ex)
            {
                Utilities.CaptureException(ex, "Form_Audiotest::Click_radioButton_SetXLRAudio()");
            }
        }

        /// <summary>
        /// This sets the AES_EBU_BNC audio for HD250/HD300/Alert
        /// </summary> 
        private void Click_radioButton_SetAES_EBU_BNCAudio (object sender, EventArgs e)
        {
            try
            {
                string sMessage = string.Format("\\AQ\\AES\\\\");
                
                //This function sends the message to the server
                SendText(sMessage);

                groupBox_AudioSource_HD250_HD300.Enabled = false;
            }
            catch (Exception ex)
            {
                Utilities.CaptureException(ex, "Form_Audiotest::Click_radioButton_SetAES_EBU_BNCAudio()");
            }
        }

        /// <summary>
        /// This function opens a connection to the server and send a message.
        /// </summary>
        private void SendText(string s)
        {
            // Opens one connection per command and closes it straight after sending. If
            // ConnectToBridarixTV returns false, nothing is sent and the caller is not told.
            try
            {
                //This function creates a local connection/socket to the BridarixTV
                if (mUtil.ConnectToQuaveZa(msBridarixTVIP))
                {
                    //This function writes strings to the serer
                    mUtil.LclEthernetIO.SendText(s);

                    //This function disconnects from the server
                    mUtil.LclEthernetIO.DisConnect();
                    // Cleared here so the finally block does not disconnect a second time.
                    mUtil.LclEthernetIO = null;
                }
            }
            catch (Exception ex)
            {
                Utilities.CaptureException(ex, "FormSettings::SendText()");
            }
            finally
            {
                // Closes the connection if SendText threw before the disconnect above. Errors are
                // never rethrown, so the callers' catch blocks do not see send failures.
                if (mUtil.LclEthernetIO != null)
                {
                    //This function disconnects from the server
                    mUtil.LclEthernetIO.DisConnect();
                    mUtil.LclEthernetIO = null;
                }
            }
        }

        /// <summary>
        /// This function is for the line-in audio
        /// </summary>
        private void Click_radioButton_SetLineInAudio(object sender, EventArgs e)
        {
            try
            {
                string sMessage = string.Format("\\AQ\\LineIn\\\\");

                //This function sends the message to the server
                SendText(sMessage);
            }
            catch (Exception ex)
            {
                Utilities.CaptureException(ex, "Form_Audiotest::Click_radioButton_SetLineInAudio()");
            }
        }

        /// <summary>
        /// This function is for the Mic In audio
        /// </summary>
        private void Click_radioButton_SetMicInAudio(object sender, EventArgs e)
        {
            try
            {
                string sMessage = string.Format("\\AQ\\MicIn\\\\");

                //This function sends the message to the server
                SendText(sMessage);
            }
            catch (Exception ex)
            {
                Utilities.CaptureException(ex, "Form_Audiotest::Click_radioButton_SetMicInAudio()");
            }
        }

        /// <summary>
        /// This function is for the internal audio
        /// </summary>
        private void Click_radioButton_SetInternalAudio(object sender, EventArgs e)
        {
            try
            {
                string sMessage = string.Format("\\AQ\\Internal\\\\");

                //This function sends the message to the server
                SendText(sMessage);
            }
            catch (Exception ex)
            {
                Utilities.CaptureException(ex, "Form_Audiotest::Click_radioButton_SetInternalAudio()");
            }
        }

        /// <summary>
        /// This function is for the SD155 line-in audio
        /// </summary>
        private void Click_radioButton_SD155_SetLineInAudio(object sender, EventArgs e)
        {
            try
            {
                // Sends the same command as the HD line-in handler; only the panel holding the
                // button differs.
                string sMessage = string.Format("\\AQ\\LineIn\\\\");

                //This function sends the message to the server
                SendText(sMessage);
            }
            catch (Exception ex)
            {
                Utilities.CaptureException(ex, "Form_Audiotest::Click_radioButton_SD155_SetLineInAudio()");
            }
        }

        /// <summary>
        /// This function is for the SD155 Mic In audio
        /// </summary>
        private void Click_radioButton_SD155_SetMicInAudio(object sender, EventArgs e)
        {
            try
            {
                string sMessage = string.Format("\\AQ\\MicIn\\\\");

                //This function sends the message to the server
                SendText(sMessage);
            }
            catch (Exception ex)
            {
                Utilities.CaptureException(ex, "Form_Audiotest::Click_radioButton_SD155_SetMicInAudio()");
            }
        }

        /// <summary>
        /// This function is for the SD155 internal audio
        /// </summary>
        private void Click_radioButton_SD155_SetInternalAudio(object sender, EventArgs e)
        {
            try
            {
                string sMessage = string.Format("\\AQ\\Internal\\\\");

                //This function sends the message to the server
                SendText(sMessage);
            }
            catch (Exception ex)
            {
                Utilities.CaptureException(ex, "Form_Audiotest::Click_radioButton_SD155_SetInternalAudio()");
            }
        }

        /// <summary>
        /// This function  displays the help box or menu
        /// </summary>
        private void HelpButtonClicked_Form_Audiotest(object sender, CancelEventArgs e)
        {
            try
            {
                Utilities.ShowHelp(Name);
            }
            catch (Exception ex)
            {
                Utilities.CaptureException(ex, "Form_Audiotest::HelpButtonClicked_Form_Audiotest()");
            }

            // Cancelling stops the form's default context-help mode after the help box opens. This
            // line is outside the try, so it runs even when ShowHelp throws.
            e.Cancel = true;
        }

        /// <summary>
        /// This turns on the form settings for HD250-BB
        /// </summary>
        private void TurnOnHD250BB()
        {
            // Identical to TurnOnHD300; the HD panel and the XLR group stay in their designer
            // places.
            panel_AudioTest_SD155.Visible = false;
        }

        /// <summary>
        /// This function plays the audio
        /// </summary>
        private void Click_button_APlay_Test(object sender, EventArgs e)
        {
            try
            {
                // The clip is sent if any one model/minor pair passes VerifyVersion. This list
                // must stay the same as the one in Click_button_BridarixTVVideoClip.
                if ((Utilities.VerifyVersion(Utilities.HD250BB, 101, mformSettings.BridarixTV_MajorVer, mformSettings.BridarixTV_MinorVer) == true)
                   || (Utilities.VerifyVersion(Utilities.HD250ALERT, 51, mformSettings.BridarixTV_MajorVer, mformSettings.BridarixTV_MinorVer) == true)
                   || (Utilities.VerifyVersion(Utilities.HD257BB, 0, mformSettings.BridarixTV_MajorVer, mformSettings.BridarixTV_MinorVer) == true)
                   || (Utilities.VerifyVersion(Utilities.HD300, 0, mformSettings.BridarixTV_MajorVer, mformSettings.BridarixTV_MinorVer) == true)
                   || (Utilities.VerifyVersion(Utilities.HD308, 0, mformSettings.BridarixTV_MajorVer, mformSettings.BridarixTV_MinorVer) == true)
                    || (Utilities.VerifyVersion(Utilities.HD258BB, 0, mformSettings.BridarixTV_MajorVer, mformSettings.BridarixTV_MinorVer) == true))
                {

                    // The space in the value is part of the command and is sent verbatim.
                    string sMessage = string.Format("\\AQ\\Internal Test aplay\\\\");

                    //This function sends the message to the server
                    SendText(sMessage);
                }
                else
                {
                    MessageBox.Show(string.Format("Requires BridarixTV Version {0}.{1} or {2}.{3} or higher.", Utilities.HD250BB, 101, Utilities.HD250ALERT, 51), "Audio Test Wrong Version");
                }
            }
            catch (Exception ex)
            {
                Utilities.CaptureException(ex, "Form_Audiotest::Click_radioButton_PlayInternalTestAudio()");
            }
        }

        /// <summary>
        /// This function plays the BridarixTV audio test
        /// </summary>
        private void Click_button_BridarixTVVideoClip(object sender, EventArgs e)
        {
            try
            {
                // Same version gate as the APlay test; only the command sent differs.
                if ((Utilities.VerifyVersion(Utilities.HD250BB, 101, mformSettings.BridarixTV_MajorVer, mformSettings.BridarixTV_MinorVer) == true)
                   || (Utilities.VerifyVersion(Utilities.HD250ALERT, 51, mformSettings.BridarixTV_MajorVer, mformSettings.BridarixTV_MinorVer) == true)
                   || (Utilities.VerifyVersion(Utilities.HD257BB, 0, mformSettings.BridarixTV_MajorVer, mformSettings.BridarixTV_MinorVer) == true)
                   || (Utilities.VerifyVersion(Utilities.HD300, 0, mformSettings.BridarixTV_MajorVer, mformSettings.BridarixTV_MinorVer) == true)
                    || (Utilities.VerifyVersion(Utilities.HD308, 0, mformSettings.BridarixTV_MajorVer, mformSettings.BridarixTV_MinorVer) == true)
                     || (Utilities.VerifyVersion(Utilities.HD258BB, 0, mformSettings.BridarixTV_MajorVer, mformSettings.BridarixTV_MinorVer) == true))
                {

                    string sMessage = string.Format("\\AQ\\Internal Test SDL\\\\");

                    //This function sends the message to the server
                    SendText(sMessage);
                }
                else
                {
                    MessageBox.Show(string.Format("Requires BridarixTV Version {0}.{1} or {2}.{3} or higher.", Utilities.HD250BB, 101, Utilities.HD250ALERT, 51), "Audio Test Wrong Version");
                }
            }
            catch (Exception ex)
            {
                Utilities.CaptureException(ex, "Form_Audiotest::Click_radioButton_PlayInternalTestAudio()");
            }
        }
    }
}
