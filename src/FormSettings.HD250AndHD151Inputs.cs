/*
 * Event handlers and helpers behind the settings form's HD250 and HD151 device tabs. Each control
 * handler copies its new value into mBridarixTV_HD_250_Settings or mBridarixTV_HD_151_Settings.
 * Many handlers also push a backslash-delimited command string to the device through SendText.
 * Most then call ItemChanged_250 or ItemChanged_151, which fill the three status boxes from the
 * settings object's IsDifferent() result and the shared m_bBridarixTVRestartNeeded flag. Failures
 * in the device connection are handled by disconnecting and clearing mUtil.LclEthernetIO, and the
 * form-wide m_bSettings_Saved flag and Save button track whether anything still needs saving.
 */
using System;
using System.ComponentModel;
using System.Xml.Serialization;
using System.Windows.Forms;
using System.Security.Permissions;
using System.Runtime.InteropServices;
using System.Data.OleDb;
using Microsoft.VisualBasic.Devices;
using JalmeMex;

using JacksonSoft;

namespace JalmeMex
{
  public partial class FormSettings : System.Windows.Forms.Form
  {
    /// <summary>
    /// Pushes the HD250 settings object's "other" settings to the device at msBridarixTVIP right
    /// away, outside the form's Save button. It catches every exception itself, so callers always
    /// go on to their status refresh.
    /// </summary>
    private void SaveOtherSettingsToChyTV_HD250()
    {

      try
      {

        // mUtil is passed by ref, so the settings object may replace or modify the shared utility
        // instance and its connection.
        mBridarixTV_HD_250_Settings.SaveOtherSettingsToQuaveZa(msBridarixTVIP, ref mUtil);

        // Raised only when the push returned without throwing, so a failed push never asks the
        // user to restart.
        m_bBridarixTVRestartNeeded = true;

      }
      catch (Exception oException)
      {
        Utilities.CaptureException(oException, "FormSettings::SaveOtherSettingsToChyTV_HD250()");

        // After a failure the Ethernet link is closed and the reference cleared, so no later call
        // reuses a connection left in an unknown state.
        if (mUtil.LclEthernetIO != null)
        {
          mUtil.LclEthernetIO.DisConnect();
          mUtil.LclEthernetIO = null;
        }

        MessageBox.Show(oException.Message, "SaveOtherSettingsToChyTV_HD250()");
      }
    }

    /// <summary>
    /// Recomputes the HD250 status text after any edit. Unsaved differences win over a pending
    /// restart: if IsDifferent() is true, all three boxes show the save-and-restart message even
    /// when a restart is also pending.
    /// </summary>
    public void ItemChanged_250()
    {

      try
      {
        if (mBridarixTV_HD_250_Settings.IsDifferent() == true)
        {
          this.textBox_AVO_HD250_Status_Other.Text = m_sSaveAndRestartMsg;
          this.textBox_AVO_HD250_Status_Video.Text = m_sSaveAndRestartMsg;
          this.textBox_AVO_HD250_Status_Audio.Text = m_sSaveAndRestartMsg;

          this.button_FormSettings_Save.Enabled = true; // Make SAVE button Enabled so user can select it.
          m_bSettings_Saved = false; // Settings have been changed that need to be saved.
        }
        else
        {
          // No unsaved differences, but an earlier device write such as
          // SaveOtherSettingsToChyTV_HD250 raised the restart flag. Save stays enabled so the user
          // can still reach the restart path.
          if (m_bBridarixTVRestartNeeded == true)
          {
            this.textBox_AVO_HD250_Status_Other.Text = m_sRestartMsg;
            this.textBox_AVO_HD250_Status_Video.Text = m_sRestartMsg;
            this.textBox_AVO_HD250_Status_Audio.Text = m_sRestartMsg;

            this.button_FormSettings_Save.Enabled = true;
          }
          else
          {
            // Nothing to save and no restart pending, so the boxes are blanked. m_bSettings_Saved
            // and the Save button are left as they were.
            this.textBox_AVO_HD250_Status_Other.Text = "";
            this.textBox_AVO_HD250_Status_Video.Text = "";
            this.textBox_AVO_HD250_Status_Audio.Text = "";
          }
        }
      }
      catch (Exception oException)
      {
        Utilities.CaptureException(oException, "FormSettings::ItemChanged_250()");
      }
    }

    /// <summary>
    /// The three orientation flags are kept mutually exclusive by setting all of them on each
    /// click. Orientation is only stored here; no command is sent, so it reaches the device only
    /// through a later save.
    /// </summary>
    private void Click_radioButton_AVO_HD250_Landscape(object sender, System.EventArgs e)
    {

      try
      {
        mBridarixTV_HD_250_Settings.Landscape = true;
        mBridarixTV_HD_250_Settings.PortraitLeft = false;
        mBridarixTV_HD_250_Settings.PortraitRight = false;

        ItemChanged_250();
      }
      catch (Exception oException)
      {
        Utilities.CaptureException(oException, "FormSettings::Click_radioButton_AVO_HD250_Landscape()");
      }
    }

    private void Click_radioButton_AVO_HD250_Portrait_Right(object sender, System.EventArgs e)
    {

      try
      {
        mBridarixTV_HD_250_Settings.Landscape = false;
        mBridarixTV_HD_250_Settings.PortraitLeft = false;
        mBridarixTV_HD_250_Settings.PortraitRight = true;

        ItemChanged_250();
      }
      catch (Exception oException)
      {
        Utilities.CaptureException(oException, "FormSettings::Click_radioButton_AVO_HD250_Portrait_Right()");
      }
    }

    private void Click_radioButton_AVO_HD250_Portrait_Left(object sender, System.EventArgs e)
    {

      try
      {
        mBridarixTV_HD_250_Settings.Landscape = false;
        mBridarixTV_HD_250_Settings.PortraitLeft = true;
        mBridarixTV_HD_250_Settings.PortraitRight = false;

        ItemChanged_250();
      }
      catch (Exception oException)
      {
        Utilities.CaptureException(oException, "FormSettings::button_WatchDogEnd_Click()");
      }
    }

    private void Click_checkBox_AVO_HD250_Always_Load_AD_Files(object sender, System.EventArgs e)
    {

      try
      {
        // Unlike most checkboxes on this tab, this one and Unicode are written to the device
        // immediately. That write raises the restart flag, so the following refresh shows at least
        // the restart message.
        mBridarixTV_HD_250_Settings.AlwaysLoadADFiles = this.checkBox_AVO_HD250_Always_Load_AD_Files.Checked;

        SaveOtherSettingsToChyTV_HD250();

        ItemChanged_250();

      }
      catch (Exception oException)
      {
        Utilities.CaptureException(oException, "FormSettings::Click_checkBox_AVO_HD250_Always_Load_AD_Files()");
      }
    }

    private void SelectionChangeCommitted_comboBox_AVO_HD250_Baud(object sender, System.EventArgs e)
    {

      try
      {
        // The field is cleared first, so a null or empty selection leaves BAUD as an empty string
        // rather than the previous value. Choosing "9600", for example, stores "9600".
        mBridarixTV_HD_250_Settings.BAUD = "";

        if ((this.comboBox_AVO_HD250_Baud.SelectedItem != null) && (this.comboBox_AVO_HD250_Baud.SelectedItem.ToString() != ""))
        {
          mBridarixTV_HD_250_Settings.BAUD = this.comboBox_AVO_HD250_Baud.SelectedItem.ToString();
        }

        ItemChanged_250();
      }
      catch (Exception oException)
      {
        Utilities.CaptureException(oException, "FormSettings::SelectionChangeCommitted_comboBox_AVO_HD250_Baud()");
      }
    }

    /// <summary>
    /// Same clear-then-copy rule as the baud handler: STOPBITS ends up as the selected item's text,
    /// or empty when nothing usable is selected.
    /// </summary>
    private void SelectionChangeCommitted_comboBox_AVO_HD250_StopBits(object sender, System.EventArgs e)
    {

      try
      {
        mBridarixTV_HD_250_Settings.STOPBITS = "";

        if ((this.comboBox_AVO_HD250_StopBits.SelectedItem != null) && (this.comboBox_AVO_HD250_StopBits.SelectedItem.ToString() != ""))
        {
          mBridarixTV_HD_250_Settings.STOPBITS = this.comboBox_AVO_HD250_StopBits.SelectedItem.ToString();
        }

        ItemChanged_250();
      }
      catch (Exception oException)
      {
        Utilities.CaptureException(oException, "FormSettings::SelectionChangeCommitted_comboBox_AVO_HD250_StopBits()");
      }
    }

    /// <summary>
    /// BITS follows the same clear-then-copy pattern.
    /// </summary>
    private void SelectionChangeCommitted_comboBox_AVO_HD250_Bits(object sender, System.EventArgs e)
    {

      try
      {
        mBridarixTV_HD_250_Settings.BITS = "";

        if ((this.comboBox_AVO_HD250_Bits.SelectedItem != null) && (this.comboBox_AVO_HD250_Bits.SelectedItem.ToString() != ""))
        {
          mBridarixTV_HD_250_Settings.BITS = this.comboBox_AVO_HD250_Bits.SelectedItem.ToString();
        }

        ItemChanged_250();
      }
      catch (Exception oException)
      {
        Utilities.CaptureException(oException, "FormSettings::SelectionChangeCommitted_comboBox_AVO_HD250_Bits()");
      }
    }

    /// <summary>
    /// PARITY follows the same clear-then-copy pattern.
    /// </summary>
    private void SelectionChangeCommitted_comboBox_AVO_HD250_Parity(object sender, System.EventArgs e)
    {

      try
      {

        mBridarixTV_HD_250_Settings.PARITY = "";

        if ((this.comboBox_AVO_HD250_Parity.SelectedItem != null) && (this.comboBox_AVO_HD250_Parity.SelectedItem.ToString() != ""))
        {
          mBridarixTV_HD_250_Settings.PARITY = this.comboBox_AVO_HD250_Parity.SelectedItem.ToString();
        }

        ItemChanged_250();
      }
      catch (Exception oException)
      {
        Utilities.CaptureException(oException, "FormSettings::SelectionChangeCommitted_comboBox_AVO_HD250_Parity()");
      }
    }

    private void Click_checkBox_AVO_HD250_Playlist_Log_Active(object sender, System.EventArgs e)
    {

      try
      {
        // Only stored in the settings object. No device write happens here, so the change waits
        // for Save.
        mBridarixTV_HD_250_Settings.PlaylistLogActive = this.checkBox_AVO_HD250_Playlist_Log_Active.Checked;

        ItemChanged_250();
      }
      catch (Exception oException)
      {
        Utilities.CaptureException(oException, "FormSettings::Click_checkBox_AVO_HD250_Playlist_Log_Active()");
      }
    }

    private void Click_checkBox_AVO_HD250_Unicode(object sender, System.EventArgs e)
    {

      try
      {
        // Written to the device straight away, like Always_Load_AD_Files.
        mBridarixTV_HD_250_Settings.Unicode = this.checkBox_AVO_HD250_Unicode.Checked;

        SaveOtherSettingsToChyTV_HD250();

        ItemChanged_250();
      }
      catch (Exception oException)
      {
        Utilities.CaptureException(oException, "FormSettings::Click_checkBox_AVO_HD250_Unicode()");
      }
    }

    private void Click_checkBox_AVO_HD250_ALERT_PageLog(object sender, System.EventArgs e)
    {

      try
      {
        // The ALERT page-log flag is only stored. It is applied when the user saves.
        mBridarixTV_HD_250_Settings.ALERT_PageLog = this.checkBox_AVO_HD250_ALERT_PageLog.Checked;

        ItemChanged_250();
      }
      catch (Exception oException)
      {
        Utilities.CaptureException(oException, "FormSettings::Click_checkBox_AVO_HD250_ALERT_PageLog()");
      }
    }


    /// <summary>
    /// Each of the six input handlers sets exactly one of HDMI, SDI, Component, Composite, SVideo
    /// and Optical. This keeps a single input selected in the settings object.
    /// </summary>
    private void Click_radioButton_AVO_HD250_HDMI(object sender, System.EventArgs e)
    {
      try
      {
        mBridarixTV_HD_250_Settings.HDMI = true;
        mBridarixTV_HD_250_Settings.SDI = false;
        mBridarixTV_HD_250_Settings.Component = false;
        mBridarixTV_HD_250_Settings.Composite = false;
        mBridarixTV_HD_250_Settings.SVideo = false;
        mBridarixTV_HD_250_Settings.Optical = false;

        // Tells the device which input to use, then sends the \RV\ command string. Both are sent
        // immediately, independent of Save.
        string ls_Msg = "\\SI\\BMTV_IN=\\HDMI\\\\";
        SendText(ls_Msg);

        // string.Format with no arguments returns the literal unchanged, so this is just the
        // two-character-delimited \RV\ command.
        ls_Msg = string.Format("\\RV\\\\");
        SendText(ls_Msg);

        ItemChanged_250();
      }
      catch (Exception oException)
      {
        Utilities.CaptureException(oException, "FormSettings::Click_radioButton_AVO_HD250_HDMI()");
      }
    }

    /// <summary>
    /// Same pattern as the HDMI handler, with SDI as the selected input.
    /// </summary>
    private void Click_radioButton_AVO_HD250_SDI(object sender, System.EventArgs e)
    {
      try
      {
        mBridarixTV_HD_250_Settings.HDMI = false;
        mBridarixTV_HD_250_Settings.SDI = true;
        mBridarixTV_HD_250_Settings.Component = false;
        mBridarixTV_HD_250_Settings.Composite = false;
        mBridarixTV_HD_250_Settings.SVideo = false;
        mBridarixTV_HD_250_Settings.Optical = false;

        string ls_Msg = "\\SI\\BMTV_IN=\\SDI\\\\";
        SendText(ls_Msg);

        ls_Msg = string.Format("\\RV\\\\");
        SendText(ls_Msg);

        ItemChanged_250();
      }
      catch (Exception oException)
      {
        Utilities.CaptureException(oException, "FormSettings::Click_radioButton_AVO_HD250_SDI()");
      }
    }

    /// <summary>
    /// Same pattern, with Component as the selected input.
    /// </summary>
    private void Click_radioButton_AVO_HD250_Component(object sender, System.EventArgs e)
    {
      try
      {
        mBridarixTV_HD_250_Settings.HDMI = false;
        mBridarixTV_HD_250_Settings.SDI = false;
        mBridarixTV_HD_250_Settings.Component = true;
        mBridarixTV_HD_250_Settings.Composite = false;
        mBridarixTV_HD_250_Settings.SVideo = false;
        mBridarixTV_HD_250_Settings.Optical = false;

        string ls_Msg = "\\SI\\BMTV_IN=\\COMPONENT\\\\";
        SendText(ls_Msg);

        ls_Msg = string.Format("\\RV\\\\");
        SendText(ls_Msg);

        ItemChanged_250();
      }
      catch (Exception oException)
      {
        Utilities.CaptureException(oException, "FormSettings::Click_radioButton_AVO_HD250_Component()");
      }
    }

    /// <summary>
    /// Same pattern, with SVideo as the selected input and SVIDEO as the command value.
    /// </summary>
    private void Click_radioButton_AVO_HD250_SVIDEO(object sender, System.EventArgs e)
    {
      try
      {
        mBridarixTV_HD_250_Settings.HDMI = false;
        mBridarixTV_HD_250_Settings.SDI = false;
        mBridarixTV_HD_250_Settings.Component = false;
        mBridarixTV_HD_250_Settings.Composite = false;
        mBridarixTV_HD_250_Settings.SVideo = true;
        mBridarixTV_HD_250_Settings.Optical = false;

        string ls_Msg = "\\SI\\BMTV_IN=\\SVIDEO\\\\";
        SendText(ls_Msg);

        ls_Msg = string.Format("\\RV\\\\");
        SendText(ls_Msg);

        ItemChanged_250();
      }
      catch (Exception oException)
      {
        Utilities.CaptureException(oException, "FormSettings::Click_radioButton_AVO_HD250_SVIDEO()");
      }
    }

    /// <summary>
    /// Same pattern, with Composite as the selected input.
    /// </summary>
    private void Click_radioButton_AVO_HD250_Composite(object sender, System.EventArgs e)
    {
      try
      {
        mBridarixTV_HD_250_Settings.HDMI = false;
        mBridarixTV_HD_250_Settings.SDI = false;
        mBridarixTV_HD_250_Settings.Component = false;
        mBridarixTV_HD_250_Settings.Composite = true;
        mBridarixTV_HD_250_Settings.SVideo = false;
        mBridarixTV_HD_250_Settings.Optical = false;

        string ls_Msg = "\\SI\\BMTV_IN=\\COMPOSITE\\\\";
        SendText(ls_Msg);

        ls_Msg = string.Format("\\RV\\\\");
        SendText(ls_Msg);

        ItemChanged_250();
      }
      catch (Exception oException)
      {
        Utilities.CaptureException(oException, "FormSettings::Click_radioButton_AVO_HD250_Composite()");
      }
    }

    /// <summary>
    /// Same pattern, with Optical as the selected input.
    /// </summary>
    private void Click_radioButton_AVO_HD250_Optical(object sender, System.EventArgs e)
    {
      try
      {
        mBridarixTV_HD_250_Settings.HDMI = false;
        mBridarixTV_HD_250_Settings.SDI = false;
        mBridarixTV_HD_250_Settings.Component = false;
        mBridarixTV_HD_250_Settings.Composite = false;
        mBridarixTV_HD_250_Settings.SVideo = false;
        mBridarixTV_HD_250_Settings.Optical = true;

        string ls_Msg = "\\SI\\BMTV_IN=\\OPTICAL\\\\";
        SendText(ls_Msg);

        ls_Msg = string.Format("\\RV\\\\");
        SendText(ls_Msg);

        ItemChanged_250();
      }
      catch (Exception oException)
      {
        Utilities.CaptureException(oException, "FormSettings::Click_radioButton_AVO_HD250_Optical()");
      }
    }

    /// <summary>
    /// The three key flags are mutually exclusive. The order is flags, then
    /// ChangeVideoKeySettingOnDevice, then the \SI\BMTV_KEY= command with IN, EXT or NONE, then
    /// \RV\.
    /// </summary>
    private void Click_radioButton_AVO_HD250_InternalKey(object sender, System.EventArgs e)
    {
      try
      {
        mBridarixTV_HD_250_Settings.KeyInternal = true;
        mBridarixTV_HD_250_Settings.KeyExternal = false;
        mBridarixTV_HD_250_Settings.KeyNone = false;

        // Runs after the flags are updated and before the key command strings are sent.
        ChangeVideoKeySettingOnDevice();

        string ls_Msg = "\\SI\\BMTV_KEY=\\IN\\\\";
        SendText(ls_Msg);

        ls_Msg = string.Format("\\RV\\\\");
        SendText(ls_Msg);

        ItemChanged_250();
      }
      catch (Exception oException)
      {
        Utilities.CaptureException(oException, "FormSettings::Click_radioButton_AVO_HD250_InternalKey()");
      }
    }

    /// <summary>
    /// Same sequence as the internal-key handler, sending EXT.
    /// </summary>
    private void Click_radioButton_AVO_HD250_ExternalKey(object sender, System.EventArgs e)
    {
      try
      {
        mBridarixTV_HD_250_Settings.KeyInternal = false;
        mBridarixTV_HD_250_Settings.KeyExternal = true;
        mBridarixTV_HD_250_Settings.KeyNone = false;

        ChangeVideoKeySettingOnDevice();

        string ls_Msg = "\\SI\\BMTV_KEY=\\EXT\\\\";
        SendText(ls_Msg);

        ls_Msg = string.Format("\\RV\\\\");
        SendText(ls_Msg);

        ItemChanged_250();
      }
      catch (Exception oException)
      {
        Utilities.CaptureException(oException, "FormSettings::Click_radioButton_AVO_HD250_ExternalKey()");
      }
    }

    /// <summary>
    /// Same sequence, sending NONE.
    /// </summary>
    private void Click_radioButton_AVO_HD250_NoneKey(object sender, System.EventArgs e)
    {
      try
      {
        mBridarixTV_HD_250_Settings.KeyInternal = false;
        mBridarixTV_HD_250_Settings.KeyExternal = false;
        mBridarixTV_HD_250_Settings.KeyNone = true;

        ChangeVideoKeySettingOnDevice();

        string ls_Msg = "\\SI\\BMTV_KEY=\\NONE\\\\";
        SendText(ls_Msg);

        ls_Msg = string.Format("\\RV\\\\");
        SendText(ls_Msg);

        ItemChanged_250();
      }
      catch (Exception oException)
      {
        Utilities.CaptureException(oException, "FormSettings::Click_radioButton_AVO_HD250_NoneKey()");
      }
    }

    /// <summary>
    /// The message defaults to the TRUE form and is swapped for FALSE only when the stored flag is
    /// false. Exactly one of the two is sent.
    /// </summary>
    private void Click_checkBox_AVO_HD250_Video_Out_Use_3G(object sender, System.EventArgs e)
    {
      try
      {
        mBridarixTV_HD_250_Settings.Video_Out_Use_3G = this.checkBox_AVO_HD250_Video_Out_Use_3G.Checked;

        string ls_Msg = "\\SI\\BMTV_Use3G=\\TRUE\\\\";
        if (mBridarixTV_HD_250_Settings.Video_Out_Use_3G == false)
        {
          ls_Msg = "\\SI\\BMTV_Use3G=\\FALSE\\\\";
        }

        SendText(ls_Msg);

        ls_Msg = string.Format("\\RV\\\\");
        SendText(ls_Msg);

        ItemChanged_250();
      }
      catch (Exception oException)
      {
        Utilities.CaptureException(oException, "FormSettings::Click_checkBox_AVO_HD250_Video_Out_Use_3G()");
      }
    }

    /// <summary>
    /// Same TRUE/FALSE selection as the 3G handler. The value is read from
    /// checkBox_HD250_Video_Out_Not_PsF.
    /// </summary>
    private void Click_checkBox_AVO_HD250_Video_Out_Not_PsF(object sender, System.EventArgs e)
    {
      try
      {
        mBridarixTV_HD_250_Settings.Video_Out_Not_PsF = this.checkBox_HD250_Video_Out_Not_PsF.Checked;

        string ls_Msg = "\\SI\\BMTV_NotPsF=\\TRUE\\\\";
        if (mBridarixTV_HD_250_Settings.Video_Out_Not_PsF == false)
        {
          ls_Msg = "\\SI\\BMTV_NotPsF=\\FALSE\\\\";
        }

        SendText(ls_Msg);

        ls_Msg = string.Format("\\RV\\\\");
        SendText(ls_Msg);

        ItemChanged_250();
      }
      catch (Exception oException)
      {
        Utilities.CaptureException(oException, "FormSettings::Click_checkBox_AVO_HD250_Video_Out_Not_PsF()");
      }
    }

    private void Click_checkBox_AVO_HD250_Mute_Audio(object sender, System.EventArgs e)
    {
      try
      {
        // Mute is only stored here and no command is sent. SetAudioVolumeSettings_HD250 also
        // unchecks this box before sending volumes.
        mBridarixTV_HD_250_Settings.MUTE = this.checkBox_AVO_HD250_Mute_Audio.Checked;

        ItemChanged_250();
      }
      catch (Exception oException)
      {
        Utilities.CaptureException(oException, "FormSettings::Click_checkBox_AVO_HD250_Mute_Audio()");
      }
    }

    /// <summary>
    /// Both source flags are copied from the two radio buttons' current Checked state, not
    /// hard-coded. The stored pair therefore always mirrors the UI.
    /// </summary>
    private void Click_radioButton_AVO_HD250_VideoInAudioSrc_Line(object sender, System.EventArgs e)
    {
      try
      {
        mBridarixTV_HD_250_Settings.VideoInAudioSrc_Line = radioButton_AVO_HD250_VideoInAudioSrc_Line.Checked;
        mBridarixTV_HD_250_Settings.VideoInAudioSrc_HDMI = radioButton_AVO_HD250_VideoInAudioSrc_HDMI.Checked;

        // Sends the \AV\H\0\ command to the device. The HDMI-source handler below sends nothing.
        string ls_Msg = "\\AV\\H\\0\\\\";
        SendText(ls_Msg);

        ItemChanged_250();
        // The restart flag is raised after ItemChanged_250 has already run. The status boxes
        // therefore show the restart message only on the next refresh, unless settings also
        // differ.
        m_bBridarixTVRestartNeeded = true;
      }
      catch (Exception oException)
      {
        Utilities.CaptureException(oException, "FormSettings::Click_radioButton_AVO_HD250_VideoInAudioSrc_Line()");
      }
    }

    private void Click_radioButton_AVO_HD250_VideoInAudioSrc_HDMI(object sender, System.EventArgs e)
    {
      try
      {
        mBridarixTV_HD_250_Settings.VideoInAudioSrc_Line = radioButton_AVO_HD250_VideoInAudioSrc_Line.Checked;
        mBridarixTV_HD_250_Settings.VideoInAudioSrc_HDMI = radioButton_AVO_HD250_VideoInAudioSrc_HDMI.Checked;

        ItemChanged_250();
      }
      catch (Exception oException)
      {
        Utilities.CaptureException(oException, "FormSettings::Click_radioButton_AVO_HD250_VideoInAudioSrc_HDMI()");
      }
    }

    /// <summary>
    /// The two output flags are copied from the radio buttons before the try block. The device
    /// command is sent only when the HDMI button is the checked one.
    /// </summary>
    private void Click_radioButton_AVO_HD250_AudioOut_HDMI(object sender, System.EventArgs e)
    {
      mBridarixTV_HD_250_Settings.AudioOut_HDMI = radioButton_AVO_HD250_AudioOut_HDMI.Checked;
      mBridarixTV_HD_250_Settings.AudioOut_Analog = radioButton_AVO_HD250_AudioOut_Analog.Checked;

      try
      {
        if (radioButton_AVO_HD250_AudioOut_HDMI.Checked == true)
        {
          string ls_Msg = "\\SC\\[sudo cp /usr/local/chytv/load_hdmi.sh /usr/local/chytv/load.sh]&\\\\";
          SendText(ls_Msg);
        }

      }
      catch (Exception oException)
      {
        Utilities.CaptureException(oException, "FormSettings::Click_radioButton_AVO_HD250_AudioOut_HDMI()");

        // A send failure drops and clears the shared Ethernet connection, as in
        // SaveOtherSettingsToChyTV_HD250.
        if (mUtil.LclEthernetIO != null)
        {
          mUtil.LclEthernetIO.DisConnect();
          mUtil.LclEthernetIO = null;
        }
      }

      // Outside the try block, so the status refresh and restart flag happen whether or not the
      // command was sent.
      ItemChanged_250();

      m_bBridarixTVRestartNeeded = true;
    }
    private void Click_radioButton_AVO_HD250_AudioOut_Analog(object sender, System.EventArgs e)
    {
      // AudioOut_Analog is set and AudioOut_HDMI cleared. The status refresh runs before the
      // restart flag is raised and before the command is sent.
      mBridarixTV_HD_250_Settings.AudioOut_Analog = true;
      mBridarixTV_HD_250_Settings.AudioOut_HDMI = false;

      ItemChanged_250();

      m_bBridarixTVRestartNeeded = true;


      try
      {
        // Same \SC\ copy command, using load_analog.sh. Here a send failure is only logged; the
        // connection is not closed.
        string ls_Msg = "\\SC\\[sudo cp /usr/local/chytv/load_analog.sh /usr/local/chytv/load.sh]&\\\\";
        SendText(ls_Msg);

      }
      catch (Exception oException)
      {
        Utilities.CaptureException(oException, "FormSettings::Click_radioButton_AVO_HD250_AudioOut_Analog()");
      }


    }
    /// <summary>
    /// The status refresh runs before the command is sent, so it reflects only the stored flag.
    /// </summary>
    private void Click_checkBox_AVO_HD250_Use_Line_In_On_Non_AV_Pages(object sender, System.EventArgs e)
    {

      try
      {
        mBridarixTV_HD_250_Settings.Use_Line_In_On_Non_AV_Pages = this.checkBox_AVO_HD250_Use_Line_In_On_Non_AV_Pages.Checked;

        ItemChanged_250();

        // Sends \SD\m_bUseLineInAudio\ with true or false to match the new checkbox state.
        if (mBridarixTV_HD_250_Settings.Use_Line_In_On_Non_AV_Pages == true)
        {
          SendText("\\SD\\m_bUseLineInAudio\\true\\\\");
        }
        else
        {
          SendText("\\SD\\m_bUseLineInAudio\\false\\\\");
        }

        // Line-in and mic-in on non-AV pages are kept mutually exclusive. Turning line-in on
        // clears mic-in in both the settings object and its checkbox, while turning line-in off
        // leaves mic-in untouched.
        if (mBridarixTV_HD_250_Settings.Use_Line_In_On_Non_AV_Pages == true)
        {
          mBridarixTV_HD_250_Settings.Use_Mic_In_On_Non_AV_Pages = false;
          this.checkBox_AVO_HD250_Use_Mic_In_On_Non_AV_Pages.Checked = false;
        }
      }
      catch (Exception oException)
      {
        Utilities.CaptureException(oException, "FormSettings::Click_checkBox_AVO_HD250_Use_Line_In_On_Non_AV_Pages()");
      }
    }

    /// <summary>
    /// Sends the HD250 volume triple as \AV\S\lineIn\mpeg\lineOut\. Which form is sent depends on
    /// the firmware version read into m_iMajorVer and m_iMinorVer.
    /// </summary>
    void SetAudioVolumeSettings_HD250()
    {
      // Mute is cleared in the UI before any volumes are sent. This happens even if the send later
      // fails.
      this.checkBox_AVO_HD250_Mute_Audio.Checked = false;

      try
      {
        string ls_Msg = "";
        // Either HD250BB with minor version 47 or later, or any of the listed major versions
        // regardless of minor. HD250BB at minor 46 falls through to the full three-value form.
        if (
            ((m_iMajorVer == Utilities.HD250BB) && (m_iMinorVer >= 47))
            ||
            ((m_iMajorVer == Utilities.HD250ALERT) || (m_iMajorVer == Utilities.HD300) || (m_iMajorVer == Utilities.HD308) || (m_iMajorVer == Utilities.HD300ALERT) || (m_iMajorVer == Utilities.HD257BB) || (m_iMajorVer == Utilities.HD258BB))
           )
        {// On these models the MPEG and Line Out values are not used so dont send them.

          // With LineIn_Volume 75 this builds \AV\S\75\-1\-1\ followed by the trailing backslash
          // pair. The -1 values fill the MPEG and Line Out slots.
          ls_Msg = "\\AV\\S\\" + mBridarixTV_HD_250_Settings.LineIn_Volume.ToString() + "\\-1\\-1\\\\";
        }
        else
        {
          // With LineIn 75, MPEG 50 and LineOut 60 this builds \AV\S\75\50\60\ followed by the
          // trailing backslash pair.
          ls_Msg = "\\AV\\S\\" + mBridarixTV_HD_250_Settings.LineIn_Volume.ToString() + "\\" + mBridarixTV_HD_250_Settings.MPEG_Volume.ToString() + "\\" + mBridarixTV_HD_250_Settings.LineOut_Volume.ToString() + "\\\\";
        }
        SendText(ls_Msg);
      }
      catch (Exception oException)
      {
        Utilities.CaptureException(oException, "FormSettings::SetAudioVolumeSettings_HD250()");

        MessageBox.Show(oException.Message, "SetAudioVolumeSettings_HD250()");
      }
    }

    /// <summary>
    /// Calls the Save handler directly with null sender and args, then restarts the device at
    /// msBridarixTVIP on the configured port. Any exception from either step is logged and not
    /// shown.
    /// </summary>
    private void Click_button_SaveAndRestart(object sender, System.EventArgs e)
    {
      try                    
      {
        this.Click_button_FormSettings_Save(null, null); // Have to save. Restart requires that settings are saved.

        Restart_ChyTV(msBridarixTVIP, this.Settings.Port); // Restart ChyTV so its in the state its settings should have it in.
      }
      catch (Exception oException)
      {
        Utilities.CaptureException(oException, "FormSettings::Click_button_SaveAndRestart()");
      }

    }

    /// <summary>
    /// Resets every HD151 audio control to a neutral state, then fills them from the device if the
    /// read succeeds. Returns true only when the device read returned true and every control
    /// accepted its value.
    /// </summary>
    bool GetAudioSettingsFromChyTV_HD151()
    {
      bool lbResult = false;

      try
      {
        // InternalChange is true only while controls are filled here. Both the normal path and the
        // catch block set it back to false.
        InternalChange = true;

        m_bAudioSettingsLoaded = false; // When true then Audio settings were read from device and we can save when user 'Saves'. So ok to default to false here.

        // Defaults are applied before the read, so a failed or false read leaves the controls
        // showing 0% and unchecked rather than stale values.
        this.checkBox_AVO_HD151_Use_Line_In_On_Non_AV_Pages.Checked = false;
        this.label_AVO_HD151_LineIn_Volume_Value.Text = "0%";
        this.label_AVO_HD151_MPEG_Volume_Value.Text = "0%";
        this.label_AVO_HD151_LineOut_Volume_Value.Text = "0%";
        this.track_AVO_HD151_LineIn_Volume.Value = 0;
        this.track_AVO_HD151_MPEG_Volume.Value = 0;
        this.track_AVO_HD151_LineOut_Volume.Value = 0;
        this.checkBox_AVO_HD151_Mute_Audio.Checked = false;
        this.checkBox_AVO_HD151_Use_Line_In_On_Non_AV_Pages.Checked = false;

        this.radioButton_AVO_HD151_VideoInAudioSrc_Line.Checked = false;
        this.radioButton_AVO_HD151_VideoInAudioSrc_HDMI.Checked = false;

        // When this returns false, the controls keep the defaults, lbResult stays false and
        // m_bAudioSettingsLoaded stays false.
        if (mBridarixTV_HD_151_Settings.GetAudioSettingsFromChyTV(msBridarixTVIP, ref mUtil) == true)
        {
          this.label_AVO_HD151_LineIn_Volume_Value.Text = mBridarixTV_HD_151_Settings.LineIn_Volume.ToString() + "%";
          this.label_AVO_HD151_MPEG_Volume_Value.Text = mBridarixTV_HD_151_Settings.MPEG_Volume.ToString() + "%";
          this.label_AVO_HD151_LineOut_Volume_Value.Text = mBridarixTV_HD_151_Settings.LineOut_Volume.ToString() + "%";
          // TrackBar.Value throws ArgumentOutOfRangeException when a device volume lies outside
          // the track's Minimum to Maximum range. That lands in the catch block with the result
          // still false.
          this.track_AVO_HD151_LineIn_Volume.Value = mBridarixTV_HD_151_Settings.LineIn_Volume;
          this.track_AVO_HD151_MPEG_Volume.Value = mBridarixTV_HD_151_Settings.MPEG_Volume;
          this.track_AVO_HD151_LineOut_Volume.Value = mBridarixTV_HD_151_Settings.LineOut_Volume;
          this.checkBox_AVO_HD151_Mute_Audio.Checked = mBridarixTV_HD_151_Settings.MUTE;
          this.checkBox_AVO_HD151_Use_Line_In_On_Non_AV_Pages.Checked = mBridarixTV_HD_151_Settings.Use_Line_In_On_Non_AV_Pages;

          this.radioButton_AVO_HD151_VideoInAudioSrc_Line.Checked = mBridarixTV_HD_151_Settings.VideoInAudioSrc_Line;
          this.radioButton_AVO_HD151_VideoInAudioSrc_HDMI.Checked = mBridarixTV_HD_151_Settings.VideoInAudioSrc_HDMI;

          // Set only after every control has taken its value, so a throw part-way through never
          // reports success.
          lbResult = true;

          m_bAudioSettingsLoaded = true;  // All Audio settings read from the device. User should be able to make changes then save them.
        }

        InternalChange = false;
      }
      catch (Exception oException)
      {
        // Reset first so the form is not left with InternalChange stuck true after a failed load.
        InternalChange = false;
        Utilities.CaptureException(oException, "FormSettings::GetAudioSettingsFromChyTV_HD151()");

        if (mUtil.LclEthernetIO != null)
        {
          mUtil.LclEthernetIO.DisConnect();
          mUtil.LclEthernetIO = null;
        }

        MessageBox.Show(oException.Message, "GetAudioSettingsFromChyTV_HD151()");
      }

      // False on a false device read or on any exception; true only on a complete load.
      return lbResult;
    }



    /// <summary>
    /// Selects Line as the video-input audio source. Unlike the HDMI choice below, this does not
    /// raise the restart flag.
    /// </summary>
    private void Click_radioButton_AVO_HD151_VideoInAudioSrc_Line(object sender, System.EventArgs e)
    {
      try
      {
        mBridarixTV_HD_151_Settings.VideoInAudioSrc_Line = true;
        mBridarixTV_HD_151_Settings.VideoInAudioSrc_HDMI = false;

        ItemChanged_151();
      }
      catch (Exception oException)
      {
        Utilities.CaptureException(oException, "FormSettings::Click_radioButton_AVO_HD151_VideoInAudioSrc_Line()");
      }
    }

    private void Click_radioButton_AVO_HD151_VideoInAudioSrc_HDMI(object sender, System.EventArgs e)
    {
      try
      {
        mBridarixTV_HD_151_Settings.VideoInAudioSrc_Line = false;
        mBridarixTV_HD_151_Settings.VideoInAudioSrc_HDMI = true;

        ItemChanged_151();
        // Raised after ItemChanged_151, so the restart message appears only on the next status
        // refresh.
        m_bBridarixTVRestartNeeded = true;
      }
      catch (Exception oException)
      {
        Utilities.CaptureException(oException, "FormSettings::Click_radioButton_AVO_HD151_VideoInAudioSrc_HDMI()");
      }
    }

    /// <summary>
    /// HD151 counterpart of ItemChanged_250 with the same precedence: unsaved differences beat a
    /// pending restart. In the restart-only case this version leaves the Save button unchanged.
    /// </summary>
    private void ItemChanged_151()
    {

      try
      {
        if (mBridarixTV_HD_151_Settings.IsDifferent() == true)
        {
          this.textBox_AVO_HD151_Status_Other.Text = m_sSaveAndRestartMsg;
          this.textBox_AVO_HD151_Status_Video.Text = m_sSaveAndRestartMsg;
          this.textBox_AVO_HD151_Status_Audio.Text = m_sSaveAndRestartMsg;

          this.button_FormSettings_Save.Enabled = true; // Make SAVE button Enabled so user can select it.
          m_bSettings_Saved = false; // Settings have been changed that need to be saved.
        }
        else
        {
          // Reached only when IsDifferent() is false. The restart message then depends only on the
          // shared flag.
          if (m_bBridarixTVRestartNeeded == true)
          {
            this.textBox_AVO_HD151_Status_Other.Text = m_sRestartMsg;
            this.textBox_AVO_HD151_Status_Video.Text = m_sRestartMsg;
            this.textBox_AVO_HD151_Status_Audio.Text = m_sRestartMsg;
          }
          else
          {
            this.textBox_AVO_HD151_Status_Other.Text = "";
            this.textBox_AVO_HD151_Status_Video.Text = "";
            this.textBox_AVO_HD151_Status_Audio.Text = "";
          }
        }
      }
      catch (Exception oException)
      {
        Utilities.CaptureException(oException, "FormSettings::ItemChanged_151()");
      }
    }

    /// <summary>
    /// Writes the playlist-log setting to the device immediately through
    /// SaveOtherSettingsToBridarixTV_HD151, then refreshes and raises the restart flag.
    /// </summary>
    private void Click_checkBox_AVO_HD151_Playlist_Log_Active(object sender, System.EventArgs e)
    {

      try
      {
        mBridarixTV_HD_151_Settings.PlaylistLogActive = this.checkBox_AVO_HD151_Playlist_Log_Active.Checked;

        SaveOtherSettingsToBridarixTV_HD151();

        ItemChanged_151();
        // Set here directly and after the refresh, so the shown status catches up on the next
        // ItemChanged_151 call.
        m_bBridarixTVRestartNeeded = true;
      }
      catch (Exception oException)
      {
        Utilities.CaptureException(oException, "FormSettings::Click_checkBox_AVO_HD151_Playlist_Log_Active()");
      }
    }

    /// <summary>
    /// Mute is only stored; no command is sent for the HD151.
    /// </summary>
    private void Click_checkBox_AVO_HD151_Mute_Audio(object sender, System.EventArgs e)
    {
      try
      {
        mBridarixTV_HD_151_Settings.MUTE = this.checkBox_AVO_HD151_Mute_Audio.Checked;

        ItemChanged_151();
      }
      catch (Exception oException)
      {
        Utilities.CaptureException(oException, "FormSettings::Click_checkBox_AVO_HD151_Mute_Audio()");
      }
    }

    /// <summary>
    /// Only stored and flagged for restart. Unlike the HD250 handler, no \SD\ command is sent and
    /// mic-in is not touched.
    /// </summary>
    private void Click_checkBox_AVO_HD151_Use_Line_In_On_Non_AV_Pages(object sender, System.EventArgs e)
    {

      try
      {
        mBridarixTV_HD_151_Settings.Use_Line_In_On_Non_AV_Pages = this.checkBox_AVO_HD151_Use_Line_In_On_Non_AV_Pages.Checked;

        ItemChanged_151();

        m_bBridarixTVRestartNeeded = true;
      }
      catch (Exception oException)
      {
        Utilities.CaptureException(oException, "FormSettings::Click_checkBox_AVO_HD151_Use_Line_In_On_Non_AV_Pages()");
      }
    }

    /// <summary>
    /// The four HD151 input flags are kept mutually exclusive. SVideo and Composite0 also send the
    /// \SI\BMTV_IN= command and \RV\, then refresh the status.
    /// </summary>
    private void Click_radioButton_AVO_HD151_SVideo(object sender, System.EventArgs e)
    {
      try
      {
        mBridarixTV_HD_151_Settings.SVideo = true;
        mBridarixTV_HD_151_Settings.Composite0 = false;
        mBridarixTV_HD_151_Settings.Composite1 = false;
        mBridarixTV_HD_151_Settings.Composite2 = false;

        string ls_Msg = "\\SI\\BMTV_IN=\\SVIDEO\\\\";
        SendText(ls_Msg);

        ls_Msg = string.Format("\\RV\\\\");
        SendText(ls_Msg);

        ItemChanged_151();
      }
      catch (Exception oException)
      {
        Utilities.CaptureException(oException, "FormSettings::Click_radioButton_AVO_HD151_SVideo()");
      }
    }

    /// <summary>
    /// Composite0 sends the same COMPOSITE value used by the HD250 composite handler.
    /// </summary>
    private void Click_radioButton_AVO_HD151_Composite0(object sender, System.EventArgs e)
    {
      try
      {
        mBridarixTV_HD_151_Settings.SVideo = false;
        mBridarixTV_HD_151_Settings.Composite0 = true;
        mBridarixTV_HD_151_Settings.Composite1 = false;
        mBridarixTV_HD_151_Settings.Composite2 = false;

        string ls_Msg = "\\SI\\BMTV_IN=\\COMPOSITE\\\\";
        SendText(ls_Msg);

        ls_Msg = string.Format("\\RV\\\\");
        SendText(ls_Msg);

        ItemChanged_151();
      }
      catch (Exception oException)
      {
        Utilities.CaptureException(oException, "FormSettings::Click_radioButton_AVO_HD151_Composite0()");
      }
    }

    /// <summary>
    /// Composite1 and Composite2 only update the four flags; they send no command and do not
    /// refresh the status.
    /// </summary>
    private void Click_radioButton_AVO_HD151_Composite1(object sender, System.EventArgs e)
    {
      try
      {
        mBridarixTV_HD_151_Settings.SVideo = false;
        mBridarixTV_HD_151_Settings.Composite0 = false;
        mBridarixTV_HD_151_Settings.Composite1 = true;
        mBridarixTV_HD_151_Settings.Composite2 = false;
      }
      catch (Exception oException)
      {
        Utilities.CaptureException(oException, "FormSettings::Click_radioButton_AVO_HD151_Composite1()");
      }
    }

    private void Click_radioButton_AVO_HD151_Composite2(object sender, System.EventArgs e)
    {
      try
      {
        mBridarixTV_HD_151_Settings.SVideo = false;
        mBridarixTV_HD_151_Settings.Composite0 = false;
        mBridarixTV_HD_151_Settings.Composite1 = false;
        mBridarixTV_HD_151_Settings.Composite2 = true;
      }
      catch (Exception oException)
      {
        Utilities.CaptureException(oException, "FormSettings::Click_radioButton_AVO_HD151_Composite2()");
      }
    }

    /// <summary>
    /// NTSC and PAL are kept mutually exclusive. The \SI\BMTV=\NTSC\ command is followed by \RV\,
    /// as with the input handlers.
    /// </summary>
    private void Click_radioButton_AVO_HD151_NTSC(object sender, System.EventArgs e)
    {
      try
      {
        mBridarixTV_HD_151_Settings.NTSC = true;
        mBridarixTV_HD_151_Settings.PAL = false;

        string ls_Msg = "\\SI\\BMTV=\\NTSC\\\\";
        SendText(ls_Msg);

        ls_Msg = string.Format("\\RV\\\\");
        SendText(ls_Msg);

        ItemChanged_151();
      }
      catch (Exception oException)
      {
        Utilities.CaptureException(oException, "FormSettings::Click_radioButton_AVO_HD151_NTSC()");
      }
    }
  }
}
