/*
 * Handles several parts of the settings form: the results of a background socket-recovery test,
 * and a GUI worker that marks about 36 seconds of progress on the status label. It also hides the
 * EAS control, checks whether the device lists a project named "EAS", and opens helper forms. The
 * field-priority checkbox writes the chosen value to the local settings and the diagnostic item,
 * then sends a command. Status text is shared: the GUI worker appends to label_Test_Status, and
 * the recovery worker's completion later overwrites it.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Threading;
using Microsoft.Win32;

using System.Xml.Schema;

using System.Net.Sockets;
using System.Net.NetworkInformation;



using System.Runtime.InteropServices; // DllImport
using System.Text.RegularExpressions; // Used for Regex

namespace JalmeMex
{
    public partial class FormSettings : Form
    {
        private void RunWorkerCompleted_backgroundWorker_TestSocketRecovery(object sender, RunWorkerCompletedEventArgs e)
        {
            // Clears the in-progress flag whenever the worker ends, whether it succeeded or
            // failed.
            TestSocketRecovery_InProgress = false;
            // Only the exact string "Done" counts as success. Any other status text, including an
            // error message, is shown in red.
            if (sbackgroundWorker_TestSocketRecovery_Status == "Done")
            {
                label_Test_Status.ForeColor = Color.Green;
            }
            else
            {
                label_Test_Status.ForeColor = Color.Red;
            }
            // The label shows the status string itself, so its color and its text come from the
            // same value.
            label_Test_Status.Text = sbackgroundWorker_TestSocketRecovery_Status;
        }

        private void DoWork_backgroundWorker_TestSocketRecovery_GUI(object sender, DoWorkEventArgs e)
        {
            int n = 0;

            // Runs 36 ticks of one second each, about 36 seconds in all, and reports after every
            // tick.
            while (n < 36)
            {
                // Sleeps on the worker thread, so the form keeps responding during the wait.
                Thread.Sleep(1000);

                n++;
                int progressPercentage = (int)((float)n / (float)36);

                // The ReportProgress method raises the ProgressChanged event.
                backgroundWorker_TestSocketRecovery_GUI.ReportProgress(progressPercentage);
            }
        }

        // This function fires in the backgroundWorker_TestSocketRecovery_GUI.ProgressChanged event
        private void ProgressChanged_backgroundWorker_TestSocketRecovery_GUI(object sender, ProgressChangedEventArgs e)
        {
            // Ignores the reported percentage and appends one "x" per report, so a full run adds
            // 36 x's to the label's existing text.
            label_Test_Status.Text += "x";
        }

        /// <summary>
        /// This function fires in the backgroundWorker_TestSocketRecovery_GUI.RunWorkerCompleted in the FormSettings Class
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void RunWorkerCompleted_backgroundWorker_TestSocketRecovery_GUI(object sender, RunWorkerCompletedEventArgs e)
        {
        }

        private void button1_Click(object sender, EventArgs e)
        {
            Form_TEST form_Test = new Form_TEST();
            // Show is modeless, so the settings form stays usable while the test form is open.
            form_Test.Show();
        }

        /// <summary>
        /// This function hides the EAS control. The EAS control must be hidden at startup.
        /// </summary>
        private void Hide_EAS_Panel()
        {
            try
            {

                // Exceptions are logged, not rethrown, so the caller carries on even if hiding
                // fails.
                control_EAS.HideEAS();
               
            }
            catch (Exception e) { Utilities.CaptureException(e, "FormSettings::" + System.Reflection.MethodBase.GetCurrentMethod().Name); }           

        }   // End of private void Hide_EAS_Panel()
        
        internal bool Verify_EAS_Project_Exists()
        {
            // Starts as false, so a failed query or any exception reports the project as missing.
            bool bRetVal = false;

            List<string> astrBridarixTVProjectNames = new List<string>();

            try
            {
                string strErrorReturn = "";
                // The list is filled only when the query returns true. strErrorReturn is not read
                // here.
                if (m_Devices.GetBridarixTV_Projects(BridarixTVIP, ref astrBridarixTVProjectNames, ref strErrorReturn))
                {
                    // The match is exact and case-sensitive, so "eas" or "EAS " would not count.
                    if (astrBridarixTVProjectNames.FindIndex(delegate(string strProjName) { return strProjName.Equals("EAS"); }) >= 0)
                    {
                        bRetVal = true;
                    }
                }

            }
            catch (Exception e)
            {
                Utilities.CaptureException(e, "FormSettings::" + System.Reflection.MethodBase.GetCurrentMethod().Name);
            }
            finally
            {
                // Runs on both the success and the exception path, after bRetVal is already set.
                astrBridarixTVProjectNames.Clear();
            }
            return bRetVal;
        }   // End of internal bool Verify_EAS_Project_Exists() FormSettings

        private void Click_buttonDynamicTrace(object sender, EventArgs e)
        {
            Form_DynamicTrace form_DynamicTrace = new Form_DynamicTrace(Util, BridarixTVIP);
            // ShowDialog blocks until the trace form closes.
            form_DynamicTrace.ShowDialog();
        }   // End of private void Click_buttonDynamicTrace FormSettings
        
        /// <summary>
        /// This function builds a BridarixTV command
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Click_button_BuildBridarixTVCommand(object sender, EventArgs e)
        {
            // Open the Form_BuildBridarixTVCommand form
            Form_BuildBridarixTVCommand form_BuildBridarixTVCommand =
                new Form_BuildBridarixTVCommand(mUtil, m_Devices.Main, msBridarixTVIP,
                    ref mEvreBexSettings, ref textBox_SW_Test);

            // Opens modally. The settings object and the text box are passed by reference, so the
            // builder form can replace them.
            form_BuildBridarixTVCommand.ShowDialog();
        }   // End of Click_button_BuildBridarixTVCommand

        private void Click_checkBox_Field_1_Priority(object sender, EventArgs e)
        {
            try
            {
                string strCommand = "";
                // Checked maps to priority 1 and unchecked to 0. That value goes to the settings,
                // the diagnostic item and the device command alike.
                if (checkBox_Field_1_Priority.Checked)
                {
                    strCommand = @"\SI\FIELD_PRIORITY\1\\";

                    // The chained assignment gives FieldPriority and FieldPriority_Org the same
                    // value.
                    mBridarixTV_HD_250_Settings.FieldPriority_Org =
                    mBridarixTV_HD_250_Settings.FieldPriority = 1;

                    mUtil.SetBridarixTVDiagnosticItem(BridarixTVIP, "m_iFieldPriority", "1");
                }
                else
                {
                    strCommand = @"\SI\FIELD_PRIORITY\0\\";

                    mBridarixTV_HD_250_Settings.FieldPriority_Org =
                    mBridarixTV_HD_250_Settings.FieldPriority = 0;

                    mUtil.SetBridarixTVDiagnosticItem(BridarixTVIP, "m_iFieldPriority", "0");
                }
                // Sent last, so if SendText throws, the local settings and the diagnostic item
                // have already changed.
                SendText(strCommand);

            }
            catch (Exception e1) { Utilities.CaptureException(e1, "FormSettings::button_HD300_VideoTransitionSpeed_Try_It_Click()"); }        
        }   // End of private void Click_checkBox_Field_1_Priority

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // components is disposed only when disposing is true and it is not null. base.Dispose
            // runs in every case.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
