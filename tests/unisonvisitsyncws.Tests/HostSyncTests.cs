/*
 * Runs one `Service1.OnTimer` host sync against the database and an access service hosted at
 * `Address`. A per-instance tag keeps each test's customer, location, access users and host value
 * apart from other tests'. `Company` creates a linked customer and location whose settings point
 * the sync at `Address` and pick the host field. `AccessUser` creates users with field 5 (host
 * value) and field 7 (e-mail). Results are read back from `employees`, `employee_locations` and
 * `outbox`, and `Dispose` deletes the tracked rows.
 */
using System;
using System.Collections.Generic;
using System.ServiceModel;
using ServiceTests;
using UnisonTests;
using WELNETEC.Devices.AccessService;
using Xunit;

namespace unisonvisit_sync_ws.Tests
{
    /// <summary>
    /// One timer tick of the host sync (Service1.OnTimer) against the database stand-in and the
    /// access-service stand-in, with the test's own rows and users.
    /// </summary>
    public class HostSyncTests : IDisposable
    {
        /// <summary>
        /// The same address is stored in the location's `EVVOVO_PACOM_PATH` setting, so the sync
        /// calls this host.
        /// </summary>
        const string Address = "http://127.0.0.1:18790/AccessService";
        /// <summary>
        /// Started once by the static initializer and shared by every test here.
        /// </summary>
        static readonly ServiceHost accessService = AccessServiceStandIn.Program.Start(Address);
        /// <summary>
        /// Eight hex digits per test, used in user ids, person numbers and the host value so tests
        /// never match each other's users.
        /// </summary>
        readonly string tag = Guid.NewGuid().ToString("N").Substring(0, 8);
        readonly List<int> locations = new List<int>();
        readonly List<int> customers = new List<int>();

        static HostSyncTests()
        {
            // Settings load as the program's Main does before any database object connects.
            Program.loadVariables();
        }

        /// <summary>
        /// Link rows go before the employees and customers they reference. Settings and outbox rows
        /// go before their location.
        /// </summary>
        public void Dispose()
        {
            foreach (int c in customers)
            {
                Db.Run("delete from employee_locations where employee in (select id from employees where customer_id = @p0)", c);
                Db.Run("delete from employees where customer_id = @p0", c);
                Db.Run("delete from customer_locations where customer = @p0", c);
                Db.Run("delete from customers where id = @p0", c);
            }
            foreach (int l in locations)
            {
                Db.Run("delete from sys_settings where section = '130' and type_id = @p0", l);
                Db.Run("delete from outbox where facility = @p0", l);
                Db.Run("delete from locations where id = @p0", l);
            }
        }

        /// <summary>
        /// A Unison-enabled location syncing into a new company: hosts are the users whose field 5
        /// holds this test's host value; field 7 maps to the e-mail; welcome e-mail template 9.
        /// </summary>
        int Company(int notInListAction)
        {
            // The location gets `pa_enabled` 1, an empty sync group, and the not-in-list action
            // the test picks. By the tests' expectations, 1 deletes missing hosts and 0 leaves
            // them inactive.
            int customer = (int)Db.Run("insert into customers (code) values (@p0)", "uv " + tag);
            int location = (int)Db.Run("insert into locations (description, enabled, pa_enabled, unison_sync_group, unison_action_not_in_list) values (@p0, 1, 1, '', @p1)", "uv " + tag, notInListAction);
            customers.Add(customer);
            locations.Add(location);
            Db.Run("insert into customer_locations (customer, location) values (@p0, @p1)", customer, location);
            UnisonDb.LocationSettings(location, "EVVOVO_PACOM_PATH", Address, "PACOM_IS_VISITOR_VALUE", "Host " + tag,
                "UNISON_HOST_COLUMN_ID", "5", "UNISON_SYNC_COMPANY", customer.ToString(),
                "UNISON_COLUMN_MAPPINGS", "7\u0001E-postadress", "EMAIL_TO_HOST_ON_CREATING_NEW_EMPLOYEE", "9");
            return customer;
        }

        void AccessUser(string id, string first, string hostValue, string email)
        {
            // Pin `1234`, no validity dates and no flags. Both fields use `SetValue`, and the host
            // value may be null.
            using (AccessServiceClient client = UnisonDb.Client(Address))
                client.UpdateUser(id, first, "Lastname", "1234", null, null, AccessFlags.None, new[] {
                    new UserField { Id = 5, Value = hostValue, Action = FieldAction.SetValue },
                    new UserField { Id = 7, Value = email, Action = FieldAction.SetValue } });
        }

        /// <summary>
        /// An existing active employee with surname `'Old'`, used to check updates and deletions.
        /// </summary>
        int Employee(int customer, string personNumber, string name) =>
            (int)Db.Run("insert into employees (customer_id, personnumber, name, surname, active, web_active) values (@p0, @p1, @p2, 'Old', 1, 1)", customer, personNumber, name);

        /// <summary>
        /// Forwards to `Db.Run` to read a single value.
        /// </summary>
        static object Value(string sql, params object[] values) => Db.Run(sql, values);

        static void Tick() => new Service1().OnTimer(null, null);

        [Fact]
        public void TickAddsTheHostsFoundInTheAccessServiceAndDeletesOneNoLongerThere()
        {
            int customer = Company(1);
            AccessUser("A" + tag, "Anna", "Host " + tag, "anna@example.org");
            AccessUser("B" + tag, "Bo", "Host " + tag, "bo@example.org");
            // Vera's field 5 holds a different value, so she must not become a host.
            AccessUser("V" + tag, "Vera", "Visitor " + tag, "vera@example.org");
            // No access user has this person number, so the sync treats it as gone.
            int gone = Employee(customer, "G" + tag, "Gone");

            Tick();

            Assert.Equal("anna@example.org", Value("select email from employees where customer_id = @p0 and personnumber = @p1 and name = 'Anna' and active = 1", customer, "A" + tag));
            Assert.Equal("Bo", Value("select name from employees where customer_id = @p0 and personnumber = @p1", customer, "B" + tag));
            // Only Anna and Bo remain: Vera was never added and `Gone` was deleted.
            Assert.Equal(2, Convert.ToInt32(Value("select count(*) from employees where customer_id = @p0", customer)));
            Assert.Equal(2, Convert.ToInt32(Value("select count(*) from employee_locations where location = @p0", locations[0])));
            Assert.Equal(0, Convert.ToInt32(Value("select count(*) from employees where id = @p0", gone)));
            // Exactly one welcome row with template 9 is expected for this location.
            Assert.Equal(1, Convert.ToInt32(Value("select count(*) from outbox where facility = @p0 and action = 31 and template = 9 and handled = 0", locations[0])));
        }

        [Fact]
        public void AReadThatFailsPartWayDeletesNoHost()
        {
            int customer = Company(1);
            AccessUser("A" + tag, "Anna", "Host " + tag, "anna@example.org");
            // Nils has a null host field. The test expects this read to fail partway, and no
            // existing host may be deleted because of it.
            AccessUser("N" + tag, "Nils", null, "nils@example.org");
            AccessUser("B" + tag, "Bo", "Host " + tag, "bo@example.org");
            int bo = Employee(customer, "B" + tag, "Bo");
            try
            {
                Tick();
            }
            finally
            {
                // Nils is removed even if the tick throws, so later tests don't read him.
                using (AccessServiceClient client = UnisonDb.Client(Address))
                    client.RemoveUser("N" + tag);
            }

            Assert.Equal(1, Convert.ToInt32(Value("select count(*) from employees where id = @p0", bo)));
        }

        [Fact]
        public void WithDeactivateChosenAHostNoLongerThereStaysInactiveAndAPresentOneIsUpdated()
        {
            // Not-in-list action 0: missing hosts are kept but deactivated.
            int customer = Company(0);
            AccessUser("A" + tag, "Anna", "Host " + tag, "anna@example.org");
            int present = Employee(customer, "A" + tag, "Old name");
            int gone = Employee(customer, "G" + tag, "Gone");

            Tick();

            Assert.Equal("Anna", Value("select name from employees where id = @p0 and active = 1", present));
            Assert.Equal(0, Convert.ToInt32(Value("select active from employees where id = @p0", gone)));
            // No welcome row is queued, since Anna already existed as an employee.
            Assert.Equal(0, Convert.ToInt32(Value("select count(*) from outbox where facility = @p0", locations[0])));
        }
    }
}
