/*
 * Holds one device's settings as pairs of properties: the value being edited and an `_Org`
 * snapshot of the last value loaded from or sent to the device. `IsDifferent` compares every pair,
 * `CopyItemsToOrgValues` accepts the current values as the new snapshot, and `RestoreOrgValues`
 * reverts to it. The two Get methods query the device one key at a time over a fresh connection
 * (connect, send a `\GI\` request, read one reply, disconnect), parse the `KEY=value` reply and
 * set both sides of each pair, so freshly loaded values do not count as changes. The two Save
 * methods send `\SI\` commands through `mUtil.SendText` and update the snapshot of each key they
 * send. All four network methods drop any leftover `LclEthernetIO` connection in their `finally`
 * block; the Get methods log and swallow exceptions, while the Save methods log and rethrow them.
 */
using System;
using System.Windows.Forms;
using System.Net.Sockets;


namespace JalmeMex
{
    class QuaveZa_HD_mini_Settings
    {
        // general options - volumes and connectors
        public int LineIn_Volume { get; internal set; } = 0;
        public int LineOut_Volume { get; internal set; } = 0;
        public int MPEG_Volume { get; internal set; } = 0;

        public bool HDMI { get; internal set; } = false;
        public bool SDI { get; internal set; } = false;
        public string VideoInFormat { get; internal set; } = "";

        public bool MUTE { get; internal set; } = false;
        public bool Use_Line_In_On_Non_AV_Pages { get; internal set; } = false;
        /// <summary>
        /// Each `_Org` property is the snapshot partner of the property without the suffix. A new
        /// object starts with both sides at the same default (0, false or empty string), so
        /// `IsDifferent` is false until something changes.
        /// </summary>
        public int LineIn_Volume_Org { get; internal set; } = 0;
        public int LineOut_Volume_Org { get; internal set; } = 0;
        public int MPEG_Volume_Org { get; internal set; } = 0;

        public bool HDMI_Org { get; internal set; } = false;
        public bool SDI_Org { get; internal set; } = false;
        public string VideoInFormat_Org { get; internal set; } = "";

        public bool MUTE_Org { get; internal set; } = false;
        public bool Use_Line_In_On_Non_AV_Pages_Org { get; internal set; } = false;

        // picture options
        public bool Landscape { get; internal set; } = false;
        /// <summary>
        /// Orientation is held in three flags (`Landscape`, `PortraitRight`, `PortraitLeft`). After
        /// a successful orientation read, exactly one of them is true. When saving, the first true
        /// flag wins in the order right, left, landscape.
        /// </summary>
        public bool Landscape_Org { get; internal set; } = false;
        /// <summary>
        /// True only when the device's code page reply starts with `CP=UNICODE`; any other reply,
        /// or no connection, leaves it false.
        /// </summary>
        public bool Unicode { get; internal set; } = false;
        public bool Unicode_Org { get; internal set; } = false;
        public bool PortraitRight { get; internal set; } = false;
        public bool PortraitRight_Org { get; internal set; } = false;
        public bool PortraitLeft { get; internal set; } = false;
        public bool PortraitLeft_Org { get; internal set; } = false;
        /// <summary>
        /// Read from the device key `LOADAD` and written back as `LOADAD\ON` or `LOADAD\OFF`.
        /// </summary>
        public bool AlwaysLoadADFiles { get; internal set; } = false;
        public bool AlwaysLoadADFiles_Org { get; internal set; } = false;

        // system options
        public bool SystemLogActive { get; internal set; } = false;
        /// <summary>
        /// Read and written under the key `MSGLOG_ON`; a blank `MSGLOG_ON=` reply is answered by
        /// sending the '#' form of that key.
        /// </summary>
        public bool SystemLogActive_Org { get; internal set; } = false;
        /// <summary>
        /// Set on read when the `LOG` key is `NET`. On save it takes priority over
        /// `PlaylistLogActive_CSV` if both are true.
        /// </summary>
        public bool PlaylistLogActive { get; internal set; } = false;
        public bool PlaylistLogActive_Org { get; internal set; } = false;

        public bool ALERT_PageLog { get; internal set; } = false;
        public bool ALERT_PageLog_Org { get; internal set; } = false;

        //mega analog settings
        public bool VideoInAudioSrc_Line { get; internal set; } = false;
        public bool VideoInAudioSrc_Line_Org { get; internal set; } = false;

        public bool VideoInAudioSrc_HDMI { get; internal set; } = false;
        public bool VideoInAudioSrc_HDMI_Org { get; internal set; } = false;

        public bool SVideo { get; internal set; } = false;
        public bool SVideo_Org { get; internal set; } = false;

        public bool Composite { get; internal set; } = false;
        public bool Composite_Org { get; internal set; } = false;

        public bool Component { get; internal set; } = false;
        public bool Component_Org { get; internal set; } = false;

        public bool NTSC { get; internal set; } = false;
        public bool NTSC_Org { get; internal set; } = false;

        public bool PAL { get; internal set; } = false;
        public bool PAL_Org { get; internal set; } = false;

        public int LumaGain { get; internal set; } = 0;
        public int LumaGain_Org { get; internal set; } = 0;

        public int ChromaGain { get; internal set; } = 0;
        public int ChromaGain_Org { get; internal set; } = 0;

        public int ComponentChromaBlueGain { get; internal set; } = 0;
        public int ComponentChromaBlueGain_Org { get; internal set; } = 0;

        public int ComponentChromaRedGain { get; internal set; } = 0;
        public int ComponentChromaRedGain_Org { get; internal set; } = 0;  

        public bool Composite0 { get; internal set; } = false;
        public bool Composite0_Org { get; internal set; } = false;

        public bool Composite1 { get; internal set; } = false;
        public bool Composite1_Org { get; internal set; } = false;

        public bool Composite2 { get; internal set; } = false;
        public bool Composite2_Org { get; internal set; } = false;

        public int Brightness { get; internal set; } = 0;
        public int Brightness_Org { get; internal set; } = 0;

        public int Hue { get; internal set; } = 0;
        public int Hue_Org { get; internal set; } = 0;
        
        public int Saturation { get; internal set; } = 0;
        public int Saturation_Org { get; internal set; } = 0;

        public int Contrast { get; internal set; }= 0;
        public int Contrast_Org { get; internal set; } = 0;

        //hd mini settings
        public string InfoDisplayTime { get; internal set; } = "";
        public string InfoDisplayTime_Org { get; internal set; } = "";

        /// <summary>
        /// The serial settings are read as text from the device keys `BAUD`, `STOPBITS`, `BITS` and
        /// `PARITY`. `PARITY` holds the display words No Parity, Odd or Even, not the single
        /// letters the device replies with, and stays empty for any other letter.
        /// </summary>
        public string BAUD { get; internal set; } = "";
        public string STOPBITS_Org { get; internal set; } = "";
        public string BITS { get; internal set; } = "";
        public string BITS_Org { get; internal set; } = "";
        public string PARITY { get; internal set; } = "";
        public string PARITY_Org { get; internal set; } = "";
        /// <summary>
        /// Filled from the `SCREEN_SIZE` reply, with the text after the key trimmed.
        /// </summary>
        public string ScreenSize { get; internal set; } = "";
        public string ScreenSize_Org { get; internal set; } = "";

        public string ScreenSizeA { get; internal set; } = "";
        public string ScreenSizeA_Org { get; internal set; } = "";

        /// <summary>
        /// Mirrors the `LOG_OMX` key: true only when the reply is exactly `LOG_OMX=ON`.
        /// </summary>
        public bool OMXPlayerLog { get; internal set; } = false;
        public bool OMXPlayerLog_Org { get; internal set; } = false;

        /// <summary>
        /// Set when the `LOG` key is `CSV`. Because a reply holds one value, a read never sets both
        /// this and `PlaylistLogActive`.
        /// </summary>
        public bool PlaylistLogActive_CSV { get; internal set; } = false;
        public bool PlaylistLogActive_CSV_Org { get; internal set; } = false;

        //hd scaler values
        public string DotNetServer { get; internal set; } = "";
        public string DotNetServer_Org { get; internal set; } = "";
        /// <summary>
        /// Holds the device's `SWA` value as text; a blank value is saved using the '#' form with
        /// 40.
        /// </summary>
        public string FontSpaceWidthAdjust { get; internal set; } = "";
        public string FontSpaceWidthAdjust_Org { get; internal set; } = "";

        public string STOPBITS { get; internal set; } = "";
        public string BAUD_Org { get; internal set; } = "";

        /// <summary>
        /// Scale and background values are kept as strings so they pass to and from the device
        /// unchanged. They are the only settings sent conditionally, by
        /// `SaveVideoSettingsToQuaveZa`, and only for one major version.
        /// </summary>
        public string Height_Scale_Value { get; internal set; } = "";
        public string Height_Scale_Value_Org { get; internal set; } = "";

        public string Width_Scale_Value { get; internal set; } = "";
        public string Width_Scale_Value_Org { get; internal set; } = "";

        /// <summary>
        /// When the device returns a blank or malformed `BW`/`BH` reply,
        /// `GetVideoSettingsFromQuaveZa` fills these with version-dependent defaults rather than
        /// leaving them empty.
        /// </summary>
        public string Background_Adjust_Width { get; internal set; } = "";
        public string Background_Adjust_Width_Org { get; internal set; } = "";

        public string Background_Adjust_Height { get; internal set; } = "";
        public string Background_Adjust_Height_Org { get; internal set; } = "";

        /// <summary>
        /// Returns true at the first pair whose value differs from its snapshot and false if none
        /// do. Strings compare by exact content, so "1.0" and "1", or "5" and " 5", count as
        /// different. The list of pairs here must stay in step with `CopyItemsToOrgValues` and
        /// `RestoreOrgValues`; a property added to only one of them would either never report a
        /// change or never be reset. An exception is logged and the method falls through to return
        /// false.
        /// </summary>
        public bool IsDifferent()
        {
            try
            {
                if (LineIn_Volume != LineIn_Volume_Org) { return true; }
                if (LineOut_Volume != LineOut_Volume_Org) { return true; }
                if (MPEG_Volume != MPEG_Volume_Org) { return true; }

                if (HDMI != HDMI_Org) { return true; }
                if (SDI != SDI_Org) { return true; }
                // For string pairs, `!=` compares text, not references, so equal text loaded into
                // separate string instances still counts as unchanged.
                if (VideoInFormat != VideoInFormat_Org) { return true; }

                if (MUTE != MUTE_Org) { return true; }
                if (Use_Line_In_On_Non_AV_Pages != Use_Line_In_On_Non_AV_Pages_Org) { return true; }

                if (Landscape != Landscape_Org) { return true; }

                if (InfoDisplayTime != InfoDisplayTime_Org) { return true; }

                if (Unicode != Unicode_Org) { return true; }

                if (BAUD != BAUD_Org) { return true; }
                if (STOPBITS != STOPBITS_Org) { return true; }
                if (BITS != BITS_Org) { return true; }
                if (PARITY != PARITY_Org) { return true; }

                if (PortraitRight != PortraitRight_Org) { return true; }
                if (PortraitLeft != PortraitLeft_Org) { return true; }
                if (ScreenSize != ScreenSize_Org) { return true; }
                if (AlwaysLoadADFiles != AlwaysLoadADFiles_Org) { return true; }
                if (ScreenSizeA != ScreenSizeA_Org) { return true; }

                if (SystemLogActive != SystemLogActive_Org) { return true; }
                if (PlaylistLogActive != PlaylistLogActive_Org) { return true; }
                if (ALERT_PageLog != ALERT_PageLog_Org) { return true; }

                // `DotNetServer` and `FontSpaceWidthAdjust` are compared untrimmed, so stray
                // spaces typed by the user count as a change.
                if (DotNetServer != DotNetServer_Org) { return true; }
                if (FontSpaceWidthAdjust != FontSpaceWidthAdjust_Org) { return true; }

                //mega analog settings
                if (VideoInAudioSrc_Line != VideoInAudioSrc_Line_Org) { return true; }
                if (VideoInAudioSrc_HDMI != VideoInAudioSrc_HDMI_Org) { return true; }
                if (SVideo != SVideo_Org) { return true; }
                if (Composite != Composite_Org) { return true; }
                if (Component != Component_Org) { return true; }
                if (NTSC != NTSC_Org) { return true; }
                if (PAL != PAL_Org) { return true; }

                if (LumaGain != LumaGain_Org) { return true; }
                if (ChromaGain != ChromaGain_Org) { return true; }

                if (ComponentChromaBlueGain != ComponentChromaBlueGain_Org) { return true; }
                if (ComponentChromaRedGain != ComponentChromaRedGain_Org) { return true; }

                if (Composite0 != Composite0_Org) { return true; }
                if (Composite1 != Composite1_Org) { return true; }
                if (Composite2 != Composite2_Org) { return true; }
                if (Brightness != Brightness_Org) { return true; }

                if (Hue != Hue_Org) { return true; }
                if (Saturation != Saturation_Org) { return true; }
                if (Contrast != Contrast_Org) { return true; }

                //scale values
                if (Height_Scale_Value != Height_Scale_Value_Org) { return true; }
                if (Width_Scale_Value != Width_Scale_Value_Org) { return true; }
                if (Background_Adjust_Width != Background_Adjust_Width_Org) { return true; }
                if (Background_Adjust_Height != Background_Adjust_Height_Org) { return true; }
                if (OMXPlayerLog != OMXPlayerLog_Org) { return true; }
                if (PlaylistLogActive_CSV != PlaylistLogActive_CSV_Org) { return true; }
            }
            catch (Exception mEx)
            {
                // The returned false after an exception means a failed comparison is reported as
                // "no changes".
                Utilities.CaptureException(mEx, "QuaveZa_HD_mini_Settings::bIsDifferent()");
            }
            return false;
        }

        /// <summary>
        /// Copies every current value into its `_Org` snapshot, over the same set of pairs that
        /// `IsDifferent` checks, so right after this call `IsDifferent` returns false until a
        /// property is changed again. A save or load that should mark the whole object as unchanged
        /// relies on this.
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

                //mega analog settings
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

                Composite0_Org = Composite0;
                Composite1_Org = Composite1;
                Composite2_Org = Composite2;

                Brightness_Org = Brightness;

                Hue_Org = Hue;
                Saturation_Org = Saturation;
                Contrast_Org = Contrast;

                Height_Scale_Value_Org = Height_Scale_Value;
                Width_Scale_Value_Org = Width_Scale_Value;
                Background_Adjust_Width_Org = Background_Adjust_Width;
                Background_Adjust_Height_Org = Background_Adjust_Height;
                OMXPlayerLog_Org = OMXPlayerLog;
                PlaylistLogActive_CSV_Org = PlaylistLogActive_CSV;
            }
            catch (Exception ex)
            {
                Utilities.CaptureException(ex, "QuaveZa_HD_mini_Settings::CopyItemsToOrgValues()");
            }
        }

        /// <summary>
        /// Reverses `CopyItemsToOrgValues`: every current value is set back to its snapshot,
        /// discarding edits made since the last load, save or copy. It touches the same set of
        /// pairs, so afterwards `IsDifferent` returns false.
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

                //mega analog settings
                VideoInAudioSrc_Line = VideoInAudioSrc_Line_Org;
                VideoInAudioSrc_HDMI = VideoInAudioSrc_HDMI_Org;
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

                Height_Scale_Value = Height_Scale_Value_Org;
                Width_Scale_Value = Width_Scale_Value_Org;
                Background_Adjust_Width = Background_Adjust_Width_Org;
                Background_Adjust_Height = Background_Adjust_Height_Org;
                OMXPlayerLog = OMXPlayerLog_Org;
                PlaylistLogActive_CSV = PlaylistLogActive_CSV_Org;
            }
            catch (Exception ex)
            {
                Utilities.CaptureException(ex, "QuaveZa_HD_mini_Settings::RestoreOrgValues()");
            }
        }

        /// <summary>
        /// Sends the scale, background and orientation settings to the device at `sChyTVIP`. The
        /// four scale and background keys are sent only when `iMajorVer` equals `Utilities.HDmini`
        /// and `iType` is not 782; orientation is sent for every version. Each key's snapshot is
        /// updated right after its command is sent, so if a later send throws, the keys already
        /// sent stay marked as saved. The method either returns true or rethrows the exception it
        /// logged.
        /// </summary>
        internal bool SaveVideoSettingsToQuaveZa(string sChyTVIP, ref Utilities mUtil, int iMajorVer, int iType)
        {
            bool bret = false;
            string sCmd = "";
            try
            {
                // When this test fails, the scale and background values and their snapshots are
                // left untouched, so `IsDifferent` can still report them as changed.
                if (iMajorVer == Utilities.HDmini && iType != 782)
                {
                    // A blank or whitespace-only value sends the '#'-prefixed form with 0;
                    // otherwise the value goes out as stored, because only the emptiness test
                    // trims it. For example, "1.25" produces the text `\SI\SCALEH\1.25\\`.
                    if (Height_Scale_Value.Trim().Length > 0)
                    {
                        sCmd = "\\SI\\SCALEH\\" + Height_Scale_Value + "\\\\";

                        mUtil.SendText(sCmd, sChyTVIP);
                        // Commands that carry a value are followed by a half-second pause before
                        // the next send; the blank branches do not pause.
                        System.Threading.Thread.Sleep(500);
                    }
                    else
                    {
                        sCmd = "\\SI\\#SCALEH\\0\\\\";
                        mUtil.SendText(sCmd, sChyTVIP);
                    }
                    Height_Scale_Value_Org = Height_Scale_Value;

                    if (Width_Scale_Value.Trim().Length > 0)
                    {
                        sCmd = "\\SI\\SCALEW\\" + Width_Scale_Value + "\\\\";
                        mUtil.SendText(sCmd, sChyTVIP);
                        System.Threading.Thread.Sleep(500);
                    }
                    else
                    {
                        sCmd = "\\SI\\#SCALEW\\0\\\\";
                        mUtil.SendText(sCmd, sChyTVIP);
                    }
                    Width_Scale_Value_Org = Width_Scale_Value;

                    // Unlike the scale values, the background values are trimmed before being put
                    // into the command, so " 9.4 " is sent as 9.4.
                    if (Background_Adjust_Width.Trim().Length > 0)
                    {
                        sCmd = "\\SI\\BW\\" + Background_Adjust_Width.Trim() + "\\\\";
                        // Here the pause comes before the send rather than after it.
                        System.Threading.Thread.Sleep(500);
                        mUtil.SendText(sCmd, sChyTVIP);                           
                    }
                    else
                    {
                        sCmd = "\\SI\\#BW\\0\\\\";
                        mUtil.SendText(sCmd, sChyTVIP);
                    }
                    Background_Adjust_Width_Org = Background_Adjust_Width;

                    if (Background_Adjust_Height.Trim().Length > 0)
                    {
                        sCmd = "\\SI\\BH\\" + Background_Adjust_Height.Trim() + "\\\\";
                        mUtil.SendText(sCmd, sChyTVIP);
                        System.Threading.Thread.Sleep(500);
                    }
                    else
                    {
                        sCmd = "\\SI\\#BH\\0\\\\";
                        mUtil.SendText(sCmd, sChyTVIP);
                    }
                    Background_Adjust_Height_Org = Background_Adjust_Height;
                }
                    
                //portrait left, portrait right instructions
                    
                sCmd = "\\SI\\";

                // The first true flag decides the value: right gives 1, left gives -1, landscape
                // gives 0, and with none set the '#' form is sent. For example, if `PortraitRight`
                // and `Landscape` are both true, only `PORTRAIT\1` is sent.
                if (PortraitRight)
                {
                    sCmd = sCmd + "PORTRAIT\\1";
                }
                else if(PortraitLeft)
                {
                    sCmd = sCmd + "PORTRAIT\\-1";
                }
                else if(Landscape)
                {
                    sCmd = sCmd + "PORTRAIT\\0";
                }
                else
                {
                    sCmd = sCmd + "#PORTRAIT\\0";
                }

                sCmd = sCmd + "\\\\";

                mUtil.SendText(sCmd, sChyTVIP);

                // All three orientation snapshots are updated together, because the read side sets
                // them as a group.
                PortraitLeft_Org = PortraitLeft;
                PortraitRight_Org = PortraitRight;
                Landscape_Org = Landscape;

                bret = true;
            }
            catch (Exception mEx)
            {
                Utilities.CaptureException(mEx, "QuaveZa_HD_mini_Settings::SaveVideoSettingsToQuaveZa()");
                // Rethrowing means callers see the failure; `bret` is only read on the normal
                // path.
                throw mEx;
            }
            finally
            {
                // This closes a connection that mUtil may have left open, so the next
                // ConnectToQuaveZa starts fresh. It runs on success and on failure alike.
                if (mUtil.LclEthernetIO != null)
                {
                    mUtil.LclEthernetIO.DisConnect();
                    mUtil.LclEthernetIO = null;
                }
            }
            return bret;
        }

        /// <summary>
        /// Reads the display, serial, logging, server and font settings from the device one key at
        /// a time. Each query opens its own connection through `ConnectToQuaveZa`, sends one `\GI\`
        /// request, reads one reply string, and disconnects before parsing. A query whose
        /// connection fails is skipped, and its fields keep the reset values set at the start.
        /// Every field read here is written to both the current value and its snapshot. Exceptions
        /// are logged and swallowed, so callers cannot tell a partial load from a full one.
        /// </summary>
        internal void GetOtherSettingsFromQuaveZa(string sChyTVIP, ref Utilities mUtil)
        {
            string sCmd = "";

            try
            {
                // With an empty IP nothing is reset or read, and all fields keep their previous
                // values.
                if (sChyTVIP.Length > 0)
                {
                    // Resetting both sides first means each key ends up as empty or false whenever
                    // its query fails or its reply does not match, instead of keeping a value from
                    // an earlier device.
                    InfoDisplayTime = InfoDisplayTime_Org = "";
                    Unicode = Unicode_Org = false;
                    BAUD = BAUD_Org = "";
                    STOPBITS = STOPBITS_Org = "";
                    BITS = BITS_Org = "";
                    PARITY = PARITY_Org = "";
                    ScreenSize = ScreenSize_Org = "";
                    AlwaysLoadADFiles = AlwaysLoadADFiles_Org = false;
                    SystemLogActive = SystemLogActive_Org = false;
                    OMXPlayerLog = OMXPlayerLog_Org = false;
                    PlaylistLogActive = PlaylistLogActive_Org = false;
                    PlaylistLogActive_CSV = PlaylistLogActive_CSV_Org = false;
                    DotNetServer = DotNetServer_Org = "";
                    FontSpaceWidthAdjust = FontSpaceWidthAdjust_Org = "";

                    if (mUtil.ConnectToQuaveZa(sChyTVIP))
                    {
                        sCmd = "\\GI\\DSPINF\\\\";
                        mUtil.LclEthernetIO.SendText(sCmd);
                        string sRet = mUtil.LclEthernetIO.GetStringFromChyTV();
                        mUtil.LclEthernetIO.DisConnect();
                        // `LclEthernetIO` is cleared after each disconnect so that the `finally`
                        // block does not disconnect it a second time.
                        mUtil.LclEthernetIO = null;

                        // The reply must be longer than 7 characters. The value starts one
                        // character past the 6-letter key, so "DSPINF=12" gives "12". Unlike the
                        // other keys, this value is not trimmed.
                        if (sRet.StartsWith("DSPINF") && sRet.Length > 7)
                        {
                            InfoDisplayTime = InfoDisplayTime_Org = sRet.Substring(7);
                        }
                    }

                    if (mUtil.ConnectToQuaveZa(sChyTVIP))
                    {
                        sCmd = "\\GI\\CP=\\\\";
                        mUtil.LclEthernetIO.SendText(sCmd);
                        string sRet = mUtil.LclEthernetIO.GetStringFromChyTV();
                        mUtil.LclEthernetIO.DisConnect();
                        mUtil.LclEthernetIO = null;

                        if (sRet.StartsWith("CP=UNICODE"))
                        {
                            Unicode = Unicode_Org = true;
                        }
                    }

                    if (mUtil.ConnectToQuaveZa(sChyTVIP))
                    {
                        sCmd = "\\GI\\BAUD=\\\\";
                        mUtil.LclEthernetIO.SendText(sCmd);
                        string sRet = mUtil.LclEthernetIO.GetStringFromChyTV();
                        mUtil.LclEthernetIO.DisConnect();
                        mUtil.LclEthernetIO = null;

                        string sBAUD = "";
                        // The length test requires at least one character after `BAUD=`, so a bare
                        // `BAUD=` reply gives an empty value. For example, "BAUD= 19200 " yields
                        // "19200" after `Substring(5)` and `Trim`.
                        if (sRet.StartsWith("BAUD=") && sRet.Length > 5)
                        {
                            sBAUD = sRet.Substring(5).Trim();
                        }
                        BAUD = BAUD_Org = sBAUD;
                    }

                    if (mUtil.ConnectToQuaveZa(sChyTVIP))
                    {
                        sCmd = "\\GI\\STOPBITS=\\\\";
                        mUtil.LclEthernetIO.SendText(sCmd);
                        string sRet = mUtil.LclEthernetIO.GetStringFromChyTV();
                        mUtil.LclEthernetIO.DisConnect();
                        mUtil.LclEthernetIO = null;

                        string sSTOPBITS = "";
                        // The length 9 is the length of `STOPBITS=`; the same prefix-length
                        // pattern is repeated for each key below.
                        if (sRet.StartsWith("STOPBITS=") && sRet.Length > 9)
                        {
                            sSTOPBITS = sRet.Substring(9).Trim();
                        }
                        STOPBITS = STOPBITS_Org = sSTOPBITS;
                    }
                    if (mUtil.ConnectToQuaveZa(sChyTVIP))
                    {
                        sCmd = "\\GI\\BITS=\\\\";
                        mUtil.LclEthernetIO.SendText(sCmd);
                        string sRet = mUtil.LclEthernetIO.GetStringFromChyTV();
                        mUtil.LclEthernetIO.DisConnect();
                        mUtil.LclEthernetIO = null;

                        string sBITS = "";
                        if (sRet.StartsWith("BITS=") && sRet.Length > 5)
                        {
                            sBITS = sRet.Substring(5).Trim();
                        }
                        BITS = BITS_Org = sBITS;
                    }
                    if (mUtil.ConnectToQuaveZa(sChyTVIP))
                    {
                        sCmd = "\\GI\\PARITY=\\\\";
                        mUtil.LclEthernetIO.SendText(sCmd);
                        string sRet = mUtil.LclEthernetIO.GetStringFromChyTV();
                        mUtil.LclEthernetIO.DisConnect();
                        mUtil.LclEthernetIO = null;

                        string sPARITY = "";
                        if (sRet.StartsWith("PARITY=") && sRet.Length > 7)
                        {
                            sPARITY = sRet.Substring(7).Trim();
                        }
                        // Only the exact letters N, O and E are mapped; lower case or any other
                        // reply leaves `PARITY` at the empty string set during the reset.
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
                        sCmd = "\\GI\\SCREEN_SIZE=\\\\";
                        mUtil.LclEthernetIO.SendText(sCmd);
                        string sRet = mUtil.LclEthernetIO.GetStringFromChyTV();
                        mUtil.LclEthernetIO.DisConnect();
                        mUtil.LclEthernetIO = null;

                        string sSCREEN_SIZE = "";
                        // 12 is the length of `SCREEN_SIZE=`.
                        if (sRet.StartsWith("SCREEN_SIZE=") && sRet.Length > 12)
                        {
                            sSCREEN_SIZE = sRet.Substring(12).Trim();
                        }
                        ScreenSize = ScreenSize_Org = sSCREEN_SIZE;
                    }
                    if (mUtil.ConnectToQuaveZa(sChyTVIP))
                    {
                        sCmd = "\\GI\\LOADAD=\\\\";
                        mUtil.LclEthernetIO.SendText(sCmd);
                        string sRet = mUtil.LclEthernetIO.GetStringFromChyTV();
                        mUtil.LclEthernetIO.DisConnect();
                        mUtil.LclEthernetIO = null;

                        // This is an exact match, so a reply with trailing spaces or lower case
                        // leaves the flag false.
                        if (sRet == "LOADAD=ON")
                        {
                            AlwaysLoadADFiles = AlwaysLoadADFiles_Org = true;
                        }
                    }

                    //get the system log flag
                    if (mUtil.ConnectToQuaveZa(sChyTVIP))
                    {
                        sCmd = "\\GI\\MSGLOG_ON\\\\";
                        mUtil.LclEthernetIO.SendText(sCmd);
                        string sRet = mUtil.LclEthernetIO.GetStringFromChyTV();
                        mUtil.LclEthernetIO.DisConnect();
                        mUtil.LclEthernetIO = null;

                        // Both a bare `MSGLOG_ON` and `MSGLOG_ON=ON` count as active.
                        if (sRet == "MSGLOG_ON" || sRet == "MSGLOG_ON=ON")
                        {
                            SystemLogActive = SystemLogActive_Org = true;
                        }
                        // Because `&&` short-circuits, a second connection is opened only when the
                        // reply is exactly `MSGLOG_ON=`. That connection sends the '#' form of the
                        // key and closes without reading a reply.
                        if (sRet == "MSGLOG_ON=" && mUtil.ConnectToQuaveZa(sChyTVIP))
                        {
                            sCmd = "\\SI\\";
                            sCmd = sCmd + "#MSGLOG_ON=";
                            sCmd = sCmd + "\\\\";

                            mUtil.LclEthernetIO.SendText(sCmd);
                            mUtil.LclEthernetIO.DisConnect();
                            mUtil.LclEthernetIO = null;
                        }
                    }

                    //get the omx player log flag
                    if (mUtil.ConnectToQuaveZa(sChyTVIP))
                    {
                        sCmd = "\\GI\\LOG_OMX=\\\\";
                        mUtil.LclEthernetIO.SendText(sCmd);
                        string sRet = mUtil.LclEthernetIO.GetStringFromChyTV();
                        mUtil.LclEthernetIO.DisConnect();
                        mUtil.LclEthernetIO = null;

                        // Any reply other than exactly `LOG_OMX=ON`, including OFF, leaves
                        // `OMXPlayerLog` false.
                        if (sRet == "LOG_OMX=ON")
                        {
                            OMXPlayerLog = OMXPlayerLog_Org = true;
                        }
                    }

                    if (mUtil.ConnectToQuaveZa(sChyTVIP))
                    {
                        sCmd = "\\GI\\LOG=\\\\";
                        mUtil.LclEthernetIO.SendText(sCmd);
                        string sRet = mUtil.LclEthernetIO.GetStringFromChyTV();
                        mUtil.LclEthernetIO.DisConnect();
                        mUtil.LclEthernetIO = null;

                        string sLOG = "";
                        if (sRet.StartsWith("LOG=") && sRet.Length > 4)
                        {
                            sLOG = sRet.Substring(4).Trim();
                        }
                        // `LOG` carries one mode: `NET` sets the playlist log flag, `CSV` sets the
                        // CSV flag, and any other value leaves both false.
                        if (sLOG == "NET")
                        {
                            PlaylistLogActive = PlaylistLogActive_Org = true;
                        }
                        if (sLOG == "CSV")
                        {
                            PlaylistLogActive_CSV = PlaylistLogActive_CSV_Org = true;
                        }
                    }
                    if (mUtil.ConnectToQuaveZa(sChyTVIP))
                    {
                        sCmd = "\\GI\\FTP-SERVER=\\\\";
                        mUtil.LclEthernetIO.SendText(sCmd);
                        string sRet = mUtil.LclEthernetIO.GetStringFromChyTV();
                        mUtil.LclEthernetIO.DisConnect();
                        mUtil.LclEthernetIO = null;

                        string sDotNetServer = "";
                        // 11 is the length of `FTP-SERVER=`; the trimmed remainder is stored in
                        // `DotNetServer`.
                        if (sRet.StartsWith("FTP-SERVER=") && sRet.Length > 11)
                        {
                            sDotNetServer = sRet.Substring(11).Trim();
                        }
                        DotNetServer = DotNetServer_Org = sDotNetServer;
                    }
                    if (mUtil.ConnectToQuaveZa(sChyTVIP))
                    {
                        sCmd = "\\GI\\SWA=\\\\";
                        mUtil.LclEthernetIO.SendText(sCmd);
                        string sRet = mUtil.LclEthernetIO.GetStringFromChyTV();
                        mUtil.LclEthernetIO.DisConnect();
                        mUtil.LclEthernetIO = null;

                        string sSWA = "";
                        // 4 is the length of `SWA=`; an empty or missing value leaves
                        // `FontSpaceWidthAdjust` as "".
                        if (sRet.StartsWith("SWA=") && sRet.Length > 4)
                        {
                            sSWA = sRet.Substring(4).Trim();
                        }
                        FontSpaceWidthAdjust = FontSpaceWidthAdjust_Org = sSWA;
                    }
                }
            }
            catch (Exception mEx)
            {
                Utilities.CaptureException(mEx, "QuaveZa_HD_mini_Settings::GetOtherSettingsFromQuaveZa()");
            }
            finally
            {
                // A connection is left open here only if an exception interrupted a query between
                // connecting and disconnecting.
                if (mUtil.LclEthernetIO != null)
                {
                    mUtil.LclEthernetIO.DisConnect();
                    mUtil.LclEthernetIO = null;
                }
            }
        }

        /// <summary>
        /// Sends the display time, logging, server and font settings to the device, each through
        /// its own `mUtil.SendText` call with a `\SI\` command, updating each key's snapshot right
        /// after its send. The serial settings and `Unicode` are read by
        /// `GetOtherSettingsFromQuaveZa` but are not sent here. Exceptions are logged and rethrown,
        /// and snapshots updated before the failure stay updated.
        /// </summary>
        internal void SaveOtherSettingsToQuaveZa(string sChyTVIP, ref Utilities mUtil)
        {
            string sCmd = "";
            try
            {
                sCmd = "\\SI\\DSPINF\\";
                // A blank or whitespace-only display time is sent as 0; otherwise the trimmed text
                // is sent, so " 15 " gives `\SI\DSPINF\15\\`. The snapshot keeps the untrimmed
                // text.
                if (InfoDisplayTime.Trim() == "")
                {
                    sCmd = sCmd + "0";
                }
                else
                {
                    sCmd = sCmd + InfoDisplayTime.Trim();
                }
                sCmd = sCmd + "\\\\";

                mUtil.SendText(sCmd, sChyTVIP);

                InfoDisplayTime_Org = InfoDisplayTime;

                //save omx player logging
                if (OMXPlayerLog)
                {
                    sCmd = "\\SI\\LOG_OMX\\ON\\\\";
                }
                else
                {
                    sCmd = "\\SI\\LOG_OMX\\OFF\\\\";
                }
                mUtil.SendText(sCmd, sChyTVIP);

                OMXPlayerLog_Org = OMXPlayerLog;

                sCmd = "\\SI\\";
                if (AlwaysLoadADFiles)
                {
                    sCmd = sCmd + "LOADAD\\ON";
                }
                else
                {
                    sCmd = sCmd + "LOADAD\\OFF";
                }
                sCmd = sCmd + "\\\\";

                mUtil.SendText(sCmd, sChyTVIP);
                AlwaysLoadADFiles_Org = AlwaysLoadADFiles;

                sCmd = "\\SI\\";
                // Net logging takes priority over CSV logging. With neither set, two commands are
                // sent: the first closes here as `\SI\#LOG=NET\\`, and the second, `\SI\#LOG=CSV`,
                // gets its closing `\\` from the shared line below. These two use `=` inside the
                // key instead of the backslash separator used by the on branches.
                if (PlaylistLogActive)
                {
                    sCmd = sCmd + "LOG\\NET";
                }
                else if (PlaylistLogActive_CSV)
                {
                    sCmd = sCmd + "LOG\\CSV";
                }
                else
                {
                    sCmd = sCmd + "#LOG=NET\\\\";
                    mUtil.SendText(sCmd, sChyTVIP);
                    sCmd = "\\SI\\#LOG=CSV";
                }

                sCmd = sCmd + "\\\\";

                mUtil.SendText(sCmd, sChyTVIP);
                // No command carries `ALERT_PageLog`; only its snapshot is updated alongside the
                // log flags, so `IsDifferent` stops reporting it after a save.
                ALERT_PageLog_Org = ALERT_PageLog;

                PlaylistLogActive_Org = PlaylistLogActive;
                PlaylistLogActive_CSV_Org = PlaylistLogActive_CSV;

                //save system log flag
                sCmd = "\\SI\\";
                // An active system log sends `MSGLOG_ON`; inactive sends `#MSGLOG_ON`, with no
                // value in either case.
                if (SystemLogActive)
                {
                    sCmd = sCmd + "MSGLOG_ON";
                }
                else
                {
                    sCmd = sCmd + "#MSGLOG_ON";
                }
                sCmd = sCmd + "\\\\";

                mUtil.SendText(sCmd, sChyTVIP);

                SystemLogActive_Org = SystemLogActive;

                //save the ftp server
                sCmd = "\\SI\\";
                // An empty server sends the '#' form with the fixed host name quaveza.net, not a
                // 0 like the other keys.
                if (DotNetServer.Trim() == "")
                {
                    sCmd = sCmd + "#FTP-SERVER\\quaveza.net";
                }
                else
                {
                    sCmd = sCmd + "FTP-SERVER\\" + DotNetServer.Trim();
                }
                sCmd = sCmd + "\\\\";

                mUtil.SendText(sCmd, sChyTVIP);

                // The snapshot stores the trimmed server text, matching what was actually sent.
                DotNetServer_Org = DotNetServer.Trim();

                //save the font space width adjust
                sCmd = "\\SI\\";
                // A blank width adjust sends the '#' form with 40, not 0 as the display time does.
                if (FontSpaceWidthAdjust.Trim() == "")
                {
                    sCmd = sCmd + "#SWA\\40";
                }
                else
                {
                    sCmd = sCmd + "SWA\\" + FontSpaceWidthAdjust.Trim();
                }
                sCmd = sCmd + "\\\\";

                mUtil.SendText(sCmd, sChyTVIP);

                FontSpaceWidthAdjust_Org = FontSpaceWidthAdjust;
            }
            catch (Exception mEx)
            {
                Utilities.CaptureException(mEx, "QuaveZa_HD_mini_Settings::QuaveZa_HD_mini_Settings()");
                // The exception reaches the caller after being logged; the `finally` block still
                // runs first.
                throw mEx;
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
        /// Reads orientation, scale and background settings from the device, one key per
        /// connection, writing both the current value and its snapshot. `iMinorVer` only chooses
        /// the defaults used when the background replies are blank or malformed. Exceptions are
        /// logged and swallowed.
        /// </summary>
        internal void GetVideoSettingsFromQuaveZa(string sChyTVIP, ref Utilities mUtil, int iMinorVer)
        {
            string sCmd = "";
            string[] sRetList;
            // Scale and background replies are split on '=' and accepted only when they produce
            // exactly two parts.
            char [] delimiterChar = { '=' };

            try
            {
                // Orientation and scale fields are reset even when the IP is empty, unlike
                // GetOtherSettingsFromQuaveZa, which resets only inside the IP check.
                PortraitLeft = PortraitLeft_Org = false;
                PortraitRight = PortraitRight_Org = false;
                Landscape = Landscape_Org = false;
                Height_Scale_Value_Org = Height_Scale_Value = "";
                Width_Scale_Value_Org = Width_Scale_Value = "";
                Background_Adjust_Width_Org = Background_Adjust_Width = "";
                Background_Adjust_Height_Org = Background_Adjust_Height = "";
                
                if (sChyTVIP.Length > 0)
                {
                    if (mUtil.ConnectToQuaveZa(sChyTVIP))
                    {
                        sCmd = "\\GI\\PORTRAIT=\\\\";
                        mUtil.LclEthernetIO.SendText(sCmd);
                        string sRet = mUtil.LclEthernetIO.GetStringFromChyTV();
                        mUtil.LclEthernetIO.DisConnect();
                        mUtil.LclEthernetIO = null;

                        string sPORTRAIT = "";
                        if (sRet.StartsWith("PORTRAIT=") && sRet.Length > 9)
                        {
                            sPORTRAIT = sRet.Substring(9).Trim();
                        }
                        // Any reply other than "1" or "-1", including a missing or malformed one,
                        // is treated as landscape. If the connection fails, all three orientation
                        // flags stay false.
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
                        sCmd = "\\GI\\SCALEH=\\\\";
                        mUtil.LclEthernetIO.SendText(sCmd);
                        string sRet = mUtil.LclEthernetIO.GetStringFromChyTV();
                        mUtil.LclEthernetIO.DisConnect();
                        mUtil.LclEthernetIO = null;

                        // For example, "SCALEH=1.2" splits into `["SCALEH", "1.2"]` and stores
                        // "1.2". A bare "SCALEH" gives one part and "A=B=C" gives three; both
                        // leave the value empty. The accepted value is not trimmed.
                        sRetList = sRet.Split(delimiterChar);
                        if (sRetList.Length == 2)
                        {
                            Height_Scale_Value_Org = Height_Scale_Value = sRetList[1];
                        }
                    }


                    if (mUtil.ConnectToQuaveZa(sChyTVIP))
                    {
                        sCmd = "\\GI\\SCALEW=\\\\";
                        mUtil.LclEthernetIO.SendText(sCmd);
                        string sRet = mUtil.LclEthernetIO.GetStringFromChyTV();
                        mUtil.LclEthernetIO.DisConnect();
                        mUtil.LclEthernetIO = null;

                        sRetList = sRet.Split(delimiterChar);
                        if (sRetList.Length == 2)
                        {
                            Width_Scale_Value_Org = Width_Scale_Value = sRetList[1];
                        }
                    }

                    if (mUtil.ConnectToQuaveZa(sChyTVIP))
                    {
                        sCmd = "\\GI\\BW=\\\\";
                        mUtil.LclEthernetIO.SendText(sCmd);
                        string sRet = mUtil.LclEthernetIO.GetStringFromChyTV();
                        mUtil.LclEthernetIO.DisConnect();
                        mUtil.LclEthernetIO = null;

                        sRetList = sRet.Split(delimiterChar);
                        if (sRetList.Length == 2)
                        {
                            // A two-part reply with a blank value, and any reply that does not
                            // split into two parts, both fall back to the default. Minor version
                            // 40 and above gives "9.4", below 40 gives "9.0"; for example,
                            // `iMinorVer` 39 with a reply of "BW=" gives "9.0".
                            Background_Adjust_Width = sRetList[1];
                            if (Background_Adjust_Width.Trim().Length == 0)
                            {
                                if (iMinorVer >= 40)
                                {
                                    Background_Adjust_Width = "9.4";
                                }
                                else
                                {
                                    Background_Adjust_Width = "9.0";
                                }
                            }
                        }
                        else
                        {
                            if (iMinorVer >= 40)
                            {
                                Background_Adjust_Width = "9.4";
                            }
                            else
                            {
                                Background_Adjust_Width = "9.0";
                            }
                        }
                        // The snapshot is set after any default is applied, so a filled-in default
                        // is not reported as a change by `IsDifferent`. If the connection fails,
                        // no default is applied and the value stays empty.
                        Background_Adjust_Width_Org = Background_Adjust_Width;
                    }

                    if (mUtil.ConnectToQuaveZa(sChyTVIP))
                    {
                        sCmd = "\\GI\\BH=\\\\";
                        mUtil.LclEthernetIO.SendText(sCmd);
                        string sRet = mUtil.LclEthernetIO.GetStringFromChyTV();
                        mUtil.LclEthernetIO.DisConnect();
                        mUtil.LclEthernetIO = null;

                        sRetList = sRet.Split(delimiterChar);
                        if (sRetList.Length == 2)
                        {
                            // The same fallback as for the width: minor version 40 and above gives
                            // "5.3", and lower versions give "5.037".
                            Background_Adjust_Height = sRetList[1];
                            if (Background_Adjust_Height.Trim().Length == 0)
                            {
                                if (iMinorVer >= 40)
                                {
                                    Background_Adjust_Height = "5.3";
                                }
                                else
                                {
                                    Background_Adjust_Height = "5.037";
                                }
                            }
                        }
                        else
                        {
                            if (iMinorVer >= 40)
                            {
                                Background_Adjust_Height = "5.3";
                            }
                            else
                            {
                                Background_Adjust_Height = "5.037";
                            }
                        }
                        Background_Adjust_Height_Org = Background_Adjust_Height;
                    }
                }
            }
            catch (Exception mEx)
            {
                Utilities.CaptureException(mEx, "QuaveZa_HD_mini_Settings::GetVideoSettingsFromQuaveZa()");
            }
            finally
            {
                // This cleanup only has work to do when an exception left a connection open
                // partway through a query.
                if (mUtil.LclEthernetIO != null)
                {
                    mUtil.LclEthernetIO.DisConnect();
                    mUtil.LclEthernetIO = null;
                }
            }
        }
    }
}
