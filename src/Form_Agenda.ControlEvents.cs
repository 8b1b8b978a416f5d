/*
 * Event handlers and helpers for an agenda form that edits CSV data in a DataGridView and links it
 * to page files. Choosing a source in the combo box first settles the file being left (save or
 * restore from backup) and then either creates a new file or loads the chosen one. Loading sizes
 * the grid from the file before filling it. Afterwards a baseline snapshot is taken in OrgADRows,
 * OrgADCols and OrgCSVFileText, alongside CSVFileName and InternalChange. Closing the form writes
 * options and window geometry to Settings, then saves or restores the CSV data, removes the backup
 * and releases images and lists. Most key and click handlers send focus back to the grid, and Tab
 * is turned into a jump to the grid.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.IO;
using System.Windows.Forms;
using System.Diagnostics.Contracts;

namespace JalmeMex
{
	public partial class Form_Agenda : Form
	{
        /// <summary>
        /// Returns true after the "&lt;new&gt;" path runs, whether or not creation succeeded, or
        /// after a selected file loads. Returns false when nothing is selected, when the selection
        /// names the current file, when the load fails, or when an exception is thrown.
        /// </summary>
        private bool CreateNewCSVFileGUI()                      //----------------------
        {
            bool retVal = false;
            try
            {
                // Editing is turned off before any file switch, so the save and change checks
                // below run outside edit mode.
                turnOffEditing();

                // Image columns are removed and the checkbox is cleared before the grid can be
                // rebuilt for another file, so no image column is left over from the file being
                // left.
                if (checkBox_DisplayImages.Checked)
                {
                    RemoveImageColumns();
                    checkBox_DisplayImages.Checked = false;
                }

                String fName = "";
                // Holds the name of the file being left, so its backup can be removed once a
                // replacement file has been created.
                String savedCSVFileName= "";

                if (comboBox_CSVSourceFileName.SelectedItem != null)
                {
                    savedCSVFileName = CSVFileName;

                    // The file being left is offered for saving only when all of these hold: it
                    // has a real name, it is not "<new>", the selection names a different file,
                    // and HasCSVFileChanged reports edits. The user's answer to VerifyChange then
                    // picks between writing the edits and restoring the backup.
                    if (CSVFileName.Trim().Length > 0 && 
                        CSVFileName != "<new>" && 
                        comboBox_CSVSourceFileName.SelectedItem.ToString() != Path.GetFileName(CSVFileName) &&
                        HasCSVFileChanged(CSVFileName))
                    {
                        if (VerifyChange(CSVFileName))
                        {
                            SaveCSVData(CSVFileName);
                        }
                        else
                        {
                            RestoreCSVBackup(CSVFileName);
                        }
                    }

                    // For the "<new>" entry, answering Yes builds the file from a page chosen in a
                    // dialog, and No builds an empty one through CreateNewCSVFile(""). On success
                    // the old file's backup is removed. On failure the combo text is set back to
                    // the current file's name.
                    if (comboBox_CSVSourceFileName.SelectedItem.ToString() == "<new>")
                    {
                        // create a new file
                        if (MessageBox.Show(this,
                                            "Create Agenda File From ChyTV Page?",
                                            "Create Agenda File",
                                            MessageBoxButtons.YesNo) == System.Windows.Forms.DialogResult.Yes)
                        {
                            if (CreateNewCSVFileFromChyTVPage())
                            {
                                RemoveCSVBackup(savedCSVFileName);
                            }
                            else
                            {
                                comboBox_CSVSourceFileName.Text = Path.GetFileName(CSVFileName);
                            }
                        }
                        else
                        {
                            if (CreateNewCSVFile(""))
                            {
                                RemoveCSVBackup(savedCSVFileName);
                            }
                            else
                            {
                                comboBox_CSVSourceFileName.Text = Path.GetFileName(CSVFileName);
                                // In this branch only, CSVFileName is also replaced by the combo
                                // text, which holds just the file name with no directory. The page
                                // branch above leaves CSVFileName as it was.
                                CSVFileName = comboBox_CSVSourceFileName.Text;
                            }
                        }
                        // The baseline is taken whether or not a file was created, so later change
                        // checks compare against whatever the grid now holds.
                        OrgADRows = ADRows;
                        OrgADCols = ADCols;
                        OrgCSVFileText = CreateCSVString();
                        retVal = true;
                    }
                    else if (comboBox_CSVSourceFileName.SelectedItem != null && comboBox_CSVSourceFileName.SelectedItem.ToString() != Path.GetFileName(CSVFileName))
                    {
                        // InternalChange is set before loading, and this method does not reset it
                        // afterwards.
                        InternalChange = true;
                        // TextDirectory is joined by plain concatenation, so it must end with a
                        // separator: "Text\" plus "Agenda_12.csv" gives "Text\Agenda_12.csv".
                        fName = TextDirectory + comboBox_CSVSourceFileName.SelectedItem.ToString();
                        // The row and column counts come from the file first, so that
                        // InitializeGrid can size the grid before LoadCSVFileIntoGrid fills it. If
                        // this step fails, the grid, CSVFileName and baseline are left unchanged.
                        if (LoadRowsAndColumnsFromCSVFileData(fName) == true)
                        {
                            InitializeGrid(_FULL_INIT_, ADRows, ADCols, ADRows, ADCols);
                            LoadCSVFileIntoGrid(fName);
                            CSVFileName = fName;
                            OrgADRows = ADRows;
                            OrgADCols = ADCols;
                            OrgCSVFileText = CreateCSVString();

                            Display_label_ReadingStatus("");
                            // A backup of the file as loaded is made. RestoreCSVBackup and
                            // RemoveCSVBackup are later called with the same name, when edits are
                            // declined or the form closes.
                            CreateBackupOfLoadedFile(fName);
                            retVal = true;
                        }
                    }
                }
            }
            catch (Exception exc)
            {
                // Exceptions are logged with the method name and not rethrown, so callers see only
                // the false result.
                Utilities.CaptureException(exc, "Form_Agenda::" + System.Reflection.MethodBase.GetCurrentMethod().Name);
            }
            return retVal;
        }
        //-------------------
		private void Click_checkBox_StaggerADFieldUpdates(object sender, EventArgs e) 
		{
			try
			{
				// As with the other checkbox click handlers, the checkbox value is copied into a
				// field that FormClosing later writes to Settings. Focus then returns to the grid.
				StaggerADFieldUpdates = checkBox_StaggerADFieldUpdates.Checked;
                dataGridView_Agenda_DisplayFocus();
            }
			catch (Exception exc)
			{
				Utilities.CaptureException(exc, "Form_Agenda::" + System.Reflection.MethodBase.GetCurrentMethod().Name);
			}
		}
        //-------------------
		private void Click_checkBox_AutoStepToNextLine(object sender, EventArgs e) 
		{
			try
			{
				AutoStepToNextLine = checkBox_AutoStepToNextLine.Checked;
                dataGridView_Agenda_DisplayFocus();
            }
			catch (Exception exc)
			{
				Utilities.CaptureException(exc, "Form_Agenda::" + System.Reflection.MethodBase.GetCurrentMethod().Name);
			}
		}
        //-------------------
		private void KeyPress_checkBox_StaggerADFieldUpdates(object sender, KeyPressEventArgs e)
		{
			try
			{
				// Tab sends focus to the grid and is marked handled. The key is still passed on to
				// the form-level handler, which receives it with Handled already true.
				if (e.KeyChar == Key_Tab)
				{
                    dataGridView_Agenda_DisplayFocus();
                    e.Handled = true;
				}
                KeyPress_Form_Agenda(sender, e);
            }
			catch (Exception exc)
			{
				Utilities.CaptureException(exc, "Form_Agenda::" + System.Reflection.MethodBase.GetCurrentMethod().Name);
			}
		}
        //-------------------
		private void KeyDown_checkBox_StaggerADFieldUpdates(object sender, KeyEventArgs e)
		{
			try{
                // Key-down events from this checkbox are handed straight to the form-level
                // handler, so shortcuts behave the same while the checkbox has focus.
                KeyDown_Form_Agenda(sender, e);
			}
			catch (Exception exc)
			{
				Utilities.CaptureException(exc, "Form_Agenda::" + System.Reflection.MethodBase.GetCurrentMethod().Name);
			}
		}
        //-------------------
		private void Click_checkBox_AutoIncrementPageNumberAfterRead(object sender, EventArgs e) 
		{
			try
			{
				AutoIncrementPageNumberAfterRead = checkBox_AutoIncrementPageNumberAfterRead.Checked;
                dataGridView_Agenda_DisplayFocus();
            }
			catch (Exception exc)
			{
				Utilities.CaptureException(exc, "Form_Agenda::" + System.Reflection.MethodBase.GetCurrentMethod().Name);
			}
		}
        //-------------------
		private void Click_listBoxChyTVPages(object sender, EventArgs e)
		{
			try
			{
                // The current CSV is saved before editing is turned off and the grid selection is
                // cleared, so clicking the page list writes any pending edits to CSVFileName.
                SaveCSVData(CSVFileName);
				turnOffEditing();
                dataGridView_Agenda_Display.ClearSelection();
            }
			catch (Exception exc)
			{
				Utilities.CaptureException(exc, "Form_Agenda::" + System.Reflection.MethodBase.GetCurrentMethod().Name);
			}
		}
        //---------------------------------------
		private void HelpButtonClicked_FormAgenda(object sender, System.ComponentModel.CancelEventArgs e)
		{
			Utilities.ShowHelp("Agenda");
			// Cancelling the event keeps the form from entering its default help mode once the
			// help page has been shown.
			e.Cancel = true;
		}
        //--------------------------------------------------
        private void ReadAgendaCSV(long pageNumber)
        {
            // The caller's InternalChange value is saved and restored in the finally block, so it
            // comes back even if loading throws.
            bool IC = InternalChange;
            try
            {
                // Page 42 gives TextDirectory + "Agenda_42.csv". When that file is missing,
                // nothing changes: the grid, combo text and baseline stay as they were, and no
                // status message is shown.
                String fileName = String.Format("{0}Agenda_{1}.csv", TextDirectory, pageNumber);
                if (File.Exists(fileName))
                {
                    InternalChange = true;
                    LoadRowsAndColumnsFromCSVFileData(fileName);
                    InitializeGrid(_FULL_INIT_, ADRows, ADCols, ADRows, ADCols);
                    LoadCSVFileIntoGrid(fileName);
                    comboBox_CSVSourceFileName.Text = Path.GetFileName(fileName);
                    // CSVFileName takes the combo text, which is the file name without its
                    // directory. The baseline snapshot is not refreshed in this overload.
                    CSVFileName = comboBox_CSVSourceFileName.Text;
                }
            }
            catch (Exception exc)
            {
                Utilities.CaptureException(exc, "Form_Agenda::" + System.Reflection.MethodBase.GetCurrentMethod().Name);
                MessageBox.Show(String.Format("File Error: {0}", exc.Message), "Error", MessageBoxButtons.OK, MessageBoxIcon.Question);
            }
            finally
            {
                InternalChange = IC;
            }
        }
        //-------------------
		private void ReadAgendaCSV(String pageName)
		{
			try
			{
				// Path.GetFileNameWithoutExtension strips any directory and extension, so a page
				// name of "Intro.ctv" gives TextDirectory + "Agenda_Intro.csv".
				String fileName = TextDirectory + 
				                  String.Format("Agenda_{0}.csv", Path.GetFileNameWithoutExtension(pageName));
				
				if (File.Exists(fileName))
				{
					// InternalChange is held true only while the grid is rebuilt and filled. It is
					// then set to false rather than back to its earlier value.
					InternalChange = true;
					LoadRowsAndColumnsFromCSVFileData(fileName);
					InitializeGrid(_FULL_INIT_, ADRows, ADCols, ADRows, ADCols);
					LoadCSVFileIntoGrid(fileName);
                    InternalChange = false;
                    // The baseline is taken right after the load, so later change checks compare
                    // against the file just read. CSVFileName is not updated here, only the combo
                    // text.
                    OrgADRows = ADRows;
                    OrgADCols = ADCols;
                    OrgCSVFileText = CreateCSVString();
                    comboBox_CSVSourceFileName.Text = Path.GetFileName(fileName);
                }
				else
				{
                    // When no agenda file exists for the page, the status label reports it. The
                    // grid is re-initialized with the current ADRows and ADCols, and the combo
                    // shows "<new>". This is the same marker that the closing and switching code
                    // treats as having no file to save or back up.
                    Display_label_ReadingStatus("Not Found on PC: " + Path.GetFileName(fileName));

					InitializeGrid(_FULL_INIT_, ADRows, ADCols, ADRows, ADCols);
					comboBox_CSVSourceFileName.Text = "<new>";
                    OrgADRows = ADRows;
                    OrgADCols = ADCols;
                    OrgCSVFileText = CreateCSVString();
                }
			}
			catch (Exception exc)
			{
				Utilities.CaptureException(exc, "Form_Agenda::ReadAgendaCSV(string pageName))");
				MessageBox.Show(String.Format("File Error: {0}", exc.Message), "Error", MessageBoxButtons.OK, MessageBoxIcon.Question);
			}
		}
        //-------------------
		private void CellDoubleClick_dataGridView_Agenda_Display(object sender, DataGridViewCellEventArgs e)
		{
			try
			{
				// CurrentCell is recorded before the range check, so it is updated even for header
				// double-clicks.
				CurrentCell = dataGridView_Agenda_Display.CurrentCell;
				// Row index -1 (the header) and rows at or beyond ADRows are ignored. Only data
				// rows select the whole row and push the display update.
				if (e.RowIndex >= 0 && e.RowIndex < ADRows)
				{
					dataGridView_Agenda_Display.Rows[e.RowIndex].Selected = true;
					Display_label_ReadingStatus(sUpdateDisplay);
					UpdateChyTVDisplay(null);
				}
			}
			catch (Exception exc){
				Utilities.CaptureException(exc, "Form_Agenda::CellDoubleClick_dataGridView_Agenda_Display()");
			}
		}
        //------------------------------------------
		private void CellMouseClick_dataGridView_Agenda_Display(object sender, DataGridViewCellMouseEventArgs e)
		{
			try
			{
				// The row and column label is refreshed on every click, before the button is
				// examined.
				UpdateRowColumnLabel();
				if (e.Button == MouseButtons.Right)
				{
					if (!EditFields)
					{
					}
				}
				else if (Control.ModifierKeys == Keys.Shift || Control.ModifierKeys == Keys.Control)
				{ // if they are drag and selecting some cells, store the MULTIPLE range as the original
					if (dataGridView_Agenda_Display.SelectedRows != null)
					{
						dataGridViewSelectedRowCollectionOrg = dataGridView_Agenda_Display.SelectedRows;
					}
				}							
			}
			catch (Exception exc){
				Utilities.CaptureException(exc, "Form_Agenda::CellMouseClick_dataGridView_Agenda_Display()");
			}
		}
        //----------------
		private void MouseClick_dataGridView_Agenda(object sender, MouseEventArgs e)
		{
			try
			{
				// Clearing LastRightMouseMenuHit on every click drops the OrangeRed marker in
				// CellPainting, unless something sets it again during this click.
				LastRightMouseMenuHit = null;
				// A right-click outside edit mode opens the menu unless it lands on an image
				// column. Every other click records the current cell's value and column. If the
				// grid has no current cell, that access throws and the catch logs it.
				if (!EditFields && e.Button == MouseButtons.Right)
				{
					if (!IsImageColumn(e.X, e.Y))
					{
						DisplayRightMouseMenu(e.X, e.Y);
					}
				}
				else
				{
					LastCellSelectedValue = dataGridView_Agenda_Display.CurrentCell.Value;
					LastCellSelectedColumnIndex = dataGridView_Agenda_Display.CurrentCell.ColumnIndex;
				}
			}
			catch (Exception exc){
				Utilities.CaptureException(exc, "Form_Agenda::MouseClick_dataGridView_Agenda()");
			}
		}
        //---------
		private void MouseDoubleClick_listBoxChyTVPages(object sender, MouseEventArgs e)
		{
			try
			{
				// With no list selection this throws and is logged. A name such as "12.ctv" parses
				// to 12: PageNumber becomes 12, the numeric reader runs, and the label shows "12".
				// A name such as "Intro.ctv" fails the parse and is passed whole to the string
				// reader. Either way the current page is then displayed.
				String pageName = listBoxChyTVPages_Displayed.SelectedItem.ToString();
                String fileName = Path.GetFileNameWithoutExtension(pageName);
                long numberFileName = 0; 
                if (long.TryParse(fileName, out numberFileName))
                {
                    PageNumber = numberFileName;
                    ReadBridarixTVPage_Agenda(numberFileName);
                    label_ChyTVPageNumber.Text = String.Format("{0}", PageNumber);
                }
                else
                {
                    ReadBridarixTVPage_Agenda(pageName);
                }

				DisplayCurrentPageOnChyTV();

			}
			catch (Exception exc)
			{
				Utilities.CaptureException(exc, "Form_Agenda::MouseDoubleClick_listBoxChyTVPages()");
			}
		}
        //------
		private void FormClosing_Form_Agenda(object sender, FormClosingEventArgs e)
		{
			try
			{
				// Options and window geometry are written and saved before any CSV handling, so
				// they are stored even if the data steps below throw.
				Settings.Agenda_AutoClearPageNumberAfterRead   = AutoClearPageNumberAfterRead;
				Settings.Agenda_AutoIncrementPageNumberAfterRead = AutoIncrementPageNumberAfterRead;
				Settings.Agenda_AutoStepToNextLine  = AutoStepToNextLine;
				Settings.Agenda_StaggerADFieldUpdates = StaggerADFieldUpdates;
				Settings.Agenda_EnableToolTips      = EnableToolTips;
				// "<new>" is stored as an empty last-file name. Any other text is reduced to its
				// file-name part.
				if (comboBox_CSVSourceFileName.Text == "<new>")
				{
					Settings.Agenda_LastCSVFileLoaded   = "";
                }
				else
				{
					Settings.Agenda_LastCSVFileLoaded   = Path.GetFileName(comboBox_CSVSourceFileName.Text);
                }
				Settings.AgendaDialogHeight    = this.Size.Height;
				Settings.AgendaDialogWidth     = this.Size.Width;
				Settings.AgendaDialogLocationX = this.Location.X;
				Settings.AgendaDialogLocationY = this.Location.Y;
                Settings.Agenda_CustomColorsString = CreateCustomColorString(CustomColors);
				Settings.SaveChyTVTools_Settings();

				// Editing is ended before the save decision, so the data saved or compared
				// reflects the grid outside edit mode.
				if (EditFields) turnOffEditing();
				// On Cancel, the user is asked only when no internal change is in progress, a real
				// file is loaded, and it has changed. Declining restores the backup, and an
				// unchanged file is neither saved nor restored. Any other DialogResult saves
				// without asking.
				if (this.DialogResult == DialogResult.Cancel)
				{
                    if (!InternalChange && 
                        comboBox_CSVSourceFileName.Text != "<new>" && 
                        HasCSVFileChanged(comboBox_CSVSourceFileName.Text))
                    {
                        if (VerifyChange(comboBox_CSVSourceFileName.Text))
                        {
                            SaveCSVData(comboBox_CSVSourceFileName.Text);
                        }
                        else
                        {
                            RestoreCSVBackup(comboBox_CSVSourceFileName.Text);
                        }
                    }
                }
				else
				{
					SaveCSVData(comboBox_CSVSourceFileName.Text);
                }
                // The backup is removed for any named file once the save or restore decision is
                // made. A "<new>" agenda has no backup to remove.
                if (comboBox_CSVSourceFileName.Text != "<new>")
                {
                    RemoveCSVBackup(comboBox_CSVSourceFileName.Text);
                }
                // Stored images, the CSV data object, the cached lists and the grid itself are
                // released last, after every step that reads the grid has run.
                FreeStoredImages();
                if (CSVdata != null)
                {
                    CSVdata.Dispose();
                }
                CSVFileText_PreRowColumnChange.Clear();
                CSVFileText_PreSorted.Clear();
                VideoFileList.Clear();
                TextFileList.Clear();
                FlipbookFileList.Clear();
                FlipbooksCreated.Clear();
                LogosCreated.Clear();
                BitmapsCreated.Clear();
                PageFileList_Device.Clear();
                LogoFileList.Clear();
                dataGridView_Agenda_Display.Dispose();
            }
			catch (Exception exc)
			{
				Utilities.CaptureException(exc, "Form_Agenda::FormClosing_Form_Agenda()");
			}
		}
        //----------------------------------
		private void CellPainting_dataGridView_Agenda_Display(object sender, 
		                                                      DataGridViewCellPaintingEventArgs e)
		{
			try
			{
				// The default colors are set first, so a cell without a color tag or hit marker is
				// painted plainly.
				e.CellStyle.BackColor = Control.DefaultBackColor;
				e.CellStyle.ForeColor = Control.DefaultForeColor;
				// Header cells, with row or column index -1, fail this test and get a
				// BlanchedAlmond background instead.
				if (e.RowIndex >= 0 && e.RowIndex < dataGridView_Agenda_Display.RowCount &&
				    e.ColumnIndex >= 0 && e.ColumnIndex < dataGridView_Agenda_Display.ColumnCount)
				{
					if (dataGridView_Agenda_Display.Rows[e.RowIndex].Cells[e.ColumnIndex].Tag != null)
					{
						String tag = dataGridView_Agenda_Display.Rows[e.RowIndex].Cells[e.ColumnIndex].Tag.ToString();
						Color colorOriginal = Color.Black;
						// When TextColorChange accepts the tag, it supplies the text color through
						// colorOriginal. The cell's background is then chosen to contrast with it.
						if (TextColorChange(ref tag, ref colorOriginal))
						{
                            Single brightness = colorOriginal.GetBrightness();
                            Single hue = colorOriginal.GetHue();
							Color colorSelect;
							colorSelect = new Color();
							
							Single brightness1;
							Single brightness2;
							
							brightness1 = Color_LightLightGray.GetBrightness();
							brightness2 = Color_DarkGray.GetBrightness();

							// The background is whichever gray is farther in brightness from the
							// text. For example, with light gray at 0.9, dark gray at 0.3 and text
							// at 0.8: d1 = 0.5 and d2 = -0.1, so dark gray is chosen. Hues between
							// 45 and 75 (the yellow band of the HSB wheel) with brightness above
							// 0.35 also get dark gray.
							Single d1 = brightness - brightness2;
							Single d2 = brightness - brightness1;
                            
							if (Math.Abs(d1) > Math.Abs(d2) || (hue > 45 && hue < 75 && brightness > 0.35))
							{
								colorSelect = Color_DarkGray;
							}
							else
							{
								colorSelect = Color_LightLightGray;
							}
							e.CellStyle.ForeColor = colorOriginal;
							e.CellStyle.BackColor = colorSelect;
						}
					}
					// Only the cell the right-click menu was opened on gets OrangeRed selection
					// colors. Other cells get the system highlight. Nothing is changed while no
					// hit is recorded or its indices are negative.
					if (LastRightMouseMenuHit != null)
					{
						int rowIndex       = LastRightMouseMenuHit.RowIndex;
						int columnIndex    = LastRightMouseMenuHit.ColumnIndex;
						if (rowIndex >= 0 && columnIndex >= 0)
						{
							if (rowIndex == e.RowIndex && columnIndex == e.ColumnIndex)
							{
								e.CellStyle.SelectionBackColor = Color.OrangeRed;
								e.CellStyle.SelectionForeColor = Color.White;
							}
							else
							{
								e.CellStyle.SelectionBackColor = SystemColors.Highlight;
								e.CellStyle.SelectionForeColor = SystemColors.HighlightText;
							}
						}
					}
				}
				else
				{
					e.CellStyle.BackColor = Color.BlanchedAlmond;
				}
			}
			catch (Exception exc){
				Utilities.CaptureException(exc, "Form_Agenda::CellPainting_dataGridView_Agenda_Display()");
			}
		}
        //-------------------
		private void contextMenuStrip_dataGridView_Agenda_Display_Opening(object sender, CancelEventArgs e)
		{
		}
        //---------------------------------------
		private void Click_checkBox_EnableToolTips(object sender, EventArgs e) 
		{
			try
			{
				// One flag drives both the form's tooltip component and the grid's own cell
				// tooltips, so they switch on and off together.
				EnableToolTips = checkBox_EnableToolTips.Checked;
				toolTip1.Active = EnableToolTips;
				dataGridView_Agenda_Display.ShowCellToolTips = EnableToolTips;
                dataGridView_Agenda_DisplayFocus();
            }
			catch (Exception exc)
			{
				Utilities.CaptureException(exc, "Form_Agenda::Click_checkBox_EnableToolTips()");
			}
		}
        //-------------------
		private void RowContextMenuStripNeeded_dataGridView_Agenda_Display(object sender, DataGridViewRowContextMenuStripNeededEventArgs e)
		{
		}
        //-------------------
		private void Click_insertGraphicImageToolStripMenuItem(object sender, EventArgs e)
		{
			try
			{
				// The cell position is captured before the dialog opens, so the value and tag are
				// written to the cell that was current when the menu item was chosen.
				int rI = dataGridView_Agenda_Display.CurrentCell.RowIndex;
				int cI = dataGridView_Agenda_Display.CurrentCell.ColumnIndex;
				FormSelectFile fSelectTVPage = new FormSelectFile();
				fSelectTVPage.PopulateFileNames(LogoFileList);
				if (fSelectTVPage.ShowDialog() == System.Windows.Forms.DialogResult.OK)
				{
					// Exactly one selection is required. The logo name is stored with a "^/"
					// prefix in both the cell value and its Tag, which is what CellPainting reads,
					// so "Logo1.png" becomes "^/Logo1.png".
					if (fSelectTVPage.listView_FormSelect_Files.SelectedItems.Count == 1)
					{
						String fileName = fSelectTVPage.listView_FormSelect_Files.SelectedItems[0].Text;
						String dataString = "^/" + fileName;
						dataGridView_Agenda_Display.CurrentCell.Value = dataString;
						dataGridView_Agenda_Display.Rows[rI].Cells[cI].Tag = dataString;

						if (checkBox_DisplayImages.Checked)
						{
							AddImageToImageColumn(rI, cI);
						}
					}
					// The CSV is saved whenever the dialog returns OK, even if no single file was
					// selected and the cell was left unchanged.
					SaveCSVData(CSVFileName);
				}
			}
			catch (Exception exc)
			{
				Utilities.CaptureException(exc, "Form_Agenda::Click_insertGraphicImageToolStripMenuItem()");
			}
		}
		//--------------------
		private bool CreateNewCSVFileFromChyTVPage()                //---------------------
		{
			String fName = "";
			FormSelectFile fSelectTVPage = null;
			bool retVal = false;
			try
			{
				// The dialog is preselected from the status label. The 8-character "Reading:"
				// prefix is dropped, then the extension is swapped for ".ctv", so
				// "Reading:Show.txt" preselects "Show.ctv". An empty label opens the dialog with
				// no preselection.
				if (label_ReadingStatus.Text.Length > 0)
				{
					if (label_ReadingStatus.Text.StartsWith("Reading:"))
					{
						fName = Path.GetFileNameWithoutExtension(label_ReadingStatus.Text.Substring(8)) + ".ctv";
					}
					else
					{
						fName = Path.GetFileNameWithoutExtension(label_ReadingStatus.Text) + ".ctv";
					}
					fSelectTVPage = new FormSelectFile(fName);
				}
				else
				{
					fSelectTVPage = new FormSelectFile();
				}
				
				// Only page files from PageFileList_PC are offered. The result is false on cancel
				// or when not exactly one file is chosen, and otherwise comes from the overload
				// that builds the CSV from that page.
				fSelectTVPage.PopulateFileNames(PageFileList_PC);
				if (fSelectTVPage.ShowDialog() == System.Windows.Forms.DialogResult.OK)
				{
					if (fSelectTVPage.listView_FormSelect_Files.SelectedItems.Count == 1)
					{
						fName = fSelectTVPage.listView_FormSelect_Files.SelectedItems[0].Text;
						retVal = CreateNewCSVFileFromChyTVPage(fName);
					}
				}
			}
			catch (Exception exc)
			{
				Utilities.CaptureException(exc, "Form_Agenda::CreateNewCSVFileFromChyTVPage()");
			}
			return retVal;
		}
        //---------------------------------------------------
		private int LoadChyTVADFields(String sPageFilePath,
		                              ref int[] AD_array )
		{
			int AD_count = 0;
			try
			{
				// The shared Util is given to the page object before Load, so the page can use it
				// while loading.
				this.CTV_Page.Util = Util;
				// Every slot is reset to -1, so entries past the returned count are marked unused
				// even when the page fails to load.
				for (int i = 0; i < AD_array.Length; i++)
				{
					AD_array[i] = -1;
				}
				if (CTV_Page.Load(sPageFilePath, "") == CTV_Page.Load_Results.Success)
				{
					foreach (PageTag pTag in CTV_Page)
					{
						if (pTag is ActiveDataTag)
						{
							int fieldID = -1;
							// The field ID is read from the tag name starting at its fourth
							// character: a name whose characters from index 3 onward are "17"
							// gives 17. Names that do not parse are skipped. A name shorter than
							// three characters throws, and the count gathered so far is returned.
							if (Int32.TryParse(pTag.TagName.Substring(3) , out fieldID))
							{
								AD_array[AD_count++] = fieldID;
								// Collection stops once the array is full, whatever its length,
								// and an exception is logged. The return value is the number of
								// IDs stored.
								if (AD_count >= AD_array.Length)
								{
									Utilities.CaptureException(new Exception(String.Format("Maximum (500) AD Fields Exceeded! Loading stopped.")),
									                           "Form_Agenda::LoadChyTVADFields()");
									break;
								}
							}
						}
					}
				}
			}
			catch (Exception exc)
			{
				Utilities.CaptureException(exc, "Form_Agenda::LoadChyTVADFields()");
			}
			return AD_count;
		}
        //--------------------------------------
		private void RowLeave_dataGridView_Agenda_Display(object sender, DataGridViewCellEventArgs e)
		{
			try
			{
				// Leaving a row clears the status label outside edit mode and shows EditActive
				// while editing.
				if (!EditFields)
				{
					label_Status.Text = "";
				}
				else
				{
					label_Status.Text = EditActive;
				}
			}
			catch (Exception exc){
				Utilities.CaptureException(exc, "Form_Agenda::RowLeave_dataGridView_Agenda_DisplaydataGridView_Agenda_Display()");
			}
		}
        //-------------------
		private void Leave_listBoxChyTVPages(object sender, EventArgs e)
		{
			try
			{
				// The index is remembered before the selection is cleared, so the list shows no
				// selection while unfocused, and Enter can restore it. With nothing selected, the
				// remembered index falls back to 0.
				if (listBoxChyTVPages_Displayed.SelectedItem != null)
				{
					// REMEMBERING this selected item
					int i = listBoxChyTVPages_Displayed.SelectedIndex;
					LastChyTVPageSelected_Index = i;
					
					// clear the selected item
					listBoxChyTVPages_Displayed.SelectedItem = null;
				}
				else
				{
					LastChyTVPageSelected_Index = 0;
				}
			}
			catch (Exception exc)
			{
				Utilities.CaptureException(exc, "Form_Agenda::Leave_listBoxChyTVPages()");
			}
		}
        //--------------------------
		private void DrawItem_listBoxChyTVPages(object sender, DrawItemEventArgs e)
		{
			try
			{
				// Selected items are filled red and others with their back color. Text and the
				// focus rectangle are drawn only for a real item, since the index is -1 when the
				// list has no items.
				e.DrawBackground();
				
				//draws the selected item with a red background
				Graphics g = e.Graphics;
				
				Brush myBrush = ((e.State & DrawItemState.Selected) == 
				                 DrawItemState.Selected) ?
					System.Drawing.Brushes.Red : new SolidBrush(e.BackColor);
				g.FillRectangle(myBrush, e.Bounds);
				if (e.Index >= 0)
				{
					e.Graphics.DrawString(listBoxChyTVPages_Displayed.Items[e.Index].ToString(),
					                      e.Font, new SolidBrush(e.ForeColor), e.Bounds, StringFormat.GenericDefault);
					e.DrawFocusRectangle();
				}
			}
			catch (Exception exc){
				Utilities.CaptureException(exc, "Form_Agenda::DrawItem_listBoxChyTVPages()");
			}
		}
        //---------------------------------------
		private void KeyDown_comboBox_CSVSourceFileName(object sender, KeyEventArgs e)
		{
			try
			{
				// Tab in the combo box is redirected to the grid instead of moving to the next
				// control. The KeyPress handler below does the same for the Key_Tab character.
				if (e.KeyCode == Keys.Tab)
				{
                    dataGridView_Agenda_DisplayFocus();
                    e.Handled = true;
				}
			}
			catch (Exception exc){
				Utilities.CaptureException(exc, "Form_Agenda::KeyDown_comboBox_CSVSourceFileName()");
			}
		}
        //--------------------------------------
		private void KeyPress_comboBox_CSVSourceFileName(object sender, KeyPressEventArgs e)
		{
			try
			{
				if (e.KeyChar == Key_Tab)
				{
                    dataGridView_Agenda_DisplayFocus();
                    e.Handled = true;
				}
			}
			catch (Exception exc){
				Utilities.CaptureException(exc, "Form_Agenda::KeyPress_comboBox_CSVSourceFileName()");
			}
		}
        //--------------------------------------------------------------
		private void KeyPress_checkBox_AutoClearPageNumberAfterRead(object sender, KeyPressEventArgs e)
		{
			try
			{
				if (e.KeyChar == Key_Tab)
				{
                    dataGridView_Agenda_DisplayFocus();
                    e.Handled = true;
				}
			}
			catch (Exception exc)
			{
				Utilities.CaptureException(exc, "Form_Agenda::KeyPress_checkBox_AutoClearPageNumberAfterRead()");
			}
		}
        //---------------------------------------------------------------
		private void KeyPress_checkBox_AutoIncrementPageNumberAfterRead(object sender, KeyPressEventArgs e)
		{
			try
			{
				if (e.KeyChar == Key_Tab)
				{
                    dataGridView_Agenda_DisplayFocus();
                    e.Handled = true;
				}
			}
			catch (Exception exc){
				Utilities.CaptureException(exc, "Form_Agenda::KeyPress_checkBox_AutoIncrementPageNumberAfterRead()");
			}
		}
        //------------------------------------
		private void KeyPress_checkBox_AutoStepToNextLine(object sender, KeyPressEventArgs e)
		{
			try
			{
				if (e.KeyChar == Key_Tab)
				{
                    dataGridView_Agenda_DisplayFocus();
                    e.Handled = true;
				}
			}
			catch (Exception exc){
				Utilities.CaptureException(exc, "Form_Agenda::KeyPress_checkBox_AutoStepToNextLine()");
			}
		}
        //------------------------------------
		private void KeyPress_checkBox_EnableToolTips(object sender, KeyPressEventArgs e)
		{
			try
			{
				if (e.KeyChar == Key_Tab)
				{
                    dataGridView_Agenda_DisplayFocus();
                    e.Handled = true;
				}
			}
			catch (Exception exc){
				Utilities.CaptureException(exc, "Form_Agenda::KeyPress_checkBox_EnableToolTips()");
			}
		}
        //-----------------------------
		private void KeyPress_button_SAVE(object sender, KeyPressEventArgs e)
		{
			try
			{
				if (e.KeyChar == Key_Tab)
				{
                    dataGridView_Agenda_DisplayFocus();
                    e.Handled = true;
				}
			}
			catch (Exception exc){
				Utilities.CaptureException(exc, "Form_Agenda::KeyPress_button_SAVE()");
			}
		}
        //-------------------------------------------
		private void KeyPress_numericUpDown_MenuRows(object sender, KeyPressEventArgs e)
		{
			try
			{
				if (e.KeyChar == Key_Tab)
				{
                    dataGridView_Agenda_DisplayFocus();
                    e.Handled = true;
				}
			}
			catch (Exception exc){
				Utilities.CaptureException(exc, "Form_Agenda::KeyPress_numericUpDown_MenuRows()");
			}
		}
        //------------------------------------------------
		private void KeyPress_numericUpDown_MenuColumns(object sender, KeyPressEventArgs e)
		{
			try
			{
				if (e.KeyChar == Key_Tab)
				{
                    dataGridView_Agenda_DisplayFocus();
                    e.Handled = true;
				}
			}
			catch (Exception exc)
			{
				Utilities.CaptureException(exc, "Form_Agenda::KeyPress_numericUpDown_MenuColumns()");
			}
		}
        //----------------------------
		private void KeyPress_button_OK(object sender, KeyPressEventArgs e)
		{
			try
			{
				if (e.KeyChar == Key_Tab)
				{
                    dataGridView_Agenda_DisplayFocus();
                    e.Handled = true;
				}
			}
			catch (Exception exc)
			{
				Utilities.CaptureException(exc, "Form_Agenda::KeyPress_button_OK()");
			}
		}
        //--------------------------------
		private void KeyPress_button_CANCEL(object sender, KeyPressEventArgs e)
		{
			try
			{
				if (e.KeyChar == Key_Tab)
				{
                    dataGridView_Agenda_DisplayFocus();
                    e.Handled = true;
				}
			}
			catch (Exception exc){
				Utilities.CaptureException(exc, "Form_Agenda::KeyPress_button_CANCEL()");
			}
		}
        //--------------------------------------------------
		private void KeyPress_button_EditCreateCSV_ChangeColor(object sender, KeyPressEventArgs e)
		{
			try
			{
				if (e.KeyChar == Key_Tab)
				{
                    dataGridView_Agenda_DisplayFocus();
                    e.Handled = true;
				}
			}
			catch (Exception exc){
				Utilities.CaptureException(exc, "Form_Agenda::KeyPress_button_EditCreateCSV_ChangeColor()");
			}
		}
        //-------------------------------------------------
		private void KeyPress_button_EditCreateCSV_RemoveColor(object sender, KeyPressEventArgs e)
		{
			try
			{
				if (e.KeyChar == Key_Tab)
				{
                    dataGridView_Agenda_DisplayFocus();
                    e.Handled = true;
				}
			}
			catch (Exception exc){
				Utilities.CaptureException(exc, "Form_Agenda::KeyPress_button_EditCreateCSV_RemoveColor()");
			}
		}
        //------------------------------------------------------
		private void KeyPress_button_EditCreateCSV_RemoveAllColors(object sender, KeyPressEventArgs e)
		{
			try
			{
				if (e.KeyChar == Key_Tab)
				{
                    dataGridView_Agenda_DisplayFocus();
                    e.Handled = true;
				}
			}
			catch (Exception exc){
				Utilities.CaptureException(exc, "Form_Agenda::KeyPress_button_EditCreateCSV_RemoveAllColors()");
			}
		}
        //-------------------
		private void Enter_listBoxChyTVPages(object sender, EventArgs e)
		{
			try
			{
				// In edit mode the list does not keep focus, which goes straight back to the grid.
				if (EditFields)
				{
                    dataGridView_Agenda_DisplayFocus();
                }
				else if (LastChyTVPageSelected_Index >= 0 && listBoxChyTVPages_Displayed.SelectedIndex != -1)
				{
					if (LastChyTVPageSelected_Index < listBoxChyTVPages_Displayed.Items.Count)
					{
						listBoxChyTVPages_Displayed.SelectedIndex = LastChyTVPageSelected_Index;
					}
					else
					{
						listBoxChyTVPages_Displayed.ClearSelected();
					}
				}
				else if (listBoxChyTVPages_Displayed.Items.Count > 0 && 
				         listBoxChyTVPages_Displayed.SelectedIndex == -1)
				{
					listBoxChyTVPages_Displayed.SelectedIndex = listBoxChyTVPages_Displayed.TopIndex;
					LastChyTVPageSelected_Index = listBoxChyTVPages_Displayed.TopIndex;
				}
				else
				{
					listBoxChyTVPages_Displayed.SelectedIndex = -1;
				}
			}
			catch (Exception exc)
			{
				Utilities.CaptureException(exc, "Form_Agenda::Enter_listBoxChyTVPages()");
			}
		}
        //-----------------------------------
		private void SelectedIndexChanged_listBoxChyTVPages(object sender, EventArgs e)
		{
			try
			{
				// Clearing the selection raises this event with index -1. It is ignored, so the
				// last remembered index and name survive Leave clearing the list.
				if (listBoxChyTVPages_Displayed.SelectedIndex >= 0)
				{
					LastChyTVPageSelected_Index = listBoxChyTVPages_Displayed.SelectedIndex;
					LastChyTVPageSelected_Name  = listBoxChyTVPages_Displayed.Items[LastChyTVPageSelected_Index ].ToString();				
				}
			}
			catch (Exception exc)
			{
				Utilities.CaptureException(exc, "Form_Agenda::SelectedIndexChanged_listBoxChyTVPages()");
			}
		}
        //--------------------------------------
		private void Leave_dataGridView_Agenda_Display(object sender, EventArgs e)
		{
			try {
                // Every column header background is set back to LightGray when focus leaves the
                // grid.
                for (int i = 0; i < dataGridView_Agenda_Display.ColumnCount; i++)
                {
                    dataGridView_Agenda_Display.Columns[i].HeaderCell.Style.BackColor = Color.LightGray;
                }
            }
			catch (Exception exc)
			{
				Utilities.CaptureException(exc, "Form_Agenda::Leave_dataGridView_Agenda_Display()");
			}
		}
        //-------------------
		private void Layout_Form_Agenda(object sender, LayoutEventArgs e)
		{
			try
			{
                // Each layout pass sends focus back to the grid.
                dataGridView_Agenda_DisplayFocus();

            }
			catch (Exception exc)
			{
				Utilities.CaptureException(exc, "Form_Agenda::Layout_Form_Agenda()");
			}
		}
        //--------------------------
		private void Load_Form_Agenda(object sender, EventArgs e)
		{
			try
			{
                // Focus is placed on the grid once the form loads.
                dataGridView_Agenda_DisplayFocus();
            }
			catch (Exception exc)
			{
				Utilities.CaptureException(exc, "Form_Agenda::Load_Form_Agenda()");
			}
		}
    }
}
