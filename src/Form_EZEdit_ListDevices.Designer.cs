namespace JalmeMex
{
    partial class Form_EZEdit_ListDevices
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form_EZEdit_ListDevices));
            this.panel1 = new System.Windows.Forms.Panel();
            this.dataGridView_EZEdit_ListDevices = new System.Windows.Forms.DataGridView();
            this.IP = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DeviceName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_EZEdit_ListDevices)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.dataGridView_EZEdit_ListDevices);
            this.panel1.Location = new System.Drawing.Point(2, 3);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(797, 385);
            this.panel1.TabIndex = 0;
            // 
            // dataGridView_EZEdit_ListDevices
            // 
            this.dataGridView_EZEdit_ListDevices.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView_EZEdit_ListDevices.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.IP,
            this.DeviceName});
            this.dataGridView_EZEdit_ListDevices.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridView_EZEdit_ListDevices.Location = new System.Drawing.Point(0, 0);
            this.dataGridView_EZEdit_ListDevices.Name = "dataGridView_EZEdit_ListDevices";
            this.dataGridView_EZEdit_ListDevices.Size = new System.Drawing.Size(797, 385);
            this.dataGridView_EZEdit_ListDevices.TabIndex = 0;
            // 
            // IP
            // 
            this.IP.HeaderText = "IP";
            this.IP.Name = "IP";
            // 
            // DeviceName
            // 
            this.DeviceName.HeaderText = "DeviceName";
            this.DeviceName.Name = "DeviceName";
            // 
            // Form_EZEdit_ListDevices
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 450);
            this.Controls.Add(this.panel1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "Form_EZEdit_ListDevices";
            this.Text = "Form_EZEdit_ListDevices";
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_EZEdit_ListDevices)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.DataGridView dataGridView_EZEdit_ListDevices;
        private System.Windows.Forms.DataGridViewTextBoxColumn IP;
        private System.Windows.Forms.DataGridViewTextBoxColumn DeviceName;
    }
}
