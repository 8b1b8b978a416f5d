/*
 * Fills and maintains Windows Forms list views of a project's page files. GetPages scans the
 * project's CF\pages folder for .ctv files, and ProcessCTVFile turns each one into a list row plus
 * a thumbnail. CreateCTVThumbnail reads that thumbnail from a saved copy, or renders it through
 * the shared m_CTV_Page and then saves it. While Util.Main reports an initial load, rows and
 * images go to the background worker's ReportProgress instead of the controls. The folder found by
 * the last scan is kept in msProjectPagesPath and reused by delete and rename, so a scan must come
 * first. Util must be set before any scan, since row building and page loading read it.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using System.Drawing;
using System.Linq;
using System.Diagnostics;

namespace JalmeMex
{
    public class Pages
    {
        // Class Variable Declarations
        private CTV_Page m_CTV_Page = new CTV_Page();
        /// <summary>
        /// This field shares its name with the Imaging type, so calls through "Imaging." reach the
        /// instance, while "JalmeMex.Imaging." is used below to reach the static member.
        /// </summary>
        private Imaging Imaging = new Imaging();

        // Private Members
        private Utilities mUtil;
        /// <summary>
        /// Ends with a backslash, so a bare file name taken from a list row can be appended
        /// directly. While it is still null, delete and rename build paths from the item text
        /// alone.
        /// </summary>
        private string msProjectPagesPath;
        /// <summary>
        /// Answer from VerifyDeleteAll during the current delete. A value of 1 or 2 deletes the
        /// file, and once it is 2 or -1 no further prompts are shown for the rest of the selection.
        /// </summary>
        private int miYesToAll;

        // Public Members

        internal Utilities Util
        {
            set { mUtil = value; }
            get { return mUtil; }
        }

        //=============================================================================================
        // Attributes ---------------------------------------------------------

        // Class Constructor
        public Pages()
        {
        }

        //=============================================================================================
        public void OpenProjectPages(ref ListView listView_Pages, ref ImageList pagesLargeImageList, string sProjectPath)
        {
            try
            {
                // Clear List Views
                listView_Pages.Items.Clear();
                pagesLargeImageList.Images.Clear();

                // Clear Unmanage Data
                m_CTV_Page.RemoveAllClips();
                // Clips are removed from the shared page object and a collection is forced before
                // GetPages loads pages into that object again.
                System.GC.Collect();

                // Refereh Lists
                GetPages(ref listView_Pages, ref pagesLargeImageList, sProjectPath);
            }
            catch (Exception ex)
            {
                Utilities.CaptureException(ex, "Pages::OpenProjectPages()");
            }
        }

        //=============================================================================================
        private void GetPages(ref ListView listView_Pages, ref ImageList pagesLargeImageList, string sProjectPath)
        {
            // init any variables
            msProjectPagesPath = sProjectPath + @"\CF\pages\";

            try
            {
                // Process all CTV Page Files
                String[] CTVFiles = Directory.GetFiles(msProjectPagesPath, "*.ctv");
                // Position of the file in scan order, which becomes the row's ImageIndex. Outside
                // the initial load this lines up with the image list only because each file
                // appends exactly one image, in the same order.
                int iFileIndex = 0;

                foreach (string sFileName in CTVFiles)
                {
                    ProcessCTVFile(ref listView_Pages, sFileName, iFileIndex, ref pagesLargeImageList, CTVFiles.Count());
                    iFileIndex++;
                }
            }
            catch (Exception ex)
            {
                // A missing pages folder makes GetFiles throw, so no rows are added and this
                // message is shown instead.
                Utilities.CaptureException(ex, "Pages::GetPages()");
                MessageBox.Show(ex.Message + "\n\nWill be Created.", "Pages -  GetPages() Error");
            }
        }

        //=============================================================================================
        private void ProcessCTVFile(ref ListView listView_Pages, string sFileName, int iFileIndex,
                                            ref ImageList pagesLargeImageList, int iTotalCount)
        {
            FileInfo fileInfo = new FileInfo(sFileName);
            ListViewItem myItem = new ListViewItem(fileInfo.Name, 0);
            // Subitem 1 holds the size with thousands separators (N0 turns 12345 into 12,345 under
            // an English culture) and subitem 2 holds the last write time. UpdateFileInListView
            // rewrites these same two positions.
            myItem.SubItems.Add(fileInfo.Length.ToString("N0"));
            myItem.SubItems.Add(fileInfo.LastWriteTime.ToString());
            myItem.ImageIndex = iFileIndex;

            // Null when neither a saved thumbnail nor a render is available; the placeholder
            // resource stands in for it below.
            Image img = CreateCTVThumbnail(sFileName, 200, 150);
            // During the initial load controls are not touched here; results go out through
            // ReportProgress instead.
            if (Util.Main.m_bInitialLoad)
            {
                CInitialLoadProgress p = new CInitialLoadProgress();
                if (img != null)
                {
                    p.image = img;
                    Util.Main.BW_InitialLoad.ReportProgress(4, p);
                }
                else
                {
                    // The placeholder case sets both counts to -1, while the success branch above
                    // leaves them unset. Clone gives the entry its own Image instance.
                    p.image = (Image)Properties.Resources.LocalPagesFileListing_ThumbnailLoading.Clone();
                    p.iTotalCount = -1;
                    p.iCurrentCount = -1;
                    Util.Main.BW_InitialLoad.ReportProgress(4, p);
                }
            }
            else
            {
                if (img != null)
                {
                    pagesLargeImageList.Images.Add(img);
                }
                else
                {
                    pagesLargeImageList.Images.Add(
                        Properties.Resources.LocalPagesFileListing_ThumbnailLoading.Clone() as
                        System.Drawing.Image);
                }

            }

            // Each file reports its image under progress 4 before its row under progress 3. The
            // row report also carries the file's index and the total file count.
            if (Util.Main.m_bInitialLoad)
            {
                CInitialLoadProgress p = new CInitialLoadProgress();
                p.pagesItem = myItem;
                p.iTotalCount = iTotalCount;
                p.iCurrentCount = iFileIndex;
                Util.Main.BW_InitialLoad.ReportProgress(3, p);
            }
            else
            {
                listView_Pages.Items.AddRange(new ListViewItem[] { myItem });
            }
        }

        //--------------------------------------------------
        public bool ThumbnailCallback()
        {
            return false;
        }

        //=============================================================================================
        private Image CreateCTVThumbnail(String sCTVFilePath, int iWidth, int iHeight)
        {
            // Clear img
            Image img = null;

            // load CTV and create a thumbnail
            m_CTV_Page.Util = Util;
            // The shared page object is reloaded for every file, so after a scan it holds the last
            // file loaded.
            m_CTV_Page.Load(sCTVFilePath, "");

            // A saved thumbnail is tried first. Rendering from the page's background and clips,
            // and saving the result for later scans, happens only when no saved thumbnail is
            // loaded.
            if (!Imaging.LoadThumbnail(ref img, sCTVFilePath))
            {
                img = JalmeMex.Imaging.CreateThumbnailWithClipImage(
                      m_CTV_Page.BackgroundImage, 200, 150,
                      System.Drawing.Color.Transparent, true, m_CTV_Page);

                if (img != null)
                {
                    // thumbnail was created so lets save it for next time
                    Imaging.SaveThumbnail(img, sCTVFilePath);
                }
            }
            return img;
        }

        //=============================================================================================
        private void AddPageToList(ref ListView listView_Playlist, String sPlayListLine, int iLinePos)
        {
            String
                eDayMask,
                eWeekMask,
                sDurationSeconds,
                sExpiration,
                sFileName,
                sFlags,
                sSchedule,
                sStart,
                sStop;

            // Only lines that split into exactly eight comma fields are added; any other line is
            // skipped silently. Fields 0 and 2 each pack a one-character code before the rest, so
            // an empty field 0 or 2 makes Substring throw out of this method, which has no catch.
            string[] saValues = sPlayListLine.Split(new char[] { ',' });
            if (saValues.Length == 8)
            {
                eDayMask = saValues[0].Substring(0, 1);
                eWeekMask = saValues[0].Substring(1);
                sExpiration = saValues[1];
                sFlags = saValues[2].Substring(0, 1);
                sSchedule = saValues[2].Substring(1);
                sStart = saValues[3];
                sStop = saValues[4];
                sDurationSeconds = saValues[5];
                sFileName = saValues[7];

                // The display text comes from HideReadPageText, while the raw file name is kept in
                // the last column.
                ListViewItem myItem = new ListViewItem(Utilities.HideReadPageText(sFileName), 0);
                myItem.SubItems.Add(iLinePos.ToString());
                myItem.SubItems.Add(mUtil.FormatTime(sStop, 0));
                myItem.SubItems.Add(sDurationSeconds);
                myItem.SubItems.Add(mUtil.FormatDate(eWeekMask));
                myItem.SubItems.Add(mUtil.FormatDate(sExpiration));
                myItem.SubItems.Add(eDayMask);
                myItem.SubItems.Add(mUtil.FormatTime(sSchedule, 12));
                myItem.SubItems.Add(mUtil.FormatTime(sStart, 12));
                myItem.SubItems.Add(sFlags);
                myItem.SubItems.Add(sFileName);
                listView_Playlist.Items.AddRange(new ListViewItem[] { myItem });
            }
        }

        //=============================================================================================
        public void RefreshFiles(ref ListView listView_Playlists_Pages, ref ImageList pagesLargeImageList, string sProjectPath)
        {
            try
            {
                foreach (System.Drawing.Image img in pagesLargeImageList.Images)
                {
                    img.Dispose();
                }

                listView_Playlists_Pages.Items.Clear();
                pagesLargeImageList.Images.Clear();
                // Rescans the folder, which also resets msProjectPagesPath from sProjectPath.
                GetPages(ref listView_Playlists_Pages, ref pagesLargeImageList, sProjectPath);
            }
            catch (Exception ex)
            {
                Utilities.CaptureException(ex, "Pages::RefreshFiles()");
            }
        }

        //=============================================================================================
        public bool toolStripMenuItem_PlayList_Pages_Delete_Click(object sender, EventArgs e, ref ListView listView_Playlists_Pages, ref ListView listView_Playlist, ref Playlist mPlaylist)
        {
            bool bResult = false;
            string FN = "";

            try
            {
                // Reset on every click so a yes-to-all answer from one delete does not carry over
                // to the next.
                miYesToAll = 0;
                if (listView_Playlists_Pages.SelectedItems.Count > 0)
                {
                    foreach (ListViewItem Item in listView_Playlists_Pages.SelectedItems)
                    {
                        string delete_filename = msProjectPagesPath + Item.Text;
                        FN = System.IO.Path.GetFileNameWithoutExtension(Item.Text);

                        if (miYesToAll != 2 && miYesToAll != -1)
                        {
                            // Prompting continues per file until the answer becomes 2 or -1; the
                            // total selection count is passed with each file.
                            miYesToAll = mUtil.VerifyDeleteAll(delete_filename, listView_Playlists_Pages.SelectedItems.Count);
                        }

                        if (miYesToAll == 1 || miYesToAll == 2)
                        {
                            // A failing delete jumps to the catch and skips the remaining selected
                            // items. bResult still reports any earlier successful deletions.
                            File.Delete(delete_filename);

                            // The row for the file just deleted is removed from the list.
                            ListViewItem selectedItem = Item;
                            listView_Playlists_Pages.Items.Remove(selectedItem);

                            //delete from playlist as well
                            mPlaylist.RemovePageFromPlaylist(ref listView_Playlist, FN);
                            bResult = true;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                Utilities.CaptureException(ex, "Pages::toolStripMenuItem_PlayList_Pages_Delete_Click()");
                MessageBox.Show(ex.Message, "Pages -  toolStripMenuItem_PlayList_Pages_Delete_Click() Error");
            }
            // True when at least one file was deleted.
            return bResult;
        }

        //=============================================================================================
        public bool renameToolStripMenuItem_Click(object sender, EventArgs e, ref ListView listView_PC_CTV_Files, MainForm main)
        {
            if (listView_PC_CTV_Files.SelectedItems.Count == 0)
            {
                return false;
            }

            try
            {
                EnterFileName form = new EnterFileName();
                // Only the first selected item is renamed.
                string old_filename = listView_PC_CTV_Files.SelectedItems[0].Text;
                ListViewItem Item = listView_PC_CTV_Files.SelectedItems[0];
                string filename_ext = Path.GetExtension(old_filename);
                form.FileName = old_filename;
                form.Text = "Rename the File";

                //match the created folder placement with the location of the right clicking
                Point newLoc = listView_PC_CTV_Files.Location;
                newLoc.X += main.Location.X;
                newLoc.Y += main.Location.Y;
                newLoc.X += Item.Position.X;
                newLoc.Y += Item.Position.Y + Item.Bounds.Height;
                form.Location = newLoc;
                form.StartPosition = FormStartPosition.Manual;

                // Cancelling skips the rename, yet the method still reaches the final return true.
                if (form.ShowDialog() == DialogResult.OK)
                {
                    string result = form.FileName;

                    //won't accept a blank name
                    if (result.Trim().Length == 0)
                    {
                        return false;
                    }

                    //user types junk (i.e. ".......")
                    string filename_without_ext = Path.GetFileNameWithoutExtension(result);
                    if (filename_without_ext.Trim().Length == 0)
                    {
                        return false;
                    }

                    //dont allow renaming ext
                    string ext = Path.GetExtension(result);
                    // The original extension is always kept, compared case-sensitively. With
                    // "page1.ctv" selected, "news", "news.txt" and "news.CTV" all become
                    // "news.ctv".
                    if (ext.Length == 0)
                    {
                        result += filename_ext;
                    }
                    else if (ext != filename_ext)
                    {
                        result = filename_without_ext + filename_ext;
                    }

                    string old_file = msProjectPagesPath + old_filename;
                    string new_file = msProjectPagesPath + result;
                    // File.Move throws if the source is gone or the target already exists. In that
                    // case the catch shows the message and returns false, leaving the row
                    // unchanged.
                    File.Move(old_file, new_file);
                    UpdateFileInListView(new_file, Item);
                }
            }
            catch (Exception ex)
            {
                Utilities.CaptureException(ex, "Pages::renameToolStripMenuItem_Click()");
                MessageBox.Show(String.Format("File Error: {0}", ex.Message), "Error",
                    MessageBoxButtons.OK, MessageBoxIcon.Question);
                return false;
            }
            return true;
        }

        private void UpdateFileInListView(string sFullFileName, ListViewItem Item)
        {
            // Updates the row in place and requires subitems 1 and 2 to be the size and time
            // columns built by ProcessCTVFile. ImageIndex and the thumbnail are left as they were.
            FileInfo fileInfo = new FileInfo(sFullFileName);
            Item.Text = Path.GetFileName(sFullFileName);
            Item.SubItems[1].Text = fileInfo.Length.ToString("N0");
            Item.SubItems[2].Text = fileInfo.LastWriteTime.ToString();
        }

        //=============================================================================================
        public void OpenProjectPagesFromPlaylist(ref ListView listView_PC_Pages_Pages_Files, ref ImageList pagesLargeImageList, string sProjectPath, ref ListView listView_PC_Playlists_Page_Files)
        {
            // Clears the target and copies every row of the playlist-side view; no files are read.
            listView_PC_Pages_Pages_Files.Items.Clear();
            
            // Refereh Lists
            foreach (ListViewItem item in listView_PC_Playlists_Page_Files.Items)
            {
                // Clones are added because a ListViewItem can belong to only one ListView at a
                // time. The clones keep their ImageIndex, so the target's image list must be in
                // the same order.
                listView_PC_Pages_Pages_Files.Items.Add((ListViewItem)item.Clone());
            }
        }

        public void RefreshFilesFromPlaylist(ref ListView listView_PC_Pages_Pages_Files, ref ImageList pagesLargeImageList, string sProjectPath, ref ListView listView_PC_Playlists_Page_Files)
        {
            listView_PC_Pages_Pages_Files.Items.Clear();
            foreach (ListViewItem item in listView_PC_Playlists_Page_Files.Items)
            {
                listView_PC_Pages_Pages_Files.Items.Add((ListViewItem)item.Clone());
            }
        }

        public void RefreshFilesFromPages(ref ListView listView_PC_Playlists_Page_Files, ref ImageList pagesLargeImageList, string sProjectPath, ref ListView listView_PC_Pages_Pages_Files)
        {
            listView_PC_Playlists_Page_Files.Items.Clear();
            foreach (ListViewItem item in listView_PC_Pages_Pages_Files.Items)
            {
                // Same copy in the other direction, from the pages view into the playlist-side
                // view.
                listView_PC_Playlists_Page_Files.Items.Add((ListViewItem)item.Clone());
            }
        }

        /// <summary>
        /// Saves a new thumbnail (gets saved automtically when we re-render) 
        /// and updates the images within the imagelist.
        /// </summary>
        internal void RefreshThumbnail(ref ListView listView_PC_Playlists_Page_Files, ref ImageList pagesLargeImageList, string sCTVThumbnailPath, string sCTVFilePath)
        {
            try
            {
                foreach (System.Windows.Forms.ListViewItem Item in listView_PC_Playlists_Page_Files.SelectedItems)
                {
                    //get the image
                    System.Drawing.Image img = pagesLargeImageList.Images[Item.ImageIndex];

                    //create the new thumbnail
                    m_CTV_Page.Util = Util;
                    // Renders directly without trying LoadThumbnail, so the saved thumbnail is
                    // replaced rather than reused.
                    m_CTV_Page.Load(sCTVFilePath, "");
                    System.Drawing.Image newimg = JalmeMex.Imaging.CreateThumbnailWithClipImage(
                          m_CTV_Page.BackgroundImage, 200, 150,
                          System.Drawing.Color.Transparent, true, m_CTV_Page);

                    //save it
                    if (newimg != null)
                    {
                        // The new image is saved to disk and placed at the item's own ImageIndex,
                        // so the row shows it without being rebuilt.
                        Imaging.SaveThumbnail(newimg, sCTVFilePath);
                        //update pagesLargeImageList
                        pagesLargeImageList.Images[Item.ImageIndex] = newimg;
                    }

                    //dispose of the previous one
                    img.Dispose();
                }
            }
            catch (Exception ex)
            {
                Utilities.CaptureException(ex, "Pages::RefreshThumbail()");
            }
        }

        // Fill the list of Pages for the "New Playlist" form
        //=============================================================================================
        public void GetJustPages(string sProjectPath, ref List<String> PC_PageList)
        {
            // init any variables
            msProjectPagesPath = sProjectPath + @"\CF\pages\";

            try
            {
                // Process all CTV Page Files
                String[] CTVFiles = Directory.GetFiles(msProjectPagesPath, "*.ctv");

                // make sure the list is cleared first
                PC_PageList.Clear();

                // The list is cleared only after GetFiles succeeds, so a missing folder leaves
                // PC_PageList as it was. Names are stored without the .ctv extension.
                foreach (string sFileName in CTVFiles)
                {
                    PC_PageList.Add(Path.GetFileNameWithoutExtension(sFileName));
                }
            }
            catch (Exception ex)
            {
                Utilities.CaptureException(ex, "Pages::GetJustPages()");
            }
        }
    }//================================================================================================


}
