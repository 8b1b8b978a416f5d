/*
 * Tests for the page and media code: pages, tags, TGA logos, flipbooks, thumbnails and the audio
 * and video clip lists. Each test gets a fresh project folder under the temp path with the CF
 * subfolders in place, and Dispose deletes it. WriteTga writes test pictures into CF\src.
 * NewCreator builds the page creator form at 1280 x 720, and its private save methods and settings
 * field are reached by reflection. Outputs go through the production loaders, and the tests check
 * sizes, tag lines and sampled pixel colours.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using JalmeMex;
using Xunit;

namespace EvreBex.Tests
{
    // Pages and media: page files, TGA logos, flipbooks, thumbnails and the clip players.
    public class PagesTests : IDisposable
    {
        /// <summary>
        /// xUnit creates a new class instance for each test, so every test gets its own GUID-named
        /// folder and tests cannot see each other's files.
        /// </summary>
        private readonly string m_sProject = Path.Combine(Path.GetTempPath(), "evb-pages-" + Guid.NewGuid().ToString("N"));
        /// <summary>
        /// One Utilities object is shared by the creator form, the loaded pages and the clip lists
        /// within a test.
        /// </summary>
        private readonly Utilities m_Util = new Utilities();

        public PagesTests()
        {
            // Creates the CF subfolders that the tests write into and read from; src holds the
            // generated TGA sources.
            foreach (string s in new[] { "pages", "logos", "flipbooks", "audio", "vclips", "src" })
                Directory.CreateDirectory(Path.Combine(m_sProject, "CF", s));
        }

        public void Dispose()
        {
            // Deletion errors are swallowed, so a file still held open does not fail an otherwise
            // passing test.
            try { Directory.Delete(m_sProject, true); } catch { }
        }

        /// <summary>
        /// Joined with backslashes, matching the Windows-style paths the tests pass to the code
        /// under test.
        /// </summary>
        private string PagesDir { get { return m_sProject + "\\CF\\pages"; } }

        // A w x h true-colour TGA (24 bits), rows bottom first; bRle writes each row as one run.
        private string WriteTga(string sName, int w, int h, Func<int, int, Color> pixel, bool bRle)
        {
            string sPath = Path.Combine(m_sProject, "CF", "src", sName);
            using (BinaryWriter bw = new BinaryWriter(File.Create(sPath)))
            {
                // 12-byte TGA header: no ID field, no colour map, image type 10 (run-length
                // true-colour) or 2 (raw true-colour), and zero colour map spec and origin.
                bw.Write(new byte[] { 0, 0, (byte)(bRle ? 10 : 2), 0, 0, 0, 0, 0, 0, 0, 0, 0 });
                // Width and height are little-endian 16-bit values; descriptor 0 means bottom-left
                // origin, which is why rows are written from y = h - 1 down to 0.
                bw.Write((short)w); bw.Write((short)h); bw.Write((byte)24); bw.Write((byte)0);
                for (int y = h - 1; y >= 0; y--)
                {
                    // Run packet header: the high bit marks a run and the low 7 bits hold count -
                    // 1, so one packet covers a row of up to 128 pixels; 64 wide gives 0xBF.
                    if (bRle) { bw.Write((byte)(0x80 | (w - 1))); }
                    // With bRle only pixel(0, y) is written, and it is repeated across the row; a
                    // per-pixel pattern within a row is lost.
                    for (int x = 0; x < (bRle ? 1 : w); x++)
                    {
                        Color c = pixel(x, y);
                        // TGA stores each pixel as blue, green, red.
                        bw.Write(c.B); bw.Write(c.G); bw.Write(c.R);
                    }
                }
            }
            return sPath;
        }

        private static void AssertColor(Color expected, Color actual)
        {
            // Compares ARGB values because Color equality also compares names, so a named
            // Color.Red would not equal the same colour read back from a bitmap.
            Assert.Equal(expected.ToArgb(), actual.ToArgb());
        }

        private Form_CreateBridarixTVFile NewCreator()
        {
            EvreBexSettings settings = new EvreBexSettings();
            Utilities util = m_Util;
            // Settings and utilities go in by ref, with null as the third argument; the fields set
            // next are the page size the later thumbnail maths scales from.
            Form_CreateBridarixTVFile f = new Form_CreateBridarixTVFile(ref settings, ref util, null);
            f.BridarixTVPageWidth = 1280;
            f.BridarixTVPageHeight = 720;
            return f;
        }

        // A page made from a picture is saved compressed, then reloads with its CLIP tag and its
        // logo; the thumbnail and the preview tree are drawn from it.
        [Fact]
        public void CreatedPageReloadsWithItsClipAndShowsInThumbnailAndPreview()
        {
            // A 64 x 32 all-red run-length TGA, loaded as the logo for the page.
            string sTga = WriteTga("red.tga", 64, 32, (x, y) => Color.Red, true);
            Logos logo = new Logos();
            Assert.Equal(Utilities.Load_Results.Success, logo.LoadLogoFile(sTga));
            string sPage = PagesDir + "\\red.ctv";
            using (Form_CreateBridarixTVFile f = NewCreator())
            {
                // SaveAsBridarixTVPage is private, so it is invoked by reflection with the page
                // path, the logo and 0.
                MethodInfo save = typeof(Form_CreateBridarixTVFile).GetMethod("SaveAsBridarixTVPage", BindingFlags.NonPublic | BindingFlags.Instance);
                Assert.True((bool)save.Invoke(f, new object[] { sPage, logo, 0 }));
            }

            CTV_Page pg = new CTV_Page();
            pg.Util = m_Util;
            Assert.Equal(CTV_Page.Load_Results.Success, pg.Load(sPage, ""));
            Assert.Equal(new Size(1280, 720), pg.Size);
            // Assert.Single requires exactly one tag on the reloaded page, and it must be a
            // ClipTag.
            ClipTag clip = Assert.IsType<ClipTag>(Assert.Single(pg.ArrTags.ToArray()));
            Assert.Equal(1, clip.PictureId);
            Assert.Equal(1, pg.GetClipCount());

            Bitmap thumb = (Bitmap)Imaging.CreateThumbnailWithClipImage(pg.BackgroundImage, 200, 150, Color.Transparent, true, pg);
            // Maps the clip's centre from 1280 x 720 page space to the 200 x 150 thumbnail; a
            // centre at (640, 360) is sampled at (100, 75).
            Point center = new Point((int)((clip.BoundsX + clip.BoundsWidth / 2) * 200 / 1280), (int)((clip.BoundsY + clip.BoundsHeight / 2) * 150 / 720));
            AssertColor(Color.Red, thumb.GetPixel(center.X, center.Y));
            // The background itself is black at the page centre, so the red in the thumbnail can
            // come only from the clip drawn over it.
            AssertColor(Color.Black, ((Bitmap)pg.BackgroundImage).GetPixel(640, 360));
            // Thumbnail of the background alone, at the same 16:9 shape as the page.
            Bitmap background = (Bitmap)pg.GenerateThumbnail(160, 90);
            Assert.Equal(new Size(160, 90), background.Size);
            AssertColor(Color.Black, background.GetPixel(80, 45));

            Preview preview = new Preview();
            preview.CTV_Page.Util = m_Util;
            Panel panel = new Panel();
            TreeView tree = new TreeView();
            // Two root nodes: index 0 for the background, index 1 for the tags that
            // OpenPageForPreview fills in.
            tree.Nodes.Add("Background");
            tree.Nodes.Add("Tags");
            PropertyGrid grid = new PropertyGrid();
            // Background picked before any page is open: the grid reads its rows.
            tree.SelectedNode = tree.Nodes[0];
            // With the background node selected, the handler puts an object into the grid; the
            // loop below reads every property, so a getter that throws on an empty page fails the
            // test.
            preview.treeView_Layout_AfterSelect(tree, null, ref tree, ref grid);
            foreach (System.ComponentModel.PropertyDescriptor row in System.ComponentModel.TypeDescriptor.GetProperties(grid.SelectedObject))
                row.GetValue(grid.SelectedObject);
            // The page is named relative to the project folder, not by full path.
            preview.OpenPageForPreview("red.ctv", ref panel, ref tree, ref grid, m_sProject);
            // The single clip tag appears as one child node under Tags, labelled "Graphic".
            Assert.Equal("Graphic", Assert.Single(tree.Nodes[1].Nodes.Cast<TreeNode>()).Text);
        }

        // What the unit reads: each tag writes back the line it was read from.
        [Theory]
        [InlineData("<RS232> {10,20,300,40}{PLAY 1}")]
        [InlineData("<CLIP> {10,20,300,200}{P7}{DP}{AT 50}")]
        [InlineData("<CLIP> {10,20,300,200}{P7}{PT 1.5}")]
        [InlineData("<GPIO> {0,0,0,0}{R,1}")]
        [InlineData("<AUDIO> {0,0,1,1}{F1}{C 000000,000000}{JL}{ON}{R 0} x.mp3")]
        [InlineData("<CLOCK> {10,20,300,40}{F1}{C FFFFFF,000000}{JL}{S 3}{Z EST}{P America/New_York}{W Eastern Standard Time}")]
        [InlineData("<AD 1> {10,20,300,40}{F1}{C FFFFFF,000000}{JL}{EF 1,M,1}{SU3}{P}\0")]
        [InlineData("<VCLIP> {0,0,320,240}{M}{P}{0}{V 80}clip.mp4")]
        [InlineData("<VCLIP> {0,0,320,240}{IP [rtsp://10.0.0.5/live]}")]
        [InlineData("<VCLIP> {0,0,1280,720}{FS}clip.mp4")]
        public void TagWritesBackTheLineItWasReadFrom(string sLine)
        {
            CTV_Page pg = new CTV_Page();
            // Parse followed by ToChyTVString must give back the exact input, including the
            // trailing \0 on the AD line and the bracketed address on the IP line.
            Assert.Equal(sLine, PageTag.Parse(pg, sLine).ToChyTVString());
        }

        // A group that the tag cannot read is skipped: the line is read in, with the groups after it.
        [Theory]
        [InlineData("<VCLIP> {0,0,320,240}{V}{M} clip.mp4", "{M}clip.mp4")]
        [InlineData("<CRAWL> {0,0,1024,57}{L x}{SM} news.txt", "{SM}")]
        public void TagWithAnUnreadableGroupIsReadIn(string sLine, string sKept)
        {
            CTV_Page pg = new CTV_Page();
            // Parsing runs on a task with a 5-second wait, so a parse that never returns fails the
            // test instead of hanging the run; the task itself is not stopped.
            System.Threading.Tasks.Task<PageTag> parse = System.Threading.Tasks.Task.Run(() => PageTag.Parse(pg, sLine));
            Assert.True(parse.Wait(5000), "reading the tag did not end");
            // Only containment is checked: the unreadable group may be dropped, but the groups
            // after it must survive.
            Assert.Contains(sKept, parse.Result.ToChyTVString());
        }

        // A tag read from a page still marks the page changed when it is edited afterwards.
        [Theory]
        [InlineData("<AD 1-3> {0,0,100,20}")]
        [InlineData("<LAYERS 1> {0,0,100,20}")]
        [InlineData("<BACKGROUND> {0,0,720,480}")]
        public void EditOfAReadTagMarksThePageChanged(string sLine)
        {
            CTV_Page pg = new CTV_Page();
            PageTag tag = PageTag.Parse(pg, sLine);
            // Parsing alone must leave the page unchanged; only the later bounds edit sets
            // Changed.
            Assert.False(pg.Changed);
            tag.BoundsX = 5;
            Assert.True(pg.Changed);
        }

        // A line that names no known tag is kept, so a page saved again does not lose it.
        [Fact]
        public void UnknownTagKeepsItsLine()
        {
            CTV_Page pg = new CTV_Page();
            // An unrecognised tag name with a group the parser has no rule for.
            PageTag tag = PageTag.Parse(pg, "<SOMETHINGNEW> {1,2,3,4}{X 9}");
            Assert.IsType<UnknownTag>(tag);
            Assert.Contains("SOMETHINGNEW", tag.ToChyTVString());
            Assert.Contains("{X 9}", tag.ToChyTVString());
        }

        // TGA: run-length and raw rows, bottom-first rows land top-first in the bitmap.
        [Theory]
        [InlineData(true)]
        [InlineData(false)]
        public void TgaLoadsRowsInPictureOrder(bool bRle)
        {
            // A 3 x 2 picture with top row 0 blue and row 1 lime; the file stores the lime row
            // first.
            string sTga = WriteTga("rows.tga", 3, 2, (x, y) => y == 0 ? Color.Blue : Color.Lime, bRle);
            Bitmap bmp = new TargaImage().LoadTargaImage(sTga);
            Assert.Equal(new Size(3, 2), bmp.Size);
            // (2, 0) is the last pixel of the top row, so this checks both the row flip and that a
            // run fills every pixel of the row.
            AssertColor(Color.Blue, bmp.GetPixel(2, 0));
            AssertColor(Color.Lime, bmp.GetPixel(0, 1));
        }

        // A TGA logo is converted to the unit's .ctl logo and shows again from it.
        [Fact]
        public void TgaLogoSavedAsCtlLoadsBack()
        {
            // A 5 x 4 picture: columns 0-1 yellow, columns 2-4 navy.
            string sTga = WriteTga("logo.tga", 5, 4, (x, y) => x < 2 ? Color.Yellow : Color.Navy, false);
            using (Form_CreateBridarixTVFile f = NewCreator())
            {
                // The logo is written to CF\logos under the TGA's base name with a .ctl extension.
                f.CreateBridarixTVLogo(sTga, m_sProject + "\\CF", "logos");
            }
            Logos logo = new Logos();
            Assert.Equal(Utilities.Load_Results.Success, logo.LoadLogoFile(m_sProject + "\\CF\\logos\\logo.ctl"));
            Assert.Equal(5, logo.Width);
            Assert.Equal(4, logo.Height);
            // (1, 3) is the last yellow column on the bottom row; (4, 0) is the last navy column
            // on the top row.
            AssertColor(Color.Yellow, logo.Image.GetPixel(1, 3));
            AssertColor(Color.Navy, logo.Image.GetPixel(4, 0));
        }

        // A flipbook made from numbered TGA frames steps forward frame by frame and stops at the last;
        // the frames may be numbered from 0 or from 1.
        [Theory]
        [InlineData(0)]
        [InlineData(1)]
        public void FlipbookStepsThroughItsFrames(int iFirst)
        {
            Color[] colors = { Color.Red, Color.Lime, Color.Blue };
            for (int i = 0; i < colors.Length; i++)
                WriteTga("anim00" + (iFirst + i) + ".tga", 8, 6, (x, y) => colors[i], false);
            string sCtf = m_sProject + "\\CF\\flipbooks\\anim.ctf";
            TextBox tb = new TextBox();
            ProgressBar pb = new ProgressBar();
            using (Form_CreateBridarixTVFile f = NewCreator())
            {
                // Given the first frame's path, the .ctf output, the base name and the starting
                // number text ("000" or "001"); the text box and progress bar take progress
                // output.
                f.SaveAsBridarixTVFLipbookFile(Path.Combine(m_sProject, "CF", "src", "anim00" + iFirst + ".tga"), sCtf, "anim", "00" + iFirst, ref tb, ref pb);
            }

            Flipbooks fb = new Flipbooks();
            Assert.Equal(Utilities.Load_Results.Success, fb.LoadFlipbookFile(sCtf));
            Assert.Equal(colors.Length, fb.NumFrames);
            PictureBox pic = new PictureBox();
            PropertyGrid grid = new PropertyGrid();
            SplitContainer split = new SplitContainer { Width = 200 };
            ToolStripContainer strip = new ToolStripContainer { Location = new Point(0, 100) };
            // NumFrames + 1 steps: a rewind to frame 0, then NumFrames presses of Next, the last
            // of which tries to move past the end.
            for (int i = 0; i < fb.NumFrames + 1; i++)
            {
                if (i == 0)
                    fb.button_Flipbooks_Rewind_Click(null, EventArgs.Empty, ref pic, ref grid, ref split, ref strip);
                else
                    fb.button_Flipbooks_Next_Click(null, EventArgs.Empty, ref pic, ref grid, ref split, ref strip);
                // With 3 frames, the expected frames are 0, 1, 2, 2: the last Next stays on frame
                // 2.
                int iExpected = Math.Min(i, fb.NumFrames - 1);
                Assert.Equal(iExpected, fb.CurrentFrameDisplayed);
                Bitmap shown = (Bitmap)pic.Image;
                AssertColor(colors[iExpected], shown.GetPixel(shown.Width / 2, shown.Height / 2));
            }
        }

        // Smart crop cuts away the colour it is given; the transparent filter keeps a frame with no
        // transparent border whole.
        [Fact]
        public void FlipBookSmartCropCutsTheFilterColour()
        {
            // An 8 x 6 blue picture with a 2 x 2 red square at (3, 2).
            Bitmap bmp = new Bitmap(8, 6);
            using (Graphics g = Graphics.FromImage(bmp))
            {
                g.Clear(Color.Blue);
                g.FillRectangle(Brushes.Red, 3, 2, 2, 2);
            }
            FlipBook book = new FlipBook();
            book.AddFrame(bmp, 100);
            // Cutting away blue leaves exactly the red square.
            Assert.Equal(new Rectangle(3, 2, 2, 2), book.CalculateSmartCropBounds(Color.Blue));
            // No pixel is transparent, so the transparent filter keeps the whole 8 x 6 frame.
            Assert.Equal(new Rectangle(0, 0, 8, 6), book.CalculateSmartCropBounds(SmartCropFilters.Transparent));
        }

        // A video or audio page made with the NTSC or PAL conversion reloads with its clip line.
        [Theory]
        [InlineData("SaveAsBridarixTVPageForVideos", "<VCLIP>")]
        [InlineData("SaveAsBridarixTVPageForAudios", "<AUDIO>")]
        public void NtscMediaPageReloadsWithItsClip(string sSave, string sTagName)
        {
            string sPage = PagesDir + "\\v.ctv";
            using (Form_CreateBridarixTVFile f = NewCreator())
            {
                // 720 x 480 frame size paired with the NTSC conversion set below.
                f.BridarixTVPageWidth = 720;
                f.BridarixTVPageHeight = 480;
                // Reads the form's private settings object, so the conversion change reaches the
                // instance the save method uses.
                EvreBexSettings settings = (EvreBexSettings)typeof(Form_CreateBridarixTVFile).GetField("mEvreBexSettings", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(f);
                settings.Conversion = "NTSC";
                MethodInfo save = typeof(Form_CreateBridarixTVFile).GetMethod(sSave, BindingFlags.NonPublic | BindingFlags.Instance);
                // Both media save methods take the media file name and the page path.
                Assert.True((bool)save.Invoke(f, new object[] { "v.mp4", sPage }));
            }

            CTV_Page pg = new CTV_Page();
            pg.Util = m_Util;
            Assert.Equal(CTV_Page.Load_Results.Success, pg.Load(sPage, ""));
            // The page must hold exactly one tag, whose line starts with the tag name and ends
            // with the media file name.
            string sClip = ((PageTag)Assert.Single(pg.ArrTags.ToArray())).ToChyTVString();
            Assert.StartsWith(sTagName, sClip);
            Assert.EndsWith("v.mp4", sClip);
        }

        // A saved thumbnail is used until the page is written again.
        [Fact]
        public void ThumbnailIsReusedUntilThePageChanges()
        {
            string sPage = PagesDir + "\\p.ctv";
            File.WriteAllText(sPage, "x");
            // The page is dated five minutes back, so the thumbnail saved next is newer than it.
            File.SetLastWriteTime(sPage, DateTime.Now.AddMinutes(-5));
            Imaging.SaveThumbnail(new Bitmap(4, 3), sPage);
            Image img = null;
            Assert.True(Imaging.LoadThumbnail(ref img, sPage));
            Assert.Equal(new Size(4, 3), img.Size);
            // Moving the page's write time five minutes ahead makes the page newer than the
            // thumbnail, and LoadThumbnail must then refuse the saved one.
            File.SetLastWriteTime(sPage, DateTime.Now.AddMinutes(5));
            Assert.False(Imaging.LoadThumbnail(ref img, sPage));
        }

        // Clips are listed; a selected audio clip of a playable kind goes to the player, another
        // kind closes it; a video clip plays on selection.
        [Fact]
        public void SelectedClipsReachThePlayer()
        {
            File.WriteAllText(Path.Combine(m_sProject, "CF", "audio", "a.mp3"), "x");
            // The .txt sits in the audio folder and is still listed (count 2), but it is not a
            // kind the player takes.
            File.WriteAllText(Path.Combine(m_sProject, "CF", "audio", "b.txt"), "x");
            File.WriteAllText(Path.Combine(m_sProject, "CF", "vclips", "v.mp4"), "x");
            AxWMPLib.AxWindowsMediaPlayer player = new AxWMPLib.AxWindowsMediaPlayer();

            Audio audio = new Audio();
            audio.Util = m_Util;
            ListView list = new ListView();
            // Creates the list's window handle before items are added and selected.
            list.CreateControl();
            audio.OpenProjectAudioClips(ref list, m_sProject);
            Assert.Equal(2, list.Items.Count);
            foreach (ListViewItem item in list.Items)
                item.Selected = item.Text == "a.mp3";
            audio.listView1_AudioClips_SelectedIndexChanged(null, EventArgs.Empty, ref list, ref player);
            Assert.EndsWith("a.mp3", player.URL);
            Assert.Equal(WMPLib.WMPPlayState.wmppsPlaying, player.playState);
            foreach (ListViewItem item in list.Items)
                item.Selected = item.Text == "b.txt";
            audio.listView1_AudioClips_SelectedIndexChanged(null, EventArgs.Empty, ref list, ref player);
            // Selecting the .txt must leave the player with an empty URL.
            Assert.Equal("", player.URL);

            VideoClips clips = new VideoClips();
            clips.Util = m_Util;
            ListView vlist = new ListView();
            vlist.CreateControl();
            clips.OpenProjectVideoClips(ref vlist, m_sProject);
            // The one file in vclips gives exactly one list item.
            ListViewItem v = Assert.Single(vlist.Items.Cast<ListViewItem>());
            v.Selected = true;
            clips.listView1_VideoClips_SelectedIndexChanged(null, EventArgs.Empty, ref vlist, ref player);
            Assert.EndsWith("v.mp4", player.URL);
        }
    }
}
