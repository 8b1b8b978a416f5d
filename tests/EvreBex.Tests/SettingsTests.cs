using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using JalmeMex;
using PlaybackUnitStandIn;
using Xunit;

namespace EvreBex.Tests
{
    /// <summary>
    /// The settings dialog against the playback-unit stand-in hosted in-process on 127.0.0.1 (on a
    /// port of its own, set in the program's settings as the user would).
    /// </summary>
    public class SettingsTests : IDisposable
    {
        private readonly string m_sFolder = Path.Combine(Path.GetTempPath(), "evb-settings-" + Guid.NewGuid().ToString("N"));
        private readonly PlaybackUnit m_Unit;
        private readonly MainForm m_Main;

        public SettingsTests()
        {
            m_Unit = DevicesTests.StartUnit(Path.Combine(m_sFolder, "unit"), 23002, PlaybackUnit.DefaultVersion, PlaybackUnit.DefaultUnitType);
            string sVersion = "test";
            string[] args = new string[0];
            m_Main = new MainForm(ref sVersion, ref args);
            // The port is taken from the running unit, so the tests read it from m_Unit.Port and
            // don't assume 23002.
            m_Main.mSettings.Port = m_Unit.Port;
            m_Main.mSettings.EthernetTimeoutSeconds = 5;
        }

        public void Dispose()
        {
            m_Unit.Stop();
            m_Main.Dispose();
            // Only an IOException is swallowed here. Any other failure to delete still fails the
            // test.
            try { Directory.Delete(m_sFolder, true); } catch (IOException) { }
        }

        private FormSettings OpenSettings()
        {
            Utilities util = m_Main.Util;
            EvreBexSettings settings = m_Main.mSettings;
            ComboBox projects = m_Main.comboBox_CurrentDeviceProject;
            Devices devices = m_Main.mDevices;
            // ref arguments need variables, so locals copy the window's members. Any reassignment
            // the dialog makes through them does not reach m_Main.
            FormSettings form = new FormSettings(0, util, ref settings, ref projects, ref devices);
            form.Show();
            return form;
        }

        /// <summary>Selects the stand-in in the dialog's unit list, as a click on it does.</summary>
        private static void SelectUnit(FormSettings form)
        {
            ListBox units = Get<ListBox>(form, "listBox_FormSettings_Devices");
            units.Items.Clear();
            units.Items.Add(new MyListBoxItem(Color.Blue, "Stand-in (127.0.0.1)", false));
            // The dialog's own list (the saved units) may be empty here, and filling it leaves
            // InternalChange set then.
            form.InternalChange = false;
            // Setting SelectedIndex raises the selection change, which connects to the unit and
            // fills in the model tabs.
            units.SelectedIndex = 0;
        }

        private static T Get<T>(object o, string sName)
        {
            // Fields of any access level are read. If the name is missing, GetField returns null
            // and the call throws.
            return (T)o.GetType().GetField(sName, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(o);
        }

        private static void Call(object o, string sName, params object[] args)
        {
            // Method arguments must match the parameter list exactly. Overloaded names make
            // GetMethod throw.
            o.GetType().GetMethod(sName, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).Invoke(o, args);
        }

        [Fact]
        public void DialogOpensWithEveryTabIncludingTheLayoutOfPartThree()
        {
            using (FormSettings form = OpenSettings())
            {
                TabControl tabs = Get<TabControl>(form, "tabControl_FormSettings");
                // The dialog's six top-level tabs, in order.
                Assert.Equal(new[] { "General", "A/V/O", "Authoring", "Application", "SW Update", "EAS" }, tabs.TabPages.Cast<TabPage>().Select(p => p.Text));
                // InitializeComponentPart3 lays out the HD153 tab set and the SD Other tab.
                Assert.Equal(new[] { "Audio", "Video", "Other", "HD153" }, Get<TabControl>(form, "tabControl_AVO_HD153").TabPages.Cast<TabPage>().Select(p => p.Text));
                // The SD RS232 group box must be placed on the SD Other tab page.
                Assert.Same(Get<TabPage>(form, "tabPage_FormSettings_SD_Other"), Get<GroupBox>(form, "groupBox_FormSettings_AVO_SD_RS232").Parent);
            }
        }

        [Fact]
        public void ProgramSettingsChangedOnTheApplicationPageAreSavedAndReadBack()
        {
            // The file's bytes are kept so finally can restore them. A null means no file existed
            // before, so finally deletes the one the test creates.
            string sFile = Utilities.Get_ChyTVTools_FilePath(0);
            byte[] before = File.Exists(sFile) ? File.ReadAllBytes(sFile) : null;
            try
            {
                using (FormSettings form = OpenSettings())
                {
                    Get<NumericUpDown>(form, "numericUpDown_FormSettings_Application_AD_From").Value = 17;
                    ListBox scaling = Get<ListBox>(form, "listBox_FormSettings_Authoring_Font_Scaling");
                    scaling.SelectedIndex = scaling.Items.IndexOf("2.00");
                    // The private save method is called by name. 17 and the "2.00" scaling entry
                    // must come back as the strings "17" and "2.00".
                    Call(form, "SaveQuaveZaTools_Settings");
                }
                EvreBexSettings read = new EvreBexSettings();
                Assert.True(read.GetEvreBexSettings_FromXML());
                Assert.Equal("17", read.ADPageLow);
                Assert.Equal("2.00", read.FontScaling);
            }
            finally
            {
                if (before != null) File.WriteAllBytes(sFile, before); else File.Delete(sFile);
            }
        }

        // A filter and a password holding "&" and "<" are saved as the file's own text, so the
        // file still reads, these and the other settings in it.
        [Fact]
        public void ProgramSettingsHoldingAnAmpersandOrALessThanSignAreReadBack()
        {
            string sFile = Utilities.Get_ChyTVTools_FilePath(0);
            byte[] before = File.Exists(sFile) ? File.ReadAllBytes(sFile) : null;
            try
            {
                EvreBexSettings settings = m_Main.mSettings;
                // "&" and "<" have to be escaped in the XML file. If they were written raw, the
                // file would not parse, and no setting in it could be read back.
                settings.FileFilter = "*.ctv&*.ply";
                settings.ChyTVNet_Password = "a<b&c";
                Assert.True(settings.SaveChyTVTools_Settings());
                string sValue;
                Assert.True(m_Main.Util.GetBridarixTVTools_Setting("fileFilter", out sValue));
                Assert.Equal("*.ctv&*.ply", sValue);
                Assert.True(m_Main.Util.GetBridarixTVTools_Setting("chytvNetPW", out sValue));
                Assert.Equal("a<b&c", sValue);
                // The port reading back as well shows that the rest of the file still parses.
                Assert.True(m_Main.Util.GetBridarixTVTools_Setting("Port", out sValue));
                Assert.Equal(m_Unit.Port.ToString(), sValue);
            }
            finally
            {
                if (before != null) File.WriteAllBytes(sFile, before); else File.Delete(sFile);
            }
        }

        // Unit settings written by a save come back on the next read: an SD155's font space width
        // (under SWA, the key every model's unit keeps it in) and an HD250's clip buffer size and
        // field priority.
        [Fact]
        public void UnitSettingsSavedAreReadBackByTheNextRead()
        {
            Utilities util = m_Main.Util;
            QuaveZa_SD155_Settings sd155 = new QuaveZa_SD155_Settings();
            sd155.FontSpaceWidthAdjust = "30";
            Assert.True(sd155.SaveOtherSettingsToQuaveZa("127.0.0.1", ref util));
            Assert.Contains(@"SI\SWA\30", m_Unit.Received);
            sd155 = new QuaveZa_SD155_Settings();
            sd155.GetOtherSettingsFromQuaveZa("127.0.0.1", ref util);
            Assert.Equal("30", sd155.FontSpaceWidthAdjust);

            QuaveZa_HD_250_Settings hd250 = new QuaveZa_HD_250_Settings();
            hd250.VideoClipBufferSize = 50;
            hd250.FieldPriority = 1;
            // The clip buffer size 50 and field priority 1 are written, then read by a fresh
            // instance, so the values come from the unit.
            hd250.SaveVideoSettingsToQuaveZa("127.0.0.1", ref util, Utilities.HD250, 0);
            hd250 = new QuaveZa_HD_250_Settings();
            hd250.GetVideoSettingsFromQuaveZa("127.0.0.1", ref util, Utilities.HD250, 0);
            Assert.Equal(50, hd250.VideoClipBufferSize);
            Assert.Equal(1, hd250.FieldPriority);
        }

        [Fact]
        public void ModelTabReadsTheUnitAndAChangeWrittenToItIsReadBack()
        {
            using (FormSettings form = OpenSettings())
            {
                SelectUnit(form);
                Assert.Contains("7.40", Get<Label>(form, "label_FormSettings_General_Version_From_Device").Text);
                // The display time "12" is sent as SI\DSPINF\12, which is checked once the dialog
                // is closed.
                Get<TextBox>(form, "textBox_AVO_HD151_Infor_Display_Time_Value").Text = "12";
                Get<TextBox>(form, "textBox_AVO_HD151_Screen_Size").Text = "1280x720";
                Get<TextBox>(form, "textBox_AVO_HD151_Screen_Size_Aspect").Text = "4:3";
                Get<RadioButton>(form, "radioButton_AVO_HD151_Portrait_Left").Checked = true;
                // Setting Checked raises CheckedChanged but not Click, so the click handler is
                // called by hand as a user's click would.
                Call(form, "Click_radioButton_AVO_HD151_Portrait_Left", null, EventArgs.Empty);
                Call(form, "SaveAVO");
            }
            Assert.Contains(@"SI\DSPINF\12", m_Unit.Received);
            // A second dialog reads everything from the unit again, so matching values prove they
            // were written to it.
            using (FormSettings form = OpenSettings())
            {
                SelectUnit(form);
                Assert.Equal("12", Get<TextBox>(form, "textBox_AVO_HD151_Infor_Display_Time_Value").Text);
                // the screen size and its aspect are read back each into its own box
                Assert.Equal("1280x720", Get<TextBox>(form, "textBox_AVO_HD151_Screen_Size").Text);
                Assert.Equal("4:3", Get<TextBox>(form, "textBox_AVO_HD151_Screen_Size_Aspect").Text);
                Assert.True(Get<RadioButton>(form, "radioButton_AVO_HD151_Portrait_Left").Checked);
            }
        }

        // Choosing an HD151 video input sends that input to the unit and marks the HD151 tabs
        // unsaved.
        [Theory]
        [InlineData("SVideo", @"SI\BMTV_IN=\SVIDEO")]
        [InlineData("Composite0", @"SI\BMTV_IN=\COMPOSITE")]
        public void HD151InputChosenIsSentAndMarkedUnsaved(string sInput, string sSent)
        {
            using (FormSettings form = OpenSettings())
            {
                SelectUnit(form);
                Get<RadioButton>(form, "radioButton_AVO_HD151_" + sInput).Checked = true;
                // The Theory's inline data pairs each input with the command it should send.
                Call(form, "Click_radioButton_AVO_HD151_" + sInput, null, EventArgs.Empty);
                Assert.Contains(sSent, m_Unit.Received);
                // Both the status text and the enabled Save button show that the choice is marked
                // as not yet saved.
                Assert.Equal(form.m_sSaveAndRestartMsg, Get<TextBox>(form, "textBox_AVO_HD151_Status_Video").Text);
                Assert.True(Get<Button>(form, "button_FormSettings_Save").Enabled);
            }
        }

        // An SD155's server address edited on its Other tab goes into its settings and enables Save.
        [Fact]
        public void SD155ServerAddressEditedOnTheOtherTabIsTaken()
        {
            PlaybackUnit sd155 = DevicesTests.StartUnit(Path.Combine(m_sFolder, "sd155"), 24002, "BridarixTV 16.10.0.155", 155);
            try
            {
                m_Main.mSettings.Port = sd155.Port;
                using (FormSettings form = OpenSettings())
                {
                    SelectUnit(form);
                    // Typing into the box is enough, since the text change updates the SD155
                    // settings object and enables Save without any further call.
                    Get<TextBox>(form.aVO_SD155, "textBox_AVO_SD155_BridarixTV_Dot_Net_Server").Text = "server.example";
                    Assert.Equal("server.example", form.aVO_SD155.BridarixTV_SD_155_Settings.DotNetServer);
                    Assert.True(Get<Button>(form, "button_FormSettings_Save").Enabled);
                }
            }
            finally
            {
                sd155.Stop();
            }
        }

        // A second click on Send To while the first send is still running is ignored; the
        // command goes out once.
        [Fact]
        public void SendToClickedAgainWhileTheCommandIsStillBeingSentIsIgnored()
        {
            using (FormSettings form = OpenSettings())
            {
                SelectUnit(form);
                // The count is taken first because earlier traffic may already include GV.
                int iSent = m_Unit.Received.Count(r => r == "GV");
                Get<TextBox>(form, "textBox_SW_Test").Text = @"\GV\\";
                // Two clicks back to back while the first send may still be running.
                Call(form, "Click_button_Send_Cmd_String_To_ChyTV", null, EventArgs.Empty);
                Call(form, "Click_button_Send_Cmd_String_To_ChyTV", null, EventArgs.Empty);
                DateTime end = DateTime.Now.AddSeconds(10);
                // Polls for up to 10 seconds in 10 ms steps until the first GV arrives. The 1.5
                // second wait after that gives a second send time to show up before the count is
                // checked.
                while (m_Unit.Received.Count(r => r == "GV") == iSent && DateTime.Now < end)
                {
                    System.Threading.Thread.Sleep(10);
                }
                System.Threading.Thread.Sleep(1500);
                Assert.Equal(iSent + 1, m_Unit.Received.Count(r => r == "GV"));
            }
        }

        // Analog audio out chosen after HDMI leaves only analog chosen in the HD250 settings.
        [Fact]
        public void HD250AnalogAudioOutChosenAfterHDMIIsTheOnlyOneChosen()
        {
            using (FormSettings form = OpenSettings())
            {
                SelectUnit(form);
                Get<RadioButton>(form, "radioButton_AVO_HD250_AudioOut_HDMI").Checked = true;
                // Each radio button is checked and its click handler called, in order: HDMI first,
                // then analog.
                Call(form, "Click_radioButton_AVO_HD250_AudioOut_HDMI", null, EventArgs.Empty);
                Get<RadioButton>(form, "radioButton_AVO_HD250_AudioOut_Analog").Checked = true;
                Call(form, "Click_radioButton_AVO_HD250_AudioOut_Analog", null, EventArgs.Empty);
                Assert.True(form.mBridarixTV_HD_250_Settings.AudioOut_Analog);
                Assert.False(form.mBridarixTV_HD_250_Settings.AudioOut_HDMI);
            }
        }

        // The EAS project ships in the program's folder: its files are listed and sent from
        // there whatever the working directory the program was started in.
        [Fact]
        public void EASProjectFilesAreTakenFromTheProgramFolderWhenStartedElsewhere()
        {
            string sEAS = Path.Combine(Application.StartupPath, "EAS");
            // The EAS folder must not already exist, because finally deletes it.
            Assert.False(Directory.Exists(sEAS));
            Directory.CreateDirectory(Path.Combine(sEAS, "CF", "pages"));
            File.WriteAllText(Path.Combine(sEAS, "CF", "pages", "a.ctv"), "page");
            string sCurrent = Environment.CurrentDirectory;
            Directory.CreateDirectory(m_sFolder);
            // The working directory is moved to the temp folder, so a relative path would miss the
            // EAS files.
            Environment.CurrentDirectory = m_sFolder;
            try
            {
                using (FormSettings form = OpenSettings())
                {
                    SelectUnit(form);
                    MethodInfo list = typeof(FormSettings).GetMethod("GetFilesInEASProject", BindingFlags.Instance | BindingFlags.NonPublic);
                    // The project file is listed with a forward slash, relative to CF.
                    Assert.Equal(new[] { "pages/a.ctv" }, (System.Collections.Generic.List<string>)list.Invoke(form, null));
                    MethodInfo copy = typeof(FormSettings).GetMethod("CopyEASFileToDevice", BindingFlags.Instance | BindingFlags.NonPublic);
                    Assert.True((bool)copy.Invoke(form, new object[] { "127.0.0.1", "pages", "a.ctv" }));
                }
                Assert.Single(Directory.GetFiles(m_Unit.Folder, "a.ctv", SearchOption.AllDirectories));
            }
            finally
            {
                Environment.CurrentDirectory = sCurrent;
                Directory.Delete(sEAS, true);
            }
        }

        [Fact]
        public void SoftwareUpdateSendsAFileToTheUnitAndFetchesItBack()
        {
            string sPC = Path.Combine(m_sFolder, "pc");
            Directory.CreateDirectory(sPC);
            byte[] data = { 1, 2, 3, 4, 5 };
            File.WriteAllBytes(Path.Combine(sPC, "app.bin"), data);
            using (FormSettings form = OpenSettings())
            {
                SelectUnit(form);
                // The PC file list is taken from this folder.
                form.LastEXEFolderSelected = sPC;
                TabControl tabs = Get<TabControl>(form, "tabControl_FormSettings");
                tabs.SelectedTab = tabs.TabPages.Cast<TabPage>().Single(p => p.Text == "SW Update");
                ListView pcFiles = Get<ListView>(form, "listView_SWUpdate_From_PC_Files");
                pcFiles.Items.Cast<ListViewItem>().Single(i => i.Text == "app.bin").Selected = true;
                // The drop handler is called with null sender and args and acts on the selected PC
                // file.
                Call(form, "DragDrop_SWUpdate_To_BridarixTV", null, null);

                ListView unitFiles = Get<ListView>(form, "listView_SWUpdate_To_QuaveZa");
                ListViewItem sent = unitFiles.Items.Cast<ListViewItem>().Single(i => i.Text == "app.bin");
                // The local copy is deleted before it is fetched back, so the final comparison can
                // only pass with bytes that came from the unit.
                File.Delete(Path.Combine(sPC, "app.bin"));
                sent.Selected = true;
                Call(form, "DragDrop_SWUpdate_To_PC", null, null);
            }
            Assert.Equal(data, File.ReadAllBytes(Path.Combine(sPC, "app.bin")));
        }
    }
}
