/*
 * Handles drag-and-drop and file context-menu commands on the main form. The two DragDrop handlers
 * split on the drag data: a unit whose name starts with "BridarixTV.Net" and no FileDrop list
 * sends the selected device rows to BW_ChyTVDotNet in a CBridarixTVDotNetUpdateInfo; Explorer
 * files go to mDevices or BW_AutoCreatePages; any other drag becomes a CBridarixTVFileUpdateInfo
 * for backgroundWorker_DragDropCopy. The DragOver handlers decide the cursor effect from
 * m_ListViewDragFrom, the list a drag started in, and all pass through SetDragOverEffect. Menu
 * handlers switch on the selected tab's caption and pass the matching list view by ref to a
 * per-type helper. Every background start here comes after a PauseFolderWatching call.
 */
using System;
using System.Data;
using System.Drawing;
using System.Collections;
using System.Windows.Forms;
using System.IO;
using Microsoft.VisualBasic;

namespace JalmeMex
{	
	public partial class MainForm : System.Windows.Forms.Form
	{
		/// <summary>
		/// Drop handler for text files that reads its rows from listView_Device_Text_Pages. There
		/// are three branches. The .Net branch copies the selected rows through BW_ChyTVDotNet. The
		/// Explorer branch hands the drop to mDevices. The last branch builds a device-to-PC
		/// transfer for backgroundWorker_DragDropCopy.
		/// </summary>
		private void DragDrop_Text_Files_To_PC(object sender, DragEventArgs e)
		{
			// GetData returns null when the drag holds no FileDrop format, and that null is what
			// the branch tests below check.
			System.Array droppedFiles = (System.Array)e.Data.GetData(DataFormats.FileDrop);

			// A BridarixTV.Net unit is handled only when nothing came from Explorer; a drop
			// carrying FileDrop data always takes the Explorer branch below, whatever unit is
			// selected.
			if (comboBox_ChyTV_Units.Text.StartsWith("BridarixTV.Net") && droppedFiles == null)
			{
				mDevices.BridarixTVUnit = comboBox_ChyTV_Units.Text.Trim();
				TurnOnProgressBar_ChyTVDotNet();
                PauseFolderWatching();
                // A new ClassBridarixTVDotNet is made for each drop and shares mDevices and
                // mSettings. SelectedDevice gets the untrimmed combo text, while BridarixTVUnit
                // above gets the trimmed text.
                ClassBridarixTVDotNet BridarixTV = new ClassBridarixTVDotNet();
                BridarixTV.SelectedDevice = comboBox_ChyTV_Units.Text;
                BridarixTV.Devices = mDevices;
                BridarixTV.Settings = mSettings;
                // This one argument object carries everything the worker gets: the device wrapper,
                // the form, the worker itself, the PC project folder, an operation tag and the
                // original drag event.
                CBridarixTVDotNetUpdateInfo pCBridarixTVDotNetUpdateInfo = new CBridarixTVDotNetUpdateInfo();
                pCBridarixTVDotNetUpdateInfo.m_CBridarixTVDotNet = BridarixTV;
                pCBridarixTVDotNetUpdateInfo.m_Main = this;
                pCBridarixTVDotNetUpdateInfo.m_backgroundWorker1 = BW_ChyTVDotNet;
                pCBridarixTVDotNetUpdateInfo.m_comboBox_ProjectFolder = comboBox_ProjectFolders.Text;
                pCBridarixTVDotNetUpdateInfo.m_sFunctionToRun = "DragDrop_PC_Text_Files";
                pCBridarixTVDotNetUpdateInfo.m_e = e;

                // With no selected rows, nothing is queued and the worker is not started. The
                // progress bar turned on above and the paused folder watching are left as they
                // are.
                if (listView_Device_Text_Pages.SelectedItems.Count > 0)
                {
                    foreach (System.Windows.Forms.ListViewItem item in listView_Device_Text_Pages.SelectedItems)
                    {
                        string sFilename = item.Text;
                        string sListSubDirName = "text";
                        string sPCPageFolder = comboBox_ProjectFolders.Text;

                        // Worked example: project folder C:\Proj and row demo.txt give the local
                        // path C:\Proj\CF\text\demo.txt and the remote name Proj/CF/text/demo.txt.
                        // The remote name keeps only the folder's last segment and uses forward
                        // slashes.
                        string sSourceFile = sPCPageFolder + "\\CF\\" + sListSubDirName + "\\" + sFilename;
                        string sDestFile = System.IO.Path.GetFileName(comboBox_ProjectFolders.Text) + "/CF/" + sListSubDirName + "/" + sFilename;
                        FileObj pFileObj = new FileObj();
                        pFileObj.localName = sSourceFile;
                        pFileObj.remoteName = sDestFile;

                        //file size
                        long lFileSize = 0;
                        // The second column shows the size with thousands separators, so the
                        // commas are removed and "12,345" parses to 12345. A failed parse leaves
                        // 0, so the file is still queued with size zero. Each row needs at least
                        // two columns, or SubItems[1] throws.
                        long.TryParse(item.SubItems[1].Text.Replace(",", ""), out lFileSize);
                        pFileObj.size = lFileSize;

                        // The list is created when the first row is added, so it would stay null
                        // with no selection. That case never reaches the worker because of the
                        // count check above.
                        if (pCBridarixTVDotNetUpdateInfo.m_aFilesToCopy == null) pCBridarixTVDotNetUpdateInfo.m_aFilesToCopy = new ArrayList();
                        pCBridarixTVDotNetUpdateInfo.m_aFilesToCopy.Add(pFileObj);
                    }
                    // RunWorkerAsync throws if BW_BridarixTVDotNet is still busy from an earlier
                    // drop.
                    BW_ChyTVDotNet.RunWorkerAsync(pCBridarixTVDotNetUpdateInfo);
                }
			}
			else 
			//handle a file or files from windows explorer
			if (droppedFiles != null)
			{
				// Brings the form to the foreground before the Explorer files are handled.
				Activate();
				Activate();
				// Explorer drops go straight to mDevices with the "text" subfolder. The progress
				// text box and progress bar are passed by ref, and the last argument is null.
				mDevices.DragDrop_Files_From_Windows_Explorer(	sender, 
																e,
																comboBox_ProjectFolders,
																toolStripContainer_Devices_Buttons,
																"text",
																ref textBox_Progress_Files,
																 ref progressBar_Progress,
																null);
			}
			//handle dragged files from the devices list
			else
			{
				// A drop that arrives while a copy is still running is ignored before any button
				// or progress state changes.
				if (backgroundWorker_DragDropCopy.IsBusy)
				{
					return;
				}
				MakeButtonsInvisible();
				mDevices.BridarixTVUnit = comboBox_ChyTV_Units.Text.Trim();
				TurnOnProgressBar();
                PauseFolderWatching();
				
				//set variables to run corresponding background thread
				m_ChyTVPort2002UpdateInfo = null;
				m_ChyTVPort2002UpdateInfo = new CBridarixTVFileUpdateInfo();
                m_ChyTVPort2002UpdateInfo.m_Main = this; 
				m_ChyTVPort2002UpdateInfo.m_lCurrentBytesTransferred = 0;
				m_ChyTVPort2002UpdateInfo.m_lCurrentBytesTransferredThisFile = 0;
				m_ChyTVPort2002UpdateInfo.m_e = e;
				m_ChyTVPort2002UpdateInfo.m_sDeviceProjectSubFolder = "vclips";
		
				
				//now we make another CBridarixTVFileUpdateInfo object for the next process
				MakeButtonsInvisible();
				mDevices.BridarixTVUnit = comboBox_ChyTV_Units.Text.Trim();
				TurnOnProgressBar();
                PauseFolderWatching();

				//set variables to run corresponding background thread
				m_ChyTVPort2002UpdateInfo = null;
				// The request lives in the form field m_ChyTVPort2002UpdateInfo, so each drop
				// replaces it. On this path the IsBusy check above keeps it from being replaced
				// while backgroundWorker_DragDropCopy is running.
				m_ChyTVPort2002UpdateInfo = new CBridarixTVFileUpdateInfo();
                m_ChyTVPort2002UpdateInfo.m_Main = this; 
				m_ChyTVPort2002UpdateInfo.m_lCurrentBytesTransferred = 0;
				m_ChyTVPort2002UpdateInfo.m_lCurrentBytesTransferredThisFile = 0;
				m_ChyTVPort2002UpdateInfo.m_e = e;
				// The subfolder name is used both to build the PC path and to look the file up on
				// the device.
				m_ChyTVPort2002UpdateInfo.m_sDeviceProjectSubFolder = "text";
				m_ChyTVPort2002UpdateInfo.m_aFromExplorerFiles = null;
				m_ChyTVPort2002UpdateInfo.m_sFunctionToRun = "DragDrop_Logo_Files_To_PC";
				//this is FROM the Device
				m_ChyTVPort2002UpdateInfo.m_aFilesToTransfer = new ArrayList();
				m_ChyTVPort2002UpdateInfo.m_sCurrentDeviceProjectFolder = comboBox_CurrentDeviceProject.Text;
				// The base folder is read once here and copied into every transfer entry built in
				// the loop.
				m_ChyTVPort2002UpdateInfo.m_sProjectBaseFolderOnDevice = mDevices.GetDeviceProjectBaseFolder();
		
				foreach (System.Windows.Forms.ListViewItem item in listView_Device_Text_Pages.SelectedItems)
				{
					string sFileName = item.Text;
				
					string sSrc = "";
					// The device path is fixed under A:\TEXT\. The current device project and the
					// base folder are carried separately in each ClassFileToTransfer.
					string sDest = "A:\\TEXT\\" + sFileName;
				    string sDestFolder = comboBox_ProjectFolders.Text;
					// Despite its name, sSrc is the PC-side path, built the same way as in the
					// .Net branch. For example, it is C:\Proj\CF\text\demo.txt.
					sSrc = sDestFolder + "\\CF\\" + m_ChyTVPort2002UpdateInfo.m_sDeviceProjectSubFolder + "\\" + sFileName;
					FileEntry EntryDevice = null;
                    // A row with no matching device entry is skipped without notice. The worker
                    // can therefore get fewer entries than were selected, or none.
                    EntryDevice = mDevices.findBridarixTVFile(sFileName, m_ChyTVPort2002UpdateInfo.m_sDeviceProjectSubFolder);
					if (EntryDevice != null)
					{
						System.DateTime pDateTimeDevice = EntryDevice.FileModTime;
						long lFileSizeDevice = 0;
						// The device's size string is parsed as given, without removing commas as
						// is done for the list column.
						if (long.TryParse(EntryDevice.FileSize, out lFileSizeDevice))
						{
							m_ChyTVPort2002UpdateInfo.m_aFilesToTransfer.Add(new ClassFileToTransfer(sSrc, sFileName, m_ChyTVPort2002UpdateInfo.m_sDeviceProjectSubFolder, pDateTimeDevice, lFileSizeDevice, sDest, m_ChyTVPort2002UpdateInfo.m_sCurrentDeviceProjectFolder, m_ChyTVPort2002UpdateInfo.m_sProjectBaseFolderOnDevice));
						}
						else
						{
							// The exception is only passed to CaptureException, never thrown, and
							// the loop goes on with the next row.
							Utilities.CaptureException(new Exception("Cannot Parse BridarixTV Device File Size. File: " + sSrc), "EvreBexMain::DragDrop_Text_Files_To_PC()");
						}
					}
				}
				// The worker reference is stored on the request so that code receiving only the
				// argument can reach the worker.
				m_ChyTVPort2002UpdateInfo.m_backgroundWorker_TransferFiles = backgroundWorker_DragDropCopy;
				// Starts even when m_aFilesToTransfer is empty.
				backgroundWorker_DragDropCopy.RunWorkerAsync(m_ChyTVPort2002UpdateInfo);
			}
		}

		/// <summary>
		/// Uses the same three-way split as the text handler, for the "pages" subfolder and
		/// listView_Device_Playlist_Pages. The .Net branch also parses a modification date from the
		/// third column. Explorer drops start BW_AutoCreatePages instead of going through mDevices.
		/// </summary>
		private void DragDrop_Playlist_Pages_To_PC(object sender, DragEventArgs e)
		{
			System.Array droppedFiles = (System.Array)e.Data.GetData(DataFormats.FileDrop);

			if (comboBox_ChyTV_Units.Text.StartsWith("BridarixTV.Net") && droppedFiles == null)
			{
				mDevices.BridarixTVUnit = comboBox_ChyTV_Units.Text.Trim();
				TurnOnProgressBar_ChyTVDotNet();
                PauseFolderWatching();
                ClassBridarixTVDotNet BridarixTV = new ClassBridarixTVDotNet();
                BridarixTV.SelectedDevice = comboBox_ChyTV_Units.Text;
                BridarixTV.Devices = mDevices;
                BridarixTV.Settings = mSettings;
                CBridarixTVDotNetUpdateInfo pCBridarixTVDotNetUpdateInfo = new CBridarixTVDotNetUpdateInfo();
                pCBridarixTVDotNetUpdateInfo.m_CBridarixTVDotNet = BridarixTV;
                pCBridarixTVDotNetUpdateInfo.m_Main = this;
                pCBridarixTVDotNetUpdateInfo.m_backgroundWorker1 = BW_ChyTVDotNet;
                pCBridarixTVDotNetUpdateInfo.m_comboBox_ProjectFolder = comboBox_ProjectFolders.Text;
                pCBridarixTVDotNetUpdateInfo.m_sFunctionToRun = "DragDrop_Playlist_Pages_To_PC";
                pCBridarixTVDotNetUpdateInfo.m_e = e;

                if (listView_Device_Playlist_Pages.SelectedItems.Count > 0)
                {
                    foreach (System.Windows.Forms.ListViewItem item in listView_Device_Playlist_Pages.SelectedItems)
                    {
                        string sFilename = item.Text;
                        string sListSubDirName = "pages";
                        string sPCPageFolder = comboBox_ProjectFolders.Text;

                        string sSourceFile = sPCPageFolder + "\\CF\\" + sListSubDirName + "\\" + sFilename;
                        string sDestFile = System.IO.Path.GetFileName(comboBox_ProjectFolders.Text) + "/CF/" + sListSubDirName + "/" + sFilename;
                        FileObj pFileObj = new FileObj();
                        pFileObj.localName = sSourceFile;
                        pFileObj.remoteName = sDestFile;

                        //file size
                        long lFileSize = 0;
                        long.TryParse(item.SubItems[1].Text.Replace(",", ""), out lFileSize);
                        pFileObj.size = lFileSize;

                        DateTime pDateTimeDevice = default(DateTime);
                        // The third column is parsed as a date in the current culture. A failed
                        // parse leaves default(DateTime) in m_ModDate, and rows need at least
                        // three columns.
                        string sModDate = item.SubItems[2].Text;
                        DateTime.TryParse(sModDate, out pDateTimeDevice);
                        pFileObj.m_ModDate = pDateTimeDevice;

                        if (pCBridarixTVDotNetUpdateInfo.m_aFilesToCopy == null) pCBridarixTVDotNetUpdateInfo.m_aFilesToCopy = new ArrayList();
                        pCBridarixTVDotNetUpdateInfo.m_aFilesToCopy.Add(pFileObj);
                    }
                    BW_ChyTVDotNet.RunWorkerAsync(pCBridarixTVDotNetUpdateInfo);
                }
			}
			else 
			//handle a file or files from windows explorer
			if (droppedFiles != null)
			{
				// Explorer drops here go to page auto-creation. The request holds the drag event,
				// the PC project folder as destination and an empty preview page name.
				CDragAndDropAndCopyAndPaste pDragAndDropAndCopyAndPaste = new CDragAndDropAndCopyAndPaste();
				pDragAndDropAndCopyAndPaste.m_e = e;
				pDragAndDropAndCopyAndPaste.m_sDstFolder = comboBox_ProjectFolders.Text;
				MakeButtonsInvisible();
				TurnOnProgressBar();
                PauseFolderWatching();
				pDragAndDropAndCopyAndPaste.m_backgroundWorker_AutoCreatePages = BW_AutoCreatePages;
				pDragAndDropAndCopyAndPaste.m_sPreviewPageDisplaying = "";
				// Nothing checks BW_AutoCreatePages.IsBusy first, so a drop while it is running
				// makes RunWorkerAsync throw InvalidOperationException.
				BW_AutoCreatePages.RunWorkerAsync(pDragAndDropAndCopyAndPaste);
			}
			//handle dragged files from the devices list
			else
			{
				// Uses the same busy guard as the text handler, so a second drop during a copy
				// does nothing.
				if (backgroundWorker_DragDropCopy.IsBusy)
				{
					return;
				}
				MakeButtonsInvisible();
				mDevices.BridarixTVUnit = comboBox_ChyTV_Units.Text.Trim();
				TurnOnProgressBar();
                PauseFolderWatching();
				
				//set variables to run corresponding background thread
				m_ChyTVPort2002UpdateInfo = null;
				m_ChyTVPort2002UpdateInfo = new CBridarixTVFileUpdateInfo();
                m_ChyTVPort2002UpdateInfo.m_Main = this; 
				m_ChyTVPort2002UpdateInfo.m_lCurrentBytesTransferred = 0;
				m_ChyTVPort2002UpdateInfo.m_lCurrentBytesTransferredThisFile = 0;
				m_ChyTVPort2002UpdateInfo.m_e = e;
				m_ChyTVPort2002UpdateInfo.m_sDeviceProjectSubFolder = "pages";
				m_ChyTVPort2002UpdateInfo.m_aFromExplorerFiles = null;
				m_ChyTVPort2002UpdateInfo.m_sFunctionToRun = "DragDrop_Playlist_Pages_To_PC";
				//this is FROM the Device
				m_ChyTVPort2002UpdateInfo.m_aFilesToTransfer = new ArrayList();
				m_ChyTVPort2002UpdateInfo.m_sCurrentDeviceProjectFolder = comboBox_CurrentDeviceProject.Text;
				m_ChyTVPort2002UpdateInfo.m_sProjectBaseFolderOnDevice = mDevices.GetDeviceProjectBaseFolder();
		
				foreach (System.Windows.Forms.ListViewItem item in listView_Device_Playlist_Pages.SelectedItems)
				{
					string sFileName = item.Text;
				
					string sSrc = "";
					// The device side is fixed under A:\PAGES\. The PC side uses the project
					// folder's CF\pages subfolder.
					string sDest = "A:\\PAGES\\" + sFileName;
				    string sDestFolder = comboBox_ProjectFolders.Text;
					sSrc = sDestFolder + "\\CF\\" + m_ChyTVPort2002UpdateInfo.m_sDeviceProjectSubFolder + "\\" + sFileName;
					FileEntry EntryDevice = null;
                    // Uses the same lookup and filtering as the text handler: a row with no device
                    // entry, or with a size that does not parse, is not transferred.
                    EntryDevice = mDevices.findBridarixTVFile(sFileName, m_ChyTVPort2002UpdateInfo.m_sDeviceProjectSubFolder);
					if (EntryDevice != null)
					{
						System.DateTime pDateTimeDevice = EntryDevice.FileModTime;
						long lFileSizeDevice = 0;
						if (long.TryParse(EntryDevice.FileSize, out lFileSizeDevice))
						{
							m_ChyTVPort2002UpdateInfo.m_aFilesToTransfer.Add(new ClassFileToTransfer(sSrc, sFileName, m_ChyTVPort2002UpdateInfo.m_sDeviceProjectSubFolder, pDateTimeDevice, lFileSizeDevice, sDest, m_ChyTVPort2002UpdateInfo.m_sCurrentDeviceProjectFolder, m_ChyTVPort2002UpdateInfo.m_sProjectBaseFolderOnDevice));
						}
						else
						{
							Utilities.CaptureException(new Exception("Cannot Parse BridarixTV Device File Size. File: " + sSrc), "EvreBexMain::DragDrop_Playlist_Pages_To_PC()");
						}
					}
				}
				m_ChyTVPort2002UpdateInfo.m_backgroundWorker_TransferFiles = backgroundWorker_DragDropCopy;
				backgroundWorker_DragDropCopy.RunWorkerAsync(m_ChyTVPort2002UpdateInfo);
			}
		}

		/// <summary>
		/// These DragEnter and DragLeave handlers set no effect. The DragOver handlers below set it
		/// while the pointer moves.
		/// </summary>
		private void DragEnter_Playlist_Pages(object sender, DragEventArgs e)
		{
		}

		private void DragEnter_Device_Text_Files(object sender, DragEventArgs e)
		{
		}

		private void DragEnter_Text1(object sender, DragEventArgs e)
		{
		}

		private void DragEnter_Device_Playlist_Pages(object sender, DragEventArgs e)
		{
		}

		private void DragEnter_listView_Device_Playlist(object sender, DragEventArgs e)
		{
		}

		private void DragLeave_Device_Text_Files(object sender, EventArgs e)
		{
		}

		/// <summary>
		/// Device lists accept only drags that began in the matching PC list. Because only
		/// m_ListViewDragFrom is checked, Explorer files are refused. The effect is reset to None
		/// first so every other source shows the no-drop cursor.
		/// </summary>
		private void DragOver_Device_VideoClips_Pages(object sender, DragEventArgs e)
		{
			e.Effect = DragDropEffects.None;
			if (m_ListViewDragFrom == listView_PC_VideoClip_Files)
			{
				SetDragOverEffect(e);
			}
		}

		/// <summary>
		/// PC lists accept a drag from the matching device list or any Explorer file drop. The same
		/// pattern holds for the flipbook, logo, audio, text, playlist-page and page lists below.
		/// </summary>
		private void DragOver_PC_VideoClip_Files(object sender, DragEventArgs e)
		{
			e.Effect = DragDropEffects.None;
			// GetData runs on every DragOver event, and that event fires again and again as the
			// pointer moves over the list.
			Array droppedFiles = (Array)e.Data.GetData(DataFormats.FileDrop);
			if (m_ListViewDragFrom == listView_Device_VideoClips_Pages || droppedFiles != null)
			{
				SetDragOverEffect(e);
			}
		}

		/// <summary>
		/// Accepts only drags that began in listView_PC_Flipbook_Files.
		/// </summary>
		private void DragOver_Device_Flipbooks_Pages(object sender, DragEventArgs e)
		{
			e.Effect = DragDropEffects.None;
			if (m_ListViewDragFrom == listView_PC_Flipbook_Files)
			{
				SetDragOverEffect(e);
			}
		}
		/// <summary>
		/// Accepts drags from listView_Device_Flipbooks_Pages or from Explorer.
		/// </summary>
		private void DragOver_PC_Flipbook_Files(object sender, DragEventArgs e)
		{
			e.Effect = DragDropEffects.None;
			Array droppedFiles = (Array)e.Data.GetData(DataFormats.FileDrop);
			if (m_ListViewDragFrom == listView_Device_Flipbooks_Pages || droppedFiles != null)
			{
				SetDragOverEffect(e);
			}
		}

		/// <summary>
		/// Accepts only drags that began in listView_PC_Logo_Files.
		/// </summary>
		private void DragOver_Device_Logos_Pages(object sender, DragEventArgs e)
		{
			e.Effect = DragDropEffects.None;
			if (m_ListViewDragFrom == listView_PC_Logo_Files)
			{
				SetDragOverEffect(e);
			}
		}

		private void DragOver_PC_Logo_Files(object sender, DragEventArgs e)
		{
			e.Effect = DragDropEffects.None;
			Array droppedFiles = (Array)e.Data.GetData(DataFormats.FileDrop);
			if (m_ListViewDragFrom == listView_Device_Logos_Pages || droppedFiles != null)
			{
				SetDragOverEffect(e);
			}
		}

		/// <summary>
		/// Accepts only drags from listView_PC_AudioClip_Files. The matching PC handler below pairs
		/// with listView_Device_Audio_Pages.
		/// </summary>
		private void DragOver_Device_Audio_Pages(object sender, DragEventArgs e)
		{
			e.Effect = DragDropEffects.None;
			if (m_ListViewDragFrom == listView_PC_AudioClip_Files)
			{
				SetDragOverEffect(e);
			}
		}

		private void DragOver_PC_AudioClip_Files(object sender, DragEventArgs e)
		{
			e.Effect = DragDropEffects.None;
			Array droppedFiles = (Array)e.Data.GetData(DataFormats.FileDrop);
			if (m_ListViewDragFrom == listView_Device_Audio_Pages || droppedFiles != null)
			{
				SetDragOverEffect(e);
			}
		}

		/// <summary>
		/// Scrolls listView_Playlist by one row when the pointer is near its top or bottom edge. It
		/// then accepts any source, with no check on m_ListViewDragFrom or FileDrop.
		/// </summary>
		private void DragOver_PC_Playlist(object sender, DragEventArgs e)
		{
			if (listView_Playlist.TopItem != null) 
			{
				// The event gives screen coordinates, which are converted to form client
				// coordinates to compare with the list position from GetPositionInForm.
				Point TempMouseLoc = this.PointToClient(new Point(e.X, e.Y));
				Point lvMouseLoc = GetPositionInForm(listView_Playlist);

				// Get height of the top item and the height of the listview
				int iItemsHeight = listView_Playlist.TopItem.Bounds.Top;
				// Sets the lower threshold. Example: a Bottom of 400 and a band of 20 give 420,
				// and a pointer below Y=420 scrolls down.
				int iGridHeight = listView_Playlist.Bottom + iItemsHeight;
				// Sets the upper threshold. Example: a list top at Y=100 and a band of 20 give
				// 120, so a pointer at Y=110 scrolls up.
				int iItemsHeightAdj = lvMouseLoc.Y + iItemsHeight;
				if (TempMouseLoc.Y < iItemsHeightAdj) 
				{
					// Scrolls up one row per DragOver event and stops once index 0 is the top
					// item.
					if (listView_Playlist.TopItem.Index > 0) listView_Playlist.EnsureVisible(listView_Playlist.TopItem.Index - 1);
				}
				else if (TempMouseLoc.Y > iGridHeight) 
				{
	
					ListViewItem pLastItem = GetLastItemOnScreen(listView_Playlist);
                    if (pLastItem != null)
                    {
                        int iLast = pLastItem.Index;
                        // Scrolling down needs a last visible row above index 0 and a row after
                        // it. With a single visible row at index 0, or at the final row, nothing
                        // scrolls.
                        if (iLast > 0)
                        {
                            if (iLast + 1 < listView_Playlist.Items.Count)
                            {
                                listView_Playlist.EnsureVisible(iLast + 1);
                            }
                        }
                    }
				}
			}

			SetDragOverEffect(e);
		}

		private void DragOver_Device_Text_Files(object sender, DragEventArgs e)
		{
			e.Effect = DragDropEffects.None;
			if (m_ListViewDragFrom == listView_PC_Text_Files)
			{
				SetDragOverEffect(e);
			}
		}

		private void DragOver_PC_Text_Files(object sender, DragEventArgs e)
		{
			e.Effect = DragDropEffects.None;
			Array droppedFiles = (Array)e.Data.GetData(DataFormats.FileDrop);
			if (m_ListViewDragFrom == listView_Device_Text_Pages || droppedFiles != null)
			{
				SetDragOverEffect(e);
			}
		}

		private void DragOver_Device_Playlist_Pages(object sender, DragEventArgs e)
		{
			e.Effect = DragDropEffects.None;
			if (m_ListViewDragFrom == listView_PC_Playlists_Page_Files)
			{
				SetDragOverEffect(e);
			}
		}

		private void DragOver_PC_Playlist_Pages(object sender, DragEventArgs e)
		{
			e.Effect = DragDropEffects.None;
			Array droppedFiles = (Array)e.Data.GetData(DataFormats.FileDrop);
			if (m_ListViewDragFrom == listView_Device_Playlist_Pages || droppedFiles != null)
			{
				SetDragOverEffect(e);
			}
		}

		private void DragOver_PC_Pages_Pages(object sender, DragEventArgs e)
		{
			e.Effect = DragDropEffects.None;
			Array droppedFiles = (Array)e.Data.GetData(DataFormats.FileDrop);
			if (m_ListViewDragFrom == listView_Device_Pages_Pages || droppedFiles != null)
			{
				SetDragOverEffect(e);
			}
		}

		private void DragOver_Device_Pages_Pages(object sender, DragEventArgs e)
		{
			e.Effect = DragDropEffects.None;
			if (m_ListViewDragFrom == listView_PC_Pages_Pages_Files)
			{
				SetDragOverEffect(e);
			}
		}

		private void DragOver_listView_Device_Playlist(object sender, DragEventArgs e)
		{
		}

		/// <summary>
		/// Prefers Copy whenever the source allows it, then Move, and otherwise None. Example:
		/// AllowedEffect Copy|Move gives Copy, Move alone gives Move, and Link alone gives None.
		/// </summary>
		private void SetDragOverEffect(DragEventArgs e)
		{
			if ((e.AllowedEffect & DragDropEffects.Copy) == DragDropEffects.Copy)
			{
				e.Effect = DragDropEffects.Copy;
			}
			else if ((e.AllowedEffect & DragDropEffects.Move) == DragDropEffects.Move)
			{
				e.Effect = DragDropEffects.Move;
			}
			else
			{
				e.Effect = DragDropEffects.None;
			}
		}

		/// <summary>
		/// Clears AllowDrop on eight device-side list views and leaves every PC list as it is.
		/// </summary>
		private void TurnOffAllAllowDrops()
		{
			listView_Device_Audio_Pages.AllowDrop = false;
			listView_Device_Flipbooks_Pages.AllowDrop = false;
			listView_Device_Logos_Pages.AllowDrop = false;
			listView_Device_Pages_Pages.AllowDrop = false;
			listView_Device_Playlist.AllowDrop = false;
			listView_Device_Playlist_Pages.AllowDrop = false;
			listView_Device_Text_Pages.AllowDrop = false;
			listView_Device_VideoClips_Pages.AllowDrop = false;
		}

		/// <summary>
		/// Handles Delete from the pages context menu, chosen by the selected tab's caption. Any
		/// other caption only resets the cursor.
		/// </summary>
		private void toolStripMenuItem_PlayList_Pages_Delete_Click(object sender, EventArgs e)
		{
			switch (customTabControl_ProjectTabs.SelectedTab.Text)
			{
				case "Playlists":
					{
						PauseFolderWatching();
						// The helper returns whether the deletion went ahead, and the lists are
						// rebuilt only when it returns true. BeginFolderWatching runs in either
						// case.
						if (mPages.toolStripMenuItem_PlayList_Pages_Delete_Click(sender, e,
																ref listView_PC_Playlists_Page_Files,
																ref listView_Playlist,
																ref mPlaylist))
						{
							Cursor.Current = Cursors.WaitCursor;
							// Null sender and args are passed so the tab-changed handler can be
							// reused to refresh the current tab.
							SelectedIndexChanged_ProjectTabs(null, null);
							// The playlist-page list is rebuilt first because
							// RefreshFilesFromPlaylist takes that list as a parameter.
							mPages.RefreshFiles(ref listView_PC_Playlists_Page_Files,
																ref pagesLargeImageList,
																comboBox_ProjectFolders.Text);
							mPages.RefreshFilesFromPlaylist(ref listView_PC_Pages_Pages_Files,
																ref pagesLargeImageList,
																comboBox_ProjectFolders.Text,
																ref listView_PC_Playlists_Page_Files);
						}
						BeginFolderWatching();
						break;
					}
				case "Pages":
					{
						PauseFolderWatching();
						if (mPages.toolStripMenuItem_PlayList_Pages_Delete_Click(sender, e, 
																ref listView_PC_Pages_Pages_Files, 
																ref listView_Playlist,
																ref mPlaylist))
						{
							Cursor.Current = Cursors.WaitCursor;
							SelectedIndexChanged_ProjectTabs(null, null);
							mPages.RefreshFiles(ref listView_PC_Playlists_Page_Files,
																ref pagesLargeImageList,
																comboBox_ProjectFolders.Text);
							mPages.RefreshFilesFromPlaylist(ref listView_PC_Pages_Pages_Files,
																ref pagesLargeImageList,
																comboBox_ProjectFolders.Text,
																ref listView_PC_Playlists_Page_Files);
							// After a deletion on the Pages tab, the preview caption and the
							// preview panel are also cleared.
							label_Preview_PageName.Text = "";
							mPreview.Clear(ref panel_Preview, ref panel_Preview_Base, 
											ref treeView_Layout, 
											this, 
											ref propertyGrid_Preview);
						}
						BeginFolderWatching();
						break;
					}
				case "Text":
					{
						// Text deletion runs without pausing folder watching.
						if (mText.toolStripMenuItem_TextFiles_Delete_Click(sender, e, ref listView_PC_Text_Files))
						{
							mText.RefreshFiles(ref listView_PC_Text_Files, comboBox_ProjectFolders.Text);
						}
						break;
					}
			}
			// Runs after every case, including unmatched captions and deletions the helper
			// declined.
			Cursor.Current = Cursors.Default;
		}

		/// <summary>
		/// Audio and Video Clips deletion passes the media player control together with the list,
		/// and the list is refreshed only when the helper returns true.
		/// </summary>
		private void toolStripMenuItem_Files_Delete_Click(object sender, EventArgs e)
		{
			switch (customTabControl_ProjectTabs.SelectedTab.Text)
			{
				case "Audio":
					{
						if (mAudio.toolStripMenuItem_AudioFiles_Delete_Click(sender, e,
																ref listView_PC_AudioClip_Files,
																ref axWindowsMediaPlayer1_VideoClips))
						{
							mAudio.RefreshFiles(ref listView_PC_AudioClip_Files,
																comboBox_ProjectFolders.Text);
						}
						break;
					}
				case "Video Clips":
					{
						if (mVClips.toolStripMenuItem_VideoClipFiles_Delete_Click(sender, e, 
																ref listView_PC_VideoClip_Files,
																ref axWindowsMediaPlayer1_VideoClips))
						{
							mVClips.RefreshFiles(ref listView_PC_VideoClip_Files, comboBox_ProjectFolders.Text);
						}
						break;
					}
			}
		}

		private void toolStripMenuItem_Files_Rename_Click(object sender, EventArgs e)
		{
			switch (customTabControl_ProjectTabs.SelectedTab.Text)
			{
				case "Audio":
					{
						// Passes the form itself along with the list to the rename helper.
						mAudio.toolStripMenuItem_Files_Rename_Click(sender, e, ref listView_PC_AudioClip_Files, this);
						break;
					}
				case "Video Clips":
					{
						mVClips.toolStripMenuItem_Files_Rename_Click(sender, e, ref listView_PC_VideoClip_Files, this);
						break;
					}
			}
		}

		private void toolStripMenuItem_FilesWith_Create_Create_Click(object sender, EventArgs e)
		{
			// Shows only this instruction and changes no files.
			MessageBox.Show("To Instantly Create a BridarixTV Logo or Flipbook simply \n Drag and Drop a Graphic File from Windows Explorer to Here. \n For Flipbooks only .tga files are used.");
		}

		private void toolStripMenuItem_FilesWith_Create_Delete_Click(object sender, EventArgs e)
		{
			switch (customTabControl_ProjectTabs.SelectedTab.Text)
			{
				case "Logos":
					{
						// Logos and flipbooks refresh whatever happens, and the delete helpers'
						// results are not read.
						mLogos.toolStripMenuItem_LogoFiles_Delete_Click(sender, e, ref listView_PC_Logo_Files);
						mLogos.RefreshFiles(ref listView_PC_Logo_Files, comboBox_ProjectFolders.Text);
						break;
					}
				case "Flipbooks":
					{
						mFlipbooks.toolStripMenuItem_FlipbookFiles_Delete_Click(sender, e, ref listView_PC_Flipbook_Files);
						mFlipbooks.RefreshFiles(ref listView_PC_Flipbook_Files, comboBox_ProjectFolders.Text);
						break;
					}
			}
		}

		private void toolStripMenuItem_FilesWith_Create_Rename_Click(object sender, EventArgs e)
		{
			switch (customTabControl_ProjectTabs.SelectedTab.Text)
			{
				case "Logos":
					{
						mLogos.toolStripMenuItem_FilesWith_Create_Rename_Click(sender, e, ref listView_PC_Logo_Files, this);
						break;
					}
				case "Flipbooks":
					{
						mFlipbooks.toolStripMenuItem_FilesWith_Create_Rename_Click(sender, e, ref listView_PC_Flipbook_Files, this);
						break;
					}
			}
		}

		private void toolStripMenuItem_Device_Playlist_Update_Click(object sender, EventArgs e)
		{
		}

		private void updateAllToolStripMenuItem_Click(object sender, EventArgs e)
		{
			// Runs the same routine as the Update All button.
			Click_button_Devices_UpdateAll(sender, e);
		}
		
		/// <summary>
		/// Opens the Update All dialog. For units other than .Net, it first checks disk usage,
		/// fills the device lists, and afterwards refreshes the PC and device views.
		/// </summary>
		private void Click_button_Devices_UpdateAll(object sender, EventArgs e)
		{
			string sTmpHigh = "";
			string sTmpLow = "";
			// The out calls overwrite the empty starting values, and the results are passed
			// unchanged to FormUpdateAll.
			mUtil.GetBridarixTVTools_Setting("ADPageHigh", out sTmpHigh);
			mUtil.GetBridarixTVTools_Setting("ADPageLow", out sTmpLow);

			// A BridarixTV.Net unit gets the dialog directly, without loading the disk usage or
			// populating the device lists.
			if (comboBox_ChyTV_Units.Text.StartsWith("BridarixTV.Net"))
			{
				// The final true marks this as the .Net mode of the dialog, and false is passed on
				// the other path.
				FormUpdateAll pFormUpdateAll = new FormUpdateAll(this, sTmpHigh, sTmpLow, true);
				pFormUpdateAll.ShowDialog();
			}
			else
			{
				//make sure we can see and write the Remote stuff
				if (mDevices.LoadDiskUsage(ref m_iDiskUsagePercent))
				{
					// When LoadDiskUsage returns false, this whole block is skipped: no dialog
					// opens and nothing is refreshed.
					FormUpdateAll pFormUpdateAll = new FormUpdateAll(this, sTmpHigh, sTmpLow, false);

					// The device and active-data lists are filled before ShowDialog so the modal
					// dialog opens with them already populated.
					mActiveData.LoadFiles(ref listView_PC_AD_Files, comboBox_ProjectFolders.Text);
					mDevices.PopulateProjectADFilesList(ref listView_Device_AD_Files, null);

					mDevices.PopulateProjectTextFilesList(ref listView_Device_Text_Pages, null);
					mDevices.PopulateProjectAudioFilesList(ref listView_Device_Audio_Pages, null);
					mDevices.PopulateProjectLogosFilesList(ref listView_Device_Logos_Pages, null);
					mDevices.PopulateProjectFlipbooksFilesList(ref listView_Device_Flipbooks_Pages, null);
					mDevices.PopulateProjectVideoClipsFilesList(ref listView_Device_VideoClips_Pages, null);
					mDevices.PopulateProjectPagesFilesList(ref listView_Device_Pages_Pages, null);
					mDevices.PopulateProjectPlaylistFilesList(ref listView_Device_Playlist_Files, null);
                    mDevices.Settings = mSettings;

					pFormUpdateAll.ShowDialog();

                    // If m_bNewProjectCreated is set when the dialog closes, the device project
                    // combo is reloaded once and the flag is cleared.
                    if (m_bNewProjectCreated)
                    {
                        LoadDeviceComboProjectsList();
                        m_bNewProjectCreated = false;
                    }
					
					mDevices.ReLoadCurrentProject();
					// The refresh runs when Canceled_Dynamic is false, and also when the dialog
					// reports UserCanceled even if Canceled_Dynamic is true.
					if (mDevices.Canceled_Dynamic == false || pFormUpdateAll.UserCanceled == true)
					{
						bool bContinueRefresh = false;
						Cursor.Current = Cursors.WaitCursor;
						mText.RefreshFiles(ref listView_PC_Text_Files, comboBox_ProjectFolders.Text);
						mAudio.RefreshFiles(ref listView_PC_AudioClip_Files, comboBox_ProjectFolders.Text);
						mVClips.RefreshFiles(ref listView_PC_VideoClip_Files, comboBox_ProjectFolders.Text);
						mFlipbooks.RefreshFiles(ref listView_PC_Flipbook_Files, comboBox_ProjectFolders.Text);
						mLogos.RefreshFiles(ref listView_PC_Logo_Files, comboBox_ProjectFolders.Text);
						mPages.RefreshFiles(ref listView_PC_Playlists_Page_Files, 
													ref pagesLargeImageList, 
													comboBox_ProjectFolders.Text);
						mPages.RefreshFilesFromPlaylist(ref listView_PC_Pages_Pages_Files, 
													ref pagesLargeImageList, 
													comboBox_ProjectFolders.Text,
													ref listView_PC_Playlists_Page_Files);
						mActiveData.RefreshFiles(ref listView_PC_ActiveData, comboBox_ProjectFolders.Text);
						mPlaylist.Refresh(ref listView_PC_Playlist_Files, comboBox_ProjectFolders.Text);
						mPlaylist.RefreshPlaylist(ref listView_Playlist, comboBox_ProjectFolders.Text);

						mDevices.ChangeCurrentProject(comboBox_CurrentDeviceProject.Text);
						// The device refreshes are chained through bContinueRefresh, so the first
						// false result skips all the later ones. The playlist-page list and the
						// page list both use Refresh_Device_Pages_Files.
						bContinueRefresh = mDevices.Refresh_Device_Text_Files(ref listView_Device_Text_Pages);
						if (bContinueRefresh) bContinueRefresh = mDevices.Refresh_Device_Pages_Files(ref listView_Device_Playlist_Pages);
						if (bContinueRefresh) bContinueRefresh = mDevices.Refresh_Device_Pages_Files(ref listView_Device_Pages_Pages);
						if (bContinueRefresh) bContinueRefresh = mDevices.Refresh_Device_AudioClip_Files(ref listView_Device_Audio_Pages);
						if (bContinueRefresh) bContinueRefresh = mDevices.Refresh_Device_Logo_Files(ref listView_Device_Logos_Pages);
						if (bContinueRefresh) bContinueRefresh = mDevices.Refresh_Device_Flipbook_Files(ref listView_Device_Flipbooks_Pages);
						if (bContinueRefresh) bContinueRefresh = mDevices.Refresh_Device_VideoClip_Files(ref listView_Device_VideoClips_Pages);

						//flag so past screen gets reloaded
						mbReLoadAD = true;

						// Reloads disk usage into m_iDiskUsagePercent and then repaints the usage
						// picture box.
						mDevices.LoadDiskUsage(ref m_iDiskUsagePercent);
						this.pictureBox_DiskUsage.Refresh();
						SelectedIndexChanged_ProjectTabs(sender, e);
						PopulateDeviceDataArea(true);

						Cursor.Current = Cursors.Default;
	
					}
				}
			}
		}
		
		/// <summary>
		/// Hides six device buttons and leaves comboBox_ChyTV_Units as it is.
		/// </summary>
		public void MakeButtonsInvisible()
		{
			button_Devices_UpdateAll.Visible = false;
			button_Devices_FullVideo.Visible = false;
			button_Devices_Restart.Visible = false;
			button_Device_Play.Visible = false;
			button_Device_Pause.Visible = false;
			button_Device_Stop.Visible = false;
		}

		/// <summary>
		/// Shows the same six buttons and also re-enables comboBox_ChyTV_Units, which
		/// MakeButtonsInvisible does not touch.
		/// </summary>
		public void MakeButtonsVisible()
		{
			button_Devices_UpdateAll.Visible = true;
			button_Devices_FullVideo.Visible = true;
			button_Devices_Restart.Visible = true;
			button_Device_Play.Visible = true;
			button_Device_Pause.Visible = true;
			button_Device_Stop.Visible = true;
			comboBox_ChyTV_Units.Enabled = true;
		}
	}
}
