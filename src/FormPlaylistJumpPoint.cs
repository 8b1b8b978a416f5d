/*
 * Edits one playlist jump-point entry, whose text has the form "<JP> id (name)", through a small
 * dialog. The constructor takes the first selected item of the given list view, parses its text
 * into the ID spinner and name box, and shows the raw text in a preview label. Changing the ID or
 * name rebuilds the preview. Save copies the preview into PlaylistLine and closes; Cancel closes
 * and leaves PlaylistLine as it was loaded.
 */
namespace JalmeMex
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    public class FormPlaylistJumpPoint : Form
    {
        private ListView mlistView_Playlist;
        private IContainer components = null;
        private NumericUpDown numericUpDown_JumpPointID;
        private Label label1;
        private TextBox textBox_JumpPointName;
        private Label label2;
        private Label label_JumpPointString;
        private Button button_FileTriggerCancel;
        private Button button_FileTriggerSave;
        /// <summary>
        /// Holds the loaded item's text, or an empty string when nothing was selected; only Save
        /// replaces it.
        /// </summary>
        private string msPlaylistLine = "";

        public FormPlaylistJumpPoint(ref ListView listView_Playlist)
        {
            this.InitializeComponent();
            this.mlistView_Playlist = listView_Playlist;
            if (listView_Playlist.SelectedItems.Count > 0)
            {
                ListViewItem item = listView_Playlist.SelectedItems[0];
                this.msPlaylistLine = item.Text;
                this.SplitPlaylistLine();
            }
            else
            {
                this.msPlaylistLine = "";
            }
            // Parsing sets the spinner and text box, which fires their change handlers and
            // reformats the preview, so this restores the raw line until the user edits something.
            this.label_JumpPointString.Text = this.msPlaylistLine;
        }

        private void button_FileTriggerCancel_Click(object sender, EventArgs e)
        {
            base.Close();
        }

        private void button_FileTriggerSave_Click(object sender, EventArgs e)
        {
            // With no edits, the saved line is the loaded text, or an empty string if nothing was
            // selected.
            this.PlaylistLine = this.label_JumpPointString.Text;
            base.Close();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void HelpButtonClicked_FormPlaylistJumpPoint(object sender, CancelEventArgs e)
        {
            Utilities.ShowHelp("PlaylistJumpPoint");
            // Cancelling keeps the form from switching to its context-help cursor after the help
            // is shown.
            e.Cancel = true;
        }

        private void InitializeComponent()
        {
            ComponentResourceManager manager = new ComponentResourceManager(typeof(FormPlaylistJumpPoint));
            this.numericUpDown_JumpPointID = new NumericUpDown();
            this.label1 = new Label();
            this.textBox_JumpPointName = new TextBox();
            this.label2 = new Label();
            this.label_JumpPointString = new Label();
            this.button_FileTriggerCancel = new Button();
            this.button_FileTriggerSave = new Button();
            this.numericUpDown_JumpPointID.BeginInit();
            base.SuspendLayout();
            this.numericUpDown_JumpPointID.Location = new Point(0xc4, 0x21);
            int[] bits = new int[4];
            bits[0] = 1;
            this.numericUpDown_JumpPointID.Minimum = new decimal(bits);
            this.numericUpDown_JumpPointID.Name = "numericUpDown_JumpPointID";
            this.numericUpDown_JumpPointID.Size = new Size(0x37, 20);
            this.numericUpDown_JumpPointID.TabIndex = 0;
            int[] numArray2 = new int[4];
            numArray2[0] = 1;
            this.numericUpDown_JumpPointID.Value = new decimal(numArray2);
            this.numericUpDown_JumpPointID.ValueChanged += new EventHandler(this.numericUpDown_JumpPointID_ValueChanged);
            this.label1.AutoSize = true;
            this.label1.Location = new Point(11, 0x23);
            this.label1.Name = "label1";
            this.label1.Size = new Size(170, 13);
            this.label1.TabIndex = 1;
            this.label1.Text = "Select Any Unused Jump Point ID:";
            this.textBox_JumpPointName.Location = new Point(0xc4, 0x49);
            this.textBox_JumpPointName.Name = "textBox_JumpPointName";
            this.textBox_JumpPointName.Size = new Size(0xa1, 20);
            this.textBox_JumpPointName.TabIndex = 2;
            this.textBox_JumpPointName.TextChanged += new EventHandler(this.textBox_JumpPointName_TextChanged);
            this.label2.AutoSize = true;
            this.label2.Location = new Point(0x12, 0x4c);
            this.label2.Name = "label2";
            this.label2.Size = new Size(0xa3, 13);
            this.label2.TabIndex = 3;
            this.label2.Text = "Enter Optional Jump Point Name:";
            this.label_JumpPointString.AutoSize = true;
            this.label_JumpPointString.Location = new Point(0x12, 0x75);
            this.label_JumpPointString.Name = "label_JumpPointString";
            this.label_JumpPointString.Size = new Size(0x1f, 13);
            this.label_JumpPointString.TabIndex = 4;
            this.label_JumpPointString.Text = "<JP>";
            this.button_FileTriggerCancel.Location = new Point(0x10a, 0x92);
            this.button_FileTriggerCancel.Name = "button_FileTriggerCancel";
            this.button_FileTriggerCancel.Size = new Size(0x4b, 0x17);
            this.button_FileTriggerCancel.TabIndex = 8;
            this.button_FileTriggerCancel.Text = "Cancel";
            this.button_FileTriggerCancel.UseVisualStyleBackColor = true;
            this.button_FileTriggerCancel.Click += new EventHandler(this.button_FileTriggerCancel_Click);
            this.button_FileTriggerSave.Location = new Point(0x97, 0x92);
            this.button_FileTriggerSave.Name = "button_FileTriggerSave";
            this.button_FileTriggerSave.Size = new Size(0x4b, 0x17);
            this.button_FileTriggerSave.TabIndex = 7;
            this.button_FileTriggerSave.Text = "Save";
            this.button_FileTriggerSave.UseVisualStyleBackColor = true;
            this.button_FileTriggerSave.Click += new EventHandler(this.button_FileTriggerSave_Click);
            base.AutoScaleDimensions = new SizeF(6f, 13f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.ClientSize = new Size(0x171, 0xb5);
            base.Controls.Add(this.button_FileTriggerCancel);
            base.Controls.Add(this.button_FileTriggerSave);
            base.Controls.Add(this.label_JumpPointString);
            base.Controls.Add(this.label2);
            base.Controls.Add(this.textBox_JumpPointName);
            base.Controls.Add(this.label1);
            base.Controls.Add(this.numericUpDown_JumpPointID);
            this.HelpButton = true;
            base.Icon = (Icon) manager.GetObject("$this.Icon");
            base.MaximizeBox = false;
            base.MinimizeBox = false;
            base.Name = "FormPlaylistJumpPoint";
            base.ShowInTaskbar = false;
            base.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "FormPlaylistJumpPoint";
            base.HelpButtonClicked += new CancelEventHandler(this.HelpButtonClicked_FormPlaylistJumpPoint);
            this.numericUpDown_JumpPointID.EndInit();
            base.ResumeLayout(false);
            base.PerformLayout();
        }

        private void numericUpDown_JumpPointID_ValueChanged(object sender, EventArgs e)
        {
            // For example, ID 3 and name "Intro" give "<JP> 3 (Intro)"; an empty name still gives
            // "<JP> 3 ()".
            this.label_JumpPointString.Text = string.Format("<JP> {0} ({1})", this.numericUpDown_JumpPointID.Value.ToString(), this.textBox_JumpPointName.Text);
        }

        public string PlaylistLine
        {
            get
            {
                return this.msPlaylistLine;
            }
            set
            {
                this.msPlaylistLine = value;
            }
        }

        private void SplitPlaylistLine()
        {
            if (this.msPlaylistLine.Contains("<JP>"))
            {
                int index = this.msPlaylistLine.IndexOf('(');
                int closeIndex = this.msPlaylistLine.IndexOf(')');
                if (index != -1)
                {
                    if (closeIndex != -1)
                    {
                        // For "<JP> 12 (Intro)", '(' is at 8 and ')' at 14, so the length is 14 -
                        // 8 - 1 = 5, giving "Intro".
                        int length = (closeIndex - index) - 1;
                        this.textBox_JumpPointName.Text = this.msPlaylistLine.Substring(index + 1, length).TrimEnd(new char[0]);
                    }
                    else
                    {
                        this.textBox_JumpPointName.Text = "";
                    }
                    // The ID text starts after the four characters of "<JP>"; in the example above
                    // that is " 12 ", and int.TryParse accepts the surrounding spaces, giving 12.
                    int idLength = index - 4;
                    int result = 0;
                    if (int.TryParse(this.msPlaylistLine.Substring(4, idLength), out result))
                    {
                        this.numericUpDown_JumpPointID.Value = result;
                    }
                    else
                    {
                        // A failed parse falls back to 1, the spinner's minimum.
                        this.numericUpDown_JumpPointID.Value = decimal.One;
                    }
                }
                else
                {
                    int id = 0;
                    if (int.TryParse(this.msPlaylistLine.Substring(4), out id))
                    {
                        this.numericUpDown_JumpPointID.Value = id;
                    }
                    else
                    {
                        this.numericUpDown_JumpPointID.Value = decimal.One;
                    }
                }
            }
            else
            {
                // Lines without "<JP>" are shown unchanged, and the spinner and name box keep
                // their defaults.
                this.label_JumpPointString.Text = this.PlaylistLine;
            }
        }

        private void textBox_JumpPointName_TextChanged(object sender, EventArgs e)
        {
            this.label_JumpPointString.Text = string.Format("<JP> {0} ({1})", this.numericUpDown_JumpPointID.Value.ToString(), this.textBox_JumpPointName.Text);
        }
    }
}
