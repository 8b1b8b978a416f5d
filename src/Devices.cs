/*
 * Drives a networked player over a text command protocol and keeps what it reports in the lists
 * and fields of this form. Each query opens its own connection through ConnectToBridarixTV and
 * sends backslash-delimited commands. Most queries read a byte count and then that many bytes, and
 * each one that connects disconnects and nulls m_lclEthernetIO before returning, so no connection
 * outlives a call. Folder listings go through GetBridarixTV_Folder, which reads in chunks; the
 * per-folder parsers then split records on NUL, fields on '*' and timestamps on backslash into
 * FileEntry lists. Get_CurrentPlaylist reads either from the online service or from the player,
 * and in the player case it searches the list that GetBridarixTV_Playlists fills.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net.Sockets;
using System.Windows.Forms;
using System.Threading;

namespace JalmeMex
{
    public partial class Devices : Form
    {
        // Fields
        private String m_stm_zone = "";
        private bool m_bNECIntExtDrive;
        public int mProgressBar_Max;
        public int mProgressBar_AmtSoFar;
        /// <summary>
        /// When this dialog reference is set, ConnectToBridarixTV shows no message box on failure,
        /// whatever m_bDisplayExceptions says; the failure is still captured and false returned.
        /// </summary>
        private FormUpdateAll m_dlgFormUpdateAll;
        private String m_sCopyError = "";
        private String m_sCopyErrorFile = "";
        /// <summary>
        /// The tm_* fields are plain storage behind the matching tm_* properties; the connection
        /// and listing methods here neither read nor write them.
        /// </summary>
        private int m_tm_hour;
        private int m_tm_min;
        private int m_tm_sec;
        private int m_tm_mon;
        private int m_tm_year;
        private int m_tm_mday;
        private int m_tm_wday;
        private int m_tm_isdst;
        private int m_tm_gmtoff;
        private int m_tm_yday;
        private int m_iDiskUsagePercent;
        private uint m_iFileSystemBlockSize;
        private uint m_iFragmentBlockSize;
        private ulong m_iBlocks;
        private ulong m_iBlocksFree;
        private ulong m_iBlocksAvailable;
        private ulong m_iFiles;
        private ulong m_iFFree;
        private ulong m_iFAvail;
        private uint m_iFSid;
        private uint m_iFlag;
        private uint m_iNameMax;
        private MainForm m_main;
        private int m_iMaxBufferSizeToTransfer = 1400000000;
        private bool m_bD1DA;
        /// <summary>
        /// Passed to CEthernetIO.Connect on every connection, so a change takes effect on the next
        /// query, not on one already in progress.
        /// </summary>
        private bool m_bUnicode;
        private Utilities mUtil;
        /// <summary>
        /// Major and minor are set only by GetBridarixTV_Version, and only when its reply has at
        /// least three tokens; otherwise the previous values remain.
        /// </summary>
        private int m_iMajorVer;
        private int m_iMinorVer;
        /// <summary>
        /// Written by both GetBridarixTV_Version and GetBridarixTV_Type, so whichever ran last
        /// decides the value; a version reply whose type token does not parse sets it to 0.
        /// </summary>
        private int m_iType;
        private int miYesToAll;
        /// <summary>
        /// The connection for the current request. It is null between calls because every method
        /// that opens it disconnects and clears it before returning, including when an exception is
        /// thrown.
        /// </summary>
        private CEthernetIO m_lclEthernetIO = null;
        private CEthernetIO m_lclEthernetIOPlusOne = null;
        private FormProgressBar mADProgressBar = null;
        /// <summary>
        /// The address every query connects to; ConnectToBridarixTV rewrites it only after a
        /// successful connect, so a failed attempt with another address leaves the old one in
        /// place.
        /// </summary>
        private string m_sBridarixTVIP = "";
        private ListViewItem mItemSelected;

        /// <summary>
        /// Supplies Port and EthernetTimeoutSeconds to ConnectToBridarixTV; if it is null there,
        /// the resulting exception is caught and the connect reports false.
        /// </summary>
        private EvreBexSettings mSettings;
        private CBridarixTVFileUpdateInfo m_BridarixTVPort2002UpdateInfo = null;
        private Form_CreateBridarixTVFile m_myCreate = null;
        public int[] CustomColors { get; private set; } = new int[16];
        public string DeviceProjectFolder_AD { get; private set; } = "";
        public string DeviceProjectFolder_Audio { get; private set; } = "";
        public string DeviceProjectFolder_Flipbook { get; private set; } = "";
        public string DeviceProjectFolder_Logo { get; private set; } = "";
        public string DeviceProjectFolder_Pages { get; private set; } = "";
        public string DeviceProjectFolder_Playlist { get; private set; } = "";
        public string DeviceProjectFolder_Text { get; private set; } = "";
        public string DeviceProjectFolder_VClip { get; private set; } = "";
        public string DeviceProjectsBaseFolder { get; private set; } = "";
        public string DeviceProjectName { get; private set; } = "";

        private string m_sCurrentProject = "";

        public int tm_hour
        {
            get
            {
                return this.m_tm_hour;
            }
            set
            {
                this.m_tm_hour = value;
            }
        }

        public int tm_min
        {
            get
            {
                return this.m_tm_min;
            }
            set
            {
                this.m_tm_min = value;
            }
        }

        public int tm_sec
        {
            get
            {
                return this.m_tm_sec;
            }
            set
            {
                this.m_tm_sec = value;
            }
        }

        public int tm_mon
        {
            get
            {
                return this.m_tm_mon;
            }
            set
            {
                this.m_tm_mon = value;
            }
        }

        public int tm_year
        {
            get
            {
                return this.m_tm_year;
            }
            set
            {
                this.m_tm_year = value;
            }
        }

        public int tm_mday
        {
            get
            {
                return this.m_tm_mday;
            }
            set
            {
                this.m_tm_mday = value;
            }
        }

        public int tm_wday
        {
            get
            {
                return this.m_tm_wday;
            }
            set
            {
                this.m_tm_wday = value;
            }
        }

        public int tm_isdst
        {
            get
            {
                return this.m_tm_isdst;
            }
            set
            {
                this.m_tm_isdst = value;
            }
        }

        public int tm_gmtoff
        {
            get
            {
                return this.m_tm_gmtoff;
            }
            set
            {
                this.m_tm_gmtoff = value;
            }
        }

        public int tm_yday
        {
            get
            {
                return this.m_tm_yday;
            }
            set
            {
                this.m_tm_yday = value;
            }
        }

        public string tm_zone
        {
            get
            {
                return this.m_stm_zone;
            }
            set
            {
                this.m_stm_zone = value;
            }
        }

        public string CopyError
        {
            get
            {
                return this.m_sCopyError;
            }
            set
            {
                this.m_sCopyError = value;
            }
        }

        public string CopyErrorFile
        {
            get
            {
                return this.m_sCopyErrorFile;
            }
            set
            {
                this.m_sCopyErrorFile = value;
            }
        }   
        public uint FragmentBlockSize
        {
            get
            {
                return this.m_iFragmentBlockSize;
            }
            set
            {
                this.m_iFragmentBlockSize = value;
            }
        }
        public ulong Blocks
        {
            get
            {
                return this.m_iBlocks;
            }
            set
            {
                this.m_iBlocks = value;
            }
        }
        public ulong BlocksAvailable
        {
            get
            {
                return this.m_iBlocksAvailable;
            }
            set
            {
                this.m_iBlocksAvailable = value;
            }
        }
        public ulong Files
        {
            get
            {
                return this.m_iFiles;
            }
            set
            {
                this.m_iFiles = value;
            }
        }
        public ulong FFree
        {
            get
            {
                return this.m_iFFree;
            }
            set
            {
                this.m_iFFree = value;
            }
        }
        public ulong FAvail
        {
            get
            {
                return this.m_iFAvail;
            }
            set
            {
                this.m_iFAvail = value;
            }
        }
        public uint FSid
        {
            get
            {
                return this.m_iFSid;
            }
            set
            {
                this.m_iFSid = value;
            }
        }
        public uint Flag
        {
            get
            {
                return this.m_iFlag;
            }
            set
            {
                this.m_iFlag = value;
            }
        }
        public uint NameMax
        {
            get
            {
                return this.m_iNameMax;
            }
            set
            {
                this.m_iNameMax = value;
            }
        }
        public uint FileSystemBlockSize
        {
            get
            {
                return this.m_iFileSystemBlockSize;
            }
            set
            {
                this.m_iFileSystemBlockSize = value;
            }
        }
        public ulong BlocksFree
        {
            get
            {
                return this.m_iBlocksFree;
            }
            set
            {
                this.m_iBlocksFree = value;
            }
        }
        public bool Unicode
        {
            get
            {
                return this.m_bUnicode;
            }
            set
            {
                this.m_bUnicode = value;
            }
        }
        internal Utilities Util
        {
            get
            {
                return this.mUtil;
            }
            set
            {
                this.mUtil = value;
            }
        }
        public int MinorVer
        {
            get
            {
                return this.m_iMinorVer;
            }
            set
            {
                this.m_iMinorVer = value;
            }
        }

        public int MajorVer
        {
            get
            {
                return this.m_iMajorVer;
            }
            set
            {
                this.m_iMajorVer = value;
            }
        }

        public int Type
        {
            get
            {
                return this.m_iType;
            }
            set
            {
                this.m_iType = value;
            }
        }
        public CEthernetIO LclEthernetIOPlusOne
        {
            get
            {
                return this.m_lclEthernetIOPlusOne;
            }
            set
            {
                this.m_lclEthernetIOPlusOne = value;
            }
        }
        /// <summary>
        /// Setting this property changes the target of the next query without connecting;
        /// ConnectToBridarixTV writes the same field after a successful connect.
        /// </summary>
        public string BridarixTVIP
        {
            get
            {
                return this.m_sBridarixTVIP;
            }
            set
            {
                this.m_sBridarixTVIP = value;
            }
        }
        public ListViewItem ItemSelected
        {
            get
            {
                return this.mItemSelected;
            }
            set
            {
                this.mItemSelected = value;
            }
        }
        public EvreBexSettings Settings
        {
            get
            {
                return this.mSettings;
            }
            set
            {
                this.mSettings = value;
            }
        }
        internal List<ClassADEntry> ADEntryList
        {
            get
            {
                return this.m_ADEntryList;
            }
            set
            {
                this.m_ADEntryList = value;
            }
        }

        /// <summary>
        /// The setter swaps in another list object; the refresh methods call Clear on whatever list
        /// is current, so a list handed in here from elsewhere is emptied by the next refresh.
        /// </summary>
        public List<FileEntry> PageFileList
        {
            get
            {
                return this.m_PageFileList;
            }
            set
            {
                this.m_PageFileList = value;
            }
        }

        public List<FileEntry> ADFileList
        {
            get
            {
                return this.m_ADFileList;
            }
            set
            {
                this.m_ADFileList = value;
            }
        }
        public List<FileEntry> AudioFileList
        {
            get
            {
                return this.m_AudioFileList;
            }
            set
            {
                this.m_AudioFileList = value;
            }
        }
        public List<FileEntry> FontFileList
        {
            get
            {
                return this.m_FontFileList;
            }
            set
            {
                this.m_FontFileList = value;
            }
        }
        public List<FileEntry> PlaylistFileList
        {
            get
            {
                return this.m_PlaylistFileList;
            }
            set
            {
                this.m_PlaylistFileList = value;
            }
        }
        public List<FileEntry> VClipFileList
        {
            get
            {
                return this.m_VClipFileList;
            }
            set
            {
                this.m_VClipFileList = value;
            }
        }
        public List<FileEntry> TextFileList
        {
            get
            {
                return this.m_TextFileList;
            }
            set
            {
                this.m_TextFileList = value;
            }
        }
        public List<FileEntry> FlipbookFileList
        {
            get
            {
                return this.m_FlipbookFileList;
            }
            set
            {
                this.m_FlipbookFileList = value;
            }
        }
        public List<FileEntry> LogoFileList
        {
            get
            {
                return this.m_LogoFileList;
            }
            set
            {
                this.m_LogoFileList = value;
            }
        }
        private List<string> m_Projects = new List<string>();
        private List<FileEntry> m_LogoFileList = new List<FileEntry>();
        private List<FileEntry> m_FlipbookFileList = new List<FileEntry>();
        private List<FileEntry> m_TextFileList = new List<FileEntry>();
        private List<FileEntry> m_VClipFileList = new List<FileEntry>();
        /// <summary>
        /// Holds the playlist text from Get_CurrentPlaylist; it is replaced only when a read
        /// completes, so a failed read leaves the previous text.
        /// </summary>
        private String m_sPlaylist = "";
        private List<FileEntry> m_PlaylistFileList = new List<FileEntry>();
        private List<FileEntry> m_FontFileList = new List<FileEntry>();
        private List<FileEntry> m_AudioFileList = new List<FileEntry>();
        private List<FileEntry> m_ADFileList = new List<FileEntry>();
        private List<FileEntry> m_PageFileList = new List<FileEntry>();
        private List<ClassADEntry> m_ADEntryList = new List<ClassADEntry>();
        /// <summary>
        /// Its prefix decides whether Get_CurrentPlaylist uses the online service or a direct
        /// player connection; the empty default takes the direct path.
        /// </summary>
        String m_sBridarixTVUnit = "";

        /// <summary>
        /// Defaults to true and is overwritten by the constructor; false suppresses every message
        /// box in ConnectToBridarixTV.
        /// </summary>
        private bool m_bDisplayExceptions = true;
        // Methods
        public Devices(MainForm main, bool bDisplayExceptions)
        {
            // Kept so ConnectToBridarixTV can pass the main form to each CEthernetIO and
            // Get_CurrentPlaylist can read the selected project from its combo box.
            m_main = main;
            m_bDisplayExceptions = bDisplayExceptions;
            // Starting with DeviceJustSelected set makes the first SetBridarixTV_CurrentProject
            // call on this instance skip the network round trip.
            DeviceJustSelected = true;
        }

        /// <summary>
        /// Static, so the value is shared by every Devices instance rather than held per form.
        /// </summary>
        public static string CurrentDeviceProject
        {
            get { return Devices.m_CurrentDeviceProject; }
            set { Devices.m_CurrentDeviceProject = value; }
        }

        /// <summary>
        /// Opens a fresh connection to the given address and returns true only when
        /// CEthernetIO.Connect succeeds; any earlier connection is closed first. On success it sets
        /// the receive timeout, records the address and calls ClearBytesFromChyTV before returning.
        /// An exception leaves m_lclEthernetIO null, while a plain false from Connect leaves the
        /// object in place for the caller's finally block to close.
        /// </summary>
        public bool ConnectToBridarixTV(String sBridarixTVIP)
        {
            bool bClosePort = true;
            try
            {
                // An empty address returns false at once, before any existing connection is
                // touched; a null address throws here and ends in the general catch.
                if (sBridarixTVIP.Length == 0)
                {
                    return false;
                }
                // Dropping the old connection first means the method never holds two, and its
                // state on return reflects only this attempt.
                if (m_lclEthernetIO != null)
                {
                    m_lclEthernetIO.DisConnect();
                    m_lclEthernetIO = null;
                }
                string sIP = sBridarixTVIP;
                string sPort = Settings.Port.ToString();
                if (m_lclEthernetIO == null)
                {
                     m_lclEthernetIO = new CEthernetIO(sIP, sPort, m_main);
                }

                if (m_lclEthernetIO != null)
                {
                    // The result of Connect becomes the method's return value unless an exception
                    // follows.
                    bClosePort=m_lclEthernetIO.Connect(Unicode);
                    if (bClosePort)
                    {
                        // The setting is in seconds and the connection takes milliseconds; a
                        // setting of 5 becomes 5000.
                        m_lclEthernetIO.MaxReceiveTimeoutMS = Settings.EthernetTimeoutSeconds * 1000;
                        m_sBridarixTVIP = sBridarixTVIP;
                        m_lclEthernetIO.ClearBytesFromChyTV(0);
                    }
                }
                else
                {
                    bClosePort = false;
                }
            }
            catch (System.Net.Sockets.SocketException socketException)
            {
                // A socket failure closes and drops the half-made connection, so the next attempt
                // starts from nothing.
                Utilities.CaptureException(socketException, "Devices::ConnectToDevice()");
                if (m_lclEthernetIO != null)
                {
                    m_lclEthernetIO.DisConnect();
                    m_lclEthernetIO = null;
                }

                // The box appears only when no update-all dialog is set and display is enabled.
                if (m_dlgFormUpdateAll == null && m_bDisplayExceptions)
                {
                    MessageBox.Show(new Form() { TopMost = true }, socketException.Message, "ConnectToDevice()");
                }

                bClosePort = false;
            }
            catch (Exception ex)
            {
                // For any other exception the connection reference is dropped and false returned.
                Utilities.CaptureException(ex, "Devices::ConnectToDevice()");
                m_lclEthernetIO = null;
                // Both branches end with false; the message box is shown only when no update-all
                // dialog is set and display is enabled.
                if (m_dlgFormUpdateAll != null)
                {
                    bClosePort = false;
                }
                else if(m_bDisplayExceptions)
                {
                    MessageBox.Show(new Form() { TopMost = true }, ex.Message, "ConnectToDevice()");
                }
                bClosePort = false;
            }
            return bClosePort;
        }

        /// <summary>
        /// Asks the player to make the named project current. Blank or whitespace names return
        /// false. While DeviceJustSelected is set, the flag is cleared and true returned with
        /// nothing sent, so one call after the flag is set is absorbed. Later calls connect, send
        /// the set command, read one Int32 reply and return true whatever it holds. A failed
        /// connect or any exception returns false.
        /// </summary>
        private bool SetBridarixTV_CurrentProject(String sCurrentProject)
        {
            try
            {
                // The trim is only for this test; the untrimmed name is what gets sent.
                if (sCurrentProject.Trim().Length > 0)
                {
                    if (!DeviceJustSelected)
                    {
                        // A failed connect falls through to return false; finally then closes
                        // whatever ConnectToBridarixTV left open.
                        if (ConnectToBridarixTV(m_sBridarixTVIP))
                        {
                            // \DH\P\S\xxx\\ <= set CurrentProject to project xxx
                            String sData = String.Format("\\DH\\P\\S\\{0}\\\\", sCurrentProject);
                            m_lclEthernetIO.SendText(sData);
                            // Its value is discarded; reading it still consumes the player's
                            // answer before the connection is closed.
                            m_lclEthernetIO.GetInt32FromChyTV();
                            m_lclEthernetIO.DisConnect();
                            m_lclEthernetIO = null;
                            return true;
                        }
                    }
                    else
                    {
                        // Clearing the flag here means the next call goes to the network.
                        DeviceJustSelected = false;
                        return true;
                    }
                }
                return false;
            }
            catch (Exception ex)
            {
                Utilities.CaptureException(ex, "Devices::SetBridarixTV_CurrentProject()");
                if (m_lclEthernetIO != null)
                {
                    m_lclEthernetIO.DisConnect();
                    m_lclEthernetIO = null;
                }
                return false;
            }
            finally
            {
                // Every exit path closes and nulls the connection, so the next request always
                // starts from a fresh ConnectToBridarixTV.
                if (m_lclEthernetIO != null)
                {
                    m_lclEthernetIO.DisConnect();
                    m_lclEthernetIO = null;
                }
            }
        }
       
        internal void EnableFTP()
        {
        }

        internal void DisableFTP()
        {
        }

        /// <summary>
        /// Reads the player's version string. GN returns how many bytes are waiting and GD fetches
        /// exactly that many. The reply is split on spaces and dots; tokens 1 and 2 become major
        /// and minor, and the type comes from token 3 or 4 depending on the token count. Returns
        /// true whenever a reply is read, even one too short to parse.
        /// </summary>
        private bool GetBridarixTV_Version()
        {
            try
            {
                if (ConnectToBridarixTV(m_sBridarixTVIP))
                {
                    // GV is sent without reading a reply here; the version text is then fetched by
                    // the GN and GD pair.
                    String sData = "\\GV\\\\";
                    m_lclEthernetIO.SendText(sData);

                    sData = "\\GN\\\\";
                    m_lclEthernetIO.SendText(sData);
                    // This count is passed back in the GD command and to GetStringFromChyTV2, so
                    // both sides agree on the length read.
                    int i = m_lclEthernetIO.GetNumberofByteToReadFromChyTV();
                    sData = "\\GD\\" + i.ToString() + "\\\\";
                    m_lclEthernetIO.SendText(sData);
                    String sResult = m_lclEthernetIO.GetStringFromChyTV2(i);
                    sResult = sResult.Trim();

                    m_lclEthernetIO.DisConnect();
                    m_lclEthernetIO = null;

                    if (sResult != null)
                    {
                        char[] cSeparators = { ' ', '.' };
                        String[] szValue = sResult.Split(cSeparators);
                        // Index 0 is skipped; a reply of "ver 3.1.7" splits into ver, 3, 1, 7,
                        // giving major 3 and minor 1. Convert.ToInt32 throws on a non-numeric
                        // token, which ends in the catch and returns false.
                        if (szValue.Length >= 3)
                        {
                            m_iMajorVer = Convert.ToInt32(szValue[1], 10);
                            m_iMinorVer = Convert.ToInt32(szValue[2], 10);
                        }

                        // Type not passed in prior to V2.9.8.0
                        if (szValue.Length == 4)
                        {
                            // With the same four-token reply, index 3 gives type 7; TryParse
                            // leaves 0 when that token is not a number.
                            int result=0;
                            Int32.TryParse(szValue[3], out result);
                            m_iType = result;
                        }

                        // Type being passed in after V 2.9.8.0 onwards
                        if (szValue.Length >= 5)
                        {
                            int result = 0;
                            Int32.TryParse(szValue[4], out result);
                            m_iType = result;
                        }

                        // Reached for any reply, even a short one that updated nothing.
                        return true;
                    }
                }
                return false;
            }
            catch (Exception ex)
            {
                Utilities.CaptureException(ex, "Devices::GetBridarixTV_Version()");
                return false;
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
        /// Sends TP and stores the single numeric reply directly as the type, read with the same
        /// call used elsewhere for byte counts. Returns true once the reply is read, and false if
        /// the connect fails or an exception occurs.
        /// </summary>
        private bool GetBridarixTV_Type()
        {
            try
            {
                if (ConnectToBridarixTV(m_sBridarixTVIP))
                {
                    String sData = "\\TP\\\\";
                    m_lclEthernetIO.SendText(sData);
                    m_iType = m_lclEthernetIO.GetNumberofByteToReadFromChyTV();

                    m_lclEthernetIO.DisConnect();
                    m_lclEthernetIO = null;
                    return true;
                }
                return false;
            }
            catch (Exception ex)
            {
                Utilities.CaptureException(ex, "Devices::GetBridarixTV_Type()");
                return false;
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
        /// Lists the player's projects: sends the list command, waits, then uses GN and GD to read
        /// the whole reply. The reply is split on '*'; each non-empty trimmed entry is added to
        /// ProjectsList and the first one becomes CurrentProject. For example, "alpha*beta**" gives
        /// ProjectsList alpha, beta and CurrentProject alpha, while an empty reply leaves the list
        /// empty and CurrentProject "default".
        /// </summary>
        public bool GetBridarixTV_Projects()
        {
            try
            {
                // Obtain the Player projects
                if (ConnectToBridarixTV(m_sBridarixTVIP))
                {
                    // \DH\P\L\ <= return all projects (directory)
                    String sData = "\\DH\\P\\L\\\\";
                    m_lclEthernetIO.SendText(sData);

                    // need this delay since the BridarixTV needs some time to process the return
                    Thread.Sleep(1000);

                    // Get back how many bytes is readable
                    sData = "\\GN\\\\";
                    m_lclEthernetIO.SendText(sData);
                    int iNoOfBytes = m_lclEthernetIO.GetNumberofByteToReadFromChyTV();

                    // Read how many bytes the BridarixTV has to return
                    sData = "\\GD\\" + iNoOfBytes.ToString() + "\\\\";
                    m_lclEthernetIO.SendText(sData);
                    String sResult = m_lclEthernetIO.GetStringFromChyTV2(iNoOfBytes);

                    // The connection is closed before parsing, so only the network exchange runs
                    // while connected.
                    m_lclEthernetIO.DisConnect();
                    m_lclEthernetIO = null;

                    // Process the returned data
                    ProjectsList.Clear();
                    // The list and CurrentProject are reset only once a reply has arrived; a
                    // failed connect or an earlier exception leaves the previous list in place.
                    CurrentProject = "";
                    if (sResult != null)
                    {
                        char[] cSeparators = { '*' };
                        String[] szValue = sResult.Split(cSeparators);
                        // Empty pieces from doubled or trailing '*' are dropped by the length test
                        // below.
                        foreach (String lclProject in szValue)
                        {
                            String szProject = lclProject.Trim();
                            if (szProject.Length > 0)
                            {
                                if (CurrentProject.Length == 0)
                                {
                                    CurrentProject = szProject;
                                }
                                ProjectsList.Add(szProject);
                            }
                        }
                    }
                    if (CurrentProject.Trim().Length == 0)
                    {
                        CurrentProject = "default";
                    }

                    return true;
                }
                return false;
            }
            catch (Exception ex)
            {
                Utilities.CaptureException(ex, "Devices::GetBridarixTV_Projects()");
                return false;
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
        /// Reads a folder listing from the player and appends it to szData, so callers pass an
        /// empty string. It first asks for the listing's size, then fetches it in chunks of at most
        /// 50000 bytes. Returns true whenever the connect succeeds, even for an empty folder, and
        /// false when it fails. Exceptions are captured and rethrown, and finally closes the
        /// connection either way.
        /// </summary>
        internal bool GetBridarixTV_Folder(String sFolder, ref String szData)
        {
            bool bStatus = false;
            try
            {
                if (ConnectToBridarixTV(m_sBridarixTVIP))
                {
                    bStatus = true;
                    // \GF\xxx\S\ <= query the Folder xxx's size
                    String sData = String.Format("\\GF\\{0}\\S\\\\", sFolder);
                    m_lclEthernetIO.SendText(sData);
                    int iTotal = m_lclEthernetIO.GetNumberofByteToReadFromChyTV(String.Format("GetBridarixTV_Folder({0})", sFolder));

                    // A size of zero or less skips the reads, leaving szData unchanged while the
                    // method still returns true.
                    if (iTotal > 0)
                    {
                        int iStart = 0;
                        // For a total of 120000 the loop reads 50000 at 0, 50000 at 50000, then
                        // 20000 at 100000, after which iTotal reaches 0.
                        while (iTotal > 0)
                        {
                            int iBytes = iTotal;
                            if (iBytes > 50000)
                            {
                                iBytes = 50000;
                            }
                            // \GF\x\y\ <= starting at index x, read y amount of bytes
                            sData = String.Format("\\GF\\{0}\\{1}\\\\", iStart, iBytes);
                            // The chunk command carries only offset and length, not the folder, so
                            // it depends on the size query sent earlier on this same connection.
                            m_lclEthernetIO.SendText(sData);
                            // Chunks are concatenated in order; iStart advances by exactly the
                            // amount requested, not by what GetStringFromChyTV2 returned.
                            szData += m_lclEthernetIO.GetStringFromChyTV2(iBytes);
                            iStart += iBytes;
                            iTotal -= iBytes;
                        }
                    }
                    m_lclEthernetIO.DisConnect();
                    m_lclEthernetIO = null;
                }
            }
            catch (SocketException ex)
            {
                Utilities.CaptureException(ex, "Devices::GetBridarixTV_Folder()");
                bStatus = false;
                throw ex;
            }
            catch (Exception ex)
            {
                Utilities.CaptureException(ex, "Devices::GetBridarixTV_Folder()-2");
                bStatus = false;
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
            return bStatus;
        }

        /// <summary>
        /// Refreshes PageFileList from the PAGES folder. Each NUL-separated record must split on
        /// '*' into exactly name, time and size, with "." and ".." skipped and a time of six
        /// backslash-separated parts. A matching record becomes a FileEntry whose size stays text.
        /// A number that does not convert or a date out of range throws, and the exception is
        /// captured and rethrown with the entries added before it kept.
        /// </summary>
        private bool GetBridarixTV_Pages()
        {
            try
            {
                // Start at index 0 and read size bytes
                // \GF\PAGES\S\ <= query the Pages folder size
                String sData="";
                // Cleared before the read, so a failed folder read leaves the list empty rather
                // than stale.
                PageFileList.Clear();
                if (!GetBridarixTV_Folder("PAGES", ref sData))
                {
                    return false;
                }

                // Process the returned data
                char[] cSeparators = { '*' };
                String[] szValue = sData.Split('\0');
                foreach (String lclFile in szValue)
                {
                    String[] szFile = lclFile.Split(cSeparators);
                    // A name containing '*' gives more than three fields and its record is
                    // dropped, as are the empty pieces the NUL split produces.
                    if (szFile.Count() == 3)
                    {
                        String szName = szFile[0].Trim();
                        if (szName != "." && szName != "..")
                        {
                            String sTime = szFile[1];
                            String sSize = szFile[2];

                            // HH\mm\ss\MM\DD\YYYY
                            String[] szTimeInfo = sTime.Split('\\');
                            // The time fields arrive as hour, minute, second, month, day, year, so
                            // the indices below reorder them for the DateTime constructor.
                            if (szTimeInfo.Count() == 6)
                            {
                                String sMonth = szTimeInfo[3];
                                String sDay = szTimeInfo[4];
                                String sYear = szTimeInfo[5];
                                String sHour = szTimeInfo[0];
                                String sMin = szTimeInfo[1];
                                String sSec = szTimeInfo[2];

                                FileEntry lclFileEntry = new FileEntry();
                                lclFileEntry.FileName = szName.Trim();
                                lclFileEntry.FileSize = sSize;
                                // The DateTime is built with unspecified kind, so the player's
                                // clock values are stored as given with no time zone conversion.
                                DateTime oDateTime = new DateTime(Convert.ToInt32(sYear), Convert.ToInt32(sMonth), Convert.ToInt32(sDay), Convert.ToInt32(sHour), Convert.ToInt32(sMin), Convert.ToInt32(sSec));
                                lclFileEntry.FileModTime=oDateTime;
                                PageFileList.Add(lclFileEntry);
                            }
                        }
                    }
                }

                // True even when no record matched, leaving an empty list.
                return true;
            }
            catch (SocketException ex)
            {
                Utilities.CaptureException(ex, "Devices::GetBridarixTV_Pages()");
                throw ex;
            }
            catch (Exception ex)
            {
                Utilities.CaptureException(ex, "Devices::GetBridarixTV_Pages()-2");
                throw ex;
            }
        }

        /// <summary>
        /// Refreshes ADFileList like GetBridarixTV_Pages, but keeps only files named AD_ followed
        /// by four or five digits with the .AD extension, compared case-insensitively, and then
        /// sorts the list. It captures exceptions and returns false instead of rethrowing, so a bad
        /// record leaves a partly filled, unsorted list.
        /// </summary>
        public bool GetBridarixTV_AD()
        {
            try
            {
                // Start at index 0 and read size bytes
                // \GF\AD\S\ <= query the AD folder size
                String sData = "";
                ADFileList.Clear();
                if (!GetBridarixTV_Folder("AD", ref sData))
                {
                    return false;
                }

                // Process the returned data
                char[] cSeparators = { '*' };
                String[] szValue = sData.Split('\0');
                foreach (String lclFile in szValue)
                {
                    String[] szFile = lclFile.Split(cSeparators);
                    if (szFile.Count() == 3)
                    {
                        String szName = szFile[0].Trim();
                        if (szName != "." && szName != "..")
                        {
                            String sTime = szFile[1];
                            String sSize = szFile[2];

                            // HH\mm\ss\MM\DD\YYYY, file name AD_nnnn.AD
                            String[] szTimeInfo = sTime.Split('\\');
                            String sExt = Path.GetExtension(szName);
                            String sName = Path.GetFileNameWithoutExtension(szName);
                            String sNumber = "";
                            bool bFileFormat = true;

                            if (string.Compare(sExt, ".AD", true) != 0)
                            {
                                bFileFormat = false;
                            }
                            else if (sName.Length <= 3)
                            {
                                // Names such as "AD" or "AD_" have three characters or fewer and
                                // are rejected before Substring could run past their end.
                                bFileFormat = false;
                            }
                            else if (string.Compare(sName.Substring(0, 3), "AD_", true) != 0)
                            {
                                bFileFormat = false;
                            }
                            else
                            {
                                sNumber = sName.Substring(3);
                                // After "AD_" the number must be 4 or 5 characters: AD_0012.AD and
                                // ad_12345.ad pass, AD_12.AD does not.
                                if (sNumber.Length != 4 && sNumber.Length != 5)
                                {
                                    bFileFormat = false;
                                }
                                else
                                {
                                    // Only the characters 0 through 9 count, so AD_12a4.AD fails
                                    // here.
                                    bFileFormat = sNumber.All(c => c >= '0' && c <= '9');
                                }
                            }

                            // Both tests must hold; a well-named file with a malformed time is
                            // still skipped.
                            if (szTimeInfo.Count() == 6 && bFileFormat)
                            {
                                String sMonth = szTimeInfo[3];
                                String sDay = szTimeInfo[4];
                                String sYear = szTimeInfo[5];
                                String sHour = szTimeInfo[0];
                                String sMin = szTimeInfo[1];
                                String sSec = szTimeInfo[2];

                                FileEntry lclFileEntry = new FileEntry();
                                lclFileEntry.FileName = szName.Trim();
                                lclFileEntry.FileSize = sSize;
                                DateTime oDateTime = new DateTime(Convert.ToInt32(sYear), Convert.ToInt32(sMonth), Convert.ToInt32(sDay), Convert.ToInt32(sHour), Convert.ToInt32(sMin), Convert.ToInt32(sSec));
                                lclFileEntry.FileModTime = oDateTime;
                                ADFileList.Add(lclFileEntry);
                            }
                        }
                    }
                }
                // Sorting uses FileEntry's own default comparison.
                ADFileList.Sort();
                return true;
            }
            catch (Exception ex)
            {
                Utilities.CaptureException(ex, "Devices::GetBridarixTV_AD()");
            }
            // Reached only after an exception; a successful parse returns true above.
            return false;
        }

        /// <summary>
        /// Refreshes AudioFileList from AUDIO with the same record rules as GetBridarixTV_Pages,
        /// and likewise rethrows exceptions after capturing them.
        /// </summary>
        private bool GetBridarixTV_Audio()
        {
            try
            {
                // Start at index 0 and read size bytes
                // \GF\AUDIO\S\ <= query the Audio folder size
                String sData = "";
                AudioFileList.Clear();
                if (!GetBridarixTV_Folder("AUDIO", ref sData))
                {
                    return false;
                }

                // Process the returned data
                char[] cSeparators = { '*' };
                String[] szValue = sData.Split('\0');
                foreach (String lclFile in szValue)
                {
                    String[] szFile = lclFile.Split(cSeparators);
                    if (szFile.Count() == 3)
                    {
                        String szName = szFile[0].Trim();
                        if (szName != "." && szName != "..")
                        {
                            String sTime = szFile[1];
                            String sSize = szFile[2];

                            // HH\mm\ss\MM\DD\YYYY
                            String[] szTimeInfo = sTime.Split('\\');
                            if (szTimeInfo.Count() == 6)
                            {
                                String sMonth = szTimeInfo[3];
                                String sDay = szTimeInfo[4];
                                String sYear = szTimeInfo[5];
                                String sHour = szTimeInfo[0];
                                String sMin = szTimeInfo[1];
                                String sSec = szTimeInfo[2];

                                FileEntry lclFileEntry = new FileEntry();
                                lclFileEntry.FileName = szName.Trim();
                                lclFileEntry.FileSize = sSize;
                                DateTime oDateTime = new DateTime(Convert.ToInt32(sYear), Convert.ToInt32(sMonth), Convert.ToInt32(sDay), Convert.ToInt32(sHour), Convert.ToInt32(sMin), Convert.ToInt32(sSec));
                                lclFileEntry.FileModTime = oDateTime;
                                AudioFileList.Add(lclFileEntry);
                            }
                        }
                    }
                }

                return true;
            }
            catch (SocketException ex)
            {
                Utilities.CaptureException(ex, "Devices::GetBridarixTV_Audio()");
                throw ex;
            }
            catch (Exception ex)
            {
                Utilities.CaptureException(ex, "Devices::GetBridarixTV_Audio()-2");
                throw ex;
            }

        }

        /// <summary>
        /// Refreshes FontFileList from FONTS with the same record rules, but captures any exception
        /// and returns false instead of rethrowing.
        /// </summary>
        private bool GetBridarixTV_Fonts()
        {
            try
            {
                // Start at index 0 and read size bytes
                // \GF\FONTS\S\ <= query the Fonts folder size
                String sData = "";
                FontFileList.Clear();
                if (!GetBridarixTV_Folder("FONTS", ref sData))
                {
                    return false;
                }

                // Process the returned data
                char[] cSeparators = { '*' };
                String[] szValue = sData.Split('\0');
                foreach (String lclFile in szValue)
                {
                    String[] szFile = lclFile.Split(cSeparators);
                    if (szFile.Count() == 3)
                    {
                        String szName = szFile[0].Trim();
                        if (szName != "." && szName != "..")
                        {
                            String sTime = szFile[1];
                            String sSize = szFile[2];

                            // HH\mm\ss\MM\DD\YYYY
                            String[] szTimeInfo = sTime.Split('\\');
                            if (szTimeInfo.Count() == 6)
                            {
                                String sMonth = szTimeInfo[3];
                                String sDay = szTimeInfo[4];
                                String sYear = szTimeInfo[5];
                                String sHour = szTimeInfo[0];
                                String sMin = szTimeInfo[1];
                                String sSec = szTimeInfo[2];

                                FileEntry lclFileEntry = new FileEntry();
                                lclFileEntry.FileName = szName.Trim();
                                lclFileEntry.FileSize = sSize;
                                DateTime oDateTime = new DateTime(Convert.ToInt32(sYear), Convert.ToInt32(sMonth), Convert.ToInt32(sDay), Convert.ToInt32(sHour), Convert.ToInt32(sMin), Convert.ToInt32(sSec));
                                lclFileEntry.FileModTime = oDateTime;
                                FontFileList.Add(lclFileEntry);
                            }
                        }
                    }
                }
                return true;
            }
            catch (Exception ex)
            {
                Utilities.CaptureException(ex, "Devices::GetBridarixTV_Fonts()");
            }
            return false;
        }


        /// <summary>
        /// Predicate for List.Find; it matches playlist.txt in any letter case under current
        /// culture rules.
        /// </summary>
        private static bool FindPlaylist(FileEntry PlaylistFile)
        {
            String sPlaylistNameToFind = "playlist.txt";

            if (String.Equals(PlaylistFile.FileName, sPlaylistNameToFind, StringComparison.CurrentCultureIgnoreCase))
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Same case-insensitive match as FindPlaylist against a name chosen by the caller; the
        /// second parameter means it cannot be passed to List.Find directly and must be wrapped in
        /// a lambda.
        /// </summary>
        private static bool FindPage(FileEntry PageFile, String sPageNameToFind)
        {
            if (String.Equals(PageFile.FileName, sPageNameToFind, StringComparison.CurrentCultureIgnoreCase))
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Loads the current playlist text into m_sPlaylist, either from the online service or from
        /// the player. Returns false when login fails, no playlist.txt is listed or the player
        /// cannot open it.
        /// </summary>
        private bool Get_CurrentPlaylist()
        {
            try
            {
                String sValue = "";

                try
                {

                    // Units whose name starts with "BridarixTV.Net" are read through the online
                    // service rather than over a direct connection to the player.
                    if (m_sBridarixTVUnit.StartsWith("BridarixTV.Net"))
                    {
                        ClassBridarixTVDotNet lclBridarixTVDotNet = new ClassBridarixTVDotNet();
                        lclBridarixTVDotNet.SelectedDevice = m_sBridarixTVUnit;
                        lclBridarixTVDotNet.Devices = this;
                        lclBridarixTVDotNet.Settings = mSettings;

                        CBridarixTVDotNetUpdateInfo BridarixTVUpdateInfo = new CBridarixTVDotNetUpdateInfo();
                        BridarixTVUpdateInfo.m_CBridarixTVDotNet = lclBridarixTVDotNet;
                        BridarixTVUpdateInfo.m_backgroundWorker1 = null;

                        // If login fails, control drops to the shared return false below without
                        // touching m_sPlaylist.
                        if (BridarixTVUpdateInfo.m_CBridarixTVDotNet.LoginToServer(ref BridarixTVUpdateInfo))
                        {
                            BridarixTVUpdateInfo.m_lCurrentBytesTransferred = 0;

                            String current_project = m_main.comboBox_ProjectFolders.Text;

                            FileObj fileObj = new FileObj();

                            // The remote path uses only the last segment of the combo box text:
                            // "C:\Projects\Shop" gives "Shop/CF/playlist/playlist.txt".
                            fileObj.remoteName = Path.GetFileName(current_project) + "/CF/playlist/playlist.txt";
                            // GetTempFileName creates an empty file with a unique name; the
                            // download is written there and the file is deleted after reading.
                            fileObj.localName = Path.GetTempFileName();

                            BridarixTVUpdateInfo.m_CBridarixTVDotNet.CopyFileFromServer(ref BridarixTVUpdateInfo, fileObj);

                            BridarixTVUpdateInfo.m_CBridarixTVDotNet.CloseConnection(ref BridarixTVUpdateInfo);

                            // Read after the service connection is closed; the whole file text
                            // replaces m_sPlaylist.
                            m_sPlaylist = System.IO.File.ReadAllText(fileObj.localName);

                            // Deleting the temporary copy is the last step before returning true,
                            // since the text already lives in m_sPlaylist.
                            System.IO.File.Delete(fileObj.localName);
                            return true;
                        }
                    }
                    else if (ConnectToBridarixTV(m_sBridarixTVIP))
                    {
                        // This looks up PlaylistFileList, which GetBridarixTV_Playlists fills, so
                        // that has to run first; otherwise nothing is found and false is returned.
                        FileEntry PlaylistFile = PlaylistFileList.Find(FindPlaylist);
                        if (PlaylistFile != null) // This playlist is the current playlist
                        {
                            // \GG\O\[path]\ <= open the file and return its size and handle
                            String szData = String.Format("\\GG\\O\\[A:\\PLAYLIST\\{0}]\\\\", PlaylistFile.FileName);

                            // The open command's reply is read twice: first the size, then the
                            // handle used by the read and close commands.
                            m_lclEthernetIO.SendText(szData);
                            int iSize = m_lclEthernetIO.GetNumberofByteToReadFromChyTV();
                            // A size of 0 still closes the handle, so m_sPlaylist becomes empty
                            // and true is returned.
                            if (iSize >= 0)
                            {
                                // The second value after the size is the file handle, cast to uint
                                // for the commands below.
                                uint iHandle = (uint)m_lclEthernetIO.GetNumberofByteToReadFromChyTV();
                                int iStart = 0;
                                // For a 70000-byte file this sends two reads: 50000 at 0 and 20000
                                // at 50000.
                                while (iSize > 0)
                                {
                                    // Reads are chunked at 50000 bytes, as in
                                    // GetBridarixTV_Folder.
                                    int iBytes = iSize;
                                    if (iBytes > 50000)
                                    {
                                        iBytes = 50000;
                                    }
                                    // \GG\X\z\x\y\ <= starting at index x, read y amount of bytes from file handle z
                                    szData = String.Format("\\GG\\X\\{0}\\{1}\\{2}\\\\", iHandle, iStart, iBytes);
                                    m_lclEthernetIO.SendText(szData);
                                    sValue += m_lclEthernetIO.GetStringFromChyTV2(iBytes);
                                    iStart += iBytes;
                                    iSize -= iBytes;
                                }

                                // close the file handle
                                szData = String.Format("\\GG\\C\\{0}\\\\", iHandle);
                                // The handle is closed and its Int32 reply consumed before
                                // disconnecting.
                                m_lclEthernetIO.SendText(szData);
                                m_lclEthernetIO.GetInt32FromChyTV();
                            }
                            else
                            {
                                // A negative size: the unit could not open the file, so the
                                // stored playlist is kept (finally closes the connection).
                                return false;
                            }

                            m_lclEthernetIO.DisConnect();
                            m_lclEthernetIO = null;

                            // Leading NUL characters are stripped; any inside or after the text
                            // remain.
                            m_sPlaylist = sValue.TrimStart('\0');
                            return true;
                        }
                    }
                }
                catch (Exception ex)
                {
                    // This catch captures and rethrows, and an outer catch captures again, so one
                    // failure is logged twice: first as -1, then as -2 or -3.
                    Utilities.CaptureException(ex, "Devices::Get_CurrentPlaylist()-1");
                    throw ex;
                }

                // Reached when login fails, when PlaylistFileList has no playlist.txt or when the
                // connect fails; each returns false.
                if (m_lclEthernetIO != null)
                {
                    m_lclEthernetIO.DisConnect();
                    m_lclEthernetIO = null;
                }
                return false;
            }
            catch (SocketException ex)
            {
                Utilities.CaptureException(ex, "Devices::Get_CurrentPlaylist()-2");
                throw ex;
            }
            catch (Exception ex)
            {
                Utilities.CaptureException(ex, "Devices::Get_CurrentPlaylist()-3");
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

        /// <summary>
        /// The comparison is exact and case-sensitive, against the names loaded by
        /// GetBridarixTV_Projects.
        /// </summary>
        internal bool ProjectExists(String sProjectName)
        {
            bool bExists = false;
            foreach (String sProject in ProjectsList)
            {
                if (sProject == sProjectName)
                {
                    bExists = true;
                    break;
                }
            }
            return bExists;
        }

        /// <summary>
        /// Refreshes PlaylistFileList from PLAYLIST with the same record rules as
        /// GetBridarixTV_Pages and rethrows exceptions after capturing them; this is the list
        /// Get_CurrentPlaylist searches.
        /// </summary>
        private bool GetBridarixTV_Playlists()
        {
            try
            {
                // Start at index 0 and read size bytes
                // \GF\PLAYLIST\S\ <= query the Playlist folder size
                String sValue="";
                // Cleared first, so a failed read leaves no stale playlist entries for
                // Get_CurrentPlaylist to find.
                PlaylistFileList.Clear();
                if (!GetBridarixTV_Folder("PLAYLIST", ref sValue))
                {
                    return false;
                }

                // Process the returned data
                char[] cSeparators = { '*' };
                // Records are separated by NUL characters; a trailing NUL yields an empty last
                // piece, which the three-field test drops.
                String[] szValue = sValue.Split('\0');
                foreach (String lclFile in szValue)
                {
                    String[] szFile = lclFile.Split(cSeparators);
                    if (szFile.Count() == 3)
                    {
                        String szName = szFile[0].Trim();
                        if (szName != "." && szName != "..")
                        {
                            String sTime = szFile[1];
                            String sSize = szFile[2];

                            // HH\mm\ss\MM\DD\YYYY
                            String[] szTimeInfo = sTime.Split('\\');
                            if (szTimeInfo.Count() == 6)
                            {
                                String sMonth = szTimeInfo[3];
                                String sDay = szTimeInfo[4];
                                String sYear = szTimeInfo[5];
                                String sHour = szTimeInfo[0];
                                String sMin = szTimeInfo[1];
                                String sSec = szTimeInfo[2];

                                FileEntry lclFileEntry = new FileEntry();
                                lclFileEntry.FileName = szName.Trim();
                                lclFileEntry.FileSize = sSize;
                                DateTime oDateTime = new DateTime(Convert.ToInt32(sYear), Convert.ToInt32(sMonth), Convert.ToInt32(sDay), Convert.ToInt32(sHour), Convert.ToInt32(sMin), Convert.ToInt32(sSec));
                                lclFileEntry.FileModTime = oDateTime;
                                PlaylistFileList.Add(lclFileEntry);
                            }
                        }
                    }
                }

                return true;
            }
            catch (SocketException ex)
            {
                Utilities.CaptureException(ex, "Devices::GetBridarixTV_Playlists()-1");
                throw ex;
            }
            catch (Exception ex)
            {
                Utilities.CaptureException(ex, "Devices::GetBridarixTV_Playlists()-2");
                throw ex;
            }
        }
    }
}
