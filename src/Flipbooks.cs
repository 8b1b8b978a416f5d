/*
 * Lists the .ctf flipbook files in a project's CF\flipbooks folder, decodes a chosen file into one
 * 32-bit bitmap per frame, and shows those frames in the caller's picture box and property grid.
 * The form passes its controls into the public handlers. GetFlipbookFiles records the folder path
 * that selection, delete and rename later prepend to list item names, so a list call must come
 * first. LoadFlipbookFile replaces the shared bitmap and delay lists. The navigation handlers only
 * move CurrentFrameDisplayed and redraw through SetFlipbookPictureControlSize and DisplayFrame.
 */
using System;
using System.IO;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Threading;


namespace JalmeMex
{
    /// <summary>
    /// Holds the loaded flipbook's header values, decoded frames and per-frame delays; the frame
    /// and delay lists stay index-aligned because each decoded frame adds one entry to each.
    /// </summary>
    class Flipbooks
    {
        #region Variables
        /// <summary>
        /// Decoded frames in file order; they are owned here and disposed by Dispose before a new
        /// file is loaded.
        /// </summary>
        private List<Bitmap> m_bitMapList = new List<Bitmap>();
        /// <summary>
        /// Per-frame delays in milliseconds, already multiplied by 10 from the file value; Play
        /// reads them by frame index.
        /// </summary>
        private List<int> m_iFrameDelayList = new List<int>();

        private int m_iWidth;
        private int m_iHeight;
        /// <summary>
        /// Fixed at 4 because frames are decoded as 32-bit ARGB; the stride and the decompressed
        /// frame size are derived from it.
        /// </summary>
        private uint muiBytesPerPixel = 4;
        
        private Utilities mUtil;
        /// <summary>
        /// Folder path ending in a backslash; set by GetFlipbookFiles and prepended to list item
        /// names by selection, delete and rename.
        /// </summary>
        private string msProjectFlipbooksFilePath;

        private string m_strFileName;
        private int miHeight;
        private int miNumFrames;
        private int miVersion;
        private int miWidth;
        private int miStandard;
        private int miFormat;
        private int miRenderFields;
        private uint muiStride;
        
        /// <summary>
        /// Index of the frame on screen; the navigation handlers keep it within 0..NumFrames-1, and
        /// Play leaves it at NumFrames when it finishes.
        /// </summary>
        private int iCurrentFrameDisplayed;

        /// <summary>
        /// Area available for the image, refreshed from the layout before each redraw; frames are
        /// scaled to fit it and centred in it.
        /// </summary>
        private System.Drawing.Size mFlipBookInitialSize;

        /// <summary>
        /// Answer from the delete prompt; 2 and -1 stop further prompting for the rest of a
        /// multi-file delete.
        /// </summary>
        private int miYesToAll;

        #endregion

        #region Properties
        internal Utilities Util
        {
            get { return mUtil; }
            set { mUtil = value; }
        }
        public string FileName
        {
            get { return m_strFileName; }
            set { m_strFileName = value; }
        }
        public System.Drawing.Size FlipBookInitialSize
        {
            get { return mFlipBookInitialSize; }
            set { mFlipBookInitialSize = value; }
        }
        public int CurrentFrameDisplayed
        {
            get { return iCurrentFrameDisplayed; }
            set { iCurrentFrameDisplayed = value; }
        }
        public int Height
        {
            get { return miHeight; }
            set { miHeight = value; }
        }
        public int NumFrames
        {
            get { return miNumFrames; }
            set { miNumFrames = value; }
        }
        public int Version
        {
            get { return miVersion; }
            set { miVersion = value; }
        }
        public int Width
        {
            get { return miWidth; }
            set { miWidth = value; }
        }
        public uint BytesPerPixel
        {
            get { return muiBytesPerPixel; }
            set { muiBytesPerPixel = value; }
        }
        public int Standard
        {
            get { return miStandard; }
            set { miStandard = value; }
        }
        public int Format
        {
            get { return miFormat; }
            set { miFormat = value; }
        }
        public int RenderFields
        {
            get { return miRenderFields; }
            set { miRenderFields = value; }
        }
        public uint Stride
        {
            get { return muiStride; }
            set { muiStride = value; }
        }
        #endregion

        #region Methods

        /// <summary>
        /// Refills the list from scratch for a project; clearing first keeps entries from an
        /// earlier project out of it.
        /// </summary>
        public void OpenProjectFlipbookFiles(ref ListView listView1_Flipbooks, string sProjectPath)
        {
            listView1_Flipbooks.Items.Clear();
            GetFlipbookFiles(ref listView1_Flipbooks, sProjectPath);
        }

        /// <summary>
        /// Adds one list item per .ctf file in the project's flipbook folder.
        /// </summary>
        private void GetFlipbookFiles(ref ListView listView1_Flipbooks, string sProjectPath)
        {
            // Stored before the try, so the path is kept for later calls even when the folder
            // cannot be read.
            msProjectFlipbooksFilePath = sProjectPath + "\\CF\\flipbooks\\";
            try
            {
                // A missing folder makes Directory.GetFiles throw, so the catch below reports it
                // and the list stays empty.
                foreach (string sFileName in System.IO.Directory.GetFiles(msProjectFlipbooksFilePath, "*.ctf"))
                {
                    ProcessFlipbookFile(ref listView1_Flipbooks, sFileName);
                }
            }
            catch (System.Exception ex)
            {
                MessageBox.Show(ex.Message + "\n\nWill be Created.", "Flipbooks -  GetFlipbookFiles() Error");
                Utilities.CaptureException(ex, "FlipBook::GetFlipbookFiles()");
            }
        }
        /// <summary>
        /// Builds one row: the file name as text with image index 0, then size and last write time
        /// as sub-items 1 and 2, the order UpdateFileInListView relies on.
        /// </summary>
        private void ProcessFlipbookFile(ref ListView listView1_Flipbooks, string sFileName)
        {
            FileInfo oFileInfo = new FileInfo(sFileName);
            ListViewItem lvwFileName = new ListViewItem(oFileInfo.Name, 0);
            // "N0" formats the byte count with group separators and no decimals, e.g. 1234567
            // becomes "1,234,567" in an en-US culture.
            lvwFileName.SubItems.Add(oFileInfo.Length.ToString("N0"));
            lvwFileName.SubItems.Add(oFileInfo.LastWriteTime.ToString());
            listView1_Flipbooks.Items.Add(lvwFileName);
        }

        /// <summary>
        /// Loads the first selected file and shows its frame 0; on a failed load the previous
        /// picture stays on screen.
        /// </summary>
        public void listView1_Flipbooks_SelectedIndexChanged(object sender, EventArgs e,
            ref ListView listView1_Flipbooks, ref PictureBox pictureBox_Flipbooks,
            ref PropertyGrid propertyGrid1_Flipbooks_Properties,
            ref SplitContainer splitContainer1_Flipbook_Image_Properties,
            ref ToolStripContainer toolStripContainer1_Flipbook_Image)
        {
            if (listView1_Flipbooks.SelectedItems.Count > 0)
            {
                string sFlipbooksFileName = msProjectFlipbooksFilePath + listView1_Flipbooks.SelectedItems[0].Text;
                if (LoadFlipbookFile(sFlipbooksFileName) == Utilities.Load_Results.Success)
                {
                    // Set again after loading because LoadFlipbookFile calls Dispose, which clears
                    // the file name.
                    m_strFileName = sFlipbooksFileName; 
                    // The display area is measured before drawing so the frame is scaled to the
                    // current layout.
                    SetFlipbookPictureControlSize(ref splitContainer1_Flipbook_Image_Properties, ref toolStripContainer1_Flipbook_Image);
                    DisplayFrame(0, ref pictureBox_Flipbooks, ref propertyGrid1_Flipbooks_Properties);
                }
            }
        }

        /// <summary>
        /// Reads a .ctf file and fills the frame and delay lists. Layout as read: Version, Width,
        /// Height and NumFrames as Int32; for Version above 0 three more Int32 values (Standard,
        /// Format, RenderFields); 256 skipped bytes; a table of NumFrames Int32 offsets; then, in
        /// order, each frame as compressed size, delay and zlib-compressed pixel data. Returns
        /// Success, Failure_FileNotFound, or Failure_UnknownError after showing and logging the
        /// exception.
        /// </summary>
        public Utilities.Load_Results LoadFlipbookFile(String strFileName)
        {
            Utilities.Load_Results retVal = Utilities.Load_Results.Success;
            BinaryReader binReader = null;
            FileInfo oFileInfo = null;
            GCHandle gcReadHandle = new GCHandle(); //create the reference objects for reading and writing
            GCHandle gcWriteHandle = new GCHandle(); //create the reference objects for reading and writing
            GCHandle HandleIn = new GCHandle();
            GCHandle HandleOut = new GCHandle();
            MemoryStream memStream = null;
            MemoryStream memSStreamRev = null;
            StreamReader sReader = null;
            // Channel order table passed to Utilities.ChannelReorderS for every decoded frame.
            byte[] bytesorderR = new byte[]{2, 1, 0, 3};
            int iDataSize = 0;
            int[] arrStartFrameOffsets = null;

            try
            {
                oFileInfo = new FileInfo(strFileName);

                string fileExt = oFileInfo.Extension.ToLower();
                if (!oFileInfo.Exists)
                {
                    return Utilities.Load_Results.Failure_FileNotFound;
                }

                // The old frames are released before reading, so any failure below leaves none of
                // the previous file's frames behind.
                CurrentFrameDisplayed = 0;
                Dispose();

                try
                {
                    sReader = new StreamReader(oFileInfo.FullName);
                    binReader = new BinaryReader(sReader.BaseStream); //manipulate the file at the file stream level

                    // Header values go straight into the public properties, so they change even
                    // when a later step fails.
                    Version = binReader.ReadInt32();
                    Width = binReader.ReadInt32();
                    Height = binReader.ReadInt32();
                    NumFrames = binReader.ReadInt32();

                    // With Version 0 these three fields are not in the file and keep the values
                    // from the previously loaded file.
                    if (Version > 0)
                    {
                        Standard = binReader.ReadInt32();
                        Format = binReader.ReadInt32();
                        RenderFields = binReader.ReadInt32();
                    }
                    // Reads past a 256-byte block so the reader sits at the start of the offset
                    // table.
                    binReader.ReadBytes(256);

                    // For example, Width 320 gives a stride of 320 * 4 = 1280 bytes, and Height
                    // 240 gives iDataSize 1280 * 240 = 307200 bytes per decompressed frame.
                    Stride = (uint)Width * BytesPerPixel;
                    iDataSize = (int)Stride * Height;

                    // Pins a boxed copy of iDataSize once for all frames; its address is passed to
                    // ZLib.uncompress as the length argument.
                    gcReadHandle = GCHandle.Alloc(iDataSize, GCHandleType.Pinned);
                    // The offsets are read only to advance the reader; frames are then read one
                    // after another straight after the table.
                    arrStartFrameOffsets = new int[NumFrames];
                    //read in the directory of the file
                    for (int iFrameIdx = 0; iFrameIdx < NumFrames; iFrameIdx++)
                    {
                        arrStartFrameOffsets[iFrameIdx] = binReader.ReadInt32();
                    }
                    for (int iFrameIdx = 0; iFrameIdx < NumFrames; iFrameIdx++)
                    {
                        // if we don't destroy them inside the loop, we get a memory leak
                        Bitmap tempBitmap = null;
                        System.Drawing.Imaging.BitmapData bmd = null;
                        MemoryStream tempMemStream = null;
                        byte[] tempBuffer = null;
                        byte[] arrTempWriteBuffer = null;
                        int iFrameCompressedSize = 0;
                        int iDelay = 0;

                        try
                        {

                            iFrameCompressedSize = binReader.ReadInt32();
                            // The file stores delays in units of 10 ms, e.g. 4 is kept as 40 ms.
                            iDelay = binReader.ReadInt32() * 10;
                            m_iFrameDelayList.Add(iDelay);
                            // ReadBytes returns fewer bytes at end of file, and the length of that
                            // array is what is passed as the compressed size.
                            arrTempWriteBuffer = binReader.ReadBytes(iFrameCompressedSize);
                            // Receives the decompressed pixels; it is pinned so its address stays
                            // fixed while the native call writes into it.
                            byte[] temparr = new byte[iDataSize];
                            //create the reference objects for reading and writing
                            gcWriteHandle = GCHandle.Alloc(arrTempWriteBuffer, GCHandleType.Pinned);
                            HandleOut = GCHandle.Alloc(temparr, GCHandleType.Pinned);

                            // Arguments in order: destination buffer, address of the pinned
                            // length, compressed bytes and their count.
                            ZLib.uncompress(HandleOut.AddrOfPinnedObject(), gcReadHandle.AddrOfPinnedObject(), gcWriteHandle.AddrOfPinnedObject(), (System.UInt32)arrTempWriteBuffer.Length);

                            // Width * Height * 4 matches iDataSize while BytesPerPixel is 4.
                            tempBuffer = new byte[(Width * Height) * 4];
                            Marshal.Copy(HandleOut.AddrOfPinnedObject(), tempBuffer, 0, tempBuffer.Length);
                            // Reorders each pixel's bytes with the table above before they are
                            // copied into the bitmap.
                            Utilities.ChannelReorderS(ref tempBuffer, bytesorderR);

                            tempBitmap = new Bitmap(Width, Height, System.Drawing.Imaging.PixelFormat.Format32bppArgb);
                            // The pixels are copied as one block to Scan0, which assumes rows are
                            // packed with no padding; at 4 bytes per pixel the GDI+ stride equals
                            // Width * 4.
                            bmd = tempBitmap.LockBits(new Rectangle(0, 0, Width, Height), System.Drawing.Imaging.ImageLockMode.WriteOnly, System.Drawing.Imaging.PixelFormat.Format32bppArgb);

                            Marshal.Copy(tempBuffer, 0, bmd.Scan0, tempBuffer.Length);

                            tempBitmap.UnlockBits(bmd);
                            // The bitmap is kept in the list, so the finally block only drops the
                            // local reference and does not dispose it.
                            m_bitMapList.Add(tempBitmap);
                        }
                        catch (System.Exception ex)
                        {
                            MessageBox.Show(ex.Message, "Flipbooks -  LoadFlipbookFile() Error");
                            Utilities.CaptureException(ex, "FlipBook::LoadFlipbookFile()");
                            // Rethrowing ends the frame loop; the outer catch then returns
                            // Failure_UnknownError, and frames decoded before the failure stay in
                            // the list.
                            throw ex;
                        }
                        finally
                        {
                            bmd = null;
                            tempBitmap = null;
                            tempBuffer = null;
                            arrTempWriteBuffer = null;
                            // The per-frame pins are freed on every pass so the buffers are not
                            // held pinned across frames.
                            if (HandleOut.IsAllocated) HandleOut.Free();
                            if (gcWriteHandle.IsAllocated) gcWriteHandle.Free();
                            if (tempMemStream != null)
                            {
                                tempMemStream.Close();
                                tempMemStream.Dispose();
                                tempMemStream = null;
                            }
                        }
                    }
                }
                catch (System.Exception ex)

                {
                    Utilities.CaptureException(ex, "FlipBooks::LoadFlipbookFile()-2");
                    MessageBox.Show(ex.Message, "Flipbooks -  LoadFlipbookFile()-2 Error");
                    // The user sees a second message box here after the one from the frame loop.
                    return Utilities.Load_Results.Failure_UnknownError;
                }
                finally
                {
                    arrStartFrameOffsets = null;
                    // Frees the pinned length once all frames are done or the load has failed.
                    if (gcReadHandle.IsAllocated) gcReadHandle.Free();
                    if (binReader != null)
                    {
                        binReader.Close();
                        binReader = null;
                    }
                    if (sReader != null)
                    {
                        sReader.Close();
                        sReader.Dispose();
                        sReader = null;
                    }

                }
                // Reached only when every frame decoded.
                return retVal;

            }
            catch (System.Exception ex)
            {
                Utilities.CaptureException(ex, "FlipBooks::LoadFlipbookFile()-3");
                MessageBox.Show(ex.Message, "Flipbooks -  LoadFlipbookFile()-3 Error");
                return Utilities.Load_Results.Failure_UnknownError;
            }
            finally
            {
                bytesorderR = null;
                oFileInfo = null;
                // Each handle is checked with IsAllocated before Free, so running this after the
                // inner finally has already freed them does no harm.
                if (gcReadHandle.IsAllocated) gcReadHandle.Free();
                if (gcWriteHandle.IsAllocated) gcWriteHandle.Free();
                if (HandleIn.IsAllocated) HandleIn.Free();
                if (HandleOut.IsAllocated) HandleOut.Free();
                if (sReader != null)
                {
                    sReader.Close();
                    binReader = null;
                }
                if (binReader != null)
                {
                    binReader.Close();
                    binReader = null;
                }
                if (memSStreamRev != null)
                {
                    memSStreamRev.Close();
                    memSStreamRev.Dispose();
                    memSStreamRev = null;
                }
                if (memSStreamRev != null)
                {
                    memStream.Close();
                    memStream.Dispose();
                    memStream = null;
                }
            }
               
        }

        /// <summary>
        /// Advances one frame and stops at the last frame: at the end the increment is undone
        /// rather than wrapping to 0.
        /// </summary>
        public void button_Flipbooks_Next_Click(object sender, EventArgs e,
            ref PictureBox pictureBox_Flipbooks, ref PropertyGrid propertyGrid1_Flipbooks_Properties,
            ref SplitContainer splitContainer1_Flipbook_Image_Properties,
            ref ToolStripContainer toolStripContainer1_Flipbook_Image)
        {
            CurrentFrameDisplayed++;
            if (CurrentFrameDisplayed >= NumFrames)
            {
                CurrentFrameDisplayed--;
            }
            SetFlipbookPictureControlSize(ref splitContainer1_Flipbook_Image_Properties, ref toolStripContainer1_Flipbook_Image);
            DisplayFrame(CurrentFrameDisplayed, ref pictureBox_Flipbooks, ref propertyGrid1_Flipbooks_Properties);
        }

        /// <summary>
        /// Records the display area: the width of the split container's first panel and, as height,
        /// the Y position of the tool strip container.
        /// </summary>
        private void SetFlipbookPictureControlSize(ref SplitContainer splitContainer1_Flipbook_Image_Properties, ref ToolStripContainer toolStripContainer1_Flipbook_Image)
        {
            int width = splitContainer1_Flipbook_Image_Properties.Panel1.Width;
            int height = toolStripContainer1_Flipbook_Image.Location.Y;

            FlipBookInitialSize = new Size(width, height);
        }

        /// <summary>
        /// Steps back one frame, clamping at frame 0.
        /// </summary>
        public void button_Flipbooks_Previous_Click(object sender, EventArgs e, 
            ref PictureBox pictureBox_Flipbooks, ref PropertyGrid propertyGrid1_Flipbooks_Properties,
            ref SplitContainer splitContainer1_Flipbook_Image_Properties,
            ref ToolStripContainer toolStripContainer1_Flipbook_Image)
        {
            CurrentFrameDisplayed--;
            if (CurrentFrameDisplayed < 0)
            {
                CurrentFrameDisplayed = 0;
            }
            SetFlipbookPictureControlSize(ref splitContainer1_Flipbook_Image_Properties, ref toolStripContainer1_Flipbook_Image);
            DisplayFrame(CurrentFrameDisplayed, ref pictureBox_Flipbooks, ref propertyGrid1_Flipbooks_Properties);
        }

        /// <summary>
        /// Jumps to the first frame.
        /// </summary>
        public void button_Flipbooks_Rewind_Click(object sender, EventArgs e, 
            ref PictureBox pictureBox_Flipbooks, ref PropertyGrid propertyGrid1_Flipbooks_Properties,
            ref SplitContainer splitContainer1_Flipbook_Image_Properties,
            ref ToolStripContainer toolStripContainer1_Flipbook_Image)
        {
            CurrentFrameDisplayed = 0;
            SetFlipbookPictureControlSize(ref splitContainer1_Flipbook_Image_Properties, ref toolStripContainer1_Flipbook_Image);
            DisplayFrame(CurrentFrameDisplayed, ref pictureBox_Flipbooks, ref propertyGrid1_Flipbooks_Properties);
        }

        /// <summary>
        /// Jumps to the last frame; with no frames loaded the index becomes -1 and DisplayFrame
        /// draws nothing.
        /// </summary>
        public void button_Flipbooks_Forward_Click(object sender, EventArgs e, 
            ref PictureBox pictureBox_Flipbooks, ref PropertyGrid propertyGrid1_Flipbooks_Properties,
            ref SplitContainer splitContainer1_Flipbook_Image_Properties,
            ref ToolStripContainer toolStripContainer1_Flipbook_Image)
        {
            CurrentFrameDisplayed = NumFrames - 1;
            SetFlipbookPictureControlSize(ref splitContainer1_Flipbook_Image_Properties, ref toolStripContainer1_Flipbook_Image);
            DisplayFrame(CurrentFrameDisplayed, ref pictureBox_Flipbooks, ref propertyGrid1_Flipbooks_Properties);
        }

        /// <summary>
        /// Plays every frame in order on the calling thread and returns only after the last one, so
        /// the form gets no input during playback.
        /// </summary>
        public void button_Flipbooks_Play_Click(object sender, EventArgs e, 
            ref PictureBox pictureBox_Flipbooks, ref PropertyGrid propertyGrid1_Flipbooks_Properties,
            ref SplitContainer splitContainer1_Flipbook_Image_Properties,
            ref ToolStripContainer toolStripContainer1_Flipbook_Image)
        {
            int iTempIdx = 0;
            CurrentFrameDisplayed = 0;
            // CurrentFrameDisplayed and iTempIdx both start at 0 and step together, so each frame
            // is paired with its own delay.
            while (CurrentFrameDisplayed < NumFrames)
            {
                SetFlipbookPictureControlSize(ref splitContainer1_Flipbook_Image_Properties, ref toolStripContainer1_Flipbook_Image);
                DisplayFrame(CurrentFrameDisplayed, ref pictureBox_Flipbooks, ref propertyGrid1_Flipbooks_Properties);
                int iDelay = m_iFrameDelayList[iTempIdx++];
                // Delays under 30 ms are raised to 30, e.g. a stored 2 (20 ms) is shown for 30 ms.
                if (iDelay < 30)
                {
                    iDelay = 30;
                }
                // The thread sleeps between frames, so each frame is painted by the forced Refresh
                // in DisplayFrame rather than by later message processing.
                Thread.Sleep(iDelay);
                CurrentFrameDisplayed++;
            }
        }
         /// <summary>
         /// Re-measures the display area after a layout change and redraws the current frame at the
         /// new size.
         /// </summary>
         public void ResizeTabControl(object sender, EventArgs e,
            ref PictureBox pictureBox_Flipbooks, ref PropertyGrid propertyGrid1_Flipbooks_Properties,
            ref SplitContainer splitContainer1_Flipbook_Image_Properties, 
            ref ToolStripContainer toolStripContainer1_Flipbook_Image)
        {
            SetFlipbookPictureControlSize(ref splitContainer1_Flipbook_Image_Properties, ref toolStripContainer1_Flipbook_Image);
            DisplayFrame(CurrentFrameDisplayed, ref pictureBox_Flipbooks, ref propertyGrid1_Flipbooks_Properties);
        }

        /// <summary>
        /// Draws one frame: scales it to the size Utilities.Constrain returns for the display area,
        /// places the picture box at the position Utilities.Center returns within that area, and
        /// shows this object's properties in the grid. An index at or past the frame count draws
        /// nothing.
        /// </summary>
        private void DisplayFrame(int iFrameToDisplay, ref PictureBox pictureBox_Flipbooks, ref PropertyGrid propertyGrid1_Flipbooks_Properties)
        {
            if (m_bitMapList.Count > 0 && iFrameToDisplay < m_bitMapList.Count)
            {
                Image img = null;
                Bitmap b = m_bitMapList[iFrameToDisplay];
                Size newSize = Utilities.Constrain(b.Size, FlipBookInitialSize);
                // resizeImage yields a separate image per call, so the picture box owns a fresh
                // image each time.
                img = Utilities.resizeImage(b, newSize);
                Rectangle r = Utilities.Center(new Rectangle(new Point(0, 0), img.Size), new Rectangle(0, 0, FlipBookInitialSize.Width, FlipBookInitialSize.Height));
                // The previous image is disposed before being replaced, because a new resized
                // image is made on every redraw.
                if (pictureBox_Flipbooks.Image != null) pictureBox_Flipbooks.Image.Dispose();
                pictureBox_Flipbooks.Image = img;
                pictureBox_Flipbooks.Location = new Point(r.X, r.Y);
                pictureBox_Flipbooks.Size = newSize;
                // A new wrapper is assigned on each redraw so the grid shows the current header
                // values.
                FlipbookProperties p = new FlipbookProperties();
                p.Flipbooks = this;
                propertyGrid1_Flipbooks_Properties.SelectedObject = p;
                // Update and Refresh paint synchronously, which Play needs between sleeps.
                pictureBox_Flipbooks.Update();
                pictureBox_Flipbooks.Refresh();
                pictureBox_Flipbooks.Invalidate();
            }
        }

        /// <summary>
        /// Releases every decoded frame and clears both lists and the file name; LoadFlipbookFile
        /// calls it before reading so frames from different files never mix.
        /// </summary>
        public void Dispose()
        {
            try
            {
                m_strFileName = null;
                foreach (Bitmap bitmap in m_bitMapList)
                {
                    if (bitmap != null) bitmap.Dispose();
                }
                m_bitMapList.Clear();
                m_iFrameDelayList.Clear();
            }
            catch (System.Exception ex)
            {
                Utilities.CaptureException(ex, "FlipBooks::Dispose()");
                MessageBox.Show(ex.Message, "Flipbooks -  Dispose() Error");
            }

        }

        /// <summary>
        /// Deletes the selected files after prompting through VerifyDeleteAll, and returns true if
        /// at least one file was deleted so the caller knows to refresh the list.
        /// </summary>
        public bool toolStripMenuItem_FlipbookFiles_Delete_Click(object sender, EventArgs e, ref ListView listView1_Flipbooks)
        {
            bool bFilesChanged = false;
            try
            {
                miYesToAll = 0;
                if (listView1_Flipbooks.SelectedItems.Count > 0)
                {
                    foreach (ListViewItem listViewItem in listView1_Flipbooks.SelectedItems)
                    {
                        string strFullFilename = msProjectFlipbooksFilePath + listViewItem.Text;
                        // The prompt is shown per file until it returns 2 or -1; after that the
                        // answer applies to every remaining file without asking.
                        if (miYesToAll != 2 && miYesToAll != -1)
                        {
                            miYesToAll = mUtil.VerifyDeleteAll(strFullFilename, listView1_Flipbooks.SelectedItems.Count);
                        }
                        // Answers 1 and 2 delete the current file; any other answer leaves it in
                        // place.
                        if (miYesToAll == 1 || miYesToAll == 2) //delete one file
                        {
                            System.IO.File.Delete(strFullFilename);
                            bFilesChanged = true;
                        }
                    }
                }
            }
            catch (System.Exception ex)
            {
                Utilities.CaptureException(ex, "FlipBook::toolStripMenuItem_FlipbookFiles_Delete_Click()");
                MessageBox.Show(ex.Message, "Flipbooks -  toolStripMenuItem_FlipbookFiles_Delete_Click() Error");
            }
            // An exception ends the loop; files deleted before it stay deleted, and the result
            // still reports them.
            return bFilesChanged;
        }

        /// <summary>
        /// Same as OpenProjectFlipbookFiles: clears and reloads the list, and updates the stored
        /// folder path.
        /// </summary>
        public void RefreshFiles(ref ListView listView1_Flipbooks, string sProjectPath)
        {
            listView1_Flipbooks.Items.Clear();
            GetFlipbookFiles(ref listView1_Flipbooks, sProjectPath);
        }

        /// <summary>
        /// Renames the first selected file through a dialog and updates its row in place. The
        /// original extension is always kept: "intro" becomes "intro.ctf", and "intro.png" also
        /// becomes "intro.ctf".
        /// </summary>
        public void toolStripMenuItem_FilesWith_Create_Rename_Click(object sender, EventArgs e, ref ListView listView_PC_Flipbook_Files, MainForm main)
        {
            if (listView_PC_Flipbook_Files.SelectedItems.Count == 0) return;

            try
            {
                EnterFileName fForm = new EnterFileName();
                string fName = listView_PC_Flipbook_Files.SelectedItems[0].Text;
                ListViewItem Item = listView_PC_Flipbook_Files.SelectedItems[0];

                fForm.FileName = fName;
                string sOrigExt = System.IO.Path.GetExtension(fName);

                fForm.Text = "Rename the File";
                // Places the dialog just below the clicked row: list position plus form position
                // plus row position, then down by the row height.
                Point popUpPos = listView_PC_Flipbook_Files.Location;
                popUpPos.X = popUpPos.X + main.Location.X;
                popUpPos.Y = popUpPos.Y + main.Location.Y;
                popUpPos.X = popUpPos.X + Item.Position.X;
                popUpPos.Y = popUpPos.Y + Item.Position.Y + Item.Bounds.Height;
                fForm.Location = popUpPos;
                fForm.StartPosition = FormStartPosition.Manual;

                if (fForm.ShowDialog() == DialogResult.OK)
                {
                    string sName = fForm.FileName;
                    // A blank entry or a name that is only an extension, such as ".ctf", cancels
                    // the rename without touching the file.
                    if (sName.Trim().Length == 0) return;

                    string sNewName = System.IO.Path.GetFileNameWithoutExtension(sName);
                    if (sNewName.Trim().Length == 0) return;
                    
                    string sNewExt = System.IO.Path.GetExtension(sName);
                    if (sNewExt.Length == 0)
                    {
                        sName += sOrigExt;
                    }
                    else
                    {
                        // The comparison is case sensitive, so ".CTF" against an original ".ctf"
                        // is replaced by ".ctf".
                        if (sNewExt != sOrigExt)
                        {
                            sName = sNewName + sOrigExt;
                        }
                    }
                    string sOldFullFilename = msProjectFlipbooksFilePath + fName;
                    string sNewFullFilename = msProjectFlipbooksFilePath + sName;

                    // File.Move throws if the target name already exists, which the catch reports
                    // without changing the row.
                    System.IO.File.Move(sOldFullFilename, sNewFullFilename);
                    UpdateFileInListView(sNewFullFilename, Item);
                }
            }
            catch (Exception exp)
            {
                Utilities.CaptureException(exp, "FlipBook::toolStripMenuItem_FilesWith_Create_Rename_Click()");
                MessageBox.Show(String.Format("File Error: {0}", exp.Message), "Error", MessageBoxButtons.OK, MessageBoxIcon.Question);
            }
        }
        
        /// <summary>
        /// Rewrites an existing row from the file on disk, using the sub-item order set by
        /// ProcessFlipbookFile: 1 is size, 2 is last write time.
        /// </summary>
        private void UpdateFileInListView(string sFullFileName, ListViewItem Item)
        {
            FileInfo file = new FileInfo(sFullFileName);
            Item.Text = System.IO.Path.GetFileName(sFullFileName);
            Item.SubItems[1].Text = file.Length.ToString("N0");
            Item.SubItems[2].Text = file.LastWriteTime.ToString();
        }

        /// <summary>
        /// Returns a copy of one frame scaled to the display area, or null when no frames are
        /// loaded or the index is at or past the count. The index must not be negative. The
        /// returned image is separate from the stored frame, so the caller owns and disposes it.
        /// </summary>
        public System.Drawing.Image GetFlipbookFrame(int iFrameIdx)
        {
            Image retImg = null;
            if (m_bitMapList.Count > 0 && iFrameIdx < m_bitMapList.Count)
            {
                Bitmap b = m_bitMapList[iFrameIdx];
                Size newSize = Utilities.Constrain(b.Size, FlipBookInitialSize);
                Image img = Utilities.resizeImage(b, newSize);
                Rectangle r = Utilities.Center(new Rectangle(new Point(0, 0), img.Size), new Rectangle(0, 0, FlipBookInitialSize.Width, FlipBookInitialSize.Height));
                
                retImg = img;
                FlipbookProperties p = new FlipbookProperties();
                p.Flipbooks = this;
            }
            return retImg;
        }

         #endregion
    }
}
