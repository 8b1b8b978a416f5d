namespace JalmeMex
{
    partial class FormPlaylistStep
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormPlaylistStep));
            this.button_FileTriggerCancel = new System.Windows.Forms.Button();
            this.button_FileTriggerSave = new System.Windows.Forms.Button();
            this.label_PlaylistStepString = new System.Windows.Forms.Label();
            this.radioButton_PlaylistJump = new System.Windows.Forms.RadioButton();
            this.radioButton_PlaylistTimer = new System.Windows.Forms.RadioButton();
            this.numericUpDown_PlaylistJumpID = new System.Windows.Forms.NumericUpDown();
            this.label_PlaylistJumpPointID = new System.Windows.Forms.Label();
            this.radioButton_ClearAllTimers = new System.Windows.Forms.RadioButton();
            this.radioButton_PlaylistTimeRealtiveToTopOfHour = new System.Windows.Forms.RadioButton();
            this.radioButton_PlaylistSpecificTime = new System.Windows.Forms.RadioButton();
            this.dateTimePicker_TimeRelativeToTopOfHour = new System.Windows.Forms.DateTimePicker();
            this.dateTimePicker_SpecificTime = new System.Windows.Forms.DateTimePicker();
            this.label_SpecificTimeOtherCommand = new System.Windows.Forms.Label();
            this.textBox_TimeBasedOtherCommand = new System.Windows.Forms.TextBox();
            this.numericUpDown_TimeBasedJumpToID = new System.Windows.Forms.NumericUpDown();
            this.checkBox_TimeBasedJumpToID = new System.Windows.Forms.CheckBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.groupBox_TimeBasedOperation = new System.Windows.Forms.GroupBox();
            this.checkBox_TimerPersistent = new System.Windows.Forms.CheckBox();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_PlaylistJumpID)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_TimeBasedJumpToID)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.groupBox_TimeBasedOperation.SuspendLayout();
            this.SuspendLayout();
            // 
            // button_FileTriggerCancel
            // 
            this.button_FileTriggerCancel.Location = new System.Drawing.Point(417, 366);
            this.button_FileTriggerCancel.Name = "button_FileTriggerCancel";
            this.button_FileTriggerCancel.Size = new System.Drawing.Size(75, 23);
            this.button_FileTriggerCancel.TabIndex = 10;
            this.button_FileTriggerCancel.Text = "Cancel";
            this.button_FileTriggerCancel.UseVisualStyleBackColor = true;
            this.button_FileTriggerCancel.Click += new System.EventHandler(this.button_FileTriggerCancel_Click);
            // 
            // button_FileTriggerSave
            // 
            this.button_FileTriggerSave.Location = new System.Drawing.Point(302, 366);
            this.button_FileTriggerSave.Name = "button_FileTriggerSave";
            this.button_FileTriggerSave.Size = new System.Drawing.Size(75, 23);
            this.button_FileTriggerSave.TabIndex = 9;
            this.button_FileTriggerSave.Text = "Save";
            this.button_FileTriggerSave.UseVisualStyleBackColor = true;
            this.button_FileTriggerSave.Click += new System.EventHandler(this.button_FileTriggerSave_Click);
            // 
            // label_PlaylistStepString
            // 
            this.label_PlaylistStepString.AutoSize = true;
            this.label_PlaylistStepString.Location = new System.Drawing.Point(34, 334);
            this.label_PlaylistStepString.Name = "label_PlaylistStepString";
            this.label_PlaylistStepString.Size = new System.Drawing.Size(27, 13);
            this.label_PlaylistStepString.TabIndex = 11;
            this.label_PlaylistStepString.Text = "<O>";
            // 
            // radioButton_PlaylistJump
            // 
            this.radioButton_PlaylistJump.AutoSize = true;
            this.radioButton_PlaylistJump.Location = new System.Drawing.Point(11, 13);
            this.radioButton_PlaylistJump.Name = "radioButton_PlaylistJump";
            this.radioButton_PlaylistJump.Size = new System.Drawing.Size(85, 17);
            this.radioButton_PlaylistJump.TabIndex = 12;
            this.radioButton_PlaylistJump.TabStop = true;
            this.radioButton_PlaylistJump.Text = "Playlist Jump";
            this.radioButton_PlaylistJump.UseVisualStyleBackColor = true;
            this.radioButton_PlaylistJump.CheckedChanged += new System.EventHandler(this.radioButton_PlaylistJump_CheckedChanged);
            // 
            // radioButton_PlaylistTimer
            // 
            this.radioButton_PlaylistTimer.AutoSize = true;
            this.radioButton_PlaylistTimer.Location = new System.Drawing.Point(200, 13);
            this.radioButton_PlaylistTimer.Name = "radioButton_PlaylistTimer";
            this.radioButton_PlaylistTimer.Size = new System.Drawing.Size(83, 17);
            this.radioButton_PlaylistTimer.TabIndex = 13;
            this.radioButton_PlaylistTimer.TabStop = true;
            this.radioButton_PlaylistTimer.Text = "Playlist Time";
            this.radioButton_PlaylistTimer.UseVisualStyleBackColor = true;
            this.radioButton_PlaylistTimer.CheckedChanged += new System.EventHandler(this.radioButton_PlaylistTimer_CheckedChanged);
            // 
            // numericUpDown_PlaylistJumpID
            // 
            this.numericUpDown_PlaylistJumpID.Enabled = false;
            this.numericUpDown_PlaylistJumpID.Location = new System.Drawing.Point(88, 62);
            this.numericUpDown_PlaylistJumpID.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericUpDown_PlaylistJumpID.Name = "numericUpDown_PlaylistJumpID";
            this.numericUpDown_PlaylistJumpID.Size = new System.Drawing.Size(53, 20);
            this.numericUpDown_PlaylistJumpID.TabIndex = 14;
            this.numericUpDown_PlaylistJumpID.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.numericUpDown_PlaylistJumpID.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericUpDown_PlaylistJumpID.ValueChanged += new System.EventHandler(this.numericUpDown_PlaylistJumpID_ValueChanged);
            // 
            // label_PlaylistJumpPointID
            // 
            this.label_PlaylistJumpPointID.AutoSize = true;
            this.label_PlaylistJumpPointID.Enabled = false;
            this.label_PlaylistJumpPointID.Location = new System.Drawing.Point(6, 66);
            this.label_PlaylistJumpPointID.Name = "label_PlaylistJumpPointID";
            this.label_PlaylistJumpPointID.Size = new System.Drawing.Size(76, 13);
            this.label_PlaylistJumpPointID.TabIndex = 15;
            this.label_PlaylistJumpPointID.Text = "Jump Point ID:";
            // 
            // radioButton_ClearAllTimers
            // 
            this.radioButton_ClearAllTimers.AutoSize = true;
            this.radioButton_ClearAllTimers.Location = new System.Drawing.Point(177, 62);
            this.radioButton_ClearAllTimers.Name = "radioButton_ClearAllTimers";
            this.radioButton_ClearAllTimers.Size = new System.Drawing.Size(97, 17);
            this.radioButton_ClearAllTimers.TabIndex = 16;
            this.radioButton_ClearAllTimers.TabStop = true;
            this.radioButton_ClearAllTimers.Text = "Clear All Timers";
            this.radioButton_ClearAllTimers.UseVisualStyleBackColor = true;
            this.radioButton_ClearAllTimers.CheckedChanged += new System.EventHandler(this.radioButton_ClearAllTimers_CheckedChanged);
            // 
            // radioButton_PlaylistTimeRealtiveToTopOfHour
            // 
            this.radioButton_PlaylistTimeRealtiveToTopOfHour.AutoSize = true;
            this.radioButton_PlaylistTimeRealtiveToTopOfHour.Location = new System.Drawing.Point(177, 85);
            this.radioButton_PlaylistTimeRealtiveToTopOfHour.Name = "radioButton_PlaylistTimeRealtiveToTopOfHour";
            this.radioButton_PlaylistTimeRealtiveToTopOfHour.Size = new System.Drawing.Size(227, 17);
            this.radioButton_PlaylistTimeRealtiveToTopOfHour.TabIndex = 17;
            this.radioButton_PlaylistTimeRealtiveToTopOfHour.TabStop = true;
            this.radioButton_PlaylistTimeRealtiveToTopOfHour.Text = "Set Time Relative to Top of Hour (Minutes)";
            this.radioButton_PlaylistTimeRealtiveToTopOfHour.UseVisualStyleBackColor = true;
            this.radioButton_PlaylistTimeRealtiveToTopOfHour.CheckedChanged += new System.EventHandler(this.radioButton_PlaylistTimeRealtiveToTopOfHour_CheckedChanged);
            // 
            // radioButton_PlaylistSpecificTime
            // 
            this.radioButton_PlaylistSpecificTime.AutoSize = true;
            this.radioButton_PlaylistSpecificTime.Location = new System.Drawing.Point(177, 134);
            this.radioButton_PlaylistSpecificTime.Name = "radioButton_PlaylistSpecificTime";
            this.radioButton_PlaylistSpecificTime.Size = new System.Drawing.Size(108, 17);
            this.radioButton_PlaylistSpecificTime.TabIndex = 18;
            this.radioButton_PlaylistSpecificTime.TabStop = true;
            this.radioButton_PlaylistSpecificTime.Text = "Set Specific Time";
            this.radioButton_PlaylistSpecificTime.UseVisualStyleBackColor = true;
            this.radioButton_PlaylistSpecificTime.CheckedChanged += new System.EventHandler(this.radioButton_PlaylistSpecificTime_CheckedChanged);
            // 
            // dateTimePicker_TimeRelativeToTopOfHour
            // 
            this.dateTimePicker_TimeRelativeToTopOfHour.CustomFormat = "mm";
            this.dateTimePicker_TimeRelativeToTopOfHour.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dateTimePicker_TimeRelativeToTopOfHour.Location = new System.Drawing.Point(230, 104);
            this.dateTimePicker_TimeRelativeToTopOfHour.Name = "dateTimePicker_TimeRelativeToTopOfHour";
            this.dateTimePicker_TimeRelativeToTopOfHour.ShowUpDown = true;
            this.dateTimePicker_TimeRelativeToTopOfHour.Size = new System.Drawing.Size(44, 20);
            this.dateTimePicker_TimeRelativeToTopOfHour.TabIndex = 19;
            this.dateTimePicker_TimeRelativeToTopOfHour.Value = new System.DateTime(2014, 2, 20, 0, 0, 0, 0);
            this.dateTimePicker_TimeRelativeToTopOfHour.ValueChanged += new System.EventHandler(this.dateTimePicker_TimeRelativeToTopOfHour_ValueChanged);
            // 
            // dateTimePicker_SpecificTime
            // 
            this.dateTimePicker_SpecificTime.CustomFormat = "";
            this.dateTimePicker_SpecificTime.Format = System.Windows.Forms.DateTimePickerFormat.Time;
            this.dateTimePicker_SpecificTime.Location = new System.Drawing.Point(214, 157);
            this.dateTimePicker_SpecificTime.Name = "dateTimePicker_SpecificTime";
            this.dateTimePicker_SpecificTime.ShowUpDown = true;
            this.dateTimePicker_SpecificTime.Size = new System.Drawing.Size(85, 20);
            this.dateTimePicker_SpecificTime.TabIndex = 20;
            this.dateTimePicker_SpecificTime.Value = new System.DateTime(2014, 2, 20, 0, 0, 0, 0);
            this.dateTimePicker_SpecificTime.ValueChanged += new System.EventHandler(this.dateTimePicker_SpecificTime_ValueChanged);
            // 
            // label_SpecificTimeOtherCommand
            // 
            this.label_SpecificTimeOtherCommand.AutoSize = true;
            this.label_SpecificTimeOtherCommand.Location = new System.Drawing.Point(7, 50);
            this.label_SpecificTimeOtherCommand.Name = "label_SpecificTimeOtherCommand";
            this.label_SpecificTimeOtherCommand.Size = new System.Drawing.Size(109, 13);
            this.label_SpecificTimeOtherCommand.TabIndex = 28;
            this.label_SpecificTimeOtherCommand.Text = "Else; Other Command";
            // 
            // textBox_TimeBasedOtherCommand
            // 
            this.textBox_TimeBasedOtherCommand.Location = new System.Drawing.Point(9, 66);
            this.textBox_TimeBasedOtherCommand.Name = "textBox_TimeBasedOtherCommand";
            this.textBox_TimeBasedOtherCommand.Size = new System.Drawing.Size(328, 20);
            this.textBox_TimeBasedOtherCommand.TabIndex = 27;
            this.textBox_TimeBasedOtherCommand.TextChanged += new System.EventHandler(this.textBox_TimeBasedOtherCommand_TextChanged);
            // 
            // numericUpDown_TimeBasedJumpToID
            // 
            this.numericUpDown_TimeBasedJumpToID.Location = new System.Drawing.Point(191, 21);
            this.numericUpDown_TimeBasedJumpToID.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericUpDown_TimeBasedJumpToID.Name = "numericUpDown_TimeBasedJumpToID";
            this.numericUpDown_TimeBasedJumpToID.Size = new System.Drawing.Size(39, 20);
            this.numericUpDown_TimeBasedJumpToID.TabIndex = 26;
            this.numericUpDown_TimeBasedJumpToID.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.numericUpDown_TimeBasedJumpToID.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericUpDown_TimeBasedJumpToID.ValueChanged += new System.EventHandler(this.numericUpDown_TimeBasedJumpToID_ValueChanged);
            // 
            // checkBox_TimeBasedJumpToID
            // 
            this.checkBox_TimeBasedJumpToID.AutoSize = true;
            this.checkBox_TimeBasedJumpToID.Location = new System.Drawing.Point(8, 24);
            this.checkBox_TimeBasedJumpToID.Name = "checkBox_TimeBasedJumpToID";
            this.checkBox_TimeBasedJumpToID.Size = new System.Drawing.Size(175, 17);
            this.checkBox_TimeBasedJumpToID.TabIndex = 25;
            this.checkBox_TimeBasedJumpToID.Text = "Command - Playlist Jump To ID:";
            this.checkBox_TimeBasedJumpToID.UseVisualStyleBackColor = true;
            this.checkBox_TimeBasedJumpToID.CheckedChanged += new System.EventHandler(this.checkBox_TimeBasedJumpToID_CheckedChanged);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.radioButton_PlaylistTimer);
            this.groupBox1.Controls.Add(this.radioButton_PlaylistJump);
            this.groupBox1.Location = new System.Drawing.Point(13, 17);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(316, 39);
            this.groupBox1.TabIndex = 29;
            this.groupBox1.TabStop = false;
            // 
            // groupBox2
            // 
            this.groupBox2.Location = new System.Drawing.Point(166, 53);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(32, 110);
            this.groupBox2.TabIndex = 30;
            this.groupBox2.TabStop = false;
            // 
            // groupBox_TimeBasedOperation
            // 
            this.groupBox_TimeBasedOperation.Controls.Add(this.checkBox_TimerPersistent);
            this.groupBox_TimeBasedOperation.Controls.Add(this.label_SpecificTimeOtherCommand);
            this.groupBox_TimeBasedOperation.Controls.Add(this.textBox_TimeBasedOtherCommand);
            this.groupBox_TimeBasedOperation.Controls.Add(this.numericUpDown_TimeBasedJumpToID);
            this.groupBox_TimeBasedOperation.Controls.Add(this.checkBox_TimeBasedJumpToID);
            this.groupBox_TimeBasedOperation.Location = new System.Drawing.Point(173, 193);
            this.groupBox_TimeBasedOperation.Name = "groupBox_TimeBasedOperation";
            this.groupBox_TimeBasedOperation.Size = new System.Drawing.Size(344, 129);
            this.groupBox_TimeBasedOperation.TabIndex = 31;
            this.groupBox_TimeBasedOperation.TabStop = false;
            this.groupBox_TimeBasedOperation.Text = "Time Based Operation";
            // 
            // checkBox_TimerPersistent
            // 
            this.checkBox_TimerPersistent.AutoSize = true;
            this.checkBox_TimerPersistent.Checked = true;
            this.checkBox_TimerPersistent.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBox_TimerPersistent.Location = new System.Drawing.Point(8, 92);
            this.checkBox_TimerPersistent.Name = "checkBox_TimerPersistent";
            this.checkBox_TimerPersistent.Size = new System.Drawing.Size(72, 17);
            this.checkBox_TimerPersistent.TabIndex = 29;
            this.checkBox_TimerPersistent.Text = "Persistent";
            this.checkBox_TimerPersistent.UseVisualStyleBackColor = true;
            this.checkBox_TimerPersistent.CheckedChanged += new System.EventHandler(this.checkBox_TimerPersistent_CheckedChanged);
            // 
            // FormPlaylistStep
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(522, 394);
            this.Controls.Add(this.groupBox_TimeBasedOperation);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.dateTimePicker_SpecificTime);
            this.Controls.Add(this.dateTimePicker_TimeRelativeToTopOfHour);
            this.Controls.Add(this.radioButton_PlaylistSpecificTime);
            this.Controls.Add(this.radioButton_PlaylistTimeRealtiveToTopOfHour);
            this.Controls.Add(this.radioButton_ClearAllTimers);
            this.Controls.Add(this.label_PlaylistJumpPointID);
            this.Controls.Add(this.numericUpDown_PlaylistJumpID);
            this.Controls.Add(this.label_PlaylistStepString);
            this.Controls.Add(this.button_FileTriggerCancel);
            this.Controls.Add(this.button_FileTriggerSave);
            this.Controls.Add(this.groupBox2);
            this.HelpButton = true;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormPlaylistStep";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "FormPlaylistStep";
            this.HelpButtonClicked += new System.ComponentModel.CancelEventHandler(this.HelpButtonClicked_FormPlaylistStep);
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_PlaylistJumpID)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_TimeBasedJumpToID)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox_TimeBasedOperation.ResumeLayout(false);
            this.groupBox_TimeBasedOperation.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Button button_FileTriggerCancel;
        private System.Windows.Forms.Button button_FileTriggerSave;
        private System.Windows.Forms.Label label_PlaylistStepString;
        private System.Windows.Forms.RadioButton radioButton_PlaylistJump;
        private System.Windows.Forms.RadioButton radioButton_PlaylistTimer;
        private System.Windows.Forms.NumericUpDown numericUpDown_PlaylistJumpID;
        private System.Windows.Forms.Label label_PlaylistJumpPointID;
        private System.Windows.Forms.RadioButton radioButton_ClearAllTimers;
        private System.Windows.Forms.RadioButton radioButton_PlaylistTimeRealtiveToTopOfHour;
        private System.Windows.Forms.RadioButton radioButton_PlaylistSpecificTime;
        private System.Windows.Forms.DateTimePicker dateTimePicker_TimeRelativeToTopOfHour;
        private System.Windows.Forms.DateTimePicker dateTimePicker_SpecificTime;
        private System.Windows.Forms.Label label_SpecificTimeOtherCommand;
        private System.Windows.Forms.TextBox textBox_TimeBasedOtherCommand;
        private System.Windows.Forms.NumericUpDown numericUpDown_TimeBasedJumpToID;
        private System.Windows.Forms.CheckBox checkBox_TimeBasedJumpToID;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.GroupBox groupBox_TimeBasedOperation;
        private System.Windows.Forms.CheckBox checkBox_TimerPersistent;
    }
}
