/*
 * Checks that the terminal list reached from the company settings holds a self-registration
 * terminal and not a loan-card terminal. Both rows share one description, so only their
 * terminal_type separates them.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using QUALATRA.Tests;
using Xunit;
using static evvoVo.Tests.Reach;

namespace evvoVo.Tests
{
    /// <summary>
    /// The terminal lists of the settings (issue 33): one list per terminal type, its rows told
    /// apart after the select, which no longer carries the type in its text.
    /// </summary>
    public partial class FormsTests
    {
        [Fact]
        public void TerminalsLink_ListsOnlyTheSelfRegistrationKiosks()
        {
            // A fresh ten-character name for each run, used for both rows, so neither text nor a
            // leftover row from another run can decide the result.
            string name = "t" + Guid.NewGuid().ToString("N").Substring(0, 10);
            int kiosk = Convert.ToInt32(Db.Scalar("insert into terminals (description, facility, terminal_type, enabled) values (@p0, 1, @p1, 1); select scope_identity()", name, (int)TerminalFunctions.TerminalType.SELF_REGISTRATION));
            int loanCard = Convert.ToInt32(Db.Scalar("insert into terminals (description, facility, terminal_type, enabled) values (@p0, 1, @p1, 1); select scope_identity()", name, (int)TerminalFunctions.TerminalType.LOAN_CARD));
            try
            {
                using (Form main = Main())
                {
                    ManagementForm list = FromSettings<ManagementForm>(main, "ucFileSettingsCompany", "frmTerminalManagement");
                    // Collects the id of every row in the DataTable bound to the form's grid; the
                    // cast fails if the grid is bound to anything else.
                    int[] listed = ((DataTable)Field<DevExpress.XtraGrid.GridControl>(list, "gridControl").DataSource).Rows.Cast<DataRow>().Select(r => Convert.ToInt32(r["id"])).ToArray();

                    Assert.Contains(kiosk, listed);
                    Assert.DoesNotContain(loanCard, listed);
                }
            }
            finally
            {
                // Runs even when the form or an assertion throws, and removes both inserted
                // terminals.
                Db.Scalar("delete from terminals where id in (@p0, @p1)", kiosk, loanCard);
            }
        }
    }
}
