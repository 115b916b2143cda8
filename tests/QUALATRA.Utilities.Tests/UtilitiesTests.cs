using System;
using System.Globalization;
using System.Reflection;
using System.Threading;
using QUALATRA.Core;
using QUALATRA.Core.Tests;
using QUALATRA.Tests;
using Xunit;

namespace QUALATRA.Utilities.Tests
{
    public class LicenseTests
    {
        public LicenseTests()
        {
            Db.Connect();
            // The install date is recorded as dd/MM/yy and read back with the culture's day-first format.
            Thread.CurrentThread.CurrentCulture = new CultureInfo("el-GR");
        }

        private static object Call(string name, params object[] args)
        {
            return typeof(License).GetMethod(name, BindingFlags.Static | BindingFlags.NonPublic).Invoke(null, args);
        }

        [Fact]
        public void CheckLicense_OnAFreshDatabaseStartsTheTrialAndExpiresItAfter30Days()
        {
            // A fresh database has no licence rows; the shared database's rows are put back afterwards.
            QUALATRA.metrixHotel.Vars.Tests.Db.WithEmptyTable("license", () =>
            {
                License.lic = new License { ModulesList = new int[0] };
                using (Dialogs dialogs = new Dialogs())
                {
                    License.CheckLicense("evvoVo");

                    Assert.Empty(dialogs.Seen);
                    Assert.True(License.lic.IsDemo);
                    Assert.Equal(30, License.lic.TrialDaysLeft);
                    Assert.False(License.lic.HasExpired);
                    string recorded = Db.Scalar("select license from license where type=0").ToString();
                    Assert.NotNull(Db.Scalar("select license from license where type=4"));

                    // Move the install date the code recorded 40 days back, written by the code's own scrambling.
                    string plain = (string)Call("KeyDescrabble", recorded);
                    License.lic.ProductKey = plain.Substring(0, plain.Length - 6);
                    License.lic.InstallDate = DateTime.Today.AddDays(-40);
                    QUALATRA.Data.Functions.ExecuteNonQuery("update license set license=@k where type=0",
                        new[] { new System.Data.SqlClient.SqlParameter("k", (string)Call("KeyScrabble", License.lic)) });

                    License.lic = new License { ModulesList = new int[0] };
                    License.CheckLicense("evvoVo");

                    Assert.True(License.lic.HasExpired);
                    Assert.True(License.lic.IsDemo);
                    Assert.Equal(0, License.lic.TrialDaysLeft);
                    Assert.Contains(dialogs.Seen, s => s.Contains("Licensen löpte ut"));
                }
            });
        }
    }

    public class PermissionsTests
    {
        private readonly int group = new Random().Next(100000, 900000);

        public PermissionsTests()
        {
            Db.Connect();
            VariablesCore.COMPANY = 1;
            Users.CurrentUser.UserGroup = group;
        }

        [Fact]
        public void Get_ReturnsTheGroupsStoredRightAndNoRightsWithoutOne()
        {
            Db.Scalar("insert into usergroups (groupnumber, groupname, admin) values (@p0, @p1, 0)", group, "perm-" + group);
            Db.Scalar("insert into user_rights (code, company, enabled, usergroup) values (@p1, 1, 2, @p0)", group, "EDIT_HOSTS");

            Assert.Equal(UserUtils.Permissions.Rights.ReadOnly, UserUtils.Permissions.Get("EDIT_HOSTS"));
            Assert.True(UserUtils.Permissions.Get_AsBoolean("EDIT_HOSTS"));
            Assert.Equal(UserUtils.Permissions.Rights.NoRights, UserUtils.Permissions.Get("DELETE_HOSTS"));
        }

        [Fact]
        public void Get_GivesAnAdminGroupFullAccessToEverything()
        {
            Db.Scalar("insert into usergroups (groupnumber, groupname, admin) values (@p0, @p1, 1)", group, "admin-" + group);

            Assert.Equal(UserUtils.Permissions.Rights.FullAccess, UserUtils.Permissions.Get("DELETE_HOSTS"));
            Assert.Equal(UserUtils.Permissions.Rights.FullAccess, UserUtils.Permissions.Get(UserUtils.Permissions.Category.CLOSE_DAY));
        }
    }

    public class QueueTests
    {
        public QueueTests() { Db.Connect(); }

        [Fact]
        public void OutboxUnisonVisitAndRcoAdd_LeaveUnhandledRows()
        {
            string tag = "q-" + Guid.NewGuid().ToString("N").Substring(0, 8);
            int facility = new Random().Next(100000, 900000);

            Outbox.Add(new Outbox.Message(Outbox.ActionType.SMS, 12, 1, 3, "", tag, 5, facility));
            Guid transaction = Guid.NewGuid();
            UnisonVisit.Add(new UnisonVisit.Message(UnisonVisit.ActionType.PACOM_CREATE, 12, transaction.ToString(), facility));
            RCO.Add(new RCO.Message(facility));

            Assert.Equal(10, Convert.ToInt32(Db.Scalar("select action from outbox where notes=@p0 and handled=0 and status=0 and facility=@p1 and method=5", tag, facility)));
            Assert.Equal(21, Convert.ToInt32(Db.Scalar("select action from u_commands where transaction_id=@p0 and handled=0 and visit_id=12 and facility=@p1", transaction, facility)));
            Assert.Equal(1, Convert.ToInt32(Db.Scalar("select count(*) from rco where facility=@p0 and handled=0 and date_created is not null", facility)));
        }
    }
}
