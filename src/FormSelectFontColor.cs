/*
 * Lets the user choose a face color and an edge color, each through a ColorSelection dialog seeded
 * with the shared CustomColors array and with the color currently shown in that row's text box.
 * After each pick, the returned custom colors replace CustomColors. On OK, the row's text box is
 * painted, its label shows the color, and ColorSelected becomes true. The caller reads these
 * public controls and properties after the form closes, and CalledFrom only chooses the help
 * topic.
 */
namespace JalmeMex
{
	using System;
	using System.Drawing;
	using System.ComponentModel;
	using System.Windows.Forms;

	/// <summary>
	/// Summary description for Form_SelectFontColor.
	/// </summary>
	public class FormSelectFontColor : System.Windows.Forms.Form
	{
		/// <summary>
		/// Backing field for ColorSelected; false until either color dialog returns OK.
		/// </summary>
		private bool m_bColorSelected;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.ColorDialog colorDialog1;
		private System.Windows.Forms.Button button_FormSelectFontColor_FaceColor;
		private System.Windows.Forms.Button button_FormSelectFontColor_EdgeColor;
		private System.Windows.Forms.Button button_FormSelectFontColor_OK;
		private System.Windows.Forms.Button button_FormSelectFontColor_Cancel;
		public System.Windows.Forms.TextBox textBox_FormSelectFontColor_FaceColor;
		public System.Windows.Forms.TextBox textBox_FormSelectFontColor_EdgeColor;
		public System.Windows.Forms.Label label_FormSelectFontColor_FaceColor;
		public System.Windows.Forms.Label label_FormSelectFontColor_EdgeColor;

		#region(Properties)
		public bool ColorSelected
		{
			get {return m_bColorSelected;}
			set {m_bColorSelected = value;}
		}

		/// <summary>
		/// Holds sixteen slots to start with; the second constructor and both pick handlers may
		/// replace the array.
		/// </summary>
		public int[] CustomColors {get; private set;} = new int[16];

		public string CalledFrom {get;} = "";
		#endregion(Properties)

		#region(Methods)
		public FormSelectFontColor(string sCalledFrom)
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
			for(int i = 0; i < 16; i++)
			{
				CustomColors[i] = 0;
			}
			CalledFrom = sCalledFrom;
		}

		public FormSelectFontColor(int[] customColors, string sCalledFrom)
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
			// Copies up to 16 of the caller's values into the default array, padding with zeros:
			// three values fill slots 0 to 2 and leave 3 to 15 at 0. customColors must not be
			// null.
			for(int i = 0; i < CustomColors.Length; i++)
			{
				if (customColors.Length > i)
				{
					CustomColors[i] = customColors[i];
				}
				else
				{
					CustomColors[i] = 0;
				}
			}
			// From here the property refers to the caller's array itself, whatever its length.
			CustomColors = customColors;
			CalledFrom = sCalledFrom;
		}

		private void Click_button_FormSelectFontColor_FaceColor(object sender, System.EventArgs e)
		{
			Color edgeColor = textBox_FormSelectFontColor_FaceColor.BackColor;
			ColorSelection clrSel = new ColorSelection(CustomColors, edgeColor);
			DialogResult result = clrSel.ShowDialog();
			// Custom colors are taken back even when the dialog is cancelled, so colors added
			// there carry over to the next pick.
			CustomColors = clrSel.GetCustomColors();
			if (result == DialogResult.OK)
			{
				textBox_FormSelectFontColor_FaceColor.ForeColor = clrSel.NewColor;
				// The back color is given full alpha (255), while the fore color keeps the picked
				// value as is.
				textBox_FormSelectFontColor_FaceColor.BackColor = Color.FromArgb(255, clrSel.NewColor);
				// Color.ToString gives text such as "Color [Red]" for a named color.
				label_FormSelectFontColor_FaceColor.Text = clrSel.NewColor.ToString();
				ColorSelected = true;
			}
		}

		/// <summary>
		/// Same flow as the face-color handler, applied to the edge row.
		/// </summary>
		private void button_FormSelectFontColor_EdgeColor_Click(object sender, System.EventArgs e)
		{
			Color edgeColor = textBox_FormSelectFontColor_EdgeColor.BackColor;
			ColorSelection clrSel = new ColorSelection(CustomColors, edgeColor);
			DialogResult result = clrSel.ShowDialog();
			CustomColors = clrSel.GetCustomColors();
			if (result == DialogResult.OK)
			{
				textBox_FormSelectFontColor_EdgeColor.ForeColor = clrSel.NewColor;
				textBox_FormSelectFontColor_EdgeColor.BackColor = Color.FromArgb(255, clrSel.NewColor);
				label_FormSelectFontColor_EdgeColor.Text = clrSel.NewColor.ToString();
				ColorSelected = true;
			}
		}

		private void HelpButtonClicked_FormSelectFontColor(object sender, System.ComponentModel.CancelEventArgs e)
		{
			// The "Agenda" caller gets its own help topic, and every other caller gets the general
			// one.
			if (CalledFrom == "Agenda")
			{
				Utilities.ShowHelp("Agenda_SelectFontColor");
			}
			else
			{
				Utilities.ShowHelp("SelectFontColor");
			}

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
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormSelectFontColor));
			this.colorDialog1 = new System.Windows.Forms.ColorDialog();
			this.button_FormSelectFontColor_FaceColor = new System.Windows.Forms.Button();
			this.button_FormSelectFontColor_EdgeColor = new System.Windows.Forms.Button();
			this.textBox_FormSelectFontColor_FaceColor = new System.Windows.Forms.TextBox();
			this.textBox_FormSelectFontColor_EdgeColor = new System.Windows.Forms.TextBox();
			this.label_FormSelectFontColor_FaceColor = new System.Windows.Forms.Label();
			this.label_FormSelectFontColor_EdgeColor = new System.Windows.Forms.Label();
			this.button_FormSelectFontColor_OK = new System.Windows.Forms.Button();
			this.button_FormSelectFontColor_Cancel = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// colorDialog1
			// 
			this.colorDialog1.AllowFullOpen = false;
			// 
			// button_FormSelectFontColor_FaceColor
			// 
			this.button_FormSelectFontColor_FaceColor.Location = new System.Drawing.Point(13, 11);
			this.button_FormSelectFontColor_FaceColor.Name = "button_FormSelectFontColor_FaceColor";
			this.button_FormSelectFontColor_FaceColor.Size = new System.Drawing.Size(75, 23);
			this.button_FormSelectFontColor_FaceColor.TabIndex = 0;
			this.button_FormSelectFontColor_FaceColor.Text = "Face Color";
			this.button_FormSelectFontColor_FaceColor.UseVisualStyleBackColor = true;
			this.button_FormSelectFontColor_FaceColor.Click += new System.EventHandler(this.Click_button_FormSelectFontColor_FaceColor);
			// 
			// button_FormSelectFontColor_EdgeColor
			// 
			this.button_FormSelectFontColor_EdgeColor.Location = new System.Drawing.Point(13, 40);
			this.button_FormSelectFontColor_EdgeColor.Name = "button_FormSelectFontColor_EdgeColor";
			this.button_FormSelectFontColor_EdgeColor.Size = new System.Drawing.Size(75, 23);
			this.button_FormSelectFontColor_EdgeColor.TabIndex = 1;
			this.button_FormSelectFontColor_EdgeColor.Text = "Edge Color";
			this.button_FormSelectFontColor_EdgeColor.UseVisualStyleBackColor = true;
			this.button_FormSelectFontColor_EdgeColor.Click += new System.EventHandler(this.button_FormSelectFontColor_EdgeColor_Click);
			// 
			// textBox_FormSelectFontColor_FaceColor
			// 
			this.textBox_FormSelectFontColor_FaceColor.Location = new System.Drawing.Point(115, 14);
			this.textBox_FormSelectFontColor_FaceColor.Name = "textBox_FormSelectFontColor_FaceColor";
			this.textBox_FormSelectFontColor_FaceColor.Size = new System.Drawing.Size(39, 20);
			this.textBox_FormSelectFontColor_FaceColor.TabIndex = 2;
			// 
			// textBox_FormSelectFontColor_EdgeColor
			// 
			this.textBox_FormSelectFontColor_EdgeColor.Location = new System.Drawing.Point(115, 43);
			this.textBox_FormSelectFontColor_EdgeColor.Name = "textBox_FormSelectFontColor_EdgeColor";
			this.textBox_FormSelectFontColor_EdgeColor.Size = new System.Drawing.Size(39, 20);
			this.textBox_FormSelectFontColor_EdgeColor.TabIndex = 3;
			// 
			// label_FormSelectFontColor_FaceColor
			// 
			this.label_FormSelectFontColor_FaceColor.AutoSize = true;
			this.label_FormSelectFontColor_FaceColor.Location = new System.Drawing.Point(160, 19);
			this.label_FormSelectFontColor_FaceColor.Name = "label_FormSelectFontColor_FaceColor";
			this.label_FormSelectFontColor_FaceColor.Size = new System.Drawing.Size(19, 13);
			this.label_FormSelectFontColor_FaceColor.TabIndex = 5;
			this.label_FormSelectFontColor_FaceColor.Text = " ...";
			// 
			// label_FormSelectFontColor_EdgeColor
			// 
			this.label_FormSelectFontColor_EdgeColor.AutoSize = true;
			this.label_FormSelectFontColor_EdgeColor.Location = new System.Drawing.Point(160, 44);
			this.label_FormSelectFontColor_EdgeColor.Name = "label_FormSelectFontColor_EdgeColor";
			this.label_FormSelectFontColor_EdgeColor.Size = new System.Drawing.Size(19, 13);
			this.label_FormSelectFontColor_EdgeColor.TabIndex = 6;
			this.label_FormSelectFontColor_EdgeColor.Text = " ...";
			// 
			// button_FormSelectFontColor_OK
			// 
			this.button_FormSelectFontColor_OK.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.button_FormSelectFontColor_OK.Location = new System.Drawing.Point(13, 124);
			this.button_FormSelectFontColor_OK.Name = "button_FormSelectFontColor_OK";
			this.button_FormSelectFontColor_OK.Size = new System.Drawing.Size(75, 23);
			this.button_FormSelectFontColor_OK.TabIndex = 7;
			this.button_FormSelectFontColor_OK.Text = "OK";
			this.button_FormSelectFontColor_OK.UseVisualStyleBackColor = true;
			// 
			// button_FormSelectFontColor_Cancel
			// 
			this.button_FormSelectFontColor_Cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.button_FormSelectFontColor_Cancel.Location = new System.Drawing.Point(135, 124);
			this.button_FormSelectFontColor_Cancel.Name = "button_FormSelectFontColor_Cancel";
			this.button_FormSelectFontColor_Cancel.Size = new System.Drawing.Size(75, 23);
			this.button_FormSelectFontColor_Cancel.TabIndex = 8;
			this.button_FormSelectFontColor_Cancel.Text = "Cancel";
			this.button_FormSelectFontColor_Cancel.UseVisualStyleBackColor = true;
			// 
			// FormSelectFontColor
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(362, 161);
			this.Controls.Add(this.button_FormSelectFontColor_Cancel);
			this.Controls.Add(this.button_FormSelectFontColor_OK);
			this.Controls.Add(this.label_FormSelectFontColor_EdgeColor);
			this.Controls.Add(this.label_FormSelectFontColor_FaceColor);
			this.Controls.Add(this.textBox_FormSelectFontColor_EdgeColor);
			this.Controls.Add(this.textBox_FormSelectFontColor_FaceColor);
			this.Controls.Add(this.button_FormSelectFontColor_EdgeColor);
			this.Controls.Add(this.button_FormSelectFontColor_FaceColor);
			this.HelpButton = true;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "FormSelectFontColor";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Select Font Color";
			this.HelpButtonClicked += new System.ComponentModel.CancelEventHandler(this.HelpButtonClicked_FormSelectFontColor);
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion
		#endregion
	}
}
