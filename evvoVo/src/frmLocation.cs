/*
 * Builds the location settings form: the constructor fills fixed-choice combo boxes with localized
 * texts and installed printers, masks credential fields, hides tabs the user type or license does
 * not allow, and creates in-memory lookup tables. The loader methods read rows for one facility (a
 * passed id or CURRENT_ID) and bind them as lookup data sources. The template and language loaders
 * put a row with id 0 first and set each editor's EditValue to 0, so every such lookup starts on
 * that row. One DataTable is often shared by several editors, so changes to its rows show in all
 * of them. INITMODE is true for the whole constructor and false after it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using System.Data;
using System.Net.Sockets;
using System.Security.Cryptography;
using System.IO;
using System.Text;
using System.Windows;
using WinSign;
using System.DirectoryServices.AccountManagement;
using System.DirectoryServices;
using System.Deployment.Application;
using Directory = System.IO.Directory;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors.Controls;
using System.Security.Cryptography.X509Certificates;
using QUALATRA.Core;
using QUALATRA.Data;
using Functions = QUALATRA.Data.Functions;
using DevExpress.XtraEditors.Repository;
using Newtonsoft.Json;
using QUALATRA.metrixHotel.Vars;
using DevExpress.XtraPrinting.Shape.Native;
using QUALATRA.metrixHotel;
using JsonSerializer = Newtonsoft.Json.JsonSerializer;
using System.Net.Http.Formatting;
using System.ServiceModel.Channels;

namespace evvoVo
{
    public partial class frmLocation : _PrototypeForm
    {
        /// <summary>
        /// Applies the shared passwordChar to each password, key, client, tenant and account-id
        /// editor so their text is masked. A new secret field has to be added here to be masked
        /// too.
        /// </summary>
        private void SetPassWordCharacters()
        {
            txtCVPassword.Properties.PasswordChar = passwordChar;
            txtGCPassword.Properties.PasswordChar = passwordChar;
            txtOCPassword.Properties.PasswordChar = passwordChar;
            txtAccessTrackPassword.Properties.PasswordChar = passwordChar;
            txtExitPassword.Properties.PasswordChar = passwordChar;
            txtADPassword.Properties.PasswordChar = passwordChar;
            txtWifiPassword.Properties.PasswordChar = passwordChar;
            txtClearpassPassword.Properties.PasswordChar = passwordChar;
            txtClearpassField1.Properties.PasswordChar = passwordChar;
            txtClearpassField2.Properties.PasswordChar = passwordChar;
            txtOCTenantId.Properties.PasswordChar = passwordChar;
            txtOCClientId.Properties.PasswordChar = passwordChar;
            txtEmailOauth2ClientId.Properties.PasswordChar = passwordChar;
            txtEmailOauth2TenantId.Properties.PasswordChar = passwordChar;
            txtCiscoPassword.Properties.PasswordChar = passwordChar;
            txtLimeApiKey.Properties.PasswordChar = passwordChar;
            txtKoneApiPassword.Properties.PasswordChar = passwordChar;
            txtKoneApiPassword2.Properties.PasswordChar = passwordChar;
            txtRcoApiPassword.Properties.PasswordChar = passwordChar;
            txtSMSPassword.Properties.PasswordChar = passwordChar;
            txtEntraPassword.Properties.PasswordChar = passwordChar;
            txtEntraClientId.Properties.PasswordChar = passwordChar;
            txtEntraTenantId.Properties.PasswordChar = passwordChar;
            txtEntraSecretId.Properties.PasswordChar = passwordChar;
            txtSmsGateId.Properties.PasswordChar = passwordChar;
            txtSmsPlatformId.Properties.PasswordChar = passwordChar;
            txtSmsPlatformPartnerId.Properties.PasswordChar = passwordChar;
            txtUnifiUsername.Properties.PasswordChar = passwordChar;
            txtUnifiPassword.Properties.PasswordChar = passwordChar;

        }
        public frmLocation()
        {
            InitializeComponent();
            // Stays true until the last line of the constructor, covering every list fill and
            // SelectedIndex assignment below.
            INITMODE = true;
            // AddRange appends the installed printers first, then Insert(0) puts "SCR - Screen"
            // ahead of them. With two printers installed the list is: screen, printer 1, printer
            // 2. The same screen-first order is used for the visitor and car plate printer lists.
            cbEvvoVoEmergencyPrinterList.Properties.Items.AddRange(QUALATRA.Print.Functions.InstalledPrinters());
            cbEvvoVoEmergencyPrinterList.Properties.Items.Insert(0, "SCR - Screen");
            //insert description captions

            string caption = Resources.GetString("captionDescription").ToString();

            cbFormVisit.Properties.Columns["description"].Caption = caption;
            cbFormVisitParking.Properties.Columns["description"].Caption = caption;
            cbFormVisitQue.Properties.Columns["description"].Caption = caption;
            cbFormEmergencyList.Properties.Columns["description"].Caption = caption;
            cbPrinterVisitor.Properties.Items.AddRange(QUALATRA.Print.Functions.InstalledPrinters());
            cbPrinterVisitor.Properties.Items.Insert(0, "SCR - Screen");
            cbPrinterCarPlate.Properties.Items.AddRange(QUALATRA.Print.Functions.InstalledPrinters());
            cbPrinterCarPlate.Properties.Items.Insert(0, "SCR - Screen");
            // Runs after InitializeComponent, because it sets properties on designer-created
            // editors.
            SetPassWordCharacters();
            // The order of Add calls fixes the indexes: yes is 0 and no is 1. The same pair fills
            // cbSSL, comboGCSSL and comboOCSSL.
            string yn = Resources.GetString("cbYes").ToString();
            string nn = Resources.GetString("cbNo").ToString();
            cbSSL.Properties.Items.Clear();
            cbSSL.Properties.Items.Add(yn);
            cbSSL.Properties.Items.Add(nn);

            comboGCSSL.Properties.Items.Clear();
            comboGCSSL.Properties.Items.Add(yn);
            comboGCSSL.Properties.Items.Add(nn);


            // Priority items are added as normal (0), high (1), low (2) for the email, Google and
            // Outlook priority combos alike.
            string nnn = Resources.GetString("cbNormal").ToString();
            string hnn = Resources.GetString("cbHigh").ToString();
            string lnn = Resources.GetString("cbLow").ToString();
            cbEmailPriority.Properties.Items.Clear();
            cbEmailPriority.Properties.Items.Add(nnn);
            cbEmailPriority.Properties.Items.Add(hnn);
            cbEmailPriority.Properties.Items.Add(lnn);

            comboGCPriority.Properties.Items.Clear();
            comboGCPriority.Properties.Items.Add(nnn);
            comboGCPriority.Properties.Items.Add(hnn);
            comboGCPriority.Properties.Items.Add(lnn);

            // The evacuation list sort offers host at index 0 and place at index 1.
            string sl1 = Resources.GetString("cbHost").ToString();
            string sl2 = Resources.GetString("cbPlace").ToString();
            comboEvacListSort.Properties.Items.Clear();
            comboEvacListSort.Properties.Items.Add(sl1);
            comboEvacListSort.Properties.Items.Add(sl2);

            // Index 0 is checked out and index 1 is temporarily checked out.
            string ua1 = Resources.GetString("optionCheckedOut").ToString();
            string ua2 = Resources.GetString("optionTempCheckedOut").ToString();
            comboEvacuateUpdatedStatus.Properties.Items.Clear();
            comboEvacuateUpdatedStatus.Properties.Items.Add(ua1);
            comboEvacuateUpdatedStatus.Properties.Items.Add(ua2);

            // Inactivate is index 0 and delete is index 1. SelectedIndex 0 makes inactivate the
            // starting choice for the AD, Entra employee, Entra user and Unison lists.
            string aic1 = Resources.GetString("cbInactivate").ToString();
            string aic2 = Resources.GetString("cbDelete").ToString();
            cbActionEmployeeNotInAdList.Properties.Items.Clear();
            cbActionEmployeeNotInAdList.Properties.Items.Add(aic1);
            cbActionEmployeeNotInAdList.Properties.Items.Add(aic2);
            cbActionEmployeeNotInAdList.SelectedIndex = 0;

            cbEntraActionEmployeeNotInAdList.Properties.Items.Clear();
            cbEntraActionEmployeeNotInAdList.Properties.Items.Add(aic1);
            cbEntraActionEmployeeNotInAdList.Properties.Items.Add(aic2);
            cbEntraActionEmployeeNotInAdList.SelectedIndex = 0;

            cbEntraActionUserNotInAdList.Properties.Items.Clear();
            cbEntraActionUserNotInAdList.Properties.Items.Add(aic1);
            cbEntraActionUserNotInAdList.Properties.Items.Add(aic2);
            cbEntraActionUserNotInAdList.SelectedIndex = 0;

            // Inactive is index 0 and active is index 1, and inactive is preselected for users
            // created through Entra.
            string ac1 = Resources.GetString("cbInactive").ToString();
            string ac2 = Resources.GetString("cbActive").ToString();
            cbEntraActionUserStatusOnCreated.Properties.Items.Clear();
            cbEntraActionUserStatusOnCreated.Properties.Items.Add(ac1);
            cbEntraActionUserStatusOnCreated.Properties.Items.Add(ac2);
            cbEntraActionUserStatusOnCreated.SelectedIndex = 0;

            cbUnisonActionEmployeeNotInList.Properties.Items.Clear();
            cbUnisonActionEmployeeNotInList.Properties.Items.Add(aic1);
            cbUnisonActionEmployeeNotInList.Properties.Items.Add(aic2);
            cbUnisonActionEmployeeNotInList.SelectedIndex = 0;

            // Receptionist is index 0 and host is index 1. Unlike the lists above, no
            // SelectedIndex is set, so nothing is selected at first.
            string ar1 = Resources.GetString("cbReceptionist").ToString();
            string ar2 = Resources.GetString("cbHost").ToString();
            cbApplicationReceiver.Properties.Items.Clear();
            cbApplicationReceiver.Properties.Items.Add(ar1);
            cbApplicationReceiver.Properties.Items.Add(ar2);

            comboOCSSL.Properties.Items.Clear();
            comboOCSSL.Properties.Items.Add(yn);
            comboOCSSL.Properties.Items.Add(nn);

            comboOCPriority.Properties.Items.Clear();
            comboOCPriority.Properties.Items.Add(nnn);
            comboOCPriority.Properties.Items.Add(hnn);
            comboOCPriority.Properties.Items.Add(lnn);


            // Numeric (0), alphanumeric (1) and letters (2) fill both Cisco username and password
            // type combos, each starting on numeric.
            string cn = Resources.GetString("numericOption").ToString();
            string cal = Resources.GetString("alphaNumericOption").ToString();
            string cl = Resources.GetString("lettersOption").ToString();

            comboCiscoUsernameType.Properties.Items.Clear();
            comboCiscoUsernameType.Properties.Items.Add(cn);
            comboCiscoUsernameType.Properties.Items.Add(cal);
            comboCiscoUsernameType.Properties.Items.Add(cl);
            comboCiscoUsernameType.SelectedIndex = 0;

            comboCiscoPasswordType.Properties.Items.Clear();
            comboCiscoPasswordType.Properties.Items.Add(cn);
            comboCiscoPasswordType.Properties.Items.Add(cal);
            comboCiscoPasswordType.Properties.Items.Add(cl);
            comboCiscoPasswordType.SelectedIndex = 0;

            // Random (0), capital (1) and lowercase (2) fill both Cisco letter-case combos, each
            // starting on random.
            string cr = Resources.GetString("randomOption").ToString();
            string cbl = Resources.GetString("capitalLettersOption").ToString();
            string cll = Resources.GetString("lowercaseLettersOption").ToString();

            comboCiscoUsernameLetterType.Properties.Items.Clear();
            comboCiscoUsernameLetterType.Properties.Items.Add(cr);
            comboCiscoUsernameLetterType.Properties.Items.Add(cbl);
            comboCiscoUsernameLetterType.Properties.Items.Add(cll);
            comboCiscoUsernameLetterType.SelectedIndex = 0;

            comboCiscoPasswordLetterType.Properties.Items.Clear();
            comboCiscoPasswordLetterType.Properties.Items.Add(cr);
            comboCiscoPasswordLetterType.Properties.Items.Add(cbl);
            comboCiscoPasswordLetterType.Properties.Items.Add(cll);
            comboCiscoPasswordLetterType.SelectedIndex = 0;

            // Adds the "id" and "description" columns to limeSyncTbl. A second call on the same
            // table would throw, because DataColumnCollection rejects a duplicate column name.
            LoadLimeSyncFields();

            // Users whose UserType is not 100 do not see the licenses and terms tabs or the
            // encrypted connection string checkbox.
            if (Users.CurrentUser.UserType != 100)
            {
                tabLicenses.PageVisible = false;
                tabTerms.PageVisible = false;
                checkEncryptedCS.Visible = false;
            }

            // On a non-cloud install, a missing Outlook or Google integration license hides that
            // tab and disables its enable checkbox. Cloud installs skip both checks and keep the
            // tabs.
            if (!SystemVariables.ApplicationType.CLOUD_VERSION)
            {
                //hide unlicensed google and outlook integration tabs on local version
                if (!License.HasLicense(LicenseProperty.outlookIntegration))
                {
                    tabPageOutlookIntegration2.PageVisible = false;
                    checkOCEnabled.Enabled = false;
                }
                if (!License.HasLicense(LicenseProperty.googleIntegration))
                {
                    tabPageGoogleIntegration2.PageVisible = false;
                    checkGCEnabled.Enabled = false;
                }
            }

            // Both calls create fresh grid and lookup sources before INITMODE is cleared.
            LoadUnisonMappingItemsTable();
            CreateAdditionalTable();
            INITMODE = false;
        }

        /// <summary>
        /// Fills limeSyncTbl with twelve rows: "ID", the localized random code text, then the field
        /// text numbered 1 to 10. Ids run from 1 in list order, so "ID" is 1, the random code is 2
        /// and field 3 is 5. It then binds the table to lueLimeSyncField.
        /// </summary>
        private void LoadLimeSyncFields()
        {
            string desc1 = Resources.GetString("textRandomCode").ToString().Trim();
            string field = Resources.GetString("textField").ToString().Trim();
            List<string> descs = new List<string>();
            descs.Add("ID");
            descs.Add(desc1);
            // The trimmed resource text and a space come before the number. If the resource text
            // is "Field", the entries read "Field 1" through "Field 10".
            descs.Add(field+" 1");
            descs.Add(field + " 2");
            descs.Add(field + " 3");
            descs.Add(field + " 4");
            descs.Add(field + " 5");
            descs.Add(field + " 6");
            descs.Add(field + " 7");
            descs.Add(field + " 8");
            descs.Add(field + " 9");
            descs.Add(field + " 10");
           

            // Columns.Add with only a name creates string columns, so the integer ids are stored
            // as the strings "1" to "12".
            limeSyncTbl.Columns.Add("id");
            limeSyncTbl.Columns.Add("description");
            limeSyncTbl.AcceptChanges();

            // Starts at 1 and goes up by one per entry, giving each description a consecutive id
            // in the order descs was built.
            int a = 1;
            foreach (string ds in descs)
            {
                DataRow row = limeSyncTbl.NewRow();
                row["id"] = a;
                row["description"] = ds;
                limeSyncTbl.Rows.Add(row);
                a++;
            }
            lueLimeSyncField.Properties.DataSource = limeSyncTbl;
        }

        /// <summary>
        /// Loads the nda rows of the given facility whose pub flag is 1, where a null pub counts as
        /// 0, ordered by description. One table object is bound to both lueGDPR and lueGDPR2, so
        /// they list the same rows.
        /// </summary>
        private void LoadPUB(int facility)
        {
            // The facility id is formatted into an IN list of one value, so only that facility's
            // rows are returned.
            dataTable r = new dataTable(string.Format("select id,description from nda where facility in ({0}) and isnull(pub,0)=1 order by description", facility));
            lueGDPR.Properties.DataSource = r;
            lueGDPR2.Properties.DataSource = r;
        }

        /// <summary>
        /// Like LoadPUB, but with no pub filter: every nda row of the facility is listed, and one
        /// table is shared by the additional GDPR and NDA lookups.
        /// </summary>
        private void LoadAdditionalWeb(int facility)
        {
            dataTable r = new dataTable(string.Format("select id,description from nda where facility in ({0}) order by description",facility));
            lueAdditionalGDPR.Properties.DataSource = r;
            lueAdditionalNDA.Properties.DataSource = r;
        }

        /// <summary>
        /// Creates a new empty table with untyped "kolumnid" and "db_columnname" columns and makes
        /// it the Unison mapping grid's source. Each call replaces the previous table and its rows.
        /// </summary>
        private void LoadUnisonMappingItemsTable()
        {
            dtUnisonMappingItemsTable = new dataTable();
            dtUnisonMappingItemsTable.Columns.Add("kolumnid");
            dtUnisonMappingItemsTable.Columns.Add("db_columnname");
            // Called before any rows exist, so the table starts with no pending changes and the
            // grid begins empty.
            dtUnisonMappingItemsTable.AcceptChanges();
            gridControlUnisonItemMapping.DataSource = dtUnisonMappingItemsTable;
        }

        /// <summary>
        /// Loads active employees linked to the given location through employee_locations, sorted
        /// by the built host name, into hostsDt and binds it to lueHosts.
        /// </summary>
        private void LoadFacilityHosts(int facility)
        {
            // The host name is trimmed name + space + trimmed surname, with nulls turned into
            // empty text, so name "Ann" with a null surname gives "Ann " with a trailing space.
            // The company column comes from a subquery on customers and is null when no customer
            // matches customer_id.
            string sqlSelect = string.Format("select id, rtrim(isnull(name,'')) + ' '+rtrim(isnull(surname,'')) as 'host', customer_id 'company_id', (select fullname from customers c where c.id=customer_id) 'company' from employees where active=1 and id in (select employee from employee_locations where location={0}) order by host", facility);
            hostsDt = new dataTable(sqlSelect);
            lueHosts.Properties.DataSource = hostsDt;
        }

        /// <summary>
        /// Reads CURRENT_ID's SMS templates, puts the localized "do not send SMS" row first with id
        /// 0, and binds that one table to each SMS lookup on the form. Each lookup's EditValue is
        /// set to 0 to select that row, and its description column gets the localized caption.
        /// </summary>
        private void LoadSmsTemplates()
        {
            string desc = Resources.GetString("captionDescription").ToString();
            string nonea = Resources.GetString("doNotsendSMS").ToString();
            // The facility id is concatenated into the SQL text. string.Format gets no arguments
            // here, so it returns the string it is given.
            DataTable SmsTemplatesT = Functions.GetDataTableV2(string.Format("select id,description from sms_templates where facility=" + CURRENT_ID.ToString()));

            DataRow rowa = SmsTemplatesT.NewRow();
            rowa["id"] = 0;
            rowa["description"] = nonea;
            // InsertAt(…, 0) puts the placeholder first in every list. Rows.Add would put it after
            // the stored templates.
            SmsTemplatesT.Rows.InsertAt(rowa, 0);

            lueSmsEvacuate.Properties.DataSource = SmsTemplatesT;
            // EditValue 0 points at the placeholder id added above, so no SMS template is selected
            // until a saved value is loaded.
            lueSmsEvacuate.EditValue = 0;
            lueSmsEvacuate.Properties.Columns["description"].Caption = desc;

            lueSmsEvacuateHost.Properties.DataSource = SmsTemplatesT;
            lueSmsEvacuateHost.EditValue = 0;
            lueSmsEvacuateHost.Properties.Columns["description"].Caption = desc;

            lueSmsToHostOnVisitorCheckIn.Properties.DataSource = SmsTemplatesT;
            lueSmsToHostOnVisitorCheckIn.EditValue = 0;
            lueSmsToHostOnVisitorCheckIn.Properties.Columns["description"].Caption = desc;

            lueSmsToHostOnVisitorCheckOut.Properties.DataSource = SmsTemplatesT;
            lueSmsToHostOnVisitorCheckOut.EditValue = 0;
            lueSmsToHostOnVisitorCheckOut.Properties.Columns["description"].Caption = desc;

            lueSmsToHostOnPreBooking.Properties.DataSource = SmsTemplatesT;
            lueSmsToHostOnPreBooking.EditValue = 0;
            lueSmsToHostOnPreBooking.Properties.Columns["description"].Caption = desc;

            lueSmsToHostOnReBooking.Properties.DataSource = SmsTemplatesT;
            lueSmsToHostOnReBooking.EditValue = 0;
            lueSmsToHostOnReBooking.Properties.Columns["description"].Caption = desc;

            lueSmsToHostOnDeleteBooking.Properties.DataSource = SmsTemplatesT;
            lueSmsToHostOnDeleteBooking.EditValue = 0;
            lueSmsToHostOnDeleteBooking.Properties.Columns["description"].Caption = desc;

            lueSmsToReceptionistAtVisitApplication.Properties.DataSource = SmsTemplatesT;
            lueSmsToReceptionistAtVisitApplication.EditValue = 0;
            lueSmsToReceptionistAtVisitApplication.Properties.Columns["description"].Caption = desc;

            lueSmsToHostOnReminderBooking.Properties.DataSource = SmsTemplatesT;
            lueSmsToHostOnReminderBooking.EditValue = 0;
            lueSmsToHostOnReminderBooking.Properties.Columns["description"].Caption = desc;

            lueSmsToVisitorOnVisitorCheckIn.Properties.DataSource = SmsTemplatesT;
            lueSmsToVisitorOnVisitorCheckIn.EditValue = 0;
            lueSmsToVisitorOnVisitorCheckIn.Properties.Columns["description"].Caption = desc;

            lueSmsToVisitorOnVisitorCheckOut.Properties.DataSource = SmsTemplatesT;
            lueSmsToVisitorOnVisitorCheckOut.EditValue = 0;
            lueSmsToVisitorOnVisitorCheckOut.Properties.Columns["description"].Caption = desc;

            lueSmsToVisitorOnPreBooking.Properties.DataSource = SmsTemplatesT;
            lueSmsToVisitorOnPreBooking.EditValue = 0;
            lueSmsToVisitorOnPreBooking.Properties.Columns["description"].Caption = desc;

            lueSmsToVisitorOnReBooking.Properties.DataSource = SmsTemplatesT;
            lueSmsToVisitorOnReBooking.EditValue = 0;
            lueSmsToVisitorOnReBooking.Properties.Columns["description"].Caption = desc;

            lueSmsToVisitorOnDeleteBooking.Properties.DataSource = SmsTemplatesT;
            lueSmsToVisitorOnDeleteBooking.EditValue = 0;
            lueSmsToVisitorOnDeleteBooking.Properties.Columns["description"].Caption = desc;

            lueSMSToVisitorOnRejectedVisitApplication.Properties.DataSource = SmsTemplatesT;
            lueSMSToVisitorOnRejectedVisitApplication.EditValue = 0;
            lueSMSToVisitorOnRejectedVisitApplication.Properties.Columns["description"].Caption = desc;

            lueSMSToVisitorOnApprovedVisitApplication.Properties.DataSource = SmsTemplatesT;
            lueSMSToVisitorOnApprovedVisitApplication.EditValue = 0;
            lueSMSToVisitorOnApprovedVisitApplication.Properties.Columns["description"].Caption = desc;

            lueSMSToVisitorOnReminderBooking.Properties.DataSource = SmsTemplatesT;
            lueSMSToVisitorOnReminderBooking.EditValue = 0;
            lueSMSToVisitorOnReminderBooking.Properties.Columns["description"].Caption = desc;
        }

        /// <summary>
        /// Works like LoadSmsTemplates for email: CURRENT_ID's email templates, a first row with id
        /// 0 and the "do not send email" text, and one shared table bound to every email lookup,
        /// each starting on 0.
        /// </summary>
        private void LoadEmailTemplates()
        {
            string desc = Resources.GetString("captionDescription").ToString();
            string noneemail = Resources.GetString("doNotsendEmail").ToString();
            dataTable templates = new dataTable(string.Format("select id,description from email_templates where facility=" + CURRENT_ID.ToString()));

            DataRow row2 = templates.NewRow();
            row2["id"] = 0;
            row2["description"] = noneemail;
            // Put at position 0 so the "do not send email" choice leads each list. The EditValue 0
            // settings below depend on this row's id.
            templates.Rows.InsertAt(row2, 0);

            lueEmailPhotoStation.Properties.DataSource = templates;
            lueEmailPhotoStation.EditValue = 0;
            lueEmailPhotoStation.Properties.Columns["description"].Caption = desc;

            lueEmailToHostOnVisitorCheckIn.Properties.DataSource = templates;
            lueEmailToHostOnVisitorCheckIn.EditValue = 0;
            lueEmailToHostOnVisitorCheckIn.Properties.Columns["description"].Caption = desc;

            lueEmailToHostOnVisitorCheckOut.Properties.DataSource = templates;
            lueEmailToHostOnVisitorCheckOut.EditValue = 0;
            lueEmailToHostOnVisitorCheckOut.Properties.Columns["description"].Caption = desc;

            lueEmailToHostOnPreBooking.Properties.DataSource = templates;
            lueEmailToHostOnPreBooking.EditValue = 0;
            lueEmailToHostOnPreBooking.Properties.Columns["description"].Caption = desc;

            lueEmailToHostOnReBooking.Properties.DataSource = templates;
            lueEmailToHostOnReBooking.EditValue = 0;
            lueEmailToHostOnReBooking.Properties.Columns["description"].Caption = desc;

            lueEmailToHostOnDeleteBooking.Properties.DataSource = templates;
            lueEmailToHostOnDeleteBooking.EditValue = 0;
            lueEmailToHostOnDeleteBooking.Properties.Columns["description"].Caption = desc;

            lueEmailToHostOnCreatingNewEmployee.Properties.DataSource = templates;
            lueEmailToHostOnCreatingNewEmployee.EditValue = 0;
            lueEmailToHostOnCreatingNewEmployee.Properties.Columns["description"].Caption = desc;

            lueEmailToVisitorOnVisitorCheckIn.Properties.DataSource = templates;
            lueEmailToVisitorOnVisitorCheckIn.EditValue = 0;
            lueEmailToVisitorOnVisitorCheckIn.Properties.Columns["description"].Caption = desc;

            lueEmailToVisitorOnVisitorCheckOut.Properties.DataSource = templates;
            lueEmailToVisitorOnVisitorCheckOut.EditValue = 0;
            lueEmailToVisitorOnVisitorCheckOut.Properties.Columns["description"].Caption = desc;

            lueEmailToVisitorOnPreBooking.Properties.DataSource = templates;
            lueEmailToVisitorOnPreBooking.EditValue = 0;
            lueEmailToVisitorOnPreBooking.Properties.Columns["description"].Caption = desc;

            lueEmailToVisitorOnReBooking.Properties.DataSource = templates;
            lueEmailToVisitorOnReBooking.EditValue = 0;
            lueEmailToVisitorOnReBooking.Properties.Columns["description"].Caption = desc;

            lueEmailToVisitorOnDeleteBooking.Properties.DataSource = templates;
            lueEmailToVisitorOnDeleteBooking.EditValue = 0;
            lueEmailToVisitorOnDeleteBooking.Properties.Columns["description"].Caption = desc;

            lueEmailToVisitorOnReminderBooking.Properties.DataSource = templates;
            lueEmailToVisitorOnReminderBooking.EditValue = 0;
            lueEmailToVisitorOnReminderBooking.Properties.Columns["description"].Caption = desc;

            lueEmailToHostOnReminderBooking.Properties.DataSource = templates;
            lueEmailToHostOnReminderBooking.EditValue = 0;
            lueEmailToHostOnReminderBooking.Properties.Columns["description"].Caption = desc;

            lueEmailToVisitorOnRejectedVisitApplication.Properties.DataSource = templates;
            lueEmailToVisitorOnRejectedVisitApplication.EditValue = 0;
            lueEmailToVisitorOnRejectedVisitApplication.Properties.Columns["description"].Caption = desc;

            lueEmailToVisitorOnApprovedVisitApplication.Properties.DataSource = templates;
            lueEmailToVisitorOnApprovedVisitApplication.EditValue = 0;
            lueEmailToVisitorOnApprovedVisitApplication.Properties.Columns["description"].Caption = desc;

            // The Unison lock email and the evacuation admin email use the same template table as
            // the host and visitor events.
            lueUnisonEmailAtPNLock.Properties.DataSource = templates;
            lueUnisonEmailAtPNLock.EditValue = 0;
            lueUnisonEmailAtPNLock.Properties.Columns["description"].Caption = desc;

            lueEmailEvacuateAdmin.Properties.DataSource = templates;
            lueEmailEvacuateAdmin.EditValue = 0;
            lueEmailEvacuateAdmin.Properties.Columns["description"].Caption = desc;
        }

        /// <summary>
        /// Reads CURRENT_ID's languages and puts a "choose language" row with id 0 first, so
        /// lueLanguages starts on that prompt and not on a real language.
        /// </summary>
        private void LoadLanguages()
        {
            string desc = Resources.GetString("captionDescription").ToString();
            string lang = Resources.GetString("chooseLanguage").ToString();
            // Unlike the template loaders, the facility id goes through a {0} placeholder.
            dataTable languages = new dataTable(string.Format("select id,description from languages where facility={0}", CURRENT_ID));

            DataRow row = languages.NewRow();
            row["id"] = 0;
            row["description"] = lang;
            languages.Rows.InsertAt(row, 0);

            lueLanguages.Properties.DataSource = languages;
            lueLanguages.EditValue = 0;
            lueLanguages.Properties.Columns["description"].Caption = desc;
        }

        /// <summary>
        /// Loads CURRENT_ID's print_forms rows into the dtForms field through its Load method, then
        /// binds that one table to the visit, parking, queue and emergency list form lookups. The
        /// constructor has already set the captions of their description columns.
        /// </summary>
        private void LoadFormsList()
        {
            string sqlSelect = "select * from print_forms where facility=" + CURRENT_ID.ToString();

            // dtForms is filled in place rather than replaced, so the four lookups bound below all
            // refer to the same object.
            dtForms.Load(sqlSelect);

            cbFormVisit.Properties.DataSource = dtForms;
            cbFormVisitParking.Properties.DataSource = dtForms;
            cbFormVisitQue.Properties.DataSource = dtForms;
            cbFormEmergencyList.Properties.DataSource = dtForms;
        }
    }
}
