/*
 * Adds two private static integer fields, holding 0 and 1, to the partial Form_Agenda class.
 */
using System.Drawing.Drawing2D;
using System.Net.NetworkInformation;
using System.Windows.Forms;
using System.Xml.Serialization;
using JalmeMex.Properties;


namespace JalmeMex
{
    public partial class Form_Agenda : Form
    {
        /// <summary>
        /// These fields are neither const nor readonly, so any Form_Agenda code can reassign them.
        /// </summary>
        private static int _PARTIAL_INIT_ = 0;
        private static int _FULL_INIT_ = 1;
    }
}
