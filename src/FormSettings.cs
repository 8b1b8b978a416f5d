/*
 * Reads a connected unit's version and type over Ethernet, and sends the settings edited in this
 * form back to that unit. GetVersionAndType fills m_iMajorVer, m_iMinorVer and m_iType and picks
 * msBridarixTV_Type. The save, tab-switch and EAS methods later branch on those shared fields, so
 * version detection has to run before any of them can reach the right per-model code. Each network
 * step opens a link through mUtil, then closes it and sets mUtil.LclEthernetIO to null. Catch and
 * finally blocks close a link that is still open, so the next call can connect again. The EAS tab
 * can start a background transfer that copies the project files to the unit one at a time through
 * CopyEASFileToDevice.
 */
using System;
using System.IO;
using System.Drawing;
using System.Windows.Forms;
using AxWMPLib;

namespace JalmeMex
{  
    public partial class FormSettings : Form
    {
        /// <summary>
        /// Queries the unit at sIP for its version and type and stores them in m_iMajorVer,
        /// m_iMinorVer, m_iType and msBridarixTV_Type. It colours the list item green on success
        /// and red on failure, updates the status text and the version label, and shows the EAS
        /// port box for models that have one. It returns true only when both queries succeed and
        /// the three BridarixTV_ values are non-negative.
        /// </summary>
        private bool GetVersionAndType(string sIP, MyListBoxItem Item)
        {
            bool bSuccess = false;
            string sVersion = "";

            // The EAS port controls are hidden first, so a model whose branch below does not show
            // them leaves them hidden, even after an earlier unit showed them.
            label_EASEthernetPort.Visible = false;
            maskedTextBox_FormSettings_General_EAS_Ethernet_Port.Visible = false;

            // Because && short-circuits, the type query is not sent when the version query fails,
            // and that case falls to the connection-error branch at the bottom.
            if (mUtil.GetChyTV_Version(sIP, ref m_iMajorVer, ref m_iMinorVer, ref sVersion)
            && mUtil.GetBridarixTV_Type(sIP, ref m_iType)) //QuaveZa Version type minorVesion1.minorVersion2
            {
                // A reply can succeed and still carry a negative value; only all three values
                // being non-negative lets the unit count as identified.
                if (BridarixTV_MajorVer > -1 && BridarixTV_MinorVer > -1 && BridarixTV_iType > -1)
                {
                    string QuaveZa_Type = "";
                    string QuaveZa_VersionType = "";

                    // Item is the device row drawn by DrawItem_listbox_FormSettings_Devices, so
                    // this colour is what that row shows.
                    Item.ItemColor = Color.Green;
                    UpdateStatus_Connected();

                    GetMultiSDI_Type();

                    // The minor number is padded to two digits, so major 8 with minor 5 gives
                    // "8.05", and minor 51 gives "8.51".
                    QuaveZa_Type = String.Format("{0}.{1:00}", m_iMajorVer, m_iMinorVer);
                    // The first test that matches wins. The major version is tested for each known
                    // model before the bare m_iType tests further down, and a major version that
                    // matches none of them falls through to those type tests.
                    if (m_iMajorVer == Utilities.HD250)
                        msBridarixTV_Type = QuaveZa_VersionType = msHD250;
                    else if (m_iMajorVer == Utilities.HD200)
                        msBridarixTV_Type = QuaveZa_VersionType = msHD200;
                    else if (m_iMajorVer == Utilities.HD251)
                        msBridarixTV_Type = QuaveZa_VersionType = msHD251;
                    else if (m_iMajorVer == Utilities.HD153)
                    {
                        msBridarixTV_Type = QuaveZa_VersionType = msHD153;
                        // A unit with the HD153 major version that reports type 100 is named as an
                        // HD100 instead of an HD153.
                        if (m_iType == 100)  // Type of HD100
                            msBridarixTV_Type = QuaveZa_VersionType = msHD100;
                    }
                    else if (m_iMajorVer == Utilities.HD250ALERT)
                    {
                        // Minor versions below 5 take the BB name. For example, minor 3 gives
                        // msHD250BB and minor 5 gives msHD250Alert.
                        if (m_iMinorVer < 5)
                        {
                            msBridarixTV_Type = QuaveZa_VersionType = msHD250BB;
                        }
                        else
                        {
                            msBridarixTV_Type = QuaveZa_VersionType = msHD250Alert;
                        }
                        
                        // From minor 35 on, the EAS port is read from the unit and shown. For
                        // example, minor 40 shows the box and minor 34 leaves it hidden.
                        if (m_iMinorVer >= 35)
                        {
                            label_EASEthernetPort.Visible = true;
                            maskedTextBox_FormSettings_General_EAS_Ethernet_Port.Visible = true;
                            // Get Renlerix TV EAS Ethernet Port
                            GetChyTV_EAS_Port(msBridarixTVIP);
                            // The port is read from the unit for msBridarixTVIP, which may differ
                            // from sIP, and the box then shows whatever value Settings.Port_EAS
                            // holds after that call.
                            maskedTextBox_FormSettings_General_EAS_Ethernet_Port.Text = Settings.Port_EAS.ToString();
                        }
                    }

                    else if (m_iMajorVer == Utilities.HD250BB)
                    {
                        msBridarixTV_Type = QuaveZa_VersionType = msHD250BB;
                        if (GetMultiSDI_Type() == 1)
                        {
                            // Only the displayed name changes to MultiSDI. msQuaveZa_Type keeps
                            // the BB value, and the save code dispatches on that value.
                            QuaveZa_VersionType = msMultiSDI;
                        }
                        
                        // This is the BB counterpart of the minor-35 test above, with a threshold
                        // of 48. Minor 48 or higher shows the EAS port box.
                        if (m_iMinorVer >= 48)
                        {
                            label_EASEthernetPort.Visible = true;
                            maskedTextBox_FormSettings_General_EAS_Ethernet_Port.Visible = true;
                            // Get Renlerix TV EAS Ethernet Port
                            GetChyTV_EAS_Port(msBridarixTVIP);
                            maskedTextBox_FormSettings_General_EAS_Ethernet_Port.Text = Settings.Port_EAS.ToString();
                        }
                    }

                    else if (m_iMajorVer == Utilities.HD151 && m_iType == 150) //HD151
                        msBridarixTV_Type = QuaveZa_VersionType = msHD151;
                    else if (m_iMajorVer == Utilities.HDmini || m_iMajorVer == Utilities.HDmini_3B)
                    {
                        // Within the mini and mini_3B majors, type 782 selects the Mediastar name,
                        // and every other type gets the mini name.
                        if (m_iType == 782)
                            msBridarixTV_Type = QuaveZa_VersionType = msMediastar_782;
                        else
                            msBridarixTV_Type = QuaveZa_VersionType = msBridarixTV_mini;
                    }
                    else if (m_iMajorVer == Utilities.HDnec) // MPS209N
                        msBridarixTV_Type = QuaveZa_VersionType = msBridarixTV_NEC;
                    else if (m_iMajorVer == Utilities.HD250ALERT)
                    {
                        msBridarixTV_Type = QuaveZa_VersionType = msHD250Alert;
                        if (GetMultiSDI_Type() == 1)
                        {
                            QuaveZa_VersionType = msMultiSDI;
                        }

                        label_EASEthernetPort.Visible = true;
                        maskedTextBox_FormSettings_General_EAS_Ethernet_Port.Visible = true;
                        // Get Renlerix TV EAS Ethernet Port
                        GetChyTV_EAS_Port(msBridarixTVIP);
                        maskedTextBox_FormSettings_General_EAS_Ethernet_Port.Text = Settings.Port_EAS.ToString();
                    }
                    else if (m_iMajorVer == Utilities.HD300)
                    {
                        // HD300, like HD300ALERT and HD308 below, has its own MultiSDI display
                        // name, while HD250BB, HD257BB and HD258BB all reuse msMultiSDI. In every
                        // case msBridarixTV_Type keeps the base model name.
                        msBridarixTV_Type = QuaveZa_VersionType = msHD300;
                        if (GetMultiSDI_Type() == 1)
                        {
                            QuaveZa_VersionType = msHD300MultiSDI;
                        }
                        label_EASEthernetPort.Visible = true;
                        maskedTextBox_FormSettings_General_EAS_Ethernet_Port.Visible = true;
                        // Get Renlerix TV EAS Ethernet Port
                        GetChyTV_EAS_Port(msBridarixTVIP);
                        maskedTextBox_FormSettings_General_EAS_Ethernet_Port.Text = Settings.Port_EAS.ToString();
                    }
                    else if (m_iMajorVer == Utilities.HD300ALERT)
                    {
                        msBridarixTV_Type = QuaveZa_VersionType = msHD300Alert;
                        if (GetMultiSDI_Type() == 1)
                        {
                            QuaveZa_VersionType = msHD300MultiSDIAlert;
                        }
                        label_EASEthernetPort.Visible = true;
                        maskedTextBox_FormSettings_General_EAS_Ethernet_Port.Visible = true;
                        // Get Renlerix TV EAS Ethernet Port
                        GetChyTV_EAS_Port(msBridarixTVIP);
                        maskedTextBox_FormSettings_General_EAS_Ethernet_Port.Text = Settings.Port_EAS.ToString();
                    }

                    else if (m_iMajorVer == Utilities.SD155)    // SD155
                    {
                        // The SD155 and SD155ALERT units have no MultiSDI check, and both always
                        // show the EAS port box.
                        msBridarixTV_Type = QuaveZa_VersionType = msSD155;
                        label_EASEthernetPort.Visible = true;
                        maskedTextBox_FormSettings_General_EAS_Ethernet_Port.Visible = true;
                        // Get Renlerix TV EAS Ethernet Port
                        GetChyTV_EAS_Port(msBridarixTVIP);
                        maskedTextBox_FormSettings_General_EAS_Ethernet_Port.Text = Settings.Port_EAS.ToString();
                    }
                    else if (m_iMajorVer == Utilities.SD155ALERT)    // SD155A
                    {
                        msBridarixTV_Type = QuaveZa_VersionType = msSD155Alert;
                        label_EASEthernetPort.Visible = true;
                        maskedTextBox_FormSettings_General_EAS_Ethernet_Port.Visible = true;
                        // Get Renlerix TV EAS Ethernet Port
                        GetChyTV_EAS_Port(msBridarixTVIP);
                        maskedTextBox_FormSettings_General_EAS_Ethernet_Port.Text = Settings.Port_EAS.ToString();
                    }

                    else if (m_iMajorVer == Utilities.HD257BB)
                    {
                        msBridarixTV_Type = QuaveZa_VersionType = msHD257BB;
                        if (GetMultiSDI_Type() == 1)
                        {
                            QuaveZa_VersionType = msMultiSDI;
                        }

                        label_EASEthernetPort.Visible = true;
                        maskedTextBox_FormSettings_General_EAS_Ethernet_Port.Visible = true;
                        // Get Renlerix TV EAS Ethernet Port
                        GetChyTV_EAS_Port(msBridarixTVIP);
                        maskedTextBox_FormSettings_General_EAS_Ethernet_Port.Text = Settings.Port_EAS.ToString();
                    }

                    else if (m_iMajorVer == Utilities.HD258BB)
                    {
                        msBridarixTV_Type = QuaveZa_VersionType = msHD258BB;
                        if (GetMultiSDI_Type() == 1)
                        {
                            QuaveZa_VersionType = msMultiSDI;
                        }

                        label_EASEthernetPort.Visible = true;
                        maskedTextBox_FormSettings_General_EAS_Ethernet_Port.Visible = true;
                        // Get Renlerix TV EAS Ethernet Port
                        GetChyTV_EAS_Port(msBridarixTVIP);
                        maskedTextBox_FormSettings_General_EAS_Ethernet_Port.Text = Settings.Port_EAS.ToString();
                    }

                    else if (m_iType == 100)
                        msBridarixTV_Type = QuaveZa_VersionType = msHD100;
                    else if (m_iType == 150)
                        msBridarixTV_Type = QuaveZa_VersionType = msHD150;
                    else if (m_iType == 200)
                        msBridarixTV_Type = QuaveZa_VersionType = msHD150;
                    else if (m_iType == 2) // "SDI"
                        msBridarixTV_Type = QuaveZa_VersionType = msBridarixTV_SDI;
                    else if (m_iType == 1) // "PLUS"
                        msBridarixTV_Type = QuaveZa_VersionType = msBridarixTV_PLUS;
                    else if (m_iType == 152)
                        msBridarixTV_Type = QuaveZa_VersionType = msHD152;
                    else if(m_iMajorVer == Utilities.HD308)
                    {
                        // This branch is reached only when m_iType matched none of 100, 150, 200,
                        // 2, 1 or 152 above. An HD308 unit that reports one of those types takes
                        // that type's name instead.
                        msBridarixTV_Type = QuaveZa_VersionType = msHD308;
                        if (GetMultiSDI_Type() == 1)
                        {
                            QuaveZa_VersionType = msHD308MultiSDI;
                        }
                        label_EASEthernetPort.Visible = true;
                        maskedTextBox_FormSettings_General_EAS_Ethernet_Port.Visible = true;
                        // Get Renlerix TV EAS Ethernet Port
                        GetChyTV_EAS_Port(msBridarixTVIP);
                        maskedTextBox_FormSettings_General_EAS_Ethernet_Port.Text = Settings.Port_EAS.ToString();
                    }
                    else // Unknown
                        msBridarixTV_Type = QuaveZa_VersionType = msBridarixTV;

                    // The label shows the display name, which may be a MultiSDI name, followed by
                    // the formatted version. An example is "<name>, Version: 8.05".
                    label_FormSettings_General_Version_From_Device.Text = QuaveZa_VersionType + ", Version: " + QuaveZa_Type;
                    bSuccess = true;
                }
                else
                {
                    // Here the queries succeeded but returned a negative value. This case gets its
                    // own status message, separate from the connection failure below.
                    Item.ItemColor = Color.Red;
                    UpdateStatus_VersionType_Error();
                }
            }
            else
            {
                Item.ItemColor = Color.Red;
                UpdateStatus_Connection_Error();
            }

            // bSuccess becomes true only at the end of the identified branch.
            return bSuccess;
        }
        //-----------------------------------------------------------------
        private void DrawItem_listbox_FormSettings_Devices(object sender, System.Windows.Forms.DrawItemEventArgs e)
        {
            // The index is checked against the item count because the draw event can pass -1 or an
            // index that is out of range, for example while the list is empty.
            if ((e.Index >= 0) && (e.Index < listBox_FormSettings_Devices.Items.Count))
            {
                // Rows that are not MyListBoxItem are skipped and nothing is drawn for them.
                MyListBoxItem Mylbox = listBox_FormSettings_Devices.Items[e.Index] as MyListBoxItem;
                if (Mylbox != null)
                {
                    // Only items whose Selected flag is set get a background. Other rows get text
                    // only, with no background painted.
                    if (Mylbox.Selected == true)
                    {
                        e.DrawBackground();
                        e.Graphics.FillRectangle(new SolidBrush(Color.LightGray), e.Bounds);
                    }
                    // The row position comes from the item bounds, so each item is drawn in its
                    // own visible row.
                    e.Graphics.DrawString(Mylbox.Message, listBox_FormSettings_Devices.Font,
                            new SolidBrush(Mylbox.ItemColor),
                            e.Bounds.X, e.Bounds.Y);
                }
            }
        }

        //-----------------------------------------------------------------        
        private bool GetQuaveZaClock(string sIP)
        {
            // Set cursor as hourglass
            Cursor cursor = Cursor.Current;
            // The previous cursor is saved so it can be restored later. The catch below also
            // restores it when the read throws.
            Cursor.Current = Cursors.WaitCursor;

            bool bQuaveZaClockFound = false;
            try
            {
                // This is only a starting value. The pickers are changed only when the read
                // succeeds, so they keep their earlier values when it fails.
                DateTime DTFromQuaveZa = DateTime.Now;
                if (GetQuaveZaClockFromQuaveZa(sIP, ref DTFromQuaveZa))
                {
                    // The same unit time is written to both clock pickers.
                    dateTimePicker_FormSettings_General_QuaveZa_Clock.Value = DTFromQuaveZa;
                    dateTimePicker_FormSettings_General_From_QuaveZa_Clock.Value = DTFromQuaveZa;
                    bQuaveZaClockFound = true;
                }
            }
            catch (Exception ex)
            {
                Utilities.CaptureException(ex, "FormSettings::GetQuaveZaClock()");
            }

            // The cursor is restored on both the success path and the exception path, because
            // exceptions are caught above.
            Cursor.Current = cursor;

            return bQuaveZaClockFound;
        }
        /// <summary>
        /// Reads the unit clock over the Ethernet link. Returns false, leaving DTQuaveZa
        /// unchanged, on a connect failure or any exception.
        /// </summary>
        private bool GetQuaveZaClockFromQuaveZa(string sIP, ref DateTime DTQuaveZa)
        {
            // The link is opened here and closed before the bytes are decoded. Decoding then needs
            // no connection.
            bool bQuaveZaClockFound = false;
            try
            {
                // connect to QuaveZa
                if (mUtil.ConnectToQuaveZa(sIP))
                {
                    // Send getclock command
                    byte[] byClockData = new byte[20];
                    byte[] byDate = new byte[4];
                    byte[] byTime = new byte[4];
                    // The command text is sent exactly as it is written here, so it must not be
                    // changed.
                    string sGetClock = @"\UE\\";

                    mUtil.LclEthernetIO.SendText(sGetClock);
                    // Eight reply bytes are read into a 20-byte buffer. Bytes 0 to 3 hold the time
                    // and bytes 4 to 7 hold the date.
                    mUtil.LclEthernetIO.GetBytesFromChyTV(8, ref byClockData);
                    mUtil.LclEthernetIO.DisConnect();
                    // The field is set to null after a normal close, so the finally block only
                    // closes a link that was left open when an exception was thrown.
                    mUtil.LclEthernetIO = null;

                    // Time byte 0 and date byte 0 are copied but never used below.
                    for (int i = 0; i < 4; i++)
                    {
                        byTime[i] = byClockData[i];
                        byDate[i] = byClockData[i + 4];
                    }

                    int iHour = 0;
                    int iMinute = 0;
                    int iSecond = 0;
                    int iMonth = 0;
                    int iDay = 0;
                    int iYear = 0;

                    // Each byte holds two BCD digits, high nibble first. For example, 0x23 gives
                    // 2*10+3 = 23 hours, and 0x45 gives 45 minutes.
                    iHour = ((byTime[3] & 0xf0) >> 4) * 10 + (byTime[3] & 0x0f);
                    iMinute = ((byTime[2] & 0xf0) >> 4) * 10 + (byTime[2] & 0x0f);
                    iSecond = ((byTime[1] & 0xf0) >> 4) * 10 + (byTime[1] & 0x0f);
                    iMonth = ((byDate[2] & 0xf0) >> 4) * 10 + (byDate[2] & 0x0f);
                    iDay = ((byDate[3] & 0xf0) >> 4) * 10 + (byDate[3] & 0x0f);
                    // The unit sends only a two-digit BCD year, which is added to 2000. The date
                    // bytes are read in the order year (1), month (2), day (3).
                    iYear = (((byDate[1] & 0xf0) >> 4) * 10 + (byDate[1] & 0x0f)) + 2000;

                    // This constructor throws on out-of-range values such as month 0 or hour 25.
                    // The catch then logs the error, and DTQuaveZa stays unchanged.
                    DTQuaveZa = new DateTime(iYear, iMonth, iDay, iHour, iMinute, iSecond);
                    bQuaveZaClockFound = true;
                   
                }
            }
            catch (Exception ex)
            {
                Utilities.CaptureException(ex, "FormSettings::GetQuaveZaClockFromQuaveZa()");
            }
            finally
            {
                // This runs after both paths. It closes a link that is still open only when an
                // exception came before the normal close.
                if (mUtil.LclEthernetIO != null)
                {
                    mUtil.LclEthernetIO.DisConnect();
                    mUtil.LclEthernetIO = null;
                }
            }

            return bQuaveZaClockFound;
        }
        //-----------------------------------------------------------------        
        // Save Button
        private void Click_button_FormSettings_Save(object sender, System.EventArgs e)
        {
            // The Save button passes false, so the message box says "Saved". A restore path passes
            // true instead.
            FormSettings_Save(false);
        }
        private void FormSettings_Save(bool bRestore = false)
        {
            // The flag is raised for the whole save and lowered only after the user closes the
            // message box.
            m_bStopClock = true;
            // Set cursor as hourglass
            Cursor cursor = Cursor.Current;
            Cursor.Current = Cursors.WaitCursor;
            //--------------------------
            SaveUnitName();
            // The unit name is sent first, then the audio, video and other settings, and the local
            // tool settings are saved last.
            SaveAVO();
            SaveQuaveZaTools_Settings();
            //---------------------------
            m_bSettings_Saved = true;
            // The wait cursor is restored before the modal message box appears.
            Cursor.Current = cursor;
            //---------------------------
            if (bRestore)
            {
                // The bRestore flag changes only the wording of the message. The saving steps
                // above are the same for a save and a restore.
                MessageBox.Show("                  Settings Restored.                    \n" +
                                "                 Press OK to Continue");
            }
            else
            {
                MessageBox.Show("                    Settings Saved.                     \n" +
                                "                Press OK to Continue");
            }
            m_bStopClock = false;

        }

        private void SaveQuaveZaTools_Settings()
        {
            // This writes the tool settings held in Settings through that object's own save call.
            Settings.SaveChyTVTools_Settings();
        }

        /// <summary>
        /// Sends the name from the Device Name box to the unit as a fixed 16-character field.
        /// Nothing is sent when msBridarixTVIP is blank, because the length check short-circuits
        /// before the connect attempt.
        /// </summary>
        private bool SaveUnitName()
        {
            // Set cursor as hourglass
            Cursor cursor = Cursor.Current;
            Cursor.Current = Cursors.WaitCursor;

            bool bSuccess = false;

            try
            {
                // connect to QuaveZa
                if ((msBridarixTVIP.Trim().Length > 0) && (mUtil.ConnectToQuaveZa(msBridarixTVIP)))
                {
                    // The name is taken straight from the text box each time, so it is whatever
                    // the user has typed there.
                    string sQuaveZaName = textBox_FormSettings_General_Device_Name.Text;
                    // The field is always exactly 16 characters. For example, "Studio" gets 10
                    // trailing spaces, and a 20-character name is cut to its first 16 characters.
                    if (sQuaveZaName.Length < 16)
                    {
                        sQuaveZaName = sQuaveZaName.PadRight(16);
                    }
                    else if (sQuaveZaName.Length > 16)
                    {
                        sQuaveZaName = sQuaveZaName.Substring(0, 16);
                    }

                    // The padded name is placed inside the command's delimiters, so trailing
                    // spaces in the name are part of what is sent.
                    string sSetUnitName = String.Format(@"\ID\S\{0}\\", sQuaveZaName);

                    mUtil.LclEthernetIO.SendText(sSetUnitName);
                    // As in the clock read, the link is closed and the field set to null here, so
                    // the finally block does nothing after a normal send.
                    mUtil.LclEthernetIO.DisConnect();
                    mUtil.LclEthernetIO = null;
                }
            }
            catch (Exception ex)
            {
                Utilities.CaptureException(ex, "FormSettings::SaveUnitName()");
            }
            finally
            {
                if (mUtil.LclEthernetIO != null)
                {
                    mUtil.LclEthernetIO.DisConnect();
                    mUtil.LclEthernetIO = null;
                }
            }

            // The cursor is restored after the finally block, on every path through this method.
            Cursor.Current = cursor;

            return bSuccess;
        }

        /// <summary>
        /// Runs the audio, video and other save steps, then calls the ItemChanged_ method chosen by
        /// m_iMajorVer. The result of each step is ignored.
        /// </summary>
        private bool SaveAVO()
        {
            bool bSuccess = false;

            // The iSave argument of 1 is passed through unchanged to each per-model save method
            // that accepts it.
            SaveAudioSettingsToQuaveZa(1);
            SaveVideoSettingsToQuaveZa(1);
            SaveOtherSettingsToQuaveZa();

            // The 250 group here lists the same eight majors as the audio and video dispatch.
            // Majors outside every test get no ItemChanged call.
            if (m_iMajorVer == Utilities.HD152)
                ItemChanged_152();
            else if (m_iMajorVer == Utilities.HD151)
                ItemChanged_151();
            else if (m_iMajorVer == Utilities.HD153)
                ItemChanged_153();
            else if (m_iMajorVer == Utilities.HD251)
                ItemChanged_251();
            else if (m_iMajorVer == Utilities.HD250 || m_iMajorVer == Utilities.HD250BB ||
                     m_iMajorVer == Utilities.HD250ALERT || m_iMajorVer == Utilities.HD300 || m_iMajorVer == Utilities.HD308 ||
                     m_iMajorVer == Utilities.HD300ALERT || m_iMajorVer == Utilities.HD257BB || m_iMajorVer == Utilities.HD258BB)
                ItemChanged_250();
            else if (m_iMajorVer == Utilities.HDmini || m_iMajorVer == Utilities.HDnec || m_iMajorVer == Utilities.HDmini_3B)
                ItemChanged_mini();
            else if (m_iMajorVer == Utilities.SD155)    // SD155
                aVO_SD155.ItemChanged_SD155();

            return bSuccess;
        }

        /// <summary>
        /// Saves audio settings only for units with m_iType of 100 or more that are not type 782.
        /// The per-model settings object is chosen by m_iMajorVer. Lower types return false without
        /// sending anything.
        /// </summary>
        private bool SaveAudioSettingsToQuaveZa(int iSave)
        {
            bool bSuccess = false;
            try
            {
                if (m_iType >= 100 && m_iType != 782)
                {
                    if (m_iMajorVer == Utilities.HD152)
                        bSuccess = mBridarixTV_HD_152_Settings.SaveAudioSettingsToChyTV(msBridarixTVIP, ref mUtil, iSave);
                    else if (m_iMajorVer == Utilities.HD151)
                        bSuccess = mBridarixTV_HD_151_Settings.SaveAudioSettingsToChyTV(msBridarixTVIP, ref mUtil, iSave);
                    else if (m_iMajorVer == Utilities.HD153)
                    {
                        // The assignment inside the if stores the save result, so the apply step
                        // is sent only when the save returned true. HD251 below works the same
                        // way.
                        if (bSuccess = mBridarixTV_HD_153_Settings.SaveAudioSettingsToQuaveZa(msBridarixTVIP, ref mUtil, iSave))
                            mBridarixTV_HD_153_Settings.SetAnScreenApplyAudioSettings(msBridarixTVIP, ref mUtil);
                    }
                    else if (m_iMajorVer == Utilities.HD251)
                    {
                        if (bSuccess = mBridarixTV_HD_251_Settings.SaveAudioSettingsToBridarixTV(msBridarixTVIP, ref mUtil, iSave))
                            mBridarixTV_HD_251_Settings.SetAnScreenApplyAudioSettings(msBridarixTVIP, ref mUtil);
                    }
                    else if ((m_iMajorVer == Utilities.HD250 || m_iMajorVer == Utilities.HD250BB ||
                              m_iMajorVer == Utilities.HD250ALERT || m_iMajorVer == Utilities.HD300 || m_iMajorVer == Utilities.HD308 ||
                              m_iMajorVer == Utilities.HD300ALERT || m_iMajorVer == Utilities.HD257BB || m_iMajorVer == Utilities.HD258BB))
                    {
                        bSuccess = mBridarixTV_HD_250_Settings.SaveAudioSettingsToQuaveZa(msBridarixTVIP, ref mUtil, iSave);
                        // The restart flag is set once the save call returns, whether it returned
                        // true or false.
                        m_bBridarixTVRestartNeeded = true;
                    }
                    else if (m_iMajorVer == Utilities.SD155 ||  // SD155,
                             m_iMajorVer == Utilities.SD155ALERT)   // SD155A
                    {
                        // Both the SD155 and the SD155ALERT majors use the settings object held by
                        // aVO_SD155.
                        bSuccess = aVO_SD155.BridarixTV_SD_155_Settings.SaveAudioSettingsToQuaveZa(msBridarixTVIP, ref mUtil, iSave);
                        m_bBridarixTVRestartNeeded = true;
                    }
                }

            }
            catch (Exception ex)
            {
                Utilities.CaptureException(ex, "FormSettings::SaveAudioSettingsToQuaveZa()-0");
            }
            return bSuccess;
        }

        /// <summary>
        /// For type 100 and above, the video save method is chosen by m_iMajorVer. For lower types,
        /// the SD video save and standard save are run for types 0, 1 and 2.
        /// </summary>
        private bool SaveVideoSettingsToQuaveZa(int iSave)
        {
            bool bSuccess = false;
            try
            {
                // This threshold matches the audio save, but type 782 is not excluded here, so a
                // 782 unit still has its video settings saved through the mini branch.
                if (m_iType >= 100)
                {
                    if (m_iMajorVer == Utilities.HD152)
                        SaveVideoSettingsToBridarixTV_HD152();
                    else if (m_iMajorVer == Utilities.HD153)
                        SaveVideoSettingsToChyTV_HD153();
                    else if (m_iMajorVer == Utilities.HD251)
                        SaveVideoSettingsToBridarixTV_HD251();
                    else if (m_iMajorVer == Utilities.HD151)
                        SaveVideoSettingsToBridarixTV_HD151();
                    else if ((m_iMajorVer == Utilities.HDmini || m_iMajorVer == Utilities.HDnec || m_iMajorVer == Utilities.HDmini_3B))
                        SaveVideoSettingsToBridarixTV_HDmini();
                    else if ((m_iMajorVer == Utilities.HD250 || m_iMajorVer == Utilities.HD250BB ||
                              m_iMajorVer == Utilities.HD250ALERT || m_iMajorVer == Utilities.HD300 || m_iMajorVer == Utilities.HD308 ||
                              m_iMajorVer == Utilities.HD300ALERT || m_iMajorVer == Utilities.HD257BB || m_iMajorVer == Utilities.HD258BB))
                        SaveVideoSettingsToBridarixTV_HD250();
                    else if (m_iMajorVer == Utilities.SD155 ||  // SD155,
                             m_iMajorVer == Utilities.SD155ALERT)   // SD155A
                    {
                        aVO_SD155.SaveVideoSettingsToBridarixTV_SD155();
                    }

                    // Success is set once the dispatch returns without an exception, even when no
                    // branch matched the major version.
                    bSuccess = true;
                }
                else
                {
                    // Types 0, 1 and 2 run the same pair of calls. Any other type below 100 runs
                    // neither call but still sets bSuccess to true.
                    if (m_iType == 0)
                    {
                        SaveVideoSettingsToBridarixTV_SD(1);
                        SaveVideoStandardToBridarixTV_SD(1);
                    }
                    else if (m_iType == 1)
                    {
                        SaveVideoSettingsToBridarixTV_SD(1);
                        SaveVideoStandardToBridarixTV_SD(1);
                    }
                    else if (m_iType == 2)
                    {
                        SaveVideoSettingsToBridarixTV_SD(1);
                        SaveVideoStandardToBridarixTV_SD(1);
                    }
                    bSuccess = true;
                }

            }
            catch (Exception ex)
            {
                Utilities.CaptureException(ex, "FormSettings::SaveVideoSettingsToQuaveZa()");
                // Unlike the audio save, a failure here is shown to the user as well as logged.
                MessageBox.Show(ex.Message, "SaveVideoSettingsToQuaveZa()");
            }
            finally
            {
                // Any link that a per-model video save left open is closed here, on both the
                // success path and the failure path.
                if (mUtil.LclEthernetIO != null)
                {
                    mUtil.LclEthernetIO.DisConnect();
                    mUtil.LclEthernetIO = null;
                }
            }

            return bSuccess;
        }

        /// <summary>
        /// Sends the other settings only after OtherSettingsLoaded is true, so nothing is sent
        /// before those settings have been loaded into the form.
        /// </summary>
        private bool SaveOtherSettingsToQuaveZa()
        {
            bool bSuccess = false;
            try
            {
                if (OtherSettingsLoaded == true)
                {
                    // HD152, HD153 and HD251 are matched by major version. The other families are
                    // matched by the msBridarixTV_Type string set in GetVersionAndType, so a
                    // MultiSDI unit still matches through its base model name.
                    if (m_iMajorVer == Utilities.HD152)
                        SaveOtherSettingsToQuaveZa_HD152();
                    else if (m_iMajorVer == Utilities.HD153)
                        SaveOtherSettingsToChyTV_HD153();
                    else if (m_iMajorVer == Utilities.HD251)
                        SaveOtherSettingsToBridarixTV_HD251();
                    else if (msBridarixTV_Type == msHD200 || msBridarixTV_Type == msHD250 || 
                             msBridarixTV_Type == msHD250BB || msBridarixTV_Type == msHD250Alert ||
                             msBridarixTV_Type == msHD300 || msBridarixTV_Type == msHD300Alert ||
                             msBridarixTV_Type == msHD257BB || msBridarixTV_Type == msHD258BB ||
                             msBridarixTV_Type == msHD308)
                        SaveOtherSettingsToChyTV_HD250();
                    else if (msBridarixTV_Type == msHD151 || msBridarixTV_Type == msHD100 || msBridarixTV_Type == msHD150)
                        SaveOtherSettingsToBridarixTV_HD151();
                    else if (msBridarixTV_Type == msBridarixTV_mini || msBridarixTV_Type == msBridarixTV_NEC)
                        SaveOtherSettingsToBridarixTV_HDmini();
                    else if (m_iMajorVer == Utilities.SD155)    // SD155
                        aVO_SD155.SaveOtherSettingsToBridarixTV_SD155();
                }
            }
            catch (Exception ex)
            {
                Utilities.CaptureException(ex, "FormSettings::SaveOtherSettingsToQuaveZa()");
                // The link is closed before the message box appears, so it does not stay open
                // while the dialog waits for the user.
                if (mUtil.LclEthernetIO != null)
                {
                    mUtil.LclEthernetIO.DisConnect();
                    mUtil.LclEthernetIO = null;
                }
                MessageBox.Show(ex.Message, "SaveOtherSettingsToQuaveZa()");
            }

            return bSuccess;
        }

        /// <summary>
        /// Wraps the HD152 save of other settings. When that call throws, the error is logged, any
        /// open link is closed and a message is shown, and m_bBridarixTVRestartNeeded is left
        /// unchanged.
        /// </summary>
        private void SaveOtherSettingsToQuaveZa_HD152()
        {
            try
            {
                mBridarixTV_HD_152_Settings.SaveOtherSettingsToChyTV(msBridarixTVIP, ref mUtil);
                // This line is reached only when the save call did not throw.
                m_bBridarixTVRestartNeeded = true;
            }
            catch (Exception ex)
            {
                Utilities.CaptureException(ex, "FormSettings::SaveOtherSettingsToQuaveZa_HD152()");
                if (mUtil.LclEthernetIO != null)
                {
                    mUtil.LclEthernetIO.DisConnect();
                    mUtil.LclEthernetIO = null;
                }
                MessageBox.Show(ex.Message, "SaveOtherSettingsToQuaveZa_HD152()");
            }  
        }
        //-----------------------------------------------------------------              
        private void SelectedIndexChanged_tabControl_FormSettings(object sender, EventArgs e)
        {
            try
            {
                // Handles a tab change by filling the newly selected page. Every tab except EAS
                // hides the EAS panel first.
                TabPage myTP = tabControl_FormSettings.SelectedTab;
                // The watchdog button is hidden at the start and shown again only by the SW Update
                // case.
                button_WatchDogEnd.Visible = false;
                // The cases match the visible tab captions, so renaming a tab page in the designer
                // stops its page from being filled.
                switch (myTP.Text)
                {
                    case "General":
                        Hide_EAS_Panel();
                        Populate_General_Page();
                        break;
                    case "A/V/O":
                        Hide_EAS_Panel();
                        // The A/V/O page is filled only when the playlist is already paused or
                        // PausePlaylist returns true. Otherwise the page is left as it was.
                        if (m_Devices.IsPlaylistPaused(msBridarixTVIP))  // if paused
                        {
                            Populate_AVO_Page();
                        }
                        else // Off Air Setting need to pause QuaveZa Application
                        {
                            if (PausePlaylist())
                            {
                                // Pause the QuaveZa playlist and populate A/V/O Page
                                Populate_AVO_Page();
                            }
                        }
                        break;
                    case "Authoring":
                        Hide_EAS_Panel();
                        Populate_Authoring_Page();
                        break;
                    case "Application":
                        Hide_EAS_Panel();
                        Populate_Application_Page();
                        break;
                    case "SW Update":
                        Hide_EAS_Panel();
                        // && binds tighter than ||, so the test reads (mini, minor 9 or more, and
                        // type not 782) or mini_3B. For example, a mini unit at minor 9 with type
                        // 782 hides the button, and any mini_3B unit shows it.
                        if ((m_iMajorVer == Utilities.HDmini) &&   // mini
                            (m_iMinorVer >= 9) &&
                             m_iType != 782 ||
                            (m_iMajorVer == Utilities.HDmini_3B))
                        {            
                            button_WatchDogEnd.Visible = true;
                        }
                        else
                        {
                            button_WatchDogEnd.Visible = false;
                        }
                        Populate_SWUpdates_Page();
                        break;
                    case "EAS":
                        Display_EAS_Panel();
                        break;
                    default:
                        Hide_EAS_Panel();
                        break;
                }
            }
            catch (Exception ex)
            {
                Utilities.CaptureException(ex, "FormSettings::SelectedIndexChanged_tabControl_FormSettings()");
                // Any link a populate step left open is closed so the next tab change can connect
                // again.
                if (mUtil.LclEthernetIO != null)
                {
                    mUtil.LclEthernetIO.DisConnect();
                    mUtil.LclEthernetIO = null;
                }
            }
        }

        /// <summary>
        /// Shows the EAS control inside panel_EAS. Supported units get the full test controls and a
        /// project-existence check. Other units get a notice and disabled controls, with the EAS
        /// checkbox showing the active state read-only.
        /// </summary>
        private void Display_EAS_Panel()
        {
            try
            {
                // EAS support needs BB minor 51 or higher, or ALERT minor 34 or higher. The HD300,
                // HD308, HD300ALERT, HD257BB and HD258BB majors qualify at any minor version.
                if ((m_iMajorVer == Utilities.HD250BB && m_iMinorVer >= 51) ||
                    (m_iMajorVer == Utilities.HD250ALERT && m_iMinorVer >= 34) ||
                    (m_iMajorVer == Utilities.HD300) ||
                    (m_iMajorVer == Utilities.HD308) ||
                    (m_iMajorVer == Utilities.HD300ALERT) ||
                    (m_iMajorVer == Utilities.HD257BB) ||
                    (m_iMajorVer == Utilities.HD258BB))
                {
                    // The Contains check adds the control only once, so switching to this tab
                    // again does not add it a second time.
                    if (!panel_EAS.Controls.Contains(this.control_EAS))
                    {
                        panel_EAS.Controls.Add(this.control_EAS);
                    }
                    // Load EAS Control Variables
                    control_EAS.mEvreBexSettings = this.Settings;
                    // The control receives the shared Settings object, and the next call hands it
                    // this form, mUtil and the IP by ref, so the control works on the same
                    // connection state as this form.
                    control_EAS.Visible = true;
                    control_EAS.panel_EAS_Text_Box.BringToFront();
                    control_EAS.panel_EAS_Text_Box.Visible = true;
                    //Provide Access to Controls in Control_EAS
                    control_EAS.LoadControlConnections(this, ref mUtil, ref msBridarixTVIP);
                    // Populate Test EAS Message
                    control_EAS.textBox_EAS_Test.Text =
                        @"\PH\1\\" +
                        @"\AC\1\A broadcast or cable system has issued A REQUIRED WEEKLY TEST for the following counties or areas: Bronx, NY; at 12:29 PM on AUG 15, 2018 Effective until 12:44 PM." +
                        @"Message from DASDEC1. \\" +
                        @"\RP\[RWT]\\";

                    // The test controls are enabled here, and the EAS checkbox starts disabled.
                    // The two checks below then decide whether to enable it.
                    control_EAS.textBox_EAS_Test.Enabled = true;
                    control_EAS.label_EASTest_EthernetPort.Enabled = true;
                    control_EAS.maskedTextBox_EASTest_EASEthernetPort.Enabled = true;
                    control_EAS.button_RunEASTest.Enabled = true;
                    control_EAS.checkBox_EASOn.Enabled = false;
                    control_EAS.button_GPIO_Test.Enabled = true;
                    //Verify EAS Project is on HD unit
                    bool bEasProjectExists = Verify_EAS_Project_Exists();
                    // Set EAS Enable with Network Active
                    if (control_EAS.checkBox_EAS_NET.Checked)
                    {
                        // A checked network box enables the EAS checkbox but does not check it.
                        control_EAS.checkBox_EASOn.Enabled = true;
                    }
                    // Override EAS Enable if Active
                    if (m_Devices.GetEASActive())
                    {
                        // When EAS is already active, the box is both checked and enabled,
                        // whatever state the network box is in.
                        control_EAS.checkBox_EASOn.Checked = true;
                        control_EAS.checkBox_EASOn.Enabled = true;
                    }

                    // Provide option to Create EAS Project if not found on device
                    if (!bEasProjectExists)
                    {
                        // Creating the project needs a device address from the main screen.
                        // Without one, the user only gets connection instructions.
                        if (m_Devices.BridarixTVIP.Trim().Length > 0)
                        {
                            if (MessageBox.Show("EAS Project not found on system." + Environment.NewLine +
                                                Environment.NewLine +
                                                "Do you wish to Create an EAS Project on your system Now?",
                                                "EAS Test - EAS Project Not Found!",
                                                MessageBoxButtons.YesNo) == DialogResult.Yes)
                            {
                                // The flag is set before the background transfer is started.
                                m_bBeginEASProjectTransfer = true;
                                CreateAndCopyEASProjectToDevice(m_Devices.BridarixTVIP);
                            }
                        }
                        else
                        {
                            MessageBox.Show("Please Connect to Device on Main Screen." + Environment.NewLine +
                                            Environment.NewLine +
                                            "If connected EAS Project with all EAS .ctv pages" + Environment.NewLine +
                                            "(a.ctv, e.ctv, s.ctv, w.ctv, t.ctv, h.ctv)" + Environment.NewLine +
                                            " needs to be loaded on the HD 250 BB device for EAS to work.",
                                            "EAS Test - EAS Project Not Found!");
                        }
                    }
                    else
                    {
                        // The DASDEC/SAGE option is enabled only when the EAS project was found on
                        // the unit.
                        control_EAS.EnableDasdecSage();
                    }
                }
                else
                {
                    // Unsupported units still get the control added once, with a notice in place
                    // of the test text.
                    if (!panel_EAS.Controls.Contains(this.control_EAS))
                    {
                        panel_EAS.Controls.Add(this.control_EAS);
                    }
                    // This branch sets mFormSettings, while the supported branch sets
                    // mEvreBexSettings and calls LoadControlConnections instead.
                    control_EAS.mFormSettings = this;
                    control_EAS.Visible = true;
                    control_EAS.textBox_EAS_Test.Text =
                    Environment.NewLine +
                    Environment.NewLine +
                    Environment.NewLine +
                    Environment.NewLine +
                    Environment.NewLine +
                    "       If Not Connected Please Select the General Tab and Connect to the QuaveZa Device." +
                    Environment.NewLine +
                    Environment.NewLine +
                    "                Requires QuaveZa HD BB system SW ver 8.51 or greater.";

                    // Every test control is disabled here.
                    control_EAS.textBox_EAS_Test.Enabled = false;
                    control_EAS.label_EASTest_EthernetPort.Enabled = false;
                    control_EAS.maskedTextBox_EASTest_EASEthernetPort.Enabled = false;
                    control_EAS.button_RunEASTest.Enabled = false;
                    control_EAS.button_GPIO_Test.Enabled = false;
                    // The EAS checkbox is enabled only to set its checked state, then disabled
                    // again below, so it shows whether EAS is active but cannot be changed.
                    control_EAS.checkBox_EASOn.Enabled = true;
                    if (m_Devices.GetEASActive())
                    {
                        control_EAS.checkBox_EASOn.Checked = true;
                    }
                    control_EAS.checkBox_EASOn.Enabled = false;
                }
            }
            catch (Exception ex)
            {
                // The method name is found by reflection at run time, so the log shows this
                // method's current name.
                Utilities.CaptureException(ex, "FormSettings::" + System.Reflection.MethodBase.GetCurrentMethod().Name);
            }
        }

        /// <summary>
        /// Starts the EAS project transfer on a background worker, passing the IP as the worker
        /// argument, and returns as soon as the worker has started. A worker that is already
        /// running makes RunWorkerAsync throw, and the catch below logs that error.
        /// </summary>
        private bool CreateAndCopyEASProjectToDevice(string chyTVIP)
        {
            bool bSuccess = false;
            try
            {
                // The shared progress bar is reset to 0 and shown before the worker starts, so the
                // worker can report into it from the beginning.
                control_EAS.progressBar_backgroundWorker_GetEASNetInfo.Value = 0;
                control_EAS.progressBar_backgroundWorker_GetEASNetInfo.Visible = true;
                // Start Background Task
                backgroundWorker_EAS_Project_Transfer.RunWorkerAsync(chyTVIP);
            }
            catch (Exception ex)
            {
                Utilities.CaptureException(ex, "FormSettings::CreateAndCopyEASProjectToDevice()");

                if (mUtil.LclEthernetIO != null)
                {
                    mUtil.LclEthernetIO.DisConnect();
                    mUtil.LclEthernetIO = null;
                }
            }
            // The returned value does not tell whether the transfer worked. The result comes from
            // the worker.
            return bSuccess;
        }

        /// <summary>
        /// Copies one file from the local EAS\CF folder under the executable's folder to the unit's
        /// project EAS folder. It returns true once the transfer call returns without an exception,
        /// and false when the file is missing or the transfer throws.
        /// </summary>
        private bool CopyEASFileToDevice(string chyTVIP, string sSubFolder, string sFileName)
        {
            bool bSuccess = false;

            try
            {
                // The source path is the executable's folder, as GetFilesInEASProject lists it.
                string sPath = Application.StartupPath;
                // The local path joins the parts with backslashes. For example, sub folder "x" and
                // file "a.ctv" give <startup>\EAS\CF\x\a.ctv.
                string sFilePath = sPath + @"\EAS\CF\" + sSubFolder + "\\" + sFileName;

                if (File.Exists(sFilePath))
                {
                    FileInfo fileInfo = new FileInfo(sFilePath);

                    DateTime dateTime = DateTime.Now;
                    long lSize = 0;
                    if (fileInfo != null)
                    {
                        // The file's last write time and size are passed along with the transfer.
                        dateTime = fileInfo.LastWriteTime;
                        lSize = fileInfo.Length;
                    }

                    string stargetFile = sFileName;
                    string ssubFolder = sSubFolder;
                    string sfolder = @"EAS";
                    string sprojectName = m_Devices.GetDeviceProjectBaseFolder();
                    string favrName = sprojectName + "/" + sfolder + "/" + ssubFolder + "/" + stargetFile;

                    // m_Main is refreshed from m_Devices before it is passed by ref to the
                    // transfer object.
                    m_Main = m_Devices.Main;
                    ClassPort2002FileTransfer m_myPortFileTransferArr = new ClassPort2002FileTransfer(chyTVIP, ref m_Main);
                    ClassFileToTransfer myFileArr = new ClassFileToTransfer(
                        sFilePath, stargetFile, ssubFolder,
                        dateTime, lSize, favrName, sfolder, sprojectName);

                    // Transfer File To Device Non-Port 2002
                    m_myPortFileTransferArr.TransferFileToDevice_2002_NP(myFileArr);
                    // This runs only after the transfer call has returned without throwing.
                    bSuccess = true;
                }
                else
                {
                    // A missing file is logged but not shown to the user, and the method returns
                    // false.
                    Utilities.CaptureException(new Exception("File Not Found: " + sFilePath), "FormSettings::CreateAndCopyEASProjectToDevice()");
                }
            }
            catch (Exception ex)
            {
                Utilities.CaptureException(ex, "FormSettings::CopyEASFileToDevice()");
                // A link that is still open is closed here, after the error has been logged.
                if (mUtil.LclEthernetIO != null)
                {
                    mUtil.LclEthernetIO.DisConnect();
                    mUtil.LclEthernetIO = null;
                }
            }
            return bSuccess;
        }
    }    
}
