using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.Runtime.InteropServices;

namespace JalmeMex
{
    public partial class Logos
    {
        private uint muiBytesPerPixel = 4;//BPP

        public Logos() { }//Blank Constructor

        public Logos(Bitmap bmpSource)
        {
            try
            {
                // Clones so the caller may dispose its bitmap without affecting this logo.
                Image = (Bitmap)bmpSource.Clone();
            }
            catch (Exception ex) { Utilities.CaptureException(ex, "Logos::Logos((Bitmap bmpSource, Utilities util))"); }
        }//public Logos(Bitmap bmpSource)
        public Logos(string strFileName)
        {
            try
            {
                // A failed load only leaves LogoImage null, since LoadLogoFile reports failure by
                // return value, which is ignored here.
                LoadLogoFile(strFileName);
            }
            catch (Exception ex) { Utilities.CaptureException(ex, "Logos::Logos((string strFileName))"); }
        }//public Logos(string strFileName)
        public Rectangle CalculateSmartCropBounds()
        {
            return CalculateSmartCropBounds(SmartCropFilters.TopLeftPixel);
        }//public Rectangle CalculateSmartCropBounds()
        public Rectangle CalculateSmartCropBounds(SmartCropFilters filter)
        {
            switch (filter)
            {
                case SmartCropFilters.Transparent: return CalculateSmartCropBounds(Color.Transparent);
                // Treats the top-left pixel's colour as background; the image must be at least
                // 1x1.
                case SmartCropFilters.TopLeftPixel: return CalculateSmartCropBounds(m_bmp.GetPixel(0, 0));
                default: return CalculateSmartCropBounds(Color.Transparent);
            }
        }//public Rectangle CalculateSmartCropBounds(SmartCropFilters filter)

        public Rectangle CalculateSmartCropBounds(Color filter)
        {
            Rectangle r = new Rectangle(0, 0, m_bmp.Width, m_bmp.Height);

            // Premultiplied ARGB makes every fully transparent pixel read as 0; the filter colour
            // is converted to the same format below so that matching pixels compare equal.
            BitmapData data = m_bmp.LockBits(r, ImageLockMode.ReadOnly, System.Drawing.Imaging.PixelFormat.Format32bppPArgb);

            byte[] bgr = new byte[data.Stride * data.Height];
            Marshal.Copy(data.Scan0, bgr, 0, bgr.Length);
            uint[,] img = new uint[data.Width, data.Height];

            int iStride = data.Stride;
            // Bytes per pixel taken from the stride; 4 for this 32-bit lock when rows have no
            // padding.
            int iStrideWidth = data.Stride / data.Width;
            for (int Y = 0; Y < data.Height; Y++)
            {
                for (int X = 0; X < data.Width; X++)
                {
                    int Index = (Y * iStride) + (X * iStrideWidth);
                    img[X, Y] = (uint)((bgr[Index + 3]) << 24 | (bgr[Index + 2]) << 16 | (bgr[Index + 1] << 8) | (bgr[Index]));
                }
            }
            m_bmp.UnlockBits(data);

            //End of expensive image grab.
            uint colFilter;
            using (Bitmap bmpFilter = new Bitmap(1, 1, System.Drawing.Imaging.PixelFormat.Format32bppArgb))
            {
                using (Graphics graphics = Graphics.FromImage(bmpFilter)) graphics.Clear(filter);
                BitmapData fd = bmpFilter.LockBits(new Rectangle(0, 0, 1, 1), ImageLockMode.ReadOnly, System.Drawing.Imaging.PixelFormat.Format32bppPArgb);
                colFilter = (uint)Marshal.ReadInt32(fd.Scan0);
                bmpFilter.UnlockBits(fd);
            }

            int Ysize = img.GetLength(1);
            int Xsize = img.GetLength(0);

            int vMinX = m_bmp.Width;
            int vMinY = m_bmp.Height;
            int vMaxX = 0;
            int vMaxY = 0;

            for (int X = 0; X < Xsize; X++)
            {
                for (int Y = 0; Y < Ysize; Y++)
                {
                    //checking to see the pixelcolour is the same as the filter colour
                    if (img[X, Y] != colFilter)
                    {
                        //these if statements are to determine the smallest rectangle
                        if (vMinX > X) vMinX = X;
                        if (vMinY > Y) vMinY = Y;
                        if (vMaxY < Y) vMaxY = Y;
                        if (vMaxX < X) vMaxX = X;
                    }
                }
            }

            // If every pixel matches the filter there is nothing to crop to, so the whole image
            // bounds are returned.
            if (vMaxX < vMinX || vMaxY < vMinY) return r;
            return new Rectangle(vMinX, vMinY, vMaxX - vMinX + 1, vMaxY - vMinY + 1);
        }//public Rectangle CalculateSmartCropBounds(Color filter)

        //SmartCrop
        public void SmartCrop()
        {
            Crop(CalculateSmartCropBounds());
        }//public void SmartCrop()
        public void SmartCrop(SmartCropFilters filter)
        {
            Crop(CalculateSmartCropBounds(filter));
        }//public void SmartCrop(SmartCropFilters filter)
        public void SmartCrop(Color filter)
        {
            Crop(CalculateSmartCropBounds(filter));
        }//public void SmartCrop(Color filter)

        //Crop
        public void Crop(Rectangle region)
        {
            Crop(region.X, region.Y, region.Width, region.Height);
        }//public void Crop(Rectangle region)
        public void Crop(int x, int y, int width, int height)
        {
            // The replaced bitmap is not disposed here; the new one is assigned before the
            // Graphics is released.
            Bitmap bmp = new Bitmap(width, height);
            using (Graphics graphics = Graphics.FromImage(bmp))
            {
                Rectangle cropRect = new Rectangle(0, 0, width, height);
                Rectangle newImage = new Rectangle(x, y, width, height);

                graphics.DrawImage(m_bmp, cropRect, newImage, GraphicsUnit.Pixel);
                Image = bmp;
            }
        }//public void Crop(int x, int y, int width, int height)

        //Resize
        public void Resize(int newWidth, int newHeight)
        {
            Resize(newWidth, newHeight, System.Drawing.Drawing2D.InterpolationMode.HighQualityBicubic);
        }//public void Resize(int newWidth, int newHeight)
        public void Resize(int newWidth, int newHeight, System.Drawing.Drawing2D.InterpolationMode interpolationMode)
        {
            // Draws without keeping aspect ratio; Width and Height properties are not updated,
            // unlike ScaleImage.
            Bitmap bmp = new Bitmap(newWidth, newHeight);
            using (Graphics graphics = Graphics.FromImage(bmp))
            {
                graphics.InterpolationMode = interpolationMode;
                graphics.DrawImage(m_bmp, 0, 0, newWidth, newHeight);
                Image = bmp;
            }
        }//public void Resize(int newWidth, int newHeight, System.Drawing.Drawing2D.InterpolationMode interpolationMode)

    }//public class Logos
}//namespace JalmeMex
