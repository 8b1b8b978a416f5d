namespace JalmeMex
{
  partial class FormBackgroundMusic
  {
    private System.ComponentModel.IContainer components;
    public System.Windows.Forms.ListView listView_BackgroundMusic_MP3_WAV_Files;
    private System.Windows.Forms.ColumnHeader columnHeader28;
    private System.Windows.Forms.ColumnHeader columnHeader29;
    private System.Windows.Forms.ColumnHeader columnHeader30;
    private System.Windows.Forms.SplitContainer splitContainer1;
    public System.Windows.Forms.ListView listView_BackgroundMusic_Playlist;
    private System.Windows.Forms.ColumnHeader columnHeader_MP3Filenames;
    private System.Windows.Forms.ColumnHeader columnHeader_Pos;
    private System.Windows.Forms.Label label1;
    private System.Windows.Forms.ContextMenuStrip contextMenuStrip_BackgroundMusic_MP3Playlist;
    private System.Windows.Forms.ToolStripMenuItem removeToolStripMenuItem;
    private System.Windows.Forms.Button button_OK;
    private System.Windows.Forms.Button button_Cancel;
    private System.Windows.Forms.Label label_BM_Playlist_Command;
    private System.Windows.Forms.ToolTip toolTip1;
    private System.Windows.Forms.Label label_Volume;
    private System.Windows.Forms.NumericUpDown numericUpDown_Volume;

    protected override void Dispose(bool disposing)
    {
      if (disposing && (components != null))
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    #region Windows Form Designer generated code
    private void InitializeComponent()
    {
      this.components = new System.ComponentModel.Container();
      System.Windows.Forms.PictureBox pictureBox_Audio_Header;
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormBackgroundMusic));
      this.listView_BackgroundMusic_MP3_WAV_Files = new System.Windows.Forms.ListView();
      this.columnHeader28 = new System.Windows.Forms.ColumnHeader();
      this.columnHeader29 = new System.Windows.Forms.ColumnHeader();
      this.columnHeader30 = new System.Windows.Forms.ColumnHeader();
      this.splitContainer1 = new System.Windows.Forms.SplitContainer();
      this.label1 = new System.Windows.Forms.Label();
      this.listView_BackgroundMusic_Playlist = new System.Windows.Forms.ListView();
      this.columnHeader_MP3Filenames = new System.Windows.Forms.ColumnHeader();
      this.columnHeader_Pos = new System.Windows.Forms.ColumnHeader();
      this.contextMenuStrip_BackgroundMusic_MP3Playlist = new System.Windows.Forms.ContextMenuStrip(this.components);
      this.removeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
      this.button_OK = new System.Windows.Forms.Button();
      this.button_Cancel = new System.Windows.Forms.Button();
      this.label_BM_Playlist_Command = new System.Windows.Forms.Label();
      this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
      this.numericUpDown_Volume = new System.Windows.Forms.NumericUpDown();
      this.label_Volume = new System.Windows.Forms.Label();
      pictureBox_Audio_Header = new System.Windows.Forms.PictureBox();
      ((System.ComponentModel.ISupportInitialize)(pictureBox_Audio_Header)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
      this.splitContainer1.Panel1.SuspendLayout();
      this.splitContainer1.Panel2.SuspendLayout();
      this.splitContainer1.SuspendLayout();
      this.contextMenuStrip_BackgroundMusic_MP3Playlist.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_Volume)).BeginInit();
      this.SuspendLayout();
      // 
      // pictureBox_Audio_Header
      // 
      pictureBox_Audio_Header.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pictureBox_Audio_Header.BackgroundImage")));
      pictureBox_Audio_Header.Dock = System.Windows.Forms.DockStyle.Top;
      pictureBox_Audio_Header.Image = global::JalmeMex.Properties.Resources.ToolBoxHeader_Audio;
      pictureBox_Audio_Header.Location = new System.Drawing.Point(0, 0);
      pictureBox_Audio_Header.Margin = new System.Windows.Forms.Padding(0);
      pictureBox_Audio_Header.Name = "pictureBox_Audio_Header";
      pictureBox_Audio_Header.Size = new System.Drawing.Size(391, 30);
      pictureBox_Audio_Header.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
      pictureBox_Audio_Header.TabIndex = 3;
      pictureBox_Audio_Header.TabStop = false;
      // 
      // listView_BackgroundMusic_MP3_WAV_Files
      // 
      this.listView_BackgroundMusic_MP3_WAV_Files.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                  | System.Windows.Forms.AnchorStyles.Left)
                  | System.Windows.Forms.AnchorStyles.Right)));
      this.listView_BackgroundMusic_MP3_WAV_Files.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(228)))), ((int)(((byte)(248)))));
      this.listView_BackgroundMusic_MP3_WAV_Files.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader28,
            this.columnHeader29,
            this.columnHeader30});
      this.listView_BackgroundMusic_MP3_WAV_Files.FullRowSelect = true;
      this.listView_BackgroundMusic_MP3_WAV_Files.GridLines = true;
      this.listView_BackgroundMusic_MP3_WAV_Files.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
      this.listView_BackgroundMusic_MP3_WAV_Files.Location = new System.Drawing.Point(0, 30);
      this.listView_BackgroundMusic_MP3_WAV_Files.Margin = new System.Windows.Forms.Padding(0);
      this.listView_BackgroundMusic_MP3_WAV_Files.Name = "listView_BackgroundMusic_MP3_WAV_Files";
      this.listView_BackgroundMusic_MP3_WAV_Files.Size = new System.Drawing.Size(400, 348);
      this.listView_BackgroundMusic_MP3_WAV_Files.TabIndex = 7;
      this.toolTip1.SetToolTip(this.listView_BackgroundMusic_MP3_WAV_Files, "Drag and Drop Audio File From Here to Background Music Playlist on Right.");
      this.listView_BackgroundMusic_MP3_WAV_Files.UseCompatibleStateImageBehavior = false;
      this.listView_BackgroundMusic_MP3_WAV_Files.View = System.Windows.Forms.View.Details;
      this.listView_BackgroundMusic_MP3_WAV_Files.ItemDrag += new System.Windows.Forms.ItemDragEventHandler(this.ItemDrag_BackgroundMusic_MP3_Files);
      // 
      // columnHeader28
      // 
      this.columnHeader28.Text = "Audio File Names";
      this.columnHeader28.Width = 180;
      // 
      // columnHeader29
      // 
      this.columnHeader29.Text = "Size";
      this.columnHeader29.Width = 100;
      // 
      // columnHeader30
      // 
      this.columnHeader30.Text = "Last Modified";
      this.columnHeader30.Width = 108;
      // 
      // splitContainer1
      // 
      this.splitContainer1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                  | System.Windows.Forms.AnchorStyles.Left)
                  | System.Windows.Forms.AnchorStyles.Right)));
      this.splitContainer1.Location = new System.Drawing.Point(-1, 1);
      this.splitContainer1.Name = "splitContainer1";
      // 
      // splitContainer1.Panel1
      // 
      this.splitContainer1.Panel1.Controls.Add(this.listView_BackgroundMusic_MP3_WAV_Files);
      this.splitContainer1.Panel1.Controls.Add(pictureBox_Audio_Header);
      // 
      // splitContainer1.Panel2
      // 
      this.splitContainer1.Panel2.BackColor = System.Drawing.Color.Lavender;
      this.splitContainer1.Panel2.BackgroundImage = global::JalmeMex.Properties.Resources.ToolBoxHeader_Body;
      this.splitContainer1.Panel2.Controls.Add(this.label1);
      this.splitContainer1.Panel2.Controls.Add(this.listView_BackgroundMusic_Playlist);
      this.splitContainer1.Size = new System.Drawing.Size(879, 371);
      this.splitContainer1.SplitterDistance = 391;
      this.splitContainer1.TabIndex = 8;
      // 
      // label1
      // 
      this.label1.AutoSize = true;
      this.label1.BackColor = System.Drawing.Color.Transparent;
      this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.label1.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
      this.label1.Location = new System.Drawing.Point(3, 8);
      this.label1.Name = "label1";
      this.label1.Size = new System.Drawing.Size(165, 16);
      this.label1.TabIndex = 9;
      this.label1.Text = "Background Music Playlist";
      // 
      // listView_BackgroundMusic_Playlist
      // 
      this.listView_BackgroundMusic_Playlist.AllowDrop = true;
      this.listView_BackgroundMusic_Playlist.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                  | System.Windows.Forms.AnchorStyles.Left)
                  | System.Windows.Forms.AnchorStyles.Right)));
      this.listView_BackgroundMusic_Playlist.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(228)))), ((int)(((byte)(248)))));
      this.listView_BackgroundMusic_Playlist.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader_MP3Filenames,
            this.columnHeader_Pos});
      this.listView_BackgroundMusic_Playlist.ContextMenuStrip = this.contextMenuStrip_BackgroundMusic_MP3Playlist;
      this.listView_BackgroundMusic_Playlist.FullRowSelect = true;
      this.listView_BackgroundMusic_Playlist.GridLines = true;
      this.listView_BackgroundMusic_Playlist.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
      this.listView_BackgroundMusic_Playlist.Location = new System.Drawing.Point(0, 30);
      this.listView_BackgroundMusic_Playlist.Margin = new System.Windows.Forms.Padding(0);
      this.listView_BackgroundMusic_Playlist.Name = "listView_BackgroundMusic_Playlist";
      this.listView_BackgroundMusic_Playlist.Size = new System.Drawing.Size(482, 341);
      this.listView_BackgroundMusic_Playlist.TabIndex = 8;
      this.toolTip1.SetToolTip(this.listView_BackgroundMusic_Playlist, "Audio Files Can Be Moved Up and Down by Dragging and Dropping Them Iinside This List.");
      this.listView_BackgroundMusic_Playlist.UseCompatibleStateImageBehavior = false;
      this.listView_BackgroundMusic_Playlist.View = System.Windows.Forms.View.Details;
      this.listView_BackgroundMusic_Playlist.ItemDrag += new System.Windows.Forms.ItemDragEventHandler(this.ItemDrag_BackgroundMusic_Playlist);
      this.listView_BackgroundMusic_Playlist.DragDrop += new System.Windows.Forms.DragEventHandler(this.DragDrop_BackgroundMusic_Playlist);
      this.listView_BackgroundMusic_Playlist.DragEnter += new System.Windows.Forms.DragEventHandler(this.DragEnter_BackgroundMusic_Playlist);
      this.listView_BackgroundMusic_Playlist.DragOver += new System.Windows.Forms.DragEventHandler(this.DragOver_BackgroundMusic_Playlist);
      // 
      // columnHeader_MP3Filenames
      // 
      this.columnHeader_MP3Filenames.Text = "Audio File Names";
      this.columnHeader_MP3Filenames.Width = 401;
      // 
      // columnHeader_Pos
      // 
      this.columnHeader_Pos.Text = "Pos";
      // 
      // contextMenuStrip_BackgroundMusic_MP3Playlist
      // 
      this.contextMenuStrip_BackgroundMusic_MP3Playlist.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.removeToolStripMenuItem});
      this.contextMenuStrip_BackgroundMusic_MP3Playlist.Name = "contextMenuStrip_BackgroundMusic_MP3Playlist";
      this.contextMenuStrip_BackgroundMusic_MP3Playlist.Size = new System.Drawing.Size(142, 26);
      // 
      // removeToolStripMenuItem
      // 
      this.removeToolStripMenuItem.Name = "removeToolStripMenuItem";
      this.removeToolStripMenuItem.ShortcutKeyDisplayString = "";
      this.removeToolStripMenuItem.ShortcutKeys = System.Windows.Forms.Keys.Delete;
      this.removeToolStripMenuItem.Size = new System.Drawing.Size(141, 22);
      this.removeToolStripMenuItem.Text = "Remove";
      this.removeToolStripMenuItem.Click += new System.EventHandler(this.removeToolStripMenuItem_Click);
      // 
      // button_OK
      // 
      this.button_OK.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                  | System.Windows.Forms.AnchorStyles.Left)));
      this.button_OK.DialogResult = System.Windows.Forms.DialogResult.OK;
      this.button_OK.Location = new System.Drawing.Point(665, 376);
      this.button_OK.Name = "button_OK";
      this.button_OK.Size = new System.Drawing.Size(75, 23);
      this.button_OK.TabIndex = 9;
      this.button_OK.Text = "OK";
      this.button_OK.UseVisualStyleBackColor = true;
      this.button_OK.Click += new System.EventHandler(this.button_OK_Click);
      // 
      // button_Cancel
      // 
      this.button_Cancel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                  | System.Windows.Forms.AnchorStyles.Left)));
      this.button_Cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
      this.button_Cancel.Location = new System.Drawing.Point(761, 376);
      this.button_Cancel.Name = "button_Cancel";
      this.button_Cancel.Size = new System.Drawing.Size(75, 23);
      this.button_Cancel.TabIndex = 10;
      this.button_Cancel.Text = "Cancel";
      this.button_Cancel.UseVisualStyleBackColor = true;
      this.button_Cancel.Click += new System.EventHandler(this.button_Cancel_Click);
      // 
      // label_BM_Playlist_Command
      // 
      this.label_BM_Playlist_Command.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                  | System.Windows.Forms.AnchorStyles.Left)));
      this.label_BM_Playlist_Command.Location = new System.Drawing.Point(12, 382);
      this.label_BM_Playlist_Command.Name = "label_BM_Playlist_Command";
      this.label_BM_Playlist_Command.Size = new System.Drawing.Size(503, 16);
      this.label_BM_Playlist_Command.TabIndex = 11;
      this.label_BM_Playlist_Command.Text = "...";
      // 
      // numericUpDown_Volume
      // 
      this.numericUpDown_Volume.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                  | System.Windows.Forms.AnchorStyles.Left)));
      this.numericUpDown_Volume.Location = new System.Drawing.Point(592, 378);
      this.numericUpDown_Volume.Name = "numericUpDown_Volume";
      this.numericUpDown_Volume.Size = new System.Drawing.Size(55, 20);
      this.numericUpDown_Volume.TabIndex = 13;
      this.toolTip1.SetToolTip(this.numericUpDown_Volume, "Select Audio Volume. 100% plays audio as it is. Lower number lowers the Volume.");
      this.numericUpDown_Volume.Value = new decimal(new int[] {
            100,
            0,
            0,
            0});
      // 
      // label_Volume
      // 
      this.label_Volume.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                  | System.Windows.Forms.AnchorStyles.Left)));
      this.label_Volume.AutoSize = true;
      this.label_Volume.Location = new System.Drawing.Point(531, 382);
      this.label_Volume.Name = "label_Volume";
      this.label_Volume.Size = new System.Drawing.Size(59, 13);
      this.label_Volume.TabIndex = 12;
      this.label_Volume.Text = "Volume %: ";
      // 
      // FormBackgroundMusic
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(228)))), ((int)(((byte)(248)))));
      this.ClientSize = new System.Drawing.Size(856, 407);
      this.Controls.Add(this.numericUpDown_Volume);
      this.Controls.Add(this.label_Volume);
      this.Controls.Add(this.label_BM_Playlist_Command);
      this.Controls.Add(this.button_Cancel);
      this.Controls.Add(this.button_OK);
      this.Controls.Add(this.splitContainer1);
      this.HelpButton = true;
      this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
      this.MaximizeBox = false;
      this.MinimizeBox = false;
      this.Name = "FormBackgroundMusic";
      this.ShowInTaskbar = false;
      this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
      this.Text = "Add/Edit Background Music - Create/Edit Playlist";
      this.HelpButtonClicked += new System.ComponentModel.CancelEventHandler(this.HelpButtonClicked_BackgroundMusic);
      ((System.ComponentModel.ISupportInitialize)(pictureBox_Audio_Header)).EndInit();
      this.splitContainer1.Panel1.ResumeLayout(false);
      this.splitContainer1.Panel1.PerformLayout();
      this.splitContainer1.Panel2.ResumeLayout(false);
      this.splitContainer1.Panel2.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
      this.splitContainer1.ResumeLayout(false);
      this.contextMenuStrip_BackgroundMusic_MP3Playlist.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_Volume)).EndInit();
      this.ResumeLayout(false);
      this.PerformLayout();

    }
    #endregion
  }
}
