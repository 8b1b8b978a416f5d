namespace JalmeMex
{
    partial class Control_EAS_SAGE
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

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.panel_SAGE = new System.Windows.Forms.Panel();
            this.comboBox_QuaveZa_TTY = new System.Windows.Forms.ComboBox();
            this.checkBox_SAGE_EAS_On = new System.Windows.Forms.CheckBox();
            this.label105 = new System.Windows.Forms.Label();
            this.textBox_SAGE_EAS_Message_Validation = new System.Windows.Forms.TextBox();
            this.button_TestSAGETransmission = new System.Windows.Forms.Button();
            this.groupBox_SAGE_SeverityCode = new System.Windows.Forms.GroupBox();
            this.radioButton_SAGE_NotSevere = new System.Windows.Forms.RadioButton();
            this.radioButton_SAGE_LessSevere = new System.Windows.Forms.RadioButton();
            this.radioButton_SAGE_MostSevere = new System.Windows.Forms.RadioButton();
            this.textBox_SAGE_EAS_Message = new System.Windows.Forms.TextBox();
            this.labelSAGESimulator = new System.Windows.Forms.Label();
            this.groupBox_SAGE_RS232 = new System.Windows.Forms.GroupBox();
            this.comboBox_COMPorts = new System.Windows.Forms.ComboBox();
            this.label_COMPort = new System.Windows.Forms.Label();
            this.label71 = new System.Windows.Forms.Label();
            this.comboBox_SAGE_Parity = new System.Windows.Forms.ComboBox();
            this.label102 = new System.Windows.Forms.Label();
            this.comboBox_SAGE_Bits = new System.Windows.Forms.ComboBox();
            this.label103 = new System.Windows.Forms.Label();
            this.comboBox_SAGE_StopBits = new System.Windows.Forms.ComboBox();
            this.label104 = new System.Windows.Forms.Label();
            this.comboBox_SAGE_BAUD = new System.Windows.Forms.ComboBox();
            this.timer_WaitForSageToLoad = new System.Windows.Forms.Timer(this.components);
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.panel_SAGE.SuspendLayout();
            this.groupBox_SAGE_SeverityCode.SuspendLayout();
            this.groupBox_SAGE_RS232.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel_SAGE
            // 
            this.panel_SAGE.BackColor = System.Drawing.Color.Transparent;
            this.panel_SAGE.Controls.Add(this.comboBox_QuaveZa_TTY);
            this.panel_SAGE.Controls.Add(this.checkBox_SAGE_EAS_On);
            this.panel_SAGE.Controls.Add(this.label105);
            this.panel_SAGE.Controls.Add(this.textBox_SAGE_EAS_Message_Validation);
            this.panel_SAGE.Controls.Add(this.button_TestSAGETransmission);
            this.panel_SAGE.Controls.Add(this.groupBox_SAGE_SeverityCode);
            this.panel_SAGE.Controls.Add(this.textBox_SAGE_EAS_Message);
            this.panel_SAGE.Controls.Add(this.labelSAGESimulator);
            this.panel_SAGE.Controls.Add(this.groupBox_SAGE_RS232);
            this.panel_SAGE.Location = new System.Drawing.Point(3, 3);
            this.panel_SAGE.Name = "panel_SAGE";
            this.panel_SAGE.Size = new System.Drawing.Size(406, 338);
            this.panel_SAGE.TabIndex = 62;
            // 
            // comboBox_QuaveZa_TTY
            // 
            this.comboBox_QuaveZa_TTY.FormattingEnabled = true;
            this.comboBox_QuaveZa_TTY.Location = new System.Drawing.Point(93, 309);
            this.comboBox_QuaveZa_TTY.Name = "comboBox_QuaveZa_TTY";
            this.comboBox_QuaveZa_TTY.Size = new System.Drawing.Size(99, 21);
            this.comboBox_QuaveZa_TTY.TabIndex = 37;
            this.comboBox_QuaveZa_TTY.SelectedIndexChanged += new System.EventHandler(this.SelectedIndexChanged_comboBox_QuaveZa_TTY);
            // 
            // checkBox_SAGE_EAS_On
            // 
            this.checkBox_SAGE_EAS_On.AutoSize = true;
            this.checkBox_SAGE_EAS_On.Location = new System.Drawing.Point(265, 309);
            this.checkBox_SAGE_EAS_On.Name = "checkBox_SAGE_EAS_On";
            this.checkBox_SAGE_EAS_On.Size = new System.Drawing.Size(98, 17);
            this.checkBox_SAGE_EAS_On.TabIndex = 49;
            this.checkBox_SAGE_EAS_On.Text = "SAGE EAS ON";
            this.checkBox_SAGE_EAS_On.UseVisualStyleBackColor = true;
            this.checkBox_SAGE_EAS_On.Click += new System.EventHandler(this.Click_checkBox_SAGE_EAS_On);
            // 
            // label105
            // 
            this.label105.AutoSize = true;
            this.label105.Location = new System.Drawing.Point(18, 313);
            this.label105.Name = "label105";
            this.label105.Size = new System.Drawing.Size(69, 13);
            this.label105.TabIndex = 50;
            this.label105.Text = "QuaveZa - TTY";
            // 
            // textBox_SAGE_EAS_Message_Validation
            // 
            this.textBox_SAGE_EAS_Message_Validation.Location = new System.Drawing.Point(12, 256);
            this.textBox_SAGE_EAS_Message_Validation.Multiline = true;
            this.textBox_SAGE_EAS_Message_Validation.Name = "textBox_SAGE_EAS_Message_Validation";
            this.textBox_SAGE_EAS_Message_Validation.ReadOnly = true;
            this.textBox_SAGE_EAS_Message_Validation.Size = new System.Drawing.Size(384, 45);
            this.textBox_SAGE_EAS_Message_Validation.TabIndex = 48;
            // 
            // button_TestSAGETransmission
            // 
            this.button_TestSAGETransmission.Location = new System.Drawing.Point(116, 227);
            this.button_TestSAGETransmission.Name = "button_TestSAGETransmission";
            this.button_TestSAGETransmission.Size = new System.Drawing.Size(184, 23);
            this.button_TestSAGETransmission.TabIndex = 47;
            this.button_TestSAGETransmission.Text = "Test SAGE Transmission";
            this.button_TestSAGETransmission.UseVisualStyleBackColor = true;
            this.button_TestSAGETransmission.Click += new System.EventHandler(this.Click_button_TestSAGETransmission);
            // 
            // groupBox_SAGE_SeverityCode
            // 
            this.groupBox_SAGE_SeverityCode.Controls.Add(this.radioButton_SAGE_NotSevere);
            this.groupBox_SAGE_SeverityCode.Controls.Add(this.radioButton_SAGE_LessSevere);
            this.groupBox_SAGE_SeverityCode.Controls.Add(this.radioButton_SAGE_MostSevere);
            this.groupBox_SAGE_SeverityCode.Location = new System.Drawing.Point(41, 187);
            this.groupBox_SAGE_SeverityCode.Name = "groupBox_SAGE_SeverityCode";
            this.groupBox_SAGE_SeverityCode.Size = new System.Drawing.Size(326, 37);
            this.groupBox_SAGE_SeverityCode.TabIndex = 46;
            this.groupBox_SAGE_SeverityCode.TabStop = false;
            this.groupBox_SAGE_SeverityCode.Text = "Severity Code";
            // 
            // radioButton_SAGE_NotSevere
            // 
            this.radioButton_SAGE_NotSevere.AutoSize = true;
            this.radioButton_SAGE_NotSevere.Location = new System.Drawing.Point(234, 14);
            this.radioButton_SAGE_NotSevere.Name = "radioButton_SAGE_NotSevere";
            this.radioButton_SAGE_NotSevere.Size = new System.Drawing.Size(79, 17);
            this.radioButton_SAGE_NotSevere.TabIndex = 2;
            this.radioButton_SAGE_NotSevere.TabStop = true;
            this.radioButton_SAGE_NotSevere.Text = "Not Severe";
            this.radioButton_SAGE_NotSevere.UseVisualStyleBackColor = true;
            // 
            // radioButton_SAGE_LessSevere
            // 
            this.radioButton_SAGE_LessSevere.AutoSize = true;
            this.radioButton_SAGE_LessSevere.Location = new System.Drawing.Point(131, 14);
            this.radioButton_SAGE_LessSevere.Name = "radioButton_SAGE_LessSevere";
            this.radioButton_SAGE_LessSevere.Size = new System.Drawing.Size(84, 17);
            this.radioButton_SAGE_LessSevere.TabIndex = 1;
            this.radioButton_SAGE_LessSevere.TabStop = true;
            this.radioButton_SAGE_LessSevere.Text = "Less Severe";
            this.radioButton_SAGE_LessSevere.UseVisualStyleBackColor = true;
            // 
            // radioButton_SAGE_MostSevere
            // 
            this.radioButton_SAGE_MostSevere.AutoSize = true;
            this.radioButton_SAGE_MostSevere.Location = new System.Drawing.Point(30, 14);
            this.radioButton_SAGE_MostSevere.Name = "radioButton_SAGE_MostSevere";
            this.radioButton_SAGE_MostSevere.Size = new System.Drawing.Size(85, 17);
            this.radioButton_SAGE_MostSevere.TabIndex = 0;
            this.radioButton_SAGE_MostSevere.TabStop = true;
            this.radioButton_SAGE_MostSevere.Text = "Most Severe";
            this.radioButton_SAGE_MostSevere.UseVisualStyleBackColor = true;
            // 
            // textBox_SAGE_EAS_Message
            // 
            this.textBox_SAGE_EAS_Message.Location = new System.Drawing.Point(12, 135);
            this.textBox_SAGE_EAS_Message.Multiline = true;
            this.textBox_SAGE_EAS_Message.Name = "textBox_SAGE_EAS_Message";
            this.textBox_SAGE_EAS_Message.Size = new System.Drawing.Size(384, 45);
            this.textBox_SAGE_EAS_Message.TabIndex = 45;
            // 
            // labelSAGESimulator
            // 
            this.labelSAGESimulator.AutoSize = true;
            this.labelSAGESimulator.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelSAGESimulator.Location = new System.Drawing.Point(25, 10);
            this.labelSAGESimulator.Name = "labelSAGESimulator";
            this.labelSAGESimulator.Size = new System.Drawing.Size(140, 20);
            this.labelSAGESimulator.TabIndex = 44;
            this.labelSAGESimulator.Text = "SAGE Simulator";
            // 
            // groupBox_SAGE_RS232
            // 
            this.groupBox_SAGE_RS232.Controls.Add(this.comboBox_COMPorts);
            this.groupBox_SAGE_RS232.Controls.Add(this.label_COMPort);
            this.groupBox_SAGE_RS232.Controls.Add(this.label71);
            this.groupBox_SAGE_RS232.Controls.Add(this.comboBox_SAGE_Parity);
            this.groupBox_SAGE_RS232.Controls.Add(this.label102);
            this.groupBox_SAGE_RS232.Controls.Add(this.comboBox_SAGE_Bits);
            this.groupBox_SAGE_RS232.Controls.Add(this.label103);
            this.groupBox_SAGE_RS232.Controls.Add(this.comboBox_SAGE_StopBits);
            this.groupBox_SAGE_RS232.Controls.Add(this.label104);
            this.groupBox_SAGE_RS232.Controls.Add(this.comboBox_SAGE_BAUD);
            this.groupBox_SAGE_RS232.Location = new System.Drawing.Point(19, 36);
            this.groupBox_SAGE_RS232.Name = "groupBox_SAGE_RS232";
            this.groupBox_SAGE_RS232.Size = new System.Drawing.Size(377, 97);
            this.groupBox_SAGE_RS232.TabIndex = 43;
            this.groupBox_SAGE_RS232.TabStop = false;
            this.groupBox_SAGE_RS232.Text = "RS232";
            // 
            // comboBox_COMPorts
            // 
            this.comboBox_COMPorts.FormattingEnabled = true;
            this.comboBox_COMPorts.Location = new System.Drawing.Point(256, 19);
            this.comboBox_COMPorts.Name = "comboBox_COMPorts";
            this.comboBox_COMPorts.Size = new System.Drawing.Size(91, 21);
            this.comboBox_COMPorts.TabIndex = 36;
            // 
            // label_COMPort
            // 
            this.label_COMPort.AutoSize = true;
            this.label_COMPort.Location = new System.Drawing.Point(184, 22);
            this.label_COMPort.Name = "label_COMPort";
            this.label_COMPort.Size = new System.Drawing.Size(67, 13);
            this.label_COMPort.TabIndex = 35;
            this.label_COMPort.Text = "COM PORT:";
            // 
            // label71
            // 
            this.label71.AutoSize = true;
            this.label71.Location = new System.Drawing.Point(189, 75);
            this.label71.Name = "label71";
            this.label71.Size = new System.Drawing.Size(49, 13);
            this.label71.TabIndex = 34;
            this.label71.Text = "PARITY:";
            // 
            // comboBox_SAGE_Parity
            // 
            this.comboBox_SAGE_Parity.FormattingEnabled = true;
            this.comboBox_SAGE_Parity.Items.AddRange(new object[] {
            "No Parity",
            "Odd",
            "Even"});
            this.comboBox_SAGE_Parity.Location = new System.Drawing.Point(256, 72);
            this.comboBox_SAGE_Parity.Name = "comboBox_SAGE_Parity";
            this.comboBox_SAGE_Parity.Size = new System.Drawing.Size(92, 21);
            this.comboBox_SAGE_Parity.TabIndex = 33;
            // 
            // label102
            // 
            this.label102.AutoSize = true;
            this.label102.Location = new System.Drawing.Point(6, 75);
            this.label102.Name = "label102";
            this.label102.Size = new System.Drawing.Size(34, 13);
            this.label102.TabIndex = 32;
            this.label102.Text = "BITS:";
            // 
            // comboBox_SAGE_Bits
            // 
            this.comboBox_SAGE_Bits.FormattingEnabled = true;
            this.comboBox_SAGE_Bits.Items.AddRange(new object[] {
            "7",
            "8"});
            this.comboBox_SAGE_Bits.Location = new System.Drawing.Point(52, 72);
            this.comboBox_SAGE_Bits.Name = "comboBox_SAGE_Bits";
            this.comboBox_SAGE_Bits.Size = new System.Drawing.Size(92, 21);
            this.comboBox_SAGE_Bits.TabIndex = 31;
            // 
            // label103
            // 
            this.label103.AutoSize = true;
            this.label103.Location = new System.Drawing.Point(189, 48);
            this.label103.Name = "label103";
            this.label103.Size = new System.Drawing.Size(66, 13);
            this.label103.TabIndex = 30;
            this.label103.Text = "STOP BITS:";
            // 
            // comboBox_SAGE_StopBits
            // 
            this.comboBox_SAGE_StopBits.FormattingEnabled = true;
            this.comboBox_SAGE_StopBits.Items.AddRange(new object[] {
            "1",
            "2"});
            this.comboBox_SAGE_StopBits.Location = new System.Drawing.Point(256, 45);
            this.comboBox_SAGE_StopBits.Name = "comboBox_SAGE_StopBits";
            this.comboBox_SAGE_StopBits.Size = new System.Drawing.Size(92, 21);
            this.comboBox_SAGE_StopBits.TabIndex = 29;
            // 
            // label104
            // 
            this.label104.AutoSize = true;
            this.label104.Location = new System.Drawing.Point(6, 48);
            this.label104.Name = "label104";
            this.label104.Size = new System.Drawing.Size(40, 13);
            this.label104.TabIndex = 28;
            this.label104.Text = "BAUD:";
            // 
            // comboBox_SAGE_BAUD
            // 
            this.comboBox_SAGE_BAUD.FormattingEnabled = true;
            this.comboBox_SAGE_BAUD.Items.AddRange(new object[] {
            "4800",
            "9600",
            "19200",
            "38400",
            "57600",
            "115200"});
            this.comboBox_SAGE_BAUD.Location = new System.Drawing.Point(52, 45);
            this.comboBox_SAGE_BAUD.Name = "comboBox_SAGE_BAUD";
            this.comboBox_SAGE_BAUD.Size = new System.Drawing.Size(92, 21);
            this.comboBox_SAGE_BAUD.TabIndex = 0;
            // 
            // timer_WaitForSageToLoad
            // 
            this.timer_WaitForSageToLoad.Tick += new System.EventHandler(this.Tick_timer_WaitForSageToLoad);
            // 
            // Control_EAS_SAGE
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.panel_SAGE);
            this.Name = "Control_EAS_SAGE";
            this.Size = new System.Drawing.Size(419, 452);
            this.panel_SAGE.ResumeLayout(false);
            this.panel_SAGE.PerformLayout();
            this.groupBox_SAGE_SeverityCode.ResumeLayout(false);
            this.groupBox_SAGE_SeverityCode.PerformLayout();
            this.groupBox_SAGE_RS232.ResumeLayout(false);
            this.groupBox_SAGE_RS232.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel panel_SAGE;
        private System.Windows.Forms.Label label105;
        private System.Windows.Forms.Button button_TestSAGETransmission;
        private System.Windows.Forms.GroupBox groupBox_SAGE_SeverityCode;
        private System.Windows.Forms.Label labelSAGESimulator;
        private System.Windows.Forms.GroupBox groupBox_SAGE_RS232;
        private System.Windows.Forms.Label label_COMPort;
        private System.Windows.Forms.Label label71;
        private System.Windows.Forms.Label label102;
        private System.Windows.Forms.Label label103;
        private System.Windows.Forms.Label label104;
        internal System.Windows.Forms.ComboBox comboBox_QuaveZa_TTY;
        internal System.Windows.Forms.CheckBox checkBox_SAGE_EAS_On;
        internal System.Windows.Forms.TextBox textBox_SAGE_EAS_Message_Validation;
        internal System.Windows.Forms.RadioButton radioButton_SAGE_NotSevere;
        internal System.Windows.Forms.RadioButton radioButton_SAGE_LessSevere;
        internal System.Windows.Forms.RadioButton radioButton_SAGE_MostSevere;
        internal System.Windows.Forms.TextBox textBox_SAGE_EAS_Message;
        internal System.Windows.Forms.ComboBox comboBox_COMPorts;
        internal System.Windows.Forms.ComboBox comboBox_SAGE_Parity;
        internal System.Windows.Forms.ComboBox comboBox_SAGE_Bits;
        internal System.Windows.Forms.ComboBox comboBox_SAGE_StopBits;
        internal System.Windows.Forms.ComboBox comboBox_SAGE_BAUD;
        private System.Windows.Forms.Timer timer_WaitForSageToLoad;
        private System.Windows.Forms.ToolTip toolTip1;
    }
}
