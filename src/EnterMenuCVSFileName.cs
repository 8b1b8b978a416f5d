/*
 * Modal dialog that collects a file name plus row and column counts, exposing them as properties
 * backed directly by the text box and two numeric controls. Callers set the properties before
 * showing it and read them afterwards. OK, Enter in the text box, or Cancel decides the
 * DialogResult, and the help button opens a help topic.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace JalmeMex
{
    public partial class EnterMenuCVSFileName: Form
    {
        public string FileName 
        { 
            set
            {
                this.textBox1_Text_EnterMenuCSVFileName.Text = value;
            }

            get
            {
                return this.textBox1_Text_EnterMenuCSVFileName.Text;
            }
        }

        public int MenuRows
        {
            set
            {
                // The designer sets the minimum to 1 and leaves the maximum at the default 100, so
                // a value outside that range throws ArgumentOutOfRangeException.
                this.numericUpDown_MenuRows.Value = (decimal) value;
            }

            get
            {
                return (int) this.numericUpDown_MenuRows.Value;
            }
        }

        public int MenuCols
        {
            set
            {
                this.numericUpDown_MenuColumns.Value = (decimal)value;
            }

            get
            {
                return (int)this.numericUpDown_MenuColumns.Value;
            }
        }

        public EnterMenuCVSFileName()
        {
            InitializeComponent();
        }

        private void button1_EnterFileName_OK_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void KeyUp_textBox1_Text_EnterFileName(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                // This is set before Close so that a caller of ShowDialog sees OK rather than
                // Cancel.
                this.DialogResult = DialogResult.OK;
                this.Close();
            }
        }

        private void numericUpDown_MenuColumns_ValueChanged(object sender, EventArgs e)
        {

        }

        private void numericUpDown_MenuRows_ValueChanged(object sender, EventArgs e)
        {

        }

        private void button1_Text_Cancel_Click(object sender, EventArgs e)
        {

        }

        private void HelpButtonClicked_EnterMenuCVSFileName(object sender, CancelEventArgs e)
        {
            Utilities.ShowHelp(@"EnterMenuCVSFileName");
            // Cancelling the event keeps the form out of its question-mark help mode.
            e.Cancel = true;
        }
    }
}
