using System.Windows.Forms;
namespace JalmeMex
{
    partial class FormAbout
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormAbout));
            this.button_FormAbout_OK = new System.Windows.Forms.Button();
            this.label_FormAbout_CopyRight = new System.Windows.Forms.Label();
            this.label_FormAbout_Version = new System.Windows.Forms.Label();
            this.label_FormAbout_CompanyName = new System.Windows.Forms.Label();
            this.label_FormAbout_Description = new System.Windows.Forms.Label();
            this.label_FormAbout_ProductName = new System.Windows.Forms.Label();
            this.pictureBox_FormAbout_Icon = new System.Windows.Forms.PictureBox();
            this.linkLabel_zlib_Website = new LinkLabel();
            this.linkLabel_zlib_License = new LinkLabel();
            this.label1 = new Label();
            this.label2 = new Label();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_FormAbout_Icon)).BeginInit();
            this.SuspendLayout();
            // 
            // button_FormAbout_OK
            // 
            this.button_FormAbout_OK.Location = new System.Drawing.Point(447, 362);
            this.button_FormAbout_OK.Name = "button_FormAbout_OK";
            this.button_FormAbout_OK.Size = new System.Drawing.Size(75, 23);
            this.button_FormAbout_OK.TabIndex = 0;
            this.button_FormAbout_OK.Text = "OK";
            this.button_FormAbout_OK.UseVisualStyleBackColor = true;
            this.button_FormAbout_OK.Click += new System.EventHandler(this.button_FormAbout_OK_Click);
            // 
            // label_FormAbout_CopyRight
            // 
            this.label_FormAbout_CopyRight.AutoSize = true;
            this.label_FormAbout_CopyRight.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_FormAbout_CopyRight.Location = new System.Drawing.Point(280, 68);
            this.label_FormAbout_CopyRight.Name = "label_FormAbout_CopyRight";
            this.label_FormAbout_CopyRight.Size = new System.Drawing.Size(65, 16);
            this.label_FormAbout_CopyRight.TabIndex = 2;
            this.label_FormAbout_CopyRight.Text = "Copyright";
            // 
            // label_FormAbout_Version
            // 
            this.label_FormAbout_Version.AutoSize = true;
            this.label_FormAbout_Version.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_FormAbout_Version.Location = new System.Drawing.Point(280, 138);
            this.label_FormAbout_Version.Name = "label_FormAbout_Version";
            this.label_FormAbout_Version.Size = new System.Drawing.Size(54, 16);
            this.label_FormAbout_Version.TabIndex = 3;
            this.label_FormAbout_Version.Text = "Version";
            // 
            // label_FormAbout_CompanyName
            // 
            this.label_FormAbout_CompanyName.AutoSize = true;
            this.label_FormAbout_CompanyName.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_FormAbout_CompanyName.Location = new System.Drawing.Point(280, 52);
            this.label_FormAbout_CompanyName.Name = "label_FormAbout_CompanyName";
            this.label_FormAbout_CompanyName.Size = new System.Drawing.Size(106, 16);
            this.label_FormAbout_CompanyName.TabIndex = 4;
            this.label_FormAbout_CompanyName.Text = "Company Name";
            // 
            // label_FormAbout_Description
            // 
            this.label_FormAbout_Description.AutoSize = true;
            this.label_FormAbout_Description.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_FormAbout_Description.Location = new System.Drawing.Point(280, 91);
            this.label_FormAbout_Description.Name = "label_FormAbout_Description";
            this.label_FormAbout_Description.Size = new System.Drawing.Size(76, 16);
            this.label_FormAbout_Description.TabIndex = 5;
            this.label_FormAbout_Description.Text = "Description";
            // 
            // label_FormAbout_ProductName
            // 
            this.label_FormAbout_ProductName.AutoSize = true;
            this.label_FormAbout_ProductName.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_FormAbout_ProductName.Location = new System.Drawing.Point(280, 122);
            this.label_FormAbout_ProductName.Name = "label_FormAbout_ProductName";
            this.label_FormAbout_ProductName.Size = new System.Drawing.Size(94, 16);
            this.label_FormAbout_ProductName.TabIndex = 6;
            this.label_FormAbout_ProductName.Text = "Product Name";
            // 
            // pictureBox_FormAbout_Icon
            // 
            this.pictureBox_FormAbout_Icon.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.pictureBox_FormAbout_Icon.Image = global::JalmeMex.Properties.Resources.BridarixTV_By_DIGIT_LOGO_100h;
            this.pictureBox_FormAbout_Icon.InitialImage = null;
            this.pictureBox_FormAbout_Icon.Location = new System.Drawing.Point(16, 51);
            this.pictureBox_FormAbout_Icon.Name = "pictureBox_FormAbout_Icon";
            this.pictureBox_FormAbout_Icon.Size = new System.Drawing.Size(244, 104);
            this.pictureBox_FormAbout_Icon.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pictureBox_FormAbout_Icon.TabIndex = 1;
            this.pictureBox_FormAbout_Icon.TabStop = false;
            // 
            // linkLabel_zlib_Website
            // 
            this.linkLabel_zlib_Website.AutoSize = true;
            this.linkLabel_zlib_Website.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.linkLabel_zlib_Website.Location = new System.Drawing.Point(129, 215);
            this.linkLabel_zlib_Website.Name = "linkLabel_zlib_Website";
            this.linkLabel_zlib_Website.Size = new System.Drawing.Size(131, 18);
            this.linkLabel_zlib_Website.TabIndex = 9;
            this.linkLabel_zlib_Website.TabStop = true;
            this.linkLabel_zlib_Website.Text = "http://www.zlib.net/";
            linkLabel_zlib_Website.LinkClicked += new LinkLabelLinkClickedEventHandler(linkLabel_zlib_Website_LinkClicked);
            // 
            // linkLabel_zlib_License
            // 
            this.linkLabel_zlib_License.AutoSize = true;
            this.linkLabel_zlib_License.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.linkLabel_zlib_License.Location = new System.Drawing.Point(298, 215);
            this.linkLabel_zlib_License.Name = "linkLabel_zlib_License";
            this.linkLabel_zlib_License.Size = new System.Drawing.Size(234, 18);
            this.linkLabel_zlib_License.TabIndex = 10;
            this.linkLabel_zlib_License.TabStop = true;
            this.linkLabel_zlib_License.Text = "http://opensource.org/licenses/Zlib";
            linkLabel_zlib_License.LinkClicked += new LinkLabelLinkClickedEventHandler(linkLabel_zlib_License_LinkClicked);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(37, 215);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(35, 18);
            this.label1.TabIndex = 11;
            this.label1.Text = "zLib";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 12, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(36, 188);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(104, 20);
            this.label2.TabIndex = 12;
            this.label2.Text = "Components:";
            // 
            // FormAbout
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(228)))), ((int)(((byte)(248)))));
            this.ClientSize = new System.Drawing.Size(626, 413);
            this.Controls.Add(label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.linkLabel_zlib_License);
            this.Controls.Add(this.linkLabel_zlib_Website);
            this.Controls.Add(this.label_FormAbout_ProductName);
            this.Controls.Add(this.label_FormAbout_Description);
            this.Controls.Add(this.label_FormAbout_CompanyName);
            this.Controls.Add(this.label_FormAbout_Version);
            this.Controls.Add(this.label_FormAbout_CopyRight);
            this.Controls.Add(this.pictureBox_FormAbout_Icon);
            this.Controls.Add(this.button_FormAbout_OK);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormAbout";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "About BridarixTV Tools2";
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_FormAbout_Icon)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Button button_FormAbout_OK;
        private System.Windows.Forms.PictureBox pictureBox_FormAbout_Icon;
        private System.Windows.Forms.Label label_FormAbout_CopyRight;
        private System.Windows.Forms.Label label_FormAbout_Version;
        private System.Windows.Forms.Label label_FormAbout_CompanyName;
        private System.Windows.Forms.Label label_FormAbout_Description;
        private System.Windows.Forms.Label label_FormAbout_ProductName;

        //Sub Labels
        private LinkLabel linkLabel_zlib_Website;
        private LinkLabel linkLabel_zlib_License;
        private Label label1;
        private Label label2;


    }
}
