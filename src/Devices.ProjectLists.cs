/*
 * Reads file listings from a networked unit and shows them in the form's lists. The unit's address
 * is taken from the chosen combo-box entry and stored in m_sBridarixTVIP, and its type in m_iType.
 * A chain of loaders then fills shared FileEntry lists, each step running only while every earlier
 * one succeeded. LoadChyTVIPs builds the unit combo box in the "nickname (address)" form that the
 * selection handler parses back. The Populate methods either rebuild one of those shared lists
 * from an update info's server file list, picking files by a folder name in the remote path, or
 * reuse the list as it stands, and then draw it into a ListView. PopulateProjectActiveDataList
 * builds a window of up to 100 numbered rows and fills them with 512-byte records from block files
 * named in ADFileList, fetched one by one from the unit.
 */
namespace JalmeMex
{
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Drawing;
    using System.IO;
    using System.Linq;
    using System.Net.Sockets;
    using System.Text;
    using System.Windows.Forms;

    public partial class Devices : Form
    {
        /// <summary>
        /// Rebuilds TextFileList from the unit's TEXT folder. The list is cleared first, so a
        /// failed fetch leaves it empty. Exceptions are logged and then thrown again.
        /// </summary>
        private bool GetChyTV_Text()
        {
            try
            {
                string sChyTVData = "";

                TextFileList.Clear();
                // A false return skips all parsing and returns false, and the selection handler
                // then runs none of the later loaders.
                if (!GetBridarixTV_Folder("TEXT", ref sChyTVData))
                    return false;

                // The reply is NUL-separated entries of the form "name*time*size", where time is
                // "h\m\s\month\day\year". Any entry not in that exact form is skipped without
                // error, and so is any "." or ".." entry.
                foreach (string s2 in sChyTVData.Split(new char[] { '\0' }))
                {
                    // The listing normally ends with a NUL, so the last element is empty, splits
                    // into a single part, and is dropped by the count check. A name that holds a
                    // '*' gives four or more parts and is dropped the same way.
                    string[] textArray1 = s2.Split(new char[] { '*' });
                    // Count<string>() is the LINQ extension over the array and gives the same
                    // number as Length.
                    if (textArray1.Count<string>() == 3)
                    {
                        // The trimmed name is used both for the "." and ".." test and for the
                        // stored name, so " . " is also skipped.
                        string sFileName = textArray1[0].Trim();
                        if (sFileName != "." && sFileName != "..")
                        {
                            // The size stays as text here and is never checked. The Populate
                            // methods parse it later with Int64.TryParse and show 0 when it is not
                            // a number.
                            string item = textArray1[1];
                            string sFileSize = textArray1[2];
                            string[] strArray2 = item.Split(new char[] { '\\' });
                            // A wrong field count, such as five parts, drops the entry quietly. A
                            // right count with a bad value throws instead, as the comment on the
                            // DateTime line explains.
                            if (strArray2.Count<string>() == 6)
                            {
                                string sHour = strArray2[0];
                                string sMinute = strArray2[1];
                                string sSecond = strArray2[2];
                                string sMonth = strArray2[3];
                                string sDay = strArray2[4];
                                string sYear = strArray2[5];
                                // A new FileEntry is made for every entry that passes the checks.
                                // It is added to the list only once its time has been built.
                                FileEntry n = new FileEntry();
                                n.FileName = sFileName.Trim();
                                n.FileSize = sFileSize;
                                // A non-numeric field or a date that does not exist throws here,
                                // which aborts the whole list, not just this one entry.
                                DateTime dt = new DateTime(Convert.ToInt32(sYear), Convert.ToInt32(sMonth), Convert.ToInt32(sDay), Convert.ToInt32(sHour), Convert.ToInt32(sMinute), Convert.ToInt32(sSecond));
                                n.FileModTime = dt;
                                // Entries are added one at a time, so when the DateTime line
                                // throws partway through, TextFileList keeps the entries parsed
                                // before that point and the exception is then thrown again.
                                TextFileList.Add(n);
                            }
                        }
                    }
                }
                // An empty folder, or a listing where every entry is skipped, still counts as
                // success and leaves TextFileList empty.
                return true;
            }
            catch (SocketException exception)
            {
                // Socket errors are logged under this tag. The selection handler's catch logs them
                // again under its own tag before throwing them once more.
                Utilities.CaptureException(exception, "Devices::GetChyTV_Text()");
                throw exception;
            }
            catch (Exception exception2)
            {
                // This branch catches the FormatException from Convert.ToInt32 and the
                // ArgumentOutOfRangeException from a DateTime that cannot exist, as well as
                // anything else that is not a socket error.
                Utilities.CaptureException(exception2, "Devices::GetChyTV_Text()-2");
                throw exception2;
            }
        }

        /// <summary>
        /// Unlike its siblings, this method logs an exception and returns false instead of throwing
        /// it, so the loading sequence stops quietly.
        /// </summary>
        private bool GetChyTV_Flipbooks()
        {
            try
            {
                string sChyTVData = "";

                // The list is cleared before the fetch, so a failed folder read leaves
                // FlipbookFileList empty.
                FlipbookFileList.Clear();
                if (!GetBridarixTV_Folder("FLIPBOOKS", ref sChyTVData))
                    return false;

                // NUL-separated "name*time*size" entries, parsed by the same rules as
                // GetChyTV_Text.
                foreach (string s2 in sChyTVData.Split(new char[] { '\0' }))
                {
                    string[] textArray1 = s2.Split(new char[] { '*' });
                    if (textArray1.Count<string>() == 3)
                    {
                        string sFileName = textArray1[0].Trim();
                        if (sFileName != "." && sFileName != "..")
                        {
                            string item = textArray1[1];
                            string sFileSize = textArray1[2];
                            string[] strArray2 = item.Split(new char[] { '\\' });
                            if (strArray2.Count<string>() == 6)
                            {
                                string sHour = strArray2[0];
                                string sMinute = strArray2[1];
                                string sSecond = strArray2[2];
                                string sMonth = strArray2[3];
                                string sDay = strArray2[4];
                                string sYear = strArray2[5];
                                FileEntry n = new FileEntry();
                                n.FileName = sFileName.Trim();
                                n.FileSize = sFileSize;
                                // A bad number or a date that cannot exist throws here and lands
                                // in the catch below. The method then returns false and
                                // FlipbookFileList keeps the entries added before the bad one.
                                DateTime dt = new DateTime(Convert.ToInt32(sYear), Convert.ToInt32(sMonth), Convert.ToInt32(sDay), Convert.ToInt32(sHour), Convert.ToInt32(sMinute), Convert.ToInt32(sSecond));
                                n.FileModTime = dt;
                                FlipbookFileList.Add(n);
                            }
                        }
                    }
                }
                // True on any listing that parsed fully, including one with no entries.
                return true;
            }
            catch (Exception exception)
            {
                // The error is logged and not thrown again. Control then falls through to the
                // final return false.
                Utilities.CaptureException(exception, "Devices::GetChyTV_Flipbooks()");
            }
            // This point is reached only after an exception has been caught, because every path
            // through the try returns on its own.
            return false;
        }

        /// <summary>
        /// Same entry format as GetChyTV_Text, read from the LOGOS folder.
        /// </summary>
        private bool GetChyTV_Logos()
        {
            try
            {
                string sChyTVData = "";

                // LogoFileList is emptied before the fetch, so it stays empty when the folder read
                // fails.
                LogoFileList.Clear();
                // A false result from the folder read is returned without parsing, and it stops
                // the selection handler's chain at the logo step.
                if (!GetBridarixTV_Folder("LOGOS", ref sChyTVData))
                    return false;

                foreach (string s2 in sChyTVData.Split(new char[] { '\0' }))
                {
                    string[] textArray1 = s2.Split(new char[] { '*' });
                    if (textArray1.Count<string>() == 3)
                    {
                        string sFileName = textArray1[0].Trim();
                        if (sFileName != "." && sFileName != "..")
                        {
                            string item = textArray1[1];
                            string sFileSize = textArray1[2];
                            string[] strArray2 = item.Split(new char[] { '\\' });
                            if (strArray2.Count<string>() == 6)
                            {
                                string sHour = strArray2[0];
                                string sMinute = strArray2[1];
                                string sSecond = strArray2[2];
                                string sMonth = strArray2[3];
                                string sDay = strArray2[4];
                                string sYear = strArray2[5];
                                FileEntry n = new FileEntry();
                                n.FileName = sFileName.Trim();
                                n.FileSize = sFileSize;
                                // An exception from a bad time field ends the whole parse. It is
                                // logged below and thrown again, and LogoFileList keeps whatever
                                // entries were added before it.
                                DateTime dt = new DateTime(Convert.ToInt32(sYear), Convert.ToInt32(sMonth), Convert.ToInt32(sDay), Convert.ToInt32(sHour), Convert.ToInt32(sMinute), Convert.ToInt32(sSecond));
                                n.FileModTime = dt;
                                LogoFileList.Add(n);
                            }
                        }
                    }
                }
                return true;
            }
            catch (SocketException exception)
            {
                // Socket failures are logged with the "-1" tag and thrown again, so the selection
                // handler's catch logs them a second time.
                Utilities.CaptureException(exception, "Devices::GetChyTV_Logos()-1");
                throw exception;
            }
            catch (Exception exception2)
            {
                // Other failures, such as a field that is not a number, are logged with the "-2"
                // tag before being thrown again.
                Utilities.CaptureException(exception2, "Devices::GetChyTV_Logos()-2");
                throw exception2;
            }
        }

        /// <summary>
        /// Same entry format as GetChyTV_Text, read from the VCLIPS folder. It is only called for
        /// units whose type is 100 or above.
        /// </summary>
        private bool GetChyTV_VClips()
        {
            try
            {
                string sChyTVData = "";

                // VClipFileList is emptied here, so for a unit of type 100 or above a failed read
                // leaves it empty. For lower types this method is not reached and the list keeps
                // its earlier contents.
                VClipFileList.Clear();
                // The folder name is passed as the literal "VCLIPS". A false result skips parsing.
                if (!GetBridarixTV_Folder("VCLIPS", ref sChyTVData))
                    return false;

                foreach (string s2 in sChyTVData.Split(new char[] { '\0' }))
                {
                    string[] textArray1 = s2.Split(new char[] { '*' });
                    if (textArray1.Count<string>() == 3)
                    {
                        string sFileName = textArray1[0].Trim();
                        if (sFileName != "." && sFileName != "..")
                        {
                            string item = textArray1[1];
                            string sFileSize = textArray1[2];
                            string[] strArray2 = item.Split(new char[] { '\\' });
                            if (strArray2.Count<string>() == 6)
                            {
                                string sHour = strArray2[0];
                                string sMinute = strArray2[1];
                                string sSecond = strArray2[2];
                                string sMonth = strArray2[3];
                                string sDay = strArray2[4];
                                string sYear = strArray2[5];
                                FileEntry n = new FileEntry();
                                n.FileName = sFileName.Trim();
                                n.FileSize = sFileSize;
                                // A bad number or date throws out of the loop. The exception is
                                // logged and thrown again by the catches below.
                                DateTime dt = new DateTime(Convert.ToInt32(sYear), Convert.ToInt32(sMonth), Convert.ToInt32(sDay), Convert.ToInt32(sHour), Convert.ToInt32(sMinute), Convert.ToInt32(sSecond));
                                n.FileModTime = dt;
                                VClipFileList.Add(n);
                            }
                        }
                    }
                }
                return true;
            }
            catch (SocketException exception)
            {
                // Logged with the method name alone and thrown again to the selection handler.
                Utilities.CaptureException(exception, "Devices::GetChyTV_VClips()");
                throw exception;
            }
            catch (Exception exception2)
            {
                Utilities.CaptureException(exception2, "Devices::GetChyTV_VClips()-2");
                throw exception2;
            }
        }

        /// <summary>
        /// Loads every file list of the selected unit in a fixed order, showing progress out of 12.
        /// It returns false when working offline, when the text has no address in brackets, or when
        /// any step fails. Exceptions are logged and then thrown again to the caller.
        /// </summary>
        public bool comboBox_ChyTV_Units_SelectedIndexChanged(object sender, EventArgs e, ref ComboBox comboBox_ChyTV_Units, ref ToolStripContainer toolStripContainer_Devices_Buttons, ref TextBox textBox_Progress_Folder, ref TextBox textBox_Progress_Files, ref ProgressBar progressBar_Progress, ref ComboBox comboBox_CurrentDeviceProject)
        {
            // Everything from reading the selection to the last loader runs inside this one try,
            // so an exception from any of them ends up in the catch at the bottom.
            try
            {
                // Stays false on every path that does not reach the loading branch, including the
                // final return false.
                bool bSuccess = false;
                int iStartIndex;

                // With nothing selected, SelectedItem is null, so the call throws; the exception
                // is then logged and thrown again by the catch below.
                string sComboString = comboBox_ChyTV_Units.SelectedItem.ToString();

                // The full entry text, nickname included, is stored before the offline check, so
                // the offline choice is recorded too.
                BridarixTVUnit = sComboString;

                // The offline entry clears the address, so code that checks for an empty
                // m_sChyTVIP treats the tool as having no unit.
                if (sComboString.Contains("Work Offline"))
                {
                    m_sBridarixTVIP = "";
                    // The offline path returns before any progress control is touched, so the bar
                    // and text keep what they showed before.
                    return false;
                }

                // When there is no "(", LastIndexOf returns -1 and iStartIndex becomes 0, so the
                // test below passes on iStartIndex alone and iEndIndex decides. Entries from
                // LoadChyTVIPs that have no nickname have no brackets, so they skip loading and
                // return false.
                iStartIndex = sComboString.LastIndexOf("(") + "(".Length;
                int iEndIndex = sComboString.LastIndexOf(")");

                if (iStartIndex >= 0 && iEndIndex >= 1)
                {
                    // Set before any loading starts. This method never resets it, so it stays true
                    // even when the loading fails.
                    DeviceJustSelected = true;

                    // For example, "Cam (abc)" gives LastIndexOf("(") 4, iStartIndex 5 and
                    // iEndIndex 8, so Substring(5, 3) yields "abc". Text such as "a)b(c" passes
                    // the test with iStartIndex 4 and iEndIndex 1, so Substring gets a negative
                    // length and throws into the catch below.
                    m_sBridarixTVIP = sComboString.Substring(iStartIndex, iEndIndex - iStartIndex);

                    bSuccess = false;

                    // The bar moves through fixed values 1 to 12. For a unit type below 100 the
                    // value 3 is never set, so the bar goes straight from 2 to 4.
                    progressBar_Progress.Maximum = 12;

                    textBox_Progress_Folder.Text = "Loading Type";
                    // Each Refresh repaints its control at once. The loaders below run on this
                    // same thread, and the form gets no other chance to paint between them.
                    textBox_Progress_Folder.Refresh();
                    textBox_Progress_Files.Text = "";
                    textBox_Progress_Files.Refresh();
                    progressBar_Progress.Value = 1;
                    progressBar_Progress.Refresh();

                    // This first call also fills m_iType, which decides below whether projects and
                    // video clips are loaded. When it fails, all other steps are skipped, but the
                    // bar still goes to 12 and "-- Done --" replaces the failure text.
                    bSuccess = Util.SyncIfSD_ChyTV(m_sBridarixTVIP, ref m_iType, null);
                    // When the first sync fails, none of the loaders below run and every shared
                    // list keeps its contents from the last unit.
                    if (!bSuccess)
                    {
                        textBox_Progress_Folder.Text = "Connection Failed - Try Again";
                    }
                    else
                    {
                        textBox_Progress_Folder.Text = "Loading Version";
                        textBox_Progress_Folder.Refresh();
                        textBox_Progress_Files.Text = "";
                        textBox_Progress_Files.Refresh();
                        // Each step runs only while every earlier step succeeded. After the first
                        // failure, the rest of the lists keep their old contents, but the progress
                        // text still moves on.
                        if (bSuccess) bSuccess = GetBridarixTV_Version();
                        if (bSuccess) bSuccess = GetBridarixTV_Type();
                        // The bar moves on whether or not the version and type steps succeeded.
                        progressBar_Progress.Value = 2;
                        progressBar_Progress.Refresh();

                        // Units with a type below 100 have no project or video clip lists to load,
                        // so those two steps are skipped.
                        if (m_iType >= 100)
                        {
                            textBox_Progress_Folder.Text = "Loading Projects";
                            textBox_Progress_Folder.Refresh();
                            // Runs only for types of 100 and above, and only if the version and
                            // type steps succeeded.
                            if (bSuccess) bSuccess = GetBridarixTV_Projects();
                            progressBar_Progress.Value = 3;
                            progressBar_Progress.Refresh();
                        }

                        // The combo box and the project paths are refreshed even when an earlier
                        // step failed.
                        PopulateProjectsComboBox(ref comboBox_CurrentDeviceProject);
                        // Called right after the project combo box is filled, whatever the state
                        // of bSuccess.
                        LoadBridarixTVProjectFilePaths();

                        textBox_Progress_Folder.Text = "Loading Page Files";
                        textBox_Progress_Folder.Refresh();
                        if (bSuccess) bSuccess = GetBridarixTV_Pages();
                        progressBar_Progress.Value = 4;
                        progressBar_Progress.Refresh();

                        textBox_Progress_Folder.Text = "Loading Active Data Files";
                        textBox_Progress_Folder.Refresh();
                        // Fetches the active data listing. The same chained rule applies, so this
                        // runs only after pages loaded.
                        if (bSuccess) bSuccess = GetBridarixTV_AD();
                        progressBar_Progress.Value = 5;
                        progressBar_Progress.Refresh();

                        textBox_Progress_Folder.Text = "Loading Audio Files";
                        textBox_Progress_Folder.Refresh();
                        if (bSuccess) bSuccess = GetBridarixTV_Audio();
                        progressBar_Progress.Value = 6;
                        progressBar_Progress.Refresh();

                        textBox_Progress_Folder.Text = "Loading Font Files";
                        textBox_Progress_Folder.Refresh();
                        if (bSuccess) bSuccess = GetBridarixTV_Fonts();
                        progressBar_Progress.Value = 7;
                        progressBar_Progress.Refresh();

                        textBox_Progress_Folder.Text = "Loading Playlist Files";
                        textBox_Progress_Folder.Refresh();
                        if (bSuccess) bSuccess = GetBridarixTV_Playlists();
                        progressBar_Progress.Value = 8;
                        progressBar_Progress.Refresh();

                        textBox_Progress_Folder.Text = "Loading Text Files";
                        textBox_Progress_Folder.Refresh();
                        // GetChyTV_Text throws again on any error. Such an exception skips every
                        // later step, the bar value 12 and the "-- Done --" text, and goes
                        // straight to the catch at the bottom.
                        if (bSuccess) bSuccess = GetChyTV_Text();
                        progressBar_Progress.Value = 9;
                        progressBar_Progress.Refresh();

                        textBox_Progress_Folder.Text = "Loading Flipbook Files";
                        textBox_Progress_Folder.Refresh();
                        // GetChyTV_Flipbooks returns false on an error instead of throwing. The
                        // chain then stops quietly and the method still shows "-- Done --" and
                        // returns false.
                        if (bSuccess) bSuccess = GetChyTV_Flipbooks();
                        progressBar_Progress.Value = 10;
                        progressBar_Progress.Refresh();

                        textBox_Progress_Folder.Text = "Loading Logo Files";
                        textBox_Progress_Folder.Refresh();
                        // GetChyTV_Logos throws again on an error, as GetChyTV_Text does, so a
                        // failure here also skips the done text.
                        if (bSuccess) bSuccess = GetChyTV_Logos();
                        progressBar_Progress.Value = 11;
                        progressBar_Progress.Refresh();

                        if (m_iType >= 100)
                        {
                            textBox_Progress_Folder.Text = "Loading Video Clip Files";
                            textBox_Progress_Folder.Refresh();
                            // The bar stays at 11 during this step and only jumps to 12 after it.
                            if (bSuccess) bSuccess = GetChyTV_VClips();
                        }
                    }

                    // Reached after a failed connection as well as after the full chain, so a
                    // value of 12 on the bar does not by itself mean success.
                    progressBar_Progress.Value = 12;
                    progressBar_Progress.Refresh();

                    textBox_Progress_Folder.Text = "-- Done --";
                    textBox_Progress_Folder.Refresh();
                    // True only when every step that was tried succeeded. Steps skipped because of
                    // the unit's type do not count against it.
                    return bSuccess;
                }
            }
            catch (Exception exception)
            {
                // A loader's exception has usually been logged once already, so it appears twice
                // in the log before being thrown to the caller.
                Utilities.CaptureException(exception, "Devices::comboBox_ChyTV_Units_SelectedIndexChanged()");
                throw exception;
            }
            // Reached when the entry has no ")" at index 1 or later, as with a bare address from
            // LoadChyTVIPs.
            return false;
        }

        /// <summary>
        /// Rebuilds the project combo box from ProjectsList and then puts CurrentProject back as
        /// the shown text.
        /// </summary>
        public void PopulateProjectsComboBox(ref ComboBox comboBox_CurrentProject)
        {
            comboBox_CurrentProject.Items.Clear();

            foreach (string sProject in ProjectsList)
            {
                // Names that are blank or only whitespace are skipped. Other names are added as
                // they are, without trimming.
                if (sProject.Trim().Length == 0)
                    continue;
                // The "lost+found" folder is never offered as a project.
                if (sProject == "lost+found")
                    continue;

                // Duplicate names in ProjectsList are added as many times as they occur.
                comboBox_CurrentProject.Items.Add(sProject);
            }

            // CurrentProject is set as text, so it shows even if it is not in the list.
            comboBox_CurrentProject.Text = CurrentProject;
        }

        /// <summary>
        /// Shows the address dialog modally and then reloads the unit combo box, whatever way the
        /// dialog was closed.
        /// </summary>
        public void button_SelectChyTV_Click(object sender, EventArgs e, ref Panel panel_Devices_Left, ref Panel panel_Devices_Right, ref ComboBox comboBox_ChyTV_Units, ref ComboBox comboBox_CurrentProject, ref EvreBexSettings Settings)
        {
            // Settings is handed to the dialog by reference, so it works on the caller's settings
            // object.
            FormEnterBridarixTVIPs formEnterChyTVIPs = new FormEnterBridarixTVIPs(ref Settings);
            formEnterChyTVIPs.ShowDialog();

            // LoadChyTVIPs clears the items, so any unit that was selected is no longer selected
            // after the dialog closes.
            LoadChyTVIPs(ref comboBox_ChyTV_Units);
        }

        public int LoadChyTVIPs(ref ComboBox comboBox_ChyTV_Units)
        {
            // Whatever Util.LoadIPAddresses returns is handed back as it is. This method never
            // reads or changes it.
            int iLoadSuccess = 0;

            // The items are cleared before the reload, so a failed load leaves only the offline
            // entry.
            comboBox_ChyTV_Units.Items.Clear();

            // Addresses and nicknames are two parallel lists, matched by index below.
            List<string> ipv4Addresses = new List<string>();
            List<string> ipv4Nicknames = new List<string>();

            string sBroadcastAddress = "";
            string sEthernetSubnetMask = "";

            // The lists are filled by reference. The add below runs whatever this call returns.
            iLoadSuccess = Util.LoadIPAddresses(ref ipv4Addresses, ref ipv4Nicknames, ref sBroadcastAddress, ref sEthernetSubnetMask);

            // The offline entry is always first, so it appears even when no addresses load.
            comboBox_ChyTV_Units.Items.Add("-- Work Offline --");

            // i is the index into the nickname list and moves forward once for every address,
            // including those that are skipped.
            int i = 0;
            foreach (string sIP in ipv4Addresses)
            {
                try
                {
                    // Nicknames are matched to addresses by position. The index moves forward
                    // before the blank-address check, so a skipped address still uses up its
                    // nickname. A nicknames list shorter than the addresses list throws here; that
                    // entry is logged and the loop goes on.
                    string sNickname = ipv4Nicknames[i++];

                    // An address that is only whitespace adds no entry to the combo box.
                    if (sIP.Trim().Length <= 0)
                        continue;

                    string sLine;

                    // Only nicknamed entries get the "nickname (address)" form that the selection
                    // handler parses.
                    if (sNickname.Length > 0)
                        sLine = sNickname + " (" + sIP + ")";
                    else
                        sLine = sIP;

                    // An address with no nickname is added bare and has no brackets, so selecting
                    // it makes the selection handler return false.
                    comboBox_ChyTV_Units.Items.Add(sLine);
                }
                catch (Exception exception)
                {
                    // Only this one entry is lost; the loop goes on with the next address.
                    Utilities.CaptureException(exception, "Devices::LoadChyTVIPs()");
                }
            }
            // Passes through the result from Util.LoadIPAddresses.
            return iLoadSuccess;
        }

        /// <summary>
        /// With update info, the playlist list is rebuilt from the server's files under
        /// "/playlist/"; without it, the list already held is drawn again. Either way the list view
        /// is then redrawn from PlaylistFileList.
        /// </summary>
        public void PopulateProjectPlaylistFilesList(ref ListView listView_Device_Playlist_Files, CBridarixTVDotNetUpdateInfo ChyTVDotNetUpdateInfo)
        {
            try
            {
                // Column 1 holds the size. A list view with fewer than two columns throws here,
                // and the catch below logs it and leaves the view unchanged.
                listView_Device_Playlist_Files.Columns[1].TextAlign = System.Windows.Forms.HorizontalAlignment.Right;

                // With no update info, the list already held in PlaylistFileList is shown again as
                // it is.
                if (ChyTVDotNetUpdateInfo != null)
                {
                    // The list is cleared only when there is update info to rebuild it from.
                    PlaylistFileList.Clear();

                    for (int i = 0; i < ChyTVDotNetUpdateInfo.m_aFilesOnServer.Count; i++)
                    {
                        FileObj currentFileObj = ChyTVDotNetUpdateInfo.m_aFilesOnServer[i];

                        // Files are sorted into categories by a folder name inside the remote
                        // path. Matching is case-sensitive.
                        if (currentFileObj.remoteName.Contains("/playlist/"))
                        {
                            FileEntry fileEntry = new FileEntry();
                            // The full remote path is stored. The display loop below cuts it down
                            // to the file name.
                            fileEntry.FileName = currentFileObj.remoteName;
                            // Sizes are stored as plain digits, as in the other lists; the
                            // grouping is added when the size is shown below.
                            fileEntry.FileSize = currentFileObj.size.ToString();
                            // The server's modification date is copied over without change.
                            fileEntry.FileModTime = currentFileObj.m_ModDate;

                            PlaylistFileList.Add(fileEntry);
                        }
                    }
                }

                // The view is emptied before it is refilled, so an exception midway leaves only
                // the rows added before it.
                listView_Device_Playlist_Files.Items.Clear();

                int filesFound = 0;
                foreach (FileEntry currentFileEntry in PlaylistFileList)
                {
                    // A path ending in a separator, such as "x/playlist/", gives an empty file
                    // name and is skipped.
                    String fileName = System.IO.Path.GetFileName(currentFileEntry.FileName.Trim());
                    if (fileName.Length == 0) continue;

                    // Every row uses image index 0 from the list view's image list.
                    ListViewItem lvItem = new ListViewItem(fileName, 0);

                    Int64 lFileSize = 0;
                    // When the size text is not a number, TryParse leaves lFileSize at 0 and the
                    // row shows 0.
                    Int64.TryParse(currentFileEntry.FileSize, out lFileSize);

                    // "N0" adds group separators with no decimals, using the current culture; in
                    // en-US, 1234567 shows as "1,234,567".
                    lvItem.SubItems.Add(lFileSize.ToString("N0"));
                    // Formatted in the current culture's general date and time pattern.
                    lvItem.SubItems.Add(currentFileEntry.FileModTime.ToString());

                    listView_Device_Playlist_Files.Items.Add(lvItem);

                    filesFound++;
                }
            }
            catch (Exception exception)
            {
                Utilities.CaptureException(exception, "Devices::PopulateProjectPlaylistFilesList()");
            }
        }

        /// <summary>
        /// Draws PageFileList as it stands without rebuilding it, unlike
        /// PopulateProjectPagesFilesList.
        /// </summary>
        public void PopulateProjectPagesList(ref ListView listView_Device_Playlist_Pages)
        {
            try
            {
                // Throws if the view has fewer than two columns. The catch below logs it and no
                // rows are drawn.
                listView_Device_Playlist_Pages.Columns[1].TextAlign = System.Windows.Forms.HorizontalAlignment.Right;

                listView_Device_Playlist_Pages.Items.Clear();

                int filesFound = 0;
                foreach (FileEntry currentFileEntry in PageFileList)
                {
                    // The name may be a bare folder entry or a full remote path; GetFileName gives
                    // the same file name for both.
                    String fileName = System.IO.Path.GetFileName(currentFileEntry.FileName.Trim());
                    if (fileName.Length == 0) continue;

                    ListViewItem lvItem = new ListViewItem(fileName, 0);

                    Int64 lFileSize = 0;
                    // A size that is not a number shows as 0.
                    Int64.TryParse(currentFileEntry.FileSize, out lFileSize);

                    lvItem.SubItems.Add(lFileSize.ToString("N0"));
                    lvItem.SubItems.Add(currentFileEntry.FileModTime.ToString());

                    listView_Device_Playlist_Pages.Items.Add(lvItem);

                    filesFound++;
                }
            }
            catch (Exception exception)
            {
                Utilities.CaptureException(exception, "Devices::PopulateProjectPagesList()");
            }
        }

        /// <summary>
        /// Redraws the playlist grid from m_sPlaylist when Get_CurrentPlaylist returns true. On
        /// false, the view keeps its old rows.
        /// </summary>
        public void PopulateProjectPlaylist(ref ListView listView_Device_Playlist)
        {
            try
            {
                if (Get_CurrentPlaylist())
                {
                    string sError = "";
                    // The row number passed to each call. It differs from the index in
                    // sPlaylistLines because empty lines and failed lines do not advance it.
                    int iLine = 0;

                    // The view is cleared only after the playlist fetch has succeeded.
                    listView_Device_Playlist.Items.Clear();

                    // Splitting on both '\r' and '\n' turns each CRLF into an empty item, which is
                    // skipped below. The count passed on still includes those empty items.
                    string[] sPlaylistLines = m_sPlaylist.Split(new char[] { '\r', '\n' });

                    foreach (string sPlaylistLine in sPlaylistLines)
                    {
                        string s = sPlaylistLine.TrimEnd(new char[] { '\r', '\n' });
                        // Leading NULs are stripped, so a line made only of NULs counts as empty
                        // and is skipped.
                        s = s.TrimStart(new char[] { '\0' });
                        if (s.Length == 0)
                            continue;

                        // sError is passed by reference and read right after the call to decide
                        // whether iLine moves on.
                        Util.AddPlaylistLineToGrid(ref listView_Device_Playlist, s, iLine, ref sError, sPlaylistLines.Count());

                        // Only lines added without error move the row index forward.
                        if (sError.Length == 0)
                            iLine++;
                    }
                }
            }
            catch (Exception exception)
            {
                Utilities.CaptureException(exception, "Devices::PopulateProjectPlaylist()");
            }
        }

        /// <summary>
        /// With update info, PageFileList is rebuilt from the server's files whose path contains
        /// "/pages/"; otherwise the list is drawn as it stands.
        /// </summary>
        public void PopulateProjectPagesFilesList(ref ListView listView_Device_Pages_Pages, CBridarixTVDotNetUpdateInfo ChyTVDotNetUpdateInfo)
        {
            try
            {
                // Column 1 is the size column. Too few columns throws into the catch below.
                listView_Device_Pages_Pages.Columns[1].TextAlign = System.Windows.Forms.HorizontalAlignment.Right;

                if (ChyTVDotNetUpdateInfo != null)
                {
                    // Cleared only when there is update info to rebuild from.
                    PageFileList.Clear();

                    for (int i = 0; i < ChyTVDotNetUpdateInfo.m_aFilesOnServer.Count; i++)
                    {
                        FileObj currentFileObj = ChyTVDotNetUpdateInfo.m_aFilesOnServer[i];

                        // A path that contains both "/pages/" and another category's folder name
                        // is placed in each of those lists.
                        if (currentFileObj.remoteName.Contains("/pages/"))
                        {
                            FileEntry fileEntry = new FileEntry();

                            // After this rebuild FileName holds a full remote path rather than the
                            // bare name from a folder listing. Display still shows only the name.
                            fileEntry.FileName = currentFileObj.remoteName;
                            fileEntry.FileSize = currentFileObj.size.ToString();
                            fileEntry.FileModTime = currentFileObj.m_ModDate;

                            PageFileList.Add(fileEntry);
                        }
                    }
                }

                listView_Device_Pages_Pages.Items.Clear();

                int filesFound = 0;

                foreach (FileEntry currentFileEntry in PageFileList)
                {
                    // A remote path ending in a separator gives an empty name and adds no row.
                    String fileName = System.IO.Path.GetFileName(currentFileEntry.FileName.Trim());
                    if (fileName.Length == 0) continue;

                    ListViewItem lvItem = new ListViewItem(fileName, 0);

                    Int64 lFileSize = 0;
                    Int64.TryParse(currentFileEntry.FileSize, out lFileSize);

                    // Group separators come from the current culture.
                    lvItem.SubItems.Add(lFileSize.ToString("N0"));
                    lvItem.SubItems.Add(currentFileEntry.FileModTime.ToString());

                    listView_Device_Pages_Pages.Items.Add(lvItem);

                    filesFound++;
                }
            }
            catch (Exception exception)
            {
                Utilities.CaptureException(exception, "Devices::PopulateProjectPagesFilesList()");
            }
        }

        /// <summary>
        /// With update info, TextFileList is rebuilt from the server's files under "/text/";
        /// without it, the list from GetChyTV_Text or an earlier rebuild is shown.
        /// </summary>
        public void PopulateProjectTextFilesList(ref ListView listView_Device_Text_Pages, CBridarixTVDotNetUpdateInfo ChyTVDotNetUpdateInfo)
        {
            try
            {
                listView_Device_Text_Pages.Columns[1].TextAlign = System.Windows.Forms.HorizontalAlignment.Right;

                if (ChyTVDotNetUpdateInfo != null)
                {
                    // Replaces the entries GetChyTV_Text parsed, so their bare names become full
                    // remote paths.
                    TextFileList.Clear();

                    for (int i = 0; i < ChyTVDotNetUpdateInfo.m_aFilesOnServer.Count; i++)
                    {
                        FileObj currentFileObj = ChyTVDotNetUpdateInfo.m_aFilesOnServer[i];

                        // A case-sensitive substring match, so "/Text/" would not match.
                        if (currentFileObj.remoteName.Contains("/text/"))
                        {
                            FileEntry fileEntry = new FileEntry();

                            fileEntry.FileName = currentFileObj.remoteName;
                            fileEntry.FileSize = currentFileObj.size.ToString();
                            fileEntry.FileModTime = currentFileObj.m_ModDate;

                            TextFileList.Add(fileEntry);
                        }
                    }
                }

                listView_Device_Text_Pages.Items.Clear();

                int filesFound = 0;

                foreach (FileEntry currentFileEntry in TextFileList)
                {
                    // GetFileName makes bare names and full remote paths show alike.
                    String fileName = System.IO.Path.GetFileName(currentFileEntry.FileName.Trim());
                    if (fileName.Length == 0) continue;

                    ListViewItem lvItem = new ListViewItem(fileName, 0);

                    Int64 lFileSize = 0;
                    // A size that will not parse shows as 0.
                    Int64.TryParse(currentFileEntry.FileSize, out lFileSize);

                    lvItem.SubItems.Add(lFileSize.ToString("N0"));
                    lvItem.SubItems.Add(currentFileEntry.FileModTime.ToString());

                    listView_Device_Text_Pages.Items.Add(lvItem);

                    filesFound++;
                }
            }
            catch (Exception exception)
            {
                Utilities.CaptureException(exception, "Devices::PopulateProjectTextFilesList()");
            }
        }

        /// <summary>
        /// With update info, AudioFileList is rebuilt from the server's files under "/audio/";
        /// otherwise the list already held is shown.
        /// </summary>
        public void PopulateProjectAudioFilesList(ref ListView listView_Device_Audio_Pages, CBridarixTVDotNetUpdateInfo ChyTVDotNetUpdateInfo)
        {
            try
            {
                // Throws into the catch below if the view has fewer than two columns.
                listView_Device_Audio_Pages.Columns[1].TextAlign = System.Windows.Forms.HorizontalAlignment.Right;

                if (ChyTVDotNetUpdateInfo != null)
                {
                    // Cleared only when update info is given.
                    AudioFileList.Clear();

                    for (int i = 0; i < ChyTVDotNetUpdateInfo.m_aFilesOnServer.Count; i++)
                    {
                        FileObj currentFileObj = ChyTVDotNetUpdateInfo.m_aFilesOnServer[i];

                        // Matches "/audio/" anywhere in the remote path, in nested folders too.
                        if (currentFileObj.remoteName.Contains("/audio/"))
                        {
                            FileEntry fileEntry = new FileEntry();

                            fileEntry.FileName = currentFileObj.remoteName;
                            fileEntry.FileSize = currentFileObj.size.ToString();
                            fileEntry.FileModTime = currentFileObj.m_ModDate;

                            AudioFileList.Add(fileEntry);
                        }
                    }
                }

                listView_Device_Audio_Pages.Items.Clear();

                int filesFound = 0;

                foreach (FileEntry currentFileEntry in AudioFileList)
                {
                    // A name ending in a separator gives an empty file name and is skipped.
                    String fileName = System.IO.Path.GetFileName(currentFileEntry.FileName.Trim());
                    if (fileName.Length == 0) continue;

                    ListViewItem lvItem = new ListViewItem(fileName, 0);

                    Int64 lFileSize = 0;
                    Int64.TryParse(currentFileEntry.FileSize, out lFileSize);

                    lvItem.SubItems.Add(lFileSize.ToString("N0"));
                    lvItem.SubItems.Add(currentFileEntry.FileModTime.ToString());

                    listView_Device_Audio_Pages.Items.Add(lvItem);

                    filesFound++;
                }
            }
            catch (Exception exception)
            {
                Utilities.CaptureException(exception, "Devices::PopulateProjectAudioFilesList()");
            }
        }

        /// <summary>
        /// With update info, LogoFileList is rebuilt from the server's files under "/logos/",
        /// replacing what GetChyTV_Logos parsed; otherwise the list is shown as it stands.
        /// </summary>
        public void PopulateProjectLogosFilesList(ref ListView listView_Device_Logos_Pages, CBridarixTVDotNetUpdateInfo ChyTVDotNetUpdateInfo)
        {
            try
            {
                listView_Device_Logos_Pages.Columns[1].TextAlign = System.Windows.Forms.HorizontalAlignment.Right;

                if (ChyTVDotNetUpdateInfo != null)
                {
                    // Cleared only when there is update info to rebuild from.
                    LogoFileList.Clear();

                    for (int i = 0; i < ChyTVDotNetUpdateInfo.m_aFilesOnServer.Count; i++)
                    {
                        FileObj currentFileObj = ChyTVDotNetUpdateInfo.m_aFilesOnServer[i];

                        // The match is case-sensitive and anywhere in the path.
                        if (currentFileObj.remoteName.Contains("/logos/"))
                        {
                            FileEntry fileEntry = new FileEntry();

                            fileEntry.FileName = currentFileObj.remoteName;
                            fileEntry.FileSize = currentFileObj.size.ToString();
                            fileEntry.FileModTime = currentFileObj.m_ModDate;

                            LogoFileList.Add(fileEntry);
                        }
                    }
                }

                listView_Device_Logos_Pages.Items.Clear();

                int filesFound = 0;

                foreach (FileEntry currentFileEntry in LogoFileList)
                {
                    // Bare names from a folder listing and full remote paths both show as just the
                    // file name.
                    String fileName = System.IO.Path.GetFileName(currentFileEntry.FileName.Trim());
                    if (fileName.Length == 0) continue;

                    ListViewItem lvItem = new ListViewItem(fileName, 0);

                    Int64 lFileSize = 0;
                    Int64.TryParse(currentFileEntry.FileSize, out lFileSize);

                    lvItem.SubItems.Add(lFileSize.ToString("N0"));
                    lvItem.SubItems.Add(currentFileEntry.FileModTime.ToString());

                    listView_Device_Logos_Pages.Items.Add(lvItem);

                    filesFound++;
                }
            }
            catch (Exception exception)
            {
                Utilities.CaptureException(exception, "Devices::PopulateProjectLogosFilesList()");
            }
        }

        /// <summary>
        /// With update info, FlipbookFileList is rebuilt from the server's files under
        /// "/flipbooks/"; otherwise the list from GetChyTV_Flipbooks is shown as it stands.
        /// </summary>
        public void PopulateProjectFlipbooksFilesList(ref ListView listView_Device_Flipbooks_Pages, CBridarixTVDotNetUpdateInfo ChyTVDotNetUpdateInfo)
        {
            try
            {
                listView_Device_Flipbooks_Pages.Columns[1].TextAlign = System.Windows.Forms.HorizontalAlignment.Right;

                if (ChyTVDotNetUpdateInfo != null)
                {
                    // Cleared only when update info is given.
                    FlipbookFileList.Clear();

                    for (int i = 0; i < ChyTVDotNetUpdateInfo.m_aFilesOnServer.Count; i++)
                    {
                        FileObj currentFileObj = ChyTVDotNetUpdateInfo.m_aFilesOnServer[i];

                        // A case-sensitive substring match on the remote path.
                        if (currentFileObj.remoteName.Contains("/flipbooks/"))
                        {
                            FileEntry fileEntry = new FileEntry();

                            fileEntry.FileName = currentFileObj.remoteName;
                            fileEntry.FileSize = currentFileObj.size.ToString();
                            fileEntry.FileModTime = currentFileObj.m_ModDate;

                            FlipbookFileList.Add(fileEntry);
                        }
                    }
                }

                listView_Device_Flipbooks_Pages.Items.Clear();

                foreach (FileEntry currentFileEntry in FlipbookFileList)
                {
                    String fileName = System.IO.Path.GetFileName(currentFileEntry.FileName.Trim());
                    if (fileName.Length == 0) continue;

                    ListViewItem lvItem = new ListViewItem(fileName, 0);

                    Int64 lFileSize = 0;
                    // A size that will not parse shows as 0.
                    Int64.TryParse(currentFileEntry.FileSize, out lFileSize);

                    lvItem.SubItems.Add(lFileSize.ToString("N0"));
                    lvItem.SubItems.Add(currentFileEntry.FileModTime.ToString());

                    listView_Device_Flipbooks_Pages.Items.Add(lvItem);
                }
            }
            catch (Exception exception)
            {
                Utilities.CaptureException(exception, "Devices::PopulateProjectFlipbooksFilesList()");
            }
        }

        /// <summary>
        /// With update info, VClipFileList is rebuilt from the server's files under "/vclips/";
        /// otherwise the list is shown as it stands.
        /// </summary>
        public void PopulateProjectVideoClipsFilesList(ref ListView listView_Device_VideoClips_Pages, CBridarixTVDotNetUpdateInfo ChyTVDotNetUpdateInfo)
        {
            try
            {
                listView_Device_VideoClips_Pages.Columns[1].TextAlign = System.Windows.Forms.HorizontalAlignment.Right;

                if (ChyTVDotNetUpdateInfo != null)
                {
                    // Replaces what GetChyTV_VClips parsed, or the earlier list when that loader
                    // did not run for this unit.
                    VClipFileList.Clear();

                    for (int i = 0; i < ChyTVDotNetUpdateInfo.m_aFilesOnServer.Count; i++)
                    {
                        FileObj currentFileObj = ChyTVDotNetUpdateInfo.m_aFilesOnServer[i];

                        // Matches "/vclips/" anywhere in the path, case-sensitive.
                        if (currentFileObj.remoteName.Contains("/vclips/"))
                        {
                            FileEntry fileEntry = new FileEntry();

                            fileEntry.FileName = currentFileObj.remoteName;
                            fileEntry.FileSize = currentFileObj.size.ToString();
                            fileEntry.FileModTime = currentFileObj.m_ModDate;

                            VClipFileList.Add(fileEntry);
                        }
                    }
                }

                listView_Device_VideoClips_Pages.Items.Clear();

                foreach (FileEntry currentFileEntry in VClipFileList)
                {
                    // An empty file name, from a path ending in a separator, adds no row.
                    String fileName = System.IO.Path.GetFileName(currentFileEntry.FileName.Trim());
                    if (fileName.Length == 0) continue;

                    ListViewItem lvItem = new ListViewItem(fileName, 0);

                    Int64 lFileSize = 0;
                    Int64.TryParse(currentFileEntry.FileSize, out lFileSize);

                    lvItem.SubItems.Add(lFileSize.ToString("N0"));
                    lvItem.SubItems.Add(currentFileEntry.FileModTime.ToString());

                    listView_Device_VideoClips_Pages.Items.Add(lvItem);
                }
            }
            catch (Exception exception)
            {
                Utilities.CaptureException(exception, "Devices::PopulateProjectVideoClipsFilesList()");
            }
        }

        /// <summary>
        /// With update info, ADFileList is rebuilt from the server's files under "/ad/"; the list
        /// is then drawn into the view. PopulateProjectActiveDataList later reads the same
        /// ADFileList to choose which block files to fetch.
        /// </summary>
        public void PopulateProjectADFilesList(ref ListView listView_Device_AD_Files, CBridarixTVDotNetUpdateInfo ChyTVDotNetUpdateInfo)
        {
            // This filter sits outside the try, so an exception while building ADFileList reaches
            // the caller.
            if (ChyTVDotNetUpdateInfo != null)
            {
                ADFileList.Clear();

                for (int i = 0; i < ChyTVDotNetUpdateInfo.m_aFilesOnServer.Count; i++)
                {
                    FileObj currentFileObj = ChyTVDotNetUpdateInfo.m_aFilesOnServer[i];

                    // Case-sensitive substring match on the remote path.
                    if (currentFileObj.remoteName.Contains("/ad/"))
                    {
                        FileEntry fileEntry = new FileEntry();

                        // The full remote path is kept. PopulateProjectActiveDataList uses it both
                        // as the name to fetch and as the source of the block number.
                        fileEntry.FileName = currentFileObj.remoteName;
                        fileEntry.FileSize = currentFileObj.size.ToString();
                        fileEntry.FileModTime = currentFileObj.m_ModDate;

                        ADFileList.Add(fileEntry);
                    }
                }
            }

            try
            {
                // Unlike the other lists, no column alignment is set here.
                listView_Device_AD_Files.Items.Clear();

                int filesFound = 0;
                foreach (FileEntry currentFileEntry in ADFileList)
                {
                    // A path ending in a separator gives an empty name and is skipped.
                    String fileName = System.IO.Path.GetFileName(currentFileEntry.FileName.Trim());
                    if (fileName.Length == 0) continue;

                    ListViewItem lvItem = new ListViewItem(fileName, 0);

                    // The size is shown as the stored text, without the number formatting the
                    // other lists use.
                    lvItem.SubItems.Add(currentFileEntry.FileSize);
                    lvItem.SubItems.Add(currentFileEntry.FileModTime.ToString());

                    listView_Device_AD_Files.Items.Add(lvItem);

                    filesFound++;
                }
            }
            catch (Exception exception)
            {
                Utilities.CaptureException(exception, "Devices::PopulateProjectADFilesList()");
            }
        }

        /// <summary>
        /// Shows ADCount records starting at record iAD_Start, with text taken from the block files
        /// in ADFileList. It does nothing when working offline, which is when m_sChyTVIP is empty.
        /// If toolStripContainer_Devices_Buttons is null, no progress form is shown.
        /// </summary>
        public void PopulateProjectActiveDataList(ref ListView listView_Device_ActiveData, ref ToolStripContainer toolStripContainer_Devices_Buttons, int iAD_Start)
        {
            // The number of record rows shown at one time.
            int ADCount = 100;

            if (m_sBridarixTVIP.Length == 0)
                return;

            // A default UTF8Encoding puts a replacement character in place of invalid bytes
            // instead of throwing.
            UTF8Encoding e = new UTF8Encoding();

            // Cleared before BeginUpdate, so this clear redraws on its own.
            listView_Device_ActiveData.Items.Clear();

            int iCount = iAD_Start;

            // The window's end, exclusive, before it is cut at 10001.
            int iStop2 = iAD_Start + ADCount;
            // The window is ADCount (100) records from iAD_Start, cut so it never goes past record
            // 10000. For example, start 9950 gives rows 9950 to 10000, which is 51 rows.
            if (iStop2 >= 10001)
                iStop2 = 10001;

            // BeginUpdate and EndUpdate wrap the whole fill so the list redraws once. The outer
            // catch stops EndUpdate from being skipped when an exception is thrown.
            listView_Device_ActiveData.BeginUpdate();

            try
            {
                // The form is created even when it will not be shown. The finally below closes it
                // either way.
                FormProgressBar formProgressBarActiveDataList = new FormProgressBar();

                // With no container given, the form is never shown and none of the progress
                // updates in the loop run.
                if (toolStripContainer_Devices_Buttons != null)
                {
                    // PointToScreen(Point.Empty) gives the container's top-left corner in screen
                    // coordinates, so the progress form sits over the button strip at the same
                    // width.
                    Point p = toolStripContainer_Devices_Buttons.PointToScreen(Point.Empty);
                    formProgressBarActiveDataList.Location = p;
                    Size s = formProgressBarActiveDataList.Size;
                    s.Width = toolStripContainer_Devices_Buttons.Size.Width;
                    formProgressBarActiveDataList.Size = s;

                    formProgressBarActiveDataList.StartValue = "";
                    formProgressBarActiveDataList.EndValue = "";
                    formProgressBarActiveDataList.FileName = "";
                    formProgressBarActiveDataList.Label_Of = "";

                    formProgressBarActiveDataList.progressBar_FormProgressBar.Value = 0;
                    // The last value the loop sets is iStop2 - 1, so the bar stops one step short
                    // of full; with start 0 it ends at 99 of 100.
                    formProgressBarActiveDataList.progressBar_FormProgressBar.Maximum = iStop2;
                    // Maximum is set before Minimum and Value is 0 before both. Setting Value to 0
                    // with a Minimum above 0 is done while the bar is still at its default range.
                    formProgressBarActiveDataList.progressBar_FormProgressBar.Minimum = iAD_Start;

                    // Show is not modal, so filling goes on while the form is visible.
                    formProgressBarActiveDataList.Show();
                }

                // All placeholder rows are built first and added in one call, so the later fill
                // can index rows by iADLine - iAD_Start.
                List<ListViewItem> lvItems = new List<ListViewItem>();
                // For start 0 this makes rows "0" to "99"; for start 9950, rows "9950" to "10000".
                for (iCount = iAD_Start; iCount < iStop2; iCount++)
                {
                    // "D" gives plain digits with no padding, so the first column is the record
                    // number.
                    ListViewItem ADItem = new ListViewItem(iCount.ToString("D"), 0);
                    // The placeholder " " stays in any row that no block fills.
                    ADItem.SubItems.Add(" ");

                    lvItems.Add(ADItem);

                    if (toolStripContainer_Devices_Buttons != null)
                    {
                        // Value stays between Minimum iAD_Start and Maximum iStop2, so setting it
                        // never throws.
                        formProgressBarActiveDataList.progressBar_FormProgressBar.Value = iCount;
                        formProgressBarActiveDataList.StartValue = iCount.ToString();
                        formProgressBarActiveDataList.Refresh();
                    }
                }

                // The rows are added at once, in order, so row k holds record iAD_Start + k.
                listView_Device_ActiveData.Items.AddRange(lvItems.ToArray());

                try
                {
                    // iCount is set back to the window start here and grows by 32 for each block
                    // file with a number.
                    iCount = iAD_Start;

                    // Files are taken in ADFileList order, and each one that is included is
                    // fetched from the unit on its own call.
                    foreach (FileEntry currentFileEntry in ADFileList)
                    {
                        string[] stringSeparators = new string[] { "_", "." };
                        // For "x_3.y" the split gives ["x", "3", "y"]. A name such as "a_b_3.y"
                        // gives "b" as the number, so Convert.ToInt32 throws, and the catch below
                        // logs it while rows already filled keep their text.
                        string[] sFileName = Path.GetFileName(currentFileEntry.FileName).Split(stringSeparators, StringSplitOptions.None);

                        // A name such as "x_.y" has an empty number part. It is skipped without a
                        // fetch, and iCount does not move.
                        if (sFileName[1].Length > 0)
                        {
                            // Each data file holds one block of 32 records; the number between the
                            // "_" and the "." in its name picks the block, and records count from
                            // 1. For example, a name like "x_3.y" gives iOffset 3*32+1 = 97 and
                            // iEndOfBlock 129, so it covers records 97 to 128. A name with no "_"
                            // leaves sFileName with one element, so the index of 1 throws and the
                            // outer catch ends the whole fill.
                            int iOffset = (Convert.ToInt32(sFileName[1])) * 32 + 1;
                            // One past the block's last record, so a block covers iOffset to
                            // iEndOfBlock - 1.
                            int iEndOfBlock = iOffset + 32;

                            bool Include = false;

                            // The second test compares iAD_Start with iEndOfBlock, not with
                            // iOffset, so every block ending after the first shown record passes.
                            // The test that follows drops only the blocks starting past iStop2.
                            // The inner loop's range check is what keeps out the records that are
                            // not shown.
                            if (iOffset >= iAD_Start || iAD_Start < iEndOfBlock)
                            { Include = true; }

                            if (iOffset > iStop2)
                            { Include = false; }

                            if (Include == true)
                            {
                                // This buffer is passed by reference, so the fetch can replace it
                                // with the file's contents.
                                byte[] bUnifiedAD = new byte[17384];

                                // When the fetch fails, the block is skipped and its rows keep the
                                // placeholder.
                                if (GetBridarixTV_File(currentFileEntry.FileName, "ad", ref bUnifiedAD))
                                {
                                    int iStartADLine = iOffset;
                                    // This always equals iEndOfBlock, so a block spans 32 records
                                    // unless it is cut at iStop2.
                                    int iStopADLine = iStartADLine + (iEndOfBlock - iOffset);
                                    // For start 9950, iStop2 is 10001, so a block running past
                                    // record 10000 is cut there.
                                    if (iStopADLine >= iStop2)
                                        iStopADLine = iStop2;

                                    for (int iADLine = iStartADLine; iADLine < iStopADLine; iADLine++)
                                    {
                                        // A block may overlap the shown window only in part. This
                                        // check keeps the index on line 1027 within the rows added
                                        // above, which number exactly iStop2 - iAD_Start.
                                        if (iADLine >= iAD_Start && iADLine < iStop2)
                                        {
                                            byte[] bAD = new byte[512];

                                            // For iADLine 100 in a block with iOffset 97, this is
                                            // 3, so the record is read from bytes 1536 to 2047.
                                            int iADBlockOffset = iADLine - iOffset;

                                            // Record n of a block sits at byte n*512 in the file
                                            // buffer, so 32 records need 16384 bytes. The
                                            // 17384-byte buffer covers that. BlockCopy throws if
                                            // GetChyTV_File returns a shorter array than that.
                                            Buffer.BlockCopy(bUnifiedAD, iADBlockOffset * 512, bAD, 0, 512);

                                            // Records are UTF-8 padded with NULs. A record made
                                            // only of padding leaves the placeholder " " in the
                                            // row.
                                            string s = e.GetString(bAD).TrimEnd(new char[] { '\0' });
                                            if (s.Length > 0)
                                                listView_Device_ActiveData.Items[iADLine - iAD_Start].SubItems[1].Text = s;
                                        }
                                    }
                                }
                            }

                            // Runs for every numbered block file, whether or not it was included
                            // or fetched.
                            iCount += 32;
                        }
                    }
                }
                catch (Exception exception)
                {
                    Utilities.CaptureException(exception, "Devices::PopulateProjectActiveDataList()");
                    // The progress form closes as soon as an error is logged, and rows already
                    // filled keep their text.
                    formProgressBarActiveDataList.Close();
                }
                finally
                {
                    // The finally always closes the progress form, so the Close in the catch above
                    // runs a second time on the same form.
                    formProgressBarActiveDataList.Close();
                }
            }
            catch (Exception exception2)
            {
                // Catches errors raised before the inner try, such as in building or showing the
                // progress form. They are logged and not thrown again, so the method still reaches
                // EndUpdate.
                Utilities.CaptureException(exception2, "Devices::PopulateProjectActiveDataList()-2");
            }

            // Runs on every path past the offline check, because both catches above swallow their
            // exceptions.
            listView_Device_ActiveData.EndUpdate();
        }
    }
}
