using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using QUALATRA.Core.Tests;
using QUALATRA.Tests;
using Xunit;
using static evvoVo.Tests.Reach;

namespace evvoVo.Tests
{
    /// <summary>
    /// A facility's "Get AD users" (Active Directory tab) against the directory stand-in
    /// (stubs/ActiveDirectory/slapd.sh): group "Visitor Hosts" holds Anna Berg, Erik Lund and the nested
    /// group "Reception", which holds Maria Holm; the facility signs in as Administrator.
    /// </summary>
    public class AdUsersTests
    {
        private const BindingFlags Members = BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public;

        public AdUsersTests()
        {
            Db.Connect();
            Assert.Equal(DialogResult.OK, UserLogin.AutoLogin("admin", "admin"));
        }

        /// <summary>
        /// Opens facility 1 as the facilities list does, fills its AD tab, presses "Get AD users" and
        /// returns the lines of the test combo (null if the press threw).
        /// </summary>
        private static List<string> GetAdUsers(string password)
        {
            List<string> lines = null;
            Timer timer = new Timer { Interval = 200 };
            timer.Tick += delegate
            {
                frmLocation form = Application.OpenForms.OfType<frmLocation>().FirstOrDefault(f => f.Visible);
                if (form == null) return;
                timer.Stop();
                using (new Dialogs())
                {
                    Field<TextEdit>(form, "txtADDomain").EditValue = "127.0.0.1";
                    Field<TextEdit>(form, "txtADUsername").EditValue = "Administrator";
                    Field<TextEdit>(form, "txtADPassword").EditValue = password;
                    Field<TextEdit>(form, "txtADGroups").EditValue = "Visitor Hosts";
                    form.GetType().GetMethod("btnTestGetADUsers_Click", Members).Invoke(form, new object[] { null, EventArgs.Empty });
                    lines = Field<ComboBoxEdit>(form, "comboADTestUsers").Properties.Items.Cast<object>().Select(o => o.ToString()).ToList();
                }
                form.Close();
            };
            timer.Start();
            frmLocation.EditLocation(1);
            return lines;
        }

        [Fact]
        public void GetAdUsers_ListsTheGroupsUsersAndThoseOfItsNestedGroup()
        {
            List<string> lines = GetAdUsers("Directory-Test-1");

            Assert.Equal(3, lines.Count);
            Assert.Contains(lines, l => l.Contains("First Name: Anna") && l.Contains("Last Name : Berg") && l.Contains("SAM account name   : aberg") && l.Contains("Email: anna.berg@evvovo.local"));
            Assert.Contains(lines, l => l.Contains("First Name: Erik") && l.Contains("Last Name : Lund") && l.Contains("Email: erik.lund@evvovo.local"));
            Assert.Contains(lines, l => l.Contains("First Name: Maria") && l.Contains("Last Name : Holm") && l.Contains("User principal name: mholm@evvovo.local"));
        }

        [Fact]
        public void GetAdUsers_WrongPassword_ListsNone()
        {
            Assert.Empty(GetAdUsers("not-the-password"));
        }
    }
}
