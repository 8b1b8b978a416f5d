/*
 * Tracks whether the agenda grid differs from the CSV text it was loaded from, and manages
 * per-cell colour prefixes, generated thumbnail columns, deletion of the table file and the grid's
 * right-click menu. Each grid cell carries a display Value and a Tag. User edits are copied into
 * the Tag, and the colour handlers rewrite the Tag with a "%CO%[RRGGBB,RRGGBB]" prefix before
 * saving through SaveCSVData. Thumbnail columns are read-only image columns inserted just left of
 * any column holding image lead-in entries. HasCSVDataChanged removes them before serialising the
 * grid and adds them back afterwards. Bitmaps, logos and flipbooks made for thumbnails are kept in
 * lists so that FreeStoredImages can dispose them when the columns are removed.
 */
using System;
using System.Linq;
using Microsoft.VisualBasic;
using System.Windows.Forms;
using System.IO;
using System.Drawing;

namespace JalmeMex
{
	public partial class Form_Agenda : Form
	{
		/// <summary>
		/// Asks the user with a Yes/No box whether the named table's changes should be saved. It
		/// returns true only for Yes; if showing the box throws, the exception is captured and the
		/// result stays false.
		/// </summary>
		private bool VerifyChange(string sCSVFileName)
		{
			bool bRetVal = false;

			try
			{
				string splitString = "Agenda Table: " + sCSVFileName + "\n\nChanged - Save Changes?";
				if (MessageBox.Show((IWin32Window)this, splitString, "Agenda Table Changed", MessageBoxButtons.YesNo) == System.Windows.Forms.DialogResult.Yes)
				{
					bRetVal = true;
				}
			}
			catch (Exception ex)
			{
				Utilities.CaptureException(ex, "Form_Agenda::VerifyChange()");
			}

			return bRetVal;
		}
		/// <summary>
		/// Serialises the grid with CreateCSVString and compares the result, along with the column
		/// and row counts, against the snapshot held in OrgCSVFileText, OrgADCols and OrgADRows.
		/// When thumbnails are on, the image columns are removed first and re-added afterwards, so
		/// the text is built from the grid without them.
		/// </summary>
		private bool HasCSVDataChanged()
		{
			bool bRetVal = false;
			try
			{
				bool bRestoreImageColumns = checkBox_DisplayImages.Checked;
				if (bRestoreImageColumns)
				{
					RemoveImageColumns();
				}

				string sCurrentCSVFileText = CreateCSVString();

				int iLineNoMatch = -1;
				// Any count difference counts as a change before the text is compared. The
				// mismatch position written into iLineNoMatch is not used here.
				if (OrgADCols != ADCols || OrgADRows != ADRows || !CSVFilesEqual(sCurrentCSVFileText, OrgCSVFileText, ref iLineNoMatch))
				{
					{
						bRetVal = true;
					}
				}

				if (bRestoreImageColumns)
				{
					AddImageColumns();
				}
			}
			catch (Exception ex)
			{
				Utilities.CaptureException(ex, "Form_Agenda::HasCSVDataChanged()");
			}
			return bRetVal;
		}
		/// <summary>
		/// Returns true only when iLineNoMatch is still -1 after the checks. If the two texts
		/// differ in total character length, iLineNoMatch takes the larger length, not a line
		/// index. For example, lengths 120 and 118 give 120, and the method returns false. Only
		/// texts of equal length are compared line by line, and iLineNoMatch then takes the index
		/// of the first differing line. An exception leaves the result false.
		/// </summary>
		private bool CSVFilesEqual(string sCurrentCSVFileText, string orgCSVFileText, ref int iLineNoMatch)
		{
			bool bRetVal = false;
			try
			{
				iLineNoMatch = -1;
				string[] sCurrentCSVLine = sCurrentCSVFileText.Split('\n');
				string[] sCurrentOrgLine = orgCSVFileText.Split('\n');
				if (sCurrentCSVFileText.Length != orgCSVFileText.Length)
				{
					if (sCurrentCSVFileText.Length > orgCSVFileText.Length)
					{
						iLineNoMatch = sCurrentCSVFileText.Length;
					}
					else
					{
						iLineNoMatch = orgCSVFileText.Length;
					}
				}
				else
				{
					// Lines past the end of the original text, and empty lines on either side, are
					// skipped rather than counted as differences.
					for (int i = 0; i < sCurrentCSVLine.Length; i++)
					{
						if ((i < sCurrentOrgLine.Length) && (sCurrentCSVLine[i].Length > 0) && (sCurrentOrgLine[i].Length > 0))
						{
							// A pair of lines that both start with '#' is treated as equal
							// whatever follows. The pair is compared only when at least one of the
							// two lines is not a '#' line.
							if ((sCurrentCSVLine[i].First() != '#') || (sCurrentOrgLine[i].First() != '#'))
							{
								if (sCurrentCSVLine[i] != sCurrentOrgLine[i])
								{
									iLineNoMatch = i;
									break;
								}
							}
						}
					}
				}
				if (iLineNoMatch == -1)
				{
					bRetVal = true;
				}
			}
			catch (Exception ex)
			{
				Utilities.CaptureException(ex, "Form_Agenda::CSVFilesEqual()");
			}
			return bRetVal;
		}
		/// <summary>
		/// Copies a user edit from the cell's Value into its Tag and tooltip. Nothing is done while
		/// InternalChange is set or for header indices below zero. A null value turns Value, Tag
		/// and tooltip into Blank. A cell with no Tag yet simply takes its value. A cell that
		/// already has a Tag keeps it when the trimmed value is the literal "&lt;null&gt;".
		/// </summary>
		private void CellValueChanged_dataGridView_Agenda_Display(System.Object sender, System.Windows.Forms.DataGridViewCellEventArgs e)
		{
			try
			{
				if (!InternalChange)
				{
					if (e.RowIndex >= 0 && e.ColumnIndex >= 0)
					{
						if (dataGridView_Agenda_Display.CurrentCell == null)
						{
							return;
						}

						if (dataGridView_Agenda_Display.CurrentCell.Value == null)
						{
							dataGridView_Agenda_Display.CurrentCell.Tag = dataGridView_Agenda_Display.CurrentCell.Value = Blank;
							dataGridView_Agenda_Display.CurrentCell.ToolTipText = Blank;
						}
						else
						{
							if (dataGridView_Agenda_Display.CurrentCell.Tag == null)
							{
								dataGridView_Agenda_Display.Rows[e.RowIndex].Cells[e.ColumnIndex].Tag = dataGridView_Agenda_Display.Rows[e.RowIndex].Cells[e.ColumnIndex].Value;
								dataGridView_Agenda_Display.Rows[e.RowIndex].Cells[e.ColumnIndex].ToolTipText = dataGridView_Agenda_Display.Rows[e.RowIndex].Cells[e.ColumnIndex].Tag.ToString();
							}
							else
							{
								string strTag = dataGridView_Agenda_Display.CurrentCell.Value.ToString().Trim();
								if (strTag != "<null>")
								{
									dataGridView_Agenda_Display.Rows[e.RowIndex].Cells[e.ColumnIndex].Tag = dataGridView_Agenda_Display.Rows[e.RowIndex].Cells[e.ColumnIndex].Value;
									dataGridView_Agenda_Display.Rows[e.RowIndex].Cells[e.ColumnIndex].ToolTipText = dataGridView_Agenda_Display.Rows[e.RowIndex].Cells[e.ColumnIndex].Tag.ToString();
								}
							}
						}
					}
				}
			}
			catch (Exception ex)
			{
				Utilities.CaptureException(ex, "Form_Agenda::CellValueChanged_dataGridView_Agenda_Display()");
			}

		}
		/// <summary>
		/// This handler has no body, so no edit is rejected at the validating stage.
		/// </summary>
		private void CellValidating_dataGridView_Agenda_Display(Object sender, System.Windows.Forms.DataGridViewCellValidatingEventArgs e)
		{
		}

		/// <summary>
		/// Lets the user pick face and edge colours for the current cell and stores them as a
		/// prefix on the cell's Tag. When TextColorChange reports an existing prefix, the text
		/// after its 19 characters is kept. The dialog is preset from that prefix's two hex fields,
		/// or to black with empty labels when there is none. Custom colours are saved whatever the
		/// dialog returns. The cell changes only when the dialog returns OK and ColorSelected is
		/// set.
		/// </summary>
		private void Click_changeColorToolStripMenuItem(System.Object sender, System.EventArgs e)
		{
			try
			{
				if ((dataGridView_Agenda_Display.CurrentCell != null) && (dataGridView_Agenda_Display.CurrentCell.Value != null))
				{
					string sCellValue = dataGridView_Agenda_Display.CurrentCell.Value.ToString();
					System.Drawing.Color faceColor = default(Color);
					int rowIndex = dataGridView_Agenda_Display.CurrentCell.RowIndex;
					int colIndex = dataGridView_Agenda_Display.CurrentCell.ColumnIndex;

					// The Tag, not the displayed Value, is the source of both the existing colour
					// prefix and the text that follows it.
					string sTag = dataGridView_Agenda_Display.Rows[rowIndex].Cells[colIndex].Tag.ToString();
					string sTagTxtFromColorString = sTag;
					if (TextColorChange(ref sTag, ref faceColor))
					{
						sTagTxtFromColorString = sTag.Substring(19);
					}

					FormSelectFontColor f = new FormSelectFontColor(CustomColors, "Agenda");

					if (TextColorChange(ref sTag, ref faceColor))
					{
						sTagTxtFromColorString = sTag.Substring(19);
						// Offsets follow the prefix layout: "%CO%[" takes 5 characters, the face
						// hex starts at 5, the comma is at 11 and the edge hex starts at 12.
						string sTagFaceColor = sTag.Substring(5, 6);
						string sTagEdgeColor = sTag.Substring(12, 6);
						f.textBox_FormSelectFontColor_FaceColor.BackColor = GetSystemDrawingColorFromHexString(sTagFaceColor);
						f.textBox_FormSelectFontColor_EdgeColor.BackColor = GetSystemDrawingColorFromHexString(sTagEdgeColor);
						f.label_FormSelectFontColor_FaceColor.Text = f.textBox_FormSelectFontColor_FaceColor.BackColor.ToString();
						f.label_FormSelectFontColor_EdgeColor.Text = f.textBox_FormSelectFontColor_EdgeColor.BackColor.ToString();
					}
					else
					{
						f.textBox_FormSelectFontColor_FaceColor.BackColor = Color.Black;
						f.textBox_FormSelectFontColor_EdgeColor.BackColor = Color.Black;
						f.label_FormSelectFontColor_FaceColor.Text = "";
						f.label_FormSelectFontColor_EdgeColor.Text = "";
					}

					System.Windows.Forms.DialogResult dResult = f.ShowDialog();

					SaveCustomColors(f.CustomColors);

					if (dResult == System.Windows.Forms.DialogResult.OK)
					{
						int faceR = f.textBox_FormSelectFontColor_FaceColor.BackColor.R;
						int faceG = f.textBox_FormSelectFontColor_FaceColor.BackColor.G;
						int faceB = f.textBox_FormSelectFontColor_FaceColor.BackColor.B;
						int edgeR = f.textBox_FormSelectFontColor_EdgeColor.BackColor.R;
						int edgeG = f.textBox_FormSelectFontColor_EdgeColor.BackColor.G;
						int edgeB = f.textBox_FormSelectFontColor_EdgeColor.BackColor.B;

						// Each channel is written as two uppercase hex digits. For example, face
						// (255,0,128) gives "FF0080" and a black edge gives "000000".
						string sFaceHexVal = string.Format("{0}{1}{2}", faceR.ToString("X2"), faceG.ToString("X2"), faceB.ToString("X2"));
						string sEdgeHexVal = string.Format("{0}{1}{2}", edgeR.ToString("X2"), edgeG.ToString("X2"), edgeB.ToString("X2"));

						// With those values the prefix becomes "%CO%[FF0080,000000]", which is
						// exactly 19 characters. That length is what every Substring(19) in this
						// class relies on to strip the prefix back off.
						sTag = string.Format("%CO%[{0},{1}]", sFaceHexVal, sEdgeHexVal);

						if (f.ColorSelected)
						{
							// The new prefix replaces any old one, because sTagTxtFromColorString
							// already had the old prefix removed.
							sCellValue = sTag + sTagTxtFromColorString;
							dataGridView_Agenda_Display.Rows[rowIndex].Cells[colIndex].Tag = sCellValue;
							dataGridView_Agenda_Display.Rows[rowIndex].Cells[colIndex].ToolTipText = sCellValue;
							SetCellColor(sCellValue, rowIndex, colIndex);
						}
					}

					// The table is written back even when the dialog was cancelled.
					SaveCSVData(CSVFileName);
				}
			}
			catch (Exception ex)
			{
				Utilities.CaptureException(ex, "Form_Agenda::Click_changeColorToolStripMenuItem()");
			}

		}

		/// <summary>
		/// Deletes the selected table file from TextDirectory after confirmation, then drops its
		/// dropdown entry and loads another entry. VerifyRemoveAll_Items returns 0 when the user
		/// does not confirm.
		/// </summary>
		private void Click_deleteToolStripMenuItem(System.Object sender, System.EventArgs e)
		{
			try
			{
				if (VerifyRemoveAll_Items(comboBox_CSVSourceFileName.Text, 1) != 0)
				{
					//------------------------------------------------
					// Delete the file
					//------------------------------------------------
					File.Delete((TextDirectory + comboBox_CSVSourceFileName.Text));

					//------------------------------------------------
					// Delete the entry from the dropdown comboBox
					//------------------------------------------------
					int i = comboBox_CSVSourceFileName.FindStringExact(comboBox_CSVSourceFileName.Text);
					// FindStringExact returns -1 when there is no match. The test is i > 0 rather
					// than i >= 0, so the entry at index 0 is never removed.
					if (i > 0)
						comboBox_CSVSourceFileName.Items.RemoveAt(i);

					//------------------------------------------------
					// Reload the remaining items and display the first item.
					//------------------------------------------------
					if (comboBox_CSVSourceFileName.Items.Count > 1)
					{
						// Setting Text from code does not raise SelectionChangeCommitted, so the
						// handler is called directly to load the newly shown entry. CSVFileName is
						// cleared before that call. Item 1 is chosen when it exists; otherwise
						// item 0 is used.
						comboBox_CSVSourceFileName.SelectedValue = comboBox_CSVSourceFileName.Items[1];
						comboBox_CSVSourceFileName.Text = comboBox_CSVSourceFileName.Items[1].ToString();
						this.CSVFileName = "";
						SelectionChangeCommitted_comboBox_CSVSourceFileName(sender, e);
					}
					else
					{
						comboBox_CSVSourceFileName.SelectedValue = comboBox_CSVSourceFileName.Items[0];
						comboBox_CSVSourceFileName.Text = comboBox_CSVSourceFileName.Items[0].ToString();
						this.CSVFileName = "";
						SelectionChangeCommitted_comboBox_CSVSourceFileName(sender, e);
					}
				}
			}
			catch (Exception ex)
			{
				Utilities.CaptureException(ex, "Form_Agenda::Click_deleteToolStripMenuItem()");
			}

		}


		/// <summary>
		/// A right click on the file dropdown opens its context menu at the click point, given in
		/// the dropdown's own coordinates.
		/// </summary>
		private void MouseClick_comboBox_CSVSourceFileName(Object sender, System.Windows.Forms.MouseEventArgs e)
		{
			try
			{
				if (e.Button == MouseButtons.Right)
				{
					contextMenuStrip_comboBox_CSVSourceFileName.Show(comboBox_CSVSourceFileName, e.X, e.Y);
				}
			}
			catch (Exception ex)
			{
				Utilities.CaptureException(ex, "Form_Agenda::MouseClick_comboBox_CSVSourceFileName()");
			}

		}


		/// <summary>
		/// A double click selects the clicked row, shows the sUpdateDisplay status text and calls
		/// UpdateChyTVDisplay with null.
		/// </summary>
		private void CellMouseDoubleClick_dataGridView_Agenda_Display(Object sender, System.Windows.Forms.DataGridViewCellMouseEventArgs e)
		{
			try
			{
				dataGridView_Agenda_Display.Rows[e.RowIndex].Selected = true;
				Display_label_ReadingStatus(this.sUpdateDisplay);
				UpdateChyTVDisplay(null);
			}
			catch (Exception ex)
			{
				Utilities.CaptureException(ex, "Form_Agenda::CellMouseDoubleClick_dataGridView_Agenda_Display()");
			}
		}

		/// <summary>
		/// Strips the 19-character colour prefix from the current cell's Tag when TextColorChange
		/// reports one. The remaining text is passed to SetCellColor and the table is saved. A Tag
		/// without a prefix is passed through unchanged.
		/// </summary>
		private void Click_removeColorToolStripMenuItem(System.Object sender, System.EventArgs e)
		{
			try
			{
				//-----------------------
				// Remove the color
				//-----------------------
				System.Drawing.Color faceColor = default(Color);
				int rowIndex = dataGridView_Agenda_Display.CurrentCell.RowIndex;
				int colIndex = dataGridView_Agenda_Display.CurrentCell.ColumnIndex;

				string sTag = dataGridView_Agenda_Display.Rows[rowIndex].Cells[colIndex].Tag.ToString();
				string sTagTxtFromColorString = sTag;
				if (TextColorChange(ref sTag, ref faceColor))
				{
					sTagTxtFromColorString = sTag.Substring(19);
				}

				SetCellColor(sTagTxtFromColorString, rowIndex, colIndex);
				SaveCSVData(CSVFileName);
			}
			catch (Exception ex)
			{
				Utilities.CaptureException(ex, "Form_Agenda::UpdateCClick_removeColorToolStripMenuItemhyTVDisplay()");
			}

		}

		/// <summary>
		/// Goes through every cell that has a Tag and strips the colour prefix wherever
		/// TextColorChange reports one. Cells without a prefix are not touched. The table is saved
		/// once at the end, and the grid is invalidated so it repaints with the colours removed.
		/// </summary>
		private void Click_removeALLColorsToolStripMenuItem(System.Object sender, System.EventArgs e)
		{
			try
			{
				//-----------------------
				// Clear all colors
				//-----------------------
				System.Drawing.Color faceColor = default(Color);

				dataGridView_Agenda_Display.ClearSelection();

				for (int rowIndex = 0; rowIndex < dataGridView_Agenda_Display.RowCount; rowIndex++)
				{
					for (int colIndex = 0; colIndex < dataGridView_Agenda_Display.ColumnCount; colIndex++)
					{
						if (dataGridView_Agenda_Display.Rows[rowIndex].Cells[colIndex].Tag != null)
						{
							string sTag = dataGridView_Agenda_Display.Rows[rowIndex].Cells[colIndex].Tag.ToString();
							string sTagTxtFromColorString = sTag;
							if (TextColorChange(ref sTag, ref faceColor))
							{
								sTagTxtFromColorString = sTag.Substring(19);
								SetCellColor(sTagTxtFromColorString, rowIndex, colIndex);
							}
						}
					}
				}
				SaveCSVData(CSVFileName);
				dataGridView_Agenda_Display.Invalidate();
			}
			catch (Exception ex)
			{
				Utilities.CaptureException(ex, "Form_Agenda::Click_removeALLColorsToolStripMenuItem()");
			}

		}

		/// <summary>
		/// Shows the Yes-to-all dialog with the file name and file count. It returns the dialog's
		/// Result only when the dialog closes with OK; any other close, or an exception, returns 0.
		/// The dialog is disposed by the using block.
		/// </summary>
		internal int VerifyRemoveAll_Items(string sFileName, int iFileCount)
		{
			int iRetVal = 0;

			try
			{
				string LabelText = "Are you sure that you would like to Delete this file?   ";
				string InternalErrors = sFileName;

				using (Form_YesToAll C = new Form_YesToAll(LabelText, InternalErrors, "Delete File", iFileCount))
				{
					if (C.ShowDialog() == System.Windows.Forms.DialogResult.OK)
					{
						iRetVal = C.Result;
					}
				}
			}
			catch (Exception ex)
			{
				Utilities.CaptureException(ex, "Form_Agenda::VerifyRemoveAll_Items()");
			}

			return iRetVal;
		}


		/// <summary>
		/// The menu item's own text holds the edit state here: it is compared with StartTextEdit to
		/// decide whether editing is switched on or off.
		/// </summary>
		private void Click_toolStripMenuItem_EditMode(System.Object sender, System.EventArgs e)
		{
			try
			{
				if (toolStripMenuItem_EditMode.Text == StartTextEdit)
				{
					turnOnEditing();
					toolStripMenuItem_EditMode.Text = StopTextEdit;
				}
				else
				{
					turnOffEditing();
					toolStripMenuItem_EditMode.Text = StartTextEdit;
				}
			}
			catch (Exception ex)
			{
				Utilities.CaptureException(ex, "Form_Agenda::Click_toolStripMenuItem_EditMode()");
			}
		}

		/// <summary>
		/// Unlike the menu handler, this toggle decides from the EditFields flag. When editing
		/// ends, the row of the current cell is selected again.
		/// </summary>
		private void Click_label_Status(System.Object sender, System.EventArgs e)
		{
			try
			{
				if (EditFields == false)
				{
					turnOnEditing();
					toolStripMenuItem_EditMode.Text = StopTextEdit;
				}
				else
				{
					turnOffEditing();
					toolStripMenuItem_EditMode.Text = StartTextEdit;
					Point pt = dataGridView_Agenda_Display.CurrentCellAddress;
					dataGridView_Agenda_Display.Rows[pt.Y].Selected = true;
				}
			}
			catch (Exception ex)
			{
				Utilities.CaptureException(ex, "Form_Agenda::Click_label_Status()");
			}

		}

		/// <summary>
		/// Starts as true and becomes false only for a cell with no Tag, a Tag equal to TagNuLl, or
		/// a Tag that starts with the image, flipbook or video-clip lead-in. Text-file entries stay
		/// eligible. If currentCell is null, the dereference throws and the captured exception
		/// leaves the result true.
		/// </summary>
		private bool OKForColorChange(System.Windows.Forms.DataGridViewCell currentCell)
		{
			bool bRetVal = true;

			try
			{
				if (currentCell.Tag == null)
				{
					bRetVal = false;
				}
				else
				{
					string sTag = currentCell.Tag.ToString();
					if ((sTag == TagNuLl) || sTag.StartsWith(ImageFileLeadInString) || sTag.StartsWith(FlipbookFileLeadInString) || sTag.StartsWith(VideoClipFileLeadInString))
					{
						bRetVal = false;
					}
				}
			}
			catch (Exception ex)
			{
				Utilities.CaptureException(ex, "Form_Agenda::OKForColorChange()");
			}
			return bRetVal;

		}

		/// <summary>
		/// Writes the saved header texts and tags back to at most the smaller of the current column
		/// count and OrgColumnCount. For example, a snapshot of 5 columns on a grid that now has 7
		/// restores columns 0 to 4 and leaves the other two unchanged. SaveHeaderValues must have
		/// run first, because it allocates the arrays.
		/// </summary>
		private void RestoreHeaderValues()
		{
			try
			{
				int iMin = dataGridView_Agenda_Display.ColumnCount;
				if (OrgColumnCount < iMin)
				{
					iMin = OrgColumnCount;
				}
				for (int i = 0; i < iMin; i++)
				{
					dataGridView_Agenda_Display.Columns[i].HeaderText = SavedHeaderValues[i];
					dataGridView_Agenda_Display.Columns[i].Tag = SavedHeaderTagValues[i];
				}
			}
			catch (Exception ex)
			{
				Utilities.CaptureException(ex, "Form_Agenda::RestoreHeaderValues()");
			}

		}

		/// <summary>
		/// Snapshots every column's header text and tag into arrays sized to the current column
		/// count. It also records ADCols into OrgADCols, which HasCSVDataChanged compares against
		/// later.
		/// </summary>
		private void SaveHeaderValues()
		{
			try
			{
				OrgADCols = ADCols;
				OrgColumnCount = dataGridView_Agenda_Display.ColumnCount;
				SavedHeaderValues = new string[OrgColumnCount];
				SavedHeaderTagValues = new string[OrgColumnCount];
				for (int i = 0; i < OrgColumnCount; i++)
				{
					SavedHeaderValues[i] = dataGridView_Agenda_Display.Columns[i].HeaderText;
					SavedHeaderTagValues[i] = dataGridView_Agenda_Display.Columns[i].Tag.ToString();
				}
			}
			catch (Exception ex)
			{
				Utilities.CaptureException(ex, "Form_Agenda::SaveHeaderValues()");
			}
		}

		/// <summary>
		/// The try block is empty; the handler's only effect is the finally step, which clears
		/// InternalChange after every sort so that later user edits are copied into Tags again by
		/// CellValueChanged.
		/// </summary>
		private void Sorted_dataGridView_Agenda_Display(Object sender, System.EventArgs e)
		{
			try
			{
			}
			catch (Exception ex)
			{
				Utilities.CaptureException(ex, "Form_Agenda::Sorted_dataGridView_Agenda_Display()");
			}
			finally
			{
				InternalChange = false;
			}

		}

		private void UpdateRowColumnLabel()
		{
			try
			{
				Point pt = dataGridView_Agenda_Display.CurrentCellAddress;
				// Shows a 1-based "row,column" position. For example, the cell at column index 2,
				// row index 0 shows "1,3". With no current cell the address is (-1,-1), which
				// shows "0,0".
				label_RowColumn.Text = string.Format("{0},{1}", pt.Y + 1, pt.X + 1);
			}
			catch (Exception ex)
			{
				Utilities.CaptureException(ex, "Form_Agenda::UpdateRowColumnLabel()");
			}

		}

		/// <summary>
		/// Builds the thumbnail for one cell from the lead-in at the start of its value. Images and
		/// flipbooks are loaded from their directories after dropping the first two characters, and
		/// a load result of 0 is taken as success. Text and video entries get fixed resource
		/// pictures, and any other value gets newEmptyBitmap. A null value returns null, and so do
		/// indices outside the grid, because the else branch throws and the exception is captured.
		/// </summary>
		private System.Drawing.Image ImageInCell(int rowIndex, int columnIndex, int iSetHeight)
		{
			Image bmpImg = null;

			try
			{
				if ((rowIndex >= 0) && (columnIndex >= 0) && (rowIndex < dataGridView_Agenda_Display.RowCount) && (columnIndex < dataGridView_Agenda_Display.ColumnCount))
				{
					if (dataGridView_Agenda_Display.Rows[rowIndex].Cells[columnIndex].Value != null)
					{

						string text = dataGridView_Agenda_Display.Rows[rowIndex].Cells[columnIndex].Value.ToString();
						if (text.StartsWith(ImageFileLeadInString))
						{
							string imageName = text.Substring(2);
							string fullpath = this.LogoDirectory + imageName;
							if (File.Exists(fullpath))
							{
								Logos logo = new Logos();
								if ((logo != null) && (logo.LoadLogoFile(fullpath) == 0))
								{
									bmpImg = logo.LogoImage;
									// fit image into cell as needed
									float ratio = 0;
									int imageHeight = bmpImg.Height;
									int imageWidth = bmpImg.Width;
									// Only images taller than iSetHeight are scaled, and the
									// aspect ratio is kept. For example, 200x160 with a height of
									// 80 gives a ratio of 0.5 and a size of 100x80.
									if (imageHeight > iSetHeight)
									{
										ratio = (float)iSetHeight / (float)imageHeight; //get ratio for scaling image
										imageWidth = (int)(bmpImg.Width * ratio); //calculate new width with scaling ratio
										System.Drawing.Size resize = new Size(imageWidth, iSetHeight); //new width and height
										bmpImg = new Bitmap(bmpImg, resize); //fit image
									}

									// The loaded logo is recorded so FreeStoredImages can dispose
									// it when the image columns are removed.
									LogosCreated.Add(logo);
								}
								else
								{
									// A logo that fails to load gets a blank 20-pixel-wide
									// placeholder at the target height, and that placeholder is
									// recorded for disposal.
									Bitmap bmp = new System.Drawing.Bitmap(20, iSetHeight);
									bmpImg = bmp;
									BitmapsCreated.Add(bmp);
								}
							}
							else
							{
								Bitmap bmp = new System.Drawing.Bitmap(20, iSetHeight);
								bmpImg = bmp;
								BitmapsCreated.Add(bmp);
							}
						}
						else if (text.StartsWith(FlipbookFileLeadInString))
						{
							string flipbookName = text.Substring(2);
							string fullpath = this.FlipbookDirectory + flipbookName;
							Flipbooks Flipbook = new Flipbooks();
							if ((Flipbook != null) && (Flipbook.LoadFlipbookFile(fullpath) == 0))
							{
								int iFrame = 0;
								// Frame 0 is taken after the initial size is set to 100x100, then
								// scaled with the same height rule as logos.
								Flipbook.FlipBookInitialSize = new Size(100, 100);
								bmpImg = Flipbook.GetFlipbookFrame(iFrame);
								// fit image into cell as needed
								float ratio = 0;
								int imageHeight = bmpImg.Height;
								int imageWidth = bmpImg.Width;
								if (imageHeight > iSetHeight)
								{
									ratio = (float)iSetHeight / (float)imageHeight; //get ratio for scaling image
									imageWidth = (int)(bmpImg.Width * ratio); //calculate new width with scaling ratio
									System.Drawing.Size resize = new Size(imageWidth, iSetHeight); //new width and height
									bmpImg = new Bitmap(bmpImg, resize); //fit image
								}
								FlipbooksCreated.Add(Flipbook);
							}
							else
							{
								Bitmap bmp = new System.Drawing.Bitmap(20, iSetHeight);
								bmpImg = bmp;
								BitmapsCreated.Add(bmp);
							}
						}
						else if (text.StartsWith(TextFileLeadInString))
						{
							bmpImg = JalmeMex.Properties.Resources.ToolBoxHeader_Text;
						}
						else if (text.StartsWith(VideoClipFileLeadInString))
						{
							bmpImg = JalmeMex.Properties.Resources.ToolBoxHeader_VideoClips1;
						}
						else
						{
							bmpImg = newEmptyBitmap();
						}
					}
				}
				else
				{
					dataGridView_Agenda_Display.Rows[rowIndex].Cells[columnIndex].Value = Blank;
					dataGridView_Agenda_Display.Rows[rowIndex].Cells[columnIndex].Tag = Blank;
				}
			}
			catch (Exception ex)
			{
				Utilities.CaptureException(ex, "Form_Agenda::ImageInCell()");
			}

			return bmpImg;
		}

		/// <summary>
		/// The checkbox state decides whether thumbnail columns are inserted or removed.
		/// </summary>
		private void Click_checkBox_DisplayImages(System.Object sender, System.EventArgs e)
		{
			try
			{
				if (checkBox_DisplayImages.Checked == true)
				{
					AddImageColumns();
				}
				else
				{
					RemoveImageColumns();
				}
			}
			catch (Exception ex)
			{
				Utilities.CaptureException(ex, "Form_Agenda::Click_checkBox_DisplayImages()");
			}
		}

		/// <summary>
		/// Removes every column for which IsImageColumn is true. It disposes all tracked images
		/// after each removal and resets every row to the template height, undoing the row growth
		/// made for thumbnails. After a RemoveAt, the next column shifts into index i and is not
		/// checked on this pass. Each inserted image column is followed by its source column, so no
		/// inserted image column is skipped.
		/// </summary>
		private void RemoveImageColumns()
		{
			try
			{
				for (int i = 0; i < dataGridView_Agenda_Display.ColumnCount; i++)
				{
					if (IsImageColumn(i))
					{
						dataGridView_Agenda_Display.Columns.RemoveAt(i);
						FreeStoredImages();
					}
				}

				for (int i = 0; i < dataGridView_Agenda_Display.RowCount; i++)
				{
					dataGridView_Agenda_Display.Rows[i].Height = dataGridView_Agenda_Display.RowTemplate.Height;
				}
			}
			catch (Exception ex)
			{
				Utilities.CaptureException(ex, "Form_Agenda::RemoveImageColumns()");
			}
		}
		/// <summary>
		/// Inserts a read-only image column before each non-image column that holds at least one
		/// image lead-in entry. The new header is "&lt;source header&gt; (Images)" and the new Tag
		/// is TagImages, a space and the source Tag.
		/// </summary>
		private void AddImageColumns()
		{
			try
			{
				for (int iCol = 0 ; iCol < dataGridView_Agenda_Display.ColumnCount ; iCol++)
				{
					if (!IsImageColumn(iCol) && ColumnHasImageEntries(iCol))
					{
						System.Windows.Forms.DataGridViewImageColumn imageColumn = new System.Windows.Forms.DataGridViewImageColumn();
						dataGridView_Agenda_Display.Columns.Insert(iCol, imageColumn);
						imageColumn.ReadOnly = true;
						dataGridView_Agenda_Display.Columns[iCol].HeaderText = dataGridView_Agenda_Display.Columns[iCol + 1].HeaderText + " (Images)";
						dataGridView_Agenda_Display.Columns[iCol].Tag = TagImages+" "+dataGridView_Agenda_Display.Columns[iCol + 1].Tag.ToString();
						CreateImageEntriesForEachRowThatHasAnImageFileDefined(iCol);
						dataGridView_Agenda_Display.Columns[iCol].ReadOnly = true;
						// Together with the loop's own increment this steps past both the new
						// column and its source. For example, with [A,B] and images in B,
						// inserting at 1 gives [A,Bimg,B]; iCol becomes 2 and then 3, which ends
						// the loop.
						iCol++; //Step over image column that we inserted
					}
				}
			}
			catch (Exception ex)
			{
				Utilities.CaptureException(ex, "Form_Agenda::AddImageColumns()");
			}
		}

		/// <summary>
		/// Hit-tests pixel coordinates and compares the column's exact runtime type name, so a
		/// subclass of DataGridViewImageColumn does not count.
		/// </summary>
		private bool IsImageColumn(int X, int Y)
		{
			bool bRetVal = false;
			try
			{
				System.Windows.Forms.DataGridView.HitTestInfo hti = dataGridView_Agenda_Display.HitTest(X, Y);
				if ((hti.Type == DataGridViewHitTestType.Cell) && (dataGridView_Agenda_Display.Columns[hti.ColumnIndex].GetType().ToString() == "System.Windows.Forms.DataGridViewImageColumn"))
				{
					bRetVal = true;
				}
			}
			catch (Exception ex)
			{
				Utilities.CaptureException(ex, "Form_Agenda::IsImageColumn()");
			}
			return bRetVal;
		}

		/// <summary>
		/// Fills image column iCol row by row from the source column at iCol+1, with a target
		/// height of 80. Rows without a thumbnail get newEmptyBitmap.
		/// </summary>
		private void CreateImageEntriesForEachRowThatHasAnImageFileDefined(int iCol)
		{
			try
			{
				for (int iRow = 0 ; iRow < dataGridView_Agenda_Display.RowCount ; iRow++)
				{
					Image bmpImg = ImageInCell(iRow, iCol + 1, 80);
					if (bmpImg != null)
					{
						// The column width is overwritten for each row, so it ends at the width of
						// the last row's thumbnail.
						dataGridView_Agenda_Display.Columns[iCol].Width = bmpImg.Width;
						DataGridViewRow row = dataGridView_Agenda_Display.Rows[iRow];
						// Only rows still at or below the template height grow to the image
						// height, so a row already taller than the template keeps its height.
						if (row.Height <= dataGridView_Agenda_Display.RowTemplate.Height)
						{
							row.Height = bmpImg.Height;
						}
						dataGridView_Agenda_Display.Rows[iRow].Cells[iCol].Value = bmpImg;
						dataGridView_Agenda_Display.Rows[iRow].Cells[iCol].Tag = Blank;
						for (int iNdx = 0; iNdx < dataGridView_Agenda_Display.ColumnCount; iNdx++)
						{
							dataGridView_Agenda_Display.Columns[iNdx].FillWeight = 100;
						}
					}
					else
					{
						dataGridView_Agenda_Display.Rows[iRow].Cells[iCol].Value = newEmptyBitmap();
						dataGridView_Agenda_Display.Rows[iRow].Cells[iCol].Tag = Blank;
					}
				}
			}
			catch (Exception ex)
			{
				Utilities.CaptureException(ex, "Form_Agenda::CreateImageEntriesForEachRowThatHasAnImageFileDefined()");
			}
		}

		/// <summary>
		/// Returns true at the first row whose value starts with the image lead-in; flipbook and
		/// other lead-ins do not count. As a side effect, null cells met before that row are given
		/// Blank value, tag and tooltip. Rows after the match are not visited.
		/// </summary>
		private bool ColumnHasImageEntries(int iCol)
		{
			bool bRetVal = false;
			try
			{
				for (int iRow = 0 ; iRow < dataGridView_Agenda_Display.RowCount ; iRow++)
				{
					if (dataGridView_Agenda_Display.Rows[iRow].Cells[iCol].Value != null)
					{
						if (dataGridView_Agenda_Display.Rows[iRow].Cells[iCol].Value.ToString().StartsWith(ImageFileLeadInString))
						{
							bRetVal = true;
							break;
						}
					}
					else
					{
						dataGridView_Agenda_Display.Rows[iRow].Cells[iCol].Value = Blank;
						dataGridView_Agenda_Display.Rows[iRow].Cells[iCol].Tag = Blank;
						dataGridView_Agenda_Display.Rows[iRow].Cells[iCol].ToolTipText = Blank;
					}
				}
			}
			catch (Exception ex)
			{
				Utilities.CaptureException(ex, "Form_Agenda::ColumnHasImageEntries()");
			}
			return bRetVal;
		}

		/// <summary>
		/// Refreshes one row's thumbnail. iColumnIndex is the source column, and its image column
		/// sits immediately to its left, as AddImageColumns places it. Unlike the full fill, this
		/// does not set the image cell's Tag.
		/// </summary>
		private void AddImageToImageColumn(int iRowIndex, int iColumnIndex)
		{
			try
			{	// added one because we want to display pictures and cell is not an image cell
				int iCol = iColumnIndex - 1;
				Image bmpImg = ImageInCell(iRowIndex, iColumnIndex, 80);
				if (bmpImg != null)
				{
					dataGridView_Agenda_Display.Columns[iCol].Width = bmpImg.Width;
					DataGridViewRow row = dataGridView_Agenda_Display.Rows[iRowIndex];
					if (row.Height <= dataGridView_Agenda_Display.RowTemplate.Height)
					{
						row.Height = bmpImg.Height;
					}
					dataGridView_Agenda_Display.Rows[iRowIndex].Cells[iCol].Value = bmpImg;
					for (int iNdx = 0; iNdx < dataGridView_Agenda_Display.ColumnCount; iNdx++)
					{
						dataGridView_Agenda_Display.Columns[iNdx].FillWeight = 100;
					}
				}
				else
				{
					dataGridView_Agenda_Display.Rows[iRowIndex].Cells[iCol].Value = newEmptyBitmap();
				}
			}
			catch (Exception ex)
			{
				Utilities.CaptureException(ex, "Form_Agenda::AddImageToImageColumn()");
			}
		}

		/// <summary>
		/// Disposes every bitmap, logo and flipbook recorded by ImageInCell.
		/// </summary>
		private void FreeStoredImages()
		{
			try
			{
				foreach (Bitmap b in BitmapsCreated)
				{
					b.Dispose();
				}
				foreach (Logos b in LogosCreated)
				{
					b.Dispose();
				}
				foreach (Flipbooks b in FlipbooksCreated)
				{
					b.Dispose();
				}
			}
			catch (Exception ex)
			{
				Utilities.CaptureException(ex, "Form_Agenda::FreeStoredImages()");
			}
		}

		/// <summary>
		/// Marks again as selected every row recorded in dataGridViewSelectedRowCollectionOrg. It
		/// is called at the end of the right-click handler, after that handler has selected a
		/// single cell.
		/// </summary>
		private void ReSelectSelectedRows()
		{
			try
			{
				if ((dataGridViewSelectedRowCollectionOrg != null) && (dataGridViewSelectedRowCollectionOrg.Count > 0))
				{
					foreach (object o in dataGridViewSelectedRowCollectionOrg)
					{
						((DataGridViewRow)o).Selected = true;
					}
				}
			}
			catch (Exception ex)
			{
				Utilities.CaptureException(ex, "Form_Agenda::RestoreSelectedRows()");
			}
		}
		/// <summary>
		/// Acts only on a right click over a cell. It records the hit, makes that cell current and
		/// selected, and sets each menu item's enabled state and the edit-mode text from the cell
		/// and the undo, cut-buffer and device state. The menu opens only when the clicked column
		/// is not an image column.
		/// </summary>
		private void DisplayRightMouseMenu(int X, int Y)
		{
			try
			{
				System.Windows.Forms.DataGridView.HitTestInfo hti = dataGridView_Agenda_Display.HitTest(X, Y);
				if (hti.Type == DataGridViewHitTestType.Cell)
				{
					LastRightMouseMenuHit = hti;
					dataGridView_Agenda_Display.Rows[hti.RowIndex].Cells[hti.ColumnIndex].Selected = true;
					dataGridView_Agenda_Display.CurrentCell = dataGridView_Agenda_Display.Rows[hti.RowIndex].Cells[hti.ColumnIndex];
					if (OKForColorChange(dataGridView_Agenda_Display.CurrentCell))
					{
						contextMenuStrip_dataGridView_Agenda_Display.Items["changeColorToolStripMenuItem"].Enabled = true;
					}
					else
					{
						contextMenuStrip_dataGridView_Agenda_Display.Items["changeColorToolStripMenuItem"].Enabled = false;
					}
					if (OKForRemoveColorChange(dataGridView_Agenda_Display.CurrentCell))
					{
						contextMenuStrip_dataGridView_Agenda_Display.Items["removeColorToolStripMenuItem"].Enabled = true;
					}
					else
					{
						contextMenuStrip_dataGridView_Agenda_Display.Items["removeColorToolStripMenuItem"].Enabled = false;
					}
					if (EditFields)
					{
						contextMenuStrip_dataGridView_Agenda_Display.Items["toolStripMenuItem_EditMode"].Text = StopTextEdit;
					}
					else
					{
						contextMenuStrip_dataGridView_Agenda_Display.Items["toolStripMenuItem_EditMode"].Text = StartTextEdit;
					}
					// Each undo item is enabled only while its saved pre-change list holds
					// something.
					if (CSVFileText_PreSorted.Count > 0)
					{
						toolStripMenuItem_UndoSort.Enabled = true;
					}
					else
					{
						toolStripMenuItem_UndoSort.Enabled = false;
					}
					if (CSVFileText_PreRowColumnChange.Count > 0)
					{
						toolStripMenuItem_UndoLastRowColumnChange.Enabled = true;
					}
					else
					{
						toolStripMenuItem_UndoLastRowColumnChange.Enabled = false;
					}
					if (dataGridView_Agenda_Display.CurrentCell != null)
					{
						toolStripMenuItem_ViewControlTag.Enabled = true;
						insertGraphicImageToolStripMenuItem.Enabled = true;
						insertFlipbookToolStripMenuItem.Enabled = true;
						insertTextFileToolStripMenuItem.Enabled = true;
						insertVideoClipToolStripMenuItem.Enabled = true;
					}
					else
					{
						toolStripMenuItem_ViewControlTag.Enabled = false;
						insertGraphicImageToolStripMenuItem.Enabled = false;
						insertFlipbookToolStripMenuItem.Enabled = false;
						insertTextFileToolStripMenuItem.Enabled = false;
						insertVideoClipToolStripMenuItem.Enabled = false;
					}
					if (!IsImageColumn(hti.ColumnIndex))
					{
						contextMenuStrip_dataGridView_Agenda_Display.Show(dataGridView_Agenda_Display, X, Y);
					}
					dataGridView_Agenda_Display.CurrentCell = dataGridView_Agenda_Display.Rows[hti.RowIndex].Cells[hti.ColumnIndex];
					// ContextMenuStrip.Show returns without waiting for a choice. The items set
					// after it are therefore still updated before the user can pick one.
					if (CSVFileText_PreColumnCutPasteChange.Count > 0)
					{
						toolStripMenuItem_UndoLastCutPasteColumn.Enabled = true;
					}
					else
					{
						toolStripMenuItem_UndoLastCutPasteColumn.Enabled = false;
					}
					if (CSVFileText_ColumnCutBuffer.Count > 0)
					{
						toolStripMenuItem_InsertPasteColumn.Enabled = true;
						toolStripMenuItem_AddPasteColumn.Enabled = true;
					}
					else
					{
						toolStripMenuItem_InsertPasteColumn.Enabled = false;
						toolStripMenuItem_AddPasteColumn.Enabled = false;
					}
					// Loading a row from current contents is offered only while Devices reports a
					// connection.
					if (Devices.IsConnectedToBridarixTV())
					{
						toolStripMenuItem_LoadRowWithCurrentADContents.Enabled = true;
					}
					else
					{
						toolStripMenuItem_LoadRowWithCurrentADContents.Enabled = false;
					}

					// Ensure that the currently selected Rows are still selected
					ReSelectSelectedRows();
				}
			}
			catch (Exception ex)
			{
				Utilities.CaptureException(ex, "Form_Agenda::DisplayRightMouseMenu()");
			}
		}

	}

}
