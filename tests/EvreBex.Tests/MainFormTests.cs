using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using JalmeMex;
using Xunit;
using Timer = System.Windows.Forms.Timer;

namespace EvreBex.Tests
{
    // These tests point the program's data folder (local application data) at a folder of their
    // own, so they run apart from the other test classes.
    [CollectionDefinition("MainForm", DisableParallelization = true)]
    public class MainFormCollection { }

    // The main window: start, project tabs, folder watching, first-start dialogs, /L logging, and
    // the jobs of its menus and keys.
    [Collection("MainForm")]
    public class MainFormTests : IDisposable
    {
        private readonly string m_sRoot = Path.Combine(Path.GetTempPath(), "evb-main-" + Guid.NewGuid().ToString("N"));
        private readonly string m_sOldDataHome = Environment.GetEnvironmentVariable("XDG_DATA_HOME");
        private readonly string m_sProject;

        public MainFormTests()
        {
            Environment.SetEnvironmentVariable("XDG_DATA_HOME", Path.Combine(m_sRoot, "data"));
            m_sProject = Path.Combine(m_sRoot, "Demo");
            // Each folder is made in the case FormCreate_PC_Project creates it in;
            // playlist.txt is the project's playlist.
            foreach (string s in new[] { "pages", "playlist", "ad", "audio", "text", "vclips", "logos", "flipbooks" })
                Directory.CreateDirectory(Path.Combine(m_sProject, "CF", s));
            File.WriteAllText(Path.Combine(m_sProject, "CF", "pages", "news.ctv"), "not a page");
            File.WriteAllText(Path.Combine(m_sProject, "CF", "playlist", "playlist.txt"), "");
            File.WriteAllText(Path.Combine(m_sProject, "CF", "text", "hello.txt"), "Hello\r\n");
            File.WriteAllText(Path.Combine(m_sProject, "CF", "audio", "tone.wav"), "RIFF");
            File.WriteAllText(Path.Combine(m_sProject, "CF", "vclips", "clip.mp4"), "x");
        }

        public void Dispose()
        {
            Environment.SetEnvironmentVariable("XDG_DATA_HOME", m_sOldDataHome);
            try { Directory.Delete(m_sRoot, true); } catch { }
        }

        private string DataFolder { get { return Path.Combine(m_sRoot, "data", "QuaveZaTools"); } }

        private void WriteProjectList(params string[] aProjects)
        {
            Directory.CreateDirectory(DataFolder);
            File.WriteAllLines(Path.Combine(DataFolder, "ProjectFolders.txt"), aProjects);
        }

        private static MainForm NewMainForm(params string[] aArgs)
        {
            string sVersion = "2.0";
            return new MainForm(ref sVersion, ref aArgs);
        }

        private static T Field<T>(object o, string sName)
        {
            return (T)o.GetType().GetField(sName, BindingFlags.Instance | BindingFlags.Static | BindingFlags.NonPublic | BindingFlags.Public).GetValue(o);
        }

        private static string[] Names(ListView lv)
        {
            return lv.Items.Cast<ListViewItem>().Select(i => i.Text).ToArray();
        }

        // The window over the listed project, with no first-start dialog (timer3) over the ones a
        // test answers.
        private MainForm ProjectMainForm()
        {
            WriteProjectList(m_sProject);
            MainForm main = NewMainForm();
            Field<Timer>(main, "timer3").Enabled = false;
            return main;
        }

        // Shows the window and waits for the start's worker to open the project, as at a start.
        private static MainForm Shown(MainForm main)
        {
            main.Show();
            for (DateTime end = DateTime.Now.AddSeconds(30); main.m_bInitialLoad && DateTime.Now < end; )
                Application.DoEvents();
            return main;
        }

        // Raises a control's event (sOn is its On... method) where Mono raises none or a key is meant.
        private static void Raise(Control c, string sOn, EventArgs e)
        {
            c.GetType().GetMethod(sOn, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(c, new object[] { e });
        }

        // Opening the listed project fills each tab's PC list, and each tab caption brings its
        // own unit list into the unit's panel (the captions are what the code switches on).
        [Fact]
        public void ProjectOpensIntoItsTabsAndEachTabShowsItsUnitList()
        {
            WriteProjectList(m_sProject);
            using (MainForm f = NewMainForm())
            {
                Assert.Equal(m_sProject, f.comboBox_ProjectFolders.Text);
                IntPtr hTabs = Field<TabControl>(f, "customTabControl_ProjectTabs").Handle;
                f.m_bInitialLoad = false;
                f.comboBox_ProjectFolders.SelectedIndex = -1;
                f.comboBox_ProjectFolders.SelectedIndex = 0;

                Assert.Equal(new[] { "news.ctv" }, Names(f.listView_PC_Playlists_Page_Files));
                Assert.Equal(new[] { "hello.txt" }, Names(f.listView_PC_Text_Files));
                Assert.Equal(new[] { "tone.wav" }, Names(f.listView_PC_AudioClip_Files));
                Assert.Equal(new[] { "clip.mp4" }, Names(f.listView_PC_VideoClip_Files));
                Assert.Equal(10000, Field<ListView>(f, "listView_PC_ActiveData").Items.Count);

                TabControl tabs = Field<TabControl>(f, "customTabControl_ProjectTabs");
                Panel left = Field<Panel>(f, "panel_Devices_Left");
                var expected = new Dictionary<string, Control>
                {
                    { "Playlists", f.listView_Device_Playlist_Pages }, { "Pages", f.listView_Device_Pages_Pages },
                    { "Active Data", Field<ListView>(f, "listView_Device_ActiveData") }, { "Text", f.listView_Device_Text_Pages },
                    { "Audio", f.listView_Device_Audio_Pages }, { "Logos", f.listView_Device_Logos_Pages },
                    { "Flipbooks", f.listView_Device_Flipbooks_Pages }, { "Video Clips", f.listView_Device_VideoClips_Pages },
                };
                Assert.Equal(expected.Keys.ToArray(), tabs.TabPages.Cast<TabPage>().Select(t => t.Text).ToArray());
                for (int i = tabs.TabPages.Count - 1; i >= 0; i--)
                {
                    tabs.SelectedIndex = i;
                    Assert.Same(expected[tabs.SelectedTab.Text], Assert.Single(left.Controls.Cast<Control>()));
                }
            }
        }

        // A file written into an open project's folder raises that area's change flag, which
        // timer1_Tick turns into a reload; PauseFolderWatching stops it.
        [Fact]
        public void FolderWatcherFlagsAChangedAreaUntilPaused()
        {
            WriteProjectList(m_sProject);
            using (MainForm f = NewMainForm())
            {
                f.m_bInitialLoad = false;
                f.comboBox_ProjectFolders.SelectedIndex = -1;
                f.comboBox_ProjectFolders.SelectedIndex = 0;
                FieldInfo textChanged = typeof(MainForm).GetField("mbTextChanged", BindingFlags.Static | BindingFlags.NonPublic);
                textChanged.SetValue(null, false);

                f.PauseFolderWatching();
                File.WriteAllText(Path.Combine(m_sProject, "CF", "text", "paused.txt"), "x");
                Thread.Sleep(1500);
                Assert.False((bool)textChanged.GetValue(null));

                f.BeginFolderWatching();
                File.WriteAllText(Path.Combine(m_sProject, "CF", "text", "new.txt"), "x");
                for (int i = 0; i < 50 && !(bool)textChanged.GetValue(null); i++)
                    Thread.Sleep(100);
                Assert.True((bool)textChanged.GetValue(null));
                f.PauseFolderWatching();
            }
        }

        // First start, with no data files: the project list comes up empty and the first-start
        // timer is armed; a project the user adds is saved first in the list and read back.
        [Fact]
        public void FirstStartArmsTheWelcomeAndTheChosenProjectIsReadBack()
        {
            using (MainForm f = NewMainForm())
            {
                Assert.Empty(f.comboBox_ProjectFolders.Items);
                Assert.True(Field<Timer>(f, "timer3").Enabled);

                Utilities util = new Utilities();
                ComboBox projects = f.comboBox_ProjectFolders;
                using (FormFirstTimeProject welcome = new FormFirstTimeProject(ref util, ref projects))
                {
                    typeof(FormFirstTimeProject).GetMethod("AddProject", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(welcome, new object[] { m_sProject });
                    Assert.Equal(DialogResult.OK, welcome.DialogResult);
                }
                new ProjectFolders().SaveProjectFolders(ref projects);
            }
            ComboBox reread = new ComboBox();
            Assert.Equal(0, new ProjectFolders().LoadProjectFolders(ref reread, new EvreBexSettings()));
            Assert.Equal(m_sProject, reread.Text);
        }

        // The first-start unit dialog saves the address where the unit list is loaded from, and
        // "don't show again" is saved in the settings file and read back on the next start.
        [Fact]
        public void FirstStartUnitAddressAndDontShowAgainAreSavedAndReadBack()
        {
            Utilities util = new Utilities();
            EvreBexSettings settings = new EvreBexSettings();
            settings.LoadEvreBexSettings();
            Assert.True(settings.ShowFirstTimeIPDialog);
            using (FormFirstTimeDeviceIP dialog = new FormFirstTimeDeviceIP(ref util, ref settings))
            {
                Field<TextBox>(dialog, "textBox_FirstTimeDeviceIP_IP").Text = "127.0.0.1";
                Field<TextBox>(dialog, "textBox_FirstTimeDeviceIP_Name").Text = "Lobby";
                Field<CheckBox>(dialog, "checkBox_FirstTimeDeviceIP_DontShow").Checked = true;
                typeof(FormFirstTimeDeviceIP).GetMethod("button_FirstTimeDeviceIP_OK_Click", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(dialog, new object[] { null, EventArgs.Empty });
                Assert.Equal(DialogResult.OK, dialog.DialogResult);
            }

            ComboBox units = new ComboBox();
            Devices devices = new Devices(null, false);
            devices.Util = util;
            devices.LoadChyTVIPs(ref units);
            Assert.Contains("Lobby (127.0.0.1)", units.Items.Cast<string>());
            EvreBexSettings reread = new EvreBexSettings();
            reread.LoadEvreBexSettings();
            Assert.False(reread.ShowFirstTimeIPDialog);
        }

        // Started with /L, the main window writes its start steps to Log.txt in the working folder.
        [Fact]
        public void SlashLWritesTheStartStepsToLogTxt()
        {
            WriteProjectList(m_sProject);
            string sOld = Directory.GetCurrentDirectory();
            Directory.SetCurrentDirectory(m_sRoot);
            try
            {
                using (NewMainForm("/L")) { }
                string sLog = File.ReadAllText(Path.Combine(m_sRoot, "Log.txt"));
                Assert.Contains("EvreBex 2 MainForm Starting.", sLog);
                Assert.Contains("InitializeComponent() complete.", sLog);
                Assert.Contains("LoadChyTVIPs() complete.", sLog);
                File.Delete(Path.Combine(m_sRoot, "Log.txt"));
                using (NewMainForm()) { }
                Assert.False(File.Exists(Path.Combine(m_sRoot, "Log.txt")));
            }
            finally
            {
                Directory.SetCurrentDirectory(sOld);
            }
        }

        // The project's lists are filled on the window's own thread while it is shown: Mono raises
        // Load before the window knows that thread, and a list filled from the worker ended the start.
        [Fact]
        public void StartOpensTheProjectOnTheWindowsThread()
        {
            using (MainForm main = ProjectMainForm())
            {
                TextBox adText = Field<TextBox>(main, "textBox_ActiveData");
                adText.Text = "x";
                Thread opener = null;
                adText.TextChanged += (s, e) => opener = Thread.CurrentThread;   // OpenProject clears it
                Shown(main);
                Assert.Same(Thread.CurrentThread, opener);
                Assert.Equal(10000, Field<ListView>(main, "listView_PC_ActiveData").Items.Count);
            }
        }

        // Two pictures typed into the Convert dialog become two pages of the project, in the list;
        // kept in aspect and placed in the middle, a wide picture is centred on the page.
        [Fact]
        public void ConvertTurnsEachChosenPictureIntoAPage()
        {
            string sPics = Path.Combine(m_sRoot, "pics");
            Directory.CreateDirectory(sPics);
            using (Bitmap bmp = new Bitmap(64, 16))
            {
                bmp.Save(Path.Combine(sPics, "red.jpg"), ImageFormat.Jpeg);
                bmp.Save(Path.Combine(sPics, "green.png"), ImageFormat.Png);
            }
            using (Timer timer = new Timer() { Interval = 100 })
            using (MainForm main = Shown(ProjectMainForm()))
            {
                OpenFileDialog dialog = Field<OpenFileDialog>(main, "openFileDialog_AddFile");
                timer.Tick += (sender, e) =>
                {
                    Form fit = Application.OpenForms.OfType<Form_AutoPageCreate>().FirstOrDefault(f => f.Visible);
                    if (fit != null)
                    {
                        Field<RadioButton>(fit, "radioButton_AutoPageCreate_MaintainImageAspectRatio").PerformClick();
                        Field<RadioButton>(fit, "radioButton_LandscapeVertical_Middle").PerformClick();
                        Field<Button>(fit, "button_AutoPageCreate_OK").PerformClick();
                    }
                    else if (Application.OpenForms.Cast<Form>().Any(f => f.Visible && f.Text == "Open"))
                    {
                        // Mono's own file dialog: the paths typed into its file box, then Open
                        Func<string, object> part = s => typeof(FileDialog).GetField(s, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(dialog);
                        ((ComboBox)part("fileNameComboBox")).Text = "\"" + Path.Combine(sPics, "red.jpg") + "\" \"" + Path.Combine(sPics, "green.png") + "\"";
                        ((Button)part("openSaveButton")).PerformClick();
                    }
                };
                timer.Start();
                Field<ToolStripMenuItem>(main, "toolStripMenuItem_PlayList_Pages_Convert").PerformClick();
                for (DateTime end = DateTime.Now.AddSeconds(30); Names(main.listView_PC_Playlists_Page_Files).Length < 3 && DateTime.Now < end; )
                    Application.DoEvents();

                Assert.Equal(new[] { "green.ctv", "news.ctv", "red.ctv" }, Names(main.listView_PC_Playlists_Page_Files).OrderBy(s => s).ToArray());
            }
            CTV_Page pg = new CTV_Page();
            pg.Util = new Utilities();
            Assert.Equal(CTV_Page.Load_Results.Success, pg.Load(Path.Combine(m_sProject, "CF", "pages", "red.ctv"), ""));
            ClipTag clip = Assert.IsType<ClipTag>(Assert.Single(pg.ArrTags.ToArray()));
            Assert.Equal(pg.Size.Width / 4, (int)clip.BoundsHeight);
            Assert.Equal(pg.Size.Height, (int)(clip.BoundsY * 2 + clip.BoundsHeight));
        }

        // Rows selected in the Active Data list are what Copy puts on the clipboard, its lines ending
        // in "\r\n" under Mono too, once the user, in the tab (entering it put the focus in the text
        // box), moves to the list. The list's Enter is raised as Windows raises it; Mono raises none
        // between a SplitContainer's panes. Pasted at row 6 they fill rows 6 and 7 of the file without
        // line ends and row 8 is kept; a bare item mark from the empty text box pastes nothing.
        [Fact]
        public void ActiveDataRowsAreCopiedAndPastedInTheList()
        {
            string sFile = Path.Combine(m_sProject, "CF", "ad", "ad_00000.ad");
            string[] slots = { "Row one", "Row two", "Row three", "Row four", "", "", "", "Row eight keep" };
            File.WriteAllBytes(sFile, slots.SelectMany(s => Encoding.UTF8.GetBytes(s.PadRight(512, '\0'))).ToArray());
            Func<int, string> slot = n => Encoding.UTF8.GetString(File.ReadAllBytes(sFile), (n - 1) * 512, 512).TrimEnd('\0');
            using (MainForm main = Shown(ProjectMainForm()))
            {
                Field<TabControl>(main, "customTabControl_ProjectTabs").SelectedTab = Field<TabPage>(main, "tabPage_ActiveData");
                TextBox text = Field<TextBox>(main, "textBox_ActiveData");
                text.Focus();
                ListView list = Field<ListView>(main, "listView_PC_ActiveData");
                list.Items[0].Selected = list.Items[1].Selected = true;
                list.Focus();
                Raise(list, "OnEnter", EventArgs.Empty);
                Application.DoEvents();
                Field<ToolStripMenuItem>(main, "toolStripMenuItem_PC_ActiveData_Copy").PerformClick();
                Assert.Equal("Row one\r\n\a\r\nRow two\r\n\a\r\n", Clipboard.GetText());
                list.SelectedItems.Clear();
                list.Items[5].Selected = true;
                Field<ToolStripMenuItem>(main, "toolStripMenuItem_PC_ActiveData_Paste").PerformClick();
                Assert.Equal(new[] { "Row one", "Row two", "Row eight keep" }, new[] { slot(6), slot(7), slot(8) });

                text.Focus();
                text.SelectionLength = 0;
                Field<ToolStripMenuItem>(main, "toolStripMenuItem_PC_ActiveData_Copy").PerformClick();
                Assert.Equal("\a", Clipboard.GetText());
                list.Focus();
                Field<ToolStripMenuItem>(main, "toolStripMenuItem_PC_ActiveData_Paste").PerformClick();
                Assert.Equal(new[] { "Row one", "Row two", "Row eight keep" }, new[] { list.Items[5].SubItems[1].Text, slot(7), slot(8) });
            }
        }

        // Picking the download service in "ChyTV Unit" lists the project's files kept there (a served
        // FTP server, Debian's python3-pyftpdlib) in the unit lists; the worker that fetches them
        // has the lists filled on the window's thread (a control changed from another thread can
        // end the program under Mono).
        [Fact]
        public void DownloadServiceUnitListsItsFilesOnTheWindowsThread()
        {
            string sFtp = Path.Combine(m_sRoot, "ftp");
            Directory.CreateDirectory(Path.Combine(sFtp, "Demo", "CF", "pages"));
            File.WriteAllText(Path.Combine(sFtp, "Demo", "CF", "pages", "served.ctv"), "page");
            int iPort;
            System.Diagnostics.Process server = DevicesTests.StartFtpServer(sFtp, out iPort);
            try
            {
                using (MainForm main = Shown(ProjectMainForm()))
                {
                    main.mSettings.ChyTVNet_URL = "127.0.0.1:" + iPort;
                    main.mSettings.ChyTVNet_Login = "feeduser";
                    main.mSettings.ChyTVNet_Password = ClassAES.Encrypt("secret", Encoding.ASCII.GetBytes("YOUR_KEY_HERE"));
                    Field<TabControl>(main, "customTabControl_ProjectTabs").SelectedTab = Field<TabPage>(main, "tabPage_Pages");
                    Thread filler = null;
                    main.listView_Device_Pages_Pages.Invalidated += (s, e) => filler = filler ?? Thread.CurrentThread;
                    BackgroundWorker worker = Field<BackgroundWorker>(main, "BW_ChyTVDotNet");
                    bool bDone = false;
                    worker.RunWorkerCompleted += (s, e) => bDone = true;

                    main.comboBox_ChyTV_Units.SelectedIndex = main.comboBox_ChyTV_Units.Items.Add("BridarixTV.Net (127.0.0.1)");
                    for (DateTime end = DateTime.Now.AddSeconds(30); !bDone && DateTime.Now < end; )
                        Application.DoEvents();

                    Assert.True(bDone);
                    Assert.Same(Thread.CurrentThread, filler);
                    Assert.Equal(new[] { "served.ctv" }, Names(main.listView_Device_Pages_Pages));
                }
            }
            finally
            {
                server.Kill();
            }
        }

        // Copy on the PC or the unit Active Data list with no row selected leaves the clipboard as
        // it was (an empty text threw out of the handler, on Mono too, which ends the program).
        [Fact]
        public void ActiveDataCopyWithNoRowSelectedKeepsTheClipboard()
        {
            using (MainForm main = ProjectMainForm())
            {
                Clipboard.SetText("kept");
                Field<ToolStripMenuItem>(main, "toolStripMenuItem_PC_ActiveData_Copy").PerformClick();
                Field<ToolStripMenuItem>(main, "toolStripMenuItem_Devices_ActiveData_ListView_Copy").PerformClick();
                Assert.Equal("kept", Clipboard.GetText());
            }
        }

        // Ctrl+V on the Pages list with nothing on the clipboard (Mono gives no data object then)
        // starts no page creation.
        [Fact]
        public void PasteOnPagesWithAnEmptyClipboardDoesNothing()
        {
            using (MainForm main = ProjectMainForm())
            {
                Clipboard.Clear();
                Raise(main.listView_PC_Pages_Pages_Files, "OnKeyUp", new KeyEventArgs(Keys.Control | Keys.V));
                Assert.False(Field<BackgroundWorker>(main, "BW_AutoCreatePages").IsBusy);
            }
        }

        // Paste on Pages again while the page import of an earlier paste still runs: the window
        // stays (RunWorkerAsync on the busy worker threw out of the handler, which ends the program
        // under Mono), and the first import ends with the page in and the folder watchers back on.
        [Fact]
        public void PasteWhileAnImportRunsKeepsTheWindowAndTheWatchers()
        {
            string sPage = Path.Combine(m_sRoot, "weather.ctv");
            File.WriteAllText(sPage, "not a page");
            using (ManualResetEvent gate = new ManualResetEvent(false))
            using (MainForm main = Shown(ProjectMainForm()))
            {
                BackgroundWorker worker = Field<BackgroundWorker>(main, "BW_AutoCreatePages");
                worker.DoWork += (s, e) => gate.WaitOne(10000);   // holds the import open
                bool bDone = false;
                worker.RunWorkerCompleted += (s, e) => bDone = true;
                Clipboard.SetDataObject(new DataObject(DataFormats.FileDrop, new[] { sPage }), true);
                ToolStripMenuItem paste = Field<ToolStripMenuItem>(main, "toolStripMenuItem_PlayList_Pages_Paste");

                paste.PerformClick();
                Assert.True(worker.IsBusy);
                paste.PerformClick();
                gate.Set();
                for (DateTime end = DateTime.Now.AddSeconds(30); !bDone && DateTime.Now < end; )
                    Application.DoEvents();

                Assert.True(bDone);
                Assert.True(File.Exists(Path.Combine(m_sProject, "CF", "pages", "weather.ctv")));
                Assert.True(Field<FileSystemWatcher>(main, "mWatcher_Pages").EnableRaisingEvents);
                Assert.True(Field<FileSystemWatcher>(main, "mWatcher_Playlist").EnableRaisingEvents);
            }
        }

        // File > Copy Projects to USB Drive... offers a ready drive that does not call itself
        // removable (Mono reports a USB stick as fixed); here the drive the project is on.
        // A mounted stick itself needs root, so it is checked by hand only.
        [Fact]
        public void UsbDriveListOffersAFixedReadyDrive()
        {
            string[] drives = null;
            using (Timer timer = new Timer() { Interval = 100 })
            using (MainForm main = ProjectMainForm())
            {
                timer.Tick += (sender, e) =>
                {
                    Form dialog = Application.OpenForms.OfType<FormChyTV_NEC_Options>().FirstOrDefault(f => f.Visible);
                    if (dialog == null)
                        return;
                    drives = Field<ComboBox>(dialog, "comboBox_NEC_Options_Drives").Items.Cast<string>().ToArray();
                    dialog.Close();
                };
                timer.Start();
                Field<ToolStripMenuItem>(main, "chyTVNECUSBDriveToolStripMenuItem").PerformClick();
            }
            Assert.Contains(new DriveInfo(Path.GetPathRoot(m_sProject)).Name, drives);
        }

        private string AgendaFile(string sName, params string[] aFirstColumn)
        {
            string sFile = Path.Combine(m_sProject, "CF", "text", sName);
            File.WriteAllText(sFile, "###(8)###%$*(Agenda-CSV_A)*$%#\r\n\"1\",\"2\"\r\n\"AD-1\",\"AD-2\"\r\n" +
                string.Join("\r\n", aFirstColumn.Select(s => "\"" + s + "\",\"\"")));
            return sFile;
        }

        // Control > Apps > Agenda... with sLast as the last agenda file; act gets the open dialog
        // once and closes it (the project warning before it is answered OK).
        private void OpenAgenda(string sLast, Action<Form_Agenda> act)
        {
            using (MainForm main = ProjectMainForm())
            using (Timer timer = new Timer { Interval = 100 })
            {
                main.m_bInitialLoad = false;
                main.comboBox_ProjectFolders.SelectedIndex = -1;
                main.comboBox_ProjectFolders.SelectedIndex = 0;
                main.mSettings.Agenda_LastCSVFileLoaded = sLast;
                bool bActed = false;
                timer.Tick += (sender, e) =>
                {
                    Form_Agenda agenda = Application.OpenForms.OfType<Form_Agenda>().FirstOrDefault(f => f.Visible);
                    Form warning = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Visible && f.Text == "Warning");
                    if (warning != null)
                        warning.Close();
                    else if (agenda != null && !bActed)
                    {
                        bActed = true;
                        act(agenda);
                    }
                };
                timer.Start();
                Field<ToolStripMenuItem>(main, "agendaToolStripMenuItem").PerformClick();
                Assert.True(bActed);
            }
        }

        // Two rows entered, the last one typed, OK: the file keeps both (under Mono OK closes the
        // dialog before its Click handler runs, and that handler saved again from the disposed grid).
        [Fact]
        public void AgendaOkKeepsTheRowsEntered()
        {
            string sFile = AgendaFile("Agenda_One.csv", "", "");
            OpenAgenda("Agenda_One.csv", agenda =>
            {
                DataGridView grid = Field<DataGridView>(agenda, "dataGridView_Agenda_Display");
                agenda.SetCellColor("Alpha", 0, 0);
                grid.CurrentCell = grid[0, 1];
                grid.CurrentCell.Value = "Beta";
                Field<Button>(agenda, "button_OK").PerformClick();
            });
            Assert.EndsWith("\r\n\"1\",\"2\"\r\n\"AD-1\",\"AD-2\"\r\n\"Alpha\",\"\"\r\n\"Beta\",\"\"", File.ReadAllText(sFile));
        }

        // Choosing another agenda file in the dialog's file box shows that file's rows.
        [Fact]
        public void AnotherAgendaFileChosenInTheDialogShowsItsRows()
        {
            AgendaFile("Agenda_A.csv", "a1", "b1", "e1");
            AgendaFile("Agenda_B.csv", "c1", "d1", "f1");
            object[] shown = null;
            OpenAgenda("Agenda_A.csv", agenda =>
            {
                ComboBox files = Field<ComboBox>(agenda, "comboBox_CSVSourceFileName");
                files.SelectedItem = "Agenda_B.csv";
                Raise(files, "OnSelectionChangeCommitted", EventArgs.Empty);
                shown = Field<DataGridView>(agenda, "dataGridView_Agenda_Display").Rows.Cast<DataGridViewRow>().Select(r => r.Cells[0].Value).ToArray();
                agenda.Close();
            });
            Assert.Equal(new object[] { "c1", "d1", "f1" }, shown);
        }
    }
}
