/*
 * Modal dialog that asks for a new agenda CSV name plus a row and column count, and closes with OK
 * only once the name passes its checks. The properties read and write the controls directly. A
 * caller sets them before showing the form and reads FileName, MenuRows and MenuCols after it
 * returns OK. TextDirectory is fixed at construction and is used to test whether the file already
 * exists.
 */
namespace JalmeMex
{
    using System;
    using System.ComponentModel;
    using System.IO;
    using System.Windows.Forms;

    public partial class EnterCSVAgendaFileName : Form
    {
        public string FileName { get { return textBox1_Text_EnterCSVAgendaFileName.Text; } set { textBox1_Text_EnterCSVAgendaFileName.Text = value; } }
        /// <summary>
        /// Setting a value outside the control's range throws; rows allow 0 to 1000 and columns 0
        /// to 100.
        /// </summary>
        public int MenuRows { get { return (int)numericUpDown_MenuRows.Value; } set { numericUpDown_MenuRows.Value = value; } }
        public int MenuCols { get { return (int)numericUpDown_MenuColumns.Value; } set { numericUpDown_MenuColumns.Value = value; } }
        public string TextDirectory { get; }

        public EnterCSVAgendaFileName(string sFormHeaderName, string sInitialFileName, string sTextDirectory)
        {
            InitializeComponent();
            // An empty header keeps the designer title.
            if (sFormHeaderName.Length > 0) this.Text = sFormHeaderName;
            this.FileName = sInitialFileName;
            this.textBox1_Text_EnterCSVAgendaFileName.Text = this.FileName;
            this.TextDirectory = sTextDirectory;
        }

        private void Click_button1_EnterMenuCSVAgendaFileName_OK(object sender, EventArgs e)
        {
            // An empty name does nothing and leaves the dialog open.
            if (this.FileName.Length > 0)
            {
                if (this.FileName.StartsWith("Agenda_"))
                {
                    // This writes back through the text box, so the caller sees the extension:
                    // Agenda_Week becomes Agenda_Week.csv. The test is case-sensitive, so
                    // Agenda_Week.CSV becomes Agenda_Week.CSV.csv.
                    if (!this.FileName.EndsWith(".csv")) this.FileName += ".csv";
                    // Plain concatenation inserts no separator, so TextDirectory must end with
                    // one.
                    string sFile = this.TextDirectory + this.FileName;
                    if (File.Exists(sFile))
                    {
                        string sMessage = string.Format("{0} \n\nAlready Exists - Choose Another.", sFile);
                        // The clash is logged before the user is told, and the dialog stays open
                        // for another name.
                        Utilities.CaptureException(new Exception(sMessage), "EnterCSVAgendaFileName:Click_button1_EnterMenuCSVAgendaFileName_OK()");
                        MessageBox.Show(sMessage, "File Already Exists.");
                    }
                    else
                    {
                        this.DialogResult = DialogResult.OK;
                        this.Close();
                    }
                }
                else
                    MessageBox.Show("Please Enter a File Name with the string \"Agenda_\" at the beginning.", "File Name Format Error");
            }
        }

        private void KeyDown_textBox1_Text_EnterCSVAgendaFileName(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                // Return runs the same checks as the OK button.
                Click_button1_EnterMenuCSVAgendaFileName_OK(sender, EventArgs.Empty);
            }
        }

        private void Click_button1_Text_Cancel(object sender, EventArgs e)
        {

        }

        private void ValueChanged_numericUpDown_MenuRows(object sender, EventArgs e)
        {

        }

        private void ValueChanged_numericUpDown_MenuColumns(object sender, EventArgs e)
        {

        }

        private void HelpButtonClicked_EnterCSVAgendaFileName(object sender, CancelEventArgs e)
        {
            Utilities.ShowHelp("EnterCSVAgendaFileName");
            // Marks the event handled so the default help-button behaviour does not follow the
            // help display.
            e.Cancel = true;
        }
    }
}
