/*
 * Declares an editable bitmap image: its pixels, size and file name, the extensions it loads and
 * saves, saving, cropping to a given or computed rectangle, and interpolated resizing, along with
 * cloning and disposal.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Windows.Forms;

namespace JalmeMex
{
    public interface IGraphic : ICloneable, IDisposable
    {
        Bitmap Image { get; set; }

        int Height { get; }

        Size Size { get; }

        int Width { get; }

        string FileName { get; }

        string[] SupportedLoadFileExtensions { get; }

        string[] SupportedSaveFileExtensions { get; }

        int Save();

        int Save(string strFileName);

        Rectangle CalculateSmartCropBounds();

        void Crop(Rectangle rctSource);

        void SmartCrop();

        void Resize(int iNewWidth, int iNewHeight, InterpolationMode eInterpolationMode);
    }
}
