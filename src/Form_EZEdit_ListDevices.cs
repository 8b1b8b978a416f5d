/*
 * Form with an IP and DeviceName grid, opened modally by EZEdit's device-list button.
 */
using System.Windows.Forms;

namespace JalmeMex
{
    public partial class Form_EZEdit_ListDevices : Form
    {
        public Form_EZEdit_ListDevices()
        {
            InitializeComponent();
        }
    }
}
