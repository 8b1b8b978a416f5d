/*
 * Drives the EAS settings page for a BridarixTV unit as a WinForms user control. It switches
 * between a DASDEC layout and a SAGE layout, both hosted in one anchor panel.
 * LoadControlConnections must run before the handlers are used, because it stores the
 * FormSettings, the Utilities instance and the unit IP they read. Handlers either open a short EAS
 * link through Utilities.LclEthernetIO_EAS, send one backslash-delimited command and drop the
 * link, or pass a command through FormSettings.SendText or Utilities.SendText. Numeric settings
 * are also written into the HD 250 settings object and flagged with ItemChanged_250, and most
 * handlers log exceptions through Utilities.CaptureException instead of letting them escape.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Net.Sockets;
using System.Windows.Forms;
using System.Reflection;
using System.Windows;
using JacksonSoft;

namespace JalmeMex
{
    public class Control_EAS : System.Windows.Forms.UserControl
    {
        /// <summary>
        /// Supplied by LoadControlConnections; the handlers read model and version numbers, the HD
        /// 250 settings object and the engineer-tab port box from it, so they fail into the catch
        /// blocks if it is still null.
        /// </summary>
        public FormSettings mFormSettings { get; set; }
        /// <summary>
        /// Guard read by both NumericUpDown handlers: while it is true, value changes are neither
        /// stored nor sent to the unit; only this class can set it.
        /// </summary>
        public bool InternalChange { get; private set; }
        /// <summary>
        /// Exposes the same Utilities instance as mUtil, so a set here replaces the object every
        /// handler uses.
        /// </summary>
        internal Utilities Util
        {
            get
            {
                return mUtil;
            }
            set
            {
                mUtil = value;
            }
        }
        //  mControl_EAS_DASDEC gives us access to running two different tables of data - one for DASDEC, one for SAGE.
        private Control_EAS_DASDEC_EAS_NET_INFO mControl_EAS_DASDEC_EAS_NET_INFO;
        /// <summary>
        /// Child control for the SAGE layout, created in the constructor with this control as its
        /// owner; EnableDasdecSage fills its serial-port defaults and sizes it to the anchor panel.
        /// </summary>
        private Control_EAS_SAGE mControl_EAS_SAGE;
        /// <summary>
        /// IP of the unit every command goes to; the BridarixTVIP property reads and writes this
        /// same field.
        /// </summary>
        internal string msBridarixTVIP = "";
        public string BridarixTVIP
        {
            get
            {
                return msBridarixTVIP;
            }
            set
            {
                msBridarixTVIP = value;
            }
        }
        /// <summary>
        /// Shared Utilities object; its LclEthernetIO_EAS member is the transient EAS link that the
        /// EAS handlers open, use and set back to null.
        /// </summary>
        internal Utilities mUtil;
        /// <summary>
        /// Passed by reference into FormGPIOTest, so the dialog can replace the instance this field
        /// holds.
        /// </summary>
        public EvreBexSettings mEvreBexSettings;

        /// <summary>
        /// Remembered between troubleshooter sessions: each dialog receives the last value and this
        /// is overwritten with what the dialog reports after it closes.
        /// </summary>
        public string msLast_DASDEC_Ping_IP { get; private set; } = "";
        /// <summary>
        /// Both child controls are created hidden and parked in the anchor panel; EnableDasdecSage
        /// and the Show EAS-NET Info checkbox later decide which one is shown.
        /// </summary>
        public Control_EAS()
        {
            InitializeComponent();

            mControl_EAS_DASDEC_EAS_NET_INFO = new Control_EAS_DASDEC_EAS_NET_INFO(this);
            mControl_EAS_SAGE = new Control_EAS_SAGE(this);

            mControl_EAS_DASDEC_EAS_NET_INFO.Visible = false;
            mControl_EAS_SAGE.Visible = false;

            panel_EAS_SAGE_DASDEC_Anchor.Controls.Add(mControl_EAS_DASDEC_EAS_NET_INFO);
            panel_EAS_SAGE_DASDEC_Anchor.Controls.Add(mControl_EAS_SAGE);
            // Keeps the sample-text panel a child of panel_EAS, the panel that the layout code
            // positions it against.
            panel_EAS.Controls.Add(panel_EAS_Text_Box);
        }

        #region EAS Page Controls
        //  This runs an EAS load of a file.
        private void Click_button_RunEASTest(object sender, EventArgs e)
        {
            try
            {
                //  EAS is only supported by HD 250 BB 8.48 (although who know what it would do)
                //  or HD300-BB, all HD-250-ALERTS, HD-257BB, HD-258ALERT, HD-258-BB
                //  text to send should be: \TE\ 1 \\
                //                          \TE\ 0 \\

                if ((mFormSettings.BridarixTV_MajorVer == Utilities.HD250BB && mFormSettings.BridarixTV_MinorVer >= 48) ||
                    mFormSettings.BridarixTV_MajorVer == Utilities.HD250ALERT ||
                    mFormSettings.BridarixTV_MajorVer == Utilities.HD300 ||
                    mFormSettings.BridarixTV_MajorVer == Utilities.HD300ALERT ||
                    mFormSettings.BridarixTV_MajorVer == Utilities.HD257BB ||
                    mFormSettings.BridarixTV_MajorVer == Utilities.HD258BB ||
                    mFormSettings.BridarixTV_MajorVer == Utilities.HD308)
                {
                    //  These versions of firmware need to be notified their doing an EAS event.
                    if (mUtil.ConnectToBridarixTV_EAS(msBridarixTVIP))
                    {
                        // The text box contents are sent verbatim over the EAS link, so whatever
                        // the user typed is the payload of the EAS load.
                        string pText = textBox_EAS_Test.Text;
                        mUtil.LclEthernetIO_EAS.SendText(pText);
                        mUtil.LclEthernetIO_EAS.DisConnect();
                        // Nulling the link after a normal disconnect lets the finally block see
                        // that there is nothing left to close.
                        mUtil.LclEthernetIO_EAS = null;

                        // EAS ON starts disabled in the designer; a successful load here is one of
                        // the two places that enables it.
                        checkBox_EASOn.Enabled = true;
                    }
                }
                else
                {
                    // For models outside the list nothing is sent; the refusal is only recorded
                    // through CaptureException. Note that here an HD 250 BB needs minor version 48
                    // or higher.
                    Utilities.CaptureException(new Exception("Check Box EAS On requires HD 250 BB ver 8.50 or higher. Or any BridarixTV that supports EAS."), "Control_EAS::" + MethodBase.GetCurrentMethod().Name);
                    //  This version of firemware automatically does an EAS event because there is no distinction between EAS load, and
                    //  EAS event. So we don't need to send the EAS event.
                }
            }
            catch (Exception ex)
            {
                Utilities.CaptureException(ex, "Control_EAS::" + MethodBase.GetCurrentMethod().Name);
            }
            finally
            {
                // The try block already nulls the link on success, so this only acts when
                // ConnectToBridarixTV_EAS, SendText or DisConnect threw. Either way
                // LclEthernetIO_EAS is left null when the handler returns.
                if (mUtil.LclEthernetIO_EAS != null)
                {
                    mUtil.LclEthernetIO_EAS.DisConnect();
                    mUtil.LclEthernetIO_EAS = null;
                }
            }
        }

        /// <summary>
        /// Mirrors this port box into the engineer tab and stores the parsed number as
        /// Settings.Port_EAS; it runs on every keystroke.
        /// </summary>
        private void TextChanged_maskedTextBox_EASTest_EasEthernetPort(object sender, EventArgs e)
        {
            try
            {
                //  Update the engineer tab port with this port.
                if (mFormSettings != null )
                {
                    mFormSettings.maskedTextBox_FormSettings_General_EAS_Ethernet_Port.Text = maskedTextBox_EASTest_EASEthernetPort.Text;
                    // int.TryParse sets port to 0 when parsing fails, so the default has to be
                    // assigned again inside the if. For example, empty text gives 2004, while
                    // "5000" gives 5000.
                    int port = 2004;
                    if (!int.TryParse(mFormSettings.maskedTextBox_FormSettings_General_EAS_Ethernet_Port.Text, out port))
                    {
                        port = 2004;
                    }
                    mFormSettings.Settings.Port_EAS = port;
                }
            }
            catch (Exception ex)
            {
                Utilities.CaptureException(ex, "Control_EAS::" + MethodBase.GetCurrentMethod().Name);
            }
        }

        /// <summary>
        /// Opens a modal GPIO test dialog for the current unit, passing the firmware major and
        /// minor version so the dialog can pick the GPIO variant to test.
        /// </summary>
        private void Click_button_GPIO_Test(object sender, EventArgs e)
        {
            try
            {
                //  This will bring up a form that will show for the chytv, regardless of type, it's scheduled gpio events.
                // Pass in the version to see what version of gpio to test.
                FormGPIOTest formGPIOTest = new FormGPIOTest(mFormSettings.BridarixTV_MajorVer, mFormSettings.BridarixTV_MinorVer, msBridarixTVIP, mUtil, ref mEvreBexSettings);
                formGPIOTest.ShowDialog();
            }
            catch (Exception ex)
            {
                Utilities.CaptureException(ex, "Control_EAS::" + MethodBase.GetCurrentMethod().Name);
#pragma warning disable CS0618 // Type or member is obsolete
                // Only on failure, any open legacy LclEthernetIO link is disconnected; the
                // reference itself is left in place.
                if (mUtil.LclEthernetIO != null)
#pragma warning restore CS0618 // Type or member is obsolete
                {
#pragma warning disable CS0618 // Type or member is obsolete
                    mUtil.LclEthernetIO.DisConnect();
#pragma warning restore CS0618 // Type or member is obsolete
                }
            }
        }

        /// <summary>
        /// Turns the unit's EAS state on or off to match the checkbox. Click fires after the box
        /// toggles, so Checked already holds the new state. An HD 250 BB must be at minor version
        /// 50 or higher here.
        /// </summary>
        private void Click_CheckBox_EASOn(object sender, EventArgs e)
        {
            try
            {
                //  EAS is only supported by HD 250 BB 8.48 (although who know what it would do)
                //  or HD300-BB, all HD-250-ALERTS, HD-257BB, HD-258ALERT, HD-258-BB
                //  text to send should be: \TE\ 1 \\
                //                          \TE\ 0 \\

                if ((mFormSettings.BridarixTV_MajorVer == Utilities.HD250BB && mFormSettings.BridarixTV_MinorVer >= 50) ||
                    mFormSettings.BridarixTV_MajorVer == Utilities.HD250ALERT ||
                    mFormSettings.BridarixTV_MajorVer == Utilities.HD300 ||
                    mFormSettings.BridarixTV_MajorVer == Utilities.HD300ALERT ||
                    mFormSettings.BridarixTV_MajorVer == Utilities.HD257BB ||
                    mFormSettings.BridarixTV_MajorVer == Utilities.HD258BB ||
                    mFormSettings.BridarixTV_MajorVer == Utilities.HD308)
                {
                    string pText;
                    if (checkBox_EASOn.Checked)
                    {
                        // The C# escapes yield \TE\1\\ on the wire, and \TE\0\\ in the else
                        // branch.
                        pText = "\\TE\\1\\\\";
                    }
                    else
                    {
                        pText = "\\TE\\0\\\\";
                    }
                    
                    // The link is opened per click and closed right after one send; the finally
                    // block closes it if any of these calls throws.
                    if (mUtil.ConnectToBridarixTV_EAS(msBridarixTVIP))
                    {
                        mUtil.LclEthernetIO_EAS.SendText(pText);
                        mUtil.LclEthernetIO_EAS.DisConnect();
                        mUtil.LclEthernetIO_EAS = null;
                    }
                }
                else
                {
                    // Unsupported models get no command; only a logged exception records the
                    // refusal.
                    Utilities.CaptureException(new Exception("Check Box EAS On requires HD 250 BB ver 8.50 or higher. Or any BridarixTV that supports EAS."), "Control_EAS::" + MethodBase.GetCurrentMethod().Name);
                    //  This version of firemware automatically does an EAS event because there is no distinction between EAS load, and
                    //  EAS event. So we don't need to send the EAS event.
                }
            }
            catch (Exception ex)
            {
                Utilities.CaptureException(ex, "Control_EAS::" + MethodBase.GetCurrentMethod().Name);
            }
            finally
            {
                if (mUtil.LclEthernetIO_EAS != null)
                {
                    mUtil.LclEthernetIO_EAS.DisConnect();
                    mUtil.LclEthernetIO_EAS = null;
                }
            }
        }

        /// <summary>
        /// Must be called before the page is used. The ref parameters are only read, so the
        /// caller's Utilities and IP variables are not changed. LoadSettings runs last, after the
        /// fields it would read are set.
        /// </summary>
        public void LoadControlConnections(FormSettings formSettings, ref Utilities util, ref string chytvIP)
        {
            try
            {
                mFormSettings = formSettings;
                mUtil = util;
                BridarixTVIP = chytvIP;

                LoadSettings();
            }
            catch (Exception ex)
            {
                Utilities.CaptureException(ex, "Control_EAS::" + MethodBase.GetCurrentMethod().Name);
            }
        }

        private void LoadSettings()
        {
            
        }

        /// <summary>
        /// Keeps the fade-off flag in the HD 250 settings object and sends
        /// \UI\EAS_FADE_OFF_EFFECT\TRUE\\ or \UI\EAS_FADE_OFF_EFFECT\FALSE\\ through
        /// FormSettings.SendText instead of the EAS link.
        /// </summary>
        private void Click_checkBox_EAS_Fade_Off_Effect(object sender, EventArgs e)
        {
            try
            {
                //  \UI\EAS_FADE_OFF_EFFECT\TRUE\\
                //  \UI\EAS_FADE_OFF_EFFECT\FALSE\\
                string text = "";
                if(checkBox_EAS_Fade_Off_Effect.Checked)
                {
                    text = "\\UI\\EAS_FADE_OFF_EFFECT\\TRUE\\\\";
                    mFormSettings.mBridarixTV_HD_250_Settings.EAS_Fade_Off_Effect = true;
                }
                else
                {
                    text = "\\UI\\EAS_FADE_OFF_EFFECT\\FALSE\\\\";
                    mFormSettings.mBridarixTV_HD_250_Settings.EAS_Fade_Off_Effect = false;
                }

                mFormSettings.SendText(text);
            }
            catch (Exception ex)
            {
                Utilities.CaptureException(ex, "Control_EAS::" + MethodBase.GetCurrentMethod().Name);
            }

        }

        /// <summary>
        /// Swaps the sample-text panel for the EAS-NET info control and back again, re-laying out
        /// whichever one becomes visible.
        /// </summary>
        private void Click_checkBox_Show_EAS_NET_Info(object sender, EventArgs e)
        {
            try
            {
                if(checkBox_Show_EAS_NET_Info.Checked)
                {
                    // Loading is started for the current IP before the control is shown.
                    mControl_EAS_DASDEC_EAS_NET_INFO.LoadEAS_NET_Info(msBridarixTVIP);
                    panel_EAS_Text_Box.Visible = false; 
                    mControl_EAS_DASDEC_EAS_NET_INFO.Visible = true;
                    // Height runs from the info control's top to the troubleshooter button. For
                    // example, with the button at Y 376 and the control at Y 0, the height is 376.
                    mControl_EAS_DASDEC_EAS_NET_INFO.Height = button_EAS_NET_Troubleshooter.Location.Y - mControl_EAS_DASDEC_EAS_NET_INFO.Location.Y;
                    // Re-adds the info control only when it has been removed from the anchor
                    // panel, so it never appears twice in the collection.
                    if (!panel_EAS_SAGE_DASDEC_Anchor.Controls.Contains(mControl_EAS_DASDEC_EAS_NET_INFO))
                    {
                        panel_EAS_SAGE_DASDEC_Anchor.Controls.Add(mControl_EAS_DASDEC_EAS_NET_INFO);
                    }
                    groupBox_EAS_Provider.SendToBack();

                }
                else
                {
                    
                    mControl_EAS_DASDEC_EAS_NET_INFO.Visible = false;
                    panel_EAS_Text_Box.Visible = true;
                    panel_EAS_Text_Box.BringToFront();
                    // With the designer values, the text panel lands at X 6+1 = 7 and Y 3+31+2 =
                    // 36, just under the provider group box.
                    panel_EAS_Text_Box.Location = new System.Drawing.Point(panel_EAS_SAGE_DASDEC_Anchor.Location.X + 1, groupBox_EAS_Provider.Location.Y + groupBox_EAS_Provider.Height + 2);
                    // Height is the progress bar's top less 2; with the designer position of 353
                    // that gives 351.
                    panel_EAS_Text_Box.Height = progressBar_backgroundWorker_GetEASNetInfo.Top - 2;

                    groupBox_EAS_Provider.Visible = true;
                    groupBox_EAS_Provider.BringToFront();

                }
            }
            catch (Exception ex)
            {
                Utilities.CaptureException(ex, "Control_EAS::" + MethodBase.GetCurrentMethod().Name);
            }
        }

        /// <summary>
        /// Stores the EAS-NET flag first and then sends \UI\EAS_NET\\ to turn the special window
        /// on, or \UI\#EAS_NET\\ to remove it, straight to the unit's IP through
        /// Utilities.SendText.
        /// </summary>
        private void Click_checkBox_EAS_NET(object sender, EventArgs e)
        {
            mFormSettings.mBridarixTV_HD_250_Settings.EAS_NET = checkBox_EAS_NET.Checked;
            string text = "";
            if (mFormSettings.mBridarixTV_HD_250_Settings.EAS_NET)
            {
                //  Then this window needs to display a special window.
                text = "\\UI\\EAS_NET\\\\";
                mUtil.SendText(text, msBridarixTVIP);
                // Turning EAS-NET on is the other place that enables the EAS ON checkbox.
                checkBox_EASOn.Enabled = true;
                
            }
            else
            {
                //  We do need to remove the special and return.
                text = "\\UI\\#EAS_NET\\\\";
                mUtil.SendText(text, msBridarixTVIP);
            }             
        }

        /// <summary>
        /// Stores the padding count, marks the HD 250 settings as changed and pushes the value to
        /// the unit. For example, a value of 3 sends \SD\m_iEASSpacePadding\3\\.
        /// </summary>
        private void ValueChanged_numericUpDown_EASSpacesPadded(object sender, EventArgs e)
        {
            try
            {
                if(!InternalChange)
                {
                    int pValue = (int)numericUpDown_EASSpacesPadded.Value;
                    mFormSettings.mBridarixTV_HD_250_Settings.EASSpacePadding = pValue;
                    mFormSettings.ItemChanged_250();
                    string text = string.Format("\\SD\\m_iEASSpacePadding\\{0}\\\\", mFormSettings.mBridarixTV_HD_250_Settings.EASSpacePadding);
                    mFormSettings.SendText(text);
                }

            }
            catch (Exception ex)
            {
                Utilities.CaptureException(ex, "Control_EAS::" + MethodBase.GetCurrentMethod().Name);
            }
        }
        
        /// <summary>
        /// Shared by both provider radio buttons: it shows the controls of the checked provider and
        /// hides the others. Each call re-applies positions and sizes, so it can be repeated safely
        /// after a layout change.
        /// </summary>
        internal void EnableDasdecSage()
        {
            try
            {
                //  This function is being called when this control is first loaded up to setup DASDEC or SAGE.
                //  Or this control is being called if someone clicked on radio_button_EAS_Provider_DASDEC
                //  or radio_button_EAS_Provider_SAGE
                //  And now we have to make sure that if someone is selecting either button that we
                //  enable all controls correctly.
                if (radioButton_EAS_Provider_DASDEC.Checked)
                {

                    // Puts the text panel back into panel_EAS and on top before the DASDEC
                    // controls are shown, so it is not covered by the anchor panel.
                    panel_EAS.Controls.Add(panel_EAS_Text_Box); //  make sure text_box starts out front.
                    panel_EAS_Text_Box.BringToFront();           
                    Show_DASDEC_Controls();
                    Hide_SageControls();
                    // Reads the unit's m_bEASActive diagnostic; only the exact string "true" ticks
                    // EAS ON, and any other reply clears it.
                    if(mUtil.GetBridarixTVDiagnosticItem(msBridarixTVIP, "m_bEASActive") == "true")
                    {
                        checkBox_EASOn.Checked = true;
                    }
                    else
                    {
                        checkBox_EASOn.Checked = false;
                    }
                    // Follows the current Show EAS-NET Info state, so switching back to DASDEC
                    // restores whichever view was chosen before.
                    if (checkBox_Show_EAS_NET_Info.Checked)
                    {
                        panel_EAS_Text_Box.SendToBack();
                        panel_EAS_Text_Box.Visible = false;
                        mControl_EAS_DASDEC_EAS_NET_INFO.Visible = true;
                    }                       
                    else
                    {
                        panel_EAS_Text_Box.BringToFront();
                        panel_EAS_Text_Box.Visible = true;
                    }

                    button_EAS_NET_Troubleshooter.Visible = true;
                    // Stretches the anchor panel down to the progress bar; with the designer
                    // values this is 353 - 36 = 317.
                    panel_EAS_SAGE_DASDEC_Anchor.Height = progressBar_backgroundWorker_GetEASNetInfo.Top - panel_EAS_SAGE_DASDEC_Anchor.Location.Y;
                }
                else if (radioButton_EAS_Provider_SAGE.Checked)
                {
                    //  Make sure we didn't get a null value for this controls textbox value.
                    if (mControl_EAS_SAGE.comboBox_SAGE_BAUD.Text.Length == 0)
                        mControl_EAS_SAGE.comboBox_SAGE_BAUD.Text = "9600";
                    if (mControl_EAS_SAGE.comboBox_SAGE_Bits.Text.Length == 0)
                        mControl_EAS_SAGE.comboBox_SAGE_Bits.Text = "8";
                    if (mControl_EAS_SAGE.comboBox_SAGE_StopBits.Text.Length == 0)
                        mControl_EAS_SAGE.comboBox_SAGE_StopBits.Text = "1";
                    if (mControl_EAS_SAGE.comboBox_SAGE_Parity.Text.Length == 0)
                        mControl_EAS_SAGE.comboBox_SAGE_Parity.Text = "No Parity";


                    //  This is a scenario where a user selects the SAGE button,
                    //  But hasn't selected any of the alert severity buttons yet.
                    if (mControl_EAS_SAGE.radioButton_SAGE_MostSevere.Checked == false && 
                        mControl_EAS_SAGE.radioButton_SAGE_LessSevere.Checked == false)
                    {
                        // When neither the most-severe nor the less-severe option is chosen, the
                        // not-severe option is selected as the default.
                        mControl_EAS_SAGE.radioButton_SAGE_NotSevere.Checked = true;
                    }
                    

                    // Under SAGE the anchor panel sits at X 3, right below the group box (designer
                    // values give Y 3+31 = 34). The height then reaches the GPIO Test button: 433
                    // - 34 = 399.
                    panel_EAS_SAGE_DASDEC_Anchor.Location = new System.Drawing.Point(3, groupBox_EAS_Provider.Location.Y + groupBox_EAS_Provider.Height);
                    panel_EAS_SAGE_DASDEC_Anchor.Height = button_GPIO_Test.Top - panel_EAS_SAGE_DASDEC_Anchor.Location.Y;

                    mControl_EAS_SAGE.BringToFront();
                    mControl_EAS_SAGE.Location = new System.Drawing.Point(3, 0);
                    // The SAGE control is sized to fill the whole anchor panel.
                    mControl_EAS_SAGE.Size = panel_EAS_SAGE_DASDEC_Anchor.Size;
                    mControl_EAS_SAGE.Visible = true;

                    Hide_DASDEC_Controls();

                    if(mControl_EAS_SAGE.textBox_SAGE_EAS_Message.Text.Length == 0)
                    {
                        mControl_EAS_SAGE.textBox_SAGE_EAS_Message.Text = "This is a Test of the SAGE EAS Alert System Interface.";
                    }
                    // Adds the serial port names found on this machine to the COM list and shows
                    // the list's first entry when there is one.
                    string[] ports = System.IO.Ports.SerialPort.GetPortNames();
                    mControl_EAS_SAGE.comboBox_COMPorts.Items.AddRange(ports);
                    if (mControl_EAS_SAGE.comboBox_COMPorts.Items.Count > 0)
                    {
                        mControl_EAS_SAGE.comboBox_COMPorts.Text = mControl_EAS_SAGE.comboBox_COMPorts.Items[0].ToString();
                    }
                    mControl_EAS_SAGE.GetTTYDevices();
                }
            }
            catch (Exception ex)
            {
                Utilities.CaptureException(ex, "Control_EAS::" + MethodBase.GetCurrentMethod().Name);
            }
        }

        private void Click_radioButton_EAS_Provider_DASDEC(object sender, EventArgs e)
        {
            try
            {
                // The layout for DASDEC is handled entirely by EnableDasdecSage.
                EnableDasdecSage();
            }
            catch (Exception ex)
            {
                Utilities.CaptureException(ex, "Control_EAS::" + MethodBase.GetCurrentMethod().Name);
            }
        }

        private void Click_radioButton_EAS_Provider_SAGE(object sender, EventArgs e)
        {
            try
            {
                EnableDasdecSage();
                // Status is loaded only after EnableDasdecSage has shown the SAGE control and
                // filled its defaults.
                mControl_EAS_SAGE.LoadCurrent_SAGE_Status();
            }
            catch (Exception ex)
            {
                Utilities.CaptureException(ex, "Control_EAS::" + MethodBase.GetCurrentMethod().Name);
            }
        }

        /// <summary>
        /// Makes visible the same set of controls that Hide_DASDEC_Controls hides; a control added
        /// to one list needs adding to the other.
        /// </summary>
        private void Show_DASDEC_Controls()
        {
            try
            {
                progressBar_backgroundWorker_GetEASNetInfo.Visible = true;
                panel_EAS_Text_Box.Visible = true;
                button_EAS_NET_Troubleshooter.Visible = true;
                label_EAS_Spaces.Visible = true;
                numericUpDown_EASSpacesPadded.Visible = true;
                checkBox_EAS_NET.Visible = true;
                checkBox_Show_EAS_NET_Info.Visible = true;
                checkBox_EAS_Fade_Off_Effect.Visible = true;
                label_EASTest_EthernetPort.Visible = true;
                maskedTextBox_EASTest_EASEthernetPort.Visible = true;
                button_RunEASTest.Visible = true;
                checkBox_EASOn.Visible = true;
                numericUpDown_EASCrawlStartDelay.Visible = true;
                label_numericUpDown_EASCrawlStartDelay.Visible = true;
            }
            catch (Exception ex)
            {
                Utilities.CaptureException(ex, "Control_EAS::" + MethodBase.GetCurrentMethod().Name);
            }
        }

        private void Hide_DASDEC_Controls()
        {
            try
            {
                progressBar_backgroundWorker_GetEASNetInfo.Visible = false;
                // Unlike the show list, the hide list also covers the EAS-NET info control, so it
                // disappears when SAGE is selected.
                mControl_EAS_DASDEC_EAS_NET_INFO.Visible = false;
                panel_EAS_Text_Box.Visible = false;
                button_EAS_NET_Troubleshooter.Visible = false;
                label_EAS_Spaces.Visible = false;
                numericUpDown_EASSpacesPadded.Visible = false;
                checkBox_EAS_NET.Visible = false;
                checkBox_Show_EAS_NET_Info.Visible = false;
                checkBox_EAS_Fade_Off_Effect.Visible = false;
                label_EASTest_EthernetPort.Visible = false;
                maskedTextBox_EASTest_EASEthernetPort.Visible = false;
                button_RunEASTest.Visible = false;
                checkBox_EASOn.Visible = false;
                numericUpDown_EASCrawlStartDelay.Visible = false;
                label_numericUpDown_EASCrawlStartDelay.Visible = false;
            }
            catch (Exception ex)
            {
                Utilities.CaptureException(ex, "Control_EAS::" + MethodBase.GetCurrentMethod().Name);
            }

        }
        /// <summary>
        /// When shown, the port box is reloaded from the engineer tab. That text change runs
        /// TextChanged_maskedTextBox_EASTest_EasEthernetPort, which writes the value back and
        /// stores Port_EAS. When hidden, the info control is told to stop through its HideEAS.
        /// </summary>
        private void VisibleChanged_Control_EAS(object sender, EventArgs e)
        {
            try
            {
                if (Visible)
                {
                    //  Get the updated port number.
                    maskedTextBox_EASTest_EASEthernetPort.Text = mFormSettings.maskedTextBox_FormSettings_General_EAS_Ethernet_Port.Text;
                }
                else
                //  Control not visible, the upload did not happen so we need to do a bunch of cleanup.
                //  This is a real emerency.
                {
                    mControl_EAS_DASDEC_EAS_NET_INFO.HideEAS();
                }
            }
            catch (Exception ex)
            {
                Utilities.CaptureException(ex, "Control_EAS::" + MethodBase.GetCurrentMethod().Name);
            }
        }

        /// <summary>
        /// Hiding this control raises VisibleChanged, which already calls the child's HideEAS. The
        /// explicit call that follows means the child's HideEAS can run twice when the control was
        /// visible.
        /// </summary>
        internal void HideEAS()
        {
            try
            {
                //  This is a real emergency. Upload not completed. Prep for disaster by stopping any ansync operations.
                this.Visible = false;
                mControl_EAS_DASDEC_EAS_NET_INFO.HideEAS();
            }
            catch (Exception ex)
            {
                Utilities.CaptureException(ex, "Control_EAS::" + MethodBase.GetCurrentMethod().Name);
            }
        }

        private void Click_button_EAS_NET_Troubleshooter(object sender, EventArgs e)
        {
            //  This button will show a completely new window, where you can test some controls, and see the states of
            //  some BridarixTV System Server DIAGNOSTICS. 
            try
            {
                // Stops the info refresh before the dialog opens. Setting Checked in code does not
                // raise Click, so the layout in Click_checkBox_Show_EAS_NET_Info is not rerun
                // here.
                mControl_EAS_DASDEC_EAS_NET_INFO.StopEAS_NET_Info = true;
                checkBox_Show_EAS_NET_Info.Checked = false;
                Form_EAS_NET_Troubleshooter form_EAS_NET_Troubleshooter = new Form_EAS_NET_Troubleshooter(BridarixTVIP, Util, mFormSettings, msLast_DASDEC_Ping_IP);
                // ShowDialog blocks until the troubleshooter closes; only then is its last ping IP
                // read back.
                form_EAS_NET_Troubleshooter.ShowDialog();
                msLast_DASDEC_Ping_IP = form_EAS_NET_Troubleshooter.msLast_DASDEC_Ping_IP;
            }
            catch (Exception ex)
            {
                Utilities.CaptureException(ex, "Control_EAS::" + MethodBase.GetCurrentMethod().Name);
            }
        }

        private void Hide_SageControls()
        {
            try
            {
                // Only the SAGE child control is hidden; the shared controls on this page stay as
                // they are.
                mControl_EAS_SAGE.Visible = false;
            }
            catch (Exception ex)
            {
                Utilities.CaptureException(ex, "Control_EAS::" + MethodBase.GetCurrentMethod().Name);
            }
        }

        
        /// <summary>
        /// Works like the padding handler for the crawl delay. For example, a value of 5 sends
        /// \SD\m_iEASCrawlStartDelay\5\\.
        /// </summary>
        private void ValueChanged_numericUpDown_EASCrawlStartDelay(object sender, EventArgs e)
        {
            try
            {
                if (!InternalChange)
                {
                    int pValue = (int)numericUpDown_EASCrawlStartDelay.Value;
                    mFormSettings.mBridarixTV_HD_250_Settings.EASCrawlStartDelay = pValue;
                    mFormSettings.ItemChanged_250();
                    string text = string.Format("\\SD\\m_iEASCrawlStartDelay\\{0}\\\\", mFormSettings.mBridarixTV_HD_250_Settings.EASCrawlStartDelay);
                    mFormSettings.SendText(text);
                }

            }
            catch (Exception ex)
            {
                Utilities.CaptureException(ex, "Control_EAS::" + MethodBase.GetCurrentMethod().Name);
            }
        }

        #endregion

        #region Component Designer generated code

        /// <summary>
        /// Holds toolTip1, which is created with this container, so Dispose releases it along with
        /// the container.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Panel panel_EAS;
        internal System.Windows.Forms.CheckBox checkBox_Show_EAS_NET_Info;
        internal System.Windows.Forms.RadioButton radioButton_EAS_Provider_SAGE;
        internal System.Windows.Forms.RadioButton radioButton_EAS_Provider_DASDEC;
        internal System.Windows.Forms.Panel panel_EAS_Text_Box;
        internal System.Windows.Forms.TextBox textBox_EAS_Test;
        /// <summary>
        /// Host for the DASDEC info control and the SAGE control; both handlers move and resize it
        /// when the provider changes.
        /// </summary>
        internal System.Windows.Forms.Panel panel_EAS_SAGE_DASDEC_Anchor;
        internal System.Windows.Forms.Label label_EAS_Spaces;
        internal System.Windows.Forms.NumericUpDown numericUpDown_EASSpacesPadded;
        internal System.Windows.Forms.CheckBox checkBox_EAS_Fade_Off_Effect;
        internal System.Windows.Forms.CheckBox checkBox_EAS_NET;
        /// <summary>
        /// Starts disabled in the designer; a successful EAS load or turning EAS-NET on enables it.
        /// </summary>
        internal System.Windows.Forms.CheckBox checkBox_EASOn;
        internal System.Windows.Forms.Button button_GPIO_Test;
        /// <summary>
        /// Masked to five digits and reports its Text without prompts or literals, so Text contains
        /// only the digits typed.
        /// </summary>
        internal System.Windows.Forms.MaskedTextBox maskedTextBox_EASTest_EASEthernetPort;
        internal System.Windows.Forms.Button button_RunEASTest;
        internal System.Windows.Forms.Label label_EASTest_EthernetPort;
        /// <summary>
        /// Hidden at start; its top edge is the lower bound used for the anchor-panel and
        /// text-panel heights.
        /// </summary>
        internal System.Windows.Forms.ProgressBar progressBar_backgroundWorker_GetEASNetInfo;
        internal System.Windows.Forms.GroupBox groupBox_EAS_Provider;
        private System.Windows.Forms.Button button_EAS_NET_Troubleshooter;
        internal System.Windows.Forms.NumericUpDown numericUpDown_EASCrawlStartDelay;
        internal System.Windows.Forms.Label label_numericUpDown_EASCrawlStartDelay;
        private System.Windows.Forms.ToolTip toolTip1;

        /// <summary>
        /// Disposes the components container, and with it toolTip1, before the base control is
        /// disposed.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the page. DASDEC is the default provider, EAS ON starts disabled and the EAS-NET
        /// checkbox starts hidden. The tooltip texts are loaded from the control's resources, and
        /// each handler above is attached here.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Control_EAS));
            this.panel_EAS = new System.Windows.Forms.Panel();
            this.numericUpDown_EASCrawlStartDelay = new System.Windows.Forms.NumericUpDown();
            this.label_numericUpDown_EASCrawlStartDelay = new System.Windows.Forms.Label();
            this.button_EAS_NET_Troubleshooter = new System.Windows.Forms.Button();
            this.progressBar_backgroundWorker_GetEASNetInfo = new System.Windows.Forms.ProgressBar();
            this.panel_EAS_SAGE_DASDEC_Anchor = new System.Windows.Forms.Panel();
            this.label_EAS_Spaces = new System.Windows.Forms.Label();
            this.numericUpDown_EASSpacesPadded = new System.Windows.Forms.NumericUpDown();
            this.checkBox_EAS_Fade_Off_Effect = new System.Windows.Forms.CheckBox();
            this.checkBox_Show_EAS_NET_Info = new System.Windows.Forms.CheckBox();
            this.checkBox_EAS_NET = new System.Windows.Forms.CheckBox();
            this.checkBox_EASOn = new System.Windows.Forms.CheckBox();
            this.button_GPIO_Test = new System.Windows.Forms.Button();
            this.maskedTextBox_EASTest_EASEthernetPort = new System.Windows.Forms.MaskedTextBox();
            this.button_RunEASTest = new System.Windows.Forms.Button();
            this.label_EASTest_EthernetPort = new System.Windows.Forms.Label();
            this.groupBox_EAS_Provider = new System.Windows.Forms.GroupBox();
            this.radioButton_EAS_Provider_SAGE = new System.Windows.Forms.RadioButton();
            this.radioButton_EAS_Provider_DASDEC = new System.Windows.Forms.RadioButton();
            this.panel_EAS_Text_Box = new System.Windows.Forms.Panel();
            this.textBox_EAS_Test = new System.Windows.Forms.TextBox();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.panel_EAS.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_EASCrawlStartDelay)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_EASSpacesPadded)).BeginInit();
            this.groupBox_EAS_Provider.SuspendLayout();
            this.panel_EAS_Text_Box.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel_EAS
            // 
            this.panel_EAS.AutoSize = true;
            this.panel_EAS.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.panel_EAS.Controls.Add(this.numericUpDown_EASCrawlStartDelay);
            this.panel_EAS.Controls.Add(this.label_numericUpDown_EASCrawlStartDelay);
            this.panel_EAS.Controls.Add(this.button_EAS_NET_Troubleshooter);
            this.panel_EAS.Controls.Add(this.progressBar_backgroundWorker_GetEASNetInfo);
            this.panel_EAS.Controls.Add(this.panel_EAS_SAGE_DASDEC_Anchor);
            this.panel_EAS.Controls.Add(this.label_EAS_Spaces);
            this.panel_EAS.Controls.Add(this.numericUpDown_EASSpacesPadded);
            this.panel_EAS.Controls.Add(this.checkBox_EAS_Fade_Off_Effect);
            this.panel_EAS.Controls.Add(this.checkBox_Show_EAS_NET_Info);
            this.panel_EAS.Controls.Add(this.checkBox_EAS_NET);
            this.panel_EAS.Controls.Add(this.checkBox_EASOn);
            this.panel_EAS.Controls.Add(this.button_GPIO_Test);
            this.panel_EAS.Controls.Add(this.maskedTextBox_EASTest_EASEthernetPort);
            this.panel_EAS.Controls.Add(this.button_RunEASTest);
            this.panel_EAS.Controls.Add(this.label_EASTest_EthernetPort);
            this.panel_EAS.Controls.Add(this.groupBox_EAS_Provider);
            this.panel_EAS.Controls.Add(this.panel_EAS_Text_Box);
            this.panel_EAS.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel_EAS.Location = new System.Drawing.Point(0, 0);
            this.panel_EAS.Name = "panel_EAS";
            this.panel_EAS.Size = new System.Drawing.Size(550, 459);
            this.panel_EAS.TabIndex = 34;
            // 
            // numericUpDown_EASCrawlStartDelay
            // 
            this.numericUpDown_EASCrawlStartDelay.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.numericUpDown_EASCrawlStartDelay.Location = new System.Drawing.Point(183, 384);
            this.numericUpDown_EASCrawlStartDelay.Name = "numericUpDown_EASCrawlStartDelay";
            this.numericUpDown_EASCrawlStartDelay.Size = new System.Drawing.Size(40, 20);
            this.numericUpDown_EASCrawlStartDelay.TabIndex = 76;
            this.toolTip1.SetToolTip(this.numericUpDown_EASCrawlStartDelay, resources.GetString("numericUpDown_EASCrawlStartDelay.ToolTip"));
            this.numericUpDown_EASCrawlStartDelay.ValueChanged += new System.EventHandler(this.ValueChanged_numericUpDown_EASCrawlStartDelay);
            // 
            // label_numericUpDown_EASCrawlStartDelay
            // 
            this.label_numericUpDown_EASCrawlStartDelay.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label_numericUpDown_EASCrawlStartDelay.AutoSize = true;
            this.label_numericUpDown_EASCrawlStartDelay.Location = new System.Drawing.Point(13, 386);
            this.label_numericUpDown_EASCrawlStartDelay.Name = "label_numericUpDown_EASCrawlStartDelay";
            this.label_numericUpDown_EASCrawlStartDelay.Size = new System.Drawing.Size(164, 13);
            this.label_numericUpDown_EASCrawlStartDelay.TabIndex = 75;
            this.label_numericUpDown_EASCrawlStartDelay.Text = "EAS Crawl Start Delay (seconds):";
            this.toolTip1.SetToolTip(this.label_numericUpDown_EASCrawlStartDelay, resources.GetString("label_numericUpDown_EASCrawlStartDelay.ToolTip"));
            // 
            // button_EAS_NET_Troubleshooter
            // 
            this.button_EAS_NET_Troubleshooter.Location = new System.Drawing.Point(305, 376);
            this.button_EAS_NET_Troubleshooter.Name = "button_EAS_NET_Troubleshooter";
            this.button_EAS_NET_Troubleshooter.Size = new System.Drawing.Size(139, 23);
            this.button_EAS_NET_Troubleshooter.TabIndex = 74;
            this.button_EAS_NET_Troubleshooter.Text = "EAS-NET Troubleshooter";
            this.button_EAS_NET_Troubleshooter.UseVisualStyleBackColor = true;
            this.button_EAS_NET_Troubleshooter.Click += new System.EventHandler(this.Click_button_EAS_NET_Troubleshooter);
            // 
            // progressBar_backgroundWorker_GetEASNetInfo
            // 
            this.progressBar_backgroundWorker_GetEASNetInfo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.progressBar_backgroundWorker_GetEASNetInfo.Location = new System.Drawing.Point(3, 353);
            this.progressBar_backgroundWorker_GetEASNetInfo.Name = "progressBar_backgroundWorker_GetEASNetInfo";
            this.progressBar_backgroundWorker_GetEASNetInfo.Size = new System.Drawing.Size(465, 17);
            this.progressBar_backgroundWorker_GetEASNetInfo.Style = System.Windows.Forms.ProgressBarStyle.Continuous;
            this.progressBar_backgroundWorker_GetEASNetInfo.TabIndex = 73;
            this.progressBar_backgroundWorker_GetEASNetInfo.Visible = false;
            // 
            // panel_EAS_SAGE_DASDEC_Anchor
            // 
            this.panel_EAS_SAGE_DASDEC_Anchor.BackColor = System.Drawing.Color.Transparent;
            this.panel_EAS_SAGE_DASDEC_Anchor.Location = new System.Drawing.Point(6, 36);
            this.panel_EAS_SAGE_DASDEC_Anchor.Name = "panel_EAS_SAGE_DASDEC_Anchor";
            this.panel_EAS_SAGE_DASDEC_Anchor.Size = new System.Drawing.Size(528, 314);
            this.panel_EAS_SAGE_DASDEC_Anchor.TabIndex = 72;
            // 
            // label_EAS_Spaces
            // 
            this.label_EAS_Spaces.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label_EAS_Spaces.AutoSize = true;
            this.label_EAS_Spaces.Location = new System.Drawing.Point(13, 413);
            this.label_EAS_Spaces.Name = "label_EAS_Spaces";
            this.label_EAS_Spaces.Size = new System.Drawing.Size(67, 13);
            this.label_EAS_Spaces.TabIndex = 71;
            this.label_EAS_Spaces.Text = "EAS Spaces";
            // 
            // numericUpDown_EASSpacesPadded
            // 
            this.numericUpDown_EASSpacesPadded.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.numericUpDown_EASSpacesPadded.Location = new System.Drawing.Point(83, 410);
            this.numericUpDown_EASSpacesPadded.Name = "numericUpDown_EASSpacesPadded";
            this.numericUpDown_EASSpacesPadded.Size = new System.Drawing.Size(40, 20);
            this.numericUpDown_EASSpacesPadded.TabIndex = 70;
            this.numericUpDown_EASSpacesPadded.ValueChanged += new System.EventHandler(this.ValueChanged_numericUpDown_EASSpacesPadded);
            // 
            // checkBox_EAS_Fade_Off_Effect
            // 
            this.checkBox_EAS_Fade_Off_Effect.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.checkBox_EAS_Fade_Off_Effect.AutoSize = true;
            this.checkBox_EAS_Fade_Off_Effect.Location = new System.Drawing.Point(322, 413);
            this.checkBox_EAS_Fade_Off_Effect.Name = "checkBox_EAS_Fade_Off_Effect";
            this.checkBox_EAS_Fade_Off_Effect.Size = new System.Drawing.Size(122, 17);
            this.checkBox_EAS_Fade_Off_Effect.TabIndex = 69;
            this.checkBox_EAS_Fade_Off_Effect.Text = "EAS Fade Off Effect";
            this.checkBox_EAS_Fade_Off_Effect.UseVisualStyleBackColor = true;
            this.checkBox_EAS_Fade_Off_Effect.Click += new System.EventHandler(this.Click_checkBox_EAS_Fade_Off_Effect);
            // 
            // checkBox_Show_EAS_NET_Info
            // 
            this.checkBox_Show_EAS_NET_Info.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.checkBox_Show_EAS_NET_Info.AutoSize = true;
            this.checkBox_Show_EAS_NET_Info.Location = new System.Drawing.Point(199, 413);
            this.checkBox_Show_EAS_NET_Info.Name = "checkBox_Show_EAS_NET_Info";
            this.checkBox_Show_EAS_NET_Info.Size = new System.Drawing.Size(123, 17);
            this.checkBox_Show_EAS_NET_Info.TabIndex = 68;
            this.checkBox_Show_EAS_NET_Info.Text = "Show EAS-NET Info";
            this.checkBox_Show_EAS_NET_Info.UseVisualStyleBackColor = true;
            this.checkBox_Show_EAS_NET_Info.Click += new System.EventHandler(this.Click_checkBox_Show_EAS_NET_Info);
            // 
            // checkBox_EAS_NET
            // 
            this.checkBox_EAS_NET.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.checkBox_EAS_NET.AutoSize = true;
            this.checkBox_EAS_NET.Location = new System.Drawing.Point(129, 413);
            this.checkBox_EAS_NET.Name = "checkBox_EAS_NET";
            this.checkBox_EAS_NET.Size = new System.Drawing.Size(72, 17);
            this.checkBox_EAS_NET.TabIndex = 67;
            this.checkBox_EAS_NET.Text = "EAS-NET";
            this.checkBox_EAS_NET.UseVisualStyleBackColor = true;
            this.checkBox_EAS_NET.Visible = false;
            this.checkBox_EAS_NET.Click += new System.EventHandler(this.Click_checkBox_EAS_NET);
            // 
            // checkBox_EASOn
            // 
            this.checkBox_EASOn.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.checkBox_EASOn.AutoSize = true;
            this.checkBox_EASOn.Enabled = false;
            this.checkBox_EASOn.Location = new System.Drawing.Point(303, 437);
            this.checkBox_EASOn.Name = "checkBox_EASOn";
            this.checkBox_EASOn.Size = new System.Drawing.Size(66, 17);
            this.checkBox_EASOn.TabIndex = 66;
            this.checkBox_EASOn.Text = "EAS ON";
            this.checkBox_EASOn.UseVisualStyleBackColor = true;
            this.checkBox_EASOn.Click += new System.EventHandler(this.Click_CheckBox_EASOn);
            // 
            // button_GPIO_Test
            // 
            this.button_GPIO_Test.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.button_GPIO_Test.Location = new System.Drawing.Point(377, 433);
            this.button_GPIO_Test.Name = "button_GPIO_Test";
            this.button_GPIO_Test.Size = new System.Drawing.Size(65, 23);
            this.button_GPIO_Test.TabIndex = 65;
            this.button_GPIO_Test.Text = "GPIO Test";
            this.button_GPIO_Test.UseVisualStyleBackColor = true;
            this.button_GPIO_Test.Click += new System.EventHandler(this.Click_button_GPIO_Test);
            // 
            // maskedTextBox_EASTest_EASEthernetPort
            // 
            this.maskedTextBox_EASTest_EASEthernetPort.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.maskedTextBox_EASTest_EASEthernetPort.HideSelection = false;
            this.maskedTextBox_EASTest_EASEthernetPort.Location = new System.Drawing.Point(106, 436);
            this.maskedTextBox_EASTest_EASEthernetPort.Mask = "00000";
            this.maskedTextBox_EASTest_EASEthernetPort.Name = "maskedTextBox_EASTest_EASEthernetPort";
            this.maskedTextBox_EASTest_EASEthernetPort.PromptChar = ' ';
            this.maskedTextBox_EASTest_EASEthernetPort.Size = new System.Drawing.Size(74, 20);
            this.maskedTextBox_EASTest_EASEthernetPort.TabIndex = 64;
            this.maskedTextBox_EASTest_EASEthernetPort.TextMaskFormat = System.Windows.Forms.MaskFormat.ExcludePromptAndLiterals;
            this.maskedTextBox_EASTest_EASEthernetPort.ValidatingType = typeof(int);
            this.maskedTextBox_EASTest_EASEthernetPort.TextChanged += new System.EventHandler(this.TextChanged_maskedTextBox_EASTest_EasEthernetPort);
            // 
            // button_RunEASTest
            // 
            this.button_RunEASTest.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.button_RunEASTest.Location = new System.Drawing.Point(186, 433);
            this.button_RunEASTest.Name = "button_RunEASTest";
            this.button_RunEASTest.Size = new System.Drawing.Size(100, 23);
            this.button_RunEASTest.TabIndex = 63;
            this.button_RunEASTest.Text = "Run EAS Load";
            this.button_RunEASTest.UseVisualStyleBackColor = true;
            this.button_RunEASTest.Click += new System.EventHandler(this.Click_button_RunEASTest);
            // 
            // label_EASTest_EthernetPort
            // 
            this.label_EASTest_EthernetPort.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label_EASTest_EthernetPort.AutoSize = true;
            this.label_EASTest_EthernetPort.Location = new System.Drawing.Point(9, 439);
            this.label_EASTest_EthernetPort.Name = "label_EASTest_EthernetPort";
            this.label_EASTest_EthernetPort.Size = new System.Drawing.Size(96, 13);
            this.label_EASTest_EthernetPort.TabIndex = 62;
            this.label_EASTest_EthernetPort.Text = "EAS Ethernet Port:";
            // 
            // groupBox_EAS_Provider
            // 
            this.groupBox_EAS_Provider.Controls.Add(this.radioButton_EAS_Provider_SAGE);
            this.groupBox_EAS_Provider.Controls.Add(this.radioButton_EAS_Provider_DASDEC);
            this.groupBox_EAS_Provider.Location = new System.Drawing.Point(101, 3);
            this.groupBox_EAS_Provider.Name = "groupBox_EAS_Provider";
            this.groupBox_EAS_Provider.Size = new System.Drawing.Size(218, 31);
            this.groupBox_EAS_Provider.TabIndex = 61;
            this.groupBox_EAS_Provider.TabStop = false;
            this.groupBox_EAS_Provider.Text = "EAS Provider";
            // 
            // radioButton_EAS_Provider_SAGE
            // 
            this.radioButton_EAS_Provider_SAGE.AutoSize = true;
            this.radioButton_EAS_Provider_SAGE.Location = new System.Drawing.Point(131, 15);
            this.radioButton_EAS_Provider_SAGE.Name = "radioButton_EAS_Provider_SAGE";
            this.radioButton_EAS_Provider_SAGE.Size = new System.Drawing.Size(54, 17);
            this.radioButton_EAS_Provider_SAGE.TabIndex = 1;
            this.radioButton_EAS_Provider_SAGE.TabStop = true;
            this.radioButton_EAS_Provider_SAGE.Text = "SAGE";
            this.radioButton_EAS_Provider_SAGE.UseVisualStyleBackColor = true;
            this.radioButton_EAS_Provider_SAGE.Click += new System.EventHandler(this.Click_radioButton_EAS_Provider_SAGE);
            // 
            // radioButton_EAS_Provider_DASDEC
            // 
            this.radioButton_EAS_Provider_DASDEC.AutoSize = true;
            this.radioButton_EAS_Provider_DASDEC.Checked = true;
            this.radioButton_EAS_Provider_DASDEC.Location = new System.Drawing.Point(27, 15);
            this.radioButton_EAS_Provider_DASDEC.Name = "radioButton_EAS_Provider_DASDEC";
            this.radioButton_EAS_Provider_DASDEC.Size = new System.Drawing.Size(69, 17);
            this.radioButton_EAS_Provider_DASDEC.TabIndex = 0;
            this.radioButton_EAS_Provider_DASDEC.TabStop = true;
            this.radioButton_EAS_Provider_DASDEC.Text = "DASDEC";
            this.radioButton_EAS_Provider_DASDEC.UseVisualStyleBackColor = true;
            this.radioButton_EAS_Provider_DASDEC.Click += new System.EventHandler(this.Click_radioButton_EAS_Provider_DASDEC);
            // 
            // panel_EAS_Text_Box
            // 
            this.panel_EAS_Text_Box.Controls.Add(this.textBox_EAS_Test);
            this.panel_EAS_Text_Box.Location = new System.Drawing.Point(6, 44);
            this.panel_EAS_Text_Box.Name = "panel_EAS_Text_Box";
            this.panel_EAS_Text_Box.Size = new System.Drawing.Size(434, 74);
            this.panel_EAS_Text_Box.TabIndex = 60;
            // 
            // textBox_EAS_Test
            // 
            this.textBox_EAS_Test.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBox_EAS_Test.Location = new System.Drawing.Point(0, 0);
            this.textBox_EAS_Test.Multiline = true;
            this.textBox_EAS_Test.Name = "textBox_EAS_Test";
            this.textBox_EAS_Test.Size = new System.Drawing.Size(434, 74);
            this.textBox_EAS_Test.TabIndex = 2;
            this.textBox_EAS_Test.Text = "This is a test. This is a test. This is a test. This is a test. This is a test. This is a test. This is a test. This is a test. This is a test. This is a test. This is a test. ";
            // 
            // toolTip1
            // 
            this.toolTip1.AutoPopDelay = 10000;
            this.toolTip1.InitialDelay = 500;
            this.toolTip1.ReshowDelay = 100;
            // 
            // Control_EAS
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.panel_EAS);
            this.Name = "Control_EAS";
            this.Size = new System.Drawing.Size(550, 459);
            this.VisibleChanged += new System.EventHandler(this.VisibleChanged_Control_EAS);
            this.panel_EAS.ResumeLayout(false);
            this.panel_EAS.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_EASCrawlStartDelay)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_EASSpacesPadded)).EndInit();
            this.groupBox_EAS_Provider.ResumeLayout(false);
            this.groupBox_EAS_Provider.PerformLayout();
            this.panel_EAS_Text_Box.ResumeLayout(false);
            this.panel_EAS_Text_Box.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
