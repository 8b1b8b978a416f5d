/*
 * Shows the files of a project's CF\vclips folder in a ListView, plays the selected one in a
 * Windows Media Player control, and deletes or renames selected files on disk. GetVideoClipsFiles
 * stores the folder path that every later handler puts before an item's text to build a full path.
 * OpenProjectVideoClips or RefreshFiles must therefore run before the selection, delete or rename
 * handlers. Delete asks for confirmation through Utilities.VerifyDeleteAll, and the answer is kept
 * in miYesToAll for the rest of the loop.
 */
using System;
using System.Linq;
using System.IO;
using System.Windows.Forms;
using System.Drawing;

namespace JalmeMex
{
    public class VideoClips
	{
		private Utilities mUtil = null;
		public Utilities Util
		{
			get { return mUtil; }
			set { mUtil = value; }
		}
		private String msProjectVideoClipsFilePath = null;
		/// <summary>
		/// Last answer from VerifyDeleteAll: 1 or 2 delete the file, and 2 or -1 stop further
		/// prompts for the current batch.
		/// </summary>
		private Int32 miYesToAll = 0;

		public void OpenProjectVideoClips(ref ListView listView1_VideoClips, String sProjectPath)
		{
			listView1_VideoClips.Items.Clear();
			GetVideoClipsFiles(ref listView1_VideoClips, sProjectPath);
		}

		private void GetVideoClipsFiles(ref ListView listView1_VideoClips, String sProjectPath)
		{
			// The trailing separator lets handlers append a bare file name such as "a.mp4" to get
			// the full path.
			msProjectVideoClipsFilePath = sProjectPath + "\\CF\\vclips\\";

			try
			{
				// A missing folder or read failure lands in the catch, and any items already added
				// stay in the list.
				foreach (String file in Directory.GetFiles(msProjectVideoClipsFilePath, "*.*"))
				{
					ProcessVideoClipsFile(ref listView1_VideoClips, file);
				}
			}
			catch (Exception ex)
			{
				Utilities.CaptureException(ex, "VideoClips::GetVideoClipsFiles()");
				MessageBox.Show(ex.Message + "\n\nWill be Created.", "VideoClips  GetVideoClipsFiles() Error");
			}
		}

		private void ProcessVideoClipsFile(ref ListView listView1_VideoClips, String sFileName)
		{
			FileInfo fi = new FileInfo(sFileName);
			ListViewItem lvItem = new ListViewItem(fi.Name, 0);
			// Column order is name, size, time, and UpdateFileInListView writes SubItems[1] and
			// [2] in that order; "N0" turns 1234567 into "1,234,567" in an English culture.
			lvItem.SubItems.Add(fi.Length.ToString("N0"));
			lvItem.SubItems.Add(fi.LastWriteTime.ToString());
			listView1_VideoClips.Items.Add(lvItem);
		}
		public void listView1_VideoClips_SelectedIndexChanged(object sender, EventArgs e, ref ListView listView1_VideoClips, 
				ref AxWMPLib.AxWindowsMediaPlayer axWindowsMediaPlayer1_VideoClips)
		{
			if (listView1_VideoClips.SelectedItems.Count > 0)
			{
				String sPath = msProjectVideoClipsFilePath + listView1_VideoClips.SelectedItems[0].Text;
				axWindowsMediaPlayer1_VideoClips.URL = sPath;
			}
		}
		public bool toolStripMenuItem_VideoClipFiles_Delete_Click(object sender, EventArgs e, ref ListView listView1_VideoClips,
				ref AxWMPLib.AxWindowsMediaPlayer axWindowsMediaPlayer1_VideoClips)
		{
			Boolean bUpdated = false;

			try
			{
				// Reset per click so each delete starts by asking again.
				miYesToAll = 0;
				if (listView1_VideoClips.SelectedItems.Count > 0)
				{
					foreach (ListViewItem lvItem in listView1_VideoClips.SelectedItems)
					{
						String sPath = msProjectVideoClipsFilePath + lvItem.Text;
						// Closes the player if it is on the file about to be deleted, so the
						// player no longer holds it.
						if (axWindowsMediaPlayer1_VideoClips.URL == sPath)
						{
							axWindowsMediaPlayer1_VideoClips.close();
						}
						// With three items selected, an answer of 2 deletes all three with one
						// prompt, while 1 deletes the first and asks again for the next.
						if ((miYesToAll != 2) && (miYesToAll != -1))
						{
							miYesToAll = mUtil.VerifyDeleteAll(sPath, listView1_VideoClips.SelectedItems.Count);
						}
						if ((miYesToAll == 1) || (miYesToAll == 2))
						{
							File.Delete(sPath);
							// The list is not changed here; a true return tells the caller files
							// are gone, and RefreshFiles rebuilds the list.
							bUpdated = true;
						}
					}
				}
			}
			catch (Exception ex)
			{
				// An exception ends the loop, so files deleted before it stay deleted.
				Utilities.CaptureException(ex, "VideoClips::toolStripMenuItem_VideoClipFiles_Delete_Click()");
				MessageBox.Show(ex.Message, "VideoClips  toolStripMenuItem_VideoClipFiles_Delete_Click() Error");
			}
			return bUpdated;
		}
		public void RefreshFiles(ref ListView listView1_VideoClips, String sProjectPath)
		{
			listView1_VideoClips.Items.Clear();
			GetVideoClipsFiles(ref listView1_VideoClips, sProjectPath);
		}
		public void toolStripMenuItem_Files_Rename_Click(object sender, EventArgs e, ref ListView listView_PC_VideoClip_Files, MainForm main)
		{
			if (listView_PC_VideoClip_Files.SelectedItems.Count == 0)
			{
				return;
			}

			try
			{
				EnterFileName frm = new EnterFileName();
				String sOldFilename = listView_PC_VideoClip_Files.SelectedItems[0].Text;
				ListViewItem listViewItem = listView_PC_VideoClip_Files.SelectedItems[0];
				String sOldExtension = System.IO.Path.GetExtension(sOldFilename);

				frm.FileName = sOldFilename;
				frm.Text = "Rename the File";
				// Adds the list's offset, the form's location and the item's position plus its
				// height, which places the dialog just under the clicked item.
				Point p = listView_PC_VideoClip_Files.Location;
				p.X += main.Location.X;
				p.Y += main.Location.Y;
				p.X += listViewItem.Position.X;
				p.Y += (listViewItem.Position.Y + listViewItem.Bounds.Height);
				frm.Location = p;
				frm.StartPosition = FormStartPosition.Manual;
				if (frm.ShowDialog() == DialogResult.OK)
				{
					String sNewFilename = frm.FileName;
					String sNewNameNoExtension = System.IO.Path.GetFileNameWithoutExtension(sNewFilename);
					if (sNewNameNoExtension.Trim().Length == 0)
					{
						return;
					}
					if (sNewFilename.Trim().Length > 0)
					{
						String sNewExtension = System.IO.Path.GetExtension(sNewFilename);
						// The old extension is always kept: renaming "clip.mp4" to "intro" or to
						// "intro.avi" both give "intro.mp4".
						if (sNewExtension.Length == 0)
						{
							sNewFilename += sOldExtension;
						}
						else if (sNewExtension != sOldExtension)
						{
							sNewFilename = sNewNameNoExtension + sOldExtension;
						}

						String FromFileName = msProjectVideoClipsFilePath + sOldFilename;
						String ToFileName = msProjectVideoClipsFilePath + sNewFilename;
						// File.Move throws if the target name already exists, and the catch below
						// reports it.
						System.IO.File.Move(FromFileName, ToFileName);
						// Updates the same item in place instead of reloading the folder.
						UpdateFileInListView(ToFileName, listViewItem);
					}
				}
			}
			catch (Exception exp)
			{
				Utilities.CaptureException(exp, "VideoClips::toolStripMenuItem_Files_Rename_Click()");
				MessageBox.Show(string.Format("File Error: {0}", exp.Message), "Error", MessageBoxButtons.OK, MessageBoxIcon.Question);
			}
		}
		private void UpdateFileInListView(String sFullFileName, ListViewItem Item)
		{
			FileInfo fileInfo = new FileInfo(sFullFileName);
			Item.Text = Path.GetFileName(sFullFileName);
			Item.SubItems[1].Text = fileInfo.Length.ToString("N0");            // get file size
			Item.SubItems[2].Text = fileInfo.LastWriteTime.ToString();        // get file last modify time
		}
		public void listView1_VideoClips_DoubleClick_PC_VideoClip_Files(object sender, EventArgs e, ref ListView listView1_VideoClips,
				ref AxWMPLib.AxWindowsMediaPlayer axWindowsMediaPlayer1_VideoClips)
		{
			if (listView1_VideoClips.SelectedItems.Count > 0)
			{
				String sPath = msProjectVideoClipsFilePath + listView1_VideoClips.SelectedItems[0].Text;
				axWindowsMediaPlayer1_VideoClips.URL = sPath;
			}
		}
		public void getVideoFrame()
		{
		}
	}
}
