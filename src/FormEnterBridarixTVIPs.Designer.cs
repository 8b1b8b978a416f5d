namespace JalmeMex
{
    partial class FormEnterBridarixTVIPs
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.DataGridView dataGridView_Devices_EnterBridarixTVIPs;
        private System.Windows.Forms.Button button_EnterBridarixTVIPs_OK;
        private System.Windows.Forms.Button button_EnterBridarixTVIPs_Cancel;
        private System.Windows.Forms.TextBox textBox_IPStatus;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip_BridarixTVIPs;
        private System.Windows.Forms.ToolStripMenuItem bridarixTVnetToolStripMenuItem;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column_DeviceName;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column_DeviceIP;
        private System.Windows.Forms.DataGridViewButtonColumn Column_Delete;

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
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormEnterBridarixTVIPs));
            this.dataGridView_Devices_EnterBridarixTVIPs = new System.Windows.Forms.DataGridView();
            this.Column_DeviceName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.contextMenuStrip_BridarixTVIPs = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.bridarixTVnetToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.Column_DeviceIP = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column_Delete = new System.Windows.Forms.DataGridViewButtonColumn();
            this.button_EnterBridarixTVIPs_OK = new System.Windows.Forms.Button();
            this.button_EnterBridarixTVIPs_Cancel = new System.Windows.Forms.Button();
            this.textBox_IPStatus = new System.Windows.Forms.TextBox();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.label1 = new System.Windows.Forms.Label();
            ( ( System.ComponentModel.ISupportInitialize ) ( this.dataGridView_Devices_EnterBridarixTVIPs ) ).BeginInit();
            this.contextMenuStrip_BridarixTVIPs.SuspendLayout();
            this.SuspendLayout();
            // 
            // dataGridView_Devices_EnterBridarixTVIPs
            // 
            this.dataGridView_Devices_EnterBridarixTVIPs.Anchor = ( ( System.Windows.Forms.AnchorStyles ) ( ( ( ( System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom ) 
            | System.Windows.Forms.AnchorStyles.Left ) 
            | System.Windows.Forms.AnchorStyles.Right ) ) );
            this.dataGridView_Devices_EnterBridarixTVIPs.BackgroundColor = System.Drawing.SystemColors.Control;
            this.dataGridView_Devices_EnterBridarixTVIPs.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dataGridView_Devices_EnterBridarixTVIPs.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView_Devices_EnterBridarixTVIPs.Columns.AddRange ( new System.Windows.Forms.DataGridViewColumn [] {
            this.Column_DeviceName,
            this.Column_DeviceIP,
            this.Column_Delete} );
            this.dataGridView_Devices_EnterBridarixTVIPs.ContextMenuStrip = this.contextMenuStrip_BridarixTVIPs;
            this.dataGridView_Devices_EnterBridarixTVIPs.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.dataGridView_Devices_EnterBridarixTVIPs.Location = new System.Drawing.Point(7, 2);
            this.dataGridView_Devices_EnterBridarixTVIPs.Name = "dataGridView_Devices_EnterBridarixTVIPs";
            this.dataGridView_Devices_EnterBridarixTVIPs.Size = new System.Drawing.Size(357, 240);
            this.dataGridView_Devices_EnterBridarixTVIPs.TabIndex = 0;
            this.dataGridView_Devices_EnterBridarixTVIPs.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView_Devices_EnterBridarixTVIPs_CellContentClick);
            this.dataGridView_Devices_EnterBridarixTVIPs.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.CellFormatting_EnterIP);
            this.dataGridView_Devices_EnterBridarixTVIPs.CellPainting += new System.Windows.Forms.DataGridViewCellPaintingEventHandler(this.CellPainting_EnterIP);
                        this.dataGridView_Devices_EnterBridarixTVIPs.EditingControlShowing += new System.Windows.Forms.DataGridViewEditingControlShowingEventHandler(this.EditingControlShowing_dataGridView_Devices_EnterIPs);
                        this.dataGridView_Devices_EnterBridarixTVIPs.KeyDown += new System.Windows.Forms.KeyEventHandler(this.KeyDown_dataGridView_Devices_EnterIPs);
            // 
            // Column_DeviceName
            // 
            this.Column_DeviceName.ContextMenuStrip = this.contextMenuStrip_BridarixTVIPs;
            this.Column_DeviceName.HeaderText = "Name";
            this.Column_DeviceName.Name = "Column_DeviceName";
            this.Column_DeviceName.ToolTipText = "Right Click to Enter BridarixTV.Net Device. ";
            this.Column_DeviceName.Width = 125;
            // 
            // contextMenuStrip_BridarixTVIPs
            // 
            this.contextMenuStrip_BridarixTVIPs.Items.AddRange ( new System.Windows.Forms.ToolStripItem [] {
            this.bridarixTVnetToolStripMenuItem} );
            this.contextMenuStrip_BridarixTVIPs.Name = "contextMenuStrip_BridarixTVIPs";
            this.contextMenuStrip_BridarixTVIPs.Size = new System.Drawing.Size(129, 26);
            // 
            // bridarixTVnetToolStripMenuItem
            // 
            this.bridarixTVnetToolStripMenuItem.Name = "bridarixTVnetToolStripMenuItem";
            this.bridarixTVnetToolStripMenuItem.Size = new System.Drawing.Size(128, 22);
            this.bridarixTVnetToolStripMenuItem.Text = "BridarixTV.net";
                        this.bridarixTVnetToolStripMenuItem.Click += new System.EventHandler(this.Click_BridarixTVDotNet);
            // 
            // Column_DeviceIP
            // 
            this.Column_DeviceIP.ContextMenuStrip = this.contextMenuStrip_BridarixTVIPs;
            dataGridViewCellStyle1.Format = "###.###.###.###";
            dataGridViewCellStyle1.NullValue = null;
            this.Column_DeviceIP.DefaultCellStyle = dataGridViewCellStyle1;
            this.Column_DeviceIP.HeaderText = "IP";
            this.Column_DeviceIP.Name = "Column_DeviceIP";
            this.Column_DeviceIP.ToolTipText = "RIght Click to Enter BridarixTV.Net Device. ";
            this.Column_DeviceIP.Width = 125;
            // 
            // Column_Delete
            // 
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.NullValue = "X";
            this.Column_Delete.DefaultCellStyle = dataGridViewCellStyle2;
            this.Column_Delete.FillWeight = 50F;
            this.Column_Delete.HeaderText = "Delete";
            this.Column_Delete.Name = "Column_Delete";
            this.Column_Delete.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.Column_Delete.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.Column_Delete.Text = "X";
            this.Column_Delete.ToolTipText = "Delete Row";
            this.Column_Delete.UseColumnTextForButtonValue = true;
            this.Column_Delete.Width = 50;
            // 
            // button_EnterBridarixTVIPs_OK
            // 
            this.button_EnterBridarixTVIPs_OK.Anchor = ( ( System.Windows.Forms.AnchorStyles ) ( ( System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left ) ) );
            this.button_EnterBridarixTVIPs_OK.Location = new System.Drawing.Point(68, 325);
            this.button_EnterBridarixTVIPs_OK.Name = "button_EnterBridarixTVIPs_OK";
            this.button_EnterBridarixTVIPs_OK.Size = new System.Drawing.Size(75, 23);
            this.button_EnterBridarixTVIPs_OK.TabIndex = 1;
            this.button_EnterBridarixTVIPs_OK.Text = "OK";
            this.button_EnterBridarixTVIPs_OK.UseVisualStyleBackColor = true;
            this.button_EnterBridarixTVIPs_OK.Click += new System.EventHandler(this.button_EnterBridarixTVIPs_OK_Click);
            // 
            // button_EnterBridarixTVIPs_Cancel
            // 
            this.button_EnterBridarixTVIPs_Cancel.Anchor = ( ( System.Windows.Forms.AnchorStyles ) ( ( System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right ) ) );
            this.button_EnterBridarixTVIPs_Cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.button_EnterBridarixTVIPs_Cancel.Location = new System.Drawing.Point(174, 325);
            this.button_EnterBridarixTVIPs_Cancel.Name = "button_EnterBridarixTVIPs_Cancel";
            this.button_EnterBridarixTVIPs_Cancel.Size = new System.Drawing.Size(75, 23);
            this.button_EnterBridarixTVIPs_Cancel.TabIndex = 2;
            this.button_EnterBridarixTVIPs_Cancel.Text = "Cancel";
            this.button_EnterBridarixTVIPs_Cancel.UseVisualStyleBackColor = true;
            // 
            // textBox_IPStatus
            // 
            this.textBox_IPStatus.Anchor = ( ( System.Windows.Forms.AnchorStyles ) ( ( ( System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left ) 
            | System.Windows.Forms.AnchorStyles.Right ) ) );
            this.textBox_IPStatus.BackColor = System.Drawing.SystemColors.Control;
            this.textBox_IPStatus.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textBox_IPStatus.Location = new System.Drawing.Point(12, 277);
            this.textBox_IPStatus.Multiline = true;
            this.textBox_IPStatus.Name = "textBox_IPStatus";
            this.textBox_IPStatus.Size = new System.Drawing.Size(324, 42);
            this.textBox_IPStatus.TabIndex = 3;
            this.toolTip1.SetToolTip(this.textBox_IPStatus, "Right Click to Enter BridarixTV.Net Device. ");
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 247);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(287, 13);
            this.label1.TabIndex = 4;
            this.label1.Text = "Right Click on Column Header to Enter BridarixTV.Net Device. ";
            // 
            // FormEnterBridarixTVIPs
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(366, 355);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.textBox_IPStatus);
            this.Controls.Add(this.button_EnterBridarixTVIPs_Cancel);
            this.Controls.Add(this.button_EnterBridarixTVIPs_OK);
            this.Controls.Add(this.dataGridView_Devices_EnterBridarixTVIPs);
            this.HelpButton = true;
            this.Icon = ( ( System.Drawing.Icon ) ( resources.GetObject("$this.Icon") ) );
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormEnterBridarixTVIPs";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "EnterBridarixTVIPs";
            this.toolTip1.SetToolTip(this, "Right Click to Enter BridarixTV.Net Device. ");
            this.HelpButtonClicked += new System.ComponentModel.CancelEventHandler(this.HelpButtonClicked_FormEnterBridarixTVIPs);
            ( ( System.ComponentModel.ISupportInitialize ) ( this.dataGridView_Devices_EnterBridarixTVIPs ) ).EndInit();
            this.contextMenuStrip_BridarixTVIPs.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
