using System;
using System.Windows.Forms;

namespace JalmeMex
{
    /// <summary>
    /// Asks for the new name of an agenda CSV file. The caller moves the file.
    /// </summary>
    public class FormRenameFile : EnterFileName
    {
        public string New_Name { get { return FileName.Trim(); } }

        public FormRenameFile(string sFileName) : base("Rename File", "Rename " + sFileName + " To:")
        {
            FileName = sFileName;
        }
    }
}
