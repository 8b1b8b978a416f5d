/*
 * Shows a device log in a dialog, and can empty that log on the device. On load, the form creates
 * a temporary local file and picks the remote log path from hDevices.MajorVer. It then starts
 * backgroundWorker_FileLoad, which fetches the remote file in chunks over Util.LclEthernetIO and
 * writes them to the temp file, reporting progress as it goes. On completion the temp path is
 * shown, the remove button is enabled and the file is opened with the shell. Every operation
 * connects through Util.ConnectToQuaveZa and then disconnects and sets Util.LclEthernetIO to null,
 * so only one connection is open at a time.
 */
namespace JalmeMex
{
	using System;
	using System.ComponentModel;
	using System.Drawing;
	using System.Windows.Forms;
	using System.Net.NetworkInformation;
	using System.Net.Sockets;
	using System.IO;

	public class Form_BridarixTVLogFile : System.Windows.Forms.Form
	{
		/// <summary>
		/// Shared helper whose LclEthernetIO is the single live connection; each operation here
		/// creates it and then clears it.
		/// </summary>
		public Utilities Util { get; private set; }
		/// <summary>
		/// Its MajorVer decides, in the load handler, which remote log path is read.
		/// </summary>
		public Devices hDevices { get; private set; }
		private string msBridarixTVIP = "";
		/// <summary>
		/// Remote log path read by the worker and truncated by the remove button; this default
		/// stays when MajorVer matches none of the models checked on load.
		/// </summary>
		private string m_sFrom_BridarixTVFilePathName = "/var/log/chytv.log";
		/// <summary>
		/// Local temp path that Load sets, the worker fills, and the completion handler shows and
		/// opens.
		/// </summary>
		private string m_sTo_PCFilePathName = "";
		/// <summary>
		/// These three stay -1 until the remove handler fills them by ref from the device queries.
		/// </summary>
		private int m_iMajorVer = -1;
		private int m_iMinorVer = -1;
		private int m_iType = -1;

		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.ListView listView_LogFiles;
		private System.Windows.Forms.ContextMenuStrip contextMenuStrip_Settings_FileOperations;
		private System.Windows.Forms.ToolStripMenuItem deleteToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem renameToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem openToolStripMenuItem;
		private System.Windows.Forms.ToolTip toolTip1;
		private System.Windows.Forms.Button button_ViewLogFiles;
		private System.Windows.Forms.Button button_ViewLastLogFile;
		private System.Windows.Forms.Button button_RemoveOlderLogFiles;
		private System.Windows.Forms.Button button_OK;
		private System.Windows.Forms.Panel panel1;
		private System.Windows.Forms.TextBox textBox_TempFile;
		private System.Windows.Forms.ProgressBar progressBar_LoadFile;
		private System.ComponentModel.BackgroundWorker backgroundWorker_FileLoad;
		private System.Windows.Forms.Label label_Status;
		private System.Windows.Forms.Button button_RemoveBridarixTVLogFIle;

		public Form_BridarixTVLogFile(string sBridarixTVIP, Utilities xUtil, Devices devices)
		{
			InitializeComponent();
			msBridarixTVIP = sBridarixTVIP;
			this.Util = xUtil;
			this.hDevices = devices;
		}

		#region ***** DOWNLOAD THREAD ROUTINES ******

		/// <summary>
		/// Runs on the worker thread with a ClassFileToTransfer argument. It sends an open request
		/// for the remote path and reads back the byte length and a transaction id. It then
		/// requests successive chunks by transaction id, offset and length, and finally sends a
		/// close request with the same id.
		/// </summary>
		private void DoWork_backgroundWorker_FileLoad(object sender, System.ComponentModel.DoWorkEventArgs e)
		{
			ClassFileToTransfer classFileToTransfer = (ClassFileToTransfer)e.Argument;
			BinaryWriter binaryWriter = null;
			FileStream fileStream = null;
			UInt32 TransactionId = 0;
			int FileLength = 0;
			int iTotalBytes = 0;

			try
			{
				// A failed connect returns with no exception, so the completion handler still
				// takes its success path.
				if (Util.ConnectToQuaveZa(msBridarixTVIP) == false)
					return;

				// FileMode.Create overwrites the empty file that GetTempFileName made.
				fileStream = new FileStream(classFileToTransfer.PCFileFullPath, FileMode.Create);
				binaryWriter = new BinaryWriter(fileStream);

				//Get File of Specified Name FOR Reading
				string sSendString = String.Format("\\GG\\O\\[{0}]\\\\", classFileToTransfer.DeviceFileFullPath);
				Util.LclEthernetIO.SendText(sSendString);
				// iTotalBytes keeps the original length for the progress ratio because FileLength
				// counts down; a negative length skips reading and closing and leaves the local
				// file empty.
				iTotalBytes = FileLength = Util.LclEthernetIO.GetNumberofByteToReadFromChyTV();
				if (FileLength >= 0)
				{
					int BufferSize = 100000;
					byte[] FileBuffer = new byte[BufferSize];
					TransactionId = (uint)Util.LclEthernetIO.GetInt32FromChyTV();

					int BytesRead = 0;

					while (FileLength > 0)
					{
						//read portion of file from BridarixTV, location (ip, port)
						int ChunkLength = FileLength;
						// For a 250000-byte file, the requests are 100000 at offset 0, 100000 at
						// offset 100000, then 50000 at offset 200000.
						if (ChunkLength > BufferSize)  // max file size to read from BridarixTV
							ChunkLength = BufferSize;

						sSendString = String.Format("\\GG\\X\\{0}\\{1}\\{2}\\\\", TransactionId, BytesRead, ChunkLength);
						Util.LclEthernetIO.SendText(sSendString);

						// A short read is turned into a TimeoutException, so the catch block can
						// still send the close request.
						if (Util.LclEthernetIO.GetBytesFromChyTV(ChunkLength, ref FileBuffer) != ChunkLength)
							throw new System.TimeoutException();
						
						BytesRead += ChunkLength;
						FileLength -= ChunkLength;

						//save the file chunk;
						binaryWriter.Write(FileBuffer, 0, ChunkLength);						
						
						// For example, after 100000 of 250000 bytes this gives 40; the cap holds
						// the value at 100 at most.
						int iProgressValue = (int)(((float)BytesRead / (float)iTotalBytes) * 100);
						if (iProgressValue > 100)
							iProgressValue = 100;
						backgroundWorker_FileLoad.ReportProgress(iProgressValue);
					}

					//Telling BridarixTV to Close the file.
					string sCloseFile = String.Format("\\GG\\C\\{0}\\\\", TransactionId);
					Util.LclEthernetIO.SendText(sCloseFile);
					// Reads the device's reply to the close request before disconnecting.
					Util.LclEthernetIO.GetInt32FromChyTV();
				}

				fileStream.Close();
				binaryWriter.Close();
				Util.LclEthernetIO.DisConnect();
				Util.LclEthernetIO = null;
			}
			catch (Exception exp)
			{
				Utilities.CaptureException(exp, "Form_BridarixTVLogFile::DoWork_backgroundWorker_FileLoad()");
				// A non-null fileStream means the open request may have reached the device, so a
				// close is sent; TransactionId is still 0 if the failure came before it was read.
				if (fileStream != null)
				{
					string sCloseFile = String.Format("\\GG\\C\\{0}\\\\", TransactionId);

					if (Util != null)
						if (Util.LclEthernetIO != null)
						{
							Util.LclEthernetIO.SendText(sCloseFile);
						}
					if (Util != null)
						if (Util.LclEthernetIO != null)
						{
							Util.LclEthernetIO.GetInt32FromChyTV();
						}

					fileStream.Close();
					binaryWriter.Close();
				}
				else
				{
					MessageBox.Show("DoWork_backgroundWorker_FileLoad(): " + exp.Message, "Form_BridarixTVLogFile::DoWork_backgroundWorker_FileLoad()");
				}

				// The exception is handled here and not rethrown, so RunWorkerCompleted sees no
				// error.
				if (Util.LclEthernetIO != null)
				{
					Util.LclEthernetIO.DisConnect();
					Util.LclEthernetIO = null;
				}
			}
			finally
			{
				// Runs on every exit path, including the early return after a failed connect.
				if (Util.LclEthernetIO != null)
				{
					Util.LclEthernetIO.DisConnect();
					Util.LclEthernetIO = null;
				}
			}
		}

		/// <summary>
		/// Raised on the UI thread by each ReportProgress call, so the controls can be touched
		/// here.
		/// </summary>
		private void ProgressChanged_backgroundWorker_FileLoad(object sender, System.ComponentModel.ProgressChangedEventArgs e)
		{
			label_Status.Text = "Loading...";
			progressBar_LoadFile.Value = e.ProgressPercentage;
		}

		/// <summary>
		/// Runs on the UI thread. e.Error is set only for exceptions that escape DoWork, and the
		/// worker catches its own exceptions.
		/// </summary>
		private void RunWorkerCompleted_backgroundWorker_FileLoad(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
		{
			textBox_TempFile.Text = m_sTo_PCFilePathName;
			if (e.Error != null)
			{
				Utilities.CaptureException(e.Error, "Form_BridarixTVLogFile::RunorkerCompleted_backgroundWorker_FileLoad()");
				label_Status.Text = "Failed.";
				return;
			}
			label_Status.Text = "Complete.";
			// The remove button starts disabled in the designer and is enabled only here, after a
			// load completes.
			button_RemoveBridarixTVLogFIle.Enabled = true;
			try
			{
				// Opens the temp file with whatever application the shell associates with its
				// extension; a failure is only logged.
				System.Diagnostics.Process.Start(m_sTo_PCFilePathName);
			}
			catch (Exception exp)
			{
				Utilities.CaptureException(exp, "Form_BridarixTVLogFile::RunorkerCompleted_backgroundWorker_FileLoad()");
			}
		}

		#endregion

		private void Load_Form_BridarixTVLogFile(object sender, System.EventArgs e)
		{
			// GetTempFileName creates a unique zero-byte file on disk and returns its path.
			m_sTo_PCFilePathName = Path.GetTempFileName();
			if (hDevices.MajorVer == Utilities.HDmini || hDevices.MajorVer == Utilities.HDnec) // HDmini, HDnec
				m_sFrom_BridarixTVFilePathName = "/var/log/chytv.log";
			else if(hDevices.MajorVer == Utilities.HDmini_3B) // HDmini_3B
				m_sFrom_BridarixTVFilePathName = "/var/log/messages";

			// The worker reads only PCFileFullPath and DeviceFileFullPath from this object.
			ClassFileToTransfer classFileToTransfer = new ClassFileToTransfer(m_sTo_PCFilePathName, "", "", new DateTime(), 0, m_sFrom_BridarixTVFilePathName, "", "" );
			backgroundWorker_FileLoad.RunWorkerAsync(classFileToTransfer);
		}

		private void HelpButtonClicked_Form_BridarixTVLogFile(object sender, System.ComponentModel.CancelEventArgs e)
		{
			Utilities.ShowHelp("BridarixTVLogFile");
			// Cancelling stops the form's default help-cursor mode after the custom help is shown.
			e.Cancel = true;
		}

		/// <summary>
		/// Both the version query and the type query must succeed before anything is sent; the
		/// truncate is offered only for the MajorVer values listed below.
		/// </summary>
		private void Click_button_RemoveBridarixTVLogFile(object sender, System.EventArgs e)
		{
			try
			{
				string sKey = "";
				if (Util.GetChyTV_Version(msBridarixTVIP, ref m_iMajorVer, ref m_iMinorVer, ref sKey) == true &&
					Util.GetBridarixTV_Type(msBridarixTVIP, ref m_iType) == true)
				{
					if (m_iMajorVer == Utilities.HD250BB
						|| m_iMajorVer == Utilities.HD250ALERT
						|| m_iMajorVer == Utilities.HD151
						|| m_iMajorVer == Utilities.HD152
						|| m_iMajorVer == Utilities.HD153
						|| m_iMajorVer == Utilities.HD200
						|| m_iMajorVer == Utilities.HD250
						|| m_iMajorVer == Utilities.HD251
						|| m_iMajorVer == Utilities.HDmini
						|| m_iMajorVer == Utilities.HDnec
						|| m_iMajorVer == Utilities.HD300
						|| m_iMajorVer == Utilities.HD308
						|| m_iMajorVer == Utilities.HD300ALERT
						|| m_iMajorVer == Utilities.SD155
						|| m_iMajorVer == Utilities.SD155ALERT
						|| m_iMajorVer == Utilities.HD257BB
						|| m_iMajorVer == Utilities.HD258BB
						|| m_iMajorVer == Utilities.HDmini_3B) 
					{
                        if (MessageBox.Show("Removing the BridarixTV Log File cannot be undone. \n\nAre you sure?", "BridarixTV Log File Remove Confirm", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                        {
                            if (Util.ConnectToQuaveZa(msBridarixTVIP) == false)
                                return;

                            //truncate --size 0 removes the file contents, but keeps the file on the system.
                            string sSendString = String.Format("\\SC\\[sudo truncate --size 0 {0}]&\\\\", m_sFrom_BridarixTVFilePathName);
                            Util.LclEthernetIO.SendText(sSendString);
                            // Disconnects right after sending the command, without reading any
                            // reply.
                            Util.LclEthernetIO.DisConnect();
                            Util.LclEthernetIO = null;

                            // Replaces the list contents with a single notice line.
                            this.listView_LogFiles.Items.Clear();
                            ListViewItem lvi = new ListViewItem("***** BridarixTV LOG File Cleared. *****");
                            this.listView_LogFiles.Items.Add(lvi);
                        }
                    }
					else
					{
						MessageBox.Show("Removing BridarixTV Log File not yet available on this BridarixTV Device.", "BridarixTV Log File Remove Confirm");
					}
				}
			}
			catch (Exception exp)
			{
				Utilities.CaptureException(exp, "Form_BridarixTVLogFile::button_RemoveBridarixTVLogFile_Click()");
			}
			finally
			{
				// Also runs after the early return on a failed connect, and after exceptions.
				if (Util.LclEthernetIO != null)
				{
					Util.LclEthernetIO.DisConnect();
					Util.LclEthernetIO = null;
				}
			}
		}

		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Besides building the layout, wires the worker's DoWork, ProgressChanged and
		/// RunWorkerCompleted handlers, the Load and HelpButtonClicked handlers, and the remove
		/// button's Click. Three view and remove buttons are created disabled and hidden.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form_BridarixTVLogFile));
			this.listView_LogFiles = new System.Windows.Forms.ListView();
			this.contextMenuStrip_Settings_FileOperations = new System.Windows.Forms.ContextMenuStrip(this.components);
			this.deleteToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.renameToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.openToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.button_ViewLogFiles = new System.Windows.Forms.Button();
			this.button_ViewLastLogFile = new System.Windows.Forms.Button();
			this.button_RemoveOlderLogFiles = new System.Windows.Forms.Button();
			this.button_OK = new System.Windows.Forms.Button();
			this.panel1 = new System.Windows.Forms.Panel();
			this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
			this.textBox_TempFile = new System.Windows.Forms.TextBox();
			this.progressBar_LoadFile = new System.Windows.Forms.ProgressBar();
			this.backgroundWorker_FileLoad = new System.ComponentModel.BackgroundWorker();
			this.label_Status = new System.Windows.Forms.Label();
			this.button_RemoveBridarixTVLogFIle = new System.Windows.Forms.Button();
			this.contextMenuStrip_Settings_FileOperations.SuspendLayout();
			this.panel1.SuspendLayout();
			this.SuspendLayout();
			// 
			// listView_LogFiles
			// 
			this.listView_LogFiles.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.listView_LogFiles.ContextMenuStrip = this.contextMenuStrip_Settings_FileOperations;
			this.listView_LogFiles.Dock = System.Windows.Forms.DockStyle.Fill;
			this.listView_LogFiles.FullRowSelect = true;
			this.listView_LogFiles.Location = new System.Drawing.Point(0, 0);
			this.listView_LogFiles.Name = "listView_LogFiles";
			this.listView_LogFiles.Size = new System.Drawing.Size(727, 219);
			this.listView_LogFiles.Sorting = System.Windows.Forms.SortOrder.Descending;
			this.listView_LogFiles.TabIndex = 1;
			this.listView_LogFiles.UseCompatibleStateImageBehavior = false;
			this.listView_LogFiles.View = System.Windows.Forms.View.List;
			// 
			// contextMenuStrip_Settings_FileOperations
			// 
			this.contextMenuStrip_Settings_FileOperations.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.deleteToolStripMenuItem,
            this.renameToolStripMenuItem,
            this.openToolStripMenuItem});
			this.contextMenuStrip_Settings_FileOperations.Name = "contextMenuStrip_Settings_FileOperations";
			this.contextMenuStrip_Settings_FileOperations.Size = new System.Drawing.Size(118, 70);
			// 
			// deleteToolStripMenuItem
			// 
			this.deleteToolStripMenuItem.Name = "deleteToolStripMenuItem";
			this.deleteToolStripMenuItem.Size = new System.Drawing.Size(117, 22);
			this.deleteToolStripMenuItem.Text = "Delete";
			// 
			// renameToolStripMenuItem
			// 
			this.renameToolStripMenuItem.Name = "renameToolStripMenuItem";
			this.renameToolStripMenuItem.Size = new System.Drawing.Size(117, 22);
			this.renameToolStripMenuItem.Text = "Rename";
			// 
			// openToolStripMenuItem
			// 
			this.openToolStripMenuItem.Name = "openToolStripMenuItem";
			this.openToolStripMenuItem.Size = new System.Drawing.Size(117, 22);
			this.openToolStripMenuItem.Text = "Open";
			// 
			// button_ViewLogFiles
			// 
			this.button_ViewLogFiles.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.button_ViewLogFiles.Enabled = false;
			this.button_ViewLogFiles.Location = new System.Drawing.Point(490, 303);
			this.button_ViewLogFiles.Name = "button_ViewLogFiles";
			this.button_ViewLogFiles.Size = new System.Drawing.Size(104, 27);
			this.button_ViewLogFiles.TabIndex = 26;
			this.button_ViewLogFiles.Text = "View Log File";
			this.button_ViewLogFiles.UseVisualStyleBackColor = true;
			this.button_ViewLogFiles.Visible = false;
			// 
			// button_ViewLastLogFile
			// 
			this.button_ViewLastLogFile.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.button_ViewLastLogFile.Enabled = false;
			this.button_ViewLastLogFile.Location = new System.Drawing.Point(370, 304);
			this.button_ViewLastLogFile.Name = "button_ViewLastLogFile";
			this.button_ViewLastLogFile.Size = new System.Drawing.Size(114, 27);
			this.button_ViewLastLogFile.TabIndex = 25;
			this.button_ViewLastLogFile.Text = "View Last Log File";
			this.button_ViewLastLogFile.UseVisualStyleBackColor = true;
			this.button_ViewLastLogFile.Visible = false;
			// 
			// button_RemoveOlderLogFiles
			// 
			this.button_RemoveOlderLogFiles.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.button_RemoveOlderLogFiles.Enabled = false;
			this.button_RemoveOlderLogFiles.Location = new System.Drawing.Point(193, 304);
			this.button_RemoveOlderLogFiles.Name = "button_RemoveOlderLogFiles";
			this.button_RemoveOlderLogFiles.Size = new System.Drawing.Size(158, 27);
			this.button_RemoveOlderLogFiles.TabIndex = 24;
			this.button_RemoveOlderLogFiles.Text = "Remove Older Log Files";
			this.button_RemoveOlderLogFiles.UseVisualStyleBackColor = true;
			this.button_RemoveOlderLogFiles.Visible = false;
			// 
			// button_OK
			// 
			this.button_OK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.button_OK.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.button_OK.Location = new System.Drawing.Point(608, 303);
			this.button_OK.Name = "button_OK";
			this.button_OK.Size = new System.Drawing.Size(75, 27);
			this.button_OK.TabIndex = 23;
			this.button_OK.Text = "Done";
			this.button_OK.UseVisualStyleBackColor = true;
			// 
			// panel1
			// 
			this.panel1.Controls.Add(this.listView_LogFiles);
			this.panel1.Location = new System.Drawing.Point(12, 44);
			this.panel1.Name = "panel1";
			this.panel1.Size = new System.Drawing.Size(727, 219);
			this.panel1.TabIndex = 22;
			// 
			// textBox_TempFile
			// 
			this.textBox_TempFile.Location = new System.Drawing.Point(38, 12);
			this.textBox_TempFile.Name = "textBox_TempFile";
			this.textBox_TempFile.Size = new System.Drawing.Size(597, 20);
			this.textBox_TempFile.TabIndex = 27;
			this.toolTip1.SetToolTip(this.textBox_TempFile, "Path to where Log File can be accessed.");
			// 
			// progressBar_LoadFile
			// 
			this.progressBar_LoadFile.Location = new System.Drawing.Point(119, 269);
			this.progressBar_LoadFile.Name = "progressBar_LoadFile";
			this.progressBar_LoadFile.Size = new System.Drawing.Size(612, 15);
			this.progressBar_LoadFile.TabIndex = 28;
			// 
			// backgroundWorker_FileLoad
			// 
			this.backgroundWorker_FileLoad.WorkerReportsProgress = true;
			this.backgroundWorker_FileLoad.WorkerSupportsCancellation = true;
			this.backgroundWorker_FileLoad.DoWork += new System.ComponentModel.DoWorkEventHandler(this.DoWork_backgroundWorker_FileLoad);
			this.backgroundWorker_FileLoad.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.ProgressChanged_backgroundWorker_FileLoad);
			this.backgroundWorker_FileLoad.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.RunWorkerCompleted_backgroundWorker_FileLoad);
			// 
			// label_Status
			// 
			this.label_Status.Location = new System.Drawing.Point(13, 269);
			this.label_Status.Name = "label_Status";
			this.label_Status.Size = new System.Drawing.Size(100, 15);
			this.label_Status.TabIndex = 29;
			this.label_Status.Text = "Status";
			this.label_Status.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// button_RemoveBridarixTVLogFIle
			// 
			this.button_RemoveBridarixTVLogFIle.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.button_RemoveBridarixTVLogFIle.Enabled = false;
			this.button_RemoveBridarixTVLogFIle.Location = new System.Drawing.Point(12, 304);
			this.button_RemoveBridarixTVLogFIle.Name = "button_RemoveBridarixTVLogFIle";
			this.button_RemoveBridarixTVLogFIle.Size = new System.Drawing.Size(158, 27);
			this.button_RemoveBridarixTVLogFIle.TabIndex = 30;
			this.button_RemoveBridarixTVLogFIle.Text = "Remove BridarixTV Log FIle";
			this.toolTip1.SetToolTip(this.button_RemoveBridarixTVLogFIle, "Removes the BridarixTV System Log File from the BridarixTV Device.\r\n\r\nCaution Cannot be Un-" +
        "done.\r\n");
			this.button_RemoveBridarixTVLogFIle.UseVisualStyleBackColor = true;
			this.button_RemoveBridarixTVLogFIle.Click += new System.EventHandler(this.Click_button_RemoveBridarixTVLogFile);
			// 
			// Form_BridarixTVLogFile
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(743, 354);
			this.Controls.Add(this.button_RemoveBridarixTVLogFIle);
			this.Controls.Add(this.label_Status);
			this.Controls.Add(this.progressBar_LoadFile);
			this.Controls.Add(this.textBox_TempFile);
			this.Controls.Add(this.button_ViewLogFiles);
			this.Controls.Add(this.button_ViewLastLogFile);
			this.Controls.Add(this.button_RemoveOlderLogFiles);
			this.Controls.Add(this.button_OK);
			this.Controls.Add(this.panel1);
			this.HelpButton = true;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "Form_BridarixTVLogFile";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Form BridarixTV LogFile";
			this.HelpButtonClicked += new System.ComponentModel.CancelEventHandler(this.HelpButtonClicked_Form_BridarixTVLogFile);
			this.Load += new System.EventHandler(this.Load_Form_BridarixTVLogFile);
			this.contextMenuStrip_Settings_FileOperations.ResumeLayout(false);
			this.panel1.ResumeLayout(false);
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion
	}
}
