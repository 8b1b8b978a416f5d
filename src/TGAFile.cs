/*
 * Reads a Targa image into a 32-bit ARGB Bitmap, alongside enums for TGA header values and other
 * options. LoadTargaImage reads the header, skips the ID field, loads any colour map, then gathers
 * pixel bytes in file order, expanding run-length packets. Each pixel is converted to an ARGB int
 * and placed top-down, left-to-right according to the descriptor's origin bits, and the array is
 * copied into a locked Bitmap. ToArgb decodes both palette entries and true-colour pixels.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.IO;
using System.Runtime.InteropServices;
using System.Drawing.Imaging;
using System.Windows.Forms;

namespace JalmeMex
{
    #region Enums

    public enum TGAFormat
    {
        UNKNOWN = 000,
        ORIGINAL_TGA = 100,
        NEW_TGA = 200
    }

    /// <summary>
    /// Header byte 1; only COLOR_MAP_INCLUDED makes the loader read a palette.
    /// </summary>
    public enum ColorMapType : byte
    {
        NO_COLOR_MAP = 0,
        COLOR_MAP_INCLUDED = 1
    }

    /// <summary>
    /// Header byte 2; each run-length type is its uncompressed counterpart plus 8, and the loader
    /// tests colour model and compression separately.
    /// </summary>
    public enum ImageType : byte
    {
        NO_IMAGE_DATA = 0,
        UNCOMPRESSED_COLOR_MAPPED = 1,
        UNCOMPRESSED_TRUE_COLOR = 2,
        UNCOMPRESSED_BLACK_AND_WHITE = 3,
        RUN_LENGTH_ENCODED_COLOR_MAPPED = 9,
        RUN_LENGTH_ENCODED_TRUE_COLOR = 10,
        RUN_LENGTH_ENCODED_BLACK_AND_WHITE = 11,
    }

    /// <summary>
    /// The loader sets TOP when descriptor bit 5 is set and BOTTOM otherwise.
    /// </summary>
    public enum VerticalTransferOrder
    {
        UNKNOWN = -1,
        BOTTOM = 0,
        TOP = 1
    }

    public enum HorizontalTransferOrder
    {
        UNKNOWN = -1,
        RIGHT = 0,
        LEFT = 1
    }

    public enum FirstPixelDestination
    {
        UNKNOWN = 0,
        TOP_LEFT = 1,
        TOP_RIGHT = 2,
        BOTTOM_LEFT = 3,
        BOTTOM_RIGHT = 4,
    }

    /// <summary>
    /// Cast from the top bit of an RLE packet header: 1 repeats one pixel value, 0 introduces
    /// literal pixels.
    /// </summary>
    public enum RLEPacketType
    {
        RAW = 0,
        RUN_LENGTH = 1,
    }

    public enum SmartCropFilters
    {
        Transparent = 0,
        TopLeftPixel = 1
    }

    #endregion Enums

    /// <summary>
    /// Reads a Targa (.tga) file into a 32-bit ARGB Bitmap: colour-mapped, true-colour and
    /// black-and-white images, raw or run-length encoded, 8/15/16/24/32 bits per pixel, in any of
    /// the four first-pixel corners.
    /// </summary>
    public class TargaImage
    {
        public TargaImage() { }

        /// <summary>
        /// Returns null for a header with no image data or a zero dimension, and for any exception,
        /// which is logged; the using block closes the file on every path.
        /// </summary>
        public Bitmap LoadTargaImage(string sFileName)
        {
            try
            {
                using (BinaryReader br = new BinaryReader(File.OpenRead(sFileName)))
                {
                    // Header fields are read in file order, multi-byte ones little-endian as
                    // BinaryReader reads them: 1+1+1+2+2+1+4+2+2+1+1 = 18 bytes.
                    byte bytIDLength = br.ReadByte();
                    ColorMapType eColorMapType = (ColorMapType)br.ReadByte();
                    ImageType eImageType = (ImageType)br.ReadByte();
                    int iColorMapFirst = br.ReadUInt16();
                    int iColorMapLength = br.ReadUInt16();
                    int iColorMapEntryBits = br.ReadByte();
                    br.ReadBytes(4); // X and Y origin
                    int iWidth = br.ReadUInt16();
                    int iHeight = br.ReadUInt16();
                    int iPixelDepth = br.ReadByte();
                    byte bytDescriptor = br.ReadByte();
                    if (eImageType == ImageType.NO_IMAGE_DATA || iWidth == 0 || iHeight == 0)
                    {
                        return null;
                    }
                    br.ReadBytes(bytIDLength);

                    int[] aiPalette = new int[0];
                    if (eColorMapType == ColorMapType.COLOR_MAP_INCLUDED)
                    {
                        // Rounds bits up to whole bytes: 15 or 16 bits give 2, 24 give 3, 32 give
                        // 4.
                        int iEntryBytes = (iColorMapEntryBits + 7) / 8;
                        aiPalette = new int[iColorMapLength];
                        for (int i = 0; i < iColorMapLength; i++)
                        {
                            // Palette entries are decoded with bOpaque true, so they always get
                            // alpha 255.
                            aiPalette[i] = ToArgb(br.ReadBytes(iEntryBytes), 0, iColorMapEntryBits, true);
                        }
                    }

                    // Raw pixel bytes in file order; run-length packets are expanded first.
                    int iBytesPerPixel = (iPixelDepth + 7) / 8;
                    int iPixelCount = iWidth * iHeight;
                    byte[] bytPixels;
                    if (eImageType == ImageType.RUN_LENGTH_ENCODED_COLOR_MAPPED || eImageType == ImageType.RUN_LENGTH_ENCODED_TRUE_COLOR || eImageType == ImageType.RUN_LENGTH_ENCODED_BLACK_AND_WHITE)
                    {
                        bytPixels = new byte[iPixelCount * iBytesPerPixel];
                        int iDone = 0;
                        while (iDone < iPixelCount)
                        {
                            byte bytPacket = br.ReadByte();
                            // The low 7 bits hold the count minus one: packet 0x83 is a run of 4
                            // repeated pixels, 0x02 is 3 literal pixels; Math.Min keeps a last
                            // packet from writing past the buffer.
                            int iRun = Math.Min((bytPacket & 0x7F) + 1, iPixelCount - iDone);
                            if ((RLEPacketType)(bytPacket >> 7) == RLEPacketType.RUN_LENGTH)
                            {
                                // A run packet stores one pixel value, copied into each of the
                                // iRun slots.
                                byte[] bytValue = br.ReadBytes(iBytesPerPixel);
                                for (int i = 0; i < iRun; i++)
                                {
                                    Buffer.BlockCopy(bytValue, 0, bytPixels, (iDone + i) * iBytesPerPixel, iBytesPerPixel);
                                }
                            }
                            else
                            {
                                Buffer.BlockCopy(br.ReadBytes(iRun * iBytesPerPixel), 0, bytPixels, iDone * iBytesPerPixel, iRun * iBytesPerPixel);
                            }
                            iDone += iRun;
                        }
                    }
                    else
                    {
                        // At end of file ReadBytes returns fewer bytes, and the later indexing
                        // throws into the catch, giving null.
                        bytPixels = br.ReadBytes(iPixelCount * iBytesPerPixel);
                    }

                    // Bits 0-3 of the descriptor count the alpha bits; bit 4 set means right to
                    // left, bit 5 set means the first row is the top one.
                    bool bHasAlpha = (bytDescriptor & 0x0F) > 0;
                    VerticalTransferOrder eVertical = (bytDescriptor & 0x20) != 0 ? VerticalTransferOrder.TOP : VerticalTransferOrder.BOTTOM;
                    HorizontalTransferOrder eHorizontal = (bytDescriptor & 0x10) != 0 ? HorizontalTransferOrder.RIGHT : HorizontalTransferOrder.LEFT;
                    int[] aiArgb = new int[iPixelCount];
                    // Walks pixels in file order and flips row and column per the origin bits: for
                    // width 4, height 3 and a bottom-left origin, i = 0 maps to row 2, column 0,
                    // index 8.
                    for (int i = 0; i < iPixelCount; i++)
                    {
                        int iRow = i / iWidth, iCol = i % iWidth;
                        if (eVertical == VerticalTransferOrder.BOTTOM) { iRow = iHeight - 1 - iRow; }
                        if (eHorizontal == HorizontalTransferOrder.RIGHT) { iCol = iWidth - 1 - iCol; }
                        int iOffset = i * iBytesPerPixel;
                        int iArgb;
                        if (eImageType == ImageType.UNCOMPRESSED_COLOR_MAPPED || eImageType == ImageType.RUN_LENGTH_ENCODED_COLOR_MAPPED)
                        {
                            // Stored indices are offset by the first palette entry: with
                            // iColorMapFirst 16, a stored 20 selects aiPalette[4].
                            int iIndex = (iBytesPerPixel == 1 ? bytPixels[iOffset] : BitConverter.ToUInt16(bytPixels, iOffset)) - iColorMapFirst;
                            // Indices outside the palette become opaque black.
                            iArgb = (iIndex >= 0 && iIndex < aiPalette.Length) ? aiPalette[iIndex] : unchecked((int)0xFF000000);
                        }
                        else if (eImageType == ImageType.UNCOMPRESSED_BLACK_AND_WHITE || eImageType == ImageType.RUN_LENGTH_ENCODED_BLACK_AND_WHITE)
                        {
                            int iGray = bytPixels[iOffset];
                            // A second byte is read as alpha only when a grey pixel is wider than
                            // one byte and alpha bits are declared; otherwise the pixel is opaque.
                            int iAlpha = (iBytesPerPixel > 1 && bHasAlpha) ? bytPixels[iOffset + 1] : 255;
                            iArgb = (iAlpha << 24) | (iGray << 16) | (iGray << 8) | iGray;
                        }
                        else
                        {
                            // Alpha is read from the pixel only when the descriptor declares alpha
                            // bits.
                            iArgb = ToArgb(bytPixels, iOffset, iPixelDepth, !bHasAlpha);
                        }
                        aiArgb[iRow * iWidth + iCol] = iArgb;
                    }

                    Bitmap bmp = new Bitmap(iWidth, iHeight, PixelFormat.Format32bppArgb);
                    BitmapData bd = bmp.LockBits(new Rectangle(0, 0, iWidth, iHeight), ImageLockMode.WriteOnly, PixelFormat.Format32bppArgb);
                    for (int iRow = 0; iRow < iHeight; iRow++)
                    {
                        // Copying one row at a time uses bd.Stride, so any row padding in the
                        // locked buffer is respected; an ARGB int laid out little-endian matches
                        // Format32bppArgb's byte order.
                        Marshal.Copy(aiArgb, iRow * iWidth, new IntPtr(bd.Scan0.ToInt64() + (long)iRow * bd.Stride), iWidth);
                    }
                    bmp.UnlockBits(bd);
                    return bmp;
                }
            }
            catch (Exception ex)
            {
                Utilities.CaptureException(ex, "TargaImage::LoadTargaImage()");
                return null;
            }
        }

        // One little-endian pixel of 15/16 (5-5-5, top bit alpha), 24 (BGR) or 32 (BGRA) bits.
        private static int ToArgb(byte[] bytData, int iOffset, int iBits, bool bOpaque)
        {
            int iA = 255, iR, iG, iB;
            if (iBits <= 16)
            {
                // Values of 16 bits or fewer come from two little-endian bytes, red in bits 10-14,
                // green 5-9, blue 0-4.
                int iValue = bytData[iOffset] | (bytData[iOffset + 1] << 8);
                // Scales 5 bits to 8: 31 becomes 255 and 16 becomes 131.
                iR = ((iValue >> 10) & 0x1F) * 255 / 31;
                iG = ((iValue >> 5) & 0x1F) * 255 / 31;
                iB = (iValue & 0x1F) * 255 / 31;
                // Only 16-bit pixels use the top bit as alpha, and only when alpha is wanted:
                // clear means fully transparent, set keeps 255; 15-bit pixels stay opaque.
                if (iBits == 16 && !bOpaque && (iValue & 0x8000) == 0) { iA = 0; }
            }
            else
            {
                iB = bytData[iOffset]; iG = bytData[iOffset + 1]; iR = bytData[iOffset + 2];
                if (iBits == 32 && !bOpaque) { iA = bytData[iOffset + 3]; }
            }
            return (iA << 24) | (iR << 16) | (iG << 8) | iB;
        }
    }
}
