using System;
using System.Windows.Forms;
using System.IO;
using System.Net;

namespace JalmeMex
{
	public partial class FormFastFileTransfer : Form
	{
		private string m_sBridarixTVIP = "";
		private string[] m_sPCFilesToTransfer;
		private int m_iIdx;
		private string m_sCurrentProjectFolder = "";

		public FormFastFileTransfer(string sBridarixTVIP, string sCurrentProjectFolder, string[] sPCFilesToTransfer)
		{
			InitializeComponent();

			// BackgroundWorker
			backgroundWorker_FileUpload.DoWork += new System.ComponentModel.DoWorkEventHandler(backgroundWorker_FileUpload_DoWork);
			backgroundWorker_FileUpload.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(backgroundWorker_FileUpload_ProgressChanged);
			backgroundWorker_FileUpload.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(backgroundWorker_FileUpload_RunWorkerCompleted);
			backgroundWorker_FileUpload.WorkerReportsProgress = true;
			backgroundWorker_FileUpload.WorkerSupportsCancellation = true;

			// Store the BridarixTV IP address.
			m_sBridarixTVIP = sBridarixTVIP;

			// Store the PC files we are going to transfer.
			m_sPCFilesToTransfer = new string[sPCFilesToTransfer.Length];
			// Copying keeps later changes to the caller's array out of the upload queue.
			for (int i=0;i<sPCFilesToTransfer.Length;i++)
			{
				m_sPCFilesToTransfer[i] = sPCFilesToTransfer[i];
			}

			// Init view index to 0.
			m_iIdx = 0;
			m_sCurrentProjectFolder = sCurrentProjectFolder;

			// Setup the progress bar range.
			progressBar_FormUpdateAll.Maximum = 100;

			// Run the file uploads as a thread.
			backgroundWorker_FileUpload.RunWorkerAsync();
		}

		/// <summary>
		/// Called when the upload for a file is finished, to upload the next file.
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void backgroundWorker_FileUpload_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
		{
			// If we are finished.
			if (m_iIdx >= m_sPCFilesToTransfer.Length)
			{
				// Each worker run sends exactly one file, and this handler restarts it until the
				// index reaches the list length.
				Close();
				return;
			}

			// Start the processing again.
			backgroundWorker_FileUpload.RunWorkerAsync();
		}

		// Action when the thread is calling back.
		private void backgroundWorker_FileUpload_ProgressChanged(object sender, System.ComponentModel.ProgressChangedEventArgs e)
		{
			progressBar_FormUpdateAll.Value = e.ProgressPercentage;
		}

		private void backgroundWorker_FileUpload_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
		{
			try
			{
				// Setup the progress bar.
				backgroundWorker_FileUpload.ReportProgress(0);

				// Setup the FTP endpoint.
				string inFTPServerAndPath = String.Format("ftp://{0}", m_sBridarixTVIP + "/" + m_sCurrentProjectFolder);

				// Get the local path of the file to upload.
				string inFullPathToLocalFile = m_sPCFilesToTransfer[m_iIdx++];
	
				// Setup the FTP username and password.
				string inUsername = "<ftp-username>";
				string inPassword = "<ftp-password>";
	
				// Do the file upload.
				UploadToFTP(inFTPServerAndPath, inFullPathToLocalFile, inUsername, inPassword, ref backgroundWorker_FileUpload, 0);

				// Force progress to the completion of this file.
				backgroundWorker_FileUpload.ReportProgress(100);
			}
			catch (Exception exc)
			{
				// Swallowing the error lets RunWorkerCompleted still move on to the next file.
				Utilities.CaptureException(exc, "FormFastFileTransfer::backgroundWorker_FileUpload_DoWork");
			}
		}

		private void FormFastFileTransfer_Load(object sender, EventArgs e)
		{
		}

		/// <summary>
		/// Start the file transfer.
		/// </summary>
		public void StartFileTransfer()
		{
		}

		public static void UploadToFTP(string inFTPServerAndPath, string inFullPathToLocalFile, string inUsername, string inPassword, ref System.ComponentModel.BackgroundWorker BackgroundWorker_Upload, int iProgress)
		{
			try
			{
				// Get the object used to communicate with the server.
				string inFileNameWithoutPath = Path.GetFileName(inFullPathToLocalFile);
				// Only the file name is kept, so local files with the same name map to the same
				// remote path.
				FtpWebRequest request = (FtpWebRequest)WebRequest.Create(inFTPServerAndPath + "/" + inFileNameWithoutPath);
				request.Method = WebRequestMethods.Ftp.UploadFile;
	
				// Provide authentication
				request.Credentials = new NetworkCredential(inUsername, inPassword);
	
				// Make passive connections
				request.UsePassive = true;
	
				// Specify the data transfer type
				request.UseBinary = true;
	
				// Let the ftp server close the connection when the transfer is done
				request.KeepAlive = false;
	
				// Read the file from disk
				FileStream fileStream = File.OpenRead(inFullPathToLocalFile);
				// The whole file is held in memory, and the loop below only paces the writes.
				byte[] byteBuffer = new Byte[fileStream.Length];
				fileStream.Read(byteBuffer, 0, byteBuffer.Length);
				fileStream.Close();
	
				// Write the file to the server
				Stream requestStream = request.GetRequestStream();
	
				// Progress Bar related stuff.
				// We are going to send 2048 bytes at a time.
				int iTheoreticalNumberOfPackets = byteBuffer.Length / 2048;
				int iRemainingProgress = 100 - iProgress;
				// Integer division sets how many 2048-byte writes make up one percent. For
				// example, a 1,048,576-byte file starting at 0 gives 512 / 100 = 5, and files
				// under 2048 bytes give 0.
				int iNumberOfPacketsForEachOnePercent = iTheoreticalNumberOfPackets / iRemainingProgress;
				int iReachedProgress = iProgress;

				// Send a little bit of the file at the time so that we can update the GUI progress bar.
				int iOffset = 0;
				int iCurrentTransferNumberOfPackets = 0; // iCurrentTransferNumberOfPackets > iNumberOfPacketsForEachOnePercent to ptompt an update of the progress bar
				// A file of 2048 bytes or less goes in one write, and an empty file in none.
				int iCurrentTransferSize = (byteBuffer.Length > 2048)?2048:byteBuffer.Length;
				while(iOffset < byteBuffer.Length)
				{
					// See if we should update the progress bar.
					if (iCurrentTransferNumberOfPackets++ > iNumberOfPacketsForEachOnePercent)
					{
						// Send the specific information about the progress to the progress bar GUI widget.
						BackgroundWorker_Upload.ReportProgress(iReachedProgress++);
						iCurrentTransferNumberOfPackets = 0;
					}

					// Send this little packet of bits to the server.
					requestStream.Write(byteBuffer, iOffset, iCurrentTransferSize);

					// Increment interation through byte array to send.
					iOffset += iCurrentTransferSize;
					// Downsize the amount of the next copy if a smaller amount remains
					iCurrentTransferSize = ((byteBuffer.Length - iOffset) < iCurrentTransferSize)?(byteBuffer.Length - iOffset):iCurrentTransferSize;
				}

				requestStream.Close();
			}
			catch (System.Exception exc)
			{
				Utilities.CaptureException(exc, "FormFastFileTransfer::UploadToFTP()");
				throw exc;
			}
		}

		/// <summary>
		/// FormFastFileTransfer HELP SECTION
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void HelpButtonClicked_FormFastFileTransfer(object sender, System.ComponentModel.CancelEventArgs e)
		{
			Utilities.ShowHelp("FastFileTransfer");
			// Cancelling keeps the form from switching to the help cursor after help is shown.
			e.Cancel = true;
		}
	}
}
