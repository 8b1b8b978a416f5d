using System;
using System.Windows;
using System.Windows.Forms;

namespace JalmeMex
{
    //Custom control extending the NumericUpDown control.
    public partial class EnhancedNumberUpDown : System.Windows.Forms.NumericUpDown
    {
        public EnhancedNumberUpDown()
        {
            InitializeComponent();
        }

        //Overriden base to fire event when up button clicked.
        public override void UpButton()
        {
            // The base step runs first, so UpButtonClick handlers see the already incremented
            // Value.
            base.UpButton();
            System.Diagnostics.Debug.WriteLine("UpButton was pressed");
            if (UpButtonClick != null)
                UpButtonClick(null, null);
        }
        //Overriden base to fire event when Down Button clicked.
        public override void DownButton() 
        {
            // The base step runs first, so DownButtonClick handlers see the already decremented
            // Value.
            base.DownButton();
            System.Diagnostics.Debug.WriteLine("DownButton was pressed");
            if (DownButtonClick != null)
                DownButtonClick(null, null);
        }
        //Custom events to trigger when up or down buttons are clicked.
        public event EventHandler UpButtonClick;
        public event EventHandler DownButtonClick;
    }
}
