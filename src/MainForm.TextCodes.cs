/*
 * Routes each code item of the PC text box's menu to the method of the same name on mText. Each
 * handler passes along the click's sender and arguments, plus this window's text box and text file
 * list by reference, so mText does the work on the window's own controls.
 */
using System;

namespace JalmeMex
{
    /// <summary>
    /// The code items of the PC text box's menu: each puts its code in at the caret and saves the
    /// file (Text.cs does both).
    /// </summary>
    public partial class MainForm
    {
        /// <summary>
        /// All six handlers share this one-line shape. A new code item needs its own handler here
        /// that forwards the same two controls to its matching mText method.
        /// </summary>
        void toolStripMenuItem_For_Text_Files_InsertNewline_Click(object sender, EventArgs e)
        {
            mText.toolStripMenuItem_For_Text_Files_InsertNewline_Click(sender, e, ref textBox_PC_Text, ref listView_PC_Text_Files);
        }

        void toolStripMenuItem_For_Text_Files_InsertTab_Click(object sender, EventArgs e)
        {
            mText.toolStripMenuItem_For_Text_Files_InsertTab_Click(sender, e, ref textBox_PC_Text, ref listView_PC_Text_Files);
        }

        void toolStripMenuItem_For_Text_Files_InsertDefaultColor_Click(object sender, EventArgs e)
        {
            mText.toolStripMenuItem_For_Text_Files_InsertDefaultColor_Click(sender, e, ref textBox_PC_Text, ref listView_PC_Text_Files);
        }

        void toolStripMenuItem_For_Text_Files_InsertNumericFormatting_Click(object sender, EventArgs e)
        {
            mText.toolStripMenuItem_For_Text_Files_InsertNumericFormatting_Click(sender, e, ref textBox_PC_Text, ref listView_PC_Text_Files);
        }

        void toolStripMenuItem_For_Text_Files_InsertNewColor_Click(object sender, EventArgs e)
        {
            mText.toolStripMenuItem_For_Text_Files_InsertNewColor_Click(sender, e, ref textBox_PC_Text, ref listView_PC_Text_Files);
        }

        void toolStripMenuItem_For_Text_Files_InsertPageBreak_Click(object sender, EventArgs e)
        {
            mText.toolStripMenuItem_For_Text_Files_InsertPageBreak_Click(sender, e, ref textBox_PC_Text, ref listView_PC_Text_Files);
        }
    }
}
