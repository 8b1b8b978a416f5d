/*
 * Dialog that builds or edits the pair of text lines marking a timed block in a playlist: a start
 * line and an end line. The editing constructor takes the selected row's text and passes it to
 * SplitPlaylistLine, which loads the name and pickers from it; if parsing fails, the form falls
 * back to adding. Two radio buttons pick the mode: either a minute past each hour plus a display
 * duration, or a fixed start and end time of day. Picker events force the matching radio button
 * and rerun a check that enables OK and sets the status label. On OK, one of two builder methods
 * writes PlaylistBlockLine_Start and PlaylistBlockLine_End for the caller to read.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace JalmeMex
{
    public class FormPlaylistBlockCreate : System.Windows.Forms.Form
    {
        /// <summary>
        /// Hold the caller's list views as assigned by the second constructor; the parameterless
        /// constructor leaves both null.
        /// </summary>
        private ListView listView_PC_Playlists_Page_Files;
        private ListView listView_Playlist;
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Button button_Cancel;
        private System.Windows.Forms.Button button_OK;
        private System.Windows.Forms.DateTimePicker dateTimePicker_Start_At_SpecificTime;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.DateTimePicker dateTimePicker_TimeRelativeToTopOfHour;
        private System.Windows.Forms.RadioButton radioButton_PlaylistSpecificTime;
        private System.Windows.Forms.RadioButton radioButton_PlaylistTimeRealtiveToTopOfHour;
        private System.Windows.Forms.Label label_DisplayTime;
        private System.Windows.Forms.DateTimePicker dateTimePicker_DisplayTime;
        private System.Windows.Forms.Label label_Start;
        private System.Windows.Forms.Label label_End;
        private System.Windows.Forms.DateTimePicker dateTimePicker_End_At_SpecificTime;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox textBoxPlaylistBlockName;
        private Label label_Status;

        // Set to true if this is a Add New.
        public bool AddNewLine { get; internal set; } = false;

        /// <summary>
        /// Start-of-block line text: on edit it first holds the row being parsed, and after OK it
        /// holds the newly built line.
        /// </summary>
        private string m_sPlaylistBlockLine_Start = "";
        public string PlaylistBlockLine_Start
        {
            get
            {
                return m_sPlaylistBlockLine_Start;
            }
            set
            {
                m_sPlaylistBlockLine_Start = value;
            }
        }

        /// <summary>
        /// End-of-block line text, written only by the two builder methods; it carries nothing but
        /// the block name.
        /// </summary>
        private string m_sPlaylistBlockLine_End = "";
        public string PlaylistBlockLine_End
        {
            get
            {
                return m_sPlaylistBlockLine_End;
            }
            set
            {
                m_sPlaylistBlockLine_End = value;
            }
        }

        /// <summary>
        /// Creates a new Playlist Block.
        /// </summary>
        public FormPlaylistBlockCreate()
        {
            // Builds the controls only; no row is read, so both lines stay empty.
            this.InitializeComponent();
        }

        /// <summary>
        /// Creates or edits a Playlist Block.
        /// </summary>
        /// <param name="listView_Playlist">Use this Selected Item in the New Playlist Block.</param>
        public FormPlaylistBlockCreate(ref ListView listView_Playlist, ref ListView listView_PC_Playlists_Page_Files)
        {
            this.InitializeComponent();

            // Only the references are kept; nothing here reassigns the ref parameters.
            this.listView_Playlist = listView_Playlist;
            this.listView_PC_Playlists_Page_Files = listView_PC_Playlists_Page_Files;

            // Edit mode needs a selected row; with several selected, only the first one is used.
            if (listView_Playlist.SelectedItems.Count > 0)
            {
                ListViewItem SelectedItem = listView_Playlist.SelectedItems[0];
                this.AddNewLine = false;

                // Param String for Add/Edit.
                this.PlaylistBlockLine_Start = SelectedItem.SubItems[Utilities.PL_PAGE].Text;

                // Try to split the Playlist Line into its Elements.
                if (this.SplitPlaylistLine() == false)
                {
                    // Fail to Split, do an Add.
                    this.PlaylistBlockLine_Start = "";
                    // A failed parse clears the start text so nothing of the old row is carried
                    // into the add, although the name box may already hold the parsed name if
                    // parsing got past the name element.
                    this.AddNewLine = true;
                    return;
                }
            }
            else
            {
                // No selection means a plain add with empty start text.
                this.PlaylistBlockLine_Start = "";
                this.AddNewLine = true;
            }

        }

        /// <summary>
        /// Enables the relative-time controls, disables the specific-time ones and revalidates for
        /// this mode. Setting Checked in code does not raise Click, so control enablement only
        /// changes when the user clicks a radio button.
        /// </summary>
        private void Click_radioButton_PlaylistTimeRealtiveToTopOfHour(object sender, EventArgs e)
        {
            dateTimePicker_TimeRelativeToTopOfHour.Enabled = true;
            label_DisplayTime.Enabled = true;
            dateTimePicker_DisplayTime.Enabled = true;
            VerifyDuration();

            dateTimePicker_Start_At_SpecificTime.Enabled = false;
            label_Start.Enabled = false;
            label_End.Enabled = false;
            dateTimePicker_End_At_SpecificTime.Enabled = false;

        }

        /// <summary>
        /// Mirror of the handler above: enables the start and end pickers, disables the relative
        /// ones and revalidates equal start and end times.
        /// </summary>
        private void Click_radioButton_PlaylistSpecificTime(object sender, EventArgs e)
        {
            dateTimePicker_TimeRelativeToTopOfHour.Enabled = false;
            label_DisplayTime.Enabled = false;
            dateTimePicker_DisplayTime.Enabled = false;
            VerifySpecificTimes();

            dateTimePicker_Start_At_SpecificTime.Enabled = true;
            label_Start.Enabled = true;
            label_End.Enabled = true;
            dateTimePicker_End_At_SpecificTime.Enabled = true;

        }

        /// <summary>
        /// The OK button has DialogResult OK, so the form closes after this handler returns;
        /// anything but the relative radio button being checked is treated as specific times.
        /// </summary>
        private void button_OK_Click(object sender, EventArgs e)
        {
            if (this.radioButton_PlaylistTimeRealtiveToTopOfHour.Checked)
            {
                BuildRelativeTimePlaylistEntry();
            }
            else  // Must be Specific Times
            {
                BuildSpecificTimePlaylistEntry();
            }

        }

        private void BuildRelativeTimePlaylistEntry()
        {
            string sRelMin = "";

            // Only the minute of the picker is used; D2 pads it, so 5 becomes 05.
            sRelMin = this.dateTimePicker_TimeRelativeToTopOfHour.Value.Minute.ToString("D2");

            // The duration is packed as HHMMSS, e.g. 00:30:00 gives 003000.
            string sDurationTime = this.dateTimePicker_DisplayTime.Value.Hour.ToString("D2") +
                    this.dateTimePicker_DisplayTime.Value.Minute.ToString("D2") +
                    this.dateTimePicker_DisplayTime.Value.Second.ToString("D2");

            if (sDurationTime == "000000")
            {
                MessageBox.Show("Duration cannot be 000000");
            }

            // Example: name "Evening", minute 15 and duration 003000 give <O>
            // \PB\S\N[Evening]\T\H\15\003000 followed by two backslashes from the escaped \\\\.
            // The name is trimmed and may be empty, giving N[].
            this.PlaylistBlockLine_Start = string.Format("<O> \\PB\\S\\N[{0}]\\T\\H\\{1}\\{2}\\\\",
                                this.textBoxPlaylistBlockName.Text.Trim(),
                                sRelMin,
                                sDurationTime);

            // The end line only repeats the trimmed name, e.g. <O> \PB\E\N[Evening] with the same
            // two trailing backslashes.
            this.PlaylistBlockLine_End = string.Format("<O> \\PB\\E\\N[{0}]\\\\",
                         this.textBoxPlaylistBlockName.Text.Trim());

        }

        private void BuildSpecificTimePlaylistEntry()
        {
            string sStartTime = "";
            string sStopTime = "";

            // Both times use the same HHMMSS packing and ignore the picker's date part.
            sStartTime = this.dateTimePicker_Start_At_SpecificTime.Value.Hour.ToString("D2") +
                this.dateTimePicker_Start_At_SpecificTime.Value.Minute.ToString("D2") +
                this.dateTimePicker_Start_At_SpecificTime.Value.Second.ToString("D2");

            sStopTime = this.dateTimePicker_End_At_SpecificTime.Value.Hour.ToString("D2") +
                this.dateTimePicker_End_At_SpecificTime.Value.Minute.ToString("D2") +
                this.dateTimePicker_End_At_SpecificTime.Value.Second.ToString("D2");

            // Example: 08:00:00 to 17:30:00 gives \T\T\080000\173000 after the name element, in
            // the same layout SplitPlaylistLine reads back.
            this.PlaylistBlockLine_Start = string.Format("<O> \\PB\\S\\N[{0}]\\T\\T\\{1}\\{2}\\\\",
                                this.textBoxPlaylistBlockName.Text.Trim(),
                                sStartTime,
                                sStopTime);

            this.PlaylistBlockLine_End = string.Format("<O> \\PB\\E\\N[{0}]\\\\",
                        this.textBoxPlaylistBlockName.Text.Trim());

        }

        // START - Lines that Start a Playlist Block. \PB\S\N[%s]\T\H\%u\%s\\ and \PB\S\N[%s]\T\T\%s\%s\\

        // Splits the Playlist Block start line into the form controls.
        // Return True = Valid Playlist Block line.
        // Return False = Unknown format.

        private bool SplitPlaylistLine()
        {

            // Stays false unless every required element was found; any exception inside also
            // leaves it false.
            bool bRetVal = false;
            try
            {
                bool bDisplayFlag = false;
                // Splitting on backslash puts the "<O> " prefix at index 0, so the elements start
                // at index 1. Example: <O> \PB\S\N[Evening]\T\H\15\003000 with two trailing
                // backslashes gives "<O> ", PB, S, N[Evening], T, H, 15, 003000 and two empty
                // strings.
                string[] sParams = this.PlaylistBlockLine_Start.Split(new char[] { '\\' });

                // Each level checks the length first, so a short line falls through to the Unknown
                // Format report instead of indexing past the end. Only start lines (S) are
                // accepted; an end line (E) fails here.
                if ((sParams.Length >= 2) && (sParams[1] == "PB"))
                {

                    if ((sParams.Length >= 3) && (sParams[2] == "S"))
                    {
                        if ((sParams.Length >= 4) && (sParams[3].StartsWith("N")))
                        {
                            // Splitting N[Evening] on the brackets gives N, Evening and an empty
                            // string, so index 1 is the name; a name element with no '[' throws
                            // here and is caught below.
                            string[] sTemp = sParams[3].Split(new char[] { '[', ']' });
                            this.textBoxPlaylistBlockName.Text = sTemp[1];

                            // At this area, we know we have the stop or start lines of a block.
                            if ((sParams.Length >= 5) && (sParams[4] == "T"))
                            {
                                if ((sParams.Length >= 6) && (sParams[5] == "H"))
                                {
                                    // This is a Time relative to the top of the hour line
                                    // \PB\S\N[%s]\T\H\%u\%s\\
                                    int iHours = 0;
                                    int iMinutes = 0;
                                    int iSeconds = 0;

                                    int iResult = 0;

                                    int iRelvTime = 0;

                                    if (sParams.Length >= 7)
                                    {
                                        // A minute that does not parse stays 0; a parsed value
                                        // above 59 makes the DateTime below throw, which the catch
                                        // turns into a false result.
                                        if (int.TryParse(sParams[6], out iResult))
                                        {
                                            iRelvTime = iResult;
                                        }

                                        if (sParams.Length >= 8)
                                        {
                                            // The duration must be exactly six characters.
                                            // Otherwise the pickers are still set, with a zero
                                            // duration, but bDisplayFlag stays false, so the line
                                            // is reported as Unknown Format and false is returned.
                                            if (sParams[7].Length == 6)
                                            {
                                                // Each two-digit pair that fails to parse keeps 0,
                                                // so 00xx30 still loads as 00:00:30 and counts as
                                                // valid.
                                                if (int.TryParse(sParams[7].Substring(0, 2), out iResult))
                                                {
                                                    iHours = iResult;
                                                }
                                                if (int.TryParse(sParams[7].Substring(2, 2), out iResult))
                                                {
                                                    iMinutes = iResult;
                                                }
                                                if (int.TryParse(sParams[7].Substring(4, 2), out iResult))
                                                {
                                                    iSeconds = iResult;
                                                }

                                                // At this point, we have a vaild start/end or Display Time setting.
                                                bDisplayFlag = true;
                                            }
                                        }

                                        // Set the form controls to the relative time and Display time.
                                        this.radioButton_PlaylistTimeRealtiveToTopOfHour.Checked = true;

                                        this.dateTimePicker_TimeRelativeToTopOfHour.Enabled = true;
                                        // Only the minute matters here; today's date fills the
                                        // rest because the picker needs a full DateTime.
                                        this.dateTimePicker_TimeRelativeToTopOfHour.Value = new DateTime(DateTime.Now.Year, DateTime.Now.Month,
                                            DateTime.Now.Day, 0, iRelvTime, 0);

                                        // Set the Display/Duration time.
                                        this.dateTimePicker_DisplayTime.Enabled = true;
                                        // Setting the duration last means that, when the
                                        // assignment changes the value, its ValueChanged handler
                                        // runs VerifyDuration on the loaded value: 003000 enables
                                        // OK, while 000000 leaves it disabled with the status
                                        // message.
                                        this.dateTimePicker_DisplayTime.Value = new DateTime(DateTime.Now.Year, DateTime.Now.Month,
                                            DateTime.Now.Day, iHours, iMinutes, iSeconds);

                                    }

                                }
                                else if ((sParams.Length >= 6) && (sParams[5] == "T"))
                                {
                                    // This is a specific start and end time line
                                    // \PB\S\N[%s]\T\T\%s\%s\\

                                    int iStartHours = 0;
                                    int iStartMinutes = 0;
                                    int iStartSeconds = 0;
                                    int iEndHours = 0;
                                    int iEndMinutes = 0;
                                    int iEndSeconds = 0;
                                    int iResult = 0;

                                    // Both parts must be six characters long for a valid result; a
                                    // start part of any other length leaves the form untouched and
                                    // the line fails.
                                    if (sParams.Length >= 7)
                                    {
                                        if (sParams[6].Length == 6)
                                        {
                                            if (int.TryParse(sParams[6].Substring(0, 2), out iResult))
                                            {
                                                iStartHours = iResult;
                                            }
                                            if (int.TryParse(sParams[6].Substring(2, 2), out iResult))
                                            {
                                                iStartMinutes = iResult;
                                            }
                                            if (int.TryParse(sParams[6].Substring(4, 2), out iResult))
                                            {
                                                iStartSeconds = iResult;
                                            }
                                            if (sParams.Length >= 8)
                                            {
                                                // With a good start but a missing or wrongly sized
                                                // end, the pickers are still loaded with the end at
                                                // 00:00:00, yet the result is false.
                                                if (sParams[7].Length == 6)
                                                {
                                                    if (int.TryParse(sParams[7].Substring(0, 2), out iResult))
                                                    {
                                                        iEndHours = iResult;
                                                    }
                                                    if (int.TryParse(sParams[7].Substring(2, 2), out iResult))
                                                    {
                                                        iEndMinutes = iResult;
                                                    }
                                                    if (int.TryParse(sParams[7].Substring(4, 2), out iResult))
                                                    {
                                                        iEndSeconds = iResult;
                                                    }

                                                    // At this point, we have a vaild start/end or Display Time setting.
                                                    bDisplayFlag = true;
                                                }
                                            }

                                            // Set the form controls to the specific start and end times.
                                            this.radioButton_PlaylistSpecificTime.Checked = true;

                                            this.dateTimePicker_Start_At_SpecificTime.Enabled = true;
                                            this.dateTimePicker_Start_At_SpecificTime.Value = new DateTime(DateTime.Now.Year, DateTime.Now.Month,
                                                DateTime.Now.Day, iStartHours, iStartMinutes, iStartSeconds);

                                            // Set the End time.
                                            this.dateTimePicker_End_At_SpecificTime.Enabled = true;
                                            // Setting the end after the start makes the last
                                            // VerifySpecificTimes compare the two loaded times, so
                                            // equal times leave OK disabled.
                                            this.dateTimePicker_End_At_SpecificTime.Value = new DateTime(DateTime.Now.Year, DateTime.Now.Month,
                                            DateTime.Now.Day, iEndHours, iEndMinutes, iEndSeconds);
                                        }
                                    }
                                }
                            }
                        }
                    }
                }

                // If we havent found the right structure, error.
                if (bDisplayFlag == false)
                {
                    // Format failures go through the same reporting call as real exceptions, and
                    // nothing is thrown to the constructor, which only sees false.
                    Utilities.CaptureException(new Exception("Unknown Format: " + this.PlaylistBlockLine_Start), "FormPlaylistBlockCreate::SplitPlaylistLine()");
                }
                else  // We are done, we have some vaild data.
                {
                    bRetVal = true;
                }
            }
            catch (Exception e1)
            {
                // Exceptions such as a missing name bracket or an out-of-range minute end here,
                // leaving the result false.
                Utilities.CaptureException(e1, "FormPlaylistBlockCreate::SplitPlaylistLine()");
            }

            return bRetVal;
        }

        /// <summary>
        /// Pressing on a picker selects its mode's radio button before any value change, so the OK
        /// state and status message follow that mode at once.
        /// </summary>
        private void MouseDown_dateTimePicker_Start_At_SpecificTime(object sender, MouseEventArgs e)
        {
            this.radioButton_PlaylistSpecificTime.Checked = true;
            VerifySpecificTimes();
        }

        /// <summary>
        /// Same as the handler above for the minute picker; the relative mode's validity depends
        /// only on the duration.
        /// </summary>
        private void MouseDown_dateTimePicker_TimeRelativeToTopOfHour(object sender, MouseEventArgs e)
        {
            this.radioButton_PlaylistTimeRealtiveToTopOfHour.Checked = true;
            VerifyDuration();
        }

        /// <summary>
        /// Changing the minute cannot make the block invalid, but VerifyDuration still reruns so OK
        /// matches relative mode after the other mode was in use.
        /// </summary>
        private void ValueChanged_dateTimePicker_TimeRelativeToTopOfHour(object sender, EventArgs e)
        {
            // Force the Forms Radio Buttons to the picked display type.
            this.radioButton_PlaylistTimeRealtiveToTopOfHour.Checked = true;

            VerifyDuration();
        }

        /// <summary>
        /// Runs on every duration change, so a zero duration disables OK as soon as it is picked.
        /// </summary>
        private void ValueChanged_dateTimePicker_DisplayTime(object sender, EventArgs e)
        {
            // Force the Forms Radio Buttons to the picked display type.
            this.radioButton_PlaylistTimeRealtiveToTopOfHour.Checked = true;

            VerifyDuration();
        }

        /// <summary>
        /// In relative mode, a duration of 00:00:00 (zero total seconds) disables OK and shows the
        /// message, and any other duration enables it; TimeOfDay drops the date part.
        /// </summary>
        private void VerifyDuration()
        {
            Double dZeroSeconds = (this.dateTimePicker_DisplayTime.Value.TimeOfDay).TotalSeconds;

            if (dZeroSeconds == 0)
            {
                // Invalid, disable OK button and display message
                button_OK.Enabled = false;
                label_Status.Text = "Duration cannot be 00:00:00.";
            }
            else
            {
                // Valid, enable OK button and display message
                button_OK.Enabled = true;
                label_Status.Text = "";
            }
        }

        /// <summary>
        /// Same pattern for the duration picker: force relative mode, then recheck.
        /// </summary>
        private void MouseDown_dateTimePicker_DisplayTime(object sender, MouseEventArgs e)
        {
            this.radioButton_PlaylistTimeRealtiveToTopOfHour.Checked = true;
            VerifyDuration();
        }

        /// <summary>
        /// Each start change reruns the equality check against the current end time.
        /// </summary>
        private void ValueChanged_dateTimePicker_Start_At_SpecificTime(object sender, EventArgs e)
        {
            // Force the Forms Radio Buttons to the picked display type.
            this.radioButton_PlaylistSpecificTime.Checked = true;

            VerifySpecificTimes();
        }

        /// <summary>
        /// In specific mode only identical start and end times are rejected; an end earlier than
        /// the start passes, e.g. 22:00:00 to 06:00:00.
        /// </summary>
        private void VerifySpecificTimes()
        {
            if (this.dateTimePicker_End_At_SpecificTime.Value.TimeOfDay == this.dateTimePicker_Start_At_SpecificTime.Value.TimeOfDay)
            {
                // Invalid, disable OK button and display message
                button_OK.Enabled = false;
                label_Status.Text = "Start/End Times Must be Different.";
            }
            else
            {
                // Valid, enable OK button and display message
                button_OK.Enabled = true;
                label_Status.Text = "";
            }

        }

        /// <summary>
        /// The end picker follows the same rule as the start picker: force specific mode, then
        /// recheck.
        /// </summary>
        private void ValueChanged_dateTimePicker_End_At_SpecificTime(object sender, EventArgs e)
        {
            this.radioButton_PlaylistSpecificTime.Checked = true;

            VerifySpecificTimes();
        }

        /// <summary>
        /// Pressing on the end picker switches to specific mode before any edit.
        /// </summary>
        private void MouseDown_dateTimePicker_End_At_SpecificTime(object sender, MouseEventArgs e)
        {
            this.radioButton_PlaylistSpecificTime.Checked = true;
            VerifySpecificTimes();
        }

        /// <summary>
        /// Opens help under this form's key; setting Cancel stops the default help-button behaviour
        /// of putting the form into help-cursor mode.
        /// </summary>
        private void HelpButtonClicked_FormPlaylistBlockCreate(object sender, CancelEventArgs e)
        {
            Utilities.ShowHelp("FormPlaylistBlockCreate");
            e.Cancel = true;
        }

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // components owns the tool tip created in InitializeComponent, so it is released only
            // on an explicit dispose.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // The base form then disposes its child controls and window handle.
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormPlaylistBlockCreate));
            this.button_Cancel = new System.Windows.Forms.Button();
            this.button_OK = new System.Windows.Forms.Button();
            this.dateTimePicker_Start_At_SpecificTime = new System.Windows.Forms.DateTimePicker();
            this.dateTimePicker_TimeRelativeToTopOfHour = new System.Windows.Forms.DateTimePicker();
            this.radioButton_PlaylistSpecificTime = new System.Windows.Forms.RadioButton();
            this.radioButton_PlaylistTimeRealtiveToTopOfHour = new System.Windows.Forms.RadioButton();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.label_DisplayTime = new System.Windows.Forms.Label();
            this.dateTimePicker_DisplayTime = new System.Windows.Forms.DateTimePicker();
            this.dateTimePicker_End_At_SpecificTime = new System.Windows.Forms.DateTimePicker();
            this.textBoxPlaylistBlockName = new System.Windows.Forms.TextBox();
            this.label_Start = new System.Windows.Forms.Label();
            this.label_End = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.label_Status = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // button_Cancel
            // 
            this.button_Cancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.button_Cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.button_Cancel.Location = new System.Drawing.Point(40, 248);
            this.button_Cancel.Name = "button_Cancel";
            this.button_Cancel.Size = new System.Drawing.Size(75, 23);
            this.button_Cancel.TabIndex = 8;
            this.button_Cancel.Text = "Cancel";
            this.toolTip1.SetToolTip(this.button_Cancel, "Exit this Form without making any changes to the Playlist.");
            this.button_Cancel.UseVisualStyleBackColor = true;
            // 
            // button_OK
            // 
            this.button_OK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.button_OK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.button_OK.Enabled = false;
            this.button_OK.Location = new System.Drawing.Point(163, 248);
            this.button_OK.Name = "button_OK";
            this.button_OK.Size = new System.Drawing.Size(75, 23);
            this.button_OK.TabIndex = 7;
            this.button_OK.Text = "OK";
            this.toolTip1.SetToolTip(this.button_OK, "Click this button to apply this Add or Edit to the Playlist.");
            this.button_OK.UseVisualStyleBackColor = true;
            this.button_OK.Click += new System.EventHandler(this.button_OK_Click);
            // 
            // dateTimePicker_Start_At_SpecificTime
            // 
            this.dateTimePicker_Start_At_SpecificTime.CustomFormat = "";
            this.dateTimePicker_Start_At_SpecificTime.Format = System.Windows.Forms.DateTimePickerFormat.Time;
            this.dateTimePicker_Start_At_SpecificTime.Location = new System.Drawing.Point(106, 160);
            this.dateTimePicker_Start_At_SpecificTime.Name = "dateTimePicker_Start_At_SpecificTime";
            this.dateTimePicker_Start_At_SpecificTime.ShowUpDown = true;
            this.dateTimePicker_Start_At_SpecificTime.Size = new System.Drawing.Size(85, 20);
            this.dateTimePicker_Start_At_SpecificTime.TabIndex = 5;
            this.toolTip1.SetToolTip(this.dateTimePicker_Start_At_SpecificTime, "Select the Time of Day for the Block of Pages to \r\nStart displaying.");
            this.dateTimePicker_Start_At_SpecificTime.Value = new System.DateTime(2014, 2, 20, 0, 0, 0, 0);
            this.dateTimePicker_Start_At_SpecificTime.ValueChanged += new System.EventHandler(this.ValueChanged_dateTimePicker_Start_At_SpecificTime);
            this.dateTimePicker_Start_At_SpecificTime.MouseDown += new System.Windows.Forms.MouseEventHandler(this.MouseDown_dateTimePicker_Start_At_SpecificTime);
            // 
            // dateTimePicker_TimeRelativeToTopOfHour
            // 
            this.dateTimePicker_TimeRelativeToTopOfHour.CustomFormat = "mm";
            this.dateTimePicker_TimeRelativeToTopOfHour.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dateTimePicker_TimeRelativeToTopOfHour.Location = new System.Drawing.Point(94, 67);
            this.dateTimePicker_TimeRelativeToTopOfHour.Name = "dateTimePicker_TimeRelativeToTopOfHour";
            this.dateTimePicker_TimeRelativeToTopOfHour.ShowUpDown = true;
            this.dateTimePicker_TimeRelativeToTopOfHour.Size = new System.Drawing.Size(44, 20);
            this.dateTimePicker_TimeRelativeToTopOfHour.TabIndex = 2;
            this.toolTip1.SetToolTip(this.dateTimePicker_TimeRelativeToTopOfHour, "Select the Minute Past the Hour for the Block of Pages \r\nto Start Displaying.");
            this.dateTimePicker_TimeRelativeToTopOfHour.Value = new System.DateTime(2014, 2, 20, 0, 0, 0, 0);
            this.dateTimePicker_TimeRelativeToTopOfHour.ValueChanged += new System.EventHandler(this.ValueChanged_dateTimePicker_TimeRelativeToTopOfHour);
            this.dateTimePicker_TimeRelativeToTopOfHour.MouseDown += new System.Windows.Forms.MouseEventHandler(this.MouseDown_dateTimePicker_TimeRelativeToTopOfHour);
            // 
            // radioButton_PlaylistSpecificTime
            // 
            this.radioButton_PlaylistSpecificTime.AutoSize = true;
            this.radioButton_PlaylistSpecificTime.Location = new System.Drawing.Point(41, 136);
            this.radioButton_PlaylistSpecificTime.Name = "radioButton_PlaylistSpecificTime";
            this.radioButton_PlaylistSpecificTime.Size = new System.Drawing.Size(108, 17);
            this.radioButton_PlaylistSpecificTime.TabIndex = 4;
            this.radioButton_PlaylistSpecificTime.TabStop = true;
            this.radioButton_PlaylistSpecificTime.Text = "Set Specific Time";
            this.toolTip1.SetToolTip(this.radioButton_PlaylistSpecificTime, "The Block of Pages in the Playlist can be displayed at \r\nspecific times during the Day. When the time is reached \r\nthe playlist will pause and the Block of Pages in the\r\nPlaylist will be displayed.");
            this.radioButton_PlaylistSpecificTime.UseVisualStyleBackColor = true;
            this.radioButton_PlaylistSpecificTime.Click += new System.EventHandler(this.Click_radioButton_PlaylistSpecificTime);
            // 
            // radioButton_PlaylistTimeRealtiveToTopOfHour
            // 
            this.radioButton_PlaylistTimeRealtiveToTopOfHour.AutoSize = true;
            this.radioButton_PlaylistTimeRealtiveToTopOfHour.Location = new System.Drawing.Point(41, 44);
            this.radioButton_PlaylistTimeRealtiveToTopOfHour.Name = "radioButton_PlaylistTimeRealtiveToTopOfHour";
            this.radioButton_PlaylistTimeRealtiveToTopOfHour.Size = new System.Drawing.Size(227, 17);
            this.radioButton_PlaylistTimeRealtiveToTopOfHour.TabIndex = 1;
            this.radioButton_PlaylistTimeRealtiveToTopOfHour.TabStop = true;
            this.radioButton_PlaylistTimeRealtiveToTopOfHour.Text = "Set Time Relative to Top of Hour (Minutes)";
            this.toolTip1.SetToolTip(this.radioButton_PlaylistTimeRealtiveToTopOfHour, resources.GetString("radioButton_PlaylistTimeRealtiveToTopOfHour.ToolTip"));
            this.radioButton_PlaylistTimeRealtiveToTopOfHour.UseVisualStyleBackColor = true;
            this.radioButton_PlaylistTimeRealtiveToTopOfHour.Click += new System.EventHandler(this.Click_radioButton_PlaylistTimeRealtiveToTopOfHour);
            // 
            // toolTip1
            // 
            this.toolTip1.AutoPopDelay = 25000;
            this.toolTip1.InitialDelay = 500;
            this.toolTip1.ReshowDelay = 100;
            // 
            // label_DisplayTime
            // 
            this.label_DisplayTime.AutoSize = true;
            this.label_DisplayTime.Location = new System.Drawing.Point(87, 93);
            this.label_DisplayTime.Name = "label_DisplayTime";
            this.label_DisplayTime.Size = new System.Drawing.Size(70, 13);
            this.label_DisplayTime.TabIndex = 37;
            this.label_DisplayTime.Text = "Display Time:";
            this.toolTip1.SetToolTip(this.label_DisplayTime, "This is the Duration of the Playlist Block Displaying.");
            // 
            // dateTimePicker_DisplayTime
            // 
            this.dateTimePicker_DisplayTime.CustomFormat = "HH:mm:ss";
            this.dateTimePicker_DisplayTime.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dateTimePicker_DisplayTime.Location = new System.Drawing.Point(163, 89);
            this.dateTimePicker_DisplayTime.Name = "dateTimePicker_DisplayTime";
            this.dateTimePicker_DisplayTime.ShowUpDown = true;
            this.dateTimePicker_DisplayTime.Size = new System.Drawing.Size(85, 20);
            this.dateTimePicker_DisplayTime.TabIndex = 3;
            this.toolTip1.SetToolTip(this.dateTimePicker_DisplayTime, "This is the Display Time Duration for how long the \r\nBlock of Pages in the Playlist will be displayed.");
            this.dateTimePicker_DisplayTime.Value = new System.DateTime(2014, 2, 20, 0, 0, 0, 0);
            this.dateTimePicker_DisplayTime.ValueChanged += new System.EventHandler(this.ValueChanged_dateTimePicker_DisplayTime);
            this.dateTimePicker_DisplayTime.MouseDown += new System.Windows.Forms.MouseEventHandler(this.MouseDown_dateTimePicker_DisplayTime);
            // 
            // dateTimePicker_End_At_SpecificTime
            // 
            this.dateTimePicker_End_At_SpecificTime.CustomFormat = "";
            this.dateTimePicker_End_At_SpecificTime.Format = System.Windows.Forms.DateTimePickerFormat.Time;
            this.dateTimePicker_End_At_SpecificTime.Location = new System.Drawing.Point(106, 186);
            this.dateTimePicker_End_At_SpecificTime.Name = "dateTimePicker_End_At_SpecificTime";
            this.dateTimePicker_End_At_SpecificTime.ShowUpDown = true;
            this.dateTimePicker_End_At_SpecificTime.Size = new System.Drawing.Size(85, 20);
            this.dateTimePicker_End_At_SpecificTime.TabIndex = 6;
            this.toolTip1.SetToolTip(this.dateTimePicker_End_At_SpecificTime, "Select the Time of Day for the Block of Pages to \r\nEnd displaying.");
            this.dateTimePicker_End_At_SpecificTime.Value = new System.DateTime(2014, 2, 20, 0, 0, 0, 0);
            this.dateTimePicker_End_At_SpecificTime.ValueChanged += new System.EventHandler(this.ValueChanged_dateTimePicker_End_At_SpecificTime);
            this.dateTimePicker_End_At_SpecificTime.MouseDown += new System.Windows.Forms.MouseEventHandler(this.MouseDown_dateTimePicker_End_At_SpecificTime);
            // 
            // textBoxPlaylistBlockName
            // 
            this.textBoxPlaylistBlockName.Location = new System.Drawing.Point(94, 6);
            this.textBoxPlaylistBlockName.Name = "textBoxPlaylistBlockName";
            this.textBoxPlaylistBlockName.Size = new System.Drawing.Size(191, 20);
            this.textBoxPlaylistBlockName.TabIndex = 0;
            this.toolTip1.SetToolTip(this.textBoxPlaylistBlockName, "Enter an Optional Name to Describe the Playlist Block.\r\n\r\ni.e. \"Evening Pages\"");
            // 
            // label_Start
            // 
            this.label_Start.AutoSize = true;
            this.label_Start.Location = new System.Drawing.Point(67, 164);
            this.label_Start.Name = "label_Start";
            this.label_Start.Size = new System.Drawing.Size(32, 13);
            this.label_Start.TabIndex = 39;
            this.label_Start.Text = "Start:";
            // 
            // label_End
            // 
            this.label_End.AutoSize = true;
            this.label_End.Location = new System.Drawing.Point(67, 189);
            this.label_End.Name = "label_End";
            this.label_End.Size = new System.Drawing.Size(29, 13);
            this.label_End.TabIndex = 40;
            this.label_End.Text = "End:";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(11, 9);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(86, 13);
            this.label1.TabIndex = 42;
            this.label1.Text = "Name (Optional):";
            // 
            // label_Status
            // 
            this.label_Status.AutoSize = true;
            this.label_Status.Location = new System.Drawing.Point(62, 216);
            this.label_Status.Name = "label_Status";
            this.label_Status.Size = new System.Drawing.Size(0, 13);
            this.label_Status.TabIndex = 43;
            // 
            // FormPlaylistBlockCreate
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(297, 284);
            this.Controls.Add(this.label_Status);
            this.Controls.Add(this.textBoxPlaylistBlockName);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.dateTimePicker_End_At_SpecificTime);
            this.Controls.Add(this.label_End);
            this.Controls.Add(this.label_Start);
            this.Controls.Add(this.dateTimePicker_DisplayTime);
            this.Controls.Add(this.label_DisplayTime);
            this.Controls.Add(this.button_Cancel);
            this.Controls.Add(this.button_OK);
            this.Controls.Add(this.dateTimePicker_Start_At_SpecificTime);
            this.Controls.Add(this.dateTimePicker_TimeRelativeToTopOfHour);
            this.Controls.Add(this.radioButton_PlaylistSpecificTime);
            this.Controls.Add(this.radioButton_PlaylistTimeRealtiveToTopOfHour);
            this.HelpButton = true;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormPlaylistBlockCreate";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "FormPlaylistBlockCreate";
            this.toolTip1.SetToolTip(this, resources.GetString("$this.ToolTip"));
            this.HelpButtonClicked += new System.ComponentModel.CancelEventHandler(this.HelpButtonClicked_FormPlaylistBlockCreate);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
