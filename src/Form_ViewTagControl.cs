/*
 * A dialog for viewing and editing a control tag and its display text, and for editing a linked
 * text file when the tag names one. The constructor fills both fields and, for a tag starting with
 * "|/", loads the file text from the device or from the local text directory. OK copies the fields
 * back into the public properties, saves any loaded file locally and, when a device is connected,
 * copies a non-empty file to it and flags the text list for reload. Cancel only closes, so the
 * properties keep the values passed in.
 */
namespace JalmeMex
{
    using System;
    using System.Windows.Forms;
    using System.IO;
    using System.Drawing;
    using System.ComponentModel;

    public class Form_ViewTagControl : Form
    {
        private System.ComponentModel.IContainer components;
        private Label label_ADControlTag;
        private TextBox textBox_ADControlTag;
        private ToolTip toolTip1;
        private Label label_ADDisplayField;
        private TextBox textBox_ADDisplay;
        private Button OK;
        private Button Cancel;
        private TextBox textBox_TextFile;
        private Label label_Message;

        /// <summary>
        /// Hold the values passed in until OK copies the edited field text into them; callers read
        /// them after the dialog closes.
        /// </summary>
        public string ADControlTag { get; private set; }
        public string ADDisplay { get; private set; }

        public Devices Devices { get; private set; }
        public string TextDirectory { get; private set; } = "";

        /// <summary>
        /// Empty unless the tag marked a text file; OK_Click uses a non-empty path as its signal to
        /// save and upload.
        /// </summary>
        public string TextFilePath { get; private set; } = "";
        public string TextFileContents_Org { get; private set; } = "";


        public Form_ViewTagControl(Devices devices, string sADControlTag, string sADDisplay, string sTextDirectory, Form_Agenda form_Agenda)
        {
            this.InitializeComponent();
            this.Devices = devices;
            // Each value is stored both as the property and as the field text, so Cancel leaves
            // the property unchanged.
            this.textBox_ADControlTag.Text = this.ADControlTag = sADControlTag;
            this.textBox_ADDisplay.Text = this.ADDisplay = sADDisplay;

            // A tag equal to the agenda's reserved null tag is shown read-only, with the red note
            // explaining why; any other tag hides the note.
            if (this.textBox_ADControlTag.Text == form_Agenda.TagNuLl)
            {
                this.textBox_ADControlTag.Enabled = false;
                this.label_Message.Text = "__TagNuLl__\nis a system\nvalue and cannot\nbe changed here.\nChange it in\nthe Grid";
            }
            else
            {
                this.label_Message.Visible = false;
            }

            // The directory must be set before loading, since the file path is built from it.
            this.TextDirectory = sTextDirectory;
            if (IsTextFile(sADControlTag))
            {
                LoadAndDisplayTextFile(sADControlTag);
            }

        }

        private void OK_Click(object sender, EventArgs e)
        {
            try
            {
                this.ADControlTag = this.textBox_ADControlTag.Text;
                this.ADDisplay = this.textBox_ADDisplay.Text;
                // Save the edited text over the file even if it is unchanged, then upload it only
                // when the saved file has at least one byte.
                if (this.TextFilePath.Length > 0)
                {
                    using (StreamWriter outputFile = new StreamWriter(this.TextFilePath))
                    {
                        outputFile.Write(this.textBox_TextFile.Text);
                        outputFile.Close();
                    }

                    if (Devices.IsConnectedToBridarixTV())
                    {
                        string sFileTypeDesignator = "text";
                        string sFileName = Path.GetFileName(TextFilePath);
                        DateTime fileTimeStamp = File.GetLastWriteTime(TextFilePath);
                        FileInfo fi = new FileInfo(TextFilePath);
                        if (fi.Length > 0)
                        {
                            Devices.CopyProjectFileFrom_PC_To_BridarixTV(sFileName, TextFilePath, sFileTypeDesignator);
                        }

                        // Set whenever a device is connected, even when an empty file was not
                        // copied.
                        Devices.ReloadTextListFromDevice = true;
                    }

                }
            }
            catch (Exception ex)
            {
                // Any failure is logged and the dialog still closes below, so the tag fields may
                // be updated while the file was not.
                Utilities.CaptureException(ex, "Form_ViewTagControl::OK_Click()");
            }
            this.Close();
        }

        private void Cancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void LoadAndDisplayTextFile(string sADControlTag)
        {
            try
            {
                string sFileContents = "";
                // The two-character "|/" prefix marks a text-file tag; the rest is the file name,
                // e.g. "|/news.txt" with directory "C:\Text\" gives "C:\Text\news.txt". The
                // strings are joined with no separator added, so the directory must end with one.
                if (sADControlTag.StartsWith("|/"))
                {
                    string text = sADControlTag.Substring(2);
                    this.textBox_TextFile.Visible = true;
                    TextFilePath = TextDirectory + text;

                    // The device copy wins; the local file is read only when the call reports
                    // failure, and if neither yields text the box stays visible but empty.
                    if (Devices.Get_BridarixTVDevice_Text_File(text, ref sFileContents))
                    {
                        // Trailing NUL characters in the returned text are stripped before
                        // display.
                        this.textBox_TextFile.Text = sFileContents.TrimEnd('\0');
                        TextFileContents_Org = this.textBox_TextFile.Text;
                    }
                    else
                    {
                        if (File.Exists(TextFilePath))
                        {
                            using (StreamReader sr = new StreamReader(TextFilePath))
                            {
                                string sourceText = sr.ReadToEnd();
                                sr.Close();
                                this.textBox_TextFile.Visible = true;
                                this.textBox_TextFile.Text = sourceText;
                                TextFileContents_Org = sourceText;
                            }
                        }
                    }

                }
            }
            catch (Exception ex)
            {
                Utilities.CaptureException(ex, "Form_ViewTagControl::LoadAndDisplayTextFile()");
            }
        }

        private bool IsTextFile(string sADControlTag)
        {
            bool result = false;
            // Only the leading "|/" is checked; the file name is not validated.
            if (sADControlTag.StartsWith("|/"))
            {
                result = true;
            }
            return result;
        }

        private void HelpButtonClicked_Form_ViewTagControl(object sender, CancelEventArgs e)
        {
            Utilities.ShowHelp("Form_ViewTagControl");
            e.Cancel = true;    // Required. Otherwise the Form will Close
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null)) components.Dispose();
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// The text-file box starts hidden and only LoadAndDisplayTextFile shows it; OK and Cancel
        /// also set the dialog result.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(Form_ViewTagControl));
            this.label_ADControlTag = new Label();
            this.textBox_ADControlTag = new TextBox();
            this.label_ADDisplayField = new Label();
            this.textBox_ADDisplay = new TextBox();
            this.OK = new Button();
            this.Cancel = new Button();
            this.toolTip1 = new ToolTip(this.components);
            this.textBox_TextFile = new TextBox();
            this.label_Message = new Label();
            this.SuspendLayout();
            // 
            // label_ADControlTag
            // 
            this.label_ADControlTag.AutoSize = true;
            this.label_ADControlTag.Location = new Point(30, 57);
            this.label_ADControlTag.Name = "label_ADControlTag";
            this.label_ADControlTag.Size = new System.Drawing.Size(124, 13);
            this.label_ADControlTag.TabIndex = 0;
            this.label_ADControlTag.Text = "Active Data Control Tag:";
            // 
            // textBox_ADControlTag
            // 
            this.textBox_ADControlTag.Location = new System.Drawing.Point(160, 54);
            this.textBox_ADControlTag.Name = "textBox_ADControlTag";
            this.textBox_ADControlTag.ScrollBars = ScrollBars.Horizontal;
            this.textBox_ADControlTag.Size = new System.Drawing.Size(482, 20);
            this.textBox_ADControlTag.TabIndex = 1;
            this.toolTip1.SetToolTip(this.textBox_ADControlTag, "This is the Actual Active Data Control String sent to the BridarixTV.");
            // 
            // label_ADDisplayField
            // 
            this.label_ADDisplayField.AutoSize = true;
            this.label_ADDisplayField.Location = new Point(30, 21);
            this.label_ADDisplayField.Name = "label_ADDisplayField";
            this.label_ADDisplayField.Size = new System.Drawing.Size(103, 13);
            this.label_ADDisplayField.TabIndex = 2;
            this.label_ADDisplayField.Text = "Active Data Display:";
            // 
            // textBox_ADDisplay
            // 
            this.textBox_ADDisplay.Location = new System.Drawing.Point(160, 18);
            this.textBox_ADDisplay.Name = "textBox_ADDisplay";
            this.textBox_ADDisplay.Size = new System.Drawing.Size(482, 20);
            this.textBox_ADDisplay.TabIndex = 0;
            this.toolTip1.SetToolTip(this.textBox_ADDisplay, "This is the Active Data String that displays in the Agenda Grid.");
            // 
            // OK
            // 
            this.OK.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | ((AnchorStyles.Left)
            | AnchorStyles.Right);
            this.OK.DialogResult = DialogResult.OK;
            this.OK.Location = new System.Drawing.Point(465, 485);
            this.OK.Name = "OK";
            this.OK.Size = new System.Drawing.Size(75, 23);
            this.OK.TabIndex = 2;
            this.OK.Text = "OK";
            this.OK.UseVisualStyleBackColor = true;
            this.OK.Click += new EventHandler(this.OK_Click);
            // 
            // Cancel
            // 
            this.Cancel.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | ((AnchorStyles.Left)
            | AnchorStyles.Right);
            this.Cancel.DialogResult = DialogResult.Cancel;
            this.Cancel.Location = new System.Drawing.Point(546, 485);
            this.Cancel.Name = "Cancel";
            this.Cancel.Size = new System.Drawing.Size(75, 23);
            this.Cancel.TabIndex = 3;
            this.Cancel.Text = "Cancel";
            this.Cancel.UseVisualStyleBackColor = true;
            this.Cancel.Click += new EventHandler(this.Cancel_Click);
            // 
            // textBox_TextFile
            // 
            this.textBox_TextFile.Location = new System.Drawing.Point(20, 99);
            this.textBox_TextFile.Multiline = true;
            this.textBox_TextFile.Name = "textBox_TextFile";
            this.textBox_TextFile.ScrollBars = ScrollBars.Both;
            this.textBox_TextFile.Size = new System.Drawing.Size(622, 346);
            this.textBox_TextFile.TabIndex = 4;
            this.textBox_TextFile.Visible = false;
            // 
            // label_Message
            // 
            this.label_Message.ForeColor = Color.Red;
            this.label_Message.Location = new Point(42, 70);
            this.label_Message.Name = "label_Message";
            this.label_Message.Size = new System.Drawing.Size(100, 100);
            this.label_Message.TabIndex = 5;
            this.label_Message.Text = "label_Message";
            // 
            // Form_ViewTagControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(655, 520);
            this.Controls.Add(this.label_Message);
            this.Controls.Add(this.textBox_TextFile);
            this.Controls.Add(this.Cancel);
            this.Controls.Add(this.OK);
            this.Controls.Add(this.textBox_ADDisplay);
            this.Controls.Add(this.label_ADDisplayField);
            this.Controls.Add(this.textBox_ADControlTag);
            this.Controls.Add(this.label_ADControlTag);
            this.HelpButton = true;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Form_ViewTagControl";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "View Control Tag";
            this.HelpButtonClicked += new CancelEventHandler(this.HelpButtonClicked_Form_ViewTagControl);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
    }
}
