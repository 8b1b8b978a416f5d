/*
 * Wraps a blocking TCP connection to a device and provides typed reads and writes over it. Connect
 * opens an IPv4 stream socket to the stored address and port; text goes out as UTF-8 or, when
 * Unicode is set, as big-endian UTF-16, and byte arrays go out in pieces, some of which report
 * progress to a BackgroundWorker. Reads fetch little-endian 4-byte integers, an 8-byte count,
 * strings of a given byte length and raw byte blocks. All of these share the m_socClient field and
 * the MaxReceiveTimeoutMS value: most reads set ReceiveTimeout before reading and reset it to 0
 * afterward, and a socket timeout raises the value by one second, up to 60 seconds, and asks the
 * main form to reset the device port. Connect, or the socket constructor, must come before any
 * read or write, because those use the field directly. Most failures are logged through
 * Utilities.CaptureException, labelled in the main form's LastError and rethrown.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Text;
using System.Net.Sockets;
using System.Net;
using System.Windows.Forms;

namespace JalmeMex
{
    public class CEthernetIO
    {
        private String m_szIPSelected_EAS = "";
        private String m_szPort_EAS = "";
        /// <summary>
        /// Receives short failure labels in LastError and supplies Util, which AdjustTimeOutPeriod
        /// uses to reset the device port; the socket-only constructor leaves it unset.
        /// </summary>
        private MainForm m_main;
        /// <summary>
        /// Both this and m_szPort stay as text until Connect parses them, and Connect opens nothing
        /// unless both are non-empty.
        /// </summary>
        private String m_szIPSelected = "";
        private String m_szPort = "";
        /// <summary>
        /// When true, SendText and SendText_EAS encode as big-endian UTF-16 and GetStringFromChyTV2
        /// decodes as UTF-16 little-endian; otherwise all three use UTF-8. Connect sets it from its
        /// argument.
        /// </summary>
        private bool mUnicode;
        private bool mbUTF8;
        public bool UTF8
        {
            get { return mbUTF8; }
            set { mbUTF8 = value; }
        }
        public bool Unicode
        {
            get { return mUnicode; }
            set { mUnicode = value; }
        }
        /// <summary>
        /// Receive timeout in milliseconds, applied before most reads. It starts at 15 s and grows
        /// by 1 s with each socket timeout.
        /// </summary>
        private int m_iMaxReceiveTimeoutMS = 15000;
        public int MaxReceiveTimeoutMS
        {
            get { return m_iMaxReceiveTimeoutMS; }
            set { m_iMaxReceiveTimeoutMS = value; }
        }
        /// <summary>
        /// Ceiling for that growth: AdjustTimeOutPeriod never lets MaxReceiveTimeoutMS exceed 60 s.
        /// </summary>
        private int m_iMaxReceiveTimeoutLimitMS = 60000;
        private Socket m_socClient_EAS;
        /// <summary>
        /// The main connection used by every read and write except SendText_EAS. It is null before
        /// Connect, after a failed Connect and after closeSocket.
        /// </summary>
        private Socket m_socClient;

        /// <summary>
        /// Uses the given socket as is. Address, port and main form stay unset, so Connect would
        /// return false without opening anything.
        /// </summary>
        public CEthernetIO(Socket socClient)
        {
            m_socClient = socClient;
        }

        /// <summary>
        /// Only stores the target. No socket exists until Connect runs.
        /// </summary>
        public CEthernetIO(String szIPSelected, String szPort, MainForm main)
        {
            m_szIPSelected = szIPSelected;
            m_szPort = szPort;
            m_main = main;
        }

        /// <summary>
        /// Returns true only when both strings are non-empty and the connection succeeds. With an
        /// empty address or port it returns false without creating a socket. On any exception it
        /// logs, records LastError, closes and clears the socket and returns false instead of
        /// throwing.
        /// </summary>
        public bool Connect(bool bUnicode)
        {
            bool retVal = false;
            try
            {
                // Set before anything can fail, so the chosen encoding applies even if the
                // connection is not made.
                Unicode = bUnicode;
                if (m_szPort.Length > 0 && m_szIPSelected.Length > 0)
                {
                    m_socClient = new Socket(AddressFamily.InterNetwork, SocketType.Stream, ProtocolType.Tcp);
                    if (m_socClient == null)
                    {
                        Exception ex2 = new Exception("Could not Connect to ChyTV - Socket could not be established.");
                        Utilities.CaptureException(ex2, "CEthernetIO::Connect()");
                        throw ex2;
                    }
                    // Parsed in base 10. Non-numeric text throws into the catch below, so Connect
                    // returns false.
                    int iPort = Convert.ToInt16(m_szPort, 10);
                    IPEndPoint endPoint = new IPEndPoint(IPAddress.Parse(m_szIPSelected), iPort);
                    // Blocking connect. A refused or unreachable end point throws SocketException
                    // into the catch.
                    m_socClient.Connect(endPoint);
                    retVal = true;
                }
            }
            catch (Exception ex)
            {
                Utilities.CaptureException(ex, "CEthernetIO::Connect()");
                m_main.LastError = "Connect()";
                // Clearing the field means later calls see null instead of a socket that never
                // connected.
                if (m_socClient != null)
                {
                    m_socClient.Close();
                    m_socClient = null;
                }
            }
            return retVal;
        }

        public void DisConnect()
        {
            closeSocket();
        }

        public void DisConnect_EAS()
        {
            closeSocket_EAS();
        }

        /// <summary>
        /// Keeps calling Receive until iSize bytes are in the buffer or the peer closes. For
        /// example, asking for 4 bytes, a first Receive of 1 and a second of 3 give a total of 4.
        /// If the first Receive returns 0, the loop never starts and 0 is returned. Each Receive
        /// blocks up to the socket's ReceiveTimeout and throws SocketException when it expires.
        /// </summary>
        private int ReceiveAll(byte[] byteBuffer, int iSize)
        {
            int iTotal = m_socClient.Receive(byteBuffer, iSize, SocketFlags.None);
            while (iTotal > 0 && iTotal < iSize)
            {
                // Each later call writes at offset iTotal and asks only for the remainder, so
                // earlier bytes are kept.
                int iMore = m_socClient.Receive(byteBuffer, iTotal, iSize - iTotal, SocketFlags.None);
                if (iMore == 0)
                {
                    break;
                }
                iTotal += iMore;
            }
            return iTotal;
        }

        /// <summary>
        /// Reads one 4-byte little-endian signed integer, using MaxReceiveTimeoutMS as the limit.
        /// On a timeout it grows that limit and resets the device port, then rethrows.
        /// </summary>
        public int GetInt32FromChyTV()
        {
            int iInt32 = 0;
            byte[] byteBuffer = new byte[4];
            m_socClient.ReceiveBufferSize = 4;
            try
            {
                if (m_socClient != null)
                {
                    m_socClient.ReceiveTimeout = MaxReceiveTimeoutMS;
                    int iBytesReceived = ReceiveAll(byteBuffer, 4);
                    // Byte 0 is the lowest. For example, bytes 10 02 00 00 give 0x0210 = 528, and
                    // a byte 3 of 0x80 or above makes the result negative.
                    iInt32 |= ((int)byteBuffer[3]) << 24 | ((int)byteBuffer[2]) << 16 | ((int)byteBuffer[1]) << 8 | (int)byteBuffer[0];
                    // A value of 0 turns the receive timeout off for later users of the socket.
                    m_socClient.ReceiveTimeout = 0;
                }
            }
            catch (SocketException se)
            {
                if (m_socClient != null)
                {
                    m_socClient.ReceiveTimeout = 0;
                }
                // Only timeouts grow the period. Other socket errors are logged and rethrown
                // unchanged.
                if (se.SocketErrorCode == SocketError.TimedOut)
                {
                    AdjustTimeOutPeriod();
                }
                Utilities.CaptureException(se, "CEthernetIO::GetInt32FromChyTV()-1");
                throw se;
            }
            catch (Exception e)
            {
                if (m_socClient != null)
                {
                    m_socClient.ReceiveTimeout = 0;
                }
                m_main.LastError = "GetInt32FromDevice()";
                Utilities.CaptureException(e, "CEthernetIO::GetInt32FromChyTV()-2");
                throw e;
            }
            return iInt32;
        }

        /// <summary>
        /// Same 4-byte little-endian read as GetInt32FromChyTV, but it also sets LastError on
        /// socket errors.
        /// </summary>
        public int GetNumberofByteToReadFromChyTV()
        {
            int iNumberofBytes = 0;
            byte[] byteBuffer = new byte[4];
            m_socClient.ReceiveBufferSize = 4;
            try
            {
                m_socClient.ReceiveTimeout = MaxReceiveTimeoutMS;
                int iBytesReceived = ReceiveAll(byteBuffer, 4);
                iNumberofBytes |= ((int)byteBuffer[3]) << 24 | ((int)byteBuffer[2]) << 16 | ((int)byteBuffer[1]) << 8 | (int)byteBuffer[0];
                m_socClient.ReceiveTimeout = 0;
            }
            catch (SocketException se)
            {
                Utilities.CaptureException(se, "CEthernetIO::GetNumberofByteToReadFromChyTV()-1");
                m_socClient.ReceiveTimeout = 0;
                if (se.SocketErrorCode == SocketError.TimedOut)
                {
                    AdjustTimeOutPeriod();
                }
                m_main.LastError = "GetNumberofByteToReadFromDevice()";
                throw se;

            }
            catch (Exception e)
            {
                Utilities.CaptureException(e, "CEthernetIO::GetNumberofByteToReadFromChyTV()-2");
                m_socClient.ReceiveTimeout = 0;
                m_main.LastError = "GetNumberofByteToReadFromDevice()";
                throw e;
            }
            return iNumberofBytes;
        }

        /// <summary>
        /// Identical to the parameterless overload except that it leaves ReceiveBufferSize as it
        /// is.
        /// </summary>
        public int GetNumberofByteToReadFromChyTV(string sCalledFrom)
        {
            int iNumberofBytes = 0;
            byte[] byteBuffer = new byte[4];
            try
            {
                m_socClient.ReceiveTimeout = MaxReceiveTimeoutMS;
                int iBytesReceived = ReceiveAll(byteBuffer, 4);
                iNumberofBytes |= ((int)byteBuffer[3]) << 24 | ((int)byteBuffer[2]) << 16 | ((int)byteBuffer[1]) << 8 | (int)byteBuffer[0];
                m_socClient.ReceiveTimeout = 0;
            }
            catch (SocketException se)
            {
                Utilities.CaptureException(se, "CEthernetIO::GetNumberofByteToReadFromChyTV()-1");
                m_socClient.ReceiveTimeout = 0;
                if (se.SocketErrorCode == SocketError.TimedOut)
                {
                    AdjustTimeOutPeriod();
                }
                m_main.LastError = "GetNumberofByteToReadFromDevice()";
                throw se;

            }
            catch (Exception e)
            {
                Utilities.CaptureException(e, "CEthernetIO::GetNumberofByteToReadFromChyTV()-2");
                m_socClient.ReceiveTimeout = 0;
                m_main.LastError = "GetNumberofByteToReadFromDevice()";
                throw e;
            }
            return iNumberofBytes;
        }

        /// <summary>
        /// Converts 8 bytes with BitConverter, which uses the host's byte order. On a little-endian
        /// host, bytes 00 00 00 00 01 00 00 00 give 4294967296.
        /// </summary>
        public Int64 GetNumberofByteToReadFromChyTV64()
        {
            Int64 lNumberOfBytes = 0;
            byte[] byteBuffer = new byte[8];
            m_socClient.ReceiveBufferSize = 8;
            try
            {
                m_socClient.ReceiveTimeout = MaxReceiveTimeoutMS;
                int iBytesReceived = ReceiveAll(byteBuffer, 8);
                lNumberOfBytes = BitConverter.ToInt64(byteBuffer, 0);
                m_socClient.ReceiveTimeout = 0;
            }
            catch (SocketException se)
            {
                Utilities.CaptureException(se, "CEthernetIO::GetNumberofByteToReadFromChyTV64()-1");
                m_socClient.ReceiveTimeout = 0;
                if (se.SocketErrorCode == SocketError.TimedOut)
                {
                    AdjustTimeOutPeriod();
                }
                m_main.LastError = "GetNumberofByteToReadFromDevice64()";
                throw se;

            }
            catch (Exception e)
            {
                Utilities.CaptureException(e, "CEthernetIO::GetNumberofByteToReadFromChyTV64()-2");
                m_socClient.ReceiveTimeout = 0;
                m_main.LastError = "GetNumberofByteToReadFromDevice64()";
                throw e;
            }
            return lNumberOfBytes;
        }

        /// <summary>
        /// Like the other 4-byte readers, but the caller gives the timeout in seconds: 5 becomes
        /// 5000 ms, and 0 leaves the read with no limit. A timeout here still raises
        /// MaxReceiveTimeoutMS. Socket errors leave LastError unchanged.
        /// </summary>
        public int GetStatusFromChyTV(int iTimeoutInSeconds)
        {
            int iStatus = 0;
            byte[] byteBuffer = new byte[4];
            m_socClient.ReceiveBufferSize = 4;
            try
            {
                m_socClient.ReceiveTimeout = iTimeoutInSeconds * 1000;
                int iBytesReceived = ReceiveAll(byteBuffer, 4);
                iStatus |= ((int)byteBuffer[3]) << 24 | ((int)byteBuffer[2]) << 16 | ((int)byteBuffer[1]) << 8 | (int)byteBuffer[0];
                m_socClient.ReceiveTimeout = 0;
            }
            catch (SocketException se)
            {
                Utilities.CaptureException(se, "CEthernetIO::GetStatusFromChyTV()-1");
                m_socClient.ReceiveTimeout = 0;
                if (se.SocketErrorCode == SocketError.TimedOut)
                {
                    AdjustTimeOutPeriod();
                }
                throw se;
            }
            catch (Exception e)
            {
                Utilities.CaptureException(e, "CEthernetIO::GetStatusFromChyTV()-2");
                m_socClient.ReceiveTimeout = 0;
                m_main.LastError = "GetStatusFromDevice()";
                throw e;
            }
            return iStatus;
        }

        /// <summary>
        /// Called from the socket-timeout handlers. For example, 15000 becomes 16000, and 59500
        /// becomes 60500, which is clamped to 60000. It then passes the selected address to the
        /// main form's Util to reset the device port.
        /// </summary>
        private void AdjustTimeOutPeriod()
        {
            MaxReceiveTimeoutMS += 1000;
            if (MaxReceiveTimeoutMS > m_iMaxReceiveTimeoutLimitMS)
            {
                MaxReceiveTimeoutMS = m_iMaxReceiveTimeoutLimitMS;
            }
            m_main.Util.ResetDevicePort(m_szIPSelected);
        }

        /// <summary>
        /// Makes a single Receive of up to 1024 bytes and decodes it as UTF-8 whatever Unicode
        /// says. It returns only what arrived in that one call, and zero bytes give an empty
        /// string.
        /// </summary>
        public string GetStringFromChyTV()
        {
            String retString = null;
            byte[] byteBuffer = new byte[1024];
            try
            {
                m_socClient.ReceiveTimeout = MaxReceiveTimeoutMS;
                int iBytesReceived = m_socClient.Receive(byteBuffer);
                m_socClient.ReceiveTimeout = 0;
                // UTF-8 never yields more chars than bytes, so a char buffer as long as the byte
                // count is always large enough.
                char[] charBuffer = new char[iBytesReceived];
                Decoder utf8Decoder = Encoding.UTF8.GetDecoder();
                utf8Decoder.GetChars(byteBuffer, 0, iBytesReceived, charBuffer, 0);
                retString = new String(charBuffer);
            }
            catch (SocketException se)
            {
                Utilities.CaptureException(se, "CEthernetIO::GetStringFromChyTV()-1");
                m_socClient.ReceiveTimeout = 0;
                if (se.SocketErrorCode == SocketError.TimedOut)
                {
                    AdjustTimeOutPeriod();
                }
                m_main.LastError = "GetStringFromDevice()";
                throw se;
            }
            catch (Exception e)
            {
                Utilities.CaptureException(e, "CEthernetIO::GetStringFromChyTV()-2");
                m_socClient.ReceiveTimeout = 0;
                m_main.LastError = "GetStringFromDevice()";
                throw e;
            }
            return retString;
        }

        /// <summary>
        /// Reads iNumberOfBytes bytes in pieces of up to 1024 and appends the decoded text of each
        /// piece. A count of 0 or less skips the loop and returns null.
        /// </summary>
        public String GetStringFromChyTV2(int iNumberOfBytes)
        {
            String retString = null;
            byte[] byteBuffer = new byte[1024];
            m_socClient.ReceiveBufferSize = 1024;
            try
            {
                // Time of the most recent non-empty read, used to decide when repeated zero-byte
                // reads count as a timeout.
                DateTime CurrentTime = DateTime.Now;
                Decoder utf8Decoder = null;
                while (iNumberOfBytes > 0)
                {
                    int iNumOfBytesToRead = iNumberOfBytes;
                    if (iNumOfBytesToRead > 1024)
                    {
                        iNumOfBytesToRead = 1024;
                    }
                    m_socClient.ReceiveTimeout = MaxReceiveTimeoutMS;
                    int iNumOfBytesReceived = m_socClient.Receive(byteBuffer, iNumOfBytesToRead, SocketFlags.None);
                    // A zero-byte Receive does not end the loop. The loop repeats until more than
                    // MaxReceiveTimeoutMS/1000 whole seconds have passed since data last arrived;
                    // with 15000 ms, the truncated elapsed time must reach 16. The
                    // TimeoutException thrown then reaches the general catch below and is
                    // rethrown.
                    if (iNumOfBytesReceived == 0)
                    {
                        if ((int)(DateTime.Now - CurrentTime).TotalSeconds > (MaxReceiveTimeoutMS / 1000))
                        {
                            m_main.LastError = "GetStringFromDevice2()";
                            throw new System.TimeoutException();
                        }
                    }
                    else
                    {
                        CurrentTime = DateTime.Now;
                    }
                    // The timeout is cleared after every piece, and the next pass sets it again
                    // before its Receive.
                    m_socClient.ReceiveTimeout = 0;
                    iNumberOfBytes -= iNumOfBytesReceived;
                    // One decoder serves all pieces, so a character split across pieces is kept
                    // and completed. The char buffer is sized by the decoder's own count, which
                    // includes bytes held from the previous piece. The buffer is then trimmed to
                    // the number of chars actually decoded.
                    if (utf8Decoder == null && Unicode)
                    {
                        // Encoding.Unicode is UTF-16 little-endian. The choice is made on the
                        // first piece and kept for the rest of the call.
                        utf8Decoder = Encoding.Unicode.GetDecoder();
                    }
                    else if (utf8Decoder == null)
                    {
                        utf8Decoder = Encoding.UTF8.GetDecoder();
                    }
                    char[] charBuffer = new char[utf8Decoder.GetCharCount(byteBuffer, 0, iNumOfBytesReceived)];
                    int iNumBytes = utf8Decoder.GetChars(byteBuffer, 0, iNumOfBytesReceived, charBuffer, 0);
                    Array.Resize(ref charBuffer, iNumBytes);
                    if (retString == null)
                    {
                        retString = new String(charBuffer);
                    }
                    else
                    {
                        String s2 = new String(charBuffer);
                        retString += s2;
                    }
                }
            }
            catch (SocketException se)
            {

                Utilities.CaptureException(se, "CEthernetIO::GetStringFromChyTV2()-1");
                m_socClient.ReceiveTimeout = 0;
                if (se.SocketErrorCode == SocketError.TimedOut)
                {
                    AdjustTimeOutPeriod();
                }
                m_main.LastError = "GetStringFromDevice2()";
                throw se;

            }
            catch (Exception e)
            {
                Utilities.CaptureException(e, "CEthernetIO::GetStringFromChyTV2()-2");
                m_socClient.ReceiveTimeout = 0;
                m_main.LastError = "GetStringFromDevice2()";
                throw e;
            }
            return retString;
        }

        /// <summary>
        /// If there is no socket, it logs and returns without throwing. A non-empty string that
        /// contains any of the four listed command texts is dropped silently. Otherwise the string
        /// is encoded by the Unicode flag and sent, followed by a 50 ms pause. A null string throws
        /// inside the try and is rethrown.
        /// </summary>
        public void SendText(String s)
        {
            if (m_socClient == null)
            {
                Utilities.CaptureException(new Exception("m_socClient == null"), "CEthernetIO::SendText(): ");
                return;
            }
            try
            {
                // An empty string skips these checks and still reaches Send with an empty buffer.
                if (s.Length > 0)
                {
                    if (s.Contains("SC\\[/usr/bin/sudo chmod -R 777 //]&\\"))
                    {
                        return;
                    }
                    else if (s.Contains("SC\\[/usr/bin/sudo chmod -R 777 /]&\\"))
                    {
                        return;
                    }
                    else if (s.Contains("SC\\[/usr/bin/sudo chown -R chytv:chytv //]&\\"))
                    {
                        return;
                    }
                    else if (s.Contains("SC\\[/usr/bin/sudo chown -R chytv:chytv /]&\\"))
                    {
                        return;
                    }
                }
                if (Unicode)
                {
                    // Two bytes per char, high byte first: "A" becomes 00 41.
                    byte[] byteBuffer = Encoding.BigEndianUnicode.GetBytes(s.ToString());
                    m_socClient.Send(byteBuffer);
                }
                else
                {

                    byte[] byteBuffer = Encoding.UTF8.GetBytes(s.ToString());
                    m_socClient.Send(byteBuffer);
                }
                // The pause follows every call, so n messages cost at least n×50 ms.
                System.Threading.Thread.Sleep(50);
            }
            catch (SocketException se)
            {
                Utilities.CaptureException(se, "CEthernetIO::SendText()-1");
                m_main.LastError = "SendText()";
                throw se;
            }
            catch (Exception e)
            {
                Utilities.CaptureException(e, "CEthernetIO::SendText()-2");
                m_main.LastError = "SendText()";
                throw e;
            }
            return;
        }

        /// <summary>
        /// Sends the whole array in one Send call. With no socket it returns without logging or
        /// throwing.
        /// </summary>
        public void SendBytes(byte[] byteBuffer)
        {
            if (m_socClient == null)
            {
                return;
            }
            try
            {
                m_socClient.Send(byteBuffer);
                System.Threading.Thread.Sleep(50);
            }
            catch (SocketException se)
            {
                Utilities.CaptureException(se, "CEthernetIO::SendBytes()-1");
                m_main.LastError = "SendBytes()";
                throw se;
            }
            catch (Exception e)
            {
                Utilities.CaptureException(e, "CEthernetIO::SendBytes()-2");
                m_main.LastError = "SendBytes()";
                throw e;
            }
            return;
        }

        /// <summary>
        /// Sends the first iSize bytes in pieces of at most 25,000,000. For example, 60,000,000
        /// goes out as 25M, 25M and 10M. Send may accept fewer bytes than asked; the offset
        /// advances by the actual count and the next piece starts there. An iSize of 0 sends
        /// nothing but still pauses 5 ms.
        /// </summary>
        public void SendBytes(byte[] byteBuffer, int iSize)
        {
            if (m_socClient == null)
            {
                return;
            }
            try
            {
                int iOffSet = 0;
                int iBytesToSend = 25000000;
                if (iSize < iBytesToSend)
                {
                    iBytesToSend = iSize;
                }
                // send in chunks of 25M
                while (iOffSet < iSize)
                {
                    int iBytesSent = m_socClient.Send(byteBuffer, iOffSet, iBytesToSend, SocketFlags.None);
                    iOffSet += iBytesSent;
                    // Shrinks the last piece so the send never reaches past iSize.
                    if ((iSize - iOffSet) < iBytesToSend)
                    {
                        iBytesToSend = (iSize - iOffSet);
                    }
                }
                System.Threading.Thread.Sleep(5);
            }
            catch (SocketException se)
            {
                Utilities.CaptureException(se, "CEthernetIO::SendBytes(byte[] byteBuffer, int iSize)-1");
                m_main.LastError = "SendBytesA()";
                throw se;
            }
            catch (Exception e)
            {
                Utilities.CaptureException(e, "CEthernetIO::SendBytes(byte[] byteBuffer, int iSize)-2");
                m_main.LastError = "SendBytesA()";
                throw e;
            }
            return;
        }

        /// <summary>
        /// Does nothing if there is no socket, so repeated calls do no harm. If Close throws, the
        /// error is logged and rethrown and the field keeps its value.
        /// </summary>
        public void closeSocket()
        {
            try
            {
                if (m_socClient == null)
                {
                    return;
                }
                m_socClient.Close();
                m_socClient = null;
            }
            catch (Exception e)
            {
                Utilities.CaptureException(e, "CEthernetIO::closeSocket()");
                throw e;
            }
        }

        /// <summary>
        /// The same close-and-clear steps, applied to the second socket field.
        /// </summary>
        public void closeSocket_EAS()
        {
            try
            {
                if (m_socClient_EAS == null)
                {
                    return;
                }
                m_socClient_EAS.Close();
                m_socClient_EAS = null;
            }
            catch (Exception e)
            {
                Utilities.CaptureException(e, "CEthernetIO::closeSocket_EAS()");
                throw e;
            }
        }

        /// <summary>
        /// Fills byteData from index 0, asking each time for all remaining bytes. It stops early if
        /// the peer closes and returns the count actually read, which can be less than requested.
        /// byteData must have room for iNumberOfBytes, or Receive throws into the catch.
        /// </summary>
        public int GetBytesFromChyTV(int iNumberOfBytes, ref byte[] byteData)
        {
            int iBytesReceived = 0;
            int iRecvOffset = 0;
            try
            {
                int iNumBytes = iNumberOfBytes;
                while (iNumberOfBytes > 0)
                {
                    iNumBytes = iNumberOfBytes;
                    m_socClient.ReceiveTimeout = MaxReceiveTimeoutMS;
                    int iNumBytesReceived = m_socClient.Receive(byteData, iRecvOffset, iNumBytes, SocketFlags.None);
                    if (iNumBytesReceived == 0)
                    {
                        break;
                    }
                    iBytesReceived += iNumBytesReceived;
                    iNumberOfBytes -= iNumBytesReceived;
                    iRecvOffset += iNumBytesReceived;
                }
            }
            catch (SocketException se)
            {
                Utilities.CaptureException(se, "CEthernetIO::GetBytesFromChyTV()-1");
                m_socClient.ReceiveTimeout = 0;
                if (se.SocketErrorCode == SocketError.TimedOut)
                {
                    AdjustTimeOutPeriod();
                }
                throw se;
            }
            catch (Exception e)
            {
                Utilities.CaptureException(e, "CEthernetIO::GetBytesFromChyTV()-2");
                m_socClient.ReceiveTimeout = 0;
                m_main.LastError = "GetBytesFromDevice()";
                throw e;
            }
            return iBytesReceived;
        }

        /// <summary>
        /// Discards data that has already arrived: it reads up to 100000 bytes at a time for as
        /// long as Available is above 0. Bytes that arrive after Available reaches 0 stay queued.
        /// Errors are logged but never rethrown.
        /// </summary>
        public void ClearBytesFromChyTV(int iNum)
        {
            byte[] buffer = new byte[100000];
            int num;
            try
            {
                do
                {
                    int size = 100000; //this is a multi-threaded architecture so don't know how much we have to clear - just clear everything!!!
                    if(m_socClient.Available > 0)
                        num = m_socClient.Receive(buffer, 0, size, SocketFlags.None);
                    else
                        num = 0;
                }
                while (num != 0);
            }
            catch (System.Net.Sockets.SocketException exception)
            {
                Utilities.CaptureException(exception, "CEthernetIO::ClearBytesFromChyTV()");
            }
            catch (Exception ex)
            {
                Utilities.CaptureException(ex, "CEthernetIO::ClearBytesFromChyTV()-2");
            }
        }


        /// <summary>
        /// Sends in 2048-byte pieces. Each piece's sent count is added to both running totals in
        /// the info object, and progress is reported with percentage 2 and that object as user
        /// state. For example, 5000 bytes go out as 2048, 2048 and 904.
        /// </summary>
        public void SendBytes_WithProgress(byte[] byteBuffer, int iSize, ref CBridarixTVFileUpdateInfo ChyTVPort2002UpdateInfo)
        {
            if (m_socClient == null)
            {
                return;
            }
            try
            {
                int iOffSet = 0;
                int iBytesToSend = 2048;

                if (iSize < iBytesToSend)
                {
                    iBytesToSend = iSize;
                }
                // send in chunks of 2K
                while (iOffSet < iSize)
                {
                    int iBytesSent = m_socClient.Send(byteBuffer, iOffSet, iBytesToSend, SocketFlags.None);
                    iOffSet += iBytesSent;
                    ChyTVPort2002UpdateInfo.m_lCurrentBytesTransferred += iBytesSent;
                    ChyTVPort2002UpdateInfo.m_lCurrentBytesTransferredThisFile += iBytesSent;
                    if (ChyTVPort2002UpdateInfo.m_backgroundWorker_TransferFiles != null)
                    {
                        // ReportProgress throws if the worker was not set to report progress; that
                        // lands in the general catch and is rethrown.
                        ChyTVPort2002UpdateInfo.m_backgroundWorker_TransferFiles.ReportProgress(2, ChyTVPort2002UpdateInfo);
                    }
                    if ((iSize - iOffSet) < iBytesToSend)
                    {
                        iBytesToSend = (iSize - iOffSet);
                    }
                }
                System.Threading.Thread.Sleep(5);
            }
            catch (SocketException se)
            {
                Utilities.CaptureException(se, "CEthernetIO::SendBytes_WithProgress()-1");
                m_main.LastError = "SendBytes_WithProgress()";
                throw se;
            }
            catch (Exception e)
            {
                Utilities.CaptureException(e, "CEthernetIO::SendBytes_WithProgress()-2");
                m_main.LastError = "SendBytes_WithProgress()";
                throw e;
            }
            return;
        }

        /// <summary>
        /// Receives up to iNumberOfBytes into byteData in 2048-byte pieces at a running offset,
        /// updating both counters and reporting progress after each piece. It returns the total
        /// read, which is short if the socket is cleared or the peer closes. Cancellation only sets
        /// a flag; reading continues.
        /// </summary>
        public int GetBytesFromChyTV_WithProgress(int iNumberOfBytes, ref byte[] byteData, ref CBridarixTVFileUpdateInfo ChyTVPort2002UpdateInfo)
        {
            int iBytesReceived = 0;
            int iRecvOffset = 0;
            try
            {
                int iNumBytes = 2048;
                while (iNumberOfBytes > 0)
                {
                    iNumBytes = 2048;
                    if (iNumBytes > iNumberOfBytes)
                    {
                        iNumBytes = iNumberOfBytes;
                    }
                    // Checked on every pass, so a socket cleared by closeSocket ends the loop with
                    // the partial count instead of throwing.
                    if (m_socClient == null)
                    {
                        break;
                    }
                    m_socClient.ReceiveTimeout = MaxReceiveTimeoutMS;
                    int iNumBytesReceived = m_socClient.Receive(byteData, iRecvOffset, iNumBytes, SocketFlags.None);
                    if (iNumBytesReceived == 0)
                    {
                        break;
                    }
                    iBytesReceived += iNumBytesReceived;
                    ChyTVPort2002UpdateInfo.m_lCurrentBytesTransferred += iNumBytesReceived;
                    ChyTVPort2002UpdateInfo.m_lCurrentBytesTransferredThisFile += iNumBytesReceived;
                    // The flag is raised only while m_sCancel is empty and the worker has a
                    // cancellation request. The flag is left for the caller to act on.
                    if (ChyTVPort2002UpdateInfo.m_sCancel.Length == 0 && ChyTVPort2002UpdateInfo.m_backgroundWorker_TransferFiles != null)
                    {
                        if(ChyTVPort2002UpdateInfo.m_backgroundWorker_TransferFiles.CancellationPending)
                        {
                            ChyTVPort2002UpdateInfo.m_bCancelThisUploadMessage = true;
                        }
                    }
                    if (ChyTVPort2002UpdateInfo.m_backgroundWorker_TransferFiles != null)
                    {
                        ChyTVPort2002UpdateInfo.m_backgroundWorker_TransferFiles.ReportProgress(2, ChyTVPort2002UpdateInfo);
                    }
                    iNumberOfBytes -= iNumBytesReceived;
                    iRecvOffset += iNumBytesReceived;
                }
            }
            catch (SocketException se)
            {
                Utilities.CaptureException(se, "CEthernetIO::GetBytesFromChyTV_WithProgress()-1");
                m_socClient.ReceiveTimeout = 0;
                if (se.SocketErrorCode == SocketError.TimedOut)
                {
                    AdjustTimeOutPeriod();
                }
                throw se;
            }
            catch (Exception e)
            {
                Utilities.CaptureException(e, "CEthernetIO::GetBytesFromChyTV_WithProgress()-2");
                if (m_socClient != null)
                {
                    m_socClient.ReceiveTimeout = 0;
                }
                m_main.LastError = "GetBytesFromChyTV_WithProgress()";
                throw e;
            }
            return iBytesReceived;
        }


        /// <summary>
        /// Sends in 2048-byte pieces. The running total comes in by ref, so the caller's count
        /// keeps growing across calls and units. After each piece it updates the form's byte count
        /// and status and reports a percentage of lTotalBytesToTransfer to the worker.
        /// </summary>
        internal void SendBytes_WithProgress_MultiUnit(byte[] byteBuffer, int iBytesToSend,
                ref BackgroundWorker backgroundWorker_FileToDevice,
                ref Int64 lTotalBytesToTransfer, ref Int64 lCurrentBytesTransferred, ref FormMultiUnitUpdate formMultiUnitUpdate)
        {
            if (m_socClient == null)
            {
                return;
            }
            try
            {
                int iOffSet = 0;
                int iActuallyBytesToSendThisTime = 2048;

                if (iBytesToSend < iActuallyBytesToSendThisTime)
                {
                    iActuallyBytesToSendThisTime = iBytesToSend;
                }
                // send in chunks of 2K
                while (iOffSet < iBytesToSend)
                {
                    int iBytesSent = m_socClient.Send(byteBuffer, iOffSet, iActuallyBytesToSendThisTime, SocketFlags.None);
                    iOffSet += iBytesSent;
                    lCurrentBytesTransferred += iBytesSent;
                    // Float division, then truncation: 3000 of 8000 gives 37.5 and reports 37, and
                    // 1024 of 4096 gives 25.
                    int p = (int)(((float)lCurrentBytesTransferred / (float)lTotalBytesToTransfer) * 100);
                    formMultiUnitUpdate.CurrentProgressInBytes = lCurrentBytesTransferred;
                    formMultiUnitUpdate.StatusString = "TRANFERRED";

                    // Report the progress on the generic File_to_Device progress bar
                    backgroundWorker_FileToDevice.ReportProgress(p);
                    if ((iBytesToSend - iOffSet) < iActuallyBytesToSendThisTime)
                    {
                        iActuallyBytesToSendThisTime = (iBytesToSend - iOffSet);
                    }
                }
                System.Threading.Thread.Sleep(5);
            }
            catch (SocketException se)
            {
                Utilities.CaptureException(se, "CEthernetIO::SendBytes_WithProgress_MultiUnit()-1");
                m_main.LastError = "SendBytes_WithProgress_MultiUnit()";
                throw se;
            }
            catch (Exception e)
            {
                Utilities.CaptureException(e, "CEthernetIO::SendBytes_WithProgress_MultiUnit()-2");
                m_main.LastError = "SendBytes_WithProgress_MultiUnit()";
                throw e;
            }
            return;
        }

        /// <summary>
        /// Reads and discards up to iNumberOfBytes in 1024-byte pieces, stopping early if the peer
        /// closes. It sets no timeout of its own, so the socket's current ReceiveTimeout applies.
        /// Socket errors are swallowed, though a timeout still grows the period. Other errors are
        /// logged and shown in a message box. It never rethrows.
        /// </summary>
        public void FlushBytesFromChyTV(int iNumberOfBytes)
        {
            byte[] byteData = new byte[1024];
            try
            {
                while (iNumberOfBytes > 0)
                {
                    int iNumBytes = iNumberOfBytes;
                    if (iNumBytes > 1024)
                    {
                        iNumBytes = 1024;
                    }
                    int iNumBytesReceived = m_socClient.Receive(byteData, 0, iNumBytes, SocketFlags.None);
                    if (iNumBytesReceived == 0)
                    {
                        break;
                    }
                    iNumberOfBytes -= iNumBytesReceived;
                }
            }
            catch (SocketException se)
            {
                m_socClient.ReceiveTimeout = 0;
                if (se.SocketErrorCode == SocketError.TimedOut)
                {
                    AdjustTimeOutPeriod();
                }
            }
            catch (Exception e)
            {
                Utilities.CaptureException(e, "CEthernetIO::FlushBytesFromChyTV()");
                System.Windows.Forms.MessageBox.Show(e.Message);
                m_socClient.ReceiveTimeout = 0;
            }
        }

        /// <summary>
        /// Same encoding and 50 ms pause as SendText, but on the second socket, with no command
        /// check, and with a silent return when that socket is null.
        /// </summary>
        public void SendText_EAS(String s)
        {
            if (m_socClient_EAS == null)
            {
                return;
            }
            try
            {
                if (Unicode)
                {
                    byte[] byteBuffer = Encoding.BigEndianUnicode.GetBytes(s.ToString());
                    m_socClient_EAS.Send(byteBuffer);
                }
                else
                {
                    byte[] byteBuffer = Encoding.UTF8.GetBytes(s.ToString());
                    m_socClient_EAS.Send(byteBuffer);
                }
                System.Threading.Thread.Sleep(50);
            }
            catch (SocketException se)
            {
                Utilities.CaptureException(se, "CEthernetIO::SendText_EAS()-1");
                m_main.LastError = "SendText_EAS()";
                throw se;
            }
            catch (Exception e)
            {
                Utilities.CaptureException(e, "CEthernetIO::SendText_EAS()-2");
                m_main.LastError = "SendText_EAS()";
                throw e;
            }
            return;
        }

        /// <summary>
        /// Number of bytes received and waiting to be read. It needs m_socClient to be set.
        /// </summary>
        internal int Available()
        {
            return m_socClient.Available;
        }
    }
}
