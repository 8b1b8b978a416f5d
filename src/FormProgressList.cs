/*
 * A resizable window whose list box fills its client area; the constructor builds the controls
 * itself, and nothing here adds lines to the list.
 */
using System.Windows.Forms;

namespace JalmeMex
{
    /// <summary>
    /// A window that lists progress lines, one a line.
    /// </summary>
    public class FormProgressList : Form
    {
        private ListBox listBox_Progress;

        public FormProgressList()
        {
            this.listBox_Progress = new ListBox();
            this.SuspendLayout();
            // Docked to fill, so the list grows with the window.
            this.listBox_Progress.Dock = DockStyle.Fill;
            this.listBox_Progress.Name = "listBox_Progress";
            this.ClientSize = new System.Drawing.Size(400, 240);
            this.Controls.Add(this.listBox_Progress);
            this.Name = "FormProgressList";
            this.Text = "Progress";
            this.ResumeLayout(false);
        }
    }
}
