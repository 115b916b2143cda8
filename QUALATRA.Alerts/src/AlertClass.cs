/*
 * Polls a database on a WinForms timer for new messages, notes and web reservations, and reports
 * them as pop-up alerts, as items on a docked navigation bar, or both. Each tick calls LoadAlerts,
 * which runs the Check* queries and passes the counts to AlertAdd or BarAddItem. Pop-ups and bar
 * items both carry an int[2] tag of {alert type, id or count}. Clicking either one reads the tag
 * back and raises AlertClicked. The bar form is built lazily by ShowBar, so bar calls do nothing
 * until ShowAlertsBar has been set true.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using QUALATRA.Core;
using DevExpress.XtraBars.Alerter;

namespace QUALATRA.Alerts
{
    public class AlertClass
    {
        private DevExpress.XtraNavBar.NavBarControl aBar;
        private AlertForm aForm;
        /// <summary>
        /// Values from Order to WakeUpCalls run from 1 to 8 with no gaps, because BarAddItem uses
        /// the value minus one as an ImageList index. ShowBar adds the images in this same order,
        /// so a new member needs its image added at the matching position.
        /// </summary>
        public enum AlertType
        {
            None = -1,
            Order = 1,
            Cheque = 2,
            Note = 3,
            Message = 4,
            Paralavi=5,
            ExpReservations=6,
            WebReservations=7,
            WakeUpCalls=8
        }
        public Control ContainerObject;
        public DockStyle Dock = DockStyle.Right;
        public int DockWidth = 100;
        public bool ShowAlertWindow = true;
        private bool _ShowAlertBar = false;
        /// <summary>
        /// Setting this true for the first time creates the bar form and adds it to
        /// ContainerObject, so ContainerObject must already be assigned. Setting it false only
        /// hides the form and keeps its items.
        /// </summary>
        public bool ShowAlertsBar
        {
            get { return _ShowAlertBar; }
            set
            {
                _ShowAlertBar = value;
                if (value) ShowBar();
                else HideBar();
            }
        }

        private int _TimerInterval = 60;
        /// <summary>
        /// The value is in seconds and is stored on the timer in milliseconds, so 30 gives an
        /// interval of 30000. The WinForms Timer rejects an interval below one millisecond, so the
        /// value must be at least 1.
        /// </summary>
        public int TimerIntervalSeconds
        {
            get { return _TimerInterval;}
            set { _TimerInterval = value;timer1.Interval = value*1000; }
        }
        public Services AlertTypes = new Services();
        private System.Windows.Forms.Timer timer1 = new Timer();
        private bool _enabled=false;
        public bool Enabled
        {
            get { return _enabled; }
            set { _enabled = value; timer1.Enabled = value; if (value) timer1.Start(); else timer1.Stop(); }

        }
        System.Drawing.Bitmap Image_Order;
        System.Drawing.Bitmap Image_Cheque;
        System.Drawing.Bitmap Image_Note;
        System.Drawing.Bitmap Image_Message;
        System.Drawing.Bitmap Image_Paralavi;
        System.Drawing.Bitmap Image_ExpReservation;
        System.Drawing.Bitmap Image_WebReservations;
        System.Drawing.Bitmap Image_WakeUps;
        
        /// <summary>
        /// Shows the pop-up windows; its click event is wired in the constructor.
        /// </summary>
        DevExpress.XtraBars.Alerter.AlertControl cAlert = new DevExpress.XtraBars.Alerter.AlertControl();

        public AlertClass()
        {
            Image_Order = Properties.Resources.order48;
            Image_Paralavi = Properties.Resources.import48;
            Image_Cheque = Properties.Resources.Bank_Check_48x48;
            Image_Note = Properties.Resources.Compose_48x48;
            Image_Message = Properties.Resources.Sent_Mail_48x48;
            Image_ExpReservation = Properties.Resources.order48;
            Image_WebReservations = Properties.Resources.web_res48x48;
            Image_WakeUps = Properties.Resources.wakeup_alert_48;
            
            // Matches the 60-second default of _TimerInterval until TimerIntervalSeconds is set.
            timer1.Interval = 60000;
            timer1.Tick += new EventHandler(timer1_Tick);
            cAlert.AlertClick += cAlert_AlertClick;
        }

        /// <summary>
        /// Stopping the timer before the load and restarting it afterwards means a slow database
        /// round trip cannot overlap the next tick. The next interval is counted from the end of
        /// the load.
        /// </summary>
        void timer1_Tick(object sender, EventArgs e)
        {
            timer1.Stop();
            LoadAlerts();
            // After the first load, later loads skip the notes, so notes reach the bar only if it
            // already existed during that first load.
            FirstTimeCheck = false;
            timer1.Start();
        }
        /// <summary>
        /// Raises AlertClicked with caller-supplied arguments, as if the user had clicked an alert.
        /// </summary>
        public void PerformClick(AlertEventArgs e)
        {
            OnAlertClicked(e);
        }

        private int newLastID = -1;
        private int LastCheckedID_Messages = -1;
        private int LastCheckedID_Notes = -1;
        private int LastCheckedID_ExpReservations = -1;
        private int LastCheckedID_WebReservations = -1;
        private int LastCheckedID_WakeUpCalls = -1;
        /// <summary>
        /// Cleared by the first load, whether that load comes from a tick or from ShowBar.
        /// </summary>
        bool FirstTimeCheck = true;


        /// <summary>
        /// No pop-up is shown when the message is empty. The bar item always gets an empty message,
        /// and ResetCounter decides whether AlertID replaces the item's count or is added to it.
        /// </summary>
        public void AlertAdd(AlertType _type, int AlertID, string caption, string PopUpMessage,bool ResetCounter)
        {
            if (ShowAlertWindow && PopUpMessage != "") ShowAlertPopup(_type, AlertID, caption, PopUpMessage);
            if (ShowAlertsBar) BarAddItem(_type, AlertID,"",ResetCounter);
        }
        private void ShowAlertPopup(AlertType type, int AlertID, string caption, string message)
        {
            AlertInfo alert = new AlertInfo(caption, message);
            // cAlert_AlertClick reads these two values back, so the tag layout must stay {type,
            // id}.
            alert.Tag = new int[2] { (int)type,AlertID};

            // Types with no case here, such as None, show the pop-up with no image.
            switch (type)
            {
                case AlertType.Cheque:alert.Image = Image_Cheque;
                    break;
                case AlertType.Order:alert.Image = Image_Order;
                    break;
                case AlertType.Paralavi:alert.Image = Image_Paralavi;
                    break;
                case AlertType.Note:alert.Image = Image_Note;
                    break;
                case AlertType.Message: alert.Image = Image_Message;
                    break;
                case AlertType.ExpReservations: alert.Image = Image_ExpReservation;
                    break;
                case AlertType.WebReservations: alert.Image = Image_WebReservations;
                    break;
                case AlertType.WakeUpCalls: alert.Image = Image_WakeUps;
                    break;

            }
            cAlert.Show(null,alert);
            System.Media.SystemSounds.Exclamation.Play();

        }
        private void cAlert_AlertClick(object sender, AlertClickEventArgs e)
        {
            // The cast relies on every pop-up having been tagged by ShowAlertPopup.
            int[] tags = e.Info.Tag as int[];
            AlertType type = (AlertType)tags[0];
            int AlertID = tags[1];

            AlertEventArgs ae = new AlertEventArgs();
            ae.AlertType = type;
            ae.AlertID = AlertID;
            OnAlertClicked(ae);
        }
        /// <summary>
        /// The form is created, filled and docked only once, while its width is reapplied on every
        /// call. The first call also runs an initial load, so the bar is filled without waiting for
        /// the first tick.
        /// </summary>
        internal void ShowBar()
        {
            if (aForm == null)
            {
                aForm = new AlertForm(this);
                aForm.Visible = false;
                aForm.BackColor = System.Drawing.SystemColors.MenuBar;
                aBar = aForm.navBarControl1;
                aBar.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(aBar_LinkClicked);

                System.Windows.Forms.ImageList list = aForm.imageList1;
                // Every image in the list is drawn at the size of the message image.
                list.ImageSize = new System.Drawing.Size(Image_Message.Width,Image_Message.Height);
                list.ColorDepth = ColorDepth.Depth32Bit;
                list.Images.Add(Image_Order);
                list.Images.Add(Image_Cheque);
                list.Images.Add(Image_Note);
                list.Images.Add(Image_Message);
                list.Images.Add(Image_Paralavi);
                list.Images.Add(Image_ExpReservation);
                list.Images.Add(Image_WebReservations);
                list.Images.Add(Image_WakeUps);

                aBar.LargeImages = list;

                // A form must stop being top-level before it can be added as a child control of
                // ContainerObject.
                aForm.TopLevel = false;
                ContainerObject.Controls.Add(aForm);
                aForm.Dock = Dock;
            }
            aForm.Width = DockWidth;
            if (FirstTimeCheck)
            {
                LoadAlerts();
                FirstTimeCheck = false;
            }
        }

        void aBar_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            // For counter items such as messages, tags[1] is the current count and not a record
            // id.
            int[] tags = e.Link.Item.Tag as int[];
            AlertEventArgs _ae = new AlertEventArgs();
            _ae.AlertID = tags[1];
            _ae.AlertType = (AlertType)tags[0];
            OnAlertClicked(_ae);
        }

        internal void HideBar()
        {
            if (aForm == null) return;

            aForm.Visible = false;
        }
        /// <summary>
        /// With a positive AlertID, an item must match both the type and the id. With zero or a
        /// negative AlertID, the first item of that type matches. This lets callers pass -1 to find
        /// the single counter item of a type.
        /// </summary>
        internal DevExpress.XtraNavBar.NavBarItem ItemExists(AlertType _type, int AlertID)
        {
            DevExpress.XtraNavBar.NavBarItem Return = null;
            int[] chk = new int[2] { (int)_type, AlertID };
            foreach (DevExpress.XtraNavBar.NavBarItem I in aBar.Items)
            {
                int[] tags = I.Tag as int[];
                if (AlertID > 0)
                {
                    if ((tags[0] == chk[0]) && (tags[1] == chk[1]))
                    {
                        Return = I;
                        break;
                    }
                }
                else
                {
                    if (tags[0] == chk[0])
                    {
                        Return = I;
                        break;
                    }
                }
            }
            return Return;
        }
        public void BarAddItem(AlertType _type, int AlertID)
        {
            BarAddItem(_type,AlertID,"",true);
        }
        public void BarAddItem(AlertType _type, int AlertID, string message)
        {
            BarAddItem(_type,AlertID,message,true);
        }
        /// <summary>
        /// Nothing happens until ShowBar has created the bar. Every type except Note keeps a single
        /// item that is reused, whereas each note gets an item of its own. On reuse with
        /// ResetCounter false, the counts add up: a stored 3 plus an AlertID of 2 gives 5.
        /// </summary>
        public void BarAddItem(AlertType _type, int AlertID,string message,bool ResetCounter)
        {
            if (aBar == null) return;
            DevExpress.XtraNavBar.NavBarItem item = null;
            if (_type!=AlertType.Note) item = ItemExists(_type, -1);
            if (item == null)
            {
                item = aBar.Groups[0].AddItem().Item;
                item.Tag = new int[2] { (int)_type, AlertID };
                
                // Order maps to image 0 and WakeUpCalls to image 7, following the order in which
                // ShowBar fills the ImageList.
                item.LargeImageIndex=(int)(_type)-1;

            }
            else
            {
                if (!ResetCounter)
                {
                    int[] tags = item.Tag as int[];
                    AlertID = tags[1] + AlertID;
                }
            }
            // Written again even for a new item, so that it carries the accumulated or reset
            // count.
            item.Tag = new int[2] { (int)_type, AlertID };
            item.Caption = "";
            
            // Cheque, Order, Paralavi and WakeUpCalls keep the empty caption and show only their
            // image. A note shows its text only as a hint.
            switch (_type)
            {
                case AlertType.Message:
                    item.Caption = AlertID + " νέα μηνύματα";
                    item.Hint = item.Caption;
                    break;
                case AlertType.Note:
                    item.Caption = "";
                    item.Hint = message;
                    break;
                case AlertType.ExpReservations:
                    item.Caption = string.Format("{0} κρατήσεις προς λήξη", AlertID, AlertTypes.DaysAfter);
                    item.Hint = item.Caption;
                    break;
                case AlertType.WebReservations:
                    item.Caption = string.Format("{0} web κρατήσεις", AlertID, AlertTypes.DaysAfter);
                    item.Hint = item.Caption;

                    break;
            }
            if ((aBar.Items.Count > 0) && ShowAlertsBar)
            {
                aForm.Visible = true;
            }
        }
       
        /// <summary>
        /// Any exception is swallowed, for example when the bar has not been created yet and aBar
        /// is null.
        /// </summary>
        public void BarRemoveItem(AlertType _type,int AlertID)
        {
            try
            {
                aBar.Items.Remove(ItemExists(_type, AlertID));
            }
            catch { }
        }
        public delegate void AlertClickEventHandler(object sender, AlertEventArgs e);
        public event AlertClickEventHandler AlertClicked;
        protected virtual void OnAlertClicked(AlertEventArgs e)
        {
            if (AlertClicked != null)
                AlertClicked(this, e);
        }
        public class AlertEventArgs : EventArgs
        {
            public AlertType AlertType = AlertType.None;
            /// <summary>
            /// Holds a record id for notes but a count for counter types such as messages or
            /// reservations.
            /// </summary>
            public object AlertID;
        }
        public void LoadAlerts()
        {
            LoadAlerts(false);
        }
        /// <summary>
        /// A forced refresh resets the last-checked message id, so every unread message is counted
        /// again and replaces the bar count. A normal load counts only messages newer than the last
        /// check and adds them to the existing count. This is why a zero message count removes the
        /// item only on a forced refresh. Reservation counts are full totals on every load, so they
        /// always replace the count and remove the item when zero.
        /// </summary>
        public void LoadAlerts(bool ForceRefreshAll)
        {
            if (ForceRefreshAll)
            {
                LastCheckedID_Messages = -1;
                LastCheckedID_Notes = -1;
                LastCheckedID_ExpReservations = -1;
                LastCheckedID_WebReservations = -1;
                LastCheckedID_WakeUpCalls = -1;
            }
            int newReservations = 0;
            newReservations = CheckExpiringReservations();
            
            int newMessages = 0;
            newMessages = CheckMessages();
            
            QUALATRA.Data.dataTable NewNotes = CheckNotes();

            int newWebReservations = 0;
            newWebReservations = CheckWebReservations();

            if (newMessages>0) AlertAdd(AlertType.Message, newMessages, "Μήνυμα", newMessages + " νέα μηνύματα", ForceRefreshAll);
            else if (ForceRefreshAll) BarRemoveItem(AlertType.Message,-1);
            
            if (newReservations>0) BarAddItem(AlertType.ExpReservations,newReservations,"",true);
            else BarRemoveItem(AlertType.ExpReservations,-1);
            
            if (newWebReservations > 0) BarAddItem(AlertType.WebReservations, newWebReservations, "", true);
            else BarRemoveItem(AlertType.WebReservations, -1);
            
            // Recomputed after the adds and removes, so the form is hidden once the last item is
            // gone.
            if (aBar != null) { if (aBar.Items.Count == 0 || !ShowAlertsBar) aForm.Visible = false;else aForm.Visible = true; }
            
            // Notes are queried on every load but only added on the first one, each as its own bar
            // item.
            if (FirstTimeCheck)
            {
                foreach (System.Data.DataRow dr in NewNotes.Rows)
                {
                    int newID = Convert.ToInt32(dr["id"]);
                    BarAddItem(AlertType.Note, newID, dr["note"].ToString());
                }
            }
        }

        /// <summary>
        /// Doubles single quotes so the value can sit inside a quoted SQL literal: it's becomes
        /// it''s. A null value becomes an empty string.
        /// </summary>
        private static string SqlText(string value)
        {
            return value == null ? "" : value.Replace("'", "''");
        }

        /// <summary>
        /// Returns the number of matching reservation rows. Any failure, or the gate being off,
        /// gives 0, which LoadAlerts treats as nothing to show.
        /// </summary>
        private int CheckWebReservations()
        {
            if (!AlertTypes.Orders) return 0;
            int Return = 0;
            string query = "set dateformat dmy select ISNULL(count(*),0) from RESERVATIONS "+
                            " where source='1000' and alert=0";
            try
            {
                Return = Convert.ToInt32(Data.Functions.ExecuteScalar(query));
                LastCheckedID_WebReservations = newLastID;
            }
            catch { }
            return Return;
        }
        private int CheckExpiringReservations()
        {
            if (!AlertTypes.Orders) return 0;
            return 0;
        }

        /// <summary>
        /// Never returns null: when the gate is off or the query fails, it returns an empty table,
        /// so the loop in LoadAlerts simply runs zero times.
        /// </summary>
        private Data.dataTable CheckNotes()
        {
            if (!AlertTypes.Notes) return new Data.dataTable();
            Data.dataTable Return=null;
            string query = "select id,note from user_notes "+
                " where username='"+SqlText(QUALATRA.Core.Users.CurrentUser.username)+"'";
            try
            {
                Return = new Data.dataTable(query);
            }
            catch {
                Return = new Data.dataTable();
            }
            return Return;
        }
        /// <summary>
        /// Checks the highest message id first and runs the count query only when it has grown
        /// since the last check. Example: with the last id at -1, a maximum of 40 and 3 unread
        /// messages for the user, it returns 3 and stores 40. On the next tick the maximum is still
        /// 40, so it returns 0 without counting. Any failure returns 0 and leaves the stored id
        /// unchanged.
        /// </summary>
        private int CheckMessages()
        {
            if (!AlertTypes.Messages) return 0;
            int Return = 0;
            string query = "";
            try
            {
                query = "select max(id) from user_messages";
                int maxID = Convert.ToInt32(Data.Functions.ExecuteScalar(query));
                if (maxID > LastCheckedID_Messages)
                {
                    query = "select ISNULL(count(*),0) from user_messages " +
                        " where to_user='" + SqlText(QUALATRA.Core.Users.CurrentUser.username) + "'" +
                        " and isread=0 " +
                            " and id>" + LastCheckedID_Messages;
                    Return = Convert.ToInt32(Data.Functions.ExecuteScalar(query));
                    // Stored only after a successful count, so a failed count is retried over the
                    // same range on the next load.
                    LastCheckedID_Messages = maxID;
                }
            }
            catch { }
            return Return;
        }
    }
}
