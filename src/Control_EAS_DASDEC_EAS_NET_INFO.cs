/*
 * A WinForms user control that shows the EAS alert details a device reports through named
 * diagnostic queries made via the parent Control_EAS's utility object. LoadEAS_NET_Info starts a
 * background worker that reads the slower-changing items into string and long fields and reports
 * progress to the parent's progress bar. The completion handler copies those strings into the
 * labels, rearranges the parent's panels, shows this control and enables a one-second timer. Each
 * tick calls GetEAS_NET_Info, which reads the device's current time, subtracts it from the stored
 * times and colors the offset labels. Polling is gated by StopEAS_NET_Info and the settings tab,
 * and it halts when the control is hidden, left or made invisible.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace JalmeMex
{
    /// <summary>
    /// Class to display EAS-NET Message Info.
    /// </summary>
    public class Control_EAS_DASDEC_EAS_NET_INFO : UserControl
    {
        /// <summary>
        /// Parent control, set in the constructor and dereferenced by every handler. It supplies
        /// the settings form (selected tab, device version numbers), the device IP, the utility
        /// object used for diagnostics, and the progress bar and panels this control shows, hides
        /// or moves.
        /// </summary>
        internal Control_EAS mControl_EAS;
        private System.ComponentModel.IContainer components;

        private Panel panel_DASDEC;
        private Label label65;
        private Label label_EAS_Now_Time;
        private Label label_EAS_ICON_DisplayDuration;
        private Label label_EAS_Translation;
        private Label label_TransferEASProject;
        private Label label_EAS_Alert_Event_Type;
        private Label label_EAS_Type_Severity;
        private Label label_EAS_Duration;
        private Label label_EAS_Video_Stop_Time;
        private Label label_EAS_Video_Start_Time;
        private Label label_EAS_End_Time;
        private Label label_EAS_Start_Time;
        private Label label_EAS_Type;
        private Label label_EAS_Page;
        private Label label_EAS_NET_Info_Header;
        internal Label label_Info_EAS_Type;
        internal Label label_Info_EAS_Language;
        internal Label label_Info_EAS_Now_Time;
        internal Label label_Info_EAS_ICON_DisplayDuration;
        internal TextBox textBox_Info_EAS_Translation;
        internal ProgressBar progressBar_EAS_Project_Transfer;
        internal Label label_Info_EAS_Alert_Event_Type;
        internal Label label_Info_EAS_Type_Severity;
        internal Label label_Info_EAS_Duration;
        internal Label label_Info_EAS_Video_Stop_Time;
        internal Label label_Info_EAS_Video_Start_Time;
        internal Label label_Info_EAS_End_Time;
        internal Label label_Info_EAS_Start_Time;
        internal Label label_Info_EAS_Page;

        //DASDEC
        private ToolTip toolTip1;
        /// <summary>
        /// Set in InitializeComponent to a 1000 ms interval with timer_EAS_NET_Info_Tick attached.
        /// Only the completion handler and a successful tick enable it.
        /// </summary>
        internal Timer timer_EAS_NET_Info;
        /// <summary>
        /// Configured to report progress and accept cancellation. DoWork fills the staging strings
        /// and the stored times below.
        /// </summary>
        private System.ComponentModel.BackgroundWorker backgroundWorker_GetEASNetInfo;
        internal Label label_Info_EAS_Video_Stop_Time_Offset;
        internal Label label_Info_EAS_Video_Start_Time_Offset;
        internal Label label_Info_EAS_End_Time_Offset;
        internal Label label_Info_EAS_Start_Time_Offset;

        /// <summary>
        /// Staging text written by DoWork instead of the controls and copied into the labels by the
        /// completion handler. The fields start empty, so a label stays blank if its query was
        /// never reached.
        /// </summary>
        string label_Info_EAS_Type_Text = "";
        string label_Info_EAS_Start_Time_Text = "";
        string label_Info_EAS_End_Time_Text = "";
        string label_Info_EAS_Video_Start_Time_Text = "";
        string label_Info_EAS_Video_Stop_Time_Text = "";
        string label_Info_EAS_Duration_Text = "";
        string label_Info_EAS_Type_Severity_Text = "";
        string label_Info_EAS_Alert_Event_Type_Text = "";
        string textBox_Info_EAS_Translation_Text = "";
        string label_Info_EAS_Page_Text = "";
        string label_Info_EAS_Language_Text = "";
        string label_Info_EAS_Time_At_Alert_Notice_Text = "";

        /// <summary>
        /// Filled only when DoWork's second version gate passes. Otherwise they keep whatever an
        /// earlier load left, which is empty at first.
        /// </summary>
        string label_Info_EAS_AudioStreamURL_Text = "";
        string label_Info_EAS_AudioStreamType_Text = "";
        string label_Info_EAS_AudioStreamContent_Text = "";
        string label_Info_EAS_UserData_1_FontCodePage_Text = "";

        /// <summary>
        /// Epoch values parsed from the device's replies in DoWork. Int64.TryParse writes 0 when a
        /// reply is not a number.
        /// </summary>
        internal long iEAS_Start_Time = 0;
        internal long iEAS_End_Time = 0;
        internal long iEAS_Video_Start_Time = 0;
        internal long iEAS_Video_Stop_Time = 0;

        /// <summary>
        /// Each offset is a stored time minus the device's current time, recomputed on every tick.
        /// For example, a start of 1000 and a now of 1030 gives -30, which is shown in red.
        /// </summary>
        internal long iEAS_Start_Time_Offset = 0;
        internal long iEAS_End_Time_Offset = 0;
        internal long iEAS_Video_Start_Time_Offset = 0;
        internal long iEAS_Video_Stop_Time_Offset = 0;

        /// <summary>
        /// Device current time from the latest tick, used as the common base for all four offsets.
        /// </summary>
        internal long iEAS_BridarixTVNowTime_UTC = 0;

        /// <summary>
        /// Reset to 0 at the start of each load and parsed only on the versions DoWork checks. A
        /// value of 0 tells GetEAS_NET_Info to leave the notice offset untouched.
        /// </summary>
        internal long iEAS_BridarixTV_Time_At_Alert_Notice = 0;
        /// <summary>
        /// Start time minus the time at alert notice. While the notice time is 0, it keeps its
        /// previous value, and it starts at 0, which RefreshEASTimeDisplays shows as N/A.
        /// </summary>
        internal long iEAS_BridarixTV_Time_At_Alert_Notice_Offset = 0;

        internal Label label_Info_EAS_Time_At_Alert_Notice_Offset;
        internal Label label_Info_EAS_Time_At_Alert_Notice;
        private Label label1;
        internal Label label_Info_EAS_AudioStreamContent;
        internal Label label_Info_EAS_AudioStreamType;
        internal Label label_Info_EAS_AudioStreamURL;
        private Label label4;
        private Label label3;
        private Label label2;
        internal Label label_Info_EAS_UserData_1_FontCodePage;
        private Label label5;

        /// <summary>
        /// Starts true, so ticks do nothing until the completion handler clears it. VisibleChanged
        /// sets it true again when the control is hidden.
        /// </summary>
        public bool StopEAS_NET_Info { get; internal set; } = true;

        #region Control_EAS_DASDEC_EAS_NET_INFO
        /// <summary>
        /// This class does the EAS-NET Info GUI.
        /// </summary>
        /// <param name="control_EAS"></param>
        public Control_EAS_DASDEC_EAS_NET_INFO(Control_EAS control_EAS)
        {
            // If InitializeComponent throws, the exception only goes to Utilities.CaptureException
            // and the constructor still returns normally.
            try
            {
                InitializeComponent();
                mControl_EAS = control_EAS;
            }
            catch (Exception ex)
            {
                Utilities.CaptureException(ex, "Control_EAS_DASDEC::" + System.Reflection.MethodInfo.GetCurrentMethod().Name);
            }
        }
        #endregion

        #region timer_EAS_NET_Info_Tick
        /// <summary>
        /// Main time slot  to refresh EAS message information.
        /// </summary>
        private void timer_EAS_NET_Info_Tick(object sender, EventArgs e)
        {
            try
            {

                // Returns without touching the timer, so it keeps ticking but each tick is a
                // no-op.
                if (StopEAS_NET_Info)
                {
                    return;
                }

                // Polls only while the settings form's selected tab text is "EAS". On any other
                // tab the timer keeps running, so polling resumes by itself when the user returns
                // to that tab.
                if (mControl_EAS.mFormSettings.tabControl_FormSettings.SelectedTab.Text == "EAS")
                {

                    // The timer is stopped before the synchronous diagnostic queries so that no
                    // further tick fires until this refresh has finished.
                    timer_EAS_NET_Info.Stop();
                    timer_EAS_NET_Info.Enabled = false;

                    // Restarted only on a true result. If the checkbox is unchecked or the version
                    // is unsupported, the timer stays off until the next load's completion handler
                    // enables it.
                    if (GetEAS_NET_Info(mControl_EAS.msBridarixTVIP))
                    {
                        timer_EAS_NET_Info.Enabled = true;
                        timer_EAS_NET_Info.Start();
                    }
                }
            }
            catch (Exception ex)
            {
                // Also catches the exception that GetEAS_NET_Info rethrows, leaving polling
                // stopped.
                Utilities.CaptureException(ex, "Control_EAS_DASDEC::" + System.Reflection.MethodInfo.GetCurrentMethod().Name);
                timer_EAS_NET_Info.Stop();
                timer_EAS_NET_Info.Enabled = false;
            }
        }
        #endregion

        #region GetEAS_NET_Info
        /// <summary>
        /// Gets the EAS-NET Message Information by issuing a HD-250 BB diagnostic command.
        /// Only available for HD-250 BB 8.77 or HD-250 ALERT 6.48 and later.
        /// </summary>
        /// <param name="sIP"></param>
        private bool GetEAS_NET_Info(string sIP)
        {
            // Becomes true only after the queries and RefreshEASTimeDisplays have run, and the
            // tick handler uses it to decide whether to keep polling.
            bool iSend = false;
            try
            {
                // Accepted when the major version is HD250BB with minor 77 or more, or HD250ALERT
                // with minor 48 or more, or is any of the five other listed major versions
                // regardless of minor.
                if (((mControl_EAS.mFormSettings.BridarixTV_MajorVer == Utilities.HD250BB) && (mControl_EAS.mFormSettings.BridarixTV_MinorVer >= 77))
                    || ((mControl_EAS.mFormSettings.BridarixTV_MajorVer == Utilities.HD250ALERT) && (mControl_EAS.mFormSettings.BridarixTV_MinorVer >= 48))
                    || (mControl_EAS.mFormSettings.BridarixTV_MajorVer == Utilities.HD300)
                    || (mControl_EAS.mFormSettings.BridarixTV_MajorVer == Utilities.HD300ALERT)
                    || (mControl_EAS.mFormSettings.BridarixTV_MajorVer == Utilities.HD257BB)
                    || (mControl_EAS.mFormSettings.BridarixTV_MajorVer == Utilities.HD258BB)
                    || (mControl_EAS.mFormSettings.BridarixTV_MajorVer == Utilities.HD308)
                   )
                {
                    // The parent's checkbox turns the refresh on or off without stopping the tick
                    // handler's tab check.
                    if (mControl_EAS.checkBox_Show_EAS_NET_Info.Checked == true)
                    {
                        iSend = false;

                        // Written straight to the label, since this method runs from the timer on
                        // the UI thread rather than in DoWork.
                        label_Info_EAS_ICON_DisplayDuration.Text = mControl_EAS.mUtil.GetBridarixTVDiagnosticItem(sIP, "m_uiEASPersistCurrentSeconds");

                        string sEAS_Now_Time = mControl_EAS.mUtil.GetBridarixTVDiagnosticItem(sIP, "m_uiEASNow");
                        // Shows the converted date followed by the raw epoch value in parentheses.
                        label_Info_EAS_Now_Time.Text = Utilities.ConvertEpochToDateTime(sEAS_Now_Time) + "    (" + sEAS_Now_Time + ")";

                        // If parsing fails, now becomes 0, and each offset then equals its stored
                        // time.
                        Int64.TryParse(sEAS_Now_Time, out iEAS_BridarixTVNowTime_UTC);

                        // The stored times come from the last DoWork run, and only the now value
                        // changes between ticks. For example, a start of 1700 with a now of 1650
                        // gives 50, shown in green.
                        iEAS_Start_Time_Offset = iEAS_Start_Time - iEAS_BridarixTVNowTime_UTC;
                        iEAS_End_Time_Offset = iEAS_End_Time - iEAS_BridarixTVNowTime_UTC;
                        iEAS_Video_Start_Time_Offset = iEAS_Video_Start_Time - iEAS_BridarixTVNowTime_UTC;
                        iEAS_Video_Stop_Time_Offset = iEAS_Video_Stop_Time - iEAS_BridarixTVNowTime_UTC;

                        // Skipped when DoWork did not read a notice time, keeping the notice
                        // offset unchanged.
                        if (iEAS_BridarixTV_Time_At_Alert_Notice > 0)
                        {
                            iEAS_BridarixTV_Time_At_Alert_Notice_Offset = iEAS_Start_Time - iEAS_BridarixTV_Time_At_Alert_Notice;
                        }

                        iSend = true;


                        RefreshEASTimeDisplays();

                    }
                }
                else
                {
                    // Reached on every call for an unsupported version. Because false is returned,
                    // the tick handler does not restart the timer, so the message appears once per
                    // load.
                    MessageBox.Show("Requires HD-250 BB ver 8.77 or higher or HD-250 ALERT ver 6.48.", "Control_EAS_DASDEC::GetEAS_NET_Info()");
                }
            }
            catch (Exception ex)
            {
                Utilities.CaptureException(ex, "Control_EAS_DASDEC::" + System.Reflection.MethodInfo.GetCurrentMethod().Name);

                // Drops the utility's Ethernet connection if one exists and stops the timer, then
                // rethrows to the tick handler, which logs the exception.
                if (mControl_EAS.mUtil.LclEthernetIO != null)
                {
                    mControl_EAS.mUtil.LclEthernetIO.DisConnect();
                }
                timer_EAS_NET_Info.Stop();
                timer_EAS_NET_Info.Enabled = false;
                throw ex;
            }
            return (iSend);
        }
        #endregion

        #region RefreshEASTimeDisplays
        /// <summary>
        /// Add red/green color highlight to EAS time displays.
        /// </summary>
        private void RefreshEASTimeDisplays()
        {
            try
            {
                // Negative offsets are red, while zero and positive are green. The text is the
                // plain number of seconds as stored.
                if (iEAS_Start_Time_Offset < 0)
                {
                    label_Info_EAS_Start_Time_Offset.ForeColor = Color.Red;
                }
                else
                {
                    label_Info_EAS_Start_Time_Offset.ForeColor = Color.Green;
                }
                label_Info_EAS_Start_Time_Offset.Text = iEAS_Start_Time_Offset.ToString();

                if (iEAS_End_Time_Offset < 0)
                {
                    label_Info_EAS_End_Time_Offset.ForeColor = Color.Red;
                }
                else
                {
                    label_Info_EAS_End_Time_Offset.ForeColor = Color.Green;
                }
                label_Info_EAS_End_Time_Offset.Text = iEAS_End_Time_Offset.ToString();

                if (iEAS_Video_Start_Time_Offset < 0)
                {
                    label_Info_EAS_Video_Start_Time_Offset.ForeColor = Color.Red;
                }
                else
                {
                    label_Info_EAS_Video_Start_Time_Offset.ForeColor = Color.Green;
                }
                label_Info_EAS_Video_Start_Time_Offset.Text = iEAS_Video_Start_Time_Offset.ToString();

                if (iEAS_Video_Stop_Time_Offset < 0)
                {
                    label_Info_EAS_Video_Stop_Time_Offset.ForeColor = Color.Red;
                }
                else
                {
                    label_Info_EAS_Video_Stop_Time_Offset.ForeColor = Color.Green;
                }
                label_Info_EAS_Video_Stop_Time_Offset.Text = iEAS_Video_Stop_Time_Offset.ToString();

                // Unlike the four offsets above, zero here gets its own black N/A case. That is
                // also what shows when no notice time has ever been read, because the offset then
                // keeps its initial 0.
                if (iEAS_BridarixTV_Time_At_Alert_Notice_Offset < 0)
                {
                    label_Info_EAS_Time_At_Alert_Notice_Offset.ForeColor = Color.Red;
                    label_Info_EAS_Time_At_Alert_Notice_Offset.Text = iEAS_BridarixTV_Time_At_Alert_Notice_Offset.ToString();
                }
                else if (iEAS_BridarixTV_Time_At_Alert_Notice_Offset > 0)
                {
                    label_Info_EAS_Time_At_Alert_Notice_Offset.ForeColor = Color.Green;
                    label_Info_EAS_Time_At_Alert_Notice_Offset.Text = iEAS_BridarixTV_Time_At_Alert_Notice_Offset.ToString();
                }
                else
                {
                    label_Info_EAS_Time_At_Alert_Notice_Offset.ForeColor = Color.Black;
                    label_Info_EAS_Time_At_Alert_Notice_Offset.Text = "N/A";

                }

            }
            catch (Exception ex)
            {
                Utilities.CaptureException(ex, "Control_EAS_DASDEC::" + System.Reflection.MethodInfo.GetCurrentMethod().Name);
            }


        }
        #endregion

        #region VisibleChanged_Control_EAS_DASDEC
        /// <summary>
        /// Handles control changed events.
        /// </summary>
        private void VisibleChanged_Control_EAS_DASDEC(object sender, EventArgs e)
        {
            try
            {
                // Reacts only to hiding. Becoming visible does not restart polling; the completion
                // handler does that.
                if (!this.Visible)
                {
                    StopEAS_NET_Info = true;
                    if (timer_EAS_NET_Info != null)
                        timer_EAS_NET_Info.Enabled = false;
                }
            }
            catch (Exception ex)
            {
                Utilities.CaptureException(ex, "Control_EAS_DASDEC::" + System.Reflection.MethodInfo.GetCurrentMethod().Name);
            }
        }
        #endregion

        #region HideEAS
        /// <summary>
        /// Hides the EAS-NET Info display area.
        /// </summary>
        internal void HideEAS()
        {
            try
            {
                // The timer is disposed, and the worker has cancellation requested before it is
                // disposed. CancelAsync only sets CancellationPending, so a fetch already running
                // can finish, and the completion handler checks that flag to avoid reshowing the
                // control.
                timer_EAS_NET_Info.Enabled = false;
                timer_EAS_NET_Info.Dispose();

                backgroundWorker_GetEASNetInfo.CancelAsync();
                backgroundWorker_GetEASNetInfo.Dispose();

                // If the control was visible, this raises VisibleChanged, which sets
                // StopEAS_NET_Info to true.
                this.Visible = false;
            }
            catch (Exception ex)
            {
                Utilities.CaptureException(ex, "Control_EAS_DASDEC::" + System.Reflection.MethodInfo.GetCurrentMethod().Name);
            }
        }
        #endregion

        #region backgroundWorker_GetEASNetInfo_DoWork
        /// <summary>
        /// This is like a background service that performs diagnostic calls
        /// back to back in this case.  This service populates the variables
        /// used to store the last known diagnostic items.
        /// </summary>
        private void backgroundWorker_GetEASNetInfo_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            try
            {
                // The IP string passed to RunWorkerAsync by LoadEAS_NET_Info.
                string TVIP = e.Argument.ToString();

                // Disables the timer so GetEAS_NET_Info does not compute offsets against times
                // that are being replaced. The completion handler turns it back on.
                timer_EAS_NET_Info.Enabled = false;

                // Each query is followed by a progress report, stepping 10, 20 and so on up to 95
                // and finally 100, which drives the parent's progress bar through ProgressChanged.
                label_Info_EAS_Type_Text = mControl_EAS.mUtil.GetBridarixTVDiagnosticItem(TVIP, "m_EASType");
                backgroundWorker_GetEASNetInfo.ReportProgress(10);

                string sEAS_Start_Time = mControl_EAS.mUtil.GetBridarixTVDiagnosticItem(TVIP, "m_uiEASStartTime");
                // Display text holds the converted date, five spaces, then the raw value in
                // parentheses. The raw string is parsed into the long field on the next lines.
                label_Info_EAS_Start_Time_Text = Utilities.ConvertEpochToDateTime(sEAS_Start_Time) + "     (" + sEAS_Start_Time + ")";
                backgroundWorker_GetEASNetInfo.ReportProgress(20);

                Int64.TryParse(sEAS_Start_Time, out iEAS_Start_Time);

                string sEAS_End_Time = mControl_EAS.mUtil.GetBridarixTVDiagnosticItem(TVIP, "m_uiEASEndTime");
                label_Info_EAS_End_Time_Text = Utilities.ConvertEpochToDateTime(sEAS_End_Time) + "     (" + sEAS_End_Time + ")";

                Int64.TryParse(sEAS_End_Time, out iEAS_End_Time);
                backgroundWorker_GetEASNetInfo.ReportProgress(30);

                string sEAS_Video_Start_Time = mControl_EAS.mUtil.GetBridarixTVDiagnosticItem(TVIP, "m_uiEASVideoStartTime");
                label_Info_EAS_Video_Start_Time_Text = Utilities.ConvertEpochToDateTime(sEAS_Video_Start_Time) + "     (" + sEAS_Video_Start_Time + ")";

                Int64.TryParse(sEAS_Video_Start_Time, out iEAS_Video_Start_Time);
                backgroundWorker_GetEASNetInfo.ReportProgress(40);

                string sEAS_Video_Stop_Time = mControl_EAS.mUtil.GetBridarixTVDiagnosticItem(TVIP, "m_uiEASVideo_Stop_Time");
                label_Info_EAS_Video_Stop_Time_Text = Utilities.ConvertEpochToDateTime(sEAS_Video_Stop_Time) + "     (" + sEAS_Video_Stop_Time + ")";

                Int64.TryParse(sEAS_Video_Stop_Time, out iEAS_Video_Stop_Time);
                backgroundWorker_GetEASNetInfo.ReportProgress(50);

                label_Info_EAS_Duration_Text = mControl_EAS.mUtil.GetBridarixTVDiagnosticItem(TVIP, "m_uiEASDuration");
                backgroundWorker_GetEASNetInfo.ReportProgress(60);

                label_Info_EAS_Type_Severity_Text = mControl_EAS.mUtil.GetBridarixTVDiagnosticItem(TVIP, "m_EASType_Severity");
                backgroundWorker_GetEASNetInfo.ReportProgress(70);

                label_Info_EAS_Alert_Event_Type_Text = mControl_EAS.mUtil.GetBridarixTVDiagnosticItem(TVIP, "m_EASAlert_Event_Type");
                backgroundWorker_GetEASNetInfo.ReportProgress(80);

                textBox_Info_EAS_Translation_Text = mControl_EAS.mUtil.GetBridarixTVDiagnosticItem(TVIP, "m_EASTranslation");
                backgroundWorker_GetEASNetInfo.ReportProgress(90);

                label_Info_EAS_Page_Text = mControl_EAS.mUtil.GetBridarixTVDiagnosticItem(TVIP, "m_EAS_Page");
                backgroundWorker_GetEASNetInfo.ReportProgress(95);

                label_Info_EAS_Language_Text = mControl_EAS.mUtil.GetBridarixTVDiagnosticItem(TVIP, "m_EAS_Lang");

                // Cleared before the version gate, so on versions without the item, the previous
                // load's notice time cannot leak into the offset.
                iEAS_BridarixTV_Time_At_Alert_Notice = 0;
                // Gate for the notice time: HD250BB with minor 100 or more, HD250ALERT with minor
                // 51 or more, HD257BB or HD258BB. The HD300 and HD308 families, accepted by
                // GetEAS_NET_Info, do not pass here.
                if (((mControl_EAS.mFormSettings.BridarixTV_MajorVer == Utilities.HD250BB) && (mControl_EAS.mFormSettings.BridarixTV_MinorVer >= 100))
                   || ((mControl_EAS.mFormSettings.BridarixTV_MajorVer == Utilities.HD250ALERT) && (mControl_EAS.mFormSettings.BridarixTV_MinorVer >= 51))
                   || (mControl_EAS.mFormSettings.BridarixTV_MajorVer == Utilities.HD257BB)
                   || (mControl_EAS.mFormSettings.BridarixTV_MajorVer == Utilities.HD258BB)
                  )
                {
                    string sEAS_First_Now_Time = mControl_EAS.mUtil.GetBridarixTVDiagnosticItem(TVIP, "m_uiEASFirstNowTime");
                    label_Info_EAS_Time_At_Alert_Notice_Text = Utilities.ConvertEpochToDateTime(sEAS_First_Now_Time) + "     (" + sEAS_First_Now_Time + ")";

                    Int64.TryParse(sEAS_First_Now_Time, out iEAS_BridarixTV_Time_At_Alert_Notice);
                }

                // Same gate as above except that HD250BB needs minor 102 or more for the audio and
                // code page items.
                if (((mControl_EAS.mFormSettings.BridarixTV_MajorVer == Utilities.HD250BB) && (mControl_EAS.mFormSettings.BridarixTV_MinorVer >= 102))
                   || ((mControl_EAS.mFormSettings.BridarixTV_MajorVer == Utilities.HD250ALERT) && (mControl_EAS.mFormSettings.BridarixTV_MinorVer >= 51))
                   || (mControl_EAS.mFormSettings.BridarixTV_MajorVer == Utilities.HD257BB)
                   || (mControl_EAS.mFormSettings.BridarixTV_MajorVer == Utilities.HD258BB)
                  )
                {
                    label_Info_EAS_AudioStreamURL_Text = mControl_EAS.mUtil.GetBridarixTVDiagnosticItem(TVIP, "m_EASAudioStreamURL");
                    label_Info_EAS_AudioStreamType_Text = mControl_EAS.mUtil.GetBridarixTVDiagnosticItem(TVIP, "m_EASAudioType");
                    label_Info_EAS_AudioStreamContent_Text = mControl_EAS.mUtil.GetBridarixTVDiagnosticItem(TVIP, "m_EASAudioContent");
                    label_Info_EAS_UserData_1_FontCodePage_Text = mControl_EAS.mUtil.GetBridarixTVDiagnosticItem(TVIP, "m_EASUserData_1_FontCodePage");
                }

                // Reported only when every query succeeded. If a query throws, the catch below
                // logs it and the worker still completes, so the completion handler shows whatever
                // was staged up to that point.
                backgroundWorker_GetEASNetInfo.ReportProgress(100);
            }
            catch (Exception ex)
            {
                Utilities.CaptureException(ex, "Control_EAS_DASDEC::" + System.Reflection.MethodInfo.GetCurrentMethod().Name);
            }
        }
        #endregion

        #region backgroundWorker_GetEASNetInfo_Progress_Changed
        /// <summary>
        /// Progress bar change event handler.
        /// </summary>
        private void backgroundWorker_GetEASNetInfo_Progress_Changed(object sender, System.ComponentModel.ProgressChangedEventArgs e)
        {
            try
            {
                // Takes the percentage passed to ReportProgress in DoWork.
                mControl_EAS.progressBar_backgroundWorker_GetEASNetInfo.Value = e.ProgressPercentage;
            }
            catch (Exception ex)
            {
                Utilities.CaptureException(ex, "Control_EAS_DASDEC::" + System.Reflection.MethodInfo.GetCurrentMethod().Name);
            }
        
        }
        #endregion

        #region backgroundWorker_GetEASNetInfo_Comlete
        /// <summary>
        /// After the service backgroundWorker_GetEASNetInfo  populates all the values
        /// then move the values over to the display control.
        /// </summary>
        private void backgroundWorker_GetEASNetInfo_Comlete(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
            try
            {
                // Hidden before the cancel check, so it disappears even when the load was
                // cancelled.
                mControl_EAS.progressBar_backgroundWorker_GetEASNetInfo.Visible = false;

                // A load cancelled by HideEAS or Leave must not show the control or restart polling.
                if (e.Cancelled || backgroundWorker_GetEASNetInfo.CancellationPending)
                {
                    return;
                }

                // Hides the parent's text panel and provider group, then moves the anchor panel to
                // x 3 at the group's former Y and sizes it to this control's height.
                mControl_EAS.panel_EAS_Text_Box.Visible = false;
                mControl_EAS.groupBox_EAS_Provider.Visible = false;
                mControl_EAS.panel_EAS_SAGE_DASDEC_Anchor.Location = new Point(3, mControl_EAS.groupBox_EAS_Provider.Location.Y);
                mControl_EAS.panel_EAS_SAGE_DASDEC_Anchor.Height = this.Height;

                // Copies each staged string into its control, since DoWork wrote only to the
                // fields.
                label_Info_EAS_Type.Text = label_Info_EAS_Type_Text;
                label_Info_EAS_Start_Time.Text = label_Info_EAS_Start_Time_Text;
                label_Info_EAS_End_Time.Text = label_Info_EAS_End_Time_Text;
                label_Info_EAS_Video_Start_Time.Text = label_Info_EAS_Video_Start_Time_Text;
                label_Info_EAS_Video_Stop_Time.Text = label_Info_EAS_Video_Stop_Time_Text;
                label_Info_EAS_Duration.Text = label_Info_EAS_Duration_Text;
                label_Info_EAS_Type_Severity.Text = label_Info_EAS_Type_Severity_Text;
                label_Info_EAS_Alert_Event_Type.Text = label_Info_EAS_Alert_Event_Type_Text;
                textBox_Info_EAS_Translation.Text = textBox_Info_EAS_Translation_Text;
                label_Info_EAS_Page.Text = label_Info_EAS_Page_Text;
                label_Info_EAS_Language.Text = label_Info_EAS_Language_Text;

                label_Info_EAS_AudioStreamURL.Text = label_Info_EAS_AudioStreamURL_Text;
                label_Info_EAS_AudioStreamType.Text = label_Info_EAS_AudioStreamType_Text;
                label_Info_EAS_AudioStreamContent.Text = label_Info_EAS_AudioStreamContent_Text;
                label_Info_EAS_UserData_1_FontCodePage.Text = label_Info_EAS_UserData_1_FontCodePage_Text;

                label_Info_EAS_Time_At_Alert_Notice.Text = label_Info_EAS_Time_At_Alert_Notice_Text;

                // StopEAS_NET_Info is cleared before the timer is enabled, so the first tick
                // already passes its gate.
                this.Visible = true;
                this.BringToFront();
                StopEAS_NET_Info = false;
                timer_EAS_NET_Info.Enabled = true;
            }
            catch (Exception ex)
            {
                Utilities.CaptureException(ex, "Control_EAS_DASDEC::" + System.Reflection.MethodInfo.GetCurrentMethod().Name);
            }

        }
        #endregion

        #region LoadEAS_NET_Info
        /// <summary>
        /// Loads the EAS-NET Message Info display area.
        /// </summary>
        /// <param name="sIP"></param>
        internal void LoadEAS_NET_Info(string sIP)
        {
            try
            {
                // Resets and shows the parent's bar, which the progress handler then advances and
                // the completion handler hides.
                mControl_EAS.progressBar_backgroundWorker_GetEASNetInfo.Value = 0;
                mControl_EAS.progressBar_backgroundWorker_GetEASNetInfo.Visible = true;

                // If the worker is still busy, RunWorkerAsync throws. The catch logs it, so a
                // second load during a running fetch is dropped.
                backgroundWorker_GetEASNetInfo.RunWorkerAsync(sIP);
            }
            catch (Exception ex)
            {
                Utilities.CaptureException(ex, "Control_EAS_DASDEC::" + System.Reflection.MethodInfo.GetCurrentMethod().Name);
            }
        }
        #endregion

        #region Leave_Control_EAS_DASDEC_EAS_NET_INFO
        /// <summary>
        /// Cancel activity.
        /// </summary>
        private void Leave_Control_EAS_DASDEC_EAS_NET_INFO(object sender, EventArgs e)
        {
            try
            {
                // Runs when focus leaves the control. It stops and disposes the timer and cancels
                // and disposes the worker, as HideEAS does, but it does not hide the control.
                timer_EAS_NET_Info.Stop();
                timer_EAS_NET_Info.Dispose();

                backgroundWorker_GetEASNetInfo.CancelAsync();
                backgroundWorker_GetEASNetInfo.Dispose();
            }
            catch (Exception ex)
            {
                Utilities.CaptureException(ex, "Control_EAS_DASDEC::" + System.Reflection.MethodInfo.GetCurrentMethod().Name);
            }
        }
        #endregion

        #region Dispose
        /// <summary>
        /// Dispose resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // The container holds the timer and tooltip, which InitializeComponent created with
            // it.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion

        #region InitializeComponent
        /// <summary>
        /// Defines all GUI displays and updating behavior.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            panel_DASDEC = new System.Windows.Forms.Panel();
            label_Info_EAS_AudioStreamContent = new System.Windows.Forms.Label();
            label_Info_EAS_AudioStreamType = new System.Windows.Forms.Label();
            label_Info_EAS_AudioStreamURL = new System.Windows.Forms.Label();
            label4 = new System.Windows.Forms.Label();
            label3 = new System.Windows.Forms.Label();
            label2 = new System.Windows.Forms.Label();
            label_Info_EAS_Time_At_Alert_Notice_Offset = new System.Windows.Forms.Label();
            label_Info_EAS_Time_At_Alert_Notice = new System.Windows.Forms.Label();
            label1 = new System.Windows.Forms.Label();
            label_Info_EAS_Video_Stop_Time_Offset = new System.Windows.Forms.Label();
            label_Info_EAS_Video_Start_Time_Offset = new System.Windows.Forms.Label();
            label_Info_EAS_End_Time_Offset = new System.Windows.Forms.Label();
            label_Info_EAS_Start_Time_Offset = new System.Windows.Forms.Label();
            label_Info_EAS_Language = new System.Windows.Forms.Label();
            label65 = new System.Windows.Forms.Label();
            label_Info_EAS_Now_Time = new System.Windows.Forms.Label();
            label_EAS_Now_Time = new System.Windows.Forms.Label();
            label_Info_EAS_ICON_DisplayDuration = new System.Windows.Forms.Label();
            label_EAS_ICON_DisplayDuration = new System.Windows.Forms.Label();
            textBox_Info_EAS_Translation = new System.Windows.Forms.TextBox();
            label_EAS_Translation = new System.Windows.Forms.Label();
            label_TransferEASProject = new System.Windows.Forms.Label();
            progressBar_EAS_Project_Transfer = new System.Windows.Forms.ProgressBar();
            label_Info_EAS_Alert_Event_Type = new System.Windows.Forms.Label();
            label_EAS_Alert_Event_Type = new System.Windows.Forms.Label();
            label_Info_EAS_Type_Severity = new System.Windows.Forms.Label();
            label_EAS_Type_Severity = new System.Windows.Forms.Label();
            label_Info_EAS_Duration = new System.Windows.Forms.Label();
            label_EAS_Duration = new System.Windows.Forms.Label();
            label_Info_EAS_Video_Stop_Time = new System.Windows.Forms.Label();
            label_EAS_Video_Stop_Time = new System.Windows.Forms.Label();
            label_Info_EAS_Video_Start_Time = new System.Windows.Forms.Label();
            label_EAS_Video_Start_Time = new System.Windows.Forms.Label();
            label_Info_EAS_End_Time = new System.Windows.Forms.Label();
            label_EAS_End_Time = new System.Windows.Forms.Label();
            label_Info_EAS_Start_Time = new System.Windows.Forms.Label();
            label_EAS_Start_Time = new System.Windows.Forms.Label();
            label_Info_EAS_Type = new System.Windows.Forms.Label();
            label_EAS_Type = new System.Windows.Forms.Label();
            label_Info_EAS_Page = new System.Windows.Forms.Label();
            label_EAS_Page = new System.Windows.Forms.Label();
            label_EAS_NET_Info_Header = new System.Windows.Forms.Label();
            timer_EAS_NET_Info = new System.Windows.Forms.Timer(components);
            toolTip1 = new System.Windows.Forms.ToolTip(components);
            backgroundWorker_GetEASNetInfo = new System.ComponentModel.BackgroundWorker();
            label5 = new Label();
            label_Info_EAS_UserData_1_FontCodePage = new Label();
            panel_DASDEC.SuspendLayout();
            SuspendLayout();
            //panel_DASDEC
            panel_DASDEC.BackColor = Color.Transparent;
            panel_DASDEC.Controls.Add(label_Info_EAS_UserData_1_FontCodePage);
            panel_DASDEC.Controls.Add(label5);
            panel_DASDEC.Controls.Add(label_Info_EAS_AudioStreamContent);
            panel_DASDEC.Controls.Add(label_Info_EAS_AudioStreamType);
            panel_DASDEC.Controls.Add(label_Info_EAS_AudioStreamURL);
            panel_DASDEC.Controls.Add(label4);
            panel_DASDEC.Controls.Add(label3);
            panel_DASDEC.Controls.Add(label2);
            panel_DASDEC.Controls.Add(label_Info_EAS_Time_At_Alert_Notice_Offset);
            panel_DASDEC.Controls.Add(label_Info_EAS_Time_At_Alert_Notice);
            panel_DASDEC.Controls.Add(label1);
            panel_DASDEC.Controls.Add(label_Info_EAS_Video_Stop_Time_Offset);
            panel_DASDEC.Controls.Add(label_Info_EAS_Video_Start_Time_Offset);
            panel_DASDEC.Controls.Add(label_Info_EAS_End_Time_Offset);
            panel_DASDEC.Controls.Add(label_Info_EAS_Start_Time_Offset);
            panel_DASDEC.Controls.Add(label_Info_EAS_Language);
            panel_DASDEC.Controls.Add(label65);
            panel_DASDEC.Controls.Add(label_Info_EAS_Now_Time);
            panel_DASDEC.Controls.Add(label_EAS_Now_Time);
            panel_DASDEC.Controls.Add(label_Info_EAS_ICON_DisplayDuration);
            panel_DASDEC.Controls.Add(label_EAS_ICON_DisplayDuration);
            panel_DASDEC.Controls.Add(textBox_Info_EAS_Translation);
            panel_DASDEC.Controls.Add(label_EAS_Translation);
            panel_DASDEC.Controls.Add(label_TransferEASProject);
            panel_DASDEC.Controls.Add(progressBar_EAS_Project_Transfer);
            panel_DASDEC.Controls.Add(label_Info_EAS_Alert_Event_Type);
            panel_DASDEC.Controls.Add(label_EAS_Alert_Event_Type);
            panel_DASDEC.Controls.Add(label_Info_EAS_Type_Severity);
            panel_DASDEC.Controls.Add(label_EAS_Type_Severity);
            panel_DASDEC.Controls.Add(label_Info_EAS_Duration);
            panel_DASDEC.Controls.Add(label_EAS_Duration);
            panel_DASDEC.Controls.Add(label_Info_EAS_Video_Stop_Time);
            panel_DASDEC.Controls.Add(label_EAS_Video_Stop_Time);
            panel_DASDEC.Controls.Add(label_Info_EAS_Video_Start_Time);
            panel_DASDEC.Controls.Add(label_EAS_Video_Start_Time);
            panel_DASDEC.Controls.Add(label_Info_EAS_End_Time);
            panel_DASDEC.Controls.Add(label_EAS_End_Time);
            panel_DASDEC.Controls.Add(label_Info_EAS_Start_Time);
            panel_DASDEC.Controls.Add(label_EAS_Start_Time);
            panel_DASDEC.Controls.Add(label_Info_EAS_Type);
            panel_DASDEC.Controls.Add(label_EAS_Type);
            panel_DASDEC.Controls.Add(label_Info_EAS_Page);
            panel_DASDEC.Controls.Add(label_EAS_Page);
            panel_DASDEC.Controls.Add(label_EAS_NET_Info_Header);
            panel_DASDEC.Location = new Point(3, 3);
            panel_DASDEC.Name = "panel_DASDEC";
            panel_DASDEC.Size = new System.Drawing.Size(450, 499);
            panel_DASDEC.TabIndex = 34;
            
            // 
            // label_Info_EAS_AudioStreamContent
            // 
            this.label_Info_EAS_AudioStreamContent.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label_Info_EAS_AudioStreamContent.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_Info_EAS_AudioStreamContent.Location = new System.Drawing.Point(132, 433);
            this.label_Info_EAS_AudioStreamContent.Name = "label_Info_EAS_AudioStreamContent";
            this.label_Info_EAS_AudioStreamContent.Size = new System.Drawing.Size(292, 18);
            this.label_Info_EAS_AudioStreamContent.TabIndex = 46;
            // 
            // label_Info_EAS_AudioStreamType
            // 
            this.label_Info_EAS_AudioStreamType.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label_Info_EAS_AudioStreamType.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_Info_EAS_AudioStreamType.Location = new System.Drawing.Point(132, 413);
            this.label_Info_EAS_AudioStreamType.Name = "label_Info_EAS_AudioStreamType";
            this.label_Info_EAS_AudioStreamType.Size = new System.Drawing.Size(292, 18);
            this.label_Info_EAS_AudioStreamType.TabIndex = 45;
            // 
            // label_Info_EAS_AudioStreamURL
            // 
            this.label_Info_EAS_AudioStreamURL.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label_Info_EAS_AudioStreamURL.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_Info_EAS_AudioStreamURL.Location = new System.Drawing.Point(132, 391);
            this.label_Info_EAS_AudioStreamURL.Name = "label_Info_EAS_AudioStreamURL";
            this.label_Info_EAS_AudioStreamURL.Size = new System.Drawing.Size(292, 18);
            this.label_Info_EAS_AudioStreamURL.TabIndex = 44;
            // 
            // label4
            // 
            this.label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.Location = new System.Drawing.Point(8, 435);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(120, 14);
            this.label4.TabIndex = 42;
            this.label4.Text = "Audio Stream Content:";
            // 
            // label3
            // 
            this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new System.Drawing.Point(8, 414);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(100, 12);
            this.label3.TabIndex = 41;
            this.label3.Text = "Audio Stream Type:";
            // 
            // label2
            // 
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(8, 392);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(100, 12);
            this.label2.TabIndex = 40;
            this.label2.Text = "Audio Stream URL:";
            // 
            // label_Info_EAS_Time_At_Alert_Notice_Offset
            // 
            this.label_Info_EAS_Time_At_Alert_Notice_Offset.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label_Info_EAS_Time_At_Alert_Notice_Offset.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_Info_EAS_Time_At_Alert_Notice_Offset.Location = new System.Drawing.Point(359, 313);
            this.label_Info_EAS_Time_At_Alert_Notice_Offset.Name = "label_Info_EAS_Time_At_Alert_Notice_Offset";
            this.label_Info_EAS_Time_At_Alert_Notice_Offset.Size = new System.Drawing.Size(66, 14);
            this.label_Info_EAS_Time_At_Alert_Notice_Offset.TabIndex = 39;
            // 
            // label_Info_EAS_Time_At_Alert_Notice
            // 
            this.label_Info_EAS_Time_At_Alert_Notice.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label_Info_EAS_Time_At_Alert_Notice.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_Info_EAS_Time_At_Alert_Notice.Location = new System.Drawing.Point(142, 313);
            this.label_Info_EAS_Time_At_Alert_Notice.Name = "label_Info_EAS_Time_At_Alert_Notice";
            this.label_Info_EAS_Time_At_Alert_Notice.Size = new System.Drawing.Size(215, 14);
            this.label_Info_EAS_Time_At_Alert_Notice.TabIndex = 38;
            // 
            // label1
            // 
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(7, 313);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(141, 18);
            this.label1.TabIndex = 37;
            this.label1.Text = "BridarixTV Time at Alert Notice:";
            // 
            // label_Info_EAS_Video_Stop_Time_Offset
            // 
            this.label_Info_EAS_Video_Stop_Time_Offset.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label_Info_EAS_Video_Stop_Time_Offset.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_Info_EAS_Video_Stop_Time_Offset.Location = new System.Drawing.Point(359, 138);
            this.label_Info_EAS_Video_Stop_Time_Offset.Name = "label_Info_EAS_Video_Stop_Time_Offset";
            this.label_Info_EAS_Video_Stop_Time_Offset.Size = new System.Drawing.Size(66, 14);
            this.label_Info_EAS_Video_Stop_Time_Offset.TabIndex = 36;
            // 
            // label_Info_EAS_Video_Start_Time_Offset
            // 
            this.label_Info_EAS_Video_Start_Time_Offset.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label_Info_EAS_Video_Start_Time_Offset.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_Info_EAS_Video_Start_Time_Offset.Location = new System.Drawing.Point(359, 113);
            this.label_Info_EAS_Video_Start_Time_Offset.Name = "label_Info_EAS_Video_Start_Time_Offset";
            this.label_Info_EAS_Video_Start_Time_Offset.Size = new System.Drawing.Size(66, 14);
            this.label_Info_EAS_Video_Start_Time_Offset.TabIndex = 35;
            // 
            // label_Info_EAS_End_Time_Offset
            // 
            this.label_Info_EAS_End_Time_Offset.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label_Info_EAS_End_Time_Offset.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_Info_EAS_End_Time_Offset.Location = new System.Drawing.Point(359, 88);
            this.label_Info_EAS_End_Time_Offset.Name = "label_Info_EAS_End_Time_Offset";
            this.label_Info_EAS_End_Time_Offset.Size = new System.Drawing.Size(66, 14);
            this.label_Info_EAS_End_Time_Offset.TabIndex = 34;
            // 
            // label_Info_EAS_Start_Time_Offset
            // 
            this.label_Info_EAS_Start_Time_Offset.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label_Info_EAS_Start_Time_Offset.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_Info_EAS_Start_Time_Offset.Location = new System.Drawing.Point(359, 65);
            this.label_Info_EAS_Start_Time_Offset.Name = "label_Info_EAS_Start_Time_Offset";
            this.label_Info_EAS_Start_Time_Offset.Size = new System.Drawing.Size(66, 14);
            this.label_Info_EAS_Start_Time_Offset.TabIndex = 33;
            // 
            // label_Info_EAS_Language
            // 
            this.label_Info_EAS_Language.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label_Info_EAS_Language.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_Info_EAS_Language.Location = new System.Drawing.Point(133, 241);
            this.label_Info_EAS_Language.Name = "label_Info_EAS_Language";
            this.label_Info_EAS_Language.Size = new System.Drawing.Size(292, 14);
            this.label_Info_EAS_Language.TabIndex = 32;
            // 
            // label65
            // 
            this.label65.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label65.Location = new System.Drawing.Point(8, 242);
            this.label65.Name = "label65";
            this.label65.Size = new System.Drawing.Size(100, 13);
            this.label65.TabIndex = 31;
            this.label65.Text = "EAS Language:";
            // 
            // label_Info_EAS_Now_Time
            // 
            this.label_Info_EAS_Now_Time.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label_Info_EAS_Now_Time.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_Info_EAS_Now_Time.Location = new System.Drawing.Point(133, 331);
            this.label_Info_EAS_Now_Time.Name = "label_Info_EAS_Now_Time";
            this.label_Info_EAS_Now_Time.Size = new System.Drawing.Size(292, 14);
            this.label_Info_EAS_Now_Time.TabIndex = 24;
            // 
            // label_EAS_Now_Time
            // 
            this.label_EAS_Now_Time.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_EAS_Now_Time.Location = new System.Drawing.Point(8, 331);
            this.label_EAS_Now_Time.Name = "label_EAS_Now_Time";
            this.label_EAS_Now_Time.Size = new System.Drawing.Size(127, 11);
            this.label_EAS_Now_Time.TabIndex = 23;
            this.label_EAS_Now_Time.Text = "BridarixTV Now Time (UTC):";
            // 
            // label_Info_EAS_ICON_DisplayDuration
            // 
            this.label_Info_EAS_ICON_DisplayDuration.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label_Info_EAS_ICON_DisplayDuration.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_Info_EAS_ICON_DisplayDuration.Location = new System.Drawing.Point(133, 349);
            this.label_Info_EAS_ICON_DisplayDuration.Name = "label_Info_EAS_ICON_DisplayDuration";
            this.label_Info_EAS_ICON_DisplayDuration.Size = new System.Drawing.Size(292, 14);
            this.label_Info_EAS_ICON_DisplayDuration.TabIndex = 22;
            // 
            // label_EAS_ICON_DisplayDuration
            // 
            this.label_EAS_ICON_DisplayDuration.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_EAS_ICON_DisplayDuration.Location = new System.Drawing.Point(8, 349);
            this.label_EAS_ICON_DisplayDuration.Name = "label_EAS_ICON_DisplayDuration";
            this.label_EAS_ICON_DisplayDuration.Size = new System.Drawing.Size(120, 13);
            this.label_EAS_ICON_DisplayDuration.TabIndex = 21;
            this.label_EAS_ICON_DisplayDuration.Text = "ICON Display Duration:";
            // 
            // textBox_Info_EAS_Translation
            // 
            this.textBox_Info_EAS_Translation.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBox_Info_EAS_Translation.Location = new System.Drawing.Point(132, 261);
            this.textBox_Info_EAS_Translation.Multiline = true;
            this.textBox_Info_EAS_Translation.Name = "textBox_Info_EAS_Translation";
            this.textBox_Info_EAS_Translation.ReadOnly = true;
            this.textBox_Info_EAS_Translation.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.textBox_Info_EAS_Translation.Size = new System.Drawing.Size(293, 50);
            this.textBox_Info_EAS_Translation.TabIndex = 20;
            // 
            // label_EAS_Translation
            // 
            this.label_EAS_Translation.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_EAS_Translation.Location = new System.Drawing.Point(8, 259);
            this.label_EAS_Translation.Name = "label_EAS_Translation";
            this.label_EAS_Translation.Size = new System.Drawing.Size(120, 14);
            this.label_EAS_Translation.TabIndex = 19;
            this.label_EAS_Translation.Text = "EAS Translation (Msg):";
            // 
            // label_TransferEASProject
            // 
            this.label_TransferEASProject.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_TransferEASProject.Location = new System.Drawing.Point(8, 366);
            this.label_TransferEASProject.Name = "label_TransferEASProject";
            this.label_TransferEASProject.Size = new System.Drawing.Size(92, 13);
            this.label_TransferEASProject.TabIndex = 30;
            this.label_TransferEASProject.Text = "Transfer EAS Project";
            this.label_TransferEASProject.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label_TransferEASProject.Visible = false;
            // 
            // progressBar_EAS_Project_Transfer
            // 
            this.progressBar_EAS_Project_Transfer.Location = new System.Drawing.Point(132, 367);
            this.progressBar_EAS_Project_Transfer.Name = "progressBar_EAS_Project_Transfer";
            this.progressBar_EAS_Project_Transfer.Size = new System.Drawing.Size(290, 11);
            this.progressBar_EAS_Project_Transfer.TabIndex = 29;
            this.progressBar_EAS_Project_Transfer.Visible = false;
            // 
            // label_Info_EAS_Alert_Event_Type
            // 
            this.label_Info_EAS_Alert_Event_Type.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label_Info_EAS_Alert_Event_Type.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_Info_EAS_Alert_Event_Type.Location = new System.Drawing.Point(133, 213);
            this.label_Info_EAS_Alert_Event_Type.Name = "label_Info_EAS_Alert_Event_Type";
            this.label_Info_EAS_Alert_Event_Type.Size = new System.Drawing.Size(292, 18);
            this.label_Info_EAS_Alert_Event_Type.TabIndex = 18;
            // 
            // label_EAS_Alert_Event_Type
            // 
            this.label_EAS_Alert_Event_Type.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_EAS_Alert_Event_Type.Location = new System.Drawing.Point(8, 213);
            this.label_EAS_Alert_Event_Type.Name = "label_EAS_Alert_Event_Type";
            this.label_EAS_Alert_Event_Type.Size = new System.Drawing.Size(120, 13);
            this.label_EAS_Alert_Event_Type.TabIndex = 17;
            this.label_EAS_Alert_Event_Type.Text = "EAS Alert Event Type:";
            // 
            // label_Info_EAS_Type_Severity
            // 
            this.label_Info_EAS_Type_Severity.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label_Info_EAS_Type_Severity.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_Info_EAS_Type_Severity.Location = new System.Drawing.Point(133, 188);
            this.label_Info_EAS_Type_Severity.Name = "label_Info_EAS_Type_Severity";
            this.label_Info_EAS_Type_Severity.Size = new System.Drawing.Size(292, 14);
            this.label_Info_EAS_Type_Severity.TabIndex = 16;
            // 
            // label_EAS_Type_Severity
            // 
            this.label_EAS_Type_Severity.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_EAS_Type_Severity.Location = new System.Drawing.Point(8, 188);
            this.label_EAS_Type_Severity.Name = "label_EAS_Type_Severity";
            this.label_EAS_Type_Severity.Size = new System.Drawing.Size(120, 14);
            this.label_EAS_Type_Severity.TabIndex = 15;
            this.label_EAS_Type_Severity.Text = "EAS Type Severity:";
            // 
            // label_Info_EAS_Duration
            // 
            this.label_Info_EAS_Duration.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label_Info_EAS_Duration.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_Info_EAS_Duration.Location = new System.Drawing.Point(133, 165);
            this.label_Info_EAS_Duration.Name = "label_Info_EAS_Duration";
            this.label_Info_EAS_Duration.Size = new System.Drawing.Size(292, 14);
            this.label_Info_EAS_Duration.TabIndex = 14;
            // 
            // label_EAS_Duration
            // 
            this.label_EAS_Duration.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_EAS_Duration.Location = new System.Drawing.Point(8, 165);
            this.label_EAS_Duration.Name = "label_EAS_Duration";
            this.label_EAS_Duration.Size = new System.Drawing.Size(120, 14);
            this.label_EAS_Duration.TabIndex = 13;
            this.label_EAS_Duration.Text = "EAS Duration:";
            // 
            // label_Info_EAS_Video_Stop_Time
            // 
            this.label_Info_EAS_Video_Stop_Time.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label_Info_EAS_Video_Stop_Time.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_Info_EAS_Video_Stop_Time.Location = new System.Drawing.Point(133, 138);
            this.label_Info_EAS_Video_Stop_Time.Name = "label_Info_EAS_Video_Stop_Time";
            this.label_Info_EAS_Video_Stop_Time.Size = new System.Drawing.Size(221, 14);
            this.label_Info_EAS_Video_Stop_Time.TabIndex = 12;
            // 
            // label_EAS_Video_Stop_Time
            // 
            this.label_EAS_Video_Stop_Time.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_EAS_Video_Stop_Time.Location = new System.Drawing.Point(8, 138);
            this.label_EAS_Video_Stop_Time.Name = "label_EAS_Video_Stop_Time";
            this.label_EAS_Video_Stop_Time.Size = new System.Drawing.Size(120, 14);
            this.label_EAS_Video_Stop_Time.TabIndex = 11;
            this.label_EAS_Video_Stop_Time.Text = "EAS Video Stop Time:";
            // 
            // label_Info_EAS_Video_Start_Time
            // 
            this.label_Info_EAS_Video_Start_Time.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label_Info_EAS_Video_Start_Time.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_Info_EAS_Video_Start_Time.Location = new System.Drawing.Point(133, 113);
            this.label_Info_EAS_Video_Start_Time.Name = "label_Info_EAS_Video_Start_Time";
            this.label_Info_EAS_Video_Start_Time.Size = new System.Drawing.Size(221, 14);
            this.label_Info_EAS_Video_Start_Time.TabIndex = 10;
            // 
            // label_EAS_Video_Start_Time
            // 
            this.label_EAS_Video_Start_Time.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_EAS_Video_Start_Time.Location = new System.Drawing.Point(8, 113);
            this.label_EAS_Video_Start_Time.Name = "label_EAS_Video_Start_Time";
            this.label_EAS_Video_Start_Time.Size = new System.Drawing.Size(120, 14);
            this.label_EAS_Video_Start_Time.TabIndex = 9;
            this.label_EAS_Video_Start_Time.Text = "EAS Video Start Time:";
            // 
            // label_Info_EAS_End_Time
            // 
            this.label_Info_EAS_End_Time.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label_Info_EAS_End_Time.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_Info_EAS_End_Time.Location = new System.Drawing.Point(133, 88);
            this.label_Info_EAS_End_Time.Name = "label_Info_EAS_End_Time";
            this.label_Info_EAS_End_Time.Size = new System.Drawing.Size(221, 14);
            this.label_Info_EAS_End_Time.TabIndex = 8;
            // 
            // label_EAS_End_Time
            // 
            this.label_EAS_End_Time.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_EAS_End_Time.Location = new System.Drawing.Point(8, 88);
            this.label_EAS_End_Time.Name = "label_EAS_End_Time";
            this.label_EAS_End_Time.Size = new System.Drawing.Size(100, 13);
            this.label_EAS_End_Time.TabIndex = 7;
            this.label_EAS_End_Time.Text = "EAS End Time:";
            // 
            // label_Info_EAS_Start_Time
            // 
            this.label_Info_EAS_Start_Time.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label_Info_EAS_Start_Time.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_Info_EAS_Start_Time.Location = new System.Drawing.Point(133, 65);
            this.label_Info_EAS_Start_Time.Name = "label_Info_EAS_Start_Time";
            this.label_Info_EAS_Start_Time.Size = new System.Drawing.Size(221, 14);
            this.label_Info_EAS_Start_Time.TabIndex = 6;
            // 
            // label_EAS_Start_Time
            // 
            this.label_EAS_Start_Time.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_EAS_Start_Time.Location = new System.Drawing.Point(8, 65);
            this.label_EAS_Start_Time.Name = "label_EAS_Start_Time";
            this.label_EAS_Start_Time.Size = new System.Drawing.Size(100, 12);
            this.label_EAS_Start_Time.TabIndex = 5;
            this.label_EAS_Start_Time.Text = "EAS Start Time:";
            // 
            // label_Info_EAS_Type
            // 
            this.label_Info_EAS_Type.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label_Info_EAS_Type.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_Info_EAS_Type.Location = new System.Drawing.Point(133, 43);
            this.label_Info_EAS_Type.Name = "label_Info_EAS_Type";
            this.label_Info_EAS_Type.Size = new System.Drawing.Size(292, 14);
            this.label_Info_EAS_Type.TabIndex = 4;
            // 
            // label_EAS_Type
            // 
            this.label_EAS_Type.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_EAS_Type.Location = new System.Drawing.Point(8, 40);
            this.label_EAS_Type.Name = "label_EAS_Type";
            this.label_EAS_Type.Size = new System.Drawing.Size(100, 18);
            this.label_EAS_Type.TabIndex = 3;
            this.label_EAS_Type.Text = "EAS Type:";
            // 
            // label_Info_EAS_Page
            // 
            this.label_Info_EAS_Page.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label_Info_EAS_Page.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_Info_EAS_Page.Location = new System.Drawing.Point(133, 23);
            this.label_Info_EAS_Page.Name = "label_Info_EAS_Page";
            this.label_Info_EAS_Page.Size = new System.Drawing.Size(292, 14);
            this.label_Info_EAS_Page.TabIndex = 2;
            // 
            // label_EAS_Page
            // 
            this.label_EAS_Page.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_EAS_Page.Location = new System.Drawing.Point(8, 23);
            this.label_EAS_Page.Name = "label_EAS_Page";
            this.label_EAS_Page.Size = new System.Drawing.Size(100, 18);
            this.label_EAS_Page.TabIndex = 1;
            this.label_EAS_Page.Text = "EAS BridarixTV Page:";
            // 
            // label_EAS_NET_Info_Header
            // 
            this.label_EAS_NET_Info_Header.AutoSize = true;
            this.label_EAS_NET_Info_Header.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_EAS_NET_Info_Header.Location = new System.Drawing.Point(18, 2);
            this.label_EAS_NET_Info_Header.Name = "label_EAS_NET_Info_Header";
            this.label_EAS_NET_Info_Header.Size = new System.Drawing.Size(155, 15);
            this.label_EAS_NET_Info_Header.TabIndex = 0;
            this.label_EAS_NET_Info_Header.Text = "EAS-NET Message Info";
            // 
            // timer_EAS_NET_Info
            // 
            this.timer_EAS_NET_Info.Interval = 1000;
            this.timer_EAS_NET_Info.Tick += new System.EventHandler(this.timer_EAS_NET_Info_Tick);
            // 
            // backgroundWorker_GetEASNetInfo
            // 
            this.backgroundWorker_GetEASNetInfo.WorkerReportsProgress = true;
            this.backgroundWorker_GetEASNetInfo.WorkerSupportsCancellation = true;
            this.backgroundWorker_GetEASNetInfo.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorker_GetEASNetInfo_DoWork);
            this.backgroundWorker_GetEASNetInfo.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.backgroundWorker_GetEASNetInfo_Progress_Changed);
            this.backgroundWorker_GetEASNetInfo.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.backgroundWorker_GetEASNetInfo_Comlete);
            // 
            // label5
            // 
            label5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label5.Location = new System.Drawing.Point(8, 460);
            label5.Name = "label5";
            label5.Size = new System.Drawing.Size(152, 16);
            label5.TabIndex = 47;
            label5.Text = "UserData 1 (Font CodePage):";
            // 
            // label_Info_EAS_UserData_1_FontCodePage
            // 
            label_Info_EAS_UserData_1_FontCodePage.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            label_Info_EAS_UserData_1_FontCodePage.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label_Info_EAS_UserData_1_FontCodePage.Location = new System.Drawing.Point(158, 458);
            label_Info_EAS_UserData_1_FontCodePage.Name = "label_Info_EAS_UserData_1_FontCodePage";
            label_Info_EAS_UserData_1_FontCodePage.Size = new System.Drawing.Size(267, 18);
            label_Info_EAS_UserData_1_FontCodePage.TabIndex = 48;
            // 
            // Control_EAS_DASDEC_EAS_NET_INFO
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            AutoScroll = true;
            Controls.Add(panel_DASDEC);
            Name = "Control_EAS_DASDEC_EAS_NET_INFO";
            Size = new System.Drawing.Size(436, 368);
            VisibleChanged += new System.EventHandler(VisibleChanged_Control_EAS_DASDEC);
            Leave += new System.EventHandler(Leave_Control_EAS_DASDEC_EAS_NET_INFO);
            panel_DASDEC.ResumeLayout(false);
            panel_DASDEC.PerformLayout();
            ResumeLayout(false);

        }
        #endregion
    }
 
}
