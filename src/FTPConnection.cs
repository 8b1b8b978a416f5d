/*
 * Speaks FTP over a raw TCP control connection. Open connects, reads the greeting, logs in and
 * switches to binary type. After that, SetCurrentDirectory, XDir and the GetFile methods send
 * commands through SendCommand, which writes one CRLF-ended line and checks the reply code with
 * ReadReply. Listings and file retrievals share Download, which opens a fresh data connection per
 * command (passive or active), streams the bytes to a file or a memory buffer, then reads the
 * completion reply. The control client, stream and reader are set by Open and cleared by Close, so
 * every other call needs a successful Open first.
 */
using System;
using System.Collections;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;

namespace JalmeMex
{
    /// <summary>
    /// The program's own FTP client, used by ClassBridarixTVDotNet to list and download the
    /// project files kept on the BridarixTV.Net server. A failed command throws an Exception
    /// whose message is the server's reply line, e.g. "550 No such file or directory".
    /// </summary>
    public class FTPConnection
    {
        /// <summary>
        /// The three control objects are set together in Open and nulled together in Close; a null
        /// m_streamControl is how SendCommand tells the connection is not open.
        /// </summary>
        private TcpClient m_tcpControl = null;
        private StreamReader m_readerControl = null;
        private NetworkStream m_streamControl = null;
        /// <summary>
        /// Host without any ":port" part; passive data connections go to this host, and the address
        /// digits in the PASV reply are not used.
        /// </summary>
        private string m_sHost = "";
        /// <summary>
        /// Read by Download on every transfer, so a change applies to the next transfer only.
        /// </summary>
        private FTPMode m_Mode = FTPMode.Passive;

        public FTPMode Mode
        {
            get { return m_Mode; }
            set { m_Mode = value; }
        }

        /// <summary>
        /// A host given as "name:port" connects to that port instead of 21.
        /// </summary>
        public void Open(string sRemoteHost, string sUser, string sPassword)
        {
            try
            {
                int iPort = 21;
                // LastIndexOf with iColon > 0: "host:2121" gives iColon 4, port 2121 and host
                // "host". A colon in position 0 is not treated as a port separator, and a
                // non-numeric port throws into the catch below.
                int iColon = sRemoteHost.LastIndexOf(':');
                if (iColon > 0)
                {
                    iPort = Convert.ToInt32(sRemoteHost.Substring(iColon + 1));
                    sRemoteHost = sRemoteHost.Substring(0, iColon);
                }
                m_sHost = sRemoteHost;
                m_tcpControl = new TcpClient(sRemoteHost, iPort);
                m_streamControl = m_tcpControl.GetStream();
                m_readerControl = new StreamReader(m_streamControl, Encoding.ASCII);
                // The server speaks first, so its 220 greeting must be consumed before USER, or
                // the USER reply would be read as the greeting.
                ReadReply(220);
                // No expected code is passed, so any reply comes back. 331 asks for a password,
                // 230 means logged in already, and anything else is thrown as the message.
                string sReply = SendCommand("USER " + sUser);
                if (sReply.StartsWith("331"))
                {
                    SendCommand("PASS " + sPassword, 230);
                }
                else if (!sReply.StartsWith("230"))
                {
                    throw new Exception(sReply);
                }
                // Binary is the default for listings; GetFile and GetFileBW set the type again
                // before each file.
                SendCommand("TYPE I", 200);
            }
            catch (Exception ex)
            {
                // Logs the error, tears down the half-open connection so the fields are not left
                // partly set, then rethrows the original exception.
                Utilities.CaptureException(ex, "FTPConnection::Open()");
                Close();
                throw;
            }
        }

        public void Close()
        {
            try
            {
                // QUIT is written but its reply is not read; an error here is only logged, because
                // the finally block still closes the socket and nulls every field.
                if (m_tcpControl != null && m_tcpControl.Connected)
                {
                    WriteLine("QUIT");
                }
            }
            catch (Exception ex)
            {
                Utilities.CaptureException(ex, "FTPConnection::Close()");
            }
            finally
            {
                if (m_tcpControl != null)
                {
                    m_tcpControl.Close();
                }
                m_tcpControl = null;
                m_readerControl = null;
                m_streamControl = null;
            }
        }

        public void SetCurrentDirectory(string sRemotePath)
        {
            // Any reply other than 250 throws with the server's line as the message.
            SendCommand("CWD " + sRemotePath, 250);
        }

        /// <summary>
        /// Lists the current directory; each entry is an ArrayList of the line's
        /// whitespace-separated fields (permissions, links, owner, group, size, month, day,
        /// year-or-time, name...).
        /// </summary>
        public ArrayList XDir()
        {
            ArrayList aList = new ArrayList();
            // With no output stream, Download gathers the whole listing in its memory buffer and
            // returns it.
            string sListing = Encoding.UTF8.GetString(Download("LIST", null, null));
            foreach (string sLine in sListing.Split(new char[] { '\r', '\n' }, StringSplitOptions.RemoveEmptyEntries))
            {
                // Unix-style listings begin with a "total N" line, which is not an entry.
                if (sLine.StartsWith("total "))
                {
                    continue;
                }
                // Splitting on runs of blanks means a name with spaces comes back as several
                // trailing fields, e.g. "my file.txt" as "my" and "file.txt".
                aList.Add(new ArrayList(sLine.Split(new char[] { ' ', '\t' }, StringSplitOptions.RemoveEmptyEntries)));
            }
            return aList;
        }

        public void GetFile(string sRemoteFile, string sLocalFile, FTPFileTransferType type)
        {
            SendCommand(type == FTPFileTransferType.ASCII ? "TYPE A" : "TYPE I", 200);
            // FileMode.Create creates or truncates the local file before any data arrives.
            using (FileStream fs = new FileStream(sLocalFile, FileMode.Create))
            {
                Download("RETR " + sRemoteFile, fs, null);
            }
        }

        /// <summary>
        /// Same as GetFile, adding each block to the job's byte counters and reporting the batch's
        /// progress on the update's background worker.
        /// </summary>
        public void GetFileBW(string sRemoteFile, string sLocalFile, FTPFileTransferType type, ref CBridarixTVDotNetUpdateInfo updateInfo)
        {
            SendCommand(type == FTPFileTransferType.ASCII ? "TYPE A" : "TYPE I", 200);
            // Only the per-file counter is reset; m_lCurrentBytesTransferred keeps running across
            // the whole batch.
            updateInfo.m_sThisFileName = Path.GetFileName(sLocalFile);
            updateInfo.m_lCurrentBytesTransferredThisFile = 0;
            using (FileStream fs = new FileStream(sLocalFile, FileMode.Create))
            {
                Download("RETR " + sRemoteFile, fs, updateInfo);
            }
        }

        /// <summary>
        /// Runs one data-channel command. With output null, the bytes collect in ms and are
        /// returned; with a stream, they go there and the returned array is empty. A non-null
        /// updateInfo gets its counters advanced per block.
        /// </summary>
        private byte[] Download(string sCommand, Stream output, CBridarixTVDotNetUpdateInfo updateInfo)
        {
            MemoryStream ms = new MemoryStream();
            TcpClient dataClient = null;
            TcpListener listener = null;
            try
            {
                if (m_Mode == FTPMode.Passive)
                {
                    string sReply = SendCommand("PASV", 227);
                    int iOpen = sReply.IndexOf('(');
                    int iClose = sReply.IndexOf(')');
                    string[] szParts = sReply.Substring(iOpen + 1, iClose - iOpen - 1).Split(',');
                    // Bytes five and six of the PASV reply give the port. "(a,b,c,d,19,137)" gives
                    // (19 << 8) + 137 = 4864 + 137 = 5001.
                    int iPort = (Convert.ToInt32(szParts[4]) << 8) + Convert.ToInt32(szParts[5]);
                    // The data connection is opened before the command is sent, so the server's
                    // 150 or 125 preliminary reply can follow.
                    dataClient = new TcpClient(m_sHost, iPort);
                    SendCommand(sCommand, 150, 125);
                }
                else
                {
                    // Uses the control socket's local address so the server connects back over the
                    // same interface; port 0 lets the OS pick a free port.
                    IPAddress localAddress = ((IPEndPoint)m_tcpControl.Client.LocalEndPoint).Address;
                    listener = new TcpListener(localAddress, 0);
                    listener.Start();
                    int iPort = ((IPEndPoint)listener.LocalEndpoint).Port;
                    // The port is split into high and low bytes: 5001 is sent as 19 (5001 >> 8)
                    // and 137 (5001 & 0xff).
                    SendCommand(String.Format("PORT {0},{1},{2}", localAddress.ToString().Replace('.', ','), iPort >> 8, iPort & 0xff), 200);
                    SendCommand(sCommand, 150, 125);
                    // Accepted only after the command, because the server connects once it has it;
                    // this call blocks until then.
                    dataClient = listener.AcceptTcpClient();
                }

                NetworkStream dataStream = dataClient.GetStream();
                byte[] buffer = new byte[65536];
                int iRead;
                // Read returns 0 when the server closes the data connection, which ends the
                // transfer.
                while ((iRead = dataStream.Read(buffer, 0, buffer.Length)) > 0)
                {
                    (output ?? ms).Write(buffer, 0, iRead);
                    if (updateInfo != null)
                    {
                        updateInfo.m_lCurrentBytesTransferred += iRead;
                        updateInfo.m_lCurrentBytesTransferredThisFile += iRead;
                        if (updateInfo.m_Main != null)
                        {
                            updateInfo.m_Main.CurrentBytesTransferred = updateInfo.m_lCurrentBytesTransferred;
                        }
                        if (updateInfo.m_backgroundWorker1 != null)
                        {
                            // percent of the whole batch (m_lTotalTransferSize), as the main window's bar shows it
                            long lTotal = updateInfo.m_lTotalTransferSize;
                            // With a batch total of 2,000,000 and 500,000 bytes done, it reports
                            // 25. Min caps the value at 100 if the counters pass the total, and a
                            // zero total reports 0 rather than dividing.
                            updateInfo.m_backgroundWorker1.ReportProgress(lTotal > 0 ? (int)Math.Min(100, updateInfo.m_lCurrentBytesTransferred * 100 / lTotal) : 0);
                        }
                    }
                }
                // Closed and nulled before the completion reply is read, so the finally block
                // skips it. Either 226 or 250 ends the transfer.
                dataClient.Close();
                dataClient = null;
                ReadReply(226, 250);
            }
            finally
            {
                // On the exception path, releases the data socket and the active-mode listener.
                if (dataClient != null)
                {
                    dataClient.Close();
                }
                if (listener != null)
                {
                    listener.Stop();
                }
            }
            return ms.ToArray();
        }

        private void WriteLine(string sLine)
        {
            // Every command goes out as ASCII with a CRLF terminator.
            byte[] bytes = Encoding.ASCII.GetBytes(sLine + "\r\n");
            m_streamControl.Write(bytes, 0, bytes.Length);
        }

        private string SendCommand(string sCommand, params int[] iExpected)
        {
            if (m_streamControl == null)
            {
                throw new Exception("FTPConnection: not open");
            }
            WriteLine(sCommand);
            return ReadReply(iExpected);
        }

        /// <summary>
        /// Reads one reply (following "123-" continuation lines to the closing "123 " line) and
        /// throws it as the message when its code is not one of the expected ones.
        /// </summary>
        private string ReadReply(params int[] iExpected)
        {
            // A null line means the server closed the control connection; it is reported as a
            // 421-style message.
            string sLine = m_readerControl.ReadLine();
            if (sLine == null)
            {
                throw new Exception("421 Connection closed by server");
            }
            // A multi-line reply such as "220-Welcome" is skipped up to its closing "220 " line,
            // and that closing line is what is checked and returned.
            if (sLine.Length > 3 && sLine[3] == '-')
            {
                string sEnd = sLine.Substring(0, 3) + " ";
                do
                {
                    sLine = m_readerControl.ReadLine();
                } while (sLine != null && !sLine.StartsWith(sEnd));
                if (sLine == null)
                {
                    throw new Exception("421 Connection closed by server");
                }
            }
            // With no expected codes, any reply is returned. Otherwise, e.g. ReadReply(226, 250)
            // on "550 Failed" throws with "550 Failed". A non-numeric first three characters makes
            // Convert.ToInt32 throw instead.
            if (iExpected.Length > 0 && Array.IndexOf(iExpected, Convert.ToInt32(sLine.Substring(0, 3))) < 0)
            {
                throw new Exception(sLine);
            }
            return sLine;
        }
    }
}
