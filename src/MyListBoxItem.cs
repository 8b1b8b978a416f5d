/*
 * Holds a color, message text and selected flag for one list box entry, each settable after
 * construction.
 */
using System;
using System.Windows.Forms;
using System.Drawing;

public class MyListBoxItem
{
    public MyListBoxItem(Color c, String m, bool bSelected)
    {
        ItemColor = c;
        Message = m;
        Selected = bSelected;
    }
    public Color ItemColor { get; set; }
    public string Message { get; set; }
    public bool Selected { get; set; }
}
