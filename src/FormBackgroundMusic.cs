using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Xml;
using System.IO;

namespace JalmeMex
{
  public partial class FormBackgroundMusic : Form
  {
    private string msBMMusicCommand = "";
    private string msProjectPath = "";
    private string msPlayListLine = "";
    private bool mbFromWithinPlaylist;
    /// <summary>
    /// Holds the file name only. An empty value makes OK prompt for one.
    /// </summary>
    private string m_sXMLAudioPlaylistFileName = "";
    /// <summary>
    /// Holds the full save path that SaveAudioXMLFile writes to.
    /// </summary>
    private string m_sAudioXMLFilePath;
    private string m_sAudioFileXML;
    private string m_sAudioFileName;

    #region Properties
    public string PlayListLine
    {
      set { msPlayListLine = value; }
      get { return msPlayListLine; }
    }
    public string ProjectPath
    {
      set { msProjectPath = value; }
      get { return msProjectPath; }
    }
    public string BMMusicCommand
    {
      set { msBMMusicCommand = value; }
      get { return msBMMusicCommand; }
    }
    public bool FromWithinPlaylist
    {
      set { mbFromWithinPlaylist = value; }
      get { return mbFromWithinPlaylist; }
    }
    #endregion

    #region Methods
    #region Constructor
    public FormBackgroundMusic(ref ListView listView_PC_AudioClip_Files,
              string sProjectPath, ref ListView listView_Playlist)
    {
      InitializeComponent();

      // Copy audio files listView view list from the main page
      this.CopyAudio_MP3_WAV_FilesFromMainPage(ref listView_PC_AudioClip_Files);

      ProjectPath = sProjectPath;

      // if user selects an audio file to play then retrieve it and put it into 
      // the playlist box
      if (listView_PC_AudioClip_Files.SelectedItems.Count >= 1)
      {
        // Get selected items
        ListViewItem item = listView_PC_AudioClip_Files.SelectedItems[0];
        m_sAudioXMLFilePath = sProjectPath + "\\CF\\audio\\" + item.Text;
        m_sXMLAudioPlaylistFileName = Path.GetFileName(m_sAudioXMLFilePath);

        // This comparison is case-sensitive, so only a lower-case ".xml" is loaded as a playlist.
        if (Path.GetExtension(m_sAudioXMLFilePath) == ".xml")
        {
          this.label_BM_Playlist_Command.Text = m_sAudioXMLFilePath;
          this.GetXMLMusicPlaylist(m_sAudioXMLFilePath);
        }
        else
        {
          // Default to blank playlist. Will be saved only if user added playlist files.
          m_sAudioXMLFilePath = "";
          // Clearing the name makes OK ask for a new playlist file name instead of overwriting a
          // selected audio file.
          m_sXMLAudioPlaylistFileName = "";
        }
      }
      // else if the user selects an audio in the playlist columns then retrieve it and load 
      // it into the playlist box for further editing
      else if (listView_Playlist.SelectedItems.Count >= 1)
      {
        ListViewItem item = listView_Playlist.SelectedItems[0];
        // Playlist rows carry a four-character prefix before the file name. A command built by
        // CreateBMXMLCommand, such as "<BM> intro.xml", becomes "intro.xml" after Substring(4) and
        // Trim. Text shorter than four characters throws here.
        m_sAudioXMLFilePath = sProjectPath + "\\CF\\audio\\" + item.Text.Substring(4).Trim();
        m_sAudioFileName = Path.GetFileName(m_sAudioXMLFilePath);

        if (Path.GetExtension(m_sAudioXMLFilePath) == ".xml")
        {
          this.label_BM_Playlist_Command.Text = m_sAudioXMLFilePath;

          this.GetXMLMusicPlaylist(m_sAudioXMLFilePath);
          // The name is kept only for an XML entry, so editing an existing playlist saves back to
          // the same file.
          this.m_sXMLAudioPlaylistFileName = m_sAudioFileName;
        }
        else
        {
          // Default to blank playlist. Will be saved only if user added playlist files.
          m_sAudioXMLFilePath = sProjectPath + "\\CF\\audio\\";
        }
      }
      else
      {
        // Default to blank playlist. Will be saved only if user added playlist files.
        m_sAudioXMLFilePath = sProjectPath + "\\CF\\audio\\";
      }
    }
    #endregion

    #region CopyAudio_MP3_WAV_FilesFromMainPage()
    private void CopyAudio_MP3_WAV_FilesFromMainPage(ref ListView listView_PC_AudioClip_Files)
    {
      this.listView_BackgroundMusic_MP3_WAV_Files.Items.Clear();

      foreach (ListViewItem lvi in listView_PC_AudioClip_Files.Items)
      {
        string sExtension = Path.GetExtension(lvi.Text);

        // Case-insensitive, so ".MP3" is accepted. XML playlists are left out of the source list.
        if (string.Compare(sExtension, ".mp3", true) == 0 ||
            string.Compare(sExtension, ".wav", true) == 0 ||
            string.Compare(sExtension, ".m4a", true) == 0)
        {
          ListViewItem item = new ListViewItem(lvi.Text, 0);
          // Source rows must have at least three columns, or these indexers throw.
          item.SubItems.Add(lvi.SubItems[1].Text);
          item.SubItems.Add(lvi.SubItems[2].Text);
          this.listView_BackgroundMusic_MP3_WAV_Files.Items.Add(item);
        }
      }
    }
    #endregion

    #region listview_Playlist dragdrop events
    private void DragDrop_BackgroundMusic_Playlist(Object sender, DragEventArgs e)
    {
      // The flag tells a reorder inside the playlist apart from a drop coming from the audio file
      // list, because both arrive as the same collection type.
      if (FromWithinPlaylist == false)   // if new became from OUTSIDE playlist and just moved into it
      {
        // Drags from the audio file list offer only Copy, so only those pass this test.
        if (
            (e.AllowedEffect == DragDropEffects.Copy) &&
            (e.Data.GetDataPresent(typeof(ListView.SelectedListViewItemCollection).ToString(), false))
           )
        {
          Point localPoint = this.listView_BackgroundMusic_Playlist.PointToClient(new Point(e.X, e.Y));

          ListViewItem item = listView_BackgroundMusic_Playlist.GetItemAt(localPoint.X, localPoint.Y);
          // A drop on empty space below the rows gives no item, so the rows are appended instead.
          if (item != null)
          {
            int index = item.Index;

            foreach (var it in (ListView.SelectedListViewItemCollection)e.Data.GetData(typeof(ListView.SelectedListViewItemCollection)))
            {
              string sFileName = ((ListViewItem)it).Text;
              string sItemCount = "";
              ListViewItem itemDropped = new ListViewItem(sFileName, 0);
              // Every playlist row needs this second subitem, because ReNumberPos writes to
              // SubItems[1].
              itemDropped.SubItems.Add(sItemCount);
              // Incrementing the index keeps several dropped rows in their original order, each
              // placed after the one before it.
              this.listView_BackgroundMusic_Playlist.Items.Insert(index++, itemDropped);
            }
          }
          else
          {
            foreach (var it in (ListView.SelectedListViewItemCollection)e.Data.GetData(typeof(ListView.SelectedListViewItemCollection)))
            {
              string sFileName = ((ListViewItem)it).Text;
              string sItemCount = "";
              ListViewItem itemDropped = new ListViewItem(sFileName, 0);
              itemDropped.SubItems.Add(sItemCount);
              this.listView_BackgroundMusic_Playlist.Items.Add(itemDropped);
            }
          }
          ReNumberPos(ref this.listView_BackgroundMusic_Playlist);
        }
      }
      else // if this was an item drag that happened INSIDE the playlist box
      {
        if (e.Data.GetDataPresent(typeof(ListView.SelectedListViewItemCollection).ToString(), false))
        {
          Point localPoint = this.listView_BackgroundMusic_Playlist.PointToClient(new Point(e.X, e.Y));

          ListViewItem item = listView_BackgroundMusic_Playlist.GetItemAt(localPoint.X, localPoint.Y);
          if (item != null)
          {
            int index = item.Index;

            foreach (ListViewItem it in (ListView.SelectedListViewItemCollection)e.Data.GetData(typeof(ListView.SelectedListViewItemCollection)))
            {

              // A Move removes the original row so it is relocated, not duplicated. A Ctrl copy
              // keeps it.
              if ((e.AllowedEffect == DragDropEffects.Move))
              {
                //remove the item from the current listview
                this.listView_BackgroundMusic_Playlist.Items.RemoveAt(it.Index);
              }

              string sFileName = ((ListViewItem)it).Text;
              string sItemCount = "";
              ListViewItem itemDropped = new ListViewItem(sFileName, 0);
              itemDropped.SubItems.Add(sItemCount);
              this.listView_BackgroundMusic_Playlist.Items.Insert(index++, itemDropped);
            }
          }
          else
          {
            foreach (ListViewItem it in (ListView.SelectedListViewItemCollection)e.Data.GetData(typeof(ListView.SelectedListViewItemCollection)))
            {

              if ((e.AllowedEffect == DragDropEffects.Move))
              {
                //remove the item from the current listview
                this.listView_BackgroundMusic_Playlist.Items.RemoveAt(it.Index);
              }

              string sFileName = ((ListViewItem)it).Text;
              string sItemCount = "";
              ListViewItem itemDropped = new ListViewItem(sFileName, 0);
              itemDropped.SubItems.Add(sItemCount);
              this.listView_BackgroundMusic_Playlist.Items.Add(itemDropped);
            }
          }

          ReNumberPos(ref this.listView_BackgroundMusic_Playlist);
        }
      }
    }
    #endregion

    #region ReNumberPos() Fix item number after items have been moved, inserted, or deleted.
    public void ReNumberPos(ref ListView listView_BackgroundMusic_Playlist)
    {
      int iCount = 1;

      foreach (ListViewItem item in listView_BackgroundMusic_Playlist.Items)
      {
        // Positions are one-based. For example, three rows get 1, 2 and 3.
        item.SubItems[1].Text = iCount.ToString();
        iCount++;
      }
    }
    #endregion

    #region listView_Playlist DragEnter and DragOver methods
    private void DragEnter_BackgroundMusic_Playlist(Object sender, DragEventArgs e)
    {
    }

    private void DragOver_BackgroundMusic_Playlist(Object sender, DragEventArgs e)
    {
      SetDragOverEffect(e);
    }
    #endregion

    #region Playlist Control ItemDrag
    private void ItemDrag_BackgroundMusic_Playlist(Object sender, ItemDragEventArgs e)
    {
      // DoDragDrop blocks until the drop finishes, so this flag stays set for the whole internal
      // drag and is cleared again below before the next drag starts.
      this.FromWithinPlaylist = true; // disable outside-drop handling in playlist dragdrop code

      //check if the CTRL key is currently down
      if (ModifierKeys.HasFlag(Keys.Control))
      {
        //drag & drop as a copy
        this.DoDragDrop(this.listView_BackgroundMusic_Playlist.SelectedItems, DragDropEffects.Copy);
      }
      else
      {
        //drag & drop as a move
        this.DoDragDrop(this.listView_BackgroundMusic_Playlist.SelectedItems, DragDropEffects.Move);
      }
      this.FromWithinPlaylist = false; // reenable outside-drop handling in playlist dragdrop code
    }
    #endregion

    #region setDragOver Effect for Playlist Control ItemDrag
    private void SetDragOverEffect(DragEventArgs e)
    {
      // allow Copy or Move drag operation when the source permits it

      if ((e.AllowedEffect & DragDropEffects.Copy) == DragDropEffects.Copy)
      {
        // Copy is preferred when the source allows both. Each drag in this form offers only one
        // effect.
        e.Effect = DragDropEffects.Copy;
      }
      else if ((e.AllowedEffect & DragDropEffects.Move) == DragDropEffects.Move)
      {
        e.Effect = DragDropEffects.Move;
      }
      else
      {
        e.Effect = DragDropEffects.None;
      }
    }
    #endregion

    #region audio files listview control Item Drag
    private void ItemDrag_BackgroundMusic_MP3_Files(Object sender, ItemDragEventArgs e)
    {
      this.listView_BackgroundMusic_Playlist.AllowDrop = true;

      this.DoDragDrop(this.listView_BackgroundMusic_MP3_WAV_Files.SelectedItems, DragDropEffects.Copy);
    }
    #endregion

    #region Button Handlers
    /* ***************************************************************************************
    * 
    *  Button Event Handlers
    *                
    ==================================================================================================*/
    private void button_OK_Click(System.Object sender, System.EventArgs e)
    {
      if (this.m_sXMLAudioPlaylistFileName == null || this.m_sXMLAudioPlaylistFileName.Trim().Length == 0)
      {
        EnterFileName frm = new EnterFileName("Background Music Playlist", "Enter Background Music Playlist File Name:");
        if (frm.ShowDialog() == DialogResult.OK)
        {
          m_sXMLAudioPlaylistFileName = frm.FileName;

          // The check ignores case, so "intro" becomes "intro.xml" and "intro.XML" is kept as it
          // is.
          if (Path.GetExtension(m_sXMLAudioPlaylistFileName).ToLower() != ".xml")
          {
            m_sXMLAudioPlaylistFileName += ".xml";
          }

          this.m_sAudioXMLFilePath = this.msProjectPath + "\\CF\\audio\\" + m_sXMLAudioPlaylistFileName;
        }
        else
        {
          return; // user cancelled do nothing
        }
      }
      
      if (m_sAudioXMLFilePath.Length > 0)
      {
        // The file is saved before the command is built, so the command only ever names a file
        // that has been written.
        SaveAudioXMLFile();
        CreateBMXMLCommand();
      }

      this.Close();
    }

    private void button_Cancel_Click(System.Object sender, System.EventArgs e)
    {
      // An empty command tells the caller there is nothing to insert.
      this.BMMusicCommand = "";
      this.Close();
    }

    #endregion

    #region playlist control - remove item
    private void removeToolStripMenuItem_Click(object sender, EventArgs e)
    {
      // -1 means no selected row has been seen yet.
      int iResultSelectedIndx = -1;
      try
      {

        //iterate through the selected items
        foreach (ListViewItem item in this.listView_BackgroundMusic_Playlist.SelectedItems)
        {
          // save the item's index so I can select the next one in playlist
          if (iResultSelectedIndx == -1)
          {
            iResultSelectedIndx = item.Index;
          }
          //remove the item from the current listview
          this.listView_BackgroundMusic_Playlist.Items.Remove(item);
        }

        ReNumberPos(ref this.listView_BackgroundMusic_Playlist);

        // now select the next item in the playlist
        if ((iResultSelectedIndx >= 0) && (this.listView_BackgroundMusic_Playlist.Items.Count > 0))
        {
          // if index is within ressult range then highlight it
          if (iResultSelectedIndx < this.listView_BackgroundMusic_Playlist.Items.Count)
          {
            // After the removal, the row that followed the first removed row now sits at its old
            // index. For example, removing indices 1 and 2 of five selects the former index 3.
            this.listView_BackgroundMusic_Playlist.Items[iResultSelectedIndx].Selected = true;
          }
          else if (iResultSelectedIndx >= this.listView_BackgroundMusic_Playlist.Items.Count)
          { // else if index is beyond result range the set it to last one
            // When the removed rows were at the end, the new last row is selected instead.
            iResultSelectedIndx = (this.listView_BackgroundMusic_Playlist.Items.Count - 1);
            this.listView_BackgroundMusic_Playlist.Items[iResultSelectedIndx].Selected = true;
          }
        }
      }
      catch (Exception ex)
      {
        Utilities.CaptureException(ex, "FormBackgroundMusic::removeToolStripMenuItem_Click()");
      }
    }
    #endregion
    #endregion

    #region Other methods

    #region GetXMLMusicPlaylist()
    // This method loads the playlist files and the volume from the playlist xml file
    private void GetXMLMusicPlaylist(string sAudioFileXMLPath)
    {
      try
      {
        // Load audio file xml into a string
        using (StreamReader sr = new StreamReader(sAudioFileXMLPath))
        {
          m_sAudioFileXML = sr.ReadToEnd();
        }

        // parse xml file to retrieve audio files
        XmlDocument doc = new XmlDocument();
        // With no resolver, DTDs and external entities named in the file are not fetched while it
        // loads.
        doc.XmlResolver = null;
        doc.LoadXml(m_sAudioFileXML);

        // load the audio file names and their positions
        this.listView_BackgroundMusic_Playlist.Items.Clear();
        // Only file elements directly under the audiofiles root are read, and document order
        // becomes the playlist order.
        XmlNodeList fileNodeList = doc.SelectNodes("/audiofiles/file");
        int iCount = 1;
        foreach (XmlNode fileNode in fileNodeList)
        {
          ListViewItem item = new ListViewItem(fileNode.InnerText, 0);
          item.SubItems.Add(iCount.ToString());
          iCount++;
          listView_BackgroundMusic_Playlist.Items.Add(item);
        }


        //  get volume
        XmlNodeList volumeNodeList = doc.SelectNodes("/audiofiles/gvolume");
        // The volume falls back to 100 when no gvolume element is present. If there are several,
        // the last one that parses wins.
        this.numericUpDown_Volume.Value = 100; // default
        foreach (XmlNode volumeNode in volumeNodeList)
        {
          string sGVolume = volumeNode.InnerText;
          int iVolume = 100; // default
          if( Int32.TryParse(sGVolume, out iVolume) == true)
          {
            // NumericUpDown throws when the value is outside its Minimum and Maximum, which are
            // left at 0 to 100 here. The exception is caught below after the file rows are already
            // loaded.
            this.numericUpDown_Volume.Value = iVolume;
          }
        }
      }
      catch (Exception ex)
      {
        Utilities.CaptureException(ex, "FormBackgroundMusic::GetXMLMusicPlaylist()");
        MessageBox.Show(ex.Message, "GetXMLMusicPlaylist()");
      }
    }
    #endregion

    #region SaveAudioXMLFile()
    private void SaveAudioXMLFile()
    {
      string s = "<audiofiles>";
      foreach (ListViewItem item in this.listView_BackgroundMusic_Playlist.Items)
      {
        string sFileName = item.Text;
        // Ampersands are escaped first; otherwise the entities added by the later replacements
        // would be escaped again, turning "<" into "&amp;lt;" instead of "&lt;".
        sFileName = sFileName.Replace("&", "&amp;");
        sFileName = sFileName.Replace("<", "&lt;");
        sFileName = sFileName.Replace(">", "&gt;");
        sFileName = sFileName.Replace("'", "&apos;");
        sFileName = sFileName.Replace("\"", "&quot;");
        s += "<file>" + sFileName + "</file>";
      }

      // add global volume
      s += "<gvolume>" + this.numericUpDown_Volume.Value.ToString() + "</gvolume>";

      s += "</audiofiles>";

      // Save audio xml file with new playlist
      using (StreamWriter sw = new StreamWriter(m_sAudioXMLFilePath, false))
      {
        sw.WriteLine(s);
      }

    }
    #endregion

    #region CreateBMXMLCommand()
    private void CreateBMXMLCommand()
    {
      // if no element in the playlist then do not create a command
      if (this.listView_BackgroundMusic_Playlist.Items.Count > 0)
      {
        // The command names only the file, not the full path. For example, it becomes "<BM>
        // intro.xml".
        this.BMMusicCommand = "<BM> " + this.m_sXMLAudioPlaylistFileName;
      }
      else
      {
        this.BMMusicCommand = "";
      }
    }
    #endregion

    #region HelpButtonClicked_BackgroundMusic()
    private void HelpButtonClicked_BackgroundMusic(object sender, CancelEventArgs e)
    {
      Utilities.ShowHelp("BackgroundMusic");
      // Cancelling keeps the form from entering its question-mark help cursor mode after the help
      // is shown.
      e.Cancel = true;
    }
    #endregion

    #endregion
  }
}
