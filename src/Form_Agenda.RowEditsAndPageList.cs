/*
 * Edits the rows and cells of the agenda grid and manages the lists of display pages beside it, as
 * part of the Form_Agenda class. Most grid commands (cut, copy, paste, insert, erase, delete and
 * the file-reference inserts) change dataGridView_Agenda_Display and then write it back through
 * SaveCSVData. Commands that change row structure first push a CSV snapshot from CreateCSVString,
 * so the undo handlers can reload it through LoadGridFromCSVString. Copy fills rowsCopy, which
 * Paste later reads, and ADRows tracks the row count shown in numericUpDown_MenuRows. For pages,
 * CreateChyTVFileListOfNumberedFiles fills listBoxChyTVPages_AllPages, a space-padded numbers-only
 * list and listChyTVPageNumbers, which the display buttons, the selection helpers and
 * NextPageNumber then read.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;

namespace JalmeMex
{
    public partial class Form_Agenda : Form  // 2.9.9g Jan 15 2017
    {
        /// <summary>
        /// Returns true only when the cell carries a non-null Tag whose text begins with the
        /// "%CO%[" prefix; a missing Tag or a Tag with any other text yields false. bRetVal starts
        /// true and only those two checks clear it, so an exception thrown while reading the Tag is
        /// logged and leaves the result true.
        /// </summary>
        private bool OKForRemoveColorChange(DataGridViewCell currentCell)
        {
            // START Error Trap ==========================
            bool bRetVal = true;
            try
            {
                if (currentCell.Tag == null)
                {
                    bRetVal = false;
                }
                else if (!currentCell.Tag.ToString().StartsWith("%CO%["))
                {
                    bRetVal = false;
                }
            }
            catch (System.Exception e)
            {
                Utilities.CaptureException(e, "Form_Agenda::OKForRemoveColorChange()");
            }
            // END Error Trap ============================
            return bRetVal;
        }

        private void ColumnWidthChanged_dataGridView_Agenda_Display(object sender, DataGridViewColumnEventArgs e)
        {
        }

        /// <summary>
        /// Cut is Copy followed by removal. The Copy handler runs first so that rowsCopy and the
        /// stored selection hold the rows before they leave the grid, and a later Paste can insert
        /// them again.
        /// </summary>
        private void Click_toolStripMenuItem_Cut(object sender, EventArgs e)
        { // 2.9.9g Feb 25 2017
            // START Error Trap ==========================
            try
            {
                if (dataGridView_Agenda_Display.SelectedRows != null)
                {
                    // Must run before the removals below; once a row is removed from the grid it
                    // can no longer be read through the selection.
                    Click_toolStripMenuItem_Copy(sender, e);

                    foreach (System.Windows.Forms.DataGridViewRow cRow in dataGridView_Agenda_Display.SelectedRows)
                    {
                        dataGridView_Agenda_Display.Rows.Remove(cRow);
                    }
                    dataGridViewSelectedRowCollectionOrg = null;  // This is important here so joint cut and copy will work.

                    // Saved once, after all removals, so the file holds the grid without the cut
                    // rows.
                    SaveCSVData(CSVFileName);  // 2.9.9g Jan 14 2017
                }
            }
            catch (System.Exception e1)
            {
                Utilities.CaptureException(e1, "Form_Agenda::Click_toolStripMenuItem_Cut()");
            }
            // END Error Trap ============================
        }

        /// <summary>
        /// Takes a snapshot of the selected rows into rowsCopy in grid order, so Paste inserts
        /// these stored clones rather than rows still in the grid. It also keeps the selection in
        /// dataGridViewSelectedRowCollectionCopy, which Paste checks to decide whether there is
        /// anything to paste, and it enables the Paste menu item.
        /// </summary>
        private void Click_toolStripMenuItem_Copy(object sender, EventArgs e)
        { // 2.9.9g Feb 25 2017
            // START Error Trap ==========================
            try
            {
                if (dataGridView_Agenda_Display.SelectedRows != null)
                {
                    // Paste gates on this collection being non-null with a non-zero count, not on
                    // rowsCopy itself.
                    dataGridViewSelectedRowCollectionCopy = dataGridView_Agenda_Display.SelectedRows;

                    int cnt = 0;
                    int ndx = 0;
                    // Each Copy replaces the previous copied rows instead of adding to them.
                    rowsCopy.Clear();
                    // The selected rows are gathered into a plain list first because the selection
                    // collection is read-only and has no Sort.
                    List<DataGridViewRow> sortedList = new List<DataGridViewRow>();
                    foreach (System.Windows.Forms.DataGridViewRow cRow in dataGridView_Agenda_Display.SelectedRows)
                    {
                        sortedList.Add(cRow);
                    }

                    // This sorts the Selected rows, so we can store them IN ORDER.
                    // Just storing the selected rows put them out of order especially if
                    //    the user select them one by one on screen with the control key.
                    sortedList.Sort(new Comparison<DataGridViewRow>(Utilities.DataGridViewRowIndexCompare)); // 2.9.9g Feb 24 2017

                    foreach (System.Windows.Forms.DataGridViewRow cRow in sortedList)
                    {
                        // cnt is the cell position within the current row and restarts at zero for
                        // each row, while ndx is the position in rowsCopy and keeps growing; for
                        // two sorted rows, the first becomes rowsCopy[0] and the second
                        // rowsCopy[1].
                        cnt = 0;

                        // START 2.9.9g Feb 21 2017 - rewrite "rowsCopy" functionality to prevent Copy and Paste into same table from overwriting.
                        rowsCopy.Add((DataGridViewRow)cRow.Clone());
                        foreach (System.Windows.Forms.DataGridViewCell cell in cRow.Cells)
                        {
                            // The clone's cells receive the source Value, Tag and ToolTipText one
                            // by one, so each stored row carries the display text, the control tag
                            // and the tooltip that Paste later copies across.
                            rowsCopy[ndx].Cells[cnt].Value = cell.Value;
                            rowsCopy[ndx].Cells[cnt].Tag = cell.Tag;
                            rowsCopy[ndx].Cells[cnt].ToolTipText = cell.ToolTipText;
                            cnt++;
                        }
                        ndx++;
                        // END 2.9.9g Feb 21 2017
                    }
                    dataGridViewSelectedRowCollectionOrg = null;  // This is important here so joint cut and copy will work.

                    toolStripMenuItem_Paste.Enabled = true;  // This is turned off in Paste if nothing to paste.
                }
            }
            catch (System.Exception e1)
            {
                Utilities.CaptureException(e1, "Form_Agenda::Click_toolStripMenuItem_Copy()");
            }
            // END Error Trap ============================
        }

        /// <summary>
        /// Inserts every row held in rowsCopy, starting at the current row and pushing the existing
        /// rows down, then adds the inserted count to ADRows, updates the row counter and saves.
        /// With nothing copied, or with no current row, it instead disables its own menu item until
        /// the next Copy enables it again.
        /// </summary>
        private void Click_toolStripMenuItem_Paste(object sender, EventArgs e)
        { // 2.9.9g Feb 25 2017
            // START Error Trap ==========================
            try
            {
                if (dataGridViewSelectedRowCollectionCopy != null && dataGridViewSelectedRowCollectionCopy.Count > 0 && dataGridView_Agenda_Display.CurrentRow != null)
                {
                    int rowCnt = 0;
                    // Rows go in above the current row: with the current row at index 3 and two
                    // stored rows, they land at 3 and 4, and the former row 3 becomes row 5.
                    int startRowNdx = dataGridView_Agenda_Display.CurrentRow.Index;
                    // A negative index skips the paste entirely, leaving ADRows and the file
                    // unchanged.
                    if (startRowNdx > -1)
                    {

                        // START 2.9.9g Feb 21 2017 - rewrite "rowsCopy" functionality to prevent Copy and Paste into same table from overwriting.
                        foreach (DataGridViewRow cRow in rowsCopy)
                        {
                            // Each paste works on a fresh clone, so the rows in rowsCopy stay
                            // untouched and the same copy can be pasted more than once.
                            DataGridViewRow tmpRow = (DataGridViewRow)cRow.Clone();
                            // A stored row can have more cells than the grid now has columns; the
                            // extra trailing cells are dropped so the row fits, e.g. a 7-cell row
                            // pasted into a 5-column grid keeps cells 0 to 4.
                            while (tmpRow.Cells.Count > dataGridView_Agenda_Display.ColumnCount)
                            {
                                tmpRow.Cells.RemoveAt(tmpRow.Cells.Count - 1);
                            }

                            for (int i = 0; i < tmpRow.Cells.Count; i++)
                            {
                                // Reading cRow at the same index stays in range because tmpRow was
                                // only ever shortened from a clone of cRow.
                                tmpRow.Cells[i].Value = cRow.Cells[i].Value;
                                tmpRow.Cells[i].Tag = cRow.Cells[i].Tag;
                                tmpRow.Cells[i].ToolTipText = cRow.Cells[i].ToolTipText;
                            }

                            dataGridView_Agenda_Display.Rows.Insert(startRowNdx, tmpRow);
                            // startRowNdx advances so the next stored row goes directly below the
                            // one just inserted, keeping the copied order.
                            startRowNdx++;
                            rowCnt++;
                        }
                        // END 2.9.9g Feb 21 2017


                        ADRows += rowCnt;
                        // InternalChange is held true only while the row counter control is set
                        // and the file is saved, then cleared.
                        InternalChange = true;
                        numericUpDown_MenuRows.Value = ADRows;
                        // The save follows the count update, so the written file already includes
                        // the pasted rows.
                        SaveCSVData(CSVFileName);  // 2.9.9g Jan 14 2017
                        InternalChange = false;
                    }
                }
                else
                {
                    toolStripMenuItem_Paste.Enabled = false;  // This is turned off in Paste if nothing to paste.
                }
            }
            catch (System.Exception e1)
            {
                Utilities.CaptureException(e1, "Form_Agenda::Click_toolStripMenuItem_Paste()");
            }
            // END Error Trap ============================
        }

        /// <summary>
        /// Removes every selected row except the grid's new-row placeholder, lowering ADRows and
        /// saving after each removal. A CSV snapshot of the grid is pushed first, so the
        /// undo-last-row-or-column-change command can bring the deleted rows back.
        /// </summary>
        private void Click_toolStripMenuItem_DeleteRow(object sender, EventArgs e)
        {
            // START Error Trap ==========================
            try
            {
                if (dataGridView_Agenda_Display.SelectedRows != null)
                {
                    // START 2.9.9g Feb 26 2017 - Save the state of the CSV file pre row/column change
                    CSVFileText_PreRowColumnChange.Add(CreateCSVString());
                    // END 2.9.9g Feb 26 2017

                    foreach (System.Windows.Forms.DataGridViewRow cRow in dataGridView_Agenda_Display.SelectedRows)
                    {
                        // The grid's placeholder row for adding entries cannot be removed, so it
                        // is skipped.
                        if (cRow.IsNewRow == false)
                        {
                            dataGridView_Agenda_Display.Rows.Remove(cRow);
                            ADRows--;
                            InternalChange = true;
                            numericUpDown_MenuRows.Value = ADRows;
                            InternalChange = false;
                            // The save sits inside the loop, so the file is rewritten once for
                            // each row removed.
                            SaveCSVData(CSVFileName);  // 2.9.9g Jan 14 2017
                        }
                    }
                    dataGridViewSelectedRowCollectionOrg = null;  // This is important here.
                }
            }
            catch (System.Exception e1)
            {
                Utilities.CaptureException(e1, "Form_Agenda::Click_toolStripMenuItem_DeleteRow()");
            }
            // END Error Trap ============================
        }

        /// <summary>
        /// Lowers ADRows by one each time it handles a removal and clamps the result at zero, so
        /// the count never goes negative. It then pushes the count into numericUpDown_MenuRows with
        /// InternalChange raised around the assignment.
        /// </summary>
        private void RowsRemoved_dataGridView_Agenda_Display(object sender, DataGridViewRowsRemovedEventArgs e)
        {
            // START Error Trap ==========================
            try
            {
                ADRows--;  // 2.9.9g Feb 21 2017
                if (ADRows < 0)
                {  // 2.9.9g Feb 21 2017
                    ADRows = 0;
                }
                InternalChange = true;
                numericUpDown_MenuRows.Value = ADRows;
                InternalChange = false;
            }
            catch (System.Exception e1)
            {
                Utilities.CaptureException(e1, "Form_Agenda::RowsRemoved_dataGridView_Agenda_Display()");
            }
            // END Error Trap ============================
        }

        /// <summary>
        /// Keeps the row and column label in step with the grid selection; any failure is only
        /// logged.
        /// </summary>
        private void SelectionChanged_dataGridView_Agenda_Display(object sender, EventArgs e)
        {
            // START Error Trap ==========================
            try
            {
                UpdateRowColumnLabel();
            }
            catch (System.Exception e1)
            {
                Utilities.CaptureException(e1, "Form_Agenda::SelectionChanged_dataGridView_Agenda_Display()");
            }
            // END Error Trap ============================
        }

        /// <summary>
        /// Inserts a blank row above the current row, fills every cell with empty content, raises
        /// ADRows by one, updates the row counter and saves. A snapshot of the grid is pushed
        /// before the insert for the row/column undo command. With no current row, reading its
        /// index throws and the catch below logs it.
        /// </summary>
        private void Click_toolStripMenuItem_InsertEmptyRow(object sender, EventArgs e)
        {
            // START Error Trap ==========================
            try
            {
                // START 2.9.9g Feb 26 2017 - Save the state of the CSV file pre row/column change
                CSVFileText_PreRowColumnChange.Add(CreateCSVString());
                // END 2.9.9g Feb 26 2017

                int currentRow = dataGridView_Agenda_Display.CurrentRow.Index;
                // A bare row is inserted; its cells are then filled through the grid's own row at
                // currentRow rather than through cRow.
                DataGridViewRow cRow = new DataGridViewRow();
                dataGridView_Agenda_Display.Rows.Insert(currentRow, cRow);

                // Setup each cell so that things work as planned for an empty row
                //      This also makes sure that any specialized cell formatting
                //      like checkbox cells or button cells are properly set up, too. 2.9.9g Jan 15 2017
                for (int i = 0; i < cRow.Cells.Count; i++)
                {
                    // Image cells need a bitmap value rather than text, so each gets its own new
                    // empty bitmap from newEmptyBitmap; every other cell gets Blank.
                    if (IsImageCell(currentRow, i))
                    {
                        dataGridView_Agenda_Display.Rows[currentRow].Cells[i].Value = newEmptyBitmap();
                    }
                    else
                    {
                        dataGridView_Agenda_Display.Rows[currentRow].Cells[i].Value = Blank;
                    }
                    // Tag and ToolTipText are reset to Blank for every cell, image or not.
                    dataGridView_Agenda_Display.Rows[currentRow].Cells[i].Tag = Blank;
                    dataGridView_Agenda_Display.Rows[currentRow].Cells[i].ToolTipText = Blank;
                }

                ADRows++;
                InternalChange = true;
                numericUpDown_MenuRows.Value = ADRows;
                SaveCSVData(CSVFileName);  // 2.9.9g Jan 14 2017
                InternalChange = false;
            }
            catch (System.Exception e1)
            {
                Utilities.CaptureException(e1, "Form_Agenda::Click_toolStripMenuItem_InsertEmptyRow()");
            }

            // END Error Trap ============================
        }

        /// <summary>
        /// Marks the current cell as a null entry: the display text becomes "&lt;null&gt;", the Tag
        /// becomes TagNuLl and the tooltip shows that tag's text, after which the grid is saved.
        /// With no current cell the index read throws and is only logged.
        /// </summary>
        private void Click_toolStripMenuItem_InsertNullEntry(object sender, EventArgs e)
        {
            // START Error Trap ==========================
            try
            {
                int rowNdx = dataGridView_Agenda_Display.CurrentCell.RowIndex;
                int colNdx = dataGridView_Agenda_Display.CurrentCell.ColumnIndex;
                dataGridView_Agenda_Display.Rows[rowNdx].Cells[colNdx].Value = "<null>";
                dataGridView_Agenda_Display.Rows[rowNdx].Cells[colNdx].Tag = TagNuLl;
                dataGridView_Agenda_Display.Rows[rowNdx].Cells[colNdx].ToolTipText = dataGridView_Agenda_Display.Rows[rowNdx].Cells[colNdx].Tag.ToString();
                SaveCSVData(CSVFileName);  // 2.9.9g Jan 14 2017
            }
            catch (System.Exception e1)
            {
                Utilities.CaptureException(e1, "Form_Agenda::Click_toolStripMenuItem_InsertNullEntry()");
            }
            // END Error Trap ============================
        }

        /// <summary>
        /// Checks whether the trimmed page name appears as an exact entry in
        /// listBoxChyTVPages_AllPages. ListBox.FindStringExact ignores case, so a name differing
        /// only in letter case still counts as present. Any exception is logged and reported as not
        /// found.
        /// </summary>
        private bool PageExistsOnChyTV(string sChyTVPage)
        {
            // START Error Trap ==========================
            bool bRetVal = false;
            try
            {
                if (listBoxChyTVPages_AllPages.FindStringExact(sChyTVPage.Trim()) != -1)
                {
                    bRetVal = true;
                }
            }
            catch (System.Exception e)
            {
                Utilities.CaptureException(e, "Form_Agenda::PageExistsOnChyTV()");
            }
            // END Error Trap ============================
            return bRetVal;
        }

        /// <summary>
        /// Lets the user pick one file from FlipbookFileList and writes "~/" plus the chosen name
        /// into both the Value and the Tag of the current cell. It refreshes the image column when
        /// images are displayed. The grid is saved whenever the dialog returns OK, even if no
        /// single file was selected.
        /// </summary>
        private void Click_insertFlipbookToolStripMenuItem(object sender, EventArgs e)
        {
            // START Error Trap ==========================
            try
            {
                // Row and column are read before the modal dialog opens, so the Tag is written to
                // the cell that was current when the command started.
                int rowNdx = dataGridView_Agenda_Display.CurrentCell.RowIndex;
                int colNdx = dataGridView_Agenda_Display.CurrentCell.ColumnIndex;

                FormSelectFile frm = new FormSelectFile();
                frm.PopulateFileNames(FlipbookFileList);
                if (frm.ShowDialog() == DialogResult.OK)
                {
                    if (frm.listView_FormSelect_Files.SelectedItems.Count == 1)
                    {
                        string fName = frm.listView_FormSelect_Files.SelectedItems[0].Text;
                        // For a chosen name N, the stored text is "~/N".
                        string sFullName = string.Format("~/{0}", fName);
                        dataGridView_Agenda_Display.CurrentCell.Value = sFullName;
                        dataGridView_Agenda_Display.Rows[rowNdx].Cells[colNdx].Tag = sFullName;


                        if (checkBox_DisplayImages.Checked)
                        {    // Once we are working we need to update the image cells
                            AddImageToImageColumn(rowNdx, colNdx);
                        }

                    }
                    SaveCSVData(CSVFileName);  // 2.9.9g Jan 14 2017
                }
            }
            catch (System.Exception e1)
            {
                Utilities.CaptureException(e1, "Form_Agenda::Click_insertFlipbookToolStripMenuItem()");
            }
            // END Error Trap ============================
        }

        /// <summary>
        /// When the display-images check box gets focus while EditFields is true, focus is sent
        /// back to the grid, subject to the guard in dataGridView_Agenda_DisplayFocus.
        /// </summary>
        private void Enter_checkBox_DisplayImages(object sender, EventArgs e)
        {
            // START Error Trap ==========================
            try
            {
                if (EditFields)
                {
                    dataGridView_Agenda_DisplayFocus();  // Here to make sure OK to return focus to grid
                }
            }
            catch (System.Exception e1)
            {
                Utilities.CaptureException(e1, "Form_Agenda::Enter_checkBox_DisplayImages()");
            }
            // END Error Trap ============================
        }

        /// <summary>
        /// Follows the same flow as the flipbook insert, but the choice comes from TextFileList and
        /// the stored text is TextFileLeadInString followed by the file name. The file's contents
        /// are also loaded into the cell's tooltip.
        /// </summary>
        private void Click_insertTextFileToolStripMenuItem(object sender, EventArgs e)
        {
            // START Error Trap ==========================
            try
            {
                int rowNdx = dataGridView_Agenda_Display.CurrentCell.RowIndex;
                int colNdx = dataGridView_Agenda_Display.CurrentCell.ColumnIndex;

                FormSelectFile frm = new FormSelectFile();
                frm.PopulateFileNames(TextFileList);
                if (frm.ShowDialog() == DialogResult.OK)
                {
                    if (frm.listView_FormSelect_Files.SelectedItems.Count == 1)
                    {
                        string fName = frm.listView_FormSelect_Files.SelectedItems[0].Text;
                        string sFullName = string.Format("{0}{1}", TextFileLeadInString, fName);
                        dataGridView_Agenda_Display.CurrentCell.Value = sFullName;
                        // Tag and Value carry the lead-in prefix, while the tooltip loader below
                        // is given the bare file name because it builds the path from
                        // TextDirectory itself.
                        dataGridView_Agenda_Display.Rows[rowNdx].Cells[colNdx].Tag = sFullName;

                        // Insert into Tooltip of the cell
                        LoadTextFileIntoCellToolTip(dataGridView_Agenda_Display.Rows[rowNdx].Cells[colNdx], fName);

                        if (checkBox_DisplayImages.Checked)
                        {    // Once we are working we need to update the image cells
                            AddImageToImageColumn(rowNdx, colNdx);
                        }

                    }
                    SaveCSVData(CSVFileName);  // 2.9.9g Jan 14 2017
                }
            }
            catch (System.Exception e1)
            {
                Utilities.CaptureException(e1, "Form_Agenda::Click_insertTextFileToolStripMenuItem()");
            }
            // END Error Trap ============================
        }

        /// <summary>
        /// Reads the whole text file from TextDirectory into the given cell's tooltip. A missing
        /// file is both logged and reported in a message box, and the tooltip keeps whatever it
        /// held before.
        /// </summary>
        private void LoadTextFileIntoCellToolTip(DataGridViewCell dataGridViewCell, string sTextFile)
        {
            // START Error Trap ==========================
            try
            {
                // The path is joined by plain concatenation, so TextDirectory must already end
                // with a directory separator for the file to be found.
                string sTextFilePath = TextDirectory + sTextFile;
                if (System.IO.File.Exists(sTextFilePath))
                {
                    using (System.IO.StreamReader sr = new System.IO.StreamReader(sTextFilePath))
                    {
                        string ssr = sr.ReadToEnd();
                        sr.Close();
                        dataGridViewCell.ToolTipText = ssr;
                    }
                }
                else
                {
                    // START TRAP
                    Utilities.CaptureException(new Excpetion(string.Format("File not Found: {0}", sTextFilePath)), "LoadTextFileIntoCellToolTip()");
                    MessageBox.Show(this, string.Format("File not Found: {0}", sTextFilePath), "LoadTextFileIntoCellToolTip()");
                    // END TRAP
                }
            }
            catch (System.Exception e1)
            {
                Utilities.CaptureException(e1, "Form_Agenda::LoadTextFileIntoCellToolTip()");
            }
            // END Error Trap ============================
            return;
        }

        /// <summary>
        /// Follows the same flow as the flipbook insert, picking from VideoFileList and storing
        /// "~%" followed by the file name in both Value and Tag.
        /// </summary>
        private void Click_insertVideoClipToolStripMenuItem(object sender, EventArgs e)
        {
            // START Error Trap ==========================
            try
            {
                int rowNdx = dataGridView_Agenda_Display.CurrentCell.RowIndex;
                int colNdx = dataGridView_Agenda_Display.CurrentCell.ColumnIndex;

                FormSelectFile frm = new FormSelectFile();
                frm.PopulateFileNames(VideoFileList);
                if (frm.ShowDialog() == DialogResult.OK)
                {
                    if (frm.listView_FormSelect_Files.SelectedItems.Count == 1)
                    {
                        string fName = frm.listView_FormSelect_Files.SelectedItems[0].Text;
                        string sFullName = string.Format("~%{0}", fName);  // This is the format to Play a Video file
                        dataGridView_Agenda_Display.CurrentCell.Value = sFullName;
                        dataGridView_Agenda_Display.Rows[rowNdx].Cells[colNdx].Tag = sFullName;


                        if (checkBox_DisplayImages.Checked)
                        {    // Once we are working we need to update the image cells
                            AddImageToImageColumn(rowNdx, colNdx);
                        }
                    }
                    SaveCSVData(CSVFileName);  // 2.9.9g Jan 14 2017
                }
            }
            catch (System.Exception e1)
            {
                Utilities.CaptureException(e1, "Form_Agenda::Click_insertVideoClipToolStripMenuItem()");
            }
            // END Error Trap ============================
        }

        /// <summary>
        /// Opens Form_ViewTagControl on the current cell's Tag and Value text, along with Devices
        /// and TextDirectory, and on OK writes the dialog's ADDisplay and ADControlTag back into
        /// the cell. A null Tag or Value makes ToString throw before the dialog opens, and the
        /// catch only logs it.
        /// </summary>
        private void Click_toolStripMenuItem_ViewControlTag(object sender, EventArgs e)
        {
            // START Error Trap ==========================
            try
            {
                Form_ViewTagControl frm = new Form_ViewTagControl(this.Devices, dataGridView_Agenda_Display.CurrentCell.Tag.ToString(), dataGridView_Agenda_Display.CurrentCell.Value.ToString(), TextDirectory, this);
                if (frm.ShowDialog() == DialogResult.OK)
                {
                    dataGridView_Agenda_Display.CurrentCell.Value = frm.ADDisplay;
                    dataGridView_Agenda_Display.CurrentCell.Tag = frm.ADControlTag;

                    return;
                }
            }
            catch (System.Exception e1)
            {
                Utilities.CaptureException(e1, "Form_Agenda::Click_toolStripMenuItem_ViewControlTag()");
            }
            // END Error Trap ============================
        }

        /// <summary>
        /// Empties the current row in place instead of removing it. Image cells get a fresh empty
        /// bitmap, other cells get Blank, and every Tag and tooltip is set to Blank, after a
        /// snapshot is pushed for the row/column undo command. ADRows and the row counter stay as
        /// they were.
        /// </summary>
        private void Click_toolStripMenuItem_EraseRow(object sender, EventArgs e)
        {
            // START Error Trap ==========================
            try
            {
                if (dataGridView_Agenda_Display.CurrentCell != null)
                {
                    // START 2.9.9g Feb 26 2017 - Save the state of the CSV file pre row/column change
                    CSVFileText_PreRowColumnChange.Add(CreateCSVString());
                    // END 2.9.9g Feb 26 2017

                    int currentRow = dataGridView_Agenda_Display.CurrentCell.RowIndex;
                    // Runs up to ColumnCount, so every column of the row is cleared.
                    for (int i = 0; i < dataGridView_Agenda_Display.ColumnCount; i++)
                    {
                        if (IsImageCell(currentRow, i))
                        {
                            dataGridView_Agenda_Display.Rows[currentRow].Cells[i].Value = newEmptyBitmap();
                        }
                        else
                        {
                            dataGridView_Agenda_Display.Rows[currentRow].Cells[i].Value = Blank;
                        }
                        dataGridView_Agenda_Display.Rows[currentRow].Cells[i].Tag = Blank;
                        dataGridView_Agenda_Display.Rows[currentRow].Cells[i].ToolTipText = Blank;
                    }
                    SaveCSVData(CSVFileName);  // 2.9.9g Jan 14 2017
                }
            }
            catch (System.Exception e1)
            {
                Utilities.CaptureException(e1, "Form_Agenda::Click_toolStripMenuItem_EraseRow()");
            }

            // END Error Trap ============================
        }

        /// <summary>
        /// Moves the selection in listBoxChyTVPages_Displayed to the entry after StartFileName,
        /// wrapping to the first entry after the last one. An empty name, or one not found in the
        /// list, leaves the selection unchanged.
        /// </summary>
        private void SetCursorOnNextRowOfListPages(string StartFileName)
        {
            // START Error Trap ==========================
            try
            {
                if (StartFileName.Length > 0)
                {
                    int currentIndex = listBoxChyTVPages_Displayed.FindStringExact(StartFileName);
                    if (currentIndex != -1)
                    {
                        currentIndex++;
                        // Example: with five entries and the name at index 4, the next index is 5,
                        // which is not below the count, so the selection wraps to index 0.
                        if (currentIndex < listBoxChyTVPages_Displayed.Items.Count)
                        {
                            listBoxChyTVPages_Displayed.SelectedIndex = currentIndex;
                        }
                        else
                        {
                            listBoxChyTVPages_Displayed.SelectedIndex = 0;
                        }
                    }
                }
            }
            catch (System.Exception e1)
            {
                Utilities.CaptureException(e1, "Form_Agenda::SetCursorOnNextRowOfListPages()");
            }
            // END Error Trap ============================
        }

        /// <summary>
        /// Moves keyboard focus to the grid only while SetFocusTo_dataGridView_Agenda_Display is
        /// true; otherwise the call does nothing.
        /// </summary>
        private void dataGridView_Agenda_DisplayFocus()
        {
            if (SetFocusTo_dataGridView_Agenda_Display)
            {  // we can't set focus if we are editing a cell in the column
                dataGridView_Agenda_Display.Focus();
            }
        }

        /// <summary>
        /// Reloads the last snapshot in CSVFileText_PreSorted, the grid as it was before the most
        /// recent sort, and then removes that snapshot. Repeated calls therefore step back one sort
        /// at a time until the list is empty. InternalChange stays true for the whole reload and is
        /// cleared in the finally block even when something throws.
        /// </summary>
        private void Click_toolStripMenuItem_UndoSort(object sender, EventArgs e)
        {
            // START Error Trap ==========================
            try
            {
                if (CSVFileText_PreSorted.Count > 0)
                {
                    InternalChange = true;
                    // The check box state is read once, so the image columns are put back only if
                    // they were removed here.
                    bool bIsImageColumn = checkBox_DisplayImages.Checked;  // 2.9.9g Jan 19 2017

                    if (bIsImageColumn)
                    {
                        RemoveImageColumns();  // These need to be removed first, because they are in the "end columns" list and they can't be sorted
                    }

                    // 2.9.9g Feb 20 2017 - Fix "Undo Sort" to Undo EVERY Sort, not just the ONE 
                    CSVFileText = CSVFileText_PreSorted.Last();
                    // Removing the snapshot only after the load means that, if
                    // LoadGridFromCSVString throws, the snapshot stays in the list for a later
                    // attempt.
                    LoadGridFromCSVString(CSVFileText);  // 2.9.9g Jan 19 2017
                    CSVFileText_PreSorted.RemoveAt(CSVFileText_PreSorted.Count - 1);
                    // 2.9.9g Feb 20 2017 - END Fix

                    if (bIsImageColumn)
                    {
                        AddImageColumns();  // Now put them back
                    }


                    // The reloaded grid is written back so the file matches the undone state.
                    SaveCSVData(CSVFileName); // 2.9.9g Jan 14 2017
                }
            }
            catch (System.Exception e1)
            {
                Utilities.CaptureException(e1, "Form_Agenda::Click_toolStripMenuItem_UndoSort()");
            }
            finally
            {
                InternalChange = false;
            }

            return;
        }

        /// <summary>
        /// Fills the page lists from the given list box. Every item is appended to
        /// listBoxChyTVPages_AllPages. Each item whose name is all digits is also added,
        /// space-padded, to listBoxChyTVPages_WithNumbersOnly, and its numeric value is added to
        /// listChyTVPageNumbers for NextPageNumber.
        /// </summary>
        private void CreateChyTVFileListOfNumberedFiles(ListBox listBoxChyTVPages)
        {
            // START Error Trap ==========================
            try
            {
                listBoxChyTVPages_WithNumbersOnly.ClearSelected();
                listBoxChyTVPages_WithNumbersOnly.Items.Clear();
                // With Sorted set, the list box orders entries as text. The padding from
                // PrefixNumberedPageswithSpace brings the names to equal width, so text order
                // matches numeric order: nine spaces then "9.ctv" sorts before eight spaces then
                // "10.ctv".
                listBoxChyTVPages_WithNumbersOnly.Sorted = true;

                listChyTVPageNumbers.Clear();

                for (int i = 0; i < listBoxChyTVPages.Items.Count; i++)
                {
                    listBoxChyTVPages_AllPages.Items.Add(listBoxChyTVPages.Items[i]);

                    if (IsANumberedFile(listBoxChyTVPages.Items[i].ToString()))
                    {
                        string ssFile = PrefixNumberedPageswithSpace(listBoxChyTVPages.Items[i].ToString());
                        listBoxChyTVPages_WithNumbersOnly.Items.Add(ssFile);
                        // The padded name still converts because ConvertPageNameToPageNumber trims
                        // it before parsing.
                        long lPageNum = ConvertPageNameToPageNumber(ssFile);
                        listChyTVPageNumbers.Add(lPageNum);
                    }
                }
            }
            catch (System.Exception e1)
            {
                Utilities.CaptureException(e1, "Form_Agenda::CreateChyTVFileListOfNumberedFiles()");
            }
            // END Error Trap ============================

        }

        /// <summary>
        /// Returns true only when the trimmed name, without its extension, is non-empty and made up
        /// of the digits 0 to 9 alone: "0042.ctv" gives true, while "42a.ctv" and ".ctv" give
        /// false. Any exception is logged and treated as false.
        /// </summary>
        private bool IsANumberedFile(string sChyTVPageName)
        {
            // START Error Trap ==========================
            bool bRetVal = true;
            try
            {
                string ssChyTVPageName = Path.GetFileNameWithoutExtension(sChyTVPageName.Trim());
                if (ssChyTVPageName.Length == 0)
                {
                    bRetVal = false;
                }
                else
                {
                    foreach (char cc in ssChyTVPageName)
                    {
                        // Only ASCII digits count; a sign, an inner space or a decimal point fails
                        // the check.
                        if ((cc < '0' || cc > '9'))
                        {
                            bRetVal = false;
                            break; // out of for loop
                        }
                    }
                }
            }
            catch (System.Exception e1)
            {
                // START TRAP - SHOULD NEVER HAPPEN
                Utilities.CaptureException(e1, "Form_Agenda::IsANumereredFile()");
                bRetVal = false;
                // END TRAP
            }
            // END Error Trap ============================

            return bRetVal;
        }

        /// <summary>
        /// Refills listBoxChyTVPages_Displayed with every entry from listBoxChyTVPages_AllPages,
        /// highlights this button and returns the other one to its normal look. It then reselects
        /// the last chosen page by its trimmed name.
        /// </summary>
        private void Click_button_DisplayAllPages(object sender, EventArgs e)
        {
            // START Error Trap ==========================
            try
            {
                listBoxChyTVPages_Displayed.ClearSelected();
                listBoxChyTVPages_Displayed.Items.Clear();
                for (int i = 0; i < listBoxChyTVPages_AllPages.Items.Count; i++)
                {
                    listBoxChyTVPages_Displayed.Items.Add(listBoxChyTVPages_AllPages.Items[i]);
                }
                button_DisplayAllPages.BackColor = Color.LightYellow;
                button_DisplayNumericPagesOnly.UseVisualStyleBackColor = true;

                SelectItemInPagesList(LastChyTVPageSelected_Index, LastChyTVPageSelected_Name.Trim());
            }
            catch (System.Exception e1)
            {
                Utilities.CaptureException(e1, "Form_Agenda::Click_button_DisplayNumericPagesOnly()");
            }
            // END Error Trap ============================
        }

        /// <summary>
        /// Shows only the numbered pages, copied from listBoxChyTVPages_WithNumbersOnly, and swaps
        /// the button highlight. The last chosen page is reselected only if its name is numbered.
        /// </summary>
        private void Click_button_DisplayNumericPagesOnly(object sender, EventArgs e)
        {
            // START Error Trap ==========================
            try
            {
                listBoxChyTVPages_Displayed.ClearSelected();
                listBoxChyTVPages_Displayed.Items.Clear();
                for (int i = 0; i < listBoxChyTVPages_WithNumbersOnly.Items.Count; i++)
                {
                    listBoxChyTVPages_Displayed.Items.Add(listBoxChyTVPages_WithNumbersOnly.Items[i]);
                }
                button_DisplayNumericPagesOnly.BackColor = Color.LightYellow;
                button_DisplayAllPages.UseVisualStyleBackColor = true;
                if (IsANumberedFile(LastChyTVPageSelected_Name))
                {
                    // The stored name is padded the same way as the list entries before the
                    // lookup, e.g. "12.ctv" becomes eight spaces followed by "12.ctv"; without
                    // this the exact-match search would not find it.
                    string ssLastChyTVPageSelected_Name = PrefixNumberedPageswithSpace(LastChyTVPageSelected_Name);
                    SelectItemInPagesList(0, ssLastChyTVPageSelected_Name);
                }
            }
            catch (System.Exception e1)
            {
                Utilities.CaptureException(e1, "Form_Agenda::Click_button_DisplayAllPages()");
            }
            // END Error Trap ============================
        }

        /// <summary>
        /// Returns the page number that follows lPageNumber in listChyTVPageNumbers, which is first
        /// sorted in place. A number found in the list gives the next one, wrapping to the smallest
        /// after the largest. A number not in the list gives the first larger one, or -1 if none is
        /// larger. An input of -1 gives the largest number, and an empty list gives -1.
        /// </summary>
        private long NextPageNumber(long lPageNumber)
        {
            // START Error Trap ==========================
            long lRetVal = -1;
            try
            {
                listChyTVPageNumbers.Sort();
                foreach (long pNum in listChyTVPageNumbers)
                {

                    // Example with [1, 5, 9]: input 5 gives 9, input 9 wraps to 1, input 3 gives 5
                    // and input 10 gives -1.
                    if (pNum == lPageNumber)
                    {
                        int iIndex = listChyTVPageNumbers.IndexOf(pNum);
                        if (iIndex < listChyTVPageNumbers.Count - 1)
                        {
                            lRetVal = listChyTVPageNumbers[iIndex + 1];
                            // continue lets the loop go on to the following entry, which is taken
                            // and ends the search once it is greater. With duplicates such as [5,
                            // 5, 9] and input 5, the repeated 5s are passed over until 9 is
                            // returned.
                            continue;
                        }
                        else
                        {
                            if (listChyTVPageNumbers.Count >= 1)
                            {
                                lRetVal = listChyTVPageNumbers[0];
                            }
                            else
                            {
                                lRetVal = -1;
                            }
                        }
                        break;
                    }
                    else if (pNum > lPageNumber)
                    {
                        lRetVal = pNum;
                        break;
                    }
                }

                // For -1 the loop has already picked the smallest entry; this block replaces it
                // with the largest, so -1 acts as a request for the last page.
                if (lPageNumber == -1)
                {
                    int iNdx = listChyTVPageNumbers.Count;
                    if (iNdx > 0)
                    {
                        iNdx--;
                        lRetVal = listChyTVPageNumbers[iNdx];
                    }
                }
            }
            catch (System.Exception e1)
            {
                Utilities.CaptureException(e1, "Form_Agenda::NextPageNumber()");
            }
            // END Error Trap ============================
            return lRetVal;
        }

        /// <summary>
        /// Turns a page name into the padded form used by the numbers-only list. The name without
        /// its extension is trimmed, left-padded with spaces to ten characters and given the ".ctv"
        /// extension, so "12.txt" becomes eight spaces followed by "12.ctv". On an exception the
        /// result is the empty string.
        /// </summary>
        private string PrefixNumberedPageswithSpace(string sChyTVPage)
        {
            // START Error Trap ==========================
            string sRetVal = "";
            try
            {
                string ssChyTVPage = Path.GetFileNameWithoutExtension(sChyTVPage).Trim();

                // Math.Max keeps the count at zero for names of ten or more characters, so
                // Substring is never asked for a negative length and such names get no padding.
                int iNumSpaces = Math.Max(0, 10 - (ssChyTVPage).Length);
                string sSpaces = "          ".Substring(0, iNumSpaces);
                sRetVal = string.Format("{0}" + ".ctv", sSpaces + ssChyTVPage);

                return sRetVal;
            }
            catch (System.Exception e1)
            {
                Utilities.CaptureException(e1, "Form_Agenda::PrefixNumberedPageswithSpace()");
            }
            // END Error Trap ============================
            return sRetVal;
        }

        /// <summary>
        /// FormCopyFile performs the copy itself. On OK this handler only adds the destination name
        /// to comboBox_CSVSourceFileName and selects it, and a cancelled dialog leaves the list
        /// unchanged.
        /// </summary>
        private void Click_ToolStripMenuItem_CSVFileCopy(object sender, EventArgs e)
        {
            // START Error Trap ==========================
            try
            {
                string OrgFile = comboBox_CSVSourceFileName.Text;  // This form handles the file copy and then we just need to add it to the dropdown

                FormCopyFile frm = new FormCopyFile(OrgFile, TextDirectory);  // Get the new file from the user
                if (frm.ShowDialog() == DialogResult.OK)
                {
                    string DestFileName = frm.CopyTo_Name;

                    // Advise the original form of the new File
                    comboBox_CSVSourceFileName.Items.Add(DestFileName);
                    comboBox_CSVSourceFileName.Text = DestFileName;

                }
            }
            catch (System.Exception e1)
            {
                Utilities.CaptureException(e1, "Form_Agenda::Click_ToolStripMenuItem_CSVFileCopy()");
            }
            // END Error Trap ============================
        }

        /// <summary>
        /// Renames the selected CSV file on disk inside TextDirectory, then replaces its entry in
        /// comboBox_CSVSourceFileName: the old name is removed and the new one is appended at the
        /// end and made current. If File.Move throws, for instance because the target already
        /// exists, the exception is logged and the list is left as it was.
        /// </summary>
        private void Click_ToolStripMenuItem_CSVFileRename(object sender, EventArgs e)
        {
            // START Error Trap ==========================
            try
            {
                FormRenameFile frm = new FormRenameFile(comboBox_CSVSourceFileName.Text);
                if (frm.ShowDialog() == DialogResult.OK)
                {
                    string NewFileName = frm.New_Name;

                    string sFilePathOld = TextDirectory + comboBox_CSVSourceFileName.Text;
                    string sFilePathNew = TextDirectory + NewFileName;

                    System.IO.File.Move(sFilePathOld, sFilePathNew);

                    // The combo box text still holds the old name at this point, so it is used to
                    // find the entry to replace; if it is not among the items, the file is moved
                    // but the list is not updated.
                    int index = comboBox_CSVSourceFileName.Items.IndexOf(comboBox_CSVSourceFileName.Text);  // The old File Name
                    if (index >= 0)
                    {
                        comboBox_CSVSourceFileName.Items.RemoveAt(index);
                        comboBox_CSVSourceFileName.Items.Add(NewFileName);
                        comboBox_CSVSourceFileName.Text = NewFileName;
                    }
                }
            }
            catch (System.Exception e1)
            {
                Utilities.CaptureException(e1, "Form_Agenda::Click_ToolStripMenuItem_CSVFileRename()");
            }
            // END Error Trap ============================
        }

        /// <summary>
        /// Selects the entry in listBoxChyTVPages_Displayed that equals the given name; an empty
        /// name or no match selects nothing.
        /// </summary>
        private void SelectItemInPagesList(int iLastChyTVPageSelected_Index, string sLastChyTVPageSelected_Name)
        {
            // START Error Trap ==========================
            try
            {
                if (sLastChyTVPageSelected_Name.Length > 0)
                {
                    // Items.IndexOf compares with string equality, which is case-sensitive, unlike
                    // the FindStringExact lookups elsewhere in this class. The name must therefore
                    // match the entry exactly, padding included.
                    int newndx = listBoxChyTVPages_Displayed.Items.IndexOf(sLastChyTVPageSelected_Name);
                    if (newndx >= 0)
                    {
                        // SetSelected adds to any existing selection in a multi-select list; both
                        // display-button handlers clear the selection before calling here.
                        listBoxChyTVPages_Displayed.SetSelected(newndx, true);
                    }
                }
            }
            catch (System.Exception e1)
            {
                Utilities.CaptureException(e1, "Form_Agenda::SelectItemInPagesList()");
            }
            // END Error Trap ============================
        }

        /// <summary>
        /// Returns the page number encoded in a numbered page name, or -1 when the name is not
        /// numbered. Spaces from padding are trimmed first, so "        12.ctv" gives 12. A digit
        /// string too long for a long makes TryParse fail and also gives -1.
        /// </summary>
        private long ConvertPageNameToPageNumber(string sPageNumberFile)
        {
            // START Error Trap ==========================
            long lRetVal = -1;
            try
            {
                if (IsANumberedFile(sPageNumberFile))
                {
                    if (!long.TryParse((Path.GetFileNameWithoutExtension(sPageNumberFile.Trim())), out lRetVal))
                    {
                        lRetVal = -1;
                    }
                }
            }
            catch (System.Exception e1)
            {
                Utilities.CaptureException(e1, "Form_Agenda::ConvertPageNameToPageNumber()");
            }
            // END Error Trap ============================
            return lRetVal;
        }

        /// <summary>
        /// Waits 100 ms on the calling thread, then, if Devices reports a connection, asks for the
        /// page now on screen and shows its name in label_CurrentPageOnScreen. The label is left
        /// unchanged when there is no connection or when the query returns false.
        /// </summary>
        private void DisplayCurrentPageOnChyTV()
        {
            // START Error Trap ==========================
            try
            {
                Thread.Sleep(100); // Wait for the last Page Command to be executed.

                string sFile = "";

                if (this.Devices.IsConnectedToBridarixTV())
                {
                    if (this.Devices.GetCurrentDisplayingPage(ref sFile))
                    {
                        label_CurrentPageOnScreen.Text = sFile;
                    }
                }
            }
            catch (System.Exception e1)
            {
                Utilities.CaptureException(e1, "Form_Agenda::DisplayCurrentPageOnChyTV()");
            }
            // END Error Trap ============================
        }

        /// <summary>
        /// Handling DataError with an empty body keeps DataGridView from showing its default error
        /// dialog, so data errors in the grid are dropped silently.
        /// </summary>
        private void DataError_dataGridView_Agenda_Display(object sender, DataGridViewDataErrorEventArgs e)
        {
        }

        private void Click_button_OK(object sender, EventArgs e)
        {
            // FormClosing_Form_Agenda saves the grid on OK; on Mono it runs before this handler
            // and disposes the grid.
        }

        private void Click_button_CANCEL(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Creates a 20 by 20 bitmap for empty image cells and records it in BitmapsCreated, so
        /// that list grows by one for each call. A failure is logged and rethrown, so callers never
        /// receive null.
        /// </summary>
        private System.Drawing.Bitmap newEmptyBitmap()
        { // This is because the dataGridView built in NewRow function does not work.
            // START Error Trap ==========================
            System.Drawing.Bitmap rBitmap = null;
            try
            {
                rBitmap = new Bitmap(20, 20);  // This is very small and is OK in the cell
                BitmapsCreated.Add(rBitmap);
            }
            catch (System.Exception e1)
            {
                Utilities.CaptureException(e1, "Form_Agenda::newEmptyBitmap()");
                throw e1; // Can't have a null bitmap in this function
            }

            return rBitmap;
            // END Error Trap ============================
        }

        /// <summary>
        /// Reports whether the file exists and its full text contains the fixed agenda marker
        /// string. A missing file, an empty file or a read error gives false. The whole file is
        /// read into memory for this check.
        /// </summary>
        private bool AgendaFormattedFile(string csvfilePath)
        { // Very quick check - contains "###%$*(Agenda-CSV_A)*$%#" 2.9.9g Jan 23 2017
            // START Error Trap ==========================
            bool bRetVal = false;
            try
            {
                string sAgenda = "";
                if (File.Exists(csvfilePath))
                {
                    using (StreamReader sr = new StreamReader(csvfilePath))
                    {
                        sAgenda = sr.ReadToEnd();
                        sr.Close();
                    }
                    if (sAgenda.Length > 0)
                    {
                        if (sAgenda.Contains("###%$*(Agenda-CSV_A)*$%#"))
                        {
                            bRetVal = true;
                        }
                    }
                }
            }
            catch (System.Exception e1)
            {
                Utilities.CaptureException(e1, "Form_Agenda::AgendaFormattedFile()");
            }
            // END Error Trap ============================
            return bRetVal;
        }

        /// <summary>
        /// Undoes the most recent row or column change by reloading the last snapshot in
        /// CSVFileText_PreRowColumnChange and then removing it, so each call steps back one change.
        /// In this class, delete, insert-empty-row and erase push those snapshots. When image
        /// display is on, the image columns are taken out before the reload and put back after, and
        /// InternalChange is cleared in the finally block.
        /// </summary>
        private void Click_toolStripMenuItem_UndoLastRowColumnChange(object sender, EventArgs e)
        {
            // START Error Trap ==========================
            try
            {
                if (CSVFileText_PreRowColumnChange.Count > 0)
                {
                    InternalChange = true;
                    bool bIsImageColumn = checkBox_DisplayImages.Checked;  // 2.9.9g Jan 19 2017

                    if (bIsImageColumn)
                    {
                        RemoveImageColumns();  // These need to be removed first, because they are in the "end columns" list and they can't be sorted
                    }

                    // 2.9.9g Feb 20 2017 - Undo EVERY change, not just the ONE 
                    CSVFileText = CSVFileText_PreRowColumnChange.Last();
                    // Example: after a delete and then an erase, the first undo restores the grid
                    // as it was before the erase and the second as it was before the delete.
                    LoadGridFromCSVString(CSVFileText);  // 2.9.9g Jan 19 2017
                    CSVFileText_PreRowColumnChange.RemoveAt(CSVFileText_PreRowColumnChange.Count - 1);
                    // 2.9.9g Feb 20 2017 - END Fix

                    if (bIsImageColumn)
                    {
                        AddImageColumns();  // Now put them back
                    }

                    SaveCSVData(CSVFileName); // 2.9.9g Jan 14 2017
                }
            }
            catch (System.Exception e1)
            {
                Utilities.CaptureException(e1, "Form_Agenda::AgeClick_toolStripMenuItem_UndoLastRowColumnChangendaFormattedFile()");
            }
            finally
            {
                InternalChange = false;
            }

            return;
        }

        /// <summary>
        /// Gives the current cell a new style built from the grid's DefaultCellStyle with the
        /// requested back color, carrying over only the cell's own fore color, so any other
        /// per-cell style settings are replaced. If the cell has no fore color of its own, that
        /// value is empty and the inherited text color shows.
        /// </summary>
        private void ChangeCurrentCellBackgroundColor(Color newColor)
        {
            // START Error Trap ==========================
            try
            {
                if (dataGridView_Agenda_Display.CurrentCell != null)
                {
                    DataGridViewCellStyle dataGridViewCellStyle = new DataGridViewCellStyle(dataGridView_Agenda_Display.DefaultCellStyle);

                    dataGridViewCellStyle.BackColor = newColor;
                    dataGridViewCellStyle.ForeColor = dataGridView_Agenda_Display.CurrentCell.Style.ForeColor;

                    int colNdx = dataGridView_Agenda_Display.CurrentCell.ColumnIndex;
                    int rowNdx = dataGridView_Agenda_Display.CurrentCell.RowIndex;

                    dataGridView_Agenda_Display.Rows[rowNdx].Cells[colNdx].Style = dataGridViewCellStyle;
                }
            }
            catch (System.Exception e1)
            {
                Utilities.CaptureException(e1, "Form_Agenda::ChangeCurrentCellColor()");
            }
            // END Error Trap ============================
        }

        /// <summary>
        /// Sets the current cell's text color with a fresh style copied from DefaultCellStyle, so a
        /// back color set earlier through ChangeCurrentCellBackgroundColor is reset to the default.
        /// </summary>
        private void ChangeCurrentCellTextColor(Color newColor)
        {
            // START Error Trap ==========================
            try
            {
                if (dataGridView_Agenda_Display.CurrentCell != null)
                {
                    DataGridViewCellStyle dataGridViewCellStyle = new DataGridViewCellStyle(dataGridView_Agenda_Display.DefaultCellStyle);
                    dataGridViewCellStyle.ForeColor = newColor;

                    int colNdx = dataGridView_Agenda_Display.CurrentCell.ColumnIndex;
                    int rowNdx = dataGridView_Agenda_Display.CurrentCell.RowIndex;
                    dataGridView_Agenda_Display.Rows[rowNdx].Cells[colNdx].Style = dataGridViewCellStyle;
                }
            }
            catch (System.Exception e1)
            {
                Utilities.CaptureException(e1, "Form_Agenda::ChangeCurrentCellTextColor()");
            }
            // END Error Trap ============================
        }

        /// <summary>
        /// When the grid's context menu closes, rebuilds the style of the cell last right-clicked
        /// from its Tag, with TextColorChange deciding from the tag text whether a text color
        /// applies and which one. ReSelectSelectedRows then runs whenever a hit was recorded.
        /// </summary>
        private void Closing_contextMenuStrip_dataGridView_Agenda_Display(object sender, ToolStripDropDownClosingEventArgs e)
        {
            // START Error Trap ==========================
            try
            {

                if (LastRightMouseMenuHit != null)
                {
                    int rowNdx = LastRightMouseMenuHit.RowIndex;
                    int colNdx = LastRightMouseMenuHit.ColumnIndex;

                    // Negative row or column indices, or a null Tag, skip the style update but not
                    // the reselection below.
                    if ((rowNdx >= 0) && (colNdx >= 0) && dataGridView_Agenda_Display.Rows[rowNdx].Cells[colNdx].Tag != null)
                    {
                        string sTag = dataGridView_Agenda_Display.Rows[rowNdx].Cells[colNdx].Tag.ToString();
                        Color newColor = Color.Black;
                        // A true result gives a default-based style with the returned text color;
                        // false resets the cell to the plain default style, removing any color set
                        // before.
                        if (TextColorChange(ref sTag, ref newColor))
                        {
                            DataGridViewCellStyle dataGridViewCellStyle = new DataGridViewCellStyle(dataGridView_Agenda_Display.DefaultCellStyle);
                            dataGridViewCellStyle.ForeColor = newColor;
                            dataGridView_Agenda_Display.Rows[rowNdx].Cells[colNdx].Style = dataGridViewCellStyle;
                        }
                        else
                        { // Remove the color founction
                            DataGridViewCellStyle dataGridViewCellStyle = new DataGridViewCellStyle(dataGridView_Agenda_Display.DefaultCellStyle);
                            dataGridView_Agenda_Display.Rows[rowNdx].Cells[colNdx].Style = dataGridViewCellStyle;
                        }
                    }
                    ReSelectSelectedRows();  // 2.9.9g Feb 21 2017
                }
            }
            catch (System.Exception e1)
            {
                Utilities.CaptureException(e1, "Form_Agenda::Closing_contextMenuStrip_dataGridView_Agenda_Display()");
            }
            // END Error Trap ============================
        }

        private void CellFormatting_dataGridView_Agenda_Display(object sender, DataGridViewCellFormattingEventArgs e)
        {
        }

        /// <summary>
        /// Checks for the agenda CSV that belongs to a page: the page name's extension is dropped
        /// and "Agenda_&lt;name&gt;.csv" is looked up in TextDirectory, so page "12.ctv" maps to
        /// "Agenda_12.csv". Exceptions are logged and count as not found.
        /// </summary>
        private bool CSVFileExists(string sPageName)
        {
            // START Error Trap ==========================
            bool bRetVal = false;
            try
            {
                string sFilePathName = TextDirectory + string.Format("Agenda_{0}.csv", Path.GetFileNameWithoutExtension(sPageName));
                if (File.Exists(sFilePathName))
                {
                    bRetVal = true;
                }
            }
            catch (System.Exception e1)
            {
                Utilities.CaptureException(e1, "Form_Agenda::CSVFileExists()");
            }
            // END Error Trap ============================

            return bRetVal;
        }
    }
}
