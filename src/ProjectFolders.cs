/*
 * Remembers the project folders the user has opened in a text file under the local application
 * data folder, one path per line, with the previously selected project first. LoadProjectFolders
 * fills a combo box from that file and reselects the first line. SaveProjectFolders writes the
 * combo box back with its current text first, so the next load reselects it. SelectProjectFolder
 * shows a folder dialog and, unless a project is being created, accepts only folders that
 * ValidQuaveZaProject finds to contain a CF subfolder.
 */
using System;
using System.IO;
using System.Windows.Forms;

namespace JalmeMex
{
    class ProjectFolders
    {
        private FolderBrowserDialog mFolderBrowserDialog1;
        private OpenFileDialog mOpenFileDialog1;
        private MenuItem openMenuItem;
        private string sFolderName = "";
        private string msProjectFoldersFilePath = "";

        public string ProjectFoldersFilePath
        {
            set { msProjectFoldersFilePath = value; }
            get { return msProjectFoldersFilePath; }
        }

        /// <summary>
        /// Returns 0 after a normal read and 1 when the application folder or the list file had to
        /// be created or was missing. It returns -123456 when the first entry is a UNC path and
        /// Utilities.CheckIfNetworkDriveOnline returns false. A missing file makes StreamReader
        /// throw; the exception is logged and printed, and the earlier 1 is returned with the combo
        /// box empty.
        /// </summary>
        public int LoadProjectFolders(ref System.Windows.Forms.ComboBox comboBox_ProjectFolders, EvreBexSettings mSettings)
        {
            int nRet = 0;
            
            try
            {
                string sAppDataPath = System.Environment.GetFolderPath(System.Environment.SpecialFolder.LocalApplicationData);
                sAppDataPath += "\\QuaveZaTools";
                if (!Directory.Exists(sAppDataPath))
                {
                    nRet = 1;
                    Directory.CreateDirectory(sAppDataPath);
                }

               ProjectFoldersFilePath = sAppDataPath + "\\ProjectFolders.txt";
                if (!File.Exists(ProjectFoldersFilePath) == true)
                {
                    nRet = 1;
                }


                comboBox_ProjectFolders.Items.Clear();
                string s;
                using (StreamReader sr = new StreamReader(ProjectFoldersFilePath))
                {
                    string sPreviousProject;
                    string sFirstLine;
                    // The first line is both the previous selection and the first list entry; an
                    // empty file leaves the combo box empty with nothing selected.
                    sFirstLine = sPreviousProject = sr.ReadLine();
                    if (sFirstLine != null)
                    {
                        if (sPreviousProject.StartsWith(@"\\"))
                        {
                            if (!Utilities.CheckIfNetworkDriveOnline(sPreviousProject))
                            {
                                nRet = -123456;
                            }
                        }
                        comboBox_ProjectFolders.Items.Add(sFirstLine);
                        while ((s = sr.ReadLine()) != null)
                        {
                            comboBox_ProjectFolders.Items.Add(s);
                        }
                        sr.Close();
                        // The first line was added first, so FindStringExact finds it and it
                        // becomes the selection.
                        comboBox_ProjectFolders.SelectedIndex = comboBox_ProjectFolders.FindStringExact(sPreviousProject);
                    }
                }
            }
            catch (Exception ex)
            {
                Utilities.CaptureException(ex, "ProjectFolders::LoadProjectFolders()");
                Console.WriteLine("The file could not be read:");
                Console.WriteLine(ex.Message);
            }

            return nRet;
        }
        /// <summary>
        /// Rewrites the list file with the combo box's current text first, then each item whose
        /// text differs from it, in list order. With items A, B, C and B current, the file reads B,
        /// A, C, and the next load selects B. Errors are logged and shown in a message box.
        /// </summary>
        public void SaveProjectFolders(ref System.Windows.Forms.ComboBox comboBox_ProjectFolders)
        {
            try
            {
                string sAppDataPath = System.Environment.GetFolderPath(System.Environment.SpecialFolder.LocalApplicationData);
                sAppDataPath += "\\QuaveZaTools";
                if (!Directory.Exists(sAppDataPath))
                {
                    Directory.CreateDirectory(sAppDataPath);
                }

                ProjectFoldersFilePath = sAppDataPath + "\\ProjectFolders.txt";

                StreamWriter sw1 = new StreamWriter(ProjectFoldersFilePath);
                if (comboBox_ProjectFolders.Items.Count > 0)
                {
                    sw1.WriteLine(comboBox_ProjectFolders.Text);
                }
                foreach (string _arrayEntry in comboBox_ProjectFolders.Items)
                {
                    if (comboBox_ProjectFolders.Text != _arrayEntry)
                    {
                        sw1.WriteLine(_arrayEntry);
                    }
                }
                sw1.Flush();
                sw1.Close();
            }
            catch (Exception ex)
            {
                Utilities.CaptureException(ex, "ProjectFolders::SaveProjectFolders()");
                MessageBox.Show("SaveProjectFolders(): " + ex.Message, "SaveProjectFolders()");
            }

        }

        /// <summary>
        /// Returns the chosen folder, or "" when it lacks a CF subfolder and bFromCreate is false.
        /// The result is kept in a field, so a cancelled dialog returns whatever the previous call
        /// produced, initially "".
        /// </summary>
        public string SelectProjectFolder(string sCurrentProjectFolder, bool bFromCreate)
        {
        mOpenFileDialog1 = new OpenFileDialog();
        mFolderBrowserDialog1 = new FolderBrowserDialog();
        openMenuItem = new MenuItem();
        mFolderBrowserDialog1.SelectedPath = sCurrentProjectFolder;
        if (mFolderBrowserDialog1.ShowDialog() == DialogResult.OK)
        {
            sFolderName = mFolderBrowserDialog1.SelectedPath;
            if (!bFromCreate && !ValidQuaveZaProject(sFolderName))
            {
                sFolderName = "";
            }
        }
        return sFolderName;
        }

        public bool ValidQuaveZaProject(string sFolderName)
        {
            bool bRet = false;
            if (Directory.Exists(sFolderName + "\\CF"))
            {
                bRet = true;
            }
            else
            {
                System.Windows.Forms.MessageBox.Show("Folder Selected Must Have a CF subfolder in its path.", "Project Folder Not Selected.");
            }
            return bRet;
        }
    }
}
