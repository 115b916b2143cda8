/*
 * Lets a user pick an Excel sheet of hosts, checks and converts its rows into an in-memory
 * employees table shown in the grid, and then writes that table to the database for a chosen
 * facility and company. Reading happens in importFromEXCEL: a first pass rejects the whole file on
 * duplicate web usernames, duplicate sync keys or values too long for the database, and a second
 * pass maps file headers onto employees columns, encrypts passwords and sets aside rows whose web
 * username is already taken. The result lives in employeesDt, which Save later reads, and the Save
 * button is enabled only by a read that produced at least one row. Save runs inside the shared
 * database transaction and either inserts every row or, when a sync key is chosen, updates
 * matching employees of the company and inserts the rest; it then links the employees to the
 * facility, queues a mail when the facility has a template, and writes a log entry.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.OleDb;
using System.IO;
using System.Windows.Forms;

using QUALATRA.Core;
using QUALATRA.Data;
using Functions = QUALATRA.Data.Functions;

using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;

namespace evvoVo
{
    public partial class frmImportHosts : _PrototypeForm
    {
        /// <summary>
        /// Set to true only by checkLicense and otherwise left at its default false; it decides
        /// whether the web username, password, active flag and failed-login count are taken from
        /// the file during a read.
        /// </summary>
        bool WEB_ENABLED;

        /// <summary>
        /// Rows built by the last read; bound to the grid and consumed by Save. Each read replaces
        /// it with a fresh empty employees-shaped table, and clearAll sets it to null.
        /// </summary>
        dataTable employeesDt = new dataTable();
        /// <summary>
        /// Companies linked to the selected facility; rebuilt by LoadCompanies and used as the
        /// lookup source for lueCompanies.
        /// </summary>
        dataTable companiesTbl = new dataTable();

        /// <summary>
        /// The order matters: controls must exist before licensing hides columns, and the facility
        /// must be set before Init loads the companies that belong to it.
        /// </summary>
        public frmImportHosts()
        {
            InitializeComponent();
            // Runs after InitializeComponent because it changes the visibility of grid columns
            // created there.
            this.checkLicense();

            lueLocation.Properties.DataSource = LocationsFunctions.GetUserLocations();
            // Preselects the current user's home facility, which LoadCompanies then uses as its
            // filter.
            lueLocation.EditValue = Users.CurrentUser.HomeLocation;

            // Localized texts replace the fixed Swedish captions put into the combo by the
            // designer.
            string noSync = Resources.GetString("cbNoSync").ToString();
            string syncPersonnumber = Resources.GetString("cbPersonnumber").ToString();
            string syncEmail = Resources.GetString("cbEmail").ToString();
            string syncADUsers = Resources.GetString("cbADUser").ToString();

            // The designer's four items are cleared and only three are added. Their order gives
            // the indices 0 = no sync, 1 = personnumber, 2 = email that both importFromEXCEL and
            // Save switch on, so inserting or reordering items changes which key is checked and
            // matched.
            comboSyncOn.Properties.Items.Clear();
            comboSyncOn.Properties.Items.Add(noSync);
            comboSyncOn.Properties.Items.Add(syncPersonnumber);
            comboSyncOn.Properties.Items.Add(syncEmail);
            // Defaults to no synchronization, which makes Save insert every row as a new employee.
            comboSyncOn.SelectedIndex = 0;

            // Loads the companies for the facility set above and disables Save until a read
            // produces rows.
            this.Init();
            this.gridView1.BestFitColumns();
        }

        /// <summary>
        /// Shows the three web columns and turns on web handling when the license includes the web
        /// portal module; otherwise hides them.
        /// </summary>
        void checkLicense()
        {
            if (QUALATRA.metrixHotel.Vars.License.ModulesEnabled.Contains(QUALATRA.metrixHotel.Vars.License.Modules.Web_Portal))
            {
                WEB_ENABLED = true;
                gcWebActive.Visible = true;
                gcWebUsername.Visible = true;
                gcWebPassword.Visible = true;
            }
            else
            {
                // WEB_ENABLED is not touched here, so it stays false and the read leaves all web
                // fields of the rows unset.
                gcWebActive.Visible = false;
                gcWebUsername.Visible = false;
                gcWebPassword.Visible = false;
            }
        }

        /// <summary>
        /// Replaces the company list with customers linked to the selected facility through
        /// customer_locations.
        /// </summary>
        void LoadCompanies()
        {
            // The facility id is formatted straight into the SQL. fullname is aliased to company
            // because lueCompanies displays the column named company and stores the id column as
            // its value.
            string sql = string.Format("select id, fullname 'company' from customers where id in (select customer from customer_locations where location={0})", lueLocation.EditValue);
            companiesTbl = new dataTable(sql);
            lueCompanies.Properties.DataSource = companiesTbl;
        }

        /// <summary>
        /// Shared start-up step: companies for the current facility and a disabled Save button.
        /// </summary>
        void Init()
        {
            this.LoadCompanies();
            btnSave.Enabled = false;
        }

        /// <summary>
        /// Fills txtPath from a file chooser; the read itself only happens when the show button is
        /// pressed.
        /// </summary>
        private void txtPath_Properties_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            // The cloud build uses the application's own path dialog instead of the local file
            // dialog.
            if (SystemVariables.ApplicationType.CLOUD_VERSION)
            {
                txtPath.EditValue = frmCustomDialog.GetPath(true);
            }
            else
            {
                using (OpenFileDialog openFileDialog = new OpenFileDialog())
                {
                    openFileDialog.Title = "";
                    // The filter also offers .xlsm, but btnRead_Click only reads paths ending in
                    // xls or xlsx, so an .xlsm file passes the existence check and then nothing is
                    // read.
                    openFileDialog.Filter = "Excel Files|*.xls;*.xlsx;*.xlsm";

                    if (openFileDialog.ShowDialog() == DialogResult.OK)
                    {
                        txtPath.EditValue = openFileDialog.FileName;
                    }
                }
            }
        }

        /// <summary>
        /// Header names the sheet may use. These are file names, not employees columns: address
        /// becomes adress, postal becomes postcode, telephone becomes phone, username becomes
        /// web_username and password becomes web_password. The list is passed by ref but only
        /// appended to.
        /// </summary>
        void LoadAcceptedColumnNames(ref ArrayList list)
        {
            list.Add("name");
            list.Add("surname");
            list.Add("personnumber");
            list.Add("address");
            list.Add("postal");
            list.Add("city");
            list.Add("country");
            list.Add("telephone");
            list.Add("mobile");
            list.Add("email");
            list.Add("additional_emails");
            list.Add("active");
            list.Add("department");
            list.Add("web_active");
            list.Add("username");
            list.Add("password");
        }

        /// <summary>
        /// Checks the path, then reads the sheet behind a wait indicator; the grid and Save button
        /// are set by importFromEXCEL.
        /// </summary>
        private void btnRead_Click(object sender, EventArgs e)
        {
            // The trimmed text must name an existing file; otherwise an error is shown and nothing
            // changes.
            if (!File.Exists(txtPath.Text.Trim()))
            {
                // Please enter a valid filePath
                Errors.ShowErrorMessage(Resources.GetString("msgEntertFile").ToString());
                return;
            }

            string extension = txtPath.Text.Trim();
            // The suffix test is case-sensitive, so a path ending in .XLSX is not read. Both a
            // .xls and a .xlsx path pass, since EndsWith("xls") matches the first and
            // EndsWith("xlsx") the second.
            if (extension.EndsWith("xls") || extension.EndsWith("xlsx"))
            {
                // HideWait is called after the read returns on every path, including the early
                // returns inside it.
                Wait.ShowWait("Please wait, geting hosts!");
                this.importFromEXCEL();
                Wait.HideWait();
            }
        }

        /// <summary>
        /// Reads Sheet1 of the chosen file into employeesDt. The first loop only validates and
        /// returns at the first problem, so an invalid file never reaches the grid; the second loop
        /// builds the employee rows. Rows whose web username already exists in the database are
        /// collected separately and shown to the user, who decides whether to continue with the
        /// rest.
        /// </summary>
        void importFromEXCEL()
        {
            string filepath = txtPath.Text.Trim();

            // Picks the OLE DB provider by suffix: Jet 4.0 for .xls and ACE 12.0 for .xlsx. Any
            // other ending leaves the string empty.
            string connectionString = "";
            if (filepath.EndsWith("xls"))
            {
                connectionString =
                    String.Format(
                        "Provider=Microsoft.Jet.OLEDB.4.0; data source={0}; Extended Properties=Excel 8.0;", filepath);
            }
            else if (filepath.EndsWith("xlsx"))
            {
                connectionString =
                    String.Format(
                        "Provider=Microsoft.ACE.OLEDB.12.0;Data Source={0}; Extended Properties=Excel 12.0;", filepath);
            }



            // The where 1=0 query returns no rows but gives the employees columns, so rows copied
            // here have the same shape as the ones shown in the grid.
            dataTable usersNotImported = new dataTable("select * from employees where 1=0");

            try
            {
                // A plain DataTable whose columns come from the header row of the sheet.
                DataTable dataTable = new DataTable();
                // Only a sheet named Sheet1 is read. Its first row gives the column names, which
                // must match LoadAcceptedColumnNames.
                ExcelSheet.Fill(dataTable, filepath);

                // Lets check if there exists any other columns than the valid columns
                ArrayList AcceptedColumns = new ArrayList();
                // The list is built once per read and only used for the header check below.
                this.LoadAcceptedColumnNames(ref AcceptedColumns);
                if (dataTable != null)
                {
                    int columns = dataTable.Columns.Count;
                    int rows = dataTable.Rows.Count;

                    string validColumns = "";
                    bool allColumnsOk = true;

                    // Stops at the first header that is not accepted, so one unknown column is
                    // enough to trigger the warning.
                    foreach (DataColumn column in dataTable.Columns)
                    {
                        string fn = column.ColumnName.Trim();
                        // ArrayList.Contains compares case-sensitively, so a header such as Name
                        // triggers the warning, while row["name"] later still finds it because
                        // DataTable column lookup falls back to a case-insensitive match.
                        if (!AcceptedColumns.Contains(fn))
                        {
                            allColumnsOk = false;
                            break;
                        }
                        validColumns += column.ColumnName.Trim() + ", ";
                    }

                    if (!allColumnsOk)
                    {
                        // Warning!
                        // Filen innehåller kolumner som inte finns. Vill du ändå importera filen?
                        string warning = Resources.GetString("warning").ToString();
                        string warning_msg = Resources.GetString("fileContainsColumnsNotExists").ToString();
                        string ask_continue = Resources.GetString("wouldYouLikToContinue").ToString();

                        // Any answer other than Yes ends the read with the grid and Save button as
                        // they were. On Yes, unknown columns are simply ignored because only the
                        // named columns are read below.
                        if (Errors.ShowQuestionMessage(warning, warning_msg + Environment.NewLine + ask_continue) != DialogResult.Yes)
                        {
                            return;
                        }
                    }

                    int rowNumber = 0;

                    // Reset before validation, so a read that stops on an error leaves an empty
                    // table, an empty grid and a disabled Save button.
                    employeesDt = new dataTable("select * from employees where 1=0");
                    btnSave.Enabled = false;
                    gridControl1.DataSource = null;

                    // Web usernames of all employees in the database, loaded once per read and
                    // scanned for each row in the second loop.
                    dataTable UserWebNameTable = new dataTable("select web_username from employees");
                    // One-based data row number used in error messages; the header row is not
                    // counted, so the third data row is reported as Row [3].
                    int record = 1;
                    // The three lists hold values already seen in the file, used to find
                    // duplicates within the file only; database duplicates are handled later.
                    List<string> UserWebUsernames = new List<string>();
                    List<string> UsersPersonnumbers = new List<string>();
                    List<string> UsersEmails = new List<string>();

                    // Lets check that we haven't "Webusername's" TWICE in the excel table
                    foreach (DataRow row in dataTable.Rows)
                    {
                        string inName, inSurname, inPersonnumber, inAdress, inPostcode, inCity, inCountry,
                               inPhone, inMobile, inEmail, inAdditionalEmails, inDepartment,
                               inWebUsername;

                        // Every value starts empty so that a missing column leaves "" rather than
                        // null, which keeps the Length checks below from failing.
                        inName = inSurname = inPersonnumber = inAdress = inPostcode = inCity = inCountry =
                            inPhone = inMobile = inEmail = inAdditionalEmails = inDepartment =
                            inWebUsername = "";

                        // A missing column makes the indexer throw and the catch keeps the empty
                        // string; an empty cell reads as DBNull, whose ToString also gives "".
                        try
                        {
                            inName = row["name"].ToString();
                        }
                        catch
                        {
                        }

                        try
                        {
                            inSurname = row["surname"].ToString();
                        }
                        catch
                        {
                        }

                        try
                        {
                            inPersonnumber = row["personnumber"].ToString();
                        }
                        catch
                        {
                        }

                        try
                        {
                            inAdress = row["address"].ToString();
                        }
                        catch
                        {
                        }

                        try
                        {
                            inPostcode = row["postal"].ToString();
                        }
                        catch
                        {
                        }

                        try
                        {
                            inCity = row["city"].ToString();
                        }
                        catch
                        {
                        }

                        try
                        {
                            inCountry = row["country"].ToString();
                        }
                        catch
                        {
                        }

                        try
                        {
                            inPhone = row["telephone"].ToString();
                        }
                        catch
                        {
                        }

                        try
                        {
                            inMobile = row["mobile"].ToString();
                        }
                        catch
                        {
                        }

                        try
                        {
                            inEmail = row["email"].ToString();
                        }
                        catch
                        {
                        }

                        try
                        {
                            inAdditionalEmails = row["additional_emails"].ToString();
                        }
                        catch
                        {
                        }

                        try
                        {
                            inDepartment = row["department"].ToString();
                        }
                        catch
                        {
                        }

                        try
                        {
                            inWebUsername = row["username"].ToString();
                        }
                        catch
                        {
                        }

                        string webuser = inWebUsername;
                        // Empty usernames are never counted as duplicates. This check runs whether
                        // or not the web module is licensed.
                        if (webuser.Length > 0)
                        {
                            // Lets check if the username already exists in the list
                            if (UserWebUsernames.Contains(webuser))
                            {
                                // The read stops at the first duplicate; nothing is shown in the
                                // grid and Save stays disabled.
                                Errors.ShowErrorMessage(string.Format("Web username value exists more than one time in file | Row [{0}] [{1}]", record, webuser));
                                return;
                            }
                            else
                            {
                                // Adding the webusername to the list
                                UserWebUsernames.Add(webuser);
                            }
                        }


                        // If syncing with personnumber or email, lets check that, that isn't TCP/Unique
                        if (comboSyncOn.SelectedIndex > 0)
                        {
                            // Only the chosen key is checked for duplicates, and rows with an
                            // empty key are skipped here; Save later inserts such rows as new
                            // employees.
                            switch (comboSyncOn.SelectedIndex)
                            {
                                case 1:
                                    // SYNC ON PERSONNUMBER
                                    if (inPersonnumber.Length > 0)
                                    {
                                        // Lets check if the personnumber already exists in the list
                                        if (UsersPersonnumbers.Contains(inPersonnumber))
                                        {
                                            Errors.ShowErrorMessage(string.Format("Personnumber value exists more than one time in file | Row [{0}] [{1}]", record, inPersonnumber));
                                            return;
                                        }
                                        else
                                        {
                                            // Adding the personnumber to the list
                                            UsersPersonnumbers.Add(inPersonnumber);
                                        }
                                    }
                                    break;
                                case 2:
                                    // SYNC ON EMAIL
                                    if (inEmail.Length > 0)
                                    {
                                        // Lets check if the email already exists in the list
                                        if (UsersEmails.Contains(inEmail))
                                        {
                                            Errors.ShowErrorMessage(string.Format("Email value exists more than one time in file | Row [{0}] [{1}]", record, inEmail));
                                            return;
                                        }
                                        else
                                        {
                                            // Adding the email to the list
                                            UsersEmails.Add(inEmail);
                                        }
                                    }
                                    break;
                            }
                        }




                        // check so that column length don't exceed char lenthes
                        if (inName.Length > 50)
                        {
                            // Lengths are measured on the text as read, untrimmed, and each limit
                            // matches the size named in its message. For example, a 51-character
                            // name on the fifth data row stops the read with Row [5].
                            // additional_emails has no limit checked here.
                            Errors.ShowErrorMessage(string.Format("Column data exceeded db column data length 50. Column [name] | Row [{0}] [{1}]", record, inName));
                            return;
                        }

                        if (inSurname.Length > 50)
                        {
                            Errors.ShowErrorMessage(string.Format("Column data exceeded db column data length 50. Column [surname] | Row [{0}] [{1}]", record, inSurname));
                            return;
                        }

                        if (inPersonnumber.Length > 20)
                        {
                            Errors.ShowErrorMessage(string.Format("Column data exceeded db column data length 20. Column [personnumber] | Row [{0}] [{1}]", record, inPersonnumber));
                            return;
                        }

                        if (inAdress.Length > 150)
                        {
                            Errors.ShowErrorMessage(string.Format("Column data exceeded db column data length 150. Column [adress] | Row [{0}] [{1}]", record, inAdress));
                            return;
                        }

                        if (inPostcode.Length > 10)
                        {
                            Errors.ShowErrorMessage(string.Format("Column data exceeded db column data length 10. Column [postcode] | Row [{0}] [{1}]", record, inPostcode));
                            return;
                        }

                        if (inCity.Length > 30)
                        {
                            Errors.ShowErrorMessage(string.Format("Column data exceeded db column data length 30. Column [city] | Row [{0}] [{1}]", record, inCity));
                            return;
                        }

                        if (inCountry.Length > 10)
                        {
                            Errors.ShowErrorMessage(string.Format("Column data exceeded db column data length 10. Column [country] | Row [{0}] [{1}]", record, inCountry));
                            return;
                        }

                        if (inPhone.Length > 20)
                        {
                            Errors.ShowErrorMessage(string.Format("Column data exceeded db column data length 20. Column [phone] | Row [{0}] [{1}]", record, inPhone));
                            return;
                        }

                        if (inMobile.Length > 20)
                        {
                            Errors.ShowErrorMessage(string.Format("Column data exceeded db column data length 20. Column [mobile] | Row [{0}] [{1}]", record, inMobile));
                            return;
                        }

                        if (inEmail.Length > 256)
                        {
                            Errors.ShowErrorMessage(string.Format("Column data exceeded db column data length 256. Column [email] | Row [{0}] [{1}]", record, inEmail));
                            return;
                        }

                        if (inDepartment.Length > 100)
                        {
                            Errors.ShowErrorMessage(string.Format("Column data exceeded db column data length 100. Column [department] | Row [{0}] [{1}]", record, inDepartment));
                            return;
                        }

                        if (inWebUsername.Length > 40)
                        {
                            Errors.ShowErrorMessage(string.Format("Column data exceeded db column data length 40. Column [web_username] | Row [{0}] [{1}]", record, inWebUsername));
                            return;
                        }

                        // Only reached when every check for the row passed, so the count stays
                        // aligned with the data row being reported.
                        record++;
                    }



                    // Reset here but not used in the second loop.
                    record = 1;
                    // Lets handle all the data
                    foreach (DataRow row in dataTable.Rows)
                    {
                        // Counts rows in the second loop and is not read afterwards.
                        rowNumber++;

                        // The new row is only added to employeesDt at the end of the loop, and
                        // only when its web username did not collide with the database.
                        DataRow eRow = employeesDt.NewRow();

                        // Set the last values
                        try
                        {
                            // Values are copied as cell objects, not strings, so their cell type
                            // is kept. Each copy sits in its own try so a missing file column
                            // leaves just that field at its default.
                            eRow["name"] = row["name"];
                        }
                        catch
                        {
                        }
                        try
                        {
                            eRow["surname"] = row["surname"];
                        }
                        catch
                        {
                        }
                        try
                        {
                            eRow["personnumber"] = row["personnumber"];
                        }
                        catch
                        {
                        }
                        try
                        {
                            // The file header address maps to the adress column.
                            eRow["adress"] = row["address"];
                        }
                        catch
                        {
                        }
                        try
                        {
                            // The file header postal maps to the postcode column.
                            eRow["postcode"] = row["postal"];
                        }
                        catch
                        {
                        }
                        try
                        {
                            eRow["city"] = row["city"];
                        }
                        catch
                        {
                        }
                        try
                        {
                            eRow["country"] = row["country"];
                        }
                        catch
                        {
                        }
                        try
                        {
                            // The file header telephone maps to the phone column.
                            eRow["phone"] = row["telephone"];
                        }
                        catch
                        {
                        }
                        try
                        {
                            eRow["mobile"] = row["mobile"];
                        }
                        catch
                        {
                        }
                        try
                        {
                            eRow["email"] = row["email"];
                        }
                        catch
                        {
                        }
                        try
                        {
                            eRow["additional_emails"] = row["additional_emails"];
                        }
                        catch
                        {
                        }

                        // source = excel
                        eRow["source"] = 1;        // excel

                        try
                        {
                            eRow["department"] = row["department"];
                        }
                        catch
                        {
                        }

                        // Only a trimmed "1" gives "1"; anything else, such as "yes" or "true",
                        // gives "0". If the active column is missing, the lookup throws before the
                        // assignment, so the row keeps its table default instead of "0".
                        string active = "0";
                        try
                        {
                            if (row["active"].ToString().Trim() == "1")
                                active = "1";

                            eRow["active"] = active;
                        }
                        catch
                        {
                        }

                        // Cleared only when the row's web username already exists in the database;
                        // a cleared flag both skips the web fields and keeps the row out of
                        // employeesDt.
                        bool ExtraValuesNeedsToBeSet = true;

                        // Lets check if the WEBusername already EXISTS
                        // Only if WEB is enabled
                        if (WEB_ENABLED)
                        {
                            string webuser = "";
                            try
                            {
                                // Trimmed here, whereas the duplicate check in the first loop
                                // compared the value as read.
                                webuser = row["username"].ToString().Trim();
                            }
                            catch
                            {
                            }

                            // check if the WEBUSERNAME is set
                            if (webuser.Length > 0)
                            {
                                // Lets check if the username already exists in the system
                                foreach (DataRow uRow in UserWebNameTable.Rows)
                                {
                                    // An exact, case-sensitive comparison against each existing
                                    // username after trimming. The scan does not stop at a match,
                                    // so each matching employee adds one more copy of the row to
                                    // usersNotImported.
                                    if (uRow[0].ToString().Trim().Equals(webuser))
                                    {
                                        // This username already exists, lets not update the WEB information for the user, instead lets save the information in another list, and show this lists to the user.
                                        ExtraValuesNeedsToBeSet = false;

                                        // The rejected row is copied in full, with the same header
                                        // mapping as the grid rows, so the dialog shows what would
                                        // have been imported.
                                        DataRow unimportedUserRow = usersNotImported.NewRow();

                                        try
                                        {
                                            unimportedUserRow["name"] = row["name"];
                                        }
                                        catch
                                        {
                                        }
                                        try
                                        {
                                            unimportedUserRow["surname"] = row["surname"];
                                        }
                                        catch
                                        {
                                        }
                                        try
                                        {
                                            unimportedUserRow["personnumber"] = row["personnumber"];
                                        }
                                        catch
                                        {
                                        }
                                        try
                                        {
                                            unimportedUserRow["adress"] = row["address"];
                                        }
                                        catch
                                        {
                                        }
                                        try
                                        {
                                            unimportedUserRow["postcode"] = row["postal"];
                                        }
                                        catch
                                        {
                                        }
                                        try
                                        {
                                            unimportedUserRow["city"] = row["city"];
                                        }
                                        catch
                                        {
                                        }
                                        try
                                        {
                                            unimportedUserRow["country"] = row["country"];
                                        }
                                        catch
                                        {
                                        }
                                        try
                                        {
                                            unimportedUserRow["phone"] = row["telephone"];
                                        }
                                        catch
                                        {
                                        }
                                        try
                                        {
                                            unimportedUserRow["mobile"] = row["mobile"];
                                        }
                                        catch
                                        {
                                        }
                                        try
                                        {
                                            unimportedUserRow["email"] = row["email"];
                                        }
                                        catch
                                        {
                                        }
                                        try
                                        {
                                            unimportedUserRow["additional_emails"] = row["additional_emails"];
                                        }
                                        catch
                                        {
                                        }
                                        try
                                        {
                                            unimportedUserRow["department"] = row["department"];
                                        }
                                        catch
                                        {
                                        }

                                        string unimportedUserRowActive = "0";
                                        try
                                        {
                                            if (row["active"].ToString().Trim() == "1")
                                                unimportedUserRowActive = "1";

                                            unimportedUserRow["active"] = unimportedUserRowActive;
                                        }
                                        catch
                                        {
                                        }

                                        // Same rule as active: a trimmed "1" gives "1", anything
                                        // else or a missing column gives "0".
                                        string unimportedUserWebActive = "0";
                                        try
                                        {
                                            if (row["web_active"].ToString().Trim() == "1")
                                                unimportedUserWebActive = "1";
                                        }
                                        catch
                                        {
                                        }

                                        // web_active
                                        try
                                        {
                                            unimportedUserRow["web_active"] = unimportedUserWebActive;
                                        }
                                        catch
                                        {
                                        }

                                        // web username
                                        try
                                        { unimportedUserRow["web_username"] = row["username"].ToString().Trim(); }
                                        catch { }



                                        // Passwords are stored encrypted even in the rejected
                                        // list, matching what the grid rows hold.
                                        StringEncryption encryptor = new StringEncryption();

                                        // web password
                                        string webpass = "";
                                        try
                                        {
                                            // With no password column the lookup throws and
                                            // web_password stays unset; an empty cell is encrypted
                                            // as an empty string.
                                            webpass = encryptor.Encrypt(row["password"].ToString().Trim());
                                            unimportedUserRow["web_password"] = webpass;
                                        }
                                        catch
                                        {
                                        }

                                        // web failed logins
                                        try
                                        { unimportedUserRow["web_failed_logins"] = 0; }
                                        catch { }


                                        // Rows added here never reach employeesDt, so they are not
                                        // saved.
                                        usersNotImported.Rows.Add(unimportedUserRow);


                                    }
                                }
                            }

                            // Only reached with the web module on; with it off, rows carry no web
                            // fields at all.
                            if (ExtraValuesNeedsToBeSet)
                            {
                                string webActive = "0";
                                try
                                {
                                    if (row["web_active"].ToString().Trim() == "1")
                                        webActive = "1";
                                }
                                catch
                                {
                                }

                                // web_active
                                try
                                {
                                    // Stored as the string "1" or "0", which
                                    // gridView1_CustomDrawCell shows as Ja or Nej.
                                    eRow["web_active"] = webActive;
                                }
                                catch
                                {
                                }

                                // web username
                                try
                                { eRow["web_username"] = row["username"].ToString().Trim(); }
                                catch { }

                                // Lets check what the user has filled down under the PASSWORD column
                                if (row.Table.Columns.Contains("password") && row["password"].ToString().Trim().Length > 0)
                                {
                                    // Password exists, lets encrypt it.
                                    StringEncryption encryptor = new StringEncryption();
                                    // Encryption only runs for a non-empty password. A missing
                                    // column or blank cell takes the else branch and stores
                                    // DBNull, so no empty string is encrypted here.
                                    string tempPw = "";
                                    try
                                    {
                                        // A failing encryption is swallowed, which leaves
                                        // web_password unset for this row.
                                        tempPw = encryptor.Encrypt(row["password"].ToString().Trim());
                                        eRow["web_password"] = tempPw;
                                    }
                                    catch
                                    {
                                    }
                                }
                                else
                                {
                                    // Otherwise, the user has not entered any password, leaving it empty
                                    // Lets enter null
                                    eRow["web_password"] = DBNull.Value;
                                }

                                // web failed logins
                                try
                                { eRow["web_failed_logins"] = 0; }
                                catch { }
                            }
                        }

                        // With the web module off, the flag is never cleared, so each row read is
                        // added.
                        if (ExtraValuesNeedsToBeSet)
                        {
                            employeesDt.Rows.Add(eRow);
                        }
                    }

                    // Lets enable the save button if at least is 1 row in the datatable
                    if (employeesDt.Rows.Count > 0)
                    {
                        // The only place that enables Save, so saving always needs a read with at
                        // least one row.
                        btnSave.Enabled = true;
                    }
                    else
                    {
                        btnSave.Enabled = false;
                    }

                }
                else
                {
                    return;
                }
            }
            catch (Exception ex)
            {
                // The message is shown and execution carries on, so the dialog and grid binding
                // below still run with whatever employeesDt holds.
                Errors.ShowErrorMessage(ex.Message);
            }



            // Now check if we should show exit
            if (usersNotImported.Rows.Count > 0)
            {
                // Users already exists, show users!
                Wait.HideWait();

                // Hides the wait indicator before the modal dialog so it does not cover it;
                // btnRead_Click hides it again afterwards.
                bool answer = false;
                string uMsg = Resources.GetString("msgUsernameExistsRows").ToString();

                // Shows the rows whose web username already exists; only OK continues the read.
                using (frmShowDataTableDialog form = new frmShowDataTableDialog(usersNotImported, uMsg))
                {
                    form.ShowDialog();
                    answer = (form.DialogResult == DialogResult.OK) ? true : false;
                }


                // Any other result discards the read: the grid is cleared and Save disabled,
                // though employeesDt keeps its rows until the next read or clear.
                if (!answer)
                {
                    btnSave.Enabled = false;
                    gridControl1.DataSource = null;
                    return;
                }


            }


            // Show rows
            try
            {
                // Binds the table itself, so row order and values in the grid are those Save will
                // write.
                gridControl1.DataSource = employeesDt;
            }
            catch
            {
            }

        }

        /// <summary>
        /// Only the company is required; each missing field adds a newline and its localized label
        /// to one message shown in a single box.
        /// </summary>
        bool allowSave()
        {
            bool save = true;
            string missing = "";

            // Company
            if (lueCompanies.EditValue == null || lueCompanies.EditValue.ToString().Trim().Equals(""))
            {
                // A null, empty or blank selection counts as missing.
                missing += string.Format("\n{0}", Resources.GetString("lblCompany").ToString());
            }

            if (missing.Length > 0)
            {
                save = false;

                // Fields to fill:
                // Valfri Texten
                // Error
                string msgFields = Resources.GetString("msgFieldsToFill").ToString();
                string msgError = Resources.GetString("msgError").ToString();
                // The caller stops the save when this returns false; nothing is written.
                XtraMessageBox.Show(string.Format("{0}: {1}\n", msgFields, missing), msgError, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

            return save;
        }

        /// <summary>
        /// Resets the form for a new import; employeesDt becomes null and Save is disabled, so Save
        /// cannot run until a new read builds a table.
        /// </summary>
        void clearAll()
        {
            gridControl1.DataSource = null;
            employeesDt = null;
            txtPath.Text = "";
            // Runs after the form's own resets; the facility and company lookups are not reloaded
            // here.
            QUALATRA.Core.Controls.clearData(this);
            btnSave.Enabled = false;
        }

        private void btnClear_Click(object sender, EventArgs e)
        {
            this.clearAll();
        }

        /// <summary>
        /// On success the Save button is disabled so the same rows cannot be written twice.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            if (this.Save())
            {
                Errors.ShowInfoMessage(Resources.GetString("msgHostsSaved").ToString());
                btnSave.Enabled = false;
            }
        }

        /// <summary>
        /// Writes employeesDt for the selected facility and company inside Database.dTransaction.
        /// With no sync every row is inserted; with a sync key existing employees of the company
        /// are matched, updated or added. Returns false when the company is missing or any database
        /// step throws, after rolling back.
        /// </summary>
        bool Save()
        {
            bool save = true;

            if (!allowSave())
            {
                return false;
            }

            int defaultLocation = 0, companyId = 0;
            DateTime dateReg = DateTime.Now;
            // Uses the database server's clock for date_reg and the log date; falls back to the
            // local time if the query returns null.
            object obj = Functions.ExecuteScalar("select getdate()");
            if (obj != null)
            {
                dateReg = Convert.ToDateTime(obj);
            }

            try
            {
                // A facility that cannot be converted leaves 0, which is still used for the rows,
                // links and log below.
                defaultLocation = Convert.ToInt32(lueLocation.EditValue);
            }
            catch
            {
            }

            CurrentLocation CurrentLocationSettings = new CurrentLocation();
            // Loads the facility's settings; only the host mail template id is read from them
            // here.
            CurrentLocationFunctions.updateValues(ref CurrentLocationSettings, defaultLocation);

            try
            {
                // allowSave has already ensured a company is chosen; a failed conversion would
                // leave 0.
                companyId = Convert.ToInt32(lueCompanies.EditValue);
            }
            catch
            {
            }

            // One id for the whole import: it tags the inserted rows so their new ids can be
            // found, and goes into the outbox row and the log text.
            object transactionId = Functions.UniqueIdentifierGet();

            // SYNC IMPORTANT
            string selectedSync = "";
            // The chosen key becomes the name of an employees column, which the sync path reads
            // from each row and filters on.
            switch (comboSyncOn.SelectedIndex)
            {
                case 0:
                    selectedSync = "";     // no sync
                    break;
                case 1:
                    selectedSync = "personnumber";     // personnumber
                    break;
                case 2:
                    selectedSync = "email";     // email
                    break;
            }


            // Plain import: every row becomes a new employee.
            if (comboSyncOn.SelectedIndex == 0)
            {
                try
                {
                    // The shared connection's transaction is stored in Database.dTransaction, so
                    // the table saves and queries below presumably run inside it; it is cleared in
                    // finally on every outcome.
                    Database.dTransaction = Database.dConnection.BeginTransaction();

                    // Facility, company, date and transaction id are set here rather than during
                    // the read, so changing the lookups after reading still affects the save.
                    foreach (DataRow row in employeesDt.Rows)
                    {
                        row["date_reg"] = dateReg;
                        try { row["default_location"] = defaultLocation; }
                        catch { }

                        try { row["customer_id"] = companyId; }
                        catch { }

                        row["transaction_id"] = transactionId;
                    }

                    // All rows are new, so this inserts every row of the table.
                    employeesDt.Save();

                    #region Lets save the employee locations for employees
                    dataTable employee_locations = new dataTable("select * from employee_locations where 1=0");
                    // Finds the ids of the rows just inserted by filtering on the company and this
                    // import's transaction id; it must run after employeesDt.Save.
                    dataTable employees = new dataTable(string.Format("select id from employees where customer_id={0} and transaction_id='{1}'", companyId, transactionId));
                    foreach (DataRow row in employees.Rows)
                    {
                        DataRow nRow = employee_locations.NewRow();
                        nRow["employee"] = row["id"];
                        nRow["location"] = defaultLocation;
                        employee_locations.Rows.Add(nRow);
                    }

                    // Links each newly inserted employee to the selected facility.
                    employee_locations.Save();
                    #endregion

                    // Send email
                    if (CurrentLocationSettings.EMAIL_TO_HOST_ON_CREATING_NEW_EMPLOYEE > 0)
                        Functions.ExecuteNonQuery(string.Format("insert into outbox (action, transaction_id,date_created,handled,status,facility,template,recipient,visit_id)  values ({3},'{0}',getdate(),0,0,{1},{2},-2,0)", transactionId, defaultLocation, CurrentLocationSettings.EMAIL_TO_HOST_ON_CREATING_NEW_EMPLOYEE, 31));

                    //
                    // Save log action
                    //
                    dataTable newLogTable = new dataTable("select * from log where 1=0");
                    // Just above, an outbox row with action 31 and recipient -2 is queued when the
                    // facility's host mail template id is above zero. The log row is added to its
                    // table before its fields are filled; it is still written by the Save below.
                    DataRow row_eventlog = newLogTable.NewRow();
                    newLogTable.Rows.Add(row_eventlog);
                    row_eventlog["section"] = Logs.LogSections.Import_Hosts_Excel;
                    row_eventlog["userid"] = Users.CurrentUser.UserId;
                    row_eventlog["date"] = dateReg;
                    row_eventlog["action"] = Logs.LogActions.Create;
                    row_eventlog["description"] = string.Format("Imported hosts via EXCEL - Facility: {0}, TransactionID: {1}", defaultLocation, transactionId);

                    newLogTable.Save();

                    // Only reached when every step above succeeded, so employees, links, outbox
                    // row and log are committed together.
                    Database.dTransaction.Commit();
                }
                catch (Exception ex)
                {
                    // A failing rollback is swallowed so the original error is still shown.
                    try
                    {
                        Database.dTransaction.Rollback();
                    }
                    catch
                    {

                    }

                    Errors.ShowErrorMessage(ex);
                    save = false;
                }
                finally
                {
                    // Clears the shared transaction on success and failure alike.
                    Database.dTransaction = null;
                }

                // Just return, we don't need to touch employees with sync enabled
                return save;
            }

            // Now the sync + import
            try
            {
                // Sync import: rows are matched on selectedSync against employees of the chosen
                // company only.
                Database.dTransaction = Database.dConnection.BeginTransaction();

                // All current employees of the company; matching rows are changed in place and
                // written back by its Save.
                dataTable insertTable = new dataTable(string.Format("select * from employees where customer_id={0}", companyId));
                // Empty employees-shaped table that receives the rows with no match.
                dataTable employeesAdded = new dataTable("select * from employees where 1=0");
                foreach (DataRow row in employeesDt.Rows)
                {
                    // An empty or blank key always counts as not found, so that row is inserted.
                    // Otherwise single quotes are doubled for the filter; for example the email
                    // o'neil@x becomes the filter email='o''neil@x'.
                    DataRow[] sel = row[selectedSync].ToString().Trim().Length == 0 ? new DataRow[0] : insertTable.Select(string.Format("{0}='{1}'", selectedSync, row[selectedSync].ToString().Replace("'", "''")));
                    // No match: a new employee built from the file row.
                    if (sel.Length == 0)
                    {
                        // Wasn't found, lets add
                        DataRow nRow = employeesAdded.NewRow();

                        nRow["date_reg"] = dateReg;
                        try { nRow["default_location"] = defaultLocation; }
                        catch { }
                        try { nRow["customer_id"] = companyId; }
                        catch { }

                        // Only new rows get this import's transaction id.
                        nRow["transaction_id"] = transactionId;
                        try { nRow["name"] = row["name"]; }
                        catch { }
                        try { nRow["surname"] = row["surname"]; }
                        catch { }
                        try { nRow["personnumber"] = row["personnumber"]; }
                        catch { }
                        try { nRow["adress"] = row["adress"]; }
                        catch { }
                        try { nRow["postcode"] = row["postcode"]; }
                        catch { }
                        try { nRow["city"] = row["city"]; }
                        catch { }
                        try { nRow["country"] = row["country"]; }
                        catch { }
                        try { nRow["phone"] = row["phone"]; }
                        catch { }
                        try { nRow["mobile"] = row["mobile"]; }
                        catch { }
                        try { nRow["email"] = row["email"]; }
                        catch { }
                        try { nRow["additional_emails"] = row["additional_emails"]; }
                        catch { }
                        // Marks the row as coming from Excel, as in the plain path.
                        nRow["source"] = 1;
                        try { nRow["department"] = row["department"]; }
                        catch { }
                        try { nRow["active"] = row["active"]; }
                        catch { }

                        try { nRow["web_active"] = row["web_active"]; }
                        catch { }
                        try { nRow["web_username"] = row["web_username"]; }
                        catch { }
                        try { nRow["web_password"] = row["web_password"]; }
                        catch { }
                        try { nRow["web_failed_logins"] = row["web_failed_logins"]; }
                        catch { }

                        // Collected separately from insertTable so existing and new employees are
                        // saved by different tables.
                        employeesAdded.Rows.Add(nRow);
                    }
                    else
                    {
                        // Was found, lets update
                        sel[0]["date_reg"] = dateReg;
                        // Match found: only the first matching employee is updated. Its
                        // transaction_id and web_failed_logins are left as they were.
                        try { sel[0]["default_location"] = defaultLocation; }
                        catch { }
                        try { sel[0]["customer_id"] = companyId; }
                        catch { }
                        try { sel[0]["name"] = row["name"]; }
                        catch { }
                        try { sel[0]["surname"] = row["surname"]; }
                        catch { }
                        try { sel[0]["personnumber"] = row["personnumber"]; }
                        catch { }
                        try { sel[0]["adress"] = row["adress"]; }
                        catch { }
                        try { sel[0]["postcode"] = row["postcode"]; }
                        catch { }
                        try { sel[0]["city"] = row["city"]; }
                        catch { }
                        try { sel[0]["country"] = row["country"]; }
                        catch { }
                        try { sel[0]["phone"] = row["phone"]; }
                        catch { }
                        try { sel[0]["mobile"] = row["mobile"]; }
                        catch { }
                        try { sel[0]["email"] = row["email"]; }
                        catch { }
                        try { sel[0]["additional_emails"] = row["additional_emails"]; }
                        catch { }
                        sel[0]["source"] = 1;
                        try { sel[0]["department"] = row["department"]; }
                        catch { }
                        try { sel[0]["active"] = row["active"]; }
                        catch { }

                        try { sel[0]["web_active"] = row["web_active"]; }
                        catch { }
                        try { sel[0]["web_username"] = row["web_username"]; }
                        catch { }
                        try { sel[0]["web_password"] = row["web_password"]; }
                        catch { }
                    }
                }

                // Updates go first, then inserts; both finish before the links are rebuilt so the
                // id query below sees the new employees.
                insertTable.Save();
                employeesAdded.Save();

                // The company's links to the selected facility are deleted and added again below; links to other facilities stay
                Functions.ExecuteNonQuery(string.Format("delete from employee_locations where location={1} and employee in (select id from employees where customer_id={0})", companyId, defaultLocation));

                // Ids of all employees of the company after the save, including ones not in the
                // file.
                dataTable network = new dataTable(string.Format("select id from employees where customer_id={0}", companyId));
                // Server
                {
                    // Each of those employees gets a link to the selected facility, replacing the
                    // links removed just above.
                    dataTable employee_locations = new dataTable("select * from employee_locations where 1=0");
                    foreach (DataRow row in network.Rows)
                    {
                        DataRow nNetworkRow = employee_locations.NewRow();
                        nNetworkRow["employee"] = row["id"];
                        nNetworkRow["location"] = defaultLocation;
                        employee_locations.Rows.Add(nNetworkRow);
                    }

                    // Runs in the same transaction as the delete, so a failure restores the old
                    // links on rollback.
                    employee_locations.Save();

                    // Send email
                    if (CurrentLocationSettings.EMAIL_TO_HOST_ON_CREATING_NEW_EMPLOYEE > 0)
                        Functions.ExecuteNonQuery(string.Format("insert into outbox (action, transaction_id,date_created,handled,status,facility,template,recipient,visit_id)  values ({3},'{0}',getdate(),0,0,{1},{2},-2,0)", transactionId, defaultLocation, CurrentLocationSettings.EMAIL_TO_HOST_ON_CREATING_NEW_EMPLOYEE, 31));

                    //
                    // Save log action
                    //
                    dataTable newLogTable = new dataTable("select * from log where 1=0");
                    // Same log entry as the plain path; the outbox row just above follows the same
                    // rule on the facility's template id.
                    DataRow row_eventlog = newLogTable.NewRow();
                    newLogTable.Rows.Add(row_eventlog);
                    row_eventlog["section"] = Logs.LogSections.Import_Hosts_Excel;
                    row_eventlog["userid"] = Users.CurrentUser.UserId;
                    row_eventlog["date"] = dateReg;
                    row_eventlog["action"] = Logs.LogActions.Create;
                    row_eventlog["description"] = string.Format("Imported hosts via EXCEL - Facility: {0}, TransactionID: {1}", defaultLocation, transactionId);

                    newLogTable.Save();

                    // Commits updates, inserts, link changes, outbox row and log together.
                    Database.dTransaction.Commit();
                }
            }
            catch (Exception ex)
            {
                // A failing rollback is swallowed so the original error is still shown.
                try
                {
                    Database.dTransaction.Rollback();
                }
                catch
                {

                }

                // The error is shown and false returned, so btnSave_Click shows no success message
                // and leaves Save enabled.
                Errors.ShowErrorMessage(ex);
                save = false;
            }
            finally
            {
                // Clears the shared transaction on success and failure alike.
                Database.dTransaction = null;
            }

            return save;
        }

        /// <summary>
        /// Draws the row count shown in the name footer aligned to the start of the cell.
        /// </summary>
        private void gridView1_CustomDrawFooterCell(object sender, FooterCellCustomDrawEventArgs e)
        {
            // Align the name footer to the near side
            if (e.Column.FieldName.Equals("name"))
            {
                e.Appearance.TextOptions.HAlignment = HorzAlignment.Near;
            }
        }

        /// <summary>
        /// Shows web_active as Ja when the value is "1" and as Nej for any other value, including
        /// "0".
        /// </summary>
        private void gridView1_CustomDrawCell(object sender, DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventArgs e)
        {
            if (e.Column.FieldName.Equals("web_active"))
            {
                if (e.CellValue.ToString().Equals("1"))
                {
                    e.DisplayText = "Ja";
                }
                else
                {
                    e.DisplayText = "Nej";
                }
            }
        }

        /// <summary>
        /// Reloads the company list whenever the facility changes, so only companies linked to that
        /// facility can be chosen.
        /// </summary>
        private void lueLocation_EditValueChanged(object sender, EventArgs e)
        {
            this.LoadCompanies();
        }
    }
}
