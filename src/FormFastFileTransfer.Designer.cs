using System;
using System.Drawing;
using System.Windows.Forms;

namespace JalmeMex
{
	partial class FormFastFileTransfer
	{
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;
		private System.Windows.Forms.TextBox textBox_Update_All_Status;
		private System.Windows.Forms.ProgressBar progressBar_FormUpdateAll;
		private System.ComponentModel.BackgroundWorker backgroundWorker_FileUpload;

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
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormFastFileTransfer));
			this.textBox_Update_All_Status = new System.Windows.Forms.TextBox();
			this.progressBar_FormUpdateAll = new System.Windows.Forms.ProgressBar();
			this.backgroundWorker_FileUpload = new System.ComponentModel.BackgroundWorker();
			this.SuspendLayout();
			// 
			// textBox_Update_All_Status
			// 
			this.textBox_Update_All_Status.AcceptsReturn = true;
			this.textBox_Update_All_Status.Location = new System.Drawing.Point(43, 38);
			this.textBox_Update_All_Status.Multiline = true;
			this.textBox_Update_All_Status.Name = "textBox_Update_All_Status";
			this.textBox_Update_All_Status.ScrollBars = System.Windows.Forms.ScrollBars.Both;
			this.textBox_Update_All_Status.Size = new System.Drawing.Size(579, 145);
			this.textBox_Update_All_Status.TabIndex = 6;
			// 
			// progressBar_FormUpdateAll
			// 
			this.progressBar_FormUpdateAll.Location = new System.Drawing.Point(43, 178);
			this.progressBar_FormUpdateAll.Name = "progressBar_FormUpdateAll";
			this.progressBar_FormUpdateAll.Size = new System.Drawing.Size(579, 14);
			this.progressBar_FormUpdateAll.TabIndex = 13;
			// 
			// FormFastFileTransfer
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(680, 297);
			this.Controls.Add(this.progressBar_FormUpdateAll);
			this.Controls.Add(this.textBox_Update_All_Status);
			this.HelpButton = true;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "FormFastFileTransfer";
			this.Text = "FormFastFileTransfer";
			this.HelpButtonClicked += new System.ComponentModel.CancelEventHandler(this.HelpButtonClicked_FormFastFileTransfer);
			this.Load += new System.EventHandler(this.FormFastFileTransfer_Load);
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		#endregion
	}
}
