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
            btnCancel.Text = "Avsluta";
            lblMessage = AddField("", new DevExpress.XtraEditors.LabelControl(), 40);
            timerExit = new Timer { Interval = 1000 };
            timerExit.Tick += (s, e) => Tick();
            btnCancel.Click += (s, e) => Application.Exit();
            this.Shown += (s, e) => timerExit.Start();
            Tick();
        }

        private void Tick()
        {
            if (secondsLeft <= 0)
            {
                timerExit.Stop();
                Application.Exit();
                return;
            }
            lblMessage.Text = string.Format(QUALATRA.Core.Resources.localizeString("Programmet stängs om {0} sekunder.", "msgInactivityExit"), secondsLeft);
            secondsLeft--;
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
