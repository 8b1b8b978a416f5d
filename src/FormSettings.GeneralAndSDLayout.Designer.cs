namespace JalmeMex
{
    public partial class FormSettings : System.Windows.Forms.Form
    {
        private void InitializeComponentPart2()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormSettings));
            ((System.ComponentModel.ISupportInitialize)(this.track_AVO_HD151_Brightness)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.track_AVO_HD151_Contrast)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.track_AVO_HD151_Saturation)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.track_AVO_HD151_Hue)).BeginInit();
            this.groupBox_AVO_HD151_VideoInputs.SuspendLayout();
            this.grbx_VideoInputStandards.SuspendLayout();
            this.tabPage_FormSettings_HD150_Other.SuspendLayout();
            this.groupBox_AVO_HD151_RS232.SuspendLayout();
            this.groupBox_AVO_HD151_Screen_Orientation.SuspendLayout();
            this.tabControl_AVO_HD251.SuspendLayout();
            this.tabPage4.SuspendLayout();
            this.groupBox9.SuspendLayout();
            this.groupBox10.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.track_AVO_HD251_HDMI_SDI_Volume)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.track_AVO_HD251_MPEG_Volume)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.track_AVO_HD251_LineIn_Volume)).BeginInit();
            this.tabPage5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_AVO_HD251_VideoClipBufferSize)).BeginInit();
            this.groupBox12.SuspendLayout();
            this.tabPage6.SuspendLayout();
            this.groupBox14.SuspendLayout();
            this.groupBox15.SuspendLayout();
            this.tabControl_AVO_782.SuspendLayout();
            this.tabPage_FormSettings_782_Audio.SuspendLayout();
            this.tabPage_FormSettings_782_Video.SuspendLayout();
            this.groupBox_VideoViewport.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_782_Video_Viewport_Start_X)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_782_Video_Viewport_Start_Y)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_782_Video_Viewport_Width)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_782_Video_Viewport_Height)).BeginInit();
            this.groupBox6.SuspendLayout();
            this.tabPage_FormSettings_782_Other.SuspendLayout();
            this.groupBox7.SuspendLayout();
            this.tabControl_AVO_PI.SuspendLayout();
            this.tabPage_FormSettings_PI_Video.SuspendLayout();
            this.groupBox_BackgroundAdjust.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.tabPage_FormSettings_PI_Audio.SuspendLayout();
            this.tabPage_FormSettings_PI_Other.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.tabPage_FormSettings_Authoring.SuspendLayout();
            this.panel_FormSettings_Authoring_Font_Edge.SuspendLayout();
            this.tabPage_FormSettings_Application.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_EthernetTimeoutSeconds)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_FormSettings_Application_AD_To)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_FormSettings_Application_AD_From)).BeginInit();
            this.tabPagetabPage_FormSettings_SoftwareUpdate.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.contextMenuStrip_Settings_FileOperations_Device.SuspendLayout();
            this.contextMenuStrip_Settings_FileOperations.SuspendLayout();
            this.tabPagetabPage_FormSettings_SoftwareTest.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_SendToQuaveZa)).BeginInit();
            this.tabPagetabPage_FormSettings_EAS_Test.SuspendLayout();
            this.tabControl_AVO_HD250.SuspendLayout();
            this.tabPage_FormSettings_HD250_Audio.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.track_AVO_HD250_MicIn_Boost_Volume)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.track_AVO_HD250_MicIn_Volume)).BeginInit();
            this.groupBox_BB_Alert_Audio_In.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panel1.SuspendLayout();
            this.groupBox_AudioOut.SuspendLayout();
            this.groupBox_Video_In_Audio_Source.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.track_AVO_HD250_LineOut_Volume)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.track_AVO_HD250_LineIn_Volume)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.track_AVO_HD250_MPEG_Volume)).BeginInit();
            this.tabPage_FormSettings_HD250_Video.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown__HD300_VideoTransitionSpeed)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_AVO_HD250_VideoClipBufferSize)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBar_AVO_HD250_Timing)).BeginInit();
            this.groupBox_Blackmagic_Video_Key.SuspendLayout();
            this.groupBox_Blackmagic_Video_Inputs.SuspendLayout();
            this.groupBox_AJA_VideoInputs.SuspendLayout();
            this.tabPage_FormSettings_HD250_Other.SuspendLayout();
            this.grpbx_RS232.SuspendLayout();
            this.grpbx_ScreenOrientation.SuspendLayout();
            this.SuspendLayout();
            // 
            // listBox_FormSettings_Devices
            // 
            this.listBox_FormSettings_Devices.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.listBox_FormSettings_Devices.FormattingEnabled = true;
            this.listBox_FormSettings_Devices.Location = new System.Drawing.Point(20, 62);
            this.listBox_FormSettings_Devices.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.listBox_FormSettings_Devices.Name = "listBox_FormSettings_Devices";
            this.listBox_FormSettings_Devices.Size = new System.Drawing.Size(244, 693);
            this.listBox_FormSettings_Devices.TabIndex = 0;
            this.listBox_FormSettings_Devices.DrawItem += new System.Windows.Forms.DrawItemEventHandler(this.DrawItem_listbox_FormSettings_Devices);
            this.listBox_FormSettings_Devices.SelectedIndexChanged += new System.EventHandler(this.listBox_FormSettings_Devices_SelectedIndexChanged);
            // 
            // tabControl_FormSettings
            // 
            this.tabControl_FormSettings.Controls.Add(this.tabPage_FormSettings_General);
            this.tabControl_FormSettings.Controls.Add(this.tabPage_FormSettings_AVO);
            this.tabControl_FormSettings.Controls.Add(this.tabPage_FormSettings_Authoring);
            this.tabControl_FormSettings.Controls.Add(this.tabPage_FormSettings_Application);
            this.tabControl_FormSettings.Controls.Add(this.tabPagetabPage_FormSettings_SoftwareUpdate);
            this.tabControl_FormSettings.Controls.Add(this.tabPagetabPage_FormSettings_SoftwareTest);
            this.tabControl_FormSettings.Controls.Add(this.tabPagetabPage_FormSettings_EAS_Test);
            this.tabControl_FormSettings.Location = new System.Drawing.Point(267, 18);
            this.tabControl_FormSettings.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.tabControl_FormSettings.Name = "tabControl_FormSettings";
            this.tabControl_FormSettings.SelectedIndex = 0;
            this.tabControl_FormSettings.Size = new System.Drawing.Size(731, 734);
            this.tabControl_FormSettings.SizeMode = System.Windows.Forms.TabSizeMode.FillToRight;
            this.tabControl_FormSettings.TabIndex = 1;
            this.tabControl_FormSettings.SelectedIndexChanged += new System.EventHandler(this.SelectedIndexChanged_tabControl_FormSettings);
            // 
            // tabPage_FormSettings_General
            // 
            this.tabPage_FormSettings_General.Controls.Add(this.maskedTextBox_FormSettings_General_EAS_Ethernet_Port);
            this.tabPage_FormSettings_General.Controls.Add(this.label_EASEthernetPort);
            this.tabPage_FormSettings_General.Controls.Add(this.maskedTextBox_FormSettings_General_Ethernet_Port);
            this.tabPage_FormSettings_General.Controls.Add(this.label15);
            this.tabPage_FormSettings_General.Controls.Add(this.button_FormSettings_General_Refresh_QuaveZa_Clock);
            this.tabPage_FormSettings_General.Controls.Add(this.dateTimePicker_FormSettings_General_From_QuaveZa_Clock);
            this.tabPage_FormSettings_General.Controls.Add(this.button_FormSettings_General_Save_Clock);
            this.tabPage_FormSettings_General.Controls.Add(this.button_FormSettings_General_Sync_To_PC_FormSettings_General_);
            this.tabPage_FormSettings_General.Controls.Add(this.dateTimePicker_FormSettings_General_QuaveZa_Clock);
            this.tabPage_FormSettings_General.Controls.Add(this.dateTimePicker_FormSettings_General_PC_Clock);
            this.tabPage_FormSettings_General.Controls.Add(this.label_FormSettings_General_QuaveZa_Clock);
            this.tabPage_FormSettings_General.Controls.Add(this.label_FormSettings_General_PC_Clock);
            this.tabPage_FormSettings_General.Controls.Add(this.label1);
            this.tabPage_FormSettings_General.Controls.Add(this.label2);
            this.tabPage_FormSettings_General.Controls.Add(this.label_FormSettings_General_Device_Clock);
            this.tabPage_FormSettings_General.Controls.Add(this.textBox_FormSettings_General_Device_Name);
            this.tabPage_FormSettings_General.Controls.Add(this.label_FormSettings_General_Device_Name);
            this.tabPage_FormSettings_General.Controls.Add(this.label_FormSettings_General_UnitID_From_Device);
            this.tabPage_FormSettings_General.Controls.Add(this.label_FormSettings_General_UnitID);
            this.tabPage_FormSettings_General.Controls.Add(this.label_FormSettings_General_Version_From_Device);
            this.tabPage_FormSettings_General.Controls.Add(this.label_FormSettings_General_Version);
            this.tabPage_FormSettings_General.Controls.Add(this.label_FormSettings_General_Info);
            this.tabPage_FormSettings_General.Controls.Add(this.label_FormSettings_General_Hardware);
            this.tabPage_FormSettings_General.Location = new System.Drawing.Point(4, 29);
            this.tabPage_FormSettings_General.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.tabPage_FormSettings_General.Name = "tabPage_FormSettings_General";
            this.tabPage_FormSettings_General.Padding = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.tabPage_FormSettings_General.Size = new System.Drawing.Size(723, 701);
            this.tabPage_FormSettings_General.TabIndex = 0;
            this.tabPage_FormSettings_General.Text = "General";
            this.tabPage_FormSettings_General.UseVisualStyleBackColor = true;
            // 
            // maskedTextBox_FormSettings_General_EAS_Ethernet_Port
            // 
            this.maskedTextBox_FormSettings_General_EAS_Ethernet_Port.HideSelection = false;
            this.maskedTextBox_FormSettings_General_EAS_Ethernet_Port.Location = new System.Drawing.Point(267, 318);
            this.maskedTextBox_FormSettings_General_EAS_Ethernet_Port.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.maskedTextBox_FormSettings_General_EAS_Ethernet_Port.Mask = "00000";
            this.maskedTextBox_FormSettings_General_EAS_Ethernet_Port.Name = "maskedTextBox_FormSettings_General_EAS_Ethernet_Port";
            this.maskedTextBox_FormSettings_General_EAS_Ethernet_Port.PromptChar = ' ';
            this.maskedTextBox_FormSettings_General_EAS_Ethernet_Port.Size = new System.Drawing.Size(109, 26);
            this.maskedTextBox_FormSettings_General_EAS_Ethernet_Port.TabIndex = 25;
            this.maskedTextBox_FormSettings_General_EAS_Ethernet_Port.TextMaskFormat = System.Windows.Forms.MaskFormat.ExcludePromptAndLiterals;
            this.toolTip1.SetToolTip(this.maskedTextBox_FormSettings_General_EAS_Ethernet_Port, resources.GetString("maskedTextBox_FormSettings_General_EAS_Ethernet_Port.ToolTip"));
            this.maskedTextBox_FormSettings_General_EAS_Ethernet_Port.ValidatingType = typeof(int);
            this.maskedTextBox_FormSettings_General_EAS_Ethernet_Port.Visible = false;
            this.maskedTextBox_FormSettings_General_EAS_Ethernet_Port.MaskInputRejected += new System.Windows.Forms.MaskInputRejectedEventHandler(this.maskedTextBox_FormSettings_General_Ethernet_Port_MaskInputRejected);
            this.maskedTextBox_FormSettings_General_EAS_Ethernet_Port.TextChanged += new System.EventHandler(this.maskedTextBox_FormSettings_General_EAS_Ethernet_Port_TextChanged);
            this.maskedTextBox_FormSettings_General_EAS_Ethernet_Port.Leave += new System.EventHandler(this.Leave_maskedTextBox_FormSettings_General_EAS_Ethernet_Port);
            // 
            // label_EASEthernetPort
            // 
            this.label_EASEthernetPort.AutoSize = true;
            this.label_EASEthernetPort.Location = new System.Drawing.Point(99, 326);
            this.label_EASEthernetPort.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label_EASEthernetPort.Name = "label_EASEthernetPort";
            this.label_EASEthernetPort.Size = new System.Drawing.Size(145, 20);
            this.label_EASEthernetPort.TabIndex = 24;
            this.label_EASEthernetPort.Text = "EAS Ethernet Port:";
            this.toolTip1.SetToolTip(this.label_EASEthernetPort, resources.GetString("label_EASEthernetPort.ToolTip"));
            this.label_EASEthernetPort.Visible = false;
            this.label_EASEthernetPort.Click += new System.EventHandler(this.label_EASEthernetPort_Click);
            // 
            // maskedTextBox_FormSettings_General_Ethernet_Port
            // 
            this.maskedTextBox_FormSettings_General_Ethernet_Port.HideSelection = false;
            this.maskedTextBox_FormSettings_General_Ethernet_Port.Location = new System.Drawing.Point(267, 278);
            this.maskedTextBox_FormSettings_General_Ethernet_Port.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.maskedTextBox_FormSettings_General_Ethernet_Port.Mask = "00000";
            this.maskedTextBox_FormSettings_General_Ethernet_Port.Name = "maskedTextBox_FormSettings_General_Ethernet_Port";
            this.maskedTextBox_FormSettings_General_Ethernet_Port.PromptChar = ' ';
            this.maskedTextBox_FormSettings_General_Ethernet_Port.Size = new System.Drawing.Size(109, 26);
            this.maskedTextBox_FormSettings_General_Ethernet_Port.TabIndex = 23;
            this.maskedTextBox_FormSettings_General_Ethernet_Port.TextMaskFormat = System.Windows.Forms.MaskFormat.ExcludePromptAndLiterals;
            this.toolTip1.SetToolTip(this.maskedTextBox_FormSettings_General_Ethernet_Port, resources.GetString("maskedTextBox_FormSettings_General_Ethernet_Port.ToolTip"));
            this.maskedTextBox_FormSettings_General_Ethernet_Port.ValidatingType = typeof(int);
            this.maskedTextBox_FormSettings_General_Ethernet_Port.MaskInputRejected += new System.Windows.Forms.MaskInputRejectedEventHandler(this.maskedTextBox_FormSettings_General_Ethernet_Port_MaskInputRejected);
            this.maskedTextBox_FormSettings_General_Ethernet_Port.Leave += new System.EventHandler(this.Leave_maskedTextBox_FormSettings_General_Ethernet_Port);
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(98, 289);
            this.label15.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(108, 20);
            this.label15.TabIndex = 21;
            this.label15.Text = "Ethernet Port:";
            this.toolTip1.SetToolTip(this.label15, resources.GetString("label15.ToolTip"));
            // 
            // button_FormSettings_General_Refresh_ChyTV_Clock
            // 
            this.button_FormSettings_General_Refresh_QuaveZa_Clock.Location = new System.Drawing.Point(554, 618);
            this.button_FormSettings_General_Refresh_QuaveZa_Clock.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.button_FormSettings_General_Refresh_QuaveZa_Clock.Name = "button_FormSettings_General_Refresh_ChyTV_Clock";
            this.button_FormSettings_General_Refresh_QuaveZa_Clock.Size = new System.Drawing.Size(112, 35);
            this.button_FormSettings_General_Refresh_QuaveZa_Clock.TabIndex = 20;
            this.button_FormSettings_General_Refresh_QuaveZa_Clock.Text = "Refresh";
            this.button_FormSettings_General_Refresh_QuaveZa_Clock.UseVisualStyleBackColor = true;
            this.button_FormSettings_General_Refresh_QuaveZa_Clock.Click += new System.EventHandler(this.button_FormSettings_General_Refresh_ChyTV_Clock_Click);
            // 
            // dateTimePicker_FormSettings_General_From_ChyTV_Clock
            // 
            this.dateTimePicker_FormSettings_General_From_QuaveZa_Clock.CalendarFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dateTimePicker_FormSettings_General_From_QuaveZa_Clock.Checked = false;
            this.dateTimePicker_FormSettings_General_From_QuaveZa_Clock.CustomFormat = "M/dd/yyyy    h:mm:ss  tt";
            this.dateTimePicker_FormSettings_General_From_QuaveZa_Clock.Enabled = false;
            this.dateTimePicker_FormSettings_General_From_QuaveZa_Clock.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dateTimePicker_FormSettings_General_From_QuaveZa_Clock.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dateTimePicker_FormSettings_General_From_QuaveZa_Clock.Location = new System.Drawing.Point(266, 572);
            this.dateTimePicker_FormSettings_General_From_QuaveZa_Clock.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.dateTimePicker_FormSettings_General_From_QuaveZa_Clock.Name = "dateTimePicker_FormSettings_General_From_ChyTV_Clock";
            this.dateTimePicker_FormSettings_General_From_QuaveZa_Clock.Size = new System.Drawing.Size(319, 23);
            this.dateTimePicker_FormSettings_General_From_QuaveZa_Clock.TabIndex = 19;
            // 
            // button_FormSettings_General_Save_Clock
            // 
            this.button_FormSettings_General_Save_Clock.Location = new System.Drawing.Point(410, 618);
            this.button_FormSettings_General_Save_Clock.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.button_FormSettings_General_Save_Clock.Name = "button_FormSettings_General_Save_Clock";
            this.button_FormSettings_General_Save_Clock.Size = new System.Drawing.Size(112, 35);
            this.button_FormSettings_General_Save_Clock.TabIndex = 18;
            this.button_FormSettings_General_Save_Clock.Text = "Save Clock";
            this.button_FormSettings_General_Save_Clock.UseVisualStyleBackColor = true;
            this.button_FormSettings_General_Save_Clock.Click += new System.EventHandler(this.Click_button_FormSettings_General_Save_Clock);
            // 
            // button_FormSettings_General_Sync_To_PC_FormSettings_General_
            // 
            this.button_FormSettings_General_Sync_To_PC_FormSettings_General_.Location = new System.Drawing.Point(266, 618);
            this.button_FormSettings_General_Sync_To_PC_FormSettings_General_.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.button_FormSettings_General_Sync_To_PC_FormSettings_General_.Name = "button_FormSettings_General_Sync_To_PC_FormSettings_General_";
            this.button_FormSettings_General_Sync_To_PC_FormSettings_General_.Size = new System.Drawing.Size(112, 35);
            this.button_FormSettings_General_Sync_To_PC_FormSettings_General_.TabIndex = 17;
            this.button_FormSettings_General_Sync_To_PC_FormSettings_General_.Text = "Sync to PC";
            this.button_FormSettings_General_Sync_To_PC_FormSettings_General_.UseVisualStyleBackColor = true;
            this.button_FormSettings_General_Sync_To_PC_FormSettings_General_.Click += new System.EventHandler(this.button_FormSettings_General_Sync_To_PC_FormSettings_General__Click);
            // 
            // dateTimePicker_FormSettings_General_ChyTV_Clock
            // 
            this.dateTimePicker_FormSettings_General_QuaveZa_Clock.CustomFormat = "M/dd/yyyy    h:mm:ss  tt";
            this.dateTimePicker_FormSettings_General_QuaveZa_Clock.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dateTimePicker_FormSettings_General_QuaveZa_Clock.Location = new System.Drawing.Point(266, 532);
            this.dateTimePicker_FormSettings_General_QuaveZa_Clock.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.dateTimePicker_FormSettings_General_QuaveZa_Clock.Name = "dateTimePicker_FormSettings_General_ChyTV_Clock";
            this.dateTimePicker_FormSettings_General_QuaveZa_Clock.Size = new System.Drawing.Size(319, 26);
            this.dateTimePicker_FormSettings_General_QuaveZa_Clock.TabIndex = 16;
            // 
            // dateTimePicker_FormSettings_General_PC_Clock
            // 
            this.dateTimePicker_FormSettings_General_PC_Clock.CustomFormat = "M/dd/yyyy    h:mm:ss  tt";
            this.dateTimePicker_FormSettings_General_PC_Clock.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dateTimePicker_FormSettings_General_PC_Clock.Location = new System.Drawing.Point(266, 494);
            this.dateTimePicker_FormSettings_General_PC_Clock.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.dateTimePicker_FormSettings_General_PC_Clock.Name = "dateTimePicker_FormSettings_General_PC_Clock";
            this.dateTimePicker_FormSettings_General_PC_Clock.Size = new System.Drawing.Size(319, 26);
            this.dateTimePicker_FormSettings_General_PC_Clock.TabIndex = 15;
            // 
            // label_FormSettings_General_ChyTV_Clock
            // 
            this.label_FormSettings_General_QuaveZa_Clock.AutoSize = true;
            this.label_FormSettings_General_QuaveZa_Clock.Location = new System.Drawing.Point(98, 543);
            this.label_FormSettings_General_QuaveZa_Clock.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label_FormSettings_General_QuaveZa_Clock.Name = "label_FormSettings_General_ChyTV_Clock";
            this.label_FormSettings_General_QuaveZa_Clock.Size = new System.Drawing.Size(103, 20);
            this.label_FormSettings_General_QuaveZa_Clock.TabIndex = 14;
            this.label_FormSettings_General_QuaveZa_Clock.Text = "ChyTV Clock:";
            // 
            // label_FormSettings_General_PC_Clock
            // 
            this.label_FormSettings_General_PC_Clock.AutoSize = true;
            this.label_FormSettings_General_PC_Clock.Location = new System.Drawing.Point(98, 505);
            this.label_FormSettings_General_PC_Clock.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label_FormSettings_General_PC_Clock.Name = "label_FormSettings_General_PC_Clock";
            this.label_FormSettings_General_PC_Clock.Size = new System.Drawing.Size(77, 20);
            this.label_FormSettings_General_PC_Clock.TabIndex = 13;
            this.label_FormSettings_General_PC_Clock.Text = "PC Clock:";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.ForeColor = System.Drawing.Color.CadetBlue;
            this.label1.Location = new System.Drawing.Point(98, 435);
            this.label1.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(454, 20);
            this.label1.TabIndex = 12;
            this.label1.Text = "This time value is what displays on Pages using the CLOCK tag.";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.ForeColor = System.Drawing.Color.CadetBlue;
            this.label2.Location = new System.Drawing.Point(98, 415);
            this.label2.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(452, 20);
            this.label2.TabIndex = 11;
            this.label2.Text = "These settings define the ChyTV device\'s  internal clock values.";
            // 
            // label_FormSettings_General_Device_Clock
            // 
            this.label_FormSettings_General_Device_Clock.AutoSize = true;
            this.label_FormSettings_General_Device_Clock.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_FormSettings_General_Device_Clock.Location = new System.Drawing.Point(98, 368);
            this.label_FormSettings_General_Device_Clock.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label_FormSettings_General_Device_Clock.Name = "label_FormSettings_General_Device_Clock";
            this.label_FormSettings_General_Device_Clock.Size = new System.Drawing.Size(139, 25);
            this.label_FormSettings_General_Device_Clock.TabIndex = 9;
            this.label_FormSettings_General_Device_Clock.Text = "Device Clock";
            // 
            // textBox_FormSettings_General_Device_Name
            // 
            this.textBox_FormSettings_General_Device_Name.Location = new System.Drawing.Point(267, 223);
            this.textBox_FormSettings_General_Device_Name.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.textBox_FormSettings_General_Device_Name.MaxLength = 16;
            this.textBox_FormSettings_General_Device_Name.Name = "textBox_FormSettings_General_Device_Name";
            this.textBox_FormSettings_General_Device_Name.Size = new System.Drawing.Size(318, 26);
            this.textBox_FormSettings_General_Device_Name.TabIndex = 7;
            this.toolTip1.SetToolTip(this.textBox_FormSettings_General_Device_Name, "This displays a Unit ID string of the ChyTV Device. This can be\r\nchanged by the u" +
        "ser.");
            // 
            // label_FormSettings_General_Device_Name
            // 
            this.label_FormSettings_General_Device_Name.AutoSize = true;
            this.label_FormSettings_General_Device_Name.Location = new System.Drawing.Point(98, 228);
            this.label_FormSettings_General_Device_Name.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label_FormSettings_General_Device_Name.Name = "label_FormSettings_General_Device_Name";
            this.label_FormSettings_General_Device_Name.Size = new System.Drawing.Size(107, 20);
            this.label_FormSettings_General_Device_Name.TabIndex = 6;
            this.label_FormSettings_General_Device_Name.Text = "Device Name:";
            // 
            // label_FormSettings_General_UnitID_From_Device
            // 
            this.label_FormSettings_General_UnitID_From_Device.AutoSize = true;
            this.label_FormSettings_General_UnitID_From_Device.Location = new System.Drawing.Point(262, 185);
            this.label_FormSettings_General_UnitID_From_Device.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label_FormSettings_General_UnitID_From_Device.Name = "label_FormSettings_General_UnitID_From_Device";
            this.label_FormSettings_General_UnitID_From_Device.Size = new System.Drawing.Size(21, 20);
            this.label_FormSettings_General_UnitID_From_Device.TabIndex = 5;
            this.label_FormSettings_General_UnitID_From_Device.Text = "...";
            this.toolTip1.SetToolTip(this.label_FormSettings_General_UnitID_From_Device, "This displays a unique Unit ID of the ChyTV.");
            // 
            // label_FormSettings_General_UnitID
            // 
            this.label_FormSettings_General_UnitID.AutoSize = true;
            this.label_FormSettings_General_UnitID.Location = new System.Drawing.Point(98, 185);
            this.label_FormSettings_General_UnitID.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label_FormSettings_General_UnitID.Name = "label_FormSettings_General_UnitID";
            this.label_FormSettings_General_UnitID.Size = new System.Drawing.Size(63, 20);
            this.label_FormSettings_General_UnitID.TabIndex = 4;
            this.label_FormSettings_General_UnitID.Text = "Unit ID:";
            // 
            // label_FormSettings_General_Version_From_Device
            // 
            this.label_FormSettings_General_Version_From_Device.AutoSize = true;
            this.label_FormSettings_General_Version_From_Device.Location = new System.Drawing.Point(262, 142);
            this.label_FormSettings_General_Version_From_Device.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label_FormSettings_General_Version_From_Device.Name = "label_FormSettings_General_Version_From_Device";
            this.label_FormSettings_General_Version_From_Device.Size = new System.Drawing.Size(21, 20);
            this.label_FormSettings_General_Version_From_Device.TabIndex = 3;
            this.label_FormSettings_General_Version_From_Device.Text = "...";
            this.toolTip1.SetToolTip(this.label_FormSettings_General_Version_From_Device, "This displays the ChyTV Model and the software version \r\nrunning on the ChyTV.");
            // 
            // label_FormSettings_General_Version
            // 
            this.label_FormSettings_General_Version.AutoSize = true;
            this.label_FormSettings_General_Version.Location = new System.Drawing.Point(98, 142);
            this.label_FormSettings_General_Version.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label_FormSettings_General_Version.Name = "label_FormSettings_General_Version";
            this.label_FormSettings_General_Version.Size = new System.Drawing.Size(67, 20);
            this.label_FormSettings_General_Version.TabIndex = 2;
            this.label_FormSettings_General_Version.Text = "Version:";
            // 
            // label_FormSettings_General_Info
            // 
            this.label_FormSettings_General_Info.AutoSize = true;
            this.label_FormSettings_General_Info.ForeColor = System.Drawing.Color.CadetBlue;
            this.label_FormSettings_General_Info.Location = new System.Drawing.Point(98, 95);
            this.label_FormSettings_General_Info.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label_FormSettings_General_Info.Name = "label_FormSettings_General_Info";
            this.label_FormSettings_General_Info.Size = new System.Drawing.Size(391, 20);
            this.label_FormSettings_General_Info.TabIndex = 1;
            this.label_FormSettings_General_Info.Text = "These settings define the identity of the ChyTV device.";
            // 
            // label_FormSettings_General_Hardware
            // 
            this.label_FormSettings_General_Hardware.AutoSize = true;
            this.label_FormSettings_General_Hardware.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_FormSettings_General_Hardware.Location = new System.Drawing.Point(98, 55);
            this.label_FormSettings_General_Hardware.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label_FormSettings_General_Hardware.Name = "label_FormSettings_General_Hardware";
            this.label_FormSettings_General_Hardware.Size = new System.Drawing.Size(104, 25);
            this.label_FormSettings_General_Hardware.TabIndex = 0;
            this.label_FormSettings_General_Hardware.Text = "Hardware";
            // 
            // tabPage_FormSettings_AVO
            // 
            this.tabPage_FormSettings_AVO.Controls.Add(this.panel_FormSettings_AVO);
            this.tabPage_FormSettings_AVO.Location = new System.Drawing.Point(4, 29);
            this.tabPage_FormSettings_AVO.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.tabPage_FormSettings_AVO.Name = "tabPage_FormSettings_AVO";
            this.tabPage_FormSettings_AVO.Padding = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.tabPage_FormSettings_AVO.Size = new System.Drawing.Size(723, 701);
            this.tabPage_FormSettings_AVO.TabIndex = 1;
            this.tabPage_FormSettings_AVO.Text = "A/V/O";
            this.tabPage_FormSettings_AVO.UseVisualStyleBackColor = true;
            // 
            // panel_FormSettings_AVO
            // 
            this.panel_FormSettings_AVO.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(249)))), ((int)(((byte)(249)))), ((int)(((byte)(248)))));
            this.panel_FormSettings_AVO.Controls.Add(this.tabControl_AVO_SD);
            this.panel_FormSettings_AVO.Controls.Add(this.tabControl_AVO_HD153);
            this.panel_FormSettings_AVO.Controls.Add(this.tabControl_AVO_HD250);
            this.panel_FormSettings_AVO.Controls.Add(this.tabControl_AVO_HD152);
            this.panel_FormSettings_AVO.Controls.Add(this.label_PleaseSelectQuaveZa);
            this.panel_FormSettings_AVO.Controls.Add(this.tabControl_AVO_HD151);
            this.panel_FormSettings_AVO.Controls.Add(this.tabControl_AVO_HD251);
            this.panel_FormSettings_AVO.Controls.Add(this.tabControl_AVO_782);
            this.panel_FormSettings_AVO.Controls.Add(this.tabControl_AVO_PI);
            this.panel_FormSettings_AVO.Location = new System.Drawing.Point(4, 5);
            this.panel_FormSettings_AVO.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.panel_FormSettings_AVO.Name = "panel_FormSettings_AVO";
            this.panel_FormSettings_AVO.Size = new System.Drawing.Size(716, 705);
            this.panel_FormSettings_AVO.TabIndex = 0;
            // 
            // tabControl_AVO_SD
            // 
            this.tabControl_AVO_SD.Controls.Add(this.tabPage_FormSettings_SD_Audio);
            this.tabControl_AVO_SD.Controls.Add(this.tabPage_FormSettings_SD_Video);
            this.tabControl_AVO_SD.Controls.Add(this.tabPage_FormSettings_SD_Other);
            this.tabControl_AVO_SD.Controls.Add(this.tabPage11);
            this.tabControl_AVO_SD.Location = new System.Drawing.Point(8, 249);
            this.tabControl_AVO_SD.Margin = new System.Windows.Forms.Padding(0);
            this.tabControl_AVO_SD.Name = "tabControl_AVO_SD";
            this.tabControl_AVO_SD.SelectedIndex = 0;
            this.tabControl_AVO_SD.Size = new System.Drawing.Size(672, 43);
            this.tabControl_AVO_SD.TabIndex = 4;
            this.tabControl_AVO_SD.Visible = false;
            // 
            // tabPage_FormSettings_SD_Audio
            // 
            this.tabPage_FormSettings_SD_Audio.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(249)))), ((int)(((byte)(249)))), ((int)(((byte)(248)))));
            this.tabPage_FormSettings_SD_Audio.Controls.Add(this.label7);
            this.tabPage_FormSettings_SD_Audio.Location = new System.Drawing.Point(4, 29);
            this.tabPage_FormSettings_SD_Audio.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.tabPage_FormSettings_SD_Audio.Name = "tabPage_FormSettings_SD_Audio";
            this.tabPage_FormSettings_SD_Audio.Padding = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.tabPage_FormSettings_SD_Audio.Size = new System.Drawing.Size(664, 10);
            this.tabPage_FormSettings_SD_Audio.TabIndex = 0;
            this.tabPage_FormSettings_SD_Audio.Text = "Audio";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(206, 226);
            this.label7.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(283, 20);
            this.label7.TabIndex = 0;
            this.label7.Text = "No Audio Settings for ChyTV SD Units.";
            // 
            // tabPage_FormSettings_SD_Video
            // 
            this.tabPage_FormSettings_SD_Video.Controls.Add(this.button_Settings_AVO_Video_In_Update_QuaveZa);
            this.tabPage_FormSettings_SD_Video.Controls.Add(this.button_Settings_AVO_Video_Out_Update_QuaveZa);
            this.tabPage_FormSettings_SD_Video.Controls.Add(this.radioButton_Settings_AVO_Video_Out_PAL);
            this.tabPage_FormSettings_SD_Video.Controls.Add(this.radioButton_Settings_AVO_Video_Out_NTSC);
            this.tabPage_FormSettings_SD_Video.Controls.Add(this.groupBox_Settings_AVO_VideoIn_Video);
            this.tabPage_FormSettings_SD_Video.Controls.Add(this.button_Settings_AVO_Video_In_Brightness_Increment);
            this.tabPage_FormSettings_SD_Video.Controls.Add(this.button_Settings_AVO_Video_In_Contrast_Increment);
            this.tabPage_FormSettings_SD_Video.Controls.Add(this.button_Settings_AVO_Video_In_Saturation_Increment);
            this.tabPage_FormSettings_SD_Video.Controls.Add(this.button_Settings_AVO_Video_In_Hue_Increment);
            this.tabPage_FormSettings_SD_Video.Controls.Add(this.button_Settings_AVO_Video_In_Brightness_Decrement);
            this.tabPage_FormSettings_SD_Video.Controls.Add(this.button_Settings_AVO_Video_In_Contrast_Decrement);
            this.tabPage_FormSettings_SD_Video.Controls.Add(this.button_Settings_AVO_Video_In_Saturation_Decrement);
            this.tabPage_FormSettings_SD_Video.Controls.Add(this.button_Settings_AVO_Video_In_Hue_Decrement);
            this.tabPage_FormSettings_SD_Video.Controls.Add(this.button_Settings_AVO_Video_Out_Blue_Color_Increment);
            this.tabPage_FormSettings_SD_Video.Controls.Add(this.button_Settings_AVO_Video_Out_Red_Color_Increment);
            this.tabPage_FormSettings_SD_Video.Controls.Add(this.button_Settings_AVO_Video_Out_Blue_Color_Decrement);
            this.tabPage_FormSettings_SD_Video.Controls.Add(this.button_Settings_AVO_Video_Out_Red_Color_Decrement);
            this.tabPage_FormSettings_SD_Video.Controls.Add(this.button_Settings_AVO_Video_Out_Brightness_Increment);
            this.tabPage_FormSettings_SD_Video.Controls.Add(this.button_Settings_AVO_Video_Out_Brightness_Decrement);
            this.tabPage_FormSettings_SD_Video.Controls.Add(this.button_Settings_AVO_Video_In_Set_Default);
            this.tabPage_FormSettings_SD_Video.Controls.Add(this.button_Settings_AVO_Video_Out_Set_Default);
            this.tabPage_FormSettings_SD_Video.Controls.Add(this.label_Settings_AVO_VideoIn_Brightness_Value);
            this.tabPage_FormSettings_SD_Video.Controls.Add(this.label_Settings_AVO_VideoIn_Contrast_Value);
            this.tabPage_FormSettings_SD_Video.Controls.Add(this.label_Settings_AVO_VideoIn_Saturation_Value);
            this.tabPage_FormSettings_SD_Video.Controls.Add(this.label_Settings_AVO_VideoIn_Hue_Value);
            this.tabPage_FormSettings_SD_Video.Controls.Add(this.label_Settings_AVO_VideoIn_Contrast);
            this.tabPage_FormSettings_SD_Video.Controls.Add(this.label_Settings_AVO_VideoIn_Saturation);
            this.tabPage_FormSettings_SD_Video.Controls.Add(this.label_Settings_AVO_VideoIn_Hue);
            this.tabPage_FormSettings_SD_Video.Controls.Add(this.label_Settings_AVO_VideoIn_Brightness);
            this.tabPage_FormSettings_SD_Video.Controls.Add(this.trackBar_Settings_AVO_VideoIn_Brightness);
            this.tabPage_FormSettings_SD_Video.Controls.Add(this.trackBar_Settings_AVO_VideoIn_Contrast);
            this.tabPage_FormSettings_SD_Video.Controls.Add(this.trackBar_Settings_AVO_VideoIn_Saturation);
            this.tabPage_FormSettings_SD_Video.Controls.Add(this.trackBar_Settings_AVO_VideoIn_Hue);
            this.tabPage_FormSettings_SD_Video.Controls.Add(this.label4);
            this.tabPage_FormSettings_SD_Video.Controls.Add(this.label_Settings_AVO_Output_Blue_Color_Value);
            this.tabPage_FormSettings_SD_Video.Controls.Add(this.label_Settings_AVO_Output_Red_Color_Value);
            this.tabPage_FormSettings_SD_Video.Controls.Add(this.label_Settings_AVO_Output_Brightness_Value);
            this.tabPage_FormSettings_SD_Video.Controls.Add(this.label_Settings_AVO_Output_Blue_Color);
            this.tabPage_FormSettings_SD_Video.Controls.Add(this.label_Settings_AVO_Output_Brightness);
            this.tabPage_FormSettings_SD_Video.Controls.Add(this.label_Settings_AVO_Output_Red_Color);
            this.tabPage_FormSettings_SD_Video.Controls.Add(this.trackBar_Settings_AVO_VideoOut_BlueColor);
            this.tabPage_FormSettings_SD_Video.Controls.Add(this.trackBar_Settings_AVO_VideoOut_RedColor);
            this.tabPage_FormSettings_SD_Video.Controls.Add(this.trackBar_Settings_AVO_VideoOut_Brightness);
            this.tabPage_FormSettings_SD_Video.Controls.Add(this.label_Settings_AVO_Output_Format);
            this.tabPage_FormSettings_SD_Video.Controls.Add(this.label_Settings_AVO_VideoOut_2);
            this.tabPage_FormSettings_SD_Video.Controls.Add(this.label_Settings_AVO_VideoOut_1);
            this.tabPage_FormSettings_SD_Video.Controls.Add(this.label_Settings_AVO_Video_Out);
            this.tabPage_FormSettings_SD_Video.Location = new System.Drawing.Point(4, 29);
            this.tabPage_FormSettings_SD_Video.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.tabPage_FormSettings_SD_Video.Name = "tabPage_FormSettings_SD_Video";
            this.tabPage_FormSettings_SD_Video.Padding = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.tabPage_FormSettings_SD_Video.Size = new System.Drawing.Size(664, 10);
            this.tabPage_FormSettings_SD_Video.TabIndex = 1;
            this.tabPage_FormSettings_SD_Video.Text = "Video";
            this.tabPage_FormSettings_SD_Video.UseVisualStyleBackColor = true;
            // 
            // button_Settings_AVO_Video_In_Update_ChyTV
            // 
            this.button_Settings_AVO_Video_In_Update_QuaveZa.Location = new System.Drawing.Point(290, 611);
            this.button_Settings_AVO_Video_In_Update_QuaveZa.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.button_Settings_AVO_Video_In_Update_QuaveZa.Name = "button_Settings_AVO_Video_In_Update_ChyTV";
            this.button_Settings_AVO_Video_In_Update_QuaveZa.Size = new System.Drawing.Size(135, 35);
            this.button_Settings_AVO_Video_In_Update_QuaveZa.TabIndex = 68;
            this.button_Settings_AVO_Video_In_Update_QuaveZa.Text = "Update ChyTV";
            this.button_Settings_AVO_Video_In_Update_QuaveZa.UseVisualStyleBackColor = true;
            this.button_Settings_AVO_Video_In_Update_QuaveZa.Click += new System.EventHandler(this.Click_button_Settings_AVO_Video_In_Update_BridarixTV);
            // 
            // button_Settings_AVO_Video_Out_Update_ChyTV
            // 
            this.button_Settings_AVO_Video_Out_Update_QuaveZa.Location = new System.Drawing.Point(290, 294);
            this.button_Settings_AVO_Video_Out_Update_QuaveZa.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.button_Settings_AVO_Video_Out_Update_QuaveZa.Name = "button_Settings_AVO_Video_Out_Update_ChyTV";
            this.button_Settings_AVO_Video_Out_Update_QuaveZa.Size = new System.Drawing.Size(135, 35);
            this.button_Settings_AVO_Video_Out_Update_QuaveZa.TabIndex = 67;
            this.button_Settings_AVO_Video_Out_Update_QuaveZa.Text = "Update ChyTV";
            this.button_Settings_AVO_Video_Out_Update_QuaveZa.UseVisualStyleBackColor = true;
            this.button_Settings_AVO_Video_Out_Update_QuaveZa.Visible = false;
            this.button_Settings_AVO_Video_Out_Update_QuaveZa.Click += new System.EventHandler(this.Click_button_Settings_AVO_Video_In_Update_BridarixTV);
            // 
            // radioButton_Settings_AVO_Video_Out_PAL
            // 
            this.radioButton_Settings_AVO_Video_Out_PAL.AutoSize = true;
            this.radioButton_Settings_AVO_Video_Out_PAL.Location = new System.Drawing.Point(290, 115);
            this.radioButton_Settings_AVO_Video_Out_PAL.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.radioButton_Settings_AVO_Video_Out_PAL.Name = "radioButton_Settings_AVO_Video_Out_PAL";
            this.radioButton_Settings_AVO_Video_Out_PAL.Size = new System.Drawing.Size(64, 24);
            this.radioButton_Settings_AVO_Video_Out_PAL.TabIndex = 66;
            this.radioButton_Settings_AVO_Video_Out_PAL.TabStop = true;
            this.radioButton_Settings_AVO_Video_Out_PAL.Text = "PAL";
            this.radioButton_Settings_AVO_Video_Out_PAL.UseVisualStyleBackColor = true;
            this.radioButton_Settings_AVO_Video_Out_PAL.CheckedChanged += new System.EventHandler(this.radioButton_Settings_AVO_Video_Out_PAL_CheckedChanged);
            // 
            // radioButton_Settings_AVO_Video_Out_NTSC
            // 
            this.radioButton_Settings_AVO_Video_Out_NTSC.AutoSize = true;
            this.radioButton_Settings_AVO_Video_Out_NTSC.Location = new System.Drawing.Point(180, 115);
            this.radioButton_Settings_AVO_Video_Out_NTSC.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.radioButton_Settings_AVO_Video_Out_NTSC.Name = "radioButton_Settings_AVO_Video_Out_NTSC";
            this.radioButton_Settings_AVO_Video_Out_NTSC.Size = new System.Drawing.Size(76, 24);
            this.radioButton_Settings_AVO_Video_Out_NTSC.TabIndex = 65;
            this.radioButton_Settings_AVO_Video_Out_NTSC.TabStop = true;
            this.radioButton_Settings_AVO_Video_Out_NTSC.Text = "NTSC";
            this.radioButton_Settings_AVO_Video_Out_NTSC.UseVisualStyleBackColor = true;
            this.radioButton_Settings_AVO_Video_Out_NTSC.CheckedChanged += new System.EventHandler(this.radioButton_Settings_AVO_Video_Out_NTSC_CheckedChanged);
            // 
            // groupBox_Settings_AVO_VideoIn_Video
            // 
            this.groupBox_Settings_AVO_VideoIn_Video.Controls.Add(this.radioButton_Settings_AVO_VideoIn_AutoSelect);
            this.groupBox_Settings_AVO_VideoIn_Video.Controls.Add(this.radioButton_Settings_AVO_VideoIn_YUV);
            this.groupBox_Settings_AVO_VideoIn_Video.Controls.Add(this.radioButton_Settings_AVO_VideoIn_SVideo);
            this.groupBox_Settings_AVO_VideoIn_Video.Controls.Add(this.radioButton_Settings_AVO_VideoIn_Composite);
            this.groupBox_Settings_AVO_VideoIn_Video.Location = new System.Drawing.Point(87, 369);
            this.groupBox_Settings_AVO_VideoIn_Video.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.groupBox_Settings_AVO_VideoIn_Video.Name = "groupBox_Settings_AVO_VideoIn_Video";
            this.groupBox_Settings_AVO_VideoIn_Video.Padding = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.groupBox_Settings_AVO_VideoIn_Video.Size = new System.Drawing.Size(508, 55);
            this.groupBox_Settings_AVO_VideoIn_Video.TabIndex = 64;
            this.groupBox_Settings_AVO_VideoIn_Video.TabStop = false;
            // 
            // radioButton_Settings_AVO_VideoIn_AutoSelect
            // 
            this.radioButton_Settings_AVO_VideoIn_AutoSelect.AutoSize = true;
            this.radioButton_Settings_AVO_VideoIn_AutoSelect.Location = new System.Drawing.Point(368, 17);
            this.radioButton_Settings_AVO_VideoIn_AutoSelect.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.radioButton_Settings_AVO_VideoIn_AutoSelect.Name = "radioButton_Settings_AVO_VideoIn_AutoSelect";
            this.radioButton_Settings_AVO_VideoIn_AutoSelect.Size = new System.Drawing.Size(117, 24);
            this.radioButton_Settings_AVO_VideoIn_AutoSelect.TabIndex = 63;
            this.radioButton_Settings_AVO_VideoIn_AutoSelect.TabStop = true;
            this.radioButton_Settings_AVO_VideoIn_AutoSelect.Text = "Auto Select";
            this.radioButton_Settings_AVO_VideoIn_AutoSelect.UseVisualStyleBackColor = true;
            this.radioButton_Settings_AVO_VideoIn_AutoSelect.CheckedChanged += new System.EventHandler(this.radioButton_Settings_AVO_VideoIn_AutoSelect_CheckedChanged);
            // 
            // radioButton_Settings_AVO_VideoIn_YUV
            // 
            this.radioButton_Settings_AVO_VideoIn_YUV.AutoSize = true;
            this.radioButton_Settings_AVO_VideoIn_YUV.Location = new System.Drawing.Point(278, 17);
            this.radioButton_Settings_AVO_VideoIn_YUV.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.radioButton_Settings_AVO_VideoIn_YUV.Name = "radioButton_Settings_AVO_VideoIn_YUV";
            this.radioButton_Settings_AVO_VideoIn_YUV.Size = new System.Drawing.Size(68, 24);
            this.radioButton_Settings_AVO_VideoIn_YUV.TabIndex = 62;
            this.radioButton_Settings_AVO_VideoIn_YUV.TabStop = true;
            this.radioButton_Settings_AVO_VideoIn_YUV.Text = "YUV";
            this.radioButton_Settings_AVO_VideoIn_YUV.UseVisualStyleBackColor = true;
            this.radioButton_Settings_AVO_VideoIn_YUV.CheckedChanged += new System.EventHandler(this.radioButton_Settings_AVO_VideoIn_YUV_CheckedChanged);
            // 
            // radioButton_Settings_AVO_VideoIn_SVideo
            // 
            this.radioButton_Settings_AVO_VideoIn_SVideo.AutoSize = true;
            this.radioButton_Settings_AVO_VideoIn_SVideo.Location = new System.Drawing.Point(162, 17);
            this.radioButton_Settings_AVO_VideoIn_SVideo.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.radioButton_Settings_AVO_VideoIn_SVideo.Name = "radioButton_Settings_AVO_VideoIn_SVideo";
            this.radioButton_Settings_AVO_VideoIn_SVideo.Size = new System.Drawing.Size(91, 24);
            this.radioButton_Settings_AVO_VideoIn_SVideo.TabIndex = 61;
            this.radioButton_Settings_AVO_VideoIn_SVideo.TabStop = true;
            this.radioButton_Settings_AVO_VideoIn_SVideo.Text = "S-Video";
            this.radioButton_Settings_AVO_VideoIn_SVideo.UseVisualStyleBackColor = true;
            this.radioButton_Settings_AVO_VideoIn_SVideo.CheckedChanged += new System.EventHandler(this.radioButton_Settings_AVO_VideoIn_SVideo_CheckedChanged);
            // 
            // radioButton_Settings_AVO_VideoIn_Composite
            // 
            this.radioButton_Settings_AVO_VideoIn_Composite.AutoSize = true;
            this.radioButton_Settings_AVO_VideoIn_Composite.Location = new System.Drawing.Point(42, 17);
            this.radioButton_Settings_AVO_VideoIn_Composite.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.radioButton_Settings_AVO_VideoIn_Composite.Name = "radioButton_Settings_AVO_VideoIn_Composite";
            this.radioButton_Settings_AVO_VideoIn_Composite.Size = new System.Drawing.Size(110, 24);
            this.radioButton_Settings_AVO_VideoIn_Composite.TabIndex = 60;
            this.radioButton_Settings_AVO_VideoIn_Composite.TabStop = true;
            this.radioButton_Settings_AVO_VideoIn_Composite.Text = "Composite";
            this.radioButton_Settings_AVO_VideoIn_Composite.UseVisualStyleBackColor = true;
            this.radioButton_Settings_AVO_VideoIn_Composite.CheckedChanged += new System.EventHandler(this.radioButton_Settings_AVO_VideoIn_Composite_CheckedChanged);
            // 
            // button_Settings_AVO_Video_In_Brightness_Increment
            // 
            this.button_Settings_AVO_Video_In_Brightness_Increment.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button_Settings_AVO_Video_In_Brightness_Increment.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.button_Settings_AVO_Video_In_Brightness_Increment.Location = new System.Drawing.Point(573, 572);
            this.button_Settings_AVO_Video_In_Brightness_Increment.Margin = new System.Windows.Forms.Padding(0);
            this.button_Settings_AVO_Video_In_Brightness_Increment.Name = "button_Settings_AVO_Video_In_Brightness_Increment";
            this.button_Settings_AVO_Video_In_Brightness_Increment.Size = new System.Drawing.Size(30, 28);
            this.button_Settings_AVO_Video_In_Brightness_Increment.TabIndex = 59;
            this.button_Settings_AVO_Video_In_Brightness_Increment.Text = ">";
            this.button_Settings_AVO_Video_In_Brightness_Increment.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.button_Settings_AVO_Video_In_Brightness_Increment.UseVisualStyleBackColor = true;
            this.button_Settings_AVO_Video_In_Brightness_Increment.Click += new System.EventHandler(this.button_Settings_AVO_Video_In_Brightness_Increment_Click);
            // 
            // button_Settings_AVO_Video_In_Contrast_Increment
            // 
            this.button_Settings_AVO_Video_In_Contrast_Increment.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button_Settings_AVO_Video_In_Contrast_Increment.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.button_Settings_AVO_Video_In_Contrast_Increment.Location = new System.Drawing.Point(573, 529);
            this.button_Settings_AVO_Video_In_Contrast_Increment.Margin = new System.Windows.Forms.Padding(0);
            this.button_Settings_AVO_Video_In_Contrast_Increment.Name = "button_Settings_AVO_Video_In_Contrast_Increment";
            this.button_Settings_AVO_Video_In_Contrast_Increment.Size = new System.Drawing.Size(30, 28);
            this.button_Settings_AVO_Video_In_Contrast_Increment.TabIndex = 58;
            this.button_Settings_AVO_Video_In_Contrast_Increment.Text = ">";
            this.button_Settings_AVO_Video_In_Contrast_Increment.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.button_Settings_AVO_Video_In_Contrast_Increment.UseVisualStyleBackColor = true;
            this.button_Settings_AVO_Video_In_Contrast_Increment.Click += new System.EventHandler(this.button_Settings_AVO_Video_In_Contrast_Increment_Click);
            // 
            // button_Settings_AVO_Video_In_Saturation_Increment
            // 
            this.button_Settings_AVO_Video_In_Saturation_Increment.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button_Settings_AVO_Video_In_Saturation_Increment.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.button_Settings_AVO_Video_In_Saturation_Increment.Location = new System.Drawing.Point(573, 488);
            this.button_Settings_AVO_Video_In_Saturation_Increment.Margin = new System.Windows.Forms.Padding(0);
            this.button_Settings_AVO_Video_In_Saturation_Increment.Name = "button_Settings_AVO_Video_In_Saturation_Increment";
            this.button_Settings_AVO_Video_In_Saturation_Increment.Size = new System.Drawing.Size(30, 28);
            this.button_Settings_AVO_Video_In_Saturation_Increment.TabIndex = 57;
            this.button_Settings_AVO_Video_In_Saturation_Increment.Text = ">";
            this.button_Settings_AVO_Video_In_Saturation_Increment.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.button_Settings_AVO_Video_In_Saturation_Increment.UseVisualStyleBackColor = true;
            this.button_Settings_AVO_Video_In_Saturation_Increment.Click += new System.EventHandler(this.button_Settings_AVO_Video_In_Saturation_Increment_Click);
            // 
            // button_Settings_AVO_Video_In_Hue_Increment
            // 
            this.button_Settings_AVO_Video_In_Hue_Increment.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button_Settings_AVO_Video_In_Hue_Increment.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.button_Settings_AVO_Video_In_Hue_Increment.Location = new System.Drawing.Point(573, 440);
            this.button_Settings_AVO_Video_In_Hue_Increment.Margin = new System.Windows.Forms.Padding(0);
            this.button_Settings_AVO_Video_In_Hue_Increment.Name = "button_Settings_AVO_Video_In_Hue_Increment";
            this.button_Settings_AVO_Video_In_Hue_Increment.Size = new System.Drawing.Size(30, 28);
            this.button_Settings_AVO_Video_In_Hue_Increment.TabIndex = 56;
            this.button_Settings_AVO_Video_In_Hue_Increment.Text = ">";
            this.button_Settings_AVO_Video_In_Hue_Increment.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.button_Settings_AVO_Video_In_Hue_Increment.UseVisualStyleBackColor = true;
            this.button_Settings_AVO_Video_In_Hue_Increment.Click += new System.EventHandler(this.button_Settings_AVO_Video_In_Hue_Increment_Click);
            // 
            // button_Settings_AVO_Video_In_Brightness_Decrement
            // 
            this.button_Settings_AVO_Video_In_Brightness_Decrement.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button_Settings_AVO_Video_In_Brightness_Decrement.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.button_Settings_AVO_Video_In_Brightness_Decrement.Location = new System.Drawing.Point(128, 572);
            this.button_Settings_AVO_Video_In_Brightness_Decrement.Margin = new System.Windows.Forms.Padding(0);
            this.button_Settings_AVO_Video_In_Brightness_Decrement.Name = "button_Settings_AVO_Video_In_Brightness_Decrement";
            this.button_Settings_AVO_Video_In_Brightness_Decrement.Size = new System.Drawing.Size(30, 28);
            this.button_Settings_AVO_Video_In_Brightness_Decrement.TabIndex = 55;
            this.button_Settings_AVO_Video_In_Brightness_Decrement.Text = "<";
            this.button_Settings_AVO_Video_In_Brightness_Decrement.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.button_Settings_AVO_Video_In_Brightness_Decrement.UseVisualStyleBackColor = true;
            this.button_Settings_AVO_Video_In_Brightness_Decrement.Click += new System.EventHandler(this.button_Settings_AVO_Video_In_Brightness_Decrement_Click);
            // 
            // button_Settings_AVO_Video_In_Contrast_Decrement
            // 
            this.button_Settings_AVO_Video_In_Contrast_Decrement.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button_Settings_AVO_Video_In_Contrast_Decrement.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.button_Settings_AVO_Video_In_Contrast_Decrement.Location = new System.Drawing.Point(128, 529);
            this.button_Settings_AVO_Video_In_Contrast_Decrement.Margin = new System.Windows.Forms.Padding(0);
            this.button_Settings_AVO_Video_In_Contrast_Decrement.Name = "button_Settings_AVO_Video_In_Contrast_Decrement";
            this.button_Settings_AVO_Video_In_Contrast_Decrement.Size = new System.Drawing.Size(30, 28);
            this.button_Settings_AVO_Video_In_Contrast_Decrement.TabIndex = 54;
            this.button_Settings_AVO_Video_In_Contrast_Decrement.Text = "<";
            this.button_Settings_AVO_Video_In_Contrast_Decrement.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.button_Settings_AVO_Video_In_Contrast_Decrement.UseVisualStyleBackColor = true;
            this.button_Settings_AVO_Video_In_Contrast_Decrement.Click += new System.EventHandler(this.button_Settings_AVO_Video_In_Contrast_Decrement_Click);
            // 
            // button_Settings_AVO_Video_In_Saturation_Decrement
            // 
            this.button_Settings_AVO_Video_In_Saturation_Decrement.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button_Settings_AVO_Video_In_Saturation_Decrement.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.button_Settings_AVO_Video_In_Saturation_Decrement.Location = new System.Drawing.Point(128, 488);
            this.button_Settings_AVO_Video_In_Saturation_Decrement.Margin = new System.Windows.Forms.Padding(0);
            this.button_Settings_AVO_Video_In_Saturation_Decrement.Name = "button_Settings_AVO_Video_In_Saturation_Decrement";
            this.button_Settings_AVO_Video_In_Saturation_Decrement.Size = new System.Drawing.Size(30, 28);
            this.button_Settings_AVO_Video_In_Saturation_Decrement.TabIndex = 53;
            this.button_Settings_AVO_Video_In_Saturation_Decrement.Text = "<";
            this.button_Settings_AVO_Video_In_Saturation_Decrement.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.button_Settings_AVO_Video_In_Saturation_Decrement.UseVisualStyleBackColor = true;
            this.button_Settings_AVO_Video_In_Saturation_Decrement.Click += new System.EventHandler(this.button_Settings_AVO_Video_In_Saturation_Decrement_Click);
            // 
            // button_Settings_AVO_Video_In_Hue_Decrement
            // 
            this.button_Settings_AVO_Video_In_Hue_Decrement.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button_Settings_AVO_Video_In_Hue_Decrement.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.button_Settings_AVO_Video_In_Hue_Decrement.Location = new System.Drawing.Point(128, 440);
            this.button_Settings_AVO_Video_In_Hue_Decrement.Margin = new System.Windows.Forms.Padding(0);
            this.button_Settings_AVO_Video_In_Hue_Decrement.Name = "button_Settings_AVO_Video_In_Hue_Decrement";
            this.button_Settings_AVO_Video_In_Hue_Decrement.Size = new System.Drawing.Size(30, 28);
            this.button_Settings_AVO_Video_In_Hue_Decrement.TabIndex = 52;
            this.button_Settings_AVO_Video_In_Hue_Decrement.Text = "<";
            this.button_Settings_AVO_Video_In_Hue_Decrement.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.button_Settings_AVO_Video_In_Hue_Decrement.UseVisualStyleBackColor = true;
            this.button_Settings_AVO_Video_In_Hue_Decrement.Click += new System.EventHandler(this.button_Settings_AVO_Video_In_Hue_Decrement_Click);
            // 
            // button_Settings_AVO_Video_Out_Blue_Color_Increment
            // 
            this.button_Settings_AVO_Video_Out_Blue_Color_Increment.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button_Settings_AVO_Video_Out_Blue_Color_Increment.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.button_Settings_AVO_Video_Out_Blue_Color_Increment.Location = new System.Drawing.Point(573, 251);
            this.button_Settings_AVO_Video_Out_Blue_Color_Increment.Margin = new System.Windows.Forms.Padding(0);
            this.button_Settings_AVO_Video_Out_Blue_Color_Increment.Name = "button_Settings_AVO_Video_Out_Blue_Color_Increment";
        }
    }
}
