/*
 * Shows a one-line text prompt and returns the typed text through FileName. The two-argument
 * constructor replaces the window caption and label text. Return in the box or the OK button
 * closes with OK, and Cancel closes with Cancel.
 */
using System;
using System.Windows.Forms;

namespace JalmeMex
{
    public partial class EnterFileName : System.Windows.Forms.Form
    {
        public string FileName
        {
            get
            {
                return textBox1_Text_EnterFileName.Text;
            }
            set
            {
                textBox1_Text_EnterFileName.Text = value;
            }
        }

        public EnterFileName(string sCaption, string sLabel)
        {
            InitializeComponent();
            this.Text = sCaption;
            label1_Text_EnterFileName.Text = sLabel;
        }

        public EnterFileName()
        {
            InitializeComponent();
        }

        private void button1_EnterFileName_OK_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void KeyUp_textBox1_Text_EnterFileName( object sender, System.Windows.Forms.KeyEventArgs e )
        {
            if ( e.KeyCode == Keys.Return )
            {
                // Set before Close so ShowDialog returns OK, since pressing Return does not go
                // through the OK button.
                DialogResult = DialogResult.OK;
                Close ();
            }
        }
    }
}
