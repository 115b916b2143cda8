/*
 * Runs one OnTimer call of the evvovo_ws service through reflection, against the database that
 * ServiceTests.Db.Run reaches. It checks three of its jobs: purging long-deleted visits, checking
 * out open visits at the configured time, and masking old visitors' personal data. Helpers insert
 * visits and locations and record their ids, which Dispose deletes after each test. The
 * constructor waits until enough of the current minute is left for the clock-bound tests.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Reflection;
using System.Threading;
using Xunit;
using static ServiceTests.Db;

namespace evvovows.Tests
{
    /// <summary>
    /// One timer tick of the service (OnTimer) against the database stand-in, with the test's own rows.
    /// </summary>
    public class TickTests : IDisposable
    {
        /// <summary>
        /// The service's assembly, found through one of its public types, so its non-public types
        /// can be reached by name.
        /// </summary>
        static readonly Assembly Service = typeof(evvovo_ws.Kone).Assembly;
        readonly List<int> locations = new List<int>();
        readonly List<int> visits = new List<int>();

        /// <summary>
        /// Waits while the second is past 45, leaving at least about 15 s before the minute turns,
        /// so Now() and the tick see the same minute.
        /// </summary>
        public TickTests()
        {
            // Check-out and GDPR masking match the clock minute: keep each test inside one minute.
            while (DateTime.Now.Second > 45)
                Thread.Sleep(1000);
        }

        static int Count(string sql, params object[] values) => Convert.ToInt32(Run(sql, values));

        int Visit(string columns, string values, params object[] args)
        {
            int id = (int)Run("insert into visitors (" + columns + ") values (" + values + ")", args);
            visits.Add(id);
            return id;
        }

        /// <summary>
        /// Like Visit, but for locations; Dispose deletes their rco rows along with them.
        /// </summary>
        int Location(string columns, string values, params object[] args)
        {
            int id = (int)Run("insert into locations (" + columns + ") values (" + values + ")", args);
            locations.Add(id);
            return id;
        }

        /// <summary>
        /// Sets the static MINUTES_DELETED before the tick, creates the service through a
        /// constructor that may be non-public, and calls OnTimer with a null sender and null
        /// arguments.
        /// </summary>
        static void Tick(int minutesDeleted = 5)
        {
            Service.GetType("evvovo_ws.Variables").GetField("MINUTES_DELETED").SetValue(null, minutesDeleted);
            object service = Activator.CreateInstance(Service.GetType("evvovo_ws.EvvoVo_ws"), true);
            service.GetType().GetMethod("OnTimer").Invoke(service, new object[] { null, null });
        }

        /// <summary>
        /// The current time as HH:mm, written into check_out_time and gdpr_remove_time so that the
        /// tick's minute matches.
        /// </summary>
        static string Now() => DateTime.Now.ToString("HH:mm");

        [Fact]
        public void TickDeletesVisitsDeletedLongerThanMinutesDeletedWithTheirLogRows()
        {
            // One second back, so the log row written during the tick satisfies date >= start.
            DateTime start = DateTime.Now.AddSeconds(-1);
            // Two status 6 rows, one edited 10 minutes ago and one now; with MINUTES_DELETED at 5,
            // only the older one is past the limit (10 > 5).
            int old = Visit("status, visitor_name, date_edited", "6, 'deleted long ago', dateadd(minute, -10, getdate())");
            int recent = Visit("status, visitor_name, date_edited", "6, 'deleted just now', getdate()");
            Run("insert into visitors_log (visit_id) values (@p0)", old);
            Run("insert into visitors_additional_info (visit_id) values (@p0)", old);

            Tick(5);

            Assert.Equal(0, Count("select count(*) from visitors where id = @p0", old));
            Assert.Equal(0, Count("select count(*) from visitors_log where visit_id = @p0", old));
            Assert.Equal(0, Count("select count(*) from visitors_additional_info where visit_id = @p0", old));
            Assert.Equal(1, Count("select count(*) from visitors where id = @p0", recent));
            // At least one, since other rows may have been logged in the same period.
            Assert.True(Count("select count(*) from log where action = 3000 and section = 72 and date >= @p0 and description like 'Total Visits Deleted: %'", start) >= 1);
        }

        [Fact]
        public void TickChecksOutOpenVisitsAtTheConfiguredTimeAndQueuesTheRcoFile()
        {
            // Saves every app_settings row's id, check-out time and method, so the finally block
            // can put them back.
            var saved = new List<object[]>();
            using (var conn = new SqlConnection(ConnectionString))
            {
                conn.Open();
                var rd = new SqlCommand("select id, check_out_time, check_out_method from app_settings", conn).ExecuteReader();
                while (rd.Read()) saved.Add(new object[] { rd[0], rd[1], rd[2] });
            }
            // An empty table gets one row for the test, and its id is remembered so it can be
            // deleted afterwards.
            int added = saved.Count == 0 ? (int)Run("insert into app_settings (check_out_method) values (0)") : 0;
            try
            {
                Run("update app_settings set check_out_method = 0, check_out_time = @p0", Now());
                int facility = Location("description, enabled, rco_enabled", "'check-out test', 1, 1");
                int open = Visit("facility, status, visitor_name, date_visit", "@p0, 1, 'still inside', getdate()", facility);
                // date_valid_to is a day ahead, so this visit is expected to stay checked in.
                int valid = Visit("facility, status, visitor_name, date_visit, date_valid_to", "@p0, 1, 'valid until tomorrow', getdate(), dateadd(day, 1, getdate())", facility);

                Tick();

                // The open visit is checked out: status 2, sign-out method 2 and a sign-out date.
                Assert.Equal(1, Count("select count(*) from visitors where id = @p0 and status = 2 and sign_out_method = 2 and date_sign_out is not null", open));
                Assert.Equal(1, Count("select count(*) from visitors where id = @p0 and status = 1", valid));
                // One unhandled rco row for the facility, whose rco_enabled is 1.
                Assert.Equal(1, Count("select count(*) from rco where facility = @p0 and handled = 0", facility));
            }
            finally
            {
                if (added > 0) Run("delete from app_settings where id = @p0", added);
                // Each saved row's array binds @p0 to id, @p1 to time and @p2 to method.
                foreach (var row in saved)
                    Run("update app_settings set check_out_time = @p1, check_out_method = @p2 where id = @p0", row);
            }
        }

        [Fact]
        public void TickMasksPersonalDataOfOldVisitsAtTheLocationsRemoveTime()
        {
            // Personal data is kept for 2 days and removed at the current minute.
            int facility = Location("description, gdpr_remove_after_days, gdpr_remove_time", "'gdpr test', 2, @p0", Now());
            // Signed in 3 days ago, past the 2-day limit, so the name and email are masked, while
            // the fresh visit keeps its name.
            int old = Visit("facility, status, visitor_name, email, date_sign_in", "@p0, 2, 'Old Visitor', 'old@example.com', dateadd(day, -3, getdate())", facility);
            int fresh = Visit("facility, status, visitor_name, date_sign_in", "@p0, 2, 'New Visitor', getdate()", facility);

            Tick();

            Assert.Equal("**********", Run("select visitor_name from visitors where id = @p0", old));
            Assert.Equal("**********", Run("select email from visitors where id = @p0", old));
            Assert.Equal("-3", Run("select user_rtbf from visitors where id = @p0", old).ToString());
            Assert.Equal("New Visitor", Run("select visitor_name from visitors where id = @p0", fresh));
        }

        /// <summary>
        /// Visits are deleted before locations, and each location's rco rows before the location
        /// itself.
        /// </summary>
        public void Dispose()
        {
            foreach (int id in visits) Run("delete from visitors where id = @p0", id);
            foreach (int id in locations)
            {
                Run("delete from rco where facility = @p0", id);
                Run("delete from locations where id = @p0", id);
            }
        }
    }
}
