/*
 * Lets the user pick one file from a sorted details list of name, size and modification time,
 * echoing the picked name into a text box. The caller constructs the form, optionally with a start
 * name, then calls PopulateFileNames to fill the list before showing it. OK, Cancel and a
 * double-click end the dialog through DialogResult. InternalChange guards the selection handler
 * while the list is rebuilt.
 */
namespace JalmeMex
{
	using System;
	using System.Collections.Generic;
	using System.ComponentModel;
	using System.Drawing;
	using System.Windows.Forms;

	/// <summary>
	/// Summary description for FormSelectFile.
	/// </summary>
	public class FormSelectFile : System.Windows.Forms.Form
	{
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.ColumnHeader columnHeader_FileName;
		private System.Windows.Forms.ColumnHeader columnHeader_Size;
		private System.Windows.Forms.ColumnHeader columnHeader_LastModified;
		private System.Windows.Forms.Button button_FormSelectLogo_Cancel;

		#region(Declarations)
		private System.Windows.Forms.Button button_FormSelectLogo_OK;
		public System.Windows.Forms.ListView listView_FormSelect_Files;
		private System.Windows.Forms.TextBox textBoxSelectedFile;
		#endregion(Declarations)

		#region(Properties)
		/// <summary>
		/// True only while PopulateFileNames clears and refills the list, so selection events
		/// raised by the rebuild leave the text box alone.
		/// </summary>
		public bool InternalChange {get; private set;}

		public string StartFileName {get; private set;} = "";
		#endregion(Properties)

		#region(Methods)
		public FormSelectFile()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}

		public FormSelectFile(string sStartFileName)
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
			// Pre-fills the text box; PopulateFileNames later uses StartFileName to preselect a
			// row.
			StartFileName = sStartFileName;
			textBoxSelectedFile.Text = StartFileName;
		}

		public void PopulateFileNames(List<FileEntry> FileList)
		{
			// Without a "SelectFile" help file, the title-bar help button is removed.
			if (Utilities.HelpFileExists("SelectFile") == false)
			{
				HelpButton = false;
			}

			InternalChange = true;
			listView_FormSelect_Files.Items.Clear();
			foreach (FileEntry fileEntry in FileList)
			{
				// Each entry becomes a row of name, size and modification-time text with image
				// index 0; the list keeps rows sorted ascending by name.
				ListViewItem item = new ListViewItem(fileEntry.FileName, 0);
				item.SubItems.Add(fileEntry.FileSize);
				item.SubItems.Add(fileEntry.FileModTime.ToString());
				listView_FormSelect_Files.Items.Add(item);		
			}
			InternalChange = false;
			if (StartFileName.Length > 0)
			{
				// FindItemWithText returns the first row whose name begins with StartFileName. The
				// selection happens after InternalChange is reset, so the handler copies that
				// row's name into the text box.
				ListViewItem lviFileToSelect = listView_FormSelect_Files.FindItemWithText(StartFileName);
				if (lviFileToSelect != null)
				{
					int index = lviFileToSelect.Index;
					listView_FormSelect_Files.Items[index].Selected = true;
				}
			}
		}		

		private void listView_FormSelect_Files_Double_Click(object sender, System.EventArgs e)
		{
			// A double-click accepts the current selection the same way as OK.
			this.DialogResult = DialogResult.OK;
			this.Close();
		}

		private void HelpButtonClicked_FormSelectFile(object sender, System.ComponentModel.CancelEventArgs e)
		{
			Utilities.ShowHelp("SelectFile");
			e.Cancel = true;
		}

		private void SelectedIndexChanged_listView_FormSelect_Files(object sender, System.EventArgs e) 
		{
			if (InternalChange == false)
			{
				if (listView_FormSelect_Files.SelectedItems != null && listView_FormSelect_Files.SelectedItems.Count > 0)
				{
					textBoxSelectedFile.Text = listView_FormSelect_Files.SelectedItems[0].Text;
				}
			}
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
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormSelectFile));
			this.listView_FormSelect_Files = new System.Windows.Forms.ListView();
			this.columnHeader_FileName = new System.Windows.Forms.ColumnHeader();
			this.columnHeader_Size = new System.Windows.Forms.ColumnHeader();
			this.columnHeader_LastModified = new System.Windows.Forms.ColumnHeader();
			this.button_FormSelectLogo_Cancel = new System.Windows.Forms.Button();
			this.button_FormSelectLogo_OK = new System.Windows.Forms.Button();
			this.textBoxSelectedFile = new System.Windows.Forms.TextBox();
			this.SuspendLayout();
			// 
			// listView_FormSelect_Files
			// 
			this.listView_FormSelect_Files.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
			| System.Windows.Forms.AnchorStyles.Left)));
			this.listView_FormSelect_Files.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(228)))), ((int)(((byte)(248)))));
			this.listView_FormSelect_Files.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader_FileName,
            this.columnHeader_Size,
            this.columnHeader_LastModified});
			this.listView_FormSelect_Files.FullRowSelect = true;
			this.listView_FormSelect_Files.GridLines = true;
			this.listView_FormSelect_Files.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
			this.listView_FormSelect_Files.HideSelection = false;
			this.listView_FormSelect_Files.Location = new System.Drawing.Point(9, 9);
			this.listView_FormSelect_Files.Margin = new System.Windows.Forms.Padding(0);
			this.listView_FormSelect_Files.Name = "listView_FormSelect_Files";
			this.listView_FormSelect_Files.Size = new System.Drawing.Size(386, 316);
			this.listView_FormSelect_Files.Sorting = System.Windows.Forms.SortOrder.Ascending;
			this.listView_FormSelect_Files.TabIndex = 3;
			this.listView_FormSelect_Files.UseCompatibleStateImageBehavior = false;
			this.listView_FormSelect_Files.View = System.Windows.Forms.View.Details;
			this.listView_FormSelect_Files.SelectedIndexChanged += new System.EventHandler(this.SelectedIndexChanged_listView_FormSelect_Files);
			this.listView_FormSelect_Files.DoubleClick += new System.EventHandler(this.listView_FormSelect_Files_Double_Click);
			// 
			// columnHeader_FileName
			// 
			this.columnHeader_FileName.Text = "File Name";
			this.columnHeader_FileName.Width = 180;
			// 
			// columnHeader_Size
			// 
			this.columnHeader_Size.Text = "Size";
			this.columnHeader_Size.Width = 100;
			// 
			// columnHeader_LastModified
			// 
			this.columnHeader_LastModified.Text = "Last Modified";
			this.columnHeader_LastModified.Width = 100;
			// 
			// button_FormSelectLogo_Cancel
			// 
			this.button_FormSelectLogo_Cancel.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
			this.button_FormSelectLogo_Cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.button_FormSelectLogo_Cancel.Location = new System.Drawing.Point(231, 392);
			this.button_FormSelectLogo_Cancel.Name = "button_FormSelectLogo_Cancel";
			this.button_FormSelectLogo_Cancel.Size = new System.Drawing.Size(75, 23);
			this.button_FormSelectLogo_Cancel.TabIndex = 10;
			this.button_FormSelectLogo_Cancel.Text = "Cancel";
			this.button_FormSelectLogo_Cancel.UseVisualStyleBackColor = true;
			// 
			// button_FormSelectLogo_OK
			// 
			this.button_FormSelectLogo_OK.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
			this.button_FormSelectLogo_OK.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.button_FormSelectLogo_OK.Location = new System.Drawing.Point(109, 392);
			this.button_FormSelectLogo_OK.Name = "button_FormSelectLogo_OK";
			this.button_FormSelectLogo_OK.Size = new System.Drawing.Size(75, 23);
			this.button_FormSelectLogo_OK.TabIndex = 9;
			this.button_FormSelectLogo_OK.Text = "OK";
			this.button_FormSelectLogo_OK.UseVisualStyleBackColor = true;
			// 
			// textBoxSelectedFile
			// 
			this.textBoxSelectedFile.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
			this.textBoxSelectedFile.Location = new System.Drawing.Point(9, 340);
			this.textBoxSelectedFile.Name = "textBoxSelectedFile";
			this.textBoxSelectedFile.Size = new System.Drawing.Size(386, 20);
			this.textBoxSelectedFile.TabIndex = 11;
			// 
			// FormSelectFile
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(414, 429);
			this.Controls.Add(this.textBoxSelectedFile);
			this.Controls.Add(this.button_FormSelectLogo_Cancel);
			this.Controls.Add(this.button_FormSelectLogo_OK);
			this.Controls.Add(this.listView_FormSelect_Files);
			this.HelpButton = true;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "FormSelectFile";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Select File";
			this.HelpButtonClicked += new System.ComponentModel.CancelEventHandler(this.HelpButtonClicked_FormSelectFile);
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion
		#endregion(Methods)
	}
}
