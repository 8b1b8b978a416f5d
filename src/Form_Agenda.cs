/*
 * Shows a dialog that lets the user edit agenda CSV files in a grid, next to the list of pages
 * held on the ChyTV device. The constructor takes the shared device, text, settings and file lists
 * from the caller. It restores the dialog's saved size, position and check box states, fills the
 * file combo, and then opens an agenda: the last one used, or a default Agenda_.csv or Agenda.csv,
 * or a new one the user names. Reading goes through LoadRowsAndColumnsFromCSVFileData, which
 * checks the format and then calls LoadDataTableFromTextFieldParser. That method builds CSVdata,
 * sets ADRows and ADCols, and sizes and fills the grid. After a load, OrgADRows, OrgADCols and
 * OrgCSVFileText keep a baseline of what was opened. InternalChange is raised while the code sets
 * control values itself.
 */
using System;
using System.IO;
using System.Data;
using System.Data.SqlClient;
using System.Data.OleDb;
using System.Drawing;
using System.Collections.Generic;
using System.Windows.Forms;
using System.ComponentModel;
using System.Reflection;
using System.IO.Ports;
using Microsoft.VisualBasic.FileIO;

namespace JalmeMex
{
    public partial class Form_Agenda : Form
    {
        /// <summary>
        /// ADRows and ADCols hold the agenda's current data row and column count.
        /// LoadDataTableFromTextFieldParser sets them from the parsed table and CreateNewCSVFile
        /// sets them from its dialog; both then pass them to InitializeGrid.
        /// </summary>
        private int ADRows = 0;
        private int ADCols = 0;
        private Devices m_ParentDevice;

        /// <summary>
        /// Supplies the saved dialog size and position, the check box states and the last agenda
        /// file name. When that file cannot be loaded, the name is cleared and
        /// SaveChyTVTools_Settings writes the change back.
        /// </summary>
        private EvreBexSettings Settings;
        
        private ListViewItem mItemSelected = default(ListViewItem);

        private Keys SpecialKeyCode;
        private KeyEventArgs SpecialKeyEventArg;

        private DataGridViewSelectedRowCollection dataGridViewSelectedRowCollectionOrg;
        private DataGridViewSelectedRowCollection dataGridViewSelectedRowCollectionCopy;

        private IContainer components;
        private Panel panel1;
        private DataGridView dataGridView_Agenda_Display;
        public ComboBox comboBox_CSVSourceFileName;
        public NumericUpDown numericUpDown_MenuColumns;
        public NumericUpDown numericUpDown_MenuRows;
        private Label label_MenuColums;
        private Label label_MenuRows;
        private Button button_SAVE;
        private Button button_CANCEL;
        private Button button_OK;
        private ListBox listBoxChyTVPages_Displayed;
        private CheckBox checkBox_AutoClearPageNumberAfterRead;
        private Label label_ReadingStatus;
        private Label label_Status;
        private Label label_ChyTVPageNumber;
        private CheckBox checkBox_AutoIncrementPageNumberAfterRead;
        private CheckBox checkBox_AutoStepToNextLine;
        private CheckBox checkBox_StaggerADFieldUpdates;
        private Label label_WarningProjectMismatch;
        private ToolTip toolTip1;
        private ContextMenuStrip contextMenuStrip_dataGridView_Agenda_Display;
        private ToolStripMenuItem changeColorToolStripMenuItem;
        private ToolStripMenuItem removeColorToolStripMenuItem;
        private ToolStripMenuItem removeALLColorsToolStripMenuItem;
        private ToolStripMenuItem insertGraphicImageToolStripMenuItem;
        private CheckBox checkBox_EnableToolTips;
        private ToolStripMenuItem toolStripMenuItem_EditMode;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripSeparator toolStripSeparator2;
        private ContextMenuStrip contextMenuStrip_comboBox_CSVSourceFileName;
        private ToolStripMenuItem deleteToolStripMenuItem;
        private ToolStripMenuItem ToolStripMenuItem_FileCopy;
        private ToolStripMenuItem ToolStripMenuItem_FileRename;
        private FolderBrowserDialog folderBrowserDialog1;
        private Label label_RowColumn;
        private CheckBox checkBox_DisplayImages;
        private ToolStripSeparator toolStripSeparator3;
        private ToolStripMenuItem toolStripMenuItem_Cut;
        private ToolStripMenuItem toolStripMenuItem_Copy;
        private ToolStripMenuItem toolStripMenuItem_Paste;
        private ToolStripMenuItem toolStripMenuItem_Delete;
        private ToolStripMenuItem toolStripMenuItem_InsertEmptyRow;
        private ToolStripSeparator toolStripSeparator4;
        private ToolStripMenuItem toolStripMenuItem2;
        private ToolStripMenuItem insertFlipbookToolStripMenuItem;
        private ToolStripMenuItem insertTextFileToolStripMenuItem;
        private ToolStripMenuItem insertVideoClipToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator5;
        private ToolStripMenuItem toolStripMenuItem_ViewControlTag;
        private ToolStripMenuItem toolStripMenuItem_EraseRow;
        private ToolStripMenuItem toolStripMenuItem_UndoSort;
        private Button button_DisplayNumericPagesOnly;
        private Button button_DisplayAllPages;
        private Label label_CurrentPageOnScreen;
        private ToolStripSeparator toolStripSeparator6;
        private ToolStripMenuItem toolStripMenuItem_UndoLastRowColumnChange;
        private ToolStripSeparator toolStripSeparator7;
        private ToolStripMenuItem toolStripMenuItem_CutColumn;
        private ToolStripMenuItem toolStripMenuItem_CopyColumn;
        private ToolStripMenuItem toolStripMenuItem_InsertPasteColumn;
        private ToolStripMenuItem toolStripMenuItem_UndoLastCutPasteColumn;
        private ToolStripMenuItem toolStripMenuItem_AddPasteColumn;
        private ToolStripMenuItem toolStripMenuItem_LoadRowWithCurrentADContents;
        private ToolStripMenuItem toolStripMenuItem_ChangeColumnColor;
        private ContextMenuStrip contextMenuStrip_ChyTVPagesList;
        private ToolStripMenuItem createAgendacsvFileToolStripMenuItem;
        private ToolStripMenuItem renameToolStripMenuItem;
       
        public bool TempFileFromDevice { get; private set; }
        public string SelectedFile { get; private set; }
        /// <summary>
        /// Most paths store a bare file name that is joined to TextDirectory when used. The
        /// default-file branch of the constructor stores the full path instead.
        /// </summary>
        private string CSVFileName = "";
        public string CSVFileText
        {
            get {return m_CSVFileText;}
            set { m_CSVFileText = value; }
        }
        public string ToolTip_Headings { get; private set; } = "- Right Mouse Click to Open Heading Change Menu." + 
            "\n- Left Mouse Click to Sort the Column.";

        private string m_CSVFileText = "";


        public string OrgCSVFileText
        {
            get { return m_OrgCSVFileText; }
            set { m_OrgCSVFileText = value; }
        }
        /// <summary>
        /// Baseline text from CreateCSVString, taken once a file has been loaded. It is set to
        /// empty when a new name is chosen through "&lt;new&gt;".
        /// </summary>
        private string m_OrgCSVFileText = "";

        /// <summary>
        /// The single placeholder entry put in the page list when the device page list passed in is
        /// empty.
        /// </summary>
        public string Blank { get; private set; } = "";

        private CTV_Page mCTV_Page = new CTV_Page();

        public Devices ParentDevice
        {
            get { return m_ParentDevice; }
            set { m_ParentDevice = value; }
        }
        public bool EditFields { get; private set; }

        public string PageDirectory { get; private set; } = "";
        public string TextDirectory { get; private set; } = "";
        public string LogoDirectory { get; private set; } = "";
        public string FlipbookDirectory { get; private set; } = "";

        public string EditActive { get; private set; } = "TEXT EDIT ACTIVE";
        public string sUpdateDisplay { get; private set; } = "Update Display";
        public bool EnableToolTips { get; private set; } = true;

        /// <summary>
        /// Starts at -1, which matches no list index.
        /// </summary>
        public int LastChyTVPageSelected_Index { get; private set; } = -1;

        private List<Bitmap> BitmapsCreated = new List<Bitmap>();
        private List<Logos> LogosCreated = new List<Logos>();
        private List<Flipbooks> FlipbooksCreated = new List<Flipbooks>();

        public string TagImages { get; private set; } = "__TagImages__";
        public string TagNuLl { get; private set; } = "__TagNuLl__";

        public long PageNumber { get; private set; }
        public int KeyIdx { get; private set; }
        public int RowStartSelectedIndex { get; private set; } = -1;

        public bool SetFocusTo_dataGridView_Agenda_Display { get; private set; } = true;

        public List<string> CSVFileText_PreSorted = new List<string>();
        public DataGridViewCell CurrentCell { get; private set; }
        public bool AutoClearPageNumberAfterRead { get; private set; }
        public string LastChyTVPageSelected_Name { get; private set; } = "";

        public string StartTextEdit { get; private set; } = "Start Text Edit";
        public string StopTextEdit { get; private set; } = "Stop Text Edit";
        /// <summary>
        /// Sixteen entries, filled by LoadCustomColorsFromSettings as the last step of the
        /// constructor.
        /// </summary>
        public int[] CustomColors { get; private set; } = new int[16];
        public Color Color_LightLightGray { get; private set; } = System.Drawing.Color.FromArgb(255, 240, 240, 240);
        public Color Color_DarkGray { get; private set; } = System.Drawing.Color.FromArgb(255, 60, 60, 60);
        public List<string> CSVFileText_PreRowColumnChange = new List<string>();
        public List<string> CSVFileText_PreColumnCutPasteChange = new List<string>();
        public List<string> CSVFileText_ColumnCutBuffer = new List<string>();

        public string ImageFileLeadInString { get; private set; } = "^/";
        public string TextFileLeadInString { get; private set; } = "|/";
        public string FlipbookFileLeadInString { get; private set; } = "~/";
        public string VideoClipFileLeadInString { get; private set; } = "~%";
        public bool ClearPageNumber { get; private set; }

        /// <summary>
        /// Character codes 13, 32 and 9: carriage return (Enter), space and tab.
        /// </summary>
        private char enterChar = (char)13;
        private char spaceBarChar = (char)32;
        private char Key_Tab = (char)9;
        private List<DataGridViewRow> rowsCopy = new List<DataGridViewRow>();
        public Devices Devices { get; private set; }
        public Text TextObj { get; private set; }
        public Utilities Util { get; private set; }
        public Color textBoxChyTVPageNumberOriginalForeColor { get; private set; }
        public Color textBoxChyTVPageNumberOriginalBackColor { get; private set; }

        /// <summary>
        /// True while this form's own code changes control values during loading or creation. The
        /// constructor's finally block clears it, so an exception part-way through cannot leave it
        /// set.
        /// </summary>
        public bool InternalChange { get; private set; } = false;
        public bool StaggerADFieldUpdates { get; private set; }

        public List<FileEntry> LogoFileList { get; private set; } = new List<FileEntry>();
        public List<FileEntry> PageFileList_Device { get; private set; } = new List<FileEntry>();
        public List<FileEntry> PageFileList_PC { get; private set; } = new List<FileEntry>();
        public bool AutoStepToNextLine { get; private set; }

        public bool AutoIncrementPageNumberAfterRead { get; private set; }

        ListBox listBoxChyTVPages_WithNumbersOnly = new ListBox();
        ListBox listBoxChyTVPages_AllPages = new ListBox();
        List<long> listChyTVPageNumbers = new List<long>();

        public CTV_Page CTV_Page
        {
            get { return mCTV_Page; }
            set { mCTV_Page = value; }
        }

        public bool TabKeyProcessed { get; private set; }
        


        public int CSVHeaderRows { get; private set; }
        /// <summary>
        /// OrgADRows and OrgADCols copy ADRows and ADCols after each load or creation, keeping the
        /// grid size the file was opened with.
        /// </summary>
        public int OrgADRows { get; private set; }
        public int OrgADCols { get; private set; }
        public int OrgColumnCount { get; private set; }
        public string[] SavedHeaderValues { get; private set; }
        public string[] SavedHeaderTagValues { get; private set; }
        public object LastCellSelectedValue { get; private set; }
        public int LastCellSelectedColumnIndex { get; private set; }
        public DataGridViewCell LastCellSelected { get; private set; }
        public int RowEndSelectionIndex { get; private set; }
        public List<FileEntry> FlipbookFileList { get; private set; }
        public List<FileEntry> TextFileList { get; private set; }
        public List<FileEntry> VideoFileList { get; private set; }
        public ListView Device_ActiveData { get; }
        /// <summary>
        /// Built from the file's records. Row 0 holds the caption record, so an agenda-formatted
        /// file gives one more row here than ADRows. It is disposed and replaced on every load.
        /// </summary>
        public DataTable CSVdata { get; private set; }
        public DataGridView.HitTestInfo LastRightMouseMenuHit { get; private set; }
        public Point NonBlankBoundaries_dataGridView_Agenda_Display { get; private set; }
        public ListViewItem ItemSelected { get { return mItemSelected; } set { mItemSelected = value; } }


        /// <summary>
        /// Every step after InitializeComponent runs inside one try block. A failure is logged
        /// through Utilities.CaptureException and is not thrown, so the dialog can still open with
        /// whatever was set before the failure.
        /// </summary>
        public Form_Agenda(
                    ref ListView listView_Text1,
                    string sPCProjectPath,
                    bool bTempFileFromDevice,
                    ref Devices mDevices,
                    ref Text mText,
                    ref EvreBexSettings mSettings,
                    string sDeviceProject,
                    string sPCProject,
                    Utilities util,
                    List<FileEntry> logoFileList,
                    List<FileEntry> pageFileList_Device,
                    List<FileEntry> flipbookFileList,
                    List<FileEntry> textFileList,
                    List<FileEntry> videoFileList,
                    List<FileEntry> pageFileList_PC
                    )
        {
            // Must run first, because every later step reads or writes the controls it creates.
            InitializeComponent();
            try
            {
                // Only the warning label changes when the device and PC project names differ;
                // loading goes on as normal.
                if (sDeviceProject != sPCProject)
                {
                    label_WarningProjectMismatch.Text = "Warning: Project Mismatch";
                }
                Devices = mDevices;
                TextObj = mText;
                Util = util;
                LogoFileList = logoFileList;
                PageFileList_Device = pageFileList_Device;
                PageFileList_PC = pageFileList_PC;
                FlipbookFileList = flipbookFileList;
                TextFileList = textFileList;
                VideoFileList = videoFileList;
                
                if (!Devices.IsConnectedToBridarixTV())
                {
                    // No Device Connected.
                    label_CurrentPageOnScreen.ForeColor = Color.Red;
                    // Only the page label changes here; the constructor continues.
                    label_CurrentPageOnScreen.Text = "ChyTV Device Not Connected!";
                }

                textBoxChyTVPageNumberOriginalForeColor = label_ChyTVPageNumber.ForeColor;
                textBoxChyTVPageNumberOriginalBackColor = label_ChyTVPageNumber.BackColor;

                // An empty device page list gets one Blank entry. Otherwise Devices fills the list
                // box. Either way, the list as it then stands is passed to
                // CreateChyTVFileListOfNumberedFiles.
                if (PageFileList_Device.Count == 0)
                {
                    // Update the listbox.
                    listBoxChyTVPages_Displayed.Items.Add(Blank);
                }
                else
                {
                    Devices.PopulateDevicePagesFilesList(ref listBoxChyTVPages_Displayed);
                }
                CreateChyTVFileListOfNumberedFiles(listBoxChyTVPages_Displayed);

                // The folders are built by plain concatenation onto sPCProjectPath, so "C:\Proj"
                // gives "C:\Proj\CF\text\". A project path that already ends in a backslash gets
                // two separators.
                TextDirectory = sPCProjectPath + @"\CF\text\";
                PageDirectory = sPCProjectPath + @"\CF\pages\";
                LogoDirectory = sPCProjectPath + @"\CF\logos\";
                FlipbookDirectory = sPCProjectPath + @"\CF\flipbooks\";

                Settings = mSettings;

                //  Resize Dialog Window according to the
                //   saved height and width as found in the INI file.
                //
                if (Settings.AgendaDialogHeight > 100)
                {
                    // A saved height or width of 100 or less is ignored, and the size set by
                    // InitializeComponent is kept.
                    Height = Settings.AgendaDialogHeight;
                }
                if (Settings.AgendaDialogWidth > 100)
                {
                    Width = Settings.AgendaDialogWidth;
                }

                // Both coordinates must be positive. A saved position such as (-1200, 300), from a
                // window left of the primary screen, is ignored and the form keeps its default
                // start position.
                if ((Settings.AgendaDialogLocationX > 0) && (Settings.AgendaDialogLocationY > 0))
                {
                    StartPosition = FormStartPosition.Manual;
                    Location = new System.Drawing.Point(Settings.AgendaDialogLocationX, Settings.AgendaDialogLocationY);
                }

                TempFileFromDevice = bTempFileFromDevice;
                TextDirectory = sPCProjectPath + @"\CF\text\";

                // The combo gets "<new>" and the agenda files from the caller's list before any
                // file name is written into its Text.
                Load_AgendaCSV_FileListComboBox(ref listView_Text1);

                // Each line sets a check box and its matching property to the saved setting in one
                // chained assignment.
                checkBox_AutoClearPageNumberAfterRead.Checked = AutoClearPageNumberAfterRead = Settings.Agenda_AutoClearPageNumberAfterRead;
                checkBox_AutoIncrementPageNumberAfterRead.Checked = AutoIncrementPageNumberAfterRead = Settings.Agenda_AutoIncrementPageNumberAfterRead;
                checkBox_AutoStepToNextLine.Checked = AutoStepToNextLine = Settings.Agenda_AutoStepToNextLine;
                checkBox_StaggerADFieldUpdates.Checked = StaggerADFieldUpdates = Settings.Agenda_StaggerADFieldUpdates;
                checkBox_EnableToolTips.Checked = EnableToolTips = Settings.Agenda_EnableToolTips;
                dataGridView_Agenda_Display.ShowCellToolTips = EnableToolTips;

                // An empty name after trimming means no agenda was saved, which sends control to
                // the default-file branch below.
                CSVFileName = Settings.Agenda_LastCSVFileLoaded.Trim();

                //
                // LOAD LAST CSV LOADED INTO GRID AS STARTUP.
                //

                if (CSVFileName.Length > 0)
                {
                    // Raised while the combo Text and the grid are changed by code.
                    InternalChange = true;
                    // EndsWith here is case-sensitive, so "Agenda_x.CSV" becomes
                    // "Agenda_x.CSV.csv" and is then not found.
                    if (!CSVFileName.EndsWith(".csv"))
                    {
                        CSVFileName = CSVFileName + ".csv";
                    }
                    string csvfilePath = TextDirectory + CSVFileName;
                    if (File.Exists(csvfilePath))
                    {
                        comboBox_CSVSourceFileName.Text = CSVFileName;
                        // On success, this call has already filled CSVdata, ADRows, ADCols and the
                        // grid. The grid is then initialised again at the same size and filled by
                        // LoadCSVFileIntoGrid. The OrgCSVFileText snapshot is taken last.
                        if (LoadRowsAndColumnsFromCSVFileData(csvfilePath))
                        {
                            OrgADRows = ADRows;
                            OrgADCols = ADCols;

                            InitializeGrid(_FULL_INIT_, ADRows, ADCols, ADRows, ADCols);

                            LoadCSVFileIntoGrid(csvfilePath);

                            OrgCSVFileText = CreateCSVString();
                        }
                        else
                        {
                            // Bad CSV File.
                            CSVFileName = "";
                            // A file that is bad or missing is forgotten in the field, the combo
                            // and the settings. The settings are saved at once, so the next time
                            // the dialog opens it goes to the default-file branch instead of
                            // trying that file again.
                            comboBox_CSVSourceFileName.Text = "<new>";
                            Settings.Agenda_LastCSVFileLoaded = "";
                            Settings.SaveChyTVTools_Settings();
                            RemoveBackupFiles();
                        }
                    }
                    else
                    {
                        // File not found.
                        CSVFileName = "";
                        comboBox_CSVSourceFileName.Text = "<new>";
                        Settings.Agenda_LastCSVFileLoaded = "";
                        Settings.SaveChyTVTools_Settings();
                        RemoveBackupFiles();
                    }

                    InternalChange = false;
                }
                else
                {
                    // With no saved name, the default files are tried. Agenda_.csv wins when both
                    // exist.
                    string csvfilePath = TextDirectory + "Agenda.csv";
                    string csvfilePathOld = TextDirectory + "Agenda_.csv";

                    if (File.Exists(csvfilePath) ||
                        File.Exists(csvfilePathOld))
                    {
                        if (File.Exists(csvfilePathOld))
                        {
                            csvfilePath = csvfilePathOld;
                        }

                        InternalChange = true;
                        // A file that is not in agenda format, or fails to read, is neither shown
                        // nor taken as the current file; the status line says why.
                        bool bLoaded = LoadRowsAndColumnsFromCSVFileData(csvfilePath);
                        // Cleared straight after the read, before the grid is set up again. The
                        // saved-name branch keeps it raised until all grid steps are done.
                        InternalChange = false;
                        if (bLoaded)
                        {
                            OrgADRows = ADRows;
                            OrgADCols = ADCols;

                            InitializeGrid(_FULL_INIT_, ADRows, ADCols, ADRows, ADCols);

                            LoadCSVFileIntoGrid(csvfilePath);

                            OrgCSVFileText = CreateCSVString();
                            TextDirectory = sPCProjectPath + @"\CF\text\";
                            // Here the full path, not the bare name, goes into CSVFileName and the
                            // combo Text. TextDirectory is set again to the same value it was
                            // given above.
                            CSVFileName = (csvfilePath);
                            comboBox_CSVSourceFileName.Text = CSVFileName;
                        }
                    }
                    else
                    {
                        // Neither default file exists, so the user is asked to create an agenda.
                        // If the user cancels, the combo shows "<new>".
                        CreateEmptyAgendaFile("Agenda_.csv");
                    }
                }

                // Tooltips are switched on or off only after loading has finished.
                toolTip1.Active = EnableToolTips;
                dataGridView_Agenda_Display.ShowCellToolTips = EnableToolTips;
                this.ActiveControl = dataGridView_Agenda_Display;

                //
                // SET INITIAL BACKGROUNDS.
                //
                button_DisplayAllPages.BackColor = Color.LightYellow;               

                // Show the current page on the ChyTV and the page name
                // on the Screen.
                DisplayCurrentPageOnChyTV();                
                LoadCustomColorsFromSettings();
            }
            catch (Exception e)
            {
                // The constructor never throws. An error is logged and the dialog is still shown.
                Utilities.CaptureException(e, "Form_Agenda::Form_Agenda()");
            }
            finally
            {
                // Runs on both the normal path and the exception path.
                InternalChange = false;
            }
        }

        private void RemoveBackupFiles()
        {
        }
        /// <summary>
        /// Runs the creation dialog through CreateNewCSVFileGUI and reports "&lt;CSVFileName&gt;
        /// Created." on the status line when it succeeds.
        /// </summary>
        private void CreateEmptyAgendaFile(string sCSVFileName)
        {
            try
            {                
                if (CreateNewCSVFileGUI())
                {
                    Display_label_ReadingStatus(string.Format("{0} Created.", CSVFileName));
                }
                else
                {
                    comboBox_CSVSourceFileName.Text = "<new>"; // so we don't try to save it.
                }
            }
            catch (Exception e)
            {
                // The log tag is built by reflection, giving "Form_Agenda::CreateEmptyAgendaFile".
                Utilities.CaptureException(e, "Form_Agenda::" + MethodInfo.GetCurrentMethod().Name);
            }
        }

        /// <summary>
        /// Fills the file combo from the caller's text-file list view. The list view is only read
        /// here.
        /// </summary>
        private void Load_AgendaCSV_FileListComboBox(ref ListView listView_Text1)
        {
            int iTxtCount = 0;
            string sFile = "";
            try
            {
                iTxtCount = listView_Text1.Items.Count;
                // "<new>" is always the first item, at index 0, ahead of any file names.
                comboBox_CSVSourceFileName.Items.Add("<new>");
                for (int iText = 0; iText < iTxtCount; iText++)
                {
                    sFile = listView_Text1.Items[iText].Text;
                    // The extension test is exact and case-sensitive, and the name must contain
                    // "Agenda_". So "Agenda_Mon.csv" is listed, while "Agenda.csv" and
                    // "Agenda_Mon.CSV" are not.
                    if ((Path.GetExtension(sFile) == ".csv") &&
                                (sFile.Contains("Agenda_")))
                    {
                        comboBox_CSVSourceFileName.Items.Add(sFile);
                    }
                }

                // Keyboard focus goes to the grid once the combo is filled.
                dataGridView_Agenda_DisplayFocus();
            }
            catch (Exception e)
            {
                Utilities.CaptureException(e, "Form_Agenda::LoadFileListComboBox()");
            }
        }

        // Open existing csv file or let user create a new one.
        private bool LoadRowsAndColumnsFromCSVFileData(string csvfilePath)
        {
            // Returns true when an existing file parses into the grid or when the user accepts a
            // new name. Otherwise it returns false, and the reason is shown on the status line or
            // in a message box.
            bool bRet = false;
            try
            {
                // "<new>" is compared exactly and marks the create-new path. Any other value is
                // treated as a file path.
                if (csvfilePath != "<new>")
                {
                    try
                    {
                        // Only files that AgendaFormattedFile accepts reach the parser, so the
                        // flag passed on below is always true from this method.
                        bool bAgendaFormattedFile = AgendaFormattedFile(csvfilePath);
                        if (bAgendaFormattedFile)
                        {
                            // The using block closes the parser and its file even when parsing
                            // throws.
                            using (TextFieldParser csvReader = new TextFieldParser(csvfilePath))
                            {
                                if (LoadDataTableFromTextFieldParser(csvReader, bAgendaFormattedFile))
                                {
                                    bRet = true;
                                }
                                else
                                {
                                    // Update User.
                                    string sMsg = string.Format("Agenda Data Not Found: {0}", Path.GetFileName(csvfilePath));
                                    Display_label_ReadingStatus(sMsg);
                                }
                            }
                        }
                        else
                        {
                            // Update User.
                            string sMsg = string.Format("Not in Agenda Format: {0}", Path.GetFileName(csvfilePath));
                            Display_label_ReadingStatus(sMsg);
                        }
                    }
                    catch (System.Exception cw)
                    {
                        // File errors on the reading path stay on the status line. The outer catch
                        // only sees errors from the dialog branch or from the status update, and
                        // shows them in a message box.
                        Utilities.CaptureException(cw, "Form_Agenda::LoadRowsAndColumnsFromCSVFileData()-1");
                        string sMsg = string.Format("File Error: {0}", cw.Message);
                        Display_label_ReadingStatus(sMsg);
                    }
                }
                else
                {                    
                   // Let user pick a csv file name.
                    EnterCSVAgendaFileName dlg = new EnterCSVAgendaFileName("Enter Agenda CSV File Name", "Agenda_", TextDirectory);
                    // The name dialog starts with the prefix "Agenda_" and looks in TextDirectory.
                    if (dlg.ShowDialog() == DialogResult.OK)
                    {
                        // The baseline sizes are copied from the current values. The grid is not
                        // resized on this path.
                        OrgADRows = ADRows;
                        OrgADCols = ADCols;                        

                        OrgCSVFileText = "";
                        CSVFileName = dlg.FileName;
                        // ".csv" is added only when the name has no extension, so "Mon" becomes
                        // "Mon.csv" while "Mon.txt" is kept as it is.
                        if (Path.GetExtension(CSVFileName) == "")
                        {
                            CSVFileName += ".csv";
                        }
                        // The name is added to the combo each time. Choosing a name that is
                        // already listed gives a duplicate item.
                        comboBox_CSVSourceFileName.Items.Add(CSVFileName);
                        comboBox_CSVSourceFileName.Text = CSVFileName;
                        bRet = true;
                    }
                }
            }
            catch (System.Exception cw)
            {
                Utilities.CaptureException(cw, "Form_Agenda::LoadRowsAndColumnsFromCSVFileData()-2");
                MessageBox.Show(string.Format("File Error: {0}", cw.Message), "Error", MessageBoxButtons.OK, MessageBoxIcon.Question);
            }

            return bRet;
        }

        /// <summary>
        /// Reads the whole file into a new CSVdata table and then rebuilds the grid from it. The
        /// first record gives the column captions and the second gives the column names. For
        /// example, "Title,Speaker" / "C1,C2" / "Intro," gives columns C1 and C2, rows
        /// [Title,Speaker] and [Intro,null], so ADCols is 2 and ADRows is 1.
        /// </summary>
        private bool LoadDataTableFromTextFieldParser(TextFieldParser csvReader, bool bAgendaFormattedFile)
        {
            bool bRet = false;
            try
            {
                 // The previous table is disposed before it is replaced, so repeated loads do not
                 // keep old tables.
                 if (CSVdata != null) { CSVdata.Dispose();  }
                CSVdata = new DataTable();
                                
                //Set the delimiters used in the csv file
                csvReader.SetDelimiters(new string[] { "," });
                // Quoted fields may hold commas. Lines that begin with "#" are skipped as
                // comments, so they count toward neither header record.
                csvReader.HasFieldsEnclosedInQuotes = true;
                csvReader.CommentTokens = new string[] { "#" };

                //Read Headers
                string[] Rows = csvReader.ReadFields();
                // ReadFields returns null at the end of the data. A file with fewer than two
                // records therefore throws in the loop below, which the catch turns into a false
                // result.
                string[] Headers = csvReader.ReadFields();
                int iIdx = 0;
                foreach (string  item in Rows)
                {
                    // If the name record is shorter than the caption record, this throws an index
                    // error. A repeated column name makes the DataTable throw. In both cases the
                    // whole load fails.
                    DataColumn datacolumn = new DataColumn(Headers[iIdx++]);
                    datacolumn.Caption = item;
                    datacolumn.AllowDBNull = true;
                    CSVdata.Columns.Add(datacolumn);
                }

                // The caption record is kept as data row 0 and the name record is not kept, which
                // is why one row is subtracted below.
                CSVdata.Rows.Add(Rows);

                while (!csvReader.EndOfData)
                {
                    string[] fieldData = csvReader.ReadFields();
                    for (int i = 0; i < fieldData.Length; i++)
                    {
                        // Empty fields become null, so "Intro,,Bob" is stored as Intro, null, Bob.
                        // A record with more fields than there are columns makes Rows.Add throw
                        // and fails the load; a shorter record leaves the remaining columns empty.
                        if (fieldData[i] == "")
                        {
                            fieldData[i] = null;
                        }
                    }
                    CSVdata.Rows.Add(fieldData);
                }

                ADCols = CSVdata.Columns.Count;
                ADRows = CSVdata.Rows.Count;
                if (bAgendaFormattedFile)
                {
                    // The caption row is not counted as agenda data.
                    ADRows -= 1;
                }

                // The baseline sizes, grid setup and grid filling all run here. bRet becomes true
                // only after LoadGridFromCSVData returns without throwing.
                OrgADRows = ADRows;
                OrgADCols = ADCols;

                InitializeGrid(_FULL_INIT_, ADRows, ADCols, ADRows, ADCols);
                LoadGridFromCSVData(bAgendaFormattedFile);

                bRet = true;
            }
            catch (System.Exception e)
            {
                Utilities.CaptureException(e, "Form_Agenda::" + MethodInfo.GetCurrentMethod().Name);
            }
            
            return bRet;
        }
        /// <summary>
        /// Asks for a new agenda name based on a page file, sizes the grid from the dialog and
        /// writes an empty file. With sPageFile "Show1.pg", the proposed name is "Agenda_Show1".
        /// </summary>
        private bool CreateNewCSVFile(string sPageFile)
        {
            bool bRet = false;
            try
            {             
                string sOutFile = "Agenda_" + Path.GetFileNameWithoutExtension(sPageFile);

                // Let user pick a csv file name.
                EnterCSVAgendaFileName dlg = new EnterCSVAgendaFileName("Enter Agenda CSV File Name", sOutFile, TextDirectory);
                if (dlg.ShowDialog() == DialogResult.OK)
                {
                    CSVFileName = dlg.FileName;
                    if (Path.GetExtension(CSVFileName) == "")
                    {
                        CSVFileName += ".csv";
                    }
                    // Use the rows and cols specfied by the user.
                    InternalChange = true;
                    // The dialog's sizes go into both the numeric controls and ADRows/ADCols while
                    // InternalChange is raised. A value outside a control's Minimum or Maximum
                    // makes the assignment throw, and the catch below reports it in a message box.
                    numericUpDown_MenuRows.Value = ADRows = dlg.MenuRows;
                    numericUpDown_MenuColumns.Value = ADCols = dlg.MenuCols;
                    InternalChange = false;
                    OrgADRows = ADRows;
                    OrgADCols = ADCols;
                    
                    // Initialize the Grid.
                    InitializeGrid(_FULL_INIT_, ADRows, ADCols, ADRows, ADCols);
                    
                    // Data Grid Display.
                    InternalChange = true;
                    // The name is added to the combo and selected with InternalChange raised, and
                    // the flag is cleared straight afterwards.
                    comboBox_CSVSourceFileName.Items.Add(CSVFileName);
                    comboBox_CSVSourceFileName.Text = CSVFileName;
                    InternalChange = false;
                    
                    // After focusing the grid, SaveCSVData writes the empty grid under
                    // CSVFileName, so the new file exists on disk before true is returned.
                    dataGridView_Agenda_DisplayFocus();
                    
                    // Write the Empty Grid to a CSV File.
                    SaveCSVData(CSVFileName);
                    bRet = true;
                }
            }
            catch (System.Exception e)
            {
                Utilities.CaptureException(e, "Form_Agenda::CreateNewCSVFile()");
                MessageBox.Show(string.Format("File Error: {0}", e.Message), "Error", MessageBoxButtons.OK, MessageBoxIcon.Question);
            }

            return bRet;
        }
    }
}
