/*
 * Runs `PrilaRio`'s `OnTimer` and counts outbox rows with `source` 101 for one location. The
 * constructor creates that location with reminders on, 0 days and 30 minutes before, and
 * section-`'130'` settings naming the templates. Visits are seeded a set number of minutes ahead.
 * `Dispose` removes outbox, visitor, host, settings and location rows in that order.
 */
using System;
using System.Threading;
using prilaRio;
using ServiceTests;
using Xunit;

namespace prilaRio.Tests
{
    public class ReminderTests : IDisposable
    {
        /// <summary>
        /// Both ids are set once in the constructor and used by the helpers and `Dispose`.
        /// </summary>
        private readonly int facility, host;

        public ReminderTests()
        {
            // The reminder pass runs once per clock minute: keep the test inside one minute.
            while (DateTime.Now.Second > 45)
                Thread.Sleep(1000);
            facility = (int)Db.Run("insert into locations (description, enabled, reminder, reminder_days_before, reminder_minutes_before) values (@p0, 1, 1, 0, 30)", "Reminder test");
            // Templates: host e-mail 7, visitor SMS 8; visitor e-mail and host SMS off.
            Db.Run("insert into SYS_SETTINGS (section, type_id, settings) values ('130', @p0, @p1)", facility,
                Db.Settings("EMAIL_TO_HOST_ON_REMINDER_BOOKING", "7", "EMAIL_TO_VISITOR_ON_REMINDER_BOOKING", "0",
                            "SMS_TO_HOST_ON_REMINDER", "0", "SMS_TO_VISITOR_ON_REMINDER", "8"));
            // The host has both an e-mail and a mobile, so only the template settings decide which
            // messages are queued.
            host = (int)Db.Run("insert into employees (name, email, mobile) values ('Host', 'host@example.com', '0701111111')");
        }

        private int AddVisit(int minutesAhead)
        {
            return (int)Db.Run("insert into visitors (facility, visitor_name, email, mobile, visitor_host_id, status, date_visit) " +
                "values (@p0, 'Visitor', 'visitor@example.com', '0702222222', @p1, 1, dateadd(minute, @p2, getdate()))", facility, host, minutesAhead);
        }

        private int Queued(string where = "1=1", params object[] values)
        {
            object[] args = new object[values.Length + 1];
            args[0] = facility;
            values.CopyTo(args, 1);
            return Convert.ToInt32(Db.Run("select count(*) from outbox where facility = @p0 and source = 101 and " + where, args));
        }

        [Fact]
        public void TickQueuesHostEmailAndVisitorSmsOnlyForTheVisitDueInTheWindow()
        {
            // 30 minutes ahead matches `reminder_minutes_before`; 90 minutes falls outside the
            // window.
            int due = AddVisit(30);
            int later = AddVisit(90);

            new PrilaRio().OnTimer(null, null);

            // Two rows in total: the host e-mail (action 1, recipient 0, template 7) and the
            // visitor SMS (action 10, recipient 1, template 8), both for the due visit.
            Assert.Equal(2, Queued());
            Assert.Equal(1, Queued("visit_id = @p1 and action = 1 and recipient = 0 and template = 7 and handled = 0", due));
            Assert.Equal(1, Queued("visit_id = @p1 and action = 10 and recipient = 1 and template = 8 and handled = 0", due));
            Assert.Equal(0, Queued("visit_id = @p1", later));
        }

        [Fact]
        public void SecondTickInTheSameMinuteQueuesNothingMore()
        {
            AddVisit(30);
            // The same service object ticks twice, so the count must stay at 2 after the second
            // tick.
            var service = new PrilaRio();

            service.OnTimer(null, null);
            service.OnTimer(null, null);

            Assert.Equal(2, Queued());
        }

        /// <summary>
        /// Outbox and visitor rows go before the location and host they reference.
        /// </summary>
        public void Dispose()
        {
            Db.Run("delete from outbox where facility = @p0", facility);
            Db.Run("delete from visitors where facility = @p0", facility);
            Db.Run("delete from employees where id = @p0", host);
            Db.Run("delete from SYS_SETTINGS where section = '130' and type_id = @p0", facility);
            Db.Run("delete from locations where id = @p0", facility);
        }
    }
}
