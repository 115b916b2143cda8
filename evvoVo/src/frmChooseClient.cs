/*
 * Shows a modal pick-one dialog built on a lookup of id/description rows and returns the chosen id
 * as an int, with 0 meaning nothing was chosen. Each static entry point creates the form, resets
 * SELECTED_CLIENT, fills the lookup through one Load method, hides the wait display, shows the
 * dialog, then reads the field stored by the OK handler. Clients are loaded for one facility or
 * for all of the user's facilities. The same dialog is retitled to pick email templates, SMS
 * templates or languages from the user's facilities.
 */
using QUALATRA.Core;
using QUALATRA.Data;
using System;
using System.Data;

namespace evvoVo
{
    public partial class frmChooseClient : _PrototypeForm
    {
        /// <summary>
        /// Holds whichever table the last Load method fetched and serves as the lookup's data
        /// source. Its id column gives the value and its description column the shown text.
        /// </summary>
        DataTable terminalTypesTbl = new DataTable();
        /// <summary>
        /// The id read back by the static methods. It stays 0 if the dialog closes without OK or if
        /// the value cannot be converted.
        /// </summary>
        int SELECTED_CLIENT;

        public frmChooseClient()
        {
            InitializeComponent();
        }

        private void LoadClients(int facility)
        {
            // Lists the clients of a single facility. Unlike the other loaders, it fetches through
            // GetDataTableV2.
            string sql = string.Format("select id, description from clients where facility={0}", facility);

            terminalTypesTbl = QUALATRA.Data.Functions.GetDataTableV2(sql);
            lueTerminals.Properties.DataSource = terminalTypesTbl;
        }

        private void LoadAllFacilitiesClients()
        {
            // Builds a comma-separated id list from the user's locations. For example, rows 3 and
            // 7 give "3,7,", which becomes "3,7" once the trailing comma is cut.
            dataTable allowedFacilitiesTbl = LocationsFunctions.GetUserLocations();
            string facilitiesList = "";

            foreach (DataRow r in allowedFacilitiesTbl.Rows)
            {
                facilitiesList += r["id"]?.ToString() + ",";
            }

            if (facilitiesList.EndsWith(","))
            {
                facilitiesList = facilitiesList.Substring(0, facilitiesList.Length - 1);
            }

            // With no locations the string is empty. "0" keeps the IN list non-empty, since "in
            // ()" is not valid SQL.
            if (facilitiesList.Length == 0)
            {
                facilitiesList = "0";
            }

            string sql = string.Format("select id, description from clients where facility in ({0})", facilitiesList);
            terminalTypesTbl = new dataTable(sql);
            lueTerminals.Properties.DataSource = terminalTypesTbl;
        }

        /// <summary>
        /// Returns the chosen client id for one facility. It returns 0 when the user closes without
        /// OK or when loading fails; the exception is shown to the user and not rethrown.
        /// </summary>
        public static int GetClient(int facility)
        {
            int result = 0;
            try
            {
                using (frmChooseClient frm = new frmChooseClient())
                {
                    frm.SELECTED_CLIENT = 0;
                    frm.LoadClients(facility);
                    // Runs after loading, so the wait display stays up while the query runs.
                    Wait.HideWait();
                    frm.ShowDialog();

                    // The field can still be read after btnOK_Click has disposed the form.
                    result = frm.SELECTED_CLIENT;
                }
            }
            catch (Exception ex)
            {
                Errors.ShowErrorMessage(ex);
            }
            return result;
        }

        /// <summary>
        /// Same flow as the overload above, but lists the clients of every facility the user has.
        /// </summary>
        public static int GetClient()
        {
            int result = 0;
            try
            {
                using (frmChooseClient frm = new frmChooseClient())
                {
                    frm.SELECTED_CLIENT = 0;
                    frm.LoadAllFacilitiesClients();
                    Wait.HideWait();
                    frm.ShowDialog();

                    result = frm.SELECTED_CLIENT;
                }
            }
            catch (Exception ex)
            {
                Errors.ShowErrorMessage(ex);
            }
            return result;
        }

        public static int GetEmailTemplate()
        {
            int result = 0;
            try
            {

                // Both strings are fetched before the form exists. An exception here is caught
                // below, and the method returns 0.
                string titleChooseEmailTemplate = Resources.GetString("titleChooseEmailTemplate").ToString();
                string lblEmailTemplate = Resources.GetString("lblEmailTemplate").ToString();

                using (frmChooseClient frm = new frmChooseClient())
                {
                    frm.Text = titleChooseEmailTemplate;
                    // The dialog is reused here: the title and label are swapped, and
                    // SELECTED_CLIENT then holds an email template id rather than a client id.
                    frm.lblWorkstation.Text = lblEmailTemplate;
                    frm.SELECTED_CLIENT = 0;
                    frm.LoadAllFacilitiesEmailTemplates();
                    Wait.HideWait();
                    frm.ShowDialog();

                    result = frm.SELECTED_CLIENT;
                }
            }
            catch (Exception ex)
            {
                Errors.ShowErrorMessage(ex);
            }
            return result;
        }

        /// <summary>
        /// Same retitled flow for languages, returning a language id or 0.
        /// </summary>
        public static int GetLanguage()
        {
            int result = 0;
            try
            {
                string titleChooseLanguage = Resources.GetString("titleChooseLanguage").ToString();
                string lblLanguage = Resources.GetString("lblLanguage").ToString();

                using (frmChooseClient frm = new frmChooseClient())
                {
                    frm.Text = titleChooseLanguage;
                    frm.lblWorkstation.Text = lblLanguage;
                    frm.SELECTED_CLIENT = 0;
                    frm.LoadAllFacilitiesLanguages();
                    Wait.HideWait();
                    frm.ShowDialog();

                    result = frm.SELECTED_CLIENT;
                }
            }
            catch (Exception ex)
            {
                Errors.ShowErrorMessage(ex);
            }
            return result;
        }

        private void LoadAllFacilitiesLanguages()
        {
            // Unlike LoadAllFacilitiesClients, the id list comes ready-made from
            // LocationsFunctions. The empty case still falls back to "0".
            string facilitiesList = LocationsFunctions.getUserLocationsInCommaSeparatedString();
            if (facilitiesList.Length == 0)
                facilitiesList = "0";

            string sql = string.Format("select id, description from languages where facility in ({0})", facilitiesList);
            terminalTypesTbl = new dataTable(sql);
            lueTerminals.Properties.DataSource = terminalTypesTbl;
        }

        private void LoadAllFacilitiesEmailTemplates()
        {
            string facilitiesList = LocationsFunctions.getUserLocationsInCommaSeparatedString();
            if (facilitiesList.Length == 0)
                facilitiesList = "0";

            string sql = string.Format("select id, description from email_templates where facility in ({0})", facilitiesList);
            terminalTypesTbl = new dataTable(sql);
            lueTerminals.Properties.DataSource = terminalTypesTbl;
        }

        /// <summary>
        /// Same retitled flow for SMS templates, returning an sms_templates id or 0.
        /// </summary>
        public static int GetSmsTemplate()
        {
            int result = 0;
            try
            {
                string titleChooseSmsTemplate = Resources.GetString("titleChooseSmsTemplate").ToString();
                string lblSmsTemplate = Resources.GetString("lblSmsTemplate").ToString();

                using (frmChooseClient frm = new frmChooseClient())
                {
                    frm.Text = titleChooseSmsTemplate;
                    frm.lblWorkstation.Text = lblSmsTemplate;
                    frm.SELECTED_CLIENT = 0;
                    frm.LoadAllFacilitiesSmsTemplates();
                    Wait.HideWait();
                    frm.ShowDialog();

                    result = frm.SELECTED_CLIENT;
                }
            }
            catch (Exception ex)
            {
                Errors.ShowErrorMessage(ex);
            }
            return result;
        }

        private void LoadAllFacilitiesSmsTemplates()
        {
            string facilitiesList = LocationsFunctions.getUserLocationsInCommaSeparatedString();
            if (facilitiesList.Length == 0)
                facilitiesList = "0";

            string sql = string.Format("select id, description from sms_templates where facility in ({0})", facilitiesList);
            terminalTypesTbl = new dataTable(sql);
            lueTerminals.Properties.DataSource = terminalTypesTbl;
        }

        /// <summary>
        /// Stores the chosen id and closes the dialog by disposing it, which ends ShowDialog in the
        /// calling static method.
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            try
            {
                // A null EditValue converts to 0. Any value that fails to convert is ignored, and
                // the earlier 0 is kept.
                SELECTED_CLIENT = Convert.ToInt32(lueTerminals.EditValue);
            }
            catch { }
            this.Dispose();
        }
    }
}
