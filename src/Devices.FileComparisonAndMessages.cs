/*
 * Reads a CSV text file from the device, lets the user edit it through a temp file and uploads it
 * again. Colors the PC and device file lists by comparing timestamps and sizes. Sends short
 * backslash-delimited commands to the device for menu updates, fields, overlay messages, fonts,
 * Linux commands, deletes, and clock and project-base queries. Most network methods call
 * ConnectToBridarixTV, use m_lclEthernetIO as the open link, then disconnect and null that field
 * so a finally block does not close it twice. Several features are gated on m_iMajorVer,
 * m_iMinorVer and m_iType.
 */
using System;
using System.IO;
using System.Text;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using JalmeMex;


namespace JalmeMex
{
    public partial class Devices : Form
    {
        #region  Edit_Device_CSVFile()
        /// <summary>
        /// Opens a device CSV in the editor dialog and, on OK, writes the edited text back to the
        /// device. The device list is then refreshed with the same row index reselected. Nothing
        /// happens if the file is not listed in the device's "text" folder or if its reported size
        /// is 0.
        /// </summary>
        void StartEdit_Device_CSVFile(string sFileName, ref ListView listView_Device_Text_Files,
                                    string sProjectPath, ref EvreBexSettings settings, ref Devices devices)
        {
            try
            {
                // A null result means the device listing holds no such file, so the method ends
                // without touching the dialog or the list.
                FileEntry foundDeviceItem = findBridarixTVFile(sFileName, "text");
                if (foundDeviceItem != null)
                {
                    // FileSize is a string, so a non-numeric value makes Convert.ToInt32 throw,
                    // and the catch below only logs it.
                    int n = Convert.ToInt32(foundDeviceItem.FileSize);
                    if (n > 0)
                    {
                        // Read the CSV File
                        byte[] dataToRead = new byte[n + 1000];
                        // The buffer is 1000 bytes larger than the reported size; only the
                        // file's own bytes are decoded below.
                        GetBridarixTV_File(sFileName, "TEXT", ref dataToRead);
                        string sCSVText = "";
                        // With n of at least 1 and 1000 spare bytes, indexes 0 and 1 always exist,
                        // so the byte order mark test cannot run past the buffer. In Unicode mode
                        // only a missing FF FE mark selects big-endian decoding.
                        if (Unicode == true && !(dataToRead[0] == 0xFF && dataToRead[1] == 0xFE))
                        {
                            // In Unicode mode a file with no little-endian mark is big-endian
                            // UTF-16 from byte 0, as UpdateCSVFileOnDevice writes it.
                            sCSVText = Encoding.BigEndianUnicode.GetString(dataToRead, 0, n);
                        }
                        else
                        {
                            // Bytes FF FE are the UTF-16 little-endian byte order mark. If they
                            // are present the file is decoded as little-endian Unicode after the
                            // mark, in Unicode mode or not.
                            if (dataToRead[0] == 0xFF && dataToRead[1] == 0xFE)
                            {
                                // Skips the 2-byte mark and decodes the remaining n - 2 bytes. For
                                // example, n = 10 gives bytes 2 to 9, which is four UTF-16
                                // characters.
                                sCSVText = Encoding.Unicode.GetString(dataToRead, 2, n - 2);
                            }
                            else
                            {
                                // With no byte order mark the file is decoded as UTF-8 from byte 0.
                                sCSVText = Encoding.UTF8.GetString(dataToRead, 0, n);
                            }
                        }

                        // Write to Temp File and Pass to the editor
                        string tempName = System.IO.Path.GetTempFileName();
                        // StreamWriter with no encoding argument writes UTF-8, so the editor
                        // always receives UTF-8 whatever encoding the device file used.
                        using (System.IO.StreamWriter tw = new System.IO.StreamWriter(tempName))
                        {
                            tw.Write(sCSVText);
                            tw.Close();
                        }

                        // The editor is given the list view, the temp file path, the settings and
                        // the devices object by reference. Its Devices property is set to this
                        // form so it can reach the device methods.
                        Form_CSVFileNewEdit incsvfile = new Form_CSVFileNewEdit(ref listView_Device_Text_Files, "", tempName, true,
                            ref settings, ref devices);
                        incsvfile.Devices = this;
                        // Only an OK result uploads; Cancel falls through to the temp-file delete,
                        // leaving the device file unchanged.
                        if (incsvfile.ShowDialog() == DialogResult.OK)
                        {
                            // Re-encodes the edited text by the current Unicode flag and uploads
                            // it under the same name in the device's TEXT folder.
                            UpdateCSVFileOnDevice(sFileName, incsvfile.CSVFileText);

                            // Opens a separate connection after the upload to send the menu update
                            // command; its true/false result is ignored here.
                            SendMenuUpdateCommand();

                            // Refresh the List.
                            int index = listView_Device_Text_Files.SelectedItems[0].Index;
                            // The index of the first selected row is read before the refresh
                            // because the refresh rebuilds the items. Reselecting by index assumes
                            // the list order is unchanged. No selection makes SelectedItems[0]
                            // throw, which lands in the catch.
                            Refresh_Device_Text_Files(ref listView_Device_Text_Files);
                            listView_Device_Text_Files.Items[index].Selected = true;
                            listView_Device_Text_Files.Select();
                        }

                        // Runs for both OK and Cancel; an exception earlier in the try skips it
                        // and leaves the temp file in place.
                        File.Delete(tempName);
                    }
                }
            }
            catch (Exception err)
            {
                // Failures are only logged here; no message box is shown for this method.
                Utilities.CaptureException(err, "Devices::StartEdit_Device_CSVFile()");
            }
        }
        #endregion

        #region UpdateCSVFileOnDevice()
        /// <summary>
        /// Encodes the text by the Unicode flag and uploads it to the device's TEXT folder with the
        /// current local time as its transfer time. Neither encoding path here adds a byte order
        /// mark.
        /// </summary>
        public void UpdateCSVFileOnDevice(String sDeviceFileName, string sUpdatedCSVFileText)
        {
            string sSourceShortName = sDeviceFileName;
            // Builds the device destination, for example "report.csv" becomes A:\TEXT\report.csv.
            string sDestination = "A:\\TEXT\\" + sSourceShortName;

            System.DateTime now = System.DateTime.Now;  // Build transfer time and pass in to the function

            byte[] dataToWrite;
            if (Unicode == true)
            {
                // The first argument selects big-endian byte order. GetBytes never prepends the
                // mark, so the stored file starts directly with big-endian character data.
                UnicodeEncoding unicode = new UnicodeEncoding(true, true);
                dataToWrite = unicode.GetBytes(sUpdatedCSVFileText);
            }
            else
            {
                // Encoding.UTF8.GetBytes also writes no preamble, so StartEdit_Device_CSVFile
                // reads it back through its UTF-8 branch.
                dataToWrite = Encoding.UTF8.GetBytes(sUpdatedCSVFileText);
            }

            // The upload call receives the full path, the timestamp and the encoded bytes; any
            // exception it raises propagates to the caller because this method has no catch.
            UpLoadDataToBridarixTVFile(sDestination, now, dataToWrite);
        }
        #endregion

        #region  SendMenuUpdateCommand()
        /// <summary>
        /// Sends the menu update command on its own connection. Returns true only when the
        /// connection opened and the send and disconnect finished without an exception; a failed
        /// connection or any exception returns false.
        /// </summary>
        public bool SendMenuUpdateCommand()
        {
            bool result = false;
            try
            {
                if (ConnectToBridarixTV(m_sBridarixTVIP))
                {
                    string s1 = "\\MU\\\\";
                    // The non-verbatim literal sends the characters \MU\\ to the device.
                    m_lclEthernetIO.SendText(s1);

                    // Disconnecting and nulling here leaves the finally block nothing to do on the
                    // normal path.
                    m_lclEthernetIO.DisConnect();
                    m_lclEthernetIO = null;

                    result = true;
                }
            }
            catch (Exception ex)
            {
                Utilities.CaptureException(ex, "Devices::SendMenuUpdateCommand()");
            }
            finally
            {
                // Reached with a live link only when the send or disconnect threw, so the
                // connection is still closed on failure.
                if (m_lclEthernetIO != null)
                {
                    m_lclEthernetIO.DisConnect();
                    m_lclEthernetIO = null;
                }
            }

            return result;
        }
        #endregion

        #region ComparePCFilesWithDeviceFiles()
        /// <summary>
        /// Check Each PC file with every Device File for Date/Time Stamp difference.
        /// 
        /// Color coded Blue when a file is Newer.
        /// Color coded Red when a file is missing on the other side.
        /// Color coded Purple when the file sizes differ.
        /// 
        /// </summary>
        /// <param name="listView_PC_Files"></param>
        /// <param name="listView_Device_Files"></param>
        /// <param name="comboBox_ProjectFolders"></param>
        /// <param name="comboBox_ChyTV_Units"></param>
        public void ComparePCFilesWithDeviceFiles(ref ListView listView_PC_Files, ref ListView listView_Device_Files,
                                        ref ComboBox comboBox_ProjectFolders, ref ComboBox comboBox_ChyTV_Units, string sChyTVFolder)
        {
            try
            {
                // Offline mode has no device listing to compare against, so every PC item is reset
                // to normal text and the device list is left as it is.
                if (comboBox_ChyTV_Units.Text == "-- Work Offline --")
                {
                    string sPath = comboBox_ProjectFolders.Text;

                    foreach (ListViewItem li in listView_PC_Files.Items)
                    {
                        string sShortFileName = li.Text;
                        string sFilename = sPath + "\\CF\\" + sChyTVFolder + "\\" + sShortFileName;

                        li.ForeColor = SystemColors.WindowText;
                        li.Font = new Font("Verdana", 8.25f, FontStyle.Regular);
                    }
                }
                else if (comboBox_ChyTV_Units.Text.Length > 0)
                {
                    // Any other non-empty unit selection compares both lists against the device
                    // listing; an empty selection leaves both lists unchanged.
                    string sProjectPath = comboBox_ProjectFolders.Text;

                    // 0:  Same
                    // 1:  PC File is Older.
                    // 2:  PC File is Newer.
                    // 3:  PC File is New File.
                    // 4:  Device File is not on PC.
                    // 5:  Files Size Different.  (Possible Corrupted file)

                    foreach (ListViewItem li in listView_PC_Files.Items)
                    {
                        string sShortFileName = li.Text;
                        string sFilename = sProjectPath + "\\CF\\" + sChyTVFolder + "\\" + sShortFileName;

                        // Items are matched to device entries by short name within the given
                        // device folder. The full PC path is used only for the local timestamp and
                        // size.
                        int iResult = Check_If_PC_File_Is_Newer(sShortFileName, sFilename, sChyTVFolder);
                        if (iResult == 2)
                        {
                            li.ForeColor = Color.Blue;
                            li.Font = new Font("Verdana", 8.25f, FontStyle.Italic | FontStyle.Bold);
                        }
                        else if (iResult == 3)
                        {
                            li.ForeColor = Color.Red;
                            li.Font = new Font("Verdana", 8.25f, FontStyle.Italic | FontStyle.Bold);
                        }
                        else if (iResult == 5)
                        {
                            li.ForeColor = Color.Purple;
                            li.Font = new Font("Verdana", 8.25f, FontStyle.Italic | FontStyle.Bold);
                        }
                        else if (iResult == 0 || iResult == 1)
                        {
                            // Codes 0 and 1 both mean the PC copy needs no upload, so an older PC
                            // file shows as normal text in the PC list. The device list marks that
                            // case instead.
                            li.ForeColor = SystemColors.WindowText;
                            li.Font = new Font("Verdana", 8.25f, FontStyle.Regular);
                        }
                    }

                    // A second pass over the device list uses the same project path, so a device
                    // file is compared with the PC file of the same short name under CF\<folder>.
                    foreach (ListViewItem li in listView_Device_Files.Items)
                    {
                        string sShortFileName = li.Text;
                        string sFilename = sProjectPath + "\\CF\\" + sChyTVFolder + "\\" + sShortFileName;

                        // Code 1 (device newer) shows blue, 4 (no PC copy) red, 5 (size differs)
                        // purple, and 0 normal.
                        int iResult = Check_If_Device_File_Is_Newer(sShortFileName, sFilename, sChyTVFolder);
                        if (iResult == 1)
                        {
                            li.ForeColor = Color.Blue;
                            li.Font = new Font("Verdana", 8.25f, FontStyle.Italic | FontStyle.Bold);
                        }
                        else if (iResult == 4)
                        {
                            li.ForeColor = Color.Red;
                            li.Font = new Font("Verdana", 8.25f, FontStyle.Italic | FontStyle.Bold);
                        }
                        else if (iResult == 5)
                        {
                            li.ForeColor = Color.Purple;
                            li.Font = new Font("Verdana", 8.25f, FontStyle.Italic | FontStyle.Bold);
                        }
                        else if (iResult == 0)
                        {
                            li.ForeColor = SystemColors.WindowText;
                            li.Font = new Font("Verdana", 8.25f, FontStyle.Regular);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                Utilities.CaptureException(ex, "Devices::ComparePCFilesWithDeviceFiles()");
            }
        }

        /// <summary>
        /// Check if pc file is newer then device file
        /// </summary>
        /// <param name="sFilename"></param>
        /// <param name="sPagePath"></param>
        /// <param name="sChyTVFolder"></param>
        /// <returns>
        /// 0:  Same
        /// 1:  PC File is Older.
        /// 2:  PC File is Newer.
        /// 3:  PC File is New File.
        /// 5:  Size Different.  (Possible Corrupted file)
        /// </returns>
        private int Check_If_PC_File_Is_Newer(string sFilename, string sPagePath, string sChyTVFolder)
        {
            // Returns 0 unless a case below sets another code. Codes are 2 when the PC copy is
            // newer, 1 when it is older, 5 when the times match or the PC file is empty but sizes
            // differ, and 3 when the device has no such file.
            int iReturn = 0;
            FileEntry foundDeviceItem = null;

            try
            {
                foundDeviceItem = findBridarixTVFile(sFilename, sChyTVFolder);
                if (foundDeviceItem != null)
                {
                    DateTime pcfileTimeDateStamp = File.GetLastWriteTime(sPagePath);
                    // Drops milliseconds from the PC time before comparing. For example, PC
                    // 10:15:30.700 becomes 10:15:30.000, so a device entry stamped 10:15:30
                    // compares as equal and falls through to the size check.
                    DateTime pcFile = new DateTime(pcfileTimeDateStamp.Year, pcfileTimeDateStamp.Month, pcfileTimeDateStamp.Day
                                                        , pcfileTimeDateStamp.Hour, pcfileTimeDateStamp.Minute, pcfileTimeDateStamp.Second, 0);

                    DateTime devicefileTimeDateStamp = foundDeviceItem.FileModTime;
                    System.IO.FileInfo pcfileInfo = new System.IO.FileInfo(sPagePath);

                    long size = pcfileInfo.Length;

                    // Both time tests require a non-empty PC file. An empty PC file skips them and
                    // goes straight to the size comparison, so empty PC against 120 device bytes
                    // gives 5.
                    if (pcfileInfo.Length > 0 && pcFile > devicefileTimeDateStamp)
                    {
                        iReturn = 2;
                    }
                    else if (pcfileInfo.Length > 0 && pcFile < devicefileTimeDateStamp)
                    {
                        iReturn = 1;
                    }
                    else
                    {
                        long original_fileSize = 0;
                        // A device size string that does not parse leaves 0, so any non-empty PC
                        // file of equal time then reports 5.
                        long.TryParse(foundDeviceItem.FileSize, out original_fileSize);
                        if (size != original_fileSize)
                        {
                            iReturn = 5;
                        }
                    }

                }
                else
                {
                    // Code 3 marks a PC file absent from the device listing; the caller colors it
                    // red.
                    iReturn = 3;
                }
            }
            catch (Exception ex)
            {
                Utilities.CaptureException(ex, "Devices::Check_If_PC_File_Is_Newer()");
                // A PC path that does not exist makes FileInfo.Length throw FileNotFoundException;
                // a message box then appears and 0 (same) is returned.
                MessageBox.Show(new Form() { TopMost = true }, ex.Message, "Devices.cs  Check_If_PC_File_Is_Newer() Error");

            }

            return iReturn;
        }

        /// <summary>
        /// Returns 0 also when the device entry is not found, so the caller then shows that device
        /// item as normal. Unlike the PC check, the PC time keeps its milliseconds, so device
        /// 10:15:30 against PC 10:15:30.700 is not newer and goes on to the size check.
        /// </summary>
        private int Check_If_Device_File_Is_Newer(string sFilename, string sPagePath, string sChyTVFolder)
        {
            int iReturn = 0;
            FileEntry foundDeviceItem = null;

            // 0:  Same
            // 1:  Device File is Newer.

            // 4:  PC File is Missing.
            // 5:  Size Different.  (Possibly Corrupted file)

            try
            {
                foundDeviceItem = findBridarixTVFile(sFilename, sChyTVFolder);
                if (foundDeviceItem != null)
                {
                    // A device file with no PC copy under the project folder returns 4 without
                    // comparing times or sizes.
                    if (File.Exists(sPagePath) == true)
                    {

                        DateTime pcfileTimeDateStamp = File.GetLastWriteTime(sPagePath);
                        DateTime devicefileTimeDateStamp = foundDeviceItem.FileModTime;

                        // Any device timestamp later than the PC write time wins before sizes are
                        // looked at, so a newer device file with a different size still reports 1,
                        // not 5.
                        if (devicefileTimeDateStamp > pcfileTimeDateStamp)
                        {
                            iReturn = 1;
                        }
                        else
                        {
                            long original_fileSize = 0;
                            // An unparseable device size counts as 0, so a non-empty PC file then
                            // reports 5.
                            long.TryParse(foundDeviceItem.FileSize, out original_fileSize);
                            System.IO.FileInfo pcfileInfo = new System.IO.FileInfo(sPagePath);
                            long size = pcfileInfo.Length;

                            if (size != original_fileSize)
                            {
                                iReturn = 5;
                            }
                        }
                    }
                    else
                    {
                        iReturn = 4;
                    }
                }
            }
            catch (Exception ex)
            {
                Utilities.CaptureException(ex, "Devices::Check_If_Device_File_Is_Newer()");
                MessageBox.Show(new Form() { TopMost = true }, ex.Message, "Devices.cs  Check_If_Device_File_Is_Newer() Error");
            }

            return iReturn;
        }
        #endregion

        #region  SaveADField2()
        /// <summary>
        /// Sends one field value to the device on its own connection; connection failures and
        /// exceptions are only logged.
        /// </summary>
        public void SaveADField2(int iADFNumber, string szADFData)
        {

            try
            {
                if (ConnectToBridarixTV(m_sBridarixTVIP))
                {
                    // An empty value is replaced by one space so the field between the separators
                    // is never empty.
                    if (szADFData.Length <= 0)
                        szADFData = " ";

                    // For example, 3 and "" produce \AC\3\ \\ ; the value is inserted as is, so
                    // any backslash in it is sent unchanged.
                    string s1 = string.Format("\\AC\\{0}\\{1}\\\\", iADFNumber, szADFData);

                    m_lclEthernetIO.SendText(s1);

                    m_lclEthernetIO.DisConnect();
                    m_lclEthernetIO = null;
                }
            }
            catch (Exception ex)
            {
                Utilities.CaptureException(ex, "Devices::SaveADField2()");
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

        #region  showOnPageTESTToolStripMenuItem_Click()
        /// <summary>
        /// Sends a timed overlay message. In the "logos" folder it sends one message per selected
        /// file found on the device, naming that file in the P field. For any other non-empty
        /// folder the folder name goes in P, and an empty folder sends no P field.
        /// </summary>
        public void showOnPageTESTToolStripMenuItem_Click(object sender, EventArgs e, ref ComboBox comboBox_ProjectFolders, ref ListView listView_Device_Files,
                                                                string sChyTVFolder, string sText, int iSeconds)
        {
            string sPath = "";
            int left = 100;
            int iOverlayHeight = 100;

            try
            {
                // The gate needs major version exactly 9, minor 20 or more and type 782. For
                // example, 9.25 on type 782 passes and 9.19 does not.
                if (m_iMajorVer == 9 && m_iMinorVer >= 20 && m_iType == 782)
                {
                    if (sChyTVFolder == "logos")
                    {
                        // Each selected file opens and closes its own connection, so selecting
                        // three files sends three separate commands. Selected files missing from
                        // the device listing are skipped.
                        foreach (ListViewItem selectedPage in listView_Device_Files.SelectedItems)
                        {
                            sPath = sPath + "\\CF\\" + sChyTVFolder + "\\" + selectedPage.Text;

                            FileEntry found = findBridarixTVFile(selectedPage.Text, sChyTVFolder);
                            if (found != null)
                            {
                                // \\MD\\{o,10,250,500}{S 2}{XY 200,200}{w 24}{c FFFF00,0000FF}{T Hello}\\\\

                                if (ConnectToBridarixTV(m_sBridarixTVIP))
                                {
                                    string msg;
                                    // Text whose first newline is after position 0 starts at XY
                                    // 20,0 instead of 20,30. A newline at position 0 gives IndexOf
                                    // 0, which takes the 20,30 branch.
                                    if (sText.IndexOf('\n') > 0)
                                    {
                                        // Doubled braces are literal in string.Format. With page
                                        // a.png, 5 seconds and text Hi, the fields read
                                        // {100,100,250,110}{P [a.png]}{S 5}{XY 20,0}{C
                                        // FFFF00,0000FF}{T Hi}.
                                        msg = string.Format(@"\\MD\\{{{0},{1},250,110}}{{P [{2}]}}{{S {3}}}{{XY 20,0}}{{C FFFF00,0000FF}}{{T {4}}}\\\\", left, iOverlayHeight, selectedPage.Text, iSeconds, sText);
                                    }
                                    else
                                    {
                                        msg = string.Format(@"\\MD\\{{{0},{1},250,110}}{{P [{2}]}}{{S {3}}}{{XY 20,30}}{{C FFFF00,0000FF}}{{T {4}}}\\\\", left, iOverlayHeight, selectedPage.Text, iSeconds, sText);
                                    }
                                    m_lclEthernetIO.SendText(msg);

                                    m_lclEthernetIO.DisConnect();
                                    m_lclEthernetIO = null;
                                }
                            }
                        }
                    }
                    else
                    {
                        // Outside "logos", the list selection is ignored and at most one message
                        // is sent.
                        if (sChyTVFolder.Length > 0)
                        {
                            if (ConnectToBridarixTV(m_sBridarixTVIP))
                            {
                                string sTestline = string.Format(@"\\MD\\{{{0},{1},250,110}}{{P [{2}]}}{{S {3}}}{{XY 20,30}}{{C FFFF00,0000FF}}{{T {4}}}\\\\", left, iOverlayHeight, sChyTVFolder, iSeconds, sText);
                                m_lclEthernetIO.SendText(sTestline);

                                m_lclEthernetIO.DisConnect();
                                m_lclEthernetIO = null;
                            }
                        }
                        else
                        {
                            // With no folder the P field is omitted and the other fields keep the
                            // same values.
                            if (ConnectToBridarixTV(m_sBridarixTVIP))
                            {
                                string sTestline = string.Format(@"\\MD\\{{{0},{1},250,110}}{{S {2}}}{{XY 20,30}}{{C FFFF00,0000FF}}{{T {3}}}\\\\", left, iOverlayHeight, iSeconds, sText);
                                m_lclEthernetIO.SendText(sTestline);

                                m_lclEthernetIO.DisConnect();
                                m_lclEthernetIO = null;
                            }
                        }
                    }
                }
                else
                {
                    // Devices below the gate get only this message box; nothing is sent and
                    // nothing is logged.
                    MessageBox.Show(new Form() { TopMost = true }, "This Feature only Available on Mediastar 782 Version 9.20 or Higher.");
                }
            }
            catch (Exception err)
            {
                Utilities.CaptureException(err, "Devices::showOnPageTESTToolStripMenuItem_Click()");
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

        #region  createMessageFontToolStripMenuItem_Click()
        /// <summary>
        /// Sends the RX command for the first selected device file only, using its name without
        /// extension. For example, "title.ttf" is sent as [title]. With no selection nothing
        /// happens.
        /// </summary>
        public void createMessageFontToolStripMenuItem_Click(object sender, EventArgs e, ref ListView listView_Device_Files)
        {
            if (m_iMajorVer == 9 && m_iMinorVer >= 20 && m_iType == 782)
            {
                if (listView_Device_Files.SelectedItems.Count > 0)
                {
                    try
                    {
                        // Path.GetFileNameWithoutExtension strips only the last extension, so
                        // "a.b.ttf" becomes a.b.
                        string filename = Path.GetFileNameWithoutExtension(listView_Device_Files.SelectedItems[0].Text.ToString());
                        if (ConnectToBridarixTV(m_sBridarixTVIP))
                        {
                            string sCmd = string.Format(@"\\RX\\1\\[{0}]\\\\", filename);
                            m_lclEthernetIO.SendText(sCmd);

                            m_lclEthernetIO.DisConnect();
                            m_lclEthernetIO = null;
                        }
                    }
                    catch (Exception err)
                    {
                        Utilities.CaptureException(err, "Devices::createMessageFontToolStripMenuItem_Click()");

                        // This method has no finally, so the link is closed here when an exception
                        // occurs after connecting.
                        if (m_lclEthernetIO != null)
                        {
                            m_lclEthernetIO.DisConnect();
                            m_lclEthernetIO = null;
                        }
                    }
                }
            }
            else
            {
                // Unlike showOnPageTESTToolStripMenuItem_Click, a failed version gate is both
                // logged as an exception and shown to the user.
                Utilities.CaptureException(new Exception("This Feature only Available on Mediastar 782 Version 9.20 or Higher."), "Devices::createMessageFontToolStripMenuItem_Click()");
                MessageBox.Show(new Form() { TopMost = true }, "This Feature only Available on Mediastar 782 Version 9.20 or Higher.");
            }
        }
        #endregion

        #region  GetLocalTime()
        /// <summary>
        /// Reads the device clock into the m_tm_* fields and m_stm_zone, for a 782 device at
        /// version 9.32 or higher. Any other case, and any failure, leaves those fields as they
        /// were.
        /// </summary>
        public void GetLocalTime()
        {
            try
            {
                if (ConnectToBridarixTV(m_sBridarixTVIP))
                {
                    // The version gate is tested after connecting. A device that fails it still
                    // connects, sends nothing, and is closed by the finally block.
                    if (m_iMajorVer == 9 && m_iMinorVer >= 32 && m_iType == 782)
                    {
                        // GetLocalTime command on 782, Version 9.32 and Higher
                        string s1 = "\\CI\\\\";
                        m_lclEthernetIO.SendText(s1);
                        s1 = "\\GN\\\\";
                        m_lclEthernetIO.SendText(s1);
                        // The GN reply gives the length of the pending text. That count is sent
                        // back in the GD request and then used to read exactly that many bytes.
                        int readByte = m_lclEthernetIO.GetNumberofByteToReadFromChyTV();
                        s1 = "\\GD\\" + readByte.ToString() + "\\\\";
                        m_lclEthernetIO.SendText(s1);
                        string sRBReturn = m_lclEthernetIO.GetStringFromChyTV2(readByte);
                        // The link is closed before parsing, so a parse problem cannot leave the
                        // connection open.
                        m_lclEthernetIO.DisConnect();
                        m_lclEthernetIO = null;

                        //  Read Time [int int int int int int int int int int string]  tm_Hour, tm_Min, tm_Sec, tm_Mon, tm_Year, tm_Mday
                        //                                                               tm_wday, tm_isdst, tm_gmtoff, tm_yday, tm_zone
                        //
                        char[] delimiterChars = { ',' };
                        string[] sSplits = sRBReturn.Split(delimiterChars);
                        // A reply with fewer than 11 comma-separated parts leaves every time field
                        // unchanged. Extra parts beyond the eleventh are ignored.
                        if (sSplits.Length >= 11)
                        {
                            // int.TryParse sets its out value to 0 on failure, so a non-numeric
                            // part zeroes that field rather than keeping its old value.
                            int.TryParse(sSplits[0], out m_tm_hour);
                            int.TryParse(sSplits[1], out m_tm_min);
                            int.TryParse(sSplits[2], out m_tm_sec);
                            int.TryParse(sSplits[3], out m_tm_mon);
                            int.TryParse(sSplits[4], out m_tm_year);
                            int.TryParse(sSplits[5], out m_tm_mday);
                            int.TryParse(sSplits[6], out m_tm_wday);
                            int.TryParse(sSplits[7], out m_tm_isdst);
                            int.TryParse(sSplits[8], out m_tm_gmtoff);
                            int.TryParse(sSplits[9], out m_tm_yday);
                            m_stm_zone = sSplits[10];
                        }
                    }
                }
            }
            catch (Exception err)
            {
                Utilities.CaptureException(err, "Devices::GetLocalTime()");
                // Closing here and nulling the field makes the finally check below skip a second
                // disconnect.
                if (m_lclEthernetIO != null)
                {
                    m_lclEthernetIO.DisConnect();
                    m_lclEthernetIO = null;
                }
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

        #region  show_Custom_Message_Click()
        /// <summary>
        /// Follows the same logos, named-folder and no-folder paths and the same version gate as
        /// showOnPageTESTToolStripMenuItem_Click. The overlay differs: its first two values are
        /// 1470 and 455, its size values are 450,170, and the text starts at XY 20,20.
        /// </summary>
        public void show_Custom_Message_Click(object sender, EventArgs e, ref ComboBox comboBox_ProjectFolders, ref ListView listView_Device_Files,
                                                                string sChyTVFolder, string sText, int iSeconds)
        {
            string sPath = "";
            int iOverlayWidth = 1470;
            int iOverlayHeight = 455;

            try
            {
                if (m_iMajorVer == 9 && m_iMinorVer >= 20 && m_iType == 782)
                {
                    if (sChyTVFolder == "logos")
                    {
                        foreach (ListViewItem selectedPage in listView_Device_Files.SelectedItems)
                        {
                            sPath = sPath + "\\CF\\" + sChyTVFolder + "\\" + selectedPage.Text;

                            FileEntry found = findBridarixTVFile(selectedPage.Text, sChyTVFolder);
                            if (found != null)
                            {
                                // \\MD\\{o,10,250,500}{S 2}{XY 200,200}{w 24}{c FFFF00,0000FF}{T Hello}\\\\
                                if (ConnectToBridarixTV(m_sBridarixTVIP))
                                {
                                    string msg;
                                    // Both branches build identical text, so a newline in the
                                    // message does not change its position here.
                                    if (sText.IndexOf('\n') > 0)
                                    {
                                        // In the logos path both color values are FFFFFF. The
                                        // other two paths send FFFF00,0000FF.
                                        msg = string.Format(@"\\MD\\{{{0},{1},450,170}}{{P [{2}]}}{{S {3}}}{{XY 20,20}}{{C FFFFFF,FFFFFF}}{{T {4}}}\\\\", iOverlayWidth, iOverlayHeight, selectedPage.Text, iSeconds, sText);
                                    }
                                    else
                                    {
                                        msg = string.Format(@"\\MD\\{{{0},{1},450,170}}{{P [{2}]}}{{S {3}}}{{XY 20,20}}{{C FFFFFF,FFFFFF}}{{T {4}}}\\\\", iOverlayWidth, iOverlayHeight, selectedPage.Text, iSeconds, sText);
                                    }

                                    m_lclEthernetIO.SendText(msg);

                                    m_lclEthernetIO.DisConnect();
                                    m_lclEthernetIO = null;
                                }
                            }
                        }
                    }
                    else
                    {
                        if (sChyTVFolder.Length > 0)
                        {
                            if (ConnectToBridarixTV(m_sBridarixTVIP))
                            {
                                // The folder name fills the P field. With 10 seconds and text Hi
                                // the fields read {1470,455,450,170}{P [folder]}{S 10}{XY 20,20}{C
                                // FFFF00,0000FF}{T Hi}.
                                string sTestline = string.Format(@"\\MD\\{{{0},{1},450,170}}{{P [{2}]}}{{S {3}}}{{XY 20,20}}{{C FFFF00,0000FF}}{{T {4}}}\\\\", iOverlayWidth, iOverlayHeight, sChyTVFolder, iSeconds, sText);
                                m_lclEthernetIO.SendText(sTestline);

                                m_lclEthernetIO.DisConnect();
                                m_lclEthernetIO = null;
                            }
                        }
                        else
                        {
                            if (ConnectToBridarixTV(m_sBridarixTVIP))
                            {
                                string sTestline = string.Format(@"\\MD\\{{{0},{1},450,170}}{{S {2}}}{{XY 20,20}}{{C FFFF00,0000FF}}{{T {3}}}\\\\", iOverlayWidth, iOverlayHeight, iSeconds, sText);
                                m_lclEthernetIO.SendText(sTestline);

                                m_lclEthernetIO.DisConnect();
                                m_lclEthernetIO = null;
                            }
                        }
                    }
                }
                else
                {
                    // A failed gate is logged and shown to the user, and no command is sent.
                    Utilities.CaptureException(new Exception("This Feature only Available on Mediastar 782 Version 9.20 or Higher."),
                                                    "Devices::show_Custom_Message_Click()");
                    MessageBox.Show(new Form() { TopMost = true }, "This Feature only Available on Mediastar 782 Version 9.20 or Higher.");
                }
            }
            catch (Exception err)
            {
                // The "-2" suffix distinguishes this log entry from the version-gate entry logged
                // by the same method.
                Utilities.CaptureException(err, "Devices::show_Custom_Message_Click()-2");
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

        #region  IssueLinuxCommand()
        /// <summary>
        /// Runs a shell command prefixed with /usr/bin/sudo on the device at the given IP rather
        /// than at m_sBridarixTVIP. The command format depends on the firmware version.
        /// </summary>
        public void IssueLinuxCommand(string sChyTVIP, string sLinuxCommand)
        {
            try
            {
                // When both version parts are still 0 the version is fetched first, because the
                // format choice below depends on it.
                if (m_iMajorVer == 0 && m_iMinorVer == 0)  // Major version is not set until after Windows Shows up.
                {
                    GetBridarixTV_Version();
                }

                if (ConnectToBridarixTV(sChyTVIP))
                {
                    string s1;
                    // Major 4 with minor 985 or lower uses the LX form with the command
                    // unbracketed. Every other version uses SC with the command in square
                    // brackets, e.g. touch x becomes [/usr/bin/sudo touch x].
                    if (m_iMajorVer == 4 && m_iMinorVer <= 985)
                        s1 = string.Format(@"\\LX\\/usr/bin/sudo {0}\\\\", sLinuxCommand);
                    else
                        s1 = string.Format(@"\\SC\\[/usr/bin/sudo {0}]\\\\", sLinuxCommand);

                    m_lclEthernetIO.SendText(s1);

                    // After an SC command one 32-bit reply is read before disconnecting. The LX
                    // form disconnects without reading a reply, and the reply value is not used.
                    if (m_iMajorVer != 4 || m_iMinorVer > 985)
                    {
                        if (s1.LastIndexOf('&') != s1.Length)
                        {
                            m_lclEthernetIO.GetInt32FromChyTV();
                        }
                    }
                    m_lclEthernetIO.DisConnect();
                    m_lclEthernetIO = null;
                }
            }
            catch (Exception err)
            {
                Utilities.CaptureException(err, "Devices::IssueLinuxCommand()");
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

        #region  Test_If_PC_File_Newer_Than_Device_File()
        /// <summary>
        /// Does PC File Date/Time Stamp Newer than Device File?
        /// </summary>

        public bool Test_If_PC_File_Newer_Than_Device_File(string sFilename, string sPCFileToTransfer, string sChyTVFolder, ref FileEntry foundDeviceItem)
        {
            // Decides whether a PC file should be uploaded. It returns true when the device lacks
            // the file. For a non-empty PC file it also returns true when the PC copy is newer,
            // when it has the same whole-second time but a different size, or when the device size
            // is 0. An empty PC file never triggers an upload once the device has the file.
            bool bTransfer = false;
            try
            {
                // foundDeviceItem is returned through the ref parameter, so the caller receives
                // the device entry or null even when the result is false.
                foundDeviceItem = findBridarixTVFile(sFilename, sChyTVFolder);
                if (foundDeviceItem != null)
                {
                    DateTime pcfileTimeDateStamp = File.GetLastWriteTime(sPCFileToTransfer);
                    // Milliseconds are dropped as in Check_If_PC_File_Is_Newer, so the equality
                    // test below can match a device time kept in whole seconds.
                    DateTime pcFile = new DateTime(pcfileTimeDateStamp.Year, pcfileTimeDateStamp.Month, pcfileTimeDateStamp.Day
                                                        , pcfileTimeDateStamp.Hour, pcfileTimeDateStamp.Minute, pcfileTimeDateStamp.Second, 0);

                    DateTime devicefileTimeDateStamp = foundDeviceItem.FileModTime;
                    System.IO.FileInfo pcfileInfo = new System.IO.FileInfo(sPCFileToTransfer);

                    long device_fileSize = 0;
                    long.TryParse(foundDeviceItem.FileSize, out device_fileSize);

                    if (pcfileInfo.Length > 0)
                    {
                        // For example, PC and device both at 10:15:30 with sizes 2048 and 2000
                        // give true through the equal-time branch. Sizes 2048 and 2048 give false.
                        if (pcFile > devicefileTimeDateStamp)
                        {
                            bTransfer = true;
                        }
                        else if (pcFile == devicefileTimeDateStamp && pcfileInfo.Length != device_fileSize)
                        {
                            bTransfer = true;
                        }
                        else if (device_fileSize == 0)
                        {
                            // An unparseable device size also reads as 0 here, so such an entry is
                            // always re-sent when the PC file is non-empty.
                            bTransfer = true;
                        }
                    }
                }
                else
                {
                    // A file missing from the device listing is always marked for transfer,
                    // without checking the PC file's size.
                    bTransfer = true;
                }
            }
            catch (Exception ex)
            {
                Utilities.CaptureException(ex, "Devices::Test_If_PC_File_Newer_Than_Device_File()");
                // Exceptions, such as a missing PC file making FileInfo.Length throw, show a
                // message box and return false.
                MessageBox.Show(new Form() { TopMost = true }, ex.Message, "Devices.cs  Test_If_PC_File_Newer_Than_Device_File() Error");
            }

            return bTransfer;
        }
        #endregion

        #region  ChangeDeviceFileDate()
        /// <summary>
        /// Runs the given text as a sudo command on the current device through IssueLinuxCommand.
        /// That method catches and logs its own exceptions, so the message box here shows only what
        /// escapes it.
        /// </summary>
        public void ChangeDeviceFileDate(string sTouch)
        {
            try
            {
                IssueLinuxCommand(m_sBridarixTVIP, sTouch);
            }
            catch (Exception ex)
            {
                MessageBox.Show(new Form() { TopMost = true }, ex.Message, "Devices.cs  ChangeDeviceFileDate() Error");
            }
        }
        #endregion

        #region  GetDeviceProjectBaseFolder()
        /// <summary>
        /// Returns the device's project base folder with a leading slash. Old firmware returns
        /// "data" without one. An empty string means the query failed or the reply did not split
        /// into exactly two parts.
        /// </summary>
        public string GetDeviceProjectBaseFolder()
        {
            // Check What is the PROJBASE on the Mediastar/Director
            string devicePWD = "";
            try
            {
                // Major 4 up to minor 985 is answered without any network call.
                if (m_iMajorVer == 4 && m_iMinorVer <= 985)
                {
                    devicePWD = "data";
                }
                else
                {
                    // This query runs through mUtil's connection, not m_lclEthernetIO, so the
                    // cleanup used by the other methods does not apply here.
                    if (mUtil.ConnectToQuaveZa(BridarixTVIP) == true)
                    {
                        // Use GI = Get ini  PROJBASE=   to get PROJECT BASE name.
                        string s1 = @"\\GI\\PROJBASE=\\\\";
                        mUtil.LclEthernetIO.SendText(s1);

                        // Get PROJECT BASE name.
                        string str = mUtil.LclEthernetIO.GetStringFromChyTV();

                        mUtil.LclEthernetIO.DisConnect();

                        // The reply is expected as key=value. For example, "PROJBASE=proj" yields
                        // "/proj" and "PROJBASE=/proj" is kept as "/proj". A value containing
                        // another '=' splits into three parts and leaves the result empty.
                        char[] delimiterChars = { '=' };
                        string[] sSplits = str.Split(delimiterChars);
                        if (sSplits.Length == 2)
                        {
                            devicePWD = sSplits[1];
                            if (devicePWD.StartsWith("/") == false)
                                devicePWD = "/" + devicePWD;
                        }
                    }
                }
            }
            catch (Exception err)
            {
                Utilities.CaptureException(err, "Devices::GetDeviceProjectBaseFolder()");
                MessageBox.Show(new Form() { TopMost = true }, err.Message, "Devices.cs  GetDeviceProjectBaseFolder() Error");
            }

            return devicePWD;
        }
        #endregion

        #region  DeletePartialFile
        /// <summary>
        ///  Session files are copied one chunk at a time.  If it fails in a session file, RB might not start up because it loads partial chunk.
        ///  Use when problem with RB start up during delete all files from Data.
        /// </summary>
        public void DeletePartialFile(string sFilePathName, string sFileName)
        {
            try
            {
                // Sends a delete request for the given device path; sFileName is used only in the
                // log message.
                if (ConnectToBridarixTV(m_sBridarixTVIP))
                {
                    // The full path goes in square brackets after DH and D, e.g. [/data/x.ses].
                    string s1 = string.Format(@"\\DH\\D\\[{0}]\\\\", sFilePathName);
                    m_lclEthernetIO.SendText(s1);

                    // A reply of 0 is treated as a failed delete and logged. Any other value is
                    // taken as success, and no error reaches the caller either way.
                    if (m_lclEthernetIO.GetInt32FromChyTV() == 0)
                    {
                        Utilities.CaptureException(new Exception("File Not Deleted:  " + sFileName), "Devices::DeletePartialFile()");
                    }

                    m_lclEthernetIO.DisConnect();
                    m_lclEthernetIO = null;
                }
            }
            catch (Exception err)
            {
                Utilities.CaptureException(err, "Devices::DeletePartialFile()");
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

        #region  Test_If_Device_File_Newer_Than_PC_File()
        /// <summary>
        /// Decides whether a device file should be downloaded to the PC. It returns true when the
        /// PC copy is missing, or when the device has a non-empty entry that is newer than the PC
        /// file or the PC file is empty. A file missing from the device listing gives false.
        /// </summary>
        public bool Test_If_Device_File_Newer_Than_PC_File(string sFilename, string sPagePath, string sChyTVFolder)
        {
            bool bTransfer = false;
            FileEntry foundDeviceItem = null;

            try
            {
                // A missing PC file returns true before the device listing is searched.
                if (File.Exists(sPagePath) == true)
                {
                    DateTime pcfileTimeDateStamp = File.GetLastWriteTime(sPagePath);

                    // The PC size is read before the device lookup so the empty-PC test below can
                    // run without any time comparison.
                    long pc_fileSize = new System.IO.FileInfo(sPagePath).Length;

                    foundDeviceItem = findBridarixTVFile(sFilename, sChyTVFolder);
                    if (foundDeviceItem != null)
                    {
                        DateTime devicefileTimeDateStamp = foundDeviceItem.FileModTime;
                        // Full PC timestamps with milliseconds are compared here. A newer device
                        // entry of size 0 is never downloaded.
                        if (devicefileTimeDateStamp > pcfileTimeDateStamp && foundDeviceItem.GetFileSize() != 0)
                        {
                            bTransfer = true;
                        }
                        // Checked independently of the time test. For example, a PC file of 0
                        // bytes against a device entry of 500 bytes returns true even when the PC
                        // file is newer.
                        if (pc_fileSize == 0 && foundDeviceItem.GetFileSize() != 0)
                        {
                            bTransfer = true;
                        }
                    }
                }
                else
                {
                    bTransfer = true;
                }
            }
            catch (Exception ex)
            {
                Utilities.CaptureException(ex, "Devices::Test_If_Device_File_Newer_Than_PC_File()");
                // Exceptions are logged and shown in a message box, and the method then returns
                // false.
                MessageBox.Show(new Form() { TopMost = true }, ex.Message, "Devices.cs  Test_If_Device_File_Newer_Than_PC_File() Error");
            }

            return bTransfer;
        }
        #endregion
    }
}
