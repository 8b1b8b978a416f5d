/*
 * Lays out the software test, EAS and audio/video tab controls and hooks their events to form
 * handlers.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Data;
using System.Text;
using System.Windows;
using System.Windows.Forms;
using System.Diagnostics;
using System.Collections.Generic;


namespace JalmeMex
{
    public partial class FormSettings : Form
    {
        /// <summary>
        /// Only assigns properties and handlers, so every control field it touches must already be
        /// instantiated.
        /// </summary>
        private void InitializeComponentPart10()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormSettings));
            this.tabPagetabPage_FormSettings_SoftwareTest.Size = new System.Drawing.Size(723, 701);
            this.tabPagetabPage_FormSettings_SoftwareTest.TabIndex = 5;
            this.tabPagetabPage_FormSettings_SoftwareTest.Text = "SW Test";
            this.tabPagetabPage_FormSettings_SoftwareTest.UseVisualStyleBackColor = true;
            // 
            // button_BuildBridarixTVCommand
            // 
            this.button_BuildQuaveZaCommand.Location = new System.Drawing.Point(3, 503);
            this.button_BuildQuaveZaCommand.Name = "button_BuildBridarixTVCommand";
            this.button_BuildQuaveZaCommand.Size = new System.Drawing.Size(110, 32);
            this.button_BuildQuaveZaCommand.TabIndex = 13;
            this.button_BuildQuaveZaCommand.Text = "Build Cmd";
            this.button_BuildQuaveZaCommand.UseVisualStyleBackColor = true;
            this.button_BuildQuaveZaCommand.Click += new System.EventHandler(this.Click_button_BuildBridarixTVCommand);
            // 
            // buttonDynamicTrace
            // 
            this.buttonDynamicTrace.Location = new System.Drawing.Point(8, 567);
            this.buttonDynamicTrace.Name = "buttonDynamicTrace";
            this.buttonDynamicTrace.Size = new System.Drawing.Size(190, 33);
            this.buttonDynamicTrace.TabIndex = 12;
            this.buttonDynamicTrace.Text = "Dynamic Trace";
            this.toolTip1.SetToolTip(this.buttonDynamicTrace, "Dynamic Trace - Enter the PUTTY tty ID\r\nfor the connected Putty Terminal Console.");
            this.buttonDynamicTrace.UseVisualStyleBackColor = true;
            this.buttonDynamicTrace.Click += new System.EventHandler(this.Click_buttonDynamicTrace);
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(204, 567);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(190, 33);
            this.button1.TabIndex = 14;
            this.button1.Text = "Form_TEST";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // label_Test_Status
            // 
            this.label_Test_Status.Location = new System.Drawing.Point(204, 629);
            this.label_Test_Status.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label_Test_Status.Name = "label_Test_Status";
            this.label_Test_Status.Size = new System.Drawing.Size(442, 35);
            this.label_Test_Status.TabIndex = 11;
            this.label_Test_Status.Text = "...";
            // 
            // buttonTestSocketRecovery
            // 
            this.buttonTestSocketRecovery.Location = new System.Drawing.Point(9, 629);
            this.buttonTestSocketRecovery.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.buttonTestSocketRecovery.Name = "buttonTestSocketRecovery";
            this.buttonTestSocketRecovery.Size = new System.Drawing.Size(190, 35);
            this.buttonTestSocketRecovery.TabIndex = 10;
            this.buttonTestSocketRecovery.Text = "Test Socket Recovery";
            this.toolTip1.SetToolTip(this.buttonTestSocketRecovery, "This will intentially screw up the Socket Connection to see if  system can recover" +
                    ".");
            this.buttonTestSocketRecovery.UseVisualStyleBackColor = true;
            this.buttonTestSocketRecovery.Click += new System.EventHandler(this.Click_buttonTestSocketRecovery);
            // 
            // textBox_SW_Test_Reply
            // 
            this.textBox_SW_Test_Reply.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textBox_SW_Test_Reply.Location = new System.Drawing.Point(1, 253);
            this.textBox_SW_Test_Reply.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.textBox_SW_Test_Reply.Multiline = true;
            this.textBox_SW_Test_Reply.Name = "textBox_SW_Test_Reply";
            this.textBox_SW_Test_Reply.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.textBox_SW_Test_Reply.Size = new System.Drawing.Size(707, 146);
            this.textBox_SW_Test_Reply.TabIndex = 9;
            this.toolTip2.SetToolTip(this.textBox_SW_Test_Reply, "If the command returns results\r\nthey will be shown here. Some\r\ncommands do not retu" +
                    "rn anything.\r\n\r\n");
            // 
            // textBox_CmdsSentCount
            // 
            this.textBox_CmdsSentCount.Location = new System.Drawing.Point(658, 674);
            this.textBox_CmdsSentCount.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.textBox_CmdsSentCount.Name = "textBox_CmdsSentCount";
            this.textBox_CmdsSentCount.Size = new System.Drawing.Size(46, 26);
            this.textBox_CmdsSentCount.TabIndex = 8;
            // 
            // textBox_CmdSent
            // 
            this.textBox_CmdSent.Location = new System.Drawing.Point(8, 674);
            this.textBox_CmdSent.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.textBox_CmdSent.Name = "textBox_CmdSent";
            this.textBox_CmdSent.Size = new System.Drawing.Size(638, 26);
            this.textBox_CmdSent.TabIndex = 7;
            // 
            // button_Read_BridarixTV_Cmd
            // 
            this.button_Read_QuaveZa_Cmd.Location = new System.Drawing.Point(302, 501);
            this.button_Read_QuaveZa_Cmd.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.button_Read_QuaveZa_Cmd.Name = "button_Read_BridarixTV_Cmd";
            this.button_Read_QuaveZa_Cmd.Size = new System.Drawing.Size(65, 35);
            this.button_Read_QuaveZa_Cmd.TabIndex = 6;
            this.button_Read_QuaveZa_Cmd.Text = "Read";
            this.toolTip2.SetToolTip(this.button_Read_QuaveZa_Cmd, "Read the text file that contains the BridarixTV Commands.\r\n");
            this.button_Read_QuaveZa_Cmd.UseVisualStyleBackColor = true;
            this.button_Read_QuaveZa_Cmd.Click += new System.EventHandler(this.Click_button_Read_ChyTV_Cmd);
            // 
            // label52
            // 
            this.label52.AutoSize = true;
            this.label52.Location = new System.Drawing.Point(569, 505);
            this.label52.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label52.Name = "label52";
            this.label52.Size = new System.Drawing.Size(66, 20);
            this.label52.TabIndex = 5;
            this.label52.Text = "Repeat:";
            // 
            // numericUpDown_SendToBridarixTV
            // 
            this.numericUpDown_SendToQuaveZa.Location = new System.Drawing.Point(645, 500);
            this.numericUpDown_SendToQuaveZa.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.numericUpDown_SendToQuaveZa.Name = "numericUpDown_SendToBridarixTV";
            this.numericUpDown_SendToQuaveZa.Size = new System.Drawing.Size(63, 26);
            this.numericUpDown_SendToQuaveZa.TabIndex = 4;
            this.toolTip2.SetToolTip(this.numericUpDown_SendToQuaveZa, "Enter the number of time the command is to be sent.");
            // 
            // button_Send_Cmd_String_To_BridarixTV
            // 
            this.button_Send_Cmd_String_To_QuaveZa.Location = new System.Drawing.Point(436, 502);
            this.button_Send_Cmd_String_To_QuaveZa.Margin = new System.Windows.Forms.Padding(0, 5, 0, 5);
            this.button_Send_Cmd_String_To_QuaveZa.Name = "button_Send_Cmd_String_To_BridarixTV";
            this.button_Send_Cmd_String_To_QuaveZa.Size = new System.Drawing.Size(129, 35);
            this.button_Send_Cmd_String_To_QuaveZa.TabIndex = 3;
            this.button_Send_Cmd_String_To_QuaveZa.Text = "Send To BridarixTV";
            this.toolTip2.SetToolTip(this.button_Send_Cmd_String_To_QuaveZa, "Sends the BridarixTV commands entered in the \r\ntop panel to the BridarixTV.\r\n");
            this.button_Send_Cmd_String_To_QuaveZa.UseVisualStyleBackColor = true;
            this.button_Send_Cmd_String_To_QuaveZa.Click += new System.EventHandler(this.Click_button_Send_Cmd_String_To_ChyTV);
            // 
            // button_Save_BridarixTV_Cmd_String
            // 
            this.button_Save_QuaveZa_Cmd_String.Location = new System.Drawing.Point(375, 501);
            this.button_Save_QuaveZa_Cmd_String.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.button_Save_QuaveZa_Cmd_String.Name = "button_Save_BridarixTV_Cmd_String";
            this.button_Save_QuaveZa_Cmd_String.Size = new System.Drawing.Size(55, 35);
            this.button_Save_QuaveZa_Cmd_String.TabIndex = 2;
            this.button_Save_QuaveZa_Cmd_String.Text = "Save";
            this.toolTip2.SetToolTip(this.button_Save_QuaveZa_Cmd_String, "Save the BridarixTV Commands entered\r\nabove into a text file.\r\n");
            this.button_Save_QuaveZa_Cmd_String.UseVisualStyleBackColor = true;
            this.button_Save_QuaveZa_Cmd_String.Click += new System.EventHandler(this.Click_button_Save_ChyTV_Cmd_String);
            // 
            // textBox_SW_Test
            // 
            this.textBox_SW_Test.Location = new System.Drawing.Point(4, 0);
            this.textBox_SW_Test.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.textBox_SW_Test.Multiline = true;
            this.textBox_SW_Test.Name = "textBox_SW_Test";
            this.textBox_SW_Test.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.textBox_SW_Test.Size = new System.Drawing.Size(704, 243);
            this.textBox_SW_Test.TabIndex = 1;
            this.toolTip2.SetToolTip(this.textBox_SW_Test, "Type the BridarixTV Command here and then \r\nClick  \"Send To BridarixTV\" button below.\r\n");
            // 
            // button_Format_BridarixTV_Cmd_List
            // 
            this.button_Format_QuaveZa_Cmd_List.Location = new System.Drawing.Point(122, 500);
            this.button_Format_QuaveZa_Cmd_List.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.button_Format_QuaveZa_Cmd_List.Name = "button_Format_BridarixTV_Cmd_List";
            this.button_Format_QuaveZa_Cmd_List.Size = new System.Drawing.Size(174, 35);
            this.button_Format_QuaveZa_Cmd_List.TabIndex = 0;
            this.button_Format_QuaveZa_Cmd_List.Text = "Format Command List";
            this.toolTip2.SetToolTip(this.button_Format_QuaveZa_Cmd_List, "If commands are contained in a text file\r\nthis will format that text so that it ca" +
                    "n be\r\nsent as BridarixTV Commands.\r\n");
            this.button_Format_QuaveZa_Cmd_List.UseVisualStyleBackColor = true;
            this.button_Format_QuaveZa_Cmd_List.Click += new System.EventHandler(this.Click_button_Format_ChyTV_Cmd);
            // 
            // tabPagetabPage_FormSettings_EAS_Test
            // 
            this.tabPagetabPage_FormSettings_EAS_Test.Controls.Add(this.panel_EAS);
            this.tabPagetabPage_FormSettings_EAS_Test.Location = new System.Drawing.Point(4, 29);
            this.tabPagetabPage_FormSettings_EAS_Test.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.tabPagetabPage_FormSettings_EAS_Test.Name = "tabPagetabPage_FormSettings_EAS_Test";
            this.tabPagetabPage_FormSettings_EAS_Test.Size = new System.Drawing.Size(723, 701);
            this.tabPagetabPage_FormSettings_EAS_Test.TabIndex = 6;
            this.tabPagetabPage_FormSettings_EAS_Test.Text = "EAS";
            this.tabPagetabPage_FormSettings_EAS_Test.UseVisualStyleBackColor = true;
            this.tabPagetabPage_FormSettings_EAS_Test.Click += new System.EventHandler(this.tabPagetabPage_FormSettings_EAS_Test_Click);
            // 
            // panel_EAS
            // 
            this.panel_EAS.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel_EAS.Location = new System.Drawing.Point(0, 0);
            this.panel_EAS.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.panel_EAS.Name = "panel_EAS";
            this.panel_EAS.Size = new System.Drawing.Size(723, 706);
            this.panel_EAS.TabIndex = 33;
            // 
            // tabControl_AVO_HD250
            // 
            this.tabControl_AVO_HD250.Controls.Add(this.tabPage_FormSettings_HD250_Audio);
            this.tabControl_AVO_HD250.Controls.Add(this.tabPage_FormSettings_HD250_Video);
            this.tabControl_AVO_HD250.Controls.Add(this.tabPage_FormSettings_HD250_Other);
            this.tabControl_AVO_HD250.Controls.Add(this.tabPage10);
            this.tabControl_AVO_HD250.Location = new System.Drawing.Point(24, 86);
            this.tabControl_AVO_HD250.Margin = new System.Windows.Forms.Padding(0);
            this.tabControl_AVO_HD250.Name = "tabControl_AVO_HD250";
            this.tabControl_AVO_HD250.SelectedIndex = 0;
            this.tabControl_AVO_HD250.Size = new System.Drawing.Size(650, 40);
            this.tabControl_AVO_HD250.TabIndex = 0;
            this.tabControl_AVO_HD250.Visible = false;
            this.tabControl_AVO_HD250.SelectedIndexChanged += new System.EventHandler(this.SelectedIndexChanged_HD250);
            // 
            // tabPage_FormSettings_HD250_Audio
            // 
            this.tabPage_FormSettings_HD250_Audio.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(249)))), ((int)(((byte)(249)))), ((int)(((byte)(248)))));
            this.tabPage_FormSettings_HD250_Audio.Controls.Add(this.checkBox_AVO_HD250_Use_Mic_In_On_Non_AV_Pages);
            this.tabPage_FormSettings_HD250_Audio.Controls.Add(this.track_AVO_HD250_MicIn_Boost_Volume);
            this.tabPage_FormSettings_HD250_Audio.Controls.Add(this.label_AVO_HD250_MicIn_Boost_Volume_Amt);
            this.tabPage_FormSettings_HD250_Audio.Controls.Add(this.label_AVO_HD250_MicIn_Volume_Amt);
            this.tabPage_FormSettings_HD250_Audio.Controls.Add(this.track_AVO_HD250_MicIn_Volume);
            this.tabPage_FormSettings_HD250_Audio.Controls.Add(this.checkBox_AVO_HD250_Use_Line_In_On_Non_AV_Pages);
            this.tabPage_FormSettings_HD250_Audio.Controls.Add(this.lbl_Tab1_MicInVolume);
            this.tabPage_FormSettings_HD250_Audio.Controls.Add(this.label101);
            this.tabPage_FormSettings_HD250_Audio.Controls.Add(this.groupBox_BB_Alert_Audio_In);
            this.tabPage_FormSettings_HD250_Audio.Controls.Add(this.groupBox_AudioOut);
            this.tabPage_FormSettings_HD250_Audio.Controls.Add(this.textBox_AVO_HD250_Status_Audio);
            this.tabPage_FormSettings_HD250_Audio.Controls.Add(this.label9);
            this.tabPage_FormSettings_HD250_Audio.Controls.Add(this.groupBox_Video_In_Audio_Source);
            this.tabPage_FormSettings_HD250_Audio.Controls.Add(this.label_AVO_HD250_LineOut_Volume_Amt);
            this.tabPage_FormSettings_HD250_Audio.Controls.Add(this.label_AVO_HD250_LineIn_Volume_Amt);
            this.tabPage_FormSettings_HD250_Audio.Controls.Add(this.lbl_Tab1_LineInVolume);
            this.tabPage_FormSettings_HD250_Audio.Controls.Add(this.lbl__Tab1_LineOut_Volume);
            this.tabPage_FormSettings_HD250_Audio.Controls.Add(this.track_AVO_HD250_LineOut_Volume);
            this.tabPage_FormSettings_HD250_Audio.Controls.Add(this.track_AVO_HD250_LineIn_Volume);
            this.tabPage_FormSettings_HD250_Audio.Controls.Add(this.checkBox_AVO_HD250_Mute_Audio);
            this.tabPage_FormSettings_HD250_Audio.Controls.Add(this.lbl__Tab1_MPEG_Volume);
            this.tabPage_FormSettings_HD250_Audio.Controls.Add(this.track_AVO_HD250_MPEG_Volume);
            this.tabPage_FormSettings_HD250_Audio.Controls.Add(this.label_AVO_HD250_MPEG_Volume_Amt);
            this.tabPage_FormSettings_HD250_Audio.Location = new System.Drawing.Point(4, 29);
            this.tabPage_FormSettings_HD250_Audio.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.tabPage_FormSettings_HD250_Audio.Name = "tabPage_FormSettings_HD250_Audio";
            this.tabPage_FormSettings_HD250_Audio.Padding = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.tabPage_FormSettings_HD250_Audio.Size = new System.Drawing.Size(642, 7);
            this.tabPage_FormSettings_HD250_Audio.TabIndex = 0;
            this.tabPage_FormSettings_HD250_Audio.Text = "Audio";
            // 
            // checkBox_AVO_HD250_Use_Mic_In_On_Non_AV_Pages
            // 
            this.checkBox_AVO_HD250_Use_Mic_In_On_Non_AV_Pages.AutoSize = true;
            this.checkBox_AVO_HD250_Use_Mic_In_On_Non_AV_Pages.Location = new System.Drawing.Point(334, 508);
            this.checkBox_AVO_HD250_Use_Mic_In_On_Non_AV_Pages.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.checkBox_AVO_HD250_Use_Mic_In_On_Non_AV_Pages.Name = "checkBox_AVO_HD250_Use_Mic_In_On_Non_AV_Pages";
            this.checkBox_AVO_HD250_Use_Mic_In_On_Non_AV_Pages.Size = new System.Drawing.Size(244, 24);
            this.checkBox_AVO_HD250_Use_Mic_In_On_Non_AV_Pages.TabIndex = 23;
            this.checkBox_AVO_HD250_Use_Mic_In_On_Non_AV_Pages.Text = "Use Mic In On Non-AV Pages";
            this.toolTip1.SetToolTip(this.checkBox_AVO_HD250_Use_Mic_In_On_Non_AV_Pages, "Check this box to use Mic In Audio for all Non-AV Pages.\r\n\r\nIf Audio is to play f" +
                    "rom an external source like an IPOD\r\ncheck this box.");
            this.checkBox_AVO_HD250_Use_Mic_In_On_Non_AV_Pages.UseVisualStyleBackColor = true;
            this.checkBox_AVO_HD250_Use_Mic_In_On_Non_AV_Pages.Click += new System.EventHandler(this.Click_checkBox_AVO_HD250_Use_Mic_In_On_Non_AV_Pages);
            // 
            // track_AVO_HD250_MicIn_Boost_Volume
            // 
            this.track_AVO_HD250_MicIn_Boost_Volume.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(249)))), ((int)(((byte)(249)))), ((int)(((byte)(248)))));
            this.track_AVO_HD250_MicIn_Boost_Volume.Location = new System.Drawing.Point(154, 192);
            this.track_AVO_HD250_MicIn_Boost_Volume.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.track_AVO_HD250_MicIn_Boost_Volume.Maximum = 100;
            this.track_AVO_HD250_MicIn_Boost_Volume.Name = "track_AVO_HD250_MicIn_Boost_Volume";
            this.track_AVO_HD250_MicIn_Boost_Volume.Size = new System.Drawing.Size(382, 69);
            this.track_AVO_HD250_MicIn_Boost_Volume.TabIndex = 9;
            this.track_AVO_HD250_MicIn_Boost_Volume.TickStyle = System.Windows.Forms.TickStyle.None;
            this.toolTip1.SetToolTip(this.track_AVO_HD250_MicIn_Boost_Volume, "Adjusts the Volume of the Rear MIC In Connection\r\n\r\n\r\n");
            this.track_AVO_HD250_MicIn_Boost_Volume.Scroll += new System.EventHandler(this.Scroll_track_AVO_HD250_MicIn_Boost_Volume);
            this.track_AVO_HD250_MicIn_Boost_Volume.MouseUp += new System.Windows.Forms.MouseEventHandler(this.MouseUp_track_AVO_HD250_MicIn_Boost_Volume);
            // 
            // label_AVO_HD250_MicIn_Boost_Volume_Amt
            // 
            this.label_AVO_HD250_MicIn_Boost_Volume_Amt.Location = new System.Drawing.Point(548, 202);
            this.label_AVO_HD250_MicIn_Boost_Volume_Amt.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label_AVO_HD250_MicIn_Boost_Volume_Amt.Name = "label_AVO_HD250_MicIn_Boost_Volume_Amt";
            this.label_AVO_HD250_MicIn_Boost_Volume_Amt.Size = new System.Drawing.Size(62, 20);
            this.label_AVO_HD250_MicIn_Boost_Volume_Amt.TabIndex = 10;
            this.label_AVO_HD250_MicIn_Boost_Volume_Amt.Text = "0%";
            this.label_AVO_HD250_MicIn_Boost_Volume_Amt.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // label_AVO_HD250_MicIn_Volume_Amt
            // 
            this.label_AVO_HD250_MicIn_Volume_Amt.Location = new System.Drawing.Point(548, 135);
            this.label_AVO_HD250_MicIn_Volume_Amt.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label_AVO_HD250_MicIn_Volume_Amt.Name = "label_AVO_HD250_MicIn_Volume_Amt";
            this.label_AVO_HD250_MicIn_Volume_Amt.Size = new System.Drawing.Size(62, 20);
            this.label_AVO_HD250_MicIn_Volume_Amt.TabIndex = 7;
            this.label_AVO_HD250_MicIn_Volume_Amt.Text = "0%";
            this.label_AVO_HD250_MicIn_Volume_Amt.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // track_AVO_HD250_MicIn_Volume
            // 
            this.track_AVO_HD250_MicIn_Volume.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(249)))), ((int)(((byte)(249)))), ((int)(((byte)(248)))));
            this.track_AVO_HD250_MicIn_Volume.Location = new System.Drawing.Point(154, 131);
            this.track_AVO_HD250_MicIn_Volume.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.track_AVO_HD250_MicIn_Volume.Maximum = 100;
            this.track_AVO_HD250_MicIn_Volume.Name = "track_AVO_HD250_MicIn_Volume";
            this.track_AVO_HD250_MicIn_Volume.Size = new System.Drawing.Size(382, 69);
            this.track_AVO_HD250_MicIn_Volume.TabIndex = 6;
            this.track_AVO_HD250_MicIn_Volume.TickStyle = System.Windows.Forms.TickStyle.None;
            this.toolTip1.SetToolTip(this.track_AVO_HD250_MicIn_Volume, "Adjusts the Volume of the Rear MIC In Connection\r\n\r\n\r\n");
            this.track_AVO_HD250_MicIn_Volume.Scroll += new System.EventHandler(this.Scroll_track_AVO_HD250_MicIn_Volume);
            this.track_AVO_HD250_MicIn_Volume.MouseUp += new System.Windows.Forms.MouseEventHandler(this.MouseUp_track_AVO_HD250_MicIn_Volume);
            // 
            // checkBox_AVO_HD250_Use_Line_In_On_Non_AV_Pages
            // 
            this.checkBox_AVO_HD250_Use_Line_In_On_Non_AV_Pages.AutoSize = true;
            this.checkBox_AVO_HD250_Use_Line_In_On_Non_AV_Pages.Location = new System.Drawing.Point(54, 508);
            this.checkBox_AVO_HD250_Use_Line_In_On_Non_AV_Pages.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.checkBox_AVO_HD250_Use_Line_In_On_Non_AV_Pages.Name = "checkBox_AVO_HD250_Use_Line_In_On_Non_AV_Pages";
            this.checkBox_AVO_HD250_Use_Line_In_On_Non_AV_Pages.Size = new System.Drawing.Size(250, 24);
            this.checkBox_AVO_HD250_Use_Line_In_On_Non_AV_Pages.TabIndex = 20;
            this.checkBox_AVO_HD250_Use_Line_In_On_Non_AV_Pages.Text = "Use Line In On Non-AV Pages";
            this.toolTip1.SetToolTip(this.checkBox_AVO_HD250_Use_Line_In_On_Non_AV_Pages, "Check this box to use Line In Audio for all Non-AV Pages.\r\n\r\nIf Audio is to play " +
                    "from an external source like an IPOD\r\ncheck this box.");
            this.checkBox_AVO_HD250_Use_Line_In_On_Non_AV_Pages.UseVisualStyleBackColor = true;
            this.checkBox_AVO_HD250_Use_Line_In_On_Non_AV_Pages.Click += new System.EventHandler(this.Click_checkBox_AVO_HD250_Use_Line_In_On_Non_AV_Pages);
            // 
            // lbl_Tab1_MicInVolume
            // 
            this.lbl_Tab1_MicInVolume.AutoSize = true;
            this.lbl_Tab1_MicInVolume.Location = new System.Drawing.Point(4, 135);
            this.lbl_Tab1_MicInVolume.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lbl_Tab1_MicInVolume.Name = "lbl_Tab1_MicInVolume";
            this.lbl_Tab1_MicInVolume.Size = new System.Drawing.Size(95, 20);
            this.lbl_Tab1_MicInVolume.TabIndex = 5;
            this.lbl_Tab1_MicInVolume.Text = "Rear MIC In";
            // 
            // label101
            // 
            this.label101.AutoSize = true;
            this.label101.Location = new System.Drawing.Point(9, 202);
            this.label101.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label101.Name = "label101";
            this.label101.Size = new System.Drawing.Size(141, 20);
            this.label101.TabIndex = 8;
            this.label101.Text = "Rear MIC In Boost";
            // 
            // groupBox_BB_Alert_Audio_In
            // 
            this.groupBox_BB_Alert_Audio_In.Controls.Add(this.panel2);
            this.groupBox_BB_Alert_Audio_In.Controls.Add(this.panel1);
            this.groupBox_BB_Alert_Audio_In.Controls.Add(this.label57);
            this.groupBox_BB_Alert_Audio_In.Controls.Add(this.label56);
            this.groupBox_BB_Alert_Audio_In.Controls.Add(this.button_HD300_AudioTest);
            this.groupBox_BB_Alert_Audio_In.Controls.Add(this.label55);
            this.groupBox_BB_Alert_Audio_In.Controls.Add(this.label54);
            this.groupBox_BB_Alert_Audio_In.Controls.Add(this.label53);
            this.groupBox_BB_Alert_Audio_In.Controls.Add(this.comboBox_AVO_HD250_Video_Clip);
            this.groupBox_BB_Alert_Audio_In.Controls.Add(this.comboBox_AVO_HD250_EAS_Audio_In);
            this.groupBox_BB_Alert_Audio_In.Location = new System.Drawing.Point(32, 585);
            this.groupBox_BB_Alert_Audio_In.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.groupBox_BB_Alert_Audio_In.Name = "groupBox_BB_Alert_Audio_In";
            this.groupBox_BB_Alert_Audio_In.Padding = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.groupBox_BB_Alert_Audio_In.Size = new System.Drawing.Size(579, 154);
            this.groupBox_BB_Alert_Audio_In.TabIndex = 22;
            this.groupBox_BB_Alert_Audio_In.TabStop = false;
            this.groupBox_BB_Alert_Audio_In.Text = "BB / Alert HD-300/Alert - Audio In";
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.radioButton_AVO_HD250_VCLIP_Off);
            this.panel2.Controls.Add(this.radioButton_AVO_HD250_VCLIP_On);
            this.panel2.Location = new System.Drawing.Point(465, 78);
            this.panel2.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(75, 23);
            this.panel2.TabIndex = 14;
            this.toolTip1.SetToolTip(this.panel2, ((string)(resources.GetString("panel2.ToolTip"))));
            // 
            // radioButton_AVO_HD250_VCLIP_Off
            // 
            this.radioButton_AVO_HD250_VCLIP_Off.AutoCheck = false;
            this.radioButton_AVO_HD250_VCLIP_Off.AutoSize = true;
            this.radioButton_AVO_HD250_VCLIP_Off.Checked = true;
            this.radioButton_AVO_HD250_VCLIP_Off.Location = new System.Drawing.Point(50, 0);
            this.radioButton_AVO_HD250_VCLIP_Off.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.radioButton_AVO_HD250_VCLIP_Off.Name = "radioButton_AVO_HD250_VCLIP_Off";
            this.radioButton_AVO_HD250_VCLIP_Off.Size = new System.Drawing.Size(21, 20);
            this.radioButton_AVO_HD250_VCLIP_Off.TabIndex = 1;
            this.radioButton_AVO_HD250_VCLIP_Off.TabStop = true;
            this.radioButton_AVO_HD250_VCLIP_Off.UseVisualStyleBackColor = true;
            this.radioButton_AVO_HD250_VCLIP_Off.Click += new System.EventHandler(this.Click_radioButton_VCLIP_Off);
            // 
            // radioButton_AVO_HD250_VCLIP_On
            // 
            this.radioButton_AVO_HD250_VCLIP_On.AutoSize = true;
            this.radioButton_AVO_HD250_VCLIP_On.Location = new System.Drawing.Point(8, 2);
            this.radioButton_AVO_HD250_VCLIP_On.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.radioButton_AVO_HD250_VCLIP_On.Name = "radioButton_AVO_HD250_VCLIP_On";
            this.radioButton_AVO_HD250_VCLIP_On.Size = new System.Drawing.Size(21, 20);
            this.radioButton_AVO_HD250_VCLIP_On.TabIndex = 0;
            this.toolTip1.SetToolTip(this.radioButton_AVO_HD250_VCLIP_On, ((string)(resources.GetString("radioButton_AVO_HD250_VCLIP_On.ToolTip"))));
            this.radioButton_AVO_HD250_VCLIP_On.UseVisualStyleBackColor = true;
            this.radioButton_AVO_HD250_VCLIP_On.Click += new System.EventHandler(this.Click_radioButton_VCLIP_On);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.radioButton_AVO_HD250_EAS_On);
            this.panel1.Controls.Add(this.radioButton_AVO_HD250_EAS_Off);
            this.panel1.Location = new System.Drawing.Point(464, 46);
            this.panel1.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(75, 23);
            this.panel1.TabIndex = 13;
            this.toolTip1.SetToolTip(this.panel1, ((string)(resources.GetString("panel1.ToolTip"))));
            // 
            // radioButton_AVO_HD250_EAS_On
            // 
            this.radioButton_AVO_HD250_EAS_On.AutoSize = true;
            this.radioButton_AVO_HD250_EAS_On.Location = new System.Drawing.Point(9, 2);
            this.radioButton_AVO_HD250_EAS_On.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.radioButton_AVO_HD250_EAS_On.Name = "radioButton_AVO_HD250_EAS_On";
            this.radioButton_AVO_HD250_EAS_On.Size = new System.Drawing.Size(21, 20);
            this.radioButton_AVO_HD250_EAS_On.TabIndex = 0;
            this.toolTip1.SetToolTip(this.radioButton_AVO_HD250_EAS_On, "This Tests the EAS Audio Setting.  \r\n\r\nSelect the On button to force the SDI" +
                    " Audio Source\r\nto the value selected in the dropdown on the left. \r\n\r\nThe Off" +
                    " button reverts the audio to SDI Embedded.");
            this.radioButton_AVO_HD250_EAS_On.UseVisualStyleBackColor = true;
            this.radioButton_AVO_HD250_EAS_On.Click += new System.EventHandler(this.Click_radioButton_EAS_On);
            // 
            // radioButton_AVO_HD250_EAS_Off
            // 
            this.radioButton_AVO_HD250_EAS_Off.AutoCheck = false;
            this.radioButton_AVO_HD250_EAS_Off.AutoSize = true;
            this.radioButton_AVO_HD250_EAS_Off.Checked = true;
            this.radioButton_AVO_HD250_EAS_Off.Location = new System.Drawing.Point(51, 0);
            this.radioButton_AVO_HD250_EAS_Off.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.radioButton_AVO_HD250_EAS_Off.Name = "radioButton_AVO_HD250_EAS_Off";
            this.radioButton_AVO_HD250_EAS_Off.Size = new System.Drawing.Size(21, 20);
            this.radioButton_AVO_HD250_EAS_Off.TabIndex = 1;
            this.radioButton_AVO_HD250_EAS_Off.TabStop = true;
            this.radioButton_AVO_HD250_EAS_Off.UseVisualStyleBackColor = true;
            this.radioButton_AVO_HD250_EAS_Off.Click += new System.EventHandler(this.Click_radioButton_EAS_Off);
            // 
            // label57
            // 
            this.label57.AutoSize = true;
            this.label57.Font = new System.Drawing.Font("Microsoft Sans Serif", 6F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label57.Location = new System.Drawing.Point(508, 31);
            this.label57.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label57.Name = "label57";
            this.label57.Size = new System.Drawing.Size(22, 15);
            this.label57.TabIndex = 4;
            this.label57.Text = "Off";
            // 
            // label56
            // 
            this.label56.AutoSize = true;
            this.label56.Font = new System.Drawing.Font("Microsoft Sans Serif", 6F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label56.Location = new System.Drawing.Point(466, 29);
            this.label56.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label56.Name = "label56";
            this.label56.Size = new System.Drawing.Size(23, 15);
            this.label56.TabIndex = 3;
            this.label56.Text = "On";
            // 
            // button_HD300_AudioTest
            // 
            this.button_HD300_AudioTest.Font = new System.Drawing.Font("Microsoft Sans Serif", 6F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button_HD300_AudioTest.Location = new System.Drawing.Point(322, 114);
            this.button_HD300_AudioTest.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.button_HD300_AudioTest.Name = "button_HD300_AudioTest";
            this.button_HD300_AudioTest.Size = new System.Drawing.Size(213, 28);
            this.button_HD300_AudioTest.TabIndex = 19;
            this.button_HD300_AudioTest.Text = "Audio Routing Test";
            this.toolTip1.SetToolTip(this.button_HD300_AudioTest, "This will display a test Dialog for the HD-250BB and the  \r\nHD-300 that will allow " +
                    "manually routing if the Audio \r\npaths for testing.");
            this.button_HD300_AudioTest.UseVisualStyleBackColor = true;
            this.button_HD300_AudioTest.Visible = false;
            this.button_HD300_AudioTest.Click += new System.EventHandler(this.Click_button_HD300_AudioTest);
            // 
            // label55
            // 
            this.label55.AutoSize = true;
            this.label55.Font = new System.Drawing.Font("Microsoft Sans Serif", 6F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label55.Location = new System.Drawing.Point(476, 11);
            this.label55.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label55.Name = "label55";
            this.label55.Size = new System.Drawing.Size(37, 15);
            this.label55.TabIndex = 6;
            this.label55.Text = "TEST";
            this.toolTip1.SetToolTip(this.label55, "This Tests the EAS Audio Setting.  \r\n\r\nSelect the On button to force the SDI" +
                    " Audio Source\r\nto the value selected in the dropdown on the left. \r\n\r\nThe Off" +
                    " button reverts the audio to SDI Embedded.\r\n");
            // 
            // label54
            // 
            this.label54.Location = new System.Drawing.Point(46, 77);
            this.label54.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label54.Name = "label54";
            this.label54.Size = new System.Drawing.Size(138, 20);
            this.label54.TabIndex = 1;
            this.label54.Text = "Video Clips Audio:";
            this.label54.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label53
            // 
            this.label53.Location = new System.Drawing.Point(42, 45);
            this.label53.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label53.Name = "label53";
            this.label53.Size = new System.Drawing.Size(138, 20);
            this.label53.TabIndex = 0;
            this.label53.Text = "EAS:";
            this.label53.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // comboBox_AVO_HD250_Video_Clip
            // 
            this.comboBox_AVO_HD250_Video_Clip.AutoCompleteCustomSource.AddRange(new string[] {
            "Embedded (default)",
            "Analog Audio XLR",
            "AES/EBU "});
            this.comboBox_AVO_HD250_Video_Clip.FormattingEnabled = true;
            this.comboBox_AVO_HD250_Video_Clip.Items.AddRange(new object[] {
            "Embedded (default)",
            "Analog XLR",
            "AES/EBU BNC"});
            this.comboBox_AVO_HD250_Video_Clip.Location = new System.Drawing.Point(194, 77);
            this.comboBox_AVO_HD250_Video_Clip.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.comboBox_AVO_HD250_Video_Clip.Name = "comboBox_AVO_HD250_Video_Clip";
            this.comboBox_AVO_HD250_Video_Clip.Size = new System.Drawing.Size(259, 28);
            this.comboBox_AVO_HD250_Video_Clip.TabIndex = 5;
            this.comboBox_AVO_HD250_Video_Clip.Text = "Embedded (default)";
            this.toolTip1.SetToolTip(this.comboBox_AVO_HD250_Video_Clip, ((string)(resources.GetString("comboBox_AVO_HD250_Video_Clip.ToolTip"))));
            this.comboBox_AVO_HD250_Video_Clip.SelectedIndexChanged += new System.EventHandler(this.comboBox_Video_Clip_SelectedIndexChanged);
            this.comboBox_AVO_HD250_Video_Clip.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.KeyPress_comboBox_AVO_HD250_Video_Clip);
            // 
            // comboBox_AVO_HD250_EAS_Audio_In
            // 
            this.comboBox_AVO_HD250_EAS_Audio_In.AutoCompleteCustomSource.AddRange(new string[] {
            "Embedded (default)",
            "Analog Audio XLR",
            "AES/EBU "});
            this.comboBox_AVO_HD250_EAS_Audio_In.FormattingEnabled = true;
            this.comboBox_AVO_HD250_EAS_Audio_In.Items.AddRange(new object[] {
            "Embedded (default)",
            "Analog XLR",
            "AES/EBU BNC"});
            this.comboBox_AVO_HD250_EAS_Audio_In.Location = new System.Drawing.Point(194, 40);
            this.comboBox_AVO_HD250_EAS_Audio_In.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.comboBox_AVO_HD250_EAS_Audio_In.Name = "comboBox_AVO_HD250_EAS_Audio_In";
            this.comboBox_AVO_HD250_EAS_Audio_In.Size = new System.Drawing.Size(259, 28);
            this.comboBox_AVO_HD250_EAS_Audio_In.TabIndex = 2;
            this.comboBox_AVO_HD250_EAS_Audio_In.Text = "Embedded (default)";
            this.toolTip1.SetToolTip(this.comboBox_AVO_HD250_EAS_Audio_In, ((string)(resources.GetString("comboBox_AVO_HD250_EAS_Audio_In.ToolTip"))));
            this.comboBox_AVO_HD250_EAS_Audio_In.SelectedIndexChanged += new System.EventHandler(this.SelectedIndexChanged_comboBox_AVO_HD250_EAS_Audio_In);
            this.comboBox_AVO_HD250_EAS_Audio_In.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.KeyPress_comboBox_AVO_HD250_EAS_Audio_In);
            // 
            // groupBox_AudioOut
            // 
            this.groupBox_AudioOut.Controls.Add(this.radioButton_AVO_HD250_AudioOut_Analog);
            this.groupBox_AudioOut.Controls.Add(this.radioButton_AVO_HD250_AudioOut_HDMI);
            this.groupBox_AudioOut.Location = new System.Drawing.Point(384, 392);
            this.groupBox_AudioOut.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.groupBox_AudioOut.Name = "groupBox_AudioOut";
            this.groupBox_AudioOut.Padding = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.groupBox_AudioOut.Size = new System.Drawing.Size(213, 114);
            this.groupBox_AudioOut.TabIndex = 18;
            this.groupBox_AudioOut.TabStop = false;
            this.groupBox_AudioOut.Text = "Audio Out";
            this.toolTip1.SetToolTip(this.groupBox_AudioOut, "Changing Audio Out will not \r\nshow in these settings Until the BridarixTV\r\nis Restarte" +
                    "d.\r\n");
            this.groupBox_AudioOut.Visible = false;
            // 
            // radioButton_AVO_HD250_AudioOut_Analog
            // 
            this.radioButton_AVO_HD250_AudioOut_Analog.AutoSize = true;
            this.radioButton_AVO_HD250_AudioOut_Analog.Location = new System.Drawing.Point(12, 65);
            this.radioButton_AVO_HD250_AudioOut_Analog.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.radioButton_AVO_HD250_AudioOut_Analog.Name = "radioButton_AVO_HD250_AudioOut_Analog";
            this.radioButton_AVO_HD250_AudioOut_Analog.Size = new System.Drawing.Size(193, 24);
            this.radioButton_AVO_HD250_AudioOut_Analog.TabIndex = 1;
            this.radioButton_AVO_HD250_AudioOut_Analog.TabStop = true;
            this.radioButton_AVO_HD250_AudioOut_Analog.Text = "Analog Audio Line Out";
            this.toolTip1.SetToolTip(this.radioButton_AVO_HD250_AudioOut_Analog, "Changing Audio Out will not \r\nshow in these settings Until the BridarixTV\r\nis Restarte" +
                    "d.\r\n");
            this.radioButton_AVO_HD250_AudioOut_Analog.UseVisualStyleBackColor = true;
            this.radioButton_AVO_HD250_AudioOut_Analog.Click += new System.EventHandler(this.Click_radioButton_AVO_HD250_AudioOut_Analog);
            // 
            // radioButton_AVO_HD250_AudioOut_HDMI
            // 
            this.radioButton_AVO_HD250_AudioOut_HDMI.AutoSize = true;
            this.radioButton_AVO_HD250_AudioOut_HDMI.Location = new System.Drawing.Point(12, 26);
            this.radioButton_AVO_HD250_AudioOut_HDMI.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.radioButton_AVO_HD250_AudioOut_HDMI.Name = "radioButton_AVO_HD250_AudioOut_HDMI";
            this.radioButton_AVO_HD250_AudioOut_HDMI.Size = new System.Drawing.Size(151, 24);
            this.radioButton_AVO_HD250_AudioOut_HDMI.TabIndex = 0;
            this.radioButton_AVO_HD250_AudioOut_HDMI.TabStop = true;
            this.radioButton_AVO_HD250_AudioOut_HDMI.Text = "HDMI Audio Out";
            this.toolTip1.SetToolTip(this.radioButton_AVO_HD250_AudioOut_HDMI, "Changing Audio Out will not \r\nshow in these settings Until the BridarixTV\r\nis Restarte" +
                    "d.");
            this.radioButton_AVO_HD250_AudioOut_HDMI.UseVisualStyleBackColor = true;
            this.radioButton_AVO_HD250_AudioOut_HDMI.Click += new System.EventHandler(this.Click_radioButton_AVO_HD250_AudioOut_HDMI);
            // 
            // textBox_AVO_HD250_Status_Audio
            // 
            this.textBox_AVO_HD250_Status_Audio.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(249)))), ((int)(((byte)(249)))), ((int)(((byte)(248)))));
            this.textBox_AVO_HD250_Status_Audio.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBox_AVO_HD250_Status_Audio.ForeColor = System.Drawing.Color.Red;
            this.textBox_AVO_HD250_Status_Audio.Location = new System.Drawing.Point(30, 543);
            this.textBox_AVO_HD250_Status_Audio.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.textBox_AVO_HD250_Status_Audio.Name = "textBox_AVO_HD250_Status_Audio";
            this.textBox_AVO_HD250_Status_Audio.Size = new System.Drawing.Size(577, 35);
            this.textBox_AVO_HD250_Status_Audio.TabIndex = 21;
            this.textBox_AVO_HD250_Status_Audio.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(76, 43);
            this.label9.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(531, 20);
            this.label9.TabIndex = 1;
            this.label9.Text = "---------------------------------------------- Volume ----------------------------------------------";
            // 
            // groupBox_Video_In_Audio_Source
            // 
            this.groupBox_Video_In_Audio_Source.Controls.Add(this.radioButton_AVO_HD250_VideoInAudioSrc_HDMI);
            this.groupBox_Video_In_Audio_Source.Controls.Add(this.radioButton_AVO_HD250_VideoInAudioSrc_Line);
            this.groupBox_Video_In_Audio_Source.Location = new System.Drawing.Point(27, 392);
            this.groupBox_Video_In_Audio_Source.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.groupBox_Video_In_Audio_Source.Name = "groupBox_Video_In_Audio_Source";
            this.groupBox_Video_In_Audio_Source.Padding = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.groupBox_Video_In_Audio_Source.Size = new System.Drawing.Size(192, 114);
            this.groupBox_Video_In_Audio_Source.TabIndex = 17;
            this.groupBox_Video_In_Audio_Source.TabStop = false;
            this.groupBox_Video_In_Audio_Source.Text = "Video In Audio Source";
            // 
            // radioButton_AVO_HD250_VideoInAudioSrc_HDMI
            // 
            this.radioButton_AVO_HD250_VideoInAudioSrc_HDMI.AutoSize = true;
            this.radioButton_AVO_HD250_VideoInAudioSrc_HDMI.Location = new System.Drawing.Point(26, 65);
            this.radioButton_AVO_HD250_VideoInAudioSrc_HDMI.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.radioButton_AVO_HD250_VideoInAudioSrc_HDMI.Name = "radioButton_AVO_HD250_VideoInAudioSrc_HDMI";
            this.radioButton_AVO_HD250_VideoInAudioSrc_HDMI.Size = new System.Drawing.Size(108, 24);
            this.radioButton_AVO_HD250_VideoInAudioSrc_HDMI.TabIndex = 1;
            this.radioButton_AVO_HD250_VideoInAudioSrc_HDMI.TabStop = true;
            this.radioButton_AVO_HD250_VideoInAudioSrc_HDMI.Text = "HDMI/SDI";
            this.toolTip1.SetToolTip(this.radioButton_AVO_HD250_VideoInAudioSrc_HDMI, "Check this if the Live Video Audio source \r\nis coming from HDMI/SDI video connecto" +
                    "r.\r\n\r\n\r\n");
            this.radioButton_AVO_HD250_VideoInAudioSrc_HDMI.UseVisualStyleBackColor = true;
            this.radioButton_AVO_HD250_VideoInAudioSrc_HDMI.Click += new System.EventHandler(this.Click_radioButton_AVO_HD250_VideoInAudioSrc_HDMI);
            // 
            // radioButton_AVO_HD250_VideoInAudioSrc_Line
            // 
            this.radioButton_AVO_HD250_VideoInAudioSrc_Line.AutoSize = true;
            this.radioButton_AVO_HD250_VideoInAudioSrc_Line.Location = new System.Drawing.Point(26, 29);
            this.radioButton_AVO_HD250_VideoInAudioSrc_Line.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.radioButton_AVO_HD250_VideoInAudioSrc_Line.Name = "radioButton_AVO_HD250_VideoInAudioSrc_Line";
            this.radioButton_AVO_HD250_VideoInAudioSrc_Line.Size = new System.Drawing.Size(82, 24);
            this.radioButton_AVO_HD250_VideoInAudioSrc_Line.TabIndex = 0;
            this.radioButton_AVO_HD250_VideoInAudioSrc_Line.TabStop = true;
            this.radioButton_AVO_HD250_VideoInAudioSrc_Line.Text = "Line In";
            this.toolTip1.SetToolTip(this.radioButton_AVO_HD250_VideoInAudioSrc_Line, "Check this if the Video In Audio source is\r\ncoming from the Audio Line In connect" +
                    "or.\r\n\r\n\r\n");
            this.radioButton_AVO_HD250_VideoInAudioSrc_Line.UseVisualStyleBackColor = true;
            this.radioButton_AVO_HD250_VideoInAudioSrc_Line.Click += new System.EventHandler(this.Click_radioButton_AVO_HD250_VideoInAudioSrc_Line);
            // 
            // label_AVO_HD250_LineOut_Volume_Amt
            // 
            this.label_AVO_HD250_LineOut_Volume_Amt.Location = new System.Drawing.Point(548, 334);
            this.label_AVO_HD250_LineOut_Volume_Amt.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label_AVO_HD250_LineOut_Volume_Amt.Name = "label_AVO_HD250_LineOut_Volume_Amt";
            this.label_AVO_HD250_LineOut_Volume_Amt.Size = new System.Drawing.Size(63, 20);
            this.label_AVO_HD250_LineOut_Volume_Amt.TabIndex = 16;
            this.label_AVO_HD250_LineOut_Volume_Amt.Text = "0%";
            this.label_AVO_HD250_LineOut_Volume_Amt.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // label_AVO_HD250_LineIn_Volume_Amt
            // 
            this.label_AVO_HD250_LineIn_Volume_Amt.Location = new System.Drawing.Point(548, 69);
            this.label_AVO_HD250_LineIn_Volume_Amt.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label_AVO_HD250_LineIn_Volume_Amt.Name = "label_AVO_HD250_LineIn_Volume_Amt";
            this.label_AVO_HD250_LineIn_Volume_Amt.Size = new System.Drawing.Size(62, 20);
            this.label_AVO_HD250_LineIn_Volume_Amt.TabIndex = 4;
            this.label_AVO_HD250_LineIn_Volume_Amt.Text = "0%";
            this.label_AVO_HD250_LineIn_Volume_Amt.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // lbl_Tab1_LineInVolume
            // 
            this.lbl_Tab1_LineInVolume.AutoSize = true;
            this.lbl_Tab1_LineInVolume.Location = new System.Drawing.Point(4, 69);
            this.lbl_Tab1_LineInVolume.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lbl_Tab1_LineInVolume.Name = "lbl_Tab1_LineInVolume";
            this.lbl_Tab1_LineInVolume.Size = new System.Drawing.Size(134, 20);
            this.lbl_Tab1_LineInVolume.TabIndex = 2;
            this.lbl_Tab1_LineInVolume.Text = "Line/Live Video In";
            // 
            // lbl__Tab1_LineOut_Volume
            // 
            this.lbl__Tab1_LineOut_Volume.AutoSize = true;
            this.lbl__Tab1_LineOut_Volume.Location = new System.Drawing.Point(14, 334);
            this.lbl__Tab1_LineOut_Volume.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lbl__Tab1_LineOut_Volume.Name = "lbl__Tab1_LineOut_Volume";
            this.lbl__Tab1_LineOut_Volume.Size = new System.Drawing.Size(132, 20);
            this.lbl__Tab1_LineOut_Volume.TabIndex = 14;
            this.lbl__Tab1_LineOut_Volume.Text = "Line Out (Master)";
            // 
            // track_AVO_HD250_LineOut_Volume
            // 
            this.track_AVO_HD250_LineOut_Volume.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(249)))), ((int)(((byte)(249)))), ((int)(((byte)(248)))));
            this.track_AVO_HD250_LineOut_Volume.Location = new System.Drawing.Point(154, 331);
            this.track_AVO_HD250_LineOut_Volume.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.track_AVO_HD250_LineOut_Volume.Maximum = 100;
            this.track_AVO_HD250_LineOut_Volume.Name = "track_AVO_HD250_LineOut_Volume";
            this.track_AVO_HD250_LineOut_Volume.Size = new System.Drawing.Size(382, 69);
            this.track_AVO_HD250_LineOut_Volume.TabIndex = 15;
            this.track_AVO_HD250_LineOut_Volume.TickStyle = System.Windows.Forms.TickStyle.None;
            this.toolTip1.SetToolTip(this.track_AVO_HD250_LineOut_Volume, "Adjusts the overall Line Out Audio Level. Typically this\r\nis left at 100%, but if" +
                    " Audio distortions are heard due\r\nto loudness then this can be used to lower" +
                    " the output \r\nvolume.\r\n\r\n\r\n");
            this.track_AVO_HD250_LineOut_Volume.Scroll += new System.EventHandler(this.Scroll_track_AVO_HD250_LineOut_Volume);
            this.track_AVO_HD250_LineOut_Volume.MouseUp += new System.Windows.Forms.MouseEventHandler(this.MouseUp_track_AVO_HD250_LineOut_Volume);
            // 
            // track_AVO_HD250_LineIn_Volume
            // 
            this.track_AVO_HD250_LineIn_Volume.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(249)))), ((int)(((byte)(249)))), ((int)(((byte)(248)))));
            this.track_AVO_HD250_LineIn_Volume.Location = new System.Drawing.Point(154, 68);
            this.track_AVO_HD250_LineIn_Volume.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.track_AVO_HD250_LineIn_Volume.Maximum = 100;
            this.track_AVO_HD250_LineIn_Volume.Name = "track_AVO_HD250_LineIn_Volume";
            this.track_AVO_HD250_LineIn_Volume.Size = new System.Drawing.Size(382, 69);
            this.track_AVO_HD250_LineIn_Volume.TabIndex = 3;
            this.track_AVO_HD250_LineIn_Volume.TickStyle = System.Windows.Forms.TickStyle.None;
            this.toolTip1.SetToolTip(this.track_AVO_HD250_LineIn_Volume, "Adjusts the Volume of the Line Connection. This\r\nApplies to Live Video in an Anal" +
                    "og Video system\r\nwhere the Audio from the Analog source is taken\r\nfom the Line I" +
                    "n Connector.\r\n\r\n\r\n");
            this.track_AVO_HD250_LineIn_Volume.Scroll += new System.EventHandler(this.Scroll_track_AVO_HD250_LineIn_Volume);
            this.track_AVO_HD250_LineIn_Volume.MouseUp += new System.Windows.Forms.MouseEventHandler(this.MouseUp_track_AVO_HD250_LineIn_Volume);
            // 
            // checkBox_AVO_HD250_Mute_Audio
            // 
            this.checkBox_AVO_HD250_Mute_Audio.AutoSize = true;
            this.checkBox_AVO_HD250_Mute_Audio.Location = new System.Drawing.Point(54, 11);
            this.checkBox_AVO_HD250_Mute_Audio.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.checkBox_AVO_HD250_Mute_Audio.Name = "checkBox_AVO_HD250_Mute_Audio";
            this.checkBox_AVO_HD250_Mute_Audio.Size = new System.Drawing.Size(395, 24);
            this.checkBox_AVO_HD250_Mute_Audio.TabIndex = 0;
            this.checkBox_AVO_HD250_Mute_Audio.Text = "Mute Audio         HD-200/250/BB/Alert/257/300/308";
            this.toolTip1.SetToolTip(this.checkBox_AVO_HD250_Mute_Audio, "Check this box to Mute all the Audio\r\ncoming out of the BridarixTV.\r\n\r\n");
            this.checkBox_AVO_HD250_Mute_Audio.UseVisualStyleBackColor = true;
            this.checkBox_AVO_HD250_Mute_Audio.Click += new System.EventHandler(this.Click_checkBox_AVO_HD250_Mute_Audio);
            // 
            // lbl__Tab1_MPEG_Volume
            // 
            this.lbl__Tab1_MPEG_Volume.AutoSize = true;
            this.lbl__Tab1_MPEG_Volume.Location = new System.Drawing.Point(14, 268);
            this.lbl__Tab1_MPEG_Volume.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lbl__Tab1_MPEG_Volume.Name = "lbl__Tab1_MPEG_Volume";
            this.lbl__Tab1_MPEG_Volume.Size = new System.Drawing.Size(137, 20);
            this.lbl__Tab1_MPEG_Volume.TabIndex = 11;
            this.lbl__Tab1_MPEG_Volume.Text = "MPEG (VideoClip)";
            // 
            // track_AVO_HD250_MPEG_Volume
            // 
            this.track_AVO_HD250_MPEG_Volume.Location = new System.Drawing.Point(154, 258);
            this.track_AVO_HD250_MPEG_Volume.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.track_AVO_HD250_MPEG_Volume.Maximum = 100;
            this.track_AVO_HD250_MPEG_Volume.Name = "track_AVO_HD250_MPEG_Volume";
            this.track_AVO_HD250_MPEG_Volume.Size = new System.Drawing.Size(382, 69);
            this.track_AVO_HD250_MPEG_Volume.TabIndex = 12;
            this.track_AVO_HD250_MPEG_Volume.TickStyle = System.Windows.Forms.TickStyle.None;
            this.toolTip1.SetToolTip(this.track_AVO_HD250_MPEG_Volume, ((string)(resources.GetString("track_AVO_HD250_MPEG_Volume.ToolTip"))));
            this.track_AVO_HD250_MPEG_Volume.Scroll += new System.EventHandler(this.Scroll_track_AVO_HD250_MPEG_Volume);
            this.track_AVO_HD250_MPEG_Volume.MouseUp += new System.Windows.Forms.MouseEventHandler(this.MouseUp_track_AVO_HD250_MPEG_Volume);
            // 
            // label_AVO_HD250_MPEG_Volume_Amt
            // 
            this.label_AVO_HD250_MPEG_Volume_Amt.Location = new System.Drawing.Point(548, 268);
            this.label_AVO_HD250_MPEG_Volume_Amt.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label_AVO_HD250_MPEG_Volume_Amt.Name = "label_AVO_HD250_MPEG_Volume_Amt";
            this.label_AVO_HD250_MPEG_Volume_Amt.Size = new System.Drawing.Size(62, 20);
            this.label_AVO_HD250_MPEG_Volume_Amt.TabIndex = 13;
            this.label_AVO_HD250_MPEG_Volume_Amt.Text = "0%";
            this.label_AVO_HD250_MPEG_Volume_Amt.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // tabPage_FormSettings_HD250_Video
            // 
            this.tabPage_FormSettings_HD250_Video.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(249)))), ((int)(((byte)(249)))), ((int)(((byte)(248)))));
            this.tabPage_FormSettings_HD250_Video.Controls.Add(this.checkBox_Field_1_Priority);
            this.tabPage_FormSettings_HD250_Video.Controls.Add(this.button_HD300_VideoTransitionSpeed_Try_It);
            this.tabPage_FormSettings_HD250_Video.Controls.Add(this.numericUpDown__HD300_VideoTransitionSpeed);
            this.tabPage_FormSettings_HD250_Video.Controls.Add(this.label_HD300_VideoTransitionSpeed);
            this.tabPage_FormSettings_HD250_Video.Controls.Add(this.label_HD250_Type);
            this.tabPage_FormSettings_HD250_Video.Controls.Add(this.label19);
            this.tabPage_FormSettings_HD250_Video.Controls.Add(this.numericUpDown_AVO_HD250_VideoClipBufferSize);
            this.tabPage_FormSettings_HD250_Video.Controls.Add(this.label_VideoClipBufferSize);
            this.tabPage_FormSettings_HD250_Video.Controls.Add(this.label_BM_Timing);
            this.tabPage_FormSettings_HD250_Video.Controls.Add(this.trackBar_AVO_HD250_Timing);
            this.tabPage_FormSettings_HD250_Video.Controls.Add(this.label_BM_VideoOut);
            this.tabPage_FormSettings_HD250_Video.Controls.Add(this.checkBox_HD250_Video_Out_Not_PsF);
            this.tabPage_FormSettings_HD250_Video.Controls.Add(this.checkBox_AVO_HD250_Video_Out_Use_3G);
            this.tabPage_FormSettings_HD250_Video.Controls.Add(this.textBox_AVO_HD250_Status_Video);
            this.tabPage_FormSettings_HD250_Video.Controls.Add(this.groupBox_Blackmagic_Video_Key);
            this.tabPage_FormSettings_HD250_Video.Controls.Add(this.groupBox_Blackmagic_Video_Inputs);
            this.tabPage_FormSettings_HD250_Video.Controls.Add(this.groupBox_AJA_VideoInputs);
            this.tabPage_FormSettings_HD250_Video.Controls.Add(this.comboBox_AVO_HD250_VideoInFormats);
            this.tabPage_FormSettings_HD250_Video.Controls.Add(this.label_BM_VideoInFormats);
            this.tabPage_FormSettings_HD250_Video.Location = new System.Drawing.Point(4, 29);
            this.tabPage_FormSettings_HD250_Video.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.tabPage_FormSettings_HD250_Video.Name = "tabPage_FormSettings_HD250_Video";
            this.tabPage_FormSettings_HD250_Video.Padding = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.tabPage_FormSettings_HD250_Video.Size = new System.Drawing.Size(642, 748);
            this.tabPage_FormSettings_HD250_Video.TabIndex = 1;
            this.tabPage_FormSettings_HD250_Video.Text = "Video";
            // 
            // checkBox_Field_1_Priority
            // 
            this.checkBox_Field_1_Priority.AutoSize = true;
            this.checkBox_Field_1_Priority.Location = new System.Drawing.Point(317, 360);
            this.checkBox_Field_1_Priority.Name = "checkBox_Field_1_Priority";
            this.checkBox_Field_1_Priority.Size = new System.Drawing.Size(220, 24);
            this.checkBox_Field_1_Priority.TabIndex = 70;
            this.checkBox_Field_1_Priority.Text = "Interleaved Field 1 Priority ";
            this.toolTip1.SetToolTip(this.checkBox_Field_1_Priority, "For Interleaved Video Check to Set Field 1 Priority ");
            this.checkBox_Field_1_Priority.UseVisualStyleBackColor = true;
            this.checkBox_Field_1_Priority.Click += new System.EventHandler(this.Click_checkBox_Field_1_Priority);
            // 
            // button_HD300_VideoTransitionSpeed_Try_It
            // 
            this.button_HD300_VideoTransitionSpeed_Try_It.Enabled = false;
            this.button_HD300_VideoTransitionSpeed_Try_It.Location = new System.Drawing.Point(459, 549);
            this.button_HD300_VideoTransitionSpeed_Try_It.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.button_HD300_VideoTransitionSpeed_Try_It.Name = "button_HD300_VideoTransitionSpeed_Try_It";
            this.button_HD300_VideoTransitionSpeed_Try_It.Size = new System.Drawing.Size(112, 35);
            this.button_HD300_VideoTransitionSpeed_Try_It.TabIndex = 69;
            this.button_HD300_VideoTransitionSpeed_Try_It.Text = "Try It";
            this.toolTip1.SetToolTip(this.button_HD300_VideoTransitionSpeed_Try_It, "Immediately Try the speed selected for the Live\r\nVideo Transition. This will shri" +
                    "nk the Live Video \r\nto a Window, wait a few seconds, and return back \r\nto full scr" +
                    "een.\r\n");
            this.button_HD300_VideoTransitionSpeed_Try_It.UseVisualStyleBackColor = true;
            this.button_HD300_VideoTransitionSpeed_Try_It.Click += new System.EventHandler(this.button_HD300_VideoTransitionSpeed_Try_It_Click);
            // 
            // numericUpDown__HD300_VideoTransitionSpeed
            // 
            this.numericUpDown__HD300_VideoTransitionSpeed.Enabled = false;
            this.numericUpDown__HD300_VideoTransitionSpeed.Location = new System.Drawing.Point(326, 554);
            this.numericUpDown__HD300_VideoTransitionSpeed.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.numericUpDown__HD300_VideoTransitionSpeed.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericUpDown__HD300_VideoTransitionSpeed.Name = "numericUpDown__HD300_VideoTransitionSpeed";
            this.numericUpDown__HD300_VideoTransitionSpeed.Size = new System.Drawing.Size(110, 26);
            this.numericUpDown__HD300_VideoTransitionSpeed.TabIndex = 68;
            this.toolTip1.SetToolTip(this.numericUpDown__HD300_VideoTransitionSpeed, "Changes the Transition Speed when displaying a Live Video Window.\r\n1 is the fastest" +
                    ", 30 is approxiamtely 1/2 second, 60 is approximately \r\n1 second, etc.\r\n");
            this.numericUpDown__HD300_VideoTransitionSpeed.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericUpDown__HD300_VideoTransitionSpeed.ValueChanged += new System.EventHandler(this.ValueChanged_HD300_VideoTransitionSpeed);
            // 
            // label_HD300_VideoTransitionSpeed
            // 
            this.label_HD300_VideoTransitionSpeed.AutoSize = true;
            this.label_HD300_VideoTransitionSpeed.Enabled = false;
            this.label_HD300_VideoTransitionSpeed.Location = new System.Drawing.Point(48, 557);
            this.label_HD300_VideoTransitionSpeed.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label_HD300_VideoTransitionSpeed.Name = "label_HD300_VideoTransitionSpeed";
            this.label_HD300_VideoTransitionSpeed.Size = new System.Drawing.Size(269, 20);
            this.label_HD300_VideoTransitionSpeed.TabIndex = 67;
            this.label_HD300_VideoTransitionSpeed.Text = "HD-300/308 Video Transition Speed:";
            this.toolTip1.SetToolTip(this.label_HD300_VideoTransitionSpeed, "Changes the Transition Speed when displaying a Live Video Window.\r\n1 is the fastest" +
                    ", 30 is approxiamtely 1/2 second, 60 is approximately \r\n1 second, etc.");
            // 
            // label_HD250_Type
            // 
            this.label_HD250_Type.AutoSize = true;
            this.label_HD250_Type.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_HD250_Type.Location = new System.Drawing.Point(42, 12);
            this.label_HD250_Type.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label_HD250_Type.Name = "label_HD250_Type";
            this.label_HD250_Type.Size = new System.Drawing.Size(186, 29);
            this.label_HD250_Type.TabIndex = 60;
            this.label_HD250_Type.Text = "HD250BB / Alert";
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(428, 515);
            this.label19.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(23, 20);
            this.label19.TabIndex = 59;
            this.label19.Text = "%";
            this.label19.Visible = false;
            // 
            // numericUpDown_AVO_HD250_VideoClipBufferSize
            // 
            this.numericUpDown_AVO_HD250_VideoClipBufferSize.Location = new System.Drawing.Point(339, 509);
            this.numericUpDown_AVO_HD250_VideoClipBufferSize.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.numericUpDown_AVO_HD250_VideoClipBufferSize.Minimum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.numericUpDown_AVO_HD250_VideoClipBufferSize.Name = "numericUpDown_AVO_HD250_VideoClipBufferSize";
            this.numericUpDown_AVO_HD250_VideoClipBufferSize.Size = new System.Drawing.Size(82, 26);
            this.numericUpDown_AVO_HD250_VideoClipBufferSize.TabIndex = 58;
            this.toolTip1.SetToolTip(this.numericUpDown_AVO_HD250_VideoClipBufferSize, "If Video Clips don\'t play smoothly lowering the\r\nVideo Clip Buffer Size may help.");
            this.numericUpDown_AVO_HD250_VideoClipBufferSize.Value = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.numericUpDown_AVO_HD250_VideoClipBufferSize.Visible = false;
            this.numericUpDown_AVO_HD250_VideoClipBufferSize.ValueChanged += new System.EventHandler(this.ValueChanged_numericUpDown_AVO_HD250_VideoClipBufferSize);
            // 
            // label_VideoClipBufferSize
            // 
            this.label_VideoClipBufferSize.AutoSize = true;
            this.label_VideoClipBufferSize.Location = new System.Drawing.Point(168, 515);
            this.label_VideoClipBufferSize.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label_VideoClipBufferSize.Name = "label_VideoClipBufferSize";
            this.label_VideoClipBufferSize.Size = new System.Drawing.Size(167, 20);
            this.label_VideoClipBufferSize.TabIndex = 57;
            this.label_VideoClipBufferSize.Text = "Video Clip Buffer Size:";
            this.label_VideoClipBufferSize.Visible = false;
            // 
            // label_BM_Timing
            // 
            this.label_BM_Timing.AutoSize = true;
            this.label_BM_Timing.Enabled = false;
            this.label_BM_Timing.Location = new System.Drawing.Point(228, 477);
            this.label_BM_Timing.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label_BM_Timing.Name = "label_BM_Timing";
            this.label_BM_Timing.Size = new System.Drawing.Size(156, 20);
            this.label_BM_Timing.TabIndex = 56;
            this.label_BM_Timing.Text = "Video Timing:  XXXX";
            this.label_BM_Timing.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // trackBar_AVO_HD250_Timing
            // 
            this.trackBar_AVO_HD250_Timing.Enabled = false;
            this.trackBar_AVO_HD250_Timing.Location = new System.Drawing.Point(36, 432);
            this.trackBar_AVO_HD250_Timing.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.trackBar_AVO_HD250_Timing.Maximum = 511;
            this.trackBar_AVO_HD250_Timing.Minimum = -511;
            this.trackBar_AVO_HD250_Timing.Name = "trackBar_AVO_HD250_Timing";
            this.trackBar_AVO_HD250_Timing.Size = new System.Drawing.Size(550, 69);
            this.trackBar_AVO_HD250_Timing.TabIndex = 55;
            this.trackBar_AVO_HD250_Timing.TickStyle = System.Windows.Forms.TickStyle.TopLeft;
        }
    }
}
