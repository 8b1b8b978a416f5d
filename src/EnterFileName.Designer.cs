using System;
using System.Windows.Forms;

namespace JalmeMex
{
    partial class EnterFileName
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Button button1_EnterFileName_OK;
        private System.Windows.Forms.Label label1_Text_EnterFileName;
        private System.Windows.Forms.TextBox textBox1_Text_EnterFileName;
        private System.Windows.Forms.Button button1_Text_Cancel;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose( bool disposing )
        {
            if ( disposing && ( components != null ) )
            {
                components.Dispose();
            }
            base.Dispose( disposing );
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(EnterFileName));
            this.button1_EnterFileName_OK = new Button();
            this.label1_Text_EnterFileName = new Label();
            this.textBox1_Text_EnterFileName = new TextBox();
            this.button1_Text_Cancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // button1_EnterFileName_OK
            // 
            this.button1_EnterFileName_OK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.button1_EnterFileName_OK.Location = new System.Drawing.Point(16, 102);
            this.button1_EnterFileName_OK.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.button1_EnterFileName_OK.Name = "button1_EnterFileName_OK";
            this.button1_EnterFileName_OK.Size = new System.Drawing.Size(399, 35);
            this.button1_EnterFileName_OK.TabIndex = 1;
            this.button1_EnterFileName_OK.Text = "OK";
            this.button1_EnterFileName_OK.UseVisualStyleBackColor = true;
            this.button1_EnterFileName_OK.Click += new System.EventHandler(this.button1_EnterFileName_OK_Click);
            // 
            // label1_Text_EnterFileName
            // 
            this.label1_Text_EnterFileName.Location = new System.Drawing.Point(20, 40);
            this.label1_Text_EnterFileName.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label1_Text_EnterFileName.Name = "label1_Text_EnterFileName";
            this.label1_Text_EnterFileName.Size = new System.Drawing.Size(348, 31);
            this.label1_Text_EnterFileName.TabIndex = 1;
            this.label1_Text_EnterFileName.Text = "Enter File Name: ";
            this.label1_Text_EnterFileName.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textBox1_Text_EnterFileName
            // 
            this.textBox1_Text_EnterFileName.AcceptsReturn = true;
            this.textBox1_Text_EnterFileName.Location = new System.Drawing.Point(376, 40);
            this.textBox1_Text_EnterFileName.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.textBox1_Text_EnterFileName.Name = "textBox1_Text_EnterFileName";
            this.textBox1_Text_EnterFileName.Size = new System.Drawing.Size(433, 26);
            this.textBox1_Text_EnterFileName.TabIndex = 0;
            this.textBox1_Text_EnterFileName.KeyUp +=
                    new System.Windows.Forms.KeyEventHandler(this.KeyUp_textBox1_Text_EnterFileName);
            // 
            // button1_Text_Cancel
            // 
            this.button1_Text_Cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.button1_Text_Cancel.Location = new System.Drawing.Point(472, 103);
            this.button1_Text_Cancel.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.button1_Text_Cancel.Name = "button1_Text_Cancel";
            this.button1_Text_Cancel.Size = new System.Drawing.Size(399, 35);
            this.button1_Text_Cancel.TabIndex = 2;
            this.button1_Text_Cancel.Text = "Cancel";
            this.button1_Text_Cancel.UseVisualStyleBackColor = true;
            // 
            // EnterFileName
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 20F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(910, 157);
            this.Controls.Add(this.button1_Text_Cancel);
            this.Controls.Add(this.textBox1_Text_EnterFileName);
            this.Controls.Add(this.label1_Text_EnterFileName);
            this.Controls.Add(this.button1_EnterFileName_OK);
            this.Icon = ( ( System.Drawing.Icon ) ( resources.GetObject("$this.Icon") ) );
            this.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.Name = "EnterFileName";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "EnterFileName";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
