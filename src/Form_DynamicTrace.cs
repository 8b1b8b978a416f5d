/*
 * Shows and edits eight diagnostic values, "m_iPuttyID[0]" through "m_iPuttyID[7]", for the target
 * named by msBridarixTVIP, with one text box and one delete button per value. When the form is
 * first shown, LoadValues reads each value in order through Utilities.GetBridarixTVDiagnosticItem
 * and fills the matching box, leaving it blank when the stored value is "-1". Edits go back
 * through mUtil.SetBridarixTVDiagnosticItem only when a keystroke came before the text change:
 * KeyPress puts "KeyPress" in the box's Tag, and TextChanged writes only while that marker is
 * present, then clears it. Because of this, text that LoadPuTTYItem assigns in code is never
 * written back. A delete button writes "-1" and then reloads its slot.
 */
using System;
using System.Windows;
using System.Drawing;
using System.Diagnostics;
using System.ComponentModel;
using System.Windows.Forms;
using System.Reflection;

namespace JalmeMex
{
    /// <summary>
    /// Dialog whose text box N and delete button N both work on the value with index N-1, so box 1
    /// maps to "m_iPuttyID[0]" and box 8 maps to "m_iPuttyID[7]".
    /// </summary>
    public class Form_DynamicTrace : Form
    {
        /// <summary>
        /// Utilities instance supplied by the caller; every write is made through it, and every
        /// read passes it to the static getter.
        /// </summary>
        private Utilities mUtil = null;
        /// <summary>
        /// Target identifier passed unchanged to every get and set call, so all eight slots belong
        /// to the same target.
        /// </summary>
        private string msBridarixTVIP = null;

        /// <summary>
        /// Only stores its arguments and reads nothing here; the values are loaded later, when the
        /// form is shown.
        /// </summary>
        public Form_DynamicTrace(Utilities Util, string BridarixTVIP)
        {
            // Creates the text boxes and wires their KeyPress and TextChanged handlers; those
            // handlers rely on the two fields set just below, and none of them can fire before the
            // form is displayed.
            InitializeComponent(); // Required by the Windows Form Designer

            mUtil = Util;
            msBridarixTVIP = BridarixTVIP;
        }//END: public Form_DynamicTrace(Utilities Util, string BridarixTVIP)

// - - - - - - - - -

        private void KeyPress_textBox_DevPtsTTY_1(object sender, KeyPressEventArgs e)
        {
            // Sets the marker that tells the TextChanged handler the coming change came from the
            // user. Each handler sets and reads only the Tag of its own box.
            textBox_DevPtsTTY_1.Tag = "KeyPress";
        }//END: private void KeyPress_textBox_DevPtsTTY_1(object sender, KeyPressEventArgs e)

// - - - - - - - - -

        private void TextChanged_textBox_DevPtsTTY_1(object sender, EventArgs e)
        {
            // Writes only when the marker is set. For example, typing "12" into box 1 causes two
            // writes: "1" after the first key and "12" after the second, because the marker is set
            // again on each keystroke.
            if ((textBox_DevPtsTTY_1.Tag != null) && (textBox_DevPtsTTY_1.Tag.ToString() == "KeyPress"))
            {
                // Surrounding spaces are dropped, so " 7 " is stored as "7"; clearing the box by
                // typing stores "" rather than "-1".
                string s = textBox_DevPtsTTY_1.Text.Trim();
                mUtil.SetBridarixTVDiagnosticItem(msBridarixTVIP,"m_iPuttyID[0]",s);
                // Clearing the marker means the next change made in code, such as a reload, is not
                // written back.
                textBox_DevPtsTTY_1.Tag = "";
            }//END: IF KeyPress followed by TextChanged
        }//END: private void TextChanged_textBox_DevPtsTTY_1(object sender, EventArgs e)

// - - - - - - - - -

        private void Click_button_DevPtsTTY_Delete_1(object sender, EventArgs e)
        {
            // "-1" is the value LoadPuTTYItem treats as an empty slot, so the reload below leaves
            // box 1 blank.
            mUtil.SetBridarixTVDiagnosticItem(msBridarixTVIP,"m_iPuttyID[0]","-1");
            // Cleared before the reload too, so the reload's own text change is not written.
            textBox_DevPtsTTY_1.Tag = "";
            // Re-reads the slot, so the box shows what the getter now returns rather than what was
            // typed.
            LoadPuTTYItem(0);
            // Leaves the marker clear after the reload, so only a later keystroke can trigger
            // another write for this box.
            textBox_DevPtsTTY_1.Tag = "";
        }//END: Click_button_DevPtsTTY_Delete_1(object sender, EventArgs e)

// - - - - - - - - -

        private void KeyPress_textBox_DevPtsTTY_2(object sender, KeyPressEventArgs e)
        {
            // Boxes 2 to 8 use the same marker scheme as box 1, each on its own Tag.
            textBox_DevPtsTTY_2.Tag = "KeyPress";
        }//END: private void KeyPress_textBox_DevPtsTTY_2(object sender, KeyPressEventArgs e)

        private void KeyPress_textBox_DevPtsTTY_3(object sender, KeyPressEventArgs e)
        {
            textBox_DevPtsTTY_3.Tag = "KeyPress";
        }//END: private void KeyPress_textBox_DevPtsTTY_3(object sender, KeyPressEventArgs e)

        private void KeyPress_textBox_DevPtsTTY_4(object sender, KeyPressEventArgs e)
        {
            textBox_DevPtsTTY_4.Tag = "KeyPress";
        }//END: private void KeyPress_textBox_DevPtsTTY_4(object sender, KeyPressEventArgs e)

        private void KeyPress_textBox_DevPtsTTY_5(object sender, KeyPressEventArgs e)
        {
            textBox_DevPtsTTY_5.Tag = "KeyPress";
        }//END: private void KeyPress_textBox_DevPtsTTY_5(object sender, KeyPressEventArgs e)

        private void KeyPress_textBox_DevPtsTTY_6(object sender, KeyPressEventArgs e)
        {
            textBox_DevPtsTTY_6.Tag = "KeyPress";
        }//END: private void KeyPress_textBox_DevPtsTTY_6(object sender, KeyPressEventArgs e)

        private void KeyPress_textBox_DevPtsTTY_7(object sender, KeyPressEventArgs e)
        {
            textBox_DevPtsTTY_7.Tag = "KeyPress";
        }//END: private void KeyPress_textBox_DevPtsTTY_7(object sender, KeyPressEventArgs e)

        private void KeyPress_textBox_DevPtsTTY_8(object sender, KeyPressEventArgs e)
        {
            textBox_DevPtsTTY_8.Tag = "KeyPress";
        }//END: private void KeyPress_textBox_DevPtsTTY_8(object sender, KeyPressEventArgs e)

// - - - - - - - - -

        private void TextChanged_textBox_DevPtsTTY_2(object sender, EventArgs e)
        {
            // Same rule as box 1, with box 2 writing to "m_iPuttyID[1]"; boxes 3 to 8 follow
            // below, each writing to the index one less than its box number.
            if ((textBox_DevPtsTTY_2.Tag != null) && (textBox_DevPtsTTY_2.Tag.ToString() == "KeyPress"))
            {
                string s = textBox_DevPtsTTY_2.Text.Trim();
                // Writes the trimmed text as it is, with no check that it is numeric, so any text
                // the user types is passed on.
                mUtil.SetBridarixTVDiagnosticItem(msBridarixTVIP,"m_iPuttyID[1]",s);
                textBox_DevPtsTTY_2.Tag = "";
            }//END: IF KeyPress followed by TextChanged
        }//END: private void TextChanged_textBox_DevPtsTTY_2(object sender, EventArgs e)

        private void TextChanged_textBox_DevPtsTTY_3(object sender, EventArgs e)
        {
            if ((textBox_DevPtsTTY_3.Tag != null) && (textBox_DevPtsTTY_3.Tag.ToString() == "KeyPress"))
            {
                string s = textBox_DevPtsTTY_3.Text.Trim();
                mUtil.SetBridarixTVDiagnosticItem(msBridarixTVIP,"m_iPuttyID[2]",s);
                textBox_DevPtsTTY_3.Tag = "";
            }//END: IF KeyPress followed by TextChanged
        }//END: private void TextChanged_textBox_DevPtsTTY_3(object sender, EventArgs e)

        private void TextChanged_textBox_DevPtsTTY_4(object sender, EventArgs e)
        {
            if ((textBox_DevPtsTTY_4.Tag != null) && (textBox_DevPtsTTY_4.Tag.ToString() == "KeyPress"))
            {
                string s = textBox_DevPtsTTY_4.Text.Trim();
                mUtil.SetBridarixTVDiagnosticItem(msBridarixTVIP,"m_iPuttyID[3]",s);
                textBox_DevPtsTTY_4.Tag = "";
            }//END: IF KeyPress followed by TextChanged
        }//END: private void TextChanged_textBox_DevPtsTTY_4(object sender, EventArgs e)

        private void TextChanged_textBox_DevPtsTTY_5(object sender, EventArgs e)
        {
            if ((textBox_DevPtsTTY_5.Tag != null) && (textBox_DevPtsTTY_5.Tag.ToString() == "KeyPress"))
            {
                string s = textBox_DevPtsTTY_5.Text.Trim();
                mUtil.SetBridarixTVDiagnosticItem(msBridarixTVIP,"m_iPuttyID[4]",s);
                textBox_DevPtsTTY_5.Tag = "";
            }//END: IF KeyPress followed by TextChanged
        }//END: private void TextChanged_textBox_DevPtsTTY_5(object sender, EventArgs e)

        private void TextChanged_textBox_DevPtsTTY_6(object sender, EventArgs e)
        {
            if ((textBox_DevPtsTTY_6.Tag != null) && (textBox_DevPtsTTY_6.Tag.ToString() == "KeyPress"))
            {
                string s = textBox_DevPtsTTY_6.Text.Trim();
                mUtil.SetBridarixTVDiagnosticItem(msBridarixTVIP,"m_iPuttyID[5]",s);
                textBox_DevPtsTTY_6.Tag = "";
            }//END: IF KeyPress followed by TextChanged
        }//END: private void TextChanged_textBox_DevPtsTTY_6(object sender, EventArgs e)

        private void TextChanged_textBox_DevPtsTTY_7(object sender, EventArgs e)
        {
            if ((textBox_DevPtsTTY_7.Tag != null) && (textBox_DevPtsTTY_7.Tag.ToString() == "KeyPress"))
            {
                string s = textBox_DevPtsTTY_7.Text.Trim();
                mUtil.SetBridarixTVDiagnosticItem(msBridarixTVIP,"m_iPuttyID[6]",s);
                textBox_DevPtsTTY_7.Tag = "";
            }//END: IF KeyPress followed by TextChanged
        }//END: private void TextChanged_textBox_DevPtsTTY_7(object sender, EventArgs e)

        private void TextChanged_textBox_DevPtsTTY_8(object sender, EventArgs e)
        {
            if ((textBox_DevPtsTTY_8.Tag != null) && (textBox_DevPtsTTY_8.Tag.ToString() == "KeyPress"))
            {
                string s = textBox_DevPtsTTY_8.Text.Trim();
                mUtil.SetBridarixTVDiagnosticItem(msBridarixTVIP,"m_iPuttyID[7]",s);
                textBox_DevPtsTTY_8.Tag = "";
            }//END: IF KeyPress followed by TextChanged
        }//END: private void TextChanged_textBox_DevPtsTTY_8(object sender, EventArgs e)

// - - - - - - - - -

        private void Click_button_DevPtsTTY_Delete_2(object sender, EventArgs e)
        {
            // Same delete sequence as box 1, on index 1; the buttons below repeat it for indices 2
            // to 7.
            mUtil.SetBridarixTVDiagnosticItem(msBridarixTVIP,"m_iPuttyID[1]","-1");
            textBox_DevPtsTTY_2.Tag = "";
            LoadPuTTYItem(1);
            textBox_DevPtsTTY_2.Tag = "";
        }//END: Click_button_DevPtsTTY_Delete_2(object sender, EventArgs e)

        private void Click_button_DevPtsTTY_Delete_3(object sender, EventArgs e)
        {
            mUtil.SetBridarixTVDiagnosticItem(msBridarixTVIP,"m_iPuttyID[2]","-1");
            textBox_DevPtsTTY_3.Tag = "";
            LoadPuTTYItem(2);
            textBox_DevPtsTTY_3.Tag = "";
        }//END: Click_button_DevPtsTTY_Delete_3(object sender, EventArgs e)

        private void Click_button_DevPtsTTY_Delete_4(object sender, EventArgs e)
        {
            mUtil.SetBridarixTVDiagnosticItem(msBridarixTVIP,"m_iPuttyID[3]","-1");
            textBox_DevPtsTTY_4.Tag = "";
            LoadPuTTYItem(3);
            textBox_DevPtsTTY_4.Tag = "";
        }//END: Click_button_DevPtsTTY_Delete_4(object sender, EventArgs e)

        private void Click_button_DevPtsTTY_Delete_5(object sender, EventArgs e)
        {
            mUtil.SetBridarixTVDiagnosticItem(msBridarixTVIP,"m_iPuttyID[4]","-1");
            textBox_DevPtsTTY_5.Tag = "";
            LoadPuTTYItem(4);
            textBox_DevPtsTTY_5.Tag = "";
        }//END: Click_button_DevPtsTTY_Delete_5(object sender, EventArgs e)

        private void Click_button_DevPtsTTY_Delete_6(object sender, EventArgs e)
        {
            mUtil.SetBridarixTVDiagnosticItem(msBridarixTVIP,"m_iPuttyID[5]","-1");
            textBox_DevPtsTTY_6.Tag = "";
            LoadPuTTYItem(5);
            textBox_DevPtsTTY_6.Tag = "";
        }//END: Click_button_DevPtsTTY_Delete_6(object sender, EventArgs e)

        private void Click_button_DevPtsTTY_Delete_7(object sender, EventArgs e)
        {
            mUtil.SetBridarixTVDiagnosticItem(msBridarixTVIP,"m_iPuttyID[6]","-1");
            textBox_DevPtsTTY_7.Tag = "";
            LoadPuTTYItem(6);
            textBox_DevPtsTTY_7.Tag = "";
        }//END: Click_button_DevPtsTTY_Delete_7(object sender, EventArgs e)

        private void Click_button_DevPtsTTY_Delete_8(object sender, EventArgs e)
        {
            mUtil.SetBridarixTVDiagnosticItem(msBridarixTVIP,"m_iPuttyID[7]","-1");
            textBox_DevPtsTTY_8.Tag = "";
            LoadPuTTYItem(7);
            textBox_DevPtsTTY_8.Tag = "";
        }//END: Click_button_DevPtsTTY_Delete_8(object sender, EventArgs e)

// - - - - - - - - -

        private bool LoadValues()
        {
            // Name passed to CaptureException so that logged errors show where they happened.
            const string THIS_METHOD_NAME = "Form_DynamicTrace::LoadValues";

            try
            {
                // Loads slots 0 to 7 in order and stops at the first one that returns false. Slots
                // already filled keep their text, and later slots stay as the designer left them.
                if (LoadPuTTYItem(0) == false)
                    return false;

                if (LoadPuTTYItem(1) == false)
                    return false;

                if (LoadPuTTYItem(2) == false)
                    return false;

                if (LoadPuTTYItem(3) == false)
                    return false;

                if (LoadPuTTYItem(4) == false)
                    return false;

                if (LoadPuTTYItem(5) == false)
                    return false;

                if (LoadPuTTYItem(6) == false)
                    return false;

                if (LoadPuTTYItem(7) == false)
                    return false;
            }
            catch(Exception ex)
            {
                // Any exception that reaches here is logged and counted as a failure, which makes
                // the Shown handler close the form.
                Utilities.CaptureException(ex,THIS_METHOD_NAME);
                return false;
            }

            // Reached only after every one of the eight loads has returned true.
            return(true);
        }//END: private bool LoadValues()

// - - - - - - - - -

        private bool LoadPuTTYItem(int iPuttyID)
        {
            // Name used when logging exceptions caught in this method.
            const string THIS_METHOD_NAME = "Form_DynamicTrace::LoadPuTTYItem";

            try
            {
                // Index values 0 to 7 choose a branch. Any other index matches none, so nothing
                // changes and the method returns true.
                if (iPuttyID == 0)
                {
                    // The box is blanked first, so it stays empty on the null and "-1" returns
                    // below. This assignment raises TextChanged, but it is not written back,
                    // because the Tag is not "KeyPress" when a load runs.
                    textBox_DevPtsTTY_1.Text = "";

                    // The static getter takes the Utilities instance along with the target and the
                    // item name.
                    string s = Utilities.GetBridarixTVDiagnosticItem(mUtil,msBridarixTVIP,"m_iPuttyID[0]");
                    // A null result counts as a failed read and is the only path that returns
                    // false, which stops LoadValues.
                    if (s == null)
                        return false;
                    // "-1", which the delete buttons write, means the slot is empty, so it counts
                    // as success and the box stays blank.
                    if (s == "-1")
                        return true;
                    // Any other result is shown exactly as returned, without trimming or checking.
                    textBox_DevPtsTTY_1.Text = s;
                }//END: IF item #1
                else if (iPuttyID == 1)
                {
                    textBox_DevPtsTTY_2.Text = "";

                    string s = Utilities.GetBridarixTVDiagnosticItem(mUtil,msBridarixTVIP,"m_iPuttyID[1]");
                    if (s == null)
                        return false;
                    if (s == "-1")
                        return true;
                    textBox_DevPtsTTY_2.Text = s;
                }//END: IF item #2
                else if (iPuttyID == 2)
                {
                    textBox_DevPtsTTY_3.Text = "";

                    string s = Utilities.GetBridarixTVDiagnosticItem(mUtil,msBridarixTVIP,"m_iPuttyID[2]");
                    if (s == null)
                        return false;
                    if (s == "-1")
                        return true;
                    textBox_DevPtsTTY_3.Text = s;
                }//END: IF item #3
                else if (iPuttyID == 3)
                {
                    textBox_DevPtsTTY_4.Text = "";

                    string s = Utilities.GetBridarixTVDiagnosticItem(mUtil,msBridarixTVIP,"m_iPuttyID[3]");
                    if (s == null)
                        return false;
                    if (s == "-1")
                        return true;
                    textBox_DevPtsTTY_4.Text = s;
                }//END: IF item #4
                else if (iPuttyID == 4)
                {
                    textBox_DevPtsTTY_5.Text = "";

                    string s = Utilities.GetBridarixTVDiagnosticItem(mUtil,msBridarixTVIP,"m_iPuttyID[4]");
                    if (s == null)
                        return false;
                    if (s == "-1")
                        return true;
                    textBox_DevPtsTTY_5.Text = s;
                }//END: IF item #5
                else if (iPuttyID == 5)
                {
                    textBox_DevPtsTTY_6.Text = "";

                    string s = Utilities.GetBridarixTVDiagnosticItem(mUtil,msBridarixTVIP,"m_iPuttyID[5]");
                    if (s == null)
                        return false;
                    if (s == "-1")
                        return true;
                    textBox_DevPtsTTY_6.Text = s;
                }//END: IF item #6
                else if (iPuttyID == 6)
                {
                    textBox_DevPtsTTY_7.Text = "";

                    string s = Utilities.GetBridarixTVDiagnosticItem(mUtil,msBridarixTVIP,"m_iPuttyID[6]");
                    if (s == null)
                        return false;
                    if (s == "-1")
                        return true;
                    textBox_DevPtsTTY_7.Text = s;
                }//END: IF item #7
                else if (iPuttyID == 7)
                {
                    textBox_DevPtsTTY_8.Text = "";

                    string s = Utilities.GetBridarixTVDiagnosticItem(mUtil,msBridarixTVIP,"m_iPuttyID[7]");
                    if (s == null)
                        return false;
                    if (s == "-1")
                        return true;
                    textBox_DevPtsTTY_8.Text = s;
                }//END: IF item #8
            }
            catch(Exception ex)
            {
                // After logging, execution falls through to return true, so an exception in one
                // slot does not stop LoadValues from loading the rest.
                Utilities.CaptureException(ex,THIS_METHOD_NAME);
            }

            // Returned for a filled slot, an empty slot, an index out of range, or a caught
            // exception.
            return(true);
        }//END: private bool LoadPuTTYItem(int iPuttyID)

// - - - - - - - - -

        private void HelpButtonClicked_Form_DynamicTrace(object sender, CancelEventArgs e)
        {
            // The log name is built at runtime from the current method, so it matches the
            // handler's name.
            string THIS_METHOD_NAME = "Form_DynamicTrace::"+MethodBase.GetCurrentMethod().Name;

            try
            {
                // Opens help using the form's class name as the key.
                Utilities.ShowHelp("Form_DynamicTrace");
            }
            catch(Exception ex)
            {
                Utilities.CaptureException(ex,THIS_METHOD_NAME);
            }
        }//END: HelpButtonClicked_Form_DynamicTrace(object sender, CancelEventArgs e)

// - - - - - - - - -

        private void Shown_Form_DynamicTrace(object sender, EventArgs e)
        {
            // Log name built from the current method through reflection.
            string THIS_METHOD_NAME = "Form_DynamicTrace::"+MethodBase.GetCurrentMethod().Name;

            try
            {
                // Loading happens on Shown, after the constructor and layout have finished, so the
                // text boxes exist and the target is already set.
                if (LoadValues() == false)
                {
                    // A failed load closes the dialog right away; return skips any further work in
                    // this handler.
                    Close();
                    return;
                }//END: IF FAIL
            }
            catch(Exception ex)
            {
                // Exceptions are logged, and the form then stays open with whatever values loaded
                // before the failure.
                Utilities.CaptureException(ex,THIS_METHOD_NAME);
            }
        }//END: private void Shown_Form_DynamicTrace(object sender, EventArgs e)

// - - - - - - - - -

        protected override void Dispose(bool disposing)
        {
            // components is disposed only when it was created; the child controls are released by
            // base.Dispose through the form's Controls collection.
            if (disposing && (components != null))
                components.Dispose();
            base.Dispose(disposing);
        }//END: protected override void Dispose(bool disposing)

// - - - - - - - - -

        #region Windows Form Designer generated code

        private IContainer components = null;

        /// <summary>
        /// Column heading label; the numbered labels below it label rows 1 to 8.
        /// </summary>
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label_DynamicTraceIndex_1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label_PuttyDevNumber;
        /// <summary>
        /// Box N holds the value at index N-1, and its Tag carries the "KeyPress" marker between
        /// its two handlers.
        /// </summary>
        private System.Windows.Forms.TextBox textBox_DevPtsTTY_1;
        private System.Windows.Forms.TextBox textBox_DevPtsTTY_2;
        private System.Windows.Forms.TextBox textBox_DevPtsTTY_3;
        private System.Windows.Forms.TextBox textBox_DevPtsTTY_4;
        private System.Windows.Forms.TextBox textBox_DevPtsTTY_5;
        private System.Windows.Forms.TextBox textBox_DevPtsTTY_6;
        private System.Windows.Forms.TextBox textBox_DevPtsTTY_7;
        private System.Windows.Forms.TextBox textBox_DevPtsTTY_8;
        /// <summary>
        /// Delete button for row 1; buttons 2 to 8 below handle rows 2 to 8.
        /// </summary>
        private System.Windows.Forms.Button button_DevPtsTTY_Delete_1;
        /// <summary>
        /// Heading above the column of delete buttons.
        /// </summary>
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Button button_DevPtsTTY_Delete_2;
        private System.Windows.Forms.Button button_DevPtsTTY_Delete_3;
        private System.Windows.Forms.Button button_DevPtsTTY_Delete_4;
        private System.Windows.Forms.Button button_DevPtsTTY_Delete_5;
        private System.Windows.Forms.Button button_DevPtsTTY_Delete_6;
        private System.Windows.Forms.Button button_DevPtsTTY_Delete_7;
        private System.Windows.Forms.Button button_DevPtsTTY_Delete_8;
        /// <summary>
        /// DialogResult is set to OK, so when the form is shown modally this button closes it. It
        /// has no handler because edits are already written as they are typed.
        /// </summary>
        private System.Windows.Forms.Button button_DONE;

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form_DynamicTrace));
            this.label1 = new System.Windows.Forms.Label();
            this.label_DynamicTraceIndex_1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label_PuttyDevNumber = new System.Windows.Forms.Label();
            this.textBox_DevPtsTTY_1 = new System.Windows.Forms.TextBox();
            this.textBox_DevPtsTTY_2 = new System.Windows.Forms.TextBox();
            this.textBox_DevPtsTTY_3 = new System.Windows.Forms.TextBox();
            this.textBox_DevPtsTTY_4 = new System.Windows.Forms.TextBox();
            this.textBox_DevPtsTTY_5 = new System.Windows.Forms.TextBox();
            this.textBox_DevPtsTTY_6 = new System.Windows.Forms.TextBox();
            this.textBox_DevPtsTTY_7 = new System.Windows.Forms.TextBox();
            this.textBox_DevPtsTTY_8 = new System.Windows.Forms.TextBox();
            this.button_DevPtsTTY_Delete_1 = new System.Windows.Forms.Button();
            this.label9 = new System.Windows.Forms.Label();
            this.button_DevPtsTTY_Delete_2 = new System.Windows.Forms.Button();
            this.button_DevPtsTTY_Delete_3 = new System.Windows.Forms.Button();
            this.button_DevPtsTTY_Delete_4 = new System.Windows.Forms.Button();
            this.button_DevPtsTTY_Delete_5 = new System.Windows.Forms.Button();
            this.button_DevPtsTTY_Delete_6 = new System.Windows.Forms.Button();
            this.button_DevPtsTTY_Delete_7 = new System.Windows.Forms.Button();
            this.button_DevPtsTTY_Delete_8 = new System.Windows.Forms.Button();
            this.button_DONE = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(22, 37);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(170, 20);
            this.label1.TabIndex = 0;
            this.label1.Text = "Dynamic Trace Index #";
            // 
            // label_DynamicTraceIndex_1
            // 
            this.label_DynamicTraceIndex_1.AutoSize = true;
            this.label_DynamicTraceIndex_1.Location = new System.Drawing.Point(77, 78);
            this.label_DynamicTraceIndex_1.Name = "label_DynamicTraceIndex_1";
            this.label_DynamicTraceIndex_1.Size = new System.Drawing.Size(18, 20);
            this.label_DynamicTraceIndex_1.TabIndex = 1;
            this.label_DynamicTraceIndex_1.Text = "1";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(77, 112);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(18, 20);
            this.label2.TabIndex = 2;
            this.label2.Text = "2";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(77, 152);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(18, 20);
            this.label3.TabIndex = 3;
            this.label3.Text = "3";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(77, 194);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(18, 20);
            this.label4.TabIndex = 4;
            this.label4.Text = "4";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(77, 236);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(18, 20);
            this.label5.TabIndex = 5;
            this.label5.Text = "5";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(77, 277);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(18, 20);
            this.label6.TabIndex = 6;
            this.label6.Text = "6";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(77, 320);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(18, 20);
            this.label7.TabIndex = 7;
            this.label7.Text = "7";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(77, 359);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(18, 20);
            this.label8.TabIndex = 8;
            this.label8.Text = "8";
            // 
            // label_PuttyDevNumber
            // 
            this.label_PuttyDevNumber.AutoSize = true;
            this.label_PuttyDevNumber.Location = new System.Drawing.Point(247, 37);
            this.label_PuttyDevNumber.Name = "label_PuttyDevNumber";
            this.label_PuttyDevNumber.Size = new System.Drawing.Size(189, 20);
            this.label_PuttyDevNumber.TabIndex = 9;
            this.label_PuttyDevNumber.Text = "PuTTY /dev/pts/# Number";
            // 
            // textBox_DevPtsTTY_1
            // 
            this.textBox_DevPtsTTY_1.Location = new System.Drawing.Point(295, 72);
            this.textBox_DevPtsTTY_1.Name = "textBox_DevPtsTTY_1";
            this.textBox_DevPtsTTY_1.Size = new System.Drawing.Size(60, 26);
            this.textBox_DevPtsTTY_1.TabIndex = 10;
            this.textBox_DevPtsTTY_1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.textBox_DevPtsTTY_1.TextChanged += new System.EventHandler(this.TextChanged_textBox_DevPtsTTY_1);
            this.textBox_DevPtsTTY_1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.KeyPress_textBox_DevPtsTTY_1);
            // 
            // textBox_DevPtsTTY_2
            // 
            this.textBox_DevPtsTTY_2.Location = new System.Drawing.Point(295, 109);
            this.textBox_DevPtsTTY_2.Name = "textBox_DevPtsTTY_2";
            this.textBox_DevPtsTTY_2.Size = new System.Drawing.Size(60, 26);
            this.textBox_DevPtsTTY_2.TabIndex = 11;
            this.textBox_DevPtsTTY_2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.textBox_DevPtsTTY_2.TextChanged += new System.EventHandler(this.TextChanged_textBox_DevPtsTTY_2);
            this.textBox_DevPtsTTY_2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.KeyPress_textBox_DevPtsTTY_2);
            // 
            // textBox_DevPtsTTY_3
            // 
            this.textBox_DevPtsTTY_3.Location = new System.Drawing.Point(295, 146);
            this.textBox_DevPtsTTY_3.Name = "textBox_DevPtsTTY_3";
            this.textBox_DevPtsTTY_3.Size = new System.Drawing.Size(60, 26);
            this.textBox_DevPtsTTY_3.TabIndex = 12;
            this.textBox_DevPtsTTY_3.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.textBox_DevPtsTTY_3.TextChanged += new System.EventHandler(this.TextChanged_textBox_DevPtsTTY_3);
            this.textBox_DevPtsTTY_3.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.KeyPress_textBox_DevPtsTTY_3);
            // 
            // textBox_DevPtsTTY_4
            // 
            this.textBox_DevPtsTTY_4.Location = new System.Drawing.Point(295, 188);
            this.textBox_DevPtsTTY_4.Name = "textBox_DevPtsTTY_4";
            this.textBox_DevPtsTTY_4.Size = new System.Drawing.Size(60, 26);
            this.textBox_DevPtsTTY_4.TabIndex = 13;
            this.textBox_DevPtsTTY_4.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.textBox_DevPtsTTY_4.TextChanged += new System.EventHandler(this.TextChanged_textBox_DevPtsTTY_4);
            this.textBox_DevPtsTTY_4.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.KeyPress_textBox_DevPtsTTY_4);
            // 
            // textBox_DevPtsTTY_5
            // 
            this.textBox_DevPtsTTY_5.Location = new System.Drawing.Point(295, 230);
            this.textBox_DevPtsTTY_5.Name = "textBox_DevPtsTTY_5";
            this.textBox_DevPtsTTY_5.Size = new System.Drawing.Size(60, 26);
            this.textBox_DevPtsTTY_5.TabIndex = 14;
            this.textBox_DevPtsTTY_5.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.textBox_DevPtsTTY_5.TextChanged += new System.EventHandler(this.TextChanged_textBox_DevPtsTTY_5);
            this.textBox_DevPtsTTY_5.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.KeyPress_textBox_DevPtsTTY_5);
            // 
            // textBox_DevPtsTTY_6
            // 
            this.textBox_DevPtsTTY_6.Location = new System.Drawing.Point(295, 271);
            this.textBox_DevPtsTTY_6.Name = "textBox_DevPtsTTY_6";
            this.textBox_DevPtsTTY_6.Size = new System.Drawing.Size(60, 26);
            this.textBox_DevPtsTTY_6.TabIndex = 15;
            this.textBox_DevPtsTTY_6.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.textBox_DevPtsTTY_6.TextChanged += new System.EventHandler(this.TextChanged_textBox_DevPtsTTY_6);
            this.textBox_DevPtsTTY_6.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.KeyPress_textBox_DevPtsTTY_6);
            // 
            // textBox_DevPtsTTY_7
            // 
            this.textBox_DevPtsTTY_7.Location = new System.Drawing.Point(295, 314);
            this.textBox_DevPtsTTY_7.Name = "textBox_DevPtsTTY_7";
            this.textBox_DevPtsTTY_7.Size = new System.Drawing.Size(60, 26);
            this.textBox_DevPtsTTY_7.TabIndex = 16;
            this.textBox_DevPtsTTY_7.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.textBox_DevPtsTTY_7.TextChanged += new System.EventHandler(this.TextChanged_textBox_DevPtsTTY_7);
            this.textBox_DevPtsTTY_7.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.KeyPress_textBox_DevPtsTTY_7);
            // 
            // textBox_DevPtsTTY_8
            // 
            this.textBox_DevPtsTTY_8.Location = new System.Drawing.Point(295, 353);
            this.textBox_DevPtsTTY_8.Name = "textBox_DevPtsTTY_8";
            this.textBox_DevPtsTTY_8.Size = new System.Drawing.Size(60, 26);
            this.textBox_DevPtsTTY_8.TabIndex = 17;
            this.textBox_DevPtsTTY_8.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.textBox_DevPtsTTY_8.TextChanged += new System.EventHandler(this.TextChanged_textBox_DevPtsTTY_8);
            this.textBox_DevPtsTTY_8.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.KeyPress_textBox_DevPtsTTY_8);
            // 
            // button_DevPtsTTY_Delete_1
            // 
            this.button_DevPtsTTY_Delete_1.Location = new System.Drawing.Point(491, 72);
            this.button_DevPtsTTY_Delete_1.Name = "button_DevPtsTTY_Delete_1";
            this.button_DevPtsTTY_Delete_1.Size = new System.Drawing.Size(40, 28);
            this.button_DevPtsTTY_Delete_1.TabIndex = 18;
            this.button_DevPtsTTY_Delete_1.Text = "X";
            this.button_DevPtsTTY_Delete_1.UseVisualStyleBackColor = true;
            this.button_DevPtsTTY_Delete_1.Click += new System.EventHandler(this.Click_button_DevPtsTTY_Delete_1);
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(484, 37);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(68, 20);
            this.label9.TabIndex = 19;
            this.label9.Text = "Remove";
            // 
            // button_DevPtsTTY_Delete_2
            // 
            this.button_DevPtsTTY_Delete_2.Location = new System.Drawing.Point(491, 104);
            this.button_DevPtsTTY_Delete_2.Name = "button_DevPtsTTY_Delete_2";
            this.button_DevPtsTTY_Delete_2.Size = new System.Drawing.Size(40, 28);
            this.button_DevPtsTTY_Delete_2.TabIndex = 20;
            this.button_DevPtsTTY_Delete_2.Text = "X";
            this.button_DevPtsTTY_Delete_2.UseVisualStyleBackColor = true;
            this.button_DevPtsTTY_Delete_2.Click += new System.EventHandler(this.Click_button_DevPtsTTY_Delete_2);
            // 
            // button_DevPtsTTY_Delete_3
            // 
            this.button_DevPtsTTY_Delete_3.Location = new System.Drawing.Point(491, 144);
            this.button_DevPtsTTY_Delete_3.Name = "button_DevPtsTTY_Delete_3";
            this.button_DevPtsTTY_Delete_3.Size = new System.Drawing.Size(40, 28);
            this.button_DevPtsTTY_Delete_3.TabIndex = 21;
            this.button_DevPtsTTY_Delete_3.Text = "X";
            this.button_DevPtsTTY_Delete_3.UseVisualStyleBackColor = true;
            this.button_DevPtsTTY_Delete_3.Click += new System.EventHandler(this.Click_button_DevPtsTTY_Delete_3);
            // 
            // button_DevPtsTTY_Delete_4
            // 
            this.button_DevPtsTTY_Delete_4.Location = new System.Drawing.Point(491, 186);
            this.button_DevPtsTTY_Delete_4.Name = "button_DevPtsTTY_Delete_4";
            this.button_DevPtsTTY_Delete_4.Size = new System.Drawing.Size(40, 28);
            this.button_DevPtsTTY_Delete_4.TabIndex = 22;
            this.button_DevPtsTTY_Delete_4.Text = "X";
            this.button_DevPtsTTY_Delete_4.UseVisualStyleBackColor = true;
            this.button_DevPtsTTY_Delete_4.Click += new System.EventHandler(this.Click_button_DevPtsTTY_Delete_4);
            // 
            // button_DevPtsTTY_Delete_5
            // 
            this.button_DevPtsTTY_Delete_5.Location = new System.Drawing.Point(491, 228);
            this.button_DevPtsTTY_Delete_5.Name = "button_DevPtsTTY_Delete_5";
            this.button_DevPtsTTY_Delete_5.Size = new System.Drawing.Size(40, 28);
            this.button_DevPtsTTY_Delete_5.TabIndex = 23;
            this.button_DevPtsTTY_Delete_5.Text = "X";
            this.button_DevPtsTTY_Delete_5.UseVisualStyleBackColor = true;
            this.button_DevPtsTTY_Delete_5.Click += new System.EventHandler(this.Click_button_DevPtsTTY_Delete_5);
            // 
            // button_DevPtsTTY_Delete_6
            // 
            this.button_DevPtsTTY_Delete_6.Location = new System.Drawing.Point(491, 269);
            this.button_DevPtsTTY_Delete_6.Name = "button_DevPtsTTY_Delete_6";
            this.button_DevPtsTTY_Delete_6.Size = new System.Drawing.Size(40, 28);
            this.button_DevPtsTTY_Delete_6.TabIndex = 24;
            this.button_DevPtsTTY_Delete_6.Text = "X";
            this.button_DevPtsTTY_Delete_6.UseVisualStyleBackColor = true;
            this.button_DevPtsTTY_Delete_6.Click += new System.EventHandler(this.Click_button_DevPtsTTY_Delete_6);
            // 
            // button_DevPtsTTY_Delete_7
            // 
            this.button_DevPtsTTY_Delete_7.Location = new System.Drawing.Point(491, 312);
            this.button_DevPtsTTY_Delete_7.Name = "button_DevPtsTTY_Delete_7";
            this.button_DevPtsTTY_Delete_7.Size = new System.Drawing.Size(40, 28);
            this.button_DevPtsTTY_Delete_7.TabIndex = 25;
            this.button_DevPtsTTY_Delete_7.Text = "X";
            this.button_DevPtsTTY_Delete_7.UseVisualStyleBackColor = true;
            this.button_DevPtsTTY_Delete_7.Click += new System.EventHandler(this.Click_button_DevPtsTTY_Delete_7);
            // 
            // button_DevPtsTTY_Delete_8
            // 
            this.button_DevPtsTTY_Delete_8.Location = new System.Drawing.Point(491, 351);
            this.button_DevPtsTTY_Delete_8.Name = "button_DevPtsTTY_Delete_8";
            this.button_DevPtsTTY_Delete_8.Size = new System.Drawing.Size(40, 28);
            this.button_DevPtsTTY_Delete_8.TabIndex = 26;
            this.button_DevPtsTTY_Delete_8.Text = "X";
            this.button_DevPtsTTY_Delete_8.UseVisualStyleBackColor = true;
            this.button_DevPtsTTY_Delete_8.Click += new System.EventHandler(this.Click_button_DevPtsTTY_Delete_8);
            // 
            // button_DONE
            // 
            this.button_DONE.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.button_DONE.Location = new System.Drawing.Point(456, 414);
            this.button_DONE.Name = "button_DONE";
            this.button_DONE.Size = new System.Drawing.Size(75, 31);
            this.button_DONE.TabIndex = 27;
            this.button_DONE.Text = "DONE";
            this.button_DONE.UseVisualStyleBackColor = true;
            // 
            // Form_DynamicTrace
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 20F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(584, 454);
            this.Controls.Add(this.button_DONE);
            this.Controls.Add(this.button_DevPtsTTY_Delete_8);
            this.Controls.Add(this.button_DevPtsTTY_Delete_7);
            this.Controls.Add(this.button_DevPtsTTY_Delete_6);
            this.Controls.Add(this.button_DevPtsTTY_Delete_5);
            this.Controls.Add(this.button_DevPtsTTY_Delete_4);
            this.Controls.Add(this.button_DevPtsTTY_Delete_3);
            this.Controls.Add(this.button_DevPtsTTY_Delete_2);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.button_DevPtsTTY_Delete_1);
            this.Controls.Add(this.textBox_DevPtsTTY_8);
            this.Controls.Add(this.textBox_DevPtsTTY_7);
            this.Controls.Add(this.textBox_DevPtsTTY_6);
            this.Controls.Add(this.textBox_DevPtsTTY_5);
            this.Controls.Add(this.textBox_DevPtsTTY_4);
            this.Controls.Add(this.textBox_DevPtsTTY_3);
            this.Controls.Add(this.textBox_DevPtsTTY_2);
            this.Controls.Add(this.textBox_DevPtsTTY_1);
            this.Controls.Add(this.label_PuttyDevNumber);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label_DynamicTraceIndex_1);
            this.Controls.Add(this.label1);
            this.HelpButton = true;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Form_DynamicTrace";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Dynamic Trace";
            this.HelpButtonClicked += new System.ComponentModel.CancelEventHandler(this.HelpButtonClicked_Form_DynamicTrace);
            this.Shown += new System.EventHandler(this.Shown_Form_DynamicTrace);
            this.ResumeLayout(false);
            this.PerformLayout();

        }//END: private void InitializeComponent()
        #endregion
    }//END: public class Form_DynamicTrace : Form
}//END: namespace
