/*
 * Wraps DevExpress XtraMessageBox for error and Yes/No(/Cancel) prompts, returning the clicked
 * DialogResult.
 */
using System;
using System.Windows.Forms;

using DevExpress.XtraEditors;

namespace QUALATRA.Updater
{
    class Messages
    {
        public static void ShowErrorMessage(Exception ex)
        {
            XtraMessageBox.Show(ex.Message, "", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        public static DialogResult ShowQuestionMessage(string title, string question, bool showCancelButton)
        {
            MessageBoxButtons mbb = MessageBoxButtons.YesNo;

            if (showCancelButton)
            {
                mbb = MessageBoxButtons.YesNoCancel;
            }

            // Button1, Yes, is the default button.
            return XtraMessageBox.Show(question, title, mbb, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);
        }
    }
}
