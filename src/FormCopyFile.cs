using System;
using System.IO;
using System.Windows.Forms;

namespace JalmeMex
{
    /// <summary>
    /// Asks for a name and copies the file to it in the same folder. The caller only adds the
    /// new name to its list.
    /// </summary>
    public class FormCopyFile : EnterFileName
    {
        private string msFileName;
        private string msDirectory;

        public string CopyTo_Name { get { return FileName.Trim(); } }

        public FormCopyFile(string sFileName, string sDirectory) : base("Copy File", "Copy " + sFileName + " To:")
        {
            msFileName = sFileName;
            msDirectory = sDirectory;
            FileName = "Copy of " + sFileName;
        }

        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            if (DialogResult == DialogResult.OK)
            {
                try
                {
                    File.Copy(msDirectory + msFileName, msDirectory + CopyTo_Name);
                }
                catch (Exception ex)
                {
                    Utilities.CaptureException(ex, "FormCopyFile::OnFormClosing()");
                    MessageBox.Show(ex.Message, "Copy File");
                    e.Cancel = true;
                }
            }
            base.OnFormClosing(e);
        }
    }
}
