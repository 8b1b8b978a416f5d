/*
 * A clock-format picker form. The Default radio button is checked at start and leaves the format
 * list disabled. The Select Clock Format radio button enables the list. OK and Cancel close the
 * form through their DialogResult values. The radio buttons and list are public, so code outside
 * the form can read the choice.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

#pragma warning disable 108
namespace JalmeMex {
public class FormSetClockControl : System.Windows.Forms.Form {
    private System.ComponentModel.IContainer components;
    public System.Windows.Forms.RadioButton radioButton_FormSetClockControl_Default;
    public System.Windows.Forms.RadioButton radioButton_FormSetClockControl_SelectClockFormat;
    private System.Windows.Forms.Button button_FormSetRandomNumber_Cancel;
    private System.Windows.Forms.Button button_FormSetRandomNumber_OK;
    public System.Windows.Forms.ListBox listBox_FormSetClockControl_SelectClockFormat;

    public FormSetClockControl() {
        InitializeComponent();
    }

    /// <summary>
    /// Runs whenever this button's Checked value changes, including when it is unchecked, and sets
    /// Enabled without reading Checked.
    /// </summary>
    private void radioButton_FormSetClockControl_Default_CheckedChanged(object sender, System.EventArgs e) {
        listBox_FormSetClockControl_SelectClockFormat.Enabled = false;
    }
    private void radioButton_FormSetClockControl_SelectClockFormat_CheckedChanged(object sender, System.EventArgs e) {
        listBox_FormSetClockControl_SelectClockFormat.Enabled = true;
    }
    /// <summary>
    /// Setting Cancel to true makes the form skip its built-in help mode after the help topic
    /// opens.
    /// </summary>
    private void HelpButtonClicked_FormSetClockControl(object sender, System.ComponentModel.CancelEventArgs e) {
        Utilities.ShowHelp("YesToAll");
        e.Cancel = true;
    }
    protected override void Dispose(bool disposing) {
        if (disposing && (components != null)) {
            components.Dispose();
        }
        base.Dispose(disposing);
    }
    private void InitializeComponent() {
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormSetClockControl));
        this.radioButton_FormSetClockControl_Default = new System.Windows.Forms.RadioButton();
        this.radioButton_FormSetClockControl_SelectClockFormat = new System.Windows.Forms.RadioButton();
        this.listBox_FormSetClockControl_SelectClockFormat = new System.Windows.Forms.ListBox();
        this.button_FormSetRandomNumber_Cancel = new System.Windows.Forms.Button();
        this.button_FormSetRandomNumber_OK = new System.Windows.Forms.Button();
        this.SuspendLayout();
        // 
        // radioButton_FormSetClockControl_Default
        // 
        this.radioButton_FormSetClockControl_Default.AutoSize = true;
        this.radioButton_FormSetClockControl_Default.Checked = true;
        this.radioButton_FormSetClockControl_Default.Location = new System.Drawing.Point(18, 21);
        this.radioButton_FormSetClockControl_Default.Name = "radioButton_FormSetClockControl_Default";
        this.radioButton_FormSetClockControl_Default.Size = new System.Drawing.Size(157, 17);
        this.radioButton_FormSetClockControl_Default.TabIndex = 12;
        this.radioButton_FormSetClockControl_Default.TabStop = true;
        this.radioButton_FormSetClockControl_Default.Text = "Default Format (HH:MM:SS)";
        this.radioButton_FormSetClockControl_Default.UseVisualStyleBackColor = true;
        this.radioButton_FormSetClockControl_Default.CheckedChanged += new System.EventHandler(this.radioButton_FormSetClockControl_Default_CheckedChanged);
        // 
        // radioButton_FormSetClockControl_SelectClockFormat
        // 
        this.radioButton_FormSetClockControl_SelectClockFormat.AutoSize = true;
        this.radioButton_FormSetClockControl_SelectClockFormat.Location = new System.Drawing.Point(18, 44);
        this.radioButton_FormSetClockControl_SelectClockFormat.Name = "radioButton_FormSetClockControl_SelectClockFormat";
        this.radioButton_FormSetClockControl_SelectClockFormat.Size = new System.Drawing.Size(120, 17);
        this.radioButton_FormSetClockControl_SelectClockFormat.TabIndex = 13;
        this.radioButton_FormSetClockControl_SelectClockFormat.Text = "Select Clock Format";
        this.radioButton_FormSetClockControl_SelectClockFormat.UseVisualStyleBackColor = true;
        this.radioButton_FormSetClockControl_SelectClockFormat.CheckedChanged += new System.EventHandler(this.radioButton_FormSetClockControl_SelectClockFormat_CheckedChanged);
        // 
        // listBox_FormSetClockControl_SelectClockFormat
        // 
        this.listBox_FormSetClockControl_SelectClockFormat.Enabled = false;
        this.listBox_FormSetClockControl_SelectClockFormat.FormattingEnabled = true;
        this.listBox_FormSetClockControl_SelectClockFormat.Items.AddRange(new object[] {
            "  1- HH:MM",
            "  2- HH:MM:SS AM/PM",
            "  3- HH:MM AM/PM",
            " 10- MM/DD/YYYY HH:MM:SS",
            " 11- MM/DD/YYYY HH:MM",
            " 12- MM/DD/YYYY HH:MM:SS AM/PM",
            " 13- MM/DD/YYYY HH:MM AM/PM",
            " 14- MM/DD",
            " 15- MM/DD/YY",
            " 16- MM/DD/YYYY",
            " 20- Friday, July 16, 2004 HH:MM:SS",
            " 21- Friday, July 16, 2004 HH:MM",
            " 22- Friday, July 16, 2004 HH:MM:SS AM/PM",
            " 23- Friday, July 16, 2004 HH:MM AM/PM",
            " 24- Friday, July 16",
            " 25- Friday, July 16, 04",
            " 26- Friday, July 16, 2004",
            " 27- July 16",
            " 28- July 16, 04",
            " 29- July 16, 2004",
            " 30- HH:MM:SS (24 hour)",
            " 31- HH:MM (24 hour)",
            " 32- HH:MM:SS AM/PM (24 hour)",
            " 33- HH:MM AM/PM (24 hour)",
            " 40- MM/DD/YYYY HH:MM:SS (24 hour)",
            " 41- MM/DD/YYYY HH:MM (24 hour)",
            " 42- MM/DD/YYYY HH:MM:SS AM/PM (24 hour)",
            " 43- MM/DD/YYYY HH:MM AM/PM (24 hour)",
            " 50- Friday, July 16, 2004 HH:MM:SS (24 hour)",
            " 51- Friday, July 16, 2004 HH:MM (24 hour)",
            " 52- Friday, July 16, 2004 HH:MM:SS AM/PM (24 hour)",
            " 53- Friday, July 16, 2004 HH:MM AM/PM (24 hour)",
            " 60- DD/MM/YY HH:MM:SS AM/PM",
            " 61- DD/MM/YYYY HH:MM:SS (24 hour) ",
            " 62- DD/MM/YY HH:MM:SS (24 hour) ",
            " 63- YY/MM/DD HH:MM:SS (24 hour) ",
            " 64- DD.MM.YYYY HH:MM:SS (24 hour) ",
            " 65- DD-MM-YYYY HH:MM:SS (24 hour) ",
            " 66- YYYY-MM-DD HH:MM:SS (24 hour) ",
            " 67- MM.DD.YYYY HH,MM,SS (24 hour) ",
            " 68- MM.DD.YYYY HH:MM:SS (24 hour) ",
            " 69- DD/MM-YYYY HH:MM:SS (24 hour) ",
            " 70- DD-Month-YYYY HH:MM:SS (24 hour)",
            "140- MM/DD/YYYY",
            "150- Friday, July 16, 2004",
            "161- DD/MM/YYYY",
            "162- DD/MM/YY",
            "163- YY/MM/DD",
            "164- DD.MM.YYYY",
            "165- DD-MM-YYYY",
            "166- YYY-MM-DD",
            "167- MM.DD.YYYY",
            "168- HH,MM,SS (24 hour)",
            "169- DD/MM-YYYY",
            "170- DD-Month-YYYY",
            "200- DD.MM.YY",
            "201- Friday, 31, December 2005",
            "202- 31. Dec 05",
            "203- 31. Dec 2005",
            "204- 31. Dec. 2005",
            "205- 31. December 2005",
            "206- Fr, 31. Dec 05",
            "207- Fr, 31. Dec 2005",
            "208- 31.12.2005 HH:MM (24 hour)",
            "209- 31.12.2005 HH:MM:SS (24 hour)"});
        this.listBox_FormSetClockControl_SelectClockFormat.Location = new System.Drawing.Point(18, 76);
        this.listBox_FormSetClockControl_SelectClockFormat.Name = "listBox_FormSetClockControl_SelectClockFormat";
        this.listBox_FormSetClockControl_SelectClockFormat.Size = new System.Drawing.Size(262, 121);
        this.listBox_FormSetClockControl_SelectClockFormat.TabIndex = 14;
        // 
        // button_FormSetRandomNumber_Cancel
        // 
        this.button_FormSetRandomNumber_Cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
        this.button_FormSetRandomNumber_Cancel.Location = new System.Drawing.Point(171, 206);
        this.button_FormSetRandomNumber_Cancel.Name = "button_FormSetRandomNumber_Cancel";
        this.button_FormSetRandomNumber_Cancel.Size = new System.Drawing.Size(75, 23);
        this.button_FormSetRandomNumber_Cancel.TabIndex = 16;
        this.button_FormSetRandomNumber_Cancel.Text = "Cancel";
        this.button_FormSetRandomNumber_Cancel.UseVisualStyleBackColor = true;
        // 
        // button_FormSetRandomNumber_OK
        // 
        this.button_FormSetRandomNumber_OK.DialogResult = System.Windows.Forms.DialogResult.OK;
        this.button_FormSetRandomNumber_OK.Location = new System.Drawing.Point(49, 206);
        this.button_FormSetRandomNumber_OK.Name = "button_FormSetRandomNumber_OK";
        this.button_FormSetRandomNumber_OK.Size = new System.Drawing.Size(75, 23);
        this.button_FormSetRandomNumber_OK.TabIndex = 15;
        this.button_FormSetRandomNumber_OK.Text = "OK";
        this.button_FormSetRandomNumber_OK.UseVisualStyleBackColor = true;
        // 
        // FormSetClockControl
        // 
        this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.ClientSize = new System.Drawing.Size(292, 238);
        this.Controls.Add(this.button_FormSetRandomNumber_Cancel);
        this.Controls.Add(this.button_FormSetRandomNumber_OK);
        this.Controls.Add(this.listBox_FormSetClockControl_SelectClockFormat);
        this.Controls.Add(this.radioButton_FormSetClockControl_SelectClockFormat);
        this.Controls.Add(this.radioButton_FormSetClockControl_Default);
        this.HelpButton = true;
        this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
        this.MaximizeBox = false;
        this.MinimizeBox = false;
        this.Name = "FormSetClockControl";
        this.ShowInTaskbar = false;
        this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
        this.Text = "Set Clock";
        this.HelpButtonClicked += new System.ComponentModel.CancelEventHandler(this.HelpButtonClicked_FormSetClockControl);
        this.ResumeLayout(false);
        this.PerformLayout();

    }
}
}
