/*
 * Shows a modal dialog listing the terminals of one terminal type and returns the chosen terminal
 * id. It returns 0 when nothing is chosen or loading fails. Both GetTerminal overloads reset
 * SELECTED_TERMINAL, fill the lookup for one facility or for all of the user's facilities, hide
 * the wait display, show the dialog, and read back the id stored by the OK handler.
 */
using QUALATRA.Core;
using QUALATRA.Data;
using System;
using System.Data;

namespace evvoVo
{
    public partial class frmChooseTerminal : _PrototypeForm
    {
        dataTable terminalTypesTbl = new dataTable();
        int SELECTED_TERMINAL;
        public frmChooseTerminal()
        {
            // The description column's caption is replaced with a localized string only after the
            // designer has built the columns.
            InitializeComponent();

            string captionDescription = Resources.GetString("captionDescription").ToString();
            lueTerminals.Properties.Columns["description"].Caption = captionDescription;
        }

        /// <summary>
        /// Stores the id and ignores conversion failures, so 0 is kept. It then disposes the form
        /// to end ShowDialog.
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            try
            {
                SELECTED_TERMINAL = Convert.ToInt32(lueTerminals.EditValue);
            }
            catch { }
            this.Dispose();
        }

        private void loadFacilityTerminals(int facility, int terminal_type)
        {
            string sql = string.Format("select id, description from terminals where facility={0} and terminal_type={1}", facility, terminal_type);
            terminalTypesTbl = new dataTable(sql);
            lueTerminals.Properties.DataSource = terminalTypesTbl;
        }

        private void loadAllFacilitiesTerminals(int terminal_type)
        {
            dataTable allowedFacilitiesTbl = LocationsFunctions.GetUserLocations();
            string facilitiesList = "";

            foreach (DataRow r in allowedFacilitiesTbl.Rows)
            {
                facilitiesList += r["id"]?.ToString() + ",";
            }

            // The trailing comma is cut and an empty list is replaced by "0", so the IN clause
            // stays valid. For example, locations 2 and 5 give "facility in (2,5)".
            if (facilitiesList.EndsWith(","))
            {
                facilitiesList = facilitiesList.Substring(0, facilitiesList.Length - 1);
            }

            if (facilitiesList.Length == 0)
            {
                facilitiesList = "0";
            }

            string sql = string.Format("select id, description from terminals where facility in ({0}) and terminal_type={1}", facilitiesList, terminal_type);
            terminalTypesTbl = new dataTable(sql);
            lueTerminals.Properties.DataSource = terminalTypesTbl;
        }

        /// <summary>
        /// Searches all of the user's facilities. The two-argument overload limits the list to one
        /// facility.
        /// </summary>
        public static int GetTerminal(int terminal_type)
        {
            int result = 0;
            try
            {
                using (frmChooseTerminal frm = new frmChooseTerminal())
                {
                    frm.SELECTED_TERMINAL = 0;
                    frm.loadAllFacilitiesTerminals(terminal_type);
                    Wait.HideWait();
                    frm.ShowDialog();

                    result = frm.SELECTED_TERMINAL;
                }
            }
            catch (Exception ex)
            {
                Errors.ShowErrorMessage(ex);
            }
            return result;
        }

        public static int GetTerminal(int facility, int terminal_type)
        {
            int result = 0;
            try
            {
                using (frmChooseTerminal frm = new frmChooseTerminal())
                {
                    frm.SELECTED_TERMINAL = 0;
                    frm.loadFacilityTerminals(facility, terminal_type);
                    Wait.HideWait();
                    frm.ShowDialog();

                    result = frm.SELECTED_TERMINAL;
                }
            }
            catch (Exception ex)
            {
                Errors.ShowErrorMessage(ex);
            }
            return result;
        }
    }
}
