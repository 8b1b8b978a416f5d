/*
 * Asks a yes-or-no question: the constructor puts the caller's text in the label. The two buttons
 * carry DialogResult.Yes and DialogResult.No, so clicking either closes the form and becomes the
 * value ShowDialog returns, with no click handlers. The help button opens the "YesToAll" topic and
 * cancels the default help mode.
 */
namespace JalmeMex
{
	using System.ComponentModel;
	using System.Drawing;
	using System.Windows.Forms;

	/// <summary>
	/// Summary description for Form_ReplaceText.
	/// </summary>
	public class FormReplaceText : System.Windows.Forms.Form
	{
		private System.Windows.Forms.Label label_ReplaceText;
		private System.Windows.Forms.Button button_Form_YesToAll_No;
		private System.Windows.Forms.Button button_Form_YesToAll_Yes;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components;

		public FormReplaceText(string sText)
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
			// The label is AutoSize, so long text widens the label while the form keeps its fixed
			// size.
			label_ReplaceText.Text = sText;
		}

		private void HelpButtonClicked_FormReplaceText(object sender, System.ComponentModel.CancelEventArgs e)
		{
			Utilities.ShowHelp("YesToAll");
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
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormReplaceText));
			this.label_ReplaceText = new System.Windows.Forms.Label();
			this.button_Form_YesToAll_No = new System.Windows.Forms.Button();
			this.button_Form_YesToAll_Yes = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// button_Form_YesToAll_No
			// 
			this.button_Form_YesToAll_No.DialogResult = System.Windows.Forms.DialogResult.No;
			this.button_Form_YesToAll_No.Location = new System.Drawing.Point(108, 51);
			this.button_Form_YesToAll_No.Name = "button_Form_YesToAll_No";
			this.button_Form_YesToAll_No.Size = new System.Drawing.Size(75, 23);
			this.button_Form_YesToAll_No.TabIndex = 6;
			this.button_Form_YesToAll_No.Text = "No";
			this.button_Form_YesToAll_No.UseVisualStyleBackColor = true;
			// 
			// button_Form_YesToAll_Yes
			// 
			this.button_Form_YesToAll_Yes.DialogResult = System.Windows.Forms.DialogResult.Yes;
			this.button_Form_YesToAll_Yes.Location = new System.Drawing.Point(12, 51);
			this.button_Form_YesToAll_Yes.Name = "button_Form_YesToAll_Yes";
			this.button_Form_YesToAll_Yes.Size = new System.Drawing.Size(75, 23);
			this.button_Form_YesToAll_Yes.TabIndex = 5;
			this.button_Form_YesToAll_Yes.Text = "Yes";
			this.button_Form_YesToAll_Yes.UseVisualStyleBackColor = true;
			// 
			// label_ReplaceText
			// 
			this.label_ReplaceText.AutoSize = true;
			this.label_ReplaceText.Location = new System.Drawing.Point(22, 17);
			this.label_ReplaceText.Name = "label_ReplaceText";
			this.label_ReplaceText.Size = new System.Drawing.Size(35, 13);
			this.label_ReplaceText.TabIndex = 4;
			this.label_ReplaceText.Text = "label1";
			// 
			// FormReplaceText
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(354, 85);
			this.Controls.Add(this.button_Form_YesToAll_No);
			this.Controls.Add(this.button_Form_YesToAll_Yes);
			this.Controls.Add(this.label_ReplaceText);
			this.HelpButton = true;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "FormReplaceText";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "FormReplaceText";
			this.HelpButtonClicked += new System.ComponentModel.CancelEventHandler(this.HelpButtonClicked_FormReplaceText);
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion
	}
}
