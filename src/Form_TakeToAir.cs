/*
 * A window that lists the page files (*.ctv) in the project's CF\pages folder, previews the one
 * picked, turns files dropped on the preview into pages in the background, and sends the previewed
 * page to a device and shows it there. A drop starts BW_AutoCreatePages. That worker runs
 * DragDrop_Files_From_Windows_Explorer_Background, which copies or generates files. When the
 * worker completes it enables a timer. On its tick, the timer reloads the list if the folder
 * watcher flagged a change. TAKE TO AIR queues a one-file transfer on BW_DragDropCopy, and when
 * that completes without being marked cancelled, DisplayPageOnChyTV asks the device to show the
 * page.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;

namespace JalmeMex {
    public class Form_TakeToAir : System.Windows.Forms.Form {

		private Preview mPreview;
		private Utilities mUtil;
		private Devices mDevices;

		/// <summary>
		/// Its Text is the local project root, read anew on each use. Later drops, previews and
		/// transfers follow any change to it, but the watcher path is fixed at construction.
		/// </summary>
		private ComboBox m_ref_comboBox_ProjectFolders;
		private Pages mPages;
		/// <summary>
		/// Reset to false by the drop worker before each run, and set to true when a dropped file
		/// has the same name stem as the page being previewed.
		/// </summary>
		private bool m_bRefreshPreview;
		/// <summary>
		/// Set by the drop worker to "&lt;stem&gt;.ctv" of the last image that became a page under
		/// a different name than the previewed one. It is never cleared here, so a later refresh
		/// may reuse a name from an earlier drop.
		/// </summary>
		private string m_sNewPreviewFile;
		private MainForm m_main;
		private EvreBexSettings mSettings;

        private FileSystemWatcher mWatcher_Pages;
		/// <summary>
		/// Written from watcher callbacks and cleared by the timer tick on the UI thread.
		/// </summary>
		public bool PagesChanged { get; private set; }

		/// <summary>
		/// Replaced by a fresh instance on every TAKE TO AIR and handed to BW_DragDropCopy as its
		/// argument.
		/// </summary>
		private CBridarixTVFileUpdateInfo m_ChyTVPort2002UpdateInfo;

		private ComboBox m_ref_comboBox_ChyTV_Units;
		private System.Windows.Forms.ComboBox m_ref_comboBox_CurrentDeviceProject;

		/// <summary>Required designer variable.</summary>
		private System.ComponentModel.Container components = null;
		private System.Windows.Forms.Button button_Exit;
		public System.Windows.Forms.ListView listView_TakeToAir_Page_Files;
		private System.Windows.Forms.ColumnHeader columnHeader_FileName;
		private System.Windows.Forms.ColumnHeader columnHeader_Size;
		private System.Windows.Forms.ColumnHeader columnHeader_LastModified;
		public System.Windows.Forms.Panel panel_Preview;
		private System.Windows.Forms.Button button_TakeToAir;
		private System.Windows.Forms.PictureBox pictureBox_Preview;
		private System.Windows.Forms.ImageList pagesLargeImageList;
		private System.Windows.Forms.Label label_Preview_PageName;
		public System.Windows.Forms.TreeView TakeToAir_treeView_Layout;
		private System.Windows.Forms.PropertyGrid TakeToAir_propertyGrid_Preview;
		private System.ComponentModel.BackgroundWorker BW_AutoCreatePages;
		private System.Windows.Forms.Timer timerPagesListRefresh;
		private System.Windows.Forms.ToolTip toolTip1;
		private System.Windows.Forms.GroupBox groupBox_LandscapeImageAspectPosition;
		private System.Windows.Forms.RadioButton radioButton_LandscapeRightAspectPosition;
		private System.Windows.Forms.RadioButton radioButton_LandscapeMiddleAspectPosition;
		private System.Windows.Forms.RadioButton radioButton_LandscapeLeftAspectPosition;
		private System.Windows.Forms.GroupBox groupBox_VerticalPosition;
		private System.Windows.Forms.NumericUpDown numericUpDown_LandscapeVertical_LowerThird_Position;
		private System.Windows.Forms.RadioButton radioButton_LandscapeVertical_LowerThird;
		private System.Windows.Forms.RadioButton radioButton_LandscapeVertical_Middle;
		private System.Windows.Forms.RadioButton radioButton_LandscapeVertical_Top;
		private System.ComponentModel.BackgroundWorker BW_DragDropCopy;

		/// <summary>
		/// The order matters: the controls must exist before anything touches them, the project
		/// combo must be stored before RefreshPageList and the watcher path read its Text, and
		/// mSettings must be set before Load_Settings.
		/// </summary>
		public Form_TakeToAir
			(
			MainForm main, 
			ref EvreBexSettings settings,
			ref Pages Pages,
			ref ComboBox comboBox_ProjectFolders,
			ref Devices devices,
			ref System.Windows.Forms.ComboBox comboBox_CurrentDeviceProject,
			ref ComboBox comboBox_ChyTV_Units
			) {
			InitializeComponent();
			mUtil = new Utilities();
			mPreview = new Preview();
			mPreview.Util = mUtil;
			mPreview.CTV_Page.Util = mUtil;

			mDevices = devices;

			// CF folder back
			m_ref_comboBox_ProjectFolders = comboBox_ProjectFolders;

			// A:\PAGES Folder
			mPages = Pages;
			// This runs before mSettings, the watcher and the device combos are assigned, so the
			// page listing must not depend on them.
			RefreshPageList();

			m_main = main;
			mSettings = settings;

			// Allow Drag Drop
			pictureBox_Preview.AllowDrop = true;

			// A:\PAGES Folder
			string sCFFolder = m_ref_comboBox_ProjectFolders.Text;
			// With a project of D:\Proj the watched folder is D:\Proj\CF\pages. Setting Path to a
			// folder that does not exist throws ArgumentException, which is not caught here and
			// fails the constructor.
			mWatcher_Pages = new FileSystemWatcher();
			mWatcher_Pages.Path = sCFFolder + "\\CF\\pages";
			mWatcher_Pages.EnableRaisingEvents = true;
			mWatcher_Pages.NotifyFilter = NotifyFilters.LastWrite | NotifyFilters.FileName | NotifyFilters.DirectoryName;
			mWatcher_Pages.Filter = "*.ctv";
			// Events are raised on thread-pool threads, so the handler only sets a flag.
			mWatcher_Pages.Changed += new FileSystemEventHandler(OnChanged_Pages);
			mWatcher_Pages.Created += new FileSystemEventHandler(OnChanged_Pages);
			mWatcher_Pages.Deleted += new FileSystemEventHandler(OnChanged_Pages);
			// One handler serves all four events because RenamedEventArgs derives from
			// FileSystemEventArgs.
			mWatcher_Pages.Renamed += new RenamedEventHandler(OnChanged_Pages);

			// Load_Settings has no try block. A lower-third percentage outside the NumericUpDown's
			// default 0 to 100 range throws and fails the constructor.
			Load_Settings();

			// Display On Air/ TakeToAir Panel
			m_ref_comboBox_CurrentDeviceProject = comboBox_CurrentDeviceProject;
			// These two combos are read only by the TAKE TO AIR path, so they only need to be
			// stored before the user can click.
			m_ref_comboBox_ChyTV_Units = comboBox_ChyTV_Units;
		}

		//////
		// CF Folder
		private void RefreshPageList() {
			try {
				// Fills the list view and its large image list from the current project folder. A
				// failure is logged and leaves the list as it was.
				mPages.RefreshFiles(ref listView_TakeToAir_Page_Files, ref pagesLargeImageList, m_ref_comboBox_ProjectFolders.Text);
			}
			catch (Exception ex) {
				Utilities.CaptureException(ex, "Form_TakeToAir::" + MethodBase.GetCurrentMethod().Name);
			}
		}
		/// <summary>
		/// With several rows selected, only the first is previewed. The row's Text is taken as the
		/// page file name.
		/// </summary>
		private void SelectedIndexChanged_listView_TakeToAir_Page_Files(object sender, System.EventArgs e) {
			try {
				// One page only
				if (this.listView_TakeToAir_Page_Files.SelectedItems.Count >= 1) {
					// Select Page
					ListViewItem collection = this.listView_TakeToAir_Page_Files.SelectedItems[0];
					RefreshPreview(collection.Text);
				}
			}
			catch (Exception ex) {
				Utilities.CaptureException(ex, "Form_TakeToAir::" + MethodBase.GetCurrentMethod().Name);
			}
		}


		//////
		// PREVIEW
		public void RefreshPreview(string sFileName) {
			try {
				// Preview depends on Project Folder
				string sProjectPath = m_ref_comboBox_ProjectFolders.Text;

				// Open Page
				label_Preview_PageName.Text = 
					mPreview.OpenPageForPreview(sFileName, ref panel_Preview, ref TakeToAir_treeView_Layout, ref TakeToAir_propertyGrid_Preview, sProjectPath);

				// Render Preview
				Image image = mPreview.Render(ref pictureBox_Preview);
				label_Preview_PageName.Visible = true;
				// A null render keeps the previous background image, while the label already shows
				// the new name.
				if (image != null) {
					pictureBox_Preview.BackgroundImage = image;
				}
			}
			catch (Exception ex) {
				Utilities.CaptureException(ex, "Form_TakeToAir::" + MethodBase.GetCurrentMethod().Name);
			}
		}

		/// <summary>
		/// A drop that arrives while BW_AutoCreatePages is still busy makes RunWorkerAsync throw
		/// InvalidOperationException. That exception is logged and the drop is ignored.
		/// </summary>
		private void DragDrop_pictureBox_Preview(object sender, System.Windows.Forms.DragEventArgs e) {
			try {
				if (e.Data.GetData(DataFormats.FileDrop) != null) {
					CDragAndDropAndCopyAndPaste obj = new CDragAndDropAndCopyAndPaste();
					// The file list is read here, on the UI thread while the drop lasts, and goes to
					// the worker in drag arguments of its own.
					obj.m_e = new DragEventArgs(new DataObject(DataFormats.FileDrop, e.Data.GetData(DataFormats.FileDrop)), e.KeyState, e.X, e.Y, e.AllowedEffect, e.Effect);
					obj.m_sDstFolder = m_ref_comboBox_ProjectFolders.Text;
					obj.m_backgroundWorker_AutoCreatePages = this.BW_AutoCreatePages;
					// The worker receives the previewed page name at the time of the drop and
					// compares it with the dropped file names.
					obj.m_sPreviewPageDisplaying = this.label_Preview_PageName.Text;
					this.BW_AutoCreatePages.RunWorkerAsync(obj);
				}
			}
			catch (Exception ex) {
				Utilities.CaptureException(ex, "Form_TakeToAir::" + MethodBase.GetCurrentMethod().Name);
			}
		}
		private void DragEnter_pictureBox_Preview(object sender, DragEventArgs e) {
		}
		/// <summary>
		/// The effect is reset first, so any data that is not a file list shows the no-drop cursor.
		/// </summary>
		private void DragOver_pictureBox_Preview(object sender, DragEventArgs e) {
			try {
				e.Effect = DragDropEffects.None;
				if (e.Data.GetData(DataFormats.FileDrop) != null) {
					SetDragOverEffect(e);
				}
			}
			catch (Exception ex) {
				Utilities.CaptureException(ex, "Form_TakeToAir::" + MethodBase.GetCurrentMethod().Name);
			}
		}
		/// <summary>
		/// Copy wins when both are allowed. For example, AllowedEffect Copy|Move gives Copy, Move
		/// alone gives Move, and Link alone gives None.
		/// </summary>
		private void SetDragOverEffect(DragEventArgs e) {
			try {
				if ((e.AllowedEffect & DragDropEffects.Copy) == DragDropEffects.Copy) e.Effect = DragDropEffects.Copy;
				else if ((e.AllowedEffect & DragDropEffects.Move) == DragDropEffects.Move) e.Effect = DragDropEffects.Move;
				else e.Effect = DragDropEffects.None;
			}
			catch (Exception ex) {
				Utilities.CaptureException(ex, "Form_TakeToAir::" + MethodBase.GetCurrentMethod().Name);
			}
		}

		/// <summary>
		/// AutoCreatePages
		/// </summary>
		private void BW_AutoCreatePages_DoWork(object sender, DoWorkEventArgs ea) {
			try {
				// Left null so that the copy routine reads the file list from the drag data.
				Array aFromExplorerCopyAndPaste = null;
				CDragAndDropAndCopyAndPaste ClassCteClipboard = (CDragAndDropAndCopyAndPaste)ea.Argument;

				if (ClassCteClipboard.m_e != null) {
					System.Windows.Forms.DragEventArgs e = ClassCteClipboard.m_e;

					// if FROM Windows Explorer
					if (e.Data.GetData(DataFormats.FileDrop) != null) {
						this.m_bRefreshPreview = false;
						if (!DragDrop_Files_From_Windows_Explorer_Background(
							sender,
							e,
							"pages",
							ClassCteClipboard.m_sDstFolder,
							ClassCteClipboard.m_backgroundWorker_AutoCreatePages,
							ClassCteClipboard.m_sPreviewPageDisplaying,
							ref this.m_bRefreshPreview,
							aFromExplorerCopyAndPaste,
							ref m_sNewPreviewFile)) {
							// CancelAsync only sets CancellationPending on the worker. The
							// Cancelled flag seen at completion comes from DoWorkEventArgs.Cancel,
							// which this method does not set.
							BW_AutoCreatePages.CancelAsync();
						}
					}
				}
				else if (ClassCteClipboard.m_aFromExplorerCopyAndPaste != null) {
					m_bRefreshPreview = false;
					if (!mDevices.DragDrop_Files_From_Windows_Explorer_Background(
							sender,
							null,
							"pages",
							ClassCteClipboard.m_sDstFolder,
							ClassCteClipboard.m_backgroundWorker_AutoCreatePages,
							ClassCteClipboard.m_sPreviewPageDisplaying,
							ref this.m_bRefreshPreview,
							ClassCteClipboard.m_aFromExplorerCopyAndPaste,
							ref m_sNewPreviewFile)) {
						BW_AutoCreatePages.CancelAsync();
					}
				}
			}
			catch (Exception ex) {
				// This message box is raised from the worker thread.
				MessageBox.Show(ex.Message);
				Utilities.CaptureException(ex, "Form_TakeToAir::" + MethodBase.GetCurrentMethod().Name);
			}
		}
		private void BW_AutoCreatePages_ProgressChanged(object sender, ProgressChangedEventArgs e) {
		}
		/// <summary>
		/// Runs on the UI thread. It starts the one-shot refresh timer, which disables itself after
		/// its first tick.
		/// </summary>
		private void BW_AutoCreatePages_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e) {
			try {
				if (!e.Cancelled) {
					timerPagesListRefresh.Enabled = true;

				}
			}
			catch (Exception ex) {
				MessageBox.Show(ex.Message);
				Utilities.CaptureException(ex, "Form_TakeToAir::" + MethodBase.GetCurrentMethod().Name);
			}
		}

		private void GiveFeedback_pictureBox_Preview(object sender, System.Windows.Forms.GiveFeedbackEventArgs e) {
		}
		/// <summary>
		/// Copies files whose type matches sChyTVFolder, or, for "pages", builds page files from
		/// image, video or audio sources. It reports progress through the given worker and returns
		/// false when a page could not be created.
		/// </summary>
		public bool DragDrop_Files_From_Windows_Explorer_Background(
			object sender,
			System.Windows.Forms.DragEventArgs e,

			string sChyTVFolder,
			string sDstFolder,
			BackgroundWorker BW_AutoCreatePages,
			string sPreviewPageDisplaying,
			ref bool bRefreshPreview,
			Array aFromExplorerCopyAndPaste,
			ref string m_sNewPreviewFile) {

			bool bSuccess = true;

			try {
				bool bConveyorFound = false;

				Array aFiles = null;
				// The explicit array wins whenever it is supplied. The drag data is read only when
				// no array is given and e is not null.
				if (aFromExplorerCopyAndPaste == null && e != null) {
					aFiles = (Array)e.Data.GetData(DataFormats.FileDrop);
				}
				else {
					aFiles = aFromExplorerCopyAndPaste;
				}

				if (aFiles != null) {
					// Always Update
					bool bUpdateAlways = true;

					// A:\PAGES
					sDstFolder += "\\CF";

					// Update
					float fXferCount = 0.0f;
					// Each file adds an equal share. With 4 files the reports are 0, 25, 50, 75,
					// 100, then a final 100. An empty array gives a float division by zero
					// (Infinity, no exception), the loop is skipped, and only 0 and 100 are
					// reported.
					float fIncrement = 100.0f / aFiles.Length;
					BW_AutoCreatePages.ReportProgress((int)0);

					// Files
					foreach (string sSrcFileName in aFiles) {
						// File Extension Tells Content_Type
						string sExtension = System.IO.Path.GetExtension(sSrcFileName);
						// These comparisons are case-sensitive. ".CTV" does not match here, falls
						// to the case-insensitive checks below, matches none of them and is logged
						// as invalid.
						bool _bFolderFileTypeValid = false;
						// Files Types valid for the target folder
						if (sChyTVFolder == "text" && (sExtension == ".txt")) {
							_bFolderFileTypeValid = true;
						}
						else if (sChyTVFolder == "pages" && (sExtension == ".ctv")) {
							_bFolderFileTypeValid = true;
						}
						else if (sChyTVFolder == "audio" && (sExtension == ".wav" || sExtension == ".mp3" || sExtension == ".ogg" || sExtension == ".m4a" || sExtension == ".xml")) {
							_bFolderFileTypeValid = true;
						}
						else if (sChyTVFolder == "flipbooks" && sExtension == ".ctf") {
							_bFolderFileTypeValid = true;
						}
						else if (sChyTVFolder == "logos" && sExtension == ".ctl") {
							_bFolderFileTypeValid = true;
						}
						else if (sChyTVFolder == "vclips" && (sExtension == ".avi" || sExtension == ".mp4" || sExtension == ".mov" || sExtension == ".mpg" || sExtension == ".m2v" || sExtension == ".VOB")) {
							_bFolderFileTypeValid = true;
						}

						// /////////
						// FILE
						if (_bFolderFileTypeValid) {
							// bUpdateAlways is true here, so an existing destination file is
							// always replaced.
							CopyFileFromWindowsExplorer(sSrcFileName, sDstFolder, sChyTVFolder, bUpdateAlways);
						}
						// /////////
						// IMAGE FILES
						else {
							// Image files to /PAGES
							if (sChyTVFolder == "pages" && (string.Compare(sExtension, ".jpg", true) == 0 || string.Compare(sExtension, ".ctl", true) == 0 || string.Compare(sExtension, ".jpeg", true) == 0 || string.Compare(sExtension, ".bmp", true) == 0 || string.Compare(sExtension, ".tif", true) == 0 || string.Compare(sExtension, ".tiff", true) == 0 || string.Compare(sExtension, ".tga", true) == 0 || string.Compare(sExtension, ".targa", true) == 0 || string.Compare(sExtension, ".png", true) == 0)) {

								Form_CreateBridarixTVFile auto_page =
									new Form_CreateBridarixTVFile(
										ref this.mSettings,
										ref this.mUtil,
										m_main
									);
								// bConveyorFound is false only for the first image page of this
								// call and true after any page succeeds, so later images are
								// created with the flag set.
								if (!auto_page.CreateBridarixTVPage(sSrcFileName, sDstFolder, sChyTVFolder, bConveyorFound)) {
									// ERROR. Cancel
									bSuccess = false;
									// A failed page stops the whole batch. The remaining files are
									// skipped and the final progress is -1.
									break;
								}
								else {
									bSuccess = true;
									bConveyorFound = true;
								}

								// Preview this Page
								if (System.IO.Path.GetFileNameWithoutExtension(sPreviewPageDisplaying) == System.IO.Path.GetFileNameWithoutExtension(sSrcFileName)) {
									bRefreshPreview = true;
								}
								else {
									m_sNewPreviewFile = System.IO.Path.GetFileNameWithoutExtension(sSrcFileName) + ".ctv";
								}
							}
							// /////////
							// Video files to /PAGES
							else if (sChyTVFolder == "pages" && (string.Compare(sExtension, ".mp4", true) == 0 || string.Compare(sExtension, ".mpg", true) == 0 || string.Compare(sExtension, ".avi", true) == 0 || string.Compare(sExtension, ".mov", true) == 0 || string.Compare(sExtension, ".m2v", true) == 0 || string.Compare(sExtension, ".VOB", true) == 0)) {
								Form_CreateBridarixTVFile auto_page =
									new Form_CreateBridarixTVFile(
									ref this.mSettings,
										ref this.mUtil,
										m_main
									);
								// Unlike the image branch, the video and audio branches never set
								// m_sNewPreviewFile.
								if (!auto_page.CreateBridarixTVPagesForVideos(
										sSrcFileName,
										sDstFolder,
										sChyTVFolder
									)) {
									// ERROR. Cancel
									bSuccess = false;
									break;
								}
								else {
									bSuccess = true;
									bConveyorFound = true;
								}

								// Preview this Page
								if (System.IO.Path.GetFileNameWithoutExtension(sPreviewPageDisplaying) == System.IO.Path.GetFileNameWithoutExtension(sSrcFileName)) {
									bRefreshPreview = true;
								}
							}
							// /////////
							//Audio files to /PAGES
							else if (sChyTVFolder == "pages" && (string.Compare(sExtension, ".mp3", true) == 0 || string.Compare(sExtension, ".wav", true) == 0 || string.Compare(sExtension, ".ogg", true) == 0 || string.Compare(sExtension, ".m4a", true) == 0)) {
								Form_CreateBridarixTVFile auto_page_audio =
									new Form_CreateBridarixTVFile(
										ref this.mSettings,
										ref this.mUtil,
										this.m_main
									);
								if (!auto_page_audio.CreateBridarixTVPagesForAudios(
										sSrcFileName,
										sDstFolder,
										sChyTVFolder
									)) {
									// ERROR
									bSuccess = false;
									break;
								}
								else {
									bSuccess = true;
									bConveyorFound = true;
								}

								// Preview this Page
								if (System.IO.Path.GetFileNameWithoutExtension(sPreviewPageDisplaying) == System.IO.Path.GetFileNameWithoutExtension(sSrcFileName)) {
									bRefreshPreview = true;
								}
							}
							else {
								// A file type that fits no rule is only logged. The loop goes on
								// and bSuccess is unchanged.
								Utilities.CaptureException(new Exception(String.Format("File Type Not Valid for this Folder:[{0}] File:[{1}]", sChyTVFolder, Path.GetFileName(sSrcFileName))), "Devices::DragDrop_Files_From_Windows_Explorer_Background()");
							}
						}
						// UPDATE Explorer Progress
						fXferCount += fIncrement;
						BW_AutoCreatePages.ReportProgress((int)fXferCount);
					}

					// UPDATE Explorer Progress
					if (!bSuccess) {
						fXferCount = -1;
						// -1 is the failure marker for progress listeners. A success ends with
						// exactly 100 whatever float rounding gave.
						BW_AutoCreatePages.ReportProgress((int)fXferCount);
					}
					else {
						fXferCount = 100.0f;
						BW_AutoCreatePages.ReportProgress((int)fXferCount);
					}
				}
			}
			catch (Exception ex) {
				// After an exception the method returns bSuccess as it stood. That value is true
				// unless a page creation had already failed.
				Utilities.CaptureException(ex, "Form_TakeToAir::" + MethodBase.GetCurrentMethod().Name);
				MessageBox.Show(ex.Message, "Form_TakeToAir::" + MethodBase.GetCurrentMethod().Name);
			}

			return bSuccess;
		}
		/// <summary>
		/// Builds &lt;sDstFolder&gt;\&lt;sChyTVFolder&gt;\&lt;name&gt;. For example, D:\Proj\CF
		/// with pages and A.ctv gives D:\Proj\CF\pages\A.ctv. Errors are logged and shown in a
		/// topmost message box rather than thrown.
		/// </summary>
		public void CopyFileFromWindowsExplorer(string sSrcFileName, string sDstFolder, string sChyTVFolder, bool bUpdateAlways) {
			try {
				string sFileName = System.IO.Path.GetFileName(sSrcFileName);
				string sDstFile = sDstFolder + "\\" + sChyTVFolder + "\\" + sFileName;

				//////////////////////////////////
				// FILE EXIST ON DESTINATION
				// Do we care about the Date
				if (!bUpdateAlways) {
					// Src Exists
					if (System.IO.File.Exists(sSrcFileName)) {
						// And Dst Exists
						if (System.IO.File.Exists(sDstFile)) {
							DateTime dtSrc = System.IO.File.GetLastWriteTime(sSrcFileName);
							
							// Src Older or Same Dst - SKIP
							if (System.IO.File.GetLastWriteTime(sDstFile) >= dtSrc) {
								return;
							}
						}
					}
				}

				//////////////////////////////////
				// OVERWRITE
				// Copy Regardless
				if (bUpdateAlways) {
					// Delete
					if (System.IO.File.Exists(sDstFile)) {
						// File.Copy without overwrite throws IOException when the target exists,
						// so the old file is deleted first.
						System.IO.File.Delete(sDstFile);
					}
				}

				//////////////////////////////////
				// DO IT
				System.IO.File.Copy(sSrcFileName, sDstFile);
			}
			catch (Exception ex) {
				Utilities.CaptureException(ex, "Form_TakeToAir::" + MethodBase.GetCurrentMethod().Name);
				MessageBox.Show(new Form { TopMost = true }, ex.Message, "Form_TakeToAir::" + MethodBase.GetCurrentMethod().Name);
			}
		}

		//////
		// FILE CHANGES
		private void OnChanged_Pages(object source, FileSystemEventArgs e) {
			PagesChanged = true;
		}
		/// <summary>
		/// The timer is enabled only when a drop worker completes, and it turns itself off at the
		/// end of the tick. So each drop gives at most one list reload.
		/// </summary>
		private void Tick_timerPagesListRefresh(object sender, System.EventArgs e) {
			if (PagesChanged) {
				mPages.OpenProjectPages(ref listView_TakeToAir_Page_Files, ref pagesLargeImageList, m_ref_comboBox_ProjectFolders.Text);
				this.listView_TakeToAir_Page_Files.Invalidate();
				PagesChanged = false;

				// Previews the name the worker last stored, which can be null if no image has yet
				// been turned into a differently named page.
				RefreshPreview(m_sNewPreviewFile);
			}

			this.timerPagesListRefresh.Enabled = false;
		}



		//////
		// SETTINGS
		private void Load_Settings() {
			if (mSettings.LandscapeAspectPosition == "L") {
				this.radioButton_LandscapeLeftAspectPosition.Checked = true;
			} else if (mSettings.LandscapeAspectPosition == "R") {
				this.radioButton_LandscapeRightAspectPosition.Checked = true;
			}
			else if (mSettings.LandscapeAspectPosition == "M") {
				this.radioButton_LandscapeMiddleAspectPosition.Checked = true;
			}

			if (mSettings.AutoPageCreateLandscapeVerticalPosition == "L") {
				this.radioButton_LandscapeVertical_LowerThird.Checked = true;
			}
			else if (mSettings.AutoPageCreateLandscapeVerticalPosition == "M") {
				this.radioButton_LandscapeVertical_Middle.Checked = true;
			}
			else if (mSettings.AutoPageCreateLandscapeVerticalPosition == "T") {
				this.radioButton_LandscapeVertical_Top.Checked = true;
			}

			this.numericUpDown_LandscapeVertical_LowerThird_Position.Value = mSettings.AutoPageCreateLandscapeVerticalPosition_LowerThird_Percentage;

		}


		/// <summary>
		/// Before any page is previewed, the label still holds its designer text ".".
		/// </summary>
		private void Click_button_TakeToAir(object sender, EventArgs e) {
			try {
				CopyPageToChyTV(label_Preview_PageName.Text);
			}
			catch (Exception ex) {
				Utilities.CaptureException(ex, "Form_TakeToAir::" + MethodBase.GetCurrentMethod().Name);
				MessageBox.Show(new Form { TopMost = true }, ex.Message, "Form_TakeToAir::" + MethodBase.GetCurrentMethod().Name);
			}
		}
		/// <summary>
		/// Applies only to units whose name does not start with "BridarixTV.Net". The page is read
		/// only after the device stop call reports success.
		/// </summary>
		private void DisplayPageOnChyTV(string sFileName) {
			try {
				// Stop the current run
				if (!m_ref_comboBox_ChyTV_Units.Text.StartsWith("BridarixTV.Net")) {
					if(this.mDevices.button_Device_Stop_Click(null, null)) {
						this.mDevices.ReadBridarixTVPage(sFileName);
					}
				}
			}
			catch (Exception ex) {
				Utilities.CaptureException(ex, "Form_TakeToAir::" + MethodBase.GetCurrentMethod().Name);
				MessageBox.Show(new Form { TopMost = true }, ex.Message, "Form_TakeToAir::" + MethodBase.GetCurrentMethod().Name);
			}
		}

		/// <summary>
		/// For units whose name starts with "BridarixTV.Net" nothing is queued, so no display
		/// follows. Otherwise it queues one transfer. For example, project D:\Proj and page
		/// News.ctv give source D:\Proj\CF\pages\News.ctv and device target A:\PAGES\News.ctv.
		/// </summary>
		private void CopyPageToChyTV(string sFileName) {
			try {
				if (!m_ref_comboBox_ChyTV_Units.Text.StartsWith("BridarixTV.Net")) {
					///////
					// ChyTV 2002
					this.mDevices.BridarixTVUnit = m_ref_comboBox_ChyTV_Units.Text.Trim();
					m_ChyTVPort2002UpdateInfo = null;

					// New Copy Instance
					m_ChyTVPort2002UpdateInfo = new CBridarixTVFileUpdateInfo();
					m_ChyTVPort2002UpdateInfo.m_Main = this.m_main;
					m_ChyTVPort2002UpdateInfo.m_lCurrentBytesTransferred = 0;
					m_ChyTVPort2002UpdateInfo.m_lCurrentBytesTransferredThisFile = 0;

					///////
					// Device Folders For This Project
					m_ChyTVPort2002UpdateInfo.m_sDeviceProjectSubFolder = "pages";

					// The device project path has a leading slash. For example, device project
					// Show1 gives /Show1.
					m_ChyTVPort2002UpdateInfo.m_sDeviceProjectPath = "/" + this.m_ref_comboBox_CurrentDeviceProject.Text;

					// A null list sends BW_DragDropCopy_DoWork down its local-file branch.
					m_ChyTVPort2002UpdateInfo.m_aFromExplorerFiles = null;

					// This uses the same routines as what reads the contents of a PAGES Folder on a Device
					m_ChyTVPort2002UpdateInfo.m_sFunctionToRun = "DragDrop_Playlist_Pages_To_Device";

					// Files To Update
					m_ChyTVPort2002UpdateInfo.m_aFilesToTransfer = new ArrayList();

					// Current Device Project Folder
					m_ChyTVPort2002UpdateInfo.m_sCurrentDeviceProjectFolder = this.m_ref_comboBox_CurrentDeviceProject.Text;

					// Base Project Folder
					m_ChyTVPort2002UpdateInfo.m_sProjectBaseFolderOnDevice = this.mDevices.GetDeviceProjectBaseFolder();

					// Add Files To Update
					//    sSourceFileName				Full Source Path + File to be Transfered
					//    sDeviceDestinationFileName	A:\PAGES\ + Page File Name
					string sSourceFileName = "";
					string sDeviceDestinationFileName = "A:\\PAGES\\" + sFileName;

					// Depends on Browser Window Content
					string sLocalProject = this.m_ref_comboBox_ProjectFolders.Text;
					sSourceFileName = sLocalProject + "\\CF\\" + m_ChyTVPort2002UpdateInfo.m_sDeviceProjectSubFolder + "\\" + sFileName;

					// Et Voila. New Class Def
					FileInfo aFileInfo = new FileInfo(sSourceFileName);
					if (aFileInfo != null) {
						DateTime dtFileDate = aFileInfo.LastWriteTime;
						long lFileSize = aFileInfo.Length;
						m_ChyTVPort2002UpdateInfo.m_aFilesToTransfer.Add(new ClassFileToTransfer(
							sSourceFileName,
							sFileName,
							m_ChyTVPort2002UpdateInfo.m_sDeviceProjectSubFolder,
							dtFileDate,
							lFileSize,
							sDeviceDestinationFileName,
							m_ChyTVPort2002UpdateInfo.m_sCurrentDeviceProjectFolder,
							m_ChyTVPort2002UpdateInfo.m_sProjectBaseFolderOnDevice));
					}

					m_ChyTVPort2002UpdateInfo.m_backgroundWorker_TransferFiles = this.BW_DragDropCopy;
					// Throws InvalidOperationException when a transfer is still running. The catch
					// below shows that error.
					this.BW_DragDropCopy.RunWorkerAsync(m_ChyTVPort2002UpdateInfo);
				}

			}
			catch (Exception ex) {
				Utilities.CaptureException(ex, "Form_TakeToAir::" + MethodBase.GetCurrentMethod().Name);
				MessageBox.Show(new Form { TopMost = true }, ex.Message, "Form_TakeToAir::" + MethodBase.GetCurrentMethod().Name);
			}
		}
		private void BW_DragDropCopy_DoWork(object sender, DoWorkEventArgs e) {
			try {
				CBridarixTVFileUpdateInfo info = (CBridarixTVFileUpdateInfo)e.Argument;

				// Explorer Or Local Files?
				if (info.m_aFromExplorerFiles == null) {
					// Create New Class with IP String
					ClassPort2002FileTransfer ChyTVPort2002 = new ClassPort2002FileTransfer(mDevices.BridarixTVIP, ref info.m_Main);

					// CChyTVDirInfo
					if (info.m_aFilesToTransfer != null) {
						// A true result from the batch transfer is taken as an error. It marks the
						// run cancelled so that the completion handler does not display the page.
						if (ChyTVPort2002.StartBatchFilesTransferToDevice_2002_DragDrop(ref info)) {
							// Errors.
							e.Cancel = true;
						}
					}
				}
			}
			catch (Exception ex) {
				Utilities.CaptureException(ex, "EvreBex Main::backgroundWorker_DragDropCopy_DoWork()");
			}
		}
		private void BW_DragDropCopy_ProgressChanged(object sender, ProgressChangedEventArgs e) {
		}
		/// <summary>
		/// Displays the page only when the transfer was not marked cancelled.
		/// </summary>
		private void BW_DragDropCopy_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e) {
			// Display Page On ChyTV
			if (!e.Cancelled) {
				// The label is read when the transfer completes. If another page was previewed
				// during the transfer, that page is the one displayed.
				DisplayPageOnChyTV(this.label_Preview_PageName.Text);
			}
		}


		#region Windows Form Designer generated code
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing ) {
			if( disposing )  {
				if (components != null) {
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.TreeNode treeNode1 = new System.Windows.Forms.TreeNode("Background", 0, 0);
            System.Windows.Forms.TreeNode treeNode2 = new System.Windows.Forms.TreeNode("Tags", 1, 1);
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form_TakeToAir));
            this.button_Exit = new System.Windows.Forms.Button();
            this.listView_TakeToAir_Page_Files = new System.Windows.Forms.ListView();
            this.columnHeader_FileName = new System.Windows.Forms.ColumnHeader();
            this.columnHeader_Size = new System.Windows.Forms.ColumnHeader();
            this.columnHeader_LastModified = new System.Windows.Forms.ColumnHeader();
            this.pagesLargeImageList = new System.Windows.Forms.ImageList(this.components);
            this.panel_Preview = new System.Windows.Forms.Panel();
            this.pictureBox_Preview = new System.Windows.Forms.PictureBox();
            this.TakeToAir_propertyGrid_Preview = new System.Windows.Forms.PropertyGrid();
            this.button_TakeToAir = new System.Windows.Forms.Button();
            this.label_Preview_PageName = new System.Windows.Forms.Label();
            this.TakeToAir_treeView_Layout = new System.Windows.Forms.TreeView();
            this.BW_AutoCreatePages = new System.ComponentModel.BackgroundWorker();
            this.timerPagesListRefresh = new System.Windows.Forms.Timer(this.components);
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.groupBox_LandscapeImageAspectPosition = new System.Windows.Forms.GroupBox();
            this.radioButton_LandscapeRightAspectPosition = new System.Windows.Forms.RadioButton();
            this.radioButton_LandscapeMiddleAspectPosition = new System.Windows.Forms.RadioButton();
            this.radioButton_LandscapeLeftAspectPosition = new System.Windows.Forms.RadioButton();
            this.groupBox_VerticalPosition = new System.Windows.Forms.GroupBox();
            this.numericUpDown_LandscapeVertical_LowerThird_Position = new System.Windows.Forms.NumericUpDown();
            this.radioButton_LandscapeVertical_LowerThird = new System.Windows.Forms.RadioButton();
            this.radioButton_LandscapeVertical_Middle = new System.Windows.Forms.RadioButton();
            this.radioButton_LandscapeVertical_Top = new System.Windows.Forms.RadioButton();
            this.BW_DragDropCopy = new System.ComponentModel.BackgroundWorker();
            this.panel_Preview.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_Preview)).BeginInit();
            this.groupBox_LandscapeImageAspectPosition.SuspendLayout();
            this.groupBox_VerticalPosition.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_LandscapeVertical_LowerThird_Position)).BeginInit();
            this.SuspendLayout();
            // 
            // button_Exit
            // 
            this.button_Exit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.button_Exit.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.button_Exit.Location = new System.Drawing.Point(1305, 847);
            this.button_Exit.Name = "button_Exit";
            this.button_Exit.Size = new System.Drawing.Size(80, 37);
            this.button_Exit.TabIndex = 0;
            this.button_Exit.Text = "EXIT";
            this.toolTip1.SetToolTip(this.button_Exit, "Exit App.");
            this.button_Exit.UseVisualStyleBackColor = true;
            // 
            // listView_TakeToAir_Page_Files
            // 
            this.listView_TakeToAir_Page_Files.AllowDrop = true;
            this.listView_TakeToAir_Page_Files.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.listView_TakeToAir_Page_Files.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(228)))), ((int)(((byte)(248)))));
            this.listView_TakeToAir_Page_Files.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader_FileName,
            this.columnHeader_Size,
            this.columnHeader_LastModified});
            this.listView_TakeToAir_Page_Files.FullRowSelect = true;
            this.listView_TakeToAir_Page_Files.GridLines = true;
            this.listView_TakeToAir_Page_Files.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this.listView_TakeToAir_Page_Files.HideSelection = false;
            this.listView_TakeToAir_Page_Files.LargeImageList = this.pagesLargeImageList;
            this.listView_TakeToAir_Page_Files.Location = new System.Drawing.Point(9, 25);
            this.listView_TakeToAir_Page_Files.Margin = new System.Windows.Forms.Padding(0);
            this.listView_TakeToAir_Page_Files.Name = "listView_TakeToAir_Page_Files";
            this.listView_TakeToAir_Page_Files.Size = new System.Drawing.Size(426, 851);
            this.listView_TakeToAir_Page_Files.Sorting = System.Windows.Forms.SortOrder.Ascending;
            this.listView_TakeToAir_Page_Files.TabIndex = 3;
            this.toolTip1.SetToolTip(this.listView_TakeToAir_Page_Files, "Pages in Project. Click to Preview.");
            this.listView_TakeToAir_Page_Files.UseCompatibleStateImageBehavior = false;
            this.listView_TakeToAir_Page_Files.SelectedIndexChanged += new System.EventHandler(this.SelectedIndexChanged_listView_TakeToAir_Page_Files);
            // 
            // columnHeader_FileName
            // 
            this.columnHeader_FileName.Text = "File Name";
            this.columnHeader_FileName.Width = 180;
            // 
            // columnHeader_Size
            // 
            this.columnHeader_Size.Text = "Size";
            this.columnHeader_Size.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.columnHeader_Size.Width = 100;
            // 
            // columnHeader_LastModified
            // 
            this.columnHeader_LastModified.Text = "Last Modified";
            this.columnHeader_LastModified.Width = 100;
            // 
            // pagesLargeImageList
            // 
            this.pagesLargeImageList.ColorDepth = System.Windows.Forms.ColorDepth.Depth32Bit;
            this.pagesLargeImageList.ImageSize = new System.Drawing.Size(200, 150);
            this.pagesLargeImageList.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // panel_Preview
            // 
            this.panel_Preview.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.panel_Preview.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.panel_Preview.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel_Preview.Controls.Add(this.pictureBox_Preview);
            this.panel_Preview.Location = new System.Drawing.Point(454, 34);
            this.panel_Preview.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.panel_Preview.Name = "panel_Preview";
            this.panel_Preview.Size = new System.Drawing.Size(935, 677);
            this.panel_Preview.TabIndex = 4;
            // 
            // pictureBox_Preview
            // 
            this.pictureBox_Preview.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.pictureBox_Preview.BackColor = System.Drawing.Color.LightSteelBlue;
            this.pictureBox_Preview.Location = new System.Drawing.Point(-1, -3);
            this.pictureBox_Preview.Name = "pictureBox_Preview";
            this.pictureBox_Preview.Size = new System.Drawing.Size(931, 681);
            this.pictureBox_Preview.TabIndex = 0;
            this.pictureBox_Preview.TabStop = false;
            this.toolTip1.SetToolTip(this.pictureBox_Preview, "Page Preview To Air. \r\n\r\nDrag Drop Image File Here\r\nto Create ChyTV Page.");
            this.pictureBox_Preview.DragDrop += new System.Windows.Forms.DragEventHandler(this.DragDrop_pictureBox_Preview);
            this.pictureBox_Preview.DragEnter += new System.Windows.Forms.DragEventHandler(this.DragEnter_pictureBox_Preview);
            this.pictureBox_Preview.DragOver += new System.Windows.Forms.DragEventHandler(this.DragOver_pictureBox_Preview);
            this.pictureBox_Preview.GiveFeedback += new System.Windows.Forms.GiveFeedbackEventHandler(this.GiveFeedback_pictureBox_Preview);
            // 
            // TakeToAir_propertyGrid_Preview
            // 
            this.TakeToAir_propertyGrid_Preview.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.TakeToAir_propertyGrid_Preview.BackColor = System.Drawing.SystemColors.InactiveCaption;
            this.TakeToAir_propertyGrid_Preview.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TakeToAir_propertyGrid_Preview.HelpVisible = false;
            this.TakeToAir_propertyGrid_Preview.LineColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(228)))), ((int)(((byte)(248)))));
            this.TakeToAir_propertyGrid_Preview.Location = new System.Drawing.Point(13, 780);
            this.TakeToAir_propertyGrid_Preview.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.TakeToAir_propertyGrid_Preview.Name = "TakeToAir_propertyGrid_Preview";
            this.TakeToAir_propertyGrid_Preview.Size = new System.Drawing.Size(350, 59);
            this.TakeToAir_propertyGrid_Preview.TabIndex = 8;
            this.TakeToAir_propertyGrid_Preview.ToolbarVisible = false;
            this.TakeToAir_propertyGrid_Preview.ViewBackColor = System.Drawing.SystemColors.ControlLightLight;
            this.TakeToAir_propertyGrid_Preview.Visible = false;
            // 
            // button_TakeToAir
            // 
            this.button_TakeToAir.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.button_TakeToAir.BackColor = System.Drawing.Color.Wheat;
            this.button_TakeToAir.Font = new System.Drawing.Font("Segoe UI", 20F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button_TakeToAir.Location = new System.Drawing.Point(454, 719);
            this.button_TakeToAir.Name = "button_TakeToAir";
            this.button_TakeToAir.Size = new System.Drawing.Size(940, 72);
            this.button_TakeToAir.TabIndex = 5;
            this.button_TakeToAir.Text = "TAKE TO AIR";
            this.toolTip1.SetToolTip(this.button_TakeToAir, "Click to Display Preview On Air.");
            this.button_TakeToAir.UseVisualStyleBackColor = false;
            this.button_TakeToAir.Click += new System.EventHandler(this.Click_button_TakeToAir);
            // 
            // label_Preview_PageName
            // 
            this.label_Preview_PageName.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.label_Preview_PageName.AutoSize = true;
            this.label_Preview_PageName.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(144)))), ((int)(((byte)(184)))), ((int)(((byte)(252)))));
            this.label_Preview_PageName.Location = new System.Drawing.Point(469, 9);
            this.label_Preview_PageName.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label_Preview_PageName.Name = "label_Preview_PageName";
            this.label_Preview_PageName.Size = new System.Drawing.Size(13, 20);
            this.label_Preview_PageName.TabIndex = 6;
            this.label_Preview_PageName.Text = ".";
            this.label_Preview_PageName.Visible = false;
            // 
            // TakeToAir_treeView_Layout
            // 
            this.TakeToAir_treeView_Layout.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.TakeToAir_treeView_Layout.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TakeToAir_treeView_Layout.Location = new System.Drawing.Point(9, 723);
            this.TakeToAir_treeView_Layout.Margin = new System.Windows.Forms.Padding(0);
            this.TakeToAir_treeView_Layout.Name = "TakeToAir_treeView_Layout";
            treeNode1.ImageIndex = 0;
            treeNode1.Name = "Node_Background";
            treeNode1.SelectedImageIndex = 0;
            treeNode1.Text = "Background";
            treeNode2.ImageIndex = 1;
            treeNode2.Name = "Node_Tags";
            treeNode2.SelectedImageIndex = 1;
            treeNode2.Text = "Tags";
            this.TakeToAir_treeView_Layout.Nodes.AddRange(new System.Windows.Forms.TreeNode[] {
            treeNode1,
            treeNode2});
            this.TakeToAir_treeView_Layout.Size = new System.Drawing.Size(95, 49);
            this.TakeToAir_treeView_Layout.TabIndex = 7;
            this.TakeToAir_treeView_Layout.Visible = false;
            // 
            // BW_AutoCreatePages
            // 
            this.BW_AutoCreatePages.WorkerReportsProgress = true;
            this.BW_AutoCreatePages.WorkerSupportsCancellation = true;
            this.BW_AutoCreatePages.DoWork += new System.ComponentModel.DoWorkEventHandler(this.BW_AutoCreatePages_DoWork);
            this.BW_AutoCreatePages.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.BW_AutoCreatePages_ProgressChanged);
            this.BW_AutoCreatePages.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.BW_AutoCreatePages_RunWorkerCompleted);
            // 
            // timerPagesListRefresh
            // 
            this.timerPagesListRefresh.Tick += new System.EventHandler(this.Tick_timerPagesListRefresh);
            // 
            // groupBox_LandscapeImageAspectPosition
            // 
            this.groupBox_LandscapeImageAspectPosition.Controls.Add(this.radioButton_LandscapeRightAspectPosition);
            this.groupBox_LandscapeImageAspectPosition.Controls.Add(this.radioButton_LandscapeMiddleAspectPosition);
            this.groupBox_LandscapeImageAspectPosition.Controls.Add(this.radioButton_LandscapeLeftAspectPosition);
            this.groupBox_LandscapeImageAspectPosition.Location = new System.Drawing.Point(603, 803);
            this.groupBox_LandscapeImageAspectPosition.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.groupBox_LandscapeImageAspectPosition.Name = "groupBox_LandscapeImageAspectPosition";
            this.groupBox_LandscapeImageAspectPosition.Padding = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.groupBox_LandscapeImageAspectPosition.Size = new System.Drawing.Size(152, 46);
            this.groupBox_LandscapeImageAspectPosition.TabIndex = 9;
            this.groupBox_LandscapeImageAspectPosition.TabStop = false;
            this.toolTip1.SetToolTip(this.groupBox_LandscapeImageAspectPosition, "When Maintain Image Aspect Ratio is\r\nselected choose where the Image should \r\nbe p" +
        "laced on the Screen. (L)eft, \r\n(M)iddle, (R)ight.\r\n\r\n");
            this.groupBox_LandscapeImageAspectPosition.Visible = false;
            // 
            // radioButton_LandscapeRightAspectPosition
            // 
            this.radioButton_LandscapeRightAspectPosition.AutoSize = true;
            this.radioButton_LandscapeRightAspectPosition.Enabled = false;
            this.radioButton_LandscapeRightAspectPosition.Font = new System.Drawing.Font("Microsoft Sans Serif", 6F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.radioButton_LandscapeRightAspectPosition.Location = new System.Drawing.Point(98, 18);
            this.radioButton_LandscapeRightAspectPosition.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.radioButton_LandscapeRightAspectPosition.Name = "radioButton_LandscapeRightAspectPosition";
            this.radioButton_LandscapeRightAspectPosition.Size = new System.Drawing.Size(41, 20);
            this.radioButton_LandscapeRightAspectPosition.TabIndex = 2;
            this.radioButton_LandscapeRightAspectPosition.TabStop = true;
            this.radioButton_LandscapeRightAspectPosition.Text = "R";
            this.toolTip1.SetToolTip(this.radioButton_LandscapeRightAspectPosition, "Right Side");
            this.radioButton_LandscapeRightAspectPosition.UseVisualStyleBackColor = true;
            // 
            // radioButton_LandscapeMiddleAspectPosition
            // 
            this.radioButton_LandscapeMiddleAspectPosition.AutoSize = true;
            this.radioButton_LandscapeMiddleAspectPosition.Enabled = false;
            this.radioButton_LandscapeMiddleAspectPosition.Font = new System.Drawing.Font("Microsoft Sans Serif", 6F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.radioButton_LandscapeMiddleAspectPosition.Location = new System.Drawing.Point(51, 18);
            this.radioButton_LandscapeMiddleAspectPosition.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.radioButton_LandscapeMiddleAspectPosition.Name = "radioButton_LandscapeMiddleAspectPosition";
            this.radioButton_LandscapeMiddleAspectPosition.Size = new System.Drawing.Size(43, 20);
            this.radioButton_LandscapeMiddleAspectPosition.TabIndex = 1;
            this.radioButton_LandscapeMiddleAspectPosition.TabStop = true;
            this.radioButton_LandscapeMiddleAspectPosition.Text = "M";
            this.toolTip1.SetToolTip(this.radioButton_LandscapeMiddleAspectPosition, "Middle");
            this.radioButton_LandscapeMiddleAspectPosition.UseVisualStyleBackColor = true;
            // 
            // radioButton_LandscapeLeftAspectPosition
            // 
            this.radioButton_LandscapeLeftAspectPosition.AutoSize = true;
            this.radioButton_LandscapeLeftAspectPosition.Enabled = false;
            this.radioButton_LandscapeLeftAspectPosition.Font = new System.Drawing.Font("Microsoft Sans Serif", 6F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.radioButton_LandscapeLeftAspectPosition.Location = new System.Drawing.Point(9, 18);
            this.radioButton_LandscapeLeftAspectPosition.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.radioButton_LandscapeLeftAspectPosition.Name = "radioButton_LandscapeLeftAspectPosition";
            this.radioButton_LandscapeLeftAspectPosition.Size = new System.Drawing.Size(39, 20);
            this.radioButton_LandscapeLeftAspectPosition.TabIndex = 0;
            this.radioButton_LandscapeLeftAspectPosition.TabStop = true;
            this.radioButton_LandscapeLeftAspectPosition.Text = "L";
            this.toolTip1.SetToolTip(this.radioButton_LandscapeLeftAspectPosition, "Left Side");
            this.radioButton_LandscapeLeftAspectPosition.UseVisualStyleBackColor = true;
            // 
            // groupBox_VerticalPosition
            // 
            this.groupBox_VerticalPosition.Controls.Add(this.numericUpDown_LandscapeVertical_LowerThird_Position);
            this.groupBox_VerticalPosition.Controls.Add(this.radioButton_LandscapeVertical_LowerThird);
            this.groupBox_VerticalPosition.Controls.Add(this.radioButton_LandscapeVertical_Middle);
            this.groupBox_VerticalPosition.Controls.Add(this.radioButton_LandscapeVertical_Top);
            this.groupBox_VerticalPosition.Location = new System.Drawing.Point(789, 797);
            this.groupBox_VerticalPosition.Name = "groupBox_VerticalPosition";
            this.groupBox_VerticalPosition.Size = new System.Drawing.Size(187, 103);
            this.groupBox_VerticalPosition.TabIndex = 10;
            this.groupBox_VerticalPosition.TabStop = false;
            this.toolTip1.SetToolTip(this.groupBox_VerticalPosition, "Vertical Position");
            this.groupBox_VerticalPosition.Visible = false;
            // 
            // numericUpDown_LandscapeVertical_LowerThird_Position
            // 
            this.numericUpDown_LandscapeVertical_LowerThird_Position.Enabled = false;
            this.numericUpDown_LandscapeVertical_LowerThird_Position.Location = new System.Drawing.Point(116, 64);
            this.numericUpDown_LandscapeVertical_LowerThird_Position.Name = "numericUpDown_LandscapeVertical_LowerThird_Position";
            this.numericUpDown_LandscapeVertical_LowerThird_Position.Size = new System.Drawing.Size(65, 26);
            this.numericUpDown_LandscapeVertical_LowerThird_Position.TabIndex = 3;
            this.toolTip1.SetToolTip(this.numericUpDown_LandscapeVertical_LowerThird_Position, "Set Percent Down for Lower Third");
            this.numericUpDown_LandscapeVertical_LowerThird_Position.Value = new decimal(new int[] {
            70,
            0,
            0,
            0});
            // 
            // radioButton_LandscapeVertical_LowerThird
            // 
            this.radioButton_LandscapeVertical_LowerThird.AutoSize = true;
            this.radioButton_LandscapeVertical_LowerThird.Enabled = false;
            this.radioButton_LandscapeVertical_LowerThird.Location = new System.Drawing.Point(17, 68);
            this.radioButton_LandscapeVertical_LowerThird.Name = "radioButton_LandscapeVertical_LowerThird";
            this.radioButton_LandscapeVertical_LowerThird.Size = new System.Drawing.Size(83, 24);
            this.radioButton_LandscapeVertical_LowerThird.TabIndex = 2;
            this.radioButton_LandscapeVertical_LowerThird.TabStop = true;
            this.radioButton_LandscapeVertical_LowerThird.Text = "L-Third";
            this.toolTip1.SetToolTip(this.radioButton_LandscapeVertical_LowerThird, "Lower Third");
            this.radioButton_LandscapeVertical_LowerThird.UseVisualStyleBackColor = true;
            // 
            // radioButton_LandscapeVertical_Middle
            // 
            this.radioButton_LandscapeVertical_Middle.AutoSize = true;
            this.radioButton_LandscapeVertical_Middle.Enabled = false;
            this.radioButton_LandscapeVertical_Middle.Location = new System.Drawing.Point(17, 42);
            this.radioButton_LandscapeVertical_Middle.Name = "radioButton_LandscapeVertical_Middle";
            this.radioButton_LandscapeVertical_Middle.Size = new System.Drawing.Size(47, 24);
            this.radioButton_LandscapeVertical_Middle.TabIndex = 1;
            this.radioButton_LandscapeVertical_Middle.TabStop = true;
            this.radioButton_LandscapeVertical_Middle.Text = "M";
            this.toolTip1.SetToolTip(this.radioButton_LandscapeVertical_Middle, "Middle");
            this.radioButton_LandscapeVertical_Middle.UseVisualStyleBackColor = true;
            // 
            // radioButton_LandscapeVertical_Top
            // 
            this.radioButton_LandscapeVertical_Top.AutoSize = true;
            this.radioButton_LandscapeVertical_Top.Enabled = false;
            this.radioButton_LandscapeVertical_Top.Location = new System.Drawing.Point(17, 14);
            this.radioButton_LandscapeVertical_Top.Name = "radioButton_LandscapeVertical_Top";
            this.radioButton_LandscapeVertical_Top.Size = new System.Drawing.Size(43, 24);
            this.radioButton_LandscapeVertical_Top.TabIndex = 0;
            this.radioButton_LandscapeVertical_Top.TabStop = true;
            this.radioButton_LandscapeVertical_Top.Text = "T";
            this.toolTip1.SetToolTip(this.radioButton_LandscapeVertical_Top, "Top Third");
            this.radioButton_LandscapeVertical_Top.UseVisualStyleBackColor = true;
            // 
            // BW_DragDropCopy
            // 
            this.BW_DragDropCopy.WorkerReportsProgress = true;
            this.BW_DragDropCopy.WorkerSupportsCancellation = true;
            this.BW_DragDropCopy.DoWork += new System.ComponentModel.DoWorkEventHandler(this.BW_DragDropCopy_DoWork);
            this.BW_DragDropCopy.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.BW_DragDropCopy_ProgressChanged);
            this.BW_DragDropCopy.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.BW_DragDropCopy_RunWorkerCompleted);
            // 
            // Form_TakeToAir
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 20F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.LightSteelBlue;
            this.ClientSize = new System.Drawing.Size(1417, 896);
            this.Controls.Add(this.groupBox_VerticalPosition);
            this.Controls.Add(this.groupBox_LandscapeImageAspectPosition);
            this.Controls.Add(this.TakeToAir_propertyGrid_Preview);
            this.Controls.Add(this.TakeToAir_treeView_Layout);
            this.Controls.Add(this.label_Preview_PageName);
            this.Controls.Add(this.button_TakeToAir);
            this.Controls.Add(this.panel_Preview);
            this.Controls.Add(this.listView_TakeToAir_Page_Files);
            this.Controls.Add(this.button_Exit);
            this.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.HelpButton = true;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Form_TakeToAir";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Take To Air";
            this.panel_Preview.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_Preview)).EndInit();
            this.groupBox_LandscapeImageAspectPosition.ResumeLayout(false);
            this.groupBox_LandscapeImageAspectPosition.PerformLayout();
            this.groupBox_VerticalPosition.ResumeLayout(false);
            this.groupBox_VerticalPosition.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_LandscapeVertical_LowerThird_Position)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

		}
		#endregion
	}
}
