/*
 * Runs the Devices form's operations on a BridarixTV unit and on the text-page editor. Most
 * network methods follow the same pattern: ConnectToBridarixTV, then backslash-delimited text
 * commands through m_lclEthernetIO, then DisConnect and setting the field to null. Catch and
 * finally blocks repeat that cleanup, so the next connection starts from a null field. Device
 * queries (disk usage, the page on screen, the playlist trigger status) choose or gate their
 * commands on m_iMajorVer, m_iMinorVer and m_iType. File copies build a fresh
 * CBridarixTVFileUpdateInfo for the port 2002 transfer, or use the server path for BridarixTV.Net
 * units. The editor helpers insert %XX% tokens at the caret.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using System.IO;

namespace JalmeMex
{
    public partial class Devices : Form 
    {
        /// <summary>
        /// Pushes the whole edited text back to the device when the text box loses focus. The file
        /// name comes from the first selected page in the list, and the file is stamped with the
        /// current local time. If no page is selected, nothing is sent. The bool returned by the
        /// upload is not checked here.
        /// </summary>
        public void Leave_textBox_Device_Text(object sender, EventArgs e, ref ListView listView_Device_Text_Pages, ref TextBox textBox_Device_Text)
        {
            if (listView_Device_Text_Pages.SelectedItems.Count > 0)
            {
                string sTextName = listView_Device_Text_Pages.SelectedItems[0].Text;
                // The device path is built with the A: drive and TEXT folder and single
                // backslashes. For example, the selected item "news" gives A:\TEXT\news.
                string BridarixTVPath = "A:\\TEXT\\" + sTextName;
                DateTime now = DateTime.Now;
                Byte[] fileData = null;
                // In Unicode mode the text is big-endian UTF-16 with no byte-order mark, as
                // UpdateCSVFileOnDevice sends it too. Otherwise it is UTF-8 with no BOM, since
                // GetBytes never emits a preamble.
                if (this.Unicode)
                    fileData = new UnicodeEncoding(true, true).GetBytes(textBox_Device_Text.Text);
                else
                    fileData = Encoding.UTF8.GetBytes(textBox_Device_Text.Text);

                this.UpLoadDataToBridarixTVFile(BridarixTVPath, now, fileData);
            }
        }

        /// <summary>
        /// Sends one file to the device in two steps. First a \DD command announces the byte count,
        /// path and time stamp. Then the raw bytes are sent, but only if the unit answers the
        /// announcement with 1. Returns true once connected and the sequence finishes without an
        /// exception, whatever the reply was. Returns false when the connection fails or anything
        /// throws.
        /// </summary>
        private bool UpLoadDataToBridarixTVFile(string sPagePath, DateTime dt, Byte[] fileData)
        {
            int value = 0;
            // Records the factor by which the byte count is divided to fit the progress bar's int
            // range. It stays 1 for files of up to Int32.MaxValue bytes.
            int interval = 1;

            try
            {
                // Every use of m_lclEthernetIO below relies on this call succeeding first.
                if (ConnectToBridarixTV(m_sBridarixTVIP))
               {
                    // greate the command to send now:
                    long lTotalSize = (long)fileData.Length;

                    int hh = 0;
                    int mm = 0;
                    int ss = 0;
                    int mo = 0;
                    int dd = 0;
                    int yy = 0;

                    // The stamp is split into separate numeric fields. Each is formatted with the
                    // default ToString, so there is no zero padding: 5 minutes is sent as "5", not
                    // "05".
                    hh = dt.Hour;
                    mm = dt.Minute;
                    ss = dt.Second;
                    mo = dt.Month;
                    dd = dt.Day;
                    yy = dt.Year;
                    // Each "\\" in the literal is one backslash on the wire. The field order is
                    // size, bracketed path, hour, minute, second, month, day and year, and a
                    // double backslash closes the command.
                    string sCmd = String.Format("\\DD\\{0}\\[{1}]\\{2}\\{3}\\{4}\\{5}\\{6}\\{7}\\\\", lTotalSize,
                        sPagePath, hh, mm, ss, mo, dd, yy);                             
					m_lclEthernetIO.SendText(sCmd);
                    // The unit answers the announcement with a number. Only the value 1 lets the
                    // data follow.
                    int iCheck = m_lclEthernetIO.GetNumberofByteToReadFromChyTV();
                    if (iCheck == 1)
                    {
                        if (mADProgressBar != null)
                        {
                            // ProgressBar.Maximum is an int, so sizes above Int32.MaxValue are
                            // divided by 10 until they fit. For example, 5,000,000,000 bytes
                            // becomes 500,000,000 with interval 10, and the loop is not entered.
                            long lValue = lTotalSize;
                            if (lTotalSize > Int32.MaxValue)
                            {
                                lValue = lTotalSize / 10;
                                interval = 10;

                                while (lValue > Int32.MaxValue)
                                {
                                    lValue /= 10;
                                    interval *= 10;
                                }
                            }

                            value = (int)lValue;
                            // The bar is reset to zero before its maximum changes, so that Value
                            // is never above the new Maximum.
                            mADProgressBar.progressBar_FormProgressBar.Value = 0;
                            mADProgressBar.progressBar_FormProgressBar.Maximum = value;
                            mADProgressBar.StartValue = "0";
                            // The end label shows the real, unscaled size with group separators.
                            // For example, 1234567 is shown as "1,234,567".
                            mADProgressBar.EndValue = lTotalSize.ToString("0,0");
                            mADProgressBar.Refresh();
                            mADProgressBar.Invalidate();
                        }

						// The full buffer goes in one SendBytes call, with the length taken from
						// the array itself.
						m_lclEthernetIO.SendBytes(fileData, fileData.Length);
                    }
                    else
                    {
						// When the reply is not 1, the file data is never sent. A second reply is
						// read, and the method goes on to disconnect and still returns true.
						iCheck = m_lclEthernetIO.GetNumberofByteToReadFromChyTV();
                    }

                    // The connection is closed and the field cleared on every path, so the next
                    // call to ConnectToBridarixTV starts from a null m_lclEthernetIO.
                    m_lclEthernetIO.DisConnect();
                    m_lclEthernetIO = null;
                    return true;
                }
            }
            catch (System.Exception ex)
            {
                // The catch nulls the field after disconnecting, so the finally block below finds
                // null and does not disconnect a second time.
                Utilities.CaptureException(ex, "Devices::UpLoadDataToBridarixTVFile()");             

                if (m_lclEthernetIO != null)
                {
                    m_lclEthernetIO.DisConnect();
                    m_lclEthernetIO = null;
                }
            }            
            finally
            {
                // This covers the path where the connection attempt failed and left a non-null
                // field.
                if (m_lclEthernetIO != null)
                {
                    m_lclEthernetIO.DisConnect();
                    m_lclEthernetIO = null;
                }
            }

            return false;
        }
        /// <summary>
        /// Inserts the four-character %NL% token at the caret. Setting Text resets the selection,
        /// so the caret is moved back to just after the token. Any selected text stays in place
        /// after the token.
        /// </summary>
        public void toolStripMenuItem_For_Text_Files_InsertNewline_Click(object sender, EventArgs e, ref TextBox textBox_Device_Text)
        {
            int sel = textBox_Device_Text.SelectionStart;
            textBox_Device_Text.Text = textBox_Device_Text.Text.Insert(
                    sel,
                    "%NL%");
            // For example, with the caret at 10 the token fills positions 10 to 13 and the caret
            // ends at 14.
            textBox_Device_Text.Select(sel + 4, 0);
        }

        /// <summary>
        /// Same insertion as the newline helper, but with the %TB% token.
        /// </summary>
        public void toolStripMenuItem_For_Text_Files_InsertTab_Click(object sender, EventArgs e, ref TextBox textBox_Device_Text)
        {
            int sel = textBox_Device_Text.SelectionStart;
            textBox_Device_Text.Text = textBox_Device_Text.Text.Insert(
                    sel,
                    "%TB%");
            textBox_Device_Text.Select(sel + 4, 0);
        }

        /// <summary>
        /// Same four-character insertion, with the %DC% token.
        /// </summary>
        public void toolStripMenuItem_For_Text_Files_InsertDefaultColor_Click(object sender, EventArgs e, ref TextBox textBox_Device_Text)
        {
            int sel = textBox_Device_Text.SelectionStart;
            textBox_Device_Text.Text = textBox_Device_Text.Text.Insert(
                    sel,
                    "%DC%");
            textBox_Device_Text.Select(sel + 4, 0);
        }

        /// <summary>
        /// Same four-character insertion, with the %NM% token.
        /// </summary>
        public void toolStripMenuItem_For_Text_Files_InsertNumericFormatting_Click(object sender, EventArgs e, ref TextBox textBox_Device_Text)
        {
            int sel = textBox_Device_Text.SelectionStart;
            textBox_Device_Text.Text = textBox_Device_Text.Text.Insert(   sel,  "%NM%" );
            textBox_Device_Text.Select(sel + 4, 0);
        }        

        /// <summary>
        /// Lets the user pick face and edge colours in a dialog, then inserts a %CO%[face,edge]
        /// token built from two six-digit uppercase hex RGB values. The alpha channel is ignored.
        /// </summary>
        public void toolStripMenuItem_For_Text_Files_InsertNewColor_Click(object sender, EventArgs e, ref TextBox textBox_Device_Text)
        {            
            // Custom Colors
            FormSelectFontColor form = new FormSelectFontColor(this.CustomColors, "Devices");
            DialogResult ret = form.ShowDialog();
            // Custom colours are saved whether the dialog was confirmed or cancelled, so palette
            // edits survive a cancel.
            this.SaveCustomColors(this.CustomColors);
            if (ret == DialogResult.OK)
            {
                int iFR=form.textBox_FormSelectFontColor_FaceColor.BackColor.R;
                int iFG = form.textBox_FormSelectFontColor_FaceColor.BackColor.G;
                int iFB = form.textBox_FormSelectFontColor_FaceColor.BackColor.B;
                int iER = form.textBox_FormSelectFontColor_EdgeColor.BackColor.R;
                int iEG = form.textBox_FormSelectFontColor_EdgeColor.BackColor.G;
                int iEB = form.textBox_FormSelectFontColor_EdgeColor.BackColor.B;

                // Each channel becomes two uppercase hex digits. For example, R=255, G=128, B=0
                // gives "FF8000".
                string sForeColor = string.Format("{0}{1}{2}",
                    iFR.ToString("X2"),
                    iFG.ToString("X2"),
                    iFB.ToString("X2"));

                string sEdgeColor = string.Format("{0}{1}{2}",
                    iER.ToString("X2"),
                    iEG.ToString("X2"),
                    iEB.ToString("X2"));

                // With an edge of 0,0,0 the token is "%CO%[FF8000,000000]", which is 19 characters
                // long.
                string sColorChangeString = string.Format("%CO%[{0},{1}]",
                    sForeColor, 
                    sEdgeColor);

                int sel = textBox_Device_Text.SelectionStart;
                textBox_Device_Text.Text = textBox_Device_Text.Text.Insert(sel, sColorChangeString);
                // The caret moves past the whole token, whose length varies, rather than by a
                // fixed 4.
                textBox_Device_Text.Select(sel + sColorChangeString.Length, 0);
            }
        }

        /// <summary>
        /// Same four-character insertion, with the %PB% token.
        /// </summary>
        public void toolStripMenuItem_For_Text_Files_InsertPageBreak_Click(object sender, EventArgs e, ref TextBox textBox_Device_Text)
        {
            int sel = textBox_Device_Text.SelectionStart;
            textBox_Device_Text.Text = textBox_Device_Text.Text.Insert(
                    sel,
                    "%PB%");
            textBox_Device_Text.Select(sel + 4, 0);
        }

        /// <summary>
        /// Reads disk statistics from the unit, stores them in the m_i fields and returns the used
        /// percentage through the ref argument. Returns false if the connection fails or an
        /// exception occurs, and true otherwise. On the newer path the percentage is left unchanged
        /// if the reply has too few fields.
        /// </summary>
        public bool LoadDiskUsage(ref int iDiskUsagePercent)
        {
            bool bRslt = true;
            try
            {
                if (ConnectToBridarixTV(m_sBridarixTVIP))
                {
                    // Only major version 9 with minor 27 or later and type 782 gets the detailed
                    // report. Every other unit uses the two-number query in the else branch.
                    if (m_iMajorVer == 9 && m_iMinorVer >= 27 && m_iType == 782)
                    {
                        string msg = "\\DH\\I\\\\";
						m_lclEthernetIO.SendText(msg);
                        msg = "\\GN\\\\";
						m_lclEthernetIO.SendText(msg);
						int iCheck = m_lclEthernetIO.GetNumberofByteToReadFromChyTV();
						msg = "\\GD\\" + iCheck.ToString() + "\\\\";
						m_lclEthernetIO.SendText(msg);
						string sRslt = m_lclEthernetIO.GetStringFromChyTV2(iCheck);
                        // The connection is closed before parsing, since the rest of this branch
                        // needs no more traffic.
                        m_lclEthernetIO.DisConnect();
                        m_lclEthernetIO = null;

                        // The reply is comma-separated. Its first eleven fields map in order to
                        // block sizes, block counts, file counts, filesystem id, flags and maximum
                        // name length. Any extra fields are ignored.
                        string[] sInfo = sRslt.Split(',');
                        if (sInfo.Length >= 11)
                        {
                            // TryParse writes 0 into the field when a value does not parse, so a
                            // bad field reads as zero rather than throwing.
                            UInt32.TryParse(sInfo[0], out m_iFileSystemBlockSize);
                            UInt32.TryParse(sInfo[1], out m_iFragmentBlockSize);
                            UInt64.TryParse(sInfo[2], out m_iBlocks);
                            UInt64.TryParse(sInfo[3], out m_iBlocksFree);
                            UInt64.TryParse(sInfo[4], out m_iBlocksAvailable);
                            UInt64.TryParse(sInfo[5], out m_iFiles);
                            UInt64.TryParse(sInfo[6], out m_iFFree);
                            UInt64.TryParse(sInfo[7], out m_iFAvail);
                            UInt32.TryParse(sInfo[8], out m_iFSid);
                            UInt32.TryParse(sInfo[9], out m_iFlag);
                            UInt32.TryParse(sInfo[10], out m_iNameMax);

                            // Usage is 100 minus the truncated free percentage. For example, 1000
                            // blocks with 250 free gives fFree 0.25 and a usage of 75.
                            float fFree = (float)((float)m_iBlocksFree / (float)m_iBlocks);                            
                            iDiskUsagePercent = 100 - (int)(fFree * 100.0);
                            m_iDiskUsagePercent = iDiskUsagePercent;                        
                        }
                    }
                    else
                    {
						// Older units answer \DH\C with the total block count and \DH\F with the
						// free count, each as a single int.
						string msg = "\\DH\\C\\\\";
						m_lclEthernetIO.SendText(msg);
						m_iBlocks = (ulong)m_lclEthernetIO.GetInt32FromChyTV();
						msg = "\\DH\\F\\\\";
						m_lclEthernetIO.SendText(msg);
						m_iBlocksFree = (ulong)m_lclEthernetIO.GetInt32FromChyTV();                        
                        // This branch must close its connection first, because ifNECSetIntExtDrive
                        // opens its own.
                        m_lclEthernetIO.DisConnect();
                        m_lclEthernetIO = null;

                        float fFree = (float)((float)m_iBlocksFree / (float)m_iBlocks);
                        iDiskUsagePercent = 100 - (int)(fFree * 100.0);
                        m_iDiskUsagePercent = iDiskUsagePercent;

                        // Only this older path refreshes the internal/external drive flag.
                        ifNECSetIntExtDrive();
                    }
                }
                else
                {
                    // Covers a failed connection attempt that still left a field value, so the
                    // next call starts clean.
                    if (m_lclEthernetIO != null)
                    {
                        m_lclEthernetIO.DisConnect();
                        m_lclEthernetIO = null;
                    }
                    bRslt = false;
                }
            }
            catch (System.Exception ex)
            {
                Utilities.CaptureException(ex, "Devices::LoadDiskUsage()");             

                if (m_lclEthernetIO != null)
                {
                    m_lclEthernetIO.DisConnect();
                    m_lclEthernetIO = null;
                }
                bRslt = false;
            }
            finally
            {
                if (m_lclEthernetIO != null)
                {
                    m_lclEthernetIO.DisConnect();
                    m_lclEthernetIO = null;
                }
            }
            return bRslt;
        }

        /// <summary>
        /// Set by ifNECSetIntExtDrive from the unit's \DH\N reply.
        /// </summary>
        public bool NECIntExtDrive
        {
            get
            {
                return m_bNECIntExtDrive;
            }
            set
            {
                m_bNECIntExtDrive = value;
            }
        }
        /// <summary>
        /// Asks an HDnec unit whether it reports the drive flag and records the answer in
        /// NECIntExtDrive. Exceptions are only logged.
        /// </summary>
        public void ifNECSetIntExtDrive()
        {
            try
            {
                // The flag is cleared first, so any other model, a failed connection or an
                // exception leaves it false.
                NECIntExtDrive = false;
                if (m_iMajorVer == Utilities.HDnec)
                {
                    if (ConnectToBridarixTV(m_sBridarixTVIP))
                    {
						string msg = "\\DH\\N\\\\";
						m_lclEthernetIO.SendText(msg);
						// Only a reply of exactly 1 sets the flag. Every other value leaves it
						// false.
						int iCheck = m_lclEthernetIO.GetInt32FromChyTV();
                        m_lclEthernetIO.DisConnect();
                        m_lclEthernetIO = null;

                        if (iCheck == 1)
                        {
                            NECIntExtDrive = true;
                        }
                    }
                }            
            }
            catch (System.Exception ex)
            {
                Utilities.CaptureException(ex, "Devices::ifNECSetIntExtDrive()");             
            }            
            finally
            {
                if (m_lclEthernetIO != null)
                {
                    m_lclEthernetIO.DisConnect();
                    m_lclEthernetIO = null;
                }
            }
        }

        /// <summary>
        /// Creates a project folder on the unit and, once the commands have gone out without an
        /// exception, adds the name to m_Projects. Blank or whitespace names do nothing. A name
        /// already in the list is added again, since List.Add accepts duplicates. Errors are logged
        /// and shown in a topmost message box.
        /// </summary>
        public void CreateProjectOnDevice(string sProjectName)
        {
            try
            {
                if (sProjectName.Trim().Length > 0)
                {
                    string msg = "";

                    if (ConnectToBridarixTV(m_sBridarixTVIP))
                    {
                        // msg is still empty here, so nothing is sent before the create command.
                        if (msg.Length > 0)
						{
							m_lclEthernetIO.SendText(msg);
						}

						// The create command is \DH\P\C\ followed by the name and a closing double
						// backslash.
						msg = String.Format("\\DH\\P\\C\\{0}\\\\", sProjectName);
						m_lclEthernetIO.SendText(msg);
						// The reply is read to keep the exchange in step, and its value is not
						// used.
						m_lclEthernetIO.GetInt32FromChyTV();

						// Only HDmini units from minor 2 onward, and HDmini_3B units of any minor,
						// get the permission command after creating the folder.
						if ( (m_iMajorVer == Utilities.HDmini  && m_iMinorVer >= 2) ||
							 (m_iMajorVer == Utilities.HDmini_3B))
						{   // sudo chmod 777 /data/
							// The path is wrapped in single quotes for the shell. Each quote
							// inside the name becomes '"'"', which closes the quoted string, adds
							// a double-quoted quote and reopens it. For example, ab'c gives
							// '/data/ab'"'"'c'.
							string sQuotedPath = "'/data/" + sProjectName.Replace("'", "'\"'\"'") + "'";
							// The \SC command carries a bracketed shell line, and the trailing &
							// runs it in the background on the unit.
							msg = "\\SC\\[sudo chmod 777 " + sQuotedPath + "]&\\\\";
							m_lclEthernetIO.SendText(msg);													
						}
	
                        m_lclEthernetIO.DisConnect();
                        m_lclEthernetIO = null;                                        
                        
                        // The list is only updated when the connection succeeded and no command
                        // threw.
                        m_Projects.Add(sProjectName);                       

                    }
                }
            }
            catch (System.Exception ex)
            {
                Utilities.CaptureException(ex, "Devices::CreateProject()");
                string lclMessage = "CreateProject(): " + ex.Message;
                MessageBox.Show(new Form { TopMost = true }, lclMessage, "CreateProject()");
            }
            finally
            {
                if (m_lclEthernetIO != null)
                {
                    m_lclEthernetIO.DisConnect();
                    m_lclEthernetIO = null;
                }
            }
        }

        /// <summary>
        /// Shows the create-project dialog and returns the name the caller should display. A
        /// confirmed, non-blank name is created on the device and returned. A confirmed blank name
        /// returns sPCProjectName unchanged. Cancelling returns the PC project name without folder
        /// or extension, so "Show.prj" gives "Show".
        /// </summary>
        public string button_MainForm_Add_Project_To_Device_Click(object sender, EventArgs e, string sPCProjectName)
        {
            string sProjectToDisplay = sPCProjectName;
            try
            {
                FormCreate_Device_Project form = new FormCreate_Device_Project(sPCProjectName);
                if (form.ShowDialog() ==  DialogResult.OK)
                {
                    string sProjectName = form.textBox_BridarixTV_Project_Name.Text;
                    if (sProjectName.Trim().Length > 0)
                    {
                        CreateProjectOnDevice(sProjectName);                        
                        sProjectToDisplay = sProjectName;
                    }
                }
                else
                {
                    // Only the cancel path strips the folder and extension.
                    sProjectToDisplay = Path.GetFileNameWithoutExtension(sPCProjectName);
                }
            }
            catch (System.Exception ex)
            {
                Utilities.CaptureException(ex, "Devices::button_MainForm_Add_Project_To_Device_Click()");             
            }

            return sProjectToDisplay;
        }
        /// <summary>
        /// Deletes a project folder on the unit with \DH\P\D. The unit's int reply is read but not
        /// checked. Errors are logged and shown in a topmost message box. The list in m_Projects is
        /// not changed here.
        /// </summary>
        public void DeleteProjectOnDevice(string sProjectName)
        {
            try
            {
                // get the BridarixTV version number
                GetBridarixTV_Version();
 
                // The version query before this uses its own return value only, and this method
                // ignores it.
                if (ConnectToBridarixTV(m_sBridarixTVIP))
                {
                    // greate the command to send now:
                    string msg = String.Format("\\DH\\P\\D\\{0}\\\\", sProjectName);
					m_lclEthernetIO.SendText(msg);
					m_lclEthernetIO.GetInt32FromChyTV();                    
                    m_lclEthernetIO.DisConnect();
                    m_lclEthernetIO = null;                    
                }
            }
            catch (System.Exception ex)
            {
                Utilities.CaptureException(ex, "Devices::DeleteProjectOnDevice()");             
                string lclMessage = "DeleteProjectOnDevice(): " + ex.Message;
                MessageBox.Show(new Form { TopMost = true }, lclMessage, "DeleteProjectOnDevice()");
            }
            finally
            {
                if (m_lclEthernetIO != null)
                {
                    m_lclEthernetIO.DisConnect();
                    m_lclEthernetIO = null;
                }
            }
        }
        /// <summary>
        /// Deletes the project only when its confirmation dialog returns Yes. Any other result does
        /// nothing.
        /// </summary>
        public void button_MainForm_Delete_Project_From_Device_Click(object sender, EventArgs e, string sProjectName)
        {
            try
            {
                FormDelete_Device_Project form = new FormDelete_Device_Project(sProjectName);
                if (form.ShowDialog() == DialogResult.Yes)
                {
                    DeleteProjectOnDevice(sProjectName);
                }
            }
            catch (System.Exception ex)
            {
                Utilities.CaptureException(ex, "Devices::button_MainForm_Delete_Project_From_Device_Click()");             
            }
        }
        /// <summary>
        /// Empties a project by deleting it and then creating it again under the same name. Each
        /// step handles and reports its own errors. The create step adds the name to m_Projects
        /// again.
        /// </summary>
        public void ClearBridarixTVProject(object sender, EventArgs e, string sProjectName)
        {
            FormClear_Device_Project form = new FormClear_Device_Project(sProjectName);
            if (form.ShowDialog() == DialogResult.Yes)
            {
                DeleteProjectOnDevice(sProjectName);
                CreateProjectOnDevice(sProjectName);
            }
        }

        /// <summary>
        /// The static and instance properties both read and write mbCanceled. Because the static
        /// property can use it, the field is static, so the flag is shared by every Devices
        /// instance.
        /// </summary>
        public static bool Canceled
        {
            get { return mbCanceled; }
            set { mbCanceled = value; }
        }

        /// <summary>
        /// This is an instance-side accessor for the same shared flag as Canceled.
        /// </summary>
        public bool Canceled_Dynamic
        {
            get { return mbCanceled; }
            set { mbCanceled = value; }
        }
        /// <summary>
        /// This list is the same one that CreateProjectOnDevice appends to.
        /// </summary>
        public List<string> ProjectsList
        {
            get { return m_Projects; }
            set { m_Projects = value; }
        }
        public string CurrentProject
        {
            get { return m_sCurrentProject; }
            set { m_sCurrentProject = value; }
        }

        public string BridarixTVUnit
        {
            get { return m_sBridarixTVUnit; }
            set { m_sBridarixTVUnit = value; }
        }

        /// <summary>
        /// This exposes the connection field that the methods here set to null after each exchange.
        /// Setting it from outside changes what the next cleanup disconnects.
        /// </summary>
        public CEthernetIO LclEthernetIO
        {
            get { return m_lclEthernetIO; }
            set { m_lclEthernetIO = value; }
        }
        public MainForm Main
        {
            get { return m_main; }
            set { m_main = value; }
        }

        public bool DeviceJustSelected
        {
            get;
            set;
        }

        /// <summary>
        /// Outside code can read this flag, but only code in this assembly can set it.
        /// </summary>
        public bool ReloadTextListFromDevice
        {
            get;
            internal set;
        }

        public void resetCanceled()
        {
            Canceled = false;
        }
        /// <summary>
        /// Besides raising the flag, this closes any open connection at once, so an exchange in
        /// progress fails rather than waiting on the unit.
        /// </summary>
        public void setCanceled()
        {
            Canceled = true;

            if (m_lclEthernetIO != null)
            {
                m_lclEthernetIO.DisConnect();
                m_lclEthernetIO = null;
            }
        }

        /// <summary>
        /// Colours the active-data list so that entries before the given range stand out. Each file
        /// ID covers 32 list entries: the range starts at ID times 32 and ends 32 entries past the
        /// end ID's start, capped at 10000. Nothing is recoloured unless the list already holds at
        /// least that many entries.
        /// </summary>
        public void DisableADRange(ref ListView listView_Device_ActiveData, int iStartFileID, int iEndFileID)
        {
            // For example, a start ID of 2 and an end ID of 4 give entries 64 to 160, so 64
            // entries are darkened.
            int iStartFileNumber = iStartFileID * 32;
            int iEndFileNumber = iEndFileID * 32 + 32; 
            if ( iEndFileNumber > 10000)
                iEndFileNumber = 10000;

            if ((listView_Device_ActiveData.Items.Count >= iEndFileNumber) && iStartFileNumber >= 0 && iEndFileNumber <= 9999)
            {
                // All entries are first reset to the light base colour, so shading from an earlier
                // call does not linger.
                foreach (ListViewItem item in listView_Device_ActiveData.Items)
                { 
                    item.BackColor = Color.FromArgb(216, 228, 248);
                }

                int i = 0;
                // Because the start is a multiple of 32, any start ID of 1 or more darkens
                // entries. A start ID of 0 leaves everything at the base colour.
                if (  iStartFileNumber > 1   )
                {
                    for (i = 0; i < iStartFileNumber; i++)
                    {
                        listView_Device_ActiveData.Items[i].BackColor = Color.FromArgb(186, 198, 218);
                    }
                }
            }

        }

        /// <summary>
        /// Reads the page selected in the device file list. The extension is dropped from its name
        /// before the read. Does nothing when nothing is selected.
        /// </summary>
        public void button_Devices_ReadPage_Click(object sender, EventArgs e, ref ListView listView_Device_Files)
        {
            if (listView_Device_Files.SelectedItems.Count > 0)
            {
                    try
                    {
                        string sPageName = Path.GetFileNameWithoutExtension(listView_Device_Files.SelectedItems[0].Text.ToString()); 
                        // The finally block below closes any connection the page read leaves open.
                        ReadBridarixTVPage(sPageName);

                    }
                    catch (System.Exception ex)
                    {
                        Utilities.CaptureException(ex, "Devices::button_Devices_ReadPage_Click()");             
                    }
                    finally
                    {
                        if (m_lclEthernetIO != null)
                        {
                            m_lclEthernetIO.DisConnect();
                            m_lclEthernetIO = null;
                        }
                    }
            }
        }

        /// <summary>
        /// Starts playback of the double-clicked playlist entry on the unit with an \RP command.
        /// Nothing is read back.
        /// </summary>
        public void DoubleClick_listView_Device_Playlist(object sender, EventArgs e, ref ListView listView_Device_Playlist)
        {
            if (listView_Device_Playlist.SelectedItems.Count > 0)
            {
                try
                {
                    ListViewItem item = listView_Device_Playlist.SelectedItems[0];
                    string sPlayListItem = "";
                    // Entries whose text starts with "<" are sent exactly as shown. All others
                    // lose their extension, so "intro.pg" is sent as "intro".
                    if (item.Text.ToString().Substring(0,1) == "<")
                        sPlayListItem = item.Text.ToString();
                    else
                        sPlayListItem = Path.GetFileNameWithoutExtension(item.Text.ToString());

                    if (ConnectToBridarixTV(m_sBridarixTVIP))
                    {
                        // \rp\[e:g1]\\
                        // greate the command to send now:
                        string msg = String.Format("\\RP\\[{0}]\\\\", sPlayListItem);
						// The playback command is sent with the entry name inside square brackets.
						// The connection is closed straight after, without waiting for a reply.
						m_lclEthernetIO.SendText(msg);
						m_lclEthernetIO.DisConnect();
                        m_lclEthernetIO = null;
                    }                    
                }
                catch (System.Exception ex)
                {
                    Utilities.CaptureException(ex, "Devices::DoubleClick_listView_Device_Playlist()");             
                }
                finally
                {
                    if (m_lclEthernetIO != null)
                    {
                        m_lclEthernetIO.DisConnect();
                        m_lclEthernetIO = null;
                    }
                }
            }
        }

        /// <summary>
        /// Reloads the device file lists for one folder, or for all of them when sFolder is empty.
        /// Returns false when a fetch reports failure.
        /// </summary>
        public bool Refresh_BridarixTV_Device_Files(string sFolder)
        {
            bool bOK = true;

            // With an empty folder the categories are fetched in a fixed order, and the chain
            // stops at the first failure. The projects list is only refreshed on this path.
            if (sFolder == "")
            {
                bOK = GetBridarixTV_AD();
                if (bOK)
                    bOK = GetBridarixTV_Audio();
                if (bOK)
                    bOK = GetChyTV_Flipbooks();
                if (bOK)
                    bOK = GetBridarixTV_Fonts();
                if (bOK)
                    bOK = GetChyTV_Logos();
                if (bOK)
                    bOK = GetBridarixTV_Pages();
                if (bOK)
                    bOK = GetBridarixTV_Playlists();
                if (bOK)
                    bOK = GetBridarixTV_Projects();
                if (bOK)
                    bOK = GetChyTV_Text();
                if (bOK)
                    bOK = GetChyTV_VClips();
            }
            else
            {
                // Names are matched exactly and are case-sensitive, and the playlist key is
                // singular. An unrecognised name fetches nothing and returns true.
                if (sFolder == "ad")
                    bOK = GetBridarixTV_AD();
                else if (sFolder == "audio")
                    bOK = GetBridarixTV_Audio();
                else if (sFolder == "flipbooks")
                    bOK = GetChyTV_Flipbooks();
                else if (sFolder == "fonts")
                    bOK = GetBridarixTV_Fonts();
                else if (sFolder == "logos")
                    bOK = GetChyTV_Logos();
                else if (sFolder == "pages")
                    bOK = GetBridarixTV_Pages();
                else if (sFolder == "playlist")
                    bOK = GetBridarixTV_Playlists();
                else if (sFolder == "text")
                    bOK = GetChyTV_Text();
                else if (sFolder == "vclips")
                    bOK = GetChyTV_VClips();
            }
            return bOK;
        }

        /// <summary>
        /// Asks the unit for the name of the page on screen. Returns true only when the name was
        /// read. If the version query fails, sPageName is left unchanged and the method returns
        /// false.
        /// </summary>
        public bool GetCurrentDisplayingPage(ref string sPageName)
        {
            bool bRslt = false;
            if (GetBridarixTV_Version())
            {
                // Only these model and minor-version combinations support the query. Several list
                // a minimum minor, and the rest accept any minor version.
                if ((m_iMajorVer == Utilities.HD250ALERT && m_iMinorVer >= 20) ||
                    (m_iMajorVer == Utilities.HD250 && m_iMinorVer >= 29) ||
                    (m_iMajorVer == Utilities.HD250BB && m_iMinorVer >= 29) ||                   
                    (m_iMajorVer == Utilities.HD151 && m_iMinorVer >= 12) ||
                    (m_iMajorVer == 4 && m_iMinorVer >= 984) ||
                    ((m_iMajorVer == Utilities.HD200 && m_iMinorVer >= 0) ||
                       (m_iMajorVer == Utilities.HD251  && m_iMinorVer >= 0) ||
                    (m_iMajorVer == Utilities.HDmini && m_iMinorVer >= 0) ||                    
                    (m_iMajorVer == Utilities.HD152 || m_iMajorVer == Utilities.HD153 || m_iMajorVer == Utilities.HD300 || m_iMajorVer == Utilities.HD300ALERT ||
                        m_iMajorVer == Utilities.SD155 || m_iMajorVer == Utilities.SD155ALERT || m_iMajorVer == Utilities.HD308 || m_iMajorVer == Utilities.HD257BB ||
                        m_iMajorVer == Utilities.HD258BB || (m_iMajorVer == Utilities.HDmini_3B && m_iMinorVer >= 0)                   
                    )))
                {
                    try
                    {
                        if (ConnectToBridarixTV(m_sBridarixTVIP))
                        {
                            // \DC asks for the current page. The answer is then fetched with the
                            // same \GN count and \GD read sequence as the disk report.
                            string msg = "\\DC\\\\";
							m_lclEthernetIO.SendText(msg);
							msg = "\\GN\\\\";
							m_lclEthernetIO.SendText(msg);
							int iCheck = m_lclEthernetIO.GetNumberofByteToReadFromChyTV();
							msg = "\\GD\\" + iCheck.ToString() + "\\\\";
							m_lclEthernetIO.SendText(msg);
							sPageName = m_lclEthernetIO.GetStringFromChyTV2(iCheck);
                            if (m_lclEthernetIO != null)
                            {
                                m_lclEthernetIO.DisConnect();
                                m_lclEthernetIO = null;
                            }
                            bRslt = true;
                        }
                    }                    
                    catch (System.Exception ex)
                    {
                        Utilities.CaptureException(ex, "Devices::GetCurrentDisplayingPage()");
                        if (m_lclEthernetIO != null)
                        {
                            m_lclEthernetIO.DisConnect();
                            m_lclEthernetIO = null;
                        }
                    }
                }
                else
                {
                    // Unsupported units get their version written into sPageName instead, and the
                    // method returns false. For example, major 9 and minor 3 give "9.3".
                    sPageName = String.Format("{0}.{1}", m_iMajorVer, m_iMinorVer);
                }
            }            
            
            return bRslt;
        }

        /// <summary>
        /// Copies the project's playlist file from the device to the PC folder chosen in the combo
        /// box. BridarixTV.Net units use a server login and file copy. Other units go through the
        /// port 2002 transfer.
        /// </summary>
        public void copyPlaylistToPCToolStripMenuItem_Click(object sender, EventArgs e, ref ComboBox comboBox_ProjectFolders)
        {
            string sPlaylistFile = "playlist.txt";

            string sDeviceSaveFilePath;
            string sFolder = "playlist";
            string sCurrentProject = comboBox_ProjectFolders.Text;

            // The device listing is searched without regard to case. When a match is found, the
            // device's own spelling, such as "PlayList.TXT", is used for both the local and the
            // remote name.
            foreach (FileEntry s in PlaylistFileList)
            {
                string sFileName = Path.GetFileName(s.FileName.Trim());
                if (sFileName.Length == 0)
                    continue;                

                if (String.Compare(sFileName, sPlaylistFile, true) == 0)
                {
                    sPlaylistFile = sFileName;
                    break;
                }
            }
            // The local target is the project folder followed by \CF\playlist\ and the file name.
            sDeviceSaveFilePath = sCurrentProject + "\\CF\\" + sFolder + "\\" + sPlaylistFile;

            // BridarixTV.Net units go through the server login and file copy. Other units use the
            // port 2002 transfer.
            if (this.BridarixTVUnit.StartsWith("BridarixTV.Net"))
            {
                this.Cursor = Cursors.WaitCursor;
                // The transfer gets this form, its settings and the selected unit's name. It runs
                // without a background worker, so the copy blocks the UI thread under the wait
                // cursor.
                ClassBridarixTVDotNet transfer = new ClassBridarixTVDotNet();

                transfer.SelectedDevice = this.m_sBridarixTVUnit;
                transfer.Devices = this;
                transfer.Settings = this.mSettings;
                CBridarixTVDotNetUpdateInfo updateInfo = new CBridarixTVDotNetUpdateInfo();
                updateInfo.m_CBridarixTVDotNet = transfer;
                updateInfo.m_backgroundWorker1 = null;
                if (updateInfo.m_CBridarixTVDotNet.LoginToServer(ref updateInfo))
                {
                    updateInfo.m_lCurrentBytesTransferred = 0;
                    string sProjectPath = m_main.comboBox_ProjectFolders.Text;
                    FileObj file = new FileObj();
                    // The remote name uses forward slashes and only the last segment of the main
                    // form's project folder path, for example MyShow/CF/playlist/playlist.txt.
                    file.remoteName = Path.GetFileName(sProjectPath) + "/CF/" + sFolder + "/" + sPlaylistFile;
                    file.localName = sDeviceSaveFilePath;
                    updateInfo.m_CBridarixTVDotNet.CopyFileFromServer(ref updateInfo, file);
                    updateInfo.m_CBridarixTVDotNet.CloseConnection(ref updateInfo);
                }

                this.Cursor = Cursors.Default;
            }
            else
                this.CopyFileFrom_BridarixTV_To_PC(sPlaylistFile, sDeviceSaveFilePath, sFolder);            
        }

        /// <summary>
        /// Downloads one playlist file from the device over port 2002 into sPCFilePath, tracked by
        /// a fresh update-info object. Nothing is transferred if the file is not in the device
        /// listing or its listed size does not parse as a number. Errors are logged.
        /// </summary>
        private bool CopyFileFrom_BridarixTV_To_PC(string sFileName, string sPCFilePath, string sBridarixTVFolder)
        {
            bool bRslt = false;
            try
            {
                // A new update-info object is created for every transfer, so byte counters never
                // carry over from an earlier copy.
                this.m_BridarixTVPort2002UpdateInfo = null;
                this.m_BridarixTVPort2002UpdateInfo = new CBridarixTVFileUpdateInfo();

                this.m_BridarixTVPort2002UpdateInfo.m_Main = m_main;
                this.m_BridarixTVPort2002UpdateInfo.m_lCurrentBytesTransferred = 0;
                this.m_BridarixTVPort2002UpdateInfo.m_lCurrentBytesTransferredThisFile = 0;
                this.m_BridarixTVPort2002UpdateInfo.m_e = null;
                this.m_BridarixTVPort2002UpdateInfo.m_sDeviceProjectSubFolder = "playlist";
                this.m_BridarixTVPort2002UpdateInfo.m_aFromExplorerFiles = null;
                this.m_BridarixTVPort2002UpdateInfo.m_sFunctionToRun = "CopyFileFrom_BridarixTV_To_PC";
                this.m_BridarixTVPort2002UpdateInfo.m_aFilesToTransfer = new System.Collections.ArrayList();
                this.m_BridarixTVPort2002UpdateInfo.m_sCurrentDeviceProjectFolder = sBridarixTVFolder;
                this.m_BridarixTVPort2002UpdateInfo.m_sProjectBaseFolderOnDevice = GetDeviceProjectBaseFolder();

                FileEntry foundFile = null;
                // The file is looked up in the cached device listing to get its modification time
                // and size for the transfer record.
                foundFile = findBridarixTVFile(sFileName, "playlist");
                if (foundFile != null)
                {
                    // The device path is fixed to the PLAYLIST folder, whatever sBridarixTVFolder
                    // holds.
                    string sDevicePath = "A:\\PLAYLIST\\" + sFileName;
                    string fileOutPCPath = sBridarixTVFolder;

                    DateTime cTime = foundFile.FileModTime;
                    long dwTotalLength = 0;
                    // The listing stores the size as text. If it does not parse as a number, the
                    // transfer is skipped.
                    if (long.TryParse(foundFile.FileSize, out dwTotalLength))
                    {
                        ClassFileToTransfer fileToTransfer = new ClassFileToTransfer(sPCFilePath, 
                            sFileName, 
                            "playlist", 
                            cTime,
                            dwTotalLength, 
                            sDevicePath,
                            fileOutPCPath, 
                            this.m_BridarixTVPort2002UpdateInfo.m_sProjectBaseFolderOnDevice);

                        ClassPort2002FileTransfer transferFile = new ClassPort2002FileTransfer(m_sBridarixTVIP, ref m_main);
                        transferFile.TransferFileToPC_2002(fileToTransfer, ref this.m_BridarixTVPort2002UpdateInfo);
                    }
                }
            }
            catch (System.Exception ex)
            {
                Utilities.CaptureException(ex, "Devices::CopyFileFrom_BridarixTV_To_PC()");             
            }

            return bRslt;
        }

        /// <summary>
        /// Uploads one local file to the named device folder over port 2002, using its local
        /// last-write time and size. Empty files are not sent. A missing local file makes
        /// FileInfo.Length throw, and the catch logs it.
        /// </summary>
        public bool CopyProjectFileFrom_PC_To_BridarixTV(string sFileName, string sPCFilePath, string sBridarixTVFolder)
        {
            bool bRslt = false;
            try
            {
                this.m_BridarixTVPort2002UpdateInfo = null;
                this.m_BridarixTVPort2002UpdateInfo = new CBridarixTVFileUpdateInfo();

                this.m_BridarixTVPort2002UpdateInfo.m_Main = m_main;
                this.m_BridarixTVPort2002UpdateInfo.m_lCurrentBytesTransferred = 0;
                this.m_BridarixTVPort2002UpdateInfo.m_lCurrentBytesTransferredThisFile = 0;
                this.m_BridarixTVPort2002UpdateInfo.m_e = null;
                this.m_BridarixTVPort2002UpdateInfo.m_sDeviceProjectSubFolder = sBridarixTVFolder;
                this.m_BridarixTVPort2002UpdateInfo.m_aFromExplorerFiles = null;
                this.m_BridarixTVPort2002UpdateInfo.m_sFunctionToRun = "CopyProjectFileFrom_PC_To_BridarixTV";
                this.m_BridarixTVPort2002UpdateInfo.m_aFilesToTransfer = new System.Collections.ArrayList();
                this.m_BridarixTVPort2002UpdateInfo.m_sCurrentDeviceProjectFolder = sBridarixTVFolder;
                this.m_BridarixTVPort2002UpdateInfo.m_sProjectBaseFolderOnDevice = GetDeviceProjectBaseFolder();

                FileInfo file = new FileInfo(sPCFilePath);
                if (file != null)
                {
                    // The folder name is upper-cased for the device path, so "playlist" and
                    // playlist.txt give A:\PLAYLIST\playlist.txt.
                    string sDevicePath = "A:\\" + sBridarixTVFolder.ToUpper() + "\\" + sFileName;
                    string fileOutPCPath = sBridarixTVFolder;
                    DateTime cTime = file.LastWriteTime;
                    long dwTotalLength = file.Length; 

                    // A length of zero means there is nothing to send, and the transfer object is
                    // never created.
                    if (dwTotalLength > 0)
                    {
                        ClassFileToTransfer fileToTransfer = new ClassFileToTransfer(   sPCFilePath,
                            sFileName,
                            sBridarixTVFolder, 
                            cTime,
                            dwTotalLength, 
                            sDevicePath,
                            fileOutPCPath, 
                            this.m_BridarixTVPort2002UpdateInfo.m_sProjectBaseFolderOnDevice);
                        ClassPort2002FileTransfer transferFile = new ClassPort2002FileTransfer(m_sBridarixTVIP, ref m_main);
                        transferFile.TransferFileToDevice_2002(fileToTransfer, ref this.m_BridarixTVPort2002UpdateInfo);
                    }
                }
            }
            catch (System.Exception ex)
            {
                Utilities.CaptureException(ex, "Devices::CopyFileFrom_PC_To_BridarixTV()");             
            }

            return bRslt;
        }

        /// <summary>
        /// Sends the local playlist.txt of the chosen project to the device's playlist folder.
        /// Unlike the download, the name is always the lower-case default and is not matched
        /// against the device listing.
        /// </summary>
        public void copyPlaylistToBridarixTVToolStripMenuItem_Click(object sender, EventArgs e, ref ComboBox comboBox_ProjectFolders)
        {
            string sPlaylistFile = "playlist.txt";

            string sDeviceSaveFilePath;
            string sFolder = "playlist";
            string sCurrentProject = comboBox_ProjectFolders.Text;
            sDeviceSaveFilePath = sCurrentProject + "\\CF\\" + sFolder + "\\" + sPlaylistFile;

            DateTime mTime_PC_Project_File = File.GetLastWriteTime(sDeviceSaveFilePath);
            FileInfo file = new FileInfo(sDeviceSaveFilePath);
            // FileInfo.Length throws when the playlist does not exist locally, and this handler
            // has no catch, so a missing file is skipped.
            if (file.Exists && file.Length > 0)
	        {
                 CopyProjectFileFrom_PC_To_BridarixTV(sPlaylistFile, sDeviceSaveFilePath, sFolder);                    
	         }
        }

        /// <summary>
        /// Reads the playlist file trigger status text from the unit with a \PG command and returns
        /// true when it was read. Versions below the thresholds get "major.minor" in sStatus
        /// instead, and the method returns false.
        /// </summary>
        public bool GetPlayListFileTriggerStatus(ref string sStatus)
        {
            bool bRslt = false;

            // HD250AL v6.22, HD250 v9.6, HD250BB v5.32,  HD151 v8.33, HD151BB v7.17
            if ((m_iMajorVer == 6 && m_iMinorVer >= 22) ||
                (m_iMajorVer == 9 && m_iMinorVer >= 6) ||
                (m_iMajorVer == 5 && m_iMinorVer >= 32) ||                
                (m_iMajorVer == 8 && m_iMinorVer >= 33) ||
                (m_iMajorVer == 7 && m_iMinorVer >= 17))
            {
                // The version check tests major numbers only, so any model that shares one of
                // these majors passes it.
                try
                {
                    if (ConnectToBridarixTV(m_sBridarixTVIP))
                    {
                        // \PG asks for the status. The string is then fetched with the \GN count
                        // and \GD read sequence.
                        string msg = "\\PG\\\\";
						m_lclEthernetIO.SendText(msg);
						msg = "\\GN\\\\";
  						m_lclEthernetIO.SendText(msg);
                        int iCheck = m_lclEthernetIO.GetNumberofByteToReadFromChyTV();
						msg = "\\GD\\" + iCheck.ToString() + "\\\\";
						m_lclEthernetIO.SendText(msg);
						sStatus = m_lclEthernetIO.GetStringFromChyTV2(iCheck);
                        if (m_lclEthernetIO != null)
                        {
                            m_lclEthernetIO.DisConnect();
                            m_lclEthernetIO = null;
                        }
                        bRslt = true;
                    }
                }
                catch (System.Exception ex)
                {
                    Utilities.CaptureException(ex, "Devices::GetPlayListFileTriggerStatus()");
                    if (m_lclEthernetIO != null)
                    {
                        m_lclEthernetIO.DisConnect();
                        m_lclEthernetIO = null;
                    }
                }
                finally
                {
                    if (m_lclEthernetIO != null)
                    {
                        m_lclEthernetIO.DisConnect();
                        m_lclEthernetIO = null;
                    }
                }
            }
            else
            {
                sStatus = String.Format("{0}.{1}", m_iMajorVer, m_iMinorVer);
            }

            return bRslt;
        }       

        /// <summary>
        /// Passes straight through to StartEdit_Device_CSVFile with the same arguments, in a
        /// different order.
        /// </summary>
        public void EditMenuCSVFile(ref ListView listView_Device_Text_Files, string sProjectPath, string sSelectedFile, ref EvreBexSettings settings, ref Devices devices)
        {
            this.StartEdit_Device_CSVFile(sSelectedFile, ref listView_Device_Text_Files, sProjectPath, ref settings, ref devices);
        }
    }
}
