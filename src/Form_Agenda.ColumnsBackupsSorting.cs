/*
 * Column cut, copy, paste and undo work by serialising the agenda grid to CSV text with
 * CreateCSVString, parsing it into a DataTable, editing that table, and then rebuilding the grid
 * and CSVdata from it. A cut or copy fills CSVFileText_ColumnCutBuffer, and a later insert or add
 * paste reads that buffer back into a new column. Before a change is applied, the CSV text is
 * pushed onto CSVFileText_PreColumnCutPasteChange, and undo pops the newest entry. Other helpers
 * in the file read cell text from the device by column tag, recolour a whole column, keep a .bak
 * copy of the loaded CSV file, sort the non-blank span of rows, and store the custom colour list
 * in settings.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Net.Sockets;
using System.Reflection;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using System.Linq;

using Microsoft.VisualBasic;
using Microsoft.VisualBasic.FileIO;

namespace JalmeMex
{
	public partial class Form_Agenda : Form
	{
		/// <summary>
		/// Image columns are taken out of the grid before the snapshot and the column index are
		/// read, and put back afterwards, so both are taken from the grid without image columns.
		/// The file is saved once the cut is finished.
		/// </summary>
		void Click_toolStripMenuItem_CutColumn(object sender, EventArgs e)
		{
			try
			{
				bool bDisplayImages = this.checkBox_DisplayImages.Checked;
				if (bDisplayImages)
				{
					RemoveImageColumns();
				}

				// Pushes the pre-cut CSV text onto the undo list so
				// Click_toolStripMenuItem_UndoLastCutPasteColumn can restore it.
				CSVFileText_PreColumnCutPasteChange.Add(CreateCSVString());
				int iCol = this.dataGridView_Agenda_Display.CurrentCell.ColumnIndex; // Current Column

				CutColumn(iCol);

				if (bDisplayImages)
				{
					AddImageColumns();
				}

				SaveCSVData(this.CSVFileName);
			}
			catch (Exception ex)
			{
				Utilities.CaptureException(ex, "Form_Agenda::Click_toolStripMenuItem_CutColumn()");
			}
		}
		/// <summary>
		/// Only fills the column buffer. The grid data does not change, so no undo snapshot is
		/// pushed and the file is not saved.
		/// </summary>
		void Click_toolStripMenuItem_CopyColumn(object sender, EventArgs e)
		{
			try
			{
				bool bDisplayImages = this.checkBox_DisplayImages.Checked;
				if (bDisplayImages)
				{
					RemoveImageColumns();
				}

				int iCol = this.dataGridView_Agenda_Display.CurrentCell.ColumnIndex; // Current Column

				CopyColumn(iCol);

				if (bDisplayImages)
				{
					AddImageColumns();
				}
			}
			catch (Exception ex)
			{
				Utilities.CaptureException(ex, "Form_Agenda::Click_toolStripMenuItem_CopyColumn()");
			}
		}//Click_toolStripMenuItem_CopyColumn


		/// <summary>
		/// Inserts the buffered column at the current column index, which moves the current column
		/// and every column after it one place right. Click_toolStripMenuItem_AddPasteColumn
		/// instead inserts it after the current column.
		/// </summary>
		void Click_toolStripMenuItem_InsertPasteColumn(object sender, EventArgs e)
		{
			try
			{
				bool bDisplayImages = this.checkBox_DisplayImages.Checked;
				if (bDisplayImages)
				{
					RemoveImageColumns();
				}

				int iCol = this.dataGridView_Agenda_Display.CurrentCell.ColumnIndex; // Current Column
				string sCSVData = CreateCSVString();

				/* Turn off cell change events */
				InternalChange = true;

				/* Save old copy of CSV file for undo cut/paste */
				CSVFileText_PreColumnCutPasteChange.Add(sCSVData);

				/* Convert CSV String to Table */
				System.Data.DataTable AgendaDataTable = new System.Data.DataTable();
				LoadCVSStringToDataTable(sCSVData, ref AgendaDataTable);

				/* Add sut buffer column to CSV Table */
				AddPasteColumn(iCol, ref AgendaDataTable);

				/* Convert Table back to CSV data and grid */
				InitializeGrid(_FULL_INIT_, AgendaDataTable.Rows.Count, AgendaDataTable.Columns.Count, AgendaDataTable.Rows.Count, AgendaDataTable.Columns.Count);

				// The rebuilt table replaces CSVdata as a copy, and the grid is then reloaded from
				// it. After that the local table can be disposed without touching the grid's data.
				this.CSVdata.Dispose();
				this.CSVdata = AgendaDataTable.Copy();
				LoadGridFromCSVData(true);
				AgendaDataTable.Dispose();

				if (bDisplayImages)
				{
					AddImageColumns();
				}

				SaveCSVData(this.CSVFileName);
			}
			catch (Exception ex)
			{
				Utilities.CaptureException(ex, "Form_Agenda::Click_toolStripMenuItem_PasteColumn()");
			}
			finally
			{
				// Clearing the flag in finally turns cell change events back on even when a step
				// above throws.
				InternalChange = false;
			}
		}
		/// <summary>
		/// Cut path: snapshot the CSV text, parse it into a table, copy the column into the buffer,
		/// remove it from the table, then rebuild the grid and CSVdata from that table.
		/// </summary>
		void CutColumn(int iCol)
		{
			try
			{
				string sCSVData = CreateCSVString();

				/* Turn off cell change events */
				this.InternalChange = true;

				/* Save old copy of CSV file for undo cut/paste */
				this.CSVFileText_PreColumnCutPasteChange.Add(sCSVData);

				/* Convert CSV String to Table */
				System.Data.DataTable AgendaDataTable = new System.Data.DataTable();
				LoadCVSStringToDataTable(sCSVData, ref AgendaDataTable);

				/* Read cut column into cut buffer */
				CopyColumnToBuffer(iCol, ref AgendaDataTable);

				/* Delete column from buffer */
				DeleteColumn(iCol, ref AgendaDataTable);

				/* Convert Table back to CSV data and grid */
				InitializeGrid(_FULL_INIT_, AgendaDataTable.Rows.Count-1, AgendaDataTable.Columns.Count, AgendaDataTable.Rows.Count-1, AgendaDataTable.Columns.Count);

				this.CSVdata.Dispose();
				this.CSVdata = AgendaDataTable.Copy();
				LoadGridFromCSVData(true);
				AgendaDataTable.Dispose();
			}
			catch (Exception ex)
			{
				Utilities.CaptureException(ex, "Form_Agenda::CutColumn()");
			}
			finally
			{
				this.InternalChange = false;
			}
		}
		/// <summary>
		/// Parses the current CSV into a temporary table only so CopyColumnToBuffer can read the
		/// column. The temporary table is disposed and the grid is left as it was.
		/// </summary>
		void CopyColumn(int iCol)
		{
			try
			{
				string sCSVData = CreateCSVString();

				/* Turn off cell change events */
				this.InternalChange = true;

				/* Convert CSV String to Table */
				System.Data.DataTable AgendaDataTable = new System.Data.DataTable();
				LoadCVSStringToDataTable(sCSVData, ref AgendaDataTable);

				/* Read cut column into cut buffer */
				CopyColumnToBuffer(iCol, ref AgendaDataTable);

				AgendaDataTable.Dispose();
			}
			catch (Exception ex)
			{
				Utilities.CaptureException(ex, "Form_Agenda::CopyColumn()");
			}
			finally
			{
				this.InternalChange = false;
			}
		}
		/// <summary>
		/// Pushes the current CSV text onto the undo list and changes no table or grid data.
		/// </summary>
		void PasteColumn(int iCol)
		{
			try
			{
				string sCSVData = CreateCSVString();

				this.CSVFileText_PreColumnCutPasteChange.Add(sCSVData);

			}
			catch (Exception ex)
			{
				Utilities.CaptureException(ex, "Form_Agenda::PasteColumn()");
			}
		}//PasteColumn
		/// <summary>
		/// Restores the newest snapshot, reloads the grid from that text and then pops the
		/// snapshot, so repeated undos step back one change at a time. With an empty list nothing
		/// happens and nothing is saved.
		/// </summary>
		void Click_toolStripMenuItem_UndoLastCutPasteColumn(object sender, EventArgs e)
		{
			try
			{
				if (this.CSVFileText_PreColumnCutPasteChange.Count > 0)
				{
					/* Turn off cell change events */
					this.InternalChange = true;

					/* Remove Image Columns if present */
					bool bDisplayImages = this.checkBox_DisplayImages.Checked;
					if (bDisplayImages)
					{
						RemoveImageColumns();
					}

					/* Restore the last CSV version before the cut/paste/move */
					this.CSVFileText = this.CSVFileText_PreColumnCutPasteChange.Last<string>();

					/* Show the restored CSV version */
					LoadGridFromCSVString(CSVFileText);

					/* Remove the last CSV version from the stack */
					this.CSVFileText_PreColumnCutPasteChange.RemoveAt(this.CSVFileText_PreColumnCutPasteChange.Count - 1);

					if (bDisplayImages)
					{
						AddImageColumns();
					}

					SaveCSVData(this.CSVFileName);

				}
			}
			catch (Exception ex)
			{
				Utilities.CaptureException(ex, "Form_Agenda::Click_toolStripMenuItem_UndoLastCutPasteColumn()");
			}
		}//Click_toolStripMenuItem_UndoLastCutPasteColumn

		/// <summary>
		/// An index outside the table's columns throws, and the exception is captured and the table
		/// is left unchanged.
		/// </summary>
		private void DeleteColumn(int iCol, ref System.Data.DataTable AgendaDataTable)
		{
			try
			{
				AgendaDataTable.Columns.Remove(AgendaDataTable.Columns[iCol]);
			}
			catch (Exception ex)
			{
				Utilities.CaptureException(ex, "Form_Agenda::DeleteColumn()");
			}
		}
		/// <summary>
		/// Buffer layout: index 0 holds the column Caption, index 1 holds the ColumnName, and index
		/// 2 onward hold the cell values from table row 1 down. AddPasteColumn reads the buffer in
		/// this same order.
		/// </summary>
		private void CopyColumnToBuffer(int iCol, ref System.Data.DataTable AgendaDataTable)
		{
			try
			{
				/* Load Cut Column Data To buffer */
				CSVFileText_ColumnCutBuffer.Clear();
				CSVFileText_ColumnCutBuffer.Add(AgendaDataTable.Columns[iCol].Caption.ToString());
				CSVFileText_ColumnCutBuffer.Add(AgendaDataTable.Columns[iCol].ColumnName.ToString());
				int i;
				for (i = 0; i < AgendaDataTable.Rows.Count; i++)
				{
					// Row 0 of the table is the first header record that LoadCVSStringToDataTable
					// adds as data, and its value is already stored as the Caption at index 0.
					if (i > 0) // Skip the contructed column header
					{
						CSVFileText_ColumnCutBuffer.Add(AgendaDataTable.Rows[i].ItemArray[iCol].ToString());
					}
				}
			}
			catch (Exception ex)
			{
				Utilities.CaptureException(ex, "Form_Agenda::CopyColumnToBuffer()");
			}
		}
		/// <summary>
		/// Parses comma-separated text with quoted fields. Lines that start with "#" are skipped as
		/// comments. The first two records describe the columns, and every later record becomes one
		/// row.
		/// </summary>
		private void LoadCVSStringToDataTable(string sCSVString, ref System.Data.DataTable agendaDataTable)
		{
			try
			{
				TextFieldParser myReader = new TextFieldParser(new MemoryStream(System.Text.Encoding.UTF8.GetBytes(sCSVString)));
				agendaDataTable.Dispose();
				myReader.SetDelimiters(new string[] { "," });
				myReader.HasFieldsEnclosedInQuotes = true;
				myReader.CommentTokens = new string[] { "#" };

				// The first record sets each column's Caption and the second sets its ColumnName.
				// The column count comes from the first record, so each later record needs no more
				// fields than that.
				string[] names = myReader.ReadFields();
				string[] captions = myReader.ReadFields();
				int c;
				for (c = 0; c < names.Count(); c++)
				{
					System.Data.DataColumn column = new System.Data.DataColumn();
					column.ColumnName = captions[c];
					column.Caption = names[c];
					column.AllowDBNull = true;
					agendaDataTable.Columns.Add(column);
				}

				// The first header record is also added as data row 0, which is why the buffer
				// code treats row 0 as header text.
				agendaDataTable.Rows.Add(names);

				while (!myReader.EndOfData)
				{
					var fieldRead = myReader.ReadFields();
					for (int i = 0; i < fieldRead.Length; ++i)
					{
						// Empty fields are stored as null, and columns allow null, so blank cells
						// go into the table as nulls instead of empty strings.
						if (fieldRead[i] == "")
						{
							fieldRead[i] = null;
						}
					}
					agendaDataTable.Rows.Add(fieldRead);
				}
			}
			catch (Exception ex)
			{
				Utilities.CaptureException(ex, "Form_Agenda::LoadCVSStringToDataTable()");
			}
		}
		/// <summary>
		/// Inserts the buffered column at iCol + 1, just right of the current column, and then
		/// rebuilds, saves and snapshots the same way the insert-paste handler does.
		/// </summary>
		void Click_toolStripMenuItem_AddPasteColumn(object sender, EventArgs e)
		{
			try
			{
				bool bDisplayImages = this.checkBox_DisplayImages.Checked;
				if (bDisplayImages)
				{
					RemoveImageColumns();
				}

				int iCol = this.dataGridView_Agenda_Display.CurrentCell.ColumnIndex; // Current Column
				string sCSVData = CreateCSVString();

				/* Turn off cell change events */
				InternalChange = true;

				/* Save old copy of CSV file for undo cut/paste */
				CSVFileText_PreColumnCutPasteChange.Add(sCSVData);

				/* Convert CSV String to Table */
				System.Data.DataTable AgendaDataTable = new System.Data.DataTable();
				LoadCVSStringToDataTable(sCSVData, ref AgendaDataTable);

				/* Add sut buffer column to CSV Table */
				AddPasteColumn(iCol + 1, ref AgendaDataTable);

				/* Convert Table back to CSV data and grid */
				InitializeGrid(_FULL_INIT_, AgendaDataTable.Rows.Count - 1, AgendaDataTable.Columns.Count, AgendaDataTable.Rows.Count - 1, AgendaDataTable.Columns.Count);

				this.CSVdata.Dispose();
				this.CSVdata = AgendaDataTable.Copy();
				LoadGridFromCSVData(true);
				AgendaDataTable.Dispose();

				if (bDisplayImages)
				{
					AddImageColumns();
				}

				SaveCSVData(this.CSVFileName);
			}
			catch (Exception ex)
			{
				Utilities.CaptureException(ex, "Form_Agenda::Click_toolStripMenuItem_AddPasteColumn()");
			}
			finally
			{
				InternalChange = false;
			}
		}
		/// <summary>
		/// Nothing is added while the buffer is empty. Otherwise a new column is placed at iCol,
		/// and buffer entry 0 goes into row 0, entry 2 into row 1, entry 3 into row 2, and so on.
		/// Entries beyond the table's last row are dropped.
		/// </summary>
		private void AddPasteColumn(int iCol, ref System.Data.DataTable agendaDataTable)
		{
			try
			{
				/* Assumes something in the cut buffer, or the columns are empty */
				if (CSVFileText_ColumnCutBuffer.Count > 0)
				{
					/* Add a new column */
					agendaDataTable.Columns.Add().SetOrdinal(iCol);

					/* Set the header fields */
					agendaDataTable.Columns[iCol].ColumnName = ReturnUniqueColumnName(CSVFileText_ColumnCutBuffer[1].ToString(), agendaDataTable);
					// ColumnName is made unique first because a DataTable rejects two columns with
					// the same name.
					agendaDataTable.Columns[iCol].Caption = CSVFileText_ColumnCutBuffer[0].ToString();

					// r is the table row index, and it only advances for buffer entries that are
					// written. This keeps entry i (with i >= 2) lined up with row i - 1.
					int r = 0;
					string[] RowData = new string[agendaDataTable.Columns.Count];

					/* Copy the rows with added column into table */
					for (int i = 0; i < CSVFileText_ColumnCutBuffer.Count; i++)
					{
						if (i != 1) // Skip the ADF tag name which is col[1]
						{
							if (r < agendaDataTable.Rows.Count)
							{
								int c;
								for (c = 0; c < agendaDataTable.Columns.Count; c++)
								{
									// Each row's ItemArray is rebuilt from its string values with
									// the pasted value in the new column, because a whole
									// ItemArray has to be assigned back for the row to change.
									RowData[c] = agendaDataTable.Rows[r].ItemArray[c].ToString();
								}
								RowData[iCol] = CSVFileText_ColumnCutBuffer[i];
								agendaDataTable.Rows[r].ItemArray = RowData;
							}
							r++;
						}
					}
				}
			}
			catch (Exception ex)
			{
				Utilities.CaptureException(ex, "Form_Agenda::AddPasteColumn()");
			}
		}//Form_Agenda::AddPasteColumn

		/// <summary>
		/// When the name is already taken, it becomes "{n} ({field})", where n counts up from the
		/// column count. Example: with 5 columns and "Title (7)" already present, the result is "5
		/// (7)", or "6 (7)" if "5 (7)" also exists.
		/// </summary>
		private string ReturnUniqueColumnName(string sColumnName_ADField, System.Data.DataTable agendaDataTable)
		{
			string sNewColumnName = sColumnName_ADField;

			try
			{
				int iMax = agendaDataTable.Columns.Count - 1;
				int i;

				for (i = 0; i < agendaDataTable.Columns.Count; i++)
				{
					if (agendaDataTable.Columns[i].ColumnName == sNewColumnName)
					{
						string sADField = GetADFieldNumberFromTag(sColumnName_ADField);
						iMax++;
						sNewColumnName = string.Format("{0} ({1})", iMax, sADField);
						// Setting i to -1 restarts the scan so every candidate name is checked
						// against all columns.
						i = -1;
					}
				}
			}
			catch (Exception ex)
			{
				Utilities.CaptureException(ex, "Form_Agenda::ReturnUniqueColumnName()");
			}

			return sNewColumnName;
		}
		/// <summary>
		/// Returns the text between the first "(" and the first ")", for example "12" from "Title
		/// (12)". It returns an empty result when either bracket is missing.
		/// </summary>
		private string GetADFieldNumberFromTag(string sColumnName_ADField)
		{
			string sADField = "";

			try
			{
				int b = sColumnName_ADField.IndexOf('(');
				int e = sColumnName_ADField.IndexOf(')');

				if ((b >= 0) && (e >= 2))
				{
					sADField = sColumnName_ADField.Substring(b + 1, e - b - 1);
				}
			}
			catch (Exception ex)
			{
				Utilities.CaptureException(ex, "Form_Agenda::GetADFieldNumberFromTag()");
			}

			return sADField;
		}

		/// <summary>
		/// Returns false only when there is no current cell. A null value is replaced with an empty
		/// bitmap in image cells or with Blank in other cells, and Tag and ToolTipText are reset to
		/// Blank as well.
		/// </summary>
		private bool VerifyCurrentCell()
		{
			bool ok = true;

			try
			{
				if (dataGridView_Agenda_Display.CurrentCell == null)
				{
					ok = false;
				}
				else if (dataGridView_Agenda_Display.CurrentCell.Value == null)
				{
					if (IsImageCell(this.dataGridView_Agenda_Display.CurrentCell.RowIndex, this.dataGridView_Agenda_Display.CurrentCell.ColumnIndex))
					{
						dataGridView_Agenda_Display.CurrentCell.Value = newEmptyBitmap();
					}
					else
					{
						dataGridView_Agenda_Display.CurrentCell.Value = Blank;
					}
					dataGridView_Agenda_Display.CurrentCell.Tag = Blank;
					dataGridView_Agenda_Display.CurrentCell.ToolTipText = Blank;
				}
			}
			catch (Exception ex)
			{
				Utilities.CaptureException(ex, "Form_Agenda::VerifyCurrentCell()");
			}

			return ok;
		}
		/// <summary>
		/// Replaces each CRLF pair with the %NL% marker, while a lone "\n" is left as it is. On
		/// null input the Replace call throws, the exception is captured, and null is returned.
		/// </summary>
		private string TransformNewLine(string szADFData)
		{
			string szNewData = szADFData;

			try
			{
				szNewData = szADFData.Replace("\r\n", "%NL%");
			}
			catch (Exception ex)
			{
				Utilities.CaptureException(ex, "Form_Agenda::TransformNewLine()");
			}

			return szNewData;
		}


		/// <summary>
		/// Checks the cell's runtime type name. Indexes past the end return false, and a negative
		/// index throws inside the try and also returns false.
		/// </summary>
		bool IsImageCell(int iRow, int iCol)
		{
			bool bImageCell = false;

			try
			{
				if ((iRow < dataGridView_Agenda_Display.Rows.Count) && (iCol < dataGridView_Agenda_Display.Columns.Count) && (dataGridView_Agenda_Display.Rows[iRow].Cells[iCol].GetType().ToString() == "System.Windows.Forms.DataGridViewImageCell"))
				{
					bImageCell = true;
				}
			}
			catch (Exception ex)
			{
				Utilities.CaptureException(ex, "Form_Agenda::IsImageCell()");
			}

			return bImageCell;
		}//Form_Agenda::IsImageCell
		/// <summary>
		/// Compares the column's runtime type name with DataGridViewImageColumn. An index out of
		/// range is captured and returns false.
		/// </summary>
		bool IsImageColumn(int iColIndex)
		{
			bool bImageColumn = false;

			try
			{
				if (dataGridView_Agenda_Display.Columns[iColIndex].GetType().ToString() == "System.Windows.Forms.DataGridViewImageColumn")
				{
					bImageColumn = true;
				}
			}
			catch (Exception ex)
			{
				Utilities.CaptureException(ex, "Form_Agenda::IsImageColumn()");
			}

			return bImageColumn;
		}//Form_Agenda::IsImageColumn
		/// <summary>
		/// For the current row, each non-image column whose tag holds a numeric field number is
		/// read from the device, and the reply is passed to SetCellColor for that cell. The file is
		/// saved after the connection is closed.
		/// </summary>
		void Click_toolStripMenuItem_LoadRowWithCurrentADContents(object sender, EventArgs e)
		{
			try
			{
				bool lstatus = Devices.ConnectToBridarixTV(Devices.BridarixTVIP);
				if (lstatus)
				{
					if (dataGridView_Agenda_Display.CurrentCell != null)
					{
						int iRow = dataGridView_Agenda_Display.CurrentCell.RowIndex;

						for (int iCol = 0; iCol < dataGridView_Agenda_Display.ColumnCount; iCol++)
						{
							if (!IsImageColumn(iCol))
							{
								int iADF = GetADFFromColumn(iCol);
								if (iADF == -1)
								{
									continue;
								}
								// With field number 12, the command string sent is "\AU\12\\".
								string sCommand = string.Format("\\AU\\{0}\\\\", iADF);
								Devices.LclEthernetIO.SendText(sCommand);
								// Waits 20 ms before reading, and then reads only the bytes that
								// are already available, so a slower reply may arrive only partly.
								Thread.Sleep(20);
								int iAvailable = Devices.LclEthernetIO.Available();
								string sADData = Devices.LclEthernetIO.GetStringFromChyTV2(iAvailable);
								if (sADData != null)
								{
									sADData = sADData.Trim();
									// Strips whitespace and then trailing or leading NUL
									// characters from the reply.
									sADData = sADData.Trim(new Char[] { Convert.ToChar('\0') });
									string szADFData = sADData;
									SetCellColor(szADFData, iRow, iCol);
								}
							}
						}
					}
					// Setting the connection to null after disconnecting stops the finally block
					// from disconnecting it a second time.
					Devices.LclEthernetIO.DisConnect();
					Devices.LclEthernetIO = null;

					SaveCSVData(this.CSVFileName);
				}
				else
				{
					// When the connection fails, the error is logged as a new exception and shown
					// to the user, and the file is not saved.
					Exception ex = new Exception(string.Format("Cannot connect to BridarixTV Device:{0}", Devices.BridarixTVIP));
					Utilities.CaptureException(ex, "Form_Agenda::Click_toolStripMenuItem_LoadRowWithCurrentADContents()");
					MessageBox.Show(this, ex.Message, "Cannot Connect", MessageBoxButtons.OK);
				}
			}
			catch (Exception ex)
			{
				Utilities.CaptureException(ex, "Form_Agenda::Click_toolStripMenuItem_LoadRowWithCurrentADContents()");
			}
			finally
			{
				// Closes the connection if an exception skipped the normal disconnect above.
				if (Devices.LclEthernetIO != null)
				{
					Devices.LclEthernetIO.DisConnect();
					Devices.LclEthernetIO = null;
				}
			}
		}
		/// <summary>
		/// Reads the number between the first "(" and ")" of the column Tag and returns -1 when the
		/// tag has none or the text is not numeric. A null Tag throws, the exception is captured,
		/// and -1 is returned.
		/// </summary>
		private int GetADFFromColumn(int iCol)
		{
			int iADF = -1;

			try
			{
				string sColTag = dataGridView_Agenda_Display.Columns[iCol].Tag.ToString();

				if (sColTag.Length > 0)
				{
					int b = sColTag.IndexOf('(');
					int e = sColTag.IndexOf(')');

					if ((b >= 0) && (e >= 2))
					{
						if (!int.TryParse(sColTag.Substring(b + 1, e - b - 1), out iADF))
						{
							// If ADF number is not ennumeric, block update
							iADF = -1;
						}
					}
				}
			}
			catch (Exception ex)
			{
				Utilities.CaptureException(ex, "Form_Agenda::GetADFFromColumn()");
			}

			return iADF;
		}//Form_Agenda::GetADFFromColumn
		/// <summary>
		/// Keeps the array, serialises it into settings and then persists the settings. The order
		/// matters, because saving first would write the old string.
		/// </summary>
		void SaveCustomColors(int[] customColors)
		{
			try
			{
				CustomColors = customColors;

				this.Settings.Agenda_CustomColorsString = CreateCustomColorString(customColors);

				this.Settings.SaveChyTVTools_Settings();
			}
			catch (Exception ex)
			{
				Utilities.CaptureException(ex, "Form_Agenda::SaveCustomColors()");
			}
		}//Form_Agenda::SaveCustomColors

		/// <summary>
		/// Joins the values with commas and trims the trailing comma, and it also writes the result
		/// into settings.
		/// </summary>
		string CreateCustomColorString(int[] customColors)
		{
			string ccString = "";

			try
			{
				int iMax = customColors.Length;
				int i;
				for (i = 0; i < customColors.Length; i++)
				{
					ccString += customColors[i].ToString() + ",";
				}
				if (i < 16)
				{
					for (i = 0; i < 16; i++)
					{
						ccString += "0,";
					}
				}
				ccString = ccString.TrimEnd(new char[] { ',' });
				this.Settings.Agenda_CustomColorsString = ccString;
			}
			catch (Exception ex)
			{
				Utilities.CaptureException(ex, "Form_Agenda::CreateCustomColorString()");
			}

			return ccString;
		}//Form_Agenda::CreateCustomColorString

		/// <summary>
		/// Fills the existing CustomColors array in place. Entries that are not numeric become 0,
		/// values past the array length are ignored, slots left over become 0, and a null settings
		/// string zeroes every slot.
		/// </summary>
		private void LoadCustomColorsFromSettings()
		{
			try
			{
				if (this.Settings.Agenda_CustomColorsString != null)
				{
					int iCCIndex = 0;
					foreach (string sCC in this.Settings.Agenda_CustomColorsString.Split(',').ToArray())
					{
						this.CustomColors[iCCIndex] = 0;
						int iCC = 0;
						if (int.TryParse(sCC, out iCC))
						{
							this.CustomColors[iCCIndex] = iCC;
						}
						iCCIndex++;
						if (iCCIndex >= this.CustomColors.Length)
						{
							break;
						}
					}
					if (iCCIndex < this.CustomColors.Length)
					{
						for (; iCCIndex < this.CustomColors.Length; iCCIndex++)
						{
							this.CustomColors[iCCIndex] = 0;
						}
					}
				}
				else
				{
					for (int i = 0; i < this.CustomColors.Length; i++)
					{
						this.CustomColors[i] = 0;
					}
				}
			}
			catch (Exception ex)
			{
				Utilities.CaptureException(ex, "Form_Agenda::LoadCustomColorsFromSettings()");
			}
		}//Form_Agenda::LoadCustomColorsFromSettings()
		/// <summary>
		/// Opens the colour dialog for the current cell and, on OK with a colour chosen, writes a
		/// new colour prefix on every approved cell in that column. The snapshot goes on
		/// CSVFileText_PreRowColumnChange before the dialog, so it is pushed even when the dialog
		/// is cancelled.
		/// </summary>
		void Click_toolStripMenuItem_ChangeColumnColor(object sender, EventArgs e)
		{
			/*	TextColor Codes: [FaceColorHexCode,EdgeColorHexCode]
				Turn on TextColor: %CO%
			*/

			try
			{
				if ((dataGridView_Agenda_Display.CurrentCell != null) && (dataGridView_Agenda_Display.CurrentCell.Value != null))
				{
					/* Save old copy of CSV file for undo cut/paste */
					CSVFileText_PreRowColumnChange.Add(CreateCSVString());

					// The Value is read here only for the null check above, because the colour
					// code is taken from the cell's Tag.
					string sADF_Data = dataGridView_Agenda_Display.CurrentCell.Value.ToString();

					Color cLastFaceColor;
					cLastFaceColor = new Color();
					int iRow = dataGridView_Agenda_Display.CurrentCell.RowIndex;
					int iCol = dataGridView_Agenda_Display.CurrentCell.ColumnIndex;
					string sADF_Text = dataGridView_Agenda_Display.Rows[iRow].Cells[iCol].Tag.ToString();
					string sADF_Text_NoColor = sADF_Text;
					if (TextColorChange(ref sADF_Text, ref cLastFaceColor))
					{
						// The prefix "%CO%[RRGGBB,RRGGBB]" is 4 + 1 + 6 + 1 + 6 + 1 = 19
						// characters long, so Substring(19) leaves the text that follows it.
						sADF_Text_NoColor = sADF_Text.Substring(19);
					}

					FormSelectFontColor ColorDlg = new FormSelectFontColor(this.CustomColors, "Agenda");

					if (TextColorChange(ref sADF_Text, ref cLastFaceColor))
					{
						sADF_Text_NoColor = sADF_Text.Substring(19);

						// Within that prefix, the face colour takes characters 5 to 10 and the
						// edge colour takes characters 12 to 17.
						string szFaceColor = sADF_Text.Substring(5, 6);
						string szEdgeColor = sADF_Text.Substring(12, 6);
						ColorDlg.textBox_FormSelectFontColor_FaceColor.BackColor = GetSystemDrawingColorFromHexString(szFaceColor);
						ColorDlg.textBox_FormSelectFontColor_EdgeColor.BackColor = GetSystemDrawingColorFromHexString(szEdgeColor);
						ColorDlg.label_FormSelectFontColor_FaceColor.Text = ColorDlg.textBox_FormSelectFontColor_FaceColor.BackColor.ToString();
						ColorDlg.label_FormSelectFontColor_EdgeColor.Text = ColorDlg.textBox_FormSelectFontColor_EdgeColor.BackColor.ToString();
					}
					else
					{
						ColorDlg.textBox_FormSelectFontColor_FaceColor.BackColor = Color.Black;
						ColorDlg.textBox_FormSelectFontColor_EdgeColor.BackColor = Color.Black;
						ColorDlg.label_FormSelectFontColor_FaceColor.Text = "";
						ColorDlg.label_FormSelectFontColor_EdgeColor.Text = "";
					}
					DialogResult result = ColorDlg.ShowDialog();
					// Custom colours are saved whatever the dialog result, so colours defined in a
					// cancelled dialog are also kept.
					SaveCustomColors(ColorDlg.CustomColors);
					if (result == DialogResult.OK)
					{
						int iFR = ColorDlg.textBox_FormSelectFontColor_FaceColor.BackColor.R;
						int iFG = ColorDlg.textBox_FormSelectFontColor_FaceColor.BackColor.G;
						int iFB = ColorDlg.textBox_FormSelectFontColor_FaceColor.BackColor.B;
						int iER = ColorDlg.textBox_FormSelectFontColor_EdgeColor.BackColor.R;
						int iEG = ColorDlg.textBox_FormSelectFontColor_EdgeColor.BackColor.G;
						int iEB = ColorDlg.textBox_FormSelectFontColor_EdgeColor.BackColor.B;
						string sFaceColorCode = string.Format("{0}{1}{2}", iFR.ToString("X2"), iFG.ToString("X2"), iFB.ToString("X2"));
						string sEdgeColorCode = string.Format("{0}{1}{2}", iER.ToString("X2"), iEG.ToString("X2"), iEB.ToString("X2"));
						// Builds the prefix from the two colours as upper-case two-digit hex. For
						// example, red face and black edge give "%CO%[FF0000,000000]".
						string sTextColorCode = string.Format("%CO%[{0},{1}]", sFaceColorCode, sEdgeColorCode);

						if (ColorDlg.ColorSelected)
						{
							// Any existing prefix on a cell is removed before the new one is
							// added, so prefixes never pile up. Cells that OKForColorChange
							// rejects are skipped.
							for (iRow = 0; iRow < dataGridView_Agenda_Display.RowCount; iRow++)
							{
								sADF_Text = dataGridView_Agenda_Display.Rows[iRow].Cells[iCol].Tag.ToString();
								sADF_Text_NoColor = sADF_Text;
								if (OKForColorChange(dataGridView_Agenda_Display.Rows[iRow].Cells[iCol]))
								{
									if (TextColorChange(ref sADF_Text, ref cLastFaceColor))
									{
										sADF_Text_NoColor = sADF_Text.Substring(19);
									}
									sADF_Data = sTextColorCode + sADF_Text_NoColor;
									dataGridView_Agenda_Display.Rows[iRow].Cells[iCol].Tag = sADF_Data;
									dataGridView_Agenda_Display.Rows[iRow].Cells[iCol].ToolTipText = sADF_Data;
									SetCellColor(sADF_Data, iRow, iCol);
								}
							}
						}

						dataGridView_Agenda_Display.Invalidate();

						SaveCSVData(this.CSVFileName);
					}
				}
			}
			catch (Exception ex)
			{
				Utilities.CaptureException(ex, "Form_Agenda::Click_toolStripMenuItem_ChangeColumnColor()");
			}
		}//Form_Agenda::Click_toolStripMenuItem_ChangeColumnColor
		/// <summary>
		/// Copies TextDirectory plus the file name to the same path with ".bak" added. Only the
		/// file name part of the argument is used.
		/// </summary>
		void CreateBackupOfLoadedFile(string sCSVFileName)
		{
			try
			{
				string sFileName = TextDirectory + Path.GetFileName(sCSVFileName);
				string sBakFileName = sFileName + ".bak";

				// An old backup is deleted first because File.Copy without an overwrite flag
				// throws when the target already exists.
				if (File.Exists(sBakFileName))
				{
					File.Delete(sBakFileName);
				}

				File.Copy(sFileName, sBakFileName);

			}
			catch (Exception ex)
			{
				Utilities.CaptureException(ex, "Form_Agenda::" + MethodInfo.GetCurrentMethod().Name);
			}
		}//Form_Agenda::CreateBackupOfLoadedFile
		/// <summary>
		/// Returns true unless a backup exists and Utilities.FileCompare reports that it matches
		/// the file. A missing backup or any exception counts as changed.
		/// </summary>
		bool HasCSVFileChanged(string sCSVFileName)
		{
			bool bCSVFileChanged = true;

			try
			{
				string sFileRootName = Path.GetFileNameWithoutExtension(sCSVFileName);
				string sExtension = Path.GetExtension(sCSVFileName);
				if (sFileRootName.Length > 0)
				{
					// The extension is forced to .csv, so "agenda.txt" is checked as TextDirectory
					// + "agenda.csv" against "agenda.csv.bak".
					sFileRootName = sFileRootName + ".csv";
					string sFileName = TextDirectory + Path.GetFileName(sFileRootName);
					string sBakFileName = sFileName + ".bak";

					if (File.Exists(sBakFileName))
					{
						if (Utilities.FileCompare(sFileName, sBakFileName))
						{
							bCSVFileChanged = false;
						}
					}
				}
			}
			catch (Exception ex)
			{
				Utilities.CaptureException(ex, "Form_Agenda::" + MethodInfo.GetCurrentMethod().Name);
			}

			return bCSVFileChanged;
		}//Form_Agenda::HasCSVFileChanged
		/// <summary>
		/// Deletes the backup of the named file after the same .csv renaming. The "&lt;new&gt;"
		/// name is skipped.
		/// </summary>
		void RemoveCSVBackup(string sCSVFileName)
		{
			try
			{
				if (sCSVFileName != "<new>")
				{
					string sFileRootName = Path.GetFileNameWithoutExtension(sCSVFileName);
					string sExtension = Path.GetExtension(sCSVFileName);
					if (sFileRootName.Length > 0)
					{
						sFileRootName = sFileRootName + ".csv";
						string sFileName = TextDirectory + Path.GetFileName(sFileRootName);
						string sBakFileName = sFileName + ".bak";

						if (File.Exists(sBakFileName))
						{
							File.Delete(sBakFileName);
						}
					}
				}
			}
			catch (Exception ex)
			{
				Utilities.CaptureException(ex, "Form_Agenda::" + MethodInfo.GetCurrentMethod().Name);
			}
		}//Form_Agenda::RemoveCSVBackup
		/// <summary>
		/// Puts the .bak file back in place of the CSV file in TextDirectory, after the same .csv
		/// renaming.
		/// </summary>
		void RestoreCSVBackup(string sCSVFileName)
		{
			try
			{
				string sFileRootName = Path.GetFileNameWithoutExtension(sCSVFileName);
				string sExtension = Path.GetExtension(sCSVFileName);
				if (sFileRootName.Length > 0)
				{
					sFileRootName = sFileRootName + ".csv";
					string sFileName = TextDirectory + Path.GetFileName(sFileRootName);
					string sBakFileName = sFileName + ".bak";

					// The current file is deleted before the move, because File.Move fails when
					// the target exists. If no .bak exists, the file is left as it is.
					if (File.Exists(sBakFileName))
					{
						File.Delete(sFileName);
						File.Move(sBakFileName, sFileName);
					}
				}
			}
			catch (Exception ex)
			{
				Utilities.CaptureException(ex, "Form_Agenda::" + MethodInfo.GetCurrentMethod().Name);
			}
		}//Form_Agenda::RestoreCSVBackup
		/// <summary>
		/// Only acts while editing is on. The flag is cleared first, then the data is saved, the
		/// status text is cleared and any open cell edit is ended.
		/// </summary>
		void turnOffEditing()
		{
			// Save the results under the CSV file
			try
			{
				if (EditFields)
				{
					EditFields = false;
					SaveCSVData(this.CSVFileName);
					this.label_Status.Text = "";
					this.dataGridView_Agenda_Display.EndEdit(); // End the current edit if there is one
				}
			}
			catch (Exception ex)
			{
				Utilities.CaptureException(ex, "Form_Agenda::" + MethodInfo.GetCurrentMethod().Name);
			}
		}//Form_Agenda::turnOffEditing
		/// <summary>
		/// BeginEdit(false) opens the current cell's editor without selecting all of its text.
		/// </summary>
		void turnOnEditing()
		{
			try
			{
				EditFields = true;
				this.label_Status.Text = EditActive;
				this.dataGridView_Agenda_Display.BeginEdit(false); // Put the editor in edit mode
			}
			catch (Exception ex)
			{
				Utilities.CaptureException(ex, "Form_Agenda::" + MethodInfo.GetCurrentMethod().Name);
			}
		}//Form_Agenda::turnOnEditing

		void SortCompare_dataGridView_Agenda_Display(object sender, DataGridViewSortCompareEventArgs e)
		{
		}//Form_Agenda::SortCompare_dataGridView_Agenda_Display

		/// <summary>
		/// Returns the first non-blank row in X and the last in Y, where a row is blank when every
		/// cell value is null or whitespace. When all rows are blank, X is 0 and Y is the last row.
		/// With no rows, X is 0 and Y is -1.
		/// </summary>
		Point FindFirstAndLastNonBlankRow()
		{
			Point p = new Point(-1, -1);

			try
			{
				bool bNonBlank = false;
				int r = dataGridView_Agenda_Display.RowCount - 1;
				for (; r >= 0; r--)
				{
					foreach (DataGridViewCell c in dataGridView_Agenda_Display.Rows[r].Cells)
					{
						if ((c.Value != null) && (c.Value.ToString().Trim().Length > 0))
						{
							bNonBlank = true;
							break;
						}
					}

					if (bNonBlank)
						break;
				}

				// When no non-blank row is found, Y falls back to the last row index.
				if (r == -1)
					r = dataGridView_Agenda_Display.RowCount - 1;

				p.Y = r;

				bNonBlank = false;
				for (r = 0; r < dataGridView_Agenda_Display.RowCount; r++)
				{
					foreach (DataGridViewCell c in dataGridView_Agenda_Display.Rows[r].Cells)
					{
						if ((c.Value != null) && (c.Value.ToString().Trim().Length > 0))
						{
							bNonBlank = true;
							break;
						}
					}

					if (bNonBlank)
						break;
				}

				// When no non-blank row is found, X falls back to 0.
				if (r == dataGridView_Agenda_Display.RowCount)
					r = 0;

				p.X = r;

			}
			catch (Exception ex)
			{
				Utilities.CaptureException(ex, "Form_Agenda::" + MethodInfo.GetCurrentMethod().Name);
			}

			return p;
		}//Form_Agenda::FindFirstAndLastNonBlankRow

		/// <summary>
		/// Sorts only rows X to Y from FindFirstAndLastNonBlankRow in a temporary grid. Blank rows
		/// before or after that span stay in place, and blank rows inside it are sorted along with
		/// the rest. For example, with rows 0 and 1 blank and data in rows 2 to 5, only rows 2 to 5
		/// are reordered.
		/// </summary>
		void SortColumn(DataGridViewCellMouseEventArgs e)
		{
			try
			{
				int r = 0;
				NonBlankBoundaries_dataGridView_Agenda_Display = FindFirstAndLastNonBlankRow();
				DataGridView MyDataGridView = new DataGridView();

				// The temporary grid gets the first ADCols columns with the same Tag and
				// ToolTipText. The clicked column index must be below ADCols.
				for (int c = 0; c < ADCols; c++)
				{
					string sHeaderText = string.Format("{0}", c + 1);
					string sName = string.Format("AD-{0}", c + 1);
					MyDataGridView.Columns.Add(sName, sHeaderText);
					MyDataGridView.Columns[c].Tag = dataGridView_Agenda_Display.Columns[c].Tag;
					MyDataGridView.Columns[c].ToolTipText = dataGridView_Agenda_Display.Columns[c].ToolTipText;
				}//for

				for (r = NonBlankBoundaries_dataGridView_Agenda_Display.X; r <= NonBlankBoundaries_dataGridView_Agenda_Display.Y; r++)
				{
					DataGridViewRow MyRow = (DataGridViewRow)dataGridView_Agenda_Display.Rows[r].Clone();

					for (int c = 0; c < ADCols; c++)
					{
						MyRow.Cells[c] = (DataGridViewCell)dataGridView_Agenda_Display.Rows[r].Cells[c].Clone();
						MyRow.Cells[c].Value = dataGridView_Agenda_Display.Rows[r].Cells[c].Value;
						MyRow.Cells[c].Tag = dataGridView_Agenda_Display.Rows[r].Cells[c].Tag;
						MyRow.Cells[c].ToolTipText = dataGridView_Agenda_Display.Rows[r].Cells[c].ToolTipText;
					}//for
					MyDataGridView.Rows.Add(MyRow);
				}//for

				// The header glyph decides the direction: after Ascending the sort is Descending,
				// and from None or Descending it is Ascending. The glyph is updated to match.
				if (dataGridView_Agenda_Display.Columns[e.ColumnIndex].HeaderCell.SortGlyphDirection == SortOrder.Ascending)
				{
					MyDataGridView.Sort(MyDataGridView.Columns[e.ColumnIndex], ListSortDirection.Descending);
					dataGridView_Agenda_Display.Columns[e.ColumnIndex].HeaderCell.SortGlyphDirection = SortOrder.Descending;
				}
				else
				{
					MyDataGridView.Sort(MyDataGridView.Columns[e.ColumnIndex], ListSortDirection.Ascending);
					dataGridView_Agenda_Display.Columns[e.ColumnIndex].HeaderCell.SortGlyphDirection = SortOrder.Ascending;
				}

				// Sorted rows are written back in order starting at row X, so the row count of the
				// span is unchanged.
				r = NonBlankBoundaries_dataGridView_Agenda_Display.X;
				foreach (DataGridViewRow MyRow in MyDataGridView.Rows)
				{
					// The placeholder new row is not written back, and the rows that are written
					// back start at the first row of the sorted span.
					if (!MyRow.IsNewRow)
					{
						for (int c = 0; c < ADCols; c++)
						{
							dataGridView_Agenda_Display.Rows[r].Cells[c].Dispose();
							dataGridView_Agenda_Display.Rows[r].Cells[c] = (DataGridViewCell)MyRow.Cells[c].Clone();
							dataGridView_Agenda_Display.Rows[r].Cells[c].Value = MyRow.Cells[c].Value;
							dataGridView_Agenda_Display.Rows[r].Cells[c].Tag = MyRow.Cells[c].Tag;
							dataGridView_Agenda_Display.Rows[r].Cells[c].ToolTipText = MyRow.Cells[c].ToolTipText;
						}//for
						r++;
					}
				}//foreach
				MyDataGridView.Dispose();

			}
			catch (Exception ex)
			{
				Utilities.CaptureException(ex, "Form_Agenda::" + MethodInfo.GetCurrentMethod().Name);
			}
		}//Form_Agenda::SortColumn

		private void label_ReadingStatus_Paint(object sender, PaintEventArgs e)
		{
		}

		/// <summary>
		/// An empty message clears the label. Otherwise the label's font is rebuilt in the same
		/// family at the size Utilities.GetFontSize returns for the message.
		/// </summary>
		void Display_label_ReadingStatus(string sMsg)
		{
			// check to see if we are to clear the label first
			try
			{
				if (sMsg.Length == 0)
				{
					this.label_ReadingStatus.Text = "";
					return;
				}

				float MaxFontSize = Utilities.GetFontSize(this.label_ReadingStatus, sMsg, 14, 0, 1.0F, 1000.0F);

				this.label_ReadingStatus.Font = new Font(this.label_ReadingStatus.Font.FontFamily, MaxFontSize);
				this.label_ReadingStatus.Text = sMsg;
			}
			catch (Exception ex)
			{
				Utilities.CaptureException(ex, "Form_Agenda::" + MethodInfo.GetCurrentMethod().Name);
			}
		}

		/// <summary>
		/// Builds a new CSV file from the first selected page only, and does nothing when no page
		/// is selected.
		/// </summary>
		void Click_createAgendacsvFileToolStripMenuItem(object sender, EventArgs e)
		{
			try
			{
				if (listBoxChyTVPages_Displayed.SelectedItems.Count > 0)
				{
					CreateNewCSVFileFromChyTVPage(listBoxChyTVPages_Displayed.SelectedItems[0].ToString());
				}
			}
			catch (Exception ex)
			{
				Utilities.CaptureException(ex, "Form_Agenda::" + MethodInfo.GetCurrentMethod().Name);
			}
		}
	}
}
