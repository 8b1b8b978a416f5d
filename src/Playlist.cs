/*
 * Keeps a project's playlist, shown in a WinForms ListView, in step with the playlist.txt file
 * under the project's CF\playlist folder. GetPlaylist fills the view through
 * Utilities.AddPlaylistLineToGrid and records the file path. Nearly every edit handler (menu
 * items, dialogs, drag-drop and the effect, date and time controls) then changes rows, calls
 * ReNumberPos to rewrite the position column, and calls SavePlaylist to rewrite the whole file
 * from the rows. Each row is a fixed set of subitem columns, read through the Utilities.PL_*
 * indexes. Errors are caught in each method and logged through Utilities.CaptureException, and
 * some are also shown in a message box.
 */
using System;
using System.IO;
using System.Windows.Forms;
using System.Drawing;

namespace JalmeMex
{
    /// <summary>
    /// Holds no playlist rows of its own. The ListView passed by ref to each method is the working
    /// copy, and the file on disk is rewritten from it after each change. Util and Settings must be
    /// assigned before the handlers run, because building a row calls mUtil and several handlers
    /// read Settings.DefaultDisplayTime.
    /// </summary>
    public class Playlist
    {
        #region Variables
        /*******************************************************************
         *                           Variables                              *
         *******************************************************************/
        private int miYesToAll;
        /// <summary>
        /// Instance helper used for every FormatTime, FormatDate, ReFormatDate, ReFormatTime,
        /// GetIntDates and GetIntTimes call; the static Utilities members used alongside it need no
        /// instance.
        /// </summary>
        private Utilities mUtil;
        public Utilities Util { get { return mUtil; } set { mUtil = value; } }
        /// <summary>
        /// Full path of playlist.txt. It is set only by GetPlaylist and used by SavePlaylist as the
        /// file to overwrite, so it stays null until a playlist has been opened or refreshed.
        /// </summary>
        private string msProjectPlaylistFilePath;

        /// <summary>
        /// Set by the caller before a drop. False takes the branch that builds new rows from
        /// dropped file names; true takes the branch that moves or copies existing playlist rows.
        /// </summary>
        private bool mbFromWithinPlaylist;
        public bool FromWithinPlaylist { get { return mbFromWithinPlaylist; } set { mbFromWithinPlaylist = value; } }

        /// <summary>
        /// Folder of the project's playlist files, set by GetFiles on each Refresh.
        /// </summary>
        private string msProjectPlaylistPath;
        #endregion Variables

        #region Public Functions

        /// <summary>
        /// Its DefaultDisplayTime fills the display time of rows added for full video, for items
        /// dropped from outside and for read-page-at-time lines; the other adders use fixed values.
        /// </summary>
        public EvreBexSettings Settings { get; internal set; }

        /// <summary>
        /// Shows the *.txt files of the project's playlist folder in the given list, replacing what
        /// it held before; errors are logged rather than passed to the caller.
        /// </summary>
        public void Refresh(ref ListView listView_PC_Playlist_Files, string sProjectPath)
        {
        	try
        	{
	            // Clearing first keeps repeated refreshes from duplicating rows, since GetFiles
	            // only appends.
	            listView_PC_Playlist_Files.Items.Clear();
	            GetFiles(ref listView_PC_Playlist_Files, sProjectPath);
        	}
            catch (Exception e) { Utilities.CaptureException(e, "Playlist::Refresh()"); }
        }

        private void GetFiles(ref ListView listView_PC_Playlist_Files, string sProjectPath)
        {
            try
            {
                // The project path is joined with backslashes, so the folder scanned is the
                // project path followed by \CF\playlist\.
                msProjectPlaylistPath = sProjectPath + "\\CF\\playlist\\";

                // Only the top folder is scanned, for *.txt names. If the folder does not exist,
                // GetFiles throws, and the catch below logs the error and shows the message,
                // leaving the list empty.
                string[] files = Directory.GetFiles(msProjectPlaylistPath, "*.txt");
                foreach (var sFileName in files)
                {
                    AddFileToListView(ref listView_PC_Playlist_Files, sFileName);
                }
            }
            catch (Exception e)
            {
                Utilities.CaptureException(e, "Playlist::GetFiles()");
                // The message box appears after logging; the list keeps whatever rows were added
                // before the failure.
                MessageBox.Show(e.Message + "\n\nWill be Created.", "Playlist -  GetFiles() Error");
            }
        }

        /// <summary>
        /// Adds one row per file with three columns: the file name with extension, its size in
        /// bytes and its last write time in the current culture's format. Only IOException is
        /// handled here; any other error reaches the catch in GetFiles and stops the remaining
        /// files from being listed.
        /// </summary>
        private void AddFileToListView(ref ListView listView_PC_Playlist_Files, string sFileName)
        {
            try
            {
                FileInfo fi = new FileInfo(sFileName);
                var item = new ListViewItem(fi.Name, 0);
                item.SubItems.Add(fi.Length.ToString());
                item.SubItems.Add(fi.LastWriteTime.ToString());

                listView_PC_Playlist_Files.Items.Add(item);
            }
            catch (IOException ioe) { Utilities.CaptureException(ioe, "Playlist::AddFileToListView()"); MessageBox.Show(string.Format("File Error: {0}", ioe.Message), "Error", MessageBoxButtons.OK, MessageBoxIcon.Question); }
        }

        /// <summary>
        /// Adds a full-video row to the playlist and saves. With a selection, the row goes above
        /// the first selected row and carries the page text "&lt;FULL VIDEO&gt; 0", shown through
        /// HideReadPageText. With no selection, it goes first in the list, with "&lt;FULL
        /// VIDEO&gt;" shown as it is.
        /// </summary>
        public void fullVideoToolStripMenuItem_Click_1(ref ListView listView_Playlist, object sender, EventArgs e)
        {
        	try
        	{
	            ListView.SelectedListViewItemCollection sItems = listView_Playlist.SelectedItems;
	
	            if (listView_Playlist.SelectedItems.Count > 0)
	            {
	                // Inserting at the selected row's index pushes that row down, so the new row
	                // lands just above it. For example, with the fourth row (index 3) selected,
	                // the new row takes index 3 and ReNumberPos gives it position 4, while the old
	                // row moves to position 5.
	                int index = listView_Playlist.SelectedItems[0].Index;
	
	                string sDateIn = "";
	                string sDateOut = "";
	                string sExDate = "";
	                string sExTime = "";
	                string sTimeIn = "";
	                string sTimeOut = "";
	                // Only the display time has a default here; the dates, times, effect and
	                // exclude marks all start empty.
	                string sDispTime = Settings.DefaultDisplayTime;
	                string sEffect = "";
	                string sPage = "<FULL VIDEO> 0";
	                string sOriginalText = "";
	
	                // The values added from here on must keep this order, the item text followed
	                // by ten subitems, to match the Utilities.PL_* indexes that every reader and
	                // SavePlaylist use. Every method in this class that builds a row repeats the
	                // same layout, so a change to the columns must be made in all of them.
	                var lines = new ListViewItem(Utilities.HideReadPageText(sPage), 0);
	                lines.SubItems.Add(sOriginalText);																	// OriginalText
	                lines.SubItems.Add(mUtil.FormatTime(sDispTime, 0));
	                lines.SubItems.Add(sEffect);
	                lines.SubItems.Add(mUtil.FormatDate(sDateIn));
	                lines.SubItems.Add(mUtil.FormatDate(sDateOut));
	                lines.SubItems.Add(sExDate);
	                lines.SubItems.Add(mUtil.FormatTime(sTimeIn, 12));
	                lines.SubItems.Add(mUtil.FormatTime(sTimeOut, 12));
	                lines.SubItems.Add(sExTime);
	                lines.SubItems.Add(sPage);
	
	                listView_Playlist.Items.Insert(index, lines);
	                ReNumberPos(ref listView_Playlist);
	            }
	            else
	            {
	                string sDateIn = "";
	                string sDateOut = "";
	                string sExDate = "";
	                string sExTime = "";
	                string sTimeIn = "";
	                string sTimeOut = "";
	                string sDispTime = Settings.DefaultDisplayTime;
	                string sEffect = "";
	                string sPage = "<FULL VIDEO>";
	
	                string sOriginalText = "";
	
	                var lines = new ListViewItem(sPage, 0);
	                lines.SubItems.Add(sOriginalText);
	                lines.SubItems.Add(mUtil.FormatTime(sDispTime, 0));
	                lines.SubItems.Add(sEffect);
	                lines.SubItems.Add(mUtil.FormatDate(sDateIn));
	                lines.SubItems.Add(mUtil.FormatDate(sDateOut));
	                lines.SubItems.Add(sExDate);
	                lines.SubItems.Add(mUtil.FormatTime(sTimeIn, 12));
	                lines.SubItems.Add(mUtil.FormatTime(sTimeOut, 12));
	                lines.SubItems.Add(sExTime);
	                lines.SubItems.Add(sPage);
	                listView_Playlist.Items.Insert(0, lines);
	                ReNumberPos(ref listView_Playlist);
	            }
	            // Saved in both branches after ReNumberPos, so the file reflects the new
	            // positions.
	            SavePlaylist(ref listView_Playlist);
         	}
            catch (Exception ex) { Utilities.CaptureException(ex, "Playlist::fullVideoToolStripMenuItem_Click_1()"); }
        }

        /// <summary>
        /// Shows the file trigger dialog and acts only on OK with a non-empty PlaylistLine. When
        /// the dialog reports an edit and a row is selected, the first selected row is rewritten in
        /// place. An edit with nothing selected, or a dialog that asks for a new line, inserts a
        /// new row at the top. A cancelled dialog changes and saves nothing.
        /// </summary>
        public void fileTriggerToolStripMenuItem_Click(object sender, EventArgs e, ref ListView listView_Playlist, ref ListView listView_PC_Playlists_Page_Files)
        {
            try
            {
                // Both lists are passed to the dialog by ref; its AddNewLine and PlaylistLine are
                // read only after it closes.
                FormFileTrigger frmFileTrigger = new FormFileTrigger(ref listView_Playlist, ref listView_PC_Playlists_Page_Files);
                if (frmFileTrigger.ShowDialog() == DialogResult.OK)
                {
                    if (frmFileTrigger.PlaylistLine.Length > 0)
                    {
                        if (frmFileTrigger.AddNewLine == false)
                        {		// change existing line
                            if (listView_Playlist.SelectedItems.Count > 0)
                            {
                                ListViewItem LLPlaylist = listView_Playlist.SelectedItems[ 0 ];
			                    // The shown text goes through HideReadPageText, while the page
			                    // column keeps the full line, because SavePlaylist writes the page
			                    // column and not the shown text.
			                    LLPlaylist.Text = Utilities.HideReadPageText( frmFileTrigger.PlaylistLine );
			                    LLPlaylist.SubItems[Utilities.PL_PAGE].Text = frmFileTrigger.PlaylistLine;
			                    LLPlaylist.ToolTipText = Utilities.ToolTipText( frmFileTrigger.PlaylistLine );
                            }
                            else	// add new line
                            {
			                    string sDateIn = "";
			                    string sDateOut = "";
			                    string sExDate = "";
			                    string sExTime = "";
			                    string sTimeIn = "";
			                    string sTimeOut = "";
			                    // New trigger rows get an empty display time, unlike full-video
			                    // rows, which take the default from Settings.
			                    string sDispTime = "";
			                    string sEffect = "";
			                    string sOriginalText = "";

                                var lines = new ListViewItem(Utilities.HideReadPageText(frmFileTrigger.PlaylistLine), 0);
                                lines.SubItems.Add(sOriginalText);																	// OriginalText
                                lines.SubItems.Add(mUtil.FormatTime(sDispTime, 0));
                                lines.SubItems.Add(sEffect);
                                lines.SubItems.Add(mUtil.FormatDate(sDateIn));
                                lines.SubItems.Add(mUtil.FormatDate(sDateOut));
                                lines.SubItems.Add(sExDate);
                                lines.SubItems.Add(mUtil.FormatTime(sTimeIn, 12));
                                lines.SubItems.Add(mUtil.FormatTime(sTimeOut, 12));
                                lines.SubItems.Add(sExTime);
                                lines.SubItems.Add(frmFileTrigger.PlaylistLine);
				                // Both branches put the new row first: Add on an empty list and
				                // Insert at 0 otherwise.
				                if ( listView_Playlist.Items.Count == 0 )
				                {
					                listView_Playlist.Items.Add( lines );
				                }
				                else
				                {
					                listView_Playlist.Items.Insert( 0, lines );
				                }
                                // The tooltip is set after insertion, and ReNumberPos runs last so
                                // the positions count the new row.
                                lines.ToolTipText = Utilities.ToolTipText(frmFileTrigger.PlaylistLine);
                                ReNumberPos(ref listView_Playlist);
                            }
                            // This save covers both the in-place edit and the fallback add that
                            // runs when nothing is selected.
                            SavePlaylist(ref listView_Playlist);
                        }
                        else	// add new line
                        {
                            string sDateIn = "";
                            string sDateOut = "";
                            string sExDate = "";
                            string sExTime = "";
                            string sTimeIn = "";
                            string sTimeOut = "";
                            string sDispTime = "";
                            string sEffect = "";
                            string sOriginalText = "";

                            var lines = new ListViewItem(Utilities.HideReadPageText(frmFileTrigger.PlaylistLine), 0);
                            lines.SubItems.Add(sOriginalText);																	// OriginalText
                            lines.SubItems.Add(mUtil.FormatTime(sDispTime, 0));
                            lines.SubItems.Add(sEffect);
                            lines.SubItems.Add(mUtil.FormatDate(sDateIn));
                            lines.SubItems.Add(mUtil.FormatDate(sDateOut));
                            lines.SubItems.Add(sExDate);
                            lines.SubItems.Add(mUtil.FormatTime(sTimeIn, 12));
                            lines.SubItems.Add(mUtil.FormatTime(sTimeOut, 12));
                            lines.SubItems.Add(sExTime);
                            lines.SubItems.Add(frmFileTrigger.PlaylistLine);

				            if ( listView_Playlist.Items.Count == 0 )
				            {
					            listView_Playlist.Items.Add( lines );
				            }
				            else
				            {
					            listView_Playlist.Items.Insert( 0, lines );
				            }
                            lines.ToolTipText = Utilities.ToolTipText(frmFileTrigger.PlaylistLine);
                            ReNumberPos(ref listView_Playlist);

                            SavePlaylist(ref listView_Playlist);
                        }
                    }
                }
            }
            catch (Exception ex) { Utilities.CaptureException(ex, "Playlist::fileTriggerToolStripMenuItem_Click()"); }
        }

        /// <summary>
        /// Removes the selected rows after asking, then renumbers and saves. Two selected rows,
        /// where the first contains the \PB\S\ marker and the second the \PB\E\ marker, are removed
        /// together without a question. With more than one row selected, other block lines are
        /// skipped. A single selected block line is blanked through ClearPlaylistBlockFromPlaylist
        /// instead of being removed. Rows with blank shown text are removed without asking.
        /// </summary>
        public void removeToolStripMenuItem_Click(ref ListView listView_Playlist, object sender, EventArgs e)
        {
        	try
        	{
	            // Reset for each removal so an earlier answer does not carry over.
	            // VerifyRemoveAll_Items sets it per row. 1 removes this row. 2 removes this row
	            // and every later one without asking again. -1 keeps this row and every later one
	            // without asking, except blank rows, which are still removed. Any other value
	            // keeps this row and asks again for the next.
	            miYesToAll = 0;
	            if (listView_Playlist.SelectedItems.Count > 0)
	            {
					foreach( ListViewItem item in listView_Playlist.SelectedItems )
					{
						if ( listView_Playlist.SelectedItems.Count > 1 )
						{
                            if (listView_Playlist.SelectedItems.Count == 2)
                            {
                                // The first row met in the loop is the first selected one. The
                                // pair is removed only when that row holds the start marker and
                                // the second selected row holds the end marker, and the loop then
                                // ends at once.
                                if (item.SubItems[Utilities.PL_PAGE].Text.Contains("<O> \\PB\\S\\") && listView_Playlist.SelectedItems[1].SubItems[Utilities.PL_PAGE].Text.Contains("<O> \\PB\\E\\"))
                                {
                                    ListViewItem item2 = listView_Playlist.SelectedItems[1];
                                    listView_Playlist.Items.Remove(item);
                                    listView_Playlist.Items.Remove(item2);
                                    break;
                                }
                            }
                            if ( item.SubItems[Utilities.PL_PAGE].Text.Contains("<O> \\PB\\") )									// multiple lines selected: skip block lines, so the block is not asked for twice
							    continue;
                        }
						// Both the question and the blank test use HideReadPageText of the shown
						// text, not the page column.
						string sPage = Utilities.HideReadPageText( item.Text );
						
						if ( ( miYesToAll != 2 ) && ( miYesToAll != -1 ) && sPage.Trim().Length > 0 )
						{
							miYesToAll = mUtil.VerifyRemoveAll_Items(sPage, listView_Playlist.SelectedItems.Count);
						}
						
						if ( ( miYesToAll == 1) || ( miYesToAll == 2 ) || ( sPage.Trim().Length == 0 ) )
						{
							// A block line reaching this point is a single selection, because
							// block lines are skipped when more than one row is selected. It is
							// blanked together with an end line rather than removed, so the rows
							// stay in place.
							if ( item.SubItems[Utilities.PL_PAGE].Text.Contains("<O> \\PB\\") )
							{
								ClearPlaylistBlockFromPlaylist( ref listView_Playlist, item );
							}
			                else
				                listView_Playlist.Items.Remove(item);
						}
					}
								
					// Renumbering and saving happen even when every row was kept.
					ReNumberPos(ref listView_Playlist);
	                SavePlaylist(ref listView_Playlist);
	            }
	         }
            catch (Exception E) { Utilities.CaptureException(E, "Playlist::removeToolStripMenuItem_Click()"); MessageBox.Show(E.Message, "Playlist -  removeToolStripMenuItem_Click() Error"); }
        }

        /// <summary>
        /// Blanks the given block line, then blanks the first later row whose page column contains
        /// the end marker, whatever ID it carries. Both rows stay in the list with all columns
        /// empty. If no end row follows, only the given row is blanked.
        /// </summary>
        private void ClearPlaylistBlockFromPlaylist(ref ListView listView_Playlist, ListViewItem item)
        {
        	try
        	{
				int nStart = item.Index;
				ClearItemFromPlaylist( item );
				// The scan starts at the given row's own index; that row was just blanked, so it
				// no longer matches.
				for( int i = nStart; i < listView_Playlist.Items.Count; i++ )
				{
	                if (( listView_Playlist.Items[i].SubItems[Utilities.PL_PAGE].Text.Contains("<O> \\PB\\E\\") ))
	                { // Special case, set lines to empty
		                ClearItemFromPlaylist( listView_Playlist.Items[i] );
		                break;
	                }
	            }
        	}
            catch (Exception e) { Utilities.CaptureException(e, "Playlist::ClearPlaylistBlockFromPlaylist()"); }
        }

        /// <summary>
        /// Subitem 0 is the item text, so the loop clears it again. The position column is cleared
        /// as well and is refilled only by a later ReNumberPos.
        /// </summary>
        private void ClearItemFromPlaylist(ListViewItem item)
        {
        	try
        	{
                item.Text = "";
                for ( int i = 0; i < item.SubItems.Count; i++ )
                	item.SubItems[i].Text = "";
                item.ToolTipText = "";
            }
            catch (Exception e) { Utilities.CaptureException(e, "Playlist::ClearItemFromPlaylist()"); }
        }

		/// <summary>
		/// Handles a drop on the playlist in two ways. From outside (FromWithinPlaylist false),
		/// each dropped item's text becomes a new row named by its file name without extension.
		/// From inside, each dropped row is copied, or, when AllowedEffect is Move, taken out first
		/// and re-added. Dropping on a row places the new rows before it in the order they were
		/// dropped; dropping on empty space appends them.
		/// </summary>
		public void DragDrop_Playlist(ref ListView listView_Playlist, object sender, DragEventArgs e)
        {
        	try
        	{
				if ( FromWithinPlaylist == false )
				{
					// Outside drops are accepted only when the allowed effect is exactly Copy and
					// the data holds a SelectedListViewItemCollection; anything else falls through
					// to the save with no change.
					if(e.AllowedEffect == DragDropEffects.Copy && e.Data.GetDataPresent(typeof(ListView.SelectedListViewItemCollection).ToString(), false))
					{
						// The event's screen coordinates are converted to the list's client
						// coordinates before hit-testing, so GetItemAt returns the row under the
						// cursor, or null over empty space.
						Point p = listView_Playlist.PointToClient(new Point(e.X, e.Y));
						ListViewItem ItemDragOver = listView_Playlist.GetItemAt(p.X, p.Y);
					
							
						if( ItemDragOver != null )
						{
							int index = ItemDragOver.Index;
							foreach (ListViewItem item in (ListView.SelectedListViewItemCollection)e.Data.GetData(typeof(ListView.SelectedListViewItemCollection)))
							{
			                    string sDateIn = "";
			                    string sDateOut = "";
			                    string sExDate = "";
			                    string sExTime = "";
			                    string sTimeIn = "";
			                    string sTimeOut = "";
			                    string sDispTime = Settings.DefaultDisplayTime;
			                    string sEffect = "";
			                    string sItem = item.Text;
			                    string sOriginalText = "";
			                    // The row's text and page column get the bare name
			                    // (pages\Intro.txt gives Intro), while the tooltip is built from
			                    // the full dropped text.
			                    string sAddItem = Path.GetFileNameWithoutExtension(sItem);

                                var lines = new ListViewItem(sAddItem, 0);
                                lines.SubItems.Add(sOriginalText);	// OriginalText
                                lines.SubItems.Add(mUtil.FormatTime(sDispTime, 0));
				                lines.SubItems.Add(sEffect);	                    
				                lines.SubItems.Add(mUtil.FormatDate(sDateIn));
			                    lines.SubItems.Add(mUtil.FormatDate(sDateOut));
                                lines.SubItems.Add(sExDate);
				                lines.SubItems.Add(mUtil.FormatTime(sTimeIn, 12));
                                lines.SubItems.Add(mUtil.FormatTime(sTimeOut, 12));
                                lines.SubItems.Add(sExTime);
			                   	lines.SubItems.Add(sAddItem);
                                lines.ToolTipText = Utilities.ToolTipText(sItem);

								// index++ keeps the dropped order: dropping A and B on the row at
								// index 2 puts A at 2, B at 3 and the target row at 4.
								listView_Playlist.Items.Insert( index++, lines );
							}
							
						}
						else
						{
							foreach (ListViewItem item in (ListView.SelectedListViewItemCollection)e.Data.GetData(typeof(ListView.SelectedListViewItemCollection)))
							{
			                    string sDateIn = "";
			                    string sDateOut = "";
			                    string sExDate = "";
			                    string sExTime = "";
			                    string sTimeIn = "";
			                    string sTimeOut = "";
			                    string sDispTime = Settings.DefaultDisplayTime;
			                    string sEffect = "";
			                    string sItem = item.Text;
			                    string sOriginalText = "";
			                    string sAddItem = Path.GetFileNameWithoutExtension(sItem);

                                var lines = new ListViewItem(sAddItem, 0);
                                lines.SubItems.Add(sOriginalText);	// OriginalText
                                lines.SubItems.Add(mUtil.FormatTime(sDispTime, 0));
				                lines.SubItems.Add(sEffect);	                    
				                lines.SubItems.Add(mUtil.FormatDate(sDateIn));
			                    lines.SubItems.Add(mUtil.FormatDate(sDateOut));
                                lines.SubItems.Add(sExDate);
				                lines.SubItems.Add(mUtil.FormatTime(sTimeIn, 12));
                                lines.SubItems.Add(mUtil.FormatTime(sTimeOut, 12));
                                lines.SubItems.Add(sExTime);
			                   	lines.SubItems.Add(sAddItem);
                                lines.ToolTipText = Utilities.ToolTipText(sItem);

		                   		listView_Playlist.Items.Add( lines );
							}
						}
		                ReNumberPos(ref listView_Playlist);
					}
				}
				else
				{				// FromWithinPlaylist == true
					// Inside drops accept any allowed effect; only Move removes the source row
					// before its copy is inserted.
					if( e.Data.GetDataPresent( typeof( ListView.SelectedListViewItemCollection ).ToString( ), false ) )
					{
						Point p = listView_Playlist.PointToClient(new Point(e.X, e.Y));
						ListViewItem ItemDragOver = listView_Playlist.GetItemAt(p.X, p.Y);
						
							
						if( ItemDragOver != null )
						{
							int index = ItemDragOver.Index;
							foreach (ListViewItem item in (ListView.SelectedListViewItemCollection)e.Data.GetData(typeof(ListView.SelectedListViewItemCollection)))
							{
								// RemoveAt shifts every later row up by one, which is why the
								// insert below falls back to Add when the target index is now past
								// the end.
								if(e.AllowedEffect == DragDropEffects.Move)
									listView_Playlist.Items.RemoveAt( item.Index );

			                    // The source row's columns are read after RemoveAt; the item
			                    // object keeps its subitems after it leaves the list.
			                    string sDateIn = item.SubItems[Utilities.PL_DATEIN].Text;
			                    string sDateOut = item.SubItems[Utilities.PL_DATEOUT].Text;
			                    string sExDate = item.SubItems[Utilities.PL_EXDATE].Text;
			                    string sExTime = item.SubItems[Utilities.PL_EXTIME].Text;
			                    string sTimeIn = item.SubItems[Utilities.PL_TIMEIN].Text;
			                    string sTimeOut = item.SubItems[Utilities.PL_TIMEOUT].Text;
			                    string sDispTime = item.SubItems[Utilities.PL_DISPTIME].Text;
			                    string sCutSwitch = "";
			                    string sEffect = item.SubItems[Utilities.PL_EFFECT].Text;
			                    // The copy keeps the shown text and every schedule column, but its
			                    // second column is set empty and its tooltip is rebuilt from the
			                    // page column.
			                    string sOriginalText = item.Text;
			                    string sItem = item.SubItems[Utilities.PL_PAGE].Text;

                                var lines = new ListViewItem(sOriginalText, 0);
                                lines.SubItems.Add(sCutSwitch);	
                                lines.SubItems.Add(mUtil.FormatTime(sDispTime, 0));
				                lines.SubItems.Add(sEffect);	                    
				                lines.SubItems.Add(mUtil.FormatDate(sDateIn));
			                    lines.SubItems.Add(mUtil.FormatDate(sDateOut));
                                lines.SubItems.Add(sExDate);
				                lines.SubItems.Add(mUtil.FormatTime(sTimeIn, 12));
                                lines.SubItems.Add(mUtil.FormatTime(sTimeOut, 12));
                                lines.SubItems.Add(sExTime);
			                   	lines.SubItems.Add(sItem);
                                lines.ToolTipText = Utilities.ToolTipText(sItem);


								// Example with rows A B C D. Moving B onto D (index 3): removing B
								// leaves A C D, and 3 is no longer below the count of 3, so B is
								// appended, giving A C D B. Moving D onto B (index 1): removing D
								// leaves A B C, and D is inserted at 1, giving A D B C.
								if ( index < listView_Playlist.Items.Count )
			                    	listView_Playlist.Items.Insert( index++, lines );
			                    else
			                   		listView_Playlist.Items.Add( lines );

							}
							
						}
						else
						{
							foreach (ListViewItem item in (ListView.SelectedListViewItemCollection)e.Data.GetData(typeof(ListView.SelectedListViewItemCollection)))
							{
								if(e.AllowedEffect == DragDropEffects.Move)
									listView_Playlist.Items.RemoveAt( item.Index );
									
			                    string sDateIn = item.SubItems[Utilities.PL_DATEIN].Text;
			                    string sDateOut = item.SubItems[Utilities.PL_DATEOUT].Text;
			                    string sExDate = item.SubItems[Utilities.PL_EXDATE].Text;
			                    string sExTime = item.SubItems[Utilities.PL_EXTIME].Text;
			                    string sTimeIn = item.SubItems[Utilities.PL_TIMEIN].Text;
			                    string sTimeOut = item.SubItems[Utilities.PL_TIMEOUT].Text;
			                    string sDispTime = item.SubItems[Utilities.PL_DISPTIME].Text;
			                    string sCutSwitch = "";
			                    string sEffect = item.SubItems[Utilities.PL_EFFECT].Text;
			                    string sOriginalText = item.Text;
			                    string sItem = item.SubItems[Utilities.PL_PAGE].Text;

                                var lines = new ListViewItem(sOriginalText, 0);
                                lines.SubItems.Add(sCutSwitch);
                                lines.SubItems.Add(mUtil.FormatTime(sDispTime, 0));
				                lines.SubItems.Add(sEffect);	                    
				                lines.SubItems.Add(mUtil.FormatDate(sDateIn));
			                    lines.SubItems.Add(mUtil.FormatDate(sDateOut));
                                lines.SubItems.Add(sExDate);
				                lines.SubItems.Add(mUtil.FormatTime(sTimeIn, 12));
                                lines.SubItems.Add(mUtil.FormatTime(sTimeOut, 12));
                                lines.SubItems.Add(sExTime);
			                   	lines.SubItems.Add(sItem);
                                lines.ToolTipText = Utilities.ToolTipText(sItem);

		                   		listView_Playlist.Items.Add( lines );
							}
						}
		                ReNumberPos(ref listView_Playlist);
					}					
				}
				// Saved even when the drop was refused above, so the file is rewritten after every
				// drop.
				SavePlaylist(ref listView_Playlist);
            }
            catch (Exception ex) { Utilities.CaptureException(ex, "Playlist::DragDrop_Playlist()"); }
        }

        /// <summary>
        /// Writes 1-based positions into the PL_LINEEPOS column in current row order; three rows
        /// get "1", "2" and "3". Callers that add, move or remove rows run it before saving so the
        /// column matches the order.
        /// </summary>
        public void ReNumberPos(ref ListView listView_Playlist)
        {
        	try
        	{
            	int i = 1;
	            foreach (ListViewItem Line in listView_Playlist.Items)
	            {
	                Line.SubItems[Utilities.PL_LINEEPOS].Text = i.ToString();
	                i++;
	            }
   	     	}
            catch (Exception e) { Utilities.CaptureException(e, "Playlist::ReNumberPos()"); }
        }

        /// <summary>
        /// Applies the combo box text to the effect column of every selected row, mapping "(None)"
        /// to empty. It saves only when some row actually changed, so choosing the effect a row
        /// already has writes nothing.
        /// </summary>
        public void comboBox_PageEffect_SelectedIndexChanged(ref ListView listView_Playlist, ref ComboBox comboBox_PageEffect)
        {
        	try
        	{
	            bool bChange = false;
	            foreach (ListViewItem Line in listView_Playlist.SelectedItems)
	            {
	                if (comboBox_PageEffect.Text == "(None)")
	                {
	                    if (Line.SubItems[Utilities.PL_EFFECT].Text != "")
	                    {
	                        Line.SubItems[Utilities.PL_EFFECT].Text = "";
	                        bChange = true;
	                    }
	                }
	                else if (Line.SubItems[Utilities.PL_EFFECT].Text != comboBox_PageEffect.Text)
	                {
	                    Line.SubItems[Utilities.PL_EFFECT].Text = comboBox_PageEffect.Text;
	                    bChange = true;
	                }

	            }

	            if (bChange == true)
	            {
	                SavePlaylist(ref listView_Playlist);
	            }
	        }
            catch (Exception ex) { Utilities.CaptureException(ex, "Playlist::comboBox_PageEffect_SelectedIndexChanged()"); }
        }

        /// <summary>
        /// Sets or clears the exclude-times mark ("X" or empty) on each selected row. When a
        /// selected row passes PlaylistStepTimeReadLine, the same mark is copied to every row with
        /// identical page text. Whether the file is saved depends only on whether a selected row
        /// itself changed.
        /// </summary>
        public void checkBox_ExcludeTimes_CheckedChanged(ref ListView listView_Playlist, ref CheckBox checkBox_ExcludeTimes)
        {
        	try
        	{
	            bool bChange = false;

	            foreach (ListViewItem Line in listView_Playlist.SelectedItems)
	            {
	                if (checkBox_ExcludeTimes.Checked == true)
	                {
	                    if (Line.SubItems[Utilities.PL_EXTIME].Text != "X")
	                    {
	                        Line.SubItems[Utilities.PL_EXTIME].Text = "X";
	                        bChange = true;
	                    }
	                }
	                else
	                {
	                    if (Line.SubItems[Utilities.PL_EXTIME].Text != "")
	                    {
	                        Line.SubItems[Utilities.PL_EXTIME].Text = "";
	                        bChange = true;
	                    }
	                }
                    // This runs for each selected row whether or not it changed, so related rows
                    // are brought in line even when the selected row already held the mark.
                    if (PlaylistStepTimeReadLine(Line))
                    {
                        ChangeAllRelatedStepTimeReadLines(ref listView_Playlist, Line, Line.SubItems[Utilities.PL_EXTIME].Text, "TIME");
                    }
                }
	            if (bChange == true)
	            {
	                SavePlaylist(ref listView_Playlist);
	            }
	        }
            catch (Exception ex) { Utilities.CaptureException(ex, "Playlist::checkBox_ExcludeTimes_CheckedChanged()"); }
        }

		/// <summary>
		/// When the picker is checked, copies its text into the time-out column of each selected
		/// row; when it is unchecked, clears that column. Saves only on a change.
		/// </summary>
		public void dateTimePicker_EndTime_ValueChanged(ref ListView listView_Playlist, ref DateTimePicker dateTimePicker_EndTime)
        {
        	try
        	{
	            bool bChange = false;
	            foreach (ListViewItem Line in listView_Playlist.SelectedItems)
	            {
	                if (dateTimePicker_EndTime.Checked == true)
	                {
	                    String sTime = "";
	                    sTime = dateTimePicker_EndTime.Text;
	                    // Leading zeros are trimmed from the stored value before comparing, so a
	                    // stored "09:05:00 AM" equals a picker showing "9:05:00 AM" and is not
	                    // rewritten.
	                    if (Line.SubItems[Utilities.PL_TIMEOUT].Text.TrimStart('0') != sTime)
	                    {
	                        Line.SubItems[Utilities.PL_TIMEOUT].Text = sTime;
	                        bChange = true;
	                    }
	                }
	                else
	                {
	                    if (Line.SubItems[Utilities.PL_TIMEOUT].Text != "")
	                    {
	                        Line.SubItems[Utilities.PL_TIMEOUT].Text = "";
	                        bChange = true;
	                    }
	                }
	            }
	            if (bChange == true)
	            {
	                SavePlaylist(ref listView_Playlist);
	            }
	        }
            catch (Exception ex) { Utilities.CaptureException(ex, "Playlist::dateTimePicker_EndTime_ValueChanged()"); }
        }

		/// <summary>
		/// Same rule as the end-time handler, applied to the time-in column.
		/// </summary>
		public void dateTimePicker_StartTime_ValueChanged(ref ListView listView_Playlist, ref DateTimePicker dateTimePicker_StartTime)
        {
        	try
        	{
	            bool bChange = false;
	            foreach (ListViewItem Line in listView_Playlist.SelectedItems)
	            {
	                if (dateTimePicker_StartTime.Checked == true)
	                {
	                    String sTime = "";
	                    sTime = dateTimePicker_StartTime.Text;
	                    if (Line.SubItems[Utilities.PL_TIMEIN].Text.TrimStart('0') != sTime)
	                    {
	                        Line.SubItems[Utilities.PL_TIMEIN].Text = sTime;
	                        bChange = true;
	                    }
	                }
	                else
	                {
	                    if (Line.SubItems[Utilities.PL_TIMEIN].Text != "")
	                    {
	                        Line.SubItems[Utilities.PL_TIMEIN].Text = "";
	                        bChange = true;
	                    }
	                }
	            }
	            if (bChange == true)
	            {
	                SavePlaylist(ref listView_Playlist);
	            }
	        }
            catch (Exception ex) { Utilities.CaptureException(ex, "Playlist::dateTimePicker_StartTime_ValueChanged()"); }
        }

		/// <summary>
		/// Same pattern as the exclude-times handler, for the exclude-dates column; related rows
		/// are updated through the "DATE" choice.
		/// </summary>
		public void checkBox_ExcludeDates_CheckedChanged(ref ListView listView_Playlist, ref CheckBox checkBox_ExcludeDates)
        {
        	try
        	{
	            bool bChange = false;

	            foreach (ListViewItem Line in listView_Playlist.SelectedItems)
	            {
	                if (checkBox_ExcludeDates.Checked == true)
	                {
	                    if (Line.SubItems[Utilities.PL_EXDATE].Text != "X")
	                    {
	                        Line.SubItems[Utilities.PL_EXDATE].Text = "X";
	                        bChange = true;
	                    }
	                }
	                else
	                {
	                    if (Line.SubItems[Utilities.PL_EXDATE].Text != "")
	                    {
	                        Line.SubItems[Utilities.PL_EXDATE].Text = "";
	                        bChange = true;
	                    }
	                }
                    if (PlaylistStepTimeReadLine(Line))
                    {
                        ChangeAllRelatedStepTimeReadLines(ref listView_Playlist, Line, Line.SubItems[Utilities.PL_EXDATE].Text, "DATE");
                    }
                }
	            if (bChange == true)
	            {
	                SavePlaylist(ref listView_Playlist);
	            }
	        }
            catch (Exception ex) { Utilities.CaptureException(ex, "Playlist::checkBox_ExcludeDates_CheckedChanged()"); }
        }

        /// <summary>
        /// Copies text into the exclude-dates column when sDateTime is "DATE", and into the
        /// exclude-times column for any other value. It does this for every row whose page column
        /// exactly equals the given row's, the given row included. It does not save; the caller
        /// decides that.
        /// </summary>
        private void ChangeAllRelatedStepTimeReadLines(ref ListView listView_Playlist, ListViewItem item, String text, String sDateTime)
        {
            foreach (ListViewItem Line in listView_Playlist.Items)
            {
                if (Line.SubItems[Utilities.PL_PAGE].Text == item.SubItems[Utilities.PL_PAGE].Text)
                {
                    if (sDateTime == "DATE")
                        Line.SubItems[Utilities.PL_EXDATE].Text = text;
                    else
                        Line.SubItems[Utilities.PL_EXTIME].Text = text;
                }
            }
        }

        /// <summary>
        /// True when the page column contains "&lt;O&gt; \PS\T\". The test is a substring search,
        /// so the marker may appear anywhere in the text.
        /// </summary>
        private bool PlaylistStepTimeReadLine(ListViewItem item)
        {
            if (item.SubItems[Utilities.PL_PAGE].Text.Contains("<O> \\PS\\T\\"))
                return true;
            return false;
        }

		/// <summary>
		/// Writes the date only when the picker is both checked and enabled; a disabled picker
		/// clears the date-out column of each selected row even when it is checked.
		/// </summary>
		public void dateTimePicker_EndDate_ValueChanged(ref ListView listView_Playlist, ref DateTimePicker dateTimePicker_EndDate)
        {
        	try
        	{
	            bool bChange = false;

	            foreach (ListViewItem Line in listView_Playlist.SelectedItems)
	            {
	                if ((dateTimePicker_EndDate.Checked == true) && (dateTimePicker_EndDate.Enabled == true))
	                {
	                    String sDate = "";
	                    sDate = dateTimePicker_EndDate.Text;
	                    // As with the times, leading zeros of the stored date are trimmed before
	                    // it is compared with the picker text.
	                    if (Line.SubItems[Utilities.PL_DATEOUT].Text.TrimStart('0') != sDate)
	                    {
	                        Line.SubItems[Utilities.PL_DATEOUT].Text = sDate;
	                        bChange = true;
	                    }
	                }
	                else
	                {
	                    if (Line.SubItems[Utilities.PL_DATEOUT].Text != "")
	                    {
	                        Line.SubItems[Utilities.PL_DATEOUT].Text = "";
	                        bChange = true;
	                    }
	                }
	            }
	            if (bChange == true)
	            {
	                SavePlaylist(ref listView_Playlist);
	            }
	        }
            catch (Exception ex) { Utilities.CaptureException(ex, "Playlist::dateTimePicker_EndDate_ValueChanged()"); }
        }

		/// <summary>
		/// Same rule as the end-date handler, for the date-in column. That column also holds the
		/// text typed into textBox_MTWHFSU, so an unchecked or disabled start picker clears that
		/// text from the row too.
		/// </summary>
		public void dateTimePicker_StartDate_ValueChanged(ref ListView listView_Playlist, ref DateTimePicker dateTimePicker_StartDate)
        {
        	try
        	{
	            bool bChange = false;

	            foreach (ListViewItem Line in listView_Playlist.SelectedItems)
	            {
	                if ((dateTimePicker_StartDate.Checked == true) && (dateTimePicker_StartDate.Enabled == true))
	                {
	                    String sDate = "";
	                    sDate = dateTimePicker_StartDate.Text;
	                    if (Line.SubItems[Utilities.PL_DATEIN].Text.TrimStart('0') != sDate)
	                    {
	                        Line.SubItems[Utilities.PL_DATEIN].Text = sDate;
	                        bChange = true;
	                    }
	                }
	                else
	                {
	                    if (Line.SubItems[Utilities.PL_DATEIN].Text != "")
	                    {
	                        Line.SubItems[Utilities.PL_DATEIN].Text = "";
	                        bChange = true;
	                    }
	                }
	            }
	            if (bChange == true)
	            {
	                SavePlaylist(ref listView_Playlist);
	            }
	        }
            catch (Exception ex) { Utilities.CaptureException(ex, "Playlist::dateTimePicker_StartDate_ValueChanged()"); }
        }

        /// <summary>
        /// Unlike the date and time pickers, the stored display time is compared with the picker
        /// text exactly, without trimming leading zeros.
        /// </summary>
        public void dateTimePicker_DisplayTime_ValueChanged(ref ListView listView_Playlist, ref DateTimePicker dateTimePicker_DisplayTime)
        {
        	try
        	{
	            bool bChange = false;
	            foreach (ListViewItem Line in listView_Playlist.SelectedItems)
	            {
	                if (dateTimePicker_DisplayTime.Checked == true)
	                {
	                    String sTime = "";
	                    sTime = dateTimePicker_DisplayTime.Text;
	                    if (Line.SubItems[Utilities.PL_DISPTIME].Text != sTime)
	                    {
	                        Line.SubItems[Utilities.PL_DISPTIME].Text = sTime;
	                        bChange = true;
	                    }
	                }
	                else
	                {
	                    if (Line.SubItems[Utilities.PL_DISPTIME].Text != "")
	                    {
	                        Line.SubItems[Utilities.PL_DISPTIME].Text = "";
	                        bChange = true;
	                    }
	                }
	            }

	            if (bChange == true)
	            {
	                SavePlaylist(ref listView_Playlist);
	            }
	        }
            catch (Exception ex) { Utilities.CaptureException(ex, "Playlist::dateTimePicker_DisplayTime_ValueChanged()"); }
        }

        /// <summary>
        /// Loads the first selected row's columns into the editing controls and then stops; with
        /// nothing selected, no control is touched. Each picker is checked only when its stored
        /// value is long enough to parse. Otherwise it is unchecked and its Value is left as it
        /// was.
        /// </summary>
        public void SelectedIndexChanged(ref ListView listView_Playlist, ref DateTimePicker dateTimePicker_DisplayTime, ref ComboBox comboBox_PageEffect,
			ref DateTimePicker dateTimePicker_StartDate, ref DateTimePicker dateTimePicker_EndDate, ref CheckBox checkBox_ExcludeDates,
			ref DateTimePicker dateTimePicker_StartTime, ref DateTimePicker dateTimePicker_EndTime, ref CheckBox checkBox_ExcludeTimes, ref TextBox textBox_MTWHFSU)
        {
        	try
        	{
	            foreach ( ListViewItem item in listView_Playlist.SelectedItems )
	            {
	                string sPage = item.SubItems[Utilities.PL_PAGE].Text;
	                string sPageFmt = item.SubItems[Utilities.PL_PAGEFMT].Text;
	                string sLineEntryPos = item.SubItems[Utilities.PL_LINEEPOS].Text;
	                string sDispTime = item.SubItems[Utilities.PL_DISPTIME].Text;
	                string sEffect = item.SubItems[Utilities.PL_EFFECT].Text;
	                string sDateIn = item.SubItems[Utilities.PL_DATEIN].Text;
	                string sDateOut = item.SubItems[Utilities.PL_DATEOUT].Text;
	                string sDateEx = item.SubItems[Utilities.PL_EXDATE].Text;
	                string sTimeIn = item.SubItems[Utilities.PL_TIMEIN].Text;
	                string sTimeOut = item.SubItems[Utilities.PL_TIMEOUT].Text;
	                string sTimeEx = item.SubItems[Utilities.PL_EXTIME].Text;

                    // Only an 8-character display time, such as "00:00:05", is loaded into the
                    // picker.
                    if (sDispTime.Length == 8)
                    {
                        dateTimePicker_DisplayTime.Value = Utilities.TimeTextToTimeValue(sDispTime);
                        dateTimePicker_DisplayTime.Checked = true;
                    }
                    else
                    {
                        dateTimePicker_DisplayTime.Checked = false;
                    }

                    if (sEffect.Trim().Length == 0)
                    {
                        comboBox_PageEffect.Text = "(None)";
                    }
                    else
                    {
                        comboBox_PageEffect.Text = sEffect;
                    }

                    // A date-in value of 8 or more characters is split by GetIntDates into the
                    // picker. A shorter value is not treated as a date here: it is shown in
                    // textBox_MTWHFSU instead, and the start picker is unchecked.
                    if (sDateIn.Length >= 8)
                    {
					    int iMonth = 0;
					    int iDay = 0;
					    int iYear = 0;

					    mUtil.GetIntDates( sDateIn, ref iMonth , ref iDay , ref iYear );

                        // new DateTime throws if any part is out of range, such as a month of 0,
                        // and the catch then stops loading the remaining controls.
                        dateTimePicker_StartDate.Value = new DateTime(iYear, iMonth, iDay, 0, 0, 0);
                        dateTimePicker_StartDate.Checked = true;
	                    textBox_MTWHFSU.Text = "";
                    }
                    else
                    {
                        dateTimePicker_StartDate.Checked = false;
                        textBox_MTWHFSU.Text = sDateIn;
                    }

                    if (sDateOut.Length >= 8)
                    {
					    int iMonth = 0;
					    int iDay = 0;
					    int iYear = 0;

					    mUtil.GetIntDates( sDateOut, ref iMonth , ref iDay , ref iYear );

                        dateTimePicker_EndDate.Value = new DateTime(iYear, iMonth, iDay, 0, 0, 0);
                        dateTimePicker_EndDate.Checked = true;
                    }
                    else
                    {
                        dateTimePicker_EndDate.Checked = false;
                    }

                    if ( sDateEx == "X" )
                    {
                        checkBox_ExcludeDates.Checked = true;
                    }
                    else
                    {
                        checkBox_ExcludeDates.Checked = false;
                    }
                    
            		if (sTimeIn.Length >= 7)								// with this-you can have TimeIn without TimeOut
            		{
					    int iHour = 0;
					    int iMin = 0;
					    int iSec = 0;
					    
					    mUtil.GetIntTimes( sTimeIn, ref iHour , ref iMin , ref iSec );
					    // Midnight is set directly as hour 0 instead of from GetIntTimes. Only the
					    // time of day matters, so today's date fills the date part.
					    if( sTimeIn == "12:00:00 AM" )
					    	dateTimePicker_StartTime.Value = new DateTime( DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day, 0, 0, 0 ); // sets 12:00:00 AM, can't validate, this will be 12:00:00 AM
					    else
					    	dateTimePicker_StartTime.Value = new DateTime( DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day, iHour , iMin , iSec );
                        dateTimePicker_StartTime.Checked = true;
                    }
                    else
                    {
                        dateTimePicker_StartTime.Checked = false;
                    }

                    if (sTimeOut.Length >= 7)
                    {
					    int iHour = 0;
					    int iMin = 0;
					    int iSec = 0;
					    
					    mUtil.GetIntTimes( sTimeOut, ref iHour , ref iMin , ref iSec );
					    // The end time follows the same midnight rule as the start time.
					    if( sTimeOut == "12:00:00 AM" )
					    	dateTimePicker_EndTime.Value = new DateTime( DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day, 0, 0, 0 ); // sets 12:00:00 AM, can't validate, this will be 12:00:00 AM

					    else					    
					        dateTimePicker_EndTime.Value = new DateTime( DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day, iHour , iMin , iSec );
					        
                        dateTimePicker_EndTime.Checked = true;
                    }
                    else
                    {
                        dateTimePicker_EndTime.Checked = false;
                    }

                    if ( sTimeEx == "X" )
                    {
                        checkBox_ExcludeTimes.Checked = true;
                    }
                    else
                    {
                        checkBox_ExcludeTimes.Checked = false;
                    }
                    
                    break; // select only first item
	            }
	        }
            catch (Exception ex) { Utilities.CaptureException(ex, "Playlist::SelectedIndexChanged()"); }
        }

        /// <summary>
        /// Clears the list, forces a garbage collection and reloads from the project's
        /// playlist.txt; RefreshPlaylist does the same without the collection. One of the two must
        /// run before any save, because GetPlaylist sets the path that SavePlaylist writes to.
        /// </summary>
        public void OpenProjectPlaylist(ref ListView listView_Playlist, string sProjectPath)
        {
        	try
        	{
	            listView_Playlist.Items.Clear();
	            // The collection runs after the old rows are cleared, so their memory can be
	            // reclaimed before the new rows are built.
	            GC.Collect();
	            GetPlaylist(ref listView_Playlist, sProjectPath);
	        }
            catch (Exception e) { Utilities.CaptureException(e, "Playlist::OpenProjectPlaylist()"); }
        }

        public void RefreshPlaylist(ref ListView listView_Playlist, string sProjectPath)
        {
        	try
        	{
            	listView_Playlist.Items.Clear();
            	GetPlaylist(ref listView_Playlist, sProjectPath);
        	}
            catch (Exception e) { Utilities.CaptureException(e, "Play;ist::RefreshPlaylist()"); }
        }

        /// <summary>
        /// Reads playlist.txt twice: once to count every line, blank ones included, and again to
        /// hand each non-empty line to AddPlaylistLineToGrid along with that count. The path field
        /// is set before the existence check, so after a missing file is logged, later saves still
        /// create the file at that path.
        /// </summary>
        private String GetPlaylist(ref ListView listView_Playlist, string sProjectPath)
        {
            String strFileName = "";
            msProjectPlaylistFilePath = sProjectPath + "\\CF\\playlist\\playlist.txt";

            try
            { 
            	if ( File.Exists(msProjectPlaylistFilePath))
            	{
		            int iCount = 0;
		            // The counting pass reads to the end and closes the file before the second
		            // pass opens a fresh reader.
		            using (StreamReader rStreamReader = new StreamReader(msProjectPlaylistFilePath))
		            {
		                while (rStreamReader.ReadLine() != null)
		                {
		                    iCount++;
		                }
		            }
		                
                	using (StreamReader rStreamReader = new StreamReader(msProjectPlaylistFilePath))
	                {
	                    String sLine = "";
	               		string sOrigText = "";
	                    // The line number advances only when sOrigText is empty after the call, so
	                    // a line for which the helper leaves text is passed the same number as the
	                    // line after it. sOrigText is declared outside the loop and passed by ref,
	                    // so its value carries from one call to the next unless the helper changes
	                    // it.
	                    int nPlaylistLineNumber = 0;
	
	                    while ((sLine = rStreamReader.ReadLine()) != null)
	                    {
	                        // Empty lines are counted in iCount but never passed on, and they do
	                        // not advance the line number.
	                        if (sLine.Length > 0)
	                        {
	                            mUtil.AddPlaylistLineToGrid(ref listView_Playlist, sLine, nPlaylistLineNumber, ref sOrigText, iCount);
	                            if ( sOrigText.Length == 0 )
	                            { 
	                            	nPlaylistLineNumber ++;
	                            }
	                        }
	                    }
	                    rStreamReader.Close();
	                }
		        }
		        else
		        {
	                // A missing file is only logged, with no message box, and the list stays
	                // empty.
	                Utilities.CaptureException(new Exception(string.Format("File Not Found: {0}", msProjectPlaylistFilePath)));
		        }
            }
            catch (Exception e) { Utilities.CaptureException(e, "Playlist::GetPlaylist()"); MessageBox.Show(e.Message, "GetPlaylist() Error"); }
            return strFileName;
        }

		/// <summary>
		/// Overwrites playlist.txt from the rows. It writes a header, then one fixed-width line per
		/// row: exclude-date mark, date in, date out, exclude-time mark, time in, time out, display
		/// time, effect, a blank and the page column, ending in \r\n. Fields are right-aligned and
		/// padded to their width but never cut, so a longer value widens its line. Neither the
		/// shown text nor the position column is written.
		/// </summary>
		public void SavePlaylist(ref ListView listView_Playlist)
        {
        	try
        	{
	            // StreamWriter creates or truncates the file. If no playlist has been opened, the
	            // path is null, the constructor throws, and the catch logs and shows the error
	            // without writing anything.
	            using (StreamWriter rStreamWriter = new StreamWriter(msProjectPlaylistFilePath))
	            {
	                // The header line is written first on every save.
	                rStreamWriter.Write("2.00 *\r\n");
	                foreach (ListViewItem line in listView_Playlist.Items)
	                {
	                    string sPageFmt = line.SubItems[Utilities.PL_PAGEFMT].Text;
	                    string sLineEntryPos = line.SubItems[Utilities.PL_LINEEPOS].Text;
	                    string sDispTime = line.SubItems[Utilities.PL_DISPTIME].Text;
	                    string sEffect = line.SubItems[Utilities.PL_EFFECT].Text;
	                    string sDateIn = line.SubItems[Utilities.PL_DATEIN].Text;
	                    string sDateOut = line.SubItems[Utilities.PL_DATEOUT].Text;
	                    string sDateEx = line.SubItems[Utilities.PL_EXDATE].Text;
	                    string sTimeIn = line.SubItems[Utilities.PL_TIMEIN].Text;
	                    string sTimeOut = line.SubItems[Utilities.PL_TIMEOUT].Text;
	                    string sTimeEx = line.SubItems[Utilities.PL_EXTIME].Text;
		                string sPage = line.SubItems[Utilities.PL_PAGE].Text;
		                
	                    // A row with an effect becomes two lines: first a line that is blank in
	                    // every field except the last, which holds the effect, then the data line
	                    // with an empty effect field. For a row with effect Fade and page P1, the
	                    // first line ends in ", ,Fade", and the second has 20 spaces in the effect
	                    // field and ends in ", ,P1".
	                    if ( sEffect.Length > 0 )								// first write a page switch line, then a data line
	                    {
			                sLineEntryPos = string.Format("{0,1}{1,8},{2,8},{3,1}{4,6},{5,6},{6,6},{7,20},{8,1},{9}\r\n",		// now must write out a dummy line for the page switch
				                 " ", "        ", "        ", " ", "      ", "      ", "      ", "                    ", " ", sEffect);
				                 
			                rStreamWriter.Write(sLineEntryPos);		// write dummy String
			                // Clearing the effect here keeps it out of the data line, so it
			                // appears only once, on the line before.
			                sEffect = "";
	                    }
		                // Dates and times pass through ReFormatDate and ReFormatTime first, then
		                // are padded on the left: a 5-character time in a 6-wide field gets one
		                // leading space, and an empty exclude mark becomes a single space.
		                sLineEntryPos = string.Format("{0,1}{1,8},{2,8},{3,1}{4,6},{5,6},{6,6},{7,20},{8,1},{9}\r\n",		// now write out the data line
			                sDateEx, mUtil.ReFormatDate(sDateIn), mUtil.ReFormatDate(sDateOut), sTimeEx,
			                mUtil.ReFormatTime(sTimeIn), mUtil.ReFormatTime(sTimeOut), mUtil.ReFormatTime(sDispTime), sEffect, " ", sPage );
			                
		                rStreamWriter.Write(sLineEntryPos);		// write data String
	                }
	                rStreamWriter.Flush();
	                rStreamWriter.Close();
	            }
            }
            catch (Exception e) { Utilities.CaptureException(e, "Playlist::SavePlaylist()"); Utilities.MsgBox(e, "Playlist::SavePlaylist()"); }
        }
        
        /// <summary>
        /// Writes the text box's content into the date-in column of every selected row, and saves
        /// whenever any row is selected, whether or not it changed. There is no catch here, so any
        /// exception goes to the caller.
        /// </summary>
        public void TextChanged_MTWHFSU(ref ListView listView_Playlist, ref TextBox textBox_MTWHFSU)
        {
            bool bChange = false;
            foreach (ListViewItem Line in listView_Playlist.SelectedItems)
            {
                Line.SubItems[Utilities.PL_DATEIN].Text = textBox_MTWHFSU.Text;
                bChange = true;
            }
            if (bChange == true)
                SavePlaylist(ref listView_Playlist);
        }

        /// <summary>
        /// Adds or replaces a row for sItem and saves, returning true on success. With no
        /// selection, the item is appended at the end, and a bookmark (text starting "&lt;BM&gt;")
        /// is refused with false when a row with the same text already exists. False is also
        /// returned after an exception. A failed save does not change the result, since
        /// SavePlaylist handles its own errors.
        /// </summary>
        public bool AddReplaceItem(ref ListView listView_Playlist, string sItem)
        {
        	bool rv = false;
        	try
        	{
				if ( listView_Playlist.SelectedItems.Count > 0 )				// item is selected in playlist
				{
					ListViewItem iSelected = listView_Playlist.SelectedItems[ 0 ];
					// A selected bookmark is replaced in place, in its text and the page column that is saved.
					// Any other selected line gets the new item inserted above it. In this branch
					// there is no check for a duplicate bookmark.
					if ( iSelected.Text.StartsWith( "<BM>", StringComparison.Ordinal ) )		// Special Case Bookmark
					{
						iSelected.Text = sItem;
						iSelected.SubItems[Utilities.PL_PAGE].Text = sItem;    // the text SavePlaylist writes
			        }
					else
					{
			            string sDateIn = "";
			            string sDateOut = "";
			            string sExDate = "";
			            string sExTime = "";
			            string sTimeIn = "";
			            string sTimeOut = "";
			            string sDispTime = "00:00:00";
			            string sCutSwitch = "";
			            string sEffect = "";
                        var lines = new ListViewItem(sItem, 0);
                        lines.SubItems.Add(sCutSwitch);																	// OriginalText
                        lines.SubItems.Add(mUtil.FormatTime(sDispTime, 0));
			            lines.SubItems.Add(sEffect);
			            lines.SubItems.Add(mUtil.FormatDate(sDateIn));
			            lines.SubItems.Add(mUtil.FormatDate(sDateOut));
			            lines.SubItems.Add(sExDate);
			            lines.SubItems.Add(mUtil.FormatTime(sTimeIn, 12));
                        lines.SubItems.Add(mUtil.FormatTime(sTimeOut, 12));
                        lines.SubItems.Add(sExTime);
			            lines.SubItems.Add(sItem);

			            // Inserting at the selected index places the new row above the selected
			            // one.
			            listView_Playlist.Items.Insert(iSelected.Index, lines);
		                ReNumberPos(ref listView_Playlist);
		        	}
		        }
		        else
		        {
		        	
                    string sDateIn = "";
                    string sDateOut = "";
                    string sExDate = "";
                    string sExTime = "";
                    string sTimeIn = "";
                    string sTimeOut = "";
                    string sDispTime = "00:00:00";
                    string sCutSwitch = "";
                    string sEffect = "";

					if ( sItem.StartsWith( "<BM>", StringComparison.Ordinal ) )		// Special Case Bookmark
					{
						// Eight spaces give a bookmark a blank display time instead of "00:00:00".
						sDispTime = "        ";		// Set to blank for Bookmarks
						
						foreach ( ListViewItem line in listView_Playlist.Items )		// Allow For Only One Bookmark
						{
							if ( line.Text == sItem )					// If Bookmark Exists already then Return FALSE
								return false;
						}
					}
                    var lines = new ListViewItem(sItem, 0);
                    lines.SubItems.Add(sCutSwitch);														// OriginalText
                    lines.SubItems.Add(mUtil.FormatTime(sDispTime, 0));
                    lines.SubItems.Add(sEffect);
                    lines.SubItems.Add(mUtil.FormatDate(sDateIn));
                    lines.SubItems.Add(mUtil.FormatDate(sDateOut));
                    lines.SubItems.Add(sExDate);
                    lines.SubItems.Add(mUtil.FormatTime(sTimeIn, 12));
                    lines.SubItems.Add(mUtil.FormatTime(sTimeOut, 12));
                    lines.SubItems.Add(sExTime);
                    lines.SubItems.Add(sItem);
                    listView_Playlist.Items.Add(lines);
		            ReNumberPos(ref listView_Playlist);
		        }
		            
            	SavePlaylist(ref listView_Playlist);
            	rv = true;
            }
            catch (Exception e) { Utilities.CaptureException(e, "Playlist::AddReplaceItem()"); MessageBox.Show(e.Message, "Playlist::AddReplaceItem()"); }
            return rv;
        }
        /// <summary>
        /// Shows the jump point dialog and acts on any non-empty PlaylistLine, whatever button
        /// closed it. A selected row is changed in place; otherwise a new row with display time
        /// "00:00:00" is appended and the positions are renumbered. The playlist is then saved.
        /// </summary>
        public void PlaylistJumpPointToolStripMenuItem_Click(object sender, EventArgs e, ref ListView listView_Playlist)
        {
        	try
        	{
	            FormPlaylistJumpPoint frmPlaylistJumpPoint = new FormPlaylistJumpPoint(ref listView_Playlist);
	            frmPlaylistJumpPoint.ShowDialog();
	            if (frmPlaylistJumpPoint.PlaylistLine.Length > 0)
	            {
	                if (listView_Playlist.SelectedItems.Count > 0)
	                {
	                    // Editing changes the shown text and the page text of the selected line.
	                    listView_Playlist.SelectedItems[0].Text = frmPlaylistJumpPoint.PlaylistLine;
	                    listView_Playlist.SelectedItems[0].SubItems[Utilities.PL_PAGE].Text = frmPlaylistJumpPoint.PlaylistLine;    // the text SavePlaylist writes
	                }
	                else
	                {
			            string sDateIn = "";
			            string sDateOut = "";
			            string sExDate = "";
			            string sExTime = "";
			            string sTimeIn = "";
			            string sTimeOut = "";
			            string sDispTime = "00:00:00";
			            string sCutSwitch = "";
			            string sEffect = "";
                        var lines = new ListViewItem(frmPlaylistJumpPoint.PlaylistLine, 0);
                        lines.SubItems.Add(sCutSwitch);																		// OriginalText
                        lines.SubItems.Add(mUtil.FormatTime(sDispTime, 0));
			            lines.SubItems.Add(sEffect);                    
			            lines.SubItems.Add(mUtil.FormatDate(sDateIn));
			            lines.SubItems.Add(mUtil.FormatDate(sDateOut));
			            lines.SubItems.Add(sExDate);
			            lines.SubItems.Add(mUtil.FormatTime(sTimeIn, 12));
			            lines.SubItems.Add(mUtil.FormatTime(sTimeOut, 12));
			            lines.SubItems.Add(sExTime);
			            lines.SubItems.Add(frmPlaylistJumpPoint.PlaylistLine);

	                    listView_Playlist.Items.Add(lines);
		                ReNumberPos(ref listView_Playlist);
	                }
	                
	                SavePlaylist(ref listView_Playlist);
	            }
	        }
            catch (Exception ex) { Utilities.CaptureException(ex, "Playlist::PlaylistJumpPointToolStripMenuItem_Click()"); }
        }
        /// <summary>
        /// Same flow as the jump point handler, using the step dialog's line and again ignoring the
        /// dialog result. The first selected row is edited in place, or a new row is appended, and
        /// then the playlist is saved.
        /// </summary>
        public void PlaylistStepToolStripMenuItem_Click(object sender, EventArgs e, ref ListView listView_Playlist)
        {
        	try
        	{
	            FormPlaylistStep frmPlaylistStep = new FormPlaylistStep(ref listView_Playlist);
	            frmPlaylistStep.ShowDialog();
	            if (frmPlaylistStep.PlaylistLine.Length > 0)
	            {
	                if (listView_Playlist.SelectedItems.Count > 0)
	                {
	                    listView_Playlist.SelectedItems[0].Text = frmPlaylistStep.PlaylistLine;
	                    listView_Playlist.SelectedItems[0].SubItems[Utilities.PL_PAGE].Text = frmPlaylistStep.PlaylistLine;    // the text SavePlaylist writes
	                }
	                else
	                {

			            string sDateIn = "";
			            string sDateOut = "";
			            string sExDate = "";
			            string sExTime = "";
			            string sTimeIn = "";
			            string sTimeOut = "";
			            string sDispTime = "00:00:00";
			            string sCutSwitch = "";
			            string sEffect = "";
                        var lines = new ListViewItem(frmPlaylistStep.PlaylistLine, 0);
                        lines.SubItems.Add(sCutSwitch);																		// OriginalText
                        lines.SubItems.Add(mUtil.FormatTime(sDispTime, 0));
			            lines.SubItems.Add(sEffect);	                    
			            lines.SubItems.Add(mUtil.FormatDate(sDateIn));
			            lines.SubItems.Add(mUtil.FormatDate(sDateOut));
			            lines.SubItems.Add(sExDate);
			            lines.SubItems.Add(mUtil.FormatTime(sTimeIn, 12));
			            lines.SubItems.Add(mUtil.FormatTime(sTimeOut, 12));
			            lines.SubItems.Add(sExTime);
			            lines.SubItems.Add(frmPlaylistStep.PlaylistLine);

	                    listView_Playlist.Items.Add(lines);
		                ReNumberPos(ref listView_Playlist);
	                }
	                SavePlaylist(ref listView_Playlist);
	            }
	        }
            catch (Exception ex) { Utilities.CaptureException(ex, "Playlist::PlaylistStepToolStripMenuItem_Click()"); }
        }

        /// <summary>
        /// Inserts an all-empty row above the first selected row, renumbers and saves; with no
        /// selection it does nothing and saves nothing. Its display time is empty, whereas most
        /// other adders use "00:00:00" or the Settings default.
        /// </summary>
        public void EmptyLineToolStripMenuItem_Click(object sender, EventArgs e, ref ListView listView_Playlist)
        {
        	try
        	{
	            if ( listView_Playlist.SelectedItems.Count > 0 )
	            {
					int iSelected = listView_Playlist.SelectedItems[ 0 ].Index;
			        string sDateIn = "";
			        string sDateOut = "";
			        string sExDate = "";
			        string sExTime = "";
			        string sTimeIn = "";
			        string sTimeOut = "";
			        string sDispTime = "";
			        string sCutSwitch = "";
			        string sEffect = "";
                    var lines = new ListViewItem("", 0);
                    lines.SubItems.Add(sCutSwitch);																		// OriginalText
                    lines.SubItems.Add(mUtil.FormatTime(sDispTime, 0));
			        lines.SubItems.Add(sEffect);
			        lines.SubItems.Add(mUtil.FormatDate(sDateIn));
			        lines.SubItems.Add(mUtil.FormatDate(sDateOut));
			        lines.SubItems.Add(sExDate);
			        lines.SubItems.Add(mUtil.FormatTime(sTimeIn, 12));
			        lines.SubItems.Add(mUtil.FormatTime(sTimeOut, 12));
			        lines.SubItems.Add(sExTime);
			        lines.SubItems.Add("");

			        listView_Playlist.Items.Insert(iSelected, lines);
		            ReNumberPos(ref listView_Playlist);
		            
	            	SavePlaylist(ref listView_Playlist);
		        }
            }
            catch (Exception ex) { Utilities.CaptureException(ex, "Playlist::EmptyLineToolStripMenuItem_Click()"); }
        }
        /// <summary>
        /// Opens the RS232 dialog with the first selected row's shown text, or an empty string when
        /// nothing is selected. On OK, it puts the command into that row, or into a new row
        /// appended at the end when nothing is selected, and then saves.
        /// </summary>
        public void RS232ToolStripMenuItem_Click(object sender, EventArgs e, ref ListView listView_Playlist)
        {
        	try
        	{
	        	string sSelectedText = "";
	            if (listView_Playlist.SelectedItems.Count > 0)
	            {
	            	sSelectedText = listView_Playlist.SelectedItems[0].Text;
	            }
	            
	            FormRS232 frmRS232 = new FormRS232(sSelectedText);
	            if (frmRS232.ShowDialog() == DialogResult.OK)
	            {
	                if (listView_Playlist.SelectedItems.Count > 0)
	                {
	                    listView_Playlist.SelectedItems[0].Text = frmRS232.RS232Command;
	                    listView_Playlist.SelectedItems[0].SubItems[Utilities.PL_PAGE].Text = frmRS232.RS232Command;    // the text SavePlaylist writes
	                }
	                else
	                {
			            string sDateIn = "";
			            string sDateOut = "";
			            string sExDate = "";
			            string sExTime = "";
			            string sTimeIn = "";
			            string sTimeOut = "";
			            string sDispTime = "00:00:00";
			            string sCutSwitch = "";
			            string sEffect = "";
                        var lines = new ListViewItem(frmRS232.RS232Command, 0);
                        lines.SubItems.Add(sCutSwitch);																			// OriginalText
                        lines.SubItems.Add(mUtil.FormatTime(sDispTime, 0));
			            lines.SubItems.Add(sEffect);
			            lines.SubItems.Add(mUtil.FormatDate(sDateIn));
			            lines.SubItems.Add(mUtil.FormatDate(sDateOut));
						lines.SubItems.Add(sExDate);
			            lines.SubItems.Add(mUtil.FormatTime(sTimeIn, 12));
			            lines.SubItems.Add(mUtil.FormatTime(sTimeOut, 12));
			            lines.SubItems.Add(sExTime);
			            lines.SubItems.Add(frmRS232.RS232Command);

			            listView_Playlist.Items.Add(lines);
		                ReNumberPos(ref listView_Playlist);
	                }

	                SavePlaylist(ref listView_Playlist);
	            }
	        }
            catch (Exception ex) { Utilities.CaptureException(ex, "Playlist::RS232ToolStripMenuItem_Click()"); }
        }

		/// <summary>
		/// Removes every row whose shown text exactly equals sPageName, restarting the scan after
		/// each removal so that no enumeration continues over a changed list. With three matching
		/// rows, the outer loop runs four times and PagesFound ends at 3. Renumbering and saving
		/// happen only when at least one row was removed.
		/// </summary>
		public void RemovePageFromPlaylist(ref ListView listView_Playlist, string sPageName)
		{
			try
			{
				bool done = false;
				bool LineFound = false;
				int PagesFound = 0;

				while( !done )
				{
					LineFound = false;
				
					foreach (ListViewItem Line in listView_Playlist.Items)
					{
						if (Line.Text == sPageName)													// Loop in case more than one instance
						{
							Line.Remove();
							LineFound = true;
							PagesFound ++;
							break;
						}
					}
					
					if( LineFound == false )
					{
						done = true;
					}
				}
				if ( PagesFound > 0 )
				{
					ReNumberPos(ref listView_Playlist);

					SavePlaylist(ref listView_Playlist);
				}
			}
            catch (Exception ex) { Utilities.CaptureException(ex, "Playlist::RemovePageFromPlaylist()"); }
		}

		/// <summary>
		/// Works like the no-selection path of AddReplaceItem, but the new row always goes first
		/// and any selection is ignored. A bookmark already present with the same text returns
		/// false with nothing changed; an exception returns false without a message box.
		/// </summary>
		public bool InsertReplaceItem(ref ListView listView_Playlist, string sItem)
        {
        	bool rv = false;
        	try
        	{
			    string sDateIn = "";
		        string sDateOut = "";
	            string sExDate = "";
	            string sExTime = "";
	            string sTimeIn = "";
	            string sTimeOut = "";
	            string sDispTime = "00:00:00";
	            string sCutSwitch = "";
		        string sEffect = "";

			    if ( sItem.StartsWith( "<BM>", StringComparison.Ordinal ) )		// Special Case Bookmark
			    {
				    sDispTime = "        ";		// Set to blank for Bookmarks
					
				    foreach ( ListViewItem line in listView_Playlist.Items )		// Allow For Only One Bookmark
				    {
					    if ( line.Text == sItem )					// If Bookmark Exists already then Return FALSE
						    return false;
				    }
			    }
                var lines = new ListViewItem(sItem, 0);
                lines.SubItems.Add(sCutSwitch);																				// OriginalText
                lines.SubItems.Add(mUtil.FormatTime(sDispTime, 0));
                lines.SubItems.Add(sEffect);
                lines.SubItems.Add(mUtil.FormatDate(sDateIn));
                lines.SubItems.Add(mUtil.FormatDate(sDateOut));
                lines.SubItems.Add(sExDate);
                lines.SubItems.Add(mUtil.FormatTime(sTimeIn, 12));
                lines.SubItems.Add(mUtil.FormatTime(sTimeOut, 12));
                lines.SubItems.Add(sExTime);
                lines.SubItems.Add(sItem);
			    
			    // Either branch places the row at index 0.
			    if ( listView_Playlist.Items.Count == 0 )
			    {
                    listView_Playlist.Items.Add(lines);
			    }
			    else
			    {
				    listView_Playlist.Items.Insert( 0 , lines );
			    }
		        ReNumberPos(ref listView_Playlist);

	            SavePlaylist(ref listView_Playlist);

	            rv = true;
            }
            catch (Exception e) { Utilities.CaptureException(e, "Playlist::InsertReplaceItem()"); }
        	return rv;
        }

        /// <summary>
        /// Shows the read-page-at-time dialog. On OK, an edit rewrites the first selected row's
        /// shown text and page column, so a row must be selected; a new line is inserted first in
        /// the list.
        /// </summary>
        internal void ReadPageAtTime_Click(object sender, EventArgs e, ref ListView listView_Playlist, ref ListView listView_PC_Playlists_Page_Files)
        {
        	try
        	{
		        FormReadPageAtTime frmReadPageAtTime = new FormReadPageAtTime(ref listView_Playlist, ref listView_PC_Playlists_Page_Files);
		        if (frmReadPageAtTime.ShowDialog() == DialogResult.OK)
		        {
			        if (frmReadPageAtTime.AddNewLine == false)
			        {		// change existing line
				        // With nothing selected, this index throws, and the catch logs the error
				        // before any save.
				        ListViewItem LLPlaylist = listView_Playlist.SelectedItems[ 0 ];
			            LLPlaylist.Text = Utilities.HideReadPageText( frmReadPageAtTime.PlayListLine );
			            LLPlaylist.SubItems[Utilities.PL_PAGE].Text = frmReadPageAtTime.PlayListLine;
			        }
			        else	// add new line
			        {
				        string sDateIn = "";
				        string sDateOut = "";
	                    string sExDate = "";
	                    string sExTime = "";
				        string sTimeIn = "";
				        string sTimeOut = "";
				        // The display time comes from Settings; the other columns start empty.
				        string sDispTime = Settings.DefaultDisplayTime;
                        string sCutSwitch = "";
				        string sEffect = "";
                        var lines = new ListViewItem(Utilities.HideReadPageText(frmReadPageAtTime.PlayListLine), 0);
                        lines.SubItems.Add(sCutSwitch);																	// OriginalText
                        lines.SubItems.Add(mUtil.FormatTime(sDispTime, 0));
                        lines.SubItems.Add(sEffect);
                        lines.SubItems.Add(mUtil.FormatDate(sDateIn));
                        lines.SubItems.Add(mUtil.FormatDate(sDateOut));
                        lines.SubItems.Add(sExDate);
                        lines.SubItems.Add(mUtil.FormatTime(sTimeIn, 12));
                        lines.SubItems.Add(mUtil.FormatTime(sTimeOut, 12));
                        lines.SubItems.Add(sExTime);
                        lines.SubItems.Add(frmReadPageAtTime.PlayListLine);
				        if ( listView_Playlist.Items.Count == 0 )
				        {
                            listView_Playlist.Items.Add(lines);
				        }
				        else
				        {
					        listView_Playlist.Items.Insert( 0, lines );
				        }
				        ReNumberPos(ref listView_Playlist);
			        }
		        }
		        // This save sits outside the OK check, so even a cancelled dialog rewrites the
		        // file from the current rows.
		        SavePlaylist(ref listView_Playlist);
		     }
		    catch (Exception E) { Utilities.CaptureException(E, "Playlist::ReadPageAtTime_Click()"); }
        }

		/// <summary>
		/// Shows the block dialog and acts only on OK. Editing rewrites the first selected row as
		/// the block start and updates, or adds, its end row. Adding inserts a start row, an end
		/// row and an empty row at the top of the list. Both paths save; a cancelled dialog saves
		/// nothing.
		/// </summary>
		internal void PlaylistBlockToolStripMenuItem_Click(object sender, EventArgs e, ref ListView listView_Playlist, ref ListView listView_PC_Playlists_Page_Files)
		{
			try
			{
		        FormPlaylistBlockCreate frmCreate = new FormPlaylistBlockCreate(ref listView_Playlist, ref listView_PC_Playlists_Page_Files);
		        if (frmCreate.ShowDialog() == DialogResult.OK)
		        {
			        if ( frmCreate.AddNewLine == false)
			        {		// change existing line
				        ListViewItem LLPlaylist = listView_Playlist.SelectedItems[ 0 ];
				        // The old page text is kept before it is overwritten, because
				        // SearchForPBEnd needs its bracketed ID to find the matching end row.
				        string sItemPage = LLPlaylist.SubItems[Utilities.PL_PAGE].Text;
			            LLPlaylist.Text = Utilities.HideReadPageText( frmCreate.PlaylistBlockLine_Start );
			            LLPlaylist.SubItems[Utilities.PL_PAGE].Text = frmCreate.PlaylistBlockLine_Start;
			            LLPlaylist.ToolTipText = Utilities.ToolTipText( frmCreate.PlaylistBlockLine_Start );
			            int iPos = SearchForPBEnd( LLPlaylist, ref listView_Playlist, sItemPage );
			            // SearchForPBEnd returns -1 when there is no match. A real end row always
			            // lies after the start row, so its index is above 0.
			            if ( iPos > 0 )
			            {
				            listView_Playlist.Items[ iPos ].Text = Utilities.HideReadPageText( frmCreate.PlaylistBlockLine_End );
				            listView_Playlist.Items[ iPos ].SubItems[Utilities.PL_PAGE].Text = frmCreate.PlaylistBlockLine_End;
				            listView_Playlist.Items[ iPos ].ToolTipText = Utilities.ToolTipText( frmCreate.PlaylistBlockLine_End );
			            }
			            else
			            {				// End not found, add it
				    		string sDateIn = "";
							string sDateOut = "";
		                    string sExDate = "";
		                    string sExTime = "";
							string sTimeIn = "";
							string sTimeOut = "";
							string sDispTime = "";
	                        string sCutSwitch = "";
					        string sEffect = "";
                            var lines = new ListViewItem(Utilities.HideReadPageText(frmCreate.PlaylistBlockLine_End), 0);
                            lines.SubItems.Add(sCutSwitch);																		// OriginalText
                            lines.SubItems.Add(mUtil.FormatTime(sDispTime, 0));
				            lines.SubItems.Add(sEffect);
				            lines.SubItems.Add(mUtil.FormatDate(sDateIn));
			                lines.SubItems.Add(mUtil.FormatDate(sDateOut));
                            lines.SubItems.Add(sExDate);
				            lines.SubItems.Add(mUtil.FormatTime(sTimeIn, 12));
                            lines.SubItems.Add(mUtil.FormatTime(sTimeOut, 12));
                            lines.SubItems.Add(sExTime);
				            lines.SubItems.Add(frmCreate.PlaylistBlockLine_End);
                            lines.ToolTipText = Utilities.ToolTipText( frmCreate.PlaylistBlockLine_End );
			                // The added end row goes right after the start row.
			                if ((LLPlaylist.Index) + 1 > listView_Playlist.Items.Count )
				                listView_Playlist.Items.Add( lines );
							else
				                listView_Playlist.Items.Insert( (LLPlaylist.Index) + 1 , lines );
                            ReNumberPos(ref listView_Playlist);
			            }
			            // The edit path saves here whether the end row was updated or added;
			            // ReNumberPos runs only when a row was added, since an update moves
			            // nothing.
			            SavePlaylist(ref listView_Playlist);
			        }
			        else	// add new line
			        {						// New Playlist Block Created - Insert Second Line First
		    			string sDateIn = "";
						string sDateOut = "";
	                    string sExDate = "";
	                    string sExTime = "";
		    			string sTimeIn = "";
						string sTimeOut = "";
						string sDispTime = "";
	                    string sCutSwitch = "";
				        string sEffect = "";

						// Both rows show HideReadPageText of their lines, while their page columns
						// keep the full lines for saving.
						string sOriginalText1 = Utilities.HideReadPageText(frmCreate.PlaylistBlockLine_Start);
						string sOriginalText2 = Utilities.HideReadPageText(frmCreate.PlaylistBlockLine_End);

                        var lines = new ListViewItem(sOriginalText1, 0);
                        var lines2 = new ListViewItem(sOriginalText2, 0);
                        lines.SubItems.Add(sCutSwitch);																		// OriginalText
				        lines.SubItems.Add(mUtil.FormatTime(sDispTime, 0));
				        lines.SubItems.Add(sEffect);
				        lines.SubItems.Add(mUtil.FormatDate(sDateIn));
			            lines.SubItems.Add(mUtil.FormatDate(sDateOut));
                        lines.SubItems.Add(sExDate);
				        lines.SubItems.Add(mUtil.FormatTime(sTimeIn, 12));
                        lines.SubItems.Add(mUtil.FormatTime(sTimeOut, 12));
                        lines.SubItems.Add(sExTime);
			            lines.SubItems.Add(frmCreate.PlaylistBlockLine_Start);
                        lines.ToolTipText = Utilities.ToolTipText( frmCreate.PlaylistBlockLine_Start );

			            // The start row always goes first. Once it is in, the list is never empty,
			            // so the end row below is inserted at index 1 and the empty row at index
			            // 2, giving start, end, empty at the top.
			            if ( listView_Playlist.Items.Count == 0 )
				            listView_Playlist.Items.Add( lines );
				        else
					        listView_Playlist.Items.Insert( 0, lines );
					        
                        // sCutSwitch is empty here, so this row's second column reads "1", and the
                        // empty row's below reads "2", while the start row's stays empty.
                        lines2.SubItems.Add(sCutSwitch + 1.ToString());																		// OriginalText
				        lines2.SubItems.Add(mUtil.FormatTime(sDispTime, 0));
				        lines2.SubItems.Add(sEffect);
				        lines2.SubItems.Add(mUtil.FormatDate(sDateIn));
			            lines2.SubItems.Add(mUtil.FormatDate(sDateOut));
                        lines2.SubItems.Add(sExDate);
				        lines2.SubItems.Add(mUtil.FormatTime(sTimeIn, 12));
                        lines2.SubItems.Add(mUtil.FormatTime(sTimeOut, 12));
                        lines2.SubItems.Add(sExTime);
			            lines2.SubItems.Add(frmCreate.PlaylistBlockLine_End);
                        lines2.ToolTipText = Utilities.ToolTipText( frmCreate.PlaylistBlockLine_End );

			            if ( listView_Playlist.Items.Count == 0 )
				            listView_Playlist.Items.Add( lines2 );
				        else
					        listView_Playlist.Items.Insert( 1, lines2 );
					        
					    // Empty Line after Block
                        var dum = new ListViewItem("", 0);
                        dum.SubItems.Add(sCutSwitch + 2.ToString());																		// OriginalText
				        // The empty row gets ten subitems like every other row, all empty apart
				        // from the "2", so it has the same column count and the index reads in
				        // SavePlaylist and ReNumberPos still find every column.
				        dum.SubItems.Add("");
				        dum.SubItems.Add("");
				        dum.SubItems.Add("");
			            dum.SubItems.Add("");
                        dum.SubItems.Add("");
				        dum.SubItems.Add("");
                        dum.SubItems.Add("");
                        dum.SubItems.Add("");
			            dum.SubItems.Add("");
			            
			            
			            if ( listView_Playlist.Items.Count == 0 )
				            listView_Playlist.Items.Add( dum );
				        else
					        listView_Playlist.Items.Insert( 2, dum );
					        
				        ReNumberPos(ref listView_Playlist);

				        SavePlaylist(ref listView_Playlist);
					}
				}
			}
            catch (Exception ex) { Utilities.CaptureException(ex, "Playlist::PlaylistBlockToolStripMenuItem_Click()"); }
		}

		/// <summary>
		/// Finds the end row that matches a start line by its bracketed ID. sOriginalText must
		/// contain exactly two bracket characters, one [ID] pair. Splitting text ending in "N[7]"
		/// gives three parts with 7 in the middle, and the search then looks for a page column
		/// containing "&lt;O&gt; \PB\E\N[7]". Returns that row's index, or -1 when the text has no
		/// single ID, no row matches, or an exception occurs.
		/// </summary>
		private int SearchForPBEnd(ListViewItem item, ref ListView listView_Playlist, string sOriginalText)
		{
			int rv = -1;
        	try
        	{
				string[] file = sOriginalText.Split(new char[] {'[', ']'} );
				if ( file.Length == 3 )
				{
					string sID = file[1];
			        // Only rows after the given row are searched, and the first match wins.
			        for( int i = (item.Index) + 1; i < listView_Playlist.Items.Count; i++ )
			        {
			            if (( listView_Playlist.Items[i].SubItems[Utilities.PL_PAGE].Text.Contains("<O> \\PB\\E\\N[" + sID + "]") ))
			            { 															// Found a Page End
					        rv = i;
			                break;
			            }
			        }
		        }
            }
            catch (Exception e) { Utilities.CaptureException(e, "Playlist::SearchForPBEnd()"); }
        	return rv;
		}

        #endregion Public Functions
    }
}
