using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Resources;
using System.Runtime.InteropServices;
using System.Text;
using System.Windows.Forms;

namespace JalmeMex
{
    public partial class FormSettings : Form
    {

		/// Begin Part 4 ------------------

		/// <summary>
		/// This method is required for Windows Forms designer support.
		/// Do not change the method contents inside the source code editor. The Forms designer might
		/// not be able to load this method if it was changed manually.
		/// </summary>
		private void InitializeComponentPart4()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormSettings));
            // 
            // track_AVO_HD153_LineIn_Volume
            // 
            this.track_AVO_HD153_LineIn_Volume.Maximum = 100;
            this.track_AVO_HD153_LineIn_Volume.Name = "track_AVO_HD153_LineIn_Volume";
            this.track_AVO_HD153_LineIn_Volume.Orientation = System.Windows.Forms.Orientation.Vertical;
            this.track_AVO_HD153_LineIn_Volume.Size = new System.Drawing.Size(69, 277);
            this.track_AVO_HD153_LineIn_Volume.TabIndex = 26;
            this.track_AVO_HD153_LineIn_Volume.TickStyle = System.Windows.Forms.TickStyle.None;
            this.toolTip1.SetToolTip(this.track_AVO_HD153_LineIn_Volume, "Adjusts the Volume of the Line Connection. This\r\nApplies to Live Video in an Ana" +
        "log Video system\r\nwhere the Audio from the Analog source is taken\r\nfom the Line In" +
        " Connector.\r\n\r\n");
            this.track_AVO_HD153_LineIn_Volume.Scroll += new System.EventHandler(this.Scroll_track_AVO_HD153_LineIn_Volume);
            this.track_AVO_HD153_LineIn_Volume.KeyUp += new System.Windows.Forms.KeyEventHandler(this.KeyUp__track_AVO_HD153_LineIn_Volume);
            this.track_AVO_HD153_LineIn_Volume.MouseUp += new System.Windows.Forms.MouseEventHandler(this.MouseUp_track_AVO_HD153_LineIn_Volume);
            // 
            // checkBox_AVO_HD153_Mute_Audio
            // 
            this.checkBox_AVO_HD153_Mute_Audio.AutoSize = true;
            this.checkBox_AVO_HD153_Mute_Audio.Location = new System.Drawing.Point(76, 31);
            this.checkBox_AVO_HD153_Mute_Audio.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.checkBox_AVO_HD153_Mute_Audio.Name = "checkBox_AVO_HD153_Mute_Audio";
            this.checkBox_AVO_HD153_Mute_Audio.Size = new System.Drawing.Size(239, 24);
            this.checkBox_AVO_HD153_Mute_Audio.TabIndex = 25;
            this.checkBox_AVO_HD153_Mute_Audio.Text = "Mute Audio         HD-100/153";
            this.toolTip1.SetToolTip(this.checkBox_AVO_HD153_Mute_Audio, "Check this box to Mute all the Audio\r\ncoming out of the BridarixTV.\r\n\r\n\r\n");
            this.checkBox_AVO_HD153_Mute_Audio.UseVisualStyleBackColor = true;
            this.checkBox_AVO_HD153_Mute_Audio.Click += new System.EventHandler(this.Click_checkBox_AVO_HD153_Mute_Audio);
            // 
            // tabControl_AVO_HD153_Video
            // 
            this.tabControl_AVO_HD153_Video.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(249)))), ((int)(((byte)(249)))), ((int)(((byte)(248)))));
            this.tabControl_AVO_HD153_Video.Controls.Add(this.label74);
            this.tabControl_AVO_HD153_Video.Controls.Add(this.numericUpDown1);
            this.tabControl_AVO_HD153_Video.Controls.Add(this.label76);
            this.tabControl_AVO_HD153_Video.Controls.Add(this.textBox2);
            this.tabControl_AVO_HD153_Video.Controls.Add(this.groupBox16);
            this.tabControl_AVO_HD153_Video.Controls.Add(this.comboBox1);
            this.tabControl_AVO_HD153_Video.Controls.Add(this.label78);
            this.tabControl_AVO_HD153_Video.Location = new System.Drawing.Point(4, 29);
            this.tabControl_AVO_HD153_Video.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.tabControl_AVO_HD153_Video.Name = "tabControl_AVO_HD153_Video";
            this.tabControl_AVO_HD153_Video.Padding = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.tabControl_AVO_HD153_Video.Size = new System.Drawing.Size(674, 27);
            this.tabControl_AVO_HD153_Video.TabIndex = 1;
            this.tabControl_AVO_HD153_Video.Text = "Video";
            // 
            // label74
            // 
            this.label74.AutoSize = true;
            this.label74.Location = new System.Drawing.Point(428, 577);
            this.label74.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label74.Name = "label74";
            this.label74.Size = new System.Drawing.Size(23, 20);
            this.label74.TabIndex = 59;
            this.label74.Text = "%";
            this.label74.Visible = false;
            // 
            // numericUpDown1
            // 
            this.numericUpDown1.Location = new System.Drawing.Point(339, 571);
            this.numericUpDown1.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.numericUpDown1.Minimum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.numericUpDown1.Name = "numericUpDown1";
            this.numericUpDown1.Size = new System.Drawing.Size(82, 26);
            this.numericUpDown1.TabIndex = 58;
            this.toolTip1.SetToolTip(this.numericUpDown1, "If Video Clips don\'t play smoothly lowering the\r\nVideo Clip Buffer Size may help" +
        ".\r\n\r\n\r\n");
            this.numericUpDown1.Value = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.numericUpDown1.Visible = false;
            // 
            // label76
            // 
            this.label76.AutoSize = true;
            this.label76.Location = new System.Drawing.Point(168, 577);
            this.label76.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label76.Name = "label76";
            this.label76.Size = new System.Drawing.Size(167, 20);
            this.label76.TabIndex = 57;
            this.label76.Text = "Video Clip Buffer Size:";
            this.label76.Visible = false;
            // 
            // textBox2
            // 
            this.textBox2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(249)))), ((int)(((byte)(249)))), ((int)(((byte)(248)))));
            this.textBox2.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBox2.ForeColor = System.Drawing.Color.Red;
            this.textBox2.Location = new System.Drawing.Point(34, 618);
            this.textBox2.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.textBox2.Name = "textBox2";
            this.textBox2.Size = new System.Drawing.Size(577, 35);
            this.textBox2.TabIndex = 51;
            this.textBox2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // groupBox16
            // 
            this.groupBox16.Controls.Add(this.radioButton7);
            this.groupBox16.Controls.Add(this.radioButton8);
            this.groupBox16.Location = new System.Drawing.Point(28, 42);
            this.groupBox16.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.groupBox16.Name = "groupBox16";
            this.groupBox16.Padding = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.groupBox16.Size = new System.Drawing.Size(585, 66);
            this.groupBox16.TabIndex = 49;
            this.groupBox16.TabStop = false;
            this.groupBox16.Text = "Video Inputs   -- HD153";
            this.toolTip1.SetToolTip(this.groupBox16, resources.GetString("groupBox16.ToolTip"));
            // 
            // radioButton7
            // 
            this.radioButton7.AutoSize = true;
            this.radioButton7.Location = new System.Drawing.Point(100, 28);
            this.radioButton7.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.radioButton7.Name = "radioButton7";
            this.radioButton7.Size = new System.Drawing.Size(62, 24);
            this.radioButton7.TabIndex = 32;
            this.radioButton7.TabStop = true;
            this.radioButton7.Text = "SDI";
            this.toolTip1.SetToolTip(this.radioButton7, "Select this if you are plugging an\r\nSDI BNC cable into your BridarixTV.\r\n\r\n\r\n\r\n\r\n");
            this.radioButton7.UseVisualStyleBackColor = true;
            // 
            // radioButton8
            // 
            this.radioButton8.AutoSize = true;
            this.radioButton8.Location = new System.Drawing.Point(10, 28);
            this.radioButton8.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.radioButton8.Name = "radioButton8";
            this.radioButton8.Size = new System.Drawing.Size(76, 24);
            this.radioButton8.TabIndex = 31;
            this.radioButton8.TabStop = true;
            this.radioButton8.Text = "HDMI";
            this.toolTip1.SetToolTip(this.radioButton8, resources.GetString("radioButton8.ToolTip"));
            this.radioButton8.UseVisualStyleBackColor = true;
            // 
            // comboBox1
            // 
            this.comboBox1.FormattingEnabled = true;
            this.comboBox1.Items.AddRange(new object[] {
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
            this.comboBox1.Location = new System.Drawing.Point(172, 140);
            this.comboBox1.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.comboBox1.Name = "comboBox1";
            this.comboBox1.Size = new System.Drawing.Size(180, 28);
            this.comboBox1.TabIndex = 46;
            this.toolTip1.SetToolTip(this.comboBox1, "Please Select the Video Format\r\nthat matches the Video Format\r\nof the Source Vi" +
        "deo that is feeding\r\nthe BridarixTV.  If they do not match\r\nyou will only see Black wh" +
        "ere your\r\nvideo should appear.\r\n\r\n\r\n\r\n");
            // 
            // label78
            // 
            this.label78.AutoSize = true;
            this.label78.Location = new System.Drawing.Point(27, 148);
            this.label78.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label78.Name = "label78";
            this.label78.Size = new System.Drawing.Size(131, 20);
            this.label78.TabIndex = 47;
            this.label78.Text = "Video In Formats";
            this.toolTip1.SetToolTip(this.label78, resources.GetString("label78.ToolTip"));
            // 
            // tabPage15
            // 
            this.tabPage15.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(249)))), ((int)(((byte)(249)))), ((int)(((byte)(248)))));
            this.tabPage15.Controls.Add(this.checkBox_AVO_HD153_Playlist_Log_Active_CSV);
            this.tabPage15.Controls.Add(this.textBox_AVO_HD153_Status_Other);
            this.tabPage15.Controls.Add(this.checkBox_AVO_HD153_System_Log_Active);
            this.tabPage15.Controls.Add(this.checkBox_AVO_HD153_ALERT_PageLog);
            this.tabPage15.Controls.Add(this.textBox_AVO_HD153_Font_Space_Width_Adjust);
            this.tabPage15.Controls.Add(this.label80);
            this.tabPage15.Controls.Add(this.label83);
            this.tabPage15.Controls.Add(this.textBox_AVO_HD153_QuaveZa_Dot_Net_Server);
            this.tabPage15.Controls.Add(this.checkBox_AVO_HD153_Playlist_Log_Active);
            this.tabPage15.Controls.Add(this.label84);
            this.tabPage15.Controls.Add(this.textBox_AVO_HD153_Screen_Size_Aspect);
            this.tabPage15.Controls.Add(this.checkBox_AVO_HD153_Unicode);
            this.tabPage15.Controls.Add(this.label95);
            this.tabPage15.Controls.Add(this.textBox_AVO_HD153_Screen_Size);
            this.tabPage15.Controls.Add(this.checkBox_AVO_HD153_Always_Load_AD_Files);
            this.tabPage15.Controls.Add(this.groupBox17);
            this.tabPage15.Controls.Add(this.label100);
            this.tabPage15.Controls.Add(this.textBox_AVO_HD153_Infor_Display_Time_Value);
            this.tabPage15.Controls.Add(this.groupBox18);
            this.tabPage15.Location = new System.Drawing.Point(4, 29);
            this.tabPage15.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.tabPage15.Name = "tabPage15";
            this.tabPage15.Size = new System.Drawing.Size(674, 27);
            this.tabPage15.TabIndex = 2;
            this.tabPage15.Text = "Other";
            // 
            // checkBox_AVO_HD153_Playlist_Log_Active_CSV
            // 
            this.checkBox_AVO_HD153_Playlist_Log_Active_CSV.AutoSize = true;
            this.checkBox_AVO_HD153_Playlist_Log_Active_CSV.Location = new System.Drawing.Point(250, 398);
            this.checkBox_AVO_HD153_Playlist_Log_Active_CSV.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.checkBox_AVO_HD153_Playlist_Log_Active_CSV.Name = "checkBox_AVO_HD153_Playlist_Log_Active_CSV";
            this.checkBox_AVO_HD153_Playlist_Log_Active_CSV.Size = new System.Drawing.Size(204, 24);
            this.checkBox_AVO_HD153_Playlist_Log_Active_CSV.TabIndex = 62;
            this.checkBox_AVO_HD153_Playlist_Log_Active_CSV.Text = "PlayList Log Active CSV";
            this.toolTip1.SetToolTip(this.checkBox_AVO_HD153_Playlist_Log_Active_CSV, "Check this box if you wish the BridarixTV to \r\nLog each Page as it displays. This will" +
        " save\r\nthe Log in a CSV (Comma Separated Value)\r\nformat that can be imported to" +
        " an Excel\r\nspreadsheet.\r\n\r\n");
            this.checkBox_AVO_HD153_Playlist_Log_Active_CSV.UseVisualStyleBackColor = true;
            this.checkBox_AVO_HD153_Playlist_Log_Active_CSV.Click += new System.EventHandler(this.Click_checkBox_AVO_HD153_Playlist_Log_Active_CSV);
            // 
            // textBox_AVO_HD153_Status_Other
            // 
            this.textBox_AVO_HD153_Status_Other.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(249)))), ((int)(((byte)(249)))), ((int)(((byte)(248)))));
            this.textBox_AVO_HD153_Status_Other.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBox_AVO_HD153_Status_Other.ForeColor = System.Drawing.Color.Red;
            this.textBox_AVO_HD153_Status_Other.Location = new System.Drawing.Point(57, 605);
            this.textBox_AVO_HD153_Status_Other.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.textBox_AVO_HD153_Status_Other.Name = "textBox_AVO_HD153_Status_Other";
            this.textBox_AVO_HD153_Status_Other.Size = new System.Drawing.Size(577, 35);
            this.textBox_AVO_HD153_Status_Other.TabIndex = 58;
            this.textBox_AVO_HD153_Status_Other.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // checkBox_AVO_HD153_System_Log_Active
            // 
            this.checkBox_AVO_HD153_System_Log_Active.AutoSize = true;
            this.checkBox_AVO_HD153_System_Log_Active.Location = new System.Drawing.Point(70, 371);
            this.checkBox_AVO_HD153_System_Log_Active.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.checkBox_AVO_HD153_System_Log_Active.Name = "checkBox_AVO_HD153_System_Log_Active";
            this.checkBox_AVO_HD153_System_Log_Active.Size = new System.Drawing.Size(166, 24);
            this.checkBox_AVO_HD153_System_Log_Active.TabIndex = 57;
            this.checkBox_AVO_HD153_System_Log_Active.Text = "System Log Active";
            this.toolTip1.SetToolTip(this.checkBox_AVO_HD153_System_Log_Active, "Check this box to record all System Log Messages \r\nin the BridarixTV Log file on the " +
        "device.\r\n\r\n\r\n");
            this.checkBox_AVO_HD153_System_Log_Active.UseVisualStyleBackColor = true;
            this.checkBox_AVO_HD153_System_Log_Active.Click += new System.EventHandler(this.Click_checkBox_AVO_HD153_System_Log_Active);
            // 
            // checkBox_AVO_HD153_ALERT_PageLog
            // 
            this.checkBox_AVO_HD153_ALERT_PageLog.AutoSize = true;
            this.checkBox_AVO_HD153_ALERT_PageLog.Location = new System.Drawing.Point(448, 369);
            this.checkBox_AVO_HD153_ALERT_PageLog.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.checkBox_AVO_HD153_ALERT_PageLog.Name = "checkBox_AVO_HD153_ALERT_PageLog";
            this.checkBox_AVO_HD153_ALERT_PageLog.Size = new System.Drawing.Size(206, 24);
            this.checkBox_AVO_HD153_ALERT_PageLog.TabIndex = 54;
            this.checkBox_AVO_HD153_ALERT_PageLog.Text = "ALERT Page Log Active";
            this.toolTip1.SetToolTip(this.checkBox_AVO_HD153_ALERT_PageLog, "For the BridarixAlert System check this box if you wish \r\nthe BridarixTV to Log each Page" +
        " as it displays.\r\n\r\n\r\n");
            this.checkBox_AVO_HD153_ALERT_PageLog.UseVisualStyleBackColor = true;
            this.checkBox_AVO_HD153_ALERT_PageLog.Visible = false;
            this.checkBox_AVO_HD153_ALERT_PageLog.Click += new System.EventHandler(this.Click_checkBox_AVO_HD153_ALERT_PageLog);
            // 
            // textBox_AVO_HD153_Font_Space_Width_Adjust
            // 
            this.textBox_AVO_HD153_Font_Space_Width_Adjust.Location = new System.Drawing.Point(428, 494);
            this.textBox_AVO_HD153_Font_Space_Width_Adjust.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.textBox_AVO_HD153_Font_Space_Width_Adjust.Name = "textBox_AVO_HD153_Font_Space_Width_Adjust";
            this.textBox_AVO_HD153_Font_Space_Width_Adjust.Size = new System.Drawing.Size(85, 26);
            this.textBox_AVO_HD153_Font_Space_Width_Adjust.TabIndex = 53;
            this.toolTip1.SetToolTip(this.textBox_AVO_HD153_Font_Space_Width_Adjust, resources.GetString("textBox_AVO_HD153_Font_Space_Width_Adjust.ToolTip"));
            this.textBox_AVO_HD153_Font_Space_Width_Adjust.TextChanged += new System.EventHandler(this.TextChanged_textBox_AVO_HD153_Font_Space_Width_Adjust);
            // 
            // label80
            // 
            this.label80.AutoSize = true;
            this.label80.Location = new System.Drawing.Point(90, 498);
            this.label80.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label80.Name = "label80";
            this.label80.Size = new System.Drawing.Size(319, 20);
            this.label80.TabIndex = 52;
            this.label80.Text = "Fonts Space Width Adjust (1-99,default 40):";
            // 
            // label83
            // 
            this.label83.AutoSize = true;
            this.label83.Location = new System.Drawing.Point(90, 446);
            this.label83.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label83.Name = "label83";
            this.label83.Size = new System.Drawing.Size(137, 20);
            this.label83.TabIndex = 51;
            this.label83.Text = "BridarixTV.net Server:";
            // 
            // textBox_AVO_HD153_BridarixTV_Dot_Net_Server
            // 
            this.textBox_AVO_HD153_QuaveZa_Dot_Net_Server.Location = new System.Drawing.Point(254, 442);
            this.textBox_AVO_HD153_QuaveZa_Dot_Net_Server.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.textBox_AVO_HD153_QuaveZa_Dot_Net_Server.Name = "textBox_AVO_HD153_BridarixTV_Dot_Net_Server";
            this.textBox_AVO_HD153_QuaveZa_Dot_Net_Server.Size = new System.Drawing.Size(391, 26);
            this.textBox_AVO_HD153_QuaveZa_Dot_Net_Server.TabIndex = 50;
            this.toolTip1.SetToolTip(this.textBox_AVO_HD153_QuaveZa_Dot_Net_Server, "If the BridarixTV.net system is used enter the\r\nIP Address of the BridarixTV.net server. " +
        "\r\n\r\n");
            this.textBox_AVO_HD153_QuaveZa_Dot_Net_Server.TextChanged += new System.EventHandler(this.TextChanged_textBox_AVO_HD153_ChyTV_Dot_Net_Server);
            // 
            // checkBox_AVO_HD153_Playlist_Log_Active
            // 
            this.checkBox_AVO_HD153_Playlist_Log_Active.AutoSize = true;
            this.checkBox_AVO_HD153_Playlist_Log_Active.Location = new System.Drawing.Point(250, 371);
            this.checkBox_AVO_HD153_Playlist_Log_Active.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.checkBox_AVO_HD153_Playlist_Log_Active.Name = "checkBox_AVO_HD153_Playlist_Log_Active";
            this.checkBox_AVO_HD153_Playlist_Log_Active.Size = new System.Drawing.Size(167, 24);
            this.checkBox_AVO_HD153_Playlist_Log_Active.TabIndex = 49;
            this.checkBox_AVO_HD153_Playlist_Log_Active.Text = "PlayList Log Active";
            this.toolTip1.SetToolTip(this.checkBox_AVO_HD153_Playlist_Log_Active, "Check this box if you wish the BridarixTV to Log each Page as it displays.\r\n\r\n\r\n");
            this.checkBox_AVO_HD153_Playlist_Log_Active.UseVisualStyleBackColor = true;
            this.checkBox_AVO_HD153_Playlist_Log_Active.Click += new System.EventHandler(this.Click_checkBox_AVO_HD153_Playlist_Log_Active);
            // 
            // label84
            // 
            this.label84.AutoSize = true;
            this.label84.Location = new System.Drawing.Point(80, 326);
            this.label84.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label84.Name = "label84";
            this.label84.Size = new System.Drawing.Size(153, 20);
            this.label84.TabIndex = 48;
            this.label84.Text = "Screen Size Aspect:";
            this.label84.Visible = false;
            // 
            // textBox_AVO_HD153_Screen_Size_Aspect
            // 
            this.textBox_AVO_HD153_Screen_Size_Aspect.Location = new System.Drawing.Point(243, 322);
            this.textBox_AVO_HD153_Screen_Size_Aspect.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.textBox_AVO_HD153_Screen_Size_Aspect.Name = "textBox_AVO_HD153_Screen_Size_Aspect";
            this.textBox_AVO_HD153_Screen_Size_Aspect.Size = new System.Drawing.Size(391, 26);
            this.textBox_AVO_HD153_Screen_Size_Aspect.TabIndex = 47;
            this.toolTip1.SetToolTip(this.textBox_AVO_HD153_Screen_Size_Aspect, resources.GetString("textBox_AVO_HD153_Screen_Size_Aspect.ToolTip"));
            this.textBox_AVO_HD153_Screen_Size_Aspect.Visible = false;
            this.textBox_AVO_HD153_Screen_Size_Aspect.TextChanged += new System.EventHandler(this.TextChanged_textBox_AVO_HD153_Screen_Size_Aspect);
            // 
            // checkBox_AVO_HD153_Unicode
            // 
            this.checkBox_AVO_HD153_Unicode.AutoSize = true;
            this.checkBox_AVO_HD153_Unicode.Location = new System.Drawing.Point(98, 554);
            this.checkBox_AVO_HD153_Unicode.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.checkBox_AVO_HD153_Unicode.Name = "checkBox_AVO_HD153_Unicode";
            this.checkBox_AVO_HD153_Unicode.Size = new System.Drawing.Size(97, 24);
            this.checkBox_AVO_HD153_Unicode.TabIndex = 46;
            this.checkBox_AVO_HD153_Unicode.Text = "UniCode";
            this.toolTip1.SetToolTip(this.checkBox_AVO_HD153_Unicode, "Check this if UTF-16 is to be used for the BridarixTV \r\nCommands. This should normall" +
        "y NOT be checked\r\nsince UTF-8 is used by default.\r\n\r\n\r\n");
            this.checkBox_AVO_HD153_Unicode.UseVisualStyleBackColor = true;
            this.checkBox_AVO_HD153_Unicode.Click += new System.EventHandler(this.Click_checkBox_AVO_HD153_Unicode);
            // 
            // label95
            // 
            this.label95.AutoSize = true;
            this.label95.Location = new System.Drawing.Point(75, 275);
            this.label95.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label95.Name = "label95";
            this.label95.Size = new System.Drawing.Size(99, 20);
            this.label95.TabIndex = 45;
            this.label95.Text = "Screen Size:";
            // 
            // textBox_AVO_HD153_Screen_Size
            // 
            this.textBox_AVO_HD153_Screen_Size.Location = new System.Drawing.Point(238, 271);
            this.textBox_AVO_HD153_Screen_Size.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.textBox_AVO_HD153_Screen_Size.Name = "textBox_AVO_HD153_Screen_Size";
            this.textBox_AVO_HD153_Screen_Size.Size = new System.Drawing.Size(391, 26);
            this.textBox_AVO_HD153_Screen_Size.TabIndex = 44;
            this.toolTip1.SetToolTip(this.textBox_AVO_HD153_Screen_Size, resources.GetString("textBox_AVO_HD153_Screen_Size.ToolTip"));
            this.textBox_AVO_HD153_Screen_Size.TextChanged += new System.EventHandler(this.TextChanged_textBox_AVO_HD153_Screen_Size);
            // 
            // checkBox_AVO_HD153_Always_Load_AD_Files
            // 
            this.checkBox_AVO_HD153_Always_Load_AD_Files.AutoSize = true;
            this.checkBox_AVO_HD153_Always_Load_AD_Files.Location = new System.Drawing.Point(448, 106);
            this.checkBox_AVO_HD153_Always_Load_AD_Files.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.checkBox_AVO_HD153_Always_Load_AD_Files.Name = "checkBox_AVO_HD153_Always_Load_AD_Files";
            this.checkBox_AVO_HD153_Always_Load_AD_Files.Size = new System.Drawing.Size(188, 24);
            this.checkBox_AVO_HD153_Always_Load_AD_Files.TabIndex = 43;
            this.checkBox_AVO_HD153_Always_Load_AD_Files.Text = "Always Load AD Files";
            this.toolTip1.SetToolTip(this.checkBox_AVO_HD153_Always_Load_AD_Files, resources.GetString("checkBox_AVO_HD153_Always_Load_AD_Files.ToolTip"));
            this.checkBox_AVO_HD153_Always_Load_AD_Files.UseVisualStyleBackColor = true;
            this.checkBox_AVO_HD153_Always_Load_AD_Files.Click += new System.EventHandler(this.Click_checkBox_AVO_HD153_Always_Load_AD_Files);
            // 
            // groupBox17
            // 
            this.groupBox17.Controls.Add(this.label96);
            this.groupBox17.Controls.Add(this.comboBox_AVO_HD153_Parity);
            this.groupBox17.Controls.Add(this.label97);
            this.groupBox17.Controls.Add(this.comboBox_AVO_HD153_Bits);
            this.groupBox17.Controls.Add(this.label98);
            this.groupBox17.Controls.Add(this.comboBox_AVO_HD153_StopBits);
            this.groupBox17.Controls.Add(this.label99);
            this.groupBox17.Controls.Add(this.comboBox_AVO_HD153_Baud);
            this.groupBox17.Location = new System.Drawing.Point(69, 142);
            this.groupBox17.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.groupBox17.Name = "groupBox17";
            this.groupBox17.Padding = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.groupBox17.Size = new System.Drawing.Size(566, 115);
            this.groupBox17.TabIndex = 42;
            this.groupBox17.TabStop = false;
            this.groupBox17.Text = "RS232";
            this.groupBox17.Visible = false;
            // 
            // label96
            // 
            this.label96.AutoSize = true;
            this.label96.Location = new System.Drawing.Point(284, 75);
            this.label96.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label96.Name = "label96";
            this.label96.Size = new System.Drawing.Size(71, 20);
            this.label96.TabIndex = 34;
            this.label96.Text = "PARITY:";
            // 
            // comboBox_AVO_HD153_Parity
            // 
            this.comboBox_AVO_HD153_Parity.FormattingEnabled = true;
            this.comboBox_AVO_HD153_Parity.Items.AddRange(new object[] {
            "No Parity",
            "Odd",
            "Even"});
            this.comboBox_AVO_HD153_Parity.Location = new System.Drawing.Point(384, 71);
            this.comboBox_AVO_HD153_Parity.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.comboBox_AVO_HD153_Parity.Name = "comboBox_AVO_HD153_Parity";
            this.comboBox_AVO_HD153_Parity.Size = new System.Drawing.Size(136, 28);
            this.comboBox_AVO_HD153_Parity.TabIndex = 33;
            this.toolTip1.SetToolTip(this.comboBox_AVO_HD153_Parity, "For RS232 - Enter the parity.");
            this.comboBox_AVO_HD153_Parity.SelectionChangeCommitted += new System.EventHandler(this.SelectionChangeCommitted_comboBox_AVO_HD153_Parity);
            // 
            // label97
            // 
            this.label97.AutoSize = true;
            this.label97.Location = new System.Drawing.Point(9, 75);
            this.label97.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label97.Name = "label97";
            this.label97.Size = new System.Drawing.Size(49, 20);
            this.label97.TabIndex = 32;
            this.label97.Text = "BITS:";
            // 
            // comboBox_AVO_HD153_Bits
            // 
            this.comboBox_AVO_HD153_Bits.FormattingEnabled = true;
            this.comboBox_AVO_HD153_Bits.Items.AddRange(new object[] {
            "7",
            "8"});
            this.comboBox_AVO_HD153_Bits.Location = new System.Drawing.Point(78, 71);
            this.comboBox_AVO_HD153_Bits.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.comboBox_AVO_HD153_Bits.Name = "comboBox_AVO_HD153_Bits";
            this.comboBox_AVO_HD153_Bits.Size = new System.Drawing.Size(136, 28);
            this.comboBox_AVO_HD153_Bits.TabIndex = 31;
            this.toolTip1.SetToolTip(this.comboBox_AVO_HD153_Bits, "For RS232 - Enter the number of bits.");
            this.comboBox_AVO_HD153_Bits.SelectionChangeCommitted += new System.EventHandler(this.SelectionChangeCommitted_comboBox_AVO_HD153_Bits);
            // 
            // label98
            // 
            this.label98.AutoSize = true;
            this.label98.Location = new System.Drawing.Point(284, 34);
            this.label98.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label98.Name = "label98";
            this.label98.Size = new System.Drawing.Size(95, 20);
            this.label98.TabIndex = 30;
            this.label98.Text = "STOP BITS:";
            // 
            // comboBox_AVO_HD153_StopBits
            // 
            this.comboBox_AVO_HD153_StopBits.FormattingEnabled = true;
            this.comboBox_AVO_HD153_StopBits.Items.AddRange(new object[] {
            "1",
            "2"});
            this.comboBox_AVO_HD153_StopBits.Location = new System.Drawing.Point(384, 29);
            this.comboBox_AVO_HD153_StopBits.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.comboBox_AVO_HD153_StopBits.Name = "comboBox_AVO_HD153_StopBits";
            this.comboBox_AVO_HD153_StopBits.Size = new System.Drawing.Size(136, 28);
            this.comboBox_AVO_HD153_StopBits.TabIndex = 29;
            this.toolTip1.SetToolTip(this.comboBox_AVO_HD153_StopBits, "For RS232 - Enter the number of stop bits.");
            this.comboBox_AVO_HD153_StopBits.SelectionChangeCommitted += new System.EventHandler(this.SelectionChangeCommitted_comboBox_AVO_HD153_StopBits);
            // 
            // label99
            // 
            this.label99.AutoSize = true;
            this.label99.Location = new System.Drawing.Point(9, 34);
            this.label99.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label99.Name = "label99";
            this.label99.Size = new System.Drawing.Size(59, 20);
            this.label99.TabIndex = 28;
            this.label99.Text = "BAUD:";
            // 
            // comboBox_AVO_HD153_Baud
            // 
            this.comboBox_AVO_HD153_Baud.FormattingEnabled = true;
            this.comboBox_AVO_HD153_Baud.Items.AddRange(new object[] {
            "4800",
            "9600",
            "19200",
            "38400",
            "57600",
            "115200"});
            this.comboBox_AVO_HD153_Baud.Location = new System.Drawing.Point(78, 29);
            this.comboBox_AVO_HD153_Baud.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.comboBox_AVO_HD153_Baud.Name = "comboBox_AVO_HD153_Baud";
            this.comboBox_AVO_HD153_Baud.Size = new System.Drawing.Size(136, 28);
            this.comboBox_AVO_HD153_Baud.TabIndex = 0;
            this.toolTip1.SetToolTip(this.comboBox_AVO_HD153_Baud, "For RS232 - Enter the BAUD rate.");
            this.comboBox_AVO_HD153_Baud.SelectionChangeCommitted += new System.EventHandler(this.SelectionChangeCommitted_comboBox_AVO_HD153_Baud);
            // 
            // label100
            // 
            this.label100.AutoSize = true;
            this.label100.Location = new System.Drawing.Point(66, 106);
            this.label100.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label100.Name = "label100";
            this.label100.Size = new System.Drawing.Size(203, 20);
            this.label100.TabIndex = 41;
            this.label100.Text = "Info DisplayTime (Seconds)";
            // 
            // textBox_AVO_HD153_Infor_Display_Time_Value
            // 
            this.textBox_AVO_HD153_Infor_Display_Time_Value.Location = new System.Drawing.Point(284, 102);
            this.textBox_AVO_HD153_Infor_Display_Time_Value.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.textBox_AVO_HD153_Infor_Display_Time_Value.Name = "textBox_AVO_HD153_Infor_Display_Time_Value";
            this.textBox_AVO_HD153_Infor_Display_Time_Value.Size = new System.Drawing.Size(68, 26);
            this.textBox_AVO_HD153_Infor_Display_Time_Value.TabIndex = 40;
            this.toolTip1.SetToolTip(this.textBox_AVO_HD153_Infor_Display_Time_Value, "This sets the amount of time in seconds the initial Information Gray \r\nscreen rem" +
        "ains on the Video Out.\r\n\r\nTo turn off the Gray screen blank out this field.\r\n\r\n" +
        "\r\n");
            this.textBox_AVO_HD153_Infor_Display_Time_Value.TextChanged += new System.EventHandler(this.TextChanged_textBox_AVO_HD153_Infor_Display_Time_Value);
            // 
            // groupBox18
            // 
            this.groupBox18.Controls.Add(this.radioButton_AVO_HD153_Landscape);
            this.groupBox18.Controls.Add(this.radioButton_AVO_HD153_Portrait_Left);
            this.groupBox18.Controls.Add(this.radioButton_AVO_HD153_Portrait_Right);
            this.groupBox18.Location = new System.Drawing.Point(54, 38);
            this.groupBox18.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.groupBox18.Name = "groupBox18";
            this.groupBox18.Padding = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.groupBox18.Size = new System.Drawing.Size(566, 63);
            this.groupBox18.TabIndex = 39;
            this.groupBox18.TabStop = false;
            this.groupBox18.Text = "Screen Orientation - HD153";
            // 
            // radioButton_AVO_HD153_Landscape
            // 
            this.radioButton_AVO_HD153_Landscape.AutoSize = true;
            this.radioButton_AVO_HD153_Landscape.Checked = true;
            this.radioButton_AVO_HD153_Landscape.Location = new System.Drawing.Point(16, 29);
            this.radioButton_AVO_HD153_Landscape.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.radioButton_AVO_HD153_Landscape.Name = "radioButton_AVO_HD153_Landscape";
            this.radioButton_AVO_HD153_Landscape.Size = new System.Drawing.Size(113, 24);
            this.radioButton_AVO_HD153_Landscape.TabIndex = 0;
            this.radioButton_AVO_HD153_Landscape.TabStop = true;
            this.radioButton_AVO_HD153_Landscape.Text = "Landscape";
            this.toolTip1.SetToolTip(this.radioButton_AVO_HD153_Landscape, "This sets the Video Output Orientation to Landscape where \r\nwidth is greater tha" +
        "n height.\r\n\r\n");
            this.radioButton_AVO_HD153_Landscape.UseVisualStyleBackColor = true;
            this.radioButton_AVO_HD153_Landscape.Click += new System.EventHandler(this.Click_radioButton_AVO_HD153_Landscape);
            // 
            // radioButton_AVO_HD153_Portrait_Left
            // 
            this.radioButton_AVO_HD153_Portrait_Left.AutoSize = true;
            this.radioButton_AVO_HD153_Portrait_Left.Location = new System.Drawing.Point(393, 29);
            this.radioButton_AVO_HD153_Portrait_Left.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.radioButton_AVO_HD153_Portrait_Left.Name = "radioButton_AVO_HD153_Portrait_Left";
            this.radioButton_AVO_HD153_Portrait_Left.Size = new System.Drawing.Size(154, 24);
            this.radioButton_AVO_HD153_Portrait_Left.TabIndex = 2;
            this.radioButton_AVO_HD153_Portrait_Left.Text = "Portrait Left (-90)";
            this.toolTip1.SetToolTip(this.radioButton_AVO_HD153_Portrait_Left, "This sets the Video Output Orientation to Portrait by\r\nrotating the screen displ" +
        "ay to the left by 90 degrees.\r\n\r\n\r\n");
            this.radioButton_AVO_HD153_Portrait_Left.UseVisualStyleBackColor = true;
            this.radioButton_AVO_HD153_Portrait_Left.Click += new System.EventHandler(this.Click_radioButton_AVO_HD153_Portrait_Left);
            // 
            // radioButton_AVO_HD153_Portrait_Right
            // 
            this.radioButton_AVO_HD153_Portrait_Right.AutoSize = true;
            this.radioButton_AVO_HD153_Portrait_Right.Location = new System.Drawing.Point(178, 29);
            this.radioButton_AVO_HD153_Portrait_Right.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.radioButton_AVO_HD153_Portrait_Right.Name = "radioButton_AVO_HD153_Portrait_Right";
            this.radioButton_AVO_HD153_Portrait_Right.Size = new System.Drawing.Size(159, 24);
            this.radioButton_AVO_HD153_Portrait_Right.TabIndex = 1;
            this.radioButton_AVO_HD153_Portrait_Right.Text = "Portrait Right (90)";
            this.toolTip1.SetToolTip(this.radioButton_AVO_HD153_Portrait_Right, "This sets the Video Output Orientation to Portrait by\r\nrotating the screen displ" +
        "ay to the right by 90 degrees.\r\n\r\n");
            this.radioButton_AVO_HD153_Portrait_Right.UseVisualStyleBackColor = true;
            this.radioButton_AVO_HD153_Portrait_Right.Click += new System.EventHandler(this.Click_radioButton_AVO_HD153_Portrait_Right);
            // 
            // tabPage16
            // 
            this.tabPage16.Location = new System.Drawing.Point(4, 29);
            this.tabPage16.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.tabPage16.Name = "tabPage16";
            this.tabPage16.Size = new System.Drawing.Size(674, 27);
            this.tabPage16.TabIndex = 3;
            this.tabPage16.Text = "HD153";
            this.tabPage16.UseVisualStyleBackColor = true;
            // 
            // tabControl_AVO_HD152
            // 
            this.tabControl_AVO_HD152.Controls.Add(this.tabPage1);
            this.tabControl_AVO_HD152.Controls.Add(this.tabPage2);
            this.tabControl_AVO_HD152.Controls.Add(this.tabPage3);
            this.tabControl_AVO_HD152.Controls.Add(this.tabPage7);
            this.tabControl_AVO_HD152.Location = new System.Drawing.Point(12, 326);
            this.tabControl_AVO_HD152.Margin = new System.Windows.Forms.Padding(0);
            this.tabControl_AVO_HD152.Name = "tabControl_AVO_HD152";
            this.tabControl_AVO_HD152.SelectedIndex = 0;
            this.tabControl_AVO_HD152.Size = new System.Drawing.Size(686, 62);
            this.tabControl_AVO_HD152.TabIndex = 57;
            this.tabControl_AVO_HD152.Visible = false;
            this.tabControl_AVO_HD152.SelectedIndexChanged += new System.EventHandler(this.SelectedIndexChanged_tabControl_AVO_152);
            // 
            // tabPage1
            // 
            this.tabPage1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(249)))), ((int)(((byte)(249)))), ((int)(((byte)(248)))));
            this.tabPage1.Controls.Add(this.textBox_AVO_HD152_Status_Audio);
            this.tabPage1.Controls.Add(this.groupBox5);
            this.tabPage1.Controls.Add(this.checkBox_AVO_HD152_Use_Line_In_On_Non_AV_Pages);
            this.tabPage1.Controls.Add(this.label_AVO_HD152_LineOut_Volume_Value);
            this.tabPage1.Controls.Add(this.label64);
            this.tabPage1.Controls.Add(this.track_AVO_HD152_LineOut_Volume);
            this.tabPage1.Controls.Add(this.label_AVO_HD152_MPEG_Volume_Value);
            this.tabPage1.Controls.Add(this.track_AVO_HD152_MPEG_Volume);
            this.tabPage1.Controls.Add(this.label66);
            this.tabPage1.Controls.Add(this.label_AVO_HD152_LineIn_Volume_Value);
            this.tabPage1.Controls.Add(this.label68);
            this.tabPage1.Controls.Add(this.track_AVO_HD152_LineIn_Volume);
            this.tabPage1.Controls.Add(this.checkBox_AVO_HD152_Mute_Audio);
            this.tabPage1.Location = new System.Drawing.Point(4, 29);
            this.tabPage1.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.tabPage1.Size = new System.Drawing.Size(678, 29);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "Audio";
            // 
            // textBox_AVO_HD152_Status_Audio
            // 
            this.textBox_AVO_HD152_Status_Audio.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(249)))), ((int)(((byte)(249)))), ((int)(((byte)(248)))));
            this.textBox_AVO_HD152_Status_Audio.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBox_AVO_HD152_Status_Audio.ForeColor = System.Drawing.Color.Red;
            this.textBox_AVO_HD152_Status_Audio.Location = new System.Drawing.Point(34, 592);
            this.textBox_AVO_HD152_Status_Audio.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.textBox_AVO_HD152_Status_Audio.Name = "textBox_AVO_HD152_Status_Audio";
            this.textBox_AVO_HD152_Status_Audio.Size = new System.Drawing.Size(577, 35);
            this.textBox_AVO_HD152_Status_Audio.TabIndex = 53;
            this.textBox_AVO_HD152_Status_Audio.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // groupBox5
            // 
            this.groupBox5.Controls.Add(this.radioButton_AVO_HD152_VideoInAudioSrc_HDMI);
            this.groupBox5.Controls.Add(this.radioButton_AVO_HD152_VideoInAudioSrc_Line);
            this.groupBox5.Location = new System.Drawing.Point(396, 469);
            this.groupBox5.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Padding = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.groupBox5.Size = new System.Drawing.Size(192, 114);
            this.groupBox5.TabIndex = 36;
            this.groupBox5.TabStop = false;
            this.groupBox5.Text = "Video In Audio Source";
            // 
            // radioButton_AVO_HD152_VideoInAudioSrc_HDMI
            // 
            this.radioButton_AVO_HD152_VideoInAudioSrc_HDMI.AutoSize = true;
            this.radioButton_AVO_HD152_VideoInAudioSrc_HDMI.Location = new System.Drawing.Point(26, 65);
            this.radioButton_AVO_HD152_VideoInAudioSrc_HDMI.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.radioButton_AVO_HD152_VideoInAudioSrc_HDMI.Name = "radioButton_AVO_HD152_VideoInAudioSrc_HDMI";
            this.radioButton_AVO_HD152_VideoInAudioSrc_HDMI.Size = new System.Drawing.Size(76, 24);
            this.radioButton_AVO_HD152_VideoInAudioSrc_HDMI.TabIndex = 1;
            this.radioButton_AVO_HD152_VideoInAudioSrc_HDMI.TabStop = true;
            this.radioButton_AVO_HD152_VideoInAudioSrc_HDMI.Text = "HDMI";
            this.toolTip1.SetToolTip(this.radioButton_AVO_HD152_VideoInAudioSrc_HDMI, "Check this if the Live Video Audio source \r\nis coming from HDMI/SDI video connec" +
        "tor.\r\n\r\n\r\n");
            this.radioButton_AVO_HD152_VideoInAudioSrc_HDMI.UseVisualStyleBackColor = true;
            this.radioButton_AVO_HD152_VideoInAudioSrc_HDMI.CheckedChanged += new System.EventHandler(this.radioButton_AVO_HD152_VideoInAudioSrc_HDMI_CheckedChanged);
            this.radioButton_AVO_HD152_VideoInAudioSrc_HDMI.Click += new System.EventHandler(this.Click_radioButton_AVO_HD152_VideoInAudioSrc_HDMI);
            // 
            // radioButton_AVO_HD152_VideoInAudioSrc_Line
            // 
            this.radioButton_AVO_HD152_VideoInAudioSrc_Line.AutoSize = true;
            this.radioButton_AVO_HD152_VideoInAudioSrc_Line.Location = new System.Drawing.Point(26, 29);
            this.radioButton_AVO_HD152_VideoInAudioSrc_Line.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.radioButton_AVO_HD152_VideoInAudioSrc_Line.Name = "radioButton_AVO_HD152_VideoInAudioSrc_Line";
            this.radioButton_AVO_HD152_VideoInAudioSrc_Line.Size = new System.Drawing.Size(82, 24);
            this.radioButton_AVO_HD152_VideoInAudioSrc_Line.TabIndex = 0;
            this.radioButton_AVO_HD152_VideoInAudioSrc_Line.TabStop = true;
            this.radioButton_AVO_HD152_VideoInAudioSrc_Line.Text = "Line In";
            this.toolTip1.SetToolTip(this.radioButton_AVO_HD152_VideoInAudioSrc_Line, "Check this if the Video In Audio source is\r\ncoming from the Audio Line In connect" +
        "or.\r\n\r\n\r\n");
            this.radioButton_AVO_HD152_VideoInAudioSrc_Line.UseVisualStyleBackColor = true;
            this.radioButton_AVO_HD152_VideoInAudioSrc_Line.Click += new System.EventHandler(this.Click_radioButton_AVO_HD152_VideoInAudioSrc_Line);
            // 
            // checkBox_AVO_HD152_Use_Line_In_On_Non_AV_Pages
            // 
            this.checkBox_AVO_HD152_Use_Line_In_On_Non_AV_Pages.AutoSize = true;
            this.checkBox_AVO_HD152_Use_Line_In_On_Non_AV_Pages.Location = new System.Drawing.Point(39, 511);
            this.checkBox_AVO_HD152_Use_Line_In_On_Non_AV_Pages.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.checkBox_AVO_HD152_Use_Line_In_On_Non_AV_Pages.Name = "checkBox_AVO_HD152_Use_Line_In_On_Non_AV_Pages";
            this.checkBox_AVO_HD152_Use_Line_In_On_Non_AV_Pages.Size = new System.Drawing.Size(250, 24);
            this.checkBox_AVO_HD152_Use_Line_In_On_Non_AV_Pages.TabIndex = 35;
            this.checkBox_AVO_HD152_Use_Line_In_On_Non_AV_Pages.Text = "Use Line In On Non-AV Pages";
            this.toolTip1.SetToolTip(this.checkBox_AVO_HD152_Use_Line_In_On_Non_AV_Pages, "Check this box to use Line In Audio for all Non-AV Pages.\r\n\r\nIf Audio is to play" +
        " from an external source like an IPOD\r\ncheck this box.\r\n\r\n\r\n");
            this.checkBox_AVO_HD152_Use_Line_In_On_Non_AV_Pages.UseVisualStyleBackColor = true;
            this.checkBox_AVO_HD152_Use_Line_In_On_Non_AV_Pages.Click += new System.EventHandler(this.Click_checkBox_AVO_HD152_Use_Line_In_On_Non_AV_Pages);
            // 
            // label_AVO_HD152_LineOut_Volume_Value
            // 
            this.label_AVO_HD152_LineOut_Volume_Value.Location = new System.Drawing.Point(525, 403);
            this.label_AVO_HD152_LineOut_Volume_Value.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label_AVO_HD152_LineOut_Volume_Value.Name = "label_AVO_HD152_LineOut_Volume_Value";
            this.label_AVO_HD152_LineOut_Volume_Value.Size = new System.Drawing.Size(63, 20);
            this.label_AVO_HD152_LineOut_Volume_Value.TabIndex = 34;
            this.label_AVO_HD152_LineOut_Volume_Value.Text = "0%";
            this.label_AVO_HD152_LineOut_Volume_Value.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // label64
            // 
            this.label64.AutoSize = true;
            this.label64.Location = new System.Drawing.Point(486, 89);
            this.label64.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label64.Name = "label64";
            this.label64.Size = new System.Drawing.Size(127, 20);
            this.label64.TabIndex = 33;
            this.label64.Text = "Line Out Volume";
            // 
            // track_AVO_HD152_LineOut_Volume
            // 
            this.track_AVO_HD152_LineOut_Volume.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(249)))), ((int)(((byte)(249)))), ((int)(((byte)(248)))));
            this.track_AVO_HD152_LineOut_Volume.Location = new System.Drawing.Point(525, 106);
            this.track_AVO_HD152_LineOut_Volume.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.track_AVO_HD152_LineOut_Volume.Maximum = 100;
            this.track_AVO_HD152_LineOut_Volume.Name = "track_AVO_HD152_LineOut_Volume";
            this.track_AVO_HD152_LineOut_Volume.Orientation = System.Windows.Forms.Orientation.Vertical;
            this.track_AVO_HD152_LineOut_Volume.Size = new System.Drawing.Size(69, 297);
            this.track_AVO_HD152_LineOut_Volume.TabIndex = 32;
            this.track_AVO_HD152_LineOut_Volume.TickStyle = System.Windows.Forms.TickStyle.None;
            this.toolTip1.SetToolTip(this.track_AVO_HD152_LineOut_Volume, "Adjusts the overall Line Out Audio Level. Typically this\r\nis left at 100%, but i" +
        "f Audio distortions are heard due\r\nto loudness then this can be used to lower t" +
        "he output \r\nvolume.\r\n\r\n\r\n");
            this.track_AVO_HD152_LineOut_Volume.Scroll += new System.EventHandler(this.Scroll_track_AVO_HD152_LineOut_Volume);
            this.track_AVO_HD152_LineOut_Volume.MouseUp += new System.Windows.Forms.MouseEventHandler(this.MouseUp_track_AVO_HD152_LineOut_Volume);
            // 
            // label_AVO_HD152_MPEG_Volume_Value
            // 
            this.label_AVO_HD152_MPEG_Volume_Value.Location = new System.Drawing.Point(330, 403);
            this.label_AVO_HD152_MPEG_Volume_Value.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label_AVO_HD152_MPEG_Volume_Value.Name = "label_AVO_HD152_MPEG_Volume_Value";
            this.label_AVO_HD152_MPEG_Volume_Value.Size = new System.Drawing.Size(62, 20);
            this.label_AVO_HD152_MPEG_Volume_Value.TabIndex = 31;
            this.label_AVO_HD152_MPEG_Volume_Value.Text = "0%";
            this.label_AVO_HD152_MPEG_Volume_Value.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // track_AVO_HD152_MPEG_Volume
            // 
            this.track_AVO_HD152_MPEG_Volume.Location = new System.Drawing.Point(330, 106);
            this.track_AVO_HD152_MPEG_Volume.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.track_AVO_HD152_MPEG_Volume.Maximum = 100;
            this.track_AVO_HD152_MPEG_Volume.Name = "track_AVO_HD152_MPEG_Volume";
            this.track_AVO_HD152_MPEG_Volume.Orientation = System.Windows.Forms.Orientation.Vertical;
            this.track_AVO_HD152_MPEG_Volume.Size = new System.Drawing.Size(69, 297);
            this.track_AVO_HD152_MPEG_Volume.TabIndex = 30;
            this.track_AVO_HD152_MPEG_Volume.TickStyle = System.Windows.Forms.TickStyle.None;
            this.toolTip1.SetToolTip(this.track_AVO_HD152_MPEG_Volume, resources.GetString("track_AVO_HD152_MPEG_Volume.ToolTip"));
            this.track_AVO_HD152_MPEG_Volume.Scroll += new System.EventHandler(this.Scroll_track_AVO_HD152_MPEG_Volume);
            this.track_AVO_HD152_MPEG_Volume.MouseUp += new System.Windows.Forms.MouseEventHandler(this.MouseUp_track_AVO_HD152_MPEG_Volume);
            // 
            // label66
            // 
            this.label66.AutoSize = true;
            this.label66.Location = new System.Drawing.Point(300, 89);
            this.label66.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label66.Name = "label66";
            this.label66.Size = new System.Drawing.Size(114, 20);
            this.label66.TabIndex = 29;
            this.label66.Text = "MPEG Volume";
            // 
            // label_AVO_HD152_LineIn_Volume_Value
            // 
            this.label_AVO_HD152_LineIn_Volume_Value.Location = new System.Drawing.Point(129, 403);
            this.label_AVO_HD152_LineIn_Volume_Value.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label_AVO_HD152_LineIn_Volume_Value.Name = "label_AVO_HD152_LineIn_Volume_Value";
            this.label_AVO_HD152_LineIn_Volume_Value.Size = new System.Drawing.Size(62, 20);
            this.label_AVO_HD152_LineIn_Volume_Value.TabIndex = 28;
            this.label_AVO_HD152_LineIn_Volume_Value.Text = "0%";
            this.label_AVO_HD152_LineIn_Volume_Value.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // label68
            // 
            this.label68.AutoSize = true;
            this.label68.Location = new System.Drawing.Point(106, 89);
            this.label68.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label68.Name = "label68";
            this.label68.Size = new System.Drawing.Size(115, 20);
            this.label68.TabIndex = 27;
            this.label68.Text = "Line In Volume";
            // 
            // track_AVO_HD152_LineIn_Volume
            // 
            this.track_AVO_HD152_LineIn_Volume.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(249)))), ((int)(((byte)(249)))), ((int)(((byte)(248)))));
            this.track_AVO_HD152_LineIn_Volume.Location = new System.Drawing.Point(129, 106);
            this.track_AVO_HD152_LineIn_Volume.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.track_AVO_HD152_LineIn_Volume.Maximum = 100;
            this.track_AVO_HD152_LineIn_Volume.Name = "track_AVO_HD152_LineIn_Volume";
            this.track_AVO_HD152_LineIn_Volume.Orientation = System.Windows.Forms.Orientation.Vertical;
            this.track_AVO_HD152_LineIn_Volume.Size = new System.Drawing.Size(69, 297);
            this.track_AVO_HD152_LineIn_Volume.TabIndex = 26;
            this.track_AVO_HD152_LineIn_Volume.TickStyle = System.Windows.Forms.TickStyle.None;
            this.toolTip1.SetToolTip(this.track_AVO_HD152_LineIn_Volume, "Adjusts the Volume of the Line Connection. This\r\nApplies to Live Video in an Ana" +
        "log Video system\r\nwhere the Audio from the Analog source is taken\r\nfom the Line In" +
        " Connector.\r\n\r\n\r\n");
            this.track_AVO_HD152_LineIn_Volume.Scroll += new System.EventHandler(this.Scroll_track_AVO_HD152_LineIn_Volume);
            this.track_AVO_HD152_LineIn_Volume.MouseUp += new System.Windows.Forms.MouseEventHandler(this.MouseUp_track_AVO_HD152_LineIn_Volume);
            // 
            // checkBox_AVO_HD152_Mute_Audio
            // 
            this.checkBox_AVO_HD152_Mute_Audio.AutoSize = true;
            this.checkBox_AVO_HD152_Mute_Audio.Location = new System.Drawing.Point(26, 34);
            this.checkBox_AVO_HD152_Mute_Audio.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.checkBox_AVO_HD152_Mute_Audio.Name = "checkBox_AVO_HD152_Mute_Audio";
            this.checkBox_AVO_HD152_Mute_Audio.Size = new System.Drawing.Size(243, 24);
            this.checkBox_AVO_HD152_Mute_Audio.TabIndex = 25;
            this.checkBox_AVO_HD152_Mute_Audio.Text = "Mute Audio          HD-100/152";
            this.toolTip1.SetToolTip(this.checkBox_AVO_HD152_Mute_Audio, "Check this box to Mute all the Audio\r\ncoming out of the BridarixTV.\r\n\r\n");
            this.checkBox_AVO_HD152_Mute_Audio.UseVisualStyleBackColor = true;
            this.checkBox_AVO_HD152_Mute_Audio.Click += new System.EventHandler(this.Click_checkBox_AVO_HD152_Mute_Audio);
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.textBox_AVO_HD152_Status_Video);
            this.tabPage2.Controls.Add(this.comboBox_AVO_HD152_VideoInFormats);
            this.tabPage2.Controls.Add(this.labelVideoInFormats_152);
            this.tabPage2.Controls.Add(this.label69);
            this.tabPage2.Controls.Add(this.numericUpDown_AVO_HD152_VideoClipBufferSize);
            this.tabPage2.Controls.Add(this.label70);
            this.tabPage2.Controls.Add(this.groupBox_AVO_HD152_Color_Adjust_Analog);
            this.tabPage2.Controls.Add(this.groupBox_AVO_HD152_VideoInputs);
            this.tabPage2.Controls.Add(this.grbx_VideoInputStandards_152_Analog);
            this.tabPage2.Location = new System.Drawing.Point(4, 29);
            this.tabPage2.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.tabPage2.Size = new System.Drawing.Size(678, 29);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "Video";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // textBox_AVO_HD152_Status_Video
            // 
            this.textBox_AVO_HD152_Status_Video.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(249)))), ((int)(((byte)(249)))), ((int)(((byte)(248)))));
            this.textBox_AVO_HD152_Status_Video.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBox_AVO_HD152_Status_Video.ForeColor = System.Drawing.Color.Red;
            this.textBox_AVO_HD152_Status_Video.Location = new System.Drawing.Point(46, 623);
            this.textBox_AVO_HD152_Status_Video.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.textBox_AVO_HD152_Status_Video.Name = "textBox_AVO_HD152_Status_Video";
            this.textBox_AVO_HD152_Status_Video.Size = new System.Drawing.Size(577, 35);
            this.textBox_AVO_HD152_Status_Video.TabIndex = 65;
            this.textBox_AVO_HD152_Status_Video.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // comboBox_AVO_HD152_VideoInFormats
            // 
            this.comboBox_AVO_HD152_VideoInFormats.FormattingEnabled = true;
            this.comboBox_AVO_HD152_VideoInFormats.Items.AddRange(new object[] {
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
            this.comboBox_AVO_HD152_VideoInFormats.Location = new System.Drawing.Point(318, 525);
            this.comboBox_AVO_HD152_VideoInFormats.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.comboBox_AVO_HD152_VideoInFormats.Name = "comboBox_AVO_HD152_VideoInFormats";
            this.comboBox_AVO_HD152_VideoInFormats.Size = new System.Drawing.Size(180, 28);
            this.comboBox_AVO_HD152_VideoInFormats.TabIndex = 63;
            this.toolTip1.SetToolTip(this.comboBox_AVO_HD152_VideoInFormats, resources.GetString("comboBox_AVO_HD152_VideoInFormats.ToolTip"));
            this.comboBox_AVO_HD152_VideoInFormats.SelectionChangeCommitted += new System.EventHandler(this.SelectionChangeCommitted_comboBox_AVO_HD152_VideoInFormats);
            // 
            // labelVideoInFormats_152
            // 
            this.labelVideoInFormats_152.AutoSize = true;
            this.labelVideoInFormats_152.Location = new System.Drawing.Point(172, 532);
            this.labelVideoInFormats_152.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labelVideoInFormats_152.Name = "labelVideoInFormats_152";
            this.labelVideoInFormats_152.Size = new System.Drawing.Size(131, 20);
            this.labelVideoInFormats_152.TabIndex = 64;
            this.labelVideoInFormats_152.Text = "Video In Formats";
            // 
            // label69
            // 
            this.label69.AutoSize = true;
            this.label69.Location = new System.Drawing.Point(434, 574);
            this.label69.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label69.Name = "label69";
            this.label69.Size = new System.Drawing.Size(23, 20);
            this.label69.TabIndex = 62;
            this.label69.Text = "%";
            this.label69.Visible = false;
            // 
            // numericUpDown_AVO_HD152_VideoClipBufferSize
            // 
            this.numericUpDown_AVO_HD152_VideoClipBufferSize.Location = new System.Drawing.Point(345, 568);
            this.numericUpDown_AVO_HD152_VideoClipBufferSize.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.numericUpDown_AVO_HD152_VideoClipBufferSize.Minimum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.numericUpDown_AVO_HD152_VideoClipBufferSize.Name = "numericUpDown_AVO_HD152_VideoClipBufferSize";
            this.numericUpDown_AVO_HD152_VideoClipBufferSize.Size = new System.Drawing.Size(82, 26);
            this.numericUpDown_AVO_HD152_VideoClipBufferSize.TabIndex = 61;
            this.numericUpDown_AVO_HD152_VideoClipBufferSize.Value = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.numericUpDown_AVO_HD152_VideoClipBufferSize.Visible = false;
            // 
            // label70
            // 
            this.label70.AutoSize = true;
            this.label70.Location = new System.Drawing.Point(174, 574);
            this.label70.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label70.Name = "label70";
            this.label70.Size = new System.Drawing.Size(167, 20);
            this.label70.TabIndex = 60;
            this.label70.Text = "Video Clip Buffer Size:";
            this.label70.Visible = false;
            // 
            // groupBox_AVO_HD152_Color_Adjust_Analog
            // 
            this.groupBox_AVO_HD152_Color_Adjust_Analog.Controls.Add(this.label_AVO_HD152_ComponentChromaRedGain_Value);
            this.groupBox_AVO_HD152_Color_Adjust_Analog.Controls.Add(this.label_AVO_HD152_ComponentChromaBlueGain_Value);
            this.groupBox_AVO_HD152_Color_Adjust_Analog.Controls.Add(this.label_AVO_HD152_ChromaGain_Value);
            this.groupBox_AVO_HD152_Color_Adjust_Analog.Controls.Add(this.label_AVO_HD152_LumaGain_Value);
            this.groupBox_AVO_HD152_Color_Adjust_Analog.Controls.Add(this.label_FormSettings_AVO_HD152_ComponentChromaRedGain);
            this.groupBox_AVO_HD152_Color_Adjust_Analog.Controls.Add(this.track_AVO_HD152_ComponentChromaRedGain);
            this.groupBox_AVO_HD152_Color_Adjust_Analog.Controls.Add(this.labell_FormSettings_AVO_HD152_ComponentChromaBlueGain);
            this.groupBox_AVO_HD152_Color_Adjust_Analog.Controls.Add(this.track_AVO_HD152_ComponentChromaBlueGain);
            this.groupBox_AVO_HD152_Color_Adjust_Analog.Controls.Add(this.label_FormSettings_AVO_HD152_ChromaGain);
            this.groupBox_AVO_HD152_Color_Adjust_Analog.Controls.Add(this.trackl_AVO_HD152_ChromaGain);
            this.groupBox_AVO_HD152_Color_Adjust_Analog.Controls.Add(this.label_FormSettings_AVO_HD152_LumaGain);
            this.groupBox_AVO_HD152_Color_Adjust_Analog.Controls.Add(this.track_AVO_HD152_LumaGain);
            this.groupBox_AVO_HD152_Color_Adjust_Analog.Location = new System.Drawing.Point(46, 174);
            this.groupBox_AVO_HD152_Color_Adjust_Analog.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.groupBox_AVO_HD152_Color_Adjust_Analog.Name = "groupBox_AVO_HD152_Color_Adjust_Analog";
            this.groupBox_AVO_HD152_Color_Adjust_Analog.Padding = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.groupBox_AVO_HD152_Color_Adjust_Analog.Size = new System.Drawing.Size(591, 328);
            this.groupBox_AVO_HD152_Color_Adjust_Analog.TabIndex = 49;
            this.groupBox_AVO_HD152_Color_Adjust_Analog.TabStop = false;
            this.groupBox_AVO_HD152_Color_Adjust_Analog.Text = "Color Adjust HD-152 (Analog)";
            // 
            // label_AVO_HD152_ComponentChromaRedGain_Value
            // 
            this.label_AVO_HD152_ComponentChromaRedGain_Value.Location = new System.Drawing.Point(438, 271);
            this.label_AVO_HD152_ComponentChromaRedGain_Value.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label_AVO_HD152_ComponentChromaRedGain_Value.Name = "label_AVO_HD152_ComponentChromaRedGain_Value";
            this.label_AVO_HD152_ComponentChromaRedGain_Value.Size = new System.Drawing.Size(63, 20);
            this.label_AVO_HD152_ComponentChromaRedGain_Value.TabIndex = 44;
            this.label_AVO_HD152_ComponentChromaRedGain_Value.Text = "0";
            this.label_AVO_HD152_ComponentChromaRedGain_Value.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.label_AVO_HD152_ComponentChromaRedGain_Value.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.MouseDoubleClick_label_AVO_HD152_ComponentChromaRedGain_Value);
            // 
            // label_AVO_HD152_ComponentChromaBlueGain_Value
            // 
            this.label_AVO_HD152_ComponentChromaBlueGain_Value.Location = new System.Drawing.Point(438, 200);
            this.label_AVO_HD152_ComponentChromaBlueGain_Value.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label_AVO_HD152_ComponentChromaBlueGain_Value.Name = "label_AVO_HD152_ComponentChromaBlueGain_Value";
            this.label_AVO_HD152_ComponentChromaBlueGain_Value.Size = new System.Drawing.Size(63, 20);
            this.label_AVO_HD152_ComponentChromaBlueGain_Value.TabIndex = 43;
            this.label_AVO_HD152_ComponentChromaBlueGain_Value.Text = "0";
            this.label_AVO_HD152_ComponentChromaBlueGain_Value.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.label_AVO_HD152_ComponentChromaBlueGain_Value.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.MouseDoubleClick_label_AVO_HD152_ComponentChromaBlueGain_Value);
            // 
            // label_AVO_HD152_ChromaGain_Value
            // 
            this.label_AVO_HD152_ChromaGain_Value.Location = new System.Drawing.Point(438, 131);
            this.label_AVO_HD152_ChromaGain_Value.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label_AVO_HD152_ChromaGain_Value.Name = "label_AVO_HD152_ChromaGain_Value";
            this.label_AVO_HD152_ChromaGain_Value.Size = new System.Drawing.Size(63, 20);
            this.label_AVO_HD152_ChromaGain_Value.TabIndex = 42;
            this.label_AVO_HD152_ChromaGain_Value.Text = "0";
            this.label_AVO_HD152_ChromaGain_Value.TextAlign = System.Drawing.ContentAlignment.TopCenter;
        }
    }
}
