/*
 * A modal yes/no prompt that also offers "Yes To All" and "No To All" when more than one file is
 * involved. Each button stores a code in Result and closes: 1 Yes, 2 Yes To All, 0 No, -1 No To
 * All. Every button sets DialogResult.OK, so callers must read Result rather than the dialog
 * result.
 */
namespace JalmeMex
{
    using System;
    using System.Windows.Forms;
    using System.ComponentModel;
    using System.Drawing;

    public class Form_YesToAll : Form
    {
        private System.ComponentModel.IContainer components;
        private Label label_Form_YesToAll_Question;
        private Button button_Form_YesToAll_Yes;
        private Button button_Form_YesToAll_No;
        private Button button_Form_YesToAll_YesToAll;
        private Button button_Form_YesToAll_NoToAll;
        private Label label_Form_YesToAll_Question_Part2;

        /// <summary>
        /// Starts at 0, so closing the window without a button reads the same as No.
        /// </summary>
        public int Result { get; set; }

        public Form_YesToAll(string message, string message2, string caption, int iFileCount)
        {
            this.InitializeComponent();
            this.label_Form_YesToAll_Question.Text = message;
            this.label_Form_YesToAll_Question_Part2.Text = message2;

            // With zero or one file the "to all" choices are hidden, leaving only Yes and No.
            if (iFileCount < 2)
            {
                this.button_Form_YesToAll_YesToAll.Visible = false;
                this.button_Form_YesToAll_NoToAll.Visible = false;
            }

            this.Text = caption;
        }

        private void button_Form_YesToAll_Yes_Click(object sender, EventArgs e)
        {
            this.Result = 1;
            this.Close();
        }

        private void button_Form_YesToAll_YesToAll_Click(object sender, EventArgs e)
        {
            this.Result = 2;
            this.Close();
        }

        private void button_Form_YesToAll_No_Click(object sender, EventArgs e)
        {
            this.Result = 0;
            this.Close();
        }

        private void button_Form_YesToAll_NoToAll_Click(object sender, EventArgs e)
        {
            this.Result = -1;
            this.Close();
        }

        private void HelpButtonClicked_YesToAll(object sender, CancelEventArgs e)
        {
            Utilities.ShowHelp("YesToAll");
            e.Cancel = true;    // Required. Otherwise the Form will Close
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null)) components.Dispose();
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(Form_YesToAll));
            this.label_Form_YesToAll_Question = new Label();
            this.button_Form_YesToAll_Yes = new Button();
            this.button_Form_YesToAll_No = new Button();
            this.button_Form_YesToAll_YesToAll = new Button();
            this.button_Form_YesToAll_NoToAll = new Button();
            this.label_Form_YesToAll_Question_Part2 = new Label();
            this.SuspendLayout();
            // 
            // label_Form_YesToAll_Question
            // 
            this.label_Form_YesToAll_Question.AutoSize = true;
            this.label_Form_YesToAll_Question.Location = new Point(37, 17);
            this.label_Form_YesToAll_Question.Name = "label_Form_YesToAll_Question";
            this.label_Form_YesToAll_Question.Size = new System.Drawing.Size(35, 13);
            this.label_Form_YesToAll_Question.TabIndex = 0;
            this.label_Form_YesToAll_Question.Text = "label1";
            // 
            // button_Form_YesToAll_Yes
            // 
            this.button_Form_YesToAll_Yes.DialogResult = DialogResult.OK;
            this.button_Form_YesToAll_Yes.Location = new System.Drawing.Point(10, 73);
            this.button_Form_YesToAll_Yes.Name = "button_Form_YesToAll_Yes";
            this.button_Form_YesToAll_Yes.Size = new System.Drawing.Size(75, 23);
            this.button_Form_YesToAll_Yes.TabIndex = 1;
            this.button_Form_YesToAll_Yes.Text = "Yes";
            this.button_Form_YesToAll_Yes.UseVisualStyleBackColor = true;
            this.button_Form_YesToAll_Yes.Click += new EventHandler(this.button_Form_YesToAll_Yes_Click);
            // 
            // button_Form_YesToAll_No
            // 
            this.button_Form_YesToAll_No.DialogResult = DialogResult.OK;
            this.button_Form_YesToAll_No.Location = new Point(275, 73);
            this.button_Form_YesToAll_No.Name = "button_Form_YesToAll_No";
            this.button_Form_YesToAll_No.Size = new System.Drawing.Size(75, 23);
            this.button_Form_YesToAll_No.TabIndex = 2;
            this.button_Form_YesToAll_No.Text = "No";
            this.button_Form_YesToAll_No.UseVisualStyleBackColor = true;
            this.button_Form_YesToAll_No.Click += new EventHandler(this.button_Form_YesToAll_No_Click);
            // 
            // button_Form_YesToAll_YesToAll
            // 
            this.button_Form_YesToAll_YesToAll.DialogResult = DialogResult.OK;
            this.button_Form_YesToAll_YesToAll.Location = new System.Drawing.Point(114, 73);
            this.button_Form_YesToAll_YesToAll.Name = "button_Form_YesToAll_YesToAll";
            this.button_Form_YesToAll_YesToAll.Size = new System.Drawing.Size(75, 23);
            this.button_Form_YesToAll_YesToAll.TabIndex = 3;
            this.button_Form_YesToAll_YesToAll.Text = "Yes To All";
            this.button_Form_YesToAll_YesToAll.UseVisualStyleBackColor = true;
            this.button_Form_YesToAll_YesToAll.Click += new EventHandler(this.button_Form_YesToAll_YesToAll_Click);
            // 
            // button_Form_YesToAll_NoToAll
            // 
            this.button_Form_YesToAll_NoToAll.DialogResult = DialogResult.OK;
            this.button_Form_YesToAll_NoToAll.Location = new System.Drawing.Point(384, 73);
            this.button_Form_YesToAll_NoToAll.Name = "button_Form_YesToAll_NoToAll";
            this.button_Form_YesToAll_NoToAll.Size = new System.Drawing.Size(75, 23);
            this.button_Form_YesToAll_NoToAll.TabIndex = 4;
            this.button_Form_YesToAll_NoToAll.Text = "No To All";
            this.button_Form_YesToAll_NoToAll.UseVisualStyleBackColor = true;
            this.button_Form_YesToAll_NoToAll.Click += new EventHandler(this.button_Form_YesToAll_NoToAll_Click);
            // 
            // label_Form_YesToAll_Question_Part2
            // 
            this.label_Form_YesToAll_Question_Part2.AutoSize = true;
            this.label_Form_YesToAll_Question_Part2.Location = new Point(37, 40);
            this.label_Form_YesToAll_Question_Part2.Name = "label_Form_YesToAll_Question_Part2";
            this.label_Form_YesToAll_Question_Part2.Size = new System.Drawing.Size(35, 13);
            this.label_Form_YesToAll_Question_Part2.TabIndex = 5;
            this.label_Form_YesToAll_Question_Part2.Text = "label1";
            // 
            // Form_YesToAll
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(473, 104);
            this.Controls.Add(this.label_Form_YesToAll_Question_Part2);
            this.Controls.Add(this.button_Form_YesToAll_NoToAll);
            this.Controls.Add(this.button_Form_YesToAll_YesToAll);
            this.Controls.Add(this.button_Form_YesToAll_No);
            this.Controls.Add(this.button_Form_YesToAll_Yes);
            this.Controls.Add(this.label_Form_YesToAll_Question);
            this.HelpButton = true;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Form_YesToAll";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Form_YesToAll";
            this.HelpButtonClicked += new CancelEventHandler(this.HelpButtonClicked_YesToAll);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
