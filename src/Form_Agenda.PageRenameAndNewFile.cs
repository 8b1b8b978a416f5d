using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace JalmeMex
{
  public partial class Form_Agenda : Form
  {
    /// <summary>
    /// Keeps the first selected page's extension on the new name. With an old name of "Page1.abc",
    /// entering "Intro" or "Intro.txt" both give "Intro.abc".
    /// </summary>
    private void Click_renameToolStripMenuItem(object sender, EventArgs e)
    {
      try
      {
        EnterFileName frm = new EnterFileName();
        // With nothing selected this index throws, and the catch below logs it without renaming.
        string sOldName = listBoxChyTVPages_Displayed.SelectedItems[0].ToString();
        string sOldExt = Path.GetExtension(sOldName);
        frm.FileName = sOldName;
        frm.Text = "Rename the File";
        if (frm.ShowDialog() == DialogResult.OK)
        {
          string sNewName = frm.FileName;
          // A blank entry, or one that is only an extension such as ".abc", cancels the rename
          // silently.
          if (sNewName.Trim().Length == 0)
          {
            return;
          }
          string sNewNameNoExt = Path.GetFileNameWithoutExtension(sNewName);
          if (sNewNameNoExt.Trim().Length == 0)
          {
            return;
          }
          string sNewExt = Path.GetExtension(sNewName);
          if (sNewExt.Length == 0)
          {
            sNewName += sOldExt;
          }
          else if (sNewExt != sOldExt)
          {
            sNewName = sNewNameNoExt + sOldExt;
          }
          // PageDirectory is joined by plain concatenation, so it must already end with a path
          // separator.
          string sOldPath = PageDirectory + sOldName;
          string sNewPath = PageDirectory + sNewName;
          // File.Move throws if the new name already exists, and the catch below logs that case.
          File.Move(sOldPath, sNewPath);
        }
      }
      catch (Exception ex)
      {
        Utilities.CaptureException(ex, "Form_Agenda::" + System.Reflection.MethodInfo.GetCurrentMethod().Name);
      }
    }

    private void MouseDown_listBoxChyTVPages_Displayed(object sender, MouseEventArgs e)
    {
      if (e.Button == MouseButtons.Right)
      {
        // IndexFromPoint returns ListBox.NoMatches (-1) over empty space, which clears the
        // selection before the menu opens.
        listBoxChyTVPages_Displayed.SelectedIndex = listBoxChyTVPages_Displayed.IndexFromPoint(e.X, e.Y);
        contextMenuStrip_ChyTVPagesList.Show(listBoxChyTVPages_Displayed, new Point(e.X, e.Y));
      }
    }

    // Creates a New CSV File to attach to a ChyTV Page
    private bool CreateNewCSVFileFromChyTVPage(string sPageFile)
    {
      // Returns true only when the page has AD fields and the CSV was written. The fallback of an
      // unattached file still returns false.
      bool bRet = false;
      try
      {
        // For example, the page "Lobby.abc" gives "Agenda_Lobby.csv", stored under TextDirectory.
        string sCSVFileName = "Agenda_" + System.IO.Path.GetFileNameWithoutExtension(sPageFile) + ".csv";
        if (System.IO.File.Exists(TextDirectory + sCSVFileName))
        {
          string msg = string.Format("File:\n\n{0}\n\n Exists Overwrite?", sCSVFileName);
          if (MessageBox.Show(this, msg, "File Exists", MessageBoxButtons.YesNo) == DialogResult.No)
          {
            return false;
          }
        }

        string SourceChyTVPage = PageDirectory + sPageFile;
        int[] ADs = new int[500];    // Maximum number of AD Fields Per Page
        // Fills ADs with the page's AD field numbers and returns how many were found, which
        // becomes the grid's column count.
        int AD_Cols = LoadChyTVADFields(SourceChyTVPage, ref ADs);
        if (AD_Cols >= 1)
        {
          dataGridView_Agenda_Display.Rows.Clear();
          InternalChange = true;
          // The grid always gets 20 rows whatever the page holds, while the column count follows
          // the AD fields.
          numericUpDown_MenuRows.Value = ADRows =20;           // Fixed Number of Rows
          numericUpDown_MenuColumns.Value = ADCols = AD_Cols;
          InternalChange = false;
          InitializeGrid(_FULL_INIT_, ADRows, ADCols, ADRows, ADCols);
          for (int h = 1; h <= ADCols; h++)
          {
            int iaCount = h - 1;
            // Header and Tag read "column (AD)". For example, column 1 holding AD 37 reads "1
            // (37)".
            dataGridView_Agenda_Display.Columns[h - 1].HeaderText = string.Format("{0} ({1})", h, ADs[h - 1]);
            dataGridView_Agenda_Display.Columns[h - 1].Tag = string.Format("{0} ({1})", h, ADs[h - 1]);
            string sADText = LoadDeviceADText(ADs[iaCount]);
            dataGridView_Agenda_Display.Rows[0].Cells[iaCount].Tag = sADText;
            // Only row 0 is filled with each AD's current text, so the saved CSV starts with those
            // values.
            dataGridView_Agenda_Display.Rows[0].Cells[iaCount].Value = sADText;
          }
          InternalChange = true;
          comboBox_CSVSourceFileName.Items.Add(sCSVFileName);
          comboBox_CSVSourceFileName.Text = sCSVFileName;
          InternalChange = false;
          dataGridView_Agenda_DisplayFocus();
          CSVFileName = comboBox_CSVSourceFileName.Text;
          // The name is added to the combo box before saving, so CSVFileName and the combo text
          // name the same file.
          SaveCSVData(CSVFileName);
          bRet = true;
        }
        else
        {
          string s1 = "No AD Fields found in ChyTV Page: " + sPageFile + "\n\nTo Create a new unatached Agenda File Press OK.";
          if (MessageBox.Show(this, s1, "No AD Fields Found in Page", MessageBoxButtons.OKCancel) == DialogResult.OK)
          {
            CreateNewCSVFile(sPageFile);
          }
        }
      }
      catch (Exception ex)
      {
        Utilities.CaptureException(ex, "Form_Agenda::" + System.Reflection.MethodInfo.GetCurrentMethod().Name);
      }
      return bRet;
    }

    // Given a AD data field returns AD Text
    private string LoadDeviceADText(int iAD_Start)
    {
      // Returns an empty string when lookup fails or the list comes back empty, because the
      // exception is caught and logged.
      string sText = "";
      ListView ADChanged = new ListView();
      try
      {
        ToolStripContainer ctsc = new ToolStripContainer();
        // A throwaway ListView and ToolStripContainer are filled for the single AD starting at
        // iAD_Start.
        Devices.PopulateProjectActiveDataList(ref ADChanged, ref ctsc, iAD_Start);     // Get Changed AD Values

        // Overwrites the form's ItemSelected field as a side effect. The text comes from the
        // second column of the first row.
        ItemSelected = ADChanged.Items[0];
        sText = ItemSelected.SubItems[1].Text;
      }
      catch (Exception ex)
      {
        Utilities.CaptureException(ex, "Form_Agenda::" + System.Reflection.MethodInfo.GetCurrentMethod().Name);
      }
      finally
      {
        // Runs even when the lookup throws, so the temporary ListView is released in every case.
        ADChanged.Dispose();
      }
      return sText;
    }

    // Clean up any resources being used.
    protected override void Dispose(bool disposing)
    {
      if (disposing && (components != null))
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }
  }
}
