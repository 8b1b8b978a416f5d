using System;
using System.IO;
using System.Windows.Forms;

namespace JalmeMex
{
    public partial class MainForm : Form
    {
        /// <summary>
        /// Points the folder watchers at the project's CF folders (named as the lists read them) and the project-list watcher at
        /// ProjectFolders.txt. The watchers only set the change flags; timer1_Tick reloads the lists.
        /// </summary>
        private void SetUpFileWatcher(string sProjectPath)
        {
            try
            {
                string sCF = sProjectPath + "\\CF\\";
                mWatcher_Pages = NewFolderWatcher(mWatcher_Pages, sCF + "pages", "*.ctv", () => mbPagesChanged = true);
                mWatcher_Playlist = NewFolderWatcher(mWatcher_Playlist, sCF + "playlist", "", () => mbPlaylistChanged = true);
                mWatcher_AD = NewFolderWatcher(mWatcher_AD, sCF + "ad", "", () => mbADChanged = true);
                mWatcher_Audio = NewFolderWatcher(mWatcher_Audio, sCF + "audio", "", () => mbAudioChanged = true);
                mWatcher_Flipbooks = NewFolderWatcher(mWatcher_Flipbooks, sCF + "flipbooks", "", () => mbFlipbooksChanged = true);
                mWatcher_Logos = NewFolderWatcher(mWatcher_Logos, sCF + "logos", "", () => mbLogosChanged = true);
                mWatcher_Text = NewFolderWatcher(mWatcher_Text, sCF + "text", "", () => mbTextChanged = true);
                mWatcher_VClips = NewFolderWatcher(mWatcher_VClips, sCF + "vclips", "", () => mbVClipsChanged = true);

                if (mWatcher_EvreBex == null && mProjectFolders.ProjectFoldersFilePath.Length > 0)
                {
                    mWatcher_EvreBex = new FileSystemWatcher(Path.GetDirectoryName(mProjectFolders.ProjectFoldersFilePath.Replace('\\', Path.DirectorySeparatorChar)), "ProjectFolders.txt");
                    mWatcher_EvreBex.NotifyFilter = NotifyFilters.LastWrite | NotifyFilters.FileName;
                    mWatcher_EvreBex.Changed += new FileSystemEventHandler(OnChanged_ChyTVTools);
                    mWatcher_EvreBex.Created += new FileSystemEventHandler(OnChanged_ChyTVTools);
                    mWatcher_EvreBex.EnableRaisingEvents = true;
                }
                BeginFolderWatching();
            }
            catch (Exception ex)
            {
                Utilities.CaptureException(ex, "Main::SetUpFileWatcher()");
            }
        }

        private FileSystemWatcher NewFolderWatcher(FileSystemWatcher oldWatcher, string sFolder, string sFilter, Action setChangedFlag)
        {
            if (oldWatcher != null)
            {
                oldWatcher.EnableRaisingEvents = false;
                oldWatcher.Dispose();
            }
            FileSystemWatcher watcher = new FileSystemWatcher();
            if (Directory.Exists(sFolder))
            {
                // The watcher hands its path to the system as it stands, so the separators are the system's own.
                watcher.Path = sFolder.Replace('\\', Path.DirectorySeparatorChar);
            }
            if (sFilter.Length > 0)
            {
                watcher.Filter = sFilter;
            }
            watcher.NotifyFilter = NotifyFilters.LastWrite | NotifyFilters.FileName | NotifyFilters.DirectoryName;
            FileSystemEventHandler onChanged = (s, e) => { setChangedFlag(); mbSomeFileChanged = true; };
            watcher.Changed += onChanged;
            watcher.Created += onChanged;
            watcher.Deleted += onChanged;
            watcher.Renamed += (s, e) => onChanged(s, e);
            return watcher;
        }

        private FileSystemWatcher[] ProjectWatchers
        {
            get { return new[] { mWatcher_Pages, mWatcher_Playlist, mWatcher_AD, mWatcher_Audio, mWatcher_Flipbooks, mWatcher_Logos, mWatcher_Text, mWatcher_VClips }; }
        }

        /// <summary>
        /// Turns the project's folder watchers back on (a watcher whose folder is missing stays off).
        /// </summary>
        public void BeginFolderWatching()
        {
            foreach (FileSystemWatcher watcher in ProjectWatchers)
            {
                if (watcher != null && watcher.Path.Length > 0)
                {
                    watcher.EnableRaisingEvents = true;
                }
            }
        }

        /// <summary>
        /// Turns the project's folder watchers off while the program itself writes project files.
        /// </summary>
        public void PauseFolderWatching()
        {
            foreach (FileSystemWatcher watcher in ProjectWatchers)
            {
                if (watcher != null)
                {
                    watcher.EnableRaisingEvents = false;
                }
            }
        }

        /// <summary>
        /// Creates a project on the unit, named after the PC project unless the user changes it,
        /// and selects it in the unit's project list.
        /// </summary>
        private void button_MainForm_Create_Project_To_Device_Click(object sender, EventArgs e)
        {
            string sProject = mDevices.button_MainForm_Add_Project_To_Device_Click(sender, e, Path.GetFileName(comboBox_ProjectFolders.Text.TrimEnd('\\')));
            mDevices.GetBridarixTV_Projects();
            LoadDeviceComboProjectsList();
            int iIndex = comboBox_CurrentDeviceProject.FindStringExact(sProject);
            if (iIndex >= 0)
            {
                comboBox_CurrentDeviceProject.SelectedIndex = iIndex;
            }
        }

        private void button_MainForm_Delete_Project_From_Device_Click(object sender, EventArgs e)
        {
            mDevices.button_MainForm_Delete_Project_From_Device_Click(sender, e, comboBox_CurrentDeviceProject.Text);
            mDevices.GetBridarixTV_Projects();
            LoadDeviceComboProjectsList();
        }

        /// <summary>
        /// Shows the file filter from the settings beside the project list; empty when none is set.
        /// </summary>
        private void DisplayFileFilter()
        {
            if (mSettings.FileFilter.Trim().Length > 0)
            {
                m_label_FileFilter.Text = (mSettings.FileFilterExclude ? "File Filter (excluded): " : "File Filter: ") + mSettings.FileFilter.Trim();
            }
            else
            {
                m_label_FileFilter.Text = "";
            }
        }
    }
}
