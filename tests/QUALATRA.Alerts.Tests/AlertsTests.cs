/*
 * Checks AlertClass against the database for one freshly named user per test. Rows are inserted
 * into user_messages, user_notes or reservations, and Users.CurrentUser is pointed at the user.
 * The alert check is then run either by showing the bar in a container form or by calling
 * LoadAlerts directly. Popup and All find what was shown among open forms and nested controls, and
 * the AlertClicked handler captures which alert a click reported.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using QUALATRA.Core;
using QUALATRA.Tests;
using Xunit;

namespace QUALATRA.Alerts.Tests
{
    public class AlertsTests
    {
        /// <summary>
        /// Finds an open form with the popup's title that has a direct child control with exactly
        /// this text; returns null when there is none.
        /// </summary>
        private static Form Popup(string text)
        {
            return Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Text == "Μήνυμα" && f.Controls.Cast<Control>().Any(c => c.Text == text));
        }

        /// <summary>
        /// Lists every descendant control depth first, each child before its own children.
        /// </summary>
        private static System.Collections.Generic.IEnumerable<Control> All(Control c)
        {
            return c.Controls.Cast<Control>().SelectMany(child => new[] { child }.Concat(All(child)));
        }

        [Fact]
        public void LoadAlerts_ShowsANewUserMessageOnceInAPopupAndOnTheBar()
        {
            Db.Connect();
            // A random user name keeps other tests' messages out of the count, so the single
            // insert below must read as 1.
            string user = "al-" + Guid.NewGuid().ToString("N").Substring(0, 8);
            Users.CurrentUser.username = user;
            Db.Scalar("insert into user_messages (to_user, isread) values (@p0, 0)", user);

            using (Form container = new Form())
            {
                container.Show();
                AlertClass alerts = new AlertClass { ContainerObject = container };
                AlertClass.AlertEventArgs clicked = null;
                alerts.AlertClicked += (s, e) => clicked = e;

                alerts.ShowAlertsBar = true;   // the first check runs as the bar is shown

                Form popup = Popup("1 νέα μηνύματα");
                Assert.NotNull(popup);
                Assert.Contains(All(container.Controls.OfType<AlertForm>().Single()), c => c.Text == "1 νέα μηνύματα");

                Label text = popup.Controls.OfType<Label>().Single();
                // Label offers no PerformClick, so the protected OnClick is invoked through
                // reflection to raise the click.
                typeof(Control).GetMethod("OnClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(text, new object[] { EventArgs.Empty });
                Assert.Equal(AlertClass.AlertType.Message, clicked.AlertType);

                alerts.LoadAlerts();   // nothing newer than what was counted
                Assert.Null(Popup("1 νέα μηνύματα"));
            }
        }

        [Fact]
        public void LoadAlerts_ShowsTheUsersNotesAndTheUnalertedWebReservationsOnTheBar()
        {
            Db.Connect();
            string user = "al-" + Guid.NewGuid().ToString("N").Substring(0, 8), note = "Call " + user;
            Users.CurrentUser.username = user;
            // @@identity returns the id of the note just inserted, which the click must report as
            // AlertID.
            int noteId = Convert.ToInt32(Db.Scalar("insert into user_notes (username, note) values (@p0, @p1); select @@identity", user, note));
            Db.Scalar("insert into reservations (source, alert) values (1000, 0)");
            // Web reservations are not tied to the user, so the expected text uses the count found
            // in the table, rows of earlier runs included.
            int web = Convert.ToInt32(Db.Scalar("select count(*) from reservations where source=1000 and alert=0"));

            using (Form container = new Form())
            {
                container.Show();
                AlertClass alerts = new AlertClass { ContainerObject = container };
                AlertClass.AlertEventArgs clicked = null;
                alerts.AlertClicked += (s, e) => clicked = e;

                alerts.ShowAlertsBar = true;
                Control bar = container.Controls.OfType<AlertForm>().Single();
                Assert.Contains(All(bar), c => c.Text == web + " web κρατήσεις");
                // Note entries are buttons whose Tag is a nav bar link, and the note text is that
                // link item's Hint.
                Func<Button[]> noteItems = () => All(bar).OfType<Button>().Where(b => (b.Tag as DevExpress.XtraNavBar.NavBarItemLink)?.Item.Hint == note).ToArray();
                noteItems().Single().PerformClick();
                Assert.Equal(AlertClass.AlertType.Note, clicked.AlertType);
                Assert.Equal(noteId, clicked.AlertID);

                alerts.LoadAlerts();   // notes are added on the first check only
                Assert.Single(noteItems());
            }
        }

        [Fact]
        public void LoadAlerts_WithPopupsOnlyShowsNewMessagesWithoutTheBar()
        {
            Db.Connect();
            string user = "al-" + Guid.NewGuid().ToString("N").Substring(0, 8);
            Users.CurrentUser.username = user;
            Db.Scalar("insert into user_messages (to_user, isread) values (@p0, 0)", user);
            Db.Scalar("insert into user_messages (to_user, isread) values (@p0, 0)", user);

            // No ContainerObject is given and ShowAlertsBar stays unset.
            AlertClass alerts = new AlertClass();   // the bar is never shown

            alerts.LoadAlerts();

            Form popup = Popup("2 νέα μηνύματα");
            Assert.NotNull(popup);
            // Closed by hand because no using disposes it; left open, another test's Popup lookup
            // could find it.
            popup.Close();
        }
    }
}
