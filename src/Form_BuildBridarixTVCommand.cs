/*
 * Turns a two-letter command code and a list of fields into one backslash-delimited command string
 * and appends it to a command list box the caller owns. Typing in either the code combo or the
 * fields box runs Changed_Command, which rebuilds the read-only preview through BuildCommand. Add
 * To List copies that preview into the caller's box, so each added command appears there while the
 * dialog is still open.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace JalmeMex
{
    /// <summary>
    /// Builds one BridarixTV command from its code and fields, for example code GI and field
    /// VOLUME= give \GI\VOLUME=\\, and adds it as a new line to the command list of the SW Test
    /// tab (the text box the caller hands in), from where the list is sent to the unit.
    /// </summary>
    public class Form_BuildBridarixTVCommand : Form
    {
        private string msBridarixTVIP = "";
        /// <summary>
        /// The caller's text box, written to directly by Add To List; null leaves Add doing
        /// nothing.
        /// </summary>
        private TextBox m_textBox_CommandList = null;

        private Label label_Command_Code;
        private ComboBox comboBox_Command_Code;
        private Label label_Command_Fields;
        private TextBox textBox_Command_Fields;
        private Label label_Command_Built;
        private TextBox textBox_Command_Built;
        private Button button_Add_Command;
        private Button button_Close;

        public Form_BuildBridarixTVCommand(Utilities Util, MainForm Main, string sBridarixTVIP, ref EvreBexSettings rSettings, ref TextBox rtextBox_CommandList)
        {
            InitializeComponent();
            msBridarixTVIP = sBridarixTVIP;
            m_textBox_CommandList = rtextBox_CommandList;
            this.Text = "Build BridarixTV Command  " + msBridarixTVIP;
        }

        /// <summary>
        /// The code between backslashes, then each field (one a line) followed by a backslash, then
        /// the closing backslash: code SI, fields MUTE and 1 give \SI\MUTE\1\\.
        /// </summary>
        internal static string BuildCommand(string sCode, string sFields)
        {
            // Trace: code " gi " and fields "VOLUME=\r\n\r\n" give "\GI\", then the fields split
            // to "VOLUME=", "", "", the blank ones are skipped, and the final backslash makes
            // \GI\VOLUME=\\.
            string sCmd = "\\" + sCode.Trim().ToUpper() + "\\";
            foreach (string sField in sFields.Replace("\r", "").Split('\n'))
            {
                if (sField.Trim().Length > 0)
                    sCmd += sField.Trim() + "\\";
            }
            return sCmd + "\\";
        }

        private void Changed_Command(object sender, EventArgs e)
        {
            // An empty code clears the preview, and an empty preview is what makes Add To List
            // skip.
            textBox_Command_Built.Text = (comboBox_Command_Code.Text.Trim().Length > 0) ? BuildCommand(comboBox_Command_Code.Text, textBox_Command_Fields.Text) : "";
        }

        private void Click_button_Add_Command(object sender, EventArgs e)
        {
            try
            {
                if (textBox_Command_Built.Text.Length > 0 && m_textBox_CommandList != null)
                {
                    // A CRLF goes in only when the list has text that does not already end in a
                    // newline, so each command gets its own line and no blank line is added.
                    if (m_textBox_CommandList.Text.Length > 0 && !m_textBox_CommandList.Text.EndsWith("\n"))
                        m_textBox_CommandList.AppendText("\r\n");
                    m_textBox_CommandList.AppendText(textBox_Command_Built.Text);
                }
            }
            catch (Exception ex)
            {
                Utilities.CaptureException(ex, "Form_BuildBridarixTVCommand::Click_button_Add_Command()");
            }
        }

        /// <summary>
        /// Both the combo and the fields box are wired to Changed_Command, so the preview follows
        /// every keystroke; Close returns OK and is also the AcceptButton.
        /// </summary>
        private void InitializeComponent()
        {
            this.label_Command_Code = new Label();
            this.comboBox_Command_Code = new ComboBox();
            this.label_Command_Fields = new Label();
            this.textBox_Command_Fields = new TextBox();
            this.label_Command_Built = new Label();
            this.textBox_Command_Built = new TextBox();
            this.button_Add_Command = new Button();
            this.button_Close = new Button();
            this.SuspendLayout();
            this.label_Command_Code.Location = new Point(12, 15);
            this.label_Command_Code.Size = new Size(120, 20);
            this.label_Command_Code.Text = "Command";
            this.comboBox_Command_Code.Location = new Point(140, 12);
            this.comboBox_Command_Code.Size = new Size(100, 24);
            this.comboBox_Command_Code.Items.AddRange(new object[] { "GI", "SI", "GN", "GD", "ID", "DE", "UE", "WE", "SR" });
            this.comboBox_Command_Code.TextChanged += new EventHandler(this.Changed_Command);
            this.label_Command_Fields.Location = new Point(12, 50);
            this.label_Command_Fields.Size = new Size(120, 20);
            this.label_Command_Fields.Text = "Fields (one a line)";
            this.textBox_Command_Fields.Location = new Point(140, 47);
            this.textBox_Command_Fields.Multiline = true;
            this.textBox_Command_Fields.AcceptsReturn = true;
            this.textBox_Command_Fields.Size = new Size(330, 90);
            this.textBox_Command_Fields.TextChanged += new EventHandler(this.Changed_Command);
            this.label_Command_Built.Location = new Point(12, 153);
            this.label_Command_Built.Size = new Size(120, 20);
            this.label_Command_Built.Text = "Command";
            this.textBox_Command_Built.Location = new Point(140, 150);
            this.textBox_Command_Built.ReadOnly = true;
            this.textBox_Command_Built.Size = new Size(330, 24);
            this.button_Add_Command.Location = new Point(260, 190);
            this.button_Add_Command.Size = new Size(100, 30);
            this.button_Add_Command.Text = "Add To List";
            this.button_Add_Command.Click += new EventHandler(this.Click_button_Add_Command);
            this.button_Close.DialogResult = DialogResult.OK;
            this.button_Close.Location = new Point(370, 190);
            this.button_Close.Size = new Size(100, 30);
            this.button_Close.Text = "Close";
            this.AcceptButton = this.button_Close;
            this.ClientSize = new Size(490, 235);
            this.Controls.AddRange(new Control[] { this.label_Command_Code, this.comboBox_Command_Code, this.label_Command_Fields, this.textBox_Command_Fields,
                                                   this.label_Command_Built, this.textBox_Command_Built, this.button_Add_Command, this.button_Close });
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Form_BuildBridarixTVCommand";
            this.StartPosition = FormStartPosition.CenterParent;
            this.ResumeLayout(false);
        }
    }
}
