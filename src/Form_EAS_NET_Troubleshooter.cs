/*
 * Runs ten diagnostic checks of a BridarixTV system's EAS-NET alert setup on a BackgroundWorker
 * and shows a result string beside each step. Showing the form checks the BridarixTV version and
 * sets mbVersionError, then starts the worker. DoWork runs the steps in order; each stores its
 * Step_N_Result before reporting progress N, and ProgressChanged copies that result into the
 * matching status label. Step 3 lists the EAS text folder and remembers the newest timestamped
 * EAS_NET_ALERT file and its folder path, which step 9 then downloads and scans for required keys.
 * When the worker completes, the step 10 result decides whether the button offers to turn EAS_TEST
 * mode on or off, and clicking it writes the conf file and sends the live command.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using System.Reflection;
using System.Linq;
using System.Text;
using System.IO;

namespace JalmeMex
{
    public partial class Form_EAS_NET_Troubleshooter : Form
    {
        /// <summary>
        /// IP address of the BridarixTV system, fixed at construction and passed to every step that
        /// connects to or queries it.
        /// </summary>
        public string BridarixTVIP { get; }
        /// <summary>
        /// Shared helper. Steps 1, 6 and 8 open a connection through its LclEthernetIO, use it for
        /// one request and reply, then disconnect and set it to null.
        /// </summary>
        internal Utilities myUtil;

        /// <summary>
        /// Result text for each step, written only by that step's method on the worker thread and
        /// read by ProgressChanged after the step reports. Every step except step 1 first sets
        /// "n/a", so that text stays when its check throws or is skipped.
        /// </summary>
        public string Step_1_Result { get; private set; }
        public string Step_2_Result { get; private set; }
        public string Step_3_Result { get; private set; }
        public string Step_4_Result { get; private set; }
        public string Step_5_Result { get; private set; }
        public string Step_6_Result { get; private set; }
        public string Step_7_Result { get; private set; }
        public string Step_8_Result { get; private set; }
        public string Step_9_Result { get; private set; }
        /// <summary>
        /// Besides feeding its label, this value sets the text of the EAS_TEST toggle button in
        /// backgroundWorker_Test_Completed: a value starting with "OK -" means test mode is off.
        /// </summary>
        public string Step_10_Result { get; private set; }

        /// <summary>
        /// Settings holder that supplies the BridarixTV version numbers, the EAS-NET flag, folder
        /// listings, file download and conf-file access used across the steps.
        /// </summary>
        internal FormSettings mFormSettings { get; set; }

        // Collection of file & folder names in EAS text folder
        private List<FileEntry> m_TextFileList = new List<FileEntry>();
        /// <summary>
        /// Scratch list of names in the EAS text folder, filled by step 3 and by
        /// Verify_EAS_Project_Files_Exist. Both clear it in a finally block, and step 3 adds to it
        /// without clearing first, so it relies on the list being empty when a step starts.
        /// </summary>
        public List<FileEntry> TextFileList
        {
            get { return m_TextFileList; }
            set { m_TextFileList = value; }
        }

        // Collection of file & folder names in EAS pages folder
        private List<FileEntry> m_PagesFileList = new List<FileEntry>();
        /// <summary>
        /// Scratch list of EAS pages folder names, filled and cleared only inside
        /// Verify_EAS_Project_Files_Exist.
        /// </summary>
        public List<FileEntry> PagesFileList
        {
            get { return m_PagesFileList; }
            set { m_PagesFileList = value; }
        }

        // This holds the EAS_NET_ALERT_txt file that was found on the BridarixTV
        private String m_sEAS_NET_ALERT_TEXT_File_Found = "";

        // ====================================================================================
        // This defines the location of the EAS Project's text directory
        public string msBridarixTVTextFolderPath { get; private set; } = "/data/EAS/text";

        // Collection of project names
        private List<string> m_Projects = new List<string>();
        public List<string> ProjectsList
        {
            get { return m_Projects; }
            set { m_Projects = value; }
        }

        // ====================================================================================
        // Keeps track of newest EAS_NET_ALERT.txt file
        public DateTime EAS_NET_ALERT_TEXT_File_Found_Time { get; private set; }

        // ====================================================================================
        // Keeps track of the last IP address used to Ping the DASDEC System
        public string msLast_DASDEC_Ping_IP { get; private set; } = "";

        /// <summary>
        /// Event type from the last alert file, taken by FindEASString from the
        /// EAS.ALERT_EVENT.TYPE or EAS.EVENT.TYPE line with any quotes kept, e.g. 'START LIVE'.
        /// Step 9 reads it to excuse a missing video stop time for START LIVE and STOP LIVE events.
        /// </summary>
        public string msEventType { get; private set; } = "";
        /// <summary>
        /// Set by the Shown handler before the worker starts. Steps that query the BridarixTV skip
        /// their check when it is true.
        /// </summary>
        public bool mbVersionError { get; private set; }

        /// <summary>
        /// Only stores its arguments, and no test runs until the form is shown.
        /// sLast_DASDEC_Ping_IP seeds the step 1 IP dialog, and the value typed there can be read
        /// back from msLast_DASDEC_Ping_IP afterward.
        /// </summary>
        public Form_EAS_NET_Troubleshooter(string sBridarixTVIP, Utilities xUtil, FormSettings formSettings, string sLast_DASDEC_Ping_IP)
        {
            InitializeComponent();
            BridarixTVIP = sBridarixTVIP;
            myUtil = xUtil;
            mFormSettings = formSettings;
            msLast_DASDEC_Ping_IP = sLast_DASDEC_Ping_IP;
        }// ctor

        /// <summary>
        /// Hides the EAS_TEST toggle before starting the worker, so the button only reappears after
        /// backgroundWorker_Test_Completed has set its text from the new step 10 result.
        /// RunWorkerAsync throws if the worker is still busy, and that exception is captured here.
        /// </summary>
        internal void StartTests()
        {
            try
            {
                button_TurnOnOff_EAS_TEST_Mode.Visible = false;
                backgroundWorker_Test.RunWorkerAsync();
            }
            catch (Exception e) { Utilities.CaptureException(e, "Form_EAS_NET_Troubleshooter::" + MethodBase.GetCurrentMethod().Name); }
        }// StartTests

        /// <summary>
        /// Runs the steps strictly in order because later steps read state left by earlier ones:
        /// step 9 uses the file name and folder path found by step 3, and its checks read
        /// msEventType. Each step catches its own exceptions, so one failing check does not stop
        /// the rest. The number passed to ReportProgress is the step number, not a percentage.
        /// </summary>
        private void backgroundWorker_Test_DoWork(object sender, DoWorkEventArgs e)
        {
            runStep1_Ping(BridarixTVIP, ref myUtil);
            backgroundWorker_Test.ReportProgress(1);
            runStep2_EAS_NET_Checked();
            backgroundWorker_Test.ReportProgress(2);
            runStep3_Check_For_EAS_NET_ALERT();
            backgroundWorker_Test.ReportProgress(3);
            runStep4_Verify_EAS_Project_NOT_Active();
            backgroundWorker_Test.ReportProgress(4);
            runStep5_Verify_EAS_Project_Exists(BridarixTVIP);
            backgroundWorker_Test.ReportProgress(5);
            runStep6_Verify_Network_Time_Server(BridarixTVIP, ref myUtil);
            backgroundWorker_Test.ReportProgress(6);
            runStep7_Verify_AES_EBU_Audio();
            backgroundWorker_Test.ReportProgress(7);
            runStep8_Check_FTP_Server(BridarixTVIP, ref myUtil);
            backgroundWorker_Test.ReportProgress(8);
            runStep9_Check_Check_EAS_NET_ALERT_Params(BridarixTVIP, ref myUtil);
            backgroundWorker_Test.ReportProgress(9);
            runStep10_Check_EAS_TEST_Flag(BridarixTVIP, ref myUtil);
            backgroundWorker_Test.ReportProgress(10);
        }// backgroundWorker_Test_DoWork

        private void backgroundWorker_Test_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            // Raised through the worker on the thread that started it, so the labels are updated
            // from the UI thread, not the worker thread. Each case copies the result the step set
            // just before reporting. Values outside 1 to 10 are ignored.
            switch (e.ProgressPercentage)
            {
                case 1:
                    label_Step_1_Status_Ping_Test.Text = Step_1_Result;
                    break;
                case 2:
                    label_Step_2_Status_EAS_NET_Checked.Text = Step_2_Result;
                    break;
                case 3:
                    label_Step_3_Status_Check_For_EAS_NET_ALERT_txt.Text = Step_3_Result;
                    break;
                case 4:
                    label_Step_4_Status_Verify_EAS_Project_Not_Active.Text = Step_4_Result;
                    break;
                case 5:
                    label_Step_5_Status_Verify_EAS_Project_Exists.Text = Step_5_Result;
                    break;
                case 6:
                    label_Step_6_Status_Verify_Network_Time_Server.Text = Step_6_Result;
                    break;
                case 7:
                    label_Step_7_Status_Verify_EAS_Audio_In_Set_To_AES_EBU.Text = Step_7_Result;
                    break;
                case 8:
                    label_Step_8_Status_Check_FTP_Server.Text = Step_8_Result;
                    break;
                case 9:
                    label_Step_9_Status_Check_EAS_NET_ALERT_Params.Text = Step_9_Result;
                    break;
                case 10:
                    label_Step_10_Status_Check_EAS_TEST_Flag.Text = Step_10_Result;
                    break;
                default:
                    break;
            }
        }// backgroundWorker_Test_ProgressChanged

        /// <summary>
        /// Shows the toggle only when step 10 produced text. Example: "OK - EAS TEST MODE Not
        /// Active" makes the button offer Turn ON, while "EAS TEST MODE Active" or "n/a" (step 10
        /// threw) makes it offer Turn OFF. These texts must stay identical to the ones
        /// Click_button_TurnOnOff_EAS_TEST_Mode compares against.
        /// </summary>
        private void backgroundWorker_Test_Completed(object sender, RunWorkerCompletedEventArgs e)
        {
            if (Step_10_Result.Length > 0)
            {
                if (Step_10_Result.StartsWith("OK -"))
                {
                    button_TurnOnOff_EAS_TEST_Mode.Text = "Turn ON EAS_TEST Mode";
                }
                else
                {
                    button_TurnOnOff_EAS_TEST_Mode.Text = "Turn OFF EAS_TEST Mode";
                }
                button_TurnOnOff_EAS_TEST_Mode.Visible = true;
            }
        }//backgroundWorker_Test_Completed

        /// <summary>
        /// Asks for the DASDEC IP in a modal dialog, then has the BridarixTV ping that address and
        /// report back. Cancelling the dialog gives "n/a". No default is set first, so when the
        /// connection attempt fails Step_1_Result keeps its earlier value, which is null on the
        /// first run, and the label becomes blank.
        /// </summary>
        private void runStep1_Ping(string sBridarixTVIP, ref Utilities mUtil)
        {
            try
            {
                if (!mbVersionError)
                {
                    // Show the Ping IP Entry dialog Form
                    EnterIP testInputIPDialog = new EnterIP(msLast_DASDEC_Ping_IP);
                    if (testInputIPDialog.ShowDialog() == DialogResult.OK)
                    {
                        // Kept as typed, without trimming, so the next dialog opens with it; the
                        // command below sends the trimmed text.
                        msLast_DASDEC_Ping_IP = testInputIPDialog.textBox_IP.Text;
                        if (mUtil.ConnectToQuaveZa(sBridarixTVIP))
                        {
                            string sXmitBuf = "\\RC\\ping\\" + testInputIPDialog.textBox_IP.Text.Trim() + "\\\\";

                            mUtil.LclEthernetIO.SendText(sXmitBuf);

                            String str = mUtil.LclEthernetIO.GetStringFromChyTV();
                            // The connection serves one request and reply, then it is closed and
                            // the reference dropped. Later steps call ConnectToBridarixTV again
                            // before sending.
                            mUtil.LclEthernetIO.DisConnect();
                            mUtil.LclEthernetIO = null;

                            // Only the exact reply "success" passes; any other reply, including an
                            // empty one, is reported as failed.
                            if (str == "success")
                            {
                                Step_1_Result = "OK";
                            }
                            else
                            {
                                Step_1_Result = "failed";
                            }
                        }// if: BridarixTV connected
                    }
                    else
                    {
                        Step_1_Result = "n/a";
                    }
                }
                else
                {
                    Step_1_Result = "n/a  BridarixTV version error";
                }
            }
            catch (Exception e) { Utilities.CaptureException(e, "Form_EAS_NET_Troubleshooter::" + MethodBase.GetCurrentMethod().Name); }
        }// runStep1_Ping

        /// <summary>
        /// Reads only the locally held EAS-NET setting, so it runs even when mbVersionError is set.
        /// A null settings object throws, the exception is caught, and the result stays "n/a".
        /// </summary>
        private void runStep2_EAS_NET_Checked()
        {
            Step_2_Result = "n/a";

            try
            {
                if (mFormSettings.mBridarixTV_HD_250_Settings.EAS_NET)
                {
                    Step_2_Result = "OK";
                }
                else
                {
                    Step_2_Result = "Check EAS-NET box";
                }
            }
            catch (Exception e) { Utilities.CaptureException(e, "Form_EAS_NET_Troubleshooter::" + MethodBase.GetCurrentMethod().Name); }
        }// runStep2_EAS_NET_Checked

        /// <summary>
        /// Lists the EAS text folder on the BridarixTV and finds the newest EAS_NET_ALERT file by
        /// the timestamp in its name, storing that name for step 9. The step passes as soon as any
        /// one name parses, whatever its date.
        /// </summary>
        private void runStep3_Check_For_EAS_NET_ALERT()
        {
            Step_3_Result = "n/a";
            try
            {
                if (!mbVersionError)
                {
                    string sReturnedSubDirectoryList = "";
                    // Clearing it here means step 9 downloads nothing, and keeps "n/a", when this
                    // run finds no file.
                    m_sEAS_NET_ALERT_TEXT_File_Found = ""; // clear name of newest EAS_NET_ALERT.txt file

                    // Get list of files from EAS/text directory.
                    msBridarixTVTextFolderPath = Get_BridarixTVProjectTextSubFolder();
                    // msBridarixTVTextFolderPath is set just above, so step 9 downloads from the
                    // same folder that is listed here.
                    mFormSettings.GetBridarixTV_Folder(msBridarixTVTextFolderPath, ref sReturnedSubDirectoryList);
                    // The listing is separated by '\0'. Entries containing '*' split into more
                    // than one part and are skipped, and the . and .. entries are dropped. Empty
                    // entries are kept, but they can never pass the alert name test below.
                    string[] splitArray1 = sReturnedSubDirectoryList.Split(new char[] { '\0' });
                    foreach (var subpath in splitArray1)
                    {
                        string[] splitter = subpath.Split(new char[] { '*' });
                        if (splitter.Count() == 1)
                        {
                            string SubDirectory = splitter[0].Trim();
                            if ((SubDirectory != ".") && (SubDirectory != ".."))
                            {
                                FileEntry fe = new FileEntry();
                                fe.FileName = SubDirectory.Trim();
                                fe.FileSize = "";
                                TextFileList.Add(fe);
                            }
                        }
                    }

                    bool bEAS_NET_ALERT_TEXT_File_Found = false;
                    // Baseline for the comparison below, so any name dated after it becomes the
                    // newest.
                    EAS_NET_ALERT_TEXT_File_Found_Time = new DateTime(1970, 1, 1, 0, 0, 0);

                    // Search for most current file named like: EAS_NET_ALERT_20181109_083001.txt
                    for (int j = 0; j < TextFileList.Count; j++)
                    {
                        // Length 33 is the pattern shown above: 14 characters for EAS_NET_ALERT_,
                        // 8 for the date, 1 underscore, 6 for the time and 4 for .txt. The offsets
                        // below skip the underscore at index 22; for
                        // EAS_NET_ALERT_20181109_083001.txt they give 2018, 11, 09, 08, 30 and 01.
                        if (TextFileList[j].FileName.StartsWith("EAS_NET_ALERT_") && (TextFileList[j].FileName.Length == 33))
                        {
                            string FileYear = TextFileList[j].FileName.Substring(14, 4);
                            string FileMonth = TextFileList[j].FileName.Substring(18, 2);
                            string FileDay = TextFileList[j].FileName.Substring(20, 2);
                            string FileHour = TextFileList[j].FileName.Substring(23, 2);
                            string FileMinute = TextFileList[j].FileName.Substring(25, 2);
                            string FileSecond = TextFileList[j].FileName.Substring(27, 2);

                            int iFileYear = 0;
                            int iFileMonth = 0;
                            int iFileDay = 0;
                            int iFileHour = 0;
                            int iFileMinute = 0;
                            int iFileSecond = 0;
                            bool bGG1 = Int32.TryParse(FileYear, out iFileYear);
                            bool bGG2 = Int32.TryParse(FileMonth, out iFileMonth);
                            bool bGG3 = Int32.TryParse(FileDay, out iFileDay);
                            bool bGG4 = Int32.TryParse(FileHour, out iFileHour);
                            bool bGG5 = Int32.TryParse(FileMinute, out iFileMinute);
                            bool bGG6 = Int32.TryParse(FileSecond, out iFileSecond);
                            // All six parts must parse. A value that parses but is out of range,
                            // such as month 13, makes the DateTime constructor throw; that ends
                            // the loop in the catch with the result still "n/a".
                            if (bGG1 && bGG2 && bGG3 && bGG4 && bGG5 && bGG6)
                            {
                                bEAS_NET_ALERT_TEXT_File_Found = true;
                                DateTime tNewTime = new DateTime(iFileYear, iFileMonth, iFileDay, iFileHour, iFileMinute, iFileSecond);
                                // The comparison is strictly greater, so of two names with the
                                // same time the first one listed is kept.
                                if (tNewTime > EAS_NET_ALERT_TEXT_File_Found_Time)
                                {
                                    EAS_NET_ALERT_TEXT_File_Found_Time = tNewTime;
                                    m_sEAS_NET_ALERT_TEXT_File_Found = TextFileList[j].FileName;
                                }
                            }
                        }
                    }// for

                    // Found means at least one name parsed, not that the newest file is recent.
                    if (bEAS_NET_ALERT_TEXT_File_Found)
                    {
                        Step_3_Result = "OK";
                    }
                    else
                    {
                        Step_3_Result = "EAS_NET_ALERT*.txt not found!";
                    }
                }
                else
                {
                    Step_3_Result = "n/a BridarixTV version error";
                }
            }
            catch (Exception e) { Utilities.CaptureException(e, "Form_EAS_NET_Troubleshooter::" + MethodBase.GetCurrentMethod().Name); }
            finally { TextFileList.Clear(); }
        }// runStep3_Check_For_EAS_NET_ALERT

        /// <summary>
        /// Asks the BridarixTV for its current project name and fails only on the exact name "EAS",
        /// so a different case such as "eas" passes. It does not look at mbVersionError and runs on
        /// any version.
        /// </summary>
        private void runStep4_Verify_EAS_Project_NOT_Active()
        {
            Step_4_Result = "n/a";
            try
            {
                if (myUtil.GetBridarixTVDiagnosticItem(BridarixTVIP, "m_szCurrentProjectName") != "EAS")
                {
                    Step_4_Result = "OK";
                }
                else
                {
                    Step_4_Result = "EAS Cannot Be Used as Current Project.";
                }
            }
            catch (Exception e) { Utilities.CaptureException(e, "Form_EAS_NET_Troubleshooter::" + MethodBase.GetCurrentMethod().Name); }
        }// runStep4_Verify_EAS_Project_NOT_Active

        /// <summary>
        /// Requires both that the settings report an EAS project and that its required pages and
        /// text files are present. Missing names are logged one by one by the match helpers, which
        /// is the log the "see BridarixTV Tools Log" text refers to.
        /// </summary>
        private void runStep5_Verify_EAS_Project_Exists(string sBridarixTVIP)
        {
            Step_5_Result = "n/a";
            try
            {
                if (mFormSettings.Verify_EAS_Project_Exists())
                {
                    if (Verify_EAS_Project_Files_Exist(sBridarixTVIP))
                    {
                        Step_5_Result = "OK";
                    }
                    else
                    {
                        Step_5_Result = "missing files - see BridarixTV Tools Log";
                    }
                }
                else
                {
                    Step_5_Result = "EAS Project Not Found";
                }
            }
            catch (Exception e) { Utilities.CaptureException(e, "Form_EAS_NET_Troubleshooter::" + MethodBase.GetCurrentMethod().Name); }
            finally { ProjectsList.Clear(); }
        }// runStep5_Verify_EAS_Project_Exists

        /// <summary>
        /// Uses the same one-request connection pattern as step 1, sending the ntpd status command;
        /// only the reply "success" is reported OK. If the connection cannot be opened, the result
        /// stays "n/a".
        /// </summary>
        private void runStep6_Verify_Network_Time_Server(string sBridarixTVIP, ref Utilities mUtil)
        {
            Step_6_Result = "n/a";
            try
            {
                if (!mbVersionError)
                {
                    if (mUtil.ConnectToQuaveZa(sBridarixTVIP))
                    {
                        string sXmitBuf = "\\RC\\ntpd\\ status\\\\";

                        mUtil.LclEthernetIO.SendText(sXmitBuf);

                        String str = mUtil.LclEthernetIO.GetStringFromChyTV();
                        mUtil.LclEthernetIO.DisConnect();
                        mUtil.LclEthernetIO = null;

                        if (str == "success")
                        {
                            Step_6_Result = "OK";
                        }
                        else
                        {
                            Step_6_Result = "failed";
                        }
                    }// if: BridarixTV connected
                }
                else
                {
                    Step_6_Result = "n/a BridarixTV version error";
                }
            }
            catch (Exception e) { Utilities.CaptureException(e, "Form_EAS_NET_Troubleshooter::" + MethodBase.GetCurrentMethod().Name); }
        }// runStep6_Verify_Network_Time_Server

        /// <summary>
        /// Passes only on the exact diagnostic value "AES/EBU BNC". Any other value, including an
        /// empty one, is shown as the result itself, so the label tells the user the current audio
        /// input.
        /// </summary>
        private void runStep7_Verify_AES_EBU_Audio()
        {
            Step_7_Result = "n/a";
            try
            {
                if (!mbVersionError)
                {
                    string s = myUtil.GetBridarixTVDiagnosticItem(BridarixTVIP, "m_szEASAudioIn");
                    if (s == "AES/EBU BNC")
                    {
                        Step_7_Result = "OK";
                    }
                    else
                    {
                        Step_7_Result = s;
                    }
                }
                else
                {
                    Step_7_Result = "n/a BridarixTV version error";
                }
            }
            catch (Exception e) { Utilities.CaptureException(e, "Form_EAS_NET_Troubleshooter::" + MethodBase.GetCurrentMethod().Name); }
        }// runStep7_Verify_AES_EBU_Audio

        /// <summary>
        /// Checks the FTP server status with the same connect, send, read and disconnect sequence
        /// as steps 1 and 6; only "success" counts as OK.
        /// </summary>
        private void runStep8_Check_FTP_Server(string sBridarixTVIP, ref Utilities mUtil)
        {
            Step_8_Result = "n/a";
            try
            {
                if (!mbVersionError)
                {
                    if (mUtil.ConnectToQuaveZa(sBridarixTVIP))
                    {
                        string sXmitBuf = "\\RC\\status\\proftpd\\\\";

                        mUtil.LclEthernetIO.SendText(sXmitBuf);

                        String str = mUtil.LclEthernetIO.GetStringFromChyTV();
                        mUtil.LclEthernetIO.DisConnect();
                        mUtil.LclEthernetIO = null;

                        if (str == "success")
                        {
                            Step_8_Result = "OK";
                        }
                        else
                        {
                            Step_8_Result = "failed";
                        }
                    }// if: BridarixTV connected
                }
                else
                {
                    Step_8_Result = "n/a BridarixTV version error";
                }
            }
            catch (Exception e) { Utilities.CaptureException(e, "Form_EAS_NET_Troubleshooter::" + MethodBase.GetCurrentMethod().Name); }
        }// runStep8_Check_FTP_Server

        /// <summary>
        /// Downloads the alert file chosen by step 3 into the temp folder and checks the required
        /// keys in a fixed order, reporting only the first one missing. If step 3 found no file or
        /// GetFileFromChyTV returns false, the result stays "n/a".
        /// </summary>
        private void runStep9_Check_Check_EAS_NET_ALERT_Params(string sBridarixTVIP, ref Utilities mUtil)
        {
            Step_9_Result = "n/a";
            try
            {
                if (!mbVersionError)
                {
                    if (m_sEAS_NET_ALERT_TEXT_File_Found.Contains("EAS_NET_ALERT"))
                    {
                        // Joined with '/' because the path is on the BridarixTV; the local copy
                        // keeps the same file name inside the system temp folder.
                        string sFile = msBridarixTVTextFolderPath + @"/" + m_sEAS_NET_ALERT_TEXT_File_Found;
                        string localFilePath = Path.GetTempPath() + m_sEAS_NET_ALERT_TEXT_File_Found;

                        if (mFormSettings.m_Devices.GetFileFromChyTV(sBridarixTVIP, sFile, localFilePath))
                        {
                            string[] EAS_NET_ALERT_TEXT_File_Lines = System.IO.File.ReadAllLines(localFilePath, Encoding.UTF8);

                            // Each key is tested against the start of every line. Most keys accept
                            // either an underscore or a dot spelling. The event type test further
                            // down also sets msEventType as a side effect, and the video stop time
                            // test after it depends on that value.
                            if (!FindEASString(EAS_NET_ALERT_TEXT_File_Lines, "EAS.TYPE"))
                            {
                                Step_9_Result = "failed - EAS.TYPE not found.";
                            }
                            else if (!FindEASString(EAS_NET_ALERT_TEXT_File_Lines, "EAS.ALERT_EVENT.TYPE") && !FindEASString(EAS_NET_ALERT_TEXT_File_Lines, "EAS.EVENT.TYPE"))
                            {
                                Step_9_Result = "failed - EAS.ALERT_EVENT.TYPE not found.";
                            }
                            else if (!FindEASString(EAS_NET_ALERT_TEXT_File_Lines, "EAS.START_TIME") && !FindEASString(EAS_NET_ALERT_TEXT_File_Lines, "EAS.START.TIME"))
                            {
                                Step_9_Result = "failed - EAS.START_TIME not found.";
                            }
                            else if (!FindEASString(EAS_NET_ALERT_TEXT_File_Lines, "EAS.END_TIME") && !FindEASString(EAS_NET_ALERT_TEXT_File_Lines, "EAS.END.TIME"))
                            {
                                Step_9_Result = "failed - EAS.END_TIME not found.";
                            }
                            else if (!FindEASString(EAS_NET_ALERT_TEXT_File_Lines, "EAS.VIDEO.START_TIME") && !FindEASString(EAS_NET_ALERT_TEXT_File_Lines, "EAS.VIDEO.START.TIME"))
                            {
                                Step_9_Result = "failed - EAS.VIDEO.START_TIME not found.";
                            }
                            else if (!FindEASString(EAS_NET_ALERT_TEXT_File_Lines, "EAS.VIDEO.STOP_TIME") && !FindEASString(EAS_NET_ALERT_TEXT_File_Lines, "EAS.VIDEO.STOP.TIME") && !FindEASString(EAS_NET_ALERT_TEXT_File_Lines, "EAS.VIDEO.END.TIME") && (msEventType != "'START LIVE'") && (msEventType != "'STOP LIVE'"))
                            {
                                // Reached only when all three stop time spellings are missing and
                                // the event type is neither 'START LIVE' nor 'STOP LIVE', with the
                                // quotes included as stored in msEventType.
                                Step_9_Result = "failed - EAS.VIDEO.STOP_TIME not found.";
                            }
                            else if (!FindEASString(EAS_NET_ALERT_TEXT_File_Lines, "EAS.DURATION"))
                            {
                                Step_9_Result = "failed - EAS.DURATION not found.";
                            }
                            else if (!FindEASString(EAS_NET_ALERT_TEXT_File_Lines, "EAS.TYPE.SEVERITY"))
                            {
                                Step_9_Result = "failed - EAS.TYPE.SEVERITY not found.";
                            }
                            else if (!FindEASString(EAS_NET_ALERT_TEXT_File_Lines, "EAS.LANG"))
                            {
                                Step_9_Result = "failed - EAS.ALERT_EVENT.LANG not found.";
                            }
                            else if (!FindEASString(EAS_NET_ALERT_TEXT_File_Lines, "EAS.TRANSLATION"))
                            {
                                Step_9_Result = "failed - EAS.TRANSLATION not found.";
                            }
                            else
                            {
                                Step_9_Result = "OK";
                            }
                        }// if: Got a copy of the last EAS_NET_ALERT text file.
                    }// if: Some EAS_NET_ALERT txt files exist in BridarixTV EAS/text directory
                }
                else
                {
                    Step_9_Result = "n/a BridarixTV version error";
                }
            }
            catch (Exception e) { Utilities.CaptureException(e, "Form_EAS_NET_Troubleshooter::" + MethodBase.GetCurrentMethod().Name); }
        }// runStep9_Check_Check_EAS_NET_ALERT_Params

        /// <summary>
        /// Runs when the form first appears. The version check sets mbVersionError before
        /// RunWorkerAsync, and the message box is modal, so the worker starts only after the user
        /// dismisses it. Example: major HD250BB with minor 98 sets the error, while minor 99 does
        /// not. This method never sets the error for other major versions.
        /// </summary>
        private void Shown_Form_EAS_NET_Troubleshooter(object sender, EventArgs e)
        {
            try
            {
                // check version of BridarixTV system
                mbVersionError = false;
                if (mFormSettings.BridarixTV_MajorVer == Utilities.HD250BB)
                {
                    if (mFormSettings.BridarixTV_MinorVer < 99)
                    {
                        mbVersionError = true;
                        string s1 = "BridarixTV Version must be " + Utilities.HD250BB.ToString() + ".99 or higher for all these tests to work.";
                        MessageBox.Show(this, s1, "Verify BridarixTV Version");
                    }
                }
                else if (mFormSettings.BridarixTV_MajorVer == Utilities.HD250ALERT)
                {
                    if (mFormSettings.BridarixTV_MinorVer < 51)
                    {
                        mbVersionError = true;
                        string s1 = "BridarixTV Version must be " + Utilities.HD250ALERT.ToString() + ".51 or higher for all these tests to work.";
                        MessageBox.Show(this, s1, "Verify BridarixTV Version");
                    }
                }

                backgroundWorker_Test.RunWorkerAsync();
            }
            catch (Exception e1) { Utilities.CaptureException(e1, "Form_EAS_NET_Troubleshooter::" + MethodBase.GetCurrentMethod().Name); }
        }// Shown_Form_EAS_NET_Troubleshooter

        /// <summary>
        /// Returns true when any line starts with the key followed by " =". Appending " =" stops a
        /// short key from matching a longer one: "EAS.TYPE" would otherwise also match a line
        /// "EAS.TYPE.SEVERITY = 3". Only the first matching line is used. The parameter is a local
        /// reference, so the caller's key is unchanged.
        /// </summary>
        private bool FindEASString(string[] sEAS_NET_ALERT_TEXT_File_Lines, string s_EAS_Control)
        {
            bool bFindEASString = false;

            try
            {
                // append " =" to string
                s_EAS_Control += " ="; 

                // look for the first line that starts with the control name
                foreach (var sLine in sEAS_NET_ALERT_TEXT_File_Lines)
                {
                    if (sLine.StartsWith(s_EAS_Control))
                    {
                        bFindEASString = true;
                        if ((s_EAS_Control == "EAS.ALERT_EVENT.TYPE ="))
                        {
                            // Takes the text between the first and second '=', trimmed; for
                            // EAS.EVENT.TYPE = 'START LIVE' that is 'START LIVE' with its quotes.
                            string[] parts = sLine.Split(new char[] { '=' });
                            if (parts.Length > 1)
                            {
                                msEventType = parts[1].Trim();
                            }
                        }
                        else if ((s_EAS_Control == "EAS.EVENT.TYPE ="))
                        {
                            string[] parts = sLine.Split(new char[] { '=' });
                            if (parts.Length > 1)
                            {
                                msEventType = parts[1].Trim();
                            }
                        }
                        
                        break;
                    }
                }// foreach
            }
            catch(Exception e1)
            {
                Utilities.CaptureException(e1, "Form_EAS_NET_Troubleshooter::" + MethodBase.GetCurrentMethod().Name);
            }

            return bFindEASString;
        }// FindEASString

        /// <summary>
        /// Builds the EAS text folder path from the device's project base folder when the EAS
        /// project's subfolder list contains "text" in any case. Otherwise, or on any exception, it
        /// returns /data/EAS/text. The matched entry is used as listed, so with base /p and entry
        /// Text the result is /p/EAS/Text. Entries are not trimmed, so " text" after a comma and
        /// space would not match.
        /// </summary>
        private string Get_BridarixTVProjectTextSubFolder()
        {
            string ProjectSubFolder = "/data/EAS/text";

            try
            {
                string ProjectsBasePath = mFormSettings.m_Devices.GetDeviceProjectBaseFolder();
                string xProjectBasePath = ProjectsBasePath + @"/EAS";
                string sReturnedSubDirectoryList = "";

                mFormSettings.m_Devices.GetProjectSubFoldersFTP("EAS", ref sReturnedSubDirectoryList);
                string[] splitArray1 = sReturnedSubDirectoryList.Split(new char[] { ',' });
                foreach (var directory in splitArray1)
                {
                    if (string.Equals(directory, "text", StringComparison.CurrentCultureIgnoreCase))
                    {
                        // store subfolder
                        ProjectSubFolder = xProjectBasePath + "/" + directory;
                        break;
                    }
                }
            }
            catch(Exception e1)
            {
                Utilities.CaptureException(e1, "Form_EAS_NET_Troubleshooter::" + MethodBase.GetCurrentMethod().Name);
            }

            return ProjectSubFolder;
        }//Get_BridarixTVProjectTextSubFolder

        /// <summary>
        /// Opens the help topic keyed by this form's name when the title-bar help button is
        /// clicked.
        /// </summary>
        private void HelpButtonClicked_Form_EAS_NET_Troubleshooter(object sender, CancelEventArgs e)
        {
            try
            {
                JalmeMex.Utilities.ShowHelp("Form_EAS_NET_Troubleshooter");
            }
            catch (Exception e1) { Utilities.CaptureException(e1, "Form_EAS_NET_Troubleshooter::" + MethodBase.GetCurrentMethod().Name); }
        }// HelpButtonClicked_Form_EAS_NET_Troubleshooter

        /// <summary>
        /// Only the exact conf item "EAS_TEST=ON" counts as active; any other return, including an
        /// empty one, is reported as not active. An exception leaves "n/a", which
        /// backgroundWorker_Test_Completed handles the same as active, so the button offers Turn
        /// OFF.
        /// </summary>
        private void runStep10_Check_EAS_TEST_Flag(string sBridarixTVIP, ref Utilities mUtil)
        {
            Step_10_Result = "n/a";
            try
            {
                if (mFormSettings.m_Devices.GetBridarixTVConfFileItem(sBridarixTVIP, "EAS_TEST") == "EAS_TEST=ON")
                {
                    Step_10_Result = "EAS TEST MODE Active";
                }
                else
                {
                    Step_10_Result = "OK - EAS TEST MODE Not Active";
                }
            }
            catch (Exception e) { Utilities.CaptureException(e, "Form_EAS_NET_Troubleshooter::" + MethodBase.GetCurrentMethod().Name); }
        }// runStep10_Check_EAS_TEST_Flag

        /// <summary>
        /// Acts only when the button text exactly equals one of the two texts set by
        /// backgroundWorker_Test_Completed. Step 10 is not run again to confirm the change: the
        /// label is rewritten directly and the button hidden until the tests run again.
        /// </summary>
        private void Click_button_TurnOnOff_EAS_TEST_Mode(object sender, EventArgs e)
        {
            try
            {
                if (button_TurnOnOff_EAS_TEST_Mode.Text == "Turn OFF EAS_TEST Mode")
                {
                    // turn off EAS_TEST flag by writing to conf file
                    mFormSettings.m_Devices.SetBridarixTVConfFileItem(BridarixTVIP, "EAS_TEST", "OFF");
                    // turn off EAS_TEST flag on the running system
                    mFormSettings.SendText("\\SD\\m_bEAS_TEST\\false\\\\");
                    button_TurnOnOff_EAS_TEST_Mode.Visible = false;
                    label_Step_10_Status_Check_EAS_TEST_Flag.Text = "OK - EAS TEST MODE Not Active";
                }
                else if (button_TurnOnOff_EAS_TEST_Mode.Text == "Turn ON EAS_TEST Mode")
                {
                    // turn on EAS_TEST flag by writing to conf file
                    mFormSettings.m_Devices.SetBridarixTVConfFileItem(BridarixTVIP, "EAS_TEST", "ON");
                    // turn on EAS_TEST flag on the running system
                    mFormSettings.SendText("\\SD\\m_bEAS_TEST\\true\\\\");
                    button_TurnOnOff_EAS_TEST_Mode.Visible = false;
                    label_Step_10_Status_Check_EAS_TEST_Flag.Text = "OK - EAS TEST MODE Active";
                }
            }
            catch (Exception e1) { Utilities.CaptureException(e1, "Form_EAS_NET_Troubleshooter::" + MethodBase.GetCurrentMethod().Name); }
        }// Click_button_TurnOnOff_EAS_TEST_Mode

        /// <summary>
        /// Same lookup as Get_BridarixTVProjectTextSubFolder, but for the "pages" entry and with
        /// /data/EAS/pages as the fallback. Each call requests the subfolder list again.
        /// </summary>
        private string Get_BridarixTVProjectPagesSubFolder()
        {
            string ProjectSubFolder = "/data/EAS/pages";

            try
            {
                string ProjectsBasePath = mFormSettings.m_Devices.GetDeviceProjectBaseFolder();
                string xProjectBasePath = ProjectsBasePath + @"/EAS";
                string sReturnedSubDirectoryList = "";

                mFormSettings.m_Devices.GetProjectSubFoldersFTP("EAS", ref sReturnedSubDirectoryList);
                string[] splitArray1 = sReturnedSubDirectoryList.Split(new char[] { ',' });
                foreach (var directory in splitArray1)
                {
                    if (string.Equals(directory, "pages", StringComparison.CurrentCultureIgnoreCase))
                    {
                        // store subfolder
                        ProjectSubFolder = xProjectBasePath + "/" + directory;
                        break;
                    }
                }
            }
            catch (Exception e1)
            {
                Utilities.CaptureException(e1, "Form_EAS_NET_Troubleshooter::" + MethodBase.GetCurrentMethod().Name);
            }

            return ProjectSubFolder;
        }//Get_BridarixTVProjectPagesSubFolder

        /// <summary>
        /// Lists the EAS pages and text folders, keeping names other than ., .. and empty entries,
        /// then checks each folder against its required set. Both match helpers run before their
        /// results are combined, so a missing file in the text folder is logged even when the pages
        /// check has already failed. Both scratch lists are cleared in finally so the next step
        /// finds them empty.
        /// </summary>
        internal bool Verify_EAS_Project_Files_Exist(string sBridarixTVIP)
        {
            bool bVerify_EAS_Project_Files = false;
            try
            {
                string sReturnedSubDirectoryList = "";

                string ProjectSubFolder = Get_BridarixTVProjectPagesSubFolder();
                mFormSettings.GetBridarixTV_Folder(ProjectSubFolder, ref sReturnedSubDirectoryList);
                string[] splitArray1 = sReturnedSubDirectoryList.Split(new char[] { '\0' });
                foreach (var subpath in splitArray1)
                {
                    string[] splitter = subpath.Split(new char[] { '*' });
                    if (splitter.Count() == 1)
                    {
                        string SubDirectory = splitter[0].Trim();
                        // Unlike the step 3 listing, empty names are dropped here.
                        if ((SubDirectory != ".") && (SubDirectory != "..") && (SubDirectory.Trim().Length>0))
                        {
                            FileEntry fe = new FileEntry();
                            fe.FileName = SubDirectory.Trim();
                            fe.FileSize = "";
                            PagesFileList.Add(fe);
                        }
                    }
                }

                sReturnedSubDirectoryList = "";
                string ProjectTextFolder = Get_BridarixTVProjectTextSubFolder();
                mFormSettings.GetBridarixTV_Folder(ProjectTextFolder, ref sReturnedSubDirectoryList);
                string[] splitArray2 = sReturnedSubDirectoryList.Split(new char[] { '\0' });
                foreach (var subpath in splitArray2)
                {
                    string[] splitter = subpath.Split(new char[] { '*' });
                    if (splitter.Count() == 1)
                    {
                        string SubDirectory = splitter[0].Trim();
                        if ((SubDirectory != ".") && (SubDirectory != "..") && (SubDirectory.Trim().Length > 0))
                        {
                            FileEntry fe = new FileEntry();
                            fe.FileName = SubDirectory.Trim();
                            fe.FileSize = "";
                            TextFileList.Add(fe);
                        }
                    }
                }

                bool bGood1 = PagesFilesMatch(PagesFileList);
                bool bGood2 = TextFilesMatch(TextFileList);
                if (bGood1 && bGood2)
                {
                    bVerify_EAS_Project_Files = true;
                }
            }
            catch (Exception e1)
            {
                Utilities.CaptureException(e1, "Form_EAS_NET_Troubleshooter::" + MethodBase.GetCurrentMethod().Name);
            }
            finally
            {
                PagesFileList.Clear();
                TextFileList.Clear();
            }

            return bVerify_EAS_Project_Files;
        }// Verify_EAS_Project_Files_Exist

        /// <summary>
        /// Checks that each of the 67 required page names is in the listed pages folder, logging
        /// every missing name instead of stopping at the first. One FileEntry is reused as the
        /// search key with only its FileName changed, so List.Contains relies on FileEntry's Equals
        /// for the match.
        /// </summary>
        private bool PagesFilesMatch(List<FileEntry> pagesFileList)
        {
            bool bFilesMatch = true;

            List<string> PagesList = new List<string>();

            try
            {
                PagesList.Add("1.ctv");
                PagesList.Add("2.ctv");
                PagesList.Add("3.ctv");
                PagesList.Add("a.ctv");
                PagesList.Add("e.ctv");
                PagesList.Add("h.ctv");
                PagesList.Add("s.ctv");
                PagesList.Add("t.ctv");
                PagesList.Add("w.ctv");
                PagesList.Add("ADR.ctv");
                PagesList.Add("AVA.ctv");
                PagesList.Add("AVW.ctv");
                PagesList.Add("BLU.ctv");
                PagesList.Add("Bug.ctv");
                PagesList.Add("BZW.ctv");
                PagesList.Add("CAE.ctv");
                PagesList.Add("CDW.ctv");
                PagesList.Add("CEM.ctv");
                PagesList.Add("CFA.ctv");
                PagesList.Add("CFW.ctv");
                PagesList.Add("DMO.ctv");
                PagesList.Add("DSW.ctv");
                PagesList.Add("EAN.ctv");
                PagesList.Add("EQW.ctv");
                PagesList.Add("EVI.ctv");
                PagesList.Add("EWW.ctv");
                PagesList.Add("FFA.ctv");
                PagesList.Add("FFS.ctv");
                PagesList.Add("FFW.ctv");
                PagesList.Add("FLA.ctv");
                PagesList.Add("FLS.ctv");
                PagesList.Add("FLW.ctv");
                PagesList.Add("FRW.ctv");
                PagesList.Add("HD250_Bug.ctv");
                PagesList.Add("HLS.ctv");
                PagesList.Add("HMW.ctv");
                PagesList.Add("HUA.ctv");
                PagesList.Add("HUW.ctv");
                PagesList.Add("HWA.ctv");
                PagesList.Add("HWW.ctv");
                PagesList.Add("LAE.ctv");
                PagesList.Add("LEW.ctv");
                PagesList.Add("NIC.ctv");
                PagesList.Add("NMN.ctv");
                PagesList.Add("NPT.ctv");
                PagesList.Add("NUW.ctv");
                PagesList.Add("RHW.ctv");
                PagesList.Add("RMT.ctv");
                PagesList.Add("RWT.ctv");
                PagesList.Add("SMW.ctv");
                PagesList.Add("SPS.ctv");
                PagesList.Add("SPW.ctv");
                PagesList.Add("SSA.ctv");
                PagesList.Add("SSW.ctv");
                PagesList.Add("SVA.ctv");
                PagesList.Add("SVR.ctv");
                PagesList.Add("SVS.ctv");
                PagesList.Add("TOA.ctv");
                PagesList.Add("TOE.ctv");
                PagesList.Add("TOR.ctv");
                PagesList.Add("TRA.ctv");
                PagesList.Add("TRW.ctv");
                PagesList.Add("TSA.ctv");
                PagesList.Add("TSW.ctv");
                PagesList.Add("VOW.ctv");
                PagesList.Add("WSA.ctv");
                PagesList.Add("WSW.ctv");

                FileEntry fe = new FileEntry();
                foreach (var file in PagesList)
                {
                    fe.FileName = file;
                    if(!pagesFileList.Contains(fe))
                    {
                        bFilesMatch = false;
                        // EAS Project file not found, writing message to the BridarixTV Tools log
                        Utilities.CaptureException( new Exception("EAS File Not Found: pages/" + fe.FileName));
                    }
                }
            }
            catch (Exception e1)
            {
                Utilities.CaptureException(e1, "Form_EAS_NET_Troubleshooter::" + MethodBase.GetCurrentMethod().Name);
            }
            finally
            {
                PagesList.Clear();
            }

            return bFilesMatch;
        }// PagesFilesMatch

        /// <summary>
        /// Same check as PagesFilesMatch for the text folder, where the only required file is "EAS
        /// Event Codes.csv". The local TextFileList hides the form's property of the same name, so
        /// the finally block clears only this local list; Verify_EAS_Project_Files_Exist clears the
        /// property.
        /// </summary>
        private bool TextFilesMatch(List<FileEntry> textFileList)
        {
            bool bFilesMatch = true;

            List<string> TextFileList = new List<string>();

            try
            {
                TextFileList.Add("EAS Event Codes.csv");

                FileEntry fe = new FileEntry();
                foreach (var file in TextFileList)
                {
                    fe.FileName = file;
                    if (!textFileList.Contains(fe))
                    {
                        bFilesMatch = false;
                        // EAS Project file not found, writing message to the BridarixTV Tools log
                        Utilities.CaptureException(new Exception("EAS File Not Found: text/" + fe.FileName));
                    }
                }
            }
            catch (Exception e1)
            {
                Utilities.CaptureException(e1, "Form_EAS_NET_Troubleshooter::" + MethodBase.GetCurrentMethod().Name);
            }
            finally
            {
                TextFileList.Clear();
            }

            return bFilesMatch;
        }// TextFilesMatch
    }// Form_EAS_NET_Troubleshooter
}// namespace JalmeMex
