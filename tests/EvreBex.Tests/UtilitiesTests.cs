/*
 * Exercises the Utilities helper and the Playlist class. A playlist text file is written into a
 * temporary project folder, loaded into a ListView, checked column by column, then saved again and
 * compared with the original text. Date, time, address and Update All filter conversions are
 * checked by direct calls. Configuration reads, writes and version queries run against FakeUnit, a
 * loopback TCP listener that records each command and answers a few of them. UtilFor points a
 * Utilities instance's settings at that listener's port.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using JalmeMex;
using Xunit;

namespace EvreBex.Tests
{
    // The shared helper: playlist file <-> grid, dates and times, unit addresses, and the
    // configuration values read from and written to a unit.
    public class UtilitiesTests
    {
        /// <summary>
        /// Builds one fixed-width line: each {n,w} right-aligns its value in w characters, so empty
        /// fields become runs of spaces (eight for a date, six for a time, twenty for the effect).
        /// Argument 8 is always one space, and the page text is written unpadded after it.
        /// </summary>
        private static string PlaylistLine(string sExDate, string sDateIn, string sDateOut, string sExTime, string sTimeIn,
            string sTimeOut, string sDisp, string sEffect, string sPage)
        {
            // The layout SavePlaylist writes.
            return string.Format("{0,1}{1,8},{2,8},{3,1}{4,6},{5,6},{6,6},{7,20},{8,1},{9}\r\n",
                sExDate, sDateIn, sDateOut, sExTime, sTimeIn, sTimeOut, sDisp, sEffect, " ", sPage);
        }

        // Opening a project's playlist fills the grid columns, and saving writes the same file back.
        [Fact]
        public void PlaylistFileLoadsIntoTheGridColumnsAndSavesBackUnchanged()
        {
            // The GUID gives each run its own folder, so runs cannot collide on the file.
            string sProject = Path.Combine(Path.GetTempPath(), "evb-util-" + Guid.NewGuid().ToString("N"));
            // Both folders are created so that the WriteAllText below has a directory to write
            // into.
            Directory.CreateDirectory(Path.Combine(Path.Combine(sProject, "CF"), "playlist"));
            // Built with literal backslashes to match the string the test expects Playlist to use.
            string sFile = sProject + "\\CF\\playlist\\playlist.txt";   // the path Playlist uses
            string sReadPage = "<O> \\PS\\T\\T\\P123045\\[\\RP\\[News]\\]\\\\";
            string sText = "2.00 *\r\n"
                + PlaylistLine("X", "01/05/26", "02/28/26", "", "081500", "173000", "000010", "", "News")
                + PlaylistLine("", "", "", "", "", "", "", "", "Wipe")          // page switch line
                + PlaylistLine("", " MTWHF", "", "X", "", "", "000005", "", "Weather")
                + PlaylistLine("", "", "", "", "", "", "", "", sReadPage)
                + PlaylistLine("", "", "", "", "", "", "", "", "<O> \\PB\\S\\N[Eve]\\T\\H\\05\\013000\\\\")
                + PlaylistLine("", "", "", "", "", "", "", "", "<O> \\PB\\E\\N[Eve]\\\\")
                + PlaylistLine("", "", "", "", "", "", "", "", "<O><FT>[News]/data/ft/a.txt")
                + PlaylistLine("", "", "", "", "", "", "", "", "<BM> intro.xml");
            File.WriteAllText(sFile, sText);
            try
            {
                Utilities util = new Utilities();
                Playlist playlist = new Playlist();
                playlist.Util = util;
                playlist.Settings = new EvreBexSettings();
                ListView lv = new ListView();

                // Passed by ref because OpenProjectPlaylist takes the ListView that way; the rows
                // are read from lv afterwards.
                playlist.OpenProjectPlaylist(ref lv, sProject);

                // Eight body lines give seven rows because the Wipe switch line merges into the
                // page after it.
                Assert.Equal(7, lv.Items.Count);
                ListViewItem news = lv.Items[0];
                Assert.Equal("News", news.SubItems[Utilities.PL_PAGE].Text);
                Assert.Equal("X", news.SubItems[Utilities.PL_EXDATE].Text);
                // The file's two-digit year 26 is shown as 2026, in month-first order on a fresh
                // Utilities.
                Assert.Equal("01/05/2026", news.SubItems[Utilities.PL_DATEIN].Text);
                Assert.Equal("02/28/2026", news.SubItems[Utilities.PL_DATEOUT].Text);
                // The file times "081500" and "173000" show as 08:15:00 AM and 05:30:00 PM,
                // because 17 - 12 = 5.
                Assert.Equal("08:15:00 AM", news.SubItems[Utilities.PL_TIMEIN].Text);
                Assert.Equal("05:30:00 PM", news.SubItems[Utilities.PL_TIMEOUT].Text);
                // The display time is a duration, so it stays on a 24-hour style with no AM/PM.
                Assert.Equal("00:00:10", news.SubItems[Utilities.PL_DISPTIME].Text);
                Assert.Equal("", news.SubItems[Utilities.PL_EFFECT].Text);
                // The switch line gives its effect to the next page and is no line of its own.
                Assert.Equal("Wipe", lv.Items[1].SubItems[Utilities.PL_EFFECT].Text);
                // The weekday mask " MTWHF" loses its leading space in the grid.
                Assert.Equal("MTWHF", lv.Items[1].SubItems[Utilities.PL_DATEIN].Text);
                Assert.Equal("X", lv.Items[1].SubItems[Utilities.PL_EXTIME].Text);
                // Timers, blocks and triggers show as the playlist menu tells them apart; the page
                // column keeps the full line.
                Assert.Equal(new[] { "[News] \\PS\\T\\T\\P123045\\", "[Eve] START -- \\T\\H\\05\\013000", "[Eve] END --",
                    "ALERT [News]/data/ft/a.txt", "<BM> intro.xml" }, new[] { 2, 3, 4, 5, 6 }.Select(i => lv.Items[i].Text));
                // The item text is only a label, so the page column has to keep the raw line for
                // the save to rebuild it.
                Assert.Equal(sReadPage, lv.Items[2].SubItems[Utilities.PL_PAGE].Text);

                // Deleting first proves that SavePlaylist writes the file itself rather than
                // leaving the old one in place.
                File.Delete(sFile);
                playlist.SavePlaylist(ref lv);
                // An exact round trip: the header and the Wipe line before Weather must both be
                // written back.
                Assert.Equal(sText, File.ReadAllText(sFile));
            }
            finally
            {
                // Cleanup errors are swallowed so they cannot hide an assertion failure from the
                // try block.
                try { File.Delete(sFile); Directory.Delete(sProject, true); } catch { }
            }
        }

        // Grid dates follow the PC's day/month order; the file keeps MM/dd/yy; weekday masks pass.
        [Fact]
        public void DatesConvertBetweenFileAndGridInTheChosenOrder()
        {
            Utilities util = new Utilities();
            int m = 0, d = 0, y = 0;
            // A fresh Utilities reads month first, so 13 is rejected as a month.
            Assert.False(util.GetIntDates("13/31/2026", ref m, ref d, ref y));   // month first: no 13th month
            Assert.Equal("12/31/2026", util.FormatDate("12/31/26"));

            // Switching the grid to day first leaves the file form as MM/dd/yy in both directions.
            util.DDMMYY = true;
            Assert.Equal("31/12/2026", util.FormatDate("12/31/26"));
            Assert.Equal("12/31/26", util.ReFormatDate("31/12/2026"));
            // 2028 is a leap year; the outputs come back as month, day, year whichever order is
            // shown.
            Assert.True(util.GetIntDates("29/02/2028", ref m, ref d, ref y));
            Assert.Equal(new[] { 2, 29, 2028 }, new[] { m, d, y });
            Assert.False(util.GetIntDates("29/02/2027", ref m, ref d, ref y));   // no leap day
            // A weekday mask is not a date: the leading space is dropped going in and nothing is
            // added coming back.
            Assert.Equal("MTWHFSU", util.FormatDate(" MTWHFSU"));
            Assert.Equal("MTWHFSU", util.ReFormatDate("MTWHFSU"));
        }

        // Clock times show on a 12 hour clock, where midnight and noon are the edge cases.
        [Fact]
        public void TimesConvertAcrossMidnightAndNoon()
        {
            Utilities util = new Utilities();
            // With 12 as the second argument, hour 00 shows as 12 AM and hour 12 as 12 PM; with 0,
            // the time stays on 24 hours.
            Assert.Equal("12:00:00 AM", util.FormatTime("000000", 12));
            Assert.Equal("12:00:30 PM", util.FormatTime("120030", 12));
            Assert.Equal("23:59:59", util.FormatTime("235959", 0));
            // The reverse maps 12 AM to hour 00 and 12 PM to hour 12, and leaves empty text empty.
            Assert.Equal("000000", util.ReFormatTime("12:00:00 AM"));
            Assert.Equal("120000", util.ReFormatTime("12:00:00 PM"));
            Assert.Equal("", util.ReFormatTime(""));
            int h = 0, mi = 0, s = 0;
            // A one-digit hour is accepted, and 9 PM yields hour 21.
            Assert.True(util.GetIntTimes("9:05:07 PM", ref h, ref mi, ref s));
            Assert.Equal(new[] { 21, 5, 7 }, new[] { h, mi, s });
            Assert.False(util.GetIntTimes("25:00:00", ref h, ref mi, ref s));
            // Only the time of day of the returned DateTime is compared: one minute and thirty
            // seconds is 90 seconds.
            Assert.Equal(TimeSpan.FromSeconds(90), Utilities.TimeTextToTimeValue("00:01:30").TimeOfDay);
        }

        // A unit address must be a dotted IPv4 address in 1.0.0.0 .. 223.255.255.255.
        [Fact]
        public void UnitAddressesAreCheckedForFormAndRange()
        {
            Assert.True(Utilities.ValidateIP("127.0.0.1"));
            Assert.True(Utilities.ValidateIP("223.255.255.255"));
            // A first octet of 0 or above 223 fails, as does any octet over 255, a missing octet
            // or a non-numeric one.
            Assert.False(Utilities.ValidateIP("0.1.2.3"));
            Assert.False(Utilities.ValidateIP("224.0.0.1"));
            Assert.False(Utilities.ValidateIP("192.168.1.256"));
            Assert.False(Utilities.ValidateIP("192.168.1"));
            Assert.False(Utilities.ValidateIP("192.168.1.x"));
            Assert.True(Utilities.IsValidIP("0.0.0.0"));
        }

        // Update All: AD files by page range, other files by name prefix, or all but those.
        [Fact]
        public void UpdateAllFilterUsesThePageRangeForADFilesAndThePrefixForOthers()
        {
            Utilities util = new Utilities();
            // The arguments are name, prefix, low page, high page and invert. AD_00125 lies in
            // 0..312 and passes although "promo" does not match it.
            Assert.True(util.FilterAllowsFile("AD_00125.txt", "promo", "0", "312", false));
            // Page 313 is above the high bound of 312.
            Assert.False(util.FilterAllowsFile("AD_00313.txt", "", "0", "312", false));
            // An empty prefix lets any non-AD file through.
            Assert.True(util.FilterAllowsFile("Weather.ctv", "", "0", "312", false));
            // "PROMO_1" matches "promo", so the prefix test ignores case.
            Assert.True(util.FilterAllowsFile("PROMO_1.ctv", "promo", "0", "312", false));
            Assert.False(util.FilterAllowsFile("Weather.ctv", "promo", "0", "312", false));
            // With invert set, a file matching the prefix is excluded and a non-matching one is
            // kept.
            Assert.False(util.FilterAllowsFile("promo_1.ctv", "promo", "0", "312", true));
            Assert.True(util.FilterAllowsFile("Weather.ctv", "promo", "0", "312", true));
        }

        // A small unit on 127.0.0.1: answers \GI\NAME=\ with its value, \GV\ / \GN\ / \GD\n\
        // with its version, and records every command.
        private sealed class FakeUnit : IDisposable
        {
            private readonly TcpListener m_Listener;
            /// <summary>
            /// Set before a client connects; the serve thread only reads it.
            /// </summary>
            public readonly Dictionary<string, string> Values = new Dictionary<string, string>();
            /// <summary>
            /// Locked because the serve thread adds to the list while the test reads it.
            /// </summary>
            public readonly List<string> Commands = new List<string>();
            /// <summary>
            /// The version test expects this text to yield the HD250BB model and minor 51.
            /// </summary>
            public string Version = "Unit 8.51 200";
            public int Port { get { return ((IPEndPoint)m_Listener.LocalEndpoint).Port; } }

            /// <summary>
            /// Ports are tried upward from a random start in 20000..29999; a SocketException from a
            /// busy port moves on to the next one.
            /// </summary>
            public FakeUnit()
            {
                // CEthernetIO reads the port as a 16-bit signed number, so it must stay below 32768.
                for (int iPort = 20000 + new Random().Next(10000); ; iPort++)
                {
                    try { m_Listener = new TcpListener(IPAddress.Loopback, iPort); m_Listener.Start(); break; }
                    catch (SocketException) { }
                }
                // A background thread does not keep the test process alive after the tests finish.
                new Thread(Serve) { IsBackground = true }.Start();
            }

            private void Serve()
            {
                // When Dispose stops the listener, AcceptSocket throws and the catch ends the
                // thread.
                try
                {
                    while (true)
                    {
                        // Clients are served one at a time, and the next accept waits until this
                        // one closes.
                        using (Socket s = m_Listener.AcceptSocket())
                        {
                            string sBuf = "", sPending = "";
                            byte[] b = new byte[1024];
                            int n;
                            // Receive returns 0 once the client closes, which ends this
                            // connection.
                            while ((n = s.Receive(b)) > 0)
                            {
                                sBuf += Encoding.UTF8.GetString(b, 0, n);
                                int i;
                                // Each command ends with two backslash characters; a partial
                                // command stays in sBuf until more bytes arrive. For example,
                                // "\GI\BMTV=\\" gives cmd "\GI\BMTV=".
                                while ((i = sBuf.IndexOf("\\\\")) >= 0)
                                {
                                    string cmd = sBuf.Substring(0, i);
                                    sBuf = sBuf.Substring(i + 2);
                                    // The terminator is added back so the recorded commands match
                                    // the bytes the client sent.
                                    lock (Commands) Commands.Add(cmd + "\\\\");
                                    string sReply = null;
                                    // "\GI\BMTV=" loses its first four characters and the trailing
                                    // '=', giving BMTV and the reply "BMTV=PAL", or "UNKNOWN" for
                                    // a name not in Values. \GV stores the version without
                                    // answering. \GN sends its byte count as four bytes from
                                    // BitConverter, and \GD then sends the stored text.
                                    if (cmd.StartsWith("\\GI\\"))
                                    {
                                        string sName = cmd.Substring(4).TrimEnd('=');
                                        sReply = Values.ContainsKey(sName) ? sName + "=" + Values[sName] : "UNKNOWN";
                                    }
                                    else if (cmd == "\\GV")
                                        sPending = Version;
                                    else if (cmd == "\\GN")
                                        s.Send(BitConverter.GetBytes(Encoding.UTF8.GetByteCount(sPending)));
                                    else if (cmd.StartsWith("\\GD\\"))
                                        sReply = sPending;
                                    // Only \GI and \GD set a reply; \SI, \UI and \GV commands are
                                    // recorded and get no answer.
                                    if (sReply != null)
                                        s.Send(Encoding.UTF8.GetBytes(sReply));
                                }
                            }
                        }
                    }
                }
                catch (Exception) { }
            }

            /// <summary>
            /// Stopping the listener ends the serve loop.
            /// </summary>
            public void Dispose() { m_Listener.Stop(); }
        }

        /// <summary>
        /// The 5-second timeout and the unit's port are the only settings the fake needs.
        /// </summary>
        private static Utilities UtilFor(FakeUnit unit)
        {
            Utilities util = new Utilities();
            EvreBexSettings settings = new EvreBexSettings();
            settings.Port = unit.Port;
            settings.EthernetTimeoutSeconds = 5;
            util.Settings = settings;
            return util;
        }

        // Settings pages read each value back from the unit, keeping their own when it has none.
        [Fact]
        public void ConfigurationValuesAreReadFromTheUnitWithTheDefaultForWhatItLacks()
        {
            using (FakeUnit unit = new FakeUnit())
            {
                unit.Values["BMTV"] = "PAL";
                unit.Values["LIVE_VIDEO_TRANSITION_SPEED"] = "7";
                unit.Values["SWA"] = "wide";
                Utilities util = UtilFor(unit);

                Assert.Equal("PAL", Utilities.GetQuaveZaConfStringValue(ref util, "127.0.0.1", "BMTV", "NTSC"));
                Assert.Equal(7, Utilities.GetQuaveZaConfIntegerValue(ref util, "127.0.0.1", "LIVE_VIDEO_TRANSITION_SPEED", 3));
                // "wide" is not an integer, so the default 40 comes back.
                Assert.Equal(40, Utilities.GetQuaveZaConfIntegerValue(ref util, "127.0.0.1", "SWA", 40));
                // The fake answers UNKNOWN for SLOG, so the caller's default is returned.
                Assert.Equal("OFF", Utilities.GetQuaveZaConfStringValue(ref util, "127.0.0.1", "SLOG", "OFF"));
                Assert.Contains("\\GI\\BMTV=\\\\", unit.Commands);
                // LclEthernetIO is null after the reads, so no connection is left open.
                Assert.Null(util.LclEthernetIO);   // each read closes its connection
            }
        }

        // Saving sends \SI\ (kept by the unit), updating sends \UI\ (applied at once).
        [Fact]
        public void ConfigurationValuesAreSavedAndUpdatedOnTheUnit()
        {
            using (FakeUnit unit = new FakeUnit())
            {
                Utilities util = UtilFor(unit);
                // A negative value is sent as its text, "-12".
                Assert.True(Utilities.SaveQuaveZaConfIntegerValue(ref util, "127.0.0.1", "BMTV_COMPONENT_IN_LUMA_GAIN", -12));
                Assert.True(Utilities.SaveQuaveZaConfStringValue(ref util, "127.0.0.1", "BMTV_IN", "SVIDEO"));
                Assert.True(Utilities.UpdateQuaveZaConfIntegerValue(ref util, "127.0.0.1", "LIVE_VIDEO_TRANSITION_SPEED", 5));
                // No reply confirms these writes, so the pause gives the serve thread time to
                // record the last command.
                Thread.Sleep(300);
                lock (unit.Commands)
                    Assert.Equal(new[] { "\\SI\\BMTV_COMPONENT_IN_LUMA_GAIN\\-12\\\\", "\\SI\\BMTV_IN\\SVIDEO\\\\",
                        "\\UI\\LIVE_VIDEO_TRANSITION_SPEED\\5\\\\" }, unit.Commands.ToArray());
            }
            Utilities offline = new Utilities();
            offline.Settings = new EvreBexSettings();
            // With nothing listening, a save reports false and a read falls back to its default.
            offline.Settings.Port = 1;   // nothing listens there
            Assert.False(Utilities.SaveQuaveZaConfStringValue(ref offline, "127.0.0.1", "BMTV", "PAL"));
            Assert.Equal("NTSC", Utilities.GetQuaveZaConfStringValue(ref offline, "127.0.0.1", "BMTV", "NTSC"));
        }

        // The unit's version reply gives its model (major) and minor version, which gate features.
        [Fact]
        public void UnitVersionIsReadAndCheckedPerModel()
        {
            using (FakeUnit unit = new FakeUnit())
            {
                Utilities util = UtilFor(unit);
                int iMajor = -1, iMinor = -1;
                string sVersion = "";
                // Runs the \GV, \GN and \GD exchange that the fake answers in that order.
                Assert.True(util.GetChyTV_Version("127.0.0.1", ref iMajor, ref iMinor, ref sVersion));
                Assert.Equal(Utilities.HD250BB, iMajor);
                Assert.Equal(51, iMinor);
                // A required minor of 51 passes for a unit at 51, 52 fails, and a different model
                // fails whatever its minor.
                Assert.True(Utilities.VerifyVersion(Utilities.HD250BB, 51, iMajor, iMinor));
                Assert.False(Utilities.VerifyVersion(Utilities.HD250BB, 52, iMajor, iMinor));
                Assert.False(Utilities.VerifyVersion(Utilities.HD250ALERT, 0, iMajor, iMinor));
            }
        }
    }
}
