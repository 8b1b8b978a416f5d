/*
 * Lets the user edit a grid of named device IP addresses, with a Name column, an IP column and a
 * Delete button column. The constructor fills the grid from Utilities.LoadIPAddresses. OK writes
 * the rows back through Utilities.SaveIPAddresses only when every filled row passes
 * Utilities.ValidateIP. Invalid IP cells are marked red in several places: by ValidateIPs on load
 * and on OK, during repaints by CellFormatting and CellPainting, and while typing by the key
 * handler, which also drops keys that cannot be part of an address. The context menu adds a
 * BridarixTV.Net row built from the shared settings object.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Net;
using System.Drawing;
using System.ComponentModel;

namespace JalmeMex
{
    public partial class FormEnterBridarixTVIPs : System.Windows.Forms.Form
    {
        /// <summary>
        /// Settings supplied by the caller. Click_BridarixTVDotNet reads and updates them and
        /// passes them on to the info dialog.
        /// </summary>
        private EvreBexSettings mSettings;
        private Utilities mUtil = new Utilities ();

        public FormEnterBridarixTVIPs(ref EvreBexSettings Settings)
        {
            InitializeComponent();
            // Loading runs before mSettings is assigned, which works because LoadIPAddresses does
            // not read it.
            LoadIPAddresses();
            mSettings = Settings;
        }

        private void button_EnterBridarixTVIPs_OK_Click(object sender, EventArgs e)
        {
            // Rows with an empty name or IP are not checked, so a half-filled row does not block
            // OK.
            if ( ValidateIPs () )
            {
                SaveIPAddresses();
                Close();
                DialogResult = DialogResult.OK;
            }
            else
            {
                System.Windows.Forms.MessageBox.Show ( "Invalid IP Address Found\n\nPlease Correct or Delete Invalid Entry Marked in Red.\n\nValid IP Range is within 1.0.0.0 and 223.255.255.255.", "Invalid IP Found");
                // Moves the current cell to the Name column of the same row, away from the IP cell
                // being edited.
                dataGridView_Devices_EnterBridarixTVIPs.CurrentCell = dataGridView_Devices_EnterBridarixTVIPs [ 0, dataGridView_Devices_EnterBridarixTVIPs.CurrentCell.RowIndex ];
            }
        }

        private void LoadIPAddresses()
        {
            try
            {
                List<string> IPs = new List<string> ();
                List<string> Types = new List<string> ();
                string sStatus = "";
                string sReturn = "";

                // Fills IPs and Types as parallel lists, plus two status strings that are shown
                // under the grid.
                mUtil.LoadIPAddresses (ref IPs, ref Types, ref sStatus, ref sReturn);

                textBox_IPStatus.Text = sStatus;
                textBox_IPStatus.Text += "\r\n" + sReturn;

                int i = 0;
                foreach ( string ip in IPs )
                {
                    // Types is read at the same index as IPs, so it must have at least as many
                    // entries. If it is shorter, the exception ends the loop and later rows are
                    // not added.
                    string sType = Types [ i++ ];

                    // Copies the first row's cell types and styles. Index 0 exists even before any
                    // data is added, because the grid keeps a trailing new-entry row.
                    DataGridViewRow dataRow = ( DataGridViewRow ) dataGridView_Devices_EnterBridarixTVIPs.Rows [ 0 ].Clone ();

                    dataRow.Cells [ 0 ].Value = sType;
                    dataRow.Cells [ 1 ].Value = ip;
                    dataRow.Cells [ 0 ].ContextMenuStrip = contextMenuStrip_BridarixTVIPs;
                    dataRow.Cells [ 1 ].ContextMenuStrip = contextMenuStrip_BridarixTVIPs;
                    dataRow.Cells [ 1 ].ToolTipText = dataRow.Cells [ 0 ].ToolTipText = 
                        "Right Click to Enter BridarixTV.Net Device.";
                    dataGridView_Devices_EnterBridarixTVIPs.Rows.Add ( dataRow );
                }
            }
            catch ( Exception exc )
            {
                Utilities.CaptureException ( exc, "FormEnterBridarixTVIPs::LoadIPAddresses()" );
            }

            // Runs even when loading failed, so rows already added are still checked and invalid
            // IPs are marked red.
            ValidateIPs ();
        }

        private void SaveIPAddresses()
        {
            try
            {
                List<string> IPs = new List<string> ();
                List<string> Types = new List<string> ();

                foreach ( DataGridViewRow row in dataGridView_Devices_EnterBridarixTVIPs.Rows )
                {
                    // The trailing new-entry row and partly filled rows have a null cell and are
                    // skipped.
                    if ( row.Cells [ 0 ].Value != null && row.Cells [ 1 ].Value != null )
                    {
                        // FormattedValue is the text after CellFormatting, so the IP is saved as
                        // IPAddress rendered it, not as typed.
                        IPs.Add ( row.Cells [ 1 ].FormattedValue.ToString() );
                        Types.Add ( row.Cells [ 0 ].Value.ToString () );
                    }
                }

                mUtil.SaveIPAddresses ( ref IPs, ref Types );
            }
            catch ( Exception exc )
            {
                Utilities.CaptureException ( exc, "FormEnterBridarixTVIPs::SaveIPAddresses()" );
            }
        }

        private void dataGridView_Devices_EnterBridarixTVIPs_CellContentClick ( object sender, DataGridViewCellEventArgs e )
        {
            try
            {
                // Column 2 is the Delete button column. Header clicks have RowIndex -1 and are
                // ignored.
                if ( e.RowIndex >= 0 && e.ColumnIndex == 2 )
                {
                    DataGridViewRow selectedRow = dataGridView_Devices_EnterBridarixTVIPs.Rows [ e.RowIndex ];
                    // A row without a name, such as the new-entry row, is left in place.
                    if ( selectedRow.Cells [ 0 ].Value != null && selectedRow.Cells [ 1 ] != null )
                    {
                        dataGridView_Devices_EnterBridarixTVIPs.Rows.Remove ( selectedRow );
                    }
                }
            }
            catch ( Exception exc )
            {
                Utilities.CaptureException ( exc, "FormEnterBridarixTVIPs::dataGridView_Devices_EnterBridarixTVIPs_CellContentClick()" );
            }
        }

        private void CellFormatting_EnterIP ( object sender, DataGridViewCellFormattingEventArgs e )   
        {
            // Changes only the text shown in the cell; the stored Value keeps what was typed.
            if ( dataGridView_Devices_EnterBridarixTVIPs.Columns [ e.ColumnIndex ].Name == "Column_DeviceIP" &&
                e.Value != null )   
            {   
                IPAddress address;   
                // On success the cell shows the address in the form IPAddress.ToString produces.
                // On failure the text is left unchanged and the cell background turns red for this
                // paint.
                if (System.Net.IPAddress.TryParse(((string)e.Value).ToLower(), out address))
                {
                    e.Value = address.ToString();   
                }   
                else
                {
                    e.CellStyle.BackColor = Color.Red;
                }
            }
        }

        private void KeyDown_dataGridView_Devices_EnterIPs(object sender, KeyEventArgs e)
        {
            bool bBadData = false;
            DataGridView dataGridView = null;

            // The handler is attached both to the grid, in the designer, and to the text box used
            // while a cell is being edited. Either one can be the sender, and both lead back to
            // the grid.
            if ( sender is DataGridViewTextBoxEditingControl )
            {
                dataGridView = 
                    ( ( DataGridViewTextBoxEditingControl ) sender ).EditingControlDataGridView;
            }
            else if ( sender is DataGridView )
            {
                dataGridView = ( DataGridView ) sender;
            }

            // Only column 1, the IP column, is filtered; Name cells accept any key.
            if ( dataGridView != null && dataGridView.CurrentCell.ColumnIndex == 1 )
            {
                // Checks the text as it stands before this key is applied, so the red mark
                // reflects the entry so far.
                if ( dataGridView_Devices_EnterBridarixTVIPs.CurrentCell.EditedFormattedValue != null &&
                    !Utilities.ValidateIP(((string)dataGridView_Devices_EnterBridarixTVIPs.CurrentCell.EditedFormattedValue).ToLower()))
                {
                    dataGridView_Devices_EnterBridarixTVIPs.CurrentCell.Style.BackColor = Color.Red;
                    bBadData = true;
                }

                // Keys.D0 to Keys.D9 are 48 to 57, so casting the key code gives the characters
                // '0' to '9' for the top-row digit keys.
                char keystroke = System.Convert.ToChar ( ( int ) e.KeyCode );
                if ( char.IsDigit ( keystroke ) || keystroke == '.' )
                {
                    // Invalidating the cell repaints it, which runs CellPainting to recolor it
                    // from its current formatted value.
                    dataGridView.InvalidateCell ( dataGridView.CurrentCell.ColumnIndex, dataGridView.CurrentRow.Index );
                }
                else if ( e.KeyCode == Keys.Decimal || e.KeyCode == Keys.OemPeriod )
                {
                    // Decimal Over Number Keypad
                    dataGridView.InvalidateCell ( dataGridView.CurrentCell.ColumnIndex, dataGridView.CurrentRow.Index );
                }
                else if ( e.KeyCode >= Keys.NumPad0 && e.KeyCode <= Keys.NumPad9 )
                {
                    dataGridView.InvalidateCell ( dataGridView.CurrentCell.ColumnIndex, dataGridView.CurrentRow.Index );
                }
                else if ( e.KeyCode == Keys.Delete || e.KeyCode == Keys.Left || e.KeyCode == Keys.Right || e.KeyCode == Keys.Back )
                {
                    // Delete, Backspace and the left and right arrow keys pass through so the user
                    // can correct an entry.
                    dataGridView.InvalidateCell ( dataGridView.CurrentCell.ColumnIndex, dataGridView.CurrentRow.Index );
                }
                else if ( e.KeyValue < 48 || e.KeyValue > 57 )
                {
                    // Any key not caught above, such as the letter A (65), is dropped and never
                    // reaches the cell.
                    e.SuppressKeyPress = true;
                }
                else if ( bBadData )
                {
                    // Found Bad Data so No More Key Strokes
                    e.SuppressKeyPress = true;
                }
                else
                {   // Number Was Entered
                    dataGridView.InvalidateCell ( dataGridView.CurrentCell.ColumnIndex, dataGridView.CurrentRow.Index );
                }
            }
        }

        private void EditingControlShowing_dataGridView_Devices_EnterIPs(object sender, 
            DataGridViewEditingControlShowingEventArgs e)
        {
            if ( e.Control is DataGridViewTextBoxEditingControl )   
            {   
                DataGridViewTextBoxEditingControl ctrl = e.Control as DataGridViewTextBoxEditingControl;   
                // The grid reuses one editing text box across cells. Removing the handler first
                // keeps it from being attached twice and running twice for each key.
                ctrl.KeyDown -= new KeyEventHandler(KeyDown_dataGridView_Devices_EnterIPs); 
                ctrl.KeyDown += new KeyEventHandler(KeyDown_dataGridView_Devices_EnterIPs); 
            } 
        }

        private void CellPainting_EnterIP(object sender, DataGridViewCellPaintingEventArgs e)
        {
            // RowIndex -1 is the header row, which has no cell to color.
            if (e.FormattedValue != null && e.ColumnIndex == 1 && e.RowIndex >= 0)   
            {
                if ( Utilities.ValidateIP ( ( string ) e.FormattedValue ) )
                {
                    // A valid IP takes the Name cell's background color, which removes an earlier
                    // red mark.
                    dataGridView_Devices_EnterBridarixTVIPs.Rows [ e.RowIndex ].Cells [ e.ColumnIndex ].Style.BackColor = 
                        dataGridView_Devices_EnterBridarixTVIPs.Rows [ e.RowIndex ].Cells [ 0 ].Style.BackColor;
                }
                else
                {
                    dataGridView_Devices_EnterBridarixTVIPs.Rows [ e.RowIndex ].Cells [ e.ColumnIndex ].Style.BackColor = Color.Red;
                }
            }
        }

        /// <summary>
        /// Returns false if any filled row holds an invalid IP and marks each such cell red. It
        /// does not clear earlier red marks itself.
        /// </summary>
        private bool ValidateIPs()
        {
            bool bRetValue = true;

            foreach ( DataGridViewRow row in dataGridView_Devices_EnterBridarixTVIPs.Rows )
            {
                if ( row.Cells [ 0 ].Value != null && row.Cells [ 1 ].Value != null )
                {
                    // Checks the stored Value, not the formatted text.
                    if ( !Utilities.ValidateIP ( row.Cells [ 1 ].Value.ToString() ) )
                    {
                        dataGridView_Devices_EnterBridarixTVIPs.Rows [ row.Index ].Cells [ 1 ].Style.BackColor = Color.Red;
                        bRetValue = false;
                    }
                }
            }

            return bRetValue;
        }

        private void Click_BridarixTVDotNet(object sender, EventArgs e)
        {
            // Copies the first row's layout, as LoadIPAddresses does.
            DataGridViewRow dataRow = ( DataGridViewRow ) dataGridView_Devices_EnterBridarixTVIPs.Rows [ 0 ].Clone ();

            dataRow.Cells [ 0 ].Value = "BridarixTV.Net";

            // An empty or blank URL is replaced with the default address, which is written into
            // the settings and saved so later calls reuse it.
            if ( mSettings.ChyTVNet_URL.Trim().Length == 0 )
            {
                dataRow.Cells [ 1 ].Value = "203.0.113.10";
                mSettings.ChyTVNet_URL = "203.0.113.10";
                mSettings.SaveChyTVTools_Settings ();
            }
            else
            {
                dataRow.Cells [ 1 ].Value = mSettings.ChyTVNet_URL.Trim ();
            }

            dataGridView_Devices_EnterBridarixTVIPs.Rows.Add ( dataRow );

            // Opens the info dialog modally, after the row has been added, passing the same
            // settings reference.
            FormBridarixTVDotNetInfo dlg = new FormBridarixTVDotNetInfo(ref mSettings);
            dlg.ShowDialog ();
        }

        private void HelpButtonClicked_FormEnterBridarixTVIPs ( object sender, System.ComponentModel.CancelEventArgs e )
        {
            Utilities.ShowHelp ( "EnterBridarixTVIPs" );
            // Setting Cancel keeps the form from entering its built-in help mode after the help
            // has been shown.
            e.Cancel = true;
        }
    }
}
