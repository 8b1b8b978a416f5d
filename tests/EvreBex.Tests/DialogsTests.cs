/*
 * Tests drive the GPI command trigger editor, the locate-item dialog and the unit IP grid through
 * their real WinForms controls, asserting on what those controls hold. OpenGpi builds and shows
 * the editor, and Find looks controls up by name. Protected On... handlers are invoked by
 * reflection to raise events directly. Tests that need files on disk make a randomly named temp
 * folder and remove it in a finally block.
 */
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Text;
using System.Windows.Forms;
using JalmeMex;
using Xunit;

namespace EvreBex.Tests
{
    public class DialogsTests
    {
        /// <summary>
        /// Every file text these tests build starts with this header, followed by GPI lines shaped
        /// as "{n} command\r\n".
        /// </summary>
        const string GpiHeader = "#%$*(GPI-TRIGGERS)*$%#\r\nVER 2.00\r\n## {x} command\r\n";

        static Form_Edit_GPICommandTrigger OpenGpi(string sFileText)
        {
            Pages pages = new Pages();
            Devices devices = new Devices(null, false);
            // The project and page-name lists are empty, so only the GPI text feeds the dialog.
            var form = new Form_Edit_GPICommandTrigger(sFileText, new List<string>(), new List<string>(), ref pages, ref devices);
            form.Show();
            // Pumping messages lets the show-time handlers run, which decode the first GPI into
            // the option boxes before any assertion reads them.
            Application.DoEvents();
            return form;
        }

        static T Find<T>(Control parent, string sName) where T : Control
        {
            // Searches all descendants; indexing [0] throws when no control has that name, so a
            // renamed control fails at lookup.
            return (T)parent.Controls.Find(sName, true)[0];
        }

        // Text.Edit_GPI_Trigger_Command_File writes what OK builds and opens it again next time.
        static string OkText(string sFileText)
        {
            using (var form = OpenGpi(sFileText))
            {
                Find<Button>(form, "button_OK").PerformClick();
                // The text is read before the using block disposes the form.
                return form.GPICommandText;
            }
        }

        [Fact]
        public void GpiCommandFileIsWrittenAndReadBack()
        {
            // GPIs 0 and 2 carry commands, while 1 and 3 are absent and so stay empty.
            string sWritten = OkText(GpiHeader + "{0} \\PT\\\\\r\n{2} \\RP\\[Intro]\\\\\r\n");

            Assert.StartsWith("#%$*(GPI-TRIGGERS)*$%#\r\n", sWritten);
            Assert.Contains("{0} \\PT\\\\\r\n", sWritten);
            Assert.Contains("{2} \\RP\\[Intro]\\\\\r\n", sWritten);
            // Empty GPIs are left out of the file.
            Assert.DoesNotContain("{1}", sWritten);
            Assert.DoesNotContain("{3}", sWritten);
            // Feeding the written text back and pressing OK again must give the same text, so the
            // format survives a save and reload unchanged.
            Assert.Equal(sWritten, OkText(sWritten));
        }

        // The first GPI is decoded into the option boxes when the dialog is shown; text after the
        // known segments is the free "Other" command, also when no segment comes before it.
        [Theory]
        [InlineData("\\DJ\\P\\[News]\\\\\\RP\\[Intro]\\\\\\PT\\\\XYZ", true, true, true, "XYZ")]
        [InlineData("XYZ", false, false, false, "XYZ")]
        public void GpiCommandIsDecodedIntoTheOptions(string sCommand, bool bProject, bool bPage, bool bRestart, string sOther)
        {
            using (var form = OpenGpi(GpiHeader + "{0} " + sCommand + "\r\n"))
            {
                Assert.Equal(bProject, Find<CheckBox>(form, "checkBox_GPI_ChangeProject").Checked);
                Assert.Equal(bPage, Find<CheckBox>(form, "checkBox_GPI_ReadPage").Checked);
                Assert.Equal(bRestart, Find<CheckBox>(form, "checkBox_GPI_RestartPlaylist").Checked);
                // Other is checked in both rows, because XYZ trails the known segments in the
                // first and stands alone in the second.
                Assert.True(Find<CheckBox>(form, "checkBox_GPI_Other").Checked);
                Assert.Equal(sOther, Find<TextBox>(form, "textBox_GPI_Trigger_Action_Other").Text);
            }
        }

        // Listing the unit's projects lists the unit's pages too, not those of the PC project.
        [Fact]
        public void ListingProjectsOnTheUnitListsItsPages()
        {
            string sProject = Path.Combine(Path.GetTempPath(), "evb-gpi-" + Path.GetRandomFileName());
            Directory.CreateDirectory(Path.Combine(sProject, "CF", "pages"));
            File.WriteAllText(Path.Combine(sProject, "CF", "pages", "PcPage.ctv"), "");
            Pages pages = new Pages();
            Devices devices = new Devices(null, false);
            devices.PageFileList.Add(new FileEntry { FileName = "UnitPage.ctv" });
            try
            {
                // The unit list holds "Lobby" and the PC list holds sProject; PcPage exists only
                // on disk and UnitPage only in the devices' page list, so each source is
                // distinguishable.
                using (var form = new Form_Edit_GPICommandTrigger(GpiHeader, new List<string> { "Lobby" }, new List<string> { sProject }, ref pages, ref devices))
                {
                    form.Show();
                    Application.DoEvents();
                    // Before switching, pages come from the PC project's folder, listed without
                    // the .ctv extension.
                    Assert.Equal(new[] { "PcPage" }, Find<ComboBox>(form, "comboBox_GPI_Pages").Items.Cast<string>());
                    // Raises the radio button's Click through its protected OnClick.
                    typeof(Control).GetMethod("OnClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(Find<RadioButton>(form, "radioButton_ListProjectsOnDevice"), new object[] { System.EventArgs.Empty });
                    Assert.Equal(new[] { "Lobby" }, Find<ComboBox>(form, "comboBox_GPI_Projects").Items.Cast<string>());
                    Assert.Equal(new[] { "UnitPage" }, Find<ComboBox>(form, "comboBox_GPI_Pages").Items.Cast<string>());
                }
            }
            finally
            {
                // The recursive delete runs even when an assertion has failed.
                Directory.Delete(sProject, true);
            }
        }

        // A page as the unit reads it: the 44-byte header, then the compressed background record
        // followed by the tag lines.
        static void WritePage(string sPath, string sTagLines)
        {
            byte[] tags = Encoding.UTF8.GetBytes(sTagLines);
            var node = new MemoryStream();
            var w = new BinaryWriter(node);
            // Uncompressed record: 0, the pixel byte count (1280*720*4 = 3,686,400), that many
            // zero bytes, then 1, the tag length and the tag bytes.
            w.Write(0);
            w.Write(1280 * 720 * 4);
            w.Write(new byte[1280 * 720 * 4]);
            w.Write(1);
            w.Write(tags.Length);
            w.Write(tags);
            // dst gets 1024 bytes beyond the source size as room for compressed output.
            byte[] src = node.ToArray(), dst = new byte[src.Length + 1024];
            // len goes in as dst's capacity and comes back from compress as the compressed size.
            int[] len = { dst.Length };
            // Pinning keeps the arrays at fixed addresses while native zlib reads and writes them;
            // all three handles are freed after the call.
            GCHandle hSrc = GCHandle.Alloc(src, GCHandleType.Pinned), hDst = GCHandle.Alloc(dst, GCHandleType.Pinned), hLen = GCHandle.Alloc(len, GCHandleType.Pinned);
            ZLib.compress(hDst.AddrOfPinnedObject(), hLen.AddrOfPinnedObject(), hSrc.AddrOfPinnedObject(), (uint)src.Length);
            hSrc.Free(); hDst.Free(); hLen.Free();
            using (var f = new BinaryWriter(File.Create(sPath)))
            {
                // Five ints (20 bytes) plus the 24 zero bytes make the 44-byte header; the fourth
                // int is the uncompressed length.
                f.Write(-2); f.Write(1280); f.Write(720); f.Write(src.Length); f.Write(1252);
                f.Write(new byte[24]);
                // Only the len[0] compressed bytes are written, not the whole of dst.
                f.Write(dst, 0, len[0]);
            }
        }

        [Fact]
        public void LocateItemListsThePagesAndADFilesThatNameTheFile()
        {
            string sCF = Path.Combine(Path.GetTempPath(), "evb-locate-" + Path.GetRandomFileName(), "CF");
            Directory.CreateDirectory(Path.Combine(sCF, "pages"));
            Directory.CreateDirectory(Path.Combine(sCF, "ad"));
            // Uses.ctv names the file as News.TXT, and it is expected in the results, so page
            // matching ignores case; Other.ctv never names it.
            WritePage(Path.Combine(sCF, "pages", "Uses.ctv"), "<AD 3> {0,0,720,40}{F1}\n<CRAWL> {0,600,1280,60}{F1}{C FFFFFF,000000}{JL}{5}News.TXT\n");
            WritePage(Path.Combine(sCF, "pages", "Other.ctv"), "<AD 3> {0,0,720,40}{F1}\n");
            File.WriteAllText(Path.Combine(sCF, "ad", "slots.ad"), "1=|/news.txt/\r\n");
            // empty.ad never names the file, so it must not be listed.
            File.WriteAllText(Path.Combine(sCF, "ad", "empty.ad"), "1=hello\r\n");
            // an AD slot holding the text file as Insert Text File writes it
            File.WriteAllText(Path.Combine(sCF, "ad", "ad_00000.ad"), new string('\0', 1024) + "|/news/".PadRight(512, '\0'));

            var listView = new ListView();
            listView.Items.Add("Uses.ctv");
            listView.Items.Add("Other.ctv");
            // Missing.ctv has no file on disk and must be skipped without failing the search.
            listView.Items.Add("Missing.ctv");
            try
            {
                // The searched file sits under CF/text, which is never created.
                using (var form = new Form_LocateItem(Path.Combine(sCF, "text", "news.txt"), ref listView))
                {
                    var found = Find<ListBox>(form, "listBox_LocatedPlaces").Items;
                    // Sorting with the ordinal comparer makes the check independent of the order
                    // the dialog fills in.
                    Assert.Equal(new[] { "Uses.ctv", "ad_00000.ad", "slots.ad" }, found.Cast<string>().OrderBy(s => s, System.StringComparer.Ordinal));
                }
            }
            finally
            {
                // Deletes the random folder above CF.
                Directory.Delete(Path.GetDirectoryName(sCF), true);
            }
        }

        // Ctrl+A in the IP cell of Units... is held back like any other key that is no digit
        // (Mono's KeyValue carries the modifier bits).
        [Fact]
        public void CtrlKeyInTheUnitIpCellIsSuppressed()
        {
            EvreBexSettings settings = new EvreBexSettings();
            using (var form = new FormEnterBridarixTVIPs(ref settings))
            {
                form.Show();
                DataGridView grid = Find<DataGridView>(form, "dataGridView_Devices_EnterBridarixTVIPs");
                // Column 1 of row 0 is the IP cell.
                grid.CurrentCell = grid[1, 0];
                KeyEventArgs e = new KeyEventArgs(Keys.Control | Keys.A);
                typeof(Control).GetMethod("OnKeyDown", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(grid, new object[] { e });
                // SuppressKeyPress being set shows the key-down handler held the Ctrl+A back.
                Assert.True(e.SuppressKeyPress);
            }
        }
    }
}
