/*
 * Keeps the settings of a networked display device in pairs: a current value that callers edit,
 * and an _Org copy holding the value last read from or sent to the device. The Get...FromQuaveZa
 * methods query the device one setting at a time. Each query opens its own connection through
 * mUtil.ConnectToQuaveZa, sends a \GI\ request on mUtil.LclEthernetIO and sets both copies from
 * the reply, so a freshly loaded object shows no changes. IsDifferent compares the pairs to detect
 * edits, and RestoreOrgValues copies the _Org side back. The Save... and Set... methods build
 * backslash-separated command strings and send them through mUtil.SendText; the Save methods then
 * copy the sent values into the _Org side.
 */
using System;

namespace JalmeMex
{
    /// <summary>
    /// Setters are internal, so only code in the same assembly can change a setting. String
    /// properties start as empty strings rather than null, which the Trim calls in the save methods
    /// rely on.
    /// </summary>
    class QuaveZa_HD_153_Settings
    {
        /// <summary>
        /// GetAudioSettingsFromQuaveZa clamps the three volumes to 0..100 when it reads them.
        /// Values assigned directly by callers are sent as they are.
        /// </summary>
        public Int32 LineIn_Volume { get; internal set; }
        public Int32 HDMI_SDI_Volume { get; internal set; }
        public Int32 MPEG_Volume { get; internal set; }
        /// <summary>
        /// HDMI and SDI select the video input. GetVideoSettingsFromQuaveZa sets at most one of
        /// them, and SaveVideoSettingsToQuaveZa gives HDMI priority if both are true.
        /// </summary>
        public Boolean HDMI { get; internal set; }
        public Boolean SDI { get; internal set; }
        /// <summary>
        /// Holds the text after '=' in the BMTV reply, and is sent back trimmed as
        /// BMTV=&lt;value&gt;.
        /// </summary>
        public String VideoInFormat { get; internal set; } = "";
        public Boolean MUTE { get; internal set; }
        public Boolean Use_Line_In_On_Non_AV_Pages { get; internal set; }

        /// <summary>
        /// IsDifferent compares each current value against its _Org counterpart, and
        /// RestoreOrgValues copies the _Org values back.
        /// </summary>
        public Int32 LineIn_Volume_Org { get; internal set; }
        public Int32 HDMI_SDI_Volume_Org { get; internal set; }
        public Int32 MPEG_Volume_Org { get; internal set; }
        public Boolean HDMI_Org { get; internal set; }
        public Boolean SDI_Org { get; internal set; }
        public String VideoInFormat_Org { get; internal set; } = "";
        public Boolean MUTE_Org { get; internal set; }
        public Boolean Use_Line_In_On_Non_AV_Pages_Org { get; internal set; }
        /// <summary>
        /// Kept as text. SaveOtherSettingsToQuaveZa sends an empty or all-space value as 0.
        /// </summary>
        public String InfoDisplayTime { get; internal set; } = "";
        public String InfoDisplayTime_Org { get; internal set; } = "";

        /// <summary>
        /// Landscape, PortraitRight and PortraitLeft together describe one orientation. After a
        /// successful read, exactly one of them is true.
        /// </summary>
        public Boolean Landscape { get; internal set; }
        public Boolean Landscape_Org { get; internal set; }
        public Boolean Unicode { get; internal set; }
        public Boolean Unicode_Org { get; internal set; }
        /// <summary>
        /// The serial-port values are held as text, exactly as found after the reply prefix and
        /// trimmed. No numeric parsing or validation happens when they are read.
        /// </summary>
        public String BAUD { get; internal set; } = "";
        public String BAUD_Org { get; internal set; } = "";
        public String STOPBITS { get; internal set; } = "";
        public String STOPBITS_Org { get; internal set; } = "";
        public String BITS { get; internal set; } = "";
        public String BITS_Org { get; internal set; } = "";
        /// <summary>
        /// Holds the label "No Parity", "Odd" or "Even" rather than the device's one-letter code.
        /// </summary>
        public String PARITY { get; internal set; } = "";
        public String PARITY_Org { get; internal set; } = "";
        public Boolean PortraitRight { get; internal set; }
        public Boolean PortraitRight_Org { get; internal set; }
        public Boolean PortraitLeft { get; internal set; }
        public Boolean PortraitLeft_Org { get; internal set; }
        public String ScreenSize { get; internal set; } = "";
        public String ScreenSize_Org { get; internal set; } = "";
        public Boolean AlwaysLoadADFiles { get; internal set; }
        public Boolean AlwaysLoadADFiles_Org { get; internal set; }
        public String ScreenSizeA { get; internal set; } = "";
        public String ScreenSizeA_Org { get; internal set; } = "";
        public Boolean SystemLogActive { get; internal set; }
        public Boolean SystemLogActive_Org { get; internal set; }
        /// <summary>
        /// The three log flags come from a single LOG reply, so a read sets at most one of them.
        /// </summary>
        public Boolean PlaylistLogActive { get; internal set; }
        public Boolean PlaylistLogActive_Org { get; internal set; }
        public Boolean PlaylistLogActive_CSV { get; internal set; }
        public Boolean PlaylistLogActive_CSV_Org { get; internal set; }
        public Boolean ALERT_PageLog { get; internal set; }
        public Boolean ALERT_PageLog_Org { get; internal set; }
        /// <summary>
        /// Filled from the FTP-SERVER reply and sent back as FTP-SERVER.
        /// </summary>
        public String DotNetServer { get; internal set; } = "";
        public String DotNetServer_Org { get; internal set; } = "";
        public String FontSpaceWidthAdjust { get; internal set; } = "";
        public String FontSpaceWidthAdjust_Org { get; internal set; } = "";
        /// <summary>
        /// After a successful read, exactly one of the two source flags is true. Only
        /// VideoInAudioSrc_Line decides what the save methods send.
        /// </summary>
        public Boolean VideoInAudioSrc_Line { get; internal set; }
        public Boolean VideoInAudioSrc_Line_Org { get; internal set; }
        public Boolean VideoInAudioSrc_HDMI { get; internal set; }
        public Boolean VideoInAudioSrc_HDMI_Org { get; internal set; }

        /// <summary>
        /// Checks every current/_Org pair in turn and returns true at the first mismatch. Strings
        /// compare by exact content, so "15" and " 15" count as different.
        /// </summary>
        public Boolean IsDifferent()
        {
            try
            {
                if (LineIn_Volume != LineIn_Volume_Org) return true;
                if (HDMI_SDI_Volume != HDMI_SDI_Volume_Org) return true;
                if (MPEG_Volume != MPEG_Volume_Org) return true;
                if (HDMI != HDMI_Org) return true;
                if (SDI != SDI_Org) return true;
                if (VideoInFormat != VideoInFormat_Org) return true;
                if (MUTE != MUTE_Org) return true;
                if (Use_Line_In_On_Non_AV_Pages != Use_Line_In_On_Non_AV_Pages_Org) return true;
                // --
                if (Landscape != Landscape_Org) return true;
                if (InfoDisplayTime != InfoDisplayTime_Org) return true;
                if (Unicode != Unicode_Org) return true;
                if (BAUD != BAUD_Org) return true;
                if (STOPBITS != STOPBITS_Org) return true;
                if (BITS != BITS_Org) return true;
                if (PARITY != PARITY_Org) return true;
                if (PortraitRight != PortraitRight_Org) return true;
                if (PortraitLeft != PortraitLeft_Org) return true;
                if (ScreenSize != ScreenSize_Org) return true;
                if (AlwaysLoadADFiles != AlwaysLoadADFiles_Org) return true;
                if (ScreenSizeA != ScreenSizeA_Org) return true;
                if (SystemLogActive != SystemLogActive_Org) return true;
                if (PlaylistLogActive != PlaylistLogActive_Org) return true;
                if (ALERT_PageLog != ALERT_PageLog_Org) return true;
                if (DotNetServer != DotNetServer_Org) return true;
                if (FontSpaceWidthAdjust != FontSpaceWidthAdjust_Org) return true;
                if (VideoInAudioSrc_Line != VideoInAudioSrc_Line_Org) return true;
                if (VideoInAudioSrc_HDMI != VideoInAudioSrc_HDMI_Org) return true;
                if (PlaylistLogActive_CSV != PlaylistLogActive_CSV_Org) return true;
            }
            catch (Exception ex)
            {
                // The exception is only logged. Control then reaches the final return, so the
                // caller sees false, the same answer as "no changes".
                Utilities.CaptureException(ex, "QuaveZa_HD_153_Settings::bIsDifferent()");
            }
            return false;
        }

        /// <summary>
        /// Makes the current values the new baseline without sending anything. After this,
        /// IsDifferent returns false until a property is edited.
        /// </summary>
        internal void CopyItemsToOrgValues()
        {
            try
            {
                LineIn_Volume_Org = LineIn_Volume;
                HDMI_SDI_Volume_Org = HDMI_SDI_Volume;
                MPEG_Volume_Org = MPEG_Volume;
                HDMI_Org = HDMI;
                SDI_Org = SDI;
                VideoInFormat_Org = VideoInFormat;
                MUTE_Org = MUTE;
                Use_Line_In_On_Non_AV_Pages_Org = Use_Line_In_On_Non_AV_Pages;
                // --
                Landscape_Org = Landscape;
                InfoDisplayTime_Org = InfoDisplayTime;
                Unicode_Org = Unicode;
                BAUD_Org = BAUD;
                STOPBITS_Org = STOPBITS;
                BITS_Org = BITS;
                PARITY_Org = PARITY;
                PortraitRight_Org = PortraitRight;
                PortraitLeft_Org = PortraitLeft;
                ScreenSize_Org = ScreenSize;
                AlwaysLoadADFiles_Org = AlwaysLoadADFiles;
                ScreenSizeA_Org = ScreenSizeA;
                SystemLogActive_Org = SystemLogActive;
                PlaylistLogActive_Org = PlaylistLogActive;
                ALERT_PageLog_Org = ALERT_PageLog;
                DotNetServer_Org = DotNetServer;
                FontSpaceWidthAdjust_Org = FontSpaceWidthAdjust;
                VideoInAudioSrc_Line_Org = VideoInAudioSrc_Line;
                VideoInAudioSrc_HDMI_Org = VideoInAudioSrc_HDMI;
                PlaylistLogActive_CSV_Org = PlaylistLogActive_CSV;
            }
            catch (Exception ex)
            {
                Utilities.CaptureException(ex, "QuaveZa_HD_153_Settings::CopyItemsToOrgValues()");
            }
        }

        /// <summary>
        /// Copies every _Org value back into its current property, which undoes in-memory edits.
        /// Only the video-in audio source is then pushed to the device through
        /// SetVideoInAudioSrc_Line; the other restored values change only in this object.
        /// </summary>
        internal void RestoreOrgValues(String sBridarixTVIP, ref Utilities mUtil)
        {
            try
            {
                LineIn_Volume = LineIn_Volume_Org;
                HDMI_SDI_Volume = HDMI_SDI_Volume_Org;
                MPEG_Volume = MPEG_Volume_Org;
                HDMI = HDMI_Org;
                SDI = SDI_Org;
                VideoInFormat = VideoInFormat_Org;
                MUTE = MUTE_Org;
                Use_Line_In_On_Non_AV_Pages = Use_Line_In_On_Non_AV_Pages_Org;
                // --
                Landscape = Landscape_Org;
                InfoDisplayTime = InfoDisplayTime_Org;
                Unicode = Unicode_Org;
                BAUD = BAUD_Org;
                STOPBITS = STOPBITS_Org;
                BITS = BITS_Org;
                PARITY = PARITY_Org;
                PortraitRight = PortraitRight_Org;
                PortraitLeft = PortraitLeft_Org;
                ScreenSize = ScreenSize_Org;
                AlwaysLoadADFiles = AlwaysLoadADFiles_Org;
                ScreenSizeA = ScreenSizeA_Org;
                SystemLogActive = SystemLogActive_Org;
                PlaylistLogActive = PlaylistLogActive_Org;
                ALERT_PageLog = ALERT_PageLog_Org;
                DotNetServer = DotNetServer_Org;
                FontSpaceWidthAdjust = FontSpaceWidthAdjust_Org;
                VideoInAudioSrc_Line = VideoInAudioSrc_Line_Org;
                VideoInAudioSrc_HDMI = VideoInAudioSrc_HDMI_Org;
                PlaylistLogActive_CSV = PlaylistLogActive_CSV_Org;
                // --
                SetVideoInAudioSrc_Line(sBridarixTVIP, ref mUtil);
            }
            catch (Exception ex)
            {
                // All fields are already restored before the send runs. If SetVideoInAudioSrc_Line
                // rethrows, the exception is logged here and not passed on to the caller.
                Utilities.CaptureException(ex, "QuaveZa_HD_153_Settings::RestoreOrgValues()");
            }
        }

        /// <summary>
        /// Reads the remaining device settings through a series of independent queries. Each query
        /// follows the same pattern: reset both copies, connect, send, read, disconnect, then parse
        /// a prefixed reply. If one connection fails, that setting keeps its reset value and the
        /// method goes on to the next query.
        /// </summary>
        internal void GetOtherSettingsFromQuaveZa(String sBridarixTVIP, ref Utilities mUtil)
        {
            try
            {
                // An empty address skips every query. All the resets sit inside this block, so the
                // fields then keep whatever they held before.
                if (sBridarixTVIP.Length > 0)
                {
                    string sCommand = "";
                    // Log
                    if (mUtil.ConnectToQuaveZa(sBridarixTVIP) == true)
                    {
                        // Every request ends with the literal "\\\\", which is two backslash
                        // characters on the wire. For example, this one sends \GI\MSGLOG_ON\
                        // followed by \\.
                        sCommand = "\\GI\\MSGLOG_ON\\" + "\\\\";
                        mUtil.LclEthernetIO.SendText(sCommand);
                        string sResultText = mUtil.LclEthernetIO.GetStringFromChyTV();

                        // The connection is closed and released before the reply is parsed. That
                        // way a parse failure cannot leave it open, and the next ConnectToQuaveZa
                        // starts fresh.
                        mUtil.LclEthernetIO.DisConnect();
                        mUtil.LclEthernetIO = null;

                        // A matching reply only raises the flag; a non-matching reply leaves it as
                        // it was.
                        if (sResultText.StartsWith("MSGLOG_ON"))
                        {
                            SystemLogActive = SystemLogActive_Org = true;
                        }
                    }
                    // Info display
                    InfoDisplayTime = InfoDisplayTime_Org = "";
                    // The reset just above runs before the connection attempt. A failed connection
                    // therefore leaves the display time empty instead of a value from an earlier
                    // load.
                    if (mUtil.ConnectToQuaveZa(sBridarixTVIP) == true)
                    {
                        sCommand = "\\GI\\DSPINF\\" + "\\\\";
                        mUtil.LclEthernetIO.SendText(sCommand);
                        string sResultText = mUtil.LclEthernetIO.GetStringFromChyTV();

                        mUtil.LclEthernetIO.DisConnect();
                        mUtil.LclEthernetIO = null;

                        if (sResultText.StartsWith("DSPINF") && sResultText.Length > 6)
                        {
                            // Skips the 6-character tag plus one separator character. For example,
                            // a reply of "DSPINF=15" gives "15". A reply of exactly "DSPINF" is
                            // skipped.
                            InfoDisplayTime = InfoDisplayTime_Org = sResultText.Substring(7);
                        }
                    }
                    // Unicode
                    Unicode = Unicode_Org = false;
                    // Only a reply starting with CP=UNICODE sets the flag. Any other reply, or a
                    // failed connection, leaves it false.
                    if (mUtil.ConnectToQuaveZa(sBridarixTVIP) == true)
                    {
                        sCommand = "\\GI\\CP=\\" + "\\\\";
                        mUtil.LclEthernetIO.SendText(sCommand);
                        string sResultText = mUtil.LclEthernetIO.GetStringFromChyTV();

                        mUtil.LclEthernetIO.DisConnect();
                        mUtil.LclEthernetIO = null;

                        if (sResultText.StartsWith("CP=UNICODE"))
                        {
                            Unicode = Unicode_Org = true;
                        }
                    }
                    // Baud
                    BAUD = BAUD_Org = "";
                    if (mUtil.ConnectToQuaveZa(sBridarixTVIP) == true)
                    {
                        sCommand = "\\GI\\BAUD=" + "\\\\";
                        mUtil.LclEthernetIO.SendText(sCommand);
                        string sResultText = mUtil.LclEthernetIO.GetStringFromChyTV();

                        mUtil.LclEthernetIO.DisConnect();
                        mUtil.LclEthernetIO = null;

                        String sTemp1 = "";
                        // The prefix "BAUD=" is five characters. For example, a reply of "BAUD=
                        // 19200 " yields "19200" after Trim.
                        if (sResultText.StartsWith("BAUD="))
                        {
                            if (sResultText.Length > 5)
                            {
                                sTemp1 = sResultText.Substring(5).Trim();
                            }
                        }
                        // This assignment runs whenever the connection succeeded. A reply without
                        // the prefix therefore stores an empty string.
                        BAUD = BAUD_Org = sTemp1;
                    }
                    // Stop bits
                    STOPBITS = STOPBITS_Org = "";
                    if (mUtil.ConnectToQuaveZa(sBridarixTVIP) == true)
                    {
                        sCommand = "\\GI\\STOPBITS=" + "\\\\";
                        mUtil.LclEthernetIO.SendText(sCommand);
                        string sResultText = mUtil.LclEthernetIO.GetStringFromChyTV();

                        mUtil.LclEthernetIO.DisConnect();
                        mUtil.LclEthernetIO = null;

                        String sTemp1 = "";
                        // "STOPBITS=" is nine characters, so "STOPBITS=2" yields "2". On save,
                        // only "1" or "2" are sent as given.
                        if (sResultText.StartsWith("STOPBITS="))
                        {
                            if (sResultText.Length > 9)
                            {
                                sTemp1 = sResultText.Substring(9).Trim();
                            }
                        }
                        STOPBITS = STOPBITS_Org = sTemp1;
                    }
                    // Bits
                    BITS = BITS_Org = "";
                    if (mUtil.ConnectToQuaveZa(sBridarixTVIP) == true)
                    {
                        sCommand = "\\GI\\BITS=" + "\\\\";
                        mUtil.LclEthernetIO.SendText(sCommand);
                        string sResultText = mUtil.LclEthernetIO.GetStringFromChyTV();

                        mUtil.LclEthernetIO.DisConnect();
                        mUtil.LclEthernetIO = null;

                        String sTemp1 = "";
                        // "BITS=" is five characters, so "BITS=8" yields "8". On save, only "8" or
                        // "7" are sent as given.
                        if (sResultText.StartsWith("BITS="))
                        {
                            if (sResultText.Length > 5)
                            {
                                sTemp1 = sResultText.Substring(5).Trim();
                            }
                        }
                        BITS = BITS_Org = sTemp1;
                    }
                    // Parity
                    PARITY = PARITY_Org = "";
                    if (mUtil.ConnectToQuaveZa(sBridarixTVIP) == true)
                    {
                        sCommand = "\\GI\\PARITY=" + "\\\\";
                        mUtil.LclEthernetIO.SendText(sCommand);
                        string sResultText = mUtil.LclEthernetIO.GetStringFromChyTV();

                        mUtil.LclEthernetIO.DisConnect();
                        mUtil.LclEthernetIO = null;

                        String sTemp1 = "";
                        // "PARITY=" is seven characters, so "PARITY=E" yields "E" before the
                        // letter is mapped to a label below.
                        if (sResultText.StartsWith("PARITY="))
                        {
                            if (sResultText.Length > 7)
                            {
                                sTemp1 = sResultText.Substring(7).Trim();
                            }
                        }
                        // The device's one-letter code is stored as the label that
                        // SaveOtherSettingsToQuaveZa maps back: "N" becomes "No Parity", "O"
                        // becomes "Odd", "E" becomes "Even". Any other letter leaves PARITY empty.
                        if (sTemp1 == "N")
                        {
                            PARITY = PARITY_Org = "No Parity";
                        }
                        else if (sTemp1 == "O")
                        {
                            PARITY = PARITY_Org = "Odd";
                        }
                        else if (sTemp1 == "E")
                        {
                            PARITY = PARITY_Org = "Even";
                        }
                    }
                    // Orientation
                    Landscape = Landscape_Org = false;
                    // All three orientation flags are cleared first, so the mapping below leaves
                    // exactly one of them set when the query connects.
                    PortraitRight = PortraitRight_Org = false;
                    PortraitLeft = PortraitLeft_Org = false;
                    if (mUtil.ConnectToQuaveZa(sBridarixTVIP) == true)
                    {
                        string sOSD = "";
                        sCommand = "\\GI\\PORTRAIT=\\\\";
                        mUtil.LclEthernetIO.SendText(sCommand);
                        string sResultText = mUtil.LclEthernetIO.GetStringFromChyTV();

                        mUtil.LclEthernetIO.DisConnect();
                        mUtil.LclEthernetIO = null;

                        if (sResultText.StartsWith("PORTRAIT="))
                        {
                            if (sResultText.Length > 9)
                            {
                                sOSD = sResultText.Substring(9).Trim();
                            }
                        }
                        // "1" selects PortraitRight and "-1" selects PortraitLeft. Anything else,
                        // including an empty value or a reply without the PORTRAIT= prefix,
                        // selects Landscape.
                        if (sOSD == "1")
                        {
                            PortraitRight = PortraitRight_Org = true;
                        }
                        else
                            if (sOSD == "-1")
                        {
                            PortraitLeft = PortraitLeft_Org = true;
                        }
                        else
                        {
                            Landscape = Landscape_Org = true;
                        }
                    }
                    // Screen size
                    ScreenSize = ScreenSize_Org = "";
                    if (mUtil.ConnectToQuaveZa(sBridarixTVIP) == true)
                    {
                        sCommand = "\\GI\\SCREEN_SIZE=" + "\\\\";
                        mUtil.LclEthernetIO.SendText(sCommand);
                        string sResultText = mUtil.LclEthernetIO.GetStringFromChyTV();

                        mUtil.LclEthernetIO.DisConnect();
                        mUtil.LclEthernetIO = null;

                        String sTemp1 = "";
                        // "SCREEN_SIZE=" is twelve characters.
                        if (sResultText.StartsWith("SCREEN_SIZE="))
                        {
                            if (sResultText.Length > 12)
                            {
                                sTemp1 = sResultText.Substring(12).Trim();
                            }
                        }
                        ScreenSize = ScreenSize_Org = sTemp1;
                    }
                    // Load AD files
                    AlwaysLoadADFiles = AlwaysLoadADFiles_Org = false;
                    if (mUtil.ConnectToQuaveZa(sBridarixTVIP) == true)
                    {
                        sCommand = "\\GI\\LOADAD=" + "\\\\";
                        mUtil.LclEthernetIO.SendText(sCommand);
                        string sResultText = mUtil.LclEthernetIO.GetStringFromChyTV();

                        mUtil.LclEthernetIO.DisConnect();
                        mUtil.LclEthernetIO = null;

                        if (sResultText.StartsWith("LOADAD="))
                        {
                            if (sResultText.Length > 7)
                            {
                                AlwaysLoadADFiles = AlwaysLoadADFiles_Org = true;
                            }
                        }
                    }
                    // Screen size A
                    ScreenSizeA = ScreenSizeA_Org = "";
                    if (mUtil.ConnectToQuaveZa(sBridarixTVIP) == true)
                    {
                        sCommand = "\\GI\\SCREEN_SIZE_A=" + "\\\\";
                        mUtil.LclEthernetIO.SendText(sCommand);
                        string sResultText = mUtil.LclEthernetIO.GetStringFromChyTV();

                        mUtil.LclEthernetIO.DisConnect();
                        mUtil.LclEthernetIO = null;

                        String sTemp1 = "";
                        // "SCREEN_SIZE_A=" is fourteen characters. A SCREEN_SIZE_A reply never
                        // matches the earlier "SCREEN_SIZE=" test, because its twelfth character
                        // is '_' rather than '='.
                        if (sResultText.StartsWith("SCREEN_SIZE_A="))
                        {
                            if (sResultText.Length > 14)
                            {
                                sTemp1 = sResultText.Substring(14).Trim();
                            }
                        }
                        ScreenSizeA = ScreenSizeA_Org = sTemp1;
                    }
                    // System log
                    SystemLogActive = SystemLogActive_Org = false;
                    // The system log flag is reset here and then decided by two queries. SLOG=ON
                    // or a reply starting with MSGLOG_ON sets it true, and neither query sets it
                    // back to false.
                    if (mUtil.ConnectToQuaveZa(sBridarixTVIP) == true)
                    {
                        sCommand = "\\GI\\SLOG=" + "\\\\";
                        mUtil.LclEthernetIO.SendText(sCommand);
                        string sResultText = mUtil.LclEthernetIO.GetStringFromChyTV();

                        mUtil.LclEthernetIO.DisConnect();
                        mUtil.LclEthernetIO = null;

                        String sTemp1 = "";
                        if (sResultText.StartsWith("SLOG="))
                        {
                            if (sResultText.Length > 5)
                            {
                                sTemp1 = sResultText.Substring(5).Trim();
                            }
                        }
                        // The comparison is exact and case-sensitive after Trim, so "on" leaves
                        // the flag false.
                        if (sTemp1 == "ON")
                        {
                            SystemLogActive = SystemLogActive_Org = true;
                        }
                    }
                    if (mUtil.ConnectToQuaveZa(sBridarixTVIP) == true)
                    {
                        sCommand = "\\GI\\MSGLOG_ON\\" + "\\\\";
                        mUtil.LclEthernetIO.SendText(sCommand);
                        string sResultText = mUtil.LclEthernetIO.GetStringFromChyTV();

                        mUtil.LclEthernetIO.DisConnect();
                        mUtil.LclEthernetIO = null;

                        if (sResultText.StartsWith("MSGLOG_ON"))
                        {
                            SystemLogActive = SystemLogActive_Org = true;
                        }
                    }
                    // Playlist log
                    PlaylistLogActive = PlaylistLogActive_Org = false;
                    PlaylistLogActive_CSV = PlaylistLogActive_CSV_Org = false;
                    ALERT_PageLog = ALERT_PageLog_Org = false;
                    // The value after "LOG=" can match at most one of NET, CSV and ALERT. Any
                    // other value leaves all three log flags false.
                    if (mUtil.ConnectToQuaveZa(sBridarixTVIP) == true)
                    {
                        sCommand = "\\GI\\LOG=" + "\\\\";
                        mUtil.LclEthernetIO.SendText(sCommand);
                        string sResultText = mUtil.LclEthernetIO.GetStringFromChyTV();

                        mUtil.LclEthernetIO.DisConnect();
                        mUtil.LclEthernetIO = null;

                        String sTemp1 = "";
                        if (sResultText.StartsWith("LOG="))
                        {
                            if (sResultText.Length > 4)
                            {
                                sTemp1 = sResultText.Substring(4).Trim();
                            }
                        }
                        if (sTemp1 == "NET")
                        {
                            PlaylistLogActive = PlaylistLogActive_Org = true;
                        }
                        if (sTemp1 == "CSV")
                        {
                            PlaylistLogActive_CSV = PlaylistLogActive_CSV_Org = true;
                        }
                        if (sTemp1 == "ALERT")
                        {
                            ALERT_PageLog = ALERT_PageLog_Org = true;
                        }
                    }
                    // Internet Server
                    DotNetServer = DotNetServer_Org = "";
                    if (mUtil.ConnectToQuaveZa(sBridarixTVIP) == true)
                    {
                        sCommand = "\\GI\\FTP-SERVER=" + "\\\\";
                        mUtil.LclEthernetIO.SendText(sCommand);
                        string sResultText = mUtil.LclEthernetIO.GetStringFromChyTV();

                        mUtil.LclEthernetIO.DisConnect();
                        mUtil.LclEthernetIO = null;

                        String sTemp1 = "";
                        // "FTP-SERVER=" is eleven characters.
                        if (sResultText.StartsWith("FTP-SERVER="))
                        {
                            if (sResultText.Length > 11)
                            {
                                sTemp1 = sResultText.Substring(11).Trim();
                            }
                        }
                        DotNetServer = DotNetServer_Org = sTemp1;
                    }
                    // Font space
                    FontSpaceWidthAdjust = FontSpaceWidthAdjust_Org = "";
                    if (mUtil.ConnectToQuaveZa(sBridarixTVIP) == true)
                    {
                        sCommand = "\\GI\\SWA=" + "\\\\";
                        mUtil.LclEthernetIO.SendText(sCommand);
                        string sResultText = mUtil.LclEthernetIO.GetStringFromChyTV();

                        mUtil.LclEthernetIO.DisConnect();
                        mUtil.LclEthernetIO = null;

                        String sTemp1 = "";
                        // "SWA=" is four characters. For example, "SWA=40" yields "40".
                        if (sResultText.StartsWith("SWA="))
                        {
                            if (sResultText.Length > 4)
                            {
                                sTemp1 = sResultText.Substring(4).Trim();
                            }
                        }
                        FontSpaceWidthAdjust = FontSpaceWidthAdjust_Org = sTemp1;
                    }
                }
            }
            catch (Exception ex)
            {
                // The exception is logged and swallowed. Settings read before the failure keep
                // their loaded values, and later ones keep their reset or earlier values.
                Utilities.CaptureException(ex, "QuaveZa_HD_153_Settings::GetOtherSettingsFromQuaveZa()");
            }
            finally
            {
                // This block runs when an exception escaped between a connect and its disconnect,
                // leaving LclEthernetIO set. It closes and clears the connection so the next
                // caller starts without an open one.
                if (mUtil.LclEthernetIO != null)
                {
                    mUtil.LclEthernetIO.DisConnect();
                    mUtil.LclEthernetIO = null;
                }
            }
        }

        /// <summary>
        /// Reads volumes, mute, line-in use and the video-in audio source through five separate
        /// connect/query/disconnect steps. It sets both copies of each value it reads.
        /// </summary>
        internal Boolean GetAudioSettingsFromQuaveZa(String sBridarixTVIP, ref Utilities mUtil)
        {
            Boolean bReturn = true;
            try
            {
                // These resets happen before the address check, so even an empty address clears
                // them to zero or false.
                MPEG_Volume_Org = MPEG_Volume = 0;
                LineIn_Volume_Org = LineIn_Volume = 0;
                MUTE = MUTE_Org = false;
                Use_Line_In_On_Non_AV_Pages = Use_Line_In_On_Non_AV_Pages_Org = false;
                VideoInAudioSrc_Line= VideoInAudioSrc_Line_Org = false;
                VideoInAudioSrc_HDMI= VideoInAudioSrc_HDMI_Org = false;
                if (sBridarixTVIP.Length > 0)
                {
                    if (mUtil.ConnectToQuaveZa(sBridarixTVIP) == true)
                    {
                        string sCommand = "\\GI\\VOLUME=" + "\\\\";
                        mUtil.LclEthernetIO.SendText(sCommand);
                        string sVolumes = mUtil.LclEthernetIO.GetStringFromChyTV();

                        mUtil.LclEthernetIO.DisConnect();
                        mUtil.LclEthernetIO = null;

                        if (sVolumes.Length > 0)
                        {
                            Int32 iHDMI_SDI_Volume = 0, iLineIn_Volume = 0, iMPEG_Volume = 0;
                            char[] sSeps = { ',', '=' };
                            // The reply is split on both ',' and '='. For example,
                            // "VOLUME=50,60,70" gives ["VOLUME","50","60","70"], so index 1 is
                            // line-in, index 2 is MPEG and index 3 is HDMI/SDI, the same order
                            // SaveAudioSettingsToQuaveZa writes.
                            String[] sArray = sVolumes.Split(sSeps);
                            // With fewer than four parts, all three locals stay 0 and are stored
                            // as 0.
                            if (sArray.Length >= 4)
                            {
                                // Convert.ToInt32 with base 10 throws FormatException on text that
                                // is not a number. The catch below then logs it, and the remaining
                                // audio queries are skipped.
                                iLineIn_Volume = Convert.ToInt32(sArray[1], 10);
                                iMPEG_Volume = Convert.ToInt32(sArray[2], 10);
                                iHDMI_SDI_Volume = Convert.ToInt32(sArray[3], 10);
                            }
                            // Each volume is clamped to 0..100. For example, 120 becomes 100 and
                            // -5 becomes 0.
                            if (iLineIn_Volume < 0) iLineIn_Volume = 0; else if (iLineIn_Volume > 100) iLineIn_Volume = 100;
                            if (iMPEG_Volume < 0) iMPEG_Volume = 0; else if (iMPEG_Volume > 100) iMPEG_Volume = 100;
                            if (iHDMI_SDI_Volume < 0) iHDMI_SDI_Volume = 0; else if (iHDMI_SDI_Volume > 100) iHDMI_SDI_Volume = 100;

                            MPEG_Volume_Org = MPEG_Volume = iMPEG_Volume;
                            LineIn_Volume_Org = LineIn_Volume = iLineIn_Volume;
                            HDMI_SDI_Volume_Org = HDMI_SDI_Volume = iHDMI_SDI_Volume;
                        }
                    }
                    if (mUtil.ConnectToQuaveZa(sBridarixTVIP) == true)
                    {
                        string sCommand = "\\GI\\MUTE=" + "\\\\";
                        mUtil.LclEthernetIO.SendText(sCommand);
                        string sMute = mUtil.LclEthernetIO.GetStringFromChyTV();

                        mUtil.LclEthernetIO.DisConnect();
                        mUtil.LclEthernetIO = null;

                        if (sMute.Length > 0)
                        {
                            // For example, "MUTE=1" splits into ["MUTE","1"]. Only the exact value
                            // "1" sets mute; any other value or a shorter reply leaves it false.
                            char[] sSeps = { ',', '=' };
                            String[] sArray = sMute.Split(sSeps);
                            if (sArray.Length >= 2)
                            {
                                if (sArray[1] == "1")
                                {
                                    MUTE = MUTE_Org = true;
                                }
                            }
                        }
                    }
                    if (mUtil.ConnectToQuaveZa(sBridarixTVIP) == true)
                    {
                        string sCommand = "\\GI\\USE_LINE_IN=" + "\\\\";
                        mUtil.LclEthernetIO.SendText(sCommand);
                        string sLinein = mUtil.LclEthernetIO.GetStringFromChyTV();

                        mUtil.LclEthernetIO.DisConnect();
                        mUtil.LclEthernetIO = null;

                        if (sLinein.Length > 0)
                        {
                            char[] sSeps = { ',', '=' };
                            // Uses the same split as the mute reply. "USE_LINE_IN=1" sets
                            // Use_Line_In_On_Non_AV_Pages.
                            String[] sArray = sLinein.Split(sSeps);
                            if (sArray.Length >= 2)
                            {
                                if (sArray[1] == "1")
                                {
                                    Use_Line_In_On_Non_AV_Pages = Use_Line_In_On_Non_AV_Pages_Org = true;
                                }
                            }
                        }
                    }
                    // Use Line In Audio
                    if (mUtil.ConnectToQuaveZa(sBridarixTVIP) == true)
                    {
                        string sCommand = "\\GI\\USELINEINAUDIO\\" + "\\\\";
                        mUtil.LclEthernetIO.SendText(sCommand);
                        string sResultText = mUtil.LclEthernetIO.GetStringFromChyTV();

                        mUtil.LclEthernetIO.DisConnect();
                        mUtil.LclEthernetIO = null;

                        if (sResultText.Length > 0)
                        {
                            // The whole reply must equal "USELINEINAUDIO", so any extra text
                            // prevents a match. This query and the USE_LINE_IN query can each set
                            // the flag, but neither clears it.
                            if (sResultText == "USELINEINAUDIO")
                            {
                                Use_Line_In_On_Non_AV_Pages =
                                Use_Line_In_On_Non_AV_Pages_Org = true;
                            }
                        }
                    }
                    // Audio Src
                    if (mUtil.ConnectToQuaveZa(sBridarixTVIP) == true)
                    {
                        string sCommand = "\\GI\\USELININAUDIO_FORVIDEOIN=" + "\\\\";
                        mUtil.LclEthernetIO.SendText(sCommand);
                        string sSrc = mUtil.LclEthernetIO.GetStringFromChyTV();

                        mUtil.LclEthernetIO.DisConnect();
                        mUtil.LclEthernetIO = null;

                        // Any reply that does not start with USELININAUDIO_FORVIDEOIN=TRUE selects
                        // the HDMI source, including an empty reply. A successful query therefore
                        // always sets exactly one of the two source flags.
                        if (sSrc.StartsWith("USELININAUDIO_FORVIDEOIN=TRUE"))
                        {
                            if (sSrc.Length > 4)
                            {
                                VideoInAudioSrc_Line_Org = VideoInAudioSrc_Line = true;
                            }
                        }
                        else
                        {
                            VideoInAudioSrc_HDMI_Org = VideoInAudioSrc_HDMI = true;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // The exception is logged and swallowed, so the caller still receives bReturn.
                Utilities.CaptureException(ex, "QuaveZa_HD_153_Settings::GetAudioSettingsFromQuaveZa()");
            }
            finally
            {
                if (mUtil.LclEthernetIO != null)
                {
                    mUtil.LclEthernetIO.DisConnect();
                    mUtil.LclEthernetIO = null;
                }
            }
            return bReturn;
        }

        /// <summary>
        /// Sends each setting as its own \SI\ command through mUtil.SendText and updates the
        /// matching _Org value after that send. If a send throws partway through, the earlier
        /// settings are already marked saved and the later ones still differ; the exception is
        /// logged and rethrown.
        /// </summary>
        internal void SaveOtherSettingsToQuaveZa(string sBridarixTVIP, ref Utilities mUtil)
        {
            try
            {
                String sCommand = "";

                // Every command here has the form \SI\<name>\<value> followed by two backslashes.
                // When a setting is off or empty, a variant whose name starts with '#' is sent,
                // carrying a fixed value.
                sCommand = "\\SI\\";
                if (SystemLogActive == true)
                {
                    // MSGLOG_ON is sent here and again after SLOG, each time from SystemLogActive.
                    sCommand += "MSGLOG_ON\\" + "ON";
                }
                else
                {
                    sCommand += "#MSGLOG_ON\\" + "OFF";
                }
                sCommand += "\\\\";
                mUtil.SendText(sCommand, sBridarixTVIP);

                // Tuner Info Display
                sCommand = "\\SI\\DSPINF\\";
                // For example, an InfoDisplayTime of " 15 " sends \SI\DSPINF\15\\. An empty or
                // all-space value sends 0.
                if (InfoDisplayTime.Trim() == "")
                    sCommand += "0";
                else
                    sCommand += InfoDisplayTime.Trim();
                sCommand += "\\\\";
                mUtil.SendText(sCommand, sBridarixTVIP);
                InfoDisplayTime_Org = InfoDisplayTime.Trim();

                sCommand = "\\SI\\";
                if (Unicode == true)
                {
                    // Both branches carry UNICODE; only the '#' on the name differs when Unicode
                    // is false.
                    sCommand += "CP\\" + "UNICODE";
                }
                else
                {
                    sCommand += "#CP\\" + "UNICODE";
                }
                sCommand += "\\\\";
                mUtil.SendText(sCommand, sBridarixTVIP);
                Unicode_Org = Unicode;
                
                sCommand = "\\SI\\";
                // A non-empty BAUD is sent trimmed and without any check on its content.
                if (BAUD.Trim() == "")
                    sCommand += "#BAUD\\" + "115200";
                else
                    sCommand += "BAUD\\" + BAUD.Trim();
                sCommand += "\\\\";
                mUtil.SendText(sCommand, sBridarixTVIP);
                BAUD_Org = BAUD;
                
                sCommand = "\\SI\\";
                // Only "1" or "2" pass through. Anything else, such as "" or "1.5", sends the '#'
                // form with 1.
                if (STOPBITS.Trim() == "1")
                    sCommand += "STOPBITS\\" + "1";
                else
                if (STOPBITS.Trim() == "2")
                    sCommand += "STOPBITS\\" + "2";
                else
                    sCommand += "#STOPBITS\\" + "1";
               
                sCommand += "\\\\";
                mUtil.SendText(sCommand, sBridarixTVIP);
                STOPBITS_Org = STOPBITS;
               
                sCommand = "\\SI\\";
                // Only "8" or "7" pass through. Anything else sends the '#' form with 8.
                if (BITS.Trim() == "8")
                    sCommand += "BITS\\" + "8";
                else
                if (BITS.Trim() == "7")
                    sCommand += "BITS\\" + "7";
                else
                    sCommand += "#BITS\\" + "8";
               
                sCommand += "\\\\";
                mUtil.SendText(sCommand, sBridarixTVIP);
                BITS_Org = BITS;
               
                sCommand = "\\SI\\";
                // This is the reverse of the parity mapping used on read. For example, "Odd" sends
                // \SI\PARITY\O\\, and an unknown label sends the '#' form with N.
                if (PARITY.Trim() == "No Parity")
                    sCommand += "PARITY\\" + "N";
                else
                if (PARITY.Trim() == "Odd")
                    sCommand += "PARITY\\" + "O";
                else
                if (PARITY.Trim() == "Even")
                    sCommand += "PARITY\\" + "E";
                else
                    sCommand += "#PARITY\\" + "N";
               
                sCommand += "\\\\";
                mUtil.SendText(sCommand, sBridarixTVIP);
                PARITY_Org = PARITY.Trim();
               
                sCommand = "\\SI\\";
                // PortraitRight is checked before PortraitLeft, and PortraitLeft before Landscape.
                // With none set, the '#' form with 0 is sent.
                if (PortraitRight == true)
                    sCommand += "PORTRAIT\\" + "1";
                else
                if (PortraitLeft == true)
                    sCommand += "PORTRAIT\\" + "-1";
                else
                if (Landscape == true)
                    sCommand += "PORTRAIT\\" + "0";
                else
                    sCommand += "#PORTRAIT\\" + "0";
               
                sCommand += "\\\\";
                mUtil.SendText(sCommand, sBridarixTVIP);
                PortraitLeft_Org = PortraitLeft;
                PortraitRight_Org = PortraitRight;
                Landscape_Org = Landscape;
               
                sCommand = "\\SI\\";
                // FULLSCREEN is not backed by any property and is sent with 1 on every save.
                sCommand += "FULLSCREEN\\" + "1";
                sCommand += "\\\\";
                mUtil.SendText(sCommand, sBridarixTVIP);
                
                sCommand = "\\SI\\";
                // An empty ScreenSize sends the '#' form with a fixed size string. Otherwise the
                // trimmed value is sent.
                if (ScreenSize.Trim() == "")
                    sCommand += "#SCREEN_SIZE\\" + "1024x768:32";
                else
                    sCommand += "SCREEN_SIZE\\" + ScreenSize.Trim();
                sCommand += "\\\\";
                mUtil.SendText(sCommand, sBridarixTVIP);
                ScreenSize_Org = ScreenSize;

                sCommand = "\\SI\\";
                // LOADAD is sent with 1 when true. When false, the '#' form with 0 is sent.
                if (AlwaysLoadADFiles == true)
                    sCommand += "LOADAD\\" + "1";
                else
                    sCommand += "#LOADAD\\" + "0";
                sCommand += "\\\\";
                mUtil.SendText(sCommand, sBridarixTVIP);
                AlwaysLoadADFiles_Org = AlwaysLoadADFiles;
               
                sCommand = "\\SI\\";
                // LS-DELAY and GPIO have no properties here; both are sent in their '#' form with
                // fixed values on every save.
                sCommand += "#LS-DELAY\\" + "400";
                sCommand += "\\\\";
                mUtil.SendText(sCommand, sBridarixTVIP);
               
                sCommand = "\\SI\\";
                sCommand += "#GPIO\\" + "3";
                sCommand += "\\\\";
                mUtil.SendText(sCommand, sBridarixTVIP);
                
                sCommand = "\\SI\\";
                // An empty ScreenSizeA sends the '#' form with a fixed size; otherwise the trimmed
                // value is sent.
                if (ScreenSizeA.Trim() == "")
                    sCommand += "#SCREEN_SIZE_A\\" + "1024x768";
                else
                    sCommand += "SCREEN_SIZE_A\\" + ScreenSizeA.Trim();
                sCommand += "\\\\";
                mUtil.SendText(sCommand, sBridarixTVIP);
                ScreenSizeA_Org = ScreenSizeA.Trim();

                // Other stuff
                sCommand = "\\SI\\";
                // Only one LOG value can be sent, chosen in the order NET, CSV, ALERT. With none
                // set, the '#' form with ALERT goes out. All three _Org flags are then updated,
                // including those not sent.
                if (PlaylistLogActive == true)
                {
                    sCommand += "LOG\\" + "NET";
                }
                else if (PlaylistLogActive_CSV == true)
                {
                    sCommand += "LOG\\" + "CSV";
                }
                else if (ALERT_PageLog== true)
                {
                    sCommand += "LOG\\" + "ALERT";
                }
                else
                {
                    sCommand += "#LOG\\" + "ALERT";
                }
                sCommand += "\\\\";
                mUtil.SendText(sCommand, sBridarixTVIP);
                ALERT_PageLog_Org = ALERT_PageLog;
                PlaylistLogActive_Org = PlaylistLogActive;
                PlaylistLogActive_CSV_Org = PlaylistLogActive_CSV;

                sCommand = "\\SI\\";
                // SLOG always uses its plain name, with ON or OFF as the value.
                if (SystemLogActive == true)
                {
                    sCommand += "SLOG\\" + "ON";
                }
                else
                {
                    sCommand += "SLOG\\" + "OFF";
                }
                sCommand += "\\\\";
                mUtil.SendText(sCommand, sBridarixTVIP);
                
                sCommand = "\\SI\\";
                if (SystemLogActive == true)
                {
                    sCommand += "MSGLOG_ON\\" + "ON";
                }
                else
                {
                    sCommand += "#MSGLOG_ON\\" + "OFF";
                }
                sCommand += "\\\\";
                mUtil.SendText(sCommand, sBridarixTVIP);
                SystemLogActive_Org = SystemLogActive;
                
                sCommand = "\\SI\\";
                // An empty server sends the '#' form with a fixed host name. Otherwise the trimmed
                // value is sent and stored trimmed in _Org.
                if (DotNetServer.Trim() == "")
                    sCommand += "#FTP-SERVER\\" + "quaveza.net";
                else
                    sCommand += "FTP-SERVER\\" + DotNetServer.Trim();
                sCommand += "\\\\";
                mUtil.SendText(sCommand, sBridarixTVIP);
                DotNetServer_Org = DotNetServer.Trim();
                
                sCommand = "\\SI\\";
                // An empty FontSpaceWidthAdjust sends the '#' form with 40.
                if (FontSpaceWidthAdjust.Trim() == "")
                    sCommand += "#SWA\\" + "40";
                else
                    sCommand += "SWA\\" + FontSpaceWidthAdjust.Trim();
                sCommand += "\\\\";
                mUtil.SendText(sCommand, sBridarixTVIP);
                FontSpaceWidthAdjust_Org = FontSpaceWidthAdjust;
                
                sCommand = "\\SI\\";
                // Both USELININAUDIO_FORVIDEOIN and LINE_IN are derived from VideoInAudioSrc_Line
                // alone. VideoInAudioSrc_HDMI is not sent, although its _Org value is updated
                // below.
                if (VideoInAudioSrc_Line == true)
                    sCommand += "USELININAUDIO_FORVIDEOIN\\" + "TRUE";
                else
                    sCommand += "USELININAUDIO_FORVIDEOIN\\" + "FALSE";
                sCommand += "\\\\";
                mUtil.SendText(sCommand, sBridarixTVIP);

                sCommand = "\\SI\\";
                if (VideoInAudioSrc_Line == true)
                    sCommand += "LINE_IN\\" + "1";
                else
                    sCommand += "LINE_IN\\" + "0";
                sCommand += "\\\\";
                mUtil.SendText(sCommand, sBridarixTVIP);

                VideoInAudioSrc_Line_Org = VideoInAudioSrc_Line;
                VideoInAudioSrc_HDMI_Org = VideoInAudioSrc_HDMI;
            }
            catch (Exception ex)
            {
                Utilities.CaptureException(ex, "QuaveZa_HD_153_Settings::SaveOtherSettingsToQuaveZa()");
                // After logging, the exception is rethrown so the caller sees the failure; the
                // finally block still runs.
                throw ex;
            }
            finally
            {
                // Closes and clears any LclEthernetIO connection still set on mUtil when the save
                // ends.
                if (mUtil.LclEthernetIO != null)
                {
                    mUtil.LclEthernetIO.DisConnect();
                    mUtil.LclEthernetIO = null;
                }
            }
        }

        /// <summary>
        /// Sends \SD\m_bUseLineInAudio_ForVideoIn\ with lowercase true or false. For example, with
        /// VideoInAudioSrc_Line set, it sends \SD\m_bUseLineInAudio_ForVideoIn\true\\. No _Org
        /// value changes here.
        /// </summary>
        internal void SetVideoInAudioSrc_Line(string sBridarixTVIP, ref Utilities mUtil)
        {
            try
            {
                string sCommand = "\\SD\\m_bUseLineInAudio_ForVideoIn\\";
                if (VideoInAudioSrc_Line)
                {
                    sCommand += "true";
                }
                else
                {
                    sCommand += "false";
                }
                sCommand += "\\\\";
                mUtil.SendText(sCommand, sBridarixTVIP);
            }
            catch (Exception ex)
            {
                Utilities.CaptureException(ex, "QuaveZa_HD_153_Settings::SetVideoInAudioSrc_Line()");
                throw ex;
            }
        }

        internal void SetAudioMPEGSettings(string sBridarixTVIP, ref Utilities mUtil)
        {
            try
            {
                // The three \AV\S slots are line-in, MPEG, HDMI/SDI, in the same order as
                // SetAnScreenApplyAudioSettings. Here only the MPEG slot carries a volume:
                // MPEG_Volume 60 sends \AV\S\-1\60\-1\\.
                string sCommand = string.Format("\\AV\\S\\{0}\\{1}\\{2}\\\\", -1, MPEG_Volume, -1);
                mUtil.SendText(sCommand, sBridarixTVIP);
            }
            catch (Exception ex)
            {
                Utilities.CaptureException(ex, "QuaveZa_HD_153_Settings::SetAudioMPEGSettings()");
                throw ex;
            }
        }

        /// <summary>
        /// Sends all three volumes plus an extra S segment. For example, 50, 60 and 70 send
        /// \AV\S\50\60\70\S\\.
        /// </summary>
        internal void SetAnScreenApplyAudioSettings(string sBridarixTVIP, ref Utilities mUtil)
        {
            try
            {
                string sCommand = string.Format("\\AV\\S\\{0}\\{1}\\{2}\\S\\\\", LineIn_Volume, MPEG_Volume, HDMI_SDI_Volume);
                mUtil.SendText(sCommand, sBridarixTVIP);
            }
            catch (Exception ex)
            {
                Utilities.CaptureException(ex, "QuaveZa_HD_153_Settings::SetAudioMPEGSettings()");
                throw ex;
            }
        }

        internal void SetAudioLineInSettings(string sBridarixTVIP, ref Utilities mUtil)
        {
            try
            {
                // Only the line-in slot carries a volume. LineIn_Volume 50 sends \AV\S\50\-1\-1\\.
                string sCommand = string.Format("\\AV\\S\\{0}\\{1}\\{2}\\\\", LineIn_Volume, -1, -1);
                mUtil.SendText(sCommand, sBridarixTVIP);
            }
            catch (Exception ex)
            {
                Utilities.CaptureException(ex, "QuaveZa_HD_153_Settings::SetAudioLineInSettings()");
                throw ex;
            }
        }

        internal void SetAudio_HDMI_SDI_Settings(string sBridarixTVIP, ref Utilities mUtil)
        {
            try
            {
                // Only the HDMI/SDI slot carries a volume. HDMI_SDI_Volume 70 sends
                // \AV\S\-1\-1\70\\.
                string sCommand = string.Format("\\AV\\S\\{0}\\{1}\\{2}\\\\", -1, -1, HDMI_SDI_Volume);
                mUtil.SendText(sCommand, sBridarixTVIP);
            }
            catch (Exception ex)
            {
                Utilities.CaptureException(ex, "QuaveZa_HD_153_Settings::SetAudio_HDMI_SDI_Settings()");
                throw ex;
            }
        }
        
        /// <summary>
        /// Returns false without sending anything if ConnectToQuaveZa fails. Otherwise it sends
        /// volumes, mute and line-in use, updates their _Org values and returns true. The
        /// connection opened by the check is closed in the finally block.
        /// </summary>
        internal Boolean SaveAudioSettingsToQuaveZa(String sBridarixTVIP, ref Utilities mUtil, Int32 iSave)
        {
            Boolean bReturn = false;
            try
            {
                if (mUtil.ConnectToQuaveZa(sBridarixTVIP) == true)
                {
                    // Volumes go in the order line-in, MPEG, HDMI/SDI, matching the order
                    // GetAudioSettingsFromQuaveZa parses. For example, 50, 60 and 70 send
                    // \SI\VOLUME\50,60,70\\.
                    String sCommand = "\\SI\\VOLUME\\" +
                                        LineIn_Volume.ToString() +
                                        "," +
                                       MPEG_Volume.ToString() +
                                        "," +
                                       HDMI_SDI_Volume.ToString() +
                                       "\\\\";
                    mUtil.SendText(sCommand, sBridarixTVIP);
                    LineIn_Volume_Org = LineIn_Volume;
                    HDMI_SDI_Volume_Org = HDMI_SDI_Volume;
                    MPEG_Volume_Org = MPEG_Volume;

                    // Mute is written as 1 or 0, the same values the MUTE= reply is read with.
                    if (MUTE == true)
                    {
                        sCommand = "\\SI\\MUTE\\" + "1" + "\\\\";
                    }
                    else
                    {
                        sCommand = "\\SI\\MUTE\\" + "0" + "\\\\";
                    }
                    mUtil.SendText(sCommand, sBridarixTVIP);
                    MUTE_Org = MUTE;

                    // Each state sends two commands, mirroring the two queries that read this
                    // flag. True sends USE_LINE_IN with 1 and then USELINEINAUDIO; false sends
                    // USE_LINE_IN with 0 and then the '#USELINEINAUDIO' form.
                    if (Use_Line_In_On_Non_AV_Pages == true)
                    {
                        sCommand = "\\SI\\USE_LINE_IN\\" + "1" + "\\\\";
                        mUtil.SendText(sCommand, sBridarixTVIP);
                        sCommand = "\\SI\\USELINEINAUDIO\\" + "\\\\";
                        mUtil.SendText(sCommand, sBridarixTVIP);
                    }
                    else
                    {
                        sCommand = "\\SI\\USE_LINE_IN\\" + "0" + "\\\\";
                        mUtil.SendText(sCommand, sBridarixTVIP);
                        sCommand = "\\SI\\#USELINEINAUDIO\\" + "\\\\";
                        mUtil.SendText(sCommand, sBridarixTVIP);
                    }
                    Use_Line_In_On_Non_AV_Pages_Org = Use_Line_In_On_Non_AV_Pages;
                    bReturn = true;
                }
            }
            catch (Exception ex)
            {
                Utilities.CaptureException(ex, "QuaveZa_HD_153_Settings::SaveAudioSettingsToQuaveZa()");
                // The exception is logged and rethrown, so a caller never gets false for a failed
                // send, only for a failed connection.
                throw ex;
            }
            finally
            {
                if (mUtil.LclEthernetIO != null)
                {
                    mUtil.LclEthernetIO.DisConnect();
                    mUtil.LclEthernetIO = null;
                }
            }
            return bReturn;
        }

        /// <summary>
        /// Reads the video input and video format through two queries, setting both copies of each.
        /// Unlike GetOtherSettingsFromQuaveZa, it rethrows exceptions after logging them.
        /// </summary>
        internal void GetVideoSettingsFromQuaveZa(String sBridarixTVIP, ref Utilities mUtil)
        {
            // Replies are split on '=' only.
            Char[] sSeps = { '=' };
            try
            {
                if (sBridarixTVIP.Length > 0)
                {
                    string sCommand = "";
                    string[] sArray;
                    if (mUtil.ConnectToQuaveZa(sBridarixTVIP) == true)
                    {
                        sCommand = "\\GI\\BMTV_IN=" + "\\\\";
                        mUtil.LclEthernetIO.SendText(sCommand);
                        string sSrc = mUtil.LclEthernetIO.GetStringFromChyTV();

                        mUtil.LclEthernetIO.DisConnect();
                        mUtil.LclEthernetIO = null;

                        // These resets are inside the connected branch, so a failed connection
                        // keeps the previous HDMI and SDI values.
                        HDMI = HDMI_Org = false;
                        SDI = SDI_Org = false;
                        sArray = sSrc.Split(sSeps);
                        // A reply must split into exactly two parts. "BMTV_IN=HDMI" selects HDMI,
                        // and any other second part selects SDI. A reply with no '=' or with
                        // several leaves both flags false.
                        if (sArray.Length == 2)
                        {
                            if (sArray[1] == "HDMI")
                            {
                                HDMI = HDMI_Org = true;
                            }
                            else if (sArray[1] == "SDI")
                            {
                                SDI = SDI_Org = true;
                            }
                            else
                            {
                                SDI = SDI_Org = true;
                            }
                        }
                    }

                    if (mUtil.ConnectToQuaveZa(sBridarixTVIP) == true)
                    {
                        sCommand = "\\GI\\BMTV=" + "\\\\";
                        mUtil.LclEthernetIO.SendText(sCommand);
                        string sVideoFormat = mUtil.LclEthernetIO.GetStringFromChyTV();

                        mUtil.LclEthernetIO.DisConnect();
                        mUtil.LclEthernetIO = null;

                        sArray = sVideoFormat.Split(sSeps);
                        // VideoInFormat changes only for a two-part reply. Otherwise, and when the
                        // connection fails, it keeps its previous value.
                        if (sArray.Length == 2)
                        {
                            VideoInFormat = VideoInFormat_Org = sArray[1];
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                Utilities.CaptureException(ex, "QuaveZa_HD_153_Settings::GetVideoSettingsFromQuaveZa()");
                throw ex;
            }
            finally
            {
                if (mUtil.LclEthernetIO != null)
                {
                    mUtil.LclEthernetIO.DisConnect();
                    mUtil.LclEthernetIO = null;
                }
            }
        }

        /// <summary>
        /// Sends the video format and then the input, both through \BM\PUT\ commands, and marks
        /// them saved in _Org.
        /// </summary>
        internal void SaveVideoSettingsToQuaveZa(String sBridarixTVIP, ref Utilities mUtil)
        {
            string sIN = "";
            try
            {
                string sCommand = "";

                // HDMI wins when it is true; otherwise SDI is sent, even when both flags are
                // false. For example, HDMI false and SDI false still send BMTV_IN=SDI.
                if (HDMI == true) sIN = "HDMI";
                else if (SDI == true) sIN = "SDI";
                else sIN = "SDI";

                sCommand = "\\BM\\PUT\\";
                // The trimmed format is sent and also stored trimmed in VideoInFormat_Org below.
                sCommand += "BMTV=" + VideoInFormat.Trim();
                sCommand += "\\\\"; 
                mUtil.SendText(sCommand, sBridarixTVIP);

                sCommand = "\\BM\\PUT\\";
                sCommand += "BMTV_IN=" + sIN;
                sCommand += "\\\\";
                mUtil.SendText(sCommand, sBridarixTVIP);

                HDMI_Org = HDMI;
                SDI_Org = SDI;
                VideoInFormat_Org = VideoInFormat.Trim();
            }
            catch (Exception ex)
            {
                Utilities.CaptureException(ex, "QuaveZa_HD_153_Settings::SaveVideoSettingsToQuaveZa()");
                throw ex;
            }
            finally
            {
                if (mUtil.LclEthernetIO != null)
                {
                    mUtil.LclEthernetIO.DisConnect();
                    mUtil.LclEthernetIO = null;
                }
            }
        }
        /// <summary>
        /// Sends \SD\m_bUseLineInAudio\ with lowercase true or false, taken from
        /// Use_Line_In_On_Non_AV_Pages. No _Org value is updated.
        /// </summary>
        internal void SetUseLineInAudio(string sBridarixTVIP, ref Utilities mUtil)
        {
            try
            {
                string sCommand = "";

                if (Use_Line_In_On_Non_AV_Pages == true)
                {
                    sCommand = "\\SD\\m_bUseLineInAudio\\true" + "\\\\";
                    mUtil.SendText(sCommand, sBridarixTVIP);
                }
                else
                {
                    sCommand = "\\SD\\m_bUseLineInAudio\\false" + "\\\\";
                    mUtil.SendText(sCommand, sBridarixTVIP);
                }
            }
            catch (Exception ex)
            {
                Utilities.CaptureException(ex, "QuaveZa_HD_153_Settings::SetUseLineInAudio()");
                // The exception is logged and rethrown. The finally block still closes and clears
                // any LclEthernetIO connection still set on mUtil.
                throw ex;
            }
            finally
            {
                if (mUtil.LclEthernetIO != null)
                {
                    mUtil.LclEthernetIO.DisConnect();
                    mUtil.LclEthernetIO = null;
                }
            }
        }
    }
}
