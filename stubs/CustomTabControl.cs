// Stand-in for the third-party tab control library (System.Windows.Forms.CustomTabControl, imported
// as JacksonSoft / Jacksonsoft), which can't be had here. The program uses the control as a plain
// TabControl (SelectedTab, SelectedIndexChanged, TabPages), so the stand-in is a TabControl.
namespace System.Windows.Forms
{
    public class CustomTabControl : TabControl
    {
    }
}

namespace JacksonSoft
{
    // The library's namespace, imported by the forms that host the control; nothing in it is called.
    internal static class CustomTabControlLibrary { }
}

namespace Jacksonsoft
{
    internal static class CustomTabControlLibrary { }
}
