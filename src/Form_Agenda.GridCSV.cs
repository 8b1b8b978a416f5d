/*
 * Builds and resizes the agenda grid, moves agenda data between CSV text and the grid, and handles
 * the form's keyboard shortcuts. InitializeGrid shapes the grid first. LoadCSVFileIntoGrid and
 * LoadGridFromCSVString each hand a TextFieldParser to LoadDataTableFromTextFieldParser, and
 * LoadGridFromCSVData copies the resulting CSVdata table into the already-sized grid. Cells filled
 * through SetCellColor keep their raw CSV text in Tag and ToolTipText while Value holds what is
 * displayed, and CreateCSVString writes the Tag text back out, so color markers and TagNuLl values
 * survive a round trip. The key handlers build a page number digit by digit and read pages through
 * the two ReadBridarixTVPage_Agenda overloads, with EditFields deciding whether keys drive page
 * entry or cell editing.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using System.Data;
using Microsoft.VisualBasic.FileIO;
using System.Globalization;
using System.Text;
using Drawing = System.Drawing;

namespace JalmeMex
{
    public partial class Form_Agenda : Form
    {
        /// <summary>
        /// Shapes the grid to iADRows by iADCols. _FULL_INIT_ clears and rebuilds every column and
        /// row, while _PARTIAL_INIT_ adds or removes only the difference from the previous size
        /// iOrgADRows by iOrgADCols and keeps existing cell contents. Exceptions are logged through
        /// Utilities.CaptureException and not rethrown, so a failure can leave the grid partly
        /// resized.
        /// </summary>
        private void InitializeGrid(int iInitType, int iADRows, int iADCols, int iOrgADRows, int iOrgADCols)
        {
            int i;

            try
            {
                dataGridView_Agenda_Display.Enabled = true;

                // Non-positive sizes fall back to a 20-row, 4-column grid, so
                // InitializeGrid(_FULL_INIT_, 0, -1, ...) builds 20 by 4. These defaults are also
                // what the spinners below receive.
                if(iADRows <= 0) iADRows = 20;
                if(iADCols <= 0) iADCols = 4;

                if(iInitType == _FULL_INIT_)
                {
                    int iEndRows;
                    int iEndCols;

                    // Remove all columns and rows previously added to the grid.
                    // ---------------------------------------------------------
                    for(iEndRows = dataGridView_Agenda_Display.RowCount, i = 0; i < iEndRows - 1; i++)
                    {
                        // This stops one row short; the last row goes with the columns below.
                        dataGridView_Agenda_Display.Rows.RemoveAt(0);
                    }
                    for(iEndCols = dataGridView_Agenda_Display.ColumnCount, i = 0; i < iEndCols; i++)
                    {
                        dataGridView_Agenda_Display.Columns.RemoveAt(0);
                    }
                }
                // InternalChange is raised only while the row and column spinners are set from
                // code and is cleared right after. ReadBridarixTVPage_Agenda(string) also tests
                // this flag and skips its save step while it is set.
                InternalChange = true;
                // Set values for row and column count to be handled on the form. 
                // ---------------------------------------------------------------
                numericUpDown_MenuRows.Value = iADRows;
                numericUpDown_MenuColumns.Value = iADCols;
                InternalChange = false;

                if(iADRows > 0 && iADCols > 0)
                {
                    if(iInitType == _FULL_INIT_)
                    {
                        int iEndRows;
                        int iEndCols;

                        // Add Columns
                        // -----------
                        for(i = 0; i < iADCols; i++)
                        {
                            // Columns are named AD-1, AD-2, ... with headers 1, 2, ..., so iADCols
                            // = 3 gives AD-1/1, AD-2/2 and AD-3/3. LoadGridFromCSVData later
                            // overwrites the header and Tag with values from the CSV.
                            string sColumnLabel = string.Format("{0}", i + 1);
                            string sColumnNameLabel = string.Format("AD-{0}", i + 1);

                            dataGridView_Agenda_Display.Columns.Add(sColumnNameLabel, sColumnLabel);
                            dataGridView_Agenda_Display.Columns[(i)].Tag = Blank;
                            dataGridView_Agenda_Display.Columns[(i)].ToolTipText = ToolTip_Headings;
                        }

                        // Create the 0000 Label in the first cell. 
                        // ----------------------------------------
                        // The grid has no add-row line (every row is an agenda row), so the
                        // first row is added here.
                        if(dataGridView_Agenda_Display.RowCount == 0)
                            dataGridView_Agenda_Display.Rows.Add();
                        dataGridView_Agenda_Display.Rows[0].Cells[0].Value = "0000";

                        // Append the grid with the necessary rows      
                        // ---------------------------------------

                        for(i = 0; i < iADRows - 1; i++)
                        {
                            // One row already exists at this point, so iADRows - 1 more are
                            // appended. For example, iADRows = 20 adds 19 rows for 20 in all.
                            DataGridViewRow newRow = new DataGridViewRow();

                            dataGridView_Agenda_Display.Rows.Add(newRow);
                        }

                        // Initialize the rows and cells

                        for(iEndRows = 0; iEndRows < dataGridView_Agenda_Display.RowCount; iEndRows++)
                        {
                            for(iEndCols = 0; iEndCols < dataGridView_Agenda_Display.ColumnCount; iEndCols++)
                            {
                                // IsImageCell decides whether a cell gets an empty bitmap or Blank
                                // text. Tag and ToolTipText are cleared to Blank as well, and
                                // because CreateCSVString writes Tag rather than Value, a reset
                                // cell is saved as Blank.
                                if(IsImageCell(iEndRows, iEndCols))
                                    dataGridView_Agenda_Display.Rows[iEndRows].Cells[iEndCols].Value = newEmptyBitmap();
                                else
                                    dataGridView_Agenda_Display.Rows[iEndRows].Cells[iEndCols].Value = Blank;
                                dataGridView_Agenda_Display.Rows[iEndRows].Cells[iEndCols].Tag = Blank;
                                dataGridView_Agenda_Display.Rows[iEndRows].Cells[iEndCols].ToolTipText = Blank;
                            }
                        }
                    }

                    // Partial resizing assumes the grid currently has iOrgADCols columns and
                    // iOrgADRows rows, because new columns and rows are addressed at exactly those
                    // indices.
                    if(iInitType == _PARTIAL_INIT_)
                    {
                        if(iADCols > iOrgADCols)
                        {
                            int iColumnPos;

                            // Growing from 4 to 6 columns, for example, adds AD-5 and AD-6 at
                            // indices 4 and 5.
                            for(iColumnPos = iOrgADCols; iColumnPos < iADCols; iColumnPos++)
                            {
                                string sColumnLabel = string.Format("{0}", iColumnPos + 1);
                                string sColumnNameLabel = string.Format("AD-{0}", iColumnPos + 1);

                                dataGridView_Agenda_Display.Columns.Add(sColumnNameLabel, sColumnLabel);
                                dataGridView_Agenda_Display.Columns[iColumnPos].Tag = Blank;

                                // Each new column is filled for the rows that already exist, up to
                                // iADRows. Rows added below are filled in every column there.
                                for(i = 0; i < Math.Min(iADRows, dataGridView_Agenda_Display.RowCount); i++)
                                {
                                    if(IsImageCell(i, iColumnPos))
                                        dataGridView_Agenda_Display.Rows[i].Cells[iColumnPos].Value = newEmptyBitmap();
                                    else
                                        dataGridView_Agenda_Display.Rows[i].Cells[iColumnPos].Value = Blank;
                                    dataGridView_Agenda_Display.Rows[i].Cells[iColumnPos].Tag = Blank;
                                    dataGridView_Agenda_Display.Rows[i].Cells[iColumnPos].ToolTipText = Blank;
                                }
                            }
                        }
                        else if(iADCols < iOrgADCols)
                        {
                            int iColumn;

                            // Runs iOrgADCols - iADCols times. Each pass removes the last column,
                            // and also the column before it when that one is an image column, so
                            // an image column leaves together with the data column that follows
                            // it. Going from 5 to 3 columns makes two passes.
                            for(iColumn = iADCols; iColumn < iOrgADCols; iColumn++)
                            {
                                int icolToRemove = dataGridView_Agenda_Display.ColumnCount - 1;

                                // The >= 0 test skips passes once no columns remain. A lone column
                                // 0 is removed without the image check, which would otherwise look
                                // at index -1.
                                if(icolToRemove >= 0)
                                {
                                    if(icolToRemove > 0)
                                    {
                                        if(IsImageColumn(icolToRemove - 1))
                                        {
                                            // The post-decrement removes the last column first,
                                            // then the image column that has just become last.
                                            dataGridView_Agenda_Display.Columns.RemoveAt(icolToRemove--);
                                            dataGridView_Agenda_Display.Columns.RemoveAt(icolToRemove);
                                        }
                                        else
                                            dataGridView_Agenda_Display.Columns.RemoveAt(icolToRemove);
                                    }
                                    else
                                        dataGridView_Agenda_Display.Columns.RemoveAt(icolToRemove);
                                }
                            }
                        }

                        // Growing from 20 to 25 rows appends rows 20 through 24 and fills every
                        // current column, including columns added just above.
                        if(iADRows > iOrgADRows)
                        {
                            int iRowPos, iRowToRemove;

                            for(iRowPos = iOrgADRows; iRowPos < iADRows; iRowPos++)
                            {
                                DataGridViewRow newRow = new DataGridViewRow();

                                dataGridView_Agenda_Display.Rows.Add(newRow);

                                for(iRowToRemove = 0; iRowToRemove < dataGridView_Agenda_Display.ColumnCount; iRowToRemove++)
                                {
                                    if(IsImageCell(iRowPos, iRowToRemove))
                                        dataGridView_Agenda_Display.Rows[iRowPos].Cells[iRowToRemove].Value = newEmptyBitmap();
                                    else
                                        dataGridView_Agenda_Display.Rows[iRowPos].Cells[iRowToRemove].Value = Blank;
                                    dataGridView_Agenda_Display.Rows[iRowPos].Cells[iRowToRemove].Tag = Blank;
                                }
                            }
                        }
                        else
                        {
                            // This branch is also taken when the row count is unchanged, and then
                            // the loop does not run. Otherwise it removes iOrgADRows - iADRows
                            // rows from the bottom, so going from 25 to 20 removes five.
                            int iRow;

                            for(iRow = iADRows; iRow < iOrgADRows; iRow++)
                            {
                                // An uncommitted new-row placeholder cannot be removed with
                                // RemoveAt, so the row count is lowered instead.
                                if(!dataGridView_Agenda_Display.Rows[dataGridView_Agenda_Display.RowCount - 1].IsNewRow)
                                    dataGridView_Agenda_Display.Rows.RemoveAt(dataGridView_Agenda_Display.RowCount - 1);
                                else
                                    dataGridView_Agenda_Display.RowCount--;
                            }
                        }
                    }
                }
            }
            catch(Exception e1)
            {
                Utilities.CaptureException(e1, "Form_Agenda::InitializeGrid()");
            }
            return;
        }

        /// <summary>
        /// Loads a CSV file into the CSVdata table. With the path "&lt;new&gt;" it instead asks for
        /// a name for a new agenda file. CSVFileText is emptied first in both cases, and errors are
        /// logged and shown in a message box, not rethrown.
        /// </summary>
        private void LoadCSVFileIntoGrid(string csvfilePath)
        {
            try
            {
                CSVFileText = "";
                if(csvfilePath != "<new>")
                {
                    try
                    {
                        // The format check runs before the parser opens the file, and its result
                        // tells LoadDataTableFromTextFieldParser how to read the lines.
                        bool bAgendaFormattedFile = AgendaFormattedFile(csvfilePath);

                        using(TextFieldParser csvParser = new TextFieldParser(csvfilePath))
                        {
                            LoadDataTableFromTextFieldParser(csvParser, bAgendaFormattedFile);
                            // The backup is made only after the load finishes without an
                            // exception, and it uses the file name without its directory. The
                            // parser is disposed when the using block ends.
                            CreateBackupOfLoadedFile(Path.GetFileName(csvfilePath));
                        }
                    }
                    catch(Exception e1)
                    {
                        Utilities.CaptureException(e1, "Form_Agenda::LoadCSVFileIntoGrid()-1");
                        MessageBox.Show(string.Format("File Error: {0}", e1.Message), "Error", MessageBoxButtons.OK, MessageBoxIcon.Question);
                    }
                }
                else
                {
                    // Create a new Agenda CSV File
                    // ----------------------------
                    EnterCSVAgendaFileName enterFileNameForm = new EnterCSVAgendaFileName("Enter Agenda CSV File Name", "Agenda_", TextDirectory);

                    // Only OK commits anything: OrgADRows and OrgADCols take the current size, and
                    // OrgCSVFileText is emptied. A cancelled dialog changes nothing except the
                    // CSVFileText cleared above.
                    if(enterFileNameForm.ShowDialog() == DialogResult.OK)
                    {
                        OrgADRows = ADRows;
                        OrgADCols = ADCols;
                        OrgCSVFileText = "";
                        CSVFileName = enterFileNameForm.FileName;

                        // A name with no extension gets .csv, so Agenda_Main becomes
                        // Agenda_Main.csv. A name that already has another extension is kept as
                        // typed.
                        if(Path.GetExtension(CSVFileName) == "")
                            CSVFileName += ".csv";
                        // The new name becomes the combo box text, which
                        // ReadBridarixTVPage_Agenda(string) uses as the target file when saving.
                        comboBox_CSVSourceFileName.Items.Add(CSVFileName);
                        comboBox_CSVSourceFileName.Text = CSVFileName;
                    }
                }
            }
            catch(Exception e1)
            {
                Utilities.CaptureException(e1, "Form_Agenda::LoadCSVFileIntoGrid()-2");
                MessageBox.Show(string.Format("File Error: {0}", e1.Message), "Error", MessageBoxButtons.OK, MessageBoxIcon.Question);
            }
            return;
        }

        /// <summary>
        /// Copies CSVdata into the grid. The grid must already have at least as many columns as the
        /// table and enough rows for its data rows, and there is no try/catch here, so an index
        /// error reaches the caller. Each value goes through SetCellColor, which sets the display
        /// Value and keeps the raw text in Tag and ToolTipText.
        /// </summary>
        private void LoadGridFromCSVData(bool bAgendaFormattedFile)
        {
            int MenuCount = 10000; // Start with line item 10000.
            int rowCount = 0;
            int irowptr, icolptr;

            // For an agenda-formatted file, the table's column captions and names become the
            // header text and Tag. The first DataRow is skipped, so table row 1 lands in grid row
            // 0.
            if(bAgendaFormattedFile)
            {
                icolptr = 0;
                foreach(DataColumn dcol in CSVdata.Columns)
                {
                    dataGridView_Agenda_Display.Columns[icolptr].HeaderText = dcol.Caption;
                    dataGridView_Agenda_Display.Columns[icolptr].Tag = dcol.ColumnName;
                    // Programmatic sort mode stops header clicks from sorting the rows
                    // automatically.
                    dataGridView_Agenda_Display.Columns[icolptr].SortMode = DataGridViewColumnSortMode.Programmatic;
                    icolptr++;
                }

                irowptr = 0;
                foreach(DataRow dr in CSVdata.Rows)
                {
                    if(rowCount != 0)
                    {
                        icolptr = 0;
                        for(; icolptr < dr.ItemArray.Length; icolptr++)
                        {
                            string csvColumn = dr.ItemArray[icolptr].ToString(); // get value in column

                            SetCellColor(csvColumn, irowptr, icolptr);
                        }
                        irowptr++;
                    }
                    rowCount++;
                }
            }
            else
            {
                // Otherwise the headers are numbered with an item number that falls from 10000:
                // column 0 gets "1 (10000)", column 1 gets "2 (9999)", and so on. HeaderText reads
                // MenuCount before the post-decrement in the Tag line, so both show the same
                // number.
                icolptr = 0;
                for(; icolptr < CSVdata.Columns.Count; icolptr++)
                {
                    dataGridView_Agenda_Display.Columns[icolptr].HeaderText = string.Format("{0} ({1})", icolptr + 1, MenuCount);
                    dataGridView_Agenda_Display.Columns[icolptr].Tag = string.Format("{0} ({1})", icolptr + 1, MenuCount--);
                }

                // Here every DataRow is data, so table row 0 lands in grid row 0.
                irowptr = 0;
                foreach(DataRow dr in CSVdata.Rows)
                {
                    icolptr = 0;
                    for(; icolptr < dr.ItemArray.Length; icolptr++)
                    {
                        string csvColumn = dr.ItemArray[icolptr].ToString(); // get value in column

                        SetCellColor(csvColumn, irowptr, icolptr);
                    }
                    irowptr++;
                    rowCount++; // For tracking purposes
                }
            }
            return;
        }

        /// <summary>
        /// Refills CSVdata from CSV text held in memory and always treats it as agenda-formatted.
        /// Empty text changes nothing except resetting CSVHeaderRows to 0.
        /// </summary>
        private void LoadGridFromCSVString(string sCSVFileText)
        {
            Microsoft.VisualBasic.FileIO.TextFieldParser csvParser;

            CSVHeaderRows = 0;
            try
            {
                if(sCSVFileText.Length > 0)
                {
                    // Image columns are removed and the checkbox is cleared before parsing, so the
                    // grid holds only data columns when the table is loaded.
                    if(checkBox_DisplayImages.Checked)
                    {
                        RemoveImageColumns();
                        checkBox_DisplayImages.Checked = false;
                    }
                    // TextFieldParser's string constructor takes a file path, so the text is
                    // wrapped in a UTF-8 memory stream instead.
                    csvParser = new Microsoft.VisualBasic.FileIO.TextFieldParser(new MemoryStream(Encoding.UTF8.GetBytes(sCSVFileText)));
                    LoadDataTableFromTextFieldParser(csvParser, true);
                }
            }
            catch(Exception e1)
            {
                Utilities.CaptureException(e1, "Form_Agenda::LoadGridFromCSVString()");
            }
            return;
        }

        /// <summary>
        /// Splits one CSV line into field values with TextFieldParser. It then rejoins the pieces
        /// of a value that still carries its quote marks and was split at a comma, and strips the
        /// outer quotes. For example, the pieces "a and b" are rejoined as "a,b" and returned as
        /// a,b.
        /// </summary>
        protected string[] GetColumns(string sLineValue)
        {
            List<string> result = new List<string>();
            string[] resultArray = new string[1];

            // Get Columns to determine how many to add to CSVData Table.
            // This code is used to get the correct column names and associated data. 
            // I.E. IgnoreFirstColumn is set depending on formating specified in the file.
            // ---------------------------------------------------------------------------

            try
            {
                TextFieldParser csvTextParser = new TextFieldParser(new MemoryStream(Encoding.ASCII.GetBytes(sLineValue)));

                // Only a comma separates fields.
                csvTextParser.SetDelimiters(new string[] { "," });
                string[] headerFields = csvTextParser.ReadFields();

                string sFillerBuffer = "";
                bool bFillerBufferOpen = false;
                string sFieldValue = "";

                foreach (string field in headerFields)
                {
                    if(field.StartsWith("\"") && !field.EndsWith("\""))
                    {
                        // Start of quoted field value.
                        // ----------------------------
                        sFillerBuffer += field + ",";
                        bFillerBufferOpen = true;
                    }
                    else if (field.EndsWith("\"") && bFillerBufferOpen)
                    {
                        // End of quotefield value.
                        // ------------------------
                        sFillerBuffer += field;
                        if(sFillerBuffer.StartsWith("\""))
                            sFillerBuffer = sFillerBuffer.Remove(0, 1);
                        if(sFillerBuffer.EndsWith("\""))
                            sFillerBuffer = sFillerBuffer.Remove(sFillerBuffer.Length - 1, 1);
                        result.Add(sFillerBuffer);
                        sFillerBuffer = "";
                        bFillerBufferOpen = false;
                    }
                    else if (bFillerBufferOpen)
                    {
                        // Internal field.
                        // ---------------
                        if(field.Length == 0)  // Restore null result from test above in TextFieldparser
                            sFillerBuffer += ",";
                        else
                            sFillerBuffer += field;
                    }
                    else
                    {
                        // A field outside a quoted run loses a leading quote and, only in that
                        // case, a trailing one. A field that ends in a quote without starting with
                        // one is kept as it is.
                        sFieldValue = field;

                        if(sFieldValue.StartsWith("\""))
                        {
                            sFieldValue = sFieldValue.Remove(0, 1);
                            if(sFieldValue.EndsWith("\""))
                                sFieldValue = sFieldValue.Remove(sFieldValue.Length - 1, 1);
                        }
                        result.Add(sFieldValue);
                    }
                }
                // The list is copied into an array sized to the final count. If parsing throws
                // before this point, callers get the initial one-element array, whose only entry
                // is null.
                resultArray = new string[result.Count];

                int irptr = 0;

                foreach(string tresult in result)
                    resultArray[irptr++] = tresult;
            }
            catch(Exception e1)
            {
                Utilities.CaptureException(e1, "Form_Agenda::GetColumns()");
            }
            return resultArray;
        }

        // Called from multiple places in the program. This version is from grid update.
        // ------------------------------------------------------------------------------
        public void SetCellColor(string csvColumn, int iRowIndex, int iColIndex)
        {
            // Writes one CSV value into a cell. A row and column of -1, -1 target the first
            // selected cell; any other pair names the cell directly. Tag and ToolTipText get the
            // full raw text, and Value gets the displayed form.
            try
            {
                Drawing.Color cellColor = new Drawing.Color();
                string sColorColumn = csvColumn;

                // A value starting with %CO% is displayed from character 19 onward, so a
                // 25-character marked value shows its last 6 characters, and if that part equals
                // TagNuLl the cell shows <null>. The cell style is left unchanged. A marked value
                // shorter than 19 characters makes Substring throw, which is only logged and
                // leaves the cell partly updated.
                if (TextColorChange(ref sColorColumn, ref cellColor))
                {
                    if (iRowIndex == -1 && iColIndex == -1)
                    {
                        dataGridView_Agenda_Display.SelectedCells[0].Tag = csvColumn;
                        string sTBVal = csvColumn.Substring(19);
                        if (sTBVal == TagNuLl) sTBVal = "<null>";
                        dataGridView_Agenda_Display.SelectedCells[0].Value = sTBVal;

                        dataGridView_Agenda_Display.SelectedCells[0].Tag = csvColumn;
                        dataGridView_Agenda_Display.SelectedCells[0].ToolTipText = csvColumn;
                    }
                    else
                    {
                        dataGridView_Agenda_Display.Rows[iRowIndex].Cells[iColIndex].Tag = csvColumn;
                        dataGridView_Agenda_Display.Rows[iRowIndex].Cells[iColIndex].ToolTipText = csvColumn;
                        string sTBVal = csvColumn.Substring(19);
                        if (sTBVal == TagNuLl) sTBVal = "<null>";
                        dataGridView_Agenda_Display.Rows[iRowIndex].Cells[iColIndex].Value = sTBVal;
                        dataGridView_Agenda_Display.Rows[iRowIndex].Cells[iColIndex].Tag = csvColumn;
                        dataGridView_Agenda_Display.Rows[iRowIndex].Cells[iColIndex].ToolTipText = csvColumn;
                    }
                }
                else
                {
                    // Plain values are displayed as they are, except that TagNuLl shows as <null>.
                    // The cell style is reset to the grid default, which clears any earlier
                    // per-cell styling.
                    if (iRowIndex == -1 && iColIndex == -1)
                    {
                        if (csvColumn == TagNuLl)
                        {
                            dataGridView_Agenda_Display.SelectedCells[0].Value = "<null>";
                            dataGridView_Agenda_Display.SelectedCells[0].Tag = csvColumn;
                            dataGridView_Agenda_Display.SelectedCells[0].ToolTipText = csvColumn;
                        }
                        else
                        {
                            dataGridView_Agenda_Display.SelectedCells[0].Value = csvColumn;
                            dataGridView_Agenda_Display.SelectedCells[0].Tag = csvColumn;
                            dataGridView_Agenda_Display.SelectedCells[0].ToolTipText = csvColumn;
                        }
                        dataGridView_Agenda_Display.SelectedCells[0].Style = dataGridView_Agenda_Display.DefaultCellStyle;
                    }
                    else
                    {
                        if (csvColumn == TagNuLl)
                        {
                            dataGridView_Agenda_Display.Rows[iRowIndex].Cells[iColIndex].Value = "<null>";
                            dataGridView_Agenda_Display.Rows[iRowIndex].Cells[iColIndex].Tag = csvColumn;
                            dataGridView_Agenda_Display.Rows[iRowIndex].Cells[iColIndex].ToolTipText = csvColumn;
                        }
                        else
                        {
                            dataGridView_Agenda_Display.Rows[iRowIndex].Cells[iColIndex].Value = csvColumn;
                            dataGridView_Agenda_Display.Rows[iRowIndex].Cells[iColIndex].Tag = csvColumn;
                            dataGridView_Agenda_Display.Rows[iRowIndex].Cells[iColIndex].ToolTipText = csvColumn;
                        }
                        dataGridView_Agenda_Display.Rows[iRowIndex].Cells[iColIndex].Style = dataGridView_Agenda_Display.DefaultCellStyle;
                    }
                }
            }
            catch(Exception e1)
            {
                Utilities.CaptureException(e1, "Form_Agenda::SetCellColor()");
            }
            return;
        }

        /// <summary>
        /// Returns true when the value starts with %CO% and six characters can be cut from index 5;
        /// those characters are parsed as a hex RGB color, and index 4 is skipped. A marked value
        /// shorter than 11 characters makes Substring throw, which is logged, and the value is
        /// treated as plain text (false). csvColumn is passed by ref but is not changed here.
        /// </summary>
        private bool TextColorChange(ref string csvColumn, ref Color cellColor)
        {
            bool bstatus = false;

            try
            {
                if (csvColumn.StartsWith("%CO%"))
                {
                    string sct = csvColumn.Substring(5, 6);
                    cellColor = GetSystemDrawingColorFromHexString(sct);
                    bstatus = true;
                }
            }
            catch (Exception e1)
            {
                Utilities.CaptureException(e1, "Form_Agenda::TextColorChange()");
            }
            return bstatus;
        }

        /// <summary>
        /// Parses six hex digits as RR GG BB and returns an opaque color, so FF8000 gives red 255,
        /// green 128, blue 0. A bad pair stops parsing and leaves that component and any later ones
        /// at 0, so FFzz00 gives 255, 0, 0. A string shorter than six characters stops in the same
        /// way.
        /// </summary>
        private Color GetSystemDrawingColorFromHexString(string hexString)
        {
            int red = 0, green = 0, blue = 0;

            try
            {
                red = int.Parse(hexString.Substring(0, 2), NumberStyles.HexNumber);
                green = int.Parse(hexString.Substring(2, 2), NumberStyles.HexNumber);
                blue = int.Parse(hexString.Substring(4, 2), NumberStyles.HexNumber);
            }
            catch (Exception e1)
            {
                Utilities.CaptureException(e1, "Form_Agenda::GetSystemDrawingColorFromHexString()");
            }

            return Color.FromArgb(red, green, blue);
        }

        /// <summary>
        /// Returns a fixed block of comment lines for the top of an agenda CSV file. Each line
        /// starts with # and ends in CRLF.
        /// </summary>
        private string CreateAgendaCSVHeaderString()
        {
            string sHeaderRows = "";

            try
            {
                sHeaderRows = "###(8)###%$*(Agenda-CSV_A)*$%#\r\n";
                sHeaderRows += "#################################################################\r\n";
                sHeaderRows += "## This is an Agenda CSV File\r\n";
                sHeaderRows += "##\r\n";
                sHeaderRows += "## Each line in this file will represent the contents of the\r\n";
                sHeaderRows += "## Active Data Fields to be updated on the page being displayed.\r\n";
                sHeaderRows += "##\r\n";
                sHeaderRows += "#################################################################\r\n";
            }
            catch (Exception e1)
            {
                Utilities.CaptureException(e1, "Form_Agenda::CreateAgendaCSVHeaderString()");
            }
            return sHeaderRows;
        }

        /// <summary>
        /// Serializes the grid as CSV text: a row of header texts, a row of column Tags, then one
        /// row per grid row built from each cell's Tag. Every value is wrapped in double quotes,
        /// and image columns are left out. Because cells loaded from CSV keep their raw text in
        /// Tag, color markers and TagNuLl are written back instead of the displayed Value.
        /// </summary>
        private string CreateCSVString()
        {
            string sText = "";
            string sTotal="";
            string sChunk = "";

            try
            {
                //  Create Column header row first from Grid Headers
                // --------------------------------------------------
                for (int i = 0; i < dataGridView_Agenda_Display.ColumnCount; i++)
                {
                    sChunk = "";

                    if (!IsImageColumn(i))
                    {
                        // A comma follows every header except the one in the last grid column.
                        sChunk = string.Format("\"{0}\"", dataGridView_Agenda_Display.Columns[i].HeaderText);
                        sTotal += sChunk;
                        if (i + 1 < dataGridView_Agenda_Display.ColumnCount)
                            sTotal += ",";
                    }
                }
                sTotal += "\r\n";
                sText += sTotal;
                sTotal = "";

                // Create line for column names
                // ----------------------------
                for (int i = 0; i < dataGridView_Agenda_Display.ColumnCount; i++)
                {
                    if (!IsImageColumn(i))
                    {
                        // A column's Tag holds the name set by InitializeGrid or
                        // LoadGridFromCSVData. A null Tag throws here, and the method then returns
                        // the text built so far.
                        sChunk = string.Format("\"{0}\"", dataGridView_Agenda_Display.Columns[i].Tag.ToString());
                        sTotal += sChunk;
                        sTotal += ",";
                    }
                }
                // The trailing comma is cut after the row is built, so "AD-1","AD-2", becomes
                // "AD-1","AD-2".
                sTotal = sTotal.TrimEnd(new char[] { ',' });
                sTotal += "\r\n";
                sText += sTotal;

                // Output all rows, skipping the image columns
                // -------------------------------------------
                for (int i = 0; i < dataGridView_Agenda_Display.RowCount; i++)
                {
                    sTotal = "";
                    for (int j = 0; j < dataGridView_Agenda_Display.ColumnCount; j++)
                    {
                        sChunk = "";
                        if (!IsImageColumn(j))
                        {
                            // A cell with no Tag is written as a quoted single space.
                            if (dataGridView_Agenda_Display.Rows[i].Cells[j].Tag != null)
                            {
                                sChunk = string.Format("\"{0}\"", dataGridView_Agenda_Display.Rows[i].Cells[j].Tag.ToString());
                            }
                            else
                                sChunk = "\" \"";
                            sTotal += sChunk;
                            sTotal += ",";
                        }
                    }
                    sTotal = sTotal.TrimEnd(new char[] { ',' });
                    sTotal += "\r\n";
                    sText += sTotal;
                }
            }
            catch (Exception e1)
            {
                Utilities.CaptureException(e1, "Form_Agenda::CreateCSVString()");
            }
            // TrimEnd with an empty char array trims white space, so the final CRLF is dropped and
            // the text ends at the last closing quote.
            return sText.TrimEnd(new char[] { });
        }

        #region Form_Key_Stroke_Handlers

        /// <summary>
        /// On Tab outside edit mode, toggles focus between the grid and the page list, unless
        /// TabKeyProcessed marks the Tab as already handled. The flag is cleared after each key
        /// press that gets past the EditFields test. In edit mode the method returns before
        /// clearing it.
        /// </summary>
        private void KeyPress_Form_Agenda(object sender, KeyPressEventArgs e)
        {
            try
            {
                if (EditFields) return;

                if (!TabKeyProcessed && e.KeyChar == Key_Tab)
                {
                    if (dataGridView_Agenda_Display.Focused)
                        listBoxChyTVPages_Displayed.Focus();
                    else
                        dataGridView_Agenda_DisplayFocus();
                }
                TabKeyProcessed = false;
            }
            catch (Exception e1)
            {
                Utilities.CaptureException(e1, "Form_Agenda::KeyPress_Form_Agenda()");
            }
        }

        // This version Updates data and graphics
        // --------------------------------------
        private void ReadBridarixTVPage_Agenda(long pageNumber)
        {
            // Reads a numbered page. The name is the number plus .ctv, adjusted by
            // PrefixNumberedPageswithSpace, so 125 becomes 125.ctv before the adjustment. The page
            // is read before its agenda CSV, and the page number is cleared or advanced only after
            // both reads, so the page read is the one that was passed in.
            try
            {
                string readPageName = string.Format("{0}.ctv", pageNumber);
                readPageName = PrefixNumberedPageswithSpace(readPageName);

                // When the page is missing, only the status label changes, and it shows the
                // adjusted name.
                if (PageExistsOnChyTV(readPageName))
                {
                    Display_label_ReadingStatus(string.Format("Reading:{0}", pageNumber));
                    ReadPage(readPageName);
                    ReadAgendaCSV(pageNumber);

                    // Clear textboxNumber if set to clear
                    // -----------------------------------
                    if (AutoClearPageNumberAfterRead)
                    {
                        // ClearPageNumber makes the next keypad digit start a new number in
                        // KeyDown_Form_Agenda. The Goldenrod and Gray label colors mark this state
                        // until then.
                        ClearPageNumber = true;
                        label_ChyTVPageNumber.BackColor = Color.Goldenrod;
                        label_ChyTVPageNumber.ForeColor = Color.Gray;
                    }

                    // Auto increment if checked before next read.
                    // -------------------------------------------
                    if (AutoIncrementPageNumberAfterRead)
                    {
                        // NextPageNumber works on the PageNumber field, not on the pageNumber
                        // argument.
                        PageNumber = NextPageNumber(PageNumber);
                        label_ChyTVPageNumber.Text = string.Format("{0}", PageNumber);
                    }
                    DisplayCurrentPageOnChyTV();
                }
                else
                    Display_label_ReadingStatus(string.Format("Not Found: {0}", readPageName));
            }
            catch (Exception e1)
            {
                Utilities.CaptureException(e1, "Form_Agenda::ReadBridarixTVPage_Agenda(long pageNumber)");
            }
        }

        /// <summary>
        /// Reads a page by name. Only non-blank names whose extension is .ctv, compared
        /// case-sensitively, are read; other names are ignored. Unlike the numeric overload, it
        /// does not clear or advance the page number.
        /// </summary>
        private void ReadBridarixTVPage_Agenda(string sPageName)
        {
            try
            {
                if ((sPageName != null) && sPageName.Trim().Length > 0 && Path.GetExtension(sPageName) == ".ctv")
                {
                    // Unsaved CSV changes are saved to the file named in the combo box before the
                    // new page's agenda CSV replaces them. The save happens only when
                    // InternalChange is false, the data has changed, a CSV exists for the page and
                    // VerifyChange returns true, with the tests short-circuiting left to right.
                    if (!InternalChange && HasCSVDataChanged() && CSVFileExists(sPageName) && VerifyChange(sPageName))
                        SaveCSVData(comboBox_CSVSourceFileName.Text);

                    Display_label_ReadingStatus(string.Format(sPageName));
                    ReadPage(sPageName);
                    ReadAgendaCSV(sPageName);
                }
            }
            catch (Exception e1)
            {
                Utilities.CaptureException(e1, "Form_Agenda::ReadBridarixTVPage_Agenda(string sPageName)");
            }
        }

        /// <summary>
        /// Maps keys to page-number entry, cell editing and grid actions. Most cases act only when
        /// EditFields is false. Escape and Insert switch editing, Tab and ShiftKey start cell
        /// edits, and Ctrl+Add and Ctrl+Return act only while editing.
        /// </summary>
        private void KeyDown_Form_Agenda(object sender, KeyEventArgs e)
        {
            try
            {
                switch (e.KeyCode)
                {
                    case Keys.NumPad0:
                    case Keys.NumPad1:
                    case Keys.NumPad2:
                    case Keys.NumPad3:
                    case Keys.NumPad4:
                    case Keys.NumPad5:
                    case Keys.NumPad6:
                    case Keys.NumPad7:
                    case Keys.NumPad8:
                    case Keys.NumPad9:
                        if (!EditFields)
                        {
                            if (ClearPageNumber)
                            {
                                ClearPageNumber = false;
                                // A pending clear zeroes the number and restores the label's
                                // original colors before the digit is added.
                                PageNumber = 0;
                                label_ChyTVPageNumber.BackColor = textBoxChyTVPageNumberOriginalBackColor;
                                label_ChyTVPageNumber.ForeColor = textBoxChyTVPageNumberOriginalForeColor;
                            }

                            // Keys.NumPad0 is 96, so NumPad5 gives 5, and pressing it with
                            // PageNumber 12 gives 125.
                            PageNumber *= 10;
                            PageNumber += ((int)e.KeyCode - 96);
                            label_ChyTVPageNumber.Text = string.Format("{0}", PageNumber);
                            // SuppressKeyPress keeps the digit from reaching KeyPress handlers,
                            // and the saved CurrentCell is put back as the grid's current cell.
                            e.Handled = e.SuppressKeyPress = true;
                            if (CurrentCell != null)
                                dataGridView_Agenda_Display.CurrentCell = CurrentCell;
                        }
                        break;

                    case Keys.Decimal:
                        if (!EditFields)
                        {
                            // Decimal resets the number to 0. SuppressKeyPress is not set here.
                            PageNumber = 0;
                            label_ChyTVPageNumber.Text = string.Format("{0}", PageNumber);
                            if (CurrentCell != null)
                                dataGridView_Agenda_Display.CurrentCell = CurrentCell;

                            e.Handled = true;
                        }
                        break;

                    case Keys.Back:
                    case Keys.Subtract:
                        if (!EditFields)
                        {
                            e.Handled = true;
                            // Backspace and minus drop the last character of the displayed number
                            // and reparse it. Removing the only digit leaves an empty label, and
                            // TryParse then sets PageNumber to 0, so 7 becomes an empty label with
                            // PageNumber 0.
                            string pn = label_ChyTVPageNumber.Text.Trim();
                            int len = pn.Length;

                            if (len >= 1)
                            {
                                string pn1 = pn.Remove(len - 1, 1);
                                label_ChyTVPageNumber.Text = pn1;
                                long lPageNumber;
                                long.TryParse(pn1, out lPageNumber);
                                PageNumber = lPageNumber;
                            }
                        }
                        break;

                    case Keys.Add:
                        if (!EditFields)
                        {
                            // Add advances the number outside edit mode. In edit mode only
                            // Ctrl+Add acts, and it reads the page for the current number.
                            PageNumber = NextPageNumber(PageNumber);
                            label_ChyTVPageNumber.Text = string.Format("{0}", PageNumber);
                        }
                        else
                            if (e.Control)
                            {
                                e.Handled = true;
                                ReadBridarixTVPage_Agenda(PageNumber);
                            }
                        break;

                    case Keys.Escape:
                        turnOffEditing();
                        break;

                    case Keys.Insert:
                        if (EditFields)
                            turnOffEditing();
                        else
                            turnOnEditing();
                        e.Handled = true;
                        break;

                    case Keys.Left:
                    case Keys.Right:
                        if (!EditFields)
                            e.Handled = true;
                        break;

                    case Keys.Up:
                    case Keys.Down:
                        if (!EditFields)
                        {
                            Display_label_ReadingStatus("");
                            if (!listBoxChyTVPages_Displayed.Focused)
                                dataGridView_Agenda_DisplayFocus();
                        }
                        break;

                    case Keys.Space:
                        if (!EditFields)
                            if (!listBoxChyTVPages_Displayed.Focused)
                            {
                                // Shows sUpdateDisplay in the status label, then passes the key
                                // event to UpdateChyTVDisplay.
                                Display_label_ReadingStatus(sUpdateDisplay);
                                UpdateChyTVDisplay(e);
                                e.Handled = true;
                            }
                        break;

                    case Keys.Tab:
                        // Tab begins editing the current cell whenever the grid is not already
                        // editing, whatever EditFields is. Only during an active edit does it
                        // toggle focus between the grid and the page list. BeginEdit(false) does
                        // not select the cell's text.
                        if (!dataGridView_Agenda_Display.IsCurrentCellInEditMode)
                        {
                            dataGridView_Agenda_Display.ClearSelection();
                            dataGridView_Agenda_Display.BeginEdit(false);
                            e.Handled = true;
                        }
                        else
                            if (listBoxChyTVPages_Displayed.Focused)
                                dataGridView_Agenda_DisplayFocus();
                            else
                                listBoxChyTVPages_Displayed.Focus();
                        break;

                    case Keys.ShiftKey:
                        // ShiftKey is always marked handled, but it starts an edit only in edit
                        // mode, with the grid focused and no edit in progress.
                        if (EditFields && dataGridView_Agenda_Display.Focused && !dataGridView_Agenda_Display.IsCurrentCellInEditMode)
                        {
                            dataGridView_Agenda_Display.ClearSelection();
                            dataGridView_Agenda_Display.BeginEdit(false);
                        }
                        e.Handled = true;
                        break;

                    case Keys.Return:
                        // Return reads the typed page outside edit mode. In edit mode, Ctrl+Return
                        // appends CRLF to the text of a non-image current cell; a null Value makes
                        // ToString throw, and the error is only logged.
                        if (!EditFields)
                        {
                            e.Handled = true;
                            ReadBridarixTVPage_Agenda(PageNumber);
                        }
                        else
                            if (e.Control)
                            {
                                if (VerifyCurrentCell())
                                    if (!IsImageCell(dataGridView_Agenda_Display.CurrentCell.RowIndex, dataGridView_Agenda_Display.CurrentCell.ColumnIndex))
                                    {
                                        string sval = dataGridView_Agenda_Display.CurrentCell.Value.ToString();
                                        sval += "\r\n";
                                        dataGridView_Agenda_Display.CurrentCell.Value = sval;
                                    }
                            }
                        break;

                    case Keys.PageUp:
                    case Keys.PageDown:
                        e.Handled = true;
                        break;

                    // Only e.KeyCode is tested for the letter keys, so outside edit mode X, C, V
                    // and E trigger cut, copy, paste and erase-row whether or not Ctrl is held.
                    case Keys.X:
                        if (!EditFields)
                        {
                            Click_toolStripMenuItem_Cut(null, null);
                            e.Handled = true;
                        }
                        break;

                    case Keys.C:
                        if (!EditFields)
                        {
                            Click_toolStripMenuItem_Copy(null, null);
                            e.Handled = true;
                        }
                        break;

                    case Keys.V:
                        if (!EditFields)
                        {
                            Click_toolStripMenuItem_Paste(null, null);
                            e.Handled = true;
                        }
                        break;

                    case Keys.E:
                        if (!EditFields)
                        {
                            Click_toolStripMenuItem_EraseRow(null, null);
                            e.Handled = true;
                        }
                        break;

                    case Keys.Delete:
                        if (!EditFields)
                        {
                            Click_toolStripMenuItem_DeleteRow(null, null);
                            e.Handled = true;
                        }
                        break;

                    default:
                        break;
                }
            }
            catch (Exception e1)
            {
                Utilities.CaptureException(e1, "Form_Agenda::KeyDown_Form_Agenda()");
            }
        }
        #endregion
    }
}
