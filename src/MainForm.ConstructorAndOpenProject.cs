/*
 * Sets up the main window and opens projects, passing the form's controls by ref to helper objects
 * (playlist, pages, text, audio, video clips, logos, flipbooks, active data, devices) that fill
 * and update them. The constructor loads settings, gives every helper the shared mUtil and, where
 * needed, mSettings, and fills the project and unit combo boxes. It also builds a BackgroundWorker
 * that imports pages. Choosing a project calls OpenProject, which reloads every tab's list, stores
 * the current project, sets up file watching and compares PC files with the selected unit. Page
 * imports turn the playlist and page watchers off before the worker starts, and the completion
 * handler turns them back on.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Data;
using System.IO;
using System.Threading;
using AxWMPLib;
using System.Security.Permissions;

namespace JalmeMex
{
    public partial class MainForm : Form
    {
        /// <summary>
        /// Default path of the external authoring executable; the public AuthorPageProgram property
        /// reads and replaces it with no checks.
        /// </summary>
        private string msAuthorPageProgram = @"C:\Program Files (x86)\ChyTV\ChyTV Author\ChyTV Author.exe";
        /// <summary>
        /// Starts empty and can only be assigned from inside the form.
        /// </summary>
        public string LastPageFileSelected { get; private set; } = "";

        public string AuthorPageProgram
        {
            get { return msAuthorPageProgram; }
            set { msAuthorPageProgram = value; }
        }
        /// <summary>
        /// One-shot timer: OnTimedEvent stops it on its first tick.
        /// </summary>
        System.Windows.Forms.Timer aTimer = new System.Windows.Forms.Timer();

        Utilities mUtil = new Utilities();
        Playlist mPlaylist = new Playlist();
        ProjectFolders mProjectFolders = new ProjectFolders();
        Pages mPages = new Pages();
        Preview mPreview = new Preview();
        ActiveData mActiveData = new ActiveData();
        public Text mText = new Text();
        public VideoClips mVClips = new VideoClips();
        public Audio mAudio = new Audio();
        Logos mLogos = new Logos();
        Flipbooks mFlipbooks = new Flipbooks();
        TextBox_ActiveData_Menu mTextActiveDataMenu = new TextBox_ActiveData_Menu();

        int miADLoadedStart = 1;
        int miADLoadedEnd = 100;

        /// <summary>
        /// Get-only, so they can only be set in the constructor, where they record the designer's
        /// size and location right after InitializeComponent.
        /// </summary>
        public Size ChyTVTools_DefaultSize { get; }
        public Point ChyTVTools_DefaultLocation { get; }

        FormProgressList mProgressList = new FormProgressList();
        public EvreBexSettings mSettings = new EvreBexSettings();

        string msTextFileBeingEdited = "";
        string msLogSetting = "";

        FormWindowState LastWindowState = FormWindowState.Minimized;

        string sLastError = "";

        string m_sProgramAuthorEXEPath = "";

        string m_sChyTVDotNetStatus = "";
        string m_sChyTVDotNet_FileToTransfer = "";

        /// <summary>
        /// The following properties are plain pass-throughs to backing fields, with no validation
        /// or change notification.
        /// </summary>
        public int DiskUsagePercent
        {
            get { return m_iDiskUsagePercent; }
            set { m_iDiskUsagePercent = value; }
        }

        /// <summary>
        /// Every playlist ValueChanged/CheckedChanged handler below checks this flag and skips
        /// writing to the playlist while it is true, so code that fills those controls from a
        /// selected entry can set it to avoid writing the values back.
        /// </summary>
        public bool InternalChange
        {
            get { return mbInternalChange; }
            set { mbInternalChange = value; }
        }
        public string LastError
        {
            get { return sLastError; }
            set { sLastError = value; }
        }

        public Utilities Util
        {
            get { return mUtil; }
            set { mUtil = value; }
        }

        public string ChyTVDotNetStatus {
            get { return m_sChyTVDotNetStatus; }
            set { m_sChyTVDotNetStatus = value; }
        }

        public string ChyTVDotNet_FileToTransfer
        {
            get { return m_sChyTVDotNet_FileToTransfer; }
            set { m_sChyTVDotNet_FileToTransfer = value; }
        }

        public long CurrentBytesTransferred
        {
            get { return m_lCurrentBytesTransferred; }
            set { m_lCurrentBytesTransferred = value; }
        }

        List<String> m_sProjectsList = new List<String>();

        /// <summary>
        /// While true, comboBox_ProjectFolders_SelectedIndexChanged does nothing, and OpenProject
        /// skips the pages-from-playlist load, the project-folder save and the device comparison.
        /// </summary>
        public bool m_bInitialLoad = true;

        string m_sNewPreviewFile = "";

        /// <summary>
        /// Only args[0] is checked, by exact case-sensitive comparison with "/L", which turns on
        /// progress logging to the console and to Log.txt.
        /// </summary>
        public MainForm(ref string sVersion, ref string[] args)
        {
            if (args.Count() > 0)
            {
                msLogSetting = args[0];
            }
            if (msLogSetting == "/L")
            {
                Console.WriteLine("EvreBex 2 MainForm Starting");
                // The log file is opened in append mode relative to the current working directory
                // and closed after each line, so every step reaches disk even if a later step
                // fails.
                using (StreamWriter sw = new StreamWriter("Log.txt", true))
                {
                    sw.WriteLine("EvreBex 2 MainForm Starting.");
                }
            }

            Rectangle wa = Screen.FromControl(this).WorkingArea;

            InitializeComponent();

            // Captured after InitializeComponent, so these hold the size and location set in the
            // designer, not any later resize.
            ChyTVTools_DefaultSize = new Size(this.Width, this.Height);
            ChyTVTools_DefaultLocation = new Point(this.Location.X, this.Location.Y);

            mDevices = new Devices(this, true);
            Settings = new ApplicationSettings();
            Settings.LoadSettings();

            this.Text = this.Text + " " + sVersion;

            if (msLogSetting == "/L")
            {
                using (StreamWriter sw = new StreamWriter("Log.txt", true))
                {
                    sw.WriteLine("EvreBex 2 MainForm - InitializeComponent() complete.");
                }
            }

            // This must run before the lines below that copy mSettings.Unicode and pass mSettings
            // on, or they would read values from before the load.
            mSettings.LoadEvreBexSettings();

            if (msLogSetting == "/L")
            {
                using (StreamWriter sw = new StreamWriter("Log.txt", true))
                {
                    sw.WriteLine("EvreBex 2 MainForm - LoadEvreBexSettings() complete.");
                }
            }

            label_Text_Tab.Text = "";

            // Each helper gets mUtil (and some get mSettings) here, before any project is opened.
            mUtil.Main = this;
            mUtil.LoadDateFormat();

            mUtil.Unicode = mSettings.Unicode;
            mDevices.Unicode = mSettings.Unicode;

            mDevices.Settings = mSettings;
            mUtil.Settings = mSettings;
            mFlipbooks.Util = mUtil;
            mDevices.Util = mUtil;
            mAudio.Util = mUtil;
            mPages.Util = mUtil;
            mLogos.Util = mUtil;
            mPlaylist.Util = mUtil;
            mPlaylist.Settings = mSettings;
            mPreview.Util = mUtil;
            mPreview.CTV_Page.Util = mUtil;
            mText.Util = mUtil;
            mTextActiveDataMenu.Util = mUtil;
            mVClips.Util = mUtil;
            mActiveData.Util = mUtil;

            // Recorded from the designer-sized picture box before any flipbook image is loaded
            // into it.
            mFlipbooks.FlipBookInitialSize = pictureBox_Flipbooks.Size;

            // The return values of both loaders are kept and checked below: a result of 1 from
            // either one enables timer3.
            m_FirstTimeProject = mProjectFolders.LoadProjectFolders(ref this.comboBox_ProjectFolders, mSettings);
            if (msLogSetting == "/L")
            {
                using (StreamWriter sw = new StreamWriter("Log.txt", true))
                {
                    sw.WriteLine("EvreBex 2 MainForm - LoadProjectFolders() complete.");
                }
            }

            m_FirstTimeDeviceIP = mDevices.LoadChyTVIPs(ref this.comboBox_ChyTV_Units);
            if (msLogSetting == "/L")
            {
                using (StreamWriter sw = new StreamWriter("Log.txt", true))
                {
                    sw.WriteLine("EvreBex 2 MainForm - LoadChyTVIPs() complete.");
                }
            }

            // Delays are in milliseconds: tips appear after 1 s, stay 15 s, and take 0.5 s to
            // reappear; ShowAlways shows them even when the form is not active.
            ToolTip toolTip = new ToolTip();
            toolTip.AutoPopDelay = 15000; // The amount of time that the tooltip remains visible. Default is 5000.
            toolTip.InitialDelay = 1000; // The amount of time the mouse must be positioned on the control before the tooltip displays. Default is 500.
            toolTip.ReshowDelay = 500; // After the first displayed with different text, the delay before shwoing tooltip on same control again.
            toolTip.ShowAlways = true;
            toolTip.SetToolTip(this.comboBox_AD_Start, "Enter Active Data Field Number and press Enter Key or Select from Drop Down List.");
            string sTip = "To Begin Select a Project from this list or Create or Add a Project to this \nlist by pressing the SpyGlass button on the right.";
            toolTip.SetToolTip(this.comboBox_ProjectFolders, sTip);
            toolTip.SetToolTip(this.label_SelectProject, sTip);
            toolTip.SetToolTip(this.button_mOpenExplorer, "Creates or Adds a Project to the list");

            // Fills the start list with 1, 101, 201, … 9901: 100 entries, one every 100 fields.
            for (int i = 1; i < 10000; i += 100)
            {
                this.comboBox_AD_Start.Items.Add(i.ToString());
            }

            FormClosing += new FormClosingEventHandler(this.Form1_FormClosing);

            Settings = new ApplicationSettings();
            Settings.LoadSettings();

            // WorkerReportsProgress must be true for the worker's progress reports to reach
            // BW_AutoCreatePages_ProgressChanged, and WorkerSupportsCancellation must be true for
            // the CancelAsync calls in DoWork.
            BW_AutoCreatePages = new System.ComponentModel.BackgroundWorker();
            this.BW_AutoCreatePages.DoWork += new System.ComponentModel.DoWorkEventHandler(this.BW_AutoCreatePages_DoWork);
            this.BW_AutoCreatePages.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.BW_AutoCreatePages_ProgressChanged);
            this.BW_AutoCreatePages.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.BW_AutoCreatePages_RunWorkerCompleted);
            this.BW_AutoCreatePages.WorkerReportsProgress = true;
            this.BW_AutoCreatePages.WorkerSupportsCancellation = true;

            DisplayFileFilter();

            // timer3 is started only when project folders or unit IPs reported a value of 1 while
            // loading.
            if (m_FirstTimeProject == 1 || m_FirstTimeDeviceIP == 1)
            {
                timer3.Enabled = true;
            }

            toolStripSeparatorApps.Visible = true;
            appsToolStripMenuItem.Visible = true;

            mTextActiveDataMenu.Settings = mSettings;
        }

        /// <summary>
        /// Runs on a worker thread, so it works from the CDragAndDropAndCopyAndPaste snapshot
        /// passed as the argument instead of reading controls. A drag event with FileDrop data is
        /// an Explorer drop, a drag event without it is a page drag from a unit, and a null event
        /// with a file array comes from the Add menu.
        /// </summary>
        private void BW_AutoCreatePages_DoWork(object sender, DoWorkEventArgs ea)
        {
            try
            {
                CDragAndDropAndCopyAndPaste cDragAndDropAndCopyAndPaste = (CDragAndDropAndCopyAndPaste)ea.Argument;
                if (cDragAndDropAndCopyAndPaste.m_e != null)
                {
                    DragEventArgs dragged_e = cDragAndDropAndCopyAndPaste.m_e;
                    Array aFromExplorerCopyAndPaste = null;
                    if (dragged_e.Data.GetData(DataFormats.FileDrop) != null)
                    {
                        // Reset before the call and passed by ref, so the callee alone decides
                        // whether RunWorkerCompleted refreshes the preview; it may also set
                        // m_sNewPreviewFile.
                        m_bRefreshPreview = false;
                        if (!mDevices.DragDrop_Files_From_Windows_Explorer_Background(sender, dragged_e, "pages", cDragAndDropAndCopyAndPaste.m_sDstFolder, cDragAndDropAndCopyAndPaste.m_backgroundWorker_AutoCreatePages, cDragAndDropAndCopyAndPaste.m_sPreviewPageDisplaying, ref m_bRefreshPreview, aFromExplorerCopyAndPaste, ref m_sNewPreviewFile))
                        {
                            // A false result from the import asks the worker to stop.
                            BW_AutoCreatePages.CancelAsync();
                        }
                    }
                    else
                    {
                        // Not an Explorer drop, so the dragged items are treated as playlist pages
                        // coming from a unit, using m_aFromDeviceCopyAndPaste.
                        mDevices.DragDrop_Playlist_Pages_Background(sender, dragged_e, "pages", cDragAndDropAndCopyAndPaste.m_sDstFolder, cDragAndDropAndCopyAndPaste.m_aFromDeviceCopyAndPaste, cDragAndDropAndCopyAndPaste.m_backgroundWorker_AutoCreatePages);
                    }
                }
                else if (cDragAndDropAndCopyAndPaste.m_aFromExplorerCopyAndPaste != null)
                {
                    m_bRefreshPreview = false;
                    if (!mDevices.DragDrop_Files_From_Windows_Explorer_Background(sender, null, "pages", cDragAndDropAndCopyAndPaste.m_sDstFolder, cDragAndDropAndCopyAndPaste.m_backgroundWorker_AutoCreatePages, cDragAndDropAndCopyAndPaste.m_sPreviewPageDisplaying, ref m_bRefreshPreview, cDragAndDropAndCopyAndPaste.m_aFromExplorerCopyAndPaste, ref m_sNewPreviewFile))
                    {
                        BW_AutoCreatePages.CancelAsync();
                    }
                }
            }
            catch (System.Exception ex)
            {
                // Errors are shown and logged here, so they do not arrive as e.Error in
                // RunWorkerCompleted.
                MessageBox.Show(ex.Message);
                Utilities.CaptureException(ex, "Main::backgroundWorker_AutoCreatePages_DoWork()");
            }
        }

        /// <summary>
        /// Does nothing if no progress bar is showing; values outside 0 to 100 are ignored.
        /// </summary>
        private void BW_AutoCreatePages_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            if (m_NewProgressBar != null)
            {
                if (e.ProgressPercentage >= 0 && e.ProgressPercentage <= 100)
                {
                    // Change the value of the ProgressBar 
                    // to the BackgroundWorker progress.
                    m_NewProgressBar.OverlayString = "Hello";
                    m_NewProgressBar.Value = e.ProgressPercentage;
                    m_NewProgressBar.Invalidate();
                }
            }
        }

        /// <summary>
        /// Both outcomes turn off the progress bar and restore the buttons. Only a run that was not
        /// cancelled reloads the page lists, the preview and the video/audio lists. The watchers
        /// turned off before RunWorkerAsync are turned back on in every case.
        /// </summary>
        private void BW_AutoCreatePages_RunWorkerCompleted(
            object sender, RunWorkerCompletedEventArgs e)
        {

            if (e.Cancelled == true)
            {
                MakeButtonsVisible();
                TurnOffProgressBar();
            }

            else
            {
                TurnOffProgressBar();
                MakeButtonsVisible();

                // Called directly with null sender and args to rerun the tab-change logic for the
                // current tab.
                SelectedIndexChanged_ProjectTabs(null, null);

                Cursor.Current = Cursors.WaitCursor;
                // RefreshFiles must run first, because RefreshFilesFromPlaylist reads the playlist
                // page list it fills.
                mPages.RefreshFiles(ref this.listView_PC_Playlists_Page_Files, ref this.pagesLargeImageList, comboBox_ProjectFolders.Text);
                mPages.RefreshFilesFromPlaylist(ref this.listView_PC_Pages_Pages_Files, ref this.pagesLargeImageList, comboBox_ProjectFolders.Text, ref this.listView_PC_Playlists_Page_Files);
                // A file name reported by the worker wins: for example " a.xml " is trimmed to
                // "a.xml", shown as the preview page and forces a preview refresh even if the
                // import left m_bRefreshPreview false.
                if (m_sNewPreviewFile.Trim().Length > 0)
                {
                    m_bRefreshPreview = true;
                    label_Preview_PageName.Text = m_sNewPreviewFile.Trim();
                }
                if (m_bRefreshPreview) { 
                    RefreshPreview(label_Preview_PageName.Text);
                }
                Cursor.Current = Cursors.Default;

                // Video and audio lists are reloaded and compared with the selected unit's files
                // too, then invalidated so their item colours repaint.
                mVClips.OpenProjectVideoClips(ref this.listView_PC_VideoClip_Files, comboBox_ProjectFolders.Text);
                mDevices.ComparePCFilesWithDeviceFiles(ref this.listView_PC_VideoClip_Files, ref this.listView_Device_VideoClips_Pages, ref this.comboBox_ProjectFolders, ref this.comboBox_ChyTV_Units, "vclips");
                this.listView_PC_VideoClip_Files.Invalidate();

                mAudio.OpenProjectAudioClips(ref this.listView_PC_AudioClip_Files, comboBox_ProjectFolders.Text);
                mDevices.ComparePCFilesWithDeviceFiles(ref this.listView_PC_AudioClip_Files, ref this.listView_Device_Audio_Pages, ref this.comboBox_ProjectFolders, ref this.comboBox_ChyTV_Units, "audio");
                this.listView_PC_AudioClip_Files.Invalidate();
            }
            // Turned back on after both cancelled and completed runs.
            mWatcher_Playlist.EnableRaisingEvents = true;
            mWatcher_Pages.EnableRaisingEvents = true;
            BeginFolderWatching();
        }

        private void Form1_FormClosing(object sender, FormClosingEventArgs e)
        {
        }
        private void OnTimedEvent(Object source, EventArgs e)
        {
            aTimer.Stop();
        }

        private void listView1_SelectedIndexChanged(object sender, System.EventArgs e)
        {
        }
        /// <summary>
        /// The project-folder watcher is paused while the projects dialog is open and resumed
        /// afterwards; the combo box is reloaded only if the dialog returns OK. mUtil is passed by
        /// ref, so the dialog can replace the form's instance.
        /// </summary>
        private void button_mOpenExplorer_Click(object sender, System.EventArgs e)
        {
            if (mWatcher_EvreBex != null)
            {
                mWatcher_EvreBex.EnableRaisingEvents = false;
            }
            FormBridarixTV_PC_Projects ProjectsForm = new FormBridarixTV_PC_Projects(mProjectFolders.ProjectFoldersFilePath, mSettings, ref mUtil);
            if (ProjectsForm.ShowDialog() == DialogResult.OK)
            {
                mProjectFolders.LoadProjectFolders(ref this.comboBox_ProjectFolders, mSettings);
            }
            if (mWatcher_EvreBex != null)
            {
                mWatcher_EvreBex.EnableRaisingEvents = true;
            }
        }

        /// <summary>
        /// Ignored while m_bInitialLoad is true. Otherwise the folder watcher is paused around
        /// OpenProject, and the text box, preview label and preview panel are cleared afterwards.
        /// </summary>
        private void comboBox_ProjectFolders_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            try
            {

                if (!m_bInitialLoad)
                {
                    Cursor.Current = Cursors.WaitCursor;

                    if (mWatcher_EvreBex != null)
                    {
                        mWatcher_EvreBex.EnableRaisingEvents = false;
                    }

                    OpenProject(comboBox_ProjectFolders.Text);

                    textBox_PC_Text.Text = "";

                    label_Preview_PageName.Text = "";
                    mPreview.Clear(ref panel_Preview, ref panel_Preview_Base, ref treeView_Layout, this, ref propertyGrid_Preview);

                    Cursor.Current = Cursors.Default;

                    if (mWatcher_EvreBex != null)
                    {
                        mWatcher_EvreBex.EnableRaisingEvents = true;
                    }
                }
            }
            catch (System.Exception ex)
            {
                Utilities.CaptureException(ex, "Main::comboBox_ProjectFolders_SelectedIndexChanged()");
            }
        }

        /// <summary>
        /// An empty path leaves every list as it is. Page loads come before the pages-from-playlist
        /// load, because that load takes the playlist page list as input.
        /// </summary>
        private void OpenProject(string sProjectPath)
        {
            if (sProjectPath.Length > 0)
            {
                mPlaylist.OpenProjectPlaylist(ref this.listView_Playlist, sProjectPath);

                mPages.OpenProjectPages(ref this.listView_PC_Playlists_Page_Files, ref this.pagesLargeImageList, sProjectPath);

                if (m_bInitialLoad == false)
                {
                    mPages.OpenProjectPagesFromPlaylist(ref this.listView_PC_Pages_Pages_Files, ref this.pagesLargeImageList, sProjectPath, ref this.listView_PC_Playlists_Page_Files);
                }

                mPlaylist.Refresh(ref this.listView_PC_Playlist_Files, sProjectPath);

                mActiveData.OpenProjectActiveData(ref this.listView_PC_ActiveData, sProjectPath);
                mActiveData.LoadFiles(ref this.listView_PC_AD_Files, sProjectPath);

                mText.OpenProjectText(ref this.listView_PC_Text_Files, sProjectPath);

                mVClips.OpenProjectVideoClips(ref this.listView_PC_VideoClip_Files, sProjectPath);

                mAudio.OpenProjectAudioClips(ref this.listView_PC_AudioClip_Files, sProjectPath);

                mLogos.OpenProjectLogoFiles(ref this.listView_PC_Logo_Files, sProjectPath);

                mFlipbooks.OpenProjectFlipbookFiles(ref this.listView_PC_Flipbook_Files, sProjectPath);

                // The current project is saved on every open, but the project-folder list is saved
                // only after the initial load.
                mSettings.Save_ChyTVTools_CurrentProject(sProjectPath);
                if (m_bInitialLoad == false)
                {
                    mProjectFolders.SaveProjectFolders(ref this.comboBox_ProjectFolders);
                }

                // Sets up file watching on the newly opened project path.
                SetUpFileWatcher(sProjectPath);

                this.textBox_PC_Text.Text = "";
                this.textBox_ActiveData.Text = "";

                // The old flipbook image is disposed and cleared so it is neither shown with the
                // new project nor left holding its resources.
                if (pictureBox_Flipbooks.Image != null)
                {
                    pictureBox_Flipbooks.Image.Dispose();
                    pictureBox_Flipbooks.Image = null;
                }
                if (m_bInitialLoad == false)
                {
                    CompareFilesWithDeviceForSelectedTab();
                }
            }
        }

        /// <summary>
        /// Chooses the list pair from the selected tab's visible caption, so a renamed caption no
        /// longer matches. "Active Data" and any unlisted caption do no comparison. The last
        /// argument names the kind of file being compared.
        /// </summary>
        private void CompareFilesWithDeviceForSelectedTab()
        {
            string sTabName = this.customTabControl_ProjectTabs.SelectedTab.Text;
            switch (sTabName)
            {
                case "Playlists":
                    mDevices.ComparePCFilesWithDeviceFiles(ref this.listView_PC_Playlists_Page_Files, ref this.listView_Device_Playlist_Pages, ref this.comboBox_ProjectFolders, ref this.comboBox_ChyTV_Units, "pages");
                    break;
                case "Pages":
                    mDevices.ComparePCFilesWithDeviceFiles(ref this.listView_PC_Pages_Pages_Files, ref this.listView_Device_Pages_Pages, ref this.comboBox_ProjectFolders, ref this.comboBox_ChyTV_Units, "pages");
                    break;
                case "Active Data":
                    break;
                case "Text":
                    mDevices.ComparePCFilesWithDeviceFiles(ref this.listView_PC_Text_Files, ref this.listView_Device_Text_Pages, ref this.comboBox_ProjectFolders, ref this.comboBox_ChyTV_Units, "text");
                    break;
                case "Audio":
                    mDevices.ComparePCFilesWithDeviceFiles(ref this.listView_PC_AudioClip_Files, ref this.listView_Device_Audio_Pages, ref this.comboBox_ProjectFolders, ref this.comboBox_ChyTV_Units, "audio");
                    break;
                case "Logos":
                    mDevices.ComparePCFilesWithDeviceFiles(ref this.listView_PC_Logo_Files, ref this.listView_Device_Logos_Pages, ref this.comboBox_ProjectFolders, ref this.comboBox_ChyTV_Units, "logos");
                    break;
                case "Flipbooks":
                    mDevices.ComparePCFilesWithDeviceFiles(ref this.listView_PC_Flipbook_Files, ref this.listView_Device_Flipbooks_Pages, ref this.comboBox_ProjectFolders, ref this.comboBox_ChyTV_Units, "flipbooks");
                    break;
                case "Video Clips":
                    mDevices.ComparePCFilesWithDeviceFiles(ref this.listView_PC_VideoClip_Files, ref this.listView_Device_VideoClips_Pages, ref this.comboBox_ProjectFolders, ref this.comboBox_ChyTV_Units, "vclips");
                    break;
            }
        }

        private void listView_Playlist_SelectedIndexChanged(object sender, System.EventArgs e)
        {
        }

        /// <summary>
        /// This handler and the playlist handlers after it pass control changes to mPlaylist only
        /// when InternalChange is false.
        /// </summary>
        private void dateTimePicker_DisplayTime_ValueChanged(object sender, System.EventArgs e)
        {
            if (!InternalChange)
            {
                mPlaylist.dateTimePicker_DisplayTime_ValueChanged(ref this.listView_Playlist, ref this.dateTimePicker_DisplayTime);
            }
        }

        /// <summary>
        /// When textBox_MTWHFSU holds any non-blank text, both date pickers are disabled and the
        /// start date is not sent to the playlist. When it is blank, both pickers are enabled and
        /// the value is sent.
        /// </summary>
        private void dateTimePicker_StartDate_ValueChanged(object sender, System.EventArgs e)
        {
            if (!InternalChange)
            {
                if (textBox_MTWHFSU.Text.Trim().Length == 0)
                {
                    this.dateTimePicker_StartDate.Enabled = true;
                    this.dateTimePicker_EndDate.Enabled = true;
                    mPlaylist.dateTimePicker_StartDate_ValueChanged(ref this.listView_Playlist, ref this.dateTimePicker_StartDate);
                }
                else
                {
                    this.dateTimePicker_StartDate.Enabled = false;
                    this.dateTimePicker_EndDate.Enabled = false;
                }
            }
        }

        private void dateTimePicker_EndDate_ValueChanged(object sender, System.EventArgs e)
        {
            if (!InternalChange)
            {
                mPlaylist.dateTimePicker_EndDate_ValueChanged(ref this.listView_Playlist, ref this.dateTimePicker_EndDate);
            }
        }

        private void checkBox_ExcludeDates_CheckedChanged(object sender, System.EventArgs e)
        {
            if (!InternalChange)
            {
                mPlaylist.checkBox_ExcludeDates_CheckedChanged(ref this.listView_Playlist, ref this.checkBox_ExcludeDates);
            }
        }

        private void dateTimePicker_StartTime_ValueChanged(object sender, System.EventArgs e)
        {
            if (!InternalChange)
            {
                mPlaylist.dateTimePicker_StartTime_ValueChanged(ref this.listView_Playlist, ref this.dateTimePicker_StartTime);
            }
        }

        private void dateTimePicker_EndTime_ValueChanged(object sender, System.EventArgs e)
        {
            if (!InternalChange)
            {
                mPlaylist.dateTimePicker_EndTime_ValueChanged(ref this.listView_Playlist, ref this.dateTimePicker_EndTime);
            }
        }

        private void checkBox_ExcludeTimes_CheckedChanged(object sender, System.EventArgs e)
        {
            if (!InternalChange)
            {
                mPlaylist.checkBox_ExcludeTimes_CheckedChanged(ref this.listView_Playlist, ref this.checkBox_ExcludeTimes);
            }
        }

        private void comboBox_PageEffect_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            if (!InternalChange)
            {
                mPlaylist.comboBox_PageEffect_SelectedIndexChanged(ref this.listView_Playlist, ref this.comboBox_PageEffect);
            }
        }

        private void removeToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            mPlaylist.removeToolStripMenuItem_Click(ref this.listView_Playlist, sender, e);
        }

        private void addToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
        }

        private void fullVideoToolStripMenuItem_Click_1(object sender, System.EventArgs e)
        {
            mPlaylist.fullVideoToolStripMenuItem_Click_1(ref this.listView_Playlist, sender, e);
        }

        private void fileTriggerToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            mPlaylist.fileTriggerToolStripMenuItem_Click(sender, e, ref this.listView_Playlist, ref this.listView_PC_Playlists_Page_Files);
        }

        /// <summary>
        /// Lets the user pick several page files and imports them on the background worker, exactly
        /// like an Explorer drop.
        /// </summary>
        private void toolStripMenuItem_Playlist_Pages_Add_Click(object sender, EventArgs e)
        {
            openFileDialog_AddFile.Multiselect = true;
            openFileDialog_AddFile.RestoreDirectory = false;
            // The project folder is used as the start directory only while InitialDirectory is
            // empty. After a successful pick it becomes the folder of the chosen file, so the next
            // dialog opens there.
            if (openFileDialog_AddFile.InitialDirectory.Length == 0)
            {
                openFileDialog_AddFile.InitialDirectory = comboBox_ProjectFolders.Text;
                openFileDialog_AddFile.FileName = "";
            }

            if (openFileDialog_AddFile.ShowDialog() == DialogResult.OK)
            {
                if (openFileDialog_AddFile.FileName.Length > 0)
                {
                    openFileDialog_AddFile.InitialDirectory = System.IO.Path.GetDirectoryName(openFileDialog_AddFile.FileName);
                }

                if (openFileDialog_AddFile.FileNames.Length > 0)
                {
                    // The string[] of chosen paths is stored as an Array, the type the worker's
                    // import call expects.
                    Array Data = (System.Array)openFileDialog_AddFile.FileNames;

                    CDragAndDropAndCopyAndPaste cDragAndDropAndCopyAndPaste = new CDragAndDropAndCopyAndPaste();
                    cDragAndDropAndCopyAndPaste.m_main = this;
                    cDragAndDropAndCopyAndPaste.m_aFromExplorerCopyAndPaste = Data;
                    cDragAndDropAndCopyAndPaste.m_e = null;
                    cDragAndDropAndCopyAndPaste.m_sDstFolder = comboBox_ProjectFolders.Text;
                    cDragAndDropAndCopyAndPaste.m_backgroundWorker_AutoCreatePages = BW_AutoCreatePages;
                    // Taken on the UI thread so the worker gets this value without touching the
                    // label.
                    cDragAndDropAndCopyAndPaste.m_sPreviewPageDisplaying = label_Preview_PageName.Text;
                    // If an import is already running, the new selection is dropped silently and
                    // the watchers are left as they are.
                    if (BW_AutoCreatePages.IsBusy)
                    {
                        return;
                    }
                     // Paused so the files written by the import do not fire watcher events;
                     // RunWorkerCompleted turns both watchers back on.
                     mWatcher_Playlist.EnableRaisingEvents = false;
                     mWatcher_Pages.EnableRaisingEvents = false;

                    BW_AutoCreatePages.RunWorkerAsync(cDragAndDropAndCopyAndPaste);
                }
            }
        }

        private void toolStripMenuItem_PlayList_Pages_Create_Click(object sender, EventArgs e)
        {
            StartAuthor();

        }

        /// <summary>
        /// Changes both page lists at once; only this thumbnail option also saves the screen
        /// settings.
        /// </summary>
        private void toolStripMenuItem_PlayList_Pages_View_Thumbnails_Click(object sender, EventArgs e)
        {
            this.listView_PC_Playlists_Page_Files.View = View.LargeIcon;
            this.listView_PC_Pages_Pages_Files.View = View.LargeIcon;
            SaveQuaveZaToolsScreenSettings();
        }

        private void toolStripMenuItem_PlayList_Pages_View_List_Click(object sender, EventArgs e)
        {
            this.listView_PC_Playlists_Page_Files.View = View.List;
            this.listView_PC_Pages_Pages_Files.View = View.List;
        }

        private void toolStripMenuItem_PlayList_Pages_View_Details_Click(object sender, EventArgs e)
        {
            this.listView_PC_Playlists_Page_Files.View = View.Details;
            this.listView_PC_Pages_Pages_Files.View = View.Details;
        }

        /// <summary>
        /// Previews the first selected page by its item text; with nothing selected it does
        /// nothing.
        /// </summary>
        private void listView1_Pages_Pages_SelectedIndexChanged(object sender, EventArgs e)
        {
            string sProjectPath = this.comboBox_ProjectFolders.Text;

            if (this.listView_PC_Pages_Pages_Files.SelectedItems.Count >= 1)
            {
                ListViewItem mFolder = this.listView_PC_Pages_Pages_Files.SelectedItems[0];
                RefreshPreview(mFolder.Text); 
            }
        }

        private void treeView_Layout_AfterSelect(object sender, TreeViewEventArgs e)
        {
            this.propertyGrid_Preview.Visible = true;
            mPreview.treeView_Layout_AfterSelect(sender, e, ref this.treeView_Layout, ref this.propertyGrid_Preview);
        }

        private void listView_ActiveData_SelectedIndexChanged(object sender, EventArgs e)
        {
            mActiveData.listView_ActiveData_SelectedIndexChanged(sender, e, ref this.listView_PC_ActiveData, ref this.textBox_ActiveData);
        }

        /// <summary>
        /// The text helper returns the full path of the file now being edited, and the label shows
        /// only its file name.
        /// </summary>
        private void listView_Text1_SelectedIndexChanged(object sender, EventArgs e)
        {
            msTextFileBeingEdited = mText.listView_Text1_SelectedIndexChanged(sender, e, ref this.listView_PC_Text_Files, ref this.textBox_PC_Text, ref this.listView_PC_Logo_Files, ref this.mSettings);
            this.label_Text_Tab.Text = Path.GetFileName(msTextFileBeingEdited);
        }

        private void listView1_VideoClips_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Skipped while the right mouse button is down, so right-clicking to open a menu does not
        /// trigger the audio helper's selection handling.
        /// </summary>
        private void listView1_AudioClips_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!((Control.MouseButtons).HasFlag(MouseButtons.Right)))
            {
                mAudio.listView1_AudioClips_SelectedIndexChanged(sender, e, ref this.listView_PC_AudioClip_Files, ref this.axWindowsMediaPlayer1_AudioClips);
            }
        }

        private void listView1_Logos_SelectedIndexChanged(object sender, EventArgs e)
        {
            mLogos.listView1_Logos_SelectedIndexChanged(sender, e, ref this.listView_PC_Logo_Files, ref this.pictureBox_Logos, ref this.propertyGrid1_Logos_Properties, ref this.splitContainer1_Logos_Image_Properties);
        }


        /// <summary>
        /// Shows the wait cursor while the flipbook helper loads the selected item.
        /// </summary>
        private void listView1_Flipbooks_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            mFlipbooks.listView1_Flipbooks_SelectedIndexChanged(sender, e, ref this.listView_PC_Flipbook_Files, ref this.pictureBox_Flipbooks, ref this.propertyGrid1_Flipbooks_Properties, ref this.splitContainer1_Flipbook_Image_Properties, ref this.toolStripContainer1_Flipbook_Image);
            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// The flipbook buttons pass the same picture box, property grid, split container and tool
        /// strip container to the matching flipbook helper method.
        /// </summary>
        private void button_Flipbooks_Forward_Click(object sender, EventArgs e)
        {
            mFlipbooks.button_Flipbooks_Forward_Click(sender, e, ref this.pictureBox_Flipbooks, ref this.propertyGrid1_Flipbooks_Properties, ref this.splitContainer1_Flipbook_Image_Properties, ref this.toolStripContainer1_Flipbook_Image);
        }

        private void button_Flipbooks_Next_Click(object sender, EventArgs e)
        {
            mFlipbooks.button_Flipbooks_Next_Click(sender, e, ref this.pictureBox_Flipbooks, ref this.propertyGrid1_Flipbooks_Properties, ref this.splitContainer1_Flipbook_Image_Properties, ref this.toolStripContainer1_Flipbook_Image);
        }

        private void button_Flipbooks_Pause_Click(object sender, EventArgs e)
        {
        }

        private void button_Flipbooks_Play_Click(object sender, EventArgs e)
        {
            mFlipbooks.button_Flipbooks_Play_Click(sender, e, ref this.pictureBox_Flipbooks, ref this.propertyGrid1_Flipbooks_Properties, ref this.splitContainer1_Flipbook_Image_Properties, ref this.toolStripContainer1_Flipbook_Image);
        }

        private void button_Flipbooks_Previous_Click(object sender, EventArgs e)
        {
            mFlipbooks.button_Flipbooks_Previous_Click(sender, e,ref this.pictureBox_Flipbooks, ref this.propertyGrid1_Flipbooks_Properties, ref this.splitContainer1_Flipbook_Image_Properties, ref this.toolStripContainer1_Flipbook_Image);

        }

        private void button_Flipbooks_Rewind_Click(object sender, EventArgs e)
        {
            mFlipbooks.button_Flipbooks_Rewind_Click(sender, e, ref this.pictureBox_Flipbooks, ref this.propertyGrid1_Flipbooks_Properties, ref this.splitContainer1_Flipbook_Image_Properties, ref this.toolStripContainer1_Flipbook_Image);
        }

        private void button_Flipbooks_Stop_Click(object sender, EventArgs e)
        {
        }

        private void ResizeTabControl(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Resizes of the flipbook and logo split containers are passed to each helper's
        /// ResizeTabControl, which gets the controls to re-lay out.
        /// </summary>
        private void ResizeSplitContainer_Flipbook(object sender, EventArgs e)
        {
            mFlipbooks.ResizeTabControl(sender, e, ref this.pictureBox_Flipbooks, ref this.propertyGrid1_Flipbooks_Properties, ref this.splitContainer1_Flipbook_Image_Properties, ref this.toolStripContainer1_Flipbook_Image);
        }

        private void ResizeSplitContainer_Logos(object sender, EventArgs e)
        {
            mLogos.ResizeTabControl(sender, e, ref this.pictureBox_Logos, ref this.propertyGrid1_Logos_Properties, ref this.splitContainer1_Logos_Image_Properties);
        }
    }
}
