/*
 * Edits one playlist step in a dialog: a jump to a numbered point, or a timer entry that clears
 * all timers, sets a time relative to the top of the hour, or sets a clock time, optionally
 * persistent and carrying a jump or free-text command. The constructor reads the step text from
 * the first selected row of the passed list view. SplitPlaylistLine turns its backslash-separated
 * fields into control states, and the raw text is then written into the preview label. After that,
 * each control event calls one of three Build methods, which regenerate the preview label from the
 * current control values. Save copies the label into PlaylistLine, so the label is the only place
 * the edited line lives until then.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace JalmeMex
{
    public partial class FormPlaylistStep : Form
    {
        /// <summary>
        /// Holds the list view passed to the constructor; the selected row's step text is read from
        /// it during construction.
        /// </summary>
        private ListView mlistView_Playlist;

        /// <summary>
        /// Result of the dialog. It holds the line read from the selected row, or empty, until Save
        /// replaces it with the preview label's text. Cancel leaves it as loaded.
        /// </summary>
        public string PlaylistLine
        {
            get { return msPlaylistLine; }
            set { msPlaylistLine = value; }
        }
        string msPlaylistLine = "";

        /// <summary>
        /// Only the first selected row is read. With nothing selected, the dialog starts blank with
        /// the designer defaults: jump ID 1, Persistent ticked, and no mode chosen.
        /// </summary>
        public FormPlaylistStep(ref ListView listView_Playlist)
        {
            // Must run first so that the controls SplitPlaylistLine sets already exist.
            InitializeComponent();

            mlistView_Playlist = listView_Playlist;

            if (listView_Playlist.SelectedItems.Count > 0)
            {
                System.Windows.Forms.ListViewItem listViewItem = listView_Playlist.SelectedItems[0];

                // The step text comes from the subitem at column Utilities.PL_PAGE of that row.
                msPlaylistLine = listViewItem.SubItems[Utilities.PL_PAGE].Text;
                // Parsing sets radio buttons, check boxes and pickers, which raises their change
                // events. Those handlers rebuild the preview label from partly restored state,
                // which is why the label is overwritten below.
                SplitPlaylistLine();
            }
            else
            {
                msPlaylistLine = "";
            }

            // Done after SplitPlaylistLine so the preview shows the stored line verbatim rather
            // than text regenerated by the events fired while parsing. Until the user touches a
            // control, Save returns the line unchanged.
            label_PlaylistStepString.Text = msPlaylistLine;

        } // constructor

        /// <summary>
        /// Splitting `&lt;O&gt; \PS\T\H\P05\[\PS\J\2\]\\` on backslash gives [0]="&lt;O&gt; ",
        /// [1]=PS, [2]=T, [3]=H, [4]=P05, [5]="[", [6]=PS, [7]=J, [8]=2. Index 2 chooses jump (J)
        /// or timer (T). For timers, index 3 is 0 (clear all), H (relative minutes) or T (clock
        /// time), and index 4 holds the time with an optional P prefix. Anything unrecognised stops
        /// parsing, leaving the remaining controls as they are.
        /// </summary>
        private void SplitPlaylistLine()
        {
            string[] splitString = msPlaylistLine.Split('\\');
            // Seconds for the relative picker; it is never changed, so that picker's seconds stay
            // 0.
            int timeToExecute = 0;
            int minutesToExecute = 0;

            // Lines with fewer than two fields, or whose second field isn't PS, leave every
            // control at its default.
            if (splitString.Length >= 2)
            {
                if (splitString[1] == "PS")
                {
                    // Playlist Jump operation
                    if (splitString.Length >= 3)
                    {
                        if (splitString[2] == "J")
                        {
                            radioButton_PlaylistJump.Checked = true;
                            Int32 tempJumpPointID = 0;
                            // A missing or non-numeric ID falls back to 1, the control's minimum.
                            // For example, `<O> \PS\J\7\\` gives [3]=7.
                            if ((splitString.Length >= 4) && (Int32.TryParse(splitString[3], out tempJumpPointID) == true))
                            {
                                numericUpDown_PlaylistJumpID.Value = tempJumpPointID;
                            }
                            else
                            {
                                numericUpDown_PlaylistJumpID.Value = 1;
                            }
                            // A jump line carries nothing else, so parsing ends here.
                            return;
                        }

                        if (splitString.Length >= 3)
                        {
                            if (splitString[2] == "T")
                            {
                                radioButton_PlaylistTimer.Checked = true;

                                if (splitString.Length >=4)
                                {
                                    if (splitString[3] == "0")
                                    {
                                        // Clear-all lines such as `<O> \PS\T\0\\` have no time or
                                        // command fields.
                                        radioButton_ClearAllTimers.Checked = true;
                                        return;
                                    }
                                    else if (splitString.Length >= 5)
                                    {
                                        // H and T lines reach here only when the time field at
                                        // index 4 exists.
                                        if (splitString[3] == "H")
                                        {
                                            radioButton_PlaylistTimeRealtiveToTopOfHour.Checked = true;

                                            // Process the specific time
                                            int hoursToExecute = 0;
                                            // The hour stays 0 because the relative picker's
                                            // custom format is mm, so only the minute matters.
                                            minutesToExecute = 0;

                                            // Persistent times
                                            if (splitString[4].Substring(0, 1) == "P")
                                            {
                                                // A leading P marks the timer persistent and shifts
                                                // the digits one place. P05 reads minute 5 from
                                                // positions 1–2, while 05 reads it from 0–1 below. A
                                                // failed parse keeps minute 0.
                                                checkBox_TimerPersistent.Checked = true;
                                                int tempMinutes = 0;

                                                if (Int32.TryParse(splitString[4].Substring(1, 2), out tempMinutes) == true)
                                                {
                                                    minutesToExecute = tempMinutes;
                                                }
                                            }
                                            else
                                            {
                                                checkBox_TimerPersistent.Checked = false;
                                                int tempMinutes = 0;

                                                if (Int32.TryParse(splitString[4].Substring(0, 2), out tempMinutes) == true)
                                                {
                                                    minutesToExecute = tempMinutes;
                                                }
                                            }

                                            dateTimePicker_TimeRelativeToTopOfHour.Enabled = true;
                                            // Built on today's date since only the minute is
                                            // shown. Assigning Value can raise ValueChanged, which
                                            // rebuilds the preview label.
                                            dateTimePicker_TimeRelativeToTopOfHour.Value = new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day, hoursToExecute, minutesToExecute, timeToExecute);

                                            // Assume and preset the jumpping off
                                            checkBox_TimeBasedJumpToID.Checked = false;
                                            // The command field splits to a lone "[" only when the
                                            // bracketed text itself begins with a backslash, as a
                                            // generated `\PS\J\n\` does. A command like [X] yields
                                            // "[X]" here and leaves the checkbox and text box
                                            // untouched.
                                            if ((splitString.Length >= 6) && (splitString[5] == "["))  
                                            {

                                                // Only an embedded PS J with an ID ticks the jump
                                                // checkbox, and a non-numeric ID falls back to 1. An
                                                // embedded PS without J sets nothing.
                                                if ((splitString.Length >= 7) && (splitString[6] == "PS"))
                                                {
                                                    if ((splitString.Length >= 8) && (splitString[7] == "J"))
                                                    {
                                                        if (splitString.Length >= 9)
                                                        {
                                                            checkBox_TimeBasedJumpToID.Checked = true;
                                                            Int32 tempJumpPointID = 0;
                                                            if (Int32.TryParse(splitString[8], out tempJumpPointID) == true)
                                                            {
                                                                numericUpDown_TimeBasedJumpToID.Value = tempJumpPointID;
                                                            }
                                                            else
                                                            {
                                                                numericUpDown_TimeBasedJumpToID.Value = 1;
                                                            }

                                                            return;
                                                        }
                                                    }
                                                }
                                                else  // Treat all others as other commands; although not user-friendly, still allow them
                                                {
                                                    // Takes the text between the first [ and the first ]
                                                    // of the whole line, with length close − open − 1.
                                                    // For example, `<O> \PS\T\H\05\[\XY\]\\` gives
                                                    // `\XY\`. Both indexes must be positive, or the text
                                                    // box stays as it is.
                                                    int nOpenBracket = msPlaylistLine.IndexOf("[");
                                                    int nCloseBracket = msPlaylistLine.IndexOf("]");
                                                    if ((nOpenBracket > 0) && (nCloseBracket > 0))
                                                    {
                                                        int nSubStringLen = nCloseBracket - nOpenBracket;
                                                        nSubStringLen -= 1;
                                                        textBox_TimeBasedOtherCommand.Text = msPlaylistLine.Substring(nOpenBracket + 1, nSubStringLen);
                                                    }
                                                }
                                            }
                                        }
                                        else if (splitString[3] == "T")
                                        {
                                            // Clock-time variant: same field layout as above, but
                                            // index 4 holds hours, minutes and seconds.
                                            radioButton_PlaylistSpecificTime.Checked = true;

                                            // Process the specific time
                                            int hoursToExecute = 0;
                                            int secondsToExecute = 0;

                                            // Persistent times
                                            if (splitString[4].Substring(0, 1) == "P")
                                            {
                                                // Same P rule as the relative case, with six digits.
                                                // P143000 reads hours 14, minutes 30 and seconds 00
                                                // from positions 1, 3 and 5; 143000 reads them from
                                                // 0, 2 and 4. Each part that fails to parse stays 0.
                                                checkBox_TimerPersistent.Checked = true;
                                                int tempMinutes = 0;
                                                Int32 tempSeconds = 0;
                                                Int32 tempHours = 0;
                                                if (Int32.TryParse(splitString[4].Substring(1, 2), out tempHours) == true)
                                                {
                                                    hoursToExecute = tempHours;
                                                }
                                                if (Int32.TryParse(splitString[4].Substring(3, 2), out tempMinutes) == true)
                                                {
                                                    minutesToExecute = tempMinutes;
                                                }
                                                if (Int32.TryParse(splitString[4].Substring(5, 2), out tempSeconds) == true)
                                                {
                                                    secondsToExecute = tempSeconds;
                                                }
                                            }
                                            else
                                            {
                                                checkBox_TimerPersistent.Checked = false;
                                                int tempMinutes = 0;
                                                Int32 tempSeconds = 0;
                                                Int32 tempHours = 0;
                                                if (Int32.TryParse(splitString[4].Substring(0, 2), out tempHours) == true)
                                                {
                                                    hoursToExecute = tempHours;
                                                }
                                                if (Int32.TryParse(splitString[4].Substring(2, 2), out tempMinutes) == true)
                                                {
                                                    minutesToExecute = tempMinutes;
                                                }
                                                if (Int32.TryParse(splitString[4].Substring(4, 2), out tempSeconds) == true)
                                                {
                                                    secondsToExecute = tempSeconds;
                                                }
                                            }

                                            dateTimePicker_SpecificTime.Enabled = true;
                                            // The relative picker is also set, to the same hour at
                                            // minute 0, and then disabled because this mode
                                            // doesn't use it. Either Value assignment can fire its
                                            // builder; the constructor overwrites the label
                                            // afterwards.
                                            dateTimePicker_SpecificTime.Value = new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day, hoursToExecute, minutesToExecute, secondsToExecute);
                                            dateTimePicker_TimeRelativeToTopOfHour.Enabled = true;
                                            dateTimePicker_TimeRelativeToTopOfHour.Value = new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day, hoursToExecute, 0, 0);
                                            dateTimePicker_TimeRelativeToTopOfHour.Enabled = false;

                                            // Assume and preset the jumpping off
                                            checkBox_TimeBasedJumpToID.Checked = false;
                                            // Same embedded-command handling as in the
                                            // relative-time branch.
                                            if ((splitString.Length >= 6) && (splitString[5] == "["))
                                            {
                                                if ((splitString.Length >= 7) && (splitString[6] == "PS"))
                                                {
                                                    if ((splitString.Length >= 8) && (splitString[7] == "J"))
                                                    {
                                                        if (splitString.Length >= 9)
                                                        {
                                                            checkBox_TimeBasedJumpToID.Checked = true;
                                                            Int32 tempJumpPointID = 0;
                                                            if (Int32.TryParse(splitString[8], out tempJumpPointID) == true)
                                                            {
                                                                numericUpDown_TimeBasedJumpToID.Value = tempJumpPointID;
                                                            }
                                                            else
                                                            {
                                                                numericUpDown_TimeBasedJumpToID.Value = 1;
                                                            }
                                                            return;
                                                        }
                                                    }
                                                }
                                                else  // Treat all others as other commands; although not user-friendly, still allow them
                                                {
                                                    int nOpenBracket = msPlaylistLine.IndexOf("[");
                                                    int nCloseBracket = msPlaylistLine.IndexOf("]");
                                                    if ((nOpenBracket > 0) && (nCloseBracket > 0))
                                                    {
                                                        int nSubStringLen = nCloseBracket - nOpenBracket;
                                                        nSubStringLen -= 1;
                                                        textBox_TimeBasedOtherCommand.Text = msPlaylistLine.Substring(nOpenBracket + 1, nSubStringLen);
                                                    }
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Commits whatever the preview label currently shows, which may be the untouched loaded
        /// line or a regenerated one.
        /// </summary>
        private void button_FileTriggerSave_Click(object sender, EventArgs e)
        {
            PlaylistLine = label_PlaylistStepString.Text;
            this.Close();
        }

        private void button_FileTriggerCancel_Click(object sender, EventArgs e)
        {
            // PlaylistLine keeps the line loaded in the constructor.
            this.Close();
        }

        private void radioButton_PlaylistJump_CheckedChanged(object sender, EventArgs e)
        {
            // CheckedChanged also fires on the button being cleared, so only the newly checked one
            // acts. Choosing jump greys out the timer controls and immediately writes a jump line
            // with the current ID.
            if (radioButton_PlaylistJump.Checked == true)
            {
                EnablePlaylistTimerControls(false);
                EnablePlaylistJumpControls(true);
                BuildJumpToPlaylistEntry();
            }
        }

        private void radioButton_PlaylistTimer_CheckedChanged(object sender, EventArgs e)
        {
            // Timer mode only enables its controls. No line is built until a sub-choice (clear,
            // relative or specific) is made, so the label keeps its previous text.
            if (radioButton_PlaylistTimer.Checked == true)
            {
                EnablePlaylistTimerControls(true);
                EnablePlaylistJumpControls(false);
            }
        }

        /// <summary>
        /// Switches each timer control one by one. The Time Based Operation group box, which holds
        /// the Persistent checkbox, is enabled or disabled separately by the sub-choice handlers.
        /// </summary>
        private void EnablePlaylistTimerControls(bool bEnable)
        {
            radioButton_ClearAllTimers.Enabled = bEnable;
            radioButton_PlaylistTimeRealtiveToTopOfHour.Enabled = bEnable;
            dateTimePicker_TimeRelativeToTopOfHour.Enabled = bEnable;
            radioButton_PlaylistSpecificTime.Enabled = bEnable;
            dateTimePicker_SpecificTime.Enabled = bEnable;
            checkBox_TimeBasedJumpToID.Enabled = bEnable;
            label_SpecificTimeOtherCommand.Enabled = bEnable;
            textBox_TimeBasedOtherCommand.Enabled = bEnable;
            numericUpDown_TimeBasedJumpToID.Enabled = bEnable;
        }

        private void EnablePlaylistJumpControls(bool bEnable)
        {
            label_PlaylistJumpPointID.Enabled = bEnable;
            numericUpDown_PlaylistJumpID.Enabled = bEnable;
        }

        private void radioButton_ClearAllTimers_CheckedChanged(object sender, EventArgs e)
        {
            // Clear-all needs no time or command, so both pickers and the whole time-based group
            // are disabled and a fixed line is written.
            if (radioButton_ClearAllTimers.Checked == true)
            {
                dateTimePicker_TimeRelativeToTopOfHour.Enabled = false;
                dateTimePicker_SpecificTime.Enabled = false;
                groupBox_TimeBasedOperation.Enabled = false;
                label_PlaylistStepString.Text = "<O> \\PS\\T\\0\\\\";
            }
        }

        private void radioButton_PlaylistTimeRealtiveToTopOfHour_CheckedChanged(object sender, EventArgs e)
        {
            // Enables only the minute picker and the command group, then regenerates the line. For
            // example, minute 5, not persistent, with command X gives `<O> \PS\T\H\05\[X]\\`.
            if (radioButton_PlaylistTimeRealtiveToTopOfHour.Checked == true)
            {
                dateTimePicker_TimeRelativeToTopOfHour.Enabled = true;
                dateTimePicker_SpecificTime.Enabled = false;
                groupBox_TimeBasedOperation.Enabled = true;

                BuildRelativeTimePlaylistEntry();
            }
        }

        /// <summary>
        /// These three radio buttons sit directly on the form, so they form one group. Unlike its
        /// siblings, this handler has no Checked test, so it also runs when another choice clears
        /// this button, toggling the pickers and writing a specific-time line at that moment.
        /// </summary>
        private void radioButton_PlaylistSpecificTime_CheckedChanged(object sender, EventArgs e)
        {
            dateTimePicker_TimeRelativeToTopOfHour.Enabled = false;
            dateTimePicker_SpecificTime.Enabled = true;
            groupBox_TimeBasedOperation.Enabled = true;

            BuildSpecificTimePlaylistEntry();
        }

        private void checkBox_TimeBasedJumpToID_CheckedChanged(object sender, EventArgs e)
        {

            // Any state other than relative-to-hour, including clear-all, rebuilds a specific-time
            // line.
            if (radioButton_PlaylistTimeRealtiveToTopOfHour.Checked == true)
            {
                BuildRelativeTimePlaylistEntry();
            }
            else
            {
                BuildSpecificTimePlaylistEntry();
            }
        }

        private void dateTimePicker_SpecificTime_ValueChanged(object sender, EventArgs e)
        {
            BuildSpecificTimePlaylistEntry();
        }

        private void numericUpDown_TimeBasedJumpToID_ValueChanged(object sender, EventArgs e)
        {
            // Same dispatch as the jump checkbox handler: relative mode rebuilds a relative line,
            // anything else a specific-time line.
            if (radioButton_PlaylistTimeRealtiveToTopOfHour.Checked == true)
            {
                BuildRelativeTimePlaylistEntry();
            }
            else
            {
                BuildSpecificTimePlaylistEntry();
            }
        }

        private void checkBox_TimerPersistent_CheckedChanged(object sender, EventArgs e)
        {
            // Toggling persistence only adds or drops the P before the time digits, through the
            // same dispatch.
            if (radioButton_PlaylistTimeRealtiveToTopOfHour.Checked == true)
            {
                BuildRelativeTimePlaylistEntry();
            }
            else
            {
                BuildSpecificTimePlaylistEntry();
            }
        }

        private void dateTimePicker_TimeRelativeToTopOfHour_ValueChanged(object sender, EventArgs e)
        {
            BuildRelativeTimePlaylistEntry();
        }

        private void textBox_TimeBasedOtherCommand_TextChanged(object sender, EventArgs e)
        {
            // Each keystroke rebuilds the line. The text is used only while the jump checkbox is
            // clear.
            if (radioButton_PlaylistTimeRealtiveToTopOfHour.Checked == true)
            {
                BuildRelativeTimePlaylistEntry();
            }
            else
            {
                BuildSpecificTimePlaylistEntry();
            }
        }

        private void BuildSpecificTimePlaylistEntry()
        {
            // Builds `<O> \PS\T\T\` + optional P + HHmmss + `\[` command `]\\`.
            string sPersistent = "";
            string sTimeString = "";
            string sOtherCommand = "";

            if (checkBox_TimerPersistent.Checked == true)
            {
                sPersistent = "P";
            }

            // D2 zero-pads each part, so 9:05:03 becomes 090503.
            sTimeString = dateTimePicker_SpecificTime.Value.Hour.ToString("D2") + 
                dateTimePicker_SpecificTime.Value.Minute.ToString("D2") +
                dateTimePicker_SpecificTime.Value.Second.ToString("D2");

            if (checkBox_TimeBasedJumpToID.Checked == true)   // Jumpping Off (PlaylistTimer)
            {
                // A ticked jump checkbox replaces the free-text command. For example, ID 2 and
                // persistent 9:05:03 give `<O> \PS\T\T\P090503\[\PS\J\2\]\\`. Otherwise the text
                // box content is inserted as typed, even when empty.
                sOtherCommand = String.Format("\\PS\\J\\{0}\\", numericUpDown_TimeBasedJumpToID.Value);
            }
            else
            {
                sOtherCommand = textBox_TimeBasedOtherCommand.Text;
            }

            label_PlaylistStepString.Text = String.Format("<O> \\PS\\T\\T\\{0}{1}\\[{2}]\\\\", sPersistent, sTimeString, sOtherCommand);

        }

        private void BuildRelativeTimePlaylistEntry()
        {
            // Same layout as the specific-time builder, but with H in place of T and only the
            // two-digit minute.
            string sPersistent = "";
            string sTimeString = "";
            string sOtherCommand = "";

            if (checkBox_TimerPersistent.Checked == true)
            {
                sPersistent = "P";
            }

            // Hours and seconds of the picker are ignored, so minute 45 with Persistent ticked
            // gives `\PS\T\H\P45\`.
            sTimeString = dateTimePicker_TimeRelativeToTopOfHour.Value.Minute.ToString("D2");

            if (checkBox_TimeBasedJumpToID.Checked == true)   // Jumpping Off (PlaylistTimer)
            {
                sOtherCommand = String.Format("\\PS\\J\\{0}\\", numericUpDown_TimeBasedJumpToID.Value);
            }
            else
            {
                sOtherCommand = textBox_TimeBasedOtherCommand.Text;
            }

            label_PlaylistStepString.Text = String.Format("<O> \\PS\\T\\H\\{0}{1}\\[{2}]\\\\", sPersistent, sTimeString, sOtherCommand);

        }

        private void BuildJumpToPlaylistEntry()
        {
            // A jump line carries only the ID. The control has no decimal places, so 3 gives `<O>
            // \PS\J\3\\`.
            string sTemp = String.Format("<O> \\PS\\J\\{0}\\\\", numericUpDown_PlaylistJumpID.Value);
            label_PlaylistStepString.Text = sTemp;
        }

        private void numericUpDown_PlaylistJumpID_ValueChanged(object sender, EventArgs e)
        {
            // Rebuilds only while jump mode is chosen, so the value set during parsing or in other
            // modes never overwrites a timer line.
            if (radioButton_PlaylistJump.Checked == true)
            {
                BuildJumpToPlaylistEntry();
            }
        }

        private void HelpButtonClicked_FormPlaylistStep(object sender, CancelEventArgs e)
        {
            // Opens the help topic for this dialog.
            Utilities.ShowHelp("PlaylistStep");
            // Cancelling keeps the form from entering its built-in context-help mode after the
            // help page is shown.
            e.Cancel = true;
        }
    } // class
}
