/*
 * Shows a borderless panel listing today's unhandled queue tickets for the current user's home
 * facility, ordered by number. The list loads when the form loads and then on every ten-second
 * timer tick. The Next button marks one ticket handled and reloads at once. Both queries use the
 * same filter: that facility, not handled, dated today.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using QUALATRA.Core;

namespace evvoVo
{
    /// <summary>
    /// Queue panel docked in the main window (users.que): today's unhandled queue tickets of the
    /// user's default facility, refreshed every 10 s. Next marks the lowest number handled.
    /// </summary>
    public class frmQueView : _PrototypeForm
    {
        private DevExpress.XtraGrid.GridControl grid;
        private DevExpress.XtraGrid.Views.Grid.GridView view;
        private DevExpress.XtraEditors.SimpleButton btnNext;
        private Timer timerRefresh;

        public frmQueView()
        {
            this.Name = "frmQueView";
            this.Text = "Kö";
            this.FormBorderStyle = FormBorderStyle.None;
            this.Width = 240;
            grid = new DevExpress.XtraGrid.GridControl { Dock = DockStyle.Fill };
            view = new DevExpress.XtraGrid.Views.Grid.GridView();
            grid.MainView = view;
            view.GridControl = grid;
            view.OptionsBehavior.Editable = false;
            view.OptionsView.ShowGroupPanel = false;
            btnNext = new DevExpress.XtraEditors.SimpleButton { Text = "Nästa", Dock = DockStyle.Bottom, Height = 40 };
            btnNext.Click += (s, e) => NextTicket();
            this.Controls.Add(grid);
            this.Controls.Add(btnNext);
            timerRefresh = new Timer { Interval = 10000 };
            timerRefresh.Tick += (s, e) => LoadQueue();
            this.Load += (s, e) => { LoadQueue(); timerRefresh.Start(); };
        }

        public void LoadQueue()
        {
            try
            {
                // isnull counts a null handled as 0. datediff by day is 0 only for tickets dated
                // on the server's current day, so tickets left open from earlier days drop out of
                // the list.
                grid.DataSource = DialogForm.Query("select id, number, mobile, date from que where facility=@p0 and isnull(handled,0)=0 and datediff(day,date,getdate())=0 order by number", Users.CurrentUser.HomeLocation);
            }
            catch
            {
                // The next tick tries again.
            }
        }

        private void NextTicket()
        {
            // The ticket marked is the one with the smallest id among those the list shows. When
            // none are left, min gives null, the where clause matches no row and nothing changes.
            DialogForm.Execute("update que set handled=1 where id=(select min(id) from que where facility=@p0 and isnull(handled,0)=0 and datediff(day,date,getdate())=0)", Users.CurrentUser.HomeLocation);
            LoadQueue();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                timerRefresh.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
