/*
 * A borderless, always-on-top window with no taskbar entry, showing a progress bar with start,
 * "of", end and file-name labels below it. The properties only read and write the label texts;
 * callers place the window and set the bar's values themselves.
 */
using System.Windows.Forms;

namespace JalmeMex
{
    /// <summary>
    /// A small borderless window with one progress bar and the labels around it: the start value,
    /// "of", the end value and the file being worked on. Callers move and size it over the unit's
    /// button strip and drive progressBar_FormProgressBar themselves.
    /// </summary>
    public class FormProgressBar : Form
    {
        /// <summary>
        /// Public so callers can set the bar's range and value directly.
        /// </summary>
        public ProgressBar progressBar_FormProgressBar;
        private Label label_StartValue;
        private Label label_Of;
        private Label label_EndValue;
        private Label label_FileName;

        public FormProgressBar()
        {
            InitializeComponent();
        }

        public string StartValue
        {
            get { return label_StartValue.Text; }
            set { label_StartValue.Text = value; }
        }

        public string EndValue
        {
            get { return label_EndValue.Text; }
            set { label_EndValue.Text = value; }
        }

        public string FileName
        {
            get { return label_FileName.Text; }
            set { label_FileName.Text = value; }
        }

        public string Label_Of
        {
            get { return label_Of.Text; }
            set { label_Of.Text = value; }
        }

        private void InitializeComponent()
        {
            this.progressBar_FormProgressBar = new ProgressBar();
            this.label_StartValue = new Label();
            this.label_Of = new Label();
            this.label_EndValue = new Label();
            this.label_FileName = new Label();
            this.SuspendLayout();
            this.progressBar_FormProgressBar.Location = new System.Drawing.Point(4, 4);
            this.progressBar_FormProgressBar.Name = "progressBar_FormProgressBar";
            this.progressBar_FormProgressBar.Size = new System.Drawing.Size(300, 18);
            this.progressBar_FormProgressBar.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.label_StartValue.AutoSize = true;
            this.label_StartValue.Location = new System.Drawing.Point(4, 26);
            this.label_StartValue.Name = "label_StartValue";
            this.label_Of.AutoSize = true;
            this.label_Of.Location = new System.Drawing.Point(80, 26);
            this.label_Of.Name = "label_Of";
            this.label_Of.Text = "of";
            this.label_EndValue.AutoSize = true;
            this.label_EndValue.Location = new System.Drawing.Point(100, 26);
            this.label_EndValue.Name = "label_EndValue";
            this.label_FileName.AutoSize = true;
            this.label_FileName.Location = new System.Drawing.Point(180, 26);
            this.label_FileName.Name = "label_FileName";
            this.ClientSize = new System.Drawing.Size(308, 44);
            this.Controls.Add(this.progressBar_FormProgressBar);
            this.Controls.Add(this.label_StartValue);
            this.Controls.Add(this.label_Of);
            this.Controls.Add(this.label_EndValue);
            this.Controls.Add(this.label_FileName);
            this.FormBorderStyle = FormBorderStyle.None;
            this.Name = "FormProgressBar";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.Manual;
            this.TopMost = true;
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
