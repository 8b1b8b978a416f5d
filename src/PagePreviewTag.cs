/*
 * A WinForms control that draws one page tag as a scaled rectangle on a page preview, with a name
 * strip over a body whose background and icon depend on the tag's concrete type. The constructor
 * maps the tag's bounds from page coordinates to display coordinates. Clicks on either picture box
 * raise TagSelected with that tag. SelectTag swaps in a highlight background and saves the first
 * original, which DeselectTag restores.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using JalmeMex.PageTags;

namespace JalmeMex {
	public class PagePreviewTag : UserControl {
		/// <summary>
		/// Raised with mTag from clicks on mLabel or mBody; the argument is null if the
		/// parameterless constructor was used.
		/// </summary>
		public event Action<PageTag> TagSelected;
		
		private PageTag mTag;
		private Image mColorImage = null;
		/// <summary>
		/// Set on the first SelectTag only, so repeated selections never overwrite mColorImage with
		/// the highlight.
		/// </summary>
		private bool mColorSaved = false;
		private IContainer components = null;
		private PictureBox mLabel;
		public PictureBox mBody;

		/// <summary>
		/// Read-only, and it hides the inherited object-typed Control.Tag, so code holding a
		/// Control reference reads the base property instead.
		/// </summary>
		public PageTag Tag {
			get { return mTag; }
		}

		public PagePreviewTag() {
			// BackColor is set to Transparent during initialization, and that setter throws unless
			// this style is enabled first.
			SetStyle(ControlStyles.SupportsTransparentBackColor | ControlStyles.OptimizedDoubleBuffer, true);
			InitializeComponent();
		}

		public PagePreviewTag(PageTag tag, int iDisplaySizeWidth, int iDisplaySizeHeight, int ChyTVPageSizeWidth, int ChyTVPageSizeHeight)
			: this() {
			mTag = tag;
			// The cast truncates toward zero, e.g. BoundsX 360 on a page 720 wide shown 360 wide
			// gives 180.
			int px = (int) (((double) tag.BoundsX / ChyTVPageSizeWidth) * iDisplaySizeWidth);
			int py = (int) (((double) tag.BoundsY / ChyTVPageSizeHeight) * iDisplaySizeHeight);
			int b  = (int) (((double) tag.BoundsWidth / ChyTVPageSizeWidth) * iDisplaySizeWidth);
			int h  = (int) (((double) tag.BoundsHeight / ChyTVPageSizeHeight) * iDisplaySizeHeight);
			Size = new Size(b, h);
			Location = new Point(px, py);

			// The first matching type wins, so a subtype of a later type must be tested earlier;
			// ClipTag sets no background image.
			if (tag is ActiveDataTag) {
				mLabel.Image = Properties.Resources.PageName_ADTag;
				mBody.BackgroundImage = Properties.Resources.PageColor_UnknownTag;
				mBody.Image = Properties.Resources.PageIcon_UnknownTag;
			}
			else if (tag is ButtonTag) {
				mLabel.Image = Properties.Resources.PageName_ButtonTag;
				mBody.BackgroundImage = Properties.Resources.PageColor_ButtonTag;
				mBody.Image = Properties.Resources.PageIcon_ButtonTag;
			}
			else if (tag is ClipTag) {
				mLabel.Image = Properties.Resources.PageName_GraphicTag;
				mBody.Image = Properties.Resources.PageIcon_GraphicTag;
			}
			else if (tag is ClockTag) {
				mLabel.Image = Properties.Resources.PageName_ClockTag;
				mBody.BackgroundImage = Properties.Resources.PageColor_ClockTag;
				mBody.Image = Properties.Resources.PageIcon_ClockTag;
			}
			else if (tag is CrawlTag) {
				mLabel.Image = Properties.Resources.PageName_CrawlTag;
				mBody.BackgroundImage = Properties.Resources.PageColor_CrawlTag;
				mBody.Image = Properties.Resources.PageIcon_CrawlTag;
			}
			else if (tag is TextEffectTag) {
				mLabel.Image = Properties.Resources.PageName_TextTag;
				mBody.BackgroundImage = Properties.Resources.PageColor_TextTag;
				mBody.Image = Properties.Resources.PageIcon_TextTag;
			}
			else if (tag is UnknownTag) {
				mLabel.Image = Properties.Resources.PageName_UnknownTag;
				mBody.BackgroundImage = Properties.Resources.PageColor_UnknownTag;
				mBody.Image = Properties.Resources.PageIcon_UnknownTag;
			}
			else if (tag is VideoClipTag) {
				mLabel.Image = Properties.Resources.PageName_VideoClipTag;
				mBody.BackgroundImage = Properties.Resources.PageColor_VideoClipTag;
				mBody.Image = Properties.Resources.PageIcon_VideoClipTag;
			}
			else if (tag is VideoTag) {
				mLabel.Image = Properties.Resources.PageName_VideoTag;
				mBody.BackgroundImage = Properties.Resources.PageColor_VideoTag;
				mBody.Image = Properties.Resources.PageIcon_VideoTag;
			}
			else if (tag is LayersTag) {
				mLabel.Image = Properties.Resources.PageName_LayersTag;
				mBody.BackgroundImage = Properties.Resources.PageColor_LayersTag;
				mBody.Image = Properties.Resources.PageIcon_LayersTag;
			}
			else if (tag is BackgroundTag) {
				mLabel.Image = Properties.Resources.PageName_LayersTag;
				mBody.BackgroundImage = Properties.Resources.PageColor_LayersTag;
				mBody.Image = Properties.Resources.PageIcon_LayersTag;
			}
			else if (tag is PageTags.MenuTag) {
				mLabel.Image = Properties.Resources.PageName_MenuTag;
				mBody.BackgroundImage = Properties.Resources.PageColor_MenuTag;
				mBody.Image = Properties.Resources.PageIcon_MenuTag;
			}
			else {
				// mLabel still holds its designer default image here, so the sizing below has an
				// image to read.
				Visible = false;
			}
			// The label sits at (0,0) above the body, sized to its bitmap.
			mLabel.Size = mLabel.Image.Size;
		}

		public void SelectTag() {
			if (!mColorSaved) {
				mColorImage = mBody.BackgroundImage;
				mColorSaved = true;
			}
			mBody.BackgroundImage = Properties.Resources.PageColor_GraphicTag;
			BringToFront();
		}

		public void DeselectTag() {
			// Without a prior SelectTag the background stays as it is, and once saved the same
			// first image is restored on every later deselect.
			if (mColorSaved) {
				mBody.BackgroundImage = mColorImage;
			}
			mBody.BackColor = Color.Transparent;
		}

		private void PagePreviewTag_Click(object sender, EventArgs e) {
			if (TagSelected != null)
				TagSelected(mTag);
		}

		protected override void Dispose(bool disposing) {
			if (disposing && (components != null)) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// mLabel is added first, so it sits above the docked body in z-order and takes clicks over
		/// that area.
		/// </summary>
		private void InitializeComponent() {
			this.mLabel = new System.Windows.Forms.PictureBox();
			this.mBody = new System.Windows.Forms.PictureBox();
			((System.ComponentModel.ISupportInitialize)(this.mLabel)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mBody)).BeginInit();
			this.SuspendLayout();
			// 
			// mLabel
			// 
			this.mLabel.BackColor = System.Drawing.Color.Transparent;
			this.mLabel.Cursor = System.Windows.Forms.Cursors.Hand;
			this.mLabel.Image = global::JalmeMex.Properties.Resources.PageName_UnknownTag;
			this.mLabel.Location = new System.Drawing.Point(0, 0);
			this.mLabel.Name = "mLabel";
			this.mLabel.Size = new System.Drawing.Size(50, 12);
			this.mLabel.TabIndex = 2;
			this.mLabel.TabStop = false;
			this.mLabel.Click += new System.EventHandler(this.PagePreviewTag_Click);
			// 
			// mBody
			// 
			this.mBody.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.mBody.Cursor = System.Windows.Forms.Cursors.Hand;
			this.mBody.Dock = System.Windows.Forms.DockStyle.Fill;
			this.mBody.Location = new System.Drawing.Point(0, 0);
			this.mBody.Name = "mBody";
			this.mBody.Size = new System.Drawing.Size(104, 103);
			this.mBody.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
			this.mBody.TabIndex = 3;
			this.mBody.TabStop = false;
			this.mBody.Click += new System.EventHandler(this.PagePreviewTag_Click);
			// 
			// PagePreviewTag
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.Transparent;
			this.Controls.Add(this.mLabel);
			this.Controls.Add(this.mBody);
			this.Name = "PagePreviewTag";
			this.Size = new System.Drawing.Size(104, 103);
			((System.ComponentModel.ISupportInitialize)(this.mLabel)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mBody)).EndInit();
			this.ResumeLayout(false);
		}
	}
}
