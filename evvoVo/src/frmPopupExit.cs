using System;
using System.Drawing;
using System.Windows.Forms;

namespace evvoVo
{
    /// <summary>
    /// Shown by the main window after 10 minutes without activity: the application closes when
    /// the user does not answer within 60 seconds; Continue keeps it open.
    /// </summary>
    public class frmPopupExit : DialogForm
    {
        private int secondsLeft = 60;
        private DevExpress.XtraEditors.LabelControl lblMessage;
        private Timer timerExit;

        public frmPopupExit()
        {
            this.Text = "evvoVo";
            this.TopMost = true;
            this.CancelButton = null;
            btnOK.Text = "Fortsätt";
            btnOK.Name = "btnContinue";
            btnCancel.Text = "Avsluta";
            btnCancel.Name = "btnExit";
            lblMessage = AddField("", new DevExpress.XtraEditors.LabelControl(), 40);
            timerExit = new Timer { Interval = 1000 };
            timerExit.Tick += (s, e) => Tick();
            btnCancel.Click += (s, e) => ExitProgram();
            this.Shown += (s, e) => timerExit.Start();
            Tick();
        }

        private void Tick()
        {
            if (secondsLeft <= 0)
            {
                timerExit.Stop();
                ExitProgram();
                return;
            }
            lblMessage.Text = string.Format(QUALATRA.Core.Resources.localizeString("Programmet stängs om {0} sekunder.", "msgInactivityExit"), secondsLeft);
            secondsLeft--;
        }

        /// <summary>
        /// Closes every window (the main window closes its connection and scanner port) and ends the
        /// program here, so the caller's code after ShowDialog never runs on the closed main window.
        /// </summary>
        private static void ExitProgram()
        {
            Application.Exit();
            Environment.Exit(0);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                timerExit.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
