using System;
using System.Data;
using DevExpress.XtraEditors;

namespace evvoVo
{
    /// <summary>
    /// One kiosk terminal (table terminals): name, facility, entrance, printer, active. Opened by
    /// the terminal lists through EditTerminal; id 0 makes a new terminal of the given type.
    /// </summary>
    public class frmTerminal : DialogForm
    {
        private int CURRENT_ID;
        private int TERMINAL_TYPE;
        private TextEdit txtDescription;
        private LookUpEdit lueFacility;
        private TextEdit txtLocation;
        private TextEdit txtPrinter;
        private CheckEdit chkEnabled;

        public frmTerminal()
        {
            this.Text = "Kiosk";
            txtDescription = AddField("Namn", new TextEdit());
            lueFacility = AddField("Anläggning", LookUp(LocationsFunctions.GetUserLocationsV2(), "description", "id"));
            txtLocation = AddField("Entre", new TextEdit());
            txtPrinter = AddField("Skrivare", new TextEdit());
            chkEnabled = AddField("Aktiv", new CheckEdit());
        }

        public static void EditTerminal(int id, int terminalType)
        {
            using (frmTerminal frm = new frmTerminal())
            {
                frm.CURRENT_ID = id;
                frm.TERMINAL_TYPE = terminalType;
                frm.LoadTerminal();
                frm.ShowDialog();
            }
        }

        private void LoadTerminal()
        {
            chkEnabled.Checked = true;
            lueFacility.EditValue = QUALATRA.Core.Users.CurrentUser.HomeLocation;
            DataTable dt = Query("select description, facility, location, printer, enabled from terminals where id=@p0", CURRENT_ID);
            if (dt.Rows.Count > 0)
            {
                DataRow r = dt.Rows[0];
                txtDescription.EditValue = r["description"].ToString();
                lueFacility.EditValue = r["facility"] == DBNull.Value ? null : (object)Convert.ToInt32(r["facility"]);
                txtLocation.EditValue = r["location"].ToString();
                txtPrinter.EditValue = r["printer"].ToString();
                chkEnabled.Checked = r["enabled"] != DBNull.Value && Convert.ToInt32(r["enabled"]) == 1;
            }
        }

        protected override bool Save()
        {
            if (txtDescription.Text.Trim().Length == 0)
            {
                QUALATRA.Core.Errors.ShowErrorMessage(QUALATRA.Core.Resources.GetString("msgEnterDescription").ToString());
                return false;
            }
            object[] values = { txtDescription.Text.Trim(), lueFacility.EditValue, txtLocation.Text.Trim(), txtPrinter.Text.Trim(), chkEnabled.Checked ? 1 : 0, TERMINAL_TYPE, CURRENT_ID };
            if (CURRENT_ID > 0)
            {
                Execute("update terminals set description=@p0, facility=@p1, location=@p2, printer=@p3, enabled=@p4 where id=@p6", values);
            }
            else
            {
                CURRENT_ID = Convert.ToInt32(Scalar("insert into terminals (description, facility, location, printer, enabled, terminal_type) values (@p0, @p1, @p2, @p3, @p4, @p5); select scope_identity()", values));
            }
            return true;
        }
    }
}
