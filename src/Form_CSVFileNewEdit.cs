/*
 * Shows a CSV file in a grid for editing and writes it back. The constructor settles the path, and
 * Load then fills the grid. For a new file, Load asks for a name and a size; for an existing one,
 * it parses the file text with TextFieldParser. Save writes the grid back as CSV text and keeps it
 * in CSVFileText. For a PC file it also writes the file and refreshes the caller's list view.
 * Columns must exist before rows go in, so SetColumns always runs before any Rows.Add.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Text;
using System.Windows.Forms;
using Microsoft.VisualBasic.FileIO;

namespace JalmeMex
{
    /// <summary>
    /// Creates or edits a CSV (menu) file in a grid. On the PC the file is the project's
    /// CF\Text\ file named by the caller ("<new>" asks for a name, rows and columns); for a unit
    /// the caller passes a temporary file and reads the result from CSVFileText.
    /// </summary>
    public class Form_CSVFileNewEdit : Form
    {
        private ListView mlistView_Text_Files;
        private EvreBexSettings mSettings;
        /// <summary>
        /// For a new file this holds only the folder until Load appends the chosen name.
        /// </summary>
        private string msFilePath = "";
        private bool mbDevice;
        private bool mbNewFile;

        public Devices Devices { get; set; }

        /// <summary>
        /// Stays empty until Save succeeds; for a unit file this text is the only result the caller
        /// gets.
        /// </summary>
        private string msCSVFileText = "";
        public string CSVFileText { get { return msCSVFileText; } }

        public Form_CSVFileNewEdit(ref ListView listView_Text_Files, string sProjectPath, string sFileName, bool bDevice,
            ref EvreBexSettings settings, ref Devices devices)
        {
            InitializeComponent();

            mlistView_Text_Files = listView_Text_Files;
            mSettings = settings;
            mbDevice = bDevice;
            mbNewFile = (sFileName == "<new>");

            if (mbNewFile)
                msFilePath = sProjectPath + @"\CF\text\";
            else if (bDevice)
                msFilePath = sFileName;        // temporary copy of the unit's file
            else
                msFilePath = sProjectPath + @"\CF\text\" + sFileName;
        }

        private void Load_Form_CSVFileNewEdit(object sender, EventArgs e)
        {
            try
            {
                if (mbNewFile)
                {
                    EnterMenuCVSFileName dlg = new EnterMenuCVSFileName();
                    // A cancelled dialog or a blank name closes the form before any file is
                    // created.
                    if (dlg.ShowDialog() != DialogResult.OK || dlg.FileName.Trim().Length == 0)
                    {
                        Close();
                        return;
                    }
                    string sName = dlg.FileName.Trim();
                    // A bare name such as menu becomes menu.csv; a name that already has an
                    // extension, such as menu.txt, is kept as typed.
                    if (Path.GetExtension(sName).Length == 0)
                        sName += ".csv";
                    msFilePath += sName;
                    SetColumns(dlg.MenuCols);
                    for (int i = 0; i < dlg.MenuRows; i++)
                        dataGridView_CSV.Rows.Add();
                }
                else
                {
                    // Trailing NUL characters are dropped before parsing, so they cannot end up in
                    // the last field.
                    LoadCSVText(File.ReadAllText(msFilePath).TrimEnd('\0'));
                }
                // A unit file's path is a temporary copy, so its name is left out of the title.
                this.Text = "CSV File: " + (mbDevice ? "" : Path.GetFileName(msFilePath));
            }
            catch (Exception ex)
            {
                Utilities.CaptureException(ex, "Form_CSVFileNewEdit::Load_Form_CSVFileNewEdit()");
                MessageBox.Show(ex.Message, "CSV File");
                Close();
            }
        }

        /// <summary>
        /// Only adds columns, never removes any; with 2 columns, a call for 4 adds headers "3" and
        /// "4". Columns are not sortable, so rows stay in file order.
        /// </summary>
        private void SetColumns(int iCount)
        {
            while (dataGridView_CSV.Columns.Count < iCount)
            {
                int n = dataGridView_CSV.Columns.Count + 1;
                dataGridView_CSV.Columns.Add("Column" + n, n.ToString());
                dataGridView_CSV.Columns[n - 1].SortMode = DataGridViewColumnSortMode.NotSortable;
            }
        }

        public void LoadCSVText(string sText)
        {
            List<string[]> rows = new List<string[]>();
            // Quoted fields may hold commas, doubled quotes and line breaks, and TrimWhiteSpace
            // off keeps spaces around values.
            using (TextFieldParser parser = new TextFieldParser(new StringReader(sText)))
            {
                parser.SetDelimiters(",");
                parser.HasFieldsEnclosedInQuotes = true;
                parser.TrimWhiteSpace = false;
                while (!parser.EndOfData)
                    rows.Add(parser.ReadFields());
            }
            // The grid gets as many columns as the widest row, and at least one, so empty text
            // still gives an editable grid; shorter rows leave their extra cells empty.
            int iCols = 1;
            foreach (string[] row in rows)
                iCols = Math.Max(iCols, row.Length);
            SetColumns(iCols);
            foreach (string[] row in rows)
                dataGridView_CSV.Rows.Add(row);
        }

        public string GetCSVText()
        {
            StringBuilder sb = new StringBuilder();
            foreach (DataGridViewRow row in dataGridView_CSV.Rows)
            {
                // The grid's blank entry row at the bottom is not part of the data.
                if (row.IsNewRow)
                    continue;
                List<string> fields = new List<string>();
                // Every column is written for every row, so a row holding only "a" in a 3-column
                // grid becomes "a,,".
                foreach (DataGridViewCell cell in row.Cells)
                {
                    string s = (cell.Value == null) ? "" : cell.Value.ToString();
                    // A value holding a comma, quote or line break is quoted with its quotes
                    // doubled: say "hi" becomes "say ""hi""".
                    if (s.IndexOfAny(new char[] { ',', '"', '\r', '\n' }) >= 0)
                        s = "\"" + s.Replace("\"", "\"\"") + "\"";
                    fields.Add(s);
                }
                sb.Append(string.Join(",", fields.ToArray())).Append("\r\n");
            }
            return sb.ToString();
        }

        private void button_Save_Click(object sender, EventArgs e)
        {
            try
            {
                // Commits the cell still being edited, so its text reaches GetCSVText.
                dataGridView_CSV.EndEdit();
                msCSVFileText = GetCSVText();
                if (!mbDevice)
                {
                    // The Unicode setting writes UTF-16; otherwise File.WriteAllText writes UTF-8.
                    if (mSettings != null && mSettings.Unicode)
                        File.WriteAllText(msFilePath, msCSVFileText, Encoding.Unicode);
                    else
                        File.WriteAllText(msFilePath, msCSVFileText);

                    // A new file joins the project's text list; an edited one shows its new size.
                    ListViewItem item = mlistView_Text_Files.FindItemWithText(Path.GetFileName(msFilePath));
                    // FindItemWithText also matches an item whose text only begins with the name,
                    // so the exact comparison keeps menu.csv from updating an entry such as
                    // menu.csv.old.
                    if (item == null || item.Text != Path.GetFileName(msFilePath))
                        JalmeMex.Text.AddTextFileToListView(ref mlistView_Text_Files, msFilePath);
                    else
                        JalmeMex.Text.UpdateTextFileInListView(ref mlistView_Text_Files, msFilePath, item);
                }
                // DialogResult is set before Close, so a caller editing a unit file knows
                // CSVFileText is ready to read.
                DialogResult = DialogResult.OK;
                Close();
            }
            catch (Exception ex)
            {
                // On failure the form stays open with the grid unchanged, so the save can be tried
                // again.
                Utilities.CaptureException(ex, "Form_CSVFileNewEdit::button_Save_Click()");
                MessageBox.Show(ex.Message, "CSV File");
            }
        }

        private void button_AddColumn_Click(object sender, EventArgs e)
        {
            SetColumns(dataGridView_CSV.Columns.Count + 1);
        }

        private void button_Cancel_Click(object sender, EventArgs e)
        {
            Close();
        }

        private DataGridView dataGridView_CSV;
        private Button button_AddColumn;
        private Button button_Save;
        private Button button_Cancel;

        private void InitializeComponent()
        {
            this.dataGridView_CSV = new DataGridView();
            this.button_AddColumn = new Button();
            this.button_Save = new Button();
            this.button_Cancel = new Button();
            ((ISupportInitialize)(this.dataGridView_CSV)).BeginInit();
            this.SuspendLayout();
            this.dataGridView_CSV.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.dataGridView_CSV.Location = new System.Drawing.Point(12, 12);
            this.dataGridView_CSV.Name = "dataGridView_CSV";
            this.dataGridView_CSV.Size = new System.Drawing.Size(660, 360);
            this.dataGridView_CSV.TabIndex = 0;
            this.button_AddColumn.Name = "button_AddColumn";
            this.button_AddColumn.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.button_AddColumn.Location = new System.Drawing.Point(12, 382);
            this.button_AddColumn.Size = new System.Drawing.Size(100, 23);
            this.button_AddColumn.TabIndex = 1;
            this.button_AddColumn.Text = "Add Column";
            this.button_AddColumn.Click += new EventHandler(this.button_AddColumn_Click);
            this.button_Save.Name = "button_Save";
            this.button_Save.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.button_Save.Location = new System.Drawing.Point(516, 382);
            this.button_Save.Size = new System.Drawing.Size(75, 23);
            this.button_Save.TabIndex = 2;
            this.button_Save.Text = "Save";
            this.button_Save.Click += new EventHandler(this.button_Save_Click);
            this.button_Cancel.Name = "button_Cancel";
            this.button_Cancel.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.button_Cancel.Location = new System.Drawing.Point(597, 382);
            this.button_Cancel.Size = new System.Drawing.Size(75, 23);
            this.button_Cancel.TabIndex = 3;
            this.button_Cancel.Text = "Cancel";
            this.button_Cancel.Click += new EventHandler(this.button_Cancel_Click);
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(684, 415);
            this.Controls.AddRange(new Control[] { this.dataGridView_CSV, this.button_AddColumn, this.button_Save, this.button_Cancel });
            this.Name = "Form_CSVFileNewEdit";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "CSV File";
            this.Load += new EventHandler(this.Load_Form_CSVFileNewEdit);
            ((ISupportInitialize)(this.dataGridView_CSV)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
