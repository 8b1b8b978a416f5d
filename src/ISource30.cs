/*
 * Declares P/Invoke bindings to the native _ISource30.dll image library, plus a small
 * palette-entry struct and an initialization wrapper. A caller opens a file to get a uint handle,
 * passes that handle to one of the format readers, and releases it with _IS3CloseSource. The
 * readers report image dimensions through out parameters and return a uint result. The
 * library-wide initializer is private and can be reached only through Initialize, with _IS3Exit
 * exposed as the public counterpart.
 */
using System.Runtime.InteropServices;

namespace JalmeMex
{
    class ISource30
    {
        /// <summary>
        /// The key is marshaled as an ANSI string because of LPStr, whatever CharSet.Auto would
        /// otherwise choose.
        /// </summary>
        [DllImport("_ISource30.dll", CharSet = CharSet.Auto)]
        private static extern void _IS3Initialize([MarshalAs(UnmanagedType.LPStr)] string strKey);

        [DllImport("_ISource30.dll", CharSet = CharSet.Auto)]
        public static extern void _IS3Exit();

        /// <summary>
        /// Returns a uint handle that the read functions and _IS3CloseSource take as uiHandle.
        /// </summary>
        [DllImport("_ISource30.dll", CharSet = CharSet.Auto)]
        public static extern uint _IS3OpenFileSource([MarshalAs(UnmanagedType.LPStr)] string strFileName);

        /// <summary>
        /// Takes a handle from _IS3OpenFileSource.
        /// </summary>
        [DllImport("_ISource30.dll", CharSet = CharSet.Auto)]
        public static extern uint _IS3CloseSource([MarshalAs(UnmanagedType.U4)]uint uiHandle);

        /// <summary>
        /// The source and destination buffers are passed as 32-bit unsigned integers rather than
        /// pointers. With default marshaling, the bool return is read as a 4-byte Win32 BOOL.
        /// </summary>
        [DllImport("_ISource30.dll", CharSet = CharSet.Auto)]
        public static extern bool _IS3ReorderChannels([MarshalAs(UnmanagedType.U4)] uint uiSource, [MarshalAs(UnmanagedType.U4)] uint uiWidth, [MarshalAs(UnmanagedType.U4)] uint uiHeight, [MarshalAs(UnmanagedType.U4)] uint uiBytesPerPixel, [MarshalAs(UnmanagedType.U4)] uint uiSourceStride, [MarshalAs(UnmanagedType.U4)] uint uiDest, [MarshalAs(UnmanagedType.U4)] uint uiDestStride, [MarshalAs(UnmanagedType.U4)] uint uiOrder, [MarshalAs(UnmanagedType.U4)] uint uiOrderLength);

        /// <summary>
        /// Width and height are written back through out parameters, while uiBpp and uiFlags are
        /// inputs. The palette is exchanged through an RGBQUAD instance.
        /// </summary>
        [DllImport("_ISource30.dll", CharSet = CharSet.Auto)]
        public static extern uint _IS3ReadBMP([MarshalAs(UnmanagedType.U4)]uint uiHandle, [MarshalAs(UnmanagedType.U4)] out uint uiWidth, [MarshalAs(UnmanagedType.U4)] out uint uiHeight, [MarshalAs(UnmanagedType.U4)] uint uiBpp, [MarshalAs(UnmanagedType.LPStruct)]RGBQUAD rgbPalette, [MarshalAs(UnmanagedType.U4)] uint uiFlags);

        /// <summary>
        /// Unlike the BMP, PCX, PNG, TGA and TIFF readers, this reader takes no palette argument.
        /// </summary>
        [DllImport("_ISource30.dll", CharSet = CharSet.Auto)]
        public static extern uint _IS3ReadJPG([MarshalAs(UnmanagedType.U4)]uint uiHandle, [MarshalAs(UnmanagedType.U4)]out uint uiWidth, [MarshalAs(UnmanagedType.U4)] out uint uiHeight, [MarshalAs(UnmanagedType.U4)] uint uiBpp, [MarshalAs(UnmanagedType.U4)] uint uiFlags);

        /// <summary>
        /// read multi-frame gif
        /// </summary>
        [DllImport("_ISource30.dll", CharSet = CharSet.Auto)]
        public static extern uint _IS3ReadMultiFrameGIFTo8BitEx([MarshalAs(UnmanagedType.U4)]uint uiHandle, [MarshalAs(UnmanagedType.U4)]out uint uiFrameCount, [MarshalAs(UnmanagedType.U4)]out uint uiWidth, [MarshalAs(UnmanagedType.U4)] out uint uiHeight, [MarshalAs(UnmanagedType.U4)] out uint uiLoop, [MarshalAs(UnmanagedType.U4)] out uint uiBackground, [MarshalAs(UnmanagedType.U4)] out uint uiTransparency, [MarshalAs(UnmanagedType.LPStruct)]RGBQUAD rgbPalette, [MarshalAs(UnmanagedType.U4)] uint uiFlags);

        [DllImport("_ISource30.dll", CharSet = CharSet.Auto)]
        public static extern uint _IS3ReadPCX([MarshalAs(UnmanagedType.U4)]uint uiHandle, [MarshalAs(UnmanagedType.U4)]out uint uiWidth, [MarshalAs(UnmanagedType.U4)] out uint uiHeight, [MarshalAs(UnmanagedType.U4)] uint uiBpp, [MarshalAs(UnmanagedType.LPStruct)]RGBQUAD rgbPalette, [MarshalAs(UnmanagedType.U4)] uint uiFlags);

        [DllImport("_ISource30.dll", CharSet = CharSet.Auto)]
        public static extern uint _IS3ReadPNG([MarshalAs(UnmanagedType.U4)]uint uiHandle, [MarshalAs(UnmanagedType.U4)]out uint uiWidth, [MarshalAs(UnmanagedType.U4)] out uint uiHeight, [MarshalAs(UnmanagedType.U4)] uint uiBpp, [MarshalAs(UnmanagedType.LPStruct)]RGBQUAD rgbPalette, [MarshalAs(UnmanagedType.U4)] uint uiFlags);

        [DllImport("_ISource30.dll", CharSet = CharSet.Auto)]
        public static extern uint _IS3ReadTGA([MarshalAs(UnmanagedType.U4)]uint uiHandle, [MarshalAs(UnmanagedType.U4)]out uint uiWidth, [MarshalAs(UnmanagedType.U4)] out uint uiHeight, [MarshalAs(UnmanagedType.U4)] uint uiBpp, [MarshalAs(UnmanagedType.LPStruct)]RGBQUAD rgbPalette, [MarshalAs(UnmanagedType.U4)] uint uiFlags);

        /// <summary>
        /// Adds uiFrameIndex so a single frame of a multi-frame file can be selected.
        /// </summary>
        [DllImport("_ISource30.dll", CharSet = CharSet.Auto)]
        public static extern uint _IS3ReadTIFF([MarshalAs(UnmanagedType.U4)]uint uiHandle, [MarshalAs(UnmanagedType.U4)]out uint uiWidth, [MarshalAs(UnmanagedType.U4)] out uint uiHeight, [MarshalAs(UnmanagedType.U4)] uint uiBpp, [MarshalAs(UnmanagedType.LPStruct)]RGBQUAD rgbPalette, [MarshalAs(UnmanagedType.U4)] uint uiFrameIndex, [MarshalAs(UnmanagedType.U4)] uint uiFlags);

        /// <summary>
        /// Explicit offsets and Size = 4 fix the byte order as blue, green, red, then reserved, so
        /// each instance occupies exactly four bytes.
        /// </summary>
        [StructLayout(LayoutKind.Explicit, Size = 4)]
        public class RGBQUAD
        {
            [FieldOffset(0)]
            public byte bytBlue;
            [FieldOffset(1)]
            public byte bytGreen;
            [FieldOffset(2)]
            public byte bytRed;
            [FieldOffset(3)]
            public byte bytReserved;
        }

        /// <summary>
        /// Forwards a fixed key string to the private _IS3Initialize.
        /// </summary>
        internal static void Initialize()
        {
            _IS3Initialize("{ISOURCE-LICENSE-KEY-PLACEHOLDER}");
        }

    }
}
