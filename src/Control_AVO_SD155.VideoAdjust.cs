/*
 * Handles the video adjustment part of the SD155 settings control: arrow keys, step buttons,
 * trackbars, a transition speed box and two reset buttons. The ValueChanged handlers for the luma
 * and chroma sliders follow one pattern. Each sets its value label, then calls
 * UpdateVideoValuesFromGUI_SD155 to copy the current GUI state into BridarixTV_SD_155_Settings.
 * Then, if the matching interactive-update check box is ticked, it calls UpdateChyTV_SD155 to send
 * a \UI\ token over a fresh Ethernet connection. Both helpers do nothing while InternalChange is
 * set, and the transition speed handler likewise ignores changes while
 * mFormSettings.mbChangedByLoading is set. Each handler catches its own exceptions and passes them
 * to Utilities.CaptureException with a context string.
 */
using System;
using System.Windows.Forms;
using System.Drawing.Drawing2D;

namespace JalmeMex
{
    public partial class Control_AVO_SD155 : System.Windows.Forms.UserControl
    {
        /// <summary>
        /// Moves the input blue chroma slider one step per arrow key, Down lowering it and Up
        /// raising it. The step is clamped to Minimum and Maximum, so Value never leaves the range
        /// where assigning it would throw. Any other key passes through untouched.
        /// </summary>
        private void KeyDown_trackBar_Settings_SD155_AVO_VideoIn_Blue_Chroma(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            // Setting Value in code raises ValueChanged when the value differs, but never Scroll,
            // so any label update or device send for this slider has to come from a ValueChanged
            // handler.
            try
            {
                if (e.KeyCode == System.Windows.Forms.Keys.Down)
                {
                    if (this.trackBar_Settings_SD155_AVO_VideoIn_Blue_Chroma.Value > this.trackBar_Settings_SD155_AVO_VideoIn_Blue_Chroma.Minimum)
                    {
                        this.trackBar_Settings_SD155_AVO_VideoIn_Blue_Chroma.Value--;
                    }			
                    // The key is marked handled even when the slider is already at Minimum, so the
                    // arrow press is consumed and does nothing at the limit.
                    e.Handled = true;
                }else  if (e.KeyCode == System.Windows.Forms.Keys.Up)
                {
                    if (this.trackBar_Settings_SD155_AVO_VideoIn_Blue_Chroma.Value < this.trackBar_Settings_SD155_AVO_VideoIn_Blue_Chroma.Maximum)
                    {
                        this.trackBar_Settings_SD155_AVO_VideoIn_Blue_Chroma.Value++;
                    }			
                    // Same as the Down branch: at Maximum the press is still consumed without
                    // changing the value.
                    e.Handled = true;					
                }
            }
            catch(System.Exception ex)
            {
                // The context string is a literal here, while the button and ValueChanged handlers
                // build theirs from the current method name by reflection.
                Utilities.CaptureException(ex, "AVO_SD155::KeyDown_trackBar_Settings_SD155_AVO_VideoIn_Blue_Chroma()");
            }			
        }
        /// <summary>
        /// Same clamped one-step arrow handling as the input blue chroma handler, applied to the
        /// output luma slider; a press at a limit is consumed with no change.
        /// </summary>
        private void KeyDown_trackBar_Settings_SD155_AVO_VideoOut_Luma(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == System.Windows.Forms.Keys.Down)
                {
                    if (this.trackBar_Settings_SD155_AVO_VideoOut_Luma.Value > this.trackBar_Settings_SD155_AVO_VideoOut_Luma.Minimum)
                    {
                        this.trackBar_Settings_SD155_AVO_VideoOut_Luma.Value--;
                    }			
                    e.Handled = true;
                }else  if (e.KeyCode == System.Windows.Forms.Keys.Up)
                {
                    if (this.trackBar_Settings_SD155_AVO_VideoOut_Luma.Value < this.trackBar_Settings_SD155_AVO_VideoOut_Luma.Maximum)
                    {
                        this.trackBar_Settings_SD155_AVO_VideoOut_Luma.Value++;
                    }			
                    e.Handled = true;					
                }
            }
            catch(System.Exception ex)
            {
                // Literal context string, as in the other arrow-key handlers.
                Utilities.CaptureException(ex, "AVO_SD155::KeyDown_trackBar_Settings_SD155_AVO_VideoOut_Luma()");
            }			
        }
        /// <summary>
        /// Clamped one-step arrow handling for the output chroma slider: Down lowers it to no less
        /// than Minimum, Up raises it to no more than Maximum.
        /// </summary>
        private void KeyDown_trackBar_Settings_SD155_AVO_VideoOut_Chroma(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == System.Windows.Forms.Keys.Down)
                {
                    if (this.trackBar_Settings_SD155_AVO_VideoOut_Chroma.Value > this.trackBar_Settings_SD155_AVO_VideoOut_Chroma.Minimum)
                    {
                        this.trackBar_Settings_SD155_AVO_VideoOut_Chroma.Value--;
                    }			
                    e.Handled = true;
                }else  if (e.KeyCode == System.Windows.Forms.Keys.Up)
                {
                    if (this.trackBar_Settings_SD155_AVO_VideoOut_Chroma.Value < this.trackBar_Settings_SD155_AVO_VideoOut_Chroma.Maximum)
                    {
                        this.trackBar_Settings_SD155_AVO_VideoOut_Chroma.Value++;
                    }			
                    e.Handled = true;					
                }
            }
            catch(System.Exception ex)
            {
                Utilities.CaptureException(ex, "AVO_SD155::KeyDown_trackBar_Settings_SD155_AVO_VideoOut_Chroma()");
            }			
        }
        /// <summary>
        /// Clamped one-step arrow handling for the output red chroma slider; only Up and Down are
        /// handled, and both are marked handled.
        /// </summary>
        private void KeyDown_trackBar_Settings_SD155_AVO_VideoOut_Red_Chroma(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == System.Windows.Forms.Keys.Down)
                {
                    if (this.trackBar_Settings_SD155_AVO_VideoOut_Red_Chroma.Value > this.trackBar_Settings_SD155_AVO_VideoOut_Red_Chroma.Minimum)
                    {
                        this.trackBar_Settings_SD155_AVO_VideoOut_Red_Chroma.Value--;
                    }			
                    e.Handled = true;
                }else  if (e.KeyCode == System.Windows.Forms.Keys.Up)
                {
                    if (this.trackBar_Settings_SD155_AVO_VideoOut_Red_Chroma.Value < this.trackBar_Settings_SD155_AVO_VideoOut_Red_Chroma.Maximum)
                    {
                        this.trackBar_Settings_SD155_AVO_VideoOut_Red_Chroma.Value++;
                    }			
                    e.Handled = true;					
                }
            }
            catch(System.Exception ex)
            {
                Utilities.CaptureException(ex, "AVO_SD155::KeyDown_trackBar_Settings_SD155_AVO_VideoOut_Red_Chroma()");
            }			
        }
        /// <summary>
        /// Clamped one-step arrow handling for the output blue chroma slider, matching the other
        /// four arrow-key handlers.
        /// </summary>
        private void KeyDown_trackBar_Settings_SD155_AVO_VideoOut_Blue_Chroma(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == System.Windows.Forms.Keys.Down)
                {
                    if (this.trackBar_Settings_SD155_AVO_VideoOut_Blue_Chroma.Value > this.trackBar_Settings_SD155_AVO_VideoOut_Blue_Chroma.Minimum)
                    {
                        this.trackBar_Settings_SD155_AVO_VideoOut_Blue_Chroma.Value--;
                    }			
                    e.Handled = true;
                }else  if (e.KeyCode == System.Windows.Forms.Keys.Up)
                {
                    if (this.trackBar_Settings_SD155_AVO_VideoOut_Blue_Chroma.Value < this.trackBar_Settings_SD155_AVO_VideoOut_Blue_Chroma.Maximum)
                    {
                        this.trackBar_Settings_SD155_AVO_VideoOut_Blue_Chroma.Value++;
                    }			
                    e.Handled = true;					
                }
            }
            catch(System.Exception ex)
            {
                Utilities.CaptureException(ex, "AVO_SD155::KeyDown_trackBar_Settings_SD155_AVO_VideoOut_Blue_Chroma()");
            }			
        }

        /// <summary>
        /// The button steps the slider down by one. ValueChanged updates the label, and the Scroll
        /// handler, called here, sends the new gain to the device.
        /// </summary>
        private void Click_button_Settings_SD155_AVO_VideoIn_Luma_Decrement(object sender, System.EventArgs e)
        {             
            try
            {
                // At Minimum nothing changes and the Scroll handler is not called, so repeated
                // clicks at the limit cause no device traffic.
                if (this.trackBar_Settings_SD155_AVO_VideoIn_Luma.Value > this.trackBar_Settings_SD155_AVO_VideoIn_Luma.Minimum)
                {
                    this.trackBar_Settings_SD155_AVO_VideoIn_Luma.Value--;
                    // Scroll has to be called by hand because assigning Value never raises it. For
                    // this slider the device send lives only in the Scroll handler, so without
                    // this call the label and stored settings would update but nothing would be
                    // sent.
                    this.Scroll_trackBar_Settings_SD155_AVO_VideoIn_Luma(sender, e);
                }			
            }
            catch(System.Exception ex)
            {
                Utilities.CaptureException(ex, "AVO_SD155::" + System.Reflection.MethodBase.GetCurrentMethod().Name);
            }			
        }
        /// <summary>
        /// Mirror of the decrement button. It steps the input luma slider up by one while below
        /// Maximum, then runs the Scroll handler itself so the new gain is sent.
        /// </summary>
        private void Click_button_Settings_SD155_AVO_VideoIn_Luma_Increment(object sender, System.EventArgs e)
        {
            try
            {
                // At Maximum the click does nothing, including no send.
                if (this.trackBar_Settings_SD155_AVO_VideoIn_Luma.Value < this.trackBar_Settings_SD155_AVO_VideoIn_Luma.Maximum)
                {
                    this.trackBar_Settings_SD155_AVO_VideoIn_Luma.Value++;
                    this.Scroll_trackBar_Settings_SD155_AVO_VideoIn_Luma(sender, e);
                }			
            }
            catch(System.Exception ex)
            {
                Utilities.CaptureException(ex, "AVO_SD155::" + System.Reflection.MethodBase.GetCurrentMethod().Name);
            }						
        }
        /// <summary>
        /// Full update for the input luma slider: label, stored settings, then a device send if the
        /// input interactive box is ticked. The device key depends on the source. For example,
        /// COMPOSITE with the slider at 12 sends BMTV_COMPOSITE_IN_LUMA_GAIN with value "12". For
        /// HDMI, or any other source string, no branch matches and nothing is sent.
        /// </summary>
        private void Scroll_trackBar_Settings_SD155_AVO_VideoIn_Luma(object sender, System.EventArgs e)
        {
            try
            {
                this.label_Settings_SD155_AVO_VideoIn_Luma_Value.Text = trackBar_Settings_SD155_AVO_VideoIn_Luma.Value.ToString();
                // This runs before the source test, so VideoInSource already reflects the source
                // radio button that is checked now. While InternalChange is set it leaves the
                // settings as they were.
                this.UpdateVideoValuesFromGUI_SD155();
                if (this.checkBox_VideoIn_InterActiveUpdate.Checked)
                {
                    if (BridarixTV_SD_155_Settings.VideoInSource == "COMPOSITE")
                    {
                        this.UpdateChyTV_SD155("BMTV_COMPOSITE_IN_LUMA_GAIN", this.trackBar_Settings_SD155_AVO_VideoIn_Luma.Value.ToString());
                    }
                    else if (BridarixTV_SD_155_Settings.VideoInSource == "COMPONENT")
                    {
                        this.UpdateChyTV_SD155("BMTV_COMPONENT_IN_LUMA_GAIN", this.trackBar_Settings_SD155_AVO_VideoIn_Luma.Value.ToString());
                    }
                    else if (BridarixTV_SD_155_Settings.VideoInSource == "SVIDEO")
                    {
                        this.UpdateChyTV_SD155("BMTV_SVIDEO_IN_LUMA_GAIN", this.trackBar_Settings_SD155_AVO_VideoIn_Luma.Value.ToString());
                    }
                }
            }
            catch(System.Exception ex)
            {
                Utilities.CaptureException(ex, "AVO_SD155::" + System.Reflection.MethodBase.GetCurrentMethod().Name);
            }	
        }
        /// <summary>
        /// Steps the input chroma slider down by one, clamped at Minimum. Unlike the luma buttons
        /// it calls no Scroll handler, so the label, settings and send depend on the ValueChanged
        /// event that the assignment raises.
        /// </summary>
        private void Click_button_Settings_SD155_AVO_VideoIn_Chroma_Decrement(object sender, System.EventArgs e)
        {             
            try
            {
                if (this.trackBar_Settings_SD155_AVO_VideoIn_Chroma.Value > this.trackBar_Settings_SD155_AVO_VideoIn_Chroma.Minimum)
                {
                    this.trackBar_Settings_SD155_AVO_VideoIn_Chroma.Value--;
                }			
            }
            catch(System.Exception ex)
            {
                Utilities.CaptureException(ex, "AVO_SD155::" + System.Reflection.MethodBase.GetCurrentMethod().Name);
            }			
        }
        /// <summary>
        /// Steps the input chroma slider up by one, clamped at Maximum. As with the decrement,
        /// follow-up work comes only from ValueChanged.
        /// </summary>
        private void Click_button_Settings_SD155_AVO_VideoIn_Chroma_Increment(object sender, System.EventArgs e)
        {
            try
            {
                if (this.trackBar_Settings_SD155_AVO_VideoIn_Chroma.Value < this.trackBar_Settings_SD155_AVO_VideoIn_Chroma.Maximum)
                {
                    this.trackBar_Settings_SD155_AVO_VideoIn_Chroma.Value++;
                }			
            }
            catch(System.Exception ex)
            {
                Utilities.CaptureException(ex, "AVO_SD155::" + System.Reflection.MethodBase.GetCurrentMethod().Name);
            }			
        }
        /// <summary>
        /// Does nothing. For this slider the label, settings and send logic is in
        /// ValueChanged_trackBar_Settings_SD155_AVO_VideoIn_Chroma.
        /// </summary>
        private void Scroll_trackBar_Settings_SD155_AVO_VideoIn_Chroma(object sender, System.EventArgs e)
        {	
        }
        /// <summary>
        /// Clamped one-step decrement of the input red chroma slider. It does no other work itself.
        /// </summary>
        private void Click_button_Settings_SD155_AVO_VideoIn_Red_Chroma_Decrement(object sender, System.EventArgs e)
        {             
            try
            {
                if (this.trackBar_Settings_SD155_AVO_VideoIn_Red_Chroma.Value > this.trackBar_Settings_SD155_AVO_VideoIn_Red_Chroma.Minimum)
                {
                    this.trackBar_Settings_SD155_AVO_VideoIn_Red_Chroma.Value--;
                }			
            }
            catch(System.Exception ex)
            {
                Utilities.CaptureException(ex, "AVO_SD155::" + System.Reflection.MethodBase.GetCurrentMethod().Name);
            }			
        }
        /// <summary>
        /// Clamped one-step increment of the input red chroma slider. Nothing happens at Maximum.
        /// </summary>
        private void Click_button_Settings_SD155_AVO_VideoIn_Red_Chroma_Increment(object sender, System.EventArgs e)
        {
            try
            {
                if (this.trackBar_Settings_SD155_AVO_VideoIn_Red_Chroma.Value < this.trackBar_Settings_SD155_AVO_VideoIn_Red_Chroma.Maximum)
                {
                    this.trackBar_Settings_SD155_AVO_VideoIn_Red_Chroma.Value++;
                }			
            }
            catch(System.Exception ex)
            {
                Utilities.CaptureException(ex, "AVO_SD155::" + System.Reflection.MethodBase.GetCurrentMethod().Name);
            }			
        }
        /// <summary>
        /// Empty. The red chroma label and send logic is in
        /// ValueChanged_trackBar_Settings_SD155_AVO_VideoIn_Red_Chroma.
        /// </summary>
        private void Scroll_trackBar_Settings_SD155_AVO_VideoIn_Red_Chroma(object sender, System.EventArgs e)
        {	
        }
        /// <summary>
        /// Clamped one-step decrement of the input blue chroma slider, the same step the Down arrow
        /// performs.
        /// </summary>
        private void Click_button_Settings_SD155_AVO_VideoIn_Blue_Chroma_Decrement(object sender, System.EventArgs e)
        {             
            try
            {
                if (this.trackBar_Settings_SD155_AVO_VideoIn_Blue_Chroma.Value > this.trackBar_Settings_SD155_AVO_VideoIn_Blue_Chroma.Minimum)
                {
                    this.trackBar_Settings_SD155_AVO_VideoIn_Blue_Chroma.Value--;
                }			
            }
            catch(System.Exception ex)
            {
                Utilities.CaptureException(ex, "AVO_SD155::" + System.Reflection.MethodBase.GetCurrentMethod().Name);
            }			
        }
        /// <summary>
        /// Clamped one-step increment of the input blue chroma slider, the same step the Up arrow
        /// performs.
        /// </summary>
        private void Click_button_Settings_SD155_AVO_VideoIn_Blue_Chroma_Increment(object sender, System.EventArgs e)
        {
            try
            {
                if (this.trackBar_Settings_SD155_AVO_VideoIn_Blue_Chroma.Value < this.trackBar_Settings_SD155_AVO_VideoIn_Blue_Chroma.Maximum)
                {
                    this.trackBar_Settings_SD155_AVO_VideoIn_Blue_Chroma.Value++;
                }			
            }
            catch(System.Exception ex)
            {
                Utilities.CaptureException(ex, "AVO_SD155::" + System.Reflection.MethodBase.GetCurrentMethod().Name);
            }			
        }
        /// <summary>
        /// Empty. The blue chroma label and send logic is in
        /// ValueChanged_trackBar_Settings_SD155_AVO_VideoIn_Blue_Chroma.
        /// </summary>
        private void Scroll_trackBar_Settings_SD155_AVO_VideoIn_Blue_Chroma(object sender, System.EventArgs e)
        {	
        }
        /// <summary>
        /// Clamped one-step decrement of the output luma slider. Unlike input luma, the output luma
        /// send is in its ValueChanged handler, so no Scroll call is needed.
        /// </summary>
        private void Click_button_Settings_SD155_AVO_VideoOut_Luma_Decrement(object sender, System.EventArgs e)
        {             
            try
            {
                if (this.trackBar_Settings_SD155_AVO_VideoOut_Luma.Value > this.trackBar_Settings_SD155_AVO_VideoOut_Luma.Minimum)
                {
                    this.trackBar_Settings_SD155_AVO_VideoOut_Luma.Value--;
                }			
            }
            catch(System.Exception ex)
            {
                Utilities.CaptureException(ex, "AVO_SD155::" + System.Reflection.MethodBase.GetCurrentMethod().Name);
            }			
        }
        /// <summary>
        /// Clamped one-step increment of the output luma slider. The ValueChanged handler takes
        /// over from there.
        /// </summary>
        private void Click_button_Settings_SD155_AVO_VideoOut_Luma_Increment(object sender, System.EventArgs e)
        {
            try
            {
                if (this.trackBar_Settings_SD155_AVO_VideoOut_Luma.Value < this.trackBar_Settings_SD155_AVO_VideoOut_Luma.Maximum)
                {
                    this.trackBar_Settings_SD155_AVO_VideoOut_Luma.Value++;
                }			
            }
            catch(System.Exception ex)
            {
                Utilities.CaptureException(ex, "AVO_SD155::" + System.Reflection.MethodBase.GetCurrentMethod().Name);
            }			
        }
        /// <summary>
        /// Empty. Output luma updates are handled in
        /// ValueChanged_trackBar_Settings_SD155_AVO_VideoOut_Luma.
        /// </summary>
        private void Scroll_trackBar_Settings_SD155_AVO_VideoOut_Luma(object sender, System.EventArgs e)
        {	
        }
        /// <summary>
        /// Clamped one-step decrement of the output chroma slider.
        /// </summary>
        private void Click_button_Settings_SD155_AVO_VideoOut_Chroma_Decrement(object sender, System.EventArgs e)
        {             
            try
            {
                if (this.trackBar_Settings_SD155_AVO_VideoOut_Chroma.Value > this.trackBar_Settings_SD155_AVO_VideoOut_Chroma.Minimum)
                {
                    this.trackBar_Settings_SD155_AVO_VideoOut_Chroma.Value--;
                }			
            }
            catch(System.Exception ex)
            {
                Utilities.CaptureException(ex, "AVO_SD155::" + System.Reflection.MethodBase.GetCurrentMethod().Name);
            }			
        }
        /// <summary>
        /// Clamped one-step increment of the output chroma slider.
        /// </summary>
        private void Click_button_Settings_SD155_AVO_VideoOut_Chroma_Increment(object sender, System.EventArgs e)
        {
            try
            {
                if (this.trackBar_Settings_SD155_AVO_VideoOut_Chroma.Value < this.trackBar_Settings_SD155_AVO_VideoOut_Chroma.Maximum)
                {
                    this.trackBar_Settings_SD155_AVO_VideoOut_Chroma.Value++;
                }			
            }
            catch(System.Exception ex)
            {
                Utilities.CaptureException(ex, "AVO_SD155::" + System.Reflection.MethodBase.GetCurrentMethod().Name);
            }			
        }
        /// <summary>
        /// Empty. Output chroma updates are handled in
        /// ValueChanged_trackBar_Settings_SD155_AVO_VideoOut_Chroma.
        /// </summary>
        private void Scroll_trackBar_Settings_SD155_AVO_VideoOut_Chroma(object sender, System.EventArgs e)
        {					
        }

        /// <summary>
        /// Clamped one-step decrement of the output red chroma slider.
        /// </summary>
        private void Click_button_Settings_SD155_AVO_VideoOut_Red_Chroma_Decrement(object sender, System.EventArgs e)
        {             
            try
            {
                if (this.trackBar_Settings_SD155_AVO_VideoOut_Red_Chroma.Value > this.trackBar_Settings_SD155_AVO_VideoOut_Red_Chroma.Minimum)
                {
                    this.trackBar_Settings_SD155_AVO_VideoOut_Red_Chroma.Value--;
                }			
            }
            catch(System.Exception ex)
            {
                Utilities.CaptureException(ex, "AVO_SD155::" + System.Reflection.MethodBase.GetCurrentMethod().Name);
            }			
        }
        /// <summary>
        /// Clamped one-step increment of the output red chroma slider.
        /// </summary>
        private void Click_button_Settings_SD155_AVO_VideoOut_Red_Chroma_Increment(object sender, System.EventArgs e)
        {
            try
            {
                if (this.trackBar_Settings_SD155_AVO_VideoOut_Red_Chroma.Value < this.trackBar_Settings_SD155_AVO_VideoOut_Red_Chroma.Maximum)
                {
                    this.trackBar_Settings_SD155_AVO_VideoOut_Red_Chroma.Value++;
                }			
            }
            catch(System.Exception ex)
            {
                Utilities.CaptureException(ex, "AVO_SD155::" + System.Reflection.MethodBase.GetCurrentMethod().Name);
            }			
        }
        /// <summary>
        /// Empty. Output red chroma updates are handled in its ValueChanged handler.
        /// </summary>
        private void Scroll_trackBar_Settings_SD155_AVO_VideoOut_Red_Chroma(object sender, System.EventArgs e)
        {
        }

        /// <summary>
        /// Clamped one-step decrement of the output blue chroma slider.
        /// </summary>
        private void Click_button_Settings_SD155_AVO_VideoOut_Blue_Chroma_Decrement(object sender, System.EventArgs e)
        {             
            try
            {
                if (this.trackBar_Settings_SD155_AVO_VideoOut_Blue_Chroma.Value > this.trackBar_Settings_SD155_AVO_VideoOut_Blue_Chroma.Minimum)
                {
                    this.trackBar_Settings_SD155_AVO_VideoOut_Blue_Chroma.Value--;
                }			
            }
            catch(System.Exception ex)
            {
                Utilities.CaptureException(ex, "AVO_SD155::" + System.Reflection.MethodBase.GetCurrentMethod().Name);
            }			
        }
        /// <summary>
        /// Clamped one-step increment of the output blue chroma slider.
        /// </summary>
        private void Click_button_Settings_SD155_AVO_VideoOut_Blue_Chroma_Increment(object sender, System.EventArgs e)
        {
            try
            {
                if (this.trackBar_Settings_SD155_AVO_VideoOut_Blue_Chroma.Value < this.trackBar_Settings_SD155_AVO_VideoOut_Blue_Chroma.Maximum)
                {
                    this.trackBar_Settings_SD155_AVO_VideoOut_Blue_Chroma.Value++;
                }			
            }
            catch(System.Exception ex)
            {
                Utilities.CaptureException(ex, "AVO_SD155::" + System.Reflection.MethodBase.GetCurrentMethod().Name);
            }			
        }
        /// <summary>
        /// Empty. Output blue chroma updates are handled in its ValueChanged handler.
        /// </summary>
        private void Scroll_trackBar_Settings_SD155_AVO_VideoOut_Blue_Chroma(object sender, System.EventArgs e)
        {		
        }
        /// <summary>
        /// Resets the four input sliders to 0. Each assignment raises ValueChanged only if the
        /// value actually changes. If 0 lies outside a slider's Minimum..Maximum range, the
        /// TrackBar throws ArgumentOutOfRangeException; the catch then logs it and skips the
        /// remaining assignments and the Scroll call.
        /// </summary>
        private void Click_button_Settings_SD155_AVO_VideoIn_Set_Default(object sender, System.EventArgs e)
        {
            try
            {
                this.trackBar_Settings_SD155_AVO_VideoIn_Blue_Chroma.Value = 0;
                this.trackBar_Settings_SD155_AVO_VideoIn_Red_Chroma.Value = 0;
                this.trackBar_Settings_SD155_AVO_VideoIn_Chroma.Value = 0;
                this.trackBar_Settings_SD155_AVO_VideoIn_Luma.Value = 0;
                // Luma is the one input slider whose send lives in its Scroll handler, and
                // assigning Value never raises Scroll, so it is called here. It sends luma 0
                // whenever the interactive box is ticked, even if luma was already 0.
                this.Scroll_trackBar_Settings_SD155_AVO_VideoIn_Luma(sender, e);
            }
            catch(System.Exception ex)
            {
                Utilities.CaptureException(ex, "AVO_SD155::" + System.Reflection.MethodBase.GetCurrentMethod().Name);
            }								
        }
        /// <summary>
        /// Resets the four output sliders to 0 with no Scroll call. Each output ValueChanged
        /// handler does its own send when the output interactive box is ticked, and a slider
        /// already at 0 raises no event and sends nothing.
        /// </summary>
        private void Click_button_Settings_SD155_AVO_VideoOut_Set_Default(object sender, System.EventArgs e)
        {
            try
            {
                this.trackBar_Settings_SD155_AVO_VideoOut_Blue_Chroma.Value = 0;
                this.trackBar_Settings_SD155_AVO_VideoOut_Red_Chroma.Value = 0;
                this.trackBar_Settings_SD155_AVO_VideoOut_Chroma.Value = 0;
                this.trackBar_Settings_SD155_AVO_VideoOut_Luma.Value = 0;
            }
            catch(System.Exception ex)
            {
                Utilities.CaptureException(ex, "AVO_SD155::" + System.Reflection.MethodBase.GetCurrentMethod().Name);
            }								
        }
        /// <summary>
        /// Stores the transition speed and sends it through mFormSettings.SendText, not through
        /// UpdateChyTV_SD155. The speed is therefore sent even when InternalChange is set and the
        /// interactive boxes are clear.
        /// </summary>
        private void ValueChanged_SD155_VideoTransitionSpeed(object sender, System.EventArgs e)
        {
            try
            {
                // While the settings form is loading values into the controls, the change is
                // ignored, so loading never echoes values back to the device.
                if(!this.mFormSettings.mbChangedByLoading)
                {
                    string sToken = "";
                    // The cast from decimal to int drops any fractional part toward zero, so 2.7
                    // would store 2.
                    BridarixTV_SD_155_Settings.LiveVideoTransitionSpeed = (int)numericUpDown_SD155_VideoTransitionSpeed.Value;
                    // The C# escapes produce single backslashes and a double one at the end. For
                    // example, speed 5 gives \UI\LIVE_VIDEO_TRANSITION_SPEED\5\\.
                    sToken = String.Format("\\UI\\LIVE_VIDEO_TRANSITION_SPEED\\{0}\\\\",BridarixTV_SD_155_Settings.LiveVideoTransitionSpeed);
                    mFormSettings.SendText(sToken);
                }
            }
            catch(System.Exception ex)
            {
                Utilities.CaptureException(ex, "AVO_SD155::" + System.Reflection.MethodBase.GetCurrentMethod().Name);
            }
        }
        private void Click_button_SD155_VideoTransitionSpeed_Try_It_Click(object sender, System.EventArgs e)
        {
            try
            {
                // A fixed token with no value, sent on every click regardless of InternalChange or
                // the loading flag.
                string sToken = "\\LV\\\\";
                mFormSettings.SendText(sToken);
            }
            catch(System.Exception ex)
            {
                Utilities.CaptureException(ex, "AVO_SD155::" + System.Reflection.MethodBase.GetCurrentMethod().Name);
            }
        }

        /// <summary>
        /// Updates the input luma label and stored settings but sends nothing. The send for this
        /// slider is in Scroll_trackBar_Settings_SD155_AVO_VideoIn_Luma, which is why the luma
        /// buttons and the input default button call that handler themselves.
        /// </summary>
        private void ValueChanged_trackBar_Settings_SD155_AVO_VideoIn_Luma(object sender, System.EventArgs e)
        {
            try
            {
                this.label_Settings_SD155_AVO_VideoIn_Luma_Value.Text = trackBar_Settings_SD155_AVO_VideoIn_Luma.Value.ToString();
                this.UpdateVideoValuesFromGUI_SD155();
            }
            catch(System.Exception ex)
            {
                Utilities.CaptureException(ex, "AVO_SD155::" + System.Reflection.MethodBase.GetCurrentMethod().Name);
            }						
        }

        /// <summary>
        /// Input chroma keeps a single gain key only for composite and S-Video; component uses the
        /// separate red and blue sliders.
        /// </summary>
        private void ValueChanged_trackBar_Settings_SD155_AVO_VideoIn_Chroma(object sender, System.EventArgs e)
        {
            try
            {
                label_Settings_SD155_AVO_VideoIn_Chroma_Value.Text = trackBar_Settings_SD155_AVO_VideoIn_Chroma.Value.ToString();
                this.UpdateVideoValuesFromGUI_SD155();
                // When the source is COMPONENT or HDMI, neither branch matches and nothing is
                // sent. UpdateVideoValuesFromGUI_SD155 also stores this slider only for composite
                // and S-Video.
                if (checkBox_VideoIn_InterActiveUpdate.Checked)
                {
                    if (BridarixTV_SD_155_Settings.VideoInSource == "COMPOSITE")
                    {
                        this.UpdateChyTV_SD155("BMTV_COMPOSITE_IN_CHROMA_GAIN", this.trackBar_Settings_SD155_AVO_VideoIn_Chroma.Value.ToString());
                    }
                    else if (BridarixTV_SD_155_Settings.VideoInSource == "SVIDEO")
                    {
                        this.UpdateChyTV_SD155("BMTV_SVIDEO_IN_CHROMA_GAIN", this.trackBar_Settings_SD155_AVO_VideoIn_Chroma .Value.ToString());
                    }           
                }
            }
            catch(System.Exception ex)
            {
                Utilities.CaptureException(ex, "AVO_SD155::" + System.Reflection.MethodBase.GetCurrentMethod().Name);
            }						
        }
        /// <summary>
        /// Red chroma exists only in the component settings. UpdateVideoValuesFromGUI_SD155 stores
        /// it only while the component source is checked.
        /// </summary>
        private void ValueChanged_trackBar_Settings_SD155_AVO_VideoIn_Red_Chroma(object sender, System.EventArgs e)
        {
            try
            {
                this.label_Settings_SD155_AVO_VideoIn_Red_Chroma_Value.Text = trackBar_Settings_SD155_AVO_VideoIn_Red_Chroma.Value.ToString();
                this.UpdateVideoValuesFromGUI_SD155();
                if (checkBox_VideoIn_InterActiveUpdate.Checked)
                {
                    // The component key is sent whenever the box is ticked, with no test of
                    // VideoInSource.
                    this.UpdateChyTV_SD155("BMTV_COMPONENT_IN_CHROMA_RED_GAIN", this.trackBar_Settings_SD155_AVO_VideoIn_Red_Chroma.Value.ToString());
                }
            }
            catch(System.Exception ex)
            {
                Utilities.CaptureException(ex, "AVO_SD155::" + System.Reflection.MethodBase.GetCurrentMethod().Name);
            }						
        }
        /// <summary>
        /// Blue chroma mirrors red chroma: label, settings, then the component key if the input
        /// interactive box is ticked.
        /// </summary>
        private void ValueChanged_trackBar_Settings_SD155_AVO_VideoIn_Blue_Chroma(object sender, System.EventArgs e)
        {
            try
            {
                this.label_Settings_SD155_AVO_VideoIn_Blue_Chroma_Value.Text = trackBar_Settings_SD155_AVO_VideoIn_Blue_Chroma.Value.ToString();
                this.UpdateVideoValuesFromGUI_SD155();
                if (checkBox_VideoIn_InterActiveUpdate.Checked)
                {
                    // As with red, no source test is made before sending.
                    this.UpdateChyTV_SD155("BMTV_COMPONENT_IN_CHROMA_BLUE_GAIN", this.trackBar_Settings_SD155_AVO_VideoIn_Blue_Chroma.Value.ToString());
                }
            }
            catch(System.Exception ex)
            {
                Utilities.CaptureException(ex, "AVO_SD155::" + System.Reflection.MethodBase.GetCurrentMethod().Name);
            }									
        }

        /// <summary>
        /// Output luma uses the output interactive box but picks its key from VideoInSource, the
        /// input source. That source has just been refreshed by UpdateVideoValuesFromGUI_SD155.
        /// </summary>
        private void ValueChanged_trackBar_Settings_SD155_AVO_VideoOut_Luma(object sender, System.EventArgs e)
        {
            try
            {
                this.label_Settings_SD155_AVO_VideoOut_Luma_Value.Text = trackBar_Settings_SD155_AVO_VideoOut_Luma.Value.ToString(); 
                this.UpdateVideoValuesFromGUI_SD155();
                if (checkBox_VideoOut_InterActiveUpdate.Checked)
                {
                    // Example: with SVIDEO checked and the slider at 8, BMTV_SVIDEO_OUT_LUMA_GAIN
                    // is sent with "8". HDMI matches no branch and sends nothing.
                    if (BridarixTV_SD_155_Settings.VideoInSource == "COMPOSITE")
                    {
                        this.UpdateChyTV_SD155("BMTV_COMPOSITE_OUT_LUMA_GAIN", this.trackBar_Settings_SD155_AVO_VideoOut_Luma.Value.ToString());
                    }
                    else if (BridarixTV_SD_155_Settings.VideoInSource == "COMPONENT")
                    {
                        this.UpdateChyTV_SD155("BMTV_COMPONENT_OUT_LUMA_GAIN", this.trackBar_Settings_SD155_AVO_VideoOut_Luma.Value.ToString());
                    }
                    else if (BridarixTV_SD_155_Settings.VideoInSource == "SVIDEO")
                    {
                        this.UpdateChyTV_SD155("BMTV_SVIDEO_OUT_LUMA_GAIN", this.trackBar_Settings_SD155_AVO_VideoOut_Luma.Value.ToString());
                    }                      
                }
            }
            catch(System.Exception ex)
            {
                Utilities.CaptureException(ex, "AVO_SD155::" + System.Reflection.MethodBase.GetCurrentMethod().Name);
            }						
        }
        /// <summary>
        /// Output chroma has a single key only for composite and S-Video, like input chroma.
        /// </summary>
        private void ValueChanged_trackBar_Settings_SD155_AVO_VideoOut_Chroma(object sender, System.EventArgs e)
        {
            try
            {
                label_Settings_SD155_AVO_VideoOut_Chroma_Value.Text = trackBar_Settings_SD155_AVO_VideoOut_Chroma.Value.ToString();
                this.UpdateVideoValuesFromGUI_SD155();
                if (checkBox_VideoOut_InterActiveUpdate.Checked)
                {
                    // For COMPONENT or HDMI neither branch matches, so nothing is sent.
                    if (BridarixTV_SD_155_Settings.VideoInSource == "COMPOSITE")
                    {
                        this.UpdateChyTV_SD155("BMTV_COMPOSITE_OUT_CHROMA_GAIN", this.trackBar_Settings_SD155_AVO_VideoOut_Chroma .Value.ToString());
                    }
                    else if (BridarixTV_SD_155_Settings.VideoInSource == "SVIDEO")
                    {
                        this.UpdateChyTV_SD155("BMTV_SVIDEO_OUT_CHROMA_GAIN", this.trackBar_Settings_SD155_AVO_VideoOut_Chroma.Value.ToString());
                    }             
                }
            }
            catch(System.Exception ex)
            {
                Utilities.CaptureException(ex, "AVO_SD155::" + System.Reflection.MethodBase.GetCurrentMethod().Name);
            }						
        }
        /// <summary>
        /// Sends the component output red key whenever the output interactive box is ticked, with
        /// no test of the source.
        /// </summary>
        private void ValueChanged_trackBar_Settings_SD155_AVO_VideoOut_Red_Chroma(object sender, System.EventArgs e)
        {
            try
            {
                label_Settings_SD155_AVO_VideoOut_Red_Chroma_Value.Text = trackBar_Settings_SD155_AVO_VideoOut_Red_Chroma.Value.ToString();
                this.UpdateVideoValuesFromGUI_SD155();
                if (checkBox_VideoOut_InterActiveUpdate.Checked)
                {
                    this.UpdateChyTV_SD155("BMTV_COMPONENT_OUT_CHROMA_RED_GAIN", this.trackBar_Settings_SD155_AVO_VideoOut_Red_Chroma .Value.ToString());
                }
            }
            catch(System.Exception ex)
            {
                Utilities.CaptureException(ex, "AVO_SD155::" + System.Reflection.MethodBase.GetCurrentMethod().Name);
            }						
        }
        /// <summary>
        /// Sends the component output blue key whenever the output interactive box is ticked, with
        /// no test of the source.
        /// </summary>
        private void ValueChanged_trackBar_Settings_SD155_AVO_VideoOut_Blue_Chroma(object sender, System.EventArgs e)
        {
            try
            {
                label_Settings_SD155_AVO_VideoOut_Blue_Chroma_Value.Text = trackBar_Settings_SD155_AVO_VideoOut_Blue_Chroma.Value.ToString();
                this.UpdateVideoValuesFromGUI_SD155();
                if (checkBox_VideoOut_InterActiveUpdate.Checked)
                {
                    this.UpdateChyTV_SD155("BMTV_COMPONENT_OUT_CHROMA_BLUE_GAIN", this.trackBar_Settings_SD155_AVO_VideoOut_Blue_Chroma.Value.ToString());
                }
            }
            catch(System.Exception ex)
            {
                Utilities.CaptureException(ex, "AVO_SD155::" + System.Reflection.MethodBase.GetCurrentMethod().Name);
            }						
        }
        /// <summary>
        /// Copies the GUI state into BridarixTV_SD_155_Settings: format, transition speed, the
        /// input source, and the gains that belong to that source. Every slider ValueChanged
        /// handler calls it before deciding what to send, so VideoInSource is current when they
        /// test it.
        /// </summary>
        private void UpdateVideoValuesFromGUI_SD155()
        {
            try 
            {
                // Skipped entirely while InternalChange is set, so filling the controls from
                // stored settings does not overwrite those settings halfway through.
                if(!InternalChange)
                {
                    // If neither format button is checked, Video_Format keeps its previous value.
                    if (this.radioButton_Settings_SD155_AVO_Video_Format_NTSC.Checked)
                    {
                        BridarixTV_SD_155_Settings.Video_Format = "NTSC";
                    }
                    else if(this.radioButton_Settings_SD155_AVO_Video_Format_PAL.Checked)
                    {
                        BridarixTV_SD_155_Settings.Video_Format = "PAL";
                    }
                    
                    // Same decimal-to-int truncation as the transition speed handler.
                    BridarixTV_SD_155_Settings.LiveVideoTransitionSpeed = (int)this.numericUpDown_SD155_VideoTransitionSpeed.Value;
                    
                    // Only the gains of the checked source are written, so each source keeps its
                    // own stored values. For example, moving luma while composite is checked
                    // leaves the component and S-Video luma untouched.
                    if(this.radioButton_Settings_SD155_AVO_VideoIn_Source_Composite.Checked)
                    {
                        BridarixTV_SD_155_Settings.VideoInSource = "COMPOSITE";
                        BridarixTV_SD_155_Settings.VideoIn_Composite_Luma = this.trackBar_Settings_SD155_AVO_VideoIn_Luma.Value;
                        BridarixTV_SD_155_Settings.VideoOut_Composite_Luma = this.trackBar_Settings_SD155_AVO_VideoOut_Luma.Value;
                        BridarixTV_SD_155_Settings.VideoIn_Composite_Chroma = this.trackBar_Settings_SD155_AVO_VideoIn_Chroma.Value;
                        BridarixTV_SD_155_Settings.VideoOut_Composite_Chroma = this.trackBar_Settings_SD155_AVO_VideoOut_Chroma.Value;
                    }
                    else if (this.radioButton_Settings_SD155_AVO_VideoIn_Source_YUV.Checked)
                    {
                        // Component stores luma plus separate red and blue chroma, and does not
                        // store the single chroma sliders.
                        BridarixTV_SD_155_Settings.VideoInSource = "COMPONENT";
                        BridarixTV_SD_155_Settings.VideoIn_Component_Luma = this.trackBar_Settings_SD155_AVO_VideoIn_Luma.Value;
                        BridarixTV_SD_155_Settings.VideoOut_Component_Luma = this.trackBar_Settings_SD155_AVO_VideoOut_Luma.Value;
                        BridarixTV_SD_155_Settings.VideoIn_Component_Chroma_Red = this.trackBar_Settings_SD155_AVO_VideoIn_Red_Chroma.Value;
                        BridarixTV_SD_155_Settings.VideoOut_Component_Chroma_Red = this.trackBar_Settings_SD155_AVO_VideoOut_Red_Chroma.Value;
                        BridarixTV_SD_155_Settings.VideoIn_Component_Chroma_Blue = this.trackBar_Settings_SD155_AVO_VideoIn_Blue_Chroma.Value;
                        BridarixTV_SD_155_Settings.VideoOut_Component_Chroma_Blue = this.trackBar_Settings_SD155_AVO_VideoOut_Blue_Chroma.Value;
                    }
                    else if(this.radioButton_Settings_SD155_AVO_VideoIn_Source_SVideo.Checked)
                    {
                        // S-Video stores the same four fields as composite, under its own names.
                        BridarixTV_SD_155_Settings.VideoInSource = "SVIDEO";
                        BridarixTV_SD_155_Settings.VideoIn_SVideo_Luma = this.trackBar_Settings_SD155_AVO_VideoIn_Luma.Value;
                        BridarixTV_SD_155_Settings.VideoOut_SVideo_Luma = this.trackBar_Settings_SD155_AVO_VideoOut_Luma.Value;
                        BridarixTV_SD_155_Settings.VideoIn_SVideo_Chroma = this.trackBar_Settings_SD155_AVO_VideoIn_Chroma.Value;
                        BridarixTV_SD_155_Settings.VideoOut_SVideo_Chroma = this.trackBar_Settings_SD155_AVO_VideoOut_Chroma.Value;                    
                    }
                    else if (this.radioButton_Settings_SD155_AVO_VideoIn_Source_HDMI.Checked)
                    {
                        // For HDMI only the source name is stored; no slider values are copied.
                        BridarixTV_SD_155_Settings.VideoInSource = "HDMI";
                    }

                }
            }
            catch(System.Exception ex)
            {   
                // Unlike the event handlers, this method also shows the exception message in a
                // message box after logging it.
                Utilities.CaptureException(ex,"AVO_SD155::" +  System.Reflection.MethodBase.GetCurrentMethod().Name);
                System.Windows.Forms.MessageBox.Show(ex.Message,"System.Reflection.MethodBase.GetCurrentMethod().Name");
            }						
        }
        /// <summary>
        /// Sends one \UI\ token with its value to the device over a connection that is opened for
        /// this message and closed after it. Called only from the ValueChanged and Scroll handlers,
        /// after the interactive check box has been tested.
        /// </summary>
        private void UpdateChyTV_SD155(string sToken, string sValue)
        {
            try
            {
                // Nothing is sent while InternalChange is set, matching
                // UpdateVideoValuesFromGUI_SD155.
                if (!InternalChange)
                {
                    // The length test comes first and short-circuits, so no connection is tried
                    // when msBridarixTVIP has 6 or fewer characters. A failed connection also
                    // skips the send without reporting anything here.
                    if ((msBridarixTVIP.Length > 6) && (mUtil.ConnectToQuaveZa(msBridarixTVIP)))
                    {
                        // Example: token BMTV_COMPOSITE_IN_LUMA_GAIN with value "12" builds
                        // \UI\BMTV_COMPOSITE_IN_LUMA_GAIN\12\\, ending in two backslashes.
                        string sMsg = "\\UI\\" + sToken + "\\" + sValue + "\\\\";
                        mUtil.LclEthernetIO.SendText(sMsg);
                        // The connection is dropped after each message, so every slider step opens
                        // a new connection.
                        mUtil.LclEthernetIO.DisConnect();

                    }
                }
            }
            catch(System.Exception ex)
            {   
                Utilities.CaptureException(ex,"AVO_SD155::" + System.Reflection.MethodBase.GetCurrentMethod().Name);
                // As in UpdateVideoValuesFromGUI_SD155, the error is logged and then shown to the
                // user.
                System.Windows.Forms.MessageBox.Show(ex.Message,"System.Reflection.MethodBase.GetCurrentMethod().Name");
            }						
        }
    }
}
