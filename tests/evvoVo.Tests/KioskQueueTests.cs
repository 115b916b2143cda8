using System;
using System.Data;
using System.IO;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using QUALATRA.Tests;
using Xunit;
using static evvoVo.Tests.Reach;

namespace evvoVo.Tests
{
    /// <summary>
    /// The touch-screen kiosk's queue ticket (issue 26): the facility's kiosk setting hands out queue
    /// tickets with badge printing, the facility's queue form is a text print form, and the terminal's
    /// printer is where the ticket goes (004's print.bat prints to print/&lt;printer&gt;.prn beside the program).
    /// </summary>
    public partial class KioskTests
    {
        [Fact]
        public void TouchScreenKiosk_QueueTicketFacility_PrintsTheTicketWithItsNumber()
        {
            object quePrint = Db.Scalar("select que_print from locations where id=1");
            string script = Path.Combine(Application.StartupPath, "print.bat");
            string spool = Path.Combine(Application.StartupPath, "print", name + ".prn");
            File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "print.bat"), script, true);
            int code = 800000 + new Random().Next(100000);
            try
            {
                int terminal;
                using (Form main = Main())
                {
                    // The ticket form, from Tools > Prints > Print forms, and the facility's queue form on its prints page.
                    QUALATRA.Core.Controls.ShowForm("evvoVo+frmPrintFormsManagement");
                    ManagementForm forms = Array.Find(main.MdiChildren, f => f is frmPrintFormsManagement) as ManagementForm;
                    DataTable rows = (DataTable)Field<DevExpress.XtraGrid.GridControl>(forms, "gridControl").DataSource;
                    DataRow row = rows.NewRow();
                    row["code"] = code;
                    row["description"] = name;
                    row["facility"] = 1;
                    row["f_details"] = "Ticket <%QUE_NUMBER%>";
                    rows.Rows.Add(row);
                    Click(forms, "btnSave");
                    forms.Close();
                    WhenShown<frmLocation>(f =>
                    {
                        Field<LookUpEdit>(f, "cbFormVisitQue").EditValue = code;
                        Call(f, "btnSaveAndClose_ItemClick", null, null);
                    });
                    frmLocation.EditLocation(1);

                    // The facility's kiosk setting: queue tickets, printed.
                    using (frmFacilityTerminalSetting setting = new frmFacilityTerminalSetting(1, 0))
                    using (new QUALATRA.Core.Tests.Dialogs())
                    {
                        setting.Show();
                        Field<TextEdit>(setting, "txtName").Text = name;
                        Field<ComboBoxEdit>(setting, "comboVisitType").SelectedIndex = 1;
                        Field<CheckEdit>(setting, "checkPrintBadgeEnterprise").Checked = true;
                        Field<SimpleButton>(setting, "btnOK").PerformClick();
                    }
                    int settingId = Convert.ToInt32(Db.Scalar("select id from locations_terminals_settings where description=@p0", name));
                    terminal = Terminal(main, "frmTerminalTouchScreenManagement", f =>
                    {
                        Field<TextEdit>(f, "txtPrinter").Text = name;
                        Field<CheckedComboBoxEdit>(f, "chkFacilitiesHandled").SetEditValue("1");
                        Field<CheckedComboBoxEdit>(f, "chkFacilitySettings").SetEditValue(settingId.ToString());
                    });
                    KioskUser(main, QUALATRA.metrixHotel.Vars.Variables.UserTypes.TOUTCHSCREEN, terminal);
                }

                string kept = null;
                string[] errors = null;
                WhenShown<frmSelectFacility>(f => f.DialogResult = DialogResult.OK);
                var seen = RunKiosk<frmTouchScreen32>(kiosk =>
                {
                    Field<TextEdit>(kiosk, "txtMobileNumber").Text = name;
                    // After the ticket the kiosk asks the next visitor's facility.
                    WhenShown<frmSelectFacility>(f => f.DialogResult = DialogResult.OK);
                    Field<SimpleButton>(kiosk, "btnVisitorCheckInNew").PerformClick();
                    // When the database refuses the next ticket, its error shows, nothing prints and the number stays.
                    Db.Scalar("alter table que add constraint " + name + " check (mobile <> '" + name + "x')");
                    Field<TextEdit>(kiosk, "txtMobileNumber").Text = name + "x";
                    using (QUALATRA.Core.Tests.Dialogs dialogs = new QUALATRA.Core.Tests.Dialogs())
                    {
                        try { Field<SimpleButton>(kiosk, "btnVisitorCheckInNew").PerformClick(); }
                        finally { Db.Scalar("alter table que drop constraint " + name); }
                        errors = dialogs.Seen.ToArray();
                    }
                    kept = Field<TextEdit>(kiosk, "txtMobileNumber").Text;
                });

                Assert.Empty(seen);
                Assert.Contains(name, Assert.Single(errors));
                Assert.Equal(name + "x", kept);
                object number = Db.Scalar("select number from que where facility=1 and mobile=@p0", name);
                Assert.NotNull(number);
                // print.bat runs on its own; it has appended the ticket once it has run.
                for (int i = 0; i < 50 && !(File.Exists(spool) && File.ReadAllText(spool).Contains("Ticket")); i++) System.Threading.Thread.Sleep(100);
                Assert.Equal("Ticket " + number, File.ReadAllText(spool).Trim());
            }
            finally
            {
                Db.Scalar("update locations set que_print=@p0 where id=1", quePrint ?? DBNull.Value);
                Db.Scalar("delete from print_forms where code=@p0", code);
                Db.Scalar("delete from que where mobile=@p0", name);
                File.Delete(spool);
            }
        }
    }
}
