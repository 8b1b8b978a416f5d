using System;
using System.Drawing;

namespace JalmeMex
{
	public partial class FormSettings : System.Windows.Forms.Form
	{
		private void InitializeComponentPart6()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormSettings));
			this.checkBox_AVO_HD151_Mute_Audio.Click += new System.EventHandler(this.Click_checkBox_AVO_HD151_Mute_Audio);
			this.tabPage_FormSettings_HD150_Video.Controls.Add(this.textBox_AVO_HD151_Status_Video);
			this.tabPage_FormSettings_HD150_Video.Controls.Add(this.label20);
			this.tabPage_FormSettings_HD150_Video.Controls.Add(this.numericUpDown_HD151_VideoClipBufferSize);
			this.tabPage_FormSettings_HD150_Video.Controls.Add(this.label21);
			this.tabPage_FormSettings_HD150_Video.Controls.Add(this.groupBox_AVO_HD151_Color_Adjust);
			this.tabPage_FormSettings_HD150_Video.Controls.Add(this.groupBox_AVO_HD151_VideoInputs);
			this.tabPage_FormSettings_HD150_Video.Controls.Add(this.grbx_VideoInputStandards);
			this.tabPage_FormSettings_HD150_Video.Location = new System.Drawing.Point(4, 29);
			this.tabPage_FormSettings_HD150_Video.Margin = new System.Windows.Forms.Padding(4,5,4,5);
			this.tabPage_FormSettings_HD150_Video.Name = "tabPage_FormSettings_HD150_Video";
			this.tabPage_FormSettings_HD150_Video.Padding = new System.Windows.Forms.Padding(4,5,4,5);
			this.tabPage_FormSettings_HD150_Video.Size = new System.Drawing.Size(678,35);
			this.tabPage_FormSettings_HD150_Video.TabIndex = 1;
			this.tabPage_FormSettings_HD150_Video.Text = "Video";
			this.tabPage_FormSettings_HD150_Video.UseVisualStyleBackColor = true;
			//
			// textBox_AVO_HD151_Status_Video
			//
			this.textBox_AVO_HD151_Status_Video.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(249)))), ((int)(((byte)(249)))), ((int)(((byte)(248)))));
			this.textBox_AVO_HD151_Status_Video.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,((byte)(0)));
			this.textBox_AVO_HD151_Status_Video.ForeColor = System.Drawing.Color.Red;
			this.textBox_AVO_HD151_Status_Video.Location = new System.Drawing.Point(46,566);
			this.textBox_AVO_HD151_Status_Video.Margin = new System.Windows.Forms.Padding(4,5,4,5);
			this.textBox_AVO_HD151_Status_Video.Name = "textBox_AVO_HD151_Status_Video";
			this.textBox_AVO_HD151_Status_Video.Size = new System.Drawing.Size(577,35);
			this.textBox_AVO_HD151_Status_Video.TabIndex = 63;
			this.textBox_AVO_HD151_Status_Video.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			//
			// label20
			//
			this.label20.AutoSize = true;
			this.label20.Location = new System.Drawing.Point(434,518);
			this.label20.Margin = new System.Windows.Forms.Padding(4,0,4,0);
			this.label20.Name = "label20";
			this.label20.Size = new System.Drawing.Size(23,20);
			this.label20.TabIndex = 62;
			this.label20.Text = "%";
			this.label20.Visible = false;
			//
			// numericUpDown_HD151_VideoClipBufferSize
			//
			this.numericUpDown_HD151_VideoClipBufferSize.Location = new System.Drawing.Point(345,512);
			this.numericUpDown_HD151_VideoClipBufferSize.Margin = new System.Windows.Forms.Padding(4,5,4,5);
			this.numericUpDown_HD151_VideoClipBufferSize.Minimum = new decimal(new int[] {10,0,0,0});
			this.numericUpDown_HD151_VideoClipBufferSize.Name = "numericUpDown_HD151_VideoClipBufferSize";
			this.numericUpDown_HD151_VideoClipBufferSize.Size = new System.Drawing.Size(82,26);
			this.numericUpDown_HD151_VideoClipBufferSize.TabIndex = 61;
			this.numericUpDown_HD151_VideoClipBufferSize.Value = new decimal(new int[] {100,0,0,0});
			this.numericUpDown_HD151_VideoClipBufferSize.Visible = false;
			//
			// label21
			//
			this.label21.AutoSize = true;
			this.label21.Location = new System.Drawing.Point(174,518);
			this.label21.Margin = new System.Windows.Forms.Padding(4,0,4,0);
			this.label21.Name = "label21";
			this.label21.Size = new System.Drawing.Size(167,20);
			this.label21.TabIndex = 60;
			this.label21.Text = "Video Clip Buffer Size:";
			this.label21.Visible = false;
			//
			// groupBox_AVO_HD151_Color_Adjust
			//
			this.groupBox_AVO_HD151_Color_Adjust.Controls.Add(this.label_AVO_HD151_Brightness_Value);
			this.groupBox_AVO_HD151_Color_Adjust.Controls.Add(this.label_AVO_HD151_Contrast_Value);
			this.groupBox_AVO_HD151_Color_Adjust.Controls.Add(this.label_AVO_HD151_Saturation_Value);
			this.groupBox_AVO_HD151_Color_Adjust.Controls.Add(this.label_AVO_HD151_Hue_Value);
			this.groupBox_AVO_HD151_Color_Adjust.Controls.Add(this.label_FormSettings_AVO_HD150_Brightness);
			this.groupBox_AVO_HD151_Color_Adjust.Controls.Add(this.track_AVO_HD151_Brightness);
			this.groupBox_AVO_HD151_Color_Adjust.Controls.Add(this.labell_FormSettings_AVO_HD150_Contrast);
			this.groupBox_AVO_HD151_Color_Adjust.Controls.Add(this.track_AVO_HD151_Contrast);
			this.groupBox_AVO_HD151_Color_Adjust.Controls.Add(this.label_FormSettings_AVO_HD150_Saturation);
			this.groupBox_AVO_HD151_Color_Adjust.Controls.Add(this.track_AVO_HD151_Saturation);
			this.groupBox_AVO_HD151_Color_Adjust.Controls.Add(this.label_FormSettings_AVO_HD150_Hue);
			this.groupBox_AVO_HD151_Color_Adjust.Controls.Add(this.track_AVO_HD151_Hue);
			this.groupBox_AVO_HD151_Color_Adjust.Location = new System.Drawing.Point(46,174);
			this.groupBox_AVO_HD151_Color_Adjust.Margin = new System.Windows.Forms.Padding(4,5,4,5);
			this.groupBox_AVO_HD151_Color_Adjust.Name = "groupBox_AVO_HD151_Color_Adjust";
			this.groupBox_AVO_HD151_Color_Adjust.Padding = new System.Windows.Forms.Padding(4,5,4,5);
			this.groupBox_AVO_HD151_Color_Adjust.Size = new System.Drawing.Size(591,328);
			this.groupBox_AVO_HD151_Color_Adjust.TabIndex = 49;
			this.groupBox_AVO_HD151_Color_Adjust.TabStop = false;
			this.groupBox_AVO_HD151_Color_Adjust.Text = "Color Adjust HD-150/151";
			//
			// label_AVO_HD151_Brightness_Value
			//
			this.label_AVO_HD151_Brightness_Value.Location = new System.Drawing.Point(438,271);
			this.label_AVO_HD151_Brightness_Value.Margin = new System.Windows.Forms.Padding(4,0,4,0);
			this.label_AVO_HD151_Brightness_Value.Name = "label_AVO_HD151_Brightness_Value";
			this.label_AVO_HD151_Brightness_Value.Size = new System.Drawing.Size(63,20);
			this.label_AVO_HD151_Brightness_Value.TabIndex = 44;
			this.label_AVO_HD151_Brightness_Value.Text = "0";
			this.label_AVO_HD151_Brightness_Value.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			this.label_AVO_HD151_Brightness_Value.Click += new System.EventHandler(this.Click_label_AVO_HD151_Brightness_Value);
			//
			// label_AVO_HD151_Contrast_Value
			//
			this.label_AVO_HD151_Contrast_Value.Location = new System.Drawing.Point(438,200);
			this.label_AVO_HD151_Contrast_Value.Margin = new System.Windows.Forms.Padding(4,0,4,0);
			this.label_AVO_HD151_Contrast_Value.Name = "label_AVO_HD151_Contrast_Value";
			this.label_AVO_HD151_Contrast_Value.Size = new System.Drawing.Size(63,20);
			this.label_AVO_HD151_Contrast_Value.TabIndex = 43;
			this.label_AVO_HD151_Contrast_Value.Text = "0";
			this.label_AVO_HD151_Contrast_Value.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			this.label_AVO_HD151_Contrast_Value.Click += new System.EventHandler(this.Click_label_AVO_HD151_Contrast_Value);
			//
			// label_AVO_HD151_Saturation_Value
			//
			this.label_AVO_HD151_Saturation_Value.Location = new System.Drawing.Point(438,131);
			this.label_AVO_HD151_Saturation_Value.Margin = new System.Windows.Forms.Padding(4,0,4,0);
			this.label_AVO_HD151_Saturation_Value.Name = "label_AVO_HD151_Saturation_Value";
			this.label_AVO_HD151_Saturation_Value.Size = new System.Drawing.Size(63,20);
			this.label_AVO_HD151_Saturation_Value.TabIndex = 42;
			this.label_AVO_HD151_Saturation_Value.Text = "0";
			this.label_AVO_HD151_Saturation_Value.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			this.label_AVO_HD151_Saturation_Value.Click += new System.EventHandler(this.Click_label_AVO_HD151_Saturation_Value);
			//
			// label_AVO_HD151_Hue_Value
			//
			this.label_AVO_HD151_Hue_Value.Location = new System.Drawing.Point(438,65);
			this.label_AVO_HD151_Hue_Value.Margin = new System.Windows.Forms.Padding(4,0,4,0);
			this.label_AVO_HD151_Hue_Value.Name = "label_AVO_HD151_Hue_Value";
			this.label_AVO_HD151_Hue_Value.Size = new System.Drawing.Size(63,20);
			this.label_AVO_HD151_Hue_Value.TabIndex = 41;
			this.label_AVO_HD151_Hue_Value.Text = "0";
			this.label_AVO_HD151_Hue_Value.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			this.label_AVO_HD151_Hue_Value.Click += new System.EventHandler(this.Click_label_AVO_HD151_Hue_Value);
			//
			// label_FormSettings_AVO_HD150_Brightness
			//
			this.label_FormSettings_AVO_HD150_Brightness.Location = new System.Drawing.Point(22,228);
			this.label_FormSettings_AVO_HD150_Brightness.Margin = new System.Windows.Forms.Padding(4,0,4,0);
			this.label_FormSettings_AVO_HD150_Brightness.Name = "label_FormSettings_AVO_HD150_Brightness";
			this.label_FormSettings_AVO_HD150_Brightness.Size = new System.Drawing.Size(543,20);
			this.label_FormSettings_AVO_HD150_Brightness.TabIndex = 40;
			this.label_FormSettings_AVO_HD150_Brightness.Text = "Brightness";
			this.label_FormSettings_AVO_HD150_Brightness.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			//
			// track_AVO_HD151_Brightness
			//
			this.track_AVO_HD151_Brightness.BackColor = System.Drawing.SystemColors.ControlLightLight;
			this.track_AVO_HD151_Brightness.Location = new System.Drawing.Point(22,249);
			this.track_AVO_HD151_Brightness.Margin = new System.Windows.Forms.Padding(4,5,4,5);
			this.track_AVO_HD151_Brightness.Maximum = 65536;
			this.track_AVO_HD151_Brightness.Name = "track_AVO_HD151_Brightness";
			this.track_AVO_HD151_Brightness.Size = new System.Drawing.Size(543,69);
			this.track_AVO_HD151_Brightness.TabIndex = 39;
			this.track_AVO_HD151_Brightness.TickStyle = System.Windows.Forms.TickStyle.None;
			this.toolTip1.SetToolTip(this.track_AVO_HD151_Brightness, resources.GetString("track_AVO_HD151_Brightness.ToolTip"));
			this.track_AVO_HD151_Brightness.Scroll += new System.EventHandler(this.Scroll_track_AVO_HD151_Brightness);
			//
			// labell_FormSettings_AVO_HD150_Contrast
			//
			this.labell_FormSettings_AVO_HD150_Contrast.Location = new System.Drawing.Point(22,160);
			this.labell_FormSettings_AVO_HD150_Contrast.Margin = new System.Windows.Forms.Padding(4,0,4,0);
			this.labell_FormSettings_AVO_HD150_Contrast.Name = "labell_FormSettings_AVO_HD150_Contrast";
			this.labell_FormSettings_AVO_HD150_Contrast.Size = new System.Drawing.Size(543,20);
			this.labell_FormSettings_AVO_HD150_Contrast.TabIndex = 38;
			this.labell_FormSettings_AVO_HD150_Contrast.Text = "Contrast";
			this.labell_FormSettings_AVO_HD150_Contrast.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			//
			// track_AVO_HD151_Contrast
			//
			this.track_AVO_HD151_Contrast.BackColor = System.Drawing.SystemColors.ControlLightLight;
			this.track_AVO_HD151_Contrast.Location = new System.Drawing.Point(22,180);
			this.track_AVO_HD151_Contrast.Margin = new System.Windows.Forms.Padding(4,5,4,5);
			this.track_AVO_HD151_Contrast.Maximum = 65536;
			this.track_AVO_HD151_Contrast.Name = "track_AVO_HD151_Contrast";
			this.track_AVO_HD151_Contrast.Size = new System.Drawing.Size(543,69);
			this.track_AVO_HD151_Contrast.TabIndex = 37;
			this.track_AVO_HD151_Contrast.TickStyle = System.Windows.Forms.TickStyle.None;
			this.toolTip1.SetToolTip(this.track_AVO_HD151_Contrast, resources.GetString("track_AVO_HD151_Contrast.ToolTip"));
			this.track_AVO_HD151_Contrast.Scroll += new System.EventHandler(this.Scroll_track_AVO_HD151_Contrast);
			//
			// label_FormSettings_AVO_HD150_Saturation
			//
			this.label_FormSettings_AVO_HD150_Saturation.Location = new System.Drawing.Point(22,92);
			this.label_FormSettings_AVO_HD150_Saturation.Margin = new System.Windows.Forms.Padding(4,0,4,0);
			this.label_FormSettings_AVO_HD150_Saturation.Name = "label_FormSettings_AVO_HD150_Saturation";
			this.label_FormSettings_AVO_HD150_Saturation.Size = new System.Drawing.Size(543,20);
			this.label_FormSettings_AVO_HD150_Saturation.TabIndex = 36;
			this.label_FormSettings_AVO_HD150_Saturation.Text = "Saturation";
			this.label_FormSettings_AVO_HD150_Saturation.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			//
			// track_AVO_HD151_Saturation
			//
			this.track_AVO_HD151_Saturation.BackColor = System.Drawing.SystemColors.ControlLightLight;
			this.track_AVO_HD151_Saturation.Location = new System.Drawing.Point(22,111);
			this.track_AVO_HD151_Saturation.Margin = new System.Windows.Forms.Padding(4,5,4,5);
			this.track_AVO_HD151_Saturation.Maximum = 65536;
			this.track_AVO_HD151_Saturation.Name = "track_AVO_HD151_Saturation";
			this.track_AVO_HD151_Saturation.Size = new System.Drawing.Size(543,69);
			this.track_AVO_HD151_Saturation.TabIndex = 35;
			this.track_AVO_HD151_Saturation.TickStyle = System.Windows.Forms.TickStyle.None;
			this.toolTip1.SetToolTip(this.track_AVO_HD151_Saturation, resources.GetString("track_AVO_HD151_Saturation.ToolTip"));
			this.track_AVO_HD151_Saturation.Scroll += new System.EventHandler(this.Scroll_track_AVO_HD151_Saturation);
			//
			// label_FormSettings_AVO_HD150_Hue
			//
			this.label_FormSettings_AVO_HD150_Hue.Location = new System.Drawing.Point(22,23);
			this.label_FormSettings_AVO_HD150_Hue.Margin = new System.Windows.Forms.Padding(4,0,4,0);
			this.label_FormSettings_AVO_HD150_Hue.Name = "label_FormSettings_AVO_HD150_Hue";
			this.label_FormSettings_AVO_HD150_Hue.Size = new System.Drawing.Size(543,20);
			this.label_FormSettings_AVO_HD150_Hue.TabIndex = 34;
			this.label_FormSettings_AVO_HD150_Hue.Text = "Hue";
			this.label_FormSettings_AVO_HD150_Hue.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			//
			// track_AVO_HD151_Hue
			//
			this.track_AVO_HD151_Hue.BackColor = System.Drawing.SystemColors.ControlLightLight;
			this.track_AVO_HD151_Hue.Location = new System.Drawing.Point(22,40);
			this.track_AVO_HD151_Hue.Margin = new System.Windows.Forms.Padding(4,5,4,5);
			this.track_AVO_HD151_Hue.Maximum = 65536;
			this.track_AVO_HD151_Hue.Name = "track_AVO_HD151_Hue";
			this.track_AVO_HD151_Hue.Size = new System.Drawing.Size(543,69);
			this.track_AVO_HD151_Hue.TabIndex = 33;
			this.track_AVO_HD151_Hue.TickStyle = System.Windows.Forms.TickStyle.None;
			this.toolTip1.SetToolTip(this.track_AVO_HD151_Hue, resources.GetString("track_AVO_HD151_Hue.ToolTip"));
			this.track_AVO_HD151_Hue.Scroll += new System.EventHandler(this.Scroll_track_AVO_HD151_Hue);
			//
			// groupBox_AVO_HD151_VideoInputs
			//
			this.groupBox_AVO_HD151_VideoInputs.Controls.Add(this.radioButton_AVO_HD151_Composite2);
			this.groupBox_AVO_HD151_VideoInputs.Controls.Add(this.radioButton_AVO_HD151_Composite1);
			this.groupBox_AVO_HD151_VideoInputs.Controls.Add(this.radioButton_AVO_HD151_Composite0);
			this.groupBox_AVO_HD151_VideoInputs.Controls.Add(this.radioButton_AVO_HD151_SVideo);
			this.groupBox_AVO_HD151_VideoInputs.Location = new System.Drawing.Point(46,23);
			this.groupBox_AVO_HD151_VideoInputs.Margin = new System.Windows.Forms.Padding(4,5,4,5);
			this.groupBox_AVO_HD151_VideoInputs.Name = "groupBox_AVO_HD151_VideoInputs";
			this.groupBox_AVO_HD151_VideoInputs.Padding = new System.Windows.Forms.Padding(4,5,4,5);
			this.groupBox_AVO_HD151_VideoInputs.Size = new System.Drawing.Size(591,72);
			this.groupBox_AVO_HD151_VideoInputs.TabIndex = 47;
			this.groupBox_AVO_HD151_VideoInputs.TabStop = false;
			this.groupBox_AVO_HD151_VideoInputs.Text = "Video Inputs     HD-151 Osprey 100e";
			//
			// radioButton_AVO_HD151_Composite2
			//
			this.radioButton_AVO_HD151_Composite2.AutoSize = true;
			this.radioButton_AVO_HD151_Composite2.Location = new System.Drawing.Point(424,26);
			this.radioButton_AVO_HD151_Composite2.Margin = new System.Windows.Forms.Padding(4,5,4,5);
			this.radioButton_AVO_HD151_Composite2.Name = "radioButton_AVO_HD151_Composite2";
			this.radioButton_AVO_HD151_Composite2.Size = new System.Drawing.Size(123,24);
			this.radioButton_AVO_HD151_Composite2.TabIndex = 29;
			this.radioButton_AVO_HD151_Composite2.TabStop = true;
			this.radioButton_AVO_HD151_Composite2.Text = "Composite 2";
			this.toolTip1.SetToolTip(this.radioButton_AVO_HD151_Composite2, resources.GetString("radioButton_AVO_HD151_Composite2.ToolTip"));
			this.radioButton_AVO_HD151_Composite2.UseVisualStyleBackColor = true;
			this.radioButton_AVO_HD151_Composite2.Click += new System.EventHandler(this.Click_radioButton_AVO_HD151_Composite2);
			//
			// radioButton_AVO_HD151_Composite1
			//
			this.radioButton_AVO_HD151_Composite1.AutoSize = true;
			this.radioButton_AVO_HD151_Composite1.Location = new System.Drawing.Point(286,26);
			this.radioButton_AVO_HD151_Composite1.Margin = new System.Windows.Forms.Padding(4,5,4,5);
			this.radioButton_AVO_HD151_Composite1.Name = "radioButton_AVO_HD151_Composite1";
			this.radioButton_AVO_HD151_Composite1.Size = new System.Drawing.Size(123,24);
			this.radioButton_AVO_HD151_Composite1.TabIndex = 28;
			this.radioButton_AVO_HD151_Composite1.TabStop = true;
			this.radioButton_AVO_HD151_Composite1.Text = "Composite 1";
			this.toolTip1.SetToolTip(this.radioButton_AVO_HD151_Composite1, resources.GetString("radioButton_AVO_HD151_Composite1.ToolTip"));
			this.radioButton_AVO_HD151_Composite1.UseVisualStyleBackColor = true;
			this.radioButton_AVO_HD151_Composite1.Click += new System.EventHandler(this.Click_radioButton_AVO_HD151_Composite1);
			//
			// radioButton_AVO_HD151_Composite0
			//
			this.radioButton_AVO_HD151_Composite0.AutoSize = true;
			this.radioButton_AVO_HD151_Composite0.Location = new System.Drawing.Point(153,29);
			this.radioButton_AVO_HD151_Composite0.Margin = new System.Windows.Forms.Padding(4,5,4,5);
			this.radioButton_AVO_HD151_Composite0.Name = "radioButton_AVO_HD151_Composite0";
			this.radioButton_AVO_HD151_Composite0.Size = new System.Drawing.Size(123,24);
			this.radioButton_AVO_HD151_Composite0.TabIndex = 27;
			this.radioButton_AVO_HD151_Composite0.TabStop = true;
			this.radioButton_AVO_HD151_Composite0.Text = "Composite 0";
			this.toolTip1.SetToolTip(this.radioButton_AVO_HD151_Composite0, resources.GetString("radioButton_AVO_HD151_Composite0.ToolTip"));
			this.radioButton_AVO_HD151_Composite0.UseVisualStyleBackColor = true;
			this.radioButton_AVO_HD151_Composite0.Click += new System.EventHandler(this.Click_radioButton_AVO_HD151_Composite0);
			//
			// radioButton_AVO_HD151_SVideo
			//
			this.radioButton_AVO_HD151_SVideo.AutoSize = true;
			this.radioButton_AVO_HD151_SVideo.Location = new System.Drawing.Point(42,26);
			this.radioButton_AVO_HD151_SVideo.Margin = new System.Windows.Forms.Padding(4,5,4,5);
			this.radioButton_AVO_HD151_SVideo.Name = "radioButton_AVO_HD151_SVideo";
			this.radioButton_AVO_HD151_SVideo.Size = new System.Drawing.Size(91,24);
			this.radioButton_AVO_HD151_SVideo.TabIndex = 26;
			this.radioButton_AVO_HD151_SVideo.TabStop = true;
			this.radioButton_AVO_HD151_SVideo.Text = "S-Video";
			this.toolTip1.SetToolTip(this.radioButton_AVO_HD151_SVideo, resources.GetString("radioButton_AVO_HD151_SVideo.ToolTip"));
			this.radioButton_AVO_HD151_SVideo.UseVisualStyleBackColor = true;
			this.radioButton_AVO_HD151_SVideo.Click += new System.EventHandler(this.Click_radioButton_AVO_HD151_SVideo);
			//
			// grbx_VideoInputStandards
			//
			this.grbx_VideoInputStandards.Controls.Add(this.radioButton_AVO_HD151_NTSC);
			this.grbx_VideoInputStandards.Controls.Add(this.radioButton_AVO_HD151_PAL);
			this.grbx_VideoInputStandards.Location = new System.Drawing.Point(46,105);
			this.grbx_VideoInputStandards.Margin = new System.Windows.Forms.Padding(4,5,4,5);
			this.grbx_VideoInputStandards.Name = "grbx_VideoInputStandards";
			this.grbx_VideoInputStandards.Padding = new System.Windows.Forms.Padding(4,5,4,5);
			this.grbx_VideoInputStandards.Size = new System.Drawing.Size(591,60);
			this.grbx_VideoInputStandards.TabIndex = 48;
			this.grbx_VideoInputStandards.TabStop = false;
			this.grbx_VideoInputStandards.Text = "Video Input Standards HD-150/151";
			//
			// radioButton_AVO_HD151_NTSC
			//
			this.radioButton_AVO_HD151_NTSC.AutoSize = true;
			this.radioButton_AVO_HD151_NTSC.Location = new System.Drawing.Point(177,28);
			this.radioButton_AVO_HD151_NTSC.Margin = new System.Windows.Forms.Padding(4,5,4,5);
			this.radioButton_AVO_HD151_NTSC.Name = "radioButton_AVO_HD151_NTSC";
			this.radioButton_AVO_HD151_NTSC.Size = new System.Drawing.Size(76,24);
			this.radioButton_AVO_HD151_NTSC.TabIndex = 31;
			this.radioButton_AVO_HD151_NTSC.TabStop = true;
			this.radioButton_AVO_HD151_NTSC.Text = "NTSC";
			this.toolTip1.SetToolTip(this.radioButton_AVO_HD151_NTSC, "If the Video Input is Analog, S-Video or Composite  \r\nthen the Video Input Standa" +
				"rd can be NTSC or PAL. \r\n\r\nSelect NTSC for the NTSC Video Standard.\r\n\r\n");
			this.radioButton_AVO_HD151_NTSC.UseVisualStyleBackColor = true;
			this.radioButton_AVO_HD151_NTSC.Click += new System.EventHandler(this.Click_radioButton_AVO_HD151_NTSC);
			//
			// radioButton_AVO_HD151_PAL
			//
			this.radioButton_AVO_HD151_PAL.AutoSize = true;
			this.radioButton_AVO_HD151_PAL.Location = new System.Drawing.Point(344,28);
			this.radioButton_AVO_HD151_PAL.Margin = new System.Windows.Forms.Padding(4,5,4,5);
			this.radioButton_AVO_HD151_PAL.Name = "radioButton_AVO_HD151_PAL";
			this.radioButton_AVO_HD151_PAL.Size = new System.Drawing.Size(64,24);
			this.radioButton_AVO_HD151_PAL.TabIndex = 30;
			this.radioButton_AVO_HD151_PAL.TabStop = true;
			this.radioButton_AVO_HD151_PAL.Text = "PAL";
			this.toolTip1.SetToolTip(this.radioButton_AVO_HD151_PAL, "If the Video Input is Analog, S-Video or Composite  \r\nthen the Video Input Standa" +
				"rd can be NTSC or PAL. \r\n\r\nSelect PAL for the PAL Video Standard.\r\n\r\n");
			this.radioButton_AVO_HD151_PAL.UseVisualStyleBackColor = true;
			this.radioButton_AVO_HD151_PAL.Click += new System.EventHandler(this.Click_radioButton_AVO_HD151_PAL);
			//
			// tabPage_FormSettings_HD150_Other
			//
			this.tabPage_FormSettings_HD150_Other.Controls.Add(this.textBox_AVO_HD151_Status_Other);
			this.tabPage_FormSettings_HD150_Other.Controls.Add(this.checkBox_AVO_HD151_System_Log_Active);
			this.tabPage_FormSettings_HD150_Other.Controls.Add(this.checkBox_AVO_HD151_ALERT_PageLog);
			this.tabPage_FormSettings_HD150_Other.Controls.Add(this.textBox_AVO_HD151_Font_Space_Width_Adjust);
			this.tabPage_FormSettings_HD150_Other.Controls.Add(this.label_FormSettings_AVO_HD150_Font_Space_Width_Adjust);
			this.tabPage_FormSettings_HD150_Other.Controls.Add(this.label_FormSettings_AVO_HD150_QuaveZa_Dot_Net_Server);
			this.tabPage_FormSettings_HD150_Other.Controls.Add(this.textBox_AVO_HD151_QuaveZa_Dot_Net_Server);
			this.tabPage_FormSettings_HD150_Other.Controls.Add(this.checkBox_AVO_HD151_Playlist_Log_Active);
			this.tabPage_FormSettings_HD150_Other.Controls.Add(this.label_FormSettings_AVO_HD150_Screen_Size_Aspect);
			this.tabPage_FormSettings_HD150_Other.Controls.Add(this.textBox_AVO_HD151_Screen_Size_Aspect);
			this.tabPage_FormSettings_HD150_Other.Controls.Add(this.checkBox_AVO_HD151_Unicode);
			this.tabPage_FormSettings_HD150_Other.Controls.Add(this.label_FormSettings_AVO_HD150_Screen_Size);
			this.tabPage_FormSettings_HD150_Other.Controls.Add(this.textBox_AVO_HD151_Screen_Size);
			this.tabPage_FormSettings_HD150_Other.Controls.Add(this.checkBox_AVO_HD151_Always_Load_AD_Files);
			this.tabPage_FormSettings_HD150_Other.Controls.Add(this.groupBox_AVO_HD151_RS232);
			this.tabPage_FormSettings_HD150_Other.Controls.Add(this.label_FormSettings_AVO_HD150_Info_Display_Time);
			this.tabPage_FormSettings_HD150_Other.Controls.Add(this.textBox_AVO_HD151_Infor_Display_Time_Value);
			this.tabPage_FormSettings_HD150_Other.Controls.Add(this.groupBox_AVO_HD151_Screen_Orientation);
			this.tabPage_FormSettings_HD150_Other.Location = new System.Drawing.Point(4, 29);
			this.tabPage_FormSettings_HD150_Other.Margin = new System.Windows.Forms.Padding(4,5,4,5);
			this.tabPage_FormSettings_HD150_Other.Name = "tabPage_FormSettings_HD150_Other";
			this.tabPage_FormSettings_HD150_Other.Size = new System.Drawing.Size(678,35);
			this.tabPage_FormSettings_HD150_Other.TabIndex = 2;
			this.tabPage_FormSettings_HD150_Other.Text = "Other";
			this.tabPage_FormSettings_HD150_Other.UseVisualStyleBackColor = true;
			//
			// textBox_AVO_HD151_Status_Other
			//
			this.textBox_AVO_HD151_Status_Other.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(249)))), ((int)(((byte)(249)))), ((int)(((byte)(248)))));
			this.textBox_AVO_HD151_Status_Other.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,((byte)(0)));
			this.textBox_AVO_HD151_Status_Other.ForeColor = System.Drawing.Color.Red;
			this.textBox_AVO_HD151_Status_Other.Location = new System.Drawing.Point(46,566);
			this.textBox_AVO_HD151_Status_Other.Margin = new System.Windows.Forms.Padding(4,5,4,5);
			this.textBox_AVO_HD151_Status_Other.Name = "textBox_AVO_HD151_Status_Other";
			this.textBox_AVO_HD151_Status_Other.Size = new System.Drawing.Size(577,35);
			this.textBox_AVO_HD151_Status_Other.TabIndex = 59;
			this.textBox_AVO_HD151_Status_Other.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			//
			// checkBox_AVO_HD151_System_Log_Active
			//
			this.checkBox_AVO_HD151_System_Log_Active.AutoSize = true;
			this.checkBox_AVO_HD151_System_Log_Active.Location = new System.Drawing.Point(45,371);
			this.checkBox_AVO_HD151_System_Log_Active.Margin = new System.Windows.Forms.Padding(4,5,4,5);
			this.checkBox_AVO_HD151_System_Log_Active.Name = "checkBox_AVO_HD151_System_Log_Active";
			this.checkBox_AVO_HD151_System_Log_Active.Size = new System.Drawing.Size(166,24);
			this.checkBox_AVO_HD151_System_Log_Active.TabIndex = 56;
			this.checkBox_AVO_HD151_System_Log_Active.Text = "System Log Active";
			this.toolTip1.SetToolTip(this.checkBox_AVO_HD151_System_Log_Active, "Check this box to record all System Log Messages \r\nin the ChyTV Log file on the" +
				" device.\r\n\r\n\r\n");
			this.checkBox_AVO_HD151_System_Log_Active.UseVisualStyleBackColor = true;
			this.checkBox_AVO_HD151_System_Log_Active.Click += new System.EventHandler(this.Click_checkBox_AVO_HD151_System_Log_Active);
			//
			// checkBox_AVO_HD151_ALERT_PageLog
			//
			this.checkBox_AVO_HD151_ALERT_PageLog.AutoSize = true;
			this.checkBox_AVO_HD151_ALERT_PageLog.Location = new System.Drawing.Point(420,371);
			this.checkBox_AVO_HD151_ALERT_PageLog.Margin = new System.Windows.Forms.Padding(4,5,4,5);
			this.checkBox_AVO_HD151_ALERT_PageLog.Name = "checkBox_AVO_HD151_ALERT_PageLog";
			this.checkBox_AVO_HD151_ALERT_PageLog.Size = new System.Drawing.Size(206,24);
			this.checkBox_AVO_HD151_ALERT_PageLog.TabIndex = 55;
			this.checkBox_AVO_HD151_ALERT_PageLog.Text = "ALERT Page Log Active";
			this.checkBox_AVO_HD151_ALERT_PageLog.UseVisualStyleBackColor = true;
			this.checkBox_AVO_HD151_ALERT_PageLog.Visible = false;
			this.checkBox_AVO_HD151_ALERT_PageLog.Click += new System.EventHandler(this.Click_checkBox_AVO_HD151_ALERT_PageLog);
			//
			// textBox_AVO_HD151_Font_Space_Width_Adjust
			//
			this.textBox_AVO_HD151_Font_Space_Width_Adjust.Location = new System.Drawing.Point(399,463);
			this.textBox_AVO_HD151_Font_Space_Width_Adjust.Margin = new System.Windows.Forms.Padding(4,5,4,5);
			this.textBox_AVO_HD151_Font_Space_Width_Adjust.Name = "textBox_AVO_HD151_Font_Space_Width_Adjust";
			this.textBox_AVO_HD151_Font_Space_Width_Adjust.Size = new System.Drawing.Size(85,26);
			this.textBox_AVO_HD151_Font_Space_Width_Adjust.TabIndex = 53;
			this.toolTip1.SetToolTip(this.textBox_AVO_HD151_Font_Space_Width_Adjust, resources.GetString("textBox_AVO_HD151_Font_Space_Width_Adjust.ToolTip"));
			this.textBox_AVO_HD151_Font_Space_Width_Adjust.TextChanged += new System.EventHandler(this.TextChanged_textBox_AVO_HD151_Font_Space_Width_Adjust);
			//
			// label_FormSettings_AVO_HD150_Font_Space_Width_Adjust
			//
			this.label_FormSettings_AVO_HD150_Font_Space_Width_Adjust.AutoSize = true;
			this.label_FormSettings_AVO_HD150_Font_Space_Width_Adjust.Location = new System.Drawing.Point(40,474);
			this.label_FormSettings_AVO_HD150_Font_Space_Width_Adjust.Margin = new System.Windows.Forms.Padding(4,0,4,0);
			this.label_FormSettings_AVO_HD150_Font_Space_Width_Adjust.Name = "label_FormSettings_AVO_HD150_Font_Space_Width_Adjust";
			this.label_FormSettings_AVO_HD150_Font_Space_Width_Adjust.Size = new System.Drawing.Size(319,20);
			this.label_FormSettings_AVO_HD150_Font_Space_Width_Adjust.TabIndex = 52;
			this.label_FormSettings_AVO_HD150_Font_Space_Width_Adjust.Text = "Fonts Space Width Adjust (1-99,default 40):";
			//
			// label_FormSettings_AVO_HD150_ChyTV_Dot_Net_Server
			//
			this.label_FormSettings_AVO_HD150_QuaveZa_Dot_Net_Server.AutoSize = true;
			this.label_FormSettings_AVO_HD150_QuaveZa_Dot_Net_Server.Location = new System.Drawing.Point(40,422);
			this.label_FormSettings_AVO_HD150_QuaveZa_Dot_Net_Server.Margin = new System.Windows.Forms.Padding(4,0,4,0);
			this.label_FormSettings_AVO_HD150_QuaveZa_Dot_Net_Server.Name = "label_FormSettings_AVO_HD150_ChyTV_Dot_Net_Server";
			this.label_FormSettings_AVO_HD150_QuaveZa_Dot_Net_Server.Size = new System.Drawing.Size(137,20);
			this.label_FormSettings_AVO_HD150_QuaveZa_Dot_Net_Server.TabIndex = 51;
			this.label_FormSettings_AVO_HD150_QuaveZa_Dot_Net_Server.Text = "ChyTV.net Server:";
			//
			// textBox_AVO_HD151_ChyTV_Dot_Net_Server
			//
			this.textBox_AVO_HD151_QuaveZa_Dot_Net_Server.Location = new System.Drawing.Point(204,417);
			this.textBox_AVO_HD151_QuaveZa_Dot_Net_Server.Margin = new System.Windows.Forms.Padding(4,5,4,5);
			this.textBox_AVO_HD151_QuaveZa_Dot_Net_Server.Name = "textBox_AVO_HD151_ChyTV_Dot_Net_Server";
			this.textBox_AVO_HD151_QuaveZa_Dot_Net_Server.Size = new System.Drawing.Size(391,26);
			this.textBox_AVO_HD151_QuaveZa_Dot_Net_Server.TabIndex = 50;
			this.toolTip1.SetToolTip(this.textBox_AVO_HD151_QuaveZa_Dot_Net_Server, "If the ChyTV.net system is used enter the\r\nIP Address of the ChyTV.net server. " +
				"\r\n\r\n");
			this.textBox_AVO_HD151_QuaveZa_Dot_Net_Server.TextChanged += new System.EventHandler(this.TextChanged_textBox_AVO_HD151_BridarixTV_Dot_Net_Server);
			//
			// checkBox_AVO_HD151_Playlist_Log_Active
			//
			this.checkBox_AVO_HD151_Playlist_Log_Active.AutoSize = true;
			this.checkBox_AVO_HD151_Playlist_Log_Active.Location = new System.Drawing.Point(237,371);
			this.checkBox_AVO_HD151_Playlist_Log_Active.Margin = new System.Windows.Forms.Padding(4,5,4,5);
			this.checkBox_AVO_HD151_Playlist_Log_Active.Name = "checkBox_AVO_HD151_Playlist_Log_Active";
			this.checkBox_AVO_HD151_Playlist_Log_Active.Size = new System.Drawing.Size(167,24);
			this.checkBox_AVO_HD151_Playlist_Log_Active.TabIndex = 49;
			this.checkBox_AVO_HD151_Playlist_Log_Active.Text = "PlayList Log Active";
			this.toolTip1.SetToolTip(this.checkBox_AVO_HD151_Playlist_Log_Active, "Check this box if you wish the ChyTV to Log each Page as it displays.");
			this.checkBox_AVO_HD151_Playlist_Log_Active.UseVisualStyleBackColor = true;
			this.checkBox_AVO_HD151_Playlist_Log_Active.Click += new System.EventHandler(this.Click_checkBox_AVO_HD151_Playlist_Log_Active);
			//
			// label_FormSettings_AVO_HD150_Screen_Size_Aspect
			//
			this.label_FormSettings_AVO_HD150_Screen_Size_Aspect.AutoSize = true;
			this.label_FormSettings_AVO_HD150_Screen_Size_Aspect.Location = new System.Drawing.Point(40,326);
			this.label_FormSettings_AVO_HD150_Screen_Size_Aspect.Margin = new System.Windows.Forms.Padding(4,0,4,0);
			this.label_FormSettings_AVO_HD150_Screen_Size_Aspect.Name = "label_FormSettings_AVO_HD150_Screen_Size_Aspect";
			this.label_FormSettings_AVO_HD150_Screen_Size_Aspect.Size = new System.Drawing.Size(153,20);
			this.label_FormSettings_AVO_HD150_Screen_Size_Aspect.TabIndex = 48;
			this.label_FormSettings_AVO_HD150_Screen_Size_Aspect.Text = "Screen Size Aspect:";
			//
			// textBox_AVO_HD151_Screen_Size_Aspect
			//
			this.textBox_AVO_HD151_Screen_Size_Aspect.Location = new System.Drawing.Point(204,322);
			this.textBox_AVO_HD151_Screen_Size_Aspect.Margin = new System.Windows.Forms.Padding(4,5,4,5);
			this.textBox_AVO_HD151_Screen_Size_Aspect.Name = "textBox_AVO_HD151_Screen_Size_Aspect";
			this.textBox_AVO_HD151_Screen_Size_Aspect.Size = new System.Drawing.Size(391,26);
			this.textBox_AVO_HD151_Screen_Size_Aspect.TabIndex = 47;
			this.toolTip1.SetToolTip(this.textBox_AVO_HD151_Screen_Size_Aspect, resources.GetString("textBox_AVO_HD151_Screen_Size_Aspect.ToolTip"));
			this.textBox_AVO_HD151_Screen_Size_Aspect.TextChanged += new System.EventHandler(this.TextChanged_textBox_AVO_HD151_Screen_Size_Aspect);
			//
			// checkBox_AVO_HD151_Unicode
			//
			this.checkBox_AVO_HD151_Unicode.AutoSize = true;
			this.checkBox_AVO_HD151_Unicode.Location = new System.Drawing.Point(42,506);
			this.checkBox_AVO_HD151_Unicode.Margin = new System.Windows.Forms.Padding(4,5,4,5);
			this.checkBox_AVO_HD151_Unicode.Name = "checkBox_AVO_HD151_Unicode";
			this.checkBox_AVO_HD151_Unicode.Size = new System.Drawing.Size(97,24);
			this.checkBox_AVO_HD151_Unicode.TabIndex = 46;
			this.checkBox_AVO_HD151_Unicode.Text = "UniCode";
			this.toolTip1.SetToolTip(this.checkBox_AVO_HD151_Unicode, "Check this if UTF-16 is to be used for the ChyTV \r\nCommands. This should normall" +
				"y NOT be checked\r\nsince UTF-8 is used by default.\r\n\r\n\r\n");
			this.checkBox_AVO_HD151_Unicode.UseVisualStyleBackColor = true;
			this.checkBox_AVO_HD151_Unicode.Visible = false;
			this.checkBox_AVO_HD151_Unicode.Click += new System.EventHandler(this.Click_checkBox_AVO_HD151_Unicode);
			//
			// label_FormSettings_AVO_HD150_Screen_Size
			//
			this.label_FormSettings_AVO_HD150_Screen_Size.AutoSize = true;
			this.label_FormSettings_AVO_HD150_Screen_Size.Location = new System.Drawing.Point(40,275);
			this.label_FormSettings_AVO_HD150_Screen_Size.Margin = new System.Windows.Forms.Padding(4,0,4,0);
			this.label_FormSettings_AVO_HD150_Screen_Size.Name = "label_FormSettings_AVO_HD150_Screen_Size";
			this.label_FormSettings_AVO_HD150_Screen_Size.Size = new System.Drawing.Size(99,20);
			this.label_FormSettings_AVO_HD150_Screen_Size.TabIndex = 45;
			this.label_FormSettings_AVO_HD150_Screen_Size.Text = "Screen Size:";
			//
			// textBox_AVO_HD151_Screen_Size
			//
			this.textBox_AVO_HD151_Screen_Size.Location = new System.Drawing.Point(204,271);
			this.textBox_AVO_HD151_Screen_Size.Margin = new System.Windows.Forms.Padding(4,5,4,5);
			this.textBox_AVO_HD151_Screen_Size.Name = "textBox_AVO_HD151_Screen_Size";
			this.textBox_AVO_HD151_Screen_Size.Size = new System.Drawing.Size(391,26);
			this.textBox_AVO_HD151_Screen_Size.TabIndex = 44;
			this.toolTip1.SetToolTip(this.textBox_AVO_HD151_Screen_Size, resources.GetString("textBox_AVO_HD151_Screen_Size.ToolTip"));
			this.textBox_AVO_HD151_Screen_Size.TextChanged += new System.EventHandler(this.TextChanged_textBox_AVO_HD151_Screen_Size);
			//
			// checkBox_AVO_HD151_Always_Load_AD_Files
			//
			this.checkBox_AVO_HD151_Always_Load_AD_Files.AutoSize = true;
			this.checkBox_AVO_HD151_Always_Load_AD_Files.Location = new System.Drawing.Point(399,106);
			this.checkBox_AVO_HD151_Always_Load_AD_Files.Margin = new System.Windows.Forms.Padding(4,5,4,5);
			this.checkBox_AVO_HD151_Always_Load_AD_Files.Name = "checkBox_AVO_HD151_Always_Load_AD_Files";
			this.checkBox_AVO_HD151_Always_Load_AD_Files.Size = new System.Drawing.Size(188,24);
			this.checkBox_AVO_HD151_Always_Load_AD_Files.TabIndex = 43;
			this.checkBox_AVO_HD151_Always_Load_AD_Files.Text = "Always Load AD Files";
			this.toolTip1.SetToolTip(this.checkBox_AVO_HD151_Always_Load_AD_Files, resources.GetString("checkBox_AVO_HD151_Always_Load_AD_Files.ToolTip"));
			this.checkBox_AVO_HD151_Always_Load_AD_Files.UseVisualStyleBackColor = true;
			this.checkBox_AVO_HD151_Always_Load_AD_Files.Click += new System.EventHandler(this.Click_checkBox_AVO_HD151_Always_Load_AD_Files);
			//
			// groupBox_AVO_HD151_RS232
			//
			this.groupBox_AVO_HD151_RS232.Controls.Add(this.label_FormSettings_AVO_HD150_Parity);
			this.groupBox_AVO_HD151_RS232.Controls.Add(this.comboBox_AVO_HD151_Parity);
			this.groupBox_AVO_HD151_RS232.Controls.Add(this.label_FormSettings_AVO_HD150_Bits);
			this.groupBox_AVO_HD151_RS232.Controls.Add(this.comboBox_AVO_HD151_Bits);
			this.groupBox_AVO_HD151_RS232.Controls.Add(this.label_FormSettings_AVO_HD150_StopBits);
			this.groupBox_AVO_HD151_RS232.Controls.Add(this.comboBox_AVO_HD151_StopBits);
			this.groupBox_AVO_HD151_RS232.Controls.Add(this.label_FormSettings_AVO_HD150_Baud);
			this.groupBox_AVO_HD151_RS232.Controls.Add(this.comboBox_AVO_HD151_Baud);
			this.groupBox_AVO_HD151_RS232.Location = new System.Drawing.Point(32,142);
			this.groupBox_AVO_HD151_RS232.Margin = new System.Windows.Forms.Padding(4,5,4,5);
			this.groupBox_AVO_HD151_RS232.Name = "groupBox_AVO_HD151_RS232";
			this.groupBox_AVO_HD151_RS232.Padding = new System.Windows.Forms.Padding(4,5,4,5);
			this.groupBox_AVO_HD151_RS232.Size = new System.Drawing.Size(566,115);
			this.groupBox_AVO_HD151_RS232.TabIndex = 42;
			this.groupBox_AVO_HD151_RS232.TabStop = false;
			this.groupBox_AVO_HD151_RS232.Text = "RS232";
			//
			// label_FormSettings_AVO_HD150_Parity
			//
			this.label_FormSettings_AVO_HD150_Parity.AutoSize = true;
			this.label_FormSettings_AVO_HD150_Parity.Location = new System.Drawing.Point(284,75);
			this.label_FormSettings_AVO_HD150_Parity.Margin = new System.Windows.Forms.Padding(4,0,4,0);
			this.label_FormSettings_AVO_HD150_Parity.Name = "label_FormSettings_AVO_HD150_Parity";
			this.label_FormSettings_AVO_HD150_Parity.Size = new System.Drawing.Size(71,20);
			this.label_FormSettings_AVO_HD150_Parity.TabIndex = 34;
			this.label_FormSettings_AVO_HD150_Parity.Text = "PARITY:";
			//
			// comboBox_AVO_HD151_Parity
			//
			this.comboBox_AVO_HD151_Parity.FormattingEnabled = true;
			this.comboBox_AVO_HD151_Parity.Items.AddRange(new object[] {"No Parity","Odd","Even"});
			this.comboBox_AVO_HD151_Parity.Location = new System.Drawing.Point(384,71);
			this.comboBox_AVO_HD151_Parity.Margin = new System.Windows.Forms.Padding(4,5,4,5);
			this.comboBox_AVO_HD151_Parity.Name = "comboBox_AVO_HD151_Parity";
			this.comboBox_AVO_HD151_Parity.Size = new System.Drawing.Size(136,28);
			this.comboBox_AVO_HD151_Parity.TabIndex = 33;
			this.toolTip1.SetToolTip(this.comboBox_AVO_HD151_Parity, "For RS232 - Enter the parity.\r\n");
			this.comboBox_AVO_HD151_Parity.SelectionChangeCommitted += new System.EventHandler(this.SelectionChangeCommitted_comboBox_AVO_HD151_Parity);
			//
			// label_FormSettings_AVO_HD150_Bits
			//
			this.label_FormSettings_AVO_HD150_Bits.AutoSize = true;
			this.label_FormSettings_AVO_HD150_Bits.Location = new System.Drawing.Point(9,75);
			this.label_FormSettings_AVO_HD150_Bits.Margin = new System.Windows.Forms.Padding(4,0,4,0);
			this.label_FormSettings_AVO_HD150_Bits.Name = "label_FormSettings_AVO_HD150_Bits";
			this.label_FormSettings_AVO_HD150_Bits.Size = new System.Drawing.Size(49,20);
			this.label_FormSettings_AVO_HD150_Bits.TabIndex = 32;
			this.label_FormSettings_AVO_HD150_Bits.Text = "BITS:";
			//
			// comboBox_AVO_HD151_Bits
			//
			this.comboBox_AVO_HD151_Bits.FormattingEnabled = true;
			this.comboBox_AVO_HD151_Bits.Items.AddRange(new object[] {"7","8"});
			this.comboBox_AVO_HD151_Bits.Location = new System.Drawing.Point(78,71);
			this.comboBox_AVO_HD151_Bits.Margin = new System.Windows.Forms.Padding(4,5,4,5);
			this.comboBox_AVO_HD151_Bits.Name = "comboBox_AVO_HD151_Bits";
			this.comboBox_AVO_HD151_Bits.Size = new System.Drawing.Size(136,28);
			this.comboBox_AVO_HD151_Bits.TabIndex = 31;
			this.toolTip1.SetToolTip(this.comboBox_AVO_HD151_Bits, "For RS232 - Enter the number of bits.\r\n");
			this.comboBox_AVO_HD151_Bits.SelectionChangeCommitted += new System.EventHandler(this.SelectionChangeCommitted_comboBox_AVO_HD151_Bits);
			//
			// label_FormSettings_AVO_HD150_StopBits
			//
			this.label_FormSettings_AVO_HD150_StopBits.AutoSize = true;
			this.label_FormSettings_AVO_HD150_StopBits.Location = new System.Drawing.Point(284,34);
			this.label_FormSettings_AVO_HD150_StopBits.Margin = new System.Windows.Forms.Padding(4,0,4,0);
			this.label_FormSettings_AVO_HD150_StopBits.Name = "label_FormSettings_AVO_HD150_StopBits";
			this.label_FormSettings_AVO_HD150_StopBits.Size = new System.Drawing.Size(95,20);
			this.label_FormSettings_AVO_HD150_StopBits.TabIndex = 30;
			this.label_FormSettings_AVO_HD150_StopBits.Text = "STOP BITS:";
			//
			// comboBox_AVO_HD151_StopBits
			//
			this.comboBox_AVO_HD151_StopBits.FormattingEnabled = true;
			this.comboBox_AVO_HD151_StopBits.Items.AddRange(new object[] {"1","2"});
			this.comboBox_AVO_HD151_StopBits.Location = new System.Drawing.Point(384,29);
			this.comboBox_AVO_HD151_StopBits.Margin = new System.Windows.Forms.Padding(4,5,4,5);
			this.comboBox_AVO_HD151_StopBits.Name = "comboBox_AVO_HD151_StopBits";
			this.comboBox_AVO_HD151_StopBits.Size = new System.Drawing.Size(136,28);
			this.comboBox_AVO_HD151_StopBits.TabIndex = 29;
			this.toolTip1.SetToolTip(this.comboBox_AVO_HD151_StopBits, "For RS232 - Enter the number of stop bits.\r\n");
			this.comboBox_AVO_HD151_StopBits.SelectedIndexChanged += new System.EventHandler(this.SelectionChangeCommitted_comboBox_AVO_HD151_StopBits);
			//
			// label_FormSettings_AVO_HD150_Baud
			//
			this.label_FormSettings_AVO_HD150_Baud.AutoSize = true;
			this.label_FormSettings_AVO_HD150_Baud.Location = new System.Drawing.Point(9,34);
			this.label_FormSettings_AVO_HD150_Baud.Margin = new System.Windows.Forms.Padding(4,0,4,0);
			this.label_FormSettings_AVO_HD150_Baud.Name = "label_FormSettings_AVO_HD150_Baud";
			this.label_FormSettings_AVO_HD150_Baud.Size = new System.Drawing.Size(59,20);
			this.label_FormSettings_AVO_HD150_Baud.TabIndex = 28;
			this.label_FormSettings_AVO_HD150_Baud.Text = "BAUD:";
			//
			// comboBox_AVO_HD151_Baud
			//
			this.comboBox_AVO_HD151_Baud.FormattingEnabled = true;
			this.comboBox_AVO_HD151_Baud.Items.AddRange(new object[] {"4800","9600","19200","38400","57600","115200"});
			this.comboBox_AVO_HD151_Baud.Location = new System.Drawing.Point(78,29);
			this.comboBox_AVO_HD151_Baud.Margin = new System.Windows.Forms.Padding(4,5,4,5);
			this.comboBox_AVO_HD151_Baud.Name = "comboBox_AVO_HD151_Baud";
			this.comboBox_AVO_HD151_Baud.Size = new System.Drawing.Size(136,28);
			this.comboBox_AVO_HD151_Baud.TabIndex = 0;
			this.toolTip1.SetToolTip(this.comboBox_AVO_HD151_Baud, "For RS232 - Enter the BAUD rate.\r\n");
			this.comboBox_AVO_HD151_Baud.SelectionChangeCommitted += new System.EventHandler(this.SelectionChangeCommitted_comboBox_AVO_HD151_Baud);
			//
			// label_FormSettings_AVO_HD150_Info_Display_Time
			//
			this.label_FormSettings_AVO_HD150_Info_Display_Time.AutoSize = true;
			this.label_FormSettings_AVO_HD150_Info_Display_Time.Location = new System.Drawing.Point(44,106);
			this.label_FormSettings_AVO_HD150_Info_Display_Time.Margin = new System.Windows.Forms.Padding(4,0,4,0);
			this.label_FormSettings_AVO_HD150_Info_Display_Time.Name = "label_FormSettings_AVO_HD150_Info_Display_Time";
			this.label_FormSettings_AVO_HD150_Info_Display_Time.Size = new System.Drawing.Size(203,20);
			this.label_FormSettings_AVO_HD150_Info_Display_Time.TabIndex = 41;
			this.label_FormSettings_AVO_HD150_Info_Display_Time.Text = "Info DisplayTime (Seconds)";
			//
			// textBox_AVO_HD151_Infor_Display_Time_Value
			//
			this.textBox_AVO_HD151_Infor_Display_Time_Value.Location = new System.Drawing.Point(261,102);
			this.textBox_AVO_HD151_Infor_Display_Time_Value.Margin = new System.Windows.Forms.Padding(4,5,4,5);
			this.textBox_AVO_HD151_Infor_Display_Time_Value.Name = "textBox_AVO_HD151_Infor_Display_Time_Value";
			this.textBox_AVO_HD151_Infor_Display_Time_Value.Size = new System.Drawing.Size(68,26);
			this.textBox_AVO_HD151_Infor_Display_Time_Value.TabIndex = 40;
			this.toolTip1.SetToolTip(this.textBox_AVO_HD151_Infor_Display_Time_Value, "This sets the amount of time in seconds the initial Information Gray \r\nscreen re" +
				"mains on the Video Out.\r\n\r\nTo turn off the Gray screen blank out this field.\r\n\r" +
				"\n\r\n");
			this.textBox_AVO_HD151_Infor_Display_Time_Value.TextChanged += new System.EventHandler(this.TextChanged_textBox_AVO_HD151_Infor_Display_Time_Value);
			//
			// groupBox_AVO_HD151_Screen_Orientation
			//
			this.groupBox_AVO_HD151_Screen_Orientation.Controls.Add(this.radioButton_AVO_HD151_Landscape);
			this.groupBox_AVO_HD151_Screen_Orientation.Controls.Add(this.radioButton_AVO_HD151_Portrait_Left);
			this.groupBox_AVO_HD151_Screen_Orientation.Controls.Add(this.radioButton_AVO_HD151_Portrait_Right);
			this.groupBox_AVO_HD151_Screen_Orientation.Location = new System.Drawing.Point(32,34);
			this.groupBox_AVO_HD151_Screen_Orientation.Margin = new System.Windows.Forms.Padding(4,5,4,5);
			this.groupBox_AVO_HD151_Screen_Orientation.Name = "groupBox_AVO_HD151_Screen_Orientation";
			this.groupBox_AVO_HD151_Screen_Orientation.Padding = new System.Windows.Forms.Padding(4,5,4,5);
			this.groupBox_AVO_HD151_Screen_Orientation.Size = new System.Drawing.Size(566,63);
			this.groupBox_AVO_HD151_Screen_Orientation.TabIndex = 39;
			this.groupBox_AVO_HD151_Screen_Orientation.TabStop = false;
			this.groupBox_AVO_HD151_Screen_Orientation.Text = "Screen Orientation";
			//
			// radioButton_AVO_HD151_Landscape
			//
			this.radioButton_AVO_HD151_Landscape.AutoSize = true;
			this.radioButton_AVO_HD151_Landscape.Location = new System.Drawing.Point(16,29);
			this.radioButton_AVO_HD151_Landscape.Margin = new System.Windows.Forms.Padding(4,5,4,5);
			this.radioButton_AVO_HD151_Landscape.Name = "radioButton_AVO_HD151_Landscape";
			this.radioButton_AVO_HD151_Landscape.Size = new System.Drawing.Size(113,24);
			this.radioButton_AVO_HD151_Landscape.TabIndex = 0;
			this.radioButton_AVO_HD151_Landscape.TabStop = true;
			this.radioButton_AVO_HD151_Landscape.Text = "Landscape";
			this.toolTip1.SetToolTip(this.radioButton_AVO_HD151_Landscape, "This sets the Video Output Orientation to Landscape where \r\nwidth is greater tha" +
				"n height.\r\n\r\n");
			this.radioButton_AVO_HD151_Landscape.UseVisualStyleBackColor = true;
			this.radioButton_AVO_HD151_Landscape.Click += new System.EventHandler(this.Click_radioButton_AVO_HD151_Landscape);
			//
			// radioButton_AVO_HD151_Portrait_Left
			//
			this.radioButton_AVO_HD151_Portrait_Left.AutoSize = true;
			this.radioButton_AVO_HD151_Portrait_Left.Location = new System.Drawing.Point(393,29);
			this.radioButton_AVO_HD151_Portrait_Left.Margin = new System.Windows.Forms.Padding(4,5,4,5);
			this.radioButton_AVO_HD151_Portrait_Left.Name = "radioButton_AVO_HD151_Portrait_Left";
			this.radioButton_AVO_HD151_Portrait_Left.Size = new System.Drawing.Size(154,24);
			this.radioButton_AVO_HD151_Portrait_Left.TabIndex = 2;
			this.radioButton_AVO_HD151_Portrait_Left.TabStop = true;
			this.radioButton_AVO_HD151_Portrait_Left.Text = "Portrait Left (-90)";
			this.toolTip1.SetToolTip(this.radioButton_AVO_HD151_Portrait_Left, "This sets the Video Output Orientation to Portrait by\r\nrotating the screen displ" +
				"ay to the left by 90 degrees.\r\n\r\n\r\n");
			this.radioButton_AVO_HD151_Portrait_Left.UseVisualStyleBackColor = true;
			this.radioButton_AVO_HD151_Portrait_Left.Click += new System.EventHandler(this.Click_radioButton_AVO_HD151_Portrait_Left);
			//
			// radioButton_AVO_HD151_Portrait_Right
			//
			this.radioButton_AVO_HD151_Portrait_Right.AutoSize = true;
			this.radioButton_AVO_HD151_Portrait_Right.Location = new System.Drawing.Point(178,29);
			this.radioButton_AVO_HD151_Portrait_Right.Margin = new System.Windows.Forms.Padding(4,5,4,5);
			this.radioButton_AVO_HD151_Portrait_Right.Name = "radioButton_AVO_HD151_Portrait_Right";
			this.radioButton_AVO_HD151_Portrait_Right.Size = new System.Drawing.Size(159,24);
			this.radioButton_AVO_HD151_Portrait_Right.TabIndex = 1;
			this.radioButton_AVO_HD151_Portrait_Right.TabStop = true;
			this.radioButton_AVO_HD151_Portrait_Right.Text = "Portrait Right (90)";
			this.toolTip1.SetToolTip(this.radioButton_AVO_HD151_Portrait_Right, "This sets the Video Output Orientation to Portrait by\r\nrotating the screen disp" +
				"lay to the right by 90 degrees.\r\n\r\n");
			this.radioButton_AVO_HD151_Portrait_Right.UseVisualStyleBackColor = true;
			this.radioButton_AVO_HD151_Portrait_Right.Click += new System.EventHandler(this.Click_radioButton_AVO_HD151_Portrait_Right);
			//
			// tabPage9
			//
			this.tabPage9.Location = new System.Drawing.Point(4, 29);
			this.tabPage9.Margin = new System.Windows.Forms.Padding(4,5,4,5);
			this.tabPage9.Name = "tabPage9";
			this.tabPage9.Size = new System.Drawing.Size(678,35);
			this.tabPage9.TabIndex = 3;
			this.tabPage9.Text = "100-150-151";
			this.tabPage9.UseVisualStyleBackColor = true;
			//
			// tabControl_AVO_HD251
			//
			this.tabControl_AVO_HD251.Controls.Add(this.tabPage4);
			this.tabControl_AVO_HD251.Controls.Add(this.tabPage5);
			this.tabControl_AVO_HD251.Controls.Add(this.tabPage6);
			this.tabControl_AVO_HD251.Controls.Add(this.tabPage_HD251);
			this.tabControl_AVO_HD251.Location = new System.Drawing.Point(4, 169);
			this.tabControl_AVO_HD251.Margin = new System.Windows.Forms.Padding(0);
			this.tabControl_AVO_HD251.Name = "tabControl_AVO_HD251";
			this.tabControl_AVO_HD251.SelectedIndex = 0;
			this.tabControl_AVO_HD251.Size = new System.Drawing.Size(682,45);
			this.tabControl_AVO_HD251.TabIndex = 58;
			this.tabControl_AVO_HD251.Visible = false;
			//
			// tabPage4
			//
			this.tabPage4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(249)))), ((int)(((byte)(249)))), ((int)(((byte)(248)))));
			this.tabPage4.Controls.Add(this.checkBox_AVO_HD251_Use_Line_In_On_Non_AV_Pages);
			this.tabPage4.Controls.Add(this.groupBox9);
			this.tabPage4.Controls.Add(this.textBox_AVO_HD251_Status_Audio);
			this.tabPage4.Controls.Add(this.label73);
			this.tabPage4.Controls.Add(this.groupBox10);
			this.tabPage4.Controls.Add(this.label_AVO_HD251_HDMI_SDI_Volume_Value);
			this.tabPage4.Controls.Add(this.label75);
			this.tabPage4.Controls.Add(this.track_AVO_HD251_HDMI_SDI_Volume);
			this.tabPage4.Controls.Add(this.label_AVO_HD251_MPEG_Volume_Value);
			this.tabPage4.Controls.Add(this.track_AVO_HD251_MPEG_Volume);
			this.tabPage4.Controls.Add(this.label77);
			this.tabPage4.Controls.Add(this.label_AVO_HD251_LineIn_Volume_Value);
			this.tabPage4.Controls.Add(this.label79);
			this.tabPage4.Controls.Add(this.track_AVO_HD251_LineIn_Volume);
			this.tabPage4.Controls.Add(this.checkBox_AVO_HD251_Mute_Audio);
			this.tabPage4.Location = new System.Drawing.Point(4, 29);
			this.tabPage4.Margin = new System.Windows.Forms.Padding(4,5,4,5);
			this.tabPage4.Name = "tabPage4";
			this.tabPage4.Padding = new System.Windows.Forms.Padding(4,5,4,5);
			this.tabPage4.Size = new System.Drawing.Size(674,12);
			this.tabPage4.TabIndex = 0;
			this.tabPage4.Text = "Audio";
			//
			// checkBox_AVO_HD251_Use_Line_In_On_Non_AV_Pages
			//
			this.checkBox_AVO_HD251_Use_Line_In_On_Non_AV_Pages.AutoSize = true;
			this.checkBox_AVO_HD251_Use_Line_In_On_Non_AV_Pages.Location = new System.Drawing.Point(52,535);
			this.checkBox_AVO_HD251_Use_Line_In_On_Non_AV_Pages.Margin = new System.Windows.Forms.Padding(4,5,4,5);
			this.checkBox_AVO_HD251_Use_Line_In_On_Non_AV_Pages.Name = "checkBox_AVO_HD251_Use_Line_In_On_Non_AV_Pages";
			this.checkBox_AVO_HD251_Use_Line_In_On_Non_AV_Pages.Size = new System.Drawing.Size(250,24);
			this.checkBox_AVO_HD251_Use_Line_In_On_Non_AV_Pages.TabIndex = 55;
			this.checkBox_AVO_HD251_Use_Line_In_On_Non_AV_Pages.Text = "Use Line In On Non-AV Pages";
			this.toolTip1.SetToolTip(this.checkBox_AVO_HD251_Use_Line_In_On_Non_AV_Pages, "Check this box to use Line In Audio for all Non-AV Pages.\r\n\r\nIf Audio is to play" +
				" from an external source like an IPOD\r\ncheck this box.\r\n\r\n");
			this.checkBox_AVO_HD251_Use_Line_In_On_Non_AV_Pages.UseVisualStyleBackColor = true;
			this.checkBox_AVO_HD251_Use_Line_In_On_Non_AV_Pages.Click += new System.EventHandler(this.Click_checkBox_AVO_HD251_Use_Line_In_On_Non_AV_Pages);
			//
			// groupBox9
			//
			this.groupBox9.Controls.Add(this.radioButton5);
			this.groupBox9.Controls.Add(this.radioButton6);
			this.groupBox9.Location = new System.Drawing.Point(272,412);
			this.groupBox9.Margin = new System.Windows.Forms.Padding(4,5,4,5);
			this.groupBox9.Name = "groupBox9";
			this.groupBox9.Padding = new System.Windows.Forms.Padding(4,5,4,5);
			this.groupBox9.Size = new System.Drawing.Size(213,114);
			this.groupBox9.TabIndex = 53;
			this.groupBox9.TabStop = false;
			this.groupBox9.Text = "Audio Out";
			this.toolTip1.SetToolTip(this.groupBox9, "Changing Audio Out will not \r\nshow in these settings Until the ChyTV\r\nis Restar" +
				"ted.\r\n");
			this.groupBox9.Visible = false;
			//
			// radioButton5
			//
			this.radioButton5.AutoSize = true;
			this.radioButton5.Location = new System.Drawing.Point(12,65);
			this.radioButton5.Margin = new System.Windows.Forms.Padding(4,5,4,5);
			this.radioButton5.Name = "radioButton5";
			this.radioButton5.Size = new System.Drawing.Size(193,24);
			this.radioButton5.TabIndex = 1;
			this.radioButton5.TabStop = true;
			this.radioButton5.Text = "Analog Audio Line Out";
			this.toolTip1.SetToolTip(this.radioButton5, "Changing Audio Out will not \r\nshow in these settings Until the ChyTV\r\nis Restar" +
				"ted.\r\n");
			this.radioButton5.UseVisualStyleBackColor = true;
			//
			// radioButton6
			//
			this.radioButton6.AutoSize = true;
			this.radioButton6.Location = new System.Drawing.Point(12,26);
			this.radioButton6.Margin = new System.Windows.Forms.Padding(4,5,4,5);
			this.radioButton6.Name = "radioButton6";
			this.radioButton6.Size = new System.Drawing.Size(151,24);
			this.radioButton6.TabIndex = 0;
			this.radioButton6.TabStop = true;
			this.radioButton6.Text = "HDMI Audio Out";
			this.toolTip1.SetToolTip(this.radioButton6, "Changing Audio Out will not \r\nshow in these settings Until the ChyTV\r\nis Restar" +
				"ted.");
			this.radioButton6.UseVisualStyleBackColor = true;
			//
			// textBox_AVO_HD251_Status_Audio
			//
			this.textBox_AVO_HD251_Status_Audio.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(249)))), ((int)(((byte)(249)))), ((int)(((byte)(248)))));
			this.textBox_AVO_HD251_Status_Audio.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,((byte)(0)));
			this.textBox_AVO_HD251_Status_Audio.ForeColor = System.Drawing.Color.Red;
			this.textBox_AVO_HD251_Status_Audio.Location = new System.Drawing.Point(52,563);
			this.textBox_AVO_HD251_Status_Audio.Margin = new System.Windows.Forms.Padding(4,5,4,5);
			this.textBox_AVO_HD251_Status_Audio.Name = "textBox_AVO_HD251_Status_Audio";
			this.textBox_AVO_HD251_Status_Audio.Size = new System.Drawing.Size(577,35);
			this.textBox_AVO_HD251_Status_Audio.TabIndex = 52;
			this.textBox_AVO_HD251_Status_Audio.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			//
			// label73
			//
			this.label73.AutoSize = true;
			this.label73.Location = new System.Drawing.Point(99,63);
			this.label73.Margin = new System.Windows.Forms.Padding(4,0,4,0);
			this.label73.Name = "label73";
			this.label73.Size = new System.Drawing.Size(531,20);
			this.label73.TabIndex = 36;
			this.label73.Text = "---------------------------------------------- Volume ----------------------" +
				"------------------------";
			//
			// groupBox10
			//
			this.groupBox10.Controls.Add(this.radioButton_AVO_HD251_VideoInAudioSrc_HDMI);
			this.groupBox10.Controls.Add(this.radioButton_AVO_HD251_VideoInAudioSrc_Line);
			this.groupBox10.Location = new System.Drawing.Point(52,412);
			this.groupBox10.Margin = new System.Windows.Forms.Padding(4,5,4,5);
			this.groupBox10.Name = "groupBox10";
			this.groupBox10.Padding = new System.Windows.Forms.Padding(4,5,4,5);
			this.groupBox10.Size = new System.Drawing.Size(192,114);
			this.groupBox10.TabIndex = 35;
			this.groupBox10.TabStop = false;
			this.groupBox10.Text = "Video In Audio Source";
			//
			// radioButton_AVO_HD251_VideoInAudioSrc_HDMI
			//
			this.radioButton_AVO_HD251_VideoInAudioSrc_HDMI.AutoSize = true;
			this.radioButton_AVO_HD251_VideoInAudioSrc_HDMI.Location = new System.Drawing.Point(26,65);
			this.radioButton_AVO_HD251_VideoInAudioSrc_HDMI.Margin = new System.Windows.Forms.Padding(4,5,4,5);
			this.radioButton_AVO_HD251_VideoInAudioSrc_HDMI.Name = "radioButton_AVO_HD251_VideoInAudioSrc_HDMI";
			this.radioButton_AVO_HD251_VideoInAudioSrc_HDMI.Size = new System.Drawing.Size(108,24);
			this.radioButton_AVO_HD251_VideoInAudioSrc_HDMI.TabIndex = 1;
			this.radioButton_AVO_HD251_VideoInAudioSrc_HDMI.TabStop = true;
			this.radioButton_AVO_HD251_VideoInAudioSrc_HDMI.Text = "HDMI/SDI";
			this.toolTip1.SetToolTip(this.radioButton_AVO_HD251_VideoInAudioSrc_HDMI, "Check this if the Live Video Audio source \r\nis coming from HDMI/SDI video connec" +
				"tor.\r\n\r\n");
			this.radioButton_AVO_HD251_VideoInAudioSrc_HDMI.UseVisualStyleBackColor = true;
			this.radioButton_AVO_HD251_VideoInAudioSrc_HDMI.Click += new System.EventHandler(this.Click_radioButton_AVO_HD251_VideoInAudioSrc_HDMI);
		}
	}
}
