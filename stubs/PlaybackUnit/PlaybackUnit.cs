// STAND-IN for the playback unit (the ChyTV / BridarixTV / QuaveZa player on the network), which
// can't be had here. It is not a rebuild of the unit: it listens on 127.0.0.1 (port 2002, the
// program's default Settings.Port) and answers only the commands that CEthernetIO, Devices and
// ClassPort2002FileTransfer send, in the form that code reads back. Files sent to it are kept under
// its own folder (<folder>/data/<project>/<pages|playlist|ad|...>), and listings, downloads,
// deletes, status, type and version, disk and page queries are answered from what it holds.
// Play/pause/stop/restart/page requests only change its state and are written to its logs
// (<folder>/var/log/chytv.log and the playlist log <folder>/data/plog/<date>.csv).
//
// Run:  mono stubs/PlaybackUnit/bin/Debug/PlaybackUnit.exe <folder> [port] [version] [type]   (after dotnet build stubs/PlaybackUnit)
//       e.g. <folder> 2002 "BridarixTV 9.32.0.782" 782 for a 782 at 9.32 (the version's last item and the type agree)
// Host: var unit = PlaybackUnitStandIn.PlaybackUnit.Start(folder, port, version, type); ... unit.Stop();
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;

namespace PlaybackUnitStandIn
{
    public class PlaybackUnit : IDisposable
    {
        // "name major.minor.build.type": Devices.GetBridarixTV_Version reads items 1, 2 and 4.
        public const string DefaultVersion = "BridarixTV 7.40.0.100";
        public const int DefaultUnitType = 100;
        public const string ProjectBase = "data";
        // the folders of a project, in the order of the \PF\P\GA..GV\ codes
        private static readonly string[] Kinds = { "ad", "audio", "flipbooks", "logos", "pages", "playlist", "text", "vclips" };

        private readonly TcpListener m_listener;
        private readonly object m_lock = new object();
        private readonly Dictionary<int, string> m_openFiles = new Dictionary<int, string>();
        private readonly Dictionary<string, string> m_conf = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
        private int m_iNextHandle = 1;

        public string Folder { get; private set; }
        public int Port { get; private set; }
        /// <summary>What \GV\ answers and \TP\ answers: the model the unit reports.</summary>
        public string Version { get; }
        public int UnitType { get; }
        public string CurrentProject { get; private set; }
        public bool Playing { get; private set; }
        public bool Paused { get; private set; }
        public string CurrentPage { get; private set; } = "";
        /// <summary>Every command received, in order (the stop key arrives as "ESC").</summary>
        public List<string> Received { get; } = new List<string>();

        public static int Main(string[] args)
        {
            if (args.Length < 1)
            {
                Console.WriteLine("usage: PlaybackUnit.exe <folder> [port] [version] [type]   e.g. <folder> 2002 \"BridarixTV 9.32.0.782\" 782");
                return 1;
            }
            PlaybackUnit unit = Start(args[0], args.Length > 1 ? int.Parse(args[1]) : 2002, args.Length > 2 ? args[2] : DefaultVersion,
                                      args.Length > 3 ? int.Parse(args[3]) : DefaultUnitType);
            Console.WriteLine("Playback unit stand-in ({2}, type {3}) on 127.0.0.1:{0}, folder {1}. Ctrl+C stops it.", unit.Port, unit.Folder, unit.Version, unit.UnitType);
            Thread.Sleep(Timeout.Infinite);
            return 0;
        }

        public static PlaybackUnit Start(string folder, int port = 2002, string version = DefaultVersion, int unitType = DefaultUnitType)
        {
            return new PlaybackUnit(folder, port, version, unitType);
        }

        private PlaybackUnit(string folder, int port, string version, int unitType)
        {
            Folder = Path.GetFullPath(folder);
            Version = version;
            UnitType = unitType;
            Directory.CreateDirectory(Path.Combine(Folder, ProjectBase, "plog"));
            m_conf["PROJBASE"] = ProjectBase;
            CurrentProject = Projects().FirstOrDefault() ?? "default";
            CreateProject(CurrentProject);
            m_listener = new TcpListener(IPAddress.Loopback, port);
            m_listener.Start();
            Port = ((IPEndPoint)m_listener.LocalEndpoint).Port;
            new Thread(AcceptLoop) { IsBackground = true, Name = "PlaybackUnit" }.Start();
        }

        public void Stop()
        {
            m_listener.Stop();
        }

        public void Dispose()
        {
            Stop();
        }

        /// <summary>The folder that holds the current project's files of one kind, e.g. "pages".</summary>
        public string ProjectFolder(string sKind)
        {
            return Resolve(Path.Combine(ProjectBase, CurrentProject, sKind));
        }

        private void AcceptLoop()
        {
            while (true)
            {
                TcpClient client;
                try
                {
                    client = m_listener.AcceptTcpClient();
                }
                catch (Exception)
                {
                    return;     // stopped
                }
                new Thread(() => Serve(client)) { IsBackground = true }.Start();
            }
        }

        // ---------------------------------------------------------------- one connection

        private class Link
        {
            public NetworkStream Stream;
            public int Mode = -1;          // -1 not known yet, 0 UTF-8, 1 UTF-16 (big-endian in, little-endian out)
            public byte[] Pending = new byte[0];    // the reply that \GN\ sizes and \GD\ returns
            public byte[] Listing = new byte[0];    // the folder listing that \GF\x\y\ slices
        }

        private void Serve(TcpClient client)
        {
            using (client)
            {
                Link link = new Link { Stream = client.GetStream() };
                try
                {
                    string sCommand;
                    while ((sCommand = ReadCommand(link)) != null)
                    {
                        lock (m_lock)
                        {
                            Received.Add(sCommand);
                            Log("chytv.log", sCommand);
                            Execute(link, sCommand);
                        }
                    }
                }
                catch (Exception ex)
                {
                    // a dropped link, or a command it could not carry out: the link closes
                    if (!(ex is IOException) && !(ex is SocketException))
                    {
                        lock (m_lock)
                        {
                            Log("chytv.log", "error: " + ex.Message);
                        }
                    }
                }
            }
        }

        private int ReadByte(Link link)
        {
            return link.Stream.ReadByte();
        }

        private int ReadChar(Link link)
        {
            int b = ReadByte(link);
            if (b < 0)
            {
                return -1;
            }
            if (link.Mode == -1)
            {
                link.Mode = (b == 0) ? 1 : 0;
            }
            if (link.Mode == 1 && b == 0)
            {
                return ReadByte(link);      // UTF-16BE, ASCII range
            }
            if (link.Mode == 1)
            {
                int b2 = ReadByte(link);
                return b2 < 0 ? -1 : (b << 8) | b2;
            }
            if (b < 0x80)
            {
                return b;
            }
            // UTF-8 sequence
            int iMore = b >= 0xF0 ? 3 : b >= 0xE0 ? 2 : 1;
            byte[] bytes = new byte[iMore + 1];
            bytes[0] = (byte)b;
            for (int i = 1; i <= iMore; i++)
            {
                bytes[i] = (byte)ReadByte(link);
            }
            return Encoding.UTF8.GetString(bytes)[0];
        }

        /// <summary>
        /// A command is "\XX\field\...\\": it ends at a double backslash outside [ ]. Commands the
        /// code writes as verbatim strings arrive with every backslash doubled ("\\GI\\x\\\\"),
        /// and end at four. A lone ESC byte is the stop key.
        /// </summary>
        private string ReadCommand(Link link)
        {
            int c;
            do
            {
                c = ReadChar(link);
                if (c < 0)
                {
                    return null;
                }
                if (c == 0x1B)
                {
                    return "ESC";
                }
            } while (c != '\\');

            c = ReadChar(link);
            bool bDoubled = (c == '\\');
            string sEnd = bDoubled ? "\\\\\\\\" : "\\\\";
            StringBuilder sb = new StringBuilder();
            if (!bDoubled)
            {
                sb.Append((char)c);
            }
            int iDepth = (c == '[') ? 1 : 0;
            while (true)
            {
                c = ReadChar(link);
                if (c < 0)
                {
                    return null;
                }
                sb.Append((char)c);
                if (c == '[')
                {
                    iDepth++;
                }
                else if (c == ']' && iDepth > 0)
                {
                    iDepth--;
                }
                else if (c == '\\' && iDepth == 0 && sb.Length >= sEnd.Length && sb.ToString(sb.Length - sEnd.Length, sEnd.Length) == sEnd)
                {
                    string sBody = sb.ToString(0, sb.Length - sEnd.Length);
                    return bDoubled ? sBody.Replace("\\\\", "\\") : sBody;
                }
            }
        }

        /// <summary>Splits on backslashes outside [ ]; a bracketed field loses its brackets.</summary>
        private static List<string> Fields(string sCommand)
        {
            List<string> fields = new List<string>();
            StringBuilder sb = new StringBuilder();
            int iDepth = 0;
            foreach (char c in sCommand)
            {
                if (c == '\\' && iDepth == 0)
                {
                    fields.Add(sb.ToString());
                    sb.Clear();
                    continue;
                }
                if (c == '[')
                {
                    iDepth++;
                    if (iDepth == 1)
                    {
                        continue;
                    }
                }
                if (c == ']' && iDepth > 0)
                {
                    iDepth--;
                    if (iDepth == 0)
                    {
                        continue;
                    }
                }
                sb.Append(c);
            }
            fields.Add(sb.ToString());
            return fields;
        }

        private static string Field(List<string> f, int i)
        {
            return i < f.Count ? f[i] : "";
        }

        // ---------------------------------------------------------------- replies

        private static void SendInt(Link link, int i)
        {
            link.Stream.Write(BitConverter.GetBytes(i), 0, 4);
        }

        private static void SendBytes(Link link, byte[] bytes)
        {
            link.Stream.Write(bytes, 0, bytes.Length);
        }

        private static byte[] Text(Link link, string s)
        {
            return (link.Mode == 1 ? Encoding.Unicode : Encoding.UTF8).GetBytes(s);
        }

        private static void ReadExactly(Link link, Stream output, long lCount)
        {
            byte[] buffer = new byte[65536];
            while (lCount > 0)
            {
                int iRead = link.Stream.Read(buffer, 0, (int)Math.Min(buffer.Length, lCount));
                if (iRead <= 0)
                {
                    throw new IOException("connection closed during data");
                }
                output.Write(buffer, 0, iRead);
                lCount -= iRead;
            }
        }

        // ---------------------------------------------------------------- commands

        private void Execute(Link link, string sCommand)
        {
            if (sCommand == "ESC")
            {
                Playing = false;
                Paused = false;
                PlaylistLog("STOP", CurrentPage);
                return;
            }
            List<string> f = Fields(sCommand);
            string sName = Field(f, 0).ToUpperInvariant();
            switch (sName)
            {
                case "GV":
                    link.Pending = Text(link, Version);
                    break;
                case "TP":
                    SendInt(link, UnitType);
                    break;
                case "GN":
                    SendInt(link, link.Pending.Length);
                    break;
                case "GD":
                    {
                        int n = int.Parse(Field(f, 1));
                        byte[] reply = new byte[n];
                        Array.Copy(link.Pending, reply, Math.Min(n, link.Pending.Length));
                        link.Pending = link.Pending.Skip(Math.Min(n, link.Pending.Length)).ToArray();
                        SendBytes(link, reply);
                    }
                    break;
                case "DH":
                    ProjectsAndFolders(link, f);
                    break;
                case "GF":
                    if (Field(f, 2).ToUpperInvariant() == "S")
                    {
                        link.Listing = Text(link, Listing(Field(f, 1)));
                        SendInt(link, link.Listing.Length);
                    }
                    else
                    {
                        int iOffset = int.Parse(Field(f, 1));
                        int n = int.Parse(Field(f, 2));
                        byte[] slice = new byte[n];
                        if (iOffset < link.Listing.Length)
                        {
                            Array.Copy(link.Listing, iOffset, slice, 0, Math.Min(n, link.Listing.Length - iOffset));
                        }
                        SendBytes(link, slice);
                    }
                    break;
                case "GG":
                    GetFile(link, f);
                    break;
                case "DD":
                case "D1":
                case "DA":
                    ReceiveFile(link, sName, f);
                    break;
                case "SC":
                case "LX":
                    {
                        string sShell = Field(f, 1);
                        int iStatus = Shell(sShell);
                        // "...]&" runs in the background and is not answered; \LX\ never is.
                        if (sName == "SC" && !sCommand.TrimEnd().EndsWith("&"))
                        {
                            SendInt(link, iStatus);
                        }
                    }
                    break;
                case "GI":
                    {
                        string sToken = Field(f, 1);
                        string sKey = sToken.TrimEnd('=');
                        string sValue;
                        m_conf.TryGetValue(sKey, out sValue);
                        // KEY=value, and KEY= for a key never set (the form the HD mini code reads for MSGLOG_ON)
                        SendBytes(link, Encoding.UTF8.GetBytes(sKey + "=" + sValue));
                    }
                    break;
                case "DI":
                    {
                        string sItem = Field(f, 1);
                        string sValue;
                        if (sItem.Equals("PlayListPause", StringComparison.OrdinalIgnoreCase))
                        {
                            sValue = Paused ? "1" : "0";
                        }
                        else
                        {
                            m_conf.TryGetValue(sItem, out sValue);
                        }
                        link.Pending = Text(link, sItem + ":" + (sValue ?? ""));
                    }
                    break;
                case "DG":
                    WriteDiagnostics();
                    break;
                case "DC":
                    link.Pending = Text(link, CurrentPage);
                    break;
                case "PG":
                    // the playlist trigger as SetFilePlaylistFileTriggerStatus reads it ("Playlist=pause")
                    link.Pending = Text(link, "Playlist=" + (Playing ? (Paused ? "pause" : "play") : "stop"));
                    break;
                case "CI":
                    {
                        // the clock as C's struct tm: hour, min, sec, mon (0-11), year-1900, mday, wday, isdst, gmtoff, yday, zone
                        DateTime now = DateTime.Now;
                        // The clock sent back is this machine's local time and time zone, not a
                        // clock kept by a playback unit, so it moves with the host that runs this
                        // process.
                        bool bDst = TimeZoneInfo.Local.IsDaylightSavingTime(now);
                        link.Pending = Text(link, string.Join(",", now.Hour, now.Minute, now.Second, now.Month - 1, now.Year - 1900,
                            now.Day, (int)now.DayOfWeek, bDst ? 1 : 0, (int)TimeZoneInfo.Local.GetUtcOffset(now).TotalSeconds, now.DayOfYear - 1,
                            bDst ? TimeZoneInfo.Local.DaylightName : TimeZoneInfo.Local.StandardName));
                    }
                    break;
                case "GE":
                    SendInt(link, 0);       // no EAS alert active
                    break;
                case "PH":
                    Playing = true;
                    Paused = Field(f, 1) == "1";
                    PlaylistLog(Paused ? "PAUSE" : "PLAY", CurrentPage);
                    break;
                case "PT":
                    Playing = true;
                    Paused = false;
                    CurrentPage = FirstPlaylistPage();
                    PlaylistLog("RESTART", CurrentPage);
                    break;
                case "RP":
                    Playing = true;
                    CurrentPage = Field(f, 1);
                    PlaylistLog("PAGE", CurrentPage);
                    break;
                case "ID":
                    // \ID\S\name\ sets the unit name, \ID\G\ reads it (then GN/GD), \ID\I\ answers the unit ID.
                    if (Field(f, 1) == "S")
                        m_conf["UNIT_NAME"] = Field(f, 2).Trim();
                    else if (Field(f, 1) == "G")
                        link.Pending = Text(link, m_conf.ContainsKey("UNIT_NAME") ? m_conf["UNIT_NAME"] : "");
                    else if (Field(f, 1) == "I")
                        SendInt(link, m_conf.ContainsKey("UNIT_ID") ? int.Parse(m_conf["UNIT_ID"]) : 1);
                    break;
                case "UE":
                    {
                        // the clock as 8 BCD bytes: time (-, second, minute, hour), date (-, year-2000, month, day)
                        DateTime now = DateTime.Now;
                        // These BCD time bytes are also read from the host clock. A unit's own
                        // clock setting has no effect here.
                        Func<int, byte> bcd = i => (byte)(((i / 10) << 4) | (i % 10));
                        SendBytes(link, new byte[] { 0, bcd(now.Second), bcd(now.Minute), bcd(now.Hour), 0, bcd(now.Year - 2000), bcd(now.Month), bcd(now.Day) });
                    }
                    break;
                case "SI":      // sets a configuration value (read back with GI)
                case "SD":      // sets a diagnostic item (read back with DI)
                case "UI":      // applies a configuration value at once
                    m_conf[Field(f, 1)] = Field(f, 2);
                    break;
                default:
                    // MU, AC, TE, DP, MD, RX ...: received and logged, nothing to answer.
                    break;
            }
        }

        private void ProjectsAndFolders(Link link, List<string> f)
        {
            string sOp = Field(f, 1).ToUpperInvariant();
            switch (sOp)
            {
                case "P":
                    {
                        string sWhat = Field(f, 2).ToUpperInvariant();
                        string sProject = Field(f, 3);
                        if (sWhat == "L")
                        {
                            List<string> list = Projects();
                            list.Remove(CurrentProject);
                            list.Insert(0, CurrentProject);
                            link.Pending = Text(link, "*" + string.Join("*", list) + "*");
                        }
                        else if (sWhat == "S")
                        {
                            CreateProject(sProject);
                            CurrentProject = sProject;
                            SendInt(link, 1);
                        }
                        else if (sWhat == "C")
                        {
                            CreateProject(sProject);
                            SendInt(link, 1);
                        }
                        else if (sWhat == "D")
                        {
                            string sDir = Resolve(Path.Combine(ProjectBase, sProject));
                            if (sProject.Length > 0 && Directory.Exists(sDir))
                            {
                                Directory.Delete(sDir, true);
                            }
                            if (CurrentProject == sProject)
                            {
                                CurrentProject = Projects().FirstOrDefault() ?? "default";
                                CreateProject(CurrentProject);
                            }
                            SendInt(link, 1);
                        }
                        else
                        {
                            // GA GU GF GL GG GP GT GV: the project's folder name for each kind
                            string[] codes = { "GA", "GU", "GF", "GL", "GG", "GP", "GT", "GV" };
                            int i = Array.IndexOf(codes, sWhat);
                            link.Pending = Text(link, i >= 0 ? Kinds[i] : "");
                        }
                    }
                    break;
                case "L":
                    {
                        string sDir = MapPath(Field(f, 2));
                        string sList = Directory.Exists(sDir) ? string.Join(",", Directory.GetDirectories(sDir).Select(Path.GetFileName)) : "";
                        byte[] bytes = Text(link, sList);
                        SendInt(link, bytes.Length);
                        SendBytes(link, bytes);
                    }
                    break;
                case "D":
                    {
                        string sPath = MapPath(Field(f, 2));
                        bool bDeleted = File.Exists(sPath);
                        if (bDeleted)
                        {
                            File.Delete(sPath);
                        }
                        SendInt(link, bDeleted ? 1 : 0);
                    }
                    break;
                case "M":
                    Directory.CreateDirectory(MapPath(Field(f, 2)));
                    SendInt(link, 1);
                    break;
                case "C":
                case "F":
                    {
                        // Capacity and free space describe the host drive that holds Folder,
                        // counted in 4096-byte blocks and capped at int.MaxValue, rather than any
                        // storage on a playback unit. The \DH\I\ answer below and WriteDiagnostics
                        // read the same drive.
                        DriveInfo drive = new DriveInfo(Path.GetPathRoot(Folder));
                        long lBytes = sOp == "C" ? drive.TotalSize : drive.AvailableFreeSpace;
                        SendInt(link, (int)Math.Min(int.MaxValue, lBytes / 4096));
                    }
                    break;
                case "I":
                    {
                        DriveInfo drive = new DriveInfo(Path.GetPathRoot(Folder));
                        link.Pending = Text(link, string.Join(",", 4096, 4096, drive.TotalSize / 4096, drive.TotalFreeSpace / 4096,
                            drive.AvailableFreeSpace / 4096, 0, 0, 0, 0, 0, 255));
                    }
                    break;
                case "N":
                    SendInt(link, 0);
                    break;
            }
        }

        /// <summary>\GG\O\[path]\ size (or -5 then 64 bits), then a handle; \GG\X\h\offset\n\ the bytes; \GG\C\h\ closes.</summary>
        private void GetFile(Link link, List<string> f)
        {
            string sOp = Field(f, 1).ToUpperInvariant();
            if (sOp == "O")
            {
                string sPath = MapPath(Field(f, 2));
                if (!File.Exists(sPath))
                {
                    SendInt(link, -1);
                    return;
                }
                long lLength = new FileInfo(sPath).Length;
                if (lLength > int.MaxValue)
                {
                    SendInt(link, -5);
                    link.Stream.Write(BitConverter.GetBytes(lLength), 0, 8);
                }
                else
                {
                    SendInt(link, (int)lLength);
                }
                int iHandle = m_iNextHandle++;
                m_openFiles[iHandle] = sPath;
                SendInt(link, iHandle);
            }
            else if (sOp == "X")
            {
                string sPath;
                long lOffset = long.Parse(Field(f, 3));
                int n = int.Parse(Field(f, 4));
                byte[] data = new byte[n];
                if (m_openFiles.TryGetValue((int)uint.Parse(Field(f, 2)), out sPath))
                {
                    using (FileStream fs = File.OpenRead(sPath))
                    {
                        fs.Seek(lOffset, SeekOrigin.Begin);
                        int iGot = 0, iRead;
                        while (iGot < n && (iRead = fs.Read(data, iGot, n - iGot)) > 0)
                        {
                            iGot += iRead;
                        }
                    }
                }
                SendBytes(link, data);
            }
            else if (sOp == "C")
            {
                int iHandle = (int)uint.Parse(Field(f, 2));
                SendInt(link, m_openFiles.Remove(iHandle) ? 1 : 0);
            }
        }

        /// <summary>
        /// \DD\ and \D1\ write a new file, \DA\ appends to it: the unit answers 1, takes the bytes,
        /// and stamps the file with the time sent (h, m, s, month, day, year). D1 and DA end with a
        /// status of 5000 (done).
        /// </summary>
        private void ReceiveFile(Link link, string sName, List<string> f)
        {
            long lLength = long.Parse(Field(f, 1));
            string sPath = MapPath(Field(f, 2));
            Directory.CreateDirectory(Path.GetDirectoryName(sPath));
            SendInt(link, 1);
            using (FileStream fs = new FileStream(sPath, sName == "DA" ? FileMode.Append : FileMode.Create))
            {
                ReadExactly(link, fs, lLength);
            }
            try
            {
                DateTime dt = new DateTime(int.Parse(Field(f, 8)), int.Parse(Field(f, 6)), int.Parse(Field(f, 7)),
                                           int.Parse(Field(f, 3)), int.Parse(Field(f, 4)), int.Parse(Field(f, 5)));
                File.SetLastWriteTime(sPath, dt);
            }
            catch (Exception)
            {
                // no usable time sent: the file keeps the time it arrived
            }
            if (sName != "DD")
            {
                SendInt(link, 5000);
            }
        }

        // ---------------------------------------------------------------- files

        private List<string> Projects()
        {
            string sBase = Path.Combine(Folder, ProjectBase);
            return Directory.GetDirectories(sBase).Select(Path.GetFileName)
                .Where(s => !s.Equals("plog", StringComparison.OrdinalIgnoreCase)).OrderBy(s => s).ToList();
        }

        private void CreateProject(string sProject)
        {
            if (sProject.Trim().Length == 0)
            {
                return;
            }
            foreach (string sKind in Kinds.Concat(new[] { "fonts" }))
            {
                Directory.CreateDirectory(Resolve(Path.Combine(ProjectBase, sProject, sKind)));
            }
        }

        /// <summary>
        /// "A:\PAGES\x" is the current project's pages folder; "/..." is under the unit's folder;
        /// any other relative path is under the project base. Names match in any letter case.
        /// </summary>
        private string MapPath(string sPath)
        {
            sPath = sPath.Trim().Trim('\'', '"');
            if (sPath.Length >= 3 && char.ToUpperInvariant(sPath[0]) == 'A' && sPath[1] == ':')
            {
                return Resolve(Path.Combine(ProjectBase, CurrentProject, sPath.Substring(3).Replace('\\', '/')));
            }
            if (sPath.StartsWith("/"))
            {
                return Resolve(sPath.TrimStart('/'));
            }
            return Resolve(Path.Combine(ProjectBase, sPath.Replace('\\', '/')));
        }

        private string Resolve(string sRelative)
        {
            string sResult = Folder;
            foreach (string sPart in sRelative.Split(new[] { '/', '\\' }, StringSplitOptions.RemoveEmptyEntries))
            {
                string sNext = Path.Combine(sResult, sPart);
                if (!File.Exists(sNext) && !Directory.Exists(sNext) && Directory.Exists(sResult))
                {
                    string sMatch = Directory.GetFileSystemEntries(sResult)
                        .FirstOrDefault(e => string.Equals(Path.GetFileName(e), sPart, StringComparison.OrdinalIgnoreCase));
                    if (sMatch != null)
                    {
                        sNext = sMatch;
                    }
                }
                sResult = sNext;
            }
            return sResult;
        }

        /// <summary>"name*HH\mm\ss\MM\DD\YYYY*size" records, each ended by a NUL.</summary>
        private string Listing(string sFolder)
        {
            // ROOT, LOG and CONF (the settings' file pages) are the unit's own folders.
            string[] names = { "ROOT", "LOG", "CONF" };
            // the folders the SW Update tab sends program files (EXE) and chytv.conf (CONF) to
            string[] paths = { "/usr/local/chytv", "/var/log", "/etc/chytv" };
            int iSpecial = Array.IndexOf(names, sFolder.ToUpperInvariant());
            string sDir = sFolder.StartsWith("/") ? MapPath(sFolder) : iSpecial >= 0 ? MapPath(paths[iSpecial]) : Resolve(Path.Combine(ProjectBase, CurrentProject, sFolder));
            if (!Directory.Exists(sDir))
            {
                sDir = Resolve(Path.Combine(ProjectBase, sFolder));
            }
            StringBuilder sb = new StringBuilder();
            if (Directory.Exists(sDir))
            {
                foreach (string sFile in Directory.GetFiles(sDir).OrderBy(s => s))
                {
                    DateTime t = File.GetLastWriteTime(sFile);
                    sb.AppendFormat("{0}*{1}\\{2}\\{3}\\{4}\\{5}\\{6}*{7}\0", Path.GetFileName(sFile),
                        t.Hour, t.Minute, t.Second, t.Month, t.Day, t.Year, new FileInfo(sFile).Length);
                }
            }
            return sb.ToString();
        }

        /// <summary>
        /// The few shell commands the program sends: mkdir, touch -t, truncate --size 0, cp, rm;
        /// chmod and chown have nothing to change here. Returns 1 when done, 0 otherwise.
        /// </summary>
        private int Shell(string sLine)
        {
            List<string> args = ShellWords(sLine);
            while (args.Count > 0 && (args[0] == "sudo" || args[0] == "/usr/bin/sudo"))
            {
                args.RemoveAt(0);
            }
            args.Remove("&");
            if (args.Count == 0)
            {
                return 0;
            }
            try
            {
                List<string> paths = args.Skip(1).Where(a => a.StartsWith("/")).ToList();
                switch (Path.GetFileName(args[0]))
                {
                    case "mkdir":
                        paths.ForEach(p => Directory.CreateDirectory(MapPath(p)));
                        return 1;
                    case "touch":
                        {
                            int i = args.IndexOf("-t");
                            DateTime dt = DateTime.Now;
                            if (i > 0 && i + 1 < args.Count)
                            {
                                dt = DateTime.ParseExact(args[i + 1], "yyyyMMddHHmm.ss", System.Globalization.CultureInfo.InvariantCulture);
                            }
                            foreach (string p in paths)
                            {
                                string sPath = MapPath(p);
                                if (!File.Exists(sPath))
                                {
                                    File.WriteAllBytes(sPath, new byte[0]);
                                }
                                File.SetLastWriteTime(sPath, dt);
                            }
                            return 1;
                        }
                    case "truncate":
                        paths.ForEach(p => { if (File.Exists(MapPath(p))) File.WriteAllBytes(MapPath(p), new byte[0]); });
                        return 1;
                    case "cp":
                        if (paths.Count == 2)
                        {
                            File.Copy(MapPath(paths[0]), MapPath(paths[1]), true);
                            return 1;
                        }
                        return 0;
                    case "rm":
                        paths.ForEach(p => { if (File.Exists(MapPath(p))) File.Delete(MapPath(p)); });
                        return 1;
                    case "chmod":
                    case "chown":
                        return 1;
                }
            }
            catch (Exception ex)
            {
                Log("chytv.log", "error: " + ex.Message);
            }
            return 0;
        }

        private static List<string> ShellWords(string sLine)
        {
            List<string> words = new List<string>();
            StringBuilder sb = new StringBuilder();
            bool bWord = false;
            char cQuote = '\0';
            foreach (char c in sLine)
            {
                if (cQuote != '\0')
                {
                    if (c == cQuote)
                    {
                        cQuote = '\0';
                    }
                    else
                    {
                        sb.Append(c);
                    }
                }
                else if (c == '\'' || c == '"')
                {
                    cQuote = c;
                    bWord = true;
                }
                else if (char.IsWhiteSpace(c))
                {
                    if (bWord)
                    {
                        words.Add(sb.ToString());
                    }
                    sb.Clear();
                    bWord = false;
                }
                else
                {
                    sb.Append(c);
                    bWord = true;
                }
            }
            if (bWord)
            {
                words.Add(sb.ToString());
            }
            return words;
        }

        // ---------------------------------------------------------------- state and logs

        private string FirstPlaylistPage()
        {
            string sPlaylist = Path.Combine(ProjectFolder("playlist"), "playlist.txt");
            if (!File.Exists(sPlaylist))
            {
                return "";
            }
            string sLine = File.ReadAllLines(sPlaylist).FirstOrDefault(l => l.Trim().Length > 0);
            return sLine == null ? "" : sLine.Split(',', '\t')[0].Trim();
        }

        private void WriteDiagnostics()
        {
            DriveInfo drive = new DriveInfo(Path.GetPathRoot(Folder));
            StringBuilder sb = new StringBuilder();
            sb.AppendLine("Version: " + Version);
            sb.AppendLine("Type: " + UnitType);
            sb.AppendLine("Current project: " + CurrentProject);
            sb.AppendLine("Projects: " + string.Join(", ", Projects()));
            sb.AppendLine("Playlist: " + (Playing ? (Paused ? "paused" : "playing") : "stopped"));
            sb.AppendLine("Page on screen: " + CurrentPage);
            sb.AppendLine(string.Format("Disk: {0} MB free of {1} MB", drive.AvailableFreeSpace >> 20, drive.TotalSize >> 20));
            foreach (string sKind in Kinds)
            {
                string sDir = ProjectFolder(sKind);
                sb.AppendLine(string.Format("Files in {0}: {1}", sKind, Directory.Exists(sDir) ? Directory.GetFiles(sDir).Length : 0));
            }
            string sPath = MapPath("/usr/local/chytv/diag.txt");
            Directory.CreateDirectory(Path.GetDirectoryName(sPath));
            File.WriteAllText(sPath, sb.ToString());
        }

        private void PlaylistLog(string sEvent, string sPage)
        {
            DateTime now = DateTime.Now;
            string sPath = Path.Combine(MapPath("/" + ProjectBase + "/plog"), now.ToString("yyyyMMdd") + ".csv");
            File.AppendAllText(sPath, string.Format("{0:yyyy-MM-dd},{0:HH:mm:ss},{1},{2},{3}\n", now, CurrentProject, sEvent, sPage));
        }

        private void Log(string sLog, string sLine)
        {
            string sPath = MapPath("/var/log/" + sLog);
            Directory.CreateDirectory(Path.GetDirectoryName(sPath));
            File.AppendAllText(sPath, string.Format("{0:yyyy-MM-dd HH:mm:ss} {1}\n", DateTime.Now, sLine));
        }
    }
}
