/*
 * A random-number setup form. The 5 Digits radio button is checked at start and leaves the range
 * labels and text boxes disabled. The Variable Width radio button enables all four of them. OK and
 * Cancel close the form through their DialogResult values, and the public radio buttons and text
 * boxes hold the choice for outside code. The help button opens a help topic and cancels the
 * built-in help mode.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

#pragma warning disable 108
namespace JalmeMex {
public class FormSetRandomNumberControl : System.Windows.Forms.Form {
    private System.ComponentModel.IContainer components;
    private System.Windows.Forms.Button button_FormSetRandomNumber_Cancel;
    private System.Windows.Forms.Button button_FormSetRandomNumber_OK;
    private System.Windows.Forms.Label label_FormSetRandomNumber_Start_Range;
    private System.Windows.Forms.Label label_FormSetRandomNumber_End_Range;
    public System.Windows.Forms.RadioButton radioButton_FormSetRandomNumber_5Digits;
    public System.Windows.Forms.RadioButton radioButton_FormSetRandomNumber_Variable_Digits_Range;
    /// <summary>
    /// Free text that MaxLength caps at five characters; this form neither parses it nor checks
    /// that the start is below the end.
    /// </summary>
    public System.Windows.Forms.TextBox textBox_FormSetRandomNumber_Start_Range;
    public System.Windows.Forms.TextBox textBox_FormSetRandomNumber_End_Range;

    public FormSetRandomNumberControl() {
        InitializeComponent();
    }

    /// <summary>
    /// Fires on both check and uncheck and does not read Checked, so the state it leaves depends on
    /// which handler runs last.
    /// </summary>
    private void radioButton_FormSetRandomNumber_Variable_Digits_Range_CheckedChanged(object sender, System.EventArgs e) {
        label_FormSetRandomNumber_Start_Range.Enabled = true;
        label_FormSetRandomNumber_End_Range.Enabled = true;
        textBox_FormSetRandomNumber_Start_Range.Enabled = true;
        textBox_FormSetRandomNumber_End_Range.Enabled = true;
    }
    private void radioButton_FormSetRandomNumber_5Digits_CheckedChanged(object sender, System.EventArgs e) {
        label_FormSetRandomNumber_Start_Range.Enabled = false;
        label_FormSetRandomNumber_End_Range.Enabled = false;
        textBox_FormSetRandomNumber_Start_Range.Enabled = false;
        textBox_FormSetRandomNumber_End_Range.Enabled = false;
    }
    private void HelpButtonClicked_FormSetRandomNumberControl(object sender, System.ComponentModel.CancelEventArgs e) {
        Utilities.ShowHelp("SetRandomNumberControl");
        e.Cancel = true;
    }
    protected override void Dispose(bool disposing) {
        if (disposing && (components != null)) {
            components.Dispose();
        }
        base.Dispose(disposing);
    }
    private void InitializeComponent() {
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormSetRandomNumberControl));
        this.button_FormSetRandomNumber_Cancel = new System.Windows.Forms.Button();
        this.button_FormSetRandomNumber_OK = new System.Windows.Forms.Button();
        this.radioButton_FormSetRandomNumber_5Digits = new System.Windows.Forms.RadioButton();
        this.radioButton_FormSetRandomNumber_Variable_Digits_Range = new System.Windows.Forms.RadioButton();
        this.textBox_FormSetRandomNumber_Start_Range = new System.Windows.Forms.TextBox();
        this.textBox_FormSetRandomNumber_End_Range = new System.Windows.Forms.TextBox();
        this.label_FormSetRandomNumber_Start_Range = new System.Windows.Forms.Label();
        this.label_FormSetRandomNumber_End_Range = new System.Windows.Forms.Label();
        this.SuspendLayout();
        // 
        // button_FormSetRandomNumber_Cancel
        // 
        this.button_FormSetRandomNumber_Cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
        this.button_FormSetRandomNumber_Cancel.Location = new System.Drawing.Point(170, 122);
        this.button_FormSetRandomNumber_Cancel.Name = "button_FormSetRandomNumber_Cancel";
        this.button_FormSetRandomNumber_Cancel.Size = new System.Drawing.Size(75, 23);
        this.button_FormSetRandomNumber_Cancel.TabIndex = 10;
        this.button_FormSetRandomNumber_Cancel.Text = "Cancel";
        this.button_FormSetRandomNumber_Cancel.UseVisualStyleBackColor = true;
        // 
        // button_FormSetRandomNumber_OK
        // 
        this.button_FormSetRandomNumber_OK.DialogResult = System.Windows.Forms.DialogResult.OK;
        this.button_FormSetRandomNumber_OK.Location = new System.Drawing.Point(48, 122);
        this.button_FormSetRandomNumber_OK.Name = "button_FormSetRandomNumber_OK";
        this.button_FormSetRandomNumber_OK.Size = new System.Drawing.Size(75, 23);
        this.button_FormSetRandomNumber_OK.TabIndex = 9;
        this.button_FormSetRandomNumber_OK.Text = "OK";
        this.button_FormSetRandomNumber_OK.UseVisualStyleBackColor = true;
        // 
        // radioButton_FormSetRandomNumber_5Digits
        // 
        this.radioButton_FormSetRandomNumber_5Digits.AutoSize = true;
        this.radioButton_FormSetRandomNumber_5Digits.Checked = true;
        this.radioButton_FormSetRandomNumber_5Digits.Location = new System.Drawing.Point(48, 22);
        this.radioButton_FormSetRandomNumber_5Digits.Name = "radioButton_FormSetRandomNumber_5Digits";
        this.radioButton_FormSetRandomNumber_5Digits.Size = new System.Drawing.Size(129, 17);
        this.radioButton_FormSetRandomNumber_5Digits.TabIndex = 11;
        this.radioButton_FormSetRandomNumber_5Digits.TabStop = true;
        this.radioButton_FormSetRandomNumber_5Digits.Text = "5 Digits Wide (default)";
        this.radioButton_FormSetRandomNumber_5Digits.UseVisualStyleBackColor = true;
        this.radioButton_FormSetRandomNumber_5Digits.CheckedChanged += new System.EventHandler(this.radioButton_FormSetRandomNumber_5Digits_CheckedChanged);
        // 
        // radioButton_FormSetRandomNumber_Variable_Digits_Range
        // 
        this.radioButton_FormSetRandomNumber_Variable_Digits_Range.AutoSize = true;
        this.radioButton_FormSetRandomNumber_Variable_Digits_Range.Location = new System.Drawing.Point(48, 45);
        this.radioButton_FormSetRandomNumber_Variable_Digits_Range.Name = "radioButton_FormSetRandomNumber_Variable_Digits_Range";
        this.radioButton_FormSetRandomNumber_Variable_Digits_Range.Size = new System.Drawing.Size(152, 17);
        this.radioButton_FormSetRandomNumber_Variable_Digits_Range.TabIndex = 12;
        this.radioButton_FormSetRandomNumber_Variable_Digits_Range.Text = "Variable Width (set Range)";
        this.radioButton_FormSetRandomNumber_Variable_Digits_Range.UseVisualStyleBackColor = true;
        this.radioButton_FormSetRandomNumber_Variable_Digits_Range.CheckedChanged += new System.EventHandler(this.radioButton_FormSetRandomNumber_Variable_Digits_Range_CheckedChanged);
        // 
        // textBox_FormSetRandomNumber_Start_Range
        // 
        this.textBox_FormSetRandomNumber_Start_Range.Enabled = false;
        this.textBox_FormSetRandomNumber_Start_Range.Location = new System.Drawing.Point(134, 68);
        this.textBox_FormSetRandomNumber_Start_Range.MaxLength = 5;
        this.textBox_FormSetRandomNumber_Start_Range.Name = "textBox_FormSetRandomNumber_Start_Range";
        this.textBox_FormSetRandomNumber_Start_Range.Size = new System.Drawing.Size(55, 20);
        this.textBox_FormSetRandomNumber_Start_Range.TabIndex = 13;
        // 
        // textBox_FormSetRandomNumber_End_Range
        // 
        this.textBox_FormSetRandomNumber_End_Range.Enabled = false;
        this.textBox_FormSetRandomNumber_End_Range.Location = new System.Drawing.Point(134, 91);
        this.textBox_FormSetRandomNumber_End_Range.MaxLength = 5;
        this.textBox_FormSetRandomNumber_End_Range.Name = "textBox_FormSetRandomNumber_End_Range";
        this.textBox_FormSetRandomNumber_End_Range.Size = new System.Drawing.Size(55, 20);
        this.textBox_FormSetRandomNumber_End_Range.TabIndex = 14;
        // 
        // label_FormSetRandomNumber_Start_Range
        // 
        this.label_FormSetRandomNumber_Start_Range.AutoSize = true;
        this.label_FormSetRandomNumber_Start_Range.Enabled = false;
        this.label_FormSetRandomNumber_Start_Range.Location = new System.Drawing.Point(65, 72);
        this.label_FormSetRandomNumber_Start_Range.Name = "label_FormSetRandomNumber_Start_Range";
        this.label_FormSetRandomNumber_Start_Range.Size = new System.Drawing.Size(67, 13);
        this.label_FormSetRandomNumber_Start_Range.TabIndex = 15;
        this.label_FormSetRandomNumber_Start_Range.Text = "Range Start:";
        // 
        // label_FormSetRandomNumber_End_Range
        // 
        this.label_FormSetRandomNumber_End_Range.AutoSize = true;
        this.label_FormSetRandomNumber_End_Range.Enabled = false;
        this.label_FormSetRandomNumber_End_Range.Location = new System.Drawing.Point(65, 95);
        this.label_FormSetRandomNumber_End_Range.Name = "label_FormSetRandomNumber_End_Range";
        this.label_FormSetRandomNumber_End_Range.Size = new System.Drawing.Size(64, 13);
        this.label_FormSetRandomNumber_End_Range.TabIndex = 16;
        this.label_FormSetRandomNumber_End_Range.Text = "Range End:";
        // 
        // FormSetRandomNumberControl
        // 
        this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.ClientSize = new System.Drawing.Size(292, 159);
        this.Controls.Add(this.label_FormSetRandomNumber_End_Range);
        this.Controls.Add(this.label_FormSetRandomNumber_Start_Range);
        this.Controls.Add(this.textBox_FormSetRandomNumber_End_Range);
        this.Controls.Add(this.textBox_FormSetRandomNumber_Start_Range);
        this.Controls.Add(this.radioButton_FormSetRandomNumber_Variable_Digits_Range);
        this.Controls.Add(this.radioButton_FormSetRandomNumber_5Digits);
        this.Controls.Add(this.button_FormSetRandomNumber_Cancel);
        this.Controls.Add(this.button_FormSetRandomNumber_OK);
        this.HelpButton = true;
        this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
        this.MaximizeBox = false;
        this.MinimizeBox = false;
        this.Name = "FormSetRandomNumberControl";
        this.ShowInTaskbar = false;
        this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
        this.Text = "Set Random Number";
        this.HelpButtonClicked += new System.ComponentModel.CancelEventHandler(this.HelpButtonClicked_FormSetRandomNumberControl);
        this.ResumeLayout(false);
        this.PerformLayout();

    }
}
}
