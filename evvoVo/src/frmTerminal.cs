/*
 * Edits one kiosk terminal and the list of facilities it handles. EditTerminal creates the form,
 * sets the id and type, and calls LoadTerminal. LoadTerminal sets defaults, then overwrites them
 * from the terminals row and its facility settings when the row exists. Save writes the terminals
 * row, taking a new terminal's id from scope_identity, then deletes and rewrites every
 * terminal_facilitiy_settings row of that id. The kiosk-setting table built in the constructor is
 * reused by Save to match each checked setting to its facility.
 */
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using DevExpress.XtraEditors;
using QUALATRA.Core;

namespace evvoVo
{
    /// <summary>
    /// One kiosk terminal (table terminals): name, facility, entrance, printer, active, and what the
    /// kiosks read of it (Variables.LoadTerminal, TerminalInstance): NDA, sign pad and its pen, how
    /// a registration is handled, and the facilities it handles. Each handled facility becomes a
    /// terminal_facilitiy_settings row in the order listed, with the facility's kiosk setting
    /// (locations_terminals_settings) that is checked, if any. Opened by the terminal lists through
    /// EditTerminal; id 0 makes a new terminal of the given type.
    /// </summary>
    public class frmTerminal : DialogForm
    {
        private int CURRENT_ID;
        private int TERMINAL_TYPE;
        /// <summary>
        /// Separator used for pen_settings: Save puts it after each value and LoadTerminal splits
        /// on it.
        /// </summary>
        private string ena = ((char)1).ToString();
        private TextEdit txtDescription;
        private LookUpEdit lueFacility;
        private TextEdit txtLocation;
        private TextEdit txtPrinter;
        private CheckEdit chkEnabled;
        private LookUpEdit lueHandleAs;
        private CheckedComboBoxEdit chkFacilitiesHandled;
        private CheckedComboBoxEdit chkFacilitySettings;
        private CheckEdit chkShowNda;
        private LookUpEdit lueNda;
        private CheckEdit chkShowSignPad;
        private SpinEdit spinPenWidth;
        private ColorEdit colorPen;
        private ColorEdit colorPadBackground;

        public frmTerminal()
        {
            this.Text = "Kiosk";
            txtDescription = AddField("Namn", new TextEdit());
            lueFacility = AddField("Anläggning", LookUp(LocationsFunctions.GetUserLocationsV2(), "description", "id"));
            txtLocation = AddField("Entre", new TextEdit());
            txtPrinter = AddField("Skrivare", new TextEdit());
            chkEnabled = AddField("Aktiv", new CheckEdit());

            DataTable handleAs = new DataTable();
            handleAs.Columns.Add("id", typeof(int));
            handleAs.Columns.Add("description", typeof(string));
            // The lookup's ids are the HandleAsOptions values cast to int, so handle_as stores
            // that integer.
            handleAs.Rows.Add((int)QUALATRA.metrixHotel.Vars.Variables.HandleAsOptions.CHECKED_IN, "Incheckning");
            handleAs.Rows.Add((int)QUALATRA.metrixHotel.Vars.Variables.HandleAsOptions.PREBOOKED, "Förbokning");
            handleAs.Rows.Add((int)QUALATRA.metrixHotel.Vars.Variables.HandleAsOptions.APPLICATION, "Besöksansökan");
            lueHandleAs = AddField("Registrera som", LookUp(handleAs, "description", "id"));

            chkFacilitiesHandled = AddField("Hanterade anläggningar", new CheckedComboBoxEdit());
            // Only the locations GetUserLocationsV2 returns can be checked. Save stores the
            // checked ids as a comma-separated list.
            chkFacilitiesHandled.Properties.DataSource = LocationsFunctions.GetUserLocationsV2();
            chkFacilitiesHandled.Properties.DisplayMember = "description";
            chkFacilitiesHandled.Properties.ValueMember = "id";
            chkFacilitySettings = AddField("Kioskinställningar", new CheckedComboBoxEdit());
            // The kiosk settings of the user's facilities, shown as "facility: setting".
            DataTable facilitySettings = Query("select s.id, s.facility, l.description as facility_name, s.description from locations_terminals_settings s join locations l on l.id = s.facility order by l.description, s.description");
            // Select() returns an array of the rows, so deleting rows inside the loop does not
            // change what the loop walks. A setting is kept only when its facility is in the
            // user's Locations; a facility "A" with setting "B" then shows as "A: B".
            foreach (DataRow s in facilitySettings.Select())
            {
                if (!Users.CurrentUser.Locations.Contains(Convert.ToInt32(s["facility"]))) s.Delete();
                else s["description"] = s["facility_name"] + ": " + s["description"];
            }
            // AcceptChanges removes the deleted rows for good, so both the list and Save's later
            // lookup see only the kept settings.
            facilitySettings.AcceptChanges();
            chkFacilitySettings.Properties.DataSource = facilitySettings;
            chkFacilitySettings.Properties.DisplayMember = "description";
            chkFacilitySettings.Properties.ValueMember = "id";

            chkShowNda = AddField("Visa NDA", new CheckEdit());
            lueNda = AddField("NDA", LookUp(Query("select id, description from nda order by description"), "description", "id"));
            chkShowSignPad = AddField("Signaturplatta", new CheckEdit());
            spinPenWidth = AddField("Pennans bredd", new SpinEdit());
            colorPen = AddField("Pennans färg", new ColorEdit());
            colorPadBackground = AddField("Bakgrund", new ColorEdit());
        }

        /// <summary>
        /// The id and type are set after construction and before LoadTerminal, which reads the id;
        /// Save later uses both.
        /// </summary>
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
            // Defaults are set first so that a new terminal (id 0, no row) shows them: active, the
            // user's home facility, check-in, pen width 4, blue pen on white.
            chkEnabled.Checked = true;
            lueFacility.EditValue = Users.CurrentUser.HomeLocation;
            lueHandleAs.EditValue = (int)QUALATRA.metrixHotel.Vars.Variables.HandleAsOptions.CHECKED_IN;
            spinPenWidth.EditValue = 4;
            colorPen.Color = Color.Blue;
            colorPadBackground.Color = Color.White;
            DataTable dt = Query("select description, facility, location, printer, enabled, handle_as, facilities_handled, enable_nda, nda, enable_signpad, pen_settings from terminals where id=@p0", CURRENT_ID);
            if (dt.Rows.Count > 0)
            {
                DataRow r = dt.Rows[0];
                txtDescription.EditValue = r["description"].ToString();
                // The object cast lets the conditional yield either null or the int.
                lueFacility.EditValue = r["facility"] == DBNull.Value ? null : (object)Convert.ToInt32(r["facility"]);
                txtLocation.EditValue = r["location"].ToString();
                txtPrinter.EditValue = r["printer"].ToString();
                chkEnabled.Checked = r["enabled"] != DBNull.Value && Convert.ToInt32(r["enabled"]) == 1;
                lueHandleAs.EditValue = r["handle_as"] == DBNull.Value ? 0 : Convert.ToInt32(r["handle_as"]);
                // Takes the comma-separated id list that Save writes, as text.
                chkFacilitiesHandled.SetEditValue(r["facilities_handled"].ToString());
                chkShowNda.Checked = r["enable_nda"] != DBNull.Value && Convert.ToBoolean(r["enable_nda"]);
                lueNda.EditValue = r["nda"] == DBNull.Value ? null : (object)Convert.ToInt32(r["nda"]);
                chkShowSignPad.Checked = r["enable_signpad"] != DBNull.Value && Convert.ToBoolean(r["enable_signpad"]);
                // Width, pen ARGB and background ARGB, each followed by character 1 (as the photostation keeps them).
                string[] pen = r["pen_settings"].ToString().Split(ena.ToCharArray());
                // With fewer than three parts, as for an empty value, the default pen is kept. The
                // trailing separator adds an empty fourth part, which is ignored.
                if (pen.Length >= 3)
                {
                    spinPenWidth.EditValue = Convert.ToInt32(pen[0]);
                    colorPen.Color = Color.FromArgb(Convert.ToInt32(pen[1]));
                    colorPadBackground.Color = Color.FromArgb(Convert.ToInt32(pen[2]));
                }
                // Checks the settings already stored for this terminal's facility rows, matched by
                // id as text.
                chkFacilitySettings.SetEditValue(Query("select location_field_settings_id from terminal_facilitiy_settings where terminal_id=@p0", CURRENT_ID)
                    .Rows.Cast<DataRow>().Select(s => s[0].ToString()).ToList());
            }
        }

        protected override bool Save()
        {
            // A blank name shows a message and returns false before anything is written.
            if (txtDescription.Text.Trim().Length == 0)
            {
                Errors.ShowInfoMessage(string.Format("{0} [{1}] {2}!", Resources.GetString("msgField"), Resources.GetString("msgName"), Resources.GetString("msgIsMandatory")));
                return false;
            }
            // The checked facility ids, in the order GetCheckedValues gives them; that order
            // becomes show_order below.
            int[] facilities = chkFacilitiesHandled.Properties.GetItems().GetCheckedValues().Select(v => Convert.ToInt32(v)).ToArray();
            // Width 4, blue pen and white background give 4, -16776961 and -1 (the ARGB values),
            // each followed by character 1.
            string penSettings = Convert.ToInt32(spinPenWidth.EditValue) + ena + colorPen.Color.ToArgb() + ena + colorPadBackground.Color.ToArgb() + ena;
            // One array serves both statements. Only the insert uses @p5, so the type is fixed
            // when the terminal is created, and only the update's where clause uses @p6.
            object[] values = { txtDescription.Text.Trim(), lueFacility.EditValue, txtLocation.Text.Trim(), txtPrinter.Text.Trim(), chkEnabled.Checked ? 1 : 0, TERMINAL_TYPE, CURRENT_ID,
                lueHandleAs.EditValue, string.Join(",", facilities), chkShowNda.Checked, lueNda.EditValue, chkShowSignPad.Checked, penSettings };
            if (CURRENT_ID > 0)
            {
                Execute("update terminals set description=@p0, facility=@p1, location=@p2, printer=@p3, enabled=@p4, handle_as=@p7, facilities_handled=@p8, enable_nda=@p9, nda=@p10, enable_signpad=@p11, pen_settings=@p12 where id=@p6", values);
            }
            else
            {
                // The insert and select scope_identity run as one batch, so CURRENT_ID becomes the
                // new row's id and the facility rows below are written under it.
                CURRENT_ID = Convert.ToInt32(Scalar("insert into terminals (description, facility, location, printer, enabled, terminal_type, handle_as, facilities_handled, enable_nda, nda, enable_signpad, pen_settings) values (@p0, @p1, @p2, @p3, @p4, @p5, @p7, @p8, @p9, @p10, @p11, @p12); select scope_identity()", values));
            }

            // The kiosk's facility list: one row per handled facility, with its checked kiosk setting (0: none).
            DataTable settings = (DataTable)chkFacilitySettings.Properties.DataSource;
            var checkedSettings = chkFacilitySettings.Properties.GetItems().GetCheckedValues().Select(v => Convert.ToInt32(v)).ToList();
            // Rewriting every row drops unchecked facilities and renumbers show_order to follow
            // the current list.
            Execute("delete from terminal_facilitiy_settings where terminal_id=@p0", CURRENT_ID);
            for (int i = 0; i < facilities.Length; i++)
            {
                // When two checked settings belong to one facility, only the first in the settings
                // table's order is stored. A checked setting whose facility is not handled is not
                // written at all.
                int setting = settings.Rows.Cast<DataRow>().Where(s => Convert.ToInt32(s["facility"]) == facilities[i] && checkedSettings.Contains(Convert.ToInt32(s["id"])))
                    .Select(s => Convert.ToInt32(s["id"])).FirstOrDefault();
                // show_order is the 1-based position in the list; week_schedule_id and hide_logo
                // are always written as 0.
                Execute("insert into terminal_facilitiy_settings (terminal_id, facility, location_field_settings_id, show_order, week_schedule_id, hide_logo) values (@p0, @p1, @p2, @p3, 0, 0)",
                    CURRENT_ID, facilities[i], setting, i + 1);
            }
            return true;
        }
    }
}
