using System.Drawing;
using System.Windows.Forms;

namespace JalmeMex
{
    public class ClassNewProgressBar : ProgressBar
    {
        Font m_TextFont;

        SolidBrush m_BarBrush = null;

        SolidBrush m_FontBrush = null;

        string m_sOverlayString = "";

        Color m_BarColor = Color.Goldenrod;

        Color m_FontColor = Color.Black;


        /// <summary>
        /// UserPaint makes OnPaint draw the whole control.
        /// </summary>
        public ClassNewProgressBar()
            : base()
        {
            // Add the control styles for our custom drawing
            this.SetStyle(ControlStyles.UserPaint, true);
            this.SetStyle(ControlStyles.OptimizedDoubleBuffer, true);
        }

        public string OverlayString
        {
            get { return m_sOverlayString; }
            set { m_sOverlayString = value; }
        }

        public Font Font1
        {
            get { return m_TextFont; }
            set { m_TextFont = value; }
        }

        public SolidBrush BarBrush
        {
            get { return m_BarBrush; }
            set { m_BarBrush = value; }
        }

        public SolidBrush FontBrush
        {
            get { return m_FontBrush; }
            set { m_FontBrush = value; }
        }

        public Color BarColor
        {
            get { return m_BarColor; }
            set { m_BarColor = value; }
        }

        public Color FontColor
        {
            get { return m_FontColor; }
            set { m_FontColor = value; }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            // Bar sizes come from the client rectangle, so with Width 200, Value 50 and Maximum 100
            // the fill is 200*0.5-4 = 96 pixels wide.
            Rectangle rect = this.ClientRectangle;

            // Calculate the width of the progress bar based on the current value
            rect.Width = (int)(rect.Width * (((double)Value / (double)Maximum))) - 4;

            // Set the visual style so that we can render the background
            if (ProgressBarRenderer.IsSupported)
                ProgressBarRenderer.DrawHorizontalBar(e.Graphics, this.ClientRectangle);

            rect.Height -= 4;

            // The brush is built from BarColor only once, so changing BarColor after the first
            // paint has no effect unless BarBrush is reset to null.
            if (null == m_BarBrush)
                m_BarBrush = new SolidBrush(this.BarColor);

            // Likewise FontColor is read only while FontBrush is null.
            if (this.FontBrush == null)
                this.FontBrush = new SolidBrush(this.FontColor);

            // The fill is inset 2 pixels from the left and top, and the 4 pixels taken off the
            // width and height leave a 2 pixel margin on the other sides.
            e.Graphics.FillRectangle(BarBrush, 2, 2, rect.Width, rect.Height);

            // The caption is skipped when it is empty or no Font1 is set.
            if (m_sOverlayString.Length > 0 && this.Font1 != null)
                e.Graphics.DrawString(m_sOverlayString, this.Font1, FontBrush, rect.X + 2, rect.Y + 4, StringFormat.GenericDefault);

        }
    }
}
