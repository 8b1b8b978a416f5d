using System;
using System.Windows.Forms;

namespace JalmeMex
{
    public partial class Form_LocateItem : Form
    {
        /// <summary>
        /// Only builds the list box layout; nothing is added to it here.
        /// </summary>
        public Form_LocateItem(String sFileName, ref ListView listView_PC_Pages_Pages)
        {
            //Prime
            InitializeComponent();
        }
    }
}
