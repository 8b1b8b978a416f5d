/*
 * Turns double buffering on or off for a grid by setting the control's non-public DoubleBuffered
 * property through reflection.
 */
using System;
using System.Windows.Forms;

public static class DataGridViewExtension 
{
    public static void DoubleBuffered(this DataGridView dgv, bool setting) 
    {
        Type dgvType = dgv.GetType();
        System.Reflection.PropertyInfo pi = dgvType.GetProperty("DoubleBuffered", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic);
        pi.SetValue(dgv, setting, null);
    }
}
