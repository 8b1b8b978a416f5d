using System;
using System.Runtime.InteropServices;

namespace JalmeMex
{
    /// <summary>
    /// P/Invoke wrappers over zlib's compress and uncompress in zlib1.dll (on Mono mapped to the
    /// machine's libz by the dllmap in App.config), called with the Cdecl convention. The callers
    /// pass the pinned addresses of their buffers and of a 4-byte int holding the destination
    /// length; zlib's uLong length is pointer-sized on 64-bit Unix, so it goes through a local.
    /// </summary>
    class ZLib
    {
        [DllImport("zlib1.dll", EntryPoint = "compress", CallingConvention = CallingConvention.Cdecl)]
        private static extern int z_compress(IntPtr pDest, ref UIntPtr uiDestLength, IntPtr pSource, UIntPtr uiSourceLength);

        [DllImport("zlib1.dll", EntryPoint = "uncompress", CallingConvention = CallingConvention.Cdecl)]
        private static extern int z_uncompress(IntPtr pDest, ref UIntPtr uiDestLength, IntPtr pSource, UIntPtr uiSourceLength);

        public static int compress(IntPtr pDest, IntPtr pDestLength, IntPtr pSource, uint uiSourceLength)
        {
            UIntPtr uiLength = new UIntPtr((uint)Marshal.ReadInt32(pDestLength));
            int iResult = z_compress(pDest, ref uiLength, pSource, new UIntPtr(uiSourceLength));
            Marshal.WriteInt32(pDestLength, (int)uiLength.ToUInt32());
            return iResult;
        }

        public static int uncompress(IntPtr pDest, IntPtr pDestLength, IntPtr pSource, uint uiSourceLength)
        {
            UIntPtr uiLength = new UIntPtr((uint)Marshal.ReadInt32(pDestLength));
            int iResult = z_uncompress(pDest, ref uiLength, pSource, new UIntPtr(uiSourceLength));
            Marshal.WriteInt32(pDestLength, (int)uiLength.ToUInt32());
            return iResult;
        }
    }
}
