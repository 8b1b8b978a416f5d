/*
 * Keeps the software-update folder lists in text files and sends settings and commands from the
 * settings form to the connected device. Four folder lists (EXE, CONF, LOG, PLOG) are loaded from
 * and saved to per-list files under local application data, and each file marks the last chosen
 * folder. Most handlers copy a control's value into a settings object, flag the change, and may
 * send a backslash-delimited text command to the device. Device features are gated on
 * m_iMajorVer/m_iMinorVer (and m_iType), so those fields must be set before these handlers do
 * anything useful. Audio-input commands open their own short-lived connection through mUtil and
 * always drop it afterwards.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Text;
using System.Windows.Forms;
using System.IO;
using System.Reflection;
using Microsoft.Win32;
using System.Net.Sockets;
using System.Net.NetworkInformation;

namespace JalmeMex
{
	public partial class FormSettings : Form
	{
		/// <summary>
		/// Saves one folder list, chosen by sFolder, as a file: a "1.00" header line, then one path
		/// per line, with the entry equal to the last selected folder prefixed by "* ". For
		/// example, the list {C:\a, C:\b} with C:\b last selected is written as "1.00", "C:\a", "*
		/// C:\b". ReadSWUpdateFolderList parses this exact layout.
		/// </summary>
		private void WriteSWUpdateFolderList(string sFolder)
		{
			try
			{
				// sFolder = EXE, CONF, LOG, PLOG
				string sLastFolderSelected = "";
				string sFileName = "";

				List<string> list = new List<string>();
				// Determine the path for the application data.
				string FolderPath = Environment.GetFolderPath(
					Environment.SpecialFolder.LocalApplicationData);

				// The ChyTVTools folder is created on demand so the StreamWriter below has a
				// folder to write into.
				FolderPath += "\\ChyTVTools";
				if (!Directory.Exists(FolderPath))
				{
					Directory.CreateDirectory(FolderPath);
				}

				// An unrecognised key leaves sFileName empty, so the StreamWriter constructor
				// throws and the catch block logs the error.
				if (sFolder == "EXE")
				{
					sFileName = FolderPath + "\\SWUpdateEXEFolders.txt";
					list = this.ListEXEFolderPaths;
					sLastFolderSelected = this.LastEXEFolderSelected;
				}
				else if (sFolder == "CONF")
				{
					sFileName = FolderPath + "\\SWUpdateCONFFolders.txt";
					list = this.ListCONFFolderPaths;
					sLastFolderSelected = this.LastCONFFolderSelected;
				}
				else if (sFolder == "LOG")
				{
					sFileName = FolderPath + "\\SWUpdateLOGFolders.txt";
					list = this.ListLOGFolderPaths;
					sLastFolderSelected = this.LastLOGFolderSelected;
				}
				else if (sFolder == "PLOG")
				{
					sFileName = FolderPath + "\\SWUpdatePLOGFolders.txt";
					list = this.ListPLOGFolderPaths;
					sLastFolderSelected = this.LastPLOGFolderSelected;
				}

				// Opening the StreamWriter truncates any existing file, so the whole list is
				// rewritten on each call.
				System.IO.StreamWriter sw = new System.IO.StreamWriter(sFileName);

				//Setup
				sw.WriteLine("1.00");

				//Loop on the folder objects and create line
				foreach (string item in list)
				{
					// Only an exact string match gets the marker; if the last selection is not in
					// the list, no line is marked.
					if (sLastFolderSelected == item)
					{
						string sItem = "* " + item;
						sw.WriteLine(sItem);
					}
					else
					{
						sw.WriteLine(item);
					}
				}
				sw.Flush();
				sw.Close();
			}
			catch (System.Exception e)
			{
				Utilities.CaptureException(e, "FormSettings::WriteSWUpdateFolderList()");
			}
		}

		/// <summary>
		/// Loads all four folder lists in a fixed order; each ReadSWUpdateFolderList call catches
		/// its own errors, so a missing file for one list does not stop the others from loading.
		/// </summary>
		public void LoadSWUpdateFolders()
		{
			try
			{
				ReadSWUpdateFolderList("EXE");
				ReadSWUpdateFolderList("CONF");
				ReadSWUpdateFolderList("LOG");
				ReadSWUpdateFolderList("PLOG");
			}
			catch (System.Exception e)
			{
				Utilities.CaptureException(e, "FormSettings::LoadSWUpdateFolders()");
				System.Console.WriteLine("The file could not be read:");
				System.Console.WriteLine(e.Message);
			}
		}

		/// <summary>
		/// Parses the file written by WriteSWUpdateFolderList and appends each path to the matching
		/// list; a "* "-prefixed line also becomes the list's last selected folder. Entries are
		/// appended, not replacing what is already in the list.
		/// </summary>
		private void ReadSWUpdateFolderList(string sFolder)
		{
			// sFolder = EXE, CONF, LOG, PLOG
			string sLastFolderSelected = "";
			string sFileName = "";

			// After the branch below, list refers to the object returned by the matching
			// List...FolderPaths property, so Add puts paths into that object.
			List<string> list = new List<string>();
			try
			{
				// Determine the path for the application data.
				string FolderPath = Environment.GetFolderPath(
					Environment.SpecialFolder.LocalApplicationData);

				// On first run the folder does not exist yet, so it is created and the method
				// returns, because no list file can be in it yet.
				FolderPath += "\\ChyTVTools";
				if (!Directory.Exists(FolderPath))
				{
					Directory.CreateDirectory(FolderPath);
					return;
				}

				if (sFolder == "EXE")
				{
					sFileName = FolderPath + "\\SWUpdateEXEFolders.txt";
					list = this.ListEXEFolderPaths;
					sLastFolderSelected = this.LastEXEFolderSelected;
				}
				else if (sFolder == "CONF")
				{
					sFileName = FolderPath + "\\SWUpdateCONFFolders.txt";
					list = this.ListCONFFolderPaths;
					sLastFolderSelected = this.LastCONFFolderSelected;
				}
				else if (sFolder == "LOG")
				{
					sFileName = FolderPath + "\\SWUpdateLOGFolders.txt";
					list = this.ListLOGFolderPaths;
					sLastFolderSelected = this.LastLOGFolderSelected;
				}
				else if (sFolder == "PLOG")
				{
					sFileName = FolderPath + "\\SWUpdatePLOGFolders.txt";
					list = this.ListPLOGFolderPaths;
					sLastFolderSelected = this.LastPLOGFolderSelected;
				}

				// Open the file to read from.
				using (System.IO.StreamReader sr = new System.IO.StreamReader(sFileName))
				{
					// Get past first line
					string sVer = sr.ReadLine();

					// Each remaining line is one path. For "* C:\b" the marker is stripped, "C:\b"
					// is stored as the last selection and "C:\b" is added to the list.
					string sLine = "";
					while ((sLine = sr.ReadLine()) != null)
					{
						// The first two characters are compared, so a line shorter than two
						// characters makes Substring throw, and the catch block stops reading the
						// file.
						if (sLine.Substring(0, 2) == "* ")
						{
							sLastFolderSelected = sLine.Substring(2);
							sLine = sLastFolderSelected;
							if (sFolder == "EXE")
							{
								this.LastEXEFolderSelected = sLastFolderSelected;
							}
							else if (sFolder == "CONF")
							{
								this.LastCONFFolderSelected = sLastFolderSelected;
							}
							else if (sFolder == "LOG")
							{
								this.LastLOGFolderSelected = sLastFolderSelected;
							}
							else if (sFolder == "PLOG")
							{
								this.LastPLOGFolderSelected = sLastFolderSelected;
							}


						}
						// Marked and unmarked lines are both added, so the last selection also
						// stays in the list.
						list.Add(sLine);
					}
					sr.Close();
				}
			}
			catch (System.Exception e)
			{
				// Missing or unreadable files end up here; the list keeps whatever it held before
				// reading started.
				Utilities.CaptureException(e, "FormSettings::ReadSWUpdateFolderList()");
				// Let the user know what went wrong.
				System.Console.WriteLine("The file could not be read:{0}", sFileName);
				System.Console.WriteLine(e.Message);
			}
		}

		/// <summary>
		/// Enter adds the typed folder to the combo box only when it is not already listed and
		/// exists on disk, then refreshes the page either way; Delete removes the selected entry
		/// and refreshes.
		/// </summary>
		private void KeyDown_comboBox_SWUpdate_Folder_Select(object sender, KeyEventArgs e)
		{
			try
			{
				if (e.KeyValue == 0x0D) // Enter key
				{
					if (!comboBox_SWUpdate_FolderSelect.Items.Contains(comboBox_SWUpdate_FolderSelect.Text))
					{
						if (Directory.Exists(comboBox_SWUpdate_FolderSelect.Text) == true)
						{
							comboBox_SWUpdate_FolderSelect.Items.Add(comboBox_SWUpdate_FolderSelect.Text);
						}
						else
						{
							// A folder that does not exist is reported and not added, but the page
							// refresh below still runs.
							MessageBox.Show("Folder does not exist: " + comboBox_SWUpdate_FolderSelect.Text, "KeyDown_comboBox_SWUpdate_Folder_Select");
						}
					}

					// read the directory and populate all combos
					Populate_SWUpdates_Page();
				}
				else if (e.KeyCode == Keys.Delete)
				{
					comboBox_SWUpdate_FolderSelect.Items.Remove(comboBox_SWUpdate_FolderSelect.SelectedItem);
					// read the directory and populate all combos
					Populate_SWUpdates_Page();

				}
			}
			catch (System.Exception exp)
			{
				Utilities.CaptureException(exp, "FormSettings::KeyDown_comboBox_SWUpdate_Folder_Select()");
			}
		}

		/// <summary>
		/// Reboots the device at the form's stored address and port and shows the wait message.
		/// </summary>
		private void button_Reboot_ChyTV_Click(object sender, EventArgs e)
		{
			try
			{
				Reboot_ChyTV(msBridarixTVIP, this.Settings.Port, true);
			}
			catch (System.Exception exp)
			{
				Utilities.CaptureException(exp, "FormSettings::button_Reboot_ChyTV_Click()");
			}
		}

		/// <summary>
		/// Sends a reboot command over a fresh connection and leaves the form without a connection
		/// or timer. If the connection fails, nothing is sent and no message is shown.
		/// </summary>
		private void Reboot_ChyTV(string sChyTVIP, int port, bool bDisplayMsg)
		{
			try
			{
				if (mUtil.ConnectToChyTV_Port(sChyTVIP, port))
				{
					string strCmdText = "";
					// HDmini at minor 2 or above, or HDmini_3B, whose type is not 782, gets the
					// command that kills the two player processes before "init 6". The same
					// versions with type 782 run the reboot script. All other devices get a plain
					// "init 6".
					if ((((m_iMajorVer == Utilities.HDmini) && (m_iMinorVer >= 2)) || (m_iMajorVer == Utilities.HDmini_3B))
						&& (m_iType != 782))
					{
						strCmdText = string.Format(@"\SC\[sudo pkill omxplayer; sudo pkill chytv_mini; sudo init 6]&\\");
					}
					else if ((((m_iMajorVer == Utilities.HDmini) && (m_iMinorVer >= 2)) || (m_iMajorVer == Utilities.HDmini_3B))
						&& (m_iType == 782))
					{
						strCmdText = string.Format(@"\SC\[/root/update/reboot.sh]&\\");
					}
					else
					{
						strCmdText = @"\SC\[sudo init 6]&\\";
					}
					// The form timer is stopped and its reference cleared before the reboot is
					// sent, so code that checks timer_FormSettings for null skips it afterwards.
					if (this.timer_FormSettings != null)
					{
						this.timer_FormSettings.Enabled = false;
						this.timer_FormSettings = null;
					}
					// The connection is closed and set to null at once, because the device is
					// about to restart and the socket will not stay usable.
					mUtil.LclEthernetIO.SendText(strCmdText);
					mUtil.LclEthernetIO.DisConnect();
					mUtil.LclEthernetIO = null;

					// Status messages are cleared only when m_bSettings_Saved is true.
					if (this.m_bSettings_Saved == true)
					{
						ClearMessage();
						ClearMessage_mini();
					}
					UpdateStatus_SelectDevice();
					if (bDisplayMsg)
					{
						MessageBox.Show("Please Wait for ChyTV to Restart Before Continuing. Thank You.");
					}
				}
			}
			catch (Exception exp)
			{
				Utilities.CaptureException(exp, "FormSettings::Reboot_ChyTV()");
				MessageBox.Show("Reboot_ChyTV(): " + exp.Message, "Reboot_ChyTV()");
			}
			finally
			{
				// This runs only when an exception left the connection open; on the normal path
				// LclEthernetIO is already null here.
				if (mUtil.LclEthernetIO != null)
				{
					mUtil.LclEthernetIO.DisConnect();
					mUtil.LclEthernetIO = null;
				}
			}
		}

		/// <summary>
		/// The volume is read when the mouse button is released, not on every movement, then stored
		/// and shown in the status text, and the HD151 change flag is set.
		/// </summary>
		private void MouseUp_track_AVO_HD151_LineOut_Volume(object sender, MouseEventArgs e)
		{
			try
			{
				mBridarixTV_HD_151_Settings.LineOut_Volume = track_AVO_HD151_LineOut_Volume.Value;
				SetAudioLineInAndMuteSetText_HD151();
				ItemChanged_151();
			}
			catch (System.Exception exp)
			{
				Utilities.CaptureException(exp, "FormSettings::MouseUp_track_AVO_HD151_LineOut_Volume()");
			}
		}

		private void MouseUp_track_AVO_HD151_MPEG_Volume(object sender, MouseEventArgs e)
		{
			try
			{
				mBridarixTV_HD_151_Settings.MPEG_Volume = track_AVO_HD151_MPEG_Volume.Value;
				SetAudioLineInAndMuteSetText_HD151();
				ItemChanged_151();
			}
			catch (System.Exception exp)
			{
				Utilities.CaptureException(exp, "FormSettings::MouseUp_track_AVO_HD151_MPEG_Volume()");
			}
		}

		private void MouseUp_track_AVO_HD151_LineIn_Volume(object sender, MouseEventArgs e)
		{
			try
			{
				mBridarixTV_HD_151_Settings.LineIn_Volume = track_AVO_HD151_LineIn_Volume.Value;
				SetAudioLineInAndMuteSetText_HD151();
				ItemChanged_151();
			}
			catch (System.Exception exp)
			{
				Utilities.CaptureException(exp, "FormSettings::MouseUp_track_AVO_HD151_LineIn_Volume()");
			}
		}

		/// <summary>
		/// Unlike the HD151 sliders, this sends a command on every scroll step. For value 12 the
		/// label reads "Video Timing: 12" and the command is \V0\S\0\12\\.
		/// </summary>
		private void Scroll_trackBar_AVO_HD250_Timing(object sender, EventArgs e)
		{
			try
			{
				mBridarixTV_HD_250_Settings.TimingValue = trackBar_AVO_HD250_Timing.Value;
				label_BM_Timing.Text = "Video Timing: " + string.Format(@"{0}", mBridarixTV_HD_250_Settings.TimingValue);
				String sSendCmdString;
				sSendCmdString = string.Format(@"\V0\S\0\{0}\\", mBridarixTV_HD_250_Settings.TimingValue);
				SendText(sSendCmdString);
				ItemChanged_250();
			}
			catch (System.Exception exp)
			{
				Utilities.CaptureException(exp, "FormSettings::Scroll_trackBar_AVO_HD250_Timing()");
			}
		}

		private void button_WatchDogEnd_Click(object sender, EventArgs e)
		{
			try
			{
				// The watchdog-end command is sent only to HDmini at minor 9 or above whose type
				// is not 782, or to any HDmini_3B; for other devices the click does nothing.
				if ((((m_iMajorVer == Utilities.HDmini) && (m_iMinorVer >= 9)) && (m_iType != 782)) || (m_iMajorVer == Utilities.HDmini_3B))
				{
					string strCmdText = @"\WE\\";
					SendText(strCmdText);
				}
			}
			catch (Exception exp)
			{
				Utilities.CaptureException(exp, "FormSettings::button_WatchDogEnd_Click()");
			}
		}

		private void ValueChanged_numericUpDown_AVO_HD250_VideoClipBufferSize(object sender, EventArgs e)
		{
			try
			{
				// Convert.ToInt32 rounds the decimal value of the NumericUpDown to the nearest
				// integer before it is stored.
				mBridarixTV_HD_250_Settings.VideoClipBufferSize = Convert.ToInt32(numericUpDown_AVO_HD250_VideoClipBufferSize.Value);
				ItemChanged();
				SaveAndRestartMessage();
			}
			catch (Exception exp)
			{
				Utilities.CaptureException(exp, "FormSettings::ValueChanged_numericUpDown_AVO_HD250_VideoClipBufferSize()");
			}
		}

		private void ValueChanged_numericUpDown_EthernetTimeoutSeconds(object sender, EventArgs e)
		{
			try
			{
				// Stores the timeout in whole seconds, rounded from the NumericUpDown's decimal
				// value.
				this.Settings.EthernetTimeoutSeconds = Convert.ToInt32(numericUpDown_EthernetTimeoutSeconds.Value);
				ItemChanged();
			}
			catch (Exception exp)
			{
				Utilities.CaptureException(exp, "FormSettings::ValueChanged_numericUpDown_EthernetTimeoutSeconds()");
			}
		}

		// Change the VideoKey setting on the device to match the panel setting
		private void ChangeVideoKeySettingOnDevice()
		{
			try
			{

				// mbChangedByLoading is true while the form fills its controls, so loading does
				// not send key commands back to the device.
				if (!mbChangedByLoading)
				{
					// The device is contacted only on these versions: HD250BB at minor 36 or
					// above, HD250ALERT at 34 or above, or any HD300, HD308, HD300ALERT, HD257BB
					// or HD258BB.
					if (((m_iMajorVer == Utilities.HD250BB) && (m_iMinorVer >= 36)) || ((m_iMajorVer == Utilities.HD250ALERT) && (m_iMinorVer >= 34)) ||
						((m_iMajorVer == Utilities.HD300) || (m_iMajorVer == Utilities.HD308) || (m_iMajorVer == Utilities.HD300ALERT) || (m_iMajorVer == Utilities.HD257BB) || (m_iMajorVer == Utilities.HD258BB)))
					{
						String sCmd = "";

						// If several key flags are set, internal wins over external, and external
						// wins over none; with no flag set sCmd stays empty and nothing is sent.
						if (mBridarixTV_HD_250_Settings.KeyInternal == true)
						{
							sCmd = @"\SK\INT\\";
						}
						else if (mBridarixTV_HD_250_Settings.KeyExternal == true)
						{
							sCmd = @"\SK\EXT\\";
						}
						else if (mBridarixTV_HD_250_Settings.KeyNone == true)
						{
							sCmd = @"\SK\NONE\\";
						}

						if (sCmd.Length > 0)
						{
							SendText(sCmd);
						}
					}
				}
			}
			catch (System.Exception exp)
			{
				Utilities.CaptureException(exp, "FormSettings::ChangeVideoKeySettingOnDevice()");
			}
		}

		// for 151, 250, none is hardcoded 0, MultiSDI is 1
		private int GetMultiSDI_Type()
		{
			// Asks the device whether a Multi SDI card is present and records the answer in
			// MultiSDICardFound, which SelectedIndexChanged_HD250 reads.
			int iMultiSDI_Card_Type = 0;
			try
			{
				// Reset first, so an unsupported version, a failed connection or an exception
				// leaves the flag false and the result 0.
				MultiSDICardFound = false;
				// the 250, check for Multi SDI card...
				if ((((m_iMajorVer == Utilities.HD250BB) && (m_iMinorVer >= 40)) || ((m_iMajorVer == Utilities.HD250ALERT) && (m_iMinorVer >= 30)) ||
						((m_iMajorVer == Utilities.HD300) || (m_iMajorVer == Utilities.HD308) || (m_iMajorVer == Utilities.HD300ALERT) || (m_iMajorVer == Utilities.HD258BB) || (m_iMajorVer == Utilities.HD257BB))))
				{
					if (mUtil.ConnectToQuaveZa(msBridarixTVIP))
					{
						string strCmdText = @"\GI\MULTISDI\\";
						mUtil.LclEthernetIO.SendText(strCmdText);
						// Only the exact reply "MULTISDI" counts as a card; any other reply keeps
						// type 0.
						string returnValue = mUtil.LclEthernetIO.GetStringFromChyTV();
						mUtil.LclEthernetIO.DisConnect();
						if (returnValue == "MULTISDI")
						{
							iMultiSDI_Card_Type = 1;
							MultiSDICardFound = true;
						}
					}
				}
			}
			catch (System.Exception exp)
			{
				Utilities.CaptureException(exp, "FormSettings::GetMultiSDI_Type()");
			}
			return iMultiSDI_Card_Type;
		}

		/// <summary>
		/// With a Multi SDI card, SDI is forced and the other input buttons are disabled. Otherwise
		/// the analog inputs are re-enabled on the four 250-family boards, and the audio test
		/// button is shown only if the device matches the version table.
		/// </summary>
		private void SelectedIndexChanged_HD250(object sender, EventArgs e)
		{
			try
			{
				if (MultiSDICardFound == true)
				{
					radioButton_AVO_HD250_BM_HDMI.Enabled = false;
					radioButton_AVO_HD250_BM_COMPONENT.Enabled = false;
					radioButton_AVO_HD250_BM_SVIDEO.Enabled = false;
					radioButton_AVO_HD250_BM_COMPOSITE.Enabled = false;
					radioButton_AVO_HD250_BM_Optical.Enabled = false;
					radioButton_AVO_HD250_BM_SDI.Checked = true;

				}
				else
				{
					if ((m_iMajorVer == Utilities.HD250ALERT) || (m_iMajorVer == Utilities.HD250BB) ||
					  (m_iMajorVer == Utilities.HD257BB) || (m_iMajorVer == Utilities.HD258BB))
					{
						radioButton_AVO_HD250_BM_HDMI.Enabled = true;
						radioButton_AVO_HD250_BM_COMPONENT.Enabled = true;
						radioButton_AVO_HD250_BM_SVIDEO.Enabled = true;
						radioButton_AVO_HD250_BM_COMPOSITE.Enabled = true;
					}
					// Each entry pairs a product value with a minor version; whether the device
					// matches an entry is decided by Utilities.VerifyVersion for each pair.
					structVersions[] aiSupported = new structVersions[9];
					aiSupported[0].iMajor = Utilities.HD250BB;
					aiSupported[0].iMinor = 87;
					aiSupported[1].iMajor = Utilities.HD250ALERT;
					aiSupported[1].iMinor = 51;
					aiSupported[2].iMajor = Utilities.HD300;
					aiSupported[2].iMinor = 10;
					aiSupported[3].iMajor = Utilities.HD300ALERT;
					aiSupported[3].iMinor = 10;
					aiSupported[4].iMajor = Utilities.SD155;
					aiSupported[4].iMinor = 1;
					aiSupported[5].iMajor = Utilities.SD155ALERT;
					aiSupported[5].iMinor = 1;
					aiSupported[6].iMajor = Utilities.HD257BB;
					aiSupported[6].iMinor = 0;
					aiSupported[7].iMajor = Utilities.HD308;
					aiSupported[7].iMinor = 0;
					aiSupported[8].iMajor = Utilities.HD258BB;
					aiSupported[8].iMinor = 0;

					// The button is hidden first, so it stays hidden unless a match is found.
					button_HD300_AudioTest.Visible = false;
					if (VerifyVersion(aiSupported))
					{
						button_HD300_AudioTest.Visible = true;
					}
				}
			}
			catch (Exception ex)
			{
				Utilities.CaptureException(ex, "FormSettings::" + MethodBase.GetCurrentMethod().Name);
			}
		}

		/// <summary>
		/// Returns true as soon as one entry matches the current device version; an empty array or
		/// an exception before a match gives false.
		/// </summary>
		private bool VerifyVersion(structVersions[] arr)
		{
			bool bVersionFound = false;
			try
			{
				for (int i = 0; i < arr.Length; i++)
				{
					if (Utilities.VerifyVersion(arr[i].iMajor, arr[i].iMinor, m_iMajorVer, m_iMinorVer))
					{
						bVersionFound = true;
						break;
					}
				}
			}
			catch (System.Exception exp)
			{
				Utilities.CaptureException(exp, "FormSettings::VerifyVersion()");
			}
			return bVersionFound;
		}

		/// <summary>
		/// Rewrites the test text box so each command sits on its own line, ending in a double
		/// backslash. The text is split on double backslashes and newlines, and each piece is
		/// trimmed, which also drops a stray carriage return. For example, "\SK\INT\\\GI\X\\"
		/// becomes "\SK\INT\\" and "\GI\X\\" on two lines.
		/// </summary>
		private void Click_button_Format_ChyTV_Cmd(object sender, EventArgs e)
		{
			try
			{
				string sInString = textBox_SW_Test.Text;
				string sOutString = "";
				// RemoveEmptyEntries drops the empty pieces that come from a trailing double
				// backslash or from blank lines.
				string[] lines = sInString.Split(new string[] { @"\\", "\n" }, StringSplitOptions.RemoveEmptyEntries);
				foreach (string line in lines)
				{
					String trimmedLine = line.Trim() + @"\\";
					sOutString += trimmedLine + "\r\n";
				}
				textBox_SW_Test.Text = sOutString;
			}
			catch (Exception ex)
			{
				Utilities.CaptureException(ex, "FormSettings::" + MethodBase.GetCurrentMethod().Name); ;
			}
		}

		/// <summary>
		/// Writes the test text box to TextCmds.txt in a folder the user picks, overwriting any
		/// existing file; cancelling the dialog writes nothing.
		/// </summary>
		private void Click_button_Save_ChyTV_Cmd_String(object sender, EventArgs e)
		{
			try
			{
				string sFileName = "";
				string sPath = Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData);
				folderBrowserDialog1.SelectedPath = sPath;
				if (folderBrowserDialog1.ShowDialog() == DialogResult.OK)
				{
					sFileName = folderBrowserDialog1.SelectedPath + "\\TextCmds.txt";
				}
				else
				{
					return;
				}

				using (FileStream fs = File.Create(sFileName))
				{
					ASCIIEncoding asciiEnc = new ASCIIEncoding();
					// ASCII encoding gives one byte per character, so Text.Length is also the byte
					// count; characters outside ASCII are written as '?'.
					fs.Write(asciiEnc.GetBytes(textBox_SW_Test.Text), 0, textBox_SW_Test.Text.Length);
				}
			}
			catch (Exception ex)
			{
				Utilities.CaptureException(ex, "FormSettings::" + MethodBase.GetCurrentMethod().Name); ;
			}
		}

		private void TextChanged_FileFilter(object sender, EventArgs e)
		{
			try
			{
				// The filter is stored both in Settings and in the form's FileFilter member, and
				// the exclude checkbox is usable only while the filter is not empty.
				this.Settings.FileFilter = FileFilter = textBox_FileFilter.Text;
				if (textBox_FileFilter.Text.Length > 0)
				{
					checkBox_ExcludeFilteredNames.Enabled = true;
				}
				else
				{
					checkBox_ExcludeFilteredNames.Enabled = false;
				}

				if (!mbChangedByLoading)
				{
					ItemChanged();
				}
			}
			catch (Exception exp)
			{
				Utilities.CaptureException(exp, "FormSettings::TextChanged_FileFilter()");
			}
		}

		private void CheckedChanged_ExcludeFilteredNames(object sender, EventArgs e)
		{
			try
			{
				// Only stores the flag; unlike the filter text, this does not call ItemChanged.
				this.Settings.FileFilterExclude = checkBox_ExcludeFilteredNames.Checked;
			}
			catch (Exception exp)
			{
				Utilities.CaptureException(exp, "FormSettings::CheckedChanged_ExcludeFilteredNames()");
			}
		}

		/// <summary>
		/// Starts or stops the EAS audio test on a supported device over its own connection. "ON"
		/// sends the EAS start command, and any other value sends the general stop command.
		/// </summary>
		private void SetEASAudioInTest(string sOnOff)
		{
			// \AD\X\
			try
			{
				// The gate is HD250BB at minor 48 or above, or any HD250ALERT, HD300, HD308,
				// HD300ALERT, HD257BB or HD258BB, and it is repeated in the two methods below.
				if ((m_iMajorVer == Utilities.HD250BB && m_iMinorVer >= 48) ||
				   ((m_iMajorVer == Utilities.HD250ALERT) || (m_iMajorVer == Utilities.HD300) ||
					(m_iMajorVer == Utilities.HD308) ||
					(m_iMajorVer == Utilities.HD300ALERT) || (m_iMajorVer == Utilities.HD257BB) || (m_iMajorVer == Utilities.HD258BB)))
				{
					if (mUtil.ConnectToQuaveZa(msBridarixTVIP))
					{
						string sCmd;
						if (sOnOff == "ON")
						{
							sCmd = @"\AD\ON\EAS\\";
						}
						else
						{
							sCmd = @"\AD\OFF\\";
						}

						mUtil.LclEthernetIO.SendText(sCmd);
						mUtil.LclEthernetIO.DisConnect();
						mUtil.LclEthernetIO = null;


					}
				}
			}
			catch (System.Exception exp)
			{
				Utilities.CaptureException(exp, "FormSettings::SetEASAudioInTest()");
			}
			finally
			{
				// Closes the connection if SendText threw before the normal disconnect ran.
				if (mUtil.LclEthernetIO != null)
				{
					mUtil.LclEthernetIO.DisConnect();
					mUtil.LclEthernetIO = null;
				}
			}
		}

		private void SetEASAudioIn(string sSource)
		{
			try
			{
				SetBreakoutCableAudioIn("EAS", sSource);
			}
			catch (System.Exception exp)
			{
				Utilities.CaptureException(exp, "FormSettings::SetEASAudioIn()");
			}
		}

		/// <summary>
		/// Tells the device which physical source feeds the EAS or video clip audio input. sInput
		/// "EAS" selects EAS, and any other value selects the video clip. For sInput "EAS" and
		/// source "Analog XLR" the command is \AD\S\EAS\XLR\\.
		/// </summary>
		private void SetBreakoutCableAudioIn(string sInput, string sSource)
		{
			try
			{
				if ((m_iMajorVer == Utilities.HD250BB && m_iMinorVer >= 48) ||
				   ((m_iMajorVer == Utilities.HD250ALERT) || (m_iMajorVer == Utilities.HD300) ||
					(m_iMajorVer == Utilities.HD308) ||
					(m_iMajorVer == Utilities.HD300ALERT) || (m_iMajorVer == Utilities.HD257BB) || (m_iMajorVer == Utilities.HD258BB)))
				{
					if (mUtil.ConnectToQuaveZa(msBridarixTVIP))
					{
						string sCmd;
						if (sInput == "EAS")
						{
							sCmd = @"\AD\S\EAS\";
						}
						else
						{
							sCmd = @"\AD\S\VCLIP\";
						}

						// These strings must match the combo box item text exactly; any other text
						// closes the connection and returns without sending.
						if (sSource == "Embedded (default)")
						{
							sCmd += "Embedded";
						}
						else if (sSource == "Analog XLR")
						{
							sCmd += "XLR";
						}
						else if (sSource == "AES/EBU BNC")
						{
							sCmd += "AES/EBU BNC";
						}
						else
						{
							mUtil.LclEthernetIO.DisConnect();
							mUtil.LclEthernetIO = null;
							return; ;
						}
						sCmd += "\\\\";
						mUtil.LclEthernetIO.SendText(sCmd);
						mUtil.LclEthernetIO.DisConnect();
						mUtil.LclEthernetIO = null;
					}
				}
				else
				{
					// An unsupported version is logged through CaptureException, not thrown, so
					// callers continue and the user sees no message.
					Exception exp = new Exception("");
					if (m_iMajorVer == Utilities.HD250BB)
					{
						exp = new Exception("Need ChyTV version 8.48 or higher. Found ver " + m_iMajorVer.ToString() + "." + m_iMinorVer.ToString());
					}
					else
					{
						exp = new Exception("Need ChyTV version does not support these feature. Found ver " + m_iMajorVer.ToString() + "." + m_iMinorVer.ToString());
					}

					Utilities.CaptureException(exp, "FormSettings::SetBreakoutCableAudioIn()");
				}
			}
			catch (System.Exception exp)
			{
				Utilities.CaptureException(exp, "FormSettings::SetBreakoutCableAudioIn()");
			}
			finally
			{
				if (mUtil.LclEthernetIO != null)
				{
					mUtil.LclEthernetIO.DisConnect();
					mUtil.LclEthernetIO = null;
				}
			}
		}

		private void SetVClipAudioInTest(string sOnOff)
		{
			// \AD\X\
			try
			{
				if ((m_iMajorVer == Utilities.HD250BB && m_iMinorVer >= 48) ||
				   ((m_iMajorVer == Utilities.HD250ALERT) || (m_iMajorVer == Utilities.HD300) ||
					(m_iMajorVer == Utilities.HD308) ||
					(m_iMajorVer == Utilities.HD300ALERT) ||
					(m_iMajorVer == Utilities.HD257BB) ||
					(m_iMajorVer == Utilities.HD258BB)))
				{
					if (mUtil.ConnectToQuaveZa(msBridarixTVIP))
					{
						string sCmd;
						if (sOnOff == "ON")
						{
							sCmd = @"\AD\ON\VCLIP\\";
						}
						else
						{
							sCmd = @"\AD\OFF\\";
						}



						mUtil.LclEthernetIO.SendText(sCmd);
						mUtil.LclEthernetIO.DisConnect();
						mUtil.LclEthernetIO = null;
					}
				}
			}
			catch (System.Exception exp)
			{
				Utilities.CaptureException(exp, "FormSettings::SetVClipAudioInTest()");
			}
			finally
			{
				if (mUtil.LclEthernetIO != null)
				{
					mUtil.LclEthernetIO.DisConnect();
					mUtil.LclEthernetIO = null;
				}
			}
		}


		private void SetVClipAudioIn(string sSource)
		{

			try
			{
				SetBreakoutCableAudioIn("VCLIP", sSource);
			}
			catch (System.Exception exp)
			{
				Utilities.CaptureException(exp, "FormSettings::SetVClipAudioIn()");
			}
		}


		/// <summary>
		/// InternalChange is checked so that setting the combo box from code does not send commands
		/// to the device. A user change applies the source, stores it with the \SI\ and \UI\
		/// setting commands, and then turns on again whichever test is active.
		/// </summary>
		private void SelectedIndexChanged_comboBox_AVO_HD250_EAS_Audio_In(object sender, EventArgs e)
		{
			try
			{
				if (InternalChange == false)
				{
					this.SetEASAudioIn(this.comboBox_AVO_HD250_EAS_Audio_In.Text);
					mBridarixTV_HD_250_Settings.EAS_Audio_In = comboBox_AVO_HD250_EAS_Audio_In.Text;

					// For "Analog XLR" this is \SI\BM_EAS_AUDIO_IN=\Analog XLR\\; the \UI\ line
					// that follows has the same form.
					String sCmd = "\\SI\\BM_EAS_AUDIO_IN=\\" + mBridarixTV_HD_250_Settings.EAS_Audio_In + "\\\\";
					SendText(sCmd);

					sCmd = "\\UI\\BM_EAS_AUDIO_IN=\\" + mBridarixTV_HD_250_Settings.EAS_Audio_In + "\\\\";
					SendText(sCmd);

					ItemChanged_250();

					if (this.radioButton_AVO_HD250_EAS_On.Checked)
					{
						this.SetEASAudioInTest("ON");
					}
					else if (this.radioButton_AVO_HD250_VCLIP_On.Checked)
					{
						this.SetVClipAudioInTest("ON");
					}
				}
			}
			catch (System.Exception exp)
			{
				Utilities.CaptureException(exp, "FormSettings::comboBox_EAS_Audio_In_SelectedIndexChanged()");
			}

		}

		/// <summary>
		/// Video clip version of the EAS handler above, using the video clip settings key; it calls
		/// ItemChanged, while the EAS handler calls ItemChanged_250.
		/// </summary>
		private void comboBox_Video_Clip_SelectedIndexChanged(object sender, EventArgs e)
		{
			try
			{
				if (InternalChange == false)
				{
					this.SetVClipAudioIn(this.comboBox_AVO_HD250_Video_Clip.Text);
					mBridarixTV_HD_250_Settings.Video_Clip_Audio_In = comboBox_AVO_HD250_Video_Clip.Text;
					String sCmd = "\\SI\\BM_VCLIP_AUDIO_IN=\\" + mBridarixTV_HD_250_Settings.Video_Clip_Audio_In + "\\\\";
					SendText(sCmd);

					sCmd = "\\UI\\BM_VCLIP_AUDIO_IN=\\" + mBridarixTV_HD_250_Settings.Video_Clip_Audio_In + "\\\\";
					SendText(sCmd);
					ItemChanged();

					if (this.radioButton_AVO_HD250_EAS_On.Checked)
					{
						this.SetEASAudioInTest("ON");
					}
					else if (this.radioButton_AVO_HD250_VCLIP_On.Checked)
					{
						this.SetVClipAudioInTest("ON");
					}
				}
			}
			catch (System.Exception exp)
			{
				Utilities.CaptureException(exp, "FormSettings::comboBox_Video_Clip_SelectedIndexChanged()");
			}
		}

		/// <summary>
		/// Only one test runs at a time. The radio buttons are set by hand, then the source is
		/// applied and the video clip test is stopped before the EAS test starts.
		/// </summary>
		private void Click_radioButton_EAS_On(object sender, EventArgs e)
		{
			try
			{
				radioButton_AVO_HD250_VCLIP_Off.Checked = true;
				radioButton_AVO_HD250_VCLIP_On.Checked = false;

				radioButton_AVO_HD250_EAS_Off.Checked = false;
				radioButton_AVO_HD250_EAS_On.Checked = true;

				this.SetEASAudioIn(comboBox_AVO_HD250_EAS_Audio_In.Text);

				// Both stop commands are the same \AD\OFF\\, so the stop must come before the
				// start, or it would also end the EAS test just started.
				this.SetVClipAudioInTest("OFF");
				this.SetEASAudioInTest("ON");


			}
			catch (System.Exception exp)
			{
				Utilities.CaptureException(exp, "FormSettings::Click_radioButton_EAS_On()");
			}
		}

		/// <summary>
		/// Stops the test on the device and sets the two EAS radio buttons to off.
		/// </summary>
		private void Click_radioButton_EAS_Off(object sender, EventArgs e)
		{
			try
			{
				radioButton_AVO_HD250_EAS_Off.Checked = true;
				radioButton_AVO_HD250_EAS_On.Checked = false;
				this.SetEASAudioInTest("OFF");
			}
			catch (System.Exception exp)
			{
				Utilities.CaptureException(exp, "FormSettings::Click_radioButton_EAS_Off()");
			}
		}

		/// <summary>
		/// Mirror of the EAS-on handler: the EAS test is stopped before the video clip test starts,
		/// because both use the same stop command.
		/// </summary>
		private void Click_radioButton_VCLIP_On(object sender, EventArgs e)
		{
			try
			{
				radioButton_AVO_HD250_EAS_Off.Checked = true;
				radioButton_AVO_HD250_EAS_On.Checked = false;

				radioButton_AVO_HD250_VCLIP_Off.Checked = false;
				radioButton_AVO_HD250_VCLIP_On.Checked = true;

				this.SetVClipAudioIn(comboBox_AVO_HD250_Video_Clip.Text);

				this.SetEASAudioInTest("OFF");
				this.SetVClipAudioInTest("ON");
			}
			catch (System.Exception exp)
			{
				Utilities.CaptureException(exp, "FormSettings::Click_radioButton_VCLIP_On()");
			}
		}

		/// <summary>
		/// Stops the test on the device and sets the two video clip radio buttons to off.
		/// </summary>
		private void Click_radioButton_VCLIP_Off(object sender, EventArgs e)
		{
			try
			{
				radioButton_AVO_HD250_VCLIP_Off.Checked = true;
				radioButton_AVO_HD250_VCLIP_On.Checked = false;
				this.SetVClipAudioInTest("OFF");
			}
			catch (System.Exception exp)
			{
				Utilities.CaptureException(exp, "FormSettings::Click_radioButton_VCLIP_Off()");
			}
		}

		private void KeyPress_comboBox_AVO_HD250_Video_Clip(object sender, KeyPressEventArgs e)
		{
			// Replacing each typed character with NUL keeps typed text out of the box, so the
			// value can only come from the list.
			e.KeyChar = (char)0;
		}

		private void tabPagetabPage_FormSettings_EAS_Test_Click(object sender, EventArgs e)
		{

		}

		private void textBox_EAS_Test_TextChanged(object sender, EventArgs e)
		{

		}
		private void maskedTextBox_FormSettings_General_Ethernet_Port_MaskInputRejected(object sender, MaskInputRejectedEventArgs e)
		{

		}

		private void label_EASEthernetPort_Click(object sender, EventArgs e)
		{

		}

		private void maskedTextBox_FormSettings_General_EAS_Ethernet_Port_TextChanged(object sender, EventArgs e)
		{
			try
			{
				// TryParse sets iPort to 0 when it fails, so the 2004 default is set again for
				// empty or non-numeric text.
				int iPort = 2004;
				if (!int.TryParse(maskedTextBox_FormSettings_General_EAS_Ethernet_Port.Text, out iPort))
				{
					iPort = 2004;
				}
				this.Settings.Port_EAS = iPort;

			}
			catch (System.Exception exp)
			{
				Utilities.CaptureException(exp, "FormSettings::maskedTextBox_FormSettings_General_EAS_Ethernet_Port_TextChanged()");
			}
		}

		private void SelectedIndexChanged_comboBox_Background_Adjust_Height(object sender, EventArgs e)
		{
			try
			{
				// Changing the background height only stores the text and shows the
				// save-and-restart message; it does not call ItemChanged.
				mBridarixTV_HD_mini_Settings.Background_Adjust_Height = Convert.ToString(comboBox_AVO_HDmini_Background_Adjust_Height.Text);
				SaveAndRestartMessage_mini();
			}
			catch (System.Exception exp)
			{
				Utilities.CaptureException(exp, "FormSettings::SelectedIndexChanged_comboBox_Background_Adjust_Height()");
			}

		}

		private void SelectedIndexChanged_comboBox_Background_Adjust_Width(object sender, EventArgs e)
		{
			try
			{
				mBridarixTV_HD_mini_Settings.Background_Adjust_Width = Convert.ToString(comboBox_AVO_HDmini_Background_Adjust_Width.Text);
				SaveAndRestartMessage_mini();
			}
			catch (System.Exception exp)
			{
				Utilities.CaptureException(exp, "FormSettings::SelectedIndexChanged_comboBox_Background_Adjust_Width()");
			}
		}

		private void ValueChanged_dateTimePicker_DefaultDisplayTime(object sender, EventArgs e)
		{
			try
			{
				// Skipped while the form is loading; a user change stores the picker's formatted
				// Text, not its DateTime value.
				if (mbChangedByLoading == false)
				{
					this.Settings.DefaultDisplayTime = dateTimePicker_DefaultDisplayTime.Text;
					ItemChanged();
				}
			}
			catch (Exception exp)
			{
				Utilities.CaptureException(exp, "FormSettings::ValueChanged_dateTimePicker_DefaultDisplayTime()");
			}
		}
	}  // end class
} // end namespace
