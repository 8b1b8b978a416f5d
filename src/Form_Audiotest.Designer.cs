namespace JalmeMex
{
    partial class Form_Audiotest
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form_Audiotest));
            this.label_HD250_HD300 = new System.Windows.Forms.Label();
            this.radioButton_SetEmbeddedAudio = new System.Windows.Forms.RadioButton();
            this.radioButton_SetXLRAudio = new System.Windows.Forms.RadioButton();
            this.radioButton_SetAES_EBU_BNCAudio = new System.Windows.Forms.RadioButton();
            this.button_Done = new System.Windows.Forms.Button();
            this.groupBox_BlackmagicAudioCable_HD250_HD300 = new System.Windows.Forms.GroupBox();
            this.groupBox_AudioSource_HD250_HD300 = new System.Windows.Forms.GroupBox();
            this.radioButton_SetInternalAudio = new System.Windows.Forms.RadioButton();
            this.radioButton_SetMicInAudio = new System.Windows.Forms.RadioButton();
            this.radioButton_SetLineInAudio = new System.Windows.Forms.RadioButton();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.radioButton_SD155_SetLineInAudio = new System.Windows.Forms.RadioButton();
            this.radioButton_SD155_SetMicInAudio = new System.Windows.Forms.RadioButton();
            this.radioButton_SD155_SetInternalAudio = new System.Windows.Forms.RadioButton();
            this.groupBox_BlackmagicAudioCable_SD155 = new System.Windows.Forms.GroupBox();
            this.label_SD155 = new System.Windows.Forms.Label();
            this.panel_AudioTest_SD155 = new System.Windows.Forms.Panel();
            this.panel_AudioTest_HD250_300 = new System.Windows.Forms.Panel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.panel_XLR = new System.Windows.Forms.Panel();
            this.button_APlay_Test = new System.Windows.Forms.Button();
            this.button_BridarixTVVideoClip = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.groupBox_BlackmagicAudioCable_HD250_HD300.SuspendLayout();
            this.groupBox_AudioSource_HD250_HD300.SuspendLayout();
            this.groupBox_BlackmagicAudioCable_SD155.SuspendLayout();
            this.panel_AudioTest_SD155.SuspendLayout();
            this.panel_AudioTest_HD250_300.SuspendLayout();
            this.panel1.SuspendLayout();
            this.panel_XLR.SuspendLayout();
            this.SuspendLayout();
            // 
            // label_HD250_HD300
            // 
            this.label_HD250_HD300.AutoSize = true;
            this.label_HD250_HD300.Location = new System.Drawing.Point(3, 13);
            this.label_HD250_HD300.Name = "label_HD250_HD300";
            this.label_HD250_HD300.Size = new System.Drawing.Size(199, 13);
            this.label_HD250_HD300.TabIndex = 0;
            this.label_HD250_HD300.Text = "Audio Test for the HD-250/HD-300/Alert";
            // 
            // radioButton_SetEmbeddedAudio
            // 
            this.radioButton_SetEmbeddedAudio.AutoSize = true;
            this.radioButton_SetEmbeddedAudio.Location = new System.Drawing.Point(35, 19);
            this.radioButton_SetEmbeddedAudio.Name = "radioButton_SetEmbeddedAudio";
            this.radioButton_SetEmbeddedAudio.Size = new System.Drawing.Size(125, 17);
            this.radioButton_SetEmbeddedAudio.TabIndex = 1;
            this.radioButton_SetEmbeddedAudio.TabStop = true;
            this.radioButton_SetEmbeddedAudio.Text = "Set Embedded Audio";
            this.toolTip1.SetToolTip(this.radioButton_SetEmbeddedAudio, "Use Embedded Audio From SDI In");
            this.radioButton_SetEmbeddedAudio.UseVisualStyleBackColor = true;
            this.radioButton_SetEmbeddedAudio.Click += new System.EventHandler(this.Click_radioButton_SetEmbeddedAudio);
            // 
            // radioButton_SetXLRAudio
            // 
            this.radioButton_SetXLRAudio.AutoSize = true;
            this.radioButton_SetXLRAudio.Location = new System.Drawing.Point(35, 42);
            this.radioButton_SetXLRAudio.Name = "radioButton_SetXLRAudio";
            this.radioButton_SetXLRAudio.Size = new System.Drawing.Size(95, 17);
            this.radioButton_SetXLRAudio.TabIndex = 2;
            this.radioButton_SetXLRAudio.TabStop = true;
            this.radioButton_SetXLRAudio.Text = "Set XLR Audio";
            this.toolTip1.SetToolTip(this.radioButton_SetXLRAudio, "Use Analog Audio from XLR Breakout Cable.");
            this.radioButton_SetXLRAudio.UseVisualStyleBackColor = true;
            this.radioButton_SetXLRAudio.Click += new System.EventHandler(this.Click_radioButton_SetXLRAudio);
            // 
            // radioButton_SetAES_EBU_BNCAudio
            // 
            this.radioButton_SetAES_EBU_BNCAudio.AutoSize = true;
            this.radioButton_SetAES_EBU_BNCAudio.Location = new System.Drawing.Point(35, 65);
            this.radioButton_SetAES_EBU_BNCAudio.Name = "radioButton_SetAES_EBU_BNCAudio";
            this.radioButton_SetAES_EBU_BNCAudio.Size = new System.Drawing.Size(147, 17);
            this.radioButton_SetAES_EBU_BNCAudio.TabIndex = 3;
            this.radioButton_SetAES_EBU_BNCAudio.TabStop = true;
            this.radioButton_SetAES_EBU_BNCAudio.Text = "Set AES/EBU BNC Audio";
            this.toolTip1.SetToolTip(this.radioButton_SetAES_EBU_BNCAudio, "Use Digital AES/EBU Audio from BNC.");
            this.radioButton_SetAES_EBU_BNCAudio.UseVisualStyleBackColor = true;
            this.radioButton_SetAES_EBU_BNCAudio.Click += new System.EventHandler(this.Click_radioButton_SetAES_EBU_BNCAudio);
            // 
            // button_Done
            // 
            this.button_Done.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.button_Done.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.button_Done.Location = new System.Drawing.Point(184, 332);
            this.button_Done.Name = "button_Done";
            this.button_Done.Size = new System.Drawing.Size(75, 23);
            this.button_Done.TabIndex = 5;
            this.button_Done.Text = "DONE";
            this.button_Done.UseVisualStyleBackColor = true;
            // 
            // groupBox_BlackmagicAudioCable_HD250_HD300
            // 
            this.groupBox_BlackmagicAudioCable_HD250_HD300.Controls.Add(this.label1);
            this.groupBox_BlackmagicAudioCable_HD250_HD300.Controls.Add(this.button_BridarixTVVideoClip);
            this.groupBox_BlackmagicAudioCable_HD250_HD300.Controls.Add(this.button_APlay_Test);
            this.groupBox_BlackmagicAudioCable_HD250_HD300.Controls.Add(this.radioButton_SetEmbeddedAudio);
            this.groupBox_BlackmagicAudioCable_HD250_HD300.Controls.Add(this.radioButton_SetXLRAudio);
            this.groupBox_BlackmagicAudioCable_HD250_HD300.Controls.Add(this.radioButton_SetAES_EBU_BNCAudio);
            this.groupBox_BlackmagicAudioCable_HD250_HD300.Location = new System.Drawing.Point(6, 38);
            this.groupBox_BlackmagicAudioCable_HD250_HD300.Name = "groupBox_BlackmagicAudioCable_HD250_HD300";
            this.groupBox_BlackmagicAudioCable_HD250_HD300.Size = new System.Drawing.Size(206, 154);
            this.groupBox_BlackmagicAudioCable_HD250_HD300.TabIndex = 6;
            this.groupBox_BlackmagicAudioCable_HD250_HD300.TabStop = false;
            this.groupBox_BlackmagicAudioCable_HD250_HD300.Text = "Audio Cable Source ";
            // 
            // groupBox_AudioSource_HD250_HD300
            // 
            this.groupBox_AudioSource_HD250_HD300.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox_AudioSource_HD250_HD300.Controls.Add(this.radioButton_SetInternalAudio);
            this.groupBox_AudioSource_HD250_HD300.Controls.Add(this.radioButton_SetMicInAudio);
            this.groupBox_AudioSource_HD250_HD300.Controls.Add(this.radioButton_SetLineInAudio);
            this.groupBox_AudioSource_HD250_HD300.Enabled = false;
            this.groupBox_AudioSource_HD250_HD300.Location = new System.Drawing.Point(6, 3);
            this.groupBox_AudioSource_HD250_HD300.Name = "groupBox_AudioSource_HD250_HD300";
            this.groupBox_AudioSource_HD250_HD300.Size = new System.Drawing.Size(215, 100);
            this.groupBox_AudioSource_HD250_HD300.TabIndex = 7;
            this.groupBox_AudioSource_HD250_HD300.TabStop = false;
            this.groupBox_AudioSource_HD250_HD300.Text = "XLR Audio Source";
            // 
            // radioButton_SetInternalAudio
            // 
            this.radioButton_SetInternalAudio.AutoSize = true;
            this.radioButton_SetInternalAudio.Location = new System.Drawing.Point(32, 68);
            this.radioButton_SetInternalAudio.Name = "radioButton_SetInternalAudio";
            this.radioButton_SetInternalAudio.Size = new System.Drawing.Size(109, 17);
            this.radioButton_SetInternalAudio.TabIndex = 2;
            this.radioButton_SetInternalAudio.TabStop = true;
            this.radioButton_SetInternalAudio.Text = "Set Internal Audio";
            this.toolTip1.SetToolTip(this.radioButton_SetInternalAudio, resources.GetString("radioButton_SetInternalAudio.ToolTip"));
            this.radioButton_SetInternalAudio.UseVisualStyleBackColor = true;
            this.radioButton_SetInternalAudio.Click += new System.EventHandler(this.Click_radioButton_SetInternalAudio);
            // 
            // radioButton_SetMicInAudio
            // 
            this.radioButton_SetMicInAudio.AutoSize = true;
            this.radioButton_SetMicInAudio.Location = new System.Drawing.Point(32, 45);
            this.radioButton_SetMicInAudio.Name = "radioButton_SetMicInAudio";
            this.radioButton_SetMicInAudio.Size = new System.Drawing.Size(105, 17);
            this.radioButton_SetMicInAudio.TabIndex = 1;
            this.radioButton_SetMicInAudio.TabStop = true;
            this.radioButton_SetMicInAudio.Text = "Set MIC In Audio";
            this.toolTip1.SetToolTip(this.radioButton_SetMicInAudio, "Use Audio From MIC In to output to XLR In.");
            this.radioButton_SetMicInAudio.UseVisualStyleBackColor = true;
            this.radioButton_SetMicInAudio.Click += new System.EventHandler(this.Click_radioButton_SetMicInAudio);
            // 
            // radioButton_SetLineInAudio
            // 
            this.radioButton_SetLineInAudio.AutoSize = true;
            this.radioButton_SetLineInAudio.Location = new System.Drawing.Point(32, 22);
            this.radioButton_SetLineInAudio.Name = "radioButton_SetLineInAudio";
            this.radioButton_SetLineInAudio.Size = new System.Drawing.Size(110, 17);
            this.radioButton_SetLineInAudio.TabIndex = 0;
            this.radioButton_SetLineInAudio.TabStop = true;
            this.radioButton_SetLineInAudio.Text = "Set LINE In Audio";
            this.toolTip1.SetToolTip(this.radioButton_SetLineInAudio, "Use Audio From Line In to output to XLR In.");
            this.radioButton_SetLineInAudio.UseVisualStyleBackColor = true;
            this.radioButton_SetLineInAudio.Click += new System.EventHandler(this.Click_radioButton_SetLineInAudio);
            // 
            // toolTip1
            // 
            this.toolTip1.AutoPopDelay = 15000;
            this.toolTip1.InitialDelay = 500;
            this.toolTip1.ReshowDelay = 100;
            // 
            // radioButton_SD155_SetLineInAudio
            // 
            this.radioButton_SD155_SetLineInAudio.AutoSize = true;
            this.radioButton_SD155_SetLineInAudio.Location = new System.Drawing.Point(35, 19);
            this.radioButton_SD155_SetLineInAudio.Name = "radioButton_SD155_SetLineInAudio";
            this.radioButton_SD155_SetLineInAudio.Size = new System.Drawing.Size(110, 17);
            this.radioButton_SD155_SetLineInAudio.TabIndex = 1;
            this.radioButton_SD155_SetLineInAudio.TabStop = true;
            this.radioButton_SD155_SetLineInAudio.Text = "Set LINE In Audio";
            this.toolTip1.SetToolTip(this.radioButton_SD155_SetLineInAudio, "Use Embedded Audio From SDI In");
            this.radioButton_SD155_SetLineInAudio.UseVisualStyleBackColor = true;
            this.radioButton_SD155_SetLineInAudio.Click += new System.EventHandler(this.Click_radioButton_SD155_SetLineInAudio);
            // 
            // radioButton_SD155_SetMicInAudio
            // 
            this.radioButton_SD155_SetMicInAudio.AutoSize = true;
            this.radioButton_SD155_SetMicInAudio.Location = new System.Drawing.Point(35, 42);
            this.radioButton_SD155_SetMicInAudio.Name = "radioButton_SD155_SetMicInAudio";
            this.radioButton_SD155_SetMicInAudio.Size = new System.Drawing.Size(105, 17);
            this.radioButton_SD155_SetMicInAudio.TabIndex = 2;
            this.radioButton_SD155_SetMicInAudio.TabStop = true;
            this.radioButton_SD155_SetMicInAudio.Text = "Set MIC In Audio";
            this.toolTip1.SetToolTip(this.radioButton_SD155_SetMicInAudio, "Use Analog Audio from XLR Breakout Cable.");
            this.radioButton_SD155_SetMicInAudio.UseVisualStyleBackColor = true;
            this.radioButton_SD155_SetMicInAudio.Click += new System.EventHandler(this.Click_radioButton_SD155_SetMicInAudio);
            // 
            // radioButton_SD155_SetInternalAudio
            // 
            this.radioButton_SD155_SetInternalAudio.AutoSize = true;
            this.radioButton_SD155_SetInternalAudio.Location = new System.Drawing.Point(35, 65);
            this.radioButton_SD155_SetInternalAudio.Name = "radioButton_SD155_SetInternalAudio";
            this.radioButton_SD155_SetInternalAudio.Size = new System.Drawing.Size(109, 17);
            this.radioButton_SD155_SetInternalAudio.TabIndex = 3;
            this.radioButton_SD155_SetInternalAudio.TabStop = true;
            this.radioButton_SD155_SetInternalAudio.Text = "Set Internal Audio";
            this.toolTip1.SetToolTip(this.radioButton_SD155_SetInternalAudio, "Use Digital AES/EBU Audio from BNC.");
            this.radioButton_SD155_SetInternalAudio.UseVisualStyleBackColor = true;
            this.radioButton_SD155_SetInternalAudio.Click += new System.EventHandler(this.Click_radioButton_SD155_SetInternalAudio);
            // 
            // groupBox_BlackmagicAudioCable_SD155
            // 
            this.groupBox_BlackmagicAudioCable_SD155.Controls.Add(this.radioButton_SD155_SetLineInAudio);
            this.groupBox_BlackmagicAudioCable_SD155.Controls.Add(this.radioButton_SD155_SetMicInAudio);
            this.groupBox_BlackmagicAudioCable_SD155.Controls.Add(this.radioButton_SD155_SetInternalAudio);
            this.groupBox_BlackmagicAudioCable_SD155.Location = new System.Drawing.Point(10, 38);
            this.groupBox_BlackmagicAudioCable_SD155.Name = "groupBox_BlackmagicAudioCable_SD155";
            this.groupBox_BlackmagicAudioCable_SD155.Size = new System.Drawing.Size(170, 98);
            this.groupBox_BlackmagicAudioCable_SD155.TabIndex = 8;
            this.groupBox_BlackmagicAudioCable_SD155.TabStop = false;
            this.groupBox_BlackmagicAudioCable_SD155.Text = "Audio Cable Source ";
            // 
            // label_SD155
            // 
            this.label_SD155.AutoSize = true;
            this.label_SD155.Location = new System.Drawing.Point(12, 11);
            this.label_SD155.Name = "label_SD155";
            this.label_SD155.Size = new System.Drawing.Size(130, 13);
            this.label_SD155.TabIndex = 9;
            this.label_SD155.Text = "Audio Test for the SD-155";
            // 
            // panel_AudioTest_SD155
            // 
            this.panel_AudioTest_SD155.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.panel_AudioTest_SD155.Controls.Add(this.label_SD155);
            this.panel_AudioTest_SD155.Controls.Add(this.groupBox_BlackmagicAudioCable_SD155);
            this.panel_AudioTest_SD155.Location = new System.Drawing.Point(16, 295);
            this.panel_AudioTest_SD155.Name = "panel_AudioTest_SD155";
            this.panel_AudioTest_SD155.Size = new System.Drawing.Size(194, 30);
            this.panel_AudioTest_SD155.TabIndex = 10;
            // 
            // panel_AudioTest_HD250_300
            // 
            this.panel_AudioTest_HD250_300.Controls.Add(this.label_HD250_HD300);
            this.panel_AudioTest_HD250_300.Controls.Add(this.groupBox_BlackmagicAudioCable_HD250_HD300);
            this.panel_AudioTest_HD250_300.Location = new System.Drawing.Point(16, 3);
            this.panel_AudioTest_HD250_300.Name = "panel_AudioTest_HD250_300";
            this.panel_AudioTest_HD250_300.Size = new System.Drawing.Size(215, 195);
            this.panel_AudioTest_HD250_300.TabIndex = 11;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.panel_XLR);
            this.panel1.Controls.Add(this.panel_AudioTest_SD155);
            this.panel1.Controls.Add(this.panel_AudioTest_HD250_300);
            this.panel1.Location = new System.Drawing.Point(12, 6);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(247, 329);
            this.panel1.TabIndex = 12;
            // 
            // panel_XLR
            // 
            this.panel_XLR.Controls.Add(this.groupBox_AudioSource_HD250_HD300);
            this.panel_XLR.Location = new System.Drawing.Point(13, 204);
            this.panel_XLR.Name = "panel_XLR";
            this.panel_XLR.Size = new System.Drawing.Size(215, 99);
            this.panel_XLR.TabIndex = 12;
            // 
            // button_APlay_Test
            // 
            this.button_APlay_Test.Location = new System.Drawing.Point(39, 110);
            this.button_APlay_Test.Name = "button_APlay_Test";
            this.button_APlay_Test.Size = new System.Drawing.Size(143, 20);
            this.button_APlay_Test.TabIndex = 5;
            this.button_APlay_Test.Text = "APlay Test";
            this.button_APlay_Test.UseVisualStyleBackColor = true;
            this.button_APlay_Test.Click += new System.EventHandler(this.Click_button_APlay_Test);
            // 
            // button_BridarixTVVideoClip
            // 
            this.button_BridarixTVVideoClip.Location = new System.Drawing.Point(39, 130);
            this.button_BridarixTVVideoClip.Name = "button_BridarixTVVideoClip";
            this.button_BridarixTVVideoClip.Size = new System.Drawing.Size(143, 20);
            this.button_BridarixTVVideoClip.TabIndex = 6;
            this.button_BridarixTVVideoClip.Text = "BridarixTV Test";
            this.button_BridarixTVVideoClip.UseVisualStyleBackColor = true;
            this.button_BridarixTVVideoClip.Click += new System.EventHandler(this.Click_button_BridarixTVVideoClip);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(48, 92);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(119, 13);
            this.label1.TabIndex = 7;
            this.label1.Text = "Play Internal Audio Test";
            // 
            // Form_Audiotest
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(261, 358);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.button_Done);
            this.HelpButton = true;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Form_Audiotest";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Audio Test";
            this.HelpButtonClicked += new System.ComponentModel.CancelEventHandler(this.HelpButtonClicked_Form_Audiotest);
            this.groupBox_BlackmagicAudioCable_HD250_HD300.ResumeLayout(false);
            this.groupBox_BlackmagicAudioCable_HD250_HD300.PerformLayout();
            this.groupBox_AudioSource_HD250_HD300.ResumeLayout(false);
            this.groupBox_AudioSource_HD250_HD300.PerformLayout();
            this.groupBox_BlackmagicAudioCable_SD155.ResumeLayout(false);
            this.groupBox_BlackmagicAudioCable_SD155.PerformLayout();
            this.panel_AudioTest_SD155.ResumeLayout(false);
            this.panel_AudioTest_SD155.PerformLayout();
            this.panel_AudioTest_HD250_300.ResumeLayout(false);
            this.panel_AudioTest_HD250_300.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel_XLR.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Label label_HD250_HD300;
        private System.Windows.Forms.RadioButton radioButton_SetEmbeddedAudio;
        private System.Windows.Forms.RadioButton radioButton_SetXLRAudio;
        private System.Windows.Forms.RadioButton radioButton_SetAES_EBU_BNCAudio;
        private System.Windows.Forms.Button button_Done;
        private System.Windows.Forms.GroupBox groupBox_BlackmagicAudioCable_HD250_HD300;
        private System.Windows.Forms.GroupBox groupBox_AudioSource_HD250_HD300;
        private System.Windows.Forms.RadioButton radioButton_SetMicInAudio;
        private System.Windows.Forms.RadioButton radioButton_SetLineInAudio;
        private System.Windows.Forms.RadioButton radioButton_SetInternalAudio;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.GroupBox groupBox_BlackmagicAudioCable_SD155;
        private System.Windows.Forms.RadioButton radioButton_SD155_SetLineInAudio;
        private System.Windows.Forms.RadioButton radioButton_SD155_SetMicInAudio;
        private System.Windows.Forms.RadioButton radioButton_SD155_SetInternalAudio;
        private System.Windows.Forms.Label label_SD155;
        private System.Windows.Forms.Panel panel_AudioTest_SD155;
        private System.Windows.Forms.Panel panel_AudioTest_HD250_300;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panel_XLR;
        private System.Windows.Forms.Button button_BridarixTVVideoClip;
        private System.Windows.Forms.Button button_APlay_Test;
        private System.Windows.Forms.Label label1;
    }
}
