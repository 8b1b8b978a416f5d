/*
 * Converts source images, numbered .tga sequences, videos and audio files into device files: .ctl
 * logos, .ctv pages and .ctf flipbooks. Every saved file is a small uncompressed header followed
 * by data packed with ZLib.compress. Pixel data is read out of bitmaps by
 * GetFrameBufferFromBitmap, which leaves bytes as BGRA for the NTSC and PAL conversions, where a
 * YUV conversion follows, and swaps them to RGBA for every other conversion. Page output depends
 * on the shared page size in BridarixTVPageWidth and BridarixTVPageHeight.
 * SetAutoPageCreatePageSize derives that size from the Conversion setting, so it must run before
 * any page is saved. The form itself shows nothing but a help button; callers use its public
 * methods.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Drawing.Imaging;
using System.Text;
using System.Windows.Forms;
using System.IO;
using System.Runtime.InteropServices;
using System.Diagnostics;
using System.Collections;

namespace JalmeMex
{
    /// <summary>
    /// Holds the settings, helper and main form passed to the constructor, plus the current page
    /// size that every page writer reads.
    /// </summary>
    public class Form_CreateBridarixTVFile : Form
    {
        /// <summary>
        /// Byte-backed list of page formats with Unknown as 0 and the other eight numbered 1 to 8
        /// in declared order; PixelSizeToSignal is the one shown method that yields them.
        /// </summary>
        public enum DocumentSizes : byte
        {
            Unknown = 0,
            NTSC_4_3,
            NTSC_16_9,
            PAL_4_3,
            PAL_16_9,
            HD720p_Landscape,
            HD720p_Portrait,
            HD1080p_Landscape,
            HD1080p_Portrait
        }

        /// <summary>
        /// Helper supplied by the constructor; it splits flipbook file names into base and ID,
        /// converts BGRA buffers to YUV planes and swaps red and blue in logo pixels.
        /// </summary>
        private Utilities mUtil = null;

        /// <summary>
        /// Written as the first Int32 of the header of every .ctv page produced here, by the image,
        /// video and audio paths alike.
        /// </summary>
        private const int CURRENT_CHYTV_PAGE_VERSION = -2;

        /// <summary>
        /// Pixel sizes for each format; PixelSizeToSignal and SetAutoPageCreatePageSize spell out
        /// the same numbers as literals, so a change here has to be repeated there.
        /// </summary>
        private const int BOUNDS_HD720PL_WIDTH = 1280;
        private const int BOUNDS_HD720PL_HEIGHT = 720;
        private const int BOUNDS_HD720PP_WIDTH = 720;
        private const int BOUNDS_HD720PP_HEIGHT = 1280;

        private const int BOUNDS_HD1080PL_WIDTH = 1920;
        private const int BOUNDS_HD1080PL_HEIGHT = 1080;
        private const int BOUNDS_HD1080PP_WIDTH = 1080;
        private const int BOUNDS_HD1080PP_HEIGHT = 1920;

        private const int BOUNDS_NTSC_4_3_WIDTH = 720;
        private const int BOUNDS_NTSC_4_3_HEIGHT = 480;

        private const int BOUNDS_NTSC_16_9_WIDTH = 853;
        private const int BOUNDS_NTSC_16_9_HEIGHT = 480;

        private const int BOUNDS_PAL_4_3_WIDTH = 720;
        private const int BOUNDS_PAL_4_3_HEIGHT = 576;

        private const int BOUNDS_PAL_16_9_WIDTH = 1024;
        private const int BOUNDS_PAL_16_9_HEIGHT = 576;
        
        private System.Collections.ArrayList m_arrClips = new System.Collections.ArrayList();

        /// <summary>
        /// Page size starts at 1920 by 1080, but the constructor replaces it at once through
        /// SetAutoPageCreatePageSize.
        /// </summary>
        private int m_iBridarixTVPageWidth = 1920;
        private int m_iBridarixTVPageHeight = 1080;

        private System.Collections.ArrayList m_arrTags = new System.Collections.ArrayList();

        /// <summary>
        /// Shared settings object; Conversion, FillColor and the position strings are read from it,
        /// and CreateBridarixTVPage writes the dialog choices back into it and saves them.
        /// </summary>
        private EvreBexSettings mEvreBexSettings = null;

        /// <summary>
        /// Main form whose mDevices member copies video and audio sources beside the pages made for
        /// them.
        /// </summary>
        private MainForm m_Main;

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// The settings must be stored before the page size is set, because
        /// SetAutoPageCreatePageSize reads Conversion from them; with the arguments in the other
        /// order it would dereference a null field.
        /// </summary>
        public Form_CreateBridarixTVFile(ref EvreBexSettings Settings, ref Utilities Util, MainForm main)
        {
            InitializeComponent();

            mEvreBexSettings = Settings;
            mUtil = Util;

            // An override of -1 matches none of the explicit orientation tests. So
            // HD_720p_Portrait and HD_1080p_Portrait give portrait pages, HD_1080p gives 1920 by
            // 1080, and unknown conversions fall back to 1280 by 720.
            SetAutoPageCreatePageSize(-1);

            m_Main = main;
        }

        /// <summary>
        /// Page width read by every page writer for the background buffer, the clip rectangles and
        /// the header. No range is checked, so a zero or negative value fails later when the
        /// background Bitmap is constructed.
        /// </summary>
        public int BridarixTVPageWidth
        {
            get
            {
                return m_iBridarixTVPageWidth;
            }
            set
            {
                m_iBridarixTVPageWidth = value;
            }
        }

        /// <summary>
        /// Page height; the page writers also test it against 1920 and 1280 to decide whether the
        /// page is portrait.
        /// </summary>
        public int BridarixTVPageHeight
        {
            get
            {
                return m_iBridarixTVPageHeight;
            }
            set
            {
                m_iBridarixTVPageHeight = value;
            }
        }

        /// <summary>
        /// Loads one image, turns it into a 32-bit bitmap and writes it as a .ctl logo named after
        /// the source file. The output folder is sDstFolder plus sBridarixTVFolder. Failures are
        /// logged and not returned, so callers cannot tell success from failure.
        /// </summary>
        public void CreateBridarixTVLogo(string sSrcFileName, string sDstFolder, string sBridarixTVFolder)
        {
            Bitmap workImage = null;
            try
            {
                // The comparison ignores case, so ".TGA" also takes the Targa path; every other
                // extension goes through GDI+.
                if (0 == string.Compare(Path.GetExtension(sSrcFileName), ".tga", true))
                {
                    TargaImage tgaImage = new TargaImage();
                    workImage = tgaImage.LoadTargaImage(sSrcFileName);
                }
                else
                {
                    // Create32BitGraphic draws into a new bitmap, so the source bitmap can be
                    // disposed at once while the copy lives on in workImage.
                    Bitmap bitmap = new Bitmap(sSrcFileName);
                    workImage = Create32BitGraphic(bitmap);
                    bitmap.Dispose();
                }

               
                // The path is joined with backslashes; if the target folder does not exist,
                // opening the file throws inside SaveAsBridarixTVLogo and that method logs the
                // error.
                String sDstFileName = sDstFolder + "\\" + sBridarixTVFolder;
                string strFileNameOnly = Path.GetFileNameWithoutExtension(sSrcFileName);
                string DestFileName = sDstFileName + "\\" + strFileNameOnly + ".ctl";
                
               
                // The bool result is ignored here; SaveAsBridarixTVLogo logs its own failures.
                SaveAsBridarixTVLogo(workImage, DestFileName);
            }
            catch (System.Exception exc)
            {
                Utilities.CaptureException(exc, "FormCreateBridarixTVFies::CreateBridarixTVLogo()");
            }
            
            finally
            {
                // The finally block disposes the working bitmap even after an exception, because
                // it can hold a full-size pixel buffer.
                if (workImage != null)
                {
                    workImage.Dispose();
                    workImage = null;
                }
                
            }   
           
        }

        /// <summary>
        /// Builds a .ctv page from one image. It reloads the settings, asks for orientation and fit
        /// through Form_AutoPageCreate unless bAutoPageCreateEntriesSelected is true, then saves
        /// the chosen values and sets the page size. Only after that does it load the image as a
        /// Logos object and write the page. It returns true once the dialog is accepted or
        /// bypassed, whatever SaveAsBridarixTVPage reports; that method shows its own errors.
        /// </summary>
        public bool CreateBridarixTVPage(string sSrcFileName, string sDstFolder, string sBridarixTVFolder, Boolean bAutoPageCreateEntriesSelected)
        {
            
            bool bStatus = false;
           
            try
            {
                
                // Reloading first means the dialog starts from the stored values and not from
                // whatever this object changed earlier.
                mEvreBexSettings.LoadEvreBexSettings();
                Form_AutoPageCreate f = new Form_AutoPageCreate(mEvreBexSettings.AutoPageCreateScreenOrientation, mEvreBexSettings.AutoPageCreateFitToPage, ref mEvreBexSettings);
                
                // For batch runs the dialog is skipped, and the values read back below are the
                // ones the dialog object was built with.
                if (bAutoPageCreateEntriesSelected == false)
                {
                    f.ShowDialog();
                }

                // A form that was never shown keeps its default DialogResult of None, so the flag
                // is what lets the batch path through.
                if (f.DialogResult == DialogResult.OK || bAutoPageCreateEntriesSelected == true)
                {
                    
                    bStatus = true;
                    
                        // The dialog values are copied into the shared settings and persisted, so
                        // the next page and the next reload see the same orientation and fit
                        // choice.
                        mEvreBexSettings.AutoPageCreateScreenOrientation = f.AutoPageCreateScreenOrientation;
                        mEvreBexSettings.AutoPageCreateFitToPage = f.AutoPageCreateFitToPage;
                        mEvreBexSettings.SaveChyTVTools_Settings();

                        // The page size has to be set before SaveAsBridarixTVPage, which reads it
                        // from BridarixTVPageWidth and BridarixTVPageHeight.
                        SetAutoPageCreatePageSize(mEvreBexSettings.AutoPageCreateScreenOrientation);

                    // The logo is loaded fresh for each page, because SaveAsBridarixTVPage may
                    // rotate and scale it in place.
                    Logos mLogo = new Logos();

                    mLogo.LoadLogoFile(sSrcFileName);

                    String sDstFileName = sDstFolder + "\\" + sBridarixTVFolder;
                    string strFileNameOnly = Path.GetFileNameWithoutExtension(sSrcFileName);
                    string DestFileName = sDstFileName + "\\" + strFileNameOnly + ".ctv";
                    // The fit value passed here is the one just stored in settings;
                    // SaveAsBridarixTVPage also reads the settings copy directly, and the two
                    // agree only because of the assignment above.
                    SaveAsBridarixTVPage(DestFileName, mLogo, mEvreBexSettings.AutoPageCreateFitToPage);
                    
                    f.Dispose();
                    f = null;

                    mLogo.Dispose();
                    mLogo = null;

                    // The dialog and logo are released and a collection forced before the next
                    // page, since each page can hold several full-size pixel buffers.
                    GC.Collect();
                }
            }
            catch (System.Exception exc)
            {
                // Errors are both logged and shown; bStatus stays false only when the failure
                // happens before the dialog result is accepted.
                Utilities.CaptureException(exc, "FormCreateBridarixTVFies::CreateBridarixTVPage()");
                MessageBox.Show(exc.Message, "FormCreateBridarixTVFies -  CreateBridarixTVPage() Error");
                
            }

            return bStatus;
        }

        public void test()
        {
           
            Bitmap resizedBitmap = null;
            Bitmap bitmap = new Bitmap("G:\\AB.jpg");
            resizedBitmap = ResizeImage(bitmap, this.BridarixTVPageWidth, this.BridarixTVPageHeight);

        }

        /// <summary>
        /// Writes a bitmap as a .ctl logo with five Int32 fields (0, width, height, 1, compressed
        /// length) followed by the compressed pixel bytes. It returns true on success and false
        /// after logging any exception.
        /// </summary>
        public bool SaveAsBridarixTVLogo(Bitmap Image, String strFileName)
        {
            BinaryWriter writer = null;
            BitmapData pixelData = null;

            GCHandle srcHandle = new GCHandle();
            GCHandle dstHandle = new GCHandle();
            GCHandle pinnedBuffer = new GCHandle();

            StreamWriter stream = null;

            byte[] srcBuffer = null;
            byte[] pinnedBuf = null;    
            int destSize = 0;
           
            try
            {
                FileInfo FInfo = new FileInfo(strFileName);
                string DocExtension = FInfo.Extension.ToLower();

                

                // Both buffers hold four bytes per pixel; a 200 by 100 image gives 80,000 bytes.
                // The compression output gets the same capacity.
                destSize = Image.Width * Image.Height * 4;
                srcBuffer = new byte[destSize];
                pinnedBuf = new byte[destSize];


                pixelData = Image.LockBits(new Rectangle(Point.Empty, Image.Size), ImageLockMode.ReadOnly, PixelFormat.Format32bppArgb);
                Marshal.Copy(pixelData.Scan0, pinnedBuf, 0, pinnedBuf.Length);
                Image.UnlockBits(pixelData);
                // GetFrameBufferFromBitmap assigns a new array through the ref, copied in the
                // bitmap's own pixel format and with red and blue swapped outside NTSC/PAL. Those
                // are the bytes that get compressed, not the LockBits copy above.
                GetFrameBufferFromBitmap(Image, ref pinnedBuf);
                
                // The buffers are pinned so the native compressor gets fixed addresses. The boxed
                // destSize is pinned as well and carries the output capacity in and the compressed
                // length out.
                srcHandle = GCHandle.Alloc(srcBuffer, GCHandleType.Pinned);
                dstHandle = GCHandle.Alloc(destSize, GCHandleType.Pinned);
                pinnedBuffer = GCHandle.Alloc(pinnedBuf, GCHandleType.Pinned);
                
                // The arguments follow zlib's compress order: output buffer (srcBuffer despite its
                // name), pointer to the length, input bytes, input length.
                ZLib.compress(srcHandle.AddrOfPinnedObject(), dstHandle.AddrOfPinnedObject(), pinnedBuffer.AddrOfPinnedObject(), (uint)pinnedBuf.Length);

                // The compressed length is read back from the pinned box; with an input of 80,000
                // bytes it might come back as a few thousand for a flat image.
                destSize = (Int32)dstHandle.Target;
                
                // StreamWriter is used only to create or overwrite the file; every byte goes
                // through the BinaryWriter on its base stream, so no text encoding is involved.
                stream = new StreamWriter(strFileName);
                writer = new BinaryWriter(stream.BaseStream);

                
                writer.Write((Int32)0);
                writer.Write((Int32)Image.Width);
                writer.Write((Int32)Image.Height);
                writer.Write((Int32)(1));
                writer.Write((Int32)destSize);
                // Only the first destSize bytes of the output buffer are written; the rest of the
                // buffer is unused capacity.
                writer.Write(srcBuffer, 0, destSize);
               
                return true;
            }
            catch (System.Exception exc)
            {
                Utilities.CaptureException(exc, "FormCreateBridarixTVFies::SaveAsBridarixTVLogo()");
                return false;
            }
           
            finally
            {
               
                pixelData = null;

                srcBuffer = null;
                pinnedBuf = null;

                // The stream and writer share one FileStream; closing the StreamWriter first
                // flushes and closes it, and closing the BinaryWriter afterwards is harmless.
                if (stream != null)
                {
                    stream.Close();
                    stream.Dispose();
                    stream = null;
                }

                if (writer != null)
                {
                    writer.Close();
                    writer = null;
                }

                // Each handle is freed only if allocated, because an exception before the Alloc
                // calls leaves it in its default, unallocated state.
                if (srcHandle.IsAllocated)
                {
                    srcHandle.Free();
                }

                if (dstHandle.IsAllocated)
                {
                    dstHandle.Free();
                }

                if (pinnedBuffer.IsAllocated)
                {
                    pinnedBuffer.Free();
                }
            }
        }

        
        /// <summary>
        /// Copies every pixel row of the bitmap into a new array stored in rgbValues, in the
        /// bitmap's own pixel format. Any array the caller passed in is discarded. The red and blue
        /// bytes of each four-byte group are swapped unless Conversion is NTSC or PAL.
        /// </summary>
        private void GetFrameBufferFromBitmap(Bitmap scaledImage, ref byte[] rgbValues)
        {

            Rectangle rect = new Rectangle(0, 0, scaledImage.Width, scaledImage.Height);

            BitmapData bmpData = scaledImage.LockBits(rect, ImageLockMode.ReadWrite, scaledImage.PixelFormat);

            
            IntPtr ptr = bmpData.Scan0;

            // Stride can be negative for bottom-up bitmaps, hence Math.Abs. For a 1920-wide 32-bit
            // bitmap the stride is 7680, so 1080 rows give 8,294,400 bytes.
            int bytes = Math.Abs(bmpData.Stride) * scaledImage.Height;
            rgbValues = new byte[bytes];

            //Copy the RGB values into the array.
            Marshal.Copy(ptr, rgbValues, 0, bytes);

            // NTSC and PAL buffers stay BGRA because the page writers feed them to
            // ConvertBGRA_YUV; every other conversion stores RGBA.
            if (mEvreBexSettings.Conversion != "NTSC" && mEvreBexSettings.Conversion != "PAL")
            {
                // Stepping by four assumes four bytes per pixel. Swapping bytes 0 and 2 turns GDI+
                // memory order B,G,R,A into R,G,B,A, for example 10,20,30,255 into 30,20,10,255.
                for (int i = 0; i < rgbValues.Length; i = i + 4)
                {

                    byte b = rgbValues[i + 2];
                    rgbValues[i + 2] = rgbValues[i];
                    rgbValues[i] = b;

                }
            }

            scaledImage.UnlockBits(bmpData);
        }

        /// <summary>
        /// Writes a .ctv page for one logo. The header is built in tagStream and the body in
        /// nodeStream as numbered blocks: 0 background pixels, 1 clip text, 2 empty, 3 logo node.
        /// The body is compressed and written after the header. The logo may be rotated and scaled
        /// in place on the way. It returns false after an error inside the inner try, and true
        /// otherwise.
        /// </summary>
        private bool SaveAsBridarixTVPage(String sDstBridarixTVPage, Logos Logo, Int32 iAutoPageCreateFitToPage)
        {
            bool bStatus = true;

            try
            {
                BinaryWriter writer = null;
                BinaryWriter tagWriter = null;
                
                
                FileStream fstream = null;

                GCHandle srcHandle;
                GCHandle dstHandle;
                GCHandle pinnedBuffer;


                MemoryStream nodeStream = null;
                MemoryStream tagStream = null;

                Size documentSize = Size.Empty;

                byte[] dstBuffer = null;
                byte[] tagBuffer = null;
                byte[] srcBuffer = null;
                byte[] pinnedBuf;
                byte[] specBuffer;
                int destSize = 0;

                string strFileName = sDstBridarixTVPage;

                try
                {
                    // An empty file name skips all work and still returns true.
                    if (strFileName.Length > 0)
                    {
                        documentSize.Width = BridarixTVPageWidth;
                        documentSize.Height = BridarixTVPageHeight;

                        tagStream = new MemoryStream();
                        tagWriter = new BinaryWriter(tagStream);
                        // Header layout: version, width, height, body length placeholder, two
                        // Int16 values and 24 zero bytes, 44 bytes in all.
                        tagWriter.Write((Int32)(CURRENT_CHYTV_PAGE_VERSION));

                        tagWriter.Write((Int32)documentSize.Width);
                        tagWriter.Write((Int32)documentSize.Height);
                        // This zero sits at byte offset 12 and is overwritten later with the
                        // uncompressed body length, once that length is known.
                        tagWriter.Write((Int32)0);

                        tagWriter.Write((Int16)1252);
                        tagWriter.Write((Int16)0);

                        tagWriter.Write(new Byte[24]);
                        // Body blocks are each written as an Int32 id and an Int32 byte length
                        // followed by the data.
                        nodeStream = new MemoryStream();
                        writer = new BinaryWriter(nodeStream);
                        specBuffer = new Byte[10];


                        //Fill Background BitMap
                        Bitmap mScaledImage = new Bitmap(this.BridarixTVPageWidth, this.BridarixTVPageHeight);
                        // The background is a page-sized bitmap filled with the FillColor setting,
                        // then read out through GetFrameBufferFromBitmap in the same byte order
                        // rules as every other buffer.
                        using (Graphics g = Graphics.FromImage(mScaledImage))
                        {
                            Rectangle rect = new Rectangle(0, 0, this.BridarixTVPageWidth, this.BridarixTVPageHeight);
                            SolidBrush brush = new SolidBrush(mEvreBexSettings.FillColor);
                            g.FillRectangle(brush, rect);

                            g.DrawImage(mScaledImage, rect);
                            
                            GetFrameBufferFromBitmap(mScaledImage, ref srcBuffer);

                            g.Dispose();

                            mScaledImage.Dispose();
                            mScaledImage = null;

                            GC.Collect();
                        }

                        // Block id 0 marks the background, whose length follows in one of the two
                        // forms below.
                        writer.Write((Int32)(0));

                        // For NTSC and PAL the BGRA buffer becomes three planes written back to
                        // back, and the length field is their combined size.
                        if (mEvreBexSettings.Conversion == "NTSC" || mEvreBexSettings.Conversion == "PAL")
                        {
                            object[] yuvPlanes = mUtil.ConvertBGRA_YUV(srcBuffer, this.BridarixTVPageWidth, this.BridarixTVPageHeight, 32);
                            byte[] yPlane = (byte[])yuvPlanes[0];
                            byte[] uPlane = (byte[])yuvPlanes[1];
                            byte[] vPlane = (byte[])yuvPlanes[2];

                            writer.Write((Int32)(yPlane.Length + uPlane.Length + vPlane.Length));
                            writer.Write(yPlane, 0, yPlane.Length);
                            writer.Write(uPlane, 0, uPlane.Length);
                            writer.Write(vPlane, 0, vPlane.Length);
                        }
                        else
                        {
                            // For other conversions the raw RGBA buffer is stored; a 1920 by 1080
                            // page gives a length of 8,294,400.
                            writer.Write((Int32)srcBuffer.Length);
                            writer.Write(srcBuffer);
                        }

                        string strClips = string.Empty;


                        // Heights 1920 and 1280 are the portrait page sizes
                        // SetAutoPageCreatePageSize can produce, so this branch handles portrait
                        // pages.
                        if (this.BridarixTVPageHeight == 1920 || this.BridarixTVPageHeight == 1280)
                        {                            
                            // ImageIsInPortraitModeRotateIt rotates the logo as a side effect, so
                            // Logo.Width and Logo.Height below are read after any rotation.
                            if (ImageIsInPortraitModeRotateIt(Logo))
                            {
                                int w = this.BridarixTVPageWidth;
                                // The logo is scaled to the full page width and its height follows
                                // the same scale. Example: a 1000 by 1500 logo on a 1080 by 1920
                                // page gives scale 1.08 and h 1620.
                                float scale = (float)this.BridarixTVPageWidth / Logo.Width; ;
                                int h = (int)(Logo.Height * scale);
                                int y = 0;

                                // C places the clip at the top, M centres it and B puts it at the
                                // bottom. With h 1620 on a 1920 page, M gives y 150 and B gives y
                                // 300. Any other value leaves y at 0.
                                if (mEvreBexSettings.PortraitAspectPosition == "C")
                                {
                                    y = 0;
                                }
                                else if (mEvreBexSettings.PortraitAspectPosition == "M")
                                {
                                    y = (this.BridarixTVPageHeight - h) / 2;
                                }
                                else if (mEvreBexSettings.PortraitAspectPosition == "B")
                                {
                                    y = this.BridarixTVPageHeight - h;
                                }

                                // With the example above and M, the text is "<CLIP>
                                // {0,150,1080,1620} {P 1}".
                                string clipDimension = "{" + string.Format("{0},{1},{2},{3}", 0, y, w, h) + "}";
                                string PriorityNum = "{P 1}";
                                strClips = string.Format("<CLIP> {0} {1}", clipDimension, PriorityNum);
                                
                                // The logo is scaled to the clip size so the pixel node written in
                                // block 3 matches the rectangle in block 1.
                                Logo.ScaleImage(w, h);
                            }
                            else
                            {
                                int w = this.BridarixTVPageWidth;
                                int h = this.BridarixTVPageHeight;

                                // A fit value of 0 keeps the aspect ratio by deriving the height
                                // from the width scale. Any other value keeps the full page
                                // height, which stretches the logo over the whole page.
                                if (iAutoPageCreateFitToPage == 0)
                                {
                                    float scale = (float)this.BridarixTVPageWidth / Logo.Width;
                                    h = (int)(Logo.Height * scale);
                                }
                                
                                int y = 0;

                                if (mEvreBexSettings.PortraitAspectPosition == "C")
                                {
                                    y = 0;
                                }
                                else if (mEvreBexSettings.PortraitAspectPosition == "M")
                                {
                                    y = (this.BridarixTVPageHeight - h) / 2;
                                }
                                else if (mEvreBexSettings.PortraitAspectPosition == "B")
                                {
                                    y = this.BridarixTVPageHeight - h;
                                }
                                
                                string clipDimension = "{" + string.Format("{0},{1},{2},{3}", 0, y, w, h) + "}";
                                string PriorityNum = "{P 1}";
                                strClips = string.Format("<CLIP> {0} {1}", clipDimension, PriorityNum);


                                Logo.ScaleImage(w, h);
                            }

                        }
                        else
                        {
                            // Landscape page with a logo that ImageIsInPortraitModeRotateIt
                            // reports as portrait: the clip takes the full page height.
                            if (ImageIsInPortraitModeRotateIt(Logo))
                            {
                                int h = this.BridarixTVPageHeight;
                                int w = this.BridarixTVPageWidth;

                                if (iAutoPageCreateFitToPage == 0)
                                {
                                    // With fit 0 the width follows the height scale. Example: a
                                    // 1000 by 2000 logo on a 1920 by 1080 page gives scale 0.54
                                    // and w 540. Otherwise w stays at the page width.
                                    float scale = (float)this.BridarixTVPageHeight / Logo.Height;
                                    w = (int)(Logo.Width * scale);
                                }
                                
                                Logo.ScaleImage(w, h);


                                // L keeps x at 0, M centres it and R puts it at the right. With w
                                // 540 on a 1920 page, M gives 690 and R gives 1380.
                                int x = 0;
                                
                                if (mEvreBexSettings.LandscapeAspectPosition == "L")
                                {
                                    x = 0;
                                }
                                else if (mEvreBexSettings.LandscapeAspectPosition == "M")
                                {
                                    x = (int)(this.BridarixTVPageWidth - w) / 2;
                                }
                                else if (mEvreBexSettings.LandscapeAspectPosition == "R")
                                {
                                    x = this.BridarixTVPageWidth - w;
                                }

                                // The rectangle height here is the page height, which matches the
                                // h passed to ScaleImage above.
                                string clipDimension = "{" + string.Format("{0},{1},{2},{3}", x, 0, w, this.BridarixTVPageHeight) + "}";
                                string PriorityNum = "{P 1}";
                                strClips = string.Format("<CLIP> {0} {1}", clipDimension, PriorityNum);

                            }
                            else
                            {
                                Size scaledSize;
                                
                                // Landscape logo on a landscape page: Logos.SizeToFitOnPage
                                // decides the scaled size from the page size and the fit value.
                                scaledSize = Logo.SizeToFitOnPage(this.BridarixTVPageWidth, this.BridarixTVPageHeight, iAutoPageCreateFitToPage);

                                int x = 0; 
                                int y = 0;
                                // This test reads the fit value from settings, not from the
                                // parameter. When it is non-zero, x and y stay 0 and the clip
                                // starts at the top-left corner.
                                if (mEvreBexSettings.AutoPageCreateFitToPage == 0)
                                {
                                    if (mEvreBexSettings.LandscapeAspectPosition == "L")
                                    {
                                        x = 0;
                                    }
                                    else if (mEvreBexSettings.LandscapeAspectPosition == "M")
                                    {
                                        x = (int)(this.BridarixTVPageWidth - scaledSize.Width) / 2;
                                    }
                                    else if (mEvreBexSettings.LandscapeAspectPosition == "R")
                                    {
                                        x = this.BridarixTVPageWidth - scaledSize.Width;
                                    }


                                    if (mEvreBexSettings.AutoPageCreateLandscapeVerticalPosition == "L")
                                    {
                                        // Lower third places the top edge at a percentage of the
                                        // page height, in integer arithmetic. With 66 on a 1080
                                        // page, 1080 × 66 is 71280, and 71280 / 100 gives y 712.
                                        y = this.BridarixTVPageHeight * (int)mEvreBexSettings.AutoPageCreateLandscapeVerticalPosition_LowerThird_Percentage / 100;
                                    }
                                    else if (mEvreBexSettings.AutoPageCreateLandscapeVerticalPosition == "M")
                                    {
                                        y = (this.BridarixTVPageHeight - scaledSize.Height) / 2;
                                    }
                                    else if (mEvreBexSettings.AutoPageCreateLandscapeVerticalPosition == "T")
                                    {
                                        y = 0;
                                    }
                                }

                                // Example: a 960 by 540 scaled size with M and M on a 1920 by 1080
                                // page gives "<CLIP> {480,270,960,540} {P 1}".
                                string clipDimension = "{" + string.Format("{0},{1},{2},{3}", x, y, scaledSize.Width, scaledSize.Height) + "}";
                                string PriorityNum = "{P 1}";
                                strClips = string.Format("<CLIP> {0} {1}", clipDimension, PriorityNum);


                                Logo.ScaleImage(scaledSize.Width, scaledSize.Height);
                            }
                        }

                        // Block 1 carries the clip text as UTF-8 bytes, with its byte count as the
                        // length.
                        tagBuffer = new System.Text.UTF8Encoding().GetBytes(strClips);
                        writer.Write((Int32)(1));
                        writer.Write((Int32)tagBuffer.Length);
                        writer.Write(tagBuffer);

                        // Block 2 is written with a zero length and no data.
                        writer.Write((Int32)(2));
                        writer.Write((Int32)0);

                        

                        // Block 3 holds the logo node built from the already rotated and scaled
                        // logo; if GenerateClipsForSave fails it returns an empty array, and the
                        // block is written with length 0.
                        specBuffer = GenerateClipsForSave(Logo);

                        writer.Write((Int32)(3));
                        writer.Write((Int32)specBuffer.Length);
                        writer.Write(specBuffer);
                        specBuffer = null;
                        GC.Collect();
                        // GetBuffer returns the whole internal array, which can be longer than the
                        // data. Only Length bytes are copied, so no trailing zeros reach the file.
                        tagBuffer = new byte[(Int32)tagStream.Length];
                        dstBuffer = new byte[nodeStream.Length];
                        System.Array.Copy(tagStream.GetBuffer(), tagBuffer, tagBuffer.Length);
                        System.Array.Copy(nodeStream.GetBuffer(), dstBuffer, dstBuffer.Length);
                        // The uncompressed body length goes into header offset 12, the placeholder
                        // written earlier.
                        System.Array.Copy(BitConverter.GetBytes((Int32)nodeStream.Length), 0, tagBuffer, 12, 4);

                        // The output buffer is sized to the uncompressed body, and its length is
                        // passed in and out through the pinned box as in SaveAsBridarixTVLogo.
                        pinnedBuf = new byte[dstBuffer.Length];
                        destSize = pinnedBuf.Length;

                        srcHandle = GCHandle.Alloc(pinnedBuf, GCHandleType.Pinned);
                        dstHandle = GCHandle.Alloc(destSize, GCHandleType.Pinned);
                        pinnedBuffer = GCHandle.Alloc(dstBuffer, GCHandleType.Pinned);
                        
                        ZLib.compress(srcHandle.AddrOfPinnedObject(), dstHandle.AddrOfPinnedObject(), pinnedBuffer.AddrOfPinnedObject(), (uint)dstBuffer.Length);
                        // destSize now holds the compressed length, and only that many bytes of
                        // pinnedBuf are written.
                        destSize = (Int32)dstHandle.Target;

                        pinnedBuf = (byte[])srcHandle.Target;
                        // FileMode.Create replaces an existing page. The 44-byte header is written
                        // uncompressed, followed by the compressed body.
                        fstream = new System.IO.FileStream(strFileName, FileMode.Create);
                        fstream.Write(tagBuffer, 0, tagBuffer.Length);
                        fstream.Write(pinnedBuf, 0, destSize);
                        fstream.Close();
                       
                        // The handles are freed here on success. An exception before this point
                        // leaves them allocated, since the finally block does not free them.
                        srcHandle.Free();
                        dstHandle.Free();
                        pinnedBuffer.Free();
                        pinnedBuf = null;

                        GC.Collect();
                    }
                }

                catch (System.Exception exc)
                {
                    Utilities.CaptureException(exc, "FormCreateBridarixTVFies::SaveAsBridarixTVPage()");
                    MessageBox.Show(exc.Message, "FormCreateBridarixTVFies -  SaveAsBridarixTVPage() Error");
                    bStatus = false;
                }
                finally
                {

                    // tagWriter is closed without a null test; it is null only when the file name
                    // was empty, and then the NullReferenceException raised here is caught by the
                    // outer catch, which logs it.
                    tagWriter.Close();
                    tagWriter.Dispose();
                    tagWriter = null;
                    pinnedBuf = null;
                    tagBuffer = null;
                    dstBuffer = null;
                    pinnedBuf = null;

                    if (writer != null)
                    {
                        writer.Close();
                        writer.Dispose();
                        writer = null;
                    }

                    if (tagWriter != null)
                    {
                        tagWriter.Close();
                        tagWriter.Dispose();
                        tagWriter = null;
                    }

                    if (fstream != null)
                    {
                        fstream.Close();
                        fstream.Dispose();
                        fstream = null;
                    }

                    if (tagStream != null)
                    {
                        tagStream.Close();
                        tagStream.Dispose();
                        tagStream = null;
                    }

                    if (nodeStream != null)
                    {
                        nodeStream.Close();
                        nodeStream.Dispose();
                        nodeStream = null;
                    }
                    srcBuffer = null;
                    dstBuffer = null;
                    tagBuffer = null;
                    pinnedBuf = null;
                    specBuffer = null;

                    GC.Collect();
                }
            }
            catch (System.Exception exc)
            {
                // The outer catch only logs; bStatus keeps its earlier value.
                Utilities.CaptureException(exc, "FormCreateBridarixTVFile::SaveAsBridarixTVPage()-2");
            }
            return bStatus;
        }

        /// <summary>
        /// Returns a new width by height bitmap holding the image. The source image is first
        /// rotated in place according to its orientation property, so the caller's image is
        /// changed. Only the rotation from orientation 6 is drawn pillarboxed on gray; all other
        /// images are stretched to fill the target.
        /// </summary>
        public static Bitmap ResizeImage(Image image, int width, int height)
        {

            bool flip = false;


            Rectangle destRect = new Rectangle(0, 0, width, height);
            Bitmap destImage = new Bitmap(width, height);
            try
            {
                // The code treats property ids 0x0112, 274 and 5029 as orientation tags; 0x0112
                // and 274 are the same value. The first match with value 6, 8 or 3 ends the loop.
                foreach (System.Drawing.Imaging.PropertyItem propertyItem in image.PropertyItems)
                {
                    // orientation
                    if (propertyItem.Id == 0x0112 || propertyItem.Id == 5029 || propertyItem.Id == 274)
                    {

                        // Only the first byte of the value is read, which holds the whole
                        // orientation number for the small values tested here.
                        int orientationValue = image.GetPropertyItem(propertyItem.Id).Value[0];

                        // Value 6 is rotated 90 degrees and sets flip, which selects the
                        // pillarboxed drawing below. Values 8 and 3 rotate 270 and 180 degrees
                        // without setting it.
                        if (orientationValue == 6)
                        {
                            image.RotateFlip(RotateFlipType.Rotate90FlipNone);
                            flip = true;
                            break;
                        }
                        if (orientationValue == 8)
                        {
                            image.RotateFlip(RotateFlipType.Rotate270FlipNone);
                            break;
                        }

                        if (orientationValue == 3)
                        {
                            image.RotateFlip(RotateFlipType.Rotate180FlipNone);
                            break;
                        }

                    }

                }


                // The source DPI is copied so the result reports the same resolution as the input.
                destImage.SetResolution(image.HorizontalResolution, image.VerticalResolution);

                using (var graphics = Graphics.FromImage(destImage))
                {
                    // SourceCopy writes pixels, alpha included, without blending them over the
                    // empty target.
                    graphics.CompositingMode = System.Drawing.Drawing2D.CompositingMode.SourceCopy;
                    graphics.CompositingQuality = System.Drawing.Drawing2D.CompositingQuality.HighQuality;
                    graphics.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.HighQualityBicubic;
                    graphics.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.HighQuality;
                    graphics.PixelOffsetMode = System.Drawing.Drawing2D.PixelOffsetMode.HighQuality;

                    using (ImageAttributes wrapMode = new ImageAttributes())
                    {
                        // TileFlipXY makes the high-quality filter sample mirrored pixels at the
                        // edges rather than transparent ones, which avoids faint borders.
                        wrapMode.SetWrapMode(System.Drawing.Drawing2D.WrapMode.TileFlipXY);

                        if (flip)
                        {
                            int w = 0;
                            int h = 0;
                            int x = 0;

                            float origAspectRatio = (float)image.Width / image.Height;
                            float percent = (float)height / width;

                            // For portrait targets, 1280 or 1920 high, the rotated image is
                            // stretched over the whole target after the gray fill.
                            if (height == 1280 || height == 1920)
                            {
                                Rectangle destRect1 = new Rectangle(x, 0, width, height);
                                SolidBrush brush = new SolidBrush(Color.Gray);
                                graphics.FillRectangle(brush, destRect);
                                graphics.DrawImage(image, destRect1);
                            }
                            else
                            {
                                h = height;
                                // w works out to height times the image aspect ratio. A rotated
                                // 1080 by 1920 image (aspect 0.5625) into 1920 by 1080 gives w 607
                                // and x 656, so gray bars remain at both sides.
                                w = (int)(width * origAspectRatio * percent);
                                x = (width - w) / 2;
                                Rectangle destRect1 = new Rectangle(x, 0, w, h);
                                SolidBrush brush = new SolidBrush(Color.Gray);
                                graphics.FillRectangle(brush, destRect);
                                graphics.DrawImage(image, destRect1);
                            }
                        }
                        else
                        {
                            // Without orientation 6, the full source rectangle is stretched to the
                            // target, and the aspect ratio is not kept.
                            graphics.DrawImage(image, destRect, 0, 0, image.Width, image.Height, GraphicsUnit.Pixel, wrapMode);
                        }
                    }
                }
            }
            catch (Exception exc)
            {
                // On failure the exception is logged and the target bitmap is still returned,
                // possibly blank or partly drawn.
                Utilities.CaptureException(exc, "FormCreateBridarixTVFile::ResizeImage()");
            }
            return destImage;
        }

        /// <summary>
        /// Builds a .ctf flipbook from the numbered .tga sequence the selected file belongs to. It
        /// names the output after the sequence's base name and updates the given text box and
        /// progress bar while frames are written.
        /// </summary>
        public void CreateBridarixTVFlipbook(string sSrcFileName, string sDstFolder, string sBridarixTVFolder, ref TextBox textBox_Progress_Files, ref ProgressBar progressBar_Progress)
        {

            // Any other extension is logged as an error and nothing is written.
            if (0 != string.Compare(Path.GetExtension(sSrcFileName), ".tga", true))
            {
                Exception exc = new Exception(string.Format("Only .tga file can be used as source for Flipbook: {0}", Path.GetFileName(sSrcFileName)));
                Utilities.CaptureException(exc, "FormCreateBridarixTVFile::CreateBridarixTVFlipbook()");
                return;
            }

            string strFileNameOnly = Path.GetFileNameWithoutExtension(sSrcFileName);

            // Helper methods split the selected name into base name and ID. The ID string's length
            // later sets the zero padding for every frame name.
            string sBaseFileName = mUtil.ExtractBaseName(strFileNameOnly);
            string sFileID = mUtil.ExtractFileID(strFileNameOnly);

            String sDstFileName = sDstFolder + "\\" + sBridarixTVFolder;
            // The output is named after the base name, not the selected file, so every frame of
            // one sequence maps to the same .ctf.
            string DestFileName = sDstFileName + "\\" + sBaseFileName + ".ctf";

            SaveAsBridarixTVFLipbookFile(sSrcFileName, DestFileName, sBaseFileName, sFileID, ref textBox_Progress_Files, ref progressBar_Progress);

        }

        /// <summary>
        /// Writes a flipbook. The size comes from the selected frame and the frame range from the
        /// directory listing. The header has 7 Int32 fields and 256 zero bytes, followed by a table
        /// of Int32 frame offsets. Each frame record is its compressed length, a zero, and the
        /// compressed bytes. It returns 1 on success and 0 after a logged error.
        /// </summary>
        public int SaveAsBridarixTVFLipbookFile(string sSrcFileName, string sDstBridarixTVFlipbook, String sSrcBaseFileName, String sSrcFirstFileID, ref TextBox textBox_Progress_Files, ref ProgressBar progressBar_Progress)
        {
            string strFolder = "";
            // The start value sits above any ID the scan expects, so the first parsed ID replaces
            // it.
            int minVal = 99999999;
            int maxVal = 0;
            int iID = 0;
            int iWidth = 0, iHeight = 0;
            int fieldWidth = sSrcFirstFileID.Length;
            int progressIndex = 1;
            BinaryWriter writer = null;
            StreamWriter stream = null;

            long lHeaderSeek;
            long newCurrPosOffset;
            long currPosOffset;

            TargaImage targaImage = new TargaImage();
            // The selected frame is loaded outside any try block, so a failure here reaches the
            // caller. Its width and height go into the header for all frames.
            Bitmap bitmap = targaImage.LoadTargaImage(sSrcFileName);

            iHeight = bitmap.Height;
            iWidth = bitmap.Width;

            try
            {
                strFolder = Path.GetDirectoryName(sSrcFileName);
                // Every file whose name starts with the base name is scanned, whatever its
                // extension. Only files whose extracted ID parses as an int widen the range.
                String[] fileArray = Directory.GetFiles(strFolder, sSrcBaseFileName + "*");

                foreach (string f in fileArray)
                {
                    

                    String FName = Path.GetFileNameWithoutExtension(f);
                    
                    int iThisID;
                    if (int.TryParse(mUtil.ExtractFileID(FName), out iThisID))
                    {
                        if (iThisID < minVal)
                        {
                            minVal = iThisID;
                        }

                        if (iThisID > maxVal)
                        {
                            maxVal = iThisID;
                        }
                    }
                }
            }
            catch (System.Exception exc)
            {
                Utilities.CaptureException(exc, "FormCreateBridarixTVFies::SaveAsBridarixTVFLipbookFile()-1");
                
            }

            // The frame count is the highest ID minus the lowest plus one among files whose ID
            // parses. Example: IDs 3 to 12 give iID = 10. If no name yields a number, iID is
            // 0 - 99999999 + 1 and both loops below are skipped.
            iID = maxVal - minVal + 1;

            

            try
            {
                Byte[] srcBuffer;
                Byte[] dstBuffer = null;


                FileInfo FInfo = new FileInfo(sDstBridarixTVFlipbook);
                string DocExtension = FInfo.Extension.ToLower();

                // The StreamWriter only creates or overwrites the file; all bytes go through the
                // BinaryWriter on its base stream.
                stream = new StreamWriter(sDstBridarixTVFlipbook);
                writer = new BinaryWriter(stream.BaseStream);

                



                // The fixed header is 7 Int32 values (28 bytes) plus 256 bytes, so the offset
                // table starts at byte 284.
                writer.Write((Int32)1);                   // Version
                writer.Write((Int32)iWidth);      // Width
                writer.Write((Int32)iHeight);     // Height
                writer.Write((Int32)iID);         // Num Frames
                writer.Write((Int32)0);           // Unused, but has to be 0
                writer.Write((Int32)0);           // Compression Method
                writer.Write((Int32)0);           // Unused, but has to be 0
                writer.Write(new Byte[256]);      // 256-byte "private data"

                // lHeaderSeek remembers where the offset table begins, so each slot can be patched
                // once its frame position is known.
                lHeaderSeek = writer.Seek(0, SeekOrigin.Current);

                // One zero Int32 is reserved per frame; with 10 frames the table spans bytes 284
                // to 323, and the first frame starts at 324.
                for (int i = 0; i < iID; i++)
                {
                    writer.Write((Int32)0);
                }

                for (int i = 0; i < iID; i++)
                {
                    BitmapData bitmapData = null;

                    GCHandle srcHandle = new GCHandle();
                    GCHandle dstHandle = new GCHandle();
                    GCHandle pinnedGCHandle = new GCHandle();
                    
                    int length = 0;
                    

                    // Setting Maximum on every pass is harmless, since iID does not change within
                    // the loop.
                    progressBar_Progress.Maximum = iID;

                    

                    try
                    {
                        // Frame names run from the lowest ID to the highest, padded to the width
                        // of the selected file's ID. Example: an ID of "0007" sets width 4, so ID
                        // 12 is the base name plus "0012.tga".
                        string seqValue = string.Format("D{0}", fieldWidth);
                        string sFileName = strFolder + "\\" + sSrcBaseFileName + (minVal + i).ToString(seqValue) + ".tga";


                        textBox_Progress_Files.Text = sSrcBaseFileName + (minVal + i).ToString(seqValue) + ".tga";
                        textBox_Progress_Files.Refresh();
                    
                        // Frames are loaded by computed name, not by the directory listing, so a
                        // gap in the numbering throws here and aborts the whole flipbook.
                        bitmap = targaImage.LoadTargaImage(sFileName);
                    
                        // Buffers are sized from this frame's dimensions, which can differ from
                        // the header size taken from the selected frame.
                        length = bitmap.Width * bitmap.Height * 4;
                        srcBuffer = new Byte[length];
                        dstBuffer = new Byte[length];


                        bitmapData = bitmap.LockBits(new Rectangle(Point.Empty, bitmap.Size), ImageLockMode.ReadOnly, PixelFormat.Format32bppArgb);
                        System.Runtime.InteropServices.Marshal.Copy(bitmapData.Scan0, dstBuffer, 0, dstBuffer.Length);
                        bitmap.UnlockBits(bitmapData);

                        // As in the logo path, the helper replaces dstBuffer with its own copy of
                        // the rows, swapped to RGBA outside NTSC/PAL, and that copy is what gets
                        // compressed.
                        GetFrameBufferFromBitmap(bitmap, ref dstBuffer);
                        
                        // The compressed output goes into srcBuffer, and the pinned boxed length
                        // carries its capacity in and the compressed size out.
                        srcHandle = GCHandle.Alloc(srcBuffer, GCHandleType.Pinned);
                        dstHandle = GCHandle.Alloc(length, GCHandleType.Pinned);
                        pinnedGCHandle = GCHandle.Alloc(dstBuffer, GCHandleType.Pinned);

                        ZLib.compress(srcHandle.AddrOfPinnedObject(), dstHandle.AddrOfPinnedObject(), pinnedGCHandle.AddrOfPinnedObject(), (uint)dstBuffer.Length);
                        length = (Int32)dstHandle.Target;

                        bitmap.Dispose();
                    

                        // The record's start position is noted before writing, for the offset
                        // table.
                        newCurrPosOffset = writer.Seek(0, SeekOrigin.Current);

                        // Each record is the compressed length, a zero Int32 and the compressed
                        // bytes; only the first length bytes of the output buffer are written.
                        writer.Write((Int32)length);
                        writer.Write((Int32)0);
                        writer.Write(srcBuffer, 0, length);
                        currPosOffset = writer.Seek(0, SeekOrigin.Current);
                        // The writer jumps back to table slot i, stores the record's start, then
                        // returns to the end, so the next record follows directly. Positions are
                        // cast to int, which limits the file to int range.
                        writer.Seek((Int32)lHeaderSeek + i * 4, SeekOrigin.Begin);
                        writer.Write((Int32)newCurrPosOffset);
                        writer.Seek((Int32)currPosOffset, SeekOrigin.Begin);


                        // The bar shows frames done: after frame index 0 its value is 1, and after
                        // the last frame it equals iID.
                        progressBar_Progress.Value = progressIndex++;
                        progressBar_Progress.Refresh();


                    }

                    catch (System.Exception exc)
                    {
                        Utilities.CaptureException(exc, "FormCreateBridarixTVFies::SaveAsBridarixTVFLipbookFile()-2");
                        // The rethrow reaches the outer catch, which logs again and returns 0. The
                        // file stays on disk with the frames written so far, and the remaining
                        // table slots are still zero.
                        throw exc;
                    }

                    finally
                    {
                        
                        srcBuffer = null;
                        dstBuffer = null;
                        bitmapData = null;
                        if (srcHandle.IsAllocated)
                        {
                            srcHandle.Free();
                        }

                        if (dstHandle.IsAllocated)
                        {
                            dstHandle.Free();
                        }

                        if (pinnedGCHandle.IsAllocated)
                        {
                            pinnedGCHandle.Free();
                        }
                    }
                }

                // Returns 1 only after every frame from minVal to maxVal has been written.
                return 1;
            }
            catch (System.Exception exc)
            {
                Utilities.CaptureException(exc, "FormCreateBridarixTVFies::SaveAsBridarixTVFLipbookFile()-3");
                return 0;
            }
            finally
            {
                
                // The StreamWriter is closed first, which flushes and closes the shared
                // FileStream; closing the BinaryWriter afterwards has nothing left to flush.
                if (stream != null)
                {
                    stream.Close();
                    stream.Dispose();
                    stream = null;
                }
                if (writer != null)
                {
                    writer.Close();
                    writer = null;
                }
            }
        }

        /// <summary>
        /// Returns a new bitmap of the same size with the image drawn into it. A new Bitmap(width,
        /// height) defaults to 32 bits per pixel with alpha, whatever the source format. Exceptions
        /// are logged and the target bitmap is still returned.
        /// </summary>
        public static Bitmap Create32BitGraphic(Image image)
        {


            Rectangle destRect = new Rectangle(0, 0, image.Width, image.Height);
            Bitmap destImage = new Bitmap(image.Width, image.Height);
            try
            {
                destImage.SetResolution(image.HorizontalResolution, image.VerticalResolution);

                using (var graphics = Graphics.FromImage(destImage))
                {
                    // SourceCopy copies alpha as is instead of blending it over the empty target,
                    // so transparent areas stay transparent.
                    graphics.CompositingMode = System.Drawing.Drawing2D.CompositingMode.SourceCopy;
                    graphics.CompositingQuality = System.Drawing.Drawing2D.CompositingQuality.HighQuality;
                    graphics.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.HighQualityBicubic;
                    graphics.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.HighQuality;
                    graphics.PixelOffsetMode = System.Drawing.Drawing2D.PixelOffsetMode.HighQuality;

                    using (ImageAttributes wrapMode = new ImageAttributes())
                    {
                        wrapMode.SetWrapMode(System.Drawing.Drawing2D.WrapMode.TileFlipXY);
                        graphics.DrawImage(image, destRect, 0, 0, image.Width, image.Height, GraphicsUnit.Pixel, wrapMode);
                    }
                }
            }
            catch (System.Exception exc)
            {
                Utilities.CaptureException(exc, "FormCreateBridarixTVFile::Create32BitGraphic()");
            }
            return destImage;
        }

        /// <summary>
        /// Writes a .ctv page referring to a video by file name, then copies the video into the
        /// "vclips" area of the destination through the main form. The copy runs whether or not the
        /// page was saved, and the return value reports only the page.
        /// </summary>
        public bool CreateBridarixTVPagesForVideos(String sSrcFileName, String sDstFolder, String sBridarixTVFolder)
        {
            
            String sDstFileName = sDstFolder + "\\" + sBridarixTVFolder;
            string strFileNameOnly = Path.GetFileNameWithoutExtension(sSrcFileName);
            string DestFileName = sDstFileName + "\\" + strFileNameOnly + ".ctv";
            bool b = SaveAsBridarixTVPageForVideos(sSrcFileName, DestFileName);

            m_Main.mDevices.CopyFileFromWindowsExplorer(sSrcFileName, sDstFolder, "vclips",false);

            return b;
        }

        /// <summary>
        /// Writes a video page with the same 44-byte header as image pages. The body has two
        /// blocks: a black background and the &lt;VCLIP&gt; clip text holding the rectangle and the
        /// video file name. It returns false after a caught exception.
        /// </summary>
        private bool SaveAsBridarixTVPageForVideos(string sSrcFileName, String sDstBridarixTVPage)
        {
            bool bStatus = true;


            BinaryWriter writer = null;
            BinaryWriter tagWriter = null;


            GCHandle srcHandle;
            GCHandle dstHandle;
            GCHandle pinnedBuffer;


            MemoryStream nodeStream = null;
            MemoryStream tagStream = null;

            Size documentSize = Size.Empty;

            byte[] dstBuffer = null;
            byte[] tagBuffer = null;
            byte[] srcBuffer = null;
            byte[] pinnedBuf;
            int destSize = 0;
            String strFileName = sDstBridarixTVPage;

            string strVideoFileName = System.IO.Path.GetFileName(sSrcFileName);


            try
            {


                // The background bitmap is filled black here, outside the header branch, and read
                // out below through GetFrameBufferFromBitmap.
                Bitmap mScaledImage = new Bitmap(this.BridarixTVPageWidth, this.BridarixTVPageHeight);
                using (Graphics g = Graphics.FromImage(mScaledImage))
                {
                    Rectangle rect = new Rectangle(0, 0, this.BridarixTVPageWidth, this.BridarixTVPageHeight);
                    SolidBrush brush = new SolidBrush(Color.Black);
                    g.FillRectangle(brush, rect);
                    g.DrawImage(mScaledImage, rect);


                }

               
                if (strFileName.Length > 0)
                {
                    documentSize.Width = BridarixTVPageWidth;
                    documentSize.Height = BridarixTVPageHeight;

                    tagStream = new MemoryStream();
                    tagWriter = new BinaryWriter(tagStream);
                    // Header fields match SaveAsBridarixTVPage: version, width, height, a body
                    // length placeholder at offset 12, two Int16 values and 24 zero bytes.
                    tagWriter.Write((Int32)(CURRENT_CHYTV_PAGE_VERSION));

                    tagWriter.Write((Int32)documentSize.Width);
                    tagWriter.Write((Int32)documentSize.Height);
                    tagWriter.Write((Int32)0);

                    tagWriter.Write((Int16)1252);
                    tagWriter.Write((Int16)0);

                    tagWriter.Write(new Byte[24]);
                    nodeStream = new MemoryStream();
                    writer = new BinaryWriter(nodeStream);
                    

                    //Fill Background BitMap
                    


                    GetFrameBufferFromBitmap(mScaledImage, ref srcBuffer);



                    // Block 0 holds the background, either as YUV planes for NTSC/PAL or as raw
                    // RGBA, exactly as on image pages.
                    writer.Write((Int32)(0));

                    if (mEvreBexSettings.Conversion == "NTSC" || mEvreBexSettings.Conversion == "PAL")
                    {
                        object[] yuvPlanes = mUtil.ConvertBGRA_YUV(srcBuffer, this.BridarixTVPageWidth, this.BridarixTVPageHeight, 32);
                        byte[] yPlane = (byte[])yuvPlanes[0];
                        byte[] uPlane = (byte[])yuvPlanes[1];
                        byte[] vPlane = (byte[])yuvPlanes[2];

                        writer.Write((Int32)(yPlane.Length + uPlane.Length + vPlane.Length));
                        writer.Write(yPlane, 0, yPlane.Length);
                        writer.Write(uPlane, 0, uPlane.Length);
                        writer.Write(vPlane, 0, vPlane.Length);
                    }
                    else
                    {
                        writer.Write((Int32)srcBuffer.Length);
                        writer.Write(srcBuffer);
                    }


                    Byte[] tagClipBuffers = null;
                    String strClips = string.Empty;


                    // Heights 1920 and 1280 mark the portrait page sizes.
                    if (this.BridarixTVPageHeight == 1920 || this.BridarixTVPageHeight == 1280)
                    {
                       

                        // Because it is Potrait and the aspect ratio of the video is landscape we need to blackout the top and bottom
                        // so we are going to clip the image in half in the vertical direction and center it. first lets get the width
                        // which is 100% of the width of the screen.
                        int w = this.BridarixTVPageWidth;
                        // now as we said earlier we need to clip the image vertically so we do this by first getting the aspect ratio.
                        float AspectRatio = 0.5625F;
                        // since my tools only shows 16x9 proportions i know the aspect of the video is 16x9 so the full
                        // height at ASP 16:9 of the background screen is 
                        int h = (int)((float)(this.BridarixTVPageHeight * AspectRatio));
                        // now lets center this image
                        int y = (this.BridarixTVPageHeight - h) / 2;

                        // On a 1080 by 1920 page, h is 1080 and y is 420, giving
                        // "{0,420,1080,1080}". On 720 by 1280, h is 720 and y is 280.
                        string clipDimension = "{" + string.Format("{0},{1},{2},{3}", 0, y, w, h) + "}";

                        strClips = string.Format("<VCLIP> {0} {1}", clipDimension, strVideoFileName);

                  

                       
                    }
                    else
                    {
                        int Rotate=0;

                        // Landscape pages ask ffprobe for a rotate value; 0 comes back when
                        // ffprobe.exe is missing, no rotate line exists, or an error occurs.
                        Rotate = ffprobe_Rotate(sSrcFileName);


                        // With a rotation, the text carries a rotate tag and no {FS}, for example
                        // "<VCLIP> {0,0,1920,1080} {R 90} clip.mp4".
                        if (Rotate > 0)
                        {
                            string R = "{"+string.Format("R {0}", Rotate)+"}";

                            string FS = "{" + string.Format("{0},{1},{2},{3}", 0, 0, this.BridarixTVPageWidth, this.BridarixTVPageHeight) + "}";

                            strClips = string.Format("<VCLIP> {0} {1} {2}", FS, R, strVideoFileName);
                        }
                        else
                        {
                            // Without rotation the full-page rectangle is followed directly by
                            // {FS}, for example "<VCLIP> {0,0,1920,1080}{FS} clip.mp4".
                            string FS = "{" + string.Format("{0},{1},{2},{3}", 0, 0, this.BridarixTVPageWidth, this.BridarixTVPageHeight) + "}" + "{FS}";
                            strClips = string.Format("<VCLIP> {0} {1}", FS, strVideoFileName);
                        }
                    }

                    // Only block 1 follows the background; video pages have no blocks 2 or 3.
                    tagClipBuffers = new System.Text.UTF8Encoding().GetBytes(strClips);
                    writer.Write((Int32)(1));
                    writer.Write((Int32)tagClipBuffers.Length);
                    writer.Write(tagClipBuffers);

                  

                    // The buffers are trimmed to Length and the uncompressed body length is
                    // patched into header offset 12, as on image pages.
                    tagBuffer = new byte[(Int32)tagStream.Length];
                    dstBuffer = new byte[nodeStream.Length];
                    System.Array.Copy(tagStream.GetBuffer(), tagBuffer, tagBuffer.Length);
                    System.Array.Copy(nodeStream.GetBuffer(), dstBuffer, dstBuffer.Length);
                    System.Array.Copy(BitConverter.GetBytes((Int32)nodeStream.Length), 0, tagBuffer, 12, 4);

                    pinnedBuf = new byte[dstBuffer.Length];
                    destSize = pinnedBuf.Length;

                    srcHandle = GCHandle.Alloc(pinnedBuf, GCHandleType.Pinned);
                    dstHandle = GCHandle.Alloc(destSize, GCHandleType.Pinned);
                    pinnedBuffer = GCHandle.Alloc(dstBuffer, GCHandleType.Pinned);
                    
                    // Compression uses the same pinned-buffer call as the other writers, and the
                    // compressed length is read back from the box.
                    ZLib.compress(srcHandle.AddrOfPinnedObject(), dstHandle.AddrOfPinnedObject(), pinnedBuffer.AddrOfPinnedObject(), (uint)dstBuffer.Length);
                    destSize = (Int32)dstHandle.Target;

                    pinnedBuf = (byte[])srcHandle.Target;
                    // FileMode.Create overwrites an existing page; the raw header comes first,
                    // then destSize compressed bytes.
                    System.IO.FileStream fstream = new System.IO.FileStream(strFileName, FileMode.Create);

                    fstream.Write(tagBuffer, 0, tagBuffer.Length);
                    fstream.Write(pinnedBuf, 0, destSize);
                    fstream.Close();


                }
            }
            catch (System.Exception exc)
            {
                // Errors are logged and shown, and the method returns false.
                Utilities.CaptureException(exc, "FormCreateBridarixTVFile::SaveAsBridarixTVPageForVideos()");
                MessageBox.Show(exc.Message, "FormCreateBridarixTVFile -  SaveAsBridarixTVPageForVideos() Error");
                bStatus = false;
            }

            return bStatus;
        }

        /// <summary>
        /// Builds the logo node that becomes block 3 of an image page. The node is a text prefix
        /// "{P1, n}\n" followed by n bytes: an Int32 giving n minus 4, four Int32 fields and the
        /// RGBA pixels. Failures are logged and yield an empty array.
        /// </summary>
        private byte[] GenerateClipsForSave(Logos ctl)
        {
            System.IO.MemoryStream finalStream = null;
            byte[] buffer = null;
            int nodeIndex = 0;
            try
            {
                finalStream = new System.IO.MemoryStream();
                nodeIndex = 0;
                System.IO.BinaryWriter writer = null;
                System.Drawing.Imaging.BitmapData pixelData = null;
                System.IO.MemoryStream nodeStream = null;
                byte[] pinnedBuf = null;
                byte[] bGData = null;
                byte[] buf = null;
                string pName = null;
                try
                {
                   
                    nodeStream = new System.IO.MemoryStream();
                    writer = new System.IO.BinaryWriter(nodeStream);
                    // This placeholder becomes the node length minus its own four bytes once the
                    // node is complete.
                    writer.Write((Int32)(0));
                    if (ctl != null)
                    {
                        // The node stores Logos.Width and Logos.Height, then 1 and 0; the pixel
                        // count below uses the Image size, so the two sizes need to agree.
                        writer.Write((Int32)(ctl.Width));
                        writer.Write((Int32)(ctl.Height));
                        writer.Write((Int32)(1));
                        //Normal = (0), Premult = (1)
                        writer.Write((Int32)(0));
                        // Pixels are copied as 32-bit ARGB, which GDI+ holds in memory as B,G,R,A.
                        pinnedBuf = new byte[ctl.Image.Width * ctl.Image.Height * 4];
                        pixelData = ctl.Image.LockBits(new Rectangle(Point.Empty, ctl.Image.Size), ImageLockMode.ReadOnly, PixelFormat.Format32bppArgb);
                        System.Runtime.InteropServices.Marshal.Copy(pixelData.Scan0, pinnedBuf, 0, pinnedBuf.Length);
                        ctl.Image.UnlockBits(pixelData);
                        // SwapBGRA_RB exchanges the red and blue bytes, so the stored logo pixels
                        // are RGBA whatever the Conversion setting, unlike the background.
                        mUtil.SwapBGRA_RB(ref pinnedBuf);
                        writer.Write(pinnedBuf);
                        pinnedBuf = null;
                        pixelData = null;
                        GC.Collect();
                    }
                   
                    // Only the written part of the MemoryStream buffer is copied, because
                    // GetBuffer can return extra capacity.
                    buf = new byte[nodeStream.Length];
                    Array.Copy(nodeStream.GetBuffer(), 0, buf, 0, buf.Length);
                    // Example: a 100 by 50 logo has 20,000 pixel bytes, so the node is 20,020
                    // bytes and its first Int32 becomes 20,016. With a null logo the node is only
                    // those 4 bytes and the value is 0.
                    Array.Copy(System.BitConverter.GetBytes((Int32)(buf.Length - 4)), 0, buf, 0, 4);
                    // For the 100 by 50 example the prefix is "{P1, 20020}\n"; nodeIndex is 0
                    // here, so the number after P is always 1.
                    pName = string.Format("{0}P{1}, {2}{3}\n", "{", nodeIndex + 1, buf.Length, "}");
                    // Encoding.Default uses the system code page, which for this prefix of braces,
                    // digits, comma, space and newline gives one byte per character.
                    bGData = System.Text.Encoding.Default.GetBytes(pName);
                    finalStream.Write(bGData, 0, bGData.Length);
                    finalStream.Write(buf, 0, buf.Length);
                    nodeIndex++;
                    bGData = null;
                    buf = null;
                    nodeStream.Dispose();
                    nodeStream.Close();
                    nodeStream = null;
                    GC.Collect();
                }
                catch (System.Exception exc)
                {
                    Utilities.CaptureException(exc, "FormCreateBridarixTVFies::GenerateClipsForSave()-1");
                    // The rethrow lets the outer catch log again and return an empty array, which
                    // SaveAsBridarixTVPage writes as a zero-length block 3.
                    throw exc;
                }
                finally
                {
                
                    ctl = null;
                    buf = null;
                    pinnedBuf = null;
                    bGData = null;
                    pName = null;
                    if (writer != null)
                    {
                        writer.Close();
                        writer = null;
                    }
                    if (nodeStream != null)
                    {
                        nodeStream.Close();
                        nodeStream.Dispose();
                        nodeStream = null;
                    }

                    GC.Collect();
                }

                // The final buffer is trimmed to the stream length for the same reason as the node
                // buffer.
                buffer = new byte[finalStream.Length];
                System.Array.Copy(finalStream.GetBuffer(), 0, buffer, 0, buffer.Length);
                return buffer;
            }
            catch (System.Exception exc)
            {
                Utilities.CaptureException(exc, "FormCreateBridarixTVFile::GenerateClipsForSave()-2");
                return new byte[0];
            }
            finally
            {
                buffer = null;

                if (finalStream != null)
                {
                    finalStream.Close();
                    finalStream.Dispose();
                    finalStream = null;
                }

                GC.Collect();
            }

        }

        /// <summary>
        /// Maps an exact width and height to a page format. Any pair not listed, including swapped
        /// NTSC or PAL sizes, yields Unknown.
        /// </summary>
        public static DocumentSizes PixelSizeToSignal(Int32 iWidth, Int32 iHeight)
        {
            if (iWidth == 720 && iHeight == 480)
            {
                return DocumentSizes.NTSC_4_3;
            }

            if (iWidth == 853 && iHeight == 480)
            {
                return DocumentSizes.NTSC_16_9;
            }

            if (iWidth == 720 && iHeight == 576)
            {
                return DocumentSizes.PAL_4_3;
            }

            if (iWidth == 1024 && iHeight == 576)
            {
                return DocumentSizes.PAL_16_9;
            }

            if (iWidth == 1280 && iHeight == 720)
            {
                return DocumentSizes.HD720p_Landscape;
            }

            if (iWidth == 720 && iHeight == 1280)
            {
                return DocumentSizes.HD720p_Portrait;
            }

            if (iWidth == 1920 && iHeight == 1080)
            {
                return DocumentSizes.HD1080p_Landscape;
            }

            if (iWidth == 1080 && iHeight == 1920)
            {
                return DocumentSizes.HD1080p_Portrait;
            }

            return DocumentSizes.Unknown;

        }

        

        /// <summary>
        /// Rotates the logo by its RotateAmount when it reports portrait mode, or when the amount
        /// is positive. It returns true only in the portrait case. Calling it twice rotates twice,
        /// so each page path calls it once, before reading the logo size. Exceptions are logged and
        /// the value found so far is returned.
        /// </summary>
        public Boolean ImageIsInPortraitModeRotateIt(Logos Logo)
        {
            Boolean bFlipped = false;
            try
            {
                if (Logo.ImageIsInPortraitMode == true)
                {
                    bFlipped = true;
                    Logo.RotateImage(Logo.RotateAmount);
                }
                else if (Logo.RotateAmount > 0)
                {
                    Logo.RotateImage(Logo.RotateAmount);
                }
            }
            catch (System.Exception exc)
            {
                Utilities.CaptureException(exc, "FormCreateBridarixTVFile::ImageIsInPortraitModeRotateIt()");
            }
            return bFlipped;
        }
        
        /// <summary>
        /// Runs ffprobe.exe from the application folder on the video and saves its JSON output to
        /// probe.txt under the local application data folder. It scans that file line by line and
        /// returns the last "rotate" value found. It returns 0 when ffprobe.exe is absent or no
        /// rotate line exists.
        /// </summary>
        public int ffprobe_Rotate(string sVideoFileName)
        {
            string sTempFolder = "";
            int iRotateVideo = 0;
            try
            {
               
                sTempFolder = Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData);
                string sResourcePath = Path.GetDirectoryName(Application.ExecutablePath);

                // Without ffprobe.exe beside the executable, no process is started and 0 is
                // returned.
                if (!System.IO.File.Exists(sResourcePath + "\\ffprobe.exe"))
                {
                    
                  return 0;
                }

                

                sTempFolder = sTempFolder + "\\BridarixTVTools";

                if (!System.IO.Directory.Exists(sTempFolder))
                {
                    System.IO.Directory.CreateDirectory(sTempFolder);
                }
             
                string probef_path = string.Format("{0}\\probe.txt", sTempFolder);
                // The previous output is deleted because it is appended to below; File.Delete does
                // not throw when the file is missing.
                System.IO.File.Delete(probef_path);

                string szCommand;

                string applicationFolder = System.IO.Path.GetDirectoryName(Application.ExecutablePath);
                // The path is wrapped in quotes so names with spaces reach ffprobe as one
                // argument.
                szCommand = string.Format("-v quiet -print_format json -show_format -show_streams {0}", "\"" + sVideoFileName + "\"");

                ProcessStartInfo probeStartInfo = new ProcessStartInfo(applicationFolder + "\\ffprobe.exe", szCommand);
                probeStartInfo.UseShellExecute = false;
                probeStartInfo.RedirectStandardOutput = true;

                // Standard output is read to the end before WaitForExit, which keeps a full output
                // pipe from blocking both processes.
                using (Process probeProcess = Process.Start(probeStartInfo))
                {
                    System.IO.File.AppendAllText(probef_path, probeProcess.StandardOutput.ReadToEnd());
                    probeProcess.WaitForExit();
                }

                using (System.IO.StreamReader sr = new System.IO.StreamReader(probef_path))
                {

                    

                    string line;
                    while ((line = sr.ReadLine()) != null)
                    {
                        if (line.Contains("rotate"))
                        {
                            // A line such as "rotate": "90", splits at the first colon into "
                            // \"90\","; trimming spaces, the trailing comma and the quotes leaves
                            // 90.
                            iRotateVideo = (Convert.ToInt32((line.Split(':')[1].Trim().TrimEnd(',').Trim('"')), 10));
                        }
                        else if (line.Contains("width"))
                        {
                            // Width and height lines are parsed and the results dropped. A value
                            // that does not parse throws, and the catch then returns whatever
                            // rotation was found before.
                            Convert.ToInt32((line.Split(':')[1].Trim().TrimEnd(',')), 10);
                        }
                        else if (line.Contains("height"))
                        {
                            Convert.ToInt32((line.Split(':')[1].Trim().TrimEnd(',')), 10);
                        }
                        
                    }
                }

                return iRotateVideo;

            }
            catch (Exception exc)
            {
                Utilities.CaptureException(exc, "FormCreateBridarixTVFile::ffprobe_Rotate()");
                
                // On any exception the rotation parsed so far, possibly 0, is returned after
                // logging.
                return iRotateVideo;
            }
        }

        /// <summary>
        /// Sets the page size from the Conversion setting and an orientation override. NTSC gives
        /// 720 by 480 and PAL 720 by 576, whatever the override. The two portrait conversions turn
        /// landscape only on 0, HD_1080p turns portrait only on 1, and anything else falls back to
        /// 720p, portrait only on 1.
        /// </summary>
        public void SetAutoPageCreatePageSize(int iOrientationOverride)
        {
            if (mEvreBexSettings.Conversion == "NTSC")
            {
                BridarixTVPageWidth = 720;
                BridarixTVPageHeight = 480;
                return;
            }
            
            if (mEvreBexSettings.Conversion == "PAL")
            {
                BridarixTVPageWidth = 720;
                BridarixTVPageHeight = 576;
                return;
            }

            if (mEvreBexSettings.Conversion == "HD_720p_Portrait")
            {
                // Example: HD_720p_Portrait with override 0 gives 1280 by 720, and with 1 or -1
                // gives 720 by 1280.
                if (iOrientationOverride == 0)
                {
                    BridarixTVPageWidth = 1280;
                    BridarixTVPageHeight = 720;
                }
                else
                {
                    BridarixTVPageWidth = 720;
                    BridarixTVPageHeight = 1280;
                }
                return;
            }

            if (mEvreBexSettings.Conversion == "HD_1080p_Portrait")
            {
                if (iOrientationOverride == 0)
                {
                    BridarixTVPageWidth = 1920;
                    BridarixTVPageHeight = 1080;
                }
                else
                {
                    BridarixTVPageWidth = 1080;
                    BridarixTVPageHeight = 1920;
                }
                return;
            }

            if (mEvreBexSettings.Conversion == "HD_1080p")
            {
                // Example: HD_1080p with override 1 gives 1080 by 1920; 0 or -1 give 1920 by 1080.
                if (iOrientationOverride == 1)
                {
                    BridarixTVPageWidth = 1080;
                    BridarixTVPageHeight = 1920;
                }
                else
                {
                    BridarixTVPageWidth = 1920;
                    BridarixTVPageHeight = 1080;
                }
                return;
            }
            
            // Unknown or unlisted conversions land here, so a misspelled setting still gets a 720p
            // page.
            if (iOrientationOverride == 1)
            {
                BridarixTVPageWidth = 720;
                BridarixTVPageHeight = 1280;
            }
            else
            {
                BridarixTVPageWidth = 1280;
                BridarixTVPageHeight = 720;
            }
            
        }

        /// <summary>
        /// Produces the same flipbook as CreateBridarixTVFlipbook, but progress goes through the
        /// update info object. Non-.tga sources return without logging.
        /// </summary>
        public void CreateBridarixTVFlipbook_BW(ref CBridarixTVFileUpdateInfo BridarixTVIngestToPCUpdateInfo)
        {

            // Unlike CreateBridarixTVFlipbook, a non-.tga source is neither logged nor reported
            // here.
            if (0 != string.Compare(Path.GetExtension(BridarixTVIngestToPCUpdateInfo.m_sSrcPCFileFullPath), ".tga", true))
            {
                return;
            }

            string strFileNameOnly = Path.GetFileNameWithoutExtension(BridarixTVIngestToPCUpdateInfo.m_sSrcPCFileFullPath);

            string sBaseFileName = mUtil.ExtractBaseName(strFileNameOnly);
            string sFileID = mUtil.ExtractFileID(strFileNameOnly);

            // The destination folder comes straight from the update info, with no subfolder added
            // as in the other create methods.
            String sDstFileName = BridarixTVIngestToPCUpdateInfo.m_sDstFolder;
            string DestFileName = sDstFileName + "\\" + sBaseFileName + ".ctf";

            SaveAsBridarixTVFLipbookFile_BW(ref BridarixTVIngestToPCUpdateInfo, DestFileName, sBaseFileName, sFileID);

        }

        /// <summary>
        /// Mirrors SaveAsBridarixTVFLipbookFile with the same header, offset table and frame
        /// layout.
        /// </summary>
        public int SaveAsBridarixTVFLipbookFile_BW(ref CBridarixTVFileUpdateInfo BridarixTVIngestToPCUpdateInfo, string sDstBridarixTVFlipbook, String sSrcBaseFileName, String sSrcFirstFileID)
        {
            string strFolder = "";
            int minVal = 99999999;
            int maxVal = 0;
            int iID = 0;
            int iWidth = 0, iHeight = 0;
            int fieldWidth = sSrcFirstFileID.Length;
            int progressIndex = 1;
            BinaryWriter writer = null;
            StreamWriter stream = null;

            long lHeaderSeek;
            long newCurrPosOffset;
            long currPosOffset;

            TargaImage targaImage = new TargaImage();
            // The selected frame is loaded before any try, so a failure here propagates to the
            // background worker's caller.
            Bitmap bitmap = targaImage.LoadTargaImage(BridarixTVIngestToPCUpdateInfo.m_sSrcPCFileFullPath);

            iHeight = bitmap.Height;
            iWidth = bitmap.Width;

            try
            {
                strFolder = Path.GetDirectoryName(BridarixTVIngestToPCUpdateInfo.m_sSrcPCFileFullPath);
                String[] fileArray = Directory.GetFiles(strFolder, sSrcBaseFileName + "*");

                foreach (string f in fileArray)
                {
                    String FName = Path.GetFileNameWithoutExtension(f);
                    int iThisID;
                    if (int.TryParse(mUtil.ExtractFileID(FName), out iThisID))
                    {
                        if (iThisID < minVal)
                        {
                            minVal = iThisID;
                        }

                        if (iThisID > maxVal)
                        {
                            maxVal = iThisID;
                        }
                    }
                }
            }
            catch (System.Exception exc)
            {
                Utilities.CaptureException(exc, "FormCreateBridarixTVFies::SaveAsBridarixTVFLipbookFile_BW()-1");

            }

            // The frame count is the highest parsed ID minus the lowest plus one, exactly as in
            // SaveAsBridarixTVFLipbookFile.
            iID = maxVal - minVal + 1;



            try
            {
                Byte[] srcBuffer;
                Byte[] dstBuffer = null;


                FileInfo FInfo = new FileInfo(sDstBridarixTVFlipbook);
                string DocExtension = FInfo.Extension.ToLower();

                stream = new StreamWriter(sDstBridarixTVFlipbook);
                writer = new BinaryWriter(stream.BaseStream);





                writer.Write((Int32)1);                   // Version
                writer.Write((Int32)iWidth);      // Width
                writer.Write((Int32)iHeight);     // Height
                writer.Write((Int32)iID);         // Num Frames
                writer.Write((Int32)0);           // Unused, but has to be 0
                writer.Write((Int32)0);           // Compression Method
                writer.Write((Int32)0);           // Unused, but has to be 0
                writer.Write(new Byte[256]);      // 256-byte "private data"

                lHeaderSeek = writer.Seek(0, SeekOrigin.Current);

                for (int i = 0; i < iID; i++)
                {
                    writer.Write((Int32)0);
                }

                for (int i = 0; i < iID; i++)
                {
                    BitmapData bitmapData = null;

                    GCHandle srcHandle = new GCHandle();
                    GCHandle dstHandle = new GCHandle();
                    GCHandle pinnedGCHandle = new GCHandle();

                    int length = 0;


                    // The total is stored on every pass; it stays the same for the whole loop.
                    BridarixTVIngestToPCUpdateInfo.m_iTotalFilesToCopy = iID;

                    try
                    {
                        string seqValue = string.Format("D{0}", fieldWidth);
                        string sFileName = strFolder + "\\" + sSrcBaseFileName + (minVal + i).ToString(seqValue) + ".tga";


                        BridarixTVIngestToPCUpdateInfo.m_sThisFileName = sSrcBaseFileName + (minVal + i).ToString(seqValue) + ".tga";

                        // Progress is reported before each frame loads, with 2 as the percentage
                        // argument and the shared info object carrying the current file name.
                        BridarixTVIngestToPCUpdateInfo.m_backgroundWorker_TransferFiles.ReportProgress(2, BridarixTVIngestToPCUpdateInfo);

                        bitmap = targaImage.LoadTargaImage(sFileName);

                        length = bitmap.Width * bitmap.Height * 4;
                        srcBuffer = new Byte[length];
                        dstBuffer = new Byte[length];


                        bitmapData = bitmap.LockBits(new Rectangle(Point.Empty, bitmap.Size), ImageLockMode.ReadOnly, PixelFormat.Format32bppArgb);
                        System.Runtime.InteropServices.Marshal.Copy(bitmapData.Scan0, dstBuffer, 0, dstBuffer.Length);
                        bitmap.UnlockBits(bitmapData);

                        GetFrameBufferFromBitmap(bitmap, ref dstBuffer);

                        srcHandle = GCHandle.Alloc(srcBuffer, GCHandleType.Pinned);
                        dstHandle = GCHandle.Alloc(length, GCHandleType.Pinned);
                        pinnedGCHandle = GCHandle.Alloc(dstBuffer, GCHandleType.Pinned);

                        ZLib.compress(srcHandle.AddrOfPinnedObject(), dstHandle.AddrOfPinnedObject(), pinnedGCHandle.AddrOfPinnedObject(), (uint)dstBuffer.Length);
                        length = (Int32)dstHandle.Target;

                        bitmap.Dispose();


                        newCurrPosOffset = writer.Seek(0, SeekOrigin.Current);

                        writer.Write((Int32)length);
                        writer.Write((Int32)0);
                        writer.Write(srcBuffer, 0, length);
                        currPosOffset = writer.Seek(0, SeekOrigin.Current);
                        writer.Seek((Int32)lHeaderSeek + i * 4, SeekOrigin.Begin);
                        writer.Write((Int32)newCurrPosOffset);
                        writer.Seek((Int32)currPosOffset, SeekOrigin.Begin);


                        // m_iFilesCopied counts frames done: 1 after the first frame, iID after
                        // the last.
                        BridarixTVIngestToPCUpdateInfo.m_iFilesCopied = progressIndex++;


                    }

                    catch (System.Exception exc)
                    {
                        Utilities.CaptureException(exc, "FormCreateBridarixTVFile::SaveAsBridarixTVFLipbookFile_BW()-1");
                        // A failed frame is logged and rethrown, so the outer catch returns 0 and
                        // leaves the partly written file.
                        throw exc;
                    }

                    finally
                    {

                        srcBuffer = null;
                        dstBuffer = null;
                        bitmapData = null;
                        if (srcHandle.IsAllocated)
                        {
                            srcHandle.Free();
                        }

                        if (dstHandle.IsAllocated)
                        {
                            dstHandle.Free();
                        }

                        if (pinnedGCHandle.IsAllocated)
                        {
                            pinnedGCHandle.Free();
                        }
                    }
                }

                return 1;
            }
            catch (System.Exception exc)
            {
                Utilities.CaptureException(exc, "FormCreateBridarixTVFies::SaveAsBridarixTVFLipbookFile_BW()-3");
                return 0;
            }
            finally
            {

                if (stream != null)
                {
                    stream.Close();
                    stream.Dispose();
                    stream = null;
                }
                if (writer != null)
                {
                    writer.Close();
                    writer = null;
                }
            }
        }
    


        /// <summary>
        /// Opens the help topic for this form. Setting Cancel stops Windows Forms from switching
        /// the cursor into its context-help mode.
        /// </summary>
        private void HelpButtonClicked_Form_CreateBridarixTVFile(object sender, System.ComponentModel.CancelEventArgs e)
        {
            Utilities.ShowHelp("CreateBridarixTVFile");
            e.Cancel = true;
        }

        /// <summary>
        /// Writes a .ctv page referring to an audio file by name, then copies the audio into the
        /// "audio" area of the destination. The copy runs whether or not the page was saved.
        /// </summary>
        public bool CreateBridarixTVPagesForAudios(String sSrcFileName, String sDstFolder, String sBridarixTVFolder)
        {

            String sDstFileName = sDstFolder + "\\" + sBridarixTVFolder;
            string strFileNameOnly = Path.GetFileNameWithoutExtension(sSrcFileName);
            string DestFileName = sDstFileName + "\\" + strFileNameOnly + ".ctv";
            bool b = SaveAsBridarixTVPageForAudios(sSrcFileName, DestFileName);

            m_Main.mDevices.CopyFileFromWindowsExplorer(sSrcFileName, sDstFolder, "audio", false);


            return b;
        }

        /// <summary>
        /// Writes an audio page with the same 44-byte header and black background as video pages,
        /// followed by one &lt;AUDIO&gt; clip block. It returns false after a caught exception.
        /// </summary>
        private bool SaveAsBridarixTVPageForAudios(string sSrcFileName, String sDstBridarixTVPage)
        {
            bool bStatus = true;


            BinaryWriter writer = null;
            BinaryWriter tagWriter = null;


            GCHandle srcHandle;
            GCHandle dstHandle;
            GCHandle pinnedBuffer;


            MemoryStream nodeStream = null;
            MemoryStream tagStream = null;

            Size documentSize = Size.Empty;

            byte[] dstBuffer = null;
            byte[] tagBuffer = null;
            byte[] srcBuffer = null;
            byte[] pinnedBuf;
            int destSize = 0;
            String strFileName = sDstBridarixTVPage;

            string strAudioFileName = System.IO.Path.GetFileName(sSrcFileName);


            try
            {


                // The black background is drawn before the header is built and read out below by
                // GetFrameBufferFromBitmap.
                Bitmap mScaledImage = new Bitmap(this.BridarixTVPageWidth, this.BridarixTVPageHeight);
                using (Graphics g = Graphics.FromImage(mScaledImage))
                {
                    Rectangle rect = new Rectangle(0, 0, this.BridarixTVPageWidth, this.BridarixTVPageHeight);
                    SolidBrush brush = new SolidBrush(Color.Black);
                    g.FillRectangle(brush, rect);
                    g.DrawImage(mScaledImage, rect);


                }


                if (strFileName.Length > 0)
                {
                    documentSize.Width = BridarixTVPageWidth;
                    documentSize.Height = BridarixTVPageHeight;

                    tagStream = new MemoryStream();
                    tagWriter = new BinaryWriter(tagStream);
                    tagWriter.Write((Int32)(CURRENT_CHYTV_PAGE_VERSION));

                    tagWriter.Write((Int32)documentSize.Width);
                    tagWriter.Write((Int32)documentSize.Height);
                    tagWriter.Write((Int32)0);

                    tagWriter.Write((Int16)1252);
                    tagWriter.Write((Int16)0);

                    tagWriter.Write(new Byte[24]);
                    nodeStream = new MemoryStream();
                    writer = new BinaryWriter(nodeStream);


                    //Fill Background BitMap



                    GetFrameBufferFromBitmap(mScaledImage, ref srcBuffer);



                    writer.Write((Int32)(0));

                    // Block 0 follows the same NTSC/PAL YUV versus RGBA rule as the other pages.
                    if (mEvreBexSettings.Conversion == "NTSC" || mEvreBexSettings.Conversion == "PAL")
                    {
                        object[] yuvPlanes = mUtil.ConvertBGRA_YUV(srcBuffer, this.BridarixTVPageWidth, this.BridarixTVPageHeight, 32);
                        byte[] yPlane = (byte[])yuvPlanes[0];
                        byte[] uPlane = (byte[])yuvPlanes[1];
                        byte[] vPlane = (byte[])yuvPlanes[2];

                        writer.Write((Int32)(yPlane.Length + uPlane.Length + vPlane.Length));
                        writer.Write(yPlane, 0, yPlane.Length);
                        writer.Write(uPlane, 0, uPlane.Length);
                        writer.Write(vPlane, 0, vPlane.Length);
                    }
                    else
                    {
                        writer.Write((Int32)srcBuffer.Length);
                        writer.Write(srcBuffer);
                    }


                    Byte[] tagClipBuffers = null;
                    String strClips = string.Empty;


                    // Both orientations produce the same text: a fixed 50,50,200,100 rectangle,
                    // the fixed tags, and the audio file name.
                    if (this.BridarixTVPageHeight == 1920 || this.BridarixTVPageHeight == 1280)
                    {
                        String ClipVideoStr = "{" + "50,50,200,100" + "}" + "{F1}" + "{C 000000,000000}"+"{JL}"+"{ON}";
                        strClips = string.Format("<AUDIO> {0} {1}", ClipVideoStr, strAudioFileName);
                    }
                    else
                    {
                       
                        int Rotate = 0;

                        Rotate = ffprobe_Rotate(sSrcFileName);


                        String ClipVideoStr = "{" + "50,50,200,100" + "}" + "{F1}" + "{C 000000,000000}" + "{JL}"+"{ON}";
                        strClips = string.Format("<AUDIO> {0} {1}", ClipVideoStr, strAudioFileName);
               
                    }

                    // Block 1 is the only block after the background, written as id, UTF-8 byte
                    // count and bytes.
                    tagClipBuffers = new System.Text.UTF8Encoding().GetBytes(strClips);
                    writer.Write((Int32)(1));
                    writer.Write((Int32)tagClipBuffers.Length);
                    writer.Write(tagClipBuffers);



                    // The buffers are trimmed to their lengths and the uncompressed body length is
                    // patched into header offset 12.
                    tagBuffer = new byte[(Int32)tagStream.Length];
                    dstBuffer = new byte[nodeStream.Length];
                    System.Array.Copy(tagStream.GetBuffer(), tagBuffer, tagBuffer.Length);
                    System.Array.Copy(nodeStream.GetBuffer(), dstBuffer, dstBuffer.Length);
                    System.Array.Copy(BitConverter.GetBytes((Int32)nodeStream.Length), 0, tagBuffer, 12, 4);

                    pinnedBuf = new byte[dstBuffer.Length];
                    destSize = pinnedBuf.Length;

                    srcHandle = GCHandle.Alloc(pinnedBuf, GCHandleType.Pinned);
                    dstHandle = GCHandle.Alloc(destSize, GCHandleType.Pinned);
                    pinnedBuffer = GCHandle.Alloc(dstBuffer, GCHandleType.Pinned);

                    // Compression and file writing follow the video page exactly; the compressed
                    // length comes back through the pinned box.
                    ZLib.compress(srcHandle.AddrOfPinnedObject(), dstHandle.AddrOfPinnedObject(), pinnedBuffer.AddrOfPinnedObject(), (uint)dstBuffer.Length);
                    destSize = (Int32)dstHandle.Target;

                    pinnedBuf = (byte[])srcHandle.Target;
                    System.IO.FileStream fstream = new System.IO.FileStream(strFileName, FileMode.Create);

                    fstream.Write(tagBuffer, 0, tagBuffer.Length);
                    fstream.Write(pinnedBuf, 0, destSize);
                    fstream.Close();


                }
            }
            catch (System.Exception exc)
            {
                Utilities.CaptureException(exc, "FormCreateBridarixTVFile::SaveAsBridarixTVPageForAudios()");
                MessageBox.Show(exc.Message, "FormCreateBridarixTVFile -  SaveAsBridarixTVPageForAudios() Error");
                bStatus = false;
            }

            return bStatus;
        }

        /// <summary>
        /// Disposes designer components when called from Dispose(), then lets the base form release
        /// its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Sets fixed form properties and wires the help button to
        /// HelpButtonClicked_Form_CreateBridarixTVFile; the icon is read from the form's resources.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form_CreateBridarixTVFile));
            this.SuspendLayout();
            // 
            // Form_CreateBridarixTVFile
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(778, 559);
            this.HelpButton = true;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Form_CreateBridarixTVFile";
            this.ShowInTaskbar = false;
            this.Text = "Form_CreateBridarixTVPage";
            this.HelpButtonClicked += new System.ComponentModel.CancelEventHandler(this.HelpButtonClicked_Form_CreateBridarixTVFile);
            this.ResumeLayout(false);

        }
    }
}
