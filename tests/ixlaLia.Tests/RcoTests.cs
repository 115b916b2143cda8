/*
 * Runs one `OnTimer` tick of the `ixlaLia` service against the database with rows each test seeds
 * itself: a location, checked-in or signed-out visitors and an unhandled `rco` job. Each test then
 * checks the access file written under a per-instance temp directory and the job's `handled` and
 * `status` columns. The static constructor loads settings and warms the fill path once for the
 * class. `Location` records every id it inserts so `Dispose` can remove the log, job, visitor and
 * location rows, then delete the directory. One test changes the shared static `Variables.EXCLUDE`
 * and restores it in a `finally`.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.IO;
using System.Reflection;
using Xunit;
using static ServiceTests.Db;

namespace ixlaLia.Tests
{
    /// <summary>
    /// One timer tick of the RCO service (OnTimer) against the database stand-in, with the test's own rows.
    /// </summary>
    public class RcoTests : IDisposable
    {
        /// <summary>
        /// Ids of the locations this instance inserted. xUnit builds a new instance for each test,
        /// so the list holds one test's rows, and `Dispose` deletes everything tied to them.
        /// </summary>
        readonly List<int> locations = new List<int>();
        /// <summary>
        /// A GUID in the `"N"` format is 32 hex digits without dashes, so each test gets its own
        /// folder and its own access file.
        /// </summary>
        readonly string dir = Path.Combine(Path.GetTempPath(), "rco-" + Guid.NewGuid().ToString("N"));

        /// <summary>
        /// A static constructor runs once, before the class is first used, so settings load and the
        /// warm-up fill happen once for all tests here.
        /// </summary>
        static RcoTests()
        {
            // Settings load as the program's Main does before any database object connects.
            typeof(ixlaLia).Assembly.GetType("ixlaLia.Program")
                .GetMethod("loadVariables", BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic).Invoke(null, null);
            // The service's data table cancels a fill after 100 ms; Mono compiles SqlClient's fill path on its first
            // use, which alone can take that long, so one fill runs before the first tick.
            new SqlDataAdapter("select id from locations where 1=0", ConnectionString).Fill(new System.Data.DataTable());
        }

        /// <summary>
        /// Only the top folder is created; the failure test relies on a subfolder of it not
        /// existing.
        /// </summary>
        public RcoTests()
        {
            Directory.CreateDirectory(dir);
        }

        /// <summary>
        /// Inserts an enabled location with RCO turned on, writing to `path/file`, with empty
        /// pincode, card and forbidden strings. `Run`'s result is taken as the new id and kept for
        /// cleanup.
        /// </summary>
        int Location(string path, string file)
        {
            int id = (int)Run("insert into locations (description, enabled, rco_enabled, rco_path, rco_filename, rco_pincode, rco_card, rco_forbidden) " +
                              "values ('rco test', 1, 1, @p0, @p1, '', '', '')", path, file);
            locations.Add(id);
            return id;
        }

        /// <summary>
        /// Queues an unhandled job (`handled` 0, `status` 0) for the facility. The id is not
        /// tracked because `Dispose` deletes jobs by facility.
        /// </summary>
        static int Job(int facility) =>
            (int)Run("insert into rco (facility, date_created, handled, status) values (@p0, getdate(), 0, 0)", facility);

        /// <summary>
        /// Each tick uses a fresh service object with null sender and event arguments.
        /// </summary>
        static void Tick() => new ixlaLia().OnTimer(null, null);

        [Fact]
        public void TickWritesOneLinePerCheckedInVisitorAndMarksTheJobsHandled()
        {
            int facility = Location(dir, "access.txt");
            Run("insert into visitors (facility, status, visitor_name, visitor_company, cardnr, date_sign_in) values (@p0, 1, 'Anna', 'Acme', '1001', getdate())", facility);
            Run("insert into visitors (facility, status, visitor_name, visitor_company, cardnr, date_sign_in) values (@p0, 1, 'Bo', 'Beta', '1002', getdate())", facility);
            // Status 2 with no card number: this visitor must not appear in the file, which is why
            // exactly two lines are expected.
            Run("insert into visitors (facility, status, visitor_name, date_sign_in) values (@p0, 2, 'Gone', getdate())", facility);
            int job = Job(facility);

            Tick();

            string[] lines = File.ReadAllLines(Path.Combine(dir, "access.txt"));
            Assert.Equal(2, lines.Length);
            // `Contains` pins only the middle of each line: card number, `0000`, `kort`, name and
            // company between commas, leaving the fields around them free.
            Assert.Contains(lines, l => l.Contains(",1001,0000,kort,Anna,Acme,"));
            Assert.Contains(lines, l => l.Contains(",1002,0000,kort,Bo,Beta,"));
            // Success means `handled` 1, `status` 1 and a `date_handled` set, all on the same job
            // row.
            Assert.Equal(1, Convert.ToInt32(Run("select count(*) from rco where id = @p0 and handled = 1 and status = 1 and date_handled is not null", job)));
        }

        [Fact]
        public void TickMarksTheJobFailedAndLogsWhenTheFileCannotBeWritten()
        {
            // This folder is never created, so writing the file fails.
            int facility = Location(Path.Combine(dir, "missing", "folder"), "access.txt");
            int job = Job(facility);

            Tick();

            // Failure still marks the job handled but with `status` 2.
            Assert.Equal(1, Convert.ToInt32(Run("select count(*) from rco where id = @p0 and handled = 1 and status = 2", job)));
            // The failure is logged with `action` 28, `userid` -28, the job id as `ref_id`, and a
            // description starting `'RCO 1: '`.
            Assert.Equal(1, Convert.ToInt32(Run("select count(*) from log where action = 28 and userid = -28 and ref_id = @p0 and description like 'RCO 1: %'", job)));
        }

        [Fact]
        public void TickLeavesAnExcludedLocationOutOfTheFileItShares()
        {
            int facility = Location(dir, "access.txt");
            // A second location writing to the same path and file, so its visitor would land in
            // the same file unless excluded.
            int excluded = Location(dir, "access.txt");
            Run("insert into visitors (facility, status, visitor_name, cardnr, date_sign_in) values (@p0, 1, 'Anna', '1001', getdate())", facility);
            Run("insert into visitors (facility, status, visitor_name, cardnr, date_sign_in) values (@p0, 1, 'Ex', '1009', getdate())", excluded);
            int job = Job(facility);
            // `EXCLUDE` holds the id as a string; the `finally` sets it back to empty even if
            // `Tick` throws, so later tests see no exclusion.
            Variables.EXCLUDE = excluded.ToString();
            try
            {
                Tick();
            }
            finally
            {
                Variables.EXCLUDE = "";
            }

            // `Assert.Single` also fails if the excluded visitor's line were written next to
            // Anna's.
            string line = Assert.Single(File.ReadAllLines(Path.Combine(dir, "access.txt")));
            Assert.Contains(",1001,0000,kort,Anna,", line);
            Assert.Equal(1, Convert.ToInt32(Run("select count(*) from rco where id = @p0 and handled = 1 and status = 1", job)));
        }

        /// <summary>
        /// Log rows go first because their subquery finds the jobs through `rco`, which is emptied
        /// next. Visitors and jobs go before the location they point to. The directory is removed
        /// recursively.
        /// </summary>
        public void Dispose()
        {
            foreach (int id in locations)
            {
                Run("delete from log where action = 28 and ref_id in (select id from rco where facility = @p0)", id);
                Run("delete from rco where facility = @p0", id);
                Run("delete from visitors where facility = @p0", id);
                Run("delete from locations where id = @p0", id);
            }
            Directory.Delete(dir, true);
        }
    }
}
