/*
 * Turns the audio and video controls of the SD155 settings panel into changes on the
 * BridarixTV_SD_155_Settings object and into backslash-delimited "\SD\key\value\\" commands passed
 * to mFormSettings.SendText. Each handler follows the same path: read the control, store the
 * value, call ItemChanged_SD155 to refresh the three status boxes and the Save button, then send
 * the command. Slider Scroll handlers skip all work while mFormSettings.m_bAudioSettingsJustLoaded
 * is true, and they hold m_bStopClock true while they run. Video source and format handlers also
 * call UpdateGUI_SD155, and CheckedChanged handlers switch between single-chroma and
 * red/blue-chroma controls. Every handler catches its own exceptions and reports them through
 * Utilities.CaptureException.
 */
using System;
using System.Windows.Forms;
using System.Reflection;


namespace JalmeMex
{
	public partial class Control_AVO_SD155 : UserControl
	{
		/// <summary>
		/// Snaps the mic boost slider to one of five steps (0, 25, 50, 75, 100), stores it, updates
		/// the percent label and sends m_iMicInVolume_Boost.
		/// </summary>
		private void Scroll_track_AVO_SD155_MicIn_Boost_Volume(object sender, EventArgs e)
		{
			try
			{
				// While the flag is true, scroll events caused by loading saved settings into the
				// slider change nothing and send nothing.
				if (mFormSettings.m_bAudioSettingsJustLoaded == false)
				{
					// Stays true from here until the command has been sent and is cleared at the
					// end of this block.
					mFormSettings.m_bStopClock = true;

					// Round to a setting
					if (track_AVO_SD155_MicIn_Boost_Volume.Value < 13)
					{
						// Each step takes the values nearest to it, so the boundaries fall halfway
						// between steps: 12 gives 0, 13 gives 25, 40 gives 50, 87 gives 75.
						// Setting Value from code raises ValueChanged, not Scroll, so these
						// assignments do not call this handler again.
						track_AVO_SD155_MicIn_Boost_Volume.Value = 0;
					}
					else if (track_AVO_SD155_MicIn_Boost_Volume.Value < 38)
					{
						track_AVO_SD155_MicIn_Boost_Volume.Value = 25;
					}
					else if (track_AVO_SD155_MicIn_Boost_Volume.Value < 63)
					{
						track_AVO_SD155_MicIn_Boost_Volume.Value = 50;
					}
					else if (track_AVO_SD155_MicIn_Boost_Volume.Value < 88)
					{
						track_AVO_SD155_MicIn_Boost_Volume.Value = 75;
					}
					else
					{
						// Covers 88 up to the slider's Maximum.
						track_AVO_SD155_MicIn_Boost_Volume.Value = 100;
					}

					// Update values and labels
					BridarixTV_SD_155_Settings.MicInBoost_Volume = track_AVO_SD155_MicIn_Boost_Volume.Value;
					// The label shows the snapped value, so it always matches what is stored and
					// sent.
					label_AVO_SD155_MicIn_Boost_Volume_Amt.Text = track_AVO_SD155_MicIn_Boost_Volume.Value.ToString() + "%";

					// Indicate a change in progress
					ItemChanged_SD155();

					// The verbatim string ends in two backslashes, so a value of 50 is sent as
					// \SD\m_iMicInVolume_Boost\50\\.
					mFormSettings.SendText(String.Format(@"\SD\m_iMicInVolume_Boost\{0}\\", BridarixTV_SD_155_Settings.MicInBoost_Volume));

					// Cleared only when the block finishes normally; the catch below does not
					// touch this flag.
					mFormSettings.m_bStopClock = false;
				}
			}
			catch (Exception exc)
			{
				// The method name is read by reflection when the exception is caught, so it
				// follows any rename of this handler.
				Utilities.CaptureException(exc, "AVO_SD155::" + MethodBase.GetCurrentMethod().Name);
			}
		}


		/// <summary>
		/// Runs when the mouse is released on the MPEG slider. It stores and sends the final value
		/// without checking m_bAudioSettingsJustLoaded and without touching m_bStopClock.
		/// </summary>
		private void MouseUp_track_AVO_SD155_MPEG_Volume(object sender, MouseEventArgs e)
		{
			try
			{
				// Update values and labels
				BridarixTV_SD_155_Settings.MPEG_Volume = track_AVO_SD155_MPEG_Volume.Value;

				// Sent under the PCM volume key, the same key the Scroll handler uses.
				mFormSettings.SendText(String.Format(@"\SD\m_iPCMVolume\{0}\\", BridarixTV_SD_155_Settings.MPEG_Volume));

				// ItemChanged_SD155 runs before the restart flag is set, so this call bases its
				// status text on the flag's earlier value. The flag set next is then visible to
				// later calls.
				ItemChanged_SD155();
				mFormSettings.m_bBridarixTVRestartNeeded = true;
			}
			catch (Exception exc)
			{
				Utilities.CaptureException(exc, "AVO_SD155::" + MethodBase.GetCurrentMethod().Name);
			}
		}


		/// <summary>
		/// Unlike the boost sliders, the MPEG slider is not snapped, so every position from Minimum
		/// to Maximum is stored and sent as it is.
		/// </summary>
		private void Scroll_track_AVO_SD155_MPEG_Volume(object sender, EventArgs e)
		{
			try
			{
				if (mFormSettings.m_bAudioSettingsJustLoaded == false)
				{
					mFormSettings.m_bStopClock = true;

					// Update values and labels
					BridarixTV_SD_155_Settings.MPEG_Volume = track_AVO_SD155_MPEG_Volume.Value;
					// Shown as a percent, for example a value of 64 reads "64%".
					label_AVO_SD155_MPEG_Volume_Amt.Text = track_AVO_SD155_MPEG_Volume.Value.ToString() + "%";

					ItemChanged_SD155();

					mFormSettings.SendText(String.Format(@"\SD\m_iPCMVolume\{0}\\", BridarixTV_SD_155_Settings.MPEG_Volume));

					mFormSettings.m_bStopClock = false;
				}
			}
			catch (Exception exc)
			{
				Utilities.CaptureException(exc, "AVO_SD155::" + MethodBase.GetCurrentMethod().Name);
			}
		}


		/// <summary>
		/// Same flow as the MPEG Scroll handler, but for line-out volume. It stores the raw slider
		/// value, updates the label and sends m_iLineOutVolume.
		/// </summary>
		private void Scroll_track_AVO_SD155_LineOut_Volume(object sender, EventArgs e)
		{
			try
			{
				if (mFormSettings.m_bAudioSettingsJustLoaded == false)
				{
					mFormSettings.m_bStopClock = true;

					// Update values and labels
					BridarixTV_SD_155_Settings.LineOut_Volume = track_AVO_SD155_LineOut_Volume.Value;
					label_AVO_SD155_LineOut_Volume_Amt.Text = track_AVO_SD155_LineOut_Volume.Value.ToString() + "%";

					ItemChanged_SD155();

					// The value is sent after ItemChanged_SD155 has updated the status boxes.
					mFormSettings.SendText(String.Format(@"\SD\m_iLineOutVolume\{0}\\", BridarixTV_SD_155_Settings.LineOut_Volume));
					mFormSettings.m_bStopClock = false;
				}
			}
			catch (Exception exc)
			{
				Utilities.CaptureException(exc, "AVO_SD155::" + MethodBase.GetCurrentMethod().Name);
			}
		}


		/// <summary>
		/// On release it stores and sends the final line-out value, refreshes the status, then
		/// marks that a restart is needed.
		/// </summary>
		private void MouseUp_track_AVO_SD155_LineOut_Volume(object sender, MouseEventArgs e)
		{
			try
			{
				// Update values and labels
				BridarixTV_SD_155_Settings.LineOut_Volume = track_AVO_SD155_LineOut_Volume.Value;

				mFormSettings.SendText(String.Format(@"\SD\m_iLineOutVolume\{0}\\", BridarixTV_SD_155_Settings.LineOut_Volume));

				ItemChanged_SD155();
				mFormSettings.m_bBridarixTVRestartNeeded = true;
			}
			catch (Exception exc)
			{
				Utilities.CaptureException(exc, "AVO_SD155::" + MethodBase.GetCurrentMethod().Name);
			}
		}


		/// <summary>
		/// Keeps line-in and mic-in as mutually exclusive audio sources for video in. When line-in
		/// is turned on, it turns mic-in off in both the settings and the UI.
		/// </summary>
		private void Click_radioButton_AVO_SD155_VideoInAudioSrc_Line(object sender, EventArgs e)
		{
			try
			{
				// Update values
				BridarixTV_SD_155_Settings.VideoInAudioSrc_Line = radioButton_AVO_SD155_VideoInAudioSrc_Line.Checked;

				ItemChanged_SD155();

				// Two commands are sent when the line-in source is turned on, so the receiver
				// never has both sources set to true.
				if (BridarixTV_SD_155_Settings.VideoInAudioSrc_Line == true)
				{
					mFormSettings.SendText(@"\SD\m_bUseLineInAudio_ForVideoIn\true\\");
					mFormSettings.SendText(@"\SD\m_bUseMicInAudio_ForVideoIn\false\\");

					BridarixTV_SD_155_Settings.VideoInAudioSrc_MicIn = false;
					// Setting Checked from code does not raise Click, so this does not call the
					// mic-in handler.
					radioButton_AVO_SD155_VideoInAudioSrc_MicIn.Checked = false;
				}
				else
				{
					// Turning line-in off sends only its own false; the mic-in setting is left as
					// it was.
					mFormSettings.SendText(@"\SD\m_bUseLineInAudio_ForVideoIn\false\\");
				}
			}
			catch (Exception exc)
			{
				Utilities.CaptureException(exc, "AVO_SD155::" + MethodBase.GetCurrentMethod().Name);
			}
		}


		/// <summary>
		/// Mirror of the line-in handler: turning mic-in on sends true for mic-in and false for
		/// line-in, then clears the line-in radio button and setting.
		/// </summary>
		private void Click_radioButton_AVO_SD155_VideoInAudioSrc_MicIn(object sender, EventArgs e)
		{
			try
			{
				// Update values
				BridarixTV_SD_155_Settings.VideoInAudioSrc_MicIn = radioButton_AVO_SD155_VideoInAudioSrc_MicIn.Checked;

				ItemChanged_SD155();

				if (BridarixTV_SD_155_Settings.VideoInAudioSrc_MicIn == true)
				{
					mFormSettings.SendText(@"\SD\m_bUseMicInAudio_ForVideoIn\true\\");
					mFormSettings.SendText(@"\SD\m_bUseLineInAudio_ForVideoIn\false\\");

					BridarixTV_SD_155_Settings.VideoInAudioSrc_Line = false;
					radioButton_AVO_SD155_VideoInAudioSrc_Line.Checked = false;
				}
				else
				{
					mFormSettings.SendText(@"\SD\m_bUseMicInAudio_ForVideoIn\false\\");
				}
			}
			catch (Exception exc)
			{
				Utilities.CaptureException(exc, "AVO_SD155::" + MethodBase.GetCurrentMethod().Name);
			}
		}


		/// <summary>
		/// Makes line-in and mic-in exclusive for non-AV pages. Only the settings object and the
		/// other check box change: nothing is sent and ItemChanged_SD155 is not called.
		/// </summary>
		private void Click_checkBox_AVO_SD155_Use_Line_In_On_Non_AV_Pages(object sender, EventArgs e)
		{
			try
			{
				if (checkBox_AVO_SD155_Use_Line_In_On_Non_AV_Pages.Checked == true)
				{
					BridarixTV_SD_155_Settings.Use_Line_In_On_Non_AV_Pages = true;

					BridarixTV_SD_155_Settings.Use_Mic_In_On_Non_AV_Pages = false;
					// Setting Checked from code raises CheckedChanged, not Click, so the mic-in
					// Click handler does not run.
					checkBox_AVO_SD155_Use_Mic_In_On_Non_AV_Pages.Checked = false;
				}
				else
				{
					// Unchecking leaves both options false, so having neither selected is allowed.
					BridarixTV_SD_155_Settings.Use_Line_In_On_Non_AV_Pages = false;
				}
			}
			catch (Exception exc)
			{
				Utilities.CaptureException(exc, "AVO_SD155::" + MethodBase.GetCurrentMethod().Name);
			}
		}


		/// <summary>
		/// Mirror of the line-in check box handler, with the same exclusivity and with nothing
		/// sent.
		/// </summary>
		private void Click_checkBox_AVO_SD155_Use_Mic_In_On_Non_AV_Pages(object sender, EventArgs e)
		{
			try
			{
				if (checkBox_AVO_SD155_Use_Mic_In_On_Non_AV_Pages.Checked == true)
				{
					BridarixTV_SD_155_Settings.Use_Mic_In_On_Non_AV_Pages = true;

					BridarixTV_SD_155_Settings.Use_Line_In_On_Non_AV_Pages = false;
					checkBox_AVO_SD155_Use_Line_In_On_Non_AV_Pages.Checked = false;
				}
				else
				{
					BridarixTV_SD_155_Settings.Use_Mic_In_On_Non_AV_Pages = false;
				}
			}
			catch (Exception exc)
			{
				Utilities.CaptureException(exc, "AVO_SD155::" + MethodBase.GetCurrentMethod().Name);
			}
		}
		
		
		/// <summary>
		/// Public so other code can refresh the status. The status boxes pick one of three states:
		/// unsaved changes, restart only, or nothing pending.
		/// </summary>
		public void ItemChanged_SD155()
		{

			try
			{
				// Unsaved changes take priority over a pending restart, so with both true only the
				// save-and-restart message shows.
				if (BridarixTV_SD_155_Settings.IsDifferent() == true)
				{
					textBox_AVO_SD155_Status_Other.Text = mFormSettings.m_sSaveAndRestartMsg;
					textBox_AVO_SD155_Status_Video.Text = mFormSettings.m_sSaveAndRestartMsg;
					textBox_AVO_SD155_Status_Audio.Text = mFormSettings.m_sSaveAndRestartMsg;

					mFormSettings.button_FormSettings_Save.Enabled = true;
					// Marks the form as unsaved; only this branch clears m_bSettings_Saved.
					mFormSettings.m_bSettings_Saved = false;
				}
				else if (mFormSettings.m_bBridarixTVRestartNeeded == true)
				{
					// Reached when the settings match but a restart flag was set by an earlier
					// handler.
					textBox_AVO_SD155_Status_Other.Text = mFormSettings.m_sRestartMsg;
					textBox_AVO_SD155_Status_Video.Text = mFormSettings.m_sRestartMsg;
					textBox_AVO_SD155_Status_Audio.Text = mFormSettings.m_sRestartMsg;

					// Save stays available so the user can act on the restart message.
					mFormSettings.button_FormSettings_Save.Enabled = true;
				}
				else
				{
					// With nothing pending, only the text is cleared; the Save button's Enabled
					// state is left as it was.
					textBox_AVO_SD155_Status_Other.Text = "";
					textBox_AVO_SD155_Status_Video.Text = "";
					textBox_AVO_SD155_Status_Audio.Text = "";
				}
			}
			catch (Exception exc)
			{
				Utilities.CaptureException(exc, "AVO_SD155::" + MethodBase.GetCurrentMethod().Name);
			}
		}


		/// <summary>
		/// Opens the audio test window with the shared utilities, the device IP, the SD155 value
		/// from mFormSettings and the settings form itself.
		/// </summary>
		private void Click_button_SD155_AudioTest(object sender, EventArgs e)
		{
			try
			{
				Form_Audiotest formAudiotest = new Form_Audiotest(mUtil, msBridarixTVIP,mFormSettings.msSD155,mFormSettings);
				// ShowDialog blocks this handler until the test window closes.
				formAudiotest.ShowDialog();
			}
			catch (Exception exc)
			{
				Utilities.CaptureException(exc, "AVO_SD155::" + MethodBase.GetCurrentMethod().Name);
			}
		}

		/// <summary>
		/// Same snapping and flow as the mic boost handler, but for line-in boost, sending
		/// m_iLineInVolume_Boost.
		/// </summary>
		private void Scroll_track_AVO_SD155_LineIn_Boost_Volume(object sender, EventArgs e)
		{
			try
			{
				if (mFormSettings.m_bAudioSettingsJustLoaded == false)
				{
					mFormSettings.m_bStopClock = true;

					// Round to a setting
					if (track_AVO_SD155_LineIn_Boost_Volume.Value < 13)
					{
						track_AVO_SD155_LineIn_Boost_Volume.Value = 0;
					}
					else if (track_AVO_SD155_LineIn_Boost_Volume.Value < 38)
					{
						track_AVO_SD155_LineIn_Boost_Volume.Value = 25;
					}
					else if (track_AVO_SD155_LineIn_Boost_Volume.Value < 63)
					{
						track_AVO_SD155_LineIn_Boost_Volume.Value = 50;
					}
					else if (track_AVO_SD155_LineIn_Boost_Volume.Value < 88)
					{
						track_AVO_SD155_LineIn_Boost_Volume.Value = 75;
					}
					else
					{
						track_AVO_SD155_LineIn_Boost_Volume.Value = 100;
					}

					// Update values and labels
					BridarixTV_SD_155_Settings.LineInBoost_Volume = track_AVO_SD155_LineIn_Boost_Volume.Value;
					label_AVO_SD155_LineIn_Boost_Volume_Amt.Text = track_AVO_SD155_LineIn_Boost_Volume.Value.ToString() + "%";

					// Indicate a change in progress
					ItemChanged_SD155();

					// For example, a slider left at 70 is snapped to 75 above and sent as
					// \SD\m_iLineInVolume_Boost\75\\.
					mFormSettings.SendText(String.Format(@"\SD\m_iLineInVolume_Boost\{0}\\", BridarixTV_SD_155_Settings.LineInBoost_Volume));

					mFormSettings.m_bStopClock = false;
				}
			}
			catch (Exception exc)
			{
				Utilities.CaptureException(exc, "AVO_SD155::" + MethodBase.GetCurrentMethod().Name);
			}
		}


		/// <summary>
		/// Stores the value on release without snapping it again, sends it, refreshes the status
		/// and marks a restart as needed.
		/// </summary>
		private void MouseUp_track_AVO_SD155_LineIn_Boost_Volume(object sender, MouseEventArgs e)
		{
			try
			{
				// Update values and labels
				BridarixTV_SD_155_Settings.LineInBoost_Volume = track_AVO_SD155_LineIn_Boost_Volume.Value;

				mFormSettings.SendText(String.Format(@"\SD\m_iLineInVolume_Boost\{0}\\", BridarixTV_SD_155_Settings.LineInBoost_Volume));

				ItemChanged_SD155();
				mFormSettings.m_bBridarixTVRestartNeeded = true;
			}
			catch (Exception exc)
			{
				Utilities.CaptureException(exc, "AVO_SD155::" + MethodBase.GetCurrentMethod().Name);
			}
		}
		
		/// <summary>
		/// Acts only when NTSC is checked and differs from the stored format, so clicking the
		/// already selected button sends nothing and sets no restart.
		/// </summary>
		private void Click_radioButton_Settings_SD155_AVO_Video_Format_NTSC(object sender, EventArgs e)
		{
			try
			{
				// Update values
				if (radioButton_Settings_SD155_AVO_Video_Format_NTSC.Checked == true && BridarixTV_SD_155_Settings.Video_Format != "NTSC")
				{
					// The stored format is updated before ItemChanged_SD155 compares settings and
					// before the command is built from it.
					BridarixTV_SD_155_Settings.Video_Format = "NTSC";

					ItemChanged_SD155();

					mFormSettings.SendText(String.Format(@"\SD\m_VideoFormat\{0}\\", BridarixTV_SD_155_Settings.Video_Format));
					mFormSettings.m_bBridarixTVRestartNeeded = true;

					// Runs last, after the stored format and the restart flag are both set.
					UpdateGUI_SD155();
				}
			}
			catch (Exception exc)
			{
				Utilities.CaptureException(exc, "AVO_SD155::" + MethodBase.GetCurrentMethod().Name);
			}
		}


		/// <summary>
		/// Same guard and order as the NTSC handler, with "PAL" as the value.
		/// </summary>
		private void Click_radioButton_Settings_SD155_AVO_Video_Format_PAL(object sender, EventArgs e)
		{
			try
			{
				// Update values
				if (radioButton_Settings_SD155_AVO_Video_Format_PAL.Checked == true && BridarixTV_SD_155_Settings.Video_Format != "PAL")
				{
					BridarixTV_SD_155_Settings.Video_Format = "PAL";

					ItemChanged_SD155();

					mFormSettings.SendText(String.Format(@"\SD\m_VideoFormat\{0}\\", BridarixTV_SD_155_Settings.Video_Format));
					mFormSettings.m_bBridarixTVRestartNeeded = true;

					UpdateGUI_SD155();
				}
			}
			catch (Exception exc)
			{
				Utilities.CaptureException(exc, "AVO_SD155::" + MethodBase.GetCurrentMethod().Name);
			}
		}


		/// <summary>
		/// Acts only on a real change to "HDMI": it sends m_VideoInSource, sets the restart flag
		/// and refreshes the GUI.
		/// </summary>
		private void Click_radioButton_Settings_SD155_AVO_Video_Source_HDMI(object sender, EventArgs e)
		{
			try
			{
				// Update values
				if (radioButton_Settings_SD155_AVO_VideoIn_Source_HDMI.Checked == true && BridarixTV_SD_155_Settings.VideoInSource != "HDMI")
				{
					BridarixTV_SD_155_Settings.VideoInSource = "HDMI";

					ItemChanged_SD155();

					mFormSettings.SendText(String.Format(@"\SD\m_VideoInSource\{0}\\", BridarixTV_SD_155_Settings.VideoInSource));
					mFormSettings.m_bBridarixTVRestartNeeded = true;

					UpdateGUI_SD155();
				}
			}
			catch (Exception exc)
			{
				Utilities.CaptureException(exc, "AVO_SD155::" + MethodBase.GetCurrentMethod().Name);
			}
		}


		/// <summary>
		/// When composite is selected, it enables the single chroma controls for video in and out
		/// and disables every red and blue chroma control. The event also fires for the button
		/// being unchecked, which does nothing.
		/// </summary>
		private void CheckedChanged_radioButton_Settings_SD155_AVO_VideoIn_Source_Composite(object sender, EventArgs e)
		{
			try
			{
				if (radioButton_Settings_SD155_AVO_VideoIn_Source_Composite.Checked == true)
				{
					// Video In controls
					trackBar_Settings_SD155_AVO_VideoIn_Chroma.Enabled = true;

					trackBar_Settings_SD155_AVO_VideoOut_Chroma.Enabled = true;

					label_Settings_SD155_AVO_VideoIn_Chroma.Enabled = true;
					button_Settings_SD155_AVO_VideoIn_Chroma_Decrement.Enabled = true;
					button_Settings_SD155_AVO_VideoIn_Chroma_Increment.Enabled = true;
					label_Settings_SD155_AVO_VideoIn_Chroma_Value.Enabled = true;

					label_Settings_SD155_AVO_VideoOut_Chroma.Enabled = true;
					button_Settings_SD155_AVO_VideoOut_Chroma_Decrement.Enabled = true;
					button_Settings_SD155_AVO_VideoOut_Chroma_Increment.Enabled = true;
					label_Settings_SD155_AVO_VideoOut_Chroma_Value.Enabled = true;

					// Red and blue chroma are off for composite; only the YUV handler turns them
					// back on.
					trackBar_Settings_SD155_AVO_VideoIn_Red_Chroma.Enabled = false;

					trackBar_Settings_SD155_AVO_VideoIn_Blue_Chroma.Enabled = false;

					label_Settings_SD155_AVO_VideoIn_Red_Chroma_Value.Enabled = false;
					button_Settings_SD155_AVO_VideoIn_Red_Chroma_Decrement.Enabled = false;
					button_Settings_SD155_AVO_VideoIn_Red_Chroma_Increment.Enabled = false;
					label_Settings_SD155_AVO_VideoIn_Red_Chroma.Enabled = false;

					label_Settings_SD155_AVO_VideoIn_Blue_Chroma.Enabled = false;
					button_Settings_SD155_AVO_VideoIn_Blue_Chroma_Decrement.Enabled = false;
					button_Settings_SD155_AVO_VideoIn_Blue_Chroma_Increment.Enabled = false;
					label_Settings_SD155_AVO_VideoIn_Blue_Chroma_Value.Enabled = false;

					// Video Out controls
					trackBar_Settings_SD155_AVO_VideoOut_Red_Chroma.Enabled = false;

					trackBar_Settings_SD155_AVO_VideoOut_Blue_Chroma.Enabled = false;

					label_Settings_SD155_AVO_VideoOut_Red_Chroma_Value.Enabled = false;
					button_Settings_SD155_AVO_VideoOut_Red_Chroma_Decrement.Enabled = false;
					button_Settings_SD155_AVO_VideoOut_Red_Chroma_Increment.Enabled = false;
					label_Settings_SD155_AVO_VideoOut_Red_Chroma.Enabled = false;

					label_Settings_SD155_AVO_VideoOut_Blue_Chroma.Enabled = false;
					button_Settings_SD155_AVO_VideoOut_Blue_Chroma_Decrement.Enabled = false;
					button_Settings_SD155_AVO_VideoOut_Blue_Chroma_Increment.Enabled = false;
					label_Settings_SD155_AVO_VideoOut_Blue_Chroma_Value.Enabled = false;
				}  // end if (radioButton_Settings_SD155_AVO_VideoIn_Source_Composite.Checked == true)
			}
			catch (Exception exc)
			{
				Utilities.CaptureException(exc, "AVO_SD155::" + MethodBase.GetCurrentMethod().Name);
			}
		}


		/// <summary>
		/// Identical control layout to composite: single chroma on, red and blue chroma off.
		/// </summary>
		private void CheckedChanged_radioButton_Settings_SD155_AVO_VideoIn_Source_SVideo(object sender, EventArgs e)
		{
			try
			{
				if (radioButton_Settings_SD155_AVO_VideoIn_Source_SVideo.Checked == true)
				{
					// Video In controls
					trackBar_Settings_SD155_AVO_VideoIn_Chroma.Enabled = true;

					trackBar_Settings_SD155_AVO_VideoOut_Chroma.Enabled = true;

					label_Settings_SD155_AVO_VideoIn_Chroma.Enabled = true;
					button_Settings_SD155_AVO_VideoIn_Chroma_Decrement.Enabled = true;
					button_Settings_SD155_AVO_VideoIn_Chroma_Increment.Enabled = true;
					label_Settings_SD155_AVO_VideoIn_Chroma_Value.Enabled = true;

					label_Settings_SD155_AVO_VideoOut_Chroma.Enabled = true;
					button_Settings_SD155_AVO_VideoOut_Chroma_Decrement.Enabled = true;
					button_Settings_SD155_AVO_VideoOut_Chroma_Increment.Enabled = true;
					label_Settings_SD155_AVO_VideoOut_Chroma_Value.Enabled = true;

					trackBar_Settings_SD155_AVO_VideoIn_Red_Chroma.Enabled = false;

					trackBar_Settings_SD155_AVO_VideoIn_Blue_Chroma.Enabled = false;

					label_Settings_SD155_AVO_VideoIn_Red_Chroma_Value.Enabled = false;
					button_Settings_SD155_AVO_VideoIn_Red_Chroma_Decrement.Enabled = false;
					button_Settings_SD155_AVO_VideoIn_Red_Chroma_Increment.Enabled = false;
					label_Settings_SD155_AVO_VideoIn_Red_Chroma.Enabled = false;

					label_Settings_SD155_AVO_VideoIn_Blue_Chroma.Enabled = false;
					button_Settings_SD155_AVO_VideoIn_Blue_Chroma_Decrement.Enabled = false;
					button_Settings_SD155_AVO_VideoIn_Blue_Chroma_Increment.Enabled = false;
					label_Settings_SD155_AVO_VideoIn_Blue_Chroma_Value.Enabled = false;

					// Video Out controls
					trackBar_Settings_SD155_AVO_VideoOut_Red_Chroma.Enabled = false;

					trackBar_Settings_SD155_AVO_VideoOut_Blue_Chroma.Enabled = false;

					label_Settings_SD155_AVO_VideoOut_Red_Chroma_Value.Enabled = false;
					button_Settings_SD155_AVO_VideoOut_Red_Chroma_Decrement.Enabled = false;
					button_Settings_SD155_AVO_VideoOut_Red_Chroma_Increment.Enabled = false;
					label_Settings_SD155_AVO_VideoOut_Red_Chroma.Enabled = false;

					label_Settings_SD155_AVO_VideoOut_Blue_Chroma.Enabled = false;
					button_Settings_SD155_AVO_VideoOut_Blue_Chroma_Decrement.Enabled = false;
					button_Settings_SD155_AVO_VideoOut_Blue_Chroma_Increment.Enabled = false;
					label_Settings_SD155_AVO_VideoOut_Blue_Chroma_Value.Enabled = false;
				}  // end if (radioButton_Settings_SD155_AVO_VideoIn_Source_SVideo.Checked == true)
			}
			catch (Exception exc)
			{
				Utilities.CaptureException(exc, "AVO_SD155::" + MethodBase.GetCurrentMethod().Name);
			}
		}


		/// <summary>
		/// The reverse of composite and S-Video: single chroma off for video in and out, red and
		/// blue chroma on.
		/// </summary>
		private void CheckedChanged_radioButton_Settings_SD155_AVO_VideoIn_Source_YUV(object sender, EventArgs e)
		{
			try
			{
				if (radioButton_Settings_SD155_AVO_VideoIn_Source_YUV.Checked == true)
				{
					// Video In controls
					trackBar_Settings_SD155_AVO_VideoIn_Chroma.Enabled = false;

					trackBar_Settings_SD155_AVO_VideoOut_Chroma.Enabled = false;

					label_Settings_SD155_AVO_VideoIn_Chroma.Enabled = false;
					button_Settings_SD155_AVO_VideoIn_Chroma_Decrement.Enabled = false;
					button_Settings_SD155_AVO_VideoIn_Chroma_Increment.Enabled = false;
					label_Settings_SD155_AVO_VideoIn_Chroma_Value.Enabled = false;

					label_Settings_SD155_AVO_VideoOut_Chroma.Enabled = false;
					button_Settings_SD155_AVO_VideoOut_Chroma_Decrement.Enabled = false;
					button_Settings_SD155_AVO_VideoOut_Chroma_Increment.Enabled = false;
					label_Settings_SD155_AVO_VideoOut_Chroma_Value.Enabled = false;

					trackBar_Settings_SD155_AVO_VideoIn_Red_Chroma.Enabled = true;

					trackBar_Settings_SD155_AVO_VideoIn_Blue_Chroma.Enabled = true;

					label_Settings_SD155_AVO_VideoIn_Red_Chroma_Value.Enabled = true;
					button_Settings_SD155_AVO_VideoIn_Red_Chroma_Decrement.Enabled = true;
					button_Settings_SD155_AVO_VideoIn_Red_Chroma_Increment.Enabled = true;
					label_Settings_SD155_AVO_VideoIn_Red_Chroma.Enabled = true;

					label_Settings_SD155_AVO_VideoIn_Blue_Chroma.Enabled = true;
					button_Settings_SD155_AVO_VideoIn_Blue_Chroma_Decrement.Enabled = true;
					button_Settings_SD155_AVO_VideoIn_Blue_Chroma_Increment.Enabled = true;
					label_Settings_SD155_AVO_VideoIn_Blue_Chroma_Value.Enabled = true;

					// Video Out controls
					trackBar_Settings_SD155_AVO_VideoOut_Red_Chroma.Enabled = true;

					trackBar_Settings_SD155_AVO_VideoOut_Blue_Chroma.Enabled = true;

					label_Settings_SD155_AVO_VideoOut_Red_Chroma_Value.Enabled = true;
					button_Settings_SD155_AVO_VideoOut_Red_Chroma_Decrement.Enabled = true;
					button_Settings_SD155_AVO_VideoOut_Red_Chroma_Increment.Enabled = true;
					label_Settings_SD155_AVO_VideoOut_Red_Chroma.Enabled = true;

					label_Settings_SD155_AVO_VideoOut_Blue_Chroma.Enabled = true;
					button_Settings_SD155_AVO_VideoOut_Blue_Chroma_Decrement.Enabled = true;
					button_Settings_SD155_AVO_VideoOut_Blue_Chroma_Increment.Enabled = true;
					label_Settings_SD155_AVO_VideoOut_Blue_Chroma_Value.Enabled = true;

				}
			}
			catch (Exception exc)
			{
				Utilities.CaptureException(exc, "AVO_SD155::" + MethodBase.GetCurrentMethod().Name);
			}
		}

		/// <summary>
		/// Stores "COMPOSITE" as the video-in source when checked and refreshes the GUI. Unlike the
		/// HDMI handler, it sends no command and sets no restart flag.
		/// </summary>
		private void Click_radioButton_Settings_SD155_AVO_VideoIn_Source_Composite(object sender, EventArgs e)
		{
			// Set before the try so it is already true during UpdateGUI_SD155.
			InternalChange = true;
			try
			{
				// Update values
				if (radioButton_Settings_SD155_AVO_VideoIn_Source_Composite.Checked == true)
				{
					BridarixTV_SD_155_Settings.VideoInSource = "COMPOSITE";
				}
				// Runs even when the button is not checked, unlike the S-Video handler.
				UpdateGUI_SD155();
			}
			catch (Exception exc)
			{
				Utilities.CaptureException(exc, "AVO_SD155::" + MethodBase.GetCurrentMethod().Name);
			}
			finally
			{
				// The finally block clears the flag even after an exception has been caught and
				// reported.
				InternalChange = false;
			}
		}

		/// <summary>
		/// Stores "SVIDEO" when checked, then sends the current Video_Format under m_VideoFormat
		/// and refreshes the GUI. Nothing happens when the button is unchecked.
		/// </summary>
		private void Click_radioButton_Settings_SD155_AVO_VideoIn_Source_SVideo(object sender, EventArgs e)
		{
			InternalChange = true;
			try
			{
				if (radioButton_Settings_SD155_AVO_VideoIn_Source_SVideo.Checked == true)
				{
					BridarixTV_SD_155_Settings.VideoInSource = "SVIDEO";
					// The command carries the stored format value (for example NTSC), not the
					// source that was just chosen.
					mFormSettings.SendText(String.Format(@"\SD\m_VideoFormat\{0}\\", BridarixTV_SD_155_Settings.Video_Format));
					UpdateGUI_SD155();
				}
			}
			catch (Exception exc)
			{
				Utilities.CaptureException(exc, "AVO_SD155::" + MethodBase.GetCurrentMethod().Name);
			}
			finally
			{
				InternalChange = false;
			}
		}

		/// <summary>
		/// The YUV radio button stores the source as "COMPONENT". Like composite, it sends nothing
		/// and always refreshes the GUI.
		/// </summary>
		private void Click_radioButton_Settings_SD155_AVO_VideoIn_Source_YUV(object sender, EventArgs e)
		{
			InternalChange = true;
			try
			{
				if (radioButton_Settings_SD155_AVO_VideoIn_Source_YUV.Checked == true)
				{
					BridarixTV_SD_155_Settings.VideoInSource = "COMPONENT";
				}
				UpdateGUI_SD155();
			}
			catch (Exception exc)
			{
				Utilities.CaptureException(exc, "AVO_SD155::" + MethodBase.GetCurrentMethod().Name);
			}
			finally
			{
				InternalChange = false;
			}
		}


		/// <summary>
		/// Makes Up and Down step the luma slider by exactly one. Other keys are not handled and
		/// keep the TrackBar's default behavior.
		/// </summary>
		private void KeyDown_trackBar_Settings_SD155_AVO_VideoIn_Luma(object sender, KeyEventArgs e)
		{
			try
			{
				if (e.KeyCode == Keys.Down)
				{
					// The bounds check keeps Value inside Minimum..Maximum, because assigning
					// outside that range makes TrackBar throw.
					if (trackBar_Settings_SD155_AVO_VideoIn_Luma.Value > trackBar_Settings_SD155_AVO_VideoIn_Luma.Minimum)
					{
						trackBar_Settings_SD155_AVO_VideoIn_Luma.Value--;
					}
					// Marked handled even at Minimum, so at the limit the key press does nothing.
					e.Handled = true;
				}
				else if (e.KeyCode == Keys.Up)
				{
					if (trackBar_Settings_SD155_AVO_VideoIn_Luma.Value < trackBar_Settings_SD155_AVO_VideoIn_Luma.Maximum)
					{
						trackBar_Settings_SD155_AVO_VideoIn_Luma.Value++;
					}
					e.Handled = true;
				}
			}
			catch (Exception exc)
			{
				// Uses a fixed method name in the report instead of reflection, so this text must
				// be kept in step with a rename.
				Utilities.CaptureException(exc, "AVO_SD155::KeyDown_trackBar_Settings_SD155_AVO_VideoIn_Luma()");
			}
		}


		/// <summary>
		/// Same one-step Up/Down handling as the luma handler, for the video-in chroma slider.
		/// </summary>
		private void KeyDown_trackBar_Settings_SD155_AVO_VideoIn_Chroma(object sender, KeyEventArgs e)
		{
			try
			{
				if (e.KeyCode == Keys.Down)
				{
					if (trackBar_Settings_SD155_AVO_VideoIn_Chroma.Value > trackBar_Settings_SD155_AVO_VideoIn_Chroma.Minimum)
					{
						trackBar_Settings_SD155_AVO_VideoIn_Chroma.Value--;
					}
					e.Handled = true;
				}
				else if (e.KeyCode == Keys.Up)
				{
					if (trackBar_Settings_SD155_AVO_VideoIn_Chroma.Value < trackBar_Settings_SD155_AVO_VideoIn_Chroma.Maximum)
					{
						trackBar_Settings_SD155_AVO_VideoIn_Chroma.Value++;
					}
					e.Handled = true;
				}
			}
			catch (Exception exc)
			{
				Utilities.CaptureException(exc, "AVO_SD155::KeyDown_trackBar_Settings_SD155_AVO_VideoIn_Chroma()");
			}
		}


		/// <summary>
		/// Same one-step Up/Down handling for the video-in red chroma slider. Setting Value from
		/// code raises ValueChanged, not Scroll.
		/// </summary>
		private void KeyDown_trackBar_Settings_SD155_AVO_VideoIn_Red_Chroma(object sender, KeyEventArgs e)
		{
			try
			{
				if (e.KeyCode == Keys.Down)
				{
					if (trackBar_Settings_SD155_AVO_VideoIn_Red_Chroma.Value > trackBar_Settings_SD155_AVO_VideoIn_Red_Chroma.Minimum)
					{
						trackBar_Settings_SD155_AVO_VideoIn_Red_Chroma.Value--;
					}
					e.Handled = true;
				}
				else if (e.KeyCode == Keys.Up)
				{
					if (trackBar_Settings_SD155_AVO_VideoIn_Red_Chroma.Value < trackBar_Settings_SD155_AVO_VideoIn_Red_Chroma.Maximum)
					{
						trackBar_Settings_SD155_AVO_VideoIn_Red_Chroma.Value++;
					}
					e.Handled = true;
				}
			}
			catch (Exception exc)
			{
				Utilities.CaptureException(exc, "AVO_SD155::KeyDown_trackBar_Settings_SD155_AVO_VideoIn_Red_Chroma()");
			}
		}
	}
}
