using System;
using System.Linq;
using MailKit;
using MailKit.Net.Imap;
using MailKit.Search;
using MailKit.Security;
using MimeKit;
using ServiceTests;
using Xunit;

namespace EmailRemover.Tests
{
    /// <summary>
    /// Against the IMAP stand-in started by stubs/Limilabs/dovecot.sh (user remover on 127.0.0.1:143).
    /// </summary>
    public class RemoveMailsTests : IDisposable
    {
        private const string User = "remover", Password = "Remover-Test-1", Folder = "INBOX.Proceeded";
        private int facility;

        /// <summary>
        /// Empties the folder, then files messages with the given ages in days; returns their subjects.
        /// </summary>
        private static void FillMailbox(params int[] ageDays)
        {
            using (var imap = new ImapClient())
            {
                imap.Connect("127.0.0.1", 143, SecureSocketOptions.None);
                imap.Authenticate(User, Password);
                IMailFolder folder;
                // The folder is missing on a fresh mailbox; the true passed to Create makes it a
                // folder that holds messages.
                try { folder = imap.GetFolder(Folder); }
                catch (FolderNotFoundException) { folder = imap.Inbox.Create("Proceeded", true); }
                folder.Open(FolderAccess.ReadWrite);
                // Flagging every message deleted and then expunging empties the folder, so only
                // the messages filed below remain.
                folder.AddFlags(folder.Search(SearchQuery.All), MessageFlags.Deleted, true);
                folder.Expunge();
                foreach (int days in ageDays)
                {
                    var message = new MimeMessage();
                    message.From.Add(new MailboxAddress("Calendar", "calendar@example.com"));
                    message.To.Add(new MailboxAddress("Reception", "reception@example.com"));
                    message.Subject = days + " days old";
                    // Sets the Date header; the subject names the same age so the assertions can
                    // tell the messages apart.
                    message.Date = DateTimeOffset.Now.AddDays(-days);
                    message.Body = new TextPart("plain") { Text = "Booking" };
                    folder.Append(message);
                }
                imap.Disconnect(true);
            }
        }

        private static string[] Mailbox()
        {
            using (var imap = new ImapClient())
            {
                imap.Connect("127.0.0.1", 143, SecureSocketOptions.None);
                imap.Authenticate(User, Password);
                var folder = imap.GetFolder(Folder);
                folder.Open(FolderAccess.ReadOnly);
                // The range 0 to -1 fetches every message, and the subjects come back in folder
                // order.
                var subjects = folder.Fetch(0, -1, MessageSummaryItems.Envelope).Select(m => m.Envelope.Subject).ToArray();
                imap.Disconnect(true);
                return subjects;
            }
        }

        /// <summary>
        /// A location whose calendar mailbox (gc_*) is the stand-in; no folder named, so the
        /// default INBOX.Proceeded is cleaned.
        /// </summary>
        private void AddLocation(int? deleteMailDays, string password = Password)
        {
            facility = (int)Db.Run("insert into locations (description, enabled, gc_enabled, gc_smtp, gc_port, gc_username, gc_password, gc_ssl, gc_priority, gc_smtp_auth, gc_delete_mail_days) " +
                "values ('Mail test', 1, 1, '127.0.0.1', 143, @p0, @p1, 0, 0, 1, @p2)", User, password, deleteMailDays);
        }

        [Fact]
        public void TickDeletesTheMessagesOlderThanTheLocationsDays()
        {
            // With 30 days, the 45- and 40-day messages are older and go; the 2-day one stays.
            FillMailbox(45, 40, 2);
            AddLocation(30);

            // Calls the timer handler once, directly, with no sender or event arguments.
            new EmailRemover().OnTimer(null, null);

            Assert.Equal(new[] { "2 days old" }, Mailbox());
        }

        [Fact]
        public void LocationWithoutDeleteDaysIsLeftAlone()
        {
            FillMailbox(45);
            AddLocation(null);

            new EmailRemover().OnTimer(null, null);

            Assert.Equal(new[] { "45 days old" }, Mailbox());
        }

        [Fact]
        public void WrongMailboxPasswordIsLogged()
        {
            FillMailbox(45);
            AddLocation(30, "wrong-password");
            // The highest log id before the pass, or null on an empty table, which the isnull in
            // the count below treats as 0, so only rows written by this pass are counted.
            object before = Db.Run("select max(id) from log");

            new EmailRemover().OnTimer(null, null);

            Assert.Equal(1, Convert.ToInt32(Db.Run("select count(*) from log where id > isnull(@p0, 0) and action = 25 and description like 'ERROR 98 (NO OAUTH2) - %'", before)));
            Assert.Equal(new[] { "45 days old" }, Mailbox());
        }

        public void Dispose()
        {
            // When a test fails before AddLocation, facility is still 0 and the delete matches
            // only a row with id 0.
            Db.Run("delete from locations where id = @p0", facility);
        }
    }
}
