/*
 * Builds a 600×260 window of two centred labels, a bold title docked at the top and a text filling
 * the rest, and fills them when a splash command arrives. VisitApplication fills both labels and
 * CustomMessage fills only the text.
 */
using System;
using System.Collections;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraSplashScreen;

namespace evvoVo
{
    /// <summary>
    /// The kiosks' confirmation splash: VisitApplication shows a title and a text (an ArrayList of
    /// the two), CustomMessage shows one message.
    /// </summary>
    public partial class SplashScreen1 : SplashScreen
    {
        public enum SplashScreenCommand
        {
            VisitApplication,
            CustomMessage
        }

        private readonly Label lblTitle = new Label();
        private readonly Label lblText = new Label();

        public SplashScreen1()
        {
            this.ClientSize = new Size(600, 260);
            this.lblTitle.Dock = DockStyle.Top;
            this.lblTitle.Height = 70;
            this.lblTitle.Font = new Font("Tahoma", 20F, FontStyle.Bold);
            this.lblTitle.TextAlign = ContentAlignment.MiddleCenter;
            this.lblText.Dock = DockStyle.Fill;
            this.lblText.Font = new Font("Tahoma", 14F);
            this.lblText.TextAlign = ContentAlignment.MiddleCenter;
            // lblText goes in before lblTitle because dock layout handles the last-added control
            // first. lblTitle takes its top strip and lblText fills what is left; in the other
            // order the Fill label would cover the whole area.
            this.Controls.Add(this.lblText);
            this.Controls.Add(this.lblTitle);
        }

        public override void ProcessCommand(Enum cmd, object arg)
        {
            base.ProcessCommand(cmd, arg);
            switch ((SplashScreenCommand)cmd)
            {
                case SplashScreenCommand.VisitApplication:
                    ArrayList parts = arg as ArrayList;
                    // Item 0 is the title and item 1 the text. A null argument, or a list that is
                    // too short, blanks the missing label: a one-item list sets the title and
                    // clears the text.
                    this.lblTitle.Text = parts != null && parts.Count > 0 ? Convert.ToString(parts[0]) : "";
                    this.lblText.Text = parts != null && parts.Count > 1 ? Convert.ToString(parts[1]) : "";
                    break;
                case SplashScreenCommand.CustomMessage:
                    this.lblTitle.Text = "";
                    // Convert.ToString turns a null argument into an empty string, so the text is
                    // cleared rather than failing.
                    this.lblText.Text = Convert.ToString(arg);
                    break;
            }
        }
    }
}
