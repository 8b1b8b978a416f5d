namespace JalmeMex
{
    using System;
    using System.Reflection;
    using System.Windows.Forms;

    /// <summary>
    /// QuaveZa HD 250 Settings.
    /// </summary>
    class QuaveZa_HD_250_Settings
    {
        #region volume

        /// <summary>
        /// Line IN volume.
        /// </summary>
        public int LineIn_Volume { get; internal set; }

        /// <summary>
        /// Line OUT volume.
        /// </summary>
        public int LineOut_Volume { get; internal set; }

        /// <summary>
        /// MPEG volume.
        /// </summary>
        public int MPEG_Volume { get; internal set; }

        #endregion volume

        #region Video Input Format

        /// <summary>
        /// HD300 and HD200 Video In Format String.
        /// </summary>
        public string VideoInFormat { get; internal set; } = "";

        /// <summary>
        /// HD300 and HD200 Video In Format String Original.
        /// </summary>
        public string VideoInFormat_Org { get; internal set; } = "";

        #endregion Video Input Format

        #region Input Source

        /// <summary>
        /// HDMI source.
        /// </summary>
        public bool HDMI { get; internal set; }

        /// <summary>
        /// SDI source.
        /// </summary>
        public bool SDI { get; internal set; }

        #endregion Input Source

        #region Sound Settings

        /// <summary>
        /// Mute mode.
        /// </summary>
        public bool MUTE { get; internal set; }

        /// <summary>
        /// Use line In on non AV slides.
        /// </summary>
        public bool Use_Line_In_On_Non_AV_Pages { get; internal set; }

        /// <summary>
        /// Line IN volume original.
        /// </summary>
        public int LineIn_Volume_Org { get; internal set; }

        /// <summary>
        /// Line OUT volume original.
        /// </summary>
        public int LineOut_Volume_Org { get; internal set; }

        /// <summary>
        /// MPEG volume original.
        /// </summary>
        public int MPEG_Volume_Org { get; internal set; }

        /// <summary>
        /// HDMI source original.
        /// </summary>
        public bool HDMI_Org { get; internal set; }

        /// <summary>
        /// SDI source original.
        /// </summary>
        public bool SDI_Org { get; internal set; }

        /// <summary>
        /// Mute mode original.
        /// </summary>
        public bool MUTE_Org { get; internal set; }

        /// <summary>
        /// Use line In on non AV slides original.
        /// </summary>
        public bool Use_Line_In_On_Non_AV_Pages_Org { get; internal set; }

        #endregion Sound Settings

        #region Other Settings

        /// <summary>
        /// Landscape setting.
        /// </summary>
        public bool Landscape { get; internal set; }

        /// <summary>
        /// Info display time.
        /// </summary>
        public string InfoDisplayTime { get; internal set; } = "";

        /// <summary>
        /// Unicode mode.
        /// </summary>
        public bool Unicode { get; internal set; }

        /// <summary>
        /// Baud rate.
        /// </summary>
        public string BAUD { get; internal set; } = "";

        /// <summary>
        /// Stop bits setting.
        /// </summary>
        public string STOPBITS { get; internal set; } = "";

        /// <summary>
        /// Bits setting.
        /// </summary>
        public string BITS { get; internal set; } = "";

        /// <summary>
        /// Parity setting.
        /// </summary>
        public string PARITY { get; internal set; } = "";

        /// <summary>
        /// Portrait-Right? setting.
        /// </summary>
        public bool PortraitRight { get; internal set; }

        /// <summary>
        /// Portrait-Left? setting.
        /// </summary>
        public bool PortraitLeft { get; internal set; }

        /// <summary>
        /// Screen resolution.
        /// </summary>
        public string ScreenSize { get; internal set; } = "";

        /// <summary>
        /// Always LoadAD files.
        /// </summary>
        public bool AlwaysLoadADFiles { get; internal set; }

        /// <summary>
        /// Screen resolution.
        /// </summary>
        public string ScreenSizeA { get; internal set; } = "";

        /// <summary>
        /// System log is active.
        /// </summary>
        public bool SystemLogActive { get; internal set; }

        /// <summary>
        /// Playlist log is active.
        /// </summary>
        public bool PlaylistLogActive { get; internal set; }

        /// <summary>
        /// Alert Logging is active.
        /// </summary>
        public bool ALERT_PageLog { get; internal set; }

        /// <summary>
        /// DotNet Server.
        /// </summary>
        public string DotNetServer { get; internal set; } = "";

        /// <summary>
        /// Font space width adjust.
        /// </summary>
        public string FontSpaceWidthAdjust { get; internal set; } = "";

        /// <summary>
        /// Use line-in as background audio.
        /// </summary>
        public bool VideoInAudioSrc_Line { get; internal set; }

        /// <summary>
        /// Use hdmi-in as background audio.
        /// </summary>
        public bool VideoInAudioSrc_HDMI { get; internal set; }

        /// <summary>
        /// Force audio out to HDMI.
        /// </summary>
        public bool AudioOut_HDMI { get; internal set; }

        /// <summary>
        /// Force audio out to analog.
        /// </summary>
        public bool AudioOut_Analog { get; internal set; }

        /// <summary>
        /// EAS Audio In.
        /// </summary>
        public string EAS_Audio_In { get; internal set; } = "";

        /// <summary>
        /// Video Clip Audio In.
        /// </summary>
        public string Video_Clip_Audio_In { get; internal set; } = "";

        /// <summary>
        /// S-Video.
        /// </summary>
        public bool SVideo { get; internal set; }

        /// <summary>
        /// Composite.
        /// </summary>
        public bool Composite { get; internal set; }

        /// <summary>
        /// Component.
        /// </summary>
        public bool Component { get; internal set; }

        /// <summary>
        /// HD300 Optical.
        /// </summary>
        public bool Optical { get; internal set; }

        /// <summary>
        /// Key internal.
        /// </summary>
        public bool KeyInternal { get; internal set; }

        /// <summary>
        /// Key external.
        /// </summary>
        public bool KeyExternal { get; internal set; }

        /// <summary>
        /// Key none.
        /// </summary>
        public bool KeyNone { get; internal set; }

        /// <summary>
        /// Use 3G SDI.
        /// </summary>
        public bool Video_Out_Use_3G { get; internal set; }

        /// <summary>
        /// Not PsF.
        /// </summary>
        public bool Video_Out_Not_PsF { get; internal set; }

        /// <summary>
        /// Timing value.
        /// </summary>
        public int TimingValue { get; internal set; }

        /// <summary>
        /// AJA_HDMI.
        /// </summary>
        public bool AJA_HDMI { get; internal set; }

        /// <summary>
        /// AJA_SD1.
        /// </summary>
        public bool AJA_SD1 { get; internal set; }

        /// <summary>
        /// AJA_SD2.
        /// </summary>
        public bool AJA_SD2 { get; internal set; }

        /// <summary>
        /// AJA_YPbPr.
        /// </summary>
        public bool AJA_YPbPr { get; internal set; }

        /// <summary>
        /// PlaylistLogActive CSV.
        /// </summary>
        public bool PlaylistLogActive_CSV { get; internal set; }

        /// <summary>
        /// Video clip buffer size.
        /// </summary>
        public int VideoClipBufferSize { get; internal set; } = 100;

        /// <summary>
        /// EAS.NET settings master.
        /// </summary>
        public bool EAS_NET { get; internal set; }

        /// <summary>
        /// EAS fade off effect.
        /// </summary>
        public bool EAS_Fade_Off_Effect { get; internal set; } = true;

        /// <summary>
        /// HD300 Live video transition speed.
        /// </summary>
        public int HD300_LiveVideoTransitionSpeed { get; internal set; } = 45;

        /// <summary>
        /// Use mic in on non AV pages.
        /// </summary>
        public bool Use_Mic_In_On_Non_AV_Pages { get; internal set; }

        /// <summary>
        /// Mic In volume.
        /// </summary>
        public int MicIn_Volume { get; internal set; }

        /// <summary>
        /// Space padding between EAS Text items.
        /// </summary>
        public int EASSpacePadding { get; internal set; }

        /// <summary>
        /// TTY Type on QuaveZa.
        /// </summary>
        public string QuaveZa_TTY { get; internal set; } = "";

        /// <summary>
        /// EAS Crawl Start delay in seconds.
        /// </summary>
        public int EASCrawlStartDelay { get; internal set; }

        public int FieldPriority { get; internal set; }


        /// <summary>
        /// Mic In Boost volume.
        /// </summary>
        public int MicInBoost_Volume { get; internal set; }

        #endregion Other Settings

        #region Original Values

        /// <summary>
        /// Landscape setting.
        /// </summary>
        public bool Landscape_Org { get; internal set; }

        /// <summary>
        /// Info display time.
        /// </summary>
        public string InfoDisplayTime_Org { get; internal set; } = "";

        /// <summary>
        /// Unicode mode.
        /// </summary>
        public bool Unicode_Org { get; internal set; }

        /// <summary>
        /// Baud rate.
        /// </summary>
        public string BAUD_Org { get; internal set; } = "";

        /// <summary>
        /// Stop bits setting.
        /// </summary>
        public string STOPBITS_Org { get; internal set; } = "";

        /// <summary>
        /// Bits setting.
        /// </summary>
        public string BITS_Org { get; internal set; } = "";

        /// <summary>
        /// Parity setting.
        /// </summary>
        public string PARITY_Org { get; internal set; } = "";

        /// <summary>
        /// Portrait-Right? setting.
        /// </summary>
        public bool PortraitRight_Org { get; internal set; }

        /// <summary>
        /// Portrait-Left? setting.
        /// </summary>
        public bool PortraitLeft_Org { get; internal set; }

        /// <summary>
        /// Screen resolution.
        /// </summary>
        public string ScreenSize_Org { get; internal set; } = "";

        /// <summary>
        /// Always LoadAD files original.
        /// </summary>
        public bool AlwaysLoadADFiles_Org { get; internal set; }

        /// <summary>
        /// Screen resolution.
        /// </summary>
        public string ScreenSizeA_Org { get; internal set; } = "";

        /// <summary>
        /// System log is active.
        /// </summary>
        public bool SystemLogActive_Org { get; internal set; }

        /// <summary>
        /// Playlist log is active.
        /// </summary>
        public bool PlaylistLogActive_Org { get; internal set; }

        /// <summary>
        /// Alert Logging is active.
        /// </summary>
        public bool ALERT_PageLog_Org { get; internal set; }

        /// <summary>
        /// DotNet Server.
        /// </summary>
        public string DotNetServer_Org { get; internal set; } = "";

        /// <summary>
        /// Font space width adjust.
        /// </summary>
        public string FontSpaceWidthAdjust_Org { get; internal set; } = "";

        /// <summary>
        /// Use line-in as background audio.
        /// </summary>
        public bool VideoInAudioSrc_Line_Org { get; internal set; }

        /// <summary>
        /// Use hdmi-in as background audio.
        /// </summary>
        public bool VideoInAudioSrc_HDMI_Org { get; internal set; }

        /// <summary>
        /// Force audio out to HDMI.
        /// </summary>
        public bool AudioOut_HDMI_Org { get; internal set; }

        /// <summary>
        /// Force audio out to analog.
        /// </summary>
        public bool AudioOut_Analog_Org { get; internal set; }

        /// <summary>
        /// EAS Audio In
        /// </summary>
        public string EAS_Audio_In_Org { get; internal set; } = "";

        /// <summary>
        /// Video Clip Audio In
        /// </summary>
        public string Video_Clip_Audio_In_Org { get; internal set; } = "";

        /// <summary>
        /// S-Video.
        /// </summary>
        public bool SVideo_Org { get; internal set; }

        /// <summary>
        /// Composite.
        /// </summary>
        public bool Composite_Org { get; internal set; }

        /// <summary>
        /// Component.
        /// </summary>
        public bool Component_Org { get; internal set; }

        /// <summary>
        /// HD300 Optical.
        /// </summary>
        public bool Optical_Org { get; internal set; }

        /// <summary>
        /// Key internal.
        /// </summary>
        public bool KeyInternal_Org { get; internal set; }

        /// <summary>
        /// Key external.
        /// </summary>
        public bool KeyExternal_Org { get; internal set; }

        /// <summary>
        /// Key none.
        /// </summary>
        public bool KeyNone_Org { get; internal set; }

        /// <summary>
        /// Use 3G SDI.
        /// </summary>
        public bool Video_Out_Use_3G_Org { get; internal set; }

        /// <summary>
        /// Not PsF.
        /// </summary>
        public bool Video_Out_Not_PsF_Org { get; internal set; }

        /// <summary>
        /// Timing value
        /// </summary>
        public int TimingValue_Org { get; internal set; }

        /// <summary>
        /// AJA_HDMI
        /// </summary>
        public bool AJA_HDMI_Org { get; internal set; }

        /// <summary>
        /// AJA_SD1
        /// </summary>
        public bool AJA_SD1_Org { get; internal set; }

        /// <summary>
        /// AJA_SD2
        /// </summary>
        public bool AJA_SD2_Org { get; internal set; }

        /// <summary>
        /// AJA_YPbPr
        /// </summary>
        public bool AJA_YPbPr_Org { get; internal set; }

        /// <summary>
        /// PlaylistLogActive CSV
        /// </summary>
        public bool PlaylistLogActive_CSV_Org { get; internal set; }

        /// <summary>
        /// Video clip buffer size original.
        /// </summary>
        public int VideoClipBufferSize_Org { get; internal set; } = 100;

        /// <summary>
        /// EAS.NET settings master original.
        /// </summary>
        public bool EAS_NET_Org { get; private set; } = false;

        /// <summary>
        /// EAS fade off effect original.
        /// </summary>
        public bool EAS_Fade_Off_Effect_Org { get; private set; } = true;

        /// <summary>
        /// HD300 Live video transition speed.
        /// </summary>
        public int HD300_LiveVideoTransitionSpeed_Org { get; internal set; } = 45;

        /// <summary>
        /// Use mic in on non AV pages.
        /// </summary>
        public bool Use_Mic_In_On_Non_AV_Pages_Org { get; internal set; }

        /// <summary>
        /// Mic In volume.
        /// </summary>
        public int MicIn_Volume_Org { get; internal set; }

        /// <summary>
        /// Space padding between EAS Text items.
        /// </summary>
        public int EASSpacePadding_Org { get; internal set; }

        /// <summary>
        /// TTY Type on QuaveZa.
        /// </summary>
        public string QuaveZa_TTY_Org { get; internal set; } = "";

        /// <summary>
        /// EAS Crawl Start delay in seconds.
        /// </summary>
        public int EASCrawlStartDelay_Org { get; internal set; }
        public int FieldPriority_Org { get; internal set; }


        /// <summary>
        /// Mic In Boost volume.
        /// </summary>
        public int MicInBoost_Volume_Org { get; internal set; }

        #endregion Original Values

        #region routines
        /// <summary>
        /// Any different?
        /// </summary>
        public bool IsDifferent()
        {
            try
            {
                if (this.LineIn_Volume != this.LineIn_Volume_Org) return true;
                if (this.LineOut_Volume != this.LineOut_Volume_Org) return true;
                if (this.MPEG_Volume != this.MPEG_Volume_Org) return true;

                if (this.HDMI != this.HDMI_Org) return true;
                if (this.SDI != this.SDI_Org) return true;
                if (this.VideoInFormat != this.VideoInFormat_Org) return true;

                if (this.MUTE != this.MUTE_Org) return true;
                if (this.Use_Line_In_On_Non_AV_Pages != this.Use_Line_In_On_Non_AV_Pages_Org) return true;

                if (this.Landscape != this.Landscape_Org) return true;
                if (this.InfoDisplayTime != this.InfoDisplayTime_Org) return true;
                if (this.Unicode != this.Unicode_Org) return true;
                if (this.BAUD != this.BAUD_Org) return true;
                if (this.STOPBITS != this.STOPBITS_Org) return true;
                if (this.BITS != this.BITS_Org) return true;
                if (this.PARITY != this.PARITY_Org) return true;

                if (this.PortraitRight != this.PortraitRight_Org) return true;
                if (this.PortraitLeft != this.PortraitLeft_Org) return true;
                if (this.ScreenSize != this.ScreenSize_Org) return true;
                if (this.AlwaysLoadADFiles != this.AlwaysLoadADFiles_Org) return true;
                if (this.ScreenSizeA != this.ScreenSizeA_Org) return true;
                if (this.SystemLogActive != this.SystemLogActive_Org) return true;
                if (this.PlaylistLogActive != this.PlaylistLogActive_Org) return true;
                if (this.ALERT_PageLog != this.ALERT_PageLog_Org) return true;
                if (this.DotNetServer != this.DotNetServer_Org) return true;
                if (this.FontSpaceWidthAdjust != this.FontSpaceWidthAdjust_Org) return true;
                if (this.VideoInAudioSrc_Line != this.VideoInAudioSrc_Line_Org) return true;
                if (this.VideoInAudioSrc_HDMI != this.VideoInAudioSrc_HDMI_Org) return true;
                if (this.AudioOut_HDMI != this.AudioOut_HDMI_Org) return true;
                if (this.AudioOut_Analog != this.AudioOut_Analog_Org) return true;

                if (this.EAS_Audio_In != this.EAS_Audio_In_Org) return true;
                if (this.Video_Clip_Audio_In != this.Video_Clip_Audio_In_Org) return true;

                if (this.SVideo != this.SVideo_Org) return true;
                if (this.Composite != this.Composite_Org) return true;
                if (this.Component != this.Component_Org) return true;
                if (this.Optical != this.Optical_Org) return true;
                if (this.KeyInternal != this.KeyInternal_Org) return true;
                if (this.KeyExternal != this.KeyExternal_Org) return true;
                if (this.KeyNone != this.KeyNone_Org) return true;
                if (this.Video_Out_Use_3G != this.Video_Out_Use_3G_Org) return true;
                if (this.Video_Out_Not_PsF != this.Video_Out_Not_PsF_Org) return true;
                if (this.TimingValue != this.TimingValue_Org) return true;

                if (this.AJA_HDMI != this.AJA_HDMI_Org) return true;
                if (this.AJA_SD1 != this.AJA_SD1_Org) return true;
                if (this.AJA_SD2 != this.AJA_SD2_Org) return true;
                if (this.AJA_YPbPr != this.AJA_YPbPr_Org) return true;
                if (this.PlaylistLogActive_CSV != this.PlaylistLogActive_CSV_Org) return true;

                if (this.VideoClipBufferSize != this.VideoClipBufferSize_Org) return true;

                if (this.EAS_NET != this.EAS_NET_Org) return true;
                if (this.EAS_Fade_Off_Effect != this.EAS_Fade_Off_Effect_Org) return true;
                if (this.HD300_LiveVideoTransitionSpeed != this.HD300_LiveVideoTransitionSpeed_Org) return true;

                if (this.Use_Mic_In_On_Non_AV_Pages != this.Use_Mic_In_On_Non_AV_Pages_Org) return true;

                if (this.MicIn_Volume != this.MicIn_Volume_Org) return true;
                if (this.MicInBoost_Volume != this.MicInBoost_Volume_Org) return true;
                if (this.EASSpacePadding != this.EASSpacePadding_Org) return true;
                if (this.QuaveZa_TTY != this.QuaveZa_TTY_Org) return true;
                if (this.EASCrawlStartDelay != this.EASCrawlStartDelay_Org) return true;
                if (this.FieldPriority != this.FieldPriority_Org) return true;

            }
            catch (Exception ex)
            {
                Utilities.CaptureException(ex, "QuaveZa_HD_250_Settings::bIsDifferent()");
            }

            return false;
        }

        /// <summary>
        /// Copy values to Org values.
        /// </summary>
        internal void CopyItemsToOrgValues()
        {
            try
            {
                this.LineIn_Volume_Org = this.LineIn_Volume;
                this.LineOut_Volume_Org = this.LineOut_Volume;
                this.MPEG_Volume_Org = this.MPEG_Volume;

                this.HDMI_Org = this.HDMI;
                this.SDI_Org = this.SDI;
                this.VideoInFormat_Org = this.VideoInFormat;

                this.MUTE_Org = this.MUTE;
                this.Use_Line_In_On_Non_AV_Pages_Org = this.Use_Line_In_On_Non_AV_Pages;

                this.Landscape_Org = this.Landscape;
                this.InfoDisplayTime_Org = this.InfoDisplayTime;
                this.Unicode_Org = this.Unicode;
                this.BAUD_Org = this.BAUD;
                this.STOPBITS_Org = this.STOPBITS;
                this.BITS_Org = this.BITS;
                this.PARITY_Org = this.PARITY;

                this.PortraitRight_Org = this.PortraitRight;
                this.PortraitLeft_Org = this.PortraitLeft;
                this.ScreenSize_Org = this.ScreenSize;
                this.AlwaysLoadADFiles_Org = this.AlwaysLoadADFiles;
                this.ScreenSizeA_Org = this.ScreenSizeA;
                this.SystemLogActive_Org = this.SystemLogActive;
                this.PlaylistLogActive_Org = this.PlaylistLogActive;
                this.ALERT_PageLog_Org = this.ALERT_PageLog;
                this.DotNetServer_Org = this.DotNetServer;
                this.FontSpaceWidthAdjust_Org = this.FontSpaceWidthAdjust;
                this.VideoInAudioSrc_Line_Org = this.VideoInAudioSrc_Line;
                this.VideoInAudioSrc_HDMI_Org = this.VideoInAudioSrc_HDMI;
                this.AudioOut_HDMI_Org = this.AudioOut_HDMI;
                this.AudioOut_Analog_Org = this.AudioOut_Analog;

                this.EAS_Audio_In_Org = this.EAS_Audio_In;
                this.Video_Clip_Audio_In_Org = this.Video_Clip_Audio_In;

                this.SVideo_Org = this.SVideo;
                this.Composite_Org = this.Composite;
                this.Component_Org = this.Component;
                this.Optical_Org = this.Optical;
                this.KeyInternal_Org = this.KeyInternal;
                this.KeyExternal_Org = this.KeyExternal;
                this.KeyNone_Org = this.KeyNone;
                this.Video_Out_Use_3G_Org = this.Video_Out_Use_3G;
                this.Video_Out_Not_PsF_Org = this.Video_Out_Not_PsF;
                this.TimingValue_Org = this.TimingValue;

                this.AJA_HDMI_Org = this.AJA_HDMI;
                this.AJA_SD1_Org = this.AJA_SD1;
                this.AJA_SD2_Org = this.AJA_SD2;
                this.AJA_YPbPr_Org = this.AJA_YPbPr;
                this.PlaylistLogActive_CSV_Org = this.PlaylistLogActive_CSV;

                this.VideoClipBufferSize_Org = this.VideoClipBufferSize;
                this.EAS_NET_Org = this.EAS_NET;
                this.EAS_Fade_Off_Effect_Org = this.EAS_Fade_Off_Effect;
                this.HD300_LiveVideoTransitionSpeed_Org = this.HD300_LiveVideoTransitionSpeed;

                this.Use_Mic_In_On_Non_AV_Pages_Org = this.Use_Mic_In_On_Non_AV_Pages;
                this.MicIn_Volume_Org = this.MicIn_Volume;
                this.MicInBoost_Volume_Org = this.MicInBoost_Volume;
                this.EASSpacePadding_Org = this.EASSpacePadding;
                this.QuaveZa_TTY_Org = this.QuaveZa_TTY;
                this.EASCrawlStartDelay_Org = this.EASCrawlStartDelay;
                this.FieldPriority_Org = this.FieldPriority;

            }
            catch (Exception ex)
            {
                Utilities.CaptureException(ex, "QuaveZa_HD_250_Settings::CopyItemsToOrgValues()");
            }
        }

        /// <summary>
        /// Restore values from Org values.
        /// </summary>
        internal void RestoreOrgValues()
        {
            try
            {
                this.LineIn_Volume = this.LineIn_Volume_Org;
                this.LineOut_Volume = this.LineOut_Volume_Org;
                this.MPEG_Volume = this.MPEG_Volume_Org;

                this.HDMI = this.HDMI_Org;
                this.SDI = this.SDI_Org;
                this.VideoInFormat = this.VideoInFormat_Org;
                this.MUTE = this.MUTE_Org;
                this.Use_Line_In_On_Non_AV_Pages = this.Use_Line_In_On_Non_AV_Pages_Org;
                this.Landscape = this.Landscape_Org;
                this.InfoDisplayTime = this.InfoDisplayTime_Org;
                this.Unicode = this.Unicode_Org;
                this.BAUD = this.BAUD_Org;
                this.STOPBITS = this.STOPBITS_Org;
                this.BITS = this.BITS_Org;
                this.PARITY = this.PARITY_Org;
                this.PortraitRight = this.PortraitRight_Org;
                this.PortraitLeft = this.PortraitLeft_Org;
                this.ScreenSize = this.ScreenSize_Org;
                this.AlwaysLoadADFiles = this.AlwaysLoadADFiles_Org;
                this.ScreenSizeA = this.ScreenSizeA_Org;
                this.SystemLogActive = this.SystemLogActive_Org;
                this.PlaylistLogActive = this.PlaylistLogActive_Org;
                this.ALERT_PageLog = this.ALERT_PageLog_Org;
                this.DotNetServer = this.DotNetServer_Org;
                this.FontSpaceWidthAdjust = this.FontSpaceWidthAdjust_Org;
                this.VideoInAudioSrc_Line = this.VideoInAudioSrc_Line_Org;
                this.VideoInAudioSrc_HDMI = this.VideoInAudioSrc_HDMI_Org;
                this.AudioOut_HDMI = this.AudioOut_HDMI_Org;
                this.AudioOut_Analog = this.AudioOut_Analog_Org;
                this.EAS_Audio_In = this.EAS_Audio_In_Org;
                this.Video_Clip_Audio_In = this.Video_Clip_Audio_In_Org;
                this.SVideo = this.SVideo_Org;
                this.Composite = this.Composite_Org;
                this.Component = this.Component_Org;
                this.Optical = this.Optical_Org;
                this.KeyInternal = this.KeyInternal_Org;
                this.KeyExternal = this.KeyExternal_Org;
                this.KeyNone = this.KeyNone_Org;
                this.Video_Out_Use_3G = this.Video_Out_Use_3G_Org;
                this.Video_Out_Not_PsF = this.Video_Out_Not_PsF_Org;
                this.TimingValue = this.TimingValue_Org;

                this.AJA_HDMI = this.AJA_HDMI_Org;
                this.AJA_SD1 = this.AJA_SD1_Org;
                this.AJA_SD2 = this.AJA_SD2_Org;
                this.AJA_YPbPr = this.AJA_YPbPr_Org;
                this.PlaylistLogActive_CSV = this.PlaylistLogActive_CSV_Org;

                this.VideoClipBufferSize = this.VideoClipBufferSize_Org;
                this.EAS_NET = this.EAS_NET_Org;
                this.EAS_Fade_Off_Effect = this.EAS_Fade_Off_Effect_Org;
                this.HD300_LiveVideoTransitionSpeed = this.HD300_LiveVideoTransitionSpeed_Org;

                this.Use_Mic_In_On_Non_AV_Pages = this.Use_Mic_In_On_Non_AV_Pages_Org;
                this.MicIn_Volume = this.MicIn_Volume_Org;
                this.MicInBoost_Volume = this.MicInBoost_Volume_Org;
                this.EASSpacePadding = this.EASSpacePadding_Org;
                this.QuaveZa_TTY = this.QuaveZa_TTY_Org;
                this.EASCrawlStartDelay = this.EASCrawlStartDelay_Org;
                this.FieldPriority = this.FieldPriority_Org;
            }
            catch (Exception ex)
            {
                Utilities.CaptureException(ex, "QuaveZa_HD_250_Settings::RestoreOrgValues()");
                throw (ex);
            }
        }

        /// <summary>
        /// Save video settings to QuaveZa.
        /// </summary>
        /// <param name="sChyTVIP">Machine IP address.</param>
        /// <param name="mUtil">Utilities class holding our socket helper functions.</param>
        internal void SaveVideoSettingsToQuaveZa(string sChyTVIP, ref Utilities mUtil, int iMajorVer, int iMinorVer)
        {
            string sDestVideo = "";
            string sCmd = "";
            try
            {
                if (iMajorVer == Utilities.HD250)
                {
                    if (this.AJA_HDMI == true)
                    {
                        sDestVideo = "HDMI";
                    }
                    else if (this.AJA_SD1 == true)
                    {
                        sDestVideo = "SD1";
                    }
                    else if (this.AJA_SD2 == true)
                    {
                        sDestVideo = "SD2";
                    }
                    else if (this.AJA_YPbPr == true)
                    {
                        sDestVideo = "ANALOG";
                    }
                    else
                    {
                        sDestVideo = "HDMI";
                    }

                    sCmd = "\\SI\\TV\\";
                    sCmd = sCmd + sDestVideo;
                    sCmd = sCmd + "\\\\";
                    mUtil.SendText(sCmd, sChyTVIP);

                    this.AJA_HDMI_Org = this.AJA_HDMI;
                    this.AJA_SD1_Org = this.AJA_SD1;
                    this.AJA_SD2_Org = this.AJA_SD2;
                    this.AJA_YPbPr_Org = this.AJA_YPbPr;
                }
                else
                {
                    if (this.HDMI == true) { sDestVideo = "HDMI"; }
                    else if (this.Component == true) { sDestVideo = "COMPONENT"; }
                    else if (this.Composite == true) { sDestVideo = "COMPOSITE"; }
                    else if (this.SVideo == true) { sDestVideo = "SVIDEO"; }
                    else if (this.Optical == true) { sDestVideo = "OPTICAL"; }
                    else { sDestVideo = "SDIA"; }

                    sCmd = "\\SI\\BMTV_IN\\" + sDestVideo;
                    sCmd += "\\\\";
                    mUtil.SendText(sCmd, sChyTVIP);

                    this.Component_Org = this.Component;
                    this.Composite_Org = this.Composite;
                    this.SVideo_Org = this.SVideo;
                    this.Optical_Org = this.Optical;
                    this.SDI_Org = this.SDI;

                    if (this.Video_Out_Use_3G == true)
                    {
                        sCmd = "\\SI\\BMTV_Use3G\\TRUE";
                    }
                    else
                    {
                        sCmd = "\\SI\\BMTV_Use3G\\FALSE";
                    }
                    sCmd += "\\\\";
                    mUtil.SendText(sCmd, sChyTVIP);

                    this.Video_Out_Use_3G_Org = this.Video_Out_Use_3G;

                    if (this.Video_Out_Not_PsF == true)
                    {
                        sCmd = "\\SI\\BMTV_NotPsF\\TRUE";
                    }
                    else
                    {
                        sCmd = "\\SI\\BMTV_NotPsF\\FALSE";
                    }
                    sCmd += "\\\\";
                    mUtil.SendText(sCmd, sChyTVIP);

                    this.Video_Out_Not_PsF_Org = this.Video_Out_Not_PsF;

                    if (this.KeyInternal == true)
                    {
                        sCmd = "\\SI\\BMTV_KEY\\IN";
                    }
                    else if (this.KeyExternal == true)
                    {
                        sCmd = "\\SI\\BMTV_KEY\\EXT";
                    }
                    else //none
                    {
                        sCmd = "\\SI\\BMTV_KEY\\NONE";
                    }
                    sCmd += "\\\\";
                    mUtil.SendText(sCmd, sChyTVIP);

                    this.KeyInternal_Org = this.KeyInternal;
                    this.KeyExternal_Org = this.KeyExternal;
                    this.KeyNone_Org = this.KeyNone;

                    sCmd = "\\SI\\BMTV\\" + this.VideoInFormat + "\\\\";
                    mUtil.SendText(sCmd, sChyTVIP);
                    this.VideoInFormat_Org = this.VideoInFormat;


                }

                sCmd = "\\SI\\VCLIP_BSIZE\\" + this.VideoClipBufferSize.ToString() + "\\\\";
                mUtil.SendText(sCmd, sChyTVIP);
                this.VideoClipBufferSize_Org = this.VideoClipBufferSize;

                if (this.FieldPriority == 0)
                {
                    sCmd = "\\SI\\FIELD_PRIORITY\\0";
                }
                else
                {
                    sCmd = "\\SI\\FIELD_PRIORITY\\1";
                }
                sCmd += "\\\\";
                mUtil.SendText(sCmd, sChyTVIP);


            }
            catch (Exception ex)
            {
                Utilities.CaptureException(ex, "QuaveZa_HD_250_Settings::SaveVideoSettingsToQuaveZa()");
                throw (ex);
            }
        }

        /// <summary>
        /// Save audio settings to QuaveZa.
        /// </summary>
        /// <param name="sChyTVIP">Machine IP address.</param>
        /// <param name="mUtil">Utilities class holding our socket helper functions.</param>
        internal bool SaveAudioSettingsToQuaveZa(string sChyTVIP, ref Utilities mUtil, int v)
        {
            bool bRc = false;
            try
            {
                //volume
                string s = ("\\SI\\VOLUME\\" + this.LineIn_Volume.ToString() + "," + this.MPEG_Volume.ToString() + "," + this.LineOut_Volume.ToString()) + "\\\\";
                mUtil.SendText(s, sChyTVIP);

                this.LineIn_Volume_Org = this.LineIn_Volume;
                this.LineOut_Volume_Org = this.LineOut_Volume;
                this.MPEG_Volume_Org = this.MPEG_Volume;

                if (this.MUTE == true)
                {

                    s = "\\SI\\MUTE\\1\\\\";

                    mUtil.SendText(s, sChyTVIP);

                }
                else
                {

                    s = "\\SI\\MUTE\\0\\\\";
                    mUtil.SendText(s, sChyTVIP);

                }
                this.MUTE_Org = this.MUTE;

                if (this.Use_Line_In_On_Non_AV_Pages == true)
                {

                    s = "\\SI\\USE_LINE_IN\\1\\\\";
                    mUtil.SendText(s, sChyTVIP);

                    //Turn OFF exclusives.
                    s = "\\SI\\USE_MIC_IN_AUDIO\\0\\\\";
                    mUtil.SendText(s, sChyTVIP);

                    s = "\\SI\\USELINEINAUDIO\\\\";
                }
                else
                {

                    s = "\\SI\\USE_LINE_IN\\0\\\\";
                    mUtil.SendText(s, sChyTVIP);

                    s = "\\SI\\#USELINEINAUDIO\\\\";
                }
                mUtil.SendText(s, sChyTVIP);
                this.Use_Line_In_On_Non_AV_Pages_Org = this.Use_Line_In_On_Non_AV_Pages;

                if (this.VideoInAudioSrc_Line == true)
                {

                    s = "\\SI\\LINE_IN\\1\\\\";

                    mUtil.SendText(s, sChyTVIP);

                }
                else
                {

                    s = "\\SI\\LINE_IN\\0\\\\";
                    mUtil.SendText(s, sChyTVIP);

                }
                this.VideoInAudioSrc_Line_Org = this.VideoInAudioSrc_Line;
                this.VideoInAudioSrc_HDMI_Org = this.VideoInAudioSrc_HDMI;

                s = Utilities.createQuaveZa_Command_S("\\SI\\BM_EAS_AUDIO_IN\\", this.EAS_Audio_In);
                mUtil.SendText(s, sChyTVIP);
                this.EAS_Audio_In_Org = this.EAS_Audio_In;

                s = Utilities.createQuaveZa_Command_S("\\SI\\BM_VCLIP_AUDIO_IN\\", this.Video_Clip_Audio_In);
                mUtil.SendText(s, sChyTVIP);
                this.Video_Clip_Audio_In_Org = this.Video_Clip_Audio_In;


                //HD250 and HD200 Only products need this.
                if (this.Use_Mic_In_On_Non_AV_Pages == true)
                {

                    //Turn OFF exclusives.
                    s = "\\SI\\USE_LINE_IN\\0\\\\";
                    mUtil.SendText(s, sChyTVIP);
                    s = "\\SI\\#USELINEINAUDIO\\\\";
                    mUtil.SendText(s, sChyTVIP);

                    s = "\\SI\\USE_MIC_IN_AUDIO\\1\\\\";
                }
                else
                {
                    s = "\\SI\\USE_MIC_IN_AUDIO\\0\\\\";
                }
                mUtil.SendText(s, sChyTVIP);
                this.Use_Mic_In_On_Non_AV_Pages_Org = this.Use_Mic_In_On_Non_AV_Pages;

                s = Utilities.createQuaveZa_Command_S("\\SI\\MIC_IN_VOLUME\\", this.MicIn_Volume.ToString());
                mUtil.SendText(s, sChyTVIP);
                this.MicIn_Volume_Org = this.MicIn_Volume;

                //new hardware on HD250 only products for Mic In Volume Boost.
                s = Utilities.createQuaveZa_Command_S("\\SI\\MIC_IN_VOLUME_BOOST\\", this.MicInBoost_Volume.ToString());
                mUtil.SendText(s, sChyTVIP);
                this.MicInBoost_Volume_Org = this.MicInBoost_Volume;

                bRc = true;
            }
            catch (Exception ex)
            {
                Utilities.CaptureException(ex, "QuaveZa_HD_250_Settings::" + MethodBase.GetCurrentMethod().Name);
                throw (ex);
            }
            finally
            {
                if (mUtil.LclEthernetIO != null)
                {
                    mUtil.LclEthernetIO.DisConnect();
                    mUtil.LclEthernetIO = null;
                }
            }
            return bRc;
        }

        /// <summary>
        /// Get Audio settings from QuaveZa.
        /// </summary>
        /// <param name="sChyTVIP">Machine IP address.</param>
        /// <param name="mUtil">Utilities class holding our socket helper functions.</param>
        internal bool GetAudioSettingsFromQuaveZa(string sChyTVIP, ref Utilities mUtil)
        {
            bool bRc = true;
            try
            {
                this.MPEG_Volume_Org = this.MPEG_Volume = 0;
                this.LineIn_Volume_Org = this.LineIn_Volume = 0;
                this.LineOut_Volume_Org = this.LineOut_Volume = 0;

                this.MUTE = this.MUTE_Org = false;
                this.Use_Line_In_On_Non_AV_Pages = this.Use_Line_In_On_Non_AV_Pages_Org = false;

                this.VideoInAudioSrc_Line = this.VideoInAudioSrc_Line_Org = false;
                this.VideoInAudioSrc_HDMI = this.VideoInAudioSrc_HDMI_Org = false;
                this.Use_Mic_In_On_Non_AV_Pages = this.Use_Mic_In_On_Non_AV_Pages_Org = false;
                this.MicIn_Volume = this.MicIn_Volume_Org = 0;
                this.MicInBoost_Volume = this.MicInBoost_Volume_Org = 0;
                this.EASSpacePadding = this.EASSpacePadding_Org = 0;
                this.QuaveZa_TTY = this.QuaveZa_TTY_Org = "";
                this.EASCrawlStartDelay = this.EASCrawlStartDelay_Org = 5;

                if (sChyTVIP.Length > 0)
                {
                    if (mUtil.ConnectToQuaveZa(sChyTVIP))
                    {
                        string sCmd = "\\GI\\VOLUME=\\\\";
                        mUtil.LclEthernetIO.SendText(sCmd);
                        string sResult = mUtil.LclEthernetIO.GetStringFromChyTV();
                        mUtil.LclEthernetIO.DisConnect();
                        mUtil.LclEthernetIO = null;

                        if (sResult.Length > 0)
                        {
                            if (sResult.StartsWith("VOLUME="))
                            {
                                int iLineOut = 0;
                                int iMPEG = 0;
                                int iLine = 0;

                                char[] delimiters = new char[] { ',', '=' };
                                string[] aData = sResult.Split(delimiters);
                                if (aData.Length >= 4)
                                {
                                    iLine = Convert.ToInt32(aData[1], 10);
                                    iMPEG = Convert.ToInt32(aData[2], 10);
                                    iLineOut = Convert.ToInt32(aData[3], 10);
                                }

                                if (iLine < 0)
                                {
                                    iLine = 0;
                                }
                                else if (iLine > 100)
                                {
                                    iLine = 100;
                                }

                                if (iMPEG < 0)
                                {
                                    iMPEG = 0;
                                }
                                else if (iMPEG > 100)
                                {
                                    iMPEG = 100;
                                }

                                if (iLineOut < 0)
                                {
                                    iLineOut = 0;
                                }
                                else if (iLineOut > 100)
                                {
                                    iLineOut = 100;
                                }


                                this.MPEG_Volume_Org = this.MPEG_Volume = iMPEG;
                                this.LineIn_Volume_Org = this.LineIn_Volume = iLine;
                                this.LineOut_Volume_Org = this.LineOut_Volume = iLineOut;

                            }//End Response

                        }//Zero length

                    }//End connect

                    this.MUTE = false;
                    if (mUtil.ConnectToQuaveZa(sChyTVIP))
                    {
                        string sCmd = "\\GI\\MUTE=\\\\";
                        mUtil.LclEthernetIO.SendText(sCmd);
                        string sResult = mUtil.LclEthernetIO.GetStringFromChyTV();
                        mUtil.LclEthernetIO.DisConnect();
                        mUtil.LclEthernetIO = null;

                        if (sResult.Length > 0)
                        {
                            if (sResult.StartsWith("MUTE="))
                            {
                                char[] delimiters = new char[] { ',', '=' };
                                string[] aData = sResult.Split(delimiters);
                                if (aData.Length >= 2)
                                {
                                    if (aData[1] == "1")
                                    {
                                        this.MUTE = this.MUTE_Org = true;
                                    }
                                }



                            }//End Response

                        }//Zero length

                    }//End connect

                    if (mUtil.ConnectToQuaveZa(sChyTVIP))
                    {
                        string sCmd = "\\GI\\USE_LINE_IN=\\\\";
                        mUtil.LclEthernetIO.SendText(sCmd);
                        string sResult = mUtil.LclEthernetIO.GetStringFromChyTV();
                        mUtil.LclEthernetIO.DisConnect();
                        mUtil.LclEthernetIO = null;

                        if (sResult.Length > 0)
                        {
                            if (sResult.StartsWith("USE_LINE_IN="))
                            {
                                char[] delimiters = new char[] { ',', '=' };
                                string[] aData = sResult.Split(delimiters);
                                if (aData.Length >= 2)
                                {
                                    if (aData[1] == "1")
                                    {
                                        this.Use_Line_In_On_Non_AV_Pages = this.Use_Line_In_On_Non_AV_Pages_Org = true;
                                    }
                                }


                            }//End Response

                        }//Zero length

                    }//End connect

                    if (mUtil.ConnectToQuaveZa(sChyTVIP))
                    {
                        string sCmd = "\\GI\\LINE_IN=\\\\";
                        mUtil.LclEthernetIO.SendText(sCmd);
                        string sResult = mUtil.LclEthernetIO.GetStringFromChyTV();
                        mUtil.LclEthernetIO.DisConnect();
                        mUtil.LclEthernetIO = null;

                        if (sResult.Length > 0)
                        {
                            if (sResult.StartsWith("LINE_IN="))
                            {
                                char[] delimiters = new char[] { ',', '=' };
                                string[] aData = sResult.Split(delimiters);
                                if (aData.Length >= 2)
                                {
                                    if (aData[1] == "1")
                                    {
                                        this.VideoInAudioSrc_Line = this.VideoInAudioSrc_Line_Org = true;
                                    }
                                    else
                                    {
                                        this.VideoInAudioSrc_HDMI = this.VideoInAudioSrc_HDMI_Org = true;
                                    }
                                }


                            }//End Response

                        }//Zero length

                    }//End connect

                    if (mUtil.ConnectToQuaveZa(sChyTVIP))
                    {
                        string sCmd = "\\GI\\BM_EAS_AUDIO_IN=\\\\";
                        mUtil.LclEthernetIO.SendText(sCmd);
                        string sResult_Eas = mUtil.LclEthernetIO.GetStringFromChyTV();

                        sCmd = "\\GI\\BM_VCLIP_AUDIO_IN=\\\\";
                        mUtil.LclEthernetIO.SendText(sCmd);
                        string sResult_VideoClip = mUtil.LclEthernetIO.GetStringFromChyTV();
                        mUtil.LclEthernetIO.DisConnect();
                        mUtil.LclEthernetIO = null;

                        if (sResult_VideoClip.Length > 0)
                        {
                            if (sResult_VideoClip.StartsWith("BM_VCLIP_AUDIO_IN="))
                            {
                                char[] delimiters = new char[] { '=' };
                                string[] aData = sResult_Eas.Split(delimiters);
                                if (aData.Length == 2)
                                {
                                    this.EAS_Audio_In = this.EAS_Audio_In_Org = aData[1];
                                }

                                aData = sResult_VideoClip.Split(delimiters);
                                if (aData.Length == 2)
                                {
                                    this.Video_Clip_Audio_In = this.Video_Clip_Audio_In_Org = aData[1];
                                }


                            }//End Response

                        }//Zero length
                    }//End connect

                    //Only on the HD200 and HD250 products.
                    if (mUtil.ConnectToQuaveZa(sChyTVIP))
                    {
                        string sCmd = "\\GI\\USE_MIC_IN_AUDIO\\\\";
                        mUtil.LclEthernetIO.SendText(sCmd);
                        string sResult_Eas = mUtil.LclEthernetIO.GetStringFromChyTV();
                        mUtil.LclEthernetIO.DisConnect();
                        mUtil.LclEthernetIO = null;

                        if (sResult_Eas == "USE_MIC_IN_AUDIO=1")
                        {

                            this.Use_Mic_In_On_Non_AV_Pages = this.Use_Mic_In_On_Non_AV_Pages_Org = true;
                            this.Use_Line_In_On_Non_AV_Pages = this.Use_Line_In_On_Non_AV_Pages_Org = false;


                        }//End Response

                    }//End connect

                    if (mUtil.ConnectToQuaveZa(sChyTVIP))
                    {
                        string sCmd = "\\GI\\MIC_IN_VOLUME=\\\\";
                        mUtil.LclEthernetIO.SendText(sCmd);
                        string sResult = mUtil.LclEthernetIO.GetStringFromChyTV();
                        mUtil.LclEthernetIO.DisConnect();
                        mUtil.LclEthernetIO = null;

                        if (sResult.Length > 0)
                        {
                            if (sResult.StartsWith("MIC_IN_VOLUME="))
                            {
                                int iTemp = 0;
                                char[] delimiters = new char[] { ',', '=' };
                                string[] aData = sResult.Split(delimiters);
                                if (aData.Length >= 2)
                                {
                                    iTemp = Convert.ToInt32(aData[1], 10);
                                }

                                if (iTemp < 0)
                                {
                                    iTemp = 0;
                                }
                                else if (iTemp > 100)
                                {
                                    iTemp = 100;
                                }

                                this.MicIn_Volume_Org = this.MicIn_Volume = iTemp;
                            }//End Response

                        }//Zero length

                    }//End connect

                    if (mUtil.ConnectToQuaveZa(sChyTVIP))
                    {

                        string sCmd = "\\GI\\MIC_IN_VOLUME_BOOST=\\\\";
                        mUtil.LclEthernetIO.SendText(sCmd);
                        string sResult = mUtil.LclEthernetIO.GetStringFromChyTV();
                        mUtil.LclEthernetIO.DisConnect();
                        mUtil.LclEthernetIO = null;

                        if (sResult.Length > 0)
                        {
                            if (sResult.StartsWith("MIC_IN_VOLUME_BOOST="))
                            {
                                int iTemp = 0;
                                char[] delimiters = new char[] { ',', '=' };
                                string[] aData = sResult.Split(delimiters);
                                if (aData.Length >= 2)
                                {
                                    iTemp = Convert.ToInt32(aData[1], 10);
                                }

                                if (iTemp < 0)
                                {
                                    iTemp = 0;
                                }
                                else if (iTemp > 100)
                                {
                                    iTemp = 100;
                                }

                                this.MicInBoost_Volume_Org = this.MicInBoost_Volume = iTemp;
                            }//End Response

                        }//Zero length

                    }//End connect

                }

            }//End try
            catch (Exception ex)
            {
                Utilities.CaptureException(ex, "QuaveZa_HD_250_Settings::GetAudioSettingsFromQuaveZa()");
            }
            finally
            {
                if (mUtil.LclEthernetIO != null)
                {
                    mUtil.LclEthernetIO.DisConnect();
                    mUtil.LclEthernetIO = null;
                }
            }

            return bRc;
        }//End method.

        /// <summary>
        /// Get Other settings from QuaveZa.
        /// </summary>
        /// <param name="sChyTVIP">Machine IP address.</param>
        /// <param name="mUtil">Utilities class holding our socket helper functions.</param>
        internal void GetOtherSettingsFromQuaveZa(string sChyTVIP, ref Utilities mUtil)
        {
            try
            {
                this.InfoDisplayTime = this.InfoDisplayTime_Org = "";
                this.Unicode = this.Unicode_Org = false;
                this.BAUD = this.BAUD_Org = "";
                this.STOPBITS = this.STOPBITS_Org = "";
                this.BITS = this.BITS_Org = "";
                this.PARITY = this.PARITY_Org = "";
                this.Landscape = this.Landscape_Org = false;

                this.PortraitRight = this.PortraitRight_Org = false;
                this.PortraitLeft = this.PortraitLeft_Org = false;
                this.ScreenSize = this.ScreenSize_Org = "";
                this.AlwaysLoadADFiles = this.AlwaysLoadADFiles_Org = false;
                this.ScreenSizeA = this.ScreenSizeA_Org = "";
                this.SystemLogActive = this.SystemLogActive_Org = false;
                this.PlaylistLogActive = this.PlaylistLogActive_Org = false;
                this.ALERT_PageLog = this.ALERT_PageLog_Org = false;
                this.DotNetServer = this.DotNetServer_Org = "";
                this.FontSpaceWidthAdjust = this.FontSpaceWidthAdjust_Org = "";
                this.PlaylistLogActive_CSV = this.PlaylistLogActive_CSV_Org = false;
                this.EAS_NET = this.EAS_NET_Org = false;
                this.EAS_Fade_Off_Effect_Org = this.EAS_Fade_Off_Effect = true;
                this.HD300_LiveVideoTransitionSpeed_Org = this.HD300_LiveVideoTransitionSpeed = 45;
                this.EASSpacePadding = this.EASSpacePadding_Org = 0;
                this.QuaveZa_TTY = this.QuaveZa_TTY_Org = "";
                this.EASCrawlStartDelay = this.EASCrawlStartDelay_Org = 5;

                if (sChyTVIP.Length > 0)
                {
                    if (mUtil.ConnectToQuaveZa(sChyTVIP))
                    {
                        string sCmd = "\\GI\\DSPINF\\\\";
                        mUtil.LclEthernetIO.SendText(sCmd);
                        string sResult = mUtil.LclEthernetIO.GetStringFromChyTV();
                        mUtil.LclEthernetIO.DisConnect();
                        mUtil.LclEthernetIO = null;

                        if (sResult.StartsWith("DSPINF") && sResult.Length > 6)
                        {
                            this.InfoDisplayTime = this.InfoDisplayTime_Org = sResult.Substring(7);
                        }
                    }

                    if (mUtil.ConnectToQuaveZa(sChyTVIP))
                    {
                        string sCmd = "\\GI\\CP=\\\\";
                        mUtil.LclEthernetIO.SendText(sCmd);
                        string sResult = mUtil.LclEthernetIO.GetStringFromChyTV();
                        mUtil.LclEthernetIO.DisConnect();
                        mUtil.LclEthernetIO = null;

                        if (sResult.StartsWith("CP=UNICODE"))
                        {
                            this.Unicode = this.Unicode_Org = true;
                        }
                    }

                    if (mUtil.ConnectToQuaveZa(sChyTVIP))
                    {
                        string sCmd = "\\GI\\BAUD=\\\\";
                        mUtil.LclEthernetIO.SendText(sCmd);
                        string sResult = mUtil.LclEthernetIO.GetStringFromChyTV();
                        mUtil.LclEthernetIO.DisConnect();
                        mUtil.LclEthernetIO = null;
                        string sTemp = "";

                        if ((sResult.StartsWith("BAUD=")) && (sResult.Length > 5))
                        {
                            sTemp = sResult.Substring(5).Trim();
                        }

                        this.BAUD = this.BAUD_Org = sTemp;


                    }

                    if (mUtil.ConnectToQuaveZa(sChyTVIP))
                    {
                        string sCmd = "\\GI\\STOPBITS=\\\\";
                        mUtil.LclEthernetIO.SendText(sCmd);
                        string sResult = mUtil.LclEthernetIO.GetStringFromChyTV();
                        mUtil.LclEthernetIO.DisConnect();
                        mUtil.LclEthernetIO = null;
                        string sTemp = "";

                        if ((sResult.StartsWith("STOPBITS=")) && (sResult.Length > 9))
                        {
                            sTemp = sResult.Substring(9).Trim();
                        }

                        this.STOPBITS = this.STOPBITS_Org = sTemp;

                    }

                    if (mUtil.ConnectToQuaveZa(sChyTVIP))
                    {
                        string sCmd = "\\GI\\BITS=\\\\";
                        mUtil.LclEthernetIO.SendText(sCmd);
                        string sResult = mUtil.LclEthernetIO.GetStringFromChyTV();
                        mUtil.LclEthernetIO.DisConnect();
                        mUtil.LclEthernetIO = null;
                        string sTemp = "";

                        if ((sResult.StartsWith("BITS=")) && (sResult.Length > 5))
                        {
                            sTemp = sResult.Substring(5).Trim();
                        }

                        this.BITS = this.BITS_Org = sTemp;

                    }

                    if (mUtil.ConnectToQuaveZa(sChyTVIP))
                    {
                        string sCmd = "\\GI\\PARITY=\\\\";
                        mUtil.LclEthernetIO.SendText(sCmd);
                        string sResult = mUtil.LclEthernetIO.GetStringFromChyTV();
                        mUtil.LclEthernetIO.DisConnect();
                        mUtil.LclEthernetIO = null;
                        string sTemp = "";

                        if ((sResult.StartsWith("PARITY=")) && (sResult.Length > 7))
                        {
                            sTemp = sResult.Substring(7).Trim();
                        }

                        if (sTemp == "N")
                        {
                            this.PARITY = this.PARITY_Org = "No Parity";
                        }
                        else if (sTemp == "O")
                        {
                            this.PARITY = this.PARITY_Org = "Odd";
                        }
                        else if (sTemp == "E")
                        {
                            this.PARITY = this.PARITY_Org = "Even";
                        }

                    }

                    if (mUtil.ConnectToQuaveZa(sChyTVIP))
                    {
                        string sCmd = "\\GI\\PORTRAIT=\\\\";
                        mUtil.LclEthernetIO.SendText(sCmd);
                        string sResult = mUtil.LclEthernetIO.GetStringFromChyTV();
                        mUtil.LclEthernetIO.DisConnect();
                        mUtil.LclEthernetIO = null;
                        string sTemp = "";

                        if ((sResult.StartsWith("PORTRAIT=")) && (sResult.Length > 9))
                        {
                            sTemp = sResult.Substring(9).Trim();
                        }

                        if (sTemp == "1")
                        {
                            this.PortraitRight = this.PortraitRight_Org = true;
                        }
                        else if (sTemp == "-1")
                        {
                            this.PortraitLeft = this.PortraitLeft_Org = true;
                        }
                        else
                        {
                            this.Landscape = this.Landscape_Org = true;
                        }

                    }

                    if (mUtil.ConnectToQuaveZa(sChyTVIP))
                    {
                        string sCmd = "\\GI\\SCREEN_SIZE=\\\\";
                        mUtil.LclEthernetIO.SendText(sCmd);
                        string sResult = mUtil.LclEthernetIO.GetStringFromChyTV();
                        mUtil.LclEthernetIO.DisConnect();
                        mUtil.LclEthernetIO = null;
                        string sTemp = "";

                        if ((sResult.StartsWith("SCREEN_SIZE=")) && (sResult.Length > 12))
                        {
                            sTemp = sResult.Substring(12).Trim();
                        }

                        this.ScreenSize = this.ScreenSize_Org = sTemp;
                    }


                    if (mUtil.ConnectToQuaveZa(sChyTVIP))
                    {
                        string sCmd = "\\GI\\LOADAD=\\\\";
                        mUtil.LclEthernetIO.SendText(sCmd);
                        string sResult = mUtil.LclEthernetIO.GetStringFromChyTV();
                        mUtil.LclEthernetIO.DisConnect();
                        mUtil.LclEthernetIO = null;

                        if ((sResult.StartsWith("LOADAD=")) && (sResult.Length > 7))
                        {

                            this.AlwaysLoadADFiles = this.AlwaysLoadADFiles_Org = true;
                        }

                    }

                    if (mUtil.ConnectToQuaveZa(sChyTVIP))
                    {
                        string sCmd = "\\GI\\SCREEN_SIZE_A=\\\\";
                        mUtil.LclEthernetIO.SendText(sCmd);
                        string sResult = mUtil.LclEthernetIO.GetStringFromChyTV();
                        mUtil.LclEthernetIO.DisConnect();
                        mUtil.LclEthernetIO = null;
                        string sTemp = "";

                        if ((sResult.StartsWith("SCREEN_SIZE_A=")) && (sResult.Length > 14))
                        {
                            sTemp = sResult.Substring(14).Trim();
                        }
                        this.ScreenSizeA = this.ScreenSizeA_Org = sTemp;
                    }

                    if (mUtil.ConnectToQuaveZa(sChyTVIP))
                    {
                        string sCmd = "\\GI\\SLOG=\\\\";
                        mUtil.LclEthernetIO.SendText(sCmd);
                        string sResult = mUtil.LclEthernetIO.GetStringFromChyTV();
                        mUtil.LclEthernetIO.DisConnect();
                        mUtil.LclEthernetIO = null;
                        string sTemp = "";

                        if ((sResult.StartsWith("SLOG=")) && (sResult.Length > 5))
                        {
                            sTemp = sResult.Substring(5).Trim();
                        }

                        if (sTemp == "ON")
                        {
                            this.SystemLogActive = this.SystemLogActive_Org = true;
                        }
                    }

                    if (mUtil.ConnectToQuaveZa(sChyTVIP))
                    {
                        string sCmd = "\\GI\\LOG=\\\\";
                        mUtil.LclEthernetIO.SendText(sCmd);
                        string sResult = mUtil.LclEthernetIO.GetStringFromChyTV();
                        mUtil.LclEthernetIO.DisConnect();
                        mUtil.LclEthernetIO = null;
                        string sTemp = "";

                        if ((sResult.StartsWith("LOG=")) && (sResult.Length > 4))
                        {
                            sTemp = sResult.Substring(4).Trim();
                        }

                        if (sTemp == "NET")
                        {
                            this.PlaylistLogActive = this.PlaylistLogActive_Org = true;
                        }

                        if (sTemp == "CSV")
                        {
                            this.PlaylistLogActive_CSV = this.PlaylistLogActive_CSV_Org = true;
                        }

                        if (sTemp == "ALERT")
                        {
                            this.ALERT_PageLog = this.ALERT_PageLog_Org = true;
                        }

                    }

                    if (mUtil.ConnectToQuaveZa(sChyTVIP))
                    {
                        string sCmd = "\\GI\\FTP-SERVER=\\\\";
                        mUtil.LclEthernetIO.SendText(sCmd);
                        string sResult = mUtil.LclEthernetIO.GetStringFromChyTV();
                        mUtil.LclEthernetIO.DisConnect();
                        mUtil.LclEthernetIO = null;
                        string sTemp = "";

                        if ((sResult.StartsWith("FTP-SERVER=")) && (sResult.Length > 11))
                        {
                            sTemp = sResult.Substring(11).Trim();
                        }

                        this.DotNetServer = this.DotNetServer_Org = sTemp;

                    }

                    if (mUtil.ConnectToQuaveZa(sChyTVIP))
                    {
                        string sCmd = "\\GI\\SWA=\\\\";
                        mUtil.LclEthernetIO.SendText(sCmd);
                        string sResult = mUtil.LclEthernetIO.GetStringFromChyTV();
                        mUtil.LclEthernetIO.DisConnect();
                        mUtil.LclEthernetIO = null;
                        string sTemp = "";

                        if ((sResult.StartsWith("SWA=")) && (sResult.Length > 4))
                        {
                            sTemp = sResult.Substring(4).Trim();
                        }

                        this.FontSpaceWidthAdjust = this.FontSpaceWidthAdjust_Org = sTemp;

                    }

                    if (mUtil.ConnectToQuaveZa(sChyTVIP))
                    {
                        string sCmd = "\\GI\\EAS_NET\\\\";
                        mUtil.LclEthernetIO.SendText(sCmd);
                        string sResult = mUtil.LclEthernetIO.GetStringFromChyTV();
                        mUtil.LclEthernetIO.DisConnect();
                        mUtil.LclEthernetIO = null;

                        if (sResult.StartsWith("EAS_NET"))
                        {
                            this.EAS_NET = this.EAS_NET_Org = true;
                        }

                    }

                    if (mUtil.ConnectToQuaveZa(sChyTVIP))
                    {
                        string sCmd = "\\GI\\EAS_FADE_OFF_EFFECT=FALSE\\\\";
                        mUtil.LclEthernetIO.SendText(sCmd);
                        string sResult = mUtil.LclEthernetIO.GetStringFromChyTV();
                        mUtil.LclEthernetIO.DisConnect();
                        mUtil.LclEthernetIO = null;

                        if (sResult.StartsWith("EAS_FADE_OFF_EFFECT=FALSE"))
                        {
                            this.EAS_Fade_Off_Effect_Org = this.EAS_Fade_Off_Effect = false;
                        }

                    }


                    if (mUtil.ConnectToQuaveZa(sChyTVIP))
                    {
                        string sTemp = "45";
                        string sCmd = "\\GI\\LIVE_VIDEO_TRANSITION_SPEED=\\\\";
                        mUtil.LclEthernetIO.SendText(sCmd);
                        string sResponse = mUtil.LclEthernetIO.GetStringFromChyTV();
                        mUtil.LclEthernetIO.DisConnect();
                        mUtil.LclEthernetIO = null;
                        this.HD300_LiveVideoTransitionSpeed = 45;
                        if (sResponse.StartsWith("LIVE_VIDEO_TRANSITION_SPEED=") && (sResponse.Length > 28))
                        {
                            sTemp = sResponse.Substring(28).Trim();
                        }

                        int i = 45;
                        int.TryParse(sTemp, out i);
                        this.HD300_LiveVideoTransitionSpeed = this.HD300_LiveVideoTransitionSpeed_Org = i;

                    }

                    if (mUtil.ConnectToQuaveZa(sChyTVIP))
                    {
                        string sCmd = "\\GI\\EAS_SPACE_PADDING=\\\\";
                        mUtil.LclEthernetIO.SendText(sCmd);
                        string sResult = mUtil.LclEthernetIO.GetStringFromChyTV();
                        mUtil.LclEthernetIO.DisConnect();
                        mUtil.LclEthernetIO = null;

                        if (sResult.Length > 0)
                        {
                            int iTemp = 0;

                            char[] delimiters = new char[] { ',', '=' };
                            string[] aData = sResult.Split(delimiters);
                            if (aData.Length >= 2)
                            {
                                iTemp = Convert.ToInt32(aData[1], 10);
                            }

                            if (iTemp < 0)
                            {
                                iTemp = 0;
                            }
                            else if (iTemp > 100)
                            {
                                iTemp = 100;
                            }

                            this.EASSpacePadding_Org = this.EASSpacePadding = iTemp;

                        }

                    }

                    if (mUtil.ConnectToQuaveZa(sChyTVIP))
                    {
                        string sCmd = "\\GI\\EAS_CRAWL_DELAY=\\\\";
                        mUtil.LclEthernetIO.SendText(sCmd);
                        string sResult = mUtil.LclEthernetIO.GetStringFromChyTV();
                        mUtil.LclEthernetIO.DisConnect();
                        mUtil.LclEthernetIO = null;

                        if (sResult.Length > 0)
                        {
                            int iTemp = 5;

                            char[] delimiters = new char[] { ',', '=' };
                            string[] aData = sResult.Split(delimiters);
                            if (aData.Length >= 2)
                            {
                                iTemp = Convert.ToInt32(aData[1], 10);
                            }

                            if (iTemp < 0)
                            {
                                iTemp = 5;
                            }
                            else if (iTemp > 100)
                            {
                                iTemp = 100;
                            }
                            this.EASCrawlStartDelay_Org = this.EASCrawlStartDelay = iTemp;

                        }

                    }//End connect

                }

                if (mUtil.ConnectToQuaveZa(sChyTVIP))
                {
                    string sCmd = "\\GI\\QuaveZa_TTY=\\\\";
                    mUtil.LclEthernetIO.SendText(sCmd);
                    string sResult = mUtil.LclEthernetIO.GetStringFromChyTV();
                    mUtil.LclEthernetIO.DisConnect();
                    mUtil.LclEthernetIO = null;

                    if (sResult.Length > 0)
                    {
                        char[] delimiters = new char[] { ',', '=' };
                        string[] aData = sResult.Split(delimiters);
                        if (aData.Length >= 2)
                        {
                            this.QuaveZa_TTY = this.QuaveZa_TTY_Org = aData[1];
                        }

                    }//Zero length

                }//End connect


            }
            catch (Exception ex)
            {
                Utilities.CaptureException(ex, "QuaveZa_HD_250_Settings::GetOtherSettingsFromQuaveZa()");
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
        /// Save other settings to QuaveZa.
        /// </summary>
        /// <param name="sChyTVIP">Machine IP address.</param>
        /// <param name="mUtil">Utilities class holding our socket helper functions.</param>
        internal void SaveOtherSettingsToQuaveZa(string sChyTVIP, ref Utilities mUtil)
        {
            try
            {
                string sCmd = "\\SI\\DSPINF\\";
                if (this.InfoDisplayTime.Trim() == "")
                {
                    sCmd += "0";
                }
                else
                {
                    sCmd += this.InfoDisplayTime.Trim();
                }
                sCmd += "\\\\";
                mUtil.SendText(sCmd, sChyTVIP);
                this.InfoDisplayTime_Org = this.InfoDisplayTime.Trim();

                sCmd = "\\SI\\";

                if (this.Unicode == true)
                {
                    sCmd += "CP\\UNICODE";
                }
                else
                {
                    sCmd += "#CP\\UNICODE";
                }
                sCmd += "\\\\";
                mUtil.SendText(sCmd, sChyTVIP);
                this.Unicode_Org = this.Unicode;

                sCmd = "\\SI\\";

                if (this.BAUD.Trim() == "")
                {
                    sCmd += "#BAUD\\115200";
                }
                else
                {
                    sCmd += "BAUD\\" + this.BAUD.Trim();
                }
                sCmd += "\\\\";
                mUtil.SendText(sCmd, sChyTVIP);
                this.BAUD_Org = this.BAUD;

                sCmd = "\\SI\\";

                if (this.STOPBITS.Trim() == "1")
                {
                    sCmd += "STOPBITS\\1";
                }
                else if (this.STOPBITS.Trim() == "2")
                {
                    sCmd += "STOPBITS\\2";
                }
                else
                {
                    sCmd += "#STOPBITS\\1";
                }
                sCmd += "\\\\";
                mUtil.SendText(sCmd, sChyTVIP);
                this.STOPBITS_Org = this.STOPBITS;

                sCmd = "\\SI\\";

                if (this.BITS.Trim() == "8")
                {
                    sCmd += "BITS\\8";
                }
                else if (this.BITS.Trim() == "7")
                {
                    sCmd += "BITS\\7";
                }
                else
                {
                    sCmd += "#BITS\\8";
                }
                sCmd += "\\\\";
                mUtil.SendText(sCmd, sChyTVIP);
                this.BITS_Org = this.BITS;

                sCmd = "\\SI\\";

                if (this.PARITY.Trim() == "No Parity")
                {
                    sCmd += "PARITY\\N";
                }
                else if (this.PARITY.Trim() == "Odd")
                {
                    sCmd += "PARITY\\O";
                }
                else if (this.PARITY.Trim() == "Even")
                {
                    sCmd += "PARITY\\E";
                }
                else
                {
                    sCmd += "#PARITY\\N";
                }
                sCmd += "\\\\";
                mUtil.SendText(sCmd, sChyTVIP);
                this.PARITY_Org = this.PARITY.Trim();

                sCmd = "\\SI\\";

                if (this.PortraitRight == true)
                {
                    sCmd += "PORTRAIT\\1";
                }
                else if (this.PortraitLeft == true)
                {
                    sCmd += "PORTRAIT\\-1";
                }
                else if (this.Landscape == true)
                {
                    sCmd += "PORTRAIT\\0";
                }
                else
                {
                    sCmd += "#PORTRAIT\\0";
                }
                sCmd += "\\\\";
                mUtil.SendText(sCmd, sChyTVIP);

                this.PortraitLeft_Org = this.PortraitLeft;
                this.PortraitRight_Org = this.PortraitRight;
                this.Landscape_Org = this.Landscape;

                //FULLSCREEN
                sCmd = "\\SI\\";
                sCmd += "FULLSCREEN\\1";
                sCmd += "\\\\";
                mUtil.SendText(sCmd, sChyTVIP);

             
                sCmd = "\\SI\\";

                if (this.ScreenSize.Trim() == "")
                {
                    sCmd += "#SCREEN_SIZE\\1024x768:32";
                }
                else
                {
                    sCmd += "SCREEN_SIZE\\" + this.ScreenSize.Trim();
                }
                sCmd += "\\\\";
                mUtil.SendText(sCmd, sChyTVIP);
                this.ScreenSize_Org = this.ScreenSize;

                sCmd = "\\SI\\";

                if (this.AlwaysLoadADFiles == true)
                {
                    sCmd += "LOADAD\\1";
                }
                else
                {
                    sCmd += "#LOADAD\\0";
                }
                sCmd += "\\\\";
                mUtil.SendText(sCmd, sChyTVIP);
                this.AlwaysLoadADFiles_Org = this.AlwaysLoadADFiles;

                sCmd = "\\SI\\";
                sCmd += "#LS-DELAY\\400";
                sCmd += "\\\\";
                mUtil.SendText(sCmd, sChyTVIP);

                sCmd = "\\SI\\";
                sCmd += "#GPIO\\3";
                sCmd += "\\\\";
                mUtil.SendText(sCmd, sChyTVIP);

                sCmd = "\\SI\\";

                if (this.ScreenSizeA.Trim() == "")
                {
                    sCmd += "#SCREEN_SIZE_A\\1024x768";
                }
                else
                {
                    sCmd += "SCREEN_SIZE_A\\" + this.ScreenSizeA.Trim();
                }
                sCmd += "\\\\";
                mUtil.SendText(sCmd, sChyTVIP);
                this.ScreenSizeA_Org = this.ScreenSizeA.Trim();

                sCmd = "\\SI\\";

                if (this.PlaylistLogActive == true)
                {
                    sCmd += "LOG\\NET";
                }
                else if (this.PlaylistLogActive_CSV == true)
                {
                    sCmd += "LOG\\CSV";
                }
                else if (this.ALERT_PageLog == true)
                {
                    sCmd += "LOG\\ALERT";
                }
                else
                {
                    sCmd += "#LOG\\ALERT";
                }
                sCmd += "\\\\";
                mUtil.SendText(sCmd, sChyTVIP);
                this.ALERT_PageLog_Org = this.ALERT_PageLog;
                this.PlaylistLogActive_Org = this.PlaylistLogActive;
                this.PlaylistLogActive_CSV_Org = this.PlaylistLogActive_CSV;

                sCmd = "\\SI\\";

                if (this.SystemLogActive == true)
                {
                    sCmd += "SLOG\\ON";
                }
                else
                {
                    sCmd += "SLOG\\OFF";
                }
                sCmd += "\\\\";
                mUtil.SendText(sCmd, sChyTVIP);
                this.SystemLogActive_Org = this.SystemLogActive;

                sCmd = "\\SI\\";

                if (this.DotNetServer.Trim() == "")
                {
                    sCmd += "#FTP-SERVER\\signage-server.example";
                }
                else
                {
                    sCmd += "FTP-SERVER\\" + this.DotNetServer.Trim();
                }
                sCmd += "\\\\";
                mUtil.SendText(sCmd, sChyTVIP);

                this.DotNetServer_Org = this.DotNetServer.Trim();

                sCmd = "\\SI\\";

                if (this.FontSpaceWidthAdjust.Trim() == "")
                {
                    sCmd += "#SWA\\40";
                }
                else
                {
                    sCmd += "SWA\\" + this.FontSpaceWidthAdjust.Trim();
                }
                sCmd += "\\\\";
                mUtil.SendText(sCmd, sChyTVIP);
                this.FontSpaceWidthAdjust_Org = this.FontSpaceWidthAdjust;

                sCmd = "\\SI\\";
                string sCmd2 = "\\UI\\";
                if (this.EAS_NET == true)
                {
                    sCmd += "EAS_NET";
                    sCmd2 += "EAS_NET\\\\";
                    mUtil.SendText(sCmd2, sChyTVIP);
                }
                else
                {
                    sCmd += "#EAS_NET";
                    sCmd2 += "#EAS_NET\\\\";
                    mUtil.SendText(sCmd2, sChyTVIP);
                }
                sCmd += "\\\\";
                mUtil.SendText(sCmd, sChyTVIP);
                this.EAS_NET_Org = this.EAS_NET;

                sCmd = "\\SI\\";
                sCmd2 = "\\UI\\";
                if (this.EAS_Fade_Off_Effect == true)
                {
                    sCmd += "#EAS_FADE_OFF_EFFECT=FALSE";
                    sCmd2 += "#EAS_FADE_OFF_EFFECT=FALSE\\\\";
                    mUtil.SendText(sCmd2, sChyTVIP);
                }
                else
                {
                    sCmd += "EAS_FADE_OFF_EFFECT=FALSE";
                    sCmd2 += "EAS_FADE_OFF_EFFECT=FALSE\\\\";
                    mUtil.SendText(sCmd2, sChyTVIP);
                }
                sCmd += "\\\\";
                mUtil.SendText(sCmd, sChyTVIP);
                this.EAS_Fade_Off_Effect_Org = this.EAS_Fade_Off_Effect;

                sCmd = string.Format("\\SI\\LIVE_VIDEO_TRANSITION_SPEED\\{0}\\\\", HD300_LiveVideoTransitionSpeed);
                sCmd2 = string.Format("\\UI\\LIVE_VIDEO_TRANSITION_SPEED\\{0}\\\\", HD300_LiveVideoTransitionSpeed);
                mUtil.SendText(sCmd2, sChyTVIP);
                mUtil.SendText(sCmd, sChyTVIP);
                this.HD300_LiveVideoTransitionSpeed_Org = this.HD300_LiveVideoTransitionSpeed;

                sCmd = string.Format("\\SI\\EAS_SPACE_PADDING\\{0}\\\\", this.EASSpacePadding);
                sCmd2 = string.Format("\\UI\\EAS_SPACE_PADDING\\{0}\\\\", this.EASSpacePadding);
                mUtil.SendText(sCmd2, sChyTVIP);
                mUtil.SendText(sCmd, sChyTVIP);
                this.EASSpacePadding_Org = this.EASSpacePadding;

                if (this.QuaveZa_TTY.Length > 0)
                {
                    sCmd = string.Format("\\SI\\QuaveZa_TTY\\{0}\\\\", this.QuaveZa_TTY);
                    sCmd2 = string.Format("\\UI\\QuaveZa_TTY\\{0}\\\\", this.QuaveZa_TTY);
                    mUtil.SendText(sCmd2, sChyTVIP);
                    mUtil.SendText(sCmd, sChyTVIP);
                    this.QuaveZa_TTY_Org = this.QuaveZa_TTY;
                }
                else
                {
                    sCmd = string.Format("\\SI\\#QuaveZa_TTY\\{0}\\\\", "ttyUSB0");
                    mUtil.SendText(sCmd, sChyTVIP);
                }
                this.EASCrawlStartDelay_Org = this.EASCrawlStartDelay;
                sCmd = string.Format("\\SI\\EAS_CRAWL_DELAY\\{0}\\\\", this.EASCrawlStartDelay);
                sCmd2 = string.Format("\\UI\\EAS_CRAWL_DELAY\\{0}\\\\", this.EASCrawlStartDelay);
                mUtil.SendText(sCmd2, sChyTVIP);
                mUtil.SendText(sCmd, sChyTVIP);
                this.EASCrawlStartDelay_Org = this.EASCrawlStartDelay;

            }
            catch (Exception ex)
            {
                Utilities.CaptureException(ex, "QuaveZa_HD_250_Settings::SaveOtherSettingsToQuaveZa()");
                throw (ex);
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
        /// Get Video settings from QuaveZa.
        /// </summary>
        /// <param name="sChyTVIP">Machine IP address.</param>
        /// <param name="mUtil">Utilities class holding our socket helper functions.</param>
        internal void GetVideoSettingsFromQuaveZa(string sChyTVIP, ref Utilities mUtil, int iMajorVer, int iMinorVer)
        {
            try
            {
                char[] delimiters = new char[] { '=' };
                if (sChyTVIP.Length > 0)
                {
                    if (iMajorVer == Utilities.HD250)
                    {
                        this.AJA_HDMI_Org = this.AJA_HDMI = false;
                        this.AJA_SD1_Org = this.AJA_SD1 = false;
                        this.AJA_SD2_Org = this.AJA_SD2 = false;
                        this.AJA_YPbPr_Org = this.AJA_YPbPr = false;
                        this.SDI_Org = this.SDI = false;
                        if (mUtil.ConnectToQuaveZa(sChyTVIP))
                        {
                            string sCmd = "\\GI\\TV=\\\\";
                            mUtil.LclEthernetIO.SendText(sCmd);
                            string sResult = mUtil.LclEthernetIO.GetStringFromChyTV();
                            mUtil.LclEthernetIO.DisConnect();
                            mUtil.LclEthernetIO = null;

                            if (sResult.Length > 0)
                            {
                                string[] aData = sResult.Split(delimiters);
                                if (aData.Length == 2)
                                {
                                    switch (aData[1])
                                    {
                                        case "HDMI":
                                            this.AJA_HDMI_Org = this.AJA_HDMI = true;
                                            break;
                                        case "SD1":
                                            this.AJA_SD1_Org = this.AJA_SD1 = true;
                                            break;
                                        case "SD2":
                                            this.AJA_SD2_Org = this.AJA_SD2 = true;
                                            break;
                                        case "ANALOG":
                                            this.AJA_YPbPr_Org = this.AJA_YPbPr = true;
                                            break;
                                        default:
                                            this.AJA_HDMI_Org = this.AJA_HDMI = true;
                                            break;
                                    }

                                }

                            }//Zero length

                        }//End connect
                    }
                    else
                    {
                        if (mUtil.ConnectToQuaveZa(sChyTVIP))
                        {
                            string sCmd = "\\GI\\BMTV_IN=\\\\";
                            mUtil.LclEthernetIO.SendText(sCmd);
                            string sResult = mUtil.LclEthernetIO.GetStringFromChyTV();
                            mUtil.LclEthernetIO.DisConnect();
                            mUtil.LclEthernetIO = null;

                            this.HDMI_Org = this.HDMI = false;
                            this.SDI_Org = this.SDI = false;
                            this.Component_Org = this.Component = false;
                            this.Composite_Org = this.Composite = false;
                            this.SVideo_Org = this.SVideo = false;
                            this.Optical_Org = this.Optical = false;

                            if (sResult.Length > 0)
                            {
                                string[] aData = sResult.Split(delimiters);
                                if (aData.Length == 2)
                                {
                                    switch (aData[1])
                                    {
                                        case "HDMI":
                                            this.HDMI_Org = this.HDMI = true;
                                            break;
                                        case "COMPONENT":
                                            this.Component_Org = this.Component = true;
                                            break;
                                        case "COMPOSITE":
                                            this.Composite_Org = this.Composite = true;
                                            break;
                                        case "SVIDEO":
                                            this.SVideo_Org = this.SVideo = true;
                                            break;
                                        case "OPTICAL":
                                            this.Optical_Org = this.Optical = true;
                                            break;
                                        default:
                                            this.SDI_Org = this.SDI = true;
                                            break;
                                    }

                                }

                            }//Zero length

                        }//End connect
                    }

                    if (iMajorVer != Utilities.HD250 && mUtil.ConnectToQuaveZa(sChyTVIP))
                    {
                        string sCmd = "\\GI\\BMTV=\\\\";
                        mUtil.LclEthernetIO.SendText(sCmd);
                        string sResult = mUtil.LclEthernetIO.GetStringFromChyTV();
                        mUtil.LclEthernetIO.DisConnect();
                        mUtil.LclEthernetIO = null;

                        if (sResult.Length > 0)
                        {
                            string[] aData = sResult.Split(delimiters);
                            //eg. bmtv=720p59
                            if (aData.Length == 2)
                            {
                                string sFormat = aData[1];
                                this.VideoInFormat_Org = this.VideoInFormat = sFormat;

                            }

                        }//Zero length

                    }//End connect

                    if (iMajorVer != Utilities.HD250 && mUtil.ConnectToQuaveZa(sChyTVIP))
                    {
                        string sCmd = "\\GI\\BMTV_KEY=\\\\";
                        mUtil.LclEthernetIO.SendText(sCmd);
                        string sResult = mUtil.LclEthernetIO.GetStringFromChyTV();
                        mUtil.LclEthernetIO.DisConnect();
                        mUtil.LclEthernetIO = null;

                        this.KeyInternal_Org = this.KeyInternal = false;
                        this.KeyExternal_Org = this.KeyExternal = false;
                        this.KeyNone_Org = this.KeyNone = false;

                        if (sResult.Length > 0)
                        {
                            string[] aData = sResult.Split(delimiters);
                            if (aData.Length == 2)
                            {
                                switch (aData[1])
                                {
                                    case "IN":
                                        this.KeyInternal_Org = this.KeyInternal = true;
                                        break;
                                    case "EXT":
                                        this.KeyExternal_Org = this.KeyExternal = true;
                                        break;
                                    case "NONE":
                                        this.KeyNone_Org = this.KeyNone = true;
                                        break;
                                    default:
                                        this.KeyInternal_Org = this.KeyInternal = true;
                                        break;
                                }

                            }
                            else
                            {
                                this.KeyInternal_Org = this.KeyInternal = true;
                            }

                        }//Zero length

                    }

                    if (iMajorVer != Utilities.HD250 && mUtil.ConnectToQuaveZa(sChyTVIP))
                    {
                        string sCmd = "\\GI\\BMTV_Use3G=\\\\";
                        mUtil.LclEthernetIO.SendText(sCmd);
                        string sResult = mUtil.LclEthernetIO.GetStringFromChyTV();
                        mUtil.LclEthernetIO.DisConnect();
                        mUtil.LclEthernetIO = null;

                        if (sResult.Length > 0)
                        {
                            this.Video_Out_Use_3G_Org = this.Video_Out_Use_3G = false;

                            string[] aData = sResult.Split(delimiters);
                            if (aData.Length == 2)
                            {
                                if (aData[1] == "TRUE")
                                {
                                    this.Video_Out_Use_3G_Org = this.Video_Out_Use_3G = true;
                                }

                            }

                        }//Zero length

                    }//End connect

                    if (iMajorVer != Utilities.HD250 && mUtil.ConnectToQuaveZa(sChyTVIP))
                    {
                        string sCmd = "\\GI\\BMTV_NotPsF=\\\\";
                        mUtil.LclEthernetIO.SendText(sCmd);
                        string sResult = mUtil.LclEthernetIO.GetStringFromChyTV();
                        mUtil.LclEthernetIO.DisConnect();
                        mUtil.LclEthernetIO = null;

                        if (sResult.Length > 0)
                        {
                            this.Video_Out_Not_PsF_Org = this.Video_Out_Not_PsF = false;

                            char[] delim = new char[] { '=' };

                            string[] aData = sResult.Split(delim);
                            if (aData.Length == 2)
                            {
                                if (aData[1] == "TRUE")
                                {
                                    this.Video_Out_Not_PsF_Org = this.Video_Out_Not_PsF = true;
                                }

                            }

                        }//Zero length

                    }//End connect

                    if (iMajorVer != Utilities.HD250 && mUtil.ConnectToQuaveZa(sChyTVIP))
                    {
                        string sCmd = "\\GI\\BMTV_TIMING=\\\\";
                        mUtil.LclEthernetIO.SendText(sCmd);
                        string sResult = mUtil.LclEthernetIO.GetStringFromChyTV();
                        mUtil.LclEthernetIO.DisConnect();
                        mUtil.LclEthernetIO = null;

                        if (sResult.Length > 0)
                        {
                            this.TimingValue = this.TimingValue_Org = 0;
                            char[] delim = new char[] { '=' };
                            string[] aData = sResult.Split(delim);
                            if (aData.Length == 2)
                            {
                                int iTest = 0;
                                if (int.TryParse(aData[1],out iTest) == true)
                                {
                                    this.TimingValue = this.TimingValue_Org = iTest;                                    
                                }

                            }

                        }//Zero length

                    }//End connect

                    if (mUtil.ConnectToQuaveZa(sChyTVIP))
                    {
                        string sCmd = "\\GI\\VCLIP_BSIZE=\\\\";
                        mUtil.LclEthernetIO.SendText(sCmd);
                        string sResult = mUtil.LclEthernetIO.GetStringFromChyTV();
                        mUtil.LclEthernetIO.DisConnect();
                        mUtil.LclEthernetIO = null;

                        this.VideoClipBufferSize = this.VideoClipBufferSize_Org = 100;

                        if (sResult.Length > 0)
                        {
                            char[] delim = new char[] { '=' };
                            string[] aData = sResult.Split(delim);
                            if (aData.Length == 2)
                            {
                                int iTest = 100;
                                if (int.TryParse(aData[1], out iTest) == true)
                                {
                                    this.VideoClipBufferSize = iTest;
                                    this.VideoClipBufferSize_Org = iTest;
                                    if (this.VideoClipBufferSize < 10 || this.VideoClipBufferSize > 100)
                                    {
                                        this.VideoClipBufferSize = 100;
                                        this.VideoClipBufferSize_Org = 100;
                                    }
                                }

                            }

                        }//Zero length

                    }//End connect

                    if (mUtil.ConnectToQuaveZa(sChyTVIP))
                    {
                        string sCmd = "\\GI\\FIELD_PRIORITY=\\\\";
                        mUtil.LclEthernetIO.SendText(sCmd);
                        string sResult = mUtil.LclEthernetIO.GetStringFromChyTV();
                        mUtil.LclEthernetIO.DisConnect();
                        mUtil.LclEthernetIO = null;

                        if (sResult.Length > 0)
                        {
                            this.FieldPriority = this.FieldPriority_Org = 0;
                            char[] delim = new char[] { '=' };
                            string[] aData = sResult.Split(delim);
                            if (aData.Length == 2)
                            {
                                int iTest = 0;
                                if (int.TryParse(aData[1], out iTest) == true)
                                {
                                    if(iTest == 1)
                                    {
                                        this.FieldPriority = this.FieldPriority_Org = iTest;
                                    }
                                    
                                }

                            }

                        }//Zero length

                    }//End connect



                }

            }//End try
            catch (Exception ex)
            {
                Utilities.CaptureException(ex, "QuaveZa_HD_250_Settings::GetVideoSettingsFromQuaveZa()");
            }
        }
        #endregion routines

    }
}
