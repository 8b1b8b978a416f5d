using System.Runtime.InteropServices;

namespace JalmeMex
{
    /// <summary>
    /// P/Invoke wrappers over zlib's compress and uncompress in zlib1.dll, called with the Cdecl
    /// convention. Every argument is marshalled as a 32-bit unsigned value, so pointers and lengths
    /// are passed as plain numbers.
    /// </summary>
    class ZLib
    {
        [DllImport("zlib1.dll", CharSet = CharSet.Auto, CallingConvention = CallingConvention.Cdecl)]
        public static extern int compress(
            [MarshalAs(UnmanagedType.U4)] uint uiDest,
            [MarshalAs(UnmanagedType.U4)] uint uiDestLength,
            [MarshalAs(UnmanagedType.U4)] uint uiSource,
            [MarshalAs(UnmanagedType.U4)] uint uiSourceLength);

        [DllImport("zlib1.dll", CharSet = CharSet.Auto, CallingConvention = CallingConvention.Cdecl)]
        public static extern int uncompress(
            [MarshalAs(UnmanagedType.U4)] uint uiDest,
            [MarshalAs(UnmanagedType.U4)] uint uiDestLength,
            [MarshalAs(UnmanagedType.U4)] uint uiSource,
            [MarshalAs(UnmanagedType.U4)] uint uiSourceLength);
    }
}
