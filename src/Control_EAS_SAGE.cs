/*
 * Builds an alert message from a severity digit and free text and sends it over a serial port with
 * the chosen settings, then reads the device's state back through diagnostic items.
 * LoadCurrent_SAGE_Status sets the EAS-on checkbox and starts a timer, and the timer tick then
 * fills the validation box and the severity radio buttons from the device's stored data. Ticking
 * the checkbox sends an on or off command over the Ethernet connection, but only for certain
 * device versions. The TTY list is filled from the device's /dev folder, and each user change to
 * it is written back into the settings.
 */
using System;
using System.Windows.Forms;
using System.IO.Ports;

namespace JalmeMex
{
    public partial class Control_EAS_SAGE : UserControl
    {
        /// <summary>
        /// Owning control that supplies the settings form, the utilities object, the device IP and
        /// the InternalChange flag; every handler dereferences it, so it must be set through the
        /// constructor.
        /// </summary>
        internal Control_EAS mControl_EAS = null;

        public Control_EAS_SAGE(Control_EAS control_EAS)
        {
            InitializeComponent();

            mControl_EAS = control_EAS;
        }

        private void Click_button_TestSAGETransmission(object sender, EventArgs e)
        {
            try
            {
                // The severity digit is "3" whenever neither of the first two radio buttons is
                // checked, including when none is checked; for example, Less Severe with text
                // "FLOOD" gives "2FLOOD".
                string message = "";
                if (radioButton_SAGE_MostSevere.Checked)
                {
                    message = "1";
                }
                else if (radioButton_SAGE_LessSevere.Checked)
                {
                    message = "2";
                }
                else
                {
                    message = "3";
                }

                message = message + textBox_SAGE_EAS_Message.Text;

                //Declare local variables
                int intBaudRate = 9600;
                int intDataBits = 8;
                StopBits sabStopBits = StopBits.One;
                Parity paryParity = Parity.None;

                // A failed TryParse leaves 0 in the out variable, so the default is assigned
                // again; empty BAUD text gives 9600.
                if (!int.TryParse(comboBox_SAGE_BAUD.Text, out intBaudRate))
                    intBaudRate = 9600;
                if (!int.TryParse(comboBox_SAGE_Bits.Text, out intDataBits))
                    intDataBits = 8;

                // Any stop-bits text other than "2" keeps StopBits.One, and any parity text other
                // than "Odd" or "Even", "No Parity" included, keeps Parity.None.
                if (comboBox_SAGE_StopBits.Text == "2")
                    sabStopBits = StopBits.Two;

                if (comboBox_SAGE_Parity.Text == "Odd")
                    paryParity = Parity.Odd;
                else if(comboBox_SAGE_Parity.Text == "Even")
                    paryParity = Parity.Even;

                Utilities.TransmitSAGEOverComPort(comboBox_COMPorts.Text, intBaudRate, intDataBits, sabStopBits, paryParity, message);

                //halt the thread momentarily before reloading the status from the device
                System.Threading.Thread.Sleep(1000);

                // Refreshes the checkbox and restarts the timer, which later replaces the
                // validation text with what the device now holds.
                LoadCurrent_SAGE_Status();
            }
            catch (Exception ex)
            {
                Utilities.CaptureException(ex, "Control_EAS_SAGE::" + System.Reflection.MethodInfo.GetCurrentMethod().Name);
            }
        }

        private void SelectedIndexChanged_comboBox_QuaveZa_TTY(object sender, EventArgs e)
        {
            try
            {
                // While InternalChange is true, the selection is neither copied into the settings
                // nor reported through ItemChanged_250.
                if (mControl_EAS.InternalChange == false)
                {
                    mControl_EAS.mFormSettings.mBridarixTV_HD_250_Settings.QuaveZa_TTY = comboBox_QuaveZa_TTY.Text;
                    mControl_EAS.mFormSettings.ItemChanged_250();
                }
            }
            catch (Exception ex)
            {
                Utilities.CaptureException(ex, "Control_EAS_SAGE::" + System.Reflection.MethodInfo.GetCurrentMethod().Name);
            }
        }

        private void Click_checkBox_SAGE_EAS_On(object sender, EventArgs e)
        {
            try
            {
                // Allowed when the major version is HD250BB with a minor version of 50 or more, or
                // when it is any of the other listed majors.
                if ((mControl_EAS.mFormSettings.BridarixTV_MajorVer == Utilities.HD250BB && mControl_EAS.mFormSettings.BridarixTV_MinorVer >= 50) ||
                    mControl_EAS.mFormSettings.BridarixTV_MajorVer == Utilities.HD250ALERT ||
                    mControl_EAS.mFormSettings.BridarixTV_MajorVer == Utilities.HD300 ||
                    mControl_EAS.mFormSettings.BridarixTV_MajorVer == Utilities.HD300ALERT ||
                    mControl_EAS.mFormSettings.BridarixTV_MajorVer == Utilities.HD257BB ||
                    mControl_EAS.mFormSettings.BridarixTV_MajorVer == Utilities.HD258BB ||
                    mControl_EAS.mFormSettings.BridarixTV_MajorVer == Utilities.HD308)
                {
                    string value;

                    // CheckBox toggles Checked before raising Click, so this reads the state the
                    // user just chose.
                    if (checkBox_SAGE_EAS_On.Checked)
                        value = "\\TE\\1\\\\";
                    else
                        value = "\\TE\\0\\\\";

                    //Connect to the EAS Ethernet port of the device

                    if (mControl_EAS.mUtil.ConnectToBridarixTV_EAS(mControl_EAS.msBridarixTVIP))
                    {
                        //Send the text
                        mControl_EAS.mUtil.LclEthernetIO_EAS.SendText(value);

                        mControl_EAS.mUtil.LclEthernetIO_EAS.DisConnect();

                        // Clearing the reference here keeps the finally block from disconnecting a
                        // second time.
                        mControl_EAS.mUtil.LclEthernetIO_EAS = null;
                    }
                }
                else
                {
                    // An unsupported device is only reported; the checkbox stays in its toggled
                    // state.
                    Utilities.CaptureException(new Exception("Check Box EAS On requires HD-250 BB ver 8.50 or higher or an HD-300 system."), "Control_EAS_SAGE::" + System.Reflection.MethodInfo.GetCurrentMethod().Name);
                }
            }
            catch (Exception ex)
            {
                Utilities.CaptureException(ex, "Control_EAS_SAGE::" + System.Reflection.MethodInfo.GetCurrentMethod().Name);
            }
            finally
            {
                // Reached after an exception between connect and disconnect, so the Ethernet link
                // is still closed and released.
                if (mControl_EAS.mUtil.LclEthernetIO_EAS != null)
                {
                    mControl_EAS.mUtil.LclEthernetIO_EAS.DisConnect();

                    mControl_EAS.mUtil.LclEthernetIO_EAS = null;
                }
            }
        }

        private void Tick_timer_WaitForSageToLoad(object sender, EventArgs e)
        {
            try
            {
                LoadSAGEMessageFromDevice();
                // The timer is stopped after its first load, so each Start gives one tick;
                // LoadSAGEMessageFromDevice catches its own errors, so Stop is still reached when
                // the load fails.
                timer_WaitForSageToLoad.Stop();
            }
            catch (Exception ex)
            {
                Utilities.CaptureException(ex, "Control_EAS_SAGE::" + System.Reflection.MethodInfo.GetCurrentMethod().Name);
            }
        }

        private void LoadSAGEMessageFromDevice()
        {
            try
            {
                string buffer = Utilities.GetBridarixTVDiagnosticItem(mControl_EAS.mUtil, mControl_EAS.msBridarixTVIP, "m_EAS_SAGE_Data");

                textBox_SAGE_EAS_Message_Validation.Text = buffer;

                // The sixth character holds the severity digit, so the buffer needs at least six
                // characters; shorter replies leave the radio buttons unchanged, and any digit
                // other than '1' or '2' selects Not Severe.
                if (buffer.Length > 5)
                {
                    if (buffer[5] == '1')
                    {
                        radioButton_SAGE_MostSevere.Checked = true;
                    }
                    else if (buffer[5] == '2')
                    {
                        radioButton_SAGE_LessSevere.Checked = true;
                    }
                    else
                    {
                        radioButton_SAGE_NotSevere.Checked = true;
                    }
                }
            }
            catch (Exception ex)
            {
                Utilities.CaptureException(ex, "Control_EAS_SAGE::" + System.Reflection.MethodInfo.GetCurrentMethod().Name);
            }
        }

        internal void LoadCurrent_SAGE_Status()
        {
            try
            {
                // This placeholder stays visible until the timer tick overwrites it with the
                // stored data.
                textBox_SAGE_EAS_Message_Validation.Text = "Loading...";

                //load the value from the box

                string buffer = Utilities.GetBridarixTVDiagnosticItem(mControl_EAS.mUtil, mControl_EAS.msBridarixTVIP, "m_bEASActive");

                // The comparison is exact and case-sensitive, so any other reply clears the box.
                // Setting Checked from code does not raise Click, so no command is sent to the
                // device.
                if (buffer == "true")
                    checkBox_SAGE_EAS_On.Checked = true;
                else
                    checkBox_SAGE_EAS_On.Checked = false;

                timer_WaitForSageToLoad.Start();
            }
            catch (Exception ex)
            {
                Utilities.CaptureException(ex, "Control_EAS_SAGE::" + System.Reflection.MethodInfo.GetCurrentMethod().Name);
            }
        }

        internal void GetTTYDevices()
        {
            try
            {
                //local variable(s)
                string strDevice = "/dev/";
                // The folder listing comes back as names separated by null characters, and any
                // name containing "tty" is kept. Items are appended without clearing the list
                // first, so every call adds entries again.
                string strReturnFolders = "";

                //retrieve the system devices
                mControl_EAS.mFormSettings.GetBridarixTV_Folder(strDevice, ref strReturnFolders);

                //parse the device list
                string[] strSplitDevices = strReturnFolders.Split('\0');

                //parse each device
                foreach (string strSplitDevice in strSplitDevices)
                {
                    //check if tty device otherwise skip device
                    if (strSplitDevice.Contains("tty"))
                    {
                        //add device to directory list
                        comboBox_QuaveZa_TTY.Items.Add(strSplitDevice);
                    }
                }

                //select the SAGE tty port
                comboBox_QuaveZa_TTY.Text = mControl_EAS.mFormSettings.mBridarixTV_HD_250_Settings.QuaveZa_TTY;
            }
            catch (Exception ex)
            {
                Utilities.CaptureException(ex, "Control_EAS_SAGE::" + System.Reflection.MethodInfo.GetCurrentMethod().Name);
            }
        }
    }
}
