/*
 * Lets a kiosk visitor choose one of the facilities set up for this terminal, and a language. The
 * constructor loads the terminal's facilities in show_order and preselects the first.
 * SelectFacility sets the incoming language and shows the dialog. On OK with a facility chosen, it
 * returns the facility id and its settings id in a two-element list and writes the chosen language
 * back through the ref parameter.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using QUALATRA.Core;

namespace evvoVo
{
    /// <summary>
    /// Touch-screen kiosk: the visitor picks the facility (the terminal's rows in
    /// terminal_facilitiy_settings) and the language. SelectFacility returns the facility and its
    /// field-settings id (locations_terminals_settings), 0 and 0 when nothing is chosen.
    /// </summary>
    public class frmSelectFacility : DialogForm
    {
        private LookUpEdit lueFacility;
        private LookUpEdit lueLanguage;
        private DataTable dtFacilities;

        public frmSelectFacility(DataTable languages)
        {
            this.Text = "Välj anläggning";
            btnCancel.Visible = false;
            dtFacilities = Query("select t.facility, t.location_field_settings_id, l.description from terminal_facilitiy_settings t join locations l on l.id = t.facility where t.terminal_id=@p0 order by t.show_order", SystemVariables.Terminal.ID);
            lueFacility = AddField("Anläggning", LookUp(dtFacilities, "description", "facility"));
            lueLanguage = AddField("Språk", LookUp(languages, "description", "id"));
            if (dtFacilities.Rows.Count > 0)
            {
                lueFacility.EditValue = dtFacilities.Rows[0]["facility"];
            }
        }

        public static List<int> SelectFacility(DataTable languages, ref int language)
        {
            // Both elements start at 0. The caller gets 0 and 0 when the dialog is not confirmed
            // or no facility is set.
            List<int> selected = new List<int> { 0, 0 };
            using (frmSelectFacility frm = new frmSelectFacility(languages))
            {
                frm.lueLanguage.EditValue = language;
                if (frm.ShowDialog() == DialogResult.OK && frm.lueFacility.EditValue != null)
                {
                    DataRow row = frm.dtFacilities.Select("facility=" + Convert.ToInt32(frm.lueFacility.EditValue))[0];
                    selected[0] = Convert.ToInt32(row["facility"]);
                    // A null settings id is returned as 0.
                    selected[1] = row["location_field_settings_id"] == DBNull.Value ? 0 : Convert.ToInt32(row["location_field_settings_id"]);
                    // The ref language changes only when one is chosen; otherwise the caller's
                    // value is kept.
                    if (frm.lueLanguage.EditValue != null)
                    {
                        language = Convert.ToInt32(frm.lueLanguage.EditValue);
                    }
                }
            }
            return selected;
        }
    }
}
