/*
 * Drives the company, facility, workstation, user, rights and e-mail template screens through
 * their lists and editors, then reads back the database rows they wrote. Each test seeds its own
 * rows with Db.Scalar under a generated name or id, opens a bare MDI window with Main, reaches the
 * list by menu or settings link, and answers the editor with a handler registered before the click
 * that opens it. Every finally block deletes or restores those rows whether or not the asserts
 * pass. The constructor logs in as admin for each test, and Dispose ends each one.
 */
using System;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using QUALATRA.Core;
using QUALATRA.Core.Tests;
using QUALATRA.Tests;
using Xunit;
using static evvoVo.Tests.Reach;

namespace evvoVo.Tests
{
    /// <summary>
    /// The lists and dialogs the menus and settings links open (issue 13), driven as a user would:
    /// the menu item or link, the list's New / Open, the editor's own Save.
    /// </summary>
    public partial class FormsTests : IDisposable
    {
        /// <summary>
        /// Instance members of any visibility, for reaching the forms' private controls and
        /// handlers by name.
        /// </summary>
        private const BindingFlags Members = BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public;

        /// <summary>
        /// xUnit builds a new instance per test, so every test starts logged in as admin.
        /// </summary>
        public FormsTests()
        {
            LogInAsAdmin();
        }

        public void Dispose()
        {
            // The test's main window is closed: nothing opens into it afterwards.
            QUALATRA.Core.Controls.ParentMdiForm = null;
        }

        [Fact]
        public void CompaniesMenu_OpensACompanyFromTheList_AndSavesItsChange()
        {
            // A GUID in "N" form is 32 hex digits; the first 10 after a prefix letter give an
            // 11-character name such as "c3f2a9b0c1d", unlikely to clash with existing rows.
            string name = "c" + Guid.NewGuid().ToString("N").Substring(0, 10);
            // The insert and scope_identity() run as one batch, so the scalar returned is the new
            // customer's id.
            int id = Convert.ToInt32(Db.Scalar("insert into customers (fullname, code, date_reg) values (@p0, @p0, getdate()); select scope_identity()", name));
            // Links the company to facility 1, so it can be found through the list.
            Db.Scalar("insert into customer_locations (customer, location) values (@p0, 1)", id);
            try
            {
                using (Form main = Main())
                {
                    Menu("frmCustomersManagement");
                    frmCustomersManagement list = main.MdiChildren.OfType<frmCustomersManagement>().Single();
                    // Opening the row is expected to add a frmCustomers child to the same MDI
                    // window; Single fails the test if none or several are open.
                    Open(list, id);

                    frmCustomers company = main.MdiChildren.OfType<frmCustomers>().Single();
                    Field<TextEdit>(company, "txtFullname").Text = name + "x";
                    // Message boxes raised by the save are handled here instead of blocking the
                    // test.
                    using (new Dialogs())
                    {
                        Call(company, "btnSave_ItemClick", null, null);
                    }
                }
                // Read after the window is disposed; the saved name must carry the "x" appended
                // above.
                Assert.Equal(name + "x", Db.Scalar("select fullname from customers where id=@p0", id));
            }
            finally
            {
                Db.Scalar("delete from customer_locations where customer=@p0", id);
                Db.Scalar("delete from customers where id=@p0", id);
            }
        }

        [Fact]
        public void FacilitiesLink_OpensTheFacility_AndSavesAChangedSetting()
        {
            // isnull makes a NULL setting read as false, and the finally writes that boolean back.
            bool before = Convert.ToBoolean(Db.Scalar("select isnull(sms_host_type_1,0) from locations where id=1"));
            try
            {
                using (Form main = Main())
                {
                    ManagementForm list = FromSettings<ManagementForm>(main, "ucFileSettingsFacilities", "frmLocationsManagement");
                    // Registered before Open because the editor appears from within that click;
                    // the handler flips the box and saves and closes.
                    WhenShown<frmLocation>(f =>
                    {
                        // Toggling rather than setting a fixed value guarantees a change whatever
                        // the stored value was.
                        Field<CheckBox>(f, "chSmsWithCommunication1").Checked = !before;
                        Call(f, "btnSaveAndClose_ItemClick", null, null);
                    });
                    Open(list, 1);
                }
                Assert.Equal(!before, Convert.ToBoolean(Db.Scalar("select sms_host_type_1 from locations where id=1")));
            }
            finally
            {
                Db.Scalar("update locations set sms_host_type_1=@p0 where id=1", before);
            }
        }

        [Fact]
        public void ClientsLink_AddsAWorkstation()
        {
            // Same 11-character naming as above; the workstation is found and deleted by this
            // description.
            string name = "w" + Guid.NewGuid().ToString("N").Substring(0, 10);
            try
            {
                using (Form main = Main())
                {
                    ManagementForm list = FromSettings<ManagementForm>(main, "ucFileSettingsCompany", "frmClientsManagement");
                    WhenShown<frmClient>(f =>
                    {
                        Field<TextEdit>(f, "txtName").Text = name;
                        Call(f, "btnSaveAndClose_ItemClick", null, null);
                    });
                    // New opens the workstation editor, which the handler above fills and saves.
                    Click(list, "btnNew");

                    // By the time Click returns the list's grid table already holds the new
                    // workstation, so the list must have reloaded after the editor closed.
                    Assert.Contains(((DataTable)Field<DevExpress.XtraGrid.GridControl>(list, "gridControl").DataSource).Rows.Cast<DataRow>(), r => r["description"].ToString() == name);
                }
            }
            finally
            {
                Db.Scalar("delete from clients where description=@p0", name);
            }
        }

        [Fact]
        public void UsersLink_AddsAUserWithAGroup()
        {
            string name = "u" + Guid.NewGuid().ToString("N").Substring(0, 10);
            // The lowest existing group number, used so the new user has a valid group.
            object group = Db.Scalar("select min(groupnumber) from usergroups");
            try
            {
                using (Form main = Main())
                {
                    ManagementForm list = FromSettings<ManagementForm>(main, "ucFileSettingsRights", "frmUsersManagement");
                    WhenShown<frmChooseUserType>(f =>
                    {
                        // The combo's item order is assumed to match the enum's numeric values,
                        // since the enum value is used as the index.
                        Field<ComboBoxEdit>(f, "cbUserType").SelectedIndex = (int)QUALATRA.metrixHotel.Vars.Variables.UserTypes.CLIENT_USER;
                        Field<SimpleButton>(f, "btnOK").PerformClick();
                    });
                    WhenShown<frmUserEdit>(f =>
                    {
                        Field<TextEdit>(f, "txtUsername").Text = name;
                        Field<TextEdit>(f, "txtName").Text = name;
                        Field<TextEdit>(f, "txtPassword").Text = "secret";
                        Field<TextEdit>(f, "txtConfirmPassword").Text = "secret";
                        // Gets the object returned by the query, so the lookup matches its key
                        // value.
                        Field<LookUpEdit>(f, "cbUsergroup").EditValue = group;
                        Field<CheckedComboBoxEdit>(f, "chComboLocations").SetEditValue("1");
                        Field<LookUpEdit>(f, "lueLocation").EditValue = 1;
                        Call(f, "btnSave_ItemClick", null, null);
                        // Closes the editor after the save, so control returns to the list.
                        f.Close();
                    });
                    // The chooser is shown a second time after the editor closes; this handler
                    // answers it with the first item and OK.
                    WhenShown<frmChooseUserType>(c =>
                    {
                        Field<ComboBoxEdit>(c, "cbUserType").SelectedIndex = 0;
                        Call(c, "btnOK_Click", null, null);
                    });
                    Click(list, "btnNew");
                }
                // Both sides go through Convert.ToInt32 because Db.Scalar returns object and the
                // column's type may differ from the min() result.
                Assert.Equal(Convert.ToInt32(group), Convert.ToInt32(Db.Scalar("select usergroup from users where username=@p0", name)));
            }
            finally
            {
                Db.Scalar("delete from users where username=@p0", name);
            }
        }

        [Fact]
        public void UsersLink_SavingAUserWhosePasswordCannotBeRead_KeepsThePassword()
        {
            string name = "u" + Guid.NewGuid().ToString("N").Substring(0, 10);
            // A password stored unencrypted, which the editor cannot decrypt.
            int id = Convert.ToInt32(Db.Scalar("insert into users (username, fullname, password, usergroup, user_type, enabled, is_locked, failed_logins, locations, default_location) " +
                "values (@p0, @p0, 'plain', 1, 0, 1, 0, 0, '1', 1); select scope_identity()", name));
            // The editor's notice about that password, shown before the editor, is closed.
            Timer notice = new Timer { Interval = 200 };
            // Every 200 ms closes every visible modal form that is not the user editor; ToList
            // takes a snapshot because closing forms changes Application.OpenForms during
            // enumeration.
            notice.Tick += delegate
            {
                foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.Modal && f.Visible && !(f is frmUserEdit)).ToList()) f.Close();
            };
            try
            {
                using (Form main = Main())
                {
                    ManagementForm list = FromSettings<ManagementForm>(main, "ucFileSettingsRights", "frmUsersManagement");
                    WhenShown<frmUserEdit>(f =>
                    {
                        Field<TextEdit>(f, "txtName").Text = name + "x";
                        Call(f, "btnSave_ItemClick", null, null);
                    });
                    // Started just before Open, so it is running when the notice appears.
                    notice.Start();
                    Open(list, id);
                }
                Assert.Equal(name + "x", Db.Scalar("select fullname from users where id=@p0", id));
                // The stored value is still the unencrypted text, so the save left the password
                // column untouched.
                Assert.Equal("plain", Db.Scalar("select password from users where id=@p0", id));
            }
            finally
            {
                // The timer runs until here, so it is disposed even when an assert fails.
                notice.Dispose();
                Db.Scalar("delete from users where id=@p0", id);
            }
        }

        [Fact]
        public void RightsLink_ChangesAGroupsPermission()
        {
            // Random.Next's upper bound is exclusive, so the group number lies in 100000–899999.
            int group = new Random().Next(100000, 900000);
            Db.Scalar("insert into usergroups (groupnumber, groupname, facility, admin) values (@p0, @p1, 1, 0)", group, "g" + group);
            try
            {
                using (Form main = Main())
                {
                    frmUsersPermissions rights = FromSettings<frmUsersPermissions>(main, "ucFileSettingsRights", "frmUsersPermissions");
                    Field<LookUpEdit>(rights, "cbUsergroup").EditValue = group;
                    var tree = Field<DevExpress.XtraTreeList.TreeList>(rights, "treeList1");
                    // Only top-level nodes are searched; First throws if no node carries that
                    // code.
                    var node = tree.Nodes.First(n => n.GetValue("code").ToString() == "SYSTEM_REPORTS");
                    // Checking the node alone is expected to store the right, as no save is
                    // pressed.
                    node.Checked = true;
                }
                Assert.Equal(1, Convert.ToInt32(Db.Scalar("select enabled from user_rights where usergroup=@p0 and code='SYSTEM_REPORTS'", group)));
            }
            finally
            {
                // The group's rights go first, then the group itself.
                Db.Scalar("delete from user_rights where usergroup=@p0", group);
                Db.Scalar("delete from usergroups where groupnumber=@p0", group);
            }
        }

        [Fact]
        public void EmailTemplatesLink_EditsATemplate()
        {
            string name = "e" + Guid.NewGuid().ToString("N").Substring(0, 10);
            int id = Convert.ToInt32(Db.Scalar("insert into email_templates (description, subject, message, facility) values (@p0, 'Hello', 'Text', 1); select scope_identity()", name));
            try
            {
                using (Form main = Main())
                {
                    ManagementForm list = FromSettings<ManagementForm>(main, "ucFileSettingsTemplates", "frmEmailTemplatesManager");
                    WhenShown<frmEmailTemplate>(f =>
                    {
                        Field<TextEdit>(f, "txtSubject").Text = "Welcome";
                        Call(f, "btnSaveAndClose_ItemClick", null, null);
                    });
                    Open(list, id);
                }
                Assert.Equal("Welcome", Db.Scalar("select subject from email_templates where id=@p0", id));
            }
            finally
            {
                Db.Scalar("delete from email_templates where id=@p0", id);
            }
        }

        [Fact]
        public void EvacuationList_ShowsTheCheckedInVisitors_AndRecordsThem()
        {
            string name = "v" + Guid.NewGuid().ToString("N").Substring(0, 10);
            // Checked in: status 1 with a sign-in time; the row below is signed out with status 2,
            // both under the same name.
            int inside = Convert.ToInt32(Db.Scalar("insert into visitors (visitor_name, facility, status, date_sign_in) values (@p0, 1, 1, getdate()); select scope_identity()", name));
            int gone = Convert.ToInt32(Db.Scalar("insert into visitors (visitor_name, facility, status, date_sign_out) values (@p0, 1, 2, getdate()); select scope_identity()", name));
            try
            {
                // Only constructing the form is expected to record the visits; it is never shown.
                using (new frmEvacuate())
                {
                    // The checked-in visit gets an evacuation row; the signed-out one must get
                    // none.
                    Assert.NotNull(Db.Scalar("select evacuation_id from evacuation_visits where visit_id=@p0", inside));
                    Assert.Null(Db.Scalar("select evacuation_id from evacuation_visits where visit_id=@p0", gone));
                }
            }
            finally
            {
                Db.Scalar("delete from evacuation_visits where visit_id=@p0", inside);
                Db.Scalar("delete from visitors where id in (@p0, @p1)", inside, gone);
            }
        }

        /// <summary>The main window's MDI area, where its menu items open their forms by key.</summary>
        private static Form Main()
        {
            // A plain MDI container in place of the real main window, registered as the parent
            // that opened forms join.
            Form main = new Form { IsMdiContainer = true };
            // Set before Show so anything opened from here on lands in this window.
            QUALATRA.Core.Controls.ParentMdiForm = main;
            main.Show();
            return main;
        }

        /// <summary>What a menu item does with its Tag (MainForm.ItemClick).</summary>

        /// <summary>Focuses the list's row of id and presses Open.</summary>
        private static void Open(ManagementForm list, int id)
        {
            var view = Field<DevExpress.XtraGrid.Views.Grid.GridView>(list, "gridView");
            // Handles 0 to RowCount-1 are the view's data rows; Single fails if the id is absent
            // or shown twice, so Open acts on exactly that row.
            view.FocusedRowHandle = Enumerable.Range(0, view.RowCount).Single(h => Convert.ToInt32(view.GetRowCellValue(h, "id")) == id);
            Click(list, "btnOpen");
        }

        private static void Click(object form, string item)
        {
            // Fires the bar item as a user click would, running its handler at once.
            Field<BarItem>(form, item).PerformClick();
        }

    }
}
