/*
 * Lists the main form's project folder names in a grid, lets the user tick some, and copies each
 * ticked project's CF subfolder to the chosen USB drive on a BackgroundWorker. The Start button
 * collects the ticked names and their row indices into the shared update-info object and starts
 * the worker. The worker copies one project at a time. It passes text lines to the UI thread
 * through the one-slot InfoLine field and calls ReportProgress, which appends that text and
 * repaints the status cell. CellPainting draws each row's status bar from a per-row list, taking
 * the shared status string only for the row being copied. The completed handler re-enables the
 * buttons.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using System.Drawing;

namespace JalmeMex
{
	public class FormCopy_PC_ProjectsToUSB_PC_Thumbdrive : System.Windows.Forms.Form
	{
		private System.Windows.Forms.Panel panel_ProjectSelector;
		private System.Windows.Forms.DataGridView dataGridView_Projects;
		private System.Windows.Forms.DataGridViewCheckBoxColumn dataGridViewCheckBoxColumn1;
		private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
		private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn2;
		private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn3;
		/// <summary>
		/// Grid column indexes: 0 is the checkbox, 1 the project name, 2 the painted status, 3 the
		/// hidden row index; they must match the column order given to Columns.AddRange in
		/// InitializeComponent.
		/// </summary>
		private static int SL = 0,
				NM = 1,
				ST = 2,
				SI = 3;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Label labelUSBThumbdriveSelected;
		private System.Windows.Forms.Button button_StartCopy;
		private System.Windows.Forms.Button button_Cancel;
		private System.Windows.Forms.Button button_Done;
		private System.ComponentModel.BackgroundWorker BW_CopyProjectsToUSBThumbdrive;
		private System.Windows.Forms.Panel panel_Status;
		
		/// <summary>
		/// One status entry per grid row, added in the same order as the rows, so entry i belongs
		/// to row i; CellPainting reads it by row index.
		/// </summary>
		private List<CMultiUnitStatusColumnInfo> statusColumnInfoList = new List<CMultiUnitStatusColumnInfo>();
		private string m_sInfoLine = "";
		/// <summary>
		/// Row whose status cell takes the shared status string; -2 matches no row until the worker
		/// sets it before its first ReportProgress.
		/// </summary>
		private int m_iRowIndexOfUpdatingProject = -2;
		
		private MainForm		mMain;
		private DriveInfo		mSelectedDrive = null;

		private System.Windows.Forms.TextBox textBox_Update_All_Status;
		
		/// <summary>
		/// Holds the projects to copy, their parallel row indices, the shared status string, the
		/// worker reference and the file counts CellPainting turns into a percentage.
		/// </summary>
		private CBridarixTVDotNetUpdateInfo m_QuaveZaDotNetUpdateInfo;
		private System.Windows.Forms.PictureBox pictureBox_FileProgress;
		private int m_iNumberOfProjectFilesTransferred = 0;
		private int m_iNumberOfProjectsTransferred = 0;
		private long m_lCurrentProgressInBytes = 0;
		private System.Windows.Forms.Panel panel1;
		private String m_sStatusString = "";
		private int m_iProgress;
		
		private System.ComponentModel.IContainer components = null;
		
		public MainForm Main
		{
			get { return mMain; }	
			set { mMain = value; }
		}

		public int NumberOfProjectFilesTransferred
		{
			get { return m_iNumberOfProjectFilesTransferred; }	
			set { m_iNumberOfProjectFilesTransferred = value; }
		}
		
		/// <summary>
		/// One-slot mailbox: the worker fills it and ProgressChanged on the UI thread appends and
		/// empties it, releasing any worker loop waiting on it.
		/// </summary>
		public string InfoLine
		{
			get { return m_sInfoLine; }
			set { m_sInfoLine = value; }
		}
		
		public string StatusString
		{
			get { return m_sStatusString; }
			set { m_sStatusString = value; }
		}
		
		public FormCopy_PC_ProjectsToUSB_PC_Thumbdrive(MainForm mainForm,DriveInfo selectedDrive)
		{
			InitializeComponent();
			
			try
			{
				this.m_QuaveZaDotNetUpdateInfo = new CBridarixTVDotNetUpdateInfo();
				
				Main = mainForm;
				mSelectedDrive = selectedDrive;
				labelUSBThumbdriveSelected.Text = mSelectedDrive.Name;
				LoadProjectNames();
			}
			
			catch (Exception e)
			{
				Utilities.CaptureException(e,"FormCopyProjectsToNECThumbdrive::FormCopyProjectsToNECThumbdrive()");
			}
		}

		/// <summary>
		/// Each new row is a clone of row 0 so its cells match the grid's column types. The grid is
		/// then padded to 50 read-only blank rows: with 3 projects, rows 0–2 are selectable and
		/// rows 3–49 are empty. With 50 or more projects no padding is added.
		/// </summary>
		private void LoadProjectNames()
		{
			try
			{
				int j = 0;
				foreach (string sProject in Main.comboBox_ProjectFolders.Items)
				{
					DataGridViewRow row = (DataGridViewRow) dataGridView_Projects.Rows[0].Clone();
					
					row.Cells[SL].Value = false;
					row.Cells[NM].Value = sProject;
					row.Cells[ST].Value = "";
					row.Cells[SI].Value = j.ToString();
					
					statusColumnInfoList.Add(new CMultiUnitStatusColumnInfo());
					
					j++;
					dataGridView_Projects.Rows.Add(row);
				}
				for (int j3 = j;j3 < 50; j3++)
				{
					DataGridViewRow row = (DataGridViewRow) dataGridView_Projects.Rows[0].Clone();
					
					row.Cells[SL].Value = false;
					row.Cells[NM].Value = "";
					row.Cells[ST].Value = "";
					row.Cells[SI].Value = j3.ToString();
					
					statusColumnInfoList.Add(new CMultiUnitStatusColumnInfo());
				
					row.ReadOnly = true;
					dataGridView_Projects.Rows.Add(row);
				}
			}
			catch (Exception e)
			{
				Utilities.CaptureException(e,"FormCopyProjectsToNECThumbdrive::LoadProjectNames()");
				MessageBox.Show(e.Message,"LoadProjectNames");
			}
		}

		private void buttonDone_Click(object sender, System.EventArgs e)
		{
			Close();
		}

		private void BW_CopyProjectsToUSBThumbdrive_DoWork(object sender, System.ComponentModel.DoWorkEventArgs ea)
		{
			try
			{
				// With nothing ticked the worker returns at once, and the completed handler still
				// re-enables the buttons.
				if (m_QuaveZaDotNetUpdateInfo.m_aDataGridRowIndex.Count <= 0)
					return;
				
				NumberOfProjectFilesTransferred = 0;
				int iDataGridViewIndex = 0;
				
				string sProject = "";
				foreach (string s in m_QuaveZaDotNetUpdateInfo.m_aProjectsToUpload)
				{
					SetInfoLine(Environment.NewLine + "COPYING PROJECT TO USB THUMBDRIVE: " + Path.GetFileName(s) + Environment.NewLine,true);
					// The row-index list was filled alongside the project list in the Start
					// handler, so both lists have the same length and this counter keeps them in
					// step.
					m_iRowIndexOfUpdatingProject = (int) m_QuaveZaDotNetUpdateInfo.m_aDataGridRowIndex[iDataGridViewIndex++];
					m_QuaveZaDotNetUpdateInfo.m_sStatusString = "(COPYING)";
					// The worker was stored in the update-info object by the Start handler, so
					// this raises ProgressChanged on the UI thread, which shows the line set
					// above.
					m_QuaveZaDotNetUpdateInfo.m_backgroundWorker1.ReportProgress(0);

					m_iProgress = 0;
					m_lCurrentProgressInBytes = 0;
					sProject = s;
					
					// "E:\" and "Show1" give "E:\Show1" (a drive mounted on Mono has no trailing separator).
					// Only the project's CF subfolder is copied into it.
					string sDestination = Path.Combine(mSelectedDrive.Name, Path.GetFileName(s));
					// The update-info object is passed by ref. The Thumbnails folder under pages
					// is deleted from the copy once the copy returns.
					Utilities.DirectoryCopy(s + @"\CF",sDestination,true,ref m_QuaveZaDotNetUpdateInfo);
					Utilities.DeleteFolder(sDestination + @"\pages\Thumbnails");
					// Cancel is checked here, after the current project has been copied and its
					// thumbnails removed, so this check never interrupts a copy in progress.
					if (BW_CopyProjectsToUSBThumbdrive.CancellationPending)
					{
						WaitFor_InfoLine();
						SetInfoLine(Environment.NewLine + "COPYING CANCELLED: " + Path.GetFileName(s) + Environment.NewLine,true);
						m_QuaveZaDotNetUpdateInfo.m_sStatusString = "(CANCELLED)";
						m_QuaveZaDotNetUpdateInfo.m_backgroundWorker1.ReportProgress(0);
						break;
					}
					// The row takes DONE on the UI thread while the worker waits, before the next
					// project moves the updating row on.
					Invoke((MethodInvoker) delegate { statusColumnInfoList[m_iRowIndexOfUpdatingProject].m_sStatusString = "(DONE)"; m_QuaveZaDotNetUpdateInfo.m_sStatusString = ""; dataGridView_Projects.InvalidateCell(ST, m_iRowIndexOfUpdatingProject); });
					// Repaints the status cell of the row just marked DONE.
					m_QuaveZaDotNetUpdateInfo.m_backgroundWorker1.ReportProgress(0);
				}
				
				// Runs after the loop ends or breaks; sProject holds the last project started.
				if (BW_CopyProjectsToUSBThumbdrive.CancellationPending)
				{
					WaitFor_InfoLine();
					SetInfoLine(Environment.NewLine + "COPYING CANCELLED: " + Path.GetFileName(sProject) + Environment.NewLine,true);
					m_QuaveZaDotNetUpdateInfo.m_sStatusString = "(CANCELLED)";
					m_QuaveZaDotNetUpdateInfo.m_backgroundWorker1.ReportProgress(0);
				}
				else 
				{
					SetInfoLine(Environment.NewLine + "DONE." + Environment.NewLine,true);
					m_QuaveZaDotNetUpdateInfo.m_sStatusString = "(DONE)";
					m_QuaveZaDotNetUpdateInfo.m_backgroundWorker1.ReportProgress(100);
					// Blocks until the UI thread has shown the final line, so the worker does not
					// finish before its last message is printed.
					WaitFor_InfoLine();
				}
			}
			catch (Exception e)
			{
				Utilities.CaptureException(e,"FormCopyProjectsToNECThumbdrive::backgroundWorker_Update_DoWork()");
				MessageBox.Show(e.Message,"backgroundWorker_Update_DoWork");
			}
		}
		
		/// <summary>
		/// Runs on the UI thread. A waiting InfoLine is shown before any UserState text, and only
		/// one of the two is shown per call.
		/// </summary>
		private void BW_CopyProjectsToUSBThumbdrive_ProgressChanged(object sender, System.ComponentModel.ProgressChangedEventArgs e)
		{
			try
			{
				m_iProgress = e.ProgressPercentage;
				
				if (InfoLine.Length > 0)
				{
					string sTempInfoLine = Environment.NewLine + InfoLine;
					textBox_Update_All_Status.AppendText(sTempInfoLine);
					InfoLine = "";
				}
				else if ((e.UserState != null) && (e.UserState.ToString().Length > 0))
				{
					string sTempInfoLine = Environment.NewLine + e.UserState.ToString();
					textBox_Update_All_Status.AppendText(sTempInfoLine);
				}
				
				// Update StatusString
				dataGridView_Projects.InvalidateCell(ST,m_iRowIndexOfUpdatingProject);
			}
			catch (Exception ex)
			{
				Utilities.CaptureException(ex,"FormQuaveZaDotNetUploader::backgroundWorker1_ProgressChanged()");
				MessageBox.Show(ex.Message,"backgroundWorker1_ProgressChanged");
			}			
		}
		
		private void BW_CopyProjectsToUSBThumbdrive_Completed(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
		{
			 // Runs for every end of the worker, whether it finished, was cancelled or returned
			 // early.
			 button_Cancel.Enabled = false;
			 button_StartCopy.Enabled = true;
			 button_Done.Enabled = true;
			 m_QuaveZaDotNetUpdateInfo.m_lCurrentBytesTransferredThisFile = 0;
		}
		
		/// <summary>
		/// With bWait, polls every 15 ms until the UI has emptied the slot, so an unread line is
		/// not overwritten. Calling it with a wait from the UI thread would never return, because
		/// only ProgressChanged empties the slot.
		/// </summary>
		private void SetInfoLine(string sInfoLine,bool bWait)
		{
			if (bWait)
			{
				while (InfoLine.Length > 0)
					Thread.Sleep(15);
			}
			InfoLine = sInfoLine;
			
		}

		private void WaitFor_InfoLine()
		{
			while (InfoLine.Length > 0)
				Thread.Sleep(15);		
		}

		private void buttonStartCopy_Click(object sender, System.EventArgs e)
		{
			try
			{
				// The lists are rebuilt on each start, so rows ticked on an earlier run are not
				// carried over.
				m_QuaveZaDotNetUpdateInfo.m_aProjectsToUpload = new System.Collections.ArrayList();
				m_QuaveZaDotNetUpdateInfo.m_aDataGridRowIndex = new System.Collections.ArrayList();
				
				m_QuaveZaDotNetUpdateInfo.m_backgroundWorker1 = BW_CopyProjectsToUSBThumbdrive;
				
				foreach (DataGridViewRow r in this.dataGridView_Projects.Rows)
				{
					// The null check comes first so the grid's blank new-row, whose name is null,
					// never reaches the bool cast. Padding rows fail the length test. With rows 0
					// and 2 ticked, projects become [A, C] and indices [0, 2].
					if ((r.Cells[NM].Value != null) && ((bool) r.Cells[SL].Value == true) && (r.Cells[NM].Value.ToString().Length>0))
					{
						m_QuaveZaDotNetUpdateInfo.m_aProjectsToUpload.Add(r.Cells[NM].Value.ToString());
						m_QuaveZaDotNetUpdateInfo.m_aDataGridRowIndex.Add(r.Index);
					}
				}
				
				// Disable upload controls
				button_Cancel.Enabled = true;
				button_StartCopy.Enabled = false;
				// Start stays disabled while the worker runs, because calling RunWorkerAsync on a
				// busy BackgroundWorker throws.
				button_Done.Enabled = false;

				BW_CopyProjectsToUSBThumbdrive.RunWorkerAsync();
			}
			catch (Exception ex)
			{
				Utilities.CaptureException(ex,"FormCopyProjectsToNECThumbdrive::buttonStartCopy_Click()");
				MessageBox.Show(ex.Message, "buttonStartCopy_Click");
			}
		}

		private void button_Cancel_Click(object sender, System.EventArgs e)
		{
			try
			{
				// Only sets CancellationPending. The worker stops at its next check, after the
				// project it is copying.
				BW_CopyProjectsToUSBThumbdrive.CancelAsync();
				button_Cancel.Enabled = false;
				string sTempInfoLine = Environment.NewLine + "** CANCEL PENDING **" + Environment.NewLine;
				textBox_Update_All_Status.AppendText(sTempInfoLine);
			}
			catch (Exception ex)
			{
				Utilities.CaptureException(ex,"FormCopyProjectsToNECThumbdrive::buttonStartCopy_Click()");
			}
		}

		/// <summary>
		/// Custom paint for the status column. It draws a coloured frame and a progress bar filled
		/// to the row's percentage, then the status text, and marks the cell handled so the default
		/// paint is skipped.
		/// </summary>
		private void dataGridView_Projects_CellPainting(object sender, System.Windows.Forms.DataGridViewCellPaintingEventArgs e)
		{
			try
			{
				// Only for the Status Column
				if (e.ColumnIndex != ST)
					return;
				if (e.RowIndex < 0)
					return;
				// Skips rows past the status list, such as the grid's blank new-row.
				if (e.RowIndex >= statusColumnInfoList.Count)
					return;
                    
				CMultiUnitStatusColumnInfo statusColumnInfoCell = null;

				statusColumnInfoCell = (CMultiUnitStatusColumnInfo) statusColumnInfoList[e.RowIndex];
				if (statusColumnInfoCell.m_sStatusString == null)
					statusColumnInfoCell.m_sStatusString = "";
				
				// The shared status string is taken by the first paint of the updating row and
				// then cleared. Later paints of that row keep the last status taken until the
				// worker sets a new one.
				if (e.RowIndex == m_iRowIndexOfUpdatingProject)
				{
					if (!string.IsNullOrEmpty(m_QuaveZaDotNetUpdateInfo.m_sStatusString))
						statusColumnInfoCell.m_sStatusString = m_QuaveZaDotNetUpdateInfo.m_sStatusString;
					statusColumnInfoCell.m_iProgress = 0;
					// For example, 30 files of 120 gives 0.25 and a progress of 25. With no total
					// known, progress stays 0.
					if (m_QuaveZaDotNetUpdateInfo.m_iTotalFilesToCopy > 0)
					{
						float fTemp = (float) m_QuaveZaDotNetUpdateInfo.m_CurrentFileCopied/(float) m_QuaveZaDotNetUpdateInfo.m_iTotalFilesToCopy;
						statusColumnInfoCell.m_iProgress = (int) (fTemp * 100);
					}
					m_QuaveZaDotNetUpdateInfo.m_sStatusString = "";
				}
				
				Color cCell = new System.Drawing.Color();
				
				string sStatus = "";
				if (statusColumnInfoCell.m_sStatusString != null)
					sStatus = statusColumnInfoCell.m_sStatusString;
				
				// DONE is green and ERROR orange; any other status, including empty, is light
				// blue.
				if (sStatus.StartsWith("(DONE)"))
				{
					cCell = Color.LightGreen;
				}
				else if (sStatus.StartsWith("(ERROR)"))
				{
					cCell = Color.Orange;
				}
				else 
				{
					cCell = Color.LightBlue;
				}
				
				SolidBrush sb = new SolidBrush(cCell);
				
				// The frame is inset 1 px from the cell's left and top edges, with width and
				// height 4 px smaller than the cell.
				Rectangle area = new Rectangle(e.CellBounds.X + 1,
				                               e.CellBounds.Y + 1,
				                               e.CellBounds.Width - 4,
				                               e.CellBounds.Height - 4);
				
				using (Brush gridBrush = new SolidBrush(this.dataGridView_Projects.GridColor),
				       backColorBrush = new SolidBrush(e.CellStyle.BackColor))
				{
					using (Pen gridLinePen = new Pen(gridBrush))
					{
						// Draw the grid lines (only the right and bottom lines;
						// DataGridView takes care of the others).
						e.Graphics.DrawLine(gridLinePen, e.CellBounds.Left,
									e.CellBounds.Bottom - 1, e.CellBounds.Right - 1,
									e.CellBounds.Bottom - 1);
						e.Graphics.DrawLine(gridLinePen, e.CellBounds.Right - 1,
									e.CellBounds.Top, e.CellBounds.Right - 1,
									e.CellBounds.Bottom);

						if (sStatus.StartsWith("(DONE)"))
						{
								// A row that reaches DONE resets the per-file byte count and
								// repaints the file progress box.
								m_QuaveZaDotNetUpdateInfo.m_lCurrentBytesTransferredThisFile = 0;
								pictureBox_FileProgress.Invalidate();
								e.Graphics.DrawRectangle(Pens.Green,area);
						}
						else if (sStatus.StartsWith("(ERROR)"))
						{
							e.Graphics.DrawRectangle(Pens.Red,area);
						}
						else
						{
							e.Graphics.DrawRectangle(Pens.Blue,area);
						}
						
						Rectangle progress = new Rectangle(e.CellBounds.X + 2,
						                                   e.CellBounds.Y + 2,
						                                   e.CellBounds.Width - 8,
						                                   e.CellBounds.Height - 5);
						
						// The fill scales the frame's inner width: with a 200 px frame at 25%, the
						// width is 199 × 0.25 = 49.75, truncated to 49.
						progress.Width = (int) ((area.Width-1) * ((float) statusColumnInfoCell.m_iProgress/(float) 100));

						e.Graphics.FillRectangle(sb,progress);
						
						Rectangle right = new Rectangle(e.CellBounds.X + 2 + progress.Width,
						                               e.CellBounds.Y + 2 ,
						                               e.CellBounds.Width - 8 - progress.Width,
						                               e.CellBounds.Height - 5);
						// Clears the part of the bar to the right of the fill with the cell's back
						// colour, erasing a longer fill left from an earlier paint.
						e.Graphics.FillRectangle(backColorBrush, right);
						
						// Set to -5 here, so the branch below draws only the status text, with no
						// byte count in front.
						statusColumnInfoCell.m_lCurrentProgressInBytes = -5;
					    if (statusColumnInfoCell.m_lCurrentProgressInBytes >= 0)
						{
							string tempStr = statusColumnInfoCell.m_lCurrentProgressInBytes.ToString() + " " + sStatus;
							e.Graphics.DrawString(tempStr, e.CellStyle.Font, Brushes.Black, e.CellBounds.X + 2, e.CellBounds.Y + 4, StringFormat.GenericDefault);
						}
						else if (statusColumnInfoCell.m_lCurrentProgressInBytes == -5)
						{
							string sTemp2 = sStatus;
							e.Graphics.DrawString(sTemp2, e.CellStyle.Font, Brushes.Black, e.CellBounds.X + 2, e.CellBounds.Y + 4, StringFormat.GenericDefault);							
						}
					    e.Handled = true;
					}
				}
				e.Handled = true;				
			}
			catch (Exception ex)
			{
				Utilities.CaptureException(ex,"FormCopyProjectsToNECThumbdrive::dataGridView_Projects_CellPainting()");
			}
		}

		private void HelpButtonClicked_FormCopy_PC_ProjectsToUSB_PC_Thumbdrive(object sender, System.ComponentModel.CancelEventArgs e)
		{
			// Opens the help topic for this form.
			Utilities.ShowHelp("Copy_PC_ProjectsToUSB_PC_Thumbdrive");
			e.Cancel = true;	// stops the framework from opening a web browser to try to resolve the chm url     
		}

		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}
		
		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormCopy_PC_ProjectsToUSB_PC_Thumbdrive));
			this.panel_ProjectSelector = new System.Windows.Forms.Panel();
			this.dataGridView_Projects = new System.Windows.Forms.DataGridView();
			this.dataGridViewCheckBoxColumn1 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
			this.dataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dataGridViewTextBoxColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dataGridViewTextBoxColumn3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.panel_Status = new System.Windows.Forms.Panel();
			this.textBox_Update_All_Status = new System.Windows.Forms.TextBox();
			this.label1 = new System.Windows.Forms.Label();
			this.labelUSBThumbdriveSelected = new System.Windows.Forms.Label();
			this.button_StartCopy = new System.Windows.Forms.Button();
			this.button_Cancel = new System.Windows.Forms.Button();
			this.button_Done = new System.Windows.Forms.Button();
			this.BW_CopyProjectsToUSBThumbdrive = new System.ComponentModel.BackgroundWorker();
			this.pictureBox_FileProgress = new System.Windows.Forms.PictureBox();
			this.panel1 = new System.Windows.Forms.Panel();
			this.panel_ProjectSelector.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.dataGridView_Projects)).BeginInit();
			this.panel_Status.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox_FileProgress)).BeginInit();
			this.panel1.SuspendLayout();
			this.SuspendLayout();
			// 
			// panel_ProjectSelector
			// 
			this.panel_ProjectSelector.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
									| System.Windows.Forms.AnchorStyles.Right));
			this.panel_ProjectSelector.Controls.Add(this.dataGridView_Projects);
			this.panel_ProjectSelector.Location = new System.Drawing.Point(1, 52);
			this.panel_ProjectSelector.Name = "panel_ProjectSelector";
			this.panel_ProjectSelector.Size = new System.Drawing.Size(827, 250);
			this.panel_ProjectSelector.TabIndex = 7;
			// 
			// dataGridView_Projects
			// 
			this.dataGridView_Projects.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
			this.dataGridView_Projects.BackgroundColor = System.Drawing.SystemColors.Control;
			this.dataGridView_Projects.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.dataGridView_Projects.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.dataGridView_Projects.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
									this.dataGridViewCheckBoxColumn1,
									this.dataGridViewTextBoxColumn1,
									this.dataGridViewTextBoxColumn2,
									this.dataGridViewTextBoxColumn3});
			this.dataGridView_Projects.Dock = System.Windows.Forms.DockStyle.Fill;
			this.dataGridView_Projects.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
			this.dataGridView_Projects.Location = new System.Drawing.Point(0, 0);
			this.dataGridView_Projects.Name = "dataGridView_Projects";
			this.dataGridView_Projects.Size = new System.Drawing.Size(827, 250);
			this.dataGridView_Projects.TabIndex = 2;
			this.dataGridView_Projects.CellPainting += new System.Windows.Forms.DataGridViewCellPaintingEventHandler(this.dataGridView_Projects_CellPainting);
			// 
			// dataGridViewCheckBoxColumn1
			// 
			this.dataGridViewCheckBoxColumn1.FillWeight = 20F;
			this.dataGridViewCheckBoxColumn1.HeaderText = "Select";
			this.dataGridViewCheckBoxColumn1.Name = "dataGridViewCheckBoxColumn1";
			this.dataGridViewCheckBoxColumn1.Resizable = System.Windows.Forms.DataGridViewTriState.True;
			this.dataGridViewCheckBoxColumn1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
			this.dataGridViewCheckBoxColumn1.ToolTipText = "Select Unit for Update";
			// 
			// dataGridViewTextBoxColumn1
			// 
			this.dataGridViewTextBoxColumn1.HeaderText = "Project Name";
			this.dataGridViewTextBoxColumn1.Name = "dataGridViewTextBoxColumn1";
			// 
			// dataGridViewTextBoxColumn2
			// 
			this.dataGridViewTextBoxColumn2.HeaderText = "Status";
			this.dataGridViewTextBoxColumn2.Name = "dataGridViewTextBoxColumn2";
			this.dataGridViewTextBoxColumn2.ReadOnly = true;
			// 
			// dataGridViewTextBoxColumn3
			// 
			this.dataGridViewTextBoxColumn3.HeaderText = "StatusIndex";
			this.dataGridViewTextBoxColumn3.Name = "dataGridViewTextBoxColumn3";
			this.dataGridViewTextBoxColumn3.Visible = false;
			// 
			// panel_Status
			// 
			this.panel_Status.AutoSize = true;
			this.panel_Status.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.panel_Status.Controls.Add(this.textBox_Update_All_Status);
			this.panel_Status.Location = new System.Drawing.Point(1, 333);
			this.panel_Status.Name = "panel_Status";
			this.panel_Status.Size = new System.Drawing.Size(827, 132);
			this.panel_Status.TabIndex = 19;
			// 
			// textBox_Update_All_Status
			// 
			this.textBox_Update_All_Status.AcceptsReturn = true;
			this.textBox_Update_All_Status.Dock = System.Windows.Forms.DockStyle.Fill;
			this.textBox_Update_All_Status.Location = new System.Drawing.Point(0, 0);
			this.textBox_Update_All_Status.Multiline = true;
			this.textBox_Update_All_Status.Name = "textBox_Update_All_Status";
			this.textBox_Update_All_Status.ScrollBars = System.Windows.Forms.ScrollBars.Both;
			this.textBox_Update_All_Status.Size = new System.Drawing.Size(823, 128);
			this.textBox_Update_All_Status.TabIndex = 8;
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(47, 24);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(139, 13);
			this.label1.TabIndex = 8;
			this.label1.Text = "USB Thumbdrive Selected: ";
			// 
			// labelUSBThumbdriveSelected
			// 
			this.labelUSBThumbdriveSelected.Location = new System.Drawing.Point(192, 18);
			this.labelUSBThumbdriveSelected.Name = "labelUSBThumbdriveSelected";
			this.labelUSBThumbdriveSelected.Size = new System.Drawing.Size(616, 23);
			this.labelUSBThumbdriveSelected.TabIndex = 9;
			this.labelUSBThumbdriveSelected.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// button_StartCopy
			// 
			this.button_StartCopy.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.button_StartCopy.Location = new System.Drawing.Point(85, 477);
			this.button_StartCopy.Name = "button_StartCopy";
			this.button_StartCopy.Size = new System.Drawing.Size(75, 23);
			this.button_StartCopy.TabIndex = 10;
			this.button_StartCopy.Text = "Start Copy";
			this.button_StartCopy.UseVisualStyleBackColor = true;
			this.button_StartCopy.Click += new System.EventHandler(this.buttonStartCopy_Click);
			// 
			// button_Cancel
			// 
			this.button_Cancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.button_Cancel.Location = new System.Drawing.Point(448, 477);
			this.button_Cancel.Name = "button_Cancel";
			this.button_Cancel.Size = new System.Drawing.Size(75, 23);
			this.button_Cancel.TabIndex = 11;
			this.button_Cancel.Text = "CANCEL";
			this.button_Cancel.UseVisualStyleBackColor = true;
			this.button_Cancel.Click += new System.EventHandler(this.button_Cancel_Click);
			// 
			// button_Done
			// 
			this.button_Done.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.button_Done.Location = new System.Drawing.Point(668, 477);
			this.button_Done.Name = "button_Done";
			this.button_Done.Size = new System.Drawing.Size(75, 23);
			this.button_Done.TabIndex = 12;
			this.button_Done.Text = "Done";
			this.button_Done.UseVisualStyleBackColor = true;
			this.button_Done.Click += new System.EventHandler(this.buttonDone_Click);
			// 
			// BW_CopyProjectsToUSBThumbdrive
			// 
			this.BW_CopyProjectsToUSBThumbdrive.WorkerReportsProgress = true;
			this.BW_CopyProjectsToUSBThumbdrive.WorkerSupportsCancellation = true;
			this.BW_CopyProjectsToUSBThumbdrive.DoWork += new System.ComponentModel.DoWorkEventHandler(this.BW_CopyProjectsToUSBThumbdrive_DoWork);
			this.BW_CopyProjectsToUSBThumbdrive.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.BW_CopyProjectsToUSBThumbdrive_Completed);
			this.BW_CopyProjectsToUSBThumbdrive.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.BW_CopyProjectsToUSBThumbdrive_ProgressChanged);
			// 
			// pictureBox_FileProgress
			// 
			this.pictureBox_FileProgress.Dock = System.Windows.Forms.DockStyle.Fill;
			this.pictureBox_FileProgress.Location = new System.Drawing.Point(0, 0);
			this.pictureBox_FileProgress.Name = "pictureBox_FileProgress";
			this.pictureBox_FileProgress.Size = new System.Drawing.Size(825, 19);
			this.pictureBox_FileProgress.TabIndex = 24;
			this.pictureBox_FileProgress.TabStop = false;
			// 
			// panel1
			// 
			this.panel1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
									| System.Windows.Forms.AnchorStyles.Left) 
									| System.Windows.Forms.AnchorStyles.Right)));
			this.panel1.Controls.Add(this.pictureBox_FileProgress);
			this.panel1.Location = new System.Drawing.Point(1, 308);
			this.panel1.Name = "panel1";
			this.panel1.Size = new System.Drawing.Size(825, 19);
			this.panel1.TabIndex = 25;
			// 
			// FormCopy_PC_ProjectsToUSB_PC_Thumbdrive
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(827, 509);
			this.Controls.Add(this.panel1);
			this.Controls.Add(this.panel_Status);
			this.Controls.Add(this.button_Done);
			this.Controls.Add(this.button_Cancel);
			this.Controls.Add(this.button_StartCopy);
			this.Controls.Add(this.labelUSBThumbdriveSelected);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.panel_ProjectSelector);
			this.HelpButton = true;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "FormCopy_PC_ProjectsToUSB_PC_Thumbdrive";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Copy PC Projects To USB PC Thumbdrive";
			this.HelpButtonClicked += new System.ComponentModel.CancelEventHandler(this.HelpButtonClicked_FormCopy_PC_ProjectsToUSB_PC_Thumbdrive);
			this.panel_ProjectSelector.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.dataGridView_Projects)).EndInit();
			this.panel_Status.ResumeLayout(false);
			this.panel_Status.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox_FileProgress)).EndInit();
			this.panel1.ResumeLayout(false);
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion
	}
}
