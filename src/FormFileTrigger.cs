using System;
using System.Windows.Forms;
using System.IO;

namespace JalmeMex
{
    public partial class FormFileTrigger : Form
    {
        private ListView mlistView_Playlist;
        private ListView mlistView_PC_Playlists_Page_Files;

        private string msPlaylistLine;
        public string PlaylistLine
        {
            get { return msPlaylistLine; }
            set { msPlaylistLine = value; }
        }

        // flag gets set to true if the tag is not found on the line.
        // Tells the invoking routine, that it should add a new line.
        public bool AddNewLine { get; internal set; }

        /// <summary>
        /// The parameters are references to the Playlist Line and 
        /// the ChyTV Pages on the PC.
        /// </summary>
        /// <param name="listView_Playlist"></param>
        /// <param name="listView_PC_Playlists_Page_Files"></param>
        public FormFileTrigger(ref ListView listView_Playlist, ref ListView listView_PC_Playlists_Page_Files)
        {
            InitializeComponent();

            // clear the flag.
            this.AddNewLine = false;

            mlistView_Playlist = listView_Playlist;
            mlistView_PC_Playlists_Page_Files = listView_PC_Playlists_Page_Files;

            // The lists are filled before SplitPlaylistLine puts the selected line's values into
            // the combo text.
            LoadChyTVPages();

            LoadFileTriggerPathsFromPlaylist();
            
            // Only the first selected row is used; with none, the line starts empty and AddNewLine
            // stays false.
            if (listView_Playlist.SelectedItems.Count > 0)
            {
                ListViewItem playlistItem = listView_Playlist.SelectedItems[0];
                msPlaylistLine = playlistItem.SubItems[Utilities.PL_PAGE].Text;
                // split the playlist line into the file path with the chytv page.
                this.SplitPlaylistLine();
            }
            else
                msPlaylistLine = "";

            this.label_FileTriggerPlaylistEntry.Text = msPlaylistLine;
        }

        private void LoadChyTVPages()
        {
            this.comboBox_FileTriggeredChyTVPage.Items.Clear();

            foreach (ListViewItem item in this.mlistView_PC_Playlists_Page_Files.Items)
            {
                string s = item.Text;

                // look for the .ctv at end. can be NO Ext already in name in the list.
                int pos = s.ToLower().IndexOf(".ctv");
                if (pos >= 0)
                {
                    // get rid of the extension.
                    string ss = s.Substring(0, pos);
                    {
                        // The rest of the name must be exactly lower-case ".ctv", so "News.CTV"
                        // and "a.ctv.bak" are left out of the list.
                        if (s.Substring(pos) == ".ctv")
                            this.comboBox_FileTriggeredChyTVPage.Items.Add(ss);
                    }
                }
            }
        }

        // scan the Files from the ChyTV Playlist.
        private void LoadFileTriggerPathsFromPlaylist()
        {
            this.comboBox_FileTriggerPath.Items.Clear();

            foreach (ListViewItem item in this.mlistView_Playlist.Items)
            {
                string s = item.SubItems[Utilities.PL_PAGE].Text;    // the shown text hides "<O>"

                // Every tagged line adds its path and file name, so repeats show once per line.
                if (s.Contains("<O><FT>"))
                {
                    // move pass the end tag.
                    int pos = s.IndexOf(']');
                    if (pos != -1)
                    {
                        // get the path with page name.
                        string ss = s.Substring(pos + 1).TrimEnd();
                        
                        string path = ss.Length > 0 ? Path.GetDirectoryName(ss) : null;
                        // GetDirectoryName returns backslashes on Windows, so they are turned back
                        // into '/'; "/data/default/ft/alert.txt" gives "/data/default/ft" with no
                        // trailing slash.
                        this.comboBox_FileTriggerPath.Items.Add((path ?? "").Replace('\\', '/'));

                        // the filename will be: /path/page_name

                        ss = Path.GetFileName(ss);
                        this.comboBox_FileTriggerName.Items.Add(ss);
                    }
                }
            }
        }

        // playlist line has form: <O><FT>[chytv_page_name]/path/trigger_filename
        private void SplitPlaylistLine()
        {
            if (msPlaylistLine.Contains("<O><FT>"))
            {
                // move pass the end tag.
                int pos = msPlaylistLine.IndexOf(']');
                if (pos != -1)
                {
                    // get the path with file filename.
                    string ss = msPlaylistLine.Substring(pos + 1).TrimEnd();
                    
                    string path = ss.Length > 0 ? Path.GetDirectoryName(ss) : null;
                    // Same conversion as the path list, so the shown path has no trailing slash
                    // and CreatePlaylistLine adds one.
                    this.comboBox_FileTriggerPath.Text = (path ?? "").Replace('\\', '/');

                    // the filename will be: /path/page_name

                    ss = Path.GetFileName(ss);
                    this.comboBox_FileTriggerName.Text = ss;
                }

                // get the chytv_page_name.
                int pos2 = msPlaylistLine.IndexOf('[');
                // The page name is the text between the first '[' and the first ']', so
                // "<O><FT>[Weather]/data/default/ft/alert.txt" gives "Weather".
                if (pos > pos2)
                    this.comboBox_FileTriggeredChyTVPage.Text = msPlaylistLine.Substring(pos2 + 1, pos - pos2 - 1);

            }
            else
                // used to set a flag to indicate we need to add the tag.
                this.AddNewLine = true;
        }

        private void CreatePlaylistLine()
        {
            // With an empty path no <O><FT> tag is written; page and file name are just joined.
            if (this.comboBox_FileTriggerPath.Text.Length > 0)
            {
                // A '/' is added only when the path lacks one, so "/data/default/ft/" and
                // "/data/default/ft" both give ".../ft/alert.txt".
                if (this.comboBox_FileTriggerPath.Text.EndsWith("/"))
                    label_FileTriggerPlaylistEntry.Text = string.Format("<O><FT>[{0}]{1}{2}",
                        this.comboBox_FileTriggeredChyTVPage.Text,
                        this.comboBox_FileTriggerPath.Text,
                        this.comboBox_FileTriggerName.Text);
                else
                    label_FileTriggerPlaylistEntry.Text = string.Format("<O><FT>[{0}]{1}/{2}",
                        this.comboBox_FileTriggeredChyTVPage.Text,
                        this.comboBox_FileTriggerPath.Text,
                        this.comboBox_FileTriggerName.Text);
            }
            else // leave the User to handle this.
                label_FileTriggerPlaylistEntry.Text = this.comboBox_FileTriggeredChyTVPage.Text + this.comboBox_FileTriggerName.Text;
        }

        private void button_FileTriggerCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Both the page and the path combo use this handler.
        /// </summary>
        private void comboBox_FileTriggeredChyTVPage_SelectedValueChanged(object sender, EventArgs e)
        {
            this.CreatePlaylistLine();
        }

        private void button_FileTriggerSave_Click(object sender, EventArgs e)
        {
            // The result is the last built entry; if nothing was edited it is the original line
            // unchanged.
            this.PlaylistLine = label_FileTriggerPlaylistEntry.Text;
            DialogResult = DialogResult.OK;
            this.Close();
        }

        private void comboBox_FileTriggerPathFile_TextUpdate(object sender, EventArgs e)
        {
            this.CreatePlaylistLine();
        }

        private void comboBox_FileTriggeredChyTVPage_TextUpdate(object sender, EventArgs e)
        {
            this.CreatePlaylistLine();
        }

        private void TextUpdate_comboBox_FileTriggerName(object sender, EventArgs e)
        {
            this.CreatePlaylistLine();
        }

        private void MouseDown_pictureBox_Help(object sender, MouseEventArgs e)
        {

        }

        #region HELP MESSAGE

        private void HelpButtonClicked_FormFileTrigger(object sender, System.ComponentModel.CancelEventArgs e)
        {
            Utilities.ShowHelp("FormFileTrigger");
            // Cancelling the event stops the default help-cursor mode after the help is shown.
            e.Cancel = true;
        }

        #endregion

    }
}
