/*
 * Keeps a device's audio, video, display, serial-port and logging settings as pairs of properties:
 * a current value that callers edit and an _Org copy of the value last read from or sent to the
 * device. The Get methods query the device one key per connection and fill both halves of each
 * pair. The Save methods send backslash-delimited \SI\ or \BM\PUT\ messages and copy what they
 * sent into _Org; the Set methods send \AV\ or \SD\ messages without touching _Org. IsDifferent
 * compares the pairs to detect unsaved edits, and the Copy and Restore methods move values between
 * the halves.
 */
using System;

namespace JalmeMex
{
    class BridarixTV_HD_251_Settings
    {
        /// <summary>
        /// The unsuffixed properties hold the working values that callers change between a load and
        /// a save. Volumes read through GetAudioSettingsFromBridarixTV are clamped to 0 to 100.
        /// Values assigned by other code are sent exactly as they stand, because nothing in the
        /// save or set methods checks their range.
        /// </summary>
        public int LineIn_Volume { get; internal set; } = 0;
        public int HDMI_SDI_Volume { get; internal set; } = 0;
        public int MPEG_Volume { get; internal set; } = 0;
        /// <summary>
        /// Holds the text after '=' in the BMTV reply. SaveVideoSettingsToBridarixTV sends it back
        /// trimmed as BMTV=&lt;value&gt;.
        /// </summary>
        public string VideoInFormat { get; internal set; } = "";

        /// <summary>
        /// HDMI and SDI select the video input. Loading sets at most one of them. Saving sends HDMI
        /// if it is set, and sends SDI in every other case, including when both are false.
        /// </summary>
        public bool HDMI { get; internal set; } = false;
        public bool SDI { get; internal set; } = false;
        public bool MUTE { get; internal set; } = false;
        /// <summary>
        /// Loading sets this when either the USE_LINE_IN query or the USELINEINAUDIO query says so.
        /// Saving writes both keys.
        /// </summary>
        public bool Use_Line_In_On_Non_AV_Pages { get; internal set; } = false;


        /// <summary>
        /// Each _Org property holds the value last read from or sent to the device. The load
        /// methods assign both halves together and the save methods copy the sent value across, so
        /// a pair differs only after the caller has changed the current half. IsDifferent,
        /// CopyItemsToOrgValues and RestoreOrgValues all depend on each current property having a
        /// matching _Org property.
        /// </summary>
        public int LineIn_Volume_Org{ get; internal set; } = 0;
        public int HDMI_SDI_Volume_Org { get; internal set; } = 0;
        public int MPEG_Volume_Org { get; internal set; } = 0;
        public string VideoInFormat_Org { get; internal set; } = "";

        public bool HDMI_Org { get; internal set; } = false;
        public bool SDI_Org { get; internal set; } = false;
        public bool MUTE_Org { get; internal set; } = false;
        public bool Use_Line_In_On_Non_AV_Pages_Org { get; internal set; } = false;





        /// <summary>
        /// Landscape, PortraitRight and PortraitLeft together form one orientation choice. It is
        /// exchanged with the device as the PORTRAIT key, using 0, 1 and -1 respectively.
        /// </summary>
        public bool Landscape { get; internal set; } = false;
        public bool Landscape_Org { get; internal set; } = false;

        /// <summary>
        /// Kept as text. A blank value is sent as 0 by SaveOtherSettingsToBridarixTV.
        /// </summary>
        public string InfoDisplayTime { get; internal set; } = "";
        public string InfoDisplayTime_Org { get; internal set; } = "";
        /// <summary>
        /// True after loading only when the CP reply begins with CP=UNICODE.
        /// </summary>
        public bool Unicode { get; internal set; } = false;
        public bool Unicode_Org { get; internal set; } = false;
        /// <summary>
        /// The serial-port values BAUD, BITS, STOPBITS and PARITY are all stored as text. STOPBITS
        /// and BAUD_Org are declared further down but pair with the others in the same way.
        /// </summary>
        public string BAUD { get; internal set; } = "";
        public string STOPBITS_Org { get; internal set; } = "";
        public string BITS { get; internal set; } = "";
        public string BITS_Org { get; internal set; } = "";
        /// <summary>
        /// PARITY holds the display text No Parity, Odd or Even, not the single letter used in the
        /// device messages.
        /// </summary>
        public string PARITY { get; internal set; } = "";
        public string PARITY_Org { get; internal set; } = "";

        /// <summary>
        /// Loading sets at most one of the three orientation flags. On save, PortraitRight takes
        /// precedence over PortraitLeft, which takes precedence over Landscape.
        /// </summary>
        public bool PortraitRight { get; internal set; } = false;
        public bool PortraitRight_Org { get; internal set; } = false;
        public bool PortraitLeft { get; internal set; } = false;
        public bool PortraitLeft_Org { get; internal set; } = false;


        /// <summary>
        /// ScreenSize and ScreenSizeA are read from SCREEN_SIZE and SCREEN_SIZE_A and sent back as
        /// text. Blank values go out in the '#' form with fixed default strings.
        /// </summary>
        public string ScreenSize { get; internal set; } = "";
        public string ScreenSize_Org { get; internal set; } = "";
        /// <summary>
        /// True after loading whenever the LOADAD reply carries any text after its prefix.
        /// </summary>
        public bool AlwaysLoadADFiles { get; internal set; } = false;
        public bool AlwaysLoadADFiles_Org { get; internal set; } = false;
        public string ScreenSizeA { get; internal set; } = "";
        public string ScreenSizeA_Org { get; internal set; } = "";
        /// <summary>
        /// On save this one flag drives three messages: MSGLOG_ON, then SLOG, then MSGLOG_ON again.
        /// </summary>
        public bool SystemLogActive { get; internal set; } = false;
        public bool SystemLogActive_Org { get; internal set; } = false;
        /// <summary>
        /// PlaylistLogActive, PlaylistLogActive_CSV and ALERT_PageLog all map to the single LOG
        /// key, with values NET, CSV and ALERT. Loading sets at most one of them. Saving checks
        /// them in that order and sends the first one that is true.
        /// </summary>
        public bool PlaylistLogActive { get; internal set; } = false;
        public bool PlaylistLogActive_Org { get; internal set; } = false;
        public bool PlaylistLogActive_CSV { get; internal set; } = false;
        public bool PlaylistLogActive_CSV_Org { get; internal set; } = false;
        public bool ALERT_PageLog { get; internal set; } = false;
        public bool ALERT_PageLog_Org { get; internal set; } = false;
        /// <summary>
        /// Holds the value of the FTP-SERVER key, read and written as trimmed text.
        /// </summary>
        public string DotNetServer { get; internal set; } = "";
        public string DotNetServer_Org { get; internal set; } = "";
        /// <summary>
        /// Read from and written to the SWA key as text, with no numeric check. Blank is sent as
        /// '#SWA\40'.
        /// </summary>
        public string FontSpaceWidthAdjust { get; internal set; } = "";
        public string FontSpaceWidthAdjust_Org { get; internal set; } = "";
        /// <summary>
        /// These two flags choose the audio source for video input. Once its query connects,
        /// loading sets exactly one of them. Only the Line flag is sent to the device, as TRUE or
        /// FALSE; the HDMI flag is just copied into its _Org on save.
        /// </summary>
        public bool VideoInAudioSrc_Line { get; internal set; } = false;
        public bool VideoInAudioSrc_Line_Org { get; internal set; } = false;
        public bool VideoInAudioSrc_HDMI { get; internal set; } = false;
        public bool VideoInAudioSrc_HDMI_Org { get; internal set; } = false;




		public string STOPBITS { get; internal set; } = "";
        public string BAUD_Org { get; internal set; } = "";


        //*********************************************************************************************
        //
        // is Different
        //
        //        If any of the settings have changed, return TRUE, otherwise, return FALSE.
        //
        //*********************************************************************************************
        public Boolean IsDifferent()
        {
            try
            {
                // Checks the pairs one by one and returns at the first mismatch. Strings compare
                // by exact value, so a value with stray spaces differs from its trimmed copy. For
                // example, after saving InfoDisplayTime " 15", InfoDisplayTime_Org is "15", so
                // this still returns true until the current value is trimmed as well.
                if (LineIn_Volume != LineIn_Volume_Org)                             return true;
                if (HDMI_SDI_Volume != HDMI_SDI_Volume_Org)                         return true;
                if (MPEG_Volume != MPEG_Volume_Org)                                 return true;
                if (HDMI != HDMI_Org)                                               return true;
                if (SDI != SDI_Org)                                                 return true;
                if (VideoInFormat != VideoInFormat_Org)                             return true;
                if (MUTE != MUTE_Org)                                               return true;
                if (Use_Line_In_On_Non_AV_Pages != Use_Line_In_On_Non_AV_Pages_Org) return true;
                if (Landscape != Landscape_Org)                                     return true;
                if (InfoDisplayTime != InfoDisplayTime_Org)                         return true;
                if (Unicode != Unicode_Org)                                         return true;
                if (BAUD != BAUD_Org)                                               return true;
                if (STOPBITS != STOPBITS_Org)                                       return true;
                if (BITS != BITS_Org)                                               return true;
                if (PARITY != PARITY_Org)                                           return true;
                if (PortraitRight != PortraitRight_Org)                             return true;
                if (PortraitLeft != PortraitLeft_Org)                               return true;
                if (ScreenSize != ScreenSize_Org)                                   return true;
                if (AlwaysLoadADFiles != AlwaysLoadADFiles_Org)                     return true;
                if (ScreenSizeA != ScreenSizeA_Org)                                 return true;
                if (SystemLogActive != SystemLogActive_Org)                         return true;
                if (PlaylistLogActive != PlaylistLogActive_Org)                     return true;
                if (ALERT_PageLog != ALERT_PageLog_Org)                             return true;
                if (DotNetServer != DotNetServer_Org)                               return true;
                if (FontSpaceWidthAdjust != FontSpaceWidthAdjust_Org)               return true;
                if (VideoInAudioSrc_Line != VideoInAudioSrc_Line_Org)               return true;
                if (VideoInAudioSrc_HDMI != VideoInAudioSrc_HDMI_Org)               return true;
                if (PlaylistLogActive_CSV != PlaylistLogActive_CSV_Org)             return true;
            }
            catch (Exception ex)
            {
                Utilities.CaptureException(ex, "BridarixTV_HD_251_Settings::bIsDifferent()");
            }
            // Reached when no pair differs. It is also reached after an exception in the
            // comparisons has been logged, so a failure is reported as no change.
            return false;
        }



        //*********************************************************************************************
        //
        // Copy Items To Org Values
        //
        //        Copy the "current values" to the "original values".
        //
        //*********************************************************************************************
        internal void CopyItemsToOrgValues()
        {
            try
            {
                // Marks the current values as the saved baseline without sending anything, so
                // IsDifferent returns false right after this call. Strings are copied as they are,
                // with no trimming.
                LineIn_Volume_Org = LineIn_Volume;
                HDMI_SDI_Volume_Org = HDMI_SDI_Volume;
                MPEG_Volume_Org = MPEG_Volume;
                HDMI_Org = HDMI;
                SDI_Org = SDI;
                VideoInFormat_Org = VideoInFormat;
                MUTE_Org = MUTE;
                Use_Line_In_On_Non_AV_Pages_Org = Use_Line_In_On_Non_AV_Pages;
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
                Utilities.CaptureException(ex, "BridarixTV_HD_251_Settings::CopyItemsToOrgValues()");
            }
        }


        //*********************************************************************************************
        //
        // Restore Org Values
        //
        //        Restore the "current values" to the "original values".
        //
        //*********************************************************************************************
        internal void RestoreOrgValues(string sBridarixTVIP, ref Utilities mUtil)
        {
            try
            {
                // Undoes unsaved edits by copying every _Org value back over its current value.
                LineIn_Volume = LineIn_Volume_Org;
                HDMI_SDI_Volume = HDMI_SDI_Volume_Org;
                MPEG_Volume = MPEG_Volume_Org;
                HDMI = HDMI_Org;
                SDI = SDI_Org;
                VideoInFormat = VideoInFormat_Org;
                MUTE = MUTE_Org;
                Use_Line_In_On_Non_AV_Pages = Use_Line_In_On_Non_AV_Pages_Org;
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
                // Of the restored values, only the video-in audio source is sent to the device;
                // all the others change only in memory. SetVideoInAudioSrc_Line rethrows its own
                // failures, but the catch below logs them and this method then returns normally.
                SetVideoInAudioSrc_Line(sBridarixTVIP, ref mUtil);
            }
            catch (Exception ex)
            {
                Utilities.CaptureException(ex, "BridarixTV_HD_251_Settings::RestoreOrgValues()");
            }
        }




        //*********************************************************************************************
        //
        // Get Other Setting From BridarixTV
        //
        //*********************************************************************************************
        internal void GetOtherSettingsFromBridarixTV(string sBridarixTVIP, ref Utilities mUtil)
        {
            string sResp;
            string STemp;
            string BAUDTemp;
            string BITSTemp;
            string STOPBITSTemp;
            string PARITYTemp;
            string PORTRAITTemp;
            string SCREENSIZETemp;
            string SCREENSIZE_ATemp;


            try
            {
                // An empty address skips every query and leaves all properties as they were. Each
                // block below follows the same pattern: connect, send one \GI\ request, read one
                // reply, disconnect and clear LclEthernetIO. That way the next ConnectToQuaveZa
                // call starts a fresh connection.
                if (sBridarixTVIP.Length > 0)
                {
                    if (mUtil.ConnectToQuaveZa(sBridarixTVIP) == true)
                    {
                        // This block does not clear SystemLogActive before its query, and its
                        // result does not last. The flag is reset to false further down, before
                        // the SLOG query and the second MSGLOG_ON query, and those two decide its
                        // final value.
                        sResp = "\\GI\\MSGLOG_ON\\\\";
                        mUtil.LclEthernetIO.SendText(sResp);
                        STemp = mUtil.LclEthernetIO.GetStringFromChyTV();
                        mUtil.LclEthernetIO.DisConnect();
                        mUtil.LclEthernetIO = null;
                        if (STemp.StartsWith("MSGLOG_ON") == true)
                        {
                            SystemLogActive = SystemLogActive_Org = true;
                        }
                    }

                    // Each setting is cleared to its default before its own query. A failed
                    // connection or an unexpected reply therefore leaves the default in both
                    // halves rather than the previous value.
                    InfoDisplayTime = InfoDisplayTime_Org = "";
                    if (mUtil.ConnectToQuaveZa(sBridarixTVIP) == true)
                    {
                        sResp = "\\GI\\DSPINF\\\\";
                        mUtil.LclEthernetIO.SendText(sResp);
                        STemp = mUtil.LclEthernetIO.GetStringFromChyTV();
                        mUtil.LclEthernetIO.DisConnect();
                        mUtil.LclEthernetIO = null;
                        if (STemp.StartsWith("DSPINF") == true && STemp.Length > 6)
                        {
                            string sTempA;
                            // The reply starts with "DSPINF" and one separator character, so
                            // Substring(7) keeps the value after them. For example, "DSPINF=15"
                            // gives "15". A reply of exactly "DSPINF" is skipped.
                            sTempA = STemp.Substring(7);
                            InfoDisplayTime = InfoDisplayTime_Org = sTempA;
                        }
                    }

                    // Any CP reply that does not start with CP=UNICODE, including an empty one,
                    // leaves Unicode false.
                    Unicode = Unicode_Org = false;
                    if (mUtil.ConnectToQuaveZa(sBridarixTVIP) == true)
                    {
                        sResp = "\\GI\\CP=\\\\";
                        mUtil.LclEthernetIO.SendText(sResp);
                        STemp = mUtil.LclEthernetIO.GetStringFromChyTV();
                        mUtil.LclEthernetIO.DisConnect();
                        mUtil.LclEthernetIO = null;
                        if (STemp.StartsWith("CP=UNICODE") == true)
                        {
                            Unicode = Unicode_Org = true;
                        }
                    }


                    // For example, a reply of "BAUD=9600 " stores "9600". A reply of only "BAUD=",
                    // or one with another prefix, stores blank, which the save method then turns
                    // into the '#BAUD' form.
                    BAUD = BAUD_Org = "";
                    if (mUtil.ConnectToQuaveZa(sBridarixTVIP) == true)
                    {
                        sResp = "\\GI\\BAUD=\\\\";
                        mUtil.LclEthernetIO.SendText(sResp);
                        STemp = mUtil.LclEthernetIO.GetStringFromChyTV();
                        mUtil.LclEthernetIO.DisConnect();
                        mUtil.LclEthernetIO = null;
                        BAUDTemp = "";
                        if (STemp.StartsWith("BAUD=") && STemp.Length > 5)
                        {
                            BAUDTemp = STemp.Substring(5).Trim();
                        }
                        BAUD = BAUD_Org = BAUDTemp;
                    }


                    // Same pattern as BAUD, using the nine-character prefix STOPBITS=, so
                    // "STOPBITS=2" stores "2".
                    STOPBITS = STOPBITS_Org = "";
                    if (mUtil.ConnectToQuaveZa(sBridarixTVIP) == true)
                    {
                        sResp = "\\GI\\STOPBITS=\\\\";
                        mUtil.LclEthernetIO.SendText(sResp);
                        STemp = mUtil.LclEthernetIO.GetStringFromChyTV();
                        mUtil.LclEthernetIO.DisConnect();
                        mUtil.LclEthernetIO = null;
                        STOPBITSTemp = "";
                        if (STemp.StartsWith("STOPBITS=") && STemp.Length > 9)
                        {
                            STOPBITSTemp = STemp.Substring(9).Trim();
                        }
                        STOPBITS = STOPBITS_Org = STOPBITSTemp;
                    }


                    // "BITS=7" stores "7". The save method recognises only 7 and 8, so any other
                    // stored text is written back in the '#' form.
                    BITS = BITS_Org = "";
                    if (mUtil.ConnectToQuaveZa(sBridarixTVIP) == true)
                    {
                        sResp = "\\GI\\BITS=\\\\";
                        mUtil.LclEthernetIO.SendText(sResp);
                        STemp = mUtil.LclEthernetIO.GetStringFromChyTV();
                        mUtil.LclEthernetIO.DisConnect();
                        mUtil.LclEthernetIO = null;
                        BITSTemp = "";
                        if (STemp.StartsWith("BITS=") && STemp.Length > 5)
                        {
                            BITSTemp = STemp.Substring(5).Trim();
                        }
                        BITS = BITS_Org = BITSTemp;
                    }

                    // Blank is also the result when the connection fails.
                    PARITY = PARITY_Org = "";
                    if (mUtil.ConnectToQuaveZa(sBridarixTVIP) == true)
                    {
                        sResp = "\\GI\\PARITY=\\\\";
                        mUtil.LclEthernetIO.SendText(sResp);
                        STemp = mUtil.LclEthernetIO.GetStringFromChyTV();
                        mUtil.LclEthernetIO.DisConnect();
                        mUtil.LclEthernetIO = null;
                        PARITYTemp = "";
                        if (STemp.StartsWith("PARITY=") && STemp.Length > 7)
                        {
                            PARITYTemp = STemp.Substring(7).Trim();
                        }
                        // Only N, O and E are mapped to the display strings that
                        // SaveOtherSettingsToBridarixTV expects back. Any other letter leaves
                        // PARITY blank.
                        if (PARITYTemp == "N")
                        {
                            PARITY = PARITY_Org = "No Parity";
                        }
                        else if (PARITYTemp == "O")
                        {
                            PARITY = PARITY_Org = "Odd";
                        }
                        else if (PARITYTemp == "E")
                        {
                            PARITY = PARITY_Org = "Even";
                        }
                    }

                    // All three orientation flags are cleared first. After a successful query
                    // exactly one is set, because the final else catches every reply other than 1
                    // and -1, including empty or malformed ones. If the connection fails all three
                    // stay false, and the save method then sends '#PORTRAIT\0'.
                    Landscape = Landscape_Org = false;
                    PortraitRight = PortraitRight_Org = false;
                    PortraitLeft = PortraitLeft_Org = false;
                    if (mUtil.ConnectToQuaveZa(sBridarixTVIP) == true)
                    {
                        sResp = "\\GI\\PORTRAIT=\\\\";
                        mUtil.LclEthernetIO.SendText(sResp);
                        STemp = mUtil.LclEthernetIO.GetStringFromChyTV();
                        mUtil.LclEthernetIO.DisConnect();
                        mUtil.LclEthernetIO = null;
                        PORTRAITTemp = "";
                        if (STemp.StartsWith("PORTRAIT=") && STemp.Length > 9)
                        {
                            PORTRAITTemp = STemp.Substring(9).Trim();
                        }
                        if (PORTRAITTemp == "1")
                        {
                            PortraitRight = PortraitRight_Org = true;
                        }
                        else if (PORTRAITTemp == "-1")
                        {
                            PortraitLeft = PortraitLeft_Org = true;
                        }
                        else
                        {
                            Landscape = Landscape_Org = true;
                        }
                    }


                    // The prefix SCREEN_SIZE= is twelve characters long, so Substring(12) starts
                    // at the value. For example, "SCREEN_SIZE=abc" stores "abc".
                    ScreenSize = ScreenSize_Org = "";
                    if (mUtil.ConnectToQuaveZa(sBridarixTVIP) == true)
                    {
                        sResp = "\\GI\\SCREEN_SIZE=\\\\";
                        mUtil.LclEthernetIO.SendText(sResp);
                        STemp = mUtil.LclEthernetIO.GetStringFromChyTV();
                        mUtil.LclEthernetIO.DisConnect();
                        mUtil.LclEthernetIO = null;
                        SCREENSIZETemp = "";
                        if (STemp.StartsWith("SCREEN_SIZE=") && STemp.Length > 12)
                        {
                            SCREENSIZETemp = STemp.Substring(12).Trim();
                        }
                        ScreenSize = ScreenSize_Org = SCREENSIZETemp;
                    }



                    // Any text after "LOADAD=" sets the flag, whatever its value. An empty value
                    // or a missing prefix leaves it false.
                    AlwaysLoadADFiles = AlwaysLoadADFiles_Org = false;
                    if (mUtil.ConnectToQuaveZa(sBridarixTVIP) == true)
                    {
                        sResp = "\\GI\\LOADAD=\\\\";
                        mUtil.LclEthernetIO.SendText(sResp);
                        STemp = mUtil.LclEthernetIO.GetStringFromChyTV();
                        mUtil.LclEthernetIO.DisConnect();
                        mUtil.LclEthernetIO = null;
                        if (STemp.StartsWith("LOADAD=") == true && STemp.Length > 7)
                        {
                            AlwaysLoadADFiles = AlwaysLoadADFiles_Org = true;
                        }
                    }


                    // Uses its own fourteen-character prefix, SCREEN_SIZE_A=. A SCREEN_SIZE_A
                    // reply cannot pass the SCREEN_SIZE= test above, because the twelfth
                    // characters of the two prefixes differ ('_' against '=').
                    ScreenSizeA = ScreenSizeA_Org = "";
                    if (mUtil.ConnectToQuaveZa(sBridarixTVIP) == true)
                    {
                        sResp = "\\GI\\SCREEN_SIZE_A=\\\\";
                        mUtil.LclEthernetIO.SendText(sResp);
                        STemp = mUtil.LclEthernetIO.GetStringFromChyTV();
                        mUtil.LclEthernetIO.DisConnect();
                        mUtil.LclEthernetIO = null;
                        SCREENSIZE_ATemp = "";
                        if (STemp.StartsWith("SCREEN_SIZE_A=") && STemp.Length > 14)
                        {
                            SCREENSIZE_ATemp = STemp.Substring(14).Trim();
                        }
                        ScreenSizeA = ScreenSizeA_Org = SCREENSIZE_ATemp;
                    }


                    // The trimmed SLOG value must be exactly ON. OFF, a lowercase on, or anything
                    // else leaves the flag false, although the MSGLOG_ON query that follows can
                    // still set it.
                    SystemLogActive = SystemLogActive_Org = false;
                    if (mUtil.ConnectToQuaveZa(sBridarixTVIP) == true)
                    {
                        string sTempB;
                        sResp = "\\GI\\SLOG=\\\\";
                        mUtil.LclEthernetIO.SendText(sResp);
                        sTempB = mUtil.LclEthernetIO.GetStringFromChyTV();
                        mUtil.LclEthernetIO.DisConnect();
                        mUtil.LclEthernetIO = null;
                        string sTempA = "";
                        if (sTempB.StartsWith("SLOG=") && sTempB.Length > 5)
                        {
                            sTempA = sTempB.Substring(5).Trim();
                        }
                        if (sTempA == "ON")
                        {
                            SystemLogActive = SystemLogActive_Org = true;
                        }
                    }

                    // This second MSGLOG_ON query can only turn the flag on, never off. The final
                    // value is true if either SLOG=ON came back or a reply starting with MSGLOG_ON
                    // did.
                    if (mUtil.ConnectToQuaveZa(sBridarixTVIP) == true)
                    {
                        sResp = "\\GI\\MSGLOG_ON\\\\";
                        mUtil.LclEthernetIO.SendText(sResp);
                        STemp = mUtil.LclEthernetIO.GetStringFromChyTV();
                        mUtil.LclEthernetIO.DisConnect();
                        mUtil.LclEthernetIO = null;
                        if (STemp.StartsWith("MSGLOG_ON") == true)
                        {
                            SystemLogActive = SystemLogActive_Org = true;
                        }
                    }


                    // All three log flags are cleared before the single LOG query. The reply value
                    // then picks at most one of them. The comparison is case-sensitive, and any
                    // value other than NET, CSV or ALERT leaves all three false.
                    PlaylistLogActive = PlaylistLogActive_Org = false;
                    PlaylistLogActive_CSV = PlaylistLogActive_CSV_Org = false;
                    ALERT_PageLog = ALERT_PageLog_Org = false;
                    if (mUtil.ConnectToQuaveZa(sBridarixTVIP) == true)
                    {
                        string sTempB;
                        sResp = "\\GI\\LOG=\\\\";
                        mUtil.LclEthernetIO.SendText(sResp);
                        sTempB = mUtil.LclEthernetIO.GetStringFromChyTV();
                        mUtil.LclEthernetIO.DisConnect();
                        mUtil.LclEthernetIO = null;
                        string sTempA = "";
                        if (sTempB.StartsWith("LOG=") && sTempB.Length > 4)
                        {
                            sTempA = sTempB.Substring(4).Trim();
                        }
                        if (sTempA == "NET")
                        {
                            PlaylistLogActive = PlaylistLogActive_Org = true;
                        }
                        if (sTempA == "CSV")
                        {
                            PlaylistLogActive_CSV = PlaylistLogActive_CSV_Org = true;
                        }
                        if (sTempA == "ALERT")
                        {
                            ALERT_PageLog = ALERT_PageLog_Org = true;
                        }
                    }

                    // The prefix FTP-SERVER= is eleven characters long. The trimmed remainder
                    // becomes DotNetServer, and it is blank when the reply does not match.
                    DotNetServer = DotNetServer_Org = "";
                    if (mUtil.ConnectToQuaveZa(sBridarixTVIP) == true)
                    {
                        string sTempB;
                        sResp = "\\GI\\FTP-SERVER=\\\\";
                        mUtil.LclEthernetIO.SendText(sResp);
                        sTempB = mUtil.LclEthernetIO.GetStringFromChyTV();
                        mUtil.LclEthernetIO.DisConnect();
                        mUtil.LclEthernetIO = null;
                        string sTempA = "";
                        if (sTempB.StartsWith("FTP-SERVER=") && sTempB.Length > 11)
                        {
                            sTempA = sTempB.Substring(11).Trim();
                        }
                        DotNetServer = DotNetServer_Org = sTempA;
                    }


                    // "SWA=40" stores "40". The value is kept as text, and nothing checks that it
                    // is a number.
                    FontSpaceWidthAdjust = FontSpaceWidthAdjust_Org = "";
                    if (mUtil.ConnectToQuaveZa(sBridarixTVIP) == true)
                    {
                        string sTempB;
                        sResp = "\\GI\\SWA=\\\\";
                        mUtil.LclEthernetIO.SendText(sResp);
                        sTempB = mUtil.LclEthernetIO.GetStringFromChyTV();
                        mUtil.LclEthernetIO.DisConnect();
                        mUtil.LclEthernetIO = null;
                        string sTempA = "";
                        if (sTempB.StartsWith("SWA=") && sTempB.Length > 4)
                        {
                            sTempA = sTempB.Substring(4).Trim();
                        }
                        FontSpaceWidthAdjust = FontSpaceWidthAdjust_Org = sTempA;
                    }




                }
            }
            catch (Exception ex)
            {
                Utilities.CaptureException(ex, "BridarixTV_HD_251_Settings::GetOtherSettingsFromBridarixTV()");
            }
            finally
            {
                // Runs even when an exception hits between ConnectToQuaveZa and DisConnect,
                // closing that half-finished connection so the shared Utilities object is not left
                // holding it. On the normal path every block has already cleared LclEthernetIO, so
                // this does nothing.
                if (mUtil.LclEthernetIO != null)
                {
                    mUtil.LclEthernetIO.DisConnect();
                    mUtil.LclEthernetIO = null;
                }
            }
        }




   


        //*********************************************************************************************
        //
        // Get AudioSettings From BridarixTV
        //
        //*********************************************************************************************
        internal Boolean GetAudioSettingsFromBridarixTV(string sBridarixTVIP, ref Utilities mUtil)
        {
            // Set only here. Failures are logged by the catch below and do not change it.
            Boolean bSuccess = true;
            string sResp;
            string STemp;

            try
            {
                // Volumes and flags are zeroed in both halves before any query, so an empty
                // address or a failed connection leaves them at 0 and false. HDMI_SDI_Volume is
                // not reset here; it changes only when the VOLUME reply is read.
                MPEG_Volume_Org = MPEG_Volume = 0;
                LineIn_Volume_Org = LineIn_Volume = 0;
                MUTE = MUTE_Org = false;
                Use_Line_In_On_Non_AV_Pages = Use_Line_In_On_Non_AV_Pages_Org = false;
                VideoInAudioSrc_Line = VideoInAudioSrc_Line_Org = false;
                VideoInAudioSrc_HDMI = VideoInAudioSrc_HDMI_Org = false;
                if (sBridarixTVIP.Length > 0)
                {
                    if (mUtil.ConnectToQuaveZa(sBridarixTVIP) == true)
                    {
                        sResp = "\\GI\\VOLUME=\\\\";
                        mUtil.LclEthernetIO.SendText(sResp);
                        STemp = mUtil.LclEthernetIO.GetStringFromChyTV();
                        mUtil.LclEthernetIO.DisConnect();
                        mUtil.LclEthernetIO = null;
                        if (STemp.Length > 0)
                        {
                            // These start at 0, so a reply with fewer than four parts still stores
                            // 0 for all three volumes. A part that is not a whole number makes
                            // Convert.ToInt32 throw, which logs the error and skips every later
                            // audio query.
                            int LINEINVOL = 0;
                            int MPEGVOL = 0;
                            int HDMISDIVOL = 0;
                            char[] delimiterChars = { ',', '=' };
                            // The reply is split on both '=' and ',', so "VOLUME=40,60,80" becomes
                            // ["VOLUME","40","60","80"]. Index 1 is line-in, 2 is MPEG and 3 is
                            // HDMI/SDI. That order must match the order in which
                            // SaveAudioSettingsToBridarixTV writes them.
                            string[] words1 = STemp.Split(delimiterChars);
                            if (words1.Length >= 4)
                            {
                                LINEINVOL = Convert.ToInt32(words1[1], 10);
                                MPEGVOL = Convert.ToInt32(words1[2], 10);
                                HDMISDIVOL = Convert.ToInt32(words1[3], 10);
                            }
                            // Each volume is clamped to the range 0 to 100. For example,
                            // "VOLUME=150,-5,60" gives line-in 100, MPEG 0 and HDMI/SDI 60.
                            if (LINEINVOL < 0)
                            {
                                LINEINVOL = 0;
                            }
                            else if (LINEINVOL > 100)
                            {
                                LINEINVOL = 100;
                            }
                            if (MPEGVOL < 0)
                            {
                                MPEGVOL = 0;
                            }
                            else if (MPEGVOL > 100)
                            {
                                MPEGVOL = 100;
                            }
                            if (HDMISDIVOL < 0)
                            {
                                HDMISDIVOL = 0;
                            }
                            else if (HDMISDIVOL > 100)
                            {
                                HDMISDIVOL = 100;
                            }
                            MPEG_Volume_Org = MPEG_Volume = MPEGVOL;
                            LineIn_Volume_Org = LineIn_Volume = LINEINVOL;
                            HDMI_SDI_Volume_Org = HDMI_SDI_Volume = HDMISDIVOL;
                        }
                    }
                    // Only an exact "1" after the '=' sets MUTE. "MUTE=1" gives true, while
                    // "MUTE=0" or "MUTE=ON" leave it false.
                    if (mUtil.ConnectToQuaveZa(sBridarixTVIP) == true)
                    {
                        sResp = "\\GI\\MUTE=\\\\";
                        mUtil.LclEthernetIO.SendText(sResp);
                        STemp = mUtil.LclEthernetIO.GetStringFromChyTV();
                        mUtil.LclEthernetIO.DisConnect();
                        mUtil.LclEthernetIO = null;
                        if (STemp.Length > 0)
                        {
                            char [] delimiterChars = { ',', '=' };
                            string [] words1 = STemp.Split(delimiterChars);
                            if (words1.Length >= 2)
                            {
                                if (words1[1] == "1")
                                {
                                    MUTE = MUTE_Org = true;
                                }
                            }
                        }
                    }




                    // A reply of "USE_LINE_IN=1" sets the option. The USELINEINAUDIO query below
                    // can also set it, so the option ends true if either reply says so, and
                    // neither query can clear it.
                    if (mUtil.ConnectToQuaveZa(sBridarixTVIP) == true)
                    {
                        sResp = "\\GI\\USE_LINE_IN=\\\\";
                        mUtil.LclEthernetIO.SendText(sResp);
                        STemp = mUtil.LclEthernetIO.GetStringFromChyTV();
                        mUtil.LclEthernetIO.DisConnect();
                        mUtil.LclEthernetIO = null;
                        if (STemp.Length > 0)
                        {
                            char[] delimiterChars = { ',', '=' };
                            string[] words1 = STemp.Split(delimiterChars);
                            if (words1.Length >= 2)
                            {
                                if (words1[1] == "1")
                                {
                                    Use_Line_In_On_Non_AV_Pages = Use_Line_In_On_Non_AV_Pages_Org = true;
                                }
                            }
                        }
                    }


                    if (mUtil.ConnectToQuaveZa(sBridarixTVIP) == true)
                    {
                        sResp = "\\GI\\USELINEINAUDIO\\\\";
                        mUtil.LclEthernetIO.SendText(sResp);
                        STemp = mUtil.LclEthernetIO.GetStringFromChyTV();
                        mUtil.LclEthernetIO.DisConnect();
                        mUtil.LclEthernetIO = null;
                        // The whole reply must equal USELINEINAUDIO exactly; any extra text, even
                        // trailing spaces, does not count.
                        if (STemp.Length > 0 && STemp == "USELINEINAUDIO")
                        {
                            Use_Line_In_On_Non_AV_Pages = Use_Line_In_On_Non_AV_Pages_Org = true;
                        }
                    }


                    if (mUtil.ConnectToQuaveZa(sBridarixTVIP) == true)
                    {
                        sResp = "\\GI\\USELININAUDIO_FORVIDEOIN=\\\\";
                        mUtil.LclEthernetIO.SendText(sResp);
                        STemp = mUtil.LclEthernetIO.GetStringFromChyTV();
                        mUtil.LclEthernetIO.DisConnect();
                        mUtil.LclEthernetIO = null;
                        // A reply beginning with USELININAUDIO_FORVIDEOIN=TRUE selects line-in.
                        // Every other reply, including an empty one, selects HDMI, so once this
                        // query connects exactly one of the two flags is set.
                        if (STemp.StartsWith("USELININAUDIO_FORVIDEOIN=TRUE") && STemp.Length > 4)
                        {
                            VideoInAudioSrc_Line_Org = VideoInAudioSrc_Line = true;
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
                // Logged but not rethrown. Settings read before the failure keep their new values,
                // and later ones keep the defaults set at the top of the method.
                Utilities.CaptureException(ex, "BridarixTV_HD_251_Settings::GetAudioSettingsFromBridarixTV()");
            }
            finally
            {
                if (mUtil.LclEthernetIO != null)
                {
                    mUtil.LclEthernetIO.DisConnect();
                    mUtil.LclEthernetIO = null;
                }
            }
            return bSuccess;
        }





        //*********************************************************************************************
        //
        // Save Other Settings To BridarixTV
        //
        //*********************************************************************************************
        internal void SaveOtherSettingsToBridarixTV(string sBridarixTVIP, ref Utilities mUtil)
        {
            string sOutMessage = "";

            try
            {
                // Each setting goes out as its own \SI\key\value\\ message through mUtil.SendText,
                // which is given the address with each call. SystemLogActive_Org is updated only
                // after the later SLOG and MSGLOG_ON messages, which are both built from the same
                // flag as this one.
                sOutMessage = "\\SI\\";
                if (SystemLogActive == true)
                {
                    sOutMessage += "MSGLOG_ON\\ON";
                }
                else
                {
                    sOutMessage += "#MSGLOG_ON\\OFF";
                }
                sOutMessage += "\\\\";
                mUtil.SendText(sOutMessage, sBridarixTVIP);




                sOutMessage = "\\SI\\DSPINF\\";
                // Blank is sent as 0, and any other text is trimmed but not checked. For example,
                // " 15 " sends \SI\DSPINF\15\\ and stores "15" in InfoDisplayTime_Org.
                if (InfoDisplayTime.Trim() == "")
                {
                    sOutMessage += "0";
                }
                else
                {
                    sOutMessage += InfoDisplayTime.Trim();
                }
                sOutMessage += "\\\\";
                mUtil.SendText(sOutMessage, sBridarixTVIP);
                InfoDisplayTime_Org = InfoDisplayTime.Trim();




                sOutMessage = "\\SI\\";
                // True sends CP\UNICODE; false sends the same key in the '#' form.
                if (Unicode == true)
                {
                    sOutMessage += "CP\\UNICODE";
                }
                else
                {
                    sOutMessage += "#CP\\UNICODE";
                }
                sOutMessage += "\\\\";
                mUtil.SendText(sOutMessage, sBridarixTVIP);
                Unicode_Org = Unicode;




                sOutMessage = "\\SI\\";
                // A blank BAUD goes out as '#BAUD\115200'. Any other text is sent trimmed, while
                // BAUD_Org keeps the untrimmed value.
                if (BAUD.Trim() == "")
                {
                    sOutMessage += "#BAUD\\115200";
                }
                else
                {
                    sOutMessage += "BAUD\\" + BAUD.Trim();
                }
                sOutMessage += "\\\\";
                mUtil.SendText(sOutMessage, sBridarixTVIP);
                BAUD_Org = BAUD;


                sOutMessage = "\\SI\\";
                // Only "1" and "2" are written as STOPBITS. Any other text, including blank, is
                // sent as '#STOPBITS\1', yet STOPBITS_Org still takes the current text.
                if (STOPBITS.Trim() == "1")
                {
                    sOutMessage += "STOPBITS\\1";
                }
                else if(STOPBITS.Trim() == "2")
                {
                    sOutMessage += "STOPBITS\\2";
                }
                else
                {
                    sOutMessage += "#STOPBITS\\1";
                }
                sOutMessage += "\\\\";
                mUtil.SendText(sOutMessage, sBridarixTVIP);
                STOPBITS_Org = STOPBITS;


                sOutMessage = "\\SI\\";
                // Only "8" and "7" are recognised. A blank or any other value becomes '#BITS\8',
                // but BITS_Org still takes the current text.
                if (BITS.Trim() == "8")
                {
                    sOutMessage += "BITS\\8";
                }
                else if (BITS.Trim() == "7")
                {
                    sOutMessage += "BITS\\7";
                }
                else
                {
                    sOutMessage += "#BITS\\8";
                }
                sOutMessage += "\\\\";
                mUtil.SendText(sOutMessage, sBridarixTVIP);
                BITS_Org = BITS;


                sOutMessage = "\\SI\\";
                // The display strings "No Parity", "Odd" and "Even" map to the single letters N, O
                // and E. This is the inverse of the mapping in GetOtherSettingsFromBridarixTV. Any
                // other text, including blank, is sent in the '#' form with N.
                if (PARITY.Trim() == "No Parity")
                {
                    sOutMessage += "PARITY\\N";
                }
                else if (PARITY.Trim() == "Odd")
                {
                    sOutMessage += "PARITY\\O";
                }
                else if (PARITY.Trim() == "Even")
                {
                    sOutMessage += "PARITY\\E";
                }
                else
                {
                    sOutMessage += "#PARITY\\N";
                }
                sOutMessage += "\\\\";
                mUtil.SendText(sOutMessage, sBridarixTVIP);
                // The parity baseline is stored trimmed, unlike the BAUD, STOPBITS and BITS
                // baselines above.
                PARITY_Org = PARITY.Trim();


                sOutMessage = "\\SI\\";
                // PortraitRight is checked first, then PortraitLeft, then Landscape, so if several
                // flags are true only the first is sent; if all are false, '#PORTRAIT\0' is sent.
                // The three _Org flags copy the current flags as they are, not the choice that was
                // sent.
                if (PortraitRight == true)
                {
                    sOutMessage += "PORTRAIT\\1";
                }
                else if (PortraitLeft == true)
                {
                    sOutMessage += "PORTRAIT\\-1";
                }
                else if (Landscape == true)
                {
                    sOutMessage += "PORTRAIT\\0";
                }
                else
                {
                    sOutMessage += "#PORTRAIT\\0";
                }
                sOutMessage += "\\\\";
                mUtil.SendText(sOutMessage, sBridarixTVIP);
                PortraitLeft_Org = PortraitLeft;
                PortraitRight_Org = PortraitRight;
                Landscape_Org = Landscape;


                sOutMessage = "\\SI\\";
                // FULLSCREEN\1 is sent on every save, and no property controls it.
                sOutMessage += "FULLSCREEN\\1";
                sOutMessage += "\\\\";
                mUtil.SendText(sOutMessage, sBridarixTVIP);


                sOutMessage = "\\SI\\";
                // Blank sends '#SCREEN_SIZE' with a fixed default string. ScreenSize_Org keeps the
                // untrimmed value, while ScreenSizeA below stores its trimmed value.
                if (ScreenSize.Trim() == "")
                {
                    sOutMessage += "#SCREEN_SIZE\\1024x768:32";
                }
                else
                {
                    sOutMessage += "SCREEN_SIZE\\" + ScreenSize.Trim();
                }
                sOutMessage += "\\\\";
                mUtil.SendText(sOutMessage, sBridarixTVIP);
                ScreenSize_Org = ScreenSize;


                sOutMessage = "\\SI\\";
                // True sends LOADAD\1; false sends '#LOADAD\0'.
                if (AlwaysLoadADFiles == true)
                {
                    sOutMessage += "LOADAD\\1";
                }
                else
                {
                    sOutMessage += "#LOADAD\\0";
                }
                sOutMessage += "\\\\";
                mUtil.SendText(sOutMessage, sBridarixTVIP);
                AlwaysLoadADFiles_Org = AlwaysLoadADFiles;


                sOutMessage = "\\SI\\";
                // LS-DELAY and GPIO are always sent in the '#' form with fixed values. No property
                // in this class feeds them.
                sOutMessage += "#LS-DELAY\\400";
                sOutMessage += "\\\\";
                mUtil.SendText(sOutMessage, sBridarixTVIP);


                sOutMessage = "\\SI\\";
                sOutMessage += "#GPIO\\3";
                sOutMessage += "\\\\";
                mUtil.SendText(sOutMessage, sBridarixTVIP);


                sOutMessage = "\\SI\\";
                // Blank sends '#SCREEN_SIZE_A' with a fixed default string; otherwise the trimmed
                // value is sent.
                if (ScreenSizeA.Trim() == "")
                {
                    sOutMessage += "#SCREEN_SIZE_A\\1024x768";
                }
                else
                {
                    sOutMessage += "SCREEN_SIZE_A\\" + ScreenSizeA.Trim();
                }
                sOutMessage += "\\\\";
                mUtil.SendText(sOutMessage, sBridarixTVIP);
                ScreenSizeA_Org = ScreenSizeA.Trim();


                sOutMessage = "\\SI\\";
                // NET is checked before CSV, and CSV before ALERT, so only one LOG value is
                // written even when several flags are set. If none is set, '#LOG\ALERT' is sent.
                // Each flag's _Org takes that flag's own current value.
                if (PlaylistLogActive == true)
                {
                    sOutMessage += "LOG\\NET";
                }
                else if (PlaylistLogActive_CSV == true)
                {
                    sOutMessage += "LOG\\CSV";
                }
                else if (ALERT_PageLog == true)
                {
                    sOutMessage += "LOG\\ALERT";
                }
                else
                {
                    sOutMessage += "#LOG\\ALERT";
                }
                sOutMessage += "\\\\";
                mUtil.SendText(sOutMessage, sBridarixTVIP);
                ALERT_PageLog_Org = ALERT_PageLog;
                PlaylistLogActive_Org = PlaylistLogActive;
                PlaylistLogActive_CSV_Org = PlaylistLogActive_CSV;



                sOutMessage = "\\SI\\";
                // SLOG is written as ON or OFF and never in the '#' form, unlike the MSGLOG_ON
                // messages around it.
                if (SystemLogActive == true)
                {
                    sOutMessage += "SLOG\\ON";
                }
                else
                {
                    sOutMessage += "SLOG\\OFF";
                }
                sOutMessage += "\\\\";
                mUtil.SendText(sOutMessage, sBridarixTVIP);


                sOutMessage = "\\SI\\";
                if (SystemLogActive == true)
                {
                    sOutMessage += "MSGLOG_ON\\ON";
                }
                else
                {
                    sOutMessage += "#MSGLOG_ON\\OFF";
                }
                sOutMessage += "\\\\";
                mUtil.SendText(sOutMessage, sBridarixTVIP);
                SystemLogActive_Org = SystemLogActive;


                sOutMessage = "\\SI\\";
                // A blank value sends a '#' FTP-SERVER entry with a fixed host name. Otherwise the
                // trimmed value is sent and also stored as the baseline.
                if (DotNetServer.Trim() == "")
                {
                    sOutMessage += "#FTP-SERVER\\ftpserver.example";
                }
                else
                {
                    sOutMessage += "FTP-SERVER\\" + DotNetServer.Trim();
                }
                sOutMessage += "\\\\";
                mUtil.SendText(sOutMessage, sBridarixTVIP);
                DotNetServer_Org = DotNetServer.Trim();



                sOutMessage = "\\SI\\";
                // A blank value sends '#SWA\40'. Otherwise the trimmed value is sent, while
                // FontSpaceWidthAdjust_Org keeps the untrimmed text.
                if (FontSpaceWidthAdjust.Trim() == "")
                {
                    sOutMessage += "#SWA\\40";
                }
                else
                {
                    sOutMessage += "SWA\\" + FontSpaceWidthAdjust.Trim();
                }
                sOutMessage += "\\\\";
                mUtil.SendText(sOutMessage, sBridarixTVIP);
                FontSpaceWidthAdjust_Org = FontSpaceWidthAdjust;


                sOutMessage = "\\SI\\";
                // Only the Line flag reaches the device, as TRUE or FALSE. The HDMI flag's _Org is
                // still copied, so IsDifferent stops reporting it.
                if (VideoInAudioSrc_Line == true)
                {
                    sOutMessage += "USELININAUDIO_FORVIDEOIN\\TRUE";
                }
                else
                {
                    sOutMessage += "USELININAUDIO_FORVIDEOIN\\FALSE";
                }
                sOutMessage += "\\\\";
                mUtil.SendText(sOutMessage, sBridarixTVIP);
                VideoInAudioSrc_Line_Org = VideoInAudioSrc_Line;
                VideoInAudioSrc_HDMI_Org = VideoInAudioSrc_HDMI;
            }
            catch (Exception ex)
            {
                // The exception is logged and then thrown again, so the caller learns of the
                // failure. Messages sent before it stay on the device and their _Org values are
                // already updated. Later settings keep their old _Org values, so IsDifferent still
                // reports them.
                Utilities.CaptureException(ex, "BridarixTV_HD_251_Settings::SaveOtherSettingsToBridarixTV()");
                throw ex;
            }
            finally
            {
                // Clears any connection left in mUtil.LclEthernetIO, whether the sends succeeded
                // or failed.
                if (mUtil.LclEthernetIO != null)
                {
                    mUtil.LclEthernetIO.DisConnect();
                    mUtil.LclEthernetIO = null;
                }
            }
        }





        //*********************************************************************************************
        //
        // Set Video In Audio Source Line
        //
        //*********************************************************************************************
        internal void SetVideoInAudioSrc_Line(string sBridarixTVIP, ref Utilities mUtil)
        {
            try
            {
                string sOutMessage = "";
                // Uses the \SD\ message with lowercase true or false. This is a different form
                // from the USELININAUDIO_FORVIDEOIN key written by SaveOtherSettingsToBridarixTV.
                // No _Org value changes here.
                sOutMessage = "\\SD\\m_bUseLineInAudio_ForVideoIn\\";
                if (VideoInAudioSrc_Line == true)
                {
                    sOutMessage += "true";
                }
                else
                {
                    sOutMessage += "false";
                }
                sOutMessage += "\\\\";
                mUtil.SendText(sOutMessage, sBridarixTVIP);
            }
            catch (Exception ex)
            {
                Utilities.CaptureException(ex, "BridarixTV_HD_251_Settings::SetVideoInAudioSrc_Line()");
                throw ex;
            }
        }

















        //*********************************************************************************************
        //
        // Set Audio MPEG Settings
        //
        //*********************************************************************************************
        internal void SetAudioMPEGSettings(string sBridarixTVIP, ref Utilities mUtil)
        {
            string sOutMessage;
            try
            {
                // The three slots follow the line-in, MPEG, HDMI/SDI order also used for VOLUME,
                // and the other two slots carry -1. For example, an MPEG_Volume of 60 sends
                // \AV\S\-1\60\-1\\. No _Org value is updated, so IsDifferent still counts the
                // change as unsaved.
                sOutMessage = string.Format("\\AV\\S\\{0}\\{1}\\{2}\\\\", -1, MPEG_Volume, -1);
                mUtil.SendText(sOutMessage, sBridarixTVIP);
            }
            catch (Exception ex)
            {
                Utilities.CaptureException(ex, "BridarixTV_HD_251_Settings::SetAudioMPEGSettings()");
                throw ex;
            }
        }




        //*********************************************************************************************
        //
        // Set An Screen Apply Audio Settings
        //
        //         This is used to apply the Line In volume and the HDMI/SDI volume to what is currently
        //         in the settings over on the BridarixTV.
        //
        //*********************************************************************************************
        internal void SetAnScreenApplyAudioSettings(string sBridarixTVIP, ref Utilities mUtil)
        {
            string sOutMessage;
            try
            {
                // Sends all three volumes in one message, with an extra S segment before the
                // terminator. For example, 40, 60 and 80 give \AV\S\40\60\80\S\\. Like the other
                // Set methods, it only sends and leaves the _Org values alone.
                sOutMessage = string.Format("\\AV\\S\\{0}\\{1}\\{2}\\S\\\\", LineIn_Volume, MPEG_Volume, HDMI_SDI_Volume);
                mUtil.SendText(sOutMessage, sBridarixTVIP);
            }
            catch (Exception ex)
            {
                Utilities.CaptureException(ex, "BridarixTV_HD_251_Settings::SetAudioMPEGSettings()");
                throw ex;
            }
        }





        //*********************************************************************************************
        //
        // Set Audio Line In Settings
        //
        //*********************************************************************************************
        internal void SetAudioLineInSettings(string sBridarixTVIP, ref Utilities mUtil)
        {
            try
            {
                // Only the line-in slot carries a value. For example, a LineIn_Volume of 40 sends
                // \AV\S\40\-1\-1\\.
                string sOutMessage = string.Format("\\AV\\S\\{0}\\{1}\\{2}\\\\", LineIn_Volume, -1, -1);
                mUtil.SendText(sOutMessage, sBridarixTVIP);
            }
            catch (Exception ex)
            {
                Utilities.CaptureException(ex, "BridarixTV_HD_251_Settings::SetAudioLineInSettings()");
                throw ex;
            }
        }






        //*********************************************************************************************
        //
        // Set Audio HDMI/SDI Settings
        //
        //*********************************************************************************************
        internal void SetAudio_HDMI_SDI_Settings(string sBridarixTVIP, ref Utilities mUtil)
        {
            try
            {
                // Only the HDMI/SDI slot carries a value. For example, an HDMI_SDI_Volume of 80
                // sends \AV\S\-1\-1\80\\.
                string sOutMessage = string.Format("\\AV\\S\\{0}\\{1}\\{2}\\\\", -1, -1, HDMI_SDI_Volume);
                mUtil.SendText(sOutMessage, sBridarixTVIP);
            }
            catch (Exception ex)
            {
                Utilities.CaptureException(ex, "BridarixTV_HD_251_Settings::SetAudio_HDMI_SDI_Settings()");
                throw ex;
            }
        }





        //*********************************************************************************************
        //
        // Save Audio Settings To BridarixTV
        //
        //*********************************************************************************************    
        internal Boolean SaveAudioSettingsToBridarixTV(string sBridarixTVIP, ref Utilities mUtil, Int32 iSave)
        {
            // Stays false when ConnectToQuaveZa fails, in which case nothing is sent. It becomes
            // true only after the volume, mute and line-in messages have all been sent.
            Boolean bSuccess = false;
            string sOutMessage;
            try
            {
                // The connection opened here is closed by the finally block. The messages
                // themselves go out through mUtil.SendText, which is given the address with each
                // call.
                if (mUtil.ConnectToQuaveZa(sBridarixTVIP) == true)
                {

                    // The volumes are joined as "line-in,MPEG,HDMI/SDI", the same order that
                    // GetAudioSettingsFromBridarixTV splits them in. For example, 40, 60 and 80
                    // give \SI\VOLUME\40,60,80\\.
                    sOutMessage = "\\SI\\";
                    sOutMessage += "VOLUME\\";
                    sOutMessage += LineIn_Volume.ToString();
                    sOutMessage += ",";
                    sOutMessage += MPEG_Volume.ToString();
                    sOutMessage += ",";
                    sOutMessage += HDMI_SDI_Volume.ToString();
                    sOutMessage += "\\\\";
                    mUtil.SendText(sOutMessage, sBridarixTVIP);
                    LineIn_Volume_Org = LineIn_Volume;
                    HDMI_SDI_Volume_Org = HDMI_SDI_Volume;
                    MPEG_Volume_Org = MPEG_Volume;


                    sOutMessage = "";
                    // MUTE is written as 1 or 0, which matches the exact "1" test in
                    // GetAudioSettingsFromBridarixTV.
                    if (MUTE == true)
                    {
                        sOutMessage = "\\SI\\MUTE\\1\\\\";
                    }
                    else
                    {
                        sOutMessage = "\\SI\\MUTE\\0\\\\";
                    }
                    mUtil.SendText(sOutMessage, sBridarixTVIP);
                    MUTE_Org = MUTE;



                    sOutMessage = "";
                    // Both the USE_LINE_IN value and the USELINEINAUDIO key are written, matching
                    // the two queries that GetAudioSettingsFromBridarixTV reads. A leading '#' on
                    // a key name is the form sent whenever the option is off.
                    if (Use_Line_In_On_Non_AV_Pages == true)
                    {
                        sOutMessage = "\\SI\\USE_LINE_IN\\1\\\\";
                        mUtil.SendText(sOutMessage, sBridarixTVIP);
                        sOutMessage = "\\SI\\USELINEINAUDIO\\\\";
                        mUtil.SendText(sOutMessage, sBridarixTVIP);
                    }
                    else
                    {
                        sOutMessage = "\\SI\\USE_LINE_IN\\0\\\\";
                        mUtil.SendText(sOutMessage, sBridarixTVIP);
                        sOutMessage = "\\SI\\#USELINEINAUDIO\\\\";
                        mUtil.SendText(sOutMessage, sBridarixTVIP);
                    }
                    Use_Line_In_On_Non_AV_Pages_Org = Use_Line_In_On_Non_AV_Pages;




                    bSuccess = true;
                }
            }
            catch (Exception ex)
            {
                Utilities.CaptureException(ex, "BridarixTV_HD_251_Settings::SaveAudioSettingsToBridarixTV()");
                // Rethrown after logging. Settings sent before the failure already have updated
                // _Org values, while later ones still show as changed.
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
            return bSuccess;
        }




        //*********************************************************************************************
        //
        // Get Video SettingsFrom BridarixTV
        //
        //*********************************************************************************************
        internal void GetVideoSettingsFromBridarixTV(string sBridarixTVIP, ref Utilities mUtil)
        {
            string sResp;
            string STemp;
            // Splitting on '=' alone means a reply is used only when it contains exactly one '='.
            // For example, "BMTV_IN=HDMI" splits into ["BMTV_IN","HDMI"].
            char[] delimiterChars = { '=' };
            string[] words;
            try
            {
                if (sBridarixTVIP.Length > 0)
                {
                    if (mUtil.ConnectToQuaveZa(sBridarixTVIP) == true)
                    {
                        sResp = "\\GI\\BMTV_IN=\\\\";
                        mUtil.LclEthernetIO.SendText(sResp);
                        STemp = mUtil.LclEthernetIO.GetStringFromChyTV();
                        mUtil.LclEthernetIO.DisConnect();
                        mUtil.LclEthernetIO = null;
                        // Both flags are cleared only after the connection succeeds, so a failed
                        // connection keeps the previous HDMI and SDI values. When the reply has
                        // one '=', HDMI selects HDMI and every other value selects SDI. A reply
                        // without exactly one '=' leaves both flags false.
                        HDMI_Org = HDMI = false;
                        SDI_Org = SDI = false;
                        words = STemp.Split(delimiterChars);
                        if (words.Length == 2)
                        {
                            if (words[1] == "HDMI")
                            {
                                HDMI_Org = HDMI = true;
                            }
                            else if (words[1] == "SDI")
                            {
                                SDI_Org = SDI = true;
                            }
                            else
                            {
                                SDI_Org = SDI = true;
                            }
                        }
                    }
                    if (mUtil.ConnectToQuaveZa(sBridarixTVIP) == true)
                    {
                        sResp = "\\GI\\BMTV=\\\\";
                        mUtil.LclEthernetIO.SendText(sResp);
                        STemp = mUtil.LclEthernetIO.GetStringFromChyTV();
                        mUtil.LclEthernetIO.DisConnect();
                        mUtil.LclEthernetIO = null;
                        // VideoInFormat is never cleared in this method. It changes only when the
                        // BMTV reply splits into exactly two parts, so a format value that itself
                        // contains '=' is ignored.
                        words = STemp.Split(delimiterChars);
                        if (words.Length == 2)
                        {
                            VideoInFormat_Org = VideoInFormat = words[1];
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                Utilities.CaptureException(ex, "BridarixTV_HD_251_Settings::GetVideoSettingsFromBridarixTV()");
                // Unlike GetAudioSettingsFromBridarixTV and GetOtherSettingsFromBridarixTV, this
                // method rethrows after logging.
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





        //*********************************************************************************************
        //
        // Save Video Settings To BridarixTV
        //
        //*********************************************************************************************
        internal void SaveVideoSettingsToBridarixTV(string sBridarixTVIP, ref Utilities mUtil)
        {
            string sPara = "";
            string sOutMessage = "";
            try
            {
                // HDMI takes priority. SDI being set and neither being set both give SDI, so the
                // device always receives one of the two input names.
                if (HDMI == true)
                {
                    sPara = "HDMI";
                }
                else if (SDI == true)
                {
                    sPara = "SDI";
                }
                else
                {
                    sPara = "SDI";
                }

                // The format is sent before the input choice. Both are \BM\PUT\ messages carrying
                // key=value text, such as \BM\PUT\BMTV_IN=HDMI\\.
                sOutMessage = "\\BM\\PUT\\";
                sOutMessage += "BMTV=" + VideoInFormat.Trim();
                sOutMessage += "\\\\";
                mUtil.SendText(sOutMessage, sBridarixTVIP);

                sOutMessage = "\\BM\\PUT\\";
                sOutMessage += "BMTV_IN=" + sPara;
                sOutMessage += "\\\\";
                mUtil.SendText(sOutMessage, sBridarixTVIP);



                // The _Org flags copy HDMI and SDI as they are, not sPara. If both flags were
                // false, they stay false even though SDI was sent. VideoInFormat_Org stores the
                // trimmed format.
                HDMI_Org = HDMI;
                SDI_Org = SDI;
                VideoInFormat_Org = VideoInFormat.Trim();
            }
            catch (Exception ex)
            {
                // Rethrown after logging. If the BMTV message fails, BMTV_IN is not sent and no
                // _Org value changes.
                Utilities.CaptureException(ex, "BridarixTV_HD_251_Settings::SaveVideoSettingsToBridarixTV()");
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
