/*
 * Lists every file in a project's CF\audio folder in a ListView, with a formatted size and
 * last-write time. Selecting a row plays .mp3, .wav, .ogg or .m4a files in the embedded media
 * player control and closes the player for any other file. The delete handler removes selected
 * files after confirmation through Util.VerifyDeleteAll, and the rename handler renames the first
 * selected file while keeping its extension. The folder path is stored by GetAudioFiles, so the
 * later handlers depend on an earlier open or refresh, and Util must be assigned before deleting.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.IO;
using AxWMPLib;

namespace JalmeMex
{
    public class Audio 
    {
        private Utilities mUtil;

        private string msProjectAudioClipsFilePath;

        /// <summary>
        /// Holds the last VerifyDeleteAll answer: 1 or 2 delete the file, and 2 or -1 stop further
        /// prompts for the current delete.
        /// </summary>
        private int miYesToAll;

        // Properties
        public Utilities Util { get { return mUtil; } set { mUtil = value; } }

        // Methods


        public void OpenProjectAudioClips(ref ListView listView1_AudioClips, string sProjectPath)
        {
            try
            {
                listView1_AudioClips.Items.Clear();
                GetAudioFiles(ref listView1_AudioClips, sProjectPath);
 
            }
            catch (Exception ex)
            {
                Utilities.CaptureException(ex, "Audio::OpenProjectAudioClips()");
            }

        } // OpenProject

        private void GetAudioFiles(ref ListView listView1_AudioClips, string sProjectPath)
        {

             msProjectAudioClipsFilePath  = sProjectPath + "\\CF\\audio\\";

            try
            {
                // The "*.*" pattern lists every file, not only playable formats.
                foreach (string FI_FullName in Directory.GetFiles(msProjectAudioClipsFilePath,"*.*"))
                {
                    ProcessAudioClipsFile(ref listView1_AudioClips, FI_FullName);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message + "\n\nWill be Created.", "Audio  GetAudioFiles() Error");
                Utilities.CaptureException(ex, "Audio::GetAudioFiles()");
            }
        } // GetAudioFiles()


        
        private void ProcessAudioClipsFile(ref ListView listView1_AudioClips, string sFileName)
        {
            try
            {
                FileInfo fi = new FileInfo(sFileName);
                ListViewItem itm = new ListViewItem(fi.Name, 0);
                // N0 adds thousands separators to the size and uses the current culture.
                itm.SubItems.Add(fi.Length.ToString("N0"));
                itm.SubItems.Add(fi.LastWriteTime.ToString());
                listView1_AudioClips.Items.Add(itm);
            }
            catch (Exception ex)
            {
                Utilities.CaptureException(ex, "Audio::ProcessAudioClipsFile()");
            }
        } // ProcessAudioClipsFile()
        #region Events
        public void listView1_AudioClips_SelectedIndexChanged(object sender, EventArgs e, ref ListView listView1_AudioClips, ref AxWindowsMediaPlayer axWindowsMediaPlayer1_AudioClips)
        {
            try
            {
                if (listView1_AudioClips.SelectedItems.Count > 0)
                {
                    string sFileName = msProjectAudioClipsFilePath + listView1_AudioClips.SelectedItems[0].Text;
                    string ext = Path.GetExtension(sFileName);
                    // Extensions are compared in lower case, so ".MP3" also plays.
                    if ((ext.ToLower() == ".mp3") || (ext.ToLower() == ".wav") || (ext.ToLower() == ".ogg") || (ext.ToLower() == ".m4a"))
                    {
                        axWindowsMediaPlayer1_AudioClips.URL = sFileName;
                    }
                    else
                    {
                        // Closing the player stops the previously selected clip when a non-audio
                        // file is chosen.
                        axWindowsMediaPlayer1_AudioClips.close();
                    }
                }
            }
            catch (Exception ex)
            {
                Utilities.CaptureException(ex, "Audio::listView1_AudioClips_SelectedIndexChanged()");
            }
        }


        public bool toolStripMenuItem_AudioFiles_Delete_Click(object sender, EventArgs e, ref ListView listView1_AudioClips, ref AxWindowsMediaPlayer axWindowsMediaPlayer1_AudioClips)
        {
            bool bresult = false;
            try
            {
                // Reset on each click so an earlier "all" answer does not carry over to a new
                // delete.
                miYesToAll = 0;
                if (listView1_AudioClips.SelectedItems.Count > 0)
                {
                    foreach (ListViewItem li in listView1_AudioClips.SelectedItems)
                    {
                        string sfile = msProjectAudioClipsFilePath + li.Text;
                        // The player is closed before each delete, which releases a clip that may
                        // be loaded.
                        axWindowsMediaPlayer1_AudioClips.close();
                        // Once the answer is 2 or -1 the prompt is skipped, so 2 deletes the
                        // remaining files and -1 skips them; any other answer prompts again for
                        // the next file.
                        if ((miYesToAll != 2) && (miYesToAll != -1))
                        {
                            miYesToAll = Util.VerifyDeleteAll(sfile, listView1_AudioClips.SelectedItems.Count);
                        }
                        if ((miYesToAll == 1) || (miYesToAll == 2))
                        {
                            File.Delete(sfile);
                            bresult = true;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Audio  toolStripMenuItem_AudioFiles_Delete_Click() Error");
                Utilities.CaptureException(ex, "Audio::toolStripMenuItem_AudioFiles_Delete_Click()");
            }
            // True when at least one file was deleted, even if a later delete threw; the list rows
            // are not removed here.
            return bresult;
        } // toolStripMenuItem_AudioFiles_Delete_Click()


        public void RefreshFiles(ref ListView listView1_AudioClips, string sProjectPath)
        {
            listView1_AudioClips.Items.Clear();
            GetAudioFiles(ref listView1_AudioClips, sProjectPath);
        } // RefreshFiles()


        public bool toolStripMenuItem_Files_Rename_Click(object sender, EventArgs e, ref ListView listView_PC_AudioClip_Files, MainForm main)
        {
            bool bRes = false;

            // Only the first selected item is renamed.
            if (listView_PC_AudioClip_Files.SelectedItems.Count == 0)
                return false;

            try
            {
                EnterFileName TheDialog = new EnterFileName();

                string oldfilename = listView_PC_AudioClip_Files.SelectedItems[0].Text;
                ListViewItem li = listView_PC_AudioClip_Files.SelectedItems[0];
                string ext = Path.GetExtension(oldfilename);
                TheDialog.FileName = oldfilename;
                TheDialog.Text = "Rename the File";
                // Places the dialog just below the item by adding the form, list and item offsets.
                Point pt = listView_PC_AudioClip_Files.Location;
                pt.X += main.Location.X;
                pt.Y += main.Location.Y;
                pt.X += li.Position.X;
                pt.Y += li.Position.Y + li.Bounds.Height;
                TheDialog.Location = pt;
                TheDialog.StartPosition = FormStartPosition.Manual;

                if (TheDialog.ShowDialog() == DialogResult.OK)
                {
                    string s = TheDialog.FileName;
                    // A blank name, or one that is only an extension, cancels the rename.
                    if (s.Trim().Length == 0) { return false; }
                    string s2 = Path.GetFileNameWithoutExtension(s);
                    if (s2.Trim().Length == 0) { return false; }
                    string s3 = Path.GetExtension(s);
                    // The original extension is kept: with "a.mp3", entering "b" gives "b.mp3",
                    // "b.wav" gives "b.mp3", and "b.mp3" is used as entered.
                    if (s3.Length == 0)
                    { 
                        s = s + ext; 
                    }
                    else if (s3 != ext) 
                    { 
                        s = s2 + ext;
                    }
                    string oldfile = msProjectAudioClipsFilePath + oldfilename;
                    string newfile = msProjectAudioClipsFilePath + s;
                    // File.Move throws if the target already exists; the catch below reports it.
                    File.Move(oldfile, newfile);
                    // Updates the existing row with the new name, size and time instead of
                    // reloading the whole list.
                    UpdateFileInListView(newfile, li);
                    bRes = true;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(String.Format("File Error: {0}", ex.Message), "Error", MessageBoxButtons.OK, MessageBoxIcon.Question);
                Utilities.CaptureException(ex, "Audio::toolStripMenuItem_Files_Rename_Click()");
            }
            return bRes;
        }

        /// <summary>
        /// Expects the item to have the two subitems, size and time, that ProcessAudioClipsFile
        /// adds.
        /// </summary>
        private void UpdateFileInListView(string sFullFileName, ListViewItem Item)
        {
            try
            {
                FileInfo fi = new FileInfo(sFullFileName);
                Item.Text = Path.GetFileName(sFullFileName);
                Item.SubItems[1].Text = fi.Length.ToString("N0");
                Item.SubItems[2].Text = fi.LastWriteTime.ToString();
            }
            catch (Exception ex)
            {
                Utilities.CaptureException(ex, "Audio::UpdateFileInListView()");
            }
        }
        #endregion // Events

    }
}
