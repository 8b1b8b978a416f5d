namespace JalmeMex
{
    partial class Form_Edit_GPICommandTrigger
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if( disposing && (components != null) )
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form_Edit_GPICommandTrigger));
            this.dataGridView_BridarixTV_GPI = new System.Windows.Forms.DataGridView();
            this.Column_GPI = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column_BridarixTVCommand = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column_Delete = new System.Windows.Forms.DataGridViewButtonColumn();
            this.textBox_GPI_Trigger_Action_Other = new System.Windows.Forms.TextBox();
            this.checkBox_GPI_Other = new System.Windows.Forms.CheckBox();
            this.checkBox_GPI_RestartPlaylist = new System.Windows.Forms.CheckBox();
            this.comboBox_GPI_Projects = new System.Windows.Forms.ComboBox();
            this.checkBox_GPI_ChangeProject = new System.Windows.Forms.CheckBox();
            this.comboBox_GPI_Pages = new System.Windows.Forms.ComboBox();
            this.checkBox_GPI_ReadPage = new System.Windows.Forms.CheckBox();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.radioButton_ListProjectsOnDevice = new System.Windows.Forms.RadioButton();
            this.radioButton_ListProjectsOnPC = new System.Windows.Forms.RadioButton();
            this.label_GPI_Error = new System.Windows.Forms.Label();
            this.textBox_GPI_Trigger_Action = new System.Windows.Forms.TextBox();
            this.button_Apply = new System.Windows.Forms.Button();
            this.button_OK = new System.Windows.Forms.Button();
            this.button_Cancel = new System.Windows.Forms.Button();
            this.panel1 = new System.Windows.Forms.Panel();
            this.label_GPI_TriggerAction = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_BridarixTV_GPI)).BeginInit();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // dataGridView_BridarixTV_GPI
            // 
            this.dataGridView_BridarixTV_GPI.AllowUserToAddRows = false;
            this.dataGridView_BridarixTV_GPI.AllowUserToDeleteRows = false;
            this.dataGridView_BridarixTV_GPI.AllowUserToResizeColumns = false;
            this.dataGridView_BridarixTV_GPI.AllowUserToResizeRows = false;
            this.dataGridView_BridarixTV_GPI.BackgroundColor = System.Drawing.SystemColors.Control;
            this.dataGridView_BridarixTV_GPI.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dataGridView_BridarixTV_GPI.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            this.dataGridView_BridarixTV_GPI.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView_BridarixTV_GPI.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Column_GPI,
            this.Column_BridarixTVCommand,
            this.Column_Delete});
            this.dataGridView_BridarixTV_GPI.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridView_BridarixTV_GPI.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.dataGridView_BridarixTV_GPI.Location = new System.Drawing.Point(0, 0);
            this.dataGridView_BridarixTV_GPI.MultiSelect = false;
            this.dataGridView_BridarixTV_GPI.Name = "dataGridView_BridarixTV_GPI";
            this.dataGridView_BridarixTV_GPI.ReadOnly = true;
            this.dataGridView_BridarixTV_GPI.Size = new System.Drawing.Size(800, 209);
            this.dataGridView_BridarixTV_GPI.TabIndex = 1;
            this.toolTip1.SetToolTip(this.dataGridView_BridarixTV_GPI, "This is the list of the GPIs to be set and the BridarixTV\r\ncommands that are assigned t" +
        "o each GPI Trigger.");
            this.dataGridView_BridarixTV_GPI.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.CellClick);
            this.dataGridView_BridarixTV_GPI.CellEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.CellEnter);
            this.dataGridView_BridarixTV_GPI.CellPainting += new System.Windows.Forms.DataGridViewCellPaintingEventHandler(this.CellPainting);
            // 
            // Column_GPI
            // 
            this.Column_GPI.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.Column_GPI.FillWeight = 25F;
            this.Column_GPI.HeaderText = "GPI (0-3)";
            this.Column_GPI.MinimumWidth = 25;
            this.Column_GPI.Name = "Column_GPI";
            this.Column_GPI.ReadOnly = true;
            this.Column_GPI.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.Column_GPI.Width = 69;
            // 
            // Column_BridarixTVCommand
            // 
            this.Column_BridarixTVCommand.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            dataGridViewCellStyle1.NullValue = null;
            this.Column_BridarixTVCommand.DefaultCellStyle = dataGridViewCellStyle1;
            this.Column_BridarixTVCommand.FillWeight = 300F;
            this.Column_BridarixTVCommand.HeaderText = "BridarixTV Command";
            this.Column_BridarixTVCommand.Name = "Column_BridarixTVCommand";
            this.Column_BridarixTVCommand.ReadOnly = true;
            // 
            // Column_Delete
            // 
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.NullValue = "X";
            this.Column_Delete.DefaultCellStyle = dataGridViewCellStyle2;
            this.Column_Delete.FillWeight = 50F;
            this.Column_Delete.HeaderText = "Delete";
            this.Column_Delete.Name = "Column_Delete";
            this.Column_Delete.ReadOnly = true;
            this.Column_Delete.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.Column_Delete.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.Column_Delete.Text = "X";
            this.Column_Delete.ToolTipText = "Delete GPI Entry";
            this.Column_Delete.Width = 50;
            // 
            // textBox_GPI_Trigger_Action_Other
            // 
            this.textBox_GPI_Trigger_Action_Other.Location = new System.Drawing.Point(82, 384);
            this.textBox_GPI_Trigger_Action_Other.Name = "textBox_GPI_Trigger_Action_Other";
            this.textBox_GPI_Trigger_Action_Other.Size = new System.Drawing.Size(681, 20);
            this.textBox_GPI_Trigger_Action_Other.TabIndex = 22;
            // 
            // checkBox_GPI_Other
            // 
            this.checkBox_GPI_Other.AutoSize = true;
            this.checkBox_GPI_Other.Location = new System.Drawing.Point(24, 386);
            this.checkBox_GPI_Other.Name = "checkBox_GPI_Other";
            this.checkBox_GPI_Other.Size = new System.Drawing.Size(52, 17);
            this.checkBox_GPI_Other.TabIndex = 21;
            this.checkBox_GPI_Other.Text = "Other";
            this.toolTip1.SetToolTip(this.checkBox_GPI_Other, "Click Here to manually enter a BridarixTV Command.\r\n\r\nPlease not that not all BridarixTV c" +
        "ommands are \r\nuseful or suitable for a GPI operation.\r\n");
            this.checkBox_GPI_Other.UseVisualStyleBackColor = true;
            this.checkBox_GPI_Other.Click += new System.EventHandler(this.Click_checkBox_GPI_Other);
            // 
            // checkBox_GPI_RestartPlaylist
            // 
            this.checkBox_GPI_RestartPlaylist.AutoSize = true;
            this.checkBox_GPI_RestartPlaylist.Location = new System.Drawing.Point(24, 358);
            this.checkBox_GPI_RestartPlaylist.Name = "checkBox_GPI_RestartPlaylist";
            this.checkBox_GPI_RestartPlaylist.Size = new System.Drawing.Size(95, 17);
            this.checkBox_GPI_RestartPlaylist.TabIndex = 20;
            this.checkBox_GPI_RestartPlaylist.Text = "Restart Playlist";
            this.toolTip1.SetToolTip(this.checkBox_GPI_RestartPlaylist, "Clich Here to add a Restart Playlist command \r\nto the GPI.");
            this.checkBox_GPI_RestartPlaylist.UseVisualStyleBackColor = true;
            this.checkBox_GPI_RestartPlaylist.Click += new System.EventHandler(this.Click_checkBox_GPI_RestartPlaylist);
            // 
            // comboBox_GPI_Projects
            // 
            this.comboBox_GPI_Projects.Enabled = false;
            this.comboBox_GPI_Projects.FormattingEnabled = true;
            this.comboBox_GPI_Projects.Location = new System.Drawing.Point(129, 291);
            this.comboBox_GPI_Projects.Name = "comboBox_GPI_Projects";
            this.comboBox_GPI_Projects.Size = new System.Drawing.Size(634, 21);
            this.comboBox_GPI_Projects.TabIndex = 19;
            this.toolTip1.SetToolTip(this.comboBox_GPI_Projects, "Select the new Project to to be used from the drop down list.\r\nPlease make sure t" +
        "he Project selected exists on the BridarixTV\r\nDevice otherwise this change will have " +
        "no effect.");
            this.comboBox_GPI_Projects.SelectionChangeCommitted += new System.EventHandler(this.SelectionChangeCommitted_comboBox_GPI_Projects);
            // 
            // checkBox_GPI_ChangeProject
            // 
            this.checkBox_GPI_ChangeProject.AutoSize = true;
            this.checkBox_GPI_ChangeProject.Location = new System.Drawing.Point(24, 293);
            this.checkBox_GPI_ChangeProject.Name = "checkBox_GPI_ChangeProject";
            this.checkBox_GPI_ChangeProject.Size = new System.Drawing.Size(99, 17);
            this.checkBox_GPI_ChangeProject.TabIndex = 18;
            this.checkBox_GPI_ChangeProject.Text = "Change Project";
            this.toolTip1.SetToolTip(this.checkBox_GPI_ChangeProject, resources.GetString("checkBox_GPI_ChangeProject.ToolTip"));
            this.checkBox_GPI_ChangeProject.UseVisualStyleBackColor = true;
            this.checkBox_GPI_ChangeProject.Click += new System.EventHandler(this.Click_checkBox_GPI_ChangeProject);
            // 
            // comboBox_GPI_Pages
            // 
            this.comboBox_GPI_Pages.Enabled = false;
            this.comboBox_GPI_Pages.FormattingEnabled = true;
            this.comboBox_GPI_Pages.Location = new System.Drawing.Point(121, 323);
            this.comboBox_GPI_Pages.Name = "comboBox_GPI_Pages";
            this.comboBox_GPI_Pages.Size = new System.Drawing.Size(642, 21);
            this.comboBox_GPI_Pages.TabIndex = 17;
            this.comboBox_GPI_Pages.SelectionChangeCommitted += new System.EventHandler(this.SelectionChangeCommitted_comboBox_GPI_Pages);
            // 
            // checkBox_GPI_ReadPage
            // 
            this.checkBox_GPI_ReadPage.AutoSize = true;
            this.checkBox_GPI_ReadPage.Location = new System.Drawing.Point(24, 325);
            this.checkBox_GPI_ReadPage.Name = "checkBox_GPI_ReadPage";
            this.checkBox_GPI_ReadPage.Size = new System.Drawing.Size(80, 17);
            this.checkBox_GPI_ReadPage.TabIndex = 16;
            this.checkBox_GPI_ReadPage.Text = "Read Page";
            this.toolTip1.SetToolTip(this.checkBox_GPI_ReadPage, "Click Here to Read a Single Page onto the BridarixTV DIsplay.\r\nSelect the Page from th" +
        "e Project Selected by the Change \r\nProject command.");
            this.checkBox_GPI_ReadPage.UseVisualStyleBackColor = true;
            this.checkBox_GPI_ReadPage.Click += new System.EventHandler(this.Click_checkBox_GPI_ReadPage);
            // 
            // radioButton_ListProjectsOnDevice
            // 
            this.radioButton_ListProjectsOnDevice.AutoSize = true;
            this.radioButton_ListProjectsOnDevice.Checked = true;
            this.radioButton_ListProjectsOnDevice.Location = new System.Drawing.Point(143, 268);
            this.radioButton_ListProjectsOnDevice.Name = "radioButton_ListProjectsOnDevice";
            this.radioButton_ListProjectsOnDevice.Size = new System.Drawing.Size(136, 17);
            this.radioButton_ListProjectsOnDevice.TabIndex = 23;
            this.radioButton_ListProjectsOnDevice.TabStop = true;
            this.radioButton_ListProjectsOnDevice.Text = "List Projects On Device";
            this.toolTip1.SetToolTip(this.radioButton_ListProjectsOnDevice, "Select this to list the Projects currently existing on\r\nthe BridarixTV Device selecte" +
        "d on the Main Page.");
            this.radioButton_ListProjectsOnDevice.UseVisualStyleBackColor = true;
            this.radioButton_ListProjectsOnDevice.Visible = false;
            this.radioButton_ListProjectsOnDevice.Click += new System.EventHandler(this.Click_radioButton_ListProjectsOnDevice);
            // 
            // radioButton_ListProjectsOnPC
            // 
            this.radioButton_ListProjectsOnPC.AutoSize = true;
            this.radioButton_ListProjectsOnPC.Location = new System.Drawing.Point(286, 268);
            this.radioButton_ListProjectsOnPC.Name = "radioButton_ListProjectsOnPC";
            this.radioButton_ListProjectsOnPC.Size = new System.Drawing.Size(116, 17);
            this.radioButton_ListProjectsOnPC.TabIndex = 24;
            this.radioButton_ListProjectsOnPC.Text = "List Projects On PC";
            this.toolTip1.SetToolTip(this.radioButton_ListProjectsOnPC, resources.GetString("radioButton_ListProjectsOnPC.ToolTip"));
            this.radioButton_ListProjectsOnPC.UseVisualStyleBackColor = true;
            this.radioButton_ListProjectsOnPC.Visible = false;
            this.radioButton_ListProjectsOnPC.Click += new System.EventHandler(this.Click_radioButton_ListProjectsOnPC);
            // 
            // label_GPI_Error
            // 
            this.label_GPI_Error.AutoSize = true;
            this.label_GPI_Error.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.label_GPI_Error.Location = new System.Drawing.Point(35, 418);
            this.label_GPI_Error.Name = "label_GPI_Error";
            this.label_GPI_Error.Size = new System.Drawing.Size(0, 13);
            this.label_GPI_Error.TabIndex = 30;
            this.toolTip1.SetToolTip(this.label_GPI_Error, "There is a 1000 character limit on the size of this\r\nKeyboard Trigger Action Ite" +
        "m. Please reduce the \r\nsize of the Other Operations.");
            this.label_GPI_Error.Visible = false;
            // 
            // textBox_GPI_Trigger_Action
            // 
            this.textBox_GPI_Trigger_Action.Location = new System.Drawing.Point(128, 233);
            this.textBox_GPI_Trigger_Action.Name = "textBox_GPI_Trigger_Action";
            this.textBox_GPI_Trigger_Action.ReadOnly = true;
            this.textBox_GPI_Trigger_Action.Size = new System.Drawing.Size(613, 20);
            this.textBox_GPI_Trigger_Action.TabIndex = 29;
            this.toolTip1.SetToolTip(this.textBox_GPI_Trigger_Action, "The Action is the BridarixTV Operations that will be performed\r\nwhen the GPI is activa" +
        "ted.");
            // 
            // button_Apply
            // 
            this.button_Apply.Location = new System.Drawing.Point(747, 233);
            this.button_Apply.Name = "button_Apply";
            this.button_Apply.Size = new System.Drawing.Size(50, 23);
            this.button_Apply.TabIndex = 31;
            this.button_Apply.Text = "Apply";
            this.toolTip1.SetToolTip(this.button_Apply, "Click this button to Apply the new Trigger Actions\r\nto the GPI List.");
            this.button_Apply.UseVisualStyleBackColor = true;
            this.button_Apply.Click += new System.EventHandler(this.button_Apply_Click);
            // 
            // button_OK
            // 
            this.button_OK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.button_OK.Location = new System.Drawing.Point(547, 413);
            this.button_OK.Name = "button_OK";
            this.button_OK.Size = new System.Drawing.Size(75, 23);
            this.button_OK.TabIndex = 25;
            this.button_OK.Text = "OK";
            this.button_OK.UseVisualStyleBackColor = true;
            this.button_OK.Click += new System.EventHandler(this.Click_button_OK);
            // 
            // button_Cancel
            // 
            this.button_Cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.button_Cancel.Location = new System.Drawing.Point(648, 413);
            this.button_Cancel.Name = "button_Cancel";
            this.button_Cancel.Size = new System.Drawing.Size(75, 23);
            this.button_Cancel.TabIndex = 26;
            this.button_Cancel.Text = "Cancel";
            this.button_Cancel.UseVisualStyleBackColor = true;
            this.button_Cancel.Click += new System.EventHandler(this.Click_button_Cancel);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.dataGridView_BridarixTV_GPI);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(800, 209);
            this.panel1.TabIndex = 27;
            // 
            // label_GPI_TriggerAction
            // 
            this.label_GPI_TriggerAction.AutoSize = true;
            this.label_GPI_TriggerAction.Location = new System.Drawing.Point(21, 233);
            this.label_GPI_TriggerAction.Name = "label_GPI_TriggerAction";
            this.label_GPI_TriggerAction.Size = new System.Drawing.Size(97, 13);
            this.label_GPI_TriggerAction.TabIndex = 28;
            this.label_GPI_TriggerAction.Text = "GPI Trigger Action:";
            // 
            // Form_Edit_GPICommandTrigger
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.button_Cancel;
            this.ClientSize = new System.Drawing.Size(800, 450);
            this.Controls.Add(this.button_Apply);
            this.Controls.Add(this.label_GPI_Error);
            this.Controls.Add(this.textBox_GPI_Trigger_Action);
            this.Controls.Add(this.label_GPI_TriggerAction);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.button_Cancel);
            this.Controls.Add(this.button_OK);
            this.Controls.Add(this.radioButton_ListProjectsOnPC);
            this.Controls.Add(this.radioButton_ListProjectsOnDevice);
            this.Controls.Add(this.textBox_GPI_Trigger_Action_Other);
            this.Controls.Add(this.checkBox_GPI_Other);
            this.Controls.Add(this.checkBox_GPI_RestartPlaylist);
            this.Controls.Add(this.comboBox_GPI_Projects);
            this.Controls.Add(this.checkBox_GPI_ChangeProject);
            this.Controls.Add(this.comboBox_GPI_Pages);
            this.Controls.Add(this.checkBox_GPI_ReadPage);
            this.HelpButton = true;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Form_Edit_GPICommandTrigger";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Form_Edit_GPICommandTrigger";
            this.HelpButtonClicked += new System.ComponentModel.CancelEventHandler(this.HelpButtonClicked_Form_Edit_GPICommandTrigger);
            this.Shown += new System.EventHandler(this.Shown_Form_Edit_GPICommandTrigger);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_BridarixTV_GPI)).EndInit();
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.DataGridView dataGridView_BridarixTV_GPI;
        private System.Windows.Forms.TextBox textBox_GPI_Trigger_Action_Other;
        private System.Windows.Forms.CheckBox checkBox_GPI_Other;
        private System.Windows.Forms.CheckBox checkBox_GPI_RestartPlaylist;
        private System.Windows.Forms.ComboBox comboBox_GPI_Projects;
        private System.Windows.Forms.CheckBox checkBox_GPI_ChangeProject;
        private System.Windows.Forms.ComboBox comboBox_GPI_Pages;
        private System.Windows.Forms.CheckBox checkBox_GPI_ReadPage;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.RadioButton radioButton_ListProjectsOnDevice;
        private System.Windows.Forms.RadioButton radioButton_ListProjectsOnPC;
        private System.Windows.Forms.Button button_OK;
        private System.Windows.Forms.Button button_Cancel;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label label_GPI_Error;
        private System.Windows.Forms.TextBox textBox_GPI_Trigger_Action;
        private System.Windows.Forms.Label label_GPI_TriggerAction;
        private System.Windows.Forms.Button button_Apply;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column_GPI;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column_BridarixTVCommand;
        private System.Windows.Forms.DataGridViewButtonColumn Column_Delete;
    }
}
