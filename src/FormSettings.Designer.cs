using System;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;
using System.Net.Sockets;
using System.Threading;
using System.Collections.Generic;

namespace JalmeMex
{
    public partial class FormSettings : System.Windows.Forms.Form
    {
        private long m_iLastMillisecond = -1;
        /// <summary>
        /// Property for Dialog control to communicate to other dialog that it found
        /// a Multi SDI AVO to make use of it.
        /// </summary>
        public bool MultiSDICardFound
        {
            get { return mbMultiSDICardFound; }
            set { mbMultiSDICardFound = value; }
        }
        public bool InternalChange
        {
            get { return mbInternalChange; }
            set { mbInternalChange = value; }
        }
        public bool OtherSettingsLoaded { get; set; }
        List<string> mListEXEFolderPaths = new List<string>();
        public List<string> ListEXEFolderPaths
        {
            get { return mListEXEFolderPaths; }
            set { mListEXEFolderPaths = value; }
        }
        List<string> mListCONFFolderPaths = new List<string>();
        public List<string> ListCONFFolderPaths
        {
            get { return mListCONFFolderPaths; }
            set { mListCONFFolderPaths = value; }
        }
        List<string> mListLOGFolderPaths = new List<string>();
        public List<string> ListLOGFolderPaths
        {
            get { return mListLOGFolderPaths; }
            set { mListLOGFolderPaths = value; }
        }
        List<string> mListPLOGFolderPaths = new List<string>();
        public List<string> ListPLOGFolderPaths
        {
            get { return mListPLOGFolderPaths; }
            set { mListPLOGFolderPaths = value; }
        }
        private string msLastSWFolderSelected = "";
        /// <summary>
        /// Property to retain last selected Software Update folder selecion
        /// </summary>
        public string LastSWFolderSelected
        {
            get { return msLastSWFolderSelected; }
            set { msLastSWFolderSelected = value; }
        }
        private string msLastEXEFolderSelected = "";
        /// <summary>
        /// Property to retain last selected EXE folder selecion
        /// </summary>
        public string LastEXEFolderSelected
        {
            get { return msLastEXEFolderSelected; }
            set { msLastEXEFolderSelected = value; }
        }
        private string msLastCONFFolderSelected = "";
        /// <summary>
        /// Property to retain last selected CONF folder selecion
        /// </summary>
        public string LastCONFFolderSelected
        {
            get { return msLastCONFFolderSelected; }
            set { msLastCONFFolderSelected = value; }
        }
        private string msLastLOGFolderSelected = "";
        /// <summary>
        /// Property to retain last selected LOG folder selecion
        /// </summary>
        public string LastLOGFolderSelected
        {
            get { return msLastLOGFolderSelected; }
            set { msLastLOGFolderSelected = value; }
        }
        private string msLastPLOGFolderSelected = "";
        /// <summary>
        /// Property to retain last selected PLOG folder selecion
        /// </summary>
        public string LastPLOGFolderSelected
        {
            get { return msLastPLOGFolderSelected; }
            set { msLastPLOGFolderSelected = value; }
        }
        public bool SWUpdate_SelectedFolderChangedByFunction
        {
            get { return mbSWUpdate_SelectedFolderChangedByFunction; }
            set { mbSWUpdate_SelectedFolderChangedByFunction = value; }
        }
        List<string> msBridarixTVIPList = new List<string>();
        List<string> msBridarixTVIPNameList = new List<string>();

        /// <summary>
        /// Property to remember user selected unicode language
        /// </summary>
        public bool Unicode
        {
            get { return mUnicode; }
            set { mUnicode = value; }
        }
        internal Utilities Util
        {
            get { return mUtil; }
            set { mUtil = value; }
        }
        private string msHD251 = Utilities.msHD251;
        private string msHD153 = Utilities.msHD153;
        private string msHD200 = Utilities.msHD200;
        private string msHD250 = Utilities.msHD250;
        private string msHD250BB = Utilities.msHD250BB;
        private string msHD250Alert = Utilities.msHD250Alert;
        private string msHD151 = Utilities.msHD151;
        private string msHD152 = Utilities.msHD152;
        private string msHD100 = Utilities.msHD100;
        private string msHD150 = Utilities.msHD150;
        private string msBridarixTV_SDI = Utilities.msBridarixTV_SDI;
        private string msBridarixTV_PLUS = Utilities.msBridarixTV_PLUS;
        private string msBridarixTV = Utilities.msBridarixTV;
        private string msMultiSDI = Utilities.msMultiSDI;
        private string msBridarixTV_mini = Utilities.msBridarixTV_mini;
        private string msMediastar_782 = Utilities.msMediastar_782;
        private string msBridarixTV_NEC = Utilities.msBridarixTV_NEC;
        private string msHD300 = Utilities.msHD300;
        private string msHD300Alert = Utilities.msHD300Alert;
        private string msHD300MultiSDI = Utilities.msHD300MultiSDI;
        private string msHD300MultiSDIAlert = Utilities.msHD300MultiSDIAlert;
        public string msSD155 = Utilities.msSD155;
        private string msSD155Alert = Utilities.msSD155Alert;
        private string msHD257BB = Utilities.msHD257BB;
        private string msHD258BB = Utilities.msHD258BB;
        private string msHD308 = Utilities.msHD308;
        private string msHD308MultiSDI = Utilities.msHD308MultiSDI;
        private string msBridarixTVIP = "";
        /// <summary>
        /// The currently selected IP address.
        /// </summary>
        public string BridarixTVIP
        {
            get { return msBridarixTVIP; }
            set { msBridarixTVIP = value; }
        }
        private string msBridarixTV_Type = "";
        private int m_iMajorVer = -1;
        /// <summary>
        /// Property to remember currently selected BridarixTV MajorVer
        /// </summary>
        internal int BridarixTV_MajorVer
        {
            get { return m_iMajorVer; }
            set { m_iMajorVer = value; }
        }
        private int m_iMinorVer = -1;
        /// <summary>
        /// Property to remember currently selected BridarixTV MinorVer
        /// </summary>
        internal int BridarixTV_MinorVer
        {
            get { return m_iMinorVer; }
            set { m_iMinorVer = value; }
        }
        private int m_iType = -1;
        /// <summary>
        /// Property to remember currently selected BridarixTV iType
        /// </summary>
        internal int BridarixTV_iType
        {
            get { return m_iType; }
            set { m_iType = value; }
        }
        BridarixTV_SD_Settings mBridarixTV_SD_Settings = new BridarixTV_SD_Settings();
        ChyTV_HD_151_Settings mBridarixTV_HD_151_Settings = new ChyTV_HD_151_Settings();
        internal QuaveZa_HD_250_Settings mBridarixTV_HD_250_Settings = new QuaveZa_HD_250_Settings();
        BridarixTV_HD_251_Settings mBridarixTV_HD_251_Settings = new BridarixTV_HD_251_Settings();
        ChyTV_HD_152_Settings mBridarixTV_HD_152_Settings = new ChyTV_HD_152_Settings();
        QuaveZa_HD_mini_Settings mBridarixTV_HD_mini_Settings = new QuaveZa_HD_mini_Settings();
        QuaveZa_HD_153_Settings mBridarixTV_HD_153_Settings = new QuaveZa_HD_153_Settings();
        public QuaveZa_SD155_Settings mBridarixTV_SD_155_Settings = new QuaveZa_SD155_Settings();
        public Control_AVO_SD155 aVO_SD155 { get; private set; } = new Control_AVO_SD155();
        internal EvreBexSettings Settings
        {
            get { return mEvreBexSettings; }
            set { mEvreBexSettings = value; }
        }
        private string m_sFileFilter = "";
        public string FileFilter
        {
            get { return m_sFileFilter; }
            set { m_sFileFilter = value; }
        }

        public bool CheckBox_UseLineInAudio_Org { get; private set; }
        public string GroupBox_Blackmagic_Video_Inputs_ToolTip_HD250 { get; private set; }
        public string GroupBox_Blackmagic_Video_Inputs_ToolTip_HD300 { get; private set; }
        public bool TestSocketRecovery_InProgress { get; private set; }

        public string m_sSavetMsg = "Click Save button to change Value.";
        public string m_sSaveAndRestartMsg = "Save and Restart BridarixTV to change Value.";
        public string m_sRestartMsg = "Restart BridarixTV is needed to effect change.";
        public string TransferEASProject_Status { get; private set; } = "";
        Control_EAS control_EAS = new Control_EAS();
        private string sbackgroundWorker_TestSocketRecovery_Status = "Done";

        public FormSettings(int iStartingTab, Utilities xUtil, ref EvreBexSettings rSettings, ref System.Windows.Forms.ComboBox comboBox_CurrentDeviceProject, ref Devices mDevices)
        {
            CheckBox_UseLineInAudio_Org = false;

            Unicode = rSettings.Unicode;

            Util = xUtil;
            m_Devices = mDevices;
            m_comboBox_CurrentDeviceProject = comboBox_CurrentDeviceProject;

            mBridarixTV_SD_Settings.Util = Util;

            this.Settings = rSettings;

            InitializeComponent();

            if (Util.DDMMYY)
            {
                dateTimePicker_FormSettings_General_PC_Clock.CustomFormat = "dd/MM/yyyy    h:mm:ss  tt";
                dateTimePicker_FormSettings_General_QuaveZa_Clock.CustomFormat = "dd/MM/yyyy    h:mm:ss  tt";
                dateTimePicker_FormSettings_General_From_QuaveZa_Clock.CustomFormat = "dd/MM/yyyy    h:mm:ss  tt";

            }
            InitUpdateAll_AD_Range_List();
            GetEvreBexSettings();

            if (this.Settings.Form_Settings_Dialog_Height > 100 && this.Settings.Form_Settings_Dialog_Width > 100)
            {
                this.Size = new System.Drawing.Size(this.Settings.Form_Settings_Dialog_Width, this.Settings.Form_Settings_Dialog_Height);
            }
            LoadIPAddresses();
            DisablePanels();

            tabControl_FormSettings.SelectedIndex = iStartingTab;

            LoadSWUpdateFolders();

            _backgroundWorker = new System.ComponentModel.BackgroundWorker();
            _backgroundWorker.DoWork += new System.ComponentModel.DoWorkEventHandler(backgroundWorker_DoWork);
            _backgroundWorker.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(backgroundWorker_ProgressChanged);
            _backgroundWorker.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(backgroundWorker_RunWorkerCompleted);
            _backgroundWorker.WorkerReportsProgress = true;

            if (MainForm.Settings.Mode != "A")
            {
                tabControl_FormSettings.TabPages.Remove(tabPagetabPage_FormSettings_SoftwareTest);
            }
            GroupBox_Blackmagic_Video_Inputs_ToolTip_HD250 = toolTip1.GetToolTip(this.groupBox_Blackmagic_Video_Inputs);
            if (timer_FormSettings != null)
            {
                timer_FormSettings.Enabled = true;
            }
        }
        void backgroundWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                string[] aList = textBox_SW_Test.Text.Split('\n');
                Int32 iSendRepeat = (Int32)numericUpDown_SendToQuaveZa.Value;
                do
                {
                    foreach (string sXXX in aList)
                    {
                        Thread.Sleep(1);
                        if ((msBridarixTVIP.Length > 0) && (mUtil.ConnectToQuaveZa(msBridarixTVIP)))
                        {
                            string sNEXT_CMD = sXXX.Replace('\r', ' ');
                            sNEXT_CMD = sNEXT_CMD.TrimEnd();
                            mUtil.LclEthernetIO.SendText(sNEXT_CMD);
                            _backgroundWorker.ReportProgress(iSendRepeat, sNEXT_CMD);
                            System.Threading.Thread.Sleep(1000);
                            string sResponse_x = @"\GN\\";
                            mUtil.LclEthernetIO.SendText(sResponse_x);
                            Int32 iBuffSize = mUtil.LclEthernetIO.GetNumberofByteToReadFromChyTV();
                            if (iBuffSize > 0)
                            {
                                sResponse_x = @"\GD\" + iBuffSize.ToString() + @"\\";
                                mUtil.LclEthernetIO.SendText(sResponse_x);
                                sResponse_x = mUtil.LclEthernetIO.GetStringFromChyTV();
                                _backgroundWorker.ReportProgress(-1, sResponse_x);
                            }
                            mUtil.LclEthernetIO.DisConnect(); mUtil.LclEthernetIO = null;
                        }
                    }
                    iSendRepeat = iSendRepeat - 1;
                }
                while (iSendRepeat >= 0);
                return;
            }
            catch (System.Exception ex)
            {
                Utilities.CaptureException(ex, "FormSettings::backgroundWorker_DoWork()");
            }
            finally
            {
                if (mUtil.LclEthernetIO != null) { mUtil.LclEthernetIO.DisConnect(); mUtil.LclEthernetIO = null; }
            }
        }

        void backgroundWorker_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            if (e.ProgressPercentage == -1)	// Response from BridarixTV
            {
                textBox_SW_Test_Reply.Text = textBox_SW_Test_Reply.Text + e.UserState.ToString();
                return;
            }
            textBox_CmdsSentCount.Text = e.ProgressPercentage.ToString();
            textBox_CmdSent.Text = e.UserState.ToString();
        }

        void backgroundWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            textBox_CmdSent.Text = "Done";
            textBox_CmdsSentCount.Text = "0";
        }
        private void button_FormSettings_Authoring_Page_Editor_Click(object sender, EventArgs e)
        {
            OpenFileDialog openFileDialog1 = new OpenFileDialog();
            if (openFileDialog1.ShowDialog() == DialogResult.OK)
            {
                textBox_FormSettings_Authoring_Page_Editor.Text = openFileDialog1.FileName;
            }
        }

        private void button_FormSettings_Authoring_Logo_Editor_Click(object sender, EventArgs e)
        {
            OpenFileDialog openFileDialog1 = new OpenFileDialog();
            if (openFileDialog1.ShowDialog() == DialogResult.OK)
            {
                textBox_FormSettings_Authoring_Logo_Editor.Text = openFileDialog1.FileName;
            }
        }

        private void button_FormSettings_Authoring_Flipbook_Editor_Click(object sender, EventArgs e)
        {
            OpenFileDialog openFileDialog1 = new OpenFileDialog();
            if (openFileDialog1.ShowDialog() == DialogResult.OK)
            {
                textBox_FormSettings_Authoring_Flipbook_Editor.Text = openFileDialog1.FileName;
            }
        }

        private void Tick_FormSettings_Update_PC_Clock(System.Object sender, System.EventArgs e)
        {
            if (m_bStopClock == true)
            {
                return;
            }

            System.DateTime oClock = DateTime.Now;
            dateTimePicker_FormSettings_General_PC_Clock.Value = oClock;

            if ((tabControl_FormSettings.SelectedTab.Text == "General") && (msBridarixTVIP.Length > 0) && (m_iType >= 100))
            {
                try
                {
                    System.DateTime oDT = DateTime.Now;
                    if (timer_FormSettings != null) { timer_FormSettings.Enabled = false; }
                    if (GetQuaveZaClockFromQuaveZa(msBridarixTVIP, ref oDT) == true)
                    {
                        dateTimePicker_FormSettings_General_From_QuaveZa_Clock.Value = oDT;
                        if (timer_FormSettings != null) { timer_FormSettings.Enabled = true; }
                    }
                    else
                    {
                        m_bStopClock = true;
                    }
                }
                catch (System.Exception ex)
                {
                    Utilities.CaptureException(ex, "FormSettings::Tick_FormSettings_Update_PC_Clock()");
                    MessageBox.Show(ex.Message, "Tick_FormSettings_Update_PC_Clock()");
                    m_bStopClock = true;
                }
            }
        }
        private void button_FormSettings_General_Sync_To_PC_FormSettings_General__Click(object sender, EventArgs e)
        {
            m_bStopClock = true;
            Cursor backupCursor = System.Windows.Forms.Cursor.Current;
            System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;

            System.DateTime oDT = DateTime.Now;
            string sMonth = string.Format("{0}{1}{2}", oDT.Month.ToString("D2"), oDT.Day.ToString("D2"), oDT.Year.ToString("D4"));
            string sTime = string.Format("{0}{1}{2}", oDT.Hour.ToString("D2"), oDT.Minute.ToString("D2"), oDT.Second.ToString("D2"));
            string cmd = string.Format("\\DE\\{0}\\{1}\\\\", sMonth, sTime);
            try
            {
                if (mUtil.ConnectToQuaveZa(msBridarixTVIP) == true)
                {
                    mUtil.LclEthernetIO.SendText(cmd);
                    System.DateTime oClock = DateTime.Now;
                    if (GetQuaveZaClockFromQuaveZa(msBridarixTVIP, ref oClock) == true)
                    {
                        dateTimePicker_FormSettings_General_From_QuaveZa_Clock.Value = oClock;
                    }
                    mUtil.LclEthernetIO.DisConnect(); mUtil.LclEthernetIO = null;
                }
            }
            catch (System.Exception ex)
            {
                Utilities.CaptureException(ex, "FormSettings::button_FormSettings_General_Sync_To_PC_FormSettings_General__Click()");
            }
            finally
            {
                if (mUtil.LclEthernetIO != null) { mUtil.LclEthernetIO.DisConnect(); mUtil.LclEthernetIO = null; }
            }

            System.Windows.Forms.Cursor.Current = backupCursor;
            m_bStopClock = false;
        }
        private void Click_button_FormSettings_General_Save_Clock(System.Object sender, System.EventArgs e)
        {
            m_bStopClock = true;
            Cursor backupCursor = System.Windows.Forms.Cursor.Current;
            System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;

            System.DateTime oDT = dateTimePicker_FormSettings_General_QuaveZa_Clock.Value;
            string sMonth = string.Format("{0}{1}{2}", oDT.Month.ToString("D2"), oDT.Day.ToString("D2"), oDT.Year.ToString("D4"));
            string sTime = string.Format("{0}{1}{2}", oDT.Hour.ToString("D2"), oDT.Minute.ToString("D2"), oDT.Second.ToString("D2"));
            string cmd = string.Format("\\DE\\{0}\\{1}\\\\", sMonth, sTime);
            try
            {
                if (mUtil.ConnectToQuaveZa(msBridarixTVIP) == true)
                {
                    mUtil.LclEthernetIO.SendText(cmd);
                    mUtil.LclEthernetIO.DisConnect(); mUtil.LclEthernetIO = null;
                }

            }
            catch (System.Exception ex)
            {
                Utilities.CaptureException(ex, "FormSettings::button_FormSettings_General_Save_Clock_Click()");
            }
            finally
            {
                if (mUtil.LclEthernetIO != null) { mUtil.LclEthernetIO.DisConnect(); mUtil.LclEthernetIO = null; }
            }

            System.Windows.Forms.Cursor.Current = backupCursor;
            m_bStopClock = false;
        }

        void LoadIPAddresses()
        {
            listBox_FormSettings_Devices.Items.Clear();
            try
            {
                string sLocalIPs = "";
                string sBroadCastIPs = "";
                mUtil.LoadIPAddresses
                (
                    ref msBridarixTVIPList,
                    ref msBridarixTVIPNameList,
                    ref sLocalIPs,
                    ref sBroadCastIPs
                );

                int iOrgNameIndex = 0;
                string[] sOrgNameList = new string[msBridarixTVIPList.Count];
                foreach (string sIP in msBridarixTVIPList)
                {
                    if (sIP.Length > 0)
                    {
                        string sName = msBridarixTVIPNameList[iOrgNameIndex] + " (" + sIP + ")";
                        sOrgNameList[iOrgNameIndex] = sName;
                        iOrgNameIndex = iOrgNameIndex + 1;
                    }
                }
                Array.Sort(sOrgNameList, (x, y) => string.Compare(x, y));	// Sort according IP Addr Name ascending order
                int iLastSel_ItemNum = 0;
                foreach (string sIPOrgName in sOrgNameList)
                {
                    if (!string.IsNullOrEmpty(sIPOrgName))
                    {
                        if (m_Devices.BridarixTVUnit == sIPOrgName)
                        {
                            listBox_FormSettings_Devices.Items.Add(new MyListBoxItem(Color.Blue, sIPOrgName, true));
                            iLastSel_ItemNum = listBox_FormSettings_Devices.Items.Count - 1;
                        }
                        else
                        {
                            listBox_FormSettings_Devices.Items.Add(new MyListBoxItem(Color.Blue, sIPOrgName, false));
                        }
                    }
                }

                if (iLastSel_ItemNum >= 0)
                {
                    bool bInternalChange_bak = InternalChange;
                    InternalChange = true;
                    listBox_FormSettings_Devices.SelectedIndex = iLastSel_ItemNum;
                    InternalChange = bInternalChange_bak;
                }
            }
            catch (System.Exception ex)
            {
                Utilities.CaptureException(ex, "FormSettings::LoadIPAddresses()");
            }
        }
        private void DeSelectAllItems()
        {
            foreach (var item in listBox_FormSettings_Devices.Items)
            {
                ((MyListBoxItem)item).Selected = false;
            }
        }

        private void listBox_FormSettings_Devices_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (InternalChange == false)
            {
                Cursor backupCursor = System.Windows.Forms.Cursor.Current;
                System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;

                string sIPAddress = "";
                string sUnitName = "";

                Color backColor = label_FormSettings_Connect_Status.BackColor;
                Color foreColor = label_FormSettings_Connect_Status.ForeColor;

                mbAVO_Page_Loaded = false;
                mbGeneral_Page_Loaded = false;
                button_Reboot_QuaveZa.Enabled = false;
                button_AVO_Video_Restart_QuaveZa.Enabled = false;
                button_Shutdown_QuaveZa.Enabled = false;
                button_SaveAndRestart.Enabled = false;
                button_FormSettings_Save.Enabled = false;

                try
                {
                    if (listBox_FormSettings_Devices.SelectedItems.Count > 0)
                    {
                        MyListBoxItem oSelItem = (MyListBoxItem)listBox_FormSettings_Devices.SelectedItems[0];
                        DisablePanels();

                        DeSelectAllItems();
                        sUnitName = oSelItem.Message;
                        oSelItem.Selected = true;

                        int iIndex = sUnitName.IndexOf('(');
                        int iIndex2 = sUnitName.IndexOf(')');

                        if (iIndex != 0 && iIndex < iIndex2)
                        {
                            Int32 iSize = iIndex2 - iIndex - 1;
                            sIPAddress = sUnitName.Substring(iIndex + 1, iSize);
                            UpdateStatus_PleaseWait(true);
                            if (mUtil.pingBridarixTV(sIPAddress, 3, 10) == true)
                            {
                                UpdateStatus_PleaseWait(false);
                                label_FormSettings_General_UnitID_From_Device.Text = "";
                                textBox_FormSettings_General_Device_Name.Text = "";
                                label_FormSettings_General_UnitID_From_Device.Text = "...";

                                bool bResult = mUtil.SyncIfSD_ChyTV(sIPAddress, ref m_iType, this);
                                UpdateStatus_PleaseWait(false);
                                if (bResult == true)
                                {
                                    UpdateStatus_PleaseWait(false);
                                    msBridarixTVIP = sIPAddress;
                                    EnablePanels();
                                    Populate_General_Page();
                                    Populate_AVO_Page();
                                    Populate_Authoring_Page();
                                    Populate_Application_Page();

                                    button_Reboot_QuaveZa.Enabled = true;
                                    button_AVO_Video_Restart_QuaveZa.Enabled = true;
                                    button_Shutdown_QuaveZa.Enabled = true;

                                    button_SaveAndRestart.Enabled = true;
                                    button_FormSettings_Save.Enabled = true;
                                    label_PleaseSelectQuaveZa.Visible = false;
                                }
                                else
                                {
                                    msBridarixTVIP = "";
                                }
                            }
                            else
                            {
                                oSelItem.ItemColor = Color.Red;
                                label_FormSettings_Connect_Status.ForeColor = foreColor;
                                label_FormSettings_Connect_Status.BackColor = backColor;
                                label_FormSettings_Connect_Status.Text = "Ping Error";
                                MessageBox.Show("                    Ping Error.                    ");
                                return;
                            }
                            listBox_FormSettings_Devices.Refresh();
                            UpdateStatus_Restore();
                        }
                        SelectedIndexChanged_tabControl_FormSettings(sender, e);
                    }
                }
                catch (System.Exception ex)
                {
                    Utilities.CaptureException(ex, "FormSettings::listBox_FormSettings_Devices_SelectedIndexChanged()");
                    string sCaption = "";
                    if (mUtil.Main != null) { sCaption = mUtil.Main.LastError; }
                    MessageBox.Show(ex.Message, sCaption);
                }

                label_FormSettings_Connect_Status.ForeColor = foreColor;
                label_FormSettings_Connect_Status.BackColor = backColor;
                System.Windows.Forms.Cursor.Current = backupCursor;
            }
        }
        private bool GetUnitID(string sIP)
        {
            bool bResult = false;
            Int32 iUnitID = -1;

            if (mUtil.GetBridarixTV_UnitID(sIP, ref iUnitID))
            {
                label_FormSettings_General_UnitID_From_Device.Text = String.Format("{0}", iUnitID);
                bResult = true;
            }
            else
            {
                label_FormSettings_General_UnitID_From_Device.Text = "...";
            }

            return bResult;
        }
        private bool GetUnitName(string sIP)
        {
            bool bResult = false;
            string sUnitName = "";
            if (mUtil.GetBridarixTV_UnitName(sIP, ref sUnitName))
            {
                textBox_FormSettings_General_Device_Name.Text = sUnitName;
                bResult = true;
            }
            else
            {
                textBox_FormSettings_General_Device_Name.Text = "";
            }

            return bResult;
        }
    }
}
