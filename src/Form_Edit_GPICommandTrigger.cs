/*
 * Edits the four GPI trigger commands (GPI 0 to 3) held in a trigger file's text. The constructor
 * splits the incoming text into four command slots and shows them as four grid rows. Clicking a
 * row parses its command back into check boxes, combo boxes and an Other text box, and every later
 * check or selection rebuilds the command text from those controls. Apply writes the rebuilt text
 * into the row recorded in RowIndex, and ApplyChanges marks edits not yet applied so OK can offer
 * to apply them. On OK the rows become GPICommandText, a fixed header plus one "{x} command" line
 * per non-empty row; Cancel leaves it empty.
 */
using System;
using System.IO;
using System.Windows.Forms;
using System.Drawing;
using System.Collections.Generic;

namespace JalmeMex
{
    public partial class Form_Edit_GPICommandTrigger : Form
    {
        /// <summary>
        /// Incoming trigger file text, read once by ParseGPICommands.
        /// </summary>
        private String m_sFileText_Org = "";
        /// <summary>
        /// Four command slots indexed by GPI number; ParseGPICommands fills them and LoadGPIValues
        /// copies them into the grid, which holds the working values from then on.
        /// </summary>
        private List<String> m_sBridarixTVGPICommands = new List<String>();
        List<String> m_sDevice_ProjectsList = new List<string>();
        List<String> m_sPC_ProjectsList = new List<string>();
        List<String> m_sPC_PagesList = new List<string>();
        List<String> m_sDevice_PagesList = new List<string>();
        /// <summary>
        /// Supplies the page names for a chosen PC project via GetJustPages.
        /// </summary>
        Pages m_PC_Pages;
        /// <summary>
        /// Supplies the device page list, which is loaded once in the constructor.
        /// </summary>
        Devices m_Devices;
        
        /// <summary>
        /// Grid row now loaded into the editor; -1 until a row is chosen, and Apply writes only
        /// when the value is 0 to 3.
        /// </summary>
        public int RowIndex { get; private set; } = -1;
        /// <summary>
        /// The command text most recently loaded into the editor by ParseAction.
        /// </summary>
        public string TriggerAction { get; internal set; }
        /// <summary>
        /// Output read by the caller once the dialog closes: the full file text after OK, or empty
        /// after Cancel.
        /// </summary>
        public string GPICommandText { get; private set; }
        /// <summary>
        /// Set to true by any edit of the action controls and cleared by Apply; OK uses it to
        /// decide whether to prompt before building the output.
        /// </summary>
        public bool ApplyChanges { get; private set; }

        /// <summary>
        /// The ref parameters are only read here and are never reassigned, so the caller's
        /// variables do not change.
        /// </summary>
        public Form_Edit_GPICommandTrigger(
            String sFileText, 
            List<String> Device_ProjectList,
            List<String> PC_ProjectList,
            ref Pages PC_Pages,
            ref Devices devices)
        {
            // Any failure here is captured, so the dialog can still open with only some of its
            // lists or rows loaded.
            try
            {
                // The controls must exist before the lists below can be bound to them.
                InitializeComponent();

                m_sFileText_Org = sFileText;
                m_sDevice_ProjectsList = Device_ProjectList;
                m_sPC_ProjectsList = PC_ProjectList;
                m_PC_Pages = PC_Pages;
                m_Devices = devices;

                // Load Device Pages
                m_Devices.GetDevicePagesFilesList(ref m_sDevice_PagesList, "");
                
                // Projects must be bound first, because Load_PCPages_ComboBox looks up pages for
                // the project that is currently selected.
                Load_PCProject_ComboBox();
                Load_PCPages_ComboBox();

                // Load in Current GPI Command List
                ParseGPICommands();

                // Load All GPI Values
                LoadGPIValues();

                // Keeps the editor disabled and blank until the Shown handler or a row click loads
                // a command.
                EnableControls(false);
            }
            catch (Exception ex)
            {
                Utilities.CaptureException(ex, "Form_Edit_GPICommandTrigger::Form_Edit_GPICommandTrigger()");
            }
        }

        /// <summary>
        /// Binds the pages combo to the device page list that the constructor loaded.
        /// </summary>
        private void Load_DevicePages_ComboBox()
        {
            try
            {
                // Clearing the source first makes the combo rebind even when the same list
                // instance is assigned again after its contents have changed.
                comboBox_GPI_Pages.DataSource = null;
                comboBox_GPI_Pages.DataSource = m_sDevice_PagesList;
                // The first item is selected only when the bound list produced a selection; an
                // empty list stays at -1.
                if( comboBox_GPI_Pages.SelectedIndex != -1 )
                    comboBox_GPI_Pages.SelectedIndex = 0;
            }
            catch (Exception ex)
            {
                Utilities.CaptureException(ex, "Form_Edit_GPICommandTrigger::Load_DevicePages_ComboBox()");
            }
        }

        /// <summary>
        /// Replaces m_sPC_PagesList with the pages of the selected project, then rebinds the pages
        /// combo to it.
        /// </summary>
        private void Load_PCPages_ComboBox()
        {
            try
            {
                // With an empty project list SelectedItem is null and ToString throws; the
                // exception is captured and the pages combo keeps its previous source.
                String s = comboBox_GPI_Projects.SelectedItem.ToString();
                m_PC_Pages.GetJustPages(comboBox_GPI_Projects.SelectedItem.ToString(), ref m_sPC_PagesList);
                comboBox_GPI_Pages.DataSource = null;
                comboBox_GPI_Pages.DataSource = m_sPC_PagesList;
                if (comboBox_GPI_Pages.SelectedIndex != -1)
                    comboBox_GPI_Pages.SelectedIndex = 0;
            }
            catch (Exception ex)
            {
                Utilities.CaptureException(ex, "Form_Edit_GPICommandTrigger::Load_PCPages_ComboBox()");
            }
        }

        /// <summary>
        /// Binds the projects combo to the PC project list given to the constructor.
        /// </summary>
        private void Load_PCProject_ComboBox()
        {
            try
            {
                comboBox_GPI_Projects.DataSource = null;
                comboBox_GPI_Projects.DataSource = m_sPC_ProjectsList;
                if (comboBox_GPI_Projects.SelectedIndex != -1)
                    comboBox_GPI_Projects.SelectedIndex = 0;
            }
            catch (Exception ex)
            {
                Utilities.CaptureException(ex, "Form_Edit_GPICommandTrigger::Load_PCProject_ComboBox()");
            }
        }

        /// <summary>
        /// Binds the projects combo to the device project list given to the constructor.
        /// </summary>
        private void Load_DeviceProject_ComboBox()
        {
            try
            {
                comboBox_GPI_Projects.DataSource = null;
                comboBox_GPI_Projects.DataSource = m_sDevice_ProjectsList;
                if (comboBox_GPI_Projects.SelectedIndex != -1)
                    comboBox_GPI_Projects.SelectedIndex = 0;
            }
            catch (Exception ex)
            {
                Utilities.CaptureException(ex, "Form_Edit_GPICommandTrigger::Load_DeviceProject_ComboBox()");
            }
        }

        ////// <summary>
        ////// Parse the m_sFileText and load the m_sGPICommandArray with the 
        ////// 4 BridarixTV Commands
        ////// </summary>
        private void ParseGPICommands()
        {
            // Four empty slots are created first, so a GPI with no line in the file keeps an empty
            // command.
            try
            {
                // populate the m_sBridarixTVGPICommands with empty values
                m_sBridarixTVGPICommands.Add("");
                // Together with the Add above, this makes exactly four slots, for GPI 0 to 3.
                for (Int32 i = 1; i < 4; i++)
                    m_sBridarixTVGPICommands.Add("");

                // Turn the Test File into Commands
                String[] sFile = m_sFileText_Org.Split('\n');
                // Splitting on '\n' leaves a trailing '\r' on each CRLF line, and the TrimEnd
                // below removes it.
                foreach (String s in sFile)
                {
                    // Only lines that begin with "{" count as commands, so the "#" header lines
                    // and the VER line are skipped.
                    if (s.StartsWith("{"))
                    {
                        Int32 iIndex = 0;
                        // The single character after "{" is the GPI number, and a non-digit skips
                        // the line. A digit from 4 to 9 passes TryParse but then fails on the list
                        // indexer, and the captured exception stops parsing the remaining lines.
                        if (Int32.TryParse(s.Substring(1, 1), out iIndex))
                        {
                            // Skips the 4-character "{x} " prefix written by Build_gpi_txt. For
                            // example "{2} \PT\\" followed by '\r' stores \PT\\ in slot 2.
                            m_sBridarixTVGPICommands[iIndex] = s.Substring(4).TrimEnd(new Char[] { '\r' });;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                Utilities.CaptureException(ex, "Form_Edit_GPICommandTrigger::ParseGPICommands()");
            }
        }

        ////// <summary>
        ////// Load All GPI Values
        ////// </summary>
        private void LoadGPIValues()
        {
            try
            {
                // Adding rows is enabled for a moment so the empty grid has a new-row placeholder
                // at Rows[0] to clone, which gives each new row the grid's three columns.
                dataGridView_BridarixTV_GPI.AllowUserToAddRows = true;
                //For editing
                for (Int32 i = 0; i <= 3; i++)
                {
                    DataGridViewRow dataRow = (DataGridViewRow)dataGridView_BridarixTV_GPI.Rows[0].Clone();
                    // Shows the GPI number in braces, for example "{2}", using doubled braces to
                    // escape them in the format string.
                    dataRow.Cells[0].Value = String.Format("{{{0}}}", i);
                    // ParseGPICommands always creates four slots; the else branch gives an empty
                    // command if the list is shorter.
                    if (m_sBridarixTVGPICommands.Count >= (i + 1))
                    {
                        dataRow.Cells[1].Value = m_sBridarixTVGPICommands[i];
                    }
                    else
                    {
                        dataRow.Cells[1].Value = "";
                    }

                    // Gives the Delete button cell its "X" label.
                    dataRow.Cells[2].Value = "X";

                    dataGridView_BridarixTV_GPI.Rows.Add(dataRow);
                }

                // Turning adding off again removes the placeholder, leaving exactly four rows,
                // indexed 0 to 3.
                dataGridView_BridarixTV_GPI.AllowUserToAddRows = false;
            }
            catch (Exception ex)
            {
                Utilities.CaptureException(ex, "Form_Edit_GPICommandTrigger::LoadGPIValues()");
            }
        }

        private void CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
        }

        ////// <summary>
        ////// Populate ComboBpx with Device Projects
        ////// </summary>
        private void Click_radioButton_ListProjectsOnDevice(object sender, EventArgs e)
        {
            // The handlers for both list-source radio buttons replace the project and page combo
            // contents together, so the two combos always come from the same source.
            try
            {
                if (radioButton_ListProjectsOnDevice.Checked)
                {
                    Load_DeviceProject_ComboBox();
                    Load_DevicePages_ComboBox();
                }
            }
            catch (Exception ex)
            {
                Utilities.CaptureException(ex, "Form_Edit_GPICommandTrigger::Click_radioButton_ListProjectsOnDevice()");
            }
        }

        ////// <summary>
        ////// Populate the ComboBox with PC Projects
        ////// </summary>
        private void Click_radioButton_ListProjectsOnPC(object sender, EventArgs e)
        {
            try
            {
                if (radioButton_ListProjectsOnPC.Checked)
                {
                    Load_PCProject_ComboBox();
                    Load_PCPages_ComboBox();
                }
            }
            catch (Exception ex)
            {
                Utilities.CaptureException(ex, "Form_Edit_GPICommandTrigger::Click_radioButton_ListProjectsOnPC()");
            }
        }
        ////// <summary>
        ////// Click_checkBox_GPI_ChangeProject()
        ////// </summary>
        private void Click_checkBox_GPI_ChangeProject(object sender, EventArgs e)
        {
            try
            {
                // Marks a pending edit, and enables the projects combo only while the box is
                // checked.
                ApplyChanges = true;
                comboBox_GPI_Projects.Enabled = false;
                if (checkBox_GPI_ChangeProject.Checked)
                    comboBox_GPI_Projects.Enabled = true;
                Build_GPI_Trigger();
            }
            catch (Exception ex)
            {
                Utilities.CaptureException(ex, "Form_Edit_GPICommandTrigger::Click_checkBox_GPI_ChangeProject()");
            }
        }

        ////// <summary>
        ////// Click_checkBox_GPI_ReadPage()
        ////// </summary>
        private void Click_checkBox_GPI_ReadPage(object sender, EventArgs e)
        {
            try
            {
                // Same pattern as Change Project, applied to the pages combo.
                ApplyChanges = true;
                comboBox_GPI_Pages.Enabled = false;
                if (checkBox_GPI_ReadPage.Checked)
                    comboBox_GPI_Pages.Enabled = true;
                Build_GPI_Trigger();
            }
            catch (Exception ex)
            {
                Utilities.CaptureException(ex, "Form_Edit_GPICommandTrigger::Click_checkBox_GPI_ReadPage()");
            }

        }

        ////// <summary>
        ////// Click_button_Apply()
        ////// </summary>
        private void button_Apply_Click(object sender, EventArgs e)
        {
            try
            {
                // Clears the pending flag even when RowIndex is out of range and nothing is
                // written.
                ApplyChanges = false;
                // Writes the built action into the command column of the row loaded by the last
                // row click or by Shown.
                if( RowIndex != -1 && RowIndex >= 0 && RowIndex <= 3 )
                    dataGridView_BridarixTV_GPI.Rows[RowIndex].Cells[1].Value = textBox_GPI_Trigger_Action.Text;
            }
            catch (Exception ex)
            {
                Utilities.CaptureException(ex, "Form_Edit_GPICommandTrigger::button_Apply_Click()");
            }
        }

        ////// <summary>
        ////// Build_GPI_Trigger()
        ////// </summary>
        private void Build_GPI_Trigger()
        {
            // Builds the action text from the controls in a fixed order: change project, read
            // page, restart playlist, then the Other text. ParseAction depends on this order to
            // find where the Other text begins.
            try
            {
                // Every rebuild counts as a pending edit, so this also covers the Restart
                // Playlist, Other and combo handlers that only call this method.
                ApplyChanges = true;
                String s = "";
                // Each segment ends in two backslashes. For project file "Show.prj" and page "P1"
                // with restart checked, the result is \DJ\P\[Show]\\\RP\[P1]\\\PT\\ with the file
                // extension dropped.
                if (checkBox_GPI_ChangeProject.Checked)
                {
                    // A checked box with nothing selected adds no segment.
                    if (comboBox_GPI_Projects.SelectedItem != null)
                        s += @"\DJ\P\[" + Path.GetFileNameWithoutExtension(comboBox_GPI_Projects.SelectedItem.ToString()) + @"]\\";
                }

                if (checkBox_GPI_ReadPage.Checked)
                {
                    if (comboBox_GPI_Pages.SelectedItem != null)
                        s += @"\RP\[" + comboBox_GPI_Pages.SelectedItem.ToString() + @"]\\";
                }

                if (checkBox_GPI_RestartPlaylist.Checked)
                {
                    s += @"\PT\\";
                }

                if (checkBox_GPI_Other.Checked)
                {
                    s += textBox_GPI_Trigger_Action_Other.Text;
                }

                textBox_GPI_Trigger_Action.Text = s;

                // Text over 2000 characters is still placed in the action box; the box turns red
                // and the error label is shown, and Apply is not blocked.
                if (s.Length > 2000)
                {
                    label_GPI_Error.Visible = true;
                    textBox_GPI_Trigger_Action.BackColor = Color.Red;
                    label_GPI_Error.Text = "Trigger Action Length Greater than 2000 characters.";
                }
                else
                {
                    label_GPI_Error.Visible = false;
                    textBox_GPI_Trigger_Action.BackColor = SystemColors.Control;
                }
            }
            catch (Exception ex)
            {
                Utilities.CaptureException(ex, "Form_Edit_GPICommandTrigger::Build_GPI_Trigger()");
            }
        }

        ////// <summary>
        ////// Click_checkBox_GPI_RestartPlaylist()
        ////// </summary>
        private void Click_checkBox_GPI_RestartPlaylist(object sender, EventArgs e)
        {
            Build_GPI_Trigger();
        }

        ////// <summary>
        ////// Click_checkBox_GPI_Other()
        ////// </summary>
        private void Click_checkBox_GPI_Other(object sender, EventArgs e)
        {
            Build_GPI_Trigger();
        }

        ////// <summary>
        ////// SelectionChangeCommitted_comboBox_GPI_Projects()
        ////// </summary>
        private void SelectionChangeCommitted_comboBox_GPI_Projects(object sender, EventArgs e)
        {
            try
            {
                // The pages list follows the newly chosen project before the action is rebuilt, so
                // the page segment uses a page from the new list.
                Load_PCPages_ComboBox();
                Build_GPI_Trigger();
            }
            catch (Exception ex)
            {
                Utilities.CaptureException(ex, "Form_Edit_GPICommandTrigger::SelectionChangeCommitted_comboBox_GPI_Projects()");
            }
        }

        ////// <summary>
        ////// SelectionChangeCommitted_comboBox_GPI_Pages()
        ////// </summary>
        private void SelectionChangeCommitted_comboBox_GPI_Pages(object sender, EventArgs e)
        {
            Build_GPI_Trigger();
        }

        ////// <summary>
        ////// CellEnter()
        ////// </summary>
        private void CellEnter(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                if (e.ColumnIndex == 0)
                {
                    Boolean b = dataGridView_BridarixTV_GPI.Rows[e.RowIndex].Selected;
                }
            }
            catch (Exception ex)
            {
                Utilities.CaptureException(ex, "Form_Edit_GPICommandTrigger::CellEnter()");
            }
        }

        ////// <summary>
        ////// CellPainting()
        ////// </summary>
        private void CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
        }

        ////// <summary>
        ////// ParseAction()
        ////// </summary>
        private void ParseAction()
        {
            // Does the reverse of Build_GPI_Trigger: it sets the check boxes, combo text and Other
            // text from the action text. Setting Checked from code does not raise the Click
            // handlers, so this neither rebuilds the action nor sets ApplyChanges.
            try
            {
                TriggerAction = textBox_GPI_Trigger_Action.Text;
                if (TriggerAction != null)
                {
                    Int32 iIndex = 0;
                    Int32 iIndexChangeProject = 0;
                    Int32 iIndexProject = 0;
                    Int32 iIndexReadPage = 0;
                    Int32 iIndexPage = 0;
                    Int32 iIndexRestartPlaylist = 0;

                    // Clears every control first, so a segment missing from this action does not
                    // keep the state of the row shown before.
                    checkBox_GPI_ChangeProject.Checked = false;
                    comboBox_GPI_Projects.Enabled = false;
                    comboBox_GPI_Projects.Text = "";
                    checkBox_GPI_ReadPage.Checked = false;
                    comboBox_GPI_Pages.Enabled = false;
                    comboBox_GPI_Pages.Text = "";
                    checkBox_GPI_RestartPlaylist.Checked = false;
                    textBox_GPI_Trigger_Action_Other.Text = "";
                    checkBox_GPI_Other.Checked = false;
                    textBox_GPI_Trigger_Action_Other.Enabled = false;

                    if (TriggerAction.Contains(@"\DJ\P\["))
                    {
                        checkBox_GPI_ChangeProject.Checked = true;
                        comboBox_GPI_Projects.Enabled = true;
                        // iIndexProject becomes the length of the whole project segment, up to and
                        // including its closing double backslash.
                        iIndexChangeProject = TriggerAction.IndexOf(@"\DJ\P\");
                        iIndexProject = TriggerAction.Substring(iIndexChangeProject).IndexOf(@"\\") + 2;

                        // Substring(7) skips the 7 characters of \DJ\P\[ and the next line drops
                        // the trailing ]\\. For \DJ\P\[Show]\\ the segment length is 14, giving
                        // "Show]\\" and then "Show".
                        String sTemp = TriggerAction.Substring(iIndexChangeProject, iIndexProject).Substring(7);
                        Int32 iTemp = sTemp.IndexOf(']');
                        sTemp = sTemp.Substring(0, sTemp.Length - 3);
                        comboBox_GPI_Projects.Text = sTemp;
                    }

                    if (TriggerAction.Contains(@"\RP\["))
                    {
                        checkBox_GPI_ReadPage.Checked = true;
                        comboBox_GPI_Pages.Enabled = true;
                        String sTemp = "";
                        // iIndexPage ends as the length of the page segment. For \RP\[P1]\\ the
                        // length is 10, and start 5 and end 7 pick out "P1".
                        iIndexReadPage = TriggerAction.IndexOf(@"\RP\[");
                        sTemp = TriggerAction.Substring(iIndexReadPage);
                        iIndexPage = sTemp.IndexOf(@"\\") + 2;
                        sTemp = sTemp.Substring(0, iIndexPage);
                        iIndexPage = sTemp.Length;

                        Int32 start = sTemp.IndexOf("[") + 1;
                        Int32 end = sTemp.IndexOf("]");
                        Int32 length = end - start;
                        comboBox_GPI_Pages.Text = sTemp.Substring(start, length);
                    }

                    if (TriggerAction.Contains(@"\PT\\"))
                    {
                        checkBox_GPI_RestartPlaylist.Checked = true;
                        // Restart adds the 5 characters of \PT\\ to the offset of the Other text.
                        iIndexRestartPlaylist = @"\PT\\".Length;
                    }
                    
                    // The Other text is assumed to start after the recognised segments, as
                    // Build_GPI_Trigger places them. For \DJ\P\[Show]\\\PT\\XYZ this gives 14 + 0
                    // + 5 = 19, so Other is "XYZ".
                    iIndex = iIndexProject + iIndexPage + iIndexRestartPlaylist;

                    if (iIndex < TriggerAction.Length)
                    {
                        // Any trailing '}' characters are removed from the Other text.
                        String sTemp = TriggerAction.Substring(iIndex).TrimEnd(new Char[] { '}' });
                        textBox_GPI_Trigger_Action_Other.Text = sTemp;
                        checkBox_GPI_Other.Checked = true;
                        checkBox_GPI_Other.Enabled = true;
                        textBox_GPI_Trigger_Action_Other.Enabled = true;
                    }
                }
            }
            catch (Exception ex)
            {
                Utilities.CaptureException(ex, "Form_Edit_GPICommandTrigger::ParseAction()");
            }
        }

        ////// <summary>
        ////// CellClick()
        ////// </summary>
        private void CellClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // The row is read before the range checks. A header click gives row -1, so this
                // indexer throws and the captured exception means header clicks change nothing.
                DataGridViewRow dataRow = dataGridView_BridarixTV_GPI.Rows[e.RowIndex];

                // A Delete cell click empties that row's command at once, without Apply. It does
                // not change the editor or RowIndex.
                if (e.RowIndex >= 0 && e.RowIndex <= 3 && e.ColumnIndex == 2)
                {
                    dataRow.Cells[1].Value = "";
                }
                else if (e.RowIndex >= 0 && e.RowIndex <= 3)
                {
                    // Any other cell loads the row into the editor. ParseAction runs before
                    // EnableControls(true), which then enables every control whatever the parsed
                    // check states are.
                    textBox_GPI_Trigger_Action.Text = dataRow.Cells[1].Value.ToString();
                    textBox_GPI_Trigger_Action.Invalidate();
                    ParseAction();
                    RowIndex = e.RowIndex;
                    EnableControls(true);
                }
                else if (e.RowIndex == 0)
                {
                    dataGridView_BridarixTV_GPI.Rows[0].Selected = false;
                    dataGridView_BridarixTV_GPI.Rows[1].Selected = true;
                    textBox_GPI_Trigger_Action.Text = dataGridView_BridarixTV_GPI.Rows[1].Cells[1].Value.ToString();
                    textBox_GPI_Trigger_Action.Invalidate();
                    ParseAction();
                    RowIndex = 0;
                    EnableControls(true);
                }
            }
            catch (Exception ex)
            {
                Utilities.CaptureException(ex, "Form_Edit_GPICommandTrigger::CellContentClick()");
            }
        }

        ////// <summary>
        ////// EnableControls()
        ////// </summary>
        private void EnableControls(Boolean bEnable)
        {
            if (bEnable)
            {
                label_GPI_TriggerAction.Enabled = true;
                textBox_GPI_Trigger_Action.Enabled = true;
                button_Apply.Enabled = true;
                checkBox_GPI_ChangeProject.Enabled = true;
                comboBox_GPI_Projects.Enabled = true;
                checkBox_GPI_ReadPage.Enabled = true;
                comboBox_GPI_Pages.Enabled = true;
                checkBox_GPI_RestartPlaylist.Enabled = true;
                checkBox_GPI_Other.Enabled = true;
                textBox_GPI_Trigger_Action_Other.Enabled = true;
            }
            else
            {
                // Disabling also clears every value, so the editor never shows stale text while it
                // is inactive.
                label_GPI_TriggerAction.Enabled = false;
                textBox_GPI_Trigger_Action.Text = "";
                textBox_GPI_Trigger_Action.Enabled = false;
                button_Apply.Enabled = false;
                checkBox_GPI_ChangeProject.Checked = false;
                checkBox_GPI_ChangeProject.Enabled = false;
                comboBox_GPI_Projects.Text = "";
                comboBox_GPI_Projects.Enabled = false;
                checkBox_GPI_ReadPage.Checked = false;
                checkBox_GPI_ReadPage.Enabled = false;
                comboBox_GPI_Pages.Text = "";
                comboBox_GPI_Pages.Enabled = false;
                checkBox_GPI_RestartPlaylist.Checked = false;
                checkBox_GPI_RestartPlaylist.Enabled = false;
                checkBox_GPI_Other.Checked = false;
                checkBox_GPI_Other.Enabled = false;
                textBox_GPI_Trigger_Action_Other.Text = "";
                textBox_GPI_Trigger_Action_Other.Enabled = false;
            }
        }

        private void Click_button_Cancel(object sender, EventArgs e)
        {
            // The designer gives this button DialogResult.Cancel, so the dialog closes after this
            // and the caller gets an empty command text.
            GPICommandText = "";
        }

        ////// <summary>
        ////// Click_button_OK()
        ////// </summary>
        private void Click_button_OK(object sender, EventArgs e)
        {
            // If edits have not been applied, the user can choose to apply them to the current row
            // before the output is built; No discards them.
            if (ApplyChanges)
            {
                // A new topmost Form is passed as the owner so the prompt stays in front.
                if (MessageBox.Show(new Form { TopMost = true },
                        "Apply Changes?",
                        "Form_Edit_GPICommandTrigger",
                        MessageBoxButtons.YesNo,
                        MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Yes)
                {
                    button_Apply_Click(null, null);
                }
            }
            // The output is always rebuilt from the grid rows, whether or not the edits were
            // applied. DialogResult.OK on the button then closes the dialog.
            Build_gpi_txt();
        }

        ////// <summary>
        ////// Build_gpi_txt()
        ////// </summary>
        private void Build_gpi_txt()
        {
            // Writes a fixed comment header that ParseGPICommands skips on the next load, because
            // none of its lines starts with "{".
            GPICommandText = "";
            GPICommandText += "#%$*(GPI-TRIGGERS)*$%#\r\n";
            GPICommandText += "VER 2.00\r\n";
            GPICommandText += "#################################################################\r\n";
            GPICommandText += "## This is the GPI Command Tigger File\r\n";
            GPICommandText += "##\r\n";
            GPICommandText += "## Each line in this file will load the specified GPI with the\r\n";
            GPICommandText += "## BridarixTV Commands to be executd when that GPI is Triggered.\r\n";
            GPICommandText += "##\r\n";
            GPICommandText += "## The fomat is as follows:\r\n";
            GPICommandText += "## {x} command\r\n";
            GPICommandText += "## x is the GPI Number to Store the command. Valid valus are 0-3.\r\n";
            GPICommandText += "## command is the BridarixTV commands to execute.\r\n";
            GPICommandText += "## \r\n";
            GPICommandText += "## BridarixTV Tools has a Helper function that will provide and easier \r\n";
            GPICommandText += "## tool for creating these operations.\r\n";
            GPICommandText += "###################################################################\r\n";

            // Write the commands rows.
            for (Int32 i = 0; i <= 3; i++)
            {
                // Rows with an empty command are left out, and reading the file back gives them an
                // empty slot. For example, row 2 holding \PT\\ is written as "{2} \PT\\" followed
                // by CRLF.
                DataGridViewRow dataRow = dataGridView_BridarixTV_GPI.Rows[i];
                if (dataRow.Cells[1].Value.ToString().Length > 0)
                    GPICommandText += String.Format("{{{0}}} {1}\r\n", i, dataRow.Cells[1].Value.ToString());
            }
            
        }

        ////// <summary>
        ////// HelpButtonClicked_Form_Edit_GPICommandTrigger()
        ////// </summary>
        private void HelpButtonClicked_Form_Edit_GPICommandTrigger(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Help is looked up by the form's Name. Cancelling the event stops the standard
            // context-help mode from starting after the help is shown.
            Utilities.ShowHelp(this.Name);
            e.Cancel = true;
        }

        ////// <summary>
        ////// Shown_Form_Edit_GPICommandTrigger()
        ////// </summary>
        private void Shown_Form_Edit_GPICommandTrigger(object sender, EventArgs e)
        {
            // Loads the first GPI row into the editor as a row click would, so the editor is
            // active as soon as the dialog appears. RowIndex is set before ParseAction, and
            // controls are enabled last.
            dataGridView_BridarixTV_GPI.Rows[0].Selected = true;
            textBox_GPI_Trigger_Action.Text = dataGridView_BridarixTV_GPI.Rows[0].Cells[1].Value.ToString();
            textBox_GPI_Trigger_Action.Invalidate();
            RowIndex = 0;
            ParseAction();
            EnableControls(true);
        }
    }
}
