/*
 * Implements a color-picker dialog that keeps one color in sync across a color image grid, a
 * brightness strip, RGB and HSL spinners, preset and custom palette chips, and Old/New swatches.
 * Most inputs funnel into UpdateColor, which writes the RGB spinners, recomputes the HSL spinners
 * and stores the new color, while DrawBrightness rebuilds the strip around the latest pick. HSL
 * edits go the other way: UpdateRGBFromHSI fills the RGB spinners and only the swatch is
 * repainted. The constructor takes packed ARGB custom colors and an original color; NewColor,
 * OldColor and GetCustomColors expose the results.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Windows.Forms;

namespace JalmeMex
{
	/// <summary>
	/// Color Picker
	/// </summary>
	internal class ColorSelection : Form
	{
		#region Properties

		/// <summary>
		/// Designer container that owns the tooltip component; it is released in Dispose.
		/// </summary>
		private System.ComponentModel.IContainer components;

		private Panel pnlActions;

		private Button btnCancel;

		private Button btnOK;

		private Panel pnlBody;

		private NumericUpDown spnAlpha;

		private NumericUpDown spnBlue;

		private NumericUpDown spnGreen;

		private NumericUpDown spnRed;

		private Label lblAlpha;

		private Label lblBlue;

		private Label lblGreen;

		private Label lblRed;

		private Panel pnlColorGrid;

		private Label lblNew;

		private Label lblOld;

		private Panel pnlBrightness;

		private GroupBox grpResult;

		private GroupBox grpComponents;

		private GroupBox grpColor;

		private ToolTip ttMain;

		private Panel pnlBlack;

		private Panel pnlWhite;

		private Panel pnlBlue;

		private Panel pnlTeal;

		private Panel pnlGreen;

		private Panel pnlYellow;

		private Panel pnlOrange;

		private Panel pnlRed;

		private Panel pnlPurple;

		private Panel pnlCustom1;

		private GroupBox grpPalette;

		private Panel pnlCustom7;

		private Panel pnlCustom6;

		private Panel pnlCustom5;

		private Panel pnlCustom4;

		private Panel pnlCustom3;

		private Panel pnlCustom2;

		private Button button_AddToCustomColor;

		private Panel pnlCustom14;

		private Panel pnlCustom13;

		private Panel pnlCustom12;

		private Panel pnlCustom11;

		private Panel pnlCustom10;

		private Panel pnlCustom9;

		private Panel pnlCustom8;

		private Button button_ClearCustomColors;

		private NumericUpDown spnLum;

		private NumericUpDown spnSat;

		private NumericUpDown spnHue;

		private Label label_Lum;

		private Label label_Sat;

		private Label label_Hue;

		/// <summary>
		/// Read-only multiline box used as a swatch: its BackColor shows the original color as an
		/// opaque copy.
		/// </summary>
		public TextBox textBox_picOld;

		/// <summary>
		/// Swatch for the current selection, painted with an opaque copy of the New color.
		/// </summary>
		public TextBox textBox_picNew;

		/// <summary>
		/// Original color; it is reset whenever OldColor is assigned or UpdateColor runs with bOld
		/// true.
		/// </summary>
		private Color m_clrOld = Color.Black;

		/// <summary>
		/// Current selection, including alpha; most input paths end by overwriting it through
		/// UpdateColor or UpdateGUIColors.
		/// </summary>
		private Color m_clrNew = Color.Black;

		/// <summary>
		/// One slot per custom chip; empty slots hold transparent black, with every component 0.
		/// Index i is shown on chip i+1.
		/// </summary>
		public List<Color> CustomColorsList { get; private set; } = new List<Color>();
		/// <summary>
		/// Setting it pushes the color through UpdateColor and rebuilds the brightness strip around
		/// it. InternalChange is raised for the duration and restored in finally, so a nested set
		/// leaves an outer true in place. Failures are logged through Utilities.CaptureException
		/// rather than thrown.
		/// </summary>
		internal Color NewColor
		{
			get
			{
				return m_clrNew;
			}
			set
			{
				bool bOldValue = false;

				try
				{
					bOldValue = InternalChange;

					InternalChange = true;

					m_clrNew = value;

					UpdateColor(false, value);

					DrawBrightness(value);
				}
				catch (Exception ex)
				{
					Utilities.CaptureException(ex, "ColorSelection::NewColor");
				}
				finally
				{
					InternalChange = bOldValue;
				}
			}
		}


		/// <summary>
		/// Setting it makes the Old and New swatches show the same color, so it also resets the
		/// current selection. Each copy is rebuilt from its ARGB components, which yields an
		/// unnamed Color; for example, a copy of Color.Red compares unequal to Color.Red under ==.
		/// </summary>
		internal Color OldColor
		{
			get
			{
				return m_clrOld;
			}
			set
			{
				bool bOldValue = false;

				try
				{
					bOldValue = InternalChange;

					InternalChange = true;

					m_clrOld = value;

					UpdateColor(true, Color.FromArgb(value.A, value.R, value.G, value.B));
					UpdateColor(false, Color.FromArgb(value.A, value.R, value.G, value.B));

					DrawBrightness(value);
				}
				catch (Exception ex)
				{
					Utilities.CaptureException(ex, "ColorSelection::OldColor");
				}
				finally
				{
					InternalChange = bOldValue;
				}
			}
		}

		/// <summary>
		/// InitializeComponent must run first, because every later step writes to the controls it
		/// creates. The original color fills the Old swatch and the spinners, and UpdateGUIColors
		/// also makes it the New color.
		/// </summary>
		internal ColorSelection(int[] customColors, Color orgColor)
		{
			InitializeComponent();

			m_clrOld = orgColor;

			UpdateColor(true, m_clrOld);

			UpdateGUIColors(false, m_clrOld);

			// Pre-fill all 14 slots so that UpdateCustomColorDisplay can index 0 to 13 even when
			// fewer colors are supplied.
			Color clrBlackTransparent = Color.FromArgb(0, 0, 0, 0);
			CustomColorsList.AddRange(new Color[]{clrBlackTransparent
				, clrBlackTransparent
				, clrBlackTransparent 
				, clrBlackTransparent 
				, clrBlackTransparent 
				, clrBlackTransparent 
				, clrBlackTransparent 
				, clrBlackTransparent 
				,clrBlackTransparent
				, clrBlackTransparent
				, clrBlackTransparent
				, clrBlackTransparent
				, clrBlackTransparent
				, clrBlackTransparent
				});

			CustomColorsCount = 0;

			// Copy at most 14 entries. A 16-element array reads only indices 0 to 13; a 3-element
			// array fills slots 0 to 2 and leaves the rest transparent. A null array throws here.
			int iMax = customColors.Length;

			if (CustomColorsList.Count < iMax)
			{
				iMax = CustomColorsList.Count;
			}

			for (int i = 0; i < iMax; i++)
			{
				int intColor = customColors[i];

				// Color.FromArgb(int) takes alpha from the top byte, so an input of 0 becomes
				// transparent black and is not counted as filled.
				Color addColor = Color.FromArgb(intColor);

				CustomColorsList[i] = addColor;

				// The count also serves as the next free slot for the Add button and as the limit
				// for right-click replacement.
				if (addColor != Color.FromArgb(0, 0, 0, 0))
				{
					CustomColorsCount++;
				}
			}

			UpdateCustomColorDisplay();

			// The strip starts from the named black gradient, with gray as its midpoint, whatever
			// orgColor is.
			Color clr = Color.Black;
			DrawBrightness(clr);
		}

		private void TestColorConversion(Color orgColor)
		{
			float hue = orgColor.GetHue();
			float sat = orgColor.GetSaturation();
			float bri = orgColor.GetBrightness();

			int iHue = Convert.ToInt32(hue * 360.0);

			int iSat = Convert.ToInt32(sat * 240.0);

			int iBri = Convert.ToInt32(bri * 240.0);

			Color clr1 = UpdateRGBFromHSI(iHue, iSat, iBri);
		}

		/// <summary>
		/// Converts hue in degrees plus saturation and lightness on a 0 to 240 scale into an opaque
		/// color. Hue goes to Utilities.HsLtoRgb as whole degrees, while the other two are first
		/// divided down to 0 to 1; for example, 120 becomes 0.5.
		/// </summary>
		private Color UpdateRGBFromHSI(int iHue, int iSat, int iLum)
		{
			Color clr = Color.Black;

			// number between 0 and 1
			double dHue = (double)iHue / 360.0;

			// number between 0 and 1
			double dSat = (double)iSat / 240.0;

			// number between 0 and 1
			double dBri = (double)iLum / 240.0;

			clr = Utilities.HsLtoRgb(iHue, dSat, dBri);

			int iR = clr.R;
			int iG = clr.G;
			int iB = clr.B;

			// Alpha is forced to 255 whatever HsLtoRgb returns.
			return Color.FromArgb(255, iR, iG, iB);
		}

		/// <summary>
		/// Use to turn on and off the visibility of the alpha components
		/// </summary>
		internal bool UseAlpha
		{
			set
			{
				lblAlpha.Visible = value;
				spnAlpha.Visible = value;
			}
		}

		/// <summary>
		/// Number of filled custom chips, set by the constructor, Add and Clear; with 14 slots it
		/// runs from 0 to 14.
		/// </summary>
		public int CustomColorsCount { get; private set; }

		/// <summary>
		/// Raised while the setters and DetermineColor push values into the controls. Each of them
		/// saves and restores the prior value, so nested calls keep it correct.
		/// </summary>
		public bool InternalChange { get; private set; }

		/// <summary>
		/// KeyPreview is on, so the form sees these keys before the focused spinner does. Escape or
		/// Alt+F4 closes with Cancel and Enter closes with OK; DialogResult is set before Close so
		/// the caller can read it back.
		/// </summary>
		private void ColorSelection_KeyDown(object sender, KeyEventArgs e)
		{
			try
			{
				if ((e.Alt && e.KeyCode == Keys.F4) || e.KeyCode == Keys.Escape)
				{
					DialogResult = DialogResult.Cancel;
					Close();
				}
				else if (e.KeyCode == Keys.Return)
				{
					DialogResult = DialogResult.OK;
					Close();
				}
			}
			catch (Exception ex)
			{
				Utilities.CaptureException(ex, "ColorSelection::ColorSelection_KeyDown()");
			}
		}

		private void picOld_Click(object sender, EventArgs e)
		{
			NewColor = OldColor;
		}

		/// <summary>
		/// The named Color.Black gets the gray-midpoint strip, while the copy passed to UpdateColor
		/// is an opaque, unnamed black.
		/// </summary>
		private void pnlBlack_Click(object sender, EventArgs e)
		{
			NewColor = Color.Black;

			Color clr = Color.Black;
			DrawBrightness(clr);

			UpdateColor(false, Color.FromArgb(255, clr.R, clr.G, clr.B));
		}

		private void pnlBlue_Click(object sender, EventArgs e)
		{
			NewColor = Color.Blue;
		}

		/// <summary>
		/// Picks on the strip keep the current strip rather than redrawing it, so dragging along it
		/// keeps sampling the same gradient.
		/// </summary>
		private void pnlBrightness_MouseDown(object sender, MouseEventArgs e)
		{
			if (e.Button == MouseButtons.Left)
			{
				DetermineColor(e.Location.X, e.Location.Y, true);
			}
		}

		private void pnlBrightness_MouseMove(object sender, MouseEventArgs e)
		{
			if (e.Button == MouseButtons.Left)
			{
				DetermineColor(e.Location.X, e.Location.Y, true);
			}
		}

		private void pnlBrightness_MouseUp(object sender, MouseEventArgs e)
		{
			if (e.Button == MouseButtons.Left)
			{
				DetermineColor(e.Location.X, e.Location.Y, true);
			}
		}

		/// <summary>
		/// Picks on the grid also rebuild the strip around the sampled color.
		/// </summary>
		private void pnlColorGrid_MouseDown(object sender, MouseEventArgs e)
		{
			if (e.Button == MouseButtons.Left)
			{
				DetermineColor(e.Location.X, e.Location.Y, false);
			}
		}

		private void pnlColorGrid_MouseMove(object sender, MouseEventArgs e)
		{
			if (e.Button == MouseButtons.Left)
			{
				DetermineColor(e.Location.X, e.Location.Y, false);
			}
		}

		private void pnlColorGrid_MouseUp(object sender, MouseEventArgs e)
		{
			if (e.Button == MouseButtons.Left)
			{
				DetermineColor(e.Location.X, e.Location.Y, false);
			}
		}

		/// <summary>
		/// A Click on a Panel carries MouseEventArgs, hence the cast. The left button selects the
		/// chip's color; any other button overwrites the chip with the current New color via
		/// UpdateCustomColor. The Count check falls back to black if the list is shorter than this
		/// chip's index.
		/// </summary>
		private void pnlCustom1_Click(object sender, EventArgs e)
		{
			if (((MouseEventArgs)e).Button == MouseButtons.Left)
			{
				NewColor = (CustomColorsList.Count >= 1) ? CustomColorsList[0] : Color.Black;
			}
			else
			{
				UpdateCustomColor(0);
			}
		}

		private void pnlCustom2_Click(object sender, EventArgs e)
		{
			if (((MouseEventArgs)e).Button == MouseButtons.Left)
			{
				NewColor = (CustomColorsList.Count >= 2) ? CustomColorsList[1] : Color.Black;
			}
			else
			{
				UpdateCustomColor(1);
			}
		}

		private void pnlCustom3_Click(object sender, EventArgs e)
		{
			if (((MouseEventArgs)e).Button == MouseButtons.Left)
			{
				NewColor = (CustomColorsList.Count >= 3) ? CustomColorsList[2] : Color.Black;
			}
			else
			{
				UpdateCustomColor(2);
			}
		}

		private void pnlCustom4_Click(object sender, EventArgs e)
		{
			if (((MouseEventArgs)e).Button == MouseButtons.Left)
			{
				NewColor = (CustomColorsList.Count >= 4) ? CustomColorsList[3] : Color.Black;
			}
			else
			{
				UpdateCustomColor(3);
			}
		}

		private void pnlCustom5_Click(object sender, EventArgs e)
		{
			if (((MouseEventArgs)e).Button == MouseButtons.Left)
			{
				NewColor = (CustomColorsList.Count >= 5) ? CustomColorsList[4] : Color.Black;
			}
			else
			{
				UpdateCustomColor(4);
			}
		}

		private void pnlCustom6_Click(object sender, EventArgs e)
		{
			if (((MouseEventArgs)e).Button == MouseButtons.Left)
			{
				NewColor = (CustomColorsList.Count >= 6) ? CustomColorsList[5] : Color.Black;
			}
			else
			{
				UpdateCustomColor(5);
			}
		}

		private void pnlCustom7_Click(object sender, EventArgs e)
		{
			if (((MouseEventArgs)e).Button == MouseButtons.Left)
			{
				NewColor = (CustomColorsList.Count >= 7) ? CustomColorsList[6] : Color.Black;
			}
			else
			{
				UpdateCustomColor(6);
			}
		}

		private void pnlGreen_Click(object sender, EventArgs e)
		{
			NewColor = Color.Lime;
		}

		private void pnlOrange_Click(object sender, EventArgs e)
		{
			NewColor = Color.Orange;
		}

		private void pnlPurple_Click(object sender, EventArgs e)
		{
			NewColor = Color.Magenta;
		}

		private void pnlRed_Click(object sender, EventArgs e)
		{
			NewColor = Color.Red;
		}

		private void pnlTeal_Click(object sender, EventArgs e)
		{
			NewColor = Color.Cyan;
		}

		private void pnlWhite_Click(object sender, EventArgs e)
		{
			NewColor = Color.White;

			Color clr = Color.White;
			DrawBrightness(clr);

			UpdateColor(false, Color.FromArgb(255, clr.R, clr.G, clr.B));
		}

		private void pnlYellow_Click(object sender, EventArgs e)
		{
			NewColor = Color.Yellow;
		}

		private void ValueChanged_spnAlpha(object sender, EventArgs e)
		{
		}

		private void ValueChanged_spnBlue(object sender, EventArgs e)
		{
		}

		private void ValueChanged_spnGreen(object sender, EventArgs e)
		{
		}

		private void ValueChanged_spnRed(object sender, EventArgs e)
		{
		}

		/// <summary>
		/// Samples the pixel under the mouse from the strip or grid bitmap and makes it the New
		/// color. Coordinates come straight from the panel's mouse event, so dragging past an edge
		/// asks GetPixel for a point outside the bitmap. That throws and is logged, and the
		/// selection stays at the last valid pixel.
		/// </summary>
		private void DetermineColor(int iMouseX, int iMouseY, bool bBrightness)
		{
			bool bOldValue = false;

			try
			{
				bOldValue = InternalChange;

				InternalChange = true;

				Color clr = Color.Black;

				if (bBrightness)
				{
					clr = ((Bitmap)pnlBrightness.BackgroundImage).GetPixel(iMouseX, iMouseY);
				}
				else
				{
					clr = ((Bitmap)pnlColorGrid.BackgroundImage).GetPixel(iMouseX, iMouseY);

					// The strip is redrawn only after the grid has been sampled, so its gradient
					// runs from black through this color to white.
					DrawBrightness(clr);
				}

				UpdateColor(false, clr);
			}
			catch (Exception ex)
			{
				Utilities.CaptureException(ex, "ColorSelection::DetermineColor()");
			}
			finally
			{
				InternalChange = bOldValue;
			}
		}

		/// <summary>
		/// Builds a new bitmap the size of the strip: the left half runs from black to clr and the
		/// right half from clr to white, so clicking left darkens and clicking right lightens. With
		/// a width of 177, iHalf is 88 and the halves start at x 0 and x 88.
		/// </summary>
		private void DrawBrightness(Color clr)
		{
			Graphics g = null;
			LinearGradientBrush lgbBrightness = null;
			LinearGradientBrush lgbDarkness = null;

			try
			{
				int iHalf = pnlBrightness.Width / 2;

				// The == test also compares known-color identity, so only the named Color.Black
				// takes this branch. Color.FromArgb(255, 0, 0, 0) takes the else branch and draws
				// black to black on the left, then black to white.
				if (clr == Color.Black)
				{
					// Mid-gray gives the black strip a usable ramp: black to gray on the left,
					// gray to white on the right.
					Color clrGray = Color.FromArgb(255, 128, 128, 128);

					lgbDarkness = new LinearGradientBrush(new Rectangle(0, 0, iHalf, pnlBrightness.Height), Color.Black, clrGray, 0f);

					lgbBrightness = new LinearGradientBrush(new Rectangle(0, 0, iHalf, pnlBrightness.Height), clrGray, Color.White, 0f);
				}
				else
				{
					lgbDarkness = new LinearGradientBrush(new Rectangle(0, 0, iHalf, pnlBrightness.Height), Color.Black, clr, 0f);

					lgbBrightness = new LinearGradientBrush(new Rectangle(0, 0, iHalf, pnlBrightness.Height), clr, Color.White, 0f);
				}

				Bitmap bitImage = new Bitmap(pnlBrightness.Width, pnlBrightness.Height);  //create picture box sized image
				g = Graphics.FromImage(bitImage);
				g.FillRectangle(lgbDarkness, new Rectangle(0, 0, iHalf, pnlBrightness.Height));
				g.FillRectangle(lgbBrightness, new Rectangle(iHalf, 0, iHalf, pnlBrightness.Height));

				// The previous bitmap is disposed before it is replaced, because each bitmap holds
				// GDI resources until it is disposed.
				if (pnlBrightness.BackgroundImage != null)
				{
					pnlBrightness.BackgroundImage.Dispose();
				}

				pnlBrightness.BackgroundImage = bitImage;  //display image
			}
			catch (Exception ex)
			{
				Utilities.CaptureException(ex, "ColorSelection::DrawBrightness()");
			}
			finally
			{
				// The Graphics and brushes are released whether drawing succeeded or not. The
				// bitmap is not, because the panel keeps showing it and it is disposed on the next
				// redraw.
				if (g != null) g.Dispose();
				if (lgbBrightness != null) lgbBrightness.Dispose();
				if (lgbDarkness != null) lgbDarkness.Dispose();
			}
		}

		/// <summary>
		/// Central sync point. It writes the R, G, B and A spinners from clr, recomputes hue,
		/// saturation and luminance from them, and updates either the Old or the New swatch and its
		/// backing field. bUpdateHSI only affects the New path. Swatches get an opaque copy because
		/// a TextBox rejects a transparent BackColor; the stored field keeps the real alpha.
		/// </summary>
		private void UpdateColor(bool bOld, Color clr, bool bUpdateHSI = true)
		{
			try
			{
				if (bOld)
				{
					m_clrOld = clr;

					textBox_picOld.BackColor = Color.FromArgb(255, clr.R, clr.G, clr.B);
					// Spinner values must lie between 0 and 255, which every Color component does.
					spnRed.Value = clr.R;
					spnGreen.Value = clr.G;
					spnBlue.Value = clr.B;
					spnAlpha.Value = clr.A;

					UpdateHSIFromRGB();
				}
				else
				{
					spnRed.Value = clr.R;
					spnGreen.Value = clr.G;
					spnBlue.Value = clr.B;
					spnAlpha.Value = clr.A;

					if (bUpdateHSI) UpdateHSIFromRGB();

					m_clrNew = clr;

					Color clrForNewSelection = Color.FromArgb(255, clr.R, clr.G, clr.B);
					textBox_picNew.BackColor = clrForNewSelection;
				}
			}
			catch (Exception ex)
			{
				Utilities.CaptureException(ex, "ColorSelection::UpdateColor()");
			}
		}

		/// <summary>
		/// Stores the New color in the next free slot, index CustomColorsCount, and advances the
		/// count; once all 14 slots are filled it shows a message instead. For example, with 3
		/// filled the color goes to slot 3, shown on chip 4.
		/// </summary>
		private void button_AddToCustomColor_Click(object sender, EventArgs e)
		{
			int i = CustomColorsCount;

			if (i < CustomColorsList.Count)
			{
				CustomColorsList[i] = m_clrNew;
			}

			if (i < CustomColorsList.Count)
			{
				CustomColorsList[i] = m_clrNew;

				CustomColorsCount++;
			}
			else
			{
				string s = "All Custom Color Chips are loaded."
					+ " \n\nRight Click on Custom Color Chip to replace the one there.";

				MessageBox.Show(this, s);
			}
			

			UpdateCustomColorDisplay();
		}

		/// <summary>
		/// Only filled slots, those with an index below CustomColorsCount, can be replaced. With 3
		/// filled, right-clicking chip 5 (index 4) only shows the hint message.
		/// </summary>
		private void UpdateCustomColor(int i)
		{
			if (i < CustomColorsCount)
			{
				CustomColorsList[i] = m_clrNew;

				UpdateCustomColorDisplay();
			}
			else
			{
				MessageBox.Show(this, "Try clicking on Add to Custom Colors button.", "Nothing to Replace");
			}
		}

		/// <summary>
		/// Maps list indices 0 to 13 onto chips 1 to 14; the list needs at least 14 entries or the
		/// indexer throws. Empty slots are transparent, so those chips show their parent's
		/// background.
		/// </summary>
		private void UpdateCustomColorDisplay()
		{
			pnlCustom1.BackColor = CustomColorsList[0];
			pnlCustom2.BackColor = CustomColorsList[1];
			pnlCustom3.BackColor = CustomColorsList[2];
			pnlCustom4.BackColor = CustomColorsList[3];
			pnlCustom5.BackColor = CustomColorsList[4];
			pnlCustom6.BackColor = CustomColorsList[5];
			pnlCustom7.BackColor = CustomColorsList[6];
			pnlCustom8.BackColor = CustomColorsList[7];
			pnlCustom9.BackColor = CustomColorsList[8];
			pnlCustom10.BackColor = CustomColorsList[9];
			pnlCustom11.BackColor = CustomColorsList[10];
			pnlCustom12.BackColor = CustomColorsList[11];
			pnlCustom13.BackColor = CustomColorsList[12];
			pnlCustom14.BackColor = CustomColorsList[13];
		}

		/// <summary>
		/// Same pattern as chip 1; chips 8 to 14 cover slots 7 to 13.
		/// </summary>
		private void pnlCustom8_Click(object sender, EventArgs e)
		{
			if (((MouseEventArgs)e).Button == MouseButtons.Left)
			{
				NewColor = (CustomColorsList.Count >= 8) ? CustomColorsList[7] : Color.Black;
			}
			else
			{
				UpdateCustomColor(7);
			}
		}

		private void pnlCustom9_Click(object sender, EventArgs e)
		{
			if (((MouseEventArgs)e).Button == MouseButtons.Left)
			{
				NewColor = (CustomColorsList.Count >= 9) ? CustomColorsList[8] : Color.Black;
			}
			else
			{
				UpdateCustomColor(8);
			}
		}

		private void pnlCustom10_Click(object sender, EventArgs e)
		{
			if (((MouseEventArgs)e).Button == MouseButtons.Left)
			{
				NewColor = (CustomColorsList.Count >= 10) ? CustomColorsList[9] : Color.Black;
			}
			else
			{
				UpdateCustomColor(9);
			}
		}

		private void pnlCustom11_Click(object sender, EventArgs e)
		{
			if (((MouseEventArgs)e).Button == MouseButtons.Left)
			{
				NewColor = (CustomColorsList.Count >= 11) ? CustomColorsList[10] : Color.Black;
			}
			else
			{
				UpdateCustomColor(10);
			}
		}

		private void pnlCustom12_Click(object sender, EventArgs e)
		{
			if (((MouseEventArgs)e).Button == MouseButtons.Left)
			{
				NewColor = (CustomColorsList.Count >= 12) ? CustomColorsList[11] : Color.Black;
			}
			else
			{
				UpdateCustomColor(11);
			}
		}

		private void pnlCustom13_Click(object sender, EventArgs e)
		{
			if (((MouseEventArgs)e).Button == MouseButtons.Left)
			{
				NewColor = (CustomColorsList.Count >= 13) ? CustomColorsList[12] : Color.Black;
			}
			else
			{
				UpdateCustomColor(12);
			}
		}

		private void pnlCustom14_Click(object sender, EventArgs e)
		{
			if (((MouseEventArgs)e).Button == MouseButtons.Left)
			{
				NewColor = (CustomColorsList.Count >= 14) ? CustomColorsList[13] : Color.Black;
			}
			else
			{
				UpdateCustomColor(13);
			}
		}

		/// <summary>
		/// Asks for confirmation first, because clearing drops every stored custom color.
		/// </summary>
		private void Click_button_ClearCustomColors(object sender, EventArgs e)
		{
			if (MessageBox.Show(this
				, "Clear All Custom Colors? Are you sure - cannot be undone?"
				, "Clear Custom Colors"
				, MessageBoxButtons.YesNo, MessageBoxIcon.Question)
				== DialogResult.Yes)
			{
				ClearCustomColors();
			}
		}

		/// <summary>
		/// Resets every slot to transparent black and the count to 0, so Add starts again at chip
		/// 1.
		/// </summary>
		private void ClearCustomColors()
		{
			Color ColorTransparent = Color.FromArgb(0, 0, 0, 0);

			for (int i = 0; i < CustomColorsList.Count; i++)
			{
				CustomColorsList[i] = ColorTransparent;
			}

			CustomColorsCount = 0;

			UpdateCustomColorDisplay();
		}

		private void Click_buttonBlack(object sender, EventArgs e)
		{
			Color clr = Color.Black;
			DrawBrightness(clr);

			UpdateColor(false, Color.FromArgb(255, clr.R, clr.G, clr.B));
		}

		/// <summary>
		/// Returns a 16-element array of packed ARGB values. With the 14-slot list, indices 14 and
		/// 15 stay 0, and empty slots also come back as 0 because transparent black packs to 0. On
		/// an exception, the partly filled array is still returned.
		/// </summary>
		internal int[] GetCustomColors()
		{
			int[] customColors = new int[16];

			try
			{
				for (int i = 0; i < customColors.Length; i++)
				{
					customColors[i] = 0;
				}

				for (int i = 0; i < CustomColorsList.Count; i++)
				{
					customColors[i] = CustomColorsList[i].ToArgb();
				}
			}
			catch (Exception ex)
			{
				Utilities.CaptureException(ex, "ColorSelection::GetCustomColors()");
			}

			return customColors;
		}
		#endregion


		#region HSL

		/// <summary>
		/// Sets the HSL values from the current RGB values.
		/// </summary>
		private void UpdateHSIFromRGB()
		{
			// Reads only the RGB spinners and ignores alpha. GetHue gives degrees from 0 up to
			// 360, and the other two give 0 to 1, which are scaled to 240. Pure red (255, 0, 0)
			// gives hue 0, saturation 240 and luminance 120.
			try
			{
				int iR = 0;
				int iG = 0;
				int iB = 0;

				iR = Convert.ToInt32(spnRed.Value);
				iG = Convert.ToInt32(spnGreen.Value);
				iB = Convert.ToInt32(spnBlue.Value);

				// Create the color from RGB values.
				Color clr = Color.FromArgb(255, iR, iG, iB);

				// Calculate the hue.
				float hue = clr.GetHue();
				float sat = clr.GetSaturation();
				float bri = clr.GetBrightness();

				// Rounding can turn a hue of 359.6 into 360, above the hue spinner's maximum of
				// 359, so each value is clamped before it is assigned.
				int iHue = Convert.ToInt32(hue);

				int iSat = Convert.ToInt32(sat * 240);

				int iBri = Convert.ToInt32(bri * 240);

				if (iHue > spnHue.Maximum) spnHue.Value = spnHue.Maximum; else spnHue.Value = iHue;

				if (iSat > spnSat.Maximum) spnSat.Value = spnSat.Maximum; else spnSat.Value = iSat;

				if (iBri > spnLum.Maximum) spnLum.Value = spnLum.Maximum; else spnLum.Value = iBri;
			}
			catch (Exception ex)
			{
				Utilities.CaptureException(ex, "ColorSelection::UpdateHSIFromRGB()");
			}
		}


		/// <summary>
		/// Update the RGB compents based on the HSL values.
		/// </summary>
		private void UpdateRGBFromHSI()
		{
			// Inverse of UpdateHSIFromRGB. Hue passes to Utilities.HsLtoRgb in whole degrees, and
			// saturation and luminance are divided by 240, so 240 becomes 1.0 and 120 becomes 0.5.
			// Only the R, G and B spinners change; alpha and the swatches are left to the caller.
			try
			{
				int iHue = 0;
				int iSat = 0;

				iHue = Convert.ToInt32(spnHue.Value);

				iSat = Convert.ToInt32(spnSat.Value);

				int iLum = Convert.ToInt32(spnLum.Value);

				int iR = 0;
				int iG = 0;
				int iB = 0;

				// number between 0 and 1
				double dHue = (double)(iHue) / ((double)360);

				// number between 0 and 1
				double dSat = (double)(iSat) / ((double)240);

				// number between 0 and 1
				double dLum = (double)(iLum) / ((double)240);

				Color clr = Utilities.HsLtoRgb(iHue, dSat, dLum);

				iR = clr.R;
				iG = clr.G;
				iB = clr.B;

				// Each component is clamped to the spinner maximum so that an out-of-range value
				// does not make the Value setter throw.
				if (iR > spnRed.Maximum) spnRed.Value = spnRed.Maximum; else spnRed.Value = iR;

				if (iG > spnGreen.Maximum) spnGreen.Value = spnGreen.Maximum; else spnGreen.Value = iG;

				if (iB > spnBlue.Maximum) spnBlue.Value = spnBlue.Maximum; else spnBlue.Value = iB;
			}
			catch (Exception ex)
			{
				Utilities.CaptureException(ex, "ColorSelection::UpdateRGBFromHSI()");
			}
		}

		private void ValueChanged_spnHue(object sender, EventArgs e)
		{
		}

		private void ValueChanged_spnSat(object sender, EventArgs e)
		{
		}

		private void ValueChanged_spnLum(object sender, EventArgs e)
		{
		}

		#endregion


		#region Key Down and Click Event

		/// <summary>
		/// Rebuilds the New color from all four spinners so alpha carries through, then refreshes
		/// HSL. The green and blue handlers, for both click and key, follow the same steps.
		/// </summary>
		private void Click_spnRed(object sender, EventArgs e)
		{
			try
			{
				UpdateColor(false, Color.FromArgb(Convert.ToInt32(spnAlpha.Value), Convert.ToInt32(spnRed.Value), Convert.ToInt32(spnGreen.Value), Convert.ToInt32(spnBlue.Value)));

				UpdateHSIFromRGB();
			}
			catch (Exception ex)
			{
				Utilities.CaptureException(ex, "ColorSelection::Click_spnRed()");
			}
		}

		private void Click_spnGreen(object sender, EventArgs e)
		{
			try
			{
				UpdateColor(false, Color.FromArgb(Convert.ToInt32(spnAlpha.Value), Convert.ToInt32(spnRed.Value), Convert.ToInt32(spnGreen.Value), Convert.ToInt32(spnBlue.Value)));

				UpdateHSIFromRGB();
			}
			catch (Exception ex)
			{
				Utilities.CaptureException(ex, "ColorSelection::Click_spnRed()");
			}
		}

		private void Click_spnBlue(object sender, EventArgs e)
		{
			try
			{
				UpdateColor(false, Color.FromArgb(Convert.ToInt32(spnAlpha.Value), Convert.ToInt32(spnRed.Value), Convert.ToInt32(spnGreen.Value), Convert.ToInt32(spnBlue.Value)));

				UpdateHSIFromRGB();
			}
			catch (Exception ex)
			{
				Utilities.CaptureException(ex, "ColorSelection::Click_spnRed()");
			}
		}

		/// <summary>
		/// Derives RGB from the HSL spinners, then repaints only the New swatch through
		/// UpdateGUIColors. Going through UpdateColor would recompute HSL from the rounded RGB and
		/// could shift the value just entered. The saturation and luminance handlers, for both
		/// click and key, follow the same steps.
		/// </summary>
		private void Click_spnHue(object sender, EventArgs e)
		{
			try
			{
				UpdateRGBFromHSI();

				bool bOld = false;

				Color clr = Color.FromArgb(Convert.ToInt32(spnAlpha.Value), Convert.ToInt32(spnRed.Value), Convert.ToInt32(spnGreen.Value), Convert.ToInt32(spnBlue.Value));

				UpdateGUIColors(bOld, clr);
			}
			catch (Exception ex)
			{
				Utilities.CaptureException(ex, "ColorSelection::Click_spnRed()");
			}
		}

		private void Click_spnSat(object sender, EventArgs e)
		{
			try
			{
				UpdateRGBFromHSI();

				bool bOld = false;

				Color clr = Color.FromArgb(Convert.ToInt32(spnAlpha.Value), Convert.ToInt32(spnRed.Value), Convert.ToInt32(spnGreen.Value), Convert.ToInt32(spnBlue.Value));

				UpdateGUIColors(bOld, clr);
			}
			catch (Exception ex)
			{
				Utilities.CaptureException(ex, "ColorSelection::Click_spnRed()");
			}
		}

		private void Click_spnLum(object sender, EventArgs e)
		{
			try
			{
				UpdateRGBFromHSI();

				bool bOld = false;

				Color clr = Color.FromArgb(Convert.ToInt32(spnAlpha.Value), Convert.ToInt32(spnRed.Value), Convert.ToInt32(spnGreen.Value), Convert.ToInt32(spnBlue.Value));

				UpdateGUIColors(bOld, clr);
			}
			catch (Exception ex)
			{
				Utilities.CaptureException(ex, "ColorSelection::Click_spnRed()");
			}
		}

		private void KeyDown_spnRed(Object sender, KeyEventArgs e)
		{
			UpdateColor(false, Color.FromArgb(Convert.ToInt32(spnAlpha.Value), Convert.ToInt32(spnRed.Value), Convert.ToInt32(spnGreen.Value), Convert.ToInt32(spnBlue.Value)));

			UpdateHSIFromRGB();
		}

		private void KeyDown_spnHue(Object sender, KeyEventArgs e)
		{
			try
			{
				UpdateRGBFromHSI();

				bool bOld = false;

				Color clr = Color.FromArgb(Convert.ToInt32(spnAlpha.Value), Convert.ToInt32(spnRed.Value), Convert.ToInt32(spnGreen.Value), Convert.ToInt32(spnBlue.Value));

				UpdateGUIColors(bOld, clr);
			}
			catch (Exception ex)
			{
				Utilities.CaptureException(ex, "ColorSelection::KeyDown_spnHue()");
			}
		}

		/// <summary>
		/// Repaints a swatch without touching any spinner. The Old path only paints and leaves
		/// m_clrOld unchanged; the New path also stores clr, keeping its alpha.
		/// </summary>
		private void UpdateGUIColors(bool bOld, Color clr)
		{
			try
			{
				if (bOld)
				{
					Color clrForOldSelection = Color.FromArgb(255, clr.R, clr.G, clr.B);
					textBox_picOld.BackColor = clrForOldSelection;
				}
				else
				{
					m_clrNew = clr;
					textBox_picNew.BackColor = Color.FromArgb(255, clr.R, clr.G, clr.B);
				}
			}
			catch (Exception ex)
			{
				Utilities.CaptureException(ex, "ColorSelection::UpdateGUIColors()");
			}
		}

		private void KeyDown_spnGreen(Object sender, KeyEventArgs e)
		{
			try
			{
				UpdateColor(false, Color.FromArgb(Convert.ToInt32(spnAlpha.Value), Convert.ToInt32(spnRed.Value), Convert.ToInt32(spnGreen.Value), Convert.ToInt32(spnBlue.Value)));
				UpdateHSIFromRGB();
			}
			catch (Exception ex)
			{
				Utilities.CaptureException(ex, "ColorSelection::KeyDown_spnGreen()");
			}
		}

		private void KeyDown_spnBlue(Object sender, KeyEventArgs e)
		{
			try
			{
				UpdateColor(false, Color.FromArgb(Convert.ToInt32(spnAlpha.Value), Convert.ToInt32(spnRed.Value), Convert.ToInt32(spnGreen.Value), Convert.ToInt32(spnBlue.Value)));

				UpdateHSIFromRGB();
			}
			catch (Exception ex)
			{
				Utilities.CaptureException(ex, "ColorSelection::KeyDown_spnBlue()");
			}
		}

		private void KeyDown_spnSat(Object sender, KeyEventArgs e)
		{
			try
			{
				UpdateRGBFromHSI();

				bool bOld = false;

				Color clr = Color.FromArgb(Convert.ToInt32(spnAlpha.Value), Convert.ToInt32(spnRed.Value), Convert.ToInt32(spnGreen.Value), Convert.ToInt32(spnBlue.Value));

				UpdateGUIColors(bOld, clr);
			}
			catch (Exception ex)
			{
				Utilities.CaptureException(ex, "ColorSelection::KeyDown_spnSat()");
			}
		}

		private void KeyDown_spnLum(Object sender, KeyEventArgs e)
		{
			try
			{
				UpdateRGBFromHSI();

				bool bOld = false;

				Color clr = Color.FromArgb(Convert.ToInt32(spnAlpha.Value), Convert.ToInt32(spnRed.Value), Convert.ToInt32(spnGreen.Value), Convert.ToInt32(spnBlue.Value));

				UpdateGUIColors(bOld, clr);
			}
			catch (Exception ex)
			{
				Utilities.CaptureException(ex, "ColorSelection::KeyDown_spnLum()");
			}
		}
		#endregion

		/// <summary>
		/// Shows help for this form and cancels the event, which stops WinForms from switching to
		/// its what's-this help cursor.
		/// </summary>
		private void HelpButtonClicked_ColorSelection(object sender, CancelEventArgs e)
		{
			try
			{
				Utilities.ShowHelp("ColorSelection");

				e.Cancel = true;
			}
			catch (Exception ex)
			{
				Utilities.CaptureException(ex, "ColorSelection::HelpButtonClicked_ColorSelection()");
			}
		}

		/// <summary>
		/// Loads the HSL and RGB spinners and the strip from the swatch's displayed color, which is
		/// opaque. Alpha and m_clrNew are not changed.
		/// </summary>
		private void Click_textBox_picNew(object sender, EventArgs e)
		{
			try
			{
				Color clr = textBox_picNew.BackColor;

				int iR = clr.R;
				int iG = clr.G;
				int iB = clr.B;

				float hue = clr.GetHue();
				float sat = clr.GetSaturation();
				float bri = clr.GetBrightness();

				int iHue = Convert.ToInt32(hue);

				int iSat = Convert.ToInt32(sat * 240);

				int iBri = Convert.ToInt32(bri * 240);

				spnHue.Value = iHue;
				spnSat.Value = iSat;
				spnLum.Value = iBri;

				spnRed.Value = iR;
				spnGreen.Value = iG;
				spnBlue.Value = iB;

				DrawBrightness(clr);
			}
			catch (Exception ex)
			{
				Utilities.CaptureException(ex, "ColorSelection::Click_textBox_picNew()");
			}
		}

		/// <summary>
		/// Same steps as the New swatch handler, but the spinners are loaded from the Old swatch;
		/// the New color itself is not changed.
		/// </summary>
		private void Click_textBox_picOld(object sender, EventArgs e)
		{
			try
			{
				Color clr = textBox_picOld.BackColor;

				int iR = clr.R;
				int iG = clr.G;
				int iB = clr.B;

				float hue = clr.GetHue();
				float sat = clr.GetSaturation();
				float bri = clr.GetBrightness();

				int iHue = Convert.ToInt32(hue);

				int iSat = Convert.ToInt32(sat * 240);

				int iBri = Convert.ToInt32(bri * 240);

				spnHue.Value = iHue;
				spnSat.Value = iSat;
				spnLum.Value = iBri;

				spnRed.Value = iR;
				spnGreen.Value = iG;
				spnBlue.Value = iB;

				DrawBrightness(clr);
			}
			catch (Exception ex)
			{
				Utilities.CaptureException(ex, "ColorSelection::Click_textBox_picOld()");
			}
		}

		#region Windows Form Designer generated code

		/// <summary>
		/// Standard designer disposal: releases the tooltip container when disposing, then disposes
		/// the form.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Designer layout and event wiring. The spinner maxima set here define the ranges the code
		/// relies on: hue 0 to 359, saturation and luminance 0 to 240, RGB and alpha 0 to 255.
		/// Alpha starts hidden at 255 until UseAlpha shows it, and both picker panels load their
		/// bitmaps from the form's resources.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ColorSelection));
			this.pnlActions = new System.Windows.Forms.Panel();
			this.btnCancel = new System.Windows.Forms.Button();
			this.btnOK = new System.Windows.Forms.Button();
			this.pnlBody = new System.Windows.Forms.Panel();
			this.button_AddToCustomColor = new System.Windows.Forms.Button();
			this.grpPalette = new System.Windows.Forms.GroupBox();
			this.button_ClearCustomColors = new System.Windows.Forms.Button();
			this.pnlCustom14 = new System.Windows.Forms.Panel();
			this.pnlCustom13 = new System.Windows.Forms.Panel();
			this.pnlCustom12 = new System.Windows.Forms.Panel();
			this.pnlCustom11 = new System.Windows.Forms.Panel();
			this.pnlCustom10 = new System.Windows.Forms.Panel();
			this.pnlCustom9 = new System.Windows.Forms.Panel();
			this.pnlCustom8 = new System.Windows.Forms.Panel();
			this.pnlCustom7 = new System.Windows.Forms.Panel();
			this.pnlCustom6 = new System.Windows.Forms.Panel();
			this.pnlCustom5 = new System.Windows.Forms.Panel();
			this.pnlCustom4 = new System.Windows.Forms.Panel();
			this.pnlCustom3 = new System.Windows.Forms.Panel();
			this.pnlCustom2 = new System.Windows.Forms.Panel();
			this.pnlCustom1 = new System.Windows.Forms.Panel();
			this.pnlBlack = new System.Windows.Forms.Panel();
			this.pnlPurple = new System.Windows.Forms.Panel();
			this.pnlWhite = new System.Windows.Forms.Panel();
			this.pnlBlue = new System.Windows.Forms.Panel();
			this.pnlRed = new System.Windows.Forms.Panel();
			this.pnlTeal = new System.Windows.Forms.Panel();
			this.pnlOrange = new System.Windows.Forms.Panel();
			this.pnlGreen = new System.Windows.Forms.Panel();
			this.pnlYellow = new System.Windows.Forms.Panel();
			this.grpColor = new System.Windows.Forms.GroupBox();
			this.pnlColorGrid = new System.Windows.Forms.Panel();
			this.pnlBrightness = new System.Windows.Forms.Panel();
			this.grpResult = new System.Windows.Forms.GroupBox();
			this.textBox_picNew = new System.Windows.Forms.TextBox();
			this.textBox_picOld = new System.Windows.Forms.TextBox();
			this.lblOld = new System.Windows.Forms.Label();
			this.lblNew = new System.Windows.Forms.Label();
			this.grpComponents = new System.Windows.Forms.GroupBox();
			this.spnLum = new System.Windows.Forms.NumericUpDown();
			this.spnSat = new System.Windows.Forms.NumericUpDown();
			this.spnHue = new System.Windows.Forms.NumericUpDown();
			this.label_Lum = new System.Windows.Forms.Label();
			this.label_Sat = new System.Windows.Forms.Label();
			this.label_Hue = new System.Windows.Forms.Label();
			this.lblRed = new System.Windows.Forms.Label();
			this.lblGreen = new System.Windows.Forms.Label();
			this.lblBlue = new System.Windows.Forms.Label();
			this.lblAlpha = new System.Windows.Forms.Label();
			this.spnRed = new System.Windows.Forms.NumericUpDown();
			this.spnGreen = new System.Windows.Forms.NumericUpDown();
			this.spnAlpha = new System.Windows.Forms.NumericUpDown();
			this.spnBlue = new System.Windows.Forms.NumericUpDown();
			this.ttMain = new System.Windows.Forms.ToolTip(this.components);
			this.pnlActions.SuspendLayout();
			this.pnlBody.SuspendLayout();
			this.grpPalette.SuspendLayout();
			this.grpColor.SuspendLayout();
			this.grpResult.SuspendLayout();
			this.grpComponents.SuspendLayout();			
			((System.ComponentModel.ISupportInitialize)(this.spnLum)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.spnSat)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.spnHue)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.spnRed)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.spnGreen)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.spnAlpha)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.spnBlue)).BeginInit();
			this.SuspendLayout();
			// 
			// pnlActions
			// 
			this.pnlActions.Controls.Add(this.btnCancel);
			this.pnlActions.Controls.Add(this.btnOK);
			this.pnlActions.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.pnlActions.Location = new System.Drawing.Point(0, 305);
			this.pnlActions.Name = "pnlActions";
			this.pnlActions.Size = new System.Drawing.Size(417, 45);
			this.pnlActions.TabIndex = 9;
			// 
			// btnCancel
			// 
			this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btnCancel.Location = new System.Drawing.Point(278, 12);
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.Size = new System.Drawing.Size(70, 24);
			this.btnCancel.TabIndex = 1;
			this.btnCancel.Text = "&Cancel";
			this.btnCancel.UseVisualStyleBackColor = true;

			// 
			// btnOK
			// 
			this.btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.btnOK.Location = new System.Drawing.Point(202, 12);
			this.btnOK.Name = "btnOK";
			this.btnOK.Size = new System.Drawing.Size(70, 24);
			this.btnOK.TabIndex = 0;
			this.btnOK.Text = "&OK";
			this.btnOK.UseVisualStyleBackColor = true;
			// 
			// pnlBody
			// 
			this.pnlBody.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.pnlBody.Controls.Add(this.button_AddToCustomColor);
			this.pnlBody.Controls.Add(this.grpPalette);
			this.pnlBody.Controls.Add(this.grpColor);
			this.pnlBody.Controls.Add(this.grpResult);
			this.pnlBody.Controls.Add(this.grpComponents);
			this.pnlBody.Dock = System.Windows.Forms.DockStyle.Fill;
			this.pnlBody.Location = new System.Drawing.Point(0, 0);
			this.pnlBody.Name = "pnlBody";
			this.pnlBody.Padding = new System.Windows.Forms.Padding(8, 9, 8, 9);
			this.pnlBody.Size = new System.Drawing.Size(417, 305);
			this.pnlBody.TabIndex = 0;
			this.ttMain.SetToolTip(this.pnlBody, "Select the desired color by adjusting the values or clicking within the grids.");
			// 
			// button_AddToCustomColor
			// 
			this.button_AddToCustomColor.Location = new System.Drawing.Point(216, 277);
			this.button_AddToCustomColor.Name = "button_AddToCustomColor";
			this.button_AddToCustomColor.Size = new System.Drawing.Size(187, 23);
			this.button_AddToCustomColor.TabIndex = 22;
			this.button_AddToCustomColor.Text = "Add to Custom Colors";
			this.ttMain.SetToolTip(this.button_AddToCustomColor, "Adds the color in the New Box to the \r\nCustom Colors list.");
			this.button_AddToCustomColor.UseVisualStyleBackColor = true;
			this.button_AddToCustomColor.Click += new System.EventHandler(this.button_AddToCustomColor_Click);
			// 
			// grpPalette
			// 
			this.grpPalette.Controls.Add(this.button_ClearCustomColors);
			this.grpPalette.Controls.Add(this.pnlCustom14);
			this.grpPalette.Controls.Add(this.pnlCustom13);
			this.grpPalette.Controls.Add(this.pnlCustom12);
			this.grpPalette.Controls.Add(this.pnlCustom11);
			this.grpPalette.Controls.Add(this.pnlCustom10);
			this.grpPalette.Controls.Add(this.pnlCustom9);
			this.grpPalette.Controls.Add(this.pnlCustom8);
			this.grpPalette.Controls.Add(this.pnlCustom7);
			this.grpPalette.Controls.Add(this.pnlCustom6);
			this.grpPalette.Controls.Add(this.pnlCustom5);
			this.grpPalette.Controls.Add(this.pnlCustom4);
			this.grpPalette.Controls.Add(this.pnlCustom3);
			this.grpPalette.Controls.Add(this.pnlCustom2);
			this.grpPalette.Controls.Add(this.pnlCustom1);
			this.grpPalette.Controls.Add(this.pnlBlack);
			this.grpPalette.Controls.Add(this.pnlPurple);
			this.grpPalette.Controls.Add(this.pnlWhite);
			this.grpPalette.Controls.Add(this.pnlBlue);
			this.grpPalette.Controls.Add(this.pnlRed);
			this.grpPalette.Controls.Add(this.pnlTeal);
			this.grpPalette.Controls.Add(this.pnlOrange);
			this.grpPalette.Controls.Add(this.pnlGreen);
			this.grpPalette.Controls.Add(this.pnlYellow);
			this.grpPalette.Location = new System.Drawing.Point(15, 203);
			this.grpPalette.Name = "grpPalette";
			this.grpPalette.Size = new System.Drawing.Size(195, 75);
			this.grpPalette.TabIndex = 21;
			this.grpPalette.TabStop = false;
			this.grpPalette.Text = "Palette / Custom Colors";
			// 
			// button_ClearCustomColors
			// 
			this.button_ClearCustomColors.Location = new System.Drawing.Point(10, 52);
			this.button_ClearCustomColors.Name = "button_ClearCustomColors";
			this.button_ClearCustomColors.Size = new System.Drawing.Size(51, 23);
			this.button_ClearCustomColors.TabIndex = 38;
			this.button_ClearCustomColors.Text = "Clear";
			this.ttMain.SetToolTip(this.button_ClearCustomColors, "Clear Custom Colors.");
			this.button_ClearCustomColors.UseVisualStyleBackColor = true;
			this.button_ClearCustomColors.Click += new System.EventHandler(this.Click_button_ClearCustomColors);
			// 
			// pnlCustom14
			// 
			this.pnlCustom14.BackColor = System.Drawing.Color.Black;
			this.pnlCustom14.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.pnlCustom14.Cursor = System.Windows.Forms.Cursors.Hand;
			this.pnlCustom14.Location = new System.Drawing.Point(171, 57);
			this.pnlCustom14.Name = "pnlCustom14";
			this.pnlCustom14.Size = new System.Drawing.Size(16, 16);
			this.pnlCustom14.TabIndex = 37;
			this.pnlCustom14.Click += new System.EventHandler(this.pnlCustom14_Click);
			// 
			// pnlCustom13
			// 
			this.pnlCustom13.BackColor = System.Drawing.Color.Black;
			this.pnlCustom13.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.pnlCustom13.Cursor = System.Windows.Forms.Cursors.Hand;
			this.pnlCustom13.Location = new System.Drawing.Point(153, 57);
			this.pnlCustom13.Name = "pnlCustom13";
			this.pnlCustom13.Size = new System.Drawing.Size(16, 16);
			this.pnlCustom13.TabIndex = 36;
			this.pnlCustom13.Click += new System.EventHandler(this.pnlCustom13_Click);
			// 
			// pnlCustom12
			// 
			this.pnlCustom12.BackColor = System.Drawing.Color.Black;
			this.pnlCustom12.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.pnlCustom12.Cursor = System.Windows.Forms.Cursors.Hand;
			this.pnlCustom12.Location = new System.Drawing.Point(135, 57);
			this.pnlCustom12.Name = "pnlCustom12";
			this.pnlCustom12.Size = new System.Drawing.Size(16, 16);
			this.pnlCustom12.TabIndex = 35;
			this.pnlCustom12.Click += new System.EventHandler(this.pnlCustom12_Click);
			// 
			// pnlCustom11
			// 
			this.pnlCustom11.BackColor = System.Drawing.Color.Black;
			this.pnlCustom11.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.pnlCustom11.Cursor = System.Windows.Forms.Cursors.Hand;
			this.pnlCustom11.Location = new System.Drawing.Point(117, 57);
			this.pnlCustom11.Name = "pnlCustom11";
			this.pnlCustom11.Size = new System.Drawing.Size(16, 16);
			this.pnlCustom11.TabIndex = 34;
			this.pnlCustom11.Click += new System.EventHandler(this.pnlCustom11_Click);
			// 
			// pnlCustom10
			// 
			this.pnlCustom10.BackColor = System.Drawing.Color.Black;
			this.pnlCustom10.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.pnlCustom10.Cursor = System.Windows.Forms.Cursors.Hand;
			this.pnlCustom10.Location = new System.Drawing.Point(99, 57);
			this.pnlCustom10.Name = "pnlCustom10";
			this.pnlCustom10.Size = new System.Drawing.Size(16, 16);
			this.pnlCustom10.TabIndex = 30;
			this.pnlCustom10.Click += new System.EventHandler(this.pnlCustom10_Click);
			// 
			// pnlCustom9
			// 
			this.pnlCustom9.BackColor = System.Drawing.Color.Black;
			this.pnlCustom9.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.pnlCustom9.Cursor = System.Windows.Forms.Cursors.Hand;
			this.pnlCustom9.Location = new System.Drawing.Point(82, 57);
			this.pnlCustom9.Name = "pnlCustom9";
			this.pnlCustom9.Size = new System.Drawing.Size(16, 16);
			this.pnlCustom9.TabIndex = 29;
			this.pnlCustom9.Click += new System.EventHandler(this.pnlCustom9_Click);
			// 
			// pnlCustom8
			// 
			this.pnlCustom8.BackColor = System.Drawing.Color.Black;
			this.pnlCustom8.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.pnlCustom8.Cursor = System.Windows.Forms.Cursors.Hand;
			this.pnlCustom8.Location = new System.Drawing.Point(63, 57);
			this.pnlCustom8.Name = "pnlCustom8";
			this.pnlCustom8.Size = new System.Drawing.Size(16, 16);
			this.pnlCustom8.TabIndex = 28;
			this.pnlCustom8.Click += new System.EventHandler(this.pnlCustom8_Click);
			// 
			// pnlCustom7
			// 
			this.pnlCustom7.BackColor = System.Drawing.Color.Black;
			this.pnlCustom7.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.pnlCustom7.Cursor = System.Windows.Forms.Cursors.Hand;
			this.pnlCustom7.Location = new System.Drawing.Point(171, 41);
			this.pnlCustom7.Name = "pnlCustom7";
			this.pnlCustom7.Size = new System.Drawing.Size(16, 16);
			this.pnlCustom7.TabIndex = 33;
			this.pnlCustom7.Click += new System.EventHandler(this.pnlCustom7_Click);
			// 
			// pnlCustom6
			// 
			this.pnlCustom6.BackColor = System.Drawing.Color.Black;
			this.pnlCustom6.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.pnlCustom6.Cursor = System.Windows.Forms.Cursors.Hand;
			this.pnlCustom6.Location = new System.Drawing.Point(153, 41);
			this.pnlCustom6.Name = "pnlCustom6";
			this.pnlCustom6.Size = new System.Drawing.Size(16, 16);
			this.pnlCustom6.TabIndex = 32;
			this.pnlCustom6.Click += new System.EventHandler(this.pnlCustom6_Click);
			// 
			// pnlCustom5
			// 
			this.pnlCustom5.BackColor = System.Drawing.Color.Black;
			this.pnlCustom5.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.pnlCustom5.Cursor = System.Windows.Forms.Cursors.Hand;
			this.pnlCustom5.Location = new System.Drawing.Point(135, 41);
			this.pnlCustom5.Name = "pnlCustom5";
			this.pnlCustom5.Size = new System.Drawing.Size(16, 16);
			this.pnlCustom5.TabIndex = 31;
			this.pnlCustom5.Click += new System.EventHandler(this.pnlCustom5_Click);
			// 
			// pnlCustom4
			// 
			this.pnlCustom4.BackColor = System.Drawing.Color.Black;
			this.pnlCustom4.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.pnlCustom4.Cursor = System.Windows.Forms.Cursors.Hand;
			this.pnlCustom4.Location = new System.Drawing.Point(117, 41);
			this.pnlCustom4.Name = "pnlCustom4";
			this.pnlCustom4.Size = new System.Drawing.Size(16, 16);
			this.pnlCustom4.TabIndex = 30;
			this.pnlCustom4.Click += new System.EventHandler(this.pnlCustom4_Click);
			// 
			// pnlCustom3
			// 
			this.pnlCustom3.BackColor = System.Drawing.Color.Black;
			this.pnlCustom3.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.pnlCustom3.Cursor = System.Windows.Forms.Cursors.Hand;
			this.pnlCustom3.Location = new System.Drawing.Point(99, 41);
			this.pnlCustom3.Name = "pnlCustom3";
			this.pnlCustom3.Size = new System.Drawing.Size(16, 16);
			this.pnlCustom3.TabIndex = 29;
			this.pnlCustom3.Click += new System.EventHandler(this.pnlCustom3_Click);
			// 
			// pnlCustom2
			// 
			this.pnlCustom2.BackColor = System.Drawing.Color.Black;
			this.pnlCustom2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.pnlCustom2.Cursor = System.Windows.Forms.Cursors.Hand;
			this.pnlCustom2.Location = new System.Drawing.Point(81, 41);
			this.pnlCustom2.Name = "pnlCustom2";
			this.pnlCustom2.Size = new System.Drawing.Size(16, 16);
			this.pnlCustom2.TabIndex = 28;
			this.pnlCustom2.Click += new System.EventHandler(this.pnlCustom2_Click);
			// 
			// pnlCustom1
			// 
			this.pnlCustom1.BackColor = System.Drawing.Color.Black;
			this.pnlCustom1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.pnlCustom1.Cursor = System.Windows.Forms.Cursors.Hand;
			this.pnlCustom1.Location = new System.Drawing.Point(63, 41);
			this.pnlCustom1.Name = "pnlCustom1";
			this.pnlCustom1.Size = new System.Drawing.Size(16, 16);
			this.pnlCustom1.TabIndex = 27;
			this.pnlCustom1.Click += new System.EventHandler(this.pnlCustom1_Click);
			// 
			// pnlBlack
			// 
			this.pnlBlack.BackColor = System.Drawing.Color.Black;
			this.pnlBlack.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.pnlBlack.Cursor = System.Windows.Forms.Cursors.Hand;
			this.pnlBlack.Location = new System.Drawing.Point(10, 24);
			this.pnlBlack.Name = "pnlBlack";
			this.pnlBlack.Size = new System.Drawing.Size(26, 26);
			this.pnlBlack.TabIndex = 15;
			this.pnlBlack.Click += new System.EventHandler(this.pnlBlack_Click);
			// 
			// pnlPurple
			// 
			this.pnlPurple.BackColor = System.Drawing.Color.Fuchsia;
			this.pnlPurple.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.pnlPurple.Cursor = System.Windows.Forms.Cursors.Hand;
			this.pnlPurple.Location = new System.Drawing.Point(171, 24);
			this.pnlPurple.Name = "pnlPurple";
			this.pnlPurple.Size = new System.Drawing.Size(16, 16);
			this.pnlPurple.TabIndex = 26;
			this.pnlPurple.Click += new System.EventHandler(this.pnlPurple_Click);
			// 
			// pnlWhite
			// 
			this.pnlWhite.BackColor = System.Drawing.Color.White;
			this.pnlWhite.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.pnlWhite.Cursor = System.Windows.Forms.Cursors.Hand;
			this.pnlWhite.Location = new System.Drawing.Point(35, 24);
			this.pnlWhite.Name = "pnlWhite";
			this.pnlWhite.Size = new System.Drawing.Size(26, 26);
			this.pnlWhite.TabIndex = 19;
			this.pnlWhite.Click += new System.EventHandler(this.pnlWhite_Click);
			// 
			// pnlBlue
			// 
			this.pnlBlue.BackColor = System.Drawing.Color.Blue;
			this.pnlBlue.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.pnlBlue.Cursor = System.Windows.Forms.Cursors.Hand;
			this.pnlBlue.Location = new System.Drawing.Point(153, 24);
			this.pnlBlue.Name = "pnlBlue";
			this.pnlBlue.Size = new System.Drawing.Size(16, 16);
			this.pnlBlue.TabIndex = 25;
			this.pnlBlue.Click += new System.EventHandler(this.pnlBlue_Click);
			// 
			// pnlRed
			// 
			this.pnlRed.BackColor = System.Drawing.Color.Red;
			this.pnlRed.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.pnlRed.Cursor = System.Windows.Forms.Cursors.Hand;
			this.pnlRed.Location = new System.Drawing.Point(63, 24);
			this.pnlRed.Name = "pnlRed";
			this.pnlRed.Size = new System.Drawing.Size(16, 16);
			this.pnlRed.TabIndex = 20;
			this.pnlRed.Click += new System.EventHandler(this.pnlRed_Click);
			// 
			// pnlTeal
			// 
			this.pnlTeal.BackColor = System.Drawing.Color.Cyan;
			this.pnlTeal.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.pnlTeal.Cursor = System.Windows.Forms.Cursors.Hand;
			this.pnlTeal.Location = new System.Drawing.Point(135, 24);
			this.pnlTeal.Name = "pnlTeal";
			this.pnlTeal.Size = new System.Drawing.Size(16, 16);
			this.pnlTeal.TabIndex = 24;
			this.pnlTeal.Click += new System.EventHandler(this.pnlTeal_Click);
			// 
			// pnlOrange
			// 
			this.pnlOrange.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
			this.pnlOrange.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.pnlOrange.Cursor = System.Windows.Forms.Cursors.Hand;
			this.pnlOrange.Location = new System.Drawing.Point(81, 24);
			this.pnlOrange.Name = "pnlOrange";
			this.pnlOrange.Size = new System.Drawing.Size(16, 16);
			this.pnlOrange.TabIndex = 21;
			this.pnlOrange.Click += new System.EventHandler(this.pnlOrange_Click);
			// 
			// pnlGreen
			// 
			this.pnlGreen.BackColor = System.Drawing.Color.Lime;
			this.pnlGreen.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.pnlGreen.Cursor = System.Windows.Forms.Cursors.Hand;
			this.pnlGreen.Location = new System.Drawing.Point(117, 24);
			this.pnlGreen.Name = "pnlGreen";
			this.pnlGreen.Size = new System.Drawing.Size(16, 16);
			this.pnlGreen.TabIndex = 23;
			this.pnlGreen.Click += new System.EventHandler(this.pnlGreen_Click);
			// 
			// pnlYellow
			// 
			this.pnlYellow.BackColor = System.Drawing.Color.Yellow;
			this.pnlYellow.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.pnlYellow.Cursor = System.Windows.Forms.Cursors.Hand;
			this.pnlYellow.Location = new System.Drawing.Point(99, 24);
			this.pnlYellow.Name = "pnlYellow";
			this.pnlYellow.Size = new System.Drawing.Size(16, 16);
			this.pnlYellow.TabIndex = 22;
			this.pnlYellow.Click += new System.EventHandler(this.pnlYellow_Click);
			// 
			// grpColor
			// 
			this.grpColor.Controls.Add(this.pnlColorGrid);
			this.grpColor.Controls.Add(this.pnlBrightness);
			this.grpColor.Location = new System.Drawing.Point(15, 12);
			this.grpColor.Name = "grpColor";
			this.grpColor.Size = new System.Drawing.Size(195, 185);
			this.grpColor.TabIndex = 20;
			this.grpColor.TabStop = false;
			this.grpColor.Text = "Color";
			// 
			// pnlColorGrid
			// 
			this.pnlColorGrid.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pnlColorGrid.BackgroundImage")));
			this.pnlColorGrid.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
			this.pnlColorGrid.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.pnlColorGrid.Cursor = System.Windows.Forms.Cursors.Cross;
			this.pnlColorGrid.Location = new System.Drawing.Point(10, 19);
			this.pnlColorGrid.Name = "pnlColorGrid";
			this.pnlColorGrid.Size = new System.Drawing.Size(177, 139);
			this.pnlColorGrid.TabIndex = 0;
			this.pnlColorGrid.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pnlColorGrid_MouseDown);
			this.pnlColorGrid.MouseMove += new System.Windows.Forms.MouseEventHandler(this.pnlColorGrid_MouseMove);
			this.pnlColorGrid.MouseUp += new System.Windows.Forms.MouseEventHandler(this.pnlColorGrid_MouseUp);
			// 
			// pnlBrightness
			// 
			this.pnlBrightness.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pnlBrightness.BackgroundImage")));
			this.pnlBrightness.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
			this.pnlBrightness.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.pnlBrightness.Cursor = System.Windows.Forms.Cursors.Cross;
			this.pnlBrightness.Location = new System.Drawing.Point(10, 162);
			this.pnlBrightness.Name = "pnlBrightness";
			this.pnlBrightness.Size = new System.Drawing.Size(177, 18);
			this.pnlBrightness.TabIndex = 15;
			this.pnlBrightness.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pnlBrightness_MouseDown);
			this.pnlBrightness.MouseMove += new System.Windows.Forms.MouseEventHandler(this.pnlBrightness_MouseMove);
			this.pnlBrightness.MouseUp += new System.Windows.Forms.MouseEventHandler(this.pnlBrightness_MouseUp);
			// 
			// grpResult
			// 
			this.grpResult.Controls.Add(this.textBox_picNew);
			this.grpResult.Controls.Add(this.textBox_picOld);
			this.grpResult.Controls.Add(this.lblOld);
			this.grpResult.Controls.Add(this.lblNew);
			this.grpResult.Location = new System.Drawing.Point(249, 179);
			this.grpResult.Name = "grpResult";
			this.grpResult.Size = new System.Drawing.Size(131, 92);
			this.grpResult.TabIndex = 17;
			this.grpResult.TabStop = false;
			this.grpResult.Text = "Results";
			// 
			// textBox_picNew
			// 
			this.textBox_picNew.Location = new System.Drawing.Point(69, 18);
			this.textBox_picNew.Multiline = true;
			this.textBox_picNew.Name = "textBox_picNew";
			this.textBox_picNew.ReadOnly = true;
			this.textBox_picNew.Size = new System.Drawing.Size(53, 50);
			this.textBox_picNew.TabIndex = 12;
			this.ttMain.SetToolTip(this.textBox_picNew, "The New Color being selected.");
			this.textBox_picNew.Click += new System.EventHandler(this.Click_textBox_picNew);
			// 
			// textBox_picOld
			// 
			this.textBox_picOld.Location = new System.Drawing.Point(10, 18);
			this.textBox_picOld.Multiline = true;
			this.textBox_picOld.Name = "textBox_picOld";
			this.textBox_picOld.ReadOnly = true;
			this.textBox_picOld.Size = new System.Drawing.Size(53, 50);
			this.textBox_picOld.TabIndex = 11;
			this.ttMain.SetToolTip(this.textBox_picOld, "The old color that was set when this was entered.");
			this.textBox_picOld.Click += new System.EventHandler(this.Click_textBox_picOld);
			// 
			// lblOld
			// 
			this.lblOld.AutoSize = true;
			this.lblOld.Location = new System.Drawing.Point(27, 72);
			this.lblOld.Name = "lblOld";
			this.lblOld.Size = new System.Drawing.Size(23, 13);
			this.lblOld.TabIndex = 9;
			this.lblOld.Text = "Old";
			// 
			// lblNew
			// 
			this.lblNew.AutoSize = true;
			this.lblNew.Location = new System.Drawing.Point(82, 72);
			this.lblNew.Name = "lblNew";
			this.lblNew.Size = new System.Drawing.Size(28, 13);
			this.lblNew.TabIndex = 10;
			this.lblNew.Text = "New";
			// 
			// grpComponents
			// 
			this.grpComponents.Controls.Add(this.spnLum);
			this.grpComponents.Controls.Add(this.spnSat);
			this.grpComponents.Controls.Add(this.spnHue);
			this.grpComponents.Controls.Add(this.label_Lum);
			this.grpComponents.Controls.Add(this.label_Sat);
			this.grpComponents.Controls.Add(this.label_Hue);
			this.grpComponents.Controls.Add(this.lblRed);
			this.grpComponents.Controls.Add(this.lblGreen);
			this.grpComponents.Controls.Add(this.lblBlue);
			this.grpComponents.Controls.Add(this.lblAlpha);
			this.grpComponents.Controls.Add(this.spnRed);
			this.grpComponents.Controls.Add(this.spnGreen);
			this.grpComponents.Controls.Add(this.spnAlpha);
			this.grpComponents.Controls.Add(this.spnBlue);
			this.grpComponents.Location = new System.Drawing.Point(216, 38);
			this.grpComponents.Name = "grpComponents";
			this.grpComponents.Size = new System.Drawing.Size(197, 111);
			this.grpComponents.TabIndex = 16;
			this.grpComponents.TabStop = false;
			this.grpComponents.Text = "Components";
			// 
			// spnLum
			// 
			this.spnLum.Location = new System.Drawing.Point(140, 79);
			this.spnLum.Maximum = new decimal(new int[] {
            240,
            0,
            0,
            0});
			this.spnLum.Name = "spnLum";
			this.spnLum.Size = new System.Drawing.Size(45, 19);
			this.spnLum.TabIndex = 10;
			this.spnLum.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.ttMain.SetToolTip(this.spnLum, "Changes the Luminence or Brightness of the color.\r\n\r\nEnter Number and press Key Up" +
        " or Down Arrow  \r\nto make entry.\r\n");
			this.spnLum.ValueChanged += new System.EventHandler(this.ValueChanged_spnLum);
			this.spnLum.Click += new System.EventHandler(this.Click_spnLum);
			this.spnLum.KeyDown += new System.Windows.Forms.KeyEventHandler(this.KeyDown_spnLum);
			// 
			// spnSat
			// 
			this.spnSat.Location = new System.Drawing.Point(140, 52);
			this.spnSat.Maximum = new decimal(new int[] {
            240,
            0,
            0,
            0});
			this.spnSat.Name = "spnSat";
			this.spnSat.Size = new System.Drawing.Size(45, 19);
			this.spnSat.TabIndex = 9;
			this.spnSat.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.ttMain.SetToolTip(this.spnSat, "Changes the Saturation level of the color.\r\n\r\nEnter Number and press Key Up or Do" +
        "wn Arrow  \r\nto make entry.\r\n");
			this.spnSat.ValueChanged += new System.EventHandler(this.ValueChanged_spnSat);
			this.spnSat.Click += new System.EventHandler(this.Click_spnSat);
			this.spnSat.KeyDown += new System.Windows.Forms.KeyEventHandler(this.KeyDown_spnSat);
			// 
			// spnHue
			// 
			this.spnHue.Location = new System.Drawing.Point(140, 27);
			this.spnHue.Maximum = new decimal(new int[] {
            359,
            0,
            0,
            0});
			this.spnHue.Name = "spnHue";
			this.spnHue.Size = new System.Drawing.Size(45, 19);
			this.spnHue.TabIndex = 8;
			this.spnHue.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.ttMain.SetToolTip(this.spnHue, "Changes the Hue Value of the Color.\r\n\r\nEnter Number and press Key Up or Down Arr" +
        "ow  \r\nto make entry.\r\n");
			this.spnHue.Click += new System.EventHandler(this.Click_spnHue);
			this.spnHue.KeyDown += new System.Windows.Forms.KeyEventHandler(this.KeyDown_spnHue);
			// 
			// label_Lum
			// 
			this.label_Lum.AutoSize = true;
			this.label_Lum.Location = new System.Drawing.Point(108, 81);
			this.label_Lum.Name = "label_Lum";
			this.label_Lum.Size = new System.Drawing.Size(27, 13);
			this.label_Lum.TabIndex = 7;
			this.label_Lum.Text = "Lum";
			// 
			// label_Sat
			// 
			this.label_Sat.AutoSize = true;
			this.label_Sat.Location = new System.Drawing.Point(108, 55);
			this.label_Sat.Name = "label_Sat";
			this.label_Sat.Size = new System.Drawing.Size(23, 13);
			this.label_Sat.TabIndex = 6;
			this.label_Sat.Text = "Sat";
			// 
			// label_Hue
			// 
			this.label_Hue.AutoSize = true;
			this.label_Hue.Location = new System.Drawing.Point(108, 29);
			this.label_Hue.Name = "label_Hue";
			this.label_Hue.Size = new System.Drawing.Size(26, 13);
			this.label_Hue.TabIndex = 5;
			this.label_Hue.Text = "Hue";
			// 
			// lblRed
			// 
			this.lblRed.AutoSize = true;
			this.lblRed.Location = new System.Drawing.Point(11, 29);
			this.lblRed.Name = "lblRed";
			this.lblRed.Size = new System.Drawing.Size(29, 13);
			this.lblRed.TabIndex = 1;
			this.lblRed.Text = "Red:";
			// 
			// lblGreen
			// 
			this.lblGreen.AutoSize = true;
			this.lblGreen.Location = new System.Drawing.Point(11, 55);
			this.lblGreen.Name = "lblGreen";
			this.lblGreen.Size = new System.Drawing.Size(39, 13);
			this.lblGreen.TabIndex = 2;
			this.lblGreen.Text = "Green:";
			// 
			// lblBlue
			// 
			this.lblBlue.AutoSize = true;
			this.lblBlue.Location = new System.Drawing.Point(11, 81);
			this.lblBlue.Name = "lblBlue";
			this.lblBlue.Size = new System.Drawing.Size(31, 13);
			this.lblBlue.TabIndex = 3;
			this.lblBlue.Text = "Blue:";
			// 
			// lblAlpha
			// 
			this.lblAlpha.AutoSize = true;
			this.lblAlpha.Location = new System.Drawing.Point(11, 106);
			this.lblAlpha.Name = "lblAlpha";
			this.lblAlpha.Size = new System.Drawing.Size(37, 13);
			this.lblAlpha.TabIndex = 4;
			this.lblAlpha.Text = "Alpha:";
			this.lblAlpha.Visible = false;
			// 
			// spnRed
			// 
			this.spnRed.Location = new System.Drawing.Point(52, 27);
			this.spnRed.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
			this.spnRed.Name = "spnRed";
			this.spnRed.Size = new System.Drawing.Size(45, 19);
			this.spnRed.TabIndex = 0;
			this.spnRed.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.ttMain.SetToolTip(this.spnRed, "The amount of red to put into the selected color.\r\n\r\nEnter Number and press Key " +
        "Up or Down Arrow  \r\nto make entry.\r\n");
			this.spnRed.ValueChanged += new System.EventHandler(this.ValueChanged_spnRed);
			this.spnRed.Click += new System.EventHandler(this.Click_spnRed);
			this.spnRed.KeyDown += new System.Windows.Forms.KeyEventHandler(this.KeyDown_spnRed);
			// 
			// spnGreen
			// 
			this.spnGreen.Location = new System.Drawing.Point(52, 53);
			this.spnGreen.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
			this.spnGreen.Name = "spnGreen";
			this.spnGreen.Size = new System.Drawing.Size(45, 19);
			this.spnGreen.TabIndex = 1;
			this.spnGreen.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.ttMain.SetToolTip(this.spnGreen, "The amount of green to put in the selected color.\r\n\r\nEnter Number and press Key" +
        " Up or Down Arrow  \r\nto make entry.");
			this.spnGreen.ValueChanged += new System.EventHandler(this.ValueChanged_spnGreen);
			this.spnGreen.Click += new System.EventHandler(this.Click_spnGreen);
			this.spnGreen.KeyDown += new System.Windows.Forms.KeyEventHandler(this.KeyDown_spnGreen);
			// 
			// spnAlpha
			// 
			this.spnAlpha.Location = new System.Drawing.Point(52, 104);
			this.spnAlpha.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
			this.spnAlpha.Name = "spnAlpha";
			this.spnAlpha.Size = new System.Drawing.Size(45, 19);
			this.spnAlpha.TabIndex = 3;
			this.spnAlpha.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.ttMain.SetToolTip(this.spnAlpha, "The level of transparency to apply to the color.");
			this.spnAlpha.Value = new decimal(new int[] {
            255,
            0,
            0,
            0});
			this.spnAlpha.Visible = false;
			this.spnAlpha.ValueChanged += new System.EventHandler(this.ValueChanged_spnAlpha);
			// 
			// spnBlue
			// 
			this.spnBlue.Location = new System.Drawing.Point(52, 78);
			this.spnBlue.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
			this.spnBlue.Name = "spnBlue";
			this.spnBlue.Size = new System.Drawing.Size(45, 19);
			this.spnBlue.TabIndex = 2;
			this.spnBlue.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.ttMain.SetToolTip(this.spnBlue, "The amount of blue to put into the selected color.\r\n\r\nEnter Number and press Key" +
        " Up or Down Arrow  \r\nto make entry.\r\n");
			this.spnBlue.ValueChanged += new System.EventHandler(this.ValueChanged_spnBlue);
			this.spnBlue.Click += new System.EventHandler(this.Click_spnBlue);
			this.spnBlue.KeyDown += new System.Windows.Forms.KeyEventHandler(this.KeyDown_spnBlue);
			// 
			// ttMain
			// 
			this.ttMain.AutoPopDelay = 5000;
			this.ttMain.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
			this.ttMain.InitialDelay = 2000;
			this.ttMain.ReshowDelay = 100;
			this.ttMain.UseAnimation = false;
			this.ttMain.UseFading = false;
			// 
			// ColorSelection
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(417, 350);
			this.Controls.Add(this.pnlBody);
			this.Controls.Add(this.pnlActions);
			this.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.HelpButton = true;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.KeyPreview = true;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "ColorSelection";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Color Selection";
			this.HelpButtonClicked += new System.ComponentModel.CancelEventHandler(this.HelpButtonClicked_ColorSelection);
			this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ColorSelection_KeyDown);
			this.pnlActions.ResumeLayout(false);
			this.pnlBody.ResumeLayout(false);
			this.grpPalette.ResumeLayout(false);
			this.grpColor.ResumeLayout(false);
			this.grpResult.ResumeLayout(false);
			this.grpResult.PerformLayout();
			this.grpComponents.ResumeLayout(false);
			this.grpComponents.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.spnLum)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.spnSat)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.spnHue)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.spnRed)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.spnGreen)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.spnAlpha)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.spnBlue)).EndInit();
			this.ResumeLayout(false);
		}
		#endregion
	}
}
