/*
 * Exercises the playlist, agenda, active-data, text and CSV editors against a throwaway project
 * folder on disk. Each test drives its editor the way the main window does, then checks what was
 * saved by reading the files back. Round trips open a fresh ListView from the same project, so a
 * value passes only if it reached the file and not just the control on screen. Host shows controls
 * on a real Form so selection and picker text have window handles. Answer fills in and confirms a
 * dialog when it appears, so it has to be registered before the call that opens that dialog.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using JalmeMex;
using Xunit;

namespace EvreBex.Tests
{
    public class PlaylistsTests : IDisposable
    {
        /// <summary>
        /// The "N" format gives 32 hex digits with no dashes. xUnit builds a new instance of the
        /// class for each test, so each test gets a project folder of its own.
        /// </summary>
        private readonly string m_sProject = Path.Combine(Path.GetTempPath(), "evb-playlists-" + Guid.NewGuid().ToString("N"));

        /// <summary>
        /// CreateDirectory also creates the missing parents, so the project root and CF exist
        /// before any OpenProject call reads them.
        /// </summary>
        public PlaylistsTests()
        {
            // The code names these folders in these cases.
            foreach (string s in new[] { "playlist", "text", "ad" })
                Directory.CreateDirectory(Path.Combine(m_sProject, "CF", s));
        }

        public void Dispose()
        {
            // The delete is recursive, and any exception is swallowed so that a file still held
            // open cannot fail a test after its assertions have passed.
            try { Directory.Delete(m_sProject, true); } catch { }
        }

        /// <summary>
        /// Unicode defaults to false. ActiveDataFieldsAreKept runs with both values.
        /// </summary>
        private static Utilities NewUtil(bool bUnicode = false)
        {
            return new Utilities { Unicode = bUnicode };
        }

        /// <summary>
        /// Util and Settings are set before OpenProjectPlaylist, which fills lv from the project's
        /// playlist. Reloads use a new Playlist on a new ListView, so what they show comes from
        /// disk. The returned instance is the one later edits go through.
        /// </summary>
        private Playlist OpenPlaylist(ListView lv)
        {
            Playlist p = new Playlist { Util = NewUtil(), Settings = new EvreBexSettings() };
            p.OpenProjectPlaylist(ref lv, m_sProject);
            return p;
        }

        /// <summary>
        /// The custom format decides the text the picker shows. ShowCheckBox with Checked true
        /// makes it behave as if the user ticked the box.
        /// </summary>
        private static DateTimePicker Picker(string sFormat, DateTime value)
        {
            return new DateTimePicker { Format = DateTimePickerFormat.Custom, CustomFormat = sFormat, ShowCheckBox = true, Value = value, Checked = true };
        }

        // Selection and picker text need window handles, as in the main window.
        private static Form Host(params Control[] controls)
        {
            // Show creates the handles for the form and every control added to it. DoEvents runs
            // the pending messages before the test selects items or reads picker text.
            Form form = new Form();
            // AddRange takes each control out of any parent it had. This is how the effect combo
            // box is moved from MainForm into this form.
            form.Controls.AddRange(controls);
            form.Show();
            Application.DoEvents();
            return form;
        }

        // Answers the next dialog of type T once it shows, as the user would.
        private static void Answer<T>(Action<T> answer) where T : Form
        {
            // idle starts as null so the lambda can refer to itself and unsubscribe.
            EventHandler idle = null;
            // A dialog shown with ShowDialog runs its own message loop, and that loop raises
            // Application.Idle. So this handler fires while the dialog is open, and it returns
            // without acting until a visible form of type T exists.
            idle = (sender, e) =>
            {
                T form = Application.OpenForms.OfType<T>().FirstOrDefault(f => f.Visible);
                if (form == null)
                    return;
                // The handler unsubscribes before answering, so it acts on one dialog only. Clicks
                // made inside answer may raise more Idle events, and those do nothing. If no T
                // ever shows, the handler stays subscribed.
                Application.Idle -= idle;
                answer(form);
            };
            Application.Idle += idle;
        }

        private static T Find<T>(Control parent, string sName) where T : Control
        {
            // The search covers all descendants. Indexing with [0] throws when no control has that
            // name, which fails the test at the lookup.
            return (T)parent.Controls.Find(sName, true)[0];
        }

        private static string[] Row(ListViewItem item)
        {
            // SubItems includes the item's own text as its first entry, so two rows compare equal
            // only when every column matches.
            return item.SubItems.Cast<ListViewItem.ListViewSubItem>().Select(s => s.Text).ToArray();
        }

        /// <summary>
        /// Four pages are dropped. The first gets a display time, dates, times, excluded dates and
        /// an effect. The second gets weekdays, and the third gets a start time with excluded
        /// times. The fourth is left as dropped. The saved rows must then equal the reloaded rows.
        /// </summary>
        [Fact]
        public void PlaylistOfPagesWithTimesDatesAndEffectSavesAndReloadsTheSame()
        {
            ListView lv = new ListView();
            Playlist p = OpenPlaylist(lv);    // settings as with no settings file
            ListView pages = new ListView();
            foreach (string s in new[] { "News.ctv", "Weather.ctv", "Sports.ctv", "Promo.ctv" })
                pages.Items.Add(s);

            // With HH:mm:ss the picker holds 0:00:20, and the check further down expects
            // "00:00:20" in the first row's display time column.
            DateTimePicker disp = Picker("HH:mm:ss", new DateTime(2026, 1, 1, 0, 0, 20));
            DateTimePicker dateIn = Picker("MM/dd/yyyy", new DateTime(2026, 3, 4));
            DateTimePicker dateOut = Picker("MM/dd/yyyy", new DateTime(2026, 12, 31));
            // "hh ... tt" is the 12-hour format, so 17:45:10 is shown as 05:45:10 PM.
            DateTimePicker timeIn = Picker("hh:mm:ss tt", new DateTime(2026, 1, 1, 8, 30, 0));
            DateTimePicker timeOut = Picker("hh:mm:ss tt", new DateTime(2026, 1, 1, 17, 45, 10));
            CheckBox exDates = new CheckBox { Checked = true };
            CheckBox exTimes = new CheckBox { Checked = true };
            TextBox weekdays = new TextBox { Text = "MTW" };
            // The main window's effect list, picked from as the user does.
            string sVersion = "test";
            string[] args = new string[0];
            // The main window is built only to reach its filled effect combo box, which is read
            // through reflection because the field is private.
            MainForm main = new MainForm(ref sVersion, ref args);
            ((Timer)typeof(MainForm).GetField("timer3", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(main)).Enabled = false;
            ComboBox effect = (ComboBox)typeof(MainForm).GetField("comboBox_PageEffect", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(main);
            using (main)
            using (Host(lv, pages, disp, dateIn, dateOut, timeIn, timeOut, effect))
            {
                // Pages dropped from the page list, as the main window hands the drop on.
                foreach (ListViewItem item in pages.Items)
                    item.Selected = true;
                // The data object wraps the page list's SelectedItemCollection, which holds all
                // four pages after the loop above. This is the same call the main window makes
                // when it passes on a drop.
                p.DragDrop_Playlist(ref lv, lv, new DragEventArgs(new DataObject(pages.SelectedItems), 0, -1, -1, DragDropEffects.Copy, DragDropEffects.Copy));

                // Each handler edits the selected rows. Row 0 is selected alone here, and it is
                // deselected before the next row is picked.
                lv.Items[0].Selected = true;
                p.dateTimePicker_DisplayTime_ValueChanged(ref lv, ref disp);
                p.dateTimePicker_StartDate_ValueChanged(ref lv, ref dateIn);
                p.dateTimePicker_EndDate_ValueChanged(ref lv, ref dateOut);
                p.dateTimePicker_StartTime_ValueChanged(ref lv, ref timeIn);
                p.dateTimePicker_EndTime_ValueChanged(ref lv, ref timeOut);
                p.checkBox_ExcludeDates_CheckedChanged(ref lv, ref exDates);
                // Setting SelectedItem changes the combo's value. The handler is then called
                // directly, as the main window's event would call it.
                effect.SelectedItem = "Dissolve";
                p.comboBox_PageEffect_SelectedIndexChanged(ref lv, ref effect);
                lv.Items[0].Selected = false;

                // Weekdays share the start date column; an excluded time range on the third page;
                // the last page keeps what it was dropped with.
                lv.Items[1].Selected = true;
                p.TextChanged_MTWHFSU(ref lv, ref weekdays);
                lv.Items[1].Selected = false;
                lv.Items[2].Selected = true;
                p.dateTimePicker_StartTime_ValueChanged(ref lv, ref timeIn);
                p.checkBox_ExcludeTimes_CheckedChanged(ref lv, ref exTimes);
            }

            // The snapshot is taken after the host form is closed. Item texts can still be read
            // from the ListView after that.
            string[][] saved = lv.Items.Cast<ListViewItem>().Select(Row).ToArray();
            Assert.Equal("Dissolve", saved[0][Utilities.PL_EFFECT]);
            Assert.Equal("00:00:20", saved[0][Utilities.PL_DISPTIME]);
            // The fourth row was never edited, so "00:00:15" is the display time a dropped page
            // takes with default settings, as this assertion holds.
            Assert.Equal("00:00:15", saved[3][Utilities.PL_DISPTIME]);

            ListView reloaded = new ListView();
            OpenPlaylist(reloaded);
            // No save method is called in this test, so a match here shows that each handler wrote
            // the playlist file when it made its change.
            Assert.Equal(saved, reloaded.Items.Cast<ListViewItem>().Select(Row).ToArray());
            Assert.Equal("X", saved[0][Utilities.PL_EXDATE]);
            // Weekday letters are stored in the same PL_DATEIN column as a start date.
            Assert.Equal("MTW", saved[1][Utilities.PL_DATEIN]);
            Assert.Equal("X", saved[2][Utilities.PL_EXTIME]);
        }

        [Fact]
        public void RemovingAPageTakesOnlyItsLinesOutOfTheSavedPlaylist()
        {
            ListView lv = new ListView();
            Playlist p = OpenPlaylist(lv);
            // News.ctv is added twice and Weather.ctv once, giving three lines.
            p.AddReplaceItem(ref lv, "News.ctv");
            p.AddReplaceItem(ref lv, "Weather.ctv");
            p.AddReplaceItem(ref lv, "News.ctv");

            // This should remove both News.ctv lines and leave the Weather.ctv line. The reload
            // shows the result was written to the file.
            p.RemovePageFromPlaylist(ref lv, "News.ctv");

            ListView reloaded = new ListView();
            OpenPlaylist(reloaded);
            Assert.Equal(new[] { "Weather.ctv" }, reloaded.Items.Cast<ListViewItem>().Select(i => i.SubItems[Utilities.PL_PAGE].Text).ToArray());
        }

        [Fact]
        public void BlockJumpPointStepAndReadPageAtTimeAreAddedAndReloaded()
        {
            ListView lv = new ListView();
            ListView pages = new ListView();
            pages.Items.Add("News.ctv");
            Playlist p = OpenPlaylist(lv);
            using (Host(lv, pages))
            {
                // The answer is registered before the menu click below, because the click shows
                // the dialog modally and does not return until the dialog closes.
                Answer<FormPlaylistBlockCreate>(f =>
                {
                    Find<TextBox>(f, "textBoxPlaylistBlockName").Text = "Evening";
                    // 18:00:00 and 22:30:00 appear in the expected block start line as 180000 and
                    // 223000.
                    Find<DateTimePicker>(f, "dateTimePicker_Start_At_SpecificTime").Value = new DateTime(2026, 1, 1, 18, 0, 0);
                    Find<DateTimePicker>(f, "dateTimePicker_End_At_SpecificTime").Value = new DateTime(2026, 1, 1, 22, 30, 0);
                    Find<Button>(f, "button_OK").PerformClick();
                });
                p.PlaylistBlockToolStripMenuItem_Click(null, EventArgs.Empty, ref lv, ref pages);

                Answer<FormPlaylistJumpPoint>(f =>
                {
                    Find<NumericUpDown>(f, "numericUpDown_JumpPointID").Value = 7;
                    Find<TextBox>(f, "textBox_JumpPointName").Text = "Late";
                    // Jump point 7 is named "Late". The step added next jumps to ID 7.
                    Find<Button>(f, "button_FileTriggerSave").PerformClick();
                });
                p.PlaylistJumpPointToolStripMenuItem_Click(null, EventArgs.Empty, ref lv);

                Answer<FormPlaylistStep>(f =>
                {
                    Find<RadioButton>(f, "radioButton_PlaylistJump").Checked = true;
                    Find<NumericUpDown>(f, "numericUpDown_PlaylistJumpID").Value = 7;
                    Find<Button>(f, "button_FileTriggerSave").PerformClick();
                });
                p.PlaylistStepToolStripMenuItem_Click(null, EventArgs.Empty, ref lv);

                Answer<FormReadPageAtTime>(f =>
                {
                    // The page is chosen by its name without the .ctv extension. The time 12:30:45
                    // appears in the expected line as 123045.
                    Find<ComboBox>(f, "comboBox_ReadPage").Text = "News";
                    Find<DateTimePicker>(f, "dateTimePicker_SpecificTime").Value = new DateTime(2026, 1, 1, 12, 30, 45);
                    Find<Button>(f, "button_Save").PerformClick();
                });
                p.ReadPageAtTime_Click(null, EventArgs.Empty, ref lv, ref pages);

                // Editing the selected jump point changes the line that is saved.
                lv.Items.Cast<ListViewItem>().Single(i => i.Text.StartsWith("<JP>")).Selected = true;
                Answer<FormPlaylistJumpPoint>(f =>
                {
                    // Only the ID changes to 8. The name stays "Late", and the step still refers
                    // to 7, as the expected lines show.
                    Find<NumericUpDown>(f, "numericUpDown_JumpPointID").Value = 8;
                    Find<Button>(f, "button_FileTriggerSave").PerformClick();
                });
                p.PlaylistJumpPointToolStripMenuItem_Click(null, EventArgs.Empty, ref lv);
            }

            ListView reloaded = new ListView();
            OpenPlaylist(reloaded);
            // The expected list is the order the reloaded file holds, which is not the order the
            // items were added in. It includes a blank line between the block end and the jump
            // point.
            Assert.Equal(new[]
            {
                "<O> \\PS\\T\\T\\123045\\[\\RP\\[News]\\]\\\\",
                "<O> \\PB\\S\\N[Evening]\\T\\T\\180000\\223000\\\\",
                "<O> \\PB\\E\\N[Evening]\\\\",
                "",
                "<JP> 8 (Late)",
                "<O> \\PS\\J\\7\\\\",
            }, reloaded.Items.Cast<ListViewItem>().Select(i => i.SubItems[Utilities.PL_PAGE].Text).ToArray());
        }

        // RS232 on a selected line changes the command that is saved, not only the one shown.
        [Fact]
        public void RS232EditOfTheSelectedLineIsSaved()
        {
            ListView lv = new ListView();
            Playlist p = OpenPlaylist(lv);
            // Dequeue throws if a third RS232 dialog shows, so exactly two dialogs are expected.
            Queue<string> commands = new Queue<string>(new[] { "OLD", "NEW" });
            // A Forms timer is used instead of Answer because one handler has to answer two
            // dialogs. Its ticks run on the UI thread inside each dialog's modal loop.
            using (Timer timer = new Timer() { Interval = 100 })
            using (Host(lv))
            {
                timer.Tick += (sender, e) =>
                {
                    FormRS232 dialog = Application.OpenForms.OfType<FormRS232>().FirstOrDefault(f => f.Visible);
                    if (dialog == null)
                        return;
                    Find<TextBox>(dialog, "txtCommand").Text = commands.Dequeue();
                    Find<Button>(dialog, "button_OK").PerformClick();
                };
                timer.Start();
                // With nothing selected, the first click adds a line with OLD. The second click,
                // with that line selected, edits it to NEW, so the reload shows one line.
                p.RS232ToolStripMenuItem_Click(null, EventArgs.Empty, ref lv);
                lv.Items[0].Selected = true;
                p.RS232ToolStripMenuItem_Click(null, EventArgs.Empty, ref lv);
            }

            ListView reloaded = new ListView();
            OpenPlaylist(reloaded);
            Assert.Equal(new[] { "<RS232>NEW" }, reloaded.Items.Cast<ListViewItem>().Select(i => i.SubItems[Utilities.PL_PAGE].Text).ToArray());
        }

        [Fact]
        public void AgendaOpensItsLastFileSavesItAndCopiesAndRenamesIt()
        {
            // An agenda file as the test writes it: two header lines, then the CSV rows. "Hello,
            // all" checks that a quoted comma survives the save.
            const string sAgenda = "###(8)###%$*(Agenda-CSV_A)*$%#\r\n## An Agenda CSV File\r\n" +
                "\"Page\",\"Title\"\r\n\"1\",\"2\"\r\n\"101\",\"Hello, all\"\r\n\"102\",\"World\"\r\n";
            string sFile = Path.Combine(m_sProject, "CF", "text", "Agenda_Test.csv");
            File.WriteAllText(sFile, sAgenda);
            using (Form_Agenda agenda = NewAgenda("Agenda_Test.csv"))
            {
                // The file is deleted after the agenda has loaded it, so the Save below must write
                // it again from what the window holds.
                File.Delete(sFile);
                Find<Button>(agenda, "button_SAVE").PerformClick();

                // The file menu copies the agenda file and renames the copy.
                ContextMenuStrip files = Find<ComboBox>(agenda, "comboBox_CSVSourceFileName").ContextMenuStrip;
                Answer<FormCopyFile>(f =>
                {
                    Find<TextBox>(f, "textBox1_Text_EnterFileName").Text = "Agenda_Copy.csv";
                    Find<Button>(f, "button1_EnterFileName_OK").PerformClick();
                });
                files.Items["ToolStripMenuItem_FileCopy"].PerformClick();
                // After the copy, the rename acts on Agenda_Copy.csv. The assertions check that
                // the copy is gone under its first name, that Agenda_Two.csv holds the same text,
                // and that Agenda_Test.csv still exists.
                Answer<FormRenameFile>(f =>
                {
                    Find<TextBox>(f, "textBox1_Text_EnterFileName").Text = "Agenda_Two.csv";
                    Find<Button>(f, "button1_EnterFileName_OK").PerformClick();
                });
                files.Items["ToolStripMenuItem_FileRename"].PerformClick();
            }
            Assert.False(File.Exists(Path.Combine(m_sProject, "CF", "text", "Agenda_Copy.csv")));
            Assert.Equal(File.ReadAllText(sFile), File.ReadAllText(Path.Combine(m_sProject, "CF", "text", "Agenda_Two.csv")));
            string sSaved = File.ReadAllText(sFile);
            Assert.StartsWith("###(8)###%$*(Agenda-CSV_A)*$%#\r\n", sSaved);
            // The saved file keeps the first header line, and it ends with the rows without a
            // final line break.
            Assert.EndsWith("\r\n\"Page\",\"Title\"\r\n\"1\",\"2\"\r\n\"101\",\"Hello, all\"\r\n\"102\",\"World\"", sSaved);
        }

        /// <summary>
        /// An empty sLast means no last agenda file. The six empty lists fill the constructor's
        /// remaining list parameters. Show and DoEvents let the window finish loading before the
        /// test clicks anything.
        /// </summary>
        private Form_Agenda NewAgenda(string sLast)
        {
            ListView textFiles = new ListView();
            Text text = new Text { Util = NewUtil() };
            text.OpenProjectText(ref textFiles, m_sProject);
            EvreBexSettings settings = new EvreBexSettings { Agenda_LastCSVFileLoaded = sLast };
            Devices devices = new Devices(null, false);
            List<FileEntry> none = new List<FileEntry>();
            Form_Agenda agenda = new Form_Agenda(ref textFiles, m_sProject, false, ref devices, ref text, ref settings,
                "", "", NewUtil(), none, none, none, none, none, none);
            agenda.Show();
            Application.DoEvents();
            return agenda;
        }

        // A renamed agenda has no backup; closing with Cancel and not saving keeps the file.
        [Fact]
        public void AgendaRenamedThenClosedWithoutSavingIsKept()
        {
            File.WriteAllText(Path.Combine(m_sProject, "CF", "text", "Agenda_Test.csv"), "###(8)###%$*(Agenda-CSV_A)*$%#\r\n## An Agenda CSV File\r\n" +
                "\"Page\",\"Title\"\r\n\"1\",\"2\"\r\n\"101\",\"Hello\"\r\n");
            string sRenamed = Path.Combine(m_sProject, "CF", "text", "Agenda_Two.csv");
            using (Form_Agenda agenda = NewAgenda("Agenda_Test.csv"))
            {
                Answer<FormRenameFile>(f =>
                {
                    Find<TextBox>(f, "textBox1_Text_EnterFileName").Text = "Agenda_Two.csv";
                    Find<Button>(f, "button1_EnterFileName_OK").PerformClick();
                });
                Find<ComboBox>(agenda, "comboBox_CSVSourceFileName").ContextMenuStrip.Items["ToolStripMenuItem_FileRename"].PerformClick();

                // "Save Changes?" answered No, then the window closed as with its close box.
                EventHandler idle = null;
                // The prompt is found by its caption, not by type. Setting DialogResult on a form
                // shown with ShowDialog closes it, and this answers No.
                idle = (sender, e) =>
                {
                    Form ask = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Visible && f.Text == "Agenda Table Changed");
                    if (ask == null)
                        return;
                    Application.Idle -= idle;
                    ask.DialogResult = DialogResult.No;
                };
                Application.Idle += idle;
                // A Cancel result followed by Close takes the same path as the window's close box.
                // The renamed file must still hold its row afterwards.
                agenda.DialogResult = DialogResult.Cancel;
                agenda.Close();
            }
            Assert.Contains("\"101\",\"Hello\"", File.ReadAllText(sRenamed));
        }

        // Save with no agenda file to write to writes nothing, and does not say it saved.
        [Fact]
        public void AgendaSaveThatWritesNothingIsNotReportedSaved()
        {
            using (Form_Agenda agenda = NewAgenda(""))
            {
                Find<Button>(agenda, "button_SAVE").PerformClick();
                Assert.NotEqual("Agenda File Saved.", Find<Label>(agenda, "label_Status").Text);
            }
            // The text folder starts empty, so an empty folder here shows that Save created no
            // file at all.
            Assert.Empty(Directory.GetFiles(Path.Combine(m_sProject, "CF", "text")));
        }

        // A default Agenda.csv that is not in agenda format is not taken as the agenda, so Save
        // leaves it as it was.
        [Fact]
        public void DefaultAgendaFileNotInAgendaFormatIsNotOverwritten()
        {
            string sFile = Path.Combine(m_sProject, "CF", "text", "Agenda.csv");
            // This content has no agenda header line, so the agenda does not take it as its file,
            // and its bytes must come back unchanged.
            File.WriteAllText(sFile, "Name,Phone\r\nAnn,555-1234\r\nBob,555-9876\r\n");
            using (Form_Agenda agenda = NewAgenda(""))
            {
                Find<Button>(agenda, "button_SAVE").PerformClick();
                Assert.NotEqual("Agenda File Saved.", Find<Label>(agenda, "label_Status").Text);
            }
            Assert.Equal("Name,Phone\r\nAnn,555-1234\r\nBob,555-9876\r\n", File.ReadAllText(sFile));
        }

        // Cut Column and its Undo save the agenda again; accented text stays as it was.
        [Fact]
        public void AgendaColumnCutAndUndoKeepAccentedText()
        {
            string sFile = Path.Combine(m_sProject, "CF", "text", "Agenda_Test.csv");
            File.WriteAllText(sFile, "###(8)###%$*(Agenda-CSV_A)*$%#\r\n## An Agenda CSV File\r\n" +
                "\"Page\",\"Title\"\r\n\"1\",\"2\"\r\n\"101\",\"Café\"\r\n");
            using (Form_Agenda agenda = NewAgenda("Agenda_Test.csv"))
            {
                DataGridView grid = Find<DataGridView>(agenda, "dataGridView_Agenda_Display");
                // The current cell picks the column that Cut Column acts on, here the first one.
                grid.CurrentCell = grid[0, 0];
                // The menu items are private fields and are read through reflection.
                ToolStripMenuItem Item(string sName) => (ToolStripMenuItem)typeof(Form_Agenda).GetField(sName, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(agenda);
                Item("toolStripMenuItem_CutColumn").PerformClick();
                // After the cut, the file is saved again and must still hold the accented text
                // byte for byte.
                Assert.Contains("\"Café\"", File.ReadAllText(sFile));
                Item("toolStripMenuItem_UndoLastCutPasteColumn").Enabled = true;    // as the grid's right click does
                Item("toolStripMenuItem_UndoLastCutPasteColumn").PerformClick();
                Assert.Contains("\"101\",\"Café\"", File.ReadAllText(sFile));
            }
        }

        [Theory]
        [InlineData(false)]
        [InlineData(true)]
        public void ActiveDataFieldsAreKept(bool bUnicode)
        {
            // With an empty ad folder, opening still lists 10000 fields.
            ListView lv = new ListView();
            TextBox box = new TextBox();
            ActiveData ad = new ActiveData { Util = NewUtil(bUnicode) };
            ad.OpenProjectActiveData(ref lv, m_sProject);
            Assert.Equal(10000, lv.Items.Count);

            // Field 33 is the first of the second file.
            using (Host(lv, box))
            {
                // Index 32 is field 33. As the comment above says, that field lies in the second
                // file, and the test expects that file to be ad_00001.ad.
                lv.Items[32].Selected = true;
                ad.listView_ActiveData_SelectedIndexChanged(null, EventArgs.Empty, ref lv, ref box);
                box.Text = "Score 3:1 Ünïcode";
                // Leave is what stores the box text into the selected field and writes its file.
                ad.ActiveData_Leave(null, EventArgs.Empty, ref lv, ref box);
            }

            ListView reloaded = new ListView();
            new ActiveData { Util = NewUtil(bUnicode) }.OpenProjectActiveData(ref reloaded, m_sProject);
            Assert.Equal("Score 3:1 Ünïcode", reloaded.Items[32].SubItems[1].Text);
            // Field 32, the last one of the first file, stays empty. This shows the edit landed
            // only in field 33.
            Assert.Equal("", reloaded.Items[31].SubItems[1].Text);
            Assert.True(File.Exists(Path.Combine(m_sProject, "CF", "ad", "ad_00001.ad")));
        }

        [Fact]
        public void ClearedActiveDataFieldIsKeptEmptyAndUndoBringsItBack()
        {
            ListView lv = new ListView();
            TextBox box = new TextBox();
            ActiveData ad = new ActiveData { Util = NewUtil() };
            ad.OpenProjectActiveData(ref lv, m_sProject);
            lv.Items[4].SubItems[1].Text = "Headline";
            // SaveADFFile takes the field number counted from 1. Field 5 is list index 4.
            ad.SaveADFFile(5, ref lv);
            TextBox_ActiveData_Menu menu = new TextBox_ActiveData_Menu { Util = ad.Util, Settings = new EvreBexSettings() };

            // As the main window does: clear (or undo) in the box, then store the box in the row.
            box.Text = "Headline";
            // Clear leaves a single space, which is what the reload below reads back.
            menu.toolStripMenuItem_ActiveData_Text_Clear_Text_Click(null, EventArgs.Empty, ref box, 5, ref lv);
            lv.Items[4].SubItems[1].Text = box.Text;
            ad.SaveADFFile(5, ref lv);
            ListView reloaded = new ListView();
            new ActiveData { Util = NewUtil() }.OpenProjectActiveData(ref reloaded, m_sProject);
            Assert.Equal(" ", reloaded.Items[4].SubItems[1].Text);

            // Undo puts "Headline" back in the box. As with Clear, the box is then copied into the
            // row and the field saved.
            menu.toolStripMenuItem_ActiveData_Text_Clear_Text_Undo_Click(null, EventArgs.Empty, ref box, 5, ref lv);
            lv.Items[4].SubItems[1].Text = box.Text;
            ad.SaveADFFile(5, ref lv);
            new ActiveData { Util = NewUtil() }.OpenProjectActiveData(ref reloaded, m_sProject);
            Assert.Equal("Headline", reloaded.Items[4].SubItems[1].Text);
        }

        [Fact]
        public void TextFileEditedWithACodeIsReadBack()
        {
            string sFile = Path.Combine(m_sProject, "CF", "text", "crawl.txt");
            // The file is plain ASCII "AB", so the first read gives exactly "AB".
            File.WriteAllBytes(sFile, Encoding.ASCII.GetBytes("AB"));
            ListView lv = new ListView();
            TextBox box = new TextBox();
            ListView logos = new ListView();
            EvreBexSettings settings = new EvreBexSettings();
            Text text = new Text { Util = NewUtil() };
            text.OpenProjectText(ref lv, m_sProject);
            using (Host(lv, box))
            {
                lv.Items.Cast<ListViewItem>().Single(i => i.Text == "crawl.txt").Selected = true;
                text.listView_Text1_SelectedIndexChanged(null, EventArgs.Empty, ref lv, ref box, ref logos, ref settings);
                Assert.Equal("AB", box.Text);

                // The caret goes between A and B. The insert puts the newline code there and
                // writes the file.
                box.Select(1, 0);
                text.toolStripMenuItem_For_Text_Files_InsertNewline_Click(null, EventArgs.Empty, ref box, ref lv);

                // A fresh box shows what the selection handler loads from the file, not what the
                // first box held.
                TextBox again = new TextBox();
                text.listView_Text1_SelectedIndexChanged(null, EventArgs.Empty, ref lv, ref again, ref logos, ref settings);
                Assert.Equal("A%NL%B", again.Text);
            }
        }

        [Fact]
        public void CsvFileIsSavedAndReadBackWithQuotedFields()
        {
            // The price field 2 is unquoted, and "Tea, hot" is quoted because it holds a comma.
            File.WriteAllText(Path.Combine(m_sProject, "CF", "text", "menu.csv"), "Name,Price\r\n\"Tea, hot\",2\r\n");
            ListView lv = new ListView();
            EvreBexSettings settings = new EvreBexSettings();
            Devices devices = null;
            using (Form_CSVFileNewEdit form = new Form_CSVFileNewEdit(ref lv, m_sProject, "menu.csv", false, ref settings, ref devices))
            {
                form.Show();
                DataGridView grid = Find<DataGridView>(form, "dataGridView_CSV");
                // Row 0 holds the Name,Price header, so the first data row is row 1.
                Assert.Equal("Tea, hot", grid.Rows[1].Cells[0].Value);
                grid.Rows[1].Cells[1].Value = "say \"3\"";
                Find<Button>(form, "button_Save").PerformClick();
                Assert.Equal(DialogResult.OK, form.DialogResult);
            }
            // Fields with a comma or a quote are written in quotes, with the inner quotes doubled.
            // Plain fields such as Name stay unquoted.
            Assert.Equal("Name,Price\r\n\"Tea, hot\",\"say \"\"3\"\"\"\r\n", File.ReadAllText(Path.Combine(m_sProject, "CF", "text", "menu.csv")));
            // After the save, the file list holds exactly one entry, and it is menu.csv.
            Assert.Equal("menu.csv", lv.Items.Cast<ListViewItem>().Single().Text);
        }
    }
}
