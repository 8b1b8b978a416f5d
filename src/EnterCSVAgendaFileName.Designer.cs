namespace JalmeMex
{
    partial class EnterCSVAgendaFileName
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(EnterCSVAgendaFileName));
            this.label_EnterMenuCSVFileName_EnterRowsColumns = new System.Windows.Forms.Label();
            this.numericUpDown_MenuColumns = new System.Windows.Forms.NumericUpDown();
            this.numericUpDown_MenuRows = new System.Windows.Forms.NumericUpDown();
            this.label_MenuColums = new System.Windows.Forms.Label();
            this.label_MenuRows = new System.Windows.Forms.Label();
            this.button1_Text_Cancel = new System.Windows.Forms.Button();
            this.textBox1_Text_EnterCSVAgendaFileName = new System.Windows.Forms.TextBox();
            this.label1_Text_EnterMenuCSVFileName = new System.Windows.Forms.Label();
            this.button1_EnterMenuCSVAgendaFileName_OK = new System.Windows.Forms.Button();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_MenuColumns)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_MenuRows)).BeginInit();
            this.SuspendLayout();
            // 
            // label_EnterMenuCSVFileName_EnterRowsColumns
            // 
            this.label_EnterMenuCSVFileName_EnterRowsColumns.AutoSize = true;
            this.label_EnterMenuCSVFileName_EnterRowsColumns.Location = new System.Drawing.Point(99, 105);
            this.label_EnterMenuCSVFileName_EnterRowsColumns.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label_EnterMenuCSVFileName_EnterRowsColumns.Name = "label_EnterMenuCSVFileName_EnterRowsColumns";
            this.label_EnterMenuCSVFileName_EnterRowsColumns.Size = new System.Drawing.Size(56, 20);
            this.label_EnterMenuCSVFileName_EnterRowsColumns.TabIndex = 17;
            this.label_EnterMenuCSVFileName_EnterRowsColumns.Text = "Enter: ";
            // 
            // numericUpDown_MenuColumns
            // 
            this.numericUpDown_MenuColumns.Location = new System.Drawing.Point(447, 98);
            this.numericUpDown_MenuColumns.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.numericUpDown_MenuColumns.Name = "numericUpDown_MenuColumns";
            this.numericUpDown_MenuColumns.Size = new System.Drawing.Size(75, 26);
            this.numericUpDown_MenuColumns.TabIndex = 16;
            this.numericUpDown_MenuColumns.Value = new decimal(new int[] {
            4,
            0,
            0,
            0});
            this.numericUpDown_MenuColumns.ValueChanged += new System.EventHandler(this.ValueChanged_numericUpDown_MenuColumns);
            // 
            // numericUpDown_MenuRows
            // 
            this.numericUpDown_MenuRows.Location = new System.Drawing.Point(238, 98);
            this.numericUpDown_MenuRows.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.numericUpDown_MenuRows.Maximum = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.numericUpDown_MenuRows.Name = "numericUpDown_MenuRows";
            this.numericUpDown_MenuRows.Size = new System.Drawing.Size(75, 26);
            this.numericUpDown_MenuRows.TabIndex = 15;
            this.numericUpDown_MenuRows.Value = new decimal(new int[] {
            20,
            0,
            0,
            0});
            this.numericUpDown_MenuRows.ValueChanged += new System.EventHandler(this.ValueChanged_numericUpDown_MenuRows);
            // 
            // label_MenuColums
            // 
            this.label_MenuColums.AutoSize = true;
            this.label_MenuColums.Location = new System.Drawing.Point(363, 102);
            this.label_MenuColums.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label_MenuColums.Name = "label_MenuColums";
            this.label_MenuColums.Size = new System.Drawing.Size(75, 20);
            this.label_MenuColums.TabIndex = 14;
            this.label_MenuColums.Text = "Columns:";
            // 
            // label_MenuRows
            // 
            this.label_MenuRows.AutoSize = true;
            this.label_MenuRows.Location = new System.Drawing.Point(171, 102);
            this.label_MenuRows.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label_MenuRows.Name = "label_MenuRows";
            this.label_MenuRows.Size = new System.Drawing.Size(57, 20);
            this.label_MenuRows.TabIndex = 13;
            this.label_MenuRows.Text = "Rows: ";
            // 
            // button1_Text_Cancel
            // 
            this.button1_Text_Cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.button1_Text_Cancel.Location = new System.Drawing.Point(580, 163);
            this.button1_Text_Cancel.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.button1_Text_Cancel.Name = "button1_Text_Cancel";
            this.button1_Text_Cancel.Size = new System.Drawing.Size(112, 35);
            this.button1_Text_Cancel.TabIndex = 12;
            this.button1_Text_Cancel.Text = "Cancel";
            this.button1_Text_Cancel.UseVisualStyleBackColor = true;
            this.button1_Text_Cancel.Click += new System.EventHandler(this.Click_button1_Text_Cancel);
            // 
            // textBox1_Text_EnterCSVAgendaFileName
            // 
            this.textBox1_Text_EnterCSVAgendaFileName.AcceptsReturn = true;
            this.textBox1_Text_EnterCSVAgendaFileName.Location = new System.Drawing.Point(166, 34);
            this.textBox1_Text_EnterCSVAgendaFileName.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.textBox1_Text_EnterCSVAgendaFileName.Name = "textBox1_Text_EnterCSVAgendaFileName";
            this.textBox1_Text_EnterCSVAgendaFileName.Size = new System.Drawing.Size(524, 26);
            this.textBox1_Text_EnterCSVAgendaFileName.TabIndex = 9;
            this.toolTip1.SetToolTip(this.textBox1_Text_EnterCSVAgendaFileName, "Enter the Name of the Agenda file to be created.\r\nThe name should be formatted wi" +
        "th the word Agenda_\r\nfollowed by the name you choose.");
            this.textBox1_Text_EnterCSVAgendaFileName.KeyDown += new System.Windows.Forms.KeyEventHandler(this.KeyDown_textBox1_Text_EnterCSVAgendaFileName);
            // 
            // label1_Text_EnterMenuCSVFileName
            // 
            this.label1_Text_EnterMenuCSVFileName.AutoSize = true;
            this.label1_Text_EnterMenuCSVFileName.Location = new System.Drawing.Point(24, 40);
            this.label1_Text_EnterMenuCSVFileName.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label1_Text_EnterMenuCSVFileName.Name = "label1_Text_EnterMenuCSVFileName";
            this.label1_Text_EnterMenuCSVFileName.Size = new System.Drawing.Size(131, 20);
            this.label1_Text_EnterMenuCSVFileName.TabIndex = 10;
            this.label1_Text_EnterMenuCSVFileName.Text = "Enter File Name: ";
            // 
            // button1_EnterMenuCSVAgendaFileName_OK
            // 
            this.button1_EnterMenuCSVAgendaFileName_OK.Location = new System.Drawing.Point(394, 163);
            this.button1_EnterMenuCSVAgendaFileName_OK.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.button1_EnterMenuCSVAgendaFileName_OK.Name = "button1_EnterMenuCSVAgendaFileName_OK";
            this.button1_EnterMenuCSVAgendaFileName_OK.Size = new System.Drawing.Size(112, 35);
            this.button1_EnterMenuCSVAgendaFileName_OK.TabIndex = 11;
            this.button1_EnterMenuCSVAgendaFileName_OK.Text = "OK";
            this.button1_EnterMenuCSVAgendaFileName_OK.UseVisualStyleBackColor = true;
            this.button1_EnterMenuCSVAgendaFileName_OK.Click += new System.EventHandler(this.Click_button1_EnterMenuCSVAgendaFileName_OK);
            // 
            // EnterCSVAgendaFileName
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 20F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(762, 212);
            this.Controls.Add(this.label_EnterMenuCSVFileName_EnterRowsColumns);
            this.Controls.Add(this.numericUpDown_MenuColumns);
            this.Controls.Add(this.numericUpDown_MenuRows);
            this.Controls.Add(this.label_MenuColums);
            this.Controls.Add(this.label_MenuRows);
            this.Controls.Add(this.button1_Text_Cancel);
            this.Controls.Add(this.textBox1_Text_EnterCSVAgendaFileName);
            this.Controls.Add(this.label1_Text_EnterMenuCSVFileName);
            this.Controls.Add(this.button1_EnterMenuCSVAgendaFileName_OK);
            this.HelpButton = true;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "EnterCSVAgendaFileName";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Enter CSV Agenda File Name";
            this.HelpButtonClicked += new System.ComponentModel.CancelEventHandler(this.HelpButtonClicked_EnterCSVAgendaFileName);
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_MenuColumns)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_MenuRows)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        public System.Windows.Forms.Label label_EnterMenuCSVFileName_EnterRowsColumns;
        public System.Windows.Forms.NumericUpDown numericUpDown_MenuColumns;
        public System.Windows.Forms.NumericUpDown numericUpDown_MenuRows;
        private System.Windows.Forms.Label label_MenuColums;
        private System.Windows.Forms.Label label_MenuRows;
        private System.Windows.Forms.Button button1_Text_Cancel;
        private System.Windows.Forms.TextBox textBox1_Text_EnterCSVAgendaFileName;
        private System.Windows.Forms.Label label1_Text_EnterMenuCSVFileName;
        private System.Windows.Forms.Button button1_EnterMenuCSVAgendaFileName_OK;
        private System.Windows.Forms.ToolTip toolTip1;
    }
}
