namespace JalmeMex
{
    partial class FormFileTrigger
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.ComboBox comboBox_FileTriggeredChyTVPage;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox comboBox_FileTriggerPath;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label_FileTriggerPlaylistEntry;
        private System.Windows.Forms.Button button_FileTriggerSave;
        private System.Windows.Forms.Button button_FileTriggerCancel;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.ComboBox comboBox_FileTriggerName;
        private System.Windows.Forms.ToolTip toolTip1;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormFileTrigger));
            this.comboBox_FileTriggeredChyTVPage = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.comboBox_FileTriggerPath = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label_FileTriggerPlaylistEntry = new System.Windows.Forms.Label();
            this.button_FileTriggerSave = new System.Windows.Forms.Button();
            this.button_FileTriggerCancel = new System.Windows.Forms.Button();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.comboBox_FileTriggerName = new System.Windows.Forms.ComboBox();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.SuspendLayout();
            // 
            // comboBox_FileTriggeredChyTVPage
            // 
            this.comboBox_FileTriggeredChyTVPage.FormattingEnabled = true;
            this.comboBox_FileTriggeredChyTVPage.Location = new System.Drawing.Point(169, 43);
            this.comboBox_FileTriggeredChyTVPage.Name = "comboBox_FileTriggeredChyTVPage";
            this.comboBox_FileTriggeredChyTVPage.Size = new System.Drawing.Size(542, 21);
            this.comboBox_FileTriggeredChyTVPage.TabIndex = 0;
            this.toolTip1.SetToolTip(this.comboBox_FileTriggeredChyTVPage, "Please select the ChyTV Page to display when the \r\nAlert Text File appears.");
            this.comboBox_FileTriggeredChyTVPage.TextUpdate += new System.EventHandler(this.comboBox_FileTriggeredChyTVPage_TextUpdate);
            this.comboBox_FileTriggeredChyTVPage.SelectedValueChanged += new System.EventHandler(this.comboBox_FileTriggeredChyTVPage_SelectedValueChanged);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(22, 46);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(137, 13);
            this.label1.TabIndex = 1;
            this.label1.Text = "File Triggered ChyTV Page:";
            // 
            // comboBox_FileTriggerPath
            // 
            this.comboBox_FileTriggerPath.FormattingEnabled = true;
            this.comboBox_FileTriggerPath.Location = new System.Drawing.Point(169, 73);
            this.comboBox_FileTriggerPath.Name = "comboBox_FileTriggerPath";
            this.comboBox_FileTriggerPath.Size = new System.Drawing.Size(542, 21);
            this.comboBox_FileTriggerPath.TabIndex = 2;
            this.comboBox_FileTriggerPath.Text = "/data/default/ft/";
            this.toolTip1.SetToolTip(this.comboBox_FileTriggerPath, "Please enter the Shared Folder Path where the Alert\r\nText File will appear.");
            this.comboBox_FileTriggerPath.TextUpdate += new System.EventHandler(this.comboBox_FileTriggerPathFile_TextUpdate);
            this.comboBox_FileTriggerPath.SelectedValueChanged += new System.EventHandler(this.comboBox_FileTriggeredChyTVPage_SelectedValueChanged);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(22, 76);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(137, 13);
            this.label2.TabIndex = 3;
            this.label2.Text = "Shared Folder Trigger Path:";
            // 
            // label_FileTriggerPlaylistEntry
            // 
            this.label_FileTriggerPlaylistEntry.AutoSize = true;
            this.label_FileTriggerPlaylistEntry.Location = new System.Drawing.Point(26, 132);
            this.label_FileTriggerPlaylistEntry.Name = "label_FileTriggerPlaylistEntry";
            this.label_FileTriggerPlaylistEntry.Size = new System.Drawing.Size(19, 13);
            this.label_FileTriggerPlaylistEntry.TabIndex = 4;
            this.label_FileTriggerPlaylistEntry.Text = " ...";
            // 
            // button_FileTriggerSave
            // 
            this.button_FileTriggerSave.Location = new System.Drawing.Point(521, 162);
            this.button_FileTriggerSave.Name = "button_FileTriggerSave";
            this.button_FileTriggerSave.Size = new System.Drawing.Size(75, 23);
            this.button_FileTriggerSave.TabIndex = 5;
            this.button_FileTriggerSave.Text = "OK";
            this.button_FileTriggerSave.UseVisualStyleBackColor = true;
            this.button_FileTriggerSave.Click += new System.EventHandler(this.button_FileTriggerSave_Click);
            // 
            // button_FileTriggerCancel
            // 
            this.button_FileTriggerCancel.Location = new System.Drawing.Point(636, 162);
            this.button_FileTriggerCancel.Name = "button_FileTriggerCancel";
            this.button_FileTriggerCancel.Size = new System.Drawing.Size(75, 23);
            this.button_FileTriggerCancel.TabIndex = 6;
            this.button_FileTriggerCancel.Text = "Cancel";
            this.button_FileTriggerCancel.UseVisualStyleBackColor = true;
            this.button_FileTriggerCancel.Click += new System.EventHandler(this.button_FileTriggerCancel_Click);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.ForeColor = System.Drawing.Color.Red;
            this.label3.Location = new System.Drawing.Point(139, 20);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(513, 16);
            this.label3.TabIndex = 7;
            this.label3.Text = "Please Note:  File Trigger Playlist Entries are Only Used on ChyTV HD Alert Syste" +
                "ms.";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(23, 105);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(136, 13);
            this.label4.TabIndex = 8;
            this.label4.Text = "File Trigger Text File Name:";
            // 
            // comboBox_FileTriggerName
            // 
            this.comboBox_FileTriggerName.FormattingEnabled = true;
            this.comboBox_FileTriggerName.Location = new System.Drawing.Point(169, 102);
            this.comboBox_FileTriggerName.Name = "comboBox_FileTriggerName";
            this.comboBox_FileTriggerName.Size = new System.Drawing.Size(542, 21);
            this.comboBox_FileTriggerName.TabIndex = 9;
            this.toolTip1.SetToolTip(this.comboBox_FileTriggerName, "Enter or Select the Alert Text File that will be monitored\r\nto cause the display " +
        "of the chosen ChyTV Page.");
            this.comboBox_FileTriggerName.TextUpdate += new System.EventHandler(this.TextUpdate_comboBox_FileTriggerName);
            // 
            // toolTip1
            // 
            this.toolTip1.AutoPopDelay = 30000;
            this.toolTip1.InitialDelay = 500;
            this.toolTip1.ReshowDelay = 100;
            // 
            // FormFileTrigger
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(761, 192);
            this.Controls.Add(this.comboBox_FileTriggerName);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.button_FileTriggerCancel);
            this.Controls.Add(this.button_FileTriggerSave);
            this.Controls.Add(this.label_FileTriggerPlaylistEntry);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.comboBox_FileTriggerPath);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.comboBox_FileTriggeredChyTVPage);
            this.HelpButton = true;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormFileTrigger";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Alert FileTrigger";
            this.toolTip1.SetToolTip(this, resources.GetString("$this.ToolTip"));
            this.HelpButtonClicked += new System.ComponentModel.CancelEventHandler(this.HelpButtonClicked_FormFileTrigger);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
