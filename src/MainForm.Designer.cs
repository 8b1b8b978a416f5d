namespace JalmeMex {
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;
    using System.Collections.Generic;
    using System.IO;
    using System.Security.Permissions;
    using System.Media;
    using JacksonSoft;
    using System.Net.Sockets;
    
    
    public partial class MainForm : System.Windows.Forms.Form {
        
        private void EnableDeviceControlButtons()
        {
            button_Devices_Restart.Visible = true;
            button_Device_Play.Visible = true;
            button_Device_Pause.Visible = true;
            button_Device_Stop.Visible = true;
            button_Devices_UpdateAll.Visible = true;

            pictureBox_DiskUsage.Visible = true;
            label_MainForm_DiskUsagePercent.Visible = true;
            checkBox_MonitorPage.Visible = true;
            label_CurrentPageOnScreen.Visible = true;

            button_MainForm_Create_Project_To_Device.Visible = true;
            button_MainForm_Delete_Project_From_Device.Visible = true;
            label_Current_Project.Visible = true;
            comboBox_CurrentDeviceProject.Visible = true;
            label_MainForm_DiskUsage.Visible = true;
        }

        // used to refresh lists of PC files when switching between Devices and Pages/Playlists/Audio/Flipbooks/etc.
        public void RefreshList_PC()
        {
	        String TabPage = ( ( TabControl )customTabControl_ProjectTabs ).SelectedTab.Text;
	        switch( TabPage ) {
		        case "Pages":
			        mPages.OpenProjectPages( ref listView_PC_Pages_Pages_Files, ref this.pagesLargeImageList, this.comboBox_ProjectFolders.Text );

			        mDevices.ComparePCFilesWithDeviceFiles( ref listView_PC_Pages_Pages_Files, ref listView_Device_Pages_Pages, ref comboBox_ProjectFolders, ref comboBox_ChyTV_Units, "pages" );

			        mPages.RefreshFilesFromPages( ref listView_PC_Playlists_Page_Files, ref this.pagesLargeImageList, this.comboBox_ProjectFolders.Text, ref listView_PC_Pages_Pages_Files );

			        this.listView_PC_Pages_Pages_Files.Invalidate();

			        break;

		        case "Playlists":
			        mPages.OpenProjectPages( ref listView_PC_Playlists_Page_Files, ref this.pagesLargeImageList, this.comboBox_ProjectFolders.Text );

			        mDevices.ComparePCFilesWithDeviceFiles( ref listView_PC_Playlists_Page_Files, ref listView_Device_Playlist_Pages, ref comboBox_ProjectFolders, ref comboBox_ChyTV_Units, "pages" );

			        mPages.RefreshFilesFromPlaylist( ref listView_PC_Pages_Pages_Files, ref this.pagesLargeImageList, this.comboBox_ProjectFolders.Text, ref listView_PC_Playlists_Page_Files );

			        this.listView_PC_Playlists_Page_Files.Invalidate();
			        break;

		        case "Audio":
			        mAudio.OpenProjectAudioClips( ref listView_PC_AudioClip_Files, comboBox_ProjectFolders.Text );

			        mDevices.ComparePCFilesWithDeviceFiles( ref listView_PC_AudioClip_Files, ref listView_Device_Audio_Pages, ref comboBox_ProjectFolders, ref comboBox_ChyTV_Units, "audio" );

			        this.listView_PC_AudioClip_Files.Invalidate();

			        break;

		        case "Video Clips":
			        mVClips.OpenProjectVideoClips( ref listView_PC_VideoClip_Files, comboBox_ProjectFolders.Text );

			        mDevices.ComparePCFilesWithDeviceFiles( ref listView_PC_VideoClip_Files, ref listView_Device_VideoClips_Pages, ref comboBox_ProjectFolders, ref comboBox_ChyTV_Units, "vclips" );

			        this.listView_PC_VideoClip_Files.Invalidate();

			        break;

		        case "Text":
			        mText.OpenProjectText( ref this.listView_PC_Text_Files, comboBox_ProjectFolders.Text );

			        mDevices.ComparePCFilesWithDeviceFiles( ref this.listView_PC_Text_Files, ref this.listView_Device_Text_Pages, ref comboBox_ProjectFolders, ref comboBox_ChyTV_Units, "text" );

			        this.listView_PC_Text_Files.Invalidate();
			        break;

		        case "Flipbooks":
			        mFlipbooks.OpenProjectFlipbookFiles( ref listView_PC_Flipbook_Files, comboBox_ProjectFolders.Text );

			        mDevices.ComparePCFilesWithDeviceFiles( ref listView_PC_Flipbook_Files, ref listView_Device_Flipbooks_Pages, ref comboBox_ProjectFolders, ref comboBox_ChyTV_Units, "flipbooks" );

			        this.listView_PC_Flipbook_Files.Invalidate();
			        break;

		        case "Logos":
			        mLogos.OpenProjectLogoFiles( ref listView_PC_Logo_Files, comboBox_ProjectFolders.Text );

			        mDevices.ComparePCFilesWithDeviceFiles( ref listView_PC_Logo_Files, ref listView_Device_Logos_Pages, ref comboBox_ProjectFolders, ref comboBox_ChyTV_Units, "logos" );

			        this.listView_PC_Logo_Files.Invalidate();
			        break;
	        }
        }

        private void TurnOnProgressBar_ChyTVDotNet() {
            MakeButtonsInvisible();
            this.textBox_Progress_Folder.Visible = true;
            this.progressBar_Progress.Visible = true;
            this.textBox_ChyTVDotNetStatus.Visible = true;
            label_Progress.Location = new Point(this.progressBar_Progress.Left, this.label_Progress.Top);
            this.label_Progress.Visible = true;
        }

        private void TurnOffProgressBar_ChyTVDotNet() {
            this.textBox_Progress_Folder.Text = "";
            this.label_Progress.Text = "";
            this.textBox_Progress_Folder.Visible = false;
            this.progressBar_Progress.Visible = false;
            this.textBox_ChyTVDotNetStatus.Visible = false;
            this.label_Progress.Visible = false;
            this.button_Devices_UpdateAll.Visible = true;
            this.button_Devices_UpdateAll.Enabled = true;
        }

        private void createAudioPlaylistToolStripMenuItem_Click(object sender, EventArgs e) {
            String buf = "";
            int Ver1 = -1, Ver2 = -1;

            if (mDevices.BridarixTVIP != null && mDevices.BridarixTVIP.Length > 0) {
                mUtil.GetChyTV_Version(mDevices.BridarixTVIP, ref Ver1, ref Ver2, ref buf);
            }
            if ((Ver1 == Utilities.HDmini && Ver2 < 36) || Ver1 != Utilities.HDmini) {
                MessageBox.Show("Background Music Feature Currently Available Only on \n\nChyTV mini ver 9.36 and Higher.\n\nChyTV HD BB ver 8.59 and Higher.\n\nChyTV Alert ver 6.35 and Higher.", "Create/Edit Background Music");
            }

            FormBackgroundMusic dialog = new FormBackgroundMusic(ref listView_PC_AudioClip_Files, this.comboBox_ProjectFolders.Text, ref this.listView_Playlist);
            if (dialog.ShowDialog() == DialogResult.OK) {
                //move or add Background Music entry to end of playlist only if length > 0

                if (dialog.BMMusicCommand.Length > 0) {
                    bool exists = false;
                    exists = mPlaylist.InsertReplaceItem(ref listView_Playlist, dialog.BMMusicCommand);
                    if (exists)
                        MessageBox.Show(dialog.BMMusicCommand.Substring(5) + "\n\nwas added to your Playlist.\n\nRemember To Do UPDATE ALL to Copy All Changed Files to ChyTV.", "Added Playlist Item");
                    else
                        MessageBox.Show("Remember To Do UPDATE ALL to Copy All Changed Files to ChyTV.", "Playlist Item");
                }
            }
        }

        private void contextMenuStrip_Audio_Delete_Click(object sender, EventArgs e)   {
            mAudio.toolStripMenuItem_AudioFiles_Delete_Click(sender, e, ref this.listView_PC_AudioClip_Files, ref axWindowsMediaPlayer1_AudioClips );
        }

        private void contextMenuStrip_Audio_Rename_Click(object sender, EventArgs e)   {
            if( mAudio.toolStripMenuItem_Files_Rename_Click( sender, e, ref this.listView_PC_AudioClip_Files, this ) ) {
                mAudio.RefreshFiles( ref listView_PC_AudioClip_Files, comboBox_ProjectFolders.Text );
            }
        }

        private void contextMenuStrip_Audio_Add_Click(object sender, EventArgs e) {
            toolStripMenuItem_Files_Add_Click(sender, e);
        }

        private void MainForm_MinimumSizeChanged(object sender, EventArgs e) {
            timer2.Enabled = false;
            this.checkBox_MonitorPage.Checked = false;
        }

        private void timer3_Tick(object sender, EventArgs e) {
            timer3.Enabled = false;
            if (this.m_FirstTimeProject == 1) {
                RunFirstTimeProjectScript();
            }
            if (this.m_FirstTimeDeviceIP == 1) {
                RunFirstTimeDeviceIPScript();
            }
        }

        private void RunFirstTimeDeviceIPScript() {
            if (mSettings.ShowFirstTimeIPDialog) {
                FormFirstTimeDeviceIP dialog = new FormFirstTimeDeviceIP(ref mUtil, ref mSettings);
                if (dialog.ShowDialog() == DialogResult.OK) {
                    m_FirstTimeDeviceIP = mDevices.LoadChyTVIPs(ref comboBox_ChyTV_Units);
                    this.comboBox_ChyTV_Units.SelectedIndex = 1;
                }
            }
        }

        private void RunFirstTimeProjectScript() {
            FormFirstTimeProject dialog = new FormFirstTimeProject(ref mUtil, ref comboBox_ProjectFolders);
            //populate comboBox Project Folders

            if (dialog.ShowDialog() == DialogResult.OK) {
                mProjectFolders.SaveProjectFolders(ref this.comboBox_ProjectFolders);
                comboBox_ProjectFolders.SelectedIndex = 0;
            }
        }

        private void contextMenuStrip_Playlist_Opening(object sender, System.ComponentModel.CancelEventArgs e) {
            if (this.comboBox_ChyTV_Units.Text.StartsWith("BridarixTV.Net"))
            {
                this.copyPlaylistToChyTVToolStripMenuItem.Enabled = false;
            }
            else
            {
                this.copyPlaylistToChyTVToolStripMenuItem.Enabled = true;
            }
            
            this.ReadPageAtTime.Text = "Read Page - At Time";
            this.playlistBlockToolStripMenuItem.Text = "Playlist Block";
            this.fileTriggerToolStripMenuItem.Text = "ALERT File Trigger";
            this.addEditBackgroundMusicToolStripMenuItem.Text = "Background Music";

            if (listView_Playlist.SelectedItems.Count > 0) {
                ListViewItem item = listView_Playlist.SelectedItems[0];
                if (item.Text.Contains("START --")) {
                    this.playlistBlockToolStripMenuItem.Text = "* " + this.playlistBlockToolStripMenuItem.Text;
                    return;
                } else if (item.Text.StartsWith("[") && !item.Text.Contains("END --")) {
                    this.ReadPageAtTime.Text = "* " + this.ReadPageAtTime.Text;
                    return;
                } else if (item.Text.StartsWith("ALERT [")) {
                    this.fileTriggerToolStripMenuItem.Text = "* " + this.fileTriggerToolStripMenuItem.Text;
                    return;
                } else if (item.Text.StartsWith("<BM> ")) {
                    this.addEditBackgroundMusicToolStripMenuItem.Text = "* " + this.addEditBackgroundMusicToolStripMenuItem.Text;
                    return;
                }
            }
        }

        private void toolsLogFilesToolStripMenuItem_Click(object sender, EventArgs e) {
        }

        public void LoadDeviceComboProjectsList() {
            mDevices.PopulateProjectsComboBox(ref this.comboBox_CurrentDeviceProject);
        }

        void TurnOnProgressBar() {
            this.m_NewProgressBar.Value = 0;
            this.m_NewProgressBar.OverlayString = "";
            this.label_Progress.Text = "";
            this.m_NewProgressBar.Enabled = true;
            this.m_NewProgressBar.Visible = true;
            this.label_Progress.Visible = true;
        }

        void TurnOffProgressBar() {
            this.m_NewProgressBar.Enabled = false;
            this.m_NewProgressBar.Visible = false;
            this.label_Progress.Visible = false;
        }

        private void backgroundWorker_DragDropCopy_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e) {
            try {
                CBridarixTVFileUpdateInfo chyTVPort2002UpdateInfo = (CBridarixTVFileUpdateInfo)e.Argument;

                if (chyTVPort2002UpdateInfo.m_aFromExplorerFiles == null) {
                    ClassPort2002FileTransfer port2002FileTransfer = new ClassPort2002FileTransfer(this.mDevices.BridarixTVIP, ref chyTVPort2002UpdateInfo.m_Main);
                    if (chyTVPort2002UpdateInfo.m_aFilesToTransfer != null) {
                        bool bWasCanceled = false;

                        if (chyTVPort2002UpdateInfo.m_sFunctionToRun.Contains("_To_PC")) {
                            bWasCanceled = port2002FileTransfer.StartBatchFilesTransferPort2002ToPC_DragDrop(ref chyTVPort2002UpdateInfo);
                        } else {
                            bWasCanceled = port2002FileTransfer.StartBatchFilesTransferToDevice_2002_DragDrop(ref chyTVPort2002UpdateInfo);
                        }
                        if (bWasCanceled) {
                            e.Cancel = true;
                        }
                    }
                }
            } catch (System.Exception ex) {
                Utilities.CaptureException(ex, "EvreBex Main::backgroundWorker_DragDropCopy_DoWork()");
            }
        }

        private void backgroundWorker_DragDropCopy_ProgressChanged(object sender, System.ComponentModel.ProgressChangedEventArgs e) {
            try {
                CBridarixTVFileUpdateInfo chyTVPort2002UpdateInfo;
                if (e.UserState != null) {
                    chyTVPort2002UpdateInfo = (CBridarixTVFileUpdateInfo)e.UserState;
                    this.m_NewProgressBar.OverlayString = chyTVPort2002UpdateInfo.m_sThisFileName;
                    label_Progress.Text = chyTVPort2002UpdateInfo.m_lCurrentBytesTransferredThisFile.ToString("N0") + " of " + chyTVPort2002UpdateInfo.m_lTotalTransferSizeThisFile.ToString("N0");
                    if (chyTVPort2002UpdateInfo.m_lTotalTransferSizeThisFile > 0L) {
                        int iPercent = (int)(((float)chyTVPort2002UpdateInfo.m_lCurrentBytesTransferredThisFile / (float)chyTVPort2002UpdateInfo.m_lTotalTransferSizeThisFile) * (float)100);
                        if (iPercent > 100) {
                            iPercent = 100;
                        }
                        this.m_NewProgressBar.Value = iPercent;
                    }
                    this.m_NewProgressBar.Invalidate();
                    this.label_Progress.Invalidate();
                }

            } catch (System.Exception ex) {
                Utilities.CaptureException(ex, "EvreBexMain::backgroundWorker_DragDropCopy_ProgressChanged()");
            }
        }

        private void backgroundWorker_DragDropCopy_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e) {
            if (this.m_ChyTVPort2002UpdateInfo.m_sFunctionToRun.Contains("_To_Device")) {
                RefreshList_Device();
            } else {
                RefreshList_PC();
            }
            BeginFolderWatching();	// folder watching is useful for enabling refresh of same FileName different contents being copied
            TurnOffProgressBar();
            MakeButtonsVisible();
        }

        private void toolStripMenuItem_PlayList_Pages_RefreshThumbnail_Click(object sender, EventArgs e) {
            try {
                if (listView_PC_Playlists_Page_Files.SelectedItems.Count > 0) {
                    foreach (ListViewItem lv_item in listView_PC_Playlists_Page_Files.SelectedItems) {
                        string PageFileName = this.comboBox_ProjectFolders.Text + @"\CF\pages\" + lv_item.Text;
                        string Thumbnail = Imaging.GetThumbnailPath(PageFileName); //calls GetChyTVCompatibleThumbnailPath(), checks commands for an alternative externally generated thumbnail
                        mPages.RefreshThumbnail(ref this.listView_PC_Playlists_Page_Files, ref this.pagesLargeImageList, Thumbnail, PageFileName);
                    }
                    this.listView_PC_Playlists_Page_Files.Invalidate();
                } else if (this.listView_PC_Pages_Pages_Files.SelectedItems.Count > 0) {
                    foreach (ListViewItem lv_item in listView_PC_Pages_Pages_Files.SelectedItems) {
                        string PageFileName = this.comboBox_ProjectFolders.Text + @"\CF\pages\" + lv_item.Text;
                        string Thumbnail = Imaging.GetThumbnailPath(PageFileName);//calls GetChyTVCompatibleThumbnailPath(), checks commands for an alternative externally generated thumbnail
                        mPages.RefreshThumbnail(ref this.listView_PC_Pages_Pages_Files, ref this.pagesLargeImageList, Thumbnail, PageFileName);
                    }
                    this.listView_PC_Pages_Pages_Files.Invalidate();
                }
            } catch (System.Exception ex) {
                Utilities.CaptureException(ex, "EvreBexMain::toolStripMenuItem_PlayList_Pages_RefreshThumbnail_Click()");
            }
        }

        private void toolStripMenuItem_PlayList_Pages_RefreshAllThumbnails_Click(object sender, EventArgs e) {
            try {
                Cursor.Current = Cursors.WaitCursor;
                foreach (ListViewItem lv_item in listView_PC_Playlists_Page_Files.Items) {
                    string PageFileName = this.comboBox_ProjectFolders.Text + @"\CF\pages\" + lv_item.Text;
                    String Thumbnail = Imaging.GetThumbnailPath(PageFileName);//calls GetChyTVCompatibleThumbnailPath(), checks commands for an alternative externally generated thumbnail
                    Imaging.DeleteThumbnail(PageFileName);				// delete thumbnail is not needed in GetThumbnailPath()
                }
                mPages.RefreshFiles(ref this.listView_PC_Playlists_Page_Files, ref this.pagesLargeImageList, this.comboBox_ProjectFolders.Text);
                listView_PC_Playlists_Page_Files.Invalidate();
                Cursor.Current = Cursors.Default;
            } catch (System.Exception ex) {
                Utilities.CaptureException(ex, "EvreBexMain::toolStripMenuItem_PlayList_Pages_RefreshAllThumbnails_Click()");
            }
        }
        
        private void RefreshList_Device() {
	        TabPage TabPage = ((TabControl)customTabControl_ProjectTabs).SelectedTab;
	        this.textBox_PC_Text.Clear();
	        this.label_Text_Tab.Text = "";

            switch (TabPage.Text) {
                case "Playlists":
                    mDevices.Refresh_Device_Pages_Files(ref this.listView_Device_Playlist_Pages);
                    break;
                case "Pages":
                    mDevices.Refresh_Device_Pages_Files(ref this.listView_Device_Pages_Pages);
                    break;
                case "Text":
                        mDevices.Refresh_Device_Text_Files(ref this.listView_Device_Text_Pages);
                        break; 
                case "Audio":
                        mDevices.Refresh_Device_AudioClip_Files(ref this.listView_Device_Audio_Pages);
                        break;       
                case "Logos":
                        mDevices.Refresh_Device_Logo_Files(ref this.listView_Device_Logos_Pages);
                        break;   
                case "Flipbooks":
                        mDevices.Refresh_Device_Flipbook_Files(ref this.listView_Device_Flipbooks_Pages);
                        break;  
                case "Video Clips":
                        mDevices.Refresh_VideoClips_Files(ref this.listView_Device_VideoClips_Pages);
                        break; 
            }

            CompareFilesWithDeviceForSelectedTab();
        }

        private void chyTVminiWIFISetupToolStripMenuItem_Click(object sender, EventArgs e) {
            FormChyTVminiWIFISetup o = new FormChyTVminiWIFISetup(ref this.mUtil, ref this.mDevices);
            o.ShowDialog();
        }

        private void BW_IngestToPCProject_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e) {
            try {
                if (e.Argument != null) {
                    CBridarixTVFileUpdateInfo chyTVPort2002UpdateInfo = (CBridarixTVFileUpdateInfo)e.Argument;

                    mDevices.DragDrop_Files_From_Windows_Explorer_BW(ref chyTVPort2002UpdateInfo);
                }
            } catch (System.Exception ex) {
                Utilities.CaptureException(ex, "EvreBex Main::BW_IngestToPCProject_DoWork()");
            }
        }

        private void BW_IngestToPCProject_ProgressChanged(object sender, System.ComponentModel.ProgressChangedEventArgs e) {
            try {
                CBridarixTVFileUpdateInfo chyTVPort2002UpdateInfo;

                if (e.UserState != null) {
                    chyTVPort2002UpdateInfo = (CBridarixTVFileUpdateInfo)e.UserState;
                    
                    textBox_Progress_Folder.Text = chyTVPort2002UpdateInfo.m_sThisFileName;

                    if (chyTVPort2002UpdateInfo.m_iTotalFilesToCopy > 0) {
                        int iPercent = (int)(((float)chyTVPort2002UpdateInfo.m_iFilesCopied / (float)chyTVPort2002UpdateInfo.m_iTotalFilesToCopy) * (float)100);
                        if (iPercent > 100) {
                            iPercent = 100;
                        }
                        this.progressBar_Progress.Value = iPercent;
                    }
                    
                    progressBar_Progress.Invalidate();
                    textBox_Progress_Folder.Invalidate();
                }
            } catch (System.Exception ex) {
                Utilities.CaptureException(ex, "EvreBexMain::backgroundWorker_DragDropCopy_ProgressChanged()");
            }
        }

        private void BW_IngestToPCProject_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e) {
            RefreshList_PC();
            BeginFolderWatching();	// folder watching is useful for enabling refresh of same FileName different contents being copied
            TurnOffProgressBar2();
            MakeButtonsVisible();
        }

        private void TurnOnProgressBar2() {
            textBox_Progress_Folder.Visible = true;
            progressBar_Progress.Visible = true;
            textBox_Progress_Folder.Location = this.m_NewProgressBar.Location;
            progressBar_Progress.Location = new Point(textBox_Progress_Folder.Location.X + textBox_Progress_Folder.Width + 5, textBox_Progress_Folder.Location.Y);
        }

        private void TurnOffProgressBar2() {
            textBox_Progress_Folder.Visible = false;
            progressBar_Progress.Visible = false;
        }

        private void contextMenuStrip_Files_With_Create_Opening(object sender, System.ComponentModel.CancelEventArgs e) {
        }

        private void contextMenuStrip_Audio_Opening(object sender, System.ComponentModel.CancelEventArgs e) {
        }

        private void MainForm_Load(object sender, EventArgs e) {
            try {
                m_comboBox_ProjectFolders_Text = comboBox_ProjectFolders.Text;
                if( m_FirstTimeProject == -123456 ) {	// added 2015-6-30
                                                        MessageBox.Show( this, "Networked Drive:\n\n" + comboBox_ProjectFolders.Text + "\n\nCannot be Accessed.\n\nPlease use Windows Explorer to \nConnect to Drive then Start ChyTV Tools Again.", "Networked Drive Cannot Be Opened" );
                                                        Application.Exit();
                                                        return;
                }
		
                this.MakeButtonsInvisible();

                ////////////////// New BackgroundWorker Stuff /////////////////
                Cursor.Current = Cursors.WaitCursor;
                listView_PC_Playlists_Page_Files.BeginUpdate();
                this.BW_InitialLoad.RunWorkerAsync();

            } catch (System.Exception ex) {
                Utilities.CaptureException(ex, "EvreBexMain::MainForm_Load()");
            }
        }

        private void BW_InitialLoad_DoWork(object sender, DoWorkEventArgs e) {
            // OpenProject fills the lists itself, and controls may only be touched on the thread
            // that made them (under Mono a list filled from this thread hangs in GDI+), so it runs
            // on the form's thread; the page rows and thumbnails still come through ReportProgress.
            // Mono raises Load while the form's window is still being made, before Invoke knows the
            // form's thread, so Invoke would run OpenProject right here; BeginInvoke always posts,
            // and (unlike Windows) still runs the call after the form is gone.
            EndInvoke(BeginInvoke(new Action(() => { if (!IsDisposed) OpenProject(this.m_comboBox_ProjectFolders_Text); })));
        }
        
        private void BW_InitialLoad_Completed(object sender, RunWorkerCompletedEventArgs e) {
            mPages.OpenProjectPagesFromPlaylist(ref listView_PC_Pages_Pages_Files, ref pagesLargeImageList, this.comboBox_ProjectFolders.Text, ref listView_PC_Playlists_Page_Files); 
            listView_PC_Playlists_Page_Files.EndUpdate();

            m_NewProgressBar.Visible = false;
            CloseProgressBar();
            MakeButtonsVisible();

            m_bInitialLoad = false;
            Cursor.Current = Cursors.Default;
        }

        private void BW_InitialLoad_ProgressChanged(object sender, ProgressChangedEventArgs e) {
            try {
                if (e.UserState != null) {
                    CInitialLoadProgress args = (CInitialLoadProgress)e.UserState;
                    
                    if (args.playlistItem != null) {
                        listView_Playlist.Items.AddRange(new ListViewItem[] { args.playlistItem });
                    } else if (args.pagesItem != null) {
                        listView_PC_Playlists_Page_Files.Items.AddRange(new ListViewItem[] { args.pagesItem });
                    } else if (args.image != null) {
                        pagesLargeImageList.Images.Add(args.image);
                    }

                    if (args.iTotalCount > 0) {
                        this.m_NewProgressBar.Visible = true;
                        this.m_NewProgressBar.OverlayString = string.Format("Loading: {0} of {1}", args.iCurrentCount, args.iTotalCount);
                        float fPercent = (float)args.iCurrentCount / (float)args.iTotalCount;
                        int iPercent = (int)(100 * fPercent);
                        this.m_NewProgressBar.Value = iPercent;
                        this.m_NewProgressBar.Invalidate();
                    }
                }
            } catch (System.Exception ex) {
                Utilities.CaptureException(ex, "MainForm::BW_InitialLoad_ProgressChanged()");
            }
        }
        
        private void OnChanged_ChyTVTools(object sender, FileSystemEventArgs e) {
            try {
                if (e.Name == "ProjectFolders.txt") {
                    if (!mbProjectsTxtChanged) {
                        mbProjectsTxtChanged = true;
                        mbSomeFileChanged = true;
                        mWatcher_EvreBex.EnableRaisingEvents = false;
                    }
                }
            } catch (System.Exception ex) {
                Utilities.CaptureException(ex, "MainForm:OnChanged_ChyTVTools()");
            }
        }

        private void chyTVNECUSBDriveToolStripMenuItem_Click(object sender, EventArgs e) {
            FormChyTV_NEC_Options dialog = new FormChyTV_NEC_Options(this);
            dialog.ShowDialog();
        }

        private void ReadPageAtTime_Click(object sender, EventArgs e) {
            mPlaylist.ReadPageAtTime_Click(sender, e, ref this.listView_Playlist, ref this.listView_PC_Playlists_Page_Files);
        }

        private void toolsLogFilesToolStripMenuItem1_Click(object sender, EventArgs e) {
            Form_ToolsLogFiles dialog = new Form_ToolsLogFiles();
            dialog.ShowDialog();
        }

        private void chyTVLogFilesToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Form_BridarixTVLogFile dialog = new Form_BridarixTVLogFile(this.mDevices.BridarixTVIP, this.mUtil, this.mDevices);
            dialog.ShowDialog();
        }

        private void DropDownOpened_toolsLogFiles(object sender, EventArgs e) {
            if (this.comboBox_ChyTV_Units.Text.Trim().Length == 0)
            {
                this.chyTVLogFilesToolStripMenuItem.Enabled = false;
                this.chyTVPlaylistLogsToolStripMenuItem.Enabled = false;
                this.chyTVStatusInfoToolStripMenuItem.Enabled = false;
            }
            else
            {
                this.chyTVLogFilesToolStripMenuItem.Enabled = true;
                this.chyTVPlaylistLogsToolStripMenuItem.Enabled = true;
                this.chyTVStatusInfoToolStripMenuItem.Enabled = true;
            }
        }

        private void chyTVPlaylistLogsToolStripMenuItem_Click(object sender, EventArgs e) {
            // IP is set using the Combo ChyTV Units.

            FormSettings dummy = new FormSettings(0, mUtil, ref mSettings, ref comboBox_CurrentDeviceProject, ref mDevices);
            Form_BridarixTVPlaylistLogFiles dialog = new Form_BridarixTVPlaylistLogFiles(this.mDevices.BridarixTVIP, this.mUtil, ref this.mDevices, ref dummy);
            dialog.ShowDialog();
        }

        private void PlaylistBlockToolStripMenuItem_Click(object sender, EventArgs e) {
            this.toolTip1.Active = false;
            mPlaylist.PlaylistBlockToolStripMenuItem_Click(sender, e, ref this.listView_Playlist, ref this.listView_PC_Playlists_Page_Files);
            this.toolTip1.Active = true;
        }

        private void chyTVStatusInfoToolStripMenuItem_Click(object sender, EventArgs e) {
            Form_BridarixTVStatusInfo dialog = new Form_BridarixTVStatusInfo(this.mDevices.BridarixTVIP, this.mUtil, ref this.mDevices);
            dialog.ShowDialog();
        }

        private void Click_pictureBox_Help(object sender, EventArgs e) {
            Utilities.ShowHelp("ChyTV Tools");
        }

        private void Opening_contextMenuStrip_For_Text_Files(object sender, System.ComponentModel.CancelEventArgs e) {
	        // some commands do not apply to .csv files
	        try {
		        if( this.textBox_PC_Text.Text.StartsWith( "#%$*(Crawl-LAF)*$%#" ) ) {
			        this.toolStripMenuItem_For_Text_Files_InsertNewline.Enabled = false;
			        this.toolStripMenuItem_For_Text_Files_InsertTab.Enabled = false;
			        this.toolStripMenuItem_For_Text_Files_InsertDefaultColor.Enabled = false;
			        this.toolStripMenuItem_For_Text_Files_InsertNumericFormatting.Enabled = false;
			        this.toolStripMenuItem_For_Text_Files_InsertNewColor.Enabled = false;
			        this.toolStripMenuItem_For_Text_Files_InsertPageBreak.Enabled = false;
			        this.editCrawlLogoFileToolStripMenuItem.Enabled = true;
			        this.editCSVMenuFileToolStripMenuItem.Enabled = false;
			        this.editGPITriggerFileToolStripMenuItem.Enabled = false;
		        } else if( this.textBox_PC_Text.Text.StartsWith( "#%$*(GPI-TRIGGERS)*$%#" ) ) {
			        this.toolStripMenuItem_For_Text_Files_InsertNewline.Enabled = false;
			        this.toolStripMenuItem_For_Text_Files_InsertTab.Enabled = false;
			        this.toolStripMenuItem_For_Text_Files_InsertDefaultColor.Enabled = false;
			        this.toolStripMenuItem_For_Text_Files_InsertNumericFormatting.Enabled = false;
			        this.toolStripMenuItem_For_Text_Files_InsertNewColor.Enabled = false;
			        this.toolStripMenuItem_For_Text_Files_InsertPageBreak.Enabled = false;
			        this.editCrawlLogoFileToolStripMenuItem.Enabled = false;
			        this.editCSVMenuFileToolStripMenuItem.Enabled = false;
			        this.editGPITriggerFileToolStripMenuItem.Enabled = true;
		        } else if (Path.GetExtension(this.mText.FileNameBeingEdited) == ".csv") {
			        this.toolStripMenuItem_For_Text_Files_InsertNewline.Enabled = false;
			        this.toolStripMenuItem_For_Text_Files_InsertTab.Enabled = false;
			        this.toolStripMenuItem_For_Text_Files_InsertDefaultColor.Enabled = false;
			        this.toolStripMenuItem_For_Text_Files_InsertNumericFormatting.Enabled = false;
			        this.toolStripMenuItem_For_Text_Files_InsertNewColor.Enabled = false;
			        this.toolStripMenuItem_For_Text_Files_InsertPageBreak.Enabled = false;
			        this.editCrawlLogoFileToolStripMenuItem.Enabled = false;
			        this.editCSVMenuFileToolStripMenuItem.Enabled = true;
			        this.editGPITriggerFileToolStripMenuItem.Enabled = false;		
		        } else {
			        this.toolStripMenuItem_For_Text_Files_InsertNewline.Enabled = true;
			        this.toolStripMenuItem_For_Text_Files_InsertTab.Enabled = true;
			        this.toolStripMenuItem_For_Text_Files_InsertDefaultColor.Enabled = true;
			        this.toolStripMenuItem_For_Text_Files_InsertNumericFormatting.Enabled = true;
			        this.toolStripMenuItem_For_Text_Files_InsertNewColor.Enabled = true;
			        this.toolStripMenuItem_For_Text_Files_InsertPageBreak.Enabled = true;
			        this.editCrawlLogoFileToolStripMenuItem.Enabled = false;
			        this.editCSVMenuFileToolStripMenuItem.Enabled = false;
			        this.editGPITriggerFileToolStripMenuItem.Enabled = false;
		        }
	        } catch( System.Exception ex ) {
		        Utilities.CaptureException( ex, "Main::Opening_contextMenuStrip_For_Text_Files()" );
	        }
        }
        
        private void MouseDown_dateTimePicker_StartTime(object sender, MouseEventArgs e)
        {
            mPlaylist.dateTimePicker_StartTime_ValueChanged(ref this.listView_Playlist, ref this.dateTimePicker_StartTime);
        }

        private void MouseDown_dateTimePicker_EndTime(object sender, MouseEventArgs e)
        {
            mPlaylist.dateTimePicker_EndTime_ValueChanged(ref this.listView_Playlist, ref this.dateTimePicker_EndTime);
        }

        private void MouseDown_dateTimePicker_EndDate(object sender, MouseEventArgs e)
        {
            mPlaylist.dateTimePicker_EndDate_ValueChanged(ref this.listView_Playlist, ref this.dateTimePicker_EndDate);
        }
    }
}
