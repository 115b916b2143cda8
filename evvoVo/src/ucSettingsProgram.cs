/*
 * Settings screen that moves program settings between its editors and the database. The
 * constructor builds the controls, shows or hides tabs by license and cloud mode, and fills the QR
 * field lookup. Init then sets the sys_settings section and calls LoadData, and the mobile table
 * fills the APV fields last. LoadData reads the first app_settings row or, when that table is
 * empty, an XML blob from sys_settings for this section into dTable, whose upper-case columns are
 * the ones ParseFormData writes. SaveData writes the editors back to a single app_settings row and
 * then updates or inserts the mobile row, and printing sends a list of web portal values to a
 * printer through PrintClass.
 */
using QUALATRA.metrixHotel.Vars;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.IO;
using System.Windows.Forms;

namespace evvoVo
{
    public class ucSettingsProgram : QUALATRA.Core.PrototypeUserControl
    {
        string ena = ((char)1).ToString();
        string duo = ((char)2).ToString();
        /// <summary>
        /// Id of the app_settings row that LoadData read; it keeps its default 0 when that table
        /// has no rows.
        /// </summary>
        private int CURRENT_ID;
        /// <summary>
        /// Mask character that the constructor applies to the email password editor.
        /// </summary>
        char passwordChar = '●';
        /// <summary>
        /// Stays -1 until Init sets the PROGRAM_VARIABLES section. The sys_settings queries in
        /// LoadData's fallback and in the print handler filter on it, so Init must run before
        /// either of them.
        /// </summary>
        protected int ProgramSectionID = -1;

        /// <summary>
        /// Holds dTable once Init has added it.
        /// </summary>
        protected DataSet ds = new DataSet();
        /// <summary>
        /// Gets its columns from Variables.ApplicationInitTable in Init. LoadData's fallback reads
        /// the sys_settings XML into it and ParseFormData writes its row 0, both with upper-case
        /// column names that differ from the app_settings columns.
        /// </summary>
        protected QUALATRA.Data.dataTable dTable = new QUALATRA.Data.dataTable();

        /// <summary>
        /// Rows for the QR field lookup, built once by LoadQRCodes with ids 1 to 12.
        /// </summary>
        private QUALATRA.Data.dataTable QRCodeTbl = new QUALATRA.Data.dataTable();

        /// <summary>
        /// Replaced with a new PrintClass on every print.
        /// </summary>
        QUALATRA.Print.PrintClass pc = new QUALATRA.Print.PrintClass();

        private QUALATRA.Data.dataTable customersDt = new QUALATRA.Data.dataTable();

        #region Class Constructor, Dispose
        public ucSettingsProgram()
        {
            // Creates every control, so it must come before any line that touches an editor or
            // tab.
            InitializeComponent();
            // Runs before Init, so when it clears the web portal check box, LoadData can still set
            // that box again from the stored value.
            checkLicense();
            // In cloud mode the Updates tab is hidden, but its radio groups are still loaded and
            // saved like the others.
            if (QUALATRA.Core.SystemVariables.ApplicationType.CLOUD_VERSION)
            {
                tabUpdates.PageVisible = false;
            }

            // The designer shows the outer tab header; turning it off here displays the single
            // evvoVo page without a tab strip.
            xtraTabControl1.ShowTabHeader = DefaultBoolean.False;

            // Fills the lookup before Init calls LoadData, so the stored QR field id assigned
            // there already has matching rows.
            LoadQRCodes();

            // Sets the section id, prepares dTable and the QR type list, then loads the stored
            // settings into the editors.
            Init();

            // The APV credentials and terms come from the first row of the mobile table. Any
            // failure, such as a missing table, is swallowed, and the four editors keep their
            // empty designer text.
            try
            {
                QUALATRA.Data.dataTable cTbl = new QUALATRA.Data.dataTable("select * from mobile");
                if (cTbl.Rows.Count > 0)
                {
                    DataRow r = cTbl.Rows[0];
                    // Trimmed on load, matching the trimmed text that SaveData writes back.
                    txtCustomerKey.Text = r["mobile_cust_key"].ToString().Trim();
                    txtCustomerId.Text = r["mobile_cust_id"].ToString().Trim();
                    txtTerms.Text = r["terms"].ToString().Trim();
                    txtTermsGdpr.Text = r["terms_gdpr"].ToString().Trim();
                }
            }
            catch
            {

            }

            // Only the password editor is masked; the username, which is also stored encrypted,
            // stays readable.
            txtSystemEmailPassword.Properties.PasswordChar = this.passwordChar;
        }


        /// <summary>
        /// Decides whether the web portal tab is shown. Cloud mode always shows it and returns
        /// before the module list is checked. Otherwise the tab is shown only when Web_Portal is
        /// among the licensed modules; when it is not, the activation check box is cleared and the
        /// tab is hidden.
        /// </summary>
        private void checkLicense()
        {
            var modules = QUALATRA.metrixHotel.Vars.License.ModulesEnabled;
            if (QUALATRA.Core.SystemVariables.ApplicationType.CLOUD_VERSION)
            {
                tabPageWebPortal.PageVisible = true;
                return;
            }

            if (modules.Contains(QUALATRA.metrixHotel.Vars.License.Modules.Web_Portal))
            {
                tabPageWebPortal.PageVisible = true;
            }
            else
            {
                checkActivateWebPortal.Checked = false;
                tabPageWebPortal.PageVisible = false;
            }

        }

        /// <summary>
        /// Saves through SaveData, which shows its own error message if the app_settings write
        /// fails, then shows the localized confirmation.
        /// </summary>
        private void btnSave_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            SaveData();
            QUALATRA.Core.Errors.ShowInfoMessage(QUALATRA.Core.Resources.GetString("msgSettingsSaved").ToString());
        }

        /// <summary>
        /// Builds the twelve entries of the QR field lookup. Id 1 is ID, id 2 is the localized
        /// random-code text, and ids 3 to 12 are the localized field text numbered 1 to 10; for
        /// example, the entry for field 5 gets id 7. The lookup stores the id, so these positions
        /// are what app_settings keeps as qr_code_field and what lueQRCodes_EditValueChanged
        /// compares with 2.
        /// </summary>
        private void LoadQRCodes()
        {
            const string QRRANDOMCODE = "textRandomCode";
            string textRandomCode = QUALATRA.Core.Resources.GetString(QRRANDOMCODE).ToString().Trim();

            // Datatable som används för QR Code
            const string FIELD = "textField";
            string textField = QUALATRA.Core.Resources.GetString(FIELD).ToString().Trim();

            List<string> list = new List<string>() { 
                "ID", 
                textRandomCode,
                textField + " 1", 
                textField + " 2", 
                textField + " 3",
                textField + " 4", 
                textField + " 5", 
                textField + " 6",
                textField + " 7", 
                textField + " 8", 
                textField + " 9",
                textField + " 10"
            };

            // Columns.Add with only a name makes string columns, so each id is kept as text, "1"
            // to "12".
            QRCodeTbl.Columns.Add("id");
            QRCodeTbl.Columns.Add("description");

            // Accepts the still-empty schema; the rows added below stay in the Added state.
            QRCodeTbl.AcceptChanges();
            int index = 1;
            foreach (string item in list)
            {
                DataRow dr = QRCodeTbl.NewRow();
                dr["id"] = index;
                dr["description"] = item;
                QRCodeTbl.Rows.Add(dr);
                index++;
            }

            // The designer already set ValueMember to id and DisplayMember to description,
            // matching these column names.
            lueQRCodes.Properties.DataSource = QRCodeTbl;
        }

        #endregion

        #region Functions

        /// <summary>
        /// Must run before LoadData. It fixes ProgramSectionID for the sys_settings fallback and
        /// gives dTable the columns that the fallback's ReadXml fills.
        /// </summary>
        private void Init()
        {
            ProgramSectionID = (int)Variables.ProgramSections.PROGRAM_VARIABLES;
            Variables.ApplicationInitTable(ref dTable);
            ds.Tables.Add(dTable);

            // The localized texts fetched by these keys replace the designer's column caption and
            // QR type items.
            const string COL_HEADER_DESC = "captionDescription";
            const string NUM = "numericOption";
            const string ALPHA_NUM = "alphaNumericOption";
            const string LETTERS = "lettersOption";
            string descriptionCaption = QUALATRA.Core.Resources.GetString(COL_HEADER_DESC).ToString();
            lueQRCodes.Properties.Columns["description"].Caption = descriptionCaption;

            string num = QUALATRA.Core.Resources.GetString(NUM).ToString();
            string alphanum = QUALATRA.Core.Resources.GetString(ALPHA_NUM).ToString();
            string letters = QUALATRA.Core.Resources.GetString(LETTERS).ToString();
            // Clearing first drops the three designer items. The order numeric, alphanumeric,
            // letters gives the indexes 0, 1 and 2 that SaveData stores as qr_code_type.
            comboQRType.Properties.Items.Clear();
            comboQRType.Properties.Items.Add(num);
            comboQRType.Properties.Items.Add(alphanum);
            comboQRType.Properties.Items.Add(letters);

            // Default for a fresh install; LoadData overwrites it when a stored type converts.
            comboQRType.SelectedIndex = 0;

            LoadData();
        }

        /// <summary>
        /// Reads the editors into locals, then writes one app_settings row: the first existing row
        /// is updated, or a new row is appended when the table is empty. The mobile table is
        /// written afterwards in a separate step. Failures in the app_settings part show an error
        /// message, while failures in the mobile part are silent.
        /// </summary>
        private void SaveData()
        {

            // The default 1 is kept when EditValue cannot be converted, for example DBNull. A null
            // EditValue gives 0 instead, because Convert.ToInt32(object) returns 0 for null. A
            // lookup id of "7" becomes 7.
            int lue = 1;
            try
            {
                lue = Convert.ToInt32(lueQRCodes.EditValue);
            }
            catch
            {

            }

            // The spin editor holds a decimal; with its n0 mask a value such as 8 converts to 8. A
            // failed conversion leaves 0.
            int qrLength = 0;
            try
            {
                qrLength = Convert.ToInt32(spinQRLength.EditValue);
            }
            catch
            {

            }

            int qrType = 0;
            try
            {
                qrType = comboQRType.SelectedIndex;
            }
            catch
            {

            }

            // Same pattern for the failed-login limit and, below, the to-do list days: 0 is used
            // when conversion fails.
            int errorLogins = 0;
            try
            {
                errorLogins = Convert.ToInt32(spinWebErrorLogins.EditValue);
            }
            catch
            {

            }

            int todoDays = 0;
            try
            {
                todoDays = Convert.ToInt32(spinToDoDays.EditValue);
            }
            catch
            {

            }

            try
            {
                // The whole table is read so that the existing row keeps any columns not assigned
                // below.
                var tbl = new QUALATRA.Data.dataTable("select * from app_settings");

                DataRow dr = null;

                // The first row is the one edited. With no rows, a new one is added, so the next
                // LoadData finds app_settings filled and no longer uses the sys_settings fallback.
                if (tbl.Rows.Count > 0)
                {
                    dr = tbl.Rows[0];
                }
                else
                {
                    dr = tbl.NewRow();
                    tbl.Rows.Add(dr);
                }

                #region evvoVo


                // Stores the lookup id; the length and type that follow are the ones the form
                // enables only for id 2, the random code entry.
                dr["qr_code_field"] = lue;
                dr["qr_code_length"] = qrLength;
                dr["qr_code_type"] = qrType;

                #region Guest Colors

                // ToArgb packs alpha, red, green and blue into one int; for example, opaque red
                // gives -65536, and LoadData turns it back with Color.FromArgb. If reading the
                // editor throws, 0 is stored, which LoadData restores as fully transparent black.
                // The designer default Color.Empty also gives 0.
                try
                {
                    dr["color_checked_in"] = colorCheckedIn.Color.ToArgb();
                }
                catch
                {
                    dr["color_checked_in"] = 0;
                }

                try
                {
                    dr["color_checked_out"] = colorCheckedOut.Color.ToArgb();
                }
                catch
                {
                    dr["color_checked_out"] = 0;
                }

                try
                {
                    dr["color_temp_checked_out"] = colorTemporaryCheckedOut.Color.ToArgb();
                }
                catch
                {
                    dr["color_temp_checked_out"] = 0;
                }

                try
                {
                    dr["color_visit_application"] = colorVisitApplication.Color.ToArgb();
                }
                catch
                {
                    dr["color_visit_application"] = 0;
                }

                try
                {
                    dr["color_rejected_application"] = colorVisitRejectedVisitApplication.Color.ToArgb();
                }
                catch
                {
                    dr["color_rejected_application"] = 0;
                }
                #endregion



                // Index 0 is automatic, 1 is on program start and 2 is manual, matching the
                // designer's radio item values; LoadData selects the same index.
                dr["check_out_method"] = rgCheckOutMethod.SelectedIndex;
                // Saved as the editor's text in its HH:mm format, for example "17:30"; LoadData
                // assigns the stored value back as the editor value.
                dr["check_out_time"] = timeEditCVAutoCheckOutTime.Text;

                #region Web Portal
                // The check boxes are stored as booleans here, unlike the "1"/"0" strings used in
                // the sys_settings layout.
                dr["web_portal_close_message"] = txtWebMessage.Text;
                dr["web_portal_enable"] = checkActivateWebPortal.Checked;
                dr["web_portal_reset_password_enable"] = checkActivateWebPortalResetPassword.Checked;
                dr["web_portal_error_logins"] = errorLogins;
                dr["web_portal_mobile_mandatory"] = checkWebMobileMandatory.Checked;
                dr["web_portal_email_mandatory"] = checkWebEmailMandatory.Checked;
                dr["web_portal_mobile_or_email_mandatory"] = checkWebMobileOrEmail.Checked;
                dr["web_portal_location_mandatory"] = checkWebLocationMandatory.Checked;
                dr["web_portal_subject_mandatory"] = checkWebSubjectMandatory.Checked;
                dr["web_portal_telephone_show"] = checkWebTelephoneShow.Checked;
                dr["web_portal_mobile_show"] = checkWebMobiletShow.Checked;
                dr["web_portal_email_show"] = checkWebEmailShow.Checked;
                dr["web_portal_location_show"] = checkWebLocationShow.Checked;
                dr["web_portal_organizer_show"] = checkWebOrganizerShow.Checked;
                dr["web_portal_subject_show"] = checkWebSubjectShow.Checked;
                dr["web_portal_reception_show"] = checkWebInfoToReceptionShow.Checked;
                dr["web_portal_date_to_show"] = checkWebShowToDateField.Checked;
                #endregion

                #region Update
                // Indexes of the two update radio groups; the method group has only index 0.
                dr["update_path"] = radioGroupUpdates.SelectedIndex;
                dr["update_method"] = radioGroupUpdatesMethod.SelectedIndex;
                #endregion


                #region Other
                // Stored as typed, without trimming; LoadData trims it when reading it back.
                dr["vk_cs"] = txtVirtualKeyConnectionString.Text;
                dr["dashboard_show"] = checkShowDashboard.Checked;
                dr["dashboard_open_on_start"] = cbStartOpenDashboard.Checked;

                dr["dashboard_todo_days"] = todoDays;
                #endregion

                #region Email Settings
                // LoadData decrypts these columns with the same StringEncryption(true) setup, so
                // the two must change together.
                StringEncryption crypt = new StringEncryption(true);

                string username = "";
                try
                {
                    // If encryption throws, an empty string is stored for that column and replaces
                    // whatever was saved before. The password below follows the same rule.
                    username = crypt.Encrypt(txtSystemEmailUsername.Text.Trim());
                }
                catch
                {

                }

                string password2 = "";
                try
                {
                    password2 = crypt.Encrypt(txtSystemEmailPassword.Text.Trim());
                }
                catch
                {

                }

                dr["system_email_username"] = username;
                dr["system_email_password"] = password2;
                dr["system_email_smtp_server"] = txtSystemEmailSmtpServer.Text.Trim();
                dr["system_email_port"] = txtSystemEmailPort.Text.Trim();
                // SSL index 0 is Ja and 1 is Nej. The priority below uses index 0 for Normal, 1
                // for Hög and 2 for Låg, as listed in the designer.
                dr["system_email_use_ssl"] = cbSystemEmailSSL.SelectedIndex;
                dr["system_email_priority"] = cbSystemEmailPriority.SelectedIndex;
                dr["system_email_server_requires_authentication"] = checkSystemEmailServerRequiresAuthentication.Checked;
                // One semicolon-separated text of receivers, as the label next to the editor asks,
                // saved trimmed.
                dr["system_email_receivers_on_users_sync"] = txtSystemEmailReceiversOnUserSync.Text.Trim();
                #endregion

                #endregion

                // Persists the row. Any exception above jumps past this call, so none of the row
                // is saved and the error is shown instead.
                tbl.Save();
            }
            catch (Exception ex)
            {
                QUALATRA.Core.Errors.ShowErrorMessage(ex);
            }

            // This runs in its own try, so the mobile row is still written when the app_settings
            // write above failed, and its own failures bring no message.
            try
            {
                // Mobile credentials and terms go to the mobile table, as they are loaded.
                // The table has no key, so it is written by statement. A missing table is
                // ignored, as on load.
                QUALATRA.Data.Functions.ExecuteNonQuery(
                    "if exists (select 1 from mobile) update mobile set mobile_cust_key=@key, mobile_cust_id=@id, terms=@terms, terms_gdpr=@gdpr " +
                    "else insert into mobile (mobile_cust_key, mobile_cust_id, terms, terms_gdpr) values (@key, @id, @terms, @gdpr)",
                    new System.Data.SqlClient.SqlParameter[]
                    {
                        new System.Data.SqlClient.SqlParameter("@key", txtCustomerKey.Text.Trim()),
                        new System.Data.SqlClient.SqlParameter("@id", txtCustomerId.Text.Trim()),
                        new System.Data.SqlClient.SqlParameter("@terms", txtTerms.Text.Trim()),
                        new System.Data.SqlClient.SqlParameter("@gdpr", txtTermsGdpr.Text.Trim())
                    });
            }
            catch
            {

            }
        }

        /// <summary>
        /// Copies the editors into row 0 of dTable, creating that row when the table is empty,
        /// using the upper-case sys_settings column names. Check boxes become the strings "1" or
        /// "0", which is what LoadData's fallback compares against. Only the color, QR field and
        /// connection-string assignments sit in a try, so a column missing from dTable in any other
        /// assignment throws out of the method.
        /// </summary>
        private void ParseFormData()
        {
            if (dTable.Rows.Count == 0) { dTable.Rows.Add(dTable.NewRow()); }

            DataRow dr = dTable.Rows[0];


            #region Guest Colors

            // A failing color read leaves that column as it was, unlike SaveData, which writes 0.
            try
            {
                dr["COLOR_CHECKED_IN"] = colorCheckedIn.Color.ToArgb();
            }
            catch
            {

            }

            try
            {
                dr["COLOR_CHECKED_OUT"] = colorCheckedOut.Color.ToArgb();
            }
            catch
            {

            }

            try
            {
                dr["COLOR_TEMPORARY_CHECKED_OUT"] = colorTemporaryCheckedOut.Color.ToArgb();
            }
            catch
            {

            }

            try
            {
                dr["COLOR_VISIT_APPLICATION"] = colorVisitApplication.Color.ToArgb();
            }
            catch
            {

            }

            try
            {
                dr["COLOR_VISIT_APPLICATION_REJECTED"] = colorVisitRejectedVisitApplication.Color.ToArgb();
            }
            catch
            {

            }

            #endregion

            // The editor value goes in without conversion, so the column receives the spin
            // editor's decimal. The QR length and failed-login count below are stored the same
            // way.
            dr["DASHBOARD_TO_DO_DAYS"] = spinToDoDays.EditValue;

            if (checkShowDashboard.Checked)
            {
                dr["SHOW_DASHBOARD"] = "1";
            }
            else
            {
                dr["SHOW_DASHBOARD"] = "0";
            }


            if (cbStartOpenDashboard.Checked)
                dr["EVVOVO_ON_START_OPPEN_DASHBOARD"] = "1";
            else
                dr["EVVOVO_ON_START_OPPEN_DASHBOARD"] = "0";

            dr["EVVOVO_SYSTEM_CHECK_OUT_METHOD"] = rgCheckOutMethod.SelectedIndex;
            dr["EVVOVO_SYSTEM_CHECK_OUT_TIME"] = timeEditCVAutoCheckOutTime.Text;

            #region QR Codes 
            // If reading the lookup throws, the first entry's id "1" is written instead.
            try
            {
                dr["EVVOVO_QR_CODE_FIELD"] = lueQRCodes.EditValue;
            }
            catch
            {
                dr["EVVOVO_QR_CODE_FIELD"] = "1";
            }

            dr["QR_CODE_LENGTH"] = spinQRLength.EditValue;

            dr["QR_CODE_TYPE"] = comboQRType.SelectedIndex;

            #endregion

            #region Webportal



            // Each check box maps to "1" when checked and "0" otherwise; the same holds for every
            // flag in this region.
            if (checkActivateWebPortal.Checked)
            {
                dr["WEB_ENABLED"] = "1";
            }
            else
            {
                dr["WEB_ENABLED"] = "0";
            }

            if (checkActivateWebPortalResetPassword.Checked)
            {
                dr["WEB_RESET_PASSWORD_ENABLED"] = "1";
            }
            else
            {
                dr["WEB_RESET_PASSWORD_ENABLED"] = "0";
            }

            if (checkWebMobileMandatory.Checked)
            {
                dr["WEB_MOBILE_MANDATORY"] = "1";
            }
            else
            {
                dr["WEB_MOBILE_MANDATORY"] = "0";
            }

            if (checkWebEmailMandatory.Checked)
            {
                dr["WEB_EMAIL_MANDATORY"] = "1";
            }
            else
            {
                dr["WEB_EMAIL_MANDATORY"] = "0";
            }

            if (checkWebMobileOrEmail.Checked)
            {
                dr["WEB_EMAIL_OR_MOBILE_MANDATORY"] = "1";
            }
            else
            {
                dr["WEB_EMAIL_OR_MOBILE_MANDATORY"] = "0";
            }

            if (checkWebSubjectMandatory.Checked)
            {
                dr["WEB_SUBJECT_MANDATORY"] = "1";
            }
            else
            {
                dr["WEB_SUBJECT_MANDATORY"] = "0";
            }

            if (checkWebLocationMandatory.Checked)
            {
                dr["WEB_LOCATION_MANDATORY"] = "1";
            }
            else
            {
                dr["WEB_LOCATION_MANDATORY"] = "0";
            }

            if (checkWebMobiletShow.Checked)
            {
                dr["WEB_MOBILE_SHOW"] = "1";
            }
            else
            {
                dr["WEB_MOBILE_SHOW"] = "0";
            }

            if (checkWebEmailShow.Checked)
            {
                dr["WEB_EMAIL_SHOW"] = "1";
            }
            else
            {
                dr["WEB_EMAIL_SHOW"] = "0";
            }

            if (checkWebLocationShow.Checked)
            {
                dr["WEB_LOCATION_SHOW"] = "1";
            }
            else
            {
                dr["WEB_LOCATION_SHOW"] = "0";
            }

            if (checkWebOrganizerShow.Checked)
            {
                dr["WEB_ORGANIZER_SHOW"] = "1";
            }
            else
            {
                dr["WEB_ORGANIZER_SHOW"] = "0";
            }

            if (checkWebSubjectShow.Checked)
            {
                dr["WEB_SUBJECT_SHOW"] = "1";
            }
            else
            {
                dr["WEB_SUBJECT_SHOW"] = "0";
            }

            if (checkWebTelephoneShow.Checked)
            {
                dr["WEB_TELEPHONE_SHOW"] = "1";
            }
            else
            {
                dr["WEB_TELEPHONE_SHOW"] = "0";
            }

            if (checkWebInfoToReceptionShow.Checked)
            {
                dr["WEB_INFO_TO_RECEPTION_SHOW"] = "1";
            }
            else
            {
                dr["WEB_INFO_TO_RECEPTION_SHOW"] = "0";
            }

            dr["WEB_CLOSED_MESSAGE"] = txtWebMessage.EditValue;

            if (checkWebShowToDateField.Checked)
            {
                dr["WEB_SHOW_DATE_TO_FIELD"] = "1";
            }
            else
            {
                dr["WEB_SHOW_DATE_TO_FIELD"] = "0";
            }

            dr["ERROR_LOGINS"] = spinWebErrorLogins.EditValue;
            #endregion

            try
            {
                dr["VIRTUAL_KEY_CS"] = txtVirtualKeyConnectionString.Text.Trim();
            }
            catch
            {

            }


        }

        /// <summary>
        /// Fills the editors from the first app_settings row when there is one. Otherwise it falls
        /// back to the sys_settings row for ProgramSectionID, whose binary column holds the XML of
        /// dTable. Most values are read in their own try, so a null or malformed value leaves only
        /// that editor unchanged or cleared. The id conversion and the direct editor assignments
        /// have no try of their own.
        /// </summary>
        private void LoadData()
        {
            var tbl = new QUALATRA.Data.dataTable("select * from app_settings");

            if (tbl.Rows.Count > 0)
            {

                DataRow r = tbl.Rows[0];

                // The id must convert to a number. This conversion has no try around it, so a
                // failure leaves LoadData before any editor is filled, and the exception reaches
                // the constructor through Init.
                CURRENT_ID = Convert.ToInt32(r["id"]);

                // Assigned directly, so a DBNull or non-numeric value is handed to the spin editor
                // unchanged.
                spinQRLength.EditValue = r["qr_code_length"];
                try
                {
                    // The stored index 0 to 2 selects numeric, alphanumeric or letters; a value
                    // that does not convert keeps the default 0 set in Init.
                    comboQRType.SelectedIndex = Convert.ToInt32(r["qr_code_type"]);
                }
                catch
                {

                }

                #region Guests

                try
                {
                    lueQRCodes.EditValue = r["qr_code_field"];
                }
                catch
                {

                }
                #endregion

                #region WebPortal

                txtWebMessage.EditValue = r["web_portal_close_message"];

                try
                {
                    // Convert.ToBoolean accepts a bit column's true or false. DBNull throws
                    // InvalidCastException and text such as "1" throws FormatException, and in
                    // both cases the box is cleared.
                    checkActivateWebPortal.Checked = Convert.ToBoolean(r["web_portal_enable"]);
                }
                catch
                {
                    checkActivateWebPortal.Checked = false;
                }

                try
                {
                    checkActivateWebPortalResetPassword.Checked = Convert.ToBoolean(r["web_portal_reset_password_enable"]);
                }
                catch
                {
                    checkActivateWebPortalResetPassword.Checked = false;
                }

                spinWebErrorLogins.EditValue = r["web_portal_error_logins"];

                try
                {
                    checkWebMobileMandatory.Checked = Convert.ToBoolean(r["web_portal_mobile_mandatory"]);
                }
                catch
                {
                    checkWebMobileMandatory.Checked = false;
                }

                try
                {
                    checkWebEmailMandatory.Checked = Convert.ToBoolean(r["web_portal_email_mandatory"]);
                }
                catch
                {
                    checkWebEmailMandatory.Checked = false;
                }

                // Set after the mobile and e-mail boxes, so its CheckedChanged handler has the
                // last word. If all three were stored as true, checking this box clears the other
                // two, and the form shows only the either-or rule.
                try
                {
                    checkWebMobileOrEmail.Checked = Convert.ToBoolean(r["web_portal_mobile_or_email_mandatory"]);
                }
                catch
                {
                    checkWebMobileOrEmail.Checked = false;
                }

                try
                {
                    checkWebSubjectMandatory.Checked = Convert.ToBoolean(r["web_portal_subject_mandatory"]);
                }
                catch
                {
                    checkWebSubjectMandatory.Checked = false;
                }

                try
                {
                    checkWebLocationMandatory.Checked = Convert.ToBoolean(r["web_portal_location_mandatory"]);
                }
                catch
                {
                    checkWebLocationMandatory.Checked = false;
                }

                try
                {
                    checkWebTelephoneShow.Checked = Convert.ToBoolean(r["web_portal_telephone_show"]);
                }
                catch
                {
                    checkWebTelephoneShow.Checked = false;
                }

                try
                {
                    checkWebMobiletShow.Checked = Convert.ToBoolean(r["web_portal_mobile_show"]);
                }
                catch
                {
                    checkWebMobiletShow.Checked = false;
                }

                try
                {
                    checkWebEmailShow.Checked = Convert.ToBoolean(r["web_portal_email_show"]);
                }
                catch
                {
                    checkWebEmailShow.Checked = false;
                }

                try
                {
                    checkWebLocationShow.Checked = Convert.ToBoolean(r["web_portal_location_show"]);
                }
                catch
                {
                    checkWebLocationShow.Checked = false;
                }

                try
                {
                    checkWebOrganizerShow.Checked = Convert.ToBoolean(r["web_portal_organizer_show"]);
                }
                catch
                {
                    checkWebOrganizerShow.Checked = false;
                }

                try
                {
                    checkWebSubjectShow.Checked = Convert.ToBoolean(r["web_portal_subject_show"]);
                }
                catch
                {
                    checkWebSubjectShow.Checked = false;
                }

                try
                {
                    checkWebInfoToReceptionShow.Checked = Convert.ToBoolean(r["web_portal_reception_show"]);
                }
                catch
                {
                    checkWebInfoToReceptionShow.Checked = false;
                }

                try
                {
                    checkWebShowToDateField.Checked = Convert.ToBoolean(r["web_portal_date_to_show"]);
                }
                catch
                {
                    checkWebShowToDateField.Checked = false;
                }
                #endregion
                try
                {
                    rgCheckOutMethod.SelectedIndex = Convert.ToInt32(r["check_out_method"]);

                }
                catch
                {

                }
                timeEditCVAutoCheckOutTime.EditValue = r["check_out_time"];

                #region Guest Colors
                try
                {
                    // A stored -65536 becomes opaque red. A DBNull throws, and the editor keeps
                    // its designer value, Color.Empty.
                    colorCheckedIn.EditValue = System.Drawing.Color.FromArgb(Convert.ToInt32(r["color_checked_in"]));
                }
                catch
                {

                }

                try
                {
                    colorCheckedOut.EditValue = System.Drawing.Color.FromArgb(Convert.ToInt32(r["color_checked_out"]));
                }
                catch
                {

                }

                try
                {
                    colorTemporaryCheckedOut.EditValue = System.Drawing.Color.FromArgb(Convert.ToInt32(r["color_temp_checked_out"]));

                }
                catch
                {

                }

                try
                {
                    colorVisitApplication.EditValue = System.Drawing.Color.FromArgb(Convert.ToInt32(r["color_visit_application"]));

                }
                catch
                {

                }

                try
                {
                    colorVisitRejectedVisitApplication.EditValue = System.Drawing.Color.FromArgb(Convert.ToInt32(r["color_rejected_application"]));

                }
                catch
                {

                }
                #endregion
                #region Other

                // Assigned directly like the QR length: a DBNull reaches the spin editor
                // unchanged.
                spinToDoDays.EditValue = r["dashboard_todo_days"];

                try
                {
                    checkShowDashboard.Checked = Convert.ToBoolean(r["dashboard_show"]);
                }
                catch
                {
                    checkShowDashboard.Checked = false;
                }

                try
                {
                    cbStartOpenDashboard.Checked = Convert.ToBoolean(r["dashboard_open_on_start"]);
                }
                catch
                {
                    cbStartOpenDashboard.Checked = false;
                }
                #endregion

                #region Updates
                try
                {
                    // Index 0 is a server or local path and 1 is the internet; a value that does
                    // not convert keeps the designer's 0.
                    radioGroupUpdates.SelectedIndex = Convert.ToInt32(r["update_path"]);
                }
                catch
                {

                }

                try
                {
                    radioGroupUpdatesMethod.SelectedIndex = Convert.ToInt32(r["update_method"]);
                }
                catch
                {

                }
                #endregion

                #region Network
                try
                {
                    txtVirtualKeyConnectionString.Text = r["vk_cs"].ToString().Trim();
                }
                catch
                {

                }

                #endregion


                #region Email settings

                // Must match the encryption setup in SaveData. A decryption failure leaves the
                // editor's text as it was.
                StringEncryption crypt = new StringEncryption(true);

                txtSystemEmailSmtpServer.EditValue = r["system_email_smtp_server"];
                txtSystemEmailPort.EditValue = r["system_email_port"];

                try
                {
                    txtSystemEmailUsername.Text = crypt.Decrypt(r["system_email_username"].ToString().Trim());
                }
                catch
                {

                }
                try
                {
                    txtSystemEmailPassword.Text = crypt.Decrypt(r["system_email_password"].ToString().Trim());
                }
                catch
                {

                }

                try
                {
                    cbSystemEmailSSL.SelectedIndex = Convert.ToInt32(r["system_email_use_ssl"]);
                }
                catch
                {
                    // Falls back to index 1, the Nej entry, when the stored value does not
                    // convert.
                    cbSystemEmailSSL.SelectedIndex = 1;
                }

                try
                {
                    cbSystemEmailPriority.SelectedIndex = Convert.ToInt32(r["system_email_priority"]);
                }
                catch
                {
                    // Falls back to Normal, index 0.
                    cbSystemEmailPriority.SelectedIndex = 0;
                }

                try
                {
                    checkSystemEmailServerRequiresAuthentication.Checked = Convert.ToBoolean(r["system_email_server_requires_authentication"]);
                }
                catch
                {
                    checkSystemEmailServerRequiresAuthentication.Checked = false;
                }

                txtSystemEmailReceiversOnUserSync.EditValue = r["system_email_receivers_on_users_sync"];

                #endregion


            }
            else
            {
                // Fallback for an empty app_settings table. The section id is an int turned into
                // text for the query.
                string sql = "select settings from sys_settings where section='" + ProgramSectionID.ToString() + "'";

                // The bytes are copied into a memory stream because ReadXml reads from a stream.
                MemoryStream ms = new MemoryStream();
                BinaryWriter bw = new BinaryWriter(ms);
                try
                {
                    // A missing row yields null and a NULL column yields DBNull. The cast below
                    // then gives a null array, on which Write throws ArgumentNullException, or it
                    // throws InvalidCastException itself. Either way the outer catch leaves every
                    // editor at its default.
                    object o = QUALATRA.Data.Functions.ExecuteScalar(sql);

                    bw.Write((byte[])o);
                    // Writing leaves the position at the end of the stream; without rewinding,
                    // ReadXml would find nothing to read.
                    ms.Position = 0;
                    dTable.ReadXml(ms);

                    // With no row in the XML this index throws, and the outer catch skips
                    // everything below.
                    DataRow dr = dTable.Rows[0];


                    #region Guest Colors
                    try
                    {
                        colorCheckedIn.EditValue = System.Drawing.Color.FromArgb(Convert.ToInt32(dr["COLOR_CHECKED_IN"]));
                    }
                    catch
                    {

                    }

                    try
                    {
                        colorCheckedOut.EditValue = System.Drawing.Color.FromArgb(Convert.ToInt32(dr["COLOR_CHECKED_OUT"]));
                    }
                    catch
                    {

                    }

                    try
                    {
                        colorTemporaryCheckedOut.EditValue = System.Drawing.Color.FromArgb(Convert.ToInt32(dr["COLOR_TEMPORARY_CHECKED_OUT"]));

                    }
                    catch
                    {

                    }

                    try
                    {
                        colorVisitApplication.EditValue = System.Drawing.Color.FromArgb(Convert.ToInt32(dr["COLOR_VISIT_APPLICATION"]));

                    }
                    catch
                    {

                    }

                    try
                    {
                        colorVisitRejectedVisitApplication.EditValue = System.Drawing.Color.FromArgb(Convert.ToInt32(dr["COLOR_VISIT_APPLICATION_REJECTED"]));

                    }
                    catch
                    {

                    }
                    #endregion
                    // Plain assignments like this one have no try of their own. A column missing
                    // from dTable throws here, and the outer catch skips every later setting.
                    spinToDoDays.EditValue = dr["DASHBOARD_TO_DO_DAYS"];

                    #region QR Codes
                    spinQRLength.EditValue = dr["QR_CODE_LENGTH"];
                    try
                    {
                        comboQRType.SelectedIndex = Convert.ToInt32(dr["QR_CODE_TYPE"]);
                    }
                    catch
                    {

                    }
                    #endregion

                    #region Other

                    try
                    {
                        // Only the text "1", after trimming, checks the box, as ParseFormData
                        // writes it; "0", "True" or an empty value leave the box cleared.
                        if (dr["SHOW_DASHBOARD"].ToString().Trim().Equals("1"))
                        {
                            checkShowDashboard.Checked = true;
                        }
                        else
                        {
                            checkShowDashboard.Checked = false;
                        }
                    }
                    catch
                    {
                        // Already false
                    }

                    try
                    {
                        if (dr["EVVOVO_ON_START_OPPEN_DASHBOARD"].ToString().Trim().Equals("1"))
                            cbStartOpenDashboard.Checked = true;
                        else
                            cbStartOpenDashboard.Checked = false;
                    }
                    catch
                    {
                        cbStartOpenDashboard.Checked = false;
                    }

                    try
                    {
                        rgCheckOutMethod.SelectedIndex = Convert.ToInt32(dr["EVVOVO_SYSTEM_CHECK_OUT_METHOD"]);
                    }
                    catch
                    {

                    }

                    #endregion

                    #region Updates

                    try
                    {
                        radioGroupUpdates.SelectedIndex = Convert.ToInt32(dr["EVVOVO_UPDATE_PATH"]);
                    }
                    catch
                    {

                    }

                    try
                    {
                        radioGroupUpdatesMethod.SelectedIndex = Convert.ToInt32(dr["EVVOVO_UPDATE_METHOD"]);
                    }
                    catch
                    {

                    }
                    #endregion

                    timeEditCVAutoCheckOutTime.EditValue = dr["EVVOVO_SYSTEM_CHECK_OUT_TIME"];

                    #region QR Code

                    try
                    {
                        lueQRCodes.EditValue = dr["EVVOVO_QR_CODE_FIELD"];
                    }
                    catch
                    {

                    }
                    #endregion

                    #region Web Portal
                    try
                    {
                        if (dr["WEB_ENABLED"].ToString().Trim().Equals("1"))
                        {
                            checkActivateWebPortal.Checked = true;
                        }
                        else
                        {
                            checkActivateWebPortal.Checked = false;
                        }
                    }
                    catch
                    {
                        checkActivateWebPortal.Checked = false;
                    }

                    try
                    {
                        if (dr["WEB_RESET_PASSWORD_ENABLED"].ToString().Trim().Equals("1"))
                        {
                            checkActivateWebPortalResetPassword.Checked = true;
                        }
                        else
                        {
                            checkActivateWebPortalResetPassword.Checked = false;
                        }
                    }
                    catch
                    {
                        checkActivateWebPortalResetPassword.Checked = false;
                    }



                    spinWebErrorLogins.EditValue = dr["ERROR_LOGINS"];


                    try
                    {
                        if (dr["WEB_MOBILE_MANDATORY"].ToString().Trim().Equals("1"))
                        {
                            checkWebMobileMandatory.Checked = true;
                        }
                        else
                        {
                            checkWebMobileMandatory.Checked = false;
                        }
                    }
                    catch
                    {
                        checkWebMobileMandatory.Checked = false;
                    }

                    try
                    {
                        if (dr["WEB_EMAIL_MANDATORY"].ToString().Trim().Equals("1"))
                        {
                            checkWebEmailMandatory.Checked = true;
                        }
                        else
                        {
                            checkWebEmailMandatory.Checked = false;
                        }
                    }
                    catch
                    {
                        checkWebEmailMandatory.Checked = false;
                    }

                    // As in the app_settings branch, this box is set after the two single rules,
                    // so its handler clears them when it ends up checked.
                    try
                    {
                        if (dr["WEB_EMAIL_OR_MOBILE_MANDATORY"].ToString().Trim().Equals("1"))
                        {
                            checkWebMobileOrEmail.Checked = true;
                        }
                        else
                        {
                            checkWebMobileOrEmail.Checked = false;
                        }
                    }
                    catch
                    {
                        checkWebMobileOrEmail.Checked = false;
                    }

                    try
                    {
                        if (dr["WEB_SUBJECT_MANDATORY"].ToString().Trim().Equals("1"))
                        {
                            checkWebSubjectMandatory.Checked = true;
                        }
                        else
                        {
                            checkWebSubjectMandatory.Checked = false;
                        }
                    }
                    catch
                    {
                        checkWebSubjectMandatory.Checked = false;
                    }

                    try
                    {
                        if (dr["WEB_LOCATION_MANDATORY"].ToString().Trim().Equals("1"))
                        {
                            checkWebLocationMandatory.Checked = true;
                        }
                        else
                        {
                            checkWebLocationMandatory.Checked = false;
                        }
                    }
                    catch
                    {
                        checkWebLocationMandatory.Checked = false;
                    }

                    try
                    {
                        if (dr["WEB_MOBILE_SHOW"].ToString().Trim().Equals("1"))
                        {
                            checkWebMobiletShow.Checked = true;
                        }
                        else
                        {
                            checkWebMobiletShow.Checked = false;
                        }
                    }
                    catch
                    {
                        checkWebMobiletShow.Checked = false;
                    }

                    try
                    {
                        if (dr["WEB_EMAIL_SHOW"].ToString().Trim().Equals("1"))
                        {
                            checkWebEmailShow.Checked = true;
                        }
                        else
                        {
                            checkWebEmailShow.Checked = false;
                        }
                    }
                    catch
                    {
                        checkWebEmailShow.Checked = false;
                    }

                    try
                    {
                        if (dr["WEB_LOCATION_SHOW"].ToString().Trim().Equals("1"))
                        {
                            checkWebLocationShow.Checked = true;
                        }
                        else
                        {
                            checkWebLocationShow.Checked = false;
                        }
                    }
                    catch
                    {
                        checkWebLocationShow.Checked = false;
                    }

                    try
                    {
                        if (dr["WEB_ORGANIZER_SHOW"].ToString().Trim().Equals("1"))
                        {
                            checkWebOrganizerShow.Checked = true;
                        }
                        else
                        {
                            checkWebOrganizerShow.Checked = false;
                        }
                    }
                    catch
                    {
                        checkWebOrganizerShow.Checked = false;
                    }

                    try
                    {
                        if (dr["WEB_SUBJECT_SHOW"].ToString().Trim().Equals("1"))
                        {
                            checkWebSubjectShow.Checked = true;
                        }
                        else
                        {
                            checkWebSubjectShow.Checked = false;
                        }
                    }
                    catch
                    {
                        checkWebSubjectShow.Checked = false;
                    }

                    try
                    {
                        if (dr["WEB_TELEPHONE_SHOW"].ToString().Trim().Equals("1"))
                        {
                            checkWebTelephoneShow.Checked = true;
                        }
                        else
                        {
                            checkWebTelephoneShow.Checked = false;
                        }
                    }
                    catch
                    {
                        checkWebTelephoneShow.Checked = false;
                    }

                    try
                    {
                        if (dr["WEB_INFO_TO_RECEPTION_SHOW"].ToString().Trim().Equals("1"))
                        {
                            checkWebInfoToReceptionShow.Checked = true;
                        }
                        else
                        {
                            checkWebInfoToReceptionShow.Checked = false;
                        }
                    }
                    catch
                    {
                        checkWebInfoToReceptionShow.Checked = false;
                    }

                    try
                    {
                        if (dr["WEB_SHOW_DATE_TO_FIELD"].ToString().Trim().Equals("1"))
                        {
                            checkWebShowToDateField.Checked = true;
                        }
                        else
                        {
                            checkWebShowToDateField.Checked = false;
                        }
                    }
                    catch
                    {
                        checkWebShowToDateField.Checked = false;
                    }



                    txtWebMessage.EditValue = dr["WEB_CLOSED_MESSAGE"];

                    #endregion

                    #region Network
                    try
                    {
                        txtVirtualKeyConnectionString.Text = dr["VIRTUAL_KEY_CS"].ToString().Trim();
                    }
                    catch
                    {

                    }

                    #endregion
                }
                catch (Exception)
                {
                    // Empty database
                }
                finally
                {
                    // Runs after both success and failure, so the stream is released whichever way
                    // the try ends.
                    ms.Dispose();
                    ms = null;
                }
            }
        }

        #endregion

        #region Events

        /// <summary>
        /// Appends one category, name and value line to printTbl, which must already have the four
        /// columns that btnPrint_ItemClick creates. The aa column is left empty because numbering
        /// happens later, in the LNDATA copy.
        /// </summary>
        private void addPrintRow(string kategori, string name, string varde)
        {
            DataRow printRow = printTbl.NewRow();
            printRow["aa"] = "";
            printRow["kategori"] = kategori;
            printRow["name"] = name;
            printRow["varde"] = varde;
            printTbl.Rows.Add(printRow);
        }

        /// <summary>
        /// Rebuilt on every print, so lines from an earlier print never carry over.
        /// </summary>
        QUALATRA.Data.dataTable printTbl = new QUALATRA.Data.dataTable();
        /// <summary>
        /// Prints a list of web portal settings: it builds printTbl, copies it into the shared
        /// LNDATA table with line numbers, and hands that table to a new PrintClass.
        /// </summary>
        private void btnPrint_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            printTbl = new QUALATRA.Data.dataTable();
            printTbl.Columns.Add("aa");
            printTbl.Columns.Add("kategori");
            printTbl.Columns.Add("name");
            printTbl.Columns.Add("varde");
            printTbl.AcceptChanges();

            // The query filters on ProgramSectionID, so it relies on Init having run.
            QUALATRA.Data.dataTable tbl = new QUALATRA.Data.dataTable("select * from sys_settings where section='" + ProgramSectionID.ToString() + "'");
            if (tbl.Rows.Count > 0)
            {
                // LOAD_SETTINGS_APPLICATION is given this section's sys_settings row when one
                // exists. The printed values are then read from
                // QUALATRA.Core.SystemVariables.Application, not from the editors on this screen.
                QUALATRA.metrixHotel.Vars.Variables.LOAD_SETTINGS_APPLICATION(tbl.Rows[0]);
            }

            // Three blank lines lead the list; blank lines receive no number further down.
            addPrintRow("", "", "");
            addPrintRow("", "", "");
            addPrintRow("", "", "");

            // Yes and no values print as JA or NEJ.
            string tmpValue = "NEJ";
            if (QUALATRA.Core.SystemVariables.Application.WEB_ENABLED)
            {
                tmpValue = "JA";
            }
            addPrintRow("Webportal", "Aktiverad", tmpValue);
            addPrintRow("Webportal", "Max antal felinloggningar", QUALATRA.Core.SystemVariables.Application.ERROR_LOGINS.ToString());
            addPrintRow("Webportal", "Meddelande för stängd portal", QUALATRA.Core.SystemVariables.Application.WEB_CLOSED_MESSAGE);

            string answer = "";

            answer = "ΝEJ";
            if (QUALATRA.Core.SystemVariables.Application.WEB_SHOW_DATE_TO_FIELD)
            {
                answer = "JA";
            }
            addPrintRow("Webportal", "Visa fältet 'Giltigt t.o.m.'  (Utcheckningstid)  ", answer);
            answer = "ΝEJ";
            if (QUALATRA.Core.SystemVariables.Application.WEB_MOBILE_MANDATORY)
            {
                answer = "JA";
            }
            addPrintRow("Webportal", "Oblig. fält: Mobilnummer", answer);
            answer = "ΝEJ";
            if (QUALATRA.Core.SystemVariables.Application.WEB_EMAIL_MANDATORY)
            {
                answer = "JA";
            }
            addPrintRow("Webportal", "Oblig. fält: E-post", answer);

            addPrintRow("", "", "");


            #region DownloadLongInfo

            // The shared LNDATA table is cleared first so that only this list is printed, and
            // ParastatikoVariablesInit runs before any row is added.
            QUALATRA.Core.VariablesCore.LNDATA.Rows.Clear();
            QUALATRA.Core.VariablesCore.ParastatikoVariablesInit();

            // aa numbers only lines that have a category and advances after each of them. For this
            // list the three leading blanks get no number, the six Webportal lines get 1 to 6, and
            // the final blank line gets none.
            int aa = 1;
            foreach (DataRow r in printTbl.Rows)
            {

                DataRow row = QUALATRA.Core.VariablesCore.LNDATA.NewRow();

                if (r["kategori"].ToString().Length > 0)
                {
                    row["LN_AA"] = aa;
                }

                // The three print columns travel in the visitor name, company and host columns of
                // LNDATA.
                row["LN_VISIT_VISITOR_NAME"] = r["kategori"].ToString().Trim();
                row["LN_VISIT_VISITOR_COMPANY"] = r["name"].ToString().Trim();
                row["LN_VISIT_VISITOR_HOST"] = r["varde"].ToString().Trim();



                QUALATRA.Core.VariablesCore.LNDATA.Rows.Add(row);

                if (r["kategori"].ToString().Length > 0)
                {
                    aa++;
                }
            }

            pc = new QUALATRA.Print.PrintClass();

            // Produces the text "0,52," followed by the location's EMERGENCY_PRINTER value and
            // ",1", which FormBuild takes together with LNDATA.
            string selectEMERGENCY = string.Format("0,{0},{1},1", 52, QUALATRA.Core.SystemVariables.Location.EMERGENCY_PRINTER);

            pc.FormBuild(selectEMERGENCY, QUALATRA.Core.VariablesCore.LNDATA);
            pc.Print();
            #endregion
        }

        /// <summary>
        /// Replaces the radio group captions with localized texts after construction. Each group
        /// has its own try, so a missing resource or item stops the remaining captions of that
        /// group only and leaves them as set in the designer.
        /// </summary>
        private void ucSettingsProgram_Load(object sender, EventArgs e)
        {
            try
            {
                // Items 0 to 2 match the check-out method indexes that SaveData stores.
                rgCheckOutMethod.Properties.Items[0].Description = QUALATRA.Core.Resources.GetString("rbCOMAutomatically").ToString();
                rgCheckOutMethod.Properties.Items[1].Description = QUALATRA.Core.Resources.GetString("rbCOMOnStart").ToString();
                rgCheckOutMethod.Properties.Items[2].Description = QUALATRA.Core.Resources.GetString("rbCOMManual").ToString();
            }
            catch
            {

            }

            try
            {
                // This group has a single item, index 0.
                radioGroupUpdatesMethod.Properties.Items[0].Description = QUALATRA.Core.Resources.GetString("rbUpdateMethodManually").ToString();
            }
            catch
            {

            }

            try
            {
                radioGroupUpdates.Properties.Items[0].Description = QUALATRA.Core.Resources.GetString("rbUpdateThroughServerOrLocalPath").ToString();
                radioGroupUpdates.Properties.Items[1].Description = QUALATRA.Core.Resources.GetString("rbUpdateThroughInternet").ToString();
            }
            catch
            {

            }
        }

        private void lueQRCodes_EditValueChanged(object sender, EventArgs e)
        {
            // The value is compared as text with "2", the random-code entry, so a string or an
            // integer id matches and an empty lookup does not. Length and type only apply to a random
            // code, so both editors are enabled only for that entry. This handler also runs when
            // LoadData assigns the stored value.
            if (Convert.ToString(lueQRCodes.EditValue) == "2")
            {
                spinQRLength.Enabled = true;
                comboQRType.Enabled = true;
            }
            else
            {
                spinQRLength.Enabled = false;
                comboQRType.Enabled = false;
            }
        }

        /// <summary>
        /// Keeps the either-or rule exclusive with the two single rules: checking it clears both.
        /// When it clears a box, that box's own handler sees it unchecked and does nothing, so the
        /// handlers do not loop. Unchecking the either-or box changes nothing else.
        /// </summary>
        private void checkWebMobileOrEmail_CheckedChanged(object sender, EventArgs e)
        {
            if (checkWebMobileOrEmail.Checked)
            {
                checkWebMobileMandatory.Checked = false;
                checkWebEmailMandatory.Checked = false;
            }
        }

        /// <summary>
        /// Checking the single mobile rule clears the either-or rule. The either-or handler then
        /// sees its box unchecked and leaves the e-mail box alone.
        /// </summary>
        private void checkWebMobileMandatory_CheckedChanged(object sender, EventArgs e)
        {
            if (checkWebMobileMandatory.Checked)
            {
                checkWebMobileOrEmail.Checked = false;
            }
        }

        /// <summary>
        /// Same rule for the single e-mail box.
        /// </summary>
        private void checkWebEmailMandatory_CheckedChanged(object sender, EventArgs e)
        {
            if (checkWebEmailMandatory.Checked)
            {
                checkWebMobileOrEmail.Checked = false;
            }
        }
        #endregion

        #region Designer

        /// <summary>
        /// Owns the components created with it, barManager1 and the binding source, which Dispose
        /// releases.
        /// </summary>
        private IContainer components = null;

        /// <summary>
        /// Releases the container's components, then lets the base control dispose of the rest.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region InitializeComponent
        /// <summary>
        /// Designer-generated layout. One outer page holds four tabs (general, web portal, APV and
        /// e-mail), and the general tab is split into a visit list page and the updates page.
        /// Several designer values are replaced at run time: the outer tab header, the QR type
        /// items and the radio group captions.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ucSettingsProgram));
            this.xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
            this.tabEvvoVo = new DevExpress.XtraTab.XtraTabPage();
            this.xtraTabControl2 = new DevExpress.XtraTab.XtraTabControl();
            this.tabPageGeneralSettings = new DevExpress.XtraTab.XtraTabPage();
            this.xtraTabControl4 = new DevExpress.XtraTab.XtraTabControl();
            this.tabPageGeneral2 = new DevExpress.XtraTab.XtraTabPage();
            this.txtVirtualKeyConnectionString = new DevExpress.XtraEditors.TextEdit();
            this.lblVirtualKeyCS = new DevExpress.XtraEditors.LabelControl();
            this.gbVisitStatusesColours = new DevExpress.XtraEditors.GroupControl();
            this.colorTemporaryCheckedOut = new DevExpress.XtraEditors.ColorEdit();
            this.lblTemporaryCheckedOut = new DevExpress.XtraEditors.LabelControl();
            this.colorCheckedIn = new DevExpress.XtraEditors.ColorEdit();
            this.colorVisitRejectedVisitApplication = new DevExpress.XtraEditors.ColorEdit();
            this.colorCheckedOut = new DevExpress.XtraEditors.ColorEdit();
            this.lblColorCheckedOut = new DevExpress.XtraEditors.LabelControl();
            this.lblRejectedVisitApplication = new DevExpress.XtraEditors.LabelControl();
            this.lblColorCheckedIn = new DevExpress.XtraEditors.LabelControl();
            this.lblVisitApplication = new DevExpress.XtraEditors.LabelControl();
            this.colorVisitApplication = new DevExpress.XtraEditors.ColorEdit();
            this.gcQRCode = new DevExpress.XtraEditors.GroupControl();
            this.lblQRCodeType = new DevExpress.XtraEditors.LabelControl();
            this.comboQRType = new DevExpress.XtraEditors.ComboBoxEdit();
            this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
            this.bar2 = new DevExpress.XtraBars.Bar();
            this.btnSave = new DevExpress.XtraBars.BarButtonItem();
            this.btnSaveToFile = new DevExpress.XtraBars.BarButtonItem();
            this.btnPrint = new DevExpress.XtraBars.BarButtonItem();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.spinQRLength = new DevExpress.XtraEditors.SpinEdit();
            this.lblLength = new DevExpress.XtraEditors.LabelControl();
            this.lueQRCodes = new DevExpress.XtraEditors.LookUpEdit();
            this.lblQrCodeCheckVia = new DevExpress.XtraEditors.LabelControl();
            this.gcGenerallyNoTitle = new DevExpress.XtraEditors.GroupControl();
            this.checkShowDashboard = new System.Windows.Forms.CheckBox();
            this.spinToDoDays = new DevExpress.XtraEditors.SpinEdit();
            this.lblToDoListDays = new DevExpress.XtraEditors.LabelControl();
            this.cbStartOpenDashboard = new System.Windows.Forms.CheckBox();
            this.gcCheckOutMethod = new DevExpress.XtraEditors.GroupControl();
            this.lblAutoCheckout = new DevExpress.XtraEditors.LabelControl();
            this.timeEditCVAutoCheckOutTime = new DevExpress.XtraEditors.TimeEdit();
            this.lblCheckOutEveryDayAt = new DevExpress.XtraEditors.LabelControl();
            this.rgCheckOutMethod = new DevExpress.XtraEditors.RadioGroup();
            this.tabUpdates = new DevExpress.XtraTab.XtraTabPage();
            this.gcUpdatesMethods = new DevExpress.XtraEditors.GroupControl();
            this.radioGroupUpdatesMethod = new DevExpress.XtraEditors.RadioGroup();
            this.gcUpdatesThrough = new DevExpress.XtraEditors.GroupControl();
            this.radioGroupUpdates = new DevExpress.XtraEditors.RadioGroup();
            this.tabPageWebPortal = new DevExpress.XtraTab.XtraTabPage();
            this.checkActivateWebPortalResetPassword = new System.Windows.Forms.CheckBox();
            this.gcWebShowFields = new DevExpress.XtraEditors.GroupControl();
            this.checkWebInfoToReceptionShow = new System.Windows.Forms.CheckBox();
            this.checkWebTelephoneShow = new System.Windows.Forms.CheckBox();
            this.checkWebOrganizerShow = new System.Windows.Forms.CheckBox();
            this.checkWebLocationShow = new System.Windows.Forms.CheckBox();
            this.checkWebSubjectShow = new System.Windows.Forms.CheckBox();
            this.checkWebMobiletShow = new System.Windows.Forms.CheckBox();
            this.checkWebEmailShow = new System.Windows.Forms.CheckBox();
            this.gcSettings = new DevExpress.XtraEditors.GroupControl();
            this.checkWebShowToDateField = new System.Windows.Forms.CheckBox();
            this.spinWebErrorLogins = new DevExpress.XtraEditors.SpinEdit();
            this.lblMaxErrorLogins = new DevExpress.XtraEditors.LabelControl();
            this.gcMandatoryFields = new DevExpress.XtraEditors.GroupControl();
            this.checkWebMobileOrEmail = new System.Windows.Forms.CheckBox();
            this.checkWebLocationMandatory = new System.Windows.Forms.CheckBox();
            this.checkWebSubjectMandatory = new System.Windows.Forms.CheckBox();
            this.checkWebMobileMandatory = new System.Windows.Forms.CheckBox();
            this.checkWebEmailMandatory = new System.Windows.Forms.CheckBox();
            this.txtWebMessage = new DevExpress.XtraEditors.MemoEdit();
            this.lblMsgClosedPortal = new DevExpress.XtraEditors.LabelControl();
            this.checkActivateWebPortal = new System.Windows.Forms.CheckBox();
            this.tabAPV = new DevExpress.XtraTab.XtraTabPage();
            this.xtraTabControl3 = new DevExpress.XtraTab.XtraTabControl();
            this.tabMobileTerms = new DevExpress.XtraTab.XtraTabPage();
            this.txtTerms = new DevExpress.XtraEditors.MemoEdit();
            this.tabMobileGdprTerms = new DevExpress.XtraTab.XtraTabPage();
            this.txtTermsGdpr = new DevExpress.XtraEditors.MemoEdit();
            this.gcApv = new DevExpress.XtraEditors.GroupControl();
            this.txtCustomerKey = new DevExpress.XtraEditors.TextEdit();
            this.txtCustomerId = new DevExpress.XtraEditors.TextEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.serialSettingsBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.tabEmailSettings = new DevExpress.XtraTab.XtraTabPage();
            this.cbSystemEmailPriority = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblPriority = new DevExpress.XtraEditors.LabelControl();
            this.checkSystemEmailServerRequiresAuthentication = new System.Windows.Forms.CheckBox();
            this.cbSystemEmailSSL = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblSSL = new DevExpress.XtraEditors.LabelControl();
            this.txtSystemEmailPort = new DevExpress.XtraEditors.TextEdit();
            this.txtSystemEmailUsername = new DevExpress.XtraEditors.TextEdit();
            this.txtSystemEmailPassword = new DevExpress.XtraEditors.TextEdit();
            this.txtSystemEmailSmtpServer = new DevExpress.XtraEditors.TextEdit();
            this.labelControl44 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl45 = new DevExpress.XtraEditors.LabelControl();
            this.lblEmailUsername = new DevExpress.XtraEditors.LabelControl();
            this.lblPassword2 = new DevExpress.XtraEditors.LabelControl();
            this.txtSystemEmailReceiversOnUserSync = new DevExpress.XtraEditors.TextEdit();
            this.lblReceivers = new DevExpress.XtraEditors.LabelControl();
            this.lblEventTitle = new DevExpress.XtraEditors.LabelControl();
            this.lblAtNewDeletedUser = new DevExpress.XtraEditors.LabelControl();
            this.lblSeparateWithSemicolon7 = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).BeginInit();
            this.xtraTabControl1.SuspendLayout();
            this.tabEvvoVo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl2)).BeginInit();
            this.xtraTabControl2.SuspendLayout();
            this.tabPageGeneralSettings.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl4)).BeginInit();
            this.xtraTabControl4.SuspendLayout();
            this.tabPageGeneral2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtVirtualKeyConnectionString.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gbVisitStatusesColours)).BeginInit();
            this.gbVisitStatusesColours.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.colorTemporaryCheckedOut.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.colorCheckedIn.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.colorVisitRejectedVisitApplication.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.colorCheckedOut.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.colorVisitApplication.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcQRCode)).BeginInit();
            this.gcQRCode.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.comboQRType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinQRLength.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueQRCodes.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcGenerallyNoTitle)).BeginInit();
            this.gcGenerallyNoTitle.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.spinToDoDays.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcCheckOutMethod)).BeginInit();
            this.gcCheckOutMethod.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.timeEditCVAutoCheckOutTime.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rgCheckOutMethod.Properties)).BeginInit();
            this.tabUpdates.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcUpdatesMethods)).BeginInit();
            this.gcUpdatesMethods.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.radioGroupUpdatesMethod.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcUpdatesThrough)).BeginInit();
            this.gcUpdatesThrough.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.radioGroupUpdates.Properties)).BeginInit();
            this.tabPageWebPortal.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcWebShowFields)).BeginInit();
            this.gcWebShowFields.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcSettings)).BeginInit();
            this.gcSettings.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.spinWebErrorLogins.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcMandatoryFields)).BeginInit();
            this.gcMandatoryFields.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtWebMessage.Properties)).BeginInit();
            this.tabAPV.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl3)).BeginInit();
            this.xtraTabControl3.SuspendLayout();
            this.tabMobileTerms.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtTerms.Properties)).BeginInit();
            this.tabMobileGdprTerms.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtTermsGdpr.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcApv)).BeginInit();
            this.gcApv.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtCustomerKey.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCustomerId.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.serialSettingsBindingSource)).BeginInit();
            this.tabEmailSettings.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbSystemEmailPriority.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbSystemEmailSSL.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSystemEmailPort.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSystemEmailUsername.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSystemEmailPassword.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSystemEmailSmtpServer.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSystemEmailReceiversOnUserSync.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // xtraTabControl1
            // 
            this.xtraTabControl1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.xtraTabControl1.Location = new System.Drawing.Point(5, 28);
            this.xtraTabControl1.Name = "xtraTabControl1";
            this.xtraTabControl1.SelectedTabPage = this.tabEvvoVo;
            this.xtraTabControl1.ShowTabHeader = DevExpress.Utils.DefaultBoolean.True;
            this.xtraTabControl1.Size = new System.Drawing.Size(886, 615);
            this.xtraTabControl1.TabIndex = 0;
            this.xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tabEvvoVo});
            // 
            // tabEvvoVo
            // 
            this.tabEvvoVo.Controls.Add(this.xtraTabControl2);
            this.tabEvvoVo.Name = "tabEvvoVo";
            this.tabEvvoVo.Size = new System.Drawing.Size(880, 587);
            this.tabEvvoVo.Text = "Besökssystem (evvoVo)";
            // 
            // xtraTabControl2
            // 
            this.xtraTabControl2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.xtraTabControl2.Location = new System.Drawing.Point(9, 9);
            this.xtraTabControl2.Name = "xtraTabControl2";
            this.xtraTabControl2.SelectedTabPage = this.tabPageGeneralSettings;
            this.xtraTabControl2.Size = new System.Drawing.Size(868, 575);
            this.xtraTabControl2.TabIndex = 73;
            this.xtraTabControl2.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tabPageGeneralSettings,
            this.tabPageWebPortal,
            this.tabAPV,
            this.tabEmailSettings});
            // 
            // tabPageGeneralSettings
            // 
            this.tabPageGeneralSettings.Controls.Add(this.xtraTabControl4);
            this.tabPageGeneralSettings.Name = "tabPageGeneralSettings";
            this.tabPageGeneralSettings.Size = new System.Drawing.Size(862, 547);
            this.tabPageGeneralSettings.Text = "Generella inställningar";
            // 
            // xtraTabControl4
            // 
            this.xtraTabControl4.Location = new System.Drawing.Point(10, 9);
            this.xtraTabControl4.Name = "xtraTabControl4";
            this.xtraTabControl4.SelectedTabPage = this.tabPageGeneral2;
            this.xtraTabControl4.Size = new System.Drawing.Size(849, 535);
            this.xtraTabControl4.TabIndex = 5;
            this.xtraTabControl4.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tabPageGeneral2,
            this.tabUpdates});
            // 
            // tabPageGeneral2
            // 
            this.tabPageGeneral2.Controls.Add(this.txtVirtualKeyConnectionString);
            this.tabPageGeneral2.Controls.Add(this.lblVirtualKeyCS);
            this.tabPageGeneral2.Controls.Add(this.gbVisitStatusesColours);
            this.tabPageGeneral2.Controls.Add(this.gcQRCode);
            this.tabPageGeneral2.Controls.Add(this.gcGenerallyNoTitle);
            this.tabPageGeneral2.Controls.Add(this.gcCheckOutMethod);
            this.tabPageGeneral2.Name = "tabPageGeneral2";
            this.tabPageGeneral2.Size = new System.Drawing.Size(843, 507);
            this.tabPageGeneral2.Text = "Besökslista";
            // 
            // txtVirtualKeyConnectionString
            // 
            this.txtVirtualKeyConnectionString.Location = new System.Drawing.Point(87, 365);
            this.txtVirtualKeyConnectionString.Name = "txtVirtualKeyConnectionString";
            this.txtVirtualKeyConnectionString.Size = new System.Drawing.Size(745, 20);
            this.txtVirtualKeyConnectionString.TabIndex = 30;
            // 
            // lblVirtualKeyCS
            // 
            this.lblVirtualKeyCS.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.lblVirtualKeyCS.Location = new System.Drawing.Point(15, 368);
            this.lblVirtualKeyCS.Name = "lblVirtualKeyCS";
            this.lblVirtualKeyCS.Size = new System.Drawing.Size(66, 13);
            this.lblVirtualKeyCS.TabIndex = 31;
            this.lblVirtualKeyCS.Text = "Virtual key CS";
            // 
            // gbVisitStatusesColours
            // 
            this.gbVisitStatusesColours.Controls.Add(this.colorTemporaryCheckedOut);
            this.gbVisitStatusesColours.Controls.Add(this.lblTemporaryCheckedOut);
            this.gbVisitStatusesColours.Controls.Add(this.colorCheckedIn);
            this.gbVisitStatusesColours.Controls.Add(this.colorVisitRejectedVisitApplication);
            this.gbVisitStatusesColours.Controls.Add(this.colorCheckedOut);
            this.gbVisitStatusesColours.Controls.Add(this.lblColorCheckedOut);
            this.gbVisitStatusesColours.Controls.Add(this.lblRejectedVisitApplication);
            this.gbVisitStatusesColours.Controls.Add(this.lblColorCheckedIn);
            this.gbVisitStatusesColours.Controls.Add(this.lblVisitApplication);
            this.gbVisitStatusesColours.Controls.Add(this.colorVisitApplication);
            this.gbVisitStatusesColours.Location = new System.Drawing.Point(3, 16);
            this.gbVisitStatusesColours.Name = "gbVisitStatusesColours";
            this.gbVisitStatusesColours.Size = new System.Drawing.Size(244, 192);
            this.gbVisitStatusesColours.TabIndex = 4;
            this.gbVisitStatusesColours.Text = "Colors";
            // 
            // colorTemporaryCheckedOut
            // 
            this.colorTemporaryCheckedOut.EditValue = System.Drawing.Color.Empty;
            this.colorTemporaryCheckedOut.Location = new System.Drawing.Point(165, 147);
            this.colorTemporaryCheckedOut.Name = "colorTemporaryCheckedOut";
            this.colorTemporaryCheckedOut.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.colorTemporaryCheckedOut.Size = new System.Drawing.Size(61, 20);
            this.colorTemporaryCheckedOut.TabIndex = 109;
            // 
            // lblTemporaryCheckedOut
            // 
            this.lblTemporaryCheckedOut.Location = new System.Drawing.Point(10, 150);
            this.lblTemporaryCheckedOut.Name = "lblTemporaryCheckedOut";
            this.lblTemporaryCheckedOut.Size = new System.Drawing.Size(98, 13);
            this.lblTemporaryCheckedOut.TabIndex = 110;
            this.lblTemporaryCheckedOut.Text = "Temporär utcheckad";
            // 
            // colorCheckedIn
            // 
            this.colorCheckedIn.EditValue = System.Drawing.Color.Empty;
            this.colorCheckedIn.Location = new System.Drawing.Point(165, 27);
            this.colorCheckedIn.Name = "colorCheckedIn";
            this.colorCheckedIn.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.colorCheckedIn.Size = new System.Drawing.Size(61, 20);
            this.colorCheckedIn.TabIndex = 92;
            // 
            // colorVisitRejectedVisitApplication
            // 
            this.colorVisitRejectedVisitApplication.EditValue = System.Drawing.Color.Empty;
            this.colorVisitRejectedVisitApplication.Location = new System.Drawing.Point(165, 117);
            this.colorVisitRejectedVisitApplication.Name = "colorVisitRejectedVisitApplication";
            this.colorVisitRejectedVisitApplication.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.colorVisitRejectedVisitApplication.Size = new System.Drawing.Size(61, 20);
            this.colorVisitRejectedVisitApplication.TabIndex = 107;
            // 
            // colorCheckedOut
            // 
            this.colorCheckedOut.EditValue = System.Drawing.Color.Empty;
            this.colorCheckedOut.Location = new System.Drawing.Point(165, 57);
            this.colorCheckedOut.Name = "colorCheckedOut";
            this.colorCheckedOut.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.colorCheckedOut.Size = new System.Drawing.Size(61, 20);
            this.colorCheckedOut.TabIndex = 93;
            // 
            // lblColorCheckedOut
            // 
            this.lblColorCheckedOut.Location = new System.Drawing.Point(10, 60);
            this.lblColorCheckedOut.Name = "lblColorCheckedOut";
            this.lblColorCheckedOut.Size = new System.Drawing.Size(50, 13);
            this.lblColorCheckedOut.TabIndex = 95;
            this.lblColorCheckedOut.Text = "Utcheckad";
            // 
            // lblRejectedVisitApplication
            // 
            this.lblRejectedVisitApplication.Location = new System.Drawing.Point(10, 120);
            this.lblRejectedVisitApplication.Name = "lblRejectedVisitApplication";
            this.lblRejectedVisitApplication.Size = new System.Drawing.Size(114, 13);
            this.lblRejectedVisitApplication.TabIndex = 108;
            this.lblRejectedVisitApplication.Text = "Avslådd besöksansökan";
            // 
            // lblColorCheckedIn
            // 
            this.lblColorCheckedIn.Location = new System.Drawing.Point(10, 30);
            this.lblColorCheckedIn.Name = "lblColorCheckedIn";
            this.lblColorCheckedIn.Size = new System.Drawing.Size(49, 13);
            this.lblColorCheckedIn.TabIndex = 94;
            this.lblColorCheckedIn.Text = "Incheckad";
            // 
            // lblVisitApplication
            // 
            this.lblVisitApplication.Location = new System.Drawing.Point(10, 90);
            this.lblVisitApplication.Name = "lblVisitApplication";
            this.lblVisitApplication.Size = new System.Drawing.Size(68, 13);
            this.lblVisitApplication.TabIndex = 106;
            this.lblVisitApplication.Text = "Besökansökan";
            // 
            // colorVisitApplication
            // 
            this.colorVisitApplication.EditValue = System.Drawing.Color.Empty;
            this.colorVisitApplication.Location = new System.Drawing.Point(165, 87);
            this.colorVisitApplication.Name = "colorVisitApplication";
            this.colorVisitApplication.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.colorVisitApplication.Size = new System.Drawing.Size(61, 20);
            this.colorVisitApplication.TabIndex = 105;
            // 
            // gcQRCode
            // 
            this.gcQRCode.Controls.Add(this.lblQRCodeType);
            this.gcQRCode.Controls.Add(this.comboQRType);
            this.gcQRCode.Controls.Add(this.spinQRLength);
            this.gcQRCode.Controls.Add(this.lblLength);
            this.gcQRCode.Controls.Add(this.lueQRCodes);
            this.gcQRCode.Controls.Add(this.lblQrCodeCheckVia);
            this.gcQRCode.Location = new System.Drawing.Point(280, 16);
            this.gcQRCode.Name = "gcQRCode";
            this.gcQRCode.Size = new System.Drawing.Size(244, 192);
            this.gcQRCode.TabIndex = 3;
            this.gcQRCode.Text = "QR kod";
            // 
            // lblQRCodeType
            // 
            this.lblQRCodeType.Location = new System.Drawing.Point(9, 115);
            this.lblQRCodeType.Name = "lblQRCodeType";
            this.lblQRCodeType.Size = new System.Drawing.Size(18, 13);
            this.lblQRCodeType.TabIndex = 108;
            this.lblQRCodeType.Text = "Typ";
            // 
            // comboQRType
            // 
            this.comboQRType.EditValue = "Numerisk";
            this.comboQRType.Location = new System.Drawing.Point(70, 112);
            this.comboQRType.MenuManager = this.barManager1;
            this.comboQRType.Name = "comboQRType";
            this.comboQRType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboQRType.Properties.Items.AddRange(new object[] {
            "Numerisk",
            "Alfanumerisk",
            "Bokstäver"});
            this.comboQRType.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.comboQRType.Size = new System.Drawing.Size(100, 20);
            this.comboQRType.TabIndex = 107;
            // 
            // barManager1
            // 
            this.barManager1.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.bar2});
            this.barManager1.DockControls.Add(this.barDockControlTop);
            this.barManager1.DockControls.Add(this.barDockControlBottom);
            this.barManager1.DockControls.Add(this.barDockControlLeft);
            this.barManager1.DockControls.Add(this.barDockControlRight);
            this.barManager1.Form = this;
            this.barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.btnSave,
            this.btnSaveToFile,
            this.btnPrint});
            this.barManager1.MainMenu = this.bar2;
            this.barManager1.MaxItemId = 3;
            // 
            // bar2
            // 
            this.bar2.BarName = "Main menu";
            this.bar2.DockCol = 0;
            this.bar2.DockRow = 0;
            this.bar2.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar2.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.btnSave),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnSaveToFile),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnPrint)});
            this.bar2.OptionsBar.AllowQuickCustomization = false;
            this.bar2.OptionsBar.DrawDragBorder = false;
            this.bar2.OptionsBar.MultiLine = true;
            this.bar2.OptionsBar.UseWholeRow = true;
            this.bar2.Text = "Main menu";
            // 
            // btnSave
            // 
            this.btnSave.Caption = "Spara";
            this.btnSave.Glyph = global::evvoVo.Properties.Resources.save;
            this.btnSave.Id = 0;
            this.btnSave.Name = "btnSave";
            this.btnSave.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.btnSave.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnSave_ItemClick);
            // 
            // btnSaveToFile
            // 
            this.btnSaveToFile.Caption = "Spara i fil";
            this.btnSaveToFile.Glyph = ((System.Drawing.Image)(resources.GetObject("btnSaveToFile.Glyph")));
            this.btnSaveToFile.Id = 1;
            this.btnSaveToFile.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("btnSaveToFile.LargeGlyph")));
            this.btnSaveToFile.Name = "btnSaveToFile";
            this.btnSaveToFile.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.btnSaveToFile.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            // 
            // btnPrint
            // 
            this.btnPrint.Caption = "Skriv ut";
            this.btnPrint.Glyph = ((System.Drawing.Image)(resources.GetObject("btnPrint.Glyph")));
            this.btnPrint.Id = 2;
            this.btnPrint.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("btnPrint.LargeGlyph")));
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.btnPrint.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnPrint_ItemClick);
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Size = new System.Drawing.Size(894, 24);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 650);
            this.barDockControlBottom.Size = new System.Drawing.Size(894, 0);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 24);
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 626);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(894, 24);
            this.barDockControlRight.Size = new System.Drawing.Size(0, 626);
            // 
            // spinQRLength
            // 
            this.spinQRLength.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spinQRLength.Location = new System.Drawing.Point(70, 83);
            this.spinQRLength.MenuManager = this.barManager1;
            this.spinQRLength.Name = "spinQRLength";
            this.spinQRLength.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spinQRLength.Properties.Mask.EditMask = "n0";
            this.spinQRLength.Size = new System.Drawing.Size(54, 20);
            this.spinQRLength.TabIndex = 105;
            // 
            // lblLength
            // 
            this.lblLength.Location = new System.Drawing.Point(10, 85);
            this.lblLength.Name = "lblLength";
            this.lblLength.Size = new System.Drawing.Size(29, 13);
            this.lblLength.TabIndex = 106;
            this.lblLength.Text = "Längd";
            // 
            // lueQRCodes
            // 
            this.lueQRCodes.Location = new System.Drawing.Point(10, 55);
            this.lueQRCodes.Name = "lueQRCodes";
            this.lueQRCodes.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lueQRCodes.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("id", "id", 20, DevExpress.Utils.FormatType.None, "", false, DevExpress.Utils.HorzAlignment.Default),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("description", 150, "Beskrivning")});
            this.lueQRCodes.Properties.DisplayMember = "description";
            this.lueQRCodes.Properties.DropDownRows = 15;
            this.lueQRCodes.Properties.NullText = "";
            this.lueQRCodes.Properties.ValueMember = "id";
            this.lueQRCodes.Size = new System.Drawing.Size(206, 20);
            this.lueQRCodes.TabIndex = 104;
            this.lueQRCodes.EditValueChanged += new System.EventHandler(this.lueQRCodes_EditValueChanged);
            // 
            // lblQrCodeCheckVia
            // 
            this.lblQrCodeCheckVia.Location = new System.Drawing.Point(10, 30);
            this.lblQrCodeCheckVia.Name = "lblQrCodeCheckVia";
            this.lblQrCodeCheckVia.Size = new System.Drawing.Size(110, 13);
            this.lblQrCodeCheckVia.TabIndex = 102;
            this.lblQrCodeCheckVia.Text = "QR-kod kontroll via fält";
            // 
            // gcGenerallyNoTitle
            // 
            this.gcGenerallyNoTitle.Controls.Add(this.checkShowDashboard);
            this.gcGenerallyNoTitle.Controls.Add(this.spinToDoDays);
            this.gcGenerallyNoTitle.Controls.Add(this.lblToDoListDays);
            this.gcGenerallyNoTitle.Controls.Add(this.cbStartOpenDashboard);
            this.gcGenerallyNoTitle.Location = new System.Drawing.Point(3, 235);
            this.gcGenerallyNoTitle.Name = "gcGenerallyNoTitle";
            this.gcGenerallyNoTitle.Size = new System.Drawing.Size(521, 124);
            this.gcGenerallyNoTitle.TabIndex = 0;
            // 
            // checkShowDashboard
            // 
            this.checkShowDashboard.AutoSize = true;
            this.checkShowDashboard.Location = new System.Drawing.Point(24, 30);
            this.checkShowDashboard.Name = "checkShowDashboard";
            this.checkShowDashboard.Size = new System.Drawing.Size(100, 17);
            this.checkShowDashboard.TabIndex = 109;
            this.checkShowDashboard.Text = "Visa Dashboard";
            this.checkShowDashboard.UseVisualStyleBackColor = true;
            // 
            // spinToDoDays
            // 
            this.spinToDoDays.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spinToDoDays.Location = new System.Drawing.Point(190, 57);
            this.spinToDoDays.MenuManager = this.barManager1;
            this.spinToDoDays.Name = "spinToDoDays";
            this.spinToDoDays.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spinToDoDays.Properties.Mask.EditMask = "n0";
            this.spinToDoDays.Size = new System.Drawing.Size(62, 20);
            this.spinToDoDays.TabIndex = 84;
            // 
            // lblToDoListDays
            // 
            this.lblToDoListDays.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.lblToDoListDays.Location = new System.Drawing.Point(25, 61);
            this.lblToDoListDays.Name = "lblToDoListDays";
            this.lblToDoListDays.Size = new System.Drawing.Size(156, 13);
            this.lblToDoListDays.TabIndex = 85;
            this.lblToDoListDays.Text = "Att göra-lista – Visa antal dagar:";
            // 
            // cbStartOpenDashboard
            // 
            this.cbStartOpenDashboard.AutoSize = true;
            this.cbStartOpenDashboard.Location = new System.Drawing.Point(24, 90);
            this.cbStartOpenDashboard.Name = "cbStartOpenDashboard";
            this.cbStartOpenDashboard.Size = new System.Drawing.Size(196, 17);
            this.cbStartOpenDashboard.TabIndex = 81;
            this.cbStartOpenDashboard.Text = "Vid start öppna fönstret Dashboard";
            this.cbStartOpenDashboard.UseVisualStyleBackColor = true;
            // 
            // gcCheckOutMethod
            // 
            this.gcCheckOutMethod.Controls.Add(this.lblAutoCheckout);
            this.gcCheckOutMethod.Controls.Add(this.timeEditCVAutoCheckOutTime);
            this.gcCheckOutMethod.Controls.Add(this.lblCheckOutEveryDayAt);
            this.gcCheckOutMethod.Controls.Add(this.rgCheckOutMethod);
            this.gcCheckOutMethod.Location = new System.Drawing.Point(3, 395);
            this.gcCheckOutMethod.Name = "gcCheckOutMethod";
            this.gcCheckOutMethod.Size = new System.Drawing.Size(829, 107);
            this.gcCheckOutMethod.TabIndex = 2;
            this.gcCheckOutMethod.Text = "Utcheckningsmetod";
            // 
            // lblAutoCheckout
            // 
            this.lblAutoCheckout.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(161)));
            this.lblAutoCheckout.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(64)))), ((int)(((byte)(0)))));
            this.lblAutoCheckout.Location = new System.Drawing.Point(436, 32);
            this.lblAutoCheckout.Name = "lblAutoCheckout";
            this.lblAutoCheckout.Size = new System.Drawing.Size(138, 13);
            this.lblAutoCheckout.TabIndex = 82;
            this.lblAutoCheckout.Text = "Automatisk utcheckning";
            // 
            // timeEditCVAutoCheckOutTime
            // 
            this.timeEditCVAutoCheckOutTime.EditValue = new System.DateTime(2016, 1, 5, 0, 0, 0, 0);
            this.timeEditCVAutoCheckOutTime.Location = new System.Drawing.Point(597, 52);
            this.timeEditCVAutoCheckOutTime.MenuManager = this.barManager1;
            this.timeEditCVAutoCheckOutTime.Name = "timeEditCVAutoCheckOutTime";
            this.timeEditCVAutoCheckOutTime.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.timeEditCVAutoCheckOutTime.Properties.DisplayFormat.FormatString = "HH:mm";
            this.timeEditCVAutoCheckOutTime.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.timeEditCVAutoCheckOutTime.Properties.EditFormat.FormatString = "HH:mm";
            this.timeEditCVAutoCheckOutTime.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.timeEditCVAutoCheckOutTime.Properties.Mask.EditMask = "HH:mm";
            this.timeEditCVAutoCheckOutTime.Size = new System.Drawing.Size(62, 20);
            this.timeEditCVAutoCheckOutTime.TabIndex = 2;
            // 
            // lblCheckOutEveryDayAt
            // 
            this.lblCheckOutEveryDayAt.Location = new System.Drawing.Point(436, 55);
            this.lblCheckOutEveryDayAt.Name = "lblCheckOutEveryDayAt";
            this.lblCheckOutEveryDayAt.Size = new System.Drawing.Size(145, 13);
            this.lblCheckOutEveryDayAt.TabIndex = 1;
            this.lblCheckOutEveryDayAt.Text = "Utcheckning varje dag klockan";
            // 
            // rgCheckOutMethod
            // 
            this.rgCheckOutMethod.Location = new System.Drawing.Point(5, 24);
            this.rgCheckOutMethod.MenuManager = this.barManager1;
            this.rgCheckOutMethod.Name = "rgCheckOutMethod";
            this.rgCheckOutMethod.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(0, "Automatiskt", true, "rbCOMAutomatically"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(1, "När programmet startas (Checkar ut alla incheckade med gårdagens datum)", true, "rbCOMOnStart"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(2, "Manuell utcheckning", true, "rbCOMManual")});
            this.rgCheckOutMethod.Size = new System.Drawing.Size(402, 78);
            this.rgCheckOutMethod.TabIndex = 0;
            // 
            // tabUpdates
            // 
            this.tabUpdates.Controls.Add(this.gcUpdatesMethods);
            this.tabUpdates.Controls.Add(this.gcUpdatesThrough);
            this.tabUpdates.Name = "tabUpdates";
            this.tabUpdates.Size = new System.Drawing.Size(843, 507);
            this.tabUpdates.Text = "Uppdateringar";
            // 
            // gcUpdatesMethods
            // 
            this.gcUpdatesMethods.Controls.Add(this.radioGroupUpdatesMethod);
            this.gcUpdatesMethods.Location = new System.Drawing.Point(10, 19);
            this.gcUpdatesMethods.Name = "gcUpdatesMethods";
            this.gcUpdatesMethods.Size = new System.Drawing.Size(418, 181);
            this.gcUpdatesMethods.TabIndex = 3;
            this.gcUpdatesMethods.Text = "Uppdateringsmetod";
            // 
            // radioGroupUpdatesMethod
            // 
            this.radioGroupUpdatesMethod.EditValue = 0;
            this.radioGroupUpdatesMethod.Location = new System.Drawing.Point(8, 30);
            this.radioGroupUpdatesMethod.MenuManager = this.barManager1;
            this.radioGroupUpdatesMethod.Name = "radioGroupUpdatesMethod";
            this.radioGroupUpdatesMethod.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.radioGroupUpdatesMethod.Properties.Appearance.Options.UseBackColor = true;
            this.radioGroupUpdatesMethod.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.radioGroupUpdatesMethod.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(0, "Manuell uppdatering", true, "rbUpdateMethodManually")});
            this.radioGroupUpdatesMethod.Size = new System.Drawing.Size(243, 45);
            this.radioGroupUpdatesMethod.TabIndex = 1;
            // 
            // gcUpdatesThrough
            // 
            this.gcUpdatesThrough.Controls.Add(this.radioGroupUpdates);
            this.gcUpdatesThrough.Location = new System.Drawing.Point(466, 19);
            this.gcUpdatesThrough.Name = "gcUpdatesThrough";
            this.gcUpdatesThrough.Size = new System.Drawing.Size(316, 181);
            this.gcUpdatesThrough.TabIndex = 2;
            this.gcUpdatesThrough.Text = "Uppdatering via";
            // 
            // radioGroupUpdates
            // 
            this.radioGroupUpdates.EditValue = 0;
            this.radioGroupUpdates.Location = new System.Drawing.Point(10, 30);
            this.radioGroupUpdates.MenuManager = this.barManager1;
            this.radioGroupUpdates.Name = "radioGroupUpdates";
            this.radioGroupUpdates.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.radioGroupUpdates.Properties.Appearance.Options.UseBackColor = true;
            this.radioGroupUpdates.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.radioGroupUpdates.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(0, "Uppdatering via server eller lokal sökväg", true, "rbUpdateThroughServerOrLocalPath"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(1, "Uppdatering via internet", true, "rbUpdateThroughInternet")});
            this.radioGroupUpdates.Size = new System.Drawing.Size(243, 78);
            this.radioGroupUpdates.TabIndex = 1;
            // 
            // tabPageWebPortal
            // 
            this.tabPageWebPortal.Controls.Add(this.checkActivateWebPortalResetPassword);
            this.tabPageWebPortal.Controls.Add(this.gcWebShowFields);
            this.tabPageWebPortal.Controls.Add(this.gcSettings);
            this.tabPageWebPortal.Controls.Add(this.gcMandatoryFields);
            this.tabPageWebPortal.Controls.Add(this.txtWebMessage);
            this.tabPageWebPortal.Controls.Add(this.lblMsgClosedPortal);
            this.tabPageWebPortal.Controls.Add(this.checkActivateWebPortal);
            this.tabPageWebPortal.Name = "tabPageWebPortal";
            this.tabPageWebPortal.Size = new System.Drawing.Size(862, 547);
            this.tabPageWebPortal.Text = "Webbportal";
            // 
            // checkActivateWebPortalResetPassword
            // 
            this.checkActivateWebPortalResetPassword.AutoSize = true;
            this.checkActivateWebPortalResetPassword.Location = new System.Drawing.Point(305, 20);
            this.checkActivateWebPortalResetPassword.Name = "checkActivateWebPortalResetPassword";
            this.checkActivateWebPortalResetPassword.Size = new System.Drawing.Size(139, 17);
            this.checkActivateWebPortalResetPassword.TabIndex = 104;
            this.checkActivateWebPortalResetPassword.Text = "Aktivera glömt lösenord";
            this.checkActivateWebPortalResetPassword.UseVisualStyleBackColor = true;
            // 
            // gcWebShowFields
            // 
            this.gcWebShowFields.Controls.Add(this.checkWebInfoToReceptionShow);
            this.gcWebShowFields.Controls.Add(this.checkWebTelephoneShow);
            this.gcWebShowFields.Controls.Add(this.checkWebOrganizerShow);
            this.gcWebShowFields.Controls.Add(this.checkWebLocationShow);
            this.gcWebShowFields.Controls.Add(this.checkWebSubjectShow);
            this.gcWebShowFields.Controls.Add(this.checkWebMobiletShow);
            this.gcWebShowFields.Controls.Add(this.checkWebEmailShow);
            this.gcWebShowFields.Location = new System.Drawing.Point(619, 256);
            this.gcWebShowFields.Name = "gcWebShowFields";
            this.gcWebShowFields.Size = new System.Drawing.Size(204, 248);
            this.gcWebShowFields.TabIndex = 103;
            this.gcWebShowFields.Text = "Visa fält";
            // 
            // checkWebInfoToReceptionShow
            // 
            this.checkWebInfoToReceptionShow.AutoSize = true;
            this.checkWebInfoToReceptionShow.Location = new System.Drawing.Point(20, 226);
            this.checkWebInfoToReceptionShow.Name = "checkWebInfoToReceptionShow";
            this.checkWebInfoToReceptionShow.Size = new System.Drawing.Size(155, 17);
            this.checkWebInfoToReceptionShow.TabIndex = 101;
            this.checkWebInfoToReceptionShow.Text = "Information till receptionen";
            this.checkWebInfoToReceptionShow.UseVisualStyleBackColor = true;
            // 
            // checkWebTelephoneShow
            // 
            this.checkWebTelephoneShow.AutoSize = true;
            this.checkWebTelephoneShow.Location = new System.Drawing.Point(20, 202);
            this.checkWebTelephoneShow.Name = "checkWebTelephoneShow";
            this.checkWebTelephoneShow.Size = new System.Drawing.Size(62, 17);
            this.checkWebTelephoneShow.TabIndex = 100;
            this.checkWebTelephoneShow.Text = "Telefon";
            this.checkWebTelephoneShow.UseVisualStyleBackColor = true;
            // 
            // checkWebOrganizerShow
            // 
            this.checkWebOrganizerShow.AutoSize = true;
            this.checkWebOrganizerShow.Location = new System.Drawing.Point(20, 170);
            this.checkWebOrganizerShow.Name = "checkWebOrganizerShow";
            this.checkWebOrganizerShow.Size = new System.Drawing.Size(96, 17);
            this.checkWebOrganizerShow.TabIndex = 99;
            this.checkWebOrganizerShow.Text = "Mötesansvarig";
            this.checkWebOrganizerShow.UseVisualStyleBackColor = true;
            // 
            // checkWebLocationShow
            // 
            this.checkWebLocationShow.AutoSize = true;
            this.checkWebLocationShow.Location = new System.Drawing.Point(20, 136);
            this.checkWebLocationShow.Name = "checkWebLocationShow";
            this.checkWebLocationShow.Size = new System.Drawing.Size(49, 17);
            this.checkWebLocationShow.TabIndex = 98;
            this.checkWebLocationShow.Text = "Plats";
            this.checkWebLocationShow.UseVisualStyleBackColor = true;
            // 
            // checkWebSubjectShow
            // 
            this.checkWebSubjectShow.AutoSize = true;
            this.checkWebSubjectShow.Location = new System.Drawing.Point(20, 110);
            this.checkWebSubjectShow.Name = "checkWebSubjectShow";
            this.checkWebSubjectShow.Size = new System.Drawing.Size(56, 17);
            this.checkWebSubjectShow.TabIndex = 97;
            this.checkWebSubjectShow.Text = "Rubrik";
            this.checkWebSubjectShow.UseVisualStyleBackColor = true;
            // 
            // checkWebMobiletShow
            // 
            this.checkWebMobiletShow.AutoSize = true;
            this.checkWebMobiletShow.Location = new System.Drawing.Point(20, 40);
            this.checkWebMobiletShow.Name = "checkWebMobiletShow";
            this.checkWebMobiletShow.Size = new System.Drawing.Size(88, 17);
            this.checkWebMobiletShow.TabIndex = 94;
            this.checkWebMobiletShow.Text = "Mobilnummer";
            this.checkWebMobiletShow.UseVisualStyleBackColor = true;
            // 
            // checkWebEmailShow
            // 
            this.checkWebEmailShow.AutoSize = true;
            this.checkWebEmailShow.Location = new System.Drawing.Point(20, 70);
            this.checkWebEmailShow.Name = "checkWebEmailShow";
            this.checkWebEmailShow.Size = new System.Drawing.Size(92, 17);
            this.checkWebEmailShow.TabIndex = 96;
            this.checkWebEmailShow.Text = "E-post adress";
            this.checkWebEmailShow.UseVisualStyleBackColor = true;
            // 
            // gcSettings
            // 
            this.gcSettings.Controls.Add(this.checkWebShowToDateField);
            this.gcSettings.Controls.Add(this.spinWebErrorLogins);
            this.gcSettings.Controls.Add(this.lblMaxErrorLogins);
            this.gcSettings.Location = new System.Drawing.Point(10, 256);
            this.gcSettings.Name = "gcSettings";
            this.gcSettings.Size = new System.Drawing.Size(329, 248);
            this.gcSettings.TabIndex = 102;
            this.gcSettings.Text = "Inställningar";
            // 
            // checkWebShowToDateField
            // 
            this.checkWebShowToDateField.AutoSize = true;
            this.checkWebShowToDateField.Location = new System.Drawing.Point(20, 155);
            this.checkWebShowToDateField.Name = "checkWebShowToDateField";
            this.checkWebShowToDateField.Size = new System.Drawing.Size(236, 17);
            this.checkWebShowToDateField.TabIndex = 99;
            this.checkWebShowToDateField.Text = "Visa fältet \'Giltigt t.o.m.\'  (Utcheckningstid)  ";
            this.checkWebShowToDateField.UseVisualStyleBackColor = true;
            // 
            // spinWebErrorLogins
            // 
            this.spinWebErrorLogins.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spinWebErrorLogins.Location = new System.Drawing.Point(180, 37);
            this.spinWebErrorLogins.MenuManager = this.barManager1;
            this.spinWebErrorLogins.Name = "spinWebErrorLogins";
            this.spinWebErrorLogins.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spinWebErrorLogins.Properties.Mask.EditMask = "n0";
            this.spinWebErrorLogins.Size = new System.Drawing.Size(54, 20);
            this.spinWebErrorLogins.TabIndex = 91;
            // 
            // lblMaxErrorLogins
            // 
            this.lblMaxErrorLogins.Location = new System.Drawing.Point(20, 40);
            this.lblMaxErrorLogins.Name = "lblMaxErrorLogins";
            this.lblMaxErrorLogins.Size = new System.Drawing.Size(120, 13);
            this.lblMaxErrorLogins.TabIndex = 92;
            this.lblMaxErrorLogins.Text = "Max antal felinloggningar";
            // 
            // gcMandatoryFields
            // 
            this.gcMandatoryFields.Controls.Add(this.checkWebMobileOrEmail);
            this.gcMandatoryFields.Controls.Add(this.checkWebLocationMandatory);
            this.gcMandatoryFields.Controls.Add(this.checkWebSubjectMandatory);
            this.gcMandatoryFields.Controls.Add(this.checkWebMobileMandatory);
            this.gcMandatoryFields.Controls.Add(this.checkWebEmailMandatory);
            this.gcMandatoryFields.Location = new System.Drawing.Point(354, 256);
            this.gcMandatoryFields.Name = "gcMandatoryFields";
            this.gcMandatoryFields.Size = new System.Drawing.Size(229, 248);
            this.gcMandatoryFields.TabIndex = 101;
            this.gcMandatoryFields.Text = "Obligatoriska fält";
            // 
            // checkWebMobileOrEmail
            // 
            this.checkWebMobileOrEmail.AutoSize = true;
            this.checkWebMobileOrEmail.Location = new System.Drawing.Point(20, 105);
            this.checkWebMobileOrEmail.Name = "checkWebMobileOrEmail";
            this.checkWebMobileOrEmail.Size = new System.Drawing.Size(161, 17);
            this.checkWebMobileOrEmail.TabIndex = 99;
            this.checkWebMobileOrEmail.Text = "Mobile no OR E-mail address";
            this.checkWebMobileOrEmail.UseVisualStyleBackColor = true;
            this.checkWebMobileOrEmail.CheckedChanged += new System.EventHandler(this.checkWebMobileOrEmail_CheckedChanged);
            // 
            // checkWebLocationMandatory
            // 
            this.checkWebLocationMandatory.AutoSize = true;
            this.checkWebLocationMandatory.Location = new System.Drawing.Point(20, 190);
            this.checkWebLocationMandatory.Name = "checkWebLocationMandatory";
            this.checkWebLocationMandatory.Size = new System.Drawing.Size(49, 17);
            this.checkWebLocationMandatory.TabIndex = 98;
            this.checkWebLocationMandatory.Text = "Plats";
            this.checkWebLocationMandatory.UseVisualStyleBackColor = true;
            // 
            // checkWebSubjectMandatory
            // 
            this.checkWebSubjectMandatory.AutoSize = true;
            this.checkWebSubjectMandatory.Location = new System.Drawing.Point(20, 164);
            this.checkWebSubjectMandatory.Name = "checkWebSubjectMandatory";
            this.checkWebSubjectMandatory.Size = new System.Drawing.Size(56, 17);
            this.checkWebSubjectMandatory.TabIndex = 97;
            this.checkWebSubjectMandatory.Text = "Rubrik";
            this.checkWebSubjectMandatory.UseVisualStyleBackColor = true;
            // 
            // checkWebMobileMandatory
            // 
            this.checkWebMobileMandatory.AutoSize = true;
            this.checkWebMobileMandatory.Location = new System.Drawing.Point(20, 40);
            this.checkWebMobileMandatory.Name = "checkWebMobileMandatory";
            this.checkWebMobileMandatory.Size = new System.Drawing.Size(88, 17);
            this.checkWebMobileMandatory.TabIndex = 94;
            this.checkWebMobileMandatory.Text = "Mobilnummer";
            this.checkWebMobileMandatory.UseVisualStyleBackColor = true;
            this.checkWebMobileMandatory.CheckedChanged += new System.EventHandler(this.checkWebMobileMandatory_CheckedChanged);
            // 
            // checkWebEmailMandatory
            // 
            this.checkWebEmailMandatory.AutoSize = true;
            this.checkWebEmailMandatory.Location = new System.Drawing.Point(20, 70);
            this.checkWebEmailMandatory.Name = "checkWebEmailMandatory";
            this.checkWebEmailMandatory.Size = new System.Drawing.Size(92, 17);
            this.checkWebEmailMandatory.TabIndex = 96;
            this.checkWebEmailMandatory.Text = "E-post adress";
            this.checkWebEmailMandatory.UseVisualStyleBackColor = true;
            this.checkWebEmailMandatory.CheckedChanged += new System.EventHandler(this.checkWebEmailMandatory_CheckedChanged);
            // 
            // txtWebMessage
            // 
            this.txtWebMessage.Location = new System.Drawing.Point(10, 74);
            this.txtWebMessage.MenuManager = this.barManager1;
            this.txtWebMessage.Name = "txtWebMessage";
            this.txtWebMessage.Size = new System.Drawing.Size(813, 176);
            this.txtWebMessage.TabIndex = 99;
            this.txtWebMessage.UseOptimizedRendering = true;
            // 
            // lblMsgClosedPortal
            // 
            this.lblMsgClosedPortal.Location = new System.Drawing.Point(10, 55);
            this.lblMsgClosedPortal.Name = "lblMsgClosedPortal";
            this.lblMsgClosedPortal.Size = new System.Drawing.Size(168, 13);
            this.lblMsgClosedPortal.TabIndex = 100;
            this.lblMsgClosedPortal.Text = "Meddelande vid stängd webbportal";
            // 
            // checkActivateWebPortal
            // 
            this.checkActivateWebPortal.AutoSize = true;
            this.checkActivateWebPortal.Location = new System.Drawing.Point(10, 20);
            this.checkActivateWebPortal.Name = "checkActivateWebPortal";
            this.checkActivateWebPortal.Size = new System.Drawing.Size(125, 17);
            this.checkActivateWebPortal.TabIndex = 93;
            this.checkActivateWebPortal.Text = "Aktivera Webbportal";
            this.checkActivateWebPortal.UseVisualStyleBackColor = true;
            // 
            // tabAPV
            // 
            this.tabAPV.Controls.Add(this.xtraTabControl3);
            this.tabAPV.Controls.Add(this.gcApv);
            this.tabAPV.Name = "tabAPV";
            this.tabAPV.Size = new System.Drawing.Size(862, 547);
            this.tabAPV.Text = "APV";
            // 
            // xtraTabControl3
            // 
            this.xtraTabControl3.Location = new System.Drawing.Point(7, 146);
            this.xtraTabControl3.Name = "xtraTabControl3";
            this.xtraTabControl3.SelectedTabPage = this.tabMobileTerms;
            this.xtraTabControl3.Size = new System.Drawing.Size(849, 395);
            this.xtraTabControl3.TabIndex = 35;
            this.xtraTabControl3.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tabMobileTerms,
            this.tabMobileGdprTerms});
            // 
            // tabMobileTerms
            // 
            this.tabMobileTerms.Controls.Add(this.txtTerms);
            this.tabMobileTerms.Name = "tabMobileTerms";
            this.tabMobileTerms.Size = new System.Drawing.Size(843, 367);
            this.tabMobileTerms.Text = "Mobile Terms";
            // 
            // txtTerms
            // 
            this.txtTerms.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtTerms.Location = new System.Drawing.Point(0, 0);
            this.txtTerms.MenuManager = this.barManager1;
            this.txtTerms.Name = "txtTerms";
            this.txtTerms.Size = new System.Drawing.Size(843, 367);
            this.txtTerms.TabIndex = 34;
            this.txtTerms.UseOptimizedRendering = true;
            // 
            // tabMobileGdprTerms
            // 
            this.tabMobileGdprTerms.Controls.Add(this.txtTermsGdpr);
            this.tabMobileGdprTerms.Name = "tabMobileGdprTerms";
            this.tabMobileGdprTerms.Size = new System.Drawing.Size(843, 367);
            this.tabMobileGdprTerms.Text = "Mobile GDPR terms";
            // 
            // txtTermsGdpr
            // 
            this.txtTermsGdpr.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtTermsGdpr.Location = new System.Drawing.Point(0, 0);
            this.txtTermsGdpr.MenuManager = this.barManager1;
            this.txtTermsGdpr.Name = "txtTermsGdpr";
            this.txtTermsGdpr.Size = new System.Drawing.Size(843, 367);
            this.txtTermsGdpr.TabIndex = 35;
            this.txtTermsGdpr.UseOptimizedRendering = true;
            // 
            // gcApv
            // 
            this.gcApv.Controls.Add(this.txtCustomerKey);
            this.gcApv.Controls.Add(this.txtCustomerId);
            this.gcApv.Controls.Add(this.labelControl1);
            this.gcApv.Controls.Add(this.labelControl2);
            this.gcApv.Location = new System.Drawing.Point(12, 20);
            this.gcApv.Name = "gcApv";
            this.gcApv.Size = new System.Drawing.Size(380, 107);
            this.gcApv.TabIndex = 33;
            this.gcApv.Text = "APV - Mobile credentials";
            // 
            // txtCustomerKey
            // 
            this.txtCustomerKey.Location = new System.Drawing.Point(90, 37);
            this.txtCustomerKey.Name = "txtCustomerKey";
            this.txtCustomerKey.Size = new System.Drawing.Size(229, 20);
            this.txtCustomerKey.TabIndex = 106;
            // 
            // txtCustomerId
            // 
            this.txtCustomerId.Location = new System.Drawing.Point(90, 67);
            this.txtCustomerId.Name = "txtCustomerId";
            this.txtCustomerId.Size = new System.Drawing.Size(109, 20);
            this.txtCustomerId.TabIndex = 105;
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(10, 70);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(56, 13);
            this.labelControl1.TabIndex = 104;
            this.labelControl1.Text = "CustomerId";
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(10, 40);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(64, 13);
            this.labelControl2.TabIndex = 103;
            this.labelControl2.Text = "CustomerKey";
            // 
            // tabEmailSettings
            // 
            this.tabEmailSettings.Controls.Add(this.lblSeparateWithSemicolon7);
            this.tabEmailSettings.Controls.Add(this.lblAtNewDeletedUser);
            this.tabEmailSettings.Controls.Add(this.lblEventTitle);
            this.tabEmailSettings.Controls.Add(this.txtSystemEmailReceiversOnUserSync);
            this.tabEmailSettings.Controls.Add(this.lblReceivers);
            this.tabEmailSettings.Controls.Add(this.cbSystemEmailPriority);
            this.tabEmailSettings.Controls.Add(this.lblPriority);
            this.tabEmailSettings.Controls.Add(this.checkSystemEmailServerRequiresAuthentication);
            this.tabEmailSettings.Controls.Add(this.cbSystemEmailSSL);
            this.tabEmailSettings.Controls.Add(this.lblSSL);
            this.tabEmailSettings.Controls.Add(this.txtSystemEmailPort);
            this.tabEmailSettings.Controls.Add(this.txtSystemEmailUsername);
            this.tabEmailSettings.Controls.Add(this.txtSystemEmailPassword);
            this.tabEmailSettings.Controls.Add(this.txtSystemEmailSmtpServer);
            this.tabEmailSettings.Controls.Add(this.labelControl44);
            this.tabEmailSettings.Controls.Add(this.labelControl45);
            this.tabEmailSettings.Controls.Add(this.lblEmailUsername);
            this.tabEmailSettings.Controls.Add(this.lblPassword2);
            this.tabEmailSettings.Name = "tabEmailSettings";
            this.tabEmailSettings.Size = new System.Drawing.Size(862, 547);
            this.tabEmailSettings.Text = "E-post inställningar";
            // 
            // cbSystemEmailPriority
            // 
            this.cbSystemEmailPriority.EditValue = "Normal";
            this.cbSystemEmailPriority.EnterMoveNextControl = true;
            this.cbSystemEmailPriority.Location = new System.Drawing.Point(244, 123);
            this.cbSystemEmailPriority.Name = "cbSystemEmailPriority";
            this.cbSystemEmailPriority.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbSystemEmailPriority.Properties.Items.AddRange(new object[] {
            "Normal",
            "Hög",
            "Låg"});
            this.cbSystemEmailPriority.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbSystemEmailPriority.Size = new System.Drawing.Size(88, 20);
            this.cbSystemEmailPriority.TabIndex = 94;
            // 
            // lblPriority
            // 
            this.lblPriority.Location = new System.Drawing.Point(189, 126);
            this.lblPriority.Name = "lblPriority";
            this.lblPriority.Size = new System.Drawing.Size(38, 13);
            this.lblPriority.TabIndex = 101;
            this.lblPriority.Text = "Prioritet";
            // 
            // checkSystemEmailServerRequiresAuthentication
            // 
            this.checkSystemEmailServerRequiresAuthentication.AutoSize = true;
            this.checkSystemEmailServerRequiresAuthentication.Location = new System.Drawing.Point(376, 126);
            this.checkSystemEmailServerRequiresAuthentication.Name = "checkSystemEmailServerRequiresAuthentication";
            this.checkSystemEmailServerRequiresAuthentication.Size = new System.Drawing.Size(201, 17);
            this.checkSystemEmailServerRequiresAuthentication.TabIndex = 95;
            this.checkSystemEmailServerRequiresAuthentication.Text = "Servern (SMTP) kräver autentisering";
            this.checkSystemEmailServerRequiresAuthentication.UseVisualStyleBackColor = true;
            // 
            // cbSystemEmailSSL
            // 
            this.cbSystemEmailSSL.EditValue = "Ja";
            this.cbSystemEmailSSL.EnterMoveNextControl = true;
            this.cbSystemEmailSSL.Location = new System.Drawing.Point(109, 124);
            this.cbSystemEmailSSL.Name = "cbSystemEmailSSL";
            this.cbSystemEmailSSL.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbSystemEmailSSL.Properties.Items.AddRange(new object[] {
            "Ja",
            "Nej"});
            this.cbSystemEmailSSL.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbSystemEmailSSL.Size = new System.Drawing.Size(53, 20);
            this.cbSystemEmailSSL.TabIndex = 93;
            // 
            // lblSSL
            // 
            this.lblSSL.Location = new System.Drawing.Point(24, 126);
            this.lblSSL.Name = "lblSSL";
            this.lblSSL.Size = new System.Drawing.Size(17, 13);
            this.lblSSL.TabIndex = 100;
            this.lblSSL.Text = "SSL";
            // 
            // txtSystemEmailPort
            // 
            this.txtSystemEmailPort.Location = new System.Drawing.Point(109, 48);
            this.txtSystemEmailPort.MenuManager = this.barManager1;
            this.txtSystemEmailPort.Name = "txtSystemEmailPort";
            this.txtSystemEmailPort.Size = new System.Drawing.Size(53, 20);
            this.txtSystemEmailPort.TabIndex = 90;
            // 
            // txtSystemEmailUsername
            // 
            this.txtSystemEmailUsername.Location = new System.Drawing.Point(109, 73);
            this.txtSystemEmailUsername.MenuManager = this.barManager1;
            this.txtSystemEmailUsername.Name = "txtSystemEmailUsername";
            this.txtSystemEmailUsername.Properties.MaxLength = 200;
            this.txtSystemEmailUsername.Size = new System.Drawing.Size(350, 20);
            this.txtSystemEmailUsername.TabIndex = 91;
            // 
            // txtSystemEmailPassword
            // 
            this.txtSystemEmailPassword.Location = new System.Drawing.Point(109, 98);
            this.txtSystemEmailPassword.MenuManager = this.barManager1;
            this.txtSystemEmailPassword.Name = "txtSystemEmailPassword";
            this.txtSystemEmailPassword.Properties.MaxLength = 200;
            this.txtSystemEmailPassword.Size = new System.Drawing.Size(350, 20);
            this.txtSystemEmailPassword.TabIndex = 92;
            // 
            // txtSystemEmailSmtpServer
            // 
            this.txtSystemEmailSmtpServer.Location = new System.Drawing.Point(109, 23);
            this.txtSystemEmailSmtpServer.MenuManager = this.barManager1;
            this.txtSystemEmailSmtpServer.Name = "txtSystemEmailSmtpServer";
            this.txtSystemEmailSmtpServer.Properties.MaxLength = 200;
            this.txtSystemEmailSmtpServer.Size = new System.Drawing.Size(350, 20);
            this.txtSystemEmailSmtpServer.TabIndex = 89;
            // 
            // labelControl44
            // 
            this.labelControl44.Location = new System.Drawing.Point(24, 26);
            this.labelControl44.Name = "labelControl44";
            this.labelControl44.Size = new System.Drawing.Size(62, 13);
            this.labelControl44.TabIndex = 96;
            this.labelControl44.Text = "SMTP-Server";
            // 
            // labelControl45
            // 
            this.labelControl45.Location = new System.Drawing.Point(24, 51);
            this.labelControl45.Name = "labelControl45";
            this.labelControl45.Size = new System.Drawing.Size(20, 13);
            this.labelControl45.TabIndex = 97;
            this.labelControl45.Text = "Port";
            // 
            // lblEmailUsername
            // 
            this.lblEmailUsername.Location = new System.Drawing.Point(24, 76);
            this.lblEmailUsername.Name = "lblEmailUsername";
            this.lblEmailUsername.Size = new System.Drawing.Size(73, 13);
            this.lblEmailUsername.TabIndex = 98;
            this.lblEmailUsername.Text = "Användarnamn";
            // 
            // lblPassword2
            // 
            this.lblPassword2.Location = new System.Drawing.Point(24, 101);
            this.lblPassword2.Name = "lblPassword2";
            this.lblPassword2.Size = new System.Drawing.Size(44, 13);
            this.lblPassword2.TabIndex = 99;
            this.lblPassword2.Text = "Lösenord";
            // 
            // txtSystemEmailReceiversOnUserSync
            // 
            this.txtSystemEmailReceiversOnUserSync.Location = new System.Drawing.Point(179, 213);
            this.txtSystemEmailReceiversOnUserSync.MenuManager = this.barManager1;
            this.txtSystemEmailReceiversOnUserSync.Name = "txtSystemEmailReceiversOnUserSync";
            this.txtSystemEmailReceiversOnUserSync.Properties.MaxLength = 500;
            this.txtSystemEmailReceiversOnUserSync.Size = new System.Drawing.Size(668, 20);
            this.txtSystemEmailReceiversOnUserSync.TabIndex = 102;
            // 
            // lblReceivers
            // 
            this.lblReceivers.Location = new System.Drawing.Point(357, 185);
            this.lblReceivers.Name = "lblReceivers";
            this.lblReceivers.Size = new System.Drawing.Size(50, 13);
            this.lblReceivers.TabIndex = 103;
            this.lblReceivers.Text = "Mottagare";
            // 
            // lblEventTitle
            // 
            this.lblEventTitle.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Underline);
            this.lblEventTitle.Location = new System.Drawing.Point(24, 185);
            this.lblEventTitle.Name = "lblEventTitle";
            this.lblEventTitle.Size = new System.Drawing.Size(82, 13);
            this.lblEventTitle.TabIndex = 116;
            this.lblEventTitle.Text = "Event / Händelse";
            // 
            // lblAtNewDeletedUser
            // 
            this.lblAtNewDeletedUser.Location = new System.Drawing.Point(24, 216);
            this.lblAtNewDeletedUser.Name = "lblAtNewDeletedUser";
            this.lblAtNewDeletedUser.Size = new System.Drawing.Size(126, 13);
            this.lblAtNewDeletedUser.TabIndex = 119;
            this.lblAtNewDeletedUser.Text = "Vid ny/raderad användare";
            // 
            // lblSeparateWithSemicolon7
            // 
            this.lblSeparateWithSemicolon7.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.lblSeparateWithSemicolon7.Appearance.ForeColor = System.Drawing.Color.FromArgb(192, 64, 0);
            this.lblSeparateWithSemicolon7.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.lblSeparateWithSemicolon7.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lblSeparateWithSemicolon7.Location = new System.Drawing.Point(424, 180);
            this.lblSeparateWithSemicolon7.Name = "lblSeparateWithSemicolon7";
            this.lblSeparateWithSemicolon7.Size = new System.Drawing.Size(178, 24);
            this.lblSeparateWithSemicolon7.TabIndex = 165;
            this.lblSeparateWithSemicolon7.Text = "(Separera med semikolon ;)";
            // 
            // ucSettingsProgram
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.xtraTabControl1);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Name = "ucSettingsProgram";
            this.Size = new System.Drawing.Size(894, 650);
            this.Load += new System.EventHandler(this.ucSettingsProgram_Load);
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).EndInit();
            this.xtraTabControl1.ResumeLayout(false);
            this.tabEvvoVo.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl2)).EndInit();
            this.xtraTabControl2.ResumeLayout(false);
            this.tabPageGeneralSettings.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl4)).EndInit();
            this.xtraTabControl4.ResumeLayout(false);
            this.tabPageGeneral2.ResumeLayout(false);
            this.tabPageGeneral2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtVirtualKeyConnectionString.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gbVisitStatusesColours)).EndInit();
            this.gbVisitStatusesColours.ResumeLayout(false);
            this.gbVisitStatusesColours.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.colorTemporaryCheckedOut.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.colorCheckedIn.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.colorVisitRejectedVisitApplication.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.colorCheckedOut.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.colorVisitApplication.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcQRCode)).EndInit();
            this.gcQRCode.ResumeLayout(false);
            this.gcQRCode.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.comboQRType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinQRLength.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueQRCodes.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcGenerallyNoTitle)).EndInit();
            this.gcGenerallyNoTitle.ResumeLayout(false);
            this.gcGenerallyNoTitle.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.spinToDoDays.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcCheckOutMethod)).EndInit();
            this.gcCheckOutMethod.ResumeLayout(false);
            this.gcCheckOutMethod.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.timeEditCVAutoCheckOutTime.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rgCheckOutMethod.Properties)).EndInit();
            this.tabUpdates.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gcUpdatesMethods)).EndInit();
            this.gcUpdatesMethods.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.radioGroupUpdatesMethod.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcUpdatesThrough)).EndInit();
            this.gcUpdatesThrough.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.radioGroupUpdates.Properties)).EndInit();
            this.tabPageWebPortal.ResumeLayout(false);
            this.tabPageWebPortal.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcWebShowFields)).EndInit();
            this.gcWebShowFields.ResumeLayout(false);
            this.gcWebShowFields.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcSettings)).EndInit();
            this.gcSettings.ResumeLayout(false);
            this.gcSettings.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.spinWebErrorLogins.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcMandatoryFields)).EndInit();
            this.gcMandatoryFields.ResumeLayout(false);
            this.gcMandatoryFields.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtWebMessage.Properties)).EndInit();
            this.tabAPV.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl3)).EndInit();
            this.xtraTabControl3.ResumeLayout(false);
            this.tabMobileTerms.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtTerms.Properties)).EndInit();
            this.tabMobileGdprTerms.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtTermsGdpr.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcApv)).EndInit();
            this.gcApv.ResumeLayout(false);
            this.gcApv.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtCustomerKey.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCustomerId.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.serialSettingsBindingSource)).EndInit();
            this.tabEmailSettings.ResumeLayout(false);
            this.tabEmailSettings.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbSystemEmailPriority.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbSystemEmailSSL.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSystemEmailPort.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSystemEmailUsername.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSystemEmailPassword.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSystemEmailSmtpServer.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSystemEmailReceiversOnUserSync.Properties)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion

        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.Bar bar2;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraBars.BarButtonItem btnSave;
        private DevExpress.XtraTab.XtraTabPage tabEvvoVo;
        private DevExpress.XtraEditors.GroupControl gcCheckOutMethod;
        /// <summary>
        /// Shows and edits the time as HH:mm; its Text is what SaveData stores.
        /// </summary>
        private DevExpress.XtraEditors.TimeEdit timeEditCVAutoCheckOutTime;
        private DevExpress.XtraEditors.LabelControl lblCheckOutEveryDayAt;
        /// <summary>
        /// Item values 0 to 2 stand for automatic, on program start and manual; the selected index
        /// is what is saved.
        /// </summary>
        private DevExpress.XtraEditors.RadioGroup rgCheckOutMethod;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl2;
        private DevExpress.XtraTab.XtraTabPage tabPageGeneralSettings;
        private DevExpress.XtraEditors.GroupControl gcGenerallyNoTitle;
        private System.Windows.Forms.CheckBox cbStartOpenDashboard;
        private DevExpress.XtraEditors.SpinEdit spinToDoDays;
        private DevExpress.XtraEditors.LabelControl lblToDoListDays;
        /// <summary>
        /// The only public control field; the constructor hides its tab header.
        /// </summary>
        public DevExpress.XtraTab.XtraTabControl xtraTabControl1;
        private DevExpress.XtraEditors.LabelControl lblAutoCheckout;
        private System.Windows.Forms.BindingSource serialSettingsBindingSource;
        private DevExpress.XtraTab.XtraTabPage tabPageWebPortal;
        private System.Windows.Forms.CheckBox checkActivateWebPortal;
        /// <summary>
        /// Failed-login limit, saved as an int in app_settings and as the raw editor value by
        /// ParseFormData.
        /// </summary>
        private DevExpress.XtraEditors.SpinEdit spinWebErrorLogins;
        private DevExpress.XtraEditors.LabelControl lblMaxErrorLogins;
        private DevExpress.XtraEditors.ColorEdit colorCheckedOut;
        private DevExpress.XtraEditors.ColorEdit colorCheckedIn;
        private DevExpress.XtraEditors.LabelControl lblColorCheckedOut;
        private DevExpress.XtraEditors.LabelControl lblColorCheckedIn;
        private System.Windows.Forms.CheckBox checkWebEmailMandatory;
        private System.Windows.Forms.CheckBox checkWebMobileMandatory;
        private DevExpress.XtraEditors.MemoEdit txtWebMessage;
        private DevExpress.XtraEditors.LabelControl lblMsgClosedPortal;
        private DevExpress.XtraEditors.GroupControl gcSettings;
        private DevExpress.XtraEditors.GroupControl gcMandatoryFields;
        private System.Windows.Forms.CheckBox checkWebShowToDateField;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl4;
        private DevExpress.XtraTab.XtraTabPage tabPageGeneral2;
        private DevExpress.XtraTab.XtraTabPage tabUpdates;
        /// <summary>
        /// Index 0 is a server or local path and 1 is the internet.
        /// </summary>
        private DevExpress.XtraEditors.RadioGroup radioGroupUpdates;
        private DevExpress.XtraEditors.GroupControl gcUpdatesMethods;
        private DevExpress.XtraEditors.RadioGroup radioGroupUpdatesMethod;
        private DevExpress.XtraEditors.GroupControl gcUpdatesThrough;
        private DevExpress.XtraBars.BarButtonItem btnSaveToFile;
        private DevExpress.XtraBars.BarButtonItem btnPrint;
        private DevExpress.XtraEditors.LabelControl lblQrCodeCheckVia;
        private DevExpress.XtraEditors.GroupControl gcQRCode;
        /// <summary>
        /// Its ValueMember is id and its DisplayMember is description, so EditValue holds an id
        /// from QRCodeTbl while the description is shown.
        /// </summary>
        private DevExpress.XtraEditors.LookUpEdit lueQRCodes;
        private DevExpress.XtraEditors.SpinEdit spinQRLength;
        private DevExpress.XtraEditors.LabelControl lblLength;
        private DevExpress.XtraEditors.LabelControl lblQRCodeType;
        /// <summary>
        /// Its items are replaced in Init; only the index 0 to 2 is saved.
        /// </summary>
        private DevExpress.XtraEditors.ComboBoxEdit comboQRType;
        private System.Windows.Forms.CheckBox checkWebLocationMandatory;
        private System.Windows.Forms.CheckBox checkWebSubjectMandatory;
        private DevExpress.XtraEditors.GroupControl gcWebShowFields;
        private System.Windows.Forms.CheckBox checkWebLocationShow;
        private System.Windows.Forms.CheckBox checkWebSubjectShow;
        private System.Windows.Forms.CheckBox checkWebMobiletShow;
        private System.Windows.Forms.CheckBox checkWebEmailShow;
        private System.Windows.Forms.CheckBox checkWebOrganizerShow;
        private System.Windows.Forms.CheckBox checkWebInfoToReceptionShow;
        private System.Windows.Forms.CheckBox checkWebTelephoneShow;
        private DevExpress.XtraEditors.ColorEdit colorVisitApplication;
        private DevExpress.XtraEditors.LabelControl lblVisitApplication;
        private DevExpress.XtraEditors.ColorEdit colorVisitRejectedVisitApplication;
        private DevExpress.XtraEditors.LabelControl lblRejectedVisitApplication;
        /// <summary>
        /// Kept exclusive with the two single mandatory boxes through the CheckedChanged handlers.
        /// </summary>
        private System.Windows.Forms.CheckBox checkWebMobileOrEmail;
        private System.Windows.Forms.CheckBox checkShowDashboard;
        private DevExpress.XtraEditors.GroupControl gbVisitStatusesColours;
        private DevExpress.XtraEditors.ColorEdit colorTemporaryCheckedOut;
        private DevExpress.XtraEditors.LabelControl lblTemporaryCheckedOut;
        private System.Windows.Forms.CheckBox checkActivateWebPortalResetPassword;
        private DevExpress.XtraEditors.TextEdit txtVirtualKeyConnectionString;
        private DevExpress.XtraEditors.LabelControl lblVirtualKeyCS;
        private DevExpress.XtraTab.XtraTabPage tabAPV;
        private DevExpress.XtraEditors.GroupControl gcApv;
        private DevExpress.XtraEditors.TextEdit txtCustomerKey;
        private DevExpress.XtraEditors.TextEdit txtCustomerId;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl3;
        private DevExpress.XtraTab.XtraTabPage tabMobileTerms;
        private DevExpress.XtraEditors.MemoEdit txtTerms;
        private DevExpress.XtraTab.XtraTabPage tabMobileGdprTerms;
        private DevExpress.XtraEditors.MemoEdit txtTermsGdpr;
        private DevExpress.XtraTab.XtraTabPage tabEmailSettings;
        /// <summary>
        /// Index 0 is Normal, 1 is Hög and 2 is Låg; LoadData falls back to 0.
        /// </summary>
        private DevExpress.XtraEditors.ComboBoxEdit cbSystemEmailPriority;
        private DevExpress.XtraEditors.LabelControl lblPriority;
        private System.Windows.Forms.CheckBox checkSystemEmailServerRequiresAuthentication;
        /// <summary>
        /// Index 0 is Ja and 1 is Nej; LoadData falls back to 1.
        /// </summary>
        private DevExpress.XtraEditors.ComboBoxEdit cbSystemEmailSSL;
        private DevExpress.XtraEditors.LabelControl lblSSL;
        private DevExpress.XtraEditors.TextEdit txtSystemEmailPort;
        private DevExpress.XtraEditors.TextEdit txtSystemEmailUsername;
        /// <summary>
        /// Masked by the constructor; its trimmed text is encrypted before saving.
        /// </summary>
        private DevExpress.XtraEditors.TextEdit txtSystemEmailPassword;
        private DevExpress.XtraEditors.TextEdit txtSystemEmailSmtpServer;
        private DevExpress.XtraEditors.LabelControl labelControl44;
        private DevExpress.XtraEditors.LabelControl labelControl45;
        private DevExpress.XtraEditors.LabelControl lblEmailUsername;
        private DevExpress.XtraEditors.LabelControl lblPassword2;
        /// <summary>
        /// Receivers are entered as one semicolon-separated text and saved trimmed.
        /// </summary>
        private DevExpress.XtraEditors.TextEdit txtSystemEmailReceiversOnUserSync;
        private DevExpress.XtraEditors.LabelControl lblReceivers;
        private DevExpress.XtraEditors.LabelControl lblEventTitle;
        private DevExpress.XtraEditors.LabelControl lblAtNewDeletedUser;
        private DevExpress.XtraEditors.LabelControl lblSeparateWithSemicolon7;
        #endregion

    }
}
