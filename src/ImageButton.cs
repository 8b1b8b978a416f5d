using System;
using System.Windows.Forms;

namespace BridarixTV.Author.Util
{
    /// <summary>
    /// A button that shows an image and reports a click with itself as the argument, for
    /// handlers of the form void Handler(ImageButton btn).
    /// </summary>
    public class ImageButton : Button
    {
        public delegate void ButtonClickHandler(ImageButton btn);

        public event ButtonClickHandler ButtonClick;

        protected override void OnClick(EventArgs e)
        {
            base.OnClick(e);
            if (ButtonClick != null)
            {
                ButtonClick(this);
            }
        }
    }
}
