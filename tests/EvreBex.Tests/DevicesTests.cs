using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using JalmeMex;
using PlaybackUnitStandIn;
using Xunit;

namespace EvreBex.Tests
{
    /// <summary>
    /// The unit jobs against the playback-unit stand-in hosted in-process on 127.0.0.1 (on a port
    /// of its own, set in the program's settings as the user would).
    /// </summary>
    public class DevicesTests : IDisposable
    {
        private readonly string m_sFolder = Path.Combine(Path.GetTempPath(), "evb-devices-" + Guid.NewGuid().ToString("N"));
        private readonly PlaybackUnit m_Unit = null;
        private readonly MainForm m_Main;
        private readonly Devices m_Devices;

        public DevicesTests()
        {
            m_Unit = StartUnit(Path.Combine(m_sFolder, "unit"), 21002, PlaybackUnit.DefaultVersion, PlaybackUnit.DefaultUnitType);
            m_Main = NewMainForm(m_Unit.Port);
            m_Devices = m_Main.mDevices;
        }

        /// <summary>A stand-in unit in sFolder, on the first free port from iPort.</summary>
        internal static PlaybackUnit StartUnit(string sFolder, int iPort, string sVersion, int iType)
        {
            // CEthernetIO reads the port as a 16-bit number, so the unit takes a free one below 32768.
            for (; ; iPort++)
            {
                try { return PlaybackUnit.Start(sFolder, iPort, sVersion, iType); }
                catch (System.Net.Sockets.SocketException) { }
            }
        }

        /// <summary>
        /// A main window for the unit on iPort. Tests that show it or its dialogs make their own and
        /// close it before they end.
        /// </summary>
        private MainForm NewMainForm(int iPort)
        {
            string sVersion = "test";
            string[] args = new string[0];
            MainForm main = new MainForm(ref sVersion, ref args);
            // the PC project the window works on, as the first start asks for one
            foreach (string s in new[] { "pages", "playlist", "ad", "audio", "text", "vclips", "logos", "flipbooks" })
                Directory.CreateDirectory(Path.Combine(m_sFolder, "pc", "Show", "CF", s));
            main.comboBox_ProjectFolders.Text = Path.Combine(m_sFolder, "pc", "Show");
            // no first-start dialogs (timer3) popping up over the ones these tests answer
            Field<Timer>(main, "timer3").Enabled = false;
            main.mSettings.Port = iPort;
            main.mSettings.EthernetTimeoutSeconds = 5;
            main.mDevices.BridarixTVIP = "127.0.0.1";
            return main;
        }

        private static T Field<T>(MainForm main, string sName)
        {
            return (T)typeof(MainForm).GetField(sName, System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue(main);
        }

        public void Dispose()
        {
            m_Unit.Stop();
            m_Main.Dispose();
            try { Directory.Delete(m_sFolder, true); } catch (IOException) { }
        }

        private string PcPage(string sName, byte[] data, DateTime dt)
        {
            Directory.CreateDirectory(Path.Combine(m_sFolder, "pc", "Show", "CF", "pages"));
            // built the program's way (project folder + "\CF\pages\" + name)
            string sPath = Path.Combine(m_sFolder, "pc", "Show") + "\\CF\\pages\\" + sName;
            File.WriteAllBytes(sPath, data);
            File.SetLastWriteTime(sPath, dt);
            return sPath;
        }

        private string UnitPage(string sName, byte[] data, DateTime dt)
        {
            string sPath = Path.Combine(m_Unit.ProjectFolder("pages"), sName);
            File.WriteAllBytes(sPath, data);
            File.SetLastWriteTime(sPath, dt);
            return sPath;
        }

        /// <summary>Lists the unit's pages and runs the program's PC/unit comparison on the two lists.</summary>
        private void Compare(ListView pcList, ListView unitList)
        {
            Assert.True(m_Devices.Refresh_BridarixTV_Device_Files("pages"));
            unitList.Items.Clear();
            foreach (FileEntry fe in m_Devices.PageFileList)
            {
                unitList.Items.Add(fe.FileName);
            }
            ComboBox projects = new ComboBox() { Text = Path.Combine(m_sFolder, "pc", "Show") };
            ComboBox units = new ComboBox() { Text = "Stand-in (127.0.0.1)" };
            m_Devices.ComparePCFilesWithDeviceFiles(ref pcList, ref unitList, ref projects, ref units, "pages");
        }

        [Fact]
        public void PageSentToTheUnitArrivesAndThenComparesAsTheSame()
        {
            byte[] data = Enumerable.Range(0, 70000).Select(i => (byte)(i * 7)).ToArray();
            string sPcFile = PcPage("Welcome.ctv", data, new DateTime(2024, 5, 6, 10, 20, 30));
            ListView pcList = new ListView();
            ListView unitList = new ListView();
            pcList.Items.Add("Welcome.ctv");

            Compare(pcList, unitList);
            Assert.Equal(Color.Red, pcList.Items[0].ForeColor);        // not on the unit yet

            m_Devices.CopyProjectFileFrom_PC_To_BridarixTV("Welcome.ctv", sPcFile, "pages");

            Assert.Equal(data, File.ReadAllBytes(Path.Combine(m_Unit.ProjectFolder("pages"), "Welcome.ctv")));
            Compare(pcList, unitList);
            Assert.Equal("Welcome.ctv", unitList.Items[0].Text);
            Assert.Equal(SystemColors.WindowText, pcList.Items[0].ForeColor);
            Assert.Equal(SystemColors.WindowText, unitList.Items[0].ForeColor);
        }

        [Fact]
        public void ComparisonMarksNewerDifferentAndUnitOnlyFiles()
        {
            DateTime dt = new DateTime(2024, 1, 2, 3, 4, 5);
            PcPage("Newer.ctv", new byte[10], dt.AddMinutes(5));
            UnitPage("Newer.ctv", new byte[10], dt);
            PcPage("Resized.ctv", new byte[10], dt);
            UnitPage("Resized.ctv", new byte[12], dt);
            PcPage("Older.ctv", new byte[10], dt);
            UnitPage("Older.ctv", new byte[10], dt.AddMinutes(5));
            UnitPage("UnitOnly.ctv", new byte[3], dt);
            ListView pcList = new ListView();
            ListView unitList = new ListView();
            foreach (string s in new[] { "Newer.ctv", "Resized.ctv", "Older.ctv" })
            {
                pcList.Items.Add(s);
            }

            Compare(pcList, unitList);

            Assert.Equal(Color.Blue, pcList.Items[0].ForeColor);        // PC newer
            Assert.Equal(Color.Purple, pcList.Items[1].ForeColor);      // same time, size differs
            Assert.Equal(SystemColors.WindowText, pcList.Items[2].ForeColor);
            Func<string, Color> unitColor = s => unitList.Items.Cast<ListViewItem>().First(i => i.Text == s).ForeColor;
            Assert.Equal(Color.Blue, unitColor("Older.ctv"));           // unit newer
            Assert.Equal(Color.Red, unitColor("UnitOnly.ctv"));         // not on the PC
        }

        [Fact]
        public void FileFetchedFromTheUnitMatchesAndDeleteRemovesItThere()
        {
            byte[] data = Enumerable.Range(0, 40000).Select(i => (byte)i).ToArray();
            string sUnitFile = Path.Combine(m_Unit.ProjectFolder("playlist"), "playlist.txt");
            File.WriteAllBytes(sUnitFile, data);
            Assert.True(m_Devices.Refresh_BridarixTV_Device_Files("playlist"));
            string sPcProject = Path.Combine(m_sFolder, "pc", "Show");
            Directory.CreateDirectory(Path.Combine(sPcProject, "CF", "playlist"));
            ComboBox projects = new ComboBox() { Text = sPcProject };

            m_Devices.copyPlaylistToPCToolStripMenuItem_Click(null, null, ref projects);

            Assert.Equal(data, File.ReadAllBytes(Path.Combine(sPcProject, "CF", "playlist", "playlist.txt")));

            // The delete asks first (Form_YesToAll); stand as if Yes To All was already answered.
            typeof(Devices).GetField("miYesToAll", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).SetValue(m_Devices, 2);
            Assert.True(m_Devices.DeleteBridarixTVFile("\\CF\\playlist\\playlist.txt", 1));

            Assert.False(File.Exists(sUnitFile));
            Assert.True(m_Devices.Refresh_BridarixTV_Device_Files("playlist"));
            Assert.Null(m_Devices.findBridarixTVFile("playlist.txt", "playlist"));
        }

        // A unit text file longer than one 16 KB chunk opens whole, each chunk in its place.
        [Fact]
        public void UnitTextFileOfSeveralChunksOpensWhole()
        {
            string sText = string.Join("\r\n", Enumerable.Range(0, 4000).Select(i => "line " + i));
            File.WriteAllText(Path.Combine(m_Unit.ProjectFolder("text"), "long.txt"), sText);
            Assert.True(m_Devices.Refresh_BridarixTV_Device_Files("text"));
            ListView list = new ListView(), logos = new ListView();
            TextBox box = new TextBox() { Multiline = true };
            using (Form form = new Form())
            {
                form.Controls.AddRange(new Control[] { list, box, logos });
                form.Show();
                list.Columns.Add("File Name");
                list.Items.Add("long.txt").Selected = true;
                m_Devices.listView_Device_Text_Pages_SelectedIndexChanged(null, null, ref list, ref box, ref logos);
                Assert.Equal(sText, box.Text);
            }
        }

        // Text tab: a unit text file edited in the box is written back to the unit on leaving it;
        // in Unicode mode both ways are big-endian UTF-16 with no mark.
        [Theory]
        [InlineData(false)]
        [InlineData(true)]
        public void UnitTextFileEditedInTheBoxIsWrittenBackOnLeave(bool bUnicode)
        {
            Encoding encoding = bUnicode ? Encoding.BigEndianUnicode : (Encoding)new UTF8Encoding(false);
            m_Devices.Unicode = bUnicode;
            string sUnitFile = Path.Combine(m_Unit.ProjectFolder("text"), "news.txt");
            File.WriteAllBytes(sUnitFile, encoding.GetBytes("Old news"));
            Assert.True(m_Devices.Refresh_BridarixTV_Device_Files("text"));
            TabControl tabs = Field<TabControl>(m_Main, "customTabControl_ProjectTabs");
            TextBox box = Field<TextBox>(m_Main, "textBox_Device_Text");
            // unshown, the tabs and the list raise SelectedIndexChanged only once their handles are made
            IntPtr hTabs = tabs.Handle, hList = m_Main.listView_Device_Text_Pages.Handle;
            tabs.SelectedTab = tabs.TabPages.Cast<TabPage>().First(t => t.Text == "Text");
            m_Main.listView_Device_Text_Pages.Items.Cast<ListViewItem>().First(i => i.Text == "news.txt").Selected = true;
            Assert.Equal("Old news", box.Text);
            box.Text = "New news";
            typeof(Control).GetMethod("OnLeave", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Invoke(box, new object[] { EventArgs.Empty });
            Assert.Equal("New news", File.ReadAllText(sUnitFile, encoding));
        }

        // Unicode mode: a unit CSV file as the program writes it (big-endian UTF-16, no mark) opens
        // in the CSV editor as written and, saved unchanged, goes back the same.
        [Fact]
        public void UnicodeUnitCsvFileOpensAndSavesBackAsWritten()
        {
            const string sCsv = "Caf\u00e9,Tea\r\n\u00c9clair,Pie\r\n";
            byte[] data = Encoding.BigEndianUnicode.GetBytes(sCsv);
            string sUnitFile = Path.Combine(m_Unit.ProjectFolder("text"), "menu.csv");
            File.WriteAllBytes(sUnitFile, data);
            m_Devices.Unicode = true;
            Assert.True(m_Devices.Refresh_BridarixTV_Device_Files("text"));
            ListView list = new ListView();
            list.Items.Add("menu.csv").Selected = true;
            EvreBexSettings settings = m_Main.mSettings;
            Devices devices = m_Devices;
            string sShown = null;
            // the editor is read and saved as the user would
            using (Timer timer = new Timer() { Interval = 100 })
            {
                timer.Tick += (sender, e) =>
                {
                    Form_CSVFileNewEdit editor = Application.OpenForms.OfType<Form_CSVFileNewEdit>().FirstOrDefault(f => f.Visible);
                    if (editor == null)
                        return;
                    timer.Stop();
                    sShown = editor.GetCSVText();
                    ((Button)editor.Controls.Find("button_Save", true)[0]).PerformClick();
                };
                timer.Start();
                m_Devices.EditMenuCSVFile(ref list, "", "menu.csv", ref settings, ref devices);
            }
            Assert.Equal(sCsv, sShown);
            Assert.Equal(data, File.ReadAllBytes(sUnitFile));
        }

        // Text dropped on the unit's list again while the first drop still sends: the second drop
        // starts nothing (RunWorkerAsync on the busy shared worker threw out of the handler, which
        // ends the program under Mono, after the running transfer's info was replaced), and the
        // first ends with its file on the unit.
        [Fact]
        public void SecondDropWhileATransferRunsLeavesTheFirstToEnd()
        {
            File.WriteAllText(Path.Combine(m_sFolder, "pc", "Show", "CF", "text", "news.txt"), "News");
            // unshown, the list keeps a selection only once its handle is made
            IntPtr hList = m_Main.listView_PC_Text_Files.Handle;
            m_Main.listView_PC_Text_Files.Items.Add("news.txt").Selected = true;
            m_Main.comboBox_CurrentDeviceProject.Text = m_Unit.CurrentProject;
            System.ComponentModel.BackgroundWorker worker = Field<System.ComponentModel.BackgroundWorker>(m_Main, "backgroundWorker_DragDropCopy");
            System.Reflection.MethodInfo onDragDrop = typeof(Control).GetMethod("OnDragDrop", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
            DragEventArgs drop = new DragEventArgs(new DataObject(), 0, 0, 0, DragDropEffects.Copy, DragDropEffects.Copy);
            using (System.Threading.ManualResetEvent gate = new System.Threading.ManualResetEvent(false))
            {
                worker.DoWork += (sender, e) => gate.WaitOne(10000);   // holds the worker once the file is sent
                bool bDone = false;
                worker.RunWorkerCompleted += (sender, e) => bDone = true;

                onDragDrop.Invoke(m_Main.listView_Device_Text_Pages, new object[] { drop });
                Assert.True(worker.IsBusy);
                CBridarixTVFileUpdateInfo info = Field<CBridarixTVFileUpdateInfo>(m_Main, "m_ChyTVPort2002UpdateInfo");
                onDragDrop.Invoke(m_Main.listView_Device_Text_Pages, new object[] { drop });
                Assert.Same(info, Field<CBridarixTVFileUpdateInfo>(m_Main, "m_ChyTVPort2002UpdateInfo"));
                gate.Set();
                for (DateTime end = DateTime.Now.AddSeconds(30); !bDone && DateTime.Now < end; )
                    Application.DoEvents();

                Assert.True(bDone);
                Assert.Equal("News", File.ReadAllText(Path.Combine(m_Unit.ProjectFolder("text"), "news.txt")));
            }
        }

        // A unit file above 2 GB counts by its size: an empty PC copy is fetched over it.
        [Fact]
        public void EmptyPcFileIsFetchedOverAUnitFileAbove2GB()
        {
            using (FileStream fs = File.Create(Path.Combine(m_Unit.ProjectFolder("pages"), "Long.ctv")))
                fs.SetLength(3000000000L);      // sparse: nothing is written
            string sPcFile = PcPage("Long.ctv", new byte[0], DateTime.Now.AddDays(1));
            Assert.True(m_Devices.Refresh_BridarixTV_Device_Files("pages"));
            Assert.True(m_Devices.Test_If_Device_File_Newer_Than_PC_File("Long.ctv", sPcFile, "pages"));
        }

        // The unit cannot open its playlist (gone since it was listed): the playlist shown stays,
        // it is not replaced by an empty one.
        [Fact]
        public void PlaylistTheUnitCannotOpenKeepsTheOneShown()
        {
            string sUnitFile = Path.Combine(m_Unit.ProjectFolder("playlist"), "playlist.txt");
            File.WriteAllText(sUnitFile, ",,,,10,CUT,,News.ctv\r\n");
            Assert.True(m_Devices.Refresh_BridarixTV_Device_Files("playlist"));
            ListView list = new ListView();
            m_Devices.PopulateProjectPlaylist(ref list);
            Assert.Equal(new[] { "News.ctv" }, list.Items.Cast<ListViewItem>().Select(i => i.Text));

            File.Delete(sUnitFile);
            m_Devices.PopulateProjectPlaylist(ref list);
            Assert.Equal(new[] { "News.ctv" }, list.Items.Cast<ListViewItem>().Select(i => i.Text));
        }

        [Fact]
        public void PlayPauseStopRestartAndFullVideoReachTheUnit()
        {
            m_Devices.button_Device_Play_Click(null, null);
            WaitFor(() => m_Unit.Playing && !m_Unit.Paused);
            m_Devices.button_Device_Pause_Click(null, null);
            WaitFor(() => m_Unit.Paused);
            m_Devices.button_Device_Stop_Click(null, null);
            WaitFor(() => !m_Unit.Playing);
            m_Devices.button_Devices_Restart_Click(null, null);
            WaitFor(() => m_Unit.Playing && m_Unit.Received.Contains("PT"));
            m_Devices.button_Devices_FullVideo_Click(null, null);
            WaitFor(() => m_Unit.CurrentPage == "<FULL VIDEO>");

            // page on screen
            string sPage = "";
            Assert.True(m_Devices.GetCurrentDisplayingPage(ref sPage));
            Assert.Equal("<FULL VIDEO>", sPage.Trim('\0'));
        }

        [Fact]
        public void StatusAndDiskUsageComeFromTheUnit()
        {
            int iPercent = -1;
            Assert.True(m_Devices.LoadDiskUsage(ref iPercent));
            DriveInfo drive = new DriveInfo(Path.GetPathRoot(m_sFolder));
            int iExpected = 100 - (int)((float)(drive.AvailableFreeSpace / 4096) / (drive.TotalSize / 4096) * 100.0);
            Assert.InRange(iPercent, iExpected - 1, iExpected + 1);

            Devices devices = m_Devices;
            using (Form_BridarixTVStatusInfo status = new Form_BridarixTVStatusInfo("127.0.0.1", m_Main.Util, ref devices))
            {
                TextBox text = (TextBox)status.Controls.Find("textBox_Status", true)[0];
                Assert.Contains("Current project: " + m_Unit.CurrentProject, text.Text);
                Assert.Contains(m_Unit.Version, text.Text);
            }
        }

        [Fact]
        public void UnreachableUnitFailsWithoutThrowing()
        {
            m_Unit.Stop();
            int iPercent = -1;
            Assert.False(m_Devices.LoadDiskUsage(ref iPercent));
            Assert.False(m_Devices.Refresh_BridarixTV_Device_Files("pages"));
        }

        // The download service's own FTP client against a served FTP server (Debian's python3-pyftpdlib).
        [Fact]
        public void DownloadServiceListsAndFetchesAProjectOverFtp()
        {
            string sRoot = Path.Combine(m_sFolder, "ftp");
            Directory.CreateDirectory(Path.Combine(sRoot, "Show", "CF", "pages"));
            byte[] data = Enumerable.Range(0, 100000).Select(i => (byte)(i % 251)).ToArray();
            File.WriteAllBytes(Path.Combine(sRoot, "Show", "CF", "pages", "news.ctv"), data);
            int iPort;
            System.Diagnostics.Process server = StartFtpServer(sRoot, out iPort);
            try
            {
                m_Main.mSettings.ChyTVNet_URL = "127.0.0.1:" + iPort;
                m_Main.mSettings.ChyTVNet_Login = "feeduser";
                m_Main.mSettings.ChyTVNet_Password = ClassAES.Encrypt("secret", System.Text.Encoding.ASCII.GetBytes("YOUR_KEY_HERE"));
                ClassBridarixTVDotNet dotNet = new ClassBridarixTVDotNet() { Settings = m_Main.mSettings };
                CBridarixTVDotNetUpdateInfo info = new CBridarixTVDotNetUpdateInfo() { m_CBridarixTVDotNet = dotNet };

                Assert.True(dotNet.LoadFromServer("Show", ref info));
                FileObj file = info.m_aFilesOnServer.Single();
                Assert.Equal("Show/CF/pages/news.ctv", file.remoteName);
                Assert.Equal(data.Length, file.size);

                file.localName = Path.Combine(m_sFolder, "news.ctv");
                Assert.True(dotNet.LoginToServer(ref info));
                dotNet.CopyFileFromServer(ref info, file);
                dotNet.CloseConnection(ref info);
                Assert.Equal(data, File.ReadAllBytes(file.localName));
            }
            finally
            {
                server.Kill();
            }
        }

        [Fact]
        public void EZEditWritesTheActiveDataFieldTextToTheTypedUnit()
        {
            // Control > Apps > EZ Edit...; EDIT, then field 7 in the number dialog, as the user answers
            int iStep = 0;
            EventHandler idle = (sender, e) =>
            {
                Form ask = Application.OpenForms.OfType<Form_EnterADFieldNumber>().FirstOrDefault(f => f.Visible);
                Form ez = Application.OpenForms.OfType<Form_EZEdit>().FirstOrDefault(f => f.Visible);
                if (ask != null)
                {
                    ask.Controls.Find("textBox_ADFieldNumber", true)[0].Text = "7";
                    ((Button)ask.Controls.Find("button_OK", true)[0]).PerformClick();
                }
                else if (ez != null && iStep++ == 0)
                {
                    ez.Controls.Find("textBox_ChyTVIP", true)[0].Text = "127.0.0.1";
                    ez.Controls.Find("textBox_ActiveDataField", true)[0].Text = "Doors open at 8";
                    ((Button)ez.Controls.Find("button_Edit", true)[0]).PerformClick();
                }
                else if (ez != null)
                {
                    ez.Close();
                }
            };
            Application.Idle += idle;
            try
            {
                ToolStripMenuItem item = Field<ToolStripMenuItem>(m_Main, "digitEZEditToolStripMenuItem");
                item.PerformClick();
            }
            finally
            {
                Application.Idle -= idle;
            }
            WaitFor(() => m_Unit.Received.Any(s => s.Contains("AC\\7\\Doors open at 8")));
        }

        // Active Data: two copied PC rows pasted at the unit's entry 1 set fields 1 and 2 alone; a copy
        // of the bare item mark pasted there sets none.
        [Fact]
        public void CopiedRowsPastedOnTheUnitListSetOnlyTheirFields()
        {
            string[] fields = { "Unit one", "Unit two", "Unit three" };
            File.WriteAllBytes(Path.Combine(m_Unit.ProjectFolder("ad"), "ad_00000.ad"), fields.SelectMany(s => System.Text.Encoding.UTF8.GetBytes(s.PadRight(512, '\0'))).ToArray());
            using (MainForm main = NewMainForm(m_Unit.Port))
            {
                main.Show();
                main.comboBox_ChyTV_Units.SelectedIndex = main.comboBox_ChyTV_Units.Items.Add("Stand-in (127.0.0.1)");
                Field<TabControl>(main, "customTabControl_ProjectTabs").SelectedTab = Field<TabPage>(main, "tabPage_ActiveData");
                ListView list = Field<ListView>(main, "listView_Device_ActiveData");
                ToolStripMenuItem paste = Field<ToolStripMenuItem>(main, "toolStripMenuItem_Devices_ActiveData_ListView_Paste");
                Func<string[]> sent = () => m_Unit.Received.Where(s => s.Contains("AC\\")).ToArray();
                Assert.Equal(new[] { "1", "Unit one" }, new[] { list.Items[1].Text, list.Items[1].SubItems[1].Text });

                // as the PC list's Copy leaves it
                Clipboard.SetText("PC first\r\n\a\r\nPC second\r\n\a\r\n");
                list.Items[1].Selected = true;
                paste.PerformClick();
                // each field goes on a link of its own: a third, had one been sent, would be in by now
                WaitFor(() => sent().Length >= 2);
                System.Threading.Thread.Sleep(300);
                Assert.Equal(new[] { "AC\\1\\PC first", "AC\\2\\PC second" }, sent());

                Clipboard.SetText("\a");
                list.Items[0].Selected = true;
                paste.PerformClick();
                System.Threading.Thread.Sleep(300);
                Assert.Equal(2, sent().Length);
            }
        }

        // Selecting a paused unit lights Pause and shows its disk-usage gauge and the Monitor Page
        // box; working offline hides the gauge again.
        [Fact]
        public void SelectedUnitShowsItsPauseStateAndDiskUsage()
        {
            m_Devices.button_Device_Pause_Click(null, null);
            WaitFor(() => m_Unit.Paused);
            using (MainForm main = NewMainForm(m_Unit.Port))
            {
                main.Show();
                main.comboBox_ChyTV_Units.SelectedIndex = main.comboBox_ChyTV_Units.Items.Add("Stand-in (127.0.0.1)");

                Assert.Equal(Color.Gold, Field<Control>(main, "button_Device_Pause").BackColor);
                Assert.True(Field<Control>(main, "pictureBox_DiskUsage").Visible);
                Assert.True(Field<Control>(main, "checkBox_MonitorPage").Visible);
                Assert.True(Field<Control>(main, "label_CurrentPageOnScreen").Visible);
                DriveInfo drive = new DriveInfo(Path.GetPathRoot(m_sFolder));
                int iExpected = 100 - (int)((float)(drive.AvailableFreeSpace / 4096) / (drive.TotalSize / 4096) * 100.0);
                Assert.InRange(int.Parse(Field<Control>(main, "label_MainForm_DiskUsagePercent").Text.TrimEnd('%')), iExpected - 1, iExpected + 1);

                main.comboBox_ChyTV_Units.SelectedIndex = main.comboBox_ChyTV_Units.Items.Add("-- Work Offline --");
                Assert.False(Field<Control>(main, "pictureBox_DiskUsage").Visible);
            }
        }

        // Create "Shop2" on the unit, then Delete it, answering both dialogs as the user does.
        [Fact]
        public void DeletedUnitProjectLeavesTheListAndTheUnit()
        {
            EventHandler answer = (sender, e) =>
            {
                FormCreate_Device_Project create = Application.OpenForms.OfType<FormCreate_Device_Project>().FirstOrDefault(f => f.Visible);
                Form delete = Application.OpenForms.OfType<FormDelete_Device_Project>().FirstOrDefault(f => f.Visible);
                if (create != null)
                {
                    create.textBox_BridarixTV_Project_Name.Text = "Shop2";
                    create.Controls.OfType<Button>().First(b => b.Text == "Create").PerformClick();
                }
                else if (delete != null)
                {
                    delete.Controls.OfType<Button>().First(b => b.Text == "Yes").PerformClick();
                }
            };
            // a timer keeps ticking inside the dialog's loop, until the dialog is ready to be answered
            using (Timer timer = new Timer() { Interval = 100 })
            using (MainForm main = NewMainForm(m_Unit.Port))
            {
                timer.Tick += answer;
                timer.Start();
                ComboBox projects = main.comboBox_CurrentDeviceProject;
                Action<string> click = s => typeof(MainForm).GetMethod(s, System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Invoke(main, new object[] { null, EventArgs.Empty });
                click("button_MainForm_Create_Project_To_Device_Click");
                Assert.Equal("Shop2", projects.Text);
                Assert.True(Directory.Exists(Path.Combine(m_Unit.Folder, "data", "Shop2")));

                click("button_MainForm_Delete_Project_From_Device_Click");
                Assert.DoesNotContain("Shop2", projects.Items.Cast<string>());
                Assert.NotEqual("Shop2", projects.Text);
                Assert.False(Directory.Exists(Path.Combine(m_Unit.Folder, "data", "Shop2")));
            }
        }

        // Control > Display Local Time shows the clock of a 782 at 9.32; an older unit is told no.
        [Fact]
        public void DisplayLocalTimeShowsTheClockOfA782At932()
        {
            PlaybackUnit unit = StartUnit(Path.Combine(m_sFolder, "unit782"), m_Unit.Port + 1, "BridarixTV 9.32.0.782", 782);
            string sShown = null;
            // the message box is answered as the user would, noting what it shows
            EventHandler answer = (sender, e) =>
            {
                Form box = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Visible && f.Text == "Display Local Time");
                if (box != null)
                {
                    sShown = (string)box.GetType().GetField("msgbox_text", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue(box);
                    box.Close();
                }
            };
            // a timer keeps ticking inside the dialog's loop, until the dialog is ready to be answered
            using (Timer timer = new Timer() { Interval = 100 })
            using (MainForm main = NewMainForm(unit.Port))
            {
                timer.Tick += answer;
                timer.Start();
                // selecting the unit reads its type and version
                main.comboBox_ChyTV_Units.SelectedIndex = main.comboBox_ChyTV_Units.Items.Add("Stand-in (127.0.0.1)");
                ToolStripMenuItem item = Field<ToolStripMenuItem>(main, "displayLocalTimeToolStripMenuItem");
                item.PerformClick();
                DateTime shown = DateTime.ParseExact(sShown.Substring(0, sShown.LastIndexOf(' ')), "M/d/yyyy H:mm:ss", System.Globalization.CultureInfo.InvariantCulture);
                Assert.InRange((DateTime.Now - shown).TotalSeconds, 0, 10);

                main.mDevices.MinorVer = 31;
                item.PerformClick();
                Assert.Contains("9.32 or Higher", sShown);
                Assert.Equal(1, unit.Received.Count(s => s == "CI"));
            }
            unit.Stop();
        }

        // The unit closes the link while a reply is being flushed: the flush ends, it does not spin.
        [Fact]
        public void FlushEndsWhenTheUnitClosesTheLink()
        {
            System.Net.Sockets.TcpListener listener = new System.Net.Sockets.TcpListener(System.Net.IPAddress.Loopback, 0);
            listener.Start();
            System.Net.Sockets.Socket socket = new System.Net.Sockets.Socket(System.Net.Sockets.AddressFamily.InterNetwork, System.Net.Sockets.SocketType.Stream, System.Net.Sockets.ProtocolType.Tcp);
            socket.Connect((System.Net.IPEndPoint)listener.LocalEndpoint);
            listener.AcceptTcpClient().Close();
            CEthernetIO io = new CEthernetIO(socket);
            Assert.True(System.Threading.Tasks.Task.Run(() => io.FlushBytesFromChyTV(100)).Wait(5000));
            socket.Close();
            listener.Stop();
        }

        // A download from an unreachable unit fails and leaves the PC's own copy of the file as it was.
        [Fact]
        public void FailedDownloadKeepsThePcFile()
        {
            string sPcFile = PcPage("Keep.ctv", new byte[] { 1, 2, 3 }, DateTime.Now);
            ClassFileToTransfer file = new ClassFileToTransfer(sPcFile, "Keep.ctv", "pages", DateTime.Now, 3, "A:\\PAGES\\Keep.ctv", "Show", "data");
            CBridarixTVFileUpdateInfo info = new CBridarixTVFileUpdateInfo() { m_backgroundWorker_TransferFiles = new System.ComponentModel.BackgroundWorker() };
            MainForm main = m_Main;
            // the error box is closed as the user would
            using (Timer timer = new Timer() { Interval = 100 })
            {
                timer.Tick += (sender, e) => Application.OpenForms.Cast<Form>().Where(f => f.Visible && f.Text.Contains("TransferFileToPC_FTP")).ToList().ForEach(f => f.Close());
                timer.Start();
                m_Unit.Stop();
                Assert.ThrowsAny<Exception>(() => new ClassFTPFileTransfer("127.0.0.1", ref main).TransferFileToPC_FTP("ftp://127.0.0.1:" + m_Unit.Port + "/Show/pages", file, "", "", ref info));
            }
            Assert.Equal(new byte[] { 1, 2, 3 }, File.ReadAllBytes(sPcFile));
        }

        // Copy Playlist to the unit with no playlist in the PC project sends nothing and does not throw.
        [Fact]
        public void CopyPlaylistToTheUnitWithoutALocalPlaylistSendsNothing()
        {
            ComboBox projects = new ComboBox() { Text = Path.Combine(m_sFolder, "pc", "Show") };
            m_Devices.copyPlaylistToBridarixTVToolStripMenuItem_Click(null, null, ref projects);
            Assert.False(File.Exists(Path.Combine(m_Unit.ProjectFolder("playlist"), "playlist.txt")));
        }

        // Update All to several units: a file the unit's version refuses (above 1.4 GB before 7.10)
        // is not counted as sent, and the date change leaves no empty file of its name on the unit.
        [Fact]
        public void MultiUnitUploadLeavesNoFileWhereTheUnitRefusedIt()
        {
            string sPcFile = PcPageTheUnitRefuses();
            Assert.Equal(0, MultiUnitUpload(sPcFile, "Long.ctv"));
            Assert.False(File.Exists(Path.Combine(m_Unit.ProjectFolder("pages"), "Long.ctv")));
        }

        // Update All to several units with the unit gone: the upload ends by itself and counts
        // nothing as sent.
        [Fact]
        public void MultiUnitUploadToAnUnreachableUnitEnds()
        {
            string sPcFile = PcPage("Welcome.ctv", new byte[] { 1, 2, 3 }, DateTime.Now);
            m_Unit.Stop();
            Assert.Equal(0, MultiUnitUpload(sPcFile, "Welcome.ctv"));
        }

        // A file dropped on the unit's list that the unit's version refuses leaves no empty file of
        // its name there either.
        [Fact]
        public void DroppedFileTheUnitRefusesLeavesNoFileThere()
        {
            string sPcFile = PcPageTheUnitRefuses();
            MainForm main = m_Main;
            CBridarixTVFileUpdateInfo info = new CBridarixTVFileUpdateInfo()
            {
                m_backgroundWorker_TransferFiles = new System.ComponentModel.BackgroundWorker() { WorkerReportsProgress = true },
                m_sProjectBaseFolderOnDevice = PlaybackUnit.ProjectBase,
                m_sCurrentDeviceProjectFolder = m_Unit.CurrentProject,
                m_aFilesToTransfer = new System.Collections.ArrayList
                {
                    new ClassFileToTransfer(sPcFile, "Long.ctv", "pages", DateTime.Now, 1500000000L, "", m_Unit.CurrentProject, PlaybackUnit.ProjectBase)
                }
            };
            new ClassPort2002FileTransfer("127.0.0.1", ref main).StartBatchFilesTransferToDevice_2002_DragDrop(ref info);
            Assert.False(File.Exists(Path.Combine(m_Unit.ProjectFolder("pages"), "Long.ctv")));
        }

        /// <summary>A PC page of 1.5 GB (sparse), Long.ctv, with the unit taken as a 7.5, which refuses files above 1.4 GB.</summary>
        private string PcPageTheUnitRefuses()
        {
            string sPcFile = PcPage("Long.ctv", new byte[0], DateTime.Now);
            using (FileStream fs = File.OpenWrite(sPcFile))
                fs.SetLength(1500000000L);      // sparse: nothing is written
            m_Devices.MajorVer = 7;
            m_Devices.MinorVer = 5;
            return sPcFile;
        }

        /// <summary>Sends one PC page to the unit as the multi-unit update does; returns the files counted as sent.</summary>
        private int MultiUnitUpload(string sPcFile, string sName)
        {
            MainForm main = m_Main;
            FormMultiUnitUpdate form = new FormMultiUnitUpdate(ref main, true, "", "");
            form.mDevices = new Devices(main, false) { Settings = main.mSettings, Util = main.Util, BridarixTVIP = "127.0.0.1" };
            System.ComponentModel.BackgroundWorker worker = new System.ComponentModel.BackgroundWorker() { WorkerReportsProgress = true, WorkerSupportsCancellation = true };
            ClassFileToTransfer file = new ClassFileToTransfer(sPcFile, sName, "pages", File.GetLastWriteTime(sPcFile), new FileInfo(sPcFile).Length, "", m_Unit.CurrentProject, PlaybackUnit.ProjectBase);
            System.Threading.Tasks.Task upload = System.Threading.Tasks.Task.Run(() =>
                new ClassPort2002FileTransfer("127.0.0.1", ref main).MultiUnitUploadToDevice_2002(new System.Collections.ArrayList { file }, form, PlaybackUnit.ProjectBase, worker));
            bool bEnded = upload.Wait(20000);
            worker.CancelAsync();       // the user's Cancel, for an upload that does not end by itself
            upload.Wait(20000);
            form.Dispose();
            Assert.True(bEnded);
            return form.NumberOfFilesTransferred;
        }

        // Update All to the unit, and the unit drops the link (or is gone) during the upload: the
        // status box does not close the batch as done.
        [Theory]
        [InlineData(true)]
        [InlineData(false)]
        public void UpdateAllUploadThatFailsIsNotReportedDone(bool bUnitListens)
        {
            string sPcFile = PcPage("Welcome.ctv", new byte[] { 1, 2, 3 }, DateTime.Now);
            m_Unit.Stop();
            System.Net.Sockets.TcpListener silentUnit = new System.Net.Sockets.TcpListener(System.Net.IPAddress.Loopback, m_Unit.Port);
            if (bUnitListens)
                silentUnit.Start();     // takes connections and answers nothing
            MainForm main = m_Main;
            TextBox status = new TextBox() { Multiline = true };
            ClassNewProgressBar bar = new ClassNewProgressBar();
            ClassNewProgressBar totalBar = new ClassNewProgressBar();
            Label current = new Label();
            System.Collections.ArrayList files = new System.Collections.ArrayList
            {
                new ClassFileToTransfer(sPcFile, "Welcome.ctv", "pages", DateTime.Now, 3, "", m_Unit.CurrentProject, PlaybackUnit.ProjectBase)
            };
            FormUpdateAll updateAll = new FormUpdateAll(main, "", "", false);
            new ClassPort2002FileTransfer("127.0.0.1", ref main).StartBatchFilesTransferToDevice_2002(files, m_Unit.CurrentProject, ref status, ref bar, updateAll,
                PlaybackUnit.ProjectBase, ref current, ref totalBar);
            for (DateTime end = DateTime.Now.AddSeconds(2); DateTime.Now < end; )
                Application.DoEvents();
            silentUnit.Stop();          // the link it holds is reset
            for (DateTime end = DateTime.Now.AddSeconds(30); !status.Text.Contains("====") && DateTime.Now < end; )
                Application.DoEvents();

            updateAll.Dispose();

            Assert.Contains("====", status.Text);
            Assert.DoesNotContain("Done!", status.Text);
        }

        /// <summary>A served FTP server (Debian's python3-pyftpdlib) on sRoot, user feeduser, password secret, once it answers.</summary>
        internal static System.Diagnostics.Process StartFtpServer(string sRoot, out int iPort)
        {
            int iServerPort = iPort = 21121 + new Random().Next(1000);
            System.Diagnostics.Process server = System.Diagnostics.Process.Start(new System.Diagnostics.ProcessStartInfo("/usr/bin/python3",
                string.Format("-m pyftpdlib -i 127.0.0.1 -p {0} -d {1} -u feeduser -P secret", iPort, sRoot)) { UseShellExecute = false });
            WaitFor(() => { try { new System.Net.Sockets.TcpClient("127.0.0.1", iServerPort).Close(); return true; } catch (System.Net.Sockets.SocketException) { return false; } });
            return server;
        }

        private static void WaitFor(Func<bool> condition)
        {
            DateTime end = DateTime.Now.AddSeconds(5);
            while (!condition() && DateTime.Now < end)
            {
                System.Threading.Thread.Sleep(20);
            }
            Assert.True(condition());
        }
    }
}
