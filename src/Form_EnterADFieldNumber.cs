using System;
using System.Linq;
using System.Windows.Forms;
using System.Drawing;

namespace JalmeMex
{
    /// <summary>
    /// Modal dialog. After OK, callers read ADFieldNumber (1–10000) and HeaderText. After Cancel,
    /// ADFieldNumber is 0.
    /// </summary>
    public class Form_EnterADFieldNumber : Form
    {
        private System.ComponentModel.IContainer components;

        private System.Windows.Forms.Label label1;
        private TextBox textBox_ADFieldNumber;
        private Button button_Cancel;
        private Button button_OK;
        private Label label2;
        private Label label_ColumnADFieldInfoTag;
        private TextBox textBox_ColumnHeader;
        private Label label_ADFieldInfo;
        private ToolTip toolTip1;

        //This is the Active Data Field Number
        public int m_ADField;

        //This is the Active Data Field Number
        public int ADFieldNumber { get; private set; }

        //This return the Header Test for this Column
        public String HeaderText { get; private set; }

        //This return the AD Tag component used by ChyTV for this Column
        public String TagText { get; private set; }

        /// <summary>
        /// Pre-fills the number from the tag text, using the digits between the first "(" and the
        /// first ")". For example, "Score(42)" shows 42. Nothing is shown if "(" is the first
        /// character, if ")" comes before it, or if the two are adjacent.
        /// </summary>
        public Form_EnterADFieldNumber(String sTagText, String sHeaderText)
        {
            //Instantiate Form
            InitializeComponent();

            //Save these two parameters
            TagText = sTagText;
            HeaderText = sHeaderText;

            //Display information
            label_ColumnADFieldInfoTag.Text = HeaderText;
            // Pre-filled so that OK keeps the incoming header when it is not edited.
            textBox_ColumnHeader.Text = HeaderText;

            //Display the data
            label_ColumnADFieldInfoTag.Text = TagText;

            //if we have a value for the AD Field number, then display it
            if(label_ColumnADFieldInfoTag.Text.Contains("("))
            {
                //Find the opening parenthesis
                int i = label_ColumnADFieldInfoTag.Text.IndexOf("(");

                //Set
                if(i > 0)
                {
                    //Find the closing parenthesis
                    int j = label_ColumnADFieldInfoTag.Text.IndexOf(")");

                    //Convert to an integer
                    if(j > i+1)
                    {
                        // For "Score(42)": i=5, j=8, so Substring(6, 2) gives "42". On failure
                        // TryParse leaves m_ADField at 0. The value is not range-checked here;
                        // setting the box fires TextChanged, which enables OK only for 1–10000.
                        if(int.TryParse(label_ColumnADFieldInfoTag.Text.Substring(i+1, j-i-1), out m_ADField))
                        {
                            //Display the number
                            textBox_ADFieldNumber.Text = String.Format("{0}", m_ADField);
                        }
                    }
                }
            }
        }

        private void Click_button_OK(object sender, EventArgs e)
        {
            //Try to convert the current TextBox to an Integer, and make sure it is in the correct range
            int iTempValue = 0;
            // TryParse returns false instead of throwing on overflow, so entries beyond the int
            // range get the same message.
            if(int.TryParse(textBox_ADFieldNumber.Text, out iTempValue))
            {
                //Make sure its in the correct range
                if(iTempValue >=1 && iTempValue<=10000)
                {
                    //Save the Active Data Field Desired
                    ADFieldNumber = iTempValue;

                    //Save Column Header
                    HeaderText = textBox_ColumnHeader.Text;

                    //a fine entry
                    Close();
                    // Setting DialogResult on a modal form closes it, and this value is what
                    // ShowDialog returns.
                    DialogResult = DialogResult.OK;
                }
                else
                {
                    //Out of range
                    MessageBox.Show("Error - AD Field Number must be between 1 and 10000!", 
                        "Invalid AD Number");
                }
            }
            else
            {
                //Unable to convert the current entry to an integer.
                //Outject error message and try again until their input is valid or we are canceled
                MessageBox.Show("Error - AD Field Number must be between 1 and 10000!", 
                    "Invalid AD Number");
            }
        }

        /// <summary>
        /// 0 lies outside the valid 1–10000 range and marks that no number was chosen. HeaderText
        /// keeps its incoming value.
        /// </summary>
        private void Click_button_Cancel(object sender, EventArgs e)
        {
            //Invalidate
            ADFieldNumber = 0;

            Close();
            DialogResult = DialogResult.Cancel;
        }

        /// <summary>
        /// Enter commits the number but, unlike OK, does not copy the header box into HeaderText.
        /// Non-numeric text on Enter shows no message.
        /// </summary>
        private void KeyPress_textBox_ADFieldNumber(object sender, KeyPressEventArgs e)
        {
            try
            {
                //Check for ENTER
                if (e.KeyChar == (char)13)
                {
                        //Try to convert the current TextBox to an Integer, and make sure it is in the correct range
                        int iTempValue = 0;
                        if (int.TryParse(textBox_ADFieldNumber.Text, out iTempValue))
                        {
                            //Make sure its in the correct range
                            if (iTempValue >= 1 && iTempValue <= 10000)
                            {
                                //Save the Active Data Field Desired
                                ADFieldNumber = iTempValue;

                                //a fine entry
                                Close();
                                DialogResult = DialogResult.OK;
                            }
                            else
                            {
                                //Out of range
                                MessageBox.Show("Error - AD Field Number must be between 1 and 10000!",
                                    "Invalid AD Number");
                            }
                        }
                }
            }
            catch (Exception ex)
            {
                Utilities.CaptureException(ex, "Form_EnterADFieldNumber::KeyPress_textBox_ADFieldNumber()");
            }
        }

        /// <summary>
        /// Cancelling keeps the form from entering its question-mark help cursor mode.
        /// </summary>
        private void HelpButtonClicked_Form_EnterADFieldNumber(object sender, System.ComponentModel.CancelEventArgs e)
        {
            //Help
            Utilities.ShowHelp("Form_EnterADFieldNumber");

            //Override Dialog Oppening
            e.Cancel = true;
        }

        /// <summary>
        /// OK stays disabled unless the trimmed text parses to 1–10000, so "", "0" and "abc" all
        /// disable it. OK also starts disabled from the designer.
        /// </summary>
        private void TextChanged_textBox_ADFieldNumber(object sender, EventArgs e)
        {
            try
            {
                //Start by disabling the OK Button
                button_OK.Enabled = false;

                //gat the text
                String sText = textBox_ADFieldNumber.Text.Trim();

                //Only if there is text to convert
                if (sText.Length > 0)
                {
                    //Convert to an integer
                    int iTemp = 0;
                    if(int.TryParse(sText, out iTemp))
                    {
                        //Make sure the number is between 1 and 10,000
                        if(iTemp >= 1 && iTemp <= 10000)
                        {
                            //Enable the OK Button
                            button_OK.Enabled = true;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                Utilities.CaptureException(ex, "Form_EnterADFieldNumber::TextChanged_textBox_ADFieldNumber()");
            }
        }

        #region Windows Form Designer generated code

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

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form_EnterADFieldNumber));
            this.label1 = new System.Windows.Forms.Label();
            this.textBox_ADFieldNumber = new System.Windows.Forms.TextBox();
            this.button_Cancel = new System.Windows.Forms.Button();
            this.button_OK = new System.Windows.Forms.Button();
            this.label2 = new System.Windows.Forms.Label();
            this.label_ColumnADFieldInfoTag = new System.Windows.Forms.Label();
            this.textBox_ColumnHeader = new System.Windows.Forms.TextBox();
            this.label_ADFieldInfo = new System.Windows.Forms.Label();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(37, 74);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(210, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Enter Active Data Field Number (1-10000): ";
            // 
            // textBox_ADFieldNumber
            // 
            this.textBox_ADFieldNumber.Location = new System.Drawing.Point(253, 71);
            this.textBox_ADFieldNumber.Name = "textBox_ADFieldNumber";
            this.textBox_ADFieldNumber.Size = new System.Drawing.Size(100, 20);
            this.textBox_ADFieldNumber.TabIndex = 1;
            this.toolTip1.SetToolTip(this.textBox_ADFieldNumber, "Active Data Field Assigned for this Column.");
            this.textBox_ADFieldNumber.TextChanged += new System.EventHandler(this.TextChanged_textBox_ADFieldNumber);
            this.textBox_ADFieldNumber.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.KeyPress_textBox_ADFieldNumber);
            // 
            // button_Cancel
            // 
            this.button_Cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.button_Cancel.Location = new System.Drawing.Point(218, 113);
            this.button_Cancel.Name = "button_Cancel";
            this.button_Cancel.Size = new System.Drawing.Size(75, 23);
            this.button_Cancel.TabIndex = 2;
            this.button_Cancel.Text = "Cancel";
            this.button_Cancel.UseVisualStyleBackColor = true;
            this.button_Cancel.Click += new System.EventHandler(this.Click_button_Cancel);
            // 
            // button_OK
            // 
            this.button_OK.Enabled = false;
            this.button_OK.Location = new System.Drawing.Point(299, 113);
            this.button_OK.Name = "button_OK";
            this.button_OK.Size = new System.Drawing.Size(75, 23);
            this.button_OK.TabIndex = 3;
            this.button_OK.Text = "OK";
            this.button_OK.UseVisualStyleBackColor = true;
            this.button_OK.Click += new System.EventHandler(this.Click_button_OK);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(39, 41);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(86, 13);
            this.label2.TabIndex = 4;
            this.label2.Text = "Column Header: ";
            // 
            // label_ColumnADFieldInfoTag
            // 
            this.label_ColumnADFieldInfoTag.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label_ColumnADFieldInfoTag.Location = new System.Drawing.Point(131, 9);
            this.label_ColumnADFieldInfoTag.Name = "label_ColumnADFieldInfoTag";
            this.label_ColumnADFieldInfoTag.Size = new System.Drawing.Size(222, 22);
            this.label_ColumnADFieldInfoTag.TabIndex = 5;
            this.toolTip1.SetToolTip(this.label_ColumnADFieldInfoTag, "AD Control Information Sent to ChyTV");
            // 
            // textBox_ColumnHeader
            // 
            this.textBox_ColumnHeader.Location = new System.Drawing.Point(131, 38);
            this.textBox_ColumnHeader.Name = "textBox_ColumnHeader";
            this.textBox_ColumnHeader.Size = new System.Drawing.Size(222, 20);
            this.textBox_ColumnHeader.TabIndex = 6;
            this.toolTip1.SetToolTip(this.textBox_ColumnHeader, "Enter Column Header for Display on Columns.");
            // 
            // label_ADFieldInfo
            // 
            this.label_ADFieldInfo.AutoSize = true;
            this.label_ADFieldInfo.Location = new System.Drawing.Point(47, 15);
            this.label_ADFieldInfo.Name = "label_ADFieldInfo";
            this.label_ADFieldInfo.Size = new System.Drawing.Size(71, 13);
            this.label_ADFieldInfo.TabIndex = 7;
            this.label_ADFieldInfo.Text = "AD Field Info:";
            // 
            // toolTip1
            // 
            this.toolTip1.AutoPopDelay = 10000;
            this.toolTip1.InitialDelay = 500;
            this.toolTip1.ReshowDelay = 100;
            // 
            // Form_EnterADFieldNumber
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(405, 154);
            this.Controls.Add(this.label_ADFieldInfo);
            this.Controls.Add(this.textBox_ColumnHeader);
            this.Controls.Add(this.label_ColumnADFieldInfoTag);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.button_OK);
            this.Controls.Add(this.button_Cancel);
            this.Controls.Add(this.textBox_ADFieldNumber);
            this.Controls.Add(this.label1);
            this.HelpButton = true;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Form_EnterADFieldNumber";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Enter AD Field Number";
            this.toolTip1.SetToolTip(this, "This Dialog allow the Names on the Agenda\r\nColumns to be Changed and the Active " +
                    "Data Field\r\nSlot Numbers to be Assigned to the Column.");
            this.HelpButtonClicked += new System.ComponentModel.CancelEventHandler(this.HelpButtonClicked_Form_EnterADFieldNumber);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
