/*
 * Holds the state behind the application's main window: the WinForms controls it hosts, nine file
 * system watchers with a set of change flags, several background workers and timers, and counters
 * for disk usage and transferred bytes. The class is partial, so these fields belong to one
 * MainForm type together with any other partial declarations of it in the assembly. Field
 * initializers are the only code that runs here, and every field without one starts at its type
 * default (null, false or 0) until assigned. The change flags from mbSomeFileChanged to
 * mbVClipsChanged are static, so one set of values is shared by all MainForm instances, while the
 * watchers and the other flags belong to each instance.
 */
using System.IO;
using System.Windows.Forms;
using BridarixTV.Author.Util;
using System.Threading;

namespace JalmeMex
{
    public partial class MainForm : Form
    {
        /// <summary>
        /// Being readonly, this worker can be assigned only in its initializer or a constructor, so
        /// it cannot be replaced later. It can be started again only after its current run ends,
        /// because RunWorkerAsync throws InvalidOperationException while IsBusy is true.
        /// </summary>
        private readonly System.ComponentModel.BackgroundWorker BW_AutoCreatePages;
        /// <summary>
        /// Public and without an initializer, so it is null until assigned, and any class holding a
        /// form reference may read or replace it.
        /// </summary>
        public Devices mDevices;
        /// <summary>
        /// The explicit 0 matches the int default, so the value is defined before any usage figure
        /// is stored.
        /// </summary>
        private int m_iDiskUsagePercent = 0;
        private bool mbReLoadAD;
        /// <summary>
        /// A FileSystemWatcher raises no events until EnableRaisingEvents is true and Path names an
        /// existing directory. Its Changed, Created, Deleted and Renamed events arrive on thread
        /// pool threads, not the UI thread, so handlers that touch controls must go through Invoke
        /// or BeginInvoke. Its internal buffer holds a limited number of changes, and when that
        /// buffer overflows the Error event fires in place of the lost notifications.
        /// </summary>
        private System.IO.FileSystemWatcher mWatcher_Playlist;
        private System.IO.FileSystemWatcher mWatcher_AD;
        private System.IO.FileSystemWatcher mWatcher_Audio;
        private System.IO.FileSystemWatcher mWatcher_Flipbooks;
        private System.IO.FileSystemWatcher mWatcher_Logos;
        private System.IO.FileSystemWatcher mWatcher_Pages;
        private System.IO.FileSystemWatcher mWatcher_Text;
        /// <summary>
        /// The eight watchers from mWatcher_Playlist to mWatcher_VClips are separate instances, so
        /// each can watch its own folder and be enabled or disabled on its own.
        /// </summary>
        private System.IO.FileSystemWatcher mWatcher_VClips;
        /// <summary>
        /// With no access modifier this is private, and being static its value is shared by every
        /// MainForm instance and outlives any single form.
        /// </summary>
        static bool mbSomeFileChanged;
        static bool mbPagesChanged;         // Any file in "Pages" changed
        static bool mbPlaylistChanged;      // File in "Playlist" changed
        static bool mbADChanged;            // File in "AD" changed
        static bool mbAudioChanged;         //File in "Audio" changed
        static bool mbFlipbooksChanged;     // Any file in "Flipbooks" changed
        static bool mbLogosChanged;         // Files in "Logos" changed
        static bool mbTextChanged;          // Any file in "Text" changed
        static bool mbVClipsChanged;        // Any file in "Vclips" changed
        /// <summary>
        /// This flag and mbInternalChange are instance fields, unlike the static flags above, so
        /// each form keeps its own values; both start false.
        /// </summary>
        private bool mbLocal_AD_Change;
        private bool mbInternalChange;

        /// <summary>
        /// Internal and static, so any code in the assembly can reach it as MainForm.Settings
        /// without a form reference. It is null until assigned.
        /// </summary>
        internal static ApplicationSettings Settings;

        /// <summary>
        /// Explicitly null, so code reading it must allow for no progress form existing until one
        /// is assigned.
        /// </summary>
        private FormProgressBar mADProgressBar = null;
        /// <summary>
        /// The only bool field here that starts true; every other bool field begins false, one by
        /// an explicit initializer and the rest by default.
        /// </summary>
        private bool m_bRefreshPreview = true;
        /// <summary>
        /// A long rather than an int, so byte totals above int.MaxValue (2,147,483,647) still fit.
        /// For example, 3 × 1,073,741,824 = 3,221,225,472 bytes would wrap to a negative number in
        /// an int but is well inside the long range.
        /// </summary>
        private long m_lCurrentBytesTransferred = 0;
        /// <summary>
        /// This field and m_FirstTimeDeviceIP both start at 0 and are ints rather than bools, so
        /// they can hold values other than 0 and 1.
        /// </summary>
        private int m_FirstTimeProject = 0;
        private int m_FirstTimeDeviceIP = 0;
        /// <summary>
        /// Internal, so other classes in the assembly can read or set it directly; it starts false.
        /// </summary>
        internal bool m_bNewProjectCreated = false;
        /// <summary>
        /// Two separate fields of the same update-info type, so each keeps its own state; both are
        /// null until assigned.
        /// </summary>
        private CBridarixTVFileUpdateInfo m_ChyTVPort2002UpdateInfo;
        private CBridarixTVFileUpdateInfo m_ChyTVIngestToPCUpdateInfo;

        // Used by mouse button events from drag-and-drop.
        private ListView m_ListViewDragFrom = null;
        /// <summary>
        /// A string field with no initializer, so it is null, not an empty string, until first
        /// assigned, and comparisons against it must handle null.
        /// </summary>
        private string m_comboBox_ProjectFolders_Text;

        /// <summary>
        /// A ninth watcher, declared apart from the eight above, that follows the same rules on
        /// threading, enabling and buffer overflow.
        /// </summary>
        private System.IO.FileSystemWatcher mWatcher_EvreBex;
        /// <summary>
        /// Unlike the static change flags, this is an instance field, so each form tracks it
        /// separately; it starts false.
        /// </summary>
        private bool mbProjectsTxtChanged;

        /// <summary>
        /// An IContainer disposes each component added to it when the container itself is disposed,
        /// so components registered with it are released together with it.
        /// </summary>
        private System.ComponentModel.IContainer components;

        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem fileToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem viewToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem controlToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem optionsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem helpToolStripMenuItem;
        private System.Windows.Forms.Panel ProjectPanel;
        private System.Windows.Forms.CustomTabControl customTabControl_ProjectTabs;
        private TabPage tabPage_Pages;
        private TabPage tabPage_Playlists;
        private TabPage tabPage_ActiveData;
        private TabPage tabPage_Text;
        private TabPage tabPage_Audio;
        private TabPage tabPage_Logos;
        private TabPage tabPage_Flipbooks;
        private TabPage tabPage_VideoClips;
        /// <summary>
        /// An ImageList scales every image it holds to its single ImageSize, so images of mixed
        /// sizes are stretched or shrunk to match.
        /// </summary>
        private ImageList imageList1;
        private PictureBox pictureBox_Layout_Header;
        private PictureBox pictureBox_Preview_Header;
        private PictureBox pictureBox_Properties_Header;
        private Button button_mOpenExplorer;
        private System.Windows.Forms.Panel panel_Project;
        private SplitContainer splitContainer_Pages_1;
        private SplitContainer splitContainer_Pages_2;
        private SplitContainer splitContainer_pages_3;
        private SplitContainer splitContainer_ActiveData;
        private SplitContainer splitContainer_Text;
        private SplitContainer splitContainer_Audio;
        private SplitContainer splitContainer_Logos;
        private SplitContainer splitContainer_Flipbooks;
        private SplitContainer splitContainer_VideoClips;
        /// <summary>
        /// In a ListView in Details view, columns map by index to each item's SubItems. SubItems[0]
        /// is the item text shown under the first column and SubItems[n] appears under column n, so
        /// reordering these headers in Columns changes which value shows where.
        /// </summary>
        private ColumnHeader columnHeader_FileName;
        private ColumnHeader columnHeader_Size;
        private ColumnHeader columnHeader_LastModified;
        private ListView listView_PC_ActiveData;
        private ColumnHeader columnHeader_ActiveData_Entry;
        private ColumnHeader columnHeader_ActiveData_Data;
        private ListView listView_Playlist;
        private ColumnHeader columnHeader_Page;
        private ColumnHeader columnHeader_Pos;
        private ColumnHeader columnHeader_Time;
        private ColumnHeader columnHeader_Effect;
        private ColumnHeader columnHeader_StartDate;
        private ColumnHeader columnHeader_EndDate;
        private ColumnHeader columnHeader_ExcludeDate;
        private ColumnHeader columnHeader_StartTime;
        private ColumnHeader columnHeader_EndTime;
        private ColumnHeader columnHeader_ExcludeTime;
        private PictureBox pictureBox_Playlist_Item_Property;
        /// <summary>
        /// A DateTimePicker rejects a Value outside MinDate and MaxDate with
        /// ArgumentOutOfRangeException, so dates read from elsewhere must fall in that range before
        /// they are assigned.
        /// </summary>
        private DateTimePicker dateTimePicker_StartDate;
        private CheckBox checkBox_ExcludeDates;
        private DateTimePicker dateTimePicker_EndDate;
        private Label label_StartDate;
        private CheckBox checkBox_ExcludeTimes;
        private DateTimePicker dateTimePicker_EndTime;
        private Label label_StartTime;
        private DateTimePicker dateTimePicker_StartTime;
        /// <summary>
        /// A DateTimePicker's Value is always a full DateTime, even when the control shows only a
        /// time, so the date part is still present in what it returns.
        /// </summary>
        private DateTimePicker dateTimePicker_DisplayTime;
        private Label label1;
        private Label label_PageEffect;
        private ComboBox comboBox_PageEffect;
        /// <summary>
        /// A ContextMenuStrip opens on right-click for each control whose ContextMenuStrip property
        /// points to it. One strip can serve several controls, and its SourceControl tells which
        /// control opened it.
        /// </summary>
        private ContextMenuStrip contextMenuStrip_Playlist;
        private ToolStripMenuItem addToolStripMenuItem;
        private ToolStripMenuItem removeToolStripMenuItem;
        private ToolStripMenuItem fullVideoToolStripMenuItem;
        private ContextMenuStrip contextMenuStrip_Playlist_Pages;
        private ToolStripMenuItem toolStripMenuItem_PlayList_Pages_View;
        private ToolStripMenuItem toolStripMenuItem_PlayList_Pages_View_Thumbnails;
        private ToolStripMenuItem toolStripMenuItem_PlayList_Pages_View_List;
        private ToolStripMenuItem toolStripMenuItem_PlayList_Pages_View_Details;
        private ToolStripMenuItem toolStripMenuItem_PlayList_Pages_Create;
        private ToolStripMenuItem toolStripMenuItem_PlayList_Pages_Add;
        private ToolStripMenuItem toolStripMenuItem_PlayList_Pages_Edit;
        private ToolStripMenuItem toolStripMenuItem_PlayList_Pages_Delete;
        private ToolStripSeparator toolStripSeparator1;
        /// <summary>
        /// Kept separate from imageList1 and imageList_PageTabs, so each list can have its own
        /// ImageSize. A ListView draws LargeImageList images only in its LargeIcon and Tile views.
        /// </summary>
        private ImageList pagesLargeImageList;
        private ImageList imageList_PageTabs;
        /// <summary>
        /// A PropertyGrid uses reflection to list the public properties of the object in its
        /// SelectedObject, and it writes edits back through those properties' setters.
        /// </summary>
        private PropertyGrid propertyGrid_Preview;
        private Panel panel_Preview_Base;
        private TextBox textBox_ActiveData;
        private ColumnHeader columnHeader19;
        private ColumnHeader columnHeader20;
        private ColumnHeader columnHeader21;
        private TextBox textBox_PC_Text;
        private ColumnHeader columnHeader25;
        private ColumnHeader columnHeader26;
        private ColumnHeader columnHeader27;
        /// <summary>
        /// An AxWindowsMediaPlayer hosts an ActiveX control, so it needs an STA thread and the
        /// player's COM component registered on the machine. Video and audio each get their own
        /// instance, so the two play independently.
        /// </summary>
        private AxWMPLib.AxWindowsMediaPlayer axWindowsMediaPlayer1_VideoClips;
        private ColumnHeader columnHeader28;
        private ColumnHeader columnHeader29;
        private ColumnHeader columnHeader30;
        private AxWMPLib.AxWindowsMediaPlayer axWindowsMediaPlayer1_AudioClips;
        private ColumnHeader columnHeader31;
        private ColumnHeader columnHeader32;
        private ColumnHeader columnHeader33;
        private ColumnHeader columnHeader34;
        private ColumnHeader columnHeader35;
        private ColumnHeader columnHeader36;
        private SplitContainer splitContainer1_Logos_Image_Properties;
        private PropertyGrid propertyGrid1_Logos_Properties;
        private PictureBox pictureBox_Logos_Properties;
        private PictureBox pictureBox_Logos;
        private SplitContainer splitContainer1_Flipbook_Image_Properties;
        private PropertyGrid propertyGrid1_Flipbooks_Properties;
        private PictureBox pictureBox_Flipbooks_Properties;
        private ToolStripContainer toolStripContainer1_Flipbook_Image;
        private Button button_Flipbooks_Forward;
        private Button button_Flipbooks_Next;
        private Button button_Flipbooks_Play;
        private Button button_Flipbooks_Previous;
        private Button button_Flipbooks_Rewind;
        private PictureBox pictureBox_Flipbooks;
        private ContextMenuStrip contextMenuStrip1_Text;
        private ToolStripMenuItem toolStripMenuItem1_Text_Create;
        private ToolStripMenuItem toolStripMenuItem1_Text_Delete;
        private ToolStripMenuItem toolStripMenuItem1_Text_Rename;
        /// <summary>
        /// Public, unlike most controls here, so other classes can reach panel_Preview and
        /// treeView_Layout directly through a form reference.
        /// </summary>
        public Panel panel_Preview;
        public TreeView treeView_Layout;
        private ToolStripMenuItem toolStripMenuItem1_Text_Create_TextFile;
        private ToolStripMenuItem toolStripMenuItem1_Text_Create_CrawlLogoAssocFile;
        private Button button_SelectChyTV;
        private Label label_CurrentDevice;
        private Label label_Current_Project;
        private SplitContainer splitContainer_Devices;
        private Panel panel_Devices_Left;
        private Panel panel_Devices_Right;
        private Button button_Devices_FullVideo;
        private Button button_Devices_UpdateAll;
        private Button button_Devices_Restart;
        private Button button_Device_Pause;
        private Button button_Device_Play;
        private Button button_Device_Stop;
        private Button button_Device_Multiple_Updates;
        private ColumnHeader columnHeader_Device_Pages_FileName;
        private ColumnHeader columnHeader_Device_Pages_Size;
        private ColumnHeader columnHeader_Device_Pages_LastModified;
        private ListView listView_Device_Playlist;
        private ColumnHeader columnHeader_Device_Playlist_Page;
        private ColumnHeader columnHeader_Device_Playlist_Position;
        private ColumnHeader columnHeader_Device_Playlist_Time;
        private ColumnHeader columnHeader_Device_Playlist_Effect;
        private ColumnHeader columnHeader_Device_Playlist_StartDate;
        private ColumnHeader columnHeader_Device_Playlist_EndDate;
        private ColumnHeader columnHeader_Device_Playlist_ExcludeDate;
        private ColumnHeader columnHeader_Device_Playlist_StartTime;
        private ColumnHeader columnHeader_Device_Playlist_EndTime;
        private ColumnHeader columnHeader_Device_Playlist_ExcludeTime;
        private ListView listView_Device_ActiveData;
        private ColumnHeader columnHeader37;
        private ColumnHeader columnHeader38;
        private TextBox textBox_Device_ActiveData;
        private ColumnHeader columnHeader39;
        private ColumnHeader columnHeader40;
        private ColumnHeader columnHeader41;
        private TextBox textBox_Device_Text;
        private ColumnHeader columnHeader42;
        private ColumnHeader columnHeader43;
        private ColumnHeader columnHeader44;
        private ColumnHeader columnHeader45;
        private ColumnHeader columnHeader46;
        private ColumnHeader columnHeader47;
        private ColumnHeader columnHeader48;
        private ColumnHeader columnHeader49;
        private ColumnHeader columnHeader50;
        private ColumnHeader columnHeader51;
        private ColumnHeader columnHeader52;
        private ColumnHeader columnHeader53;
        private ColumnHeader columnHeader54;
        private ColumnHeader columnHeader55;
        private ColumnHeader columnHeader56;
        /// <summary>
        /// The device and PC sides each have their own context menu with a parallel set of fourteen
        /// insert items (contextMenuStrip_PC_ActiveData_Text is the PC counterpart), so a change to
        /// one menu's items does not carry over to the other.
        /// </summary>
        private ContextMenuStrip contextMenuStrip_Devices_ActiveData_Text;
        private ToolStripMenuItem toolStripMenuItem_Device_ActiveData_Text_InsertBackslash;
        private ToolStripMenuItem toolStripMenuItem_Device_ActiveData_Text_InsertNewline;
        private ToolStripMenuItem toolStripMenuItem_Device_ActiveData_Text_InsertTab;
        private ToolStripMenuItem toolStripMenuItem_Device_ActiveData_Text_InsertDefaultColor;
        private ToolStripMenuItem toolStripMenuItem_Device_ActiveData_Text_InsertNumericFormatting;
        private ToolStripMenuItem toolStripMenuItem_Device_ActiveData_Text_InsertNewColor;
        private ToolStripMenuItem toolStripMenuItem_Device_ActiveData_Text_InsertSingleShotClock;
        private ToolStripMenuItem toolStripMenuItem_Device_ActiveData_Text_InsertMACAddress;
        private ToolStripMenuItem toolStripMenuItem_Device_ActiveData_Text_InsertLogo;
        private ToolStripMenuItem toolStripMenuItem_Device_ActiveData_Text_InsertFlipbook;
        private ToolStripMenuItem toolStripMenuItem_Device_ActiveData_Text_InsertTextFile;
        private ToolStripMenuItem toolStripMenuItem_Device_ActiveData_Text_InsertRandomNumber;
        private ToolStripMenuItem toolStripMenuItem_Device_ActiveData_Text_InsertCurrentTimeOfDay;
        private ToolStripMenuItem toolStripMenuItem_Device_ActiveData_Text_InsertVideoClip;
        /// <summary>
        /// A ProgressBar throws ArgumentOutOfRangeException when Value is set below Minimum or
        /// above Maximum, which default to 0 and 100. With those defaults, 37 of 50 files done
        /// gives 37 × 100 / 50 = 74.
        /// </summary>
        private ProgressBar progressBar_Device_Load;
        private ContextMenuStrip contextMenuStrip_Device_Files;
        private ToolStripMenuItem toolStripMenuItem_Device_Playlist_Pages_Update;
        private ToolStripMenuItem toolStripMenuItem_Device_Playlist_Pages_Display;
        private ToolStripMenuItem toolStripMenuItem_Device_Playlist_Pages_Delete;
        private ToolStripMenuItem toolStripMenuItem_Device_Files_Update_Always;
        private ContextMenuStrip contextMenuStrip_Files;
        private ToolStripMenuItem toolStripMenuItem_Files_Delete;
        private ToolStripMenuItem toolStripMenuItem_Files_Rename;
        private ContextMenuStrip contextMenuStrip_Files_With_Create;
        private ToolStripMenuItem toolStripMenuItem_FilesWith_Create_Create;
        private ToolStripMenuItem toolStripMenuItem_FilesWith_Create_Delete;
        private ToolStripMenuItem toolStripMenuItem_FilesWith_Create_Rename;
        private ContextMenuStrip contextMenuStrip_Device_Playlist;
        private ToolStripMenuItem toolStripMenuItem_Device_Playlist_Update;
        /// <summary>
        /// The public fields from here through listView_Device_Playlist_Files expose list views,
        /// combo boxes and a tool strip container to other classes. Like any WinForms control, they
        /// should only be touched on the UI thread that created them.
        /// </summary>
        public ComboBox comboBox_ProjectFolders;
        public ComboBox comboBox_CurrentDeviceProject;
        public ListView listView_Device_Text_Pages;
        public ToolStripContainer toolStripContainer_Devices_Buttons;
        public ListView listView_PC_Text_Files;
        public ListView listView_PC_AudioClip_Files;
        public ListView listView_Device_Audio_Pages;
        public ListView listView_Device_Playlist_Pages;
        public ListView listView_Device_Logos_Pages;
        public ListView listView_Device_Flipbooks_Pages;
        public ListView listView_Device_VideoClips_Pages;
        public ListView listView_Device_Pages_Pages;
        public ListView listView_PC_VideoClip_Files;
        public ListView listView_PC_Logo_Files;
        public ListView listView_PC_Flipbook_Files;
        public ListView listView_Device_Playlist_Files;
        private ColumnHeader columnHeader1;
        private ColumnHeader columnHeader2;
        private ColumnHeader columnHeader3;
        public ListView listView_Device_AD_Files;
        private ColumnHeader columnHeader4;
        private ColumnHeader columnHeader5;
        private ColumnHeader columnHeader6;
        public ListView listView_PC_Playlist_Files;
        private ColumnHeader columnHeader7;
        private ColumnHeader columnHeader8;
        private ColumnHeader columnHeader9;
        public ListView listView_PC_AD_Files;
        private ColumnHeader columnHeader10;
        private ColumnHeader columnHeader11;
        private ColumnHeader columnHeader12;
        private ContextMenuStrip contextMenuStrip_PC_ActiveData_Text;
        private ToolStripMenuItem toolStripMenuItem_PC_ActiveData_Text_Backslash;
        private ToolStripMenuItem toolStripMenuItem_PC_ActiveData_Text_Newline;
        private ToolStripMenuItem toolStripMenuItem_PC_ActiveData_Text_Tab;
        private ToolStripMenuItem toolStripMenuItem_PC_ActiveData_Text_Default_Color;
        private ToolStripMenuItem toolStripMenuItem_PC_ActiveData_Text_Numeric_Formatting;
        private ToolStripMenuItem toolStripMenuItem_PC_ActiveData_Text_New_Color;
        private ToolStripMenuItem toolStripMenuItem_PC_ActiveData_Text_Single_Shot_Clock;
        private ToolStripMenuItem toolStripMenuItem_PC_ActiveData_Text_MAC_Address;
        private ToolStripMenuItem toolStripMenuItem_PC_ActiveData_Text_Logo;
        private ToolStripMenuItem toolStripMenuItem_PC_ActiveData_Text_Flipbook;
        private ToolStripMenuItem toolStripMenuItem_PC_ActiveData_Text_Text_File;
        private ToolStripMenuItem toolStripMenuItem_PC_ActiveData_Text_Random_Number;
        private ToolStripMenuItem toolStripMenuItem_PC_ActiveData_Text_Current_Time;
        private ToolStripMenuItem toolStripMenuItem_PC_ActiveData_Text_Video_Clip;
        /// <summary>
        /// This menu's six insert items have counterparts in contextMenuStrip_Device_Text_Files,
        /// which also holds an edit item for CSV files, so the two menus are not interchangeable.
        /// </summary>
        private ContextMenuStrip contextMenuStrip_For_Text_Files;
        private ToolStripMenuItem toolStripMenuItem_For_Text_Files_InsertNewline;
        private ToolStripMenuItem toolStripMenuItem_For_Text_Files_InsertDefaultColor;
        private ToolStripMenuItem toolStripMenuItem_For_Text_Files_InsertNumericFormatting;
        private ToolStripMenuItem toolStripMenuItem_For_Text_Files_InsertNewColor;
        private ToolStripMenuItem toolStripMenuItem_For_Text_Files_InsertPageBreak;
        private ToolStripMenuItem toolStripMenuItem_For_Text_Files_InsertTab;
        private Label label_MainForm_DiskUsage;
        private Label label_MainForm_DiskUsagePercent;
        private Button button_MainForm_Create_Project_To_Device;
        private Button button_MainForm_Delete_Project_From_Device;
        /// <summary>
        /// A name or caption such as Ctrl+N or Shift+F2 does not bind a key on its own; a shortcut
        /// works only when the item's ShortcutKeys property is set.
        /// </summary>
        private ToolStripMenuItem newProjectCtrlNToolStripMenuItem;
        private ToolStripMenuItem openProjectCtrlOToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator8;
        private ToolStripMenuItem updateAllToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator5;
        private ToolStripMenuItem fullVideoToolStripMenuItem1;
        private ToolStripMenuItem restartShiftF2ToolStripMenuItem;
        private ToolStripMenuItem playShiftF3ToolStripMenuItem;
        private ToolStripMenuItem pauseShiftF4ToolStripMenuItem;
        private ToolStripMenuItem stopShiftF5ToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator6;
        private ToolStripMenuItem commandMultipleToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator7;
        private ToolStripMenuItem clearChyTVCardToolStripMenuItem;
        private ToolStripMenuItem hardwareResetToolStripMenuItem;
        private ToolStripMenuItem settingsToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator2;
        private ToolStripMenuItem generalToolStripMenuItem;
        private ToolStripMenuItem authoringToolStripMenuItem;
        private ToolStripMenuItem applicationToolStripMenuItem;
        private ToolStripMenuItem chyTVWebsiteToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator3;
        private ToolStripSeparator toolStripSeparator4;
        private ToolStripMenuItem aboutChyTVToolsToolStripMenuItem;
        private ToolStripMenuItem uploadProjectToChyTVnetToolStripMenuItem;
        private ToolStripMenuItem prepareProjectForChyTVnetToolStripMenuItem;
        private ToolStripMenuItem createBackupToolStripMenuItem;
        private ToolStripMenuItem restoreBackupToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator9;
        private ToolStripMenuItem recentProjectsToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator10;
        private ToolStripMenuItem projectFormatToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator11;
        private ToolStripMenuItem exitToolStripMenuItem;
        private ToolStripMenuItem pagesCtrlF2ToolStripMenuItem;
        private ToolStripMenuItem dataCtrlF3ToolStripMenuItem;
        private ToolStripMenuItem textCtrlF4ToolStripMenuItem;
        private ToolStripMenuItem audioCtrlF5ToolStripMenuItem;
        private ToolStripMenuItem flipbooksCtrlF7ToolStripMenuItem;
        private ToolStripMenuItem videoClipsCtrlF8ToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator12;
        private ToolStripMenuItem refreshF5ToolStripMenuItem;
        private ToolStripMenuItem playlistCtrlF1ToolStripMenuItem;
        private ToolStripMenuItem logosCtrlF6toolStripMenuItem1;
        private TextBox textBox_Progress_Folder;
        private TextBox textBox_Progress_Files;
        /// <summary>
        /// The same range rule as progressBar_Device_Load applies: Value must stay between Minimum
        /// and Maximum.
        /// </summary>
        private ProgressBar progressBar_Progress;
        private ToolStripMenuItem fileTriggerToolStripMenuItem;
        /// <summary>
        /// A System.Windows.Forms.Timer raises Tick on the UI thread through the message loop, so
        /// handlers may update controls directly, but a slow handler freezes the window while it
        /// runs.
        /// </summary>
        private System.Windows.Forms.Timer timer1;
        public ListView listView_PC_Playlists_Page_Files;
        public SplitContainer splitContainer_Playlists;
        private TextBox textBox_MTWHFSU;
        private Label label3;
        private Label label2;
        public SplitContainer splitContainer_Playlists_Right;
        public ListView listView_PC_Pages_Pages_Files;
        private ColumnHeader columnHeader16;
        private ColumnHeader columnHeader17;
        private ColumnHeader columnHeader18;
        private Label label_CurrentPageOnScreen;
        /// <summary>
        /// Fully qualified, like timer1, because of the Timer name clash with System.Threading.
        /// </summary>
        private System.Windows.Forms.Timer timer2;
        private CheckBox checkBox_MonitorPage;
        private ToolStripMenuItem toolStripMenuItem_PC_ActiveData_Clear_Text;
        private ToolStripSeparator toolStripSeparator13;
        private ToolStripMenuItem contextMenuStrip_Devices_ActiveData_Text_Clear_Text;
        private ToolStripSeparator toolStripSeparator14;
        private ToolStripMenuItem toolStripMenuItem_PC_ActiveData_Clear_Text_Undo;
        private ToolStripMenuItem contextMenuStrip_Devices_ActiveData_Text_Clear_Text_Undo;
        private ToolStripMenuItem copyPlaylistToPCToolStripMenuItem;
        private ToolStripMenuItem copyPlaylistToChyTVToolStripMenuItem;
        private ToolStripMenuItem addEditBackgroundMusicToolStripMenuItem;
        private ComboBox comboBox_AD_Start;
        private Label label_AD_Start;
        private Label label_Preview_PageName;
        private ToolStripSeparator InstantChyTVPageCreate;
        private ToolStripMenuItem instantChyTVPageCreateToolStripMenuItem;
        /// <summary>
        /// A BackgroundWorker runs DoWork on a thread pool thread. When the worker is started from
        /// the UI thread, ProgressChanged and RunWorkerCompleted come back on the UI thread. An
        /// exception thrown in DoWork is delivered as RunWorkerCompletedEventArgs.Error rather than
        /// thrown to the caller.
        /// </summary>
        private System.ComponentModel.BackgroundWorker BW_ChyTVDotNet;
        private ToolStripMenuItem PlaylistStepToolStripMenuItem;
        private ToolStripMenuItem PlaylistJumpPointToolStripMenuItem;
        private ToolStripMenuItem EmptyLineToolStripMenuItem;
        private ToolStripMenuItem toolStripMenuItem_PC_ActiveData_Copy;
        private ToolStripMenuItem toolStripMenuItem_PC_ActiveData_Paste;
        private ToolStripMenuItem editCrawlLogoFileToolStripMenuItem;
        private ToolStripMenuItem editCSVMenuFileToolStripMenuItem;
        private ToolStripMenuItem menuCSVFileToolStripMenuItem;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip_Device_Text_Files;
        private ToolStripMenuItem contextMenuStrip_Device_Text_Files_Insert_Newline;
        private ToolStripMenuItem contextMenuStrip_Device_Text_Files_Insert_TAB;
        private ToolStripMenuItem contextMenuStrip_Device_Text_Files_Insert_Default_Color;
        private ToolStripMenuItem contextMenuStrip_Device_Text_Files_InsertNumericFormatting;
        private ToolStripMenuItem contextMenuStrip_Device_Text_Files_Insert_New_Color;
        private ToolStripMenuItem contextMenuStrip_Device_Text_Files_InsertPageBreak;
        private ToolStripMenuItem contextMenuStrip_Device_Text_Files_EditCSVFile;
        private Label label_SelectProject;
        private ContextMenuStrip contextMenuStrip_Devices_ActiveData_ListView;
        private ToolStripMenuItem toolStripMenuItem_Devices_ActiveData_ListView_Undo;
        private ToolStripMenuItem toolStripMenuItem_Devices_ActiveData_ListView_Copy;
        private ToolStripMenuItem toolStripMenuItem_Devices_ActiveData_ListView_Paste;
        private PictureBox pictureBox_DiskUsage;
        private ToolStripMenuItem toolStripMenuItem_PlayList_Pages_Rename;
        private ImageButton imageButton_Start_Author;
        private ToolStripSeparator toolStripSeparator15;
        private ToolStripMenuItem toolStripMenuItem_PlayList_Pages_Paste;
        /// <summary>
        /// ShowDialog blocks until the dialog closes. FileName, or FileNames when Multiselect is
        /// true, holds a meaningful result only when ShowDialog returns DialogResult.OK.
        /// </summary>
        private OpenFileDialog openFileDialog_AddFile;
        private ToolStripMenuItem toolStripMenuItem_Text_Add;
        private ToolStripMenuItem toolStripMenuItem_Files_Add;
        private ToolStripMenuItem toolStripMenuItem_FilesWith_Create_Rename_Add;
        private ToolStripSeparator toolStripSeparator16;
        private ToolStripMenuItem toolStripMenuItem_ChyTV_Dot_Net;
        private Label m_label_FileFilter;
        private TextBox textBox_ChyTVDotNetStatus;
        private Label label_Progress;
        private ContextMenuStrip contextMenuStrip_Audio;
        private ToolStripMenuItem contextMenuStrip_Audio_Delete;
        private ToolStripMenuItem contextMenuStrip_Audio_Rename;
        private ToolStripMenuItem contextMenuStrip_Audio_Add;
        private ToolStripMenuItem contextMenuStrip_Audio_CreateManage;
        /// <summary>
        /// Fully qualified for the same reason as timer1 and timer2.
        /// </summary>
        private System.Windows.Forms.Timer timer3;
        private ToolStripSeparator toolStripSeparator17;
        private ToolStripMenuItem toolsLogFilesToolStripMenuItem;

        /// <summary>
        /// Public and null until assigned, so code outside the form must check it before use.
        /// </summary>
        public ClassNewProgressBar m_NewProgressBar;

        /// <summary>
        /// The same BackgroundWorker rules as BW_ChyTVDotNet apply: one run at a time per instance,
        /// with IsBusy true until RunWorkerCompleted has fired.
        /// </summary>
        private System.ComponentModel.BackgroundWorker backgroundWorker_DragDropCopy;
        private ToolStripSeparator toolStripSeparator18;
        private ToolStripMenuItem toolStripMenuItem_PlayList_Pages_RefreshThumbnail;
        private ToolStripMenuItem toolStripMenuItem_PlayList_Pages_RefreshAllThumbnails;
        private ToolStripSeparator toolStripSeparator19;
        private ToolStripMenuItem chyTVminiWIFISetupToolStripMenuItem;
        private System.ComponentModel.BackgroundWorker BW_IngestToPCProject;
        /// <summary>
        /// The only public worker among the five declared here, so other classes can start it or
        /// attach handlers to it; calling RunWorkerAsync while it is busy throws
        /// InvalidOperationException.
        /// </summary>
        public System.ComponentModel.BackgroundWorker BW_InitialLoad;
        private ToolStripSeparator toolStripSeparator20;

        private ToolStripMenuItem chyTVNECUSBDriveToolStripMenuItem;
        /// <summary>
        /// Public like comboBox_ProjectFolders. A ComboBox reports SelectedIndex -1 and a null
        /// SelectedItem when nothing is selected, so readers must handle that case.
        /// </summary>
        public ComboBox comboBox_ChyTV_Units;

        /// <summary>
        /// One ToolTip component can hold text for many controls, with the text set per control
        /// through SetToolTip.
        /// </summary>
        private ToolTip toolTip1;
        private ToolStripMenuItem ReadPageAtTime;
        private ToolStripMenuItem toolsLogFilesToolStripMenuItem1;

        private ToolStripMenuItem chyTVLogFilesToolStripMenuItem;
        private ToolStripMenuItem chyTVPlaylistLogsToolStripMenuItem;
        private ToolStripMenuItem playlistBlockToolStripMenuItem;

        private ToolStripMenuItem chyTVStatusInfoToolStripMenuItem;
        private PictureBox pictureBox_Help;
        private ToolStripMenuItem metaDataToolStripMenuItem;

        private ToolStripMenuItem Help_ViewHelpFiles;
        private ToolStripMenuItem editGPITriggerFileToolStripMenuItem;
        private ToolStripMenuItem gPITriggerFileToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator21;
        private ToolStripMenuItem disableALLPersistentGraphicsToolStripMenuItem;
        /// <summary>
        /// Public, so other classes can change this label's text through a form reference.
        /// </summary>
        public Label label_Text_Tab;
        private ToolStripSeparator toolStripSeparator22;
        private ToolStripMenuItem locateInctvFileAndADFieldsToolStripMenuItem;
        private ToolStripSeparator toolStripSeparatorApps;
        private ToolStripMenuItem appsToolStripMenuItem;
        private ToolStripMenuItem agendaToolStripMenuItem;
        private ToolStripMenuItem digitEZEditToolStripMenuItem;
        private ToolStripMenuItem takeToAirToolStripMenuItem;
    }
}
