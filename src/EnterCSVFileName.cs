/*
 * Modal dialog that collects a menu CSV file name and a row and column count, each at least 1,
 * without checking the name. The caller passes the title and starting name, shows the form, and on
 * OK reads FileName, MenuRows and MenuCols.
 */
namespace JalmeMex
{
    using System;
    using System.ComponentModel;
    using System.Windows.Forms;

    public partial class EnterCSVFileName : Form
    {
        public string FileName { get { return this.textBox1_Text_EnterMenuCSVFileName.Text; } set { this.textBox1_Text_EnterMenuCSVFileName.Text = value; } }
        /// <summary>
        /// Values outside 1 to 100 throw when set.
        /// </summary>
        public int MenuRows { get { return (int)this.numericUpDown_MenuRows.Value; } set { this.numericUpDown_MenuRows.Value = value; } }
        public int MenuCols { get { return (int)this.numericUpDown_MenuColumns.Value; } set { this.numericUpDown_MenuColumns.Value = value; } }

        public EnterCSVFileName(string sFormHeaderName, string sInitialFileName)
        {
            InitializeComponent();
            if (sFormHeaderName.Length > 0) this.Text = sFormHeaderName;
            this.FileName = sInitialFileName;
            this.textBox1_Text_EnterMenuCSVFileName.Text = this.FileName;
        }
        private void button1_EnterFileName_OK_Click(object sender, EventArgs e)
        {
            // The button's own DialogResult already sets OK, so closing here returns OK.
            Close();
        }

        private void KeyUp_textBox1_Text_EnterFileName(object sender, KeyEventArgs e)
        {
            // Enter, caught on key release, confirms any text, even an empty name.
            if (e.KeyCode == Keys.Return)
            {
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
            Utilities.ShowHelp("EnterMenuCVSFileName");
            // Suppresses the default help-button behaviour once help is shown.
            e.Cancel = true;
        }

    }
}
