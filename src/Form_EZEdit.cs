using System;
using System.Windows.Forms;
using System.Net.Sockets;

namespace JalmeMex
{
    public partial class Form_EZEdit : Form
    {
        private MainForm m_main;

        public Form_EZEdit(MainForm main)
        {
            InitializeComponent();
            m_main = main;
        }

        /// <summary>
        /// Writes the Active Data Field text into the field chosen in the field number dialog,
        /// on the unit whose IP is typed; the pages that show this field show the new text.
        /// </summary>
        private void Click_button_Edit(object sender, EventArgs e)
        {
            Form_EnterADFieldNumber formField = new Form_EnterADFieldNumber("", label2.Text);
            if (formField.ShowDialog() == DialogResult.OK)
            {
                Devices device = new Devices(m_main, true);
                device.Settings = m_main.mSettings;
                device.BridarixTVIP = textBox_ChyTVIP.Text;
                device.SaveADField2(formField.ADFieldNumber, textBox_ActiveDataField.Text);
            }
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
