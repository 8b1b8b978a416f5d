/*
 * Handles several settings-form events: writing SD video settings to the device, deciding on exit
 * whether changed settings are saved or rolled back, marking the form dirty as controls change,
 * and copying files between a PC folder and the device by drag and drop. File transfers go through
 * mUtil. ConnectToQuaveZa opens mUtil.LclEthernetIO, the code sends text commands shaped like
 * \XX\...\\, reads a length reply, and then moves data in bounded frames. Each path disconnects
 * and nulls LclEthernetIO, and a finally block repeats that when an exception or early return left
 * it open. Uploads first send shell commands through mUtil.Main.mDevices.IssueLinuxCommand to
 * prepare the target. The mbChangedByLoading flag keeps handlers from treating programmatic
 * loading as user edits, and most handlers log errors through Utilities.CaptureException instead
 * of rethrowing them.
 */
using System;
using System.IO;
using System.Windows.Forms;

namespace JalmeMex
{
    public partial class FormSettings : Form
    {
        #region FormSettings_SD
        /// <summary>
        /// Writes the SD video settings and then the video standard to the device, both with
        /// argument 1, while a wait cursor shows; if the first write throws, the second is skipped
        /// and the exception is only logged.
        /// </summary>
        private void Click_button_Settings_AVO_Video_In_Update_BridarixTV(object sender, EventArgs e)
        {
            // Kept so finally can put the previous cursor back whether the writes succeed or
            // throw.
            Cursor organcursor = Cursor.Current;
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                SaveVideoSettingsToBridarixTV_SD(1);
                SaveVideoStandardToBridarixTV_SD(1);
                return;
            }
            catch (Exception ex)
            {
                Utilities.CaptureException(ex, "FormSettings::button_Settings_AVO_Video_Out_Update_BridarixTV_Click()");
                return;
            }
            finally
            {
                Cursor.Current = organcursor;
            }
        }
        #endregion

        #region FormSettings_General
        /// <summary>
        /// Collects change flags from the general settings and every device settings group, then
        /// asks the user once: Yes saves with FormSettings_Save(false), No rolls back only the
        /// group matching m_iMajorVer and then calls FormSettings_Save(true). The clock and timer
        /// shutdown at the end runs in every case, including when nothing changed.
        /// </summary>
        private void Click_button_FormSettings_Exit(object sender, EventArgs e)
        {
            try
            {
                // Every check is ORed in, so any one changed group is enough to prompt; the SD
                // group is tested with Changed() rather than IsDifferent().
                Boolean bSettingConfigsChanged = Settings.IsDifferent();
                bSettingConfigsChanged |= mBridarixTV_SD_Settings.Changed();
                bSettingConfigsChanged |= mBridarixTV_HD_151_Settings.IsDifferent();
                bSettingConfigsChanged |= mBridarixTV_HD_250_Settings.IsDifferent();
                bSettingConfigsChanged |= mBridarixTV_HD_251_Settings.IsDifferent();
                bSettingConfigsChanged |= mBridarixTV_HD_152_Settings.IsDifferent();
                bSettingConfigsChanged |= mBridarixTV_HD_153_Settings.IsDifferent();
                bSettingConfigsChanged |= mBridarixTV_HD_mini_Settings.IsDifferent();
                // The SD155 group is optional here: it is consulted only when aVO_SD155 and its
                // settings object both exist, so a missing group never counts as a change.
                if(aVO_SD155 != null && aVO_SD155.BridarixTV_SD_155_Settings != null)
                    bSettingConfigsChanged |= aVO_SD155.BridarixTV_SD_155_Settings.IsDifferent();

                if (bSettingConfigsChanged) //if settings are changed
                {
                    DialogResult iResult = MessageBox.Show("Settings have changed.  Do you want to Save them?", "Settings Changed", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                    if (iResult == DialogResult.Yes)
                    {  // save changes

                        FormSettings_Save(false);
                    }
                    else
                    {  // restore values

                        // The general settings are always rolled back if they differ, but device
                        // groups only for the current model; for example m_iMajorVer equal to
                        // Utilities.HD300 restores the HD_250 group, because eight model constants
                        // share that group.
                        if (Settings.IsDifferent()) Settings.RestoreOrgValues();
                        if (m_iMajorVer == Utilities.HD250 || m_iMajorVer == Utilities.HD250BB || m_iMajorVer == Utilities.HD250ALERT || m_iMajorVer == Utilities.HD300 || m_iMajorVer == Utilities.HD308 || m_iMajorVer == Utilities.HD300ALERT || m_iMajorVer == Utilities.HD257BB || m_iMajorVer == Utilities.HD258BB)
                            if (mBridarixTV_HD_250_Settings.IsDifferent()) mBridarixTV_HD_250_Settings.RestoreOrgValues();
                        if (m_iMajorVer == Utilities.HD151)
                            if (mBridarixTV_HD_151_Settings.IsDifferent()) mBridarixTV_HD_151_Settings.RestoreOrgValues();
                        // The HD251, HD153 and SD155 restore calls take the device IP and mUtil by
                        // ref, unlike the parameterless restores of the other groups.
                        if (m_iMajorVer == Utilities.HD251)
                            if (mBridarixTV_HD_251_Settings.IsDifferent()) mBridarixTV_HD_251_Settings.RestoreOrgValues(msBridarixTVIP, ref mUtil);
                        if (m_iMajorVer == Utilities.HD152)
                            if (mBridarixTV_HD_152_Settings.IsDifferent()) mBridarixTV_HD_152_Settings.RestoreOrgValues();
                        if (m_iMajorVer == Utilities.HD153)
                            if (mBridarixTV_HD_153_Settings.IsDifferent()) mBridarixTV_HD_153_Settings.RestoreOrgValues(msBridarixTVIP, ref mUtil);
                        if (m_iMajorVer == Utilities.SD155)
                            if (aVO_SD155.BridarixTV_SD_155_Settings.IsDifferent()) aVO_SD155.BridarixTV_SD_155_Settings.RestoreOrgValues(msBridarixTVIP, ref mUtil);
                        // After the mini-family group is restored, a PORTRAIT command is sent so
                        // the device follows the restored flags: PortraitLeft sends -1,
                        // PortraitRight sends 1, neither sends 0, and Left wins if both are set.
                        if (m_iMajorVer == Utilities.HDmini || m_iMajorVer == Utilities.HDnec || m_iMajorVer == Utilities.HDmini_3B)
                            if(mBridarixTV_HD_mini_Settings.IsDifferent())
                            {
                                mBridarixTV_HD_mini_Settings.RestoreOrgValues();
                                {
                                    String sS = "\\UI\\PORTRAIT\\0\\\\";
                                    if (mBridarixTV_HD_mini_Settings.PortraitLeft) sS = "\\UI\\PORTRAIT\\-1\\\\";
                                    else if (mBridarixTV_HD_mini_Settings.PortraitRight) sS = "\\UI\\PORTRAIT\\1\\\\";
                                        SendText(sS);  // update the PORTRAIT desktop icon
                                    }
                                }

                        // Called with true after the rollback, while the Yes path passes false.
                        FormSettings_Save(true);
                    }
                }

                // Runs whether or not anything changed: it sets m_bStopClock and disables and
                // drops the form timer, and the null check lets this part run again on a later
                // exit click without failing.
                m_bStopClock = true;
                if (timer_FormSettings != null)
                {
                    timer_FormSettings.Enabled = false;
                    timer_FormSettings = null;
                }
            }
            catch (Exception ex)
            {
                Utilities.CaptureException(ex, "FormSettings::Click_button_FormSettings_Exit()");
            }
        }

        /// <summary>
        /// Marks the form dirty, but only while not loading, and it only compares the general
        /// Settings object, not the device groups. When they differ it shows m_sSavetMsg in both
        /// status boxes, enables Save and clears m_bSettings_Saved. Otherwise it only blanks the
        /// status text, leaving the Save button and m_bSettings_Saved as they were.
        /// </summary>
        private void ItemChanged()
        {
            try
            {
                if (!mbChangedByLoading)
                {
                    if (Settings.IsDifferent())
                    {
                        // The chained assignment puts the same message in the application and
                        // authoring status boxes.
                        textBox_Application_Status.Text = textBox_Authoring_Status.Text = m_sSavetMsg;
                        button_FormSettings_Save.Enabled = true;
                        m_bSettings_Saved = false;
                    }
                    else
                    {
                        textBox_Application_Status.Text = textBox_Authoring_Status.Text = "";
                    }
                }
            }
            catch (Exception ex)
            {
                Utilities.CaptureException(ex, "FormSettings::ItemChanged()");
            }
        }
        #endregion

        #region BridarixTV_HD_250

        /// <summary>
        /// Each HD250 output radio handler marks the form dirty and then calls
        /// SaveAndRestartMessage. ItemChanged applies the loading guard itself, but
        /// SaveAndRestartMessage runs unconditionally. WinForms raises CheckedChanged for both the
        /// button that loses the check and the one that gains it, so one click can run two of these
        /// handlers.
        /// </summary>
        private void rbtn_AVO_HD250_AJA_HDMI_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                ItemChanged();
                SaveAndRestartMessage();
            }
            catch (Exception ex)
            {
                Utilities.CaptureException(ex, "FormSettings::rbtn_AVO_HD250_AJA_HDMI_CheckedChanged()");
            }
        }

        /// <summary>
        /// Same dirty-and-restart pattern as the HDMI handler above.
        /// </summary>
        private void rbtn_AVO_HD250_AJA_SD1_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                ItemChanged();
                SaveAndRestartMessage();
            }
            catch (Exception ex)
            {
                Utilities.CaptureException(ex, "FormSettings::rbtn_AVO_HD250_AJA_SD1_CheckedChanged()");
            }
        }

        private void rbtn_AVO_HD250_AJA_SD2_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                ItemChanged();
                SaveAndRestartMessage();
            }
            catch (Exception ex)
            {
                Utilities.CaptureException(ex, "FormSettings::rbtn_AVO_HD250_AJA_SD2_CheckedChanged()");
            }
        }

        private void rbtn_AVO_HD250_AJA_YPbPr_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                ItemChanged();
                SaveAndRestartMessage();
            }
            catch (Exception ex)
            {
                Utilities.CaptureException(ex, "FormSettings::rbtn_AVO_HD250_AJA_YPbPr_CheckedChanged()");
            }
        }

        /// <summary>
        /// The HD250 text handlers copy the box text into mBridarixTV_HD_250_Settings and call
        /// ItemChanged_250. The mbChangedByLoading guard stops values from being written back while
        /// the boxes are filled from the stored settings.
        /// </summary>
        private void TextChanged_textBox_AVO_HD250_Infor_Display_Time_Value(object sender, EventArgs e)
        {
            try
            {
                if (!mbChangedByLoading)
                {
                    // Trimmed before storing, so " 5 " is kept as "5".
                    mBridarixTV_HD_250_Settings.InfoDisplayTime = textBox_AVO_HD250_Infor_Display_Time_Value.Text.Trim();
                    ItemChanged_250();
                }
            }
            catch (Exception ex)
            {
                Utilities.CaptureException(ex, "FormSettings::TextChanged_textBox_AVO_HD250_Infor_Display_Time_Value()");
            }
        }
        private void TextChanged_textBox_AVO_HD250_Screen_Size(object sender, EventArgs e)
        {
            try
            {
                if (!mbChangedByLoading)
                {
                    mBridarixTV_HD_250_Settings.ScreenSize = textBox_AVO_HD250_Screen_Size.Text.Trim();
                    ItemChanged_250();
                }
            }
            catch (Exception ex)
            {
                Utilities.CaptureException(ex, "FormSettings::TextChanged_textBox_AVO_HD250_Screen_Size()");
            }
        }
        private void TextChanged_textBox_AVO_HD250_Screen_Size_Aspect(object sender, EventArgs e)
        {
            try
            {
                if (!mbChangedByLoading)
                {
                    mBridarixTV_HD_250_Settings.ScreenSizeA = textBox_AVO_HD250_Screen_Size_Aspect.Text.Trim();
                    ItemChanged_250();
                }
            }
            catch (Exception ex)
            {
                Utilities.CaptureException(ex, "FormSettings::TextChanged_textBox_AVO_HD250_Screen_Size_Aspect()");
            }
        }
        /// <summary>
        /// Unlike the time and size fields, this value is stored untrimmed and also sets
        /// m_bBridarixTVRestartNeeded.
        /// </summary>
        private void TextChanged_textBox_AVO_HD250_BridarixTV_Dot_Net_Server(object sender, EventArgs e)
        {
            try
            {
                if (!mbChangedByLoading)
                {
                    mBridarixTV_HD_250_Settings.DotNetServer = textBox_AVO_HD250_QuaveZa_Dot_Net_Server.Text;
                    ItemChanged_250();
                    m_bBridarixTVRestartNeeded = true;
                }
            }
            catch (Exception ex)
            {
                Utilities.CaptureException(ex, "FormSettings::TextChanged_textBox_AVO_HD250_BridarixTV_Dot_Net_Server()");
            }
        }
        /// <summary>
        /// Stored untrimmed as well, and flags that the device needs a restart.
        /// </summary>
        private void TextChanged_textBox_AVO_HD250_Font_Space_Width_Adjust(object sender, EventArgs e)
        {
            try
            {
                if (!mbChangedByLoading)
                {
                    mBridarixTV_HD_250_Settings.FontSpaceWidthAdjust = textBox_AVO_HD250_Font_Space_Width_Adjust.Text;
                    ItemChanged_250();
                    m_bBridarixTVRestartNeeded = true;
                }
            }
            catch (Exception ex)
            {
                Utilities.CaptureException(ex, "FormSettings::TextChanged_textBox_AVO_HD250_Font_Space_Width_Adjust()");
            }
        }
        #endregion

        #region Authoring
        #region Subtitles
        /// <summary>
        /// The authoring editor boxes copy nothing into Settings here, so ItemChanged reports a
        /// change only if Settings already differs from its original values.
        /// </summary>
        private void textBox_FormSettings_Authoring_Page_Editor_TextChanged(object sender, EventArgs e)
        {
            try
            {
                ItemChanged();
            }
            catch (Exception ex)
            {
                Utilities.CaptureException(ex, "FormSettings::textBox_FormSettings_Authoring_Page_Editor_TextChanged()");
            }
        }

        private void textBox_FormSettings_Authoring_Logo_Editor_TextChanged(object sender, EventArgs e)
        {
            try
            {
                ItemChanged();
            }
            catch (Exception ex)
            {
                Utilities.CaptureException(ex, "FormSettings::textBox_FormSettings_Authoring_Logo_Editor_TextChanged()");
            }
        }

        private void textBox_FormSettings_Authoring_Flipbook_Editor_TextChanged(object sender, EventArgs e)
        {
            try
            {
                ItemChanged();
            }
            catch (Exception ex)
            {
                Utilities.CaptureException(ex, "FormSettings::textBox_FormSettings_Authoring_Flipbook_Editor_TextChanged()");
            }
        }
        #endregion
        #region Authoring
        /// <summary>
        /// Stores the selected entry's text as Settings.FontScaling. When no entry is selected,
        /// SelectedItem is null and the ToString call throws, which the catch logs.
        /// </summary>
        private void SelectedIndexChanged_listBox_FormSettings_Authoring_Font_Scaling(object sender, EventArgs e)
        {
            try
            {
                if (!mbChangedByLoading)
                {
                    Settings.FontScaling = listBox_FormSettings_Authoring_Font_Scaling.SelectedItem.ToString();
                    ItemChanged();
                }
            }
            catch (Exception ex)
            {
                Utilities.CaptureException(ex, "FormSettings::SelectedIndexChanged_listBox_FormSettings_Authoring_Font_Scaling()");
            }
        }
        #endregion
        #endregion

        #region SWUpdates
        /// <summary>
        /// Starting a drag in the PC list enables dropping on the device list and passes the
        /// selected items with a Copy effect. WinForms DoDragDrop does not return until the drag
        /// ends.
        /// </summary>
        private void ItemDrag_From_PC_Files(object sender, ItemDragEventArgs e)
        {
            try
            {
                listView_SWUpdate_To_QuaveZa.AllowDrop = true;
                DoDragDrop(listView_SWUpdate_From_PC_Files.SelectedItems, DragDropEffects.Copy);
            }
            catch (Exception ex)
            {
                Utilities.CaptureException(ex, "FormSettings::ItemDrag_From_PC_Files()");
            }
        }  // private void ItemDrag_From_PC_Files(object sender, ItemDragEventArgs e)

        /// <summary>
        /// On a drop onto the device list, each selected PC file is uploaded in turn, and then the
        /// page is refreshed once. The drop handler reads the list's current selection directly
        /// rather than e.Data. Each upload's result is not checked, so one failing file does not
        /// stop the rest.
        /// </summary>
        private void DragDrop_SWUpdate_To_BridarixTV(object sender, DragEventArgs e)
        {
            try
            {
                if (listView_SWUpdate_From_PC_Files.SelectedItems.Count > 0)
                {
                    foreach (ListViewItem li in listView_SWUpdate_From_PC_Files.SelectedItems)
                    {
                        String sName = li.Text;
                        // The local path is the folder box text plus a backslash plus the item
                        // text, e.g. folder "C:\Updates" and item "chytv_mini" give
                        // "C:\Updates\chytv_mini".
                        String sFilePathName = comboBox_SWUpdate_FolderSelect.Text + "\\";
                        sFilePathName += sName;
                        SendFileToBridarixTV(sFilePathName);
                    }
                    Populate_SWUpdates_Page();
                }
            }
            catch (Exception ex)
            {
                Utilities.CaptureException(ex, "FormSettings::DragDrop_SWUpdate_To_BridarixTV()");
            }
        }
        /// <summary>
        /// Shared by both drag-over handlers: Copy is preferred, Move is the fallback, otherwise
        /// None; for example AllowedEffect Copy|Move yields Copy, and Move alone yields Move.
        /// </summary>
        private void SetDragOverEffect(DragEventArgs e)
        {
            try
            {
                if ((e.AllowedEffect & DragDropEffects.Copy) == DragDropEffects.Copy)
                {
                    e.Effect = DragDropEffects.Copy;
                }
                else if ((e.AllowedEffect & DragDropEffects.Move) == DragDropEffects.Move)
                {
                    e.Effect = DragDropEffects.Move;
                }
                else
                {
                    e.Effect = DragDropEffects.None;
                }
            }
            catch (Exception ex)
            {
                Utilities.CaptureException(ex, "FormSettings::SetDragOverEffect()");
            }
        }
        private void DragOver_SWUpdate_To_BridarixTV(object sender, DragEventArgs e)
        {
            try
            {
                SetDragOverEffect(e);
            }
            catch (Exception ex)
            {
                Utilities.CaptureException(ex, "FormSettings::DragOver_SWUpdate_To_BridarixTV()");
            }
        }
        /// <summary>
        /// Fetches a device folder listing and appends it to szData, so callers get their existing
        /// text kept in front. The method returns true once the connection succeeds, even if the
        /// listing is empty.
        /// </summary>
        public Boolean GetBridarixTV_Folder(String sFolder, ref String szData)
        {
            Boolean bRet = false;
            try
            {
                if (mUtil.ConnectToQuaveZa(msBridarixTVIP))
                {
                    bRet = true;
                    String sCommand = "";
                    // Folders that do not start with '/', and exactly "/dev/", get the extra S
                    // field in the GF request; every other absolute path is sent without it.
                    if (sFolder[0] != '/') // non-secure drive
                        sCommand = String.Format("\\GF\\{0}\\S\\\\", sFolder);
                    else if (sFolder == "/dev/") // non-secure drive
                        sCommand = String.Format("\\GF\\{0}\\S\\\\", sFolder);
                    else
                        sCommand = String.Format("\\GF\\{0}\\\\", sFolder);
                    mUtil.LclEthernetIO.SendText(sCommand);
                    // The reply to the GF request is the total listing size; zero or a negative
                    // value skips the read loop, leaving szData unchanged.
                    int iTotalSize = mUtil.LclEthernetIO.GetNumberofByteToReadFromChyTV();
                    if (iTotalSize > 0)
                    {
                        int iOffset = 0;
                        // Reads the listing in frames of at most 50000 bytes at increasing
                        // offsets; a 120000-byte listing is fetched as 50000 at 0, 50000 at 50000
                        // and 20000 at 100000.
                        while (iTotalSize > 0)
                        {
                            int iFrameSize = iTotalSize;
                            if (iFrameSize > 50000)
                                iFrameSize = 50000;
                            //\GF\Offset\N\
                            sCommand = String.Format("\\GF\\{0}\\{1}\\\\", iOffset, iFrameSize);
                            mUtil.LclEthernetIO.SendText(sCommand);
                            szData += mUtil.LclEthernetIO.GetStringFromChyTV2(iFrameSize);
                            iOffset += iFrameSize;
                            iTotalSize -= iFrameSize;
                        }
                    }
                    // Nulling after the normal disconnect stops the finally block from
                    // disconnecting a second time.
                    mUtil.LclEthernetIO.DisConnect();
                    mUtil.LclEthernetIO = null;
                }
            }
            catch (Exception ex)
            {
                Utilities.CaptureException(ex, "FormSettings::GetBridarixTV_Folder()");
            }
            finally
            {
                // Covers the exception path, so the connection is closed even when a request in
                // the loop throws.
                if (mUtil.LclEthernetIO != null)
                { mUtil.LclEthernetIO.DisConnect(); mUtil.LclEthernetIO = null; }
            }
            return (bRet);
        }
        /// <summary>
        /// Uploads one PC file to the device and returns true only after the whole file is
        /// streamed. It maps the PC path to a device path, refuses LOG targets and unsafe names,
        /// and prepares directories and permissions with shell commands. It then sends the DD
        /// request, streams the bytes and, for the executable folder, adds execute permission
        /// afterward. Any false return or exception still reaches the finally block that closes the
        /// connection.
        /// </summary>
        private Boolean SendFileToBridarixTV(String sPC_FilePathName)
        {
            long lDataSent = 0;
            // Divisor that keeps the scaled length inside int range; it stays 1 for files under
            // int.MaxValue.
            int iScaleBytes = 1;
            long lFileLength;
            int iHourModified;
            int iMinuteModified;
            int iSecondModified;
            int iMonthModified;
            int iDayModified;
            int iYearModified;
            try
            {
                textBox_SWUpdate_To_From_QuaveZa.AppendText("To BridarixTV:    " + Path.GetFileName(sPC_FilePathName) + "\r\n");
                textBox_SWUpdate_To_From_QuaveZa.Update();

                FileInfo info = new FileInfo(sPC_FilePathName);
                lFileLength = info.Length;
                // The time sent in the DD request is the file's CreationTime, not its last write
                // time.
                DateTime dateTimeModified = info.CreationTime;
                iHourModified = dateTimeModified.Hour;
                iMinuteModified = dateTimeModified.Minute;
                iSecondModified = dateTimeModified.Second;
                iMonthModified = dateTimeModified.Month;
                iDayModified = dateTimeModified.Day;
                iYearModified = dateTimeModified.Year;

                // The folder markers in the PC path take precedence over the radio buttons,
                // checked in the order \EXE\, \CONF\, \LOG\, \PLOG\. For example
                // "C:\x\CONF\a.conf" goes to /etc/chytv/a.conf even with the EXE radio checked.
                // "\PLOG\" does not contain "\LOG\", so PLOG paths are not caught by the LOG
                // refusal.
                String sTo_BridarixTVFilePathName = "/usr/local/chytv/" + Path.GetFileName(sPC_FilePathName);
                if (sPC_FilePathName.Contains("\\EXE\\"))
                    sTo_BridarixTVFilePathName = "/usr/local/chytv/" + Path.GetFileName(sPC_FilePathName);
                else if (sPC_FilePathName.Contains("\\CONF\\"))
                    sTo_BridarixTVFilePathName = "/etc/chytv/" + Path.GetFileName(sPC_FilePathName);
                else if (sPC_FilePathName.Contains("\\LOG\\"))
                {
                    // A LOG target is refused before anything is sent to the device.
                    textBox_SWUpdate_To_From_QuaveZa.AppendText("** Protected - Cannot copy file to LOG folder.\r\n");
                    textBox_SWUpdate_To_From_QuaveZa.Update();
                    return (false);
                }
                else if (sPC_FilePathName.Contains("\\PLOG\\"))
                    sTo_BridarixTVFilePathName = "/plog/" + Path.GetFileName(sPC_FilePathName);
                else if (radioButton_SWUpdate_EXE.Checked)
                    sTo_BridarixTVFilePathName = "/usr/local/chytv/" + Path.GetFileName(sPC_FilePathName);
                else if (radioButton_SWUpdate_Conf.Checked)
                    sTo_BridarixTVFilePathName = "/etc/chytv/" + Path.GetFileName(sPC_FilePathName);
                else if (radioButton_SWUpdate_Logs.Checked)
                {
                    textBox_SWUpdate_To_From_QuaveZa.AppendText("** Protected - Cannot copy file to LOG folder.\r\n");
                    textBox_SWUpdate_To_From_QuaveZa.Update();
                    return (false);
                }
                else
                    return (false);

                // A missing local file skips everything below and ends at the final return false
                // with no message beyond the header line already logged.
                if (File.Exists(sPC_FilePathName))
                {
                    // the file name goes into shell commands on the device
                    if (Path.GetFileName(sPC_FilePathName).IndexOfAny(" ;&|`$<>()'\"\\*?!{}[]\r\n\t".ToCharArray()) >= 0)
                    {
                        // Names holding spaces, quotes, shell operators, wildcards, brackets,
                        // backslashes or control whitespace are refused, because the name is
                        // placed unquoted into the chmod, cp and rm commands below.
                        textBox_SWUpdate_To_From_QuaveZa.AppendText("** Invalid file name.\r\n");
                        textBox_SWUpdate_To_From_QuaveZa.Update();
                        return (false);
                    }
                    // Only for the executable folder: clears the setuid and setgid bits with a-s
                    // and sets owner chytv and group sudo on /usr, /usr/local and /usr/local/chytv
                    // before the file there is replaced.
                    if (sTo_BridarixTVFilePathName.Contains("/usr/local/chytv"))
                    {
                        String sAdminCommand = String.Format("/bin/chmod a-s {0}", "/usr");
                        mUtil.Main.mDevices.IssueLinuxCommand(msBridarixTVIP, sAdminCommand);
                        sAdminCommand = String.Format("/bin/chmod a-s {0}", "/usr/local");
                        mUtil.Main.mDevices.IssueLinuxCommand(msBridarixTVIP, sAdminCommand);
                        sAdminCommand = String.Format("/bin/chmod a-s {0}", "/usr/local/chytv");
                        mUtil.Main.mDevices.IssueLinuxCommand(msBridarixTVIP, sAdminCommand);

                        sAdminCommand = "/bin/chown chytv:sudo /usr";
                        mUtil.Main.mDevices.IssueLinuxCommand(msBridarixTVIP, sAdminCommand);
                        sAdminCommand = "/bin/chown chytv:sudo /usr/local";
                        mUtil.Main.mDevices.IssueLinuxCommand(msBridarixTVIP, sAdminCommand);
                        sAdminCommand = "/bin/chown chytv:sudo /usr/local/chytv";
                        mUtil.Main.mDevices.IssueLinuxCommand(msBridarixTVIP, sAdminCommand);

                        // back up the file being replaced
                        if (m_iMajorVer == Utilities.HDmini || m_iMajorVer == Utilities.HDmini_3B)
                        {
                            String sName = Path.GetFileName(sPC_FilePathName);
                            if (sName == "chytv_mini")
                            {
                                sAdminCommand = String.Format("/bin/cp /usr/local/chytv/chytv_mini /usr/local/chytv/chytv_mini_{0}.{1}", m_iMajorVer, m_iMinorVer);
                                mUtil.Main.mDevices.IssueLinuxCommand(msBridarixTVIP, sAdminCommand);
                            }
                            else
                            {
                                int iHour = DateTime.Now.Hour;
                                int iMin = DateTime.Now.Minute;
                                int iSec = DateTime.Now.Second;
                                int iYear = DateTime.Now.Year;
                                int iMonth = DateTime.Now.Month;
                                int iDay = DateTime.Now.Day;
                                String sDateTm = String.Format("{0}{1}{2}{3}{4}{5}", iYear.ToString("D4"), iMonth.ToString("D2"), iDay.ToString("D2"), iHour.ToString("D2"), iMin.ToString("D2"), iSec.ToString("D2"));
                                sAdminCommand = String.Format("/bin/cp /usr/local/chytv/{0} /usr/local/chytv/{0}_{1}", sName, sDateTm);
                                mUtil.Main.mDevices.IssueLinuxCommand(msBridarixTVIP, sAdminCommand);
                            }
                        }
                    }
                    // Opening the permissions and then removing the old file means the DD upload
                    // writes a new file rather than into an existing one.
                    String sAdminCommand2 = String.Format("/bin/chmod a+rw {0}", sTo_BridarixTVFilePathName); // make sure the file is deletable
                    mUtil.Main.mDevices.IssueLinuxCommand(msBridarixTVIP, sAdminCommand2);

                    String sAdminCommand3 = String.Format("/bin/rm {0}", sTo_BridarixTVFilePathName); // make sure the file doesn't already exist
                    mUtil.Main.mDevices.IssueLinuxCommand(msBridarixTVIP, sAdminCommand3);

                    if (mUtil.ConnectToQuaveZa(msBridarixTVIP))
                    {
                        // The DD request carries the length, the bracketed device path and the
                        // hour, minute, second, month, day and year of the file time. The device
                        // must answer with exactly 1 before any data is sent; any other answer
                        // skips the upload and fails it, and the connection is still closed.
                        String sCommand = String.Format("\\DD\\{0}\\[{1}]\\{2}\\{3}\\{4}\\{5}\\{6}\\{7}\\\\"
                            , lFileLength, sTo_BridarixTVFilePathName, iHourModified, iMinuteModified, iSecondModified, iMonthModified, iDayModified, iYearModified);
                        mUtil.LclEthernetIO.SendText(sCommand);
                        if (mUtil.LclEthernetIO.GetNumberofByteToReadFromChyTV() == 1)
                        {
                            lFileLength = lFileLength;
                            // The scaled length is only used as a divisor for the progress count,
                            // since the DD request has already carried the true length. For
                            // example 5,000,000,000 exceeds 2,147,483,647, so it becomes
                            // 500,000,000 with iScaleBytes 10.
                            if (lFileLength > int.MaxValue)
                            {
                                lFileLength = lFileLength / 10;
                                iScaleBytes = 10;
                                while (lFileLength > int.MaxValue)
                                {
                                    lFileLength /= 10;
                                    iScaleBytes *= 10;
                                }
                            }
                            using (var stream = System.IO.File.OpenRead(sPC_FilePathName))
                            {
                                // Streams the file in chunks of up to 25,000,000 bytes, and
                                // SendBytes gets bytesRead so the last chunk sends only what was
                                // read; 60,000,000 bytes go out as 25M, 25M and 10M.
                                const int BUFFER_SIZE = 25000000; // 25MB
                                var buffer = new byte[BUFFER_SIZE];
                                int bytesRead = 0;
                                while ((bytesRead = stream.Read(buffer, 0, buffer.Length)) > 0)
                                {
                                    mUtil.LclEthernetIO.SendBytes(buffer, bytesRead);
                                    lDataSent += bytesRead;
                                    int iPct = (int)(lDataSent / iScaleBytes);
                                }
                            }
                        }
                        else
                            return (false);
                        // The upload connection is closed and nulled before the follow-up chmod,
                        // so the finally block has nothing left to close on success.
                        mUtil.LclEthernetIO.DisConnect();
                        mUtil.LclEthernetIO = null;

                        // Only files placed in the executable folder get execute permission added
                        // after the upload.
                        if (sTo_BridarixTVFilePathName.Contains("/usr/local/chytv"))
                        {
                            String sAdminCommand = String.Format("/bin/chmod a+x {0}", sTo_BridarixTVFilePathName); // add execute property      
                            mUtil.Main.mDevices.IssueLinuxCommand(msBridarixTVIP, sAdminCommand);
                        }
                        textBox_SWUpdate_To_From_QuaveZa.AppendText("=== Done ===\r\n");
                        textBox_SWUpdate_To_From_QuaveZa.Update();
                        return (true);
                    }
                }
            }
            catch (Exception ex)
            {
                // Logged only; control falls through to the final return false.
                Utilities.CaptureException(ex, "FormSettings::SendFileToBridarixTV()");
                String s = ex.Message;
            }
            finally
            { if (mUtil.LclEthernetIO != null) { mUtil.LclEthernetIO.DisConnect(); mUtil.LclEthernetIO = null; } }
            return (false);
        }
        /// <summary>
        /// The reverse drag enables dropping on the PC list and passes the device list selection.
        /// Unlike the PC-side drag handler, this one has no catch of its own.
        /// </summary>
        private void ItemDrag_From_BridarixTV_Files(object sender, ItemDragEventArgs e)
        {
            listView_SWUpdate_From_PC_Files.AllowDrop = true;
            DoDragDrop(listView_SWUpdate_To_QuaveZa.SelectedItems, DragDropEffects.Copy);
        }
        private void DragOver_SWUpdate_To_PC(object sender, DragEventArgs e)
        {
            SetDragOverEffect(e);
        }
        /// <summary>
        /// Downloads each selected device file into the PC folder, then refreshes the page once.
        /// The device folder comes from the radio buttons: EXE, Conf and Logs map to their folders,
        /// and anything else maps to /plog/. For example, with Logs checked, the item "messages" is
        /// read from /var/log/messages. This handler has no catch of its own.
        /// </summary>
        private void DragDrop_SWUpdate_To_PC(object sender, DragEventArgs e)
        {
            String sBridarixFolder = "";
            string sFilePathName = "";
            if (listView_SWUpdate_To_QuaveZa.SelectedItems.Count > 0)
            {
                foreach (ListViewItem li in listView_SWUpdate_To_QuaveZa.SelectedItems)
                {
                    String sName = li.Text;
                    if (radioButton_SWUpdate_EXE.Checked)
                        sBridarixFolder = "/usr/local/chytv/";
                    else if (radioButton_SWUpdate_Conf.Checked)
                        sBridarixFolder = "/etc/chytv/";
                    else if (radioButton_SWUpdate_Logs.Checked)
                        sBridarixFolder = "/var/log/";
                    else
                        sBridarixFolder = "/plog/";
                    sFilePathName = comboBox_SWUpdate_FolderSelect.Text + "\\";
                    sBridarixFolder += sName;
                    sFilePathName += sName;
                    GetFileFromBridarixTV(sBridarixFolder, sFilePathName);
                }
                Populate_SWUpdates_Page();
            }
        }
        /// <summary>
        /// Downloads one device file to a local path. The O request opens the file; its reply gives
        /// the total length, followed by a file handle. X requests then read frames of up to
        /// 1,500,000 bytes, and a C request closes the handle. A short read throws
        /// TimeoutException, and the catch then closes both the device handle and the local file.
        /// </summary>
        private Boolean GetFileFromBridarixTV(String sFrom_BridarixTVFilePathName, String sTo_PCFilePathName)
        {
            Boolean bAbort = false;
            FileStream fs = null;
            BinaryWriter bw = null;
            UInt32 uiFileHandle = 0;
            int iTotal = 0;
            try
            {
                if (mUtil.ConnectToQuaveZa(msBridarixTVIP))
                {
                    textBox_SWUpdate_To_From_QuaveZa.AppendText("From BridarixTV: " + sFrom_BridarixTVFilePathName + "\r\n");
                    textBox_SWUpdate_To_From_QuaveZa.Update();

                    // FileMode.Create overwrites an existing local file, and it is created before
                    // the device answers, so a failed request can leave an empty or partial file.
                    fs = new FileStream(sTo_PCFilePathName, FileMode.Create);
                    bw = new BinaryWriter(fs);

                    //\GG\O\FilePathWithName\
                    String sCommand = String.Format("\\GG\\O\\[{0}]\\\\", sFrom_BridarixTVFilePathName);
                    mUtil.LclEthernetIO.SendText(sCommand);
                    iTotal = mUtil.LclEthernetIO.GetNumberofByteToReadFromChyTV();
                    // A zero length still reads the handle and sends the close request, leaving an
                    // empty local file; a negative reply skips both.
                    if (iTotal >= 0)
                    {
                        // Sized slightly above the largest frame of 1,500,000 bytes.
                        Byte[] dataBuffer = new byte[1501000];
                        {
                            uiFileHandle = (UInt32)mUtil.LclEthernetIO.GetInt32FromChyTV();
                            int iOffset = 0;
                            while (iTotal > 0)
                            {
                                int iFrameSize = iTotal;
                                // A 3,200,000-byte file is read as 1,500,000 at 0, 1,500,000 at
                                // 1,500,000 and 200,000 at 3,000,000.
                                if (iFrameSize > 1500000)
                                    iFrameSize = 1500000;
                                if (bAbort)
                                    break;
                                //\GG\X\File#\Offset\N\	Get binary file N Bytes
                                sCommand = String.Format("\\GG\\X\\{0}\\{1}\\{2}\\\\", uiFileHandle, iOffset, iFrameSize);
                                mUtil.LclEthernetIO.SendText(sCommand);
                                // Any frame shorter than requested ends the download through the
                                // catch, keeping the frames already written.
                                if (mUtil.LclEthernetIO.GetBytesFromChyTV(iFrameSize, ref dataBuffer) != iFrameSize)
                                {
                                    throw new TimeoutException();
                                }
                                iOffset += iFrameSize;
                                iTotal -= iFrameSize;
                                // A frame is written locally only after it has arrived in full, so
                                // the local file never holds a partial frame.
                                bw.Write(dataBuffer, 0, iFrameSize);
                            }
                        }
                        //\GG\C\File#\	Normal Close file
                        sCommand = String.Format("\\GG\\C\\{0}\\\\", uiFileHandle);
                        mUtil.LclEthernetIO.SendText(sCommand);
                        mUtil.LclEthernetIO.GetInt32FromChyTV();
                    }
                    fs.Close();
                    bw.Close();
                    mUtil.LclEthernetIO.DisConnect();
                    mUtil.LclEthernetIO = null;
                    textBox_SWUpdate_To_From_QuaveZa.AppendText("=== Done ===\r\n");
                    textBox_SWUpdate_To_From_QuaveZa.Update();
                }
            }
            catch (Exception ex)
            {
                // If the local file was already opened, the catch sends a close for uiFileHandle
                // when the connection still exists and closes the local streams. If the failure
                // came before the file opened, the error is shown in a message box instead.
                Utilities.CaptureException(ex, "FormSettings::GetFileFromBridarixTV()");
                if (fs != null)
                {
                    // uiFileHandle is still 0 if the failure came before the handle was read.
                    String sCommand = String.Format("\\GG\\C\\{0}\\\\", uiFileHandle);
                    if (mUtil.LclEthernetIO != null)
                    {
                        mUtil.LclEthernetIO.SendText(sCommand);
                        mUtil.LclEthernetIO.GetInt32FromChyTV();
                    }
                    fs.Close();
                    bw.Close();
                }
                else
                    MessageBox.Show("DownloadFileFromBridarixTV(): " + ex.Message, "GetFileFromBridarixTV()");
            }
            finally
            { if (mUtil.LclEthernetIO != null) { mUtil.LclEthernetIO.DisConnect(); mUtil.LclEthernetIO = null; } }
            return (bAbort);
        }

        /// <summary>
        /// Refreshes only for the button becoming checked, because CheckedChanged also fires for
        /// the one being unchecked, which would otherwise refresh the page twice per click.
        /// </summary>
        private void radioButton_SWUpdate_EXE_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (radioButton_SWUpdate_EXE.Checked)
                    Populate_SWUpdates_Page();
            }
            catch (Exception ex)
            {
                Utilities.CaptureException(ex, "FormSettings::radioButton_SWUpdate_EXE_CheckedChanged()");
            }
        }

        private void radioButton_SWUpdate_Conf_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (radioButton_SWUpdate_Conf.Checked)
                    Populate_SWUpdates_Page();
            }
            catch (Exception ex)
            {
                Utilities.CaptureException(ex, "FormSettings::radioButton_SWUpdate_Conf_CheckedChanged()");
            }
        }

        private void radioButton_SWUpdate_Logs_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (radioButton_SWUpdate_Logs.Checked)
                    Populate_SWUpdates_Page();
            }
            catch (Exception ex)
            {
                Utilities.CaptureException(ex, "FormSettings::radioButton_SWUpdate_Logs_CheckedChanged()");
            }
        }
        #endregion
        #region Application
        /// <summary>
        /// Sends the SR request and disconnects; LclEthernetIO is nulled only in the finally block,
        /// which calls DisConnect on it again before nulling. Errors are both logged and shown to
        /// the user.
        /// </summary>
        private void button_Reset_BridarixTV_Click(object sender, EventArgs e)
        {
            try
            {
                if (mUtil.ConnectToQuaveZa(msBridarixTVIP))
                {
                    String sCommand = String.Format("\\SR\\\\");
                    mUtil.LclEthernetIO.SendText(sCommand);
                    mUtil.LclEthernetIO.DisConnect();
                }
            }
            catch (Exception ex)
            {
                Utilities.CaptureException(ex, "FormSettings::button_Reset_BridarixTV_Click()");
                MessageBox.Show("button_Reset_Click(): " + ex.Message, "button_Reset_BridarixTV_Click()");
            }
            finally
            { if (mUtil.LclEthernetIO != null) { mUtil.LclEthernetIO.DisConnect(); mUtil.LclEthernetIO = null; } }
        }

        #endregion
    }
}
