/*
 * Manages project folders and configuration items on a networked device through a text command
 * protocol, and stores the color dialog's custom colors in settings. Most methods follow one
 * pattern. They connect through ConnectToBridarixTV, send backslash-delimited command strings
 * through m_lclEthernetIO, read any reply, then disconnect and set the connection field to null; a
 * finally block repeats the disconnect if an exception left the field set. Longer replies are read
 * in two steps, first a byte count and then a request for exactly that many bytes.
 * LoadBridarixTVProjectFilePaths lists the current project's subfolders and creates any of the
 * eight expected ones that are missing. Custom colors go from settings into CustomColors when the
 * form loads, and back out as a comma-separated string of at least sixteen values.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using System.IO;
using System.Net;
using System.Threading;
using System.Text;

namespace JalmeMex
{
    public partial class Devices : Form
    {
        /// <summary>
        /// Static, so one instance is shared by every Devices form in the process.
        /// </summary>
        static private Mutex mMutex = new Mutex();
        /// <summary>
        /// Static and shared across all Devices instances; it starts as an empty string, not null.
        /// </summary>
        static public string m_CurrentDeviceProject = "";
        static bool mbCanceled = false;

        #region Methods
        /// <summary>
        /// Maps a folder token to a device query command and returns the folder name the device
        /// reports for it. Tokens are compared case-insensitively in the current culture, so
        /// "audio" matches "Audio" but "Logos" matches nothing. An unmatched token sends nothing
        /// and is returned unchanged. Any exception also returns the token, because sFolderName
        /// starts as sToken and only a reply overwrites it.
        /// </summary>
        internal string GetProjectFolderName(string sToken)
        {
            string sFolderName = sToken;
            string sTokenFolder = "";

            try
            {
                if (String.Compare(sToken, "AD", StringComparison.CurrentCultureIgnoreCase) == 0)
                {
                    sTokenFolder = "\\DH\\P\\GA\\\\";
                }
                else if (String.Compare(sToken, "Audio", StringComparison.CurrentCultureIgnoreCase) == 0)
                {
                    sTokenFolder = "\\DH\\P\\GU\\\\";
                }
                else if (String.Compare(sToken, "Flipbooks", StringComparison.CurrentCultureIgnoreCase) == 0)
                {
                    sTokenFolder = "\\DH\\P\\GF\\\\";
                }
                else if (String.Compare(sToken, "Logo", StringComparison.CurrentCultureIgnoreCase) == 0)
                {
                    sTokenFolder = "\\DH\\P\\GL\\\\";
                }
                else if (String.Compare(sToken, "Pages", StringComparison.CurrentCultureIgnoreCase) == 0)
                {
                    sTokenFolder = "\\DH\\P\\GG\\\\";
                }
                else if (String.Compare(sToken, "Playlist", StringComparison.CurrentCultureIgnoreCase) == 0)
                {
                    sTokenFolder = "\\DH\\P\\GP\\\\";
                }
                else if (String.Compare(sToken, "Text", StringComparison.CurrentCultureIgnoreCase) == 0)
                {
                    sTokenFolder = "\\DH\\P\\GT\\\\";
                }
                else if (String.Compare(sToken, "VClips", StringComparison.CurrentCultureIgnoreCase) == 0)
                {
                    sTokenFolder = "\\DH\\P\\GV\\\\";
                }

                // No token matched when sTokenFolder is still empty. Every command string is
                // longer than one character, so this length test separates matched tokens from
                // unmatched ones.
                if (sTokenFolder.Length > 1)
                {
                    if (ConnectToBridarixTV(BridarixTVIP) == true)
                    {
                        m_lclEthernetIO.SendText(sTokenFolder);

                        // These device versions answer the folder command with a string straight
                        // away; every other version needs the count-then-data exchange in the else
                        // branch.
                        if (m_iMajorVer == JalmeMex.Utilities.HD300 ||
                            m_iMajorVer == JalmeMex.Utilities.HD300ALERT ||
                            m_iMajorVer == JalmeMex.Utilities.SD155 ||
                            m_iMajorVer == JalmeMex.Utilities.HD257BB ||
                            m_iMajorVer == JalmeMex.Utilities.HD258BB ||
                            m_iMajorVer == JalmeMex.Utilities.SD155ALERT ||
                            m_iMajorVer == JalmeMex.Utilities.HD308
                            )
                        {
                            sFolderName = m_lclEthernetIO.GetStringFromChyTV();
                        }
                        else
                        {
                            // Asks for the pending reply length, then requests exactly that many
                            // bytes; with nBytes of 12 the second command is the GD command
                            // formatted with 12.
                            String szNBytes = "\\GN\\\\";
                            String sz = "\\GD\\{0}\\\\";
                            m_lclEthernetIO.SendText(szNBytes);
                            int nBytes = m_lclEthernetIO.GetInt32FromChyTV();
                            String szCommand = String.Format(sz, nBytes);
                            m_lclEthernetIO.SendText(szCommand);
                            sFolderName = m_lclEthernetIO.GetStringFromChyTV2(nBytes);

                            // A null or empty reply falls back to the original token, so the
                            // caller gets the token rather than an empty name.
                            if (sFolderName == null)
                            {
                                sFolderName = sToken;
                            }
                            else if (sFolderName.Length == 0)
                            {
                                sFolderName = sToken;
                            }
                        }
                        // Disconnecting and nulling here lets the finally block skip a second
                        // disconnect on the success path.
                        m_lclEthernetIO.DisConnect();
                        m_lclEthernetIO = null;
                    }
                }
            }
            catch (System.Exception ex)
            {
                Utilities.CaptureException(ex, "Devices::DisableAllPersistentGraphics()");
            }
            finally
            {
                // Runs when an exception left the connection open, so the next caller starts from
                // a null connection field.
                if (m_lclEthernetIO != null)
                {
                    m_lclEthernetIO.DisConnect();
                    m_lclEthernetIO = null;
                }
            }
            return sFolderName;
        }

        /// <summary>
        /// Sends a shell mkdir command for base/project/folder, joined with forward slashes. No
        /// reply is read, so the method cannot tell whether the folder was created. Failures are
        /// only logged and never reach the caller.
        /// </summary>
        internal void CreateProjectFolderOnDevice(string sDeviceProjectsBaseFolder, string sProjectName, string sDeviceProjectFolder)
        {
            try
            {
                String szCreateDirectory = "";
               
                // With base "/data", project "Project1" and folder "vclips", the bracketed text
                // becomes mkdir /data/Project1/vclips.
                szCreateDirectory = "\\SC\\[mkdir " + sDeviceProjectsBaseFolder + "/" + sProjectName + "/" + sDeviceProjectFolder + "]\\\\";

                if (ConnectToBridarixTV(BridarixTVIP) == true)
                {
                    m_lclEthernetIO.SendText(szCreateDirectory);
                    m_lclEthernetIO.DisConnect();
                    m_lclEthernetIO = null;
                }
            }
            catch (Exception ex)
            {
                Utilities.CaptureException(ex, "Devices::CreateProjectFolderOnDevice()");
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

        /// <summary>
        /// Refills the list box with the file-name part of each PageFileList entry. Entries with no
        /// file-name part are skipped, such as a path ending in a separator. The list is cleared
        /// first, so an exception part-way through leaves it partly filled.
        /// </summary>
        public void PopulateDevicePagesFilesList(ref ListBox listBox_Device_Pages_Pages)
        {
            try
            {
                listBox_Device_Pages_Pages.Items.Clear();
                int i = 0;

                foreach (FileEntry fileEntry in PageFileList)
                {
                    string sFileName = Path.GetFileName(fileEntry.FileName.Trim());
                    if (sFileName.Length > 0)
                    {
                        listBox_Device_Pages_Pages.Items.Add(sFileName);
                        i++;
                    }
                }
            }
            catch (Exception ex)
            {
                Utilities.CaptureException(ex, "Devices::PopulateDevicePagesFilesList()");
            }
        }


        /// <summary>
        /// Reports connected whenever a non-empty IP string is stored. No network contact is made,
        /// so this means an address is set, not that the device answers. A null m_sBridarixTVIP
        /// throws inside the try and yields false.
        /// </summary>
        internal bool IsConnectedToBridarixTV()
        {
            bool bConnected = false;

            try
            {
                if (m_sBridarixTVIP.Length > 0)
                {
                    bConnected = true;
                }
            }
            catch (System.Exception ex)
            {
                Utilities.CaptureException(ex, "Devices::Connected()");
            }
            return bConnected;
        }

        /// <summary>
        /// Resolves the current project's eight subfolder names and makes sure each one exists on
        /// the device. Names come from GetProjectSubFolders as a comma-separated list and are
        /// matched case-insensitively, so an existing "VClips" folder is kept with its own casing.
        /// Any name not found gets a lower-case default and is created with
        /// CreateProjectFolderOnDevice, using one connection per missing folder.
        /// </summary>
        internal void LoadBridarixTVProjectFilePaths()
        {
            try 
            {
                // The base folder and project name must be set before the checks below, because
                // CreateProjectFolderOnDevice builds its paths from them.
                this.DeviceProjectsBaseFolder = this.GetDeviceProjectBaseFolder();
                this.DeviceProjectName = this.Main.comboBox_CurrentDeviceProject.Text;
                string sProjectSubFolders = "";

                // grab all the folder names under the ProjectName
                this.GetProjectSubFolders(this.DeviceProjectName, ref sProjectSubFolders);
                
                // NOTE: on a NEW Forge unit, if the ProjectFolder (Project1)
                //       is just created, then this.GetProjectSubFolders(this.DeviceProjectName)
                //       returns null
                //
                List<String> sProjectSubFoldersList = sProjectSubFolders.Split(',').ToList<string>();

                // FirstOrDefault gives null when no entry matches, and the null checks below treat
                // that as a missing folder. For a reply of "pages,text", only Pages and Text are
                // found and the other six folders are created.
                this.DeviceProjectFolder_AD = sProjectSubFoldersList.FirstOrDefault(element => element.Equals("ad", StringComparison.CurrentCultureIgnoreCase));
                this.DeviceProjectFolder_Audio = sProjectSubFoldersList.FirstOrDefault(element => element.Equals("audio", StringComparison.CurrentCultureIgnoreCase));
                this.DeviceProjectFolder_Flipbook = sProjectSubFoldersList.FirstOrDefault(element => element.Equals("flipbooks", StringComparison.CurrentCultureIgnoreCase));
                this.DeviceProjectFolder_Logo = sProjectSubFoldersList.FirstOrDefault(element => element.Equals("logos", StringComparison.CurrentCultureIgnoreCase));
                this.DeviceProjectFolder_Pages = sProjectSubFoldersList.FirstOrDefault(element => element.Equals("pages", StringComparison.CurrentCultureIgnoreCase));
                this.DeviceProjectFolder_Playlist = sProjectSubFoldersList.FirstOrDefault(element => element.Equals("playlist", StringComparison.CurrentCultureIgnoreCase));
                this.DeviceProjectFolder_Text = sProjectSubFoldersList.FirstOrDefault(element => element.Equals("text", StringComparison.CurrentCultureIgnoreCase));
                this.DeviceProjectFolder_VClip = sProjectSubFoldersList.FirstOrDefault(element => element.Equals("vclips", StringComparison.CurrentCultureIgnoreCase));

                // Missing folders are created in this order. Each failure is logged inside
                // CreateProjectFolderOnDevice and does not stop the rest, but the field still
                // holds the default name.
                if (DeviceProjectFolder_VClip == null)
                {
                    DeviceProjectFolder_VClip = "vclips";
                    CreateProjectFolderOnDevice(DeviceProjectsBaseFolder, DeviceProjectName, DeviceProjectFolder_VClip);
                }

                if (DeviceProjectFolder_Text == null)
                {
                    DeviceProjectFolder_Text = "text";
                    CreateProjectFolderOnDevice(DeviceProjectsBaseFolder, DeviceProjectName, DeviceProjectFolder_Text);
                }

                if (DeviceProjectFolder_Playlist == null)
                {
                    DeviceProjectFolder_Playlist = "playlist";
                    CreateProjectFolderOnDevice(DeviceProjectsBaseFolder, DeviceProjectName, DeviceProjectFolder_Playlist);
                }

                if (DeviceProjectFolder_Pages == null)
                {
                    DeviceProjectFolder_Pages = "pages";
                    CreateProjectFolderOnDevice(DeviceProjectsBaseFolder, DeviceProjectName, DeviceProjectFolder_Pages);
                }

                if (DeviceProjectFolder_Logo == null)
                {
                    DeviceProjectFolder_Logo = "logos";
                    CreateProjectFolderOnDevice(DeviceProjectsBaseFolder, DeviceProjectName, DeviceProjectFolder_Logo);
                }

                if (DeviceProjectFolder_Flipbook == null)
                {
                    DeviceProjectFolder_Flipbook = "flipbooks";
                    CreateProjectFolderOnDevice(DeviceProjectsBaseFolder, DeviceProjectName, DeviceProjectFolder_Flipbook);
                }

                if (DeviceProjectFolder_Audio == null)
                {
                    DeviceProjectFolder_Audio = "audio";
                    CreateProjectFolderOnDevice(DeviceProjectsBaseFolder, DeviceProjectName, DeviceProjectFolder_Audio);
                }

                if (DeviceProjectFolder_AD == null)
                {
                    DeviceProjectFolder_AD = "ad";
                    CreateProjectFolderOnDevice(DeviceProjectsBaseFolder, DeviceProjectName, DeviceProjectFolder_AD);
                }
            }
            catch (System.Exception ex)
            {
                Utilities.CaptureException(ex, "Devices::LoadBridarixTVProjectFilePaths()");
            }
        }

        /// <summary>
        /// Sends a list command for base/project. When the device reports a positive byte count, it
        /// reads that many bytes into sProjectSubFolders. With a zero or negative count, the ref
        /// argument keeps whatever the caller passed in; for LoadBridarixTVProjectFilePaths that is
        /// an empty string.
        /// </summary>
        internal void GetProjectSubFolders(string sProjectName, ref string sProjectSubFolders)
        {
            try
            {
                string sPath = GetDeviceProjectBaseFolder() + "/" + sProjectName;

                if (this.ConnectToBridarixTV(m_sBridarixTVIP))
                {
                    string szCommand = String.Format("\\DH\\L\\[{0}]\\\\", sPath);
                    
                    m_lclEthernetIO.SendText(szCommand);

                    // The count is read right after the list command, with no separate length
                    // request sent first.
                    int nBytes = m_lclEthernetIO.GetNumberofByteToReadFromChyTV();
                    if(nBytes > 0)
                    {
                        sProjectSubFolders = m_lclEthernetIO.GetStringFromChyTV2(nBytes);
                    }

                    m_lclEthernetIO.DisConnect();
                    m_lclEthernetIO = null;
                }
            }
            catch (System.Exception ex)
            {
                Utilities.CaptureException(ex, String.Format("Devices::GetProjectSubFolders({0},{1})", sProjectName, sProjectSubFolders));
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

        /// <summary>
        /// Lists a project directory over FTP as an alternative to GetProjectSubFolders and
        /// produces the same comma-separated shape. The URL is the device address followed by the
        /// project name. Each returned line of the form parent/name contributes its name; lines
        /// that do not split into exactly two parts on '/' are dropped.
        /// </summary>
        internal void GetProjectSubFoldersFTP(string sProjectName, ref string sProjectSubFolders)
        {
            try
            {
                string sPath = GetDeviceProjectBaseFolder() + "/" + sProjectName;

                // Get the object used to communicate with the server.
                FtpWebRequest request = (FtpWebRequest)WebRequest.Create(String.Format("ftp://{0}", m_sBridarixTVIP + "/" + sProjectName));

                request.Method = WebRequestMethods.Ftp.ListDirectory;
                request.KeepAlive = true;
                // UsePassive set to false selects active mode, so the server opens the data
                // connection back to this machine.
                request.UsePassive = false;
                request.UseBinary = true;
                
                request.Credentials = new NetworkCredential("FTP_USER_PLACEHOLDER", "FTP_PASSWORD_PLACEHOLDER");

                FtpWebResponse response = (FtpWebResponse)request.GetResponse();
                Stream responseStream = response.GetResponseStream();
                StreamReader reader = new StreamReader(responseStream);
                String szFolderNames = reader.ReadToEnd();
                
                reader.Close();
                response.Close();
                
                sProjectSubFolders = "";

                // A listing of "Project1/pages\r\nProject1/text" yields "pages,text". Trim removes
                // the carriage returns that remain after splitting on newline alone.
                String[] names = szFolderNames.Split('\n');
                foreach (String fName in names)
                {
                    String[] names2 = fName.Trim().Split('/');
                    if (names2.Length == 2)
                    {
                        sProjectSubFolders += names2[1];
                        sProjectSubFolders += ",";
                    }
                }

                // Drops the trailing comma; an empty listing leaves an empty string.
                sProjectSubFolders = sProjectSubFolders.TrimEnd(',');
            }
            catch (System.Exception ex)
            {
                Utilities.CaptureException(ex, String.Format("Devices::GetProjectSubFoldersFTP({0},{1})", sProjectName, sProjectSubFolders));
            }
        }

        private delegate void DownloadFileFromBridarixTV_Delegate(string sPagePath);

        /// <summary>
        /// Looks up the file in the device text folder, downloads it through GetBridarixTV_File,
        /// and decodes it based on the Unicode setting and a leading FF FE mark. Returns false with
        /// an empty string when the file is not listed or its listed size is zero or less.
        /// </summary>
        public bool Get_BridarixTVDevice_Text_File(string sFileName, ref string sReturnFileText)
        {
            bool bRet = false;
            sReturnFileText = "";

            FileEntry fe = this.findBridarixTVFile(sFileName, "text");
            if (fe != null)
            {
                int nBytes = System.Convert.ToInt32(fe.FileSize);

                if (nBytes > 0)
                {
                    // The buffer is allocated 1000 bytes larger than the listed size before
                    // GetBridarixTV_File fills it.
                    byte[] data = new byte[nBytes + 1000];
                    GetBridarixTV_File(sFileName, "TEXT", ref data);

                    if (this.Unicode == true && !(data[0] == 0xff && data[1] == 0xfe))
                    {
                        // In Unicode mode a file with no little-endian mark is big-endian UTF-16
                        // from byte zero, as the program writes unit text files.
                        sReturnFileText = System.Text.Encoding.BigEndianUnicode.GetString(data, 0, data.Length);
                    }
                    else
                    {
                        // A leading FF FE is the little-endian UTF-16 mark, so decoding starts at
                        // byte 2 and the mark is left out of the text. With no mark and Unicode
                        // mode off, the bytes are read as UTF-8.
                        if (data[0] == 0xff && data[1] == 0xfe)
                        {
                            sReturnFileText = System.Text.Encoding.Unicode.GetString(data, 2, data.Length - 2);
                        }
                        else
                        {
                            sReturnFileText = System.Text.Encoding.UTF8.GetString(data, 0, data.Length);
                        }
                    }
                    bRet = true;
                }
            }
            return bRet;
        }

        /// <summary>
        /// Sends a read-page command naming the page. No reply is read, so reaching the disconnect
        /// only means the command was written.
        /// </summary>
        public void ReadBridarixTVPage(string sBridarixTVPage)
        {
            try
            {
                if (this.ConnectToBridarixTV(m_sBridarixTVIP))
                {
                    string szCommand = String.Format("\\RP\\[{0}]\\\\", sBridarixTVPage);
                    m_lclEthernetIO.SendText(szCommand);

                    m_lclEthernetIO.DisConnect();
                    m_lclEthernetIO = null;
                }
            }
            catch (Exception ex)
            {
                Utilities.CaptureException(ex, String.Format("Devices::ReadBridarixTVPage({0})", sBridarixTVPage));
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
        
        /// <summary>
        /// Stores the colors on the form. When Settings exists, it also writes them as a string and
        /// saves the settings. CreateCustomColorString builds that string and also assigns it to
        /// Settings itself.
        /// </summary>
        private void SaveCustomColors(int[] customColors)
        {
            try
            {
                CustomColors = customColors;

                // this.Settings will be null when this is called from the designer      
                if (this.Settings != null)
                {
                    this.Settings.DEVICES_CustomColorsString = CreateCustomColorString(customColors);
                    this.Settings.SaveChyTVTools_Settings();
                }
            }
            catch (Exception ex)
            {
                Utilities.CaptureException(ex, "Devices::SaveCustomColors()");
            }
        }

        /// <summary>
        /// Joins the colors with commas and pads with zeros up to sixteen entries; longer arrays
        /// are kept whole. For example, {255, 65280} gives 255,65280 followed by fourteen 0
        /// entries. A null Settings makes the final assignment throw, which is logged, but the
        /// built string is still returned because it was assigned first.
        /// </summary>
        private string CreateCustomColorString(int[] customColors)
        {
            string szCustomColors = "";
            try
            {
                int iColorsArraySize = customColors.Length;
                int nCustomColors = 0;
                for (nCustomColors = 0; nCustomColors < customColors.Length; nCustomColors++)
                {
                    szCustomColors = szCustomColors + customColors[nCustomColors].ToString() + ",";
                }

                // The first loop leaves nCustomColors equal to the array length, so padding
                // continues from there.
                if (nCustomColors < 16)
                {

                    for (; nCustomColors < 16; nCustomColors++)
                    {
                        szCustomColors += "0,";
                    }

                }
                szCustomColors = szCustomColors.TrimEnd(',');

                this.Settings.DEVICES_CustomColorsString = szCustomColors;
            }
            catch (Exception ex)
            {
                Utilities.CaptureException(ex, "Devices::CreateCustomColorString()");
            }
            return szCustomColors;
        }
#endregion

        /// <summary>
        /// Sets the form size and name and hooks Load_Devices to the Load event, which is where
        /// saved custom colors are read back.
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();

            // Devices
            this.ClientSize = new System.Drawing.Size(284, 261);
            this.Name = "Devices";
            this.Load += new System.EventHandler(Load_Devices);
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Parses the saved comma-separated string into CustomColors. Any entry that fails to parse
        /// becomes 0, as does every slot past the end of the string, and an absent string zeroes
        /// all slots. CustomColors must already be allocated, and its length, not sixteen, bounds
        /// the loop.
        /// </summary>
        private void LoadCustomColorsFromSettings()
        {
            try
            {
                // load settings saved custom colors string for ColorDialog
                // check if string is there first
                if (this.Settings.DEVICES_CustomColorsString != null)
                {
                    int i = 0;
                    foreach (string num in this.Settings.DEVICES_CustomColorsString.Split(','))
                    {
                        CustomColors[i] = 0;

                        int iColor = 0;
                        if (Int32.TryParse(num, out iColor))
                        {
                            CustomColors[i] = iColor;
                        }
                        i++;

                        // Stops once every slot is filled, so a string with more values than slots
                        // cannot index past the array.
                        if (i >= this.CustomColors.Length)
                        {
                            break;
                        }
                    }

                    if (i < this.CustomColors.Length)
                    {
                        for (; i < this.CustomColors.Length; i++)
                        {
                            CustomColors[i] = 0;
                        }
                    }
                }
                else
                {
                    for (int i = 0; i < this.CustomColors.Length; i++)
                    {
                        CustomColors[i] = 0;
                    }
                }
            }
            catch (Exception ex)
            {
                Utilities.CaptureException(ex, "Devices::LoadCustomColorsFromSettings()");
            }
        }

        /// <summary>
        /// Load event handler wired up in InitializeComponent; errors from reading the colors are
        /// logged, not raised.
        /// </summary>
        private void Load_Devices(object sender, EventArgs e)
        {
            try
            {
                this.LoadCustomColorsFromSettings();
            }
            catch (Exception ex)
            {
                Utilities.CaptureException(ex, "Devices::Load_Devices()");
            }
        }

        private delegate void CopyFileFromBridarixTV_Delegate(string sFilename, string sPagePath, string sBridarixTVFolder, bool bUpdateAlways);

        /// <summary>
        /// True only when the diagnostic PlayListPause value, trimmed, is exactly 1. An empty reply
        /// or any other text counts as not paused.
        /// </summary>
        internal bool IsPlaylistPaused(string sBridarixTVIP)
        {
            bool bPlaylistPaused = false;
            try
            {
                String szPlayListPause = GetBridarixTVDiagnosticItem(sBridarixTVIP, "PlayListPause");
                if ((szPlayListPause.Length > 0) && (szPlayListPause.Trim() == "1"))
                {
                    bPlaylistPaused = true;
                }
            }
            catch (Exception ex)
            {
                Utilities.CaptureException(ex, "Devices::" + MethodBase.GetCurrentMethod().Name);
            }

            return bPlaylistPaused;
        }

        //*****************************************
        // GetBridarixTVDiagnosticItem
        //
        // pass in an item from the Diagnostic ("DI") menu -- ie:  a token
        //*****************************************
        public string GetBridarixTVDiagnosticItem(string sIP, string sDI_Item)
        {
            // Uses mUtil's connection instead of m_lclEthernetIO. It sends the diagnostic item,
            // then the count request and the data request, and keeps the text after the first
            // colon, trimmed. A reply of "PlayListPause: 1" gives "1". A reply with no colon gives
            // an IndexOf of -1, so the whole reply is returned trimmed. Any failure leaves the
            // empty string.
            string sPath = "";
            try
            {
                if (mUtil.ConnectToQuaveZa(sIP))
                {
                    string szDI_Command = string.Format("\\DI\\{0}\\\\", sDI_Item);
                    mUtil.LclEthernetIO.SendText(szDI_Command);
                    szDI_Command = "\\GN\\\\";
                    mUtil.LclEthernetIO.SendText(szDI_Command);
                    int nBytes = mUtil.LclEthernetIO.GetNumberofByteToReadFromChyTV();
                    szDI_Command = "\\GD\\" + nBytes.ToString() + "\\\\";
                    mUtil.LclEthernetIO.SendText(szDI_Command);
                    string szReturn = mUtil.LclEthernetIO.GetStringFromChyTV2(nBytes);
                    mUtil.LclEthernetIO.DisConnect();

                    if (szReturn != null)
                    {
                        int nSubStr = szReturn.IndexOf(':');
                        sPath = szReturn.Substring(nSubStr + 1).Trim();
                    }
                }
            }
            catch (Exception ex)
            {
                Utilities.CaptureException(ex, "Devices::" + MethodBase.GetCurrentMethod().Name);
            }
            finally
            {
                // On success the try block has disconnected mUtil.LclEthernetIO but not nulled it,
                // so this block runs on every path that got a connection.
                if (mUtil.LclEthernetIO != null)
                {
                    mUtil.LclEthernetIO.DisConnect();
                    mUtil.LclEthernetIO = null;
                }
            }
            return sPath;
        }

        // ***************************************************
        // GetBridarixTV_Projects
        // ***************************************************
        public bool GetBridarixTV_Projects(string sBridarixTVIP, ref List<string> projectsList, ref string sCurrentProject)
        {
            // Requests the project list, waits one second, reads its length and data, and splits
            // it on '*'. Blank pieces are skipped, the first non-blank name becomes
            // sCurrentProject, and "default" is used if none is found. For " Project1*Show2*" the
            // list is Project1 and Show2, with Project1 current. Returns true once connected, even
            // with a null reply.
            try
            {
                if (this.ConnectToBridarixTV(sBridarixTVIP) == true)
                {
                    String szCommand = "\\DH\\P\\L\\\\";
                    m_lclEthernetIO.SendText(szCommand);
                    System.Threading.Thread.Sleep(1000);

                    szCommand = "\\GN\\\\";
                    m_lclEthernetIO.SendText(szCommand);
                    int nBytes = m_lclEthernetIO.GetNumberofByteToReadFromChyTV();

                    szCommand = "\\GD\\" + nBytes.ToString() + "\\\\";
                    m_lclEthernetIO.SendText(szCommand);
                    string szReturn = m_lclEthernetIO.GetStringFromChyTV2(nBytes);

                    m_lclEthernetIO.DisConnect();
                    m_lclEthernetIO = null;

                    // Cleared only after the reply is read, so a failed exchange or exception
                    // leaves the caller's previous list and project in place.
                    projectsList.Clear();
                    sCurrentProject = "";

                    if (szReturn != null)
                    {
                        foreach (string sProject in szReturn.Split('*')) 
                        {
                            string sProjectName = sProject.Trim();
                            if (sProjectName.Length > 0)
                            {
                                if (sCurrentProject.Length == 0)
                                {
                                    sCurrentProject = sProjectName;
                                }

                                projectsList.Add(sProjectName);
                            }
                        }
                    }

                    if (sCurrentProject.Trim().Length == 0)
                    {
                        sCurrentProject = "default";
                    }

                    return true;
                }
            }
	        catch(Exception ex)
	        {
                Utilities.CaptureException(ex, "Devices::GetBridarixTV_Projects(ref List<string> projectsList)");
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

        /// <summary>
        /// Sends a get-item command for the token and reads a single string reply. The reply
        /// becomes the result only when the token contains no '='; a token containing '=' returns
        /// an empty string. Errors are logged and also give an empty string.
        /// </summary>
        internal string GetBridarixTVConfFileItem(string sBridarixTVIP, string sToken)
        {
            string sToken_Item = "";
            try
            {
                if (this.ConnectToBridarixTV(sBridarixTVIP))
                {
                    String szGetToken = "\\GI\\" + sToken + "\\\\";
                    this.LclEthernetIO.SendText(szGetToken);

                    String szToken = this.LclEthernetIO.GetStringFromChyTV();

                    if (sToken.Contains('='))
                    {
                        if (szToken.Split('=').Length == 2)
                        {
                            
                        }
                    }
                    else
                    {
                            sToken_Item = szToken;
                    }
                }
            }
            catch (Exception ex)
            {
                Utilities.CaptureException(ex, "Devices::" + MethodBase.GetCurrentMethod().Name);
            }
            finally
            {
                if (this.LclEthernetIO != null)
                {
                    this.LclEthernetIO.DisConnect();
                    this.LclEthernetIO = null;
                }
            }
            return sToken_Item;
        }

        /// <summary>
        /// Sends a set-item command. A non-empty parameter is included after the item; an empty one
        /// leaves only the item. No reply is read, and the finally block handles the disconnect on
        /// every path.
        /// </summary>
        internal void SetBridarixTVConfFileItem(string sBridarixTVIP, string sItem, string sParameter)
        {
            try
            {
                if (this.ConnectToBridarixTV(sBridarixTVIP))
                {
                    // ignore empty string
                    string szCommand = "";
                    if (sParameter.Length > 0)
                    {
                        szCommand = "\\SI\\" + sItem + "\\" + sParameter + "\\\\";
                    }
                    else
                    {
                        szCommand = "\\SI\\" + sItem + "\\\\";
                    }
                    this.LclEthernetIO.SendText(szCommand);
                }
            }
            catch (Exception ex)
            {
                Utilities.CaptureException(ex, "Devices::" + MethodBase.GetCurrentMethod().Name);
            }
            finally
            {
                if (this.LclEthernetIO != null)
                {
                    this.LclEthernetIO.DisConnect();
                    this.LclEthernetIO = null;
                }
            }
        }
        //*****************************************
        // GetBridarixTV_Folder
        // PARAMETERS  (  sFolder --> "pages"/"vclips" 
        //*****************************************
        public delegate void UpdateAll_BridarixTV_Device_Files_Delegate(List<string> list_PC_Files, string sProjectPath, string sCurrentDeviceProject, string sBridarixTVFolder, bool bUpdateAlways, FormUpdateAll dlgFormUpdateAll, Devices mDevices);
        public delegate void UpdateAll_PC_Files_Delegate(List<string> list_Device_Files, string sProjectPath, string sBridarixTVFolder, bool bUpdateAlways, FormUpdateAll dlgFormUpdateAll, Devices mDevices);

        /// <summary>
        /// Reads a device folder listing in chunks and appends it to szData. The first command
        /// returns the total size, then offset-and-length commands fetch at most 50000 bytes each.
        /// Returns true once connected. Exceptions are logged and thrown again to the caller, and
        /// the finally block still disconnects.
        /// </summary>
        internal bool GetBridarixTV_Folder(string sBridarixTVIP, string sFolder, ref string szData)
        {
            bool bRet = false;
            try
            {
                if (this.ConnectToBridarixTV(sBridarixTVIP) == true)
                {
                    bRet = true;
                    string szDevice_Get_Folder = string.Format("\\GF\\{0}\\S\\\\", sFolder);
                    m_lclEthernetIO.SendText(szDevice_Get_Folder);

                    int nBytes = m_lclEthernetIO.GetNumberofByteToReadFromChyTV(string.Format("GetBridarixTV_Folder({0})", sFolder));

                    if (nBytes > 0)
                    {
                        int nOffset = 0;
                        // For 120000 bytes, the requests are (0, 50000), (50000, 50000) and
                        // (100000, 20000), after which nBytes reaches zero and the loop ends.
                        while (nBytes > 0)
                        {
                            int nSendBytesAmount = nBytes;
                            if (nSendBytesAmount > 50000)
                            {
                                nSendBytesAmount = 50000;
                            }

                            szDevice_Get_Folder = string.Format("\\GF\\{0}\\{1}\\\\", nOffset, nSendBytesAmount);

                            m_lclEthernetIO.SendText(szDevice_Get_Folder);
                            // Appends rather than assigns, so any text the caller passed in stays
                            // at the front; pass an empty string to get only the listing.
                            szData += m_lclEthernetIO.GetStringFromChyTV2(nSendBytesAmount);
                
                            nOffset += nSendBytesAmount;
                            nBytes -= nSendBytesAmount;
                        }
                    }

                    m_lclEthernetIO.DisConnect();
                    m_lclEthernetIO = null;
                }
            }
            catch (System.Net.Sockets.SocketException ex)
            {
                JalmeMex.Utilities.CaptureException(ex, "Devices::GetBridarixTV_Folder()");
                bRet = false;
                throw ex;
            }
            catch (Exception ex)
            {
                JalmeMex.Utilities.CaptureException(ex, "Devices::GetBridarixTV_Folder()-2");
                bRet = false;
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
            return bRet;
        }
    }
}
