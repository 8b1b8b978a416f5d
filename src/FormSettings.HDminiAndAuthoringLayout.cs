/*
 * Lays out the settings-form controls for the device Video, Audio and Other tabs and the Authoring
 * tab, attaching tooltips and change handlers.
 */
using JacksonSoft;
using Microsoft.Win32;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Security.Principal;
using System.Windows.Forms;
using WMPLib;

namespace JalmeMex
{
    public partial class FormSettings : Form
    {
        #region Methods

        /// <summary>
        /// Some tooltip texts are read from the form's resource file through formSettingsI8 instead
        /// of being written inline.
        /// </summary>
        private void InitializeComponentPart8()
        {
            var formSettingsI8 = new System.ComponentModel.ComponentResourceManager(typeof(FormSettings));

            this.textBox_AVO_782_Status_Other.ForeColor = System.Drawing.Color.Red;
            this.textBox_AVO_782_Status_Other.Location = new System.Drawing.Point(20, 557);
            this.textBox_AVO_782_Status_Other.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.textBox_AVO_782_Status_Other.Name = "textBox_AVO_782_Status_Other";
            this.textBox_AVO_782_Status_Other.Size = new System.Drawing.Size(577, 35);
            this.textBox_AVO_782_Status_Other.TabIndex = 55;
            this.textBox_AVO_782_Status_Other.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label28
            // 
            this.label28.AutoSize = true;
            this.label28.Location = new System.Drawing.Point(230, 285);
            this.label28.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(134, 20);
            this.label28.TabIndex = 54;
            this.label28.Text = "Not Yet Available.";
            // 
            // textBox4
            // 
            this.textBox4.Location = new System.Drawing.Point(498, 469);
            this.textBox4.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.textBox4.Name = "textBox4";
            this.textBox4.Size = new System.Drawing.Size(98, 26);
            this.textBox4.TabIndex = 53;
            this.textBox4.Visible = false;
            // 
            // textBox5
            // 
            this.textBox5.Location = new System.Drawing.Point(296, 417);
            this.textBox5.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.textBox5.Name = "textBox5";
            this.textBox5.Size = new System.Drawing.Size(456, 26);
            this.textBox5.TabIndex = 50;
            this.textBox5.Visible = false;
            // 
            // textBox_AVO_782_Infor_Display_Time_Value
            // 
            this.textBox_AVO_782_Infor_Display_Time_Value.Location = new System.Drawing.Point(362, 102);
            this.textBox_AVO_782_Infor_Display_Time_Value.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.textBox_AVO_782_Infor_Display_Time_Value.Name = "textBox_AVO_782_Infor_Display_Time_Value";
            this.textBox_AVO_782_Infor_Display_Time_Value.Size = new System.Drawing.Size(79, 26);
            this.textBox_AVO_782_Infor_Display_Time_Value.TabIndex = 40;
            this.textBox_AVO_782_Infor_Display_Time_Value.Visible = false;
            // 
            // label29
            // 
            this.label29.AutoSize = true;
            this.label29.Location = new System.Drawing.Point(105, 474);
            this.label29.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(319, 20);
            this.label29.TabIndex = 52;
            this.label29.Text = "Fonts Space Width Adjust (1-99,default 40):";
            this.label29.Visible = false;
            // 
            // label30
            // 
            this.label30.AutoSize = true;
            this.label30.Location = new System.Drawing.Point(105, 422);
            this.label30.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(137, 20);
            this.label30.TabIndex = 51;
            this.label30.Text = "BridarixTV.net Server:";
            this.label30.Visible = false;
            // 
            // checkBox3
            // 
            this.checkBox3.AutoSize = true;
            this.checkBox3.Location = new System.Drawing.Point(465, 371);
            this.checkBox3.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.checkBox3.Name = "checkBox3";
            this.checkBox3.Size = new System.Drawing.Size(167, 24);
            this.checkBox3.TabIndex = 49;
            this.checkBox3.Text = "PlayList Log Active";
            this.checkBox3.UseVisualStyleBackColor = true;
            this.checkBox3.Visible = false;
            // 
            // checkBox4
            // 
            this.checkBox4.AutoSize = true;
            this.checkBox4.Location = new System.Drawing.Point(524, 106);
            this.checkBox4.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.checkBox4.Name = "checkBox4";
            this.checkBox4.Size = new System.Drawing.Size(188, 24);
            this.checkBox4.TabIndex = 43;
            this.checkBox4.Text = "Always Load AD Files";
            this.checkBox4.UseVisualStyleBackColor = true;
            this.checkBox4.Visible = false;
            // 
            // groupBox7
            // 
            this.groupBox7.Controls.Add(this.label31);
            this.groupBox7.Controls.Add(this.comboBox5);
            this.groupBox7.Controls.Add(this.label33);
            this.groupBox7.Controls.Add(this.comboBox6);
            this.groupBox7.Controls.Add(this.label34);
            this.groupBox7.Controls.Add(this.comboBox7);
            this.groupBox7.Controls.Add(this.label35);
            this.groupBox7.Controls.Add(this.comboBox8);
            this.groupBox7.Enabled = false;
            this.groupBox7.Location = new System.Drawing.Point(94, 142);
            this.groupBox7.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.groupBox7.Name = "groupBox7";
            this.groupBox7.Padding = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.groupBox7.Size = new System.Drawing.Size(660, 115);
            this.groupBox7.TabIndex = 42;
            this.groupBox7.TabStop = false;
            this.groupBox7.Text = "RS232";
            this.groupBox7.Visible = false;
            // 
            // label31
            // 
            this.label31.AutoSize = true;
            this.label31.Location = new System.Drawing.Point(330, 75);
            this.label31.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(71, 20);
            this.label31.TabIndex = 34;
            this.label31.Text = "PARITY:";
            // 
            // comboBox5
            // 
            this.comboBox5.FormattingEnabled = true;
            this.comboBox5.Items.AddRange(new object[] {
            "No Parity",
            "Odd",
            "Even"});
            this.comboBox5.Location = new System.Drawing.Point(448, 71);
            this.comboBox5.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.comboBox5.Name = "comboBox5";
            this.comboBox5.Size = new System.Drawing.Size(158, 28);
            this.comboBox5.TabIndex = 33;
            // 
            // label33
            // 
            this.label33.AutoSize = true;
            this.label33.Enabled = false;
            this.label33.Location = new System.Drawing.Point(10, 75);
            this.label33.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label33.Name = "label33";
            this.label33.Size = new System.Drawing.Size(49, 20);
            this.label33.TabIndex = 32;
            this.label33.Text = "BITS:";
            // 
            // comboBox6
            // 
            this.comboBox6.FormattingEnabled = true;
            this.comboBox6.Items.AddRange(new object[] {
            "7",
            "8"});
            this.comboBox6.Location = new System.Drawing.Point(92, 71);
            this.comboBox6.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.comboBox6.Name = "comboBox6";
            this.comboBox6.Size = new System.Drawing.Size(158, 28);
            this.comboBox6.TabIndex = 31;
            // 
            // label34
            // 
            this.label34.AutoSize = true;
            this.label34.Location = new System.Drawing.Point(330, 34);
            this.label34.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label34.Name = "label34";
            this.label34.Size = new System.Drawing.Size(95, 20);
            this.label34.TabIndex = 30;
            this.label34.Text = "STOP BITS:";
            // 
            // comboBox7
            // 
            this.comboBox7.FormattingEnabled = true;
            this.comboBox7.Items.AddRange(new object[] {
            "1",
            "2"});
            this.comboBox7.Location = new System.Drawing.Point(448, 29);
            this.comboBox7.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.comboBox7.Name = "comboBox7";
            this.comboBox7.Size = new System.Drawing.Size(158, 28);
            this.comboBox7.TabIndex = 29;
            // 
            // label35
            // 
            this.label35.AutoSize = true;
            this.label35.Location = new System.Drawing.Point(10, 34);
            this.label35.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label35.Name = "label35";
            this.label35.Size = new System.Drawing.Size(59, 20);
            this.label35.TabIndex = 28;
            this.label35.Text = "BAUD:";
            // 
            // comboBox8
            // 
            this.comboBox8.FormattingEnabled = true;
            this.comboBox8.Items.AddRange(new object[] {
            "4800",
            "9600",
            "19200",
            "38400",
            "57600",
            "115200"});
            this.comboBox8.Location = new System.Drawing.Point(92, 29);
            this.comboBox8.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.comboBox8.Name = "comboBox8";
            this.comboBox8.Size = new System.Drawing.Size(158, 28);
            this.comboBox8.TabIndex = 0;
            // 
            // label36
            // 
            this.label36.AutoSize = true;
            this.label36.Location = new System.Drawing.Point(108, 106);
            this.label36.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label36.Name = "label36";
            this.label36.Size = new System.Drawing.Size(203, 20);
            this.label36.TabIndex = 41;
            this.label36.Text = "Info DisplayTime (Seconds)";
            this.label36.Visible = false;
            // 
            // tabPage12
            // 
            this.tabPage12.Location = new System.Drawing.Point(4, 29);
            this.tabPage12.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.tabPage12.Name = "tabPage12";
            this.tabPage12.Size = new System.Drawing.Size(692, 27);
            this.tabPage12.TabIndex = 3;
            this.tabPage12.Text = "782";
            this.tabPage12.UseVisualStyleBackColor = true;
            // 
            // tabControl_AVO_PI
            // 
            this.tabControl_AVO_PI.Controls.Add(this.tabPage_FormSettings_PI_Video);
            this.tabControl_AVO_PI.Controls.Add(this.tabPage_FormSettings_PI_Audio);
            this.tabControl_AVO_PI.Controls.Add(this.tabPage_FormSettings_PI_Other);
            this.tabControl_AVO_PI.Controls.Add(this.tabPage8);
            this.tabControl_AVO_PI.Location = new System.Drawing.Point(9, 29);
            this.tabControl_AVO_PI.Margin = new System.Windows.Forms.Padding(0);
            this.tabControl_AVO_PI.Name = "tabControl_AVO_PI";
            this.tabControl_AVO_PI.SelectedIndex = 0;
            this.tabControl_AVO_PI.Size = new System.Drawing.Size(669, 42);
            this.tabControl_AVO_PI.TabIndex = 5;
            // 
            // tabPage_FormSettings_PI_Video
            // 
            this.tabPage_FormSettings_PI_Video.Controls.Add(this.textBox_AVO_HDmini_Status_Video);
            this.tabPage_FormSettings_PI_Video.Controls.Add(this.groupBox_BackgroundAdjust);
            this.tabPage_FormSettings_PI_Video.Controls.Add(this.groupBox4);
            this.tabPage_FormSettings_PI_Video.Controls.Add(this.groupBox2);
            this.tabPage_FormSettings_PI_Video.Controls.Add(this.label37);
            this.tabPage_FormSettings_PI_Video.Location = new System.Drawing.Point(4, 29);
            this.tabPage_FormSettings_PI_Video.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.tabPage_FormSettings_PI_Video.Name = "tabPage_FormSettings_PI_Video";
            this.tabPage_FormSettings_PI_Video.Padding = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.tabPage_FormSettings_PI_Video.Size = new System.Drawing.Size(661, 9);
            this.tabPage_FormSettings_PI_Video.TabIndex = 1;
            this.tabPage_FormSettings_PI_Video.Text = "Video";
            this.tabPage_FormSettings_PI_Video.UseVisualStyleBackColor = true;
            // 
            // textBox_AVO_HDmini_Status_Video
            // 
            this.textBox_AVO_HDmini_Status_Video.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(249)))), ((int)(((byte)(249)))), ((int)(((byte)(248)))));
            this.textBox_AVO_HDmini_Status_Video.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBox_AVO_HDmini_Status_Video.ForeColor = System.Drawing.Color.Red;
            this.textBox_AVO_HDmini_Status_Video.Location = new System.Drawing.Point(36, 572);
            this.textBox_AVO_HDmini_Status_Video.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.textBox_AVO_HDmini_Status_Video.Name = "textBox_AVO_HDmini_Status_Video";
            this.textBox_AVO_HDmini_Status_Video.Size = new System.Drawing.Size(577, 35);
            this.textBox_AVO_HDmini_Status_Video.TabIndex = 53;
            this.textBox_AVO_HDmini_Status_Video.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // groupBox_BackgroundAdjust
            // 
            this.groupBox_BackgroundAdjust.Controls.Add(this.label60);
            this.groupBox_BackgroundAdjust.Controls.Add(this.comboBox_AVO_HDmini_Background_Adjust_Width);
            this.groupBox_BackgroundAdjust.Controls.Add(this.label59);
            this.groupBox_BackgroundAdjust.Controls.Add(this.comboBox_AVO_HDmini_Background_Adjust_Height);
            this.groupBox_BackgroundAdjust.Location = new System.Drawing.Point(334, 214);
            this.groupBox_BackgroundAdjust.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.groupBox_BackgroundAdjust.Name = "groupBox_BackgroundAdjust";
            this.groupBox_BackgroundAdjust.Padding = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.groupBox_BackgroundAdjust.Size = new System.Drawing.Size(300, 189);
            this.groupBox_BackgroundAdjust.TabIndex = 15;
            this.groupBox_BackgroundAdjust.TabStop = false;
            this.groupBox_BackgroundAdjust.Text = "Background Adjust";
            // 
            // label60
            // 
            this.label60.AutoSize = true;
            this.label60.Location = new System.Drawing.Point(40, 97);
            this.label60.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label60.Name = "label60";
            this.label60.Size = new System.Drawing.Size(54, 20);
            this.label60.TabIndex = 3;
            this.label60.Text = "Width:";
            // 
            // comboBox_AVO_HDmini_Background_Adjust_Width
            // 
            this.comboBox_AVO_HDmini_Background_Adjust_Width.FormattingEnabled = true;
            this.comboBox_AVO_HDmini_Background_Adjust_Width.Items.AddRange(new object[] {
            "9.0",
            "9.4"});
            this.comboBox_AVO_HDmini_Background_Adjust_Width.Location = new System.Drawing.Point(140, 91);
            this.comboBox_AVO_HDmini_Background_Adjust_Width.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.comboBox_AVO_HDmini_Background_Adjust_Width.Name = "comboBox_AVO_HDmini_Background_Adjust_Width";
            this.comboBox_AVO_HDmini_Background_Adjust_Width.Size = new System.Drawing.Size(100, 28);
            this.comboBox_AVO_HDmini_Background_Adjust_Width.TabIndex = 2;
            this.comboBox_AVO_HDmini_Background_Adjust_Width.Text = "9.4";
            this.toolTip1.SetToolTip(this.comboBox_AVO_HDmini_Background_Adjust_Width, "The scaled Width Value of the Background Image.\r\n\r\nRequires chytv_mini SW ver 9.40" +
        " or higher.\r\n");
            this.comboBox_AVO_HDmini_Background_Adjust_Width.SelectedIndexChanged += new System.EventHandler(this.SelectedIndexChanged_comboBox_Background_Adjust_Width);
            this.comboBox_AVO_HDmini_Background_Adjust_Width.SelectionChangeCommitted += new System.EventHandler(this.SelectionChangeCommitted_comboBox_AVO_HDmini_Background_Adjust_Width);
            // 
            // label59
            // 
            this.label59.AutoSize = true;
            this.label59.Location = new System.Drawing.Point(40, 51);
            this.label59.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label59.Name = "label59";
            this.label59.Size = new System.Drawing.Size(60, 20);
            this.label59.TabIndex = 1;
            this.label59.Text = "Height:";
            // 
            // comboBox_AVO_HDmini_Background_Adjust_Height
            // 
            this.comboBox_AVO_HDmini_Background_Adjust_Height.FormattingEnabled = true;
            this.comboBox_AVO_HDmini_Background_Adjust_Height.Items.AddRange(new object[] {
            "5.037",
            "5.3"});
            this.comboBox_AVO_HDmini_Background_Adjust_Height.Location = new System.Drawing.Point(140, 46);
            this.comboBox_AVO_HDmini_Background_Adjust_Height.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.comboBox_AVO_HDmini_Background_Adjust_Height.Name = "comboBox_AVO_HDmini_Background_Adjust_Height";
            this.comboBox_AVO_HDmini_Background_Adjust_Height.Size = new System.Drawing.Size(100, 28);
            this.comboBox_AVO_HDmini_Background_Adjust_Height.TabIndex = 0;
            this.comboBox_AVO_HDmini_Background_Adjust_Height.Text = "5.3";
            this.toolTip1.SetToolTip(this.comboBox_AVO_HDmini_Background_Adjust_Height, "The scaled Height Value of the Background Image.\r\n\r\nRequires chytv_mini SW ver 9" +
        ".40 or higher.\r\n");
            this.comboBox_AVO_HDmini_Background_Adjust_Height.SelectedIndexChanged += new System.EventHandler(this.SelectedIndexChanged_comboBox_Background_Adjust_Height);
            this.comboBox_AVO_HDmini_Background_Adjust_Height.SelectionChangeCommitted += new System.EventHandler(this.SelectionChangeCommitted_comboBox_AVO_HDmini_Background_Adjust_Height);
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.listBox_AVO_HDmini_Width_Scale_Value);
            this.groupBox4.Controls.Add(this.label18);
            this.groupBox4.Controls.Add(this.label17);
            this.groupBox4.Controls.Add(this.listBox_AVO_HDmini_Height_Scale_Value);
            this.groupBox4.Location = new System.Drawing.Point(39, 214);
            this.groupBox4.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Padding = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.groupBox4.Size = new System.Drawing.Size(246, 189);
            this.groupBox4.TabIndex = 14;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "Scale Image";
            this.toolTip1.SetToolTip(this.groupBox4,
                formSettingsI8.GetString("groupBox4.ToolTip"));
            // 
            // listBox_AVO_HDmini_Width_Scale_Value
            // 
            this.listBox_AVO_HDmini_Width_Scale_Value.FormattingEnabled = true;
            this.listBox_AVO_HDmini_Width_Scale_Value.ItemHeight = 20;
            this.listBox_AVO_HDmini_Width_Scale_Value.Items.AddRange(new object[] {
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
            this.listBox_AVO_HDmini_Width_Scale_Value.Location = new System.Drawing.Point(122, 80);
            this.listBox_AVO_HDmini_Width_Scale_Value.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.listBox_AVO_HDmini_Width_Scale_Value.Name = "listBox_AVO_HDmini_Width_Scale_Value";
            this.listBox_AVO_HDmini_Width_Scale_Value.Size = new System.Drawing.Size(86, 24);
            this.listBox_AVO_HDmini_Width_Scale_Value.TabIndex = 3;
            this.toolTip1.SetToolTip(this.listBox_AVO_HDmini_Width_Scale_Value, "If the images displayed are larger than the \r\nwidth of the screen adjust this val" +
        "ue accordingly\r\nto get the best fit.\r\n\r\nUse the Up/Down Arrows on right then" +
        " click on the\r\nnumber to make the change.\r\n");
            this.listBox_AVO_HDmini_Width_Scale_Value.SelectedIndexChanged += new System.EventHandler(this.SelectedIndexChanged_listBox_AVO_PI_Width_Scale_Value);
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(52, 83);
            this.label18.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(54, 20);
            this.label18.TabIndex = 2;
            this.label18.Text = "Width:";
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(48, 29);
            this.label17.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(60, 20);
            this.label17.TabIndex = 1;
            this.label17.Text = "Height:";
            // 
            // listBox_AVO_HDmini_Height_Scale_Value
            // 
            this.listBox_AVO_HDmini_Height_Scale_Value.FormattingEnabled = true;
            this.listBox_AVO_HDmini_Height_Scale_Value.ItemHeight = 20;
            this.listBox_AVO_HDmini_Height_Scale_Value.Items.AddRange(new object[] {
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
            this.listBox_AVO_HDmini_Height_Scale_Value.Location = new System.Drawing.Point(122, 29);
            this.listBox_AVO_HDmini_Height_Scale_Value.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.listBox_AVO_HDmini_Height_Scale_Value.Name = "listBox_AVO_HDmini_Height_Scale_Value";
            this.listBox_AVO_HDmini_Height_Scale_Value.Size = new System.Drawing.Size(86, 24);
            this.listBox_AVO_HDmini_Height_Scale_Value.TabIndex = 0;
            this.toolTip1.SetToolTip(this.listBox_AVO_HDmini_Height_Scale_Value, "If the images displayed are larger than the screen\r\nadjust this value up or down" +
        " to fit the image\r\nproperly.\r\n\r\nUse the Up/Down Arrows on right then click on " +
        "the\r\nnumber to make the change.");
            this.listBox_AVO_HDmini_Height_Scale_Value.SelectedIndexChanged += new System.EventHandler(this.SelectedIndexChanged_listBox_AVO_HDmini_Height_Scale_Value);
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.radioButton_AVO_HDmini_Landscape);
            this.groupBox2.Controls.Add(this.radioButton_AVO_HDmini_Portrait_Left);
            this.groupBox2.Controls.Add(this.radioButton_AVO_HDmini_Portrait_Right);
            this.groupBox2.Location = new System.Drawing.Point(39, 94);
            this.groupBox2.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Padding = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.groupBox2.Size = new System.Drawing.Size(566, 63);
            this.groupBox2.TabIndex = 13;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Screen Orientation";
            this.toolTip1.SetToolTip(this.groupBox2, "Changes the Rotation of the Screen Image.\r\n");
            // 
            // radioButton_AVO_HDmini_Landscape
            // 
            this.radioButton_AVO_HDmini_Landscape.AutoSize = true;
            this.radioButton_AVO_HDmini_Landscape.Location = new System.Drawing.Point(16, 29);
            this.radioButton_AVO_HDmini_Landscape.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.radioButton_AVO_HDmini_Landscape.Name = "radioButton_AVO_HDmini_Landscape";
            this.radioButton_AVO_HDmini_Landscape.Size = new System.Drawing.Size(113, 24);
            this.radioButton_AVO_HDmini_Landscape.TabIndex = 0;
            this.radioButton_AVO_HDmini_Landscape.TabStop = true;
            this.radioButton_AVO_HDmini_Landscape.Text = "Landscape";
            this.toolTip1.SetToolTip(this.radioButton_AVO_HDmini_Landscape, "This sets the Video Output Orientation to Landscape where \r\nwidth is greater than " +
        "height.\r\n\r\n\r\n\r\n\r\n");
            this.radioButton_AVO_HDmini_Landscape.UseVisualStyleBackColor = true;
            this.radioButton_AVO_HDmini_Landscape.Click += new System.EventHandler(this.Click_radioButton_AVO_HDmini_Landscape);
            // 
            // radioButton_AVO_HDmini_Portrait_Left
            // 
            this.radioButton_AVO_HDmini_Portrait_Left.AutoSize = true;
            this.radioButton_AVO_HDmini_Portrait_Left.Location = new System.Drawing.Point(393, 29);
            this.radioButton_AVO_HDmini_Portrait_Left.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.radioButton_AVO_HDmini_Portrait_Left.Name = "radioButton_AVO_HDmini_Portrait_Left";
            this.radioButton_AVO_HDmini_Portrait_Left.Size = new System.Drawing.Size(154, 24);
            this.radioButton_AVO_HDmini_Portrait_Left.TabIndex = 2;
            this.radioButton_AVO_HDmini_Portrait_Left.TabStop = true;
            this.radioButton_AVO_HDmini_Portrait_Left.Text = "Portrait Left (-90)";
            this.toolTip1.SetToolTip(this.radioButton_AVO_HDmini_Portrait_Left, "This sets the Video Output Orientation to Portrait by\r\nrotating the screen displa" +
        "y to the left by 90 degrees.\r\n\r\n\r\n\r\n");
            this.radioButton_AVO_HDmini_Portrait_Left.UseVisualStyleBackColor = true;
            this.radioButton_AVO_HDmini_Portrait_Left.Click += new System.EventHandler(this.Click_radioButton_AVO_HDmini_Portrait_Left);
            // 
            // radioButton_AVO_HDmini_Portrait_Right
            // 
            this.radioButton_AVO_HDmini_Portrait_Right.AutoSize = true;
            this.radioButton_AVO_HDmini_Portrait_Right.Location = new System.Drawing.Point(178, 29);
            this.radioButton_AVO_HDmini_Portrait_Right.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.radioButton_AVO_HDmini_Portrait_Right.Name = "radioButton_AVO_HDmini_Portrait_Right";
            this.radioButton_AVO_HDmini_Portrait_Right.Size = new System.Drawing.Size(159, 24);
            this.radioButton_AVO_HDmini_Portrait_Right.TabIndex = 1;
            this.radioButton_AVO_HDmini_Portrait_Right.TabStop = true;
            this.radioButton_AVO_HDmini_Portrait_Right.Text = "Portrait Right (90)";
            this.toolTip1.SetToolTip(this.radioButton_AVO_HDmini_Portrait_Right, "This sets the Video Output Orientation to Portrait by\r\nrotating the screen displa" +
        "y to the right by 90 degrees.\r\n\r\n\r\n");
            this.radioButton_AVO_HDmini_Portrait_Right.UseVisualStyleBackColor = true;
            this.radioButton_AVO_HDmini_Portrait_Right.Click += new System.EventHandler(this.Click_radioButton_AVO_HDmini_Portrait_Right);
            // 
            // label37
            // 
            this.label37.AutoSize = true;
            this.label37.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label37.Location = new System.Drawing.Point(34, 17);
            this.label37.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label37.Name = "label37";
            this.label37.Size = new System.Drawing.Size(382, 25);
            this.label37.TabIndex = 7;
            this.label37.Text = "Video Out - BridarixTV mini / BridarixTV-NEC";
            // 
            // tabPage_FormSettings_PI_Audio
            // 
            this.tabPage_FormSettings_PI_Audio.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(249)))), ((int)(((byte)(249)))), ((int)(((byte)(248)))));
            this.tabPage_FormSettings_PI_Audio.Controls.Add(this.textBox_AVO_HDmini_Status_Audio);
            this.tabPage_FormSettings_PI_Audio.Controls.Add(this.label16);
            this.tabPage_FormSettings_PI_Audio.Location = new System.Drawing.Point(4, 29);
            this.tabPage_FormSettings_PI_Audio.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.tabPage_FormSettings_PI_Audio.Name = "tabPage_FormSettings_PI_Audio";
            this.tabPage_FormSettings_PI_Audio.Padding = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.tabPage_FormSettings_PI_Audio.Size = new System.Drawing.Size(661, 9);
            this.tabPage_FormSettings_PI_Audio.TabIndex = 0;
            this.tabPage_FormSettings_PI_Audio.Text = "Audio";
            // 
            // textBox_AVO_HDmini_Status_Audio
            // 
            this.textBox_AVO_HDmini_Status_Audio.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(249)))), ((int)(((byte)(249)))), ((int)(((byte)(248)))));
            this.textBox_AVO_HDmini_Status_Audio.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBox_AVO_HDmini_Status_Audio.ForeColor = System.Drawing.Color.Red;
            this.textBox_AVO_HDmini_Status_Audio.Location = new System.Drawing.Point(39, 429);
            this.textBox_AVO_HDmini_Status_Audio.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.textBox_AVO_HDmini_Status_Audio.Name = "textBox_AVO_HDmini_Status_Audio";
            this.textBox_AVO_HDmini_Status_Audio.Size = new System.Drawing.Size(577, 35);
            this.textBox_AVO_HDmini_Status_Audio.TabIndex = 54;
            this.textBox_AVO_HDmini_Status_Audio.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.textBox_AVO_HDmini_Status_Audio.Visible = false;
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(206, 226);
            this.label16.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(208, 20);
            this.label16.TabIndex = 0;
            this.label16.Text = "No Audio Settings Available.";
            // 
            // tabPage_FormSettings_PI_Other
            // 
            this.tabPage_FormSettings_PI_Other.Controls.Add(this.checkBox_AVO_HDmini_Playlist_Log_Active_CSV);
            this.tabPage_FormSettings_PI_Other.Controls.Add(this.checkBox_AVO_HDmini_System_Log_Active);
            this.tabPage_FormSettings_PI_Other.Controls.Add(this.textBox_AVO_HDmini_Status_Other);
            this.tabPage_FormSettings_PI_Other.Controls.Add(this.checkBox_AVO_HDmini_OMX_PlayerLog);
            this.tabPage_FormSettings_PI_Other.Controls.Add(this.label62);
            this.tabPage_FormSettings_PI_Other.Controls.Add(this.textBox_AVO_HDmini_Font_Space_Width_Adjust);
            this.tabPage_FormSettings_PI_Other.Controls.Add(this.textBox_AVO_HDmini_QuaveZa_Dot_Net_Server);
            this.tabPage_FormSettings_PI_Other.Controls.Add(this.textBox_AVO_HDmini_Infor_Display_Time_Value);
            this.tabPage_FormSettings_PI_Other.Controls.Add(this.label39);
            this.tabPage_FormSettings_PI_Other.Controls.Add(this.label40);
            this.tabPage_FormSettings_PI_Other.Controls.Add(this.checkBox_AVO_HDmini_Playlist_Log_Active);
            this.tabPage_FormSettings_PI_Other.Controls.Add(this.checkBox_AVO_HDmini_Always_Load_AD_Files);
            this.tabPage_FormSettings_PI_Other.Controls.Add(this.groupBox3);
            this.tabPage_FormSettings_PI_Other.Controls.Add(this.label49);
            this.tabPage_FormSettings_PI_Other.Location = new System.Drawing.Point(4, 29);
            this.tabPage_FormSettings_PI_Other.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.tabPage_FormSettings_PI_Other.Name = "tabPage_FormSettings_PI_Other";
            this.tabPage_FormSettings_PI_Other.Size = new System.Drawing.Size(661, 9);
            this.tabPage_FormSettings_PI_Other.TabIndex = 2;
            this.tabPage_FormSettings_PI_Other.Text = "Other";
            this.tabPage_FormSettings_PI_Other.UseVisualStyleBackColor = true;
            // 
            // checkBox_AVO_HDmini_Playlist_Log_Active_CSV
            // 
            this.checkBox_AVO_HDmini_Playlist_Log_Active_CSV.AutoSize = true;
            this.checkBox_AVO_HDmini_Playlist_Log_Active_CSV.Location = new System.Drawing.Point(236, 182);
            this.checkBox_AVO_HDmini_Playlist_Log_Active_CSV.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.checkBox_AVO_HDmini_Playlist_Log_Active_CSV.Name = "checkBox_AVO_HDmini_Playlist_Log_Active_CSV";
            this.checkBox_AVO_HDmini_Playlist_Log_Active_CSV.Size = new System.Drawing.Size(204, 24);
            this.checkBox_AVO_HDmini_Playlist_Log_Active_CSV.TabIndex = 61;
            this.checkBox_AVO_HDmini_Playlist_Log_Active_CSV.Text = "PlayList Log Active CSV";
            this.toolTip1.SetToolTip(this.checkBox_AVO_HDmini_Playlist_Log_Active_CSV, "Check this box if you wish the BridarixTV to \r\nLog each Page as it displays. This will" +
        " save\r\nthe Log in a CSV (Comma Separated Value)\r\nformat that can be imported to" +
        " an Excel\r\nspreadsheet.\r\n\r\n");
            this.checkBox_AVO_HDmini_Playlist_Log_Active_CSV.UseVisualStyleBackColor = true;
            this.checkBox_AVO_HDmini_Playlist_Log_Active_CSV.Click += new System.EventHandler(this.Click_checkBox_AVO_HDmini_Playlist_Log_Active_CSV);
            // 
            // checkBox_AVO_HDmini_System_Log_Active
            // 
            this.checkBox_AVO_HDmini_System_Log_Active.AutoSize = true;
            this.checkBox_AVO_HDmini_System_Log_Active.Location = new System.Drawing.Point(21, 155);
            this.checkBox_AVO_HDmini_System_Log_Active.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.checkBox_AVO_HDmini_System_Log_Active.Name = "checkBox_AVO_HDmini_System_Log_Active";
            this.checkBox_AVO_HDmini_System_Log_Active.Size = new System.Drawing.Size(166, 24);
            this.checkBox_AVO_HDmini_System_Log_Active.TabIndex = 60;
            this.checkBox_AVO_HDmini_System_Log_Active.Text = "System Log Active";
            this.toolTip1.SetToolTip(this.checkBox_AVO_HDmini_System_Log_Active, "Check this box to record all System Log Messages \r\nin the BridarixTV Log file on the d" +
        "evice.\r\n\r\n\r\n\r\n");
            this.checkBox_AVO_HDmini_System_Log_Active.UseVisualStyleBackColor = true;
            this.checkBox_AVO_HDmini_System_Log_Active.Click += new System.EventHandler(this.Click_checkBox_AVO_HDmini_System_Log_Active);
            // 
            // textBox_AVO_HDmini_Status_Other
            // 
            this.textBox_AVO_HDmini_Status_Other.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(249)))), ((int)(((byte)(249)))), ((int)(((byte)(248)))));
            this.textBox_AVO_HDmini_Status_Other.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBox_AVO_HDmini_Status_Other.ForeColor = System.Drawing.Color.Red;
            this.textBox_AVO_HDmini_Status_Other.Location = new System.Drawing.Point(36, 572);
            this.textBox_AVO_HDmini_Status_Other.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.textBox_AVO_HDmini_Status_Other.Name = "textBox_AVO_HDmini_Status_Other";
            this.textBox_AVO_HDmini_Status_Other.Size = new System.Drawing.Size(577, 35);
            this.textBox_AVO_HDmini_Status_Other.TabIndex = 59;
            this.textBox_AVO_HDmini_Status_Other.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // checkBox_AVO_HDmini_OMX_PlayerLog
            // 
            this.checkBox_AVO_HDmini_OMX_PlayerLog.AutoSize = true;
            this.checkBox_AVO_HDmini_OMX_PlayerLog.Location = new System.Drawing.Point(442, 155);
            this.checkBox_AVO_HDmini_OMX_PlayerLog.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.checkBox_AVO_HDmini_OMX_PlayerLog.Name = "checkBox_AVO_HDmini_OMX_PlayerLog";
            this.checkBox_AVO_HDmini_OMX_PlayerLog.Size = new System.Drawing.Size(196, 24);
            this.checkBox_AVO_HDmini_OMX_PlayerLog.TabIndex = 56;
            this.checkBox_AVO_HDmini_OMX_PlayerLog.Text = "OMX Player Log Active";
            this.toolTip1.SetToolTip(this.checkBox_AVO_HDmini_OMX_PlayerLog, "Check this box if you wish the BridarixTV OMX Player Log\r\nfile to be used. The OMX Pl" +
        "ayer is the video player on\r\nthe BridarixTV Device and somtimes Log FIles are helpfu" +
        "l\r\nin managing this service.\r\n\r\n");
            this.checkBox_AVO_HDmini_OMX_PlayerLog.UseVisualStyleBackColor = true;
            this.checkBox_AVO_HDmini_OMX_PlayerLog.Click += new System.EventHandler(this.Click_checkBox_AVO_HDmini_OMX_PlayerLog);
            // 
            // label62
            // 
            this.label62.AutoSize = true;
            this.label62.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label62.Location = new System.Drawing.Point(45, 25);
            this.label62.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label62.Name = "label62";
            this.label62.Size = new System.Drawing.Size(339, 25);
            this.label62.TabIndex = 55;
            this.label62.Text = "Other - BridarixTV mini / BridarixTV-NEC";
            // 
            // textBox_AVO_HDmini_Font_Space_Width_Adjust
            // 
            this.textBox_AVO_HDmini_Font_Space_Width_Adjust.Location = new System.Drawing.Point(428, 469);
            this.textBox_AVO_HDmini_Font_Space_Width_Adjust.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.textBox_AVO_HDmini_Font_Space_Width_Adjust.Name = "textBox_AVO_HDmini_Font_Space_Width_Adjust";
            this.textBox_AVO_HDmini_Font_Space_Width_Adjust.Size = new System.Drawing.Size(85, 26);
            this.textBox_AVO_HDmini_Font_Space_Width_Adjust.TabIndex = 53;
            this.toolTip1.SetToolTip(this.textBox_AVO_HDmini_Font_Space_Width_Adjust,
                formSettingsI8.GetString("textBox_AVO_HDmini_Font_Space_Width_Adjust.ToolTip"));
            this.textBox_AVO_HDmini_Font_Space_Width_Adjust.TextChanged += new System.EventHandler(this.TextChanged_textBox_AVO_HDmini_Font_Space_Width_Adjust);
            // 
            // textBox_AVO_HDmini_BridarixTV_Dot_Net_Server
            // 
            this.textBox_AVO_HDmini_QuaveZa_Dot_Net_Server.Location = new System.Drawing.Point(222, 249);
            this.textBox_AVO_HDmini_QuaveZa_Dot_Net_Server.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.textBox_AVO_HDmini_QuaveZa_Dot_Net_Server.Name = "textBox_AVO_HDmini_BridarixTV_Dot_Net_Server";
            this.textBox_AVO_HDmini_QuaveZa_Dot_Net_Server.Size = new System.Drawing.Size(391, 26);
            this.textBox_AVO_HDmini_QuaveZa_Dot_Net_Server.TabIndex = 50;
            this.toolTip1.SetToolTip(this.textBox_AVO_HDmini_QuaveZa_Dot_Net_Server, "If BridarixTV.net is to be used for loading Project Data this\r\nis the URL for the BridarixT" +
        "V.net Server.\r\n\r\n");
            this.textBox_AVO_HDmini_QuaveZa_Dot_Net_Server.TextChanged += new System.EventHandler(this.TextChanged_textBox_AVO_HDmini_BridarixTV_Dot_Net_Server);
            // 
            // textBox_AVO_HDmini_Infor_Display_Time_Value
            // 
            this.textBox_AVO_HDmini_Infor_Display_Time_Value.Location = new System.Drawing.Point(310, 102);
            this.textBox_AVO_HDmini_Infor_Display_Time_Value.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.textBox_AVO_HDmini_Infor_Display_Time_Value.Name = "textBox_AVO_HDmini_Infor_Display_Time_Value";
            this.textBox_AVO_HDmini_Infor_Display_Time_Value.Size = new System.Drawing.Size(68, 26);
            this.textBox_AVO_HDmini_Infor_Display_Time_Value.TabIndex = 40;
            this.toolTip1.SetToolTip(this.textBox_AVO_HDmini_Infor_Display_Time_Value, "Changes the amount of time in seconds the Information Gray screen appears at star" +
        "tup.\r\n\r\n");
            this.textBox_AVO_HDmini_Infor_Display_Time_Value.TextChanged += new System.EventHandler(this.TextChanged_textBox_ChyTV_Mini_NEC_Info_Display_Time);
            // 
            // label39
            // 
            this.label39.AutoSize = true;
            this.label39.Location = new System.Drawing.Point(90, 474);
            this.label39.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label39.Name = "label39";
            this.label39.Size = new System.Drawing.Size(319, 20);
            this.label39.TabIndex = 52;
            this.label39.Text = "Fonts Space Width Adjust (1-99,default 40):";
            // 
            // label40
            // 
            this.label40.AutoSize = true;
            this.label40.Location = new System.Drawing.Point(58, 254);
            this.label40.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label40.Name = "label40";
            this.label40.Size = new System.Drawing.Size(137, 20);
            this.label40.TabIndex = 51;
            this.label40.Text = "BridarixTV.net Server:";
            // 
            // checkBox_AVO_HDmini_Playlist_Log_Active
            // 
            this.checkBox_AVO_HDmini_Playlist_Log_Active.AutoSize = true;
            this.checkBox_AVO_HDmini_Playlist_Log_Active.Location = new System.Drawing.Point(236, 154);
            this.checkBox_AVO_HDmini_Playlist_Log_Active.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.checkBox_AVO_HDmini_Playlist_Log_Active.Name = "checkBox_AVO_HDmini_Playlist_Log_Active";
            this.checkBox_AVO_HDmini_Playlist_Log_Active.Size = new System.Drawing.Size(167, 24);
            this.checkBox_AVO_HDmini_Playlist_Log_Active.TabIndex = 49;
            this.checkBox_AVO_HDmini_Playlist_Log_Active.Text = "PlayList Log Active";
            this.toolTip1.SetToolTip(this.checkBox_AVO_HDmini_Playlist_Log_Active, "Check this box if you wish the BridarixTV to Log each Page as it displays.\r\n\r\n");
            this.checkBox_AVO_HDmini_Playlist_Log_Active.UseVisualStyleBackColor = true;
            this.checkBox_AVO_HDmini_Playlist_Log_Active.Click += new System.EventHandler(this.Click_checkBox_AVO_HDmini_Playlist_Log_Active);
            // 
            // checkBox_AVO_HDmini_Always_Load_AD_Files
            // 
            this.checkBox_AVO_HDmini_Always_Load_AD_Files.AutoSize = true;
            this.checkBox_AVO_HDmini_Always_Load_AD_Files.Location = new System.Drawing.Point(448, 106);
            this.checkBox_AVO_HDmini_Always_Load_AD_Files.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.checkBox_AVO_HDmini_Always_Load_AD_Files.Name = "checkBox_AVO_HDmini_Always_Load_AD_Files";
            this.checkBox_AVO_HDmini_Always_Load_AD_Files.Size = new System.Drawing.Size(188, 24);
            this.checkBox_AVO_HDmini_Always_Load_AD_Files.TabIndex = 43;
            this.checkBox_AVO_HDmini_Always_Load_AD_Files.Text = "Always Load AD Files";
            this.toolTip1.SetToolTip(this.checkBox_AVO_HDmini_Always_Load_AD_Files, "If your BridarixTV Device is being updated by some backround \r\nprogram checking this bo" +
        "x will ensure any recent updates\r\nwill display on the pages as they read.\r\n\r\n");
            this.checkBox_AVO_HDmini_Always_Load_AD_Files.UseVisualStyleBackColor = true;
            this.checkBox_AVO_HDmini_Always_Load_AD_Files.Click += new System.EventHandler(this.Click_checkBox_AVO_HDmini_Always_Load_AD_Files);
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.label41);
            this.groupBox3.Controls.Add(this.comboBox_AVO_HDmini_Parity);
            this.groupBox3.Controls.Add(this.label42);
            this.groupBox3.Controls.Add(this.comboBox_AVO_HDmini_Bits);
            this.groupBox3.Controls.Add(this.label43);
            this.groupBox3.Controls.Add(this.comboBox_AVO_HDmini_StopBits);
            this.groupBox3.Controls.Add(this.label44);
            this.groupBox3.Controls.Add(this.comboBox_AVO_HDmini_Baud);
            this.groupBox3.Enabled = false;
            this.groupBox3.Location = new System.Drawing.Point(63, 309);
            this.groupBox3.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Padding = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.groupBox3.Size = new System.Drawing.Size(566, 115);
            this.groupBox3.TabIndex = 42;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "RS232";
            this.groupBox3.Visible = false;
            // 
            // label41
            // 
            this.label41.AutoSize = true;
            this.label41.Location = new System.Drawing.Point(284, 75);
            this.label41.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label41.Name = "label41";
            this.label41.Size = new System.Drawing.Size(71, 20);
            this.label41.TabIndex = 34;
            this.label41.Text = "PARITY:";
            // 
            // comboBox_AVO_HDmini_Parity
            // 
            this.comboBox_AVO_HDmini_Parity.FormattingEnabled = true;
            this.comboBox_AVO_HDmini_Parity.Items.AddRange(new object[] {
            "No Parity",
            "Odd",
            "Even"});
            this.comboBox_AVO_HDmini_Parity.Location = new System.Drawing.Point(384, 71);
            this.comboBox_AVO_HDmini_Parity.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.comboBox_AVO_HDmini_Parity.Name = "comboBox_AVO_HDmini_Parity";
            this.comboBox_AVO_HDmini_Parity.Size = new System.Drawing.Size(136, 28);
            this.comboBox_AVO_HDmini_Parity.TabIndex = 33;
            // 
            // label42
            // 
            this.label42.AutoSize = true;
            this.label42.Enabled = false;
            this.label42.Location = new System.Drawing.Point(9, 75);
            this.label42.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label42.Name = "label42";
            this.label42.Size = new System.Drawing.Size(49, 20);
            this.label42.TabIndex = 32;
            this.label42.Text = "BITS:";
            // 
            // comboBox_AVO_HDmini_Bits
            // 
            this.comboBox_AVO_HDmini_Bits.FormattingEnabled = true;
            this.comboBox_AVO_HDmini_Bits.Items.AddRange(new object[] {
            "7",
            "8"});
            this.comboBox_AVO_HDmini_Bits.Location = new System.Drawing.Point(78, 71);
            this.comboBox_AVO_HDmini_Bits.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.comboBox_AVO_HDmini_Bits.Name = "comboBox_AVO_HDmini_Bits";
            this.comboBox_AVO_HDmini_Bits.Size = new System.Drawing.Size(136, 28);
            this.comboBox_AVO_HDmini_Bits.TabIndex = 31;
            // 
            // label43
            // 
            this.label43.AutoSize = true;
            this.label43.Location = new System.Drawing.Point(284, 34);
            this.label43.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label43.Name = "label43";
            this.label43.Size = new System.Drawing.Size(95, 20);
            this.label43.TabIndex = 30;
            this.label43.Text = "STOP BITS:";
            // 
            // comboBox_AVO_HDmini_StopBits
            // 
            this.comboBox_AVO_HDmini_StopBits.FormattingEnabled = true;
            this.comboBox_AVO_HDmini_StopBits.Items.AddRange(new object[] {
            "1",
            "2"});
            this.comboBox_AVO_HDmini_StopBits.Location = new System.Drawing.Point(384, 29);
            this.comboBox_AVO_HDmini_StopBits.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.comboBox_AVO_HDmini_StopBits.Name = "comboBox_AVO_HDmini_StopBits";
            this.comboBox_AVO_HDmini_StopBits.Size = new System.Drawing.Size(136, 28);
            this.comboBox_AVO_HDmini_StopBits.TabIndex = 29;
            // 
            // label44
            // 
            this.label44.AutoSize = true;
            this.label44.Location = new System.Drawing.Point(9, 34);
            this.label44.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label44.Name = "label44";
            this.label44.Size = new System.Drawing.Size(59, 20);
            this.label44.TabIndex = 28;
            this.label44.Text = "BAUD:";
            // 
            // comboBox_AVO_HDmini_Baud
            // 
            this.comboBox_AVO_HDmini_Baud.FormattingEnabled = true;
            this.comboBox_AVO_HDmini_Baud.Items.AddRange(new object[] {
            "4800",
            "9600",
            "19200",
            "38400",
            "57600",
            "115200"});
            this.comboBox_AVO_HDmini_Baud.Location = new System.Drawing.Point(78, 29);
            this.comboBox_AVO_HDmini_Baud.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.comboBox_AVO_HDmini_Baud.Name = "comboBox_AVO_HDmini_Baud";
            this.comboBox_AVO_HDmini_Baud.Size = new System.Drawing.Size(136, 28);
            this.comboBox_AVO_HDmini_Baud.TabIndex = 0;
            // 
            // label49
            // 
            this.label49.AutoSize = true;
            this.label49.Location = new System.Drawing.Point(93, 106);
            this.label49.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label49.Name = "label49";
            this.label49.Size = new System.Drawing.Size(203, 20);
            this.label49.TabIndex = 41;
            this.label49.Text = "Info DisplayTime (Seconds)";
            // 
            // tabPage8
            // 
            this.tabPage8.Location = new System.Drawing.Point(4, 29);
            this.tabPage8.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.tabPage8.Name = "tabPage8";
            this.tabPage8.Size = new System.Drawing.Size(661, 9);
            this.tabPage8.TabIndex = 3;
            this.tabPage8.Text = "HDmini-NEC";
            this.tabPage8.UseVisualStyleBackColor = true;
            // 
            // tabPage_FormSettings_Authoring
            // 
            this.tabPage_FormSettings_Authoring.Controls.Add(this.textBox_Authoring_Status);
            this.tabPage_FormSettings_Authoring.Controls.Add(this.radioButton_FormSettings_Authoring_1080p_Portrait);
            this.tabPage_FormSettings_Authoring.Controls.Add(this.radioButton_FormSettings_Authoring_1080p);
            this.tabPage_FormSettings_Authoring.Controls.Add(this.label_FormSettings_Authoring_QuaveZaTools_Settings_File);
            this.tabPage_FormSettings_Authoring.Controls.Add(this.radioButton_FormSettings_Authoring_None);
            this.tabPage_FormSettings_Authoring.Controls.Add(this.panel_FormSettings_Authoring_Font_Edge);
            this.tabPage_FormSettings_Authoring.Controls.Add(this.button_FormSettings_Authoring_Default);
            this.tabPage_FormSettings_Authoring.Controls.Add(this.button_FormSettings_Authoring_Compatible);
            this.tabPage_FormSettings_Authoring.Controls.Add(this.listBox_FormSettings_Authoring_Font_Scaling);
            this.tabPage_FormSettings_Authoring.Controls.Add(this.label_FormSettings_Authoring_Font_Scaling);
            this.tabPage_FormSettings_Authoring.Controls.Add(this.radioButton_FormSettings_Authoring_720p_Portrait);
            this.tabPage_FormSettings_Authoring.Controls.Add(this.radioButton_FormSettings_Authoring_720p);
            this.tabPage_FormSettings_Authoring.Controls.Add(this.radioButton_FormSettings_Authoring_PAL);
            this.tabPage_FormSettings_Authoring.Controls.Add(this.radioButton_FormSettings_Authoring_NTSC);
            this.tabPage_FormSettings_Authoring.Controls.Add(this.label_FormSettings_Authoring_Content_Editors);
            this.tabPage_FormSettings_Authoring.Controls.Add(this.label5);
            this.tabPage_FormSettings_Authoring.Controls.Add(this.label_FormSettings_Authoring_Conversion_Format);
            this.tabPage_FormSettings_Authoring.Controls.Add(this.label6);
            this.tabPage_FormSettings_Authoring.Controls.Add(this.label_FormSettings_Authoring_Font_Edge);
            this.tabPage_FormSettings_Authoring.Controls.Add(this.label_FormSettings_Authoring_Page_Editor);
            this.tabPage_FormSettings_Authoring.Controls.Add(this.label12);
            this.tabPage_FormSettings_Authoring.Controls.Add(this.label_FormSettings_Authoring_Logo_Editor);
            this.tabPage_FormSettings_Authoring.Controls.Add(this.label11);
            this.tabPage_FormSettings_Authoring.Controls.Add(this.button_FormSettings_Authoring_Flipbook_Editor);
            this.tabPage_FormSettings_Authoring.Controls.Add(this.label10);
            this.tabPage_FormSettings_Authoring.Controls.Add(this.label_FormSettings_Authoring_Flipbook_Editor);
            this.tabPage_FormSettings_Authoring.Controls.Add(this.button_FormSettings_Authoring_Logo_Editor);
            this.tabPage_FormSettings_Authoring.Controls.Add(this.textBox_FormSettings_Authoring_Flipbook_Editor);
            this.tabPage_FormSettings_Authoring.Controls.Add(this.textBox_FormSettings_Authoring_Page_Editor);
            this.tabPage_FormSettings_Authoring.Controls.Add(this.textBox_FormSettings_Authoring_Logo_Editor);
            this.tabPage_FormSettings_Authoring.Controls.Add(this.button_FormSettings_Authoring_Page_Editor);
            this.tabPage_FormSettings_Authoring.Location = new System.Drawing.Point(4, 29);
            this.tabPage_FormSettings_Authoring.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.tabPage_FormSettings_Authoring.Name = "tabPage_FormSettings_Authoring";
            this.tabPage_FormSettings_Authoring.Size = new System.Drawing.Size(723, 701);
            this.tabPage_FormSettings_Authoring.TabIndex = 2;
            this.tabPage_FormSettings_Authoring.Text = "Authoring";
            this.tabPage_FormSettings_Authoring.UseVisualStyleBackColor = true;
            // 
            // textBox_Authoring_Status
            // 
            this.textBox_Authoring_Status.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(249)))), ((int)(((byte)(249)))), ((int)(((byte)(248)))));
            this.textBox_Authoring_Status.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBox_Authoring_Status.ForeColor = System.Drawing.Color.Red;
            this.textBox_Authoring_Status.Location = new System.Drawing.Point(42, 622);
            this.textBox_Authoring_Status.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.textBox_Authoring_Status.Name = "textBox_Authoring_Status";
            this.textBox_Authoring_Status.Size = new System.Drawing.Size(577, 35);
            this.textBox_Authoring_Status.TabIndex = 53;
            this.textBox_Authoring_Status.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // radioButton_FormSettings_Authoring_1080p_Portrait
            // 
            this.radioButton_FormSettings_Authoring_1080p_Portrait.AutoSize = true;
            this.radioButton_FormSettings_Authoring_1080p_Portrait.Location = new System.Drawing.Point(354, 254);
            this.radioButton_FormSettings_Authoring_1080p_Portrait.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.radioButton_FormSettings_Authoring_1080p_Portrait.Name = "radioButton_FormSettings_Authoring_1080p_Portrait";
            this.radioButton_FormSettings_Authoring_1080p_Portrait.Size = new System.Drawing.Size(144, 24);
            this.radioButton_FormSettings_Authoring_1080p_Portrait.TabIndex = 32;
            this.radioButton_FormSettings_Authoring_1080p_Portrait.TabStop = true;
            this.radioButton_FormSettings_Authoring_1080p_Portrait.Text = "1080p (Portrait)";
            this.toolTip1.SetToolTip(this.radioButton_FormSettings_Authoring_1080p_Portrait,
                formSettingsI8.GetString("radioButton_FormSettings_Authoring_1080p_Portrait.ToolTip"));
            this.radioButton_FormSettings_Authoring_1080p_Portrait.UseVisualStyleBackColor = true;
            this.radioButton_FormSettings_Authoring_1080p_Portrait.Click += new System.EventHandler(this.Click_radioButton_FormSettings_Authoring_1080p_Portrait);
            // 
            // radioButton_FormSettings_Authoring_1080p
            // 
            this.radioButton_FormSettings_Authoring_1080p.AutoSize = true;
            this.radioButton_FormSettings_Authoring_1080p.Location = new System.Drawing.Point(262, 254);
            this.radioButton_FormSettings_Authoring_1080p.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.radioButton_FormSettings_Authoring_1080p.Name = "radioButton_FormSettings_Authoring_1080p";
            this.radioButton_FormSettings_Authoring_1080p.Size = new System.Drawing.Size(79, 24);
            this.radioButton_FormSettings_Authoring_1080p.TabIndex = 31;
            this.radioButton_FormSettings_Authoring_1080p.TabStop = true;
            this.radioButton_FormSettings_Authoring_1080p.Text = "1080p";
            this.toolTip1.SetToolTip(this.radioButton_FormSettings_Authoring_1080p,
                formSettingsI8.GetString("radioButton_FormSettings_Authoring_1080p.ToolTip"));
            this.radioButton_FormSettings_Authoring_1080p.UseVisualStyleBackColor = true;
            this.radioButton_FormSettings_Authoring_1080p.Click += new System.EventHandler(this.Click_radioButton_FormSettings_Authoring_1080p);
            // 
            // label_FormSettings_Authoring_BridarixTVTools_Settings_File
            // 
            this.label_FormSettings_Authoring_QuaveZaTools_Settings_File.AutoSize = true;
            this.label_FormSettings_Authoring_QuaveZaTools_Settings_File.Location = new System.Drawing.Point(0, 672);
            this.label_FormSettings_Authoring_QuaveZaTools_Settings_File.Margin = new System.Windows.Forms.Padding(0);
            this.label_FormSettings_Authoring_QuaveZaTools_Settings_File.Name = "label_FormSettings_Authoring_BridarixTVTools_Settings_File";
            this.label_FormSettings_Authoring_QuaveZaTools_Settings_File.Size = new System.Drawing.Size(21, 20);
            this.label_FormSettings_Authoring_QuaveZaTools_Settings_File.TabIndex = 30;
            this.label_FormSettings_Authoring_QuaveZaTools_Settings_File.Text = "...";
            // 
            // radioButton_FormSettings_Authoring_None
            // 
            this.radioButton_FormSettings_Authoring_None.AutoSize = true;
            this.radioButton_FormSettings_Authoring_None.Location = new System.Drawing.Point(519, 135);
            this.radioButton_FormSettings_Authoring_None.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.radioButton_FormSettings_Authoring_None.Name = "radioButton_FormSettings_Authoring_None";
            this.radioButton_FormSettings_Authoring_None.Size = new System.Drawing.Size(72, 24);
            this.radioButton_FormSettings_Authoring_None.TabIndex = 20;
            this.radioButton_FormSettings_Authoring_None.TabStop = true;
            this.radioButton_FormSettings_Authoring_None.Text = "None";
            this.radioButton_FormSettings_Authoring_None.UseVisualStyleBackColor = true;
            this.radioButton_FormSettings_Authoring_None.Visible = false;
            this.radioButton_FormSettings_Authoring_None.Click += new System.EventHandler(this.Click_radioButton_FormSettings_Authoring_None);
            // 
            // panel_FormSettings_Authoring_Font_Edge
            // 
            this.panel_FormSettings_Authoring_Font_Edge.Controls.Add(this.radioButton_FormSettings_Authoring_Drop_Shadow);
            this.panel_FormSettings_Authoring_Font_Edge.Controls.Add(this.radioButton_FormSettings_Authoring_Offset);
            this.panel_FormSettings_Authoring_Font_Edge.Location = new System.Drawing.Point(252, 118);
            this.panel_FormSettings_Authoring_Font_Edge.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.panel_FormSettings_Authoring_Font_Edge.Name = "panel_FormSettings_Authoring_Font_Edge";
            this.panel_FormSettings_Authoring_Font_Edge.Size = new System.Drawing.Size(362, 55);
            this.panel_FormSettings_Authoring_Font_Edge.TabIndex = 29;
            this.panel_FormSettings_Authoring_Font_Edge.Visible = false;
            // 
            // radioButton_FormSettings_Authoring_Drop_Shadow
            // 
            this.radioButton_FormSettings_Authoring_Drop_Shadow.AutoSize = true;
            this.radioButton_FormSettings_Authoring_Drop_Shadow.Location = new System.Drawing.Point(10, 17);
            this.radioButton_FormSettings_Authoring_Drop_Shadow.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.radioButton_FormSettings_Authoring_Drop_Shadow.Name = "radioButton_FormSettings_Authoring_Drop_Shadow";
            this.radioButton_FormSettings_Authoring_Drop_Shadow.Size = new System.Drawing.Size(131, 24);
            this.radioButton_FormSettings_Authoring_Drop_Shadow.TabIndex = 18;
            this.radioButton_FormSettings_Authoring_Drop_Shadow.TabStop = true;
            this.radioButton_FormSettings_Authoring_Drop_Shadow.Text = "Drop Shadow";
            this.radioButton_FormSettings_Authoring_Drop_Shadow.UseVisualStyleBackColor = true;
            this.radioButton_FormSettings_Authoring_Drop_Shadow.Visible = false;
            this.radioButton_FormSettings_Authoring_Drop_Shadow.Click += new System.EventHandler(this.Click_radioButton_FormSettings_Authoring_Drop_Shadow);
            // 
            // radioButton_FormSettings_Authoring_Offset
            // 
            this.radioButton_FormSettings_Authoring_Offset.AutoSize = true;
            this.radioButton_FormSettings_Authoring_Offset.Location = new System.Drawing.Point(164, 17);
            this.radioButton_FormSettings_Authoring_Offset.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.radioButton_FormSettings_Authoring_Offset.Name = "radioButton_FormSettings_Authoring_Offset";
            this.radioButton_FormSettings_Authoring_Offset.Size = new System.Drawing.Size(78, 24);
            this.radioButton_FormSettings_Authoring_Offset.TabIndex = 19;
            this.radioButton_FormSettings_Authoring_Offset.TabStop = true;
            this.radioButton_FormSettings_Authoring_Offset.Text = "Offset";
            this.radioButton_FormSettings_Authoring_Offset.UseVisualStyleBackColor = true;
            this.radioButton_FormSettings_Authoring_Offset.Visible = false;
            this.radioButton_FormSettings_Authoring_Offset.Click += new System.EventHandler(this.Click_radioButton_FormSettings_Authoring_Offset);
            // 
            // button_FormSettings_Authoring_Default
            // 
            this.button_FormSettings_Authoring_Default.Location = new System.Drawing.Point(424, 331);
            this.button_FormSettings_Authoring_Default.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.button_FormSettings_Authoring_Default.Name = "button_FormSettings_Authoring_Default";
            this.button_FormSettings_Authoring_Default.Size = new System.Drawing.Size(112, 35);
            this.button_FormSettings_Authoring_Default.TabIndex = 28;
            this.button_FormSettings_Authoring_Default.Text = "Default";
            this.toolTip1.SetToolTip(this.button_FormSettings_Authoring_Default,
                "This sets the default Font Scaling Factor to 1.30.");
            this.button_FormSettings_Authoring_Default.UseVisualStyleBackColor = true;
            this.button_FormSettings_Authoring_Default.Click += new System.EventHandler(this.button_FormSettings_Authoring_Default_Click);
            // 
            // button_FormSettings_Authoring_Compatible
            // 
            this.button_FormSettings_Authoring_Compatible.Location = new System.Drawing.Point(424, 300);
            this.button_FormSettings_Authoring_Compatible.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.button_FormSettings_Authoring_Compatible.Name = "button_FormSettings_Authoring_Compatible";
        }
        #endregion
    }
}
