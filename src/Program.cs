/*
 * Starts the WinForms application, reads the product version from an about form, and runs MainForm
 * with that version and the command-line arguments.
 */
using System;
using System.Windows.Forms;

namespace JalmeMex
{
    static class Program
    {
        static string m_sVersion = "x.xx";
        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [STAThread]
        static void Main(string[] args)
        {
                Application.EnableVisualStyles();
                Application.SetCompatibleTextRenderingDefault(false);

            FormAbout frmAbout = new FormAbout();
            m_sVersion = frmAbout.getProductVersion();
            Application.Run(new MainForm(ref m_sVersion, ref args));
        }
    }
}
