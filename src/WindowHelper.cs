/*
 * Brings a process's main window to the front. When IsIconic reports the window minimized, it
 * first restores it with ShowWindow and SW_RESTORE (9), since making a minimized window foreground
 * does not restore it.
 */
using System;
using System.Diagnostics;
using System.Runtime.InteropServices;
public static class WindowHelper
{
    [DllImport("User32.dll")]
    private static extern bool SetForegroundWindow(IntPtr handle);
    [DllImport("User32.dll")]
    private static extern bool ShowWindow(IntPtr handle, Int32 nCmdShow);
    [DllImport("User32.dll")]
    private static extern bool IsIconic(IntPtr handle);
    private const Int32 SW_RESTORE = 9;
    public static void BringProcessToFront(Process process)
    {
        IntPtr handle = process.MainWindowHandle;
        if (IsIconic(handle))
        {
            ShowWindow(handle, SW_RESTORE);
        }
        SetForegroundWindow(handle);
    }
}
