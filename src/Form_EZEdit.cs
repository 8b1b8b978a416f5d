using System;
using System.Windows.Forms;
using System.Net.Sockets;

namespace JalmeMex
{
    public partial class Form_EZEdit : Form
    {

        public Form_EZEdit()
        {
            InitializeComponent();
        }

        private void Click_button_Edit(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Shown modally, so this form stays blocked until the device list is closed.
        /// </summary>
        private void Click_button_ListChyTVDevices(object sender, EventArgs e)
        {
            //Create form
            Form_EZEdit_ListDevices formList = new Form_EZEdit_ListDevices();

            //Show as dialog
            formList.ShowDialog();
        }
    }
}
