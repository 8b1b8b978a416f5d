/*
 * Runs the device pages of a Windows Forms window. It loads local active-data slot files into a
 * list view, switches projects and reloads each category of file list, and sends field edits and
 * playback commands to the device. It also deletes and refreshes device files, maps project paths
 * to the device's A: drive, imports files dropped from Explorer into the project's CF folders, and
 * downloads a text file for display. Every device exchange uses the shared m_lclEthernetIO:
 * ConnectToBridarixTV opens it, one command is sent, then it is disconnected and set to null. A
 * finally block repeats that cleanup when an exception leaves it open. ItemSelected links the
 * active-data selection and leave handlers, and miYesToAll carries the delete-confirmation answer
 * across a batch of deletes.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;

namespace JalmeMex
{
    public partial class Devices : System.Windows.Forms.Form
    {
        #region Active Data

        /// <summary>
        /// Builds up to 10000 rows numbered from 1. Each ad_NNNNN.ad file holds 32 records of 512
        /// bytes, so file idx supplies rows idx*32+1 to idx*32+32; file 2, for example, covers rows
        /// 65 to 96. The file names are relative and resolve against the process's current
        /// directory. A missing file still adds 32 blank rows, so a row number always matches its
        /// slot whether or not the file exists.
        /// </summary>
        private void GetActiveData(ref ListView listView_Device_ActiveData, String sProjectPath)
        {
            UTF8Encoding textConverter = new UTF8Encoding();
            string sFile = "";
            var idx = 0;
            var idy = 0;
            var idxCounter = 1;

            listView_Device_ActiveData.Items.Clear();
            try
            {
                // 313 files of 32 records could give 10016 rows. The 10000 cap below lets files 0
                // to 311 fill rows 1 to 9984, and file 312 adds only rows 9985 to 10000.
                for (idx = 0; idx < 313; idx++)
                {
                    // "D5" pads the index to five digits, so idx 7 gives ad_00007.ad.
                    sFile = "ad_" + idx.ToString("D5") + ".ad";
                    if (File.Exists(sFile))
                    {
                        using (var reader = new BinaryReader(File.Open(sFile, FileMode.Open)))
                        {
                            for (idy = 0; idy < 32; idy++)
                            {
                                // Once the stream ends, ReadBytes returns fewer bytes, possibly
                                // none. A short file therefore yields empty rows instead of
                                // throwing, because an empty array decodes to an empty string.
                                byte[] theBytes = reader.ReadBytes(512);
                                string sItem = textConverter.GetString(theBytes).TrimEnd('\0');

                                // The break only leaves the inner loop. The outer loop still
                                // visits the remaining file indexes but adds no more rows.
                                if (idxCounter > 10000)
                                    break;

                                // The row text is the slot number, which the leave handler parses
                                // back into the field number. Sub-item 1 holds the field text.
                                ListViewItem lvItem = new ListViewItem(idxCounter.ToString("D"), 0);
                                lvItem.SubItems.Add(sItem);
                                listView_Device_ActiveData.Items.Add(lvItem);
                                idxCounter++;
                            }
                        }
                    }
                    else
                    {
                        // A missing file is padded with 32 empty rows, under the same 10000-row
                        // cap, to keep the numbering of later files aligned.
                        for (int i = 0; i < 32; i++)
                        {
                            if (idxCounter > 10000)
                                break;

                            ListViewItem lvItem = new ListViewItem(idxCounter.ToString("D"), 0);
                            lvItem.SubItems.Add("");
                            listView_Device_ActiveData.Items.Add(lvItem);
                            idxCounter++;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Any failure is logged and not rethrown, and rows added before it stay in the
                // list.
                Utilities.CaptureException(ex, "Devices::GetActiveData()");
            }
        }

        #endregion

        #region Project

        /// <summary>
        /// Takes the project name straight from the combo box text and returns
        /// ChangeCurrentProject's result.
        /// </summary>
        public bool comboBox_CurrentProject_SelectedIndexChanged(object sender, EventArgs e, ref ComboBox comboBox_CurrentProject)
        {
            string sCurrentProject = comboBox_CurrentProject.Text;

            return ChangeCurrentProject(sCurrentProject);
        }

        /// <summary>
        /// Asks the device to switch project, then reloads the file lists in a fixed order. Each
        /// reload runs only while every earlier one has returned true, so the first failure skips
        /// the rest. The return value is true only if the switch and every reload that ran
        /// succeeded. Exceptions are logged and not rethrown.
        /// </summary>
        public bool ChangeCurrentProject(string sNewCurrentProject)
        {
            bool bResult = false;
            try
            {
                if (SetBridarixTV_CurrentProject(sNewCurrentProject))
                {
                    bResult = true;

                    if (bResult)
                        bResult = GetBridarixTV_Pages();

                    if (bResult)
                        bResult = GetBridarixTV_AD();

                    if (bResult)
                        bResult = GetBridarixTV_Audio();

                    if (bResult)
                        bResult = GetBridarixTV_Fonts();

                    if (bResult)
                        bResult = GetBridarixTV_Playlists();

                    if (bResult)
                        bResult = GetChyTV_Text();

                    if (bResult)
                        bResult = GetChyTV_Flipbooks();

                    if (bResult)
                        bResult = GetChyTV_Logos();

                    // Video clips are loaded only when m_iType is at least 100. For lower types
                    // this step is skipped and bResult keeps the value from the logos reload.
                    if (m_iType >= 100)
                        if (bResult)
                            bResult = GetChyTV_VClips();

                    // CurrentProject is updated whenever the device accepted the switch, even if a
                    // later reload returned false.
                    CurrentProject = sNewCurrentProject;
                }
            }
            catch (Exception ex)
            {
                Utilities.CaptureException(ex, "Devices::ChangeCurrentProject()");
            }

            return bResult;
        }

        #endregion

        #region AD Text

        public void listView_Device_ActiveData_SelectedIndexChanged(object sender, EventArgs e, ref ListView listView_Device_ActiveData, ref TextBox textBox_Device_ActiveData)
        {
            // Only the first selected row is used. ItemSelected is kept so
            // Leave_TextBox_Device_ActiveData can tell whether the text changed.
            if (listView_Device_ActiveData.SelectedItems.Count >= 1)
            {
                ItemSelected = listView_Device_ActiveData.SelectedItems[0];
                textBox_Device_ActiveData.Enabled = true;
                textBox_Device_ActiveData.Text = ItemSelected.SubItems[1].Text;
                // SaveADField sends an empty field as a single space, so a lone space is shown
                // here as an empty box.
                if (textBox_Device_ActiveData.Text == " ")
                    textBox_Device_ActiveData.Text = "";
            }
        }

        public void Leave_TextBox_Device_ActiveData(object sender, EventArgs e, ref ListView listView_Device_ActiveData, ref TextBox textBox_Device_ActiveData)
        {
            // Nothing is sent unless a row has been selected and the box text differs from the
            // row's stored text, so leaving an unchanged box costs no device round trip.
            if (ItemSelected != null)
                if (textBox_Device_ActiveData.Text != ItemSelected.SubItems[1].Text)
                {
                    // The row is updated first because SaveADField reads the text to send from
                    // ItemSelected, not from the text box.
                    ItemSelected.SubItems[1].Text = textBox_Device_ActiveData.Text;
                    int iADFNumber = 0;
                    // The row text is the slot number from GetActiveData. If it is not numeric,
                    // TryParse leaves iADFNumber at 0.
                    int.TryParse(ItemSelected.Text, out iADFNumber);
                    SaveADField(iADFNumber, ref listView_Device_ActiveData);
                }
        }

        /// <summary>
        /// Sends one field update and then reloads the AD file list. If the connection cannot be
        /// made, nothing is sent and no error is raised.
        /// </summary>
        private void SaveADField(int iADFNumber, ref ListView listView_Device_ActiveData)
        {
            string sCommand = "";
            try
            {
                if (ConnectToBridarixTV(m_sBridarixTVIP))
                {
                    sCommand = ItemSelected.SubItems[1].Text;
                    // An empty field goes out as a single space. The selection handler turns that
                    // space back into an empty box.
                    if (sCommand.Length <= 0)
                        sCommand = " ";

                    // The format yields backslash-separated parts ending in two backslashes; field
                    // 12 with text Hello gives \AC\12\Hello\\.
                    string sSend = string.Format("\\AC\\{0}\\{1}\\\\", iADFNumber, sCommand);

                    m_lclEthernetIO.SendText(sSend);
                    m_lclEthernetIO.DisConnect();
                    // Setting the field to null after disconnecting keeps the finally block from
                    // disconnecting a second time on the normal path.
                    m_lclEthernetIO = null;

                    GetBridarixTV_AD();
                }
            }
            catch (Exception ex)
            {
                Utilities.CaptureException(ex, "Devices::SaveADField()");
                // The exception is logged here and then rethrown, so the caller also sees the
                // failure.
                throw ex;
            }
            finally
            {
                // This cleanup only acts when an exception was thrown after connecting and before
                // the field was cleared.
                if (m_lclEthernetIO != null)
                {
                    m_lclEthernetIO.DisConnect();
                    m_lclEthernetIO = null;
                }
            }
        }

        #endregion

        #region Devices Control Buttons - Restart, Play, Stop, Full Video

        public void button_Devices_Restart_Click(object sender, EventArgs e)
        {
            // Same pattern as the other buttons: connect, send one text command, disconnect and
            // clear the connection field. A failed connection sends nothing and reports nothing.
            try
            {
                if (ConnectToBridarixTV(m_sBridarixTVIP))
                {
                    string sSend = string.Format("\\PT\\\\");

                    m_lclEthernetIO.SendText(sSend);
                    m_lclEthernetIO.DisConnect();
                    m_lclEthernetIO = null;
                }
            }
            catch (Exception ex)
            {
                Utilities.CaptureException(ex, "Devices::button_Devices_Restart_Click()");
                throw ex;
            }
            finally
            {
                if (m_lclEthernetIO != null)
                {
                    m_lclEthernetIO.DisConnect();
                    m_lclEthernetIO = null;
                }
            }
        }

        public void button_Device_Play_Click(object sender, EventArgs e)
        {
            try
            {
                if (ConnectToBridarixTV(m_sBridarixTVIP))
                {
                    // Play and Pause send the same PH command and differ only in the argument, 0
                    // here and 1 in button_Device_Pause_Click.
                    string sSend = string.Format("\\PH\\0\\\\");
                    m_lclEthernetIO.SendText(sSend);
                    m_lclEthernetIO.DisConnect();
                    m_lclEthernetIO = null;
                }
            }
            catch (Exception ex)
            {
                Utilities.CaptureException(ex, "Devices::button_Device_Play_Click()");
                throw ex;
            }
            finally
            {
                if (m_lclEthernetIO != null)
                {
                    m_lclEthernetIO.DisConnect();
                    m_lclEthernetIO = null;
                }
            }
        }

        public void button_Device_Pause_Click(object sender, EventArgs e)
        {
            try
            {
                if (ConnectToBridarixTV(m_sBridarixTVIP))
                {
                    // Argument 1 of the PH command; see button_Device_Play_Click for argument 0.
                    string sSend = string.Format("\\PH\\1\\\\");
                    m_lclEthernetIO.SendText(sSend);
                    m_lclEthernetIO.DisConnect();
                    m_lclEthernetIO = null;
                }
            }
            catch (Exception ex)
            {
                Utilities.CaptureException(ex, "Devices::button_Device_Pause_Click()");
                throw ex;
            }
            finally
            {
                if (m_lclEthernetIO != null)
                {
                    m_lclEthernetIO.DisConnect();
                    m_lclEthernetIO = null;
                }
            }
        }

        public bool button_Device_Stop_Click(object sender, EventArgs e)
        {
            // Returns true only when the ESC byte was actually sent. A failed connection returns
            // false, and an exception is rethrown.
            bool bRetVal = false;
            try
            {
                // CancelEASActive runs before the connection attempt, so it runs even when the
                // device cannot be reached.
                CancelEASActive();

                if (ConnectToBridarixTV(m_sBridarixTVIP))
                {
                    //0x1B (27, ESC)
                    Byte[] bytes = { 0x1B };
                    // Stop is sent as one raw byte through SendBytes, not as a backslash-delimited
                    // text command like the other buttons.
                    m_lclEthernetIO.SendBytes(bytes);

                    m_lclEthernetIO.DisConnect();
                    m_lclEthernetIO = null;

                    bRetVal = true;
                }
            }
            catch (Exception ex)
            {
                Utilities.CaptureException(ex, "Devices::button_Device_Stop_Click()");
                throw ex;
            }
            finally
            {
                if (m_lclEthernetIO != null)
                {
                    m_lclEthernetIO.DisConnect();
                    m_lclEthernetIO = null;
                }
            }
            return bRetVal;
        }

        public void button_Devices_FullVideo_Click(object sender, EventArgs e)
        {
            try
            {
                if (ConnectToBridarixTV(m_sBridarixTVIP))
                {
                    // The argument is the literal text <FULL VIDEO>, wrapped in the usual
                    // separators.
                    string sSend = string.Format("\\RP\\<FULL VIDEO>\\\\");
                    m_lclEthernetIO.SendText(sSend);
                    m_lclEthernetIO.DisConnect();
                    m_lclEthernetIO = null;
                }
            }
            catch (Exception ex)
            {
                Utilities.CaptureException(ex, "Devices::button_Devices_FullVideo_Click()");
                throw ex;
            }
            finally
            {
                if (m_lclEthernetIO != null)
                {
                    m_lclEthernetIO.DisConnect();
                    m_lclEthernetIO = null;
                }
            }
        }

        #endregion

        /**************************************************************************************************
                                        GET, REFRESH and DELETE FILES
        **************************************************************************************************/


        #region Delete Device AD Files

        public void toolStripMenuItem_Device_Delete_Files_Click(object sender, EventArgs e, ref ComboBox comboBox_ProjectFolders, ref ListView listView_Device_Files, string sBridarixTVFolder)
        {
            // Deletes every selected row's file from the device folder named by sBridarixTVFolder.
            // The path built for each file starts with \CF\ so that GetBridarixTVFilePath can map
            // it to the device drive.
            try
            {
                string sPath = "";

                // Clearing the stored answer makes the first file of every new batch ask for
                // confirmation again.
                miYesToAll = 0;
                foreach (ListViewItem item in listView_Device_Files.SelectedItems)
                {
                    string sFilename = item.Text;
                    // sPath is empty, so the path begins with \CF\; GetBridarixTVFilePath only
                    // needs the \cf\<folder> part to map it to the device drive.
                    string sPagePath = sPath + "\\CF\\" + sBridarixTVFolder + "\\" + sFilename;
                    // The total selected count is passed on for the confirmation prompt in
                    // Util.VerifyDeleteAll.
                    DeleteDeviceFile(sFilename, sPagePath, sBridarixTVFolder, listView_Device_Files.SelectedItems.Count);
                    // DeleteBridarixTVFile stores -1 when the user's answer should end the batch,
                    // and the remaining selected files are then left alone.
                    if (miYesToAll == -1)
                        break;
                }
            }
            catch (Exception ex)
            {
                Utilities.CaptureException(ex, "Devices::toolStripMenuItem_Device_Delete_Files_Click()");
            }
        }

        private void DeleteDeviceFile(string sFilename, string sPagePath, string sBridarixTVFolder, int iCount)
        {
            try
            {
                // Only files present in the cached list for this folder are deleted. A name
                // missing from the cache is skipped without a message.
                if (findBridarixTVFile(sFilename, sBridarixTVFolder) != null)
                {
                    DeleteBridarixTVFile(sPagePath, iCount);
                }
            }
            catch (Exception ex)
            {
                // Errors are logged and swallowed, so one failing file does not stop the caller's
                // loop.
                Utilities.CaptureException(ex, "Devices::DeleteDeviceFile()");
            }
        }

        /// <summary>
        /// Confirms and deletes one device file. For example, \CF\logos\a.ctl maps to
        /// A:\LOGOS\a.ctl and sends \DH\D\[A:\LOGOS\a.ctl]\\. It returns true when the command was
        /// sent or the user skipped the file, and false when no connection could be made.
        /// </summary>
        public bool DeleteBridarixTVFile(string sPagePath, int iCount)
        {
            try
            {
                //trim the sPath to be just the filename
                string sName = Path.GetFileName(sPagePath);

                String sBridarixTVPath = GetBridarixTVFilePath(sPagePath, sName);
                // A stored answer of 2 deletes without asking again. Any other answer except -1
                // shows the prompt for this file, and the new answer replaces the stored one.
                if ((miYesToAll != 2) && (miYesToAll != -1))
                {
                    int iDeleteAll = Util.VerifyDeleteAll(sName, iCount);
                    miYesToAll = iDeleteAll;
                    // Answers 0 and -1 both skip this file and return true. With 0 the next file
                    // prompts again, while -1 makes the caller's loop stop.
                    if (iDeleteAll == 0)
                        return true;
                    if (iDeleteAll == -1)
                        return true;
                }
                if (ConnectToBridarixTV(m_sBridarixTVIP))
                {
                    string sSend = string.Format("\\DH\\D\\[{0}]\\\\", sBridarixTVPath);
                    m_lclEthernetIO.SendText(sSend);
                    // The device replies with an integer, and 0 is taken as "not deleted".
                    var iResult = m_lclEthernetIO.GetInt32FromChyTV();
                    m_lclEthernetIO.DisConnect();
                    m_lclEthernetIO = null;

                    if (iResult == 0)
                    {
                        // The failure message is shown only when the major version is not 4 and
                        // the minor version is at most 985. Otherwise a reply of 0 passes
                        // silently.
                        if ((m_iMajorVer != 4) && (m_iMinorVer <= 985))
                        {
                            var sMsg = "File Not Deleted:  " + sName;
                            var myMsgBox = new Form();
                            myMsgBox.TopMost = true;            // Force the message box to top most
                            MessageBox.Show(myMsgBox, sMsg, "File Not Deleted", MessageBoxButtons.OK, MessageBoxIcon.Question);
                        }
                    }

                    // True here only means the command was sent. It does not depend on the
                    // device's reply.
                    return true;
                }
            }
            catch (Exception ex)
            {
                Utilities.CaptureException(ex, "Devices::DeleteBridarixTVFile()");
                throw ex;
            }
            finally
            {
                if (m_lclEthernetIO != null)
                {
                    m_lclEthernetIO.DisConnect();
                    m_lclEthernetIO = null;
                }
            }
            return false;
        }

        #endregion

        #region Refresh Device Files

        /// <summary>
        /// Repopulates the text list only when the reload succeeded. Exceptions are logged and
        /// rethrown to the caller.
        /// </summary>
        public bool Refresh_Device_Text_Files(ref ListView listView_Device_Text_Pages)
        {
            bool bResult = false;
            try
            {
                bResult = GetChyTV_Text();
                if (bResult)
                    PopulateProjectTextFilesList(ref listView_Device_Text_Pages, null);
            }
            catch (Exception ex)
            {
                Utilities.CaptureException(ex, "Devices::Refresh_Device_Text_Files()");
                throw ex;
            }

            return bResult;
        }

        public void Refresh_Audio_Files(ref ListView listView_Device_Audio_Pages)
        {
            // Unlike Refresh_Device_AudioClip_Files, this ignores the reload result, always
            // repopulates from whatever list is cached, and swallows exceptions after logging
            // them.
            try
            {
                GetBridarixTV_Audio();
                PopulateProjectAudioFilesList(ref listView_Device_Audio_Pages, null);
            }
            catch (Exception ex)
            {
                Utilities.CaptureException(ex, "Devices::Refresh_Audio_Files()");
            }
        }

        public void Refresh_Logos_Files(ref ListView listView_Device_Logos_Pages)
        {
            // Same shape as Refresh_Audio_Files: the reload result is ignored and errors are only
            // logged.
            try
            {
                GetChyTV_Logos();
                PopulateProjectLogosFilesList(ref listView_Device_Logos_Pages, null);
            }
            catch (Exception ex)
            {
                Utilities.CaptureException(ex, "Devices::Refresh_Logos_Files()");
            }
        }

        public void Refresh_Flipbooks_Files(ref ListView listView_Device_Flipbooks_Pages)
        {
            // Same shape as Refresh_Audio_Files, applied to the flipbook list.
            try
            {
                GetChyTV_Flipbooks();
                PopulateProjectFlipbooksFilesList(ref listView_Device_Flipbooks_Pages, null);
            }
            catch (Exception ex)
            {
                Utilities.CaptureException(ex, "Devices::Refresh_Flipbooks_Files()");
            }
        }

        public void Refresh_VideoClips_Files(ref ListView listView_Device_VideoClips_Pages)
        {
            // Same shape as Refresh_Audio_Files, applied to the video clip list.
            try
            {
                GetChyTV_VClips();
                PopulateProjectVideoClipsFilesList(ref listView_Device_VideoClips_Pages, null);
            }
            catch (Exception ex)
            {
                Utilities.CaptureException(ex, "Devices::Refresh_VideoClips_Files()");
            }
        }

        public bool Refresh_Playlist_Pages(ref ListView listView_Device_Playlist_Pages)
        {
            // This method and the Refresh_Device_* methods below have no try block, so exceptions
            // from the reload or population reach the caller. They repopulate only on success.
            bool bResult = GetBridarixTV_Pages();
            if (bResult)
                PopulateProjectPagesList(ref listView_Device_Playlist_Pages);

            return bResult;
        }

        public bool Refresh_Device_VideoClip_Files(ref ListView listView_Device_VideoClips_Pages)
        {
            bool bResult = GetChyTV_VClips();
            if (bResult)
                PopulateProjectVideoClipsFilesList(ref listView_Device_VideoClips_Pages, null);

            return bResult;
        }

        public bool Refresh_Device_Flipbook_Files(ref ListView listView_Device_Flipbooks_Pages)
        {
            bool bResult = GetChyTV_Flipbooks();
            if (bResult)
                PopulateProjectFlipbooksFilesList(ref listView_Device_Flipbooks_Pages, null);

            return bResult;
        }

        public bool Refresh_Device_Logo_Files(ref ListView listView_Device_Logos_Pages)
        {
            bool bResult = GetChyTV_Logos();
            if (bResult)
                PopulateProjectLogosFilesList(ref listView_Device_Logos_Pages, null);

            return bResult;
        }

        public bool Refresh_Device_AudioClip_Files(ref ListView listView_Device_Audio_Pages)
        {
            bool bResult = GetBridarixTV_Audio();
            if (bResult)
                PopulateProjectAudioFilesList(ref listView_Device_Audio_Pages, null);

            return bResult;
        }

        public bool Refresh_Device_Pages_Files(ref ListView listView_Device_Pages_Pages)
        {
            bool bResult = GetBridarixTV_Pages();
            if (bResult)
                PopulateProjectPagesList(ref listView_Device_Pages_Pages);

            return bResult;
        }

        public bool Refresh_Device_AD_Files(ref ListView listView_Device_AD_Files, ref ListView listView_Device_ActiveData)
        {
            // Besides the AD file list, a successful reload also rebuilds the active-data rows
            // from the local ad_ files through GetActiveData.
            bool bResult = GetBridarixTV_AD();
            if (bResult)
            {
                PopulateProjectADFilesList(ref listView_Device_AD_Files, null);
                GetActiveData(ref listView_Device_ActiveData, "");
            }

            return bResult;
        }

        #endregion

        #region CreateBridarixTVFolder

        /// <summary>
        /// Sends the folder-creation command with the folder path in brackets. The reply is read
        /// off the connection, and the method returns true whenever the command was sent and a
        /// reply read, whatever its value. Exceptions are logged and give false.
        /// </summary>
        public bool CreateBridarixTVFolder(string sBridarixTVFolder)
        {
            try
            {
                if (ConnectToBridarixTV(m_sBridarixTVIP))
                {
                    string sSend = string.Format("\\DH\\M\\[{0}]\\\\", sBridarixTVFolder);
                    m_lclEthernetIO.SendText(sSend);
                    var iResult = m_lclEthernetIO.GetInt32FromChyTV();
                    m_lclEthernetIO.DisConnect();
                    m_lclEthernetIO = null;
                    return true;
                }
            }
            catch (Exception ex)
            {
                Utilities.CaptureException(ex, "Devices::CreateBridarixTVFolder()-2");
            }
            finally
            {
                if (m_lclEthernetIO != null)
                {
                    m_lclEthernetIO.DisConnect();
                    m_lclEthernetIO = null;
                }
            }
            return false;
        }

        #endregion

        #region FormProgressBar

        private void CloseProgressBar()
        {
            // The field is cleared after closing, so a second call does nothing.
            if (mADProgressBar != null)
            {
                mADProgressBar.Close();
                mADProgressBar = null;
            }
        }

        #endregion

        #region findBridarixTVFile

        /// <summary>
        /// Picks the cached list from the folder key and returns the first entry whose file-name
        /// part matches sFilename, ignoring case under the current culture; A:\TEXT\News.txt
        /// matches news.TXT. The switch keys are compared exactly, so callers must pass lower-case
        /// keys. An unknown key or no match gives null.
        /// </summary>
        public FileEntry findBridarixTVFile(string sFilename, string sBridarixTVFolder)
        {
            FileEntry ret = null;

            switch (sBridarixTVFolder)
            {
                case "playlist":
                    ret = m_PlaylistFileList.Find(x => string.Equals(Path.GetFileName(x.FileName), sFilename, StringComparison.CurrentCultureIgnoreCase));
                    break;
                case "pages":
                    ret = m_PageFileList.Find(x => string.Equals(Path.GetFileName(x.FileName), sFilename, StringComparison.CurrentCultureIgnoreCase));
                    break;
                case "ad":
                    ret = m_ADFileList.Find(x => string.Equals(Path.GetFileName(x.FileName), sFilename, StringComparison.CurrentCultureIgnoreCase));
                    break;
                case "text":
                    ret = m_TextFileList.Find(x => string.Equals(Path.GetFileName(x.FileName), sFilename, StringComparison.CurrentCultureIgnoreCase));
                    break;
                case "audio":
                    ret = m_AudioFileList.Find(x => string.Equals(Path.GetFileName(x.FileName), sFilename, StringComparison.CurrentCultureIgnoreCase));
                    break;
                case "font":
                    ret = m_FontFileList.Find(x => string.Equals(Path.GetFileName(x.FileName), sFilename, StringComparison.CurrentCultureIgnoreCase));
                    break;
                case "logos":
                    ret = m_LogoFileList.Find(x => string.Equals(Path.GetFileName(x.FileName), sFilename, StringComparison.CurrentCultureIgnoreCase));
                    break;
                case "flipbooks":
                    ret = m_FlipbookFileList.Find(x => string.Equals(Path.GetFileName(x.FileName), sFilename, StringComparison.CurrentCultureIgnoreCase));
                    break;
                case "vclips":
                    ret = m_VClipFileList.Find(x => string.Equals(Path.GetFileName(x.FileName), sFilename, StringComparison.CurrentCultureIgnoreCase));
                    break;
                default:
                    break;
            }
            return ret;
        }

        #endregion

        #region GetBridarixTVFilePath

        /// <summary>
        /// Maps a project path to the device drive by finding the first \cf\&lt;folder&gt;
        /// substring, compared in lower case and tested in the order below. C:\Proj\CF\Audio\x.wav
        /// with name x.wav gives A:\AUDIO\x.wav. A path with no known folder is returned unchanged.
        /// </summary>
        public string GetBridarixTVFilePath(string sPagePath, string sFileName)
        {
            string sBridarixTVPath = sPagePath;
            if (sPagePath.ToLower().Contains("\\cf\\pages"))
                sBridarixTVPath = "A:\\PAGES\\" + sFileName;
            else if (sPagePath.ToLower().Contains("\\cf\\ad"))
                sBridarixTVPath = "A:\\AD\\" + sFileName;
            else if (sPagePath.ToLower().Contains("\\cf\\audio"))
                sBridarixTVPath = "A:\\AUDIO\\" + sFileName;
            else if (sPagePath.ToLower().Contains("\\cf\\flipbooks"))
                sBridarixTVPath = "A:\\FLIPBOOKS\\" + sFileName;
            else if (sPagePath.ToLower().Contains("\\cf\\fonts"))
                sBridarixTVPath = "A:\\FONTS\\" + sFileName;
            else if (sPagePath.ToLower().Contains("\\cf\\logos"))
                sBridarixTVPath = "A:\\LOGOS\\" + sFileName;
            else if (sPagePath.ToLower().Contains("\\cf\\playlist"))
                sBridarixTVPath = "A:\\PLAYLIST\\" + sFileName;
            else if (sPagePath.ToLower().Contains("\\cf\\text"))
                sBridarixTVPath = "A:\\TEXT\\" + sFileName;
            else if (sPagePath.ToLower().Contains("\\cf\\vclips"))
                sBridarixTVPath = "A:\\VCLIPS\\" + sFileName;

            // Contains matches substrings, so a longer folder name such as \cf\textfiles also maps
            // to A:\TEXT.
            return sBridarixTVPath;
        }

        #endregion

        #region DragDrop

        public void DragDrop_Files_From_Windows_Explorer(object sender, DragEventArgs e, ComboBox comboBox_ProjectFolders, ToolStripContainer toolStripContainer_Devices_Buttons, string sBridarixTVFolder, ref TextBox textBox_Progress_Files, ref ProgressBar progressBar_Progress, System.Array aFileList)
        {
            // Resets the cancel state before any file is handled. The folder key is lower-cased so
            // the comparisons below can be exact.
            resetCanceled();

            sBridarixTVFolder = sBridarixTVFolder.ToLower();
            System.Array FileList;
            // Files come from the drag data when e is given, otherwise from aFileList. With
            // neither, the method returns without doing anything.
            if (e != null)
                FileList = (System.Array)e.Data.GetData(DataFormats.FileDrop);
            else if (aFileList != null)
                FileList = aFileList;
            else
                return;

            if (FileList != null)
            {
                // Every copy from this method passes true, so destinations are always replaced and
                // the timestamp check in CopyFileFromWindowsExplorer is not used from here.
                bool bUpdateAlways = true;
                string sDstFolder = comboBox_ProjectFolders.Text;
                // False for the first image turned into a page and true for every later one, and
                // passed to CreateBridarixTVPage.
                bool bFirst = false;

                // Files land under <project folder>\CF\<folder>.
                sDstFolder += "\\CF";
                //copy the files
                foreach (string sSrcFilename in FileList)
                {
                    string ext = Path.GetExtension(sSrcFilename);
                    // The lower-cased extension is what the exact comparisons below test.
                    ext = ext.ToLower();
                    bool bFound = false;
                    if (sBridarixTVFolder == "text")
                    {
                        if ((ext == ".txt") || (ext == ".csv"))
                        {
                            bFound = true;
                        }
                    }

                    if (sBridarixTVFolder == "pages")
                    {
                        if (ext == ".ctv")
                        {
                            bFound = true;
                        }
                    }

                    if (sBridarixTVFolder == "audio")
                    {
                        if ((ext == ".wav") || (ext == ".mp3") || (ext == ".m4a") || (ext == ".xml"))
                        {
                            bFound = true;
                        }
                    }

                    if (sBridarixTVFolder == "flipbooks")
                    {
                        if (ext == ".ctf")
                        {
                            bFound = true;
                        }
                    }

                    if (sBridarixTVFolder == "logos")
                    {
                        if ((ext == ".ctl") || (ext == ".bmp"))
                        {
                            bFound = true;
                        }
                    }

                    // Both "vclips" and "video clips" accept video files. On a match the key is
                    // rewritten so the copy goes to the vclips subfolder.
                    if ((sBridarixTVFolder == "vclips") || (sBridarixTVFolder == "video clips"))
                    {
                        if ((ext == ".avi") || (ext == ".mp4")
                            || (ext == ".mov") || (ext == ".mpg")
                            || (ext == ".m2v") || (ext == ".vob"))
                        {
                            bFound = true;
                            // The rewrite persists for the remaining dropped files, and since
                            // "vclips" passes the same test, they also go to vclips.
                            sBridarixTVFolder = "vclips";
                        }
                    }

                    // Files whose type already belongs in the folder are copied as they are. Other
                    // files may be converted by the branches below, and anything left over is
                    // logged as invalid.
                    if (bFound)
                    {
                        CopyFileFromWindowsExplorer(sSrcFilename, sDstFolder, sBridarixTVFolder, bUpdateAlways);
                    }
                    else
                    {
                        if (sBridarixTVFolder == "pages")
                        {
                            if ((string.Compare(ext, ".jpg", true) == 0)
                                || (string.Compare(ext, ".jpeg", true) == 0)
                                || (string.Compare(ext, ".bmp", true) == 0)
                                || (string.Compare(ext, ".tif", true) == 0)
                                || (string.Compare(ext, ".tiff", true) == 0)
                                || (string.Compare(ext, ".tga", true) == 0)
                                || (string.Compare(ext, ".targa", true) == 0)
                                || (string.Compare(ext, ".png", true) == 0))
                            {
                                // An image dropped on pages becomes a device page through
                                // Form_CreateBridarixTVFile, not a plain copy.
                                var form_CreateBridarixTVFile = new Form_CreateBridarixTVFile(ref mSettings, ref mUtil, m_main);
                                form_CreateBridarixTVFile.CreateBridarixTVPage(sSrcFilename, sDstFolder, sBridarixTVFolder, bFirst);
                                bFirst = true;
                                form_CreateBridarixTVFile.Dispose();
                                // continue skips the invalid-type log at the end of the loop body.
                                continue;
                            }
                        }

                        if (sBridarixTVFolder == "pages")
                        {
                            if ((ext == ".avi") || (ext == ".mp4")
                                || (ext == ".mov") || (ext == ".mpg")
                                || (ext == ".m2v") || (ext == ".vob"))
                            {
                                var form_CreateBridarixTVFile = new Form_CreateBridarixTVFile(ref mSettings, ref mUtil, m_main);
                                form_CreateBridarixTVFile.CreateBridarixTVPagesForVideos(sSrcFilename, sDstFolder, sBridarixTVFolder);
                                // A video dropped on pages gets pages created for it and is also
                                // copied into the vclips folder.
                                CopyFileFromWindowsExplorer(sSrcFilename, sDstFolder, "vclips", bUpdateAlways);
                                continue;
                            }
                        }

                        if (sBridarixTVFolder == "logos")
                        {
                            if ((string.Compare(ext, ".jpg", true) == 0)
                                || (string.Compare(ext, ".jpeg", true) == 0)
                                || (string.Compare(ext, ".bmp", true) == 0)
                                || (string.Compare(ext, ".tif", true) == 0)
                                || (string.Compare(ext, ".tiff", true) == 0)
                                || (string.Compare(ext, ".tga", true) == 0)
                                || (string.Compare(ext, ".targa", true) == 0)
                                || (string.Compare(ext, ".png", true) == 0))
                            {
                                var form_CreateBridarixTVFile = new Form_CreateBridarixTVFile(ref mSettings, ref mUtil, m_main);
                                form_CreateBridarixTVFile.CreateBridarixTVLogo(sSrcFilename, sDstFolder, sBridarixTVFolder);
                                continue;
                            }
                        }

                        if (sBridarixTVFolder == "flipbooks")
                        {
                            if (string.Compare(ext, ".tga", true) == 0)
                            {
                                var form_CreateBridarixTVFile = new Form_CreateBridarixTVFile(ref mSettings, ref mUtil, m_main);
                                // A .tga dropped on flipbooks builds a flipbook, with progress
                                // shown in the given text box and progress bar.
                                form_CreateBridarixTVFile.CreateBridarixTVFlipbook(sSrcFilename, sDstFolder, sBridarixTVFolder, ref textBox_Progress_Files, ref progressBar_Progress);
                                form_CreateBridarixTVFile.Dispose();
                                // break leaves the foreach, so files dropped after the first .tga
                                // are not handled by this call.
                                break;
                            }
                        }

                        // An unsupported type is logged through CaptureException rather than
                        // thrown, and the loop moves on to the next file.
                        Utilities.CaptureException(new Exception(string.Format("File Type Not Valid for this Folder:[{0}] File:[{1}]", sBridarixTVFolder, Path.GetFileName(sSrcFilename))), "Devices::DragDrop_Files_From_Windows_Explorer()");
                    }
                }
            }
        }

        #endregion

        #region CopyFile

        /// <summary>
        /// Copies one file to &lt;sDstFolder&gt;\&lt;folder&gt;\&lt;name&gt;. Any failure is logged
        /// and shown in a message box, not rethrown.
        /// </summary>
        public void CopyFileFromWindowsExplorer(string sSrcFileName, string sDstFolder, string sBridarixTVFolder, bool bUpdateAlways)
        {
            try
            {
                string sFileName = Path.GetFileName(sSrcFileName);
                string sDstFileName = sDstFolder + "\\" + sBridarixTVFolder + "\\" + sFileName;

                // When updates are optional, the copy is skipped if the destination is the same
                // age as the source or newer.
                if (!bUpdateAlways)
                {
                    if (File.Exists(sSrcFileName) && File.Exists(sDstFileName))
                    {
                        DateTime srcLastWrite = File.GetLastWriteTime(sSrcFileName);
                        if (File.GetLastWriteTime(sDstFileName) >= srcLastWrite)
                            return;
                    }
                }

                // File.Copy without an overwrite flag throws if the destination exists, so an
                // always-update copy deletes the old file first.
                if (bUpdateAlways)
                {
                    if (File.Exists(sDstFileName))
                        File.Delete(sDstFileName);
                }
                File.Copy(sSrcFileName, sDstFileName);
            }
            catch (Exception ex)
            {
                Utilities.CaptureException(ex, "Devices::CopyFileFromWindowsExplorer()");
                var myMsgBox = new Form();
                myMsgBox.TopMost = true;            // Force the message box to top most
                MessageBox.Show(myMsgBox, ex.Message, "CopyFileFromWindowsExplorer()");
            }
        }
        #endregion


        /**************************************************************************************************
                                         SHOW DEVICE FILES
        **************************************************************************************************/
        #region Show Text and Logo Lists

        public void listView_Device_Text_Pages_SelectedIndexChanged(object sender, EventArgs e, ref ListView listView_Device_Text_Pages, ref TextBox textBox_Device_Text, ref ListView listView_Device_Logos_Pages)
        {
            try
            {
                // The column header text "File Name: <name>" records which file is shown, so
                // selecting the already shown file does not download it again.
                if (listView_Device_Text_Pages.SelectedItems.Count > 0)
                {
                    string sFileName = listView_Device_Text_Pages.SelectedItems[0].Text;
                    if (listView_Device_Text_Pages.Columns[0].Text != "File Name: " + Path.GetFileName(sFileName))
                    {
                        StartEdit_Device_TextFile(sFileName, ref listView_Device_Text_Pages, ref textBox_Device_Text, ref listView_Device_Logos_Pages);
                        // The header is updated only after loading. If the load throws an
                        // IOException, the next click on the same file retries.
                        listView_Device_Text_Pages.Columns[0].Text = "File Name: " + Path.GetFileName(sFileName);
                    }
                }
            }
            catch (IOException ex)
            {
                // Only IOException is handled here. StartEdit_Device_TextFile already logs and
                // swallows the other exceptions itself.
                Utilities.CaptureException(ex, "Devices::listView_Device_Text_Pages_SelectedIndexChanged()");
                string sMsg = string.Format("File Error: {0}", ex.Message);
                var myMsgBox = new Form();
                myMsgBox.TopMost = true;            // Force the message box to top most
                MessageBox.Show(myMsgBox, sMsg, "Error", MessageBoxButtons.OK, MessageBoxIcon.Question);
            }
        }

        private void StartEdit_Device_TextFile(string sFileName, ref ListView listView_Device_Text_Pages, ref TextBox textBox_Device_Text, ref ListView listView_Device_Logos_Pages)
        {
            try
            {
                // an empty file shows an empty box, not the text of the file shown before it
                textBox_Device_Text.Clear();
                // The cached list supplies the file size. A file missing from the cache, or one of
                // size 0, leaves the box empty and nothing is downloaded.
                FileEntry thisEntry = findBridarixTVFile(sFileName, "text");
                if (thisEntry != null)
                {
                    int iFileSize = Convert.ToInt32(thisEntry.FileSize);
                    if (iFileSize > 0)
                    {
                        //Get the Data in the File
                        Byte[] data = new Byte[iFileSize + 1000];
                        // The buffer is 1000 bytes larger than the cached size. If the device
                        // reports a file larger than that, the Array.Copy in GetBridarixTV_File
                        // throws.
                        GetBridarixTV_File(sFileName, "TEXT", ref data);

                        string sText;
                        // In Unicode mode a file with no little-endian mark is big-endian UTF-16
                        // from byte 0, as Leave_textBox_Device_Text writes it.
                        if (Unicode && !((data[0] == 0xFF) && (data[1] == 0xFE)))
                        {
                            sText = Encoding.BigEndianUnicode.GetString(data, 0, iFileSize);
                        }
                        else
                        {
                            // With the FF FE mark the two mark bytes are skipped and the rest is
                            // decoded as little-endian UTF-16; an 8-byte file FF FE 41 00 42 00 43
                            // 00 decodes to "ABC". Without the mark and outside Unicode mode, the
                            // bytes are read as UTF-8.
                            if ((data[0] == 0xFF) && (data[1] == 0xFE))
                                sText = Encoding.Unicode.GetString(data, 2, iFileSize - 2);
                            else
                                sText = Encoding.UTF8.GetString(data, 0, iFileSize);
                        }

                        // The marker is compared ordinally, so only an exact, case-sensitive
                        // prefix opens the association editor instead of showing the plain text.
                        if (sText.Length > 0)
                            if (sText.StartsWith("#%$*(Crawl-LAF)*$%#", StringComparison.Ordinal))
                            {
                                //found a crawl-logo assoc file
                                List<string> logoFiles = new List<string>();
                                // The names in the logos list view are given to the editor as the
                                // logos an association can refer to.
                                for (int i = 0; i < listView_Device_Logos_Pages.Items.Count; i++)
                                {
                                    logoFiles.Add(listView_Device_Logos_Pages.Items[i].Text);
                                }

                                var CrawlLAFForm = new FormEditCrawlLogoAssociationFile(logoFiles, sText);
                                if (CrawlLAFForm.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                                {
                                    // File.WriteAllText writes to sFileName resolved against the
                                    // current directory on this machine, and the edited text is
                                    // also shown in the box.
                                    File.WriteAllText(sFileName, CrawlLAFForm.CrawlLogoAssociationText);
                                    textBox_Device_Text.Text = CrawlLAFForm.CrawlLogoAssociationText;
                                    var selItem = listView_Device_Text_Pages.SelectedItems[0];
                                }
                                else
                                {
                                    //no edit, just display text
                                    textBox_Device_Text.Text = (sText);
                                }
                            }
                            else
                            {
                                textBox_Device_Text.Text = (sText);
                            }
                    }
                }
            }
            catch (Exception ex)
            {
                // Errors are logged and swallowed, and the box keeps the cleared state from the
                // start of the method.
                Utilities.CaptureException(ex, "Devices::StartEdit_Device_TextFile()");
            }
        }

        #endregion

        #region GetBridarixTV_File

        private bool GetBridarixTV_File(string sFile, string sBridarixTVFolder, ref Byte[] returnedData)
        {
            bool retVal = false;
            // The wait cursor is reset on both exception paths and at the end of the method.
            Cursor.Current = Cursors.WaitCursor;

            try
            {
                try
                {
                    if (ConnectToBridarixTV(m_sBridarixTVIP))
                    {
                        uint iFileId = 0;
                        string sSend = string.Format("\\GG\\O\\[A:\\{0}\\{1}]\\\\", sBridarixTVFolder, sFile);

                        m_lclEthernetIO.SendText(sSend);
                        int iFileSize = m_lclEthernetIO.GetNumberofByteToReadFromChyTV();
                        // A negative size skips the id read and the chunk loop, but the close
                        // request below is still sent, with id 0.
                        if (iFileSize >= 0)
                        {
                            iFileId = (uint)m_lclEthernetIO.GetInt32FromChyTV();
                            int iPosition = 0;
                            while (iFileSize > 0)
                            {
                                int iBytesToRead = iFileSize;
                                if (iBytesToRead > 16 * 1024)
                                    iBytesToRead = 16 * 1024;
                                sSend = string.Format("\\GG\\X\\{0}\\{1}\\{2}\\\\", iFileId, iPosition, iBytesToRead);
                                m_lclEthernetIO.SendText(sSend);
                                // A short read is treated as a timeout so the caller never works
                                // on a partly filled buffer. Each chunk lands at its position.
                                byte[] chunk = new byte[iBytesToRead];
                                // A short read is turned into a TimeoutException, which both catch
                                // blocks log before it is rethrown to the caller.
                                if (m_lclEthernetIO.GetBytesFromChyTV(iBytesToRead, ref chunk) != iBytesToRead)
                                    throw new TimeoutException();
                                Array.Copy(chunk, 0, returnedData, iPosition, iBytesToRead);
                                iPosition += iBytesToRead;
                                iFileSize -= iBytesToRead;
                            }
                        }
                        sSend = string.Format("\\GG\\C\\{0}\\\\", iFileId);
                        // The close request's integer reply is read and discarded before
                        // disconnecting.
                        m_lclEthernetIO.SendText(sSend);
                        m_lclEthernetIO.GetInt32FromChyTV();
                        m_lclEthernetIO.DisConnect();
                        m_lclEthernetIO = null;
                        retVal = true;
                    }
                }
                catch (Exception ex)
                {
                    // Inner handler: logs and rethrows, and the finally below still disconnects.
                    // The outer handler then logs the same failure again with the -2 tag before
                    // rethrowing it to the caller.
                    Utilities.CaptureException(ex, "Devices::GetBridarixTV_File()");
                    Cursor.Current = Cursors.Default;
                    throw ex;
                }
                finally
                {
                    if (m_lclEthernetIO != null)
                    {
                        m_lclEthernetIO.DisConnect();
                        m_lclEthernetIO = null;
                    }
                }
            }
            catch (Exception ex)
            {
                Utilities.CaptureException(ex, "Devices::GetBridarixTV_File()-2");
                Cursor.Current = Cursors.Default;
                throw ex;
            }
            // Reached only on the success path. retVal is true only when a connection was made,
            // and false when the connection failed without an exception.
            Cursor.Current = Cursors.Default;

            return retVal;
        }

        #endregion

    }
}
