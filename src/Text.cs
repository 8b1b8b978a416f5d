/*
 * Manages the project's text files (.txt and .csv in the project's CF\text folder) behind a
 * WinForms list view and an edit text box. GetTextFiles fills the list and records the folder
 * path, and most other methods build full paths by prefixing that path to an item's name, so the
 * list must be opened or refreshed first. Selecting an item loads the file into the text box with
 * an encoding chosen from its byte-order mark, and leaving the box writes it back with that same
 * encoding. Menu handlers create, rename and delete files, insert percent-delimited tokens at the
 * caret and save at once, or hand marker-tagged files to dedicated editor forms. Custom colours
 * are kept as sixteen integers and persisted through the settings object last passed in by a
 * caller.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Drawing;

namespace JalmeMex
{
    public class Text
    {
        /// <summary>
        /// Only set by Edit_GPI_Trigger_Command_File, which hands it by reference to the trigger
        /// editor form.
        /// </summary>
        private Pages m_Pages;
        private Devices m_Devices;
        /// <summary>
        /// Dereferenced without a null check by the create, delete and save paths, so Util must be
        /// assigned before those handlers run.
        /// </summary>
        private Utilities mUtil;
        /// <summary>
        /// Full path of the file loaded in the text box; an empty value tells Leave_textBox_PC_Text
        /// there is nothing to save.
        /// </summary>
        private string m_sFileNameBeingEdited = "";

        public string FileNameBeingEdited
        {
            get { return m_sFileNameBeingEdited; }
            set { m_sFileNameBeingEdited = value; }
        }
        /// <summary>
        /// Project path plus \CF\text\, ending in a backslash so a list item's file name can be
        /// appended directly; stays null until GetTextFiles runs.
        /// </summary>
        string msProjectTextFilePath;
 
        /// <summary>
        /// Encoding detected by GetEncoding when a file was loaded; ASCII here means no recognised
        /// byte-order mark and selects the Utilities byte conversion path for both load and save.
        /// </summary>
        private Encoding m_FileEncoding = Encoding.ASCII;
        /// <summary>
        /// State shared across one delete loop: reset to 0 at the start, then holds the last
        /// VerifyDeleteAll answer so 2 or -1 stop further prompts.
        /// </summary>
        private int miYesToAll;
        /// <summary>
        /// Replaced by the settings reference passed to several entry points; the custom colour
        /// methods read and write through it.
        /// </summary>
        private EvreBexSettings Settings;

        public Utilities Util
        {
            get { return mUtil; }
            set { mUtil = value; }
        }
        public Encoding FileEncoding
        {
            get { return m_FileEncoding; }
            set { m_FileEncoding = value; }
        }
        /// <summary>
        /// Sixteen colour values handed to the colour dialog and persisted as a comma-separated
        /// string in the settings.
        /// </summary>
        public int[] CustomColors { get; private set; } = new int[16];
        /// <summary>
        /// Clears the list before rebuilding it, so repeated calls never leave duplicate rows.
        /// </summary>
        public void OpenProjectText(ref ListView listView_Text1, string sProjectPath)
        {
            try
            {
                listView_Text1.Items.Clear();
                GetTextFiles(ref listView_Text1, sProjectPath);
            }
            catch (Exception Ex)
            {
                Utilities.CaptureException(Ex, "Text::OpenProjectText()");
            }
        }

        /// <summary>
        /// Lists all .txt files first and then all .csv files, in the order Directory.GetFiles
        /// returns each set.
        /// </summary>
        private void GetTextFiles(ref ListView listView_Text1, string sProjectPath)
        {
            // Stored for the rest of the class: every later handler resolves a selected item by
            // concatenating this path with the item text.
            msProjectTextFilePath = sProjectPath + @"\CF\text\";

            try
            {
                // A missing folder makes this throw; the handler below logs it and the list stays
                // empty.
                var Names = Directory.GetFiles(msProjectTextFilePath, "*.txt");
                foreach (var Name in Names)
                    AddTextFileToListView(ref listView_Text1, Name);

                Names = Directory.GetFiles(msProjectTextFilePath, "*.csv");
                foreach (var Name in Names)
                    AddTextFileToListView(ref listView_Text1, Name);
            }
            catch (Exception Ex)
            {
                Utilities.CaptureException(Ex, "Text::GetTextFiles()");
            }
        }

        public void RefreshFiles(ref ListView listView_Text1, string sProjectPath)
        {
            listView_Text1.Items.Clear();
            GetTextFiles(ref listView_Text1, sProjectPath);
        }

        /// <summary>
        /// Refreshes an existing row after a save or rename; the item must already have the two
        /// sub-items that AddTextFileToListView adds, since indices 1 and 2 are written directly.
        /// </summary>
        internal static void UpdateTextFileInListView(ref ListView listView_Text1, string sFullFileName, ListViewItem Item)
        {
            FileInfo FI = new FileInfo(sFullFileName);
            Item.Text = Path.GetFileName(sFullFileName);
            // N0 gives a thousands-separated byte count, for example 12345 bytes shows as 12,345
            // in an en-US culture.
            Item.SubItems[1].Text = FI.Length.ToString("N0");
            Item.SubItems[2].Text = FI.LastWriteTime.ToString();
        }
        /// <summary>
        /// Row layout is name, size, last-write time; image index 0 is used for every file.
        /// </summary>
        internal static void AddTextFileToListView(ref ListView listView_Text1, string sFileName)
        {
            try
            {
                FileInfo FI = new FileInfo(sFileName);
                ListViewItem Item1 = new ListViewItem(FI.Name, 0);
                Item1.SubItems.Add(FI.Length.ToString("N0"));
                Item1.SubItems.Add(FI.LastWriteTime.ToString());
                listView_Text1.Items.Add(Item1);
            }
            catch (IOException ex)
            {
                Utilities.CaptureException(ex, "Text::AddTextFileToListView()");
                MessageBox.Show(String.Format("File Error: {0}", ex.Message), "Error", MessageBoxButtons.OK, MessageBoxIcon.Question);
            }
        }

        /// <summary>
        /// Returns the full path of the first selected file, or an empty string when nothing is
        /// selected or an IOException is caught before assignment.
        /// </summary>
        public string listView_Text1_SelectedIndexChanged(object sender, EventArgs e, ref ListView listView_Text1,
            ref TextBox textBox_Text, ref ListView listView1_Logos, ref EvreBexSettings mSettings)
        {
            string sSelectedFileName = "";
            this.Settings = mSettings;
            try
            {
                if (listView_Text1.SelectedItems.Count > 0)
                {
                    // Only the first selected item is loaded when several are selected.
                    sSelectedFileName = msProjectTextFilePath + listView_Text1.SelectedItems[0].Text;
                    StartEdit_PC_TextFile(
                        sSelectedFileName, ref listView_Text1, ref textBox_Text, ref listView1_Logos, ref this.Settings);
                }
            }
            catch (IOException ex)
            {
                Utilities.CaptureException(ex, "Text::listView_Text1_SelectedIndexChanged()");
                MessageBox.Show(String.Format("File Error: {0}", ex.Message), "Error", MessageBoxButtons.OK, MessageBoxIcon.Question);
            }
            return sSelectedFileName;
        }

        /// <summary>
        /// Loading here is what sets FileEncoding and FileNameBeingEdited, the state that
        /// Leave_textBox_PC_Text later relies on to save.
        /// </summary>
        public void StartEdit_PC_TextFile(string sFileName, ref ListView listView_Text1, ref TextBox textBox_Text, ref ListView listView1_Logos,
            ref EvreBexSettings mSettings)
        {
            try
            {
                this.Settings = mSettings;

                if (File.Exists(sFileName))
                {
                    string sBuf = "";
                    // Detection happens before the read so the choice of reader matches the file's
                    // byte-order mark.
                    FileEncoding = GetEncoding(sFileName);

                    // Files without a recognised mark go through the byte-array conversion in
                    // Utilities; Leave_textBox_PC_Text mirrors this with Utilities.GetBytes so
                    // load and save use the same pairing.
                    if (FileEncoding == Encoding.ASCII)
                        sBuf = Utilities.GetString(File.ReadAllBytes(sFileName));
                    else
                        sBuf = File.ReadAllText(sFileName);

                    textBox_Text.Text = sBuf;
                    // Puts the caret at the end of the loaded text.
                    textBox_Text.SelectionStart = sBuf.Length;
                    FileNameBeingEdited = sFileName;
                }
                else
                {
                    // A missing file clears both the box and the edited path, so the leave handler
                    // will not write an empty file in its place.
                    textBox_Text.Text = "";
                    FileNameBeingEdited = "";
                }
            }
            catch (Exception Ex)
            {
                Utilities.CaptureException(Ex, "Text::StartEdit_PC_TextFile()");
            }
        }

        /// <summary>
        /// Writes the text box back to disk when focus leaves it; returns immediately when no file
        /// has been loaded.
        /// </summary>
        public void Leave_textBox_PC_Text(object sender, EventArgs e, ref ListView listView_Text1, ref TextBox textBox_Text)
        {
            if (FileNameBeingEdited.Length == 0) return;

            try
            {
                // Uses the encoding detected at load time so the file is written back in the
                // format it was read in.
                if (FileEncoding == Encoding.ASCII)
                    File.WriteAllBytes(FileNameBeingEdited, Utilities.GetBytes(textBox_Text.Text));
                else
                    File.WriteAllText(FileNameBeingEdited, textBox_Text.Text, FileEncoding);

                // Only the selected row's size and date are refreshed; if nothing is selected the
                // file is still saved.
                if (listView_Text1.SelectedItems.Count > 0)
                {
                    var Item = listView_Text1.SelectedItems[0];
                    UpdateTextFileInListView(ref listView_Text1, FileNameBeingEdited, Item);
                }
            }
            catch (Exception Ex)
            {
                Utilities.CaptureException(Ex, "Text::Leave_textBox_PC_Text()");
            }
        }

        /// <summary>
        /// Prompts for a name, creates a crawl logo association file with a fixed comment header,
        /// adds it to the list and opens it for editing; returns the full path, or an empty string
        /// if cancelled.
        /// </summary>
        public string toolStripMenuItem1_Text_Create_CrawlLogoAssocFile_Click(object sender, EventArgs e, ref ListView listView_Text1,
            ref TextBox textBox_Text, ref ListView listView1_Logos, MainForm main, ref EvreBexSettings mSettings)
        {
            string sFileName = "";
            this.Settings = mSettings;
            try
            {
                EnterFileName Dlg = new EnterFileName();
                Dlg.Text = "Enter the Crawl Logo File Name";

                // Places the dialog near the list: the list's position inside the form, plus the
                // first item's Y offset when items exist, plus the form's screen position. Manual
                // start position makes the form honour this Location.
                Point location = listView_Text1.Location;
                if (listView_Text1.Items.Count > 0)
                    location.Y += (listView_Text1.Items[0].Position.Y);

                location.X += main.Location.X;
                location.Y += main.Location.Y;
                Dlg.Location = location;
                Dlg.StartPosition = FormStartPosition.Manual;
                if (Dlg.ShowDialog() == DialogResult.OK)
                {
                    sFileName = Dlg.FileName;

                    // A name typed without an extension gets .txt, for example logos becomes
                    // logos.txt, while logos.csv is kept as given.
                    if (Path.GetExtension(sFileName).Length == 0)
                        sFileName += ".txt";

                    sFileName = msProjectTextFilePath + sFileName;

                    // File.Create overwrites an existing file of the same name without asking.
                    using (System.IO.FileStream fs = System.IO.File.Create(sFileName))
                    {
                        // UTF8Encoding.GetBytes returns only the encoded text, not the byte-order
                        // mark, so the file begins with the marker line that Edit_Crawl_Logo_File
                        // checks for in its first 19 characters.
                        Byte[] title = new UTF8Encoding(true).
                        GetBytes("#%$*(Crawl-LAF)*$%#\r\n#################################################################\r\n" +
                        "## This is a Crawl Logo Association File\r\n" +
                        "##\r\n" +
                        "## Each line in this file will load the specified Logo and\r\n" +
                        "## associate it with a specific text character in the crawl.\r\n" +
                        "##\r\n" +
                        "## This file will be used in the Crawl Control Attribute in the\r\n" +
                        "## {L [this file]}.  When the Crawl Control loads with the ChyTV Page\r\n" +
                        "## this file will then be loaded and all the LOGOS listed here\r\n" +
                        "## will also load and be associated with the text character specified.\r\n" +
                        "##\r\n" +
                        "## To Display the Logo in the crawl type a BackSlash (\\) character followed\r\n" +
                        "## By the character you defined in this list.  The Logo will then crawl\r\n" +
                        "## like any of the standard text characters.\r\n" +
                        "###################################################################\r\n" +
                        "##\r\n" +
                        "## To Edit this File Right Mouse Click - Select    Edit Crawl Logo File\r\n" +
                        "##\r\n" +
                        "##...................................................................................\r\n" +
                        "## Scale the following LogoFileList to fit Height of Crawl Area\r\n" +
                        "## Multiple Scale commands can be inserted to have different\r\n" +
                        "## scaling ratios for different logos.\r\n" +
                        "## Line format: {Sxx%}\r\n" +
                        "##           \"xx = scale logo 00-100 % of Crawl Area Height\"\r\n" +
                        "##\t\t       logo will be placed on the baseline in Crawl Area\r\n" +
                        "##                     00% = turn scaling Off, don't scale leave logo as is\r\n" +
                        "##...................................................................................\r\n");

                        fs.Write(title, 0, title.Length);
                        fs.Close();
                    }

                    // Adding the row before loading means the new file is listed even if loading
                    // fails.
                    AddTextFileToListView(ref listView_Text1, sFileName);
                    StartEdit_PC_TextFile(sFileName, ref listView_Text1, ref textBox_Text, ref listView1_Logos, ref this.Settings);
                }
            }
            catch (Exception Ex)
            {
                Utilities.CaptureException(Ex, "Text::toolStripMenuItem1_Text_Create_CrawlLogoAssocFile_Click()");
            }
            return sFileName;
        }

        /// <summary>
        /// Same prompt and naming flow as the crawl logo variant, but writes a one-line sample text
        /// and does not open the file for editing.
        /// </summary>
        public string toolStripMenuItem1_Text_Create_TextFile_Click(object sender, EventArgs e, ref ListView listView_Text1,
            ref TextBox textBox_Text, MainForm main)
        {
            string sFileName = "";
            try
            {
                EnterFileName Dlg = new EnterFileName();
                Dlg.Text = "Enter the File Name";

                Point location = listView_Text1.Location;
                if (listView_Text1.Items.Count > 0)
                    location.Y += (listView_Text1.Items[0].Position.Y);

                location.X += main.Location.X;
                location.Y += main.Location.Y;
                Dlg.Location = location;
                Dlg.StartPosition = FormStartPosition.Manual;
                if (Dlg.ShowDialog() == DialogResult.OK)
                {
                    sFileName = Dlg.FileName;

                    if (Path.GetExtension(sFileName).Length == 0)
                        sFileName += ".txt";

                    sFileName = msProjectTextFilePath + sFileName;

                    using (System.IO.FileStream fs = System.IO.File.Create(sFileName))
                    {
                        Byte[] title;
                        // With the Unicode setting the sample is big-endian UTF-16; GetBytes emits
                        // no byte-order mark, so no preamble is written in either branch.
                        if (mUtil.Unicode)
                            title = new UnicodeEncoding(true, true).GetBytes("This is some text in the file.");
                        else
                            title = new UTF8Encoding(true).GetBytes("This is some text in the file.");

                        fs.Write(title, 0, title.Length);
                        fs.Close();
                    }
                    AddTextFileToListView(ref listView_Text1, sFileName);
                }
            }
            catch (Exception Ex)
            {
                Utilities.CaptureException(Ex, "Text::toolStripMenuItem1_Text_Create_TextFile_Click()");
            }
            return sFileName;
        }

        /// <summary>
        /// Deletes every selected file after confirmation and returns true if at least one was
        /// deleted; the caller is left to refresh the list.
        /// </summary>
        public bool toolStripMenuItem1_Text_Delete_Click(object sender, EventArgs e, ref ListView listView_Text1, ref TextBox textBox_Text)
        {
            bool bUpdated = false;
            try
            {
                miYesToAll = 0;

                if (listView_Text1.SelectedItems.Count > 0)
                {
                    foreach (ListViewItem Item in listView_Text1.SelectedItems)
                    {
                        string sSelectedFileName = msProjectTextFilePath + Item.Text;
                        // Once the answer is 2 or -1 no more prompts are shown and that answer
                        // applies to all remaining files. Example with three files: answers 1 then
                        // 2 delete all three with two prompts; an answer of -1 on the first
                        // deletes none.
                        if ((miYesToAll != 2) && (miYesToAll != -1))
                            miYesToAll = mUtil.VerifyDeleteAll(sSelectedFileName, listView_Text1.SelectedItems.Count);
                        // Answers 1 and 2 delete; any other value skips only this file, and
                        // prompting continues for the next one.
                        if ((miYesToAll == 1) || (miYesToAll == 2))
                        {
                            // An exception here ends the loop, so files after a failed one are
                            // left in place.
                            File.Delete(sSelectedFileName);
                            bUpdated = true;
                        }
                    }
                }
            }
            catch (Exception Ex)
            {
                Utilities.CaptureException(Ex, "Text::toolStripMenuItem1_Text_Delete_Click()");
            }
            return bUpdated;
        }

        /// <summary>
        /// Renames the first selected file, keeping its original extension, and updates its row in
        /// place.
        /// </summary>
        public void toolStripMenuItem1_Text_Rename_Click(object sender, EventArgs e, ref ListView listView_Text1, ref TextBox textBox_Text,  MainForm main)
        {
            if (listView_Text1.SelectedItems.Count == 0) return;

            try
            {
                EnterFileName Dlg = new EnterFileName();

                string sSelectedFileName = listView_Text1.SelectedItems[0].Text;
                ListViewItem Item = listView_Text1.SelectedItems[0];

                string sType = Path.GetExtension(sSelectedFileName);
                // The dialog opens with the current name filled in.
                Dlg.FileName = sSelectedFileName;
                Dlg.Text = "Rename the File";

                Point location = listView_Text1.Location;
                location.X += main.Location.X;
                location.Y += main.Location.Y;
                location.X += Item.Position.X;
                // Places the dialog just below the selected row by adding the item's position and
                // height to the list and form offsets.
                location.Y += (Item.Position.Y + Item.Bounds.Height);
                Dlg.Location = location;
                Dlg.StartPosition = FormStartPosition.Manual;
                if (Dlg.ShowDialog() == DialogResult.OK)
                {
                    string sFileName = Dlg.FileName;

                    // A blank entry or one with only an extension, such as .txt, cancels the
                    // rename without changing anything.
                    if (sFileName.Trim().Length == 0) return;

                    string sJustFileName = Path.GetFileNameWithoutExtension(sFileName);
                    if (sJustFileName.Trim().Length == 0) return;

                    string sFileExt = Path.GetExtension(sSelectedFileName);
                    string sNewFileExt = Path.GetExtension(sFileName);

                    // The extension is forced back to the original one: with news.txt selected,
                    // sports becomes sports.txt and sports.csv also becomes sports.txt. The
                    // comparison is case-sensitive, so sports.TXT becomes sports.txt too.
                    if (sNewFileExt.Length == 0)
                        sFileName += sType;
                    else if(sNewFileExt != sType)
                        sFileName = sJustFileName + sType;


                    string sCurrentFilePath = msProjectTextFilePath + sSelectedFileName;
                    string sNewFilePath = msProjectTextFilePath + sFileName;
                    // File.Move throws IOException when the target already exists; it is caught
                    // below and shown to the user.
                    File.Move(sCurrentFilePath, sNewFilePath);
                    // The row is changed in place rather than re-added, so its position in the
                    // list stays the same.
                    UpdateTextFileInListView(ref listView_Text1, sNewFilePath, Item);
                }
            }
            catch (Exception ex)
            {
                Utilities.CaptureException(ex, "Text::toolStripMenuItem1_Text_Rename_Click()");
                MessageBox.Show(String.Format("File Error: {0}", ex.Message), "Error", MessageBoxButtons.OK, MessageBoxIcon.Question);
            }
        }

        /// <summary>
        /// Same confirmation loop as toolStripMenuItem1_Text_Delete_Click, sharing the miYesToAll
        /// field, without a text box parameter.
        /// </summary>
        public bool toolStripMenuItem_TextFiles_Delete_Click(object sender, EventArgs e, ref ListView listView_Text1)
        {
            bool bDeleted = false;
            try
            {
                miYesToAll = 0;

                if (listView_Text1.SelectedItems.Count > 0)
                {
                    foreach (ListViewItem Item in listView_Text1.SelectedItems)
                    {
                        string sSelectedFileName = msProjectTextFilePath + Item.Text;
                        if ((miYesToAll != 2) && (miYesToAll != -1))
                            miYesToAll = mUtil.VerifyDeleteAll(sSelectedFileName, listView_Text1.SelectedItems.Count);
                        if ((miYesToAll == 1) || (miYesToAll == 2))
                        {
                            File.Delete(sSelectedFileName);
                            bDeleted = true;
                        }
                    }
                }
            }
            catch (Exception Ex)
            {
                Utilities.CaptureException(Ex, "Text::toolStripMenuItem_TextFiles_Delete_Click()");
            }
            return bDeleted;
        }

        /// <summary>
        /// Opens the crawl logo editor for a file that starts with the 19-character marker written
        /// by the create handler, then saves and shows the edited text if the dialog is accepted.
        /// </summary>
        public void Edit_Crawl_Logo_File(string sFileName, ref ListView listView_Text1, ref TextBox textBox_Text, ref ListView listView1_Logos)
        {
            try
            {
                var  sFileText = File.ReadAllText(sFileName);
                // The length must exceed 19 so that Substring cannot run past the end of a short
                // file.
                if (sFileText.Length > 19 && sFileText.Substring(0, 19) == "#%$*(Crawl-LAF)*$%#")
                {
                    List<string> ScaleLogoList = new List<string>();
                    // Names from the logo list are passed to the editor form as its list of
                    // choices.
                    for (int X = 0; X < listView1_Logos.Items.Count; X++)
                        ScaleLogoList.Add(listView1_Logos.Items[X].Text);

                    FormEditCrawlLogoAssociationFile F = new FormEditCrawlLogoAssociationFile(ScaleLogoList, sFileText);
                    if (F.ShowDialog() == DialogResult.OK)
                    {
                        // Saved with File.WriteAllText's default encoding, not the FileEncoding
                        // detected at load.
                        File.WriteAllText(sFileName, F.CrawlLogoAssociationText);
                        textBox_Text.Text = F.CrawlLogoAssociationText;
                        // Expects a selected row; without one the exception is caught by the
                        // handler below and the file has already been written.
                        var Item = listView_Text1.SelectedItems[0];
                        UpdateTextFileInListView(ref listView_Text1, sFileName, Item);
                    }
                    else
                        textBox_Text.Text = sFileText;
                }
                else
                    MessageBox.Show("This File is NOT a Crawl Logo File!");
            }
            catch (Exception Ex)
            {
                Utilities.CaptureException(Ex, "Text::Edit_Crawl_Logo_File()");
            }
        }

        /// <summary>
        /// Inserts the four-character %NL% token at the caret, moves the caret past it and saves
        /// immediately. Example: caret at 10 puts the token at 10 to 13 and the caret at 14.
        /// </summary>
        public void toolStripMenuItem_For_Text_Files_InsertNewline_Click(object sender, EventArgs e, ref TextBox textBox_Device_Text,
            ref ListView listView_PC_Text_Files)
        {
            int loc = textBox_Device_Text.SelectionStart;
            textBox_Device_Text.Text = textBox_Device_Text.Text.Insert(loc, "%NL%");
            textBox_Device_Text.Select(loc + 4, 0);

            // Saves to whatever file was last loaded; with no loaded file the empty path makes the
            // write fail inside SaveUpdatedTextFile, where it is caught.
            SaveUpdatedTextFile(ref listView_PC_Text_Files, ref textBox_Device_Text, FileNameBeingEdited);
        }

        /// <summary>
        /// Same insert-and-save flow as InsertNewline, with the %TB% token.
        /// </summary>
        public void toolStripMenuItem_For_Text_Files_InsertTab_Click(object sender, EventArgs e, ref TextBox textBox_Device_Text, 
            ref ListView listView_PC_Text_Files)
        {
            int loc = textBox_Device_Text.SelectionStart;
            textBox_Device_Text.Text = textBox_Device_Text.Text.Insert(loc, "%TB%");
            textBox_Device_Text.Select(loc + 4, 0);

            SaveUpdatedTextFile(ref listView_PC_Text_Files, ref textBox_Device_Text, FileNameBeingEdited);
        }

        /// <summary>
        /// Same insert-and-save flow as InsertNewline, with the %DC% token.
        /// </summary>
        public void toolStripMenuItem_For_Text_Files_InsertDefaultColor_Click(object sender, EventArgs e, ref TextBox textBox_Device_Text,
            ref ListView listView_PC_Text_Files)
        {
            int loc = textBox_Device_Text.SelectionStart;
            textBox_Device_Text.Text = textBox_Device_Text.Text.Insert(loc, "%DC%");
            textBox_Device_Text.Select(loc + 4, 0);

            SaveUpdatedTextFile(ref listView_PC_Text_Files, ref textBox_Device_Text, FileNameBeingEdited);
        }

        /// <summary>
        /// Same insert-and-save flow as InsertNewline, with the %NM% token.
        /// </summary>
        public void toolStripMenuItem_For_Text_Files_InsertNumericFormatting_Click(object sender, EventArgs e, ref TextBox textBox_Device_Text,
           ref ListView listView_PC_Text_Files)
        {
            int loc = textBox_Device_Text.SelectionStart;
            textBox_Device_Text.Text = textBox_Device_Text.Text.Insert(loc, "%NM%");
            textBox_Device_Text.Select(loc + 4, 0);

            SaveUpdatedTextFile(ref listView_PC_Text_Files, ref textBox_Device_Text, FileNameBeingEdited);
        }

        /// <summary>
        /// Asks for a face and an edge colour and inserts them as a %CO% token. Face 255,128,0 and
        /// edge black produce %CO%[FF8000,000000], 19 characters, and the caret moves past all 19.
        /// </summary>
        public void toolStripMenuItem_For_Text_Files_InsertNewColor_Click(object sender, EventArgs e, ref TextBox textBox_Device_Text,
            ref ListView listView_PC_Text_Files)
        {
            FormSelectFontColor Dlg = new FormSelectFontColor(CustomColors, "Text");
            DialogResult Result = Dlg.ShowDialog();
            // Custom colours are saved whether the dialog was accepted or cancelled.
            SaveCustomColors(CustomColors);

            if (Result == DialogResult.OK)
            {
                int iFaceClrRed = Dlg.textBox_FormSelectFontColor_FaceColor.BackColor.R;
                int iFaceClrGreen = Dlg.textBox_FormSelectFontColor_FaceColor.BackColor.G;
                int iFaceClrBlue = Dlg.textBox_FormSelectFontColor_FaceColor.BackColor.B;
                int iEdgeClrRed = Dlg.textBox_FormSelectFontColor_EdgeColor.BackColor.R;
                int iEdgeClrGreen = Dlg.textBox_FormSelectFontColor_EdgeColor.BackColor.G;
                int iEdgeClrBlue = Dlg.textBox_FormSelectFontColor_EdgeColor.BackColor.B;
                // X2 gives two upper-case hex digits per channel, so each colour is always six
                // characters, for example 8 becomes 08.
                string sFaceRGB = String.Format("{0}{1}{2}", iFaceClrRed.ToString("X2"), iFaceClrGreen.ToString("X2"), iFaceClrBlue.ToString("X2"));
                string sEdgeRGB = String.Format("{0}{1}{2}", iEdgeClrRed.ToString("X2"), iEdgeClrGreen.ToString("X2"), iEdgeClrBlue.ToString("X2"));
                var sString = String.Format("%CO%[{0},{1}]", sFaceRGB, sEdgeRGB);
                int loc = textBox_Device_Text.SelectionStart;
                textBox_Device_Text.Text = textBox_Device_Text.Text.Insert(loc, sString);
                textBox_Device_Text.Select(loc + sString.Length, 0);

                SaveUpdatedTextFile(ref listView_PC_Text_Files, ref textBox_Device_Text, FileNameBeingEdited);
            }
        }

        /// <summary>
        /// Same insert-and-save flow as InsertNewline, with the %PB% token.
        /// </summary>
        public void toolStripMenuItem_For_Text_Files_InsertPageBreak_Click(object sender, EventArgs e, ref TextBox textBox_Device_Text, 
            ref ListView listView_PC_Text_Files)
        {
            int loc = textBox_Device_Text.SelectionStart;
            textBox_Device_Text.Text = textBox_Device_Text.Text.Insert(loc, "%PB%");
            textBox_Device_Text.Select(loc + 4, 0);

            SaveUpdatedTextFile(ref listView_PC_Text_Files, ref textBox_Device_Text, FileNameBeingEdited);
        }

        /// <summary>
        /// Chooses the encoding from mUtil.Unicode (UTF-16 little-endian with a byte-order mark) or
        /// uses File.WriteAllText's default UTF-8 without one; it does not consult FileEncoding.
        /// </summary>
        public void SaveUpdatedTextFile(ref ListView listView_Text1, ref TextBox textBox_Text, string sFileName)
        {
            try
            {
                if(mUtil.Unicode)
                    File.WriteAllText(sFileName, textBox_Text.Text, System.Text.Encoding.Unicode);
                else
                    File.WriteAllText(sFileName, textBox_Text.Text);
            }
            catch (Exception ex)
            {
                Utilities.CaptureException(ex, "Text::SaveUpdatedTextFile()");
            }
        }

        /// <summary>
        /// Detects the encoding by checking the first bytes for a byte-order mark, falling back to
        /// ASCII. Example: a file starting EF BB BF returns UTF8; a file shorter than four bytes
        /// leaves the unread entries at zero, so an empty file falls through to ASCII.
        /// </summary>
        public static Encoding GetEncoding(string filename)
        {
            byte[] bom = new byte[4];
            using (System.IO.FileStream file = new System.IO.FileStream(filename, FileMode.Open, FileAccess.Read))
            {
                // Reads at most four bytes; the stream is closed before the checks run.
                file.Read(bom, 0, 4);
            }
            // Analyze the BOM
            if (bom[0] == 0x2b && bom[1] == 0x2f && bom[2] == 0x76) return Encoding.UTF7;
            // The three-byte UTF-8 mark is tested before the two-byte UTF-16 marks. This order
            // matters only between tests whose leading bytes could overlap.
            if (bom[0] == 0xef && bom[1] == 0xbb && bom[2] == 0xbf) return Encoding.UTF8;
            if (bom[0] == 0xff && bom[1] == 0xfe) return Encoding.Unicode; //UTF-16LE
            if (bom[0] == 0xfe && bom[1] == 0xff) return Encoding.BigEndianUnicode; //UTF-16BE
            if (bom[0] == 0 && bom[1] == 0 && bom[2] == 0xfe && bom[3] == 0xff) return Encoding.UTF32;
            return Encoding.ASCII;
        }
        /// <summary>
        /// Creates gpi.txt in the text folder with the GPI trigger header, lists it and opens it
        /// for editing; returns the full path.
        /// </summary>
        internal string toolStripMenuItem1_Text_Create_GPICommandFile_Click(object sender, EventArgs e, ref ListView listView_PC_Text_Files, ref TextBox textBox_PC_Text, ref ListView listView_PC_Logo_Files, MainForm mainForm, ref EvreBexSettings mSettings)
        {
            string sFileName = "";
            this.Settings = mSettings;
            try
            {
                // The name is fixed, and File.Create below replaces any existing gpi.txt with a
                // fresh header.
                sFileName = "gpi.txt";

                string sType = Path.GetExtension(sFileName);

                sFileName = msProjectTextFilePath + sFileName;

                using (System.IO.FileStream fs = System.IO.File.Create(sFileName))
                {
                    // As with the crawl logo header, GetBytes writes no byte-order mark, so the
                    // file starts with the 22-character marker that Edit_GPI_Trigger_Command_File
                    // checks.
                    Byte[] title = new UTF8Encoding(true).
                    GetBytes("#%$*(GPI-TRIGGERS)*$%#\r\nVER 2.00\r\n#################################################################\r\n" +
                    "## This is the GPI Command Tigger File\r\n" +
                    "##\r\n" +
                    "## Each line in this file will load the specified GPI with the\r\n" +
                    "## ChyTV Commands to be executd when that GPI is Triggered.\r\n" +
                    "##\r\n" +
                    "## The fomat is as follows:\r\n" +
                    "## {x} command\r\n" +
                    "## x is the GPI Number to Store the command. Valid valus are 0-3.\r\n" +
                    "## command is the ChyTV commands to execute.\r\n" +
                    "## \r\n" +
                    "## ChyTV Tools has a Helper function that will provide and easier \r\n" +
                    "## tool for creating these operations.\r\n" +
                    "###################################################################\r\n");

                    fs.Write(title, 0, title.Length);
                    fs.Close();
                }
                AddTextFileToListView(ref listView_PC_Text_Files, sFileName);
                StartEdit_PC_TextFile(sFileName, ref listView_PC_Text_Files, ref textBox_PC_Text, ref listView_PC_Logo_Files, ref this.Settings);
            }
            catch (Exception Ex)
            {
                Utilities.CaptureException(Ex, "Text::toolStripMenuItem1_Text_Create_CrawlLogoAssocFile_Click()");
            }
            return sFileName;

        }

        /// <summary>
        /// Opens the GPI trigger editor for a file starting with its 22-character marker, passing
        /// copies of both project folder lists and the shared pages and devices objects.
        /// </summary>
        public void Edit_GPI_Trigger_Command_File(string sFileName, ref ListView listView_Text1, ref TextBox textBox_Text, 
            ref ComboBox comboBox_Device_ProjectFolders, ref ComboBox comboBox_PC_ProjectFolders, ref Pages pages, ref Devices devices)
        {
            try
            {
                var sFileText = File.ReadAllText(sFileName);
                // Requiring more than 22 characters keeps Substring inside the text of a short
                // file.
                if (sFileText.Length > 22 && sFileText.Substring(0, 22) == "#%$*(GPI-TRIGGERS)*$%#")
                {
                    List<string> DeviceProjectListFolderList = new List<string>();
                    List<string> PCProjectListFolderList = new List<string>();
                    m_Pages = pages;
                    m_Devices = devices;

                    // Each combo box item is cast to string by the foreach, so the boxes are
                    // expected to hold string items.
                    foreach (string item in comboBox_Device_ProjectFolders.Items)
                    {
                        DeviceProjectListFolderList.Add(item);
                    }
                    foreach (string item in comboBox_PC_ProjectFolders.Items)
                    {
                        PCProjectListFolderList.Add(item);
                    }

                    var F = new Form_Edit_GPICommandTrigger(sFileText, DeviceProjectListFolderList, PCProjectListFolderList, ref m_Pages, ref m_Devices);
                    if (F.ShowDialog() == DialogResult.OK)
                    {
                        // Saved with File.WriteAllText's default encoding, and the box shows
                        // exactly what was written.
                        File.WriteAllText(sFileName, F.GPICommandText);
                        textBox_Text.Text = F.GPICommandText;
                        // Unlike the crawl logo editor, this path checks for a selected row before
                        // refreshing it.
                        if (listView_Text1.SelectedItems.Count > 0)
                        {
                            var Item = listView_Text1.SelectedItems[0];
                            UpdateTextFileInListView(ref listView_Text1, sFileName, Item);
                        }
                    }
                    else
                        textBox_Text.Text = sFileText;
                }
                else
                    MessageBox.Show("This File is NOT a GPI Command Trigger File!");
            }
            catch (Exception Ex)
            {
                Utilities.CaptureException(Ex, "Text::Edit_Crawl_Logo_File()");
            }
        }

        /// <summary>
        /// Returns the full paths of .csv files in the text folder. The path is used as given when
        /// it already contains cf\text (compared in lower case), otherwise \CF\text\ is appended.
        /// </summary>
        public string[] GetTextFiles_CSV(string sProjectPath)
        {
            // Returned unchanged if the directory lookup fails, giving a one-element array whose
            // element is null.
            string[] sFileNames = new string[1];
            // Get the path to the text files.
            string sPath = sProjectPath;
            if (!sProjectPath.ToLower().Contains(@"cf\text"))
                sPath = sProjectPath + @"\CF\text\";

            try
            {
                sFileNames = Directory.GetFiles(sPath, "*.csv");
            }
            catch (Exception Ex)
            {
                Utilities.CaptureException(Ex, "Text::GetTextFiles_CSV()");
            }
            return sFileNames;
        }

        /// <summary>
        /// Stores the array and, when a settings object has been supplied by an earlier call,
        /// writes the colours as text and saves the settings.
        /// </summary>
        private void SaveCustomColors(int[] customColors)
        {
            try
            {
                CustomColors = customColors;
                if(Settings != null)
                {
                    Settings.TEXT_CustomColorsString = CreateCustomColorString(customColors);
                    Settings.SaveChyTVTools_Settings();
                }
            }
            catch (Exception Ex)
            {
                Utilities.CaptureException(Ex, "Devices::SaveCustomColors()");
            }
        }
        /// <summary>
        /// Joins the values with commas and drops the trailing comma, for example 16 values 1 to 16
        /// give 1,2,...,16. It also writes the result to Settings itself.
        /// </summary>
        private string CreateCustomColorString(int[] customColors)
        {
            var Str = "";
            try
            {
                int CustomColorsSize = customColors.Length;
                int X = 0;
                for (X = 0; X < customColors.Length; X++)
                {
                    Str += customColors[X].ToString() + ",";
                }
                // After the first loop X equals the array length, so this padding runs only for
                // arrays shorter than 16.
                if(X < 16)
                {
                    for (X = 0; X < 16; X++)
                    {
                        Str += "0,";
                    }
                }
                Str = Str.TrimEnd(new char[] { ',' });
                Settings.TEXT_CustomColorsString = Str;
            }
            catch (Exception Ex)
            {
                Utilities.CaptureException(Ex, "Devices::CreateCustomColorString()");
            }
            return Str;
        }
        /// <summary>
        /// Parses the comma-separated setting back into CustomColors. Entries that do not parse
        /// become 0, entries past the sixteenth are ignored and missing ones are zero-filled; for
        /// example 255,abc gives 255, 0 and fourteen more zeros.
        /// </summary>
        private void LoadCustomColorsFromSettings()
        {
            try
            {
                // A null Settings object throws on this access and is caught below, leaving
                // CustomColors unchanged.
                if (Settings.TEXT_CustomColorsString != null)
                {
                    int X = 0;
                    var Items = Settings.TEXT_CustomColorsString.Split(new char[] { ',' });
                    foreach (var item in Items)
                    {
                        // The slot is cleared first so a failed TryParse leaves 0 instead of an
                        // older value.
                        CustomColors[X] = 0;
                        int Val = 0;
                        if (Int32.TryParse(item, out Val))
                            CustomColors[X] = Val;
                        X++;
                        // Stops at the array size so a longer stored list cannot index past the
                        // end.
                        if (X >= CustomColors.Length)
                            break;
                    }

                    // Clears any slots beyond the last stored value so a short list leaves no
                    // older colours behind.
                    if (X < CustomColors.Length)
                    {
                        for (; X < CustomColors.Length; X++)
                            CustomColors[X] = 0;
                    }
                }
                else
                {
                    // With no stored string, all colours reset to 0.
                    for (int X = 0; X < CustomColors.Length; X++)
                        CustomColors[X] = 0;
                }
            }
            catch (Exception Ex)
            {
                Utilities.CaptureException(Ex, "Devices::LoadCustomColorsFromSettings()");
            }
        }
    }
}
