/*
 * Holds one device's settings for audio, video input, serial port, display orientation, logging
 * and servers, each as a working value with an "_Org" snapshot twin. The Get methods open a fresh
 * connection per setting through Utilities.ConnectToQuaveZa, send a backslash-framed "GI" query,
 * parse the "KEY=value" reply and write the result into both the value and its twin. Callers then
 * edit the working values: IsDifferent compares them with the twins, RestoreOrgValues reverts
 * them, and CopyItemsToOrgValues accepts them. The Save methods send the values as "SI" or "BM
 * PUT" commands through Utilities.SendText and refresh the twins of what they sent. The Get
 * methods share the Utilities instance's LclEthernetIO, which they open, disconnect and clear
 * around each query.
 */
using System;

namespace JalmeMex
{
    /// <summary>
    /// Each setting is stored twice: a working value and an "_Org" snapshot of the last value
    /// loaded from or sent to the device. A new setting must be added to IsDifferent,
    /// CopyItemsToOrgValues, RestoreOrgValues and the matching Get/Save pair. If it is left out of
    /// any of them, edits to it go unnoticed, are not reverted or are never transmitted.
    /// </summary>
    class ChyTV_HD_152_Settings
    {
        /// <summary>
        /// The three volume levels are loaded clamped to 0..100 and sent together in one VOLUME
        /// command, in the order LineIn, MPEG, LineOut.
        /// </summary>
        public int LineIn_Volume { get; internal set; }
        public int LineOut_Volume { get; internal set; }
        public int MPEG_Volume { get; internal set; }
        /// <summary>
        /// In SaveVideoSettingsToChyTV, HDMI takes precedence over the analog input flags. SDI is
        /// only copied to and from its snapshot, because no method here sends or reads it.
        /// </summary>
        public bool HDMI { get; internal set; }
        public bool SDI { get; internal set; }
        /// <summary>
        /// Sent as the BMTV value. SaveVideoSettingsToChyTV overwrites it with "NTSC" or "PAL" for
        /// analog inputs and keeps it for HDMI. GetVideoSettingsFromChyTV reads BMTV into the
        /// NTSC/PAL flags, not into this string.
        /// </summary>
        public string VideoInFormat { get; internal set; } = "";
        public string VideoInFormat_Org { get; internal set; } = "";
        /// <summary>
        /// A load sets this true only when the MUTE reply value is exactly "1".
        /// </summary>
        public bool MUTE { get; internal set; }
        public bool Use_Line_In_On_Non_AV_Pages { get; internal set; }

        /// <summary>
        /// Snapshot twins: only IsDifferent and RestoreOrgValues read them, and the Get and Save
        /// methods write them.
        /// </summary>
        public int LineIn_Volume_Org { get; internal set; }
        public int LineOut_Volume_Org { get; internal set; }
        public int MPEG_Volume_Org { get; internal set; }
        public bool HDMI_Org { get; internal set; }
        public bool SDI_Org { get; internal set; }
        public bool MUTE_Org { get; internal set; }
        public bool Use_Line_In_On_Non_AV_Pages_Org { get; internal set; }

        /* Other */
        public bool Landscape { get; internal set; }
        /// <summary>
        /// Landscape, PortraitRight and PortraitLeft form a three-way choice. A load sets at most
        /// one of them, and a save picks PortraitRight first, then PortraitLeft, then Landscape.
        /// </summary>
        public bool Landscape_Org { get; internal set; }
        /// <summary>
        /// Kept as text exactly as it follows the reply prefix. A save sends "0" when it is blank.
        /// </summary>
        public string InfoDisplayTime { get; internal set; } = "";
        public string InfoDisplayTime_Org { get; internal set; } = "";
        public bool Unicode { get; internal set; }
        public bool Unicode_Org { get; internal set; }
        /// <summary>
        /// The serial-port values are kept as the trimmed text after "KEY=" in the device's reply,
        /// and the snapshot twins hold the same text.
        /// </summary>
        public string BAUD { get; internal set; } = "";
        public string BAUD_Org { get; internal set; } = "";
        public string STOPBITS { get; internal set; } = "";
        public string STOPBITS_Org { get; internal set; } = "";
        public string BITS { get; internal set; } = "";
        public string BITS_Org { get; internal set; } = "";
        /// <summary>
        /// PARITY holds the display words "No Parity", "Odd" or "Even", not the device's letters.
        /// The load and save methods translate between the two.
        /// </summary>
        public string PARITY { get; internal set; } = "";
        public string PARITY_Org { get; internal set; } = "";
        public bool PortraitRight { get; internal set; }
        public bool PortraitRight_Org { get; internal set; }
        public bool PortraitLeft { get; internal set; }
        public bool PortraitLeft_Org { get; internal set; }
        /// <summary>
        /// ScreenSize and ScreenSizeA are passed to the device trimmed. When blank, a save sends a
        /// '#'-prefixed entry with a fixed size instead.
        /// </summary>
        public string ScreenSize { get; internal set; } = "";
        public string ScreenSize_Org { get; internal set; } = "";
        public bool   AlwaysLoadADFiles { get; internal set; }
        public bool   AlwaysLoadADFiles_Org { get; internal set; }
        public string ScreenSizeA { get; internal set; } = "";
        public string ScreenSizeA_Org { get; internal set; } = "";
        /// <summary>
        /// Read as true only when the SLOG reply value is exactly "ON".
        /// </summary>
        public bool   SystemLogActive { get; internal set; }
        public bool   SystemLogActive_Org { get; internal set; }
        /// <summary>
        /// PlaylistLogActive and ALERT_PageLog both come from the single LOG value, so a load sets
        /// at most one of them. On save, PlaylistLogActive wins if both are set.
        /// </summary>
        public bool   PlaylistLogActive { get; internal set; }
        public bool   PlaylistLogActive_Org { get; internal set; }
        public bool   ALERT_PageLog { get; internal set; }
        public bool   ALERT_PageLog_Org { get; internal set; }
        /// <summary>
        /// Filled from the FTP-SERVER reply and sent back under the FTP-SERVER key.
        /// </summary>
        public string DotNetServer { get; internal set; } = "";
        public string DotNetServer_Org { get; internal set; } = "";
        public string FontSpaceWidthAdjust { get; internal set; } = "";
        public string FontSpaceWidthAdjust_Org { get; internal set; } = "";

        /// <summary>
        /// When the LINE_IN reply is non-empty, a load sets exactly one of these two audio-source
        /// flags. Only the Line flag is transmitted on save.
        /// </summary>
        public bool VideoInAudioSrc_Line { get; internal set; }
        public bool VideoInAudioSrc_Line_Org { get; internal set; }
        public bool VideoInAudioSrc_HDMI { get; internal set; }
        public bool VideoInAudioSrc_HDMI_Org { get; internal set; }

        /// <summary>
        /// A load from BMTV_IN sets at most one of SVideo, Composite, Component and HDMI. A save
        /// checks them in the order HDMI, Component, Composite, SVideo.
        /// </summary>
        public bool SVideo { get; internal set; }
        public bool SVideo_Org { get; internal set; }
        public bool Composite { get; internal set; }
        public bool Composite_Org { get; internal set; }
        public bool Component { get; internal set; }
        public bool Component_Org { get; internal set; }

        /// <summary>
        /// A save treats NTSC false as PAL, whatever PAL holds.
        /// </summary>
        public bool NTSC { get; internal set; }
        public bool NTSC_Org { get; internal set; }
        public bool PAL { get; internal set; }
        public bool PAL_Org { get; internal set; }

        /// <summary>
        /// A load accepts the gain values only within -100..100, and anything else leaves them at
        /// 0. A save sends them as plain integers.
        /// </summary>
        public int LumaGain { get; internal set; }
        public int LumaGain_Org { get; internal set; }

        public int ChromaGain { get; internal set; }
        public int ChromaGain_Org { get; internal set; }

        public int ComponentChromaBlueGain { get; internal set; }
        public int ComponentChromaBlueGain_Org { get; internal set; }

        public int ComponentChromaRedGain { get; internal set; }
        public int ComponentChromaRedGain_Org { get; internal set; }

        /// <summary>
        /// Does no work. Ints start at 0, bools at false and strings at "" through the
        /// initializers, so IsDifferent returns false on a fresh instance.
        /// </summary>
        public ChyTV_HD_152_Settings()
        {

        }

        /// <summary>
        /// Returns true at the first pair whose working value differs from its snapshot, and false
        /// when every listed pair matches. Strings compare by content, so "NTSC" and " NTSC" count
        /// as different. An exception is logged and reported as no difference.
        /// </summary>
        public bool IsDifferent()
        {
            try
            {
                if (LineIn_Volume != LineIn_Volume_Org)
                    return true;
                if (LineOut_Volume != LineOut_Volume_Org)
                    return true;
                if (MPEG_Volume != MPEG_Volume_Org)
                    return true;
                if (HDMI != HDMI_Org)
                    return true;
                if (SDI != SDI_Org)
                    return true;
                if (VideoInFormat != VideoInFormat_Org)
                    return true;
                if (MUTE != MUTE_Org)
                    return true;
                if(Use_Line_In_On_Non_AV_Pages != Use_Line_In_On_Non_AV_Pages_Org)
                    return true;

                if(Landscape != Landscape_Org)
                    return true;
                if(InfoDisplayTime != InfoDisplayTime_Org)
                    return true;
                if (Unicode != Unicode_Org)
                    return true;
                if (BAUD != BAUD_Org)
                    return true;
                if (STOPBITS != STOPBITS_Org)
                    return true;
                if (BITS != BITS_Org)
                    return true;
                if (PARITY != PARITY_Org)
                    return true;
                if (PortraitRight != PortraitRight_Org)
                    return true;
                if (PortraitLeft != PortraitLeft_Org)
                    return true;
                if (ScreenSize != ScreenSize_Org)
                    return true;
                if (AlwaysLoadADFiles != AlwaysLoadADFiles_Org)
                    return true;
                if (ScreenSizeA != ScreenSizeA_Org)
                    return true;
                if (SystemLogActive != SystemLogActive_Org)
                    return true;
                if (PlaylistLogActive != PlaylistLogActive_Org)
                    return true;
                if (ALERT_PageLog != ALERT_PageLog_Org)
                    return true;
                if (DotNetServer != DotNetServer_Org)
                    return true;
                if (FontSpaceWidthAdjust != FontSpaceWidthAdjust_Org)
                    return true;

                if (VideoInAudioSrc_Line != VideoInAudioSrc_Line_Org)
                    return true;
                if (VideoInAudioSrc_HDMI != VideoInAudioSrc_HDMI_Org)
                    return true;

                if (SVideo != SVideo_Org)
                    return true;
                if (Composite != Composite_Org)
                    return true;
                if (Component != Component_Org)
                    return true;

                if (NTSC != NTSC_Org)
                    return true;
                if (PAL != PAL_Org)
                    return true;

                if (LumaGain != LumaGain_Org)
                    return true;
                if (ChromaGain != ChromaGain_Org)
                    return true;
                if (ComponentChromaBlueGain != ComponentChromaBlueGain_Org)
                    return true;
                if (ComponentChromaRedGain != ComponentChromaRedGain_Org)
                    return true;

            }
            catch (Exception ex)
            {
                // The logged context text names the method differently from its declaration, so
                // search logs for this exact string.
                Utilities.CaptureException(ex, "ChyTV_HD_152_Settings::bIsDifferent()");
            }

            return false;
        }

        /// <summary>
        /// Accepts the current working values as the new baseline without sending anything, so
        /// IsDifferent returns false afterwards. The strings are immutable, so later edits to a
        /// working string do not change its snapshot.
        /// </summary>
        internal void CopyItemsToOrgValues()
        {
            try
            {
                LineIn_Volume_Org = LineIn_Volume;
                LineOut_Volume_Org = LineOut_Volume;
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

                SVideo_Org = SVideo;
                Composite_Org = Composite;
                Component_Org = Component;

                NTSC_Org = NTSC;
                PAL_Org = PAL;

                LumaGain_Org = LumaGain;
                ChromaGain_Org = ChromaGain;
                ComponentChromaBlueGain_Org = ComponentChromaBlueGain;
                ComponentChromaRedGain_Org = ComponentChromaRedGain;
            }
            catch (Exception ex)
            {
                Utilities.CaptureException(ex, "ChyTV_HD_152_Settings::CopyItemsToOrgValues()");
            }
        }

        /// <summary>
        /// The exact inverse of CopyItemsToOrgValues: every working value is set back to its
        /// snapshot, which discards unsaved edits. Nothing is sent to the device.
        /// </summary>
        internal void RestoreOrgValues()
        {
            try
            {
                
                LineIn_Volume = LineIn_Volume_Org;
                LineOut_Volume = LineOut_Volume_Org;
                MPEG_Volume = MPEG_Volume_Org;
                HDMI = HDMI_Org;
                SDI = SDI_Org;
                VideoInFormat = VideoInFormat_Org;
                MUTE = MUTE_Org ;
                Use_Line_In_On_Non_AV_Pages = Use_Line_In_On_Non_AV_Pages_Org;
                Landscape = Landscape_Org;
                InfoDisplayTime = InfoDisplayTime_Org;
                Unicode = Unicode_Org ;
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
                VideoInAudioSrc_Line =  VideoInAudioSrc_Line_Org;
                VideoInAudioSrc_HDMI = VideoInAudioSrc_HDMI_Org;

                SVideo = SVideo_Org ;
                Composite = Composite_Org ;
                Component = Component_Org;

                NTSC = NTSC_Org;
                PAL = PAL_Org;

                LumaGain = LumaGain_Org;
                ChromaGain = ChromaGain_Org;
                ComponentChromaBlueGain = ComponentChromaBlueGain_Org;
                ComponentChromaRedGain = ComponentChromaRedGain_Org;
            }
            catch (Exception ex)
            {
                Utilities.CaptureException(ex, "ChyTV_HD_152_Settings::RestoreOrgValues()");
            }
        }

        /// <summary>
        /// Derives the video standard and input type, sends six commands to the given address, and
        /// only then refreshes the video snapshots. If a send throws, the error is logged and
        /// rethrown, and no video snapshot is updated.
        /// </summary>
        internal void SaveVideoSettingsToChyTV(string sChyTVIP, ref Utilities mUtil)
        {
            String SendString = "";
            
            String sVideoType = "";
            String sVideoStandard = "";

            try
            {
                // A missing NTSC flag always yields "PAL". For example, NTSC false and PAL false
                // still sends PAL.
                if (NTSC)
                {
                    sVideoStandard = "NTSC";
                }
                else
                {
                    sVideoStandard = "PAL";
                }

                // Precedence is HDMI, Component, Composite, SVideo. With none of them set,
                // sVideoType stays empty and BMTV_IN is sent with no value.
                if (HDMI)
                {
                    sVideoType = "HDMI";
                }
                else if (Component)
                {
                    sVideoType = "COMPONENT";
                    // Analog inputs carry the standard as their format. For example, Composite
                    // with NTSC sets VideoInFormat to "NTSC", and the next command goes out as
                    // \BM\PUT\BMTV=NTSC\\ with single backslashes on the wire.
                    VideoInFormat = sVideoStandard;
                }
                else if (Composite)
                {
                    sVideoType = "COMPOSITE";
                    VideoInFormat = sVideoStandard;
                }
                else if (SVideo)
                {
                    sVideoType = "SVIDEO";
                    VideoInFormat = sVideoStandard;
                }

                // "BM PUT" commands frame the assignment as KEY=value, unlike the "SI" commands
                // below, which separate the key and value with a backslash.
                SendString = "\\" + "BM" + "\\" + "PUT" + "\\";
                SendString = SendString + "BMTV=" + VideoInFormat;
                SendString = SendString + "\\" + "\\";
                mUtil.SendText(SendString, sChyTVIP);

                SendString = "\\" + "BM" + "\\" + "PUT" + "\\";
                SendString = SendString + "BMTV_IN=" + sVideoType;
                SendString = SendString + "\\" + "\\";
                mUtil.SendText(SendString, sChyTVIP);

                // Produces \SI\BMTV_LUMA_GAIN\-5\\ for a LumaGain of -5. The three fields are
                // separated by single backslashes and the command ends with two.
                SendString = string.Format("\\{0}\\{1}\\{2}\\\\", "SI", "BMTV_LUMA_GAIN", LumaGain);
                mUtil.SendText(SendString, sChyTVIP);

                SendString = string.Format("\\{0}\\{1}\\{2}\\\\", "SI", "BMTV_CHROMA_GAIN", ChromaGain);
                mUtil.SendText(SendString, sChyTVIP);

                SendString = string.Format("\\{0}\\{1}\\{2}\\\\", "SI", "BMTV_COMPONENT_CHROMA_BLUE_GAIN", ComponentChromaBlueGain);
                mUtil.SendText(SendString, sChyTVIP);

                SendString = string.Format("\\{0}\\{1}\\{2}\\\\", "SI", "BMTV_COMPONENT_CHROMA_RED_GAIN", ComponentChromaRedGain);
                mUtil.SendText(SendString, sChyTVIP);



                // Reached only after all six sends succeed. SDI and PAL get snapshots even though
                // neither is sent directly: PAL is implied by NTSC being false.
                HDMI_Org = HDMI;
                SDI_Org = SDI;
                NTSC_Org = NTSC;
                PAL_Org = PAL;
                Component_Org = Component;
                Composite_Org = Composite;
                SVideo_Org = SVideo;

                LumaGain_Org = LumaGain;
                ChromaGain_Org = ChromaGain;
                ComponentChromaBlueGain_Org = ComponentChromaBlueGain;
                ComponentChromaRedGain_Org = ComponentChromaRedGain;

                // The snapshot is stored trimmed, while the working value is left as it is.
                VideoInFormat_Org = VideoInFormat.Trim();
            }
            catch (Exception ex)
            {
                Utilities.CaptureException(ex, "ChyTV_HD_152_Settings::SaveVideoSettingsToChyTV()");
                throw ex;
            }
        }

        /// <summary>
        /// Opens a connection first. If ConnectToQuaveZa fails, it returns false without sending.
        /// Otherwise it sends VOLUME, MUTE, USE_LINE_IN and LINE_IN, updating each snapshot right
        /// after its send, and returns true. An exception part-way is logged and rethrown, and the
        /// snapshots already updated stay updated.
        /// </summary>
        internal bool SaveAudioSettingsToChyTV(string sChyTVIP, ref Utilities mUtil, int iSave)
        {
            
            bool bParsed = false;

            try
            {
                if (mUtil.ConnectToQuaveZa(sChyTVIP))
                {
                    String SendString = "";

                    // Order is LineIn, MPEG, LineOut. For example, 30, 40 and 50 give
                    // \SI\VOLUME\30,40,50\\, the same order GetAudioSettingsFromChyTV reads back.
                    SendString = "\\SI\\VOLUME\\" + LineIn_Volume.ToString() + "," + MPEG_Volume + "," + LineOut_Volume.ToString() + "\\" + "\\";
                    mUtil.SendText(SendString, sChyTVIP);

                    MPEG_Volume_Org = MPEG_Volume;
                    LineIn_Volume_Org = LineIn_Volume;
                    LineOut_Volume_Org = LineOut_Volume;

                    // Booleans go over the wire as 1 or 0.
                    if (MUTE)
                    {
                        SendString = "\\SI\\MUTE\\1\\\\";
                    }
                    else
                    {
                        SendString = "\\SI\\MUTE\\0\\\\";
                    }
                    mUtil.SendText(SendString, sChyTVIP);

                    MUTE_Org = MUTE;

                    if (Use_Line_In_On_Non_AV_Pages)
                    {
                        SendString = "\\SI\\USE_LINE_IN\\1\\\\";
                    }
                    else
                    {
                        SendString = "\\SI\\USE_LINE_IN\\0\\\\";
                    }
                    mUtil.SendText(SendString, sChyTVIP);

                    Use_Line_In_On_Non_AV_Pages_Org = Use_Line_In_On_Non_AV_Pages;

                    // LINE_IN 1 selects line audio for the video input, and 0 leaves the other
                    // source in effect.
                    if (VideoInAudioSrc_Line)
                    {
                        SendString = "\\SI\\LINE_IN\\1\\\\";
                    }
                    else
                    {
                        SendString = "\\SI\\LINE_IN\\0\\\\";
                    }
                    mUtil.SendText(SendString, sChyTVIP);

                    VideoInAudioSrc_Line_Org = VideoInAudioSrc_Line;

                    // The HDMI source flag is never sent, since it is implied by LINE_IN 0. Only
                    // its snapshot is refreshed so that IsDifferent stops reporting it.
                    VideoInAudioSrc_HDMI_Org = VideoInAudioSrc_HDMI;

                    bParsed = true;
                }
            }
            catch (Exception ex)
            {
                Utilities.CaptureException(ex, "ChyTV_HD_152_Settings::SaveAudioSettingsToChyTV()");
                throw ex;
            }

            return bParsed;
        }

        /// <summary>
        /// Resets every audio field and its snapshot, then runs four queries, each on its own
        /// connection. It returns true whenever the address is non-empty and nothing throws, even
        /// if every connection attempt failed and the fields stayed at their reset values. An
        /// exception is logged, and false is returned.
        /// </summary>
        internal bool GetAudioSettingsFromChyTV(string sChyTVIP, ref Utilities mUtil)
        {
            bool bSuccess = false;

            try
            {
                // The chained assignments reset the value and the snapshot together, so a query
                // that fails or gets an empty reply leaves both at the default.
                MPEG_Volume_Org = MPEG_Volume = 0;
                LineIn_Volume_Org = LineIn_Volume = 0;
                LineOut_Volume_Org = LineOut_Volume = 0;

                MUTE = MUTE_Org = false;
                Use_Line_In_On_Non_AV_Pages = Use_Line_In_On_Non_AV_Pages_Org = false;
                VideoInAudioSrc_Line = VideoInAudioSrc_Line_Org = false;
                VideoInAudioSrc_HDMI = VideoInAudioSrc_HDMI_Org = false;

                // An empty address skips all queries and returns false. A null address throws
                // here, and the exception is caught, logged and returns false.
                if (sChyTVIP.Length > 0)
                {
                    if (mUtil.ConnectToQuaveZa(sChyTVIP))
                    {
                        string SendString = "\\GI\\VOLUME=\\\\";
                        // Every query follows the same steps: send, read one reply, disconnect,
                        // then null LclEthernetIO. The null tells the finally block that no
                        // connection is left open.
                        mUtil.LclEthernetIO.SendText(SendString);

                        string sMessageReceived = mUtil.LclEthernetIO.GetStringFromChyTV();
                        mUtil.LclEthernetIO.DisConnect();
                        mUtil.LclEthernetIO = null;

                        if (sMessageReceived.Length > 0)
                        {
                            int iHSpeakerVolume = 0;
                            int iAVVolume = 0;
                            int iLineVolume = 0;

                            char[] delimiterChar = { ',', '=' };
                            // Splitting on both ',' and '=' turns "VOLUME=30,40,50" into
                            // ["VOLUME", "30", "40", "50"], which has four parts.
                            string[] sSplitStrings = sMessageReceived.Split(delimiterChar);
                            // A reply with fewer than four parts leaves all three levels at 0, and
                            // the clamping and assignment below still run.
                            if (sSplitStrings.Length >= 4)
                            {
                                // Convert.ToInt32 throws on non-numeric text. The catch below then
                                // skips the remaining queries and the method returns false.
                                iAVVolume = Convert.ToInt32(sSplitStrings[1], 10);
                                iLineVolume = Convert.ToInt32(sSplitStrings[2], 10);
                                iHSpeakerVolume = Convert.ToInt32(sSplitStrings[3], 10);
                            }

                            // Each level is clamped to 0..100. For example, 120 becomes 100 and -5
                            // becomes 0.
                            if (iAVVolume < 0)
                            {
                                iAVVolume = 0;
                            }
                            else if (iAVVolume > 100)
                            {
                                iAVVolume = 100;
                            }

                            if (iLineVolume < 0)
                            {
                                iLineVolume = 0;
                            }
                            else if (iLineVolume > 100)
                            {
                                iLineVolume = 100;
                            }

                            if (iHSpeakerVolume < 0)
                            {
                                iHSpeakerVolume = 0;
                            }
                            else if (iHSpeakerVolume > 100)
                            {
                                iHSpeakerVolume = 100;
                            }

                            // Part 1 goes to LineIn_Volume, part 2 to MPEG_Volume and part 3 to
                            // LineOut_Volume. For "VOLUME=30,40,50" that gives LineIn 30, MPEG 40,
                            // LineOut 50.
                            MPEG_Volume_Org = MPEG_Volume = iLineVolume;
                            LineIn_Volume_Org = LineIn_Volume = iAVVolume;
                            LineOut_Volume_Org = LineOut_Volume = iHSpeakerVolume;
                        }
                    }

                    if (mUtil.ConnectToQuaveZa(sChyTVIP))
                    {
                        string SendString = "\\GI\\MUTE=\\\\";
                        mUtil.LclEthernetIO.SendText(SendString);

                        string sMessageReceived = mUtil.LclEthernetIO.GetStringFromChyTV();
                        mUtil.LclEthernetIO.DisConnect();
                        mUtil.LclEthernetIO = null;

                        if (sMessageReceived.Length > 0)
                        {
                            char[] delimiterChar = { ',', '=' };
                            string[] sSplitStrings = sMessageReceived.Split(delimiterChar);
                            // Only a value of exactly "1" sets mute. "MUTE=0" or a reply without
                            // '=' leaves it false.
                            if ((sSplitStrings.Length >= 2) && (sSplitStrings[1] == "1"))
                            {
                                MUTE = MUTE_Org = true;
                            }
                        }
                    }

                    if (mUtil.ConnectToQuaveZa(sChyTVIP))
                    {
                        string SendString = "\\GI\\USE_LINE_IN=\\\\";
                        mUtil.LclEthernetIO.SendText(SendString);

                        string sMessageReceived = mUtil.LclEthernetIO.GetStringFromChyTV();
                        mUtil.LclEthernetIO.DisConnect();
                        mUtil.LclEthernetIO = null;

                        if (sMessageReceived.Length > 0)
                        {
                            char[] delimiterChar = { ',', '=' };
                            string[] sSplitStrings = sMessageReceived.Split(delimiterChar);
                            if ((sSplitStrings.Length >= 2) && (sSplitStrings[1] == "1"))
                            {
                                Use_Line_In_On_Non_AV_Pages = Use_Line_In_On_Non_AV_Pages_Org = true;
                            }
                        }
                    }

                    if (mUtil.ConnectToQuaveZa(sChyTVIP))
                    {
                        string SendString = "\\GI\\LINE_IN=\\\\";
                        mUtil.LclEthernetIO.SendText(SendString);

                        string sMessageReceived = mUtil.LclEthernetIO.GetStringFromChyTV();
                        mUtil.LclEthernetIO.DisConnect();
                        mUtil.LclEthernetIO = null;

                        if (sMessageReceived.Length > 0)
                        {
                            char[] delimiterChar = { ',', '=' };
                            string[] sSplitStrings = sMessageReceived.Split(delimiterChar);
                            // "LINE_IN=1" selects the line source. Any other non-empty reply,
                            // "LINE_IN=0" included, selects HDMI. An empty reply leaves both flags
                            // false.
                            if ((sSplitStrings.Length >= 2) && (sSplitStrings[1] == "1"))
                            {
                                VideoInAudioSrc_Line = VideoInAudioSrc_Line_Org = true;
                            }
                            else
                            {
                                VideoInAudioSrc_HDMI = VideoInAudioSrc_HDMI_Org = true;
                            }
                        }
                    }
                    bSuccess = true;
                }
            }
            catch (Exception ex)
            {
                Utilities.CaptureException(ex, "ChyTV_HD_152_Settings::GetAudioSettingsFromChyTV()");
            }
            finally
            {
                // Closes a connection left open when an exception interrupted a query between its
                // connect and its disconnect.
                if (mUtil.LclEthernetIO != null)
                {
                    mUtil.LclEthernetIO.DisConnect();
                    mUtil.LclEthernetIO = null;
                }
            }

            return bSuccess;
        }

        /// <summary>
        /// Resets every display, serial and logging field and its snapshot, then queries each
        /// setting on its own connection and stores the parsed replies. Nothing is returned. An
        /// exception is logged and not rethrown, so the fields not yet reached keep their reset
        /// defaults.
        /// </summary>
        internal void GetOtherSettingsFromChyTV(string sChyTVIP, ref Utilities mUtil)
        {
            try
            {
                // The reset values are what remain when a connection fails or a reply does not
                // start with the expected prefix.
                InfoDisplayTime = InfoDisplayTime_Org = "";

                Unicode = Unicode_Org = false;
                BAUD = BAUD_Org = "";
                STOPBITS = STOPBITS_Org = "";
                BITS = BITS_Org = "";
                PARITY = PARITY_Org = "";
                PortraitLeft = PortraitLeft_Org = false;
                PortraitRight = PortraitRight_Org = false;
                Landscape = Landscape_Org = false;

                ScreenSize = ScreenSize_Org = "";
                AlwaysLoadADFiles = AlwaysLoadADFiles_Org = false;
                ScreenSizeA = ScreenSizeA_Org = "";

                SystemLogActive = SystemLogActive_Org = false;
                PlaylistLogActive = PlaylistLogActive_Org = false;
                ALERT_PageLog = ALERT_PageLog_Org = false;

                DotNetServer = DotNetServer_Org = "";
                FontSpaceWidthAdjust = FontSpaceWidthAdjust_Org = "";

                if (sChyTVIP.Length > 0)
                {
                    if (mUtil.ConnectToQuaveZa(sChyTVIP))
                    {
                        string SendString = "\\GI\\DSPINF\\\\";
                        mUtil.LclEthernetIO.SendText(SendString);

                        string sMessageReceived = mUtil.LclEthernetIO.GetStringFromChyTV();
                        mUtil.LclEthernetIO.DisConnect();
                        mUtil.LclEthernetIO = null;

                        // Substring(7) skips "DSPINF" and the one character after it. A reply with
                        // nothing after that character leaves the value empty.
                        if ((sMessageReceived.StartsWith("DSPINF")) && (sMessageReceived.Length > 7))
                        {
                            /*
                             * The display in seconds a message is displayed.
                             */
                            InfoDisplayTime = InfoDisplayTime_Org = sMessageReceived.Substring(7);
                        }
                    }


                    // Unicode is set only when the reply begins with "CP=UNICODE". Any other code
                    // page leaves it false.
                    if (mUtil.ConnectToQuaveZa(sChyTVIP))
                    {
                        string SendString = "\\GI\\CP=\\\\";
                        mUtil.LclEthernetIO.SendText(SendString);

                        // From this query on, LclEthernetIO is disconnected but not cleared after
                        // each reply.
                        string sMessageReceived = mUtil.LclEthernetIO.GetStringFromChyTV();
                        mUtil.LclEthernetIO.DisConnect();

                        if (sMessageReceived.StartsWith("CP=UNICODE"))
                        {
                            Unicode = Unicode_Org = true;
                        }
                    }


                    if (mUtil.ConnectToQuaveZa(sChyTVIP))
                    {
                        string SendString = "\\GI\\BAUD=\\\\";
                        mUtil.LclEthernetIO.SendText(SendString);
                        string sMessageReceived = mUtil.LclEthernetIO.GetStringFromChyTV();
                        mUtil.LclEthernetIO.DisConnect();

                        string sBAUD = "";

                        // The length check requires at least one character after "BAUD=". For
                        // example, "BAUD=19200 " gives "19200" after Trim.
                        if ((sMessageReceived.StartsWith("BAUD=")) && (sMessageReceived.Length > 5))
                        {
                            sBAUD = sMessageReceived.Substring(5).Trim();
                        }
                        BAUD = BAUD_Org = sBAUD;
                    }

                    if (mUtil.ConnectToQuaveZa(sChyTVIP))
                    {
                        string SendString = "\\GI\\STOPBITS=\\\\";
                        mUtil.LclEthernetIO.SendText(SendString);
                        string sMessageReceived = mUtil.LclEthernetIO.GetStringFromChyTV();
                        mUtil.LclEthernetIO.DisConnect();

                        string sSTOPBITS = "";

                        // The same prefix-and-trim pattern, with the 9-character prefix
                        // "STOPBITS=".
                        if ((sMessageReceived.StartsWith("STOPBITS=")) && (sMessageReceived.Length > 9))
                        {
                            sSTOPBITS = sMessageReceived.Substring(9).Trim();
                        }
                        STOPBITS = STOPBITS_Org = sSTOPBITS;
                    }

                    if (mUtil.ConnectToQuaveZa(sChyTVIP))
                    {
                        string SendString = "\\GI\\BITS=\\\\";
                        mUtil.LclEthernetIO.SendText(SendString);
                        string sMessageReceived = mUtil.LclEthernetIO.GetStringFromChyTV();
                        mUtil.LclEthernetIO.DisConnect();

                        string sBITS = "";

                        if ((sMessageReceived.StartsWith("BITS=")) && (sMessageReceived.Length > 5))
                        {
                            sBITS = sMessageReceived.Substring(5).Trim();
                        }
                        BITS = BITS_Org = sBITS;
                    }

                    if (mUtil.ConnectToQuaveZa(sChyTVIP))
                    {
                        string SendString = "\\GI\\PARITY=\\\\";
                        mUtil.LclEthernetIO.SendText(SendString);
                        string sMessageReceived = mUtil.LclEthernetIO.GetStringFromChyTV();
                        mUtil.LclEthernetIO.DisConnect();

                        string sPARITY = "";

                        if ((sMessageReceived.StartsWith("PARITY=")) && (sMessageReceived.Length > 7))
                        {
                            sPARITY = sMessageReceived.Substring(7).Trim();
                        }

                        // Device letters are turned into display words: N gives "No Parity", O
                        // gives "Odd", E gives "Even". Any other letter leaves PARITY empty, and
                        // SaveOtherSettingsToChyTV then sends its '#'-prefixed default.
                        if (sPARITY == "N")
                        {
                            PARITY = PARITY_Org = "No Parity";
                        }
                        else if (sPARITY == "O")
                        {
                            PARITY = PARITY_Org = "Odd";
                        }
                        else if (sPARITY == "E")
                        {
                            PARITY = PARITY_Org = "Even";
                        }
                    }

                    if (mUtil.ConnectToQuaveZa(sChyTVIP))
                    {
                        string SendString = "\\GI\\PORTRAIT=\\\\";
                        mUtil.LclEthernetIO.SendText(SendString);
                        string sMessageReceived = mUtil.LclEthernetIO.GetStringFromChyTV();
                        mUtil.LclEthernetIO.DisConnect();

                        string sPORTRAIT = "";

                        if ((sMessageReceived.StartsWith("PORTRAIT=")) && (sMessageReceived.Length > 9))
                        {
                            sPORTRAIT = sMessageReceived.Substring(9).Trim();
                        }

                        // "PORTRAIT=1" gives PortraitRight and "-1" gives PortraitLeft. Anything
                        // else, "0" or an unparseable reply included, gives Landscape. If the
                        // connection fails, all three stay false.
                        if (sPORTRAIT == "1")
                        {
                            PortraitRight = PortraitRight_Org = true;
                        }
                        else if (sPORTRAIT == "-1")
                        {
                            PortraitLeft = PortraitLeft_Org = true;
                        }
                        else
                        {
                            Landscape = Landscape_Org = true;
                        }
                    }


                    if (mUtil.ConnectToQuaveZa(sChyTVIP))
                    {
                        string SendString = "\\GI\\SCREEN_SIZE=\\\\";
                        mUtil.LclEthernetIO.SendText(SendString);
                        string sMessageReceived = mUtil.LclEthernetIO.GetStringFromChyTV();
                        mUtil.LclEthernetIO.DisConnect();

                        string sSCREEN_SIZE = "";

                        // "SCREEN_SIZE=" is 12 characters, so the value is everything after them,
                        // trimmed.
                        if ((sMessageReceived.StartsWith("SCREEN_SIZE=")) && (sMessageReceived.Length > 12))
                        {
                            sSCREEN_SIZE = sMessageReceived.Substring(12).Trim();
                        }
                        ScreenSize = ScreenSize_Org = sSCREEN_SIZE;
                    }

                    if (mUtil.ConnectToQuaveZa(sChyTVIP))
                    {
                        string SendString = "\\GI\\LOADAD=\\\\";
                        mUtil.LclEthernetIO.SendText(SendString);
                        string sMessageReceived = mUtil.LclEthernetIO.GetStringFromChyTV();
                        mUtil.LclEthernetIO.DisConnect();

                        // The value after "LOADAD=" is not inspected: any reply with at least one
                        // character after the prefix sets the flag.
                        if ((sMessageReceived.StartsWith("LOADAD=")) && (sMessageReceived.Length > 7))
                        {
                            AlwaysLoadADFiles = AlwaysLoadADFiles_Org = true;
                        }
                    }

                    if (mUtil.ConnectToQuaveZa(sChyTVIP))
                    {
                        string SendString = "\\GI\\SCREEN_SIZE_A=\\\\";
                        mUtil.LclEthernetIO.SendText(SendString);
                        string sMessageReceived = mUtil.LclEthernetIO.GetStringFromChyTV();
                        mUtil.LclEthernetIO.DisConnect();

                        string sSCREEN_SIZE_A = "";

                        // "SCREEN_SIZE_A=" is 14 characters, and the reply is checked with this
                        // longer prefix, separately from SCREEN_SIZE.
                        if ((sMessageReceived.StartsWith("SCREEN_SIZE_A=")) && (sMessageReceived.Length > 14))
                        {
                            sSCREEN_SIZE_A = sMessageReceived.Substring(14).Trim();
                        }
                        ScreenSizeA = ScreenSizeA_Org = sSCREEN_SIZE_A;
                    }

                    if (mUtil.ConnectToQuaveZa(sChyTVIP))
                    {
                        string SendString = "\\GI\\SLOG=\\\\";
                        mUtil.LclEthernetIO.SendText(SendString);
                        string sMessageReceived = mUtil.LclEthernetIO.GetStringFromChyTV();
                        mUtil.LclEthernetIO.DisConnect();
                        string sSLOG = "";

                        if ((sMessageReceived.StartsWith("SLOG=")) && (sMessageReceived.Length > 5))
                        {
                            sSLOG = sMessageReceived.Substring(5).Trim();
                        }

                        // Only an exact, trimmed "ON" sets the flag, so other spellings leave it
                        // false.
                        if (sSLOG == "ON")
                        {
                            SystemLogActive = SystemLogActive_Org = true;
                        }
                    }

                    if (mUtil.ConnectToQuaveZa(sChyTVIP))
                    {
                        string SendString = "\\GI\\LOG=\\\\";
                        mUtil.LclEthernetIO.SendText(SendString);
                        string sMessageReceived = mUtil.LclEthernetIO.GetStringFromChyTV();
                        mUtil.LclEthernetIO.DisConnect();

                        string sLOG = "";

                        if ((sMessageReceived.StartsWith("LOG=")) && (sMessageReceived.Length > 4))
                        {
                            sLOG = sMessageReceived.Substring(4).Trim();
                        }

                        // One LOG value can match at most one of these checks. "NET" sets the
                        // playlist log and "ALERT" sets the alert page log.
                        if (sLOG == "NET")
                        {
                            PlaylistLogActive = PlaylistLogActive_Org = true;
                        }
                        if (sLOG == "ALERT")
                        {
                            ALERT_PageLog = ALERT_PageLog_Org = true;
                        }
                    }


                    if (mUtil.ConnectToQuaveZa(sChyTVIP))
                    {
                        string SendString = "\\GI\\FTP-SERVER=\\\\";
                        mUtil.LclEthernetIO.SendText(SendString);
                        string sMessageReceived = mUtil.LclEthernetIO.GetStringFromChyTV();
                        mUtil.LclEthernetIO.DisConnect();

                        string sFTPServer = "";

                        // "FTP-SERVER=" is 11 characters, and the value lands in DotNetServer.
                        if ((sMessageReceived.StartsWith("FTP-SERVER=")) && (sMessageReceived.Length > 11))
                        {
                            sFTPServer = sMessageReceived.Substring(11).Trim();
                        }
                        DotNetServer = DotNetServer_Org = sFTPServer;
                    }

                    if (mUtil.ConnectToQuaveZa(sChyTVIP))
                    {
                        string SendString = "\\GI\\SWA=\\\\";
                        mUtil.LclEthernetIO.SendText(SendString);
                        string sMessageReceived = mUtil.LclEthernetIO.GetStringFromChyTV();
                        mUtil.LclEthernetIO.DisConnect();

                        string sSWA = "";

                        // "SWA=" is 4 characters, and the text after it is stored trimmed in
                        // FontSpaceWidthAdjust.
                        if ((sMessageReceived.StartsWith("SWA=")) && (sMessageReceived.Length > 4))
                        {
                            sSWA = sMessageReceived.Substring(4).Trim();
                        }
                        FontSpaceWidthAdjust = FontSpaceWidthAdjust_Org = sSWA;
                    }
                }
            }
            catch (Exception ex)
            {
                Utilities.CaptureException(ex, "ChyTV_HD_152_Settings::GetOtherSettingsFromChyTV()");
                // Disconnects whatever connection the failed query left open, so the next caller
                // does not inherit it.
                if (mUtil.LclEthernetIO != null)
                {
                    mUtil.LclEthernetIO.DisConnect();
                }
            }
        }

        /// <summary>
        /// Sends each setting as its own \SI\KEY\value\\ command and refreshes that setting's
        /// snapshot right after sending it. A blank or unrecognised value is sent as a '#'-prefixed
        /// key with a fixed value. An exception is logged and rethrown, and the settings after it
        /// are neither sent nor snapshotted.
        /// </summary>
        internal void SaveOtherSettingsToChyTV(string sChyTVIP, ref Utilities mUtil)
        {
            String SendString = "";

            try
            {
                //Playlist Information Display
                SendString = "\\SI\\DSPINF\\";
                // A blank display time is sent as "0". For example, " 5 " is trimmed and sent as
                // \SI\DSPINF\5\\.
                if (InfoDisplayTime.Trim() == "")
                {
                    SendString += "0";
                }
                else
                {
                    SendString += InfoDisplayTime.Trim();
                }
                SendString += "\\\\";
                mUtil.SendText(SendString, sChyTVIP);
                // This snapshot is stored trimmed, so a padded value stops counting as changed
                // once it is saved.
                InfoDisplayTime_Org = InfoDisplayTime.Trim();

                SendString = "\\SI\\";
                // Unicode on sends \SI\CP\UNICODE\\, and off sends the same key with a '#' prefix.
                if (Unicode)
                {
                    SendString += "CP\\UNICODE";
                }
                else
                {
                    SendString += "#CP\\UNICODE";
                }
                SendString += "\\\\";
                mUtil.SendText(SendString, sChyTVIP);
                Unicode_Org = Unicode;

                SendString = "\\SI\\";
                // A blank baud rate sends the '#'-prefixed BAUD entry with a fixed rate. Any other
                // text is sent trimmed without being checked.
                if (BAUD.Trim() == "")
                {
                    SendString += "#BAUD\\115200";
                }
                else
                {
                    SendString += "BAUD\\" + BAUD.Trim();
                }
                SendString += "\\\\";
                mUtil.SendText(SendString, sChyTVIP);
                BAUD_Org = BAUD;

                SendString = "\\SI\\";
                // Only "1" or "2" is sent as entered. Anything else, such as "1.5" or blank, falls
                // to the '#'-prefixed entry.
                if (STOPBITS.Trim() == "1")
                {
                    SendString += "STOPBITS\\1";
                }
                else if (STOPBITS.Trim() == "2")
                {
                    SendString += "STOPBITS\\2";
                }
                else
                {
                    SendString += "#STOPBITS\\1";
                }
                SendString += "\\\\";
                mUtil.SendText(SendString, sChyTVIP);
                STOPBITS_Org = STOPBITS;

                SendString = "\\SI\\";
                // Only "8" or "7" is sent as entered, and any other text falls to the '#'-prefixed
                // entry.
                if (BITS.Trim() == "8")
                {
                    SendString += "BITS\\8";
                }
                else if (BITS.Trim() == "7")
                {
                    SendString += "BITS\\7";
                }
                else
                {
                    SendString += "#BITS\\8";
                }
                SendString += "\\\\";
                mUtil.SendText(SendString, sChyTVIP);
                BITS_Org = BITS;

                SendString = "\\SI\\";
                // Turns the display words back into the letters that GetOtherSettingsFromChyTV
                // reads, so a value loaded and then saved round-trips unchanged.
                if (PARITY.Trim() == "No Parity")
                {
                    SendString += "PARITY\\N";
                }
                else if (PARITY.Trim() == "Odd")
                {
                    SendString += "PARITY\\O";
                }
                else if (PARITY.Trim() == "Even")
                {
                    SendString += "PARITY\\E";
                }
                else
                {
                    SendString += "#PARITY\\N";
                }
                SendString += "\\\\";
                mUtil.SendText(SendString, sChyTVIP);
                PARITY_Org = PARITY;

                SendString = "\\SI\\";
                // If several orientation flags are set, PortraitRight wins, then PortraitLeft,
                // then Landscape. With none set, the '#'-prefixed entry is sent.
                if (PortraitRight)
                {
                    SendString += "PORTRAIT\\1";
                }
                else if (PortraitLeft)
                {
                    SendString += "PORTRAIT\\-1";
                }
                else if (Landscape)
                {
                    SendString += "PORTRAIT\\0";
                }
                else
                {
                    SendString += "#PORTRAIT\\0";
                }
                SendString += "\\\\";
                mUtil.SendText(SendString, sChyTVIP);
                // All three orientation snapshots are refreshed, whichever flag produced the
                // command.
                PortraitLeft_Org = PortraitLeft;
                PortraitRight_Org = PortraitRight;
                Landscape_Org = Landscape;

                // Sent unconditionally on every save, with no backing field or snapshot.
                SendString = "\\SI\\";
                SendString += "FULLSCREEN\\1";
                SendString += "\\\\";
                mUtil.SendText(SendString, sChyTVIP);

                SendString = "\\SI\\";
                // A blank screen size sends the '#'-prefixed SCREEN_SIZE entry with a fixed size,
                // and a non-blank one is sent trimmed.
                if (ScreenSize.Trim() == "")
                {
                    SendString += "#SCREEN_SIZE\\1024x768:32";
                }
                else
                {
                    SendString += "SCREEN_SIZE\\" + ScreenSize.Trim();
                }
                SendString += "\\\\";
                mUtil.SendText(SendString, sChyTVIP);
                ScreenSize_Org = ScreenSize;

                SendString = "\\SI\\";
                // True sends LOADAD 1, and false sends the '#'-prefixed entry.
                if (AlwaysLoadADFiles)
                {
                    SendString += "LOADAD\\1";
                }
                else
                {
                    SendString += "#LOADAD\\0";
                }
                SendString += "\\\\";
                mUtil.SendText(SendString, sChyTVIP);
                AlwaysLoadADFiles_Org = AlwaysLoadADFiles;

                // LS-DELAY and GPIO have no backing fields. The same fixed '#'-prefixed entries go
                // out on every save.
                SendString = "\\SI\\";
                SendString += "#LS-DELAY\\400";
                SendString += "\\\\";
                mUtil.SendText(SendString, sChyTVIP);

                SendString = "\\SI\\";
                SendString += "#GPIO\\3";
                SendString += "\\\\";
                mUtil.SendText(SendString, sChyTVIP);

                SendString = "\\SI\\";
                // ScreenSizeA follows the same blank-means-default rule as ScreenSize, with its
                // own fixed default.
                if (ScreenSizeA.Trim() == "")
                {
                    SendString += "#SCREEN_SIZE_A\\1024x768";
                }
                else
                {
                    SendString += "SCREEN_SIZE_A\\" + ScreenSizeA.Trim();
                }
                SendString += "\\\\";
                mUtil.SendText(SendString, sChyTVIP);
                ScreenSizeA_Org = ScreenSizeA;

                SendString = "\\SI\\";
                // PlaylistLogActive takes precedence over ALERT_PageLog. With neither set, the
                // '#'-prefixed LOG entry is sent. Both snapshots are refreshed either way.
                if (PlaylistLogActive)
                {
                    SendString += "LOG\\NET";
                }
                else if (ALERT_PageLog)
                {
                    SendString += "LOG\\ALERT";
                }
                else
                {
                    SendString += "#LOG\\ALERT";
                }
                SendString += "\\\\";
                mUtil.SendText(SendString, sChyTVIP);
                ALERT_PageLog_Org = ALERT_PageLog;
                PlaylistLogActive_Org = PlaylistLogActive;

                SendString = "\\SI\\";
                // Unlike most entries, SLOG never uses the '#' form: it is always sent as ON or
                // OFF.
                if (SystemLogActive)
                {
                    SendString += "SLOG\\ON";
                }
                else
                {
                    SendString += "SLOG\\OFF";
                }
                SendString += "\\\\";
                mUtil.SendText(SendString, sChyTVIP);
                SystemLogActive_Org = SystemLogActive;

                SendString = "\\SI\\";
                // A blank server sends the '#'-prefixed FTP-SERVER entry with a fixed server name.
                // Its snapshot is stored trimmed.
                if (DotNetServer.Trim() == "")
                {
                    SendString += "#FTP-SERVER\\media-server.example";
                }
                else
                {
                    SendString += "FTP-SERVER\\" + DotNetServer.Trim();
                }
                SendString += "\\\\";
                mUtil.SendText(SendString, sChyTVIP);
                DotNetServer_Org = DotNetServer.Trim();

                SendString = "\\SI\\";
                // A blank adjustment sends the '#'-prefixed SWA entry with a fixed value, and any
                // other text is sent trimmed.
                if (FontSpaceWidthAdjust.Trim() == "")
                {
                    SendString += "#SWA\\40";
                }
                else
                {
                    SendString += "SWA\\" + FontSpaceWidthAdjust.Trim();
                }
                SendString += "\\\\";
                mUtil.SendText(SendString, sChyTVIP);
                FontSpaceWidthAdjust_Org = FontSpaceWidthAdjust;
            }
            catch (Exception ex)
            {
                Utilities.CaptureException(ex, "ChyTV_HD_152_Settings::SaveOtherSettingsToChyTV()");
                throw ex;
            }
        }




        /// <summary>
        /// With a non-empty address, resets the video flags and gains, then queries the input,
        /// standard and four gains, each on its own connection. It returns true even for an empty
        /// address, in which case nothing is reset. An exception is logged and rethrown, and the
        /// finally block still closes any open connection.
        /// </summary>
        internal bool GetVideoSettingsFromChyTV(string sChyTVIP, ref Utilities mUtil)
        {
            bool bSuccess = false;

            try
            {
                // Only '=' is a delimiter, and each reply must split into exactly two parts.
                // "BMTV_IN=HDMI" is accepted, while a value containing a further '=' is ignored.
                char[] delimiterChar = { '=' };

                if (sChyTVIP.Length > 0)
                {
                    SVideo = SVideo_Org = false;
                    Composite = Composite_Org = false;
                    Component = Component_Org = false;
                    HDMI = HDMI_Org = false;
                    NTSC = NTSC_Org = false;
                    PAL = PAL_Org = false;

                    LumaGain = LumaGain_Org = 0;
                    ChromaGain = ChromaGain_Org = 0;
                    ComponentChromaBlueGain = ComponentChromaBlueGain_Org = 0;
                    ComponentChromaRedGain = ComponentChromaRedGain_Org = 0;

                    string[] sSplitStrings;
                    if (mUtil.ConnectToQuaveZa(sChyTVIP))
                    {
                        string SendString = "\\GI\\BMTV_IN=\\\\";
                        mUtil.LclEthernetIO.SendText(SendString);

                        string sMessageReceived = mUtil.LclEthernetIO.GetStringFromChyTV();
                        mUtil.LclEthernetIO.DisConnect();
                        mUtil.LclEthernetIO = null;

                        sSplitStrings = sMessageReceived.Split(delimiterChar);
                        if (sSplitStrings.Length == 2)
                        {
                            // Matching is exact and case-sensitive. An unknown or lowercase input
                            // name leaves all four input flags false.
                            if (sSplitStrings[1] == "SVIDEO")
                            {
                                SVideo = SVideo_Org = true;
                            }
                            else if (sSplitStrings[1] == "COMPOSITE")
                            {
                                Composite = Composite_Org = true;
                            }
                            else if (sSplitStrings[1] == "COMPONENT")
                            {
                                Component = Component_Org = true;
                            }
                            else if (sSplitStrings[1] == "HDMI")
                            {
                                HDMI = HDMI_Org = true;
                            }
                        }
                    }

                    if (mUtil.ConnectToQuaveZa(sChyTVIP))
                    {
                        string SendString = "\\GI\\BMTV=\\\\";
                        mUtil.LclEthernetIO.SendText(SendString);

                        string sMessageReceived = mUtil.LclEthernetIO.GetStringFromChyTV();
                        mUtil.LclEthernetIO.DisConnect();
                        mUtil.LclEthernetIO = null;

                        sSplitStrings = sMessageReceived.Split(delimiterChar);
                        if (sSplitStrings.Length == 2)
                        {
                            // Only an exact "NTSC" or "PAL" sets a flag. Any other standard leaves
                            // both false, and a later save then sends PAL.
                            if (sSplitStrings[1] == "NTSC")
                            {
                                NTSC = NTSC_Org = true;
                            }
                            if (sSplitStrings[1] == "PAL")
                            {
                                PAL = PAL_Org = true;
                            }
                        }
                    }

                    if (mUtil.ConnectToQuaveZa(sChyTVIP))
                    {
                        string SendString = "\\GI\\BMTV_LUMA_GAIN=\\\\";
                        mUtil.LclEthernetIO.SendText(SendString);

                        string sMessageReceived = mUtil.LclEthernetIO.GetStringFromChyTV();
                        mUtil.LclEthernetIO.DisConnect();
                        mUtil.LclEthernetIO = null;

                        sSplitStrings = sMessageReceived.Split(delimiterChar);
                        if (sSplitStrings.Length == 2)
                        {
                            int iLumaGain = 0;
                            // A failed TryParse leaves 0, and values outside -100..100 are
                            // discarded. For example, "BMTV_LUMA_GAIN=150" keeps LumaGain at 0,
                            // while "=-20" stores -20.
                            int.TryParse(sSplitStrings[1], out iLumaGain);
                            if ((iLumaGain >= -100) && (iLumaGain <= 100))
                            {
                                LumaGain = LumaGain_Org = iLumaGain;
                            }
                        }
                    }

                    if (mUtil.ConnectToQuaveZa(sChyTVIP))
                    {
                        string SendString = "\\GI\\BMTV_CHROMA_GAIN=\\\\";
                        mUtil.LclEthernetIO.SendText(SendString);

                        string sMessageReceived = mUtil.LclEthernetIO.GetStringFromChyTV();
                        mUtil.LclEthernetIO.DisConnect();
                        mUtil.LclEthernetIO = null;

                        sSplitStrings = sMessageReceived.Split(delimiterChar);
                        if (sSplitStrings.Length == 2)
                        {
                            int iChromaGain = 0;
                            // The same parse-and-range rule applies to chroma gain.
                            int.TryParse(sSplitStrings[1], out iChromaGain);
                            if ((iChromaGain >= -100) && (iChromaGain <= 100))
                            {
                                ChromaGain = ChromaGain_Org = iChromaGain;
                            }
                        }
                    }

                    if (mUtil.ConnectToQuaveZa(sChyTVIP))
                    {
                        string SendString = "\\GI\\BMTV_COMPONENT_CHROMA_BLUE_GAIN=\\\\";
                        mUtil.LclEthernetIO.SendText(SendString);

                        string sMessageReceived = mUtil.LclEthernetIO.GetStringFromChyTV();
                        mUtil.LclEthernetIO.DisConnect();
                        mUtil.LclEthernetIO = null;

                        sSplitStrings = sMessageReceived.Split(delimiterChar);
                        if (sSplitStrings.Length == 2)
                        {
                            int iComponentChromaBlueGain = 0;
                            // The same rule applies to the blue component gain.
                            int.TryParse(sSplitStrings[1], out iComponentChromaBlueGain);
                            if ((iComponentChromaBlueGain >= -100) && (iComponentChromaBlueGain <= 100))
                            {
                                ComponentChromaBlueGain = ComponentChromaBlueGain_Org = iComponentChromaBlueGain;
                            }
                        }
                    }

                    if (mUtil.ConnectToQuaveZa(sChyTVIP))
                    {
                        string SendString = "\\GI\\BMTV_COMPONENT_CHROMA_RED_GAIN=\\\\";
                        mUtil.LclEthernetIO.SendText(SendString);

                        string sMessageReceived = mUtil.LclEthernetIO.GetStringFromChyTV();
                        mUtil.LclEthernetIO.DisConnect();
                        mUtil.LclEthernetIO = null;

                        sSplitStrings = sMessageReceived.Split(delimiterChar);
                        if (sSplitStrings.Length == 2)
                        {
                            int iComponentChromaRedGain = 0;
                            // The same rule applies to the red component gain.
                            int.TryParse(sSplitStrings[1], out iComponentChromaRedGain);
                            if ((iComponentChromaRedGain >= -100) && (iComponentChromaRedGain <= 100))
                            {
                                ComponentChromaRedGain = ComponentChromaRedGain_Org = iComponentChromaRedGain;
                            }
                        }
                    }

                }

                // Reached after every query finishes and also when the address is empty, so true
                // does not mean any value was read.
                bSuccess = true;
            }
            catch (Exception ex)
            {
                Utilities.CaptureException(ex, "ChyTV_HD_152_Settings::GetVideoSettingsFromChyTV()");
                throw ex;
            }
            finally
            {
                // Runs on success and on a rethrown exception alike. It disconnects and clears a
                // connection that a query left open.
                if (mUtil.LclEthernetIO != null)
                {
                    mUtil.LclEthernetIO.DisConnect();
                    mUtil.LclEthernetIO = null;
                }
            }

            return bSuccess;
        }
    }
}
