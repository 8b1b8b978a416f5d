/*
 * Handles the keyboard, mouse and value-change events of the agenda grid and the controls around
 * it, sends the current grid row or a page request to the device reached through
 * Devices.LclEthernetIO, and saves the grid as a CSV file. EditFields is shared by every handler
 * and switches the grid between row-select mode, where cells cannot be edited, and cell-edit mode;
 * turnOnEditing and turnOffEditing flip it. Each column Tag carries a field number in the form "n
 * (field)" and each cell Tag carries the data that is sent, while the cell Value is what the grid
 * shows. Every device exchange connects, sends, then disconnects and clears LclEthernetIO, and a
 * finally block repeats the disconnect if an exception stops it early. InternalChange keeps the
 * row and column spinners from rebuilding the grid while it is set.
 */
using System;
using System.IO;
using System.Linq;
using System.Drawing;
using System.Windows.Forms;
using JalmeMex;


namespace JalmeMex
{
    public partial class Form_Agenda : System.Windows.Forms.Form
    {
        #region "CTVUpdateChyTVDisplay"
        //----------------------------------------------------------------
        private void UpdateChyTVDisplay(KeyEventArgs e)
        //----------------------------------------------------------------
        {
            // Sends the grid's current row to the device, then may move the selection. Nothing is
            // sent and no row step happens unless ConnectToBridarixTV returns true. The parameter
            // e is null when this is called outside a key event, and a null e turns off the
            // automatic row step.
            try
            {

                if ( Devices.ConnectToBridarixTV(Devices.BridarixTVIP) )
                {

                    // The row index is taken once, so every field in this call comes from the same
                    // row even though the selection moves further down.
                    int CurrentRow = dataGridView_Agenda_Display.CurrentCell.RowIndex;

                    // In staggered mode each field goes out in its own message; otherwise all
                    // fields of the row are joined into one message.
                    if (StaggerADFieldUpdates)
                    {
                        for (int i = 0; i < dataGridView_Agenda_Display.Columns.Count; i++)
                        {
                            if (!IsImageColumn(i))
                            {
                                // The column Tag has the form written by ColumnHeaderMouseClick,
                                // such as "3 (12)"; a column with an empty tag is skipped.
                                string sADField = dataGridView_Agenda_Display.Columns[i].Tag.ToString();

                                if (sADField.Length > 0)
                                {

                                    // The field number is the text between the first '(' and the
                                    // first ')': for "3 (12)" the '(' is at index 2 and the ')' at
                                    // index 5, so Substring(3, 2) gives "12". A tag without both
                                    // parentheses sends nothing for that column.
                                    int iStartParen = sADField.IndexOf('(');
                                    int iEndParen = sADField.IndexOf(')');
                                    if ((iStartParen >= 0) && (iEndParen >= 2))
                                    {
                                        string sADFieldNumber = sADField.Substring(iStartParen + 1, iEndParen - iStartParen - 1);

                                        // The cell Tag, not its Value, is the data sent; a cell
                                        // with no tag, or whose tag equals TagNuLl, sends nothing
                                        // for that field.
                                        if ((dataGridView_Agenda_Display.Rows[CurrentRow].Cells[i].Tag != null) &&
                                            (dataGridView_Agenda_Display.Rows[CurrentRow].Cells[i].Tag.ToString() != TagNuLl))
                                        {
                                            string sADData = dataGridView_Agenda_Display.Rows[CurrentRow].Cells[i].Tag.ToString();
                                            string sADDisplayData = dataGridView_Agenda_Display.Rows[CurrentRow].Cells[i].Value.ToString();

                                            // An empty value becomes a single space so the field
                                            // slot never collapses into a doubled backslash, which
                                            // is how each message ends; TransformNewLine runs only
                                            // after this step.
                                            if (sADData.Length <= 0) sADData = " ";
                                            sADData = TransformNewLine(sADData);

                                            // With field "12" and data "Hello" the message is
                                            // \AC\12\Hello\\ (each "\\" in the literal is one
                                            // backslash).
                                            string sData = string.Format("\\AC\\{0}\\{1}\\\\", sADFieldNumber, sADData);
                                            Devices.LclEthernetIO.SendText(sData);
                                        }
                                    }
                                }
                            }
                        }
                    }
                    else
                    {
                        // DataFound stays false when no cell in the row has usable data, and then
                        // no message is sent at all.
                        bool DataFound = false;
                        string sData = "\\AC\\";

                        for (int i = 0; i < dataGridView_Agenda_Display.Columns.Count; i++)
                        {
                            if (!IsImageColumn(i))
                            {
                                string sADField = dataGridView_Agenda_Display.Columns[i].Tag.ToString();

                                if (sADField.Length > 0)
                                {
                                    int iStartParen = sADField.IndexOf('(');
                                    int iEndParen = sADField.IndexOf(')');

                                    if ((iStartParen >= 0) && (iEndParen >= 2))
                                    {
                                        string sADFieldNumber = sADField.Substring(iStartParen + 1, iEndParen - iStartParen - 1);

                                        string sADData = " ";

                                        if ((dataGridView_Agenda_Display.Rows[CurrentRow].Cells[i].Tag != null) &&
                                            (dataGridView_Agenda_Display.Rows[CurrentRow].Cells[i].Tag.ToString().Trim() != TagNuLl))
                                        {
                                            sADData = dataGridView_Agenda_Display.Rows[CurrentRow].Cells[i].Tag.ToString();

                                            if (sADData.Length <= 0) sADData = " ";
                                            sADData = TransformNewLine(sADData);

                                            // Each field adds "number\data\" to the shared
                                            // message; fields 12 = "Hello" and 13 = "World" build
                                            // \AC\12\Hello\13\World\ so far.
                                            sData += string.Format("{0}\\{1}\\", sADFieldNumber, sADData);
                                            DataFound = true;
                                        }
                                    }
                                }
                            }
                        }
                        if (DataFound)
                        {
                            // The last backslash closes the joined message, so the example above
                            // goes out as \AC\12\Hello\13\World\\.
                            sData += "\\";
                            Devices.LclEthernetIO.SendText(sData);                 // now send the concatenated string
                        }

                    }
                    // Disconnecting and clearing the reference here means the finally block finds
                    // null and does not disconnect a second time.
                    Devices.LclEthernetIO.DisConnect();
                    Devices.LclEthernetIO = null;


                    if (AutoStepToNextLine && (e != null))
                    {
                        int iRow = dataGridView_Agenda_Display.CurrentCell.RowIndex;

                        // GetMaxDisplayingRow returns a count of rows with content, so one is
                        // subtracted to get a row index; with 5 such rows MaxRows becomes 4, and
                        // with none it stays 0.
                        int MaxRows = GetMaxDisplayingRow();
                        if (MaxRows > 0) MaxRows -= 1;

                        // With Control held the step goes back one row and wraps from row 0 to
                        // MaxRows; without it the step goes forward and wraps from MaxRows to row
                        // 0. With MaxRows 4, a forward step from row 4 selects row 0.
                        if (e.Control)
                        {
                            if (iRow == 0)
                            {
                                dataGridView_Agenda_Display.Rows[0].Selected = false;
                                dataGridView_Agenda_Display.Rows[MaxRows].Selected = true;
                                dataGridView_Agenda_Display.CurrentCell = dataGridView_Agenda_Display[0, MaxRows];
                            }
                            else
                            {
                                dataGridView_Agenda_Display.Rows[iRow].Selected = false;
                                dataGridView_Agenda_Display.Rows[--iRow].Selected = true;
                                dataGridView_Agenda_Display.CurrentCell = dataGridView_Agenda_Display[0, iRow];
                            }

                        }
                        else
                        {
                            if (iRow < MaxRows)
                            {
                                dataGridView_Agenda_Display.Rows[iRow].Selected = false;
                                dataGridView_Agenda_Display.Rows[++iRow].Selected = true;
                                dataGridView_Agenda_Display.CurrentCell = dataGridView_Agenda_Display[0, iRow];
                            }
                            else
                            {
                                dataGridView_Agenda_Display.Rows[iRow].Selected = false;
                                dataGridView_Agenda_Display.Rows[0].Selected = true;
                                dataGridView_Agenda_Display.CurrentCell = dataGridView_Agenda_Display[0, 0];
                            }
                        }
                    }
                }
            }
            catch (Exception exc)
            {
                // Any failure during connect, send or row step is logged here, and the remaining
                // steps of the call are skipped.
                Utilities.CaptureException(exc, "Form_Agenda::UpdateChyTVDisplay()");
            }
            finally
            {
                // Runs on both paths; if an exception came before the normal disconnect, this
                // closes the connection so the next exchange starts without one.
                if (Devices.LclEthernetIO != null) Devices.LclEthernetIO.DisConnect();
                Devices.LclEthernetIO = null;
            }
        }
        #endregion

        // return the maximmum displaying rows based on DataGridView
        //-------------------------
        private int GetMaxDisplayingRow()
        //-------------------------
        {
            // Counts the rows that have at least one non-blank cell Value; a row of blank cells
            // between filled rows adds nothing. On an exception the count reached so far is
            // returned.
            int MaxRows = 0;

            try
            {
                for (int i = 0; i < dataGridView_Agenda_Display.Rows.Count; i++)
                {
                    for (int j = 0; j < dataGridView_Agenda_Display.Columns.Count; j++)
                    {
                        if ((dataGridView_Agenda_Display[j, i].Value != null) &&
                            (dataGridView_Agenda_Display[j, i].Value.ToString().Trim().Length != 0))
                        {
                            // The break ends the column scan after the first non-blank cell, so
                            // each row adds at most one.
                            MaxRows++;
                            break;
                        }
                    }
                }
            }
            catch (Exception exc)
            {
                Utilities.CaptureException(exc, "Form_Agenda::GetMaxDisplayingRow()");
            }

            return MaxRows;
        }


        #region "CTVKeyEvents"
        // KeyDown event of dataGridView_Agenda_Display
        //-------------------------------------------------
        private void KeyDown_dataGridView_Agenda_Display(object sender, KeyEventArgs e)
        //-------------------------------------------------
        {
            try
            {


                // Setting e.Handled keeps the grid from also acting on a key that was already
                // handled here.
                switch (e.KeyCode)
                {

                    // Ctrl plus the numeric keypad plus key reads the page held in PageNumber.
                    case Keys.Add:
                        if (e.Control)
                        {
                            e.Handled = true;                           // SUPPRESS "BEEP" At End of Table Agenda
                            ReadBridarixTVPage_Agenda(PageNumber);
                        }
                        break;

                    // Escape always ends cell-edit mode; Insert toggles between the two modes.
                    case Keys.Escape:
                        turnOffEditing();
                        break;

                    case Keys.Insert:
                        if (EditFields) turnOffEditing(); else turnOnEditing();
                        e.Handled = true;
                        break;

                    // Ctrl plus the keypad decimal key resets the page number to 0, shows it in
                    // the label and puts the focus back on the cell last remembered by CellEnter
                    // or CellBeginEdit.
                    case Keys.Decimal:
                        if (e.Control)
                        {
                            PageNumber = 0;
                            label_ChyTVPageNumber.Text = string.Format("{0}", PageNumber);
                            if (CurrentCell != null) dataGridView_Agenda_Display.CurrentCell = CurrentCell;
                            e.Handled = true;
                        }
                        break;

                    // Space in row-select mode only shows the sUpdateDisplay status text; while
                    // editing, Space reaches the cell as typed text.
                    case Keys.Space:
                        if (!EditFields)
                        {
                            Display_label_ReadingStatus(sUpdateDisplay);
                            e.Handled = true;
                        }
                        break;

                    // Tab in row-select mode moves focus to the page list and records that in
                    // TabKeyProcessed; while editing, Tab is left to the grid.
                    case Keys.Tab:
                        if (!EditFields)
                        {
                            listBoxChyTVPages_Displayed.Focus();
                            TabKeyProcessed = true;
                            e.Handled = true;
                        }
                        break;

                    // Up without Shift or Control moves to the previous row and wraps from row 0
                    // to the last grid row, blank rows included. With Shift or Control the grid's
                    // own handling applies, which keeps extended selection working.
                    case Keys.Up:
                        if (!EditFields)
                        {
                            LastRightMouseMenuHit = null;

                            int iRow = dataGridView_Agenda_Display.CurrentRow.Index;

                            if ((!e.Shift) && (!e.Control))
                            {
                                dataGridView_Agenda_Display.Rows[iRow].Selected = false;

                                if (iRow > 0) iRow--;
                                else iRow = dataGridView_Agenda_Display.RowCount - 1;

                                // The selection is cleared before CurrentCell changes and the new
                                // row is selected afterwards, so exactly one row ends up selected.
                                dataGridView_Agenda_Display.ClearSelection();
                                dataGridView_Agenda_Display.CurrentCell = dataGridView_Agenda_Display.Rows[iRow].Cells[0];


                                dataGridView_Agenda_Display.Rows[iRow].Selected = true;

                                UpdateRowColumnLabel();
                                e.Handled = true;
                            }
                        }
                        break;

                    // Down mirrors Up: it moves to the next row and wraps from the last grid row
                    // back to row 0.
                    case Keys.Down:
                        if (!EditFields)
                        {
                            LastRightMouseMenuHit = null;

                            int iRow = dataGridView_Agenda_Display.CurrentRow.Index;
                            if ((!e.Shift) && (!e.Control))
                            {
                                dataGridView_Agenda_Display.Rows[iRow].Selected = false;

                                // For a grid of 10 rows, Down on row 9 wraps to row 0.
                                if (iRow < dataGridView_Agenda_Display.Rows.Count - 1) iRow++;
                                else iRow = 0;

                                dataGridView_Agenda_Display.ClearSelection();
                                dataGridView_Agenda_Display.CurrentCell = dataGridView_Agenda_Display.Rows[iRow].Cells[0];

                                dataGridView_Agenda_Display.Rows[iRow].Selected = true;

                                UpdateRowColumnLabel();
                                e.Handled = true;
                            }
                        }
                        break;

                    default:
                        break;

                }
            }
            catch (Exception exc)
            {
                Utilities.CaptureException(exc, "Form_Agenda::KeyDown_dataGridView_Agenda_Display()");
            }
            finally
            {
            }

        }

        //------------------------------------------------------------------------
        private void KeyPress_dataGridView_Agenda(object sender, KeyPressEventArgs e)
        //------------------------------------------------------------------------
        {
        }

        // Enter event of dataGridView_Agenda_Display
        //-------------------------------------------------
        private void Enter_dataGridView_Agenda(object sender, System.EventArgs e)
        //-------------------------------------------------
        {
            try
            {
                // When the grid gains focus every column header is painted white; Invalidate
                // forces the repaint.
                for (int i = 0; i < dataGridView_Agenda_Display.ColumnCount; i++)
                {
                    dataGridView_Agenda_Display.Columns[i].HeaderCell.Style.BackColor = System.Drawing.Color.White;
                }

                dataGridView_Agenda_Display.Invalidate();
            }
            catch (Exception exc)
            {
                Utilities.CaptureException(exc, "Form_Agenda::Enter_dataGridView_Agenda()");
            }
        }

        // CellEnter event of dataGridView_Agenda_Display
        //------------------------------------------------
        private void CellEnter_dataGridView_Agenda_Display(object sender, DataGridViewCellEventArgs e)
        //------------------------------------------------
        {
            try
            {
                // The entered cell is remembered so Ctrl plus the keypad decimal key can return to
                // it later.
                CurrentCell = dataGridView_Agenda_Display.CurrentCell;

                if (!EditFields) dataGridView_Agenda_Display.CurrentRow.Selected = true;       // ROW SELECT MODE

                // In cell-edit mode a text cell is highlighted and its editor is opened as soon as
                // it is entered.
                if (EditFields)
                {
                    int iCol = dataGridView_Agenda_Display.CurrentCell.ColumnIndex;

                    if (IsImageColumn(iCol))
                    {
                        int iRow = dataGridView_Agenda_Display.CurrentRow.Index;
                        iCol += 1;
                        if (iCol < dataGridView_Agenda_Display.ColumnCount)
                        {
                        }
                    }
                    else
                    {
                        // The highlight is applied before the selection is cleared, so the entered
                        // cell is marked by its colour and not by the selection colour.
                        ChangeCurrentCellBackgroundColor(Color.LightYellow);
                        dataGridView_Agenda_Display.ClearSelection();

                        // BeginEdit(false) opens the editor without selecting all of its text, so
                        // typing adds to the text already in the cell.
                        if ((CurrentCell.RowIndex >= 0) && (!dataGridView_Agenda_Display.IsCurrentCellInEditMode))
                        {
                            dataGridView_Agenda_Display.EndEdit();
                            dataGridView_Agenda_Display.CancelEdit();
                            dataGridView_Agenda_Display.BeginEdit(false);
                        }



                    }
                }
            }
            catch (Exception exc)
            {
                Utilities.CaptureException(exc, "Form_Agenda::CellEnter_dataGridView_Agenda_Display()");
            }
            finally
            {
            }
        }

        // CellBeginEdit event of dataGridView_Agenda_Display
        //------------------------------------------------
        private void CellBeginEdit_dataGridView_Agenda_Display(object sender, DataGridViewCellCancelEventArgs e)
        //------------------------------------------------
        {
            try
            {
                // The cell is remembered here as well, so an edit that starts without a CellEnter
                // still updates it.
                CurrentCell = dataGridView_Agenda_Display.CurrentCell;

                if (EditFields)
                {
                    // Only text-box cells get the row/column label update and the yellow
                    // highlight.
                    if (dataGridView_Agenda_Display.CurrentCell.EditType == typeof(DataGridViewTextBoxEditingControl))
                    {
                        UpdateRowColumnLabel();
                        ChangeCurrentCellBackgroundColor(Color.LightYellow);
                    }
                }
                else
                {
                    // In row-select mode every edit is cancelled, which makes all cells read-only
                    // and keeps the whole row selected.
                    dataGridView_Agenda_Display.CurrentRow.Selected = true;
                    e.Cancel = true;
                }
            }
            catch (Exception exc)
            {
                Utilities.CaptureException(exc, "Form_Agenda::CellBeginEdit_dataGridView_Agenda_Display()");
            }
            finally
            {
            }
        }

        // CellEndEdit event of dataGridView_Agenda_Display
        //------------------------------------------------
        private void CellEndEdit_dataGridView_Agenda_Display(object sender, DataGridViewCellEventArgs e)
        //------------------------------------------------
        {
            try
            {
                // When there's now rows in list below.
                if (dataGridView_Agenda_Display.CurrentRow != null)
                {
                    // In cell-edit mode the cell background goes back to the grid's
                    // BackgroundColor, and the colour, selection and tooltip are updated only when
                    // VerifyCurrentCell returns true.
                    if (EditFields)
                    {
                        int iCol = dataGridView_Agenda_Display.CurrentCell.ColumnIndex;

                        ChangeCurrentCellBackgroundColor(dataGridView_Agenda_Display.BackgroundColor);

                        if (VerifyCurrentCell())
                        {
                            // A cell whose shown value is "<null>" is not recoloured; otherwise
                            // SetCellColor receives the trimmed Tag data.
                            if (dataGridView_Agenda_Display.CurrentCell.Value.ToString().Trim() != "<null>")
                            {
                                string EnteredData = dataGridView_Agenda_Display.CurrentCell.Tag.ToString().Trim();

                                SetCellColor(EnteredData, e.RowIndex, e.ColumnIndex);
                            }

                            dataGridView_Agenda_Display.CurrentRow.Selected = false;
                            dataGridView_Agenda_Display.Rows[e.RowIndex].Selected = false;

                            // The tooltip shows the Tag, which is the data UpdateChyTVDisplay
                            // sends, even where the shown Value differs from it.
                            dataGridView_Agenda_Display.Rows[e.RowIndex].Cells[iCol].ToolTipText = dataGridView_Agenda_Display.CurrentCell.Tag.ToString();

                        }
                    }
                    else
                    {
                        // In row-select mode the row of the edited cell is selected again.
                        dataGridView_Agenda_Display.CurrentRow.Selected = false;
                        dataGridView_Agenda_Display.Rows[e.RowIndex].Selected = true;

                    }
                }
            }
            catch (Exception exc)
            {
                Utilities.CaptureException(exc, "Form_Agenda::CellEndEdit_dataGridView_Agenda_Display()");
            }
            finally
            {
            }
        }

        // EditingControlShowing
        //------------------------------------------------
        private void EditingControlShowing_dataGridView_Agenda(object sender, DataGridViewEditingControlShowingEventArgs e)
        //------------------------------------------------
        {
            try
            {
                // The editing control is cast to TextBox; any other control type throws here and
                // the exception is logged.
                TextBox TextBx = (TextBox)(e.Control);
                // Select(0, 0) puts the caret at the very start with nothing selected, and
                // ScrollToCaret brings that start into view.
                TextBx.Select(0, 0);
                TextBx.Focus();
                TextBx.ScrollToCaret();
            }
            catch (Exception exc)
            {
                Utilities.CaptureException(exc, "Form_Agenda::EditingControlShowing_dataGridView_Agenda()");
            }
        }


        // PreviewKeyDown
        //----------------------------------
        private void PreviewKeyDown_dataGridView_Agenda(object sender, PreviewKeyDownEventArgs e)
        //---------------------------------- 
        {
            try
            {
                // PreviewKeyDown runs before KeyDown, so these cases see a key while the grid or
                // its editor still has focus.
                switch (e.KeyCode)
                {
                    case Keys.Escape:
                        turnOffEditing();
                        break;

                    case Keys.Insert:
                        // Insert here only leaves cell-edit mode, and IsInputKey is set to false
                        // for it.
                        if (EditFields) turnOffEditing();
                        e.IsInputKey = false;
                        break;

                    // Home while editing commits the cell and reopens the editor; outside edit
                    // mode it selects row 0 and makes its first cell current.
                    case Keys.Home:
                        if (EditFields)
                        {
                            dataGridView_Agenda_Display.EndEdit();
                            dataGridView_Agenda_Display.BeginEdit(false);
                            e.IsInputKey = false;
                        }

                        if (!EditFields)
                        {
                            dataGridView_Agenda_Display.ClearSelection();
                            dataGridView_Agenda_Display.CurrentCell = dataGridView_Agenda_Display.Rows[0].Cells[0];
                            dataGridView_Agenda_Display.Rows[0].Selected = true;
                            UpdateRowColumnLabel();
                        }
                        break;

                    // End while editing commits and reopens the editor; outside edit mode it goes
                    // to the last row that has content.
                    case Keys.End:
                        if (EditFields)
                        {
                            dataGridView_Agenda_Display.EndEdit();
                            dataGridView_Agenda_Display.BeginEdit(false);
                            e.IsInputKey = false;
                        }

                        if (!EditFields)
                        {
                            dataGridView_Agenda_Display.ClearSelection();

                            bool ContentFound = false;
                            int iRow = dataGridView_Agenda_Display.RowCount - 1;
                            // The scan runs upward from the last row and stops at the first row
                            // holding a non-blank Value; with rows 0 to 9 and content up to row 6
                            // it stops at 6.
                            for (; iRow >= 0; iRow--)
                            {
                                foreach (DataGridViewCell CellData in dataGridView_Agenda_Display.Rows[iRow].Cells)
                                {
                                    if ((CellData.Value != null) && (CellData.Value.ToString().Trim().Length > 0))
                                    {
                                        ContentFound = true;
                                        break;
                                    }
                                }
                                if (ContentFound) break;
                            }

                            // When no row has content the loop ends at -1, and the last grid row
                            // is chosen.
                            if (iRow == -1) iRow = dataGridView_Agenda_Display.RowCount - 1;

                            dataGridView_Agenda_Display.CurrentCell = dataGridView_Agenda_Display.Rows[iRow].Cells[0];
                            dataGridView_Agenda_Display.Rows[iRow].Selected = true;
                            UpdateRowColumnLabel();
                        }
                        break;

                    // Down while editing commits the cell, marks the cell of the same column in
                    // the next row as selected (wrapping from the last row to 0) and reopens the
                    // editor.
                    case Keys.Down:
                        if (EditFields)
                        {
                            int iCol = dataGridView_Agenda_Display.CurrentCell.ColumnIndex;
                            int iRow = dataGridView_Agenda_Display.CurrentCell.RowIndex;

                            dataGridView_Agenda_Display.EndEdit();

                            dataGridView_Agenda_Display.CurrentCell.Selected = false;

                            int iNextRow = iRow + 1;
                            if (iNextRow >= dataGridView_Agenda_Display.RowCount) iNextRow = 0;

                            dataGridView_Agenda_Display.Rows[iNextRow].Cells[iCol].Selected = true;

                            dataGridView_Agenda_Display.BeginEdit(false);
                        }
                        break;

                    // Up while editing does the same going back one row, wrapping from row 0 to
                    // the last row.
                    case Keys.Up:
                        if (EditFields)
                        {
                            int iCol = dataGridView_Agenda_Display.CurrentCell.ColumnIndex;
                            int iRow = dataGridView_Agenda_Display.CurrentCell.RowIndex;

                            dataGridView_Agenda_Display.EndEdit();

                            dataGridView_Agenda_Display.CurrentCell.Selected = false;

                            int iNextRow = iRow - 1;
                            if (iNextRow < 0) iNextRow = dataGridView_Agenda_Display.RowCount - 1;

                            dataGridView_Agenda_Display.Rows[iNextRow].Cells[iCol].Selected = true;

                            dataGridView_Agenda_Display.BeginEdit(false);
                        }
                        break;

                    // DisplayedRowCount(true) counts partly shown rows as well; from row 3 with 20
                    // rows shown the target is 3 + 20 - 1 = 22, clamped to the last row.
                    case Keys.Next:                         // DOWN PAGE
                        if (!EditFields)
                        {
                            int iCount = dataGridView_Agenda_Display.DisplayedRowCount(true);

                            int iNextRow = dataGridView_Agenda_Display.CurrentRow.Index + iCount - 1;

                            if (iNextRow > dataGridView_Agenda_Display.RowCount - 1)
                                iNextRow = dataGridView_Agenda_Display.RowCount - 1;

                            dataGridView_Agenda_Display.ClearSelection();
                            dataGridView_Agenda_Display.CurrentCell = dataGridView_Agenda_Display.Rows[iNextRow].Cells[0];
                            dataGridView_Agenda_Display.Rows[iNextRow].Selected = true;
                            UpdateRowColumnLabel();
                        }
                        break;

                    // From row 30 with 20 rows shown the target is 30 - 20 - 1 = 9, and any result
                    // below 0 becomes row 0.
                    case Keys.Prior:                        // UP PAGE
                        if (!EditFields)
                        {
                            int iCount = dataGridView_Agenda_Display.DisplayedRowCount(true);

                            int iNextRow = dataGridView_Agenda_Display.CurrentRow.Index - iCount - 1;

                            if (iNextRow < 0) iNextRow = 0;

                            dataGridView_Agenda_Display.ClearSelection();
                            dataGridView_Agenda_Display.CurrentCell = dataGridView_Agenda_Display.Rows[iNextRow].Cells[0];
                            dataGridView_Agenda_Display.Rows[iNextRow].Selected = true;
                            UpdateRowColumnLabel();
                        }
                        break;

                    // For any other key while editing a text cell, the current cell is kept
                    // selected.
                    default:
                        if ((EditFields) &&
                            (dataGridView_Agenda_Display.CurrentCell != null) &&
                            (dataGridView_Agenda_Display.CurrentCell.EditType == typeof(DataGridViewTextBoxEditingControl)))
                        {
                            dataGridView_Agenda_Display.CurrentCell.Selected = true;
                        }
                        break;
                }
            }
            catch (Exception exc)
            {
                Utilities.CaptureException(exc, "Form_Agenda::PreviewKeyDown_dataGridView_Agenda()");
            }

        }


        #endregion


        /// <summary>
        /// In row-select mode a cell being left gets its own style background back, which undoes
        /// any highlight, and its edit is ended.
        /// </summary>
        private void CellLeave_dataGridView_Agenda_Display(object sender, DataGridViewCellEventArgs e)
        //-------------------------------------------------------------------------
        {
            try
            {
                if (!EditFields)
                {
                    int iRow = dataGridView_Agenda_Display.CurrentCell.RowIndex;
                    int iCol = dataGridView_Agenda_Display.CurrentCell.ColumnIndex;

                    ChangeCurrentCellBackgroundColor(dataGridView_Agenda_Display.Rows[iRow].Cells[iCol].Style.BackColor);

                    // We must do an 'EndEdit' so that next time data is entered, the old data is not up.
                    dataGridView_Agenda_Display.EndEdit();

                }
            }
            catch (Exception exc)
            {
                Utilities.CaptureException(exc, "Form_Agenda::CellLeave_dataGridView_Agenda_Display()");
            }
        }

        /// <summary>
        /// Keeps row selection in step with the row being entered: cleared in cell-edit mode, and
        /// moved to the entered row in row-select mode.
        /// </summary>
        private void RowEnter_dataGridView_Agenda(object sender,DataGridViewCellEventArgs e)
        {
            try
            {
                // When there's now rows in list below.
                if (dataGridView_Agenda_Display.CurrentRow != null)
                {
                    if (EditFields)
                    {
                        dataGridView_Agenda_Display.CurrentRow.Selected = false;
                        dataGridView_Agenda_Display.Rows[e.RowIndex].Selected = false;
                    }
                    else
                    {
                        // WHEN USER WANTS TO MULTI-SELECT, DON'T DESELCT ANY ROW
                        if ((Control.ModifierKeys != Keys.Shift) && (Control.ModifierKeys != Keys.Control))
                        {
                            dataGridView_Agenda_Display.CurrentRow.Selected = false;
                            dataGridView_Agenda_Display.Rows[e.RowIndex].Selected = true;
                        }
                    }
                }
            }
            catch (Exception exc)
            {
                Utilities.CaptureException(exc, "Form_Agenda::RowEnter_dataGridView_Agenda()");
            }
        }



        #region "CTVlistBoxChyTVPages_KeyboardEvents"
        /// <summary>
        /// Space or Return in the page list reads the page named by the list text and then displays
        /// it on the device.
        /// </summary>
        private void KeyDown_listBoxChyTVPages(object sender, KeyEventArgs e)
        {
            try
            {
                if ((e.KeyCode == Keys.Space) || (e.KeyCode == Keys.Return))
                {
                    // The page name is captured before the read and passed to
                    // SetCursorOnNextRowOfListPages, so the cursor moves on from the page just
                    // read.
                    string PreviousPage = listBoxChyTVPages_Displayed.Text;

                    ReadBridarixTVPage_Agenda(listBoxChyTVPages_Displayed.Text);

                    e.Handled = true;
                    // SuppressKeyPress stops the KeyPress event for this key, so the same key
                    // press does not start a second read.
                    e.SuppressKeyPress = true;

                    if (AutoIncrementPageNumberAfterRead)
                    {
                        SetFocusTo_dataGridView_Agenda_Display = false;
                        SetCursorOnNextRowOfListPages(PreviousPage);
                    }
                    DisplayCurrentPageOnChyTV();
                }
            }
            catch (Exception exc)
            {
                Utilities.CaptureException(exc, "Form_Agenda::KeyDown_listBoxChyTVPages()");
            }
        }

        private void KeyPress_listBoxChyTVPages(object sender, KeyPressEventArgs e)
        {
            try
            {
                // This code prevents the user from activating a FL menu from the listbox pagenumbers, while making it so that the users can reload the selcted codetv menu
                if (e.KeyChar == (char)32)                                // SPACE
                {
                    // Space is always marked handled, even when no page is read.
                    e.Handled = true;
                    // Only a non-blank list text whose extension is exactly ".ctv" is read;
                    // Path.GetExtension includes the dot and the comparison is case-sensitive, so
                    // "page.CTV" is skipped.
                    if ((listBoxChyTVPages_Displayed.Text.Trim().Length > 0) &&
                          (Path.GetExtension(listBoxChyTVPages_Displayed.Text) == ".ctv"))
                    {
                        ReadBridarixTVPage_Agenda(listBoxChyTVPages_Displayed.Text);
                        DisplayCurrentPageOnChyTV();
                    }
                }
            }
            catch (Exception exc)
            {
                Utilities.CaptureException(exc, "Form_Agenda::KeyPress_listBoxChyTVPages()");
            }
        }

        #endregion

        //-------------------------------------------
        private void Control_KeyDown(object sender, KeyEventArgs e)
        //-------------------------------------------
        {
        }

        private void PreviewKeyDown__Form_Agenda(object sender, PreviewKeyDownEventArgs e)
        //---------------------------------- 
        {
        }

        #region "CTVcheckBox_AutoClearPageNumberAfterRead"

        // CLICK
        //------------------------------------------
        private void Click_checkBox_AutoClearPageNumberAfterRead(object sender, EventArgs e)
        //------------------------------------------
        {
            try
            {
                // The checkbox state is copied into AutoClearPageNumberAfterRead and focus goes
                // back to the grid.
                AutoClearPageNumberAfterRead = checkBox_AutoClearPageNumberAfterRead.Checked;
                dataGridView_Agenda_DisplayFocus();
            }
            catch (Exception exc)
            {
                Utilities.CaptureException(exc, "Form_Agenda::Click_checkBox_AutoClearPageNumberAfterRead()");
            }
        }

        #endregion

        #region "CTVdataGridView_Agenda_Display_MouseEvents"
        // CellClick
        //------------------------------------------------
        private void CellClick_dataGridView_Agenda_Display(object sender, DataGridViewCellEventArgs e)
        //------------------------------------------------
        {
            try
            {
                // Any cell click clears the reading status text.
                Display_label_ReadingStatus("");

                // A row index of -1 means the column header was clicked.
                if (e.RowIndex == -1)
                {
                    turnOffEditing();

                    // When images are shown, the image columns are removed while the grid is
                    // turned into CSV text and added back afterwards, so the snapshot in
                    // CSVFileText_PreSorted holds only the data columns.
                    bool OrgCheckboxChecked = checkBox_DisplayImages.Checked;
                    if (OrgCheckboxChecked) RemoveImageColumns();
                    CSVFileText_PreSorted.Add(CreateCSVString());
                    if (OrgCheckboxChecked) AddImageColumns();
                }
            }
            catch (Exception exc)
            {
                Utilities.CaptureException(exc, "Form_Agenda::CellClick_dataGridView_Agenda_Display()");
            }
            finally
            {
            }
        }

        // ColumnHeaderMouseClick
        //-----------------------------------------------------------
        private void ColumnHeaderMouseClick_dataGridView_Agenda(object sender, DataGridViewCellMouseEventArgs e)
        //-----------------------------------------------------------
        {
            try
            {
                // Editing ends before any header action, so an open editor does not stay on a
                // column that is being sorted or relabelled.
                turnOffEditing();

                // A right click opens a dialog to change the column's field number and header
                // text; any other button sorts.
                if (e.Button == System.Windows.Forms.MouseButtons.Right)
                {
                    Form_EnterADFieldNumber Form_EnterADFieldNumberPopup = new Form_EnterADFieldNumber(dataGridView_Agenda_Display.Columns[e.ColumnIndex].Tag.ToString(),
                                                                                                       dataGridView_Agenda_Display.Columns[e.ColumnIndex].HeaderText);
                    if (Form_EnterADFieldNumberPopup.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                    {
                        // The new tag joins the one-based column position with the chosen field
                        // number: column index 2 with field 12 gives "3 (12)", the form
                        // UpdateChyTVDisplay parses.
                        string sColumnTag = string.Format("{0} ({1})", (e.ColumnIndex + 1), Form_EnterADFieldNumberPopup.ADFieldNumber);
                        dataGridView_Agenda_Display.Columns[e.ColumnIndex].Tag = sColumnTag;
                        dataGridView_Agenda_Display.Columns[e.ColumnIndex].HeaderText = Form_EnterADFieldNumberPopup.HeaderText;
                    }
                }
                else SortColumn(e);
            }
            catch (Exception exc)
            {
                Utilities.CaptureException(exc, "Form_Agenda::ColumnHeaderMouseClick_dataGridView_Agenda()");
            }
        }
        #endregion

        #region "CTVnumericUpDown_MenuColumns_ValueChanged"
        // ValueChanged, numericUpDown_MenuColumns
        //------------------------------------------
        private void ValueChanged_numericUpDown_MenuColumns(object sender, System.EventArgs e)
        //------------------------------------------
        {
            try
            {
                // InternalChange is set while code changes the spinner, so the grid is rebuilt
                // only for changes from the user.
                if (!InternalChange)
                {
                    // A column count of zero or less is ignored.
                    if ((int)numericUpDown_MenuColumns.Value <= 0) return;

                    // Image columns are removed and the checkbox cleared before the column count
                    // changes, so only data columns are resized.
                    if (checkBox_DisplayImages.Checked == true)
                    {
                        RemoveImageColumns();
                        checkBox_DisplayImages.Checked = false;
                    }
                    // The grid is saved as CSV text before the change, in
                    // CSVFileText_PreRowColumnChange.
                    CSVFileText_PreRowColumnChange.Add(CreateCSVString());

                    // Header values are saved before InitializeGrid and restored after it.
                    SaveHeaderValues();
                    // InitializeGrid gets the new and old column counts; going from 4 to 6 columns
                    // passes ADCols 6 and OrgADCols 4, after which OrgADCols also becomes 6.
                    OrgADCols = ADCols;
                    ADCols = (int)numericUpDown_MenuColumns.Value;

                    OrgADRows = ADRows;

                    InitializeGrid(_PARTIAL_INIT_, ADRows, ADCols, OrgADRows, OrgADCols);

                    OrgADCols = ADCols;

                    RestoreHeaderValues();
                    dataGridView_Agenda_DisplayFocus();
                }
            }

            catch (Exception exc)
            {
                Utilities.CaptureException(exc, "Form_Agenda::ValueChanged_numericUpDown_MenuColumns()");
            }
        }
        #endregion
        #region "CTVnumericUpDown_MenuRows_ValueChanged"
        // ValueChanged, numericUpDown_MenuRows
        //------------------------------------------
        private void ValueChanged_numericUpDown_MenuRows(object sender, System.EventArgs e)
        //------------------------------------------
        {
            try
            {
                if (!InternalChange)
                {
                    // A CSV snapshot of the grid is stored before the row count changes.
                    CSVFileText_PreRowColumnChange.Add(CreateCSVString());

                    OrgADRows = ADRows;
                    ADRows = (int)numericUpDown_MenuRows.Value;

                    // Going from 10 to 12 rows passes ADRows 12 and OrgADRows 10, and the column
                    // count is passed unchanged for both; OrgADRows then becomes 12.
                    InitializeGrid(_PARTIAL_INIT_, ADRows, ADCols, OrgADRows, ADCols);

                    OrgADRows = ADRows;

                    dataGridView_Agenda_DisplayFocus();
                }
            }

            catch (Exception exc)
            {
                Utilities.CaptureException(exc, "Form_Agenda::ValueChanged_numericUpDown_MenuRows()");
            }
        }
        #endregion

        #region "CTVSaveCSVData"
        /// <summary>
        /// Set to true only by SaveCVSTextData after the file is written; Click_button_SAVE clears
        /// it beforehand to learn whether the save succeeded.
        /// </summary>
        private bool CSVTextSaved;

        private DialogResult SaveCSVData(string sCSVAgendaFileName)
        {
            // OK is the result whenever no dialog is shown, including the path that saves under an
            // existing name.
            DialogResult CSVFileNameResult = DialogResult.OK;

            try
            {
                // The name "<new>" asks for a file name through a dialog before anything is
                // written.
                if (sCSVAgendaFileName == "<new>")
                {
                    string sFileName = "Agenda_";

                    bool OrgCheckboxChecked = checkBox_DisplayImages.Checked;
                    if (OrgCheckboxChecked) RemoveImageColumns();
                    EnterCSVAgendaFileName Popup = new EnterCSVAgendaFileName("Enter Agenda CSV File Name", "Agenda_", TextDirectory);
                    Popup.FileName = sFileName;
                    Popup.MenuCols = ADCols;
                    Popup.MenuRows = ADRows;
                    // The dialog shows the current row and column counts but disables them and
                    // hides their label, so only the name can be changed.
                    Popup.numericUpDown_MenuRows.Enabled = false;
                    Popup.numericUpDown_MenuColumns.Enabled = false;
                    Popup.label_EnterMenuCSVFileName_EnterRowsColumns.Visible = false;

                    CSVFileNameResult = Popup.ShowDialog();

                    // On OK the grid is saved under the entered name; on any other result nothing
                    // is written and only the image columns are restored.
                    if (CSVFileNameResult == DialogResult.OK)
                    {
                        sFileName = Popup.FileName;
                        CSVFileText = CreateCSVString();
                        SaveCVSTextData(sFileName, CSVFileText);
                        if (OrgCheckboxChecked) AddImageColumns();
                        LastRightMouseMenuHit = null;
                    }
                    else if (OrgCheckboxChecked) AddImageColumns();
                }
                else
                {
                    // Any other name is saved directly, with the image columns left out of the CSV
                    // text the same way.
                    string sFileName = sCSVAgendaFileName;
                    bool OrgCheckboxChecked = checkBox_DisplayImages.Checked;
                    if (OrgCheckboxChecked) RemoveImageColumns();
                    CSVFileText = CreateCSVString();
                    SaveCVSTextData(sFileName, CSVFileText);
                    if (OrgCheckboxChecked) AddImageColumns();
                    LastRightMouseMenuHit = null;
                }
            }

            catch (Exception exc)
            {
                Utilities.CaptureException(exc, "Form_CSVFileNewEdit::SaveMenuData()-2");
                // The message box shows the exception text.
                MessageBox.Show(string.Format("File Error: {0}", exc.Message), "Error", MessageBoxButtons.OK, MessageBoxIcon.Question);
            }
            return CSVFileNameResult;
        }

        //-----------------------------------
        private void SaveCVSTextData(string sCSVFileName, string sCSVFileText)
        //-----------------------------------
        {
            try
            {
                // Writes the header line and the CSV text to a file in TextDirectory, and records
                // the saved state.
                string FileName = Path.GetFileName(sCSVFileName);
                string Extension = Path.GetExtension(sCSVFileName);

                // A name with no file part, such as one ending in a directory separator, writes
                // nothing and leaves CSVTextSaved false.
                if (FileName.Length > 0)
                {
                    // A name without an extension gets ".csv": "Agenda_1" becomes "Agenda_1.csv",
                    // while "Agenda_1.txt" is kept as it is.
                    if (Extension.Length == 0) sCSVFileName += ".csv";

                    // Only the file name part is kept and is appended to TextDirectory with no
                    // separator added, so TextDirectory must end with one. StreamWriter created
                    // from a path replaces an existing file.
                    using (StreamWriter SR = new StreamWriter(TextDirectory + Path.GetFileName(sCSVFileName)))
                    {
                        SR.Write(CreateAgendaCSVHeaderString());
                        SR.Write(sCSVFileText);
                        SR.Close();
                        SR.Dispose();
                        // After a successful write the current rows, columns and text become the
                        // saved state that later edits are compared against.
                        OrgADRows = ADRows;
                        OrgADCols = ADCols;
                        OrgCSVFileText = sCSVFileText;
                        CSVTextSaved = true;
                    }
                }
            }

            catch (Exception exc)
            {
                Utilities.CaptureException(exc, "Form_Agenda::SaveCVSTextData()");
                MessageBox.Show(string.Format("File Error: {0}", exc.Message), "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        #endregion

        // Save button Click event Handler.
        //------------------------------------------
        private void Click_button_SAVE(object sender, System.EventArgs e)
        //------------------------------------------
        {
            try
            {

                // The status label is set only when the file was actually written.
                CSVTextSaved = false;
                // The status label changes only when SaveCVSTextData actually wrote the file.
                SaveCSVData(CSVFileName);

                if (CSVTextSaved) label_Status.Text = "Agenda File Saved.";

            }
            catch (Exception exc)
            {
                Utilities.CaptureException(exc, "Form_Agenda::Click_button_SAVE()");
            }
        }


        // ReadPage
        //--------------------------------
        private void ReadPage(string sChyTVPage)
        //--------------------------------
        {
            try
            {
                // A null or empty page name sends nothing.
                if ((sChyTVPage != null) && (sChyTVPage.Length > 0))
                {
                    if (Devices.ConnectToBridarixTV(Devices.BridarixTVIP))
                    {
                        // The page name is trimmed and put in brackets: page " 12 " gives the
                        // message \RP\[12]\\.
                        string sData = string.Format("\\RP\\[{0}]\\\\", sChyTVPage.Trim());
                        Devices.LclEthernetIO.SendText(sData);
                        Devices.LclEthernetIO.DisConnect();
                        Devices.LclEthernetIO = null;
                    }
                }
            }
            catch (Exception exc)
            {
                Utilities.CaptureException(exc, "Form_Agenda::ReadPage()");
            }
            finally
            {
                // As in UpdateChyTVDisplay, this closes a connection left open by an exception.
                if (Devices.LclEthernetIO != null) Devices.LclEthernetIO.DisConnect();
                Devices.LclEthernetIO = null;
            }
        }

        #region "CTVcomboBox_CSVSourceFileName"
        // SelectedIndexChanged
        //--------------------------------------------------------------------
        private void SelectIndexChanged_comboBox_CSVSourceFileName(object sender, EventArgs e)
        //--------------------------------------------------------------------
        {
            try
            {
                // Choosing a different source file only moves focus back to the grid.
                dataGridView_Agenda_DisplayFocus();
            }
            catch (Exception exc)
            {
                Utilities.CaptureException(exc, "Form_Agenda::SelectIndexChanged_comboBox_CSVSourceFileName()");
            }
        }

        // SelectionChangeCommited
        //--------------------------------------------------------------------
        private void SelectionChangeCommitted_comboBox_CSVSourceFileName(object sender, EventArgs e)
        //--------------------------------------------------------------------
        {
            try
            {
                // A committed choice runs CreateNewCSVFileGUI.
                CreateNewCSVFileGUI();
            }
            catch (Exception exc)
            {
                Utilities.CaptureException(exc, "Form_Agenda::SelectionChangeCommitted_comboBox_CSVSourceFileName()");
            }
            finally
            {
                // InternalChange is cleared even if CreateNewCSVFileGUI throws, so later spinner
                // changes from the user still rebuild the grid.
                InternalChange = false;
            }
        }
        #endregion
    }
}
