using System.Drawing.Drawing2D;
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
    /// Byte values as stored in the TGA header color map type field.
    /// </summary>
    public enum ColorMapType : byte
    {
        NO_COLOR_MAP = 0,
        COLOR_MAP_INCLUDED = 1
    }

    /// <summary>
    /// Values are the TGA header image type codes. Each run-length-encoded type is its uncompressed
    /// code plus 8, e.g. true colour 2 and 10.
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
    /// In a TGA run-length packet header, a set high bit marks a run-length packet and a clear one
    /// a raw packet.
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
}
