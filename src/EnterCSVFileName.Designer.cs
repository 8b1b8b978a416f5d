namespace JalmeMex
{
    partial class EnterCSVFileName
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(EnterCSVFileName));
            this.button1_EnterMenuCSVFileName_OK = new System.Windows.Forms.Button();
            this.label1_Text_EnterMenuCSVFileName = new System.Windows.Forms.Label();
            this.textBox1_Text_EnterMenuCSVFileName = new System.Windows.Forms.TextBox();
            this.button1_Text_Cancel = new System.Windows.Forms.Button();
            this.numericUpDown_MenuColumns = new System.Windows.Forms.NumericUpDown();
            this.numericUpDown_MenuRows = new System.Windows.Forms.NumericUpDown();
            this.label_MenuColums = new System.Windows.Forms.Label();
            this.label_MenuRows = new System.Windows.Forms.Label();
            this.label_EnterMenuCSVFileName_EnterRowsColumns = new System.Windows.Forms.Label();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_MenuColumns)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_MenuRows)).BeginInit();
            this.SuspendLayout();
            // 
            // button1_EnterMenuCSVFileName_OK
            // 
            this.button1_EnterMenuCSVFileName_OK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.button1_EnterMenuCSVFileName_OK.Location = new System.Drawing.Point(260, 106);
            this.button1_EnterMenuCSVFileName_OK.Name = "button1_EnterMenuCSVFileName_OK";
            this.button1_EnterMenuCSVFileName_OK.Size = new System.Drawing.Size(75, 23);
            this.button1_EnterMenuCSVFileName_OK.TabIndex = 1;
            this.button1_EnterMenuCSVFileName_OK.Text = "OK";
            this.button1_EnterMenuCSVFileName_OK.UseVisualStyleBackColor = true;
            this.button1_EnterMenuCSVFileName_OK.Click += new System.EventHandler(this.button1_EnterFileName_OK_Click);
            // 
            // label1_Text_EnterMenuCSVFileName
            // 
            this.label1_Text_EnterMenuCSVFileName.AutoSize = true;
            this.label1_Text_EnterMenuCSVFileName.Location = new System.Drawing.Point(13, 26);
            this.label1_Text_EnterMenuCSVFileName.Name = "label1_Text_EnterMenuCSVFileName";
            this.label1_Text_EnterMenuCSVFileName.Size = new System.Drawing.Size(88, 13);
            this.label1_Text_EnterMenuCSVFileName.TabIndex = 1;
            this.label1_Text_EnterMenuCSVFileName.Text = "Enter File Name: ";
            // 
            // textBox1_Text_EnterMenuCSVFileName
            // 
            this.textBox1_Text_EnterMenuCSVFileName.AcceptsReturn = true;
            this.textBox1_Text_EnterMenuCSVFileName.Location = new System.Drawing.Point(108, 22);
            this.textBox1_Text_EnterMenuCSVFileName.Name = "textBox1_Text_EnterMenuCSVFileName";
            this.textBox1_Text_EnterMenuCSVFileName.Size = new System.Drawing.Size(351, 20);
            this.textBox1_Text_EnterMenuCSVFileName.TabIndex = 0;
            this.textBox1_Text_EnterMenuCSVFileName.KeyUp += new System.Windows.Forms.KeyEventHandler(this.KeyUp_textBox1_Text_EnterFileName);
            // 
            // button1_Text_Cancel
            // 
            this.button1_Text_Cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.button1_Text_Cancel.Location = new System.Drawing.Point(384, 106);
            this.button1_Text_Cancel.Name = "button1_Text_Cancel";
            this.button1_Text_Cancel.Size = new System.Drawing.Size(75, 23);
            this.button1_Text_Cancel.TabIndex = 2;
            this.button1_Text_Cancel.Text = "Cancel";
            this.button1_Text_Cancel.UseVisualStyleBackColor = true;
            this.button1_Text_Cancel.Click += new System.EventHandler(this.button1_Text_Cancel_Click);
            // 
            // numericUpDown_MenuColumns
            // 
            this.numericUpDown_MenuColumns.Location = new System.Drawing.Point(295, 64);
            this.numericUpDown_MenuColumns.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericUpDown_MenuColumns.Name = "numericUpDown_MenuColumns";
            this.numericUpDown_MenuColumns.Size = new System.Drawing.Size(50, 20);
            this.numericUpDown_MenuColumns.TabIndex = 7;
            this.numericUpDown_MenuColumns.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // numericUpDown_MenuRows
            // 
            this.numericUpDown_MenuRows.Location = new System.Drawing.Point(156, 64);
            this.numericUpDown_MenuRows.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericUpDown_MenuRows.Name = "numericUpDown_MenuRows";
            this.numericUpDown_MenuRows.Size = new System.Drawing.Size(50, 20);
            this.numericUpDown_MenuRows.TabIndex = 6;
            this.numericUpDown_MenuRows.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // label_MenuColums
            // 
            this.label_MenuColums.AutoSize = true;
            this.label_MenuColums.Location = new System.Drawing.Point(239, 66);
            this.label_MenuColums.Name = "label_MenuColums";
            this.label_MenuColums.Size = new System.Drawing.Size(50, 13);
            this.label_MenuColums.TabIndex = 5;
            this.label_MenuColums.Text = "Columns:";
            // 
            // label_MenuRows
            // 
            this.label_MenuRows.AutoSize = true;
            this.label_MenuRows.Location = new System.Drawing.Point(111, 66);
            this.label_MenuRows.Name = "label_MenuRows";
            this.label_MenuRows.Size = new System.Drawing.Size(40, 13);
            this.label_MenuRows.TabIndex = 4;
            this.label_MenuRows.Text = "Rows: ";
            // 
            // label_EnterMenuCSVFileName_EnterRowsColumns
            // 
            this.label_EnterMenuCSVFileName_EnterRowsColumns.AutoSize = true;
            this.label_EnterMenuCSVFileName_EnterRowsColumns.Location = new System.Drawing.Point(63, 68);
            this.label_EnterMenuCSVFileName_EnterRowsColumns.Name = "label_EnterMenuCSVFileName_EnterRowsColumns";
            this.label_EnterMenuCSVFileName_EnterRowsColumns.Size = new System.Drawing.Size(38, 13);
            this.label_EnterMenuCSVFileName_EnterRowsColumns.TabIndex = 8;
            this.label_EnterMenuCSVFileName_EnterRowsColumns.Text = "Enter: ";
            // 
            // EnterCSVFileName
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(501, 140);
            this.Controls.Add(this.label_EnterMenuCSVFileName_EnterRowsColumns);
            this.Controls.Add(this.numericUpDown_MenuColumns);
            this.Controls.Add(this.numericUpDown_MenuRows);
            this.Controls.Add(this.label_MenuColums);
            this.Controls.Add(this.label_MenuRows);
            this.Controls.Add(this.button1_Text_Cancel);
            this.Controls.Add(this.textBox1_Text_EnterMenuCSVFileName);
            this.Controls.Add(this.label1_Text_EnterMenuCSVFileName);
            this.Controls.Add(this.button1_EnterMenuCSVFileName_OK);
            this.HelpButton = true;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "EnterCVSFileName";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Enter MENU CSV File Name";
            this.HelpButtonClicked += new System.ComponentModel.CancelEventHandler(this.HelpButtonClicked_EnterMenuCVSFileName);
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_MenuColumns)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_MenuRows)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Button button1_EnterMenuCSVFileName_OK;
        private System.Windows.Forms.Label label1_Text_EnterMenuCSVFileName;
        private System.Windows.Forms.TextBox textBox1_Text_EnterMenuCSVFileName;
        private System.Windows.Forms.Button button1_Text_Cancel;
        public System.Windows.Forms.NumericUpDown numericUpDown_MenuColumns;
        public System.Windows.Forms.NumericUpDown numericUpDown_MenuRows;
        private System.Windows.Forms.Label label_MenuColums;
        private System.Windows.Forms.Label label_MenuRows;
        public System.Windows.Forms.Label label_EnterMenuCSVFileName_EnterRowsColumns;
        private System.Windows.Forms.ToolTip toolTip1;
    }
}
