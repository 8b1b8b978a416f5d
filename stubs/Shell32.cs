// Stand-in for the Windows shell's COM object Shell32.Shell (Shell.Application), which Mono doesn't
// have. It answers NameSpace(folder) with a Folder (the project's own interface declared in
// src/Shell32/Interop_SelectFolder.cs) whose detail columns are the file's basic facts.
using System;
using System.IO;

namespace Shell32
{
    public class Shell
    {
        public Folder NameSpace(object vDir)
        {
            return new ShellFolder(Convert.ToString(vDir));
        }
    }

    internal class ShellFolder : Folder
    {
        // Column headers in the shell's order for the first columns: Name, Size, Item type, Date modified.
        static readonly string[] s_aHeaders = { "Name", "Size", "Item type", "Date modified" };
        readonly string m_sPath;

        public ShellFolder(string sPath) { m_sPath = sPath; }

        public string Title { get { return Path.GetFileName(m_sPath); } }

        public FolderItem ParseName(string bName)
        {
            string sFull = Path.Combine(m_sPath, bName);
            return File.Exists(sFull) || Directory.Exists(sFull) ? new ShellFolderItem(sFull) : null;
        }

        public string GetDetailsOf(object vItem, int iColumn)
        {
            if (iColumn < 0 || iColumn >= s_aHeaders.Length) return "";
            ShellFolderItem item = vItem as ShellFolderItem;
            if (item == null) return s_aHeaders[iColumn];
            FileInfo fi = new FileInfo(item.FullPath);
            switch (iColumn)
            {
                case 0: return fi.Name;
                case 1: return fi.Exists ? fi.Length.ToString() : "";
                case 2: return fi.Extension;
                default: return fi.LastWriteTime.ToString();
            }
        }
    }

    internal class ShellFolderItem : FolderItem
    {
        public ShellFolderItem(string sFullPath) { FullPath = sFullPath; }
        public string FullPath { get; }
        public string Name { get { return Path.GetFileName(FullPath); } set { } }
    }
}
