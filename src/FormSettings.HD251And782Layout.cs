/*
 * Sets the position, text, tooltips and event handlers for the HD251 audio, video and other
 * settings controls, and for the 782 tab control, which starts hidden.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using AxWMPLib;
using System.Linq;
using System.ComponentModel.Design;
using System.ComponentModel.Design.Serialization;
using System.CodeDom;
using System.Security.Cryptography;
using System.Security.AccessControl;
using Microsoft.VisualBasic;
using System.Runtime.InteropServices;
using System.Net.Sockets;

namespace JalmeMex
{
    public partial class FormSettings : Form
    {
        /// <summary>
        /// Some tooltips are read from FormSettings' resource file through resources, using keys
        /// made of the control name plus ".ToolTip".
        /// </summary>
        private void InitializeComponentPart7()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormSettings));
            this.radioButton_AVO_HD251_VideoInAudioSrc_Line.AutoSize = true;
            this.radioButton_AVO_HD251_VideoInAudioSrc_Line.Location = new System.Drawing.Point(24, 29);
            this.radioButton_AVO_HD251_VideoInAudioSrc_Line.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.radioButton_AVO_HD251_VideoInAudioSrc_Line.Name = "radioButton_AVO_HD251_VideoInAudioSrc_Line";
            this.radioButton_AVO_HD251_VideoInAudioSrc_Line.Size = new System.Drawing.Size(82, 24);
            this.radioButton_AVO_HD251_VideoInAudioSrc_Line.TabIndex = 0;
            this.radioButton_AVO_HD251_VideoInAudioSrc_Line.TabStop = true;
            this.radioButton_AVO_HD251_VideoInAudioSrc_Line.Text = "Line In";
            this.toolTip1.SetToolTip(this.radioButton_AVO_HD251_VideoInAudioSrc_Line, "Check this if the Video In Audio source is\r\ncoming from the Audio Line In connector.\r\n\r\n");
            this.radioButton_AVO_HD251_VideoInAudioSrc_Line.UseVisualStyleBackColor = true;
            this.radioButton_AVO_HD251_VideoInAudioSrc_Line.Click += new System.EventHandler(this.Click_radioButton_AVO_HD251_VideoInAudioSrc_Line);
            // 
            // label_AVO_HD251_HDMI_SDI_Volume_Value
            // 
            this.label_AVO_HD251_HDMI_SDI_Volume_Value.Location = new System.Drawing.Point(486, 386);
            this.label_AVO_HD251_HDMI_SDI_Volume_Value.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label_AVO_HD251_HDMI_SDI_Volume_Value.Name = "label_AVO_HD251_HDMI_SDI_Volume_Value";
            this.label_AVO_HD251_HDMI_SDI_Volume_Value.Size = new System.Drawing.Size(63, 20);
            this.label_AVO_HD251_HDMI_SDI_Volume_Value.TabIndex = 34;
            this.label_AVO_HD251_HDMI_SDI_Volume_Value.Text = "0%";
            this.label_AVO_HD251_HDMI_SDI_Volume_Value.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // label75
            // 
            this.label75.AutoSize = true;
            this.label75.Location = new System.Drawing.Point(450, 89);
            this.label75.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label75.Name = "label75";
            this.label75.Size = new System.Drawing.Size(83, 20);
            this.label75.TabIndex = 33;
            this.label75.Text = "HDMI/SDI";
            // 
            // track_AVO_HD251_HDMI_SDI_Volume
            // 
            this.track_AVO_HD251_HDMI_SDI_Volume.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(249)))), ((int)(((byte)(249)))), ((int)(((byte)(248)))));
            this.track_AVO_HD251_HDMI_SDI_Volume.Location = new System.Drawing.Point(486, 106);
            this.track_AVO_HD251_HDMI_SDI_Volume.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.track_AVO_HD251_HDMI_SDI_Volume.Maximum = 100;
            this.track_AVO_HD251_HDMI_SDI_Volume.Name = "track_AVO_HD251_HDMI_SDI_Volume";
            this.track_AVO_HD251_HDMI_SDI_Volume.Orientation = System.Windows.Forms.Orientation.Vertical;
            this.track_AVO_HD251_HDMI_SDI_Volume.Size = new System.Drawing.Size(69, 277);
            this.track_AVO_HD251_HDMI_SDI_Volume.TabIndex = 32;
            this.track_AVO_HD251_HDMI_SDI_Volume.TickStyle = System.Windows.Forms.TickStyle.None;
            this.toolTip1.SetToolTip(this.track_AVO_HD251_HDMI_SDI_Volume, "Adjusts the Audio Level when the video from HDMI/SDI\r\nis displaying on the screen.\r\n\r\n");
            this.track_AVO_HD251_HDMI_SDI_Volume.Scroll += new System.EventHandler(this.Scroll_track_AVO_HD251_HDMI_SDI_Volume);
            this.track_AVO_HD251_HDMI_SDI_Volume.KeyUp += new System.Windows.Forms.KeyEventHandler(this.KeyUp__track_AVO_HD251_HDMI_SDI_Volume);
            this.track_AVO_HD251_HDMI_SDI_Volume.MouseUp += new System.Windows.Forms.MouseEventHandler(this.MouseUp_track_AVO_HD251_HDMI_SDI_Volume);
            // 
            // label_AVO_HD251_MPEG_Volume_Value
            // 
            this.label_AVO_HD251_MPEG_Volume_Value.Location = new System.Drawing.Point(312, 386);
            this.label_AVO_HD251_MPEG_Volume_Value.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label_AVO_HD251_MPEG_Volume_Value.Name = "label_AVO_HD251_MPEG_Volume_Value";
            this.label_AVO_HD251_MPEG_Volume_Value.Size = new System.Drawing.Size(62, 20);
            this.label_AVO_HD251_MPEG_Volume_Value.TabIndex = 31;
            this.label_AVO_HD251_MPEG_Volume_Value.Text = "0%";
            this.label_AVO_HD251_MPEG_Volume_Value.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // track_AVO_HD251_MPEG_Volume
            // 
            this.track_AVO_HD251_MPEG_Volume.Location = new System.Drawing.Point(312, 106);
            this.track_AVO_HD251_MPEG_Volume.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.track_AVO_HD251_MPEG_Volume.Maximum = 100;
            this.track_AVO_HD251_MPEG_Volume.Name = "track_AVO_HD251_MPEG_Volume";
            this.track_AVO_HD251_MPEG_Volume.Orientation = System.Windows.Forms.Orientation.Vertical;
            this.track_AVO_HD251_MPEG_Volume.Size = new System.Drawing.Size(69, 277);
            this.track_AVO_HD251_MPEG_Volume.TabIndex = 30;
            this.track_AVO_HD251_MPEG_Volume.TickStyle = System.Windows.Forms.TickStyle.None;
            this.toolTip1.SetToolTip(this.track_AVO_HD251_MPEG_Volume, "Adjusts the Audio Volume for the MPEG clips as\r\nwell as any other internally playing Audio Source.\r\nAudio from .wav files or .mp3 files will also be set\r\nby this level.\r\n\r\n");
            this.track_AVO_HD251_MPEG_Volume.Scroll += new System.EventHandler(this.Scroll_track_AVO_HD251_MPEG_Volume);
            this.track_AVO_HD251_MPEG_Volume.KeyUp += new System.Windows.Forms.KeyEventHandler(this.KeyUp_track_AVO_HD251_MPEG_Volume);
            this.track_AVO_HD251_MPEG_Volume.MouseUp += new System.Windows.Forms.MouseEventHandler(this.MouseUp_track_AVO_HD251_MPEG_Volume);
            // 
            // label77
            // 
            this.label77.AutoSize = true;
            this.label77.Location = new System.Drawing.Point(256, 89);
            this.label77.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label77.Name = "label77";
            this.label77.Size = new System.Drawing.Size(137, 20);
            this.label77.TabIndex = 29;
            this.label77.Text = "MPEG (VideoClip)";
            // 
            // label_AVO_HD251_LineIn_Volume_Value
            // 
            this.label_AVO_HD251_LineIn_Volume_Value.Location = new System.Drawing.Point(132, 386);
            this.label_AVO_HD251_LineIn_Volume_Value.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label_AVO_HD251_LineIn_Volume_Value.Name = "label_AVO_HD251_LineIn_Volume_Value";
            this.label_AVO_HD251_LineIn_Volume_Value.Size = new System.Drawing.Size(62, 20);
            this.label_AVO_HD251_LineIn_Volume_Value.TabIndex = 28;
            this.label_AVO_HD251_LineIn_Volume_Value.Text = "0%";
            this.label_AVO_HD251_LineIn_Volume_Value.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // label79
            // 
            this.label79.AutoSize = true;
            this.label79.Location = new System.Drawing.Point(110, 89);
            this.label79.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label79.Name = "label79";
            this.label79.Size = new System.Drawing.Size(57, 20);
            this.label79.TabIndex = 27;
            this.label79.Text = "Line In";
            // 
            // track_AVO_HD251_LineIn_Volume
            // 
            this.track_AVO_HD251_LineIn_Volume.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(249)))), ((int)(((byte)(249)))), ((int)(((byte)(248)))));
            this.track_AVO_HD251_LineIn_Volume.Location = new System.Drawing.Point(132, 106);
            this.track_AVO_HD251_LineIn_Volume.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.track_AVO_HD251_LineIn_Volume.Maximum = 100;
            this.track_AVO_HD251_LineIn_Volume.Name = "track_AVO_HD251_LineIn_Volume";
            this.track_AVO_HD251_LineIn_Volume.Orientation = System.Windows.Forms.Orientation.Vertical;
            this.track_AVO_HD251_LineIn_Volume.Size = new System.Drawing.Size(69, 277);
            this.track_AVO_HD251_LineIn_Volume.TabIndex = 26;
            this.track_AVO_HD251_LineIn_Volume.TickStyle = System.Windows.Forms.TickStyle.None;
            this.toolTip1.SetToolTip(this.track_AVO_HD251_LineIn_Volume, "Adjusts the Volume of the Line Connection. This\r\nApplies to Live Video in an Analog Video system\r\nwhere the Audio from the Analog source is taken\r\nfom the Line In Connector.\r\n\r\n");
            this.track_AVO_HD251_LineIn_Volume.Scroll += new System.EventHandler(this.Scroll_track_AVO_HD251_LineIn_Volume);
            this.track_AVO_HD251_LineIn_Volume.KeyUp += new System.Windows.Forms.KeyEventHandler(this.KeyUp__track_AVO_HD251_LineIn_Volume);
            this.track_AVO_HD251_LineIn_Volume.MouseUp += new System.Windows.Forms.MouseEventHandler(this.MouseUp_track_AVO_HD251_LineIn_Volume);
            // 
            // checkBox_AVO_HD251_Mute_Audio
            // 
            this.checkBox_AVO_HD251_Mute_Audio.AutoSize = true;
            this.checkBox_AVO_HD251_Mute_Audio.Location = new System.Drawing.Point(76, 31);
            this.checkBox_AVO_HD251_Mute_Audio.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.checkBox_AVO_HD251_Mute_Audio.Name = "checkBox_AVO_HD251_Mute_Audio";
            this.checkBox_AVO_HD251_Mute_Audio.Size = new System.Drawing.Size(208, 24);
            this.checkBox_AVO_HD251_Mute_Audio.TabIndex = 25;
            this.checkBox_AVO_HD251_Mute_Audio.Text = "Mute Audio         HD-251";
            this.toolTip1.SetToolTip(this.checkBox_AVO_HD251_Mute_Audio, "Check this box to Mute all the Audio\r\ncoming out of the BridarixTV.\r\n\r\n\r\n");
            this.checkBox_AVO_HD251_Mute_Audio.UseVisualStyleBackColor = true;
            this.checkBox_AVO_HD251_Mute_Audio.Click += new System.EventHandler(this.Click_checkBox_AVO_HD251_Mute_Audio);
            // 
            // tabPage5
            // 
            this.tabPage5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(249)))), ((int)(((byte)(249)))), ((int)(((byte)(248)))));
            this.tabPage5.Controls.Add(this.label81);
            this.tabPage5.Controls.Add(this.numericUpDown_AVO_HD251_VideoClipBufferSize);
            this.tabPage5.Controls.Add(this.label82);
            this.tabPage5.Controls.Add(this.textBox_AVO_HD251_Status_Video);
            this.tabPage5.Controls.Add(this.groupBox12);
            this.tabPage5.Controls.Add(this.comboBox_AVO_HD251_VideoInFormats);
            this.tabPage5.Controls.Add(this.label85);
            this.tabPage5.Location = new System.Drawing.Point(4, 29);
            this.tabPage5.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.tabPage5.Name = "tabPage5";
            this.tabPage5.Padding = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.tabPage5.Size = new System.Drawing.Size(674, 12);
            this.tabPage5.TabIndex = 1;
            this.tabPage5.Text = "Video";
            // 
            // label81
            // 
            this.label81.AutoSize = true;
            this.label81.Location = new System.Drawing.Point(428, 577);
            this.label81.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label81.Name = "label81";
            this.label81.Size = new System.Drawing.Size(23, 20);
            this.label81.TabIndex = 59;
            this.label81.Text = "%";
            this.label81.Visible = false;
            // 
            // numericUpDown_AVO_HD251_VideoClipBufferSize
            // 
            this.numericUpDown_AVO_HD251_VideoClipBufferSize.Location = new System.Drawing.Point(339, 571);
            this.numericUpDown_AVO_HD251_VideoClipBufferSize.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.numericUpDown_AVO_HD251_VideoClipBufferSize.Minimum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.numericUpDown_AVO_HD251_VideoClipBufferSize.Name = "numericUpDown_AVO_HD251_VideoClipBufferSize";
            this.numericUpDown_AVO_HD251_VideoClipBufferSize.Size = new System.Drawing.Size(82, 26);
            this.numericUpDown_AVO_HD251_VideoClipBufferSize.TabIndex = 58;
            this.toolTip1.SetToolTip(this.numericUpDown_AVO_HD251_VideoClipBufferSize, "If Video Clips don\'t play smoothly lowering the\r\nVideo Clip Buffer Size may help.\r\n" +
        "\r\n\r\n");
            this.numericUpDown_AVO_HD251_VideoClipBufferSize.Value = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.numericUpDown_AVO_HD251_VideoClipBufferSize.Visible = false;
            // 
            // label82
            // 
            this.label82.AutoSize = true;
            this.label82.Location = new System.Drawing.Point(168, 577);
            this.label82.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label82.Name = "label82";
            this.label82.Size = new System.Drawing.Size(167, 20);
            this.label82.TabIndex = 57;
            this.label82.Text = "Video Clip Buffer Size:";
            this.label82.Visible = false;
            // 
            // textBox_AVO_HD251_Status_Video
            // 
            this.textBox_AVO_HD251_Status_Video.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(249)))), ((int)(((byte)(249)))), ((int)(((byte)(248)))));
            this.textBox_AVO_HD251_Status_Video.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBox_AVO_HD251_Status_Video.ForeColor = System.Drawing.Color.Red;
            this.textBox_AVO_HD251_Status_Video.Location = new System.Drawing.Point(34, 618);
            this.textBox_AVO_HD251_Status_Video.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.textBox_AVO_HD251_Status_Video.Name = "textBox_AVO_HD251_Status_Video";
            this.textBox_AVO_HD251_Status_Video.Size = new System.Drawing.Size(577, 35);
            this.textBox_AVO_HD251_Status_Video.TabIndex = 51;
            this.textBox_AVO_HD251_Status_Video.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // groupBox12
            // 
            this.groupBox12.Controls.Add(this.radioButton_AVO_HD251_SDI);
            this.groupBox12.Controls.Add(this.radioButton_AVO_HD251_HDMI);
            this.groupBox12.Location = new System.Drawing.Point(28, 42);
            this.groupBox12.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.groupBox12.Name = "groupBox12";
            this.groupBox12.Padding = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.groupBox12.Size = new System.Drawing.Size(585, 66);
            this.groupBox12.TabIndex = 49;
            this.groupBox12.TabStop = false;
            this.groupBox12.Text = "Video Inputs   -- HD251";
            this.toolTip1.SetToolTip(this.groupBox12, resources.GetString("groupBox12.ToolTip"));
            // 
            // radioButton_AVO_HD251_SDI
            // 
            this.radioButton_AVO_HD251_SDI.AutoSize = true;
            this.radioButton_AVO_HD251_SDI.Location = new System.Drawing.Point(100, 28);
            this.radioButton_AVO_HD251_SDI.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.radioButton_AVO_HD251_SDI.Name = "radioButton_AVO_HD251_SDI";
            this.radioButton_AVO_HD251_SDI.Size = new System.Drawing.Size(62, 24);
            this.radioButton_AVO_HD251_SDI.TabIndex = 32;
            this.radioButton_AVO_HD251_SDI.TabStop = true;
            this.radioButton_AVO_HD251_SDI.Text = "SDI";
            this.toolTip1.SetToolTip(this.radioButton_AVO_HD251_SDI, "Select this if you are plugging an\r\nSDI BNC cable into your BridarixTV.\r\n\r\n\r\n\r\n\r\n");
            this.radioButton_AVO_HD251_SDI.UseVisualStyleBackColor = true;
            this.radioButton_AVO_HD251_SDI.Click += new System.EventHandler(this.Click_radioButton_AVO_HD251_SDI);
            // 
            // radioButton_AVO_HD251_HDMI
            // 
            this.radioButton_AVO_HD251_HDMI.AutoSize = true;
            this.radioButton_AVO_HD251_HDMI.Location = new System.Drawing.Point(10, 28);
            this.radioButton_AVO_HD251_HDMI.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.radioButton_AVO_HD251_HDMI.Name = "radioButton_AVO_HD251_HDMI";
            this.radioButton_AVO_HD251_HDMI.Size = new System.Drawing.Size(76, 24);
            this.radioButton_AVO_HD251_HDMI.TabIndex = 31;
            this.radioButton_AVO_HD251_HDMI.TabStop = true;
            this.radioButton_AVO_HD251_HDMI.Text = "HDMI";
            this.toolTip1.SetToolTip(this.radioButton_AVO_HD251_HDMI, resources.GetString("radioButton_AVO_HD251_HDMI.ToolTip"));
            this.radioButton_AVO_HD251_HDMI.UseVisualStyleBackColor = true;
            this.radioButton_AVO_HD251_HDMI.Click += new System.EventHandler(this.Click_radioButton_AVO_HD251_HDMI);
            // 
            // comboBox_AVO_HD251_VideoInFormats
            // 
            this.comboBox_AVO_HD251_VideoInFormats.FormattingEnabled = true;
            this.comboBox_AVO_HD251_VideoInFormats.Items.AddRange(new object[] {
            "1080i 5994",
            "720p 5994",
            "1080p 2398",
            "1080p 24",
            "1080p 25",
            "1080p 2997",
            "1080p 30",
            "1080i 50",
            "1080i 6000",
            "1080p 50",
            "1080p 5994",
            "1080p 6000",
            "720p 50",
            "720p 60",
            "NTSC",
            "PAL"});
            this.comboBox_AVO_HD251_VideoInFormats.Location = new System.Drawing.Point(172, 140);
            this.comboBox_AVO_HD251_VideoInFormats.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.comboBox_AVO_HD251_VideoInFormats.Name = "comboBox_AVO_HD251_VideoInFormats";
            this.comboBox_AVO_HD251_VideoInFormats.Size = new System.Drawing.Size(180, 28);
            this.comboBox_AVO_HD251_VideoInFormats.TabIndex = 46;
            this.toolTip1.SetToolTip(this.comboBox_AVO_HD251_VideoInFormats, "Please Select the Video Format\r\nthat matches the Video Format\r\nof the Source Vid" +
        "eo that is feeding\r\nthe BridarixTV.  If they do not match\r\nyou will only see Black wher" +
        "e your\r\nvideo should appear.\r\n\r\n\r\n\r\n");
            this.comboBox_AVO_HD251_VideoInFormats.SelectionChangeCommitted += new System.EventHandler(this.SelectionChangeCommitted_comboBox_AVO_HD251_VideoInFormats);
            // 
            // label85
            // 
            this.label85.AutoSize = true;
            this.label85.Location = new System.Drawing.Point(27, 148);
            this.label85.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label85.Name = "label85";
            this.label85.Size = new System.Drawing.Size(131, 20);
            this.label85.TabIndex = 47;
            this.label85.Text = "Video In Formats";
            this.toolTip1.SetToolTip(this.label85, resources.GetString("label85.ToolTip"));
            // 
            // tabPage6
            // 
            this.tabPage6.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(249)))), ((int)(((byte)(249)))), ((int)(((byte)(248)))));
            this.tabPage6.Controls.Add(this.checkBox_AVO_HD251_Playlist_Log_Active_CSV);
            this.tabPage6.Controls.Add(this.textBox_AVO_HD251_Status_Other);
            this.tabPage6.Controls.Add(this.checkBox_AVO_HD251_System_Log_Active);
            this.tabPage6.Controls.Add(this.checkBox_AVO_HD251_ALERT_PageLog);
            this.tabPage6.Controls.Add(this.textBox_AVO_HD251_Font_Space_Width_Adjust);
            this.tabPage6.Controls.Add(this.label86);
            this.tabPage6.Controls.Add(this.label87);
            this.tabPage6.Controls.Add(this.textBox_AVO_HD251_QuaveZa_Dot_Net_Server);
            this.tabPage6.Controls.Add(this.checkBox_AVO_HD251_Playlist_Log_Active);
            this.tabPage6.Controls.Add(this.label88);
            this.tabPage6.Controls.Add(this.textBox_AVO_HD251_Screen_Size_Aspect);
            this.tabPage6.Controls.Add(this.checkBox_AVO_HD251_Unicode);
            this.tabPage6.Controls.Add(this.label89);
            this.tabPage6.Controls.Add(this.textBox_AVO_HD251_Screen_Size);
            this.tabPage6.Controls.Add(this.checkBox_AVO_HD251_Always_Load_AD_Files);
            this.tabPage6.Controls.Add(this.groupBox14);
            this.tabPage6.Controls.Add(this.label94);
            this.tabPage6.Controls.Add(this.textBox_AVO_HD251_Infor_Display_Time_Value);
            this.tabPage6.Controls.Add(this.groupBox15);
            this.tabPage6.Location = new System.Drawing.Point(4, 29);
            this.tabPage6.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.tabPage6.Name = "tabPage6";
            this.tabPage6.Size = new System.Drawing.Size(674, 12);
            this.tabPage6.TabIndex = 2;
            this.tabPage6.Text = "Other";
            // 
            // checkBox_AVO_HD251_Playlist_Log_Active_CSV
            // 
            this.checkBox_AVO_HD251_Playlist_Log_Active_CSV.AutoSize = true;
            this.checkBox_AVO_HD251_Playlist_Log_Active_CSV.Location = new System.Drawing.Point(250, 398);
            this.checkBox_AVO_HD251_Playlist_Log_Active_CSV.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.checkBox_AVO_HD251_Playlist_Log_Active_CSV.Name = "checkBox_AVO_HD251_Playlist_Log_Active_CSV";
            this.checkBox_AVO_HD251_Playlist_Log_Active_CSV.Size = new System.Drawing.Size(204, 24);
            this.checkBox_AVO_HD251_Playlist_Log_Active_CSV.TabIndex = 62;
            this.checkBox_AVO_HD251_Playlist_Log_Active_CSV.Text = "PlayList Log Active CSV";
            this.toolTip1.SetToolTip(this.checkBox_AVO_HD251_Playlist_Log_Active_CSV, "Check this box if you wish the BridarixTV to \r\nLog each Page as it displays. This will " +
        "save\r\nthe Log in a CSV (Comma Separated Value)\r\nformat that can be imported to an" +
        " Excel\r\nspreadsheet.\r\n\r\n");
            this.checkBox_AVO_HD251_Playlist_Log_Active_CSV.UseVisualStyleBackColor = true;
            this.checkBox_AVO_HD251_Playlist_Log_Active_CSV.Click += new System.EventHandler(this.Click_checkBox_AVO_HD251_Playlist_Log_Active_CSV);
            // 
            // textBox_AVO_HD251_Status_Other
            // 
            this.textBox_AVO_HD251_Status_Other.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(249)))), ((int)(((byte)(249)))), ((int)(((byte)(248)))));
            this.textBox_AVO_HD251_Status_Other.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBox_AVO_HD251_Status_Other.ForeColor = System.Drawing.Color.Red;
            this.textBox_AVO_HD251_Status_Other.Location = new System.Drawing.Point(57, 605);
            this.textBox_AVO_HD251_Status_Other.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.textBox_AVO_HD251_Status_Other.Name = "textBox_AVO_HD251_Status_Other";
            this.textBox_AVO_HD251_Status_Other.Size = new System.Drawing.Size(577, 35);
            this.textBox_AVO_HD251_Status_Other.TabIndex = 58;
            this.textBox_AVO_HD251_Status_Other.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // checkBox_AVO_HD251_System_Log_Active
            // 
            this.checkBox_AVO_HD251_System_Log_Active.AutoSize = true;
            this.checkBox_AVO_HD251_System_Log_Active.Location = new System.Drawing.Point(70, 371);
            this.checkBox_AVO_HD251_System_Log_Active.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.checkBox_AVO_HD251_System_Log_Active.Name = "checkBox_AVO_HD251_System_Log_Active";
            this.checkBox_AVO_HD251_System_Log_Active.Size = new System.Drawing.Size(166, 24);
            this.checkBox_AVO_HD251_System_Log_Active.TabIndex = 57;
            this.checkBox_AVO_HD251_System_Log_Active.Text = "System Log Active";
            this.toolTip1.SetToolTip(this.checkBox_AVO_HD251_System_Log_Active, "Check this box to record all System Log Messages \r\nin the BridarixTV Log file on the " +
        "device.\r\n\r\n\r\n");
            this.checkBox_AVO_HD251_System_Log_Active.UseVisualStyleBackColor = true;
            this.checkBox_AVO_HD251_System_Log_Active.Click += new System.EventHandler(this.Click_checkBox_AVO_HD251_System_Log_Active);
            // 
            // checkBox_AVO_HD251_ALERT_PageLog
            // 
            this.checkBox_AVO_HD251_ALERT_PageLog.AutoSize = true;
            this.checkBox_AVO_HD251_ALERT_PageLog.Location = new System.Drawing.Point(448, 369);
            this.checkBox_AVO_HD251_ALERT_PageLog.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.checkBox_AVO_HD251_ALERT_PageLog.Name = "checkBox_AVO_HD251_ALERT_PageLog";
            this.checkBox_AVO_HD251_ALERT_PageLog.Size = new System.Drawing.Size(206, 24);
            this.checkBox_AVO_HD251_ALERT_PageLog.TabIndex = 54;
            this.checkBox_AVO_HD251_ALERT_PageLog.Text = "ALERT Page Log Active";
            this.toolTip1.SetToolTip(this.checkBox_AVO_HD251_ALERT_PageLog, "For the BridarixAlert System check this box if you wish \r\nthe BridarixTV to Log each Page a" +
        "s it displays.\r\n\r\n\r\n");
            this.checkBox_AVO_HD251_ALERT_PageLog.UseVisualStyleBackColor = true;
            this.checkBox_AVO_HD251_ALERT_PageLog.Visible = false;
            this.checkBox_AVO_HD251_ALERT_PageLog.Click += new System.EventHandler(this.Click_checkBox_AVO_HD251_ALERT_PageLog);
            // 
            // textBox_AVO_HD251_Font_Space_Width_Adjust
            // 
            this.textBox_AVO_HD251_Font_Space_Width_Adjust.Location = new System.Drawing.Point(428, 494);
            this.textBox_AVO_HD251_Font_Space_Width_Adjust.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.textBox_AVO_HD251_Font_Space_Width_Adjust.Name = "textBox_AVO_HD251_Font_Space_Width_Adjust";
            this.textBox_AVO_HD251_Font_Space_Width_Adjust.Size = new System.Drawing.Size(85, 26);
            this.textBox_AVO_HD251_Font_Space_Width_Adjust.TabIndex = 53;
            this.toolTip1.SetToolTip(this.textBox_AVO_HD251_Font_Space_Width_Adjust, resources.GetString("textBox_AVO_HD251_Font_Space_Width_Adjust.ToolTip"));
            this.textBox_AVO_HD251_Font_Space_Width_Adjust.TextChanged += new System.EventHandler(this.TextChanged_textBox_AVO_HD251_Font_Space_Width_Adjust);
            // 
            // label86
            // 
            this.label86.AutoSize = true;
            this.label86.Location = new System.Drawing.Point(90, 498);
            this.label86.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label86.Name = "label86";
            this.label86.Size = new System.Drawing.Size(319, 20);
            this.label86.TabIndex = 52;
            this.label86.Text = "Fonts Space Width Adjust (1-99,default 40):";
            // 
            // label87
            // 
            this.label87.AutoSize = true;
            this.label87.Location = new System.Drawing.Point(90, 446);
            this.label87.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label87.Name = "label87";
            this.label87.Size = new System.Drawing.Size(137, 20);
            this.label87.TabIndex = 51;
            this.label87.Text = "BridarixTV.net Server:";
            // 
            // textBox_AVO_HD251_BridarixTV_Dot_Net_Server
            // 
            this.textBox_AVO_HD251_QuaveZa_Dot_Net_Server.Location = new System.Drawing.Point(254, 442);
            this.textBox_AVO_HD251_QuaveZa_Dot_Net_Server.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.textBox_AVO_HD251_QuaveZa_Dot_Net_Server.Name = "textBox_AVO_HD251_BridarixTV_Dot_Net_Server";
            this.textBox_AVO_HD251_QuaveZa_Dot_Net_Server.Size = new System.Drawing.Size(391, 26);
            this.textBox_AVO_HD251_QuaveZa_Dot_Net_Server.TabIndex = 50;
            this.toolTip1.SetToolTip(this.textBox_AVO_HD251_QuaveZa_Dot_Net_Server, "If the BridarixTV.net system is used enter the\r\nIP Address of the BridarixTV.net server. \r\n" +
        "\r\n");
            this.textBox_AVO_HD251_QuaveZa_Dot_Net_Server.TextChanged += new System.EventHandler(this.TextChanged_textBox_AVO_HD251_BridarixTV_Dot_Net_Server);
            // 
            // checkBox_AVO_HD251_Playlist_Log_Active
            // 
            this.checkBox_AVO_HD251_Playlist_Log_Active.AutoSize = true;
            this.checkBox_AVO_HD251_Playlist_Log_Active.Location = new System.Drawing.Point(250, 371);
            this.checkBox_AVO_HD251_Playlist_Log_Active.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.checkBox_AVO_HD251_Playlist_Log_Active.Name = "checkBox_AVO_HD251_Playlist_Log_Active";
            this.checkBox_AVO_HD251_Playlist_Log_Active.Size = new System.Drawing.Size(167, 24);
            this.checkBox_AVO_HD251_Playlist_Log_Active.TabIndex = 49;
            this.checkBox_AVO_HD251_Playlist_Log_Active.Text = "PlayList Log Active";
            this.toolTip1.SetToolTip(this.checkBox_AVO_HD251_Playlist_Log_Active, "Check this box if you wish the BridarixTV to Log each Page as it displays.\r\n\r\n\r\n");
            this.checkBox_AVO_HD251_Playlist_Log_Active.UseVisualStyleBackColor = true;
            this.checkBox_AVO_HD251_Playlist_Log_Active.Click += new System.EventHandler(this.Click_checkBox_AVO_HD251_Playlist_Log_Active);
            // 
            // label88
            // 
            this.label88.AutoSize = true;
            this.label88.Location = new System.Drawing.Point(80, 326);
            this.label88.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label88.Name = "label88";
            this.label88.Size = new System.Drawing.Size(153, 20);
            this.label88.TabIndex = 48;
            this.label88.Text = "Screen Size Aspect:";
            this.label88.Visible = false;
            // 
            // textBox_AVO_HD251_Screen_Size_Aspect
            // 
            this.textBox_AVO_HD251_Screen_Size_Aspect.Location = new System.Drawing.Point(243, 322);
            this.textBox_AVO_HD251_Screen_Size_Aspect.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.textBox_AVO_HD251_Screen_Size_Aspect.Name = "textBox_AVO_HD251_Screen_Size_Aspect";
            this.textBox_AVO_HD251_Screen_Size_Aspect.Size = new System.Drawing.Size(391, 26);
            this.textBox_AVO_HD251_Screen_Size_Aspect.TabIndex = 47;
            this.toolTip1.SetToolTip(this.textBox_AVO_HD251_Screen_Size_Aspect, resources.GetString("textBox_AVO_HD251_Screen_Size_Aspect.ToolTip"));
            this.textBox_AVO_HD251_Screen_Size_Aspect.Visible = false;
            this.textBox_AVO_HD251_Screen_Size_Aspect.TextChanged += new System.EventHandler(this.TextChanged_textBox_AVO_HD251_Screen_Size_Aspect);
            // 
            // checkBox_AVO_HD251_Unicode
            // 
            this.checkBox_AVO_HD251_Unicode.AutoSize = true;
            this.checkBox_AVO_HD251_Unicode.Location = new System.Drawing.Point(98, 554);
            this.checkBox_AVO_HD251_Unicode.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.checkBox_AVO_HD251_Unicode.Name = "checkBox_AVO_HD251_Unicode";
            this.checkBox_AVO_HD251_Unicode.Size = new System.Drawing.Size(97, 24);
            this.checkBox_AVO_HD251_Unicode.TabIndex = 46;
            this.checkBox_AVO_HD251_Unicode.Text = "UniCode";
            this.toolTip1.SetToolTip(this.checkBox_AVO_HD251_Unicode, "Check this if UTF-16 is to be used for the BridarixTV \r\nCommands. This should normall" +
        "y NOT be checked\r\nsince UTF-8 is used by default.\r\n\r\n\r\n");
            this.checkBox_AVO_HD251_Unicode.UseVisualStyleBackColor = true;
            this.checkBox_AVO_HD251_Unicode.Click += new System.EventHandler(this.Click_checkBox_AVO_HD251_Unicode);
            // 
            // label89
            // 
            this.label89.AutoSize = true;
            this.label89.Location = new System.Drawing.Point(75, 275);
            this.label89.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label89.Name = "label89";
            this.label89.Size = new System.Drawing.Size(99, 20);
            this.label89.TabIndex = 45;
            this.label89.Text = "Screen Size:";
            // 
            // textBox_AVO_HD251_Screen_Size
            // 
            this.textBox_AVO_HD251_Screen_Size.Location = new System.Drawing.Point(238, 271);
            this.textBox_AVO_HD251_Screen_Size.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.textBox_AVO_HD251_Screen_Size.Name = "textBox_AVO_HD251_Screen_Size";
            this.textBox_AVO_HD251_Screen_Size.Size = new System.Drawing.Size(391, 26);
            this.textBox_AVO_HD251_Screen_Size.TabIndex = 44;
            this.toolTip1.SetToolTip(this.textBox_AVO_HD251_Screen_Size, resources.GetString("textBox_AVO_HD251_Screen_Size.ToolTip"));
            this.textBox_AVO_HD251_Screen_Size.TextChanged += new System.EventHandler(this.TextChanged_textBox_AVO_HD251_Screen_Size);
            // 
            // checkBox_AVO_HD251_Always_Load_AD_Files
            // 
            this.checkBox_AVO_HD251_Always_Load_AD_Files.AutoSize = true;
            this.checkBox_AVO_HD251_Always_Load_AD_Files.Location = new System.Drawing.Point(448, 106);
            this.checkBox_AVO_HD251_Always_Load_AD_Files.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.checkBox_AVO_HD251_Always_Load_AD_Files.Name = "checkBox_AVO_HD251_Always_Load_AD_Files";
            this.checkBox_AVO_HD251_Always_Load_AD_Files.Size = new System.Drawing.Size(188, 24);
            this.checkBox_AVO_HD251_Always_Load_AD_Files.TabIndex = 43;
            this.checkBox_AVO_HD251_Always_Load_AD_Files.Text = "Always Load AD Files";
            this.toolTip1.SetToolTip(this.checkBox_AVO_HD251_Always_Load_AD_Files, resources.GetString("checkBox_AVO_HD251_Always_Load_AD_Files.ToolTip"));
            this.checkBox_AVO_HD251_Always_Load_AD_Files.UseVisualStyleBackColor = true;
            this.checkBox_AVO_HD251_Always_Load_AD_Files.Click += new System.EventHandler(this.Click_checkBox_AVO_HD251_Always_Load_AD_Files);
            // 
            // groupBox14
            // 
            this.groupBox14.Controls.Add(this.label90);
            this.groupBox14.Controls.Add(this.comboBox_AVO_HD251_Parity);
            this.groupBox14.Controls.Add(this.label91);
            this.groupBox14.Controls.Add(this.comboBox_AVO_HD251_Bits);
            this.groupBox14.Controls.Add(this.label92);
            this.groupBox14.Controls.Add(this.comboBox_AVO_HD251_StopBits);
            this.groupBox14.Controls.Add(this.label93);
            this.groupBox14.Controls.Add(this.comboBox_AVO_HD251_Baud);
            this.groupBox14.Location = new System.Drawing.Point(69, 142);
            this.groupBox14.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.groupBox14.Name = "groupBox14";
            this.groupBox14.Padding = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.groupBox14.Size = new System.Drawing.Size(566, 115);
            this.groupBox14.TabIndex = 42;
            this.groupBox14.TabStop = false;
            this.groupBox14.Text = "RS232";
            this.groupBox14.Visible = false;
            // 
            // label90
            // 
            this.label90.AutoSize = true;
            this.label90.Location = new System.Drawing.Point(284, 75);
            this.label90.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label90.Name = "label90";
            this.label90.Size = new System.Drawing.Size(71, 20);
            this.label90.TabIndex = 34;
            this.label90.Text = "PARITY:";
            // 
            // comboBox_AVO_HD251_Parity
            // 
            this.comboBox_AVO_HD251_Parity.FormattingEnabled = true;
            this.comboBox_AVO_HD251_Parity.Items.AddRange(new object[] {
            "No Parity",
            "Odd",
            "Even"});
            this.comboBox_AVO_HD251_Parity.Location = new System.Drawing.Point(384, 71);
            this.comboBox_AVO_HD251_Parity.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.comboBox_AVO_HD251_Parity.Name = "comboBox_AVO_HD251_Parity";
            this.comboBox_AVO_HD251_Parity.Size = new System.Drawing.Size(136, 28);
            this.comboBox_AVO_HD251_Parity.TabIndex = 33;
            this.toolTip1.SetToolTip(this.comboBox_AVO_HD251_Parity, "For RS232 - Enter the parity.");
            this.comboBox_AVO_HD251_Parity.SelectionChangeCommitted += new System.EventHandler(this.SelectionChangeCommitted_comboBox_AVO_HD251_Parity);
            // 
            // label91
            // 
            this.label91.AutoSize = true;
            this.label91.Location = new System.Drawing.Point(9, 75);
            this.label91.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label91.Name = "label91";
            this.label91.Size = new System.Drawing.Size(49, 20);
            this.label91.TabIndex = 32;
            this.label91.Text = "BITS:";
            // 
            // comboBox_AVO_HD251_Bits
            // 
            this.comboBox_AVO_HD251_Bits.FormattingEnabled = true;
            this.comboBox_AVO_HD251_Bits.Items.AddRange(new object[] {
            "7",
            "8"});
            this.comboBox_AVO_HD251_Bits.Location = new System.Drawing.Point(78, 71);
            this.comboBox_AVO_HD251_Bits.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.comboBox_AVO_HD251_Bits.Name = "comboBox_AVO_HD251_Bits";
            this.comboBox_AVO_HD251_Bits.Size = new System.Drawing.Size(136, 28);
            this.comboBox_AVO_HD251_Bits.TabIndex = 31;
            this.toolTip1.SetToolTip(this.comboBox_AVO_HD251_Bits, "For RS232 - Enter the number of bits.");
            this.comboBox_AVO_HD251_Bits.SelectionChangeCommitted += new System.EventHandler(this.SelectionChangeCommitted_comboBox_AVO_HD251_Bits);
            // 
            // label92
            // 
            this.label92.AutoSize = true;
            this.label92.Location = new System.Drawing.Point(284, 34);
            this.label92.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label92.Name = "label92";
            this.label92.Size = new System.Drawing.Size(95, 20);
            this.label92.TabIndex = 30;
            this.label92.Text = "STOP BITS:";
            // 
            // comboBox_AVO_HD251_StopBits
            // 
            this.comboBox_AVO_HD251_StopBits.FormattingEnabled = true;
            this.comboBox_AVO_HD251_StopBits.Items.AddRange(new object[] {
            "1",
            "2"});
            this.comboBox_AVO_HD251_StopBits.Location = new System.Drawing.Point(384, 29);
            this.comboBox_AVO_HD251_StopBits.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.comboBox_AVO_HD251_StopBits.Name = "comboBox_AVO_HD251_StopBits";
            this.comboBox_AVO_HD251_StopBits.Size = new System.Drawing.Size(136, 28);
            this.comboBox_AVO_HD251_StopBits.TabIndex = 29;
            this.toolTip1.SetToolTip(this.comboBox_AVO_HD251_StopBits, "For RS232 - Enter the number of stop bits.");
            this.comboBox_AVO_HD251_StopBits.SelectionChangeCommitted += new System.EventHandler(this.SelectionChangeCommitted_comboBox_AVO_HD251_StopBits);
            // 
            // label93
            // 
            this.label93.AutoSize = true;
            this.label93.Location = new System.Drawing.Point(9, 34);
            this.label93.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label93.Name = "label93";
            this.label93.Size = new System.Drawing.Size(59, 20);
            this.label93.TabIndex = 28;
            this.label93.Text = "BAUD:";
            // 
            // comboBox_AVO_HD251_Baud
            // 
            this.comboBox_AVO_HD251_Baud.FormattingEnabled = true;
            this.comboBox_AVO_HD251_Baud.Items.AddRange(new object[] {
            "4800",
            "9600",
            "19200",
            "38400",
            "57600",
            "115200"});
            this.comboBox_AVO_HD251_Baud.Location = new System.Drawing.Point(78, 29);
            this.comboBox_AVO_HD251_Baud.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.comboBox_AVO_HD251_Baud.Name = "comboBox_AVO_HD251_Baud";
            this.comboBox_AVO_HD251_Baud.Size = new System.Drawing.Size(136, 28);
            this.comboBox_AVO_HD251_Baud.TabIndex = 0;
            this.toolTip1.SetToolTip(this.comboBox_AVO_HD251_Baud, "For RS232 - Enter the BAUD rate.");
            this.comboBox_AVO_HD251_Baud.SelectionChangeCommitted += new System.EventHandler(this.SelectionChangeCommitted_comboBox_AVO_HD251_Baud);
            // 
            // label94
            // 
            this.label94.AutoSize = true;
            this.label94.Location = new System.Drawing.Point(66, 106);
            this.label94.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label94.Name = "label94";
            this.label94.Size = new System.Drawing.Size(203, 20);
            this.label94.TabIndex = 41;
            this.label94.Text = "Info DisplayTime (Seconds)";
            // 
            // textBox_AVO_HD251_Infor_Display_Time_Value
            // 
            this.textBox_AVO_HD251_Infor_Display_Time_Value.Location = new System.Drawing.Point(284, 102);
            this.textBox_AVO_HD251_Infor_Display_Time_Value.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.textBox_AVO_HD251_Infor_Display_Time_Value.Name = "textBox_AVO_HD251_Infor_Display_Time_Value";
            this.textBox_AVO_HD251_Infor_Display_Time_Value.Size = new System.Drawing.Size(68, 26);
            this.textBox_AVO_HD251_Infor_Display_Time_Value.TabIndex = 40;
            this.toolTip1.SetToolTip(this.textBox_AVO_HD251_Infor_Display_Time_Value, "This sets the amount of time in seconds the initial Information Gray \r\nscreen rem" +
        "ains on the Video Out.\r\n\r\nTo turn off the Gray screen blank out this field.\r\n\r\n" +
        "\r\n");
            this.textBox_AVO_HD251_Infor_Display_Time_Value.TextChanged += new System.EventHandler(this.TextChanged_textBox_AVO_HD251_Infor_Display_Time_Value);
            // 
            // groupBox15
            // 
            this.groupBox15.Controls.Add(this.radioButton_AVO_HD251_Landscape);
            this.groupBox15.Controls.Add(this.radioButton_AVO_HD251_Portrait_Left);
            this.groupBox15.Controls.Add(this.radioButton_AVO_HD251_Portrait_Right);
            this.groupBox15.Location = new System.Drawing.Point(54, 38);
            this.groupBox15.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.groupBox15.Name = "groupBox15";
            this.groupBox15.Padding = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.groupBox15.Size = new System.Drawing.Size(566, 63);
            this.groupBox15.TabIndex = 39;
            this.groupBox15.TabStop = false;
            this.groupBox15.Text = "Screen Orientation - HD251";
            // 
            // radioButton_AVO_HD251_Landscape
            // 
            this.radioButton_AVO_HD251_Landscape.AutoSize = true;
            this.radioButton_AVO_HD251_Landscape.Location = new System.Drawing.Point(16, 29);
            this.radioButton_AVO_HD251_Landscape.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.radioButton_AVO_HD251_Landscape.Name = "radioButton_AVO_HD251_Landscape";
            this.radioButton_AVO_HD251_Landscape.Size = new System.Drawing.Size(113, 24);
            this.radioButton_AVO_HD251_Landscape.TabIndex = 0;
            this.radioButton_AVO_HD251_Landscape.TabStop = true;
            this.radioButton_AVO_HD251_Landscape.Text = "Landscape";
            this.toolTip1.SetToolTip(this.radioButton_AVO_HD251_Landscape, "This sets the Video Output Orientation to Landscape where \r\nwidth is greater than" +
        " height.\r\n\r\n");
            this.radioButton_AVO_HD251_Landscape.UseVisualStyleBackColor = true;
            this.radioButton_AVO_HD251_Landscape.Click += new System.EventHandler(this.Click_radioButton_AVO_HD251_Landscape);
            // 
            // radioButton_AVO_HD251_Portrait_Left
            // 
            this.radioButton_AVO_HD251_Portrait_Left.AutoSize = true;
            this.radioButton_AVO_HD251_Portrait_Left.Location = new System.Drawing.Point(393, 29);
            this.radioButton_AVO_HD251_Portrait_Left.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.radioButton_AVO_HD251_Portrait_Left.Name = "radioButton_AVO_HD251_Portrait_Left";
            this.radioButton_AVO_HD251_Portrait_Left.Size = new System.Drawing.Size(154, 24);
            this.radioButton_AVO_HD251_Portrait_Left.TabIndex = 2;
            this.radioButton_AVO_HD251_Portrait_Left.TabStop = true;
            this.radioButton_AVO_HD251_Portrait_Left.Text = "Portrait Left (-90)";
            this.toolTip1.SetToolTip(this.radioButton_AVO_HD251_Portrait_Left, "This sets the Video Output Orientation to Portrait by\r\nrotating the screen displa" +
        "y to the left by 90 degrees.\r\n\r\n\r\n");
            this.radioButton_AVO_HD251_Portrait_Left.UseVisualStyleBackColor = true;
            this.radioButton_AVO_HD251_Portrait_Left.Click += new System.EventHandler(this.Click_radioButton_AVO_HD251_Portrait_Left);
            // 
            // radioButton_AVO_HD251_Portrait_Right
            // 
            this.radioButton_AVO_HD251_Portrait_Right.AutoSize = true;
            this.radioButton_AVO_HD251_Portrait_Right.Location = new System.Drawing.Point(178, 29);
            this.radioButton_AVO_HD251_Portrait_Right.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.radioButton_AVO_HD251_Portrait_Right.Name = "radioButton_AVO_HD251_Portrait_Right";
            this.radioButton_AVO_HD251_Portrait_Right.Size = new System.Drawing.Size(159, 24);
            this.radioButton_AVO_HD251_Portrait_Right.TabIndex = 1;
            this.radioButton_AVO_HD251_Portrait_Right.TabStop = true;
            this.radioButton_AVO_HD251_Portrait_Right.Text = "Portrait Right (90)";
            this.toolTip1.SetToolTip(this.radioButton_AVO_HD251_Portrait_Right, "This sets the Video Output Orientation to Portrait by\r\nrotating the screen displa" +
        "y to the right by 90 degrees.\r\n\r\n");
            this.radioButton_AVO_HD251_Portrait_Right.UseVisualStyleBackColor = true;
            this.radioButton_AVO_HD251_Portrait_Right.Click += new System.EventHandler(this.Click_radioButton_AVO_HD251_Portrait_Right);
            // 
            // tabPage_HD251
            // 
            this.tabPage_HD251.Location = new System.Drawing.Point(4, 29);
            this.tabPage_HD251.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.tabPage_HD251.Name = "tabPage_HD251";
            this.tabPage_HD251.Size = new System.Drawing.Size(674, 12);
            this.tabPage_HD251.TabIndex = 3;
            this.tabPage_HD251.Text = "HD251";
            this.tabPage_HD251.UseVisualStyleBackColor = true;
            // 
            // tabControl_AVO_782
            // 
            this.tabControl_AVO_782.Controls.Add(this.tabPage_FormSettings_782_Audio);
            this.tabControl_AVO_782.Controls.Add(this.tabPage_FormSettings_782_Video);
            this.tabControl_AVO_782.Controls.Add(this.tabPage_FormSettings_782_Other);
            this.tabControl_AVO_782.Controls.Add(this.tabPage12);
            this.tabControl_AVO_782.Location = new System.Drawing.Point(2, 406);
            this.tabControl_AVO_782.Margin = new System.Windows.Forms.Padding(0);
            this.tabControl_AVO_782.Name = "tabControl_AVO_782";
            this.tabControl_AVO_782.SelectedIndex = 0;
            this.tabControl_AVO_782.Size = new System.Drawing.Size(700, 60);
            this.tabControl_AVO_782.TabIndex = 7;
            this.tabControl_AVO_782.Visible = false;
            // 
            // tabPage_FormSettings_782_Audio
            // 
            this.tabPage_FormSettings_782_Audio.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(249)))), ((int)(((byte)(249)))), ((int)(((byte)(248)))));
            this.tabPage_FormSettings_782_Audio.Controls.Add(this.label27);
            this.tabPage_FormSettings_782_Audio.Location = new System.Drawing.Point(4, 29);
            this.tabPage_FormSettings_782_Audio.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.tabPage_FormSettings_782_Audio.Name = "tabPage_FormSettings_782_Audio";
            this.tabPage_FormSettings_782_Audio.Padding = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.tabPage_FormSettings_782_Audio.Size = new System.Drawing.Size(692, 27);
            this.tabPage_FormSettings_782_Audio.TabIndex = 0;
            this.tabPage_FormSettings_782_Audio.Text = "Audio";
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.Location = new System.Drawing.Point(240, 226);
            this.label27.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(134, 20);
            this.label27.TabIndex = 0;
            this.label27.Text = "Not Yet Available.";
            // 
            // tabPage_FormSettings_782_Video
            // 
            this.tabPage_FormSettings_782_Video.Controls.Add(this.groupBox_VideoViewport);
            this.tabPage_FormSettings_782_Video.Controls.Add(this.groupBox6);
            this.tabPage_FormSettings_782_Video.Controls.Add(this.label26);
            this.tabPage_FormSettings_782_Video.Location = new System.Drawing.Point(4, 29);
            this.tabPage_FormSettings_782_Video.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.tabPage_FormSettings_782_Video.Name = "tabPage_FormSettings_782_Video";
            this.tabPage_FormSettings_782_Video.Padding = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.tabPage_FormSettings_782_Video.Size = new System.Drawing.Size(692, 27);
            this.tabPage_FormSettings_782_Video.TabIndex = 1;
            this.tabPage_FormSettings_782_Video.Text = "Video";
            this.tabPage_FormSettings_782_Video.UseVisualStyleBackColor = true;
            // 
            // groupBox_VideoViewport
            // 
            this.groupBox_VideoViewport.Controls.Add(this.numericUpDown_782_Video_Viewport_Start_X);
            this.groupBox_VideoViewport.Controls.Add(this.label51);
            this.groupBox_VideoViewport.Controls.Add(this.label50);
            this.groupBox_VideoViewport.Controls.Add(this.numericUpDown_782_Video_Viewport_Start_Y);
            this.groupBox_VideoViewport.Controls.Add(this.numericUpDown_782_Video_Viewport_Width);
            this.groupBox_VideoViewport.Controls.Add(this.numericUpDown_782_Video_Viewport_Height);
            this.groupBox_VideoViewport.Controls.Add(this.listBox_782_Video_Scale_Width);
            this.groupBox_VideoViewport.Controls.Add(this.label24);
            this.groupBox_VideoViewport.Controls.Add(this.label25);
            this.groupBox_VideoViewport.Controls.Add(this.listBox_782_Video_Scale_Height);
            this.groupBox_VideoViewport.Location = new System.Drawing.Point(45, 214);
            this.groupBox_VideoViewport.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.groupBox_VideoViewport.Name = "groupBox_VideoViewport";
            this.groupBox_VideoViewport.Padding = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.groupBox_VideoViewport.Size = new System.Drawing.Size(660, 189);
            this.groupBox_VideoViewport.TabIndex = 14;
            this.groupBox_VideoViewport.TabStop = false;
            this.groupBox_VideoViewport.Text = "Video Viewport";
            this.groupBox_VideoViewport.Visible = false;
            // 
            // numericUpDown_782_Video_Viewport_Start_X
            // 
            this.numericUpDown_782_Video_Viewport_Start_X.Location = new System.Drawing.Point(424, 68);
            this.numericUpDown_782_Video_Viewport_Start_X.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.numericUpDown_782_Video_Viewport_Start_X.Maximum = new decimal(new int[] {
            1060,
            0,
            0,
            0});
            this.numericUpDown_782_Video_Viewport_Start_X.Name = "numericUpDown_782_Video_Viewport_Start_X";
            this.numericUpDown_782_Video_Viewport_Start_X.Size = new System.Drawing.Size(141, 26);
            this.numericUpDown_782_Video_Viewport_Start_X.TabIndex = 9;
            this.numericUpDown_782_Video_Viewport_Start_X.Value = new decimal(new int[] {
            40,
            0,
            0,
            0});
            // 
            // label51
            // 
            this.label51.AutoSize = true;
            this.label51.Location = new System.Drawing.Point(309, 69);
            this.label51.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label51.Name = "label51";
            this.label51.Size = new System.Drawing.Size(84, 20);
            this.label51.TabIndex = 8;
            this.label51.Text = "Starting X:";
            // 
            // label50
            // 
            this.label50.AutoSize = true;
            this.label50.Location = new System.Drawing.Point(314, 35);
            this.label50.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label50.Name = "label50";
            this.label50.Size = new System.Drawing.Size(84, 20);
            this.label50.TabIndex = 7;
            this.label50.Text = "Starting Y:";
            // 
            // numericUpDown_782_Video_Viewport_Start_Y
            // 
            this.numericUpDown_782_Video_Viewport_Start_Y.Location = new System.Drawing.Point(424, 29);
            this.numericUpDown_782_Video_Viewport_Start_Y.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.numericUpDown_782_Video_Viewport_Start_Y.Maximum = new decimal(new int[] {
            1900,
            0,
            0,
            0});
            this.numericUpDown_782_Video_Viewport_Start_Y.Name = "numericUpDown_782_Video_Viewport_Start_Y";
            this.numericUpDown_782_Video_Viewport_Start_Y.Size = new System.Drawing.Size(141, 26);
            this.numericUpDown_782_Video_Viewport_Start_Y.TabIndex = 6;
            this.numericUpDown_782_Video_Viewport_Start_Y.Value = new decimal(new int[] {
            20,
            0,
            0,
            0});
            // 
            // numericUpDown_782_Video_Viewport_Width
            // 
            this.numericUpDown_782_Video_Viewport_Width.Location = new System.Drawing.Point(141, 63);
            this.numericUpDown_782_Video_Viewport_Width.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.numericUpDown_782_Video_Viewport_Width.Maximum = new decimal(new int[] {
            1920,
            0,
            0,
            0});
            this.numericUpDown_782_Video_Viewport_Width.Minimum = new decimal(new int[] {
            20,
            0,
            0,
            0});
            this.numericUpDown_782_Video_Viewport_Width.Name = "numericUpDown_782_Video_Viewport_Width";
            this.numericUpDown_782_Video_Viewport_Width.Size = new System.Drawing.Size(141, 26);
            this.numericUpDown_782_Video_Viewport_Width.TabIndex = 5;
            this.numericUpDown_782_Video_Viewport_Width.Value = new decimal(new int[] {
            1830,
            0,
            0,
            0});
            // 
            // numericUpDown_782_Video_Viewport_Height
            // 
            this.numericUpDown_782_Video_Viewport_Height.Location = new System.Drawing.Point(141, 26);
            this.numericUpDown_782_Video_Viewport_Height.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.numericUpDown_782_Video_Viewport_Height.Maximum = new decimal(new int[] {
            1080,
            0,
            0,
            0});
            this.numericUpDown_782_Video_Viewport_Height.Minimum = new decimal(new int[] {
            20,
            0,
            0,
            0});
            this.numericUpDown_782_Video_Viewport_Height.Name = "numericUpDown_782_Video_Viewport_Height";
            this.numericUpDown_782_Video_Viewport_Height.Size = new System.Drawing.Size(141, 26);
            this.numericUpDown_782_Video_Viewport_Height.TabIndex = 4;
            this.numericUpDown_782_Video_Viewport_Height.Value = new decimal(new int[] {
            1040,
            0,
            0,
            0});
            // 
            // listBox_782_Video_Scale_Width
            // 
            this.listBox_782_Video_Scale_Width.FormattingEnabled = true;
            this.listBox_782_Video_Scale_Width.ItemHeight = 20;
            this.listBox_782_Video_Scale_Width.Items.AddRange(new object[] {
            "1.0",
            "0.99",
            "0.98",
            "0.97",
            "0.96",
            "0.95",
            "0.94",
            "0.93",
            "0.92",
            "0.91",
            "0.90",
            "0.89",
            "0.88",
            "0.87",
            "0.86",
            "0.85",
            "0.84",
            "0.83",
            "0.82",
            "0.81",
            "0.80",
            "0.79",
            "0.78",
            "0.77",
            "0.76",
            "0.75",
            "0.74",
            "0.73",
            "0.72",
            "0.71",
            "0.70",
            "0.69",
            "0.68",
            "0.67",
            "0.66",
            "0.65",
            "0.64",
            "0.63",
            "0.62",
            "0.61",
            "0.60",
            "0.59",
            "0.58",
            "0.57",
            "0.56",
            "0.55",
            "0.54",
            "0.53",
            "0.52",
            "0.51",
            "0.50",
            "0.49",
            "0.48",
            "0.47",
            "0.46",
            "0.45",
            "0.44",
            "0.43",
            "0.42",
            "0.41.",
            "0.40",
            "0.39",
            "0.38",
            "0.37",
            "0.36",
            "0.35",
            "0.34",
            "0.33",
            "0.32",
            "0.31",
            "0.30",
            "0.29",
            "0.28",
            "0.27",
            "0.26",
            "0.25",
            "0.24",
            "0.23",
            "0.22",
            "0.21",
            "0.20"});
            this.listBox_782_Video_Scale_Width.Location = new System.Drawing.Point(543, 140);
            this.listBox_782_Video_Scale_Width.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.listBox_782_Video_Scale_Width.Name = "listBox_782_Video_Scale_Width";
            this.listBox_782_Video_Scale_Width.Size = new System.Drawing.Size(100, 24);
            this.listBox_782_Video_Scale_Width.TabIndex = 3;
            this.listBox_782_Video_Scale_Width.Visible = false;
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Location = new System.Drawing.Point(62, 72);
            this.label24.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(54, 20);
            this.label24.TabIndex = 2;
            this.label24.Text = "Width:";
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.Location = new System.Drawing.Point(56, 29);
            this.label25.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(60, 20);
            this.label25.TabIndex = 1;
            this.label25.Text = "Height:";
            // 
            // listBox_782_Video_Scale_Height
            // 
            this.listBox_782_Video_Scale_Height.FormattingEnabled = true;
            this.listBox_782_Video_Scale_Height.ItemHeight = 20;
            this.listBox_782_Video_Scale_Height.Items.AddRange(new object[] {
            "1.0",
            "0.99",
            "0.98",
            "0.97",
            "0.96",
            "0.95",
            "0.94",
            "0.93",
            "0.92",
            "0.91",
            "0.90",
            "0.89",
            "0.88",
            "0.87",
            "0.86",
            "0.85",
            "0.84",
            "0.83",
            "0.82",
            "0.81",
            "0.80",
            "0.79",
            "0.78",
            "0.77",
            "0.76",
            "0.75",
            "0.74",
            "0.73",
            "0.72",
            "0.71",
            "0.70",
            "0.69",
            "0.68",
            "0.67",
            "0.66",
            "0.65",
            "0.64",
            "0.63",
            "0.62",
            "0.61",
            "0.60",
            "0.59",
            "0.58",
            "0.57",
            "0.56",
            "0.55",
            "0.54",
            "0.53",
            "0.52",
            "0.51",
            "0.50",
            "0.49",
            "0.48",
            "0.47",
            "0.46",
            "0.45",
            "0.44",
            "0.43",
            "0.42",
            "0.41.",
            "0.40",
            "0.39",
            "0.38",
            "0.37",
            "0.36",
            "0.35",
            "0.34",
            "0.33",
            "0.32",
            "0.31",
            "0.30",
            "0.29",
            "0.28",
            "0.27",
            "0.26",
            "0.25",
            "0.24",
            "0.23",
            "0.22",
            "0.21",
            "0.20"});
            this.listBox_782_Video_Scale_Height.Location = new System.Drawing.Point(544, 109);
            this.listBox_782_Video_Scale_Height.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.listBox_782_Video_Scale_Height.Name = "listBox_782_Video_Scale_Height";
            this.listBox_782_Video_Scale_Height.Size = new System.Drawing.Size(100, 24);
            this.listBox_782_Video_Scale_Height.TabIndex = 0;
            this.listBox_782_Video_Scale_Height.Visible = false;
            // 
            // groupBox6
            // 
            this.groupBox6.Controls.Add(this.radioButton_AVO_782_Landscape);
            this.groupBox6.Controls.Add(this.radioButton_AVO_782_Portrait_Left);
            this.groupBox6.Controls.Add(this.radioButton_AVO_782_Portrait_Right);
            this.groupBox6.Location = new System.Drawing.Point(45, 94);
            this.groupBox6.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.groupBox6.Name = "groupBox6";
            this.groupBox6.Padding = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.groupBox6.Size = new System.Drawing.Size(660, 63);
            this.groupBox6.TabIndex = 13;
            this.groupBox6.TabStop = false;
            this.groupBox6.Text = "Screen Orientation";
            // 
            // radioButton_AVO_782_Landscape
            // 
            this.radioButton_AVO_782_Landscape.AutoSize = true;
            this.radioButton_AVO_782_Landscape.Location = new System.Drawing.Point(20, 29);
            this.radioButton_AVO_782_Landscape.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.radioButton_AVO_782_Landscape.Name = "radioButton_AVO_782_Landscape";
            this.radioButton_AVO_782_Landscape.Size = new System.Drawing.Size(113, 24);
            this.radioButton_AVO_782_Landscape.TabIndex = 0;
            this.radioButton_AVO_782_Landscape.TabStop = true;
            this.radioButton_AVO_782_Landscape.Text = "Landscape";
            this.radioButton_AVO_782_Landscape.UseVisualStyleBackColor = true;
            // 
            // radioButton_AVO_782_Portrait_Left
            // 
            this.radioButton_AVO_782_Portrait_Left.AutoSize = true;
            this.radioButton_AVO_782_Portrait_Left.Enabled = false;
            this.radioButton_AVO_782_Portrait_Left.Location = new System.Drawing.Point(459, 29);
            this.radioButton_AVO_782_Portrait_Left.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.radioButton_AVO_782_Portrait_Left.Name = "radioButton_AVO_782_Portrait_Left";
            this.radioButton_AVO_782_Portrait_Left.Size = new System.Drawing.Size(154, 24);
            this.radioButton_AVO_782_Portrait_Left.TabIndex = 2;
            this.radioButton_AVO_782_Portrait_Left.TabStop = true;
            this.radioButton_AVO_782_Portrait_Left.Text = "Portrait Left (-90)";
            this.radioButton_AVO_782_Portrait_Left.UseVisualStyleBackColor = true;
            // 
            // radioButton_AVO_782_Portrait_Right
            // 
            this.radioButton_AVO_782_Portrait_Right.AutoSize = true;
            this.radioButton_AVO_782_Portrait_Right.Enabled = false;
            this.radioButton_AVO_782_Portrait_Right.Location = new System.Drawing.Point(208, 29);
            this.radioButton_AVO_782_Portrait_Right.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.radioButton_AVO_782_Portrait_Right.Name = "radioButton_AVO_782_Portrait_Right";
            this.radioButton_AVO_782_Portrait_Right.Size = new System.Drawing.Size(159, 24);
            this.radioButton_AVO_782_Portrait_Right.TabIndex = 1;
            this.radioButton_AVO_782_Portrait_Right.TabStop = true;
            this.radioButton_AVO_782_Portrait_Right.Text = "Portrait Right (90)";
            this.radioButton_AVO_782_Portrait_Right.UseVisualStyleBackColor = true;
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label26.Location = new System.Drawing.Point(40, 17);
            this.label26.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(151, 25);
            this.label26.TabIndex = 7;
            this.label26.Text = "Video Out 782";
            // 
            // tabPage_FormSettings_782_Other
            // 
            this.tabPage_FormSettings_782_Other.Controls.Add(this.textBox_AVO_782_Status_Other);
            this.tabPage_FormSettings_782_Other.Controls.Add(this.label28);
            this.tabPage_FormSettings_782_Other.Controls.Add(this.textBox4);
            this.tabPage_FormSettings_782_Other.Controls.Add(this.textBox5);
            this.tabPage_FormSettings_782_Other.Controls.Add(this.textBox_AVO_782_Infor_Display_Time_Value);
            this.tabPage_FormSettings_782_Other.Controls.Add(this.label29);
            this.tabPage_FormSettings_782_Other.Controls.Add(this.label30);
            this.tabPage_FormSettings_782_Other.Controls.Add(this.checkBox3);
            this.tabPage_FormSettings_782_Other.Controls.Add(this.checkBox4);
            this.tabPage_FormSettings_782_Other.Controls.Add(this.groupBox7);
            this.tabPage_FormSettings_782_Other.Controls.Add(this.label36);
            this.tabPage_FormSettings_782_Other.Location = new System.Drawing.Point(4, 29);
            this.tabPage_FormSettings_782_Other.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.tabPage_FormSettings_782_Other.Name = "tabPage_FormSettings_782_Other";
            this.tabPage_FormSettings_782_Other.Size = new System.Drawing.Size(692, 27);
            this.tabPage_FormSettings_782_Other.TabIndex = 2;
            this.tabPage_FormSettings_782_Other.Text = "Other";
            this.tabPage_FormSettings_782_Other.UseVisualStyleBackColor = true;
            // 
            // textBox_AVO_782_Status_Other
            // 
            this.textBox_AVO_782_Status_Other.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(249)))), ((int)(((byte)(249)))), ((int)(((byte)(248)))));
            this.textBox_AVO_782_Status_Other.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        }
    }
}
