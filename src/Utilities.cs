using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Globalization;
using System.IO;
using System.IO.Ports;
using System.Net;
using System.Net.NetworkInformation;
using System.Net.Sockets;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using System.Xml;

namespace JalmeMex
{
    /// <summary>
    /// The shared helper class. MainForm creates one instance (mUtil), sets Main, Settings and
    /// Unicode on it and hands it to every helper object; the static members are used directly.
    /// The instance holds the one unit connection (LclEthernetIO) that the ConnectTo calls open.
    /// </summary>
    public class Utilities
    {
        #region Unit models
        // Major version numbers that identify each unit family (\GV\ reply, item 1).
        public const int HD250 = 5;
        public const int HD250ALERT = 6;
        public const int HD151 = 7;
        public const int HD250BB = 8;
        public const int HDmini = 9;
        public const int HD200 = 10;
        public const int HD251 = 11;
        public const int HD152 = 12;
        public const int HD153 = 13;
        public const int HD300 = 14;
        public const int HD300ALERT = 15;
        public const int SD155 = 16;
        public const int SD155ALERT = 17;
        public const int HD257BB = 18;
        public const int HDnec = 19;
        public const int HDmini_3B = 20;
        public const int HD308 = 21;
        public const int HD258BB = 22;

        // Model names shown for a unit and compared by the settings dialog to pick its pages.
        public const string msHD100 = "HD-100";
        public const string msHD150 = "HD-150";
        public const string msHD151 = "HD-151";
        public const string msHD152 = "HD-152";
        public const string msHD153 = "HD-153";
        public const string msHD200 = "HD-200";
        public const string msHD250 = "HD-250";
        public const string msHD250BB = "HD-250 BB";
        public const string msHD250Alert = "HD-250 ALERT";
        public const string msHD251 = "HD-251";
        public const string msHD257BB = "HD-257 BB";
        public const string msHD258BB = "HD-258 BB";
        public const string msHD300 = "HD-300";
        public const string msHD300Alert = "HD-300 ALERT";
        public const string msHD300MultiSDI = "HD-300 MultiSDI";
        public const string msHD300MultiSDIAlert = "HD-300 MultiSDI ALERT";
        public const string msHD308 = "HD-308";
        public const string msHD308MultiSDI = "HD-308 MultiSDI";
        public const string msMultiSDI = "MultiSDI";
        public const string msSD155 = "SD-155";
        public const string msSD155Alert = "SD-155 ALERT";
        public const string msMediastar_782 = "Mediastar 782";
        public const string msBridarixTV = "BridarixTV";
        public const string msBridarixTV_SDI = "BridarixTV SDI";
        public const string msBridarixTV_PLUS = "BridarixTV PLUS";
        public const string msBridarixTV_mini = "BridarixTV mini";
        public const string msBridarixTV_NEC = "BridarixTV NEC";

        /// <summary>
        /// True when the unit runs the given model (major version) at the given minor version or
        /// later. A different model never matches, whatever its version.
        /// </summary>
        public static bool VerifyVersion(int iModelMajor, int iMinMinor, int iMajorVer, int iMinorVer)
        {
            return iMajorVer == iModelMajor && iMinorVer >= iMinMinor;
        }
        #endregion

        #region Playlist grid columns
        // Column order of a playlist line in the grids (Playlist, device playlist). Column 0 is
        // the item's own text (the shown page), the last one keeps the full page text.
        public const int PL_PAGEFMT = 0;
        public const int PL_LINEEPOS = 1;
        public const int PL_DISPTIME = 2;
        public const int PL_EFFECT = 3;
        public const int PL_DATEIN = 4;
        public const int PL_DATEOUT = 5;
        public const int PL_EXDATE = 6;
        public const int PL_TIMEIN = 7;
        public const int PL_TIMEOUT = 8;
        public const int PL_EXTIME = 9;
        public const int PL_PAGE = 10;
        #endregion

        public enum Load_Results
        {
            Failure_UnknownError = -1,
            Success = 0,
            Failure_FileNotFound = 2,
            Failure_FileTypeNotSupported = 3
        }

        private MainForm m_main;
        private EvreBexSettings m_Settings;
        private bool mUnicode;
        private bool m_bDDMMYY;
        private CEthernetIO m_lclEthernetIO;
        private CEthernetIO m_lclEthernetIO_EAS;
        private static readonly object m_LogLock = new object();

        public MainForm Main
        {
            get { return m_main; }
            set { m_main = value; }
        }
        public EvreBexSettings Settings
        {
            get { return m_Settings; }
            set { m_Settings = value; }
        }
        public bool Unicode
        {
            get { return mUnicode; }
            set { mUnicode = value; }
        }
        /// <summary>True when the PC shows dates day first (set by LoadDateFormat).</summary>
        public bool DDMMYY
        {
            get { return m_bDDMMYY; }
            set { m_bDDMMYY = value; }
        }
        /// <summary>The connection opened by ConnectToQuaveZa / ConnectToChyTV_Port.</summary>
        public CEthernetIO LclEthernetIO
        {
            get { return m_lclEthernetIO; }
            set { m_lclEthernetIO = value; }
        }
        /// <summary>The connection opened by ConnectToBridarixTV_EAS on the EAS port.</summary>
        public CEthernetIO LclEthernetIO_EAS
        {
            get { return m_lclEthernetIO_EAS; }
            set { m_lclEthernetIO_EAS = value; }
        }

        #region Exceptions, log, help and questions
        /// <summary>
        /// Appends the exception to today's tools log (ToolsLog_yyyyMMdd.txt in the log folder).
        /// Never throws: a failure to write the log is dropped.
        /// </summary>
        public static void CaptureException(Exception ex, string sWhere = "")
        {
            try
            {
                string sFile = Path.Combine(GetToolsLogFolder(), "ToolsLog_" + DateTime.Now.ToString("yyyyMMdd", CultureInfo.InvariantCulture) + ".txt");
                lock (m_LogLock)
                {
                    using (StreamWriter sw = new StreamWriter(sFile, true))
                    {
                        sw.WriteLine("{0}  {1}  {2}", DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture), sWhere, ex == null ? "" : ex.Message);
                        if (ex != null && ex.StackTrace != null)
                        {
                            sw.WriteLine(ex.StackTrace);
                        }
                    }
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>The folder of the tools log files; it is created when missing.</summary>
        public static string GetToolsLogFolder()
        {
            string sFolder = Path.Combine(GetToolsDataFolder(), "Logs");
            Directory.CreateDirectory(sFolder);
            return sFolder;
        }

        // The program's folder in local application data, the one ProjectFolders.txt lives in.
        private static string GetToolsDataFolder()
        {
            string sFolder = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "QuaveZaTools");
            Directory.CreateDirectory(sFolder);
            return sFolder;
        }

        /// <summary>
        /// 0 gives the settings file, 1 the window layout file. Both sit in local application
        /// data, never on a network drive. Any other value gives "".
        /// </summary>
        public static string Get_ChyTVTools_FilePath(int iFile)
        {
            try
            {
                if (iFile == 0)
                    return Path.Combine(GetToolsDataFolder(), "QuaveZaTools_Settings.xml");
                if (iFile == 1)
                    return Path.Combine(GetToolsDataFolder(), "QuaveZaTools_GUI_Settings.xml");
            }
            catch (Exception ex)
            {
                CaptureException(ex, "Utilities::Get_ChyTVTools_FilePath()");
            }
            return "";
        }

        /// <summary>
        /// Reads one value from the saved settings file by its tag name. False, with "", when the
        /// file or the tag is missing.
        /// </summary>
        public bool GetBridarixTVTools_Setting(string sName, out string sValue)
        {
            sValue = "";
            try
            {
                string sFile = Get_ChyTVTools_FilePath(0);
                if (File.Exists(sFile))
                {
                    XmlDocument xmlDoc = new XmlDocument();
                    xmlDoc.XmlResolver = null;
                    xmlDoc.Load(sFile);
                    XmlNode node = xmlDoc.SelectSingleNode("//settings/" + sName);
                    if (node != null)
                    {
                        sValue = node.InnerText.Trim();
                        return true;
                    }
                }
            }
            catch (Exception ex)
            {
                CaptureException(ex, "Utilities::GetBridarixTVTools_Setting()");
            }
            return false;
        }

        // Help documents are the PDF files of the HelpDocs folder beside the program.
        private static string HelpFilePath(string sTopic)
        {
            return Path.Combine(Path.Combine(Path.GetDirectoryName(Application.ExecutablePath), "HelpDocs"), sTopic + ".pdf");
        }

        public static bool HelpFileExists(string sTopic)
        {
            try
            {
                return File.Exists(HelpFilePath(sTopic));
            }
            catch (Exception ex)
            {
                CaptureException(ex, "Utilities::HelpFileExists()");
            }
            return false;
        }

        /// <summary>Opens the help document of the topic, or says that there is none.</summary>
        public static void ShowHelp(string sTopic)
        {
            try
            {
                string sFile = HelpFilePath(sTopic);
                if (File.Exists(sFile))
                {
                    System.Diagnostics.Process.Start(sFile);
                }
                else
                {
                    MessageBox.Show("No help is available for " + sTopic + ".", "Help");
                }
            }
            catch (Exception ex)
            {
                CaptureException(ex, "Utilities::ShowHelp()");
            }
        }

        public static void MsgBox(Exception ex, string sWhere)
        {
            MessageBox.Show(ex.Message, sWhere + " Error");
        }

        /// <summary>
        /// Asks before a file is deleted: 1 yes, 2 yes to all, 0 no, -1 no to all (Form_YesToAll).
        /// </summary>
        public int VerifyDeleteAll(string sFileName, int iCount)
        {
            using (Form_YesToAll dlg = new Form_YesToAll("Delete this file?", sFileName, "Delete", iCount))
            {
                dlg.ShowDialog();
                return dlg.Result;
            }
        }

        /// <summary>As VerifyDeleteAll, for removing lines from a playlist.</summary>
        public int VerifyRemoveAll_Items(string sItem, int iCount)
        {
            using (Form_YesToAll dlg = new Form_YesToAll("Remove this item from the playlist?", sItem, "Remove", iCount))
            {
                dlg.ShowDialog();
                return dlg.Result;
            }
        }
        #endregion

        #region Dates and times
        // Playlist file fields: dates MM/dd/yy (8 wide), times HHmmss (6 wide, 24 hour).
        // The grids show dates MM/dd/yyyy (dd/MM/yyyy when DDMMYY), clock times hh:mm:ss tt and
        // display times HH:mm:ss.
        private static readonly string[] msFileDateFormats = { "MM/dd/yy", "M/d/yy", "MM/dd/yyyy", "M/d/yyyy" };

        /// <summary>Sets DDMMYY from the PC's short date pattern (day first or month first).</summary>
        public void LoadDateFormat()
        {
            string sPattern = CultureInfo.CurrentCulture.DateTimeFormat.ShortDatePattern.TrimStart();
            DDMMYY = sPattern.StartsWith("d", StringComparison.OrdinalIgnoreCase);
        }

        private string GridDateFormat
        {
            get { return DDMMYY ? "dd/MM/yyyy" : "MM/dd/yyyy"; }
        }

        /// <summary>
        /// File date to grid date. Text that is no date (a weekday mask such as MTWHFSU) comes
        /// back trimmed and unchanged.
        /// </summary>
        public string FormatDate(string sDate)
        {
            string s = (sDate ?? "").Trim();
            DateTime dt;
            if (DateTime.TryParseExact(s, msFileDateFormats, CultureInfo.InvariantCulture, DateTimeStyles.None, out dt))
            {
                return dt.ToString(GridDateFormat, CultureInfo.InvariantCulture);
            }
            return s;
        }

        /// <summary>Grid date back to the file's MM/dd/yy. Other text comes back trimmed.</summary>
        public string ReFormatDate(string sDate)
        {
            string s = (sDate ?? "").Trim();
            int iMonth = 0, iDay = 0, iYear = 0;
            if (s.Length >= 8 && GetIntDates(s, ref iMonth, ref iDay, ref iYear))
            {
                return string.Format("{0:00}/{1:00}/{2:00}", iMonth, iDay, iYear % 100);
            }
            return s;
        }

        /// <summary>Splits a grid date into its parts. False when it is no date.</summary>
        public bool GetIntDates(string sDate, ref int iMonth, ref int iDay, ref int iYear)
        {
            string[] parts = (sDate ?? "").Trim().Split(new char[] { '/', '-', '.' });
            int a, b, y;
            if (parts.Length != 3 || !int.TryParse(parts[0], out a) || !int.TryParse(parts[1], out b) || !int.TryParse(parts[2], out y))
                return false;
            if (y < 100)
                y += 2000;
            int m = DDMMYY ? b : a;
            int d = DDMMYY ? a : b;
            if (m < 1 || m > 12 || d < 1 || d > DateTime.DaysInMonth(y, m))
                return false;
            iMonth = m;
            iDay = d;
            iYear = y;
            return true;
        }

        // Reads HHmmss, HHmm, H:mm[:ss] or h:mm[:ss] AM/PM. False when it is no time.
        private static bool ParseTime(string sTime, out int iHour, out int iMin, out int iSec)
        {
            iHour = iMin = iSec = 0;
            string s = (sTime ?? "").Trim().ToUpperInvariant();
            if (s.Length == 0)
                return false;
            bool bPM = s.EndsWith("PM");
            bool bAM = s.EndsWith("AM");
            if (bAM || bPM)
                s = s.Substring(0, s.Length - 2).Trim();
            string[] parts;
            if (s.Contains(":"))
            {
                parts = s.Split(':');
            }
            else if ((s.Length == 6 || s.Length == 4) && IsAllDigits(s))
            {
                parts = s.Length == 6 ? new string[] { s.Substring(0, 2), s.Substring(2, 2), s.Substring(4, 2) }
                                      : new string[] { s.Substring(0, 2), s.Substring(2, 2) };
            }
            else
            {
                return false;
            }
            if (parts.Length < 2 || parts.Length > 3 || !int.TryParse(parts[0], out iHour) || !int.TryParse(parts[1], out iMin))
                return false;
            if (parts.Length == 3 && !int.TryParse(parts[2], out iSec))
                return false;
            if (bAM || bPM)
            {
                if (iHour < 1 || iHour > 12)
                    return false;
                iHour = iHour % 12 + (bPM ? 12 : 0);
            }
            return iHour >= 0 && iHour < 24 && iMin >= 0 && iMin < 60 && iSec >= 0 && iSec < 60;
        }

        private static bool IsAllDigits(string s)
        {
            foreach (char c in s)
                if (!char.IsDigit(c))
                    return false;
            return true;
        }

        /// <summary>
        /// File time to grid time: iFormat 12 gives hh:mm:ss AM/PM (clock times), any other value
        /// HH:mm:ss (display durations). Text that is no time comes back trimmed.
        /// </summary>
        public string FormatTime(string sTime, int iFormat)
        {
            int h, m, s;
            if (!ParseTime(sTime, out h, out m, out s))
                return (sTime ?? "").Trim();
            if (iFormat == 12)
                return string.Format("{0:00}:{1:00}:{2:00} {3}", h % 12 == 0 ? 12 : h % 12, m, s, h < 12 ? "AM" : "PM");
            return string.Format("{0:00}:{1:00}:{2:00}", h, m, s);
        }

        /// <summary>Grid time (either form) back to the file's HHmmss. Other text comes back trimmed.</summary>
        public string ReFormatTime(string sTime)
        {
            int h, m, s;
            if (!ParseTime(sTime, out h, out m, out s))
                return (sTime ?? "").Trim();
            return string.Format("{0:00}{1:00}{2:00}", h, m, s);
        }

        /// <summary>Splits a grid time into 24-hour parts. False when it is no time.</summary>
        public bool GetIntTimes(string sTime, ref int iHour, ref int iMin, ref int iSec)
        {
            int h, m, s;
            if (!ParseTime(sTime, out h, out m, out s))
                return false;
            iHour = h;
            iMin = m;
            iSec = s;
            return true;
        }

        /// <summary>A HH:mm:ss display time as today's date at that time (for a time picker).</summary>
        public static DateTime TimeTextToTimeValue(string sTime)
        {
            int h, m, s;
            if (!ParseTime(sTime, out h, out m, out s))
                throw new FormatException("Not a time: " + sTime);
            return DateTime.Today.Add(new TimeSpan(h, m, s));
        }

        /// <summary>Seconds since 1970-01-01 UTC, as local date and time text; other text as is.</summary>
        public static string ConvertEpochToDateTime(string sEpoch)
        {
            long lSeconds;
            if (!long.TryParse((sEpoch ?? "").Trim(), out lSeconds))
                return sEpoch;
            DateTime dt = new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc).AddSeconds(lSeconds).ToLocalTime();
            return dt.ToString("G", CultureInfo.CurrentCulture);
        }

        public static int DataGridViewRowIndexCompare(DataGridViewRow x, DataGridViewRow y)
        {
            return x.Index.CompareTo(y.Index);
        }
        #endregion

        #region Playlist lines
        /// <summary>
        /// Adds one line of a playlist file to the grid, in the PL_ column order. The file line
        /// is "{X}{date in,8},{date out,8},{X}{time in,6},{time out,6},{display,6},{effect,20}, ,page".
        /// A page switch line (every field blank, the effect in the page field) adds nothing: its
        /// effect is kept in sPending and given to the next line. Lines with no fields (the
        /// version header) are skipped.
        /// </summary>
        public void AddPlaylistLineToGrid(ref ListView listView, string sLine, int nLineNumber, ref string sPending, int iLineCount)
        {
            string sEffectCarried = sPending;
            sPending = "";
            try
            {
                string[] f = sLine.Split(new char[] { ',' }, 8);
                if (f.Length < 8)
                    return;
                string sPage = f[7].Trim();
                bool bSettingsBlank = true;
                for (int i = 0; i < 7; i++)
                    if (f[i].Trim().Length > 0)
                        bSettingsBlank = false;
                if (bSettingsBlank && sPage.Length > 0 && !sPage.StartsWith("<"))
                {
                    sPending = sPage;
                    return;
                }
                string sExDate = f[0].Length > 0 ? f[0].Substring(0, 1).Trim() : "";
                string sDateIn = f[0].Length > 1 ? f[0].Substring(1) : "";
                string sExTime = f[2].Length > 0 ? f[2].Substring(0, 1).Trim() : "";
                string sTimeIn = f[2].Length > 1 ? f[2].Substring(1) : "";
                string sEffect = f[5].Trim().Length > 0 ? f[5].Trim() : sEffectCarried;

                ListViewItem item = new ListViewItem(HideReadPageText(sPage), 0);
                item.SubItems.Add(nLineNumber.ToString());
                item.SubItems.Add(FormatTime(f[4], 0));
                item.SubItems.Add(sEffect);
                item.SubItems.Add(FormatDate(sDateIn));
                item.SubItems.Add(FormatDate(f[1]));
                item.SubItems.Add(sExDate);
                item.SubItems.Add(FormatTime(sTimeIn, 12));
                item.SubItems.Add(FormatTime(f[3], 12));
                item.SubItems.Add(sExTime);
                item.SubItems.Add(sPage);
                item.ToolTipText = ToolTipText(sPage);
                listView.Items.Add(item);
            }
            catch (Exception ex)
            {
                CaptureException(ex, string.Format("Utilities::AddPlaylistLineToGrid() line {0} of {1}", nLineNumber, iLineCount));
            }
        }

        /// <summary>
        /// The text shown for a playlist line (the page column keeps the full line): a block start
        /// "&lt;O&gt; \PB\S\N[Evening]\T\T\180000\223000\\" shows as "[Evening] START -- \T\T\180000\223000",
        /// its end as "[Evening] END --", a read-page timer "&lt;O&gt; \PS\T\T\123045\[\RP\[News]\]\\"
        /// as "[News] \PS\T\T\123045\", an ALERT file trigger "&lt;O&gt;&lt;FT&gt;[News]/path/file" as
        /// "ALERT [News]/path/file". Other lines (pages, &lt;JP&gt;, &lt;BM&gt;, steps) show as they are.
        /// </summary>
        public static string HideReadPageText(string sPage)
        {
            string s = Regex.Replace(sPage ?? "", @"^<O> \\PB\\S\\N(\[[^\]]*\])(.*)\\\\$", "$1 START -- $2");
            s = Regex.Replace(s, @"^<O> \\PB\\E\\N(\[[^\]]*\])\\\\$", "$1 END --");
            s = Regex.Replace(s, @"^<O> (\\PS\\T\\.*)\[\\RP\\(\[.*\])\\\]\\\\$", "$2 $1");
            return Regex.Replace(s, "^<O><FT>", "ALERT ");
        }

        /// <summary>The tooltip of a playlist line: what kind of line it is, then its full text.</summary>
        public static string ToolTipText(string sLine)
        {
            string s = sLine ?? "";
            string sKind = "Page";
            if (s.Contains("<FT>"))
                sKind = "File Trigger";
            else if (s.Contains("\\PB\\S\\"))
                sKind = "Playlist Block Start";
            else if (s.Contains("\\PB\\E\\"))
                sKind = "Playlist Block End";
            else if (s.Contains("\\PS\\"))
                sKind = "Playlist Step";
            else if (s.Contains("\\RP\\"))
                sKind = "Read Page";
            else if (s.StartsWith("<FULL VIDEO>"))
                sKind = "Full Video";
            else if (s.StartsWith("<O>"))
                sKind = "Command";
            return sKind + ": " + s;
        }

        /// <summary>The file names, sizes and times listed in a file list view (columns 0, 1, 2).</summary>
        public List<FileEntry> Load_FileList(ListView listView)
        {
            List<FileEntry> list = new List<FileEntry>();
            try
            {
                foreach (ListViewItem lvi in listView.Items)
                {
                    FileEntry entry = new FileEntry();
                    entry.FileName = lvi.Text;
                    if (lvi.SubItems.Count > 1)
                        entry.FileSize = lvi.SubItems[1].Text;
                    DateTime dt;
                    if (lvi.SubItems.Count > 2 && DateTime.TryParse(lvi.SubItems[2].Text, out dt))
                        entry.FileModTime = dt;
                    list.Add(entry);
                }
            }
            catch (Exception ex)
            {
                CaptureException(ex, "Utilities::Load_FileList()");
            }
            return list;
        }

        /// <summary>
        /// Update All filter. An active data file (AD_ then a five-digit page) passes when its
        /// page is within sADLow..sADHigh. Any other file passes when no filter is set, else when
        /// its name starts with the filter; bExclude turns that test around.
        /// </summary>
        public bool FilterAllowsFile(string sFileName, string sFilter, string sADLow, string sADHigh, bool bExclude)
        {
            string sName = Path.GetFileName(sFileName ?? "");
            int iPage;
            if (sName.Length >= 8 && sName.StartsWith("AD_", StringComparison.OrdinalIgnoreCase) && int.TryParse(sName.Substring(3, 5), out iPage))
            {
                int iLow, iHigh;
                if (!int.TryParse(sADLow, out iLow))
                    iLow = 0;
                if (!int.TryParse(sADHigh, out iHigh))
                    iHigh = int.MaxValue;
                return iPage >= iLow && iPage <= iHigh;
            }
            if (string.IsNullOrEmpty(sFilter))
                return true;
            bool bMatch = sName.StartsWith(sFilter, StringComparison.OrdinalIgnoreCase);
            return bExclude ? !bMatch : bMatch;
        }
        #endregion

        #region Unit connection
        /// <summary>
        /// Opens LclEthernetIO to the unit on the given port, dropping any open one first. False
        /// for an empty address or when the connection fails (logged).
        /// </summary>
        public bool ConnectToChyTV_Port(string sIP, int iPort)
        {
            try
            {
                if (m_lclEthernetIO != null)
                {
                    m_lclEthernetIO.DisConnect();
                    m_lclEthernetIO = null;
                }
                if (sIP == null || sIP.Trim().Length == 0)
                    return false;
                CEthernetIO io = new CEthernetIO(sIP.Trim(), iPort.ToString(), m_main);
                if (!io.Connect(Unicode))
                    return false;
                if (m_Settings != null)
                    io.MaxReceiveTimeoutMS = m_Settings.EthernetTimeoutSeconds * 1000;
                io.ClearBytesFromChyTV(0);
                m_lclEthernetIO = io;
                return true;
            }
            catch (Exception ex)
            {
                CaptureException(ex, "Utilities::ConnectToChyTV_Port()");
                m_lclEthernetIO = null;
            }
            return false;
        }

        /// <summary>Opens LclEthernetIO to the unit on the port of the settings.</summary>
        public bool ConnectToQuaveZa(string sIP)
        {
            return ConnectToChyTV_Port(sIP, UnitPort);
        }

        private int UnitPort
        {
            get { return m_Settings != null ? m_Settings.Port : new EvreBexSettings().Port; }
        }

        /// <summary>Opens LclEthernetIO_EAS to the unit on the EAS port of the settings.</summary>
        public bool ConnectToBridarixTV_EAS(string sIP)
        {
            try
            {
                if (m_lclEthernetIO_EAS != null)
                {
                    m_lclEthernetIO_EAS.DisConnect();
                    m_lclEthernetIO_EAS = null;
                }
                if (sIP == null || sIP.Trim().Length == 0)
                    return false;
                int iPort = m_Settings != null ? m_Settings.Port_EAS : new EvreBexSettings().Port_EAS;
                CEthernetIO io = new CEthernetIO(sIP.Trim(), iPort.ToString(), m_main);
                if (!io.Connect(Unicode))
                    return false;
                m_lclEthernetIO_EAS = io;
                return true;
            }
            catch (Exception ex)
            {
                CaptureException(ex, "Utilities::ConnectToBridarixTV_EAS()");
                m_lclEthernetIO_EAS = null;
            }
            return false;
        }

        /// <summary>
        /// Sends one command to the unit on its own connection and reads the answer with read;
        /// tFail when the unit cannot be reached or the exchange fails (logged under sWhere).
        /// </summary>
        private T Query<T>(string sIP, string sCommand, Func<CEthernetIO, T> read, T tFail, string sWhere)
        {
            try
            {
                if (ConnectToQuaveZa(sIP))
                {
                    m_lclEthernetIO.SendText(sCommand);
                    return read(m_lclEthernetIO);
                }
            }
            catch (Exception ex)
            {
                CaptureException(ex, sWhere);
            }
            finally
            {
                CloseConnection();
            }
            return tFail;
        }

        /// <summary>Sends one command to the unit on its own connection. False when it was not sent.</summary>
        public bool SendText(string sText, string sIP)
        {
            return Query(sIP, sText, io => true, false, "Utilities::SendText()");
        }

        private void CloseConnection()
        {
            if (m_lclEthernetIO != null)
            {
                m_lclEthernetIO.DisConnect();
                m_lclEthernetIO = null;
            }
        }

        // Sends a command whose answer is fetched with \GN\ (byte count) and \GD\n\ (the bytes).
        private string QueryString(string sIP, string sCommand)
        {
            return Query(sIP, sCommand, io =>
            {
                io.SendText("\\GN\\\\");
                int nBytes = io.GetNumberofByteToReadFromChyTV();
                io.SendText("\\GD\\" + nBytes.ToString() + "\\\\");
                return io.GetStringFromChyTV2(nBytes) ?? "";
            }, null, "Utilities::QueryString(" + sCommand + ")");
        }

        /// <summary>
        /// Asks the unit its version (\GV\): the reply "name major.minor[.x] [type]" gives the
        /// major and minor versions; sVersion gets the whole reply.
        /// </summary>
        public bool GetChyTV_Version(string sIP, ref int iMajorVer, ref int iMinorVer, ref string sVersion)
        {
            string sResult = QueryString(sIP, "\\GV\\\\");
            if (sResult == null)
                return false;
            sVersion = sResult.Trim();
            string[] szValue = sVersion.Split(new char[] { ' ', '.' }, StringSplitOptions.RemoveEmptyEntries);
            int iMajor, iMinor;
            if (szValue.Length >= 3 && int.TryParse(szValue[1], out iMajor) && int.TryParse(szValue[2], out iMinor))
            {
                iMajorVer = iMajor;
                iMinorVer = iMinor;
                return true;
            }
            return false;
        }

        /// <summary>Asks the unit its type number (\TP\, answered as one number).</summary>
        public bool GetBridarixTV_Type(string sIP, ref int iType)
        {
            int? iAnswer = Query<int?>(sIP, "\\TP\\\\", io => io.GetNumberofByteToReadFromChyTV(), null, "Utilities::GetBridarixTV_Type()");
            iType = iAnswer ?? iType;
            return iAnswer.HasValue;
        }

        /// <summary>
        /// Reads the unit's type; an SD unit (type below 100) has no clock of its own kept by the
        /// settings page, so its clock is set to the PC's (\DE\MMddyyyy\HHmmss\). False when the
        /// unit cannot be reached.
        /// </summary>
        public bool SyncIfSD_ChyTV(string sIP, ref int iType, FormSettings formSettings)
        {
            if (formSettings != null)
                formSettings.UpdateStatus_PleaseWait(true);
            try
            {
                if (!GetBridarixTV_Type(sIP, ref iType))
                    return false;
                if (iType < 100)
                {
                    DateTime dt = DateTime.Now;
                    return SendText(string.Format("\\DE\\{0}\\{1}\\\\", dt.ToString("MMddyyyy", CultureInfo.InvariantCulture), dt.ToString("HHmmss", CultureInfo.InvariantCulture)), sIP);
                }
                return true;
            }
            finally
            {
                if (formSettings != null)
                    formSettings.UpdateStatus_PleaseWait(false);
            }
        }

        /// <summary>The unit's ID number (\ID\I\, answered as one number).</summary>
        public bool GetBridarixTV_UnitID(string sIP, ref int iUnitID)
        {
            int? iAnswer = Query<int?>(sIP, "\\ID\\I\\\\", io => io.GetInt32FromChyTV(), null, "Utilities::GetBridarixTV_UnitID()");
            iUnitID = iAnswer ?? iUnitID;
            return iAnswer.HasValue;
        }

        /// <summary>The unit's name (\ID\G\), as set with \ID\S\name\.</summary>
        public bool GetBridarixTV_UnitName(string sIP, ref string sUnitName)
        {
            string sResult = QueryString(sIP, "\\ID\\G\\\\");
            if (sResult == null)
                return false;
            sUnitName = sResult.Trim();
            return true;
        }

        /// <summary>
        /// True when the unit answers: up to iTries pings of iTimeout tenths of a second each.
        /// Where this PC may not ping, a connection to the unit's port decides.
        /// </summary>
        public bool pingBridarixTV(string sIP, int iTries, int iTimeout)
        {
            for (int i = 0; i < iTries; i++)
            {
                try
                {
                    using (Ping ping = new Ping())
                    {
                        if (ping.Send(sIP, iTimeout * 100).Status == IPStatus.Success)
                            return true;
                    }
                }
                catch (Exception ex)
                {
                    CaptureException(ex, "Utilities::pingBridarixTV()");
                    try
                    {
                        using (TcpClient client = new TcpClient())
                        {
                            if (client.ConnectAsync(sIP, UnitPort).Wait(iTimeout * 100) && client.Connected)
                                return true;
                        }
                    }
                    catch (Exception ex2)
                    {
                        CaptureException(ex2, "Utilities::pingBridarixTV()-2");
                    }
                }
            }
            return false;
        }

        /// <summary>
        /// Called after a receive timed out: reconnects to the unit and sets its command port
        /// again (\SI\PORT\n\), which makes it drop the stalled link and listen afresh.
        /// </summary>
        public void ResetDevicePort(string sIP)
        {
            if (sIP == null || sIP.Trim().Length == 0)
                return;
            try
            {
                CEthernetIO io = new CEthernetIO(sIP.Trim(), UnitPort.ToString(), m_main);
                if (io.Connect(Unicode))
                {
                    io.SendText(string.Format("\\SI\\PORT\\{0}\\\\", UnitPort));
                    io.DisConnect();
                }
            }
            catch (Exception ex)
            {
                CaptureException(ex, "Utilities::ResetDevicePort()");
            }
        }

        /// <summary>One diagnostic item (\DI\item\); the reply "name:value" gives the value.</summary>
        public string GetBridarixTVDiagnosticItem(string sIP, string sItem)
        {
            string sReturn = QueryString(sIP, string.Format("\\DI\\{0}\\\\", sItem));
            if (sReturn == null)
                return "";
            return sReturn.Substring(sReturn.IndexOf(':') + 1).Trim();
        }

        public static string GetBridarixTVDiagnosticItem(Utilities util, string sIP, string sItem)
        {
            return util.GetBridarixTVDiagnosticItem(sIP, sItem);
        }

        /// <summary>Sets one diagnostic item on the unit (\SD\item\value\).</summary>
        public void SetBridarixTVDiagnosticItem(string sIP, string sItem, string sValue)
        {
            SendText(string.Format("\\SD\\{0}\\{1}\\\\", sItem, sValue), sIP);
        }
        #endregion

        #region Unit configuration values
        /// <summary>"\SI\ITEM\" + value + "\\": a configuration command with its value.</summary>
        public static string createQuaveZa_Command_S(string sCommand, string sValue)
        {
            return sCommand + sValue + "\\\\";
        }

        /// <summary>
        /// The text value of a configuration item (\GI\ITEM=\, answered "ITEM=value"). The given
        /// default comes back when the unit has no such item or cannot be reached.
        /// </summary>
        public static string GetQuaveZaConfStringValue(ref Utilities util, string sIP, string sItem, string sDefault)
        {
            return util.Query(sIP, "\\GI\\" + sItem + "=\\\\", io =>
            {
                string sReply = (io.GetStringFromChyTV() ?? "").Trim().TrimEnd('\0');
                int iPos = sReply.IndexOf('=');
                return iPos > 0 && sReply.Substring(0, iPos).Trim() == sItem ? sReply.Substring(iPos + 1).Trim() : sDefault;
            }, sDefault, "Utilities::GetQuaveZaConfStringValue(" + sItem + ")");
        }

        /// <summary>As GetQuaveZaConfStringValue, for a whole number.</summary>
        public static int GetQuaveZaConfIntegerValue(ref Utilities util, string sIP, string sItem, int iDefault)
        {
            int iValue;
            if (int.TryParse(GetQuaveZaConfStringValue(ref util, sIP, sItem, iDefault.ToString()), out iValue))
                return iValue;
            return iDefault;
        }

        /// <summary>Saves a configuration item on the unit (\SI\ITEM\value\).</summary>
        public static bool SaveQuaveZaConfStringValue(ref Utilities util, string sIP, string sItem, string sValue)
        {
            return util.SendText(createQuaveZa_Command_S("\\SI\\" + sItem + "\\", sValue), sIP);
        }

        public static bool SaveQuaveZaConfIntegerValue(ref Utilities util, string sIP, string sItem, int iValue)
        {
            return SaveQuaveZaConfStringValue(ref util, sIP, sItem, iValue.ToString());
        }

        /// <summary>Applies a value to the running unit at once (\UI\ITEM\value\).</summary>
        public static bool UpdateQuaveZaConfIntegerValue(ref Utilities util, string sIP, string sItem, int iValue)
        {
            return util.SendText(createQuaveZa_Command_S("\\UI\\" + sItem + "\\", iValue.ToString()), sIP);
        }

        /// <summary>Sends an EAS message to a SAGE encoder on a serial port.</summary>
        public static void TransmitSAGEOverComPort(string sPortName, int iBaudRate, int iDataBits, StopBits stopBits, Parity parity, string sMessage)
        {
            try
            {
                using (SerialPort port = new SerialPort(sPortName, iBaudRate, parity, iDataBits, stopBits))
                {
                    port.Open();
                    port.Write(sMessage);
                    port.Close();
                }
            }
            catch (Exception ex)
            {
                CaptureException(ex, "Utilities::TransmitSAGEOverComPort()");
                MessageBox.Show(ex.Message, "Transmit SAGE over COM Port");
            }
        }
        #endregion

        #region Unit addresses
        // The units' addresses: one "address,name" line each, beside ProjectFolders.txt.
        private static string IPAddressesFilePath
        {
            get { return Path.Combine(GetToolsDataFolder(), "DeviceIPs.txt"); }
        }

        /// <summary>
        /// Reads the saved units (addresses and names, as parallel lists) and this PC's own IPv4
        /// addresses (sLocal) and broadcast addresses (sBroadcast). Returns 1 when no list has
        /// been saved yet (first run), else 0.
        /// </summary>
        public int LoadIPAddresses(ref List<string> IPs, ref List<string> Names, ref string sLocal, ref string sBroadcast)
        {
            int nRet = 0;
            try
            {
                IPs.Clear();
                Names.Clear();
                if (!File.Exists(IPAddressesFilePath))
                {
                    nRet = 1;
                }
                else
                {
                    foreach (string sLine in File.ReadAllLines(IPAddressesFilePath))
                    {
                        string[] parts = sLine.Split(new char[] { ',' }, 2);
                        if (parts[0].Trim().Length == 0)
                            continue;
                        IPs.Add(parts[0].Trim());
                        Names.Add(parts.Length > 1 ? parts[1].Trim() : "");
                    }
                }

                List<string> local = new List<string>();
                List<string> broadcast = new List<string>();
                foreach (NetworkInterface ni in NetworkInterface.GetAllNetworkInterfaces())
                {
                    foreach (UnicastIPAddressInformation ua in ni.GetIPProperties().UnicastAddresses)
                    {
                        if (ua.Address.AddressFamily != AddressFamily.InterNetwork || IPAddress.IsLoopback(ua.Address))
                            continue;
                        local.Add(ua.Address.ToString());
                        if (ua.IPv4Mask != null)
                        {
                            byte[] a = ua.Address.GetAddressBytes();
                            byte[] m = ua.IPv4Mask.GetAddressBytes();
                            for (int i = 0; i < 4; i++)
                                a[i] = (byte)(a[i] | ~m[i]);
                            broadcast.Add(new IPAddress(a).ToString());
                        }
                    }
                }
                sLocal = "PC IP Address: " + string.Join(", ", local.ToArray());
                sBroadcast = "Broadcast Address: " + string.Join(", ", broadcast.ToArray());
            }
            catch (Exception ex)
            {
                CaptureException(ex, "Utilities::LoadIPAddresses()");
            }
            return nRet;
        }

        public void SaveIPAddresses(ref List<string> IPs, ref List<string> Names)
        {
            try
            {
                List<string> lines = new List<string>();
                for (int i = 0; i < IPs.Count; i++)
                    lines.Add(IPs[i].Trim() + "," + (i < Names.Count ? Names[i].Trim() : ""));
                File.WriteAllLines(IPAddressesFilePath, lines.ToArray());
            }
            catch (Exception ex)
            {
                CaptureException(ex, "Utilities::SaveIPAddresses()");
                MessageBox.Show(ex.Message, "Save IP Addresses");
            }
        }

        /// <summary>A dotted IPv4 address: four numbers 0..255.</summary>
        public static bool IsValidIP(string sIP)
        {
            string[] parts = (sIP ?? "").Trim().Split('.');
            if (parts.Length != 4)
                return false;
            foreach (string p in parts)
            {
                int i;
                if (p.Length == 0 || p.Length > 3 || !IsAllDigits(p) || !int.TryParse(p, out i) || i > 255)
                    return false;
            }
            return true;
        }

        /// <summary>A unit address: a valid IPv4 address within 1.0.0.0 .. 223.255.255.255.</summary>
        public static bool ValidateIP(string sIP)
        {
            if (!IsValidIP(sIP))
                return false;
            int iFirst = int.Parse(sIP.Trim().Split('.')[0]);
            return iFirst >= 1 && iFirst <= 223;
        }

        /// <summary>False when the network share (\\server\share) a path is on cannot be reached.</summary>
        public static bool CheckIfNetworkDriveOnline(string sPath)
        {
            try
            {
                string sRoot = Path.GetPathRoot(sPath);
                return !string.IsNullOrEmpty(sRoot) && Directory.Exists(sRoot);
            }
            catch (Exception ex)
            {
                CaptureException(ex, "Utilities::CheckIfNetworkDriveOnline()");
            }
            return false;
        }
        #endregion

        #region Files and text
        /// <summary>Copies a folder (and its sub folders when bCopySubDirs), counting the files in info.</summary>
        public static void DirectoryCopy(string sSourceDir, string sDestDir, bool bCopySubDirs, ref CBridarixTVDotNetUpdateInfo info)
        {
            DirectoryInfo dir = new DirectoryInfo(sSourceDir);
            if (!dir.Exists)
                throw new DirectoryNotFoundException("Source folder not found: " + sSourceDir);
            Directory.CreateDirectory(sDestDir);
            foreach (FileInfo file in dir.GetFiles())
            {
                file.CopyTo(Path.Combine(sDestDir, file.Name), true);
                if (info != null)
                {
                    info.m_sThisFileName = file.Name;
                    info.m_CurrentFileCopied++;
                    if (info.m_backgroundWorker1 != null && info.m_backgroundWorker1.WorkerReportsProgress)
                        info.m_backgroundWorker1.ReportProgress(0);
                }
            }
            if (bCopySubDirs)
            {
                foreach (DirectoryInfo sub in dir.GetDirectories())
                    DirectoryCopy(sub.FullName, Path.Combine(sDestDir, sub.Name), true, ref info);
            }
        }

        public static void DeleteFolder(string sFolder)
        {
            try
            {
                if (Directory.Exists(sFolder))
                    Directory.Delete(sFolder, true);
            }
            catch (Exception ex)
            {
                CaptureException(ex, "Utilities::DeleteFolder()");
            }
        }

        /// <summary>True when the two files hold the same bytes.</summary>
        public static bool FileCompare(string sFile1, string sFile2)
        {
            if (string.Equals(Path.GetFullPath(sFile1), Path.GetFullPath(sFile2), StringComparison.OrdinalIgnoreCase))
                return true;
            FileInfo f1 = new FileInfo(sFile1);
            FileInfo f2 = new FileInfo(sFile2);
            if (!f1.Exists || !f2.Exists || f1.Length != f2.Length)
                return false;
            using (FileStream s1 = f1.OpenRead())
            using (FileStream s2 = f2.OpenRead())
            {
                int b1, b2;
                do
                {
                    b1 = s1.ReadByte();
                    b2 = s2.ReadByte();
                    if (b1 != b2)
                        return false;
                } while (b1 != -1);
            }
            return true;
        }

        /// <summary>A file name without its folder and extension.</summary>
        public static string GetBaseFileName(string sFileName)
        {
            return Path.GetFileNameWithoutExtension(sFileName);
        }

        /// <summary>Index of the last character that is not a digit, -1 when all are digits.</summary>
        public static int LastIndexofNonNumeric(string s)
        {
            for (int i = s.Length - 1; i >= 0; i--)
                if (!char.IsDigit(s[i]))
                    return i;
            return -1;
        }

        /// <summary>A sequence file name without its trailing number: "anim0001" gives "anim".</summary>
        public string ExtractBaseName(string sFileName)
        {
            return sFileName.Substring(0, LastIndexofNonNumeric(sFileName) + 1);
        }

        /// <summary>The trailing number of a sequence file name: "anim0001" gives "0001".</summary>
        public string ExtractFileID(string sFileName)
        {
            return sFileName.Substring(LastIndexofNonNumeric(sFileName) + 1);
        }

        public bool EOF(BinaryReader reader)
        {
            return reader.BaseStream.Position >= reader.BaseStream.Length;
        }

        /// <summary>Bytes of a text file with no byte order mark, one character a byte.</summary>
        public static string GetString(byte[] bytes)
        {
            return Encoding.GetEncoding(28591).GetString(bytes);
        }

        /// <summary>The reverse of GetString: one byte a character.</summary>
        public static byte[] GetBytes(string s)
        {
            return Encoding.GetEncoding(28591).GetBytes(s);
        }

        /// <summary>value held within min..max.</summary>
        public static T Bind<T>(T value, T min, T max) where T : IComparable<T>
        {
            if (value.CompareTo(min) < 0)
                return min;
            if (value.CompareTo(max) > 0)
                return max;
            return value;
        }
        #endregion

        #region Images and colours
        /// <summary>Rearranges the four bytes of each pixel: new byte i is old byte order[i].</summary>
        public static void ChannelReorderS(ref byte[] buffer, byte[] order)
        {
            byte[] px = new byte[4];
            for (int i = 0; i + 3 < buffer.Length; i += 4)
            {
                px[0] = buffer[i]; px[1] = buffer[i + 1]; px[2] = buffer[i + 2]; px[3] = buffer[i + 3];
                for (int c = 0; c < 4; c++)
                    buffer[i + c] = px[order[c]];
            }
        }

        /// <summary>Swaps red and blue in BGRA / RGBA pixels.</summary>
        public static void SwapBGRA_RBs(ref byte[] buffer)
        {
            ChannelReorderS(ref buffer, new byte[] { 2, 1, 0, 3 });
        }

        public void SwapBGRA_RB(ref byte[] buffer)
        {
            SwapBGRA_RBs(ref buffer);
        }

        private static byte Clamp(double d)
        {
            return (byte)(d < 0 ? 0 : d > 255 ? 255 : Math.Round(d));
        }

        /// <summary>
        /// BGRA pixels (iBitsPerPixel 32, or 24 for BGR) to planar YUV 4:2:2 (BT.601): object[]
        /// { Y (w*h), U (w*h/2), V (w*h/2) }, U and V taken from each pair of pixels.
        /// </summary>
        public object[] ConvertBGRA_YUV(byte[] src, int iWidth, int iHeight, int iBitsPerPixel)
        {
            int bpp = iBitsPerPixel / 8;
            byte[] y = new byte[iWidth * iHeight];
            byte[] u = new byte[iWidth * iHeight / 2];
            byte[] v = new byte[iWidth * iHeight / 2];
            for (int row = 0; row < iHeight; row++)
            {
                for (int col = 0; col < iWidth; col += 2)
                {
                    double su = 0, sv = 0;
                    int n = 0;
                    for (int k = 0; k < 2 && col + k < iWidth; k++)
                    {
                        int p = (row * iWidth + col + k) * bpp;
                        double B = src[p], G = src[p + 1], R = src[p + 2];
                        y[row * iWidth + col + k] = Clamp(0.299 * R + 0.587 * G + 0.114 * B);
                        su += -0.169 * R - 0.331 * G + 0.5 * B + 128;
                        sv += 0.5 * R - 0.419 * G - 0.081 * B + 128;
                        n++;
                    }
                    int c = (row * iWidth + col) / 2;
                    if (c < u.Length)
                    {
                        u[c] = Clamp(su / n);
                        v[c] = Clamp(sv / n);
                    }
                }
            }
            return new object[] { y, u, v };
        }

        /// <summary>Planar YUV 4:2:2 back to pixels of iBytesPerPixel bytes (BGR[A], alpha 255).</summary>
        public byte[] ConvertYUV_BGRA(byte[] y, byte[] u, byte[] v, int iWidth, int iHeight, int iBytesPerPixel)
        {
            byte[] dst = new byte[iWidth * iHeight * iBytesPerPixel];
            for (int i = 0; i < iWidth * iHeight && i < y.Length; i++)
            {
                int c = i / 2;
                double Y = y[i];
                double U = (c < u.Length ? u[c] : 128) - 128;
                double V = (c < v.Length ? v[c] : 128) - 128;
                int p = i * iBytesPerPixel;
                dst[p] = Clamp(Y + 1.772 * U);
                dst[p + 1] = Clamp(Y - 0.344 * U - 0.714 * V);
                dst[p + 2] = Clamp(Y + 1.402 * V);
                if (iBytesPerPixel > 3)
                    dst[p + 3] = 255;
            }
            return dst;
        }

        /// <summary>Hue in degrees (0..360), saturation and lightness 0..1, to a colour.</summary>
        public static Color HsLtoRgb(double dHue, double dSat, double dLum)
        {
            double h = (dHue % 360.0) / 360.0;
            if (h < 0) h += 1.0;
            double r = dLum, g = dLum, b = dLum;
            if (dSat > 0)
            {
                double q = dLum < 0.5 ? dLum * (1 + dSat) : dLum + dSat - dLum * dSat;
                double p = 2 * dLum - q;
                r = HueToRgb(p, q, h + 1.0 / 3);
                g = HueToRgb(p, q, h);
                b = HueToRgb(p, q, h - 1.0 / 3);
            }
            return Color.FromArgb(Clamp(r * 255), Clamp(g * 255), Clamp(b * 255));
        }

        private static double HueToRgb(double p, double q, double t)
        {
            if (t < 0) t += 1;
            if (t > 1) t -= 1;
            if (t < 1.0 / 6) return p + (q - p) * 6 * t;
            if (t < 0.5) return q;
            if (t < 2.0 / 3) return p + (q - p) * (2.0 / 3 - t) * 6;
            return p;
        }

        /// <summary>rcInner moved so that its centre is the centre of rcOuter.</summary>
        public static Rectangle Center(Rectangle rcInner, Rectangle rcOuter)
        {
            return new Rectangle(rcOuter.X + (rcOuter.Width - rcInner.Width) / 2,
                                 rcOuter.Y + (rcOuter.Height - rcInner.Height) / 2,
                                 rcInner.Width, rcInner.Height);
        }

        /// <summary>size scaled, keeping its shape, to the largest that fits within szMax.</summary>
        public static Size Constrain(Size size, Size szMax)
        {
            if (size.Width <= 0 || size.Height <= 0)
                return new Size(0, 0);
            double scale = Math.Min((double)szMax.Width / size.Width, (double)szMax.Height / size.Height);
            return new Size(Math.Max(0, (int)(size.Width * scale)), Math.Max(0, (int)(size.Height * scale)));
        }

        public static Image resizeImage(Image image, Size size)
        {
            Bitmap bmp = new Bitmap(Math.Max(1, size.Width), Math.Max(1, size.Height));
            using (Graphics g = Graphics.FromImage(bmp))
            {
                g.InterpolationMode = InterpolationMode.HighQualityBicubic;
                g.DrawImage(image, 0, 0, bmp.Width, bmp.Height);
            }
            return bmp;
        }

        /// <summary>
        /// The largest font size, no more than fPreferred and within fMin..fMax, at which sText
        /// fits the control's client area less iMargin on each side.
        /// </summary>
        public static float GetFontSize(Control ctl, string sText, float fPreferred, int iMargin, float fMin, float fMax)
        {
            float fSize = Math.Min(fPreferred, fMax);
            Size area = new Size(ctl.ClientSize.Width - 2 * iMargin, ctl.ClientSize.Height - 2 * iMargin);
            using (Graphics g = ctl.CreateGraphics())
            {
                while (fSize > fMin)
                {
                    using (Font f = new Font(ctl.Font.FontFamily, fSize))
                    {
                        SizeF needed = g.MeasureString(sText, f, Math.Max(1, area.Width));
                        if (needed.Width <= area.Width && needed.Height <= area.Height)
                            break;
                    }
                    fSize -= 0.5F;
                }
            }
            return Math.Max(fSize, fMin);
        }
        #endregion
    }
}
