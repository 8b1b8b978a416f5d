// MainForm's designer part: InitializeComponent, and the control fields that MainForm's other
// files use but do not declare.
namespace JalmeMex
{
    public partial class MainForm
    {
        /// <summary>
        /// Creates the main window's controls, places them and wires them to the handlers in MainForm's files.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.TreeNode treeNode1 = new System.Windows.Forms.TreeNode("Background");
            System.Windows.Forms.TreeNode treeNode2 = new System.Windows.Forms.TreeNode("Tags");
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.pagesLargeImageList = new System.Windows.Forms.ImageList(this.components);
            this.imageList_PageTabs = new System.Windows.Forms.ImageList(this.components);
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.timer2 = new System.Windows.Forms.Timer(this.components);
            this.timer3 = new System.Windows.Forms.Timer(this.components);
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.openFileDialog_AddFile = new System.Windows.Forms.OpenFileDialog();
            this.BW_ChyTVDotNet = new System.ComponentModel.BackgroundWorker();
            this.backgroundWorker_DragDropCopy = new System.ComponentModel.BackgroundWorker();
            this.BW_IngestToPCProject = new System.ComponentModel.BackgroundWorker();
            this.BW_InitialLoad = new System.ComponentModel.BackgroundWorker();
            this.Device_ActiveDataLoad = new System.ComponentModel.BackgroundWorker();
            this.toolStripMenuItem_ChyTV_Dot_Net = new System.Windows.Forms.ToolStripMenuItem();
            this.chyTVNECUSBDriveToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.fileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.updateAllToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this.clearChyTVCardToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.disableALLPersistentGraphicsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.displayDeviceDriveInfoToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.displayLocalTimeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator6 = new System.Windows.Forms.ToolStripSeparator();
            this.chyTVminiWIFISetupToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolsLogFilesToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.chyTVLogFilesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.chyTVPlaylistLogsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.chyTVStatusInfoToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolsLogFilesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparatorApps = new System.Windows.Forms.ToolStripSeparator();
            this.agendaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.digitEZEditToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.takeToAirToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.appsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.settingsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.controlToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.chyTVHelpToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.Help_ViewHelpFiles = new System.Windows.Forms.ToolStripMenuItem();
            this.chyTVWebsiteToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.aboutChyTVToolsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.helpToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.addToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.removeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.fullVideoToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.fileTriggerToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.PlaylistStepToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.PlaylistJumpPointToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.EmptyLineToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.playlistBlockToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ReadPageAtTime = new System.Windows.Forms.ToolStripMenuItem();
            this.RS232ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.addEditBackgroundMusicToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.copyPlaylistToPCToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.copyPlaylistToChyTVToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.contextMenuStrip_Playlist = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.toolStripMenuItem_PlayList_Pages_View_Thumbnails = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem_PlayList_Pages_View_List = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem_PlayList_Pages_View_Details = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem_PlayList_Pages_View = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripMenuItem_PlayList_Pages_Create = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem_PlayList_Pages_Add = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem_PlayList_Pages_Delete = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem_PlayList_Pages_Rename = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem_PlayList_Pages_Paste = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem_PlayList_Pages_Convert = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator18 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripMenuItem_PlayList_Pages_RefreshThumbnail = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem_PlayList_Pages_RefreshAllThumbnails = new System.Windows.Forms.ToolStripMenuItem();
            this.InstantChyTVPageCreate = new System.Windows.Forms.ToolStripSeparator();
            this.instantChyTVPageCreateToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.contextMenuStrip_Playlist_Pages = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.toolStripMenuItem1_Text_Create_TextFile = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem1_Text_Create_CrawlLogoAssocFile = new System.Windows.Forms.ToolStripMenuItem();
            this.menuCSVFileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.createGPICommandFileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem1_Text_Create = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem1_Text_Delete = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem1_Text_Rename = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem_Text_Add = new System.Windows.Forms.ToolStripMenuItem();
            this.contextMenuStrip1_Text = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.toolStripMenuItem_For_Text_Files_InsertNewline = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem_For_Text_Files_InsertTab = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem_For_Text_Files_InsertDefaultColor = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem_For_Text_Files_InsertNumericFormatting = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem_For_Text_Files_InsertNewColor = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem_For_Text_Files_InsertPageBreak = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator21 = new System.Windows.Forms.ToolStripSeparator();
            this.editCrawlLogoFileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.editCSVMenuFileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.editGPITriggerFileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator22 = new System.Windows.Forms.ToolStripSeparator();
            this.locateInctvFileAndADFieldsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.contextMenuStrip_For_Text_Files = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.contextMenuStrip_Device_Text_Files_Insert_Newline = new System.Windows.Forms.ToolStripMenuItem();
            this.contextMenuStrip_Device_Text_Files_Insert_TAB = new System.Windows.Forms.ToolStripMenuItem();
            this.contextMenuStrip_Device_Text_Files_Insert_Default_Color = new System.Windows.Forms.ToolStripMenuItem();
            this.contextMenuStrip_Device_Text_Files_InsertNumericFormatting = new System.Windows.Forms.ToolStripMenuItem();
            this.contextMenuStrip_Device_Text_Files_Insert_New_Color = new System.Windows.Forms.ToolStripMenuItem();
            this.contextMenuStrip_Device_Text_Files_InsertPageBreak = new System.Windows.Forms.ToolStripMenuItem();
            this.contextMenuStrip_Device_Text_Files_EditCSVFile = new System.Windows.Forms.ToolStripMenuItem();
            this.contextMenuStrip_Device_Text_Files = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.toolStripMenuItem_Device_ActiveData_Text_InsertBackslash = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem_Device_ActiveData_Text_InsertNewline = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem_Device_ActiveData_Text_InsertTab = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem_Device_ActiveData_Text_InsertDefaultColor = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem_Device_ActiveData_Text_InsertNumericFormatting = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem_Device_ActiveData_Text_InsertNewColor = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem_Device_ActiveData_Text_InsertSingleShotClock = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem_Device_ActiveData_Text_InsertMACAddress = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem_Device_ActiveData_Text_InsertLogo = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem_Device_ActiveData_Text_InsertFlipbook = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem_Device_ActiveData_Text_InsertTextFile = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem_Device_ActiveData_Text_InsertRandomNumber = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem_Device_ActiveData_Text_InsertCurrentTimeOfDay = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem_Device_ActiveData_Text_InsertVideoClip = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator14 = new System.Windows.Forms.ToolStripSeparator();
            this.contextMenuStrip_Devices_ActiveData_Text_Clear_Text = new System.Windows.Forms.ToolStripMenuItem();
            this.contextMenuStrip_Devices_ActiveData_Text_Clear_Text_Undo = new System.Windows.Forms.ToolStripMenuItem();
            this.contextMenuStrip_Devices_ActiveData_Text = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.toolStripMenuItem_PC_ActiveData_Copy = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem_PC_ActiveData_Paste = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator13 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripMenuItem_PC_ActiveData_Clear_Text = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem_PC_ActiveData_Clear_Text_Undo = new System.Windows.Forms.ToolStripMenuItem();
            this.contextMenuStrip_PC_ActiveData_Text = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.toolStripMenuItem_Devices_ActiveData_ListView_Undo = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem_Devices_ActiveData_ListView_Copy = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem_Devices_ActiveData_ListView_Paste = new System.Windows.Forms.ToolStripMenuItem();
            this.contextMenuStrip_Devices_ActiveData_ListView = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.toolStripMenuItem_Device_Playlist_Pages_Display = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem_Device_Files_Update_Always = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem_Device_Files_Update_When_Different = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem_Device_Files_Delete = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator15 = new System.Windows.Forms.ToolStripSeparator();
            this.show_Custom_Message = new System.Windows.Forms.ToolStripMenuItem();
            this.contextMenuStrip_Device_Files = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.toolStripMenuItem_Device_Playlist_Update = new System.Windows.Forms.ToolStripMenuItem();
            this.contextMenuStrip_Device_Playlist = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.toolStripMenuItem_Files_Add = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem_Files_Delete = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem_Files_Rename = new System.Windows.Forms.ToolStripMenuItem();
            this.contextMenuStrip_Files = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.toolStripMenuItem_FilesWith_Create_Create = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem_FilesWith_Create_Rename_Add = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem_FilesWith_Create_Delete = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem_FilesWith_Create_Rename = new System.Windows.Forms.ToolStripMenuItem();
            this.contextMenuStrip_Files_With_Create = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.contextMenuStrip_Audio_Add = new System.Windows.Forms.ToolStripMenuItem();
            this.contextMenuStrip_Audio_Delete = new System.Windows.Forms.ToolStripMenuItem();
            this.contextMenuStrip_Audio_Rename = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator17 = new System.Windows.Forms.ToolStripSeparator();
            this.createAudioPlaylistToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.metaDataToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.contextMenuStrip_Audio = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.panel_Project = new System.Windows.Forms.Panel();
            this.label_SelectProject = new System.Windows.Forms.Label();
            this.comboBox_ProjectFolders = new System.Windows.Forms.ComboBox();
            this.button_mOpenExplorer = new System.Windows.Forms.Button();
            this.imageButton_Start_Author = new BridarixTV.Author.Util.ImageButton();
            this.pictureBox_Help = new System.Windows.Forms.PictureBox();
            this.m_label_FileFilter = new System.Windows.Forms.Label();
            this.label_CurrentDevice = new System.Windows.Forms.Label();
            this.comboBox_ChyTV_Units = new System.Windows.Forms.ComboBox();
            this.button_SelectChyTV = new System.Windows.Forms.Button();
            this.label_Current_Project = new System.Windows.Forms.Label();
            this.comboBox_CurrentDeviceProject = new System.Windows.Forms.ComboBox();
            this.button_MainForm_Create_Project_To_Device = new System.Windows.Forms.Button();
            this.button_MainForm_Delete_Project_From_Device = new System.Windows.Forms.Button();
            this.label_AD_Start = new System.Windows.Forms.Label();
            this.comboBox_AD_Start = new System.Windows.Forms.ComboBox();
            this.toolStripContainer_Devices_Buttons = new System.Windows.Forms.ToolStripContainer();
            this.button_Devices_Restart = new System.Windows.Forms.Button();
            this.button_Device_Play = new System.Windows.Forms.Button();
            this.button_Device_Pause = new System.Windows.Forms.Button();
            this.button_Device_Stop = new System.Windows.Forms.Button();
            this.button_Devices_FullVideo = new System.Windows.Forms.Button();
            this.button_Devices_UpdateAll = new System.Windows.Forms.Button();
            this.button_Device_Multiple_Updates = new System.Windows.Forms.Button();
            this.checkBox_MonitorPage = new System.Windows.Forms.CheckBox();
            this.label_CurrentPageOnScreen = new System.Windows.Forms.Label();
            this.pictureBox_DiskUsage = new System.Windows.Forms.PictureBox();
            this.label_MainForm_DiskUsage = new System.Windows.Forms.Label();
            this.label_MainForm_DiskUsagePercent = new System.Windows.Forms.Label();
            this.m_NewProgressBar = new JalmeMex.ClassNewProgressBar();
            this.label_Progress = new System.Windows.Forms.Label();
            this.textBox_Progress_Folder = new System.Windows.Forms.TextBox();
            this.textBox_Progress_Files = new System.Windows.Forms.TextBox();
            this.progressBar_Progress = new System.Windows.Forms.ProgressBar();
            this.progressBar_Device_Load = new System.Windows.Forms.ProgressBar();
            this.splitContainer_Devices = new System.Windows.Forms.SplitContainer();
            this.panel_Devices_Left = new System.Windows.Forms.Panel();
            this.panel_Devices_Right = new System.Windows.Forms.Panel();
            this.columnHeader_Device_Pages_FileName = new System.Windows.Forms.ColumnHeader();
            this.columnHeader_Device_Pages_Size = new System.Windows.Forms.ColumnHeader();
            this.columnHeader_Device_Pages_LastModified = new System.Windows.Forms.ColumnHeader();
            this.listView_Device_Pages_Pages = new System.Windows.Forms.ListView();
            this.columnHeader42 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader43 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader44 = new System.Windows.Forms.ColumnHeader();
            this.listView_Device_Playlist_Pages = new System.Windows.Forms.ListView();
            this.columnHeader_Device_Playlist_Page = new System.Windows.Forms.ColumnHeader();
            this.columnHeader_Device_Playlist_Position = new System.Windows.Forms.ColumnHeader();
            this.columnHeader_Device_Playlist_Time = new System.Windows.Forms.ColumnHeader();
            this.columnHeader_Device_Playlist_Effect = new System.Windows.Forms.ColumnHeader();
            this.columnHeader_Device_Playlist_StartDate = new System.Windows.Forms.ColumnHeader();
            this.columnHeader_Device_Playlist_EndDate = new System.Windows.Forms.ColumnHeader();
            this.columnHeader_Device_Playlist_ExcludeDate = new System.Windows.Forms.ColumnHeader();
            this.columnHeader_Device_Playlist_StartTime = new System.Windows.Forms.ColumnHeader();
            this.columnHeader_Device_Playlist_EndTime = new System.Windows.Forms.ColumnHeader();
            this.columnHeader_Device_Playlist_ExcludeTime = new System.Windows.Forms.ColumnHeader();
            this.listView_Device_Playlist = new System.Windows.Forms.ListView();
            this.columnHeader37 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader38 = new System.Windows.Forms.ColumnHeader();
            this.listView_Device_ActiveData = new System.Windows.Forms.ListView();
            this.textBox_Device_ActiveData = new System.Windows.Forms.TextBox();
            this.columnHeader39 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader40 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader41 = new System.Windows.Forms.ColumnHeader();
            this.listView_Device_Text_Pages = new System.Windows.Forms.ListView();
            this.textBox_Device_Text = new System.Windows.Forms.TextBox();
            this.columnHeader45 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader46 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader47 = new System.Windows.Forms.ColumnHeader();
            this.listView_Device_Audio_Pages = new System.Windows.Forms.ListView();
            this.columnHeader48 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader49 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader50 = new System.Windows.Forms.ColumnHeader();
            this.listView_Device_Logos_Pages = new System.Windows.Forms.ListView();
            this.columnHeader51 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader52 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader53 = new System.Windows.Forms.ColumnHeader();
            this.listView_Device_Flipbooks_Pages = new System.Windows.Forms.ListView();
            this.columnHeader54 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader55 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader56 = new System.Windows.Forms.ColumnHeader();
            this.listView_Device_VideoClips_Pages = new System.Windows.Forms.ListView();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
            this.listView_Device_Playlist_Files = new System.Windows.Forms.ListView();
            this.columnHeader4 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader5 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader6 = new System.Windows.Forms.ColumnHeader();
            this.listView_Device_AD_Files = new System.Windows.Forms.ListView();
            this.textBox_ChyTVDotNetStatus = new System.Windows.Forms.TextBox();
            this.ProjectPanel = new System.Windows.Forms.Panel();
            this.customTabControl_ProjectTabs = new System.Windows.Forms.CustomTabControl();
            this.tabPage_Playlists = new System.Windows.Forms.TabPage();
            this.tabPage_Pages = new System.Windows.Forms.TabPage();
            this.tabPage_ActiveData = new System.Windows.Forms.TabPage();
            this.tabPage_Text = new System.Windows.Forms.TabPage();
            this.tabPage_Audio = new System.Windows.Forms.TabPage();
            this.tabPage_Logos = new System.Windows.Forms.TabPage();
            this.tabPage_Flipbooks = new System.Windows.Forms.TabPage();
            this.tabPage_VideoClips = new System.Windows.Forms.TabPage();
            this.splitContainer_Playlists = new System.Windows.Forms.SplitContainer();
            this.columnHeader_FileName = new System.Windows.Forms.ColumnHeader();
            this.columnHeader_Size = new System.Windows.Forms.ColumnHeader();
            this.columnHeader_LastModified = new System.Windows.Forms.ColumnHeader();
            this.listView_PC_Playlists_Page_Files = new System.Windows.Forms.ListView();
            this.columnHeader7 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader8 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader9 = new System.Windows.Forms.ColumnHeader();
            this.listView_PC_Playlist_Files = new System.Windows.Forms.ListView();
            this.splitContainer_Playlists_Right = new System.Windows.Forms.SplitContainer();
            this.columnHeader_Page = new System.Windows.Forms.ColumnHeader();
            this.columnHeader_Pos = new System.Windows.Forms.ColumnHeader();
            this.columnHeader_Time = new System.Windows.Forms.ColumnHeader();
            this.columnHeader_Effect = new System.Windows.Forms.ColumnHeader();
            this.columnHeader_StartDate = new System.Windows.Forms.ColumnHeader();
            this.columnHeader_EndDate = new System.Windows.Forms.ColumnHeader();
            this.columnHeader_ExcludeDate = new System.Windows.Forms.ColumnHeader();
            this.columnHeader_StartTime = new System.Windows.Forms.ColumnHeader();
            this.columnHeader_EndTime = new System.Windows.Forms.ColumnHeader();
            this.columnHeader_ExcludeTime = new System.Windows.Forms.ColumnHeader();
            this.listView_Playlist = new System.Windows.Forms.ListView();
            this.pictureBox_Playlist_Item_Property = new System.Windows.Forms.PictureBox();
            this.label1 = new System.Windows.Forms.Label();
            this.dateTimePicker_DisplayTime = new System.Windows.Forms.DateTimePicker();
            this.label_PageEffect = new System.Windows.Forms.Label();
            this.comboBox_PageEffect = new System.Windows.Forms.ComboBox();
            this.label_StartDate = new System.Windows.Forms.Label();
            this.dateTimePicker_StartDate = new System.Windows.Forms.DateTimePicker();
            this.dateTimePicker_EndDate = new System.Windows.Forms.DateTimePicker();
            this.checkBox_ExcludeDates = new System.Windows.Forms.CheckBox();
            this.label_StartTime = new System.Windows.Forms.Label();
            this.dateTimePicker_StartTime = new System.Windows.Forms.DateTimePicker();
            this.dateTimePicker_EndTime = new System.Windows.Forms.DateTimePicker();
            this.checkBox_ExcludeTimes = new System.Windows.Forms.CheckBox();
            this.label2 = new System.Windows.Forms.Label();
            this.textBox_MTWHFSU = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.splitContainer_Pages_1 = new System.Windows.Forms.SplitContainer();
            this.columnHeader16 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader17 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader18 = new System.Windows.Forms.ColumnHeader();
            this.listView_PC_Pages_Pages_Files = new System.Windows.Forms.ListView();
            this.splitContainer_Pages_2 = new System.Windows.Forms.SplitContainer();
            this.pictureBox_Preview_Header = new System.Windows.Forms.PictureBox();
            this.label_Preview_PageName = new System.Windows.Forms.Label();
            this.panel_Preview_Base = new System.Windows.Forms.Panel();
            this.panel_Preview = new System.Windows.Forms.Panel();
            this.splitContainer_pages_3 = new System.Windows.Forms.SplitContainer();
            this.pictureBox_Layout_Header = new System.Windows.Forms.PictureBox();
            this.treeView_Layout = new System.Windows.Forms.TreeView();
            this.pictureBox_Properties_Header = new System.Windows.Forms.PictureBox();
            this.propertyGrid_Preview = new System.Windows.Forms.PropertyGrid();
            this.splitContainer_ActiveData = new System.Windows.Forms.SplitContainer();
            this.columnHeader_ActiveData_Entry = new System.Windows.Forms.ColumnHeader();
            this.columnHeader_ActiveData_Data = new System.Windows.Forms.ColumnHeader();
            this.listView_PC_ActiveData = new System.Windows.Forms.ListView();
            this.columnHeader10 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader11 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader12 = new System.Windows.Forms.ColumnHeader();
            this.listView_PC_AD_Files = new System.Windows.Forms.ListView();
            this.textBox_ActiveData = new System.Windows.Forms.TextBox();
            this.splitContainer_Text = new System.Windows.Forms.SplitContainer();
            this.columnHeader19 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader20 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader21 = new System.Windows.Forms.ColumnHeader();
            this.listView_PC_Text_Files = new System.Windows.Forms.ListView();
            this.label_Text_Tab = new System.Windows.Forms.Label();
            this.textBox_PC_Text = new System.Windows.Forms.TextBox();
            this.splitContainer_Audio = new System.Windows.Forms.SplitContainer();
            this.columnHeader25 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader26 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader27 = new System.Windows.Forms.ColumnHeader();
            this.listView_PC_AudioClip_Files = new System.Windows.Forms.ListView();
            this.axWindowsMediaPlayer1_AudioClips = new AxWMPLib.AxWindowsMediaPlayer();
            this.splitContainer_Logos = new System.Windows.Forms.SplitContainer();
            this.columnHeader31 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader32 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader33 = new System.Windows.Forms.ColumnHeader();
            this.listView_PC_Logo_Files = new System.Windows.Forms.ListView();
            this.splitContainer1_Logos_Image_Properties = new System.Windows.Forms.SplitContainer();
            this.pictureBox_Logos = new System.Windows.Forms.PictureBox();
            this.pictureBox_Logos_Properties = new System.Windows.Forms.PictureBox();
            this.propertyGrid1_Logos_Properties = new System.Windows.Forms.PropertyGrid();
            this.splitContainer_Flipbooks = new System.Windows.Forms.SplitContainer();
            this.columnHeader34 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader35 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader36 = new System.Windows.Forms.ColumnHeader();
            this.listView_PC_Flipbook_Files = new System.Windows.Forms.ListView();
            this.splitContainer1_Flipbook_Image_Properties = new System.Windows.Forms.SplitContainer();
            this.pictureBox_Flipbooks = new System.Windows.Forms.PictureBox();
            this.toolStripContainer1_Flipbook_Image = new System.Windows.Forms.ToolStripContainer();
            this.button_Flipbooks_Rewind = new System.Windows.Forms.Button();
            this.button_Flipbooks_Previous = new System.Windows.Forms.Button();
            this.button_Flipbooks_Play = new System.Windows.Forms.Button();
            this.button_Flipbooks_Next = new System.Windows.Forms.Button();
            this.button_Flipbooks_Forward = new System.Windows.Forms.Button();
            this.pictureBox_Flipbooks_Properties = new System.Windows.Forms.PictureBox();
            this.propertyGrid1_Flipbooks_Properties = new System.Windows.Forms.PropertyGrid();
            this.splitContainer_VideoClips = new System.Windows.Forms.SplitContainer();
            this.columnHeader28 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader29 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader30 = new System.Windows.Forms.ColumnHeader();
            this.listView_PC_VideoClip_Files = new System.Windows.Forms.ListView();
            this.axWindowsMediaPlayer1_VideoClips = new AxWMPLib.AxWindowsMediaPlayer();
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.SuspendLayout();
            treeNode1.Name = "Background";
            treeNode1.Text = "Background";
            treeNode2.Name = "Tags";
            treeNode2.Text = "Tags";
            // 
            // imageList1
            // 
            this.imageList1.ColorDepth = System.Windows.Forms.ColorDepth.Depth32Bit;
            this.imageList1.ImageSize = new System.Drawing.Size(16, 16);
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // pagesLargeImageList
            // 
            this.pagesLargeImageList.ColorDepth = System.Windows.Forms.ColorDepth.Depth32Bit;
            this.pagesLargeImageList.ImageSize = new System.Drawing.Size(128, 72);
            this.pagesLargeImageList.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // imageList_PageTabs
            // 
            this.imageList_PageTabs.ColorDepth = System.Windows.Forms.ColorDepth.Depth32Bit;
            this.imageList_PageTabs.ImageSize = new System.Drawing.Size(16, 16);
            this.imageList_PageTabs.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // timer1
            // 
            this.timer1.Enabled = true;
            this.timer1.Interval = 1000;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // timer2
            // 
            this.timer2.Interval = 2000;
            this.timer2.Tick += new System.EventHandler(this.timer2_Tick);
            // 
            // timer3
            // 
            this.timer3.Interval = 500;
            this.timer3.Tick += new System.EventHandler(this.timer3_Tick);
            // 
            // toolTip1
            // 
            // 
            // openFileDialog_AddFile
            // 
            this.openFileDialog_AddFile.Multiselect = true;
            // 
            // BW_ChyTVDotNet
            // 
            this.BW_ChyTVDotNet.WorkerReportsProgress = true;
            this.BW_ChyTVDotNet.WorkerSupportsCancellation = true;
            this.BW_ChyTVDotNet.DoWork += new System.ComponentModel.DoWorkEventHandler(this.BW_BridarixTVDotNet_DoWork);
            this.BW_ChyTVDotNet.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.BW_BridarixTVDotNet_ProgressChanged);
            this.BW_ChyTVDotNet.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.BW_BridarixTVDotNet_RunWorkerCompleted);
            // 
            // backgroundWorker_DragDropCopy
            // 
            this.backgroundWorker_DragDropCopy.WorkerReportsProgress = true;
            this.backgroundWorker_DragDropCopy.WorkerSupportsCancellation = true;
            this.backgroundWorker_DragDropCopy.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorker_DragDropCopy_DoWork);
            this.backgroundWorker_DragDropCopy.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.backgroundWorker_DragDropCopy_ProgressChanged);
            this.backgroundWorker_DragDropCopy.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.backgroundWorker_DragDropCopy_RunWorkerCompleted);
            // 
            // BW_IngestToPCProject
            // 
            this.BW_IngestToPCProject.WorkerReportsProgress = true;
            this.BW_IngestToPCProject.WorkerSupportsCancellation = true;
            this.BW_IngestToPCProject.DoWork += new System.ComponentModel.DoWorkEventHandler(this.BW_IngestToPCProject_DoWork);
            this.BW_IngestToPCProject.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.BW_IngestToPCProject_ProgressChanged);
            this.BW_IngestToPCProject.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.BW_IngestToPCProject_RunWorkerCompleted);
            // 
            // BW_InitialLoad
            // 
            this.BW_InitialLoad.WorkerReportsProgress = true;
            this.BW_InitialLoad.WorkerSupportsCancellation = true;
            this.BW_InitialLoad.DoWork += new System.ComponentModel.DoWorkEventHandler(this.BW_InitialLoad_DoWork);
            this.BW_InitialLoad.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.BW_InitialLoad_ProgressChanged);
            this.BW_InitialLoad.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.BW_InitialLoad_Completed);
            // 
            // Device_ActiveDataLoad
            // 
            this.Device_ActiveDataLoad.WorkerReportsProgress = true;
            this.Device_ActiveDataLoad.WorkerSupportsCancellation = true;
            this.Device_ActiveDataLoad.DoWork += new System.ComponentModel.DoWorkEventHandler(this.Device_ActiveDataLoad_DoWork);
            this.Device_ActiveDataLoad.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.Device_ActiveDataLoad_ProgressChanged);
            this.Device_ActiveDataLoad.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.Device_ActiveDataLoad_RunWorkerCompleted);
            // 
            // toolStripMenuItem_ChyTV_Dot_Net
            // 
            this.toolStripMenuItem_ChyTV_Dot_Net.Text = "Upload Project to ChyTV.Net...";
            this.toolStripMenuItem_ChyTV_Dot_Net.Name = "toolStripMenuItem_ChyTV_Dot_Net";
            this.toolStripMenuItem_ChyTV_Dot_Net.Click += new System.EventHandler(this.toolStripMenuItem_BridarixTV_Dot_Net_Click);
            // 
            // chyTVNECUSBDriveToolStripMenuItem
            // 
            this.chyTVNECUSBDriveToolStripMenuItem.Text = "Copy Projects to USB Drive...";
            this.chyTVNECUSBDriveToolStripMenuItem.Name = "chyTVNECUSBDriveToolStripMenuItem";
            this.chyTVNECUSBDriveToolStripMenuItem.Click += new System.EventHandler(this.chyTVNECUSBDriveToolStripMenuItem_Click);
            // 
            // fileToolStripMenuItem
            // 
            this.fileToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem_ChyTV_Dot_Net,
            this.chyTVNECUSBDriveToolStripMenuItem});
            this.fileToolStripMenuItem.Text = "&File";
            this.fileToolStripMenuItem.Name = "fileToolStripMenuItem";
            // 
            // updateAllToolStripMenuItem
            // 
            this.updateAllToolStripMenuItem.Text = "Update All";
            this.updateAllToolStripMenuItem.Name = "updateAllToolStripMenuItem";
            this.updateAllToolStripMenuItem.Click += new System.EventHandler(this.updateAllToolStripMenuItem_Click);
            // 
            // toolStripSeparator5
            // 
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            // 
            // clearChyTVCardToolStripMenuItem
            // 
            this.clearChyTVCardToolStripMenuItem.Text = "Clear Unit Project";
            this.clearChyTVCardToolStripMenuItem.Name = "clearChyTVCardToolStripMenuItem";
            this.clearChyTVCardToolStripMenuItem.Click += new System.EventHandler(this.clearQuaveZaCardToolStripMenuItem_Click);
            // 
            // disableALLPersistentGraphicsToolStripMenuItem
            // 
            this.disableALLPersistentGraphicsToolStripMenuItem.Text = "Disable ALL Persistent Graphics";
            this.disableALLPersistentGraphicsToolStripMenuItem.Name = "disableALLPersistentGraphicsToolStripMenuItem";
            this.disableALLPersistentGraphicsToolStripMenuItem.Click += new System.EventHandler(this.disableALLPersistentGraphicsToolStripMenuItem_Click);
            // 
            // displayDeviceDriveInfoToolStripMenuItem
            // 
            this.displayDeviceDriveInfoToolStripMenuItem.Text = "Display Unit Drive Info...";
            this.displayDeviceDriveInfoToolStripMenuItem.Name = "displayDeviceDriveInfoToolStripMenuItem";
            this.displayDeviceDriveInfoToolStripMenuItem.Click += new System.EventHandler(this.displayDeviceDriveInfoToolStripMenuItem_Click);
            // 
            // displayLocalTimeToolStripMenuItem
            // 
            this.displayLocalTimeToolStripMenuItem.Text = "Display Local Time";
            this.displayLocalTimeToolStripMenuItem.Name = "displayLocalTimeToolStripMenuItem";
            this.displayLocalTimeToolStripMenuItem.Click += new System.EventHandler(this.displayLocalTimeToolStripMenuItem_Click);
            // 
            // toolStripSeparator6
            // 
            this.toolStripSeparator6.Name = "toolStripSeparator6";
            // 
            // chyTVminiWIFISetupToolStripMenuItem
            // 
            this.chyTVminiWIFISetupToolStripMenuItem.Text = "ChyTV mini WIFI Setup...";
            this.chyTVminiWIFISetupToolStripMenuItem.Name = "chyTVminiWIFISetupToolStripMenuItem";
            this.chyTVminiWIFISetupToolStripMenuItem.Click += new System.EventHandler(this.chyTVminiWIFISetupToolStripMenuItem_Click);
            // 
            // toolsLogFilesToolStripMenuItem1
            // 
            this.toolsLogFilesToolStripMenuItem1.Text = "Tools Log Files...";
            this.toolsLogFilesToolStripMenuItem1.Name = "toolsLogFilesToolStripMenuItem1";
            this.toolsLogFilesToolStripMenuItem1.Click += new System.EventHandler(this.toolsLogFilesToolStripMenuItem1_Click);
            // 
            // chyTVLogFilesToolStripMenuItem
            // 
            this.chyTVLogFilesToolStripMenuItem.Text = "ChyTV Log Files...";
            this.chyTVLogFilesToolStripMenuItem.Name = "chyTVLogFilesToolStripMenuItem";
            this.chyTVLogFilesToolStripMenuItem.Click += new System.EventHandler(this.chyTVLogFilesToolStripMenuItem_Click);
            // 
            // chyTVPlaylistLogsToolStripMenuItem
            // 
            this.chyTVPlaylistLogsToolStripMenuItem.Text = "ChyTV Playlist Logs...";
            this.chyTVPlaylistLogsToolStripMenuItem.Name = "chyTVPlaylistLogsToolStripMenuItem";
            this.chyTVPlaylistLogsToolStripMenuItem.Click += new System.EventHandler(this.chyTVPlaylistLogsToolStripMenuItem_Click);
            // 
            // chyTVStatusInfoToolStripMenuItem
            // 
            this.chyTVStatusInfoToolStripMenuItem.Text = "ChyTV Status Info...";
            this.chyTVStatusInfoToolStripMenuItem.Name = "chyTVStatusInfoToolStripMenuItem";
            this.chyTVStatusInfoToolStripMenuItem.Click += new System.EventHandler(this.chyTVStatusInfoToolStripMenuItem_Click);
            // 
            // toolsLogFilesToolStripMenuItem
            // 
            this.toolsLogFilesToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolsLogFilesToolStripMenuItem1,
            this.chyTVLogFilesToolStripMenuItem,
            this.chyTVPlaylistLogsToolStripMenuItem,
            this.chyTVStatusInfoToolStripMenuItem});
            this.toolsLogFilesToolStripMenuItem.Text = "Log Files";
            this.toolsLogFilesToolStripMenuItem.Name = "toolsLogFilesToolStripMenuItem";
            this.toolsLogFilesToolStripMenuItem.Click += new System.EventHandler(this.toolsLogFilesToolStripMenuItem_Click);
            this.toolsLogFilesToolStripMenuItem.DropDownOpened += new System.EventHandler(this.DropDownOpened_toolsLogFiles);
            // 
            // toolStripSeparatorApps
            // 
            this.toolStripSeparatorApps.Name = "toolStripSeparatorApps";
            // 
            // agendaToolStripMenuItem
            // 
            this.agendaToolStripMenuItem.Text = "Agenda...";
            this.agendaToolStripMenuItem.Name = "agendaToolStripMenuItem";
            this.agendaToolStripMenuItem.Click += new System.EventHandler(this.Click_agendaToolStripMenuItem);
            // 
            // digitEZEditToolStripMenuItem
            // 
            this.digitEZEditToolStripMenuItem.Text = "EZ Edit...";
            this.digitEZEditToolStripMenuItem.Name = "digitEZEditToolStripMenuItem";
            this.digitEZEditToolStripMenuItem.Click += new System.EventHandler(this.Click_digitEZEditToolStripMenuItem);
            // 
            // takeToAirToolStripMenuItem
            // 
            this.takeToAirToolStripMenuItem.Text = "Take To Air...";
            this.takeToAirToolStripMenuItem.Name = "takeToAirToolStripMenuItem";
            this.takeToAirToolStripMenuItem.Click += new System.EventHandler(this.Click_takeToAirToolStripMenuItem);
            // 
            // appsToolStripMenuItem
            // 
            this.appsToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.agendaToolStripMenuItem,
            this.digitEZEditToolStripMenuItem,
            this.takeToAirToolStripMenuItem});
            this.appsToolStripMenuItem.Text = "Apps";
            this.appsToolStripMenuItem.Name = "appsToolStripMenuItem";
            // 
            // controlToolStripMenuItem
            // 
            this.controlToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.updateAllToolStripMenuItem,
            this.toolStripSeparator5,
            this.clearChyTVCardToolStripMenuItem,
            this.disableALLPersistentGraphicsToolStripMenuItem,
            this.displayDeviceDriveInfoToolStripMenuItem,
            this.displayLocalTimeToolStripMenuItem,
            this.toolStripSeparator6,
            this.chyTVminiWIFISetupToolStripMenuItem,
            this.toolsLogFilesToolStripMenuItem,
            this.toolStripSeparatorApps,
            this.appsToolStripMenuItem,
            this.settingsToolStripMenuItem});
            this.settingsToolStripMenuItem.Text = "&Settings...";
            this.settingsToolStripMenuItem.Name = "settingsToolStripMenuItem";
            this.settingsToolStripMenuItem.Click += new System.EventHandler(this.Click_settingsToolStripMenuItem);
            this.controlToolStripMenuItem.Text = "&Control";
            this.controlToolStripMenuItem.Name = "controlToolStripMenuItem";
            // 
            // chyTVHelpToolStripMenuItem
            // 
            this.chyTVHelpToolStripMenuItem.Text = "ChyTV Help";
            this.chyTVHelpToolStripMenuItem.Name = "chyTVHelpToolStripMenuItem";
            this.chyTVHelpToolStripMenuItem.Click += new System.EventHandler(this.quaveZaHelpToolStripMenuItem_Click);
            // 
            // Help_ViewHelpFiles
            // 
            this.Help_ViewHelpFiles.Text = "View Help Files...";
            this.Help_ViewHelpFiles.Name = "Help_ViewHelpFiles";
            this.Help_ViewHelpFiles.Click += new System.EventHandler(this.Help_ViewHelpFiles_Click);
            // 
            // chyTVWebsiteToolStripMenuItem
            // 
            this.chyTVWebsiteToolStripMenuItem.Text = "ChyTV Website";
            this.chyTVWebsiteToolStripMenuItem.Name = "chyTVWebsiteToolStripMenuItem";
            this.chyTVWebsiteToolStripMenuItem.Click += new System.EventHandler(this.bridarixTVWebsiteToolStripMenuItem_Click_1);
            // 
            // aboutChyTVToolsToolStripMenuItem
            // 
            this.aboutChyTVToolsToolStripMenuItem.Text = "About ChyTV Tools...";
            this.aboutChyTVToolsToolStripMenuItem.Name = "aboutChyTVToolsToolStripMenuItem";
            this.aboutChyTVToolsToolStripMenuItem.Click += new System.EventHandler(this.aboutChyTVToolsToolStripMenuItem_Click);
            // 
            // helpToolStripMenuItem
            // 
            this.helpToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.chyTVHelpToolStripMenuItem,
            this.Help_ViewHelpFiles,
            this.chyTVWebsiteToolStripMenuItem,
            this.aboutChyTVToolsToolStripMenuItem});
            this.helpToolStripMenuItem.Text = "&Help";
            this.helpToolStripMenuItem.Name = "helpToolStripMenuItem";
            // 
            // addToolStripMenuItem
            // 
            this.addToolStripMenuItem.Text = "Add";
            this.addToolStripMenuItem.Name = "addToolStripMenuItem";
            this.addToolStripMenuItem.Click += new System.EventHandler(this.addToolStripMenuItem_Click);
            // 
            // removeToolStripMenuItem
            // 
            this.removeToolStripMenuItem.Text = "Remove";
            this.removeToolStripMenuItem.Name = "removeToolStripMenuItem";
            this.removeToolStripMenuItem.Click += new System.EventHandler(this.removeToolStripMenuItem_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            // 
            // fullVideoToolStripMenuItem
            // 
            this.fullVideoToolStripMenuItem.Text = "Full Video";
            this.fullVideoToolStripMenuItem.Name = "fullVideoToolStripMenuItem";
            this.fullVideoToolStripMenuItem.Click += new System.EventHandler(this.fullVideoToolStripMenuItem_Click_1);
            // 
            // fileTriggerToolStripMenuItem
            // 
            this.fileTriggerToolStripMenuItem.Text = "File Trigger";
            this.fileTriggerToolStripMenuItem.Name = "fileTriggerToolStripMenuItem";
            this.fileTriggerToolStripMenuItem.Click += new System.EventHandler(this.fileTriggerToolStripMenuItem_Click);
            // 
            // PlaylistStepToolStripMenuItem
            // 
            this.PlaylistStepToolStripMenuItem.Text = "Playlist Step";
            this.PlaylistStepToolStripMenuItem.Name = "PlaylistStepToolStripMenuItem";
            this.PlaylistStepToolStripMenuItem.Click += new System.EventHandler(this.PlaylistStepToolStripMenuItem_Click);
            // 
            // PlaylistJumpPointToolStripMenuItem
            // 
            this.PlaylistJumpPointToolStripMenuItem.Text = "Playlist Jump Point";
            this.PlaylistJumpPointToolStripMenuItem.Name = "PlaylistJumpPointToolStripMenuItem";
            this.PlaylistJumpPointToolStripMenuItem.Click += new System.EventHandler(this.PlaylistJumpPointToolStripMenuItem_Click);
            // 
            // EmptyLineToolStripMenuItem
            // 
            this.EmptyLineToolStripMenuItem.Text = "Empty Line";
            this.EmptyLineToolStripMenuItem.Name = "EmptyLineToolStripMenuItem";
            this.EmptyLineToolStripMenuItem.Click += new System.EventHandler(this.EmptyLineToolStripMenuItem_Click);
            // 
            // playlistBlockToolStripMenuItem
            // 
            this.playlistBlockToolStripMenuItem.Text = "Playlist Block";
            this.playlistBlockToolStripMenuItem.Name = "playlistBlockToolStripMenuItem";
            this.playlistBlockToolStripMenuItem.Click += new System.EventHandler(this.PlaylistBlockToolStripMenuItem_Click);
            // 
            // ReadPageAtTime
            // 
            this.ReadPageAtTime.Text = "Read Page At Time";
            this.ReadPageAtTime.Name = "ReadPageAtTime";
            this.ReadPageAtTime.Click += new System.EventHandler(this.ReadPageAtTime_Click);
            // 
            // RS232ToolStripMenuItem
            // 
            this.RS232ToolStripMenuItem.Text = "RS232";
            this.RS232ToolStripMenuItem.Name = "RS232ToolStripMenuItem";
            this.RS232ToolStripMenuItem.Click += new System.EventHandler(this.RS232ToolStripMenuItem_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            // 
            // addEditBackgroundMusicToolStripMenuItem
            // 
            this.addEditBackgroundMusicToolStripMenuItem.Text = "Add/Edit Background Music...";
            this.addEditBackgroundMusicToolStripMenuItem.Name = "addEditBackgroundMusicToolStripMenuItem";
            this.addEditBackgroundMusicToolStripMenuItem.Click += new System.EventHandler(this.addEditBackgroundMusicToolStripMenuItem_Click);
            // 
            // copyPlaylistToPCToolStripMenuItem
            // 
            this.copyPlaylistToPCToolStripMenuItem.Text = "Copy Playlist to PC";
            this.copyPlaylistToPCToolStripMenuItem.Name = "copyPlaylistToPCToolStripMenuItem";
            this.copyPlaylistToPCToolStripMenuItem.Click += new System.EventHandler(this.copyPlaylistToPCToolStripMenuItem_Click);
            // 
            // copyPlaylistToChyTVToolStripMenuItem
            // 
            this.copyPlaylistToChyTVToolStripMenuItem.Text = "Copy Playlist to ChyTV";
            this.copyPlaylistToChyTVToolStripMenuItem.Name = "copyPlaylistToChyTVToolStripMenuItem";
            this.copyPlaylistToChyTVToolStripMenuItem.Click += new System.EventHandler(this.copyPlaylistToQuaveZaToolStripMenuItem_Click);
            // 
            // contextMenuStrip_Playlist
            // 
            this.contextMenuStrip_Playlist.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.addToolStripMenuItem,
            this.removeToolStripMenuItem,
            this.toolStripSeparator1,
            this.fullVideoToolStripMenuItem,
            this.fileTriggerToolStripMenuItem,
            this.PlaylistStepToolStripMenuItem,
            this.PlaylistJumpPointToolStripMenuItem,
            this.EmptyLineToolStripMenuItem,
            this.playlistBlockToolStripMenuItem,
            this.ReadPageAtTime,
            this.RS232ToolStripMenuItem,
            this.toolStripSeparator2,
            this.addEditBackgroundMusicToolStripMenuItem,
            this.copyPlaylistToPCToolStripMenuItem,
            this.copyPlaylistToChyTVToolStripMenuItem});
            this.contextMenuStrip_Playlist.Name = "contextMenuStrip_Playlist";
            this.contextMenuStrip_Playlist.Opening += new System.ComponentModel.CancelEventHandler(this.contextMenuStrip_Playlist_Opening);
            // 
            // toolStripMenuItem_PlayList_Pages_View_Thumbnails
            // 
            this.toolStripMenuItem_PlayList_Pages_View_Thumbnails.Text = "Thumbnails";
            this.toolStripMenuItem_PlayList_Pages_View_Thumbnails.Name = "toolStripMenuItem_PlayList_Pages_View_Thumbnails";
            this.toolStripMenuItem_PlayList_Pages_View_Thumbnails.Click += new System.EventHandler(this.toolStripMenuItem_PlayList_Pages_View_Thumbnails_Click);
            // 
            // toolStripMenuItem_PlayList_Pages_View_List
            // 
            this.toolStripMenuItem_PlayList_Pages_View_List.Text = "List";
            this.toolStripMenuItem_PlayList_Pages_View_List.Name = "toolStripMenuItem_PlayList_Pages_View_List";
            this.toolStripMenuItem_PlayList_Pages_View_List.Click += new System.EventHandler(this.toolStripMenuItem_PlayList_Pages_View_List_Click);
            // 
            // toolStripMenuItem_PlayList_Pages_View_Details
            // 
            this.toolStripMenuItem_PlayList_Pages_View_Details.Text = "Details";
            this.toolStripMenuItem_PlayList_Pages_View_Details.Name = "toolStripMenuItem_PlayList_Pages_View_Details";
            this.toolStripMenuItem_PlayList_Pages_View_Details.Click += new System.EventHandler(this.toolStripMenuItem_PlayList_Pages_View_Details_Click);
            // 
            // toolStripMenuItem_PlayList_Pages_View
            // 
            this.toolStripMenuItem_PlayList_Pages_View.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem_PlayList_Pages_View_Thumbnails,
            this.toolStripMenuItem_PlayList_Pages_View_List,
            this.toolStripMenuItem_PlayList_Pages_View_Details});
            this.toolStripMenuItem_PlayList_Pages_View.Text = "View";
            this.toolStripMenuItem_PlayList_Pages_View.Name = "toolStripMenuItem_PlayList_Pages_View";
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            // 
            // toolStripMenuItem_PlayList_Pages_Create
            // 
            this.toolStripMenuItem_PlayList_Pages_Create.Text = "Create";
            this.toolStripMenuItem_PlayList_Pages_Create.Name = "toolStripMenuItem_PlayList_Pages_Create";
            this.toolStripMenuItem_PlayList_Pages_Create.Click += new System.EventHandler(this.toolStripMenuItem_PlayList_Pages_Create_Click);
            // 
            // toolStripMenuItem_PlayList_Pages_Add
            // 
            this.toolStripMenuItem_PlayList_Pages_Add.Text = "Add...";
            this.toolStripMenuItem_PlayList_Pages_Add.Name = "toolStripMenuItem_PlayList_Pages_Add";
            this.toolStripMenuItem_PlayList_Pages_Add.Click += new System.EventHandler(this.toolStripMenuItem_Playlist_Pages_Add_Click);
            // 
            // toolStripMenuItem_PlayList_Pages_Delete
            // 
            this.toolStripMenuItem_PlayList_Pages_Delete.Text = "Delete";
            this.toolStripMenuItem_PlayList_Pages_Delete.Name = "toolStripMenuItem_PlayList_Pages_Delete";
            this.toolStripMenuItem_PlayList_Pages_Delete.Click += new System.EventHandler(this.toolStripMenuItem_PlayList_Pages_Delete_Click);
            // 
            // toolStripMenuItem_PlayList_Pages_Rename
            // 
            this.toolStripMenuItem_PlayList_Pages_Rename.Text = "Rename";
            this.toolStripMenuItem_PlayList_Pages_Rename.Name = "toolStripMenuItem_PlayList_Pages_Rename";
            this.toolStripMenuItem_PlayList_Pages_Rename.Click += new System.EventHandler(this.toolStripMenuItem_PlayList_Pages_Rename_Click);
            // 
            // toolStripMenuItem_PlayList_Pages_Paste
            // 
            this.toolStripMenuItem_PlayList_Pages_Paste.Text = "Paste";
            this.toolStripMenuItem_PlayList_Pages_Paste.Name = "toolStripMenuItem_PlayList_Pages_Paste";
            this.toolStripMenuItem_PlayList_Pages_Paste.Click += new System.EventHandler(this.toolStripMenuItem_PlayList_Pages_Paste_Click);
            // 
            // toolStripMenuItem_PlayList_Pages_Convert
            // 
            this.toolStripMenuItem_PlayList_Pages_Convert.Text = "Convert";
            this.toolStripMenuItem_PlayList_Pages_Convert.Name = "toolStripMenuItem_PlayList_Pages_Convert";
            this.toolStripMenuItem_PlayList_Pages_Convert.Click += new System.EventHandler(this.toolStripMenuItem_PlayList_Pages_Convert_Click);
            // 
            // toolStripSeparator18
            // 
            this.toolStripSeparator18.Name = "toolStripSeparator18";
            // 
            // toolStripMenuItem_PlayList_Pages_RefreshThumbnail
            // 
            this.toolStripMenuItem_PlayList_Pages_RefreshThumbnail.Text = "Refresh Thumbnail";
            this.toolStripMenuItem_PlayList_Pages_RefreshThumbnail.Name = "toolStripMenuItem_PlayList_Pages_RefreshThumbnail";
            this.toolStripMenuItem_PlayList_Pages_RefreshThumbnail.Click += new System.EventHandler(this.toolStripMenuItem_PlayList_Pages_RefreshThumbnail_Click);
            // 
            // toolStripMenuItem_PlayList_Pages_RefreshAllThumbnails
            // 
            this.toolStripMenuItem_PlayList_Pages_RefreshAllThumbnails.Text = "Refresh All Thumbnails";
            this.toolStripMenuItem_PlayList_Pages_RefreshAllThumbnails.Name = "toolStripMenuItem_PlayList_Pages_RefreshAllThumbnails";
            this.toolStripMenuItem_PlayList_Pages_RefreshAllThumbnails.Click += new System.EventHandler(this.toolStripMenuItem_PlayList_Pages_RefreshAllThumbnails_Click);
            // 
            // InstantChyTVPageCreate
            // 
            this.InstantChyTVPageCreate.Name = "InstantChyTVPageCreate";
            // 
            // instantChyTVPageCreateToolStripMenuItem
            // 
            this.instantChyTVPageCreateToolStripMenuItem.Text = "Instant ChyTV Page Create";
            this.instantChyTVPageCreateToolStripMenuItem.Name = "instantChyTVPageCreateToolStripMenuItem";
            this.instantChyTVPageCreateToolStripMenuItem.Click += new System.EventHandler(this.instantQuaveZaPageCreateToolStripMenuItem_Click);
            // 
            // contextMenuStrip_Playlist_Pages
            // 
            this.contextMenuStrip_Playlist_Pages.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem_PlayList_Pages_View,
            this.toolStripSeparator3,
            this.toolStripMenuItem_PlayList_Pages_Create,
            this.toolStripMenuItem_PlayList_Pages_Add,
            this.toolStripMenuItem_PlayList_Pages_Delete,
            this.toolStripMenuItem_PlayList_Pages_Rename,
            this.toolStripMenuItem_PlayList_Pages_Paste,
            this.toolStripMenuItem_PlayList_Pages_Convert,
            this.toolStripSeparator18,
            this.toolStripMenuItem_PlayList_Pages_RefreshThumbnail,
            this.toolStripMenuItem_PlayList_Pages_RefreshAllThumbnails,
            this.InstantChyTVPageCreate,
            this.instantChyTVPageCreateToolStripMenuItem});
            this.contextMenuStrip_Playlist_Pages.Name = "contextMenuStrip_Playlist_Pages";
            // 
            // toolStripMenuItem1_Text_Create_TextFile
            // 
            this.toolStripMenuItem1_Text_Create_TextFile.Text = "Text File";
            this.toolStripMenuItem1_Text_Create_TextFile.Name = "toolStripMenuItem1_Text_Create_TextFile";
            this.toolStripMenuItem1_Text_Create_TextFile.Click += new System.EventHandler(this.toolStripMenuItem1_Text_Create_TextFile_Click);
            // 
            // toolStripMenuItem1_Text_Create_CrawlLogoAssocFile
            // 
            this.toolStripMenuItem1_Text_Create_CrawlLogoAssocFile.Text = "Crawl Logo Association File";
            this.toolStripMenuItem1_Text_Create_CrawlLogoAssocFile.Name = "toolStripMenuItem1_Text_Create_CrawlLogoAssocFile";
            this.toolStripMenuItem1_Text_Create_CrawlLogoAssocFile.Click += new System.EventHandler(this.toolStripMenuItem1_Text_Create_CrawlLogoAssocFile_Click);
            // 
            // menuCSVFileToolStripMenuItem
            // 
            this.menuCSVFileToolStripMenuItem.Text = "Menu CSV File";
            this.menuCSVFileToolStripMenuItem.Name = "menuCSVFileToolStripMenuItem";
            this.menuCSVFileToolStripMenuItem.Click += new System.EventHandler(this.menuCSVFileToolStripMenuItem_Click);
            // 
            // createGPICommandFileToolStripMenuItem
            // 
            this.createGPICommandFileToolStripMenuItem.Text = "GPI Command File";
            this.createGPICommandFileToolStripMenuItem.Name = "createGPICommandFileToolStripMenuItem";
            this.createGPICommandFileToolStripMenuItem.Click += new System.EventHandler(this.createGPICommandFileToolStripMenuItem_Click);
            // 
            // toolStripMenuItem1_Text_Create
            // 
            this.toolStripMenuItem1_Text_Create.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem1_Text_Create_TextFile,
            this.toolStripMenuItem1_Text_Create_CrawlLogoAssocFile,
            this.menuCSVFileToolStripMenuItem,
            this.createGPICommandFileToolStripMenuItem});
            this.toolStripMenuItem1_Text_Create.Text = "Create";
            this.toolStripMenuItem1_Text_Create.Name = "toolStripMenuItem1_Text_Create";
            this.toolStripMenuItem1_Text_Create.Click += new System.EventHandler(this.toolStripMenuItem1_Text_Create_Click);
            // 
            // toolStripMenuItem1_Text_Delete
            // 
            this.toolStripMenuItem1_Text_Delete.Text = "Delete";
            this.toolStripMenuItem1_Text_Delete.Name = "toolStripMenuItem1_Text_Delete";
            this.toolStripMenuItem1_Text_Delete.Click += new System.EventHandler(this.toolStripMenuItem1_Text_Delete_Click);
            // 
            // toolStripMenuItem1_Text_Rename
            // 
            this.toolStripMenuItem1_Text_Rename.Text = "Rename";
            this.toolStripMenuItem1_Text_Rename.Name = "toolStripMenuItem1_Text_Rename";
            this.toolStripMenuItem1_Text_Rename.Click += new System.EventHandler(this.toolStripMenuItem1_Text_Rename_Click);
            // 
            // toolStripMenuItem_Text_Add
            // 
            this.toolStripMenuItem_Text_Add.Text = "Add...";
            this.toolStripMenuItem_Text_Add.Name = "toolStripMenuItem_Text_Add";
            this.toolStripMenuItem_Text_Add.Click += new System.EventHandler(this.toolStripMenuItem_Text_Add_Click);
            // 
            // contextMenuStrip1_Text
            // 
            this.contextMenuStrip1_Text.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem1_Text_Create,
            this.toolStripMenuItem1_Text_Delete,
            this.toolStripMenuItem1_Text_Rename,
            this.toolStripMenuItem_Text_Add});
            this.contextMenuStrip1_Text.Name = "contextMenuStrip1_Text";
            // 
            // toolStripMenuItem_For_Text_Files_InsertNewline
            // 
            this.toolStripMenuItem_For_Text_Files_InsertNewline.Text = "Insert Newline";
            this.toolStripMenuItem_For_Text_Files_InsertNewline.Name = "toolStripMenuItem_For_Text_Files_InsertNewline";
            this.toolStripMenuItem_For_Text_Files_InsertNewline.Click += new System.EventHandler(this.toolStripMenuItem_For_Text_Files_InsertNewline_Click);
            // 
            // toolStripMenuItem_For_Text_Files_InsertTab
            // 
            this.toolStripMenuItem_For_Text_Files_InsertTab.Text = "Insert TAB";
            this.toolStripMenuItem_For_Text_Files_InsertTab.Name = "toolStripMenuItem_For_Text_Files_InsertTab";
            this.toolStripMenuItem_For_Text_Files_InsertTab.Click += new System.EventHandler(this.toolStripMenuItem_For_Text_Files_InsertTab_Click);
            // 
            // toolStripMenuItem_For_Text_Files_InsertDefaultColor
            // 
            this.toolStripMenuItem_For_Text_Files_InsertDefaultColor.Text = "Insert Default Color";
            this.toolStripMenuItem_For_Text_Files_InsertDefaultColor.Name = "toolStripMenuItem_For_Text_Files_InsertDefaultColor";
            this.toolStripMenuItem_For_Text_Files_InsertDefaultColor.Click += new System.EventHandler(this.toolStripMenuItem_For_Text_Files_InsertDefaultColor_Click);
            // 
            // toolStripMenuItem_For_Text_Files_InsertNumericFormatting
            // 
            this.toolStripMenuItem_For_Text_Files_InsertNumericFormatting.Text = "Insert Numeric Formatting";
            this.toolStripMenuItem_For_Text_Files_InsertNumericFormatting.Name = "toolStripMenuItem_For_Text_Files_InsertNumericFormatting";
            this.toolStripMenuItem_For_Text_Files_InsertNumericFormatting.Click += new System.EventHandler(this.toolStripMenuItem_For_Text_Files_InsertNumericFormatting_Click);
            // 
            // toolStripMenuItem_For_Text_Files_InsertNewColor
            // 
            this.toolStripMenuItem_For_Text_Files_InsertNewColor.Text = "Insert New Color...";
            this.toolStripMenuItem_For_Text_Files_InsertNewColor.Name = "toolStripMenuItem_For_Text_Files_InsertNewColor";
            this.toolStripMenuItem_For_Text_Files_InsertNewColor.Click += new System.EventHandler(this.toolStripMenuItem_For_Text_Files_InsertNewColor_Click);
            // 
            // toolStripMenuItem_For_Text_Files_InsertPageBreak
            // 
            this.toolStripMenuItem_For_Text_Files_InsertPageBreak.Text = "Insert Page Break";
            this.toolStripMenuItem_For_Text_Files_InsertPageBreak.Name = "toolStripMenuItem_For_Text_Files_InsertPageBreak";
            this.toolStripMenuItem_For_Text_Files_InsertPageBreak.Click += new System.EventHandler(this.toolStripMenuItem_For_Text_Files_InsertPageBreak_Click);
            // 
            // toolStripSeparator21
            // 
            this.toolStripSeparator21.Name = "toolStripSeparator21";
            // 
            // editCrawlLogoFileToolStripMenuItem
            // 
            this.editCrawlLogoFileToolStripMenuItem.Text = "Edit Crawl Logo File...";
            this.editCrawlLogoFileToolStripMenuItem.Name = "editCrawlLogoFileToolStripMenuItem";
            this.editCrawlLogoFileToolStripMenuItem.Click += new System.EventHandler(this.editCrawlLogoFileToolStripMenuItem_Click);
            // 
            // editCSVMenuFileToolStripMenuItem
            // 
            this.editCSVMenuFileToolStripMenuItem.Text = "Edit CSV Menu File...";
            this.editCSVMenuFileToolStripMenuItem.Name = "editCSVMenuFileToolStripMenuItem";
            this.editCSVMenuFileToolStripMenuItem.Click += new System.EventHandler(this.editCSVMenuFileToolStripMenuItem_Click);
            // 
            // editGPITriggerFileToolStripMenuItem
            // 
            this.editGPITriggerFileToolStripMenuItem.Text = "Edit GPI Trigger File...";
            this.editGPITriggerFileToolStripMenuItem.Name = "editGPITriggerFileToolStripMenuItem";
            this.editGPITriggerFileToolStripMenuItem.Click += new System.EventHandler(this.editGPITriggerFileToolStripMenuItem_Click);
            // 
            // toolStripSeparator22
            // 
            this.toolStripSeparator22.Name = "toolStripSeparator22";
            // 
            // locateInctvFileAndADFieldsToolStripMenuItem
            // 
            this.locateInctvFileAndADFieldsToolStripMenuItem.Text = "Locate in .ctv File and AD Fields...";
            this.locateInctvFileAndADFieldsToolStripMenuItem.Name = "locateInctvFileAndADFieldsToolStripMenuItem";
            this.locateInctvFileAndADFieldsToolStripMenuItem.Click += new System.EventHandler(this.locateInctvFileAndADFieldsToolStripMenuItem_Click);
            // 
            // contextMenuStrip_For_Text_Files
            // 
            this.contextMenuStrip_For_Text_Files.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem_For_Text_Files_InsertNewline,
            this.toolStripMenuItem_For_Text_Files_InsertTab,
            this.toolStripMenuItem_For_Text_Files_InsertDefaultColor,
            this.toolStripMenuItem_For_Text_Files_InsertNumericFormatting,
            this.toolStripMenuItem_For_Text_Files_InsertNewColor,
            this.toolStripMenuItem_For_Text_Files_InsertPageBreak,
            this.toolStripSeparator21,
            this.editCrawlLogoFileToolStripMenuItem,
            this.editCSVMenuFileToolStripMenuItem,
            this.editGPITriggerFileToolStripMenuItem,
            this.toolStripSeparator22,
            this.locateInctvFileAndADFieldsToolStripMenuItem});
            this.contextMenuStrip_For_Text_Files.Name = "contextMenuStrip_For_Text_Files";
            this.contextMenuStrip_For_Text_Files.Opening += new System.ComponentModel.CancelEventHandler(this.Opening_contextMenuStrip_For_Text_Files);
            // 
            // contextMenuStrip_Device_Text_Files_Insert_Newline
            // 
            this.contextMenuStrip_Device_Text_Files_Insert_Newline.Text = "Insert Newline";
            this.contextMenuStrip_Device_Text_Files_Insert_Newline.Name = "contextMenuStrip_Device_Text_Files_Insert_Newline";
            this.contextMenuStrip_Device_Text_Files_Insert_Newline.Click += new System.EventHandler(this.contextMenuStrip_Device_Text_Files_Insert_Newline_Click);
            // 
            // contextMenuStrip_Device_Text_Files_Insert_TAB
            // 
            this.contextMenuStrip_Device_Text_Files_Insert_TAB.Text = "Insert TAB";
            this.contextMenuStrip_Device_Text_Files_Insert_TAB.Name = "contextMenuStrip_Device_Text_Files_Insert_TAB";
            this.contextMenuStrip_Device_Text_Files_Insert_TAB.Click += new System.EventHandler(this.contextMenuStrip_Device_Text_Files_Insert_TAB_Click);
            // 
            // contextMenuStrip_Device_Text_Files_Insert_Default_Color
            // 
            this.contextMenuStrip_Device_Text_Files_Insert_Default_Color.Text = "Insert Default Color";
            this.contextMenuStrip_Device_Text_Files_Insert_Default_Color.Name = "contextMenuStrip_Device_Text_Files_Insert_Default_Color";
            this.contextMenuStrip_Device_Text_Files_Insert_Default_Color.Click += new System.EventHandler(this.contextMenuStrip_Device_Text_Files_Insert_Default_Color_Click);
            // 
            // contextMenuStrip_Device_Text_Files_InsertNumericFormatting
            // 
            this.contextMenuStrip_Device_Text_Files_InsertNumericFormatting.Text = "Insert Numeric Formatting";
            this.contextMenuStrip_Device_Text_Files_InsertNumericFormatting.Name = "contextMenuStrip_Device_Text_Files_InsertNumericFormatting";
            this.contextMenuStrip_Device_Text_Files_InsertNumericFormatting.Click += new System.EventHandler(this.contextMenuStrip_Device_Text_Files_InsertNumericFormatting_Click);
            // 
            // contextMenuStrip_Device_Text_Files_Insert_New_Color
            // 
            this.contextMenuStrip_Device_Text_Files_Insert_New_Color.Text = "Insert New Color...";
            this.contextMenuStrip_Device_Text_Files_Insert_New_Color.Name = "contextMenuStrip_Device_Text_Files_Insert_New_Color";
            this.contextMenuStrip_Device_Text_Files_Insert_New_Color.Click += new System.EventHandler(this.contextMenuStrip_Device_Text_Files_Insert_New_Color_Click);
            // 
            // contextMenuStrip_Device_Text_Files_InsertPageBreak
            // 
            this.contextMenuStrip_Device_Text_Files_InsertPageBreak.Text = "Insert Page Break";
            this.contextMenuStrip_Device_Text_Files_InsertPageBreak.Name = "contextMenuStrip_Device_Text_Files_InsertPageBreak";
            this.contextMenuStrip_Device_Text_Files_InsertPageBreak.Click += new System.EventHandler(this.contextMenuStrip_Device_Text_Files_InsertPageBreak_Click);
            // 
            // contextMenuStrip_Device_Text_Files_EditCSVFile
            // 
            this.contextMenuStrip_Device_Text_Files_EditCSVFile.Text = "Edit CSV File...";
            this.contextMenuStrip_Device_Text_Files_EditCSVFile.Name = "contextMenuStrip_Device_Text_Files_EditCSVFile";
            this.contextMenuStrip_Device_Text_Files_EditCSVFile.Click += new System.EventHandler(this.contextMenuStrip_Device_Text_Files_EditCSVFile_Click);
            // 
            // contextMenuStrip_Device_Text_Files
            // 
            this.contextMenuStrip_Device_Text_Files.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.contextMenuStrip_Device_Text_Files_Insert_Newline,
            this.contextMenuStrip_Device_Text_Files_Insert_TAB,
            this.contextMenuStrip_Device_Text_Files_Insert_Default_Color,
            this.contextMenuStrip_Device_Text_Files_InsertNumericFormatting,
            this.contextMenuStrip_Device_Text_Files_Insert_New_Color,
            this.contextMenuStrip_Device_Text_Files_InsertPageBreak,
            this.contextMenuStrip_Device_Text_Files_EditCSVFile});
            this.contextMenuStrip_Device_Text_Files.Name = "contextMenuStrip_Device_Text_Files";
            // 
            // toolStripMenuItem_Device_ActiveData_Text_InsertBackslash
            // 
            this.toolStripMenuItem_Device_ActiveData_Text_InsertBackslash.Text = "Insert Backslash";
            this.toolStripMenuItem_Device_ActiveData_Text_InsertBackslash.Name = "toolStripMenuItem_Device_ActiveData_Text_InsertBackslash";
            this.toolStripMenuItem_Device_ActiveData_Text_InsertBackslash.Click += new System.EventHandler(this.toolStripMenuItem_Device_ActiveData_Text_InsertBackslash_Click);
            // 
            // toolStripMenuItem_Device_ActiveData_Text_InsertNewline
            // 
            this.toolStripMenuItem_Device_ActiveData_Text_InsertNewline.Text = "Insert Newline";
            this.toolStripMenuItem_Device_ActiveData_Text_InsertNewline.Name = "toolStripMenuItem_Device_ActiveData_Text_InsertNewline";
            this.toolStripMenuItem_Device_ActiveData_Text_InsertNewline.Click += new System.EventHandler(this.toolStripMenuItem_Device_ActiveData_Text_InsertNewline_Click);
            // 
            // toolStripMenuItem_Device_ActiveData_Text_InsertTab
            // 
            this.toolStripMenuItem_Device_ActiveData_Text_InsertTab.Text = "Insert Tab";
            this.toolStripMenuItem_Device_ActiveData_Text_InsertTab.Name = "toolStripMenuItem_Device_ActiveData_Text_InsertTab";
            this.toolStripMenuItem_Device_ActiveData_Text_InsertTab.Click += new System.EventHandler(this.toolStripMenuItem_Device_ActiveData_Text_InsertTab_Click);
            // 
            // toolStripMenuItem_Device_ActiveData_Text_InsertDefaultColor
            // 
            this.toolStripMenuItem_Device_ActiveData_Text_InsertDefaultColor.Text = "Insert Default Color";
            this.toolStripMenuItem_Device_ActiveData_Text_InsertDefaultColor.Name = "toolStripMenuItem_Device_ActiveData_Text_InsertDefaultColor";
            this.toolStripMenuItem_Device_ActiveData_Text_InsertDefaultColor.Click += new System.EventHandler(this.toolStripMenuItem_Device_ActiveData_Text_InsertDefaultColor_Click);
            // 
            // toolStripMenuItem_Device_ActiveData_Text_InsertNumericFormatting
            // 
            this.toolStripMenuItem_Device_ActiveData_Text_InsertNumericFormatting.Text = "Insert Numeric Formatting";
            this.toolStripMenuItem_Device_ActiveData_Text_InsertNumericFormatting.Name = "toolStripMenuItem_Device_ActiveData_Text_InsertNumericFormatting";
            this.toolStripMenuItem_Device_ActiveData_Text_InsertNumericFormatting.Click += new System.EventHandler(this.toolStripMenuItem_Device_ActiveData_Text_InsertNumericFormatting_Click);
            // 
            // toolStripMenuItem_Device_ActiveData_Text_InsertNewColor
            // 
            this.toolStripMenuItem_Device_ActiveData_Text_InsertNewColor.Text = "Insert New Color...";
            this.toolStripMenuItem_Device_ActiveData_Text_InsertNewColor.Name = "toolStripMenuItem_Device_ActiveData_Text_InsertNewColor";
            this.toolStripMenuItem_Device_ActiveData_Text_InsertNewColor.Click += new System.EventHandler(this.toolStripMenuItem_Device_ActiveData_Text_InsertNewColor_Click);
            // 
            // toolStripMenuItem_Device_ActiveData_Text_InsertSingleShotClock
            // 
            this.toolStripMenuItem_Device_ActiveData_Text_InsertSingleShotClock.Text = "Insert Single Shot Clock";
            this.toolStripMenuItem_Device_ActiveData_Text_InsertSingleShotClock.Name = "toolStripMenuItem_Device_ActiveData_Text_InsertSingleShotClock";
            this.toolStripMenuItem_Device_ActiveData_Text_InsertSingleShotClock.Click += new System.EventHandler(this.toolStripMenuItem_Device_ActiveData_Text_InsertSingleShotClock_Click);
            // 
            // toolStripMenuItem_Device_ActiveData_Text_InsertMACAddress
            // 
            this.toolStripMenuItem_Device_ActiveData_Text_InsertMACAddress.Text = "Insert MAC Address";
            this.toolStripMenuItem_Device_ActiveData_Text_InsertMACAddress.Name = "toolStripMenuItem_Device_ActiveData_Text_InsertMACAddress";
            this.toolStripMenuItem_Device_ActiveData_Text_InsertMACAddress.Click += new System.EventHandler(this.toolStripMenuItem_Device_ActiveData_Text_InsertMACAddress_Click);
            // 
            // toolStripMenuItem_Device_ActiveData_Text_InsertLogo
            // 
            this.toolStripMenuItem_Device_ActiveData_Text_InsertLogo.Text = "Insert Logo...";
            this.toolStripMenuItem_Device_ActiveData_Text_InsertLogo.Name = "toolStripMenuItem_Device_ActiveData_Text_InsertLogo";
            this.toolStripMenuItem_Device_ActiveData_Text_InsertLogo.Click += new System.EventHandler(this.toolStripMenuItem_Device_ActiveData_Text_InsertLogo_Click);
            // 
            // toolStripMenuItem_Device_ActiveData_Text_InsertFlipbook
            // 
            this.toolStripMenuItem_Device_ActiveData_Text_InsertFlipbook.Text = "Insert Flipbook...";
            this.toolStripMenuItem_Device_ActiveData_Text_InsertFlipbook.Name = "toolStripMenuItem_Device_ActiveData_Text_InsertFlipbook";
            this.toolStripMenuItem_Device_ActiveData_Text_InsertFlipbook.Click += new System.EventHandler(this.toolStripMenuItem_Device_ActiveData_Text_InsertFlipbook_Click);
            // 
            // toolStripMenuItem_Device_ActiveData_Text_InsertTextFile
            // 
            this.toolStripMenuItem_Device_ActiveData_Text_InsertTextFile.Text = "Insert Text File...";
            this.toolStripMenuItem_Device_ActiveData_Text_InsertTextFile.Name = "toolStripMenuItem_Device_ActiveData_Text_InsertTextFile";
            this.toolStripMenuItem_Device_ActiveData_Text_InsertTextFile.Click += new System.EventHandler(this.toolStripMenuItem_Device_ActiveData_Text_InsertTextFile_Click);
            // 
            // toolStripMenuItem_Device_ActiveData_Text_InsertRandomNumber
            // 
            this.toolStripMenuItem_Device_ActiveData_Text_InsertRandomNumber.Text = "Insert Random Number";
            this.toolStripMenuItem_Device_ActiveData_Text_InsertRandomNumber.Name = "toolStripMenuItem_Device_ActiveData_Text_InsertRandomNumber";
            this.toolStripMenuItem_Device_ActiveData_Text_InsertRandomNumber.Click += new System.EventHandler(this.toolStripMenuItem_Device_ActiveData_Text_InsertRandomNumber_Click);
            // 
            // toolStripMenuItem_Device_ActiveData_Text_InsertCurrentTimeOfDay
            // 
            this.toolStripMenuItem_Device_ActiveData_Text_InsertCurrentTimeOfDay.Text = "Insert Current Time of Day";
            this.toolStripMenuItem_Device_ActiveData_Text_InsertCurrentTimeOfDay.Name = "toolStripMenuItem_Device_ActiveData_Text_InsertCurrentTimeOfDay";
            this.toolStripMenuItem_Device_ActiveData_Text_InsertCurrentTimeOfDay.Click += new System.EventHandler(this.toolStripMenuItem_Device_ActiveData_Text_InsertCurrentTimeOfDay_Click);
            // 
            // toolStripMenuItem_Device_ActiveData_Text_InsertVideoClip
            // 
            this.toolStripMenuItem_Device_ActiveData_Text_InsertVideoClip.Text = "Insert Video Clip...";
            this.toolStripMenuItem_Device_ActiveData_Text_InsertVideoClip.Name = "toolStripMenuItem_Device_ActiveData_Text_InsertVideoClip";
            this.toolStripMenuItem_Device_ActiveData_Text_InsertVideoClip.Click += new System.EventHandler(this.toolStripMenuItem_Device_ActiveData_Text_InsertVideoClip_Click);
            // 
            // toolStripSeparator14
            // 
            this.toolStripSeparator14.Name = "toolStripSeparator14";
            // 
            // contextMenuStrip_Devices_ActiveData_Text_Clear_Text
            // 
            this.contextMenuStrip_Devices_ActiveData_Text_Clear_Text.Text = "Clear Text";
            this.contextMenuStrip_Devices_ActiveData_Text_Clear_Text.Name = "contextMenuStrip_Devices_ActiveData_Text_Clear_Text";
            this.contextMenuStrip_Devices_ActiveData_Text_Clear_Text.Click += new System.EventHandler(this.contextMenuStrip_Devices_ActiveData_Text_Clear_Text_Click);
            // 
            // contextMenuStrip_Devices_ActiveData_Text_Clear_Text_Undo
            // 
            this.contextMenuStrip_Devices_ActiveData_Text_Clear_Text_Undo.Text = "Undo Clear Text";
            this.contextMenuStrip_Devices_ActiveData_Text_Clear_Text_Undo.Name = "contextMenuStrip_Devices_ActiveData_Text_Clear_Text_Undo";
            this.contextMenuStrip_Devices_ActiveData_Text_Clear_Text_Undo.Click += new System.EventHandler(this.contextMenuStrip_Devices_ActiveData_Text_Clear_Text_Undo_Click);
            // 
            // contextMenuStrip_Devices_ActiveData_Text
            // 
            this.contextMenuStrip_Devices_ActiveData_Text.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem_Device_ActiveData_Text_InsertBackslash,
            this.toolStripMenuItem_Device_ActiveData_Text_InsertNewline,
            this.toolStripMenuItem_Device_ActiveData_Text_InsertTab,
            this.toolStripMenuItem_Device_ActiveData_Text_InsertDefaultColor,
            this.toolStripMenuItem_Device_ActiveData_Text_InsertNumericFormatting,
            this.toolStripMenuItem_Device_ActiveData_Text_InsertNewColor,
            this.toolStripMenuItem_Device_ActiveData_Text_InsertSingleShotClock,
            this.toolStripMenuItem_Device_ActiveData_Text_InsertMACAddress,
            this.toolStripMenuItem_Device_ActiveData_Text_InsertLogo,
            this.toolStripMenuItem_Device_ActiveData_Text_InsertFlipbook,
            this.toolStripMenuItem_Device_ActiveData_Text_InsertTextFile,
            this.toolStripMenuItem_Device_ActiveData_Text_InsertRandomNumber,
            this.toolStripMenuItem_Device_ActiveData_Text_InsertCurrentTimeOfDay,
            this.toolStripMenuItem_Device_ActiveData_Text_InsertVideoClip,
            this.toolStripSeparator14,
            this.contextMenuStrip_Devices_ActiveData_Text_Clear_Text,
            this.contextMenuStrip_Devices_ActiveData_Text_Clear_Text_Undo});
            this.contextMenuStrip_Devices_ActiveData_Text.Name = "contextMenuStrip_Devices_ActiveData_Text";
            this.contextMenuStrip_Devices_ActiveData_Text.Opening += new System.ComponentModel.CancelEventHandler(this.contextMenuStrip1_Opening);
            // 
            // toolStripMenuItem_PC_ActiveData_Copy
            // 
            this.toolStripMenuItem_PC_ActiveData_Copy.Text = "Copy";
            this.toolStripMenuItem_PC_ActiveData_Copy.Name = "toolStripMenuItem_PC_ActiveData_Copy";
            this.toolStripMenuItem_PC_ActiveData_Copy.Click += new System.EventHandler(this.toolStripMenuItem_PC_ActiveData_Copy_Click);
            // 
            // toolStripMenuItem_PC_ActiveData_Paste
            // 
            this.toolStripMenuItem_PC_ActiveData_Paste.Text = "Paste";
            this.toolStripMenuItem_PC_ActiveData_Paste.Name = "toolStripMenuItem_PC_ActiveData_Paste";
            this.toolStripMenuItem_PC_ActiveData_Paste.Click += new System.EventHandler(this.toolStripMenuItem_PC_ActiveData_Paste_Click);
            // 
            // toolStripSeparator13
            // 
            this.toolStripSeparator13.Name = "toolStripSeparator13";
            // 
            // toolStripMenuItem_PC_ActiveData_Clear_Text
            // 
            this.toolStripMenuItem_PC_ActiveData_Clear_Text.Text = "Clear Text";
            this.toolStripMenuItem_PC_ActiveData_Clear_Text.Name = "toolStripMenuItem_PC_ActiveData_Clear_Text";
            this.toolStripMenuItem_PC_ActiveData_Clear_Text.Click += new System.EventHandler(this.toolStripMenuItem_PC_ActiveData_Clear_Text_Click);
            // 
            // toolStripMenuItem_PC_ActiveData_Clear_Text_Undo
            // 
            this.toolStripMenuItem_PC_ActiveData_Clear_Text_Undo.Text = "Undo Clear Text";
            this.toolStripMenuItem_PC_ActiveData_Clear_Text_Undo.Name = "toolStripMenuItem_PC_ActiveData_Clear_Text_Undo";
            this.toolStripMenuItem_PC_ActiveData_Clear_Text_Undo.Click += new System.EventHandler(this.toolStripMenuItem_PC_ActiveData_Clear_Text_Undo_Click);
            // 
            // contextMenuStrip_PC_ActiveData_Text
            // 
            this.contextMenuStrip_PC_ActiveData_Text.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem_PC_ActiveData_Copy,
            this.toolStripMenuItem_PC_ActiveData_Paste,
            this.toolStripSeparator13,
            this.toolStripMenuItem_PC_ActiveData_Clear_Text,
            this.toolStripMenuItem_PC_ActiveData_Clear_Text_Undo});
            this.contextMenuStrip_PC_ActiveData_Text.Name = "contextMenuStrip_PC_ActiveData_Text";
            // 
            // toolStripMenuItem_Devices_ActiveData_ListView_Undo
            // 
            this.toolStripMenuItem_Devices_ActiveData_ListView_Undo.Text = "Undo";
            this.toolStripMenuItem_Devices_ActiveData_ListView_Undo.Name = "toolStripMenuItem_Devices_ActiveData_ListView_Undo";
            this.toolStripMenuItem_Devices_ActiveData_ListView_Undo.Click += new System.EventHandler(this.toolStripMenuItem_Devices_ActiveData_ListView_Undo_Click_1);
            // 
            // toolStripMenuItem_Devices_ActiveData_ListView_Copy
            // 
            this.toolStripMenuItem_Devices_ActiveData_ListView_Copy.Text = "Copy";
            this.toolStripMenuItem_Devices_ActiveData_ListView_Copy.Name = "toolStripMenuItem_Devices_ActiveData_ListView_Copy";
            this.toolStripMenuItem_Devices_ActiveData_ListView_Copy.Click += new System.EventHandler(this.toolStripMenuItem_Devices_ActiveData_ListView_Copy_Click);
            // 
            // toolStripMenuItem_Devices_ActiveData_ListView_Paste
            // 
            this.toolStripMenuItem_Devices_ActiveData_ListView_Paste.Text = "Paste";
            this.toolStripMenuItem_Devices_ActiveData_ListView_Paste.Name = "toolStripMenuItem_Devices_ActiveData_ListView_Paste";
            this.toolStripMenuItem_Devices_ActiveData_ListView_Paste.Click += new System.EventHandler(this.toolStripMenuItem_Devices_ActiveData_ListView_Paste_Click_1);
            // 
            // contextMenuStrip_Devices_ActiveData_ListView
            // 
            this.contextMenuStrip_Devices_ActiveData_ListView.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem_Devices_ActiveData_ListView_Undo,
            this.toolStripMenuItem_Devices_ActiveData_ListView_Copy,
            this.toolStripMenuItem_Devices_ActiveData_ListView_Paste});
            this.contextMenuStrip_Devices_ActiveData_ListView.Name = "contextMenuStrip_Devices_ActiveData_ListView";
            this.contextMenuStrip_Devices_ActiveData_ListView.Opening += new System.ComponentModel.CancelEventHandler(this.contextMenuStrip_Devices_ActiveData_ListView_opening);
            // 
            // toolStripMenuItem_Device_Playlist_Pages_Display
            // 
            this.toolStripMenuItem_Device_Playlist_Pages_Display.Text = "Display";
            this.toolStripMenuItem_Device_Playlist_Pages_Display.Name = "toolStripMenuItem_Device_Playlist_Pages_Display";
            this.toolStripMenuItem_Device_Playlist_Pages_Display.Click += new System.EventHandler(this.toolStripMenuItem_Device_Playlist_Pages_Display_Click);
            // 
            // toolStripMenuItem_Device_Files_Update_Always
            // 
            this.toolStripMenuItem_Device_Files_Update_Always.Text = "Update Always";
            this.toolStripMenuItem_Device_Files_Update_Always.Name = "toolStripMenuItem_Device_Files_Update_Always";
            this.toolStripMenuItem_Device_Files_Update_Always.Click += new System.EventHandler(this.toolStripMenuItem_Device_Files_Update_Always_Click);
            // 
            // toolStripMenuItem_Device_Files_Update_When_Different
            // 
            this.toolStripMenuItem_Device_Files_Update_When_Different.Text = "Update When Different";
            this.toolStripMenuItem_Device_Files_Update_When_Different.Name = "toolStripMenuItem_Device_Files_Update_When_Different";
            this.toolStripMenuItem_Device_Files_Update_When_Different.Click += new System.EventHandler(this.toolStripMenuItem_Device_Files_Update_When_Different_Click);
            // 
            // toolStripMenuItem_Device_Files_Delete
            // 
            this.toolStripMenuItem_Device_Files_Delete.Text = "Delete";
            this.toolStripMenuItem_Device_Files_Delete.Name = "toolStripMenuItem_Device_Files_Delete";
            this.toolStripMenuItem_Device_Files_Delete.Click += new System.EventHandler(this.toolStripMenuItem_Device_Files_Delete_Click);
            // 
            // toolStripSeparator15
            // 
            this.toolStripSeparator15.Name = "toolStripSeparator15";
            // 
            // show_Custom_Message
            // 
            this.show_Custom_Message.Text = "Turn Display Off...";
            this.show_Custom_Message.Name = "show_Custom_Message";
            this.show_Custom_Message.Click += new System.EventHandler(this.show_Custom_Message_Click);
            // 
            // contextMenuStrip_Device_Files
            // 
            this.contextMenuStrip_Device_Files.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem_Device_Playlist_Pages_Display,
            this.toolStripMenuItem_Device_Files_Update_Always,
            this.toolStripMenuItem_Device_Files_Update_When_Different,
            this.toolStripMenuItem_Device_Files_Delete,
            this.toolStripSeparator15,
            this.show_Custom_Message});
            this.contextMenuStrip_Device_Files.Name = "contextMenuStrip_Device_Files";
            // 
            // toolStripMenuItem_Device_Playlist_Update
            // 
            this.toolStripMenuItem_Device_Playlist_Update.Text = "Update";
            this.toolStripMenuItem_Device_Playlist_Update.Name = "toolStripMenuItem_Device_Playlist_Update";
            this.toolStripMenuItem_Device_Playlist_Update.Click += new System.EventHandler(this.toolStripMenuItem_Device_Playlist_Update_Click);
            // 
            // contextMenuStrip_Device_Playlist
            // 
            this.contextMenuStrip_Device_Playlist.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem_Device_Playlist_Update});
            this.contextMenuStrip_Device_Playlist.Name = "contextMenuStrip_Device_Playlist";
            this.contextMenuStrip_Device_Playlist.Opening += new System.ComponentModel.CancelEventHandler(this.contextMenuStrip_Device_Playlist_Opening);
            // 
            // toolStripMenuItem_Files_Add
            // 
            this.toolStripMenuItem_Files_Add.Text = "Add...";
            this.toolStripMenuItem_Files_Add.Name = "toolStripMenuItem_Files_Add";
            this.toolStripMenuItem_Files_Add.Click += new System.EventHandler(this.toolStripMenuItem_Files_Add_Click);
            // 
            // toolStripMenuItem_Files_Delete
            // 
            this.toolStripMenuItem_Files_Delete.Text = "Delete";
            this.toolStripMenuItem_Files_Delete.Name = "toolStripMenuItem_Files_Delete";
            this.toolStripMenuItem_Files_Delete.Click += new System.EventHandler(this.toolStripMenuItem_Files_Delete_Click);
            // 
            // toolStripMenuItem_Files_Rename
            // 
            this.toolStripMenuItem_Files_Rename.Text = "Rename";
            this.toolStripMenuItem_Files_Rename.Name = "toolStripMenuItem_Files_Rename";
            this.toolStripMenuItem_Files_Rename.Click += new System.EventHandler(this.toolStripMenuItem_Files_Rename_Click);
            // 
            // contextMenuStrip_Files
            // 
            this.contextMenuStrip_Files.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem_Files_Add,
            this.toolStripMenuItem_Files_Delete,
            this.toolStripMenuItem_Files_Rename});
            this.contextMenuStrip_Files.Name = "contextMenuStrip_Files";
            // 
            // toolStripMenuItem_FilesWith_Create_Create
            // 
            this.toolStripMenuItem_FilesWith_Create_Create.Text = "Create";
            this.toolStripMenuItem_FilesWith_Create_Create.Name = "toolStripMenuItem_FilesWith_Create_Create";
            this.toolStripMenuItem_FilesWith_Create_Create.Click += new System.EventHandler(this.toolStripMenuItem_FilesWith_Create_Create_Click);
            // 
            // toolStripMenuItem_FilesWith_Create_Rename_Add
            // 
            this.toolStripMenuItem_FilesWith_Create_Rename_Add.Text = "Add...";
            this.toolStripMenuItem_FilesWith_Create_Rename_Add.Name = "toolStripMenuItem_FilesWith_Create_Rename_Add";
            this.toolStripMenuItem_FilesWith_Create_Rename_Add.Click += new System.EventHandler(this.toolStripMenuItem_FilesWith_Create_Rename_Add_Click);
            // 
            // toolStripMenuItem_FilesWith_Create_Delete
            // 
            this.toolStripMenuItem_FilesWith_Create_Delete.Text = "Delete";
            this.toolStripMenuItem_FilesWith_Create_Delete.Name = "toolStripMenuItem_FilesWith_Create_Delete";
            this.toolStripMenuItem_FilesWith_Create_Delete.Click += new System.EventHandler(this.toolStripMenuItem_FilesWith_Create_Delete_Click);
            // 
            // toolStripMenuItem_FilesWith_Create_Rename
            // 
            this.toolStripMenuItem_FilesWith_Create_Rename.Text = "Rename";
            this.toolStripMenuItem_FilesWith_Create_Rename.Name = "toolStripMenuItem_FilesWith_Create_Rename";
            this.toolStripMenuItem_FilesWith_Create_Rename.Click += new System.EventHandler(this.toolStripMenuItem_FilesWith_Create_Rename_Click);
            // 
            // contextMenuStrip_Files_With_Create
            // 
            this.contextMenuStrip_Files_With_Create.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem_FilesWith_Create_Create,
            this.toolStripMenuItem_FilesWith_Create_Rename_Add,
            this.toolStripMenuItem_FilesWith_Create_Delete,
            this.toolStripMenuItem_FilesWith_Create_Rename});
            this.contextMenuStrip_Files_With_Create.Name = "contextMenuStrip_Files_With_Create";
            this.contextMenuStrip_Files_With_Create.Opening += new System.ComponentModel.CancelEventHandler(this.contextMenuStrip_Files_With_Create_Opening);
            // 
            // contextMenuStrip_Audio_Add
            // 
            this.contextMenuStrip_Audio_Add.Text = "Add...";
            this.contextMenuStrip_Audio_Add.Name = "contextMenuStrip_Audio_Add";
            this.contextMenuStrip_Audio_Add.Click += new System.EventHandler(this.contextMenuStrip_Audio_Add_Click);
            // 
            // contextMenuStrip_Audio_Delete
            // 
            this.contextMenuStrip_Audio_Delete.Text = "Delete";
            this.contextMenuStrip_Audio_Delete.Name = "contextMenuStrip_Audio_Delete";
            this.contextMenuStrip_Audio_Delete.Click += new System.EventHandler(this.contextMenuStrip_Audio_Delete_Click);
            // 
            // contextMenuStrip_Audio_Rename
            // 
            this.contextMenuStrip_Audio_Rename.Text = "Rename";
            this.contextMenuStrip_Audio_Rename.Name = "contextMenuStrip_Audio_Rename";
            this.contextMenuStrip_Audio_Rename.Click += new System.EventHandler(this.contextMenuStrip_Audio_Rename_Click);
            // 
            // toolStripSeparator17
            // 
            this.toolStripSeparator17.Name = "toolStripSeparator17";
            // 
            // createAudioPlaylistToolStripMenuItem
            // 
            this.createAudioPlaylistToolStripMenuItem.Text = "Create/Manage Background Music...";
            this.createAudioPlaylistToolStripMenuItem.Name = "createAudioPlaylistToolStripMenuItem";
            this.createAudioPlaylistToolStripMenuItem.Click += new System.EventHandler(this.createAudioPlaylistToolStripMenuItem_Click);
            // 
            // metaDataToolStripMenuItem
            // 
            this.metaDataToolStripMenuItem.Text = "Meta Data";
            this.metaDataToolStripMenuItem.Name = "metaDataToolStripMenuItem";
            this.metaDataToolStripMenuItem.Click += new System.EventHandler(this.metaDataToolStripMenuItem_Click);
            // 
            // contextMenuStrip_Audio
            // 
            this.contextMenuStrip_Audio.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.contextMenuStrip_Audio_Add,
            this.contextMenuStrip_Audio_Delete,
            this.contextMenuStrip_Audio_Rename,
            this.toolStripSeparator17,
            this.createAudioPlaylistToolStripMenuItem,
            this.metaDataToolStripMenuItem});
            this.contextMenuStrip_Audio.Name = "contextMenuStrip_Audio";
            this.contextMenuStrip_Audio.Opening += new System.ComponentModel.CancelEventHandler(this.contextMenuStrip_Audio_Opening);
            // 
            // panel_Project
            // 
            this.panel_Project.Controls.Add(this.comboBox_AD_Start);
            this.panel_Project.Controls.Add(this.label_AD_Start);
            this.panel_Project.Controls.Add(this.button_MainForm_Delete_Project_From_Device);
            this.panel_Project.Controls.Add(this.button_MainForm_Create_Project_To_Device);
            this.panel_Project.Controls.Add(this.comboBox_CurrentDeviceProject);
            this.panel_Project.Controls.Add(this.label_Current_Project);
            this.panel_Project.Controls.Add(this.button_SelectChyTV);
            this.panel_Project.Controls.Add(this.comboBox_ChyTV_Units);
            this.panel_Project.Controls.Add(this.label_CurrentDevice);
            this.panel_Project.Controls.Add(this.m_label_FileFilter);
            this.panel_Project.Controls.Add(this.pictureBox_Help);
            this.panel_Project.Controls.Add(this.imageButton_Start_Author);
            this.panel_Project.Controls.Add(this.button_mOpenExplorer);
            this.panel_Project.Controls.Add(this.comboBox_ProjectFolders);
            this.panel_Project.Controls.Add(this.label_SelectProject);
            this.panel_Project.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel_Project.Location = new System.Drawing.Point(0, 24);
            this.panel_Project.Size = new System.Drawing.Size(1080, 62);
            this.panel_Project.Name = "panel_Project";
            // 
            // label_SelectProject
            // 
            this.label_SelectProject.AutoSize = true;
            this.label_SelectProject.Location = new System.Drawing.Point(6, 9);
            this.label_SelectProject.Text = "Project:";
            this.label_SelectProject.Name = "label_SelectProject";
            // 
            // comboBox_ProjectFolders
            // 
            this.comboBox_ProjectFolders.FormattingEnabled = true;
            this.comboBox_ProjectFolders.Location = new System.Drawing.Point(90, 6);
            this.comboBox_ProjectFolders.Size = new System.Drawing.Size(430, 21);
            this.comboBox_ProjectFolders.Name = "comboBox_ProjectFolders";
            this.comboBox_ProjectFolders.SelectedIndexChanged += new System.EventHandler(this.comboBox_ProjectFolders_SelectedIndexChanged);
            // 
            // button_mOpenExplorer
            // 
            this.button_mOpenExplorer.Location = new System.Drawing.Point(524, 4);
            this.button_mOpenExplorer.Size = new System.Drawing.Size(32, 24);
            this.button_mOpenExplorer.Text = "...";
            this.button_mOpenExplorer.UseVisualStyleBackColor = true;
            this.button_mOpenExplorer.Name = "button_mOpenExplorer";
            this.button_mOpenExplorer.Click += new System.EventHandler(this.button_mOpenExplorer_Click);
            // 
            // imageButton_Start_Author
            // 
            this.imageButton_Start_Author.Location = new System.Drawing.Point(562, 4);
            this.imageButton_Start_Author.Size = new System.Drawing.Size(100, 24);
            this.imageButton_Start_Author.Text = "Author";
            this.imageButton_Start_Author.UseVisualStyleBackColor = true;
            this.imageButton_Start_Author.Name = "imageButton_Start_Author";
            this.imageButton_Start_Author.ButtonClick += new BridarixTV.Author.Util.ImageButton.ButtonClickHandler(this.ButtonClick_StartAuthor);
            // 
            // pictureBox_Help
            // 
            this.pictureBox_Help.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBox_Help.Location = new System.Drawing.Point(668, 4);
            this.pictureBox_Help.Size = new System.Drawing.Size(24, 24);
            this.pictureBox_Help.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox_Help.TabStop = false;
            this.pictureBox_Help.Name = "pictureBox_Help";
            this.pictureBox_Help.Click += new System.EventHandler(this.Click_pictureBox_Help);
            // 
            // m_label_FileFilter
            // 
            this.m_label_FileFilter.AutoSize = true;
            this.m_label_FileFilter.Location = new System.Drawing.Point(700, 9);
            this.m_label_FileFilter.Text = "";
            this.m_label_FileFilter.Name = "m_label_FileFilter";
            // 
            // label_CurrentDevice
            // 
            this.label_CurrentDevice.AutoSize = true;
            this.label_CurrentDevice.Location = new System.Drawing.Point(6, 38);
            this.label_CurrentDevice.Text = "ChyTV Unit:";
            this.label_CurrentDevice.Name = "label_CurrentDevice";
            // 
            // comboBox_ChyTV_Units
            // 
            this.comboBox_ChyTV_Units.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_ChyTV_Units.FormattingEnabled = true;
            this.comboBox_ChyTV_Units.Location = new System.Drawing.Point(90, 34);
            this.comboBox_ChyTV_Units.Size = new System.Drawing.Size(250, 21);
            this.comboBox_ChyTV_Units.Name = "comboBox_ChyTV_Units";
            this.comboBox_ChyTV_Units.SelectedIndexChanged += new System.EventHandler(this.comboBox_BridarixTV_Units_SelectedIndexChanged);
            // 
            // button_SelectChyTV
            // 
            this.button_SelectChyTV.Location = new System.Drawing.Point(344, 32);
            this.button_SelectChyTV.Size = new System.Drawing.Size(70, 24);
            this.button_SelectChyTV.Text = "Units...";
            this.button_SelectChyTV.UseVisualStyleBackColor = true;
            this.button_SelectChyTV.Name = "button_SelectChyTV";
            this.button_SelectChyTV.Click += new System.EventHandler(this.button_SelectBridarixTV_Click);
            // 
            // label_Current_Project
            // 
            this.label_Current_Project.AutoSize = true;
            this.label_Current_Project.Location = new System.Drawing.Point(424, 38);
            this.label_Current_Project.Text = "Unit Project:";
            this.label_Current_Project.Visible = false;
            this.label_Current_Project.Name = "label_Current_Project";
            // 
            // comboBox_CurrentDeviceProject
            // 
            this.comboBox_CurrentDeviceProject.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_CurrentDeviceProject.FormattingEnabled = true;
            this.comboBox_CurrentDeviceProject.Location = new System.Drawing.Point(500, 34);
            this.comboBox_CurrentDeviceProject.Size = new System.Drawing.Size(200, 21);
            this.comboBox_CurrentDeviceProject.Visible = false;
            this.comboBox_CurrentDeviceProject.Name = "comboBox_CurrentDeviceProject";
            this.comboBox_CurrentDeviceProject.SelectedIndexChanged += new System.EventHandler(this.comboBox_CurrentProject_SelectedIndexChanged);
            // 
            // button_MainForm_Create_Project_To_Device
            // 
            this.button_MainForm_Create_Project_To_Device.Location = new System.Drawing.Point(704, 32);
            this.button_MainForm_Create_Project_To_Device.Size = new System.Drawing.Size(64, 24);
            this.button_MainForm_Create_Project_To_Device.Text = "Create";
            this.button_MainForm_Create_Project_To_Device.UseVisualStyleBackColor = true;
            this.button_MainForm_Create_Project_To_Device.Visible = false;
            this.button_MainForm_Create_Project_To_Device.Name = "button_MainForm_Create_Project_To_Device";
            this.button_MainForm_Create_Project_To_Device.Click += new System.EventHandler(this.button_MainForm_Create_Project_To_Device_Click);
            // 
            // button_MainForm_Delete_Project_From_Device
            // 
            this.button_MainForm_Delete_Project_From_Device.Location = new System.Drawing.Point(772, 32);
            this.button_MainForm_Delete_Project_From_Device.Size = new System.Drawing.Size(64, 24);
            this.button_MainForm_Delete_Project_From_Device.Text = "Delete";
            this.button_MainForm_Delete_Project_From_Device.UseVisualStyleBackColor = true;
            this.button_MainForm_Delete_Project_From_Device.Visible = false;
            this.button_MainForm_Delete_Project_From_Device.Name = "button_MainForm_Delete_Project_From_Device";
            this.button_MainForm_Delete_Project_From_Device.Click += new System.EventHandler(this.button_MainForm_Delete_Project_From_Device_Click);
            // 
            // label_AD_Start
            // 
            this.label_AD_Start.AutoSize = true;
            this.label_AD_Start.Location = new System.Drawing.Point(846, 38);
            this.label_AD_Start.Text = "AD Start:";
            this.label_AD_Start.Visible = false;
            this.label_AD_Start.Name = "label_AD_Start";
            // 
            // comboBox_AD_Start
            // 
            this.comboBox_AD_Start.FormattingEnabled = true;
            this.comboBox_AD_Start.Location = new System.Drawing.Point(906, 34);
            this.comboBox_AD_Start.Size = new System.Drawing.Size(80, 21);
            this.comboBox_AD_Start.Visible = false;
            this.comboBox_AD_Start.Name = "comboBox_AD_Start";
            this.comboBox_AD_Start.SelectedIndexChanged += new System.EventHandler(this.comboBox_AD_Start_SelectedIndexChanged);
            this.comboBox_AD_Start.KeyDown += new System.Windows.Forms.KeyEventHandler(this.comboBox_AD_Start_KeyDown);
            // 
            // toolStripContainer_Devices_Buttons
            // 
            this.toolStripContainer_Devices_Buttons.ContentPanel.Controls.Add(this.progressBar_Device_Load);
            this.toolStripContainer_Devices_Buttons.ContentPanel.Controls.Add(this.progressBar_Progress);
            this.toolStripContainer_Devices_Buttons.ContentPanel.Controls.Add(this.textBox_Progress_Files);
            this.toolStripContainer_Devices_Buttons.ContentPanel.Controls.Add(this.textBox_Progress_Folder);
            this.toolStripContainer_Devices_Buttons.ContentPanel.Controls.Add(this.label_Progress);
            this.toolStripContainer_Devices_Buttons.ContentPanel.Controls.Add(this.m_NewProgressBar);
            this.toolStripContainer_Devices_Buttons.ContentPanel.Controls.Add(this.label_MainForm_DiskUsagePercent);
            this.toolStripContainer_Devices_Buttons.ContentPanel.Controls.Add(this.label_MainForm_DiskUsage);
            this.toolStripContainer_Devices_Buttons.ContentPanel.Controls.Add(this.pictureBox_DiskUsage);
            this.toolStripContainer_Devices_Buttons.ContentPanel.Controls.Add(this.label_CurrentPageOnScreen);
            this.toolStripContainer_Devices_Buttons.ContentPanel.Controls.Add(this.checkBox_MonitorPage);
            this.toolStripContainer_Devices_Buttons.ContentPanel.Controls.Add(this.button_Device_Multiple_Updates);
            this.toolStripContainer_Devices_Buttons.ContentPanel.Controls.Add(this.button_Devices_UpdateAll);
            this.toolStripContainer_Devices_Buttons.ContentPanel.Controls.Add(this.button_Devices_FullVideo);
            this.toolStripContainer_Devices_Buttons.ContentPanel.Controls.Add(this.button_Device_Stop);
            this.toolStripContainer_Devices_Buttons.ContentPanel.Controls.Add(this.button_Device_Pause);
            this.toolStripContainer_Devices_Buttons.ContentPanel.Controls.Add(this.button_Device_Play);
            this.toolStripContainer_Devices_Buttons.ContentPanel.Controls.Add(this.button_Devices_Restart);
            this.toolStripContainer_Devices_Buttons.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.toolStripContainer_Devices_Buttons.Location = new System.Drawing.Point(0, 570);
            this.toolStripContainer_Devices_Buttons.Size = new System.Drawing.Size(1080, 70);
            this.toolStripContainer_Devices_Buttons.Name = "toolStripContainer_Devices_Buttons";
            // 
            // button_Devices_Restart
            // 
            this.button_Devices_Restart.Location = new System.Drawing.Point(4, 4);
            this.button_Devices_Restart.Size = new System.Drawing.Size(80, 28);
            this.button_Devices_Restart.Text = "Restart";
            this.button_Devices_Restart.UseVisualStyleBackColor = true;
            this.button_Devices_Restart.Visible = false;
            this.button_Devices_Restart.Name = "button_Devices_Restart";
            this.button_Devices_Restart.Click += new System.EventHandler(this.button_Devices_Restart_Click);
            // 
            // button_Device_Play
            // 
            this.button_Device_Play.Location = new System.Drawing.Point(88, 4);
            this.button_Device_Play.Size = new System.Drawing.Size(80, 28);
            this.button_Device_Play.Text = "Play";
            this.button_Device_Play.UseVisualStyleBackColor = true;
            this.button_Device_Play.Visible = false;
            this.button_Device_Play.Name = "button_Device_Play";
            this.button_Device_Play.Click += new System.EventHandler(this.button_Device_Play_Click);
            // 
            // button_Device_Pause
            // 
            this.button_Device_Pause.Location = new System.Drawing.Point(172, 4);
            this.button_Device_Pause.Size = new System.Drawing.Size(80, 28);
            this.button_Device_Pause.Text = "Pause";
            this.button_Device_Pause.UseVisualStyleBackColor = true;
            this.button_Device_Pause.Visible = false;
            this.button_Device_Pause.Name = "button_Device_Pause";
            this.button_Device_Pause.Click += new System.EventHandler(this.button_Device_Pause_Click);
            // 
            // button_Device_Stop
            // 
            this.button_Device_Stop.Location = new System.Drawing.Point(256, 4);
            this.button_Device_Stop.Size = new System.Drawing.Size(80, 28);
            this.button_Device_Stop.Text = "Stop";
            this.button_Device_Stop.UseVisualStyleBackColor = true;
            this.button_Device_Stop.Visible = false;
            this.button_Device_Stop.Name = "button_Device_Stop";
            this.button_Device_Stop.Click += new System.EventHandler(this.button_Device_Stop_Click);
            // 
            // button_Devices_FullVideo
            // 
            this.button_Devices_FullVideo.Location = new System.Drawing.Point(340, 4);
            this.button_Devices_FullVideo.Size = new System.Drawing.Size(80, 28);
            this.button_Devices_FullVideo.Text = "Full Video";
            this.button_Devices_FullVideo.UseVisualStyleBackColor = true;
            this.button_Devices_FullVideo.Visible = false;
            this.button_Devices_FullVideo.Name = "button_Devices_FullVideo";
            this.button_Devices_FullVideo.Click += new System.EventHandler(this.button_Devices_FullVideo_Click);
            // 
            // button_Devices_UpdateAll
            // 
            this.button_Devices_UpdateAll.Location = new System.Drawing.Point(424, 4);
            this.button_Devices_UpdateAll.Size = new System.Drawing.Size(80, 28);
            this.button_Devices_UpdateAll.Text = "Update All";
            this.button_Devices_UpdateAll.UseVisualStyleBackColor = true;
            this.button_Devices_UpdateAll.Visible = false;
            this.button_Devices_UpdateAll.Name = "button_Devices_UpdateAll";
            this.button_Devices_UpdateAll.Click += new System.EventHandler(this.Click_button_Devices_UpdateAll);
            // 
            // button_Device_Multiple_Updates
            // 
            this.button_Device_Multiple_Updates.Location = new System.Drawing.Point(508, 4);
            this.button_Device_Multiple_Updates.Size = new System.Drawing.Size(80, 28);
            this.button_Device_Multiple_Updates.Text = "Multiple...";
            this.button_Device_Multiple_Updates.UseVisualStyleBackColor = true;
            this.button_Device_Multiple_Updates.Visible = false;
            this.button_Device_Multiple_Updates.Name = "button_Device_Multiple_Updates";
            // 
            // checkBox_MonitorPage
            // 
            this.checkBox_MonitorPage.AutoSize = true;
            this.checkBox_MonitorPage.Location = new System.Drawing.Point(600, 10);
            this.checkBox_MonitorPage.Text = "Monitor Page";
            this.checkBox_MonitorPage.Visible = false;
            this.checkBox_MonitorPage.Name = "checkBox_MonitorPage";
            this.checkBox_MonitorPage.CheckedChanged += new System.EventHandler(this.checkBox_MonitorPage_CheckedChanged);
            // 
            // label_CurrentPageOnScreen
            // 
            this.label_CurrentPageOnScreen.AutoSize = true;
            this.label_CurrentPageOnScreen.Location = new System.Drawing.Point(700, 11);
            this.label_CurrentPageOnScreen.Text = "";
            this.label_CurrentPageOnScreen.Visible = false;
            this.label_CurrentPageOnScreen.Name = "label_CurrentPageOnScreen";
            // 
            // pictureBox_DiskUsage
            // 
            this.pictureBox_DiskUsage.Location = new System.Drawing.Point(860, 4);
            this.pictureBox_DiskUsage.Size = new System.Drawing.Size(60, 28);
            this.pictureBox_DiskUsage.TabStop = false;
            this.pictureBox_DiskUsage.Visible = false;
            this.pictureBox_DiskUsage.Name = "pictureBox_DiskUsage";
            this.pictureBox_DiskUsage.Paint += new System.Windows.Forms.PaintEventHandler(this.Paint_pictureBox_DiskUsage);
            // 
            // label_MainForm_DiskUsage
            // 
            this.label_MainForm_DiskUsage.AutoSize = true;
            this.label_MainForm_DiskUsage.Location = new System.Drawing.Point(924, 4);
            this.label_MainForm_DiskUsage.Text = "    Disk Usage:";
            this.label_MainForm_DiskUsage.Visible = false;
            this.label_MainForm_DiskUsage.Name = "label_MainForm_DiskUsage";
            // 
            // label_MainForm_DiskUsagePercent
            // 
            this.label_MainForm_DiskUsagePercent.AutoSize = true;
            this.label_MainForm_DiskUsagePercent.Location = new System.Drawing.Point(924, 20);
            this.label_MainForm_DiskUsagePercent.Text = "";
            this.label_MainForm_DiskUsagePercent.Visible = false;
            this.label_MainForm_DiskUsagePercent.Name = "label_MainForm_DiskUsagePercent";
            // 
            // m_NewProgressBar
            // 
            this.m_NewProgressBar.Location = new System.Drawing.Point(4, 40);
            this.m_NewProgressBar.Size = new System.Drawing.Size(500, 22);
            this.m_NewProgressBar.Visible = false;
            this.m_NewProgressBar.Name = "m_NewProgressBar";
            // 
            // label_Progress
            // 
            this.label_Progress.AutoSize = true;
            this.label_Progress.Location = new System.Drawing.Point(510, 44);
            this.label_Progress.Text = "";
            this.label_Progress.Visible = false;
            this.label_Progress.Name = "label_Progress";
            // 
            // textBox_Progress_Folder
            // 
            this.textBox_Progress_Folder.Location = new System.Drawing.Point(600, 40);
            this.textBox_Progress_Folder.ReadOnly = true;
            this.textBox_Progress_Folder.Size = new System.Drawing.Size(200, 20);
            this.textBox_Progress_Folder.TabStop = false;
            this.textBox_Progress_Folder.Name = "textBox_Progress_Folder";
            // 
            // textBox_Progress_Files
            // 
            this.textBox_Progress_Files.Location = new System.Drawing.Point(804, 40);
            this.textBox_Progress_Files.ReadOnly = true;
            this.textBox_Progress_Files.Size = new System.Drawing.Size(150, 20);
            this.textBox_Progress_Files.TabStop = false;
            this.textBox_Progress_Files.Name = "textBox_Progress_Files";
            // 
            // progressBar_Progress
            // 
            this.progressBar_Progress.Location = new System.Drawing.Point(958, 40);
            this.progressBar_Progress.Size = new System.Drawing.Size(116, 20);
            this.progressBar_Progress.Name = "progressBar_Progress";
            // 
            // progressBar_Device_Load
            // 
            this.progressBar_Device_Load.Location = new System.Drawing.Point(958, 8);
            this.progressBar_Device_Load.Size = new System.Drawing.Size(116, 20);
            this.progressBar_Device_Load.Visible = false;
            this.progressBar_Device_Load.Name = "progressBar_Device_Load";
            // 
            // splitContainer_Devices
            // 
            this.splitContainer_Devices.Panel1.Controls.Add(this.panel_Devices_Left);
            this.splitContainer_Devices.Panel2.Controls.Add(this.panel_Devices_Right);
            this.splitContainer_Devices.Dock = System.Windows.Forms.DockStyle.Right;
            this.splitContainer_Devices.Location = new System.Drawing.Point(0, 0);
            this.splitContainer_Devices.Size = new System.Drawing.Size(440, 484);
            this.splitContainer_Devices.SplitterDistance = 218;
            this.splitContainer_Devices.Name = "splitContainer_Devices";
            // 
            // panel_Devices_Left
            // 
            this.panel_Devices_Left.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel_Devices_Left.Name = "panel_Devices_Left";
            // 
            // panel_Devices_Right
            // 
            this.panel_Devices_Right.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel_Devices_Right.Name = "panel_Devices_Right";
            // 
            // columnHeader_Device_Pages_FileName
            // 
            this.columnHeader_Device_Pages_FileName.Text = "File Name";
            this.columnHeader_Device_Pages_FileName.Width = 180;
            // 
            // columnHeader_Device_Pages_Size
            // 
            this.columnHeader_Device_Pages_Size.Text = "Size";
            this.columnHeader_Device_Pages_Size.Width = 80;
            // 
            // columnHeader_Device_Pages_LastModified
            // 
            this.columnHeader_Device_Pages_LastModified.Text = "Last Modified";
            this.columnHeader_Device_Pages_LastModified.Width = 140;
            // 
            // listView_Device_Pages_Pages
            // 
            this.listView_Device_Pages_Pages.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader_Device_Pages_FileName,
            this.columnHeader_Device_Pages_Size,
            this.columnHeader_Device_Pages_LastModified});
            this.listView_Device_Pages_Pages.Dock = System.Windows.Forms.DockStyle.Fill;
            this.listView_Device_Pages_Pages.AllowDrop = true;
            this.listView_Device_Pages_Pages.ContextMenuStrip = this.contextMenuStrip_Device_Files;
            this.listView_Device_Pages_Pages.FullRowSelect = true;
            this.listView_Device_Pages_Pages.HideSelection = false;
            this.listView_Device_Pages_Pages.UseCompatibleStateImageBehavior = false;
            this.listView_Device_Pages_Pages.View = System.Windows.Forms.View.Details;
            this.listView_Device_Pages_Pages.Visible = false;
            this.listView_Device_Pages_Pages.Name = "listView_Device_Pages_Pages";
            this.listView_Device_Pages_Pages.DragDrop += new System.Windows.Forms.DragEventHandler(this.DragDrop_Pages_Files_To_Device);
            this.listView_Device_Pages_Pages.DragOver += new System.Windows.Forms.DragEventHandler(this.DragOver_Device_Pages_Pages);
            this.listView_Device_Pages_Pages.ItemDrag += new System.Windows.Forms.ItemDragEventHandler(this.ItemDrag_Device_Pages_Pages);
            this.listView_Device_Pages_Pages.KeyUp += new System.Windows.Forms.KeyEventHandler(this.listView_Devices_KeyUp);
            // 
            // columnHeader42
            // 
            this.columnHeader42.Text = "File Name";
            this.columnHeader42.Width = 180;
            // 
            // columnHeader43
            // 
            this.columnHeader43.Text = "Size";
            this.columnHeader43.Width = 80;
            // 
            // columnHeader44
            // 
            this.columnHeader44.Text = "Last Modified";
            this.columnHeader44.Width = 140;
            // 
            // listView_Device_Playlist_Pages
            // 
            this.listView_Device_Playlist_Pages.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader42,
            this.columnHeader43,
            this.columnHeader44});
            this.listView_Device_Playlist_Pages.Dock = System.Windows.Forms.DockStyle.Fill;
            this.listView_Device_Playlist_Pages.AllowDrop = true;
            this.listView_Device_Playlist_Pages.ContextMenuStrip = this.contextMenuStrip_Device_Files;
            this.listView_Device_Playlist_Pages.FullRowSelect = true;
            this.listView_Device_Playlist_Pages.HideSelection = false;
            this.listView_Device_Playlist_Pages.UseCompatibleStateImageBehavior = false;
            this.listView_Device_Playlist_Pages.View = System.Windows.Forms.View.Details;
            this.listView_Device_Playlist_Pages.Visible = false;
            this.listView_Device_Playlist_Pages.Name = "listView_Device_Playlist_Pages";
            this.listView_Device_Playlist_Pages.DragDrop += new System.Windows.Forms.DragEventHandler(this.DragDrop_Playlist_Pages_To_Device);
            this.listView_Device_Playlist_Pages.DragEnter += new System.Windows.Forms.DragEventHandler(this.DragEnter_Device_Playlist_Pages);
            this.listView_Device_Playlist_Pages.DragOver += new System.Windows.Forms.DragEventHandler(this.DragOver_Device_Playlist_Pages);
            this.listView_Device_Playlist_Pages.ItemDrag += new System.Windows.Forms.ItemDragEventHandler(this.ItemDrag_Device_Playlist_Pages);
            this.listView_Device_Playlist_Pages.KeyUp += new System.Windows.Forms.KeyEventHandler(this.listView_Devices_KeyUp);
            // 
            // columnHeader_Device_Playlist_Page
            // 
            this.columnHeader_Device_Playlist_Page.Text = "Page";
            this.columnHeader_Device_Playlist_Page.Width = 160;
            // 
            // columnHeader_Device_Playlist_Position
            // 
            this.columnHeader_Device_Playlist_Position.Text = "Pos";
            this.columnHeader_Device_Playlist_Position.Width = 40;
            // 
            // columnHeader_Device_Playlist_Time
            // 
            this.columnHeader_Device_Playlist_Time.Text = "Time";
            this.columnHeader_Device_Playlist_Time.Width = 70;
            // 
            // columnHeader_Device_Playlist_Effect
            // 
            this.columnHeader_Device_Playlist_Effect.Text = "Effect";
            this.columnHeader_Device_Playlist_Effect.Width = 80;
            // 
            // columnHeader_Device_Playlist_StartDate
            // 
            this.columnHeader_Device_Playlist_StartDate.Text = "Start Date";
            this.columnHeader_Device_Playlist_StartDate.Width = 80;
            // 
            // columnHeader_Device_Playlist_EndDate
            // 
            this.columnHeader_Device_Playlist_EndDate.Text = "End Date";
            this.columnHeader_Device_Playlist_EndDate.Width = 80;
            // 
            // columnHeader_Device_Playlist_ExcludeDate
            // 
            this.columnHeader_Device_Playlist_ExcludeDate.Text = "Exclude Date";
            this.columnHeader_Device_Playlist_ExcludeDate.Width = 60;
            // 
            // columnHeader_Device_Playlist_StartTime
            // 
            this.columnHeader_Device_Playlist_StartTime.Text = "Start Time";
            this.columnHeader_Device_Playlist_StartTime.Width = 70;
            // 
            // columnHeader_Device_Playlist_EndTime
            // 
            this.columnHeader_Device_Playlist_EndTime.Text = "End Time";
            this.columnHeader_Device_Playlist_EndTime.Width = 70;
            // 
            // columnHeader_Device_Playlist_ExcludeTime
            // 
            this.columnHeader_Device_Playlist_ExcludeTime.Text = "Exclude Time";
            this.columnHeader_Device_Playlist_ExcludeTime.Width = 60;
            // 
            // listView_Device_Playlist
            // 
            this.listView_Device_Playlist.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader_Device_Playlist_Page,
            this.columnHeader_Device_Playlist_Position,
            this.columnHeader_Device_Playlist_Time,
            this.columnHeader_Device_Playlist_Effect,
            this.columnHeader_Device_Playlist_StartDate,
            this.columnHeader_Device_Playlist_EndDate,
            this.columnHeader_Device_Playlist_ExcludeDate,
            this.columnHeader_Device_Playlist_StartTime,
            this.columnHeader_Device_Playlist_EndTime,
            this.columnHeader_Device_Playlist_ExcludeTime});
            this.listView_Device_Playlist.Dock = System.Windows.Forms.DockStyle.Fill;
            this.listView_Device_Playlist.AllowDrop = true;
            this.listView_Device_Playlist.ContextMenuStrip = this.contextMenuStrip_Device_Playlist;
            this.listView_Device_Playlist.FullRowSelect = true;
            this.listView_Device_Playlist.HideSelection = false;
            this.listView_Device_Playlist.UseCompatibleStateImageBehavior = false;
            this.listView_Device_Playlist.View = System.Windows.Forms.View.Details;
            this.listView_Device_Playlist.Visible = false;
            this.listView_Device_Playlist.Name = "listView_Device_Playlist";
            this.listView_Device_Playlist.DragDrop += new System.Windows.Forms.DragEventHandler(this.DragDrop_listView_Device_Playlist);
            this.listView_Device_Playlist.DragEnter += new System.Windows.Forms.DragEventHandler(this.DragEnter_listView_Device_Playlist);
            this.listView_Device_Playlist.DragOver += new System.Windows.Forms.DragEventHandler(this.DragOver_listView_Device_Playlist);
            this.listView_Device_Playlist.ItemDrag += new System.Windows.Forms.ItemDragEventHandler(this.ItemDrag_listView_Device_Playlist);
            this.listView_Device_Playlist.ColumnWidthChanging += new System.Windows.Forms.ColumnWidthChangingEventHandler(this.ColumnWidthChanging_Device_Playlist);
            this.listView_Device_Playlist.KeyUp += new System.Windows.Forms.KeyEventHandler(this.listView_Devices_KeyUp);
            // 
            // columnHeader37
            // 
            this.columnHeader37.Text = "Entry";
            this.columnHeader37.Width = 60;
            // 
            // columnHeader38
            // 
            this.columnHeader38.Text = "Data";
            this.columnHeader38.Width = 400;
            // 
            // listView_Device_ActiveData
            // 
            this.listView_Device_ActiveData.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader37,
            this.columnHeader38});
            this.listView_Device_ActiveData.Dock = System.Windows.Forms.DockStyle.Fill;
            this.listView_Device_ActiveData.ContextMenuStrip = this.contextMenuStrip_Devices_ActiveData_ListView;
            this.listView_Device_ActiveData.FullRowSelect = true;
            this.listView_Device_ActiveData.HideSelection = false;
            this.listView_Device_ActiveData.MultiSelect = true;
            this.listView_Device_ActiveData.UseCompatibleStateImageBehavior = false;
            this.listView_Device_ActiveData.View = System.Windows.Forms.View.Details;
            this.listView_Device_ActiveData.Visible = false;
            this.listView_Device_ActiveData.Name = "listView_Device_ActiveData";
            this.listView_Device_ActiveData.SelectedIndexChanged += new System.EventHandler(this.listView_Device_ActiveData_SelectedIndexChanged);
            this.listView_Device_ActiveData.KeyUp += new System.Windows.Forms.KeyEventHandler(this.listView_Devices_KeyUp);
            // 
            // textBox_Device_ActiveData
            // 
            this.textBox_Device_ActiveData.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBox_Device_ActiveData.ContextMenuStrip = this.contextMenuStrip_Devices_ActiveData_Text;
            this.textBox_Device_ActiveData.ContextMenu = null;  // Mono gives a TextBox its own menu, which would hide the strip
            this.textBox_Device_ActiveData.Multiline = true;
            this.textBox_Device_ActiveData.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.textBox_Device_ActiveData.Visible = false;
            this.textBox_Device_ActiveData.Name = "textBox_Device_ActiveData";
            this.textBox_Device_ActiveData.Leave += new System.EventHandler(this.Leave_TextBox_Device_ActiveData);
            // 
            // columnHeader39
            // 
            this.columnHeader39.Text = "File Name";
            this.columnHeader39.Width = 180;
            // 
            // columnHeader40
            // 
            this.columnHeader40.Text = "Size";
            this.columnHeader40.Width = 80;
            // 
            // columnHeader41
            // 
            this.columnHeader41.Text = "Last Modified";
            this.columnHeader41.Width = 140;
            // 
            // listView_Device_Text_Pages
            // 
            this.listView_Device_Text_Pages.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader39,
            this.columnHeader40,
            this.columnHeader41});
            this.listView_Device_Text_Pages.Dock = System.Windows.Forms.DockStyle.Fill;
            this.listView_Device_Text_Pages.AllowDrop = true;
            this.listView_Device_Text_Pages.ContextMenuStrip = this.contextMenuStrip_Device_Files;
            this.listView_Device_Text_Pages.FullRowSelect = true;
            this.listView_Device_Text_Pages.HideSelection = false;
            this.listView_Device_Text_Pages.UseCompatibleStateImageBehavior = false;
            this.listView_Device_Text_Pages.View = System.Windows.Forms.View.Details;
            this.listView_Device_Text_Pages.Visible = false;
            this.listView_Device_Text_Pages.Name = "listView_Device_Text_Pages";
            this.listView_Device_Text_Pages.DragDrop += new System.Windows.Forms.DragEventHandler(this.DragDrop_Text_Files_To_Device);
            this.listView_Device_Text_Pages.DragEnter += new System.Windows.Forms.DragEventHandler(this.DragEnter_Device_Text_Files);
            this.listView_Device_Text_Pages.DragLeave += new System.EventHandler(this.DragLeave_Device_Text_Files);
            this.listView_Device_Text_Pages.DragOver += new System.Windows.Forms.DragEventHandler(this.DragOver_Device_Text_Files);
            this.listView_Device_Text_Pages.ItemDrag += new System.Windows.Forms.ItemDragEventHandler(this.ItemDrag_Device_Text_Pages);
            this.listView_Device_Text_Pages.SelectedIndexChanged += new System.EventHandler(this.listView_Device_Text_Pages_SelectedIndexChanged);
            this.listView_Device_Text_Pages.KeyUp += new System.Windows.Forms.KeyEventHandler(this.listView_Devices_KeyUp);
            // 
            // textBox_Device_Text
            // 
            this.textBox_Device_Text.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBox_Device_Text.ContextMenuStrip = this.contextMenuStrip_Device_Text_Files;
            this.textBox_Device_Text.ContextMenu = null;  // Mono gives a TextBox its own menu, which would hide the strip
            this.textBox_Device_Text.Multiline = true;
            this.textBox_Device_Text.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.textBox_Device_Text.Visible = false;
            this.textBox_Device_Text.Name = "textBox_Device_Text";
            this.textBox_Device_Text.Leave += new System.EventHandler(this.Leave_textBox_Device_Text);
            // 
            // columnHeader45
            // 
            this.columnHeader45.Text = "File Name";
            this.columnHeader45.Width = 180;
            // 
            // columnHeader46
            // 
            this.columnHeader46.Text = "Size";
            this.columnHeader46.Width = 80;
            // 
            // columnHeader47
            // 
            this.columnHeader47.Text = "Last Modified";
            this.columnHeader47.Width = 140;
            // 
            // listView_Device_Audio_Pages
            // 
            this.listView_Device_Audio_Pages.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader45,
            this.columnHeader46,
            this.columnHeader47});
            this.listView_Device_Audio_Pages.Dock = System.Windows.Forms.DockStyle.Fill;
            this.listView_Device_Audio_Pages.AllowDrop = true;
            this.listView_Device_Audio_Pages.ContextMenuStrip = this.contextMenuStrip_Device_Files;
            this.listView_Device_Audio_Pages.FullRowSelect = true;
            this.listView_Device_Audio_Pages.HideSelection = false;
            this.listView_Device_Audio_Pages.UseCompatibleStateImageBehavior = false;
            this.listView_Device_Audio_Pages.View = System.Windows.Forms.View.Details;
            this.listView_Device_Audio_Pages.Visible = false;
            this.listView_Device_Audio_Pages.Name = "listView_Device_Audio_Pages";
            this.listView_Device_Audio_Pages.DragDrop += new System.Windows.Forms.DragEventHandler(this.DragDrop_Audio_Files_To_Device);
            this.listView_Device_Audio_Pages.DragOver += new System.Windows.Forms.DragEventHandler(this.DragOver_Device_Audio_Pages);
            this.listView_Device_Audio_Pages.ItemDrag += new System.Windows.Forms.ItemDragEventHandler(this.ItemDrag_Device_Audio_Pages);
            this.listView_Device_Audio_Pages.KeyUp += new System.Windows.Forms.KeyEventHandler(this.listView_Devices_KeyUp);
            // 
            // columnHeader48
            // 
            this.columnHeader48.Text = "File Name";
            this.columnHeader48.Width = 180;
            // 
            // columnHeader49
            // 
            this.columnHeader49.Text = "Size";
            this.columnHeader49.Width = 80;
            // 
            // columnHeader50
            // 
            this.columnHeader50.Text = "Last Modified";
            this.columnHeader50.Width = 140;
            // 
            // listView_Device_Logos_Pages
            // 
            this.listView_Device_Logos_Pages.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader48,
            this.columnHeader49,
            this.columnHeader50});
            this.listView_Device_Logos_Pages.Dock = System.Windows.Forms.DockStyle.Fill;
            this.listView_Device_Logos_Pages.AllowDrop = true;
            this.listView_Device_Logos_Pages.ContextMenuStrip = this.contextMenuStrip_Device_Files;
            this.listView_Device_Logos_Pages.FullRowSelect = true;
            this.listView_Device_Logos_Pages.HideSelection = false;
            this.listView_Device_Logos_Pages.UseCompatibleStateImageBehavior = false;
            this.listView_Device_Logos_Pages.View = System.Windows.Forms.View.Details;
            this.listView_Device_Logos_Pages.Visible = false;
            this.listView_Device_Logos_Pages.Name = "listView_Device_Logos_Pages";
            this.listView_Device_Logos_Pages.DragDrop += new System.Windows.Forms.DragEventHandler(this.DragDrop_Logo_Files_To_Device);
            this.listView_Device_Logos_Pages.DragOver += new System.Windows.Forms.DragEventHandler(this.DragOver_Device_Logos_Pages);
            this.listView_Device_Logos_Pages.ItemDrag += new System.Windows.Forms.ItemDragEventHandler(this.ItemDrag_Device_Logos_Pages);
            this.listView_Device_Logos_Pages.KeyUp += new System.Windows.Forms.KeyEventHandler(this.listView_Devices_KeyUp);
            // 
            // columnHeader51
            // 
            this.columnHeader51.Text = "File Name";
            this.columnHeader51.Width = 180;
            // 
            // columnHeader52
            // 
            this.columnHeader52.Text = "Size";
            this.columnHeader52.Width = 80;
            // 
            // columnHeader53
            // 
            this.columnHeader53.Text = "Last Modified";
            this.columnHeader53.Width = 140;
            // 
            // listView_Device_Flipbooks_Pages
            // 
            this.listView_Device_Flipbooks_Pages.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader51,
            this.columnHeader52,
            this.columnHeader53});
            this.listView_Device_Flipbooks_Pages.Dock = System.Windows.Forms.DockStyle.Fill;
            this.listView_Device_Flipbooks_Pages.AllowDrop = true;
            this.listView_Device_Flipbooks_Pages.ContextMenuStrip = this.contextMenuStrip_Device_Files;
            this.listView_Device_Flipbooks_Pages.FullRowSelect = true;
            this.listView_Device_Flipbooks_Pages.HideSelection = false;
            this.listView_Device_Flipbooks_Pages.UseCompatibleStateImageBehavior = false;
            this.listView_Device_Flipbooks_Pages.View = System.Windows.Forms.View.Details;
            this.listView_Device_Flipbooks_Pages.Visible = false;
            this.listView_Device_Flipbooks_Pages.Name = "listView_Device_Flipbooks_Pages";
            this.listView_Device_Flipbooks_Pages.DragDrop += new System.Windows.Forms.DragEventHandler(this.DragDrop_Flipbook_Files_To_Device);
            this.listView_Device_Flipbooks_Pages.DragOver += new System.Windows.Forms.DragEventHandler(this.DragOver_Device_Flipbooks_Pages);
            this.listView_Device_Flipbooks_Pages.ItemDrag += new System.Windows.Forms.ItemDragEventHandler(this.ItemDrag_Device_Flipbooks_Pages);
            this.listView_Device_Flipbooks_Pages.KeyUp += new System.Windows.Forms.KeyEventHandler(this.listView_Devices_KeyUp);
            // 
            // columnHeader54
            // 
            this.columnHeader54.Text = "File Name";
            this.columnHeader54.Width = 180;
            // 
            // columnHeader55
            // 
            this.columnHeader55.Text = "Size";
            this.columnHeader55.Width = 80;
            // 
            // columnHeader56
            // 
            this.columnHeader56.Text = "Last Modified";
            this.columnHeader56.Width = 140;
            // 
            // listView_Device_VideoClips_Pages
            // 
            this.listView_Device_VideoClips_Pages.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader54,
            this.columnHeader55,
            this.columnHeader56});
            this.listView_Device_VideoClips_Pages.Dock = System.Windows.Forms.DockStyle.Fill;
            this.listView_Device_VideoClips_Pages.AllowDrop = true;
            this.listView_Device_VideoClips_Pages.ContextMenuStrip = this.contextMenuStrip_Device_Files;
            this.listView_Device_VideoClips_Pages.FullRowSelect = true;
            this.listView_Device_VideoClips_Pages.HideSelection = false;
            this.listView_Device_VideoClips_Pages.UseCompatibleStateImageBehavior = false;
            this.listView_Device_VideoClips_Pages.View = System.Windows.Forms.View.Details;
            this.listView_Device_VideoClips_Pages.Visible = false;
            this.listView_Device_VideoClips_Pages.Name = "listView_Device_VideoClips_Pages";
            this.listView_Device_VideoClips_Pages.DragDrop += new System.Windows.Forms.DragEventHandler(this.DragDrop_Video_Files_To_Device);
            this.listView_Device_VideoClips_Pages.DragOver += new System.Windows.Forms.DragEventHandler(this.DragOver_Device_VideoClips_Pages);
            this.listView_Device_VideoClips_Pages.ItemDrag += new System.Windows.Forms.ItemDragEventHandler(this.ItemDrag_Device_VideoClips_Pages);
            this.listView_Device_VideoClips_Pages.KeyUp += new System.Windows.Forms.KeyEventHandler(this.listView_Devices_KeyUp);
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "File Name";
            this.columnHeader1.Width = 180;
            // 
            // columnHeader2
            // 
            this.columnHeader2.Text = "Size";
            this.columnHeader2.Width = 80;
            // 
            // columnHeader3
            // 
            this.columnHeader3.Text = "Last Modified";
            this.columnHeader3.Width = 140;
            // 
            // listView_Device_Playlist_Files
            // 
            this.listView_Device_Playlist_Files.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1,
            this.columnHeader2,
            this.columnHeader3});
            this.listView_Device_Playlist_Files.Dock = System.Windows.Forms.DockStyle.Fill;
            this.listView_Device_Playlist_Files.FullRowSelect = true;
            this.listView_Device_Playlist_Files.HideSelection = false;
            this.listView_Device_Playlist_Files.UseCompatibleStateImageBehavior = false;
            this.listView_Device_Playlist_Files.View = System.Windows.Forms.View.Details;
            this.listView_Device_Playlist_Files.Visible = false;
            this.listView_Device_Playlist_Files.Name = "listView_Device_Playlist_Files";
            // 
            // columnHeader4
            // 
            this.columnHeader4.Text = "File Name";
            this.columnHeader4.Width = 180;
            // 
            // columnHeader5
            // 
            this.columnHeader5.Text = "Size";
            this.columnHeader5.Width = 80;
            // 
            // columnHeader6
            // 
            this.columnHeader6.Text = "Last Modified";
            this.columnHeader6.Width = 140;
            // 
            // listView_Device_AD_Files
            // 
            this.listView_Device_AD_Files.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader4,
            this.columnHeader5,
            this.columnHeader6});
            this.listView_Device_AD_Files.Dock = System.Windows.Forms.DockStyle.Fill;
            this.listView_Device_AD_Files.FullRowSelect = true;
            this.listView_Device_AD_Files.HideSelection = false;
            this.listView_Device_AD_Files.UseCompatibleStateImageBehavior = false;
            this.listView_Device_AD_Files.View = System.Windows.Forms.View.Details;
            this.listView_Device_AD_Files.Visible = false;
            this.listView_Device_AD_Files.Name = "listView_Device_AD_Files";
            // 
            // textBox_ChyTVDotNetStatus
            // 
            this.textBox_ChyTVDotNetStatus.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBox_ChyTVDotNetStatus.Multiline = true;
            this.textBox_ChyTVDotNetStatus.ReadOnly = true;
            this.textBox_ChyTVDotNetStatus.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.textBox_ChyTVDotNetStatus.Visible = false;
            this.textBox_ChyTVDotNetStatus.Name = "textBox_ChyTVDotNetStatus";
            // 
            // ProjectPanel
            // 
            this.ProjectPanel.Controls.Add(this.customTabControl_ProjectTabs);
            this.ProjectPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ProjectPanel.Location = new System.Drawing.Point(0, 86);
            this.ProjectPanel.Size = new System.Drawing.Size(640, 484);
            this.ProjectPanel.Name = "ProjectPanel";
            // 
            // customTabControl_ProjectTabs
            // 
            this.customTabControl_ProjectTabs.Controls.Add(this.tabPage_Playlists);
            this.customTabControl_ProjectTabs.Controls.Add(this.tabPage_Pages);
            this.customTabControl_ProjectTabs.Controls.Add(this.tabPage_ActiveData);
            this.customTabControl_ProjectTabs.Controls.Add(this.tabPage_Text);
            this.customTabControl_ProjectTabs.Controls.Add(this.tabPage_Audio);
            this.customTabControl_ProjectTabs.Controls.Add(this.tabPage_Logos);
            this.customTabControl_ProjectTabs.Controls.Add(this.tabPage_Flipbooks);
            this.customTabControl_ProjectTabs.Controls.Add(this.tabPage_VideoClips);
            this.customTabControl_ProjectTabs.Dock = System.Windows.Forms.DockStyle.Fill;
            this.customTabControl_ProjectTabs.ImageList = this.imageList_PageTabs;
            this.customTabControl_ProjectTabs.Location = new System.Drawing.Point(0, 0);
            this.customTabControl_ProjectTabs.Size = new System.Drawing.Size(640, 484);
            this.customTabControl_ProjectTabs.Name = "customTabControl_ProjectTabs";
            this.customTabControl_ProjectTabs.SelectedIndexChanged += new System.EventHandler(this.SelectedIndexChanged_ProjectTabs);
            this.customTabControl_ProjectTabs.Resize += new System.EventHandler(this.ResizeTabControl);
            // 
            // tabPage_Playlists
            // 
            this.tabPage_Playlists.Controls.Add(this.splitContainer_Playlists);
            this.tabPage_Playlists.Location = new System.Drawing.Point(4, 22);
            this.tabPage_Playlists.Size = new System.Drawing.Size(632, 458);
            this.tabPage_Playlists.Text = "Playlists";
            this.tabPage_Playlists.UseVisualStyleBackColor = true;
            this.tabPage_Playlists.Name = "tabPage_Playlists";
            this.tabPage_Playlists.Padding = new System.Windows.Forms.Padding(3);
            // 
            // tabPage_Pages
            // 
            this.tabPage_Pages.Controls.Add(this.splitContainer_Pages_1);
            this.tabPage_Pages.Location = new System.Drawing.Point(4, 22);
            this.tabPage_Pages.Size = new System.Drawing.Size(632, 458);
            this.tabPage_Pages.Text = "Pages";
            this.tabPage_Pages.UseVisualStyleBackColor = true;
            this.tabPage_Pages.Name = "tabPage_Pages";
            this.tabPage_Pages.Padding = new System.Windows.Forms.Padding(3);
            // 
            // tabPage_ActiveData
            // 
            this.tabPage_ActiveData.Controls.Add(this.splitContainer_ActiveData);
            this.tabPage_ActiveData.Location = new System.Drawing.Point(4, 22);
            this.tabPage_ActiveData.Size = new System.Drawing.Size(632, 458);
            this.tabPage_ActiveData.Text = "Active Data";
            this.tabPage_ActiveData.UseVisualStyleBackColor = true;
            this.tabPage_ActiveData.Name = "tabPage_ActiveData";
            this.tabPage_ActiveData.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage_ActiveData.Enter += new System.EventHandler(this.ActiveData_Enter);
            // 
            // tabPage_Text
            // 
            this.tabPage_Text.Controls.Add(this.splitContainer_Text);
            this.tabPage_Text.Location = new System.Drawing.Point(4, 22);
            this.tabPage_Text.Size = new System.Drawing.Size(632, 458);
            this.tabPage_Text.Text = "Text";
            this.tabPage_Text.UseVisualStyleBackColor = true;
            this.tabPage_Text.Name = "tabPage_Text";
            this.tabPage_Text.Padding = new System.Windows.Forms.Padding(3);
            // 
            // tabPage_Audio
            // 
            this.tabPage_Audio.Controls.Add(this.splitContainer_Audio);
            this.tabPage_Audio.Location = new System.Drawing.Point(4, 22);
            this.tabPage_Audio.Size = new System.Drawing.Size(632, 458);
            this.tabPage_Audio.Text = "Audio";
            this.tabPage_Audio.UseVisualStyleBackColor = true;
            this.tabPage_Audio.Name = "tabPage_Audio";
            this.tabPage_Audio.Padding = new System.Windows.Forms.Padding(3);
            // 
            // tabPage_Logos
            // 
            this.tabPage_Logos.Controls.Add(this.splitContainer_Logos);
            this.tabPage_Logos.Location = new System.Drawing.Point(4, 22);
            this.tabPage_Logos.Size = new System.Drawing.Size(632, 458);
            this.tabPage_Logos.Text = "Logos";
            this.tabPage_Logos.UseVisualStyleBackColor = true;
            this.tabPage_Logos.Name = "tabPage_Logos";
            this.tabPage_Logos.Padding = new System.Windows.Forms.Padding(3);
            // 
            // tabPage_Flipbooks
            // 
            this.tabPage_Flipbooks.Controls.Add(this.splitContainer_Flipbooks);
            this.tabPage_Flipbooks.Location = new System.Drawing.Point(4, 22);
            this.tabPage_Flipbooks.Size = new System.Drawing.Size(632, 458);
            this.tabPage_Flipbooks.Text = "Flipbooks";
            this.tabPage_Flipbooks.UseVisualStyleBackColor = true;
            this.tabPage_Flipbooks.Name = "tabPage_Flipbooks";
            this.tabPage_Flipbooks.Padding = new System.Windows.Forms.Padding(3);
            // 
            // tabPage_VideoClips
            // 
            this.tabPage_VideoClips.Controls.Add(this.splitContainer_VideoClips);
            this.tabPage_VideoClips.Location = new System.Drawing.Point(4, 22);
            this.tabPage_VideoClips.Size = new System.Drawing.Size(632, 458);
            this.tabPage_VideoClips.Text = "Video Clips";
            this.tabPage_VideoClips.UseVisualStyleBackColor = true;
            this.tabPage_VideoClips.Name = "tabPage_VideoClips";
            this.tabPage_VideoClips.Padding = new System.Windows.Forms.Padding(3);
            // 
            // splitContainer_Playlists
            // 
            this.splitContainer_Playlists.Panel1.Controls.Add(this.listView_PC_Playlists_Page_Files);
            this.splitContainer_Playlists.Panel1.Controls.Add(this.listView_PC_Playlist_Files);
            this.splitContainer_Playlists.Panel2.Controls.Add(this.splitContainer_Playlists_Right);
            this.splitContainer_Playlists.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer_Playlists.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.splitContainer_Playlists.Location = new System.Drawing.Point(0, 0);
            this.splitContainer_Playlists.Size = new System.Drawing.Size(632, 458);
            this.splitContainer_Playlists.SplitterDistance = 260;
            this.splitContainer_Playlists.Name = "splitContainer_Playlists";
            // 
            // columnHeader_FileName
            // 
            this.columnHeader_FileName.Text = "File Name";
            this.columnHeader_FileName.Width = 180;
            // 
            // columnHeader_Size
            // 
            this.columnHeader_Size.Text = "Size";
            this.columnHeader_Size.Width = 80;
            // 
            // columnHeader_LastModified
            // 
            this.columnHeader_LastModified.Text = "Last Modified";
            this.columnHeader_LastModified.Width = 140;
            // 
            // listView_PC_Playlists_Page_Files
            // 
            this.listView_PC_Playlists_Page_Files.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader_FileName,
            this.columnHeader_Size,
            this.columnHeader_LastModified});
            this.listView_PC_Playlists_Page_Files.Dock = System.Windows.Forms.DockStyle.Fill;
            this.listView_PC_Playlists_Page_Files.AllowDrop = true;
            this.listView_PC_Playlists_Page_Files.ContextMenuStrip = this.contextMenuStrip_Playlist_Pages;
            this.listView_PC_Playlists_Page_Files.FullRowSelect = true;
            this.listView_PC_Playlists_Page_Files.HideSelection = false;
            this.listView_PC_Playlists_Page_Files.LargeImageList = this.pagesLargeImageList;
            this.listView_PC_Playlists_Page_Files.MultiSelect = true;
            this.listView_PC_Playlists_Page_Files.UseCompatibleStateImageBehavior = false;
            this.listView_PC_Playlists_Page_Files.View = System.Windows.Forms.View.Details;
            this.listView_PC_Playlists_Page_Files.Name = "listView_PC_Playlists_Page_Files";
            this.listView_PC_Playlists_Page_Files.DragDrop += new System.Windows.Forms.DragEventHandler(this.DragDrop_Playlist_Pages_To_PC);
            this.listView_PC_Playlists_Page_Files.DragEnter += new System.Windows.Forms.DragEventHandler(this.DragEnter_Playlist_Pages);
            this.listView_PC_Playlists_Page_Files.DragOver += new System.Windows.Forms.DragEventHandler(this.DragOver_PC_Playlist_Pages);
            this.listView_PC_Playlists_Page_Files.ItemDrag += new System.Windows.Forms.ItemDragEventHandler(this.ItemDrag_PC_Playlist_Pages);
            this.listView_PC_Playlists_Page_Files.KeyUp += new System.Windows.Forms.KeyEventHandler(this.KeyUp_PC_Playlist_Pages);
            this.listView_PC_Playlists_Page_Files.Enter += new System.EventHandler(this.Enter_listView_PC_Playlists_Page_Files);
            this.listView_PC_Playlists_Page_Files.Leave += new System.EventHandler(this.Leave_listView_PC_Playlists_Page_Files);
            // 
            // columnHeader7
            // 
            this.columnHeader7.Text = "File Name";
            this.columnHeader7.Width = 180;
            // 
            // columnHeader8
            // 
            this.columnHeader8.Text = "Size";
            this.columnHeader8.Width = 80;
            // 
            // columnHeader9
            // 
            this.columnHeader9.Text = "Last Modified";
            this.columnHeader9.Width = 140;
            // 
            // listView_PC_Playlist_Files
            // 
            this.listView_PC_Playlist_Files.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader7,
            this.columnHeader8,
            this.columnHeader9});
            this.listView_PC_Playlist_Files.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.listView_PC_Playlist_Files.FullRowSelect = true;
            this.listView_PC_Playlist_Files.HideSelection = false;
            this.listView_PC_Playlist_Files.Size = new System.Drawing.Size(260, 90);
            this.listView_PC_Playlist_Files.UseCompatibleStateImageBehavior = false;
            this.listView_PC_Playlist_Files.View = System.Windows.Forms.View.Details;
            this.listView_PC_Playlist_Files.Name = "listView_PC_Playlist_Files";
            // 
            // splitContainer_Playlists_Right
            // 
            this.splitContainer_Playlists_Right.Panel1.Controls.Add(this.listView_Playlist);
            this.splitContainer_Playlists_Right.Panel2.Controls.Add(this.label3);
            this.splitContainer_Playlists_Right.Panel2.Controls.Add(this.textBox_MTWHFSU);
            this.splitContainer_Playlists_Right.Panel2.Controls.Add(this.label2);
            this.splitContainer_Playlists_Right.Panel2.Controls.Add(this.checkBox_ExcludeTimes);
            this.splitContainer_Playlists_Right.Panel2.Controls.Add(this.dateTimePicker_EndTime);
            this.splitContainer_Playlists_Right.Panel2.Controls.Add(this.dateTimePicker_StartTime);
            this.splitContainer_Playlists_Right.Panel2.Controls.Add(this.label_StartTime);
            this.splitContainer_Playlists_Right.Panel2.Controls.Add(this.checkBox_ExcludeDates);
            this.splitContainer_Playlists_Right.Panel2.Controls.Add(this.dateTimePicker_EndDate);
            this.splitContainer_Playlists_Right.Panel2.Controls.Add(this.dateTimePicker_StartDate);
            this.splitContainer_Playlists_Right.Panel2.Controls.Add(this.label_StartDate);
            this.splitContainer_Playlists_Right.Panel2.Controls.Add(this.comboBox_PageEffect);
            this.splitContainer_Playlists_Right.Panel2.Controls.Add(this.label_PageEffect);
            this.splitContainer_Playlists_Right.Panel2.Controls.Add(this.dateTimePicker_DisplayTime);
            this.splitContainer_Playlists_Right.Panel2.Controls.Add(this.label1);
            this.splitContainer_Playlists_Right.Panel2.Controls.Add(this.pictureBox_Playlist_Item_Property);
            this.splitContainer_Playlists_Right.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer_Playlists_Right.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.splitContainer_Playlists_Right.Location = new System.Drawing.Point(0, 0);
            this.splitContainer_Playlists_Right.Size = new System.Drawing.Size(368, 458);
            this.splitContainer_Playlists_Right.SplitterDistance = 330;
            this.splitContainer_Playlists_Right.Name = "splitContainer_Playlists_Right";
            // 
            // columnHeader_Page
            // 
            this.columnHeader_Page.Text = "Page";
            this.columnHeader_Page.Width = 160;
            // 
            // columnHeader_Pos
            // 
            this.columnHeader_Pos.Text = "Pos";
            this.columnHeader_Pos.Width = 40;
            // 
            // columnHeader_Time
            // 
            this.columnHeader_Time.Text = "Time";
            this.columnHeader_Time.Width = 70;
            // 
            // columnHeader_Effect
            // 
            this.columnHeader_Effect.Text = "Effect";
            this.columnHeader_Effect.Width = 80;
            // 
            // columnHeader_StartDate
            // 
            this.columnHeader_StartDate.Text = "Start Date";
            this.columnHeader_StartDate.Width = 80;
            // 
            // columnHeader_EndDate
            // 
            this.columnHeader_EndDate.Text = "End Date";
            this.columnHeader_EndDate.Width = 80;
            // 
            // columnHeader_ExcludeDate
            // 
            this.columnHeader_ExcludeDate.Text = "Exclude Date";
            this.columnHeader_ExcludeDate.Width = 60;
            // 
            // columnHeader_StartTime
            // 
            this.columnHeader_StartTime.Text = "Start Time";
            this.columnHeader_StartTime.Width = 70;
            // 
            // columnHeader_EndTime
            // 
            this.columnHeader_EndTime.Text = "End Time";
            this.columnHeader_EndTime.Width = 70;
            // 
            // columnHeader_ExcludeTime
            // 
            this.columnHeader_ExcludeTime.Text = "Exclude Time";
            this.columnHeader_ExcludeTime.Width = 60;
            // 
            // listView_Playlist
            // 
            this.listView_Playlist.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader_Page,
            this.columnHeader_Pos,
            this.columnHeader_Time,
            this.columnHeader_Effect,
            this.columnHeader_StartDate,
            this.columnHeader_EndDate,
            this.columnHeader_ExcludeDate,
            this.columnHeader_StartTime,
            this.columnHeader_EndTime,
            this.columnHeader_ExcludeTime});
            this.listView_Playlist.Dock = System.Windows.Forms.DockStyle.Fill;
            this.listView_Playlist.AllowDrop = true;
            this.listView_Playlist.ContextMenuStrip = this.contextMenuStrip_Playlist;
            this.listView_Playlist.FullRowSelect = true;
            this.listView_Playlist.HideSelection = false;
            this.listView_Playlist.MultiSelect = true;
            this.listView_Playlist.UseCompatibleStateImageBehavior = false;
            this.listView_Playlist.View = System.Windows.Forms.View.Details;
            this.listView_Playlist.Name = "listView_Playlist";
            this.listView_Playlist.DragDrop += new System.Windows.Forms.DragEventHandler(this.DragDrop_PC_Playlist);
            this.listView_Playlist.DragOver += new System.Windows.Forms.DragEventHandler(this.DragOver_PC_Playlist);
            this.listView_Playlist.ItemDrag += new System.Windows.Forms.ItemDragEventHandler(this.ItemDrag_PC_Playlist);
            this.listView_Playlist.DoubleClick += new System.EventHandler(this.DoubleClick_listView_Playlist);
            this.listView_Playlist.ItemSelectionChanged += new System.Windows.Forms.ListViewItemSelectionChangedEventHandler(this.listView_Playlist_ItemSelectionChanged);
            this.listView_Playlist.SelectedIndexChanged += new System.EventHandler(this.listView_Playlist_SelectedIndexChanged);
            this.listView_Playlist.Enter += new System.EventHandler(this.listView_Playlist_Enter);
            this.listView_Playlist.Leave += new System.EventHandler(this.listView_Playlist_Leave);
            this.listView_Playlist.ColumnWidthChanging += new System.Windows.Forms.ColumnWidthChangingEventHandler(this.ColumnWidthChanging_PC_Playlist_);
            // 
            // pictureBox_Playlist_Item_Property
            // 
            this.pictureBox_Playlist_Item_Property.Dock = System.Windows.Forms.DockStyle.Top;
            this.pictureBox_Playlist_Item_Property.Size = new System.Drawing.Size(480, 20);
            this.pictureBox_Playlist_Item_Property.TabStop = false;
            this.pictureBox_Playlist_Item_Property.Name = "pictureBox_Playlist_Item_Property";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(6, 30);
            this.label1.Text = "Display Time:";
            this.label1.Name = "label1";
            // 
            // dateTimePicker_DisplayTime
            // 
            this.dateTimePicker_DisplayTime.Format = System.Windows.Forms.DateTimePickerFormat.Time;
            this.dateTimePicker_DisplayTime.Location = new System.Drawing.Point(100, 26);
            this.dateTimePicker_DisplayTime.ShowUpDown = true;
            this.dateTimePicker_DisplayTime.Size = new System.Drawing.Size(110, 20);
            this.dateTimePicker_DisplayTime.Name = "dateTimePicker_DisplayTime";
            this.dateTimePicker_DisplayTime.ShowCheckBox = true;    // Playlist reads and sets Checked: unchecked is no value
            this.dateTimePicker_DisplayTime.ValueChanged += new System.EventHandler(this.dateTimePicker_DisplayTime_ValueChanged);
            // 
            // label_PageEffect
            // 
            this.label_PageEffect.AutoSize = true;
            this.label_PageEffect.Location = new System.Drawing.Point(230, 30);
            this.label_PageEffect.Text = "Effect:";
            this.label_PageEffect.Name = "label_PageEffect";
            // 
            // comboBox_PageEffect
            // 
            this.comboBox_PageEffect.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_PageEffect.FormattingEnabled = true;
            // the pages' effect types (PageTag.EffectTypes); "(None)" is the empty effect Playlist reads and writes
            this.comboBox_PageEffect.Items.AddRange(System.Array.ConvertAll(System.Enum.GetNames(typeof(PageTag.EffectTypes)), s => (object)(s == "None" ? "(None)" : s)));
            this.comboBox_PageEffect.Location = new System.Drawing.Point(280, 26);
            this.comboBox_PageEffect.Size = new System.Drawing.Size(140, 21);
            this.comboBox_PageEffect.Name = "comboBox_PageEffect";
            this.comboBox_PageEffect.SelectedIndexChanged += new System.EventHandler(this.comboBox_PageEffect_SelectedIndexChanged);
            // 
            // label_StartDate
            // 
            this.label_StartDate.AutoSize = true;
            this.label_StartDate.Location = new System.Drawing.Point(6, 58);
            this.label_StartDate.Text = "Dates:";
            this.label_StartDate.Name = "label_StartDate";
            // 
            // dateTimePicker_StartDate
            // 
            this.dateTimePicker_StartDate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dateTimePicker_StartDate.Location = new System.Drawing.Point(100, 54);
            this.dateTimePicker_StartDate.Size = new System.Drawing.Size(110, 20);
            this.dateTimePicker_StartDate.Name = "dateTimePicker_StartDate";
            this.dateTimePicker_StartDate.ShowCheckBox = true;    // Playlist reads and sets Checked: unchecked is no value
            this.dateTimePicker_StartDate.ValueChanged += new System.EventHandler(this.dateTimePicker_StartDate_ValueChanged);
            this.dateTimePicker_StartDate.MouseDown += new System.Windows.Forms.MouseEventHandler(this.MouseDown_dateTimePicker_StartDate);
            // 
            // dateTimePicker_EndDate
            // 
            this.dateTimePicker_EndDate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dateTimePicker_EndDate.Location = new System.Drawing.Point(216, 54);
            this.dateTimePicker_EndDate.Size = new System.Drawing.Size(110, 20);
            this.dateTimePicker_EndDate.Name = "dateTimePicker_EndDate";
            this.dateTimePicker_EndDate.ShowCheckBox = true;    // Playlist reads and sets Checked: unchecked is no value
            this.dateTimePicker_EndDate.ValueChanged += new System.EventHandler(this.dateTimePicker_EndDate_ValueChanged);
            this.dateTimePicker_EndDate.MouseDown += new System.Windows.Forms.MouseEventHandler(this.MouseDown_dateTimePicker_EndDate);
            // 
            // checkBox_ExcludeDates
            // 
            this.checkBox_ExcludeDates.AutoSize = true;
            this.checkBox_ExcludeDates.Location = new System.Drawing.Point(332, 56);
            this.checkBox_ExcludeDates.Text = "Exclude";
            this.checkBox_ExcludeDates.UseVisualStyleBackColor = true;
            this.checkBox_ExcludeDates.Name = "checkBox_ExcludeDates";
            this.checkBox_ExcludeDates.CheckedChanged += new System.EventHandler(this.checkBox_ExcludeDates_CheckedChanged);
            // 
            // label_StartTime
            // 
            this.label_StartTime.AutoSize = true;
            this.label_StartTime.Location = new System.Drawing.Point(6, 86);
            this.label_StartTime.Text = "Times:";
            this.label_StartTime.Name = "label_StartTime";
            // 
            // dateTimePicker_StartTime
            // 
            this.dateTimePicker_StartTime.Format = System.Windows.Forms.DateTimePickerFormat.Time;
            this.dateTimePicker_StartTime.Location = new System.Drawing.Point(100, 82);
            this.dateTimePicker_StartTime.ShowUpDown = true;
            this.dateTimePicker_StartTime.Size = new System.Drawing.Size(110, 20);
            this.dateTimePicker_StartTime.Name = "dateTimePicker_StartTime";
            this.dateTimePicker_StartTime.ShowCheckBox = true;    // Playlist reads and sets Checked: unchecked is no value
            this.dateTimePicker_StartTime.ValueChanged += new System.EventHandler(this.dateTimePicker_StartTime_ValueChanged);
            this.dateTimePicker_StartTime.MouseDown += new System.Windows.Forms.MouseEventHandler(this.MouseDown_dateTimePicker_StartTime);
            // 
            // dateTimePicker_EndTime
            // 
            this.dateTimePicker_EndTime.Format = System.Windows.Forms.DateTimePickerFormat.Time;
            this.dateTimePicker_EndTime.Location = new System.Drawing.Point(216, 82);
            this.dateTimePicker_EndTime.ShowUpDown = true;
            this.dateTimePicker_EndTime.Size = new System.Drawing.Size(110, 20);
            this.dateTimePicker_EndTime.Name = "dateTimePicker_EndTime";
            this.dateTimePicker_EndTime.ShowCheckBox = true;    // Playlist reads and sets Checked: unchecked is no value
            this.dateTimePicker_EndTime.ValueChanged += new System.EventHandler(this.dateTimePicker_EndTime_ValueChanged);
            this.dateTimePicker_EndTime.MouseDown += new System.Windows.Forms.MouseEventHandler(this.MouseDown_dateTimePicker_EndTime);
            // 
            // checkBox_ExcludeTimes
            // 
            this.checkBox_ExcludeTimes.AutoSize = true;
            this.checkBox_ExcludeTimes.Location = new System.Drawing.Point(332, 84);
            this.checkBox_ExcludeTimes.Text = "Exclude";
            this.checkBox_ExcludeTimes.UseVisualStyleBackColor = true;
            this.checkBox_ExcludeTimes.Name = "checkBox_ExcludeTimes";
            this.checkBox_ExcludeTimes.CheckedChanged += new System.EventHandler(this.checkBox_ExcludeTimes_CheckedChanged);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(6, 114);
            this.label2.Text = "Days:";
            this.label2.Name = "label2";
            // 
            // textBox_MTWHFSU
            // 
            this.textBox_MTWHFSU.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.textBox_MTWHFSU.Location = new System.Drawing.Point(100, 110);
            this.textBox_MTWHFSU.MaxLength = 7;
            this.textBox_MTWHFSU.Size = new System.Drawing.Size(110, 20);
            this.textBox_MTWHFSU.Name = "textBox_MTWHFSU";
            this.textBox_MTWHFSU.TextChanged += new System.EventHandler(this.TextChanged_MTWHFSU);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(216, 114);
            this.label3.Text = "(M T W H F S U)";
            this.label3.Name = "label3";
            // 
            // splitContainer_Pages_1
            // 
            this.splitContainer_Pages_1.Panel1.Controls.Add(this.listView_PC_Pages_Pages_Files);
            this.splitContainer_Pages_1.Panel2.Controls.Add(this.splitContainer_Pages_2);
            this.splitContainer_Pages_1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer_Pages_1.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.splitContainer_Pages_1.Location = new System.Drawing.Point(0, 0);
            this.splitContainer_Pages_1.Size = new System.Drawing.Size(632, 458);
            this.splitContainer_Pages_1.SplitterDistance = 240;
            this.splitContainer_Pages_1.Name = "splitContainer_Pages_1";
            // 
            // columnHeader16
            // 
            this.columnHeader16.Text = "File Name";
            this.columnHeader16.Width = 180;
            // 
            // columnHeader17
            // 
            this.columnHeader17.Text = "Size";
            this.columnHeader17.Width = 80;
            // 
            // columnHeader18
            // 
            this.columnHeader18.Text = "Last Modified";
            this.columnHeader18.Width = 140;
            // 
            // listView_PC_Pages_Pages_Files
            // 
            this.listView_PC_Pages_Pages_Files.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader16,
            this.columnHeader17,
            this.columnHeader18});
            this.listView_PC_Pages_Pages_Files.Dock = System.Windows.Forms.DockStyle.Fill;
            this.listView_PC_Pages_Pages_Files.AllowDrop = true;
            this.listView_PC_Pages_Pages_Files.ContextMenuStrip = this.contextMenuStrip_Playlist_Pages;
            this.listView_PC_Pages_Pages_Files.FullRowSelect = true;
            this.listView_PC_Pages_Pages_Files.HideSelection = false;
            this.listView_PC_Pages_Pages_Files.LargeImageList = this.pagesLargeImageList;
            this.listView_PC_Pages_Pages_Files.MultiSelect = true;
            this.listView_PC_Pages_Pages_Files.UseCompatibleStateImageBehavior = false;
            this.listView_PC_Pages_Pages_Files.View = System.Windows.Forms.View.Details;
            this.listView_PC_Pages_Pages_Files.Name = "listView_PC_Pages_Pages_Files";
            this.listView_PC_Pages_Pages_Files.DragDrop += new System.Windows.Forms.DragEventHandler(this.DragDrop_Pages_Files_To_PC);
            this.listView_PC_Pages_Pages_Files.DragOver += new System.Windows.Forms.DragEventHandler(this.DragOver_PC_Pages_Pages);
            this.listView_PC_Pages_Pages_Files.ItemDrag += new System.Windows.Forms.ItemDragEventHandler(this.ItemDrag_PC_Pages_Pages);
            this.listView_PC_Pages_Pages_Files.DoubleClick += new System.EventHandler(this.DoubleClick_PC_Pages_Pages);
            this.listView_PC_Pages_Pages_Files.KeyUp += new System.Windows.Forms.KeyEventHandler(this.KeyUp_PC_Pages_Pages);
            this.listView_PC_Pages_Pages_Files.SelectedIndexChanged += new System.EventHandler(this.listView1_Pages_Pages_SelectedIndexChanged);
            this.listView_PC_Pages_Pages_Files.Enter += new System.EventHandler(this.listView_PC_Playlists_Pages_Files_Enter);
            // 
            // splitContainer_Pages_2
            // 
            this.splitContainer_Pages_2.Panel1.Controls.Add(this.panel_Preview_Base);
            this.splitContainer_Pages_2.Panel1.Controls.Add(this.label_Preview_PageName);
            this.splitContainer_Pages_2.Panel1.Controls.Add(this.pictureBox_Preview_Header);
            this.splitContainer_Pages_2.Panel2.Controls.Add(this.splitContainer_pages_3);
            this.splitContainer_Pages_2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer_Pages_2.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.splitContainer_Pages_2.Location = new System.Drawing.Point(0, 0);
            this.splitContainer_Pages_2.Size = new System.Drawing.Size(388, 458);
            this.splitContainer_Pages_2.SplitterDistance = 300;
            this.splitContainer_Pages_2.Name = "splitContainer_Pages_2";
            // 
            // pictureBox_Preview_Header
            // 
            this.pictureBox_Preview_Header.Dock = System.Windows.Forms.DockStyle.Top;
            this.pictureBox_Preview_Header.Size = new System.Drawing.Size(500, 20);
            this.pictureBox_Preview_Header.TabStop = false;
            this.pictureBox_Preview_Header.Name = "pictureBox_Preview_Header";
            // 
            // label_Preview_PageName
            // 
            this.label_Preview_PageName.Dock = System.Windows.Forms.DockStyle.Top;
            this.label_Preview_PageName.AutoSize = false;
            this.label_Preview_PageName.Location = new System.Drawing.Point(0, 20);
            this.label_Preview_PageName.Size = new System.Drawing.Size(500, 18);
            this.label_Preview_PageName.Text = "";
            this.label_Preview_PageName.Name = "label_Preview_PageName";
            // 
            // panel_Preview_Base
            // 
            this.panel_Preview_Base.Controls.Add(this.panel_Preview);
            this.panel_Preview_Base.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel_Preview_Base.BackColor = System.Drawing.Color.DimGray;
            this.panel_Preview_Base.Name = "panel_Preview_Base";
            // 
            // panel_Preview
            // 
            this.panel_Preview.BackColor = System.Drawing.Color.Black;
            this.panel_Preview.Location = new System.Drawing.Point(0, 0);
            this.panel_Preview.Size = new System.Drawing.Size(320, 180);
            this.panel_Preview.Name = "panel_Preview";
            this.panel_Preview.DoubleClick += new System.EventHandler(this.DoubleClick_panel_Preview);
            // 
            // splitContainer_pages_3
            // 
            this.splitContainer_pages_3.Panel1.Controls.Add(this.treeView_Layout);
            this.splitContainer_pages_3.Panel1.Controls.Add(this.pictureBox_Layout_Header);
            this.splitContainer_pages_3.Panel2.Controls.Add(this.propertyGrid_Preview);
            this.splitContainer_pages_3.Panel2.Controls.Add(this.pictureBox_Properties_Header);
            this.splitContainer_pages_3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer_pages_3.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.splitContainer_pages_3.Location = new System.Drawing.Point(0, 0);
            this.splitContainer_pages_3.Size = new System.Drawing.Size(388, 190);
            this.splitContainer_pages_3.SplitterDistance = 180;
            this.splitContainer_pages_3.Name = "splitContainer_pages_3";
            // 
            // pictureBox_Layout_Header
            // 
            this.pictureBox_Layout_Header.Dock = System.Windows.Forms.DockStyle.Top;
            this.pictureBox_Layout_Header.Size = new System.Drawing.Size(240, 20);
            this.pictureBox_Layout_Header.TabStop = false;
            this.pictureBox_Layout_Header.Name = "pictureBox_Layout_Header";
            // 
            // treeView_Layout
            // 
            this.treeView_Layout.Nodes.AddRange(new System.Windows.Forms.TreeNode[] {
            treeNode1,
            treeNode2});
            this.treeView_Layout.Dock = System.Windows.Forms.DockStyle.Fill;
            this.treeView_Layout.HideSelection = false;
            this.treeView_Layout.Name = "treeView_Layout";
            this.treeView_Layout.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.treeView_Layout_AfterSelect);
            // 
            // pictureBox_Properties_Header
            // 
            this.pictureBox_Properties_Header.Dock = System.Windows.Forms.DockStyle.Top;
            this.pictureBox_Properties_Header.Size = new System.Drawing.Size(240, 20);
            this.pictureBox_Properties_Header.TabStop = false;
            this.pictureBox_Properties_Header.Name = "pictureBox_Properties_Header";
            // 
            // propertyGrid_Preview
            // 
            this.propertyGrid_Preview.Dock = System.Windows.Forms.DockStyle.Fill;
            this.propertyGrid_Preview.ToolbarVisible = false;
            this.propertyGrid_Preview.Name = "propertyGrid_Preview";
            this.propertyGrid_Preview.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.propertyGrid_Preview_PreviewKeyDown);
            // 
            // splitContainer_ActiveData
            // 
            this.splitContainer_ActiveData.Panel1.Controls.Add(this.listView_PC_ActiveData);
            this.splitContainer_ActiveData.Panel1.Controls.Add(this.listView_PC_AD_Files);
            this.splitContainer_ActiveData.Panel2.Controls.Add(this.textBox_ActiveData);
            this.splitContainer_ActiveData.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer_ActiveData.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.splitContainer_ActiveData.Location = new System.Drawing.Point(0, 0);
            this.splitContainer_ActiveData.Size = new System.Drawing.Size(632, 458);
            this.splitContainer_ActiveData.SplitterDistance = 320;
            this.splitContainer_ActiveData.Name = "splitContainer_ActiveData";
            // 
            // columnHeader_ActiveData_Entry
            // 
            this.columnHeader_ActiveData_Entry.Text = "Entry";
            this.columnHeader_ActiveData_Entry.Width = 60;
            // 
            // columnHeader_ActiveData_Data
            // 
            this.columnHeader_ActiveData_Data.Text = "Data";
            this.columnHeader_ActiveData_Data.Width = 280;
            // 
            // listView_PC_ActiveData
            // 
            this.listView_PC_ActiveData.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader_ActiveData_Entry,
            this.columnHeader_ActiveData_Data});
            this.listView_PC_ActiveData.Dock = System.Windows.Forms.DockStyle.Fill;
            this.listView_PC_ActiveData.ContextMenuStrip = this.contextMenuStrip_PC_ActiveData_Text;
            this.listView_PC_ActiveData.FullRowSelect = true;
            this.listView_PC_ActiveData.HideSelection = false;
            this.listView_PC_ActiveData.MultiSelect = true;
            this.listView_PC_ActiveData.UseCompatibleStateImageBehavior = false;
            this.listView_PC_ActiveData.View = System.Windows.Forms.View.Details;
            this.listView_PC_ActiveData.Name = "listView_PC_ActiveData";
            this.listView_PC_ActiveData.SelectedIndexChanged += new System.EventHandler(this.listView_ActiveData_SelectedIndexChanged);
            this.listView_PC_ActiveData.KeyUp += new System.Windows.Forms.KeyEventHandler(this.listView_PC_ActiveData_KeyUp);
            // 
            // columnHeader10
            // 
            this.columnHeader10.Text = "File Name";
            this.columnHeader10.Width = 180;
            // 
            // columnHeader11
            // 
            this.columnHeader11.Text = "Size";
            this.columnHeader11.Width = 80;
            // 
            // columnHeader12
            // 
            this.columnHeader12.Text = "Last Modified";
            this.columnHeader12.Width = 140;
            // 
            // listView_PC_AD_Files
            // 
            this.listView_PC_AD_Files.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader10,
            this.columnHeader11,
            this.columnHeader12});
            this.listView_PC_AD_Files.Dock = System.Windows.Forms.DockStyle.Top;
            this.listView_PC_AD_Files.FullRowSelect = true;
            this.listView_PC_AD_Files.HideSelection = false;
            this.listView_PC_AD_Files.Size = new System.Drawing.Size(360, 80);
            this.listView_PC_AD_Files.UseCompatibleStateImageBehavior = false;
            this.listView_PC_AD_Files.View = System.Windows.Forms.View.Details;
            this.listView_PC_AD_Files.Name = "listView_PC_AD_Files";
            // 
            // textBox_ActiveData
            // 
            this.textBox_ActiveData.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBox_ActiveData.ContextMenuStrip = this.contextMenuStrip_PC_ActiveData_Text;
            this.textBox_ActiveData.ContextMenu = null;  // Mono gives a TextBox its own menu, which would hide the strip
            this.textBox_ActiveData.Multiline = true;
            this.textBox_ActiveData.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.textBox_ActiveData.Name = "textBox_ActiveData";
            this.textBox_ActiveData.Leave += new System.EventHandler(this.ActiveData_Leave);
            // 
            // splitContainer_Text
            // 
            this.splitContainer_Text.Panel1.Controls.Add(this.listView_PC_Text_Files);
            this.splitContainer_Text.Panel2.Controls.Add(this.textBox_PC_Text);
            this.splitContainer_Text.Panel2.Controls.Add(this.label_Text_Tab);
            this.splitContainer_Text.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer_Text.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.splitContainer_Text.Location = new System.Drawing.Point(0, 0);
            this.splitContainer_Text.Size = new System.Drawing.Size(632, 458);
            this.splitContainer_Text.SplitterDistance = 260;
            this.splitContainer_Text.Name = "splitContainer_Text";
            // 
            // columnHeader19
            // 
            this.columnHeader19.Text = "File Name";
            this.columnHeader19.Width = 180;
            // 
            // columnHeader20
            // 
            this.columnHeader20.Text = "Size";
            this.columnHeader20.Width = 80;
            // 
            // columnHeader21
            // 
            this.columnHeader21.Text = "Last Modified";
            this.columnHeader21.Width = 140;
            // 
            // listView_PC_Text_Files
            // 
            this.listView_PC_Text_Files.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader19,
            this.columnHeader20,
            this.columnHeader21});
            this.listView_PC_Text_Files.Dock = System.Windows.Forms.DockStyle.Fill;
            this.listView_PC_Text_Files.AllowDrop = true;
            this.listView_PC_Text_Files.ContextMenuStrip = this.contextMenuStrip1_Text;
            this.listView_PC_Text_Files.FullRowSelect = true;
            this.listView_PC_Text_Files.HideSelection = false;
            this.listView_PC_Text_Files.UseCompatibleStateImageBehavior = false;
            this.listView_PC_Text_Files.View = System.Windows.Forms.View.Details;
            this.listView_PC_Text_Files.Name = "listView_PC_Text_Files";
            this.listView_PC_Text_Files.DragDrop += new System.Windows.Forms.DragEventHandler(this.DragDrop_Text_Files_To_PC);
            this.listView_PC_Text_Files.DragEnter += new System.Windows.Forms.DragEventHandler(this.DragEnter_Text1);
            this.listView_PC_Text_Files.DragOver += new System.Windows.Forms.DragEventHandler(this.DragOver_PC_Text_Files);
            this.listView_PC_Text_Files.ItemDrag += new System.Windows.Forms.ItemDragEventHandler(this.ItemDrag_PC_Text_Files);
            this.listView_PC_Text_Files.SelectedIndexChanged += new System.EventHandler(this.listView_Text1_SelectedIndexChanged);
            this.listView_PC_Text_Files.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.listView_Text1_MouseDoubleClick);
            this.listView_PC_Text_Files.Enter += new System.EventHandler(this.Enter_listView_PC_Text_Files);
            // 
            // label_Text_Tab
            // 
            this.label_Text_Tab.Dock = System.Windows.Forms.DockStyle.Top;
            this.label_Text_Tab.AutoSize = false;
            this.label_Text_Tab.Location = new System.Drawing.Point(0, 0);
            this.label_Text_Tab.Size = new System.Drawing.Size(400, 18);
            this.label_Text_Tab.Text = "";
            this.label_Text_Tab.Name = "label_Text_Tab";
            // 
            // textBox_PC_Text
            // 
            this.textBox_PC_Text.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBox_PC_Text.ContextMenuStrip = this.contextMenuStrip_For_Text_Files;
            this.textBox_PC_Text.ContextMenu = null;  // Mono gives a TextBox its own menu, which would hide the strip
            this.textBox_PC_Text.Multiline = true;
            this.textBox_PC_Text.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.textBox_PC_Text.WordWrap = false;
            this.textBox_PC_Text.Name = "textBox_PC_Text";
            // 
            // splitContainer_Audio
            // 
            this.splitContainer_Audio.Panel1.Controls.Add(this.listView_PC_AudioClip_Files);
            this.splitContainer_Audio.Panel2.Controls.Add(this.axWindowsMediaPlayer1_AudioClips);
            this.splitContainer_Audio.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer_Audio.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.splitContainer_Audio.Location = new System.Drawing.Point(0, 0);
            this.splitContainer_Audio.Size = new System.Drawing.Size(632, 458);
            this.splitContainer_Audio.SplitterDistance = 260;
            this.splitContainer_Audio.Name = "splitContainer_Audio";
            // 
            // columnHeader25
            // 
            this.columnHeader25.Text = "File Name";
            this.columnHeader25.Width = 180;
            // 
            // columnHeader26
            // 
            this.columnHeader26.Text = "Size";
            this.columnHeader26.Width = 80;
            // 
            // columnHeader27
            // 
            this.columnHeader27.Text = "Last Modified";
            this.columnHeader27.Width = 140;
            // 
            // listView_PC_AudioClip_Files
            // 
            this.listView_PC_AudioClip_Files.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader25,
            this.columnHeader26,
            this.columnHeader27});
            this.listView_PC_AudioClip_Files.Dock = System.Windows.Forms.DockStyle.Fill;
            this.listView_PC_AudioClip_Files.AllowDrop = true;
            this.listView_PC_AudioClip_Files.ContextMenuStrip = this.contextMenuStrip_Audio;
            this.listView_PC_AudioClip_Files.FullRowSelect = true;
            this.listView_PC_AudioClip_Files.HideSelection = false;
            this.listView_PC_AudioClip_Files.UseCompatibleStateImageBehavior = false;
            this.listView_PC_AudioClip_Files.View = System.Windows.Forms.View.Details;
            this.listView_PC_AudioClip_Files.Name = "listView_PC_AudioClip_Files";
            this.listView_PC_AudioClip_Files.DragDrop += new System.Windows.Forms.DragEventHandler(this.DragDrop_Audio_Files_To_PC);
            this.listView_PC_AudioClip_Files.DragOver += new System.Windows.Forms.DragEventHandler(this.DragOver_PC_AudioClip_Files);
            this.listView_PC_AudioClip_Files.ItemDrag += new System.Windows.Forms.ItemDragEventHandler(this.ItemDrag_PC_AudioClip_Files);
            this.listView_PC_AudioClip_Files.SelectedIndexChanged += new System.EventHandler(this.listView1_AudioClips_SelectedIndexChanged);
            // 
            // axWindowsMediaPlayer1_AudioClips
            // 
            this.axWindowsMediaPlayer1_AudioClips.Dock = System.Windows.Forms.DockStyle.Fill;
            this.axWindowsMediaPlayer1_AudioClips.Enabled = true;
            this.axWindowsMediaPlayer1_AudioClips.Name = "axWindowsMediaPlayer1_AudioClips";
            // 
            // splitContainer_Logos
            // 
            this.splitContainer_Logos.Panel1.Controls.Add(this.listView_PC_Logo_Files);
            this.splitContainer_Logos.Panel2.Controls.Add(this.splitContainer1_Logos_Image_Properties);
            this.splitContainer_Logos.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer_Logos.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.splitContainer_Logos.Location = new System.Drawing.Point(0, 0);
            this.splitContainer_Logos.Size = new System.Drawing.Size(632, 458);
            this.splitContainer_Logos.SplitterDistance = 260;
            this.splitContainer_Logos.Name = "splitContainer_Logos";
            // 
            // columnHeader31
            // 
            this.columnHeader31.Text = "File Name";
            this.columnHeader31.Width = 180;
            // 
            // columnHeader32
            // 
            this.columnHeader32.Text = "Size";
            this.columnHeader32.Width = 80;
            // 
            // columnHeader33
            // 
            this.columnHeader33.Text = "Last Modified";
            this.columnHeader33.Width = 140;
            // 
            // listView_PC_Logo_Files
            // 
            this.listView_PC_Logo_Files.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader31,
            this.columnHeader32,
            this.columnHeader33});
            this.listView_PC_Logo_Files.Dock = System.Windows.Forms.DockStyle.Fill;
            this.listView_PC_Logo_Files.AllowDrop = true;
            this.listView_PC_Logo_Files.ContextMenuStrip = this.contextMenuStrip_Files_With_Create;
            this.listView_PC_Logo_Files.FullRowSelect = true;
            this.listView_PC_Logo_Files.HideSelection = false;
            this.listView_PC_Logo_Files.UseCompatibleStateImageBehavior = false;
            this.listView_PC_Logo_Files.View = System.Windows.Forms.View.Details;
            this.listView_PC_Logo_Files.Name = "listView_PC_Logo_Files";
            this.listView_PC_Logo_Files.DragDrop += new System.Windows.Forms.DragEventHandler(this.DragDrop_Logo_Files_To_PC);
            this.listView_PC_Logo_Files.DragOver += new System.Windows.Forms.DragEventHandler(this.DragOver_PC_Logo_Files);
            this.listView_PC_Logo_Files.ItemDrag += new System.Windows.Forms.ItemDragEventHandler(this.ItemDrag_PC_Logo_Files);
            this.listView_PC_Logo_Files.SelectedIndexChanged += new System.EventHandler(this.listView1_Logos_SelectedIndexChanged);
            // 
            // splitContainer1_Logos_Image_Properties
            // 
            this.splitContainer1_Logos_Image_Properties.Panel1.Controls.Add(this.pictureBox_Logos);
            this.splitContainer1_Logos_Image_Properties.Panel2.Controls.Add(this.propertyGrid1_Logos_Properties);
            this.splitContainer1_Logos_Image_Properties.Panel2.Controls.Add(this.pictureBox_Logos_Properties);
            this.splitContainer1_Logos_Image_Properties.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1_Logos_Image_Properties.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.splitContainer1_Logos_Image_Properties.Location = new System.Drawing.Point(0, 0);
            this.splitContainer1_Logos_Image_Properties.Size = new System.Drawing.Size(368, 458);
            this.splitContainer1_Logos_Image_Properties.SplitterDistance = 300;
            this.splitContainer1_Logos_Image_Properties.Name = "splitContainer1_Logos_Image_Properties";
            this.splitContainer1_Logos_Image_Properties.Resize += new System.EventHandler(this.ResizeSplitContainer_Logos);
            // 
            // pictureBox_Logos
            // 
            this.pictureBox_Logos.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pictureBox_Logos.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox_Logos.TabStop = false;
            this.pictureBox_Logos.Name = "pictureBox_Logos";
            // 
            // pictureBox_Logos_Properties
            // 
            this.pictureBox_Logos_Properties.Dock = System.Windows.Forms.DockStyle.Top;
            this.pictureBox_Logos_Properties.Size = new System.Drawing.Size(400, 20);
            this.pictureBox_Logos_Properties.TabStop = false;
            this.pictureBox_Logos_Properties.Name = "pictureBox_Logos_Properties";
            // 
            // propertyGrid1_Logos_Properties
            // 
            this.propertyGrid1_Logos_Properties.Dock = System.Windows.Forms.DockStyle.Fill;
            this.propertyGrid1_Logos_Properties.ToolbarVisible = false;
            this.propertyGrid1_Logos_Properties.Name = "propertyGrid1_Logos_Properties";
            // 
            // splitContainer_Flipbooks
            // 
            this.splitContainer_Flipbooks.Panel1.Controls.Add(this.listView_PC_Flipbook_Files);
            this.splitContainer_Flipbooks.Panel2.Controls.Add(this.splitContainer1_Flipbook_Image_Properties);
            this.splitContainer_Flipbooks.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer_Flipbooks.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.splitContainer_Flipbooks.Location = new System.Drawing.Point(0, 0);
            this.splitContainer_Flipbooks.Size = new System.Drawing.Size(632, 458);
            this.splitContainer_Flipbooks.SplitterDistance = 260;
            this.splitContainer_Flipbooks.Name = "splitContainer_Flipbooks";
            // 
            // columnHeader34
            // 
            this.columnHeader34.Text = "File Name";
            this.columnHeader34.Width = 180;
            // 
            // columnHeader35
            // 
            this.columnHeader35.Text = "Size";
            this.columnHeader35.Width = 80;
            // 
            // columnHeader36
            // 
            this.columnHeader36.Text = "Last Modified";
            this.columnHeader36.Width = 140;
            // 
            // listView_PC_Flipbook_Files
            // 
            this.listView_PC_Flipbook_Files.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader34,
            this.columnHeader35,
            this.columnHeader36});
            this.listView_PC_Flipbook_Files.Dock = System.Windows.Forms.DockStyle.Fill;
            this.listView_PC_Flipbook_Files.AllowDrop = true;
            this.listView_PC_Flipbook_Files.ContextMenuStrip = this.contextMenuStrip_Files_With_Create;
            this.listView_PC_Flipbook_Files.FullRowSelect = true;
            this.listView_PC_Flipbook_Files.HideSelection = false;
            this.listView_PC_Flipbook_Files.UseCompatibleStateImageBehavior = false;
            this.listView_PC_Flipbook_Files.View = System.Windows.Forms.View.Details;
            this.listView_PC_Flipbook_Files.Name = "listView_PC_Flipbook_Files";
            this.listView_PC_Flipbook_Files.DragDrop += new System.Windows.Forms.DragEventHandler(this.DragDrop_Flipbook_Files_To_PC);
            this.listView_PC_Flipbook_Files.DragOver += new System.Windows.Forms.DragEventHandler(this.DragOver_PC_Flipbook_Files);
            this.listView_PC_Flipbook_Files.ItemDrag += new System.Windows.Forms.ItemDragEventHandler(this.ItemDrag_PC_Flipbook_Files);
            this.listView_PC_Flipbook_Files.SelectedIndexChanged += new System.EventHandler(this.listView1_Flipbooks_SelectedIndexChanged);
            // 
            // splitContainer1_Flipbook_Image_Properties
            // 
            this.splitContainer1_Flipbook_Image_Properties.Panel1.Controls.Add(this.pictureBox_Flipbooks);
            this.splitContainer1_Flipbook_Image_Properties.Panel1.Controls.Add(this.toolStripContainer1_Flipbook_Image);
            this.splitContainer1_Flipbook_Image_Properties.Panel2.Controls.Add(this.propertyGrid1_Flipbooks_Properties);
            this.splitContainer1_Flipbook_Image_Properties.Panel2.Controls.Add(this.pictureBox_Flipbooks_Properties);
            this.splitContainer1_Flipbook_Image_Properties.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1_Flipbook_Image_Properties.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.splitContainer1_Flipbook_Image_Properties.Location = new System.Drawing.Point(0, 0);
            this.splitContainer1_Flipbook_Image_Properties.Size = new System.Drawing.Size(368, 458);
            this.splitContainer1_Flipbook_Image_Properties.SplitterDistance = 300;
            this.splitContainer1_Flipbook_Image_Properties.Name = "splitContainer1_Flipbook_Image_Properties";
            this.splitContainer1_Flipbook_Image_Properties.Resize += new System.EventHandler(this.ResizeSplitContainer_Flipbook);
            // 
            // pictureBox_Flipbooks
            // 
            this.pictureBox_Flipbooks.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pictureBox_Flipbooks.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox_Flipbooks.TabStop = false;
            this.pictureBox_Flipbooks.Name = "pictureBox_Flipbooks";
            // 
            // toolStripContainer1_Flipbook_Image
            // 
            this.toolStripContainer1_Flipbook_Image.ContentPanel.Controls.Add(this.button_Flipbooks_Forward);
            this.toolStripContainer1_Flipbook_Image.ContentPanel.Controls.Add(this.button_Flipbooks_Next);
            this.toolStripContainer1_Flipbook_Image.ContentPanel.Controls.Add(this.button_Flipbooks_Play);
            this.toolStripContainer1_Flipbook_Image.ContentPanel.Controls.Add(this.button_Flipbooks_Previous);
            this.toolStripContainer1_Flipbook_Image.ContentPanel.Controls.Add(this.button_Flipbooks_Rewind);
            this.toolStripContainer1_Flipbook_Image.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.toolStripContainer1_Flipbook_Image.Size = new System.Drawing.Size(400, 34);
            this.toolStripContainer1_Flipbook_Image.Name = "toolStripContainer1_Flipbook_Image";
            // 
            // button_Flipbooks_Rewind
            // 
            this.button_Flipbooks_Rewind.Location = new System.Drawing.Point(4, 4);
            this.button_Flipbooks_Rewind.Size = new System.Drawing.Size(50, 26);
            this.button_Flipbooks_Rewind.Text = "<<";
            this.button_Flipbooks_Rewind.UseVisualStyleBackColor = true;
            this.button_Flipbooks_Rewind.Name = "button_Flipbooks_Rewind";
            this.button_Flipbooks_Rewind.Click += new System.EventHandler(this.button_Flipbooks_Rewind_Click);
            // 
            // button_Flipbooks_Previous
            // 
            this.button_Flipbooks_Previous.Location = new System.Drawing.Point(58, 4);
            this.button_Flipbooks_Previous.Size = new System.Drawing.Size(50, 26);
            this.button_Flipbooks_Previous.Text = "<";
            this.button_Flipbooks_Previous.UseVisualStyleBackColor = true;
            this.button_Flipbooks_Previous.Name = "button_Flipbooks_Previous";
            this.button_Flipbooks_Previous.Click += new System.EventHandler(this.button_Flipbooks_Previous_Click);
            // 
            // button_Flipbooks_Play
            // 
            this.button_Flipbooks_Play.Location = new System.Drawing.Point(112, 4);
            this.button_Flipbooks_Play.Size = new System.Drawing.Size(50, 26);
            this.button_Flipbooks_Play.Text = "Play";
            this.button_Flipbooks_Play.UseVisualStyleBackColor = true;
            this.button_Flipbooks_Play.Name = "button_Flipbooks_Play";
            this.button_Flipbooks_Play.Click += new System.EventHandler(this.button_Flipbooks_Play_Click);
            // 
            // button_Flipbooks_Next
            // 
            this.button_Flipbooks_Next.Location = new System.Drawing.Point(166, 4);
            this.button_Flipbooks_Next.Size = new System.Drawing.Size(50, 26);
            this.button_Flipbooks_Next.Text = ">";
            this.button_Flipbooks_Next.UseVisualStyleBackColor = true;
            this.button_Flipbooks_Next.Name = "button_Flipbooks_Next";
            this.button_Flipbooks_Next.Click += new System.EventHandler(this.button_Flipbooks_Next_Click);
            // 
            // button_Flipbooks_Forward
            // 
            this.button_Flipbooks_Forward.Location = new System.Drawing.Point(220, 4);
            this.button_Flipbooks_Forward.Size = new System.Drawing.Size(50, 26);
            this.button_Flipbooks_Forward.Text = ">>";
            this.button_Flipbooks_Forward.UseVisualStyleBackColor = true;
            this.button_Flipbooks_Forward.Name = "button_Flipbooks_Forward";
            this.button_Flipbooks_Forward.Click += new System.EventHandler(this.button_Flipbooks_Forward_Click);
            // 
            // pictureBox_Flipbooks_Properties
            // 
            this.pictureBox_Flipbooks_Properties.Dock = System.Windows.Forms.DockStyle.Top;
            this.pictureBox_Flipbooks_Properties.Size = new System.Drawing.Size(400, 20);
            this.pictureBox_Flipbooks_Properties.TabStop = false;
            this.pictureBox_Flipbooks_Properties.Name = "pictureBox_Flipbooks_Properties";
            // 
            // propertyGrid1_Flipbooks_Properties
            // 
            this.propertyGrid1_Flipbooks_Properties.Dock = System.Windows.Forms.DockStyle.Fill;
            this.propertyGrid1_Flipbooks_Properties.ToolbarVisible = false;
            this.propertyGrid1_Flipbooks_Properties.Name = "propertyGrid1_Flipbooks_Properties";
            // 
            // splitContainer_VideoClips
            // 
            this.splitContainer_VideoClips.Panel1.Controls.Add(this.listView_PC_VideoClip_Files);
            this.splitContainer_VideoClips.Panel2.Controls.Add(this.axWindowsMediaPlayer1_VideoClips);
            this.splitContainer_VideoClips.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer_VideoClips.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.splitContainer_VideoClips.Location = new System.Drawing.Point(0, 0);
            this.splitContainer_VideoClips.Size = new System.Drawing.Size(632, 458);
            this.splitContainer_VideoClips.SplitterDistance = 260;
            this.splitContainer_VideoClips.Name = "splitContainer_VideoClips";
            // 
            // columnHeader28
            // 
            this.columnHeader28.Text = "File Name";
            this.columnHeader28.Width = 180;
            // 
            // columnHeader29
            // 
            this.columnHeader29.Text = "Size";
            this.columnHeader29.Width = 80;
            // 
            // columnHeader30
            // 
            this.columnHeader30.Text = "Last Modified";
            this.columnHeader30.Width = 140;
            // 
            // listView_PC_VideoClip_Files
            // 
            this.listView_PC_VideoClip_Files.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader28,
            this.columnHeader29,
            this.columnHeader30});
            this.listView_PC_VideoClip_Files.Dock = System.Windows.Forms.DockStyle.Fill;
            this.listView_PC_VideoClip_Files.AllowDrop = true;
            this.listView_PC_VideoClip_Files.ContextMenuStrip = this.contextMenuStrip_Files;
            this.listView_PC_VideoClip_Files.FullRowSelect = true;
            this.listView_PC_VideoClip_Files.HideSelection = false;
            this.listView_PC_VideoClip_Files.UseCompatibleStateImageBehavior = false;
            this.listView_PC_VideoClip_Files.View = System.Windows.Forms.View.Details;
            this.listView_PC_VideoClip_Files.Name = "listView_PC_VideoClip_Files";
            this.listView_PC_VideoClip_Files.DragDrop += new System.Windows.Forms.DragEventHandler(this.DragDrop_Video_Files_To_PC);
            this.listView_PC_VideoClip_Files.DragOver += new System.Windows.Forms.DragEventHandler(this.DragOver_PC_VideoClip_Files);
            this.listView_PC_VideoClip_Files.ItemDrag += new System.Windows.Forms.ItemDragEventHandler(this.ItemDrag_PC_VideoClip_Files);
            this.listView_PC_VideoClip_Files.SelectedIndexChanged += new System.EventHandler(this.listView1_VideoClips_SelectedIndexChanged);
            this.listView_PC_VideoClip_Files.DoubleClick += new System.EventHandler(this.DoubleClick_PC_VideoClip_Files);
            // 
            // axWindowsMediaPlayer1_VideoClips
            // 
            this.axWindowsMediaPlayer1_VideoClips.Dock = System.Windows.Forms.DockStyle.Fill;
            this.axWindowsMediaPlayer1_VideoClips.Enabled = true;
            this.axWindowsMediaPlayer1_VideoClips.Name = "axWindowsMediaPlayer1_VideoClips";
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.fileToolStripMenuItem,
            this.controlToolStripMenuItem,
            this.helpToolStripMenuItem});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Size = new System.Drawing.Size(1080, 24);
            this.menuStrip1.Name = "menuStrip1";
            // 
            // MainForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1080, 640);
            this.Controls.Add(this.ProjectPanel);
            this.Controls.Add(this.splitContainer_Devices);
            this.Controls.Add(this.panel_Project);
            this.Controls.Add(this.toolStripContainer_Devices_Buttons);
            this.Controls.Add(this.menuStrip1);
            this.MainMenuStrip = this.menuStrip1;
            this.MinimumSize = new System.Drawing.Size(800, 500);
            this.Name = "MainForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "EvreBex";
            this.Load += new System.EventHandler(this.MainForm_Load);
            this.Shown += new System.EventHandler(this.Form_Shown);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormClosing_Main);
            this.Resize += new System.EventHandler(this.MainForm_Resize);
            this.ResizeEnd += new System.EventHandler(this.ResizeEnd_Main);
            this.LocationChanged += new System.EventHandler(this.LocationChanged_MainForm);
            this.MaximumSizeChanged += new System.EventHandler(this.MaximumSizeChanged_Main);
            this.MinimumSizeChanged += new System.EventHandler(this.MinimumSizeChanged_Main);
            this.MinimumSizeChanged += new System.EventHandler(this.MainForm_MinimumSizeChanged);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.ComponentModel.BackgroundWorker Device_ActiveDataLoad;
        private System.Windows.Forms.ToolStripMenuItem displayDeviceDriveInfoToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem displayLocalTimeToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem chyTVHelpToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem RS232ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem_PlayList_Pages_Convert;
        private System.Windows.Forms.ToolStripMenuItem createGPICommandFileToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem_Device_Files_Update_When_Different;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem_Device_Files_Delete;
        private System.Windows.Forms.ToolStripMenuItem show_Custom_Message;
        private System.Windows.Forms.ToolStripMenuItem createAudioPlaylistToolStripMenuItem;
    }
}
