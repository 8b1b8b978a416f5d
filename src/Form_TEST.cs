/*
 * Hosts a single Control_AVO_SD155 at a fixed position and size on an otherwise empty form.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace JalmeMex
{
    public class Form_TEST : System.Windows.Forms.Form
    {
        private System.ComponentModel.IContainer components = null;

        public Form_TEST()
        {
            InitializeComponent();
        }

        /// <summary>
        /// InitializeComponent never creates the components container here, so it stays null and
        /// only the base disposal runs.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.avO_SD1551 = new JalmeMex.Control_AVO_SD155();
            this.SuspendLayout();
            // 
            // avO_SD1551
            // 
            this.avO_SD1551.Location = new System.Drawing.Point(28, 24);
            this.avO_SD1551.Name = "avO_SD1551";
            this.avO_SD1551.Size = new System.Drawing.Size(461, 499);
            this.avO_SD1551.TabIndex = 0;
            // 
            // Form_TEST
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(829, 703);
            this.Controls.Add(this.avO_SD1551);
            this.Name = "Form_TEST";
            this.Text = "Form_TEST";
            this.ResumeLayout(false);

        }

        private JalmeMex.Control_AVO_SD155 avO_SD1551;
    }
}
