/*
 * Lists the log files from the device's "PLOG" folder and lets the user open or delete them. The
 * constructor stores the shared settings, devices and utility objects, then fills the list.
 * Opening downloads each selected file into a local .csv path over the Ethernet link with a
 * text-command protocol (open, read in chunks, close) and launches it. Deleting calls into Devices
 * and then reloads the list. Double-clicking reuses the open handler.
 */
using System;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace JalmeMex
{
    public partial class Form_BridarixTVPlaylistLogFiles : Form
    {
        /**************
         * Properties
         **************/
        public String BridarixTVIP { get; private set; }
        public Utilities Util { get; private set; }
        public Devices Devices { get => mDevices; set => mDevices = value; }

        private Devices mDevices;
        private FormSettings form_Settings;
        /// <summary>
        /// Constructor.
        /// </summary>
        public Form_BridarixTVPlaylistLogFiles(String sBridarixTVIP, Utilities xUtil, ref Devices devices, ref FormSettings Form_Settings)
        {
            InitializeComponent();
            this.Devices = devices;
            form_Settings = Form_Settings;
            // This writes the address into the caller's settings object, not a copy, so the
            // listing requested below and any other user of that object see it.
            form_Settings.BridarixTVIP = sBridarixTVIP;

            Util    = xUtil;
            BridarixTVIP = sBridarixTVIP;
            LoadLogFiles();
        }
        /// <summary>
        /// Description:    Load BridarixTV Log Files.
        /// </summary>
        void LoadLogFiles()
        {
            try
            {
                String sFilePathNames = "";

                // clear the list
                listView_LogFiles.Items.Clear();

                // The result holds entries separated by NUL characters, each split into fields by
                // '*'. Only an entry with exactly three fields is listed, and its first field is
                // the file name: "a.csv*x*y" gives "a.csv".
                form_Settings.GetBridarixTV_Folder("PLOG", ref sFilePathNames);

                foreach (String sData in sFilePathNames.Split((char)0x00))
                {
                    String[] parts = sData.Split('*');
                    // An empty segment, such as one after a trailing NUL, splits into a single
                    // part and is skipped.
                    if (parts.Count() == 3)
                    {
                        String sFileName;

                        // remove . and .. 
                        sFileName = parts[0].Trim();
                        if (sFileName == "." || sFileName == "..")
                        {
                            continue;
                        }

                        ListViewItem item = new ListViewItem(sFileName);
                        listView_LogFiles.Items.Add(item);
                    }
                }
            }
            catch (Exception ex)
            {
                // The list is cleared first, so after a failure it may show only the entries added
                // before the exception.
                Utilities.CaptureException(ex, "Form_BridarixTVPlaylistLogFiles::LoadLogFiles()");
            }
        }
        /// <summary>
        /// Description:    Do OpenToolStripMenuItem_Click for Right Click Context Menu
        ///                 or for Double Click Log File from BridarixTV
        /// </summary>
        private void openToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                if (listView_LogFiles.SelectedItems.Count > 0)
                {
                    foreach (ListViewItem listViewItem in listView_LogFiles.SelectedItems)
                    {
                        String sLogFile = listViewItem.Text;
                        String sLocalPathName, csvLocalPathName;
                        // Each selected item is downloaded and opened separately, so selecting
                        // several files launches several viewers and leaves the text box showing
                        // the last path.
                        String sBridarixTVPathName = Devices.GetDeviceProjectBaseFolder() + "/plog/" + sLogFile;

                        // GetTempFileName makes a uniquely named .tmp file. The download goes to
                        // the same name with a .csv extension in the same folder
                        // (C:\Temp\tmpAB12.tmp becomes C:\Temp\tmpAB12.csv), so the shell opens it
                        // with the program associated with .csv.
                        sLocalPathName = Path.GetTempFileName();
                        String csvFile = Path.GetFileNameWithoutExtension(sLocalPathName) + ".csv";
                        csvLocalPathName = Path.GetDirectoryName(sLocalPathName) + "\\" + csvFile;

                        if (GetFileFromBridarixTV(sBridarixTVPathName, csvLocalPathName))
                        {
                            textBox_TempFile.Text = csvLocalPathName;
                            System.Diagnostics.Process.Start(csvLocalPathName);
                        }
                        else
                        {
                            MessageBox.Show(@"Unable to Load Log File From BridarixTV");
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                Utilities.CaptureException(ex, "Form_ToolsLogFiles::openToolStripMenuItem_Click()");
            }
        }
        /// <summary>
        /// Description:    Load a file from BridarixTV to PC
        /// </summary>
        private Boolean GetFileFromBridarixTV(string sFrom_BridarixTVFilePathName, String sTo_PCFilePathName)
        {
            // Returns true only when the connection succeeds and no exception escapes the
            // transfer. Whatever the outcome, the shared LclEthernetIO is disconnected and set to
            // null before returning.
            Boolean bReturnValue = false;
            FileStream wFile = null;
            BinaryWriter bStream = null;
            uint iHandle = 0;
            int iLeft = 0;

            try
            {
                if (Util.ConnectToQuaveZa(BridarixTVIP))
                {
                    wFile = new FileStream(sTo_PCFilePathName, FileMode.Create);
                    bStream = new BinaryWriter(wFile);

                    String sText = String.Format("\\GG\\O\\[{0}]\\\\", sFrom_BridarixTVFilePathName);
                    Util.LclEthernetIO.SendText(sText);
                    // The first reply is the file size in bytes. The handle is read only when that
                    // size is zero or more.
                    iLeft = Util.LclEthernetIO.GetNumberofByteToReadFromChyTV();

                    if (iLeft >= 0)
                    {
                        // The buffer is 1000 bytes larger than the largest chunk requested below,
                        // so every chunk fits.
                        byte[] bData = new byte[1501000];

                        iHandle = (uint)Util.LclEthernetIO.GetInt32FromChyTV();
                        int iOffset = 0;

                        while (iLeft > 0)
                        {
                            int iSize = iLeft;
                            // Chunks are at most 1,500,000 bytes. For 3,200,000 bytes the reads
                            // are 1,500,000 at offset 0, 1,500,000 at offset 1,500,000 and 200,000
                            // at offset 3,000,000.
                            if (iSize > 1500000) iSize = 1500000;

                            sText = String.Format("\\GG\\X\\{0}\\{1}\\{2}\\\\", iHandle, iOffset, iSize);
                            Util.LclEthernetIO.SendText(sText);

                            // A short read raises TimeoutException. The catch block then sends the
                            // close command for this handle and closes the local file.
                            if (Util.LclEthernetIO.GetBytesFromChyTV(iSize, ref bData) != iSize)
                            {
                                throw new System.TimeoutException();
                            }

                            iOffset += iSize;
                            iLeft   -= iSize;
                            bStream.Write(bData, 0, iSize);
                        }

                        sText = String.Format("\\GG\\C\\{0}\\\\", iHandle);
                        Util.LclEthernetIO.SendText(sText);

                        // The reply to the close command is read and discarded so it is not left
                        // in the stream.
                        Util.LclEthernetIO.GetInt32FromChyTV();
                    }

                    wFile.Close();
                    bStream.Close();
                    Util.LclEthernetIO.DisConnect();
                    Util.LclEthernetIO = null;
                    bReturnValue = true;
                }
            }
            catch (Exception ex)
            {
                Utilities.CaptureException(ex, "Form_BridarixTVToolsLogFile::GetFileFromBridarixTV()");

                // A non-null wFile means the connection succeeded and the local file was created.
                // The close command is then sent with the current handle, which is still 0 if the
                // failure came before the handle was read. Otherwise a message box reports the
                // error.
                if (wFile != null)
                {
                    String sText = String.Format("\\GG\\C\\{0}\\\\", iHandle);

                    if(Util.LclEthernetIO != null) Util.LclEthernetIO.SendText(sText);
                    if(Util.LclEthernetIO != null) Util.LclEthernetIO.GetInt32FromChyTV();
                        
                    wFile.Close();
                    bStream.Close();
                }
                else
                {
                    MessageBox.Show(@"DownloadFileFromBridarixTV(): " + ex.Message, @"GetFileFromBridarixTV()");
                }

                if (Util.LclEthernetIO != null)
                {
                    Util.LclEthernetIO.DisConnect();
                }
            }
            finally
            {
                // This runs after both the success and failure paths, so LclEthernetIO is left
                // null after every download attempt.
                if (Util.LclEthernetIO != null)
                {
                    Util.LclEthernetIO.DisConnect();
                    Util.LclEthernetIO = null;
                }
            }

            return bReturnValue;
        }
        /// <summary>
        /// Description:    Double click copy and show log file
        /// </summary>
        private void MouseDoubleClick_listView_Log_Files(object sender, MouseEventArgs e)
        {
            // The handler ignores its arguments and acts on the current selection, so passing
            // nulls is enough.
            openToolStripMenuItem_Click(null, null);
        }
        /// <summary>
        /// Description:    Delete selected file from BridarixTV.
        /// </summary>
        private void deleteToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                if (listView_LogFiles.SelectedItems.Count > 0)
                {
                    // The base folder is read once and reused for every selected file.
                    String sBridarixTVLogFolder = Devices.GetDeviceProjectBaseFolder();

                    foreach (ListViewItem listViewItem in listView_LogFiles.SelectedItems)
                    {
                        String sLogFile = listViewItem.Text;
                        String sBridarixTVPathName = sBridarixTVLogFolder + "/plog/" + sLogFile;
                        mDevices.DeleteBridarixTVFile(sBridarixTVPathName,1);
                    }

                    // The list is reloaded once, after all deletions, so it shows what the device
                    // now reports. If a deletion throws, the remaining files are skipped and no
                    // reload happens.
                    LoadLogFiles();
                }
            }
            catch (Exception ex)
            {
                Utilities.CaptureException(ex, "Form_ToolsLogFiles::deleteToolStripMenuItem_Click()");
            }
        }
        /// <summary>
        /// Description:    Help button clicked.  Show help page
        /// </summary>
        private void HelpButtonClicked_BridarixTVPlaylistLogFiles(object sender, CancelEventArgs e)
        {
            Utilities.ShowHelp("BridarixTVPlaylistLogFiles");
            // Setting Cancel stops the form's default help behaviour after the help page is shown.
            e.Cancel = true;
        }
    }
}
