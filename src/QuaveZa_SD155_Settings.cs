/*
 * Keeps one device's settings, each as a working value paired with an _Org copy that holds the
 * value last read from or written to the device at the given address. The settings cover video
 * gains, video source and format, display, log, server, font spacing, transition speed and audio.
 * The Get methods query the device and store each result in both halves of its pair, so nothing
 * reads as changed right after a load. The Save methods send the working values and copy each one
 * into its _Org field once it is accepted. IsDifferent compares the pairs to tell an editor
 * whether anything awaits saving, and CopyItemsToOrgValues and the two RestoreOrgValues overloads
 * move values between the halves without touching the device. Every device method closes and
 * clears mUtil.LclEthernetIO in a finally block, so a later call starts without an open
 * connection.
 */
using System;
using System.Windows.Forms;


namespace JalmeMex
{
    /// <summary>
    /// A new instance starts with every gain and volume at 0, every string empty, every flag false,
    /// both transition speeds at 45 and both line-in boost values null. IsDifferent therefore
    /// returns false on a fresh object until a working value is set. The class does no I/O of its
    /// own; each device method receives the address and a Utilities instance from its caller.
    /// </summary>
    public class QuaveZa_SD155_Settings
    {
        #region Global Variables

        // Global variables for QuaveZa_SD155_Settings class and sub-classes

        Utilities mUtil;	// Local copy of mUtil

        /// <summary>
        /// Video gain pairs. GetVideoSettingsFromQuaveZa fills both halves from one read,
        /// SaveVideoSettingsToQuaveZa copies each working value into its _Org after that key is
        /// accepted, and RestoreOrgValues(string, ref Utilities) copies _Org back. No range check
        /// is applied anywhere in this class, so any int is stored and sent as given.
        /// </summary>
        int m_iVideoIn_Composite_Luma = 0;
        int m_iVideoIn_Composite_Luma_Org = 0;
        int m_iVideoIn_Composite_Chroma = 0;
        int m_iVideoIn_Composite_Chroma_Org = 0;
        int m_iVideoIn_SVideo_Luma = 0;
        int m_iVideoIn_SVideo_Luma_Org = 0;
        int m_iVideoIn_SVideo_Chroma = 0;
        int m_iVideoIn_SVideo_Chroma_Org = 0;
        int m_iVideoIn_Component_Luma = 0;
        int m_iVideoIn_Component_Chroma_Red = 0;
        int m_iVideoIn_Component_Chroma_Blue = 0;
        int m_iVideoIn_Component_Luma_Org = 0;
        int m_iVideoIn_Component_Chroma_Red_Org = 0;
        int m_iVideoIn_Component_Chroma_Blue_Org = 0;
        /// <summary>
        /// Output gain pairs follow the same read, save and restore path as the input ones above;
        /// each keeps its own device key, for example BMTV_COMPOSITE_OUT_LUMA_GAIN for
        /// VideoOut_Composite_Luma.
        /// </summary>
        int m_iVideoOut_Composite_Luma = 0;
        int m_iVideoOut_Composite_Chroma = 0;
        int m_iVideoOut_SVideo_Luma = 0;
        int m_iVideoOut_SVideo_Luma_Org = 0;
        int m_iVideoOut_SVideo_Chroma = 0;
        int m_iVideoOut_SVideo_Chroma_Org = 0;
        int m_iVideoOut_Component_Luma = 0;
        int m_iVideoOut_Component_Chroma_Red = 0;
        int m_iVideoOut_Component_Chroma_Blue = 0;
        int m_iVideoOut_Composite_Luma_Org = 0;
        int m_iVideoOut_Composite_Chroma_Org = 0;
        int m_iVideoOut_Component_Luma_Org = 0;
        int m_iVideoOut_Component_Chroma_Red_Org = 0;
        int m_iVideoOut_Component_Chroma_Blue_Org = 0;

        #endregion

        #region Vars

        /// <summary>
        /// Wraps the mUtil field. Every device method below declares its own Utilities parameter
        /// named mUtil and passed by ref, which hides this field inside that method, so those calls
        /// work on the caller's instance rather than on the one stored through this property.
        /// </summary>
        internal Utilities Util
        {
            get { return mUtil; }
            set { mUtil = value; }
        }
        /// <summary>
        /// The wrapped properties are plain get and set with no checks. The Get methods pass the
        /// current working value as the last argument of each Utilities read call.
        /// </summary>
        public int VideoIn_Composite_Luma
        {
            get { return m_iVideoIn_Composite_Luma; }
            set { m_iVideoIn_Composite_Luma = value; }
        }
        /// <summary>
        /// The _Org setters are public, so code outside this class can mark a value as matching the
        /// device without sending anything; IsDifferent then reports no change for that pair.
        /// </summary>
        public int VideoIn_Composite_Luma_Org
        {
            get { return m_iVideoIn_Composite_Luma_Org; }
            set { m_iVideoIn_Composite_Luma_Org = value; }
        }

        public int VideoIn_Composite_Chroma
        {
            get { return m_iVideoIn_Composite_Chroma; }
            set { m_iVideoIn_Composite_Chroma = value; }
        }
        public int VideoIn_Composite_Chroma_Org
        {
            get { return m_iVideoIn_Composite_Chroma_Org; }
            set { m_iVideoIn_Composite_Chroma_Org = value; }
        }
        public int VideoIn_Component_Luma
        {
            get { return m_iVideoIn_Component_Luma; }
            set { m_iVideoIn_Component_Luma = value; }
        }
        public int VideoIn_Component_Luma_Org
        {
            get { return m_iVideoIn_Component_Luma_Org; }
            set { m_iVideoIn_Component_Luma_Org = value; }
        }
        public int VideoIn_Component_Chroma_Red
        {
            get { return m_iVideoIn_Component_Chroma_Red; }
            set { m_iVideoIn_Component_Chroma_Red = value; }
        }
        public int VideoIn_Component_Chroma_Red_Org
        {
            get { return m_iVideoIn_Component_Chroma_Red_Org; }
            set { m_iVideoIn_Component_Chroma_Red_Org = value; }
        }
        public int VideoIn_Component_Chroma_Blue
        {
            get { return m_iVideoIn_Component_Chroma_Blue; }
            set { m_iVideoIn_Component_Chroma_Blue = value; }
        }
        public int VideoIn_Component_Chroma_Blue_Org
        {
            get { return m_iVideoIn_Component_Chroma_Blue_Org; }
            set { m_iVideoIn_Component_Chroma_Blue_Org = value; }
        }

        public int VideoOut_Composite_Luma
        {
            get { return m_iVideoOut_Composite_Luma; }
            set { m_iVideoOut_Composite_Luma = value; }
        }
        /// <summary>
        /// Properties are not grouped in the same order as their backing fields; the pairing that
        /// counts is by name, each X with its X_Org.
        /// </summary>
        public int VideoOut_Component_Luma_Org
        {
            get { return m_iVideoOut_Component_Luma_Org; }
            set { m_iVideoOut_Component_Luma_Org = value; }
        }

        public int VideoOut_Composite_Chroma
        {
            get { return m_iVideoOut_Composite_Chroma; }
            set { m_iVideoOut_Composite_Chroma = value; }
        }
        public int VideoOut_Composite_Chroma_Org
        {
            get { return m_iVideoOut_Composite_Chroma_Org; }
            set { m_iVideoOut_Composite_Chroma_Org = value; }
        }
        public int VideoOut_Component_Luma
        {
            get { return m_iVideoOut_Component_Luma; }
            set { m_iVideoOut_Component_Luma = value; }
        }
        public int VideoOut_Composite_Luma_Org
        {
            get { return m_iVideoOut_Composite_Luma_Org; }
            set { m_iVideoOut_Composite_Luma_Org = value; }
        }
        public int VideoOut_Component_Chroma_Red
        {
            get { return m_iVideoOut_Component_Chroma_Red; }
            set { m_iVideoOut_Component_Chroma_Red = value; }
        }
        public int VideoOut_Component_Chroma_Red_Org
        {
            get { return m_iVideoOut_Component_Chroma_Red_Org; }
            set { m_iVideoOut_Component_Chroma_Red_Org = value; }
        }
        public int VideoOut_Component_Chroma_Blue
        {
            get { return m_iVideoOut_Component_Chroma_Blue; }
            set { m_iVideoOut_Component_Chroma_Blue = value; }
        }
        public int VideoOut_Component_Chroma_Blue_Org
        {
            get { return m_iVideoOut_Component_Chroma_Blue_Org; }
            set { m_iVideoOut_Component_Chroma_Blue_Org = value; }
        }

        /// <summary>
        /// Read from the BMTV_IN key by GetVideoSettingsFromQuaveZa. It is written both by
        /// SaveVideoSettingsToQuaveZa as a configuration key and by SaveAudioSettingsToQuaveZa as a
        /// \SI\BMTV_IN\ command.
        /// </summary>
        string m_sVideoInSource = "";
        public string VideoInSource
        {
            get { return m_sVideoInSource; }
            set { m_sVideoInSource = value; }
        }
        /// <summary>
        /// Set from the device read, by SaveAudioSettingsToQuaveZa after its send, and by
        /// CopyItemsToOrgValues; restored by both RestoreOrgValues overloads.
        /// </summary>
        string m_sVideoInSource_Org = "";
        public string VideoInSource_Org
        {
            get { return m_sVideoInSource_Org; }
            set { m_sVideoInSource_Org = value; }
        }
        /// <summary>
        /// Holds the text of the BMTV key. It is handled the same way as VideoInSource: read by the
        /// video load and sent by both the video save and, as \SI\BMTV\, the audio save.
        /// </summary>
        string m_sVideo_Format = "";
        public string Video_Format
        {
            get { return m_sVideo_Format; }
            set { m_sVideo_Format = value; }
        }
        string m_sVideo_Format_Org = "";
        public string Video_Format_Org
        {
            get { return m_sVideo_Format_Org; }
            set { m_sVideo_Format_Org = value; }
        }


        /// <summary>
        /// Holds the DSPINF text as entered and is never parsed as a number here. Starting at ""
        /// rather than null keeps the Trim calls in IsDifferent and SaveOtherSettingsToQuaveZa from
        /// failing on a fresh object.
        /// </summary>
        public string InfoDisplayTime { get; internal set; } = "";
        public string InfoDisplayTime_Org { get; internal set; } = "";

        /// <summary>
        /// Mirrors the SLOG key. The load sets it true only for the exact text "ON", and the save
        /// writes "ON" or "OFF".
        /// </summary>
        public bool SystemLogActive { get; internal set; }
        public bool SystemLogActive_Org { get; internal set; }

        /// <summary>
        /// One of three flags that share the single LOG key: NET maps here, CSV to
        /// PlaylistLogActive_CSV and ALERT to ALERT_PageLog. The load sets at most one of them, and
        /// the save writes the first true one in the order NET, CSV, ALERT.
        /// </summary>
        public bool PlaylistLogActive { get; internal set; }
        public bool PlaylistLogActive_Org { get; internal set; }

        public bool ALERT_PageLog { get; internal set; }
        public bool ALERT_PageLog_Org { get; internal set; }

        /// <summary>
        /// Mirrors the FTP-SERVER key. The save sends the trimmed text and stores the trimmed text
        /// in DotNetServer_Org; a blank value is written under #FTP-SERVER with a fixed text
        /// instead.
        /// </summary>
        public string DotNetServer { get; internal set; } = "";
        public string DotNetServer_Org { get; internal set; } = "";

        /// <summary>
        /// Mirrors the SWA key as text, not as a number. A blank value is saved under #SWA with a
        /// fixed value instead of under SWA.
        /// </summary>
        public string FontSpaceWidthAdjust { get; internal set; } = "";
        public string FontSpaceWidthAdjust_Org { get; internal set; } = "";


        /// <summary>
        /// The 45 here matches the value GetOtherSettingsFromQuaveZa resets to. Keep the two in
        /// step so a fresh object and a reset one start out equal.
        /// </summary>
        public int LiveVideoTransitionSpeed { get; internal set; } = 45;
        /// <summary>
        /// Read by GetVideoSettingsFromQuaveZa, reset to 45 by GetOtherSettingsFromQuaveZa, and
        /// written by both SaveVideoSettingsToQuaveZa and SaveOtherSettingsToQuaveZa; each save
        /// updates this _Org only after its own write succeeds.
        /// </summary>
        public int LiveVideoTransitionSpeed_Org { get; internal set; } = 45;

        // Extras
        public int VideoIn_SVideo_Luma
        {
            // The S-Video pairs are read, saved, compared and restored like the composite and
            // component gains, using the BMTV_SVIDEO_IN_* and BMTV_SVIDEO_OUT_* keys.
            get { return m_iVideoIn_SVideo_Luma; }
            set { m_iVideoIn_SVideo_Luma = value; }
        }
        public int VideoIn_SVideo_Luma_Org
        {
            get { return m_iVideoIn_SVideo_Luma_Org; }
            set { m_iVideoIn_SVideo_Luma_Org = value; }
        }
        public int VideoIn_SVideo_Chroma
        {
            get { return m_iVideoIn_SVideo_Chroma; }
            set { m_iVideoIn_SVideo_Chroma = value; }
        }
        public int VideoIn_SVideo_Chroma_Org
        {
            get { return m_iVideoIn_SVideo_Chroma_Org; }
            set { m_iVideoIn_SVideo_Chroma_Org = value; }
        }
        public int VideoOut_SVideo_Luma
        {
            get { return m_iVideoOut_SVideo_Luma; }
            set { m_iVideoOut_SVideo_Luma = value; }
        }
        public int VideoOut_SVideo_Luma_Org
        {
            get { return m_iVideoOut_SVideo_Luma_Org; }
            set { m_iVideoOut_SVideo_Luma_Org = value; }
        }
        public int VideoOut_SVideo_Chroma
        {
            get { return m_iVideoOut_SVideo_Chroma; }
            set { m_iVideoOut_SVideo_Chroma = value; }
        }
        public int VideoOut_SVideo_Chroma_Org
        {
            get { return m_iVideoOut_SVideo_Chroma_Org; }
            set { m_iVideoOut_SVideo_Chroma_Org = value; }
        }

        // This is for the csv log
        public bool PlaylistLogActive_CSV { get; internal set; }
        /// <summary>
        /// Set true on load only when LOG reads exactly "CSV". The save writes LOG=CSV for it only
        /// when PlaylistLogActive is false, since the NET branch is tried first.
        /// </summary>
        public bool PlaylistLogActive_CSV_Org { get; internal set; }

        /// <summary>
        /// Mirrors the LOADAD integer key: the load sets it true only for 1. The save writes
        /// LOADAD=1 when true, and 0 under the key #LOADAD when false.
        /// </summary>
        public bool AlwaysLoadADFiles { get; internal set; }
        public bool AlwaysLoadADFiles_Org { get; internal set; }

        /// <summary>
        /// Filled from the \GI\LINE_IN query, where a reply field of "1" means true. It is sent as
        /// \SI\LINE_IN\1\\ or \SI\LINE_IN\0\\.
        /// </summary>
        public bool VideoInAudioSrc_Line { get; internal set; }
        public bool VideoInAudioSrc_Line_Org { get; internal set; }

        public bool VideoInAudioSrc_MicIn { get; internal set; }
        public bool VideoInAudioSrc_MicIn_Org { get; internal set; }

        /// <summary>
        /// Works against Use_Mic_In_On_Non_AV_Pages: on load, a mic-in reply of exactly
        /// USE_MIC_IN_AUDIO=1 clears this flag, and on save the mic-in branch, sent later, turns
        /// line-in off on the device again.
        /// </summary>
        public bool Use_Line_In_On_Non_AV_Pages { get; internal set; }
        public bool Use_Line_In_On_Non_AV_Pages_Org { get; internal set; }

        /// <summary>
        /// Line-out, MPEG and line-in volumes travel together in one \SI\VOLUME\ command and one
        /// \GI\VOLUME reply. On load each is clamped to 0..100; on save they are sent unclamped.
        /// </summary>
        public int LineOut_Volume { get; internal set; }
        public int LineOut_Volume_Org { get; internal set; }

        public int MPEG_Volume { get; internal set; }
        public int MPEG_Volume_Org { get; internal set; }

        public int LineIn_Volume { get; internal set; }
        public int LineIn_Volume_Org { get; internal set; }

        /// <summary>
        /// Sent as \SI\MUTE\1\\ or \SI\MUTE\0\\. On load only a reply field of "1" sets it true.
        /// </summary>
        public bool AudioMute { get; internal set; }
        public bool AudioMute_Org { get; internal set; }

        public bool Use_Mic_In_On_Non_AV_Pages { get; internal set; }
        public bool Use_Mic_In_On_Non_AV_Pages_Org { get; internal set; }

        /// <summary>
        /// Read through \GI\MIC_IN_VOLUME and clamped to 0..100 on load; sent as
        /// \SI\MIC_IN_VOLUME\&lt;value&gt;\\ on save.
        /// </summary>
        public int MicIn_Volume { get; internal set; }
        public int MicIn_Volume_Org { get; internal set; }

        /// <summary>
        /// Read and sent like MicIn_Volume, with MIC_IN_VOLUME_BOOST as the command name, and
        /// clamped to the same 0..100.
        /// </summary>
        public int MicInBoost_Volume { get; internal set; }
        public int MicInBoost_Volume_Org { get; internal set; }

        /// <summary>
        /// This is typed object, not int. It holds a boxed int once GetAudioSettingsFromQuaveZa
        /// has run, and it stays null before that.
        /// </summary>
        public object LineInBoost_Volume { get; internal set; }
        /// <summary>
        /// CopyItemsToOrgValues and the Save path assign the same boxed object to both properties.
        /// IsDifferent compares them with Equals, so matching numbers count as equal even when they
        /// sit in different boxes.
        /// </summary>
        public object LineInBoost_Volume_Org { get; internal set; }



        #endregion

        #region Methods

        #region Video Settings Methods

        /// <summary>
        /// Checks the pairs one at a time and returns true at the first mismatch, so later pairs
        /// are not looked at once one differs. For example, if only MicIn_Volume is 40 against an
        /// _Org of 30, every check before it passes and the MicIn_Volume check returns true.
        /// </summary>
        public bool IsDifferent()
        {
            try
            {
                // ints and bools compare by value here, and strings with != compare their text, so
                // a value restored to what it was reads as unchanged.
                if (VideoIn_Composite_Luma != VideoIn_Composite_Luma_Org)  // Composite Luma
                {
                    return true;
                }

                // Composite Chroma
                if (VideoIn_Composite_Chroma != VideoIn_Composite_Chroma_Org)
                {
                    return true;
                }

                // S-Video Luma
                if (VideoIn_SVideo_Luma != VideoIn_SVideo_Luma_Org)
                {
                    return true;
                }

                // S-Video Chroma
                if (VideoIn_SVideo_Chroma != VideoIn_SVideo_Chroma_Org)
                {
                    return true;
                }

                // Component Luma
                if (VideoIn_Component_Luma != VideoIn_Component_Luma_Org)
                {
                    return true;
                }

                // Component Chroma Red
                if (VideoIn_Component_Chroma_Red != VideoIn_Component_Chroma_Red_Org)
                {
                    return true;
                }

                // Component Chroma Blue
                if (VideoIn_Component_Chroma_Blue != VideoIn_Component_Chroma_Blue_Org)
                {
                    return true;
                }

                // Composite Luma
                if (VideoOut_Composite_Luma != VideoOut_Composite_Luma_Org)
                {
                    return true;
                }

                // Composite Chroma
                if (VideoOut_Composite_Chroma != VideoOut_Composite_Chroma_Org)
                {
                    return true;
                }

                // S-Video Luma
                if (VideoOut_SVideo_Luma != VideoOut_SVideo_Luma_Org)
                {
                    return true;
                }

                // S-Video Chroma
                if (VideoOut_SVideo_Chroma != VideoOut_SVideo_Chroma_Org)
                {
                    return true;
                }

                // Component Luma
                if (VideoOut_Component_Luma != VideoOut_Component_Luma_Org)
                {
                    return true;
                }

                // Component Chroma Red
                if (VideoOut_Component_Chroma_Red != VideoOut_Component_Chroma_Red_Org)
                {
                    return true;
                }

                // Component Chroma Blue
                if (VideoOut_Component_Chroma_Blue != VideoOut_Component_Chroma_Blue_Org)
                {
                    return true;
                }

                // Always load default ad files
                if (AlwaysLoadADFiles != AlwaysLoadADFiles_Org)
                {
                    return true;
                }

                // System Log
                if (SystemLogActive != SystemLogActive_Org)
                {
                    return true;
                }

                // Playlist Log
                if (PlaylistLogActive != PlaylistLogActive_Org)
                {
                    return true;
                }

                // ALERT Log
                if (ALERT_PageLog != ALERT_PageLog_Org)
                {
                    return true;
                }

                // FTP Server
                if (DotNetServer != DotNetServer_Org)
                {
                    // The string is compared as it is, without trimming, unlike the
                    // InfoDisplayTime check at the end.
                    return true;
                }

                // FTP Swa
                if (FontSpaceWidthAdjust != FontSpaceWidthAdjust_Org)
                {
                    return true;
                }

                // Live video transition speed
                if (LiveVideoTransitionSpeed != LiveVideoTransitionSpeed_Org)
                {
                    // This pair is also set by GetVideoSettingsFromQuaveZa and
                    // SaveVideoSettingsToQuaveZa, so a video save alone can make it read as
                    // unchanged.
                    return true;
                }

                // Video Input Audio Source: Line In
                if (VideoInAudioSrc_Line != VideoInAudioSrc_Line_Org)
                {
                    return true;
                }

                // Video Input Audio Source: Mic In
                if (VideoInAudioSrc_MicIn != VideoInAudioSrc_MicIn_Org)
                {
                    return true;
                }

                // Use Line in on non-AV pages
                if (Use_Line_In_On_Non_AV_Pages != Use_Line_In_On_Non_AV_Pages_Org)
                {
                    return true;
                }

                // Line out volume
                if (LineOut_Volume != LineOut_Volume_Org)
                {
                    return true;
                }

                // MPEG volume
                if (MPEG_Volume != MPEG_Volume_Org)
                {
                    return true;
                }

                // LineIn Volume
                if (LineIn_Volume != LineIn_Volume_Org)
                {
                    return true;
                }

                // Audo Mute
                if (AudioMute != AudioMute_Org)
                {
                    return true;
                }

                // Use Mic In on non-AV pages
                if (Use_Mic_In_On_Non_AV_Pages != Use_Mic_In_On_Non_AV_Pages_Org)
                {
                    return true;
                }

                // Mic INVolume
                if (MicIn_Volume != MicIn_Volume_Org)
                {
                    return true;
                }

                // Mic In Boost Volume
                if (MicInBoost_Volume != MicInBoost_Volume_Org)
                {
                    return true;
                }

                // Line In Boost Volume
                if (!Equals(LineInBoost_Volume, LineInBoost_Volume_Org))
                {
                    // Equals(object, object) compares the boxed ints by value: boxes of 5 and 5
                    // match, 5 and 6 do not, and null against null matches, which is the state
                    // before GetAudioSettingsFromQuaveZa runs. Using != on these object-typed
                    // properties would compare references instead.
                    return true;
                }
                // Video In Source
                if (VideoInSource != VideoInSource_Org)
                {
                    // No trimming here, so "A" and "A " count as different values.
                    return true;
                }
                // Video Format
                if (Video_Format != Video_Format_Org)
                {
                    return true;
                }
                // Info Display Time
                if (InfoDisplayTime.Trim() != InfoDisplayTime_Org.Trim())
                {
                    // Both sides are trimmed, so a change made only of spaces is not a change.
                    // SaveOtherSettingsToQuaveZa stores the trimmed text in InfoDisplayTime_Org.
                    // Note that a null value here would throw and read as "no change".
                    return true;
                }
            }
            catch (Exception excp)
            {
                // Any exception is logged and the method falls through to return false, so a
                // failed comparison is reported as no change.
                Utilities.CaptureException(excp, "QuaveZa_SD155_Settings::bIsDifferent()");
            }

            // Reached only when every checked pair matched, or after a caught exception.
            return false;
        }

        /// <summary>
        /// Marks the current display, log, server, audio and source settings as saved. The video
        /// gain pairs are not touched here. Their _Org values are set only by
        /// GetVideoSettingsFromQuaveZa, SaveVideoSettingsToQuaveZa and the Restore methods.
        /// </summary>
        internal void CopyItemsToOrgValues()
        {
            // This list, the one in RestoreOrgValues and the checks in IsDifferent name their
            // fields by hand, so a new pair has to be added to each of them for load, compare and
            // undo to agree.
            try
            {
                InfoDisplayTime_Org = InfoDisplayTime;
                AlwaysLoadADFiles_Org = AlwaysLoadADFiles;
                SystemLogActive_Org = SystemLogActive;
                PlaylistLogActive_Org = PlaylistLogActive;
                ALERT_PageLog_Org = ALERT_PageLog;
                DotNetServer_Org = DotNetServer;
                FontSpaceWidthAdjust_Org = FontSpaceWidthAdjust;
                PlaylistLogActive_CSV_Org = PlaylistLogActive_CSV;
                LiveVideoTransitionSpeed_Org = LiveVideoTransitionSpeed;
                VideoInAudioSrc_Line_Org = VideoInAudioSrc_Line;
                VideoInAudioSrc_MicIn_Org = VideoInAudioSrc_MicIn;
                Use_Line_In_On_Non_AV_Pages_Org = Use_Line_In_On_Non_AV_Pages;
                LineOut_Volume_Org = LineOut_Volume;
                MPEG_Volume_Org = MPEG_Volume;
                LineIn_Volume_Org = LineIn_Volume;
                AudioMute_Org = AudioMute;
                Use_Mic_In_On_Non_AV_Pages_Org = Use_Mic_In_On_Non_AV_Pages;
                MicIn_Volume_Org = MicIn_Volume;
                MicInBoost_Volume_Org = MicInBoost_Volume;
                // Copies the reference to the same boxed int, which is enough for the Equals test
                // in IsDifferent to see the two as equal.
                LineInBoost_Volume_Org = LineInBoost_Volume;
                VideoInSource_Org = VideoInSource;
                Video_Format_Org = Video_Format;
            }
            catch (Exception excp)
            {
                Utilities.CaptureException(excp, "QuaveZa_SD155_Settings::CopyItemsToOrgValues()");
            }
        }

        /// <summary>
        /// Undoes edits by copying each _Org value back over the same fields CopyItemsToOrgValues
        /// copies forward; video gains are left alone here. Unlike the overload further down, it
        /// rethrows after logging, so the caller sees any failure.
        /// </summary>
        internal void RestoreOrgValues()
        {
            try
            {

                InfoDisplayTime = InfoDisplayTime_Org;
                AlwaysLoadADFiles = AlwaysLoadADFiles_Org;
                SystemLogActive = SystemLogActive_Org;
                PlaylistLogActive = PlaylistLogActive_Org;
                ALERT_PageLog = ALERT_PageLog_Org;
                DotNetServer = DotNetServer_Org;
                FontSpaceWidthAdjust = FontSpaceWidthAdjust_Org;
                PlaylistLogActive_CSV = PlaylistLogActive_CSV_Org;
                LiveVideoTransitionSpeed = LiveVideoTransitionSpeed_Org;
                VideoInAudioSrc_Line = VideoInAudioSrc_Line_Org;
                VideoInAudioSrc_MicIn = VideoInAudioSrc_MicIn_Org;
                Use_Line_In_On_Non_AV_Pages = Use_Line_In_On_Non_AV_Pages_Org;
                LineOut_Volume = LineOut_Volume_Org;
                MPEG_Volume = MPEG_Volume_Org;
                LineIn_Volume = LineIn_Volume_Org;
                AudioMute = AudioMute_Org;
                Use_Mic_In_On_Non_AV_Pages = Use_Mic_In_On_Non_AV_Pages_Org;
                MicIn_Volume = MicIn_Volume_Org;
                MicInBoost_Volume = MicInBoost_Volume_Org;
                LineInBoost_Volume = LineInBoost_Volume_Org;
                VideoInSource = VideoInSource_Org;
                Video_Format = Video_Format_Org;
            }
            catch (Exception excp)
            {
                Utilities.CaptureException(excp, "QuaveZa_SD155_Settings::RestoreOrgValues()");
                // Passes the logged exception on to the caller instead of swallowing it.
                throw (excp);
            }
        }

        /// <summary>
        /// Loads the video gains, the format, the input source and the transition speed from the
        /// device at sChyTVIP. Settings may be null; when given, it is put into its wait state
        /// before the reads and restored afterwards. Returns true only when all reads finish.
        /// </summary>
        public bool GetVideoSettingsFromQuaveZa(ref Utilities mUtil, string sChyTVIP, FormSettings Settings)
        {
            bool bOk = false;
            // The wait status is set before the try, so it is shown even when the first read
            // fails.
            if (Settings != null)
            {
                Settings.UpdateStatus_PleaseWait(true);
            }
            // Inside this method mUtil is the ref parameter, not the field, and each Utilities
            // call receives it by ref. A null sChyTVIP throws on .Length and goes to the catch,
            // which logs it and shows a message box.
            try
            {

                // Video format settings
                if (sChyTVIP.Length > 0)
                {
                    // V_IN_VIDEO_COMPONENT_STAT BMTV_COMPONENT_IN_LUMA_GAIN:             100 (-100..100)
                    VideoIn_Component_Luma = VideoIn_Component_Luma_Org = Utilities.GetQuaveZaConfIntegerValue(ref mUtil, sChyTVIP, 
                        "BMTV_COMPONENT_IN_LUMA_GAIN", VideoIn_Component_Luma);

                    // V_IN_VIDEO_COMPONENT_STAT BMTV_COMPONENT_IN_CHROMA_RED_GAIN:       100 (-100..100)
                    VideoIn_Component_Chroma_Red = VideoIn_Component_Chroma_Red_Org = Utilities.GetQuaveZaConfIntegerValue(ref mUtil, sChyTVIP,
                        "BMTV_COMPONENT_IN_CHROMA_RED_GAIN", VideoIn_Component_Chroma_Red);

                    // V_IN_VIDEO_COMPONENT_STAT BMTV_COMPONENT_IN_CHROMA_BLUE_GAIN:      100 (-100..100)
                    VideoIn_Component_Chroma_Blue = VideoIn_Component_Chroma_Blue_Org = Utilities.GetQuaveZaConfIntegerValue(ref mUtil, sChyTVIP,
                        "BMTV_COMPONENT_IN_CHROMA_BLUE_GAIN", VideoIn_Component_Chroma_Blue);

                    // V_IN_VIDEO_COMPOSITE_STAT BMTV_COMPOSITE_IN_LUMA_GAIN:          100 (-100..100)
                    VideoIn_Composite_Luma = VideoIn_Composite_Luma_Org = Utilities.GetQuaveZaConfIntegerValue(ref mUtil, sChyTVIP,
                        "BMTV_COMPOSITE_IN_LUMA_GAIN", VideoIn_Composite_Luma);

                    // V_IN_VIDEO_COMPOSITE_STAT BMTV_COMPOSITE_IN_CHROMA_GAIN:        100 (-100..100)
                    VideoIn_Composite_Chroma = VideoIn_Composite_Chroma_Org = Utilities.GetQuaveZaConfIntegerValue(ref mUtil, sChyTVIP,
                        "BMTV_COMPOSITE_IN_CHROMA_GAIN", VideoIn_Composite_Chroma);

                    // V_IN_VIDEO_SVIDEO_STAT BMTV_SVIDEO_IN_LUMA_GAIN:                100 (-100..100)
                    VideoIn_SVideo_Luma = VideoIn_SVideo_Luma_Org = Utilities.GetQuaveZaConfIntegerValue(ref mUtil, sChyTVIP,
                        "BMTV_SVIDEO_IN_LUMA_GAIN", VideoIn_SVideo_Luma);

                    // V_IN_VIDEO_SVIDEO_STAT BMTV_SVIDEO_IN_CHROMA_GAIN:              100 (-100..100)
                    VideoIn_SVideo_Chroma = VideoIn_SVideo_Chroma_Org = Utilities.GetQuaveZaConfIntegerValue(ref mUtil, sChyTVIP,
                        "BMTV_SVIDEO_IN_CHROMA_GAIN", VideoIn_SVideo_Chroma);

                    // V_OUT_VIDEO_COMPONENT_STAT BMTV_COMPONENT_OUT_LUMA_GAIN:        100 (-100..100)
                    VideoOut_Component_Luma = VideoOut_Component_Luma_Org = Utilities.GetQuaveZaConfIntegerValue(ref mUtil, sChyTVIP,
                        "BMTV_COMPONENT_OUT_LUMA_GAIN", VideoOut_Component_Luma);

                    // V_OUT_VIDEO_COMPONENT_STAT BMTV_COMPONENT_OUT_CHROMA_RED_GAIN:     100 (-100..100)
                    VideoOut_Component_Chroma_Red = VideoOut_Component_Chroma_Red_Org = Utilities.GetQuaveZaConfIntegerValue(ref mUtil, sChyTVIP,
                        "BMTV_COMPONENT_OUT_CHROMA_RED_GAIN", VideoOut_Component_Chroma_Red);

                    // V_OUT_VIDEO_COMPONENT_STAT BMTV_COMPONENT_OUT_CHROMA_BLUE_GAIN:    100 (-100..100)
                    VideoOut_Component_Chroma_Blue = VideoOut_Component_Chroma_Blue_Org = Utilities.GetQuaveZaConfIntegerValue(ref mUtil, sChyTVIP,
                        "BMTV_COMPONENT_OUT_CHROMA_BLUE_GAIN", VideoOut_Component_Chroma_Blue);

                    // V_OUT_VIDEO_COMPOSITE_STAT BMTV_COMPOSITE_OUT_LUMA_GAIN:        100 (-100..100)
                    VideoOut_Composite_Luma = VideoOut_Composite_Luma_Org = Utilities.GetQuaveZaConfIntegerValue(ref mUtil, sChyTVIP,
                        "BMTV_COMPOSITE_OUT_LUMA_GAIN", VideoOut_Composite_Luma);

                    // V_OUT_VIDEO_COMPOSITE_STAT BMTV_COMPOSITE_OUT_CHROMA_GAIN:      100 (-100..100)
                    VideoOut_Composite_Chroma = VideoOut_Composite_Chroma_Org = Utilities.GetQuaveZaConfIntegerValue(ref mUtil, sChyTVIP,
                        "BMTV_COMPOSITE_OUT_CHROMA_GAIN", VideoOut_Composite_Chroma);

                    // V_OUT_VIDEO_SVIDEO_STAT BMTV_SVIDEO_OUT_LUMA_GAIN:              100 (-100..100)
                    VideoOut_SVideo_Luma = VideoOut_SVideo_Luma_Org = Utilities.GetQuaveZaConfIntegerValue(ref mUtil, sChyTVIP,
                        "BMTV_SVIDEO_OUT_LUMA_GAIN", VideoOut_SVideo_Luma);

                    // V_OUT_VIDEO_SVIDEO_STAT BMTV_SVIDEO_OUT_CHROMA_GAIN:            100 (-100..100)
                    VideoOut_SVideo_Chroma = VideoOut_SVideo_Chroma_Org = Utilities.GetQuaveZaConfIntegerValue(ref mUtil, sChyTVIP,
                        "BMTV_SVIDEO_OUT_CHROMA_GAIN", VideoOut_SVideo_Chroma);

                    // VOUT=<BMTV>
                    Video_Format = Video_Format_Org = Utilities.GetQuaveZaConfStringValue(ref mUtil, sChyTVIP, "BMTV", Video_Format);

                    // VIN=<BMTV_IN>
                    VideoInSource = VideoInSource_Org = Utilities.GetQuaveZaConfStringValue(ref mUtil, sChyTVIP, "BMTV_IN", VideoInSource);

                    // LIVE_VIDEO_TRANSITION_SPEED
                    LiveVideoTransitionSpeed = LiveVideoTransitionSpeed_Org = Utilities.GetQuaveZaConfIntegerValue(ref mUtil, sChyTVIP, 
                        "LIVE_VIDEO_TRANSITION_SPEED", LiveVideoTransitionSpeed);

                    // Set only after all 17 keys have been read: 14 gains, BMTV, BMTV_IN and
                    // LIVE_VIDEO_TRANSITION_SPEED. Each read assigns the same value to the working
                    // field and its _Org, so IsDifferent reports no change for these right after.
                    // An empty address skips every read and leaves bOk false with the fields
                    // unchanged.
                    bOk = true;
                }

            }
            catch (Exception excp)
            {
                // Reads finished before the throw keep their new values in both halves of the
                // pair, and later ones keep their old values; the user sees the exception text in
                // a message box.
                Utilities.CaptureException(excp, "QuaveZa_SD155_Settings::GetVideoSettingsFromDevice_SD155()");
                MessageBox.Show(excp.Message, "GetVideoSettingsFromDevice_SD155()");
            }
            finally
            {
                // Runs on every path, including a throw, and closes any connection left open on
                // the shared Utilities instance; setting it to null makes the next caller's null
                // check skip a second DisConnect.
                if (mUtil.LclEthernetIO != null)
                {
                    mUtil.LclEthernetIO.DisConnect();
                    mUtil.LclEthernetIO = null;
                }
            }

            // Runs after the finally block on both the success and the caught-exception paths,
            // pairing with UpdateStatus_PleaseWait above.
            if (Settings != null)
            {
                Settings.UpdateStatus_Restore();
            }

            // false covers an empty address and any caught exception.
            return bOk;
        }


        /// <summary>
        /// Writes each video gain, the format, the input source and the transition speed to the
        /// device, marking each pair as saved as soon as its write reports success. iPermanentSave
        /// is accepted but not read in this body.
        /// </summary>
        public bool SaveVideoSettingsToQuaveZa(ref Utilities mUtil, string sChyTVIP, int iPermanentSave)
        {
            // Stays false unless every write in the block below succeeds.
            bool bOk = false;
            
            try
            {
                // An empty address skips all writes, so nothing is sent, no _Org changes and the
                // method returns false. A write that returns false ends the method at once: keys
                // written before it already have their _Org updated, later ones keep their old
                // _Org and still show in IsDifferent.
                if (sChyTVIP.Length > 0)   // let's go baby
                {
                    // V_IN_VIDEO_COMPONENT_STAT BMTV_COMPONENT_IN_LUMA_GAIN:             100 (-100..100)
                    if (!Utilities.SaveQuaveZaConfIntegerValue(ref mUtil, sChyTVIP,              "BMTV_COMPONENT_IN_LUMA_GAIN", VideoIn_Component_Luma)) { return false; } VideoIn_Component_Luma_Org = VideoIn_Component_Luma;

                    // V_IN_VIDEO_COMPONENT_STAT BMTV_COMPONENT_IN_CHROMA_RED_GAIN:       100 (-100..100)
                    if (!Utilities.SaveQuaveZaConfIntegerValue(ref mUtil, sChyTVIP,           "BMTV_COMPONENT_IN_CHROMA_RED_GAIN", VideoIn_Component_Chroma_Red)) { return false; } VideoIn_Component_Chroma_Red_Org = VideoIn_Component_Chroma_Red;

                    // V_IN_VIDEO_COMPONENT_STAT BMTV_COMPONENT_IN_CHROMA_BLUE_GAIN:      100 (-100..100)
                    if (!Utilities.SaveQuaveZaConfIntegerValue(ref mUtil, sChyTVIP,          "BMTV_COMPONENT_IN_CHROMA_BLUE_GAIN", VideoIn_Component_Chroma_Blue)) { return false; } VideoIn_Component_Chroma_Blue_Org = VideoIn_Component_Chroma_Blue;

                    // V_IN_VIDEO_COMPOSITE_STAT BMTV_COMPOSITE_IN_LUMA_GAIN:          100 (-100..100)
                    if (!Utilities.SaveQuaveZaConfIntegerValue(ref mUtil, sChyTVIP,                "BMTV_COMPOSITE_IN_LUMA_GAIN", VideoIn_Composite_Luma)) { return false; } VideoIn_Composite_Luma_Org = VideoIn_Composite_Luma;

                    // V_IN_VIDEO_COMPOSITE_STAT BMTV_COMPOSITE_IN_CHROMA_GAIN:        100 (-100..100)
                    if (!Utilities.SaveQuaveZaConfIntegerValue(ref mUtil, sChyTVIP,               "BMTV_COMPOSITE_IN_CHROMA_GAIN", VideoIn_Composite_Chroma)) { return false; } VideoIn_Composite_Chroma_Org = VideoIn_Composite_Chroma;

                    // V_IN_VIDEO_SVIDEO_STAT BMTV_SVIDEO_IN_LUMA_GAIN:                100 (-100..100)
                    if (!Utilities.SaveQuaveZaConfIntegerValue(ref mUtil, sChyTVIP,                 "BMTV_SVIDEO_IN_LUMA_GAIN", VideoIn_SVideo_Luma)) { return false; } VideoIn_SVideo_Luma_Org = VideoIn_SVideo_Luma;

                    // V_IN_VIDEO_SVIDEO_STAT BMTV_SVIDEO_IN_CHROMA_GAIN:              100 (-100..100)
                    if (!Utilities.SaveQuaveZaConfIntegerValue(ref mUtil, sChyTVIP,                "BMTV_SVIDEO_IN_CHROMA_GAIN", VideoIn_SVideo_Chroma)) { return false; } VideoIn_SVideo_Chroma_Org = VideoIn_SVideo_Chroma;

                    // V_IN_VIDEO_SVIDEO_STAT BMTV_SVIDEO_IN_LUMA_GAIN:                100 (-100..100)
                    if (!Utilities.SaveQuaveZaConfIntegerValue(ref mUtil, sChyTVIP,                 "BMTV_SVIDEO_IN_LUMA_GAIN", VideoIn_SVideo_Luma)) { return false; } VideoIn_SVideo_Luma_Org = VideoIn_SVideo_Luma;

                    // V_IN_VIDEO_SVIDEO_STAT BMTV_SVIDEO_IN_CHROMA_GAIN:              100 (-100..100)
                    if (!Utilities.SaveQuaveZaConfIntegerValue(ref mUtil, sChyTVIP,                "BMTV_SVIDEO_IN_CHROMA_GAIN", VideoIn_SVideo_Chroma)) { return false; } VideoIn_SVideo_Chroma_Org = VideoIn_SVideo_Chroma;

                    // V_OUT_VIDEO_COMPONENT_STAT BMTV_COMPONENT_OUT_LUMA_GAIN:        100 (-100..100)
                    if (!Utilities.SaveQuaveZaConfIntegerValue(ref mUtil, sChyTVIP,               "BMTV_COMPONENT_OUT_LUMA_GAIN", VideoOut_Component_Luma)) { return false; } VideoOut_Component_Luma_Org = VideoOut_Component_Luma;

                    // V_OUT_VIDEO_COMPONENT_STAT BMTV_COMPONENT_OUT_CHROMA_RED_GAIN:     100 (-100..100)
                    if (!Utilities.SaveQuaveZaConfIntegerValue(ref mUtil, sChyTVIP,          "BMTV_COMPONENT_OUT_CHROMA_RED_GAIN", VideoOut_Component_Chroma_Red)) { return false; } VideoOut_Component_Chroma_Red_Org = VideoOut_Component_Chroma_Red;

                    // V_OUT_VIDEO_COMPONENT_STAT BMTV_COMPONENT_OUT_CHROMA_BLUE_GAIN:    100 (-100..100)
                    if (!Utilities.SaveQuaveZaConfIntegerValue(ref mUtil, sChyTVIP,       "BMTV_COMPONENT_OUT_CHROMA_BLUE_GAIN", VideoOut_Component_Chroma_Blue)) { return false; } VideoOut_Component_Chroma_Blue_Org = VideoOut_Component_Chroma_Blue;  

                     // V_OUT_VIDEO_COMPOSITE_STAT BMTV_COMPOSITE_OUT_LUMA_GAIN:        100 (-100..100)
                    if (!Utilities.SaveQuaveZaConfIntegerValue(ref mUtil, sChyTVIP,            "BMTV_COMPOSITE_OUT_LUMA_GAIN", VideoOut_Composite_Luma)) { return false; } VideoOut_Composite_Luma_Org = VideoOut_Composite_Luma;

                    // V_OUT_VIDEO_COMPOSITE_STAT BMTV_COMPOSITE_OUT_CHROMA_GAIN:      100 (-100..100)
                    if (!Utilities.SaveQuaveZaConfIntegerValue(ref mUtil, sChyTVIP,           "BMTV_COMPOSITE_OUT_CHROMA_GAIN", VideoOut_Composite_Chroma)) { return false; } VideoOut_Composite_Chroma_Org = VideoOut_Composite_Chroma;

                    // V_OUT_VIDEO_SVIDEO_STAT BMTV_SVIDEO_OUT_LUMA_GAIN:              100 (-100..100)
                    if (!Utilities.SaveQuaveZaConfIntegerValue(ref mUtil, sChyTVIP,              "BMTV_SVIDEO_OUT_LUMA_GAIN", VideoOut_SVideo_Luma)) { return false; } VideoOut_SVideo_Luma_Org = VideoOut_SVideo_Luma;

                    // V_OUT_VIDEO_SVIDEO_STAT BMTV_SVIDEO_OUT_CHROMA_GAIN:            100 (-100..100)
                    if (!Utilities.SaveQuaveZaConfIntegerValue(ref mUtil, sChyTVIP,         "BMTV_SVIDEO_OUT_CHROMA_GAIN", VideoOut_SVideo_Chroma)) { return false; } VideoOut_SVideo_Chroma_Org = VideoOut_SVideo_Chroma;

                    // VOUT=<BMTV>
                    if (!Utilities.SaveQuaveZaConfStringValue(ref mUtil, sChyTVIP,  "BMTV", Video_Format)) { return false; } Video_Format_Org = Video_Format;

                    // VIN=<BMTV_IN>
                    if (!Utilities.SaveQuaveZaConfStringValue(ref mUtil, sChyTVIP, "BMTV_IN", VideoInSource)) { return false; }

                    // LIVE_VIDEO_TRANSITION_SPEED
                    if (!Utilities.SaveQuaveZaConfIntegerValue(ref mUtil, sChyTVIP, "LIVE_VIDEO_TRANSITION_SPEED", LiveVideoTransitionSpeed)) { return false; }
                    // Updated only after the speed key is accepted; SaveOtherSettingsToQuaveZa
                    // writes the same key and updates this same _Org.
                    LiveVideoTransitionSpeed_Org = LiveVideoTransitionSpeed;
                    // Reached only when every write in the block above returned true.
                    bOk = true;
                }
            }
            catch (Exception excp)
            {
                // An exception here is logged and shown, and the method returns false; _Org values
                // updated before the throw stay updated.
                Utilities.CaptureException(excp, "QuaveZa_SD155_Settings::SaveVideoSettingsToDevice_SD155()");
                MessageBox.Show(excp.Message, "SaveVideoSettingsToDevice_SD155()");
            }
            finally
            {
                // Also runs on each early return false inside the try, so the connection is closed
                // on those paths too.
                if (mUtil.LclEthernetIO != null)
                {
                    mUtil.LclEthernetIO.DisConnect();
                    mUtil.LclEthernetIO = null;
                }
            }

            // true only after every write succeeded; false for an empty address, a rejected write
            // or a caught exception.
            return bOk;
        }


        /// <summary>
        /// Resets the display, log, server and CSV settings to blanks and false, and the speed to
        /// 45, before reading. An empty address, or a read that throws, leaves those defaults in
        /// place with _Org equal to them. The transition speed is reset here but is read only by
        /// GetVideoSettingsFromQuaveZa.
        /// </summary>
        internal void GetOtherSettingsFromQuaveZa(string sChyTVIP, ref Utilities mUtil)
        {
            // The reset that opens this block runs before the address check, so even an empty
            // address leaves these fields at their defaults.
            try
            {
     
                // Info Display Time
                InfoDisplayTime_Org = InfoDisplayTime = "";
                // Each line assigns the default to the working value and to _Org in one chain, so
                // IsDifferent sees no change for these fields until a user edits them.
                AlwaysLoadADFiles_Org= AlwaysLoadADFiles = false;
                SystemLogActive_Org = SystemLogActive = false;
                PlaylistLogActive_Org = PlaylistLogActive = false;
                ALERT_PageLog_Org = ALERT_PageLog = false;
                DotNetServer_Org = DotNetServer = "";
                FontSpaceWidthAdjust_Org = FontSpaceWidthAdjust = "";
                PlaylistLogActive_CSV_Org = PlaylistLogActive_CSV = false;
                LiveVideoTransitionSpeed_Org = LiveVideoTransitionSpeed = 45;
        
                // With an empty address nothing is read and the reset defaults remain.
                if (sChyTVIP.Length > 0)
                {
                    // DSPINF
                    InfoDisplayTime_Org  = InfoDisplayTime = Utilities.GetQuaveZaConfStringValue(ref mUtil, sChyTVIP, "DSPINF", InfoDisplayTime);

                    // LOADAD
                    AlwaysLoadADFiles_Org = AlwaysLoadADFiles = false;
                    // Only an exact 1 turns the flag on; a reply of 0, 2 or anything else leaves
                    // it false.
                    if (Utilities.GetQuaveZaConfIntegerValue(ref mUtil, sChyTVIP, "LOADAD", 0) == 1)
                    {
                        AlwaysLoadADFiles_Org = AlwaysLoadADFiles = true;
                    }

                    // SLOG=
                    SystemLogActive_Org = SystemLogActive = false;
                    // The comparison is case-sensitive, so a stored "on" leaves the flag false.
                    if (Utilities.GetQuaveZaConfStringValue(ref mUtil, sChyTVIP, "SLOG","OFF") == "ON")
                    {
                        SystemLogActive_Org = SystemLogActive = true;
                    }

                    // LOG=
                    PlaylistLogActive_Org = PlaylistLogActive = false;
                    // LOG is read once and compared three times. The three texts are distinct, so
                    // at most one flag becomes true: "CSV" sets PlaylistLogActive_CSV alone, and
                    // "" or any other text leaves all three at their reset value of false.
                    string sLog = Utilities.GetQuaveZaConfStringValue(ref mUtil, sChyTVIP, "LOG", "");
                    if (sLog == "NET")
                    {
                        PlaylistLogActive_Org = PlaylistLogActive = true;
                    }
                    if(sLog == "CSV")
                    {
                        PlaylistLogActive_CSV_Org = PlaylistLogActive_CSV = true;
                    }
                    if (sLog == "ALERT")
                    {
                        ALERT_PageLog_Org = ALERT_PageLog = true;
                    }

                    // FTP-SERVER
                    DotNetServer_Org = DotNetServer = Utilities.GetQuaveZaConfStringValue(ref mUtil, sChyTVIP, "FTP-SERVER", "");

                    // SWA
                    FontSpaceWidthAdjust_Org = FontSpaceWidthAdjust = Utilities.GetQuaveZaConfStringValue(ref mUtil, sChyTVIP, "SWA", "");
                }
            }
            catch (Exception excp)
            {
                // Only logs. Values read before the throw keep their new values, the rest keep the
                // reset defaults, and the caller gets no sign of the failure.
                Utilities.CaptureException(excp, "QuaveZa_SD155_Settings::GetOtherSettingsFromQuaveZa()");
            }
            finally
            {
                // Closes any connection the Utilities reads left open, whether or not a read
                // failed.
                if (mUtil.LclEthernetIO != null)
                {
                    mUtil.LclEthernetIO.DisConnect();
                    mUtil.LclEthernetIO = null;
                }
            }
        }

        /// <summary>
        /// Writes display time, ad loading, log mode, system log, server, font spacing and
        /// transition speed, updating each _Org once its write is accepted. The first write that
        /// returns false ends the method with false, leaving earlier pairs marked saved. Exceptions
        /// are logged and rethrown. No address check is made before the first write.
        /// </summary>
        internal bool SaveOtherSettingsToQuaveZa(string sChyTVIP, ref Utilities mUtil)
        {
            // Starts true; the early returns pass false directly.
            bool bOk = true;

            // DSPINF goes first and is sent trimmed. Its _Org keeps the trimmed text, which is
            // what the trimmed comparison in IsDifferent expects.
            try
            {
                // DSPINF=1.0

                // DSPINF
                if (!Utilities.SaveQuaveZaConfStringValue(ref mUtil, sChyTVIP, "DSPINF", InfoDisplayTime.Trim())){ return false; } InfoDisplayTime_Org = InfoDisplayTime.Trim();

                // LOADAD
                if (AlwaysLoadADFiles)
                { if (!Utilities.SaveQuaveZaConfIntegerValue(ref mUtil, sChyTVIP, "LOADAD", 1)) { return false; } }
                else
                { if (!Utilities.SaveQuaveZaConfIntegerValue(ref mUtil, sChyTVIP, "#LOADAD", 0)) { return false; } }

                // Set after whichever LOADAD branch ran has succeeded.
                AlwaysLoadADFiles_Org = AlwaysLoadADFiles;

                // You can't have more than one instance of LOG=, so take them in order and set one then the next
                if (PlaylistLogActive)
                {
                    // LOG=NET
                    if (!Utilities.SaveQuaveZaConfStringValue(ref mUtil, sChyTVIP, "LOG", "NET")) { return false; }
                }
                else if (PlaylistLogActive_CSV)
                {
                    // LOG=CSV
                    if (!Utilities.SaveQuaveZaConfStringValue(ref mUtil, sChyTVIP, "LOG", "CSV")) { return false; }
                }
                else if (ALERT_PageLog)
                {
                    // LOG=ALERT
                    if (!Utilities.SaveQuaveZaConfStringValue(ref mUtil, sChyTVIP, "LOG", "ALERT")) { return false; }
                    // The ALERT branch writes two keys, LOG and #LOG, both with the value ALERT,
                    // and both must succeed before the method goes on.
                    if (!Utilities.SaveQuaveZaConfStringValue(ref mUtil, sChyTVIP, "#LOG", "ALERT")) { return false; }
                }

                // These three are updated even when all flags are false and no LOG key was
                // written, so IsDifferent then reports no change for them.
                ALERT_PageLog_Org = ALERT_PageLog;
                PlaylistLogActive_Org = PlaylistLogActive;
                PlaylistLogActive_CSV_Org = PlaylistLogActive_CSV;

                // SLOG=ON
                if (SystemLogActive)
                {
                    // The value is written as the exact text "ON" or "OFF".
                    // GetOtherSettingsFromQuaveZa checks for "ON" only.
                    if (!Utilities.SaveQuaveZaConfStringValue(ref mUtil, sChyTVIP, "SLOG", "ON")) { return false; }
                }
                else
                {
                    if (!Utilities.SaveQuaveZaConfStringValue(ref mUtil, sChyTVIP, "SLOG", "OFF")) { return false; }
                }
                // Reached only after the ON or OFF write succeeded.
                SystemLogActive_Org = SystemLogActive;


                // FTP-SERVER
                if (DotNetServer.Trim() == "")
                { if (!Utilities.SaveQuaveZaConfStringValue(ref mUtil, sChyTVIP, "#FTP-SERVER", "ftp.example")) { return false; } }
                else
                { if (!Utilities.SaveQuaveZaConfStringValue(ref mUtil, sChyTVIP, "FTP-SERVER", DotNetServer.Trim())) { return false; } }
                // Stores the trimmed text that was sent, or the trimmed blank text when the
                // #FTP-SERVER branch ran.
                DotNetServer_Org = DotNetServer.Trim();


                // SWA=40
                if (FontSpaceWidthAdjust.Trim() == "")
                { if (!Utilities.SaveQuaveZaConfStringValue(ref mUtil, sChyTVIP, "#SWA", "40")) { return false; } }
                else
                { if (!Utilities.SaveQuaveZaConfStringValue(ref mUtil, sChyTVIP, "SWA", FontSpaceWidthAdjust.Trim())) { return false; } }
                // Unlike DotNetServer_Org, this keeps the text as typed rather than the trimmed
                // text that was sent, so IsDifferent, which compares untrimmed values, sees it as
                // unchanged after a save.
                FontSpaceWidthAdjust_Org = FontSpaceWidthAdjust;

                // LIVE_VIDEO_TRANSITION_SPEED
                if (!Utilities.SaveQuaveZaConfIntegerValue(ref mUtil, sChyTVIP, "LIVE_VIDEO_TRANSITION_SPEED", LiveVideoTransitionSpeed)) { return false; }
                // The speed is written with both a Save and an Update call, and both must return
                // true before its _Org changes.
                if (!Utilities.UpdateQuaveZaConfIntegerValue(ref mUtil, sChyTVIP, "LIVE_VIDEO_TRANSITION_SPEED", LiveVideoTransitionSpeed)) { return false; }

                // Last step; reaching it means every write in this method succeeded.
                LiveVideoTransitionSpeed_Org = LiveVideoTransitionSpeed;
  
            }
            catch (Exception excp)
            {
                // The log entry is written before the rethrow, and the finally block below still
                // closes the connection on the way out.
                Utilities.CaptureException(excp, "QuaveZa_SD155_Settings::SaveOtherSettingsToQuaveZa()");
                bOk = false;
                throw (excp);
            }
            finally
            {
                // Runs on success, on each early return false and after the rethrow starts.
                if (mUtil.LclEthernetIO != null)
                {
                    mUtil.LclEthernetIO.DisConnect();
                    mUtil.LclEthernetIO = null;
                }
            }
            // true here means every write above was accepted.
            return bOk;
        }

        #endregion

        #region Audio Settings Methods

        /// <summary>
        /// Sends the audio settings and then the video input source and format as \SI\ text
        /// commands through mUtil.SendText, updating each _Org right after its send. The int
        /// argument v is accepted but not read in this body.
        /// </summary>
        internal bool SaveAudioSettingsToQuaveZa(string sChyTVIP, ref Utilities mUtil, int v)
        {

            // Set true only after the last send in the block below.
            bool bOk = false;
            
            try
            {
                // Reused for every command; each one has the form \SI\<name>\<value>\\ built from
                // verbatim strings.
                string sSend = "";

                // If any SendText call throws, the catch below logs and rethrows it; groups sent
                // before the throw already have their _Org updated, and later groups keep theirs.
                if (true)   // GENERAL Audio Settings
                {
                    // Line Out Volume
                    sSend = @"\SI\VOLUME\" + LineIn_Volume.ToString() + "," + MPEG_Volume.ToString() + "," + LineOut_Volume.ToString() + @"\\";
                    // The order is line-in, MPEG, line-out. For example, 50, 60 and 70 are sent as
                    // \SI\VOLUME\50,60,70\\. GetAudioSettingsFromQuaveZa reads the reply fields
                    // back in that same order, so the two must stay matched.
                    mUtil.SendText(sSend, sChyTVIP);
                    // One command carries all three volumes, so their _Org values are updated
                    // together.
                    LineIn_Volume_Org = LineIn_Volume;
                    LineOut_Volume_Org = LineOut_Volume;
                    MPEG_Volume_Org = MPEG_Volume;

                    // Audio Mute
                    if (AudioMute)
                    { sSend = @"\SI\MUTE\1\\"; }
                    else
                    { sSend = @"\SI\MUTE\0\\"; }
                    // 1 or 0 follows the flag, and AudioMute_Org takes the flag's value after the
                    // send.
                    mUtil.SendText(sSend, sChyTVIP);
                    AudioMute_Org = AudioMute;

                    // USE_LINE_IN Use Line In On Non-AV Pages
                    if (Use_Line_In_On_Non_AV_Pages)
                    {
                        // Turning line-in on also sends USE_MIC_IN_AUDIO 0 first, so the device
                        // does not keep mic-in on beside it.
                        sSend = @"\SI\USE_LINE_IN\1\\";
                        mUtil.SendText(sSend, sChyTVIP);
                        sSend = @"\SI\USE_MIC_IN_AUDIO\0\\";
                        mUtil.SendText(sSend, sChyTVIP);

                        // This line only prepares the text; the shared SendText after the if-else
                        // sends it.
                        sSend = @"\SI\USELINEINAUDIO\\";
                    }
                    else
                    {
                        // With the flag off, USE_LINE_IN 0 is sent here and the # form of
                        // USELINEINAUDIO follows through the shared send.
                        sSend = @"\SI\USE_LINE_IN\0\\";
                        mUtil.SendText(sSend, sChyTVIP);
                        sSend = @"\SI\#USELINEINAUDIO\\";
                    }
                    // Sends whichever of the two USELINEINAUDIO commands the branch above
                    // prepared.
                    mUtil.SendText(sSend, sChyTVIP);
                    Use_Line_In_On_Non_AV_Pages_Org = Use_Line_In_On_Non_AV_Pages;

                    // LINE_IN Video Audio Source Line In
                    if (VideoInAudioSrc_Line)
                    { sSend = @"\SI\LINE_IN\1\\"; }
                    else
                    { sSend = @"\SI\LINE_IN\0\\"; }
                    // Line-in as an audio source for video input, sent as 1 or 0 on its own.
                    mUtil.SendText(sSend, sChyTVIP);
                    VideoInAudioSrc_Line_Org = VideoInAudioSrc_Line;

                    // MIC_IN Video Audio Source Microphone
                    if (VideoInAudioSrc_MicIn)
                    { sSend = @"\SI\MIC_IN\1\\"; }
                    else
                    { sSend = @"\SI\MIC_IN\0\\"; }
                    // Mic-in as an audio source for video input, sent as 1 or 0 independently of
                    // LINE_IN.
                    mUtil.SendText(sSend, sChyTVIP);
                    VideoInAudioSrc_MicIn_Org = VideoInAudioSrc_MicIn;

                    // Use Mic In On Non-AV Pages
                    if (Use_Mic_In_On_Non_AV_Pages)
                    {
                        // Sent after the line-in section, so when both non-AV flags are true the
                        // device ends with line-in off and mic-in on.
                        sSend = @"\SI\USE_LINE_IN\0\\";
                        mUtil.SendText(sSend, sChyTVIP);
                        sSend = @"\SI\#USELINEINAUDIO\\";
                        mUtil.SendText(sSend, sChyTVIP);

                        sSend = @"\SI\USE_MIC_IN_AUDIO\1\\";
                    }
                    else
                    {
                        // With the flag off, only USE_MIC_IN_AUDIO 0 is sent; the line-in commands
                        // above are not repeated.
                        sSend = @"\SI\USE_MIC_IN_AUDIO\0\\";
                    }
                    mUtil.SendText(sSend, sChyTVIP);
                    Use_Mic_In_On_Non_AV_Pages_Org = Use_Mic_In_On_Non_AV_Pages;

                    // MIC_IN_VOLUME
                    sSend = @"\SI\MIC_IN_VOLUME\" + MicIn_Volume.ToString() + @"\\";
                    // The value is sent unclamped, for example 150 as \SI\MIC_IN_VOLUME\150\\,
                    // although a later load clamps the value it reads back to 100.
                    mUtil.SendText(sSend, sChyTVIP);
                    MicIn_Volume_Org = MicIn_Volume;

                    // MIC_IN_VOLUME_BOOST
                    sSend = @"\SI\MIC_IN_VOLUME_BOOST\" + MicInBoost_Volume.ToString() + @"\\";
                    // Same format and same lack of clamping as MIC_IN_VOLUME.
                    mUtil.SendText(sSend, sChyTVIP);
                    MicInBoost_Volume_Org = MicInBoost_Volume;

                    // LINE_IN_VOLUME_BOOST
                    sSend = @"\SI\LINE_IN_VOLUME_BOOST\" + LineInBoost_Volume.ToString() + @"\\";
                    // ToString on the boxed int gives its decimal text, so 30 is sent as
                    // \SI\LINE_IN_VOLUME_BOOST\30\\.
                    mUtil.SendText(sSend, sChyTVIP);
                    LineInBoost_Volume_Org = LineInBoost_Volume;

                    // VIN= BMTV_IN
                    sSend = @"\SI\BMTV_IN\" + VideoInSource + @"\\";
                    // The video input source is sent from this audio save as well, and its _Org is
                    // updated here.
                    mUtil.SendText(sSend, sChyTVIP);
                    VideoInSource_Org = VideoInSource;

                    // VOUT= BMTV
                    sSend = @"\SI\BMTV\" + Video_Format + @"\\";
                    // The video format is sent the same way, and Video_Format_Org is updated after
                    // it.
                    mUtil.SendText(sSend, sChyTVIP);
                    Video_Format_Org = Video_Format;


                    // Reached only after every send above returned without throwing.
                    bOk = true;
                }
            }
            catch (Exception excp)
            {
                // Logs and rethrows, so the caller sees the failure, and the finally block still
                // runs.
                Utilities.CaptureException(excp, "QuaveZa_SD_155_Settings::SaveAudioSettingsToQuaveZa()");
                throw (excp);
            }
            finally
            {
                // Closes any connection SendText left open on the shared Utilities instance.
                if (mUtil.LclEthernetIO != null)
                {
                    mUtil.LclEthernetIO.DisConnect();
                    mUtil.LclEthernetIO = null;
                }
            }

            // true after a complete run; any failure leaves the method by the rethrow instead.
            return bOk;
        }


        /// <summary>
        /// Resets every audio pair, then runs nine queries, each on its own connection: volume,
        /// mute, use line-in, line-in, mic-in, use mic-in, mic volume, mic boost and line-in boost.
        /// Each reply updates both halves of its pair. Numbers are clamped to 0..100.
        /// </summary>
        internal bool GetAudioSettingsFromQuaveZa(string sChyTVIP, ref Utilities mUtil)
        {
            // Nothing sets this false, so the method returns true on every path; a failed read
            // shows only in the log and in fields left at their reset values.
            bool bOk = true;

            try
            {
                // Initializations
                MPEG_Volume_Org =  MPEG_Volume = 0;
                // The reset runs before the address check, so an empty address returns with all
                // audio pairs at 0 or false. The boost pair holds a boxed 0, not null, from here
                // on.
                LineIn_Volume_Org = LineIn_Volume = 0;
                LineOut_Volume_Org = LineOut_Volume = 0;
                AudioMute = AudioMute_Org = false;
                Use_Line_In_On_Non_AV_Pages = Use_Line_In_On_Non_AV_Pages_Org = false;
                VideoInAudioSrc_Line = VideoInAudioSrc_Line_Org = false;
                VideoInAudioSrc_MicIn = VideoInAudioSrc_MicIn_Org = false;
                Use_Mic_In_On_Non_AV_Pages = Use_Mic_In_On_Non_AV_Pages_Org = false;
                MicIn_Volume = MicIn_Volume_Org = 0;
                MicInBoost_Volume = MicInBoost_Volume_Org = 0;
                LineInBoost_Volume = LineInBoost_Volume_Org = 0;

                // Each query below runs only if ConnectToQuaveZa returns true, so an unreachable
                // device leaves that setting at its reset value and the method moves on to the
                // next query.
                if (sChyTVIP.Length > 0)
                {
                    // first GENERAL STUFF
                    if (true)
                    {
                        // Get VOLUME
                        if (mUtil.ConnectToQuaveZa(sChyTVIP))
                        {
                            // A query is \GI\<name>=\\; the reply is split on commas and equals
                            // signs, with the values after the first part.
                            string sSend = @"\GI\" + "VOLUME" + @"=\\";  // VOL
                            mUtil.LclEthernetIO.SendText(sSend);

                            //  get the returned value
                            string sReceived = mUtil.LclEthernetIO.GetStringFromChyTV();

                            // suspend function, until response or timeout happens
                            mUtil.LclEthernetIO.DisConnect();
                            // The connection is closed and cleared right after each reply, so the
                            // next ConnectToQuaveZa starts fresh and the finally block finds
                            // nothing left to close.
                            mUtil.LclEthernetIO = null;

                            // An empty reply leaves all three volumes at 0 from the reset.
                            if (sReceived.Length > 0)
                            {
                                int iLineOutVolume = 0;
                                int iLineInVolume = 0;
                                int iMPEGVolume = 0;

                                char[] cStripChars = { ',' , '=' };
                                // A reply such as VOLUME=50,60,70 splits into VOLUME, 50, 60 and
                                // 70, which gives line-in 50, MPEG 60 and line-out 70, the same
                                // order the save sends.
                                string[] strArray = sReceived.Split(cStripChars);

                                // With fewer than four parts, all three volumes stay 0 and are
                                // still assigned below.
                                if (strArray.Length >= 4)
                                {
                                    // Convert.ToInt32 with base 10 throws on text that is not a
                                    // number. The throw jumps to the catch, leaving every later
                                    // query unrun and its settings at their reset values.
                                    iLineInVolume = Convert.ToInt32(strArray[1], 10);
                                    iMPEGVolume = Convert.ToInt32(strArray[2], 10);
                                    iLineOutVolume = Convert.ToInt32(strArray[3], 10);
                                }
                                // Clamps each volume to 0..100: a reply of 120 becomes 100 and -5
                                // becomes 0.
                                if (iLineInVolume < 0)
                                    iLineInVolume = 0;
                                else if (iLineInVolume > 100)
                                    iLineInVolume = 100;

                                if (iMPEGVolume < 0)
                                    iMPEGVolume = 0;
                                else if (iMPEGVolume > 100)
                                    iMPEGVolume = 100;

                                if (iLineOutVolume < 0)
                                    iLineOutVolume = 0;
                                else if (iLineOutVolume > 100)
                                    iLineOutVolume = 100;
                                    

                                // Assign values
                                MPEG_Volume_Org = MPEG_Volume =  iMPEGVolume;
                                // Both halves get the clamped value, so a clamped reading is not
                                // shown as a change.
                                LineIn_Volume_Org = LineIn_Volume = iLineInVolume;
                                LineOut_Volume_Org = LineOut_Volume = iLineOutVolume;
                            }
                        }

                        // Get MUTE
                        AudioMute = false;
                        // Only a second part equal to "1" sets mute, as in MUTE=1; MUTE=0, a
                        // missing value or a failed connection leave it false.
                        if (mUtil.ConnectToQuaveZa(sChyTVIP))
                        {
                            string sSend = @"\GI\" + "MUTE" + @"=\\";  // MUTE
                            mUtil.LclEthernetIO.SendText(sSend);

                            // suspend function, until response or timeout happens
                            string sReceived = mUtil.LclEthernetIO.GetStringFromChyTV();
                            mUtil.LclEthernetIO.DisConnect();
                            mUtil.LclEthernetIO = null;

                            if (sReceived.Length > 0)
                            {
                                char[] cStripChars = { ',', '=' };
                                string[] strArray = sReceived.Split(cStripChars);

                                if (strArray.Length >= 2)
                                {
                                    // Both halves are set together, so IsDifferent sees no change
                                    // right after a load.
                                    if (strArray[1] == "1")
                                        AudioMute = AudioMute_Org = true;
                                }
                            }
                        }

                        // Get USE_LINE_IN
                        if (mUtil.ConnectToQuaveZa(sChyTVIP))
                        {
                            // Same pattern as mute: a second part equal to "1" sets the flag.
                            string sSend = @"\GI\" + "USE_LINE_IN" + @"=\\";  // USE_LINE_IN
                            mUtil.LclEthernetIO.SendText(sSend);

                            // suspend function, until response or timeout happens
                            string sReceived = mUtil.LclEthernetIO.GetStringFromChyTV();
                            mUtil.LclEthernetIO.DisConnect();
                            mUtil.LclEthernetIO = null;

                            if (sReceived.Length > 0)
                            {
                                char[] cStripChars = { ',', '=' };
                                string[] strArray = sReceived.Split(cStripChars);

                                if (strArray.Length >= 2)
                                {
                                    if (strArray[1] == "1")
                                        Use_Line_In_On_Non_AV_Pages = Use_Line_In_On_Non_AV_Pages_Org = true;
                                }
                            }
                        }

                        // Get LINE_IN
                        if (mUtil.ConnectToQuaveZa(sChyTVIP))
                        {
                            // Line-in as the audio source for video input, read with the same "1"
                            // test.
                            string sSend = @"\GI\" + "LINE_IN" + @"=\\";  // LINE_IN
                            mUtil.LclEthernetIO.SendText(sSend);

                            // suspend function, until response or timeout happens
                            string sReceived = mUtil.LclEthernetIO.GetStringFromChyTV();
                            mUtil.LclEthernetIO.DisConnect();
                            mUtil.LclEthernetIO = null;

                            if (sReceived.Length > 0)
                            {
                                char[] cStripChars = { ',', '=' };
                                string[] strArray = sReceived.Split(cStripChars);

                                if (strArray.Length >= 2)
                                {
                                    if (strArray[1] == "1")
                                        VideoInAudioSrc_Line = VideoInAudioSrc_Line_Org = true;
                                }
                            }
                        }

                        // Get MIC_IN
                        if (mUtil.ConnectToQuaveZa(sChyTVIP))
                        {
                            // Mic-in as the audio source for video input, read the same way.
                            string sSend = @"\GI\" + "MIC_IN" + @"=\\";  // MIC_IN
                            mUtil.LclEthernetIO.SendText(sSend);

                            // suspend function, until response or timeout happens
                            string sReceived = mUtil.LclEthernetIO.GetStringFromChyTV();
                            mUtil.LclEthernetIO.DisConnect();
                            mUtil.LclEthernetIO = null;

                            if (sReceived.Length > 0)
                            {
                                char[] cStripChars = { ',', '=' };
                                string[] strArray = sReceived.Split(cStripChars);

                                if (strArray.Length >= 2)
                                {
                                    if (strArray[1] == "1")
                                        VideoInAudioSrc_MicIn = VideoInAudioSrc_MicIn_Org = true;
                                }
                            }
                        }

                        // Get USE_MIC_IN_AUDIO
                        if (mUtil.ConnectToQuaveZa(sChyTVIP))
                        {
                            // This request has no = after the name, and the reply is matched as a
                            // whole instead of being split.
                            string sSend = @"\GI\" + "USE_MIC_IN_AUDIO" + @"\\";  // USE_MIC_IN_AUDIO
                            mUtil.LclEthernetIO.SendText(sSend);

                            // suspend function, until response or timeout happens
                            string sReceived = mUtil.LclEthernetIO.GetStringFromChyTV();
                            mUtil.LclEthernetIO.DisConnect();
                            mUtil.LclEthernetIO = null;

                            // Only a reply of exactly USE_MIC_IN_AUDIO=1 turns the flag on.
                            // Because this runs after the USE_LINE_IN query, it also overrides a
                            // line-in value of true read earlier.
                            if (sReceived == "USE_MIC_IN_AUDIO=1")
                            {
                                Use_Mic_In_On_Non_AV_Pages = Use_Mic_In_On_Non_AV_Pages_Org = true;
                                // Mic-in on forces line-in off, the same mutual exclusion
                                // SaveAudioSettingsToQuaveZa keeps when sending.
                                Use_Line_In_On_Non_AV_Pages = Use_Line_In_On_Non_AV_Pages_Org = false;
                            }
                        }

                        // Get MIC_IN_VOLUME
                        if (mUtil.ConnectToQuaveZa(sChyTVIP))
                        {
                            // Same request form as the other numeric queries, with the value in
                            // the second part.
                            string sSend = @"\GI\" + "MIC_IN_VOLUME" + @"=\\";  // MIC_IN_VOLUME
                            mUtil.LclEthernetIO.SendText(sSend);

                            // suspend function, until response or timeout happens
                            string sReceived = mUtil.LclEthernetIO.GetStringFromChyTV();
                            mUtil.LclEthernetIO.DisConnect();
                            mUtil.LclEthernetIO = null;

                            if (sReceived.Length > 0)
                            {
                                int iValue = 0;
                                char[] cStripChars = { ',', '=' };
                                string[] strArray = sReceived.Split(cStripChars);

                                if (strArray.Length >= 2)
                                {
                                    // Non-numeric text throws here and ends the remaining queries,
                                    // as with the volume reply.
                                    iValue = Convert.ToInt32(strArray[1], 10);
                                }
                                // Clamps the value to 0..100, for example 250 to 100.
                                if (iValue < 0)
                                    iValue = 0;
                                else if (iValue > 100)
                                    iValue = 100;

                                // A reply with fewer than two parts stores 0.
                                MicIn_Volume_Org = MicIn_Volume = iValue;
                            }
                        }

                        // Get MIC_IN_VOLUME_BOOST
                        if (mUtil.ConnectToQuaveZa(sChyTVIP))
                        {
                            // Read, converted and clamped exactly like MIC_IN_VOLUME.
                            string sSend = @"\GI\" + "MIC_IN_VOLUME_BOOST" + @"=\\";  // MIC_IN_VOLUME_BOOST
                            mUtil.LclEthernetIO.SendText(sSend);

                            // suspend function, until response or timeout happens
                            string sReceived = mUtil.LclEthernetIO.GetStringFromChyTV();
                            mUtil.LclEthernetIO.DisConnect();
                            mUtil.LclEthernetIO = null;

                            if (sReceived.Length > 0)
                            {
                                int iValue = 0;

                                char[] cStripChars = { ',', '=' };
                                string[] strArray = sReceived.Split(cStripChars);

                                if (strArray.Length >= 2)
                                {
                                    iValue = Convert.ToInt32(strArray[1], 10);
                                }
                                if (iValue < 0)
                                    iValue = 0;
                                else if (iValue > 100)
                                    iValue = 100;

                                // Both halves of the pair take the clamped value.
                                MicInBoost_Volume_Org = MicInBoost_Volume = iValue;
                            }
                        }

                        // Get LINE_IN_VOLUME_BOOST
                        if (mUtil.ConnectToQuaveZa(sChyTVIP))
                        {
                            // The last query; its int result is stored boxed in the object-typed
                            // pair.
                            string sSend = @"\GI\" + "LINE_IN_VOLUME_BOOST" + @"=\\";  // LINE_IN_VOLUME_BOOST
                            mUtil.LclEthernetIO.SendText(sSend);

                            // suspend function, until response or timeout happens
                            string sReceived = mUtil.LclEthernetIO.GetStringFromChyTV();
                            mUtil.LclEthernetIO.DisConnect();
                            mUtil.LclEthernetIO = null;

                            if (sReceived.Length > 0)
                            {
                                int iValue = 0;
                                char[] cStripChars = { ',', '=' };
                                string[] strArray = sReceived.Split(cStripChars);

                                if (strArray.Length >= 2)
                                {
                                    iValue = Convert.ToInt32(strArray[1], 10);
                                }
                                if (iValue < 0)
                                    iValue = 0;
                                else if (iValue > 100)
                                    iValue = 100;

                                // Both halves end up holding the same boxed clamped value.
                                LineInBoost_Volume_Org = LineInBoost_Volume = iValue;
                            }
                        }
                    }
                }
            }
            catch (Exception excp)
            {
                // Logs only. Queries after the failing one never ran and their settings keep the
                // reset values.
                Utilities.CaptureException(excp, "QuaveZa_SD_155_Settings::GetAudioSettingsFromQuaveZa()");
            }
            finally
            {
                // Closes a connection left open when a query threw between ConnectToQuaveZa and
                // its own DisConnect.
                if (mUtil.LclEthernetIO != null)
                {
                    mUtil.LclEthernetIO.DisConnect();
                    mUtil.LclEthernetIO = null;
                }
            }
            // true regardless of how many queries succeeded.
            return bOk;
        }
        #endregion

        /// <summary>
        /// Copies every _Org value back over its working field, the video gains included. It sends
        /// nothing to the device; neither argument is read. Unlike the parameterless overload,
        /// exceptions are logged and not rethrown.
        /// </summary>
        internal void RestoreOrgValues(string msChyTVIP, ref Utilities mUtil)
        {
            try
            {
                // The video gain pairs come first; the parameterless RestoreOrgValues does not
                // touch them.
                VideoIn_Composite_Luma = VideoIn_Composite_Luma_Org;
                VideoIn_Composite_Chroma = VideoIn_Composite_Chroma_Org;
                VideoIn_SVideo_Luma = VideoIn_SVideo_Luma_Org;
                VideoIn_SVideo_Chroma = VideoIn_SVideo_Chroma_Org;
                VideoIn_Component_Luma = VideoIn_Component_Luma_Org;
                VideoIn_Component_Chroma_Red = VideoIn_Component_Chroma_Red_Org;
                VideoIn_Component_Chroma_Blue = VideoIn_Component_Chroma_Blue_Org;
                VideoOut_Composite_Luma = VideoOut_Composite_Luma_Org;
                VideoOut_Composite_Chroma = VideoOut_Composite_Chroma_Org;
                VideoOut_SVideo_Luma = VideoOut_SVideo_Luma_Org;
                VideoOut_SVideo_Chroma = VideoOut_SVideo_Chroma_Org;
                VideoOut_Component_Luma = VideoOut_Component_Luma_Org;
                VideoOut_Component_Chroma_Red = VideoOut_Component_Chroma_Red_Org;
                VideoOut_Component_Chroma_Blue = VideoOut_Component_Chroma_Blue_Org;

                // From here on the list matches the parameterless overload, so both undo the same
                // non-video fields.
                InfoDisplayTime = InfoDisplayTime_Org;
                AlwaysLoadADFiles = AlwaysLoadADFiles_Org;
                PlaylistLogActive_CSV = PlaylistLogActive_CSV_Org;
                SystemLogActive = SystemLogActive_Org;
                PlaylistLogActive = PlaylistLogActive_Org;
                ALERT_PageLog = ALERT_PageLog_Org;
                DotNetServer = DotNetServer_Org;
                FontSpaceWidthAdjust = FontSpaceWidthAdjust_Org;
                LiveVideoTransitionSpeed = LiveVideoTransitionSpeed_Org;
                VideoInAudioSrc_Line = VideoInAudioSrc_Line_Org;
                VideoInAudioSrc_MicIn = VideoInAudioSrc_MicIn_Org;
                Use_Line_In_On_Non_AV_Pages = Use_Line_In_On_Non_AV_Pages_Org;
                LineOut_Volume = LineOut_Volume_Org;
                MPEG_Volume = MPEG_Volume_Org;
                LineIn_Volume = LineIn_Volume_Org;
                AudioMute = AudioMute_Org;
                Use_Mic_In_On_Non_AV_Pages = Use_Mic_In_On_Non_AV_Pages_Org;
                MicIn_Volume = MicIn_Volume_Org;
                MicInBoost_Volume = MicInBoost_Volume_Org;
                LineInBoost_Volume = LineInBoost_Volume_Org;
                VideoInSource = VideoInSource_Org;
                Video_Format = Video_Format_Org;
            }
            catch (Exception excp)
            {
                // The exception is swallowed, and the caller continues with whatever fields were
                // restored before it.
                Utilities.CaptureException(excp, "QuaveZa_SD_155_Settings::RestoreOrgValues()");
            }
        }
        #endregion
    }
}
