/*
 * Dialog that takes a system IP and enables OK only while the text is a valid address, as judged
 * by Utilities.IsValidIP.
 */
namespace JalmeMex
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    public partial class EnterIP : Form
    {
        public EnterIP()
        {
            InitializeComponent();
        }
        public EnterIP(string sIP)
        {
            InitializeComponent();
            // Setting the text fires TextChanged, so a valid prefilled address enables OK straight
            // away.
            textBox_IP.Text = sIP;
        }

        private void HelpButtonClicked_EnterIP(object sender, CancelEventArgs e)
        {
            Utilities.ShowHelp("EnterIP");
        }

        private void TextChanged_textBox_IP(object sender, EventArgs e)
        {
            try
            {
                // OK is disabled first so that an exception from the check leaves it off.
                this.button_OK.Enabled = false;
                if (Utilities.IsValidIP(this.textBox_IP.Text))
                {
                    this.button_OK.Enabled = true;
                    this.textBox_IP.ForeColor = Color.Black;
                }
                else
                    this.textBox_IP.ForeColor = Color.Red;
            }
            catch (Exception x)
            {
                // Failures are logged, not rethrown, so typing does not crash the dialog.
                Utilities.CaptureException(x, "EnterIP::" + System.Reflection.MethodBase.GetCurrentMethod().Name);
            }


        }
    }
}
