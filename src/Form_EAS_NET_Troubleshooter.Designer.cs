namespace JalmeMex
{
    partial class Form_EAS_NET_Troubleshooter
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form_EAS_NET_Troubleshooter));
            this.button_EXIT = new System.Windows.Forms.Button();
            this.label_Step1 = new System.Windows.Forms.Label();
            this.label_Step_1_Status_Ping_Test = new System.Windows.Forms.Label();
            this.label_Step_2_EAS_NET_Checked = new System.Windows.Forms.Label();
            this.label_Step_2_Status_EAS_NET_Checked = new System.Windows.Forms.Label();
            this.label_Step_3_Check_For_EAS_NET_ALERT_txt = new System.Windows.Forms.Label();
            this.label_Step_3_Status_Check_For_EAS_NET_ALERT_txt = new System.Windows.Forms.Label();
            this.label_Step_4_Verify_EAS_Project_Not_Active = new System.Windows.Forms.Label();
            this.label_Step_4_Status_Verify_EAS_Project_Not_Active = new System.Windows.Forms.Label();
            this.label_Step_5_Verify_EAS_Project_Exists = new System.Windows.Forms.Label();
            this.label_Step_5_Status_Verify_EAS_Project_Exists = new System.Windows.Forms.Label();
            this.label_Step_6_Verify_Network_Time_Server = new System.Windows.Forms.Label();
            this.label_Step_6_Status_Verify_Network_Time_Server = new System.Windows.Forms.Label();
            this.label_Step_7_Verify_EAS_Audio_In_Set_To_AES_EBU = new System.Windows.Forms.Label();
            this.label_Step_7_Status_Verify_EAS_Audio_In_Set_To_AES_EBU = new System.Windows.Forms.Label();
            this.backgroundWorker_Test = new System.ComponentModel.BackgroundWorker();
            this.label_Step_8_Check_FTP_Server = new System.Windows.Forms.Label();
            this.label_Step_8_Status_Check_FTP_Server = new System.Windows.Forms.Label();
            this.label_Step_9_Check_EAS_NET_ALERT_Params = new System.Windows.Forms.Label();
            this.label_Step_9_Status_Check_EAS_NET_ALERT_Params = new System.Windows.Forms.Label();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.label_Step_10_Check_EAS_TEST_Flag = new System.Windows.Forms.Label();
            this.label_Step_10_Status_Check_EAS_TEST_Flag = new System.Windows.Forms.Label();
            this.button_TurnOnOff_EAS_TEST_Mode = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // button_EXIT
            // 
            this.button_EXIT.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.button_EXIT.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.button_EXIT.Location = new System.Drawing.Point(38, 272);
            this.button_EXIT.Name = "button_EXIT";
            this.button_EXIT.Size = new System.Drawing.Size(75, 23);
            this.button_EXIT.TabIndex = 0;
            this.button_EXIT.Text = "EXIT";
            this.button_EXIT.UseVisualStyleBackColor = true;
            // 
            // label_Step1
            // 
            this.label_Step1.AutoSize = true;
            this.label_Step1.Location = new System.Drawing.Point(40, 9);
            this.label_Step1.Name = "label_Step1";
            this.label_Step1.Size = new System.Drawing.Size(103, 13);
            this.label_Step1.TabIndex = 1;
            this.label_Step1.Text = "Step 1.  (PING Test)";
            this.toolTip1.SetToolTip(this.label_Step1, "Sends a Ping from the BridarixTV System to the DASDEC System.");
            // 
            // label_Step_1_Status_Ping_Test
            // 
            this.label_Step_1_Status_Ping_Test.AutoSize = true;
            this.label_Step_1_Status_Ping_Test.Location = new System.Drawing.Point(287, 9);
            this.label_Step_1_Status_Ping_Test.Name = "label_Step_1_Status_Ping_Test";
            this.label_Step_1_Status_Ping_Test.Size = new System.Drawing.Size(24, 13);
            this.label_Step_1_Status_Ping_Test.TabIndex = 2;
            this.label_Step_1_Status_Ping_Test.Text = "n/a";
            this.toolTip1.SetToolTip(this.label_Step_1_Status_Ping_Test, "OK or failed");
            // 
            // label_Step_2_EAS_NET_Checked
            // 
            this.label_Step_2_EAS_NET_Checked.AutoSize = true;
            this.label_Step_2_EAS_NET_Checked.Location = new System.Drawing.Point(40, 34);
            this.label_Step_2_EAS_NET_Checked.Name = "label_Step_2_EAS_NET_Checked";
            this.label_Step_2_EAS_NET_Checked.Size = new System.Drawing.Size(145, 13);
            this.label_Step_2_EAS_NET_Checked.TabIndex = 3;
            this.label_Step_2_EAS_NET_Checked.Text = "Step 2.  (EAS-NET Checked)";
            this.toolTip1.SetToolTip(this.label_Step_2_EAS_NET_Checked, "Verifies that the EAS-NET checkbox is checked for the BridarixTV\r\nsystem to process t" +
                    "he EAS_NET_ALERT.txt files.");
            // 
            // label_Step_2_Status_EAS_NET_Checked
            // 
            this.label_Step_2_Status_EAS_NET_Checked.AutoSize = true;
            this.label_Step_2_Status_EAS_NET_Checked.Location = new System.Drawing.Point(287, 34);
            this.label_Step_2_Status_EAS_NET_Checked.Name = "label_Step_2_Status_EAS_NET_Checked";
            this.label_Step_2_Status_EAS_NET_Checked.Size = new System.Drawing.Size(24, 13);
            this.label_Step_2_Status_EAS_NET_Checked.TabIndex = 4;
            this.label_Step_2_Status_EAS_NET_Checked.Text = "n/a";
            // 
            // label_Step_3_Check_For_EAS_NET_ALERT_txt
            // 
            this.label_Step_3_Check_For_EAS_NET_ALERT_txt.AutoSize = true;
            this.label_Step_3_Check_For_EAS_NET_ALERT_txt.Location = new System.Drawing.Point(40, 57);
            this.label_Step_3_Check_For_EAS_NET_ALERT_txt.Name = "label_Step_3_Check_For_EAS_NET_ALERT_txt";
            this.label_Step_3_Check_For_EAS_NET_ALERT_txt.Size = new System.Drawing.Size(206, 13);
            this.label_Step_3_Check_For_EAS_NET_ALERT_txt.TabIndex = 5;
            this.label_Step_3_Check_For_EAS_NET_ALERT_txt.Text = "Step 3.  (Check for EAS_NET_ALERT.txt)";
            this.toolTip1.SetToolTip(this.label_Step_3_Check_For_EAS_NET_ALERT_txt, "Checks if any EAS_NET_ALERT.txt file have been\r\nreceived from the DASDEC system" +
                    ".");
            // 
            // label_Step_3_Status_Check_For_EAS_NET_ALERT_txt
            // 
            this.label_Step_3_Status_Check_For_EAS_NET_ALERT_txt.AutoSize = true;
            this.label_Step_3_Status_Check_For_EAS_NET_ALERT_txt.Location = new System.Drawing.Point(287, 57);
            this.label_Step_3_Status_Check_For_EAS_NET_ALERT_txt.Name = "label_Step_3_Status_Check_For_EAS_NET_ALERT_txt";
            this.label_Step_3_Status_Check_For_EAS_NET_ALERT_txt.Size = new System.Drawing.Size(24, 13);
            this.label_Step_3_Status_Check_For_EAS_NET_ALERT_txt.TabIndex = 6;
            this.label_Step_3_Status_Check_For_EAS_NET_ALERT_txt.Text = "n/a";
            // 
            // label_Step_4_Verify_EAS_Project_Not_Active
            // 
            this.label_Step_4_Verify_EAS_Project_Not_Active.AutoSize = true;
            this.label_Step_4_Verify_EAS_Project_Not_Active.Location = new System.Drawing.Point(40, 80);
            this.label_Step_4_Verify_EAS_Project_Not_Active.Name = "label_Step_4_Verify_EAS_Project_Not_Active";
            this.label_Step_4_Verify_EAS_Project_Not_Active.Size = new System.Drawing.Size(192, 13);
            this.label_Step_4_Verify_EAS_Project_Not_Active.TabIndex = 7;
            this.label_Step_4_Verify_EAS_Project_Not_Active.Text = "Step 4.  (Verify EAS Project Not Active)";
            this.toolTip1.SetToolTip(this.label_Step_4_Verify_EAS_Project_Not_Active, "The EAS Project cannot be the Current Project on\r\nthe BridarixTV System. The EAS proje" +
                    "ct is reserved as a \r\nbackground project to exclusively handle EAS\r\nAlerts.");
            // 
            // label_Step_4_Status_Verify_EAS_Project_Not_Active
            // 
            this.label_Step_4_Status_Verify_EAS_Project_Not_Active.AutoSize = true;
            this.label_Step_4_Status_Verify_EAS_Project_Not_Active.Location = new System.Drawing.Point(287, 80);
            this.label_Step_4_Status_Verify_EAS_Project_Not_Active.Name = "label_Step_4_Status_Verify_EAS_Project_Not_Active";
            this.label_Step_4_Status_Verify_EAS_Project_Not_Active.Size = new System.Drawing.Size(24, 13);
            this.label_Step_4_Status_Verify_EAS_Project_Not_Active.TabIndex = 8;
            this.label_Step_4_Status_Verify_EAS_Project_Not_Active.Text = "n/a";
            // 
            // label_Step_5_Verify_EAS_Project_Exists
            // 
            this.label_Step_5_Verify_EAS_Project_Exists.AutoSize = true;
            this.label_Step_5_Verify_EAS_Project_Exists.Location = new System.Drawing.Point(40, 102);
            this.label_Step_5_Verify_EAS_Project_Exists.Name = "label_Step_5_Verify_EAS_Project_Exists";
            this.label_Step_5_Verify_EAS_Project_Exists.Size = new System.Drawing.Size(169, 13);
            this.label_Step_5_Verify_EAS_Project_Exists.TabIndex = 9;
            this.label_Step_5_Verify_EAS_Project_Exists.Text = "Step 5.  (Verify EAS Project Exists)";
            this.toolTip1.SetToolTip(this.label_Step_5_Verify_EAS_Project_Exists, "Verifies that the EAS Project Exists on the BridarixTV\r\nsystem.");
            // 
            // label_Step_5_Status_Verify_EAS_Project_Exists
            // 
            this.label_Step_5_Status_Verify_EAS_Project_Exists.AutoSize = true;
            this.label_Step_5_Status_Verify_EAS_Project_Exists.Location = new System.Drawing.Point(287, 102);
            this.label_Step_5_Status_Verify_EAS_Project_Exists.Name = "label_Step_5_Status_Verify_EAS_Project_Exists";
            this.label_Step_5_Status_Verify_EAS_Project_Exists.Size = new System.Drawing.Size(24, 13);
            this.label_Step_5_Status_Verify_EAS_Project_Exists.TabIndex = 10;
            this.label_Step_5_Status_Verify_EAS_Project_Exists.Text = "n/a";
            // 
            // label_Step_6_Verify_Network_Time_Server
            // 
            this.label_Step_6_Verify_Network_Time_Server.AutoSize = true;
            this.label_Step_6_Verify_Network_Time_Server.Location = new System.Drawing.Point(40, 125);
            this.label_Step_6_Verify_Network_Time_Server.Name = "label_Step_6_Verify_Network_Time_Server";
            this.label_Step_6_Verify_Network_Time_Server.Size = new System.Drawing.Size(182, 13);
            this.label_Step_6_Verify_Network_Time_Server.TabIndex = 11;
            this.label_Step_6_Verify_Network_Time_Server.Text = "Step 6.  (Verify Network Time Server)";
            this.toolTip1.SetToolTip(this.label_Step_6_Verify_Network_Time_Server, "The clocks on the BridarixTV System and the DASDEC\r\nsystem must be synchronous. This" +
                    " checks if\r\nthe Network Time Server is active on the the \r\nBridarixTV system.");
            // 
            // label_Step_6_Status_Verify_Network_Time_Server
            // 
            this.label_Step_6_Status_Verify_Network_Time_Server.AutoSize = true;
            this.label_Step_6_Status_Verify_Network_Time_Server.Location = new System.Drawing.Point(287, 125);
            this.label_Step_6_Status_Verify_Network_Time_Server.Name = "label_Step_6_Status_Verify_Network_Time_Server";
            this.label_Step_6_Status_Verify_Network_Time_Server.Size = new System.Drawing.Size(24, 13);
            this.label_Step_6_Status_Verify_Network_Time_Server.TabIndex = 12;
            this.label_Step_6_Status_Verify_Network_Time_Server.Text = "n/a";
            // 
            // label_Step_7_Verify_EAS_Audio_In_Set_To_AES_EBU
            // 
            this.label_Step_7_Verify_EAS_Audio_In_Set_To_AES_EBU.AutoSize = true;
            this.label_Step_7_Verify_EAS_Audio_In_Set_To_AES_EBU.Location = new System.Drawing.Point(40, 148);
            this.label_Step_7_Verify_EAS_Audio_In_Set_To_AES_EBU.Name = "label_Step_7_Verify_EAS_Audio_In_Set_To_AES_EBU";
            this.label_Step_7_Verify_EAS_Audio_In_Set_To_AES_EBU.Size = new System.Drawing.Size(225, 13);
            this.label_Step_7_Verify_EAS_Audio_In_Set_To_AES_EBU.TabIndex = 13;
            this.label_Step_7_Verify_EAS_Audio_In_Set_To_AES_EBU.Text = "Step 7.  (Verify EAS Audio In set to AES/EBU)";
            this.toolTip1.SetToolTip(this.label_Step_7_Verify_EAS_Audio_In_Set_To_AES_EBU, resources.GetString("label_Step_7_Verify_EAS_Audio_In_Set_To_AES_EBU.ToolTip"));
            // 
            // label_Step_7_Status_Verify_EAS_Audio_In_Set_To_AES_EBU
            // 
            this.label_Step_7_Status_Verify_EAS_Audio_In_Set_To_AES_EBU.AutoSize = true;
            this.label_Step_7_Status_Verify_EAS_Audio_In_Set_To_AES_EBU.Location = new System.Drawing.Point(287, 148);
            this.label_Step_7_Status_Verify_EAS_Audio_In_Set_To_AES_EBU.Name = "label_Step_7_Status_Verify_EAS_Audio_In_Set_To_AES_EBU";
            this.label_Step_7_Status_Verify_EAS_Audio_In_Set_To_AES_EBU.Size = new System.Drawing.Size(24, 13);
            this.label_Step_7_Status_Verify_EAS_Audio_In_Set_To_AES_EBU.TabIndex = 14;
            this.label_Step_7_Status_Verify_EAS_Audio_In_Set_To_AES_EBU.Text = "n/a";
            // 
            // backgroundWorker_Test
            // 
            this.backgroundWorker_Test.WorkerReportsProgress = true;
            this.backgroundWorker_Test.WorkerSupportsCancellation = true;
            this.backgroundWorker_Test.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorker_Test_DoWork);
            this.backgroundWorker_Test.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.backgroundWorker_Test_ProgressChanged);
            this.backgroundWorker_Test.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.backgroundWorker_Test_Completed);
            // 
            // label_Step_8_Check_FTP_Server
            // 
            this.label_Step_8_Check_FTP_Server.AutoSize = true;
            this.label_Step_8_Check_FTP_Server.Location = new System.Drawing.Point(40, 170);
            this.label_Step_8_Check_FTP_Server.Name = "label_Step_8_Check_FTP_Server";
            this.label_Step_8_Check_FTP_Server.Size = new System.Drawing.Size(141, 13);
            this.label_Step_8_Check_FTP_Server.TabIndex = 15;
            this.label_Step_8_Check_FTP_Server.Text = "Step 8.  (Check FTP Server)";
            this.toolTip1.SetToolTip(this.label_Step_8_Check_FTP_Server, "Verifies that the BridarixTV FTP Server is enabled \r\nand active.");
            // 
            // label_Step_8_Status_Check_FTP_Server
            // 
            this.label_Step_8_Status_Check_FTP_Server.AutoSize = true;
            this.label_Step_8_Status_Check_FTP_Server.Location = new System.Drawing.Point(287, 170);
            this.label_Step_8_Status_Check_FTP_Server.Name = "label_Step_8_Status_Check_FTP_Server";
            this.label_Step_8_Status_Check_FTP_Server.Size = new System.Drawing.Size(24, 13);
            this.label_Step_8_Status_Check_FTP_Server.TabIndex = 16;
            this.label_Step_8_Status_Check_FTP_Server.Text = "n/a";
            // 
            // label_Step_9_Check_EAS_NET_ALERT_Params
            // 
            this.label_Step_9_Check_EAS_NET_ALERT_Params.AutoSize = true;
            this.label_Step_9_Check_EAS_NET_ALERT_Params.Location = new System.Drawing.Point(40, 190);
            this.label_Step_9_Check_EAS_NET_ALERT_Params.Name = "label_Step_9_Check_EAS_NET_ALERT_Params";
            this.label_Step_9_Check_EAS_NET_ALERT_Params.Size = new System.Drawing.Size(215, 13);
            this.label_Step_9_Check_EAS_NET_ALERT_Params.TabIndex = 17;
            this.label_Step_9_Check_EAS_NET_ALERT_Params.Text = "Step 9.  (Check EAS_NET_ALERT Params)";
            this.toolTip1.SetToolTip(this.label_Step_9_Check_EAS_NET_ALERT_Params, "Checks the last EAS_NET_ALERT.txt file received to\r\nverify that all the Schema " +
                    "values set on the DASDEC\r\nsystem match the ones the BridarixTV system will\r\nrecognize" +
                    ".");
            // 
            // label_Step_9_Status_Check_EAS_NET_ALERT_Params
            // 
            this.label_Step_9_Status_Check_EAS_NET_ALERT_Params.AutoSize = true;
            this.label_Step_9_Status_Check_EAS_NET_ALERT_Params.Location = new System.Drawing.Point(287, 190);
            this.label_Step_9_Status_Check_EAS_NET_ALERT_Params.Name = "label_Step_9_Status_Check_EAS_NET_ALERT_Params";
            this.label_Step_9_Status_Check_EAS_NET_ALERT_Params.Size = new System.Drawing.Size(24, 13);
            this.label_Step_9_Status_Check_EAS_NET_ALERT_Params.TabIndex = 18;
            this.label_Step_9_Status_Check_EAS_NET_ALERT_Params.Text = "n/a";
            // 
            // toolTip1
            // 
            this.toolTip1.AutoPopDelay = 15000;
            this.toolTip1.InitialDelay = 500;
            this.toolTip1.ReshowDelay = 100;
            // 
            // label_Step_10_Check_EAS_TEST_Flag
            // 
            this.label_Step_10_Check_EAS_TEST_Flag.AutoSize = true;
            this.label_Step_10_Check_EAS_TEST_Flag.Location = new System.Drawing.Point(40, 212);
            this.label_Step_10_Check_EAS_TEST_Flag.Name = "label_Step_10_Check_EAS_TEST_Flag";
            this.label_Step_10_Check_EAS_TEST_Flag.Size = new System.Drawing.Size(171, 13);
            this.label_Step_10_Check_EAS_TEST_Flag.TabIndex = 19;
            this.label_Step_10_Check_EAS_TEST_Flag.Text = "Step 10.  (Check EAS_TEST Flag)";
            this.toolTip1.SetToolTip(this.label_Step_10_Check_EAS_TEST_Flag, "Checks the if the EAS_TEST flag is set in the chytv.conf file.");
            // 
            // label_Step_10_Status_Check_EAS_TEST_Flag
            // 
            this.label_Step_10_Status_Check_EAS_TEST_Flag.AutoSize = true;
            this.label_Step_10_Status_Check_EAS_TEST_Flag.Location = new System.Drawing.Point(287, 212);
            this.label_Step_10_Status_Check_EAS_TEST_Flag.Name = "label_Step_10_Status_Check_EAS_TEST_Flag";
            this.label_Step_10_Status_Check_EAS_TEST_Flag.Size = new System.Drawing.Size(24, 13);
            this.label_Step_10_Status_Check_EAS_TEST_Flag.TabIndex = 20;
            this.label_Step_10_Status_Check_EAS_TEST_Flag.Text = "n/a";
            // 
            // button_TurnOnOff_EAS_TEST_Mode
            // 
            this.button_TurnOnOff_EAS_TEST_Mode.Location = new System.Drawing.Point(245, 237);
            this.button_TurnOnOff_EAS_TEST_Mode.Name = "button_TurnOnOff_EAS_TEST_Mode";
            this.button_TurnOnOff_EAS_TEST_Mode.Size = new System.Drawing.Size(183, 23);
            this.button_TurnOnOff_EAS_TEST_Mode.TabIndex = 21;
            this.button_TurnOnOff_EAS_TEST_Mode.Text = "Turn Off EAS_TEST Mode";
            this.button_TurnOnOff_EAS_TEST_Mode.UseVisualStyleBackColor = true;
            this.button_TurnOnOff_EAS_TEST_Mode.Click += new System.EventHandler(this.Click_button_TurnOnOff_EAS_TEST_Mode);
            // 
            // Form_EAS_NET_Troubleshooter
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(580, 307);
            this.Controls.Add(this.button_TurnOnOff_EAS_TEST_Mode);
            this.Controls.Add(this.label_Step_10_Status_Check_EAS_TEST_Flag);
            this.Controls.Add(this.label_Step_10_Check_EAS_TEST_Flag);
            this.Controls.Add(this.label_Step_9_Status_Check_EAS_NET_ALERT_Params);
            this.Controls.Add(this.label_Step_9_Check_EAS_NET_ALERT_Params);
            this.Controls.Add(this.label_Step_8_Status_Check_FTP_Server);
            this.Controls.Add(this.label_Step_8_Check_FTP_Server);
            this.Controls.Add(this.label_Step_7_Status_Verify_EAS_Audio_In_Set_To_AES_EBU);
            this.Controls.Add(this.label_Step_7_Verify_EAS_Audio_In_Set_To_AES_EBU);
            this.Controls.Add(this.label_Step_6_Status_Verify_Network_Time_Server);
            this.Controls.Add(this.label_Step_6_Verify_Network_Time_Server);
            this.Controls.Add(this.label_Step_5_Status_Verify_EAS_Project_Exists);
            this.Controls.Add(this.label_Step_5_Verify_EAS_Project_Exists);
            this.Controls.Add(this.label_Step_4_Status_Verify_EAS_Project_Not_Active);
            this.Controls.Add(this.label_Step_4_Verify_EAS_Project_Not_Active);
            this.Controls.Add(this.label_Step_3_Status_Check_For_EAS_NET_ALERT_txt);
            this.Controls.Add(this.label_Step_3_Check_For_EAS_NET_ALERT_txt);
            this.Controls.Add(this.label_Step_2_Status_EAS_NET_Checked);
            this.Controls.Add(this.label_Step_2_EAS_NET_Checked);
            this.Controls.Add(this.label_Step_1_Status_Ping_Test);
            this.Controls.Add(this.label_Step1);
            this.Controls.Add(this.button_EXIT);
            this.HelpButton = true;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Form_EAS_NET_Troubleshooter";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "EAS-NET Troubleshooter";
            this.HelpButtonClicked += new System.ComponentModel.CancelEventHandler(this.HelpButtonClicked_Form_EAS_NET_Troubleshooter);
            this.Shown += new System.EventHandler(this.Shown_Form_EAS_NET_Troubleshooter);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Button button_EXIT;
        private System.Windows.Forms.Label label_Step1;
        private System.Windows.Forms.Label label_Step_1_Status_Ping_Test;
        private System.Windows.Forms.Label label_Step_2_EAS_NET_Checked;
        private System.Windows.Forms.Label label_Step_2_Status_EAS_NET_Checked;
        private System.Windows.Forms.Label label_Step_3_Check_For_EAS_NET_ALERT_txt;
        private System.Windows.Forms.Label label_Step_3_Status_Check_For_EAS_NET_ALERT_txt;
        private System.Windows.Forms.Label label_Step_4_Verify_EAS_Project_Not_Active;
        private System.Windows.Forms.Label label_Step_4_Status_Verify_EAS_Project_Not_Active;
        private System.Windows.Forms.Label label_Step_5_Verify_EAS_Project_Exists;
        private System.Windows.Forms.Label label_Step_5_Status_Verify_EAS_Project_Exists;
        private System.Windows.Forms.Label label_Step_6_Verify_Network_Time_Server;
        private System.Windows.Forms.Label label_Step_6_Status_Verify_Network_Time_Server;
        private System.Windows.Forms.Label label_Step_7_Verify_EAS_Audio_In_Set_To_AES_EBU;
        private System.Windows.Forms.Label label_Step_7_Status_Verify_EAS_Audio_In_Set_To_AES_EBU;
        private System.ComponentModel.BackgroundWorker backgroundWorker_Test;
        private System.Windows.Forms.Label label_Step_8_Check_FTP_Server;
        private System.Windows.Forms.Label label_Step_8_Status_Check_FTP_Server;
        private System.Windows.Forms.Label label_Step_9_Check_EAS_NET_ALERT_Params;
        private System.Windows.Forms.Label label_Step_9_Status_Check_EAS_NET_ALERT_Params;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.Label label_Step_10_Check_EAS_TEST_Flag;
        private System.Windows.Forms.Label label_Step_10_Status_Check_EAS_TEST_Flag;
        private System.Windows.Forms.Button button_TurnOnOff_EAS_TEST_Mode;
    }
}
