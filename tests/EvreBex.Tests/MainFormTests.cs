using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using JalmeMex;
using Xunit;

namespace EvreBex.Tests
{
    // These tests point the program's data folder (local application data) at a folder of their
    // own, so they run apart from the other test classes.
    [CollectionDefinition("MainForm", DisableParallelization = true)]
    public class MainFormCollection { }

    // The main window: start, project tabs, folder watching, first-start dialogs and /L logging.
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
                Assert.True(Field<System.Windows.Forms.Timer>(f, "timer3").Enabled);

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
    }
}
