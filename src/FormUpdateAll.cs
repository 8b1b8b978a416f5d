/*
 * Runs a Windows Forms dialog that copies one project's files between a PC project folder and a
 * device, in whichever direction the two radio buttons select. Pressing Start reads the main
 * form's eight category list views (playlist, ad, pages, text, audio, logos, flipbooks and
 * vclips). It filters each name and queues a ClassFileToTransfer into the shared FilesToTransfer
 * list when the newer-file test passes or "Update Always" is checked. The whole list then goes to
 * either the FTP or the port-2002 transfer object, chosen by the FTPFileTransfer setting, together
 * with this form and its status box, file label and two progress bars. The public completion,
 * delete and path methods let code holding the form finish or adjust the run, and a free-space
 * check runs before any copy to the device.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.IO;
using System.Linq;


namespace JalmeMex
{
    public class FormUpdateAll : Form
    {

        /// <summary>
        /// Main form that supplies every list view, combo box, device helper and settings object
        /// this dialog reads; it must stay alive for as long as the dialog is open.
        /// </summary>
        private MainForm mMain;
        /// <summary>
        /// Upper bound of the AD page range, kept as text for the labels and parsed only when
        /// filtering AD files for a device update; the constructor replaces an empty value with
        /// "312".
        /// </summary>
        private String msADPageHigh = "";
        /// <summary>
        /// Lower bound of the AD page range as text; the constructor replaces an empty value with
        /// "0". Both bounds are also handed on unchanged to the multi-unit dialog.
        /// </summary>
        private String msADPageLow = "";

        /// <summary>
        /// Backing field for UserCanceled; a new run started from the Start button sets it back to
        /// false.
        /// </summary>
        private bool mbUserCanceled = false;
        /// <summary>
        /// Cleared when either update starts and set when a close request is refused by
        /// FormClosing_FormUpdateAll.
        /// </summary>
        private bool mbCancel = false;
        /// <summary>
        /// Set only when FormClosing_FormUpdateAll refuses to close the dialog.
        /// </summary>
        private bool mbFormSetToClose = false;



        /// <summary>
        /// Static, so one value is shared by every instance of this dialog; each constructor puts
        /// it back to -1, and FormClosing_FormUpdateAll refuses to close the window while it is
        /// above zero.
        /// </summary>
        static int requestCounter = -1;

        /// <summary>
        /// Sum of the eight list-view counts at the start of a scan, reduced by one for each name
        /// the filter rejects; for example, 12 items with 3 rejected leave 9.
        /// </summary>
        private int miTotalFilesToCheck = 0;
        /// <summary>
        /// One-based position of the file being checked; it is raised before each candidate is
        /// tested and shown in the current-file label.
        /// </summary>
        private int miCurrentFile = 0;
        private int miFilesCopied = 0;

        /// <summary>
        /// Device project name captured from the main form's device combo box when the dialog is
        /// built.
        /// </summary>
        private String m_CurrentDeviceProject = "";

        /// <summary>
        /// Settings read from the main form's mSettings; the two check boxes write their values
        /// back into it and save at once.
        /// </summary>
        private EvreBexSettings mEvreBexSettings;


        #region class variables

        /// <summary>
        /// FTP transport, used for both directions whenever the FTPFileTransfer setting is on, and
        /// also the target of Cancel in that case.
        /// </summary>
        private ClassFTPFileTransfer m_FTPFileTransfer = null;
        /// <summary>
        /// Port-2002 transport, used for both directions and for Cancel whenever the
        /// FTPFileTransfer setting is off.
        /// </summary>
        private ClassPort2002FileTransfer m_Port2002FileTransfer = null;


        /// <summary>
        /// When true, the constructor locks the dialog to the PC-project direction and Start only
        /// pauses folder watching on the main form.
        /// </summary>
        private Boolean m_bChyTVDotNet = false;

        /// <summary>
        /// Cleared at the start of each scan and by Exit; a reference to it is passed to the
        /// transfer call, so it must not be cleared while a batch is running.
        /// </summary>
        System.Collections.ArrayList FilesToTransfer = new System.Collections.ArrayList();    // only used to keep track of the file when coming 
                                                                                        // back after form window closes 

        #endregion

        #region user class properties

        /// <summary>
        /// Gets/Sets whether the user cancelled the update all process
        /// </summary>
        public bool UserCanceled
        {
            // Returns the flag that a new Start run resets to false.
            get { return mbUserCanceled; }
            set { mbUserCanceled = value; }
        }

        /// <summary>
        /// Gets/Sets the device project the form was opened for
        /// </summary>
        public String CurrentDeviceProject
        {
            // Holds the device project name taken from the main form when the dialog was created,
            // unless a caller replaces it.
            get { return m_CurrentDeviceProject; }
            set { m_CurrentDeviceProject = value; }
        }

        #endregion



        // initial constructor
        public FormUpdateAll(MainForm main, String sADPageHigh, String sADPageLow, Boolean bChyTVDotNet)
        {
            // Must run first, because every following line writes to controls that
            // InitializeComponent creates.
            InitializeComponent();
            // Resets the counter shared by all instances, so a new dialog starts in the state that
            // FormClosing_FormUpdateAll lets close.
            requestCounter = -1;
            mMain = main;
            msADPageHigh = sADPageHigh;
            msADPageLow = sADPageLow;
            // Gives an empty upper bound the default of 312 so the label and the later integer
            // parse always have text to work with.
            if (msADPageHigh.Length <= 0)
            {
                msADPageHigh = "312";
            }
            // Gives an empty lower bound the default of 0, so an empty pair becomes the range 0 to
            // 312.
            if(msADPageLow.Length <= 0)
            {
                msADPageLow = "0";
            }
                  
            #region setting up the label fields at the top 

            m_CurrentDeviceProject = mMain.comboBox_CurrentDeviceProject.Text;

            // Puts the current project names into the radio captions; with device project "Lobby"
            // the first one reads "ChyTV Project (Lobby)".
            radioButton_UpdateAll_UpdateDeviceProjectSelected.Text = "ChyTV Project (" + mMain.comboBox_CurrentDeviceProject.Text + ")";
            radioButton_UpdateAll_UpdatePCCurrentProjectSelected.Text = "PC Project (" + mMain.comboBox_ProjectFolders.Text + ")";
            label_UpdateAll_ADPageLow.Text = msADPageLow;
            label_UpdateAll_ADPageHigh.Text = msADPageHigh;
  
            #endregion

            // Assigned before the two check boxes are set below, because setting Checked to true
            // raises their CheckedChanged handlers, which write to and save this settings object.
            mEvreBexSettings = mMain.mSettings;

            // Both transports are built here against the device IP so that either can be chosen at
            // Start time from the current FTP setting.
            m_FTPFileTransfer = new ClassFTPFileTransfer(mMain.mDevices.BridarixTVIP, ref main);
            m_Port2002FileTransfer = new ClassPort2002FileTransfer(mMain.mDevices.BridarixTVIP, ref main);

            // If the saved value is true, this raises checkBox_FTPActive_CheckedChanged, which
            // writes the same value back and saves the settings.
            checkBox_FTPFileTransfer.Checked = mEvreBexSettings.FTPFileTransfer;
            checkBox_AutoRestartPlaylist.Checked = mEvreBexSettings.AutoRestartPlaylistAfterUpdateAll;
            // Shows an active file filter in the title bar; the filter "Lobby" turns the title
            // into "Update All    Lobby_".
            if (mEvreBexSettings.FileFilter.Trim().Length > 0)
            {
                this.Text = this.Text + "    " + mEvreBexSettings.FileFilter.Trim() + "_";
            }

            m_bChyTVDotNet = bChyTVDotNet;

            // The designer checks the device-project radio, so checking the PC radio here raises
            // its CheckedChanged handler, which hides Multi-Unit Update and moves the "To:" label;
            // the device radio is then disabled so the direction cannot be switched back.
            if (m_bChyTVDotNet)
            {
                this.radioButton_UpdateAll_UpdatePCCurrentProjectSelected.Checked = true;
                this.radioButton_UpdateAll_UpdateDeviceProjectSelected.Enabled = false;
            }

        }


        //-------------------------------------------------------------------------
        // "Update All"  
        //-------------------------------------------------------------------------
        #region Update File Clicked


        //---------------------
        //-- click event
        //-------------------------------------------------------------------------

        //-------------------
        private void Click_button_UpdateAll_StartUpdate(Object sender, EventArgs e)
        //-------------------
        {
            // Exceptions raised anywhere in the selected update are logged by the catch below
            // instead of reaching the message loop.
            try
            {
                if (m_bChyTVDotNet)
                {
                    // In this mode Start pauses folder watching on the main form and starts no
                    // update.
                    mMain.PauseFolderWatching();
                }
                else
                {
                    // Compares the last segment of the PC project folder with the device project
                    // name using an exact, case-sensitive match, so "C:\Projects\Lobby" against
                    // "lobby" still asks for confirmation; answering No leaves without changing
                    // anything.
                    if (Path.GetFileName(mMain.comboBox_ProjectFolders.Text) != mMain.comboBox_CurrentDeviceProject.Text)
                    {
                        if (MessageBox.Show("Projects different. - Update anyway?", "Projects Different", MessageBoxButtons.YesNo) == DialogResult.No)
                        {
                            return;
                        }
                    }

                    UserCanceled = false;

                    // Exactly one of the two direction radios is normally checked, so one of the
                    // two update methods runs.
                    if (radioButton_UpdateAll_UpdatePCCurrentProjectSelected.Checked)
                    {
                        // Scans the device lists and queues files for copying into the PC project
                        // folder.
                        UpdateAll_PC_ProjectFiles_From_ChyTV_Device();
                    }
                    else if (radioButton_UpdateAll_UpdateDeviceProjectSelected.Checked)
                    {
                        // Checks device space, then scans the PC lists and queues files for
                        // copying to the device.
                        UpdateAll_ChyTV_Device_Files_From_PC_Project();
                    }
                }
            }
            catch (Exception ex)
            {
                Utilities.CaptureException(ex, "FormUpdateAll::button_UpdateAll_StartUpdate_Click()");
            }

        }

        //-------------------
        private void Tick_Timer_UpdateAll(Object sender, EventArgs e)
        //-------------------
        {


        }

        //-------------------------------------------------------------------------
        // Update PC project with files in the ChyTV device project
        //-------------------------------------------------------------------------

        //---------------
        private void UpdateAll_PC_ProjectFiles_From_ChyTV_Device()
        //---------------
        {
            // Refresh repaints the label at once, because the scan below runs on the UI thread and
            // no paint messages are handled until it returns.
            label_Update_All_Working.Text = "Working .....";
            label_Update_All_Working.Refresh();
            label_Update_All_Working.Invalidate();


            // While a batch is active, only Cancel is available; the completion methods
            // UpdateToPCComplete and UpdateToDeviceComplete, or the empty-list branch at the end,
            // turn these back.
            button_UpdateAll_Cancel.Enabled = true;
            button_UpdateAll_Exit.Enabled = false;
            button_UpdateAll_StartUpdate.Enabled = false;

            // Clears cancellation on the device helper and on this form before a new scan, so an
            // earlier Cancel does not stop this run.
            mMain.mDevices.resetCanceled();
            mbCancel = false;



            miCurrentFile = 0;
            miFilesCopied = 0;

            String PCFileToTransferFullPath = "";
            String DeviceProjectName = mMain.comboBox_CurrentDeviceProject.Text;
            String DeviceMainFolder = mMain.mDevices.GetDeviceProjectBaseFolder();
            // Starting total over all eight device lists; for example, 10 playlist, 5 AD and 20
            // page items with no other files give 35 before filtering.
            miTotalFilesToCheck = mMain.listView_Device_Playlist_Files.Items.Count +
                                mMain.listView_Device_AD_Files.Items.Count +
                                mMain.listView_Device_Pages_Pages.Items.Count +
                                mMain.listView_Device_Audio_Pages.Items.Count +
                                mMain.listView_Device_Logos_Pages.Items.Count +
                                mMain.listView_Device_Flipbooks_Pages.Items.Count +
                                mMain.listView_Device_Text_Pages.Items.Count +
                                mMain.listView_Device_VideoClips_Pages.Items.Count;

            // Entries from an earlier run are removed so that only files found by this scan are
            // handed to the transport.
            FilesToTransfer.Clear();   // to store the files we need to transfer


            //----- Playlist files
            List<String> filesToCheck = new List<String>();

            // The first pass only filters names using the settings' filter text, exclusion flag
            // and AD range; each rejected name lowers the total so that it counts only files that
            // will be checked.
            foreach (ListViewItem lvi in mMain.listView_Device_Playlist_Files.Items)
            {
                //--- Filter update files
                if (mMain.Util.FilterAllowsFile(lvi.Text, mEvreBexSettings.FileFilter.Trim(), mEvreBexSettings.ADPageLow, mEvreBexSettings.ADPageHigh, mEvreBexSettings.FileFilterExclude))
                {
                    filesToCheck.Add(lvi.Text);
                }
                else
                {
                    miTotalFilesToCheck--;
                }

            }


            // The second pass checks each accepted name and queues those that need copying to the
            // PC.
            foreach (String fileToTransferpath in filesToCheck)
            {
                miCurrentFile++;
                this.label_UpdateAll_CheckingFile_Current.Text = miCurrentFile.ToString();

                // Device list entries hold plain names, so GetFileName leaves them unchanged and
                // only removes a folder part if one is present.
                string sDeviceFileName = Path.GetFileName(fileToTransferpath);    // device path does not include folders.

                // Builds the destination on the PC: project folder "C:\Proj" and name "show.txt"
                // give "C:\Proj\CF\playlist\show.txt".
                PCFileToTransferFullPath = mMain.comboBox_ProjectFolders.Text + "\\CF\\playlist\\" + sDeviceFileName;
                // Alternate path stored in the entry's large-file field, built from the upper-case
                // folder name and the device file name.
                String PCLargeFileWithPath = "A:\\PLAYLIST\\" + sDeviceFileName; // used when having to transfer in 4mb blocks

                // if the file is found, then proceed
                if (mMain.mDevices.Test_If_Device_File_Newer_Than_PC_File(sDeviceFileName, PCFileToTransferFullPath, "playlist") ||
                    this.radioButton_UpdateAll_Always.Checked == true)
                {
                    FileEntry fileEntry = null;
                    // Looks up the device's own entry for the file; a null result means nothing is
                    // queued for this name.
                    fileEntry = mMain.mDevices.findBridarixTVFile(sDeviceFileName, "playlist");
                    if (fileEntry != null)
                    {
                        DateTime fileEntryModTime = fileEntry.FileModTime;
                        long fileEntryFileSize = 0;
                        // The device reports the size as text; if it does not parse as a 64-bit
                        // integer the file is skipped without a message in this category.
                        if (Int64.TryParse(fileEntry.FileSize, out fileEntryFileSize))
                        {
                            // The entry carries the PC path, device name, category folder, device
                            // timestamp, size, alternate path, device project and device base
                            // folder, in the order the ClassFileToTransfer constructor expects.
                            FilesToTransfer.Add(new ClassFileToTransfer(PCFileToTransferFullPath, sDeviceFileName, "playlist", fileEntryModTime, fileEntryFileSize, PCLargeFileWithPath, DeviceProjectName, DeviceMainFolder));
                        }

                    }
                }
            }

            //----- AD Files
            List<String> ADFilesToCheck = new List<String>();

            // Same filter pass as for playlists, applied to the device AD list with the settings'
            // AD range rather than this form's range labels.
            foreach (ListViewItem lvi in mMain.listView_Device_AD_Files.Items)
            {
                //--- Filter update files
                if (mMain.Util.FilterAllowsFile(lvi.Text, mEvreBexSettings.FileFilter.Trim(), mEvreBexSettings.ADPageLow, mEvreBexSettings.ADPageHigh, mEvreBexSettings.FileFilterExclude))
                {
                    ADFilesToCheck.Add(lvi.Text);
                }
                else
                {
                    miTotalFilesToCheck--;
                }

            }


            foreach (String fileToTransferpath in ADFilesToCheck)
            {
                miCurrentFile++;
                this.label_UpdateAll_CheckingFile_Current.Text = miCurrentFile.ToString();

                string sDeviceFileName = Path.GetFileName(fileToTransferpath);    // device path does not include folders.

                // AD files land in the project's "CF\ad" subfolder on the PC.
                PCFileToTransferFullPath = mMain.comboBox_ProjectFolders.Text + "\\CF\\ad\\" + sDeviceFileName;
                String PCLargeFileWithPath = "A:\\AD\\" + sDeviceFileName; // used when having to transfer in 4mb blocks

                // if the file is found, then proceed
                if (mMain.mDevices.Test_If_Device_File_Newer_Than_PC_File(sDeviceFileName, PCFileToTransferFullPath, "ad") ||
                    this.radioButton_UpdateAll_Always.Checked == true)
                {
                    FileEntry fileEntry = null;
                    fileEntry = mMain.mDevices.findBridarixTVFile(sDeviceFileName, "ad");
                    if (fileEntry != null)
                    {
                        DateTime fileEntryModTime = fileEntry.FileModTime;
                        long fileEntryFileSize = 0;
                        // As with playlists, an unparsable size text drops the file from the
                        // batch.
                        if (Int64.TryParse(fileEntry.FileSize, out fileEntryFileSize))
                        {
                            FilesToTransfer.Add(new ClassFileToTransfer(PCFileToTransferFullPath, sDeviceFileName, "ad", fileEntryModTime, fileEntryFileSize, PCLargeFileWithPath, DeviceProjectName, DeviceMainFolder));
                        }

                    }
                }
            }

            //----- Pages PAGE Files
            List<String> PAGESPAGEfilesToCheck = new List<String>();

            // Filter pass for the device's pages list; rejected names again lower the running
            // total.
            foreach (ListViewItem lvi in mMain.listView_Device_Pages_Pages.Items)
            {

                //--- Filter update files
                if (mMain.Util.FilterAllowsFile(lvi.Text, mEvreBexSettings.FileFilter.Trim(), mEvreBexSettings.ADPageLow, mEvreBexSettings.ADPageHigh, mEvreBexSettings.FileFilterExclude))
                {
                    PAGESPAGEfilesToCheck.Add(lvi.Text);
                }
                else
                {
                    miTotalFilesToCheck--;
                }


            }




            foreach (String fileToTransferpath in PAGESPAGEfilesToCheck)
            {
                miCurrentFile++;
                this.label_UpdateAll_CheckingFile_Current.Text = miCurrentFile.ToString();

                string sDeviceFileName = Path.GetFileName(fileToTransferpath);    // device path does not include folders.

                // Page files are copied into "CF\pages" under the PC project folder.
                PCFileToTransferFullPath = mMain.comboBox_ProjectFolders.Text + "\\CF\\pages\\" + sDeviceFileName;
                String PCLargeFileWithPath = "A:\\PAGES\\" + sDeviceFileName; // used when having to transfer in 4mb blocks

                // if the file is found, then proceed
                if (mMain.mDevices.Test_If_Device_File_Newer_Than_PC_File(sDeviceFileName, PCFileToTransferFullPath, "pages") ||
                    this.radioButton_UpdateAll_Always.Checked == true)
                {
                    FileEntry fileEntry = null;
                    // Looks the name up in the device "pages" category; a null entry skips the
                    // file.
                    fileEntry = mMain.mDevices.findBridarixTVFile(sDeviceFileName, "pages");
                    if (fileEntry != null)
                    {
                        DateTime fileEntryModTime = fileEntry.FileModTime;
                        long fileEntryFileSize = 0;
                        if (Int64.TryParse(fileEntry.FileSize, out fileEntryFileSize))
                        {
                            FilesToTransfer.Add(new ClassFileToTransfer(PCFileToTransferFullPath, sDeviceFileName, "pages", fileEntryModTime, fileEntryFileSize, PCLargeFileWithPath, DeviceProjectName, DeviceMainFolder));
                        }
                    }
                }
            }

            #region -----------------------------------------------------------------------------------------


            //----- Pages TEXT Files
            List<String> PAGESTEXTfilesToCheck = new List<String>();

            // Filter pass for the device's text list; it reads the same settings values as the
            // other categories.
            foreach (ListViewItem lvi in mMain.listView_Device_Text_Pages.Items)
            {
                //--- Filter update files
                if (mMain.Util.FilterAllowsFile(lvi.Text, mEvreBexSettings.FileFilter.Trim(), mEvreBexSettings.ADPageLow, mEvreBexSettings.ADPageHigh, mEvreBexSettings.FileFilterExclude))
                {
                    PAGESTEXTfilesToCheck.Add(lvi.Text);
                }
                else
                {
                    miTotalFilesToCheck--;
                }


            }


            foreach (String fileToTransferpath in PAGESTEXTfilesToCheck)
            {
                miCurrentFile++;
                this.label_UpdateAll_CheckingFile_Current.Text = miCurrentFile.ToString();

                string sDeviceFileName = Path.GetFileName(fileToTransferpath);    // device path does not include folders.

                // Text files are copied into "CF\text" under the PC project folder.
                PCFileToTransferFullPath = mMain.comboBox_ProjectFolders.Text + "\\CF\\text\\" + sDeviceFileName;
                String PCLargeFileWithPath = "A:\\TEXT\\" + sDeviceFileName; // used when having to transfer in 4mb blocks

                // if the file is found, then proceed
                if (mMain.mDevices.Test_If_Device_File_Newer_Than_PC_File(sDeviceFileName, PCFileToTransferFullPath, "text") ||
                    this.radioButton_UpdateAll_Always.Checked == true)
                {
                    FileEntry fileEntry = null;
                    fileEntry = mMain.mDevices.findBridarixTVFile(sDeviceFileName, "text");
                    if (fileEntry != null)
                    {
                        DateTime fileEntryModTime = fileEntry.FileModTime;
                        long fileEntryFileSize = 0;
                        if (Int64.TryParse(fileEntry.FileSize, out fileEntryFileSize))
                        {
                            FilesToTransfer.Add(new ClassFileToTransfer(PCFileToTransferFullPath, sDeviceFileName, "text", fileEntryModTime, fileEntryFileSize, PCLargeFileWithPath, DeviceProjectName, DeviceMainFolder));
                        }
                    }
                }
            }

            //----- Audio files
            List<String> AUDIOfilesToCheck = new List<String>();

            // Filter pass for the device's audio list.
            foreach (ListViewItem lvi in mMain.listView_Device_Audio_Pages.Items)
            {
                //--- Filter update files
                if (mMain.Util.FilterAllowsFile(lvi.Text, mEvreBexSettings.FileFilter.Trim(), mEvreBexSettings.ADPageLow, mEvreBexSettings.ADPageHigh, mEvreBexSettings.FileFilterExclude))
                {
                    AUDIOfilesToCheck.Add(lvi.Text);
                }
                else
                {
                    miTotalFilesToCheck--;
                }


            }


            foreach (String fileToTransferpath in AUDIOfilesToCheck)
            {
                miCurrentFile++;
                this.label_UpdateAll_CheckingFile_Current.Text = miCurrentFile.ToString();

                string sDeviceFileName = Path.GetFileName(fileToTransferpath);    // device path does not include folders.

                // Audio files are copied into "CF\audio" under the PC project folder.
                PCFileToTransferFullPath = mMain.comboBox_ProjectFolders.Text + "\\CF\\audio\\" + sDeviceFileName;
                String PCLargeFileWithPath = "A:\\AUDIO\\" + sDeviceFileName; // used when having to transfer in 4mb blocks

                // if the file is found, then proceed
                if (mMain.mDevices.Test_If_Device_File_Newer_Than_PC_File(sDeviceFileName, PCFileToTransferFullPath, "audio") ||
                    this.radioButton_UpdateAll_Always.Checked == true)
                {
                    FileEntry fileEntry = null;
                    fileEntry = mMain.mDevices.findBridarixTVFile(sDeviceFileName, "audio");
                    if (fileEntry != null)
                    {
                        DateTime fileEntryModTime = fileEntry.FileModTime;
                        long fileEntryFileSize = 0;
                        if (Int64.TryParse(fileEntry.FileSize, out fileEntryFileSize))
                        {
                            FilesToTransfer.Add(new ClassFileToTransfer(PCFileToTransferFullPath, sDeviceFileName, "audio", fileEntryModTime, fileEntryFileSize, PCLargeFileWithPath, DeviceProjectName, DeviceMainFolder));
                        }
                    }
                }
            }

            //----- Logo files
            List<String> LOGOfilesToCheck = new List<String>();

            // Filter pass for the device's logos list.
            foreach (ListViewItem lvi in mMain.listView_Device_Logos_Pages.Items)
            {
                //--- Filter update files
                if (mMain.Util.FilterAllowsFile(lvi.Text, mEvreBexSettings.FileFilter.Trim(), mEvreBexSettings.ADPageLow, mEvreBexSettings.ADPageHigh, mEvreBexSettings.FileFilterExclude))
                {
                    LOGOfilesToCheck.Add(lvi.Text);
                }
                else
                {
                    miTotalFilesToCheck--;
                }


            }


            foreach (String fileToTransferpath in LOGOfilesToCheck)
            {
                miCurrentFile++;
                this.label_UpdateAll_CheckingFile_Current.Text = miCurrentFile.ToString();

                string sDeviceFileName = Path.GetFileName(fileToTransferpath);    // device path does not include folders.

                // Logo files are copied into "CF\logos" under the PC project folder.
                PCFileToTransferFullPath = mMain.comboBox_ProjectFolders.Text + "\\CF\\logos\\" + sDeviceFileName;
                String PCLargeFileWithPath = "A:\\LOGOS\\" + sDeviceFileName; // used when having to transfer in 4mb blocks

                // if the file is found, then proceed
                if (mMain.mDevices.Test_If_Device_File_Newer_Than_PC_File(sDeviceFileName, PCFileToTransferFullPath, "logos") ||
                    this.radioButton_UpdateAll_Always.Checked == true)
                {
                    FileEntry fileEntry = null;
                    fileEntry = mMain.mDevices.findBridarixTVFile(sDeviceFileName, "logos");
                    if (fileEntry != null)
                    {
                        DateTime fileEntryModTime = fileEntry.FileModTime;
                        long fileEntryFileSize = 0;
                        if (Int64.TryParse(fileEntry.FileSize, out fileEntryFileSize))
                        {
                            FilesToTransfer.Add(new ClassFileToTransfer(PCFileToTransferFullPath, sDeviceFileName, "logos", fileEntryModTime, fileEntryFileSize, PCLargeFileWithPath, DeviceProjectName, DeviceMainFolder));
                        }
                    }
                }
            }

            //----- flipbooks files
            List<String> FLIPBOOKSfilesToCheck = new List<String>();

            // Filter pass for the device's flipbooks list.
            foreach (ListViewItem lvi in mMain.listView_Device_Flipbooks_Pages.Items)
            {
                //--- Filter update files
                if (mMain.Util.FilterAllowsFile(lvi.Text, mEvreBexSettings.FileFilter.Trim(), mEvreBexSettings.ADPageLow, mEvreBexSettings.ADPageHigh, mEvreBexSettings.FileFilterExclude))
                {
                    FLIPBOOKSfilesToCheck.Add(lvi.Text);
                }
                else
                {
                    miTotalFilesToCheck--;
                }


            }


            foreach (String fileToTransferpath in FLIPBOOKSfilesToCheck)
            {
                miCurrentFile++;
                this.label_UpdateAll_CheckingFile_Current.Text = miCurrentFile.ToString();

                string sDeviceFileName = Path.GetFileName(fileToTransferpath);    // device path does not include folders.

                // Flipbook files are copied into "CF\flipbooks" under the PC project folder.
                PCFileToTransferFullPath = mMain.comboBox_ProjectFolders.Text + "\\CF\\flipbooks\\" + sDeviceFileName;
                String PCLargeFileWithPath = "A:\\FLIPBOOKS\\" + sDeviceFileName; // used when having to transfer in 4mb blocks

                // if the file is found, then proceed
                if (mMain.mDevices.Test_If_Device_File_Newer_Than_PC_File(sDeviceFileName, PCFileToTransferFullPath, "flipbooks") ||
                    this.radioButton_UpdateAll_Always.Checked == true)
                {
                    FileEntry fileEntry = null;
                    fileEntry = mMain.mDevices.findBridarixTVFile(sDeviceFileName, "flipbooks");
                    if (fileEntry != null)
                    {
                        DateTime fileEntryModTime = fileEntry.FileModTime;
                        long fileEntryFileSize = 0;
                        if (Int64.TryParse(fileEntry.FileSize, out fileEntryFileSize))
                        {
                            FilesToTransfer.Add(new ClassFileToTransfer(PCFileToTransferFullPath, sDeviceFileName, "flipbooks", fileEntryModTime, fileEntryFileSize, PCLargeFileWithPath, DeviceProjectName, DeviceMainFolder));
                        }
                    }
                }
            }

            //----- vclips files
            List<String> VCLIPSfilesToCheck = new List<String>();

            // Filter pass for the device's video clip list, the last of the eight categories.
            foreach (ListViewItem lvi in mMain.listView_Device_VideoClips_Pages.Items)
            {
                //--- Filter update files
                if (mMain.Util.FilterAllowsFile(lvi.Text, mEvreBexSettings.FileFilter.Trim(), mEvreBexSettings.ADPageLow, mEvreBexSettings.ADPageHigh, mEvreBexSettings.FileFilterExclude))
                {
                    VCLIPSfilesToCheck.Add(lvi.Text);
                }
                else
                {
                    miTotalFilesToCheck--;
                }


            }


            foreach (String fileToTransferpath in VCLIPSfilesToCheck)
            {
                miCurrentFile++;
                this.label_UpdateAll_CheckingFile_Current.Text = miCurrentFile.ToString();

                string sDeviceFileName = Path.GetFileName(fileToTransferpath);    // device path does not include folders.

                // Video clips are copied into "CF\vclips" under the PC project folder.
                PCFileToTransferFullPath = mMain.comboBox_ProjectFolders.Text + "\\CF\\vclips\\" + sDeviceFileName;
                String PCLargeFileWithPath = "A:\\VCLIPS\\" + sDeviceFileName; // used when having to transfer in 4mb blocks

                // if the file is found, then proceed
                if (mMain.mDevices.Test_If_Device_File_Newer_Than_PC_File(sDeviceFileName, PCFileToTransferFullPath, "vclips") ||
                    this.radioButton_UpdateAll_Always.Checked == true)
                {
                    FileEntry fileEntry = null;
                    fileEntry = mMain.mDevices.findBridarixTVFile(sDeviceFileName, "vclips");
                    if (fileEntry != null)
                    {
                        DateTime fileEntryModTime = fileEntry.FileModTime;
                        long fileEntryFileSize = 0;
                        if (Int64.TryParse(fileEntry.FileSize, out fileEntryFileSize))
                        {
                            FilesToTransfer.Add(new ClassFileToTransfer(PCFileToTransferFullPath, sDeviceFileName, "vclips", fileEntryModTime, fileEntryFileSize, PCLargeFileWithPath,DeviceProjectName, DeviceMainFolder));
                        }
                        else
                        {
                            // In this category a size that does not parse is logged through
                            // CaptureException before the file is left out; the other seven
                            // categories skip it without a log entry.
                            Utilities.CaptureException(new Exception("Cannot Parse ChyTV Device File Size."), "FormUpdateAll::UpdateAll_PC_ProjectFiles_From_ChyTV_Device()");
                        }
                    }
                }
            }

            #endregion ----------------------------------------------------------------------------------------------------------------------

            // Only a non-empty batch is handed to a transport; otherwise the dialog is returned to
            // its idle state straight away.
            if (FilesToTransfer.Count > 0)
            {
                this.Checking_File.Text = "Copying File: ";  // reset since it changes in certain situations ( i.e. an error occurs )
                // The total label shows the number of queued files, not miTotalFilesToCheck; for
                // example, 35 checked with 4 queued shows 4.
                label_UpdateAll_CheckingFile_Total.Text = FilesToTransfer.Count.ToString();
                // The base folder is read from the device helper again for the transfer call.
                String DeviceMainFolder2 = mMain.mDevices.GetDeviceProjectBaseFolder();
                // Uses the same setting that the FTP check box writes, so toggling the box before
                // Start picks the transport.
                if (mEvreBexSettings.FTPFileTransfer)
                {
                    // Passes the status box, the two progress bars, the current-file label and
                    // this form by reference, so the transfer object receives this form's own
                    // controls to report progress.
                    this.m_FTPFileTransfer.StartFTPBatchFilesTransferToPC(FilesToTransfer, mMain.comboBox_CurrentDeviceProject.Text, ref textBox_Update_All_Status, 
                                                ref progressBar_FormUpdateAll, this, DeviceMainFolder2, ref label_UpdateAll_CheckingFile_Current, ref m_TotalUpdateProgressBar);
                }
                else
                {
                    // Port-2002 path with the same arguments as the FTP call, so both transports
                    // see the same list and the same controls.
                    this.m_Port2002FileTransfer.StartBatchFilesTransferPort2002ToPC(FilesToTransfer, mMain.comboBox_CurrentDeviceProject.Text, ref textBox_Update_All_Status, 
                                                ref progressBar_FormUpdateAll, this, DeviceMainFolder2, ref label_UpdateAll_CheckingFile_Current, ref m_TotalUpdateProgressBar);
                }
            }
            else
            {
                // Nothing queued: clears the progress labels and restores the buttons that were
                // changed at the start of the scan.
                label_Update_All_Working.Text = "";
                label_UpdateAll_CheckingFile_Total.Text = "";
                label_UpdateAll_CheckingFile_Current.Text = "";
                button_UpdateAll_Cancel.Enabled = false;
                button_UpdateAll_Exit.Enabled = true;
                button_UpdateAll_StartUpdate.Enabled = true;

                textBox_Update_All_Status.AppendText("All File Match - No Updates Required!\n");
            }
        }


        //-------------------------------------------------------------------------
        // Update ChyTV Device with the files in the current PC Project
        //-------------------------------------------------------------------------

        //---------------
        private void UpdateAll_ChyTV_Device_Files_From_PC_Project()
        //---------------
        {
            // Everything, including the space check and folder creation, runs inside this try, so
            // any exception is logged by the catch at the end of the method.
            try
            {
                // When roomToFitOnDevice returns false it has already shown a message, and nothing
                // below runs, so the buttons keep their idle state.
                if(roomToFitOnDevice())
                {
                    // Declared once and passed by reference to every newer-file test below, so
                    // each test call can set the entry that the following lines read.
                    FileEntry fileEntry = null;

                    label_Update_All_Working.Text = "Working .....";
                    label_Update_All_Working.Refresh();
                    label_Update_All_Working.Invalidate();


                    button_UpdateAll_Cancel.Enabled = true;
                    button_UpdateAll_Exit.Enabled = false;
                    button_UpdateAll_StartUpdate.Enabled = false;

                    mMain.mDevices.resetCanceled();
                    mbCancel = false;


                    String DeviceFileToTransferToPath = "";
                    // Holds the device project combo's text; this name is used for the folder
                    // query, for folder creation and in each queued entry.
                    String PCProjectName = mMain.comboBox_CurrentDeviceProject.Text;
                    String DeviceMainFolder = mMain.mDevices.GetDeviceProjectBaseFolder();
                    // Starting total over the eight PC lists, reduced below by one for each name
                    // the filters reject.
                    miTotalFilesToCheck = mMain.listView_PC_Playlist_Files.Items.Count +
                                        mMain.listView_PC_Pages_Pages_Files.Items.Count +
                                        mMain.listView_PC_AD_Files.Items.Count +
                                        mMain.listView_PC_Text_Files.Items.Count +
                                        mMain.listView_PC_AudioClip_Files.Items.Count +
                                        mMain.listView_PC_Logo_Files.Items.Count +
                                        mMain.listView_PC_Flipbook_Files.Items.Count +
                                        mMain.listView_PC_VideoClip_Files.Items.Count;

                    miCurrentFile = 0;
                    miFilesCopied = 0;

                    //--- determine if the ChyTV device project folders exist
                    #region Folders

                    // new method
                    String FolderList = "";
                    // Gets the device project's subfolder names as one comma-separated string,
                    // through FTP or the default channel to match the chosen transport.
                    if (mEvreBexSettings.FTPFileTransfer)
                    {
                        mMain.mDevices.GetProjectSubFoldersFTP(PCProjectName, ref FolderList);
                    }
                    else
                    {
                        mMain.mDevices.GetProjectSubFolders(PCProjectName, ref FolderList);
                    }

                    // A reply of "ad,Audio,pages" becomes three elements; the lookups below then
                    // find "Audio" for the audio category.
                    List<String> _sFolders = FolderList.Split(new char[] { ',' }).ToList();

                    // Each lookup ignores case and keeps the device's own spelling, so a folder
                    // named "PlayList" is used as "PlayList" in every queued entry for that
                    // category.
                    String sCase_ad = _sFolders.FirstOrDefault(element => element.Equals("ad", StringComparison.CurrentCultureIgnoreCase));
                    String sCase_audio = _sFolders.FirstOrDefault(element => element.Equals("audio", StringComparison.CurrentCultureIgnoreCase));
                    String sCase_flipbooks = _sFolders.FirstOrDefault(element => element.Equals("flipbooks", StringComparison.CurrentCultureIgnoreCase));
                    String sCase_logo = _sFolders.FirstOrDefault(element => element.Equals("logos", StringComparison.CurrentCultureIgnoreCase));
                    String sCase_page = _sFolders.FirstOrDefault(element => element.Equals("pages", StringComparison.CurrentCultureIgnoreCase));
                    String sCase_playlist = _sFolders.FirstOrDefault(element => element.Equals("playlist", StringComparison.CurrentCultureIgnoreCase));
                    String sCase_text = _sFolders.FirstOrDefault(element => element.Equals("text", StringComparison.CurrentCultureIgnoreCase));
                    String sCase_vclip = _sFolders.FirstOrDefault(element => element.Equals("vclips", StringComparison.CurrentCultureIgnoreCase));



                    // A category with no folder on the device gets a lower-case name and the
                    // folder is created before any file is queued for it.
                    if (sCase_ad == null)
                    {
                        sCase_ad = "ad";
                        mMain.mDevices.CreateProjectFolderOnDevice(DeviceMainFolder, PCProjectName, sCase_ad);
                    }
                    if (sCase_audio == null)
                    {
                        sCase_audio = "audio";
                        mMain.mDevices.CreateProjectFolderOnDevice(DeviceMainFolder, PCProjectName, sCase_audio);
                    }
                    if (sCase_flipbooks == null)
                    {
                        sCase_flipbooks = "flipbooks";
                        mMain.mDevices.CreateProjectFolderOnDevice(DeviceMainFolder, PCProjectName, sCase_flipbooks);
                    }
                    if (sCase_logo == null)
                    {
                        sCase_logo = "logos";
                        mMain.mDevices.CreateProjectFolderOnDevice(DeviceMainFolder, PCProjectName, sCase_logo);
                    }
                    if (sCase_page == null)
                    {
                        sCase_page = "pages";
                        mMain.mDevices.CreateProjectFolderOnDevice(DeviceMainFolder, PCProjectName, sCase_page);
                    }
                    if (sCase_playlist == null)
                    {
                        sCase_playlist = "playlist";
                        mMain.mDevices.CreateProjectFolderOnDevice(DeviceMainFolder, PCProjectName, sCase_playlist);
                    }
                    if (sCase_text == null)
                    {
                        sCase_text = "text";
                        mMain.mDevices.CreateProjectFolderOnDevice(DeviceMainFolder, PCProjectName, sCase_text);
                    }
                    if (sCase_vclip == null)
                    {
                        sCase_vclip = "vclips";
                        mMain.mDevices.CreateProjectFolderOnDevice(DeviceMainFolder, PCProjectName, sCase_vclip);
                    }


                    #endregion



                    // Clears the previous batch before queuing files for the device.
                    FilesToTransfer.Clear();

                    //----- Playlist files
                    List<String> filesToCheck = new List<String>();

                    // Filter pass over the PC playlist list using the settings' filter values.
                    foreach (ListViewItem lvi in mMain.listView_PC_Playlist_Files.Items)
                    {
                        //--- Filter update files
                        if (mMain.Util.FilterAllowsFile(lvi.Text, mEvreBexSettings.FileFilter.Trim(), mEvreBexSettings.ADPageLow, mEvreBexSettings.ADPageHigh, mEvreBexSettings.FileFilterExclude))
                        {
                            filesToCheck.Add(lvi.Text);
                        }
                        else
                        {
                            miTotalFilesToCheck--;
                        }

                    }



                    foreach (String fileToTransferpath in filesToCheck)
                    {
                        miCurrentFile++;
                        this.label_UpdateAll_CheckingFile_Current.Text = miCurrentFile.ToString();

                        string sPCFileName = Path.GetFileName(fileToTransferpath);
                        // Builds the source path: project folder "C:\Proj" and name "show.txt"
                        // give "C:\Proj\CF\playlist\show.txt".
                        String PCLargeFileWithPath = mMain.comboBox_ProjectFolders.Text + "\\CF\\playlist\\" + sPCFileName;

                        // The device-side test runs first and may set fileEntry; "Update Always"
                        // queues the file whatever the test returns.
                        if (mMain.mDevices.Test_If_PC_File_Newer_Than_Device_File(sPCFileName, PCLargeFileWithPath, "playlist", ref fileEntry) ||
                            this.radioButton_UpdateAll_Always.Checked == true)
                        {
                            // get details of the file to transfer
                            DateTime fileEntryModTime = System.IO.File.GetLastWriteTime(PCLargeFileWithPath);
                            // FileInfo.Length throws if the PC file is absent, and that exception
                            // ends the whole scan in the catch at the end of the method.
                            FileInfo fileinfo = new FileInfo(PCLargeFileWithPath);
                            long fileEntryFileSize = fileinfo.Length;


                            // When an entry is available, the queued device name is taken from it
                            // instead of from the PC list text.
                            if (fileEntry != null)
                            {
                                sPCFileName = fileEntry.FileName;
                            }


                            // Queued with the device's spelling of the playlist folder, the PC
                            // timestamp and the PC size.
                            FilesToTransfer.Add(new ClassFileToTransfer(PCLargeFileWithPath, sPCFileName, sCase_playlist, fileEntryModTime, fileEntryFileSize, DeviceFileToTransferToPath, PCProjectName, DeviceMainFolder));
        
                        }
                    }

                    //----- AD files
                    List<String> ADfilesToCheckPage = new List<String>();

                    // Without a successful parse the AD range starts as 0 to 99999, which keeps
                    // every AD file.
                    int iADPageLowTest = 0;
                    int iADPageHighTest = 99999;
                    if (msADPageLow.Length > 0)
                    {
                        // A failed parse leaves 0 in the bound, because int.TryParse writes 0 to
                        // its output on failure.
                        int.TryParse(msADPageLow, out iADPageLowTest);
                    }
                    if (msADPageHigh.Length > 0)
                    {
                        int.TryParse(msADPageHigh, out iADPageHighTest);
                    }

                    // AD files are filtered only by this form's page range, not by the settings
                    // filter used for the other categories.
                    foreach (ListViewItem lvi in mMain.listView_PC_AD_Files.Items)
                    {
                        int iADPage = -1;
                        // Reads five characters starting at index 3, so "ad_00150x" gives "00150"
                        // and page 150; a name shorter than eight characters makes Substring
                        // throw, and a non-numeric slice parses to 0.
                        int.TryParse(lvi.Text.Substring(3, 5), out iADPage);
                  
                        // Both bounds are inclusive: with the default range 0 to 312, page 150 is
                        // kept and page 313 is dropped and removed from the total.
                        if (iADPage >= iADPageLowTest && iADPage <= iADPageHighTest)
                        {
                            ADfilesToCheckPage.Add(lvi.Text);
                        }
                        else
                        {
                            miTotalFilesToCheck--;
                        }
                    }


                    foreach (String fileToTransferpath in ADfilesToCheckPage)
                    {
                        miCurrentFile++;
                        this.label_UpdateAll_CheckingFile_Current.Text = miCurrentFile.ToString();

                        string sPCFileName = Path.GetFileName(fileToTransferpath);
                        // AD source files come from "CF\ad" under the PC project folder.
                        String PCLargeFileWithPath = mMain.comboBox_ProjectFolders.Text + "\\CF\\ad\\" + sPCFileName;

                        if (mMain.mDevices.Test_If_PC_File_Newer_Than_Device_File(sPCFileName, PCLargeFileWithPath, "ad", ref fileEntry) ||
                            this.radioButton_UpdateAll_Always.Checked == true)
                        {
                            // get details of the file to transfer
                            DateTime fileEntryModTime = System.IO.File.GetLastWriteTime(PCLargeFileWithPath);
                            FileInfo fileinfo = new FileInfo(PCLargeFileWithPath);
                            long fileEntryFileSize = fileinfo.Length;


                            if (fileEntry != null)
                            {
                                sPCFileName = fileEntry.FileName;
                            }


                            // Queued under the device's spelling of the AD folder found above.
                            FilesToTransfer.Add(new ClassFileToTransfer(PCLargeFileWithPath, sPCFileName, sCase_ad, fileEntryModTime, fileEntryFileSize, DeviceFileToTransferToPath, PCProjectName, DeviceMainFolder));

                        }
                    }

                    //----- Pages PAGE files
                    List<String> PAGESPAGEfilesToCheck = new List<String>();

                    // Filter pass over the PC pages list with the settings' filter values.
                    foreach (ListViewItem lvi in mMain.listView_PC_Pages_Pages_Files.Items)
                    {
                        //--- Filter update files
                        if (mMain.Util.FilterAllowsFile(lvi.Text, mEvreBexSettings.FileFilter.Trim(), mEvreBexSettings.ADPageLow, mEvreBexSettings.ADPageHigh, mEvreBexSettings.FileFilterExclude))
                        {
                            PAGESPAGEfilesToCheck.Add(lvi.Text);
                        }
                        else
                        {
                            miTotalFilesToCheck--;
                        }
                    }

                    foreach (String fileToTransferpath in PAGESPAGEfilesToCheck)
                    {
                        miCurrentFile++;
                        this.label_UpdateAll_CheckingFile_Current.Text = miCurrentFile.ToString();

                        string sPCFileName = Path.GetFileName(fileToTransferpath);    // device path does not include folders.

                        // Page source files come from "CF\pages" under the PC project folder.
                        String PCLargeFileWithPath = mMain.comboBox_ProjectFolders.Text + "\\CF\\pages\\" + sPCFileName;

                        // if the file is found, then proceed
                        if (mMain.mDevices.Test_If_PC_File_Newer_Than_Device_File(sPCFileName, PCLargeFileWithPath, "pages", ref fileEntry) ||
                            this.radioButton_UpdateAll_Always.Checked == true)
                        {
                            // get details of the file to transfer
                            DateTime fileEntryModTime = System.IO.File.GetLastWriteTime(PCLargeFileWithPath);
                            FileInfo fileinfo = new FileInfo(PCLargeFileWithPath);
                            long fileEntryFileSize = fileinfo.Length;


                            if (fileEntry != null)
                            {
                                sPCFileName = fileEntry.FileName;
                            }


                            // Queued under the device's spelling of the pages folder.
                            FilesToTransfer.Add(new ClassFileToTransfer(PCLargeFileWithPath, sPCFileName, sCase_page, fileEntryModTime, fileEntryFileSize, DeviceFileToTransferToPath, PCProjectName, DeviceMainFolder));
        
                        }
                    }

                    //----- Pages TEXT files
                    List<String> PAGESTEXTfilesToCheck = new List<String>();

                    // Filter pass over the PC text list.
                    foreach (ListViewItem lvi in mMain.listView_PC_Text_Files.Items)
                    {
                        //--- Filter update files
                        if (mMain.Util.FilterAllowsFile(lvi.Text, mEvreBexSettings.FileFilter.Trim(), mEvreBexSettings.ADPageLow, mEvreBexSettings.ADPageHigh, mEvreBexSettings.FileFilterExclude))
                        {
                            PAGESTEXTfilesToCheck.Add(lvi.Text);
                        }
                        else
                        {
                            miTotalFilesToCheck--;
                        }
                    }


                    foreach (String fileToTransferpath in PAGESTEXTfilesToCheck)
                    {
                        miCurrentFile++;
                        this.label_UpdateAll_CheckingFile_Current.Text = miCurrentFile.ToString();

                        string sPCFileName = Path.GetFileName(fileToTransferpath);    // device path does not include folders.
                        // Text source files come from "CF\text" under the PC project folder.
                        String PCLargeFileWithPath = mMain.comboBox_ProjectFolders.Text + "\\CF\\text\\" + sPCFileName;

                        // if the file is found, then proceed
                        if (mMain.mDevices.Test_If_PC_File_Newer_Than_Device_File(sPCFileName, PCLargeFileWithPath, "text", ref fileEntry) ||
                            this.radioButton_UpdateAll_Always.Checked == true)
                        {
                            // get details of the file to transfer
                            DateTime fileEntryModTime = System.IO.File.GetLastWriteTime(PCLargeFileWithPath);
                            FileInfo fileinfo = new FileInfo(PCLargeFileWithPath);
                            long fileEntryFileSize = fileinfo.Length;


                            if (fileEntry != null)
                            {
                                sPCFileName = fileEntry.FileName;
                            }


                            FilesToTransfer.Add(new ClassFileToTransfer(PCLargeFileWithPath, sPCFileName, sCase_text, fileEntryModTime, fileEntryFileSize, DeviceFileToTransferToPath, PCProjectName, DeviceMainFolder));
        
                        }
                    }

                    //----- Audio files
                    List<String> AUDIOfilesToCheck = new List<String>();

                    // Filter pass over the PC audio clip list.
                    foreach (ListViewItem lvi in mMain.listView_PC_AudioClip_Files.Items)
                    {
                        //--- Filter update files
                        if (mMain.Util.FilterAllowsFile(lvi.Text, mEvreBexSettings.FileFilter.Trim(), mEvreBexSettings.ADPageLow, mEvreBexSettings.ADPageHigh, mEvreBexSettings.FileFilterExclude))
                        {
                            AUDIOfilesToCheck.Add(lvi.Text);
                        }
                        else
                        {
                            miTotalFilesToCheck--;
                        }
                    }


                    foreach (String fileToTransferpath in AUDIOfilesToCheck)
                    {
                        miCurrentFile++;
                        this.label_UpdateAll_CheckingFile_Current.Text = miCurrentFile.ToString();

                        string sPCFileName = Path.GetFileName(fileToTransferpath);    // device path does not include folders.


                        // Audio source files come from "CF\audio" under the PC project folder.
                        String PCLargeFileWithPath = mMain.comboBox_ProjectFolders.Text + "\\CF\\audio\\" + sPCFileName;

                        // if the file is found, then proceed
                        if (mMain.mDevices.Test_If_PC_File_Newer_Than_Device_File(sPCFileName, PCLargeFileWithPath, "audio", ref fileEntry) ||
                            this.radioButton_UpdateAll_Always.Checked == true)
                        {
                            // get details of the file to transfer
                            DateTime fileEntryModTime = System.IO.File.GetLastWriteTime(PCLargeFileWithPath);
                            FileInfo fileinfo = new FileInfo(PCLargeFileWithPath);
                            long fileEntryFileSize = fileinfo.Length;


                            if (fileEntry != null)
                            {
                                sPCFileName = fileEntry.FileName;
                            }


                            FilesToTransfer.Add(new ClassFileToTransfer(PCLargeFileWithPath, sPCFileName, sCase_audio, fileEntryModTime, fileEntryFileSize, DeviceFileToTransferToPath, PCProjectName, DeviceMainFolder));
        
                        }
                    }

                    //----- Logo files
                    List<String> LOGOfilesToCheck = new List<String>();

                    // Filter pass over the PC logo list.
                    foreach (ListViewItem lvi in mMain.listView_PC_Logo_Files.Items)
                    {
                        //--- Filter update files
                        if (mMain.Util.FilterAllowsFile(lvi.Text, mEvreBexSettings.FileFilter.Trim(), mEvreBexSettings.ADPageLow, mEvreBexSettings.ADPageHigh, mEvreBexSettings.FileFilterExclude))
                        {
                            LOGOfilesToCheck.Add(lvi.Text);
                        }
                        else
                        {
                            miTotalFilesToCheck--;
                        }
                    }


                    foreach (String fileToTransferpath in LOGOfilesToCheck)
                    {
                        miCurrentFile++;
                        this.label_UpdateAll_CheckingFile_Current.Text = miCurrentFile.ToString();

                        string sPCFileName = Path.GetFileName(fileToTransferpath);    // device path does not include folders.

                        // Logo source files come from "CF\logos" under the PC project folder.
                        String PCLargeFileWithPath = mMain.comboBox_ProjectFolders.Text + "\\CF\\logos\\" + sPCFileName;

                        // if the file is found, then proceed
                        if (mMain.mDevices.Test_If_PC_File_Newer_Than_Device_File(sPCFileName, PCLargeFileWithPath, "logos", ref fileEntry) ||
                            this.radioButton_UpdateAll_Always.Checked == true)
                        {
                            // get details of the file to transfer
                            DateTime fileEntryModTime = System.IO.File.GetLastWriteTime(PCLargeFileWithPath);
                            FileInfo fileinfo = new FileInfo(PCLargeFileWithPath);
                            long fileEntryFileSize = fileinfo.Length;


                            if (fileEntry != null)
                            {
                                sPCFileName = fileEntry.FileName;
                            }


                            FilesToTransfer.Add(new ClassFileToTransfer(PCLargeFileWithPath, sPCFileName, sCase_logo, fileEntryModTime, fileEntryFileSize, DeviceFileToTransferToPath, PCProjectName, DeviceMainFolder));
        
                        }
                    }

                    //----- flipbook files
                    List<String> FLIPBOOKfilesToCheck = new List<String>();

                    // Filter pass over the PC flipbook list.
                    foreach (ListViewItem lvi in mMain.listView_PC_Flipbook_Files.Items)
                    {
                        //--- Filter update files
                        if (mMain.Util.FilterAllowsFile(lvi.Text, mEvreBexSettings.FileFilter.Trim(), mEvreBexSettings.ADPageLow, mEvreBexSettings.ADPageHigh, mEvreBexSettings.FileFilterExclude))
                        {
                            FLIPBOOKfilesToCheck.Add(lvi.Text);
                        }
                        else
                        {
                            miTotalFilesToCheck--;
                        }
                    }


                    foreach (String fileToTransferpath in FLIPBOOKfilesToCheck)
                    {
                        miCurrentFile++;
                        this.label_UpdateAll_CheckingFile_Current.Text = miCurrentFile.ToString();


                        string sPCFileName = Path.GetFileName(fileToTransferpath);    // device path does not include folders.

                        // Flipbook source files come from "CF\flipbooks" under the PC project
                        // folder.
                        String PCLargeFileWithPath = mMain.comboBox_ProjectFolders.Text + "\\CF\\flipbooks\\" + sPCFileName;

                        // if the file is found, then proceed
                        if (mMain.mDevices.Test_If_PC_File_Newer_Than_Device_File(sPCFileName, PCLargeFileWithPath, "flipbooks", ref fileEntry) ||
                            this.radioButton_UpdateAll_Always.Checked == true)
                        {
                            // get details of the file to transfer
                            DateTime fileEntryModTime = System.IO.File.GetLastWriteTime(PCLargeFileWithPath);
                            FileInfo fileinfo = new FileInfo(PCLargeFileWithPath);
                            long fileEntryFileSize = fileinfo.Length;


                            if (fileEntry != null)
                            {
                                sPCFileName = fileEntry.FileName;
                            }


                            FilesToTransfer.Add(new ClassFileToTransfer(PCLargeFileWithPath, sPCFileName, sCase_flipbooks, fileEntryModTime, fileEntryFileSize, DeviceFileToTransferToPath, PCProjectName, DeviceMainFolder));
        
                        }
                    }

                    //----- VclipsFile  files
                    List<String> VCLIPSfilesToCheck = new List<String>();

                    // Filter pass over the PC video clip list, the last category before dispatch.
                    foreach (ListViewItem lvi in mMain.listView_PC_VideoClip_Files.Items)
                    {
                        //--- Filter update files
                        if (mMain.Util.FilterAllowsFile(lvi.Text, mEvreBexSettings.FileFilter.Trim(), mEvreBexSettings.ADPageLow, mEvreBexSettings.ADPageHigh, mEvreBexSettings.FileFilterExclude))
                        {
                            VCLIPSfilesToCheck.Add(lvi.Text);
                        }
                        else
                        {
                            miTotalFilesToCheck--;
                        }
                    }


                    foreach (String fileToTransferpath in VCLIPSfilesToCheck)
                    {
                        miCurrentFile++;
                        this.label_UpdateAll_CheckingFile_Current.Text = miCurrentFile.ToString();

                        string sPCFileName = Path.GetFileName(fileToTransferpath);    // device path does not include folders.

                        // Video clip source files come from "CF\vclips" under the PC project
                        // folder.
                        String PCLargeFileWithPath = mMain.comboBox_ProjectFolders.Text + "\\CF\\vclips\\" + sPCFileName;

                        // if the file is found, then proceed
                        if (mMain.mDevices.Test_If_PC_File_Newer_Than_Device_File(sPCFileName, PCLargeFileWithPath, "vclips", ref fileEntry) ||
                            this.radioButton_UpdateAll_Always.Checked == true)
                        {
                            DateTime fileEntryModTime = System.IO.File.GetLastWriteTime(PCLargeFileWithPath);
                            FileInfo fileinfo = new FileInfo(PCLargeFileWithPath);
                            long fileEntryFileSize = fileinfo.Length;


                            if (fileEntry != null)
                            {
                                sPCFileName = fileEntry.FileName;
                            }


                            FilesToTransfer.Add(new ClassFileToTransfer(PCLargeFileWithPath, sPCFileName, sCase_vclip, fileEntryModTime, fileEntryFileSize, DeviceFileToTransferToPath, PCProjectName, DeviceMainFolder));

                        }
                    }

                    // Shows the number of files checked; when files are queued, the line after the
                    // count test replaces it with the queued count.
                    this.label_UpdateAll_CheckingFile_Total.Text = miTotalFilesToCheck.ToString();

                    if (FilesToTransfer.Count > 0)
                    {
                        // Same hand-off as the PC direction, but calls the transports' to-device
                        // methods with the same list and controls.
                        this.Checking_File.Text = "Copying File: ";  // reset since it changes in certain situations ( i.e. an error occurs )
                        label_UpdateAll_CheckingFile_Total.Text = FilesToTransfer.Count.ToString();
                        String DeviceMainFolder2 = mMain.mDevices.GetDeviceProjectBaseFolder();

                        // The transport follows the FTP setting that was also used to read the
                        // folder list above.
                        if (mEvreBexSettings.FTPFileTransfer)
                        {
                            this.m_FTPFileTransfer.StartBatchFilesTransferToDevice_FTP(FilesToTransfer, mMain.comboBox_CurrentDeviceProject.Text, ref textBox_Update_All_Status,
                                                    ref progressBar_FormUpdateAll, this, DeviceMainFolder2, ref label_UpdateAll_CheckingFile_Current, ref m_TotalUpdateProgressBar);
                        }
                        else
                        {
                            this.m_Port2002FileTransfer.StartBatchFilesTransferToDevice_2002(FilesToTransfer, mMain.comboBox_CurrentDeviceProject.Text, ref textBox_Update_All_Status,
                                                    ref progressBar_FormUpdateAll, this, DeviceMainFolder2, ref label_UpdateAll_CheckingFile_Current, ref m_TotalUpdateProgressBar);
                        }
                    }
                    else
                    {
                        // Nothing needed copying, so the dialog goes straight back to its idle
                        // button state.
                        label_Update_All_Working.Text = "";
                        label_UpdateAll_CheckingFile_Total.Text = "";
                        label_UpdateAll_CheckingFile_Current.Text = "";
                        button_UpdateAll_Cancel.Enabled = false;
                        button_UpdateAll_Exit.Enabled = true;
                        button_UpdateAll_StartUpdate.Enabled = true;

                        textBox_Update_All_Status.AppendText("All File Match - No Updates Required!\n");
                    }
                }
            }
            catch (Exception ex)
            {
                Utilities.CaptureException(ex, "FormUpdateAll::UpdateAll_ChyTV_Device_Files_From_PC_Project()");
            }
        }

        //------------------------
        private void button_UpdateAll_Exit_Click(object sender, EventArgs e)
        //------------------------
        {
            // Drops the queued entries, then closes, which still goes through
            // FormClosing_FormUpdateAll and can be refused there.
            FilesToTransfer.Clear();
            this.Close();
        }

        //------------------------
        private void radioButton_UpdateAll_UpdatePCCurrentProjectSelected_CheckedChanged(object sender, EventArgs e)
        //------------------------
        {
            // The PC radio sits beside the first "To:" label and the device radio beside the
            // second, so "To:" appears beside the selected destination; Multi-Unit Update is shown
            // only while the device is the destination.
            if (((RadioButton)sender).Checked)
            {
                button_MultiUnitUpdate.Visible = false;
                this.label_Update_All_FromTo_1.Text = "To:";
                this.label_Update_All_FromTo_2.Text = " ";
            }
            else
            {
                button_MultiUnitUpdate.Visible = true;
                this.label_Update_All_FromTo_1.Text = " ";
                this.label_Update_All_FromTo_2.Text = "To:";
            }
        }

        //------------------------
        private void radioButton_UpdateAll_UpdateDeviceProjectSelected_CheckedChanged(object sender, EventArgs e)
        //------------------------
        {

        }

        //------------------------
        private void button_UpdateAll_Cancel_Click(object sender, EventArgs e)
        //------------------------
        {
            // Cancel is sent to whichever transport the FTP setting selects at the moment the
            // button is pressed.
            if (mEvreBexSettings.FTPFileTransfer)
            {
                m_FTPFileTransfer.CancelUpload();
            }
            else
            {
                m_Port2002FileTransfer.CancelUpload();
            }
        }

        //------------------------
        private void FormClosing_FormUpdateAll(object sender, FormClosingEventArgs e)
        //------------------------
        {
            // While the shared counter is above zero the close is refused and both flags are set;
            // at zero or below the form closes normally.
            if (requestCounter > 0)
            {
                e.Cancel = true;
                mbFormSetToClose = true;
                mbCancel = true;

                return;
            }
        }

        //------------------------
        private bool roomToFitOnDevice()
            //------------------------
        {
            // Assumes there is room unless the PC total exceeds the device total by more than the
            // device's free space.
            bool lbRoomToFit = true;
            UInt64 uOnDevice = 0;

            UInt64 ulLargestFile = 0;
            String sLargestFile_FileName = "";

            //--- Get Total size of PC files
            UInt64 userTotalBytesULL = GetTotalBytesInList(mMain.listView_PC_Playlist_Files.Items, ref ulLargestFile, ref sLargestFile_FileName) +
                                        GetTotalBytesInList(mMain.listView_PC_AD_Files.Items, ref ulLargestFile, ref sLargestFile_FileName) +
                                        GetTotalBytesInList(mMain.listView_PC_Pages_Pages_Files.Items, ref ulLargestFile, ref sLargestFile_FileName) +
                                        GetTotalBytesInList(mMain.listView_PC_Text_Files.Items, ref ulLargestFile, ref sLargestFile_FileName) +
                                        GetTotalBytesInList(mMain.listView_PC_AudioClip_Files.Items, ref ulLargestFile, ref sLargestFile_FileName) +
                                        GetTotalBytesInList(mMain.listView_PC_Logo_Files.Items, ref ulLargestFile, ref sLargestFile_FileName) +
                                        GetTotalBytesInList(mMain.listView_PC_Flipbook_Files.Items, ref ulLargestFile, ref sLargestFile_FileName) +
                                        GetTotalBytesInList(mMain.listView_PC_VideoClip_Files.Items, ref ulLargestFile, ref sLargestFile_FileName);

            //--- Get Total size of Device files
            uOnDevice = GetTotalBytesInList(mMain.listView_Device_Playlist_Files.Items, ref ulLargestFile, ref sLargestFile_FileName);
            // The device total adds the eight device lists; each call resets the largest-file
            // outputs, so after this chain they describe only the last list passed.
            uOnDevice += GetTotalBytesInList(mMain.listView_Device_AD_Files.Items, ref ulLargestFile, ref sLargestFile_FileName);
            uOnDevice += GetTotalBytesInList(mMain.listView_Device_Pages_Pages.Items, ref ulLargestFile, ref sLargestFile_FileName);
            uOnDevice += GetTotalBytesInList(mMain.listView_Device_Audio_Pages.Items, ref ulLargestFile, ref sLargestFile_FileName);
            uOnDevice += GetTotalBytesInList(mMain.listView_Device_Logos_Pages.Items, ref ulLargestFile, ref sLargestFile_FileName);
            uOnDevice += GetTotalBytesInList(mMain.listView_Device_Flipbooks_Pages.Items, ref ulLargestFile, ref sLargestFile_FileName);
            uOnDevice += GetTotalBytesInList(mMain.listView_Device_Text_Pages.Items, ref ulLargestFile, ref sLargestFile_FileName);
            uOnDevice += GetTotalBytesInList(mMain.listView_Device_VideoClips_Pages.Items, ref ulLargestFile, ref sLargestFile_FileName);
        
            //--- Get the amount of "Extra" on PC
            Int64 extraIfLeftOnDevice = (Int64)(userTotalBytesULL - uOnDevice);

            // The difference is taken in unsigned arithmetic and then cast to signed: a PC total
            // of 5,000 against 3,000 on the device gives 2,000, while 3,000 against 5,000 wraps
            // and comes back as -2,000, so no check runs; a zero block size also skips the check.
            if (extraIfLeftOnDevice > 0 && mMain.mDevices.FileSystemBlockSize > 0)
            {
                //--- If the amount extra on PC is larger than the free space on the device
                UInt64 userFreespaceULL = (UInt64)(mMain.mDevices.BlocksFree * mMain.mDevices.FileSystemBlockSize); // extended length outputs

                // With 2,000 extra bytes against 4,096,000 free, the update may go ahead; the user
                // is warned only when the extra is larger.
                if (extraIfLeftOnDevice > (Int64)userFreespaceULL)
                {
                    MessageBox.Show("Not Enough Space on Device to Complete Update All.\nFree up some space and try again.", "Insufficient Space on Device");
                    // The same message is logged through CaptureException with this method's name
                    // as its source.
                    Utilities.CaptureException(new Exception("Not Enough Space on Device to Complete Update All.\nFree up some space and try again."), "FormUpdateAll::" + System.Reflection.MethodBase.GetCurrentMethod().Name);
                    lbRoomToFit = false;
                }
            }

            return lbRoomToFit;
        }
        //------------------------
        private UInt64 GetTotalBytesInList(System.Windows.Forms.ListView.ListViewItemCollection Items, ref UInt64 ulLargestFile, ref String sLargestFile_FileName)
            //------------------------
        {
            // Sums the size column of one list view and records its largest entry.
            UInt64 ulTotal = 0;
            UInt64 ullValue = 0;

            // The largest-file outputs are reset on entry, so they never carry values from a
            // previous call.
            ulLargestFile = 0;
            sLargestFile_FileName = "";

            foreach (ListViewItem lvi in Items)
            {
                // Reads the second column and removes thousands separators, so "1,048,576" counts
                // as 1048576; text that still fails to parse adds nothing, and an item with fewer
                // than two columns throws.
                if (UInt64.TryParse(lvi.SubItems[1].Text.Replace(",", ""), out ullValue))
                {
                    ulTotal += ullValue;

                    // A strictly larger value wins, so among equal sizes the first item keeps its
                    // name.
                    if (ullValue > ulLargestFile)
                    {
                        ulLargestFile = ullValue;
                        sLargestFile_FileName = lvi.SubItems[0].Text;
                    }
                }
            }

            return ulTotal;
        }

        //------------------------
        public void UpdateToDeviceComplete()
            //------------------------
        {
            // Puts the buttons back in the idle state after a batch to the device; nothing in this
            // form calls it, so it runs only when code holding a reference to the form does so.
            button_UpdateAll_Cancel.Enabled = false;
            button_UpdateAll_Exit.Enabled = true;
            button_UpdateAll_StartUpdate.Enabled = true;
            label_Update_All_Working.Text = "";
            // When the auto-restart setting is on, the device helper's restart click handler is
            // called directly with null sender and arguments.
            if (mEvreBexSettings.AutoRestartPlaylistAfterUpdateAll)
            {
                mMain.mDevices.button_Devices_Restart_Click(null, null);
            }
        }

        //------------------------
        public void UpdateToPCComplete()
         //------------------------
        {
            // Idle-state reset after a batch to the PC; unlike the device version it never
            // restarts the playlist.
            button_UpdateAll_Cancel.Enabled = false;
            button_UpdateAll_Exit.Enabled = true;
            button_UpdateAll_StartUpdate.Enabled = true;
            label_Update_All_Working.Text = "";
        }



        //------------------------
        public void ChangeDeviceFileDate(String sTouch)
         //------------------------
        {
            // Passes the text unchanged to the device helper's method of the same name.
            mMain.mDevices.ChangeDeviceFileDate(sTouch);
        }

        //------------------------
        private void checkBox_FTPActive_CheckedChanged(object sender, EventArgs e)
         //------------------------
        {
            // Stores and saves the choice at once, so the next Start, the folder query and Cancel
            // all use the new transport.
            mEvreBexSettings.FTPFileTransfer = checkBox_FTPFileTransfer.Checked;
            mEvreBexSettings.SaveChyTVTools_Settings();
        }

        //------------------------
        public void DeletePartialFile(String sFilePathName, String sFileName)
            //------------------------
        {
            // Passes the path and name to the device helper's delete method unchanged.
            mMain.mDevices.DeletePartialFile(sFilePathName, sFileName);
        }

        //------------------------
        public String GetChyTVFilePath(String sPCFileToTransferFullPath, String sFileName)
            //------------------------
        {
            // Returns whatever the device helper builds from the PC path and the file name.
            return mMain.mDevices.GetBridarixTVFilePath(sPCFileToTransferFullPath, sFileName);
        }


        /// <summary>
        /// Opens the multi-unit dialog with the Always choice and this form's AD range, copying the
        /// eight PC lists into it.
        /// </summary>
        private void button_MultiUnitUpdate_Click(object sender, EventArgs e)
            //------------------------
        {
            FormMultiUnitUpdate formMultiUnitUpdate = new FormMultiUnitUpdate(ref mMain, this.radioButton_UpdateAll_Always.Checked, this.msADPageHigh, this.msADPageLow);

            foreach (ListViewItem lvi in mMain.listView_PC_Playlist_Files.Items)
            {
                // Each item is cloned because a ListViewItem can belong to only one ListView at a
                // time, and adding the main form's item itself would throw.
                formMultiUnitUpdate.ListView_PC_Playlist_Files_MU.Items.Add((ListViewItem)lvi.Clone());
            }
            foreach (ListViewItem lvi in mMain.listView_PC_Pages_Pages_Files.Items)
            {
                formMultiUnitUpdate.ListView_PC_Pages_Pages_Files_MU.Items.Add((ListViewItem)lvi.Clone());
            }
            foreach (ListViewItem lvi in mMain.listView_PC_AD_Files.Items)
            {
                formMultiUnitUpdate.ListView_PC_AD_Files_MU.Items.Add((ListViewItem)lvi.Clone());
            }
            foreach (ListViewItem lvi in mMain.listView_PC_Text_Files.Items)
            {
                formMultiUnitUpdate.ListView_PC_Text_Files_MU.Items.Add((ListViewItem)lvi.Clone());
            }
            foreach (ListViewItem lvi in mMain.listView_PC_AudioClip_Files.Items)
            {
                formMultiUnitUpdate.ListView_PC_AudioClip_Files_MU.Items.Add((ListViewItem)lvi.Clone());
            }
            foreach (ListViewItem lvi in mMain.listView_PC_Logo_Files.Items)
            {
                formMultiUnitUpdate.ListView_PC_Logo_Files_MU.Items.Add((ListViewItem)lvi.Clone());
            }
            foreach (ListViewItem lvi in mMain.listView_PC_Flipbook_Files.Items)
            {
                formMultiUnitUpdate.ListView_PC_Flipbook_Files_MU.Items.Add((ListViewItem)lvi.Clone());
            }
            foreach (ListViewItem lvi in mMain.listView_PC_VideoClip_Files.Items)
            {
                formMultiUnitUpdate.ListView_PC_VideoClip_Files_MU.Items.Add((ListViewItem)lvi.Clone());
            }
            // Shown modally, so this dialog waits until the multi-unit dialog closes.
            formMultiUnitUpdate.ShowDialog();
        }

        private void HelpButtonClicked_FormUpdateAll(object sender, CancelEventArgs e)
        {
            // Shows the "UpdateAll" help topic when the title-bar help button is pressed.
            Utilities.ShowHelp("UpdateAll");
            // Cancel the Click event from propagating to the form.
            e.Cancel = true;
        }

        #endregion


        private void checkBox_AutoRestartPlaylist_CheckedChanged(object sender, EventArgs e)
        {
            // Stores and saves the auto-restart choice at once; UpdateToDeviceComplete reads it
            // when a batch to the device finishes.
            mEvreBexSettings.AutoRestartPlaylistAfterUpdateAll = checkBox_AutoRestartPlaylist.Checked;
            mEvreBexSettings.SaveChyTVTools_Settings();
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Disposes the designer container, which owns the timer and the tooltip, before the
            // base form releases its own resources.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Builds the controls with their designer defaults: the device-project radio and "Update
        /// When Newer" start checked, Cancel starts disabled, Exit returns DialogResult.OK, the
        /// current-file progress bar sits above the all-files bar, and the Start, Exit, Cancel,
        /// radio, check box, help and closing events are wired to this form's handlers.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormUpdateAll));
            this.button_UpdateAll_Exit = new System.Windows.Forms.Button();
            this.button_UpdateAll_Cancel = new System.Windows.Forms.Button();
            this.radioButton_UpdateAll_UpdatePCCurrentProjectSelected = new System.Windows.Forms.RadioButton();
            this.radioButton_UpdateAll_UpdateDeviceProjectSelected = new System.Windows.Forms.RadioButton();
            this.button_UpdateAll_StartUpdate = new System.Windows.Forms.Button();
            this.textBox_Update_All_Status = new System.Windows.Forms.TextBox();
            this.label_Update_All_FromTo_1 = new System.Windows.Forms.Label();
            this.label_Update_All_FromTo_2 = new System.Windows.Forms.Label();
            this.radioButton_UpdateAll_When_Newer = new System.Windows.Forms.RadioButton();
            this.radioButton_UpdateAll_Always = new System.Windows.Forms.RadioButton();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.label_Update_All_Working = new System.Windows.Forms.Label();
            this.timer_UpdateAll = new System.Windows.Forms.Timer(this.components);
            this.label1 = new System.Windows.Forms.Label();
            this.label_UpdateAll_ADPageLow = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label_UpdateAll_ADPageHigh = new System.Windows.Forms.Label();
            this.Checking_File = new System.Windows.Forms.Label();
            this.label_UpdateAll_CheckingFile_Current = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label_UpdateAll_CheckingFile_Total = new System.Windows.Forms.Label();
            this.checkBox_FTPFileTransfer = new System.Windows.Forms.CheckBox();
            this.checkBox_AutoRestartPlaylist = new System.Windows.Forms.CheckBox();
            this.button_MultiUnitUpdate = new System.Windows.Forms.Button();
            this.progressBar_FormUpdateAll = new ClassNewProgressBar();
            this.m_TotalUpdateProgressBar = new ClassNewProgressBar();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // button_UpdateAll_Exit
            // 
            this.button_UpdateAll_Exit.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.button_UpdateAll_Exit.Location = new System.Drawing.Point(73, 385);
            this.button_UpdateAll_Exit.Name = "button_UpdateAll_Exit";
            this.button_UpdateAll_Exit.Size = new System.Drawing.Size(75, 23);
            this.button_UpdateAll_Exit.TabIndex = 0;
            this.button_UpdateAll_Exit.Text = "Exit";
            this.button_UpdateAll_Exit.UseVisualStyleBackColor = true;
            this.button_UpdateAll_Exit.Click += new System.EventHandler(this.button_UpdateAll_Exit_Click);
            // 
            // button_UpdateAll_Cancel
            // 
            this.button_UpdateAll_Cancel.Enabled = false;
            this.button_UpdateAll_Cancel.Location = new System.Drawing.Point(311, 384);
            this.button_UpdateAll_Cancel.Name = "button_UpdateAll_Cancel";
            this.button_UpdateAll_Cancel.Size = new System.Drawing.Size(75, 23);
            this.button_UpdateAll_Cancel.TabIndex = 1;
            this.button_UpdateAll_Cancel.Text = "Cancel";
            this.button_UpdateAll_Cancel.UseVisualStyleBackColor = true;
            this.button_UpdateAll_Cancel.Click += new System.EventHandler(this.button_UpdateAll_Cancel_Click);
            // 
            // radioButton_UpdateAll_UpdatePCCurrentProjectSelected
            // 
            this.radioButton_UpdateAll_UpdatePCCurrentProjectSelected.AutoSize = true;
            this.radioButton_UpdateAll_UpdatePCCurrentProjectSelected.Location = new System.Drawing.Point(88, 10);
            this.radioButton_UpdateAll_UpdatePCCurrentProjectSelected.Name = "radioButton_UpdateAll_UpdatePCCurrentProjectSelected";
            this.radioButton_UpdateAll_UpdatePCCurrentProjectSelected.Size = new System.Drawing.Size(75, 17);
            this.radioButton_UpdateAll_UpdatePCCurrentProjectSelected.TabIndex = 2;
            this.radioButton_UpdateAll_UpdatePCCurrentProjectSelected.Text = "PC Project";
            this.radioButton_UpdateAll_UpdatePCCurrentProjectSelected.UseVisualStyleBackColor = true;
            this.radioButton_UpdateAll_UpdatePCCurrentProjectSelected.CheckedChanged += new System.EventHandler(this.radioButton_UpdateAll_UpdatePCCurrentProjectSelected_CheckedChanged);
            // 
            // radioButton_UpdateAll_UpdateDeviceProjectSelected
            // 
            this.radioButton_UpdateAll_UpdateDeviceProjectSelected.AutoSize = true;
            this.radioButton_UpdateAll_UpdateDeviceProjectSelected.Checked = true;
            this.radioButton_UpdateAll_UpdateDeviceProjectSelected.Location = new System.Drawing.Point(88, 33);
            this.radioButton_UpdateAll_UpdateDeviceProjectSelected.Name = "radioButton_UpdateAll_UpdateDeviceProjectSelected";
            this.radioButton_UpdateAll_UpdateDeviceProjectSelected.Size = new System.Drawing.Size(93, 17);
            this.radioButton_UpdateAll_UpdateDeviceProjectSelected.TabIndex = 3;
            this.radioButton_UpdateAll_UpdateDeviceProjectSelected.TabStop = true;
            this.radioButton_UpdateAll_UpdateDeviceProjectSelected.Text = "ChyTV Project";
            this.radioButton_UpdateAll_UpdateDeviceProjectSelected.UseVisualStyleBackColor = true;
            this.radioButton_UpdateAll_UpdateDeviceProjectSelected.CheckedChanged += new System.EventHandler(this.radioButton_UpdateAll_UpdateDeviceProjectSelected_CheckedChanged);
            // 
            // button_UpdateAll_StartUpdate
            // 
            this.button_UpdateAll_StartUpdate.Location = new System.Drawing.Point(88, 116);
            this.button_UpdateAll_StartUpdate.Name = "button_UpdateAll_StartUpdate";
            this.button_UpdateAll_StartUpdate.Size = new System.Drawing.Size(75, 23);
            this.button_UpdateAll_StartUpdate.TabIndex = 4;
            this.button_UpdateAll_StartUpdate.Text = "Start Update";
            this.button_UpdateAll_StartUpdate.UseVisualStyleBackColor = true;
            this.button_UpdateAll_StartUpdate.Click += new System.EventHandler(this.Click_button_UpdateAll_StartUpdate);
            // 
            // textBox_Update_All_Status
            // 
            this.textBox_Update_All_Status.AcceptsReturn = true;
            this.textBox_Update_All_Status.Location = new System.Drawing.Point(20, 156);
            this.textBox_Update_All_Status.Multiline = true;
            this.textBox_Update_All_Status.Name = "textBox_Update_All_Status";
            this.textBox_Update_All_Status.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.textBox_Update_All_Status.Size = new System.Drawing.Size(579, 145);
            this.textBox_Update_All_Status.TabIndex = 5;
            // 
            // label_Update_All_FromTo_1
            // 
            this.label_Update_All_FromTo_1.AutoSize = true;
            this.label_Update_All_FromTo_1.Location = new System.Drawing.Point(47, 12);
            this.label_Update_All_FromTo_1.Name = "label_Update_All_FromTo_1";
            this.label_Update_All_FromTo_1.Size = new System.Drawing.Size(10, 13);
            this.label_Update_All_FromTo_1.TabIndex = 6;
            this.label_Update_All_FromTo_1.Text = " ";
            this.label_Update_All_FromTo_1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label_Update_All_FromTo_2
            // 
            this.label_Update_All_FromTo_2.AutoSize = true;
            this.label_Update_All_FromTo_2.Location = new System.Drawing.Point(47, 35);
            this.label_Update_All_FromTo_2.Name = "label_Update_All_FromTo_2";
            this.label_Update_All_FromTo_2.Size = new System.Drawing.Size(23, 13);
            this.label_Update_All_FromTo_2.TabIndex = 7;
            this.label_Update_All_FromTo_2.Text = "To:";
            this.label_Update_All_FromTo_2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // radioButton_UpdateAll_When_Newer
            // 
            this.radioButton_UpdateAll_When_Newer.AutoSize = true;
            this.radioButton_UpdateAll_When_Newer.Checked = true;
            this.radioButton_UpdateAll_When_Newer.Location = new System.Drawing.Point(6, 19);
            this.radioButton_UpdateAll_When_Newer.Name = "radioButton_UpdateAll_When_Newer";
            this.radioButton_UpdateAll_When_Newer.Size = new System.Drawing.Size(126, 17);
            this.radioButton_UpdateAll_When_Newer.TabIndex = 8;
            this.radioButton_UpdateAll_When_Newer.TabStop = true;
            this.radioButton_UpdateAll_When_Newer.Text = "Update When Newer";
            this.radioButton_UpdateAll_When_Newer.UseVisualStyleBackColor = true;
            // 
            // radioButton_UpdateAll_Always
            // 
            this.radioButton_UpdateAll_Always.AutoSize = true;
            this.radioButton_UpdateAll_Always.Location = new System.Drawing.Point(148, 19);
            this.radioButton_UpdateAll_Always.Name = "radioButton_UpdateAll_Always";
            this.radioButton_UpdateAll_Always.Size = new System.Drawing.Size(96, 17);
            this.radioButton_UpdateAll_Always.TabIndex = 9;
            this.radioButton_UpdateAll_Always.Text = "Update Always";
            this.radioButton_UpdateAll_Always.UseVisualStyleBackColor = true;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.radioButton_UpdateAll_When_Newer);
            this.groupBox1.Controls.Add(this.radioButton_UpdateAll_Always);
            this.groupBox1.Location = new System.Drawing.Point(82, 56);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(283, 54);
            this.groupBox1.TabIndex = 10;
            this.groupBox1.TabStop = false;
            // 
            // label_Update_All_Working
            // 
            this.label_Update_All_Working.AutoSize = true;
            this.label_Update_All_Working.Location = new System.Drawing.Point(213, 121);
            this.label_Update_All_Working.Name = "label_Update_All_Working";
            this.label_Update_All_Working.Size = new System.Drawing.Size(0, 13);
            this.label_Update_All_Working.TabIndex = 11;
            // 
            // timer_UpdateAll
            // 
            this.timer_UpdateAll.Tick += new System.EventHandler(this.Tick_Timer_UpdateAll);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(351, 137);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(117, 13);
            this.label1.TabIndex = 13;
            this.label1.Text = "AD File Range Update:";
            // 
            // label_UpdateAll_ADPageLow
            // 
            this.label_UpdateAll_ADPageLow.AutoSize = true;
            this.label_UpdateAll_ADPageLow.Location = new System.Drawing.Point(476, 137);
            this.label_UpdateAll_ADPageLow.Name = "label_UpdateAll_ADPageLow";
            this.label_UpdateAll_ADPageLow.Size = new System.Drawing.Size(16, 13);
            this.label_UpdateAll_ADPageLow.TabIndex = 14;
            this.label_UpdateAll_ADPageLow.Text = "...";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(507, 137);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(25, 13);
            this.label2.TabIndex = 15;
            this.label2.Text = "thru";
            // 
            // label_UpdateAll_ADPageHigh
            // 
            this.label_UpdateAll_ADPageHigh.AutoSize = true;
            this.label_UpdateAll_ADPageHigh.Location = new System.Drawing.Point(538, 137);
            this.label_UpdateAll_ADPageHigh.Name = "label_UpdateAll_ADPageHigh";
            this.label_UpdateAll_ADPageHigh.Size = new System.Drawing.Size(16, 13);
            this.label_UpdateAll_ADPageHigh.TabIndex = 16;
            this.label_UpdateAll_ADPageHigh.Text = "...";
            // 
            // Checking_File
            // 
            this.Checking_File.AutoSize = true;
            this.Checking_File.Location = new System.Drawing.Point(162, 364);
            this.Checking_File.Name = "Checking_File";
            this.Checking_File.Size = new System.Drawing.Size(77, 13);
            this.Checking_File.TabIndex = 17;
            this.Checking_File.Text = "Checking File: ";
            // 
            // label_UpdateAll_CheckingFile_Current
            // 
            this.label_UpdateAll_CheckingFile_Current.AutoSize = true;
            this.label_UpdateAll_CheckingFile_Current.Location = new System.Drawing.Point(252, 364);
            this.label_UpdateAll_CheckingFile_Current.Name = "label_UpdateAll_CheckingFile_Current";
            this.label_UpdateAll_CheckingFile_Current.Size = new System.Drawing.Size(25, 13);
            this.label_UpdateAll_CheckingFile_Current.TabIndex = 18;
            this.label_UpdateAll_CheckingFile_Current.Text = "......";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(327, 364);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(16, 13);
            this.label4.TabIndex = 19;
            this.label4.Text = "of";
            // 
            // label_UpdateAll_CheckingFile_Total
            // 
            this.label_UpdateAll_CheckingFile_Total.AutoSize = true;
            this.label_UpdateAll_CheckingFile_Total.Location = new System.Drawing.Point(401, 364);
            this.label_UpdateAll_CheckingFile_Total.Name = "label_UpdateAll_CheckingFile_Total";
            this.label_UpdateAll_CheckingFile_Total.Size = new System.Drawing.Size(25, 13);
            this.label_UpdateAll_CheckingFile_Total.TabIndex = 20;
            this.label_UpdateAll_CheckingFile_Total.Text = "......";
            // 
            // checkBox_FTPFileTransfer
            // 
            this.checkBox_FTPFileTransfer.AutoSize = true;
            this.checkBox_FTPFileTransfer.Location = new System.Drawing.Point(388, 67);
            this.checkBox_FTPFileTransfer.Name = "checkBox_FTPFileTransfer";
            this.checkBox_FTPFileTransfer.Size = new System.Drawing.Size(107, 17);
            this.checkBox_FTPFileTransfer.TabIndex = 21;
            this.checkBox_FTPFileTransfer.Text = "FTP File Transfer";
            this.checkBox_FTPFileTransfer.UseVisualStyleBackColor = true;
            this.checkBox_FTPFileTransfer.CheckedChanged += new System.EventHandler(this.checkBox_FTPActive_CheckedChanged);
            // 
            // checkBox_AutoRestartPlaylist
            // 
            this.checkBox_AutoRestartPlaylist.AutoSize = true;
            this.checkBox_AutoRestartPlaylist.Location = new System.Drawing.Point(388, 90);
            this.checkBox_AutoRestartPlaylist.Name = "checkBox_AutoRestartPlaylist";
            this.checkBox_AutoRestartPlaylist.Size = new System.Drawing.Size(197, 17);
            this.checkBox_AutoRestartPlaylist.TabIndex = 44;
            this.checkBox_AutoRestartPlaylist.Text = "Auto Restart Playlist After Update All";
            this.checkBox_AutoRestartPlaylist.UseVisualStyleBackColor = true;
            this.checkBox_AutoRestartPlaylist.CheckedChanged += new System.EventHandler(this.checkBox_AutoRestartPlaylist_CheckedChanged);
            // 
            // button_MultiUnitUpdate
            // 
            this.button_MultiUnitUpdate.Location = new System.Drawing.Point(178, 116);
            this.button_MultiUnitUpdate.Name = "button_MultiUnitUpdate";
            this.button_MultiUnitUpdate.Size = new System.Drawing.Size(99, 23);
            this.button_MultiUnitUpdate.TabIndex = 45;
            this.button_MultiUnitUpdate.Text = "Multi-Unit Update";
            this.button_MultiUnitUpdate.UseVisualStyleBackColor = true;
            this.button_MultiUnitUpdate.Click += new System.EventHandler(this.button_MultiUnitUpdate_Click);
            // 
            // progressBar_FormUpdateAll
            // 
            this.progressBar_FormUpdateAll.BackColor = System.Drawing.SystemColors.Control;
            this.progressBar_FormUpdateAll.BarColor = System.Drawing.Color.Lime;
            this.progressBar_FormUpdateAll.Font1 = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.progressBar_FormUpdateAll.FontColor = System.Drawing.Color.Black;
            this.progressBar_FormUpdateAll.Location = new System.Drawing.Point(20, 297);
            this.progressBar_FormUpdateAll.MarqueeAnimationSpeed = 0;
            this.progressBar_FormUpdateAll.Name = "progressBar_FormUpdateAll";
            this.progressBar_FormUpdateAll.OverlayString = "";
            this.progressBar_FormUpdateAll.Size = new System.Drawing.Size(579, 21);
            this.progressBar_FormUpdateAll.TabIndex = 48;
            this.toolTip1.SetToolTip(this.progressBar_FormUpdateAll, "Progress of Current File.");
            // 
            // m_TotalUpdateProgressBar
            // 
            this.m_TotalUpdateProgressBar.BarColor = System.Drawing.Color.Goldenrod;
            this.m_TotalUpdateProgressBar.Font1 = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.m_TotalUpdateProgressBar.FontColor = System.Drawing.Color.Black;
            this.m_TotalUpdateProgressBar.Location = new System.Drawing.Point(20, 318);
            this.m_TotalUpdateProgressBar.Name = "m_TotalUpdateProgressBar";
            this.m_TotalUpdateProgressBar.OverlayString = "";
            this.m_TotalUpdateProgressBar.Size = new System.Drawing.Size(579, 21);
            this.m_TotalUpdateProgressBar.TabIndex = 47;
            this.toolTip1.SetToolTip(this.m_TotalUpdateProgressBar, "Progress of ALL Files.");
            // 
            // FormUpdateAll
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(626, 422);
            this.Controls.Add(this.progressBar_FormUpdateAll);
            this.Controls.Add(this.m_TotalUpdateProgressBar);
            this.Controls.Add(this.button_MultiUnitUpdate);
            this.Controls.Add(this.checkBox_AutoRestartPlaylist);
            this.Controls.Add(this.checkBox_FTPFileTransfer);
            this.Controls.Add(this.label_UpdateAll_CheckingFile_Total);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label_UpdateAll_CheckingFile_Current);
            this.Controls.Add(this.Checking_File);
            this.Controls.Add(this.label_UpdateAll_ADPageHigh);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label_UpdateAll_ADPageLow);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.label_Update_All_Working);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.label_Update_All_FromTo_2);
            this.Controls.Add(this.label_Update_All_FromTo_1);
            this.Controls.Add(this.textBox_Update_All_Status);
            this.Controls.Add(this.button_UpdateAll_StartUpdate);
            this.Controls.Add(this.radioButton_UpdateAll_UpdateDeviceProjectSelected);
            this.Controls.Add(this.radioButton_UpdateAll_UpdatePCCurrentProjectSelected);
            this.Controls.Add(this.button_UpdateAll_Cancel);
            this.Controls.Add(this.button_UpdateAll_Exit);
            this.HelpButton = true;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormUpdateAll";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Update All";
            this.HelpButtonClicked += new System.ComponentModel.CancelEventHandler(this.HelpButtonClicked_FormUpdateAll);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormClosing_FormUpdateAll);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        /// <summary>
        /// Designer container that owns the timer and tooltip, so that Dispose releases them
        /// together.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Button button_UpdateAll_Exit;
        private System.Windows.Forms.Button button_UpdateAll_Cancel;
        private System.Windows.Forms.RadioButton radioButton_UpdateAll_UpdatePCCurrentProjectSelected;
        private System.Windows.Forms.RadioButton radioButton_UpdateAll_UpdateDeviceProjectSelected;
        private System.Windows.Forms.Button button_UpdateAll_StartUpdate;
        private System.Windows.Forms.TextBox textBox_Update_All_Status;
        private System.Windows.Forms.Label label_Update_All_FromTo_1;
        private System.Windows.Forms.Label label_Update_All_FromTo_2;
        private System.Windows.Forms.RadioButton radioButton_UpdateAll_When_Newer;
        private System.Windows.Forms.RadioButton radioButton_UpdateAll_Always;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label label_Update_All_Working;
        /// <summary>
        /// Timer whose Tick event is wired to Tick_Timer_UpdateAll; the shown code never starts it.
        /// </summary>
        private System.Windows.Forms.Timer timer_UpdateAll;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label_UpdateAll_ADPageLow;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label_UpdateAll_ADPageHigh;
        private System.Windows.Forms.Label Checking_File;
        private System.Windows.Forms.Label label_UpdateAll_CheckingFile_Current;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label_UpdateAll_CheckingFile_Total;
        private System.Windows.Forms.CheckBox checkBox_FTPFileTransfer;
        private System.Windows.Forms.CheckBox checkBox_AutoRestartPlaylist;
        private System.Windows.Forms.Button button_MultiUnitUpdate;
        /// <summary>
        /// Bar whose tooltip says it shows progress over all files; it is passed by reference to
        /// the transport with each batch.
        /// </summary>
        private ClassNewProgressBar m_TotalUpdateProgressBar;
    /// <summary>
    /// Bar whose tooltip says it shows progress of the current file; it is passed by reference to
    /// the transport together with the all-files bar.
    /// </summary>
    private ClassNewProgressBar progressBar_FormUpdateAll;
    private ToolTip toolTip1;

    }       // end of Form class
}
