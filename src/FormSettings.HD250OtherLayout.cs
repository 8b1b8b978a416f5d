/*
 * Sets layout, tooltips and event handlers for settings-form controls, and hooks up its timers and
 * background workers.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Net.Sockets;
using System.Runtime.InteropServices;
using System.Text;
using System.Windows.Forms;
using Microsoft.VisualBasic;

namespace JalmeMex
{
    public partial class FormSettings : System.Windows.Forms.Form
    {
        /// <summary>
        /// Assumes each control field already exists, since it only configures controls and adds
        /// them to containers.
        /// </summary>
        private void InitializeComponentPart11()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormSettings));
            this.toolTip1.SetToolTip(this.trackBar_AVO_HD250_Timing, "If External Keying is used then slider will adjust timing.\r\n\r\nUse Keyboard Arrow Left and Right to move slider in single \r\nincrements.");
            this.trackBar_AVO_HD250_Timing.Scroll += new System.EventHandler(this.Scroll_trackBar_AVO_HD250_Timing);
            // label_BM_VideoOut
            this.label_BM_VideoOut.AutoSize = true;
            this.label_BM_VideoOut.Enabled = false;
            this.label_BM_VideoOut.Location = new System.Drawing.Point(42, 374);
            this.label_BM_VideoOut.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label_BM_VideoOut.Name = "label_BM_VideoOut";
            this.label_BM_VideoOut.Size = new System.Drawing.Size(84, 20);
            this.label_BM_VideoOut.TabIndex = 54;
            this.label_BM_VideoOut.Text = "Video Out:";
            // checkBox_HD250_Video_Out_Not_PsF
            this.checkBox_HD250_Video_Out_Not_PsF.AutoSize = true;
            this.checkBox_HD250_Video_Out_Not_PsF.Enabled = false;
            this.checkBox_HD250_Video_Out_Not_PsF.Location = new System.Drawing.Point(165, 397);
            this.checkBox_HD250_Video_Out_Not_PsF.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.checkBox_HD250_Video_Out_Not_PsF.Name = "checkBox_HD250_Video_Out_Not_PsF";
            this.checkBox_HD250_Video_Out_Not_PsF.Size = new System.Drawing.Size(92, 24);
            this.checkBox_HD250_Video_Out_Not_PsF.TabIndex = 53;
            this.checkBox_HD250_Video_Out_Not_PsF.Text = "Not PsF";
            this.checkBox_HD250_Video_Out_Not_PsF.UseVisualStyleBackColor = true;
            this.checkBox_HD250_Video_Out_Not_PsF.Click += new System.EventHandler(this.Click_checkBox_AVO_HD250_Video_Out_Not_PsF);
            // checkBox_AVO_HD250_Video_Out_Use_3G
            this.checkBox_AVO_HD250_Video_Out_Use_3G.AutoSize = true;
            this.checkBox_AVO_HD250_Video_Out_Use_3G.Enabled = false;
            this.checkBox_AVO_HD250_Video_Out_Use_3G.Location = new System.Drawing.Point(165, 358);
            this.checkBox_AVO_HD250_Video_Out_Use_3G.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.checkBox_AVO_HD250_Video_Out_Use_3G.Name = "checkBox_AVO_HD250_Video_Out_Use_3G";
            this.checkBox_AVO_HD250_Video_Out_Use_3G.Size = new System.Drawing.Size(94, 24);
            this.checkBox_AVO_HD250_Video_Out_Use_3G.TabIndex = 52;
            this.checkBox_AVO_HD250_Video_Out_Use_3G.Text = " Use 3G";
            this.checkBox_AVO_HD250_Video_Out_Use_3G.UseVisualStyleBackColor = true;
            this.checkBox_AVO_HD250_Video_Out_Use_3G.Click += new System.EventHandler(this.Click_checkBox_AVO_HD250_Video_Out_Use_3G);
            // textBox_AVO_HD250_Status_Video
            this.textBox_AVO_HD250_Status_Video.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(249)))), ((int)(((byte)(249)))), ((int)(((byte)(248)))));
            this.textBox_AVO_HD250_Status_Video.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBox_AVO_HD250_Status_Video.ForeColor = System.Drawing.Color.Red;
            this.textBox_AVO_HD250_Status_Video.Location = new System.Drawing.Point(34, 609);
            this.textBox_AVO_HD250_Status_Video.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.textBox_AVO_HD250_Status_Video.Name = "textBox_AVO_HD250_Status_Video";
            this.textBox_AVO_HD250_Status_Video.Size = new System.Drawing.Size(577, 35);
            this.textBox_AVO_HD250_Status_Video.TabIndex = 51;
            this.textBox_AVO_HD250_Status_Video.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // groupBox_Blackmagic_Video_Key
            // 
            this.groupBox_Blackmagic_Video_Key.Controls.Add(this.radioButton_AVO_HD250_BM_Video_Key_BM_None);
            this.groupBox_Blackmagic_Video_Key.Controls.Add(this.radioButton_AVO_HD250_BM_Video_Key_BM_External);
            this.groupBox_Blackmagic_Video_Key.Controls.Add(this.radioButton_AVO_HD250_BM_Video_Key_BM_Internal);
            this.groupBox_Blackmagic_Video_Key.Location = new System.Drawing.Point(36, 242);
            this.groupBox_Blackmagic_Video_Key.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.groupBox_Blackmagic_Video_Key.Name = "groupBox_Blackmagic_Video_Key";
            this.groupBox_Blackmagic_Video_Key.Padding = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.groupBox_Blackmagic_Video_Key.Size = new System.Drawing.Size(585, 63);
            this.groupBox_Blackmagic_Video_Key.TabIndex = 50;
            this.groupBox_Blackmagic_Video_Key.TabStop = false;
            this.groupBox_Blackmagic_Video_Key.Text = "Video Key ";
            this.toolTip1.SetToolTip(this.groupBox_Blackmagic_Video_Key, resources.GetString("groupBox_Blackmagic_Video_Key.ToolTip"));
            // 
            // radioButton_AVO_HD250_BM_Video_Key_BM_None
            // 
            this.radioButton_AVO_HD250_BM_Video_Key_BM_None.AutoSize = true;
            this.radioButton_AVO_HD250_BM_Video_Key_BM_None.Location = new System.Drawing.Point(474, 25);
            this.radioButton_AVO_HD250_BM_Video_Key_BM_None.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.radioButton_AVO_HD250_BM_Video_Key_BM_None.Name = "radioButton_AVO_HD250_BM_Video_Key_BM_None";
            this.radioButton_AVO_HD250_BM_Video_Key_BM_None.Size = new System.Drawing.Size(72, 24);
            this.radioButton_AVO_HD250_BM_Video_Key_BM_None.TabIndex = 37;
            this.radioButton_AVO_HD250_BM_Video_Key_BM_None.TabStop = true;
            this.radioButton_AVO_HD250_BM_Video_Key_BM_None.Text = "None";
            this.toolTip1.SetToolTip(this.radioButton_AVO_HD250_BM_Video_Key_BM_None, resources.GetString("radioButton_AVO_HD250_BM_Video_Key_BM_None.ToolTip"));
            this.radioButton_AVO_HD250_BM_Video_Key_BM_None.UseVisualStyleBackColor = true;
            this.radioButton_AVO_HD250_BM_Video_Key_BM_None.Click += new System.EventHandler(this.Click_radioButton_AVO_HD250_NoneKey);
            // 
            // radioButton_AVO_HD250_BM_Video_Key_BM_External
            // 
            this.radioButton_AVO_HD250_BM_Video_Key_BM_External.AutoSize = true;
            this.radioButton_AVO_HD250_BM_Video_Key_BM_External.Location = new System.Drawing.Point(243, 29);
            this.radioButton_AVO_HD250_BM_Video_Key_BM_External.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.radioButton_AVO_HD250_BM_Video_Key_BM_External.Name = "radioButton_AVO_HD250_BM_Video_Key_BM_External";
            this.radioButton_AVO_HD250_BM_Video_Key_BM_External.Size = new System.Drawing.Size(92, 24);
            this.radioButton_AVO_HD250_BM_Video_Key_BM_External.TabIndex = 36;
            this.radioButton_AVO_HD250_BM_Video_Key_BM_External.TabStop = true;
            this.radioButton_AVO_HD250_BM_Video_Key_BM_External.Text = "External";
            this.toolTip1.SetToolTip(this.radioButton_AVO_HD250_BM_Video_Key_BM_External, resources.GetString("radioButton_AVO_HD250_BM_Video_Key_BM_External.ToolTip"));
            this.radioButton_AVO_HD250_BM_Video_Key_BM_External.UseVisualStyleBackColor = true;
            this.radioButton_AVO_HD250_BM_Video_Key_BM_External.Click += new System.EventHandler(this.Click_radioButton_AVO_HD250_ExternalKey);
            // 
            // radioButton_AVO_HD250_BM_Video_Key_BM_Internal
            // 
            this.radioButton_AVO_HD250_BM_Video_Key_BM_Internal.AutoSize = true;
            this.radioButton_AVO_HD250_BM_Video_Key_BM_Internal.Location = new System.Drawing.Point(16, 29);
            this.radioButton_AVO_HD250_BM_Video_Key_BM_Internal.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.radioButton_AVO_HD250_BM_Video_Key_BM_Internal.Name = "radioButton_AVO_HD250_BM_Video_Key_BM_Internal";
            this.radioButton_AVO_HD250_BM_Video_Key_BM_Internal.Size = new System.Drawing.Size(88, 24);
            this.radioButton_AVO_HD250_BM_Video_Key_BM_Internal.TabIndex = 35;
            this.radioButton_AVO_HD250_BM_Video_Key_BM_Internal.TabStop = true;
            this.radioButton_AVO_HD250_BM_Video_Key_BM_Internal.Text = "Internal";
            this.toolTip1.SetToolTip(this.radioButton_AVO_HD250_BM_Video_Key_BM_Internal, resources.GetString("radioButton_AVO_HD250_BM_Video_Key_BM_Internal.ToolTip"));
            this.radioButton_AVO_HD250_BM_Video_Key_BM_Internal.UseVisualStyleBackColor = true;
            this.radioButton_AVO_HD250_BM_Video_Key_BM_Internal.Click += new System.EventHandler(this.Click_radioButton_AVO_HD250_InternalKey);
            // 
            // groupBox_Blackmagic_Video_Inputs
            // 
            this.groupBox_Blackmagic_Video_Inputs.Controls.Add(this.radioButton_AVO_HD250_BM_Optical);
            this.groupBox_Blackmagic_Video_Inputs.Controls.Add(this.radioButton_AVO_HD250_BM_SVIDEO);
            this.groupBox_Blackmagic_Video_Inputs.Controls.Add(this.radioButton_AVO_HD250_BM_COMPOSITE);
            this.groupBox_Blackmagic_Video_Inputs.Controls.Add(this.radioButton_AVO_HD250_BM_COMPONENT);
            this.groupBox_Blackmagic_Video_Inputs.Controls.Add(this.radioButton_AVO_HD250_BM_SDI);
            this.groupBox_Blackmagic_Video_Inputs.Controls.Add(this.radioButton_AVO_HD250_BM_HDMI);
            this.groupBox_Blackmagic_Video_Inputs.Location = new System.Drawing.Point(38, 142);
            this.groupBox_Blackmagic_Video_Inputs.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.groupBox_Blackmagic_Video_Inputs.Name = "groupBox_Blackmagic_Video_Inputs";
            this.groupBox_Blackmagic_Video_Inputs.Padding = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.groupBox_Blackmagic_Video_Inputs.Size = new System.Drawing.Size(585, 95);
            this.groupBox_Blackmagic_Video_Inputs.TabIndex = 49;
            this.groupBox_Blackmagic_Video_Inputs.TabStop = false;
            this.groupBox_Blackmagic_Video_Inputs.Text = "Video Inputs HD250BB/Alert 4K Card";
            this.toolTip1.SetToolTip(this.groupBox_Blackmagic_Video_Inputs, resources.GetString("groupBox_Blackmagic_Video_Inputs.ToolTip"));
            // 
            // radioButton_AVO_HD250_BM_Optical
            // 
            this.radioButton_AVO_HD250_BM_Optical.AutoSize = true;
            this.radioButton_AVO_HD250_BM_Optical.Location = new System.Drawing.Point(10, 58);
            this.radioButton_AVO_HD250_BM_Optical.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.radioButton_AVO_HD250_BM_Optical.Name = "radioButton_AVO_HD250_BM_Optical";
            this.radioButton_AVO_HD250_BM_Optical.Size = new System.Drawing.Size(101, 24);
            this.radioButton_AVO_HD250_BM_Optical.TabIndex = 36;
            this.radioButton_AVO_HD250_BM_Optical.TabStop = true;
            this.radioButton_AVO_HD250_BM_Optical.Text = "OPTICAL";
            this.toolTip1.SetToolTip(this.radioButton_AVO_HD250_BM_Optical, resources.GetString("radioButton_AVO_HD250_BM_Optical.ToolTip"));
            this.radioButton_AVO_HD250_BM_Optical.UseVisualStyleBackColor = true;
            this.radioButton_AVO_HD250_BM_Optical.Click += new System.EventHandler(this.Click_radioButton_AVO_HD250_Optical);
            // 
            // radioButton_AVO_HD250_BM_SVIDEO
            // 
            this.radioButton_AVO_HD250_BM_SVIDEO.AutoSize = true;
            this.radioButton_AVO_HD250_BM_SVIDEO.Location = new System.Drawing.Point(338, 28);
            this.radioButton_AVO_HD250_BM_SVIDEO.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.radioButton_AVO_HD250_BM_SVIDEO.Name = "radioButton_AVO_HD250_BM_SVIDEO";
            this.radioButton_AVO_HD250_BM_SVIDEO.Size = new System.Drawing.Size(96, 24);
            this.radioButton_AVO_HD250_BM_SVIDEO.TabIndex = 34;
            this.radioButton_AVO_HD250_BM_SVIDEO.TabStop = true;
            this.radioButton_AVO_HD250_BM_SVIDEO.Text = "SVIDEO";
            this.toolTip1.SetToolTip(this.radioButton_AVO_HD250_BM_SVIDEO, resources.GetString("radioButton_AVO_HD250_BM_SVIDEO.ToolTip"));
            this.radioButton_AVO_HD250_BM_SVIDEO.UseVisualStyleBackColor = true;
            this.radioButton_AVO_HD250_BM_SVIDEO.Click += new System.EventHandler(this.Click_radioButton_AVO_HD250_SVIDEO);
            // 
            // radioButton_AVO_HD250_BM_COMPOSITE
            // 
            this.radioButton_AVO_HD250_BM_COMPOSITE.AutoSize = true;
            this.radioButton_AVO_HD250_BM_COMPOSITE.Location = new System.Drawing.Point(436, 28);
            this.radioButton_AVO_HD250_BM_COMPOSITE.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.radioButton_AVO_HD250_BM_COMPOSITE.Name = "radioButton_AVO_HD250_BM_COMPOSITE";
            this.radioButton_AVO_HD250_BM_COMPOSITE.Size = new System.Drawing.Size(128, 24);
            this.radioButton_AVO_HD250_BM_COMPOSITE.TabIndex = 35;
            this.radioButton_AVO_HD250_BM_COMPOSITE.TabStop = true;
            this.radioButton_AVO_HD250_BM_COMPOSITE.Text = "COMPOSITE";
            this.toolTip1.SetToolTip(this.radioButton_AVO_HD250_BM_COMPOSITE, resources.GetString("radioButton_AVO_HD250_BM_COMPOSITE.ToolTip"));
            this.radioButton_AVO_HD250_BM_COMPOSITE.UseVisualStyleBackColor = true;
            this.radioButton_AVO_HD250_BM_COMPOSITE.Click += new System.EventHandler(this.Click_radioButton_AVO_HD250_Composite);
            // 
            // radioButton_AVO_HD250_BM_COMPONENT
            // 
            this.radioButton_AVO_HD250_BM_COMPONENT.AutoSize = true;
            this.radioButton_AVO_HD250_BM_COMPONENT.Location = new System.Drawing.Point(188, 28);
            this.radioButton_AVO_HD250_BM_COMPONENT.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.radioButton_AVO_HD250_BM_COMPONENT.Name = "radioButton_AVO_HD250_BM_COMPONENT";
            this.radioButton_AVO_HD250_BM_COMPONENT.Size = new System.Drawing.Size(134, 24);
            this.radioButton_AVO_HD250_BM_COMPONENT.TabIndex = 33;
            this.radioButton_AVO_HD250_BM_COMPONENT.TabStop = true;
            this.radioButton_AVO_HD250_BM_COMPONENT.Text = "COMPONENT";
            this.toolTip1.SetToolTip(this.radioButton_AVO_HD250_BM_COMPONENT, resources.GetString("radioButton_AVO_HD250_BM_COMPONENT.ToolTip"));
            this.radioButton_AVO_HD250_BM_COMPONENT.UseVisualStyleBackColor = true;
            this.radioButton_AVO_HD250_BM_COMPONENT.Click += new System.EventHandler(this.Click_radioButton_AVO_HD250_Component);
            // 
            // radioButton_AVO_HD250_BM_SDI
            // 
            this.radioButton_AVO_HD250_BM_SDI.AutoSize = true;
            this.radioButton_AVO_HD250_BM_SDI.Location = new System.Drawing.Point(100, 28);
            this.radioButton_AVO_HD250_BM_SDI.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.radioButton_AVO_HD250_BM_SDI.Name = "radioButton_AVO_HD250_BM_SDI";
            this.radioButton_AVO_HD250_BM_SDI.Size = new System.Drawing.Size(62, 24);
            this.radioButton_AVO_HD250_BM_SDI.TabIndex = 32;
            this.radioButton_AVO_HD250_BM_SDI.TabStop = true;
            this.radioButton_AVO_HD250_BM_SDI.Text = "SDI";
            this.toolTip1.SetToolTip(this.radioButton_AVO_HD250_BM_SDI, resources.GetString("radioButton_AVO_HD250_BM_SDI.ToolTip"));
            this.radioButton_AVO_HD250_BM_SDI.UseVisualStyleBackColor = true;
            this.radioButton_AVO_HD250_BM_SDI.Click += new System.EventHandler(this.Click_radioButton_AVO_HD250_SDI);
            // 
            // radioButton_AVO_HD250_BM_HDMI
            // 
            this.radioButton_AVO_HD250_BM_HDMI.AutoSize = true;
            this.radioButton_AVO_HD250_BM_HDMI.Location = new System.Drawing.Point(10, 28);
            this.radioButton_AVO_HD250_BM_HDMI.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.radioButton_AVO_HD250_BM_HDMI.Name = "radioButton_AVO_HD250_BM_HDMI";
            this.radioButton_AVO_HD250_BM_HDMI.Size = new System.Drawing.Size(76, 24);
            this.radioButton_AVO_HD250_BM_HDMI.TabIndex = 31;
            this.radioButton_AVO_HD250_BM_HDMI.TabStop = true;
            this.radioButton_AVO_HD250_BM_HDMI.Text = "HDMI";
            this.toolTip1.SetToolTip(this.radioButton_AVO_HD250_BM_HDMI, resources.GetString("radioButton_AVO_HD250_BM_HDMI.ToolTip"));
            this.radioButton_AVO_HD250_BM_HDMI.UseVisualStyleBackColor = true;
            this.radioButton_AVO_HD250_BM_HDMI.Click += new System.EventHandler(this.Click_radioButton_AVO_HD250_HDMI);
            // 
            // groupBox_AJA_VideoInputs
            // 
            this.groupBox_AJA_VideoInputs.Controls.Add(this.radioButton_AVO_HD250_AJA_YPbPr);
            this.groupBox_AJA_VideoInputs.Controls.Add(this.radioButton_AVO_HD250_AJA_SD2);
            this.groupBox_AJA_VideoInputs.Controls.Add(this.radioButton_AVO_HD250_AJA_HDMI);
            this.groupBox_AJA_VideoInputs.Controls.Add(this.radioButton_AVO_HD250_AJA_SD1);
            this.groupBox_AJA_VideoInputs.Location = new System.Drawing.Point(36, 58);
            this.groupBox_AJA_VideoInputs.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.groupBox_AJA_VideoInputs.Name = "groupBox_AJA_VideoInputs";
            this.groupBox_AJA_VideoInputs.Padding = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.groupBox_AJA_VideoInputs.Size = new System.Drawing.Size(591, 69);
            this.groupBox_AJA_VideoInputs.TabIndex = 48;
            this.groupBox_AJA_VideoInputs.TabStop = false;
            this.groupBox_AJA_VideoInputs.Text = "Video Inputs   AJA Card";
            this.toolTip1.SetToolTip(this.groupBox_AJA_VideoInputs, "Please select the video cable that is\r\nplugged into the ChyTV. The cable \r\ncan only" +
        " be an HDMI cable or an\r\nSDI BNC Cable.");
            // 
            // radioButton_AVO_HD250_AJA_YPbPr
            // 
            this.radioButton_AVO_HD250_AJA_YPbPr.AutoSize = true;
            this.radioButton_AVO_HD250_AJA_YPbPr.Location = new System.Drawing.Point(422, 29);
            this.radioButton_AVO_HD250_AJA_YPbPr.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.radioButton_AVO_HD250_AJA_YPbPr.Name = "radioButton_AVO_HD250_AJA_YPbPr";
            this.radioButton_AVO_HD250_AJA_YPbPr.Size = new System.Drawing.Size(79, 24);
            this.radioButton_AVO_HD250_AJA_YPbPr.TabIndex = 33;
            this.radioButton_AVO_HD250_AJA_YPbPr.TabStop = true;
            this.radioButton_AVO_HD250_AJA_YPbPr.Text = "YPbPr";
            this.toolTip1.SetToolTip(this.radioButton_AVO_HD250_AJA_YPbPr, "Select this if you are plugging an\r\nAnalog YPbPr cables into your ChyTV\r\nusing the" +
        " Breakout cable.\r\n");
            this.radioButton_AVO_HD250_AJA_YPbPr.UseVisualStyleBackColor = true;
            this.radioButton_AVO_HD250_AJA_YPbPr.CheckedChanged += new System.EventHandler(this.rbtn_AVO_HD250_AJA_YPbPr_CheckedChanged);
            this.radioButton_AVO_HD250_AJA_YPbPr.Click += new System.EventHandler(this.Click_radioButton_AVO_HD250_AJA_YPbPr);
            // 
            // radioButton_AVO_HD250_AJA_SD2
            // 
            this.radioButton_AVO_HD250_AJA_SD2.AutoSize = true;
            this.radioButton_AVO_HD250_AJA_SD2.Location = new System.Drawing.Point(284, 29);
            this.radioButton_AVO_HD250_AJA_SD2.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.radioButton_AVO_HD250_AJA_SD2.Name = "radioButton_AVO_HD250_AJA_SD2";
            this.radioButton_AVO_HD250_AJA_SD2.Size = new System.Drawing.Size(66, 24);
            this.radioButton_AVO_HD250_AJA_SD2.TabIndex = 32;
            this.radioButton_AVO_HD250_AJA_SD2.TabStop = true;
            this.radioButton_AVO_HD250_AJA_SD2.Text = "SD2";
            this.toolTip1.SetToolTip(this.radioButton_AVO_HD250_AJA_SD2, "Select this if you are plugging an\r\nSDI BNC cable into your ChyTV.\r\n");
            this.radioButton_AVO_HD250_AJA_SD2.UseVisualStyleBackColor = true;
            this.radioButton_AVO_HD250_AJA_SD2.CheckedChanged += new System.EventHandler(this.rbtn_AVO_HD250_AJA_SD2_CheckedChanged);
            this.radioButton_AVO_HD250_AJA_SD2.Click += new System.EventHandler(this.Click_radioButton_AVO_HD250_AJA_SD2);
            // 
            // radioButton_AVO_HD250_AJA_HDMI
            // 
            this.radioButton_AVO_HD250_AJA_HDMI.AutoSize = true;
            this.radioButton_AVO_HD250_AJA_HDMI.Location = new System.Drawing.Point(39, 29);
            this.radioButton_AVO_HD250_AJA_HDMI.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.radioButton_AVO_HD250_AJA_HDMI.Name = "radioButton_AVO_HD250_AJA_HDMI";
            this.radioButton_AVO_HD250_AJA_HDMI.Size = new System.Drawing.Size(76, 24);
            this.radioButton_AVO_HD250_AJA_HDMI.TabIndex = 30;
            this.radioButton_AVO_HD250_AJA_HDMI.TabStop = true;
            this.radioButton_AVO_HD250_AJA_HDMI.Text = "HDMI";
            this.toolTip1.SetToolTip(this.radioButton_AVO_HD250_AJA_HDMI, resources.GetString("radioButton_AVO_HD250_AJA_HDMI.ToolTip"));
            this.radioButton_AVO_HD250_AJA_HDMI.UseVisualStyleBackColor = true;
            this.radioButton_AVO_HD250_AJA_HDMI.CheckedChanged += new System.EventHandler(this.rbtn_AVO_HD250_AJA_HDMI_CheckedChanged);
            this.radioButton_AVO_HD250_AJA_HDMI.Click += new System.EventHandler(this.Click_radioButton_AVO_HD250_AJA_HDMI);
            // 
            // radioButton_AVO_HD250_AJA_SD1
            // 
            this.radioButton_AVO_HD250_AJA_SD1.AutoSize = true;
            this.radioButton_AVO_HD250_AJA_SD1.Location = new System.Drawing.Point(146, 29);
            this.radioButton_AVO_HD250_AJA_SD1.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.radioButton_AVO_HD250_AJA_SD1.Name = "radioButton_AVO_HD250_AJA_SD1";
            this.radioButton_AVO_HD250_AJA_SD1.Size = new System.Drawing.Size(66, 24);
            this.radioButton_AVO_HD250_AJA_SD1.TabIndex = 31;
            this.radioButton_AVO_HD250_AJA_SD1.TabStop = true;
            this.radioButton_AVO_HD250_AJA_SD1.Text = "SD1";
            this.toolTip1.SetToolTip(this.radioButton_AVO_HD250_AJA_SD1, "Select this if you are plugging an\r\nSDI BNC cable into your ChyTV.");
            this.radioButton_AVO_HD250_AJA_SD1.UseVisualStyleBackColor = true;
            this.radioButton_AVO_HD250_AJA_SD1.CheckedChanged += new System.EventHandler(this.rbtn_AVO_HD250_AJA_SD1_CheckedChanged);
            this.radioButton_AVO_HD250_AJA_SD1.Click += new System.EventHandler(this.Click_radioButton_AVO_HD250_AJA_SD1);
            // 
            // comboBox_AVO_HD250_VideoInFormats
            // 
            this.comboBox_AVO_HD250_VideoInFormats.FormattingEnabled = true;
            this.comboBox_AVO_HD250_VideoInFormats.Items.AddRange(new object[] {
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
            this.comboBox_AVO_HD250_VideoInFormats.Location = new System.Drawing.Point(184, 308);
            this.comboBox_AVO_HD250_VideoInFormats.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.comboBox_AVO_HD250_VideoInFormats.Name = "comboBox_AVO_HD250_VideoInFormats";
            this.comboBox_AVO_HD250_VideoInFormats.Size = new System.Drawing.Size(180, 28);
            this.comboBox_AVO_HD250_VideoInFormats.TabIndex = 46;
            this.toolTip1.SetToolTip(this.comboBox_AVO_HD250_VideoInFormats, resources.GetString("comboBox_AVO_HD250_VideoInFormats.ToolTip"));
            this.comboBox_AVO_HD250_VideoInFormats.SelectionChangeCommitted += new System.EventHandler(this.SelectionChangeCommitted_comboBox_AVO_HD250_VideoInFormats);
            // 
            // label_BM_VideoInFormats
            // 
            this.label_BM_VideoInFormats.AutoSize = true;
            this.label_BM_VideoInFormats.Location = new System.Drawing.Point(39, 315);
            this.label_BM_VideoInFormats.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label_BM_VideoInFormats.Name = "label_BM_VideoInFormats";
            this.label_BM_VideoInFormats.Size = new System.Drawing.Size(131, 20);
            this.label_BM_VideoInFormats.TabIndex = 47;
            this.label_BM_VideoInFormats.Text = "Video In Formats";
            this.toolTip1.SetToolTip(this.label_BM_VideoInFormats, resources.GetString("label_BM_VideoInFormats.ToolTip"));
            // 
            // tabPage_FormSettings_HD250_Other
            // 
            this.tabPage_FormSettings_HD250_Other.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(249)))), ((int)(((byte)(249)))), ((int)(((byte)(248)))));
            this.tabPage_FormSettings_HD250_Other.Controls.Add(this.checkBox_AVO_HD250_Playlist_Log_Active_CSV);
            this.tabPage_FormSettings_HD250_Other.Controls.Add(this.checkBox_AVO_HD250_System_Log_Active);
            this.tabPage_FormSettings_HD250_Other.Controls.Add(this.textBox_AVO_HD250_Status_Other);
            this.tabPage_FormSettings_HD250_Other.Controls.Add(this.checkBox_AVO_HD250_ALERT_PageLog);
            this.tabPage_FormSettings_HD250_Other.Controls.Add(this.textBox_AVO_HD250_Font_Space_Width_Adjust);
            this.tabPage_FormSettings_HD250_Other.Controls.Add(this.lbl_SpaceWidthAdjust);
            this.tabPage_FormSettings_HD250_Other.Controls.Add(this.lbl_QuaveZaNetServer);
            this.tabPage_FormSettings_HD250_Other.Controls.Add(this.textBox_AVO_HD250_QuaveZa_Dot_Net_Server);
            this.tabPage_FormSettings_HD250_Other.Controls.Add(this.checkBox_AVO_HD250_Playlist_Log_Active);
            this.tabPage_FormSettings_HD250_Other.Controls.Add(this.lbl_ScreenSizeA);
            this.tabPage_FormSettings_HD250_Other.Controls.Add(this.textBox_AVO_HD250_Screen_Size_Aspect);
            this.tabPage_FormSettings_HD250_Other.Controls.Add(this.checkBox_AVO_HD250_Unicode);
            this.tabPage_FormSettings_HD250_Other.Controls.Add(this.lbl_ScreenSize);
            this.tabPage_FormSettings_HD250_Other.Controls.Add(this.textBox_AVO_HD250_Screen_Size);
            this.tabPage_FormSettings_HD250_Other.Controls.Add(this.checkBox_AVO_HD250_Always_Load_AD_Files);
            this.tabPage_FormSettings_HD250_Other.Controls.Add(this.grpbx_RS232);
            this.tabPage_FormSettings_HD250_Other.Controls.Add(this.lbl_DisplayInfoTime);
            this.tabPage_FormSettings_HD250_Other.Controls.Add(this.textBox_AVO_HD250_Infor_Display_Time_Value);
            this.tabPage_FormSettings_HD250_Other.Controls.Add(this.grpbx_ScreenOrientation);
            this.tabPage_FormSettings_HD250_Other.Location = new System.Drawing.Point(4, 29);
            this.tabPage_FormSettings_HD250_Other.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.tabPage_FormSettings_HD250_Other.Name = "tabPage_FormSettings_HD250_Other";
            this.tabPage_FormSettings_HD250_Other.Size = new System.Drawing.Size(642, 748);
            this.tabPage_FormSettings_HD250_Other.TabIndex = 2;
            this.tabPage_FormSettings_HD250_Other.Text = "Other";
            // 
            // checkBox_AVO_HD250_Playlist_Log_Active_CSV
            // 
            this.checkBox_AVO_HD250_Playlist_Log_Active_CSV.AutoSize = true;
            this.checkBox_AVO_HD250_Playlist_Log_Active_CSV.Location = new System.Drawing.Point(250, 397);
            this.checkBox_AVO_HD250_Playlist_Log_Active_CSV.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.checkBox_AVO_HD250_Playlist_Log_Active_CSV.Name = "checkBox_AVO_HD250_Playlist_Log_Active_CSV";
            this.checkBox_AVO_HD250_Playlist_Log_Active_CSV.Size = new System.Drawing.Size(204, 24);
            this.checkBox_AVO_HD250_Playlist_Log_Active_CSV.TabIndex = 63;
            this.checkBox_AVO_HD250_Playlist_Log_Active_CSV.Text = "PlayList Log Active CSV";
            this.toolTip1.SetToolTip(this.checkBox_AVO_HD250_Playlist_Log_Active_CSV, "Check this box if you wish the ChyTV to \r\nLog each Page as it displays. This will " +
        "save\r\nthe Log in a CSV (Comma Separated Value)\r\nformat that can be imported to an " +
        "Excel\r\nspreadsheet.\r\n\r\n");
            this.checkBox_AVO_HD250_Playlist_Log_Active_CSV.UseVisualStyleBackColor = true;
            this.checkBox_AVO_HD250_Playlist_Log_Active_CSV.Click += new System.EventHandler(this.Click_checkBox_AVO_HD250_Playlist_Log_Active_CSV);
            // 
            // checkBox_AVO_HD250_System_Log_Active
            // 
            this.checkBox_AVO_HD250_System_Log_Active.AutoSize = true;
            this.checkBox_AVO_HD250_System_Log_Active.Location = new System.Drawing.Point(70, 371);
            this.checkBox_AVO_HD250_System_Log_Active.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.checkBox_AVO_HD250_System_Log_Active.Name = "checkBox_AVO_HD250_System_Log_Active";
            this.checkBox_AVO_HD250_System_Log_Active.Size = new System.Drawing.Size(166, 24);
            this.checkBox_AVO_HD250_System_Log_Active.TabIndex = 60;
            this.checkBox_AVO_HD250_System_Log_Active.Text = "System Log Active";
            this.toolTip1.SetToolTip(this.checkBox_AVO_HD250_System_Log_Active, "Check this box to record all System Log Messages \r\nin the ChyTV Log file on the " +
        "device.\r\n\r\n\r\n\r\n");
            this.checkBox_AVO_HD250_System_Log_Active.UseVisualStyleBackColor = true;
            this.checkBox_AVO_HD250_System_Log_Active.Click += new System.EventHandler(this.Click_checkBox_AVO_HD250_System_Log_Active);
            // 
            // textBox_AVO_HD250_Status_Other
            // 
            this.textBox_AVO_HD250_Status_Other.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(249)))), ((int)(((byte)(249)))), ((int)(((byte)(248)))));
            this.textBox_AVO_HD250_Status_Other.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBox_AVO_HD250_Status_Other.ForeColor = System.Drawing.Color.Red;
            this.textBox_AVO_HD250_Status_Other.Location = new System.Drawing.Point(50, 596);
            this.textBox_AVO_HD250_Status_Other.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.textBox_AVO_HD250_Status_Other.Name = "textBox_AVO_HD250_Status_Other";
            this.textBox_AVO_HD250_Status_Other.Size = new System.Drawing.Size(577, 35);
            this.textBox_AVO_HD250_Status_Other.TabIndex = 59;
            this.textBox_AVO_HD250_Status_Other.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // checkBox_AVO_HD250_ALERT_PageLog
            // 
            this.checkBox_AVO_HD250_ALERT_PageLog.AutoSize = true;
            this.checkBox_AVO_HD250_ALERT_PageLog.Location = new System.Drawing.Point(448, 369);
            this.checkBox_AVO_HD250_ALERT_PageLog.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.checkBox_AVO_HD250_ALERT_PageLog.Name = "checkBox_AVO_HD250_ALERT_PageLog";
            this.checkBox_AVO_HD250_ALERT_PageLog.Size = new System.Drawing.Size(206, 24);
            this.checkBox_AVO_HD250_ALERT_PageLog.TabIndex = 54;
            this.checkBox_AVO_HD250_ALERT_PageLog.Text = "ALERT Page Log Active";
            this.toolTip1.SetToolTip(this.checkBox_AVO_HD250_ALERT_PageLog, "For the ChyAlert System check this box if you wish \r\nthe ChyTV to Log each Page a" +
        "s it displays.");
            this.checkBox_AVO_HD250_ALERT_PageLog.UseVisualStyleBackColor = true;
            this.checkBox_AVO_HD250_ALERT_PageLog.Click += new System.EventHandler(this.Click_checkBox_AVO_HD250_ALERT_PageLog);
            // 
            // textBox_AVO_HD250_Font_Space_Width_Adjust
            // 
            this.textBox_AVO_HD250_Font_Space_Width_Adjust.Location = new System.Drawing.Point(428, 489);
            this.textBox_AVO_HD250_Font_Space_Width_Adjust.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.textBox_AVO_HD250_Font_Space_Width_Adjust.Name = "textBox_AVO_HD250_Font_Space_Width_Adjust";
            this.textBox_AVO_HD250_Font_Space_Width_Adjust.Size = new System.Drawing.Size(85, 26);
            this.textBox_AVO_HD250_Font_Space_Width_Adjust.TabIndex = 53;
            this.toolTip1.SetToolTip(this.textBox_AVO_HD250_Font_Space_Width_Adjust, resources.GetString("textBox_AVO_HD250_Font_Space_Width_Adjust.ToolTip"));
            this.textBox_AVO_HD250_Font_Space_Width_Adjust.TextChanged += new System.EventHandler(this.TextChanged_textBox_AVO_HD250_Font_Space_Width_Adjust);
            // 
            // lbl_SpaceWidthAdjust
            // 
            this.lbl_SpaceWidthAdjust.AutoSize = true;
            this.lbl_SpaceWidthAdjust.Location = new System.Drawing.Point(90, 494);
            this.lbl_SpaceWidthAdjust.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lbl_SpaceWidthAdjust.Name = "lbl_SpaceWidthAdjust";
            this.lbl_SpaceWidthAdjust.Size = new System.Drawing.Size(319, 20);
            this.lbl_SpaceWidthAdjust.TabIndex = 52;
            this.lbl_SpaceWidthAdjust.Text = "Fonts Space Width Adjust (1-99,default 40):";
            // 
            // lbl_ChyTVNetServer
            // 
            this.lbl_QuaveZaNetServer.AutoSize = true;
            this.lbl_QuaveZaNetServer.Location = new System.Drawing.Point(90, 442);
            this.lbl_QuaveZaNetServer.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lbl_QuaveZaNetServer.Name = "lbl_ChyTVNetServer";
            this.lbl_QuaveZaNetServer.Size = new System.Drawing.Size(137, 20);
            this.lbl_QuaveZaNetServer.TabIndex = 51;
            this.lbl_QuaveZaNetServer.Text = "ChyTV.net Server:";
            // 
            // textBox_AVO_HD250_ChyTV_Dot_Net_Server
            // 
            this.textBox_AVO_HD250_QuaveZa_Dot_Net_Server.Location = new System.Drawing.Point(254, 437);
            this.textBox_AVO_HD250_QuaveZa_Dot_Net_Server.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.textBox_AVO_HD250_QuaveZa_Dot_Net_Server.Name = "textBox_AVO_HD250_ChyTV_Dot_Net_Server";
            this.textBox_AVO_HD250_QuaveZa_Dot_Net_Server.Size = new System.Drawing.Size(391, 26);
            this.textBox_AVO_HD250_QuaveZa_Dot_Net_Server.TabIndex = 50;
            this.toolTip1.SetToolTip(this.textBox_AVO_HD250_QuaveZa_Dot_Net_Server, "If the ChyTV.net system is used enter the\r\nIP Address of the ChyTV.net server. \r" +
        "\n\r\n\r\n");
            this.textBox_AVO_HD250_QuaveZa_Dot_Net_Server.TextChanged += new System.EventHandler(this.TextChanged_textBox_AVO_HD250_BridarixTV_Dot_Net_Server);
            // 
            // checkBox_AVO_HD250_Playlist_Log_Active
            // 
            this.checkBox_AVO_HD250_Playlist_Log_Active.AutoSize = true;
            this.checkBox_AVO_HD250_Playlist_Log_Active.Location = new System.Drawing.Point(250, 371);
            this.checkBox_AVO_HD250_Playlist_Log_Active.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.checkBox_AVO_HD250_Playlist_Log_Active.Name = "checkBox_AVO_HD250_Playlist_Log_Active";
            this.checkBox_AVO_HD250_Playlist_Log_Active.Size = new System.Drawing.Size(167, 24);
            this.checkBox_AVO_HD250_Playlist_Log_Active.TabIndex = 49;
            this.checkBox_AVO_HD250_Playlist_Log_Active.Text = "PlayList Log Active";
            this.toolTip1.SetToolTip(this.checkBox_AVO_HD250_Playlist_Log_Active, "Check this box if you wish the ChyTV to Log each Page as it displays.");
            this.checkBox_AVO_HD250_Playlist_Log_Active.UseVisualStyleBackColor = true;
            this.checkBox_AVO_HD250_Playlist_Log_Active.Click += new System.EventHandler(this.Click_checkBox_AVO_HD250_Playlist_Log_Active);
            // 
            // lbl_ScreenSizeA
            // 
            this.lbl_ScreenSizeA.AutoSize = true;
            this.lbl_ScreenSizeA.Location = new System.Drawing.Point(90, 326);
            this.lbl_ScreenSizeA.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lbl_ScreenSizeA.Name = "lbl_ScreenSizeA";
            this.lbl_ScreenSizeA.Size = new System.Drawing.Size(153, 20);
            this.lbl_ScreenSizeA.TabIndex = 48;
            this.lbl_ScreenSizeA.Text = "Screen Size Aspect:";
            // 
            // textBox_AVO_HD250_Screen_Size_Aspect
            // 
            this.textBox_AVO_HD250_Screen_Size_Aspect.Location = new System.Drawing.Point(254, 322);
            this.textBox_AVO_HD250_Screen_Size_Aspect.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.textBox_AVO_HD250_Screen_Size_Aspect.Name = "textBox_AVO_HD250_Screen_Size_Aspect";
            this.textBox_AVO_HD250_Screen_Size_Aspect.Size = new System.Drawing.Size(391, 26);
            this.textBox_AVO_HD250_Screen_Size_Aspect.TabIndex = 47;
            this.toolTip1.SetToolTip(this.textBox_AVO_HD250_Screen_Size_Aspect, resources.GetString("textBox_AVO_HD250_Screen_Size_Aspect.ToolTip"));
            this.textBox_AVO_HD250_Screen_Size_Aspect.TextChanged += new System.EventHandler(this.TextChanged_textBox_AVO_HD250_Screen_Size_Aspect);
            // 
            // checkBox_AVO_HD250_Unicode
            // 
            this.checkBox_AVO_HD250_Unicode.AutoSize = true;
            this.checkBox_AVO_HD250_Unicode.Location = new System.Drawing.Point(94, 540);
            this.checkBox_AVO_HD250_Unicode.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.checkBox_AVO_HD250_Unicode.Name = "checkBox_AVO_HD250_Unicode";
            this.checkBox_AVO_HD250_Unicode.Size = new System.Drawing.Size(97, 24);
            this.checkBox_AVO_HD250_Unicode.TabIndex = 46;
            this.checkBox_AVO_HD250_Unicode.Text = "UniCode";
            this.toolTip1.SetToolTip(this.checkBox_AVO_HD250_Unicode, "Check this if UTF-16 is to be used for the ChyTV \r\nCommands. This should normall" +
        "y NOT be checked\r\nsince UTF-8 is used by default.\r\n\r\n\r\n\r\n");
            this.checkBox_AVO_HD250_Unicode.UseVisualStyleBackColor = true;
            this.checkBox_AVO_HD250_Unicode.Click += new System.EventHandler(this.Click_checkBox_AVO_HD250_Unicode);
            // 
            // lbl_ScreenSize
            // 
            this.lbl_ScreenSize.AutoSize = true;
            this.lbl_ScreenSize.Location = new System.Drawing.Point(90, 275);
            this.lbl_ScreenSize.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lbl_ScreenSize.Name = "lbl_ScreenSize";
            this.lbl_ScreenSize.Size = new System.Drawing.Size(99, 20);
            this.lbl_ScreenSize.TabIndex = 45;
            this.lbl_ScreenSize.Text = "Screen Size:";
            // 
            // textBox_AVO_HD250_Screen_Size
            // 
            this.textBox_AVO_HD250_Screen_Size.Location = new System.Drawing.Point(254, 271);
            this.textBox_AVO_HD250_Screen_Size.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.textBox_AVO_HD250_Screen_Size.Name = "textBox_AVO_HD250_Screen_Size";
            this.textBox_AVO_HD250_Screen_Size.Size = new System.Drawing.Size(391, 26);
            this.textBox_AVO_HD250_Screen_Size.TabIndex = 44;
            this.toolTip1.SetToolTip(this.textBox_AVO_HD250_Screen_Size, resources.GetString("textBox_AVO_HD250_Screen_Size.ToolTip"));
            this.textBox_AVO_HD250_Screen_Size.TextChanged += new System.EventHandler(this.TextChanged_textBox_AVO_HD250_Screen_Size);
            // 
            // checkBox_AVO_HD250_Always_Load_AD_Files
            // 
            this.checkBox_AVO_HD250_Always_Load_AD_Files.AutoSize = true;
            this.checkBox_AVO_HD250_Always_Load_AD_Files.Location = new System.Drawing.Point(448, 106);
            this.checkBox_AVO_HD250_Always_Load_AD_Files.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.checkBox_AVO_HD250_Always_Load_AD_Files.Name = "checkBox_AVO_HD250_Always_Load_AD_Files";
            this.checkBox_AVO_HD250_Always_Load_AD_Files.Size = new System.Drawing.Size(188, 24);
            this.checkBox_AVO_HD250_Always_Load_AD_Files.TabIndex = 43;
            this.checkBox_AVO_HD250_Always_Load_AD_Files.Text = "Always Load AD Files";
            this.toolTip1.SetToolTip(this.checkBox_AVO_HD250_Always_Load_AD_Files, resources.GetString("checkBox_AVO_HD250_Always_Load_AD_Files.ToolTip"));
            this.checkBox_AVO_HD250_Always_Load_AD_Files.UseVisualStyleBackColor = true;
            this.checkBox_AVO_HD250_Always_Load_AD_Files.Click += new System.EventHandler(this.Click_checkBox_AVO_HD250_Always_Load_AD_Files);
            // 
            // grpbx_RS232
            // 
            this.grpbx_RS232.Controls.Add(this.lbl_PARITY);
            this.grpbx_RS232.Controls.Add(this.comboBox_AVO_HD250_Parity);
            this.grpbx_RS232.Controls.Add(this.lbl_BITS);
            this.grpbx_RS232.Controls.Add(this.comboBox_AVO_HD250_Bits);
            this.grpbx_RS232.Controls.Add(this.lbl_STOPBITS);
            this.grpbx_RS232.Controls.Add(this.comboBox_AVO_HD250_StopBits);
            this.grpbx_RS232.Controls.Add(this.lbl_BAUD);
            this.grpbx_RS232.Controls.Add(this.comboBox_AVO_HD250_Baud);
            this.grpbx_RS232.Location = new System.Drawing.Point(81, 142);
            this.grpbx_RS232.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.grpbx_RS232.Name = "grpbx_RS232";
            this.grpbx_RS232.Padding = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.grpbx_RS232.Size = new System.Drawing.Size(566, 115);
            this.grpbx_RS232.TabIndex = 42;
            this.grpbx_RS232.TabStop = false;
            this.grpbx_RS232.Text = "RS232";
            this.grpbx_RS232.Visible = false;
            // 
            // lbl_PARITY
            // 
            this.lbl_PARITY.AutoSize = true;
            this.lbl_PARITY.Location = new System.Drawing.Point(284, 75);
            this.lbl_PARITY.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lbl_PARITY.Name = "lbl_PARITY";
            this.lbl_PARITY.Size = new System.Drawing.Size(71, 20);
            this.lbl_PARITY.TabIndex = 34;
            this.lbl_PARITY.Text = "PARITY:";
            // 
            // comboBox_AVO_HD250_Parity
            // 
            this.comboBox_AVO_HD250_Parity.FormattingEnabled = true;
            this.comboBox_AVO_HD250_Parity.Items.AddRange(new object[] {
            "No Parity",
            "Odd",
            "Even"});
            this.comboBox_AVO_HD250_Parity.Location = new System.Drawing.Point(384, 71);
            this.comboBox_AVO_HD250_Parity.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.comboBox_AVO_HD250_Parity.Name = "comboBox_AVO_HD250_Parity";
            this.comboBox_AVO_HD250_Parity.Size = new System.Drawing.Size(136, 28);
            this.comboBox_AVO_HD250_Parity.TabIndex = 33;
            this.toolTip1.SetToolTip(this.comboBox_AVO_HD250_Parity, "For RS232 - Enter the parity.");
            this.comboBox_AVO_HD250_Parity.SelectionChangeCommitted += new System.EventHandler(this.SelectionChangeCommitted_comboBox_AVO_HD250_Parity);
            // 
            // lbl_BITS
            // 
            this.lbl_BITS.AutoSize = true;
            this.lbl_BITS.Location = new System.Drawing.Point(9, 75);
            this.lbl_BITS.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lbl_BITS.Name = "lbl_BITS";
            this.lbl_BITS.Size = new System.Drawing.Size(49, 20);
            this.lbl_BITS.TabIndex = 32;
            this.lbl_BITS.Text = "BITS:";
            // 
            // comboBox_AVO_HD250_Bits
            // 
            this.comboBox_AVO_HD250_Bits.FormattingEnabled = true;
            this.comboBox_AVO_HD250_Bits.Items.AddRange(new object[] {
            "7",
            "8"});
            this.comboBox_AVO_HD250_Bits.Location = new System.Drawing.Point(78, 71);
            this.comboBox_AVO_HD250_Bits.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.comboBox_AVO_HD250_Bits.Name = "comboBox_AVO_HD250_Bits";
            this.comboBox_AVO_HD250_Bits.Size = new System.Drawing.Size(136, 28);
            this.comboBox_AVO_HD250_Bits.TabIndex = 31;
            this.toolTip1.SetToolTip(this.comboBox_AVO_HD250_Bits, "For RS232 - Enter the number of bits.");
            this.comboBox_AVO_HD250_Bits.SelectionChangeCommitted += new System.EventHandler(this.SelectionChangeCommitted_comboBox_AVO_HD250_Bits);
            // 
            // lbl_STOPBITS
            // 
            this.lbl_STOPBITS.AutoSize = true;
            this.lbl_STOPBITS.Location = new System.Drawing.Point(284, 34);
            this.lbl_STOPBITS.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lbl_STOPBITS.Name = "lbl_STOPBITS";
            this.lbl_STOPBITS.Size = new System.Drawing.Size(95, 20);
            this.lbl_STOPBITS.TabIndex = 30;
            this.lbl_STOPBITS.Text = "STOP BITS:";
            // 
            // comboBox_AVO_HD250_StopBits
            // 
            this.comboBox_AVO_HD250_StopBits.FormattingEnabled = true;
            this.comboBox_AVO_HD250_StopBits.Items.AddRange(new object[] {
            "1",
            "2"});
            this.comboBox_AVO_HD250_StopBits.Location = new System.Drawing.Point(384, 29);
            this.comboBox_AVO_HD250_StopBits.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.comboBox_AVO_HD250_StopBits.Name = "comboBox_AVO_HD250_StopBits";
            this.comboBox_AVO_HD250_StopBits.Size = new System.Drawing.Size(136, 28);
            this.comboBox_AVO_HD250_StopBits.TabIndex = 29;
            this.toolTip1.SetToolTip(this.comboBox_AVO_HD250_StopBits, "For RS232 - Enter the number of stop bits.");
            this.comboBox_AVO_HD250_StopBits.SelectionChangeCommitted += new System.EventHandler(this.SelectionChangeCommitted_comboBox_AVO_HD250_StopBits);
            // 
            // lbl_BAUD
            // 
            this.lbl_BAUD.AutoSize = true;
            this.lbl_BAUD.Location = new System.Drawing.Point(9, 34);
            this.lbl_BAUD.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lbl_BAUD.Name = "lbl_BAUD";
            this.lbl_BAUD.Size = new System.Drawing.Size(59, 20);
            this.lbl_BAUD.TabIndex = 28;
            this.lbl_BAUD.Text = "BAUD:";
            // 
            // comboBox_AVO_HD250_Baud
            // 
            this.comboBox_AVO_HD250_Baud.FormattingEnabled = true;
            this.comboBox_AVO_HD250_Baud.Items.AddRange(new object[] {
            "4800",
            "9600",
            "19200",
            "38400",
            "57600",
            "115200"});
            this.comboBox_AVO_HD250_Baud.Location = new System.Drawing.Point(78, 29);
            this.comboBox_AVO_HD250_Baud.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.comboBox_AVO_HD250_Baud.Name = "comboBox_AVO_HD250_Baud";
            this.comboBox_AVO_HD250_Baud.Size = new System.Drawing.Size(136, 28);
            this.comboBox_AVO_HD250_Baud.TabIndex = 0;
            this.toolTip1.SetToolTip(this.comboBox_AVO_HD250_Baud, "For RS232 - Enter the BAUD rate.");
            this.comboBox_AVO_HD250_Baud.SelectionChangeCommitted += new System.EventHandler(this.SelectionChangeCommitted_comboBox_AVO_HD250_Baud);
            // 
            // lbl_DisplayInfoTime
            // 
            this.lbl_DisplayInfoTime.AutoSize = true;
            this.lbl_DisplayInfoTime.Location = new System.Drawing.Point(93, 106);
            this.lbl_DisplayInfoTime.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lbl_DisplayInfoTime.Name = "lbl_DisplayInfoTime";
            this.lbl_DisplayInfoTime.Size = new System.Drawing.Size(203, 20);
            this.lbl_DisplayInfoTime.TabIndex = 41;
            this.lbl_DisplayInfoTime.Text = "Info DisplayTime (Seconds)";
            this.toolTip1.SetToolTip(this.lbl_DisplayInfoTime, "This sets the amount of time in seconds the initial Information Gray \r\nscreen rem" +
        "ains on the Video Out.\r\n\r\nTo turn off the Gray screen blank out this field or s" +
        "et it to 0.\r\n\r\n\r\n\r\n\r\n");
            // 
            // textBox_AVO_HD250_Infor_Display_Time_Value
            // 
            this.textBox_AVO_HD250_Infor_Display_Time_Value.Location = new System.Drawing.Point(310, 102);
            this.textBox_AVO_HD250_Infor_Display_Time_Value.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.textBox_AVO_HD250_Infor_Display_Time_Value.Name = "textBox_AVO_HD250_Infor_Display_Time_Value";
            this.textBox_AVO_HD250_Infor_Display_Time_Value.Size = new System.Drawing.Size(68, 26);
            this.textBox_AVO_HD250_Infor_Display_Time_Value.TabIndex = 40;
            this.toolTip1.SetToolTip(this.textBox_AVO_HD250_Infor_Display_Time_Value, "This sets the amount of time in seconds the initial Information Gray \r\nscreen rem" +
        "ains on the Video Out.\r\n\r\nTo turn off the Gray screen blank out this field or s" +
        "et it to 0.\r\n\r\n\r\n\r\n");
            this.textBox_AVO_HD250_Infor_Display_Time_Value.TextChanged += new System.EventHandler(this.TextChanged_textBox_AVO_HD250_Infor_Display_Time_Value);
            // 
            // grpbx_ScreenOrientation
            // 
            this.grpbx_ScreenOrientation.Controls.Add(this.radioButton_AVO_HD250_Landscape);
            this.grpbx_ScreenOrientation.Controls.Add(this.radioButton_AVO_HD250_Portrait_Left);
            this.grpbx_ScreenOrientation.Controls.Add(this.radioButton_AVO_HD250_Portrait_Right);
            this.grpbx_ScreenOrientation.Location = new System.Drawing.Point(81, 34);
            this.grpbx_ScreenOrientation.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.grpbx_ScreenOrientation.Name = "grpbx_ScreenOrientation";
            this.grpbx_ScreenOrientation.Padding = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.grpbx_ScreenOrientation.Size = new System.Drawing.Size(566, 63);
            this.grpbx_ScreenOrientation.TabIndex = 39;
            this.grpbx_ScreenOrientation.TabStop = false;
            this.grpbx_ScreenOrientation.Text = "Screen Orientation";
            this.grpbx_ScreenOrientation.Visible = false;
            // 
            // radioButton_AVO_HD250_Landscape
            // 
            this.radioButton_AVO_HD250_Landscape.AutoSize = true;
            this.radioButton_AVO_HD250_Landscape.Location = new System.Drawing.Point(16, 29);
            this.radioButton_AVO_HD250_Landscape.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.radioButton_AVO_HD250_Landscape.Name = "radioButton_AVO_HD250_Landscape";
            this.radioButton_AVO_HD250_Landscape.Size = new System.Drawing.Size(113, 24);
            this.radioButton_AVO_HD250_Landscape.TabIndex = 0;
            this.radioButton_AVO_HD250_Landscape.TabStop = true;
            this.radioButton_AVO_HD250_Landscape.Text = "Landscape";
            this.toolTip1.SetToolTip(this.radioButton_AVO_HD250_Landscape, "This sets the Video Output Orientation to Landscape where \r\nwidth is greater tha" +
        "n height.\r\n\r\n\r\n");
            this.radioButton_AVO_HD250_Landscape.UseVisualStyleBackColor = true;
            this.radioButton_AVO_HD250_Landscape.Visible = false;
            this.radioButton_AVO_HD250_Landscape.Click += new System.EventHandler(this.Click_radioButton_AVO_HD250_Landscape);
            // 
            // radioButton_AVO_HD250_Portrait_Left
            // 
            this.radioButton_AVO_HD250_Portrait_Left.AutoSize = true;
            this.radioButton_AVO_HD250_Portrait_Left.Location = new System.Drawing.Point(393, 29);
            this.radioButton_AVO_HD250_Portrait_Left.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.radioButton_AVO_HD250_Portrait_Left.Name = "radioButton_AVO_HD250_Portrait_Left";
            this.radioButton_AVO_HD250_Portrait_Left.Size = new System.Drawing.Size(154, 24);
            this.radioButton_AVO_HD250_Portrait_Left.TabIndex = 2;
            this.radioButton_AVO_HD250_Portrait_Left.TabStop = true;
            this.radioButton_AVO_HD250_Portrait_Left.Text = "Portrait Left (-90)";
            this.toolTip1.SetToolTip(this.radioButton_AVO_HD250_Portrait_Left, "This sets the Video Output Orientation to Portrait by\r\nrotating the screen displ" +
        "ay to the left by 90 degrees.\r\n\r\n\r\n\r\n");
            this.radioButton_AVO_HD250_Portrait_Left.UseVisualStyleBackColor = true;
            this.radioButton_AVO_HD250_Portrait_Left.Visible = false;
            this.radioButton_AVO_HD250_Portrait_Left.Click += new System.EventHandler(this.Click_radioButton_AVO_HD250_Portrait_Left);
            // 
            // radioButton_AVO_HD250_Portrait_Right
            // 
            this.radioButton_AVO_HD250_Portrait_Right.AutoSize = true;
            this.radioButton_AVO_HD250_Portrait_Right.Location = new System.Drawing.Point(178, 29);
            this.radioButton_AVO_HD250_Portrait_Right.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.radioButton_AVO_HD250_Portrait_Right.Name = "radioButton_AVO_HD250_Portrait_Right";
            this.radioButton_AVO_HD250_Portrait_Right.Size = new System.Drawing.Size(159, 24);
            this.radioButton_AVO_HD250_Portrait_Right.TabIndex = 1;
            this.radioButton_AVO_HD250_Portrait_Right.TabStop = true;
            this.radioButton_AVO_HD250_Portrait_Right.Text = "Portrait Right (90)";
            this.toolTip1.SetToolTip(this.radioButton_AVO_HD250_Portrait_Right, "This sets the Video Output Orientation to Portrait by\r\nrotating the screen displ" +
        "ay to the right by 90 degrees.\r\n\r\n\r\n");
            this.radioButton_AVO_HD250_Portrait_Right.UseVisualStyleBackColor = true;
            this.radioButton_AVO_HD250_Portrait_Right.Visible = false;
            this.radioButton_AVO_HD250_Portrait_Right.Click += new System.EventHandler(this.Click_radioButton_AVO_HD250_Portrait_Right);
            // 
            // tabPage10
            // 
            this.tabPage10.Location = new System.Drawing.Point(4, 29);
            this.tabPage10.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.tabPage10.Name = "tabPage10";
            this.tabPage10.Size = new System.Drawing.Size(642, 748);
            this.tabPage10.TabIndex = 3;
            this.tabPage10.Text = "200-250-BB-Alert-300";
            this.tabPage10.UseVisualStyleBackColor = true;
            // 
            // button_AVO_Video_Restart_ChyTV
            // 
            this.button_AVO_Video_Restart_QuaveZa.Location = new System.Drawing.Point(626, 762);
            this.button_AVO_Video_Restart_QuaveZa.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.button_AVO_Video_Restart_QuaveZa.Name = "button_AVO_Video_Restart_ChyTV";
            this.button_AVO_Video_Restart_QuaveZa.Size = new System.Drawing.Size(171, 35);
            this.button_AVO_Video_Restart_QuaveZa.TabIndex = 52;
            this.button_AVO_Video_Restart_QuaveZa.Text = "Restart ChyTV App";
            this.toolTip2.SetToolTip(this.button_AVO_Video_Restart_QuaveZa, "Restarts the ChyTV App");
            this.button_AVO_Video_Restart_QuaveZa.UseVisualStyleBackColor = true;
            this.button_AVO_Video_Restart_QuaveZa.Click += new System.EventHandler(this.Click_button_AVO_Video_Restart_ChyTV);
            // 
            // label_FormSettings_AvailableDevices
            // 
            this.label_FormSettings_AvailableDevices.AutoSize = true;
            this.label_FormSettings_AvailableDevices.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_FormSettings_AvailableDevices.Location = new System.Drawing.Point(27, 29);
            this.label_FormSettings_AvailableDevices.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label_FormSettings_AvailableDevices.Name = "label_FormSettings_AvailableDevices";
            this.label_FormSettings_AvailableDevices.Size = new System.Drawing.Size(184, 25);
            this.label_FormSettings_AvailableDevices.TabIndex = 2;
            this.label_FormSettings_AvailableDevices.Text = "Available Devices";
            // 
            // button_FormSettings_Save
            // 
            this.button_FormSettings_Save.Location = new System.Drawing.Point(701, 821);
            this.button_FormSettings_Save.Margin = new System.Windows.Forms.Padding(4, 5, 4, 10);
            this.button_FormSettings_Save.Name = "button_FormSettings_Save";
            this.button_FormSettings_Save.Size = new System.Drawing.Size(112, 35);
            this.button_FormSettings_Save.TabIndex = 3;
            this.button_FormSettings_Save.Text = "Save";
            this.toolTip2.SetToolTip(this.button_FormSettings_Save, "Saves the Current Settings.");
            this.button_FormSettings_Save.UseVisualStyleBackColor = true;
            this.button_FormSettings_Save.Click += new System.EventHandler(this.Click_button_FormSettings_Save);
            // 
            // button_FormSettings_Exit
            // 
            this.button_FormSettings_Exit.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.button_FormSettings_Exit.Location = new System.Drawing.Point(857, 821);
            this.button_FormSettings_Exit.Margin = new System.Windows.Forms.Padding(4, 5, 4, 10);
            this.button_FormSettings_Exit.Name = "button_FormSettings_Exit";
            this.button_FormSettings_Exit.Size = new System.Drawing.Size(112, 35);
            this.button_FormSettings_Exit.TabIndex = 4;
            this.button_FormSettings_Exit.Text = "Exit";
            this.toolTip2.SetToolTip(this.button_FormSettings_Exit, "Exit ChyTV Tools Settings ");
            this.button_FormSettings_Exit.UseVisualStyleBackColor = true;
            this.button_FormSettings_Exit.Click += new System.EventHandler(this.Click_button_FormSettings_Exit);
            // 
            // timer_FormSettings
            // 
            this.timer_FormSettings.Enabled = true;
            this.timer_FormSettings.Interval = 1000;
            this.timer_FormSettings.Tick += new System.EventHandler(this.Tick_FormSettings_Update_PC_Clock);
            // 
            // label_FormSettings_Connect_Status
            // 
            this.label_FormSettings_Connect_Status.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label_FormSettings_Connect_Status.Location = new System.Drawing.Point(20, 766);
            this.label_FormSettings_Connect_Status.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label_FormSettings_Connect_Status.Name = "label_FormSettings_Connect_Status";
            this.label_FormSettings_Connect_Status.Size = new System.Drawing.Size(246, 35);
            this.label_FormSettings_Connect_Status.TabIndex = 5;
            this.label_FormSettings_Connect_Status.Text = "Select ChyTV Device";
            this.label_FormSettings_Connect_Status.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.FileName = "openFileDialog1";
            // 
            // button_Shutdown_ChyTV
            // 
            this.button_Shutdown_QuaveZa.Location = new System.Drawing.Point(280, 762);
            this.button_Shutdown_QuaveZa.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.button_Shutdown_QuaveZa.Name = "button_Shutdown_ChyTV";
            this.button_Shutdown_QuaveZa.Size = new System.Drawing.Size(168, 35);
            this.button_Shutdown_QuaveZa.TabIndex = 53;
            this.button_Shutdown_QuaveZa.Text = "Shutdown ChyTV";
            this.toolTip2.SetToolTip(this.button_Shutdown_QuaveZa, "Powers Down the ChyTV Device\r\n");
            this.button_Shutdown_QuaveZa.UseVisualStyleBackColor = true;
            this.button_Shutdown_QuaveZa.Click += new System.EventHandler(this.Click_button_Shutdown_ChyTV);
            // 
            // button_Reboot_ChyTV
            // 
            this.button_Reboot_QuaveZa.Location = new System.Drawing.Point(458, 762);
            this.button_Reboot_QuaveZa.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.button_Reboot_QuaveZa.Name = "button_Reboot_ChyTV";
            this.button_Reboot_QuaveZa.Size = new System.Drawing.Size(159, 35);
            this.button_Reboot_QuaveZa.TabIndex = 55;
            this.button_Reboot_QuaveZa.Text = "ReBoot ChyTV";
            this.toolTip2.SetToolTip(this.button_Reboot_QuaveZa, "ReBoots the ChyTV Device.\r\n");
            this.button_Reboot_QuaveZa.UseVisualStyleBackColor = true;
            this.button_Reboot_QuaveZa.Click += new System.EventHandler(this.button_Reboot_ChyTV_Click);
            // 
            // button_WatchDogEnd
            // 
            this.button_WatchDogEnd.Location = new System.Drawing.Point(892, 762);
            this.button_WatchDogEnd.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.button_WatchDogEnd.Name = "button_WatchDogEnd";
            this.button_WatchDogEnd.Size = new System.Drawing.Size(66, 35);
            this.button_WatchDogEnd.TabIndex = 56;
            this.button_WatchDogEnd.Text = "WE";
            this.toolTip2.SetToolTip(this.button_WatchDogEnd, "Watchdog End on ChyV mini.");
            this.button_WatchDogEnd.UseVisualStyleBackColor = true;
            this.button_WatchDogEnd.Visible = false;
            this.button_WatchDogEnd.Click += new System.EventHandler(this.button_WatchDogEnd_Click);
            // 
            // toolTip1
            // 
            this.toolTip1.AutoPopDelay = 25000;
            this.toolTip1.InitialDelay = 500;
            this.toolTip1.ReshowDelay = 100;
            this.toolTip1.ShowAlways = true;
            this.toolTip1.ToolTipIcon = System.Windows.Forms.ToolTipIcon.Info;
            // 
            // button_SaveAndRestart
            // 
            this.button_SaveAndRestart.Location = new System.Drawing.Point(509, 821);
            this.button_SaveAndRestart.Margin = new System.Windows.Forms.Padding(4, 5, 4, 10);
            this.button_SaveAndRestart.Name = "button_SaveAndRestart";
            this.button_SaveAndRestart.Size = new System.Drawing.Size(171, 35);
            this.button_SaveAndRestart.TabIndex = 59;
            this.button_SaveAndRestart.Text = "Save and Restart";
            this.toolTip2.SetToolTip(this.button_SaveAndRestart, "Saves the Current Settings and Restarts the ChyTV App.");
            this.button_SaveAndRestart.UseVisualStyleBackColor = true;
            this.button_SaveAndRestart.Click += new System.EventHandler(this.Click_button_SaveAndRestart);
            // 
            // backgroundWorker_EAS_Project_Transfer
            // 
            this.backgroundWorker_EAS_Project_Transfer.WorkerReportsProgress = true;
            this.backgroundWorker_EAS_Project_Transfer.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorker_EAS_Project_Transfer_DoWork);
            this.backgroundWorker_EAS_Project_Transfer.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.backgroundWorker_EAS_Project_Transfer_ProgressChanged);
            this.backgroundWorker_EAS_Project_Transfer.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.backgroundWorker_EAS_Project_Transfer_Completed);
            // 
            // timer_TestSocketRecovery
            // 
            this.timer_TestSocketRecovery.Interval = 1000;
            this.timer_TestSocketRecovery.Tick += new System.EventHandler(this.Tick_timer_TestSocketRecovery);
            // 
            // backgroundWorker_TestSocketRecovery
            // 
            this.backgroundWorker_TestSocketRecovery.WorkerReportsProgress = true;
            this.backgroundWorker_TestSocketRecovery.DoWork += new System.ComponentModel.DoWorkEventHandler(this.DoWork_backgroundWorker_TestSocketRecovery);
            this.backgroundWorker_TestSocketRecovery.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.ProgressChanged_backgroundWorker_TestSocketRecovery);
            this.backgroundWorker_TestSocketRecovery.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.RunWorkerCompleted_backgroundWorker_TestSocketRecovery);
            // 
            // backgroundWorker_TestSocketRecovery_GUI
            // 
            this.backgroundWorker_TestSocketRecovery_GUI.WorkerReportsProgress = true;
            this.backgroundWorker_TestSocketRecovery_GUI.DoWork += new System.ComponentModel.DoWorkEventHandler(this.DoWork_backgroundWorker_TestSocketRecovery_GUI);
            this.backgroundWorker_TestSocketRecovery_GUI.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.ProgressChanged_backgroundWorker_TestSocketRecovery_GUI);
            this.backgroundWorker_TestSocketRecovery_GUI.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.RunWorkerCompleted_backgroundWorker_TestSocketRecovery_GUI);
            // 
            // FormSettings
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 20F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.BackColor = System.Drawing.SystemColors.Window;
            this.ClientSize = new System.Drawing.Size(1005, 865);
            this.Controls.Add(this.button_SaveAndRestart);
            this.Controls.Add(this.button_WatchDogEnd);
            this.Controls.Add(this.button_Reboot_QuaveZa);
        }
    }
}
