using System;
using System.ComponentModel;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.IO;
using System.Text;
using System.Data.OleDb;


using System.Diagnostics;

namespace JalmeMex
{
    public partial class Form_Agenda : Form
    {
        /// <summary>
        /// Form sees keystrokes before child controls; the grid starts disabled until enabled
        /// elsewhere.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form_Agenda));
            this.panel1 = new System.Windows.Forms.Panel();
            this.dataGridView_Agenda_Display = new System.Windows.Forms.DataGridView();
            this.comboBox_CSVSourceFileName = new System.Windows.Forms.ComboBox();
            this.contextMenuStrip_comboBox_CSVSourceFileName = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.deleteToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripMenuItem_FileCopy = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripMenuItem_FileRename = new System.Windows.Forms.ToolStripMenuItem();
            this.numericUpDown_MenuColumns = new System.Windows.Forms.NumericUpDown();
            this.numericUpDown_MenuRows = new System.Windows.Forms.NumericUpDown();
            this.label_MenuColums = new System.Windows.Forms.Label();
            this.label_MenuRows = new System.Windows.Forms.Label();
            this.button_SAVE = new System.Windows.Forms.Button();
            this.button_CANCEL = new System.Windows.Forms.Button();
            this.button_OK = new System.Windows.Forms.Button();
            this.listBoxChyTVPages_Displayed = new System.Windows.Forms.ListBox();
            this.contextMenuStrip_ChyTVPagesList = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.createAgendacsvFileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.renameToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.checkBox_AutoClearPageNumberAfterRead = new System.Windows.Forms.CheckBox();
            this.label_ReadingStatus = new System.Windows.Forms.Label();
            this.label_Status = new System.Windows.Forms.Label();
            this.label_ChyTVPageNumber = new System.Windows.Forms.Label();
            this.checkBox_AutoIncrementPageNumberAfterRead = new System.Windows.Forms.CheckBox();
            this.checkBox_AutoStepToNextLine = new System.Windows.Forms.CheckBox();
            this.checkBox_StaggerADFieldUpdates = new System.Windows.Forms.CheckBox();
            this.label_WarningProjectMismatch = new System.Windows.Forms.Label();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.checkBox_EnableToolTips = new System.Windows.Forms.CheckBox();
            this.checkBox_DisplayImages = new System.Windows.Forms.CheckBox();
            this.contextMenuStrip_dataGridView_Agenda_Display = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.toolStripMenuItem_EditMode = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripMenuItem_Cut = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem_Copy = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem_Paste = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem_Delete = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem_InsertEmptyRow = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem_EraseRow = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator7 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripMenuItem_CutColumn = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem_CopyColumn = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem_InsertPasteColumn = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem_AddPasteColumn = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.changeColorToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem_ChangeColumnColor = new System.Windows.Forms.ToolStripMenuItem();
            this.removeColorToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.removeALLColorsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator6 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripMenuItem_UndoSort = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem_UndoLastRowColumnChange = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem_UndoLastCutPasteColumn = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripMenuItem_ViewControlTag = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem_LoadRowWithCurrentADContents = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.insertGraphicImageToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.insertFlipbookToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.insertTextFileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.insertVideoClipToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.folderBrowserDialog1 = new System.Windows.Forms.FolderBrowserDialog();
            this.label_RowColumn = new System.Windows.Forms.Label();
            this.button_DisplayNumericPagesOnly = new System.Windows.Forms.Button();
            this.button_DisplayAllPages = new System.Windows.Forms.Button();
            this.label_CurrentPageOnScreen = new System.Windows.Forms.Label();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_Agenda_Display)).BeginInit();
            this.contextMenuStrip_comboBox_CSVSourceFileName.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_MenuColumns)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_MenuRows)).BeginInit();
            this.contextMenuStrip_ChyTVPagesList.SuspendLayout();
            this.contextMenuStrip_dataGridView_Agenda_Display.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.panel1.Controls.Add(this.dataGridView_Agenda_Display);
            this.panel1.Location = new System.Drawing.Point( 354, 178 );
            this.panel1.Margin = new System.Windows.Forms.Padding( 4, 5, 4, 5 );
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size( 1101, 426 );
            this.panel1.TabIndex = 19;
            // 
            // dataGridView_Agenda_Display
            // 
            dataGridViewCellStyle1.Font = new System.Drawing.Font( "Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ( ( byte )( 0 ) ) );
            this.dataGridView_Agenda_Display.AllowUserToAddRows = false;
            this.dataGridView_Agenda_Display.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dataGridView_Agenda_Display.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dataGridView_Agenda_Display.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.DisplayedCellsExceptHeaders;
            this.dataGridView_Agenda_Display.BackgroundColor = System.Drawing.Color.FromArgb( ( ( int )( ( ( byte )( 216 ) ) ) ), ( ( int )( ( ( byte )( 228 ) ) ) ), ( ( int )( ( ( byte )( 248 ) ) ) ) );
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Info;
            dataGridViewCellStyle2.Font = new System.Drawing.Font( "Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ( ( byte )( 0 ) ) );
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridView_Agenda_Display.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.dataGridView_Agenda_Display.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.FromArgb( ( ( int )( ( ( byte )( 216 ) ) ) ), ( ( int )( ( ( byte )( 228 ) ) ) ), ( ( int )( ( ( byte )( 248 ) ) ) ) );
            dataGridViewCellStyle3.Font = new System.Drawing.Font( "Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ( ( byte )( 0 ) ) );
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridView_Agenda_Display.DefaultCellStyle = dataGridViewCellStyle3;
            this.dataGridView_Agenda_Display.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridView_Agenda_Display.Enabled = false;
            this.dataGridView_Agenda_Display.EnableHeadersVisualStyles = false;
            this.dataGridView_Agenda_Display.Location = new System.Drawing.Point( 0, 0 );
            this.dataGridView_Agenda_Display.Margin = new System.Windows.Forms.Padding( 4, 5, 4, 5 );
            this.dataGridView_Agenda_Display.Name = "dataGridView_Agenda_Display";
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.Color.FromArgb( ( ( int )( ( ( byte )( 216 ) ) ) ), ( ( int )( ( ( byte )( 228 ) ) ) ), ( ( int )( ( ( byte )( 248 ) ) ) ) );
            dataGridViewCellStyle4.Font = new System.Drawing.Font( "Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ( ( byte )( 0 ) ) );
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridView_Agenda_Display.RowHeadersDefaultCellStyle = dataGridViewCellStyle4;
            this.dataGridView_Agenda_Display.RowHeadersVisible = false;
            this.dataGridView_Agenda_Display.RowHeadersWidth = 62;
            this.dataGridView_Agenda_Display.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView_Agenda_Display.Size = new System.Drawing.Size( 1101, 426 );
            this.dataGridView_Agenda_Display.TabIndex = 1;
            this.dataGridView_Agenda_Display.CellBeginEdit += new System.Windows.Forms.DataGridViewCellCancelEventHandler( this.CellBeginEdit_dataGridView_Agenda_Display );
            this.dataGridView_Agenda_Display.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler( this.CellClick_dataGridView_Agenda_Display );
            this.dataGridView_Agenda_Display.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler( this.CellDoubleClick_dataGridView_Agenda_Display );
            this.dataGridView_Agenda_Display.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler( this.CellEndEdit_dataGridView_Agenda_Display );
            this.dataGridView_Agenda_Display.CellEnter += new System.Windows.Forms.DataGridViewCellEventHandler( this.CellEnter_dataGridView_Agenda_Display );
            this.dataGridView_Agenda_Display.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler( this.CellFormatting_dataGridView_Agenda_Display );
            this.dataGridView_Agenda_Display.CellLeave += new System.Windows.Forms.DataGridViewCellEventHandler( this.CellLeave_dataGridView_Agenda_Display );
            this.dataGridView_Agenda_Display.CellMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler( this.CellMouseClick_dataGridView_Agenda_Display );
            this.dataGridView_Agenda_Display.CellPainting += new System.Windows.Forms.DataGridViewCellPaintingEventHandler( this.CellPainting_dataGridView_Agenda_Display );
            this.dataGridView_Agenda_Display.CellValidating += new System.Windows.Forms.DataGridViewCellValidatingEventHandler( this.CellValidating_dataGridView_Agenda_Display );
            this.dataGridView_Agenda_Display.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler( this.CellValueChanged_dataGridView_Agenda_Display );
            this.dataGridView_Agenda_Display.ColumnHeaderMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler( this.ColumnHeaderMouseClick_dataGridView_Agenda );
            this.dataGridView_Agenda_Display.ColumnWidthChanged += new System.Windows.Forms.DataGridViewColumnEventHandler( this.ColumnWidthChanged_dataGridView_Agenda_Display );
            this.dataGridView_Agenda_Display.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler( this.DataError_dataGridView_Agenda_Display );
            this.dataGridView_Agenda_Display.EditingControlShowing += new System.Windows.Forms.DataGridViewEditingControlShowingEventHandler(this.EditingControlShowing_dataGridView_Agenda);
            this.dataGridView_Agenda_Display.RowContextMenuStripNeeded += new System.Windows.Forms.DataGridViewRowContextMenuStripNeededEventHandler( this.RowContextMenuStripNeeded_dataGridView_Agenda_Display );
            this.dataGridView_Agenda_Display.RowEnter += new System.Windows.Forms.DataGridViewCellEventHandler( this.RowEnter_dataGridView_Agenda );
            this.dataGridView_Agenda_Display.RowLeave += new System.Windows.Forms.DataGridViewCellEventHandler( this.RowLeave_dataGridView_Agenda_Display );
            this.dataGridView_Agenda_Display.SelectionChanged += new System.EventHandler( this.SelectionChanged_dataGridView_Agenda_Display );
            this.dataGridView_Agenda_Display.SortCompare += new System.Windows.Forms.DataGridViewSortCompareEventHandler( this.SortCompare_dataGridView_Agenda_Display );
            this.dataGridView_Agenda_Display.Sorted += new System.EventHandler( this.Sorted_dataGridView_Agenda_Display );
            this.dataGridView_Agenda_Display.Enter += new System.EventHandler(this.Enter_dataGridView_Agenda );
            this.dataGridView_Agenda_Display.KeyDown += new System.Windows.Forms.KeyEventHandler( this.KeyDown_dataGridView_Agenda_Display );
            this.dataGridView_Agenda_Display.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.KeyPress_dataGridView_Agenda );
            this.dataGridView_Agenda_Display.Leave += new System.EventHandler( this.Leave_dataGridView_Agenda_Display );
            this.dataGridView_Agenda_Display.MouseClick += new System.Windows.Forms.MouseEventHandler(this.MouseClick_dataGridView_Agenda );
            this.dataGridView_Agenda_Display.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.PreviewKeyDown_dataGridView_Agenda );
            // 
            // comboBox_CSVSourceFileName
            // 
            this.comboBox_CSVSourceFileName.BackColor = System.Drawing.Color.FromArgb( ( ( int )( ( ( byte )( 216 ) ) ) ), ( ( int )( ( ( byte )( 228 ) ) ) ), ( ( int )( ( ( byte )( 248 ) ) ) ) );
            this.comboBox_CSVSourceFileName.ContextMenuStrip = this.contextMenuStrip_comboBox_CSVSourceFileName;
            this.comboBox_CSVSourceFileName.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_CSVSourceFileName.FormattingEnabled = true;
            this.comboBox_CSVSourceFileName.Location = new System.Drawing.Point( 16, 11 );
            this.comboBox_CSVSourceFileName.Margin = new System.Windows.Forms.Padding( 4, 5, 4, 5 );
            this.comboBox_CSVSourceFileName.Name = "comboBox_CSVSourceFileName";
            this.comboBox_CSVSourceFileName.Size = new System.Drawing.Size( 1066, 28 );
            this.comboBox_CSVSourceFileName.Sorted = true;
            this.comboBox_CSVSourceFileName.TabIndex = 18;
            this.comboBox_CSVSourceFileName.TabStop = false;
            this.toolTip1.SetToolTip( this.comboBox_CSVSourceFileName, resources.GetString( "comboBox_CSVSourceFileName.ToolTip" ) );
            this.comboBox_CSVSourceFileName.SelectionChangeCommitted += new System.EventHandler( this.SelectionChangeCommitted_comboBox_CSVSourceFileName );
            this.comboBox_CSVSourceFileName.KeyDown += new System.Windows.Forms.KeyEventHandler( this.KeyDown_comboBox_CSVSourceFileName );
            this.comboBox_CSVSourceFileName.KeyPress += new System.Windows.Forms.KeyPressEventHandler( this.KeyPress_comboBox_CSVSourceFileName );
            this.comboBox_CSVSourceFileName.MouseClick += new System.Windows.Forms.MouseEventHandler(this.MouseClick_comboBox_CSVSourceFileName );
            // 
            // contextMenuStrip_comboBox_CSVSourceFileName
            // 
            this.contextMenuStrip_comboBox_CSVSourceFileName.ImageScalingSize = new System.Drawing.Size( 24, 24 );
            this.contextMenuStrip_comboBox_CSVSourceFileName.Items.AddRange( new System.Windows.Forms.ToolStripItem[] {
            this.deleteToolStripMenuItem,
            this.ToolStripMenuItem_FileCopy,
            this.ToolStripMenuItem_FileRename} );
            this.contextMenuStrip_comboBox_CSVSourceFileName.Name = "contextMenuStrip_comboBox_CSVSourceFileName";
            this.contextMenuStrip_comboBox_CSVSourceFileName.Size = new System.Drawing.Size( 148, 100 );
            // 
            // deleteToolStripMenuItem
            // 
            this.deleteToolStripMenuItem.Name = "deleteToolStripMenuItem";
            this.deleteToolStripMenuItem.Size = new System.Drawing.Size( 147, 32 );
            this.deleteToolStripMenuItem.Text = "Delete";
            this.deleteToolStripMenuItem.Click += new System.EventHandler( this.Click_deleteToolStripMenuItem );
            // 
            // ToolStripMenuItem_FileCopy
            // 
            this.ToolStripMenuItem_FileCopy.Name = "ToolStripMenuItem_FileCopy";
            this.ToolStripMenuItem_FileCopy.Size = new System.Drawing.Size( 147, 32 );
            this.ToolStripMenuItem_FileCopy.Text = "Copy";
            this.ToolStripMenuItem_FileCopy.Click += new System.EventHandler( this.Click_ToolStripMenuItem_CSVFileCopy );
            // 
            // ToolStripMenuItem_FileRename
            // 
            this.ToolStripMenuItem_FileRename.Name = "ToolStripMenuItem_FileRename";
            this.ToolStripMenuItem_FileRename.Size = new System.Drawing.Size( 147, 32 );
            this.ToolStripMenuItem_FileRename.Text = "Rename";
            this.ToolStripMenuItem_FileRename.Click += new System.EventHandler( this.Click_ToolStripMenuItem_CSVFileRename );
            // 
            // numericUpDown_MenuColumns
            // 
            this.numericUpDown_MenuColumns.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom));
            this.numericUpDown_MenuColumns.Location = new System.Drawing.Point( 529, 661 );
            this.numericUpDown_MenuColumns.Margin = new System.Windows.Forms.Padding( 4, 5, 4, 5 );
            this.numericUpDown_MenuColumns.Name = "numericUpDown_MenuColumns";
            this.numericUpDown_MenuColumns.Size = new System.Drawing.Size( 75, 26 );
            this.numericUpDown_MenuColumns.TabIndex = 26;
            this.numericUpDown_MenuColumns.TabStop = false;
            this.toolTip1.SetToolTip( this.numericUpDown_MenuColumns, "Specify the Number of Active Data Fields\r\nThat Will be Updated By the Process. Eac" +
                    "h \r\nColumn can Update One Active Data Field \r\non the Page." );
            this.numericUpDown_MenuColumns.ValueChanged += new System.EventHandler( this.ValueChanged_numericUpDown_MenuColumns );
            this.numericUpDown_MenuColumns.KeyPress += new System.Windows.Forms.KeyPressEventHandler( this.KeyPress_numericUpDown_MenuColumns );
            // 
            // numericUpDown_MenuRows
            // 
            this.numericUpDown_MenuRows.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom));
            this.numericUpDown_MenuRows.Location = new System.Drawing.Point( 321, 661 );
            this.numericUpDown_MenuRows.Margin = new System.Windows.Forms.Padding( 4, 5, 4, 5 );
            this.numericUpDown_MenuRows.Maximum = new decimal( new int[] {
            1000,
            0,
            0,
            0} );
            this.numericUpDown_MenuRows.Name = "numericUpDown_MenuRows";
            this.numericUpDown_MenuRows.Size = new System.Drawing.Size( 75, 26 );
            this.numericUpDown_MenuRows.TabIndex = 25;
            this.numericUpDown_MenuRows.TabStop = false;
            this.toolTip1.SetToolTip( this.numericUpDown_MenuRows, "Specify the Number of Rows to Use for \r\nUpdate Content." );
            this.numericUpDown_MenuRows.ValueChanged += new System.EventHandler( this.ValueChanged_numericUpDown_MenuRows );
            this.numericUpDown_MenuRows.KeyPress += new System.Windows.Forms.KeyPressEventHandler( this.KeyPress_numericUpDown_MenuRows );
            // 
            // label_MenuColums
            // 
            this.label_MenuColums.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom));
            this.label_MenuColums.AutoSize = true;
            this.label_MenuColums.Location = new System.Drawing.Point( 445, 664 );
            this.label_MenuColums.Margin = new System.Windows.Forms.Padding( 4, 0, 4, 0 );
            this.label_MenuColums.Name = "label_MenuColums";
            this.label_MenuColums.Size = new System.Drawing.Size( 75, 20 );
            this.label_MenuColums.TabIndex = 24;
            this.label_MenuColums.Text = "Columns:";
            // 
            // label_MenuRows
            // 
            this.label_MenuRows.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom));
            this.label_MenuRows.AutoSize = true;
            this.label_MenuRows.Location = new System.Drawing.Point( 253, 664 );
            this.label_MenuRows.Margin = new System.Windows.Forms.Padding( 4, 0, 4, 0 );
            this.label_MenuRows.Name = "label_MenuRows";
            this.label_MenuRows.Size = new System.Drawing.Size( 57, 20 );
            this.label_MenuRows.TabIndex = 23;
            this.label_MenuRows.Text = "Rows: ";
            // 
            // button_SAVE
            // 
            this.button_SAVE.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.button_SAVE.AutoSize = true;
            this.button_SAVE.Location = new System.Drawing.Point( 23, 656 );
            this.button_SAVE.Margin = new System.Windows.Forms.Padding( 4, 5, 4, 5 );
            this.button_SAVE.Name = "button_SAVE";
            this.button_SAVE.Size = new System.Drawing.Size( 112, 35 );
            this.button_SAVE.TabIndex = 22;
            this.button_SAVE.TabStop = false;
            this.button_SAVE.Text = "SAVE";
            this.toolTip1.SetToolTip( this.button_SAVE, "Saves the current Grid Contents to the .csv\r\nfile in the Top Line." );
            this.button_SAVE.UseVisualStyleBackColor = true;
            this.button_SAVE.Click += new System.EventHandler( this.Click_button_SAVE );
            this.button_SAVE.KeyPress += new System.Windows.Forms.KeyPressEventHandler( this.KeyPress_button_SAVE );
            // 
            // button_CANCEL
            // 
            this.button_CANCEL.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.button_CANCEL.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.button_CANCEL.Location = new System.Drawing.Point( 1343, 656 );
            this.button_CANCEL.Margin = new System.Windows.Forms.Padding( 4, 5, 4, 5 );
            this.button_CANCEL.Name = "button_CANCEL";
            this.button_CANCEL.Size = new System.Drawing.Size( 112, 35 );
            this.button_CANCEL.TabIndex = 21;
            this.button_CANCEL.TabStop = false;
            this.button_CANCEL.Text = "Cancel";
            this.button_CANCEL.UseVisualStyleBackColor = true;
            this.button_CANCEL.Click += new System.EventHandler( this.Click_button_CANCEL );
            this.button_CANCEL.KeyPress += new System.Windows.Forms.KeyPressEventHandler( this.KeyPress_button_CANCEL );
            // 
            // button_OK
            // 
            this.button_OK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.button_OK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.button_OK.Location = new System.Drawing.Point( 1214, 656 );
            this.button_OK.Margin = new System.Windows.Forms.Padding( 4, 5, 4, 5 );
            this.button_OK.Name = "button_OK";
            this.button_OK.Size = new System.Drawing.Size( 112, 35 );
            this.button_OK.TabIndex = 20;
            this.button_OK.TabStop = false;
            this.button_OK.Text = "OK";
            this.button_OK.UseVisualStyleBackColor = true;
            this.button_OK.Click += new System.EventHandler( this.Click_button_OK );
            this.button_OK.KeyPress += new System.Windows.Forms.KeyPressEventHandler( this.KeyPress_button_OK );
            // 
            // listBoxChyTVPages_Displayed
            // 
            this.listBoxChyTVPages_Displayed.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.listBoxChyTVPages_Displayed.BackColor = System.Drawing.Color.FromArgb( ( ( int )( ( ( byte )( 216 ) ) ) ), ( ( int )( ( ( byte )( 228 ) ) ) ), ( ( int )( ( ( byte )( 248 ) ) ) ) );
            this.listBoxChyTVPages_Displayed.ContextMenuStrip = this.contextMenuStrip_ChyTVPagesList;
            this.listBoxChyTVPages_Displayed.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.listBoxChyTVPages_Displayed.FormattingEnabled = true;
            this.listBoxChyTVPages_Displayed.HorizontalScrollbar = true;
            this.listBoxChyTVPages_Displayed.Location = new System.Drawing.Point( 19, 222 );
            this.listBoxChyTVPages_Displayed.Margin = new System.Windows.Forms.Padding( 4, 5, 4, 5 );
            this.listBoxChyTVPages_Displayed.Name = "listBoxChyTVPages_Displayed";
            this.listBoxChyTVPages_Displayed.Size = new System.Drawing.Size( 310, 381 );
            this.listBoxChyTVPages_Displayed.Sorted = true;
            this.listBoxChyTVPages_Displayed.TabIndex = 2;
            this.toolTip1.SetToolTip( this.listBoxChyTVPages_Displayed, "The list of Pages in the Project on the ChyTV\r\nDevice. A Page can be Read on the" +
                    " ChyTV by\r\nHighlighting its Name and Pressing the SPACE\r\nBAR." );
            this.listBoxChyTVPages_Displayed.DrawItem += new System.Windows.Forms.DrawItemEventHandler( this.DrawItem_listBoxChyTVPages );
            this.listBoxChyTVPages_Displayed.SelectedIndexChanged += new System.EventHandler( this.SelectedIndexChanged_listBoxChyTVPages );
            this.listBoxChyTVPages_Displayed.Enter += new System.EventHandler( this.Enter_listBoxChyTVPages );
            this.listBoxChyTVPages_Displayed.KeyDown += new System.Windows.Forms.KeyEventHandler( this.KeyDown_listBoxChyTVPages );
            this.listBoxChyTVPages_Displayed.KeyPress += new System.Windows.Forms.KeyPressEventHandler( this.KeyPress_listBoxChyTVPages );
            this.listBoxChyTVPages_Displayed.Leave += new System.EventHandler( this.Leave_listBoxChyTVPages );
            this.listBoxChyTVPages_Displayed.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler( this.MouseDoubleClick_listBoxChyTVPages );
            this.listBoxChyTVPages_Displayed.MouseDown += new System.Windows.Forms.MouseEventHandler( this.MouseDown_listBoxChyTVPages_Displayed );
            // 
            // contextMenuStrip_ChyTVPagesList
            // 
            this.contextMenuStrip_ChyTVPagesList.ImageScalingSize = new System.Drawing.Size( 24, 24 );
            this.contextMenuStrip_ChyTVPagesList.Items.AddRange( new System.Windows.Forms.ToolStripItem[] {
            this.createAgendacsvFileToolStripMenuItem,
            this.renameToolStripMenuItem} );
            this.contextMenuStrip_ChyTVPagesList.Name = "contextMenuStrip_ChyTVPagesList";
            this.contextMenuStrip_ChyTVPagesList.Size = new System.Drawing.Size( 267, 68 );
            // 
            // createAgendacsvFileToolStripMenuItem
            // 
            this.createAgendacsvFileToolStripMenuItem.Name = "createAgendacsvFileToolStripMenuItem";
            this.createAgendacsvFileToolStripMenuItem.Size = new System.Drawing.Size( 266, 32 );
            this.createAgendacsvFileToolStripMenuItem.Text = "Create Agenda .csv File";
            this.createAgendacsvFileToolStripMenuItem.Click += new System.EventHandler( this.Click_createAgendacsvFileToolStripMenuItem );
            // 
            // renameToolStripMenuItem
            // 
            this.renameToolStripMenuItem.Name = "renameToolStripMenuItem";
            this.renameToolStripMenuItem.Size = new System.Drawing.Size( 266, 32 );
            this.renameToolStripMenuItem.Text = "Rename";
            this.renameToolStripMenuItem.Visible = false;
            this.renameToolStripMenuItem.Click += new System.EventHandler( this.Click_renameToolStripMenuItem );
            // 
            // checkBox_AutoClearPageNumberAfterRead
            // 
            this.checkBox_AutoClearPageNumberAfterRead.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom));
            this.checkBox_AutoClearPageNumberAfterRead.AutoSize = true;
            this.checkBox_AutoClearPageNumberAfterRead.Location = new System.Drawing.Point( 55, 717 );
            this.checkBox_AutoClearPageNumberAfterRead.Margin = new System.Windows.Forms.Padding( 4, 5, 4, 5 );
            this.checkBox_AutoClearPageNumberAfterRead.Name = "checkBox_AutoClearPageNumberAfterRead";
            this.checkBox_AutoClearPageNumberAfterRead.Size = new System.Drawing.Size( 286, 24 );
            this.checkBox_AutoClearPageNumberAfterRead.TabIndex = 35;
            this.checkBox_AutoClearPageNumberAfterRead.TabStop = false;
            this.checkBox_AutoClearPageNumberAfterRead.Text = "Auto Clear Msg Number After Read";
            this.toolTip1.SetToolTip( this.checkBox_AutoClearPageNumberAfterRead, "Message Number will be Cleared After a\r\nPage is Read and the First Digit of the\r\n" +
                    "New Number is Pressed. " );
            this.checkBox_AutoClearPageNumberAfterRead.UseVisualStyleBackColor = true;
            this.checkBox_AutoClearPageNumberAfterRead.Click += new System.EventHandler(this.Click_checkBox_AutoClearPageNumberAfterRead);
            this.checkBox_AutoClearPageNumberAfterRead.KeyPress += new System.Windows.Forms.KeyPressEventHandler( this.KeyPress_checkBox_AutoClearPageNumberAfterRead );
            // 
            // label_ReadingStatus
            // 
            this.label_ReadingStatus.AutoEllipsis = true;
            this.label_ReadingStatus.BackColor = System.Drawing.Color.FromArgb( ( ( int )( ( ( byte )( 216 ) ) ) ), ( ( int )( ( ( byte )( 228 ) ) ) ), ( ( int )( ( ( byte )( 248 ) ) ) ) );
            this.label_ReadingStatus.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label_ReadingStatus.Font = new System.Drawing.Font( "Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ( ( byte )( 0 ) ) );
            this.label_ReadingStatus.ForeColor = System.Drawing.Color.IndianRed;
            this.label_ReadingStatus.Location = new System.Drawing.Point( 354, 62 );
            this.label_ReadingStatus.Margin = new System.Windows.Forms.Padding( 4, 0, 4, 0 );
            this.label_ReadingStatus.Name = "label_ReadingStatus";
            this.label_ReadingStatus.Size = new System.Drawing.Size( 552, 45 );
            this.label_ReadingStatus.TabIndex = 36;
            this.toolTip1.SetToolTip( this.label_ReadingStatus, "Displays a Message When the Page is Being Read\r\nand When the Contents on the Vide" +
                    "o Output are\r\nBeing Updated." );
            this.label_ReadingStatus.Paint += new System.Windows.Forms.PaintEventHandler( this.label_ReadingStatus_Paint );
            // 
            // label_Status
            // 
            this.label_Status.BackColor = System.Drawing.Color.FromArgb( ( ( int )( ( ( byte )( 216 ) ) ) ), ( ( int )( ( ( byte )( 228 ) ) ) ), ( ( int )( ( ( byte )( 248 ) ) ) ) );
            this.label_Status.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label_Status.Font = new System.Drawing.Font( "Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ( ( byte )( 0 ) ) );
            this.label_Status.ForeColor = System.Drawing.Color.IndianRed;
            this.label_Status.Location = new System.Drawing.Point( 914, 62 );
            this.label_Status.Margin = new System.Windows.Forms.Padding( 4, 0, 4, 0 );
            this.label_Status.Name = "label_Status";
            this.label_Status.Size = new System.Drawing.Size( 540, 45 );
            this.label_Status.TabIndex = 37;
            this.toolTip1.SetToolTip( this.label_Status, "Displays a Message When the Grid is in the Edit Mode.\r\n\r\nMouse Click in this box" +
                    " to Start/End Text Edit Mode." );
            this.label_Status.Click += new System.EventHandler( this.Click_label_Status );
            // 
            // label_ChyTVPageNumber
            // 
            this.label_ChyTVPageNumber.BackColor = System.Drawing.SystemColors.ControlDarkDark;
            this.label_ChyTVPageNumber.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label_ChyTVPageNumber.Font = new System.Drawing.Font( "Microsoft Sans Serif", 20.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ( ( byte )( 0 ) ) );
            this.label_ChyTVPageNumber.ForeColor = System.Drawing.Color.OldLace;
            this.label_ChyTVPageNumber.Location = new System.Drawing.Point( 19, 125 );
            this.label_ChyTVPageNumber.Margin = new System.Windows.Forms.Padding( 4, 0, 4, 0 );
            this.label_ChyTVPageNumber.Name = "label_ChyTVPageNumber";
            this.label_ChyTVPageNumber.Size = new System.Drawing.Size( 302, 58 );
            this.label_ChyTVPageNumber.TabIndex = 38;
            this.toolTip1.SetToolTip( this.label_ChyTVPageNumber, resources.GetString( "label_ChyTVPageNumber.ToolTip" ) );
            // 
            // checkBox_AutoIncrementPageNumberAfterRead
            // 
            this.checkBox_AutoIncrementPageNumberAfterRead.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom));
            this.checkBox_AutoIncrementPageNumberAfterRead.AutoSize = true;
            this.checkBox_AutoIncrementPageNumberAfterRead.Location = new System.Drawing.Point( 393, 717 );
            this.checkBox_AutoIncrementPageNumberAfterRead.Margin = new System.Windows.Forms.Padding( 4, 5, 4, 5 );
            this.checkBox_AutoIncrementPageNumberAfterRead.Name = "checkBox_AutoIncrementPageNumberAfterRead";
            this.checkBox_AutoIncrementPageNumberAfterRead.Size = new System.Drawing.Size( 321, 24 );
            this.checkBox_AutoIncrementPageNumberAfterRead.TabIndex = 39;
            this.checkBox_AutoIncrementPageNumberAfterRead.TabStop = false;
            this.checkBox_AutoIncrementPageNumberAfterRead.Text = "Auto Increment Msg Number After Read";
            this.toolTip1.SetToolTip( this.checkBox_AutoIncrementPageNumberAfterRead, "After the Page is Read the Message Number\r\nUsed Will Automatically Increment to" +
                    " the\r\nNext Number." );
            this.checkBox_AutoIncrementPageNumberAfterRead.UseVisualStyleBackColor = true;
            this.checkBox_AutoIncrementPageNumberAfterRead.Click += new System.EventHandler( this.Click_checkBox_AutoIncrementPageNumberAfterRead );
            this.checkBox_AutoIncrementPageNumberAfterRead.KeyPress += new System.Windows.Forms.KeyPressEventHandler( this.KeyPress_checkBox_AutoIncrementPageNumberAfterRead );
            // 
            // checkBox_AutoStepToNextLine
            // 
            this.checkBox_AutoStepToNextLine.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom));
            this.checkBox_AutoStepToNextLine.AutoSize = true;
            this.checkBox_AutoStepToNextLine.Location = new System.Drawing.Point( 749, 717 );
            this.checkBox_AutoStepToNextLine.Margin = new System.Windows.Forms.Padding( 4, 5, 4, 5 );
            this.checkBox_AutoStepToNextLine.Name = "checkBox_AutoStepToNextLine";
            this.checkBox_AutoStepToNextLine.Size = new System.Drawing.Size( 199, 24 );
            this.checkBox_AutoStepToNextLine.TabIndex = 40;
            this.checkBox_AutoStepToNextLine.TabStop = false;
            this.checkBox_AutoStepToNextLine.Text = "Auto Step To Next Line";
            this.toolTip1.SetToolTip( this.checkBox_AutoStepToNextLine, "When the SPACE BAR is Pressed to Change the\r\nContents of the Display with the Li" +
                    "ne Contents\r\nin the Grid, the Row Highlight will Automatically\r\nbe Set to the Ne" +
                    "xt Line. " );
            this.checkBox_AutoStepToNextLine.UseVisualStyleBackColor = true;
            this.checkBox_AutoStepToNextLine.Click += new System.EventHandler( this.Click_checkBox_AutoStepToNextLine );
            this.checkBox_AutoStepToNextLine.KeyPress += new System.Windows.Forms.KeyPressEventHandler( this.KeyPress_checkBox_AutoStepToNextLine );
            // 
            // checkBox_StaggerADFieldUpdates
            // 
            this.checkBox_StaggerADFieldUpdates.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom));
            this.checkBox_StaggerADFieldUpdates.AutoSize = true;
            this.checkBox_StaggerADFieldUpdates.Location = new System.Drawing.Point( 987, 717 );
            this.checkBox_StaggerADFieldUpdates.Margin = new System.Windows.Forms.Padding( 4, 5, 4, 5 );
            this.checkBox_StaggerADFieldUpdates.Name = "checkBox_StaggerADFieldUpdates";
            this.checkBox_StaggerADFieldUpdates.Size = new System.Drawing.Size( 222, 24 );
            this.checkBox_StaggerADFieldUpdates.TabIndex = 41;
            this.checkBox_StaggerADFieldUpdates.TabStop = false;
            this.checkBox_StaggerADFieldUpdates.Text = "Stagger AD Field Updates";
            this.toolTip1.SetToolTip( this.checkBox_StaggerADFieldUpdates, "When Checked The Display on ChyTV\r\nVideo Out will Update One Field at a Time.\r\n" +
                    "WHen NOT Checked All the Fields on the\r\nVideo Out will Display the Update at On" +
                    "ce." );
            this.checkBox_StaggerADFieldUpdates.UseVisualStyleBackColor = true;
            this.checkBox_StaggerADFieldUpdates.Click += new System.EventHandler( this.Click_checkBox_StaggerADFieldUpdates );
            this.checkBox_StaggerADFieldUpdates.KeyDown += new System.Windows.Forms.KeyEventHandler(this.KeyDown_checkBox_StaggerADFieldUpdates );
            this.checkBox_StaggerADFieldUpdates.KeyPress += new System.Windows.Forms.KeyPressEventHandler( this.KeyPress_checkBox_StaggerADFieldUpdates );
            // 
            // label_WarningProjectMismatch
            // 
            this.label_WarningProjectMismatch.AutoSize = true;
            this.label_WarningProjectMismatch.ForeColor = System.Drawing.Color.Red;
            this.label_WarningProjectMismatch.Location = new System.Drawing.Point( 1154, 15 );
            this.label_WarningProjectMismatch.Margin = new System.Windows.Forms.Padding( 4, 0, 4, 0 );
            this.label_WarningProjectMismatch.Name = "label_WarningProjectMismatch";
            this.label_WarningProjectMismatch.Size = new System.Drawing.Size( 0, 20 );
            this.label_WarningProjectMismatch.TabIndex = 42;
            this.toolTip1.SetToolTip( this.label_WarningProjectMismatch, "Agenda uses Both the PC Project and the\r\nDevice Project to Do Its Work. It is B" +
                    "est to\r\nMake Sure the PC Project Selected is the \r\nSame as the ChyTV Project Curr" +
                    "ently Playing." );
            this.toolTip1.AutoPopDelay = 25000;
            this.toolTip1.InitialDelay = 500;
            this.toolTip1.ReshowDelay = 100;
            // 
            // checkBox_EnableToolTips
            // 
            this.checkBox_EnableToolTips.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom));
            this.checkBox_EnableToolTips.AutoSize = true;
            this.checkBox_EnableToolTips.Location = new System.Drawing.Point( 1241, 717 );
            this.checkBox_EnableToolTips.Margin = new System.Windows.Forms.Padding( 4, 5, 4, 5 );
            this.checkBox_EnableToolTips.Name = "checkBox_EnableToolTips";
            this.checkBox_EnableToolTips.Size = new System.Drawing.Size( 152, 24 );
            this.checkBox_EnableToolTips.TabIndex = 44;
            this.checkBox_EnableToolTips.TabStop = false;
            this.checkBox_EnableToolTips.Text = "Enable Tool Tips";
            this.toolTip1.SetToolTip( this.checkBox_EnableToolTips, "Check this box to enable Tool Tips." );
            this.checkBox_EnableToolTips.UseVisualStyleBackColor = true;
            this.checkBox_EnableToolTips.Click += new System.EventHandler(this.Click_checkBox_EnableToolTips);
            this.checkBox_EnableToolTips.KeyPress += new System.Windows.Forms.KeyPressEventHandler( this.KeyPress_checkBox_EnableToolTips );
            // 
            // checkBox_DisplayImages
            // 
            this.checkBox_DisplayImages.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom));
            this.checkBox_DisplayImages.AutoSize = true;
            this.checkBox_DisplayImages.Location = new System.Drawing.Point( 718, 664 );
            this.checkBox_DisplayImages.Margin = new System.Windows.Forms.Padding( 4, 5, 4, 5 );
            this.checkBox_DisplayImages.Name = "checkBox_DisplayImages";
            this.checkBox_DisplayImages.Size = new System.Drawing.Size( 143, 24 );
            this.checkBox_DisplayImages.TabIndex = 46;
            this.checkBox_DisplayImages.Text = "Display Images";
            this.toolTip1.SetToolTip( this.checkBox_DisplayImages, "Ckeck this to display the Images for any Images Entered." );
            this.checkBox_DisplayImages.UseVisualStyleBackColor = true;
            this.checkBox_DisplayImages.Click += new System.EventHandler( this.Click_checkBox_DisplayImages );
            this.checkBox_DisplayImages.Enter += new System.EventHandler(this.Enter_checkBox_DisplayImages );
            // 
            // contextMenuStrip_dataGridView_Agenda_Display
            // 
            this.contextMenuStrip_dataGridView_Agenda_Display.ImageScalingSize = new System.Drawing.Size( 24, 24 );
            this.contextMenuStrip_dataGridView_Agenda_Display.Items.AddRange( new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem_EditMode,
            this.toolStripSeparator3,
            this.toolStripMenuItem_Cut,
            this.toolStripMenuItem_Copy,
            this.toolStripMenuItem_Paste,
            this.toolStripMenuItem_Delete,
            this.toolStripMenuItem_InsertEmptyRow,
            this.toolStripMenuItem_EraseRow,
            this.toolStripSeparator7,
            this.toolStripMenuItem_CutColumn,
            this.toolStripMenuItem_CopyColumn,
            this.toolStripMenuItem_InsertPasteColumn,
            this.toolStripMenuItem_AddPasteColumn,
            this.toolStripSeparator1,
            this.toolStripMenuItem2,
            this.toolStripSeparator4,
            this.changeColorToolStripMenuItem,
            this.toolStripMenuItem_ChangeColumnColor,
            this.removeColorToolStripMenuItem,
            this.removeALLColorsToolStripMenuItem,
            this.toolStripSeparator6,
            this.toolStripMenuItem_UndoSort,
            this.toolStripMenuItem_UndoLastRowColumnChange,
            this.toolStripMenuItem_UndoLastCutPasteColumn,
            this.toolStripSeparator5,
            this.toolStripMenuItem_ViewControlTag,
            this.toolStripMenuItem_LoadRowWithCurrentADContents,
            this.toolStripSeparator2,
            this.insertGraphicImageToolStripMenuItem,
            this.insertFlipbookToolStripMenuItem,
            this.insertTextFileToolStripMenuItem,
            this.insertVideoClipToolStripMenuItem} );
            this.contextMenuStrip_dataGridView_Agenda_Display.Name = "contextMenuStrip_dataGridView_Agenda_Display";
            this.contextMenuStrip_dataGridView_Agenda_Display.Size = new System.Drawing.Size( 374, 846 );
            this.contextMenuStrip_dataGridView_Agenda_Display.Closing += new System.Windows.Forms.ToolStripDropDownClosingEventHandler( this.Closing_contextMenuStrip_dataGridView_Agenda_Display );
            this.contextMenuStrip_dataGridView_Agenda_Display.Opening += new System.ComponentModel.CancelEventHandler( this.contextMenuStrip_dataGridView_Agenda_Display_Opening );
            // 
            // toolStripMenuItem_EditMode
            // 
            this.toolStripMenuItem_EditMode.Name = "toolStripMenuItem_EditMode";
            this.toolStripMenuItem_EditMode.Size = new System.Drawing.Size( 373, 32 );
            this.toolStripMenuItem_EditMode.Text = "Start Text Edit";
            this.toolStripMenuItem_EditMode.Click += new System.EventHandler( this.Click_toolStripMenuItem_EditMode );
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size( 370, 6 );
            // 
            // toolStripMenuItem_Cut
            // 
            this.toolStripMenuItem_Cut.Name = "toolStripMenuItem_Cut";
            this.toolStripMenuItem_Cut.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.X | System.Windows.Forms.Keys.Control)));
            this.toolStripMenuItem_Cut.Size = new System.Drawing.Size( 373, 32 );
            this.toolStripMenuItem_Cut.Text = "Cut Row(s)";
            this.toolStripMenuItem_Cut.Click += new System.EventHandler( this.Click_toolStripMenuItem_Cut );
            // 
            // toolStripMenuItem_Copy
            // 
            this.toolStripMenuItem_Copy.Name = "toolStripMenuItem_Copy";
            this.toolStripMenuItem_Copy.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.C | System.Windows.Forms.Keys.Control)));
            this.toolStripMenuItem_Copy.Size = new System.Drawing.Size( 373, 32 );
            this.toolStripMenuItem_Copy.Text = "Copy Row(s)";
            this.toolStripMenuItem_Copy.Click += new System.EventHandler( this.Click_toolStripMenuItem_Copy );
            // 
            // toolStripMenuItem_Paste
            // 
            this.toolStripMenuItem_Paste.Enabled = false;
            this.toolStripMenuItem_Paste.Name = "toolStripMenuItem_Paste";
            this.toolStripMenuItem_Paste.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.V | System.Windows.Forms.Keys.Control)));
            this.toolStripMenuItem_Paste.Size = new System.Drawing.Size( 373, 32 );
            this.toolStripMenuItem_Paste.Text = "Paste Row(s)";
            this.toolStripMenuItem_Paste.Click += new System.EventHandler( this.Click_toolStripMenuItem_Paste );
            // 
            // toolStripMenuItem_Delete
            // 
            this.toolStripMenuItem_Delete.Name = "toolStripMenuItem_Delete";
            this.toolStripMenuItem_Delete.ShortcutKeys = System.Windows.Forms.Keys.Delete;
            this.toolStripMenuItem_Delete.Size = new System.Drawing.Size( 373, 32 );
            this.toolStripMenuItem_Delete.Text = "Delete Row(s)";
            this.toolStripMenuItem_Delete.Click += new System.EventHandler( this.Click_toolStripMenuItem_DeleteRow );
            // 
            // toolStripMenuItem_InsertEmptyRow
            // 
            this.toolStripMenuItem_InsertEmptyRow.Name = "toolStripMenuItem_InsertEmptyRow";
            this.toolStripMenuItem_InsertEmptyRow.Size = new System.Drawing.Size( 373, 32 );
            this.toolStripMenuItem_InsertEmptyRow.Text = "Insert Empty Row";
            this.toolStripMenuItem_InsertEmptyRow.Click += new System.EventHandler( this.Click_toolStripMenuItem_InsertEmptyRow );
            // 
            // toolStripMenuItem_EraseRow
            // 
            this.toolStripMenuItem_EraseRow.Name = "toolStripMenuItem_EraseRow";
            this.toolStripMenuItem_EraseRow.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.E | System.Windows.Forms.Keys.Control)));
            this.toolStripMenuItem_EraseRow.Size = new System.Drawing.Size( 373, 32 );
            this.toolStripMenuItem_EraseRow.Text = "Erase Row";
            this.toolStripMenuItem_EraseRow.Click += new System.EventHandler( this.Click_toolStripMenuItem_EraseRow );
            // 
            // toolStripSeparator7
            // 
            this.toolStripSeparator7.Name = "toolStripSeparator7";
            this.toolStripSeparator7.Size = new System.Drawing.Size( 370, 6 );
            // 
            // toolStripMenuItem_CutColumn
            // 
            this.toolStripMenuItem_CutColumn.Name = "toolStripMenuItem_CutColumn";
            this.toolStripMenuItem_CutColumn.Size = new System.Drawing.Size( 373, 32 );
            this.toolStripMenuItem_CutColumn.Text = "Cut Column";
            this.toolStripMenuItem_CutColumn.Click += new System.EventHandler( this.Click_toolStripMenuItem_CutColumn );
            // 
            // toolStripMenuItem_CopyColumn
            // 
            this.toolStripMenuItem_CopyColumn.Name = "toolStripMenuItem_CopyColumn";
            this.toolStripMenuItem_CopyColumn.Size = new System.Drawing.Size( 373, 32 );
            this.toolStripMenuItem_CopyColumn.Text = "Copy Column";
            this.toolStripMenuItem_CopyColumn.Click += new System.EventHandler( this.Click_toolStripMenuItem_CopyColumn );
            // 
            // toolStripMenuItem_InsertPasteColumn
            // 
            this.toolStripMenuItem_InsertPasteColumn.Name = "toolStripMenuItem_InsertPasteColumn";
            this.toolStripMenuItem_InsertPasteColumn.Size = new System.Drawing.Size( 373, 32 );
            this.toolStripMenuItem_InsertPasteColumn.Text = "Insert Paste Column";
            this.toolStripMenuItem_InsertPasteColumn.Click += new System.EventHandler( this.Click_toolStripMenuItem_InsertPasteColumn );
            // 
            // toolStripMenuItem_AddPasteColumn
            // 
            this.toolStripMenuItem_AddPasteColumn.Name = "toolStripMenuItem_AddPasteColumn";
            this.toolStripMenuItem_AddPasteColumn.Size = new System.Drawing.Size( 373, 32 );
            this.toolStripMenuItem_AddPasteColumn.Text = "Add Paste Column";
            this.toolStripMenuItem_AddPasteColumn.Click += new System.EventHandler( this.Click_toolStripMenuItem_AddPasteColumn );
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size( 370, 6 );
            // 
            // toolStripMenuItem2
            // 
            this.toolStripMenuItem2.Name = "toolStripMenuItem2";
            this.toolStripMenuItem2.Size = new System.Drawing.Size( 373, 32 );
            this.toolStripMenuItem2.Text = "Insert NULL Entry";
            this.toolStripMenuItem2.Click += new System.EventHandler( this.Click_toolStripMenuItem_InsertNullEntry );
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size( 370, 6 );
            // 
            // changeColorToolStripMenuItem
            // 
            this.changeColorToolStripMenuItem.Name = "changeColorToolStripMenuItem";
            this.changeColorToolStripMenuItem.Size = new System.Drawing.Size( 373, 32 );
            this.changeColorToolStripMenuItem.Text = "Change Color";
            this.changeColorToolStripMenuItem.Click += new System.EventHandler( this.Click_changeColorToolStripMenuItem );
            // 
            // toolStripMenuItem_ChangeColumnColor
            // 
            this.toolStripMenuItem_ChangeColumnColor.Name = "toolStripMenuItem_ChangeColumnColor";
            this.toolStripMenuItem_ChangeColumnColor.Size = new System.Drawing.Size( 373, 32 );
            this.toolStripMenuItem_ChangeColumnColor.Text = "Change Column Color";
            this.toolStripMenuItem_ChangeColumnColor.Click += new System.EventHandler( this.Click_toolStripMenuItem_ChangeColumnColor );
            // 
            // removeColorToolStripMenuItem
            // 
            this.removeColorToolStripMenuItem.Name = "removeColorToolStripMenuItem";
            this.removeColorToolStripMenuItem.Size = new System.Drawing.Size( 373, 32 );
            this.removeColorToolStripMenuItem.Text = "Remove Color";
            this.removeColorToolStripMenuItem.Click += new System.EventHandler( this.Click_removeColorToolStripMenuItem );
            // 
            // removeALLColorsToolStripMenuItem
            // 
            this.removeALLColorsToolStripMenuItem.Name = "removeALLColorsToolStripMenuItem";
            this.removeALLColorsToolStripMenuItem.Size = new System.Drawing.Size( 373, 32 );
            this.removeALLColorsToolStripMenuItem.Text = "Remove ALL Colors";
            this.removeALLColorsToolStripMenuItem.Click += new System.EventHandler( this.Click_removeALLColorsToolStripMenuItem );
            // 
            // toolStripSeparator6
            // 
            this.toolStripSeparator6.Name = "toolStripSeparator6";
            this.toolStripSeparator6.Size = new System.Drawing.Size( 370, 6 );
            // 
            // toolStripMenuItem_UndoSort
            // 
            this.toolStripMenuItem_UndoSort.Enabled = false;
            this.toolStripMenuItem_UndoSort.Name = "toolStripMenuItem_UndoSort";
            this.toolStripMenuItem_UndoSort.Size = new System.Drawing.Size( 373, 32 );
            this.toolStripMenuItem_UndoSort.Text = "Undo Last Sort";
            this.toolStripMenuItem_UndoSort.Click += new System.EventHandler( this.Click_toolStripMenuItem_UndoSort );
            // 
            // toolStripMenuItem_UndoLastRowColumnChange
            // 
            this.toolStripMenuItem_UndoLastRowColumnChange.Enabled = false;
            this.toolStripMenuItem_UndoLastRowColumnChange.Name = "toolStripMenuItem_UndoLastRowColumnChange";
            this.toolStripMenuItem_UndoLastRowColumnChange.Size = new System.Drawing.Size( 373, 32 );
            this.toolStripMenuItem_UndoLastRowColumnChange.Text = "Undo Last Row/Column Change";
            this.toolStripMenuItem_UndoLastRowColumnChange.Click += new System.EventHandler( this.Click_toolStripMenuItem_UndoLastRowColumnChange );
            // 
            // toolStripMenuItem_UndoLastCutPasteColumn
            // 
            this.toolStripMenuItem_UndoLastCutPasteColumn.Enabled = false;
            this.toolStripMenuItem_UndoLastCutPasteColumn.Name = "toolStripMenuItem_UndoLastCutPasteColumn";
            this.toolStripMenuItem_UndoLastCutPasteColumn.Size = new System.Drawing.Size( 373, 32 );
            this.toolStripMenuItem_UndoLastCutPasteColumn.Text = "Undo Last Cut/Paste Column";
            this.toolStripMenuItem_UndoLastCutPasteColumn.Click += new System.EventHandler( this.Click_toolStripMenuItem_UndoLastCutPasteColumn );
            // 
            // toolStripSeparator5
            // 
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            this.toolStripSeparator5.Size = new System.Drawing.Size( 370, 6 );
            // 
            // toolStripMenuItem_ViewControlTag
            // 
            this.toolStripMenuItem_ViewControlTag.Name = "toolStripMenuItem_ViewControlTag";
            this.toolStripMenuItem_ViewControlTag.Size = new System.Drawing.Size(373, 32);
            this.toolStripMenuItem_ViewControlTag.Text = "View Control Tag";
            this.toolStripMenuItem_ViewControlTag.Click += new System.EventHandler(this.Click_toolStripMenuItem_ViewControlTag);
            // 
            // toolStripMenuItem_LoadRowWithCurrentADContents
            // 
            this.toolStripMenuItem_LoadRowWithCurrentADContents.Enabled = false;
            this.toolStripMenuItem_LoadRowWithCurrentADContents.Name = "toolStripMenuItem_LoadRowWithCurrentADContents";
            this.toolStripMenuItem_LoadRowWithCurrentADContents.Size = new System.Drawing.Size( 373, 32 );
            this.toolStripMenuItem_LoadRowWithCurrentADContents.Text = "Load Row With Current AD Contents";
            this.toolStripMenuItem_LoadRowWithCurrentADContents.Click += new System.EventHandler( this.Click_toolStripMenuItem_LoadRowWithCurrentADContents );
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size( 370, 6 );
            // 
            // insertGraphicImageToolStripMenuItem
            // 
            this.insertGraphicImageToolStripMenuItem.Name = "insertGraphicImageToolStripMenuItem";
            this.insertGraphicImageToolStripMenuItem.Size = new System.Drawing.Size( 373, 32 );
            this.insertGraphicImageToolStripMenuItem.Text = "Insert Graphic Image";
            this.insertGraphicImageToolStripMenuItem.Click += new System.EventHandler( this.Click_insertGraphicImageToolStripMenuItem );
            // 
            // insertFlipbookToolStripMenuItem
            // 
            this.insertFlipbookToolStripMenuItem.Name = "insertFlipbookToolStripMenuItem";
            this.insertFlipbookToolStripMenuItem.Size = new System.Drawing.Size( 373, 32 );
            this.insertFlipbookToolStripMenuItem.Text = "Insert Flipbook";
            this.insertFlipbookToolStripMenuItem.Click += new System.EventHandler( this.Click_insertFlipbookToolStripMenuItem );
            // 
            // insertTextFileToolStripMenuItem
            // 
            this.insertTextFileToolStripMenuItem.Name = "insertTextFileToolStripMenuItem";
            this.insertTextFileToolStripMenuItem.Size = new System.Drawing.Size( 373, 32 );
            this.insertTextFileToolStripMenuItem.Text = "Insert Text File";
            this.insertTextFileToolStripMenuItem.Click += new System.EventHandler( this.Click_insertTextFileToolStripMenuItem );
            // 
            // insertVideoClipToolStripMenuItem
            // 
            this.insertVideoClipToolStripMenuItem.Name = "insertVideoClipToolStripMenuItem";
            this.insertVideoClipToolStripMenuItem.Size = new System.Drawing.Size( 373, 32 );
            this.insertVideoClipToolStripMenuItem.Text = "Insert Video Clip";
            this.insertVideoClipToolStripMenuItem.Click += new System.EventHandler( this.Click_insertVideoClipToolStripMenuItem );
            // 
            // label_RowColumn
            // 
            this.label_RowColumn.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom));
            this.label_RowColumn.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label_RowColumn.Location = new System.Drawing.Point( 1353, 619 );
            this.label_RowColumn.Margin = new System.Windows.Forms.Padding( 4, 0, 4, 0 );
            this.label_RowColumn.Name = "label_RowColumn";
            this.label_RowColumn.Size = new System.Drawing.Size( 77, 22 );
            this.label_RowColumn.TabIndex = 45;
            // 
            // button_DisplayNumericPagesOnly
            // 
            this.button_DisplayNumericPagesOnly.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button_DisplayNumericPagesOnly.Location = new System.Drawing.Point( 19, 188 );
            this.button_DisplayNumericPagesOnly.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.button_DisplayNumericPagesOnly.Name = "button_DisplayNumericPagesOnly";
            this.button_DisplayNumericPagesOnly.Size = new System.Drawing.Size( 150, 32 );
            this.button_DisplayNumericPagesOnly.TabIndex = 47;
            this.button_DisplayNumericPagesOnly.Text = "Numeric Pages";
            this.button_DisplayNumericPagesOnly.UseVisualStyleBackColor = true;
            this.button_DisplayNumericPagesOnly.Click += new System.EventHandler( this.Click_button_DisplayNumericPagesOnly );
            // 
            // button_DisplayAllPages
            // 
            this.button_DisplayAllPages.BackColor = System.Drawing.SystemColors.Control;
            this.button_DisplayAllPages.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button_DisplayAllPages.Location = new System.Drawing.Point( 181, 188 );
            this.button_DisplayAllPages.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.button_DisplayAllPages.Name = "button_DisplayAllPages";
            this.button_DisplayAllPages.Size = new System.Drawing.Size( 150, 32 );
            this.button_DisplayAllPages.TabIndex = 48;
            this.button_DisplayAllPages.Text = "All Pages";
            this.button_DisplayAllPages.UseVisualStyleBackColor = true;
            this.button_DisplayAllPages.Click += new System.EventHandler( this.Click_button_DisplayAllPages );
            // 
            // label_CurrentPageOnScreen
            // 
            this.label_CurrentPageOnScreen.AutoSize = true;
            this.label_CurrentPageOnScreen.Location = new System.Drawing.Point( 56, 74 );
            this.label_CurrentPageOnScreen.Margin = new System.Windows.Forms.Padding( 4, 0, 4, 0 );
            this.label_CurrentPageOnScreen.Name = "label_CurrentPageOnScreen";
            this.label_CurrentPageOnScreen.Size = new System.Drawing.Size( 17, 20 );
            this.label_CurrentPageOnScreen.TabIndex = 49;
            this.label_CurrentPageOnScreen.Text = "..";
            // 
            // Form_Agenda
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF( 9F, 20F );
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.LightSteelBlue;
            this.ClientSize = new System.Drawing.Size( 1466, 760 );
            this.Controls.Add( this.label_CurrentPageOnScreen );
            this.Controls.Add(this.button_DisplayAllPages );
            this.Controls.Add(this.button_DisplayNumericPagesOnly );
            this.Controls.Add( this.checkBox_DisplayImages );
            this.Controls.Add( this.label_RowColumn );
            this.Controls.Add( this.checkBox_EnableToolTips );
            this.Controls.Add( this.label_WarningProjectMismatch );
            this.Controls.Add( this.checkBox_StaggerADFieldUpdates );
            this.Controls.Add( this.checkBox_AutoStepToNextLine );
            this.Controls.Add( this.checkBox_AutoIncrementPageNumberAfterRead );
            this.Controls.Add( this.label_ChyTVPageNumber );
            this.Controls.Add( this.label_Status );
            this.Controls.Add( this.label_ReadingStatus );
            this.Controls.Add( this.checkBox_AutoClearPageNumberAfterRead );
            this.Controls.Add( this.listBoxChyTVPages_Displayed );
            this.Controls.Add( this.panel1 );
            this.Controls.Add( this.comboBox_CSVSourceFileName );
            this.Controls.Add( this.numericUpDown_MenuColumns );
            this.Controls.Add( this.numericUpDown_MenuRows );
            this.Controls.Add( this.label_MenuColums );
            this.Controls.Add( this.label_MenuRows );
            this.Controls.Add( this.button_SAVE );
            this.Controls.Add( this.button_CANCEL );
            this.Controls.Add( this.button_OK );
            this.HelpButton = true;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject( "$this.Icon" )));
            this.KeyPreview = true;
            this.Margin = new System.Windows.Forms.Padding( 4, 5, 4, 5 );
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Form_Agenda";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Agenda";
            this.toolTip1.SetToolTip( this, resources.GetString( "$this.ToolTip" ) );
            this.HelpButtonClicked += new System.ComponentModel.CancelEventHandler( this.HelpButtonClicked_FormAgenda );
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler( this.FormClosing_Form_Agenda );
            this.Load += new System.EventHandler( this.Load_Form_Agenda );
            this.KeyDown += new System.Windows.Forms.KeyEventHandler( this.KeyDown_Form_Agenda );
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler( this.KeyPress_Form_Agenda );
            this.Layout += new System.Windows.Forms.LayoutEventHandler( this.Layout_Form_Agenda );
            this.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler( this.PreviewKeyDown__Form_Agenda );
            this.panel1.ResumeLayout( false );
            ( ( System.ComponentModel.ISupportInitialize )( this.dataGridView_Agenda_Display ) ).EndInit();
            this.contextMenuStrip_comboBox_CSVSourceFileName.ResumeLayout( false );
            ( ( System.ComponentModel.ISupportInitialize )( this.numericUpDown_MenuColumns ) ).EndInit();
            ( ( System.ComponentModel.ISupportInitialize )( this.numericUpDown_MenuRows ) ).EndInit();
            this.contextMenuStrip_ChyTVPagesList.ResumeLayout( false );
            this.contextMenuStrip_dataGridView_Agenda_Display.ResumeLayout( false );
            this.ResumeLayout( false );
            this.PerformLayout();
        }
    }
}
