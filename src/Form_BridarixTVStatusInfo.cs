/*
 * Shows a device status text in a dialog, loading it synchronously on the UI thread. Loading sends
 * a status-gather command over Util.LclEthernetIO, disconnects, and waits two seconds. It then
 * downloads a fixed remote file into a new temp file using the same open, chunk and close request
 * sequence, and shows both the temp path and the file text. The constructor loads once before the
 * form is shown, and Refresh repeats the load. Every step opens its own connection through
 * Util.ConnectToQuaveZa and clears Util.LclEthernetIO afterwards.
 */
namespace JalmeMex
{
	using System;
	using System.ComponentModel;
	using System.Data;
	using System.Drawing;
	using System.Windows.Forms;
	using System.Net.NetworkInformation;
	using System.Net.Sockets;
	using System.IO;
	using System.Threading;
	
	public class Form_BridarixTVStatusInfo : System.Windows.Forms.Form
	{
        public string BridarixTVIP { get; private set; }
        public Utilities Util { get; private set; }
		private Devices mDevices;
		public Devices Devices
		{
			get
			{
				return mDevices;
			}
			set
			{
				this.mDevices = value;
			}
		}      

		public Form_BridarixTVStatusInfo(string sBridarixTVIP, Utilities xUtil, ref Devices devices)
		{
			InitializeComponent();
			this.Devices = devices;			
			this.Util = xUtil;			
			BridarixTVIP = sBridarixTVIP;
			// Runs the whole load, including the two-second wait, while the form is being
			// constructed.
			LoadStatusFileFile();
		}

		private void LoadStatusFileFile()
		{
			try
			{
				if (Util.ConnectToQuaveZa(BridarixTVIP) == false)
					return;

				//Gather BridarixTV Status File
				string sSendString = "\\DG\\\\";
				Util.LclEthernetIO.SendText(sSendString);
				// The request connection is dropped before the fetch because GetFileFromBridarixTV
				// opens its own through the same Util.LclEthernetIO.
				Util.LclEthernetIO.DisConnect();
				Util.LclEthernetIO = null;
				// Blocks the UI thread for two seconds between the gather request and the file
				// fetch.
				System.Threading.Thread.Sleep(2000);
				// Each load or refresh creates a new temp file.
				string sTmpFile = Path.GetTempFileName();
				if (GetFileFromBridarixTV("/usr/local/chytv/diag.txt", sTmpFile) == true)
				{
					textBox_StatusFilePath.Text = sTmpFile;
					// Reads the whole downloaded file into the text box at once.
					textBox_Status.Text = File.ReadAllText(sTmpFile);
				}
				else
				{
					Utilities.CaptureException(new Exception("Unable to Load diag.txt File From BridarixTV"), "Form_BridarixTVStatusInfo::LoadStatusFileFile()-1");
					MessageBox.Show("Unable to Load diag.txt File From BridarixTV");
				}
			}
			catch (Exception exp)
			{
				Utilities.CaptureException(exp, "Form_BridarixTVStatusInfo::LoadStatusFileFile()");
			}
			finally
			{
				if (Util.LclEthernetIO != null)
				{
					Util.LclEthernetIO.DisConnect();
					Util.LclEthernetIO = null;
				}
			}
		}

		/// <summary>
		/// Returns true only after the full open, read and close sequence ends without an
		/// exception; it returns false on a failed connect or any exception. A negative length from
		/// the device still returns true, with an empty file.
		/// </summary>
		private bool GetFileFromBridarixTV(string sFrom_BridarixTVFilePathName, string sTo_PCFilePathName)
		{
			bool bRtn = false;
			BinaryWriter binaryWriter = null;
			FileStream fileStream = null;
			UInt32 TransactionId = 0;
			int FileLength = 0;

			try
			{
				if (Util.ConnectToQuaveZa(BridarixTVIP) == false)
					return bRtn;

				fileStream = new FileStream(sTo_PCFilePathName, FileMode.Create);
				binaryWriter = new BinaryWriter(fileStream);

				//Get File of Specified Name FOR Reading
				string sSendString = String.Format("\\GG\\O\\[{0}]\\\\", sFrom_BridarixTVFilePathName);
				Util.LclEthernetIO.SendText(sSendString);
				FileLength = Util.LclEthernetIO.GetNumberofByteToReadFromChyTV();
				if (FileLength >= 0)
				{
					// For a 4000000-byte file, the chunks are 1500000, 1500000 and 1000000; no
					// chunk exceeds BufferSize.
					int BufferSize = 1500000;
					byte[] FileBuffer = new byte[BufferSize + 2000];
					TransactionId = (uint)Util.LclEthernetIO.GetInt32FromChyTV();

					int BytesRead = 0;

					while (FileLength > 0)
					{
						//read portion of file from BridarixTV, location (ip, port)
						int ChunkLength = FileLength;
						if (ChunkLength > BufferSize)  // max file size to read from BridarixTV
							ChunkLength = BufferSize;

						sSendString = String.Format("\\GG\\X\\{0}\\{1}\\{2}\\\\", TransactionId, BytesRead, ChunkLength);
						Util.LclEthernetIO.SendText(sSendString);

						// A short read becomes a TimeoutException, so the catch block sends the
						// close request.
						if (Util.LclEthernetIO.GetBytesFromChyTV(ChunkLength, ref FileBuffer) != ChunkLength)
							throw new System.TimeoutException();

						BytesRead += ChunkLength;
						FileLength -= ChunkLength;

						//save the file chunk;
						binaryWriter.Write(FileBuffer, 0, ChunkLength);
					}

					//Telling BridarixTV to Close the file.
					string sCloseFile = String.Format("\\GG\\C\\{0}\\\\", TransactionId);
					Util.LclEthernetIO.SendText(sCloseFile);
					Util.LclEthernetIO.GetInt32FromChyTV();
				}

				fileStream.Close();
				binaryWriter.Close();
				Util.LclEthernetIO.DisConnect();
				Util.LclEthernetIO = null;

				bRtn = true;
			}
			catch (Exception exp)
			{
				Utilities.CaptureException(exp, "Form_BridarixTVStatusInfo::GetFileFromBridarixTV()");
				// A non-null fileStream means the open request may have been sent, so a close with
				// the current TransactionId is attempted.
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
					MessageBox.Show("DownloadFileFromBridarixTV(): " + exp.Message, "GetFileFromBridarixTV()");
				}
			}
			finally
			{
				// Disconnects on every exit path, including the early return after a failed
				// connect.
				if (Util.LclEthernetIO != null)
				{
					Util.LclEthernetIO.DisConnect();
					Util.LclEthernetIO = null;
				}
			}
			return (bRtn);
		}

		private void HelpButtonClicked_BridarixTVStatusInfo(object sender, System.ComponentModel.CancelEventArgs e)
		{
			Utilities.ShowHelp("Form_BridarixTVStatusInfo");
			e.Cancel = true;
		}
		
		/// <summary>
		/// Saves the character index at the text box's top-left point before reloading.
		/// </summary>
		private void Click_button_Refresh(object sender, System.EventArgs e)
		{
			Cursor.Current = Cursors.WaitCursor;			

			int iTextBoxSelectionStart = textBox_Status.SelectionStart;
			int iTextBoxSelectionLength = textBox_Status.SelectionLength;
			int iTextBoxFirstLinePos = textBox_Status.GetCharIndexFromPosition(new Point(3, 3));
			int iTextBoxFirstLine = textBox_Status.GetLineFromCharIndex(0);

			this.LoadStatusFileFile();

			// Scrolls back to that saved index, then moves the caret to the end of the text and
			// scrolls again, so the view finishes at the end of the text.
			textBox_Status.Select(iTextBoxFirstLinePos, 0);
			textBox_Status.ScrollToCaret();
			textBox_Status.SelectionStart = textBox_Status.TextLength;
			textBox_Status.ScrollToCaret();			

			Cursor.Current = Cursors.Default;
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
		/// Wires the Refresh button's Click and the help button handler; Done closes the dialog
		/// with DialogResult.OK.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form_BridarixTVStatusInfo));
			this.panel1 = new System.Windows.Forms.Panel();
			this.textBox_Status = new System.Windows.Forms.TextBox();
			this.textBox_StatusFilePath = new System.Windows.Forms.TextBox();
			this.button_Done = new System.Windows.Forms.Button();
			this.button_Refresh = new System.Windows.Forms.Button();
			this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
			this.panel1.SuspendLayout();
			this.SuspendLayout();
			// 
			// panel1
			// 
			this.panel1.Controls.Add(this.textBox_Status);
			this.panel1.Location = new System.Drawing.Point(21, 50);
			this.panel1.Name = "panel1";
			this.panel1.Size = new System.Drawing.Size(422, 369);
			this.panel1.TabIndex = 0;
			// 
			// textBox_Status
			// 
			this.textBox_Status.Dock = System.Windows.Forms.DockStyle.Fill;
			this.textBox_Status.Location = new System.Drawing.Point(0, 0);
			this.textBox_Status.Multiline = true;
			this.textBox_Status.Name = "textBox_Status";
			this.textBox_Status.ScrollBars = System.Windows.Forms.ScrollBars.Both;
			this.textBox_Status.Size = new System.Drawing.Size(422, 369);
			this.textBox_Status.TabIndex = 0;
			// 
			// textBox_StatusFilePath
			// 
			this.textBox_StatusFilePath.Location = new System.Drawing.Point(21, 12);
			this.textBox_StatusFilePath.Name = "textBox_StatusFilePath";
			this.textBox_StatusFilePath.Size = new System.Drawing.Size(422, 20);
			this.textBox_StatusFilePath.TabIndex = 1;
			// 
			// button_Done
			// 
			this.button_Done.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.button_Done.Location = new System.Drawing.Point(347, 426);
			this.button_Done.Name = "button_Done";
			this.button_Done.Size = new System.Drawing.Size(75, 23);
			this.button_Done.TabIndex = 2;
			this.button_Done.Text = "Done";
			this.button_Done.UseVisualStyleBackColor = true;
			// 
			// button_Refresh
			// 
			this.button_Refresh.Location = new System.Drawing.Point(181, 426);
			this.button_Refresh.Name = "button_Refresh";
			this.button_Refresh.Size = new System.Drawing.Size(75, 23);
			this.button_Refresh.TabIndex = 3;
			this.button_Refresh.Text = "Refresh";
			this.toolTip1.SetToolTip(this.button_Refresh, "Reloads the BridarixTV Status Information.");
			this.button_Refresh.UseVisualStyleBackColor = true;
			this.button_Refresh.Click += new System.EventHandler(this.Click_button_Refresh);
			// 
			// Form_BridarixTVStatusInfo
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(467, 461);
            this.Controls.Add(this.button_Refresh);
			this.Controls.Add(this.button_Done);
			this.Controls.Add(this.textBox_StatusFilePath);
			this.Controls.Add(this.panel1);
			this.HelpButton = true;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "Form_BridarixTVStatusInfo";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Form_BridarixTVStatusInfo";
			this.HelpButtonClicked += new System.ComponentModel.CancelEventHandler(this.HelpButtonClicked_BridarixTVStatusInfo);
			this.panel1.ResumeLayout(false);
			this.panel1.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion

		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.Panel panel1;
		private System.Windows.Forms.TextBox textBox_Status;
		private System.Windows.Forms.TextBox textBox_StatusFilePath;
        private System.Windows.Forms.Button button_Done;
		private System.Windows.Forms.Button button_Refresh;
		private System.Windows.Forms.ToolTip toolTip1;
	}
}
