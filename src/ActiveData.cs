/*
 * Lists, shows and edits a project's active data items, which are kept as fixed 512-byte slots, 32
 * per file, in numbered .ad files under the project's CF\ad folder. GetActiveData reads those
 * files into a ListView as 1-based numbered rows, up to 10,000. Selecting a row copies its text
 * into a text box and records its zero-based index. Leaving the editor writes the text back into
 * that row and calls SaveADFFile, which rewrites the whole file holding that item from the list's
 * current rows. The save path is set only by GetActiveData, so an open or refresh must come first;
 * LoadFiles separately lists the .ad files with size and time.
 */
using System;
using System.Data;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.IO;

namespace JalmeMex
{
    class ActiveData
    {
        /// <summary>
        /// Must be assigned before SaveADFFile runs, which reads its Unicode flag to pick the
        /// encoding for every slot it writes.
        /// </summary>
        private Utilities mUtil;
        /// <summary>
        /// Set by GetActiveData and used by SaveADFFile to build file names, so saving before any
        /// open or refresh uses an unset path.
        /// </summary>
        private string msProjectActiveDataPath;
        /// <summary>
        /// Set only by LoadFiles for the file listing; it holds the same folder as
        /// msProjectActiveDataPath but is kept separately.
        /// </summary>
        private string msProjectADPath;
        /// <summary>
        /// Stays null until the first selection, and while null ActiveData_Leave saves nothing.
        /// </summary>
        private ListViewItem mItemSelected = null;
        /// <summary>
        /// Zero-based list index taken from the row's number minus one, e.g. row "33" gives 32.
        /// </summary>
        private int miItemSelected;

        // Properties
        public Utilities Util { get { return mUtil; } set { mUtil = value; } }
        public ListViewItem ItemSelected { get { return mItemSelected; } set { mItemSelected = value; } }

        public int iItemSelected { get { return miItemSelected; } set { miItemSelected = value; } }

        // Methods


        public void OpenProjectActiveData(ref ListView listView_ActiveData, string sProjectPath)
        {
            // Opening and refreshing do the same full reload of all 10,000 rows.
            GetActiveData(ref listView_ActiveData, sProjectPath);

        } // OpenProject


        public void LoadFiles(ref ListView listView_PC_AD_Files, string sProjectPath)
        {
            listView_PC_AD_Files.Items.Clear();
            // sProjectPath is expected without a trailing separator, since the subfolder is
            // appended with a leading backslash.
            msProjectADPath = sProjectPath + "\\CF\\ad\\";
            try
            {
                // If the folder does not exist GetFiles throws, and the catch reports it, leaving
                // the list empty.
                foreach (string FI_FullName in Directory.GetFiles(msProjectADPath, "*.ad"))
                {
                    AddFileToListView(ref listView_PC_AD_Files, FI_FullName);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message + "\n\nWill be Created.", "ActiveData - LoadFiles() Error");
                Utilities.CaptureException(ex, "ActiveData::LoadFiles()");
            }
        }

        private void AddFileToListView(ref ListView listView_PC_AD_Files, string sFileName)
        {
            try
            {
                FileInfo fi = new FileInfo(sFileName);
                // Image index 0 gives every file row the same icon.
                ListViewItem itm = new ListViewItem(fi.Name, 0);
                itm.SubItems.Add(fi.Length.ToString());
                itm.SubItems.Add(fi.LastWriteTime.ToString());
                listView_PC_AD_Files.Items.Add(itm);
            }
            catch (IOException ex)
            {
                MessageBox.Show(String.Format("File Error: {0}",ex.Message ),
                    "Error", MessageBoxButtons.OK,MessageBoxIcon.Question);
                Utilities.CaptureException(ex, "ActiveData::AddFileToListView()");
            }
        }
        public void RefreshFiles(ref ListView listView_ActiveData, string sProjectPath)
        {
            GetActiveData(ref listView_ActiveData, sProjectPath);
        } // RefreshFiles()


        //////////////////////////////////////////////////////
        // Get the Active Data
        //////////////////////////////////////////////////////
        private void GetActiveData(ref ListView listView_ActiveData, string sProjectPath)
        {
            UTF8Encoding encoding = new UTF8Encoding();
            UnicodeEncoding uEncoding = new UnicodeEncoding();
            string sADFFileName = "";
            int i = 0;
            int j = 0;
            // Counts rows across all files, so each row's number matches its slot position in the
            // file set.
            int n = 1; // sequence number

            msProjectActiveDataPath = sProjectPath + "\\CF\\ad\\";

            listView_ActiveData.Items.Clear();
            // Rows are laid out once at EndUpdate instead of after each of the 10,000 adds.
            listView_ActiveData.BeginUpdate();
            try
            {
                // 312 full files hold 9,984 items, so the 313th file supplies only the last 16
                // rows.
                for (i = 0; i < 313; i++) // ADF's  10000 / 32 items per file = 312.5
                {
                    // D5 pads the index to five digits, e.g. i = 7 gives "ad_00007.ad", the same
                    // name SaveADFFile builds.
                    sADFFileName = msProjectActiveDataPath + "ad_" + i.ToString("D5") + ".ad";
                    if (File.Exists(sADFFileName) == true)
                    {
                        // Clearing attributes such as read-only lets File.Open succeed, because
                        // that overload opens with read-write access.
                        File.SetAttributes(sADFFileName, FileAttributes.Normal);
                        using (BinaryReader reader = new BinaryReader(File.Open(sADFFileName, FileMode.Open)))
                        {
                            for (j = 0; j < 32; j++) // 32 items in each file
                            {
                                // ReadBytes returns fewer bytes near the end of the file and an
                                // empty array after it, so a short file yields empty values for
                                // its remaining slots.
                                byte[] bytes = reader.ReadBytes(512);
                                // Check for Unicode flag 0xfffe at the beginning of the string.  If so use unicode
                                string sValue;
                                if (bytes.Length > 0)
                                {
                                    // FF FE is the UTF-16 little-endian mark that SaveADFFile
                                    // writes when Util.Unicode is set; any other leading bytes are
                                    // read as UTF-8.
                                    if ((bytes[0] == 0xff) && (bytes[1] == 0xfe))
                                    {
                                        // TrimEnd removes the zero padding that fills each
                                        // 512-byte slot.
                                        sValue = uEncoding.GetString(bytes, 2, bytes.Length - 2).TrimEnd((Char)0);    // after the mark
                                    }
                                    else
                                    {
                                        sValue = encoding.GetString(bytes).TrimEnd((Char)0);
                                    }
                                }
                                else
                                {
                                    sValue = "";
                                }

                                // This break leaves only the slot loop; the outer loop still runs,
                                // but every later file breaks on its first slot.
                                if (n > 10000) // Only need to display 10,000 active data items because that is all the Cal Tool supports
                                    break;

                                ListViewItem itm = new ListViewItem(n.ToString("D"), 0);
                                itm.SubItems.Add(sValue);
                                listView_ActiveData.Items.Add(itm);
                                n++;
                            }
                        } // using reader
                    }
                    else
                    {
                        // A missing file still adds 32 blank rows, so later row numbers stay
                        // aligned with their files.
                        for (int bIndex = 0; bIndex < 32; bIndex++)
                        {
                            if (n > 10000) // Only need to display 10,000 active data items because that is all the Cal Tool supports
                                break;
                            ListViewItem itm = new ListViewItem(n.ToString("D"), 0);
                            itm.SubItems.Add("");
                            listView_ActiveData.Items.Add(itm);
                            n++;
                        }
                    }
                } // for
            }
            catch (Exception ex)
            {
                // An error stops the load partway, leaving only the rows added so far; EndUpdate
                // below still runs.
                MessageBox.Show(ex.Message, "ActiveData  GetActiveData() Error");
                Utilities.CaptureException(ex, "ActiveData::GetActiveData()");
            }
            listView_ActiveData.EndUpdate();
        } // GetActiveData()

        public void listView_ActiveData_SelectedIndexChanged(object sender, EventArgs e, ref ListView listView_ActiveData, ref TextBox textBox_ActiveData)
        {
            try
            {
                // When the selection is cleared, the previous ItemSelected and index are kept.
                if (listView_ActiveData.SelectedItems.Count >= 1)
                {
                    ItemSelected = listView_ActiveData.SelectedItems[0];
                    textBox_ActiveData.Enabled = true;
                    textBox_ActiveData.Text = ItemSelected.SubItems[1].Text;
                    // If the text does not parse, the value becomes 0 and then -1 after the
                    // decrement.
                    int.TryParse(ItemSelected.Text, out miItemSelected);
                    miItemSelected--;
                }
            }
            catch (Exception ex)
            {
                Utilities.CaptureException(ex, "ActiveData::listView_ActiveData_SelectedIndexChanged()");
            }

        }

        public void ActiveData_Leave(object sender, EventArgs e, ref ListView listView_ActiveData, ref TextBox textBox_ActiveData)
        {
            try
            {
                if (ItemSelected != null)
                {
                    int ADF = 0;
                    bool bSuccess;
                    // ADF is the 1-based row number, which SaveADFFile converts back to a slot and
                    // a file.
                    bSuccess = int.TryParse(ItemSelected.Text, out ADF);
                    // The edit goes into the list first, because SaveADFFile builds the file from
                    // the list rows and not from the text box.
                    listView_ActiveData.Items[miItemSelected].SubItems[1].Text = textBox_ActiveData.Text;
                    SaveADFFile(ADF, ref listView_ActiveData);
                }
            }
            catch (Exception ex)
            {
                Utilities.CaptureException(ex, "ActiveData::ActiveData_Leave()");
            }
        }

        /// <summary>
        /// Rewrites all 32 slots of the file holding item iADFNumber; e.g. item 70 becomes index
        /// 69, file 69 / 32 = 2, slots 64 to 95, written to "ad_00002.ad".
        /// </summary>
        public void SaveADFFile(int iADFNumber, ref ListView listView_ActiveData)
        {
            int file;
            int j;
            
            // Zero or negative numbers, such as an unparsed row, write nothing.
            if (iADFNumber <= 0)
                return;

            iADFNumber--; // Items in the list box start at 1.

            try
            {
                file = (iADFNumber / 32);
                // FileMode.Create replaces any existing file, so each slot in it is rewritten from
                // the list.
                using (BinaryWriter writer = new BinaryWriter(File.Open(msProjectActiveDataPath + "ad_" + file.ToString("D5") + ".ad", FileMode.Create)))
                {
                    // Zero-filled source for the padding after each value.
                    byte[] newArray = Enumerable.ToArray(Enumerable.Repeat((byte)0, 512));
                    for (j = file * 32; j < (file + 1) * 32; j++)
                    {
                        // Only the last file is cut short: file 312 stops after 16 slots, at index
                        // 10,000.
                        if (j >= 10000)
                            break;
                        // Reads the list rows directly, so it needs the 10,000 rows that
                        // GetActiveData builds.
                        string s = listView_ActiveData.Items[j].SubItems[1].Text;
                        Byte[] sb;
                        if (Util.Unicode)
                        {
                            // UTF-16 little-endian after the FF FE mark that GetActiveData
                            // looks for (GetBytes itself writes no mark).
                            UnicodeEncoding uencoding = new UnicodeEncoding(false, true);
                            sb = uencoding.GetPreamble().Concat(uencoding.GetBytes(s)).ToArray();
                        }
                        else
                            sb = Encoding.UTF8.GetBytes(s);
                        // Capping at 510 bytes keeps at least two zero bytes of padding in each
                        // slot; e.g. a 600-byte value is cut to 510 bytes followed by 2 zeros.
                        if (sb.Length > 510)
                        {
                            Array.Resize(ref sb, 510);
                        }
                        writer.Write(sb, 0, sb.Length);
                        // Pads the value with zeros so every slot is exactly 512 bytes, matching
                        // the 512-byte reads in GetActiveData.
                        writer.Write(newArray, sb.Length, (512 - sb.Length));
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "ActiveData  SaveADFFile() Error");
                Utilities.CaptureException(ex, "ActiveData::SaveADFFile()");
            }
        } // SaveADFFile()
    }
}
