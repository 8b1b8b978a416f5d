/*
 * Drives a Windows Forms logo pane: it lists the .ctl and .bmp files in a project's CF\logos
 * folder, loads a chosen file into one bitmap, shows a scaled copy in a picture box with its
 * attributes in a property grid, and deletes or renames files. GetLogoFiles records the folder
 * path that the selection, delete and rename handlers prefix to item text, so OpenProjectLogoFiles
 * or RefreshFiles must run first. LoadLogoFile releases the current bitmap before decoding, reads
 * CTL files as a header plus zlib-compressed pixels and reads other formats through GDI+.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Windows.Forms;
using System.Runtime.InteropServices;

namespace JalmeMex {
    public partial class Logos {
        /// <summary>
        /// Only the delete handler uses this, so Util must be assigned before a delete is
        /// requested.
        /// </summary>
        Utilities mUtil;//Shared Utility Class
        public Utilities Util { get { return mUtil; } set { mUtil = value; } }

        /// <summary>
        /// IsImageIsInPortraitMode sets this to 0, 90, 180 or 270, and those are the angles
        /// RotateImage acts on.
        /// </summary>
        public int RotateAmount {
            get { return iRotateAmount; }
            set { iRotateAmount = value; }
        }
        public bool ImageIsInPortraitMode {
            get { return m_bImageIsInPortraitMode; }
            set { m_bImageIsInPortraitMode = value; }
        }

        /// <summary>
        /// Display area captured by SetLogoPictureControlSize; DisplayFrame fits and centres the
        /// shown image inside it.
        /// </summary>
        private System.Drawing.Size mPictureBoxInitialSize_Logo = new System.Drawing.Size();
        /// <summary>
        /// Ends in a backslash so a list item's text can be appended directly; empty until
        /// GetLogoFiles runs.
        /// </summary>
        private string msProjectLogosFilePath = "";

        private string m_strFileName = null;

        /// <summary>
        /// The single bitmap behind both LogoImage and Image; Dispose releases it and LoadLogoFile
        /// replaces it.
        /// </summary>
        private Bitmap m_bmp;

        /// <summary>
        /// For CTL files these come from the header. For GDI+ images they come from the loaded
        /// bitmap, and are swapped when EXIF marks the image as rotated a quarter turn.
        /// </summary>
        private int miHeight;//CTL Logo Height
        private int miNumFrames;//CTL Imcoming number of images
        private int miVersion;//CTL File Version
        private int miWidth;//CTL width image
        /// <summary>
        /// Holds the last VerifyDeleteAll result: 1 or 2 deletes the current file, while 2 or -1
        /// stops further prompts for the remaining selection.
        /// </summary>
        private int miYesToAll = 0;//Delete YesToAll var

        private bool m_bImageIsInPortraitMode = false;
        private int iRotateAmount = 0;

        //Property wrappers

        public string FileName {
            get { return m_strFileName; }
            set { m_strFileName = value; }
        }

        public System.Drawing.Size PictureBoxInitialSize_Logo {
            get { return mPictureBoxInitialSize_Logo; }
            set { mPictureBoxInitialSize_Logo = value; }
        }
        public Bitmap LogoImage {
            get { return m_bmp; }
            set { m_bmp = value; }
        }
        public int Height {
            get { return miHeight; }
            set { miHeight = value; }
        }

        public int NumFrames {
            get { return miNumFrames; }
            set { miNumFrames = value; }
        }

        public int Version {
            get { return miVersion; }
            set { miVersion = value; }
        }

        public int Width {
            get { return miWidth; }
            set { miWidth = value; }
        }

        public uint BytesPerPixel {
            get { return muiBytesPerPixel; }
            set { muiBytesPerPixel = value; }
        }
        public Bitmap Image {
            get { return m_bmp; }
            set { m_bmp = value; }
        }

        /// <summary>
        /// Clearing first keeps repeated opens from duplicating entries; this also sets the folder
        /// path the other handlers rely on.
        /// </summary>
        public void OpenProjectLogoFiles(ref ListView listView1_Logos, string sProjectPath) {
            listView1_Logos.Items.Clear();//Remove existing items
            GetLogoFiles(ref listView1_Logos, sProjectPath);//Populate list with files
        }

        private void GetLogoFiles(ref ListView listView1_Logos, string sProjectPath) {
            try {
                //Set project Logos Path
                msProjectLogosFilePath = sProjectPath + "\\CF\\logos\\";
                string[] FileEntries;
                //Find .ctl files and populate the list view
                FileEntries = Directory.GetFiles(msProjectLogosFilePath, "*.ctl");
                foreach (string sFileName in FileEntries) {
                    ProcessLogoFile(ref listView1_Logos, sFileName);
                }
                //Find .bmp files and populate the list view.
                FileEntries = Directory.GetFiles(msProjectLogosFilePath, "*.bmp");
                foreach (string sFileName in FileEntries) {
                    ProcessLogoFile(ref listView1_Logos, sFileName);
                }
            }
            catch (Exception e) {
                // Any failure, including a missing folder, is logged and shown. Items added before
                // the failure stay in the list.
                Utilities.CaptureException(e, "Logos -  GetLogoFiles()");
                MessageBox.Show(e.Message + "\n\nWill be Created.", "Logos -  GetLogoFiles() Error");
            }
        }//private void GetLogoFiles(ref ListView listView1_Logos, string sProjectPath) 
        private void ProcessLogoFile(ref ListView listView1_Logos, string sFileName) {
            FileInfo fileInfo = new FileInfo(sFileName);
            // The subitem order (size, then last write time) is what UpdateFileInListView assumes
            // at indexes 1 and 2. N0 adds group separators, so 12345 shows as 12,345 in an en-US
            // culture.
            ListViewItem Item = new ListViewItem(fileInfo.Name, 0);
            Item.SubItems.Add(fileInfo.Length.ToString("N0"));
            Item.SubItems.Add(fileInfo.LastWriteTime.ToString());
            listView1_Logos.Items.Add(Item);
        }

        private void SetLogoPictureControlSize(ref SplitContainer splitContainer1_Logos_Image_Properties) {
            // The width comes from the left panel, but the height comes from the whole container.
            int iWidth = splitContainer1_Logos_Image_Properties.Panel1.Width;
            int iHeight = splitContainer1_Logos_Image_Properties.Height;
            PictureBoxInitialSize_Logo = new Size(iWidth, iHeight);//Save Original Size
        }//private void SetLogoPictureControlSize(ref SplitContainer splitContainer1_Logos_Image_Properties)
        private void DisplayFrame(ref PictureBox pictureBox_Logo, ref PropertyGrid propertyGrid1_Logos_Properties) {
            if (LogoImage != null) {
                // The picture box receives a resized image sized to fit the saved area, then is
                // moved so that image sits centred in it.
                System.Drawing.Size sz = Utilities.Constrain(LogoImage.Size, PictureBoxInitialSize_Logo);
                Image image = Utilities.resizeImage(LogoImage, sz);
                Rectangle rc = Utilities.Center(new Rectangle(new Point(0, 0), image.Size), new Rectangle(0, 0, PictureBoxInitialSize_Logo.Width, PictureBoxInitialSize_Logo.Height));
                // The previously shown image is disposed before replacement, so each new selection
                // does not keep the earlier one alive.
                if (pictureBox_Logo.Image != null) { pictureBox_Logo.Image.Dispose(); }
                pictureBox_Logo.Image = image;
                pictureBox_Logo.Location = new Point(rc.X, rc.Y);
                pictureBox_Logo.Size = sz;

                //Populate Properties         
                LogoProperties logoprop = new LogoProperties();
                logoprop.Logos = this;
                propertyGrid1_Logos_Properties.SelectedObject = logoprop;

                pictureBox_Logo.Update(); pictureBox_Logo.Refresh();
                // If the box still has zero height after refreshing, it is given the fitted image
                // height.
                if (pictureBox_Logo.Height == 0) pictureBox_Logo.Height = sz.Height;
            }//if(LogoImage != null)
        }//private void DisplayFrame(ref PictureBox pictureBox_Logo, ref PropertyGrid propertyGrid1_Logos_Properties)  	
        public void listView1_Logos_SelectedIndexChanged(object sender, EventArgs e, ref ListView listView1_Logos, ref PictureBox pictureBox_Logo, ref PropertyGrid propertyGrid1_Logos_Properties, ref SplitContainer splitContainer1_Logos_Image_Properties) {
            //Display Selected File
            if (listView1_Logos.SelectedItems.Count > 0) {
                // Only the first selected item is used. Display is refreshed only when the load
                // reports Success.
                string sFileName = msProjectLogosFilePath + listView1_Logos.SelectedItems[0].Text;
                Utilities.Load_Results iResult = LoadLogoFile(sFileName);
                if (iResult == Utilities.Load_Results.Success) {
                    SetLogoPictureControlSize(ref splitContainer1_Logos_Image_Properties);//Set Splitter Size
                    DisplayFrame(ref pictureBox_Logo, ref propertyGrid1_Logos_Properties);//Display Logo Image
                }
            }//if(listView1_Logos.SelectedItems.Count > 0)		
        }//public void listView1_Logos_SelectedIndexChanged()

        /// <summary>
        /// A missing file returns Failure_FileNotFound before any state changes. Otherwise the
        /// current bitmap and file name are cleared, and the branch is chosen from the lowercased
        /// extension. The file name is recorded only on reaching the end of a branch. Anything
        /// thrown outside the per-format handlers is logged, shown and turned into
        /// Failure_UnknownError.
        /// </summary>
        public Utilities.Load_Results LoadLogoFile(string strFileName) {

            BinaryReader br = null;
            Bitmap bmp = null;
            BitmapData bmpd = null;//For Images
            FileInfo fileInfo = null;
            System.Runtime.InteropServices.GCHandle GCHSource = new System.Runtime.InteropServices.GCHandle();
            System.Runtime.InteropServices.GCHandle GCHCompressed = new System.Runtime.InteropServices.GCHandle();
            System.Runtime.InteropServices.GCHandle GCHOutDim = new System.Runtime.InteropServices.GCHandle();
            System.Runtime.InteropServices.GCHandle GCHDest = new System.Runtime.InteropServices.GCHandle();
            MemoryStream msCompressedSource = null; MemoryStream msUncompressedDest = null;
            StreamReader fsC = null; //For CTL Files
            // Index map handed to ChannelReorderS. Format32bppArgb stores each pixel in memory as
            // B, G, R, A, so the decoded bytes must be in that order before the block copy into
            // the bitmap.
            byte[] RGBAArrayToBGRA = { 2, 1, 0, 3 };
            byte[] bDestinationArray = null;
            byte[] bCompressedSource = null;
            byte[] bUncompressedDest = null;
            int ilCompressedSize = 0;
            string sExt = "";

            try {
                fileInfo = new FileInfo(strFileName);
                sExt = fileInfo.Extension.ToLower();
                if (!fileInfo.Exists) return Utilities.Load_Results.Failure_FileNotFound;

                // From here on, a failed load leaves no image loaded.
                Dispose();
                if (sExt.Equals(".ctl")) {
                    fsC = new StreamReader(fileInfo.FullName);
                    br = new BinaryReader(fsC.BaseStream);
                    // The CTL header is five little-endian Int32 values (version, width, height,
                    // frame count, compressed size), followed directly by the compressed bytes.
                    Version = br.ReadInt32();
                    Width = br.ReadInt32(); Height = br.ReadInt32(); NumFrames = br.ReadInt32();

                    ilCompressedSize = br.ReadInt32();
                    // The size is computed as a long so oversized headers are rejected instead of
                    // wrapping. For example, 40000 x 40000 x 4 = 6,400,000,000 exceeds
                    // int.MaxValue. A bad header throws InvalidDataException, which the outer
                    // catch turns into Failure_UnknownError.
                    long lOutDimension = (long)Width * Height * 4;
                    if (Width <= 0 || Height <= 0 || lOutDimension > int.MaxValue ||
                        ilCompressedSize < 0 || ilCompressedSize > br.BaseStream.Length - br.BaseStream.Position)
                        throw new InvalidDataException("Invalid CTL file header.");
                    int iOutDimension = (int)lOutDimension;
                    bDestinationArray = new byte[iOutDimension];
                    long numbytes = Width * BytesPerPixel;
                    bCompressedSource = br.ReadBytes(ilCompressedSize);

                    msCompressedSource = new MemoryStream(bCompressedSource);

                    // The arrays are pinned so the garbage collector cannot move them while native
                    // zlib code reads and writes through raw addresses. GCHOutDim pins a boxed
                    // copy of the output length to supply the length pointer.
                    GCHCompressed = System.Runtime.InteropServices.GCHandle.Alloc(bCompressedSource, System.Runtime.InteropServices.GCHandleType.Pinned);
                    GCHOutDim = System.Runtime.InteropServices.GCHandle.Alloc(iOutDimension, System.Runtime.InteropServices.GCHandleType.Pinned);
                    GCHDest = System.Runtime.InteropServices.GCHandle.Alloc(bDestinationArray, System.Runtime.InteropServices.GCHandleType.Pinned);

                    // Arguments follow zlib's uncompress order: destination, pointer to
                    // destination length, source, source length.
                    ZLib.uncompress(GCHDest.AddrOfPinnedObject(), GCHOutDim.AddrOfPinnedObject(), GCHCompressed.AddrOfPinnedObject(), (uint)bCompressedSource.Length);

                    // The full Width x Height x 4 buffer is copied regardless of how many bytes
                    // zlib wrote back into the length slot.
                    bUncompressedDest = new byte[(Width * Height * 4)];
                    System.Runtime.InteropServices.Marshal.Copy(GCHDest.AddrOfPinnedObject(), bUncompressedDest, 0, bUncompressedDest.Length);

                    Utilities.ChannelReorderS(ref bUncompressedDest, RGBAArrayToBGRA);

                    //Set LogoImage 
                    bmp = new Bitmap(Width, Height, System.Drawing.Imaging.PixelFormat.Format32bppArgb);
                    // A 32-bit-per-pixel row is Width x 4 bytes with no padding, so a single block
                    // copy fills every row.
                    bmpd = bmp.LockBits(new Rectangle(0, 0, Width, Height), System.Drawing.Imaging.ImageLockMode.WriteOnly, System.Drawing.Imaging.PixelFormat.Format32bppArgb);
                    System.Runtime.InteropServices.Marshal.Copy(bUncompressedDest, 0, bmpd.Scan0, bUncompressedDest.Length);
                    bmp.UnlockBits(bmpd);
                    LogoImage = bmp;
                }

                else if (sExt.Equals(".bmp") || sExt.Equals(".jpg") || sExt.Equals(".jpeg") || sExt.Equals(".png") || sExt.Equals(".tif") || sExt.Equals(".tiff")) {
                    Bitmap bmpNew = null; Bitmap bmpTemp = null; Graphics g = null;
                    try {
                        // GDI+ keeps a file opened with FromFile locked until the image is
                        // disposed. Drawing it into a new bitmap and disposing the original in
                        // finally releases the file so it can later be renamed or deleted.
                        bmpTemp = (Bitmap)System.Drawing.Image.FromFile(strFileName);
                        bmpNew = new Bitmap(bmpTemp.Width, bmpTemp.Height);
                        g = Graphics.FromImage(bmpNew);
                        g.DrawImage(bmpTemp, 0, 0, bmpNew.Width, bmpNew.Height);
                        LogoImage = bmpNew;
                        // Orientation is read from the original, because the redrawn copy carries
                        // no EXIF properties. Only the reported size is swapped here; the pixels
                        // stay unrotated, and RotateAmount records the angle. For example, a 4000
                        // x 3000 image tagged 6 reports Width 3000 and Height 4000.
                        if (IsImageIsInPortraitMode(bmpTemp)) {
                            Width = Image.Height;
                            Height = Image.Width;
                        }
                        else {
                            Width = Image.Width;
                            Height = Image.Height;
                        }
                    }
                    catch (Exception ex) { Utilities.CaptureException(ex, "Logos -  LoadLogoFile()"); MessageBox.Show(ex.Message, "Logos -  LoadLogoFile() Error"); }
                    finally { if (bmpTemp != null) bmpTemp.Dispose(); if (g != null) g.Dispose(); bmpTemp = null; g = null; }
                }//else if (sExt.Equals(".bmp") || sExt.Equals(".jpg") || sExt.Equals(".jpeg") || sExt.Equals(".png") || sExt.Equals(".tif") || sExt.Equals(".tiff"))
                else if (sExt.Equals(".gif")) {
                    Bitmap bmpTemp = null; Bitmap bmpOriginal = null; BitmapData bmpdOriginal = null;
                    System.Drawing.Imaging.FrameDimension dimension;
                    byte[] bTemp = null;

                    try {
                        // Only the first frame of the first frame dimension is taken. It is copied
                        // through 32-bit locks into a separate bitmap so the original, and its
                        // file, can be disposed.
                        bmpOriginal = (Bitmap)System.Drawing.Image.FromFile(strFileName);
                        dimension = new System.Drawing.Imaging.FrameDimension(bmpOriginal.FrameDimensionsList[0]);
                        bmpOriginal.SelectActiveFrame(dimension, 0);//show the first image in the gif
                        bmpTemp = new Bitmap(bmpOriginal.Width, bmpOriginal.Height, System.Drawing.Imaging.PixelFormat.Format32bppArgb);
                        bmpdOriginal = bmpOriginal.LockBits(new Rectangle(0, 0, bmpOriginal.Width, bmpOriginal.Height),
                            ImageLockMode.ReadOnly, System.Drawing.Imaging.PixelFormat.Format32bppArgb);
                        // At 32 bits per pixel the stride equals Width x 4, so this buffer holds
                        // exactly one frame.
                        bTemp = new byte[bmpOriginal.Width * bmpOriginal.Height * 4];
                        System.Runtime.InteropServices.Marshal.Copy(bmpdOriginal.Scan0, bTemp, 0, bTemp.Length);
                        bmpOriginal.UnlockBits(bmpdOriginal); bmpdOriginal = null;

                        bmpdOriginal = bmpTemp.LockBits(new Rectangle(0, 0, bmpTemp.Width, bmpTemp.Height),
                            ImageLockMode.WriteOnly, System.Drawing.Imaging.PixelFormat.Format32bppArgb);
                        //Copy the pixel data back into the Bitmap
                        System.Runtime.InteropServices.Marshal.Copy(bTemp, 0, bmpdOriginal.Scan0, bTemp.Length);
                        bmpTemp.UnlockBits(bmpdOriginal);

                        //Set Logo Image
                        LogoImage = bmpTemp;
                    }//try
                    catch (Exception ex) { Utilities.CaptureException(ex, "Logos -  LoadLogoFile()-2"); MessageBox.Show(ex.Message, "Logos -  LoadLogoFile()-2 Error"); }
                    finally {
                        if (bmpOriginal != null) bmpOriginal.Dispose();
                        bmpTemp = null; bmpdOriginal = null; dimension = null; bTemp = null;
                    }
                }//else if (sExt.Equals(".gif"))

                else if (sExt.Equals(".tga") || sExt.Equals(".targa")) {
                    Bitmap bmpSource = null; Bitmap bmp32bits = null;
                    try {
                        // The decoded image is drawn into a new 32-bit bitmap.
                        // IsImageIsInPortraitMode is called only for its effect on RotateAmount
                        // and ImageIsInPortraitMode, since the size below is not swapped.
                        TargaImage M_TargaImage = new TargaImage();
                        bmpSource = M_TargaImage.LoadTargaImage(strFileName);
                        bmp32bits = new Bitmap(bmpSource.Width, bmpSource.Height);

                        Graphics g2 = Graphics.FromImage(bmp32bits);
                        g2.DrawImage(bmpSource, 0, 0, bmp32bits.Width, bmp32bits.Height);
                        LogoImage = bmp32bits;
                        IsImageIsInPortraitMode(bmpSource);
                        Width = Image.Width;
                        Height = Image.Height;
                    }//try
                    catch (Exception ex) { Utilities.CaptureException(ex, "Logos::LoadLogoFile()-2"); return Utilities.Load_Results.Failure_UnknownError; }
                }//else if(ext.Equals(".tga") || sExt.Equals(".targa"))
                else {

                    // The previous image has already been released at this point, so an
                    // unsupported file leaves nothing loaded.
                    Utilities.CaptureException(new Exception(string.Format("File Type Not Supported: {0}", Path.GetFileName(strFileName))), "Logos::LoadLogoFile()-1");
                    return Utilities.Load_Results.Failure_FileTypeNotSupported;
                }
                m_strFileName = strFileName;
                return Utilities.Load_Results.Success;
            }//try {	
            catch (Exception ex) { Utilities.CaptureException(ex, "Logos -  LoadLogoFile()-3"); MessageBox.Show(ex.Message, "Logos -  LoadLogoFile()-3 Error"); return Utilities.Load_Results.Failure_UnknownError; }
            finally {
                // The finally runs on every path, including exceptions thrown mid-decode. It
                // unpins whichever handles were allocated and closes the readers and streams.
                RGBAArrayToBGRA = null;
                bDestinationArray = null;
                bCompressedSource = null;
                bUncompressedDest = null;
                sExt = null;
                bmp = null; bmpd = null; fileInfo = null;
                if (GCHSource.IsAllocated) GCHSource.Free();
                if (GCHCompressed.IsAllocated) GCHCompressed.Free();
                if (GCHOutDim.IsAllocated) GCHOutDim.Free();
                if (GCHDest.IsAllocated) GCHDest.Free();
                // Closing the StreamReader closes the file stream the BinaryReader shares, so br
                // is only cleared.
                if (fsC != null) { fsC.Close(); br = null; }  if (br != null) { br.Close(); br = null; }
                if (msUncompressedDest != null) { msUncompressedDest.Close(); msUncompressedDest.Dispose(); msUncompressedDest = null; }
                if (msCompressedSource != null) { msCompressedSource.Close(); msCompressedSource.Dispose(); msCompressedSource = null; }
            }//finally
        }//public Utilities.Load_Results LoadLogoFile(string strFileName)
        /// <summary>
        /// Re-measures the area and redraws. DisplayFrame does nothing when no image is loaded.
        /// </summary>
        public void ResizeTabControl(object sender, EventArgs e, ref PictureBox pictureBox_Logo, ref PropertyGrid propertyGrid1_Logos_Properties, ref SplitContainer splitContainer1_Logos_Image_Properties) {
            SetLogoPictureControlSize(ref splitContainer1_Logos_Image_Properties);//Set Splitter Size
            DisplayFrame(ref pictureBox_Logo, ref propertyGrid1_Logos_Properties);//Display Logo Image
        }
        /// <summary>
        /// Clears the file name and releases the bitmap; dimensions, rotation and the folder path
        /// are kept.
        /// </summary>
        public void Dispose() {
            try {
                m_strFileName = null;
                if (m_bmp != null) { m_bmp.Dispose(); m_bmp = null; }
            }//try
            catch (Exception ex) { Utilities.CaptureException(ex, "Logos -  Dispose()"); MessageBox.Show(ex.Message, "Logos -  Dispose() Error"); }
        }
        /// <summary>
        /// The prompt state is reset per click. For example, with three files selected, an answer
        /// of 1 deletes the first file, then 2 deletes the second and third without asking, while
        /// -1 stops asking and deletes nothing more. Any other answer skips that file and prompts
        /// again for the next. The list view is not refreshed here, and an exception stops the loop
        /// for the remaining items.
        /// </summary>
        public void toolStripMenuItem_LogoFiles_Delete_Click(object sender, EventArgs e, ref ListView listView1_Logos) {
            try {
                miYesToAll = 0;
                if (listView1_Logos.SelectedItems.Count > 0) {
                    foreach (System.Windows.Forms.ListViewItem Item in listView1_Logos.SelectedItems) {

                        string sFullFilePath = msProjectLogosFilePath + Item.Text;

                        if (miYesToAll != 2 && miYesToAll != -1) {
                            miYesToAll = mUtil.VerifyDeleteAll(sFullFilePath, listView1_Logos.SelectedItems.Count);
                        }
                        if (miYesToAll == 1 || miYesToAll == 2) File.Delete(sFullFilePath);
                    }//foreach(System.Windows.Forms.ListViewItem Item in listView1_Logos.SelectedItems)
                }
            }//try
            catch (Exception ex) {
                Utilities.CaptureException(ex, "Logos::toolStripMenuItem_LogoFiles_Delete_Click()");
                MessageBox.Show(ex.Message, "Logos -  toolStripMenuItem_LogoFiles_Delete_Click() Error");
            }
        }//public void toolStripMenuItem_LogoFiles_Delete_Click()

        public void RefreshFiles(ref ListView listView1_Logos, string sProjectPath) {
            listView1_Logos.Items.Clear();//Remove existing items
            GetLogoFiles(ref listView1_Logos, sProjectPath);//Populate list with files		
        }//public void RefreshFiles(ref ListView listView1_Logos, string sProjectPath)

        /// <summary>
        /// Renames the first selected file and places the dialog just below that item. The original
        /// extension is always kept: for logo.ctl, entering "new" or "new.png" gives new.ctl. Blank
        /// names cancel.
        /// </summary>
        public void toolStripMenuItem_FilesWith_Create_Rename_Click(object sender, EventArgs e, ref ListView listView_PC_Logo_Files, MainForm main) {
            if (listView_PC_Logo_Files.SelectedItems.Count == 0) return;
            try {
                EnterFileName Enter_FileName = new EnterFileName();
                string FileName = listView_PC_Logo_Files.SelectedItems[0].Text;
                ListViewItem Item = listView_PC_Logo_Files.SelectedItems[0];
                Enter_FileName.FileName = FileName;
                string sExt = Path.GetExtension(FileName);
                Enter_FileName.Text = "Rename the File";
                System.Drawing.Point pt = listView_PC_Logo_Files.Location;
                pt.X += main.Location.X;
                pt.Y += main.Location.Y;
                pt.X += Item.Position.X; pt.Y += Item.Position.Y + Item.Bounds.Height;
                Enter_FileName.Location = pt;
                Enter_FileName.StartPosition = FormStartPosition.Manual;
                if (Enter_FileName.ShowDialog() == DialogResult.OK) {
                    string sNewFullFileName = Enter_FileName.FileName;
                    if (sNewFullFileName.Trim().Length == 0) return;

                    //Remove the extension
                    string sNoExt = Path.GetFileNameWithoutExtension(sNewFullFileName);
                    if (sNoExt.Trim().Length == 0) return;
                    //Get the extension
                    string sNewExt = Path.GetExtension(sNewFullFileName);
                    if (sNewExt.Length == 0) { sNewFullFileName += sExt; }
                    else { if (sNewExt != sExt) sNewFullFileName = sNoExt + sExt; }
                    string sFullOldName = msProjectLogosFilePath + FileName;
                    string sFullNewName = msProjectLogosFilePath + sNewFullFileName;
                    // File.Move throws if the target exists, which the catch reports. The list
                    // item is updated only after a successful move.
                    File.Move(sFullOldName, sFullNewName);
                    UpdateFileInListView(sFullNewName, Item);
                }//if(Enter_FileName.ShowDialog() == DialogResult.OK)
            }
            catch (Exception ex) { Utilities.CaptureException(ex, "Logos::toolStripMenuItem_FilesWith_Create_Rename_Click()"); MessageBox.Show(string.Format("File Error: {0}", ex.Message), "Error", MessageBoxButtons.OK, MessageBoxIcon.Question); }
        }
        /// <summary>
        /// Item must already have the two subitems ProcessLogoFile creates.
        /// </summary>
        private void UpdateFileInListView(string sFullFileName, ListViewItem Item) {
            FileInfo fi = new FileInfo(sFullFileName);
            Item.Text = Path.GetFileName(sFullFileName);
            Item.SubItems[1].Text = fi.Length.ToString("N0");
            Item.SubItems[2].Text = fi.LastWriteTime.ToString();
        }
        /// <summary>
        /// Width and Height follow the new bitmap, which has exactly the requested size.
        /// </summary>
        public void ScaleImage(int iWidth, int iHeight) {
            Image = (System.Drawing.Bitmap)resizeImage(Image, new System.Drawing.Size(iWidth, iHeight));
            Width = Image.Width;
            Height = Image.Height;
        }//public void ScaleImage(int iWidth, int iHeight)
        /// <summary>
        /// Stretches to the exact size given; aspect ratio is not preserved.
        /// </summary>
        public static System.Drawing.Image resizeImage(System.Drawing.Image imgToResize, System.Drawing.Size size) { return new Bitmap(imgToResize, size); }
        /// <summary>
        /// State is reset first, so an image without a matching tag reports 0 and false. 0x112 and
        /// 274 are the same tag. Only the value's first byte is read: 6 gives 90, 8 gives 270 (both
        /// portrait), 3 gives 180, and other values keep scanning.
        /// </summary>
        public bool IsImageIsInPortraitMode(Bitmap bmpSource) {
            bool bIsInPortraitMode = false;
            RotateAmount = 0;
            ImageIsInPortraitMode = false;

            foreach (PropertyItem propItem in bmpSource.PropertyItems) {
                if (propItem.Id == 0x112 || propItem.Id == 5029 || propItem.Id == 274) {//Exif orientation
                    int orientation = propItem.Value[0];
                    if (orientation == 6) {
                        bIsInPortraitMode = true;
                        ImageIsInPortraitMode = true;
                        RotateAmount = 90;
                        break;
                    }
                    else if (orientation == 8) {
                        bIsInPortraitMode = true;
                        RotateAmount = 270;
                        ImageIsInPortraitMode = true;
                        break;
                    }
                    else if (orientation == 3) {
                        RotateAmount = 180;
                        break;
                    }
                }//if (propItem.Id ==0x112)
            }//foreach (PropertyItem propItem in bmpSource.PropertyItems)
            return bIsInPortraitMode;
        }//public bool IsImageIsInPortraitMode(Bitmap bmpSource)
        /// <summary>
        /// Rotates the bitmap in place; any angle other than 90, 180 or 270 does nothing. The Width
        /// and Height properties are not updated.
        /// </summary>
        public void RotateImage(int iRotateAmt) {
            if (iRotateAmt == 90) {
                Image.RotateFlip(System.Drawing.RotateFlipType.Rotate90FlipNone);
            }
            else if (iRotateAmt == 180) {
                Image.RotateFlip(System.Drawing.RotateFlipType.Rotate180FlipNone);
            }
            if (iRotateAmt == 270) {
                Image.RotateFlip(System.Drawing.RotateFlipType.Rotate270FlipNone);
            }
        }
        /// <summary>
        /// Mode 1 stretches to the page. Otherwise the product of the image's W/H and the page's
        /// H/W decides which side is fitted. For a 400 x 200 image on a 1920 x 1080 page, 2 x
        /// 0.5625 = 1.125 &gt; 1, so the result is 1920 x 960. For 300 x 400, 0.75 x 0.5625 = 0.42,
        /// so the height is 1080 and the width is 1920 x 0.42, about 810.
        /// </summary>
        public System.Drawing.Size SizeToFitOnPage(int iBridarixTVPageWidth, int iBridarixTVPageHeight, int iAutoPageCreateFitToPage) {
            Size SizeToFit = new System.Drawing.Size(0, 0);
            float fImageRatio = (float)Width / (float)Height;

            if (iAutoPageCreateFitToPage == 1)//Stretch To Fill
            {
                SizeToFit.Height = iBridarixTVPageHeight;
                SizeToFit.Width = iBridarixTVPageWidth;
            }
            else {
                float fVideoRatio = (float)iBridarixTVPageHeight / (float)iBridarixTVPageWidth;
                if (fImageRatio * fVideoRatio > 1f) {
                    fImageRatio = (float)Height / (float)Width;
                    SizeToFit.Width = iBridarixTVPageWidth;
                    SizeToFit.Height = (int)(iBridarixTVPageWidth * fImageRatio);
                }
                else {
                    SizeToFit.Height = iBridarixTVPageHeight;
                    SizeToFit.Width = (int)(iBridarixTVPageWidth * fImageRatio * fVideoRatio);
                }
            }
            return SizeToFit;
        }//public System.Drawing.Size SizeToFitOnPage(int iBridarixTVPageWidth, int iBridarixTVPageHeight, int iAutoPageCreateFitToPage)
    }//public class Logos {

}//namespace JalmeMex
