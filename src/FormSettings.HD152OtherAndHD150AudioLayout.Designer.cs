namespace JalmeMex
{
    public partial class FormSettings : System.Windows.Forms.Form
    {
        private void InitializeComponentPart5()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormSettings));
            label_AVO_HD152_ChromaGain_Value.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.MouseDoubleClick_label_AVO_HD152_ChromaGain_Value);
            label_AVO_HD152_LumaGain_Value.Location = new System.Drawing.Point(438, 65);
            label_AVO_HD152_LumaGain_Value.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            label_AVO_HD152_LumaGain_Value.Name = "label_AVO_HD152_LumaGain_Value";
            label_AVO_HD152_LumaGain_Value.Size = new System.Drawing.Size(63, 20);
            label_AVO_HD152_LumaGain_Value.TabIndex = 41;
            label_AVO_HD152_LumaGain_Value.Text = "0";
            label_AVO_HD152_LumaGain_Value.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            label_AVO_HD152_LumaGain_Value.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.MouseDoubleClick_label_AVO_HD152_LumaGain_Value);
            // 
            // label_FormSettings_AVO_HD152_ComponentChromaRedGain
            // 
            label_FormSettings_AVO_HD152_ComponentChromaRedGain.AutoSize = true;
            label_FormSettings_AVO_HD152_ComponentChromaRedGain.Location = new System.Drawing.Point(189, 228);
            label_FormSettings_AVO_HD152_ComponentChromaRedGain.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            label_FormSettings_AVO_HD152_ComponentChromaRedGain.Name = "label_FormSettings_AVO_HD152_ComponentChromaRedGain";
            label_FormSettings_AVO_HD152_ComponentChromaRedGain.Size = new System.Drawing.Size(224, 20);
            label_FormSettings_AVO_HD152_ComponentChromaRedGain.TabIndex = 40;
            label_FormSettings_AVO_HD152_ComponentChromaRedGain.Text = "Component Chroma Red Gain";
            // 
            // track_AVO_HD152_ComponentChromaRedGain
            // 
            track_AVO_HD152_ComponentChromaRedGain.BackColor = System.Drawing.SystemColors.ControlLightLight;
            track_AVO_HD152_ComponentChromaRedGain.Location = new System.Drawing.Point(22, 249);
            track_AVO_HD152_ComponentChromaRedGain.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            track_AVO_HD152_ComponentChromaRedGain.Maximum = 100;
            track_AVO_HD152_ComponentChromaRedGain.Minimum = -100;
            track_AVO_HD152_ComponentChromaRedGain.Name = "track_AVO_HD152_ComponentChromaRedGain";
            track_AVO_HD152_ComponentChromaRedGain.Size = new System.Drawing.Size(543, 69);
            track_AVO_HD152_ComponentChromaRedGain.TabIndex = 39;
            track_AVO_HD152_ComponentChromaRedGain.TickStyle = System.Windows.Forms.TickStyle.None;
            toolTip1.SetToolTip(track_AVO_HD152_ComponentChromaRedGain, resources.GetString("track_AVO_HD152_ComponentChromaRedGain.ToolTip"));
            track_AVO_HD152_ComponentChromaRedGain.Scroll += new System.EventHandler(this.Scroll_track_AVO_HD152_ComponentChromaRedGain);
            // 
            // labell_FormSettings_AVO_HD152_ComponentChromaBlueGain
            // 
            labell_FormSettings_AVO_HD152_ComponentChromaBlueGain.AutoSize = true;
            labell_FormSettings_AVO_HD152_ComponentChromaBlueGain.Location = new System.Drawing.Point(177, 160);
            labell_FormSettings_AVO_HD152_ComponentChromaBlueGain.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            labell_FormSettings_AVO_HD152_ComponentChromaBlueGain.Name = "labell_FormSettings_AVO_HD152_ComponentChromaBlueGain";
            labell_FormSettings_AVO_HD152_ComponentChromaBlueGain.Size = new System.Drawing.Size(226, 20);
            labell_FormSettings_AVO_HD152_ComponentChromaBlueGain.TabIndex = 38;
            labell_FormSettings_AVO_HD152_ComponentChromaBlueGain.Text = "Component Chroma Blue Gain";
            // 
            // track_AVO_HD152_ComponentChromaBlueGain
            // 
            track_AVO_HD152_ComponentChromaBlueGain.BackColor = System.Drawing.SystemColors.ControlLightLight;
            track_AVO_HD152_ComponentChromaBlueGain.Location = new System.Drawing.Point(22, 180);
            track_AVO_HD152_ComponentChromaBlueGain.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            track_AVO_HD152_ComponentChromaBlueGain.Maximum = 100;
            track_AVO_HD152_ComponentChromaBlueGain.Minimum = -100;
            track_AVO_HD152_ComponentChromaBlueGain.Name = "track_AVO_HD152_ComponentChromaBlueGain";
            track_AVO_HD152_ComponentChromaBlueGain.Size = new System.Drawing.Size(543, 69);
            track_AVO_HD152_ComponentChromaBlueGain.TabIndex = 37;
            track_AVO_HD152_ComponentChromaBlueGain.TickStyle = System.Windows.Forms.TickStyle.None;
            toolTip1.SetToolTip(track_AVO_HD152_ComponentChromaBlueGain, resources.GetString("track_AVO_HD152_ComponentChromaBlueGain.ToolTip"));
            track_AVO_HD152_ComponentChromaBlueGain.Scroll += new System.EventHandler(this.Scroll_track_AVO_HD152_ComponentChromaBlueGain);
            // 
            // label_FormSettings_AVO_HD152_ChromaGain
            // 
            label_FormSettings_AVO_HD152_ChromaGain.AutoSize = true;
            label_FormSettings_AVO_HD152_ChromaGain.Location = new System.Drawing.Point(243, 92);
            label_FormSettings_AVO_HD152_ChromaGain.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            label_FormSettings_AVO_HD152_ChromaGain.Name = "label_FormSettings_AVO_HD152_ChromaGain";
            label_FormSettings_AVO_HD152_ChromaGain.Size = new System.Drawing.Size(103, 20);
            label_FormSettings_AVO_HD152_ChromaGain.TabIndex = 36;
            label_FormSettings_AVO_HD152_ChromaGain.Text = "Chroma Gain";
            // 
            // trackl_AVO_HD152_ChromaGain
            // 
            trackl_AVO_HD152_ChromaGain.BackColor = System.Drawing.SystemColors.ControlLightLight;
            trackl_AVO_HD152_ChromaGain.Location = new System.Drawing.Point(22, 111);
            trackl_AVO_HD152_ChromaGain.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            trackl_AVO_HD152_ChromaGain.Maximum = 100;
            trackl_AVO_HD152_ChromaGain.Minimum = -100;
            trackl_AVO_HD152_ChromaGain.Name = "trackl_AVO_HD152_ChromaGain";
            trackl_AVO_HD152_ChromaGain.Size = new System.Drawing.Size(543, 69);
            trackl_AVO_HD152_ChromaGain.TabIndex = 35;
            trackl_AVO_HD152_ChromaGain.TickStyle = System.Windows.Forms.TickStyle.None;
            toolTip1.SetToolTip(trackl_AVO_HD152_ChromaGain, resources.GetString("trackl_AVO_HD152_ChromaGain.ToolTip"));
            trackl_AVO_HD152_ChromaGain.Scroll += new System.EventHandler(this.Scroll_track_AVO_HD152_ChromaGain);
            // 
            // label_FormSettings_AVO_HD152_LumaGain
            // 
            label_FormSettings_AVO_HD152_LumaGain.AutoSize = true;
            label_FormSettings_AVO_HD152_LumaGain.Location = new System.Drawing.Point(256, 23);
            label_FormSettings_AVO_HD152_LumaGain.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            label_FormSettings_AVO_HD152_LumaGain.Name = "label_FormSettings_AVO_HD152_LumaGain";
            label_FormSettings_AVO_HD152_LumaGain.Size = new System.Drawing.Size(87, 20);
            label_FormSettings_AVO_HD152_LumaGain.TabIndex = 34;
            label_FormSettings_AVO_HD152_LumaGain.Text = "Luma Gain";
            // 
            // track_AVO_HD152_LumaGain
            // 
            track_AVO_HD152_LumaGain.BackColor = System.Drawing.SystemColors.ControlLightLight;
            track_AVO_HD152_LumaGain.Location = new System.Drawing.Point(22, 40);
            track_AVO_HD152_LumaGain.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            track_AVO_HD152_LumaGain.Maximum = 100;
            track_AVO_HD152_LumaGain.Minimum = -100;
            track_AVO_HD152_LumaGain.Name = "track_AVO_HD152_LumaGain";
            track_AVO_HD152_LumaGain.Size = new System.Drawing.Size(543, 69);
            track_AVO_HD152_LumaGain.TabIndex = 33;
            track_AVO_HD152_LumaGain.TickStyle = System.Windows.Forms.TickStyle.None;
            toolTip1.SetToolTip(track_AVO_HD152_LumaGain, resources.GetString("track_AVO_HD152_LumaGain.ToolTip"));
            track_AVO_HD152_LumaGain.Scroll += new System.EventHandler(this.Scroll_track_AVO_HD152_LumaGain);
            // 
            // groupBox_AVO_HD152_VideoInputs
            // 
            groupBox_AVO_HD152_VideoInputs.Controls.Add(this.radioButton_AVO_HD152_HDMI);
            groupBox_AVO_HD152_VideoInputs.Controls.Add(this.radioButton_AVO_HD152_Component);
            groupBox_AVO_HD152_VideoInputs.Controls.Add(this.radioButton_AVO_HD152_Composite0);
            groupBox_AVO_HD152_VideoInputs.Controls.Add(this.radioButton_AVO_HD152_SVideo);
            groupBox_AVO_HD152_VideoInputs.Location = new System.Drawing.Point(46, 23);
            groupBox_AVO_HD152_VideoInputs.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            groupBox_AVO_HD152_VideoInputs.Name = "groupBox_AVO_HD152_VideoInputs";
            groupBox_AVO_HD152_VideoInputs.Padding = new System.Windows.Forms.Padding(4, 5, 4, 5);
            groupBox_AVO_HD152_VideoInputs.Size = new System.Drawing.Size(591, 72);
            groupBox_AVO_HD152_VideoInputs.TabIndex = 47;
            groupBox_AVO_HD152_VideoInputs.TabStop = false;
            groupBox_AVO_HD152_VideoInputs.Text = "Video Inputs HD-152    Intensity Pro";
            // 
            // radioButton_AVO_HD152_HDMI
            // 
            this.radioButton_AVO_HD152_HDMI.AutoSize = true;
            this.radioButton_AVO_HD152_HDMI.Location = new System.Drawing.Point(424, 26);
            this.radioButton_AVO_HD152_HDMI.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.radioButton_AVO_HD152_HDMI.Name = "radioButton_AVO_HD152_HDMI";
            this.radioButton_AVO_HD152_HDMI.Size = new System.Drawing.Size(76, 24);
            this.radioButton_AVO_HD152_HDMI.TabIndex = 29;
            this.radioButton_AVO_HD152_HDMI.TabStop = true;
            this.radioButton_AVO_HD152_HDMI.Text = "HDMI";
            toolTip1.SetToolTip(this.radioButton_AVO_HD152_HDMI, resources.GetString("radioButton_AVO_HD152_HDMI.ToolTip"));
            this.radioButton_AVO_HD152_HDMI.UseVisualStyleBackColor = true;
            this.radioButton_AVO_HD152_HDMI.Click += new System.EventHandler(Click_radioButton_AVO_HD152_HDMI);
            // 
            // radioButton_AVO_HD152_Component
            // 
            this.radioButton_AVO_HD152_Component.AutoSize = true;
            this.radioButton_AVO_HD152_Component.Location = new System.Drawing.Point(286, 26);
            this.radioButton_AVO_HD152_Component.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.radioButton_AVO_HD152_Component.Name = "radioButton_AVO_HD152_Component";
            this.radioButton_AVO_HD152_Component.Size = new System.Drawing.Size(117, 24);
            this.radioButton_AVO_HD152_Component.TabIndex = 28;
            this.radioButton_AVO_HD152_Component.TabStop = true;
            this.radioButton_AVO_HD152_Component.Text = "Component";
            toolTip1.SetToolTip(this.radioButton_AVO_HD152_Component, "The Component cables connect to the Red,\r\nGreen and Blue connectors on the breakout\r\ncable.\r\nSelect Component if these are the connectors\r\nto be used.\r\n\r\n");
            this.radioButton_AVO_HD152_Component.UseVisualStyleBackColor = true;
            this.radioButton_AVO_HD152_Component.Click += new System.EventHandler(Click_radioButton_AVO_HD152_Component);
            // 
            // radioButton_AVO_HD152_Composite0
            // 
            this.radioButton_AVO_HD152_Composite0.AutoSize = true;
            this.radioButton_AVO_HD152_Composite0.Location = new System.Drawing.Point(148, 26);
            this.radioButton_AVO_HD152_Composite0.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.radioButton_AVO_HD152_Composite0.Name = "radioButton_AVO_HD152_Composite0";
            this.radioButton_AVO_HD152_Composite0.Size = new System.Drawing.Size(110, 24);
            this.radioButton_AVO_HD152_Composite0.TabIndex = 27;
            this.radioButton_AVO_HD152_Composite0.TabStop = true;
            this.radioButton_AVO_HD152_Composite0.Text = "Composite";
            toolTip1.SetToolTip(this.radioButton_AVO_HD152_Composite0, "The Composite Cable from your Video Source,\r\nlike a DVD Player o a set top box, connects to the \r\ngreen break out cable connector. \r\nSelect Composite if this is the cable to be used.\r\n\r\n");
            this.radioButton_AVO_HD152_Composite0.UseVisualStyleBackColor = true;
            this.radioButton_AVO_HD152_Composite0.Click += new System.EventHandler(Click_radioButton_AVO_HD152_Composite0);
            // 
            // radioButton_AVO_HD152_SVideo
            // 
            this.radioButton_AVO_HD152_SVideo.AutoSize = true;
            this.radioButton_AVO_HD152_SVideo.Location = new System.Drawing.Point(42, 26);
            this.radioButton_AVO_HD152_SVideo.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.radioButton_AVO_HD152_SVideo.Name = "radioButton_AVO_HD152_SVideo";
            this.radioButton_AVO_HD152_SVideo.Size = new System.Drawing.Size(91, 24);
            this.radioButton_AVO_HD152_SVideo.TabIndex = 26;
            this.radioButton_AVO_HD152_SVideo.TabStop = true;
            this.radioButton_AVO_HD152_SVideo.Text = "S-Video";
            toolTip1.SetToolTip(this.radioButton_AVO_HD152_SVideo, resources.GetString("radioButton_AVO_HD152_SVideo.ToolTip"));
            this.radioButton_AVO_HD152_SVideo.UseVisualStyleBackColor = true;
            this.radioButton_AVO_HD152_SVideo.Click += new System.EventHandler(Click_radioButton_AVO_HD152_SVideo);
            // 
            // grbx_VideoInputStandards_152_Analog
            // 
            grbx_VideoInputStandards_152_Analog.Controls.Add(this.radioButton_AVO_HD152_NTSC);
            grbx_VideoInputStandards_152_Analog.Controls.Add(this.radioButton_AVO_HD152_PAL);
            grbx_VideoInputStandards_152_Analog.Location = new System.Drawing.Point(46, 105);
            grbx_VideoInputStandards_152_Analog.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            grbx_VideoInputStandards_152_Analog.Name = "grbx_VideoInputStandards_152_Analog";
            grbx_VideoInputStandards_152_Analog.Padding = new System.Windows.Forms.Padding(4, 5, 4, 5);
            grbx_VideoInputStandards_152_Analog.Size = new System.Drawing.Size(591, 60);
            grbx_VideoInputStandards_152_Analog.TabIndex = 48;
            grbx_VideoInputStandards_152_Analog.TabStop = false;
            grbx_VideoInputStandards_152_Analog.Text = "Video Input Standards HD-152 (Analog)";
            // 
            // radioButton_AVO_HD152_NTSC
            // 
            this.radioButton_AVO_HD152_NTSC.AutoSize = true;
            this.radioButton_AVO_HD152_NTSC.Location = new System.Drawing.Point(177, 28);
            this.radioButton_AVO_HD152_NTSC.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.radioButton_AVO_HD152_NTSC.Name = "radioButton_AVO_HD152_NTSC";
            this.radioButton_AVO_HD152_NTSC.Size = new System.Drawing.Size(76, 24);
            this.radioButton_AVO_HD152_NTSC.TabIndex = 31;
            this.radioButton_AVO_HD152_NTSC.TabStop = true;
            this.radioButton_AVO_HD152_NTSC.Text = "NTSC";
            toolTip1.SetToolTip(this.radioButton_AVO_HD152_NTSC, "If the Video Input is Analog, S-Video, Composite or \r\nComponent thenthe Video Input Standard can be\r\nNTSC or PAL. \r\nSelect NTSC for the NTSC Video Standard.\r\n");
            this.radioButton_AVO_HD152_NTSC.UseVisualStyleBackColor = true;
            this.radioButton_AVO_HD152_NTSC.Click += new System.EventHandler(this.Click_radioButton_AVO_HD152_NTSC);
            // 
            // radioButton_AVO_HD152_PAL
            // 
            this.radioButton_AVO_HD152_PAL.AutoSize = true;
            this.radioButton_AVO_HD152_PAL.Enabled = false;
            this.radioButton_AVO_HD152_PAL.Location = new System.Drawing.Point(344, 28);
            this.radioButton_AVO_HD152_PAL.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.radioButton_AVO_HD152_PAL.Name = "radioButton_AVO_HD152_PAL";
            this.radioButton_AVO_HD152_PAL.Size = new System.Drawing.Size(64, 24);
            this.radioButton_AVO_HD152_PAL.TabIndex = 30;
            this.radioButton_AVO_HD152_PAL.TabStop = true;
            this.radioButton_AVO_HD152_PAL.Text = "PAL";
            toolTip1.SetToolTip(this.radioButton_AVO_HD152_PAL, "If the Video Input is Analog, S-Video, Composite or \r\nComponent thenthe Video Input Standard can be\r\nNTSC or PAL. \r\nSelect PAL for the PAL Video Standard.\r\n\r\n");
            this.radioButton_AVO_HD152_PAL.UseVisualStyleBackColor = true;
            this.radioButton_AVO_HD152_PAL.Click += new System.EventHandler(this.Click_radioButton_AVO_HD152_PAL);
            // 
            // tabPage3
            // 
            tabPage3.Controls.Add(this.textBox_AVO_HD152_Status_Other);
            tabPage3.Controls.Add(this.checkBox_AVO_HD152_System_Log_Active);
            tabPage3.Controls.Add(this.checkBox_AVO_HD152_ALERT_PageLog);
            tabPage3.Controls.Add(this.textBox_AVO_HD152_Font_Space_Width_Adjust);
            tabPage3.Controls.Add(this.label_FormSettings_AVO_HD152_Font_Space_Width_Adjust);
            tabPage3.Controls.Add(this.label_FormSettings_AVO_HD152_QuaveZa_Dot_Net_Server);
            tabPage3.Controls.Add(this.textBox_AVO_HD152_QuaveZa_Dot_Net_Server);
            tabPage3.Controls.Add(this.checkBox_AVO_HD152_Playlist_Log_Active);
            tabPage3.Controls.Add(this.label_FormSettings_AVO_HD152_Screen_Size_Aspect);
            tabPage3.Controls.Add(this.textBox_AVO_HD152_Screen_Size_Aspect);
            tabPage3.Controls.Add(this.checkBox_AVO_HD152_Unicode);
            tabPage3.Controls.Add(this.label_FormSettings_AVO_HD152_Screen_Size);
            tabPage3.Controls.Add(this.textBox_AVO_HD152_Screen_Size);
            tabPage3.Controls.Add(this.checkBox_AVO_HD152_Always_Load_AD_Files);
            tabPage3.Controls.Add(this.groupBox_AVO_HD152_RS232);
            tabPage3.Controls.Add(this.label_FormSettings_AVO_HD152_Info_Display_Time);
            tabPage3.Controls.Add(this.textBox_AVO_HD152_Infor_Display_Time_Value);
            tabPage3.Controls.Add(this.groupBox_AVO_HD152_Screen_Orientation);
            tabPage3.Location = new System.Drawing.Point(4, 29);
            tabPage3.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            tabPage3.Name = "tabPage3";
            tabPage3.Size = new System.Drawing.Size(678, 29);
            tabPage3.TabIndex = 2;
            tabPage3.Text = "Other";
            tabPage3.UseVisualStyleBackColor = true;
            // 
            // textBox_AVO_HD152_Status_Other
            // 
            this.textBox_AVO_HD152_Status_Other.BackColor = System.Drawing.Color.FromArgb(249, 249, 248);
            this.textBox_AVO_HD152_Status_Other.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBox_AVO_HD152_Status_Other.ForeColor = System.Drawing.Color.Red;
            this.textBox_AVO_HD152_Status_Other.Location = new System.Drawing.Point(18, 600);
            this.textBox_AVO_HD152_Status_Other.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.textBox_AVO_HD152_Status_Other.Name = "textBox_AVO_HD152_Status_Other";
            this.textBox_AVO_HD152_Status_Other.Size = new System.Drawing.Size(577, 35);
            this.textBox_AVO_HD152_Status_Other.TabIndex = 59;
            this.textBox_AVO_HD152_Status_Other.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // checkBox_AVO_HD152_System_Log_Active
            // 
            this.checkBox_AVO_HD152_System_Log_Active.AutoSize = true;
            this.checkBox_AVO_HD152_System_Log_Active.Location = new System.Drawing.Point(45, 371);
            this.checkBox_AVO_HD152_System_Log_Active.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.checkBox_AVO_HD152_System_Log_Active.Name = "checkBox_AVO_HD152_System_Log_Active";
            this.checkBox_AVO_HD152_System_Log_Active.Size = new System.Drawing.Size(166, 24);
            this.checkBox_AVO_HD152_System_Log_Active.TabIndex = 56;
            this.checkBox_AVO_HD152_System_Log_Active.Text = "System Log Active";
            toolTip1.SetToolTip(this.checkBox_AVO_HD152_System_Log_Active, "Check this box to record all System Log Messages \r\nin the ChyTV Log file on the device.\r\n\r\n\r\n\r\n");
            this.checkBox_AVO_HD152_System_Log_Active.UseVisualStyleBackColor = true;
            this.checkBox_AVO_HD152_System_Log_Active.Click += new System.EventHandler(this.Click_checkBox_AVO_HD152_System_Log_Active);
            // 
            // checkBox_AVO_HD152_ALERT_PageLog
            // 
            this.checkBox_AVO_HD152_ALERT_PageLog.AutoSize = true;
            this.checkBox_AVO_HD152_ALERT_PageLog.Location = new System.Drawing.Point(420, 371);
            this.checkBox_AVO_HD152_ALERT_PageLog.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.checkBox_AVO_HD152_ALERT_PageLog.Name = "checkBox_AVO_HD152_ALERT_PageLog";
            this.checkBox_AVO_HD152_ALERT_PageLog.Size = new System.Drawing.Size(206, 24);
            this.checkBox_AVO_HD152_ALERT_PageLog.TabIndex = 55;
            this.checkBox_AVO_HD152_ALERT_PageLog.Text = "ALERT Page Log Active";
            toolTip1.SetToolTip(this.checkBox_AVO_HD152_ALERT_PageLog, "For the ChyAlert System check this box if you wish \r\nthe ChyTV to Log each Page as it displays.\r\n\r\n\r\n\r\n");
            this.checkBox_AVO_HD152_ALERT_PageLog.UseVisualStyleBackColor = true;
            this.checkBox_AVO_HD152_ALERT_PageLog.Visible = false;
            this.checkBox_AVO_HD152_ALERT_PageLog.Click += new System.EventHandler(this.Click_checkBox_AVO_HD152_ALERT_PageLog);
            // 
            // textBox_AVO_HD152_Font_Space_Width_Adjust
            // 
            this.textBox_AVO_HD152_Font_Space_Width_Adjust.Location = new System.Drawing.Point(378, 469);
            this.textBox_AVO_HD152_Font_Space_Width_Adjust.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.textBox_AVO_HD152_Font_Space_Width_Adjust.Name = "textBox_AVO_HD152_Font_Space_Width_Adjust";
            this.textBox_AVO_HD152_Font_Space_Width_Adjust.Size = new System.Drawing.Size(85, 26);
            this.textBox_AVO_HD152_Font_Space_Width_Adjust.TabIndex = 53;
            toolTip1.SetToolTip(this.textBox_AVO_HD152_Font_Space_Width_Adjust, resources.GetString("textBox_AVO_HD152_Font_Space_Width_Adjust.ToolTip"));
            this.textBox_AVO_HD152_Font_Space_Width_Adjust.TextChanged += new System.EventHandler(this.TextChanged_textBox_AVO_HD152_Font_Space_Width_Adjust);
            // 
            // label_FormSettings_AVO_HD152_Font_Space_Width_Adjust
            // 
            this.label_FormSettings_AVO_HD152_Font_Space_Width_Adjust.AutoSize = true;
            this.label_FormSettings_AVO_HD152_Font_Space_Width_Adjust.Location = new System.Drawing.Point(40, 474);
            this.label_FormSettings_AVO_HD152_Font_Space_Width_Adjust.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label_FormSettings_AVO_HD152_Font_Space_Width_Adjust.Name = "label_FormSettings_AVO_HD152_Font_Space_Width_Adjust";
            this.label_FormSettings_AVO_HD152_Font_Space_Width_Adjust.Size = new System.Drawing.Size(319, 20);
            this.label_FormSettings_AVO_HD152_Font_Space_Width_Adjust.TabIndex = 52;
            this.label_FormSettings_AVO_HD152_Font_Space_Width_Adjust.Text = "Fonts Space Width Adjust (1-99,default 40):";
            // 
            // label_FormSettings_AVO_HD152_ChyTV_Dot_Net_Server
            // 
            this.label_FormSettings_AVO_HD152_QuaveZa_Dot_Net_Server.AutoSize = true;
            this.label_FormSettings_AVO_HD152_QuaveZa_Dot_Net_Server.Location = new System.Drawing.Point(40, 422);
            this.label_FormSettings_AVO_HD152_QuaveZa_Dot_Net_Server.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label_FormSettings_AVO_HD152_QuaveZa_Dot_Net_Server.Name = "label_FormSettings_AVO_HD152_ChyTV_Dot_Net_Server";
            this.label_FormSettings_AVO_HD152_QuaveZa_Dot_Net_Server.Size = new System.Drawing.Size(137, 20);
            this.label_FormSettings_AVO_HD152_QuaveZa_Dot_Net_Server.TabIndex = 51;
            this.label_FormSettings_AVO_HD152_QuaveZa_Dot_Net_Server.Text = "ChyTV.net Server:";
            // 
            // textBox_AVO_HD152_ChyTV_Dot_Net_Server
            // 
            this.textBox_AVO_HD152_QuaveZa_Dot_Net_Server.Location = new System.Drawing.Point(204, 417);
            this.textBox_AVO_HD152_QuaveZa_Dot_Net_Server.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.textBox_AVO_HD152_QuaveZa_Dot_Net_Server.Name = "textBox_AVO_HD152_ChyTV_Dot_Net_Server";
            this.textBox_AVO_HD152_QuaveZa_Dot_Net_Server.Size = new System.Drawing.Size(391, 26);
            this.textBox_AVO_HD152_QuaveZa_Dot_Net_Server.TabIndex = 50;
            this.textBox_AVO_HD152_QuaveZa_Dot_Net_Server.TextChanged += new System.EventHandler(this.TextChanged_textBox_AVO_HD152_BridarixTV_Dot_Net_Server);
            // 
            // checkBox_AVO_HD152_Playlist_Log_Active
            // 
            this.checkBox_AVO_HD152_Playlist_Log_Active.AutoSize = true;
            this.checkBox_AVO_HD152_Playlist_Log_Active.Location = new System.Drawing.Point(237, 371);
            this.checkBox_AVO_HD152_Playlist_Log_Active.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.checkBox_AVO_HD152_Playlist_Log_Active.Name = "checkBox_AVO_HD152_Playlist_Log_Active";
            this.checkBox_AVO_HD152_Playlist_Log_Active.Size = new System.Drawing.Size(167, 24);
            this.checkBox_AVO_HD152_Playlist_Log_Active.TabIndex = 49;
            this.checkBox_AVO_HD152_Playlist_Log_Active.Text = "PlayList Log Active";
            toolTip1.SetToolTip(this.checkBox_AVO_HD152_Playlist_Log_Active, "Check this box if you wish the ChyTV to Log each Page as it displays.\r\n\r\n");
            this.checkBox_AVO_HD152_Playlist_Log_Active.UseVisualStyleBackColor = true;
            this.checkBox_AVO_HD152_Playlist_Log_Active.Click += new System.EventHandler(this.Click_checkBox_AVO_HD152_Playlist_Log_Active);
            // 
            // label_FormSettings_AVO_HD152_Screen_Size_Aspect
            // 
            this.label_FormSettings_AVO_HD152_Screen_Size_Aspect.AutoSize = true;
            this.label_FormSettings_AVO_HD152_Screen_Size_Aspect.Location = new System.Drawing.Point(40, 326);
            this.label_FormSettings_AVO_HD152_Screen_Size_Aspect.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label_FormSettings_AVO_HD152_Screen_Size_Aspect.Name = "label_FormSettings_AVO_HD152_Screen_Size_Aspect";
            this.label_FormSettings_AVO_HD152_Screen_Size_Aspect.Size = new System.Drawing.Size(153, 20);
            this.label_FormSettings_AVO_HD152_Screen_Size_Aspect.TabIndex = 48;
            this.label_FormSettings_AVO_HD152_Screen_Size_Aspect.Text = "Screen Size Aspect:";
            this.label_FormSettings_AVO_HD152_Screen_Size_Aspect.Visible = false;
            // 
            // textBox_AVO_HD152_Screen_Size_Aspect
            // 
            this.textBox_AVO_HD152_Screen_Size_Aspect.Location = new System.Drawing.Point(204, 322);
            this.textBox_AVO_HD152_Screen_Size_Aspect.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.textBox_AVO_HD152_Screen_Size_Aspect.Name = "textBox_AVO_HD152_Screen_Size_Aspect";
            this.textBox_AVO_HD152_Screen_Size_Aspect.Size = new System.Drawing.Size(391, 26);
            this.textBox_AVO_HD152_Screen_Size_Aspect.TabIndex = 47;
            toolTip1.SetToolTip(this.textBox_AVO_HD152_Screen_Size_Aspect, resources.GetString("textBox_AVO_HD152_Screen_Size_Aspect.ToolTip"));
            this.textBox_AVO_HD152_Screen_Size_Aspect.Visible = false;
            this.textBox_AVO_HD152_Screen_Size_Aspect.TextChanged += new System.EventHandler(this.TextChanged_textBox_AVO_HD152_Screen_Size_Aspect);
            // 
            // checkBox_AVO_HD152_Unicode
            // 
            this.checkBox_AVO_HD152_Unicode.AutoSize = true;
            this.checkBox_AVO_HD152_Unicode.Location = new System.Drawing.Point(42, 537);
            this.checkBox_AVO_HD152_Unicode.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.checkBox_AVO_HD152_Unicode.Name = "checkBox_AVO_HD152_Unicode";
            this.checkBox_AVO_HD152_Unicode.Size = new System.Drawing.Size(97, 24);
            this.checkBox_AVO_HD152_Unicode.TabIndex = 46;
            this.checkBox_AVO_HD152_Unicode.Text = "UniCode";
            toolTip1.SetToolTip(this.checkBox_AVO_HD152_Unicode, "Check this if UTF-16 is to be used for the ChyTV \r\nCommands. This should normally NOT be checked\r\nsince UTF-8 is used by default.\r\n\r\n\r\n\r\n");
            this.checkBox_AVO_HD152_Unicode.UseVisualStyleBackColor = true;
            this.checkBox_AVO_HD152_Unicode.Visible = false;
            this.checkBox_AVO_HD152_Unicode.Click += new System.EventHandler(this.Click_checkBox_AVO_HD152_Unicode);
            // 
            // label_FormSettings_AVO_HD152_Screen_Size
            // 
            this.label_FormSettings_AVO_HD152_Screen_Size.AutoSize = true;
            this.label_FormSettings_AVO_HD152_Screen_Size.Location = new System.Drawing.Point(40, 275);
            this.label_FormSettings_AVO_HD152_Screen_Size.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label_FormSettings_AVO_HD152_Screen_Size.Name = "label_FormSettings_AVO_HD152_Screen_Size";
            this.label_FormSettings_AVO_HD152_Screen_Size.Size = new System.Drawing.Size(99, 20);
            this.label_FormSettings_AVO_HD152_Screen_Size.TabIndex = 45;
            this.label_FormSettings_AVO_HD152_Screen_Size.Text = "Screen Size:";
            // 
            // textBox_AVO_HD152_Screen_Size
            // 
            this.textBox_AVO_HD152_Screen_Size.Location = new System.Drawing.Point(204, 271);
            this.textBox_AVO_HD152_Screen_Size.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.textBox_AVO_HD152_Screen_Size.Name = "textBox_AVO_HD152_Screen_Size";
            this.textBox_AVO_HD152_Screen_Size.Size = new System.Drawing.Size(391, 26);
            this.textBox_AVO_HD152_Screen_Size.TabIndex = 44;
            toolTip1.SetToolTip(this.textBox_AVO_HD152_Screen_Size, resources.GetString("textBox_AVO_HD152_Screen_Size.ToolTip"));
            this.textBox_AVO_HD152_Screen_Size.TextChanged += new System.EventHandler(this.TextChanged_textBox_AVO_HD152_Screen_Size);
            // 
            // checkBox_AVO_HD152_Always_Load_AD_Files
            // 
            this.checkBox_AVO_HD152_Always_Load_AD_Files.AutoSize = true;
            this.checkBox_AVO_HD152_Always_Load_AD_Files.Location = new System.Drawing.Point(399, 106);
            this.checkBox_AVO_HD152_Always_Load_AD_Files.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.checkBox_AVO_HD152_Always_Load_AD_Files.Name = "checkBox_AVO_HD152_Always_Load_AD_Files";
            this.checkBox_AVO_HD152_Always_Load_AD_Files.Size = new System.Drawing.Size(188, 24);
            this.checkBox_AVO_HD152_Always_Load_AD_Files.TabIndex = 43;
            this.checkBox_AVO_HD152_Always_Load_AD_Files.Text = "Always Load AD Files";
            toolTip1.SetToolTip(this.checkBox_AVO_HD152_Always_Load_AD_Files, resources.GetString("checkBox_AVO_HD152_Always_Load_AD_Files.ToolTip"));
            this.checkBox_AVO_HD152_Always_Load_AD_Files.UseVisualStyleBackColor = true;
            this.checkBox_AVO_HD152_Always_Load_AD_Files.Click += new System.EventHandler(this.Click_checkBox_AVO_HD152_Always_Load_AD_Files);
            // 
            // groupBox_AVO_HD152_RS232
            // 
            this.groupBox_AVO_HD152_RS232.Controls.Add(this.label_FormSettings_AVO_HD152_Parity);
            this.groupBox_AVO_HD152_RS232.Controls.Add(this.comboBox_AVO_HD152_Parity);
            this.groupBox_AVO_HD152_RS232.Controls.Add(this.label_FormSettings_AVO_HD152_Bits);
            this.groupBox_AVO_HD152_RS232.Controls.Add(this.comboBox_AVO_HD152_Bits);
            this.groupBox_AVO_HD152_RS232.Controls.Add(this.label_FormSettings_AVO_HD152_StopBits);
            this.groupBox_AVO_HD152_RS232.Controls.Add(this.comboBox_AVO_HD152_StopBits);
            this.groupBox_AVO_HD152_RS232.Controls.Add(this.label_FormSettings_AVO_HD152_Baud);
            this.groupBox_AVO_HD152_RS232.Controls.Add(this.comboBox_AVO_HD152_Baud);
            this.groupBox_AVO_HD152_RS232.Location = new System.Drawing.Point(32, 142);
            this.groupBox_AVO_HD152_RS232.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.groupBox_AVO_HD152_RS232.Name = "groupBox_AVO_HD152_RS232";
            this.groupBox_AVO_HD152_RS232.Padding = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.groupBox_AVO_HD152_RS232.Size = new System.Drawing.Size(566, 115);
            this.groupBox_AVO_HD152_RS232.TabIndex = 42;
            this.groupBox_AVO_HD152_RS232.TabStop = false;
            this.groupBox_AVO_HD152_RS232.Text = "RS232";
            this.groupBox_AVO_HD152_RS232.Visible = false;
            // 
            // label_FormSettings_AVO_HD152_Parity
            // 
            this.label_FormSettings_AVO_HD152_Parity.AutoSize = true;
            this.label_FormSettings_AVO_HD152_Parity.Location = new System.Drawing.Point(284, 75);
            this.label_FormSettings_AVO_HD152_Parity.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label_FormSettings_AVO_HD152_Parity.Name = "label_FormSettings_AVO_HD152_Parity";
            this.label_FormSettings_AVO_HD152_Parity.Size = new System.Drawing.Size(71, 20);
            this.label_FormSettings_AVO_HD152_Parity.TabIndex = 34;
            this.label_FormSettings_AVO_HD152_Parity.Text = "PARITY:";
            // 
            // comboBox_AVO_HD152_Parity
            // 
            this.comboBox_AVO_HD152_Parity.FormattingEnabled = true;
            this.comboBox_AVO_HD152_Parity.Items.AddRange(new object[] {
            "No Parity",
            "Odd",
            "Even"});
            this.comboBox_AVO_HD152_Parity.Location = new System.Drawing.Point(384, 71);
            this.comboBox_AVO_HD152_Parity.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.comboBox_AVO_HD152_Parity.Name = "comboBox_AVO_HD152_Parity";
            this.comboBox_AVO_HD152_Parity.Size = new System.Drawing.Size(136, 28);
            this.comboBox_AVO_HD152_Parity.TabIndex = 33;
            this.comboBox_AVO_HD152_Parity.SelectionChangeCommitted += new System.EventHandler(this.SelectionChangeCommitted_comboBox_AVO_HD152_Parity);
            // 
            // label_FormSettings_AVO_HD152_Bits
            // 
            this.label_FormSettings_AVO_HD152_Bits.AutoSize = true;
            this.label_FormSettings_AVO_HD152_Bits.Location = new System.Drawing.Point(9, 75);
            this.label_FormSettings_AVO_HD152_Bits.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label_FormSettings_AVO_HD152_Bits.Name = "label_FormSettings_AVO_HD152_Bits";
            this.label_FormSettings_AVO_HD152_Bits.Size = new System.Drawing.Size(49, 20);
            this.label_FormSettings_AVO_HD152_Bits.TabIndex = 32;
            this.label_FormSettings_AVO_HD152_Bits.Text = "BITS:";
            // 
            // comboBox_AVO_HD152_Bits
            // 
            this.comboBox_AVO_HD152_Bits.FormattingEnabled = true;
            this.comboBox_AVO_HD152_Bits.Items.AddRange(new object[] {
            "7",
            "8"});
            this.comboBox_AVO_HD152_Bits.Location = new System.Drawing.Point(78, 71);
            this.comboBox_AVO_HD152_Bits.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.comboBox_AVO_HD152_Bits.Name = "comboBox_AVO_HD152_Bits";
            this.comboBox_AVO_HD152_Bits.Size = new System.Drawing.Size(136, 28);
            this.comboBox_AVO_HD152_Bits.TabIndex = 31;
            this.comboBox_AVO_HD152_Bits.SelectionChangeCommitted += new System.EventHandler(this.SelectionChangeCommitted_comboBox_AVO_HD152_Bits);
            // 
            // label_FormSettings_AVO_HD152_StopBits
            // 
            this.label_FormSettings_AVO_HD152_StopBits.AutoSize = true;
            this.label_FormSettings_AVO_HD152_StopBits.Location = new System.Drawing.Point(284, 34);
            this.label_FormSettings_AVO_HD152_StopBits.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label_FormSettings_AVO_HD152_StopBits.Name = "label_FormSettings_AVO_HD152_StopBits";
            this.label_FormSettings_AVO_HD152_StopBits.Size = new System.Drawing.Size(95, 20);
            this.label_FormSettings_AVO_HD152_StopBits.TabIndex = 30;
            this.label_FormSettings_AVO_HD152_StopBits.Text = "STOP BITS:";
            // 
            // comboBox_AVO_HD152_StopBits
            // 
            this.comboBox_AVO_HD152_StopBits.FormattingEnabled = true;
            this.comboBox_AVO_HD152_StopBits.Items.AddRange(new object[] {
            "1",
            "2"});
            this.comboBox_AVO_HD152_StopBits.Location = new System.Drawing.Point(384, 29);
            this.comboBox_AVO_HD152_StopBits.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.comboBox_AVO_HD152_StopBits.Name = "comboBox_AVO_HD152_StopBits";
            this.comboBox_AVO_HD152_StopBits.Size = new System.Drawing.Size(136, 28);
            this.comboBox_AVO_HD152_StopBits.TabIndex = 29;
            this.comboBox_AVO_HD152_StopBits.SelectionChangeCommitted += new System.EventHandler(this.SelectionChangeCommitted_comboBox_AVO_HD152_StopBits);
            // 
            // label_FormSettings_AVO_HD152_Baud
            // 
            this.label_FormSettings_AVO_HD152_Baud.AutoSize = true;
            this.label_FormSettings_AVO_HD152_Baud.Location = new System.Drawing.Point(9, 34);
            this.label_FormSettings_AVO_HD152_Baud.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label_FormSettings_AVO_HD152_Baud.Name = "label_FormSettings_AVO_HD152_Baud";
            this.label_FormSettings_AVO_HD152_Baud.Size = new System.Drawing.Size(59, 20);
            this.label_FormSettings_AVO_HD152_Baud.TabIndex = 28;
            this.label_FormSettings_AVO_HD152_Baud.Text = "BAUD:";
            // 
            // comboBox_AVO_HD152_Baud
            // 
            this.comboBox_AVO_HD152_Baud.FormattingEnabled = true;
            this.comboBox_AVO_HD152_Baud.Items.AddRange(new object[] {
            "4800",
            "9600",
            "19200",
            "38400",
            "57600",
            "115200"});
            this.comboBox_AVO_HD152_Baud.Location = new System.Drawing.Point(78, 29);
            this.comboBox_AVO_HD152_Baud.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.comboBox_AVO_HD152_Baud.Name = "comboBox_AVO_HD152_Baud";
            this.comboBox_AVO_HD152_Baud.Size = new System.Drawing.Size(136, 28);
            this.comboBox_AVO_HD152_Baud.TabIndex = 0;
            this.comboBox_AVO_HD152_Baud.SelectionChangeCommitted += new System.EventHandler(this.SelectionChangeCommitted_comboBox_AVO_HD152_Baud);
            // 
            // label_FormSettings_AVO_HD152_Info_Display_Time
            // 
            this.label_FormSettings_AVO_HD152_Info_Display_Time.AutoSize = true;
            this.label_FormSettings_AVO_HD152_Info_Display_Time.Location = new System.Drawing.Point(44, 106);
            this.label_FormSettings_AVO_HD152_Info_Display_Time.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label_FormSettings_AVO_HD152_Info_Display_Time.Name = "label_FormSettings_AVO_HD152_Info_Display_Time";
            this.label_FormSettings_AVO_HD152_Info_Display_Time.Size = new System.Drawing.Size(203, 20);
            this.label_FormSettings_AVO_HD152_Info_Display_Time.TabIndex = 41;
            this.label_FormSettings_AVO_HD152_Info_Display_Time.Text = "Info DisplayTime (Seconds)";
            // 
            // textBox_AVO_HD152_Infor_Display_Time_Value
            // 
            this.textBox_AVO_HD152_Infor_Display_Time_Value.Location = new System.Drawing.Point(270, 102);
            this.textBox_AVO_HD152_Infor_Display_Time_Value.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.textBox_AVO_HD152_Infor_Display_Time_Value.Name = "textBox_AVO_HD152_Infor_Display_Time_Value";
            this.textBox_AVO_HD152_Infor_Display_Time_Value.Size = new System.Drawing.Size(68, 26);
            this.textBox_AVO_HD152_Infor_Display_Time_Value.TabIndex = 40;
            toolTip1.SetToolTip(this.textBox_AVO_HD152_Infor_Display_Time_Value, "This sets the amount of time in seconds the initial Information Gray \r\nscreen remains on the Video Out.\r\n\r\nTo turn off the Gray screen blank out this field.\r\n\r\n\r\n\r\n");
            this.textBox_AVO_HD152_Infor_Display_Time_Value.TextChanged += new System.EventHandler(this.TextChanged_textBox_AVO_HD152_Infor_Display_Time_Value);
            // 
            // groupBox_AVO_HD152_Screen_Orientation
            // 
            this.groupBox_AVO_HD152_Screen_Orientation.Controls.Add(this.radioButton_AVO_HD152_Landscape);
            this.groupBox_AVO_HD152_Screen_Orientation.Controls.Add(this.radioButton_AVO_HD152_Portrait_Left);
            this.groupBox_AVO_HD152_Screen_Orientation.Controls.Add(this.radioButton_AVO_HD152_Portrait_Right);
            this.groupBox_AVO_HD152_Screen_Orientation.Location = new System.Drawing.Point(32, 34);
            this.groupBox_AVO_HD152_Screen_Orientation.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.groupBox_AVO_HD152_Screen_Orientation.Name = "groupBox_AVO_HD152_Screen_Orientation";
            this.groupBox_AVO_HD152_Screen_Orientation.Padding = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.groupBox_AVO_HD152_Screen_Orientation.Size = new System.Drawing.Size(566, 63);
            this.groupBox_AVO_HD152_Screen_Orientation.TabIndex = 39;
            this.groupBox_AVO_HD152_Screen_Orientation.TabStop = false;
            this.groupBox_AVO_HD152_Screen_Orientation.Text = "Screen Orientation - HD152";
            // 
            // radioButton_AVO_HD152_Landscape
            // 
            this.radioButton_AVO_HD152_Landscape.AutoSize = true;
            this.radioButton_AVO_HD152_Landscape.Location = new System.Drawing.Point(16, 29);
            this.radioButton_AVO_HD152_Landscape.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.radioButton_AVO_HD152_Landscape.Name = "radioButton_AVO_HD152_Landscape";
            this.radioButton_AVO_HD152_Landscape.Size = new System.Drawing.Size(113, 24);
            this.radioButton_AVO_HD152_Landscape.TabIndex = 0;
            this.radioButton_AVO_HD152_Landscape.TabStop = true;
            this.radioButton_AVO_HD152_Landscape.Text = "Landscape";
            toolTip1.SetToolTip(this.radioButton_AVO_HD152_Landscape, "This sets the Video Output Orientation to Landscape where \r\nwidth is greater than height.\r\n\r\n\r\n\r\n\r\n");
            this.radioButton_AVO_HD152_Landscape.UseVisualStyleBackColor = true;
            this.radioButton_AVO_HD152_Landscape.Click += new System.EventHandler(this.Click_radioButton_AVO_HD152_Landscape);
            // 
            // radioButton_AVO_HD152_Portrait_Left
            // 
            this.radioButton_AVO_HD152_Portrait_Left.AutoSize = true;
            this.radioButton_AVO_HD152_Portrait_Left.Location = new System.Drawing.Point(393, 29);
            this.radioButton_AVO_HD152_Portrait_Left.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.radioButton_AVO_HD152_Portrait_Left.Name = "radioButton_AVO_HD152_Portrait_Left";
            this.radioButton_AVO_HD152_Portrait_Left.Size = new System.Drawing.Size(154, 24);
            this.radioButton_AVO_HD152_Portrait_Left.TabIndex = 2;
            this.radioButton_AVO_HD152_Portrait_Left.TabStop = true;
            this.radioButton_AVO_HD152_Portrait_Left.Text = "Portrait Left (-90)";
            toolTip1.SetToolTip(this.radioButton_AVO_HD152_Portrait_Left, "This sets the Video Output Orientation to Portrait by\r\nrotating the screen display to the left by 90 degrees.\r\n\r\n\r\n\r\n");
            this.radioButton_AVO_HD152_Portrait_Left.UseVisualStyleBackColor = true;
            this.radioButton_AVO_HD152_Portrait_Left.Click += new System.EventHandler(this.Click_radioButton_AVO_HD152_Portrait_Left);
            // 
            // radioButton_AVO_HD152_Portrait_Right
            // 
            this.radioButton_AVO_HD152_Portrait_Right.AutoSize = true;
            this.radioButton_AVO_HD152_Portrait_Right.Location = new System.Drawing.Point(178, 29);
            this.radioButton_AVO_HD152_Portrait_Right.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.radioButton_AVO_HD152_Portrait_Right.Name = "radioButton_AVO_HD152_Portrait_Right";
            this.radioButton_AVO_HD152_Portrait_Right.Size = new System.Drawing.Size(159, 24);
            this.radioButton_AVO_HD152_Portrait_Right.TabIndex = 1;
            this.radioButton_AVO_HD152_Portrait_Right.TabStop = true;
            this.radioButton_AVO_HD152_Portrait_Right.Text = "Portrait Right (90)";
            toolTip1.SetToolTip(this.radioButton_AVO_HD152_Portrait_Right, "This sets the Video Output Orientation to Portrait by\r\nrotating the screen display to the right by 90 degrees.\r\n\r\n\r\n");
            this.radioButton_AVO_HD152_Portrait_Right.UseVisualStyleBackColor = true;
            this.radioButton_AVO_HD152_Portrait_Right.Click += new System.EventHandler(this.Click_radioButton_AVO_HD152_Portrait_Right);
            // 
            // tabPage7
            // 
            tabPage7.Location = new System.Drawing.Point(4, 29);
            tabPage7.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            tabPage7.Name = "tabPage7";
            tabPage7.Size = new System.Drawing.Size(678, 29);
            tabPage7.TabIndex = 3;
            tabPage7.Text = "HD152";
            tabPage7.UseVisualStyleBackColor = true;
            // 
            // label_PleaseSelectChyTV
            // 
            label_PleaseSelectQuaveZa.AutoSize = true;
            label_PleaseSelectQuaveZa.Location = new System.Drawing.Point(190, 223);
            label_PleaseSelectQuaveZa.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            label_PleaseSelectQuaveZa.Name = "label_PleaseSelectChyTV";
            label_PleaseSelectQuaveZa.Size = new System.Drawing.Size(380, 20);
            label_PleaseSelectQuaveZa.TabIndex = 3;
            label_PleaseSelectQuaveZa.Text = "Please Select ChyTV Device for this panel to appear.";
            // 
            // tabControl_AVO_HD151
            // 
            tabControl_AVO_HD151.Controls.Add(this.tabPage_FormSettings_HD150_Audio);
            tabControl_AVO_HD151.Controls.Add(this.tabPage_FormSettings_HD150_Video);
            tabControl_AVO_HD151.Controls.Add(this.tabPage_FormSettings_HD150_Other);
            tabControl_AVO_HD151.Controls.Add(tabPage9);
            tabControl_AVO_HD151.Location = new System.Drawing.Point(4, 542);
            tabControl_AVO_HD151.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            tabControl_AVO_HD151.Name = "tabControl_AVO_HD151";
            tabControl_AVO_HD151.SelectedIndex = 0;
            tabControl_AVO_HD151.Size = new System.Drawing.Size(686, 68);
            tabControl_AVO_HD151.TabIndex = 2;
            tabControl_AVO_HD151.Visible = false;
            // 
            // tabPage_FormSettings_HD150_Audio
            // 
            this.tabPage_FormSettings_HD150_Audio.BackColor = System.Drawing.Color.FromArgb(249, 249, 248);
            this.tabPage_FormSettings_HD150_Audio.Controls.Add(this.textBox_AVO_HD151_Status_Audio);
            this.tabPage_FormSettings_HD150_Audio.Controls.Add(this.groupBox11);
            this.tabPage_FormSettings_HD150_Audio.Controls.Add(this.checkBox_AVO_HD151_Use_Line_In_On_Non_AV_Pages);
            this.tabPage_FormSettings_HD150_Audio.Controls.Add(this.label_AVO_HD151_LineOut_Volume_Value);
            this.tabPage_FormSettings_HD150_Audio.Controls.Add(this.label_FormSettings_HD150_LineOut_Volume);
            this.tabPage_FormSettings_HD150_Audio.Controls.Add(this.track_AVO_HD151_LineOut_Volume);
            this.tabPage_FormSettings_HD150_Audio.Controls.Add(this.label_AVO_HD151_MPEG_Volume_Value);
            this.tabPage_FormSettings_HD150_Audio.Controls.Add(this.track_AVO_HD151_MPEG_Volume);
            this.tabPage_FormSettings_HD150_Audio.Controls.Add(this.label_FormSettings_HD150_MPEG_Volume);
            this.tabPage_FormSettings_HD150_Audio.Controls.Add(this.label_AVO_HD151_LineIn_Volume_Value);
            this.tabPage_FormSettings_HD150_Audio.Controls.Add(this.label_FormSettings_HD150_LineIn_Volume);
            this.tabPage_FormSettings_HD150_Audio.Controls.Add(this.track_AVO_HD151_LineIn_Volume);
            this.tabPage_FormSettings_HD150_Audio.Controls.Add(this.checkBox_AVO_HD151_Mute_Audio);
            this.tabPage_FormSettings_HD150_Audio.Location = new System.Drawing.Point(4, 29);
            this.tabPage_FormSettings_HD150_Audio.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.tabPage_FormSettings_HD150_Audio.Name = "tabPage_FormSettings_HD150_Audio";
            this.tabPage_FormSettings_HD150_Audio.Padding = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.tabPage_FormSettings_HD150_Audio.Size = new System.Drawing.Size(678, 35);
            this.tabPage_FormSettings_HD150_Audio.TabIndex = 0;
            this.tabPage_FormSettings_HD150_Audio.Text = "Audio";
            // 
            // textBox_AVO_HD151_Status_Audio
            // 
            this.textBox_AVO_HD151_Status_Audio.BackColor = System.Drawing.Color.FromArgb(249, 249, 248);
            this.textBox_AVO_HD151_Status_Audio.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBox_AVO_HD151_Status_Audio.ForeColor = System.Drawing.Color.Red;
            this.textBox_AVO_HD151_Status_Audio.Location = new System.Drawing.Point(46, 566);
            this.textBox_AVO_HD151_Status_Audio.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.textBox_AVO_HD151_Status_Audio.Name = "textBox_AVO_HD151_Status_Audio";
            this.textBox_AVO_HD151_Status_Audio.Size = new System.Drawing.Size(577, 35);
            this.textBox_AVO_HD151_Status_Audio.TabIndex = 60;
            this.textBox_AVO_HD151_Status_Audio.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // groupBox11
            // 
            this.groupBox11.Controls.Add(this.radioButton_AVO_HD151_VideoInAudioSrc_HDMI);
            this.groupBox11.Controls.Add(this.radioButton_AVO_HD151_VideoInAudioSrc_Line);
            this.groupBox11.Location = new System.Drawing.Point(396, 448);
            this.groupBox11.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.groupBox11.Name = "groupBox11";
            this.groupBox11.Padding = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.groupBox11.Size = new System.Drawing.Size(192, 114);
            this.groupBox11.TabIndex = 36;
            this.groupBox11.TabStop = false;
            this.groupBox11.Text = "Video In Audio Source";
            this.groupBox11.Visible = false;
            // 
            // radioButton_AVO_HD151_VideoInAudioSrc_HDMI
            // 
            this.radioButton_AVO_HD151_VideoInAudioSrc_HDMI.AutoSize = true;
            this.radioButton_AVO_HD151_VideoInAudioSrc_HDMI.Location = new System.Drawing.Point(26, 65);
            this.radioButton_AVO_HD151_VideoInAudioSrc_HDMI.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.radioButton_AVO_HD151_VideoInAudioSrc_HDMI.Name = "radioButton_AVO_HD151_VideoInAudioSrc_HDMI";
            this.radioButton_AVO_HD151_VideoInAudioSrc_HDMI.Size = new System.Drawing.Size(108, 24);
            this.radioButton_AVO_HD151_VideoInAudioSrc_HDMI.TabIndex = 1;
            this.radioButton_AVO_HD151_VideoInAudioSrc_HDMI.TabStop = true;
            this.radioButton_AVO_HD151_VideoInAudioSrc_HDMI.Text = "HDMI/SDI";
            toolTip1.SetToolTip(this.radioButton_AVO_HD151_VideoInAudioSrc_HDMI, "Check this if the Live Video Audio source ");
            this.radioButton_AVO_HD151_VideoInAudioSrc_HDMI.UseVisualStyleBackColor = true;
            this.radioButton_AVO_HD151_VideoInAudioSrc_HDMI.Click += new System.EventHandler(this.Click_radioButton_AVO_HD151_VideoInAudioSrc_HDMI);
            // 
            // radioButton_AVO_HD151_VideoInAudioSrc_Line
            // 
            this.radioButton_AVO_HD151_VideoInAudioSrc_Line.AutoSize = true;
            this.radioButton_AVO_HD151_VideoInAudioSrc_Line.Location = new System.Drawing.Point(24, 29);
            this.radioButton_AVO_HD151_VideoInAudioSrc_Line.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.radioButton_AVO_HD151_VideoInAudioSrc_Line.Name = "radioButton_AVO_HD151_VideoInAudioSrc_Line";
            this.radioButton_AVO_HD151_VideoInAudioSrc_Line.Size = new System.Drawing.Size(82, 24);
            this.radioButton_AVO_HD151_VideoInAudioSrc_Line.TabIndex = 0;
            this.radioButton_AVO_HD151_VideoInAudioSrc_Line.TabStop = true;
            this.radioButton_AVO_HD151_VideoInAudioSrc_Line.Text = "Line In";
            toolTip1.SetToolTip(this.radioButton_AVO_HD151_VideoInAudioSrc_Line, "Check this if the Video In Audio source is\r\ncoming from the Audio Line In connector.\r\n\r\n");
            this.radioButton_AVO_HD151_VideoInAudioSrc_Line.UseVisualStyleBackColor = true;
            this.radioButton_AVO_HD151_VideoInAudioSrc_Line.Click += new System.EventHandler(this.Click_radioButton_AVO_HD151_VideoInAudioSrc_Line);
            // 
            // checkBox_AVO_HD151_Use_Line_In_On_Non_AV_Pages
            // 
            this.checkBox_AVO_HD151_Use_Line_In_On_Non_AV_Pages.AutoSize = true;
            this.checkBox_AVO_HD151_Use_Line_In_On_Non_AV_Pages.Location = new System.Drawing.Point(39, 511);
            this.checkBox_AVO_HD151_Use_Line_In_On_Non_AV_Pages.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.checkBox_AVO_HD151_Use_Line_In_On_Non_AV_Pages.Name = "checkBox_AVO_HD151_Use_Line_In_On_Non_AV_Pages";
            this.checkBox_AVO_HD151_Use_Line_In_On_Non_AV_Pages.Size = new System.Drawing.Size(250, 24);
            this.checkBox_AVO_HD151_Use_Line_In_On_Non_AV_Pages.TabIndex = 35;
            this.checkBox_AVO_HD151_Use_Line_In_On_Non_AV_Pages.Text = "Use Line In On Non-AV Pages";
            toolTip1.SetToolTip(this.checkBox_AVO_HD151_Use_Line_In_On_Non_AV_Pages, "Check this box to use Line In Audio for all Non-AV Pages.\r\n\r\nIf Audio is to play from an external source like an IPOD\r\ncheck this box.\r\n\r\n\r\n");
            this.checkBox_AVO_HD151_Use_Line_In_On_Non_AV_Pages.UseVisualStyleBackColor = true;
            this.checkBox_AVO_HD151_Use_Line_In_On_Non_AV_Pages.Click += new System.EventHandler(this.Click_checkBox_AVO_HD151_Use_Line_In_On_Non_AV_Pages);
            // 
            // label_AVO_HD151_LineOut_Volume_Value
            // 
            this.label_AVO_HD151_LineOut_Volume_Value.Location = new System.Drawing.Point(525, 403);
            this.label_AVO_HD151_LineOut_Volume_Value.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label_AVO_HD151_LineOut_Volume_Value.Name = "label_AVO_HD151_LineOut_Volume_Value";
            this.label_AVO_HD151_LineOut_Volume_Value.Size = new System.Drawing.Size(63, 20);
            this.label_AVO_HD151_LineOut_Volume_Value.TabIndex = 34;
            this.label_AVO_HD151_LineOut_Volume_Value.Text = "0%";
            this.label_AVO_HD151_LineOut_Volume_Value.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // label_FormSettings_HD150_LineOut_Volume
            // 
            this.label_FormSettings_HD150_LineOut_Volume.AutoSize = true;
            this.label_FormSettings_HD150_LineOut_Volume.Location = new System.Drawing.Point(486, 89);
            this.label_FormSettings_HD150_LineOut_Volume.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label_FormSettings_HD150_LineOut_Volume.Name = "label_FormSettings_HD150_LineOut_Volume";
            this.label_FormSettings_HD150_LineOut_Volume.Size = new System.Drawing.Size(127, 20);
            this.label_FormSettings_HD150_LineOut_Volume.TabIndex = 33;
            this.label_FormSettings_HD150_LineOut_Volume.Text = "Line Out Volume";
            // 
            // track_AVO_HD151_LineOut_Volume
            // 
            this.track_AVO_HD151_LineOut_Volume.BackColor = System.Drawing.Color.FromArgb(249, 249, 248);
            this.track_AVO_HD151_LineOut_Volume.Location = new System.Drawing.Point(525, 106);
            this.track_AVO_HD151_LineOut_Volume.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.track_AVO_HD151_LineOut_Volume.Maximum = 100;
            this.track_AVO_HD151_LineOut_Volume.Name = "track_AVO_HD151_LineOut_Volume";
            this.track_AVO_HD151_LineOut_Volume.Orientation = System.Windows.Forms.Orientation.Vertical;
            this.track_AVO_HD151_LineOut_Volume.Size = new System.Drawing.Size(69, 297);
            this.track_AVO_HD151_LineOut_Volume.TabIndex = 32;
            this.track_AVO_HD151_LineOut_Volume.TickStyle = System.Windows.Forms.TickStyle.None;
            toolTip1.SetToolTip(this.track_AVO_HD151_LineOut_Volume, "Adjusts the overall Line Out Audio Level. Typically this\r\nis left at 100%, but if Audio distortions are heard due\r\nto loudness then this can be used to lower the output \r\nvolume.\r\n\r\n\r\n");
            this.track_AVO_HD151_LineOut_Volume.Scroll += new System.EventHandler(this.Scroll_track_AVO_HD151_LineOut_Volume);
            this.track_AVO_HD151_LineOut_Volume.MouseUp += new System.Windows.Forms.MouseEventHandler(this.MouseUp_track_AVO_HD151_LineOut_Volume);
            // 
            // label_AVO_HD151_MPEG_Volume_Value
            // 
            this.label_AVO_HD151_MPEG_Volume_Value.Location = new System.Drawing.Point(330, 403);
            this.label_AVO_HD151_MPEG_Volume_Value.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label_AVO_HD151_MPEG_Volume_Value.Name = "label_AVO_HD151_MPEG_Volume_Value";
            this.label_AVO_HD151_MPEG_Volume_Value.Size = new System.Drawing.Size(62, 20);
            this.label_AVO_HD151_MPEG_Volume_Value.TabIndex = 31;
            this.label_AVO_HD151_MPEG_Volume_Value.Text = "0%";
            this.label_AVO_HD151_MPEG_Volume_Value.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // track_AVO_HD151_MPEG_Volume
            // 
            this.track_AVO_HD151_MPEG_Volume.Location = new System.Drawing.Point(330, 106);
            this.track_AVO_HD151_MPEG_Volume.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.track_AVO_HD151_MPEG_Volume.Maximum = 100;
            this.track_AVO_HD151_MPEG_Volume.Name = "track_AVO_HD151_MPEG_Volume";
            this.track_AVO_HD151_MPEG_Volume.Orientation = System.Windows.Forms.Orientation.Vertical;
            this.track_AVO_HD151_MPEG_Volume.Size = new System.Drawing.Size(69, 297);
            this.track_AVO_HD151_MPEG_Volume.TabIndex = 30;
            this.track_AVO_HD151_MPEG_Volume.TickStyle = System.Windows.Forms.TickStyle.None;
            toolTip1.SetToolTip(this.track_AVO_HD151_MPEG_Volume, resources.GetString("track_AVO_HD151_MPEG_Volume.ToolTip"));
            this.track_AVO_HD151_MPEG_Volume.Scroll += new System.EventHandler(this.Scroll_track_AVO_HD151_MPEG_Volume);
            this.track_AVO_HD151_MPEG_Volume.MouseUp += new System.Windows.Forms.MouseEventHandler(this.MouseUp_track_AVO_HD151_MPEG_Volume);
            // 
            // label_FormSettings_HD150_MPEG_Volume
            // 
            this.label_FormSettings_HD150_MPEG_Volume.AutoSize = true;
            this.label_FormSettings_HD150_MPEG_Volume.Location = new System.Drawing.Point(300, 89);
            this.label_FormSettings_HD150_MPEG_Volume.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label_FormSettings_HD150_MPEG_Volume.Name = "label_FormSettings_HD150_MPEG_Volume";
            this.label_FormSettings_HD150_MPEG_Volume.Size = new System.Drawing.Size(114, 20);
            this.label_FormSettings_HD150_MPEG_Volume.TabIndex = 29;
            this.label_FormSettings_HD150_MPEG_Volume.Text = "MPEG Volume";
            // 
            // label_AVO_HD151_LineIn_Volume_Value
            // 
            this.label_AVO_HD151_LineIn_Volume_Value.Location = new System.Drawing.Point(129, 403);
            this.label_AVO_HD151_LineIn_Volume_Value.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label_AVO_HD151_LineIn_Volume_Value.Name = "label_AVO_HD151_LineIn_Volume_Value";
            this.label_AVO_HD151_LineIn_Volume_Value.Size = new System.Drawing.Size(62, 20);
            this.label_AVO_HD151_LineIn_Volume_Value.TabIndex = 28;
            this.label_AVO_HD151_LineIn_Volume_Value.Text = "0%";
            this.label_AVO_HD151_LineIn_Volume_Value.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // label_FormSettings_HD150_LineIn_Volume
            // 
            this.label_FormSettings_HD150_LineIn_Volume.AutoSize = true;
            this.label_FormSettings_HD150_LineIn_Volume.Location = new System.Drawing.Point(106, 89);
            this.label_FormSettings_HD150_LineIn_Volume.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label_FormSettings_HD150_LineIn_Volume.Name = "label_FormSettings_HD150_LineIn_Volume";
            this.label_FormSettings_HD150_LineIn_Volume.Size = new System.Drawing.Size(115, 20);
            this.label_FormSettings_HD150_LineIn_Volume.TabIndex = 27;
            this.label_FormSettings_HD150_LineIn_Volume.Text = "Line In Volume";
            // 
            // track_AVO_HD151_LineIn_Volume
            // 
            this.track_AVO_HD151_LineIn_Volume.BackColor = System.Drawing.Color.FromArgb(249, 249, 248);
            this.track_AVO_HD151_LineIn_Volume.Location = new System.Drawing.Point(129, 106);
            this.track_AVO_HD151_LineIn_Volume.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.track_AVO_HD151_LineIn_Volume.Maximum = 100;
            this.track_AVO_HD151_LineIn_Volume.Name = "track_AVO_HD151_LineIn_Volume";
            this.track_AVO_HD151_LineIn_Volume.Orientation = System.Windows.Forms.Orientation.Vertical;
            this.track_AVO_HD151_LineIn_Volume.Size = new System.Drawing.Size(69, 297);
            this.track_AVO_HD151_LineIn_Volume.TabIndex = 26;
            this.track_AVO_HD151_LineIn_Volume.TickStyle = System.Windows.Forms.TickStyle.None;
            toolTip1.SetToolTip(this.track_AVO_HD151_LineIn_Volume, "Adjusts the Volume of the Line Connection. This\r\nApplies to Live Video in an Analog Video system\r\nwhere the Audio from the Analog source is taken\r\nfom the Line In Connector.\r\n\r\n\r\n");
            this.track_AVO_HD151_LineIn_Volume.Scroll += new System.EventHandler(this.Scroll_track_AVO_HD151_LineIn_Volume);
            this.track_AVO_HD151_LineIn_Volume.MouseUp += new System.Windows.Forms.MouseEventHandler(this.MouseUp_track_AVO_HD151_LineIn_Volume);
            // 
            // checkBox_AVO_HD151_Mute_Audio
            // 
            this.checkBox_AVO_HD151_Mute_Audio.AutoSize = true;
            this.checkBox_AVO_HD151_Mute_Audio.Location = new System.Drawing.Point(26, 34);
            this.checkBox_AVO_HD151_Mute_Audio.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.checkBox_AVO_HD151_Mute_Audio.Name = "checkBox_AVO_HD151_Mute_Audio";
            this.checkBox_AVO_HD151_Mute_Audio.Size = new System.Drawing.Size(274, 24);
            this.checkBox_AVO_HD151_Mute_Audio.TabIndex = 25;
            this.checkBox_AVO_HD151_Mute_Audio.Text = "Mute Audio          HD-100/150/151";
            toolTip1.SetToolTip(this.checkBox_AVO_HD151_Mute_Audio, "Check this box to Mute all the Audio\r\ncoming out of the ChyTV.\r\n\r\n\r\n");
            this.checkBox_AVO_HD151_Mute_Audio.UseVisualStyleBackColor = true;
        }
    }
}
