namespace JalmeMex
{
    partial class Form_EZEdit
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form_EZEdit));
            this.button_Quit = new System.Windows.Forms.Button();
            this.panel_ViewArea = new System.Windows.Forms.Panel();
            this.pictureBox_ViewArea = new System.Windows.Forms.PictureBox();
            this.panel_Main = new System.Windows.Forms.Panel();
            this.textBox_ActiveDataField = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.button_VideoFiles = new System.Windows.Forms.Button();
            this.button_DeviceTextFiles = new System.Windows.Forms.Button();
            this.button_Flipbooks = new System.Windows.Forms.Button();
            this.button_Logos = new System.Windows.Forms.Button();
            this.button_Photos = new System.Windows.Forms.Button();
            this.button_Videos = new System.Windows.Forms.Button();
            this._SaveAndLoad = new System.Windows.Forms.Button();
            this.button_Cancel = new System.Windows.Forms.Button();
            this.button_TextFiles = new System.Windows.Forms.Button();
            this.button_Pages = new System.Windows.Forms.Button();
            this.button_Playlist = new System.Windows.Forms.Button();
            this.button_Edit = new System.Windows.Forms.Button();
            this.button_Stop = new System.Windows.Forms.Button();
            this.label_CurrentProject = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.button_ChangeProject = new System.Windows.Forms.Button();
            this.textBox_ChyTVIP = new System.Windows.Forms.TextBox();
            this.button_Connect = new System.Windows.Forms.Button();
            this.button_ListChyTVDevices = new System.Windows.Forms.Button();
            this.panel_Main2 = new System.Windows.Forms.Panel();
            this.panel_ViewArea.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_ViewArea)).BeginInit();
            this.panel_Main.SuspendLayout();
            this.panel_Main2.SuspendLayout();
            this.SuspendLayout();
            // 
            // button_Quit
            // 
            this.button_Quit.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.button_Quit.Location = new System.Drawing.Point(5, 3);
            this.button_Quit.Name = "button_Quit";
            this.button_Quit.Size = new System.Drawing.Size(624, 23);
            this.button_Quit.TabIndex = 0;
            this.button_Quit.Text = "QUIT";
            this.button_Quit.UseVisualStyleBackColor = true;
            // 
            // panel_ViewArea
            // 
            this.panel_ViewArea.AutoScroll = true;
            this.panel_ViewArea.Controls.Add(this.pictureBox_ViewArea);
            this.panel_ViewArea.Location = new System.Drawing.Point(3, 6);
            this.panel_ViewArea.Name = "panel_ViewArea";
            this.panel_ViewArea.Size = new System.Drawing.Size(645, 390);
            this.panel_ViewArea.TabIndex = 1;
            // 
            // pictureBox_ViewArea
            // 
            this.pictureBox_ViewArea.BackgroundImage = global::JalmeMex.Properties.Resources.DIGIT_LOGO;
            this.pictureBox_ViewArea.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.pictureBox_ViewArea.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pictureBox_ViewArea.Location = new System.Drawing.Point(0, 0);
            this.pictureBox_ViewArea.Name = "pictureBox_ViewArea";
            this.pictureBox_ViewArea.Size = new System.Drawing.Size(645, 390);
            this.pictureBox_ViewArea.TabIndex = 0;
            this.pictureBox_ViewArea.TabStop = false;
            // 
            // panel_Main
            // 
            this.panel_Main.Controls.Add(this.textBox_ActiveDataField);
            this.panel_Main.Controls.Add(this.label2);
            this.panel_Main.Controls.Add(this.button_VideoFiles);
            this.panel_Main.Controls.Add(this.button_DeviceTextFiles);
            this.panel_Main.Controls.Add(this.button_Flipbooks);
            this.panel_Main.Controls.Add(this.button_Logos);
            this.panel_Main.Controls.Add(this.button_Photos);
            this.panel_Main.Controls.Add(this.button_Videos);
            this.panel_Main.Controls.Add(this._SaveAndLoad);
            this.panel_Main.Controls.Add(this.button_Cancel);
            this.panel_Main.Controls.Add(this.button_TextFiles);
            this.panel_Main.Controls.Add(this.button_Pages);
            this.panel_Main.Controls.Add(this.button_Quit);
            this.panel_Main.Controls.Add(this.button_Playlist);
            this.panel_Main.Controls.Add(this.button_Edit);
            this.panel_Main.Controls.Add(this.button_Stop);
            this.panel_Main.Controls.Add(this.label_CurrentProject);
            this.panel_Main.Controls.Add(this.label1);
            this.panel_Main.Controls.Add(this.button_ChangeProject);
            this.panel_Main.Controls.Add(this.textBox_ChyTVIP);
            this.panel_Main.Controls.Add(this.button_Connect);
            this.panel_Main.Controls.Add(this.button_ListChyTVDevices);
            this.panel_Main.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel_Main.Location = new System.Drawing.Point(0, 0);
            this.panel_Main.Name = "panel_Main";
            this.panel_Main.Size = new System.Drawing.Size(645, 237);
            this.panel_Main.TabIndex = 13;
            // 
            // textBox_ActiveDataField
            // 
            this.textBox_ActiveDataField.Location = new System.Drawing.Point(35, 184);
            this.textBox_ActiveDataField.Multiline = true;
            this.textBox_ActiveDataField.Name = "textBox_ActiveDataField";
            this.textBox_ActiveDataField.Size = new System.Drawing.Size(598, 44);
            this.textBox_ActiveDataField.TabIndex = 33;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(29, 165);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(88, 13);
            this.label2.TabIndex = 32;
            this.label2.Text = "Active Data Field";
            // 
            // button_VideoFiles
            // 
            this.button_VideoFiles.Location = new System.Drawing.Point(546, 128);
            this.button_VideoFiles.Name = "button_VideoFiles";
            this.button_VideoFiles.Size = new System.Drawing.Size(92, 23);
            this.button_VideoFiles.TabIndex = 31;
            this.button_VideoFiles.Text = "VIDEO FILES";
            this.button_VideoFiles.UseVisualStyleBackColor = true;
            // 
            // button_DeviceTextFiles
            // 
            this.button_DeviceTextFiles.Location = new System.Drawing.Point(439, 128);
            this.button_DeviceTextFiles.Name = "button_DeviceTextFiles";
            this.button_DeviceTextFiles.Size = new System.Drawing.Size(92, 23);
            this.button_DeviceTextFiles.TabIndex = 30;
            this.button_DeviceTextFiles.Text = "TEXT FILES";
            this.button_DeviceTextFiles.UseVisualStyleBackColor = true;
            // 
            // button_Flipbooks
            // 
            this.button_Flipbooks.Location = new System.Drawing.Point(332, 128);
            this.button_Flipbooks.Name = "button_Flipbooks";
            this.button_Flipbooks.Size = new System.Drawing.Size(92, 23);
            this.button_Flipbooks.TabIndex = 29;
            this.button_Flipbooks.Text = "FLIPBOOKS";
            this.button_Flipbooks.UseVisualStyleBackColor = true;
            // 
            // button_Logos
            // 
            this.button_Logos.Location = new System.Drawing.Point(225, 128);
            this.button_Logos.Name = "button_Logos";
            this.button_Logos.Size = new System.Drawing.Size(92, 23);
            this.button_Logos.TabIndex = 28;
            this.button_Logos.Text = "LOGOS";
            this.button_Logos.UseVisualStyleBackColor = true;
            // 
            // button_Photos
            // 
            this.button_Photos.Location = new System.Drawing.Point(118, 128);
            this.button_Photos.Name = "button_Photos";
            this.button_Photos.Size = new System.Drawing.Size(92, 23);
            this.button_Photos.TabIndex = 27;
            this.button_Photos.Text = "PHOTOS";
            this.button_Photos.UseVisualStyleBackColor = true;
            // 
            // button_Videos
            // 
            this.button_Videos.Location = new System.Drawing.Point(16, 128);
            this.button_Videos.Name = "button_Videos";
            this.button_Videos.Size = new System.Drawing.Size(92, 23);
            this.button_Videos.TabIndex = 26;
            this.button_Videos.Text = "VIDEOS";
            this.button_Videos.UseVisualStyleBackColor = true;
            // 
            // _SaveAndLoad
            // 
            this._SaveAndLoad.Location = new System.Drawing.Point(543, 99);
            this._SaveAndLoad.Name = "_SaveAndLoad";
            this._SaveAndLoad.Size = new System.Drawing.Size(97, 23);
            this._SaveAndLoad.TabIndex = 25;
            this._SaveAndLoad.Text = "SAVE and LOAD";
            this._SaveAndLoad.UseVisualStyleBackColor = true;
            // 
            // button_Cancel
            // 
            this.button_Cancel.Location = new System.Drawing.Point(373, 99);
            this.button_Cancel.Name = "button_Cancel";
            this.button_Cancel.Size = new System.Drawing.Size(72, 23);
            this.button_Cancel.TabIndex = 24;
            this.button_Cancel.Text = "CANCEL";
            this.button_Cancel.UseVisualStyleBackColor = true;
            // 
            // button_TextFiles
            // 
            this.button_TextFiles.Location = new System.Drawing.Point(456, 99);
            this.button_TextFiles.Name = "button_TextFiles";
            this.button_TextFiles.Size = new System.Drawing.Size(76, 23);
            this.button_TextFiles.TabIndex = 23;
            this.button_TextFiles.Text = "TEXT FILES";
            this.button_TextFiles.UseVisualStyleBackColor = true;
            // 
            // button_Pages
            // 
            this.button_Pages.Location = new System.Drawing.Point(284, 99);
            this.button_Pages.Name = "button_Pages";
            this.button_Pages.Size = new System.Drawing.Size(72, 23);
            this.button_Pages.TabIndex = 22;
            this.button_Pages.Text = "PAGES";
            this.button_Pages.UseVisualStyleBackColor = true;
            // 
            // button_Playlist
            // 
            this.button_Playlist.Location = new System.Drawing.Point(195, 99);
            this.button_Playlist.Name = "button_Playlist";
            this.button_Playlist.Size = new System.Drawing.Size(72, 23);
            this.button_Playlist.TabIndex = 21;
            this.button_Playlist.Text = "PLAYLIST";
            this.button_Playlist.UseVisualStyleBackColor = true;
            // 
            // button_Edit
            // 
            this.button_Edit.Location = new System.Drawing.Point(106, 99);
            this.button_Edit.Name = "button_Edit";
            this.button_Edit.Size = new System.Drawing.Size(72, 23);
            this.button_Edit.TabIndex = 20;
            this.button_Edit.Text = "EDIT";
            this.button_Edit.UseVisualStyleBackColor = true;
            this.button_Edit.Click += new System.EventHandler(this.Click_button_Edit);
            // 
            // button_Stop
            // 
            this.button_Stop.Location = new System.Drawing.Point(17, 99);
            this.button_Stop.Name = "button_Stop";
            this.button_Stop.Size = new System.Drawing.Size(72, 23);
            this.button_Stop.TabIndex = 19;
            this.button_Stop.Text = "STOP";
            this.button_Stop.UseVisualStyleBackColor = true;
            // 
            // label_CurrentProject
            // 
            this.label_CurrentProject.AutoSize = true;
            this.label_CurrentProject.ForeColor = System.Drawing.SystemColors.Highlight;
            this.label_CurrentProject.Location = new System.Drawing.Point(271, 70);
            this.label_CurrentProject.Name = "label_CurrentProject";
            this.label_CurrentProject.Size = new System.Drawing.Size(16, 13);
            this.label_CurrentProject.TabIndex = 18;
            this.label_CurrentProject.Text = "...";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(147, 70);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(118, 13);
            this.label1.TabIndex = 17;
            this.label1.Text = "CURRENT PROJECT: ";
            // 
            // button_ChangeProject
            // 
            this.button_ChangeProject.Location = new System.Drawing.Point(15, 70);
            this.button_ChangeProject.Name = "button_ChangeProject";
            this.button_ChangeProject.Size = new System.Drawing.Size(126, 23);
            this.button_ChangeProject.TabIndex = 16;
            this.button_ChangeProject.Text = "CHANGE PROJECT";
            this.button_ChangeProject.UseVisualStyleBackColor = true;
            // 
            // textBox_ChyTVIP
            // 
            this.textBox_ChyTVIP.Location = new System.Drawing.Point(148, 41);
            this.textBox_ChyTVIP.Name = "textBox_ChyTVIP";
            this.textBox_ChyTVIP.Size = new System.Drawing.Size(288, 20);
            this.textBox_ChyTVIP.TabIndex = 15;
            // 
            // button_Connect
            // 
            this.button_Connect.Location = new System.Drawing.Point(66, 41);
            this.button_Connect.Name = "button_Connect";
            this.button_Connect.Size = new System.Drawing.Size(75, 23);
            this.button_Connect.TabIndex = 14;
            this.button_Connect.Text = "CONNECT";
            this.button_Connect.UseVisualStyleBackColor = true;
            // 
            // button_ListChyTVDevices
            // 
            this.button_ListChyTVDevices.Image = global::JalmeMex.Properties.Resources.Button_MoreOptions;
            this.button_ListChyTVDevices.Location = new System.Drawing.Point(15, 41);
            this.button_ListChyTVDevices.Name = "button_ListChyTVDevices";
            this.button_ListChyTVDevices.Size = new System.Drawing.Size(29, 25);
            this.button_ListChyTVDevices.TabIndex = 13;
            this.button_ListChyTVDevices.UseVisualStyleBackColor = true;
            this.button_ListChyTVDevices.Click += new System.EventHandler(this.Click_button_ListChyTVDevices);
            // 
            // panel_Main2
            // 
            this.panel_Main2.Controls.Add(this.panel_Main);
            this.panel_Main2.Location = new System.Drawing.Point(3, 402);
            this.panel_Main2.Name = "panel_Main2";
            this.panel_Main2.Size = new System.Drawing.Size(645, 237);
            this.panel_Main2.TabIndex = 2;
            // 
            // Form_EZEdit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(648, 642);
            this.Controls.Add(this.panel_Main2);
            this.Controls.Add(this.panel_ViewArea);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "Form_EZEdit";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "EZEdit";
            this.panel_ViewArea.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_ViewArea)).EndInit();
            this.panel_Main.ResumeLayout(false);
            this.panel_Main.PerformLayout();
            this.panel_Main2.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Button button_Quit;
        private System.Windows.Forms.Panel panel_ViewArea;
        private System.Windows.Forms.PictureBox pictureBox_ViewArea;
        private System.Windows.Forms.Panel panel_Main;
        private System.Windows.Forms.Button button_TextFiles;
        private System.Windows.Forms.Button button_Pages;
        private System.Windows.Forms.Button button_Playlist;
        private System.Windows.Forms.Button button_Edit;
        private System.Windows.Forms.Button button_Stop;
        private System.Windows.Forms.Label label_CurrentProject;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button button_ChangeProject;
        private System.Windows.Forms.TextBox textBox_ChyTVIP;
        private System.Windows.Forms.Button button_Connect;
        private System.Windows.Forms.Button button_ListChyTVDevices;
        private System.Windows.Forms.Panel panel_Main2;
        private System.Windows.Forms.Button button_VideoFiles;
        private System.Windows.Forms.Button button_DeviceTextFiles;
        private System.Windows.Forms.Button button_Flipbooks;
        private System.Windows.Forms.Button button_Logos;
        private System.Windows.Forms.Button button_Photos;
        private System.Windows.Forms.Button button_Videos;
        private System.Windows.Forms.Button _SaveAndLoad;
        private System.Windows.Forms.Button button_Cancel;
        private System.Windows.Forms.TextBox textBox_ActiveDataField;
        private System.Windows.Forms.Label label2;
    }
}
