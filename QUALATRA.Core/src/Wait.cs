/*
 * Keeps one static, top-most, non-modal wait form for the process. ShowWait builds it when it is
 * absent or disposed and otherwise only resets its text. HideWait disposes it, so the next
 * ShowWait builds a fresh one. Cancel state lives in the static isCanceled flag.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace QUALATRA.Core
{
    /// <summary>
    /// The "please wait" box shown over long work. ShowWait keeps one box up (a second call only
    /// changes its text); HideWait closes it. Its Cancel button sets isCanceled for the work to poll.
    /// </summary>
    public class Wait
    {
        public static bool isCanceled = false;
        private static Form waitForm = null;
        private static Label waitLabel = null;

        public static void ShowWait()
        {
            ShowWait(Resources.GetString("msgPleaseWait").ToString());
        }

        public static void ShowWait(string text)
        {
            // Each ShowWait clears the flag, so a cancel from earlier work does not stop the new
            // work.
            isCanceled = false;
            if (waitForm == null || waitForm.IsDisposed)
            {
                waitForm = new Form();
                waitForm.FormBorderStyle = FormBorderStyle.FixedToolWindow;
                waitForm.ControlBox = false;
                waitForm.ShowInTaskbar = false;
                waitForm.TopMost = true;
                waitForm.StartPosition = FormStartPosition.CenterScreen;
                waitForm.ClientSize = new Size(300, 80);
                waitLabel = new Label();
                waitLabel.SetBounds(10, 10, 280, 30);
                waitLabel.TextAlign = ContentAlignment.MiddleCenter;
                Button cancel = new Button();
                cancel.SetBounds(110, 45, 80, 25);
                // The button caption is read from the resource table only when the form is built.
                cancel.Text = Resources.VELRELOR_Common.Cancel;
                cancel.Click += delegate { isCanceled = true; };
                waitForm.Controls.Add(waitLabel);
                waitForm.Controls.Add(cancel);
            }
            waitLabel.Text = text;
            waitForm.Show();
            // Refresh paints the form at once instead of waiting for the message loop, so the text
            // shows before the caller's work starts.
            waitForm.Refresh();
            Cursor.Current = Cursors.WaitCursor;
        }

        public static void HideWait()
        {
            if (waitForm != null)
            {
                waitForm.Dispose();
                waitForm = null;
                Cursor.Current = Cursors.Default;
            }
        }
    }
}
