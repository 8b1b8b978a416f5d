/*
 * Edits one read-page timer line for the playlist. The constructor fills the page box from the PC
 * page files, then tries to parse the selected playlist line; if it parses, the controls take its
 * values, otherwise the form starts a new line. Every control change rebuilds the line into
 * label_ReadPageString, and OK copies that label into PlayListLine.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace JalmeMex
{
    /// <summary>
    /// Builds a playlist timer line that reads a page at a time of day, or at a minute of every
    /// hour: "<O> \PS\T\T\[P]hhmmss\[\RP\[page]\]\\" or "<O> \PS\T\H\[P]mm\[\RP\[page]\]\\".
    /// The timer part is the one FormPlaylistStep writes; the command is the read-page command.
    /// </summary>
    public class FormReadPageAtTime : Form
    {
        private ListView mlistView_Playlist;
        private ListView mlistView_PC_Playlists_Page_Files;

        private string msPlayListLine = "";
        public string PlayListLine
        {
            get { return msPlayListLine; }
            set { msPlayListLine = value; }
        }

        // Set when the selected line is not a read-page line, so the caller adds a new line.
        public bool AddNewLine { get; internal set; }

        public FormReadPageAtTime(ref ListView listView_Playlist, ref ListView listView_PC_Playlists_Page_Files)
        {
            InitializeComponent();

            // Starts true; SplitPlaylistLine sets it false only when the selected line fully
            // parses as a read-page timer line.
            this.AddNewLine = true;
            mlistView_Playlist = listView_Playlist;
            mlistView_PC_Playlists_Page_Files = listView_PC_Playlists_Page_Files;

            LoadChyTVPages();

            if (listView_Playlist.SelectedItems.Count > 0)
            {
                msPlayListLine = listView_Playlist.SelectedItems[0].SubItems[Utilities.PL_PAGE].Text;
                SplitPlaylistLine();
            }
            // For an edited line, the events raised while parsing have already rebuilt the label,
            // so the else branch puts the unchanged original back.
            if (this.AddNewLine)
                radioButton_SpecificTime.Checked = true;    // builds the label
            else
                label_ReadPageString.Text = msPlayListLine;
        }

        private void LoadChyTVPages()
        {
            comboBox_ReadPage.Items.Clear();
            foreach (ListViewItem item in mlistView_PC_Playlists_Page_Files.Items)
            {
                // Same rule as the ALERT file trigger: only names ending in ".ctv", shown without it.
                int pos = item.Text.ToLower().IndexOf(".ctv");
                // The match is made on the lowercase text but the check on the original, so
                // "News.ctv" gives "News" while "News.CTV" and "News.ctv.bak" are skipped.
                if (pos >= 0 && item.Text.Substring(pos) == ".ctv")
                    comboBox_ReadPage.Items.Add(item.Text.Substring(0, pos));
            }
        }

        private void SplitPlaylistLine()
        {
            // "<O> \PS\T\T\P123045\[\RP\[News]\]\\" splits into "<O> ", "PS", "T", "T", "P123045",
            // "[", "RP", "[News]", "]", "", "".
            string[] s = msPlayListLine.Split('\\');
            // Any other shape returns here with AddNewLine still true and no control changed.
            if (s.Length < 8 || s[1] != "PS" || s[2] != "T" || s[5] != "[" || s[6] != "RP" || !s[7].StartsWith("["))
                return;

            string sTime = s[4];
            checkBox_Persistent.Checked = sTime.StartsWith("P");
            // For a timed line, "P123045" gives persistent with 12:30:45; for an hourly line,
            // "P05" gives persistent with minute 5. A part that fails to parse stays 0.
            if (sTime.StartsWith("P"))
                sTime = sTime.Substring(1);

            int iHour = 0, iMin = 0, iSec = 0;
            if (s[3] == "T" && sTime.Length >= 6)
            {
                Int32.TryParse(sTime.Substring(0, 2), out iHour);
                Int32.TryParse(sTime.Substring(2, 2), out iMin);
                Int32.TryParse(sTime.Substring(4, 2), out iSec);
                radioButton_SpecificTime.Checked = true;
            }
            else if (s[3] == "H" && sTime.Length >= 2)
            {
                Int32.TryParse(sTime.Substring(0, 2), out iMin);
                radioButton_TopOfHour.Checked = true;
            }
            else
                return;

            // Both pickers are set from one line; the hourly picker keeps only the minute, and the
            // date part is today's because only the time is written back.
            DateTime now = DateTime.Now;
            dateTimePicker_SpecificTime.Value = new DateTime(now.Year, now.Month, now.Day, iHour, iMin, iSec);
            dateTimePicker_TopOfHour.Value = new DateTime(now.Year, now.Month, now.Day, 0, iMin, 0);
            // Strips the brackets, so "[News]" gives "News"; setting the text raises TextChanged,
            // which rebuilds the line.
            comboBox_ReadPage.Text = s[7].Trim('[', ']');
            this.AddNewLine = false;
        }

        private void BuildPlaylistLine(object sender, EventArgs e)
        {
            // Only the picker of the chosen mode is enabled.
            dateTimePicker_SpecificTime.Enabled = radioButton_SpecificTime.Checked;
            dateTimePicker_TopOfHour.Enabled = radioButton_TopOfHour.Checked;

            string sPersistent = checkBox_Persistent.Checked ? "P" : "";
            string sCommand = String.Format("\\RP\\[{0}]\\", comboBox_ReadPage.Text.Trim());

            // With page News, persistent on and 12:30:45, the line is "<O>
            // \PS\T\T\P123045\[\RP\[News]\]\\"; hourly at minute 5 without persistent, it is "<O>
            // \PS\T\H\05\[\RP\[News]\]\\".
            if (radioButton_TopOfHour.Checked)
                label_ReadPageString.Text = String.Format("<O> \\PS\\T\\H\\{0}{1}\\[{2}]\\\\", sPersistent,
                    dateTimePicker_TopOfHour.Value.Minute.ToString("D2"), sCommand);
            else
                label_ReadPageString.Text = String.Format("<O> \\PS\\T\\T\\{0}{1}\\[{2}]\\\\", sPersistent,
                    dateTimePicker_SpecificTime.Value.ToString("HHmmss"), sCommand);
        }

        private void button_Save_Click(object sender, EventArgs e)
        {
            if (comboBox_ReadPage.Text.Trim().Length == 0)
            {
                MessageBox.Show("Please Select the Page to Read.", "Read Page - At Time");
                return;
            }
            // Rebuilt here so the saved line matches the controls even if no change event has run.
            BuildPlaylistLine(sender, e);
            msPlayListLine = label_ReadPageString.Text;
            DialogResult = DialogResult.OK;
            Close();
        }

        private void button_Cancel_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void HelpButtonClicked_FormReadPageAtTime(object sender, CancelEventArgs e)
        {
            Utilities.ShowHelp("ReadPageAtTime");
            // Cancelling stops the default help handling after the help topic is shown.
            e.Cancel = true;
        }

        private Label label_Page;
        private ComboBox comboBox_ReadPage;
        private RadioButton radioButton_SpecificTime;
        private DateTimePicker dateTimePicker_SpecificTime;
        private RadioButton radioButton_TopOfHour;
        private DateTimePicker dateTimePicker_TopOfHour;
        private CheckBox checkBox_Persistent;
        private Label label_ReadPageString;
        private Button button_Save;
        private Button button_Cancel;

        private void InitializeComponent()
        {
            this.label_Page = new Label();
            this.comboBox_ReadPage = new ComboBox();
            this.radioButton_SpecificTime = new RadioButton();
            this.dateTimePicker_SpecificTime = new DateTimePicker();
            this.radioButton_TopOfHour = new RadioButton();
            this.dateTimePicker_TopOfHour = new DateTimePicker();
            this.checkBox_Persistent = new CheckBox();
            this.label_ReadPageString = new Label();
            this.button_Save = new Button();
            this.button_Cancel = new Button();
            this.SuspendLayout();
            this.label_Page.Name = "label_Page";
            this.label_Page.AutoSize = true;
            this.label_Page.Location = new System.Drawing.Point(22, 23);
            this.label_Page.Text = "Page to Read:";
            this.comboBox_ReadPage.Name = "comboBox_ReadPage";
            this.comboBox_ReadPage.Location = new System.Drawing.Point(169, 20);
            this.comboBox_ReadPage.Size = new System.Drawing.Size(300, 21);
            this.comboBox_ReadPage.TabIndex = 0;
            this.comboBox_ReadPage.TextChanged += new EventHandler(this.BuildPlaylistLine);
            this.radioButton_SpecificTime.Name = "radioButton_SpecificTime";
            this.radioButton_SpecificTime.AutoSize = true;
            this.radioButton_SpecificTime.Location = new System.Drawing.Point(22, 55);
            this.radioButton_SpecificTime.Text = "At Specific Time:";
            this.radioButton_SpecificTime.TabIndex = 1;
            this.radioButton_SpecificTime.CheckedChanged += new EventHandler(this.BuildPlaylistLine);
            this.dateTimePicker_SpecificTime.Name = "dateTimePicker_SpecificTime";
            this.dateTimePicker_SpecificTime.Format = DateTimePickerFormat.Custom;
            this.dateTimePicker_SpecificTime.CustomFormat = "HH:mm:ss";
            this.dateTimePicker_SpecificTime.ShowUpDown = true;
            this.dateTimePicker_SpecificTime.Location = new System.Drawing.Point(169, 53);
            this.dateTimePicker_SpecificTime.Size = new System.Drawing.Size(100, 20);
            this.dateTimePicker_SpecificTime.TabIndex = 2;
            this.dateTimePicker_SpecificTime.ValueChanged += new EventHandler(this.BuildPlaylistLine);
            this.radioButton_TopOfHour.Name = "radioButton_TopOfHour";
            this.radioButton_TopOfHour.AutoSize = true;
            this.radioButton_TopOfHour.Location = new System.Drawing.Point(22, 85);
            this.radioButton_TopOfHour.Text = "Every Hour at Minute:";
            this.radioButton_TopOfHour.TabIndex = 3;
            this.radioButton_TopOfHour.CheckedChanged += new EventHandler(this.BuildPlaylistLine);
            this.dateTimePicker_TopOfHour.Name = "dateTimePicker_TopOfHour";
            this.dateTimePicker_TopOfHour.Format = DateTimePickerFormat.Custom;
            this.dateTimePicker_TopOfHour.CustomFormat = "mm";
            this.dateTimePicker_TopOfHour.ShowUpDown = true;
            this.dateTimePicker_TopOfHour.Location = new System.Drawing.Point(169, 83);
            this.dateTimePicker_TopOfHour.Size = new System.Drawing.Size(100, 20);
            this.dateTimePicker_TopOfHour.TabIndex = 4;
            this.dateTimePicker_TopOfHour.ValueChanged += new EventHandler(this.BuildPlaylistLine);
            this.checkBox_Persistent.Name = "checkBox_Persistent";
            this.checkBox_Persistent.AutoSize = true;
            this.checkBox_Persistent.Location = new System.Drawing.Point(300, 85);
            this.checkBox_Persistent.Text = "Persistent";
            this.checkBox_Persistent.TabIndex = 5;
            this.checkBox_Persistent.CheckedChanged += new EventHandler(this.BuildPlaylistLine);
            this.label_ReadPageString.Name = "label_ReadPageString";
            this.label_ReadPageString.AutoSize = true;
            this.label_ReadPageString.Location = new System.Drawing.Point(22, 120);
            this.button_Save.Name = "button_Save";
            this.button_Save.Location = new System.Drawing.Point(313, 150);
            this.button_Save.Size = new System.Drawing.Size(75, 23);
            this.button_Save.TabIndex = 6;
            this.button_Save.Text = "OK";
            this.button_Save.Click += new EventHandler(this.button_Save_Click);
            this.button_Cancel.Name = "button_Cancel";
            this.button_Cancel.Location = new System.Drawing.Point(394, 150);
            this.button_Cancel.Size = new System.Drawing.Size(75, 23);
            this.button_Cancel.TabIndex = 7;
            this.button_Cancel.Text = "Cancel";
            this.button_Cancel.Click += new EventHandler(this.button_Cancel_Click);
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(491, 185);
            this.Controls.AddRange(new Control[] { this.label_Page, this.comboBox_ReadPage, this.radioButton_SpecificTime,
                this.dateTimePicker_SpecificTime, this.radioButton_TopOfHour, this.dateTimePicker_TopOfHour,
                this.checkBox_Persistent, this.label_ReadPageString, this.button_Save, this.button_Cancel });
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.HelpButton = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormReadPageAtTime";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Read Page - At Time";
            this.HelpButtonClicked += new CancelEventHandler(this.HelpButtonClicked_FormReadPageAtTime);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
