/*
 * Keeps the main form's lists, device views and active data editing in step with files on disk and
 * with the connected unit. A polling timer (timer1) checks a master change flag, then per-category
 * flags, and reloads and re-compares only the PC lists whose flag is raised. A second timer
 * (timer2) repeatedly asks the device which page is on screen while the monitor box is checked.
 * Active data values move between the list views and the clipboard in a line format in which each
 * value is followed by a line holding one BEL character. Most menu handlers pass the form's
 * controls by ref to helper objects such as mPlaylist, mDevices, mText and mTextActiveDataMenu.
 * Where this form saves active data itself, it sets mbLocal_AD_Change so the next flagged reload
 * is skipped.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Text.RegularExpressions;
using System.IO;

namespace JalmeMex {
  public partial class MainForm : System.Windows.Forms.Form {
    #region === Background Timer ===
    /// <summary>
    /// Does nothing unless mbSomeFileChanged is set. It then blocks the UI thread for 250 ms and
    /// clears the master flag before reading the category flags. A category flag that is raised
    /// while the master flag is clear waits until the master flag is set again. Each category flag
    /// is cleared just before its own reload.
    /// </summary>
    void timer1_Tick(object sender, EventArgs e) {
      if (mbSomeFileChanged) {
        System.Threading.Thread.Sleep(250);
        mbSomeFileChanged = false;

        if (mbPagesChanged) {
          mbPagesChanged = false;
          // The same project pages fill two list views, the playlist tab's page list and the pages
          // tab's list, and both share pagesLargeImageList.
          mPages.OpenProjectPages(ref listView_PC_Playlists_Page_Files, ref pagesLargeImageList, comboBox_ProjectFolders.Text);
          mPages.OpenProjectPages(ref listView_PC_Pages_Pages_Files, ref pagesLargeImageList, comboBox_ProjectFolders.Text);

          // Each freshly loaded PC list is compared with its device list, so any marking the
          // comparison applies reflects the reloaded files.
          mDevices.ComparePCFilesWithDeviceFiles(ref listView_PC_Pages_Pages_Files, ref listView_Device_Pages_Pages, ref comboBox_ProjectFolders, ref comboBox_ChyTV_Units, "pages");
          mDevices.ComparePCFilesWithDeviceFiles(ref listView_PC_Playlists_Page_Files, ref listView_Device_Playlist_Pages, ref comboBox_ProjectFolders, ref comboBox_ChyTV_Units, "pages");
          this.listView_PC_Playlists_Page_Files.Invalidate();
          ShowLastPageSelected();
        }

        if (mbPlaylistChanged) {
          mbPlaylistChanged = false;
          mPlaylist.Refresh(ref listView_PC_Playlist_Files, comboBox_ProjectFolders.Text);
          // A playlist change re-compares the playlist tab's page list with the device playlist
          // pages, not the playlist file list it just refreshed.
          mDevices.ComparePCFilesWithDeviceFiles(ref listView_PC_Playlists_Page_Files, ref listView_Device_Playlist_Pages, ref comboBox_ProjectFolders, ref comboBox_ChyTV_Units, "pages");
          this.listView_PC_Playlist_Files.Invalidate();
        }

        if (mbADChanged) {
          mbADChanged = false;
          // mbLocal_AD_Change is set after this form saves an ADF file itself, in
          // InsertInto_PC_List or on paste. One flagged AD change is then absorbed without
          // reloading the lists, and the flag is cleared so the next external change reloads
          // normally.
          if (!mbLocal_AD_Change) {
            mActiveData.OpenProjectActiveData(ref listView_PC_ActiveData, comboBox_ProjectFolders.Text);
            mActiveData.LoadFiles(ref listView_PC_AD_Files, comboBox_ProjectFolders.Text);
            this.listView_PC_ActiveData.Invalidate();
          }
          else {
            mbLocal_AD_Change = false;
          }
        }

        if (mbAudioChanged) {
          mbAudioChanged = false;
          mAudio.OpenProjectAudioClips(ref listView_PC_AudioClip_Files, comboBox_ProjectFolders.Text);
          mDevices.ComparePCFilesWithDeviceFiles(ref listView_PC_AudioClip_Files, ref listView_Device_Audio_Pages, ref comboBox_ProjectFolders, ref comboBox_ChyTV_Units, "audio");
          this.listView_PC_AudioClip_Files.Invalidate();
        }

        if (mbFlipbooksChanged) {
          mbFlipbooksChanged = false;
          mFlipbooks.OpenProjectFlipbookFiles(ref listView_PC_Flipbook_Files, comboBox_ProjectFolders.Text);
          mDevices.ComparePCFilesWithDeviceFiles(ref listView_PC_Flipbook_Files, ref listView_Device_Flipbooks_Pages, ref comboBox_ProjectFolders, ref comboBox_ChyTV_Units, "flipbooks");
          this.listView_PC_Flipbook_Files.Invalidate();
        }

        if (mbLogosChanged) {
          mbLogosChanged = false;
          mLogos.OpenProjectLogoFiles(ref listView_PC_Logo_Files, comboBox_ProjectFolders.Text);
          mDevices.ComparePCFilesWithDeviceFiles(ref listView_PC_Logo_Files, ref listView_Device_Logos_Pages, ref comboBox_ProjectFolders, ref comboBox_ChyTV_Units, "logos");
          this.listView_PC_Logo_Files.Invalidate();
        }

        if (mbTextChanged) {
          mbTextChanged = false;
          mText.OpenProjectText(ref listView_PC_Text_Files, comboBox_ProjectFolders.Text);
          mDevices.ComparePCFilesWithDeviceFiles(ref listView_PC_Text_Files, ref listView_Device_Text_Pages, ref comboBox_ProjectFolders, ref comboBox_ChyTV_Units, "text");
          this.listView_PC_Text_Files.Invalidate();
          // After the reload, the file named in msTextFileBeingEdited is reopened in the editor
          // and scrolled into view. FindItemWithText matches items whose text starts with the
          // name, so the first such item is the one made visible.
          mText.StartEdit_PC_TextFile(msTextFileBeingEdited, ref listView_PC_Text_Files, ref textBox_PC_Text, ref listView_PC_Logo_Files, ref mSettings);
          string sFilenameOnly = Path.GetFileName(msTextFileBeingEdited);

          ListViewItem item = listView_PC_Text_Files.FindItemWithText(sFilenameOnly);
          if (item != null) {
            listView_PC_Text_Files.EnsureVisible(item.Index);
          }
        }

        if (mbVClipsChanged) {
          mbVClipsChanged = false;
          mVClips.OpenProjectVideoClips(ref listView_PC_VideoClip_Files, comboBox_ProjectFolders.Text);
          mDevices.ComparePCFilesWithDeviceFiles(ref listView_PC_VideoClip_Files, ref listView_Device_VideoClips_Pages, ref comboBox_ProjectFolders, ref comboBox_ChyTV_Units, "vclips");
          this.listView_PC_VideoClip_Files.Invalidate();
        }

        if (mbProjectsTxtChanged) {
          mbProjectsTxtChanged = false;
          // A change to the projects list reloads the project folder combo using the current
          // settings.
          mProjectFolders.LoadProjectFolders(ref comboBox_ProjectFolders, mSettings);
        }
      }
    }
    #endregion

    #region === Form Events ===
    void SaveQuaveZaToolsScreenSettings() {
      mSettings.SaveChyTVToolsGUISettings(this);
    }

    void GetQuaveZaToolsScreenSettings() {
      mSettings.GetChyTVToolsGUISettings(this);
    }

    /// <summary>
    /// Stops timer2 and unchecks the monitor box before saving, so its CheckedChanged handler also
    /// resets the on-screen page label while the form closes.
    /// </summary>
    void FormClosing_Main(object sender, System.Windows.Forms.FormClosingEventArgs e) {
      timer2.Enabled = false;
      checkBox_MonitorPage.Checked = false;
      SaveQuaveZaToolsScreenSettings();
    }

    /// <summary>
    /// InternalChange lets code change the box without triggering a playlist update. An empty box
    /// hands date control back to the pickers and reapplies start then end. Any other text disables
    /// the pickers, reapplies end then start, and drops every character outside "MTWHFSU". The
    /// filter is case-sensitive, so lowercase letters are removed.
    /// </summary>
    void TextChanged_MTWHFSU(object sender, System.EventArgs e) {
      if (InternalChange) return;

      if (textBox_MTWHFSU.Text.Trim().Length == 0) {
        dateTimePicker_StartDate.Enabled = true;
        dateTimePicker_EndDate.Enabled = true;
        mPlaylist.dateTimePicker_StartDate_ValueChanged(ref listView_Playlist, ref dateTimePicker_StartDate);
        mPlaylist.dateTimePicker_EndDate_ValueChanged(ref listView_Playlist, ref dateTimePicker_EndDate);
        return;
      }

      // Assigning Text moves the caret, so its position is kept here and restored after filtering.
      // For example, "MxT" with the caret at 2 becomes "MT" and the caret is put back at 2.
      int sP = textBox_MTWHFSU.SelectionStart;

      dateTimePicker_StartDate.Enabled = false;
      dateTimePicker_EndDate.Enabled = false;
      mPlaylist.dateTimePicker_EndDate_ValueChanged(ref listView_Playlist, ref dateTimePicker_EndDate);
      mPlaylist.dateTimePicker_StartDate_ValueChanged(ref listView_Playlist, ref dateTimePicker_StartDate);

      textBox_MTWHFSU.Text = Regex.Replace(textBox_MTWHFSU.Text, @"[^MTWHFSU]", "");

      if (textBox_MTWHFSU.Text.Length > 0) {
        mPlaylist.TextChanged_MTWHFSU(ref listView_Playlist, ref textBox_MTWHFSU);
        textBox_MTWHFSU.SelectionStart = sP;
      }
    }

    /// <summary>
    /// Each click shrinks the playlists split container by one pixel in both width and height.
    /// </summary>
    void button1_Click(object sender, System.EventArgs e) {
      splitContainer_Playlists.Width--;
      splitContainer_Playlists.Height--;
    }

    /// <summary>
    /// GUI settings are loaded once the form is first shown, through the same call that
    /// GetQuaveZaToolsScreenSettings wraps.
    /// </summary>
    void Form_Shown(object sender, EventArgs e) {
      mSettings.GetChyTVToolsGUISettings(this);
    }

    void DoubleClick_PC_VideoClip_Files(object sender, EventArgs e) {
      mVClips.listView1_VideoClips_DoubleClick_PC_VideoClip_Files(sender, e, ref listView_PC_VideoClip_Files, ref axWindowsMediaPlayer1_VideoClips);
    }

    /// <summary>
    /// Clears the device project named in the current device project combo, reruns that combo's
    /// selection handling, and raises mbReLoadAD before repopulating the device data area. The wait
    /// cursor is set only for the duration of these calls.
    /// </summary>
    void clearQuaveZaCardToolStripMenuItem_Click(object sender, EventArgs e) {
      Cursor.Current = Cursors.WaitCursor;
      mDevices.ClearBridarixTVProject(sender, e, comboBox_CurrentDeviceProject.Text);
      mDevices.comboBox_CurrentProject_SelectedIndexChanged(sender, e, ref comboBox_CurrentDeviceProject);
      mbReLoadAD = true;
      PopulateDeviceDataArea(false);
      Cursor.Current = Cursors.Default;
    }
    #endregion

    #region === Event Subs ===
    /// <summary>
    /// Disabling the timer on entry keeps a slow device query from overlapping the next tick.
    /// Polling resumes only when the query succeeds. On failure the monitor box is unchecked, and
    /// its handler stops the timer and shows "...".
    /// </summary>
    void timer2_Tick(object sender, EventArgs e) {
      timer2.Enabled = false;
      string CurrentDisplayPage = "";
      if (mDevices.GetCurrentDisplayingPage(ref CurrentDisplayPage)) {
        label_CurrentPageOnScreen.Text = CurrentDisplayPage;
        timer2.Enabled = true;
      }
      else {
        checkBox_MonitorPage.Checked = false;
      }
    }

    /// <summary>
    /// Checking the box queries the device once at once and starts polling. The label is set even
    /// if that first query fails, because its result is not checked here. Unchecking stops polling
    /// and shows "...".
    /// </summary>
    void checkBox_MonitorPage_CheckedChanged(object sender, EventArgs e) {
      if (checkBox_MonitorPage.Checked) {
        string CurrentDisplayPage = "";
        mDevices.GetCurrentDisplayingPage(ref CurrentDisplayPage);
        label_CurrentPageOnScreen.Text = CurrentDisplayPage;
        timer2.Enabled = true;
      }
      else {
        timer2.Enabled = false;
        label_CurrentPageOnScreen.Text = "...";
      }

    }

    /// <summary>
    /// Acts only while the PC active data list has focus and a row is selected. The first column
    /// holds the 1-based AD number, which doubles as the row index plus one, so AD 5 writes into
    /// Items[4]. The row text is replaced by the text box, the ADF file is saved, and the
    /// local-change flag is set.
    /// </summary>
    void InsertInto_PC_List() {
      if (listView_PC_ActiveData.Focused) {
        int iAD = 0;
        if (listView_PC_ActiveData.SelectedItems.Count >= 1) {
          int.TryParse(listView_PC_ActiveData.SelectedItems[0].Text, out iAD);
          listView_PC_ActiveData.Items[iAD - 1].SubItems[1].Text = textBox_ActiveData.Text;
          mActiveData.SaveADFFile(iAD, ref listView_PC_ActiveData);
          mbLocal_AD_Change = true;
        }
      }
    }

    /// <summary>
    /// Passes null sender and args to the device helper, which writes the device text box into the
    /// selected row of the device active data list.
    /// </summary>
    void InsertInto_Device_AD_List() {
      mDevices.Leave_TextBox_Device_ActiveData(null, null, ref listView_Device_ActiveData, ref textBox_Device_ActiveData);
    }

    /// <summary>
    /// iItemSelected is zero-based, so 1 is added to get the AD number. The value is cleared
    /// through the menu helper, written back and saved, and undo is enabled.
    /// </summary>
    void toolStripMenuItem_PC_ActiveData_Clear_Text_Click(object sender, EventArgs e) {
      int iADNumber = mActiveData.iItemSelected + 1;
      mTextActiveDataMenu.toolStripMenuItem_ActiveData_Text_Clear_Text_Click(sender, e, ref textBox_ActiveData, iADNumber, ref listView_PC_ActiveData);
      InsertInto_PC_List(iADNumber);
      toolStripMenuItem_PC_ActiveData_Clear_Text_Undo.Enabled = true;
    }

    /// <summary>
    /// The number comes from the device list's zero-based selected index. The device text box is
    /// focused before clearing, and the cleared text is then pushed into the device list.
    /// </summary>
    void contextMenuStrip_Devices_ActiveData_Text_Clear_Text_Click(object sender, EventArgs e) {
      int iADNumber = Get_Current_Device_AD_List_Item_Number();
      textBox_Device_ActiveData.Focus();
      mTextActiveDataMenu.toolStripMenuItem_ActiveData_Text_Clear_Text_Click(sender, e, ref textBox_Device_ActiveData, iADNumber, ref listView_PC_ActiveData);
      InsertInto_Device_AD_List();
    }

    /// <summary>
    /// Undo runs only for the AD number that was cleared, or when the helper's undo number is -1.
    /// Undo is then disabled, so it restores only once.
    /// </summary>
    void toolStripMenuItem_PC_ActiveData_Clear_Text_Undo_Click(object sender, EventArgs e) {
      int iADNumber = mActiveData.iItemSelected + 1;
      if ((iADNumber == mTextActiveDataMenu.iUndoTextADNumber) || (mTextActiveDataMenu.iUndoTextADNumber == -1)) {
        mTextActiveDataMenu.toolStripMenuItem_ActiveData_Text_Clear_Text_Undo_Click(sender, e, ref textBox_ActiveData, iADNumber, ref listView_PC_ActiveData);
        InsertInto_PC_List(iADNumber);
        toolStripMenuItem_PC_ActiveData_Clear_Text_Undo.Enabled = false;
      }
    }

    /// <summary>
    /// Returns 0 when the list is not focused, nothing is selected, or the first column is not a
    /// number. Otherwise it returns the parsed 1-based AD number.
    /// </summary>
    int Get_Current_PC_AD_List_Item_Number() {
      int iAPADNumberSelected = 0;
      if (listView_PC_ActiveData.Focused) {
        if (listView_PC_ActiveData.SelectedItems.Count >= 1) {
          int.TryParse(listView_PC_ActiveData.SelectedItems[0].Text, out iAPADNumberSelected);
        }
      }
      return iAPADNumberSelected;
    }

    /// <summary>
    /// Returns the zero-based row index of mDevices.ItemSelected. It also returns 0 when mDevices
    /// or its selection is null, so "no selection" and "first row" give the same result.
    /// </summary>
    int Get_Current_Device_AD_List_Item_Number() {
      int iADStarting = 0;
      if (mDevices != null && mDevices.ItemSelected != null) {
        iADStarting = mDevices.ItemSelected.Index;
      }
      return iADStarting;
    }

    /// <summary>
    /// The device undo entry is enabled only when the current device row index equals the number
    /// stored by the last device clear.
    /// </summary>
    void contextMenuStrip1_Opening(object sender, CancelEventArgs e) {
      if (Get_Current_Device_AD_List_Item_Number() == mTextActiveDataMenu.iUndoTextADNumber) {
        contextMenuStrip_Devices_ActiveData_Text_Clear_Text_Undo.Enabled = true;
      }
      else {
        contextMenuStrip_Devices_ActiveData_Text_Clear_Text_Undo.Enabled = false;
      }
    }

    /// <summary>
    /// Numbers of 0 or less are ignored. For any other number, the row at iADNumber - 1 takes the
    /// PC text box's text, the ADF file is saved, and the local-change flag is set.
    /// </summary>
    void InsertInto_PC_List(int iADNumber) {
      if (iADNumber > 0) {
        listView_PC_ActiveData.Items[iADNumber - 1].SubItems[1].Text = textBox_ActiveData.Text;
        mActiveData.SaveADFFile(iADNumber, ref listView_PC_ActiveData);
        mbLocal_AD_Change = true;
      }
    }

    /// <summary>
    /// Writes the PC text box text into the device row at iADNumber - 1, then lets the device
    /// helper push the device text box as on leaving it.
    /// </summary>
    void InsertInto_Device_AD_List(int iADNumber) {
      if (iADNumber > 0) {
        listView_Device_ActiveData.Items[iADNumber - 1].SubItems[1].Text = textBox_ActiveData.Text;
        mDevices.Leave_TextBox_Device_ActiveData(null, null, ref listView_Device_ActiveData, ref textBox_Device_ActiveData);
      }
    }

    void contextMenuStrip_Devices_ActiveData_Text_Clear_Text_Undo_Click(object sender, EventArgs e) {
      int iADNumber = Get_Current_Device_AD_List_Item_Number();
      textBox_Device_ActiveData.Focus();
      mTextActiveDataMenu.toolStripMenuItem_ActiveData_Text_Clear_Text_Undo_Click(sender, e, ref textBox_Device_ActiveData, iADNumber, ref listView_PC_ActiveData);
      InsertInto_Device_AD_List();
    }

    /// <summary>
    /// The finally block restores the cursor whether the copy succeeds or throws. After the copy,
    /// the playlist list view is reopened from the current project folder, and any exception is
    /// passed to Utilities.CaptureException.
    /// </summary>
    void copyPlaylistToPCToolStripMenuItem_Click(object sender, EventArgs e) {
      try {
        this.Cursor = System.Windows.Forms.Cursors.WaitCursor;
        mDevices.copyPlaylistToPCToolStripMenuItem_Click(sender, e, ref comboBox_ProjectFolders);
        string sProjectName = comboBox_ProjectFolders.Text;
        mPlaylist.OpenProjectPlaylist(ref listView_Playlist, sProjectName);
      }
      catch (Exception ex) {
        Utilities.CaptureException(ex, "Main::copyPlaylistToPCToolStripMenuItem_Click()");
      }
      finally {
        this.Cursor = System.Windows.Forms.Cursors.Default;
      }
    }

    /// <summary>
    /// The playlist is copied to the device, the device is restarted through its restart button
    /// handler, and the device playlist view is repopulated.
    /// </summary>
    void copyPlaylistToQuaveZaToolStripMenuItem_Click(object sender, EventArgs e) {
      mDevices.copyPlaylistToBridarixTVToolStripMenuItem_Click(sender, e, ref comboBox_ProjectFolders);
      mDevices.button_Devices_Restart_Click(null, null);
      PopulateDevice_Playlist();
    }

    /// <summary>
    /// If the trigger status can be read and is not null, Pause turns gold when the text contains
    /// "Playlist=pause" and Play turns gold otherwise. If the status cannot be read, both buttons
    /// keep their colours. Stop is always reset to gray here. Full Video turns gold only when the
    /// device reports "&lt;FULL VIDEO&gt;" as the current page.
    /// </summary>
    public void SetFilePlaylistFileTriggerStatus() {
      string playListFileTrigger = "";
      if (mDevices.GetPlayListFileTriggerStatus(ref playListFileTrigger)) {
        if (playListFileTrigger != null) {
          if (playListFileTrigger.IndexOf("Playlist=pause") > -1) {
            button_Device_Pause.BackColor = Color.Gold;
            button_Device_Play.BackColor = Color.Gainsboro;
          }
          else {
            button_Device_Pause.BackColor = Color.Gainsboro;
            button_Device_Play.BackColor = Color.Gold;
          }
        }
      }

      string CurrentDisplayPage = "";
      mDevices.GetCurrentDisplayingPage(ref CurrentDisplayPage);

      button_Devices_FullVideo.BackColor = System.Drawing.Color.Gainsboro;
      button_Device_Stop.BackColor = System.Drawing.Color.Gainsboro;
      if (CurrentDisplayPage == "<FULL VIDEO>") {
        button_Devices_FullVideo.BackColor = System.Drawing.Color.Gold;
      }
    }

    /// <summary>
    /// The background music dialog is modal. A playlist line is inserted or replaced only when the
    /// dialog leaves a non-empty BMMusicCommand.
    /// </summary>
    void addEditBackgroundMusicToolStripMenuItem_Click(object sender, EventArgs e) {
      FormBackgroundMusic formBM = new FormBackgroundMusic(ref listView_PC_AudioClip_Files, comboBox_ProjectFolders.Text, ref listView_Playlist);
      formBM.ShowDialog();
      if (formBM.BMMusicCommand.Length > 0) {
        mPlaylist.InsertReplaceItem(ref listView_Playlist, formBM.BMMusicCommand);
      }
    }

    void comboBox_AD_Start_SelectedIndexChanged(object sender, EventArgs e) {
      PopulateDevice_ActiveData();
    }

    /// <summary>
    /// Key value 13 is Enter, so typing a start number and pressing Enter repopulates the device
    /// list just as choosing from the combo does.
    /// </summary>
    void comboBox_AD_Start_KeyDown(object sender, KeyEventArgs e) {
      if (e.KeyValue == 13) {
        PopulateDevice_ActiveData();
      }
    }

    void toolStripMenuItem_PlayList_Pages_Convert_Click(object sender, EventArgs e) {
      // Pages > Add asks for the files and turns each picture into a page through the drop's worker.
      toolStripMenuItem_Playlist_Pages_Add_Click(sender, e);
    }

    void instantQuaveZaPageCreateToolStripMenuItem_Click(object sender, EventArgs e) {
      MessageBox.Show("To Instantly Create a QuaveZa Page simply \n Drag and Drop a Graphic File or a Video File from Windows Explorer to Here.");
    }

    void PlaylistJumpPointToolStripMenuItem_Click(object sender, EventArgs e) {
      mPlaylist.PlaylistJumpPointToolStripMenuItem_Click(sender, e, ref listView_Playlist);
    }

    void PlaylistStepToolStripMenuItem_Click(object sender, EventArgs e) {
      mPlaylist.PlaylistStepToolStripMenuItem_Click(sender, e, ref listView_Playlist);
    }

    void EmptyLineToolStripMenuItem_Click(object sender, EventArgs e) {
      mPlaylist.EmptyLineToolStripMenuItem_Click(sender, e, ref listView_Playlist);
    }

    /// <summary>
    /// Ctrl+C and Ctrl+V are handled on key release, and only for the PC active data list.
    /// </summary>
    void listView_PC_ActiveData_KeyUp(object sender, KeyEventArgs e) {
      if (sender != listView_PC_ActiveData)
        return;

      if ((e.Control) && (e.KeyCode == Keys.C)) {
        CopySelectedValuesToClipboard();
      }
      else if ((e.Control) && (e.KeyCode == Keys.V)) {
        PasteClipboardValuesToAD();
      }
    }

    /// <summary>
    /// Copies selected data values to the clipboard. Each value is cut at its first NUL and
    /// followed by a line holding a single BEL character ('\a'), which marks where one item ends on
    /// paste. An empty value, or one that starts with NUL, is copied as a single space so the item
    /// count is kept. Lines end in "\r\n", which the paste strips, under Mono too (not AppendLine).
    /// </summary>
    void CopySelectedValuesToClipboard() {
      // When the active data text box has focus, only its selected text is copied, with a trailing
      // BEL and no line break, and the list selection is ignored.
      System.Text.StringBuilder copy_buffer = new System.Text.StringBuilder();
      if (textBox_ActiveData.Focused) {
        Clipboard.SetText(textBox_ActiveData.SelectedText + '\a');
      }
      else {
        foreach (ListViewItem item in listView_PC_ActiveData.SelectedItems) {
          string stringADText = item.SubItems[1].Text;
          if (stringADText.Length > 0) {
            if (stringADText.Contains('\x0')) {
              int iNullLocation = stringADText.IndexOf('\x0');
              if (iNullLocation > 0) {
                stringADText = stringADText.Substring(0, iNullLocation);
              }
              else {
                stringADText = " ";
              }
            }
            // For example, the values "ABC", "" and "X\0Y" copy as "ABC\r\n\a\r\n \r\n\a\r\n"
            // followed by "X\r\n\a\r\n".
            copy_buffer.Append(stringADText).Append("\r\n");
            copy_buffer.Append(new string('\a', 1)).Append("\r\n");
          }
          else {
            copy_buffer.Append(" \r\n");
            copy_buffer.Append(new string('\a', 1)).Append("\r\n");
          }
        }
        // With no rows selected the buffer stays empty and the clipboard is left unchanged.
        if (copy_buffer.Length > 0) {
          Clipboard.SetText(copy_buffer.ToString());
        }
      }
    }

    void PasteClipboardValuesToAD() {
      // The paste helper writes into the PC list and saves through mActiveData. The flag set next
      // keeps the resulting file change from reloading the lists on the next timer tick.
      mTextActiveDataMenu.PasteClipboardValuesToAD(ref listView_PC_ActiveData, ref mActiveData, ref textBox_ActiveData);
      mbLocal_AD_Change = true;
    }

    void toolStripMenuItem_PC_ActiveData_Copy_Click(object sender, EventArgs e) {
      CopySelectedValuesToClipboard();
    }

    void toolStripMenuItem_PC_ActiveData_Paste_Click(object sender, EventArgs e) {
      PasteClipboardValuesToAD();
    }

    /// <summary>
    /// With a selected text file, the crawl logo editor opens on it and the caret moves to the end
    /// of the text. Otherwise the name in label_Text_Tab is used, and it must end in ".txt"
    /// exactly; the comparison is case-sensitive, so ".TXT" is rejected.
    /// </summary>
    void editCrawlLogoFileToolStripMenuItem_Click(object sender, EventArgs e) {
      if (listView_PC_Text_Files.SelectedItems.Count >= 1) {
        mText.Edit_Crawl_Logo_File(msTextFileBeingEdited, ref listView_PC_Text_Files, ref textBox_PC_Text, ref listView_PC_Logo_Files);
        textBox_PC_Text.SelectionStart = textBox_PC_Text.TextLength;
        return;
      }
      else if ((label_Text_Tab == null) || (label_Text_Tab.Text.Trim().Length == 0)) {
        MessageBox.Show("Please Select a CSV (comma separated values) File on the Left Panel.");
        return;
      }
      else if (Path.GetExtension(label_Text_Tab.Text.Trim()) != ".txt") {
        MessageBox.Show("This File is NOT a TXT File!");
        return;
      }
      else {
        ListViewItem item = listView_PC_Text_Files.FindItemWithText(label_Text_Tab.Text.Trim());
        if (item != null) {
          item.Selected = true;
          mText.Edit_Crawl_Logo_File(msTextFileBeingEdited, ref listView_PC_Text_Files, ref textBox_PC_Text, ref listView_PC_Logo_Files);
          // The file watcher is switched off while the selection handler reloads the text, so file
          // activity during that reload raises no watcher events. It is switched back on
          // afterwards.
          mWatcher_Text.EnableRaisingEvents = false;
          listView_Text1_SelectedIndexChanged(sender, e);
          mWatcher_Text.EnableRaisingEvents = true;
        }
      }

    }

    /// <summary>
    /// Both branches require a ".csv" extension, compared case-sensitively, and open the CSV editor
    /// modally. The text watcher is switched off until the selection handler has reloaded the
    /// edited file.
    /// </summary>
    void editCSVMenuFileToolStripMenuItem_Click(object sender, EventArgs e) {
      if (listView_PC_Text_Files.SelectedItems.Count >= 1) {
        if (Path.GetExtension(listView_PC_Text_Files.SelectedItems[0].Text) != ".csv") {
          MessageBox.Show("This File is NOT a CSV (comma separated values) File!");
          return;
        }
        Form_CSVFileNewEdit formCSVEdit = new Form_CSVFileNewEdit(ref listView_PC_Text_Files, comboBox_ProjectFolders.Text, listView_PC_Text_Files.SelectedItems[0].Text, false, ref mSettings, ref mDevices);
        mWatcher_Text.EnableRaisingEvents = false;
        formCSVEdit.ShowDialog();
        listView_Text1_SelectedIndexChanged(sender, e);
        mWatcher_Text.EnableRaisingEvents = true;
      }
      else if ((label_Text_Tab == null) || (label_Text_Tab.Text.Trim().Length == 0)) {
        MessageBox.Show("Please Select a CSV (comma separated values) File on the Left Panel.");
      }
      else if (Path.GetExtension(label_Text_Tab.Text.Trim()) != ".csv") {
        MessageBox.Show("This File is NOT a CSV (comma separated values) File!");
      }
      else {
        ListViewItem item = listView_PC_Text_Files.FindItemWithText(label_Text_Tab.Text.Trim());
        if (item != null) {
          item.Selected = true;
          // This branch selects the item found by name first, so that SelectedItems[0] refers to
          // it when the editor is built.
          Form_CSVFileNewEdit formCSVEdit = new Form_CSVFileNewEdit(ref listView_PC_Text_Files, comboBox_ProjectFolders.Text, listView_PC_Text_Files.SelectedItems[0].Text, false, ref mSettings, ref mDevices);
          mWatcher_Text.EnableRaisingEvents = false;
          formCSVEdit.ShowDialog();
          listView_Text1_SelectedIndexChanged(sender, e);
          mWatcher_Text.EnableRaisingEvents = true;
        }
      }
    }

    void menuCSVFileToolStripMenuItem_Click(object sender, EventArgs e) {
      // "<new>" is passed in place of a file name to open the CSV editor on a new file. The
      // watcher stays on and the text list is not reloaded afterwards.
      Form_CSVFileNewEdit formCSVEdit = new Form_CSVFileNewEdit(ref listView_PC_Text_Files, comboBox_ProjectFolders.Text, "<new>", false, ref mSettings, ref mDevices);
      formCSVEdit.ShowDialog();
    }

    void Leave_textBox_Device_Text(object sender, EventArgs e) {
      mDevices.Leave_textBox_Device_Text(sender, e, ref listView_Device_Text_Pages, ref textBox_Device_Text);
    }

    void contextMenuStrip_Device_Text_Files_Insert_Newline_Click(object sender, EventArgs e) {
      mDevices.toolStripMenuItem_For_Text_Files_InsertNewline_Click(sender, e, ref textBox_Device_Text);
    }

    void contextMenuStrip_Device_Text_Files_Insert_TAB_Click(object sender, EventArgs e) {
      mDevices.toolStripMenuItem_For_Text_Files_InsertTab_Click(sender, e, ref textBox_Device_Text);
    }

    void contextMenuStrip_Device_Text_Files_Insert_Default_Color_Click(object sender, EventArgs e) {
      mDevices.toolStripMenuItem_For_Text_Files_InsertDefaultColor_Click(sender, e, ref textBox_Device_Text);
    }

    void contextMenuStrip_Device_Text_Files_InsertNumericFormatting_Click(object sender, EventArgs e) {
      mDevices.toolStripMenuItem_For_Text_Files_InsertNumericFormatting_Click(sender, e, ref textBox_Device_Text);
    }

    void contextMenuStrip_Device_Text_Files_Insert_New_Color_Click(object sender, EventArgs e) {
      mDevices.toolStripMenuItem_For_Text_Files_InsertNewColor_Click(sender, e, ref textBox_Device_Text);
    }

    void contextMenuStrip_Device_Text_Files_InsertPageBreak_Click(object sender, EventArgs e) {
      mDevices.toolStripMenuItem_For_Text_Files_InsertPageBreak_Click(sender, e, ref textBox_Device_Text);
    }

    /// <summary>
    /// After the CSV edit, the device text view is refreshed from its selection and the PC text
    /// files are compared with the device again.
    /// </summary>
    void contextMenuStrip_Device_Text_Files_EditCSVFile_Click(object sender, EventArgs e) {
      if (listView_Device_Text_Pages.SelectedItems.Count > 0) {
        mDevices.EditMenuCSVFile(ref listView_Device_Text_Pages, comboBox_ProjectFolders.Text, listView_Device_Text_Pages.SelectedItems[0].Text, ref mSettings, ref mDevices);
        mDevices.listView_Device_Text_Pages_SelectedIndexChanged(sender, e, ref listView_Device_Text_Pages, ref textBox_Device_Text, ref listView_Device_Logos_Pages);
        mDevices.ComparePCFilesWithDeviceFiles(ref listView_PC_Text_Files, ref listView_Device_Text_Pages, ref comboBox_ProjectFolders, ref comboBox_ChyTV_Units, "text");
      }
      else {
        MessageBox.Show("Please Select a CSV (comma separated values) File on the Left Panel.");
      }
    }

    void DoubleClick_panel_Preview(object sender, EventArgs e) {
      StartEditor("Edit");
    }

    void ResizeEnd_Main(object sender, EventArgs e) {
      // The preview is re-rendered only while the selected project tab's caption is exactly
      // "Pages"; on other tabs resizing does not render.
      if (((TabControl)customTabControl_ProjectTabs).SelectedTab.Text == "Pages") {
        mPreview.Render(ref panel_Preview, ref panel_Preview_Base, ref treeView_Layout, this);
      }
    }

    void MaximumSizeChanged_Main(object sender, EventArgs e) {
      if (((TabControl)customTabControl_ProjectTabs).SelectedTab.Text == "Pages") {
        mPreview.Render(ref panel_Preview, ref panel_Preview_Base, ref treeView_Layout, this);
      }
    }

    void MinimumSizeChanged_Main(object sender, EventArgs e) {
      if (((TabControl)customTabControl_ProjectTabs).SelectedTab.Text == "Pages") {
        mPreview.Render(ref panel_Preview, ref panel_Preview_Base, ref treeView_Layout, this);
      }
    }

    #endregion

    #region === Menus ===
    /*****
     * Help Section 
    *****/
    private void quaveZaHelpToolStripMenuItem_Click(object sender, EventArgs e) {
      // The help address is opened through the shell. If that throws for any reason, the same
      // address is passed to iexplore.exe, and a failure there is not caught.
      ProcessStartInfo sI = new ProcessStartInfo(Settings.HelpURL);
      try {
        System.Diagnostics.Process.Start(sI);
      }
      catch {
        System.Diagnostics.Process.Start("iexplore.exe", sI.FileName);
      }
    }
    private void aboutChyTVToolsToolStripMenuItem_Click(object sender, EventArgs e) {
      FormAbout frmAbout = new FormAbout();
      frmAbout.ShowDialog();
    }
    /*****
     *  Website 
     *****/
    private void quaveZaWebsiteToolStripMenuItem_Click(object sender, EventArgs e) {
      // The website link uses the same shell-first, iexplore.exe fallback as help.
      ProcessStartInfo sI = new ProcessStartInfo(Settings.WebsiteURL);
      try {
        System.Diagnostics.Process.Start(sI);
      }
      catch {
        System.Diagnostics.Process.Start("iexplore.exe", sI.FileName);
      }
    }

    private void toolStripMenuItem_Devices_ActiveData_ListView_Copy_Click(object sender, EventArgs e) {
      CopySelectedValuesToClipboard_ADList_Devices();
    }

    private void toolStripMenuItem_Devices_ActiveData_ListView_Paste_Click(object sender, EventArgs e) {
      PasteClipboardValuesToAD_ADList_Devices();
    }

    /// <summary>
    /// Builds the same clipboard format as the PC copy, one value then a BEL line per selected row,
    /// with NUL truncation and a space for empty values. It has no text box branch and leaves the
    /// clipboard unchanged when nothing is selected.
    /// </summary>
    void CopySelectedValuesToClipboard_ADList_Devices() {
      var copy_buffer = new System.Text.StringBuilder();
      foreach (ListViewItem item in listView_Device_ActiveData.SelectedItems) {
        string stringADText = item.SubItems[1].Text;
        if (stringADText.Length > 0) {
          if (stringADText.Contains('\x0')) {
            int iNullLocation = stringADText.IndexOf('\x0');
            if (iNullLocation > 0) {
              stringADText = stringADText.Substring(0, iNullLocation);
            }
            else {
              stringADText = " ";
            }
          }
          copy_buffer.Append(stringADText).Append("\r\n");
          copy_buffer.Append(new string('\a', 1)).Append("\r\n");
        }
        else {
          copy_buffer.Append(" \r\n");
          copy_buffer.Append(new string('\a', 1)).Append("\r\n");
        }
      }
      if (copy_buffer.Length > 0) {
        Clipboard.SetText(copy_buffer.ToString());
      }
    }

    void PasteClipboardValuesToAD_ADList_Devices() {
      // Nothing is pasted unless a device row is selected and can be positioned, so the paste
      // always starts at the selected AD number.
      if (PositionDeviceADListAtSelectedItem()) {
        mTextActiveDataMenu.PasteClipboardValuesToAD_Device(ref listView_Device_ActiveData, ref mActiveData, ref textBox_Device_ActiveData, ref comboBox_AD_Start, ref mDevices);
        mbLocal_AD_Change = true;
      }
    }

    void listView_Devices_KeyUp(object sender, KeyEventArgs e) {
      if (sender != listView_Device_ActiveData)
        return;

      if ((e.Control) && (e.KeyCode == Keys.C)) {
        CopySelectedValuesToClipboard_ADList_Devices();
      }
      else if ((e.Control) && (e.KeyCode == Keys.V)) {
        PasteClipboardValuesToAD_ADList_Devices();
      }
    }

    /// <summary>
    /// Sets the start combo to the selected row's AD number and repopulates, so that number becomes
    /// the first row, then selects row 0 and focuses the list. It returns false when nothing is
    /// selected or the row's number text is empty.
    /// </summary>
    bool PositionDeviceADListAtSelectedItem() {
      bool bItemPositioned = false;
      if (listView_Device_ActiveData.SelectedItems.Count > 0) {
        ListViewItem item = listView_Device_ActiveData.SelectedItems[0];
        if (item.Text.Length > 0) {
          int iSelectedItem = 0;
          int.TryParse(item.Text, out iSelectedItem);
          comboBox_AD_Start.Text = item.Text;
          PopulateDevice_ActiveData();
          listView_Device_ActiveData.Items[0].Selected = true;
          listView_Device_ActiveData.Select();

          bItemPositioned = true;
        }
      }
      return bItemPositioned;
    }

    private void toolStripMenuItem_Devices_ActiveData_ListView_Undo_Click(object sender, EventArgs e) {
      // The undo number comes from the PC list's zero-based selection plus one. The stored start
      // value is put back in the combo and the list is repopulated before the helper undoes the
      // change, so the restored values land on the rows they came from.
      int iADNumber = mActiveData.iItemSelected + 1;
      if ((iADNumber == mTextActiveDataMenu.iUndoDeviceTextADNumber) || (mTextActiveDataMenu.iUndoDeviceTextADNumber == -1)) {
        if (mTextActiveDataMenu.UndoDeviceStartingADValueFromComboBox.Length > 0) {
          comboBox_AD_Start.Text = mTextActiveDataMenu.UndoDeviceStartingADValueFromComboBox;
          PopulateDevice_ActiveData();
          mTextActiveDataMenu.toolStripMenuItem_Devices_ActiveData_ListView_Undo_Click(sender, e, ref textBox_Device_ActiveData, iADNumber, ref listView_Device_ActiveData, ref mDevices, ref comboBox_AD_Start);
          toolStripMenuItem_Devices_ActiveData_ListView_Undo.Enabled = false;
        }
      }
    }

    private void contextMenuStrip_Devices_ActiveData_ListView_opening(object sender, System.ComponentModel.CancelEventArgs e) {
      // Undo is offered under the same number-or-minus-one rule the undo handler checks, and Paste
      // is enabled only while the clipboard holds text.
      if ((mActiveData.iItemSelected + 1 == mTextActiveDataMenu.iUndoDeviceTextADNumber) || 
          (mTextActiveDataMenu.iUndoDeviceTextADNumber == -1)) {
        toolStripMenuItem_Devices_ActiveData_ListView_Undo.Enabled = true;
      }
      else
      {
        toolStripMenuItem_Devices_ActiveData_ListView_Undo.Enabled = false;
      }

      if (Clipboard.ContainsText()) {
        toolStripMenuItem_Devices_ActiveData_ListView_Paste.Enabled = true;
      }
      else
      {
        toolStripMenuItem_Devices_ActiveData_ListView_Paste.Enabled = false;
      }
    }

    private void RS232ToolStripMenuItem_Click(object sender, EventArgs e) {
      mPlaylist.RS232ToolStripMenuItem_Click(sender, e, ref listView_Playlist);
    }
    #endregion
  }
}
