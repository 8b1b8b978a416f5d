/*
 * A modal dialog that lets the user pick an 8-bit value in a spinner and turns it into a bracketed
 * token for a command string. The radio buttons only switch the spinner's display base between
 * decimal and hex, so the stored value stays the same. Clicking OK formats the token into
 * strNumber before the dialog closes with DialogResult.OK, and Cancel empties it. The caller reads
 * sNumber, or Number and the base flags, after the dialog returns.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace JalmeMex
{
    //
    //  Enter 8-bit Binary Number:
    //
    //    Uses NumericUpDown so we get free data validation:
    //
    //    Decimal:
    //      Status
    //        0-255
    //      Command
    //        [128]
    //    Hexadecimal:
    //      Status
    //        FF
    //      Command
    //        [hFF]
    //
    public class FormEnterBinaryNumber : Form
    {
        /// <summary>
        /// Starts empty and is set only by the OK and Cancel handlers, so closing from the title
        /// bar leaves whatever it last held.
        /// </summary>
        private string strNumber = "";
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.RadioButton optHexadecimal;
        private System.Windows.Forms.Panel pnlBody;
        private System.Windows.Forms.RadioButton optDecimal;
        private System.Windows.Forms.Label lblNumber;
        private System.Windows.Forms.NumericUpDown spnNumber;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Panel pnlActions;
        private System.Windows.Forms.Label lblInstr;
        //
        //  These properties get called at the end of the button OK event handler,
        //  which is raised before the "DialogResult" is returned to Tag Editor:
        //
        internal bool Decimal { get { return optDecimal.Checked; } }
        internal bool Hexadecimal { get { return optHexadecimal.Checked; } }
        /// <summary>
        /// The spinner's Maximum of 255 and default Minimum of 0 keep this cast within byte range.
        /// </summary>
        internal byte Number { get { return (byte)spnNumber.Value; } }

        public string sNumber
        {
            get
            {
                return strNumber;
            }
            set
            {
                strNumber = value;
            }
        }

        //
        //  Constructor
        //
        public FormEnterBinaryNumber()
        {
            InitializeComponent();
        }


        //
        //  Event Handlers:
        //
        private void optDecimal_CheckedChanged(object sender, EventArgs e)
        {
            spnNumber.Hexadecimal = false;
        }

        private void optHexadecimal_CheckedChanged(object sender, EventArgs e)
        {
            spnNumber.Hexadecimal = true;
        }


        private void btnOK_Click(object sender, EventArgs e)
        {
            // With a value of 200, decimal gives "[200]" and hex gives "[hC8]"; X2 pads small
            // values, so 10 becomes "[h0A]".
            if (Decimal)
                strNumber = String.Format("[{0}]", Number);
            else
                strNumber = String.Format("[h{0:X2}]", Number);
        }


        private void btnCancel_Click(object sender, EventArgs e)
        {
            strNumber = "";
        }

        private void HelpButtonClicked_FormEnterBinaryNumber(object sender, System.ComponentModel.CancelEventArgs e)
        {
            Utilities.ShowHelp("EnterBinaryNumber");
            // Cancelling the event stops the form from entering its own context-help mode after
            // the help topic opens.
            e.Cancel = true;
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        #region Form Designer Generated Code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(JalmeMex.FormEnterBinaryNumber));
            this.optHexadecimal = new System.Windows.Forms.RadioButton();
            this.pnlBody = new System.Windows.Forms.Panel();
            this.optDecimal = new System.Windows.Forms.RadioButton();
            this.lblNumber = new System.Windows.Forms.Label();
            this.spnNumber = new System.Windows.Forms.NumericUpDown();
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnOK = new System.Windows.Forms.Button();
            this.pnlActions = new System.Windows.Forms.Panel();
            this.lblInstr = new System.Windows.Forms.Label();
            this.pnlBody.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.spnNumber)).BeginInit();
            this.pnlActions.SuspendLayout();
            this.SuspendLayout();
            // 
            // optHexadecimal
            // 
            this.optHexadecimal.AutoSize = true;
            this.optHexadecimal.Location = new System.Drawing.Point(132, 33);
            this.optHexadecimal.Name = "optHexadecimal";
            this.optHexadecimal.Size = new System.Drawing.Size(86, 17);
            this.optHexadecimal.TabIndex = 3;
            this.optHexadecimal.Text = "Hexadecimal";
            this.optHexadecimal.UseVisualStyleBackColor = true;
            this.optHexadecimal.CheckedChanged += new System.EventHandler(this.optHexadecimal_CheckedChanged);
            // 
            // pnlBody
            // 
            this.pnlBody.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.pnlBody.Controls.Add(this.optHexadecimal);
            this.pnlBody.Controls.Add(this.optDecimal);
            this.pnlBody.Controls.Add(this.lblNumber);
            this.pnlBody.Controls.Add(this.spnNumber);
            this.pnlBody.Location = new System.Drawing.Point(0, 34);
            this.pnlBody.Name = "pnlBody";
            this.pnlBody.Padding = new System.Windows.Forms.Padding(8, 9, 8, 9);
            this.pnlBody.Size = new System.Drawing.Size(284, 63);
            this.pnlBody.TabIndex = 12;
            // 
            // optDecimal
            // 
            this.optDecimal.AutoSize = true;
            this.optDecimal.Checked = true;
            this.optDecimal.Location = new System.Drawing.Point(132, 10);
            this.optDecimal.Name = "optDecimal";
            this.optDecimal.Size = new System.Drawing.Size(63, 17);
            this.optDecimal.TabIndex = 2;
            this.optDecimal.TabStop = true;
            this.optDecimal.Text = "Decimal";
            this.optDecimal.UseVisualStyleBackColor = true;
            this.optDecimal.CheckedChanged += new System.EventHandler(this.optDecimal_CheckedChanged);
            // 
            // lblNumber
            // 
            this.lblNumber.AutoSize = true;
            this.lblNumber.Location = new System.Drawing.Point(10, 12);
            this.lblNumber.Name = "lblNumber";
            this.lblNumber.Size = new System.Drawing.Size(47, 13);
            this.lblNumber.TabIndex = 1;
            this.lblNumber.Text = "Number:";
            // 
            // spnNumber
            // 
            this.spnNumber.Location = new System.Drawing.Point(62, 10);
            this.spnNumber.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.spnNumber.Name = "spnNumber";
            this.spnNumber.Size = new System.Drawing.Size(54, 20);
            this.spnNumber.TabIndex = 0;
            this.spnNumber.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(185, 3);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(70, 24);
            this.btnCancel.TabIndex = 2;
            this.btnCancel.Text = "C&ancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnOK
            // 
            this.btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnOK.Location = new System.Drawing.Point(89, 3);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(70, 24);
            this.btnOK.TabIndex = 3;
            this.btnOK.Text = "&OK";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // pnlActions
            // 
            this.pnlActions.Controls.Add(this.btnCancel);
            this.pnlActions.Controls.Add(this.btnOK);
            this.pnlActions.Location = new System.Drawing.Point(0, 103);
            this.pnlActions.Name = "pnlActions";
            this.pnlActions.Size = new System.Drawing.Size(284, 36);
            this.pnlActions.TabIndex = 11;
            // 
            // lblInstr
            // 
            this.lblInstr.BackColor = System.Drawing.Color.White;
            this.lblInstr.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblInstr.Location = new System.Drawing.Point(0, 0);
            this.lblInstr.Name = "lblInstr";
            this.lblInstr.Padding = new System.Windows.Forms.Padding(4);
            this.lblInstr.Size = new System.Drawing.Size(284, 34);
            this.lblInstr.TabIndex = 10;
            this.lblInstr.Text = "Select the 8-bit number that you want to place into the current RS232 tag's command string.";
            // 
            // FormEnterBinaryNumber
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(284, 134);
            this.Controls.Add(this.pnlBody);
            this.Controls.Add(this.pnlActions);
            this.Controls.Add(this.lblInstr);
            this.HelpButton = true;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormEnterBinaryNumber";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Enter Binary Number";
            this.HelpButtonClicked += new System.ComponentModel.CancelEventHandler(this.HelpButtonClicked_FormEnterBinaryNumber);
            this.pnlBody.ResumeLayout(false);
            this.pnlBody.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.spnNumber)).EndInit();
            this.pnlActions.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion


    }

}
