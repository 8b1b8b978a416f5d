/*
 * Holds the settings of a networked display unit as pairs: a working property that the rest of the
 * program edits, and an _Org baseline that records the value last read from or sent to the unit.
 * The Get methods query the unit one setting at a time, each over a fresh connection obtained
 * through the passed Utilities object, and load each reply into both members of a pair. The Save
 * methods build backslash-delimited \SI\ command strings from the working values, hand each one to
 * Utilities.SendText with the unit's address, and copy every sent value into its baseline straight
 * after its send. IsDifferent reports whether any working value has drifted from its baseline,
 * CopyItemsToOrgValues accepts the current values as the new baseline, and RestoreOrgValues throws
 * edits away. Errors go to Utilities.CaptureException: the Get methods swallow them, while the
 * Save methods rethrow them.
 */
using System;
using System.Net.NetworkInformation;
using System.Windows.Forms;
using Microsoft.Win32;
using System.ComponentModel;
using WMPLib;
using System.Drawing.Drawing2D;
using JalmeMex.Properties;

namespace JalmeMex
{
    /// <summary>
    /// Setters are internal, so only code in this assembly can change a value. String members start
    /// as "", so the Trim calls and == comparisons below only meet null if a caller assigns null.
    /// </summary>
    class ChyTV_HD_151_Settings
    {
        //General Video
        public string VideoInFormat { get; internal set; } = "";
        /// <summary>
        /// Each _Org member is the baseline for the property of the same name. IsDifferent compares
        /// the pair, and CopyItemsToOrgValues and RestoreOrgValues copy it in one direction or the
        /// other.
        /// </summary>
        public string VideoInFormat_Org { get; internal set; } = "";

        //General Audio
        public int LineIn_Volume { get; internal set; }
        /// <summary>
        /// GetAudioSettingsFromChyTV clamps each volume into 0..100 before storing it in both the
        /// working property and the baseline, so values read from the unit always fall in that
        /// range.
        /// </summary>
        public int LineIn_Volume_Org { get; internal set; }
        public int LineOut_Volume { get; internal set; }
        public int LineOut_Volume_Org { get; internal set; }
        /// <summary>
        /// The three volumes travel together in one VOLUME command, in the order line in, MPEG,
        /// line out, and the reply to the VOLUME query is read in that same order.
        /// </summary>
        public int MPEG_Volume { get; internal set; }
        public int MPEG_Volume_Org { get; internal set; }
        public bool HDMI { get; internal set; }
        public bool HDMI_Org { get; internal set; }
        public bool SDI { get; internal set; }
        public bool SDI_Org { get; internal set; }
        /// <summary>
        /// MUTE is sent as MUTE\1 when true and MUTE\0 when false. On read, only a reply value of
        /// exactly "1" sets it.
        /// </summary>
        public bool MUTE { get; internal set; }
        public bool MUTE_Org { get; internal set; }
        public bool Use_Line_In_On_Non_AV_Pages { get; internal set; }
        public bool Use_Line_In_On_Non_AV_Pages_Org { get; internal set; }
        /// <summary>
        /// InfoDisplayTime is kept as text, not a number. An empty or all-blank value is sent to
        /// the unit as 0.
        /// </summary>
        public string InfoDisplayTime { get; internal set; } = "";
        public string InfoDisplayTime_Org { get; internal set; } = "";
        /// <summary>
        /// Landscape, PortraitRight and PortraitLeft form a three-way choice. A successful PORTRAIT
        /// query sets exactly one of them, and saving picks the first one set in the order right,
        /// left, landscape.
        /// </summary>
        public bool Landscape { get; internal set; }
        public bool Landscape_Org { get; internal set; }
        public bool Unicode { get; internal set; }
        public bool Unicode_Org { get; internal set; }
        /// <summary>
        /// The serial port settings are held as the text the unit reports, except PARITY, which
        /// holds the words "No Parity", "Odd" or "Even". Saving turns those words back into N, O
        /// and E.
        /// </summary>
        public string BAUD { get; internal set; } = "";
        public string BAUD_Org { get; internal set; } = "";
        public string STOPBITS { get; internal set; } = "";
        public string STOPBITS_Org { get; internal set; } = "";
        public string BITS { get; internal set; } = "";
        public string BITS_Org { get; internal set; } = "";
        public string PARITY { get; internal set; } = "";
        public string PARITY_Org { get; internal set; } = "";
        public bool PortraitRight { get; internal set; }
        public bool PortraitRight_Org { get; internal set; }
        public bool PortraitLeft { get; internal set; }
        public bool PortraitLeft_Org { get; internal set; }
        /// <summary>
        /// ScreenSize and ScreenSizeA are passed to the unit as trimmed text with no format check.
        /// An empty value sends the '#'-prefixed key with a fixed size.
        /// </summary>
        public string ScreenSize { get; internal set; } = "";
        public string ScreenSize_Org { get; internal set; } = "";
        public bool AlwaysLoadADFiles { get; internal set; }
        public bool AlwaysLoadADFiles_Org { get; internal set; }
        public string ScreenSizeA { get; internal set; } = "";
        public string ScreenSizeA_Org { get; internal set; } = "";
        /// <summary>
        /// SystemLogActive can be turned on by either of two queries, SLOG=ON or MSGLOG_ON. Once
        /// the method has reset it to false, neither query clears it again.
        /// </summary>
        public bool SystemLogActive { get; internal set; }
        public bool SystemLogActive_Org { get; internal set; }
        /// <summary>
        /// PlaylistLogActive and ALERT_PageLog share a single LOG setting on the unit, with the
        /// values NET and ALERT. A read sets at most one of them, and when both are set on save,
        /// PlaylistLogActive wins.
        /// </summary>
        public bool PlaylistLogActive { get; internal set; }
        public bool PlaylistLogActive_Org { get; internal set; }
        public bool ALERT_PageLog { get; internal set; }
        public bool ALERT_PageLog_Org { get; internal set; }
        /// <summary>
        /// DotNetServer holds whatever trimmed text follows FTP-SERVER= in the unit's reply.
        /// </summary>
        public string DotNetServer { get; internal set; } = "";
        public string DotNetServer_Org { get; internal set; } = "";
        public string FontSpaceWidthAdjust { get; internal set; } = "";
        public string FontSpaceWidthAdjust_Org { get; internal set; } = "";
        /// <summary>
        /// VideoInAudioSrc_Line and VideoInAudioSrc_HDMI are two sides of the one LINE_IN setting.
        /// A non-empty LINE_IN reply sets exactly one of them, and saving sends only the Line flag.
        /// </summary>
        public bool VideoInAudioSrc_Line { get; internal set; }
        public bool VideoInAudioSrc_Line_Org { get; internal set; }
        public bool VideoInAudioSrc_HDMI { get; internal set; }
        public bool VideoInAudioSrc_HDMI_Org { get; internal set; }

        //Video
        public bool SVideo { get; internal set; }
        public bool SVideo_Org { get; internal set; }
        public bool Composite { get; internal set; }
        public bool Composite_Org { get; internal set; }
        public bool Component { get; internal set; }
        public bool Component_Org { get; internal set; }
        public bool NTSC { get; internal set; }
        public bool NTSC_Org { get; internal set; }
        public bool PAL { get; internal set; }
        public bool PAL_Org { get; internal set; }
        public int LumaGain { get; internal set; }
        public int LumaGain_Org { get; internal set; }
        public int ChromaGain { get; internal set; }
        public int ChromaGain_Org { get; internal set; }
        public int ComponentChromaBlueGain { get; internal set; }
        public int ComponentChromaBlueGain_Org { get; internal set; }
        public int ComponentChromaRedGain { get; internal set; }
        public int ComponentChromaRedGain_Org { get; internal set; }
        public bool Composite0 { get; internal set; }
        public bool Composite0_Org { get; internal set; }
        public bool Composite1 { get; internal set; }
        public bool Composite1_Org { get; internal set; }
        public bool Composite2 { get; internal set; }
        public bool Composite2_Org { get; internal set; }
        /// <summary>
        /// Brightness, Hue, Saturation and Contrast are each sent as their own TV(...) command,
        /// with the integer written in decimal.
        /// </summary>
        public int Brightness { get; internal set; }
        public int Brightness_Org { get; internal set; }
        public int Hue { get; internal set; }
        public int Hue_Org { get; internal set; }
        public int Saturation { get; internal set; }
        public int Saturation_Org { get; internal set; }
        public int Contrast { get; internal set; }
        public int Contrast_Org { get; internal set; }
        /// <summary>
        /// Compares each working property with its _Org baseline in turn and returns true at the
        /// first mismatch, so the order of the checks changes only how soon it returns, never the
        /// result. Strings compare by value with ==, which makes "" and " " different. Returns
        /// false when every pair matches, and also when an exception is logged in the catch.
        /// </summary>
        public bool IsDifferent()
        {
            try
            {
                if (this.LineIn_Volume != this.LineIn_Volume_Org)
                    return true;
                if (this.LineOut_Volume != this.LineOut_Volume_Org)
                    return true;
                if (this.MPEG_Volume != this.MPEG_Volume_Org)
                    return true;
                if (this.HDMI != this.HDMI_Org)
                    return true;
                if (this.SDI != this.SDI_Org)
                    return true;
                if (this.VideoInFormat != this.VideoInFormat_Org)
                    return true;
                if (this.MUTE != this.MUTE_Org)
                    return true;
                if (this.Use_Line_In_On_Non_AV_Pages != this.Use_Line_In_On_Non_AV_Pages_Org)
                    return true;
                if (this.Landscape != this.Landscape_Org)
                    return true;
                if (this.InfoDisplayTime != this.InfoDisplayTime_Org)
                    return true;
                if (this.Unicode != this.Unicode_Org)
                    return true;
                if (this.BAUD != this.BAUD_Org)
                    return true;
                if (this.STOPBITS != this.STOPBITS_Org)
                    return true;
                if (this.BITS != this.BITS_Org)
                    return true;
                if (this.PARITY != this.PARITY_Org)
                    return true;
                if (this.PortraitRight != this.PortraitRight_Org)
                    return true;
                if (this.PortraitLeft != this.PortraitLeft_Org)
                    return true;
                if (this.ScreenSize != this.ScreenSize_Org)
                    return true;
                if (this.AlwaysLoadADFiles != this.AlwaysLoadADFiles_Org)
                    return true;
                if (this.ScreenSizeA != this.ScreenSizeA_Org)
                    return true;
                if (this.SystemLogActive != this.SystemLogActive_Org)
                    return true;
                if (this.PlaylistLogActive != this.PlaylistLogActive_Org)
                    return true;
                if (this.ALERT_PageLog != this.ALERT_PageLog_Org)
                    return true;
                if (this.DotNetServer != this.DotNetServer_Org)
                    return true;
                if (this.FontSpaceWidthAdjust != this.FontSpaceWidthAdjust_Org)
                    return true;
                if (this.VideoInAudioSrc_Line != this.VideoInAudioSrc_Line_Org)
                    return true;
                if (this.VideoInAudioSrc_HDMI != this.VideoInAudioSrc_HDMI_Org)
                    return true;
                if (this.SVideo != this.SVideo_Org)
                    return true;
                if (this.Composite != this.Composite_Org)
                    return true;
                if (this.Component != this.Component_Org)
                    return true;
                if (this.NTSC != this.NTSC_Org)
                    return true;
                if (this.PAL != this.PAL_Org)
                    return true;
                if (this.LumaGain != this.LumaGain_Org)
                    return true;
                if (this.ChromaGain != this.ChromaGain_Org)
                    return true;
                if (this.ComponentChromaBlueGain != this.ComponentChromaBlueGain_Org)
                    return true;
                if (this.ComponentChromaRedGain != this.ComponentChromaRedGain_Org)
                    return true;
                if (this.Composite0 != this.Composite0_Org)
                    return true;
                if (this.Composite1 != this.Composite1_Org)
                    return true;
                if (this.Composite2 != this.Composite2_Org)
                    return true;
                if (this.Brightness != this.Brightness_Org)
                    return true;
                if (this.Hue != this.Hue_Org)
                    return true;
                if (this.Saturation != this.Saturation_Org)
                    return true;
                if (this.Contrast != this.Contrast_Org)
                    return true;

                // Reached only after every pair has compared equal.
                return false;
            }
            catch (Exception ex)
            {
                Utilities.CaptureException(ex, "ChyTV_HD_151_Settings::IsDifferent()");
            }
            // Reached only after a logged exception, in which case the caller is told that nothing
            // has changed.
            return false;
        }
        /// <summary>
        /// Makes the current working values the new baseline, so IsDifferent returns false straight
        /// after this call. No command goes to the unit and no connection is touched; only this
        /// object's baselines change.
        /// </summary>
        internal void CopyItemsToOrgValues()
        {
            //Audio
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

                //Video
                SVideo_Org = SVideo;
                Composite_Org = Composite;
                Component_Org = Component;
                NTSC_Org = NTSC;
                PAL_Org = PAL;
                LumaGain_Org = LumaGain;
                ChromaGain_Org = ChromaGain;
                ComponentChromaBlueGain_Org = ComponentChromaBlueGain;
                ComponentChromaRedGain_Org = ComponentChromaRedGain;
                Composite0_Org = Composite0;
                Composite1_Org = Composite1;
                Composite2_Org = Composite2;
                Brightness_Org = Brightness;
                Hue_Org = Hue;
                Saturation_Org = Saturation;
                Contrast_Org = Contrast;
            }
            catch (Exception ex)
            {
                Utilities.CaptureException(ex, "ChyTV_HD_151_Settings::CopyItemsToOrgValues()");
            }
        }
        /// <summary>
        /// Copies every baseline back into its working property, discarding all edits made since
        /// the last load, save or CopyItemsToOrgValues. Afterwards IsDifferent returns false.
        /// Nothing is sent to the unit.
        /// </summary>
        internal void RestoreOrgValues()
        {
            //Audio
            try
            {
                LineIn_Volume = LineIn_Volume_Org;
                LineOut_Volume = LineOut_Volume_Org;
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

                //Video
                SVideo = SVideo_Org;
                Composite = Composite_Org;
                Component = Component_Org;
                NTSC = NTSC_Org;
                PAL = PAL_Org;
                LumaGain = LumaGain_Org;
                ChromaGain = ChromaGain_Org;
                ComponentChromaBlueGain = ComponentChromaBlueGain_Org;
                ComponentChromaRedGain = ComponentChromaRedGain_Org;
                Composite0 = Composite0_Org;
                Composite1 = Composite1_Org;
                Composite2 = Composite2_Org;
                Brightness = Brightness_Org;
                Hue = Hue_Org;
                Saturation = Saturation_Org;
                Contrast = Contrast_Org;
            }
            catch (Exception ex)
            {
                Utilities.CaptureException(ex, "ChyTV_HD_151_Settings::RestoreOrgValues()");
            }
        }
        /// <summary>
        /// Sends six commands (input, hue, saturation, contrast, brightness and TV standard), each
        /// through mUtil.SendText with the unit's address. The matching baselines are updated after
        /// each send, so if a later send throws, the earlier settings stay marked as saved and only
        /// the rest show in IsDifferent. The exception is logged and then rethrown to the caller.
        /// </summary>
        internal void SaveVideoSettingsToChyTV(string sChyTVIP, ref Utilities mUtil)
        {
            try
            {
                string sCmd = "";
                // Send Composite setting
                string sInput = "C0";
                if (SVideo)
                    sInput = "S-VIDEO";
                else if (Composite1)
                    sInput = "C1";
                else if (Composite2)
                    sInput = "C2";
                // Each doubled backslash in the C# literal is one character on the wire, so with
                // sInput "C2" the text sent is \SI\TV(INPUT)\C2\\.
                sCmd = string.Format("\\SI\\TV(INPUT)\\{0}\\\\", sInput);
                mUtil.SendText(sCmd, sChyTVIP);

                // The input command covers SVideo, Composite0/1/2, Composite and Component, so
                // all of their baselines are reset after it is sent.
                SVideo_Org = SVideo;
                Composite0_Org = Composite0;
                Composite1_Org = Composite1;
                Composite2_Org = Composite2;
                Composite_Org = Composite;
                Component_Org = Component;

                // Send Hue setting
                sCmd = string.Format("\\SI\\TV(HUE)\\{0}\\\\", Hue);
                // With Hue 12 the command is \SI\TV(HUE)\12\\. A negative value keeps its minus
                // sign, so -5 gives \SI\TV(HUE)\-5\\.
                mUtil.SendText(sCmd, sChyTVIP);
                // The baseline is set right after its own send, so a failure in a later send
                // cannot unmark this setting.
                Hue_Org = Hue;

                // Send Saturation setting
                sCmd = string.Format("\\SI\\TV(SAT)\\{0}\\\\", Saturation);
                mUtil.SendText(sCmd, sChyTVIP);
                Saturation_Org = Saturation;

                // Send Contrast setting
                sCmd = string.Format("\\SI\\TV(CONTRAST)\\{0}\\\\", Contrast);
                mUtil.SendText(sCmd, sChyTVIP);
                Contrast_Org = Contrast;

                // Send Brightness setting
                sCmd = string.Format("\\SI\\TV(BRIGHTNESS)\\{0}\\\\", Brightness);
                mUtil.SendText(sCmd, sChyTVIP);
                Brightness_Org = Brightness;

                //TV Standard
                string sTVStandard = "";
                // The standard is a single choice: NTSC when that flag is set, otherwise PAL. The
                // PAL flag itself is never read, but PAL_Org is updated with NTSC_Org.
                if (NTSC)
                    sTVStandard = "NTSC";
                else
                    sTVStandard = "PAL";
                // Unlike the other video commands, the standard has no parenthesised key. NTSC
                // true sends \SI\TV\NTSC\\, and otherwise \SI\TV\PAL\\ is sent.
                sCmd = string.Format("\\SI\\TV\\{0}\\\\", sTVStandard);
                mUtil.SendText(sCmd, sChyTVIP);
                NTSC_Org = NTSC;
                PAL_Org = PAL;
            }
            catch (Exception ex)
            {
                Utilities.CaptureException(ex, "ChyTV_HD_151_Settings::SaveVideoSettingsToChyTV()");
                // The failure has already been logged above. Rethrowing passes it on, so the
                // caller must handle it.
                throw ex;
            }
        }
        /// <summary>
        /// Sends four commands: the volumes, mute, line-in use and the video-in audio source.
        /// Baselines are updated after each send. Returns true once every send has returned; an
        /// exception is logged and rethrown.
        /// </summary>
        internal bool SaveAudioSettingsToChyTV(string sChyTVIP, ref Utilities mUtil, int iSave)
        {
            bool bStatus = false;
            try
            {
                // With LineIn 40, MPEG 60 and LineOut 80 this sends \SI\VOLUME\40,60,80\\.
                // GetAudioSettingsFromChyTV reads reply fields 1, 2 and 3 in the same order, so
                // each volume goes back to the property it came from.
                string sCmd = "\\SI\\VOLUME\\" + LineIn_Volume.ToString() + "," + MPEG_Volume.ToString() + "," + LineOut_Volume.ToString() + "\\\\";
                mUtil.SendText(sCmd, sChyTVIP);
              
                // All three volume baselines change together because a single command carried all
                // three values.
                MPEG_Volume_Org = MPEG_Volume;
                LineIn_Volume_Org = LineIn_Volume;
                LineOut_Volume_Org = LineOut_Volume;

                if (this.MUTE)
                    sCmd = "\\SI\\MUTE\\1\\\\";
                else
                    sCmd = "\\SI\\MUTE\\0\\\\";
                mUtil.SendText(sCmd, sChyTVIP);
                this.MUTE_Org = this.MUTE;

                // Same 1/0 mapping as MUTE, applied to the USE_LINE_IN key.
                if (this.Use_Line_In_On_Non_AV_Pages)
                    sCmd = "\\SI\\USE_LINE_IN\\1\\\\";
                else
                    sCmd = "\\SI\\USE_LINE_IN\\0\\\\";
                mUtil.SendText(sCmd, sChyTVIP);
                Use_Line_In_On_Non_AV_Pages_Org = Use_Line_In_On_Non_AV_Pages; 

                // Only the Line flag is sent, as 1 or 0. GetAudioSettingsFromChyTV reads any
                // non-"1" reply as the HDMI source, so this one command settles both flags and
                // both baselines are updated after it.
                if (VideoInAudioSrc_Line)
                    sCmd = "\\SI\\LINE_IN\\1\\\\";
                else
                    sCmd = "\\SI\\LINE_IN\\0\\\\";
                mUtil.SendText(sCmd, sChyTVIP);

                VideoInAudioSrc_Line_Org = VideoInAudioSrc_Line;
                VideoInAudioSrc_HDMI_Org = VideoInAudioSrc_HDMI;

                // Reached only when all four sends have returned without throwing.
                bStatus = true;
            }
            catch (Exception ex)
            {
                Utilities.CaptureException(ex, "ChyTV_HD_151_Settings::SaveAudioSettingsToChyTV()");
                throw ex;
            }
            return bStatus;
        }
        /// <summary>
        /// First resets all seven audio properties and their baselines to 0 or false. It then runs
        /// four queries (VOLUME, MUTE, USE_LINE_IN and LINE_IN), each on its own connection. A
        /// query whose connection fails, or whose reply doesn't match, leaves its defaults in
        /// place. Returns true whenever the address is non-empty and nothing throws, even if some
        /// connections failed. Exceptions are logged, not rethrown.
        /// </summary>
        internal bool GetAudioSettingsFromChyTV(string sChyTVIP, ref Utilities mUtil)
        {
            bool bStatus = false;
            try
            {
                // The reset comes first so that a failed query leaves 0 or false rather than
                // values from an earlier unit. The chained assignment gives the working property
                // and its baseline the same value.
                MPEG_Volume_Org = MPEG_Volume = 0;
                LineIn_Volume_Org = LineIn_Volume = 0;
                LineOut_Volume_Org = LineOut_Volume = 0;
                MUTE = MUTE_Org = false;
                Use_Line_In_On_Non_AV_Pages = Use_Line_In_On_Non_AV_Pages_Org = false;
                VideoInAudioSrc_Line = VideoInAudioSrc_Line_Org = false;
                VideoInAudioSrc_HDMI = VideoInAudioSrc_HDMI_Org = false;

                // An empty address skips every query, leaving the defaults and a false result. A
                // null address throws on .Length, which the catch logs.
                if (sChyTVIP.Length > 0)
                {
                    //Get Volume
                    if (mUtil.ConnectToQuaveZa(sChyTVIP) == true)
                    {
                        // The query goes out on the connection that ConnectToQuaveZa left in
                        // LclEthernetIO. That connection is closed and cleared before the reply is
                        // parsed, so a parse error can never leave it open.
                        string sCmd = "\\GI\\VOLUME=\\\\";
                        mUtil.LclEthernetIO.SendText(sCmd);
                        string sReply = mUtil.LclEthernetIO.GetStringFromChyTV();
                        mUtil.LclEthernetIO.DisConnect();
                        // Clearing the reference tells the finally block that there is no
                        // connection left to close.
                        mUtil.LclEthernetIO = null;
                        if (sReply.Length > 0)
                        {
                            char[] cSeparator = { ',', '=' };
                            int mpegV = 0;
                            int lineInV = 0;
                            int lineOutV = 0;
                            // Splitting on both ',' and '=' turns a reply such as VOLUME=40,60,80
                            // into ["VOLUME","40","60","80"]. That gives line in 40, MPEG 60 and
                            // line out 80.
                            string[] result = sReply.Split(cSeparator);
                            // A reply with fewer than four parts leaves all three volumes at 0.
                            if (result.Length >= 4)
                            {
                                // Text that isn't a base-10 integer makes Convert.ToInt32 throw.
                                // The catch logs it, the later queries are skipped and false is
                                // returned.
                                lineInV = Convert.ToInt32(result[1], 10);
                                mpegV = Convert.ToInt32(result[2], 10);
                                lineOutV = Convert.ToInt32(result[3], 10);
                            }
                            //Validate
                            if (lineInV < 0)
                                lineInV = 0;
                            else if (lineInV > 100)
                                lineInV = 100;
                            // Each volume is clamped into 0..100, so 120 becomes 100 and -3
                            // becomes 0.
                            if (mpegV < 0)
                                mpegV = 0;
                            else if (mpegV > 100)
                                mpegV = 100;
                            if (lineOutV < 0)
                                lineOutV = 0;
                            else if (lineOutV > 100)
                                lineOutV = 100;
                            //Set class data
                            MPEG_Volume_Org = MPEG_Volume = mpegV;
                            // Setting both members means freshly loaded volumes do not count as
                            // unsaved changes in IsDifferent.
                            LineIn_Volume_Org = LineIn_Volume = lineInV;
                            LineOut_Volume_Org = LineOut_Volume = lineOutV;
                        }
                    }
                    
                    //Get Mute
                    if (mUtil.ConnectToQuaveZa(sChyTVIP) == true)
                    {
                        string sCmd = "\\GI\\MUTE=\\\\";
                        mUtil.LclEthernetIO.SendText(sCmd);
                        string sReply = mUtil.LclEthernetIO.GetStringFromChyTV();
                        mUtil.LclEthernetIO.DisConnect();
                        mUtil.LclEthernetIO = null;
                        if (sReply.Length > 0)
                        {
                            char[] cSeparator = { ',', '=' };
                            // A reply of MUTE=1 splits into ["MUTE","1"]. Only a second part of
                            // exactly "1" sets the flag; anything else leaves the false from the
                            // reset.
                            string[] result = sReply.Split(cSeparator);
                            if (result.Length >= 2)
                            {
                                if (result[1] == "1")
                                    MUTE = MUTE_Org = true;
                            }
                        }
                    }

                    //Get Line in when play audio
                    if (mUtil.ConnectToQuaveZa(sChyTVIP) == true)
                    {
                        string sCmd = "\\GI\\USE_LINE_IN=\\\\";
                        mUtil.LclEthernetIO.SendText(sCmd);
                        string sReply = mUtil.LclEthernetIO.GetStringFromChyTV();
                        mUtil.LclEthernetIO.DisConnect();
                        mUtil.LclEthernetIO = null;
                        if (sReply.Length > 0)
                        {
                            char[] cSeparator = { ',', '=' };
                            string[] result = sReply.Split(cSeparator);
                            if (result.Length >= 2)
                            {
                                if (result[1] == "1")
                                    Use_Line_In_On_Non_AV_Pages = Use_Line_In_On_Non_AV_Pages_Org = true;
                            }
                        }
                    }

                    //Get Video in audio source(Line in)
                    if (mUtil.ConnectToQuaveZa(sChyTVIP) == true)
                    {
                        string sCmd = "\\GI\\LINE_IN=\\\\";
                        mUtil.LclEthernetIO.SendText(sCmd);
                        string sReply = mUtil.LclEthernetIO.GetStringFromChyTV();
                        mUtil.LclEthernetIO.DisConnect();
                        mUtil.LclEthernetIO = null;
                        if (sReply.Length > 0)
                        {
                            char[] cSeparator = { ',', '=' };
                            string[] result = sReply.Split(cSeparator);
                            // A non-empty reply whose second part isn't "1", including one with no
                            // '=' at all, selects the HDMI source. An empty reply leaves both
                            // flags false.
                            if (result.Length >= 2 && result[1] == "1")
                                VideoInAudioSrc_Line = VideoInAudioSrc_Line_Org = true;
                            else
                                VideoInAudioSrc_HDMI = VideoInAudioSrc_HDMI_Org = true;
                        }
                    }

                    // Set whenever the query block finishes without throwing, whether or not each
                    // connection attempt succeeded.
                    bStatus = true;
                 }
                // The finally block still runs after this return.
                return bStatus;
            }
            catch (Exception ex)
            {
                Utilities.CaptureException(ex, "ChyTV_HD_151_Settings::GetAudioSettingsFromChyTV()");
            }
            finally
            {
                // This covers an exception thrown between a successful connect and its DisConnect
                // call, which would otherwise leave the connection open on mUtil.
                if (mUtil.LclEthernetIO != null)
                {
                    mUtil.LclEthernetIO.DisConnect();
                    mUtil.LclEthernetIO = null;
                }
            }
            return bStatus;
        }
        /// <summary>
        /// Resets every general setting and its baseline, then queries the unit one setting at a
        /// time, each on a fresh connection. System logging takes two queries. Each reply is
        /// matched against its key prefix, and the rest of the reply, trimmed, becomes both the
        /// working value and the baseline. Settings that fail to connect or don't match keep their
        /// reset value. Exceptions are logged and swallowed, and with no return value the caller
        /// cannot tell that anything failed.
        /// </summary>
        internal void GetOtherSettingsFromChyTV(string sChyTVIP, ref Utilities mUtil)
        {
            try
            {
                // Resetting both members means a setting the unit doesn't report reads as empty or
                // false and still compares as unchanged in IsDifferent.
                InfoDisplayTime = "";
                Unicode = false;
                BAUD = "";
                STOPBITS = "";
                BITS = "";
                PARITY = "";
                PortraitLeft = false;
                PortraitRight = false;
                Landscape = false;
                ScreenSize = "";
                AlwaysLoadADFiles = false;
                ScreenSizeA = "";
                SystemLogActive = false;
                PlaylistLogActive = false;
                ALERT_PageLog = false;
                InfoDisplayTime_Org = "";
                Unicode_Org = false;
                BAUD_Org = "";
                STOPBITS_Org = "";
                BITS_Org = "";
                PARITY_Org = "";
                PortraitLeft_Org = false;
                PortraitRight_Org = false;
                Landscape_Org = false;
                ScreenSize_Org = "";
                AlwaysLoadADFiles_Org = false;
                ScreenSizeA_Org = "";
                SystemLogActive_Org = false;
                PlaylistLogActive_Org = false;
                ALERT_PageLog_Org = false;
                DotNetServer_Org = "";
                DotNetServer = "";
                FontSpaceWidthAdjust_Org = "";
                FontSpaceWidthAdjust = "";
                // An empty address skips every query, leaving all of these settings at their reset
                // values.
                if (sChyTVIP.Length > 0)
                {
                    string sCmd;
                    string sReply;
                    //Get Display info time
                    if (mUtil.ConnectToQuaveZa(sChyTVIP) == true)
                    {
                        //Get Information display time
                        sCmd = "\\GI\\DSPINF\\\\";
                        mUtil.LclEthernetIO.SendText(sCmd);
                        sReply = mUtil.LclEthernetIO.GetStringFromChyTV();
                        mUtil.LclEthernetIO.DisConnect();
                        mUtil.LclEthernetIO = null;
                        // Substring(7) skips the six letters of DSPINF plus one separator
                        // character, so "DSPINF=30" yields "30". The Length > 6 test lets a bare
                        // "DSPINF=" yield "" instead of throwing.
                        if (sReply.StartsWith("DSPINF") && sReply.Length > 6)
                        {
                            InfoDisplayTime = InfoDisplayTime_Org = sReply.Substring(7);
                        }
                    }

                    //Get character page
                    if (mUtil.ConnectToQuaveZa(sChyTVIP) == true)
                    {
                        sCmd = "\\GI\\CP=\\\\";
                        mUtil.LclEthernetIO.SendText(sCmd);
                        sReply = mUtil.LclEthernetIO.GetStringFromChyTV();
                        mUtil.LclEthernetIO.DisConnect();
                        mUtil.LclEthernetIO = null;
                        // Only a reply starting with CP=UNICODE sets Unicode; any other reply
                        // leaves it false.
                        if (sReply.StartsWith("CP=UNICODE"))
                        {
                            Unicode = Unicode_Org = true;
                        }
                    }

                    //Get serial port baud
                    if (mUtil.ConnectToQuaveZa(sChyTVIP) == true)
                    {
                        sCmd = "\\GI\\BAUD=\\\\";
                        mUtil.LclEthernetIO.SendText(sCmd);
                        sReply = mUtil.LclEthernetIO.GetStringFromChyTV();
                        mUtil.LclEthernetIO.DisConnect();
                        mUtil.LclEthernetIO = null;
                        string spassit = "";
                        // "BAUD=9600" yields "9600". The length test requires at least one
                        // character after the five-character prefix. A reply that doesn't match
                        // still assigns "", so both members end up empty.
                        if ((sReply.StartsWith("BAUD=")) && (sReply.Length > 5))
                        {
                            spassit = sReply.Substring(5).Trim();
                        }
                        BAUD = BAUD_Org = spassit;
                    }

                    //Get serial port stop bits
                    if (mUtil.ConnectToQuaveZa(sChyTVIP) == true)
                    {
                        sCmd = "\\GI\\STOPBITS=\\\\";
                        mUtil.LclEthernetIO.SendText(sCmd);
                        sReply = mUtil.LclEthernetIO.GetStringFromChyTV();
                        mUtil.LclEthernetIO.DisConnect();
                        mUtil.LclEthernetIO = null;
                        string spassit = "";
                        // The prefix STOPBITS= is nine characters long, so "STOPBITS=2" yields
                        // "2".
                        if ((sReply.StartsWith("STOPBITS=")) && (sReply.Length > 9))
                        {
                            spassit = sReply.Substring(9).Trim();
                        }
                        STOPBITS = STOPBITS_Org = spassit;
                    }

                    //Get serial port bits
                    if (mUtil.ConnectToQuaveZa(sChyTVIP) == true)
                    {
                        sCmd = "\\GI\\BITS=\\\\";
                        mUtil.LclEthernetIO.SendText(sCmd);
                        sReply = mUtil.LclEthernetIO.GetStringFromChyTV();
                        mUtil.LclEthernetIO.DisConnect();
                        mUtil.LclEthernetIO = null;
                        string spassit = "";
                        if ((sReply.StartsWith("BITS=")) && (sReply.Length > 5))
                        {
                            spassit = sReply.Substring(5).Trim();
                        }
                        BITS = BITS_Org = spassit;
                    }

                    //Get serial port parity
                    if (mUtil.ConnectToQuaveZa(sChyTVIP) == true)
                    {
                        sCmd = "\\GI\\PARITY=\\\\";
                        mUtil.LclEthernetIO.SendText(sCmd);
                        sReply = mUtil.LclEthernetIO.GetStringFromChyTV();
                        mUtil.LclEthernetIO.DisConnect();
                        mUtil.LclEthernetIO = null;
                        string spassit = "";
                        if ((sReply.StartsWith("PARITY=")) && (sReply.Length > 7))
                        {
                            spassit = sReply.Substring(7).Trim();
                        }
                        // The one-letter reply is mapped to the wording that
                        // SaveOtherSettingsToChyTV maps back. Any other letter, or no match,
                        // leaves PARITY as "".
                        if (spassit == "N")
                        {
                            PARITY = PARITY_Org = "No Parity";
                        }
                        else if (spassit == "O")
                        {
                            PARITY = PARITY_Org = "Odd";
                        }
                        else if (spassit == "E")
                        {
                            PARITY = PARITY_Org = "Even";
                        }
                    }

                    //Get portrait setting
                    if (mUtil.ConnectToQuaveZa(sChyTVIP) == true)
                    {
                        sCmd = "\\GI\\PORTRAIT=\\\\";
                        mUtil.LclEthernetIO.SendText(sCmd);
                        sReply = mUtil.LclEthernetIO.GetStringFromChyTV();
                        mUtil.LclEthernetIO.DisConnect();
                        mUtil.LclEthernetIO = null;
                        string spassit = "";
                        if ((sReply.StartsWith("PORTRAIT=")) && (sReply.Length > 9))
                        {
                            spassit = sReply.Substring(9).Trim();
                        }
                        // "1" selects portrait right and "-1" portrait left. Anything else,
                        // including a reply that doesn't match, selects landscape, so after a
                        // successful connection exactly one of the three flags is true.
                        if (spassit == "1")
                        {
                            PortraitRight = PortraitRight_Org = true;
                        }
                        else if (spassit == "-1")
                        {
                            PortraitLeft = PortraitLeft_Org = true;
                        }
                        else
                        {
                            Landscape = Landscape_Org = true;
                        }
                    }

                    //Get screen size
                    if (mUtil.ConnectToQuaveZa(sChyTVIP) == true)
                    {
                        sCmd = "\\GI\\SCREEN_SIZE=\\\\";
                        mUtil.LclEthernetIO.SendText(sCmd);
                        sReply = mUtil.LclEthernetIO.GetStringFromChyTV();
                        mUtil.LclEthernetIO.DisConnect();
                        mUtil.LclEthernetIO = null;
                        string spassit = "";
                        // The twelve-character prefix SCREEN_SIZE= cannot match a SCREEN_SIZE_A=
                        // reply, because the underscore comes where this prefix expects '='.
                        if ((sReply.StartsWith("SCREEN_SIZE=")) && (sReply.Length > 12))
                        {
                            spassit = sReply.Substring(12).Trim();
                        }
                        ScreenSize = ScreenSize_Org = spassit;
                    }

                    //Get always load ad screen setting
                    if (mUtil.ConnectToQuaveZa(sChyTVIP) == true)
                    {
                        sCmd = "\\GI\\LOADAD=\\\\";
                        mUtil.LclEthernetIO.SendText(sCmd);
                        sReply = mUtil.LclEthernetIO.GetStringFromChyTV();
                        mUtil.LclEthernetIO.DisConnect();
                        mUtil.LclEthernetIO = null;
                        // The flag is set when the reply starts with LOADAD= and carries at least
                        // one character after it.
                        if (sReply.StartsWith("LOADAD=") && sReply.Length > 7)
                        {
                            AlwaysLoadADFiles = AlwaysLoadADFiles_Org = true;
                        }
                    }

                    //Get aux screen size
                    if (mUtil.ConnectToQuaveZa(sChyTVIP) == true)
                    {
                        sCmd = "\\GI\\SCREEN_SIZE_A=\\\\";
                        mUtil.LclEthernetIO.SendText(sCmd);
                        sReply = mUtil.LclEthernetIO.GetStringFromChyTV();
                        mUtil.LclEthernetIO.DisConnect();
                        mUtil.LclEthernetIO = null;
                        string spassit = "";
                        // The prefix SCREEN_SIZE_A= is fourteen characters long, so
                        // "SCREEN_SIZE_A=800x600" yields "800x600".
                        if ((sReply.StartsWith("SCREEN_SIZE_A=")) && (sReply.Length > 14))
                        {
                            spassit = sReply.Substring(14).Trim();
                        }
                        ScreenSizeA = ScreenSizeA_Org = spassit;
                    }
                    
                    //Get System Log setting
                    if (mUtil.ConnectToQuaveZa(sChyTVIP) == true)
                    {
                        sCmd = "\\GI\\SLOG=\\\\";
                        mUtil.LclEthernetIO.SendText(sCmd);
                        sReply = mUtil.LclEthernetIO.GetStringFromChyTV();
                        mUtil.LclEthernetIO.DisConnect();
                        mUtil.LclEthernetIO = null;
                        string spassit = "";
                        if ((sReply.StartsWith("SLOG=")) && (sReply.Length > 5))
                        {
                            spassit = sReply.Substring(5).Trim();
                        }
                        // Only the trimmed value exactly "ON" turns system logging on.
                        if (spassit == "ON")
                        {
                            SystemLogActive = SystemLogActive_Org = true;
                        }
                    }
                    // This second query can also turn on the same flag, but only when the whole
                    // reply equals MSGLOG_ON. The flag therefore ends true if either query reports
                    // logging on.
                    if (mUtil.ConnectToQuaveZa(sChyTVIP) == true)
                    {
                        sCmd = "\\GI\\MSGLOG_ON\\\\";
                        mUtil.LclEthernetIO.SendText(sCmd);
                        sReply = mUtil.LclEthernetIO.GetStringFromChyTV();
                        mUtil.LclEthernetIO.DisConnect();
                        mUtil.LclEthernetIO = null;
                        if (sReply == "MSGLOG_ON")
                        {
                            SystemLogActive = SystemLogActive_Org = true;
                        }
                    }
                    //Get Playlist Log setting
                    if (mUtil.ConnectToQuaveZa(sChyTVIP) == true)
                    {
                        sCmd = "\\GI\\LOG=\\\\";
                        mUtil.LclEthernetIO.SendText(sCmd);
                        sReply = mUtil.LclEthernetIO.GetStringFromChyTV();
                        mUtil.LclEthernetIO.DisConnect();
                        mUtil.LclEthernetIO = null;
                        string spassit = "";
                        if ((sReply.StartsWith("LOG=")) && (sReply.Length > 4))
                        {
                            spassit = sReply.Substring(4).Trim();
                        }
                        // The LOG value is a single word, so NET and ALERT cannot both match. At
                        // most one of the two logging flags is set.
                        if (spassit == "NET")
                        {
                            PlaylistLogActive = PlaylistLogActive_Org = true;
                        }
                        if (spassit == "ALERT")
                        {
                            ALERT_PageLog = ALERT_PageLog_Org = true;
                        }

                    }

                    //Get FTP Server IP address for .Net
                    if (mUtil.ConnectToQuaveZa(sChyTVIP) == true)
                    {
                        sCmd = "\\GI\\FTP-SERVER=\\\\";
                        mUtil.LclEthernetIO.SendText(sCmd);
                        sReply = mUtil.LclEthernetIO.GetStringFromChyTV();
                        mUtil.LclEthernetIO.DisConnect();
                        mUtil.LclEthernetIO = null;
                        string spassit = "";
                        // The prefix FTP-SERVER= is eleven characters long, and everything after
                        // it, trimmed, is stored.
                        if ((sReply.StartsWith("FTP-SERVER=")) && (sReply.Length > 11))
                        {
                            spassit = sReply.Substring(11).Trim();
                        }
                        DotNetServer = DotNetServer_Org = spassit;
                    }

                    //Get font space width adjust
                    if (mUtil.ConnectToQuaveZa(sChyTVIP) == true)
                    {
                        sCmd = "\\GI\\SWA=\\\\";
                        mUtil.LclEthernetIO.SendText(sCmd);
                        sReply = mUtil.LclEthernetIO.GetStringFromChyTV();
                        mUtil.LclEthernetIO.DisConnect();
                        mUtil.LclEthernetIO = null;
                        string spassit = "";
                        // The prefix SWA= is four characters long, so "SWA=40" yields "40".
                        if ((sReply.StartsWith("SWA=")) && (sReply.Length > 4))
                        {
                            spassit = sReply.Substring(4).Trim();
                        }
                        FontSpaceWidthAdjust = FontSpaceWidthAdjust_Org = spassit;
                    }
                }
                // The finally block still runs after this return and closes any connection left
                // open.
                return;
            }
            catch (Exception ex)
            {
                Utilities.CaptureException(ex, "ChyTV_HD_151_Settings::GetOtherSettingsFromChyTV()");
            }
            finally
            {
                // This covers an exception between a connect and its DisConnect, so no query
                // leaves a connection open on mUtil.
                if (mUtil.LclEthernetIO != null)
                {
                    mUtil.LclEthernetIO.DisConnect();
                    mUtil.LclEthernetIO = null;
                }
            }
        }
        /// <summary>
        /// Sends one command per general setting, plus three fixed commands that no property backs.
        /// For several settings, an empty or unrecognised working value sends the key with a '#'
        /// prefix and a fixed value instead of skipping the command; an empty BAUD, for example,
        /// sends \SI\#BAUD\115200\\. Baselines are updated after each send. An exception is logged
        /// and rethrown, and the finally block clears any connection left on mUtil.
        /// </summary>
        internal void SaveOtherSettingsToChyTV(string sChyTVIP, ref Utilities mUtil)
        {
            try
            {
                string sCmd;
                //Set information display time
                sCmd = "\\SI\\DSPINF\\";
                // Blank text sends 0, and otherwise the trimmed text goes out unchecked, so "15"
                // sends \SI\DSPINF\15\\.
                if (InfoDisplayTime.Trim() == "")
                    sCmd += "0";
                else
                    sCmd += InfoDisplayTime.Trim();
                sCmd += "\\\\";
                mUtil.SendText(sCmd, sChyTVIP);
                InfoDisplayTime_Org = InfoDisplayTime.Trim();

                //Set character page
                sCmd = "\\SI\\";
                // Both branches use the same CP\UNICODE key and differ only in the leading '#'.
                // True sends \SI\CP\UNICODE\\ and false sends \SI\#CP\UNICODE\\.
                if (Unicode)
                    sCmd += "CP\\UNICODE";
                else
                    sCmd += "#CP\\UNICODE";
                sCmd += "\\\\";
                mUtil.SendText(sCmd, sChyTVIP);
                Unicode_Org = Unicode;

                //Set serial port baud
                sCmd = "\\SI\\";
                // Any non-blank text is sent trimmed with no numeric check, so "9600" sends
                // \SI\BAUD\9600\\.
                if (BAUD.Trim() == "")
                {
                    sCmd += "#BAUD\\115200";
                }
                else
                {
                    sCmd += "BAUD\\" + BAUD.Trim();
                }
                sCmd += "\\\\";
                mUtil.SendText(sCmd, sChyTVIP);
                BAUD_Org = BAUD;

                //Set serial port stop bits
                sCmd = "\\SI\\";
                // Only "1" and "2" are recognised. Any other value, "" included, sends
                // #STOPBITS\1.
                if (STOPBITS.Trim() == "1")
                {
                    sCmd += "STOPBITS\\1";
                }
                else if (STOPBITS.Trim() == "2")
                {
                    sCmd += "STOPBITS\\2";
                }
                else
                {
                    sCmd += "#STOPBITS\\1";
                }
                sCmd += "\\\\";
                mUtil.SendText(sCmd, sChyTVIP);
                STOPBITS_Org = STOPBITS;

                //Set serial port bits
                sCmd = "\\SI\\";
                // Only "8" and "7" are recognised. Any other value sends #BITS\8.
                if (BITS.Trim() == "8")
                {
                    sCmd += "BITS\\8";
                }
                else if (BITS.Trim() == "7")
                {
                    sCmd += "BITS\\7";
                }
                else
                {
                    sCmd += "#BITS\\8";
                }
                sCmd += "\\\\";
                mUtil.SendText(sCmd, sChyTVIP);
                BITS_Org = BITS;

                //Set serial port parity
                sCmd = "\\SI\\";
                // Reverses the mapping in GetOtherSettingsFromChyTV. The words must match exactly
                // after trimming, so "odd" falls through to #PARITY\N.
                if (PARITY.Trim() == "No Parity")
                {
                    sCmd += "PARITY\\N";
                }
                else if (PARITY.Trim() == "Odd")
                {
                    sCmd += "PARITY\\O";
                }
                else if (PARITY.Trim() == "Even")
                {
                    sCmd += "PARITY\\E";
                }
                else
                {
                    sCmd += "#PARITY\\N";
                }
                sCmd += "\\\\";
                mUtil.SendText(sCmd, sChyTVIP);
                PARITY_Org = PARITY.Trim();

                //Set portrait setting
                sCmd = "\\SI\\";
                // Checks right, then left, then landscape, and sends 1, -1 or 0, the same values
                // that the read side parses. With no flag set, #PORTRAIT\0 is sent.
                if (PortraitRight)
                {
                    sCmd += "PORTRAIT\\1";
                }
                else if (PortraitLeft)
                {
                    sCmd += "PORTRAIT\\-1";
                }
                else if (Landscape)
                {
                    sCmd += "PORTRAIT\\0";
                }
                else
                {
                    sCmd += "#PORTRAIT\\0";
                }
                sCmd += "\\\\";
                mUtil.SendText(sCmd, sChyTVIP);
                // All three orientation baselines are updated together, since one command covered
                // the whole choice.
                PortraitLeft_Org = PortraitLeft;
                PortraitRight_Org = PortraitRight;
                Landscape_Org = Landscape;

                //Set full screen setting
                sCmd = "\\SI\\";
                // Sent on every save with the fixed value 1. No property backs it, so no baseline
                // is updated.
                sCmd += "FULLSCREEN\\1";
                sCmd += "\\\\";
                mUtil.SendText(sCmd, sChyTVIP);

                //Set screen size
                sCmd = "\\SI\\";
                // Blank text sends the '#'-prefixed key with a fixed size. Otherwise the trimmed
                // text is sent as given, for example \SI\SCREEN_SIZE\1280x720:32\\.
                if (ScreenSize.Trim() == "")
                {
                    sCmd += "#SCREEN_SIZE\\1024x768:32";
                }
                else
                {
                    sCmd += "SCREEN_SIZE\\" + ScreenSize.Trim();
                }
                sCmd += "\\\\";
                mUtil.SendText(sCmd, sChyTVIP);
                ScreenSize_Org = ScreenSize;

                //Set always load AD Screen
                sCmd = "\\SI\\";
                // True sends LOADAD\1, and false sends the '#'-prefixed LOADAD\0.
                if (AlwaysLoadADFiles)
                {
                    sCmd += "LOADAD\\1";
                }
                else
                {
                    sCmd += "#LOADAD\\0";
                }
                sCmd += "\\\\";
                mUtil.SendText(sCmd, sChyTVIP);
                AlwaysLoadADFiles_Org = AlwaysLoadADFiles;

                //Set LS delay
                sCmd = "\\SI\\";
                // LS-DELAY and GPIO are sent on every save with fixed '#'-prefixed values. No
                // property backs either one.
                sCmd += "#LS-DELAY\\400";
                sCmd += "\\\\";
                mUtil.SendText(sCmd, sChyTVIP);


                //Set GPIO
                sCmd = "\\SI\\";
                sCmd += "#GPIO\\3";
                sCmd += "\\\\";
                mUtil.SendText(sCmd, sChyTVIP);

                //Set screen size aux
                sCmd = "\\SI\\";
                // Follows the same blank-or-trimmed rule as ScreenSize, but the fixed size here
                // has no :32 suffix.
                if (ScreenSizeA.Trim() == "")
                {
                    sCmd += "#SCREEN_SIZE_A\\1024x768";
                }
                else
                {
                    sCmd += "SCREEN_SIZE_A\\" + ScreenSizeA.Trim();
                }
                sCmd += "\\\\";
                mUtil.SendText(sCmd, sChyTVIP);
                ScreenSizeA_Org = ScreenSizeA.Trim();

                //Set playlist logging
                sCmd = "\\SI\\";
                // PlaylistLogActive takes precedence over ALERT_PageLog, which matches the read
                // side treating NET and ALERT as exclusive. With neither set, #LOG\ALERT is sent.
                if (PlaylistLogActive)
                {
                    sCmd += "LOG\\NET";
                }
                else if (ALERT_PageLog)
                {
                    sCmd += "LOG\\ALERT";
                }
                else
                {
                    sCmd += "#LOG\\ALERT";
                }
                sCmd += "\\\\";
                mUtil.SendText(sCmd, sChyTVIP);
                ALERT_PageLog_Org = ALERT_PageLog;
                PlaylistLogActive_Org = PlaylistLogActive;

                //Set System Logging  
                sCmd = "\\SI\\";
                // System logging always sends an explicit ON or OFF, never a '#'-prefixed form.
                if (SystemLogActive)
                {
                    sCmd += "SLOG\\ON";
                }
                else
                {
                    sCmd += "SLOG\\OFF";
                }
                sCmd += "\\\\";
                mUtil.SendText(sCmd, sChyTVIP);
                SystemLogActive_Org = SystemLogActive;

                //Set .Net Server IP
                sCmd = "\\SI\\";
                // Blank text sends the '#'-prefixed FTP-SERVER key with a fixed host name.
                // Otherwise the trimmed text is sent and kept as the baseline.
                if (DotNetServer.Trim() == "")
                {
                    sCmd += "#FTP-SERVER\\displayserver.example";
                }
                else
                {
                    sCmd += "FTP-SERVER\\" + DotNetServer.Trim();
                }
                sCmd += "\\\\";
                mUtil.SendText(sCmd, sChyTVIP);
                DotNetServer_Org = DotNetServer.Trim();

                sCmd = "\\SI\\";
                // Blank text sends #SWA\40. Otherwise the trimmed text is sent, so "35" sends
                // \SI\SWA\35\\.
                if (FontSpaceWidthAdjust.Trim() == "")
                {
                    sCmd += "#SWA\\40";
                }
                else
                {
                    sCmd += "SWA\\" + FontSpaceWidthAdjust.Trim();
                }
                sCmd += "\\\\";
                mUtil.SendText(sCmd, sChyTVIP);
                FontSpaceWidthAdjust_Org = FontSpaceWidthAdjust;
            }
            catch (Exception ex)
            {
                Utilities.CaptureException(ex, "ChyTV_HD_151_Settings::SaveOtherSettingsToChyTV()");
                // The failure has already been logged. Rethrowing lets the caller stop or report
                // it, and the finally block still runs first.
                throw ex;
            }
            finally
            {
                // The sends go through mUtil.SendText. If anything is left in LclEthernetIO, it is
                // closed and cleared here so that the next Get starts from an empty reference.
                if (mUtil.LclEthernetIO != null)
                {
                    mUtil.LclEthernetIO.DisConnect();
                    mUtil.LclEthernetIO = null;
                }
            }
        }
    }
}
