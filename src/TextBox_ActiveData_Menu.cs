/*
 * Handles the right-click menu actions for an active-data text box and its list views. Each insert
 * action puts a marker, or a token built from a dialog, at the caret, and several file pickers
 * spread a multi-file choice across consecutive list rows. Clear, paste and the multi-file inserts
 * share one set of undo fields for the PC list and a separate set for the device list; a stored AD
 * number of -1 means "replay the recorded rows" rather than "restore one text value". Clipboard
 * pastes split the text into pieces, write them to rows starting at the selected one, then save
 * the PC rows through ActiveData or each device field through Devices. The custom color palette is
 * loaded from Settings before the color dialog opens and written back after it closes.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace JalmeMex
{
    /// <summary>
    /// Undo state lives in instance fields, so clear, paste and undo must be called on the same
    /// instance for undo to find what was recorded.
    /// </summary>
    class TextBox_ActiveData_Menu
    {
        private Utilities mUtil;
        public Utilities Util { get { return mUtil; } set { mUtil = value; } }
        /// <summary>
        /// Single-value undo for the PC text box: the text removed by the last single clear,
        /// restored only when iUndoTextADNumber matches the AD number passed to undo.
        /// </summary>
        private string sUndoClearTextValue = " ";
        public string UndoClearTextValue { get { return sUndoClearTextValue; } set { sUndoClearTextValue = value; } }

        /// <summary>
        /// AD number of the last single clear; -1 selects the list undo instead, and 0 is written
        /// after a list undo has been replayed.
        /// </summary>
        private int miUndoTextADNumber;
        public int iUndoTextADNumber { get { return miUndoTextADNumber; } set { miUndoTextADNumber = value; } }

        /// <summary>
        /// Parallel with UndoClearTextADNumbers: entry i holds the earlier text of the row whose
        /// 1-based AD number is UndoClearTextADNumbers[i], and undo writes it back to Items[number
        /// - 1].
        /// </summary>
        private List<string> sUndoClearTextItems = new List<string>();
        public List<string> UndoClearTextItems { get { return sUndoClearTextItems; } set { sUndoClearTextItems = value; } }

        private List<int> iUndoClearTextADNumbers = new List<int>();
        public List<int> UndoClearTextADNumbers { get { return iUndoClearTextADNumbers; } set { iUndoClearTextADNumbers = value; } }

        /// <summary>
        /// The Device fields mirror the PC undo fields above for the device list;
        /// PasteClipboardValuesToAD_Device fills them and the device undo replays them.
        /// </summary>
        private string sUndoDeviceClearTextValue = " ";
        public string UndoDeviceClearTextValue { get { return sUndoDeviceClearTextValue; } set { sUndoDeviceClearTextValue = value; } }

        private int miUndoDeviceTextADNumber;
        public int iUndoDeviceTextADNumber { get { return miUndoDeviceTextADNumber; } set { miUndoDeviceTextADNumber = value; } }

        private List<string> sUndoDeviceClearTextItems = new List<string>();
        public List<string> UndoDeviceClearTextItems { get { return sUndoDeviceClearTextItems; } set { sUndoDeviceClearTextItems = value; } }

        /// <summary>
        /// Device numbers are stored as list index + 1, so the undo's - 1 lands on the same row
        /// again.
        /// </summary>
        private List<int> iUndoDeviceClearTextADNumbers = new List<int>();
        public List<int> UndoDeviceClearTextADNumbers { get { return iUndoDeviceClearTextADNumbers; } set { iUndoDeviceClearTextADNumbers = value; } }

        /// <summary>
        /// Combo box start text as it was at the last device paste.
        /// </summary>
        private string msUndoDeviceStartingADValueFromComboBox = "";
        public string UndoDeviceStartingADValueFromComboBox { get { return msUndoDeviceStartingADValueFromComboBox; } set { msUndoDeviceStartingADValueFromComboBox = value; } }

        /// <summary>
        /// The dialog instances live as long as this object, so each menu click reopens the same
        /// form; file lists are refilled by PopulateFileNames before each showing.
        /// </summary>
        private FormSelectFile mFormSelectLogo = new FormSelectFile();
        private FormSelectFile mFormSelectFlipbook = new FormSelectFile();
        private FormSelectFile mFormSelectTextFile = new FormSelectFile();
        private FormSetRandomNumberControl mFormSelectRandomNumberControl = new FormSetRandomNumberControl();
        private FormSetClockControl mFormSetClockControl = new FormSetClockControl();
        private FormSetVClip mFormSelectVClipFile = new FormSetVClip();
        /// <summary>
        /// Settings may be null: SaveCustomColors checks for that, while the load and
        /// string-building paths fall back on their exception handlers.
        /// </summary>
        public EvreBexSettings Settings;

        /////////////////////////////////////////////////////////////////////////////////////
        //-------------------------Text Box(Right-Click Menu)-------------------------------//
        ///////////////////////////////////////////////////////////////////////////////////
        #region TextBox_ActiveData_Menus
        public void toolStripMenuItem_ActiveData_Text_InsertBackslash_Click(object sender, EventArgs e, ref TextBox textBox_ActiveData)
        {
            // Insert %BS% String into Active Data TextBox
            int iCarat = textBox_ActiveData.SelectionStart;
            // Setting Text moves the caret to the start, so the caret index is read first and the
            // caret is put back just past the four-character marker.
            textBox_ActiveData.Text = textBox_ActiveData.Text.Insert(iCarat, "%BS%");
            textBox_ActiveData.Select((iCarat + 4), 0);
        }

        public void toolStripMenuItem_ActiveData_Text_InsertNewline_Click(object sender, EventArgs e, ref TextBox textBox_ActiveData)
        {
            // Insert %NL% String into Active Data TextBox
            int iCarat = textBox_ActiveData.SelectionStart;
            // Same insertion pattern as the backslash item; the + 4 matches the marker length.
            textBox_ActiveData.Text = textBox_ActiveData.Text.Insert(iCarat, "%NL%");
            textBox_ActiveData.Select((iCarat + 4), 0);
        }
        public void toolStripMenuItem_ActiveData_Text_InsertTab_Click(object sender, EventArgs e, ref TextBox textBox_ActiveData)
        {
            // Insert %TB% String into Active Data TextBox
            int iCarat = textBox_ActiveData.SelectionStart;
            textBox_ActiveData.Text = textBox_ActiveData.Text.Insert(iCarat, "%TB%");
            textBox_ActiveData.Select((iCarat + 4), 0);
        }
        public void toolStripMenuItem_ActiveData_Text_InsertDefaultColor_Click(object sender, EventArgs e, ref TextBox textBox_ActiveData)
        {
            // Insert %DC% String into Active Data TextBox
            int iCarat = textBox_ActiveData.SelectionStart;
            textBox_ActiveData.Text = textBox_ActiveData.Text.Insert(iCarat, "%DC%");
            textBox_ActiveData.Select((iCarat + 4), 0);
        }
        public void toolStripMenuItem_ActiveData_Text_InsertNumericFormatting_Click(object sender, EventArgs e, ref TextBox textBox_ActiveData)
        {
            // Insert %NM% String into Active Data TextBox
            int iCarat = textBox_ActiveData.SelectionStart;
            textBox_ActiveData.Text = textBox_ActiveData.Text.Insert(iCarat, "%NM%");
            textBox_ActiveData.Select((iCarat + 4), 0);
        }
        public void toolStripMenuItem_ActiveData_Text_InsertNewColor_Click(object sender, EventArgs e, ref TextBox textBox_ActiveData)
        {
            // The palette is reloaded from Settings on every click so the dialog opens with the
            // saved custom colors.
            LoadCustomColorsFromSettings();

            // Insert %CO% String into Active Data TextBox
            FormSelectFontColor mFormSelectColor = new FormSelectFontColor(CustomColors, "TextBox_ActiveData_Menu");
            DialogResult dr = mFormSelectColor.ShowDialog();

            // The palette is saved whether the dialog was accepted or cancelled, so custom colors
            // defined before a cancel are kept.
            SaveCustomColors(mFormSelectColor.CustomColors);

            if (dr == DialogResult.OK)
            {
                int red;
                int green;
                int blue;


                red = mFormSelectColor.textBox_FormSelectFontColor_FaceColor.BackColor.R;
                green = mFormSelectColor.textBox_FormSelectFontColor_FaceColor.BackColor.G;
                blue = mFormSelectColor.textBox_FormSelectFontColor_FaceColor.BackColor.B;

                int edge_red;
                int edge_green;
                int edge_blue;

                edge_red = mFormSelectColor.textBox_FormSelectFontColor_EdgeColor.BackColor.R;
                edge_green = mFormSelectColor.textBox_FormSelectFontColor_EdgeColor.BackColor.G;
                edge_blue = mFormSelectColor.textBox_FormSelectFontColor_EdgeColor.BackColor.B;

                // Each channel becomes two uppercase hex digits, e.g. R=255, G=0, B=16 gives
                // "FF0010".
                string sFaceColor = String.Format("{0}{1}{2}", red.ToString("X2"), green.ToString("X2"), blue.ToString("X2"));
                string sEdgeColor = String.Format("{0}{1}{2}", edge_red.ToString("X2"), edge_green.ToString("X2"), edge_blue.ToString("X2"));

                // The token has the form %CO%[face,edge], e.g. %CO%[FF0010,000000] for a black
                // edge, which is always 19 characters long.
                string sColor = String.Format("%CO%[{0},{1}]", sFaceColor, sEdgeColor);

                int iCarat = textBox_ActiveData.SelectionStart;
                textBox_ActiveData.Text = textBox_ActiveData.Text.Insert(iCarat, sColor);
                textBox_ActiveData.Select((iCarat + sColor.Length), 0);
            }
        }
        public void toolStripMenuItem_ActiveData_Text_InsertSingleShotClock_Click(object sender, EventArgs e, ref TextBox textBox_ActiveData)
        {
            // Inserts %CK% String into Active Data TextBox
            int iCarat = textBox_ActiveData.SelectionStart;
            textBox_ActiveData.Text = textBox_ActiveData.Text.Insert(iCarat, "%CK%");
            textBox_ActiveData.Select((iCarat + 4), 0);
        }
        public void toolStripMenuItem_ActiveData_Text_InsertMACAddress_Click(object sender, EventArgs e, ref TextBox textBox_ActiveData)
        {
            // Inserts %MA% String into Active Data TextBox
            int iCarat = textBox_ActiveData.SelectionStart;
            textBox_ActiveData.Text = textBox_ActiveData.Text.Insert(iCarat, "%MA%");
            textBox_ActiveData.Select((iCarat + 4), 0);
        }
        /// <summary>
        /// The replace question comes before the file picker, and cancelling the picker changes
        /// nothing. With one file, ^/name/ (name with its extension) is inserted at the caret,
        /// after clearing the box if Yes was chosen. With several files, the first replaces the
        /// text box content whatever the answer, and each further file is written into the list
        /// rows that follow the selected one.
        /// </summary>
        public void toolStripMenuItem_ActiveData_Text_InsertLogo_Click(object sender, EventArgs e, ref TextBox textBox_ActiveData, List<FileEntry> FileList, ref ListView listView_PC_ActiveData)
        {
            // Set selected logo in Active Data TextBox
            FormReplaceText mFormReplaceLogoYesNo = new FormReplaceText("Replace with Logo?");
            DialogResult dr = mFormReplaceLogoYesNo.ShowDialog();

            mFormSelectLogo.PopulateFileNames(FileList);
            if (mFormSelectLogo.ShowDialog() == DialogResult.OK)
            {
                if (mFormSelectLogo.listView_FormSelect_Files.SelectedItems.Count == 1)
                {
                    string sFilename = mFormSelectLogo.listView_FormSelect_Files.SelectedItems[0].Text;
                    string sLogo = String.Format(@"^/{0}/", sFilename);

                    if (dr == DialogResult.Yes)
                    {
                        // After clearing, SelectionStart reads 0, so the token becomes the whole
                        // text.
                        textBox_ActiveData.Text = "";
                    }

                    int iCarat = textBox_ActiveData.SelectionStart;
                    textBox_ActiveData.Text = textBox_ActiveData.Text.Insert(iCarat, sLogo);
                    textBox_ActiveData.Select((iCarat + sLogo.Length), 0);
                }
                else if (mFormSelectLogo.listView_FormSelect_Files.SelectedItems.Count > 1)
                {
                    // The multi-file path switches undo to list mode (-1) and records the selected
                    // row first, so undo restores it together with the rows overwritten below.
                    int iCount = 0;
                    int iADNumber = -1;
                    iUndoTextADNumber = -1;
                    UndoClearTextValue = "";
                    UndoClearTextItems.Clear();
                    UndoClearTextADNumbers.Clear();

                    // Requires a selected row whose first column is its 1-based AD number; a
                    // non-numeric value makes TryParse leave iADNumber at 0.
                    int.TryParse(listView_PC_ActiveData.SelectedItems[0].Text, out iADNumber);
                    UndoClearTextItems.Add(listView_PC_ActiveData.SelectedItems[0].SubItems[1].Text);
                    UndoClearTextADNumbers.Add(iADNumber);

                    foreach (ListViewItem item in mFormSelectLogo.listView_FormSelect_Files.SelectedItems)
                    {
                        if (iCount == 0)
                        {
                            string sFilename;
                            string sLogo;

                            sFilename = item.Text;
                            sLogo = String.Format(@"^/{0}/", sFilename);
                            // The first file replaces the whole text box rather than being
                            // inserted at the caret.
                            textBox_ActiveData.Text = sLogo;
                            iCount++;
                        }
                        else
                        {
                            string sFilename;
                            string sLogo;

                            sFilename = item.Text;
                            sLogo = String.Format(@"^/{0}/", sFilename);

                            // Because AD numbers are 1-based, Items[iADNumber] is the row after
                            // the current one: with row 5 selected, the second file goes to
                            // Items[5] (AD 6) and undo records 6, the third goes to AD 7, and so
                            // on. Once iADNumber reaches 10000, the remaining files are skipped
                            // but still counted.
                            if (iADNumber < 10000)
                            {
                                UndoClearTextItems.Add(listView_PC_ActiveData.Items[iADNumber].SubItems[1].Text);
                                UndoClearTextADNumbers.Add(iADNumber + 1);
                                listView_PC_ActiveData.Items[iADNumber].SubItems[1].Text = sLogo;
                                iADNumber++;
                            }
                            iCount++;
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Same flow as the logo item, but the token is ~/name/ with the extension removed, e.g. a
        /// file spin.gif becomes ~/spin/.
        /// </summary>
        public void toolStripMenuItem_ActiveData_Text_InsertFlipbook_Click(object sender, EventArgs e, ref TextBox textBox_ActiveData, List<FileEntry> FileList, ref ListView listView_PC_ActiveData)
        {
            // Set selected flipbook in Active Data TextBox
            FormReplaceText mFormReplaceFlipbookYesNo = new FormReplaceText("Replace with Flipbook?");
            DialogResult dr = mFormReplaceFlipbookYesNo.ShowDialog();

            mFormSelectFlipbook.PopulateFileNames(FileList);
            if (mFormSelectFlipbook.ShowDialog() == DialogResult.OK)
            {
                if (mFormSelectFlipbook.listView_FormSelect_Files.SelectedItems.Count == 1)
                {
                    string sFilename = System.IO.Path.GetFileNameWithoutExtension(mFormSelectFlipbook.listView_FormSelect_Files.SelectedItems[0].Text);
                    string sFlipbook = String.Format(@"~/{0}/", sFilename);

                    if (dr == DialogResult.Yes)
                    {
                        textBox_ActiveData.Text = "";
                    }

                    int iCarat = textBox_ActiveData.SelectionStart;
                    textBox_ActiveData.Text = textBox_ActiveData.Text.Insert(iCarat, sFlipbook);
                    textBox_ActiveData.Select((iCarat + sFlipbook.Length), 0);
                }
                else if (mFormSelectFlipbook.listView_FormSelect_Files.SelectedItems.Count > 1)
                {
                    int iCount = 0;
                    int iADNumber = -1;
                    iUndoTextADNumber = -1;
                    UndoClearTextValue = "";
                    UndoClearTextItems.Clear();
                    UndoClearTextADNumbers.Clear();

                    int.TryParse(listView_PC_ActiveData.SelectedItems[0].Text, out iADNumber);
                    UndoClearTextItems.Add(listView_PC_ActiveData.SelectedItems[0].SubItems[1].Text);
                    UndoClearTextADNumbers.Add(iADNumber);

                    foreach (ListViewItem item in mFormSelectFlipbook.listView_FormSelect_Files.SelectedItems)
                    {
                        if (iCount == 0)
                        {
                            string sFilename;
                            string sFlb;

                            sFilename = System.IO.Path.GetFileNameWithoutExtension(item.Text);
                            sFlb = string.Format(@"~/{0}/", sFilename);
                            textBox_ActiveData.Text = sFlb;
                            iCount++;
                        }
                        else
                        {
                            string sFilename;
                            string sFlb;

                            sFilename = System.IO.Path.GetFileNameWithoutExtension(item.Text);
                            sFlb = string.Format(@"~/{0}/", sFilename);

                            // Same row-spreading rule and 10000 limit as the logo item.
                            if (iADNumber < 10000)
                            {
                                UndoClearTextItems.Add(listView_PC_ActiveData.Items[iADNumber].SubItems[1].Text);
                                UndoClearTextADNumbers.Add(iADNumber + 1);
                                listView_PC_ActiveData.Items[iADNumber].SubItems[1].Text = sFlb;
                                iADNumber++;
                            }
                            iCount++;
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Only the first selected file is used even when several are chosen; it becomes |/name/
        /// without its extension, inserted at the caret.
        /// </summary>
        public void toolStripMenuItem_ActiveData_Text_InsertTextFile_Click(object sender, EventArgs e, ref TextBox textBox_ActiveData, List<FileEntry> FileList)
        {
            // Set selected text file in Active Data TextBox
            FormReplaceText mFormReplaceTextFileYesNo = new FormReplaceText("Replace with Text File?");
            DialogResult dr = mFormReplaceTextFileYesNo.ShowDialog();

            mFormSelectTextFile.PopulateFileNames(FileList);
            if (mFormSelectTextFile.ShowDialog() == DialogResult.OK)
            {
                if (mFormSelectTextFile.listView_FormSelect_Files.SelectedItems.Count > 0)
                {
                    string sFilename = System.IO.Path.GetFileNameWithoutExtension(mFormSelectTextFile.listView_FormSelect_Files.SelectedItems[0].Text);
                    string sTxtfile = String.Format(@"|/{0}/", sFilename);

                    if (dr == DialogResult.Yes)
                    {
                        textBox_ActiveData.Text = "";
                    }

                    int iCarat = textBox_ActiveData.SelectionStart;
                    textBox_ActiveData.Text = textBox_ActiveData.Text.Insert(iCarat, sTxtfile);
                    textBox_ActiveData.Select((iCarat + sTxtfile.Length), 0);
                }
            }
        }
        public void toolStripMenuItem_ActiveData_Text_InsertRandomNumber_Click(object sender, EventArgs e, ref TextBox textBox_ActiveData)
        {
            // Inserts '~R' or '~R{0-99}' in Active Data TextBox
            if (mFormSelectRandomNumberControl.ShowDialog() == DialogResult.OK)
            {
                int iCarat = textBox_ActiveData.SelectionStart;

                // The 5-digit option inserts a bare ~R; otherwise the two range boxes are copied
                // as typed, e.g. 0 and 99 give ~R{0-99}. The doubled braces in the format string
                // produce the literal braces.
                if (mFormSelectRandomNumberControl.radioButton_FormSetRandomNumber_5Digits.Checked == true)
                {
                    textBox_ActiveData.Text = textBox_ActiveData.Text.Insert(iCarat, "~R");
                    textBox_ActiveData.Select((iCarat + 2), 0);
                }
                else
                {
                    string sRandomNumberControl;

                    sRandomNumberControl = String.Format(@"~R{{{0}-{1}}}", mFormSelectRandomNumberControl.textBox_FormSetRandomNumber_Start_Range.Text,
                        mFormSelectRandomNumberControl.textBox_FormSetRandomNumber_End_Range.Text);

                    textBox_ActiveData.Text = textBox_ActiveData.Text.Insert(iCarat, sRandomNumberControl);
                    textBox_ActiveData.Select((iCarat + sRandomNumberControl.Length), 0);
                }
            }
        }
        public void toolStripMenuItem_ActiveData_Text_InsertCurrentTimeOfDay_Click(object sender, EventArgs e, ref TextBox textBox_ActiveData)
        {
            // Insert current time of day ('~C' or '~C{S [HH:MM:SS am/pm]}')
            if (mFormSetClockControl.ShowDialog() == DialogResult.OK)
            {
                int iCarat = textBox_ActiveData.SelectionStart;

                if (mFormSetClockControl.radioButton_FormSetClockControl_Default.Checked == true)
                {
                    textBox_ActiveData.Text = textBox_ActiveData.Text.Insert(iCarat, "~C");
                    textBox_ActiveData.Select((iCarat + 2), 0);
                }
                else
                {
                    // Relies on a selected format entry that contains '-': the text before the
                    // first '-' becomes the token in ~C{S token}. Only the whole entry is trimmed,
                    // so a space just before the dash stays in the token.
                    String sItem = mFormSetClockControl.listBox_FormSetClockControl_SelectClockFormat.SelectedItems[0].ToString().Trim();
                    int iIdx = sItem.IndexOf("-");
                    String sToken = sItem.Substring(0, iIdx);
                    String sCurrentTimeOfDayFormat = String.Format(@"~C{{S {0}}}", sToken);

                    textBox_ActiveData.Text = textBox_ActiveData.Text.Insert(iCarat, sCurrentTimeOfDayFormat);
                    textBox_ActiveData.Select((iCarat + sCurrentTimeOfDayFormat.Length), 0);
                }
            }
        }
        /// <summary>
        /// Builds ~%{repeat}{V volume}{B size}{NA}[file]; each brace group appears only when its
        /// checkbox is on, and the file name keeps its extension.
        /// </summary>
        public void toolStripMenuItem_ActiveData_Text_InsertVideoClip_Click(object sender, EventArgs e, ref TextBox textBox_ActiveData, List<FileEntry> FileList, ref ListView listView_PC_ActiveData)
        {
            // Insert Video clip options.
            mFormSelectVClipFile.PopulateFileNames(FileList);
            if (mFormSelectVClipFile.ShowDialog() == DialogResult.OK)
            {
                if (mFormSelectVClipFile.listView_FormSetVClip_Files.SelectedItems.Count == 1)
                {
                    string sFilename = mFormSelectVClipFile.listView_FormSetVClip_Files.SelectedItems[0].Text;
                    string sRepeatClipCount = "";
                    string sAudioVolume = "";
                    string sClipScreenSizePercent = "";
                    string sNoAudio = "";

                    if (mFormSelectVClipFile.checkBox_FormSetVClip_RepeatClip.Checked)
                    {
                        // A continuous repeat is encoded as a count of 0; otherwise the typed
                        // count is used, e.g. count 3, volume 50 and file clip.mp4 give ~%{3}{V
                        // 50}[clip.mp4].
                        if (mFormSelectVClipFile.radioButton_FormSetVClip_Continuous.Checked == true)
                        {
                            sRepeatClipCount = "{0}";
                        }
                        else
                        {
                            sRepeatClipCount = String.Format(@"{{{0}}}", mFormSelectVClipFile.textBox_FormSetVClip_RepeatNumber.Text);
                        }
                    }
                    if (mFormSelectVClipFile.checkBox_FormSetVClip_AudioVolume.Checked)
                    {
                        sAudioVolume = String.Format(@"{{V {0}}}", mFormSelectVClipFile.textBox_FormSetVClip_AudioVolume.Text);
                    }
                    if (mFormSelectVClipFile.checkBox_SetVideoClipBufferSize.Checked)
                    {
                        // The numeric up-down's decimal Value is formatted directly into {B n}.
                        sClipScreenSizePercent = String.Format(@"{{B {0}}}", mFormSelectVClipFile.numericUpDown_VideoClipBufferSize.Value);
                    }
                    if (mFormSelectVClipFile.checkBox_SetNoAudio.Checked)
                    {
                        sNoAudio = "{NA}";
                    }
                    string sVClip = string.Format(@"~%{0}{1}{2}{3}[{4}]", sRepeatClipCount, sAudioVolume, sClipScreenSizePercent, sNoAudio, sFilename);

                    int iCarat = textBox_ActiveData.SelectionStart;
                    textBox_ActiveData.Text = textBox_ActiveData.Text.Insert(iCarat, sVClip);
                    textBox_ActiveData.Select((iCarat + sVClip.Length), 0);
                }
                else if (mFormSelectVClipFile.listView_FormSetVClip_Files.SelectedItems.Count > 1)
                {
                    // With several clips, each entry carries only the repeat and volume groups.
                    // The first clip goes into both the text box and the selected row, and the
                    // rest go into the following rows as with the logo item.
                    int iCount = 0;
                    int iADNumber = -1;
                    iUndoTextADNumber = -1;
                    UndoClearTextValue = "";
                    UndoClearTextItems.Clear();
                    UndoClearTextADNumbers.Clear();

                    int.TryParse(listView_PC_ActiveData.SelectedItems[0].Text, out iADNumber);
                    UndoClearTextItems.Add(listView_PC_ActiveData.SelectedItems[0].SubItems[1].Text);
                    UndoClearTextADNumbers.Add(iADNumber);

                    foreach (ListViewItem item in mFormSelectVClipFile.listView_FormSetVClip_Files.SelectedItems)
                    {
                        if (iCount == 0)
                        {
                            string sFilename;
                            string sRepeatClipCount = "";
                            string sAudioVolume = "";
                            string sVClip;

                            sFilename = item.Text;

                            if (mFormSelectVClipFile.checkBox_FormSetVClip_RepeatClip.Checked)
                            {
                                if (mFormSelectVClipFile.radioButton_FormSetVClip_Continuous.Checked == true)
                                {
                                    sRepeatClipCount = "{0}";
                                }
                                else
                                {
                                    sRepeatClipCount = String.Format(@"{{{0}}}", mFormSelectVClipFile.textBox_FormSetVClip_RepeatNumber.Text);
                                }
                            }
                            if (mFormSelectVClipFile.checkBox_FormSetVClip_AudioVolume.Checked)
                            {
                                sAudioVolume = String.Format(@"{{V {0}}}", mFormSelectVClipFile.textBox_FormSetVClip_AudioVolume.Text);
                            }
                            sVClip = string.Format(@"~%{0}{1}[{2}]", sRepeatClipCount, sAudioVolume, sFilename);
                            textBox_ActiveData.Text = sVClip;

                            // Here the selected row is written as well; its earlier text was
                            // already recorded for undo above.
                            listView_PC_ActiveData.SelectedItems[0].SubItems[1].Text = sVClip;
                            iCount++;
                        }
                        else
                        {
                            string sFilename;
                            string sRepeatClipCount = "";
                            string sAudioVolume = "";
                            string sVClip;

                            sFilename = item.Text;

                            if (mFormSelectVClipFile.checkBox_FormSetVClip_RepeatClip.Checked)
                            {
                                if (mFormSelectVClipFile.radioButton_FormSetVClip_Continuous.Checked == true)
                                {
                                    sRepeatClipCount = "{0}";
                                }
                                else
                                {
                                    sRepeatClipCount = String.Format(@"{{{0}}}", mFormSelectVClipFile.textBox_FormSetVClip_RepeatNumber.Text);
                                }
                            }
                            if (mFormSelectVClipFile.checkBox_FormSetVClip_AudioVolume.Checked)
                            {
                                sAudioVolume = String.Format(@"{{V {0}}}", mFormSelectVClipFile.textBox_FormSetVClip_AudioVolume.Text);
                            }
                            sVClip = string.Format(@"~%{0}{1}[{2}]", sRepeatClipCount, sAudioVolume, sFilename);

                            // Same 10000 limit and row numbering as the logo item: the row at
                            // Items[iADNumber] has AD number iADNumber + 1.
                            if (iADNumber < 10000)
                            {
                                UndoClearTextItems.Add(listView_PC_ActiveData.Items[iADNumber].SubItems[1].Text);
                                UndoClearTextADNumbers.Add(iADNumber + 1);
                                listView_PC_ActiveData.Items[iADNumber].SubItems[1].Text = sVClip;
                                iADNumber++;
                            }
                            iCount++;
                        }
                    }
                }
            }
        }
        /// <summary>
        /// With zero or one selected row, the text box content is kept for single-value undo and
        /// replaced by a single space; with more, the list undo is used.
        /// </summary>
        public void toolStripMenuItem_ActiveData_Text_Clear_Text_Click(object sender, EventArgs e, ref TextBox textBox_ActiveData, int iADNumber, ref ListView listView_PC_ActiveData)
        {
            //Clear Text from Active Data
            if (listView_PC_ActiveData.SelectedItems.Count <= 1)
            {
                // The caller's AD number is what a later undo must match for the saved text to
                // come back.
                iUndoTextADNumber = iADNumber;
                UndoClearTextValue = textBox_ActiveData.Text;
                textBox_ActiveData.Text = " ";
            }
            else
            {
                int iADValue;

                iUndoTextADNumber = -1;
                UndoClearTextValue = "";
                UndoClearTextItems.Clear();
                UndoClearTextADNumbers.Clear();

                // The text box is blanked too. Each selected row whose first column parses as a
                // number is recorded and blanked through Items[number - 1], so the list must keep
                // row n at index n - 1; rows with a non-numeric number are left untouched.
                textBox_ActiveData.Text = " ";
                foreach (ListViewItem item in listView_PC_ActiveData.SelectedItems)
                {
                    if (int.TryParse(item.Text, out iADValue))
                    {
                        UndoClearTextADNumbers.Add(iADValue);
                        UndoClearTextItems.Add(item.SubItems[1].Text);
                        listView_PC_ActiveData.Items[iADValue - 1].SubItems[1].Text = " ";
                    }
                }
            }
        }
        /// <summary>
        /// A real stored AD number restores the single saved value, but only if the caller is still
        /// on that AD number; -1 replays the row lists.
        /// </summary>
        public void toolStripMenuItem_ActiveData_Text_Clear_Text_Undo_Click(object sender, EventArgs e, ref TextBox textBox_ActiveData, int iADNumber, ref ListView listView_PC_ActiveData)
        {
            // Undo Text Clear from Active Data

            if (iUndoTextADNumber != -1)
            {
                if (iUndoTextADNumber == iADNumber)
                {
                    textBox_ActiveData.Text = UndoClearTextValue;
                }
            }
            else if (iUndoTextADNumber == -1)
            {
                int i = 0;

                for (i = 0; i < UndoClearTextADNumbers.Count; i++)
                {
                    // Stored numbers are 1-based, e.g. number 6 restores Items[5]; the first
                    // restored value also goes back into the text box.
                    int iADValue = UndoClearTextADNumbers[i] - 1;

                    listView_PC_ActiveData.Items[iADValue].SubItems[1].Text = UndoClearTextItems[i];

                    if (i == 0)
                    {
                        textBox_ActiveData.Text = UndoClearTextItems[i];
                    }
                }
                UndoClearTextADNumbers.Clear();
                UndoClearTextItems.Clear();
                // The lists are emptied and the marker is set to 0, so a repeated undo takes the
                // single-value branch instead of this one.
                iUndoTextADNumber = 0;
            }
        }
        /// <summary>
        /// Pastes clipboard pieces into consecutive PC rows starting at the selected row's AD
        /// number, records each row's earlier text for list undo, then saves the touched range
        /// through ActiveData.
        /// </summary>
        public void PasteClipboardValuesToAD(ref ListView listView_PC_ActiveData, ref ActiveData mActiveData, ref TextBox textBox_ActiveData)
        {
            // Paste line delimited text from clip board into ActiveData for PC
            String[] delim = new string[] { '\u0007'.ToString() };
            String[] delim2 = new string[]     { "\r\n" };
            string sClipboardText;
            string[] sClipboardValues;
            int iValue = 0;
            int iStartValue = -1;
            Boolean bExcelFlag = false;

            sClipboardText = Clipboard.GetText();

            if (sClipboardText.Contains('\u0007'.ToString()))
            {
                sClipboardValues = sClipboardText.Split(delim, StringSplitOptions.None);
                bExcelFlag = true;
            }
            else
            {
                sClipboardValues = sClipboardText.Split(delim2, StringSplitOptions.None);
            }

            // A trailing separator leaves an empty last piece, which is dropped: e.g. "a\r\nb\r\n"
            // splits into a, b and "" and keeps a and b. An empty clipboard leaves nothing to
            // paste.
            if (sClipboardValues[sClipboardValues.Count() - 1].Length == 0)
            {
                // remove last item in array
                sClipboardValues = sClipboardValues.Take(sClipboardValues.Count() - 1).ToArray<string>();
            }

            iUndoTextADNumber = -1;
            UndoClearTextValue = "";
            UndoClearTextItems.Clear();
            UndoClearTextADNumbers.Clear();

            // Requires a selected row; its number is the first AD to overwrite, and iStart keeps
            // it for the save loop.
            int.TryParse(listView_PC_ActiveData.SelectedItems[0].Text, out iStartValue);
            int iStart = iStartValue;

            foreach (string AD_Item in sClipboardValues)
            {
                // Pieces past AD 10000 are skipped, and iStartValue stops advancing there.
                if (iStartValue <= 10000)
                {
                    UndoClearTextItems.Add(listView_PC_ActiveData.Items[iStartValue - 1].SubItems[1].Text);
                    UndoClearTextADNumbers.Add(iStartValue);

                    string item = AD_Item;
                    if (bExcelFlag)
                    {
                        // Up to two leading CR or LF characters are removed, so "\r\nabc" becomes
                        // "abc"; the end of the piece is handled by TrimCopiedLineEnd.
                        if ((item.Length > 0) && ((item[0] == '\r') || (item[0] == '\n')))
                        {
                            item = item.Remove(0, 1);
                        }
                        if ((item.Length > 0) && ((item[0] == '\r') || (item[0] == '\n')))
                        {
                            item = item.Remove(0, 1);
                        }
                        item = TrimCopiedLineEnd(item);
                    }
                    // An empty piece (the line end after the last mark) leaves its row unchanged.
                    if (item.Length > 0)
                    {
                        listView_PC_ActiveData.Items[iStartValue - 1].SubItems[1].Text = item;

                        // iValue counts written pieces, so only the first non-empty piece is shown
                        // in the text box.
                        if (iValue++ == 0)
                        {
                            textBox_ActiveData.Text = item;
                        }
                    }
                    // The row number advances even for an empty piece, so later pieces keep their
                    // positions.
                    iStartValue++;
                }
            }

            // Saves once per 32 AD numbers from the first pasted one: e.g. starting at 5 with 70
            // pieces, iStartValue ends at 75 and SaveADFFile runs for 5, 37 and 69.
            for (int i = iStart; i < iStartValue; i += 32)
            {
                mActiveData.SaveADFFile(i, ref listView_PC_ActiveData);
            }
        }
        // Drops the copy's line end after a pasted value: trailing CR/LF are trimmed only when the
        // piece is longer than 2 characters, and at most two are removed.
        private static string TrimCopiedLineEnd(string item)
        {
            // The second check doesn't re-test the length, so "A\r\n" (3 characters) becomes "A",
            // while "A\n" (2 characters) is returned unchanged.
            if (item.Length > 2)
            {
                if ((item[item.Length - 1] == '\r') || (item[item.Length - 1] == '\n'))
                {
                    item = item.Remove(item.Length - 1, 1);
                }
                if ((item[item.Length - 1] == '\r') || (item[item.Length - 1] == '\n'))
                {
                    item = item.Remove(item.Length - 1, 1);
                }
            }
            return item;
        }
        /// <summary>
        /// Device version of the paste: at most 50 pieces, rows indexed relative to the combo box
        /// start value, and each written value also sent to its device field.
        /// </summary>
        public void PasteClipboardValuesToAD_Device(ref ListView listView_Device_ActiveData, ref ActiveData mActiveData, ref TextBox textBox_ActiveData, ref ComboBox comboBox_AD_Start, ref Devices mDevices)
        {
            // Paste line delimited text from clip board into ActiveData for Devices
            String[] delim = { "\r\n" };
            String[] delim2 = new string[] { '\u0007'.ToString() };
            string sClipboardText;
            string[] sClipboardValues;
            int iValue = 0;
            int iStartValue = -1;
            int iADStart = 0;
            Boolean bExcelFlag = false;

            sClipboardText = Clipboard.GetText();

            // Same splitting rule as the PC paste, with the two separator arrays named the other
            // way round.
            if (sClipboardText.Contains('\u0007'.ToString()))
            {
                sClipboardValues = sClipboardText.Split(delim2, StringSplitOptions.None);
                bExcelFlag = true;
            }
            else
            {
                sClipboardValues = sClipboardText.Split(delim, StringSplitOptions.None);
            }

            // A non-numeric start value counts as 0; the raw combo text is kept for undo.
            int.TryParse(comboBox_AD_Start.Text, out iADStart);
            UndoDeviceStartingADValueFromComboBox = comboBox_AD_Start.Text;

            if (sClipboardValues[sClipboardValues.Count() - 1].Length == 0)
            {
                // remove last item in array
                sClipboardValues = sClipboardValues.Take(sClipboardValues.Count() - 1).ToArray<string>();
            }

            // More than 50 pieces triggers a prompt. Cancel returns before the undo state is
            // touched, and OK keeps the first 50 (e.g. 70 pieces: 70 - 20 = 50 taken).
            if (sClipboardValues.Count() > 50)
            {
                if (MessageBox.Show(string.Format("{0} Selected Lines exceeds the 50 Maximum. Continue with the first 50?", sClipboardValues.Count()), "Limit Reached", MessageBoxButtons.OKCancel) == DialogResult.Cancel)
                {
                    return;
                }
                int iCount = 0;
                iCount = sClipboardValues.Count() - 50;
                sClipboardValues = sClipboardValues.Take(sClipboardValues.Count() - iCount).ToArray<string>();
            }

            iUndoDeviceTextADNumber = -1;
            UndoDeviceClearTextValue = "";
            UndoDeviceClearTextItems.Clear();
            UndoDeviceClearTextADNumbers.Clear();

            // The list index is the selected row's number minus the start value, e.g. start 100
            // and selected row 103 give index 3. A negative result skips the whole paste after the
            // undo lists were already cleared.
            int.TryParse(listView_Device_ActiveData.SelectedItems[0].Text, out iStartValue);
            iStartValue -= iADStart;

            // Check so that iStartValue is not less than 0 and not greater than 10000
            if (iStartValue >= 0)
            {
                foreach (string AD_Item in sClipboardValues)
                {
                    if (iStartValue <= 10000)
                    {
                        UndoDeviceClearTextItems.Add(listView_Device_ActiveData.Items[iStartValue - 0].SubItems[1].Text);
                        // Undo numbers are stored as index + 1 because the device undo subtracts 1
                        // again.
                        UndoDeviceClearTextADNumbers.Add(iStartValue + 1);

                        string item = AD_Item;
                        if (bExcelFlag)
                        {
                            if ((item.Length > 0) && ((item[0] == '\r') || (item[0] == '\n')))
                            {
                                item = item.Remove(0, 1);
                            }
                            if ((item.Length > 0) && ((item[0] == '\r') || (item[0] == '\n')))
                            {
                                item = item.Remove(0, 1);
                            }
                            item = TrimCopiedLineEnd(item);
                        }
                        // An empty piece (the line end after the last mark) leaves the list row
                        // and the device field unchanged.
                        if (item.Length > 0)
                        {

                            listView_Device_ActiveData.Items[iStartValue - 0].SubItems[1].Text = item;

                            if (iValue++ == 0)
                            {
                                textBox_ActiveData.Text = item;
                            }
                            // Adding the start value back gives the device location, 103 in the
                            // example above, rising by one per piece.
                            int iDeviceADLocation = iStartValue + iADStart;
                            mDevices.SaveADField2(iDeviceADLocation, item);
                        }

                        iStartValue++;
                    }
                }
                // Called once after all rows are written, and only in the non-negative branch.
                mDevices.GetBridarixTV_AD();
            }
        }
        /// <summary>
        /// Undoes the last device paste or clear: the single-value branch restores only the text
        /// box, while the list branch restores each row and writes it back to its device field.
        /// </summary>
        public void toolStripMenuItem_Devices_ActiveData_ListView_Undo_Click(object sender, EventArgs e, ref TextBox textBox_ActiveData, int iADNumber, ref ListView listView_Device_ActiveData, ref Devices mDevices, ref ComboBox comboBox_AD_Start)
        {
            int iADStart = -1;
            // Uses the combo box's current start value, so the device location is start + (stored
            // number - 1); with start 100 and stored 4 that is 103, the same field the paste
            // wrote.
            int.TryParse(comboBox_AD_Start.Text, out iADStart);


            if (iUndoDeviceTextADNumber != -1)
            {
                if (iUndoDeviceTextADNumber == iADNumber)
                {
                    textBox_ActiveData.Text = UndoDeviceClearTextValue;
                }
            }
            else
            {
                int i = 0;

                for (i = 0; i < UndoDeviceClearTextADNumbers.Count; i++)
                {
                    int iADValue = UndoDeviceClearTextADNumbers[i] - 1;

                    listView_Device_ActiveData.Items[iADValue].SubItems[1].Text = UndoDeviceClearTextItems[i];

                    if (i == 0)
                    {
                        textBox_ActiveData.Text = UndoDeviceClearTextItems[i];
                    }
                    int iDeviceADLocation = iADStart + iADValue;
                    // An empty earlier value is sent to the device as a single space instead of an
                    // empty string.
                    if (UndoDeviceClearTextItems[i].Length <= 0)
                    {
                        mDevices.SaveADField2(iDeviceADLocation, " ");
                    }
                    else
                    {
                        mDevices.SaveADField2(iDeviceADLocation, UndoDeviceClearTextItems[i]);
                    }
                }
                UndoDeviceClearTextADNumbers.Clear();
                UndoDeviceClearTextItems.Clear();
                // Same reset as the PC undo, so a repeated undo takes the single-value branch.
                iUndoDeviceTextADNumber = 0;
            }
            // Runs after either branch.
            mDevices.GetBridarixTV_AD();
        }
        /// <summary>
        /// Replaces CustomColors with the dialog's array; when Settings is set, the palette is
        /// written as a string and the settings are saved. Errors go to Utilities.CaptureException
        /// and are not rethrown.
        /// </summary>
        private void SaveCustomColors(int[] customColors)
        {
            try
            {

                CustomColors = customColors;
                if (Settings != null)
                {
                    Settings.AD_CustomColorsString = CreateCustomColorString(customColors);
                    Settings.SaveChyTVTools_Settings();
                }
            }
            catch (Exception ex)
            {
                Utilities.CaptureException(ex, "TextBox_ActiveData_Menu::SaveCustomColors()");
            }

        }
        /// <summary>
        /// Each value is written in decimal with a trailing comma, and the last comma is trimmed,
        /// e.g. {255, 65280} gives "255,65280" before the padding below.
        /// </summary>
        private string CreateCustomColorString(int[] customColors)
        {
            string CustomColorString = "";
            try
            {
                int i = 0;

                for (i = 0; i < customColors.Length; i++)
                {
                    CustomColorString += customColors[i].ToString() + ",";
                }
                if(i < 16)
                {
                    for (i = 0; i < 16; i++)
                    {
                        CustomColorString += "0,";
                    }
                }
                CustomColorString = CustomColorString.TrimEnd(new char[] { ',' });
                Settings.AD_CustomColorsString = CustomColorString;
            }
            catch (Exception ex)
            {
                Utilities.CaptureException(ex, "TextBox_ActiveData_Menu::CreateCustomColorString()");
            }
            // On an exception, whatever string was built so far is returned.
            return CustomColorString;
        }
        /// <summary>
        /// Holds 16 entries until SaveCustomColors swaps in the dialog's array.
        /// </summary>
        public int[] CustomColors { get; private set; } = new int[16];
        /// <summary>
        /// Reads the comma list into CustomColors: non-numeric entries become 0, entries beyond the
        /// array length are ignored, missing ones are zero-filled, and a null string zeroes
        /// everything; e.g. "255,x" gives 255, 0 and then zeros.
        /// </summary>
        private void LoadCustomColorsFromSettings()
        {
            try
            {
                if (Settings.AD_CustomColorsString != null)
                {
                    int hold = 0;
                    // convert csv of color ints to a color array
                    int i = 0;
                    string[] colors = Settings.AD_CustomColorsString.Split(new char[] { ',' });
                    foreach (string sColor in colors)
                    {
                        CustomColors[i] = 0; // set to zero

                        if (int.TryParse(sColor, out hold))
                        {
                            CustomColors[i] = hold;
                        }
                        i++;
                        // Stops once the array is full, so a longer list can't index past it.
                        if (i >= CustomColors.Length)
                            break;
                    }
                    if (i < CustomColors.Length)
                    {
                        for (; i < CustomColors.Length; i++)
                        {
                            CustomColors[i] = 0;
                        }
                    }
                }
                else
                {
                    for (int i = 0; i < CustomColors.Length; i++)
                    {
                        CustomColors[i] = 0;
                    }
                }
            }
            catch (Exception ex)
            {
                // Errors, for example from a null Settings, are logged, and CustomColors keeps
                // whatever was filled so far.
                Utilities.CaptureException(ex, "TextBox_ActiveData_Menu::LoadCustomColorsFromSettings()");
            }
        }
        #endregion
    }
}
