/*
 * Logs in to an FTP server with stored settings and collects the files of a named project on that
 * server, reporting progress to the main form through a background worker. LoadFromServer logs in,
 * lists the root folders and checks that the project folder is there. It then lists the folders
 * under the project's CF folder and adds each file in them to the update info's m_aFilesOnServer,
 * with its full remote path, size and date. LoginToServer, CopyFileFromServer and CloseConnection
 * let a caller keep one connection, stored in the update info's m_ftpConnection, open across
 * several downloads. Most failures are logged and rethrown as a plain Exception that carries only
 * the message.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Text;
using System.Windows.Forms;

namespace JalmeMex
{
    public class ClassBridarixTVDotNet
    {
        private string m_sSelectedDevice = "";
        private Devices m_Devices;
        private EvreBexSettings m_Settings;
        /// <summary>
        /// Filled by Login with the decrypted stored password; when none is stored it keeps its
        /// current value.
        /// </summary>
        private string m_sPassword = "";

        private MainForm m_Main;
        /// <summary>
        /// Per-operation state shared with the caller: the main form, the background worker, the
        /// open connection and the collected file list. It must be set before Login or
        /// DisplayStatus runs, because both dereference it.
        /// </summary>
        private CBridarixTVDotNetUpdateInfo m_BridarixTVDotNetUpdateInfo;

        public string SelectedDevice
        {
            get { return m_sSelectedDevice; }
            set { m_sSelectedDevice = value; }
        }

        public Devices Devices
        {
            get { return m_Devices; }
            set { m_Devices = value; }
        }

        public EvreBexSettings Settings
        {
            get { return m_Settings; }
            set { m_Settings = value; }
        }

        public String Password
        {
            get { return m_sPassword; }
            set { m_sPassword = value; }
        }

        public MainForm Main
        {
            get { return m_Main; }
            set { m_Main = value; }
        }

        public CBridarixTVDotNetUpdateInfo BridarixTVDotNetUpdateInfo
        {
            get { return m_BridarixTVDotNetUpdateInfo; }
            set { m_BridarixTVDotNetUpdateInfo = value; }
        }

        /// <summary>
        /// Returns true only when the project folder is found and its files have been listed. It
        /// returns false when the root listing is empty or the project is absent. Login either
        /// succeeds or throws, so a failed login reaches the catch instead.
        /// </summary>
        internal bool LoadFromServer(String sProjectFile, ref CBridarixTVDotNetUpdateInfo bridarixTVDotNetUpdateInfo)
        {
            bool bRetVal = false;
            try
            {

                FTPConnection ftpConnection = new FTPConnection();

                // These are stored before Login, because Login's status messages go through them.
                Main = bridarixTVDotNetUpdateInfo.m_Main;
                BridarixTVDotNetUpdateInfo = bridarixTVDotNetUpdateInfo;


                if (Login(ref ftpConnection) == true)
                {
                    // The connection is kept on the update info only while the listing runs, and
                    // it is cleared after Close.
                    BridarixTVDotNetUpdateInfo.m_ftpConnection = ftpConnection;

                    DisplayStatus("Getting Project List From BridarixTV.Net Server.");
                    ArrayList arrayListRootDirList = GetFolderListOnServer(ftpConnection, "/", ref bridarixTVDotNetUpdateInfo);
                    if (arrayListRootDirList != null)
                    {
                        // Only the last path segment, extension included, is compared with the
                        // root folder names, so a full local path can be passed in.
                        String sProjectName = Path.GetFileName(sProjectFile);
                        Boolean bFound = SearchForProjectOnServer(arrayListRootDirList, sProjectName);

                        if (bFound == true)
                        {
                            DisplayStatus("Getting Project " + sProjectName + " Folders From BridarixTV.Net Server.");

                            ArrayList aDotNetProjectFolders = GetFolderListOnServer(ftpConnection, "/" + sProjectName + "/CF", ref bridarixTVDotNetUpdateInfo);

                            DisplayStatus("Getting Project Files From BridarixTV.Net Server.");
                            GetListOfExistingFilesInProjectOnServer(ftpConnection, ref bridarixTVDotNetUpdateInfo, sProjectName, aDotNetProjectFolders);

                            bRetVal = true;
                        }
                    }
                    // Reached whether or not the project was found, as long as nothing above
                    // threw.
                    ftpConnection.Close();
                    BridarixTVDotNetUpdateInfo.m_ftpConnection = null;
                }

            }
            catch (Exception ex)
            {
                Utilities.CaptureException(ex, "ClassBridarixTVDotNet::LoadFromServer()");
                // Rethrowing as a new Exception keeps only the message; the original exception
                // object goes only to CaptureException.
                throw new Exception(ex.Message);
            }

            return bRetVal;
        }

        /// <summary>
        /// Walks each folder found under the project's CF folder and adds one FileObj per listed
        /// file to m_aFilesOnServer, creating the list on first use. Example: project P with folder
        /// Img holding a.png is listed from /P/CF/Img and stored with the remote name
        /// P/CF/Img/a.png.
        /// </summary>
        private bool GetListOfExistingFilesInProjectOnServer(FTPConnection ftpConnection, ref CBridarixTVDotNetUpdateInfo BridarixTVDotNetUpdateInfo, String sRemoteProjectFolder, ArrayList aDotNetProjectFolders)
        {
            bool bRetVal = false;

            try
            {
                {
                    // Starts at the root; each listing below then uses an absolute path with a
                    // leading slash.
                    ftpConnection.SetCurrentDirectory("/");

                    String sBasePath = "/" + "CF";

                    foreach (FileObj fName in aDotNetProjectFolders)
                    {
                        if (fName != null)
                        {
                            String sRemoteProjectPath = sRemoteProjectFolder + sBasePath + "/" + fName.remoteName;

                            DisplayStatus("Getting Project Files From " + fName.remoteName + " Folder.");

                            ArrayList arrayListFiles_Prep = GetFileListOnServer(ftpConnection, "/" + sRemoteProjectPath, ref BridarixTVDotNetUpdateInfo);
                            if (arrayListFiles_Prep != null)
                            {
                                foreach (FileObj fString in arrayListFiles_Prep)
                                {
                                    if (fString != null)
                                    {
                                        FileObj f = new FileObj();
                                        // A new entry is built with NOACTION and the full remote
                                        // path, and it takes its size and date from the listing
                                        // entry.
                                        f.file_action = FileObj.ACTION.NOACTION;
                                        f.size = fString.size;

                                        f.remoteName = sRemoteProjectPath + "/" + fString.remoteName;
                                        f.m_ModDate = fString.m_ModDate;

                                        if (BridarixTVDotNetUpdateInfo.m_aFilesOnServer == null)
                                        {
                                            BridarixTVDotNetUpdateInfo.m_aFilesOnServer = new List<FileObj>();
                                        }
                                        BridarixTVDotNetUpdateInfo.m_aFilesOnServer.Add(f);

                                        DisplayStatus(f.remoteName);
                                    }
                                }

                            }
                        }
                    }

                    bRetVal = true;
                }

            }
            catch (Exception ex2)
            {
                Utilities.CaptureException(ex2, "ClassBridarixTVDotNet::GetListOfExistingFilesInProjectOnServer()");

                // FTP reply 550 means the requested file or folder is unavailable. Only that error
                // is swallowed; the walk stops there, the result stays false and any files
                // collected so far remain in the list.
                if (ex2.Message.Substring(0, 4) != "550 ")
                {
                    throw new Exception(ex2.Message);
                }
                else
                {
                    // File does not exist on server, ignore this exception!
                }
            }

            return bRetVal;
        }

        /// <summary>
        /// Lists one folder and turns each listing line into a FileObj. It reads fields by
        /// position: permissions at 0, size at 4, month, day and year-or-time at 5 to 7, and the
        /// name from index 8 on.
        /// </summary>
        private ArrayList GetFileListOnServer(FTPConnection ftpConnection, string sBaseFolder, ref CBridarixTVDotNetUpdateInfo BridarixTVDotNetUpdateInfo)
        {
            ArrayList al = null;

            try
            {
                ftpConnection.SetCurrentDirectory(sBaseFolder);

                ArrayList arrayNames = ftpConnection.XDir();

                if (arrayNames != null)
                {
                    foreach (ArrayList a in arrayNames)
                    {
                        FileObj f = null;
                        String sMonth = "";
                        String sDay = "";
                        String sYear = "";

                        // A line with fewer than nine fields leaves f null, and a null entry is
                        // added; callers skip null entries.
                        if (a.Count >= 9)
                        {
                            // A first field that starts with d marks a directory, which is
                            // skipped; every other line is kept as a file.
                            if (a[0].ToString().Substring(0, 1) != "d")
                            {
                                f = new FileObj();
                                f.isDir = true;
                                // TryParse leaves the size at 0 when the field is not a number.
                                Int64.TryParse(a[4].ToString(), out f.size);

                                sMonth = a[5].ToString();
                                sDay = a[6].ToString();
                                sYear = a[7].ToString();
                                f.m_ModDate = CreateLastModDate(sMonth, sDay, sYear);

                                // Name fields are joined with single spaces, so runs of spaces in
                                // a name collapse to one.
                                for (int i = 8; i < a.Count; i++)
                                {
                                    f.remoteName = (i > 8) ? f.remoteName + " " + a[i].ToString() : a[i].ToString();
                                }
                            }
                            else
                            {
                                continue;
                            }
                        }

                        if (al == null)
                        {
                            al = new ArrayList();
                        }

                        al.Add(f);
                    }
                }

            }
            catch (Exception ex)
            {
                Utilities.CaptureException(ex, "ClassBridarixTVDotNet::GetFileListOnServer()");
                throw new Exception(ex.Message);
            }

            return al;
        }

        /// <summary>
        /// Builds a date from a listing's month abbreviation, day and year field. On any failure it
        /// logs the error and returns the current date and time.
        /// </summary>
        private DateTime CreateLastModDate(String sMonth, String sDay, String sYear)
        {
            DateTime dtRetVal = DateTime.Now;
            try
            {
                int iYear = 0;
                int iDay = 0;
                int iMonth = 0;

                switch (sMonth)
                {
                    case "Jan": iMonth = 1; break;
                    case "Feb": iMonth = 2; break;
                    case "Mar": iMonth = 3; break;
                    case "Apr": iMonth = 4; break;
                    case "May": iMonth = 5; break;
                    case "Jun": iMonth = 6; break;
                    case "Jul": iMonth = 7; break;
                    case "Aug": iMonth = 8; break;
                    case "Sep": iMonth = 9; break;
                    case "Oct": iMonth = 10; break;
                    case "Nov": iMonth = 11; break;
                    case "Dec": iMonth = 12; break;
                    default: break;
                }

                // An unknown month name leaves iMonth at 0, so the DateTime constructor throws and
                // the current time is returned.
                Int32.TryParse(sDay, out iDay);

                // Listings show a time in place of the year for recent files, so the current year
                // is assumed, or the previous year if that date would be in the future. Example:
                // "Mar 4 10:15" becomes 4 March of the most recent such year, with the time
                // dropped.
                if (sYear.Contains(":"))
                {
                    iYear = DateTime.Now.Year;
                    if (iMonth > DateTime.Now.Month || (iMonth == DateTime.Now.Month && iDay > DateTime.Now.Day))
                    {
                        iYear = iYear - 1;
                    }
                }
                else
                {
                    // A year that is not a number parses as 0, which also makes the constructor
                    // throw.
                    Int32.TryParse(sYear, out iYear);
                }

                dtRetVal = new DateTime(iYear, iMonth, iDay);
            }
            catch (Exception ex)
            {
                Utilities.CaptureException(ex, "ClassBridarixTVDotNet::CreateLastModDate()");
            }

            return dtRetVal;
        }

        /// <summary>
        /// Exact, case-sensitive match of the project name against each folder name; null entries
        /// and null names are skipped.
        /// </summary>
        private bool SearchForProjectOnServer(ArrayList fServerDirList, String sProjectName)
        {
            bool bRetVal = false;

            try
            {
                foreach (FileObj f in fServerDirList)
                {
                    if (f != null )
                    {
                        if (f.remoteName != null)
                        {
                            if (sProjectName == f.remoteName)
                            {
                                bRetVal = true;
                                break;
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                Utilities.CaptureException(ex, "ClassBridarixTVDotNet::SearchForProjectOnServer()");
                throw new Exception(ex.Message);
            }

            return bRetVal;
        }

        /// <summary>
        /// Uses the same field layout as GetFileListOnServer but keeps only directory lines other
        /// than . and .., and it sets no modification date.
        /// </summary>
        private ArrayList GetFolderListOnServer(FTPConnection ftpConnection, string sBaseFolder, ref CBridarixTVDotNetUpdateInfo bridarixTVDotNetUpdateInfo)
        {
            ArrayList al = null;

            try
            {

                ftpConnection.SetCurrentDirectory(sBaseFolder);

                ArrayList arrayNames = ftpConnection.XDir();
                // Returns to the root right after listing, so the connection is left at a known
                // folder for the next call.
                ftpConnection.SetCurrentDirectory("/");

                if (arrayNames != null)
                {
                    foreach (ArrayList a in arrayNames)
                    {
                        FileObj f = null;
                        
                        String sMonth = "";
                        String sDay = "";
                        String sYear = "";

                        if (a.Count >= 9)
                        {
                            if (a[8].ToString() != "." && a[8].ToString() != ".." && a[0].ToString().Substring(0, 1) == "d")
                            {
                                f = new FileObj();
                                f.isDir = true;
                                Int64.TryParse(a[4].ToString(), out f.size);

                                sMonth = a[5].ToString();
                                sDay = a[6].ToString();
                                sYear = a[7].ToString();

                                for (int i = 8; i < a.Count; i++)
                                {
                                    f.remoteName = (i > 8) ? f.remoteName + " " + a[i].ToString() : a[i].ToString();
                                }
                            }
                            else
                            {
                                continue;
                            }
                        }

                        if (al == null)
                        {
                            al = new ArrayList();
                        }

                        al.Add(f);
                    }
                }
            }
            catch (Exception ex)
            {
                Utilities.CaptureException(ex, "ClassBridarixTVDotNet::GetFolderListOnServer()");
                throw new Exception(ex.Message);
            }

            return al;
        }

        /// <summary>
        /// Decrypts the stored password, opens the connection and reports progress. It returns true
        /// or throws; it never returns false.
        /// </summary>
        public bool Login(ref FTPConnection ftpConnection)
        {
            bool bRetVal = false;

            String sKey = "YOUR_KEY_HERE";

            try
            {
                DisplayStatus(BridarixTVDotNetUpdateInfo.m_CBridarixTVDotNet.m_sSelectedDevice + " - CONNECTING");

                ASCIIEncoding asc = new ASCIIEncoding();
                if (Settings.ChyTVNet_Password.Length > 0)
                {
                    // The stored password is Base64 text from ClassAES.Encrypt, decrypted with the
                    // ASCII bytes of sKey; ClassAES.Decrypt hashes those bytes again before use.
                    Password = ClassAES.Decrypt(Settings.ChyTVNet_Password, asc.GetBytes(sKey));
                }

                if (ftpConnection.Mode == FTPMode.Active)
                {
                    DisplayStatus("Opening Connection :  FTPMode.Active");
                    // The mode is sent to CaptureException as well as shown, so the log records
                    // which mode each attempt used.
                    Utilities.CaptureException(new Exception("Opening Connection :  FTPMode.Active"), "ClassBridarixTVDotNet::Login()");
                }
                else
                {
                    DisplayStatus("Opening Connection :  FTPMode.Passive");
                    Utilities.CaptureException(new Exception("Opening Connection :  FTPMode.Passive"), "ClassBridarixTVDotNet::Login()");
                }

                // Every login name except this exact one gets a www_ prefix; for example, login
                // abc connects as www_abc.
                if (Settings.ChyTVNet_Login != "feeduser")
                {
                    ftpConnection.Open(Settings.ChyTVNet_URL, "www_" + Settings.ChyTVNet_Login, Password);
                }
                else
                {
                    ftpConnection.Open(Settings.ChyTVNet_URL, Settings.ChyTVNet_Login, Password);
                }

                bRetVal = true;

                DisplayStatus(BridarixTVDotNetUpdateInfo.m_CBridarixTVDotNet.m_sSelectedDevice + " - CONNECTED");
            }
            catch (Exception ex)
            {
                Utilities.CaptureException(ex, "ClassBridarixTVDotNet::Login()");
                throw new Exception (ex.Message);
            }

            return bRetVal;
        }

        /// <summary>
        /// Does nothing when there is no background worker. Otherwise it stores the text on the
        /// main form before calling ReportProgress, so the text is in place when the
        /// ProgressChanged handler runs, and then calls Main.WaitFor_BridarixTVDotNetStatus.
        /// </summary>
        public void DisplayStatus(String sStatus)
        {
            if (BridarixTVDotNetUpdateInfo.m_backgroundWorker1 != null)
            {
                Main.ChyTVDotNetStatus = sStatus;
                BridarixTVDotNetUpdateInfo.m_backgroundWorker1.ReportProgress(0);
                Main.WaitFor_BridarixTVDotNetStatus();
            }
        }

        /// <summary>
        /// Logs in and leaves the connection open on the update info for later CopyFileFromServer
        /// calls; CloseConnection closes it.
        /// </summary>
        internal bool LoginToServer(ref CBridarixTVDotNetUpdateInfo bridarixTVDotNetUpdateInfo)
        {
            bool bRetVal = false;
            try
            {

                FTPConnection ftpConnection = new FTPConnection();
                
                Main = bridarixTVDotNetUpdateInfo.m_Main;
                BridarixTVDotNetUpdateInfo = bridarixTVDotNetUpdateInfo;

                if (Login(ref ftpConnection) == true)
                {
                    bRetVal = true;
                    BridarixTVDotNetUpdateInfo.m_ftpConnection = ftpConnection;
                }

            }
            catch (Exception ex)
            {
                Utilities.CaptureException(ex, "ClassBridarixTVDotNet::LoginToServer()");
                throw new Exception(ex.Message);
            }

            return bRetVal;
        }

        /// <summary>
        /// Needs the connection that LoginToServer left in m_ftpConnection. With a background
        /// worker it calls GetFileBW and sets the local file's last-write time to the server date;
        /// without one it calls GetFile and leaves the local time as written.
        /// </summary>
        internal void CopyFileFromServer(ref CBridarixTVDotNetUpdateInfo bridarixTVDotNetUpdateInfo, FileObj fileToCopy)
        {
            try
            {
                if (bridarixTVDotNetUpdateInfo.m_backgroundWorker1 != null)
                {
                    bridarixTVDotNetUpdateInfo.m_ftpConnection.GetFileBW(fileToCopy.remoteName, fileToCopy.localName, FTPFileTransferType.Binary, ref bridarixTVDotNetUpdateInfo);
                    File.SetLastWriteTime(fileToCopy.localName, fileToCopy.m_ModDate);
                }
                else
                {
                    bridarixTVDotNetUpdateInfo.m_ftpConnection.GetFile(fileToCopy.remoteName, fileToCopy.localName, FTPFileTransferType.Binary);
                }
            }
            catch (Exception ex)
            {
                Utilities.CaptureException(ex, "ClassBridarixTVDotNet::CopyFileFromServer()");
                throw new Exception(ex.Message);
            }
        }

        internal void CloseConnection(ref CBridarixTVDotNetUpdateInfo bridarixTVDotNetUpdateInfo)
        {
            try
            {
                // Closes the connection but does not clear m_ftpConnection.
                bridarixTVDotNetUpdateInfo.m_ftpConnection.Close();
            }
            catch (Exception ex)
            {
                Utilities.CaptureException(ex, "ClassBridarixTVDotNet::CloseConnection()");
                throw new Exception(ex.Message);
            }
        }
    }
}
