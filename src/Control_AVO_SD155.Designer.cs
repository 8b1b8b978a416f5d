namespace JalmeMex
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Runtime.CompilerServices;
    using System.Windows.Forms;

    public partial class Control_AVO_SD155 : UserControl
    {
        // Repeat of the field block in Control_AVO_SD155.cs (the built copy).
#if REPEAT_OUT_OF_BUILD
        private IContainer components;
        private TabControl tabControl_AVO_SD155;
        private TabPage tabPage_FormSettings_SD155_Audio;
        private Label label_AVO_SD155_LineIn_Boost_Volume_Amt;
        private Label label_LineIn_Boost;
        private TrackBar track_AVO_SD155_LineIn_Boost_Volume;
        private CheckBox checkBox_AVO_SD155_Use_Mic_In_On_Non_AV_Pages;
        private TrackBar track_AVO_SD155_MicIn_Boost_Volume;
        private Label label_AVO_SD155_MicIn_Boost_Volume_Amt;
        private Label label_AVO_SD155_MicIn_Volume_Amt;
        private Button button_SD155_AudioTest;
        private TrackBar track_AVO_SD155_MicIn_Volume;
        private CheckBox checkBox_AVO_SD155_Use_Line_In_On_Non_AV_Pages;
        private Label label109_MicInVolume;
        private Label label110_MIC_In_Boost;
        private GroupBox groupBox20;
        private RadioButton radioButton11;
        private RadioButton radioButton12;
        private TextBox textBox_AVO_SD155_Status_Audio;
        private Label label117;
        private GroupBox groupBox_AVO_SD155_Video_In_Audio_Source;
        private RadioButton radioButton_AVO_SD155_VideoInAudioSrc_MicIn;
        private RadioButton radioButton_AVO_SD155_VideoInAudioSrc_Line;
        private Label label_AVO_SD155_LineOut_Volume_Amt;
        private Label label_AVO_SD155_LineIn_Volume_Amt;
        private Label label126_LineInVolume;
        private Label label127_LineOut_Volume;
        private TrackBar track_AVO_SD155_LineOut_Volume;
        private TrackBar track_AVO_SD155_LineIn_Volume;
        private CheckBox checkBox_AVO_SD155_Mute_Audio;
        private Label label128_MPEG_Volume;
        private TrackBar track_AVO_SD155_MPEG_Volume;
        private Label label_AVO_SD155_MPEG_Volume_Amt;
        private Label label65;
        private TabPage tabPage_FormSettings_SD155_Video;
        private TextBox textBox_AVO_SD155_Status_Video;
        private Button button_SD155_VideoTransitionSpeed_Try_It;
        private NumericUpDown numericUpDown_SD155_VideoTransitionSpeed;
        private Label label_SD155_VideoTransitionSpeed;
        private CheckBox checkBox_VideoOut_InterActiveUpdate;
        private CheckBox checkBox_VideoIn_InterActiveUpdate;
        private Button button_Settings_SD155_AVO_VideoIn_Set_Default;
        private TrackBar trackBar_Settings_SD155_AVO_VideoIn_Blue_Chroma;
        private TrackBar trackBar_Settings_SD155_AVO_VideoIn_Red_Chroma;
        private TrackBar trackBar_Settings_SD155_AVO_VideoIn_Chroma;
        private TrackBar trackBar_Settings_SD155_AVO_VideoIn_Luma;
        private Button button_Settings_SD155_AVO_VideoIn_Chroma_Increment;
        private Button button_Settings_SD155_AVO_VideoIn_Chroma_Decrement;
        private Label label_Settings_SD155_AVO_VideoIn_Chroma_Value;
        private Label label_Settings_SD155_AVO_VideoIn_Chroma;
        private GroupBox groupBox_Settings_SD155_AVO_VideoIn_Video;
        private RadioButton radioButton_Settings_SD155_AVO_VideoIn_Source_YUV;
        private RadioButton radioButton_Settings_SD155_AVO_VideoIn_Source_SVideo;
        private RadioButton radioButton_Settings_SD155_AVO_VideoIn_Source_Composite;
        private RadioButton radioButton_Settings_SD155_AVO_VideoIn_Source_HDMI;
        private Button button_Settings_SD155_AVO_VideoOut_Blue_Chroma_Increment;
        private RadioButton radioButton_Settings_SD155_AVO_Video_Format_PAL;
        private Button button_Settings_SD155_AVO_VideoOut_Red_Chroma_Increment;
        private Label label115;
        private RadioButton radioButton_Settings_SD155_AVO_Video_Format_NTSC;
        private Button button_Settings_SD155_AVO_VideoOut_Chroma_Increment;
        private Button button_Settings_SD155_AVO_VideoOut_Luma_Increment;
        private Button button_Settings_SD155_AVO_VideoOut_Blue_Chroma_Decrement;
        private Button button_Settings_SD155_AVO_VideoOut_Red_Chroma_Decrement;
        private Button button_Settings_SD155_AVO_VideoOut_Chroma_Decrement;
        private Button button_Settings_SD155_AVO_VideoOut_Luma_Decrement;
        private Button button_Settings_SD155_AVO_VideoIn_Blue_Chroma_Increment;
        private Button button_Settings_SD155_AVO_VideoIn_Red_Chroma_Increment;
        private Button button_Settings_SD155_AVO_VideoIn_Blue_Chroma_Decrement;
        private Button button_Settings_SD155_AVO_VideoIn_Red_Chroma_Decrement;
        private Button button_Settings_SD155_AVO_VideoIn_Luma_Increment;
        private Button button_Settings_SD155_AVO_VideoIn_Luma_Decrement;
        private Button button_Settings_SD155_AVO_VideoOut_Set_Default;
        private Label label_Settings_SD155_AVO_VideoOut_Blue_Chroma_Value;
        private Label label_Settings_SD155_AVO_VideoOut_Red_Chroma_Value;
        private Label label_Settings_SD155_AVO_VideoOut_Chroma_Value;
        private Label label_Settings_SD155_AVO_VideoOut_Luma_Value;
        private Label label_Settings_SD155_AVO_VideoOut_Red_Chroma;
        private Label label_Settings_SD155_AVO_VideoOut_Chroma;
        private Label label_Settings_SD155_AVO_VideoOut_Luma;
        private Label label_Settings_SD155_AVO_VideoOut_Blue_Chroma;
        private TrackBar trackBar_Settings_SD155_AVO_VideoOut_Blue_Chroma;
        private TrackBar trackBar_Settings_SD155_AVO_VideoOut_Red_Chroma;
        private TrackBar trackBar_Settings_SD155_AVO_VideoOut_Chroma;
        private TrackBar trackBar_Settings_SD155_AVO_VideoOut_Luma;
        private Label label108;
        private Label label_Settings_SD155_AVO_VideoIn_Blue_Chroma_Value;
        private Label label_Settings_SD155_AVO_VideoIn_Red_Chroma_Value;
        private Label label_Settings_SD155_AVO_VideoIn_Luma_Value;
        private Label label_Settings_SD155_AVO_VideoIn_Blue_Chroma;
        private Label label_Settings_SD155_AVO_VideoIn_Luma;
        private Label label_Settings_SD155_AVO_VideoIn_Red_Chroma;
        private Label label118;
        private TabPage tabPage_FormSettings_SD155_Other;
        private CheckBox checkBox_AVO_SD155_Playlist_Log_Active_CSV;
        private CheckBox checkBox_AVO_SD155_System_Log_Active;
        private CheckBox checkBox_AVO_SD155_ALERT_PageLog;
        private CheckBox checkBox_AVO_SD155_Playlist_Log_Active;
        private TextBox textBox_AVO_SD155_Status_Other;
        private Label label119;
        private TextBox textBox_AVO_SD155_Font_Space_Width_Adjust;
        private Label label_FormSettings_SD155_AVO_SD_Other_Baud_Font_Space_Width_Adjust;
        private Label label_FormSettings_SD155_AVO_SD_ChyTV_Dot_Net_Server;
        private TextBox textBox_AVO_SD155_ChyTV_Dot_Net_Server;
        private CheckBox checkBox_AVO_SD155_Always_Load_AD_Files;
        private GroupBox groupBox_FormSettings_SD155_AVO_SD_RS232;
        private Label label122;
        private ComboBox comboBox_FormSettings_SD155_AVO_SD_Other_Parity;
        private Label label123;
        private ComboBox comboBox_FormSettings_SD155_AVO_SD_Other_Bits;
        private Label label124;
        private ComboBox comboBox_FormSettings_SD155_AVO_SD_Other_StopBits;
        private Label label125;
        private ComboBox comboBox_FormSettings_SD155_AVO_SD_Other_Baud;
        private Label label_FormSettings_SD155_AVO_SD_Other_Info_Display_Time;
        private TextBox textBox_AVO_SD155_Infor_Display_Time_Value;
        private TabPage SD155;
        private ToolTip toolTip1;
#endif

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.tabControl_AVO_SD155 = new System.Windows.Forms.TabControl();
            this.tabPage_FormSettings_SD155_Audio = new System.Windows.Forms.TabPage();
            this.label_AVO_SD155_LineIn_Boost_Volume_Amt = new System.Windows.Forms.Label();
            this.label_LineIn_Boost = new System.Windows.Forms.Label();
            this.track_AVO_SD155_LineIn_Boost_Volume = new System.Windows.Forms.TrackBar();
            this.checkBox_AVO_SD155_Use_Mic_In_On_Non_AV_Pages = new System.Windows.Forms.CheckBox();
            this.track_AVO_SD155_MicIn_Boost_Volume = new System.Windows.Forms.TrackBar();
            this.label_AVO_SD155_MicIn_Boost_Volume_Amt = new System.Windows.Forms.Label();
            this.label_AVO_SD155_MicIn_Volume_Amt = new System.Windows.Forms.Label();
            this.button_SD155_AudioTest = new System.Windows.Forms.Button();
            this.track_AVO_SD155_MicIn_Volume = new System.Windows.Forms.TrackBar();
            this.checkBox_AVO_SD155_Use_Line_In_On_Non_AV_Pages = new System.Windows.Forms.CheckBox();
            this.label109_MicInVolume = new System.Windows.Forms.Label();
            this.label110_MIC_In_Boost = new System.Windows.Forms.Label();
            this.groupBox20 = new System.Windows.Forms.GroupBox();
            this.radioButton11 = new System.Windows.Forms.RadioButton();
            this.radioButton12 = new System.Windows.Forms.RadioButton();
            this.textBox_AVO_SD155_Status_Audio = new System.Windows.Forms.TextBox();
            this.label117 = new System.Windows.Forms.Label();
            this.groupBox_AVO_SD155_Video_In_Audio_Source = new System.Windows.Forms.GroupBox();
            this.radioButton_AVO_SD155_VideoInAudioSrc_MicIn = new System.Windows.Forms.RadioButton();
            this.radioButton_AVO_SD155_VideoInAudioSrc_Line = new System.Windows.Forms.RadioButton();
            this.label_AVO_SD155_LineOut_Volume_Amt = new System.Windows.Forms.Label();
            this.label_AVO_SD155_LineIn_Volume_Amt = new System.Windows.Forms.Label();
            this.label126_LineInVolume = new System.Windows.Forms.Label();
            this.label127_LineOut_Volume = new System.Windows.Forms.Label();
            this.track_AVO_SD155_LineOut_Volume = new System.Windows.Forms.TrackBar();
            this.track_AVO_SD155_LineIn_Volume = new System.Windows.Forms.TrackBar();
            this.checkBox_AVO_SD155_Mute_Audio = new System.Windows.Forms.CheckBox();
            this.label128_MPEG_Volume = new System.Windows.Forms.Label();
            this.track_AVO_SD155_MPEG_Volume = new System.Windows.Forms.TrackBar();
            this.label_AVO_SD155_MPEG_Volume_Amt = new System.Windows.Forms.Label();
            this.label65 = new System.Windows.Forms.Label();
            this.tabPage_FormSettings_SD155_Video = new System.Windows.Forms.TabPage();
            this.textBox_AVO_SD155_Status_Video = new System.Windows.Forms.TextBox();
            this.button_SD155_VideoTransitionSpeed_Try_It = new System.Windows.Forms.Button();
            this.numericUpDown_SD155_VideoTransitionSpeed = new System.Windows.Forms.NumericUpDown();
            this.label_SD155_VideoTransitionSpeed = new System.Windows.Forms.Label();
            this.checkBox_VideoOut_InterActiveUpdate = new System.Windows.Forms.CheckBox();
            this.checkBox_VideoIn_InterActiveUpdate = new System.Windows.Forms.CheckBox();
            this.button_Settings_SD155_AVO_VideoIn_Set_Default = new System.Windows.Forms.Button();
            this.trackBar_Settings_SD155_AVO_VideoIn_Blue_Chroma = new System.Windows.Forms.TrackBar();
            this.trackBar_Settings_SD155_AVO_VideoIn_Red_Chroma = new System.Windows.Forms.TrackBar();
            this.trackBar_Settings_SD155_AVO_VideoIn_Chroma = new System.Windows.Forms.TrackBar();
            this.trackBar_Settings_SD155_AVO_VideoIn_Luma = new System.Windows.Forms.TrackBar();
            this.button_Settings_SD155_AVO_VideoIn_Chroma_Increment = new System.Windows.Forms.Button();
            this.button_Settings_SD155_AVO_VideoIn_Chroma_Decrement = new System.Windows.Forms.Button();
            this.label_Settings_SD155_AVO_VideoIn_Chroma_Value = new System.Windows.Forms.Label();
            this.label_Settings_SD155_AVO_VideoIn_Chroma = new System.Windows.Forms.Label();
            this.groupBox_Settings_SD155_AVO_VideoIn_Video = new System.Windows.Forms.GroupBox();
            this.radioButton_Settings_SD155_AVO_VideoIn_Source_YUV = new System.Windows.Forms.RadioButton();
            this.radioButton_Settings_SD155_AVO_VideoIn_Source_SVideo = new System.Windows.Forms.RadioButton();
            this.radioButton_Settings_SD155_AVO_VideoIn_Source_Composite = new System.Windows.Forms.RadioButton();
            this.radioButton_Settings_SD155_AVO_VideoIn_Source_HDMI = new System.Windows.Forms.RadioButton();
            this.button_Settings_SD155_AVO_VideoOut_Blue_Chroma_Increment = new System.Windows.Forms.Button();
            this.radioButton_Settings_SD155_AVO_Video_Format_PAL = new System.Windows.Forms.RadioButton();
            this.button_Settings_SD155_AVO_VideoOut_Red_Chroma_Increment = new System.Windows.Forms.Button();
            this.label115 = new System.Windows.Forms.Label();
            this.radioButton_Settings_SD155_AVO_Video_Format_NTSC = new System.Windows.Forms.RadioButton();
            this.button_Settings_SD155_AVO_VideoOut_Chroma_Increment = new System.Windows.Forms.Button();
            this.button_Settings_SD155_AVO_VideoOut_Luma_Increment = new System.Windows.Forms.Button();
            this.button_Settings_SD155_AVO_VideoOut_Blue_Chroma_Decrement = new System.Windows.Forms.Button();
            this.button_Settings_SD155_AVO_VideoOut_Red_Chroma_Decrement = new System.Windows.Forms.Button();
            this.button_Settings_SD155_AVO_VideoOut_Chroma_Decrement = new System.Windows.Forms.Button();
            this.button_Settings_SD155_AVO_VideoOut_Luma_Decrement = new System.Windows.Forms.Button();
            this.button_Settings_SD155_AVO_VideoIn_Blue_Chroma_Increment = new System.Windows.Forms.Button();
            this.button_Settings_SD155_AVO_VideoIn_Red_Chroma_Increment = new System.Windows.Forms.Button();
            this.button_Settings_SD155_AVO_VideoIn_Blue_Chroma_Decrement = new System.Windows.Forms.Button();
            this.button_Settings_SD155_AVO_VideoIn_Red_Chroma_Decrement = new System.Windows.Forms.Button();
            this.button_Settings_SD155_AVO_VideoIn_Luma_Increment = new System.Windows.Forms.Button();
            this.button_Settings_SD155_AVO_VideoIn_Luma_Decrement = new System.Windows.Forms.Button();
            this.button_Settings_SD155_AVO_VideoOut_Set_Default = new System.Windows.Forms.Button();
            this.label_Settings_SD155_AVO_VideoOut_Blue_Chroma_Value = new System.Windows.Forms.Label();
            this.label_Settings_SD155_AVO_VideoOut_Red_Chroma_Value = new System.Windows.Forms.Label();
            this.label_Settings_SD155_AVO_VideoOut_Chroma_Value = new System.Windows.Forms.Label();
            this.label_Settings_SD155_AVO_VideoOut_Luma_Value = new System.Windows.Forms.Label();
            this.label_Settings_SD155_AVO_VideoOut_Red_Chroma = new System.Windows.Forms.Label();
            this.label_Settings_SD155_AVO_VideoOut_Chroma = new System.Windows.Forms.Label();
            this.label_Settings_SD155_AVO_VideoOut_Luma = new System.Windows.Forms.Label();
            this.label_Settings_SD155_AVO_VideoOut_Blue_Chroma = new System.Windows.Forms.Label();
            this.trackBar_Settings_SD155_AVO_VideoOut_Blue_Chroma = new System.Windows.Forms.TrackBar();
            this.trackBar_Settings_SD155_AVO_VideoOut_Red_Chroma = new System.Windows.Forms.TrackBar();
            this.trackBar_Settings_SD155_AVO_VideoOut_Chroma = new System.Windows.Forms.TrackBar();
            this.trackBar_Settings_SD155_AVO_VideoOut_Luma = new System.Windows.Forms.TrackBar();
            this.label108 = new System.Windows.Forms.Label();
            this.label_Settings_SD155_AVO_VideoIn_Blue_Chroma_Value = new System.Windows.Forms.Label();
            this.label_Settings_SD155_AVO_VideoIn_Red_Chroma_Value = new System.Windows.Forms.Label();
            this.label_Settings_SD155_AVO_VideoIn_Luma_Value = new System.Windows.Forms.Label();
            this.label_Settings_SD155_AVO_VideoIn_Blue_Chroma = new System.Windows.Forms.Label();
            this.label_Settings_SD155_AVO_VideoIn_Luma = new System.Windows.Forms.Label();
            this.label_Settings_SD155_AVO_VideoIn_Red_Chroma = new System.Windows.Forms.Label();
            this.label118 = new System.Windows.Forms.Label();
            this.tabPage_FormSettings_SD155_Other = new System.Windows.Forms.TabPage();
            this.checkBox_AVO_SD155_Playlist_Log_Active_CSV = new System.Windows.Forms.CheckBox();
            this.checkBox_AVO_SD155_System_Log_Active = new System.Windows.Forms.CheckBox();
            this.checkBox_AVO_SD155_ALERT_PageLog = new System.Windows.Forms.CheckBox();
            this.checkBox_AVO_SD155_Playlist_Log_Active = new System.Windows.Forms.CheckBox();
            this.textBox_AVO_SD155_Status_Other = new System.Windows.Forms.TextBox();
            this.label119 = new System.Windows.Forms.Label();
            this.textBox_AVO_SD155_Font_Space_Width_Adjust = new System.Windows.Forms.TextBox();
            this.label_FormSettings_SD155_AVO_SD_Other_Baud_Font_Space_Width_Adjust = new System.Windows.Forms.Label();
            this.label_FormSettings_SD155_AVO_SD_BridarixTV_Dot_Net_Server = new System.Windows.Forms.Label();
            this.textBox_AVO_SD155_BridarixTV_Dot_Net_Server = new System.Windows.Forms.TextBox();
            this.checkBox_AVO_SD155_Always_Load_AD_Files = new System.Windows.Forms.CheckBox();
            this.groupBox_FormSettings_SD155_AVO_SD_RS232 = new System.Windows.Forms.GroupBox();
            this.label122 = new System.Windows.Forms.Label();
            this.comboBox_FormSettings_SD155_AVO_SD_Other_Parity = new System.Windows.Forms.ComboBox();
            this.label123 = new System.Windows.Forms.Label();
            this.comboBox_FormSettings_SD155_AVO_SD_Other_Bits = new System.Windows.Forms.ComboBox();
            this.label124 = new System.Windows.Forms.Label();
            this.comboBox_FormSettings_SD155_AVO_SD_Other_StopBits = new System.Windows.Forms.ComboBox();
            this.label125 = new System.Windows.Forms.Label();
            this.comboBox_FormSettings_SD155_AVO_SD_Other_Baud = new System.Windows.Forms.ComboBox();
            this.label_FormSettings_SD155_AVO_SD_Other_Info_Display_Time = new System.Windows.Forms.Label();
            this.textBox_AVO_SD155_Infor_Display_Time_Value = new System.Windows.Forms.TextBox();
            this.SD155 = new System.Windows.Forms.TabPage();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.tabControl_AVO_SD155.SuspendLayout();
            this.tabPage_FormSettings_SD155_Audio.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.track_AVO_SD155_LineIn_Boost_Volume)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.track_AVO_SD155_MicIn_Boost_Volume)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.track_AVO_SD155_MicIn_Volume)).BeginInit();
            this.groupBox20.SuspendLayout();
            this.groupBox_AVO_SD155_Video_In_Audio_Source.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.track_AVO_SD155_LineOut_Volume)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.track_AVO_SD155_LineIn_Volume)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.track_AVO_SD155_MPEG_Volume)).BeginInit();
            this.tabPage_FormSettings_SD155_Video.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_SD155_VideoTransitionSpeed)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBar_Settings_SD155_AVO_VideoIn_Blue_Chroma)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBar_Settings_SD155_AVO_VideoIn_Red_Chroma)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBar_Settings_SD155_AVO_VideoIn_Chroma)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBar_Settings_SD155_AVO_VideoIn_Luma)).BeginInit();
            this.groupBox_Settings_SD155_AVO_VideoIn_Video.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trackBar_Settings_SD155_AVO_VideoOut_Blue_Chroma)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBar_Settings_SD155_AVO_VideoOut_Red_Chroma)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBar_Settings_SD155_AVO_VideoOut_Chroma)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBar_Settings_SD155_AVO_VideoOut_Luma)).BeginInit();
            this.tabPage_FormSettings_SD155_Other.SuspendLayout();
            this.groupBox_FormSettings_SD155_AVO_SD_RS232.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabControl_AVO_SD155
            // 
            this.tabControl_AVO_SD155.Controls.Add(this.tabPage_FormSettings_SD155_Audio);
            this.tabControl_AVO_SD155.Controls.Add(this.tabPage_FormSettings_SD155_Video);
            this.tabControl_AVO_SD155.Controls.Add(this.tabPage_FormSettings_SD155_Other);
            this.tabControl_AVO_SD155.Controls.Add(this.SD155);
            this.tabControl_AVO_SD155.Location = new System.Drawing.Point(0, 0);
            this.tabControl_AVO_SD155.Margin = new System.Windows.Forms.Padding(0);
            this.tabControl_AVO_SD155.Name = "tabControl_AVO_SD155";
            this.tabControl_AVO_SD155.SelectedIndex = 0;
            this.tabControl_AVO_SD155.Size = new System.Drawing.Size(459, 497);
            this.tabControl_AVO_SD155.TabIndex = 1;
            // 
            // tabPage_FormSettings_SD155_Audio
            // 
            this.tabPage_FormSettings_SD155_Audio.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(249)))), ((int)(((byte)(249)))), ((int)(((byte)(248)))));
            this.tabPage_FormSettings_SD155_Audio.Controls.Add(this.label_AVO_SD155_LineIn_Boost_Volume_Amt);
            this.tabPage_FormSettings_SD155_Audio.Controls.Add(this.label_LineIn_Boost);
            this.tabPage_FormSettings_SD155_Audio.Controls.Add(this.track_AVO_SD155_LineIn_Boost_Volume);
            this.tabPage_FormSettings_SD155_Audio.Controls.Add(this.checkBox_AVO_SD155_Use_Mic_In_On_Non_AV_Pages);
            this.tabPage_FormSettings_SD155_Audio.Controls.Add(this.track_AVO_SD155_MicIn_Boost_Volume);
            this.tabPage_FormSettings_SD155_Audio.Controls.Add(this.label_AVO_SD155_MicIn_Boost_Volume_Amt);
            this.tabPage_FormSettings_SD155_Audio.Controls.Add(this.label_AVO_SD155_MicIn_Volume_Amt);
            this.tabPage_FormSettings_SD155_Audio.Controls.Add(this.button_SD155_AudioTest);
            this.tabPage_FormSettings_SD155_Audio.Controls.Add(this.track_AVO_SD155_MicIn_Volume);
            this.tabPage_FormSettings_SD155_Audio.Controls.Add(this.checkBox_AVO_SD155_Use_Line_In_On_Non_AV_Pages);
            this.tabPage_FormSettings_SD155_Audio.Controls.Add(this.label109_MicInVolume);
            this.tabPage_FormSettings_SD155_Audio.Controls.Add(this.label110_MIC_In_Boost);
            this.tabPage_FormSettings_SD155_Audio.Controls.Add(this.groupBox20);
            this.tabPage_FormSettings_SD155_Audio.Controls.Add(this.textBox_AVO_SD155_Status_Audio);
            this.tabPage_FormSettings_SD155_Audio.Controls.Add(this.label117);
            this.tabPage_FormSettings_SD155_Audio.Controls.Add(this.groupBox_AVO_SD155_Video_In_Audio_Source);
            this.tabPage_FormSettings_SD155_Audio.Controls.Add(this.label_AVO_SD155_LineOut_Volume_Amt);
            this.tabPage_FormSettings_SD155_Audio.Controls.Add(this.label_AVO_SD155_LineIn_Volume_Amt);
            this.tabPage_FormSettings_SD155_Audio.Controls.Add(this.label126_LineInVolume);
            this.tabPage_FormSettings_SD155_Audio.Controls.Add(this.label127_LineOut_Volume);
            this.tabPage_FormSettings_SD155_Audio.Controls.Add(this.track_AVO_SD155_LineOut_Volume);
            this.tabPage_FormSettings_SD155_Audio.Controls.Add(this.track_AVO_SD155_LineIn_Volume);
            this.tabPage_FormSettings_SD155_Audio.Controls.Add(this.checkBox_AVO_SD155_Mute_Audio);
            this.tabPage_FormSettings_SD155_Audio.Controls.Add(this.label128_MPEG_Volume);
            this.tabPage_FormSettings_SD155_Audio.Controls.Add(this.track_AVO_SD155_MPEG_Volume);
            this.tabPage_FormSettings_SD155_Audio.Controls.Add(this.label_AVO_SD155_MPEG_Volume_Amt);
            this.tabPage_FormSettings_SD155_Audio.Controls.Add(this.label65);
            this.tabPage_FormSettings_SD155_Audio.Location = new System.Drawing.Point(4, 22);
            this.tabPage_FormSettings_SD155_Audio.Name = "tabPage_FormSettings_SD155_Audio";
            this.tabPage_FormSettings_SD155_Audio.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage_FormSettings_SD155_Audio.Size = new System.Drawing.Size(451, 471);
            this.tabPage_FormSettings_SD155_Audio.TabIndex = 0;
            this.tabPage_FormSettings_SD155_Audio.Text = "Audio";
            // 
            // label_AVO_SD155_LineIn_Boost_Volume_Amt
            // 
            this.label_AVO_SD155_LineIn_Boost_Volume_Amt.Location = new System.Drawing.Point(381, 81);
            this.label_AVO_SD155_LineIn_Boost_Volume_Amt.Name = "label_AVO_SD155_LineIn_Boost_Volume_Amt";
            this.label_AVO_SD155_LineIn_Boost_Volume_Amt.Size = new System.Drawing.Size(41, 13);
            this.label_AVO_SD155_LineIn_Boost_Volume_Amt.TabIndex = 79;
            this.label_AVO_SD155_LineIn_Boost_Volume_Amt.Text = "0%";
            this.label_AVO_SD155_LineIn_Boost_Volume_Amt.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // label_LineIn_Boost
            // 
            this.label_LineIn_Boost.AutoSize = true;
            this.label_LineIn_Boost.Location = new System.Drawing.Point(19, 81);
            this.label_LineIn_Boost.Name = "label_LineIn_Boost";
            this.label_LineIn_Boost.Size = new System.Drawing.Size(69, 13);
            this.label_LineIn_Boost.TabIndex = 77;
            this.label_LineIn_Boost.Text = "Line In Boost";
            // 
            // track_AVO_SD155_LineIn_Boost_Volume
            // 
            this.track_AVO_SD155_LineIn_Boost_Volume.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(249)))), ((int)(((byte)(249)))), ((int)(((byte)(248)))));
            this.track_AVO_SD155_LineIn_Boost_Volume.Location = new System.Drawing.Point(119, 80);
            this.track_AVO_SD155_LineIn_Boost_Volume.Maximum = 100;
            this.track_AVO_SD155_LineIn_Boost_Volume.Name = "track_AVO_SD155_LineIn_Boost_Volume";
            this.track_AVO_SD155_LineIn_Boost_Volume.Size = new System.Drawing.Size(255, 45);
            this.track_AVO_SD155_LineIn_Boost_Volume.SmallChange = 25;
            this.track_AVO_SD155_LineIn_Boost_Volume.TabIndex = 78;
            this.track_AVO_SD155_LineIn_Boost_Volume.TickFrequency = 25;
            this.track_AVO_SD155_LineIn_Boost_Volume.TickStyle = System.Windows.Forms.TickStyle.None;
            this.track_AVO_SD155_LineIn_Boost_Volume.Scroll += new System.EventHandler(this.Scroll_track_AVO_SD155_LineIn_Boost_Volume);
            this.track_AVO_SD155_LineIn_Boost_Volume.MouseUp += new System.Windows.Forms.MouseEventHandler(this.MouseUp_track_AVO_SD155_LineIn_Boost_Volume);
            // 
            // checkBox_AVO_SD155_Use_Mic_In_On_Non_AV_Pages
            // 
            this.checkBox_AVO_SD155_Use_Mic_In_On_Non_AV_Pages.AutoSize = true;
            this.checkBox_AVO_SD155_Use_Mic_In_On_Non_AV_Pages.Location = new System.Drawing.Point(238, 343);
            this.checkBox_AVO_SD155_Use_Mic_In_On_Non_AV_Pages.Name = "checkBox_AVO_SD155_Use_Mic_In_On_Non_AV_Pages";
            this.checkBox_AVO_SD155_Use_Mic_In_On_Non_AV_Pages.Size = new System.Drawing.Size(167, 17);
            this.checkBox_AVO_SD155_Use_Mic_In_On_Non_AV_Pages.TabIndex = 76;
            this.checkBox_AVO_SD155_Use_Mic_In_On_Non_AV_Pages.Text = "Use Mic In On Non-AV Pages";
            this.checkBox_AVO_SD155_Use_Mic_In_On_Non_AV_Pages.UseVisualStyleBackColor = true;
            this.checkBox_AVO_SD155_Use_Mic_In_On_Non_AV_Pages.Click += new System.EventHandler(this.Click_checkBox_AVO_SD155_Use_Mic_In_On_Non_AV_Pages);
            // 
            // track_AVO_SD155_MicIn_Boost_Volume
            // 
            this.track_AVO_SD155_MicIn_Boost_Volume.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(249)))), ((int)(((byte)(249)))), ((int)(((byte)(248)))));
            this.track_AVO_SD155_MicIn_Boost_Volume.LargeChange = 25;
            this.track_AVO_SD155_MicIn_Boost_Volume.Location = new System.Drawing.Point(118, 161);
            this.track_AVO_SD155_MicIn_Boost_Volume.Maximum = 100;
            this.track_AVO_SD155_MicIn_Boost_Volume.Name = "track_AVO_SD155_MicIn_Boost_Volume";
            this.track_AVO_SD155_MicIn_Boost_Volume.Size = new System.Drawing.Size(255, 45);
            this.track_AVO_SD155_MicIn_Boost_Volume.SmallChange = 25;
            this.track_AVO_SD155_MicIn_Boost_Volume.TabIndex = 63;
            this.track_AVO_SD155_MicIn_Boost_Volume.TickFrequency = 25;
            this.track_AVO_SD155_MicIn_Boost_Volume.TickStyle = System.Windows.Forms.TickStyle.None;
            this.track_AVO_SD155_MicIn_Boost_Volume.Scroll += new System.EventHandler(this.Scroll_track_AVO_SD155_MicIn_Boost_Volume);
            this.track_AVO_SD155_MicIn_Boost_Volume.MouseUp += new System.Windows.Forms.MouseEventHandler(this.MouseUp_track_AVO_SD155_MicIn_Boost_Volume);
            // 
            // label_AVO_SD155_MicIn_Boost_Volume_Amt
            // 
            this.label_AVO_SD155_MicIn_Boost_Volume_Amt.Location = new System.Drawing.Point(380, 167);
            this.label_AVO_SD155_MicIn_Boost_Volume_Amt.Name = "label_AVO_SD155_MicIn_Boost_Volume_Amt";
            this.label_AVO_SD155_MicIn_Boost_Volume_Amt.Size = new System.Drawing.Size(41, 13);
            this.label_AVO_SD155_MicIn_Boost_Volume_Amt.TabIndex = 64;
            this.label_AVO_SD155_MicIn_Boost_Volume_Amt.Text = "0%";
            this.label_AVO_SD155_MicIn_Boost_Volume_Amt.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // label_AVO_SD155_MicIn_Volume_Amt
            // 
            this.label_AVO_SD155_MicIn_Volume_Amt.Location = new System.Drawing.Point(380, 124);
            this.label_AVO_SD155_MicIn_Volume_Amt.Name = "label_AVO_SD155_MicIn_Volume_Amt";
            this.label_AVO_SD155_MicIn_Volume_Amt.Size = new System.Drawing.Size(41, 13);
            this.label_AVO_SD155_MicIn_Volume_Amt.TabIndex = 61;
            this.label_AVO_SD155_MicIn_Volume_Amt.Text = "0%";
            this.label_AVO_SD155_MicIn_Volume_Amt.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // button_SD155_AudioTest
            // 
            this.button_SD155_AudioTest.Font = new System.Drawing.Font("Microsoft Sans Serif", 6F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button_SD155_AudioTest.Location = new System.Drawing.Point(240, 400);
            this.button_SD155_AudioTest.Name = "button_SD155_AudioTest";
            this.button_SD155_AudioTest.Size = new System.Drawing.Size(142, 18);
            this.button_SD155_AudioTest.TabIndex = 19;
            this.button_SD155_AudioTest.Text = "Audio Routing Test";
            this.button_SD155_AudioTest.UseVisualStyleBackColor = true;
            this.button_SD155_AudioTest.Click += new System.EventHandler(this.Click_button_SD155_AudioTest);
            // 
            // track_AVO_SD155_MicIn_Volume
            // 
            this.track_AVO_SD155_MicIn_Volume.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(249)))), ((int)(((byte)(249)))), ((int)(((byte)(248)))));
            this.track_AVO_SD155_MicIn_Volume.Location = new System.Drawing.Point(118, 121);
            this.track_AVO_SD155_MicIn_Volume.Maximum = 100;
            this.track_AVO_SD155_MicIn_Volume.Name = "track_AVO_SD155_MicIn_Volume";
            this.track_AVO_SD155_MicIn_Volume.Size = new System.Drawing.Size(255, 45);
            this.track_AVO_SD155_MicIn_Volume.TabIndex = 60;
            this.track_AVO_SD155_MicIn_Volume.TickStyle = System.Windows.Forms.TickStyle.None;
            this.track_AVO_SD155_MicIn_Volume.Scroll += new System.EventHandler(this.Scroll_track_AVO_SD155_MicIn_Volume);
            this.track_AVO_SD155_MicIn_Volume.MouseUp += new System.Windows.Forms.MouseEventHandler(this.MouseUp_track_AVO_SD155_MicIn_Volume);
            // 
            // checkBox_AVO_SD155_Use_Line_In_On_Non_AV_Pages
            // 
            this.checkBox_AVO_SD155_Use_Line_In_On_Non_AV_Pages.AutoSize = true;
            this.checkBox_AVO_SD155_Use_Line_In_On_Non_AV_Pages.Location = new System.Drawing.Point(51, 343);
            this.checkBox_AVO_SD155_Use_Line_In_On_Non_AV_Pages.Name = "checkBox_AVO_SD155_Use_Line_In_On_Non_AV_Pages";
            this.checkBox_AVO_SD155_Use_Line_In_On_Non_AV_Pages.Size = new System.Drawing.Size(170, 17);
            this.checkBox_AVO_SD155_Use_Line_In_On_Non_AV_Pages.TabIndex = 73;
            this.checkBox_AVO_SD155_Use_Line_In_On_Non_AV_Pages.Text = "Use Line In On Non-AV Pages";
            this.checkBox_AVO_SD155_Use_Line_In_On_Non_AV_Pages.UseVisualStyleBackColor = true;
            this.checkBox_AVO_SD155_Use_Line_In_On_Non_AV_Pages.Click += new System.EventHandler(this.Click_checkBox_AVO_SD155_Use_Line_In_On_Non_AV_Pages);
            // 
            // label109_MicInVolume
            // 
            this.label109_MicInVolume.AutoSize = true;
            this.label109_MicInVolume.Location = new System.Drawing.Point(18, 124);
            this.label109_MicInVolume.Name = "label109_MicInVolume";
            this.label109_MicInVolume.Size = new System.Drawing.Size(64, 13);
            this.label109_MicInVolume.TabIndex = 59;
            this.label109_MicInVolume.Text = "Rear MIC In";
            // 
            // label110_MIC_In_Boost
            // 
            this.label110_MIC_In_Boost.AutoSize = true;
            this.label110_MIC_In_Boost.Location = new System.Drawing.Point(21, 167);
            this.label110_MIC_In_Boost.Name = "label110_MIC_In_Boost";
            this.label110_MIC_In_Boost.Size = new System.Drawing.Size(94, 13);
            this.label110_MIC_In_Boost.TabIndex = 62;
            this.label110_MIC_In_Boost.Text = "Rear MIC In Boost";
            // 
            // groupBox20
            // 
            this.groupBox20.Controls.Add(this.radioButton11);
            this.groupBox20.Controls.Add(this.radioButton12);
            this.groupBox20.Location = new System.Drawing.Point(271, 278);
            this.groupBox20.Name = "groupBox20";
            this.groupBox20.Size = new System.Drawing.Size(142, 59);
            this.groupBox20.TabIndex = 72;
            this.groupBox20.TabStop = false;
            this.groupBox20.Text = "Audio Out";
            this.groupBox20.Visible = false;
            // 
            // radioButton11
            // 
            this.radioButton11.AutoSize = true;
            this.radioButton11.Location = new System.Drawing.Point(8, 42);
            this.radioButton11.Name = "radioButton11";
            this.radioButton11.Size = new System.Drawing.Size(131, 17);
            this.radioButton11.TabIndex = 1;
            this.radioButton11.TabStop = true;
            this.radioButton11.Text = "Analog Audio Line Out";
            this.radioButton11.UseVisualStyleBackColor = true;
            // 
            // radioButton12
            // 
            this.radioButton12.AutoSize = true;
            this.radioButton12.Location = new System.Drawing.Point(8, 17);
            this.radioButton12.Name = "radioButton12";
            this.radioButton12.Size = new System.Drawing.Size(103, 17);
            this.radioButton12.TabIndex = 0;
            this.radioButton12.TabStop = true;
            this.radioButton12.Text = "HDMI Audio Out";
            this.radioButton12.UseVisualStyleBackColor = true;
            // 
            // textBox_AVO_SD155_Status_Audio
            // 
            this.textBox_AVO_SD155_Status_Audio.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(249)))), ((int)(((byte)(249)))), ((int)(((byte)(248)))));
            this.textBox_AVO_SD155_Status_Audio.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBox_AVO_SD155_Status_Audio.ForeColor = System.Drawing.Color.Red;
            this.textBox_AVO_SD155_Status_Audio.Location = new System.Drawing.Point(35, 366);
            this.textBox_AVO_SD155_Status_Audio.Name = "textBox_AVO_SD155_Status_Audio";
            this.textBox_AVO_SD155_Status_Audio.Size = new System.Drawing.Size(386, 26);
            this.textBox_AVO_SD155_Status_Audio.TabIndex = 74;
            this.textBox_AVO_SD155_Status_Audio.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label117
            // 
            this.label117.AutoSize = true;
            this.label117.Location = new System.Drawing.Point(66, 33);
            this.label117.Name = "label117";
            this.label117.Size = new System.Drawing.Size(324, 13);
            this.label117.TabIndex = 55;
            this.label117.Text = "---------------------------------------------- Volume ----------------------------------------------";
            // 
            // groupBox_AVO_SD155_Video_In_Audio_Source
            // 
            this.groupBox_AVO_SD155_Video_In_Audio_Source.Controls.Add(this.radioButton_AVO_SD155_VideoInAudioSrc_MicIn);
            this.groupBox_AVO_SD155_Video_In_Audio_Source.Controls.Add(this.radioButton_AVO_SD155_VideoInAudioSrc_Line);
            this.groupBox_AVO_SD155_Video_In_Audio_Source.Location = new System.Drawing.Point(33, 278);
            this.groupBox_AVO_SD155_Video_In_Audio_Source.Name = "groupBox_AVO_SD155_Video_In_Audio_Source";
            this.groupBox_AVO_SD155_Video_In_Audio_Source.Size = new System.Drawing.Size(128, 59);
            this.groupBox_AVO_SD155_Video_In_Audio_Source.TabIndex = 71;
            this.groupBox_AVO_SD155_Video_In_Audio_Source.TabStop = false;
            this.groupBox_AVO_SD155_Video_In_Audio_Source.Text = "Video In Audio Source";
            // 
            // radioButton_AVO_SD155_VideoInAudioSrc_MicIn
            // 
            this.radioButton_AVO_SD155_VideoInAudioSrc_MicIn.AutoSize = true;
            this.radioButton_AVO_SD155_VideoInAudioSrc_MicIn.Location = new System.Drawing.Point(17, 42);
            this.radioButton_AVO_SD155_VideoInAudioSrc_MicIn.Name = "radioButton_AVO_SD155_VideoInAudioSrc_MicIn";
            this.radioButton_AVO_SD155_VideoInAudioSrc_MicIn.Size = new System.Drawing.Size(54, 17);
            this.radioButton_AVO_SD155_VideoInAudioSrc_MicIn.TabIndex = 1;
            this.radioButton_AVO_SD155_VideoInAudioSrc_MicIn.TabStop = true;
            this.radioButton_AVO_SD155_VideoInAudioSrc_MicIn.Text = "Mic In";
            this.radioButton_AVO_SD155_VideoInAudioSrc_MicIn.UseVisualStyleBackColor = true;
            this.radioButton_AVO_SD155_VideoInAudioSrc_MicIn.Click += new System.EventHandler(this.Click_radioButton_AVO_SD155_VideoInAudioSrc_MicIn);
            // 
            // radioButton_AVO_SD155_VideoInAudioSrc_Line
            // 
            this.radioButton_AVO_SD155_VideoInAudioSrc_Line.AutoSize = true;
            this.radioButton_AVO_SD155_VideoInAudioSrc_Line.Location = new System.Drawing.Point(17, 19);
            this.radioButton_AVO_SD155_VideoInAudioSrc_Line.Name = "radioButton_AVO_SD155_VideoInAudioSrc_Line";
            this.radioButton_AVO_SD155_VideoInAudioSrc_Line.Size = new System.Drawing.Size(57, 17);
            this.radioButton_AVO_SD155_VideoInAudioSrc_Line.TabIndex = 0;
            this.radioButton_AVO_SD155_VideoInAudioSrc_Line.TabStop = true;
            this.radioButton_AVO_SD155_VideoInAudioSrc_Line.Text = "Line In";
            this.radioButton_AVO_SD155_VideoInAudioSrc_Line.UseVisualStyleBackColor = true;
            this.radioButton_AVO_SD155_VideoInAudioSrc_Line.Click += new System.EventHandler(this.Click_radioButton_AVO_SD155_VideoInAudioSrc_Line);
            // 
            // label_AVO_SD155_LineOut_Volume_Amt
            // 
            this.label_AVO_SD155_LineOut_Volume_Amt.Location = new System.Drawing.Point(380, 253);
            this.label_AVO_SD155_LineOut_Volume_Amt.Name = "label_AVO_SD155_LineOut_Volume_Amt";
            this.label_AVO_SD155_LineOut_Volume_Amt.Size = new System.Drawing.Size(42, 13);
            this.label_AVO_SD155_LineOut_Volume_Amt.TabIndex = 70;
            this.label_AVO_SD155_LineOut_Volume_Amt.Text = "0%";
            this.label_AVO_SD155_LineOut_Volume_Amt.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // label_AVO_SD155_LineIn_Volume_Amt
            // 
            this.label_AVO_SD155_LineIn_Volume_Amt.Location = new System.Drawing.Point(380, 50);
            this.label_AVO_SD155_LineIn_Volume_Amt.Name = "label_AVO_SD155_LineIn_Volume_Amt";
            this.label_AVO_SD155_LineIn_Volume_Amt.Size = new System.Drawing.Size(41, 13);
            this.label_AVO_SD155_LineIn_Volume_Amt.TabIndex = 58;
            this.label_AVO_SD155_LineIn_Volume_Amt.Text = "0%";
            this.label_AVO_SD155_LineIn_Volume_Amt.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // label126_LineInVolume
            // 
            this.label126_LineInVolume.AutoSize = true;
            this.label126_LineInVolume.Location = new System.Drawing.Point(18, 50);
            this.label126_LineInVolume.Name = "label126_LineInVolume";
            this.label126_LineInVolume.Size = new System.Drawing.Size(39, 13);
            this.label126_LineInVolume.TabIndex = 56;
            this.label126_LineInVolume.Text = "Line In";
            // 
            // label127_LineOut_Volume
            // 
            this.label127_LineOut_Volume.AutoSize = true;
            this.label127_LineOut_Volume.Location = new System.Drawing.Point(24, 253);
            this.label127_LineOut_Volume.Name = "label127_LineOut_Volume";
            this.label127_LineOut_Volume.Size = new System.Drawing.Size(88, 13);
            this.label127_LineOut_Volume.TabIndex = 68;
            this.label127_LineOut_Volume.Text = "Line Out (Master)";
            // 
            // track_AVO_SD155_LineOut_Volume
            // 
            this.track_AVO_SD155_LineOut_Volume.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(249)))), ((int)(((byte)(249)))), ((int)(((byte)(248)))));
            this.track_AVO_SD155_LineOut_Volume.Location = new System.Drawing.Point(118, 251);
            this.track_AVO_SD155_LineOut_Volume.Maximum = 100;
            this.track_AVO_SD155_LineOut_Volume.Name = "track_AVO_SD155_LineOut_Volume";
            this.track_AVO_SD155_LineOut_Volume.Size = new System.Drawing.Size(255, 45);
            this.track_AVO_SD155_LineOut_Volume.TabIndex = 69;
            this.track_AVO_SD155_LineOut_Volume.TickStyle = System.Windows.Forms.TickStyle.None;
            this.track_AVO_SD155_LineOut_Volume.Scroll += new System.EventHandler(this.Scroll_track_AVO_SD155_LineOut_Volume);
            this.track_AVO_SD155_LineOut_Volume.MouseUp += new System.Windows.Forms.MouseEventHandler(this.MouseUp_track_AVO_SD155_LineOut_Volume);
            // 
            // track_AVO_SD155_LineIn_Volume
            // 
            this.track_AVO_SD155_LineIn_Volume.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(249)))), ((int)(((byte)(249)))), ((int)(((byte)(248)))));
            this.track_AVO_SD155_LineIn_Volume.Location = new System.Drawing.Point(118, 49);
            this.track_AVO_SD155_LineIn_Volume.Maximum = 100;
            this.track_AVO_SD155_LineIn_Volume.Name = "track_AVO_SD155_LineIn_Volume";
            this.track_AVO_SD155_LineIn_Volume.Size = new System.Drawing.Size(255, 45);
            this.track_AVO_SD155_LineIn_Volume.TabIndex = 57;
            this.track_AVO_SD155_LineIn_Volume.TickStyle = System.Windows.Forms.TickStyle.None;
            this.track_AVO_SD155_LineIn_Volume.Scroll += new System.EventHandler(this.Scroll_track_AVO_SD155_LineIn_Volume);
            // 
            // checkBox_AVO_SD155_Mute_Audio
            // 
            this.checkBox_AVO_SD155_Mute_Audio.AutoSize = true;
            this.checkBox_AVO_SD155_Mute_Audio.Location = new System.Drawing.Point(51, 12);
            this.checkBox_AVO_SD155_Mute_Audio.Name = "checkBox_AVO_SD155_Mute_Audio";
            this.checkBox_AVO_SD155_Mute_Audio.Size = new System.Drawing.Size(143, 17);
            this.checkBox_AVO_SD155_Mute_Audio.TabIndex = 54;
            this.checkBox_AVO_SD155_Mute_Audio.Text = "Mute Audio         SD-155";
            this.checkBox_AVO_SD155_Mute_Audio.UseVisualStyleBackColor = true;
            this.checkBox_AVO_SD155_Mute_Audio.Click += new System.EventHandler(this.Click_checkBox_AVO_SD155_Mute_Audio);
            // 
            // label128_MPEG_Volume
            // 
            this.label128_MPEG_Volume.AutoSize = true;
            this.label128_MPEG_Volume.Location = new System.Drawing.Point(8, 210);
            this.label128_MPEG_Volume.Name = "label128_MPEG_Volume";
            this.label128_MPEG_Volume.Size = new System.Drawing.Size(106, 13);
            this.label128_MPEG_Volume.TabIndex = 65;
            this.label128_MPEG_Volume.Text = "MPEG (Audio/Video)";
            // 
            // track_AVO_SD155_MPEG_Volume
            // 
            this.track_AVO_SD155_MPEG_Volume.Location = new System.Drawing.Point(118, 204);
            this.track_AVO_SD155_MPEG_Volume.Maximum = 100;
            this.track_AVO_SD155_MPEG_Volume.Name = "track_AVO_SD155_MPEG_Volume";
            this.track_AVO_SD155_MPEG_Volume.Size = new System.Drawing.Size(255, 45);
            this.track_AVO_SD155_MPEG_Volume.TabIndex = 66;
            this.track_AVO_SD155_MPEG_Volume.TickStyle = System.Windows.Forms.TickStyle.None;
            this.track_AVO_SD155_MPEG_Volume.Scroll += new System.EventHandler(this.Scroll_track_AVO_SD155_MPEG_Volume);
            this.track_AVO_SD155_MPEG_Volume.MouseUp += new System.Windows.Forms.MouseEventHandler(this.MouseUp_track_AVO_SD155_MPEG_Volume);
            // 
            // label_AVO_SD155_MPEG_Volume_Amt
            // 
            this.label_AVO_SD155_MPEG_Volume_Amt.Location = new System.Drawing.Point(380, 210);
            this.label_AVO_SD155_MPEG_Volume_Amt.Name = "label_AVO_SD155_MPEG_Volume_Amt";
            this.label_AVO_SD155_MPEG_Volume_Amt.Size = new System.Drawing.Size(41, 13);
            this.label_AVO_SD155_MPEG_Volume_Amt.TabIndex = 67;
            this.label_AVO_SD155_MPEG_Volume_Amt.Text = "0%";
            this.label_AVO_SD155_MPEG_Volume_Amt.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // label65
            // 
            this.label65.AutoSize = true;
            this.label65.Location = new System.Drawing.Point(137, 178);
            this.label65.Name = "label65";
            this.label65.Size = new System.Drawing.Size(190, 13);
            this.label65.TabIndex = 0;
            this.label65.Text = "No Audio Settings for ChyTV SD Units.";
            // 
            // tabPage_FormSettings_SD155_Video
            // 
            this.tabPage_FormSettings_SD155_Video.Controls.Add(this.textBox_AVO_SD155_Status_Video);
            this.tabPage_FormSettings_SD155_Video.Controls.Add(this.button_SD155_VideoTransitionSpeed_Try_It);
            this.tabPage_FormSettings_SD155_Video.Controls.Add(this.numericUpDown_SD155_VideoTransitionSpeed);
            this.tabPage_FormSettings_SD155_Video.Controls.Add(this.label_SD155_VideoTransitionSpeed);
            this.tabPage_FormSettings_SD155_Video.Controls.Add(this.checkBox_VideoOut_InterActiveUpdate);
            this.tabPage_FormSettings_SD155_Video.Controls.Add(this.checkBox_VideoIn_InterActiveUpdate);
            this.tabPage_FormSettings_SD155_Video.Controls.Add(this.button_Settings_SD155_AVO_VideoIn_Set_Default);
            this.tabPage_FormSettings_SD155_Video.Controls.Add(this.trackBar_Settings_SD155_AVO_VideoIn_Blue_Chroma);
            this.tabPage_FormSettings_SD155_Video.Controls.Add(this.trackBar_Settings_SD155_AVO_VideoIn_Red_Chroma);
            this.tabPage_FormSettings_SD155_Video.Controls.Add(this.trackBar_Settings_SD155_AVO_VideoIn_Chroma);
            this.tabPage_FormSettings_SD155_Video.Controls.Add(this.trackBar_Settings_SD155_AVO_VideoIn_Luma);
            this.tabPage_FormSettings_SD155_Video.Controls.Add(this.button_Settings_SD155_AVO_VideoIn_Chroma_Increment);
            this.tabPage_FormSettings_SD155_Video.Controls.Add(this.button_Settings_SD155_AVO_VideoIn_Chroma_Decrement);
            this.tabPage_FormSettings_SD155_Video.Controls.Add(this.label_Settings_SD155_AVO_VideoIn_Chroma_Value);
            this.tabPage_FormSettings_SD155_Video.Controls.Add(this.label_Settings_SD155_AVO_VideoIn_Chroma);
            this.tabPage_FormSettings_SD155_Video.Controls.Add(this.groupBox_Settings_SD155_AVO_VideoIn_Video);
            this.tabPage_FormSettings_SD155_Video.Controls.Add(this.button_Settings_SD155_AVO_VideoOut_Blue_Chroma_Increment);
            this.tabPage_FormSettings_SD155_Video.Controls.Add(this.radioButton_Settings_SD155_AVO_Video_Format_PAL);
            this.tabPage_FormSettings_SD155_Video.Controls.Add(this.button_Settings_SD155_AVO_VideoOut_Red_Chroma_Increment);
            this.tabPage_FormSettings_SD155_Video.Controls.Add(this.label115);
            this.tabPage_FormSettings_SD155_Video.Controls.Add(this.radioButton_Settings_SD155_AVO_Video_Format_NTSC);
            this.tabPage_FormSettings_SD155_Video.Controls.Add(this.button_Settings_SD155_AVO_VideoOut_Chroma_Increment);
            this.tabPage_FormSettings_SD155_Video.Controls.Add(this.button_Settings_SD155_AVO_VideoOut_Luma_Increment);
            this.tabPage_FormSettings_SD155_Video.Controls.Add(this.button_Settings_SD155_AVO_VideoOut_Blue_Chroma_Decrement);
            this.tabPage_FormSettings_SD155_Video.Controls.Add(this.button_Settings_SD155_AVO_VideoOut_Red_Chroma_Decrement);
            this.tabPage_FormSettings_SD155_Video.Controls.Add(this.button_Settings_SD155_AVO_VideoOut_Chroma_Decrement);
            this.tabPage_FormSettings_SD155_Video.Controls.Add(this.button_Settings_SD155_AVO_VideoOut_Luma_Decrement);
            this.tabPage_FormSettings_SD155_Video.Controls.Add(this.button_Settings_SD155_AVO_VideoIn_Blue_Chroma_Increment);
            this.tabPage_FormSettings_SD155_Video.Controls.Add(this.button_Settings_SD155_AVO_VideoIn_Red_Chroma_Increment);
            this.tabPage_FormSettings_SD155_Video.Controls.Add(this.button_Settings_SD155_AVO_VideoIn_Blue_Chroma_Decrement);
            this.tabPage_FormSettings_SD155_Video.Controls.Add(this.button_Settings_SD155_AVO_VideoIn_Red_Chroma_Decrement);
            this.tabPage_FormSettings_SD155_Video.Controls.Add(this.button_Settings_SD155_AVO_VideoIn_Luma_Increment);
            this.tabPage_FormSettings_SD155_Video.Controls.Add(this.button_Settings_SD155_AVO_VideoIn_Luma_Decrement);
            this.tabPage_FormSettings_SD155_Video.Controls.Add(this.button_Settings_SD155_AVO_VideoOut_Set_Default);
            this.tabPage_FormSettings_SD155_Video.Controls.Add(this.label_Settings_SD155_AVO_VideoOut_Blue_Chroma_Value);
            this.tabPage_FormSettings_SD155_Video.Controls.Add(this.label_Settings_SD155_AVO_VideoOut_Red_Chroma_Value);
            this.tabPage_FormSettings_SD155_Video.Controls.Add(this.label_Settings_SD155_AVO_VideoOut_Chroma_Value);
            this.tabPage_FormSettings_SD155_Video.Controls.Add(this.label_Settings_SD155_AVO_VideoOut_Luma_Value);
            this.tabPage_FormSettings_SD155_Video.Controls.Add(this.label_Settings_SD155_AVO_VideoOut_Red_Chroma);
            this.tabPage_FormSettings_SD155_Video.Controls.Add(this.label_Settings_SD155_AVO_VideoOut_Chroma);
            this.tabPage_FormSettings_SD155_Video.Controls.Add(this.label_Settings_SD155_AVO_VideoOut_Luma);
            this.tabPage_FormSettings_SD155_Video.Controls.Add(this.label_Settings_SD155_AVO_VideoOut_Blue_Chroma);
            this.tabPage_FormSettings_SD155_Video.Controls.Add(this.trackBar_Settings_SD155_AVO_VideoOut_Blue_Chroma);
            this.tabPage_FormSettings_SD155_Video.Controls.Add(this.trackBar_Settings_SD155_AVO_VideoOut_Red_Chroma);
            this.tabPage_FormSettings_SD155_Video.Controls.Add(this.trackBar_Settings_SD155_AVO_VideoOut_Chroma);
            this.tabPage_FormSettings_SD155_Video.Controls.Add(this.trackBar_Settings_SD155_AVO_VideoOut_Luma);
            this.tabPage_FormSettings_SD155_Video.Controls.Add(this.label108);
            this.tabPage_FormSettings_SD155_Video.Controls.Add(this.label_Settings_SD155_AVO_VideoIn_Blue_Chroma_Value);
            this.tabPage_FormSettings_SD155_Video.Controls.Add(this.label_Settings_SD155_AVO_VideoIn_Red_Chroma_Value);
            this.tabPage_FormSettings_SD155_Video.Controls.Add(this.label_Settings_SD155_AVO_VideoIn_Luma_Value);
            this.tabPage_FormSettings_SD155_Video.Controls.Add(this.label_Settings_SD155_AVO_VideoIn_Blue_Chroma);
            this.tabPage_FormSettings_SD155_Video.Controls.Add(this.label_Settings_SD155_AVO_VideoIn_Luma);
            this.tabPage_FormSettings_SD155_Video.Controls.Add(this.label_Settings_SD155_AVO_VideoIn_Red_Chroma);
            this.tabPage_FormSettings_SD155_Video.Controls.Add(this.label118);
            this.tabPage_FormSettings_SD155_Video.Location = new System.Drawing.Point(4, 22);
            this.tabPage_FormSettings_SD155_Video.Name = "tabPage_FormSettings_SD155_Video";
            this.tabPage_FormSettings_SD155_Video.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage_FormSettings_SD155_Video.Size = new System.Drawing.Size(451, 471);
            this.tabPage_FormSettings_SD155_Video.TabIndex = 1;
            this.tabPage_FormSettings_SD155_Video.Text = "Video";
            this.tabPage_FormSettings_SD155_Video.UseVisualStyleBackColor = true;
            // 
            // textBox_AVO_SD155_Status_Video
            // 
            this.textBox_AVO_SD155_Status_Video.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(249)))), ((int)(((byte)(249)))), ((int)(((byte)(248)))));
            this.textBox_AVO_SD155_Status_Video.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBox_AVO_SD155_Status_Video.ForeColor = System.Drawing.Color.Red;
            this.textBox_AVO_SD155_Status_Video.Location = new System.Drawing.Point(38, 396);
            this.textBox_AVO_SD155_Status_Video.Name = "textBox_AVO_SD155_Status_Video";
            this.textBox_AVO_SD155_Status_Video.Size = new System.Drawing.Size(386, 26);
            this.textBox_AVO_SD155_Status_Video.TabIndex = 70;
            this.textBox_AVO_SD155_Status_Video.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // button_SD155_VideoTransitionSpeed_Try_It
            // 
            this.button_SD155_VideoTransitionSpeed_Try_It.Location = new System.Drawing.Point(319, 366);
            this.button_SD155_VideoTransitionSpeed_Try_It.Name = "button_SD155_VideoTransitionSpeed_Try_It";
            this.button_SD155_VideoTransitionSpeed_Try_It.Size = new System.Drawing.Size(75, 23);
            this.button_SD155_VideoTransitionSpeed_Try_It.TabIndex = 69;
            this.button_SD155_VideoTransitionSpeed_Try_It.Text = "Try It";
            this.toolTip1.SetToolTip(this.button_SD155_VideoTransitionSpeed_Try_It, "Tries the Video Squeeze using the currently set Speed.\r\n\r\nClick Once. The Video" +
                    " will squeeze down, pause for a few seconds\r\nthen expand back up.\r\n");
            this.button_SD155_VideoTransitionSpeed_Try_It.UseVisualStyleBackColor = true;
            this.button_SD155_VideoTransitionSpeed_Try_It.Click += new System.EventHandler(this.Click_button_SD155_VideoTransitionSpeed_Try_It_Click);
            // 
            // numericUpDown_SD155_VideoTransitionSpeed
            // 
            this.numericUpDown_SD155_VideoTransitionSpeed.Location = new System.Drawing.Point(230, 369);
            this.numericUpDown_SD155_VideoTransitionSpeed.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericUpDown_SD155_VideoTransitionSpeed.Name = "numericUpDown_SD155_VideoTransitionSpeed";
            this.numericUpDown_SD155_VideoTransitionSpeed.Size = new System.Drawing.Size(73, 20);
            this.numericUpDown_SD155_VideoTransitionSpeed.TabIndex = 68;
            this.toolTip1.SetToolTip(this.numericUpDown_SD155_VideoTransitionSpeed, "The Video Transition Speed is the speed of the Video Squeeze when changing from o" +
                    "ne position to the next.");
            this.numericUpDown_SD155_VideoTransitionSpeed.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericUpDown_SD155_VideoTransitionSpeed.ValueChanged += new System.EventHandler(this.ValueChanged_SD155_VideoTransitionSpeed);
            // 
            // label_SD155_VideoTransitionSpeed
            // 
            this.label_SD155_VideoTransitionSpeed.AutoSize = true;
            this.label_SD155_VideoTransitionSpeed.Location = new System.Drawing.Point(64, 371);
            this.label_SD155_VideoTransitionSpeed.Name = "label_SD155_VideoTransitionSpeed";
            this.label_SD155_VideoTransitionSpeed.Size = new System.Drawing.Size(159, 13);
            this.label_SD155_VideoTransitionSpeed.TabIndex = 67;
            this.label_SD155_VideoTransitionSpeed.Text = "SD-155 Video Transition Speed:";
            // 
            // checkBox_VideoOut_InterActiveUpdate
            // 
            this.checkBox_VideoOut_InterActiveUpdate.AutoSize = true;
            this.checkBox_VideoOut_InterActiveUpdate.Checked = true;
            this.checkBox_VideoOut_InterActiveUpdate.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBox_VideoOut_InterActiveUpdate.Location = new System.Drawing.Point(146, 339);
            this.checkBox_VideoOut_InterActiveUpdate.Name = "checkBox_VideoOut_InterActiveUpdate";
            this.checkBox_VideoOut_InterActiveUpdate.Size = new System.Drawing.Size(114, 17);
            this.checkBox_VideoOut_InterActiveUpdate.TabIndex = 52;
            this.checkBox_VideoOut_InterActiveUpdate.Text = "Interactive Update";
            this.toolTip1.SetToolTip(this.checkBox_VideoOut_InterActiveUpdate, "When check changes in values for Video Out will be sent to the ChyTV for display." +
                    "");
            this.checkBox_VideoOut_InterActiveUpdate.UseVisualStyleBackColor = true;
            // 
            // checkBox_VideoIn_InterActiveUpdate
            // 
            this.checkBox_VideoIn_InterActiveUpdate.AutoSize = true;
            this.checkBox_VideoIn_InterActiveUpdate.Checked = true;
            this.checkBox_VideoIn_InterActiveUpdate.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBox_VideoIn_InterActiveUpdate.Location = new System.Drawing.Point(146, 185);
            this.checkBox_VideoIn_InterActiveUpdate.Name = "checkBox_VideoIn_InterActiveUpdate";
            this.checkBox_VideoIn_InterActiveUpdate.Size = new System.Drawing.Size(114, 17);
            this.checkBox_VideoIn_InterActiveUpdate.TabIndex = 51;
            this.checkBox_VideoIn_InterActiveUpdate.Text = "Interactive Update";
            this.toolTip1.SetToolTip(this.checkBox_VideoIn_InterActiveUpdate, "When check changes in values for Video In will be sent to the ChyTV for display.");
            this.checkBox_VideoIn_InterActiveUpdate.UseVisualStyleBackColor = true;
            // 
            // button_Settings_SD155_AVO_VideoIn_Set_Default
            // 
            this.button_Settings_SD155_AVO_VideoIn_Set_Default.Location = new System.Drawing.Point(296, 181);
            this.button_Settings_SD155_AVO_VideoIn_Set_Default.Name = "button_Settings_SD155_AVO_VideoIn_Set_Default";
            this.button_Settings_SD155_AVO_VideoIn_Set_Default.Size = new System.Drawing.Size(84, 23);
            this.button_Settings_SD155_AVO_VideoIn_Set_Default.TabIndex = 28;
            this.button_Settings_SD155_AVO_VideoIn_Set_Default.Text = "Set Defaults";
            this.toolTip1.SetToolTip(this.button_Settings_SD155_AVO_VideoIn_Set_Default, "Sets all Video In Settings back to 0.");
            this.button_Settings_SD155_AVO_VideoIn_Set_Default.UseVisualStyleBackColor = true;
            this.button_Settings_SD155_AVO_VideoIn_Set_Default.Click += new System.EventHandler(this.Click_button_Settings_SD155_AVO_VideoIn_Set_Default);
            // 
            // trackBar_Settings_SD155_AVO_VideoIn_Blue_Chroma
            // 
            this.trackBar_Settings_SD155_AVO_VideoIn_Blue_Chroma.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(247)))), ((int)(((byte)(245)))));
            this.trackBar_Settings_SD155_AVO_VideoIn_Blue_Chroma.Location = new System.Drawing.Point(109, 156);
            this.trackBar_Settings_SD155_AVO_VideoIn_Blue_Chroma.Maximum = 180;
            this.trackBar_Settings_SD155_AVO_VideoIn_Blue_Chroma.Minimum = -180;
            this.trackBar_Settings_SD155_AVO_VideoIn_Blue_Chroma.Name = "trackBar_Settings_SD155_AVO_VideoIn_Blue_Chroma";
            this.trackBar_Settings_SD155_AVO_VideoIn_Blue_Chroma.Size = new System.Drawing.Size(270, 45);
            this.trackBar_Settings_SD155_AVO_VideoIn_Blue_Chroma.TabIndex = 23;
            this.trackBar_Settings_SD155_AVO_VideoIn_Blue_Chroma.TickStyle = System.Windows.Forms.TickStyle.None;
            this.toolTip1.SetToolTip(this.trackBar_Settings_SD155_AVO_VideoIn_Blue_Chroma, "For YUV(Component Only) Adjust the Blue Chroma (Blue Color Saturation) of the Vi" +
                    "deo In.");
            this.trackBar_Settings_SD155_AVO_VideoIn_Blue_Chroma.Scroll += new System.EventHandler(this.Scroll_trackBar_Settings_SD155_AVO_VideoIn_Blue_Chroma);
            this.trackBar_Settings_SD155_AVO_VideoIn_Blue_Chroma.ValueChanged += new System.EventHandler(this.ValueChanged_trackBar_Settings_SD155_AVO_VideoIn_Blue_Chroma);
            this.trackBar_Settings_SD155_AVO_VideoIn_Blue_Chroma.KeyDown += new System.Windows.Forms.KeyEventHandler(this.KeyDown_trackBar_Settings_SD155_AVO_VideoIn_Blue_Chroma);
            // 
            // trackBar_Settings_SD155_AVO_VideoIn_Red_Chroma
            // 
            this.trackBar_Settings_SD155_AVO_VideoIn_Red_Chroma.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(247)))), ((int)(((byte)(245)))));
            this.trackBar_Settings_SD155_AVO_VideoIn_Red_Chroma.Location = new System.Drawing.Point(109, 128);
            this.trackBar_Settings_SD155_AVO_VideoIn_Red_Chroma.Maximum = 180;
            this.trackBar_Settings_SD155_AVO_VideoIn_Red_Chroma.Minimum = -180;
            this.trackBar_Settings_SD155_AVO_VideoIn_Red_Chroma.Name = "trackBar_Settings_SD155_AVO_VideoIn_Red_Chroma";
            this.trackBar_Settings_SD155_AVO_VideoIn_Red_Chroma.Size = new System.Drawing.Size(270, 45);
            this.trackBar_Settings_SD155_AVO_VideoIn_Red_Chroma.TabIndex = 18;
            this.trackBar_Settings_SD155_AVO_VideoIn_Red_Chroma.TickStyle = System.Windows.Forms.TickStyle.None;
            this.toolTip1.SetToolTip(this.trackBar_Settings_SD155_AVO_VideoIn_Red_Chroma, "For YUV(Component Only) Adjust the Red Chroma (Red Color Saturation) of the Video" +
                    " In.");
            this.trackBar_Settings_SD155_AVO_VideoIn_Red_Chroma.Scroll += new System.EventHandler(this.Scroll_trackBar_Settings_SD155_AVO_VideoIn_Red_Chroma);
            this.trackBar_Settings_SD155_AVO_VideoIn_Red_Chroma.ValueChanged += new System.EventHandler(this.ValueChanged_trackBar_Settings_SD155_AVO_VideoIn_Red_Chroma);
            this.trackBar_Settings_SD155_AVO_VideoIn_Red_Chroma.KeyDown += new System.Windows.Forms.KeyEventHandler(this.KeyDown_trackBar_Settings_SD155_AVO_VideoIn_Red_Chroma);
            // 
            // trackBar_Settings_SD155_AVO_VideoIn_Chroma
            // 
            this.trackBar_Settings_SD155_AVO_VideoIn_Chroma.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(247)))), ((int)(((byte)(245)))));
            this.trackBar_Settings_SD155_AVO_VideoIn_Chroma.Location = new System.Drawing.Point(109, 99);
            this.trackBar_Settings_SD155_AVO_VideoIn_Chroma.Maximum = 180;
            this.trackBar_Settings_SD155_AVO_VideoIn_Chroma.Minimum = -180;
            this.trackBar_Settings_SD155_AVO_VideoIn_Chroma.Name = "trackBar_Settings_SD155_AVO_VideoIn_Chroma";
            this.trackBar_Settings_SD155_AVO_VideoIn_Chroma.Size = new System.Drawing.Size(270, 45);
            this.trackBar_Settings_SD155_AVO_VideoIn_Chroma.TabIndex = 13;
            this.trackBar_Settings_SD155_AVO_VideoIn_Chroma.TickStyle = System.Windows.Forms.TickStyle.None;
            this.toolTip1.SetToolTip(this.trackBar_Settings_SD155_AVO_VideoIn_Chroma, "Adjust the Chroma (Color Saturation) of the Video In.");
            this.trackBar_Settings_SD155_AVO_VideoIn_Chroma.Scroll += new System.EventHandler(this.Scroll_trackBar_Settings_SD155_AVO_VideoIn_Chroma);
            this.trackBar_Settings_SD155_AVO_VideoIn_Chroma.ValueChanged += new System.EventHandler(this.ValueChanged_trackBar_Settings_SD155_AVO_VideoIn_Chroma);
            this.trackBar_Settings_SD155_AVO_VideoIn_Chroma.KeyDown += new System.Windows.Forms.KeyEventHandler(this.KeyDown_trackBar_Settings_SD155_AVO_VideoIn_Chroma);
            // 
            // trackBar_Settings_SD155_AVO_VideoIn_Luma
            // 
            this.trackBar_Settings_SD155_AVO_VideoIn_Luma.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(247)))), ((int)(((byte)(245)))));
            this.trackBar_Settings_SD155_AVO_VideoIn_Luma.Location = new System.Drawing.Point(109, 69);
            this.trackBar_Settings_SD155_AVO_VideoIn_Luma.Maximum = 180;
            this.trackBar_Settings_SD155_AVO_VideoIn_Luma.Minimum = -180;
            this.trackBar_Settings_SD155_AVO_VideoIn_Luma.Name = "trackBar_Settings_SD155_AVO_VideoIn_Luma";
            this.trackBar_Settings_SD155_AVO_VideoIn_Luma.Size = new System.Drawing.Size(270, 45);
            this.trackBar_Settings_SD155_AVO_VideoIn_Luma.TabIndex = 7;
            this.trackBar_Settings_SD155_AVO_VideoIn_Luma.TickStyle = System.Windows.Forms.TickStyle.None;
            this.toolTip1.SetToolTip(this.trackBar_Settings_SD155_AVO_VideoIn_Luma, "Adjust the Luma (Brightness) of the Video In.");
            this.trackBar_Settings_SD155_AVO_VideoIn_Luma.Scroll += new System.EventHandler(this.Scroll_trackBar_Settings_SD155_AVO_VideoIn_Luma);
            this.trackBar_Settings_SD155_AVO_VideoIn_Luma.ValueChanged += new System.EventHandler(this.ValueChanged_trackBar_Settings_SD155_AVO_VideoIn_Luma);
            this.trackBar_Settings_SD155_AVO_VideoIn_Luma.KeyDown += new System.Windows.Forms.KeyEventHandler(this.KeyDown_trackBar_Settings_SD155_AVO_VideoIn_Luma);
            // 
            // button_Settings_SD155_AVO_VideoIn_Chroma_Increment
            // 
            this.button_Settings_SD155_AVO_VideoIn_Chroma_Increment.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button_Settings_SD155_AVO_VideoIn_Chroma_Increment.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.button_Settings_SD155_AVO_VideoIn_Chroma_Increment.Location = new System.Drawing.Point(382, 101);
            this.button_Settings_SD155_AVO_VideoIn_Chroma_Increment.Margin = new System.Windows.Forms.Padding(0);
            this.button_Settings_SD155_AVO_VideoIn_Chroma_Increment.Name = "button_Settings_SD155_AVO_VideoIn_Chroma_Increment";
            this.button_Settings_SD155_AVO_VideoIn_Chroma_Increment.Size = new System.Drawing.Size(20, 18);
            this.button_Settings_SD155_AVO_VideoIn_Chroma_Increment.TabIndex = 14;
            this.button_Settings_SD155_AVO_VideoIn_Chroma_Increment.Text = ">";
            this.button_Settings_SD155_AVO_VideoIn_Chroma_Increment.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.toolTip1.SetToolTip(this.button_Settings_SD155_AVO_VideoIn_Chroma_Increment, "Increments Slider Value by One.");
            this.button_Settings_SD155_AVO_VideoIn_Chroma_Increment.UseVisualStyleBackColor = true;
            this.button_Settings_SD155_AVO_VideoIn_Chroma_Increment.Click += new System.EventHandler(this.Click_button_Settings_SD155_AVO_VideoIn_Chroma_Increment);
            // 
            // button_Settings_SD155_AVO_VideoIn_Chroma_Decrement
            // 
            this.button_Settings_SD155_AVO_VideoIn_Chroma_Decrement.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button_Settings_SD155_AVO_VideoIn_Chroma_Decrement.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.button_Settings_SD155_AVO_VideoIn_Chroma_Decrement.Location = new System.Drawing.Point(85, 101);
            this.button_Settings_SD155_AVO_VideoIn_Chroma_Decrement.Margin = new System.Windows.Forms.Padding(0);
            this.button_Settings_SD155_AVO_VideoIn_Chroma_Decrement.Name = "button_Settings_SD155_AVO_VideoIn_Chroma_Decrement";
            this.button_Settings_SD155_AVO_VideoIn_Chroma_Decrement.Size = new System.Drawing.Size(20, 18);
            this.button_Settings_SD155_AVO_VideoIn_Chroma_Decrement.TabIndex = 12;
            this.button_Settings_SD155_AVO_VideoIn_Chroma_Decrement.Text = "<";
            this.button_Settings_SD155_AVO_VideoIn_Chroma_Decrement.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.toolTip1.SetToolTip(this.button_Settings_SD155_AVO_VideoIn_Chroma_Decrement, "Decrements Slider Value by One.");
            this.button_Settings_SD155_AVO_VideoIn_Chroma_Decrement.UseVisualStyleBackColor = true;
            this.button_Settings_SD155_AVO_VideoIn_Chroma_Decrement.Click += new System.EventHandler(this.Click_button_Settings_SD155_AVO_VideoIn_Chroma_Decrement);
            // 
            // label_Settings_SD155_AVO_VideoIn_Chroma_Value
            // 
            this.label_Settings_SD155_AVO_VideoIn_Chroma_Value.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label_Settings_SD155_AVO_VideoIn_Chroma_Value.Location = new System.Drawing.Point(404, 103);
            this.label_Settings_SD155_AVO_VideoIn_Chroma_Value.Name = "label_Settings_SD155_AVO_VideoIn_Chroma_Value";
            this.label_Settings_SD155_AVO_VideoIn_Chroma_Value.Size = new System.Drawing.Size(35, 16);
            this.label_Settings_SD155_AVO_VideoIn_Chroma_Value.TabIndex = 15;
            this.label_Settings_SD155_AVO_VideoIn_Chroma_Value.Text = "0";
            this.label_Settings_SD155_AVO_VideoIn_Chroma_Value.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label_Settings_SD155_AVO_VideoIn_Chroma
            // 
            this.label_Settings_SD155_AVO_VideoIn_Chroma.AutoSize = true;
            this.label_Settings_SD155_AVO_VideoIn_Chroma.Location = new System.Drawing.Point(7, 103);
            this.label_Settings_SD155_AVO_VideoIn_Chroma.Name = "label_Settings_SD155_AVO_VideoIn_Chroma";
            this.label_Settings_SD155_AVO_VideoIn_Chroma.Size = new System.Drawing.Size(46, 13);
            this.label_Settings_SD155_AVO_VideoIn_Chroma.TabIndex = 11;
            this.label_Settings_SD155_AVO_VideoIn_Chroma.Text = "Chroma:";
            // 
            // groupBox_Settings_SD155_AVO_VideoIn_Video
            // 
            this.groupBox_Settings_SD155_AVO_VideoIn_Video.Controls.Add(this.radioButton_Settings_SD155_AVO_VideoIn_Source_YUV);
            this.groupBox_Settings_SD155_AVO_VideoIn_Video.Controls.Add(this.radioButton_Settings_SD155_AVO_VideoIn_Source_SVideo);
            this.groupBox_Settings_SD155_AVO_VideoIn_Video.Controls.Add(this.radioButton_Settings_SD155_AVO_VideoIn_Source_Composite);
            this.groupBox_Settings_SD155_AVO_VideoIn_Video.Controls.Add(this.radioButton_Settings_SD155_AVO_VideoIn_Source_HDMI);
            this.groupBox_Settings_SD155_AVO_VideoIn_Video.Location = new System.Drawing.Point(48, 21);
            this.groupBox_Settings_SD155_AVO_VideoIn_Video.Name = "groupBox_Settings_SD155_AVO_VideoIn_Video";
            this.groupBox_Settings_SD155_AVO_VideoIn_Video.Size = new System.Drawing.Size(391, 29);
            this.groupBox_Settings_SD155_AVO_VideoIn_Video.TabIndex = 4;
            this.groupBox_Settings_SD155_AVO_VideoIn_Video.TabStop = false;
            // 
            // radioButton_Settings_SD155_AVO_VideoIn_Source_YUV
            // 
            this.radioButton_Settings_SD155_AVO_VideoIn_Source_YUV.AutoSize = true;
            this.radioButton_Settings_SD155_AVO_VideoIn_Source_YUV.Location = new System.Drawing.Point(185, 11);
            this.radioButton_Settings_SD155_AVO_VideoIn_Source_YUV.Name = "radioButton_Settings_SD155_AVO_VideoIn_Source_YUV";
            this.radioButton_Settings_SD155_AVO_VideoIn_Source_YUV.Size = new System.Drawing.Size(110, 17);
            this.radioButton_Settings_SD155_AVO_VideoIn_Source_YUV.TabIndex = 2;
            this.radioButton_Settings_SD155_AVO_VideoIn_Source_YUV.TabStop = true;
            this.radioButton_Settings_SD155_AVO_VideoIn_Source_YUV.Text = "YUV (Component)";
            this.toolTip1.SetToolTip(this.radioButton_Settings_SD155_AVO_VideoIn_Source_YUV, "Select to use YUV Component Video In/Out.");
            this.radioButton_Settings_SD155_AVO_VideoIn_Source_YUV.UseVisualStyleBackColor = true;
            this.radioButton_Settings_SD155_AVO_VideoIn_Source_YUV.CheckedChanged += new System.EventHandler(this.CheckedChanged_radioButton_Settings_SD155_AVO_VideoIn_Source_YUV);
            this.radioButton_Settings_SD155_AVO_VideoIn_Source_YUV.Click += new System.EventHandler(this.Click_radioButton_Settings_SD155_AVO_VideoIn_Source_YUV);
            // 
            // radioButton_Settings_SD155_AVO_VideoIn_Source_SVideo
            // 
            this.radioButton_Settings_SD155_AVO_VideoIn_Source_SVideo.AutoSize = true;
            this.radioButton_Settings_SD155_AVO_VideoIn_Source_SVideo.Location = new System.Drawing.Point(108, 11);
            this.radioButton_Settings_SD155_AVO_VideoIn_Source_SVideo.Name = "radioButton_Settings_SD155_AVO_VideoIn_Source_SVideo";
            this.radioButton_Settings_SD155_AVO_VideoIn_Source_SVideo.Size = new System.Drawing.Size(62, 17);
            this.radioButton_Settings_SD155_AVO_VideoIn_Source_SVideo.TabIndex = 1;
            this.radioButton_Settings_SD155_AVO_VideoIn_Source_SVideo.TabStop = true;
            this.radioButton_Settings_SD155_AVO_VideoIn_Source_SVideo.Text = "S-Video";
            this.toolTip1.SetToolTip(this.radioButton_Settings_SD155_AVO_VideoIn_Source_SVideo, "Select to use S-Video In/Out.");
            this.radioButton_Settings_SD155_AVO_VideoIn_Source_SVideo.UseVisualStyleBackColor = true;
            this.radioButton_Settings_SD155_AVO_VideoIn_Source_SVideo.CheckedChanged += new System.EventHandler(this.CheckedChanged_radioButton_Settings_SD155_AVO_VideoIn_Source_SVideo);
            this.radioButton_Settings_SD155_AVO_VideoIn_Source_SVideo.Click += new System.EventHandler(this.Click_radioButton_Settings_SD155_AVO_VideoIn_Source_SVideo);
            // 
            // radioButton_Settings_SD155_AVO_VideoIn_Source_Composite
            // 
            this.radioButton_Settings_SD155_AVO_VideoIn_Source_Composite.AutoSize = true;
            this.radioButton_Settings_SD155_AVO_VideoIn_Source_Composite.Location = new System.Drawing.Point(28, 11);
            this.radioButton_Settings_SD155_AVO_VideoIn_Source_Composite.Name = "radioButton_Settings_SD155_AVO_VideoIn_Source_Composite";
            this.radioButton_Settings_SD155_AVO_VideoIn_Source_Composite.Size = new System.Drawing.Size(74, 17);
            this.radioButton_Settings_SD155_AVO_VideoIn_Source_Composite.TabIndex = 0;
            this.radioButton_Settings_SD155_AVO_VideoIn_Source_Composite.TabStop = true;
            this.radioButton_Settings_SD155_AVO_VideoIn_Source_Composite.Text = "Composite";
            this.toolTip1.SetToolTip(this.radioButton_Settings_SD155_AVO_VideoIn_Source_Composite, "Select to use Composite Video In/Out.");
            this.radioButton_Settings_SD155_AVO_VideoIn_Source_Composite.UseVisualStyleBackColor = true;
            this.radioButton_Settings_SD155_AVO_VideoIn_Source_Composite.CheckedChanged += new System.EventHandler(this.CheckedChanged_radioButton_Settings_SD155_AVO_VideoIn_Source_Composite);
            this.radioButton_Settings_SD155_AVO_VideoIn_Source_Composite.Click += new System.EventHandler(this.Click_radioButton_Settings_SD155_AVO_VideoIn_Source_Composite);
            // 
            // radioButton_Settings_SD155_AVO_VideoIn_Source_HDMI
            // 
            this.radioButton_Settings_SD155_AVO_VideoIn_Source_HDMI.AutoSize = true;
            this.radioButton_Settings_SD155_AVO_VideoIn_Source_HDMI.Location = new System.Drawing.Point(308, 11);
            this.radioButton_Settings_SD155_AVO_VideoIn_Source_HDMI.Name = "radioButton_Settings_SD155_AVO_VideoIn_Source_HDMI";
            this.radioButton_Settings_SD155_AVO_VideoIn_Source_HDMI.Size = new System.Drawing.Size(53, 17);
            this.radioButton_Settings_SD155_AVO_VideoIn_Source_HDMI.TabIndex = 3;
            this.radioButton_Settings_SD155_AVO_VideoIn_Source_HDMI.Text = "HDMI";
            this.toolTip1.SetToolTip(this.radioButton_Settings_SD155_AVO_VideoIn_Source_HDMI, "Select to use HDMI Video In/Out.");
            this.radioButton_Settings_SD155_AVO_VideoIn_Source_HDMI.UseVisualStyleBackColor = true;
            this.radioButton_Settings_SD155_AVO_VideoIn_Source_HDMI.Visible = false;
            this.radioButton_Settings_SD155_AVO_VideoIn_Source_HDMI.Click += new System.EventHandler(this.Click_radioButton_Settings_SD155_AVO_Video_Source_HDMI);
            // 
            // button_Settings_SD155_AVO_VideoOut_Blue_Chroma_Increment
            // 
            this.button_Settings_SD155_AVO_VideoOut_Blue_Chroma_Increment.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button_Settings_SD155_AVO_VideoOut_Blue_Chroma_Increment.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.button_Settings_SD155_AVO_VideoOut_Blue_Chroma_Increment.Location = new System.Drawing.Point(382, 311);
            this.button_Settings_SD155_AVO_VideoOut_Blue_Chroma_Increment.Margin = new System.Windows.Forms.Padding(0);
            this.button_Settings_SD155_AVO_VideoOut_Blue_Chroma_Increment.Name = "button_Settings_SD155_AVO_VideoOut_Blue_Chroma_Increment";
            this.button_Settings_SD155_AVO_VideoOut_Blue_Chroma_Increment.Size = new System.Drawing.Size(20, 18);
            this.button_Settings_SD155_AVO_VideoOut_Blue_Chroma_Increment.TabIndex = 47;
            this.button_Settings_SD155_AVO_VideoOut_Blue_Chroma_Increment.Text = ">";
            this.button_Settings_SD155_AVO_VideoOut_Blue_Chroma_Increment.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.toolTip1.SetToolTip(this.button_Settings_SD155_AVO_VideoOut_Blue_Chroma_Increment, "Increments Slider Value by One.");
            this.button_Settings_SD155_AVO_VideoOut_Blue_Chroma_Increment.UseVisualStyleBackColor = true;
            this.button_Settings_SD155_AVO_VideoOut_Blue_Chroma_Increment.Click += new System.EventHandler(this.Click_button_Settings_SD155_AVO_VideoOut_Blue_Chroma_Increment);
            // 
            // radioButton_Settings_SD155_AVO_Video_Format_PAL
            // 
            this.radioButton_Settings_SD155_AVO_Video_Format_PAL.AutoSize = true;
            this.radioButton_Settings_SD155_AVO_Video_Format_PAL.Location = new System.Drawing.Point(216, 3);
            this.radioButton_Settings_SD155_AVO_Video_Format_PAL.Name = "radioButton_Settings_SD155_AVO_Video_Format_PAL";
            this.radioButton_Settings_SD155_AVO_Video_Format_PAL.Size = new System.Drawing.Size(45, 17);
            this.radioButton_Settings_SD155_AVO_Video_Format_PAL.TabIndex = 2;
            this.radioButton_Settings_SD155_AVO_Video_Format_PAL.Text = "PAL";
            this.toolTip1.SetToolTip(this.radioButton_Settings_SD155_AVO_Video_Format_PAL, "Sets PAL Video format.");
            this.radioButton_Settings_SD155_AVO_Video_Format_PAL.UseVisualStyleBackColor = true;
            this.radioButton_Settings_SD155_AVO_Video_Format_PAL.Click += new System.EventHandler(this.Click_radioButton_Settings_SD155_AVO_Video_Format_PAL);
            // 
            // button_Settings_SD155_AVO_VideoOut_Red_Chroma_Increment
            // 
            this.button_Settings_SD155_AVO_VideoOut_Red_Chroma_Increment.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button_Settings_SD155_AVO_VideoOut_Red_Chroma_Increment.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.button_Settings_SD155_AVO_VideoOut_Red_Chroma_Increment.Location = new System.Drawing.Point(382, 283);
            this.button_Settings_SD155_AVO_VideoOut_Red_Chroma_Increment.Margin = new System.Windows.Forms.Padding(0);
            this.button_Settings_SD155_AVO_VideoOut_Red_Chroma_Increment.Name = "button_Settings_SD155_AVO_VideoOut_Red_Chroma_Increment";
            this.button_Settings_SD155_AVO_VideoOut_Red_Chroma_Increment.Size = new System.Drawing.Size(20, 18);
            this.button_Settings_SD155_AVO_VideoOut_Red_Chroma_Increment.TabIndex = 42;
            this.button_Settings_SD155_AVO_VideoOut_Red_Chroma_Increment.Text = ">";
            this.button_Settings_SD155_AVO_VideoOut_Red_Chroma_Increment.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.toolTip1.SetToolTip(this.button_Settings_SD155_AVO_VideoOut_Red_Chroma_Increment, "Increments Slider Value by One.");
            this.button_Settings_SD155_AVO_VideoOut_Red_Chroma_Increment.UseVisualStyleBackColor = true;
            this.button_Settings_SD155_AVO_VideoOut_Red_Chroma_Increment.Click += new System.EventHandler(this.Click_button_Settings_SD155_AVO_VideoOut_Red_Chroma_Increment);
            // 
            // label115
            // 
            this.label115.AutoSize = true;
            this.label115.Location = new System.Drawing.Point(23, 5);
            this.label115.Name = "label115";
            this.label115.Size = new System.Drawing.Size(111, 13);
            this.label115.TabIndex = 0;
            this.label115.Text = "SD-155 Video Format:";
            // 
            // radioButton_Settings_SD155_AVO_Video_Format_NTSC
            // 
            this.radioButton_Settings_SD155_AVO_Video_Format_NTSC.AutoSize = true;
            this.radioButton_Settings_SD155_AVO_Video_Format_NTSC.Checked = true;
            this.radioButton_Settings_SD155_AVO_Video_Format_NTSC.Location = new System.Drawing.Point(146, 3);
            this.radioButton_Settings_SD155_AVO_Video_Format_NTSC.Name = "radioButton_Settings_SD155_AVO_Video_Format_NTSC";
            this.radioButton_Settings_SD155_AVO_Video_Format_NTSC.Size = new System.Drawing.Size(54, 17);
            this.radioButton_Settings_SD155_AVO_Video_Format_NTSC.TabIndex = 1;
            this.radioButton_Settings_SD155_AVO_Video_Format_NTSC.TabStop = true;
            this.radioButton_Settings_SD155_AVO_Video_Format_NTSC.Text = "NTSC";
            this.toolTip1.SetToolTip(this.radioButton_Settings_SD155_AVO_Video_Format_NTSC, "Sets NTSC Video format.");
            this.radioButton_Settings_SD155_AVO_Video_Format_NTSC.UseVisualStyleBackColor = true;
            this.radioButton_Settings_SD155_AVO_Video_Format_NTSC.Click += new System.EventHandler(this.Click_radioButton_Settings_SD155_AVO_Video_Format_NTSC);
            // 
            // button_Settings_SD155_AVO_VideoOut_Chroma_Increment
            // 
            this.button_Settings_SD155_AVO_VideoOut_Chroma_Increment.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button_Settings_SD155_AVO_VideoOut_Chroma_Increment.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.button_Settings_SD155_AVO_VideoOut_Chroma_Increment.Location = new System.Drawing.Point(382, 256);
            this.button_Settings_SD155_AVO_VideoOut_Chroma_Increment.Margin = new System.Windows.Forms.Padding(0);
            this.button_Settings_SD155_AVO_VideoOut_Chroma_Increment.Name = "button_Settings_SD155_AVO_VideoOut_Chroma_Increment";
            this.button_Settings_SD155_AVO_VideoOut_Chroma_Increment.Size = new System.Drawing.Size(20, 18);
            this.button_Settings_SD155_AVO_VideoOut_Chroma_Increment.TabIndex = 37;
            this.button_Settings_SD155_AVO_VideoOut_Chroma_Increment.Text = ">";
            this.button_Settings_SD155_AVO_VideoOut_Chroma_Increment.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.toolTip1.SetToolTip(this.button_Settings_SD155_AVO_VideoOut_Chroma_Increment, "Increments Slider Value by One.");
            this.button_Settings_SD155_AVO_VideoOut_Chroma_Increment.UseVisualStyleBackColor = true;
            this.button_Settings_SD155_AVO_VideoOut_Chroma_Increment.Click += new System.EventHandler(this.Click_button_Settings_SD155_AVO_VideoOut_Chroma_Increment);
            // 
            // button_Settings_SD155_AVO_VideoOut_Luma_Increment
            // 
            this.button_Settings_SD155_AVO_VideoOut_Luma_Increment.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button_Settings_SD155_AVO_VideoOut_Luma_Increment.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.button_Settings_SD155_AVO_VideoOut_Luma_Increment.Location = new System.Drawing.Point(382, 225);
            this.button_Settings_SD155_AVO_VideoOut_Luma_Increment.Margin = new System.Windows.Forms.Padding(0);
            this.button_Settings_SD155_AVO_VideoOut_Luma_Increment.Name = "button_Settings_SD155_AVO_VideoOut_Luma_Increment";
            this.button_Settings_SD155_AVO_VideoOut_Luma_Increment.Size = new System.Drawing.Size(20, 18);
            this.button_Settings_SD155_AVO_VideoOut_Luma_Increment.TabIndex = 32;
            this.button_Settings_SD155_AVO_VideoOut_Luma_Increment.Text = ">";
            this.button_Settings_SD155_AVO_VideoOut_Luma_Increment.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.toolTip1.SetToolTip(this.button_Settings_SD155_AVO_VideoOut_Luma_Increment, "Increments Slider Value by One.");
            this.button_Settings_SD155_AVO_VideoOut_Luma_Increment.UseVisualStyleBackColor = true;
            this.button_Settings_SD155_AVO_VideoOut_Luma_Increment.Click += new System.EventHandler(this.Click_button_Settings_SD155_AVO_VideoOut_Luma_Increment);
            // 
            // button_Settings_SD155_AVO_VideoOut_Blue_Chroma_Decrement
            // 
            this.button_Settings_SD155_AVO_VideoOut_Blue_Chroma_Decrement.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button_Settings_SD155_AVO_VideoOut_Blue_Chroma_Decrement.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.button_Settings_SD155_AVO_VideoOut_Blue_Chroma_Decrement.Location = new System.Drawing.Point(85, 311);
            this.button_Settings_SD155_AVO_VideoOut_Blue_Chroma_Decrement.Margin = new System.Windows.Forms.Padding(0);
            this.button_Settings_SD155_AVO_VideoOut_Blue_Chroma_Decrement.Name = "button_Settings_SD155_AVO_VideoOut_Blue_Chroma_Decrement";
            this.button_Settings_SD155_AVO_VideoOut_Blue_Chroma_Decrement.Size = new System.Drawing.Size(20, 18);
            this.button_Settings_SD155_AVO_VideoOut_Blue_Chroma_Decrement.TabIndex = 45;
            this.button_Settings_SD155_AVO_VideoOut_Blue_Chroma_Decrement.Text = "<";
            this.button_Settings_SD155_AVO_VideoOut_Blue_Chroma_Decrement.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.toolTip1.SetToolTip(this.button_Settings_SD155_AVO_VideoOut_Blue_Chroma_Decrement, "Decrements Slider Value by One.");
            this.button_Settings_SD155_AVO_VideoOut_Blue_Chroma_Decrement.UseVisualStyleBackColor = true;
            this.button_Settings_SD155_AVO_VideoOut_Blue_Chroma_Decrement.Click += new System.EventHandler(this.Click_button_Settings_SD155_AVO_VideoOut_Blue_Chroma_Decrement);
            // 
            // button_Settings_SD155_AVO_VideoOut_Red_Chroma_Decrement
            // 
            this.button_Settings_SD155_AVO_VideoOut_Red_Chroma_Decrement.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button_Settings_SD155_AVO_VideoOut_Red_Chroma_Decrement.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.button_Settings_SD155_AVO_VideoOut_Red_Chroma_Decrement.Location = new System.Drawing.Point(85, 283);
            this.button_Settings_SD155_AVO_VideoOut_Red_Chroma_Decrement.Margin = new System.Windows.Forms.Padding(0);
            this.button_Settings_SD155_AVO_VideoOut_Red_Chroma_Decrement.Name = "button_Settings_SD155_AVO_VideoOut_Red_Chroma_Decrement";
            this.button_Settings_SD155_AVO_VideoOut_Red_Chroma_Decrement.Size = new System.Drawing.Size(20, 18);
            this.button_Settings_SD155_AVO_VideoOut_Red_Chroma_Decrement.TabIndex = 40;
            this.button_Settings_SD155_AVO_VideoOut_Red_Chroma_Decrement.Text = "<";
            this.button_Settings_SD155_AVO_VideoOut_Red_Chroma_Decrement.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.toolTip1.SetToolTip(this.button_Settings_SD155_AVO_VideoOut_Red_Chroma_Decrement, "Decrements Slider Value by One.");
            this.button_Settings_SD155_AVO_VideoOut_Red_Chroma_Decrement.UseVisualStyleBackColor = true;
            this.button_Settings_SD155_AVO_VideoOut_Red_Chroma_Decrement.Click += new System.EventHandler(this.Click_button_Settings_SD155_AVO_VideoOut_Red_Chroma_Decrement);
            // 
            // button_Settings_SD155_AVO_VideoOut_Chroma_Decrement
            // 
            this.button_Settings_SD155_AVO_VideoOut_Chroma_Decrement.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button_Settings_SD155_AVO_VideoOut_Chroma_Decrement.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.button_Settings_SD155_AVO_VideoOut_Chroma_Decrement.Location = new System.Drawing.Point(85, 256);
            this.button_Settings_SD155_AVO_VideoOut_Chroma_Decrement.Margin = new System.Windows.Forms.Padding(0);
            this.button_Settings_SD155_AVO_VideoOut_Chroma_Decrement.Name = "button_Settings_SD155_AVO_VideoOut_Chroma_Decrement";
            this.button_Settings_SD155_AVO_VideoOut_Chroma_Decrement.Size = new System.Drawing.Size(20, 18);
            this.button_Settings_SD155_AVO_VideoOut_Chroma_Decrement.TabIndex = 35;
            this.button_Settings_SD155_AVO_VideoOut_Chroma_Decrement.Text = "<";
            this.button_Settings_SD155_AVO_VideoOut_Chroma_Decrement.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.toolTip1.SetToolTip(this.button_Settings_SD155_AVO_VideoOut_Chroma_Decrement, "Decrements Slider Value by One.");
            this.button_Settings_SD155_AVO_VideoOut_Chroma_Decrement.UseVisualStyleBackColor = true;
            this.button_Settings_SD155_AVO_VideoOut_Chroma_Decrement.Click += new System.EventHandler(this.Click_button_Settings_SD155_AVO_VideoOut_Chroma_Decrement);
            // 
            // button_Settings_SD155_AVO_VideoOut_Luma_Decrement
            // 
            this.button_Settings_SD155_AVO_VideoOut_Luma_Decrement.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button_Settings_SD155_AVO_VideoOut_Luma_Decrement.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.button_Settings_SD155_AVO_VideoOut_Luma_Decrement.Location = new System.Drawing.Point(85, 225);
            this.button_Settings_SD155_AVO_VideoOut_Luma_Decrement.Margin = new System.Windows.Forms.Padding(0);
            this.button_Settings_SD155_AVO_VideoOut_Luma_Decrement.Name = "button_Settings_SD155_AVO_VideoOut_Luma_Decrement";
            this.button_Settings_SD155_AVO_VideoOut_Luma_Decrement.Size = new System.Drawing.Size(20, 18);
            this.button_Settings_SD155_AVO_VideoOut_Luma_Decrement.TabIndex = 30;
            this.button_Settings_SD155_AVO_VideoOut_Luma_Decrement.Text = "<";
            this.button_Settings_SD155_AVO_VideoOut_Luma_Decrement.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.toolTip1.SetToolTip(this.button_Settings_SD155_AVO_VideoOut_Luma_Decrement, "Decrements Slider Value by One.");
            this.button_Settings_SD155_AVO_VideoOut_Luma_Decrement.UseVisualStyleBackColor = true;
            this.button_Settings_SD155_AVO_VideoOut_Luma_Decrement.Click += new System.EventHandler(this.Click_button_Settings_SD155_AVO_VideoOut_Luma_Decrement);
            // 
            // button_Settings_SD155_AVO_VideoIn_Blue_Chroma_Increment
            // 
            this.button_Settings_SD155_AVO_VideoIn_Blue_Chroma_Increment.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button_Settings_SD155_AVO_VideoIn_Blue_Chroma_Increment.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.button_Settings_SD155_AVO_VideoIn_Blue_Chroma_Increment.Location = new System.Drawing.Point(382, 158);
            this.button_Settings_SD155_AVO_VideoIn_Blue_Chroma_Increment.Margin = new System.Windows.Forms.Padding(0);
            this.button_Settings_SD155_AVO_VideoIn_Blue_Chroma_Increment.Name = "button_Settings_SD155_AVO_VideoIn_Blue_Chroma_Increment";
            this.button_Settings_SD155_AVO_VideoIn_Blue_Chroma_Increment.Size = new System.Drawing.Size(20, 18);
            this.button_Settings_SD155_AVO_VideoIn_Blue_Chroma_Increment.TabIndex = 24;
            this.button_Settings_SD155_AVO_VideoIn_Blue_Chroma_Increment.Text = ">";
            this.button_Settings_SD155_AVO_VideoIn_Blue_Chroma_Increment.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.toolTip1.SetToolTip(this.button_Settings_SD155_AVO_VideoIn_Blue_Chroma_Increment, "Increments Slider Value by One.");
            this.button_Settings_SD155_AVO_VideoIn_Blue_Chroma_Increment.UseVisualStyleBackColor = true;
            this.button_Settings_SD155_AVO_VideoIn_Blue_Chroma_Increment.Click += new System.EventHandler(this.Click_button_Settings_SD155_AVO_VideoIn_Blue_Chroma_Increment);
            // 
            // button_Settings_SD155_AVO_VideoIn_Red_Chroma_Increment
            // 
            this.button_Settings_SD155_AVO_VideoIn_Red_Chroma_Increment.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button_Settings_SD155_AVO_VideoIn_Red_Chroma_Increment.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.button_Settings_SD155_AVO_VideoIn_Red_Chroma_Increment.Location = new System.Drawing.Point(382, 128);
            this.button_Settings_SD155_AVO_VideoIn_Red_Chroma_Increment.Margin = new System.Windows.Forms.Padding(0);
            this.button_Settings_SD155_AVO_VideoIn_Red_Chroma_Increment.Name = "button_Settings_SD155_AVO_VideoIn_Red_Chroma_Increment";
            this.button_Settings_SD155_AVO_VideoIn_Red_Chroma_Increment.Size = new System.Drawing.Size(20, 18);
            this.button_Settings_SD155_AVO_VideoIn_Red_Chroma_Increment.TabIndex = 19;
            this.button_Settings_SD155_AVO_VideoIn_Red_Chroma_Increment.Text = ">";
            this.button_Settings_SD155_AVO_VideoIn_Red_Chroma_Increment.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.toolTip1.SetToolTip(this.button_Settings_SD155_AVO_VideoIn_Red_Chroma_Increment, "Increments Slider Value by One.");
            this.button_Settings_SD155_AVO_VideoIn_Red_Chroma_Increment.UseVisualStyleBackColor = true;
            this.button_Settings_SD155_AVO_VideoIn_Red_Chroma_Increment.Click += new System.EventHandler(this.Click_button_Settings_SD155_AVO_VideoIn_Red_Chroma_Increment);
            // 
            // button_Settings_SD155_AVO_VideoIn_Blue_Chroma_Decrement
            // 
            this.button_Settings_SD155_AVO_VideoIn_Blue_Chroma_Decrement.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button_Settings_SD155_AVO_VideoIn_Blue_Chroma_Decrement.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.button_Settings_SD155_AVO_VideoIn_Blue_Chroma_Decrement.Location = new System.Drawing.Point(85, 159);
            this.button_Settings_SD155_AVO_VideoIn_Blue_Chroma_Decrement.Margin = new System.Windows.Forms.Padding(0);
            this.button_Settings_SD155_AVO_VideoIn_Blue_Chroma_Decrement.Name = "button_Settings_SD155_AVO_VideoIn_Blue_Chroma_Decrement";
            this.button_Settings_SD155_AVO_VideoIn_Blue_Chroma_Decrement.Size = new System.Drawing.Size(20, 18);
            this.button_Settings_SD155_AVO_VideoIn_Blue_Chroma_Decrement.TabIndex = 22;
            this.button_Settings_SD155_AVO_VideoIn_Blue_Chroma_Decrement.Text = "<";
            this.button_Settings_SD155_AVO_VideoIn_Blue_Chroma_Decrement.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.toolTip1.SetToolTip(this.button_Settings_SD155_AVO_VideoIn_Blue_Chroma_Decrement, "Decrements Slider Value by One.");
            this.button_Settings_SD155_AVO_VideoIn_Blue_Chroma_Decrement.UseVisualStyleBackColor = true;
            this.button_Settings_SD155_AVO_VideoIn_Blue_Chroma_Decrement.Click += new System.EventHandler(this.Click_button_Settings_SD155_AVO_VideoIn_Blue_Chroma_Decrement);
            // 
            // button_Settings_SD155_AVO_VideoIn_Red_Chroma_Decrement
            // 
            this.button_Settings_SD155_AVO_VideoIn_Red_Chroma_Decrement.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button_Settings_SD155_AVO_VideoIn_Red_Chroma_Decrement.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.button_Settings_SD155_AVO_VideoIn_Red_Chroma_Decrement.Location = new System.Drawing.Point(85, 132);
            this.button_Settings_SD155_AVO_VideoIn_Red_Chroma_Decrement.Margin = new System.Windows.Forms.Padding(0);
            this.button_Settings_SD155_AVO_VideoIn_Red_Chroma_Decrement.Name = "button_Settings_SD155_AVO_VideoIn_Red_Chroma_Decrement";
            this.button_Settings_SD155_AVO_VideoIn_Red_Chroma_Decrement.Size = new System.Drawing.Size(20, 18);
            this.button_Settings_SD155_AVO_VideoIn_Red_Chroma_Decrement.TabIndex = 17;
            this.button_Settings_SD155_AVO_VideoIn_Red_Chroma_Decrement.Text = "<";
            this.button_Settings_SD155_AVO_VideoIn_Red_Chroma_Decrement.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.toolTip1.SetToolTip(this.button_Settings_SD155_AVO_VideoIn_Red_Chroma_Decrement, "Decrements Slider Value by One.");
            this.button_Settings_SD155_AVO_VideoIn_Red_Chroma_Decrement.UseVisualStyleBackColor = true;
            this.button_Settings_SD155_AVO_VideoIn_Red_Chroma_Decrement.Click += new System.EventHandler(this.Click_button_Settings_SD155_AVO_VideoIn_Red_Chroma_Decrement);
            // 
            // button_Settings_SD155_AVO_VideoIn_Luma_Increment
            // 
            this.button_Settings_SD155_AVO_VideoIn_Luma_Increment.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button_Settings_SD155_AVO_VideoIn_Luma_Increment.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.button_Settings_SD155_AVO_VideoIn_Luma_Increment.Location = new System.Drawing.Point(382, 71);
            this.button_Settings_SD155_AVO_VideoIn_Luma_Increment.Margin = new System.Windows.Forms.Padding(0);
            this.button_Settings_SD155_AVO_VideoIn_Luma_Increment.Name = "button_Settings_SD155_AVO_VideoIn_Luma_Increment";
            this.button_Settings_SD155_AVO_VideoIn_Luma_Increment.Size = new System.Drawing.Size(20, 18);
            this.button_Settings_SD155_AVO_VideoIn_Luma_Increment.TabIndex = 8;
            this.button_Settings_SD155_AVO_VideoIn_Luma_Increment.Text = ">";
            this.button_Settings_SD155_AVO_VideoIn_Luma_Increment.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.toolTip1.SetToolTip(this.button_Settings_SD155_AVO_VideoIn_Luma_Increment, "Increments Slider Value by One.");
            this.button_Settings_SD155_AVO_VideoIn_Luma_Increment.UseVisualStyleBackColor = true;
            this.button_Settings_SD155_AVO_VideoIn_Luma_Increment.Click += new System.EventHandler(this.Click_button_Settings_SD155_AVO_VideoIn_Luma_Increment);
            // 
            // button_Settings_SD155_AVO_VideoIn_Luma_Decrement
            // 
            this.button_Settings_SD155_AVO_VideoIn_Luma_Decrement.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button_Settings_SD155_AVO_VideoIn_Luma_Decrement.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.button_Settings_SD155_AVO_VideoIn_Luma_Decrement.Location = new System.Drawing.Point(85, 73);
            this.button_Settings_SD155_AVO_VideoIn_Luma_Decrement.Margin = new System.Windows.Forms.Padding(0);
            this.button_Settings_SD155_AVO_VideoIn_Luma_Decrement.Name = "button_Settings_SD155_AVO_VideoIn_Luma_Decrement";
            this.button_Settings_SD155_AVO_VideoIn_Luma_Decrement.Size = new System.Drawing.Size(20, 18);
            this.button_Settings_SD155_AVO_VideoIn_Luma_Decrement.TabIndex = 10;
            this.button_Settings_SD155_AVO_VideoIn_Luma_Decrement.Text = "<";
            this.button_Settings_SD155_AVO_VideoIn_Luma_Decrement.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.toolTip1.SetToolTip(this.button_Settings_SD155_AVO_VideoIn_Luma_Decrement, "Decrements Slider Value by One.");
            this.button_Settings_SD155_AVO_VideoIn_Luma_Decrement.UseVisualStyleBackColor = true;
            this.button_Settings_SD155_AVO_VideoIn_Luma_Decrement.Click += new System.EventHandler(this.Click_button_Settings_SD155_AVO_VideoIn_Luma_Decrement);
            // 
            // button_Settings_SD155_AVO_VideoOut_Set_Default
            // 
            this.button_Settings_SD155_AVO_VideoOut_Set_Default.Location = new System.Drawing.Point(296, 333);
            this.button_Settings_SD155_AVO_VideoOut_Set_Default.Name = "button_Settings_SD155_AVO_VideoOut_Set_Default";
            this.button_Settings_SD155_AVO_VideoOut_Set_Default.Size = new System.Drawing.Size(84, 23);
            this.button_Settings_SD155_AVO_VideoOut_Set_Default.TabIndex = 50;
            this.button_Settings_SD155_AVO_VideoOut_Set_Default.Text = "Set Defaults";
            this.toolTip1.SetToolTip(this.button_Settings_SD155_AVO_VideoOut_Set_Default, "Sets all Video Out Settings back to 0.");
            this.button_Settings_SD155_AVO_VideoOut_Set_Default.UseVisualStyleBackColor = true;
            this.button_Settings_SD155_AVO_VideoOut_Set_Default.Click += new System.EventHandler(this.Click_button_Settings_SD155_AVO_VideoOut_Set_Default);
            // 
            // label_Settings_SD155_AVO_VideoOut_Blue_Chroma_Value
            // 
            this.label_Settings_SD155_AVO_VideoOut_Blue_Chroma_Value.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label_Settings_SD155_AVO_VideoOut_Blue_Chroma_Value.Location = new System.Drawing.Point(404, 312);
            this.label_Settings_SD155_AVO_VideoOut_Blue_Chroma_Value.Name = "label_Settings_SD155_AVO_VideoOut_Blue_Chroma_Value";
            this.label_Settings_SD155_AVO_VideoOut_Blue_Chroma_Value.Size = new System.Drawing.Size(35, 16);
            this.label_Settings_SD155_AVO_VideoOut_Blue_Chroma_Value.TabIndex = 48;
            this.label_Settings_SD155_AVO_VideoOut_Blue_Chroma_Value.Text = "0";
            this.label_Settings_SD155_AVO_VideoOut_Blue_Chroma_Value.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label_Settings_SD155_AVO_VideoOut_Red_Chroma_Value
            // 
            this.label_Settings_SD155_AVO_VideoOut_Red_Chroma_Value.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label_Settings_SD155_AVO_VideoOut_Red_Chroma_Value.Location = new System.Drawing.Point(404, 284);
            this.label_Settings_SD155_AVO_VideoOut_Red_Chroma_Value.Name = "label_Settings_SD155_AVO_VideoOut_Red_Chroma_Value";
            this.label_Settings_SD155_AVO_VideoOut_Red_Chroma_Value.Size = new System.Drawing.Size(35, 16);
            this.label_Settings_SD155_AVO_VideoOut_Red_Chroma_Value.TabIndex = 43;
            this.label_Settings_SD155_AVO_VideoOut_Red_Chroma_Value.Text = "0";
            this.label_Settings_SD155_AVO_VideoOut_Red_Chroma_Value.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label_Settings_SD155_AVO_VideoOut_Chroma_Value
            // 
            this.label_Settings_SD155_AVO_VideoOut_Chroma_Value.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label_Settings_SD155_AVO_VideoOut_Chroma_Value.Location = new System.Drawing.Point(404, 253);
            this.label_Settings_SD155_AVO_VideoOut_Chroma_Value.Name = "label_Settings_SD155_AVO_VideoOut_Chroma_Value";
            this.label_Settings_SD155_AVO_VideoOut_Chroma_Value.Size = new System.Drawing.Size(35, 16);
            this.label_Settings_SD155_AVO_VideoOut_Chroma_Value.TabIndex = 38;
            this.label_Settings_SD155_AVO_VideoOut_Chroma_Value.Text = "0";
            this.label_Settings_SD155_AVO_VideoOut_Chroma_Value.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label_Settings_SD155_AVO_VideoOut_Luma_Value
            // 
            this.label_Settings_SD155_AVO_VideoOut_Luma_Value.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label_Settings_SD155_AVO_VideoOut_Luma_Value.Location = new System.Drawing.Point(404, 227);
            this.label_Settings_SD155_AVO_VideoOut_Luma_Value.Name = "label_Settings_SD155_AVO_VideoOut_Luma_Value";
            this.label_Settings_SD155_AVO_VideoOut_Luma_Value.Size = new System.Drawing.Size(35, 16);
            this.label_Settings_SD155_AVO_VideoOut_Luma_Value.TabIndex = 33;
            this.label_Settings_SD155_AVO_VideoOut_Luma_Value.Text = "0";
            this.label_Settings_SD155_AVO_VideoOut_Luma_Value.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label_Settings_SD155_AVO_VideoOut_Red_Chroma
            // 
            this.label_Settings_SD155_AVO_VideoOut_Red_Chroma.AutoSize = true;
            this.label_Settings_SD155_AVO_VideoOut_Red_Chroma.Location = new System.Drawing.Point(7, 284);
            this.label_Settings_SD155_AVO_VideoOut_Red_Chroma.Name = "label_Settings_SD155_AVO_VideoOut_Red_Chroma";
            this.label_Settings_SD155_AVO_VideoOut_Red_Chroma.Size = new System.Drawing.Size(69, 13);
            this.label_Settings_SD155_AVO_VideoOut_Red_Chroma.TabIndex = 39;
            this.label_Settings_SD155_AVO_VideoOut_Red_Chroma.Text = "Red Chroma:";
            // 
            // label_Settings_SD155_AVO_VideoOut_Chroma
            // 
            this.label_Settings_SD155_AVO_VideoOut_Chroma.AutoSize = true;
            this.label_Settings_SD155_AVO_VideoOut_Chroma.Location = new System.Drawing.Point(7, 257);
            this.label_Settings_SD155_AVO_VideoOut_Chroma.Name = "label_Settings_SD155_AVO_VideoOut_Chroma";
            this.label_Settings_SD155_AVO_VideoOut_Chroma.Size = new System.Drawing.Size(46, 13);
            this.label_Settings_SD155_AVO_VideoOut_Chroma.TabIndex = 34;
            this.label_Settings_SD155_AVO_VideoOut_Chroma.Text = "Chroma:";
            // 
            // label_Settings_SD155_AVO_VideoOut_Luma
            // 
            this.label_Settings_SD155_AVO_VideoOut_Luma.AutoSize = true;
            this.label_Settings_SD155_AVO_VideoOut_Luma.Location = new System.Drawing.Point(7, 230);
            this.label_Settings_SD155_AVO_VideoOut_Luma.Name = "label_Settings_SD155_AVO_VideoOut_Luma";
            this.label_Settings_SD155_AVO_VideoOut_Luma.Size = new System.Drawing.Size(36, 13);
            this.label_Settings_SD155_AVO_VideoOut_Luma.TabIndex = 29;
            this.label_Settings_SD155_AVO_VideoOut_Luma.Text = "Luma:";
            // 
            // label_Settings_SD155_AVO_VideoOut_Blue_Chroma
            // 
            this.label_Settings_SD155_AVO_VideoOut_Blue_Chroma.AutoSize = true;
            this.label_Settings_SD155_AVO_VideoOut_Blue_Chroma.Location = new System.Drawing.Point(7, 311);
            this.label_Settings_SD155_AVO_VideoOut_Blue_Chroma.Name = "label_Settings_SD155_AVO_VideoOut_Blue_Chroma";
            this.label_Settings_SD155_AVO_VideoOut_Blue_Chroma.Size = new System.Drawing.Size(70, 13);
            this.label_Settings_SD155_AVO_VideoOut_Blue_Chroma.TabIndex = 44;
            this.label_Settings_SD155_AVO_VideoOut_Blue_Chroma.Text = "Blue Chroma:";
            // 
            // trackBar_Settings_SD155_AVO_VideoOut_Blue_Chroma
            // 
            this.trackBar_Settings_SD155_AVO_VideoOut_Blue_Chroma.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(247)))), ((int)(((byte)(245)))));
            this.trackBar_Settings_SD155_AVO_VideoOut_Blue_Chroma.Location = new System.Drawing.Point(109, 308);
            this.trackBar_Settings_SD155_AVO_VideoOut_Blue_Chroma.Maximum = 180;
            this.trackBar_Settings_SD155_AVO_VideoOut_Blue_Chroma.Minimum = -180;
            this.trackBar_Settings_SD155_AVO_VideoOut_Blue_Chroma.Name = "trackBar_Settings_SD155_AVO_VideoOut_Blue_Chroma";
            this.trackBar_Settings_SD155_AVO_VideoOut_Blue_Chroma.Size = new System.Drawing.Size(270, 45);
            this.trackBar_Settings_SD155_AVO_VideoOut_Blue_Chroma.TabIndex = 46;
            this.trackBar_Settings_SD155_AVO_VideoOut_Blue_Chroma.TickStyle = System.Windows.Forms.TickStyle.None;
            this.toolTip1.SetToolTip(this.trackBar_Settings_SD155_AVO_VideoOut_Blue_Chroma, "For YUV(Component Only) Adjust the Blue Chroma (Blue Color Saturation) of the Vi" +
                    "deo Out.");
            this.trackBar_Settings_SD155_AVO_VideoOut_Blue_Chroma.Scroll += new System.EventHandler(this.Scroll_trackBar_Settings_SD155_AVO_VideoOut_Blue_Chroma);
            this.trackBar_Settings_SD155_AVO_VideoOut_Blue_Chroma.ValueChanged += new System.EventHandler(this.ValueChanged_trackBar_Settings_SD155_AVO_VideoOut_Blue_Chroma);
            this.trackBar_Settings_SD155_AVO_VideoOut_Blue_Chroma.KeyDown += new System.Windows.Forms.KeyEventHandler(this.KeyDown_trackBar_Settings_SD155_AVO_VideoOut_Blue_Chroma);
            // 
            // trackBar_Settings_SD155_AVO_VideoOut_Red_Chroma
            // 
            this.trackBar_Settings_SD155_AVO_VideoOut_Red_Chroma.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(247)))), ((int)(((byte)(245)))));
            this.trackBar_Settings_SD155_AVO_VideoOut_Red_Chroma.Location = new System.Drawing.Point(109, 279);
            this.trackBar_Settings_SD155_AVO_VideoOut_Red_Chroma.Maximum = 180;
            this.trackBar_Settings_SD155_AVO_VideoOut_Red_Chroma.Minimum = -180;
            this.trackBar_Settings_SD155_AVO_VideoOut_Red_Chroma.Name = "trackBar_Settings_SD155_AVO_VideoOut_Red_Chroma";
            this.trackBar_Settings_SD155_AVO_VideoOut_Red_Chroma.Size = new System.Drawing.Size(270, 45);
            this.trackBar_Settings_SD155_AVO_VideoOut_Red_Chroma.TabIndex = 41;
            this.trackBar_Settings_SD155_AVO_VideoOut_Red_Chroma.TickStyle = System.Windows.Forms.TickStyle.None;
            this.toolTip1.SetToolTip(this.trackBar_Settings_SD155_AVO_VideoOut_Red_Chroma, "For YUV(Component Only) Adjust the Red Chroma (Red Color Saturation) of the Video" +
                    " Out.");
            this.trackBar_Settings_SD155_AVO_VideoOut_Red_Chroma.Scroll += new System.EventHandler(this.Scroll_trackBar_Settings_SD155_AVO_VideoOut_Red_Chroma);
            this.trackBar_Settings_SD155_AVO_VideoOut_Red_Chroma.ValueChanged += new System.EventHandler(this.ValueChanged_trackBar_Settings_SD155_AVO_VideoOut_Red_Chroma);
            this.trackBar_Settings_SD155_AVO_VideoOut_Red_Chroma.KeyDown += new System.Windows.Forms.KeyEventHandler(this.KeyDown_trackBar_Settings_SD155_AVO_VideoOut_Red_Chroma);
            // 
            // trackBar_Settings_SD155_AVO_VideoOut_Chroma
            // 
            this.trackBar_Settings_SD155_AVO_VideoOut_Chroma.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(247)))), ((int)(((byte)(245)))));
            this.trackBar_Settings_SD155_AVO_VideoOut_Chroma.Location = new System.Drawing.Point(109, 250);
            this.trackBar_Settings_SD155_AVO_VideoOut_Chroma.Maximum = 180;
            this.trackBar_Settings_SD155_AVO_VideoOut_Chroma.Minimum = -180;
            this.trackBar_Settings_SD155_AVO_VideoOut_Chroma.Name = "trackBar_Settings_SD155_AVO_VideoOut_Chroma";
            this.trackBar_Settings_SD155_AVO_VideoOut_Chroma.Size = new System.Drawing.Size(270, 45);
            this.trackBar_Settings_SD155_AVO_VideoOut_Chroma.TabIndex = 36;
            this.trackBar_Settings_SD155_AVO_VideoOut_Chroma.TickStyle = System.Windows.Forms.TickStyle.None;
            this.toolTip1.SetToolTip(this.trackBar_Settings_SD155_AVO_VideoOut_Chroma, "Adjust the Chroma (Color Saturation) of the Video Out.");
            this.trackBar_Settings_SD155_AVO_VideoOut_Chroma.Scroll += new System.EventHandler(this.Scroll_trackBar_Settings_SD155_AVO_VideoOut_Chroma);
            this.trackBar_Settings_SD155_AVO_VideoOut_Chroma.ValueChanged += new System.EventHandler(this.ValueChanged_trackBar_Settings_SD155_AVO_VideoOut_Chroma);
            this.trackBar_Settings_SD155_AVO_VideoOut_Chroma.KeyDown += new System.Windows.Forms.KeyEventHandler(this.KeyDown_trackBar_Settings_SD155_AVO_VideoOut_Chroma);
            // 
            // trackBar_Settings_SD155_AVO_VideoOut_Luma
            // 
            this.trackBar_Settings_SD155_AVO_VideoOut_Luma.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(247)))), ((int)(((byte)(245)))));
            this.trackBar_Settings_SD155_AVO_VideoOut_Luma.Location = new System.Drawing.Point(109, 221);
            this.trackBar_Settings_SD155_AVO_VideoOut_Luma.Maximum = 180;
            this.trackBar_Settings_SD155_AVO_VideoOut_Luma.Minimum = -180;
            this.trackBar_Settings_SD155_AVO_VideoOut_Luma.Name = "trackBar_Settings_SD155_AVO_VideoOut_Luma";
            this.trackBar_Settings_SD155_AVO_VideoOut_Luma.Size = new System.Drawing.Size(270, 45);
            this.trackBar_Settings_SD155_AVO_VideoOut_Luma.TabIndex = 31;
            this.trackBar_Settings_SD155_AVO_VideoOut_Luma.TickStyle = System.Windows.Forms.TickStyle.None;
            this.toolTip1.SetToolTip(this.trackBar_Settings_SD155_AVO_VideoOut_Luma, "Adjust the Luma (Brightness) of the Video Out.");
            this.trackBar_Settings_SD155_AVO_VideoOut_Luma.Scroll += new System.EventHandler(this.Scroll_trackBar_Settings_SD155_AVO_VideoOut_Luma);
            this.trackBar_Settings_SD155_AVO_VideoOut_Luma.ValueChanged += new System.EventHandler(this.ValueChanged_trackBar_Settings_SD155_AVO_VideoOut_Luma);
            this.trackBar_Settings_SD155_AVO_VideoOut_Luma.KeyDown += new System.Windows.Forms.KeyEventHandler(this.KeyDown_trackBar_Settings_SD155_AVO_VideoOut_Luma);
            // 
            // label108
            // 
            this.label108.AutoSize = true;
            this.label108.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label108.Location = new System.Drawing.Point(21, 53);
            this.label108.Name = "label108";
            this.label108.Size = new System.Drawing.Size(65, 16);
            this.label108.TabIndex = 5;
            this.label108.Text = "Video In";
            // 
            // label_Settings_SD155_AVO_VideoIn_Blue_Chroma_Value
            // 
            this.label_Settings_SD155_AVO_VideoIn_Blue_Chroma_Value.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label_Settings_SD155_AVO_VideoIn_Blue_Chroma_Value.Location = new System.Drawing.Point(404, 161);
            this.label_Settings_SD155_AVO_VideoIn_Blue_Chroma_Value.Name = "label_Settings_SD155_AVO_VideoIn_Blue_Chroma_Value";
            this.label_Settings_SD155_AVO_VideoIn_Blue_Chroma_Value.Size = new System.Drawing.Size(35, 16);
            this.label_Settings_SD155_AVO_VideoIn_Blue_Chroma_Value.TabIndex = 25;
            this.label_Settings_SD155_AVO_VideoIn_Blue_Chroma_Value.Text = "0";
            this.label_Settings_SD155_AVO_VideoIn_Blue_Chroma_Value.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label_Settings_SD155_AVO_VideoIn_Red_Chroma_Value
            // 
            this.label_Settings_SD155_AVO_VideoIn_Red_Chroma_Value.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label_Settings_SD155_AVO_VideoIn_Red_Chroma_Value.Location = new System.Drawing.Point(404, 134);
            this.label_Settings_SD155_AVO_VideoIn_Red_Chroma_Value.Name = "label_Settings_SD155_AVO_VideoIn_Red_Chroma_Value";
            this.label_Settings_SD155_AVO_VideoIn_Red_Chroma_Value.Size = new System.Drawing.Size(35, 16);
            this.label_Settings_SD155_AVO_VideoIn_Red_Chroma_Value.TabIndex = 20;
            this.label_Settings_SD155_AVO_VideoIn_Red_Chroma_Value.Text = "0";
            this.label_Settings_SD155_AVO_VideoIn_Red_Chroma_Value.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label_Settings_SD155_AVO_VideoIn_Luma_Value
            // 
            this.label_Settings_SD155_AVO_VideoIn_Luma_Value.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label_Settings_SD155_AVO_VideoIn_Luma_Value.Location = new System.Drawing.Point(404, 73);
            this.label_Settings_SD155_AVO_VideoIn_Luma_Value.Name = "label_Settings_SD155_AVO_VideoIn_Luma_Value";
            this.label_Settings_SD155_AVO_VideoIn_Luma_Value.Size = new System.Drawing.Size(35, 16);
            this.label_Settings_SD155_AVO_VideoIn_Luma_Value.TabIndex = 9;
            this.label_Settings_SD155_AVO_VideoIn_Luma_Value.Text = "0";
            this.label_Settings_SD155_AVO_VideoIn_Luma_Value.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label_Settings_SD155_AVO_VideoIn_Blue_Chroma
            // 
            this.label_Settings_SD155_AVO_VideoIn_Blue_Chroma.AutoSize = true;
            this.label_Settings_SD155_AVO_VideoIn_Blue_Chroma.Location = new System.Drawing.Point(7, 161);
            this.label_Settings_SD155_AVO_VideoIn_Blue_Chroma.Name = "label_Settings_SD155_AVO_VideoIn_Blue_Chroma";
            this.label_Settings_SD155_AVO_VideoIn_Blue_Chroma.Size = new System.Drawing.Size(70, 13);
            this.label_Settings_SD155_AVO_VideoIn_Blue_Chroma.TabIndex = 21;
            this.label_Settings_SD155_AVO_VideoIn_Blue_Chroma.Text = "Blue Chroma:";
            // 
            // label_Settings_SD155_AVO_VideoIn_Luma
            // 
            this.label_Settings_SD155_AVO_VideoIn_Luma.AutoSize = true;
            this.label_Settings_SD155_AVO_VideoIn_Luma.Location = new System.Drawing.Point(7, 74);
            this.label_Settings_SD155_AVO_VideoIn_Luma.Name = "label_Settings_SD155_AVO_VideoIn_Luma";
            this.label_Settings_SD155_AVO_VideoIn_Luma.Size = new System.Drawing.Size(36, 13);
            this.label_Settings_SD155_AVO_VideoIn_Luma.TabIndex = 6;
            this.label_Settings_SD155_AVO_VideoIn_Luma.Text = "Luma:";
            // 
            // label_Settings_SD155_AVO_VideoIn_Red_Chroma
            // 
            this.label_Settings_SD155_AVO_VideoIn_Red_Chroma.AutoSize = true;
            this.label_Settings_SD155_AVO_VideoIn_Red_Chroma.Location = new System.Drawing.Point(7, 134);
            this.label_Settings_SD155_AVO_VideoIn_Red_Chroma.Name = "label_Settings_SD155_AVO_VideoIn_Red_Chroma";
            this.label_Settings_SD155_AVO_VideoIn_Red_Chroma.Size = new System.Drawing.Size(69, 13);
            this.label_Settings_SD155_AVO_VideoIn_Red_Chroma.TabIndex = 16;
            this.label_Settings_SD155_AVO_VideoIn_Red_Chroma.Text = "Red Chroma:";
            // 
            // label118
            // 
            this.label118.AutoSize = true;
            this.label118.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label118.Location = new System.Drawing.Point(21, 198);
            this.label118.Name = "label118";
            this.label118.Size = new System.Drawing.Size(76, 16);
            this.label118.TabIndex = 26;
            this.label118.Text = "Video Out";
            // 
            // tabPage_FormSettings_SD155_Other
            // 
            this.tabPage_FormSettings_SD155_Other.Controls.Add(this.checkBox_AVO_SD155_Playlist_Log_Active_CSV);
            this.tabPage_FormSettings_SD155_Other.Controls.Add(this.checkBox_AVO_SD155_System_Log_Active);
            this.tabPage_FormSettings_SD155_Other.Controls.Add(this.checkBox_AVO_SD155_ALERT_PageLog);
            this.tabPage_FormSettings_SD155_Other.Controls.Add(this.checkBox_AVO_SD155_Playlist_Log_Active);
            this.tabPage_FormSettings_SD155_Other.Controls.Add(this.textBox_AVO_SD155_Status_Other);
            this.tabPage_FormSettings_SD155_Other.Controls.Add(this.label119);
            this.tabPage_FormSettings_SD155_Other.Controls.Add(this.textBox_AVO_SD155_Font_Space_Width_Adjust);
            this.tabPage_FormSettings_SD155_Other.Controls.Add(this.label_FormSettings_SD155_AVO_SD_Other_Baud_Font_Space_Width_Adjust);
            this.tabPage_FormSettings_SD155_Other.Controls.Add(this.label_FormSettings_SD155_AVO_SD_BridarixTV_Dot_Net_Server);
            this.tabPage_FormSettings_SD155_Other.Controls.Add(this.textBox_AVO_SD155_BridarixTV_Dot_Net_Server);
            this.tabPage_FormSettings_SD155_Other.Controls.Add(this.checkBox_AVO_SD155_Always_Load_AD_Files);
            this.tabPage_FormSettings_SD155_Other.Controls.Add(this.groupBox_FormSettings_SD155_AVO_SD_RS232);
            this.tabPage_FormSettings_SD155_Other.Controls.Add(this.label_FormSettings_SD155_AVO_SD_Other_Info_Display_Time);
            this.tabPage_FormSettings_SD155_Other.Controls.Add(this.textBox_AVO_SD155_Infor_Display_Time_Value);
            this.tabPage_FormSettings_SD155_Other.Location = new System.Drawing.Point(4, 22);
            this.tabPage_FormSettings_SD155_Other.Name = "tabPage_FormSettings_SD155_Other";
            this.tabPage_FormSettings_SD155_Other.Size = new System.Drawing.Size(451, 471);
            this.tabPage_FormSettings_SD155_Other.TabIndex = 2;
            this.tabPage_FormSettings_SD155_Other.Text = "Other";
            this.tabPage_FormSettings_SD155_Other.UseVisualStyleBackColor = true;
            // 
            // checkBox_AVO_SD155_Playlist_Log_Active_CSV
            // 
            this.checkBox_AVO_SD155_Playlist_Log_Active_CSV.AutoSize = true;
            this.checkBox_AVO_SD155_Playlist_Log_Active_CSV.Location = new System.Drawing.Point(152, 234);
            this.checkBox_AVO_SD155_Playlist_Log_Active_CSV.Name = "checkBox_AVO_SD155_Playlist_Log_Active_CSV";
            this.checkBox_AVO_SD155_Playlist_Log_Active_CSV.Size = new System.Drawing.Size(140, 17);
            this.checkBox_AVO_SD155_Playlist_Log_Active_CSV.TabIndex = 67;
            this.checkBox_AVO_SD155_Playlist_Log_Active_CSV.Text = "PlayList Log Active CSV";
            this.checkBox_AVO_SD155_Playlist_Log_Active_CSV.UseVisualStyleBackColor = true;
            this.checkBox_AVO_SD155_Playlist_Log_Active_CSV.Click += new System.EventHandler(this.Click_checkBox_AVO_SD155_Playlist_Log_Active_CSV);
            // 
            // checkBox_AVO_SD155_System_Log_Active
            // 
            this.checkBox_AVO_SD155_System_Log_Active.AutoSize = true;
            this.checkBox_AVO_SD155_System_Log_Active.Location = new System.Drawing.Point(32, 217);
            this.checkBox_AVO_SD155_System_Log_Active.Name = "checkBox_AVO_SD155_System_Log_Active";
            this.checkBox_AVO_SD155_System_Log_Active.Size = new System.Drawing.Size(114, 17);
            this.checkBox_AVO_SD155_System_Log_Active.TabIndex = 66;
            this.checkBox_AVO_SD155_System_Log_Active.Text = "System Log Active";
            this.checkBox_AVO_SD155_System_Log_Active.UseVisualStyleBackColor = true;
            this.checkBox_AVO_SD155_System_Log_Active.Click += new System.EventHandler(this.Click_checkBox_AVO_SD155_System_Log_Active);
            // 
            // checkBox_AVO_SD155_ALERT_PageLog
            // 
            this.checkBox_AVO_SD155_ALERT_PageLog.AutoSize = true;
            this.checkBox_AVO_SD155_ALERT_PageLog.Location = new System.Drawing.Point(284, 216);
            this.checkBox_AVO_SD155_ALERT_PageLog.Name = "checkBox_AVO_SD155_ALERT_PageLog";
            this.checkBox_AVO_SD155_ALERT_PageLog.Size = new System.Drawing.Size(143, 17);
            this.checkBox_AVO_SD155_ALERT_PageLog.TabIndex = 65;
            this.checkBox_AVO_SD155_ALERT_PageLog.Text = "ALERT Page Log Active";
            this.checkBox_AVO_SD155_ALERT_PageLog.UseVisualStyleBackColor = true;
            this.checkBox_AVO_SD155_ALERT_PageLog.Visible = false;
            this.checkBox_AVO_SD155_ALERT_PageLog.Click += new System.EventHandler(this.Click_checkBox_AVO_SD155_ALERT_PageLog);
            // 
            // checkBox_AVO_SD155_Playlist_Log_Active
            // 
            this.checkBox_AVO_SD155_Playlist_Log_Active.AutoSize = true;
            this.checkBox_AVO_SD155_Playlist_Log_Active.Location = new System.Drawing.Point(152, 217);
            this.checkBox_AVO_SD155_Playlist_Log_Active.Name = "checkBox_AVO_SD155_Playlist_Log_Active";
            this.checkBox_AVO_SD155_Playlist_Log_Active.Size = new System.Drawing.Size(116, 17);
            this.checkBox_AVO_SD155_Playlist_Log_Active.TabIndex = 64;
            this.checkBox_AVO_SD155_Playlist_Log_Active.Text = "PlayList Log Active";
            this.checkBox_AVO_SD155_Playlist_Log_Active.UseVisualStyleBackColor = true;
            this.checkBox_AVO_SD155_Playlist_Log_Active.Click += new System.EventHandler(this.Click_checkBox_AVO_SD155_Playlist_Log_Active);
            // 
            // textBox_AVO_SD155_Status_Other
            // 
            this.textBox_AVO_SD155_Status_Other.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(249)))), ((int)(((byte)(249)))), ((int)(((byte)(248)))));
            this.textBox_AVO_SD155_Status_Other.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBox_AVO_SD155_Status_Other.ForeColor = System.Drawing.Color.Red;
            this.textBox_AVO_SD155_Status_Other.Location = new System.Drawing.Point(25, 367);
            this.textBox_AVO_SD155_Status_Other.Name = "textBox_AVO_SD155_Status_Other";
            this.textBox_AVO_SD155_Status_Other.Size = new System.Drawing.Size(386, 26);
            this.textBox_AVO_SD155_Status_Other.TabIndex = 55;
            this.textBox_AVO_SD155_Status_Other.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label119
            // 
            this.label119.AutoSize = true;
            this.label119.Location = new System.Drawing.Point(131, 185);
            this.label119.Name = "label119";
            this.label119.Size = new System.Drawing.Size(189, 13);
            this.label119.TabIndex = 54;
            this.label119.Text = "No Other Settings for ChyTV SD Units.";
            this.label119.Visible = false;
            // 
            // textBox_AVO_SD155_Font_Space_Width_Adjust
            // 
            this.textBox_AVO_SD155_Font_Space_Width_Adjust.Location = new System.Drawing.Point(285, 305);
            this.textBox_AVO_SD155_Font_Space_Width_Adjust.Name = "textBox_AVO_SD155_Font_Space_Width_Adjust";
            this.textBox_AVO_SD155_Font_Space_Width_Adjust.Size = new System.Drawing.Size(58, 20);
            this.textBox_AVO_SD155_Font_Space_Width_Adjust.TabIndex = 53;
            this.textBox_AVO_SD155_Font_Space_Width_Adjust.TextChanged += new System.EventHandler(this.TextChanged_textBox_AVO_SD155_Font_Space_Width_Adjust);
            // 
            // label_FormSettings_SD155_AVO_SD_Other_Baud_Font_Space_Width_Adjust
            // 
            this.label_FormSettings_SD155_AVO_SD_Other_Baud_Font_Space_Width_Adjust.AutoSize = true;
            this.label_FormSettings_SD155_AVO_SD_Other_Baud_Font_Space_Width_Adjust.Location = new System.Drawing.Point(60, 308);
            this.label_FormSettings_SD155_AVO_SD_Other_Baud_Font_Space_Width_Adjust.Name = "label_FormSettings_SD155_AVO_SD_Other_Baud_Font_Space_Width_Adjust";
            this.label_FormSettings_SD155_AVO_SD_Other_Baud_Font_Space_Width_Adjust.Size = new System.Drawing.Size(213, 13);
            this.label_FormSettings_SD155_AVO_SD_Other_Baud_Font_Space_Width_Adjust.TabIndex = 52;
            this.label_FormSettings_SD155_AVO_SD_Other_Baud_Font_Space_Width_Adjust.Text = "Fonts Space Width Adjust (1-99,default 40):";
            // 
            // label_FormSettings_SD155_AVO_SD_ChyTV_Dot_Net_Server
            // 
            this.label_FormSettings_SD155_AVO_SD_BridarixTV_Dot_Net_Server.AutoSize = true;
            this.label_FormSettings_SD155_AVO_SD_BridarixTV_Dot_Net_Server.Location = new System.Drawing.Point(60, 274);
            this.label_FormSettings_SD155_AVO_SD_BridarixTV_Dot_Net_Server.Name = "label_FormSettings_SD155_AVO_SD_ChyTV_Dot_Net_Server";
            this.label_FormSettings_SD155_AVO_SD_BridarixTV_Dot_Net_Server.Size = new System.Drawing.Size(94, 13);
            this.label_FormSettings_SD155_AVO_SD_BridarixTV_Dot_Net_Server.TabIndex = 51;
            this.label_FormSettings_SD155_AVO_SD_BridarixTV_Dot_Net_Server.Text = "ChyTV.net Server:";
            // 
            // textBox_AVO_SD155_ChyTV_Dot_Net_Server
            // 
            this.textBox_AVO_SD155_BridarixTV_Dot_Net_Server.Location = new System.Drawing.Point(169, 271);
            this.textBox_AVO_SD155_BridarixTV_Dot_Net_Server.Name = "textBox_AVO_SD155_ChyTV_Dot_Net_Server";
            this.textBox_AVO_SD155_BridarixTV_Dot_Net_Server.Size = new System.Drawing.Size(262, 20);
            this.textBox_AVO_SD155_BridarixTV_Dot_Net_Server.TabIndex = 50;
            this.textBox_AVO_SD155_BridarixTV_Dot_Net_Server.TextChanged += new System.EventHandler(this.TextChanged_textBox_AVO_SD155_BridarixTV_Dot_Net_Server);
            // 
            // checkBox_AVO_SD155_Always_Load_AD_Files
            // 
            this.checkBox_AVO_SD155_Always_Load_AD_Files.AutoSize = true;
            this.checkBox_AVO_SD155_Always_Load_AD_Files.Location = new System.Drawing.Point(299, 69);
            this.checkBox_AVO_SD155_Always_Load_AD_Files.Name = "checkBox_AVO_SD155_Always_Load_AD_Files";
            this.checkBox_AVO_SD155_Always_Load_AD_Files.Size = new System.Drawing.Size(128, 17);
            this.checkBox_AVO_SD155_Always_Load_AD_Files.TabIndex = 43;
            this.checkBox_AVO_SD155_Always_Load_AD_Files.Text = "Always Load AD Files";
            this.checkBox_AVO_SD155_Always_Load_AD_Files.UseVisualStyleBackColor = true;
            this.checkBox_AVO_SD155_Always_Load_AD_Files.Click += new System.EventHandler(this.Click_checkBox_AVO_SD155_Always_Load_AD_Files);
            // 
            // groupBox_FormSettings_SD155_AVO_SD_RS232
            // 
            this.groupBox_FormSettings_SD155_AVO_SD_RS232.Controls.Add(this.label122);
            this.groupBox_FormSettings_SD155_AVO_SD_RS232.Controls.Add(this.comboBox_FormSettings_SD155_AVO_SD_Other_Parity);
            this.groupBox_FormSettings_SD155_AVO_SD_RS232.Controls.Add(this.label123);
            this.groupBox_FormSettings_SD155_AVO_SD_RS232.Controls.Add(this.comboBox_FormSettings_SD155_AVO_SD_Other_Bits);
            this.groupBox_FormSettings_SD155_AVO_SD_RS232.Controls.Add(this.label124);
            this.groupBox_FormSettings_SD155_AVO_SD_RS232.Controls.Add(this.comboBox_FormSettings_SD155_AVO_SD_Other_StopBits);
            this.groupBox_FormSettings_SD155_AVO_SD_RS232.Controls.Add(this.label125);
            this.groupBox_FormSettings_SD155_AVO_SD_RS232.Controls.Add(this.comboBox_FormSettings_SD155_AVO_SD_Other_Baud);
            this.groupBox_FormSettings_SD155_AVO_SD_RS232.Enabled = false;
            this.groupBox_FormSettings_SD155_AVO_SD_RS232.Location = new System.Drawing.Point(54, 92);
            this.groupBox_FormSettings_SD155_AVO_SD_RS232.Name = "groupBox_FormSettings_SD155_AVO_SD_RS232";
            this.groupBox_FormSettings_SD155_AVO_SD_RS232.Size = new System.Drawing.Size(377, 75);
            this.groupBox_FormSettings_SD155_AVO_SD_RS232.TabIndex = 42;
            this.groupBox_FormSettings_SD155_AVO_SD_RS232.TabStop = false;
            this.groupBox_FormSettings_SD155_AVO_SD_RS232.Text = "RS232";
            this.groupBox_FormSettings_SD155_AVO_SD_RS232.Visible = false;
            // 
            // label122
            // 
            this.label122.AutoSize = true;
            this.label122.Location = new System.Drawing.Point(189, 49);
            this.label122.Name = "label122";
            this.label122.Size = new System.Drawing.Size(49, 13);
            this.label122.TabIndex = 34;
            this.label122.Text = "PARITY:";
            // 
            // comboBox_FormSettings_SD155_AVO_SD_Other_Parity
            // 
            this.comboBox_FormSettings_SD155_AVO_SD_Other_Parity.FormattingEnabled = true;
            this.comboBox_FormSettings_SD155_AVO_SD_Other_Parity.Items.AddRange(new object[] {
            "No Parity",
            "Odd",
            "Even"});
            this.comboBox_FormSettings_SD155_AVO_SD_Other_Parity.Location = new System.Drawing.Point(256, 46);
            this.comboBox_FormSettings_SD155_AVO_SD_Other_Parity.Name = "comboBox_FormSettings_SD155_AVO_SD_Other_Parity";
            this.comboBox_FormSettings_SD155_AVO_SD_Other_Parity.Size = new System.Drawing.Size(92, 21);
            this.comboBox_FormSettings_SD155_AVO_SD_Other_Parity.TabIndex = 33;
            // 
            // label123
            // 
            this.label123.AutoSize = true;
            this.label123.Enabled = false;
            this.label123.Location = new System.Drawing.Point(6, 49);
            this.label123.Name = "label123";
            this.label123.Size = new System.Drawing.Size(34, 13);
            this.label123.TabIndex = 32;
            this.label123.Text = "BITS:";
            // 
            // comboBox_FormSettings_SD155_AVO_SD_Other_Bits
            // 
            this.comboBox_FormSettings_SD155_AVO_SD_Other_Bits.FormattingEnabled = true;
            this.comboBox_FormSettings_SD155_AVO_SD_Other_Bits.Items.AddRange(new object[] {
            "7",
            "8"});
            this.comboBox_FormSettings_SD155_AVO_SD_Other_Bits.Location = new System.Drawing.Point(52, 46);
            this.comboBox_FormSettings_SD155_AVO_SD_Other_Bits.Name = "comboBox_FormSettings_SD155_AVO_SD_Other_Bits";
            this.comboBox_FormSettings_SD155_AVO_SD_Other_Bits.Size = new System.Drawing.Size(92, 21);
            this.comboBox_FormSettings_SD155_AVO_SD_Other_Bits.TabIndex = 31;
            // 
            // label124
            // 
            this.label124.AutoSize = true;
            this.label124.Location = new System.Drawing.Point(189, 22);
            this.label124.Name = "label124";
            this.label124.Size = new System.Drawing.Size(66, 13);
            this.label124.TabIndex = 30;
            this.label124.Text = "STOP BITS:";
            // 
            // comboBox_FormSettings_SD155_AVO_SD_Other_StopBits
            // 
            this.comboBox_FormSettings_SD155_AVO_SD_Other_StopBits.FormattingEnabled = true;
            this.comboBox_FormSettings_SD155_AVO_SD_Other_StopBits.Items.AddRange(new object[] {
            "1",
            "2"});
            this.comboBox_FormSettings_SD155_AVO_SD_Other_StopBits.Location = new System.Drawing.Point(256, 19);
            this.comboBox_FormSettings_SD155_AVO_SD_Other_StopBits.Name = "comboBox_FormSettings_SD155_AVO_SD_Other_StopBits";
            this.comboBox_FormSettings_SD155_AVO_SD_Other_StopBits.Size = new System.Drawing.Size(92, 21);
            this.comboBox_FormSettings_SD155_AVO_SD_Other_StopBits.TabIndex = 29;
            // 
            // label125
            // 
            this.label125.AutoSize = true;
            this.label125.Location = new System.Drawing.Point(6, 22);
            this.label125.Name = "label125";
            this.label125.Size = new System.Drawing.Size(40, 13);
            this.label125.TabIndex = 28;
            this.label125.Text = "BAUD:";
            // 
            // comboBox_FormSettings_SD155_AVO_SD_Other_Baud
            // 
            this.comboBox_FormSettings_SD155_AVO_SD_Other_Baud.FormattingEnabled = true;
            this.comboBox_FormSettings_SD155_AVO_SD_Other_Baud.Items.AddRange(new object[] {
            "4800",
            "9600",
            "19200",
            "38400",
            "57600",
            "115200"});
            this.comboBox_FormSettings_SD155_AVO_SD_Other_Baud.Location = new System.Drawing.Point(52, 19);
            this.comboBox_FormSettings_SD155_AVO_SD_Other_Baud.Name = "comboBox_FormSettings_SD155_AVO_SD_Other_Baud";
            this.comboBox_FormSettings_SD155_AVO_SD_Other_Baud.Size = new System.Drawing.Size(92, 21);
            this.comboBox_FormSettings_SD155_AVO_SD_Other_Baud.TabIndex = 0;
            // 
            // label_FormSettings_SD155_AVO_SD_Other_Info_Display_Time
            // 
            this.label_FormSettings_SD155_AVO_SD_Other_Info_Display_Time.AutoSize = true;
            this.label_FormSettings_SD155_AVO_SD_Other_Info_Display_Time.Location = new System.Drawing.Point(62, 69);
            this.label_FormSettings_SD155_AVO_SD_Other_Info_Display_Time.Name = "label_FormSettings_SD155_AVO_SD_Other_Info_Display_Time";
            this.label_FormSettings_SD155_AVO_SD_Other_Info_Display_Time.Size = new System.Drawing.Size(136, 13);
            this.label_FormSettings_SD155_AVO_SD_Other_Info_Display_Time.TabIndex = 41;
            this.label_FormSettings_SD155_AVO_SD_Other_Info_Display_Time.Text = "Info DisplayTime (Seconds)";
            // 
            // textBox_AVO_SD155_Infor_Display_Time_Value
            // 
            this.textBox_AVO_SD155_Infor_Display_Time_Value.Location = new System.Drawing.Point(207, 66);
            this.textBox_AVO_SD155_Infor_Display_Time_Value.Name = "textBox_AVO_SD155_Infor_Display_Time_Value";
            this.textBox_AVO_SD155_Infor_Display_Time_Value.Size = new System.Drawing.Size(47, 20);
            this.textBox_AVO_SD155_Infor_Display_Time_Value.TabIndex = 40;
            this.textBox_AVO_SD155_Infor_Display_Time_Value.TextChanged += new System.EventHandler(this.TextChanged_textBox_AVO_SD155_Infor_Display_Time_Value);
            // 
            // SD155
            // 
            this.SD155.Location = new System.Drawing.Point(4, 22);
            this.SD155.Name = "SD155";
            this.SD155.Size = new System.Drawing.Size(451, 471);
            this.SD155.TabIndex = 3;
            this.SD155.Tag = "";
            this.SD155.Text = "SD155";
            this.SD155.UseVisualStyleBackColor = true;
            // 
            // AVO_SD155
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tabControl_AVO_SD155);
            this.Name = "AVO_SD155";
            this.Size = new System.Drawing.Size(460, 593);
            this.tabControl_AVO_SD155.ResumeLayout(false);
            this.tabPage_FormSettings_SD155_Audio.ResumeLayout(false);
            this.tabPage_FormSettings_SD155_Audio.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.track_AVO_SD155_LineIn_Boost_Volume)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.track_AVO_SD155_MicIn_Boost_Volume)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.track_AVO_SD155_MicIn_Volume)).EndInit();
            this.groupBox20.ResumeLayout(false);
            this.groupBox20.PerformLayout();
            this.groupBox_AVO_SD155_Video_In_Audio_Source.ResumeLayout(false);
            this.groupBox_AVO_SD155_Video_In_Audio_Source.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.track_AVO_SD155_LineOut_Volume)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.track_AVO_SD155_LineIn_Volume)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.track_AVO_SD155_MPEG_Volume)).EndInit();
            this.tabPage_FormSettings_SD155_Video.ResumeLayout(false);
            this.tabPage_FormSettings_SD155_Video.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_SD155_VideoTransitionSpeed)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBar_Settings_SD155_AVO_VideoIn_Blue_Chroma)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBar_Settings_SD155_AVO_VideoIn_Red_Chroma)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBar_Settings_SD155_AVO_VideoIn_Chroma)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBar_Settings_SD155_AVO_VideoIn_Luma)).EndInit();
            this.groupBox_Settings_SD155_AVO_VideoIn_Video.ResumeLayout(false);
            this.groupBox_Settings_SD155_AVO_VideoIn_Video.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trackBar_Settings_SD155_AVO_VideoOut_Blue_Chroma)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBar_Settings_SD155_AVO_VideoOut_Red_Chroma)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBar_Settings_SD155_AVO_VideoOut_Chroma)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBar_Settings_SD155_AVO_VideoOut_Luma)).EndInit();
            this.tabPage_FormSettings_SD155_Other.ResumeLayout(false);
            this.tabPage_FormSettings_SD155_Other.PerformLayout();
            this.groupBox_FormSettings_SD155_AVO_SD_RS232.ResumeLayout(false);
            this.groupBox_FormSettings_SD155_AVO_SD_RS232.PerformLayout();
            this.ResumeLayout(false);

        }
    }
}
