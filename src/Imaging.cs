/*
 * Draws page pictures. The page background is scaled to the requested size, and each CLIP tag's
 * picture is drawn into the same rectangle scaled by the same factors. The thumbnail cache keeps
 * one PNG per page in a Thumbnails folder. A cached thumbnail is used only while it is at least as
 * new as the page file.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.IO;

namespace JalmeMex
{
    /// <summary>
    /// Page pictures for the lists and the preview: the page background scaled to the size asked
    /// for with the page's clips (logos and the first frame of flipbooks) drawn where their CLIP
    /// tags place them, and the saved thumbnails kept in a Thumbnails folder beside the pages.
    /// </summary>
    public class Imaging
    {
        private const string THUMBNAIL_FOLDER = "Thumbnails";
        private const string THUMBNAIL_EXTENSION = ".png";

        public static Image CreateThumbnailWithClipImage(Image imgBackground, int iWidth, int iHeight, Color clrTransparent, bool bDrawClips, CTV_Page pg)
        {
            // A fill of Color.Transparent has alpha 0, so nothing is painted under a thumbnail's
            // background.
            return CreatePreviewWithClipImage(imgBackground, iWidth, iHeight, clrTransparent, Color.Transparent, bDrawClips, pg);
        }

        /// <summary>
        /// clrTransparent is a colour key left out of the clips as they are drawn; clrFill, when
        /// not transparent, is painted under the background.
        /// </summary>
        public static Image CreatePreviewWithClipImage(Image imgBackground, int iWidth, int iHeight, Color clrTransparent, Color clrFill, bool bDrawClips, CTV_Page pg)
        {
            Bitmap bmp = null;
            try
            {
                // Returns null instead of throwing for a missing background or a non-positive
                // size, so callers must handle null.
                if (imgBackground == null || iWidth <= 0 || iHeight <= 0)
                {
                    return null;
                }
                bmp = new Bitmap(iWidth, iHeight, PixelFormat.Format32bppArgb);
                using (Graphics gfx = Graphics.FromImage(bmp))
                using (ImageAttributes attr = new ImageAttributes())
                {
                    gfx.InterpolationMode = InterpolationMode.HighQualityBicubic;
                    // The new bitmap starts fully transparent, so the fill shows only where the
                    // background itself is transparent.
                    if (clrFill.A != 0)
                    {
                        gfx.Clear(clrFill);
                    }
                    // The background is stretched to the full size without keeping its aspect
                    // ratio.
                    gfx.DrawImage(imgBackground, new Rectangle(0, 0, iWidth, iHeight));
                    // A zero page size would make the scale factors below infinite, so clips are
                    // then skipped.
                    if (bDrawClips && pg != null && pg.ArrTags != null && pg.Size.Width > 0 && pg.Size.Height > 0)
                    {
                        if (clrTransparent.A != 0)
                        {
                            // The same colour as low and high bound drops only pixels matching the
                            // key exactly.
                            attr.SetColorKey(clrTransparent, clrTransparent);
                        }
                        // Example: a 1920x1080 page drawn at 192x108 scales by 0.1, so a clip at
                        // (100,50) sized 400x300 lands at (10,5) sized 40x30.
                        double dScaleX = (double)iWidth / pg.Size.Width;
                        double dScaleY = (double)iHeight / pg.Size.Height;
                        // Tags are drawn in page order, so later clips cover earlier ones. Tags
                        // that are not clips, or whose picture id finds nothing, are skipped.
                        foreach (PageTag tag in pg)
                        {
                            ClipTag clip = tag as ClipTag;
                            Bitmap bmpClip = clip == null ? null : GetClipImage(pg, clip.PictureId);
                            if (bmpClip == null)
                            {
                                continue;
                            }
                            Rectangle rctDest = new Rectangle((int)Math.Round(clip.BoundsX * dScaleX), (int)Math.Round(clip.BoundsY * dScaleY),
                                (int)Math.Round(clip.BoundsWidth * dScaleX), (int)Math.Round(clip.BoundsHeight * dScaleY));
                            // The whole clip picture is squeezed into the scaled rectangle, with
                            // the colour key applied.
                            gfx.DrawImage(bmpClip, rctDest, 0, 0, bmpClip.Width, bmpClip.Height, GraphicsUnit.Pixel, attr);
                        }
                    }
                }
                // The caller owns the returned bitmap and is responsible for disposing of it.
                return bmp;
            }
            catch (Exception ex)
            {
                Utilities.CaptureException(ex, "Imaging::CreatePreviewWithClipImage()");
                // A bitmap that was only partly drawn is disposed, and null is returned as for bad
                // input.
                if (bmp != null)
                {
                    bmp.Dispose();
                }
                return null;
            }
        }

        // Clip ids count from 1, as in CTV_Page.GetClip; a clip is a Logos or an IGraphic (FlipBook).
        private static Bitmap GetClipImage(CTV_Page pg, int iPictureId)
        {
            // Ids 1 to Count map to list positions 0 to Count-1; 0, negative or larger ids give no
            // picture.
            if (pg.ArrClips == null || iPictureId < 1 || iPictureId > pg.ArrClips.Count)
            {
                return null;
            }
            object objClip = pg.ArrClips[iPictureId - 1];
            if (objClip is Logos)
            {
                return ((Logos)objClip).Image;
            }
            return objClip is IGraphic ? ((IGraphic)objClip).Image : null;
        }

        public static string GetThumbnailPath(string sCTVFilePath)
        {
            // Example: C:\Proj\CF\pages\p1.ctv gives C:\Proj\CF\pages\Thumbnails\p1.ctv.png.
            // Either slash is accepted as a separator, but a backslash is always inserted before
            // the file name.
            int iSlash = sCTVFilePath.LastIndexOfAny(new char[] { '\\', '/' });
            return sCTVFilePath.Substring(0, iSlash + 1) + THUMBNAIL_FOLDER + "\\" + sCTVFilePath.Substring(iSlash + 1) + THUMBNAIL_EXTENSION;
        }

        /// <summary>
        /// Gives the saved thumbnail, unless there is none or the page was written after it.
        /// </summary>
        public static bool LoadThumbnail(ref Image img, string sCTVFilePath)
        {
            try
            {
                string sThumbnail = GetThumbnailPath(sCTVFilePath);
                // A page written after its thumbnail makes the thumbnail stale, so the caller must
                // draw it again.
                if (!File.Exists(sThumbnail) || File.GetLastWriteTime(sThumbnail) < File.GetLastWriteTime(sCTVFilePath))
                {
                    return false;
                }
                // Image.FromStream needs its stream for the image's whole life, so the picture is
                // copied into a new Bitmap. That lets both the stream and the file be released.
                using (MemoryStream ms = new MemoryStream(File.ReadAllBytes(sThumbnail)))
                using (Image imgFile = Image.FromStream(ms))
                {
                    img = new Bitmap(imgFile);
                }
                return true;
            }
            catch (Exception ex)
            {
                Utilities.CaptureException(ex, "Imaging::LoadThumbnail()");
                return false;
            }
        }

        public static void SaveThumbnail(Image img, string sCTVFilePath)
        {
            try
            {
                string sThumbnail = GetThumbnailPath(sCTVFilePath);
                // The Thumbnails folder is created if it does not exist yet. GetThumbnailPath
                // always puts a backslash before the file name, so this search finds it.
                Directory.CreateDirectory(sThumbnail.Substring(0, sThumbnail.LastIndexOf('\\')));
                // File.Create replaces any older thumbnail of the same page.
                using (FileStream fs = File.Create(sThumbnail))
                {
                    img.Save(fs, ImageFormat.Png);
                }
            }
            catch (Exception ex)
            {
                // A failed save is only logged; the caller carries on without a cached thumbnail.
                Utilities.CaptureException(ex, "Imaging::SaveThumbnail()");
            }
        }

        public static void DeleteThumbnail(string sCTVFilePath)
        {
            try
            {
                string sThumbnail = GetThumbnailPath(sCTVFilePath);
                // A page with no thumbnail is left alone.
                if (File.Exists(sThumbnail))
                {
                    File.Delete(sThumbnail);
                }
            }
            catch (Exception ex)
            {
                Utilities.CaptureException(ex, "Imaging::DeleteThumbnail()");
            }
        }
    }
}
