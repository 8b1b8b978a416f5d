/*
 * Runs the options dialog for automatic page creation: image scaling (stretch to the page, or keep
 * the aspect ratio with a fill color), page orientation, and where a kept-aspect image sits on the
 * page. The constructor sets the controls from its arguments and from the shared settings object.
 * Load then fills in the fill color and the two aspect-position groups. OK copies the selections
 * into public properties, which the caller reads after the dialog closes. Scaling and orientation
 * come back only through those properties. The fill color, aspect positions, vertical position and
 * lower-third percentage are written into the settings object and saved on each change, so
 * pressing Cancel does not undo them.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace JalmeMex
{
	public partial class Form_AutoPageCreate : Form
	{
        /// <summary>
        /// Page orientation code. The OK handler stores 0 for Landscape and 1 for Portrait; the
        /// constructor treats 0 as Landscape and any other value as Portrait.
        /// </summary>
        public int AutoPageCreateScreenOrientation
        {
            get { return m_iAutoPageCreateScreenOrientation; }
            set { m_iAutoPageCreateScreenOrientation = value; }
        }
        /// <summary>
        /// Scaling code. The OK handler stores 0 for Maintain Image Aspect Ratio and 1 for Fit
        /// Image To Full Page; the constructor treats any nonzero value as fit to page.
        /// </summary>
        public int AutoPageCreateFitToPage
        {
            get { return m_iAutoPageCreateFitToPage; }
            set { m_iAutoPageCreateFitToPage = value; }
        }
        /// <summary>
        /// Vertical position letter: "T", "M" or "L" for lower third. It is set from the settings,
        /// then updated by the vertical radio handlers and by OK. Any other value, including null,
        /// leaves all three vertical buttons unchecked.
        /// </summary>
        public String AutoPageCreateLandscapeVerticalPosition { get; set; }
        /// <summary>
        /// Lower-third offset, which the spinner's tooltip calls the percent down. The designer
        /// starts the spinner at 70.
        /// </summary>
        public Decimal AutoPageCreateLandscapeVerticalPosition_LowerThird_Percentage { get; set; }
        private int m_iAutoPageCreateScreenOrientation;
        /// <summary>
        /// Starts at 1 (fit to page), but the constructor always overwrites it from its argument.
        /// </summary>
        private int m_iAutoPageCreateFitToPage = 1;
        /// <summary>
        /// Settings object supplied by the caller. The handlers below write into it and call
        /// SaveChyTVTools_Settings right away, so those changes persist whatever button later
        /// closes the dialog.
        /// </summary>
        private EvreBexSettings mEvreBexSettings;

        /// <summary>
        /// Settings arrives by ref, but only the value held in the parameter is kept in
        /// mEvreBexSettings. The vertical position and percentage are copied from it here, so Load
        /// can read them through the form's properties.
        /// </summary>
        public Form_AutoPageCreate(int iAutoPageCreateScreenOrientation, int iAutoPageCreateFitToPage, ref EvreBexSettings Settings)
		{
			// Required for Form Windows Designer support
			InitializeComponent();

            mEvreBexSettings = Settings;
            // Both property setters only store the value. Selections are reflected in the controls
            // by the branches below, not by the properties.
            AutoPageCreateScreenOrientation = iAutoPageCreateScreenOrientation;
            AutoPageCreateFitToPage = iAutoPageCreateFitToPage;
            AutoPageCreateLandscapeVerticalPosition = Settings.AutoPageCreateLandscapeVerticalPosition;
            AutoPageCreateLandscapeVerticalPosition_LowerThird_Percentage = Settings.AutoPageCreateLandscapeVerticalPosition_LowerThird_Percentage;
            // Setting Checked on one radio button clears its siblings in the same group box, so
            // the false assignments only restate that. Setting Checked in code raises no Click
            // event, so the enable and disable logic in Click_Landscape, Click_Portrait and the
            // scaling handlers does not run here.
            if(iAutoPageCreateScreenOrientation == 0)
            {
                radioButton_AutoPageCreate_Landscape.Checked = true;
                radioButton_AutoPageCreate_Portrait.Checked = false;
            }
            else
            {
                radioButton_AutoPageCreate_Landscape.Checked = false;
                radioButton_AutoPageCreate_Portrait.Checked = true;
            }
            // A value of 0 means keep the aspect ratio; for example, 2 behaves the same as 1 and
            // selects Fit Image To Full Page.
            if(iAutoPageCreateFitToPage == 0)
            {
                radioButton_AutoPageCreate_MaintainImageAspectRatio.Checked = true;
                radioButton_AutoPageCreate_FitToPage.Checked = false;
            }
            else
            {
                radioButton_AutoPageCreate_MaintainImageAspectRatio.Checked = false;
                radioButton_AutoPageCreate_FitToPage.Checked = true;
            }
            // This uses plain string comparison. A lowercase or unexpected letter matches no
            // branch, so no vertical button is selected.
            if(AutoPageCreateLandscapeVerticalPosition == "L")
            {
                radioButton_LandscapeVertical_LowerThird.Checked = true;
            }
            else if(AutoPageCreateLandscapeVerticalPosition == "M")
            {
                radioButton_LandscapeVertical_Middle.Checked = true;
            }
            else if(AutoPageCreateLandscapeVerticalPosition == "T")
            {
                radioButton_LandscapeVertical_Top.Checked = true;
            }
            // The spinner already holds 70 and has its ValueChanged handler wired by
            // InitializeComponent. Any other percentage therefore fires that handler, which writes
            // the same value back into the settings and saves them. Minimum and Maximum keep their
            // defaults of 0 and 100, so a stored value outside that range makes this setter throw.
            numericUpDown_LandscapeVertical_LowerThird_Position.Value = AutoPageCreateLandscapeVerticalPosition_LowerThird_Percentage;
		}

        //////////////////////////////////////////////////////////////////////////////////////////
        // Name:            radioButton_Landscape_CheckedChanged
        //
        //////////////////////////////////////////////////////////////////////////////////////////
        private void radioButton_Landscape_CheckedChanged(object sender, EventArgs e)
        {

        }

        //////////////////////////////////////////////////////////////////////////////////////////
        // Name:            button_AutoPageCreate_OK_Click
        //
        //////////////////////////////////////////////////////////////////////////////////////////
        private void button_AutoPageCreate_OK_Click(object sender, EventArgs e)
        {
            // Runs on the OK click. The button's DialogResult of OK then closes the dialog, and
            // the caller reads the properties set here. Cancel has no handler, so these properties
            // keep the values they were given in the constructor.
            if(radioButton_AutoPageCreate_MaintainImageAspectRatio.Checked)
            {
                AutoPageCreateFitToPage = 0;
            }
            else
            {
                AutoPageCreateFitToPage = 1;
            }
            // Anything other than Landscape being checked counts as Portrait (1), including the
            // case where neither button is checked.
            if (radioButton_AutoPageCreate_Landscape.Checked)
            {
                AutoPageCreateScreenOrientation = 0; 
            }
            else
            {
                AutoPageCreateScreenOrientation = 1; 
            }
            // If no vertical button is checked, the property keeps whatever value it already had.
            if(radioButton_LandscapeVertical_LowerThird.Checked)
            {
                AutoPageCreateLandscapeVerticalPosition = "L"; 
            }
            else if(radioButton_LandscapeVertical_Middle.Checked)
            {
                AutoPageCreateLandscapeVerticalPosition = "M"; 
            }
            else if(radioButton_LandscapeVertical_Top.Checked)
            {
                AutoPageCreateLandscapeVerticalPosition = "T"; 
            }
            AutoPageCreateLandscapeVerticalPosition_LowerThird_Percentage = numericUpDown_LandscapeVertical_LowerThird_Position.Value;
        }

        //////////////////////////////////////////////////////////////////////////////////////////
        // Name:            HelpButtonClicked_Form_AutoPageCreate
        //
        //////////////////////////////////////////////////////////////////////////////////////////
        private void HelpButtonClicked_Form_AutoPageCreate(object sender, CancelEventArgs e)
        {
            // The help topic is looked up by this key.
            Utilities.ShowHelp("AutoPageCreate");
            // Cancelling the event keeps the form from entering its question-mark help mode once
            // the topic has been shown.
            e.Cancel = true;
        }

        //////////////////////////////////////////////////////////////////////////////////////////
        // Name:            Load_AutoPageCreate
        //
        //////////////////////////////////////////////////////////////////////////////////////////
        private void Load_AutoPageCreate(object sender, EventArgs e)
        {
            // Load runs after the constructor and before the form first appears. The fill color
            // and the aspect positions are read only from the shared settings, not from
            // constructor arguments.
            pictureBox_FillColor.BackColor = mEvreBexSettings.FillColor;

            // Only "T" and "B" are matched. Any other value, null included, selects Middle as the
            // default.
            if(mEvreBexSettings.PortraitAspectPosition == "T")
            {
                radioButton_PortraitTopAspectPosition.Checked = true;
            }
            else if(mEvreBexSettings.PortraitAspectPosition == "B")
            {
                radioButton_PortraitBottomAspectPosition.Checked = true;
            }
            else
            {
                radioButton_PortraitMiddleAspectPosition.Checked = true;
            }

            // Same rule for landscape: only "L" and "R" are matched, and everything else falls
            // back to Middle.
            if(mEvreBexSettings.LandscapeAspectPosition == "L")
            {
                radioButton_LandscapeLeftAspectPosition.Checked = true;
            }
            else if(mEvreBexSettings.LandscapeAspectPosition == "R")
            {
                radioButton_LandscapeRightAspectPosition.Checked = true;
            }
            else
            {
                radioButton_LandscapeMiddleAspectPosition.Checked = true;
            }
            // This repeats the constructor's vertical-position and spinner setup using the same
            // properties. If one copy changes, the other must change with it.
            if(AutoPageCreateLandscapeVerticalPosition == "L")
            {
                radioButton_LandscapeVertical_LowerThird.Checked = true;
            }
            else if(AutoPageCreateLandscapeVerticalPosition == "M")
            {
                radioButton_LandscapeVertical_Middle.Checked = true;
            }
            else if(AutoPageCreateLandscapeVerticalPosition == "T")
            {
                radioButton_LandscapeVertical_Top.Checked = true;
            }
            numericUpDown_LandscapeVertical_LowerThird_Position.Value = AutoPageCreateLandscapeVerticalPosition_LowerThird_Percentage;
        }

        //////////////////////////////////////////////////////////////////////////////////////////
        // Name:            button_FillColor_Click
        //
        //////////////////////////////////////////////////////////////////////////////////////////
        private void button_FillColor_Click(object sender, EventArgs e)
        {
            // The dialog opens on the stored fill color. The result of ShowDialog is not checked,
            // so whatever Color the dialog holds afterwards is shown in the swatch and saved.
            colorDialog_FillColor.Color = mEvreBexSettings.FillColor;
            colorDialog_FillColor.ShowDialog();
            pictureBox_FillColor.BackColor = colorDialog_FillColor.Color;
            mEvreBexSettings.FillColor = colorDialog_FillColor.Color;
            mEvreBexSettings.SaveChyTVTools_Settings();
        }

        //////////////////////////////////////////////////////////////////////////////////////////
        // Name:            Click_FitToPage
        //
        //////////////////////////////////////////////////////////////////////////////////////////
        private void Click_FitToPage(object sender, EventArgs e)
        {
            // Fit to page stretches the image over the whole page. Fill color, aspect position and
            // vertical position do not apply, so their controls are disabled.
            button_FillColor.Enabled = false;
            pictureBox_FillColor.Enabled = false;
            groupBox_LandscapeImageAspectPosition.Enabled = false;
            groupBox_PortraitImageAspectPosition.Enabled = false;
            // The swatch is grayed with InactiveCaption to show the fill is unused. The stored
            // FillColor itself is left untouched, and Click_MaintainImageAspectRatio puts it back
            // in the swatch.
            pictureBox_FillColor.BackColor = System.Drawing.SystemColors.InactiveCaption;
            groupBox_VerticalPosition.Enabled = false;
        }

        //////////////////////////////////////////////////////////////////////////////////////////
        // Name:            Click_MaintainImageAspectRatio
        //
        //////////////////////////////////////////////////////////////////////////////////////////
        private void Click_MaintainImageAspectRatio(object sender, EventArgs e)
        {
            button_FillColor.Enabled = true;
            pictureBox_FillColor.Enabled = true;
            // Only the aspect-position group for the current orientation is enabled. The group for
            // the other orientation is disabled so that only one position choice applies at a
            // time.
            if(radioButton_AutoPageCreate_Portrait.Checked)
            {
                groupBox_PortraitImageAspectPosition.Enabled = true;
                groupBox_LandscapeImageAspectPosition.Enabled = false;
            }
            else
            {
                groupBox_LandscapeImageAspectPosition.Enabled = true;
                groupBox_PortraitImageAspectPosition.Enabled = false;
            }
            pictureBox_FillColor.BackColor = mEvreBexSettings.FillColor;
            // Unlike the horizontal and portrait groups, the vertical group is enabled regardless
            // of orientation.
            groupBox_VerticalPosition.Enabled = true;
        }

        //////////////////////////////////////////////////////////////////////////////////////////
        // Name:            Click_Landscape
        //
        //////////////////////////////////////////////////////////////////////////////////////////
        private void Click_Landscape(object sender, EventArgs e)
        {
            // Switching to landscape disables the portrait group at once. The landscape group is
            // enabled only when the aspect ratio is being kept.
            groupBox_PortraitImageAspectPosition.Enabled = false;
            if (radioButton_AutoPageCreate_MaintainImageAspectRatio.Checked)
            {
                groupBox_LandscapeImageAspectPosition.Enabled = true;
            }
            else
            {
                groupBox_LandscapeImageAspectPosition.Enabled = false;
            }

            // Saves again whichever landscape position is currently shown. If no button is
            // checked, the stored value stays as it was, but the settings are still saved.
            if (radioButton_LandscapeLeftAspectPosition.Checked)
            {
                mEvreBexSettings.LandscapeAspectPosition = "L";
            }
            else if (radioButton_LandscapeMiddleAspectPosition.Checked)
            {
                mEvreBexSettings.LandscapeAspectPosition = "M";
            }
            else if (radioButton_LandscapeRightAspectPosition.Checked)
            {
                mEvreBexSettings.LandscapeAspectPosition = "R";
            }
            mEvreBexSettings.SaveChyTVTools_Settings();
        }

        //////////////////////////////////////////////////////////////////////////////////////////
        // Name:            Click_Portrait
        //
        //////////////////////////////////////////////////////////////////////////////////////////
        private void Click_Portrait(object sender, EventArgs e)
        {
            // Mirror image of Click_Landscape for portrait orientation.
            groupBox_LandscapeImageAspectPosition.Enabled = false;
            if (radioButton_AutoPageCreate_MaintainImageAspectRatio.Checked)
            {
                groupBox_PortraitImageAspectPosition.Enabled = true;
            }
            else
            {
                groupBox_PortraitImageAspectPosition.Enabled = false;
            }

            // Stores the portrait position shown on screen. If none is checked, the stored letter
            // is left unchanged before saving.
            if (radioButton_PortraitTopAspectPosition.Checked)
            {
                mEvreBexSettings.PortraitAspectPosition = "T";
            }
            else if (radioButton_PortraitMiddleAspectPosition.Checked)
            {
                mEvreBexSettings.PortraitAspectPosition = "M";
            }
            else if (radioButton_PortraitBottomAspectPosition.Checked)
            {
                mEvreBexSettings.PortraitAspectPosition = "B";
            }
            mEvreBexSettings.SaveChyTVTools_Settings();
        }

        //////////////////////////////////////////////////////////////////////////////////////////
        // Name:            Click_PortraitTopAspectPosition
        //
        //////////////////////////////////////////////////////////////////////////////////////////
        private void Click_PortraitTopAspectPosition(object sender, EventArgs e)
        {
            // Each aspect-position click writes its letter into the settings and saves at once,
            // independent of OK or Cancel.
            mEvreBexSettings.PortraitAspectPosition = "T";
            mEvreBexSettings.SaveChyTVTools_Settings();
        }

        //////////////////////////////////////////////////////////////////////////////////////////
        // Name:            Click_PortraitMiddleAspectPosition
        //
        //////////////////////////////////////////////////////////////////////////////////////////
        private void Click_PortraitMiddleAspectPosition(object sender, EventArgs e)
        {
            // Middle is also the value Load falls back to for unknown portrait letters.
            mEvreBexSettings.PortraitAspectPosition = "M";
            mEvreBexSettings.SaveChyTVTools_Settings();
        }

        //////////////////////////////////////////////////////////////////////////////////////////
        // Name:            Click_PortraitBottomAspectPosition
        //
        //////////////////////////////////////////////////////////////////////////////////////////
        private void Click_PortraitBottomAspectPosition(object sender, EventArgs e)
        {
            // "B" is the only other portrait letter Load recognises besides "T".
            mEvreBexSettings.PortraitAspectPosition = "B";
            mEvreBexSettings.SaveChyTVTools_Settings();
        }

        //////////////////////////////////////////////////////////////////////////////////////////
        // Name:            Click_LandscapeLeftAspectPosition
        //
        //////////////////////////////////////////////////////////////////////////////////////////
        private void Click_LandscapeLeftAspectPosition(object sender, EventArgs e)
        {
            // Landscape letters are "L", "M" and "R". Load maps anything other than "L" or "R" to
            // Middle.
            mEvreBexSettings.LandscapeAspectPosition = "L";
            mEvreBexSettings.SaveChyTVTools_Settings();
        }

        //////////////////////////////////////////////////////////////////////////////////////////
        // Name:            Click_LandscapeMiddleAspectPosition
        //
        //////////////////////////////////////////////////////////////////////////////////////////
        private void Click_LandscapeMiddleAspectPosition(object sender, EventArgs e)
        {
            // Stores "M" and saves immediately, like the other position clicks.
            mEvreBexSettings.LandscapeAspectPosition = "M";
            mEvreBexSettings.SaveChyTVTools_Settings();
        }

        //////////////////////////////////////////////////////////////////////////////////////////
        // Name:            Click_LandscapeRightAspectPosition
        //
        //////////////////////////////////////////////////////////////////////////////////////////
        private void Click_LandscapeRightAspectPosition(object sender, EventArgs e)
        {
            // Stores "R" and saves immediately, like the other position clicks.
            mEvreBexSettings.LandscapeAspectPosition = "R";
            mEvreBexSettings.SaveChyTVTools_Settings();
        }
        //////////////////////////////////////////////////////////////////////////////////////////
        // Name:            Click_radioButton_LandscapeVertical_Top
        //
        // Description:     Called when the User clicks the Top radio button; stores and
        //                  saves Top as the vertical position.
        //
        // Returns:         Nothing
        //////////////////////////////////////////////////////////////////////////////////////////
        private void Click_radioButton_LandscapeVertical_Top(object sender, EventArgs e)
        {
            try
            {
                // Chained assignment: "T" goes into the settings property first, then that
                // property's value is copied into the form's property, so both agree for the OK
                // handler.
                AutoPageCreateLandscapeVerticalPosition = mEvreBexSettings.AutoPageCreateLandscapeVerticalPosition = "T";
                mEvreBexSettings.SaveChyTVTools_Settings();
            }
            catch (Exception ex)
            {
                // Failures while setting or saving are logged with the class and method name
                // instead of being shown to the user. The form's property may already hold the new
                // letter even if saving failed.
                Utilities.CaptureException(ex, "Form_AutoPageCreate::" + System.Reflection.MethodBase.GetCurrentMethod().Name);
            }
        }
        //////////////////////////////////////////////////////////////////////////////////////////
        // Name:            Click_radioButton_LandscapeVertical_Middle
        //
        // Description:     Called when the User clicks the Middle radio button; stores and
        //                  saves Middle as the vertical position.
        //
        // Returns:         Nothing
        //////////////////////////////////////////////////////////////////////////////////////////
        private void Click_radioButton_LandscapeVertical_Middle(object sender, EventArgs e)
        {
            try
            {
                // Same chained assignment as the Top handler, with "M".
                AutoPageCreateLandscapeVerticalPosition = mEvreBexSettings.AutoPageCreateLandscapeVerticalPosition = "M";
                mEvreBexSettings.SaveChyTVTools_Settings();
            }
            catch (Exception ex)
            {
                Utilities.CaptureException(ex, "Form_AutoPageCreate::" + System.Reflection.MethodBase.GetCurrentMethod().Name);
            }
        }
        //////////////////////////////////////////////////////////////////////////////////////////
        // Name:            Click_radioButton_LandscapeVertical_LowerThird
        //
        // Description:     Called when the User clicks the LowerThird radio button; stores
        //                  and saves LowerThird as the vertical position.
        //
        // Returns:         Nothing
        //////////////////////////////////////////////////////////////////////////////////////////
        private void Click_radioButton_LandscapeVertical_LowerThird(object sender, EventArgs e)
        {
            try
            {
                // Stores "L", the letter the constructor and Load map to the lower-third button.
                AutoPageCreateLandscapeVerticalPosition = mEvreBexSettings.AutoPageCreateLandscapeVerticalPosition = "L";
                mEvreBexSettings.SaveChyTVTools_Settings();
            }
            catch (Exception ex)
            {
                Utilities.CaptureException(ex, "Form_AutoPageCreate::" + System.Reflection.MethodBase.GetCurrentMethod().Name);
            }
        }
        //////////////////////////////////////////////////////////////////////////////////////////
        // Name:            ValueChanged_numericUpDown_LandscapeVertical_LowerThird_Position
        //
        // Description:     Called when User changes the numeric up/down spinner associated
        //                  with LowerThird. Stores and saves the LowerThird percentage.
        //
        // Returns:         Nothing
        //////////////////////////////////////////////////////////////////////////////////////////
        private void ValueChanged_numericUpDown_LandscapeVertical_LowerThird_Position(object sender, EventArgs e)
        {
            try
            {
                // Also raised when the constructor or Load assigns a value different from the
                // spinner's current one, so opening the form can itself save the settings. The
                // value is within the spinner's 0 to 100 range, because the control rejects
                // anything else.
                AutoPageCreateLandscapeVerticalPosition_LowerThird_Percentage = mEvreBexSettings.AutoPageCreateLandscapeVerticalPosition_LowerThird_Percentage = numericUpDown_LandscapeVertical_LowerThird_Position.Value;
                mEvreBexSettings.SaveChyTVTools_Settings();
            }
            catch (Exception ex)
            {
                // Logged the same way as the vertical radio handlers. The form's property may
                // already hold the new percentage if saving was what failed.
                Utilities.CaptureException(ex, "Form_AutoPageCreate::" + System.Reflection.MethodBase.GetCurrentMethod().Name);
            }
        }
	}
}
