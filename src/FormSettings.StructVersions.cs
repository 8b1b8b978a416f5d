/*
 * Holds a version's major and minor numbers inside the settings form.
 */
using System.Windows.Forms;
namespace JalmeMex
{
    public partial class FormSettings : Form
    {
        internal struct structVersions
        {
            public int iMajor;
            public int iMinor;
        }
    }
}
