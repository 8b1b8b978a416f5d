/*
 * Runs several jobs for the settings form: uploading the EAS project to the device, handling edits
 * to the main and EAS Ethernet ports, choosing a help topic, and driving the HD152 video controls.
 * The EAS upload runs on a BackgroundWorker. DoWork lists the files in the EAS folder beside the
 * executable, creates a project on the device and copies each file, reporting progress and a
 * status text. ProgressChanged stores that text in TransferEASProject_Status, and Completed reads
 * it to pick the closing message. Device commands are backslash-delimited text, and every method
 * here that connects through mUtil disconnects and nulls the shared LclEthernetIO in a finally
 * block. The port handlers compare the box with the matching *_Org value and restore it when the
 * user declines.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace JalmeMex
{
    public partial class FormSettings : Form
    {
        /// <summary>
        /// Worker body for the EAS upload; it runs off the UI thread and talks to the form only
        /// through ReportProgress. e.Argument must be the device IP string. Each file name from
        /// GetFilesInEASProject looks like folder/name and is copied in list order. A failed copy
        /// does not stop the loop; it only turns the final status into "Problems Found". Any
        /// exception is logged here and swallowed. In that case no 100 report is made, so the last
        /// status was a "Copying:" or "Creating" text and Completed treats the run as failed.
        /// </summary>
        private void backgroundWorker_EAS_Project_Transfer_DoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                string chyIP = "";
                chyIP = (string)e.Argument;
                backgroundWorker_EAS_Project_Transfer.ReportProgress(0, "Creating EAS Project");
                List<string> files = GetFilesInEASProject();
                int count = files.Count;

                // The copies share 90 percent of the bar, leaving room for the final 100 report.
                // Integer division sets the step: with 4 files the step is 22, so the bar shows
                // 22, 44, 66 and 88, then 100. With 91 or more files the step is 0 and every copy
                // reports 0. With no files the division throws and the catch below logs it, so
                // Completed sees the "Creating EAS Project" status.
                int dIncrement = 90 / files.Count;
                int dProgress = dIncrement;
                // The IP is assigned to m_Devices before CreateProjectOnDevice runs, so the
                // project is created on the device that was passed in as the worker argument.
                m_Devices.BridarixTVIP = chyIP;
                m_Devices.CreateProjectOnDevice("EAS");
                System.Threading.Thread.Sleep(100);
                bool TransferSuccess = true;
                foreach (string fileName in files)
                {
                    // The progress for a file is reported before that file is copied, so the first
                    // file already shows one step.
                    backgroundWorker_EAS_Project_Transfer.ReportProgress(dProgress, "Copying: " + fileName);

                    // Path.GetFileName removes everything up to the last separator, and '/' is a
                    // separator on Windows, so parts[0] is the subfolder (ad, pages, text or
                    // playlist) and parts[1] is the bare file name.
                    string[] parts = fileName.Split('/');
                    if (!CopyEASFileToDevice(chyIP, parts[0], parts[1]))
                        TransferSuccess = false;
                    dProgress += dIncrement;
                }
                if (TransferSuccess)
                {
                    backgroundWorker_EAS_Project_Transfer.ReportProgress(100, "Complete");
                }
                else
                {
                    backgroundWorker_EAS_Project_Transfer.ReportProgress(100, "Problems Found");
                }
            }
            catch (Exception ex)
            {
                Utilities.CaptureException(ex, "FormSettings::backgroundWorker_EAS_Project_Transfer_DoWork()");
            }
        }

        /// <summary>
        /// Builds the upload list by reading the ad, pages, text and playlist folders under EAS\CF
        /// in the startup folder. Names come back as "ad/x", "pages/y" and so on, grouped in that
        /// folder order. A missing folder is logged and skipped, so the list can be partial or
        /// empty rather than failing. Only the top level of each folder is read; subfolders are not
        /// included. Files within a folder appear in the order Directory.GetFiles returns them.
        /// </summary>
        private List<string> GetFilesInEASProject()
        {
            List<string> fileNames = new List<string>();
            string[] filesAd = null;
            string[] filesPages = null;
            string[] filesText = null;
            string[] filesPlayList = null;
            try
            {
                // The path is resolved from the executable's folder, where the EAS folder ships.
                string sExe = Application.StartupPath; 
                string sDir = sExe + @"\EAS\CF\ad";
                if (Directory.Exists(sDir))
                {
                    filesAd = Directory.GetFiles(sDir);
                }
                else
                {
                    Utilities.CaptureException(new Exception("Folder Not Found: " + sDir), "FormSettings::GetFilesInEASProject()");
                }

                sDir = sExe + @"\EAS\CF\pages";
                if (Directory.Exists(sDir))
                {
                    filesPages = Directory.GetFiles(sDir);
                }
                else
                {
                    Utilities.CaptureException(new Exception("Folder Not Found: " + sDir), "FormSettings::GetFilesInEASProject()");
                }

                sDir = sExe + @"\EAS\CF\text";
                if (Directory.Exists(sDir))
                {
                    filesText = Directory.GetFiles(sDir);
                }
                else
                {
                    Utilities.CaptureException(new Exception("Folder Not Found: " + sDir), "FormSettings::GetFilesInEASProject()");
                }

                sDir = sExe + @"\EAS\CF\playlist";
                if (Directory.Exists(sDir))
                {
                    filesPlayList = Directory.GetFiles(sDir);
                }
                else
                {
                    Utilities.CaptureException(new Exception("Folder Not Found: " + sDir), "FormSettings::GetFilesInEASProject()");
                }

                // The null checks keep a missing folder from stopping the others. Only folders
                // that exist add entries.
                if (filesAd != null)
                {
                    foreach (string sFile in filesAd)
                    {
                        fileNames.Add("ad/" + Path.GetFileName(sFile));
                    }
                }

                if (filesPages != null)
                {
                    foreach (string sFile in filesPages)
                    {
                        fileNames.Add("pages/" + Path.GetFileName(sFile));
                    }
                }

                if (filesText != null)
                {
                    foreach (string sFile in filesText)
                    {
                        fileNames.Add("text/" + Path.GetFileName(sFile));
                    }
                }

                if (filesPlayList != null)
                {
                    foreach (string sFile in filesPlayList)
                    {
                        fileNames.Add("playlist/" + Path.GetFileName(sFile));
                    }
                }
            }
            catch (Exception ex)
            {
                Utilities.CaptureException(ex, "FormSettings::CopyEASFileToDevice()");
            }
            return fileNames;
        }

        /// <summary>
        /// Raised on the thread that started the worker, so the UI can be updated here. The bar
        /// takes the percentage, and the status string is kept for Completed to compare. A
        /// UserState of null would make ToString throw; the catch only logs that.
        /// </summary>
        private void backgroundWorker_EAS_Project_Transfer_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            try
            {
                this.control_EAS.progressBar_backgroundWorker_GetEASNetInfo.Value = e.ProgressPercentage;
                TransferEASProject_Status = e.UserState.ToString();
            }
            catch (Exception ex)
            {
                Utilities.CaptureException(ex, "FormSettings::backgroundWorker_EAS_Project_Transfer_ProgressChanged()");
            }
        }

        /// <summary>
        /// Hides the bar and branches on the last stored status. Only the exact text "Complete",
        /// which DoWork reports when every copy returned true, refreshes the device project list
        /// and combo box and reports success. Any other status, including one left over from an
        /// exception in DoWork, shows the failure box. m_bBeginEASProjectTransfer is cleared after
        /// either message.
        /// </summary>
        private void backgroundWorker_EAS_Project_Transfer_Completed(object sender, RunWorkerCompletedEventArgs e)
        {
            try
            {
                this.control_EAS.progressBar_backgroundWorker_GetEASNetInfo.Visible = false;
                if (TransferEASProject_Status == "Complete")
                {
                    m_Devices.GetBridarixTV_Projects();
                    m_Devices.PopulateProjectsComboBox(ref m_comboBox_CurrentDeviceProject);
                    // A new TopMost form is used as the owner so the message box shows above other
                    // windows.
                    MessageBox.Show(new Form { TopMost = true }, "EAS Project Created", "EAS Created");
                }
                else
                    MessageBox.Show(new Form { TopMost = true }, "Problem Creating EAS Project on Device - Check Log Files for details.", "EAS NOT Created");
                this.m_bBeginEASProjectTransfer = false;
            }
            catch (Exception ex)
            {
                Utilities.CaptureException(ex, "FormSettings::backgroundWorker_EAS_Project_Transfer_Completed()");
            }
        }

        /// <summary>
        /// Copies the trimmed display-time text into the mini settings and marks the mini page
        /// changed only for user edits, not while mbChangedByLoading is set. ItemChanged runs in
        /// both cases.
        /// </summary>
        private void TextChanged_textBox_ChyTV_Mini_NEC_Info_Display_Time(object sender, EventArgs e)
        {
            try
            {
                if (!this.mbChangedByLoading)
                {
                    this.mBridarixTV_HD_mini_Settings.InfoDisplayTime = this.textBox_AVO_HDmini_Infor_Display_Time_Value.Text.Trim();
                    this.ItemChanged_mini();
                }
                ItemChanged();
            }
            catch (Exception ex)
            {
                Utilities.CaptureException(ex, "FormSettings::TextChanged_textBox_ChyTV_Mini_NEC_Info_Display_Time()");
            }
        }

        /// <summary>
        /// Chooses a help topic from the caption of the selected top-level tab. On the A/V/O tab it
        /// checks the model-specific AVO tab controls in a fixed order. The first one that is
        /// visible decides the topic, based on its own selected tab caption. Captions that match no
        /// branch show no help.
        /// </summary>
        private void HelpButtonClicked_FormSettings(object sender, CancelEventArgs e)
        {
            try
            {
                if (tabControl_FormSettings.SelectedTab.Text == "EAS")
                {
                    Utilities.ShowHelp("Form_Settings_EAS");
                }
                else if (tabControl_FormSettings.SelectedTab.Text == "General")
                {
                    Utilities.ShowHelp("Form_Settings_General");

                }
                else if (tabControl_FormSettings.SelectedTab.Text == "A/V/O")
                {
                    // Only one AVO tab control is expected to be visible. If several were visible,
                    // the earliest in this chain would win.
                    if (tabControl_AVO_HD250.Visible)
                    {
                        if (tabControl_AVO_HD250.SelectedTab.Text == "Audio")
                            Utilities.ShowHelp("Form_Settings_300_AVO_Audio");
                        else if (tabControl_AVO_HD250.SelectedTab.Text == "Video")
                            Utilities.ShowHelp("Form_Settings_250_AVO_Video");
                        else if (tabControl_AVO_HD250.SelectedTab.Text == "Other")
                            Utilities.ShowHelp("Form_Settings_250_AVO_Other");
                    }
                    else if (tabControl_AVO_HD251.Visible)
                    {
                        if (tabControl_AVO_HD251.SelectedTab.Text == "Audio")
                            Utilities.ShowHelp("Form_Settings_251_AVO_Audio");
                        else if (tabControl_AVO_HD251.SelectedTab.Text == "Video")
                            Utilities.ShowHelp("Form_Settings_251_AVO_Video");
                        else if (tabControl_AVO_HD251.SelectedTab.Text == "Other")
                            Utilities.ShowHelp("Form_Settings_251_AVO_Other");
                    }
                    else if (tabControl_AVO_HD152.Visible)
                    {
                        if (tabControl_AVO_HD152.SelectedTab.Text == "Audio")
                            Utilities.ShowHelp("Form_Settings_152_AVO_Audio");
                        else if (tabControl_AVO_HD152.SelectedTab.Text == "Video")
                            Utilities.ShowHelp("Form_Settings_152_AVO_Video");
                        else if (tabControl_AVO_HD152.SelectedTab.Text == "Other")
                            Utilities.ShowHelp("Form_Settings_152_AVO_Other");
                    }
                    else if (tabControl_AVO_HD153.Visible)
                    {
                        if (tabControl_AVO_HD153.SelectedTab.Text == "Audio")
                            Utilities.ShowHelp("Form_Settings_153_AVO_Audio");
                        else if (tabControl_AVO_HD153.SelectedTab.Text == "Video")
                            Utilities.ShowHelp("Form_Settings_153_AVO_Video");
                        else if (tabControl_AVO_HD153.SelectedTab.Text == "Other")
                            Utilities.ShowHelp("Form_Settings_153_AVO_Other");
                    }
                    else if (tabControl_AVO_PI.Visible)
                    {
                        if (tabControl_AVO_PI.SelectedTab.Text == "Audio")
                            Utilities.ShowHelp("Form_Settings_Mini_AVO_Audio");
                        else if (tabControl_AVO_PI.SelectedTab.Text == "Video")
                            Utilities.ShowHelp("Form_Settings_Mini_AVO_Video");
                        else if (tabControl_AVO_PI.SelectedTab.Text == "Other")
                            Utilities.ShowHelp("Form_Settings_Mini_AVO_Other");
                    }
                    else if (tabControl_AVO_HD151.Visible)
                    {
                        if (tabControl_AVO_HD151.SelectedTab.Text == "Audio")
                            Utilities.ShowHelp("Form_Settings_151_AVO_Audio");
                        else if (tabControl_AVO_HD151.SelectedTab.Text == "Video")
                            Utilities.ShowHelp("Form_Settings_151_AVO_Video");
                        else if (tabControl_AVO_HD151.SelectedTab.Text == "Other")
                            Utilities.ShowHelp("Form_Settings_151_AVO_Other");
                    }
                    else if (tabControl_AVO_SD.Visible)
                    {
                        if (tabControl_AVO_SD.SelectedTab.Text == "Audio")
                            Utilities.ShowHelp("Form_Settings_SD_AVO_Audio");
                        else if (tabControl_AVO_SD.SelectedTab.Text == "Video")
                            Utilities.ShowHelp("Form_Settings_SD_AVO_Video");
                        else if (tabControl_AVO_SD.SelectedTab.Text == "Other")
                            Utilities.ShowHelp("Form_Settings_SD_AVO_Other");
                    }
                    else if (this.aVO_SD155.Visible)
                    {
                        if (this.aVO_SD155.tabControl_AVO_SD155.SelectedTab.Text == "Audio")
                            Utilities.ShowHelp("Form_Settings_155_AVO_Audio");
                        else if (this.aVO_SD155.tabControl_AVO_SD155.SelectedTab.Text == "Video")
                            Utilities.ShowHelp("Form_Settings_155_AVO_Video");
                        else if (this.aVO_SD155.tabControl_AVO_SD155.SelectedTab.Text == "Other")
                            Utilities.ShowHelp("Form_Settings_155_AVO_Other");
                    }
                }
                else if (tabControl_FormSettings.SelectedTab.Text == "Authoring")
                {
                    Utilities.ShowHelp("Form_Settings_Authoring");
                }
                else if (tabControl_FormSettings.SelectedTab.Text == "Application")
                {
                    Utilities.ShowHelp("Form_Settings_Application");
                }
                else if (tabControl_FormSettings.SelectedTab.Text == "SW Update")
                {
                    Utilities.ShowHelp("Form_Settings_SW_Update");
                }
            }
            catch (Exception ex)
            {
                Utilities.CaptureException(ex, "FormSettings::HelpButtonClicked_FormSettings()");
            }
            // Cancelling the HelpButtonClicked event stops the form from entering its default
            // click-for-help cursor mode, so only the topic chosen above is shown. This line runs
            // after the catch, so it also runs when choosing a topic fails.
            e.Cancel = true;
        }

        /// <summary>
        /// Runs when focus leaves the main port box. The text is parsed as base 10; empty or
        /// non-numeric text throws, the catch logs it, and the settings are not changed. Nothing
        /// happens unless the value differs from Port_Org. Each "No" answer restores Port from
        /// Port_Org and rewrites the box.
        /// </summary>
        private void Leave_maskedTextBox_FormSettings_General_Ethernet_Port(object sender, EventArgs e)
        {
            try
            {
                int imtbPort = Convert.ToInt32(this.maskedTextBox_FormSettings_General_Ethernet_Port.Text, 10);
                if (imtbPort != this.Settings.Port_Org)
                {
                    if (MessageBox.Show(this, "Etherent Port Changed. \n\nDo you wish to Save the New Port Number and Change it on the ChyTV?",
                         "Ethernet Port Changed", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        // An empty device IP means no device is connected, so the user can only
                        // save the port for the tools.
                        if (msBridarixTVIP.Trim().Length == 0)
                        {
                            if (MessageBox.Show(this, "Etherent Port Changed. \n\nNot Connected to the ChyTV. \n\nDo you wish to save the new Port for Tools only?",
                               "Ethernet Port Changed", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                            {
                                this.Settings.Port = imtbPort;
                                SaveQuaveZaTools_Settings();
                            }
                            else
                            {
                                this.Settings.Port = this.Settings.Port_Org;
                                this.maskedTextBox_FormSettings_General_Ethernet_Port.Text = this.Settings.Port.ToString().Trim();
                            }
                        }
                        else
                        {
                            if (MessageBox.Show(this, "Etherent Port Changed. \n\nAfter Changing the Port the ChyTV needs to be Restarted. \n\nOK to Restart the ChyTV?",
                                "Ethernet Port Changed", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                            {
                                // The device is reached on the old port, because the new value is
                                // sent over that port and the restart call is also given the old
                                // port. For example, changing from 2000 to 2100 sends the change
                                // over 2000 and restarts through 2000.
                                int iOldPort = this.Settings.Port_Org;
                                int iNewPort = imtbPort;
                                this.Settings.Port = imtbPort;
                                SaveQuaveZaTools_Settings();
                                Save_Port_To_ChyTV(iOldPort, iNewPort);
                                Restart_ChyTV(msBridarixTVIP, iOldPort);
                            }
                            else
                            {
                                this.Settings.Port = this.Settings.Port_Org;
                                this.maskedTextBox_FormSettings_General_Ethernet_Port.Text = this.Settings.Port.ToString().Trim();
                            }
                        }
                    }
                    else
                    {
                        this.Settings.Port = this.Settings.Port_Org;
                        this.maskedTextBox_FormSettings_General_Ethernet_Port.Text = this.Settings.Port.ToString().Trim();
                    }
                }
            }
            catch (Exception ex)
            {
                Utilities.CaptureException(ex, "FormSettings::Leave_maskedTextBox_FormSettings_General_Ethernet_Port()");
            }
        }

        /// <summary>
        /// Connects to the device on iOldPort and sends the port command, then disconnects. With
        /// iNewPort 2100 the text sent is \SI\PORT\2100\\. If the connection fails nothing is sent.
        /// The finally block only disconnects when the try did not already null the connection, for
        /// example after SendText throws.
        /// </summary>
        private void Save_Port_To_ChyTV(int iOldPort, int iNewPort)
        {
            try
            {
                if (this.mUtil.ConnectToChyTV_Port(this.msBridarixTVIP, iOldPort))
                {
                    string tempString = String.Format("\\SI\\PORT\\{0}\\\\", iNewPort);
                    this.mUtil.LclEthernetIO.SendText(tempString);
                    this.mUtil.LclEthernetIO.DisConnect();
                    this.mUtil.LclEthernetIO = null;
                }
            }
            catch (Exception ex)
            {
                Utilities.CaptureException(ex, "FormSettings::Save_Port_To_ChyTV()");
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
        /// Same flow as the main port handler, but for the EAS port and its Port_EAS and
        /// Port_EAS_Org values. When connected, the tools settings are saved and the EAS port is
        /// sent to the device whether or not the user agrees to a restart. Only the restart depends
        /// on the last answer.
        /// </summary>
        private void Leave_maskedTextBox_FormSettings_General_EAS_Ethernet_Port(object sender, EventArgs e)
        {
            try
            {
                int imtbPort_EAS = Convert.ToInt32(this.maskedTextBox_FormSettings_General_EAS_Ethernet_Port.Text, 10);
                if (imtbPort_EAS != this.Settings.Port_EAS_Org)
                {
                    if (MessageBox.Show(this, "EAS Etherent Port Changed. \n\nDo you wish to Save the New Port Number and Change it on the ChyTV?",
                          "EAS Ethernet Port Changed", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        if (msBridarixTVIP.Trim().Length == 0)
                        {
                            if (MessageBox.Show(this, "EAS Etherent Port Changed. \n\nNot Connected to the ChyTV. \n\nDo you wish to save the new Port for Tools only?",
                                   "EAS Ethernet Port Changed", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                            {
                                this.Settings.Port_EAS = imtbPort_EAS;
                                SaveQuaveZaTools_Settings();
                            }
                            else
                            {
                                this.Settings.Port_EAS = this.Settings.Port_EAS_Org;
                                this.maskedTextBox_FormSettings_General_EAS_Ethernet_Port.Text = this.Settings.Port_EAS.ToString().Trim();
                            }
                        }
                        else
                        {
                            if (MessageBox.Show(this, "EAS Etherent Port Changed. \n\nAfter Changing the Port the ChyTV needs to be Restarted. \n\nOK to Restart the ChyTV?",
                                      "EAS Ethernet Port Changed", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                            {
                                // Settings.Port_EAS already holds the new value (the box's TextChanged
                                // handler sets it), so the tools and the device get the same EAS port.
                                SaveQuaveZaTools_Settings();
                                // The EAS command goes over the main control port, Settings.Port,
                                // not over the EAS port. The restart also uses that main port.
                                Save_EAS_Port_To_ChyTV(this.Settings.Port, imtbPort_EAS);
                                Restart_ChyTV(msBridarixTVIP, this.Settings.Port);
                            }
                            else
                            {
                                // Declining the restart still saves and sends the new EAS port;
                                // only the restart is skipped. The main port handler behaves
                                // differently: there, declining the restart restores the old
                                // value.
                                SaveQuaveZaTools_Settings();
                                Save_EAS_Port_To_ChyTV(this.Settings.Port, imtbPort_EAS);
                            }
                        }
                    }
                    else
                    {
                        this.Settings.Port_EAS = this.Settings.Port_EAS_Org;
                        this.maskedTextBox_FormSettings_General_EAS_Ethernet_Port.Text = this.Settings.Port_EAS.ToString().Trim();
                    }
                }
            }
            catch (Exception ex)
            {
                Utilities.CaptureException(ex, "FormSettings::Leave_maskedTextBox_FormSettings_General_EAS_Ethernet_Port()");
            }
        }

        /// <summary>
        /// Each click starts _backgroundWorker. A click while the worker is still busy does
        /// nothing.
        /// </summary>
        private void Click_button_Send_Cmd_String_To_ChyTV(object sender, EventArgs e)
        {
            if (_backgroundWorker.IsBusy)
            {
                return;
            }
            _backgroundWorker.RunWorkerAsync();
        }

        /// <summary>
        /// Loads a file chosen by the user into textBox_SW_Test as UTF-8 text. If the dialog is
        /// cancelled, sFileName stays empty and nothing is read.
        /// </summary>
        private void Click_button_Read_ChyTV_Cmd(object sender, EventArgs e)
        {
            try
            {
                string sFileName = "";
                OpenFileDialog openFileDialog = new OpenFileDialog();
                if (openFileDialog.ShowDialog() == DialogResult.OK)
                {
                    sFileName = openFileDialog.FileName;
                }
                if (sFileName.Length > 0)
                {
                    using (FileStream fileStream = File.OpenRead(sFileName))
                    {
                        // At most 25,000,000 bytes are read. Read returns 0 at end of file, or
                        // when restToRead reaches 0 once the buffer is full, which ends the loop.
                        // Anything past that size is left out. The loop is needed because a single
                        // Read may return fewer bytes than asked; `all` is the running offset and
                        // total.
                        byte[] buffer = new byte[25000000];
                        int hasRead = 0;
                        int restToRead = buffer.Length;
                        int all = 0;
                        while ((hasRead = fileStream.Read(buffer, all, restToRead)) > 0)
                        {
                            restToRead -= hasRead;
                            all += hasRead;
                        }
                        this.textBox_SW_Test.Text = System.Text.Encoding.UTF8.GetString(buffer, 0, all);
                    }

                }
            }
            catch (Exception ex)
            {
                Utilities.CaptureException(ex, "FormSettings::button_Read_ChyTV_Cmd_Click()");
            }
        }

        /// <summary>
        /// Each time the HD152 Video tab is selected, its input radio buttons are synced from the
        /// stored settings so they show the current source.
        /// </summary>
        private void SelectedIndexChanged_tabControl_AVO_152(object sender, EventArgs e)
        {
            try
            {
                if (tabControl_AVO_HD152.SelectedTab.Text == "Video")
                {
                    this.radioButton_AVO_HD152_HDMI.Checked = this.mBridarixTV_HD_152_Settings.HDMI;
                    this.radioButton_AVO_HD152_Component.Checked = this.mBridarixTV_HD_152_Settings.Component;
                    this.radioButton_AVO_HD152_Composite0.Checked = this.mBridarixTV_HD_152_Settings.Composite;
                    this.radioButton_AVO_HD152_SVideo.Checked = this.mBridarixTV_HD_152_Settings.SVideo;
                }
            }
            catch (Exception ex)
            {
                Utilities.CaptureException(ex, "FormSettings::SelectedIndexChanged_tabControl_AVO_152()");
            }
        }
        /// <summary>
        /// method to update the ChyTV with the changed Video Input Settings
        /// </summary>
        private void UpdateChyTV_152_Video_Settings()
        {
            try
            {
                // When InternalChange is set, this method does nothing: no save, no restart and no
                // layout change.
                if (!this.InternalChange)
                {
                    // Each of the four checks requires both the stored flag and its radio button
                    // to be true. A match saves the video settings with argument 0 and sends a
                    // video restart. The checks are independent, so if more than one pair matched,
                    // the save and restart would run more than once.
                    if (this.mBridarixTV_HD_152_Settings.SVideo && this.radioButton_AVO_HD152_SVideo.Checked)
                    {
                        this.SaveVideoSettingsToQuaveZa(0);
                        IssueRestartVideoCommand_152();
                    }
                    if (this.mBridarixTV_HD_152_Settings.Composite && this.radioButton_AVO_HD152_Composite0.Checked)
                    {
                        this.SaveVideoSettingsToQuaveZa(0);
                        IssueRestartVideoCommand_152();
                    }
                    if (this.mBridarixTV_HD_152_Settings.Component && this.radioButton_AVO_HD152_Component.Checked)
                    {
                        this.SaveVideoSettingsToQuaveZa(0);
                        IssueRestartVideoCommand_152();
                    }
                    if (this.mBridarixTV_HD_152_Settings.HDMI && radioButton_AVO_HD152_HDMI.Checked)
                    {
                        this.SaveVideoSettingsToQuaveZa(0);
                        IssueRestartVideoCommand_152();
                    }
                    // Layout only applies when HDMI is the stored input. By default the analog
                    // standards and color groups are shown and the HDMI format picker is hidden.
                    // If the HDMI radio button is also checked, this is reversed.
                    if (this.mBridarixTV_HD_152_Settings.HDMI == true)
                    {
                        grbx_VideoInputStandards_152_Analog.Visible = true;
                        groupBox_AVO_HD152_Color_Adjust_Analog.Visible = true;
                        labelVideoInFormats_152.Visible = false;
                        comboBox_AVO_HD152_VideoInFormats.Visible = false;
                        if (this.radioButton_AVO_HD152_HDMI.Checked == true)
                        {
                            grbx_VideoInputStandards_152_Analog.Visible = false;
                            groupBox_AVO_HD152_Color_Adjust_Analog.Visible = false;
                            labelVideoInFormats_152.Visible = true;

                            comboBox_AVO_HD152_VideoInFormats.Visible = true;

                            // The format label and combo keep their X position and take the Y of
                            // the now-hidden analog color group, so they fill the space it left.
                            int x = this.labelVideoInFormats_152.Location.X;
                            int y = this.groupBox_AVO_HD152_Color_Adjust_Analog.Location.Y;
                            this.labelVideoInFormats_152.Location = new Point(x, y);

                            x = this.comboBox_AVO_HD152_VideoInFormats.Location.X;
                            y = this.groupBox_AVO_HD152_Color_Adjust_Analog.Location.Y;
                            this.comboBox_AVO_HD152_VideoInFormats.Location = new Point(x, y);


                        }

                    }
                }
            }
            catch (Exception ex)
            {
                Utilities.CaptureException(ex, "FormSettings::UpdateChyTV_152_Video_Settings()");
            }
        }

        /// <summary>
        /// Opens a connection to the device at msBridarixTVIP, sends the \RV\\ command and
        /// disconnects. The finally block releases the connection if sending failed part way.
        /// </summary>
        private void IssueRestartVideoCommand_152()
        {
            try
            {
                if (this.mUtil.ConnectToQuaveZa(this.msBridarixTVIP))
                {
                    string sText = String.Format("\\RV\\\\");
                    mUtil.LclEthernetIO.SendText(sText);
                    mUtil.LclEthernetIO.DisConnect();
                    mUtil.LclEthernetIO = null;
                }
            }
            catch (Exception ex)
            {
                Utilities.CaptureException(ex, "FormSettings::IssueRestartVideoCommand_152()");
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
        /// Each slider handler follows the same order: show the value in its label, store it in the
        /// HD152 settings, mark the page changed, then call the matching device setter. The setter
        /// therefore runs after the new value has been stored.
        /// </summary>
        private void Scroll_track_AVO_HD152_LumaGain(object sender, EventArgs e)
        {
            try
            {
                this.label_AVO_HD152_LumaGain_Value.Text = this.track_AVO_HD152_LumaGain.Value.ToString();
                this.mBridarixTV_HD_152_Settings.LumaGain = this.track_AVO_HD152_LumaGain.Value;
                ItemChanged_152();
                SetLumaGain_152();
            }
            catch (Exception ex)
            {
                Utilities.CaptureException(ex, "FormSettings::Scroll_track_AVO_HD152_LumaGain()");
            }
        }

        private void Scroll_track_AVO_HD152_ChromaGain(object sender, EventArgs e)
        {
            try
            {
                this.label_AVO_HD152_ChromaGain_Value.Text = this.trackl_AVO_HD152_ChromaGain.Value.ToString();
                this.mBridarixTV_HD_152_Settings.ChromaGain = this.trackl_AVO_HD152_ChromaGain.Value;

                ItemChanged_152();
                SetChromaGain_152();
                
            }
            catch (Exception ex)
            {
                Utilities.CaptureException(ex, "FormSettings::Scroll_track_AVO_HD152_ChromaGain()");
            }
        }

        private void Scroll_track_AVO_HD152_ComponentChromaBlueGain(object sender, EventArgs e)
        {
            try
            {
                this.label_AVO_HD152_ComponentChromaBlueGain_Value.Text = this.track_AVO_HD152_ComponentChromaBlueGain.Value.ToString();
                this.mBridarixTV_HD_152_Settings.ComponentChromaBlueGain = this.track_AVO_HD152_ComponentChromaBlueGain.Value;
                ItemChanged_152();
                SetComponentChromaBlueGain_152();
            }
            catch (Exception ex)
            {
                Utilities.CaptureException(ex, "FormSettings::Scroll_track_AVO_HD152_ComponentChromaBlueGain()");
            }
        }

        private void Scroll_track_AVO_HD152_ComponentChromaRedGain(object sender, EventArgs e)
        {
            try
            {
                this.label_AVO_HD152_ComponentChromaRedGain_Value.Text = this.track_AVO_HD152_ComponentChromaRedGain.Value.ToString();
                this.mBridarixTV_HD_152_Settings.ComponentChromaRedGain = this.track_AVO_HD152_ComponentChromaRedGain.Value;
                ItemChanged_152();
                ComponentChromaRedGain_152();
            }
            catch (Exception ex)
            {
                Utilities.CaptureException(ex, "FormSettings::Scroll_track_AVO_HD152_ComponentChromaRedGain()");
            }
        }
        
        /// <summary>
        /// Shows the save-and-restart prompt for user changes. While m_bVideoSettingsJustLoaded is
        /// set, the status box is cleared instead, so loading values does not raise the prompt.
        /// </summary>
        private void SaveAndRestartMessage_mini()
        {
            try
            {
                if (!this.m_bVideoSettingsJustLoaded)
                {
                    this.textBox_AVO_HDmini_Status_Video.Text = "Save and Restart ChyTV to change Video.";
                }
                else
                {
                    this.ClearMessage_mini();
                }
            }
            catch (Exception ex)
            {
                Utilities.CaptureException(ex, "FormSettings::SaveAndRestartMessage_mini()");
            }
        }

        private void ClearMessage_mini()
        {
            this.textBox_AVO_HDmini_Status_Video.Text = "";
        }

        /// <summary>
        /// Connects on the given port, which callers pass as the main control port, and sends the
        /// EAS port. For example, iPort_EAS 2005 produces \SI\PORT_EAS\2005\\. The connection is
        /// released on both the normal path and the error path.
        /// </summary>
        private void Save_EAS_Port_To_ChyTV(int port, int iPort_EAS)
        {
            try
            {
                if (this.mUtil.ConnectToChyTV_Port(this.msBridarixTVIP, port))
                {
                    string tempString = String.Format("\\SI\\PORT_EAS\\{0}\\\\", iPort_EAS);
                    this.mUtil.LclEthernetIO.SendText(tempString);
                    this.mUtil.LclEthernetIO.DisConnect();
                    this.mUtil.LclEthernetIO = null;
                }
            }
            catch (Exception ex)
            {
                Utilities.CaptureException(ex, "FormSettings::Save_EAS_Port_To_ChyTV()");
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
        /// Queries the device for its EAS port and uses the answer as both the current and the
        /// original EAS port value. Returns true only when the connection succeeded and no
        /// exception occurred.
        /// </summary>
        private bool GetChyTV_EAS_Port(string msChyTVIP)
        {
            bool bRtn = false;
            try
            {
                if (this.mUtil.ConnectToQuaveZa(msChyTVIP))
                {
                    string tempString = "\\GI\\PORT_EAS=\\\\";
                    this.mUtil.LclEthernetIO.SendText(tempString);
                    string returnString = this.mUtil.LclEthernetIO.GetStringFromChyTV();
                    this.mUtil.LclEthernetIO.DisConnect();
                    this.mUtil.LclEthernetIO = null;

                    // The reply is trimmed after its first nine characters, which is the length of
                    // PORT_EAS=. A reply such as PORT_EAS=2004 therefore puts 2004 into the box. A
                    // reply of nine characters or fewer leaves the box as it was, and that
                    // existing text is what gets parsed below.
                    if (returnString.Length > 9)
                    {
                        this.maskedTextBox_FormSettings_General_EAS_Ethernet_Port.Text = returnString.Substring(9).Trim();
                    }
                    int iImtbPort_EAS = 2004;
                    int.TryParse(this.maskedTextBox_FormSettings_General_EAS_Ethernet_Port.Text, out iImtbPort_EAS);
                    // Port_EAS_Org is set to the same value as Port_EAS, so the Leave handler sees
                    // no change until the user edits the box.
                    this.Settings.Port_EAS_Org = this.Settings.Port_EAS = iImtbPort_EAS;
                    bRtn = true;
                }
            }
            catch (Exception ex)
            {
                Utilities.CaptureException(ex, "FormSettings::Save_EAS_Port_To_ChyTV()");
            }
            finally
            {
                if (this.mUtil.LclEthernetIO != null)
                {
                    this.mUtil.LclEthernetIO.DisConnect();
                    this.mUtil.LclEthernetIO = null;
                }
            }
            return bRtn;
        }

        /// <summary>
        /// Picks the input name from the first checked HD250 radio button in the order shown. If
        /// none is checked, it uses COMPONENT. It then sends, for example, \BM\PUT\BMTV_IN=HDMI\\
        /// followed by \SQ\\, through the form's SendText.
        /// </summary>
        private void ChangeVideoInputsSettingOnDevice()
        {
            try
            {
                string tempString = "";
                string VideoSrc = "";
                if (this.radioButton_AVO_HD250_BM_HDMI.Checked)
                    VideoSrc = "HDMI";
                else if (this.radioButton_AVO_HD250_BM_COMPOSITE.Checked)
                    VideoSrc = "COMPOSITE";
                else if (this.radioButton_AVO_HD250_BM_SVIDEO.Checked)
                    VideoSrc = "SVIDEO";
                else if (this.radioButton_AVO_HD250_BM_SDI.Checked)
                    VideoSrc = "SDIA";
                else if (this.radioButton_AVO_HD250_BM_Optical.Checked)
                    VideoSrc = "OPTICAL";
                else
                    VideoSrc = "COMPONENT";
                tempString = "\\BM\\PUT\\";
                tempString += "BMTV_IN=" + VideoSrc;
                tempString += "\\\\";
                this.SendText(tempString);

                tempString = "\\SQ\\\\";
                this.SendText(tempString);
            }
            catch (Exception ex)
            {
                Utilities.CaptureException(ex, "FormSettings::ChangeVideoInputsSettingOnDevice()");
            }
        }

        /// <summary>
        /// Sends the selected video format as \BM\PUT\BMTV=&lt;item&gt;\\ only after the device
        /// connection succeeds. If nothing is selected, SelectedItem is null, the ToString call
        /// throws, and the catch logs it. The finally block releases any connection that is still
        /// open.
        /// </summary>
        private void ChangeVideoInFormat()
        {
            try
            {
                if (this.mUtil.ConnectToQuaveZa(this.msBridarixTVIP))
                {
                    string tempString = "\\BM\\PUT\\";
                    tempString += "BMTV=" + this.comboBox_AVO_HD250_VideoInFormats.SelectedItem.ToString();
                    tempString += "\\\\";
                    this.SendText(tempString);
                    // The \SQ\\ command is skipped when the major version is HD300, HD300ALERT or
                    // HD308. For every other version it follows the format command.
                    if (this.m_iMajorVer != Utilities.HD300 && this.m_iMajorVer != Utilities.HD300ALERT && this.m_iMajorVer != Utilities.HD308)
                    {
                        tempString = "\\SQ\\\\";
                        this.SendText(tempString);
                    }
                }
            }
            catch (Exception ex)
            {
                Utilities.CaptureException(ex, "FormSettings::ChangeVideoInFormat()");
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
        /// The three HD152 radio handlers follow the same order. They update the stored flags so
        /// that only one choice in the group is true, refresh which controls are enabled, send the
        /// setting, then send \RV\\ and mark the page changed.
        /// </summary>
        private void Click_radioButton_AVO_HD152_NTSC(object sender, EventArgs e)
        {
            try
            {
                this.mBridarixTV_HD_152_Settings.NTSC = true;
                this.mBridarixTV_HD_152_Settings.PAL = false;
                EnableDisable_HD152_VideoSelections();
                // The verbatim string is sent as written: \SI\BMTV=\NTSC\\. Its layout differs
                // from the \BM\PUT\BMTV=... command used by ChangeVideoInFormat.
                string sText = @"\SI\BMTV=\NTSC\\";
                SendText(sText);
                // String.Format with no arguments returns the text unchanged, \RV\\. This is the
                // same restart text that IssueRestartVideoCommand_152 sends.
                sText = String.Format("\\RV\\\\");
                SendText(sText);
                ItemChanged_152();
            }
            catch (Exception ex)
            {
                Utilities.CaptureException(ex, "FormSettings::Click_radioButton_AVO_HD152_NTSC()");
            }
        }

        private void Click_radioButton_AVO_HD152_PAL(object sender, EventArgs e)
        {
            try
            {
                this.mBridarixTV_HD_152_Settings.NTSC = false;
                this.mBridarixTV_HD_152_Settings.PAL = true;
                EnableDisable_HD152_VideoSelections();
                string sText = @"\SI\BMTV=\PAL\\";
                SendText(sText);
                sText = String.Format("\\RV\\\\");
                SendText(sText);
                ItemChanged_152();


            }
            catch (Exception ex)
            {
                Utilities.CaptureException(ex, "FormSettings::Click_radioButton_AVO_HD152_PAL()");
            }
        }

        private void Click_radioButton_AVO_HD152_HDMI(object sender, EventArgs e)
        {
            try
            {
                // Setting HDMI clears the Component, Composite and SVideo flags, so at most one of
                // the four input flags is true afterwards.
                this.mBridarixTV_HD_152_Settings.HDMI = true;
                this.mBridarixTV_HD_152_Settings.Component = false;
                this.mBridarixTV_HD_152_Settings.Composite = false;
                this.mBridarixTV_HD_152_Settings.SVideo = false;
                EnableDisable_HD152_VideoSelections();
                string sText = @"\SI\BMTV_IN=\HDMI\\";
                SendText(sText);
                sText = String.Format("\\RV\\\\");
                SendText(sText);
                ItemChanged_152();
            }
            catch (Exception ex)
            {
                Utilities.CaptureException(ex, "FormSettings::Click_radioButton_AVO_HD152_HDMI()");
            }
        }

    }
}
