/*
 * Edits a serial command string kept in two forms: the text box holds the body without the
 * "<RS232>" prefix, and label_RS232_Command holds the prefixed string, rebuilt on every text
 * change. The constructor splits an incoming string into that pair, the insert buttons splice
 * tokens in at the caret, and OK copies the label into RS232Command while Cancel empties it. Both
 * buttons also close the dialog through their DialogResult.
 */
namespace JalmeMex
{
	using System;
	using System.Drawing;
	using System.ComponentModel;
	using System.Windows.Forms;

	/// <summary>
	/// Summary description for Form_RS232.
	/// </summary>
	public class FormRS232 : System.Windows.Forms.Form
	{
		#region(Declarations)
		/// <summary>
		/// Result the caller reads after ShowDialog; stays empty until OK copies the label into it.
		/// </summary>
		private string m_sRS232Command = "";
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.Label lblCommandString;
		private System.Windows.Forms.Button btnCarriageReturn;
		private System.Windows.Forms.TextBox txtCommand;
		private System.Windows.Forms.Button btnNumber;
		private System.Windows.Forms.Button button_OK;
		private System.Windows.Forms.Button button_Cancel;
		private System.Windows.Forms.Label label_RS232_Command;
		#endregion(Declarations)

		#region(Methods)
		public string RS232Command
		{
			get {return m_sRS232Command;}
			set {m_sRS232Command = value;}
		}

		/// <summary>
		/// Substring(7) drops the seven-character prefix, so "&lt;RS232&gt;AB[h0d]" puts "AB[h0d]"
		/// in the box. Setting the box raises TextChanged_txtCommand, which puts the prefix back in
		/// the label. sRS232Text must not be null.
		/// </summary>
		public FormRS232(string sRS232Text)
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
			label_RS232_Command.Text = sRS232Text;
			if (sRS232Text.StartsWith("<RS232>"))
			{
				txtCommand.Text = sRS232Text.Substring(7);
			}
			else
			{
				txtCommand.Text = sRS232Text;
			} 
		}

		private void btnNumber_Click(object sender, System.EventArgs e) 
		{
			try 
			{
				// The caret is read before the modal dialog opens, so the number lands where the
				// user left it; for example, text "AB" with the caret at 1 and number "X" gives
				// "AXB".
				int intCursorLocation = txtCommand.SelectionStart;
				FormEnterBinaryNumber frmBinaryNum1 = new FormEnterBinaryNumber();
				DialogResult res1 = frmBinaryNum1.ShowDialog();
				if (res1 == System.Windows.Forms.DialogResult.OK)
				{
					if (intCursorLocation >= 0)
					{
						txtCommand.Text = txtCommand.Text.Insert(intCursorLocation, frmBinaryNum1.sNumber);
					} 
					else
					{
						txtCommand.Text = txtCommand.Text + frmBinaryNum1.sNumber;
					}
				}
			} 
			catch (Exception ex) 
			{
				Utilities.CaptureException(ex, "FormRS232::btnNumber_Click()");
				MessageBox.Show(ex.Message);
			}	
		}

		private void button_OK_Click(object sender, System.EventArgs e)
		{
			// The label is the source, so the result carries the prefix that
			// TextChanged_txtCommand adds.
			RS232Command = label_RS232_Command.Text;
		}

		private void button_Cancel_Click(object sender, System.EventArgs e) 
		{
			RS232Command = "";
		}

		private void TextChanged_txtCommand(object sender, System.EventArgs e)
		{
			label_RS232_Command.Text = "<RS232>" + txtCommand.Text;
		}

		private void btnCarriageReturn_Click(object sender, System.EventArgs e) 
		{
			int intCursorLocation = txtCommand.SelectionStart;
			if (intCursorLocation >= 0)
			{
				// "[h0d]" is inserted as literal text at the caret; "AB" with the caret at the end
				// becomes "AB[h0d]".
				txtCommand.Text = txtCommand.Text.Insert(intCursorLocation, "[h0d]");
			} 
			else
			{
				txtCommand.Text = txtCommand.Text + "[h0d]";
			}
		}

		private void HelpButtonClicked_FormRS232(object sender, System.ComponentModel.CancelEventArgs e)
		{
			Utilities.ShowHelp("RS232");
			// Cancelling the event keeps the form out of the context-help pointer mode once the
			// topic opens.
			e.Cancel = true;
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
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
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormRS232));
			this.lblCommandString = new System.Windows.Forms.Label();
			this.btnCarriageReturn = new System.Windows.Forms.Button();
			this.txtCommand = new System.Windows.Forms.TextBox();
			this.btnNumber = new System.Windows.Forms.Button();
			this.button_OK = new System.Windows.Forms.Button();
			this.button_Cancel = new System.Windows.Forms.Button();
			this.label_RS232_Command = new System.Windows.Forms.Label();
			this.SuspendLayout();
			// 
			// lblCommandString
			// 
			this.lblCommandString.AutoSize = true;
			this.lblCommandString.Location = new System.Drawing.Point(9, 10);
			this.lblCommandString.Name = "lblCommandString";
			this.lblCommandString.Padding = new System.Windows.Forms.Padding(0, 0, 0, 2);
			this.lblCommandString.Size = new System.Drawing.Size(87, 15);
			this.lblCommandString.TabIndex = 46;
			this.lblCommandString.Text = "Command String:";
			this.lblCommandString.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// btnCarriageReturn
			// 
			this.btnCarriageReturn.Location = new System.Drawing.Point(417, 31);
			this.btnCarriageReturn.Name = "btnCarriageReturn";
			this.btnCarriageReturn.Size = new System.Drawing.Size(127, 23);
			this.btnCarriageReturn.TabIndex = 44;
			this.btnCarriageReturn.Text = "Insert Carriage Return";
			this.btnCarriageReturn.UseVisualStyleBackColor = true;
			this.btnCarriageReturn.Click += new System.EventHandler(this.btnCarriageReturn_Click);
			// 
			// txtCommand
			// 
			this.txtCommand.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.txtCommand.Location = new System.Drawing.Point(12, 31);
			this.txtCommand.Multiline = true;
			this.txtCommand.Name = "txtCommand";
			this.txtCommand.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			this.txtCommand.Size = new System.Drawing.Size(371, 52);
			this.txtCommand.TabIndex = 43;
			this.txtCommand.TextChanged += new System.EventHandler(this.TextChanged_txtCommand);
			// 
			// btnNumber
			// 
			this.btnNumber.Location = new System.Drawing.Point(417, 60);
			this.btnNumber.Name = "btnNumber";
			this.btnNumber.Size = new System.Drawing.Size(127, 23);
			this.btnNumber.TabIndex = 45;
			this.btnNumber.Text = "Insert Binary Number";
			this.btnNumber.UseVisualStyleBackColor = true;
			this.btnNumber.Click += new System.EventHandler(this.btnNumber_Click);
			// 
			// button_OK
			// 
			this.button_OK.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.button_OK.Location = new System.Drawing.Point(359, 161);
			this.button_OK.Name = "button_OK";
			this.button_OK.Size = new System.Drawing.Size(75, 23);
			this.button_OK.TabIndex = 47;
			this.button_OK.Text = "OK";
			this.button_OK.UseVisualStyleBackColor = true;
			this.button_OK.Click += new System.EventHandler(this.button_OK_Click);
			// 
			// button_Cancel
			// 
			this.button_Cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.button_Cancel.Location = new System.Drawing.Point(450, 161);
			this.button_Cancel.Name = "button_Cancel";
			this.button_Cancel.Size = new System.Drawing.Size(75, 23);
			this.button_Cancel.TabIndex = 48;
			this.button_Cancel.Text = "Cancel";
			this.button_Cancel.UseVisualStyleBackColor = true;
			this.button_Cancel.Click += new System.EventHandler(this.button_Cancel_Click);
			// 
			// label_RS232_Command
			// 
			this.label_RS232_Command.AutoSize = true;
			this.label_RS232_Command.Location = new System.Drawing.Point(24, 130);
			this.label_RS232_Command.Name = "label_RS232_Command";
			this.label_RS232_Command.Size = new System.Drawing.Size(52, 13);
			this.label_RS232_Command.TabIndex = 49;
			this.label_RS232_Command.Text = "<RS232>";
			// 
			// FormRS232
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(553, 196);
			this.Controls.Add(this.label_RS232_Command);
			this.Controls.Add(this.button_Cancel);
			this.Controls.Add(this.button_OK);
			this.Controls.Add(this.lblCommandString);
			this.Controls.Add(this.btnCarriageReturn);
			this.Controls.Add(this.txtCommand);
			this.Controls.Add(this.btnNumber);
			this.HelpButton = true;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "FormRS232";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Enter RS232 String";
			this.HelpButtonClicked += new System.ComponentModel.CancelEventHandler(this.HelpButtonClicked_FormRS232);
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion
		#endregion
	}
}
