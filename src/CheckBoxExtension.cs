using System.Windows.Forms;
using System.Reflection;

public static class CheckBoxExtension
{
    public static void SetChecked(this CheckBox chBox, bool check)
    {
        //Assign the current checkbox "this" and the current value
        //0 for unchecked and 1 for checked before invocation
        typeof(CheckBox)
            .GetField("checkState", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic)
            .SetValue(chBox, check ? CheckState.Checked : CheckState.Unchecked);
        // Invalidate is needed to repaint, because the property setter did not run.
        chBox.Invalidate();
    }
}
