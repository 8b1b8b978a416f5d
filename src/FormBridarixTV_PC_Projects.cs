/*
 * Lets the user keep a list of project paths in a grid that ProjectFolders stores. A ComboBox that
 * is never added to the form holds the list: ProjectFolders loads into it, the grid is filled from
 * it, Add, Create and the Delete column change both, and SaveProjectFolders writes it back. Add
 * and Create save at once, but deletions are written only when OK or a later Add or Create saves.
 * After the dialog closes, the caller uses LoadComboBox to copy the grid into its own ComboBox and
 * get the chosen project.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using System.ComponentModel;

namespace JalmeMex
{
    public partial class FormBridarixTV_PC_Projects : Form
    {
        /// <summary>
        /// Starts empty, is set to the first listed entry on load, is updated from the selection on
        /// OK, and is returned by LoadComboBox.
        /// </summary>
        private string msCurrentProjectSelected { set; get; }
        private Utilities mUtil;
        private ProjectFolders mProjectFolders = new ProjectFolders();
        /// <summary>
        /// Shared list store handed to ProjectFolders by ref; it is not shown because it is never
        /// added to Controls.
        /// </summary>
        private ComboBox combobox_ProjectFolderList = new ComboBox();

        public FormBridarixTV_PC_Projects(string sProjectFoldersFilePath, EvreBexSettings mSettings, ref Utilities mUtilMain)
        {
            // Order matters here: the grid must exist before it is filled, and the list must be
            // loaded before LoadDataGridView copies it. A failure is reported through
            // CaptureException, and the dialog still opens with whatever was loaded.
            try
            {
                InitializeComponent();

                mUtil = mUtilMain;

                msCurrentProjectSelected = "";

                label_FormBridarixTV_PC_Projects_ProjectFile.Text = sProjectFoldersFilePath;

                mProjectFolders.LoadProjectFolders(ref combobox_ProjectFolderList, mSettings);

                LoadDataGridView();
            }
            catch (Exception exc)
            {
                Utilities.CaptureException(exc, "FormBridarixTV_PC_Projects::FormBridarixTV_PC_Projects()");
            }
        }

        private void LoadDataGridView()
        {
            try
            {
                foreach (string item in combobox_ProjectFolderList.Items)
                {
                    // The designer leaves user row adding on, so Rows[0] exists even with an empty
                    // list. It serves as a template that already has the grid's two columns.
                    DataGridViewRow row = (DataGridViewRow)dataGridView_BridarixTV_Projects.Rows[0].Clone();
                    row.Cells[0].Value = item.Trim();
                    dataGridView_BridarixTV_Projects.Rows.Add(row);
                }

                // With an empty list, Rows[0] is the blank new row, whose value is null, so the
                // selection stays empty.
                if (dataGridView_BridarixTV_Projects.Rows[0] != null && dataGridView_BridarixTV_Projects.Rows[0].Cells[0].Value != null)
                {
                    msCurrentProjectSelected = dataGridView_BridarixTV_Projects.Rows[0].Cells[0].Value.ToString();
                }
            }
            catch (Exception exc)
            {
                Utilities.CaptureException(exc, "FormBridarixTV_PC_Projects::LoadDataGridView()");
            }
        }

        private void button_FormBridarixTV_Projects_OK_Click(object sender, EventArgs e)
        {
            try
            {
                // Takes the first selected cell. A value of one character or fewer counts as no
                // choice and falls back to the first row.
                if (dataGridView_BridarixTV_Projects.SelectedCells.Count > 0)
                {
                    if (dataGridView_BridarixTV_Projects.SelectedCells[0].Value != null)
                    {
                        msCurrentProjectSelected = dataGridView_BridarixTV_Projects.SelectedCells[0].Value.ToString();
                    }

                    if (msCurrentProjectSelected.Length <= 1)
                    {
                        DataGridViewRow row = dataGridView_BridarixTV_Projects.Rows[0];
                        if (row != null && row.Cells[0].Value != null)
                        {
                            msCurrentProjectSelected = row.Cells[0].Value.ToString();
                        }
                    }
                }

                // Also writes out any rows removed through the Delete column since the last save.
                mProjectFolders.SaveProjectFolders(ref combobox_ProjectFolderList);

                if (combobox_ProjectFolderList.Items.Count > 0)
                {
                    combobox_ProjectFolderList.Text = msCurrentProjectSelected;
                }
                else
                {
                    combobox_ProjectFolderList.Text = "";
                }
                
                // The button's DialogResult already marks the dialog as OK, so ShowDialog returns
                // OK after this close.
                Close();
            }
            catch (Exception exc)
            {
                Utilities.CaptureException(exc, "FormBridarixTV_PC_Projects::button_FormBridarixTV_Projects_OK_Click()");
            }
        }

        /// <summary>
        /// Saves nothing. Entries already saved by Add or Create stay saved, while deletions made
        /// since the last save are not written.
        /// </summary>
        private void button_FormBridarixTV_Projects_Cancel_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void button_FormBridarixTV_Projects_Add_Click(object sender, EventArgs e)
        {
            try
            {
                string sProjectFolderSelected = "";
                if (dataGridView_BridarixTV_Projects.SelectedCells.Count > 0)
                {
                    if (dataGridView_BridarixTV_Projects.SelectedCells[0].Value != null)
                    {
                        sProjectFolderSelected = dataGridView_BridarixTV_Projects.SelectedCells[0].Value.ToString();
                    }
                }

                // The path is only a starting point for SelectProjectFolder; an empty result means
                // nothing was chosen.
                if (sProjectFolderSelected.Length <= 1)
                {
                    DataGridViewRow row = dataGridView_BridarixTV_Projects.Rows[0];
                    if (row != null && row.Cells[0].Value != null)
                    {
                        sProjectFolderSelected = row.Cells[0].Value.ToString();
                    }
                }

                string sNewProjectFolder = mProjectFolders.SelectProjectFolder(sProjectFolderSelected, false);
                if (sNewProjectFolder.Length > 0)
                {
                    // FindStringExact returns -1 when no item matches, so a path already listed is
                    // not added twice.
                    if (combobox_ProjectFolderList.FindStringExact(sNewProjectFolder) == -1)
                    {
                        combobox_ProjectFolderList.Items.Add(sNewProjectFolder);
                        combobox_ProjectFolderList.Text = sNewProjectFolder;

                        mProjectFolders.SaveProjectFolders(ref combobox_ProjectFolderList);

                        DataGridViewRow row = (DataGridViewRow)dataGridView_BridarixTV_Projects.Rows[0].Clone();
                        row.Cells[0].Value = sNewProjectFolder.Trim();
                        dataGridView_BridarixTV_Projects.Rows.Add(row);

                        // Selecting the new name cell makes a following OK take it as the current
                        // project.
                        row.Cells[0].Selected = true;
                    }
                }
            }
            catch (Exception exc)
            {
                Utilities.CaptureException(exc, "FormBridarixTV_PC_Projects::button_FormBridarixTV_Projects_Add_Click()");
            }
        }

        private void dataGridView_BridarixTV_Projects_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // Column 1 is the Delete button column, and a RowIndex of -1 is the header. The
                // blank new row has a null value and is skipped.
                if (e.RowIndex >= 0 && e.ColumnIndex == 1)
                {
                    DataGridViewRow row = dataGridView_BridarixTV_Projects.Rows[e.RowIndex];
                    if (row.Cells[0].Value != null)
                    {
                        int nFindItem = combobox_ProjectFolderList.FindStringExact(row.Cells[0].Value.ToString());
                        if (nFindItem >= 0)
                        {
                            // The entry is removed only in memory; it leaves the stored list at
                            // the next SaveProjectFolders call.
                            combobox_ProjectFolderList.Items.RemoveAt(nFindItem);
                        }

                        dataGridView_BridarixTV_Projects.Rows.Remove(row);
                    }
                }
            }
            catch (Exception exc)
            {
                Utilities.CaptureException(exc, "FormBridarixTV_PC_Projects::dataGridView_BridarixTV_Projects_CellContentClick()");
            }
        }

        /// <summary>
        /// Replaces the caller's items with each non-null grid row, which leaves out the blank new
        /// row. It returns the current project even if copying failed.
        /// </summary>
        public string LoadComboBox(ref System.Windows.Forms.ComboBox comboBox_ProjectFolders)
        {
            try
            {
                comboBox_ProjectFolders.Items.Clear();
                foreach (DataGridViewRow row in dataGridView_BridarixTV_Projects.Rows)
                {
                    if (row.Cells[0].Value != null)
                    {
                        comboBox_ProjectFolders.Items.Add(row.Cells[0].Value.ToString());
                    }
                }
            }
            catch (Exception exc)
            {
                Utilities.CaptureException(exc, "FormBridarixTV_PC_Projects::comboBox_ProjectFolders()");
            }

            return msCurrentProjectSelected;
        }

        private void button_FormBridarixTV_Projects_Create_Click(object sender, EventArgs e)
        {
            try
            {
                // Collects the distinct parent directories of the listed paths for the create
                // dialog, so C:\Work\a.prj and C:\Work\b.prj give the single entry C:\Work.
                List<String> projectFolders = new List<String>();
                foreach (DataGridViewRow row in dataGridView_BridarixTV_Projects.Rows)
                {
                    if (row.Cells[0].Value != null)
                    {
                        string projectFolderFilePath = row.Cells[0].Value.ToString();
                        if (projectFolderFilePath != null && projectFolderFilePath.Length > 0)
                        {
                            string projectFolder = Path.GetDirectoryName(projectFolderFilePath);
                            if (!projectFolders.Contains(projectFolder))
                            {
                                projectFolders.Add(projectFolder);
                            }
                        }
                    }
                }


                // The created path is added to the grid and list, and saved, only when the create
                // dialog returns OK.
                FormCreate_PC_Project formCreateProject = new FormCreate_PC_Project(msCurrentProjectSelected, true, projectFolders, ref mUtil);
                if (formCreateProject.ShowDialog() == DialogResult.OK)
                {
                    string sNewProjectFolder = formCreateProject.msProjectCreated;

                    DataGridViewRow row = (DataGridViewRow)dataGridView_BridarixTV_Projects.Rows[0].Clone();
                    row.Cells[0].Value = sNewProjectFolder.Trim();
                    dataGridView_BridarixTV_Projects.Rows.Add(row);
                    // Clears row selection so that OK picks up only the new name cell selected
                    // below.
                    foreach (DataGridViewRow r in dataGridView_BridarixTV_Projects.Rows)
                    {
                        r.Selected = false;
                    }

                    combobox_ProjectFolderList.Items.Add(sNewProjectFolder.Trim());
                    combobox_ProjectFolderList.Text = sNewProjectFolder.Trim();

                    mProjectFolders.SaveProjectFolders(ref combobox_ProjectFolderList);

                    row.Cells[0].Selected = true;
                }
            }
            catch (Exception exc)
            {
                Utilities.CaptureException(exc, "FormBridarixTV_PC_Projects::button_FormBridarixTV_Projects_Create_Click()");
            }
        }

        private void HelpButtonClicked_BridarixTV_PC_Projects(object sender, System.ComponentModel.CancelEventArgs e)
        {
            Utilities.ShowHelp("BridarixTV_PC_Projects");
            // Cancelling the event keeps the form from entering its built-in context-help mode
            // after the topic is shown.
            e.Cancel = true;
        }
    }
}
