/*
 * Runs the settings form's file-management page and several device-control handlers. A folder type
 * (EXE, CONF, LOG or PLOG), chosen by radio button, drives the page. ComboBoxSaveForFolderType
 * stores the folder combo under the previous type, ComboBoxLoadForFolderType refills it for the
 * new type, and Populate_SWUpdates_Page then lists the local folder's files beside the device
 * folder's files. Delete, rename and folder-change handlers act on one side and then call
 * Populate_SWUpdates_Page again. Device commands go out over mUtil.LclEthernetIO, which is opened
 * for each command, closed and set to null afterwards. finally blocks repeat that cleanup.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.IO;
using AxWMPLib;
using JacksonSoft;

namespace JalmeMex
{
    public partial class FormSettings : Form
    {

        /// <summary>
        /// Rebuilds both file lists. It first saves the combo under the previous type, then checks
        /// the device's version, loads the combo for the selected type, lists local files, and
        /// finally parses the device listing. SWUpdate_SelectedFolderChangedByFunction goes back to
        /// false only after both lists are filled; every early return leaves it set.
        /// </summary>
        private void Populate_SWUpdates_Page()
        {
            try
            {
                // SelectedIndexChanged_SWUpdate_FolderSelect tests this flag. While it is true,
                // the combo edits made below do not call back into this method.
                SWUpdate_SelectedFolderChangedByFunction = true;   // Do not Read Folder when Updating Drop Down List
                // Must run before ComboBoxLoadForFolderType, which clears the combo.
                // LastSWFolderSelected still names the type shown before this call. For example,
                // switching from EXE to LOG stores the combo's items and text into the EXE list,
                // and only then loads the LOG list.
                ComboBoxSaveForFolderType(LastSWFolderSelected);

                // A negative major version is treated as no unit selected. This branch appends
                // without clearing the box, so repeated calls stack the message; Update() repaints
                // the box at once.
                if(m_iMajorVer <0)
                {
                    textBox_SWUpdate_To_From_QuaveZa.AppendText("*** Please Change to GENERAL Tab and Select ChyTV Unit ***\r\n");
                    textBox_SWUpdate_To_From_QuaveZa.Update();
                    return;
                }

                textBox_SWUpdate_To_From_QuaveZa.Clear();
                // The major version is compared with the Utilities family constants, and each
                // family has its own minimum minor version. Example: major 4 with minor 980 stops
                // here, while minor 981 continues.
                if (m_iMajorVer == 4 && m_iMinorVer < 981)
                {
                    textBox_SWUpdate_To_From_QuaveZa.AppendText("*** Version 4.981 or Higher is Needed for this feature. ***\r\n");
                    textBox_SWUpdate_To_From_QuaveZa.Update();
                    return;
                }
                if (m_iMajorVer == Utilities.HD250 && m_iMinorVer < 24)
                {
                    textBox_SWUpdate_To_From_QuaveZa.AppendText("*** Version 5.24 or Higher is Needed for this feature. ***\r\n");
                    textBox_SWUpdate_To_From_QuaveZa.Update();
                    return;
                }
                if (m_iMajorVer == Utilities.HD250ALERT && m_iMinorVer < 16)
                {
                    textBox_SWUpdate_To_From_QuaveZa.AppendText("*** Version 6.16 or Higher is Needed for this feature. ***\r\n");
                    textBox_SWUpdate_To_From_QuaveZa.Update();
                    return;
                }
                if (m_iMajorVer == Utilities.HD151 && m_iMinorVer < 9)
                {
                    textBox_SWUpdate_To_From_QuaveZa.AppendText("*** Version 7.09 or Higher is Needed for this feature. ***\r\n");
                    textBox_SWUpdate_To_From_QuaveZa.Update();
                    return;
                }
                if (m_iMajorVer == Utilities.HD250BB && m_iMinorVer < 17)
                {
                    textBox_SWUpdate_To_From_QuaveZa.AppendText("*** Version 8.17 or Higher is Needed for this feature. ***\r\n");
                    textBox_SWUpdate_To_From_QuaveZa.Update();
                    return;
                }
                if (m_iMajorVer == Utilities.HDmini && m_iMinorVer < 0)
                {
                    textBox_SWUpdate_To_From_QuaveZa.AppendText("*** Version 9.00 or Higher is Needed for this feature. ***\r\n");
                    textBox_SWUpdate_To_From_QuaveZa.Update();
                    return;
                }
                if(m_iMajorVer == Utilities.HDmini_3B && m_iMinorVer < 0)
                {
                    textBox_SWUpdate_To_From_QuaveZa.AppendText("*** Version 20.00 or Higher is Needed for this feature. ***\r\n");
                    textBox_SWUpdate_To_From_QuaveZa.Update();
                    return;
                }
                
                // Any major version from 0 to 3 ends here; negative values were already turned
                // away above.
                if(m_iMajorVer < 4)
                {
                    textBox_SWUpdate_To_From_QuaveZa.AppendText("*** This feature is not available on SD ChyTV Devices. ***\r\n");
                    textBox_SWUpdate_To_From_QuaveZa.Update();
                    return;
                }              

                // The same key names the saved per-type folder list and the default local
                // subfolder. If no radio button is checked the method returns before listing
                // anything.
                string sFolder = "";
                if (radioButton_SWUpdate_EXE.Checked)
                {
                    sFolder = "EXE";
                }
                else if (radioButton_SWUpdate_Conf.Checked)
                {
                    sFolder = "CONF";
                }
                else if (radioButton_SWUpdate_Logs.Checked)
                {
                    sFolder = "LOG";
                }
                else if (radioButton_SWUpdate_PageLogs.Checked)
                {
                    sFolder = "PLOG";
                }
                else return;

                ComboBoxLoadForFolderType(sFolder);

                // Get the Folder to use for My FILES                
                string sPath = System.IO.Directory.GetCurrentDirectory() + @"\ChyTV_Code";
               
                // Empty combo text means no folder is remembered for this type. The default is
                // then the working directory plus "\ChyTV_Code\<type>", for example
                // "C:\App\ChyTV_Code\LOG". Both levels are created if absent, and the path is
                // added to the combo only once.
                if (comboBox_SWUpdate_FolderSelect.Text.Length==0)
                {
                    if (!Directory.Exists(sPath)) Directory.CreateDirectory(sPath);
                    sPath = sPath + "\\" + sFolder;
                    if (!Directory.Exists(sPath)) Directory.CreateDirectory(sPath);
                    comboBox_SWUpdate_FolderSelect.Text = sPath;
                    if (!comboBox_SWUpdate_FolderSelect.Items.Contains(sPath))
                    {
                        comboBox_SWUpdate_FolderSelect.Items.Add(sPath);
                    }
                }
                else
                {
                    // A remembered folder is used as typed, without an existence check. If it is
                    // missing, EnumerateFiles throws and the catch below reports the error.
                    sPath = comboBox_SWUpdate_FolderSelect.Text;
                }

                // Returns only the files directly in sPath; subfolders and their contents are not
                // listed.
                IEnumerable<string> Files = System.IO.Directory.EnumerateFiles(sPath);

                listView_SWUpdate_From_PC_Files.Items.Clear();

                foreach (string sFile in Files)
                {
                    // EnumerateFiles returns full paths, so only the file name is kept. For
                    // example, "C:\x\a.bin" with sPath "C:\x" or "C:\x\" gives "a.bin".
                    ListViewItem lvi = new ListViewItem(Path.GetFileName(sFile));
                    listView_SWUpdate_From_PC_Files.Items.Add(lvi);
                }

                // The device-side key matches the local key except for EXE, which asks for "ROOT".
                // GetBridarixTV_Folder fills sFilenames through the ref parameter.
                string sFilenames = "";
                if (radioButton_SWUpdate_EXE.Checked)
                {
                    GetBridarixTV_Folder("ROOT", ref sFilenames);
                }
                else if(radioButton_SWUpdate_Conf.Checked)
                {
                    GetBridarixTV_Folder("CONF", ref sFilenames);
                }
                else if(radioButton_SWUpdate_Logs.Checked)
                {
                    GetBridarixTV_Folder("LOG", ref sFilenames);
                }
                else
                {
                    GetBridarixTV_Folder("PLOG", ref sFilenames);
                }


                listView_SWUpdate_To_QuaveZa.Items.Clear();
                // The reply is split on NUL into records, and each record is split on '*'. Only
                // records with exactly three fields produce an item. Example: "a.cfg*x*y\0" splits
                // into "a.cfg*x*y" and an empty string, and only the first adds "a.cfg".
                string[] Filenames = sFilenames.Split('\0');

                foreach (string sFileName in Filenames)
                {
                    string[] DirData = sFileName.Split('*');
                    if(DirData.Count()==3)
                    {
                        string sFilename = DirData[0].Trim();
                        // The name is trimmed before comparing, so padded "." and ".." entries are
                        // also skipped.
                        if (sFilename == "." || sFilename == "..") continue;

                        string sPriv = DirData[1];
                        string sRest = DirData[2];

                        string[] aPriv = sPriv.Split('\\');
                        ListViewItem lvi = new ListViewItem(sFilename);
                        listView_SWUpdate_To_QuaveZa.Items.Add(lvi);
                    }
                }
                SWUpdate_SelectedFolderChangedByFunction = false;
            }
            catch (Exception ex)
            {
                // The error is logged and shown to the user. The flag set at the start is not
                // reset on this path.
                Utilities.CaptureException(ex,"FormSettings::Populate_SWUpdates_Page()");
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Deletes every selected local file from the folder in the combo text, then refreshes the
        /// page. If one delete throws, the loop stops there. Files already deleted stay deleted,
        /// the error is only logged, and the page is not refreshed.
        /// </summary>
        private void deleteToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                if (listView_SWUpdate_From_PC_Files.SelectedItems.Count > 0)
                {
                    foreach (var selectedItem in listView_SWUpdate_From_PC_Files.SelectedItems)
                    {
                        string sFile = ((ListViewItem)selectedItem).Text;
                        string sPath = System.IO.Directory.GetCurrentDirectory();
                        // The full path is the combo text, a backslash and the list item's text.
                        // The list shows bare file names, so this rebuilds the path in the folder
                        // the list was read from.
                        System.IO.File.Delete(comboBox_SWUpdate_FolderSelect.Text + "\\" + sFile);
                    }
                    Populate_SWUpdates_Page();
                }
            }
            catch (Exception ex)
            {
                Utilities.CaptureException(ex,"FormSettings::deleteToolStripMenuItem_Click()");
            }
        }
        /// <summary>
        /// Renames only the first selected local file, inside the same folder. The page is
        /// refreshed whether the dialog returns OK or is cancelled.
        /// </summary>
        private void renameToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                if (listView_SWUpdate_From_PC_Files.SelectedItems.Count > 0)
                {
                    string sOldName;
                    EnterFileName efn = new EnterFileName();
                    sOldName = listView_SWUpdate_From_PC_Files.SelectedItems[0].Text;
                    ListViewItem item = listView_SWUpdate_From_PC_Files.SelectedItems[0];

                    efn.FileName = sOldName;
                    efn.Text = "Rename the File";

                    if (efn.ShowDialog() == DialogResult.OK)
                    {
                        string sNewName = efn.FileName;
                        string sPath = System.IO.Directory.GetCurrentDirectory();
                        string sOLDFullPath = comboBox_SWUpdate_FolderSelect.Text + "\\";
                        string sOLDFullName = sOLDFullPath + sOldName;
                        string sNEWFullName = sOLDFullPath + sNewName;

                        // File.Move throws IOException when the target name already exists or the
                        // source is gone. That case is shown to the user; any other exception is
                        // only logged.
                        System.IO.File.Move(sOLDFullName, sNEWFullName);
                    }
                    Populate_SWUpdates_Page();
                }
            }
            catch (IOException ex)
            {
                Utilities.CaptureException((Exception)ex,"FormSettings::renameToolStripMenuItem_Click()");
                MessageBox.Show(string.Format("File Error: {0}", ex.Message),
                                      "Error", MessageBoxButtons.OK, MessageBoxIcon.Question);
            }
            catch(Exception ex)
            {
                Utilities.CaptureException(ex,"FormSettings::renameToolStripMenuItem_Click()-2");
            }
        }

        /// <summary>
        /// Runs on mouse-up, so the value is stored once per drag rather than on every scroll tick.
        /// It then marks settings changed and flags that a restart is needed.
        /// </summary>
        private void MouseUp_track_AVO_HD250_LineIn_Volume(object sender, MouseEventArgs e)
        {
            mBridarixTV_HD_250_Settings.LineIn_Volume = track_AVO_HD250_LineIn_Volume.Value;
            ItemChanged_250();
            m_bBridarixTVRestartNeeded = true;
        }

        /// <summary>
        /// Stores the value, applies the audio settings at once through
        /// SetAudioVolumeSettings_HD250, marks settings changed and flags a restart.
        /// </summary>
        private void MouseUp_track_AVO_HD250_MPEG_Volume(object sender, MouseEventArgs e)
        {
            mBridarixTV_HD_250_Settings.MPEG_Volume = track_AVO_HD250_MPEG_Volume.Value;
            SetAudioVolumeSettings_HD250();
            ItemChanged_250();
            m_bBridarixTVRestartNeeded = true;
        }

        private void MouseUp_track_AVO_HD250_LineOut_Volume(object sender, MouseEventArgs e)
        {
            mBridarixTV_HD_250_Settings.LineOut_Volume = track_AVO_HD250_LineOut_Volume.Value;
            SetAudioVolumeSettings_HD250();
            ItemChanged_250();
            m_bBridarixTVRestartNeeded = true;
        }

        /// <summary>
        /// Shows the save-and-restart hint unless video settings were just loaded; in that case all
        /// status boxes are cleared instead.
        /// </summary>
        private void SaveAndRestartMessage()
        {
            if(!m_bVideoSettingsJustLoaded)
            {
                textBox_AVO_HD250_Status_Video.Text = "Save and Restart ChyTV to change Video.";
                return;
            }
            else
            {
                ClearMessage();
            }
        }
        /// <summary>
        /// Blanks the video, audio and other status boxes of all three HD families at once.
        /// </summary>
        private void ClearMessage()
        {
            textBox_AVO_HD250_Status_Video.Text = "";
            textBox_AVO_HD152_Status_Video.Text = "";
            textBox_AVO_HD251_Status_Video.Text = "";
            textBox_AVO_HD250_Status_Audio.Text = "";
            textBox_AVO_HD152_Status_Audio.Text = "";
            textBox_AVO_HD251_Status_Audio.Text = "";
            textBox_AVO_HD250_Status_Other.Text = "";
            textBox_AVO_HD152_Status_Other.Text = "";
            textBox_AVO_HD251_Status_Other.Text = "";
        }

        /// <summary>
        /// Uses the currently selected device address and the configured port.
        /// </summary>
        private void Click_button_AVO_Video_Restart_ChyTV(object sender, EventArgs e)
        {
            Restart_ChyTV(msBridarixTVIP, Settings.Port);
        }

        /// <summary>
        /// Connects on the given port, picks a restart method by device family and version, and
        /// sends one command. It then stops the form timer, updates status and clears the restart
        /// flag. If the connection fails, nothing is sent and no message appears. The finally block
        /// closes any connection still open, including after an exception.
        /// </summary>
        private void Restart_ChyTV(string sChyTVIP, int port)
        {
            try
            {
                string sCommand;
                {
                    if (mUtil.ConnectToChyTV_Port(sChyTVIP, port))
                    {
                        // m_iType 782 is excluded from this branch and goes on to the later tests.
                        // Commands use a backslash-delimited form, "\SC\[shell command]", ending
                        // in two backslashes.
                        if (m_iType != 782 &&
                            ((m_iMajorVer == Utilities.HDmini && m_iMinorVer >= 2) ||
                            m_iMajorVer == Utilities.HDnec ||
                            m_iMajorVer == Utilities.HDmini_3B))
                        {
                            // Stops two processes and then runs "init 6", which reboots a
                            // SysV-style Linux system.
                            sCommand = string.Format("\\SC\\[sudo pkill omxplayer; sudo pkill chytv_mini; sudo init 6]&\\\\");
                            mUtil.LclEthernetIO.SendText(sCommand);
                            mUtil.LclEthernetIO.DisConnect(); mUtil.LclEthernetIO = null;
                        }
                        else if ((m_iMajorVer == Utilities.HD151 && m_iMinorVer >= 17) ||
                            (m_iMajorVer == Utilities.HD250 && m_iMinorVer >= 32) ||
                            (m_iMajorVer == Utilities.HD250ALERT && m_iMinorVer >= 22) ||
                            (m_iMajorVer == Utilities.HD300) ||
                            (m_iMajorVer == Utilities.HD300ALERT) ||
                            (m_iMajorVer == Utilities.HD250BB && m_iMinorVer >= 31) ||
                            (m_iMajorVer == Utilities.HD257BB) ||
                            (m_iMajorVer == Utilities.HD258BB)
                           )
                        {
                            // Sends one kill command for a single named process instead of a
                            // reboot.
                            sCommand = "\\SC\\[pkill metacity]&\\\\";
                            mUtil.LclEthernetIO.SendText(sCommand);
                            mUtil.LclEthernetIO.DisConnect(); mUtil.LclEthernetIO = null;
                        }
                        else if (m_iMajorVer == Utilities.HD308)
                        {
                            sCommand = string.Format("\\SC\\[sudo /usr/local/chytv/restartapp.sh]\\\\");
                            mUtil.LclEthernetIO.SendText(sCommand);
                            mUtil.LclEthernetIO.DisConnect(); mUtil.LclEthernetIO = null;
                        }
                        else if (m_iMajorVer == Utilities.HD200)
                        {
                            // These three families hand off to Reboot_ChyTV. The connection opened
                            // above is not closed in these branches; the finally block closes it.
                            Reboot_ChyTV(sChyTVIP, port, false);
                        }
                        else if (m_iMajorVer == Utilities.HD251)
                        {
                            Reboot_ChyTV(sChyTVIP, port, false);
                        }
                        else if (m_iMajorVer == Utilities.HD153)
                        {
                            Reboot_ChyTV(sChyTVIP, port, false);
                        }
                        else if (m_iMajorVer == Utilities.HD152)
                        {
                            // SendText connects through ConnectToQuaveZa with msBridarixTVIP, not
                            // with the address and port passed to this method.
                            sCommand = string.Format("\\SQ\\\\");
                            SendText(sCommand);
                        }
                        else if (m_iMajorVer == Utilities.SD155 || m_iMajorVer == Utilities.SD155ALERT)
                        {
                            sCommand = "\\SC\\[pkill chytvsd155]&\\\\";
                            mUtil.LclEthernetIO.SendText(sCommand);
                            mUtil.LclEthernetIO.DisConnect(); mUtil.LclEthernetIO = null;

                        }
                        else
                        {
                            // Any family not matched above gets the generic "\SR\" command.
                            sCommand = string.Format("\\SR\\\\");
                            mUtil.LclEthernetIO.SendText(sCommand);
                            mUtil.LclEthernetIO.DisConnect(); mUtil.LclEthernetIO = null;
                        }

                        // The timer is disabled and its field set to null, so it no longer fires
                        // while the device restarts.
                        if (timer_FormSettings != null)
                        { timer_FormSettings.Enabled = false; 
                            timer_FormSettings = null; 
                        }

                        // Status messages are cleared only when the settings were saved; otherwise
                        // any pending hints stay visible.
                        if (m_bSettings_Saved)
                        {
                            ClearMessage();
                            ClearMessage_mini();
                        }
                        UpdateStatus_SelectDevice();
                        m_bBridarixTVRestartNeeded = false;
                        MessageBox.Show("Please Wait for ChyTV to Restart Before Continuing. Thank You.");
                    }
                }
            }
            catch (Exception ex)
            {
                Utilities.CaptureException(ex,"FormSettings::Restart_ChyTV()");
                MessageBox.Show(@"Restart_ChyTV(): " + ex.Message, @"Restart_ChyTV()");
            }
            finally
            {
                // Covers the branches that do not disconnect themselves and any exception thrown
                // mid-send.
                if (mUtil.LclEthernetIO != null)
                {
                    mUtil.LclEthernetIO.DisConnect();
                    mUtil.LclEthernetIO = null;
                }

            }
        }
        #region Manage Files
        /// <summary>
        /// Copies the list text to the label and maps it to a byte count in decimal units. Example:
        /// "1.4 GB" gives 1,400,000,000 and "750 MB" gives 750,000,000. Any unmatched text falls
        /// back to 100,000,000, the same as "100 MB". ItemChanged then marks the settings as
        /// modified.
        /// </summary>
        private void SelectedIndexChanged_listBox_FileTransferSize(object sender, EventArgs e)
        {
            try
            {
                label_FielTransferBufferSize.Text = listBox_FileTransferSize.Text;
                if (label_FielTransferBufferSize.Text == "1.4 GB") Settings.FileTransferSize = 1400000000;
                else if (label_FielTransferBufferSize.Text == "1.0 GB") Settings.FileTransferSize = 1000000000;
                else if (label_FielTransferBufferSize.Text == "750 MB") Settings.FileTransferSize = 750000000;
                else if (label_FielTransferBufferSize.Text == "500 MB") Settings.FileTransferSize = 500000000;
                else if (label_FielTransferBufferSize.Text == "350 MB") Settings.FileTransferSize = 350000000;
                else if (label_FielTransferBufferSize.Text == "250 MB") Settings.FileTransferSize = 250000000;

                else if (label_FielTransferBufferSize.Text == "100 MB") Settings.FileTransferSize = 100000000;
                else if (label_FielTransferBufferSize.Text == "50 MB") Settings.FileTransferSize = 50000000;
                else if (label_FielTransferBufferSize.Text == "25 MB") Settings.FileTransferSize = 25000000;
                else if (label_FielTransferBufferSize.Text == "10 MB") Settings.FileTransferSize = 10000000;
                else Settings.FileTransferSize = 100000000;


                ItemChanged();
            }
            catch(Exception ex)
            {
                Utilities.CaptureException(ex, "FormSettings::SelectedIndexChanged_listBox_FileTransferSize()");
            }
        }
        #endregion 

        #region SW Updates
        /// <summary>
        /// CheckedChanged also fires when a button is unchecked, so the page is rebuilt only for
        /// the button that became checked.
        /// </summary>
        private void radioButton_SWUpdate_PageLogs_CheckedChanged(object sender, EventArgs e)
        {
            if(radioButton_SWUpdate_PageLogs.Checked)
            {
                Populate_SWUpdates_Page();
            }
        }

        #endregion SW Updates

        /// <summary>
        /// Throttle that returns true at most once per 120 ms, using m_iLastMillisecond (-1 means
        /// not started). The first call only records the time and returns false. Example: started
        /// at 1000 ms, a call at 1100 returns false and keeps 1000; a call at 1125 returns true and
        /// stores 1125.
        /// </summary>
        private bool UpdateDelay()
        {
            bool ok = false;

            if (m_iLastMillisecond == -1)
            {
                // Ticks are 100-nanosecond units, so dividing by TicksPerMillisecond (10,000)
                // gives whole milliseconds. DateTime.Now is wall-clock time, so a clock change
                // shifts the interval.
                m_iLastMillisecond = DateTime.Now.Ticks / TimeSpan.TicksPerMillisecond;
            }
            else
            {
                long nowMilliseconds = DateTime.Now.Ticks / TimeSpan.TicksPerMillisecond;
                if ((nowMilliseconds - m_iLastMillisecond) >= 120)
                {
                    m_iLastMillisecond = nowMilliseconds;
                    ok = true;
                }
            }
            return ok;
        }

        /// <summary>
        /// Each scroll event updates the label, stores the value and applies it at once through
        /// SetHue_151, with no throttling here. The other three HD151 picture sliders below follow
        /// the same pattern.
        /// </summary>
        private void Scroll_track_AVO_HD151_Hue(object sender, EventArgs e)
        {
            try
            {
                label_AVO_HD151_Hue_Value.Text = track_AVO_HD151_Hue.Value.ToString();
                mBridarixTV_HD_151_Settings.Hue = track_AVO_HD151_Hue.Value;
                SetHue_151();
            }
            catch (Exception ex)
            {
                Utilities.CaptureException(ex, "FormSettings::Scroll_track_AVO_HD151_Hue()");
            }
        }
        private void Scroll_track_AVO_HD151_Saturation(object sender, EventArgs e)
        {
            try
            {
                label_AVO_HD151_Saturation_Value.Text = track_AVO_HD151_Saturation.Value.ToString();
                mBridarixTV_HD_151_Settings.Saturation = track_AVO_HD151_Saturation.Value;
                SetSaturation_151();
            }
            catch (Exception ex)
            {
                Utilities.CaptureException(ex, "FormSettings::Scroll_track_AVO_HD151_Saturation()");
            }

        }
        private void Scroll_track_AVO_HD151_Contrast(object sender, EventArgs e)
        {
            try
            {
                label_AVO_HD151_Contrast_Value.Text = track_AVO_HD151_Contrast.Value.ToString();
                mBridarixTV_HD_151_Settings.Contrast = track_AVO_HD151_Contrast.Value;
                SetContrast_151();
            }
            catch (Exception ex)
            {
                Utilities.CaptureException(ex, "FormSettings::Scroll_track_AVO_HD151_Contrast()");
            }

        }
        private void Scroll_track_AVO_HD151_Brightness(object sender, EventArgs e)
        {
            try
            {
                label_AVO_HD151_Brightness_Value.Text = track_AVO_HD151_Brightness.Value.ToString();
                mBridarixTV_HD_151_Settings.Brightness = track_AVO_HD151_Brightness.Value;
                SetBrightness_151();
            }
            catch (Exception ex)
            {
                Utilities.CaptureException(ex, "FormSettings::Scroll_track_AVO_HD151_Brightness()");
            }

        }

        /// <summary>
        /// The three HD151 volume sliders only show the value with a percent sign while scrolling.
        /// Nothing is stored or sent here.
        /// </summary>
        private void Scroll_track_AVO_HD151_LineIn_Volume(object sender, EventArgs e)
        {
            label_AVO_HD151_LineIn_Volume_Value.Text = track_AVO_HD151_LineIn_Volume.Value.ToString()+"%";
        }

        private void Scroll_track_AVO_HD151_MPEG_Volume(object sender, EventArgs e)
        {
            label_AVO_HD151_MPEG_Volume_Value.Text = track_AVO_HD151_MPEG_Volume.Value.ToString() + "%";
        }

        private void Scroll_track_AVO_HD151_LineOut_Volume(object sender, EventArgs e)
        {
            label_AVO_HD151_LineOut_Volume_Value.Text = track_AVO_HD151_LineOut_Volume.Value.ToString() + "%";
        }
        /// <summary>
        /// InternalChange skips this when code changes the list, so only user choices reach the
        /// device. Example: a value of "1.0" sends "\UI\SCALEW\1.0\\" and then marks the mini
        /// settings changed.
        /// </summary>
        private void SelectedIndexChanged_listBox_AVO_PI_Width_Scale_Value(object sender, EventArgs e)
        {
            if(!InternalChange)
            {
                mBridarixTV_HD_mini_Settings.Width_Scale_Value = listBox_AVO_HDmini_Width_Scale_Value.Text;
                string command = "\\UI\\SCALEW\\" + mBridarixTV_HD_mini_Settings.Width_Scale_Value + "\\\\";
                SendText(command);
                ItemChanged_mini();
            }
        }
        /// <summary>
        /// Opens a connection to the selected device, sends one message without reading a reply,
        /// and disconnects. If the connection fails, the message is dropped silently; exceptions
        /// are only logged. The finally block closes a connection left open by a failed send.
        /// </summary>
        public void SendText(string s)
        {
            try
            {
                if (mUtil.ConnectToQuaveZa(msBridarixTVIP))
                {
                    mUtil.LclEthernetIO.SendText(s);
                    mUtil.LclEthernetIO.DisConnect(); mUtil.LclEthernetIO = null;
                }
            }
            catch (Exception ex)
            {
                Utilities.CaptureException(ex, "FormSettings::SendText()");
            }
            finally
            {
                if (mUtil.LclEthernetIO != null)
                {
                    mUtil.LclEthernetIO.DisConnect();
                    mUtil.LclEthernetIO = null;
                }
            }
        }

        /// <summary>
        /// Stops the form timer, then sends "init 0", which halts a SysV-style Linux system. It
        /// then disables the restart, reboot, shutdown and save buttons and the panels. Nothing in
        /// this method enables them again.
        /// </summary>
        private void Click_button_Shutdown_ChyTV(object sender, EventArgs e)
        {
            if (timer_FormSettings != null)
            { timer_FormSettings.Enabled = false; 
                timer_FormSettings = null; 
            }
            string command = "\\SC\\[sudo init 0]&\\\\";
            SendText(command);

            button_Reboot_QuaveZa.Enabled = false;
            button_AVO_Video_Restart_QuaveZa.Enabled = false;
            button_Shutdown_QuaveZa.Enabled = false;
            button_SaveAndRestart.Enabled = false;
            button_FormSettings_Save.Enabled = false;

            DisablePanels();
            DeSelectAllItems();            
        }
       
        /// <summary>
        /// Hands each selected local file to the Windows shell, which opens it with the program
        /// associated with its type.
        /// </summary>
        private void openToolStripMenuItem_Click(object sender, EventArgs e)
        {

            if (listView_SWUpdate_From_PC_Files.SelectedItems.Count > 0)
            {

                foreach (var selectedItem in listView_SWUpdate_From_PC_Files.SelectedItems)
                {
                    string sFile = ((ListViewItem)selectedItem).Text;
                    string sPath = System.IO.Directory.GetCurrentDirectory();
                    System.Diagnostics.Process.Start(comboBox_SWUpdate_FolderSelect.Text + "\\" + sFile);
                }
            }
        }

        /// <summary>
        /// Deletes each selected device file, choosing the remote directory from the radio buttons:
        /// EXE is "/usr/local/chytv/", CONF is "/etc/chytv/", LOG is "/var/log/", and anything else
        /// is "/plog/". One connection is opened per file. Example: "a.log" under LOG sends
        /// "\DH\D\[/var/log/a.log]\\".
        /// </summary>
        private void toolStripMenuItem_Delete_Device_Click(object sender, EventArgs e)
        {
            try
            {
                if (listView_SWUpdate_To_QuaveZa.SelectedItems.Count > 0)
                {
                    string sPath = "";
                    foreach (var selectedItem in listView_SWUpdate_To_QuaveZa.SelectedItems)
                    {
                        string sFile = ((ListViewItem)selectedItem).Text;
                        
                        
                        if (radioButton_SWUpdate_EXE.Checked)
                        {
                            sPath = "/usr/local/chytv/";
                        }
                        else if (radioButton_SWUpdate_Conf.Checked)
                        {
                            sPath = "/etc/chytv/";
                        }
                        else if (radioButton_SWUpdate_Logs.Checked)
                        {
                            sPath = "/var/log/";
                        }
                        else
                        {
                            sPath = "/plog/";
                        }

                        sPath = sPath + sFile;
                        if (mUtil.ConnectToQuaveZa(msBridarixTVIP))
                        {
                            string command = string.Format("\\DH\\D\\[{0}]\\\\", sPath);
                            mUtil.LclEthernetIO.SendText(command);
                            // A reply of zero is reported as a failed delete; any other value is
                            // accepted without a message.
                            if (mUtil.LclEthernetIO.GetInt32FromChyTV() == 0)
                            {
                                MessageBox.Show(@"File Not Deleted: " + "  " + sPath, @"File Not Deleted", MessageBoxButtons.OK, MessageBoxIcon.Question);
                            }
                            mUtil.LclEthernetIO.DisConnect();
                            mUtil.LclEthernetIO = null;
                        }                      
                    }
                    Populate_SWUpdates_Page();
                }
            }
            catch (Exception ex)
            {
                Utilities.CaptureException(ex, "FormSettings::toolStripMenuItem_Delete_Device_Click()");
            }
            finally
            {
                if (mUtil.LclEthernetIO != null)
                {
                    mUtil.LclEthernetIO.DisConnect();
                    mUtil.LclEthernetIO = null;
                }
            }
        }

        /// <summary>
        /// Renames the first selected device file within the same remote directory, using the same
        /// directory mapping as the device delete. Example: "a.log" to "b.log" under LOG sends
        /// "\DH\R\[/var/log/a.log]\[/var/log/b.log]\\". A zero reply is reported as a failed
        /// rename.
        /// </summary>
        private void toolStripMenuItem_Rename_Device_Click(object sender, EventArgs e)
        {
            try
            {
                if (listView_SWUpdate_To_QuaveZa.SelectedItems.Count > 0)
                {
                    string sOldName;
                    EnterFileName efn = new EnterFileName();
                    sOldName = listView_SWUpdate_To_QuaveZa.SelectedItems[0].Text;
                    ListViewItem item = listView_SWUpdate_To_QuaveZa.SelectedItems[0];

                    efn.FileName = sOldName;
                    efn.Text = "Rename the File";

                    if (efn.ShowDialog() == DialogResult.OK)
                    {
                        string sNewName = efn.FileName;
                        string sPath = "";
                        if (radioButton_SWUpdate_EXE.Checked)
                        {
                            sPath = "/usr/local/chytv/";
                        }
                        else if (radioButton_SWUpdate_Conf.Checked)
                        {
                            sPath = "/etc/chytv/";
                        }
                        else if(radioButton_SWUpdate_Logs.Checked)
                        {
                            sPath = "/var/log/";
                        }
                        else
                        {
                            sPath = "/plog/";
                        }

                        string sOLDFullName = sPath + sOldName;
                        string sNEWFullName = sPath + sNewName;

                        if (mUtil.ConnectToQuaveZa(msBridarixTVIP))
                        {
                            string command = string.Format("\\DH\\R\\[{0}]\\[{1}]\\\\", sOLDFullName, sNEWFullName);
                            mUtil.LclEthernetIO.SendText(command);
                            if (mUtil.LclEthernetIO.GetInt32FromChyTV() == 0)
                            {
                                MessageBox.Show(@"File Not Renamed: " + "  " + sOLDFullName , @"File Not Renamed", MessageBoxButtons.OK, MessageBoxIcon.Question);
                            }
                            mUtil.LclEthernetIO.DisConnect();
                            mUtil.LclEthernetIO = null;
                        }
                    }
                    Populate_SWUpdates_Page();
                }
            }
            catch (IOException ex)
            {
                Utilities.CaptureException((Exception)ex, "FormSettings::toolStripMenuItem_Rename_Device_Click()");
                MessageBox.Show(string.Format("File Error: {0}", ex.Message),
                                      "Error", MessageBoxButtons.OK, MessageBoxIcon.Question);
            }
            catch (Exception ex)
            {
                Utilities.CaptureException(ex, "FormSettings::toolStripMenuItem_Rename_Device_Click()-2");
            }
            finally
            {
                if (mUtil.LclEthernetIO != null)
                {
                    mUtil.LclEthernetIO.DisConnect();
                    mUtil.LclEthernetIO = null;
                }
            }
        }

        /// <summary>
        /// The browser opens at the current combo folder, and the chosen path is added to the combo
        /// once. Populate_SWUpdates_Page then saves the combo, new path included, under the current
        /// type, so reloading restores that path as the selected folder.
        /// </summary>
        private void button_Select_SWUpdate_Folder_Click(object sender, EventArgs e)
        {
            try
            {
                folderBrowserDialog1.SelectedPath = comboBox_SWUpdate_FolderSelect.Text;
                if (folderBrowserDialog1.ShowDialog() == DialogResult.OK)
                {
                    comboBox_SWUpdate_FolderSelect.Text = folderBrowserDialog1.SelectedPath;
                    if (!comboBox_SWUpdate_FolderSelect.Items.Contains(folderBrowserDialog1.SelectedPath))
                    {
                        comboBox_SWUpdate_FolderSelect.Items.Add(folderBrowserDialog1.SelectedPath);
                    }
                    Populate_SWUpdates_Page();
                }
            }
            catch (Exception ex)
            {
                Utilities.CaptureException(ex, "FormSettings::button_Select_SWUpdate_Folder_Click()-2");
            }
            finally
            {
                if (mUtil.LclEthernetIO != null)
                {
                    mUtil.LclEthernetIO.DisConnect();
                    mUtil.LclEthernetIO = null;
                }
            }
        }
        /// <summary>
        /// Clears the combo and records the key in LastSWFolderSelected, so the next save stores
        /// the combo under this type. It then fills the combo from that type's list and selects the
        /// type's last folder. An unknown key leaves the combo empty but still updates
        /// LastSWFolderSelected.
        /// </summary>
        private void ComboBoxLoadForFolderType(string sFolder)
        {
            try
            {
                comboBox_SWUpdate_FolderSelect.Items.Clear();
                comboBox_SWUpdate_FolderSelect.Text = "";
                LastSWFolderSelected = sFolder;

                if (sFolder == "EXE")
                {
                    foreach (string sFolderPath in ListEXEFolderPaths)
                    {
                        comboBox_SWUpdate_FolderSelect.Items.Add(sFolderPath);
                    }
                    comboBox_SWUpdate_FolderSelect.Text = LastEXEFolderSelected;
                }
                else if (sFolder == "CONF")
                {
                    foreach (string sFolderPath in ListCONFFolderPaths)
                    {
                        comboBox_SWUpdate_FolderSelect.Items.Add(sFolderPath);
                    }
                    comboBox_SWUpdate_FolderSelect.Text = LastCONFFolderSelected;
                }
                else if (sFolder == "LOG")
                {
                    foreach (string sFolderPath in ListLOGFolderPaths)
                    {
                        comboBox_SWUpdate_FolderSelect.Items.Add(sFolderPath);
                    }
                    comboBox_SWUpdate_FolderSelect.Text = LastLOGFolderSelected;
                }
                else if (sFolder == "PLOG")
                {
                    foreach (string sFolderPath in ListPLOGFolderPaths)
                    {
                        comboBox_SWUpdate_FolderSelect.Items.Add(sFolderPath);
                    }
                    comboBox_SWUpdate_FolderSelect.Text = LastPLOGFolderSelected;
                }

            }
            catch (Exception ex)
            {
                Utilities.CaptureException(ex, "FormSettings::ComboBoxLoadForFolderType()");
            }
            finally
            {
                if (mUtil.LclEthernetIO != null)
                {
                    mUtil.LclEthernetIO.DisConnect();
                    mUtil.LclEthernetIO = null;
                }
            }
        }

        /// <summary>
        /// Copies the combo's text and every item into the list for the given type, replacing the
        /// list's old contents, and writes that list through WriteSWUpdateFolderList. An unknown or
        /// empty key changes nothing.
        /// </summary>
        private void ComboBoxSaveForFolderType(string sFolder)
        {
            try
            {

                if(sFolder=="EXE")
                {
                    LastEXEFolderSelected = comboBox_SWUpdate_FolderSelect.Text;
                    ListEXEFolderPaths.Clear();
                    foreach (string sFolderPath in comboBox_SWUpdate_FolderSelect.Items)
                    {
                        ListEXEFolderPaths.Add(sFolderPath);
                    }
                    WriteSWUpdateFolderList("EXE");
                }
                else if(sFolder=="CONF")
                {
                    LastCONFFolderSelected = comboBox_SWUpdate_FolderSelect.Text;
                    ListCONFFolderPaths.Clear();
                    foreach (string sFolderPath in comboBox_SWUpdate_FolderSelect.Items)
                    {
                        ListCONFFolderPaths.Add(sFolderPath);
                    }
                    WriteSWUpdateFolderList("CONF");
                }
                else if(sFolder=="LOG")
                {
                    LastLOGFolderSelected = comboBox_SWUpdate_FolderSelect.Text;
                    ListLOGFolderPaths.Clear();
                    foreach (string sFolderPath in comboBox_SWUpdate_FolderSelect.Items)
                    {
                        ListLOGFolderPaths.Add(sFolderPath);
                    }
                    WriteSWUpdateFolderList("LOG");
                }
                else if (sFolder == "PLOG")
                {
                    LastPLOGFolderSelected = comboBox_SWUpdate_FolderSelect.Text;
                    ListPLOGFolderPaths.Clear();
                    foreach (string sFolderPath in comboBox_SWUpdate_FolderSelect.Items)
                    {
                        ListPLOGFolderPaths.Add(sFolderPath);
                    }
                    WriteSWUpdateFolderList("PLOG");
                }


            }
            catch (Exception ex)
            {
                Utilities.CaptureException(ex, "FormSettings::ComboBoxSaveForFolderType()");
            }
            finally
            {
                if (mUtil.LclEthernetIO != null)
                {
                    mUtil.LclEthernetIO.DisConnect();
                    mUtil.LclEthernetIO = null;
                }
            }
        }

        /// <summary>
        /// Rebuilds the page only for user changes; changes made while Populate_SWUpdates_Page
        /// holds the flag are ignored.
        /// </summary>
        private void SelectedIndexChanged_SWUpdate_FolderSelect(object sender, EventArgs e)
        {
            try
            {
                if(!SWUpdate_SelectedFolderChangedByFunction)
                {
                    Populate_SWUpdates_Page();
                }
                
            }
            catch (Exception ex)
            {
                Utilities.CaptureException(ex, "FormSettings::SelectedIndexChanged_SWUpdate_FolderSelect()");
            }
        }

        /// <summary>
        /// Writes all four per-type lists as they are held in memory. It does not copy the combo
        /// into them first, so current combo edits are included only if an earlier
        /// ComboBoxSaveForFolderType stored them.
        /// </summary>
        public void SaveSWUpdateFolders()
        {
            try
            {
                WriteSWUpdateFolderList("EXE");
                WriteSWUpdateFolderList("CONF");
                WriteSWUpdateFolderList("LOG");
                WriteSWUpdateFolderList("PLOG");

            }
            catch (Exception ex)
            {
                Utilities.CaptureException(ex, "FormSettings::SaveSWUpdateFolders()");
            }
        }


    }       // End of Partial Public Class FormSettings : Form
}
