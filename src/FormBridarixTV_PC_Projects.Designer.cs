using System.Windows.Forms;
namespace JalmeMex
{
    partial class FormBridarixTV_PC_Projects
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components;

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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormBridarixTV_PC_Projects));
            this.dataGridView_BridarixTV_Projects = new System.Windows.Forms.DataGridView();
            this.dataGridView_BridarixTV_Projects_Name = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridView_BridarixTV_Projects_Delete = new System.Windows.Forms.DataGridViewButtonColumn();
            this.button_FormBridarixTV_Projects_Add = new System.Windows.Forms.Button();
            this.button_FormBridarixTV_Projects_OK = new System.Windows.Forms.Button();
            this.button_FormBridarixTV_Projects_Cancel = new System.Windows.Forms.Button();
            this.button_FormBridarixTV_Projects_Create = new System.Windows.Forms.Button();
            this.label_FormBridarixTV_PC_Projects_ProjectFile = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_BridarixTV_Projects)).BeginInit();
            this.SuspendLayout();
            // 
            // dataGridView_BridarixTV_Projects
            // 
            this.dataGridView_BridarixTV_Projects.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dataGridView_BridarixTV_Projects.BackgroundColor = System.Drawing.SystemColors.Control;
            this.dataGridView_BridarixTV_Projects.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dataGridView_BridarixTV_Projects.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView_BridarixTV_Projects.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridView_BridarixTV_Projects_Name,
            this.dataGridView_BridarixTV_Projects_Delete});
            this.dataGridView_BridarixTV_Projects.Location = new System.Drawing.Point(10, 17);
            this.dataGridView_BridarixTV_Projects.Name = "dataGridView_BridarixTV_Projects";
            this.dataGridView_BridarixTV_Projects.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dataGridView_BridarixTV_Projects.Size = new System.Drawing.Size(559, 353);
            this.dataGridView_BridarixTV_Projects.TabIndex = 0;
            this.dataGridView_BridarixTV_Projects.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView_BridarixTV_Projects_CellContentClick);
            // 
            // dataGridView_BridarixTV_Projects_Name
            // 
            this.dataGridView_BridarixTV_Projects_Name.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dataGridView_BridarixTV_Projects_Name.HeaderText = "Project";
            this.dataGridView_BridarixTV_Projects_Name.Name = "dataGridView_BridarixTV_Projects_Name";
            // 
            // dataGridView_BridarixTV_Projects_Delete
            // 
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.NullValue = "X";
            this.dataGridView_BridarixTV_Projects_Delete.DefaultCellStyle = dataGridViewCellStyle1;
            this.dataGridView_BridarixTV_Projects_Delete.HeaderText = "Delete";
            this.dataGridView_BridarixTV_Projects_Delete.Name = "dataGridView_BridarixTV_Projects_Delete";
            this.dataGridView_BridarixTV_Projects_Delete.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridView_BridarixTV_Projects_Delete.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.dataGridView_BridarixTV_Projects_Delete.Text = "X";
            this.dataGridView_BridarixTV_Projects_Delete.ToolTipText = "Delete From List";
            this.dataGridView_BridarixTV_Projects_Delete.UseColumnTextForButtonValue = true;
            this.dataGridView_BridarixTV_Projects_Delete.Width = 40;
            // 
            // button_FormBridarixTV_Projects_Add
            // 
            this.button_FormBridarixTV_Projects_Add.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.button_FormBridarixTV_Projects_Add.Location = new System.Drawing.Point(32, 423);
            this.button_FormBridarixTV_Projects_Add.Name = "button_FormBridarixTV_Projects_Add";
            this.button_FormBridarixTV_Projects_Add.Size = new System.Drawing.Size(75, 23);
            this.button_FormBridarixTV_Projects_Add.TabIndex = 1;
            this.button_FormBridarixTV_Projects_Add.Text = "Add";
            this.button_FormBridarixTV_Projects_Add.UseVisualStyleBackColor = true;
            this.button_FormBridarixTV_Projects_Add.Click += new System.EventHandler(this.button_FormBridarixTV_Projects_Add_Click);
            // 
            // button_FormBridarixTV_Projects_OK
            // 
            this.button_FormBridarixTV_Projects_OK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.button_FormBridarixTV_Projects_OK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.button_FormBridarixTV_Projects_OK.Location = new System.Drawing.Point(369, 423);
            this.button_FormBridarixTV_Projects_OK.Name = "button_FormBridarixTV_Projects_OK";
            this.button_FormBridarixTV_Projects_OK.Size = new System.Drawing.Size(75, 23);
            this.button_FormBridarixTV_Projects_OK.TabIndex = 2;
            this.button_FormBridarixTV_Projects_OK.Text = "OK";
            this.button_FormBridarixTV_Projects_OK.UseVisualStyleBackColor = true;
            this.button_FormBridarixTV_Projects_OK.Click += new System.EventHandler(this.button_FormBridarixTV_Projects_OK_Click);
            // 
            // button_FormBridarixTV_Projects_Cancel
            // 
            this.button_FormBridarixTV_Projects_Cancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.button_FormBridarixTV_Projects_Cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.button_FormBridarixTV_Projects_Cancel.Location = new System.Drawing.Point(483, 423);
            this.button_FormBridarixTV_Projects_Cancel.Name = "button_FormBridarixTV_Projects_Cancel";
            this.button_FormBridarixTV_Projects_Cancel.Size = new System.Drawing.Size(75, 23);
            this.button_FormBridarixTV_Projects_Cancel.TabIndex = 3;
            this.button_FormBridarixTV_Projects_Cancel.Text = "Cancel";
            this.button_FormBridarixTV_Projects_Cancel.UseVisualStyleBackColor = true;
            this.button_FormBridarixTV_Projects_Cancel.Click += new System.EventHandler(this.button_FormBridarixTV_Projects_Cancel_Click);
            // 
            // button_FormBridarixTV_Projects_Create
            // 
            this.button_FormBridarixTV_Projects_Create.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.button_FormBridarixTV_Projects_Create.Location = new System.Drawing.Point(161, 423);
            this.button_FormBridarixTV_Projects_Create.Name = "button_FormBridarixTV_Projects_Create";
            this.button_FormBridarixTV_Projects_Create.Size = new System.Drawing.Size(75, 23);
            this.button_FormBridarixTV_Projects_Create.TabIndex = 4;
            this.button_FormBridarixTV_Projects_Create.Text = "Create";
            this.button_FormBridarixTV_Projects_Create.UseVisualStyleBackColor = true;
            this.button_FormBridarixTV_Projects_Create.Click += new System.EventHandler(this.button_FormBridarixTV_Projects_Create_Click);
            // 
            // label_FormBridarixTV_PC_Projects_ProjectFile
            // 
            this.label_FormBridarixTV_PC_Projects_ProjectFile.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.label_FormBridarixTV_PC_Projects_ProjectFile.AutoSize = true;
            this.label_FormBridarixTV_PC_Projects_ProjectFile.Location = new System.Drawing.Point(14, 385);
            this.label_FormBridarixTV_PC_Projects_ProjectFile.Name = "label_FormBridarixTV_PC_Projects_ProjectFile";
            this.label_FormBridarixTV_PC_Projects_ProjectFile.Size = new System.Drawing.Size(35, 13);
            this.label_FormBridarixTV_PC_Projects_ProjectFile.TabIndex = 5;
            this.label_FormBridarixTV_PC_Projects_ProjectFile.Text = "label1";
            // 
            // FormBridarixTV_PC_Projects
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(581, 462);
            this.Controls.Add(this.label_FormBridarixTV_PC_Projects_ProjectFile);
            this.Controls.Add(this.button_FormBridarixTV_Projects_Create);
            this.Controls.Add(this.button_FormBridarixTV_Projects_Cancel);
            this.Controls.Add(this.button_FormBridarixTV_Projects_OK);
            this.Controls.Add(this.button_FormBridarixTV_Projects_Add);
            this.Controls.Add(this.dataGridView_BridarixTV_Projects);
            this.HelpButton = true;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormBridarixTV_PC_Projects";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "FormBridarixTV_PC_Projects";
            this.HelpButtonClicked += new System.ComponentModel.CancelEventHandler(this.HelpButtonClicked_BridarixTV_PC_Projects);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_BridarixTV_Projects)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.DataGridView dataGridView_BridarixTV_Projects;
        private System.Windows.Forms.Button button_FormBridarixTV_Projects_Add;
        private System.Windows.Forms.Button button_FormBridarixTV_Projects_OK;
        private System.Windows.Forms.Button button_FormBridarixTV_Projects_Cancel;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridView_BridarixTV_Projects_Name;
        private System.Windows.Forms.DataGridViewButtonColumn dataGridView_BridarixTV_Projects_Delete;
        private Button button_FormBridarixTV_Projects_Create;
        private Label label_FormBridarixTV_PC_Projects_ProjectFile;
    }
}
