namespace JalmeMex
{
    partial class Form_LocateItem
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form_LocateItem));
            this.listBox_LocatedPlaces = new System.Windows.Forms.ListBox();
            this.SuspendLayout();
            // 
            // listBox_LocatedPlaces
            // 
            this.listBox_LocatedPlaces.FormattingEnabled = true;
            this.listBox_LocatedPlaces.Location = new System.Drawing.Point(89, 65);
            this.listBox_LocatedPlaces.Name = "listBox_LocatedPlaces";
            this.listBox_LocatedPlaces.Size = new System.Drawing.Size(562, 342);
            this.listBox_LocatedPlaces.TabIndex = 0;
            // 
            // Form_LocateItem
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 450);
            this.Controls.Add(this.listBox_LocatedPlaces);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "Form_LocateItem";
            this.Text = "Form_LocateItem";
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.ListBox listBox_LocatedPlaces;

    }
}
