/*
 * Declares COM interfaces for two shell objects: a folder, which gives its title, looks up a
 * contained item by name and returns a detail column's text for an item, and that item, whose name
 * can be read or set.
 */
using System;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace Shell32
{
    [DefaultMember("Title")]
    [Guid("BBCBDE60-C3FF-11CE-8350-444553540000")]
    [ComImport]
    public interface Folder
    {
        [DispId(0)]
        string Title
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            [DispId(0)]
            get;
        }

        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743813)]
        FolderItem ParseName([In][MarshalAs(UnmanagedType.BStr)] string bName);

        /// <summary>
        /// UnmanagedType.Struct passes vItem as a VARIANT, so an item from ParseName can be handed
        /// in as object.
        /// </summary>
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743817)]
        string GetDetailsOf([In][MarshalAs(UnmanagedType.Struct)] object vItem, [In] int iColumn);
    }

    /// <summary>
    /// The Guid identifies this interface to the COM object and must not change.
    /// </summary>
    [Guid("FAC32C80-CBE4-11CE-8350-444553540000")]
    [DefaultMember("Name")]
    [ComImport]
    public interface FolderItem
    {
        [DispId(0)]
        string Name
        {
            [return: MarshalAs(UnmanagedType.BStr)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(0)]
            get;
            [param: In]
            [param: MarshalAs(UnmanagedType.BStr)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(0)]
            set;
        }
    }
}
