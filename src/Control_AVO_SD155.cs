/*
 * Presents a settings panel for an SD155 unit at a given IP address, spread over tab pages for
 * video, audio and other options. LoadControlConnections stores the owning FormSettings, a
 * Utilities object and the IP. LoadSettings then takes the settings object from the form and
 * fetches the video, audio and other groups from the unit in turn, copying each group into the
 * controls while InternalChange is true. User edits flow the other way: a handler writes the new
 * value into BridarixTV_SD_155_Settings, calls ItemChanged_SD155 and sends a backslash-delimited
 * text command through mFormSettings.SendText. Errors are logged through
 * Utilities.CaptureException, and failed loads also disconnect the local Ethernet link.
 */
using System;
using System.IO.Ports;
using System.Windows.Forms;
using System.Data.OleDb;
using System.Media;
using System.Reflection;
using WMPLib;

namespace JalmeMex
{
    public partial class Control_AVO_SD155 : UserControl
    {
        #region Public Properties
        /// <summary>
        /// Owning settings form. It supplies the settings object, SendText and shared flags such as
        /// m_bBridarixTVRestartNeeded, m_bStopClock and OtherSettingsLoaded.
        /// </summary>
        public FormSettings mFormSettings { get; set; }

        /// <summary>
        /// True while a load method is writing fetched values into the controls, false otherwise.
        /// Only this class can change it.
        /// </summary>
        public bool InternalChange { get; private set; }

        /// <summary>
        /// Wraps mUtil. The loaders pass mUtil by ref, so if a settings call replaces the Utilities
        /// reference, this control sees the new one.
        /// </summary>
        internal Utilities Util
        {
            get { return mUtil; }
            set { mUtil = value; }
        }

        /// <summary>
        /// IP address of the unit. The audio and other loaders skip all work while it is empty.
        /// </summary>
        public string BridarixTVIP
        {
            get { return msBridarixTVIP; }
            set { msBridarixTVIP = value; }
        }

        /// <summary>
        /// Settings object that the handlers update and the loaders fill. LoadSettings assigns it
        /// from the form.
        /// </summary>
        public QuaveZa_SD155_Settings BridarixTV_SD_155_Settings
        {
            get { return mBridarixTV_SD_155_Settings; }
            set { mBridarixTV_SD_155_Settings = value; }
        }

        #endregion 

        #region Private Members
        /// <summary>
        /// Starts empty, so the length checks in the audio and other loaders skip their fetch until
        /// LoadControlConnections supplies an address.
        /// </summary>
        private string msBridarixTVIP = "";
        private QuaveZa_SD155_Settings mBridarixTV_SD_155_Settings;
        private Utilities mUtil;

        #endregion

        #region Controls
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.TabPage tabPage_FormSettings_SD155_Audio;
        private System.Windows.Forms.Label label_AVO_SD155_LineIn_Boost_Volume_Amt;
        private System.Windows.Forms.Label label_LineIn_Boost;
        private System.Windows.Forms.TrackBar track_AVO_SD155_LineIn_Boost_Volume;
        private System.Windows.Forms.CheckBox checkBox_AVO_SD155_Use_Mic_In_On_Non_AV_Pages;
        private System.Windows.Forms.TrackBar track_AVO_SD155_MicIn_Boost_Volume;
        private System.Windows.Forms.Label label_AVO_SD155_MicIn_Boost_Volume_Amt;
        private System.Windows.Forms.Label label_AVO_SD155_MicIn_Volume_Amt;
        private System.Windows.Forms.Button button_SD155_AudioTest;
        private System.Windows.Forms.TrackBar track_AVO_SD155_MicIn_Volume;
        private System.Windows.Forms.CheckBox checkBox_AVO_SD155_Use_Line_In_On_Non_AV_Pages;
        private System.Windows.Forms.Label label109_MicInVolume;
        private System.Windows.Forms.Label label110_MIC_In_Boost;
        private System.Windows.Forms.GroupBox groupBox20;
        private System.Windows.Forms.RadioButton radioButton11;
        private System.Windows.Forms.RadioButton radioButton12;
        private System.Windows.Forms.TextBox textBox_AVO_SD155_Status_Audio;
        private System.Windows.Forms.Label label117;
        private System.Windows.Forms.GroupBox groupBox_AVO_SD155_Video_In_Audio_Source;
        private System.Windows.Forms.RadioButton radioButton_AVO_SD155_VideoInAudioSrc_MicIn;
        private System.Windows.Forms.RadioButton radioButton_AVO_SD155_VideoInAudioSrc_Line;
        private System.Windows.Forms.Label label_AVO_SD155_LineOut_Volume_Amt;
        private System.Windows.Forms.Label label_AVO_SD155_LineIn_Volume_Amt;
        private System.Windows.Forms.Label label126_LineInVolume;
        private System.Windows.Forms.Label label127_LineOut_Volume;
        private System.Windows.Forms.TrackBar track_AVO_SD155_LineOut_Volume;
        private System.Windows.Forms.TrackBar track_AVO_SD155_LineIn_Volume;
        private System.Windows.Forms.CheckBox checkBox_AVO_SD155_Mute_Audio;
        private System.Windows.Forms.Label label128_MPEG_Volume;
        private System.Windows.Forms.TrackBar track_AVO_SD155_MPEG_Volume;
        private System.Windows.Forms.Label label_AVO_SD155_MPEG_Volume_Amt;
        private System.Windows.Forms.Label label65;
        private System.Windows.Forms.TabPage tabPage_FormSettings_SD155_Video;
        private System.Windows.Forms.TextBox textBox_AVO_SD155_Status_Video;
        private System.Windows.Forms.Button button_SD155_VideoTransitionSpeed_Try_It;
        private System.Windows.Forms.NumericUpDown numericUpDown_SD155_VideoTransitionSpeed;
        private System.Windows.Forms.Label label_SD155_VideoTransitionSpeed;
        private System.Windows.Forms.CheckBox checkBox_VideoOut_InterActiveUpdate;
        private System.Windows.Forms.CheckBox checkBox_VideoIn_InterActiveUpdate;
        private System.Windows.Forms.Button button_Settings_SD155_AVO_VideoIn_Set_Default;
        private System.Windows.Forms.TrackBar trackBar_Settings_SD155_AVO_VideoIn_Blue_Chroma;
        private System.Windows.Forms.TrackBar trackBar_Settings_SD155_AVO_VideoIn_Red_Chroma;
        private System.Windows.Forms.TrackBar trackBar_Settings_SD155_AVO_VideoIn_Chroma;
        private System.Windows.Forms.TrackBar trackBar_Settings_SD155_AVO_VideoIn_Luma;
        private System.Windows.Forms.Button button_Settings_SD155_AVO_VideoIn_Chroma_Increment;
        private System.Windows.Forms.Button button_Settings_SD155_AVO_VideoIn_Chroma_Decrement;
        private System.Windows.Forms.Label label_Settings_SD155_AVO_VideoIn_Chroma_Value;
        private System.Windows.Forms.Label label_Settings_SD155_AVO_VideoIn_Chroma;
        private System.Windows.Forms.RadioButton radioButton_Settings_SD155_AVO_VideoIn_Source_HDMI;
        private System.Windows.Forms.GroupBox groupBox_Settings_SD155_AVO_VideoIn_Video;
        private System.Windows.Forms.RadioButton radioButton_Settings_SD155_AVO_VideoIn_Source_YUV;
        private System.Windows.Forms.RadioButton radioButton_Settings_SD155_AVO_VideoIn_Source_SVideo;
        private System.Windows.Forms.RadioButton radioButton_Settings_SD155_AVO_VideoIn_Source_Composite;
        private System.Windows.Forms.Button button_Settings_SD155_AVO_VideoOut_Blue_Chroma_Increment;
        private System.Windows.Forms.RadioButton radioButton_Settings_SD155_AVO_Video_Format_PAL;
        private System.Windows.Forms.Button button_Settings_SD155_AVO_VideoOut_Red_Chroma_Increment;
        private System.Windows.Forms.Label label115;
        private System.Windows.Forms.RadioButton radioButton_Settings_SD155_AVO_Video_Format_NTSC;
        private System.Windows.Forms.Button button_Settings_SD155_AVO_VideoOut_Chroma_Increment;
        private System.Windows.Forms.Button button_Settings_SD155_AVO_VideoOut_Luma_Increment;
        private System.Windows.Forms.Button button_Settings_SD155_AVO_VideoOut_Blue_Chroma_Decrement;
        private System.Windows.Forms.Button button_Settings_SD155_AVO_VideoOut_Red_Chroma_Decrement;
        private System.Windows.Forms.Button button_Settings_SD155_AVO_VideoOut_Chroma_Decrement;
        private System.Windows.Forms.Button button_Settings_SD155_AVO_VideoOut_Luma_Decrement;
        private System.Windows.Forms.Button button_Settings_SD155_AVO_VideoIn_Blue_Chroma_Increment;
        private System.Windows.Forms.Button button_Settings_SD155_AVO_VideoIn_Red_Chroma_Increment;
        private System.Windows.Forms.Button button_Settings_SD155_AVO_VideoIn_Blue_Chroma_Decrement;
        private System.Windows.Forms.Button button_Settings_SD155_AVO_VideoIn_Red_Chroma_Decrement;
        private System.Windows.Forms.Button button_Settings_SD155_AVO_VideoIn_Luma_Increment;
        private System.Windows.Forms.Button button_Settings_SD155_AVO_VideoIn_Luma_Decrement;
        private System.Windows.Forms.Button button_Settings_SD155_AVO_VideoOut_Set_Default;
        private System.Windows.Forms.Label label_Settings_SD155_AVO_VideoOut_Blue_Chroma_Value;
        private System.Windows.Forms.Label label_Settings_SD155_AVO_VideoOut_Red_Chroma_Value;
        private System.Windows.Forms.Label label_Settings_SD155_AVO_VideoOut_Chroma_Value;
        private System.Windows.Forms.Label label_Settings_SD155_AVO_VideoOut_Luma_Value;
        private System.Windows.Forms.Label label_Settings_SD155_AVO_VideoOut_Red_Chroma;
        private System.Windows.Forms.Label label_Settings_SD155_AVO_VideoOut_Chroma;
        private System.Windows.Forms.Label label_Settings_SD155_AVO_VideoOut_Luma;
        private System.Windows.Forms.Label label_Settings_SD155_AVO_VideoOut_Blue_Chroma;
        private System.Windows.Forms.TrackBar trackBar_Settings_SD155_AVO_VideoOut_Blue_Chroma;
        private System.Windows.Forms.TrackBar trackBar_Settings_SD155_AVO_VideoOut_Red_Chroma;
        private System.Windows.Forms.TrackBar trackBar_Settings_SD155_AVO_VideoOut_Chroma;
        private System.Windows.Forms.TrackBar trackBar_Settings_SD155_AVO_VideoOut_Luma;
        private System.Windows.Forms.Label label108;
        private System.Windows.Forms.Label label_Settings_SD155_AVO_VideoIn_Blue_Chroma_Value;
        private System.Windows.Forms.Label label_Settings_SD155_AVO_VideoIn_Red_Chroma_Value;
        private System.Windows.Forms.Label label_Settings_SD155_AVO_VideoIn_Luma_Value;
        private System.Windows.Forms.Label label_Settings_SD155_AVO_VideoIn_Blue_Chroma;
        private System.Windows.Forms.Label label_Settings_SD155_AVO_VideoIn_Luma;
        private System.Windows.Forms.Label label_Settings_SD155_AVO_VideoIn_Red_Chroma;
        private System.Windows.Forms.Label label118;
        private System.Windows.Forms.TabPage tabPage_FormSettings_SD155_Other;
        private System.Windows.Forms.CheckBox checkBox_AVO_SD155_Playlist_Log_Active_CSV;
        private System.Windows.Forms.CheckBox checkBox_AVO_SD155_System_Log_Active;
        private System.Windows.Forms.CheckBox checkBox_AVO_SD155_ALERT_PageLog;
        private System.Windows.Forms.CheckBox checkBox_AVO_SD155_Playlist_Log_Active;
        private System.Windows.Forms.TextBox textBox_AVO_SD155_Status_Other;
        private System.Windows.Forms.Label label119;
        private System.Windows.Forms.TextBox textBox_AVO_SD155_Font_Space_Width_Adjust;
        private System.Windows.Forms.Label label_FormSettings_SD155_AVO_SD_Other_Baud_Font_Space_Width_Adjust;
        private System.Windows.Forms.Label label_FormSettings_SD155_AVO_SD_BridarixTV_Dot_Net_Server;
        private System.Windows.Forms.TextBox textBox_AVO_SD155_BridarixTV_Dot_Net_Server;
        private System.Windows.Forms.CheckBox checkBox_AVO_SD155_Always_Load_AD_Files;
        private System.Windows.Forms.GroupBox groupBox_FormSettings_SD155_AVO_SD_RS232;
        private System.Windows.Forms.Label label122;
        private System.Windows.Forms.ComboBox comboBox_FormSettings_SD155_AVO_SD_Other_Parity;
        private System.Windows.Forms.Label label123;
        private System.Windows.Forms.ComboBox comboBox_FormSettings_SD155_AVO_SD_Other_Bits;
        private System.Windows.Forms.Label label124;
        private System.Windows.Forms.ComboBox comboBox_FormSettings_SD155_AVO_SD_Other_StopBits;
        private System.Windows.Forms.Label label125;
        private System.Windows.Forms.ComboBox comboBox_FormSettings_SD155_AVO_SD_Other_Baud;
        private System.Windows.Forms.Label label_FormSettings_SD155_AVO_SD_Other_Info_Display_Time;
        private System.Windows.Forms.TextBox textBox_AVO_SD155_Infor_Display_Time_Value;
        private System.Windows.Forms.TabPage SD155;
        private System.Windows.Forms.ToolTip toolTip1;
        /// <summary>
        /// The only public control field, which lets outside code reach the tab pages of this
        /// panel.
        /// </summary>
        public System.Windows.Forms.TabControl tabControl_AVO_SD155;

        #endregion

        #region Constructor
        /// <summary>
        /// Builds the designer controls, then adjusts which page and transition-speed controls are
        /// available. No settings are read until LoadControlConnections is called.
        /// </summary>
        public Control_AVO_SD155()
        {
            InitializeComponent();
            // Removes the tab page keyed SD155 from the tab control, so that page is not shown.
            tabControl_AVO_SD155.TabPages.RemoveByKey("SD155");
            // The transition speed label, spinner and try-it button are enabled here, after
            // InitializeComponent, so they are usable whatever enabled state the designer gave
            // them.
            label_SD155_VideoTransitionSpeed.Enabled = true;
            numericUpDown_SD155_VideoTransitionSpeed.Enabled = true;
            button_SD155_VideoTransitionSpeed_Try_It.Enabled = true;
        }

        /// <summary>
        /// Stores the owning settings form, the shared utilities object and the unit's IP address,
        /// then loads all three groups of settings from the unit. Call this before any event
        /// handler runs, because every handler reads mFormSettings and BridarixTV_SD_155_Settings.
        /// </summary>
        public void LoadControlConnections(FormSettings formSettings, ref Utilities util, ref string chytvIP)
        {
            // The form, Utilities object and IP are stored before LoadSettings runs, because every
            // fetch below reads all three.
            mFormSettings = formSettings;
            mUtil = util;
            BridarixTVIP = chytvIP;

            // Fetches all three groups at once. If the unit is unreachable, each fetch fails
            // separately, and each method catches its own exception.
            LoadSettings();
        }

        void LoadSettings()
        {
            // The settings object must come from the form before any Get call, because each Get
            // method fills this object and then reads it back into the controls.
            BridarixTV_SD_155_Settings = mFormSettings.mBridarixTV_SD_155_Settings;

            //Get Video Settings From BridarixTV
            GetVideoSettingsFromBridarixTV_SD155();

            //Get Audio Settings From BridarixTV
            GetAudioSettingsFromBridarixTV_SD155();

            //Get Other Settings From BridarixTV
            GetOtherSettingsFromBridarixTV_SD155();
        }
        #endregion

        #region Methods
        /// <summary>
        /// Asks the settings object to read video values from the unit, and refreshes the video tab
        /// only when that read returns true. On false, the controls keep whatever they showed
        /// before. Because the method is public, the unit can be re-read later.
        /// </summary>
        public void GetVideoSettingsFromBridarixTV_SD155()
        {
        
            try
            {
                // Raised before the fetch so that every control update made by UpdateGUI_SD155
                // happens while InternalChange is true.
                InternalChange = true;

                // The settings object does the network read. It gets mUtil by ref plus the form,
                // and on true its fields hold the unit's values for UpdateGUI_SD155 to show.
                if (BridarixTV_SD_155_Settings.GetVideoSettingsFromQuaveZa(ref mUtil, msBridarixTVIP, mFormSettings))
                {
                    UpdateGUI_SD155();   
                }

                InternalChange = false;
            
            }
            catch (System.Exception ex)
            {
                // The log entry names the method through reflection, giving for example
                // AVO_SD155::GetVideoSettingsFromBridarixTV_SD155. The same text is used as the
                // message box caption.
                Utilities.CaptureException(ex, "AVO_SD155::" + System.Reflection.MethodBase.GetCurrentMethod().Name);
     
                // When a local Ethernet link exists, it is disconnected before the error is shown
                // to the user.
                if (mUtil.LclEthernetIO != null)
                {
                    mUtil.LclEthernetIO.DisConnect();
                }
                MessageBox.Show(ex.Message, "AVO_SD155::" + System.Reflection.MethodBase.GetCurrentMethod().Name);
            }
        }

        /// <summary>
        /// Copies the video settings into the video tab. It first clears every format and source
        /// button and zeroes all eight sliders, then sets the transition speed spinner, checks the
        /// buttons matching Video_Format and VideoInSource, and loads only the sliders that source
        /// uses. NumericUpDown and TrackBar throw when given a value outside their
        /// Minimum..Maximum. Such a throw is logged and shown, and ends the update partway.
        /// </summary>
        private void UpdateGUI_SD155()
        {
            try
            {
                // Unchecking all six buttons first means only the buttons matched below end up
                // checked.
                radioButton_Settings_SD155_AVO_Video_Format_NTSC.Checked = false;
                radioButton_Settings_SD155_AVO_Video_Format_PAL.Checked = false;
                radioButton_Settings_SD155_AVO_VideoIn_Source_HDMI.Checked = false;
                radioButton_Settings_SD155_AVO_VideoIn_Source_Composite.Checked = false;
                radioButton_Settings_SD155_AVO_VideoIn_Source_SVideo.Checked = false;
                radioButton_Settings_SD155_AVO_VideoIn_Source_YUV.Checked = false;

                // Because every slider is zeroed first, sliders a source doesn't use stay at 0.
                // COMPOSITE and SVIDEO leave red and blue chroma at 0, COMPONENT leaves plain
                // chroma at 0, and an unrecognised VideoInSource leaves all eight at 0 with no
                // source checked.
                trackBar_Settings_SD155_AVO_VideoIn_Luma.Value = 0;
                trackBar_Settings_SD155_AVO_VideoIn_Chroma.Value = 0;
                trackBar_Settings_SD155_AVO_VideoIn_Red_Chroma.Value = 0;
                trackBar_Settings_SD155_AVO_VideoIn_Blue_Chroma.Value = 0;

                trackBar_Settings_SD155_AVO_VideoOut_Luma.Value = 0;
                trackBar_Settings_SD155_AVO_VideoOut_Chroma.Value = 0;
                trackBar_Settings_SD155_AVO_VideoOut_Red_Chroma.Value = 0;
                trackBar_Settings_SD155_AVO_VideoOut_Blue_Chroma.Value = 0;

                radioButton_Settings_SD155_AVO_Video_Format_NTSC.Checked = false;
                radioButton_Settings_SD155_AVO_Video_Format_PAL.Checked = false;
                radioButton_Settings_SD155_AVO_VideoIn_Source_HDMI.Checked = false;
                radioButton_Settings_SD155_AVO_VideoIn_Source_Composite.Checked = false;
                radioButton_Settings_SD155_AVO_VideoIn_Source_SVideo.Checked = false;
                radioButton_Settings_SD155_AVO_VideoIn_Source_YUV.Checked = false;

                //Video Transition Speed
                numericUpDown_SD155_VideoTransitionSpeed.Value = (decimal) BridarixTV_SD_155_Settings.LiveVideoTransitionSpeed;
               


                // Format strings are compared exactly, so a value in different case or with extra
                // spaces checks no button. A value of HDMI checks the HDMI input-source button
                // rather than a format button.
                if (BridarixTV_SD_155_Settings.Video_Format == "NTSC")
                {
                    radioButton_Settings_SD155_AVO_Video_Format_NTSC.Checked = true;
                }
                else if (BridarixTV_SD_155_Settings.Video_Format == "PAL")
                {
                    radioButton_Settings_SD155_AVO_Video_Format_PAL.Checked = true;
                }
                else if (BridarixTV_SD_155_Settings.Video_Format == "HDMI")
                {
                    radioButton_Settings_SD155_AVO_VideoIn_Source_HDMI.Checked = true;
                }


                // Each source reads its own stored values. For example, COMPOSITE fills luma and
                // chroma for both in and out (four sliders), while COMPONENT fills luma plus red
                // and blue chroma for both (six sliders).
                if (BridarixTV_SD_155_Settings.VideoInSource == "COMPOSITE")
                {
                    radioButton_Settings_SD155_AVO_VideoIn_Source_Composite.Checked = true;

                    trackBar_Settings_SD155_AVO_VideoIn_Luma.Value = BridarixTV_SD_155_Settings.VideoIn_Composite_Luma;
                    trackBar_Settings_SD155_AVO_VideoOut_Luma.Value = BridarixTV_SD_155_Settings.VideoOut_Composite_Luma;
                    trackBar_Settings_SD155_AVO_VideoIn_Chroma.Value = BridarixTV_SD_155_Settings.VideoIn_Composite_Chroma;
                    trackBar_Settings_SD155_AVO_VideoOut_Chroma.Value = BridarixTV_SD_155_Settings.VideoOut_Composite_Chroma;
                }
                else if (BridarixTV_SD_155_Settings.VideoInSource == "COMPONENT")
                {
                    radioButton_Settings_SD155_AVO_VideoIn_Source_YUV.Checked = true;

                    trackBar_Settings_SD155_AVO_VideoIn_Luma.Value = BridarixTV_SD_155_Settings.VideoIn_Component_Luma;
                    trackBar_Settings_SD155_AVO_VideoOut_Luma.Value = BridarixTV_SD_155_Settings.VideoOut_Component_Luma;
                    trackBar_Settings_SD155_AVO_VideoIn_Red_Chroma.Value = BridarixTV_SD_155_Settings.VideoIn_Component_Chroma_Red;
                    trackBar_Settings_SD155_AVO_VideoOut_Red_Chroma.Value = BridarixTV_SD_155_Settings.VideoOut_Component_Chroma_Red;
                    trackBar_Settings_SD155_AVO_VideoIn_Blue_Chroma.Value = BridarixTV_SD_155_Settings.VideoIn_Component_Chroma_Blue;
                    trackBar_Settings_SD155_AVO_VideoOut_Blue_Chroma.Value = BridarixTV_SD_155_Settings.VideoOut_Component_Chroma_Blue;
                }
                else if (BridarixTV_SD_155_Settings.VideoInSource == "SVIDEO")
                {
                    radioButton_Settings_SD155_AVO_VideoIn_Source_SVideo.Checked = true;

                    trackBar_Settings_SD155_AVO_VideoIn_Luma.Value = BridarixTV_SD_155_Settings.VideoIn_SVideo_Luma;
                    trackBar_Settings_SD155_AVO_VideoOut_Luma.Value = BridarixTV_SD_155_Settings.VideoOut_SVideo_Luma;
                    trackBar_Settings_SD155_AVO_VideoIn_Chroma.Value = BridarixTV_SD_155_Settings.VideoIn_SVideo_Chroma;
                    trackBar_Settings_SD155_AVO_VideoOut_Chroma.Value = BridarixTV_SD_155_Settings.VideoOut_SVideo_Chroma;
                }

            }
            catch (System.Exception ex)
            {
                // Errors here are logged and shown, but unlike the loaders this method does not
                // disconnect the Ethernet link.
                Utilities.CaptureException(ex, "AVO_SD155::" + System.Reflection.MethodBase.GetCurrentMethod().Name);
                MessageBox.Show(ex.Message, "AVO_SD155::" + System.Reflection.MethodBase.GetCurrentMethod().Name);
            }
        }

        /// <summary>
        /// Resets the audio controls to zero, then fetches the audio settings from the unit and
        /// fills them in. bGotSettings starts true and is set false only in the catch, so the
        /// result is false only after an exception. An empty IP or a fetch that returns false still
        /// yields true, and LoadSettings ignores the result anyway.
        /// </summary>
        private bool GetAudioSettingsFromBridarixTV_SD155()
        {
            bool bGotSettings = true;

            try
            {
                // With no IP, nothing is cleared or fetched, and the controls keep their old
                // values.
                if (msBridarixTVIP.Length > 0)
                {
                    InternalChange = true;

                    // Clearing before the fetch means that a fetch returning false leaves 0% and
                    // unchecked boxes on screen instead of the previous values.
                    label_AVO_SD155_LineIn_Volume_Amt.Text = "0%";
                    label_AVO_SD155_MPEG_Volume_Amt.Text = "0%";
                    label_AVO_SD155_LineOut_Volume_Amt.Text = "0%";
                    track_AVO_SD155_LineIn_Volume.Value = 0;
                    track_AVO_SD155_MPEG_Volume.Value = 0;
                    track_AVO_SD155_LineOut_Volume.Value = 0;
                    checkBox_AVO_SD155_Mute_Audio.Checked = false;
                    radioButton_AVO_SD155_VideoInAudioSrc_Line.Checked = false; 
                    radioButton_AVO_SD155_VideoInAudioSrc_MicIn.Checked = false;
                    checkBox_AVO_SD155_Use_Line_In_On_Non_AV_Pages.Checked = false;
                    checkBox_AVO_SD155_Use_Mic_In_On_Non_AV_Pages.Checked = false;
                    track_AVO_SD155_MicIn_Boost_Volume.Value = 0;
                    // The label text is built from the slider itself, so it reads 0% right after
                    // the reset.
                    label_AVO_SD155_MicIn_Boost_Volume_Amt.Text = track_AVO_SD155_MicIn_Boost_Volume.Value.ToString() + "%"; 
                    track_AVO_SD155_MicIn_Volume.Value = 0;
                    label_AVO_SD155_MicIn_Volume_Amt.Text = track_AVO_SD155_MicIn_Volume.Value.ToString() + "%";

                    // Only when this call returns true are the fetched values copied over the
                    // zeroed controls.
                    if (BridarixTV_SD_155_Settings.GetAudioSettingsFromQuaveZa(msBridarixTVIP, ref mUtil))
                    {
                        // Labels show the raw setting value with a percent sign; for example,
                        // LineIn_Volume 75 shows "75%". The matching slider is assigned next, and
                        // a value outside its range throws, which ends in the catch with a false
                        // result.
                        label_AVO_SD155_LineIn_Volume_Amt.Text = BridarixTV_SD_155_Settings.LineIn_Volume.ToString() + "%";
                        label_AVO_SD155_MPEG_Volume_Amt.Text = BridarixTV_SD_155_Settings.MPEG_Volume.ToString() + "%";
                        label_AVO_SD155_LineOut_Volume_Amt.Text = BridarixTV_SD_155_Settings.LineOut_Volume.ToString() + "%";
                        track_AVO_SD155_LineIn_Volume.Value = BridarixTV_SD_155_Settings.LineIn_Volume;
                        track_AVO_SD155_MPEG_Volume.Value = BridarixTV_SD_155_Settings.MPEG_Volume;
                        track_AVO_SD155_LineOut_Volume.Value = BridarixTV_SD_155_Settings.LineOut_Volume;
                        checkBox_AVO_SD155_Mute_Audio.Checked = BridarixTV_SD_155_Settings.AudioMute;
                        checkBox_AVO_SD155_Use_Line_In_On_Non_AV_Pages.Checked = BridarixTV_SD_155_Settings.Use_Line_In_On_Non_AV_Pages;
                        radioButton_AVO_SD155_VideoInAudioSrc_Line.Checked = BridarixTV_SD_155_Settings.VideoInAudioSrc_Line; 
                        radioButton_AVO_SD155_VideoInAudioSrc_MicIn.Checked = BridarixTV_SD_155_Settings.VideoInAudioSrc_MicIn;
                        checkBox_AVO_SD155_Use_Mic_In_On_Non_AV_Pages.Checked = BridarixTV_SD_155_Settings.Use_Mic_In_On_Non_AV_Pages;
                        track_AVO_SD155_MicIn_Volume.Value = BridarixTV_SD_155_Settings.MicIn_Volume;
                        track_AVO_SD155_MicIn_Boost_Volume.Value = BridarixTV_SD_155_Settings.MicInBoost_Volume;
                        label_AVO_SD155_MicIn_Volume_Amt.Text = track_AVO_SD155_MicIn_Volume.Value.ToString() + "%"; 
                        label_AVO_SD155_MicIn_Boost_Volume_Amt.Text = track_AVO_SD155_MicIn_Boost_Volume.Value.ToString() + "%";
                        radioButton_AVO_SD155_VideoInAudioSrc_Line.Checked = BridarixTV_SD_155_Settings.VideoInAudioSrc_Line;
                        radioButton_AVO_SD155_VideoInAudioSrc_MicIn.Checked = BridarixTV_SD_155_Settings.VideoInAudioSrc_MicIn;
                        bGotSettings = true;
                    }

                    InternalChange = false;
                }
            }
            catch (System.Exception ex)
            {
                // InternalChange is cleared here as well, because the exception skipped the reset
                // at the end of the try block.
                bGotSettings = false;
                InternalChange = false;
                Utilities.CaptureException(ex, "AVO_SD155::" + System.Reflection.MethodBase.GetCurrentMethod().Name);
                if (mUtil.LclEthernetIO != null)
                {
                    mUtil.LclEthernetIO.DisConnect();
                }
            }
            return bGotSettings; 
        }

        /// <summary>
        /// Fetches the other group (info display time, AD file loading, log flags, server name and
        /// font space width) and copies it into the other tab. mFormSettings.OtherSettingsLoaded
        /// stays false for the whole exchange and becomes true only when every step succeeds, so an
        /// exception leaves it false.
        /// </summary>
        private void GetOtherSettingsFromBridarixTV_SD155()
        {
            try
            {
                if (msBridarixTVIP.Length > 0)
                {
                    InternalChange = true;

                    mFormSettings.OtherSettingsLoaded = false;
                    // Text boxes are emptied and check boxes cleared first, so a failure partway
                    // leaves blank fields rather than earlier values.
                    textBox_AVO_SD155_Infor_Display_Time_Value.Text = "";
                    checkBox_AVO_SD155_Always_Load_AD_Files.Checked = false;
                    checkBox_AVO_SD155_System_Log_Active.Checked = false;
                    checkBox_AVO_SD155_Playlist_Log_Active.Checked = false;
                    checkBox_AVO_SD155_ALERT_PageLog.Checked = false;
                   
                    textBox_AVO_SD155_BridarixTV_Dot_Net_Server.Text = "";
                    textBox_AVO_SD155_Font_Space_Width_Adjust.Text = "";
                    // No return value from this call is used. Whatever the settings object holds
                    // afterwards is copied into the controls.
                    BridarixTV_SD_155_Settings.GetOtherSettingsFromQuaveZa(msBridarixTVIP, ref mUtil);
                    // InfoDisplayTime, DotNetServer and FontSpaceWidthAdjust are strings shown
                    // as-is in text boxes, and each flag maps directly onto one check box.
                    textBox_AVO_SD155_Infor_Display_Time_Value.Text = BridarixTV_SD_155_Settings.InfoDisplayTime;
                    checkBox_AVO_SD155_Always_Load_AD_Files.Checked = BridarixTV_SD_155_Settings.AlwaysLoadADFiles;
                    checkBox_AVO_SD155_System_Log_Active.Checked = BridarixTV_SD_155_Settings.SystemLogActive;
                    checkBox_AVO_SD155_Playlist_Log_Active.Checked = BridarixTV_SD_155_Settings.PlaylistLogActive;
                    checkBox_AVO_SD155_ALERT_PageLog.Checked = BridarixTV_SD_155_Settings.ALERT_PageLog;
                 
                    textBox_AVO_SD155_BridarixTV_Dot_Net_Server.Text = BridarixTV_SD_155_Settings.DotNetServer;
                    textBox_AVO_SD155_Font_Space_Width_Adjust.Text = BridarixTV_SD_155_Settings.FontSpaceWidthAdjust;
                    InternalChange = false;
                    // Set true only after every field has been copied.
                    mFormSettings.OtherSettingsLoaded = true;
                }
            }
            catch (System.Exception ex)
            {
                Utilities.CaptureException(ex, "AVO_SD155::" + System.Reflection.MethodBase.GetCurrentMethod().Name);
                if (mUtil.LclEthernetIO != null)
                {
                    mUtil.LclEthernetIO.DisConnect();
                }
                MessageBox.Show(ex.Message, "AVO_SD155::" + System.Reflection.MethodBase.GetCurrentMethod().Name);
                InternalChange = false;
            }
        }

        #endregion

        #region Event Handlers
        /// <summary>
        /// Click handler for the mute box. The new state goes into the settings first, then
        /// ItemChanged_SD155 runs, then one command is sent. Exceptions are only logged, and
        /// nothing reverts the check box if the send fails.
        /// </summary>
        private void Click_checkBox_AVO_SD155_Mute_Audio(object sender, EventArgs e)
        {
            try
            {
                BridarixTV_SD_155_Settings.AudioMute = checkBox_AVO_SD155_Mute_Audio.Checked;
                ItemChanged_SD155();
                if (BridarixTV_SD_155_Settings.AudioMute)
                {
                    // The verbatim string sends its backslashes literally: section SD, key
                    // m_bAudioMute, the value, then two closing backslashes. Unchecking sends the
                    // same command with false.
                    mFormSettings.SendText(@"\SD\m_bAudioMute\true\\");
                }
                else
                {
                    mFormSettings.SendText(@"\SD\m_bAudioMute\false\\");
                }
            }
            catch (System.Exception ex)
            {
                Utilities.CaptureException(ex, "AVO_SD155::" + System.Reflection.MethodBase.GetCurrentMethod().Name);
            }
        }   

        //====LineIn_Volume====
        private void Scroll_track_AVO_SD155_LineIn_Volume(object sender, EventArgs e)
        {
            try
            {
                // Each Scroll event stores the slider value, refreshes the label and sends one
                // command. A drag therefore sends a command for every position the slider reports,
                // for example \SD\m_iLineInVolume\50\\ when it stops at 50.
                BridarixTV_SD_155_Settings.LineIn_Volume = track_AVO_SD155_LineIn_Volume.Value;
                label_AVO_SD155_LineIn_Volume_Amt.Text = track_AVO_SD155_LineIn_Volume.Value.ToString() + "%";
                mFormSettings.SendText(string.Format(@"\SD\m_iLineInVolume\{0}\\", BridarixTV_SD_155_Settings.LineIn_Volume));
                ItemChanged_SD155();
                // Also sets the form's restart-needed flag, which the Mic In Scroll handler below
                // does not set.
                mFormSettings.m_bBridarixTVRestartNeeded = true;
            }
            catch (System.Exception ex)
            {
                Utilities.CaptureException(ex, "AVO_SD155::" + System.Reflection.MethodBase.GetCurrentMethod().Name);
            }
        }

        /// <summary>
        /// Repeats the Scroll handler's steps on mouse release, so the final value is sent again
        /// even when the last Scroll event already sent it.
        /// </summary>
        private void MouseUp_track_AVO_SD155_LineIn_Volume(object sender, MouseEventArgs e)
        {
            try
            {
                BridarixTV_SD_155_Settings.LineIn_Volume = track_AVO_SD155_LineIn_Volume.Value;
                label_AVO_SD155_LineIn_Volume_Amt.Text = track_AVO_SD155_LineIn_Volume.Value.ToString() + "%";
                mFormSettings.SendText(string.Format(@"\SD\m_iLineInVolume\{0}\\", BridarixTV_SD_155_Settings.LineIn_Volume));
                ItemChanged_SD155();
                mFormSettings.m_bBridarixTVRestartNeeded = true;
            }
            catch (System.Exception ex)
            {
                Utilities.CaptureException(ex, "AVO_SD155::" + System.Reflection.MethodBase.GetCurrentMethod().Name);
            }
        }

        /// <summary>
        /// Stores and sends the Mic In value on release and flags a restart. The percent label is
        /// not refreshed here, only in the Scroll handler.
        /// </summary>
        private void MouseUp_track_AVO_SD155_MicIn_Volume(object sender, MouseEventArgs e)
        {
            try
            {
                BridarixTV_SD_155_Settings.MicIn_Volume = track_AVO_SD155_MicIn_Volume.Value;
                mFormSettings.SendText(string.Format(@"\SD\m_iMicInVolume\{0}\\", BridarixTV_SD_155_Settings.MicIn_Volume));
                ItemChanged_SD155();
                mFormSettings.m_bBridarixTVRestartNeeded = true;
            }
            catch (System.Exception ex)
            {
                Utilities.CaptureException(ex, "AVO_SD155::" + System.Reflection.MethodBase.GetCurrentMethod().Name);
            }
        }

        private void Scroll_track_AVO_SD155_MicIn_Volume(object sender, EventArgs e)
        {
            try
            {
                // While the form reports m_bAudioSettingsJustLoaded, scrolling is ignored: no
                // command is sent, and neither the settings nor the label change.
                if (!mFormSettings.m_bAudioSettingsJustLoaded)
                {
                    // m_bStopClock is raised for the update and send, and lowered afterwards.
                    mFormSettings.m_bStopClock = true;
                    BridarixTV_SD_155_Settings.MicIn_Volume = track_AVO_SD155_MicIn_Volume.Value;
                    label_AVO_SD155_MicIn_Volume_Amt.Text = track_AVO_SD155_MicIn_Volume.Value.ToString() + "%";
                    // Unlike the Line In handlers, ItemChanged_SD155 runs before the send here.
                    ItemChanged_SD155();
                    mFormSettings.SendText(string.Format(@"\SD\m_iMicInVolume\{0}\\", BridarixTV_SD_155_Settings.MicIn_Volume));
                    mFormSettings.m_bStopClock = false;
                }
            }
            catch (System.Exception ex)
            {
                Utilities.CaptureException(ex, "AVO_SD155::" + System.Reflection.MethodBase.GetCurrentMethod().Name);
            }
        }

        /// <summary>
        /// Sends the boost value with key m_iMicInVolume_Boost (a value of 20 sends
        /// \SD\m_iMicInVolume_Boost\20\\) and flags a restart. The boost label is left as it was.
        /// </summary>
        private void MouseUp_track_AVO_SD155_MicIn_Boost_Volume(object sender, MouseEventArgs e)
        {
            try
            {
                BridarixTV_SD_155_Settings.MicInBoost_Volume = track_AVO_SD155_MicIn_Boost_Volume.Value;
                mFormSettings.SendText(string.Format(@"\SD\m_iMicInVolume_Boost\{0}\\", BridarixTV_SD_155_Settings.MicInBoost_Volume));
                ItemChanged_SD155();
                mFormSettings.m_bBridarixTVRestartNeeded = true;
            }
            catch (System.Exception ex)
            {
                Utilities.CaptureException(ex, "AVO_SD155::" + System.Reflection.MethodBase.GetCurrentMethod().Name);
            }
        }
        #endregion
    }
}
