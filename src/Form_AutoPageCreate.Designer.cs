using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace JalmeMex
{
	partial class Form_AutoPageCreate : System.Windows.Forms.Form
	{

		//Form overrides dispose to clean up the component list.
		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				if ((components != null))
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}

		//Required by the Windows Form Designer
		private System.ComponentModel.IContainer components;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Button button_AutoPageCreate_OK;
        private System.Windows.Forms.Button button_AutoPageCreate_Cancel;
        private System.Windows.Forms.RadioButton radioButton_AutoPageCreate_FitToPage;
        private System.Windows.Forms.RadioButton radioButton_AutoPageCreate_MaintainImageAspectRatio;
        private System.Windows.Forms.RadioButton radioButton_AutoPageCreate_Landscape;
        private System.Windows.Forms.RadioButton radioButton_AutoPageCreate_Portrait;
        private System.Windows.Forms.Button button_FillColor;
        private System.Windows.Forms.PictureBox pictureBox_FillColor;
        private System.Windows.Forms.ColorDialog colorDialog_FillColor;
        private System.Windows.Forms.GroupBox groupBox_LandscapeImageAspectPosition;
        private System.Windows.Forms.RadioButton radioButton_LandscapeMiddleAspectPosition;
        private System.Windows.Forms.RadioButton radioButton_LandscapeLeftAspectPosition;
        private System.Windows.Forms.RadioButton radioButton_LandscapeRightAspectPosition;
        private System.Windows.Forms.GroupBox groupBox_PortraitImageAspectPosition;
        private System.Windows.Forms.RadioButton radioButton_PortraitBottomAspectPosition;
        private System.Windows.Forms.RadioButton radioButton_PortraitMiddleAspectPosition;
        private System.Windows.Forms.RadioButton radioButton_PortraitTopAspectPosition;
        private System.Windows.Forms.ToolTip toolTip1;
        private GroupBox groupBox_VerticalPosition;
        private RadioButton radioButton_LandscapeVertical_LowerThird;
        private RadioButton radioButton_LandscapeVertical_Middle;
        private RadioButton radioButton_LandscapeVertical_Top;
        private NumericUpDown numericUpDown_LandscapeVertical_LowerThird_Position;

		[System.Diagnostics.DebuggerStepThrough()]
		private void InitializeComponent()
		{
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form_AutoPageCreate));
            this.radioButton_AutoPageCreate_FitToPage = new System.Windows.Forms.RadioButton();
            this.radioButton_AutoPageCreate_MaintainImageAspectRatio = new System.Windows.Forms.RadioButton();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.button_FillColor = new System.Windows.Forms.Button();
            this.pictureBox_FillColor = new System.Windows.Forms.PictureBox();
            this.radioButton_AutoPageCreate_Landscape = new System.Windows.Forms.RadioButton();
            this.radioButton_AutoPageCreate_Portrait = new System.Windows.Forms.RadioButton();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.groupBox_PortraitImageAspectPosition = new System.Windows.Forms.GroupBox();
            this.radioButton_PortraitBottomAspectPosition = new System.Windows.Forms.RadioButton();
            this.radioButton_PortraitMiddleAspectPosition = new System.Windows.Forms.RadioButton();
            this.radioButton_PortraitTopAspectPosition = new System.Windows.Forms.RadioButton();
            this.groupBox_LandscapeImageAspectPosition = new System.Windows.Forms.GroupBox();
            this.radioButton_LandscapeRightAspectPosition = new System.Windows.Forms.RadioButton();
            this.radioButton_LandscapeMiddleAspectPosition = new System.Windows.Forms.RadioButton();
            this.radioButton_LandscapeLeftAspectPosition = new System.Windows.Forms.RadioButton();
            this.button_AutoPageCreate_OK = new System.Windows.Forms.Button();
            this.button_AutoPageCreate_Cancel = new System.Windows.Forms.Button();
            this.colorDialog_FillColor = new System.Windows.Forms.ColorDialog();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.groupBox_VerticalPosition = new System.Windows.Forms.GroupBox();
            this.radioButton_LandscapeVertical_Top = new System.Windows.Forms.RadioButton();
            this.radioButton_LandscapeVertical_Middle = new System.Windows.Forms.RadioButton();
            this.radioButton_LandscapeVertical_LowerThird = new System.Windows.Forms.RadioButton();
            this.numericUpDown_LandscapeVertical_LowerThird_Position = new System.Windows.Forms.NumericUpDown();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_FillColor)).BeginInit();
            this.groupBox2.SuspendLayout();
            this.groupBox_PortraitImageAspectPosition.SuspendLayout();
            this.groupBox_LandscapeImageAspectPosition.SuspendLayout();
            this.groupBox_VerticalPosition.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_LandscapeVertical_LowerThird_Position)).BeginInit();
            this.SuspendLayout();
            // 
            // radioButton_AutoPageCreate_FitToPage
            // 
            this.radioButton_AutoPageCreate_FitToPage.AutoSize = true;
            this.radioButton_AutoPageCreate_FitToPage.Location = new System.Drawing.Point(28, 35);
            this.radioButton_AutoPageCreate_FitToPage.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.radioButton_AutoPageCreate_FitToPage.Name = "radioButton_AutoPageCreate_FitToPage";
            this.radioButton_AutoPageCreate_FitToPage.Size = new System.Drawing.Size(193, 24);
            this.radioButton_AutoPageCreate_FitToPage.TabIndex = 0;
            this.radioButton_AutoPageCreate_FitToPage.TabStop = true;
            this.radioButton_AutoPageCreate_FitToPage.Text = "Fit Image To Full Page";
            this.toolTip1.SetToolTip(this.radioButton_AutoPageCreate_FitToPage, "Stretch Image to cover Full Page.");
            this.radioButton_AutoPageCreate_FitToPage.UseVisualStyleBackColor = true;
            this.radioButton_AutoPageCreate_FitToPage.Click += new System.EventHandler(this.Click_FitToPage);
            // 
            // radioButton_AutoPageCreate_MaintainImageAspectRatio
            // 
            this.radioButton_AutoPageCreate_MaintainImageAspectRatio.AutoSize = true;
            this.radioButton_AutoPageCreate_MaintainImageAspectRatio.Location = new System.Drawing.Point(273, 35);
            this.radioButton_AutoPageCreate_MaintainImageAspectRatio.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.radioButton_AutoPageCreate_MaintainImageAspectRatio.Name = "radioButton_AutoPageCreate_MaintainImageAspectRatio";
            this.radioButton_AutoPageCreate_MaintainImageAspectRatio.Size = new System.Drawing.Size(239, 24);
            this.radioButton_AutoPageCreate_MaintainImageAspectRatio.TabIndex = 1;
            this.radioButton_AutoPageCreate_MaintainImageAspectRatio.TabStop = true;
            this.radioButton_AutoPageCreate_MaintainImageAspectRatio.Text = "Maintain Image Aspect Ratio";
            this.toolTip1.SetToolTip(this.radioButton_AutoPageCreate_MaintainImageAspectRatio, "Keep Aspect Ratio of Image and \r\nposition image on Page.");
            this.radioButton_AutoPageCreate_MaintainImageAspectRatio.UseVisualStyleBackColor = true;
            this.radioButton_AutoPageCreate_MaintainImageAspectRatio.Click += new System.EventHandler(this.Click_MaintainImageAspectRatio);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.button_FillColor);
            this.groupBox1.Controls.Add(this.pictureBox_FillColor);
            this.groupBox1.Controls.Add(this.radioButton_AutoPageCreate_FitToPage);
            this.groupBox1.Controls.Add(this.radioButton_AutoPageCreate_MaintainImageAspectRatio);
            this.groupBox1.Location = new System.Drawing.Point(56, 43);
            this.groupBox1.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Padding = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.groupBox1.Size = new System.Drawing.Size(555, 115);
            this.groupBox1.TabIndex = 2;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Image Scaling";
            // 
            // button_FillColor
            // 
            this.button_FillColor.Location = new System.Drawing.Point(352, 71);
            this.button_FillColor.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.button_FillColor.Name = "button_FillColor";
            this.button_FillColor.Size = new System.Drawing.Size(112, 35);
            this.button_FillColor.TabIndex = 3;
            this.button_FillColor.Text = "Fill Color";
            this.toolTip1.SetToolTip(this.button_FillColor, "When Maintain Image Aspect Ratio is\r\nselected choose the Fill Color to use in \r\nthe" +
                    " area that borders the Image.\r\n");
            this.button_FillColor.UseVisualStyleBackColor = true;
            this.button_FillColor.Click += new System.EventHandler(this.button_FillColor_Click);
            // 
            // pictureBox_FillColor
            // 
            this.pictureBox_FillColor.BackColor = System.Drawing.SystemColors.ActiveBorder;
            this.pictureBox_FillColor.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.pictureBox_FillColor.Location = new System.Drawing.Point(298, 75);
            this.pictureBox_FillColor.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.pictureBox_FillColor.Name = "pictureBox_FillColor";
            this.pictureBox_FillColor.Size = new System.Drawing.Size(43, 24);
            this.pictureBox_FillColor.TabIndex = 2;
            this.pictureBox_FillColor.TabStop = false;
            this.toolTip1.SetToolTip(this.pictureBox_FillColor, "Fill Color used when positioning Image whose\r\nAspect Ratio is Maintained.");
            // 
            // radioButton_AutoPageCreate_Landscape
            // 
            this.radioButton_AutoPageCreate_Landscape.AutoSize = true;
            this.radioButton_AutoPageCreate_Landscape.Location = new System.Drawing.Point(28, 45);
            this.radioButton_AutoPageCreate_Landscape.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.radioButton_AutoPageCreate_Landscape.Name = "radioButton_AutoPageCreate_Landscape";
            this.radioButton_AutoPageCreate_Landscape.Size = new System.Drawing.Size(113, 24);
            this.radioButton_AutoPageCreate_Landscape.TabIndex = 3;
            this.radioButton_AutoPageCreate_Landscape.TabStop = true;
            this.radioButton_AutoPageCreate_Landscape.Text = "Landscape";
            this.toolTip1.SetToolTip(this.radioButton_AutoPageCreate_Landscape, "Selects Landscape Page Orientation.");
            this.radioButton_AutoPageCreate_Landscape.UseVisualStyleBackColor = true;
            this.radioButton_AutoPageCreate_Landscape.Click += new System.EventHandler(this.Click_Landscape);
            // 
            // radioButton_AutoPageCreate_Portrait
            // 
            this.radioButton_AutoPageCreate_Portrait.AutoSize = true;
            this.radioButton_AutoPageCreate_Portrait.Location = new System.Drawing.Point(350, 45);
            this.radioButton_AutoPageCreate_Portrait.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.radioButton_AutoPageCreate_Portrait.Name = "radioButton_AutoPageCreate_Portrait";
            this.radioButton_AutoPageCreate_Portrait.Size = new System.Drawing.Size(85, 24);
            this.radioButton_AutoPageCreate_Portrait.TabIndex = 4;
            this.radioButton_AutoPageCreate_Portrait.TabStop = true;
            this.radioButton_AutoPageCreate_Portrait.Text = "Portrait";
            this.toolTip1.SetToolTip(this.radioButton_AutoPageCreate_Portrait, "Selects Portrait Page Orientation.");
            this.radioButton_AutoPageCreate_Portrait.UseVisualStyleBackColor = true;
            this.radioButton_AutoPageCreate_Portrait.Click += new System.EventHandler(this.Click_Portrait);
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.groupBox_VerticalPosition);
            this.groupBox2.Controls.Add(this.groupBox_PortraitImageAspectPosition);
            this.groupBox2.Controls.Add(this.groupBox_LandscapeImageAspectPosition);
            this.groupBox2.Controls.Add(this.radioButton_AutoPageCreate_Landscape);
            this.groupBox2.Controls.Add(this.radioButton_AutoPageCreate_Portrait);
            this.groupBox2.Location = new System.Drawing.Point(56, 165);
            this.groupBox2.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Padding = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.groupBox2.Size = new System.Drawing.Size(555, 224);
            this.groupBox2.TabIndex = 5;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Screen Orientation";
            // 
            // groupBox_PortraitImageAspectPosition
            // 
            this.groupBox_PortraitImageAspectPosition.Controls.Add(this.radioButton_PortraitBottomAspectPosition);
            this.groupBox_PortraitImageAspectPosition.Controls.Add(this.radioButton_PortraitMiddleAspectPosition);
            this.groupBox_PortraitImageAspectPosition.Controls.Add(this.radioButton_PortraitTopAspectPosition);
            this.groupBox_PortraitImageAspectPosition.Location = new System.Drawing.Point(446, 29);
            this.groupBox_PortraitImageAspectPosition.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.groupBox_PortraitImageAspectPosition.Name = "groupBox_PortraitImageAspectPosition";
            this.groupBox_PortraitImageAspectPosition.Padding = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.groupBox_PortraitImageAspectPosition.Size = new System.Drawing.Size(69, 92);
            this.groupBox_PortraitImageAspectPosition.TabIndex = 6;
            this.groupBox_PortraitImageAspectPosition.TabStop = false;
            this.toolTip1.SetToolTip(this.groupBox_PortraitImageAspectPosition, "When Maintain Image Aspect Ratio is\r\nselected choose where the Image should \r\nbe " +
                    "placed on the Screen. (T)op, \r\n(M)iddle, (B)ottom.\r\n");
            // 
            // radioButton_PortraitBottomAspectPosition
            // 
            this.radioButton_PortraitBottomAspectPosition.AutoSize = true;
            this.radioButton_PortraitBottomAspectPosition.Font = new System.Drawing.Font("Microsoft Sans Serif", 6F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.radioButton_PortraitBottomAspectPosition.Location = new System.Drawing.Point(9, 58);
            this.radioButton_PortraitBottomAspectPosition.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.radioButton_PortraitBottomAspectPosition.Name = "radioButton_PortraitBottomAspectPosition";
            this.radioButton_PortraitBottomAspectPosition.Size = new System.Drawing.Size(40, 20);
            this.radioButton_PortraitBottomAspectPosition.TabIndex = 2;
            this.radioButton_PortraitBottomAspectPosition.TabStop = true;
            this.radioButton_PortraitBottomAspectPosition.Text = "B";
            this.toolTip1.SetToolTip(this.radioButton_PortraitBottomAspectPosition, "Bottom");
            this.radioButton_PortraitBottomAspectPosition.UseVisualStyleBackColor = true;
            this.radioButton_PortraitBottomAspectPosition.Click += new System.EventHandler(this.Click_PortraitBottomAspectPosition);
            // 
            // radioButton_PortraitMiddleAspectPosition
            // 
            this.radioButton_PortraitMiddleAspectPosition.AutoSize = true;
            this.radioButton_PortraitMiddleAspectPosition.Font = new System.Drawing.Font("Microsoft Sans Serif", 6F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.radioButton_PortraitMiddleAspectPosition.Location = new System.Drawing.Point(9, 38);
            this.radioButton_PortraitMiddleAspectPosition.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.radioButton_PortraitMiddleAspectPosition.Name = "radioButton_PortraitMiddleAspectPosition";
            this.radioButton_PortraitMiddleAspectPosition.Size = new System.Drawing.Size(43, 20);
            this.radioButton_PortraitMiddleAspectPosition.TabIndex = 1;
            this.radioButton_PortraitMiddleAspectPosition.TabStop = true;
            this.radioButton_PortraitMiddleAspectPosition.Text = "M";
            this.toolTip1.SetToolTip(this.radioButton_PortraitMiddleAspectPosition, "Middle");
            this.radioButton_PortraitMiddleAspectPosition.UseVisualStyleBackColor = true;
            this.radioButton_PortraitMiddleAspectPosition.Click += new System.EventHandler(this.Click_PortraitMiddleAspectPosition);
            // 
            // radioButton_PortraitTopAspectPosition
            // 
            this.radioButton_PortraitTopAspectPosition.AutoSize = true;
            this.radioButton_PortraitTopAspectPosition.Font = new System.Drawing.Font("Microsoft Sans Serif", 6F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.radioButton_PortraitTopAspectPosition.Location = new System.Drawing.Point(9, 18);
            this.radioButton_PortraitTopAspectPosition.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.radioButton_PortraitTopAspectPosition.Name = "radioButton_PortraitTopAspectPosition";
            this.radioButton_PortraitTopAspectPosition.Size = new System.Drawing.Size(39, 20);
            this.radioButton_PortraitTopAspectPosition.TabIndex = 0;
            this.radioButton_PortraitTopAspectPosition.TabStop = true;
            this.radioButton_PortraitTopAspectPosition.Text = "T";
            this.toolTip1.SetToolTip(this.radioButton_PortraitTopAspectPosition, "Top");
            this.radioButton_PortraitTopAspectPosition.UseVisualStyleBackColor = true;
            this.radioButton_PortraitTopAspectPosition.Click += new System.EventHandler(this.Click_PortraitTopAspectPosition);
            // 
            // groupBox_LandscapeImageAspectPosition
            // 
            this.groupBox_LandscapeImageAspectPosition.Controls.Add(this.radioButton_LandscapeRightAspectPosition);
            this.groupBox_LandscapeImageAspectPosition.Controls.Add(this.radioButton_LandscapeMiddleAspectPosition);
            this.groupBox_LandscapeImageAspectPosition.Controls.Add(this.radioButton_LandscapeLeftAspectPosition);
            this.groupBox_LandscapeImageAspectPosition.Location = new System.Drawing.Point(154, 29);
            this.groupBox_LandscapeImageAspectPosition.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.groupBox_LandscapeImageAspectPosition.Name = "groupBox_LandscapeImageAspectPosition";
            this.groupBox_LandscapeImageAspectPosition.Padding = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.groupBox_LandscapeImageAspectPosition.Size = new System.Drawing.Size(152, 46);
            this.groupBox_LandscapeImageAspectPosition.TabIndex = 5;
            this.groupBox_LandscapeImageAspectPosition.TabStop = false;
            this.toolTip1.SetToolTip(this.groupBox_LandscapeImageAspectPosition, "When Maintain Image Aspect Ratio is\r\nselected choose where the Image should \r\nbe " +
                    "placed on the Screen. (L)eft, \r\n(M)iddle, (R)ight.\r\n\r\n");
            // 
            // radioButton_LandscapeRightAspectPosition
            // 
            this.radioButton_LandscapeRightAspectPosition.AutoSize = true;
            this.radioButton_LandscapeRightAspectPosition.Font = new System.Drawing.Font("Microsoft Sans Serif", 6F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.radioButton_LandscapeRightAspectPosition.Location = new System.Drawing.Point(98, 18);
            this.radioButton_LandscapeRightAspectPosition.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.radioButton_LandscapeRightAspectPosition.Name = "radioButton_LandscapeRightAspectPosition";
            this.radioButton_LandscapeRightAspectPosition.Size = new System.Drawing.Size(41, 20);
            this.radioButton_LandscapeRightAspectPosition.TabIndex = 2;
            this.radioButton_LandscapeRightAspectPosition.TabStop = true;
            this.radioButton_LandscapeRightAspectPosition.Text = "R";
            this.toolTip1.SetToolTip(this.radioButton_LandscapeRightAspectPosition, "Right Side");
            this.radioButton_LandscapeRightAspectPosition.UseVisualStyleBackColor = true;
            this.radioButton_LandscapeRightAspectPosition.Click += new System.EventHandler(this.Click_LandscapeRightAspectPosition);
            // 
            // radioButton_LandscapeMiddleAspectPosition
            // 
            this.radioButton_LandscapeMiddleAspectPosition.AutoSize = true;
            this.radioButton_LandscapeMiddleAspectPosition.Font = new System.Drawing.Font("Microsoft Sans Serif", 6F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.radioButton_LandscapeMiddleAspectPosition.Location = new System.Drawing.Point(51, 18);
            this.radioButton_LandscapeMiddleAspectPosition.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.radioButton_LandscapeMiddleAspectPosition.Name = "radioButton_LandscapeMiddleAspectPosition";
            this.radioButton_LandscapeMiddleAspectPosition.Size = new System.Drawing.Size(43, 20);
            this.radioButton_LandscapeMiddleAspectPosition.TabIndex = 1;
            this.radioButton_LandscapeMiddleAspectPosition.TabStop = true;
            this.radioButton_LandscapeMiddleAspectPosition.Text = "M";
            this.toolTip1.SetToolTip(this.radioButton_LandscapeMiddleAspectPosition, "Middle");
            this.radioButton_LandscapeMiddleAspectPosition.UseVisualStyleBackColor = true;
            this.radioButton_LandscapeMiddleAspectPosition.Click += new System.EventHandler(this.Click_LandscapeMiddleAspectPosition);
            // 
            // radioButton_LandscapeLeftAspectPosition
            // 
            this.radioButton_LandscapeLeftAspectPosition.AutoSize = true;
            this.radioButton_LandscapeLeftAspectPosition.Font = new System.Drawing.Font("Microsoft Sans Serif", 6F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.radioButton_LandscapeLeftAspectPosition.Location = new System.Drawing.Point(9, 18);
            this.radioButton_LandscapeLeftAspectPosition.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.radioButton_LandscapeLeftAspectPosition.Name = "radioButton_LandscapeLeftAspectPosition";
            this.radioButton_LandscapeLeftAspectPosition.Size = new System.Drawing.Size(39, 20);
            this.radioButton_LandscapeLeftAspectPosition.TabIndex = 0;
            this.radioButton_LandscapeLeftAspectPosition.TabStop = true;
            this.radioButton_LandscapeLeftAspectPosition.Text = "L";
            this.toolTip1.SetToolTip(this.radioButton_LandscapeLeftAspectPosition, "Left Side");
            this.radioButton_LandscapeLeftAspectPosition.UseVisualStyleBackColor = true;
            this.radioButton_LandscapeLeftAspectPosition.Click += new System.EventHandler(this.Click_LandscapeLeftAspectPosition);
            // 
            // button_AutoPageCreate_OK
            // 
            this.button_AutoPageCreate_OK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.button_AutoPageCreate_OK.Location = new System.Drawing.Point(98, 416);
            this.button_AutoPageCreate_OK.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.button_AutoPageCreate_OK.Name = "button_AutoPageCreate_OK";
            this.button_AutoPageCreate_OK.Size = new System.Drawing.Size(190, 35);
            this.button_AutoPageCreate_OK.TabIndex = 6;
            this.button_AutoPageCreate_OK.Text = "OK";
            this.button_AutoPageCreate_OK.UseVisualStyleBackColor = true;
            this.button_AutoPageCreate_OK.Click += new System.EventHandler(this.button_AutoPageCreate_OK_Click);
            // 
            // button_AutoPageCreate_Cancel
            // 
            this.button_AutoPageCreate_Cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.button_AutoPageCreate_Cancel.Location = new System.Drawing.Point(370, 416);
            this.button_AutoPageCreate_Cancel.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.button_AutoPageCreate_Cancel.Name = "button_AutoPageCreate_Cancel";
            this.button_AutoPageCreate_Cancel.Size = new System.Drawing.Size(190, 35);
            this.button_AutoPageCreate_Cancel.TabIndex = 7;
            this.button_AutoPageCreate_Cancel.Text = "Cancel";
            this.button_AutoPageCreate_Cancel.UseVisualStyleBackColor = true;
            // 
            // groupBox_VerticalPosition
            // 
            this.groupBox_VerticalPosition.Controls.Add(this.numericUpDown_LandscapeVertical_LowerThird_Position);
            this.groupBox_VerticalPosition.Controls.Add(this.radioButton_LandscapeVertical_LowerThird);
            this.groupBox_VerticalPosition.Controls.Add(this.radioButton_LandscapeVertical_Middle);
            this.groupBox_VerticalPosition.Controls.Add(this.radioButton_LandscapeVertical_Top);
            this.groupBox_VerticalPosition.Location = new System.Drawing.Point(154, 87);
            this.groupBox_VerticalPosition.Name = "groupBox_VerticalPosition";
            this.groupBox_VerticalPosition.Size = new System.Drawing.Size(187, 103);
            this.groupBox_VerticalPosition.TabIndex = 7;
            this.groupBox_VerticalPosition.TabStop = false;
            this.toolTip1.SetToolTip(this.groupBox_VerticalPosition, "Vertical Position");
            // 
            // radioButton_LandscapeVertical_Top
            // 
            this.radioButton_LandscapeVertical_Top.AutoSize = true;
            this.radioButton_LandscapeVertical_Top.Location = new System.Drawing.Point(17, 14);
            this.radioButton_LandscapeVertical_Top.Name = "radioButton_LandscapeVertical_Top";
            this.radioButton_LandscapeVertical_Top.Size = new System.Drawing.Size(43, 24);
            this.radioButton_LandscapeVertical_Top.TabIndex = 0;
            this.radioButton_LandscapeVertical_Top.TabStop = true;
            this.radioButton_LandscapeVertical_Top.Text = "T";
            this.toolTip1.SetToolTip(this.radioButton_LandscapeVertical_Top, "Top Third");
            this.radioButton_LandscapeVertical_Top.UseVisualStyleBackColor = true;
            this.radioButton_LandscapeVertical_Top.Click += new System.EventHandler(this.Click_radioButton_LandscapeVertical_Top);
            // 
            // radioButton_LandscapeVertical_Middle
            // 
            this.radioButton_LandscapeVertical_Middle.AutoSize = true;
            this.radioButton_LandscapeVertical_Middle.Location = new System.Drawing.Point(17, 42);
            this.radioButton_LandscapeVertical_Middle.Name = "radioButton_LandscapeVertical_Middle";
            this.radioButton_LandscapeVertical_Middle.Size = new System.Drawing.Size(47, 24);
            this.radioButton_LandscapeVertical_Middle.TabIndex = 1;
            this.radioButton_LandscapeVertical_Middle.TabStop = true;
            this.radioButton_LandscapeVertical_Middle.Text = "M";
            this.toolTip1.SetToolTip(this.radioButton_LandscapeVertical_Middle, "Middle");
            this.radioButton_LandscapeVertical_Middle.UseVisualStyleBackColor = true;
            this.radioButton_LandscapeVertical_Middle.Click += new System.EventHandler(this.Click_radioButton_LandscapeVertical_Middle);
            // 
            // radioButton_LandscapeVertical_LowerThird
            // 
            this.radioButton_LandscapeVertical_LowerThird.AutoSize = true;
            this.radioButton_LandscapeVertical_LowerThird.Location = new System.Drawing.Point(17, 68);
            this.radioButton_LandscapeVertical_LowerThird.Name = "radioButton_LandscapeVertical_LowerThird";
            this.radioButton_LandscapeVertical_LowerThird.Size = new System.Drawing.Size(83, 24);
            this.radioButton_LandscapeVertical_LowerThird.TabIndex = 2;
            this.radioButton_LandscapeVertical_LowerThird.TabStop = true;
            this.radioButton_LandscapeVertical_LowerThird.Text = "L-Third";
            this.toolTip1.SetToolTip(this.radioButton_LandscapeVertical_LowerThird, "Lower Third");
            this.radioButton_LandscapeVertical_LowerThird.UseVisualStyleBackColor = true;
            this.radioButton_LandscapeVertical_LowerThird.Click += new System.EventHandler(this.Click_radioButton_LandscapeVertical_LowerThird);
            // 
            // numericUpDown_LandscapeVertical_LowerThird_Position
            // 
            this.numericUpDown_LandscapeVertical_LowerThird_Position.Location = new System.Drawing.Point(116, 64);
            this.numericUpDown_LandscapeVertical_LowerThird_Position.Name = "numericUpDown_LandscapeVertical_LowerThird_Position";
            this.numericUpDown_LandscapeVertical_LowerThird_Position.Size = new System.Drawing.Size(65, 26);
            this.numericUpDown_LandscapeVertical_LowerThird_Position.TabIndex = 3;
            this.toolTip1.SetToolTip(this.numericUpDown_LandscapeVertical_LowerThird_Position, "Set Percent Down for Lower Third");
            this.numericUpDown_LandscapeVertical_LowerThird_Position.Value = new decimal(new int[] {
            70,
            0,
            0,
            0});
            this.numericUpDown_LandscapeVertical_LowerThird_Position.ValueChanged += new System.EventHandler(this.ValueChanged_numericUpDown_LandscapeVertical_LowerThird_Position);
            // 
            // Form_AutoPageCreate
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 20F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(633, 466);
            this.Controls.Add(this.button_AutoPageCreate_Cancel);
            this.Controls.Add(this.button_AutoPageCreate_OK);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.HelpButton = true;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Form_AutoPageCreate";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Auto Page Create";
            this.TopMost = true;
            this.HelpButtonClicked += new System.ComponentModel.CancelEventHandler(this.HelpButtonClicked_Form_AutoPageCreate);
            this.Load += new System.EventHandler(this.Load_AutoPageCreate);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_FillColor)).EndInit();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox_PortraitImageAspectPosition.ResumeLayout(false);
            this.groupBox_PortraitImageAspectPosition.PerformLayout();
            this.groupBox_LandscapeImageAspectPosition.ResumeLayout(false);
            this.groupBox_LandscapeImageAspectPosition.PerformLayout();
            this.groupBox_VerticalPosition.ResumeLayout(false);
            this.groupBox_VerticalPosition.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_LandscapeVertical_LowerThird_Position)).EndInit();
            this.ResumeLayout(false);

		}
	}
}
