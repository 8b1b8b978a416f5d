/*
 * Shows a modal dialog that lists files and lets the user pick a video clip and set repeat, audio
 * volume, buffer size and no-audio options. The caller fills the list with PopulateFileNames,
 * shows the form, and reads the public controls directly after it closes. The OK button, a
 * double-click on the list, and the Cancel button each end the dialog with a result. The check box
 * and radio handlers keep each input enabled only while the option that governs it is selected.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace JalmeMex
{
	// Summary description for FormSetVClip.
	public class FormSetVClip : Form
	{
        /// <summary>
        /// Disposed in Dispose, and InitializeComponent never assigns it, which is why Dispose
        /// checks it for null.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private Button button_FormSetVClip_Cancel;
        private Button button_FormSetVClip_OK;
        /// <summary>
        /// These controls are public so the caller can read the chosen file and options after the
        /// dialog returns.
        /// </summary>
        public ListView listView_FormSetVClip_Files;
        private ColumnHeader columnHeader_FileName;
        private ColumnHeader columnHeader_Size;
        private ColumnHeader columnHeader_LastModified;
        public CheckBox checkBox_FormSetVClip_RepeatClip;
        public RadioButton radioButton_FormSetVClip_Continuous;
        public RadioButton radioButton_FormSetVClip_SetRepeatNumber;
        public TextBox textBox_FormSetVClip_RepeatNumber;
        public CheckBox checkBox_FormSetVClip_AudioVolume;
        public TextBox textBox_FormSetVClip_AudioVolume;
        public CheckBox checkBox_SetVideoClipBufferSize;
        public CheckBox checkBox_SetNoAudio;
        public NumericUpDown numericUpDown_VideoClipBufferSize;
        private Label label1;
        //-------------------------------------------------------------------------------------------------------------
        public FormSetVClip()
        {
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}
        /// <summary>
        /// Clearing first makes each call replace the rows instead of appending to them, and an
        /// empty list leaves the view empty.
        /// </summary>
        public void PopulateFileNames(List<FileEntry> FileList)
        {
            listView_FormSetVClip_Files.Items.Clear();
            foreach (FileEntry f in FileList)
            {
                // Each row is the file name with image index 0, followed by size and modification
                // time sub-items in the same order as the three column headers.
                ListViewItem li = new ListViewItem(f.FileName, 0);
                li.SubItems.Add(f.FileSize);
                li.SubItems.Add(f.FileModTime.ToString());
                listView_FormSetVClip_Files.Items.Add(li);
            }
        }
        //-------------------------------------------------------------------------------------------------------------------------------
        private void checkBox_FormSetVClip_RepeatClip_CheckedChanged(object sender, EventArgs e)
        {
            // Re-checking Repeat Clip enables the repeat-count box only if Set Repeat Number is
            // still the selected radio, so the earlier choice is kept.
            if (checkBox_FormSetVClip_RepeatClip.Checked)
            {
                radioButton_FormSetVClip_Continuous.Enabled = true;
                radioButton_FormSetVClip_SetRepeatNumber.Enabled = true;
                if (radioButton_FormSetVClip_SetRepeatNumber.Checked)
                    textBox_FormSetVClip_RepeatNumber.Enabled = true;
                else
                    textBox_FormSetVClip_RepeatNumber.Enabled = false;
            }
            else
            {
                // Unchecking leaves the radio selection unchanged and only disables all three
                // controls.
                radioButton_FormSetVClip_Continuous.Enabled = false;
                radioButton_FormSetVClip_SetRepeatNumber.Enabled = false;
                textBox_FormSetVClip_RepeatNumber.Enabled = false;
            }
        }
        //--------------------------------------------------------------------------------------------------------------------------------
        private void checkBox_FormSetVClip_AudioVolume_CheckedChanged(object sender, EventArgs e)
        {
            // The volume text box is editable only while its check box is ticked.
            if (checkBox_FormSetVClip_AudioVolume.Checked)
                textBox_FormSetVClip_AudioVolume.Enabled = true;
            else
                textBox_FormSetVClip_AudioVolume.Enabled = false;
        }
        //-------------------------------------------------------------------------------------------------------------------------------
        private void radioButton_FormSetVClip_SetRepeatNumber_CheckedChanged(object sender, EventArgs e)
        {
            // Runs whenever this radio's checked state changes, in either direction, and the
            // Continuous handler below clears the same box.
            textBox_FormSetVClip_RepeatNumber.Enabled = true;
        }
        //-------------------------------------------------------------------------------------------------------------------------------
        private void radioButton_FormSetVClip_Continuous_CheckedChanged(object sender, EventArgs e)
        {
            textBox_FormSetVClip_RepeatNumber.Enabled = false;
        }
        //------------------------------------------------------------------------------------------------------------------------------------
        private void DoubleClick_listView_FormSetVClip_Files(object sender, EventArgs e)
        {
            // Ends the dialog with the same result the OK button gives, so a double-click on a
            // file both selects and accepts it.
            this.DialogResult = DialogResult.OK;
            Close();
        }
        //--------------------------------------------------------------- Show SetVClip Help ----------------------------------------------------
        private void HelpButtonClicked_FormSetVClip(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Setting Cancel suppresses the form's built-in context-help mode after the help topic
            // is shown.
            Utilities.ShowHelp("SetVClip");
            e.Cancel = true;
        }
        //------------------------------------------------- Clean up any resources being used ---------------------------------------------------
        protected override void Dispose( bool disposing )
		{
			// Managed components are released only on an explicit Dispose, and base.Dispose runs
			// in both cases.
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}
        //---------------------------------------------------------------------------------------------------------------------------------------
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormSetVClip));
            this.button_FormSetVClip_Cancel = new System.Windows.Forms.Button();
            this.button_FormSetVClip_OK = new System.Windows.Forms.Button();
            this.listView_FormSetVClip_Files = new System.Windows.Forms.ListView();
            this.columnHeader_FileName = new System.Windows.Forms.ColumnHeader();
            this.columnHeader_Size = new System.Windows.Forms.ColumnHeader();
            this.columnHeader_LastModified = new System.Windows.Forms.ColumnHeader();
            this.checkBox_FormSetVClip_RepeatClip = new System.Windows.Forms.CheckBox();
            this.radioButton_FormSetVClip_Continuous = new System.Windows.Forms.RadioButton();
            this.radioButton_FormSetVClip_SetRepeatNumber = new System.Windows.Forms.RadioButton();
            this.textBox_FormSetVClip_RepeatNumber = new System.Windows.Forms.TextBox();
            this.checkBox_FormSetVClip_AudioVolume = new System.Windows.Forms.CheckBox();
            this.textBox_FormSetVClip_AudioVolume = new System.Windows.Forms.TextBox();
            this.checkBox_SetVideoClipBufferSize = new System.Windows.Forms.CheckBox();
            this.numericUpDown_VideoClipBufferSize = new System.Windows.Forms.NumericUpDown();
            this.checkBox_SetNoAudio = new System.Windows.Forms.CheckBox();
            this.label1 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_VideoClipBufferSize)).BeginInit();
            this.SuspendLayout();
            // 
            // button_FormSetVClip_Cancel
            // 
            this.button_FormSetVClip_Cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.button_FormSetVClip_Cancel.Location = new System.Drawing.Point(208, 282);
            this.button_FormSetVClip_Cancel.Name = "button_FormSetVClip_Cancel";
            this.button_FormSetVClip_Cancel.Size = new System.Drawing.Size(75, 23);
            this.button_FormSetVClip_Cancel.TabIndex = 13;
            this.button_FormSetVClip_Cancel.Text = "Cancel";
            this.button_FormSetVClip_Cancel.UseVisualStyleBackColor = true;
            // 
            // button_FormSetVClip_OK
            // 
            this.button_FormSetVClip_OK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.button_FormSetVClip_OK.Location = new System.Drawing.Point(86, 282);
            this.button_FormSetVClip_OK.Name = "button_FormSetVClip_OK";
            this.button_FormSetVClip_OK.Size = new System.Drawing.Size(75, 23);
            this.button_FormSetVClip_OK.TabIndex = 12;
            this.button_FormSetVClip_OK.Text = "OK";
            this.button_FormSetVClip_OK.UseVisualStyleBackColor = true;
            // 
            // listView_FormSetVClip_Files
            // 
            this.listView_FormSetVClip_Files.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(228)))), ((int)(((byte)(248)))));
            this.listView_FormSetVClip_Files.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader_FileName,
            this.columnHeader_Size,
            this.columnHeader_LastModified});
            this.listView_FormSetVClip_Files.FullRowSelect = true;
            this.listView_FormSetVClip_Files.GridLines = true;
            this.listView_FormSetVClip_Files.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this.listView_FormSetVClip_Files.Location = new System.Drawing.Point(9, 9);
            this.listView_FormSetVClip_Files.Margin = new System.Windows.Forms.Padding(0);
            this.listView_FormSetVClip_Files.Name = "listView_FormSetVClip_Files";
            this.listView_FormSetVClip_Files.Size = new System.Drawing.Size(386, 250);
            this.listView_FormSetVClip_Files.TabIndex = 11;
            this.listView_FormSetVClip_Files.UseCompatibleStateImageBehavior = false;
            this.listView_FormSetVClip_Files.View = System.Windows.Forms.View.Details;
            this.listView_FormSetVClip_Files.DoubleClick += new System.EventHandler(this.DoubleClick_listView_FormSetVClip_Files);
            // 
            // columnHeader_FileName
            // 
            this.columnHeader_FileName.Text = "File Name";
            this.columnHeader_FileName.Width = 180;
            // 
            // columnHeader_Size
            // 
            this.columnHeader_Size.Text = "Size";
            this.columnHeader_Size.Width = 100;
            // 
            // columnHeader_LastModified
            // 
            this.columnHeader_LastModified.Text = "Last Modified";
            this.columnHeader_LastModified.Width = 100;
            // 
            // checkBox_FormSetVClip_RepeatClip
            // 
            this.checkBox_FormSetVClip_RepeatClip.AutoSize = true;
            this.checkBox_FormSetVClip_RepeatClip.Location = new System.Drawing.Point(429, 43);
            this.checkBox_FormSetVClip_RepeatClip.Name = "checkBox_FormSetVClip_RepeatClip";
            this.checkBox_FormSetVClip_RepeatClip.Size = new System.Drawing.Size(81, 17);
            this.checkBox_FormSetVClip_RepeatClip.TabIndex = 14;
            this.checkBox_FormSetVClip_RepeatClip.Text = "Repeat Clip";
            this.checkBox_FormSetVClip_RepeatClip.UseVisualStyleBackColor = true;
            this.checkBox_FormSetVClip_RepeatClip.CheckedChanged += new System.EventHandler(this.checkBox_FormSetVClip_RepeatClip_CheckedChanged);
            // 
            // radioButton_FormSetVClip_Continuous
            // 
            this.radioButton_FormSetVClip_Continuous.AutoSize = true;
            this.radioButton_FormSetVClip_Continuous.Checked = true;
            this.radioButton_FormSetVClip_Continuous.Enabled = false;
            this.radioButton_FormSetVClip_Continuous.Location = new System.Drawing.Point(464, 67);
            this.radioButton_FormSetVClip_Continuous.Name = "radioButton_FormSetVClip_Continuous";
            this.radioButton_FormSetVClip_Continuous.Size = new System.Drawing.Size(78, 17);
            this.radioButton_FormSetVClip_Continuous.TabIndex = 15;
            this.radioButton_FormSetVClip_Continuous.TabStop = true;
            this.radioButton_FormSetVClip_Continuous.Text = "Continuous";
            this.radioButton_FormSetVClip_Continuous.UseVisualStyleBackColor = true;
            this.radioButton_FormSetVClip_Continuous.CheckedChanged += new System.EventHandler(this.radioButton_FormSetVClip_Continuous_CheckedChanged);
            // 
            // radioButton_FormSetVClip_SetRepeatNumber
            // 
            this.radioButton_FormSetVClip_SetRepeatNumber.AutoSize = true;
            this.radioButton_FormSetVClip_SetRepeatNumber.Enabled = false;
            this.radioButton_FormSetVClip_SetRepeatNumber.Location = new System.Drawing.Point(464, 90);
            this.radioButton_FormSetVClip_SetRepeatNumber.Name = "radioButton_FormSetVClip_SetRepeatNumber";
            this.radioButton_FormSetVClip_SetRepeatNumber.Size = new System.Drawing.Size(119, 17);
            this.radioButton_FormSetVClip_SetRepeatNumber.TabIndex = 16;
            this.radioButton_FormSetVClip_SetRepeatNumber.Text = "Set Repeat Number";
            this.radioButton_FormSetVClip_SetRepeatNumber.UseVisualStyleBackColor = true;
            this.radioButton_FormSetVClip_SetRepeatNumber.CheckedChanged += new System.EventHandler(this.radioButton_FormSetVClip_SetRepeatNumber_CheckedChanged);
            // 
            // textBox_FormSetVClip_RepeatNumber
            // 
            this.textBox_FormSetVClip_RepeatNumber.Enabled = false;
            this.textBox_FormSetVClip_RepeatNumber.Location = new System.Drawing.Point(589, 90);
            this.textBox_FormSetVClip_RepeatNumber.Name = "textBox_FormSetVClip_RepeatNumber";
            this.textBox_FormSetVClip_RepeatNumber.Size = new System.Drawing.Size(42, 20);
            this.textBox_FormSetVClip_RepeatNumber.TabIndex = 17;
            // 
            // checkBox_FormSetVClip_AudioVolume
            // 
            this.checkBox_FormSetVClip_AudioVolume.AutoSize = true;
            this.checkBox_FormSetVClip_AudioVolume.Location = new System.Drawing.Point(429, 146);
            this.checkBox_FormSetVClip_AudioVolume.Name = "checkBox_FormSetVClip_AudioVolume";
            this.checkBox_FormSetVClip_AudioVolume.Size = new System.Drawing.Size(154, 17);
            this.checkBox_FormSetVClip_AudioVolume.TabIndex = 18;
            this.checkBox_FormSetVClip_AudioVolume.Text = "Set Audio Volume (1-100%)";
            this.checkBox_FormSetVClip_AudioVolume.UseVisualStyleBackColor = true;
            this.checkBox_FormSetVClip_AudioVolume.CheckedChanged += new System.EventHandler(this.checkBox_FormSetVClip_AudioVolume_CheckedChanged);
            // 
            // textBox_FormSetVClip_AudioVolume
            // 
            this.textBox_FormSetVClip_AudioVolume.Enabled = false;
            this.textBox_FormSetVClip_AudioVolume.Location = new System.Drawing.Point(589, 143);
            this.textBox_FormSetVClip_AudioVolume.Name = "textBox_FormSetVClip_AudioVolume";
            this.textBox_FormSetVClip_AudioVolume.Size = new System.Drawing.Size(42, 20);
            this.textBox_FormSetVClip_AudioVolume.TabIndex = 19;
            // 
            // checkBox_SetVideoClipBufferSize
            // 
            this.checkBox_SetVideoClipBufferSize.AutoSize = true;
            this.checkBox_SetVideoClipBufferSize.Location = new System.Drawing.Point(429, 188);
            this.checkBox_SetVideoClipBufferSize.Name = "checkBox_SetVideoClipBufferSize";
            this.checkBox_SetVideoClipBufferSize.Size = new System.Drawing.Size(199, 17);
            this.checkBox_SetVideoClipBufferSize.TabIndex = 20;
            this.checkBox_SetVideoClipBufferSize.Text = "Set Video Clip Buffer Size  (10-100%)";
            this.checkBox_SetVideoClipBufferSize.UseVisualStyleBackColor = true;
            // 
            // numericUpDown_VideoClipBufferSize
            // 
            this.numericUpDown_VideoClipBufferSize.Location = new System.Drawing.Point(634, 187);
            this.numericUpDown_VideoClipBufferSize.Minimum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.numericUpDown_VideoClipBufferSize.Name = "numericUpDown_VideoClipBufferSize";
            this.numericUpDown_VideoClipBufferSize.Size = new System.Drawing.Size(55, 20);
            this.numericUpDown_VideoClipBufferSize.TabIndex = 59;
            this.numericUpDown_VideoClipBufferSize.Value = new decimal(new int[] {
            100,
            0,
            0,
            0});
            // 
            // checkBox_SetNoAudio
            // 
            this.checkBox_SetNoAudio.AutoSize = true;
            this.checkBox_SetNoAudio.Location = new System.Drawing.Point(429, 222);
            this.checkBox_SetNoAudio.Name = "checkBox_SetNoAudio";
            this.checkBox_SetNoAudio.Size = new System.Drawing.Size(92, 17);
            this.checkBox_SetNoAudio.TabIndex = 60;
            this.checkBox_SetNoAudio.Text = "Set No Audio ";
            this.checkBox_SetNoAudio.UseVisualStyleBackColor = true;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(693, 190);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(15, 13);
            this.label1.TabIndex = 61;
            this.label1.Text = "%";
            // 
            // FormSetVClip
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(745, 315);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.checkBox_SetNoAudio);
            this.Controls.Add(this.numericUpDown_VideoClipBufferSize);
            this.Controls.Add(this.checkBox_SetVideoClipBufferSize);
            this.Controls.Add(this.textBox_FormSetVClip_AudioVolume);
            this.Controls.Add(this.checkBox_FormSetVClip_AudioVolume);
            this.Controls.Add(this.textBox_FormSetVClip_RepeatNumber);
            this.Controls.Add(this.radioButton_FormSetVClip_SetRepeatNumber);
            this.Controls.Add(this.radioButton_FormSetVClip_Continuous);
            this.Controls.Add(this.checkBox_FormSetVClip_RepeatClip);
            this.Controls.Add(this.button_FormSetVClip_Cancel);
            this.Controls.Add(this.button_FormSetVClip_OK);
            this.Controls.Add(this.listView_FormSetVClip_Files);
            this.HelpButton = true;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormSetVClip";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Select Video Clip";
            this.HelpButtonClicked += new System.ComponentModel.CancelEventHandler(this.HelpButtonClicked_FormSetVClip);
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_VideoClipBufferSize)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        //------------------------------------------------------------------------------------------------------------------------------------------
    }
}
