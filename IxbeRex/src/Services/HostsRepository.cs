/*
 * Reads and writes host records kept in the SQL Server tables employees, employee_locations,
 * outbox, visitors, employees_cards and customers, and maps rows to and from the Host and Company
 * models. The read methods and the methods that end in OLD or old share one SqlConnection field,
 * and two of the read methods also share a DataTable and adapter field. Each of those methods
 * opens that connection at its start and closes it before returning, so calls on one instance must
 * not overlap, because Open on a connection that is already open throws. SaveHost and DeleteHost
 * instead open their own connection inside using blocks and send parameterized SQL. Every write
 * runs in a transaction that commits only after all of its statements succeed. Insert methods
 * return the new id, or -1 on failure; the other writers return false on failure.
 */
using System;
using System.Configuration;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Web;
using Newtonsoft.Json;
using IxbeRex.Models;

using System.Net.Http;


namespace IxbeRex.Services
{
    public class HostsRepository
    {
        private const string CacheKey = "HostsStore";
        /// <summary>
        /// Replaced by each read method, so it only ever holds the adapter from the most recent
        /// query.
        /// </summary>
        SqlDataAdapter da;
        /// <summary>
        /// Set by the methods that begin a transaction on conn; the delete, activate and deactivate
        /// methods reset it to null in their finally blocks.
        /// </summary>
        SqlTransaction transaction;
        /// <summary>
        /// Each read assigns a new DataTable here before filling, so rows from an earlier call
        /// never mix into the next result.
        /// </summary>
        DataTable allDataTbl = new DataTable();
        /// <summary>
        /// Created, but not opened, when the repository is constructed; if no connection string
        /// with this name is configured, the indexer yields null and construction fails on
        /// .ConnectionString.
        /// </summary>
        SqlConnection conn = new SqlConnection(ConfigurationManager.ConnectionStrings["connectionstring1"].ConnectionString);
        /// <summary>
        /// Used only by DeleteHostOLD, DeactivateHost and ActivateteHost, which dispose it and set
        /// it to null when they finish.
        /// </summary>
        SqlCommand myCommand = new SqlCommand();



        /// <summary>
        /// Nothing to set up here: the field initializers already built the connection and empty
        /// table.
        /// </summary>
        public HostsRepository()
        {

        }


        /// <summary>
        /// Returns one Host for each employees row whose customer_id equals company, in the order
        /// the rows come back, or an empty array when none match. The connection is closed right
        /// after Fill, so the mapping loop below works only on the disconnected DataTable.
        /// </summary>
        public IxbeRex.Models.Host[] GetHosts(int company)
        {
            conn.Open();

            // The company number is formatted straight into the SQL text.
            string sql = string.Format("select * from employees where customer_id = {0}", company);
            SqlCommand cmdTmp = new SqlCommand(sql, this.conn);
            this.allDataTbl = new DataTable();
            // The adapter is built from the command text and conn; cmdTmp only supplies the text.
            this.da = new SqlDataAdapter(cmdTmp.CommandText, this.conn);
            this.da.Fill(this.allDataTbl);
            this.conn.Close();


            int iCount = allDataTbl.Rows.Count;


            // The array is sized from the row count, so row i fills slot i and no slot stays null.
            IxbeRex.Models.Host[] hosts = new IxbeRex.Models.Host[iCount];

            for (int i = 0; i < iCount; i++)
            {
                DataRow currRow = allDataTbl.Rows[i];



                // Convert.ToInt32 throws on DBNull, so a row with a NULL id makes the whole call
                // fail.
                int employee_id = Convert.ToInt32(currRow["id"]);
                bool active = false;
                // Active is true only when the column converts to exactly 1: a bit true gives 1, a
                // stored 2 gives false, and NULL or text that will not convert throws inside the
                // try, leaving false.
                try
                {
                    if (Convert.ToInt32(currRow["active"]) == 1)
                    {
                        active = true;
                    }
                }
                catch { }

                bool web_active = false;
                try
                {
                    if (Convert.ToInt32(currRow["web_active"]) == 1)
                    {
                        web_active = true;
                    }
                }
                catch { }



                // Web password is not included in the output
                string webPassword = "";

                // ToString on a DBNull value yields an empty string, so NULL text columns come
                // back as "" rather than null. CampTracAccount becomes 0 when the column is NULL
                // or empty, otherwise its integer value.
                IxbeRex.Models.Host newCurrent = new IxbeRex.Models.Host
                {
                    Id = employee_id,
                    Active = active,
                    Name = currRow["name"].ToString(),
                    Surname = currRow["surname"].ToString(),
                    Personnumber = currRow["personnumber"].ToString(),
                    Address = currRow["adress"].ToString(),
                    PostCode = currRow["postcode"].ToString(),
                    City = currRow["city"].ToString(),
                    Country = currRow["country"].ToString(),
                    Phone = currRow["phone"].ToString(),
                    Mobile = currRow["mobile"].ToString(),
                    Email = currRow["email"].ToString(),
                    Additional_Emails = currRow["additional_emails"].ToString(),
                    Department = currRow["department"].ToString(),
                    CardNumber = currRow["cardnumber"].ToString(),
                    WebEnabled = web_active,
                    WebUsername = currRow["web_username"].ToString(),
                    WebPassword = webPassword,
                    CampTracAccount = string.IsNullOrEmpty(currRow["camptrac_account_id"].ToString()) ? 0 : Convert.ToInt32(currRow["camptrac_account_id"]),
                    EmployeeNo = currRow["employee_number"].ToString(),
                    EmployeeGuid = currRow["employee_guid"].ToString()

                };

                hosts[i] = newCurrent;
            }


            return hosts;
        }



        /// <summary>
        /// Looks up one employee by id. When no row matches it returns a freshly constructed Host
        /// with none of the properties below assigned, rather than null.
        /// </summary>
        public IxbeRex.Models.Host GetHost(int id)
        {
            conn.Open();

            // The id is formatted straight into the SQL text, as in GetHosts.
            string sql = string.Format("select * from employees where id = {0}", id);
            SqlCommand cmdTmp = new SqlCommand(sql, this.conn);
            this.allDataTbl = new DataTable();
            this.da = new SqlDataAdapter(cmdTmp.CommandText, this.conn);
            this.da.Fill(this.allDataTbl);
            conn.Close();


            int iCount = allDataTbl.Rows.Count;

            IxbeRex.Models.Host thisHost = new IxbeRex.Models.Host();


            // Only the first row is mapped; id is expected to match at most one row.
            if (iCount > 0)
            {
                DataRow currRow = allDataTbl.Rows[0];


                int employee_id = Convert.ToInt32(currRow["id"]);
                bool active = false;
                try
                {
                    // Convert.ToBoolean treats any nonzero number as true, so a stored 2 reads as
                    // active here but as inactive in GetHosts, which requires exactly 1. NULL
                    // throws and is swallowed, leaving false.
                    active = Convert.ToBoolean(currRow["active"]);
                }
                catch { }

                bool web_active = false;
                try
                {
                    web_active = Convert.ToBoolean(currRow["web_active"]);
                }
                catch { }



                // Web password is not included in the output
                string webPassword = "";

                thisHost.Id = employee_id;
                thisHost.Active = active;
                thisHost.Name = currRow["name"].ToString();
                thisHost.Surname = currRow["surname"].ToString();
                thisHost.Personnumber = currRow["personnumber"].ToString();
                thisHost.Address = currRow["adress"].ToString();
                thisHost.PostCode = currRow["postcode"].ToString();
                thisHost.City = currRow["city"].ToString();
                thisHost.Country = currRow["country"].ToString();
                thisHost.Phone = currRow["phone"].ToString();
                thisHost.Mobile = currRow["mobile"].ToString();
                thisHost.Email = currRow["email"].ToString();
                thisHost.Additional_Emails = currRow["additional_emails"].ToString();
                thisHost.Department = currRow["department"].ToString();
                thisHost.CardNumber = currRow["cardnumber"].ToString();
                thisHost.WebEnabled = web_active;
                thisHost.WebUsername = currRow["web_username"].ToString();
                thisHost.WebPassword = webPassword;
                // Same rule as in GetHosts: NULL or empty gives 0, anything else must parse as an
                // integer or the call throws.
                thisHost.CampTracAccount = string.IsNullOrEmpty(currRow["camptrac_account_id"].ToString()) ? 0 : Convert.ToInt32(currRow["camptrac_account_id"]);
                thisHost.EmployeeNo = currRow["employee_number"].ToString();
                thisHost.EmployeeGuid = currRow["employee_guid"].ToString();

            }

            return thisHost;
        }




        /// <summary>
        /// Returns the customers linked to a facility through customer_locations, one Company per
        /// row, or an empty array when the facility has no links.
        /// </summary>
        public IxbeRex.Models.Company[] GetFacilityCompanies(int facility)
        {

            conn.Open();

            // The subquery collects the customer ids listed for this location, and the outer query
            // loads those customers.
            string sqlt = string.Format("select * from customers where id in (select customer from customer_locations where location={0})", facility);
            SqlCommand cmdTmp = new SqlCommand(sqlt, this.conn);
            this.allDataTbl = new DataTable();
            this.da = new SqlDataAdapter(cmdTmp.CommandText, this.conn);
            this.da.Fill(this.allDataTbl);

            int iCount = allDataTbl.Rows.Count;

            IxbeRex.Models.Company[] companies = new IxbeRex.Models.Company[iCount];

            for (int i = 0; i < iCount; i++)
            {
                DataRow currRow = allDataTbl.Rows[i];

                // Address fields come from the addr_ columns, with addr_tk mapped to PostCode.
                IxbeRex.Models.Company newCurrent = new IxbeRex.Models.Company
                {
                    Id = Convert.ToInt32(currRow["id"]),
                    Description = currRow["fullname"].ToString(),
                    Address = currRow["addr_street"].ToString(),
                    City = currRow["addr_city"].ToString(),
                    PostCode = currRow["addr_tk"].ToString(),
                    Country = currRow["addr_country"].ToString(),
                    Email = currRow["email"].ToString(),
                    Notes = currRow["notes"].ToString(),
                    RcoAccessGroup = currRow["rco_accessgroup"].ToString(),
                    DefaultCheckOutMinutes = Convert.ToInt32(currRow["valid_after_minutes"]),
                    RegistrationDate = Convert.ToDateTime(currRow["date_reg"])


                };

                companies[i] = newCurrent;
            }

            conn.Close();

            return companies;
        }



        /// <summary>
        /// Inserts a host through the shared connection, letting SqlCommandBuilder generate the
        /// INSERT statements. The steps are: the employees row, then a read of the new identity,
        /// then one employee_locations row, then an optional outbox row, then commit. On any
        /// failure it rolls back, copies the exception message into error and returns -1.
        /// </summary>
        public int SaveHostold(IxbeRex.Models.Host host, int facility, ref string error)
        {
            int retID = 0;

            // A result above zero both turns on the outbox row and is stored as its template; zero
            // or less means no outbox row is written.
            int iEmailOnNewHost = new Functions().EmailOnNewHost(facility);


            evvoVo.StringEncryption se = new evvoVo.StringEncryption();

            string encrypted = "";
            // A null WebPassword makes Trim throw; the exception is swallowed here, so an empty
            // string is stored as web_password. The same happens if Encrypt throws.
            try
            {
                encrypted = se.Encrypt(host.WebPassword.Trim());
            }
            catch { }

            int iactive = 0;
            int iweb_active = 0;

            // The bools become 1 or 0 because the active and web_active columns are written as
            // integers.
            try
            {
                if (host.Active)
                {
                    iactive = 1;
                }
            }
            catch { }

            try
            {
                if (host.WebEnabled)
                {
                    iweb_active = 1;
                }
            }
            catch { }



            try
            {
                conn.Open();
                this.transaction = conn.BeginTransaction();

                // INSERT into employees table
                DataSet visitset = new DataSet();

                SqlDataAdapter sda = new SqlDataAdapter();
                
                SqlCommandBuilder sbvisits = new SqlCommandBuilder();

                // Insert employee
                
                SqlCommand cmdTmp = new SqlCommand("select * from employees where 1=0", conn, this.transaction);
                // The "where 1=0" query returns no rows but does carry the column schema, which
                // Fill and the command builder need. The transaction is attached on the next line
                // because SqlClient refuses to run a command on a connection with a pending local
                // transaction unless that command is enlisted in it.
                sda = new SqlDataAdapter(cmdTmp.CommandText, this.conn);

                sda.SelectCommand.Transaction = this.transaction;

                // The builder derives its INSERT from the select command, which already carries
                // the transaction, so the INSERT runs inside it too.
                SqlCommandBuilder commandBuildersda = new SqlCommandBuilder(sda);
                // This first Fill creates DataSet table 0; the later Fill calls add tables 1 and
                // 2, so their index order follows the order of the Fill calls.
                sda.Fill(visitset, "employees");

                DataRow drVisits = visitset.Tables[0].NewRow();
                // The row is added in the Added state, so Update sends exactly one INSERT for it.
                visitset.Tables[0].Rows.Add(drVisits);



                /* Complete INSERT statement */
                drVisits["date_reg"] = DateTime.Now;
                // Both timestamps come from the web server's clock, not the database's.
                drVisits["date_edited"] = DateTime.Now;
                drVisits["source"] = 5;  // API Source

                drVisits["name"] = host.Name;
                drVisits["surname"] = host.Surname;
                drVisits["adress"] = host.Address;
                drVisits["postcode"] = host.PostCode;
                drVisits["city"] = host.City;
                drVisits["country"] = host.Country;

                drVisits["phone"] = host.Phone;
                drVisits["mobile"] = host.Mobile;
                drVisits["email"] = host.Email;
                drVisits["department"] = host.Department;
                drVisits["additional_emails"] = host.Additional_Emails;
                drVisits["camptrac_account_id"] = host.CampTracAccount;
                drVisits["cardnumber"] = host.CardNumber;
                drVisits["customer_id"] = host.CompanyId;
                drVisits["default_location"] = facility;
                drVisits["personnumber"] = host.Personnumber;
                drVisits["active"] = iactive;
                drVisits["customer_code"] = "";
                drVisits["web_active"] = iweb_active;
                drVisits["web_username"] = host.WebUsername;
                drVisits["web_password"] = encrypted;
                drVisits["employee_number"] = host.EmployeeNo;
                // A null or empty guid is stored as NULL rather than as an empty string.
                if (host.EmployeeGuid == null || host.EmployeeGuid == "")
                {
                    drVisits["employee_guid"] = DBNull.Value;
                }
                else
                {
                    drVisits["employee_guid"] = host.EmployeeGuid;
                }

                // The insert is sent here, inside the transaction.
                sda.Update(visitset.Tables[0]);



                // Get host ID for add it to employee_locations
                string sqlid = "select @@IDENTITY from employees";
                // @@IDENTITY is the last identity value created in this session, in any table, and
                // it reads the same on every row. Selecting it "from employees" returns it once
                // per employees row, and ExecuteScalar takes the first.
                cmdTmp = new SqlCommand(sqlid, conn, this.transaction);

                object objids = cmdTmp.ExecuteScalar();
                // If the value cannot be converted, retID stays 0, and the location row below is
                // written with employee 0.
                if (objids != null)
                {
                    try
                    {
                        retID = Convert.ToInt32(objids);
                    }
                    catch { }
                }

                //  employee_locations
                SqlDataAdapter sdael = new SqlDataAdapter();
                   // Same schema-only pattern as for employees; the transaction must be set before
                   // Fill.
                   cmdTmp = new SqlCommand("select * from employee_locations where 1=0", conn, this.transaction);
                   sdael = new SqlDataAdapter(cmdTmp.CommandText, this.conn);

                   sdael.SelectCommand.Transaction = this.transaction;

                SqlCommandBuilder commandBuildersel = new SqlCommandBuilder(sdael);
                // Becomes DataSet table 1, which the lines below index.
                sdael.Fill(visitset, "employee_locations");

                DataRow drVisitLocsector = visitset.Tables[1].NewRow();
                visitset.Tables[1].Rows.Add(drVisitLocsector);


                drVisitLocsector["employee"] = retID;
                drVisitLocsector["location"] = facility;



                sdael.Update(visitset.Tables[1]);


                if (iEmailOnNewHost > 0)
                {
                    // code to send email:

                    SqlDataAdapter sdao = new SqlDataAdapter();
                    // Filled only when the email flag is on, so outbox becomes table 2 only in
                    // that branch.
                    cmdTmp = new SqlCommand("select * from outbox where 1=0", conn, this.transaction);
                    sdao = new SqlDataAdapter(cmdTmp.CommandText, this.conn);

                    sdao.SelectCommand.Transaction = this.transaction;
                    SqlCommandBuilder commandBuildersdao = new SqlCommandBuilder(sdao);

                    sdao.Fill(visitset, "outbox");
                    DataRow drNewHostEmail = visitset.Tables[2].NewRow();
                    visitset.Tables[2].Rows.Add(drNewHostEmail);

                    // The visit_id column carries the new employee's id here; action 30 and
                    // recipient 0 are fixed values written for every new-host row.
                    drNewHostEmail["action"] = 30;
                    drNewHostEmail["visit_id"] = retID;
                    drNewHostEmail["date_created"] = DateTime.Now;
                    drNewHostEmail["handled"] = 0;
                    drNewHostEmail["status"] = 0;
                    drNewHostEmail["facility"] = facility;
                    drNewHostEmail["recipient"] = 0;
                    drNewHostEmail["template"] = iEmailOnNewHost;




                 
                    sdao.Update(visitset.Tables[2]);
                }



                // Reached only if every insert succeeded, so the employee, location and outbox
                // rows are stored together or not at all.
                transaction.Commit();

            }
            catch (Exception ex)
            {
                try
                {
                    // A failing Rollback is swallowed, so error always receives the message of the
                    // first exception.
                    transaction.Rollback();
                }
                catch
                {
                }

                error = ex.Message;
                retID = -1;
            }
            finally
            {
                // Closing here leaves conn closed again, so the next method's Open does not fail.
                conn.Close();
            }




            return retID;
            

        }


        /// <summary>
        /// Inserts a host with parameterized SQL on a connection of its own. The statements run in
        /// the same order as in SaveHostold: employee row, identity read, location row, optional
        /// outbox row. Here the timestamps come from the database's getdate(). It returns the new
        /// id, or -1 on any failure; the error argument is never assigned.
        /// </summary>
        public int SaveHost(IxbeRex.Models.Host host, int facility, ref string error)
        {
            int retID = 0;

            // Same rule as in SaveHostold: a positive value turns on the outbox insert and becomes
            // its template.
            int iEmailOnNewHost = new Functions().EmailOnNewHost(facility);


            evvoVo.StringEncryption se = new evvoVo.StringEncryption();

            string encrypted = "";
            try
            {
                // As in SaveHostold, a null WebPassword or a failing Encrypt leaves encrypted as
                // an empty string.
                encrypted = se.Encrypt(host.WebPassword.Trim());
            }
            catch { }

            int iactive = 0;
            int iweb_active = 0;

            try
            {
                if (host.Active)
                {
                    iactive = 1;
                }
            }
            catch { }

            try
            {
                if (host.WebEnabled)
                {
                    iweb_active = 1;
                }
            }
            catch { }




            // A SqlParameter whose Value is null counts as not supplied, and the INSERT would
            // fail, so each null string is replaced with "". The caller's Host object is changed
            // as a result.
            if (host.Name == null) host.Name = "";
            if (host.Surname == null) host.Surname = "";
            if (host.Address == null) host.Address = "";
            if (host.PostCode == null) host.PostCode = "";
            if (host.City == null) host.City = "";
            if (host.Country == null) host.Country = "";
            if (host.Phone == null) host.Phone = "";
            if (host.Mobile == null) host.Mobile = "";
            if (host.Email == null) host.Email = "";
            if (host.Department == null) host.Department = "";
            if (host.Additional_Emails == null) host.Additional_Emails = "";
            if (host.CardNumber == null) host.CardNumber = "";
            if (host.Personnumber == null) host.Personnumber = "";
            if (host.WebUsername == null) host.WebUsername = "";
            if (encrypted == null) encrypted = "";
            if (host.EmployeeNo == null) host.EmployeeNo = "";


            try
            {

                // A fresh connection per call, disposed by the using block even when an exception
                // escapes.
                using (SqlConnection sqlcon = new SqlConnection(ConfigurationManager.ConnectionStrings["connectionString1"].ConnectionString))
                {

                    // Open up the sql connection
                    sqlcon.Open();

                    // Use the SqlTransaction to allow rollback of all entries if one fails
                    using (SqlTransaction sqltran = sqlcon.BeginTransaction())
                    {
                        // Failures inside this block are caught here and rolled back; failures to
                        // open the connection or begin the transaction fall through to the outer
                        // catch. Either way the result is -1.
                        try
                        {
                            SqlCommand sqlcmd = null;

                            // Two statements that differ only in employee_guid: when no guid is
                            // given, the column is left out of the INSERT, so the table decides
                            // its value.
                            if (host.EmployeeGuid == null || host.EmployeeGuid == "")
                            {
                                sqlcmd = new SqlCommand(@"INSERT INTO employees (date_reg,date_edited,source,name,surname,adress,postcode,city,country,phone,mobile,
                                                                                         email,department,additional_emails,camptrac_account_id,cardnumber,customer_id,default_location,
                                                                                         personnumber,active,customer_code,web_active,web_username,web_password,employee_number) 
                                                                                 values (getdate(),getdate(),5,@name,@surname,@adress,@postcode,@city,@country,@phone,@mobile,
                                                                                         @email,@department,@additional_emails,@camptrac_account_id,@cardnumber,@customer_id,@default_location,
                                                                                         @personnumber,@active,@customer_code,@web_active,@web_username,@web_password,@employee_number)", sqlcon, sqltran);
                            }
                            else
                            {
                                sqlcmd = new SqlCommand(@"INSERT INTO employees (date_reg,date_edited,source,name,surname,adress,postcode,city,country,phone,mobile,
                                                                                         email,department,additional_emails,camptrac_account_id,cardnumber,customer_id,default_location,
                                                                                         personnumber,active,customer_code,web_active,web_username,web_password,employee_number,employee_guid) 
                                                                                 values (getdate(),getdate(),5,@name,@surname,@adress,@postcode,@city,@country,@phone,@mobile,
                                                                                         @email,@department,@additional_emails,@camptrac_account_id,@cardnumber,@customer_id,@default_location,
                                                                                         @personnumber,@active,@customer_code,@web_active,@web_username,@web_password,@employee_number,@employee_guid)", sqlcon, sqltran);
                            }

                             

                            // Each explicit Size caps what is sent: a 60-character name reaches
                            // the server as its first 50 characters.
                            SqlParameter param1 = new SqlParameter("name", System.Data.SqlDbType.NVarChar, 50);
                            param1.Value = host.Name;
                            sqlcmd.Parameters.Add(param1);

                            SqlParameter param2 = new SqlParameter("surname", System.Data.SqlDbType.NVarChar, 50);
                            param2.Value = host.Surname;
                            sqlcmd.Parameters.Add(param2);

                            SqlParameter param3 = new SqlParameter("adress", System.Data.SqlDbType.NVarChar, 150);
                            param3.Value = host.Address;
                            sqlcmd.Parameters.Add(param3);

                            SqlParameter param4 = new SqlParameter("postcode", System.Data.SqlDbType.NVarChar, 10);
                            param4.Value = host.PostCode;
                            sqlcmd.Parameters.Add(param4);

                            SqlParameter param5 = new SqlParameter("city", System.Data.SqlDbType.NVarChar, 30);
                            param5.Value = host.City;
                            sqlcmd.Parameters.Add(param5);

                            SqlParameter param6 = new SqlParameter("country", System.Data.SqlDbType.NVarChar, 10);
                            param6.Value = host.Country;
                            sqlcmd.Parameters.Add(param6);

                            SqlParameter param7 = new SqlParameter("phone", System.Data.SqlDbType.NVarChar, 20);
                            param7.Value = host.Phone;
                            sqlcmd.Parameters.Add(param7);

                            SqlParameter param8 = new SqlParameter("mobile", System.Data.SqlDbType.NVarChar, 20);
                            param8.Value = host.Mobile;
                            sqlcmd.Parameters.Add(param8);

                            SqlParameter param9 = new SqlParameter("email", System.Data.SqlDbType.NVarChar, 254);
                            param9.Value = host.Email;
                            sqlcmd.Parameters.Add(param9);


                            SqlParameter param11 = new SqlParameter("department", System.Data.SqlDbType.NVarChar, 100);
                            param11.Value = host.Department;
                            sqlcmd.Parameters.Add(param11);

                            // No size is given, so it is taken from the value's length.
                            SqlParameter param12 = new SqlParameter("additional_emails", System.Data.SqlDbType.NVarChar);
                            param12.Value = host.Additional_Emails;
                            sqlcmd.Parameters.Add(param12);



                            // CampTracAccount is sent as given; 0 is stored as 0, not as NULL.
                            SqlParameter param13 = new SqlParameter("camptrac_account_id", System.Data.SqlDbType.Int);
                            param13.Value = host.CampTracAccount;
                            sqlcmd.Parameters.Add(param13);

                            SqlParameter param14 = new SqlParameter("cardnumber", System.Data.SqlDbType.NVarChar, 20);
                            param14.Value = host.CardNumber;
                            sqlcmd.Parameters.Add(param14);



                            SqlParameter param15 = new SqlParameter("customer_id", System.Data.SqlDbType.Int);
                            param15.Value = host.CompanyId;
                            sqlcmd.Parameters.Add(param15);



                            SqlParameter param16 = new SqlParameter("default_location", System.Data.SqlDbType.Int);
                            param16.Value = facility;
                            sqlcmd.Parameters.Add(param16);



                            SqlParameter param17 = new SqlParameter("personnumber", System.Data.SqlDbType.NVarChar, 20);
                            param17.Value = host.Personnumber;
                            sqlcmd.Parameters.Add(param17);



                            // The 1 or 0 worked out above is sent, not the bool itself.
                            SqlParameter param18 = new SqlParameter("active", System.Data.SqlDbType.Int);
                            param18.Value = iactive;
                            sqlcmd.Parameters.Add(param18);


                            SqlParameter param19 = new SqlParameter("customer_code", System.Data.SqlDbType.NVarChar, 20);
                            param19.Value = "";
                            sqlcmd.Parameters.Add(param19);



                            SqlParameter param20 = new SqlParameter("web_active", System.Data.SqlDbType.Int);
                            param20.Value = iweb_active;
                            sqlcmd.Parameters.Add(param20);


                            SqlParameter param21 = new SqlParameter("web_username", System.Data.SqlDbType.NVarChar, 254);
                            param21.Value = host.WebUsername;
                            sqlcmd.Parameters.Add(param21);



                            SqlParameter param22 = new SqlParameter("web_password", System.Data.SqlDbType.NVarChar, 200);
                            param22.Value = encrypted;
                            sqlcmd.Parameters.Add(param22);


                            SqlParameter param23 = new SqlParameter("employee_number", System.Data.SqlDbType.NVarChar, 20);
                            param23.Value = host.EmployeeNo;
                            sqlcmd.Parameters.Add(param23);

                            // The condition mirrors the choice of INSERT text, so @employee_guid
                            // is bound exactly when the statement names it.
                            if (host.EmployeeGuid != null && host.EmployeeGuid != "")
                            {
                                // The Guid constructor throws FormatException on text that is not
                                // a guid; the inner catch then rolls back and the method returns
                                // -1.
                                Guid myGuidID = new Guid(host.EmployeeGuid);
                                SqlParameter param24 = new SqlParameter("employee_guid", System.Data.SqlDbType.UniqueIdentifier);
                                param24.Value = myGuidID;
                                sqlcmd.Parameters.Add(param24);
                            }

                            // ExecuteScalar is used only to run the INSERT; its result is ignored.
                            sqlcmd.ExecuteScalar();                            

                              // Get host ID for add it to employee_locations
                            string sqlid = "select @@IDENTITY from employees";
                            // Same identity read as in SaveHostold: the last identity created in
                            // this session, returned once per employees row, of which the first is
                            // taken.
                            sqlcmd = new SqlCommand(sqlid, sqlcon, sqltran);

                            object objids = sqlcmd.ExecuteScalar();
                            // If the value will not convert, retID stays 0, and the location and
                            // outbox rows refer to employee 0.
                            if (objids != null)
                            {
                                try
                                {
                                    retID = Convert.ToInt32(objids);
                                }
                                catch { }
                            }

                       
                            // The parameter named customer fills the employee column with the new
                            // employee's id.
                            sqlcmd = new SqlCommand(@"INSERT INTO employee_locations (employee, location) values (@customer,@location)", sqlcon, sqltran);


                            SqlParameter param90 = new SqlParameter("customer", System.Data.SqlDbType.Int);
                            param90.Value = retID;
                            sqlcmd.Parameters.Add(param90);

                            SqlParameter param91 = new SqlParameter("location", System.Data.SqlDbType.Int);
                            param91.Value = facility;
                            sqlcmd.Parameters.Add(param91);

                            sqlcmd.ExecuteScalar();



                            // As in SaveHostold, the new employee's id goes into visit_id, and
                            // action, handled, status and recipient are fixed values.
                            if (iEmailOnNewHost > 0)
                            {


                                // code to send email:


                                sqlcmd = new SqlCommand(@"INSERT INTO outbox (action,visit_id,date_created,handled,status, recipient, template, facility) 
                                                                          values (30,@currvisit,getdate(),0,0,0,@currtemplate,@currfacility)",
                                                                          sqlcon, sqltran);

                                SqlParameter param92 = new SqlParameter("currvisit", System.Data.SqlDbType.Int);
                                param92.Value = retID;
                                sqlcmd.Parameters.Add(param92);

                                SqlParameter param93 = new SqlParameter("currtemplate", System.Data.SqlDbType.Int);
                                param93.Value = iEmailOnNewHost;
                                sqlcmd.Parameters.Add(param93);

                                SqlParameter param94 = new SqlParameter("currfacility", System.Data.SqlDbType.Int);
                                param94.Value = facility;
                                sqlcmd.Parameters.Add(param94);


                                sqlcmd.ExecuteScalar();
                            }
                             
                            // Reached only after every insert succeeded; until then nothing is
                            // visible outside the transaction.
                            sqltran.Commit();

                        }
                        catch (Exception)
                        {
                            // Any failure among the inserts rolls back all of them.
                            sqltran.Rollback();
                            retID = -1;
                        }
                    }
                    // The using block would also close the connection on dispose; this check just
                    // closes it earlier.
                    if (sqlcon.State == System.Data.ConnectionState.Open)
                    {
                        sqlcon.Close();
                    }
                }

            }

            catch
            {
                retID = -1;
            }

            return retID;
            

        }




        /// <summary>
        /// Overwrites every stored field of employee host.Id and resets its locations to the single
        /// row for facility, through the shared connection and command-builder UPDATE. If no
        /// employee has that id, nothing is written and the method still returns true. On failure
        /// it rolls back, copies the message into error and returns false.
        /// </summary>
        public bool UpdateHost(IxbeRex.Models.Host host, int facility, ref string error)
        {
            bool retStatus = true;


            evvoVo.StringEncryption se = new evvoVo.StringEncryption();

            string encrypted = "";
            try
            {
                // As on insert, a null WebPassword leaves encrypted as "", and the update below
                // writes that over the stored password.
                encrypted = se.Encrypt(host.WebPassword.Trim());
            }
            catch { }

            int iactive = 0;
            int iweb_active = 0;

            try
            {
                if (host.Active)
                {
                    iactive = 1;
                }
            }
            catch { }

            try
            {
                if (host.WebEnabled)
                {
                    iweb_active = 1;
                }
            }
            catch { }



            // The row is written through a DataRow rather than parameters, but the nulls are still
            // replaced with "", so a null field clears the stored value. The caller's Host is
            // changed in place.
            if (host.Name == null) host.Name = "";
            if (host.Surname == null) host.Surname = "";
            if (host.Address == null) host.Address = "";
            if (host.PostCode == null) host.PostCode = "";
            if (host.City == null) host.City = "";
            if (host.Country == null) host.Country = "";
            if (host.Phone == null) host.Phone = "";
            if (host.Mobile == null) host.Mobile = "";
            if (host.Email == null) host.Email = "";
            if (host.Department == null) host.Department = "";
            if (host.Additional_Emails == null) host.Additional_Emails = "";
            if (host.CardNumber == null) host.CardNumber = "";
            if (host.Personnumber == null) host.Personnumber = "";
            if (host.WebUsername == null) host.WebUsername = "";
            if (encrypted == null) encrypted = "";
            if (host.EmployeeNo == null) host.EmployeeNo = "";


            try
            {
                conn.Open();
                this.transaction = conn.BeginTransaction();

                DataSet visitset = new DataSet();

                SqlDataAdapter sda = new SqlDataAdapter();

                // UPDATE employees
                SqlCommandBuilder sbvisits = new SqlCommandBuilder();

                // The command builder can only generate an UPDATE if the selected columns include
                // a primary key or unique column, which select * returns when the table has one.
                SqlCommand cmdTmp = new SqlCommand(string.Format("select * from employees where id={0}", host.Id), conn, this.transaction);
                sda = new SqlDataAdapter(cmdTmp.CommandText, this.conn);
                sda.SelectCommand.Transaction = this.transaction;
                SqlCommandBuilder commandBuildersda = new SqlCommandBuilder(sda);
                sda.Fill(visitset, "employees");





                // No matching row means no update, no location change and no commit; the open
                // transaction is discarded when conn closes in finally.
                if (visitset.Tables[0].Rows.Count > 0)
                {
                    DataRow drVisits = visitset.Tables[0].Rows[0];


                    /* Complete UPDATE statement */

                    drVisits["date_edited"] = DateTime.Now;
                    drVisits["source"] = 5;  // API Source

                    // date_reg is not assigned, so the original registration time is kept while
                    // date_edited moves to now.
                    drVisits["name"] = host.Name;
                    drVisits["surname"] = host.Surname;
                    drVisits["adress"] = host.Address;
                    drVisits["postcode"] = host.PostCode;
                    drVisits["city"] = host.City;
                    drVisits["country"] = host.Country;

                    drVisits["phone"] = host.Phone;
                    drVisits["mobile"] = host.Mobile;
                    drVisits["email"] = host.Email;
                    drVisits["department"] = host.Department;
                    drVisits["additional_emails"] = host.Additional_Emails;
                    drVisits["camptrac_account_id"] =  host.CampTracAccount  ;
                    drVisits["cardnumber"] = host.CardNumber;
                    drVisits["customer_id"] = host.CompanyId;
                    drVisits["default_location"] = facility;
                    drVisits["personnumber"] = host.Personnumber;
                    drVisits["active"] = iactive;
                    drVisits["customer_code"] = "";
                    drVisits["web_active"] = iweb_active;
                    drVisits["web_username"] = host.WebUsername;
                    drVisits["web_password"] = encrypted ;
                    drVisits["employee_number"] = host.EmployeeNo;
                    // An empty guid clears any stored guid to NULL.
                    if (host.EmployeeGuid == null || host.EmployeeGuid=="")
                    {
                        drVisits["employee_guid"] = DBNull.Value;
                    }
                    else
                    {
                        drVisits["employee_guid"] = host.EmployeeGuid;
                    }




                    // Sends the generated UPDATE for the one modified row.
                    sda.Update(visitset.Tables[0]);





                    // Delete old data in employee_locations:
                    string sqlDelEmpLoc = string.Format("delete from employee_locations where employee={0}", host.Id);
                    // All existing location rows go first. For example, rows for locations 3 and 7
                    // with facility 5 leave exactly one row, for location 5.
                    cmdTmp = new SqlCommand(sqlDelEmpLoc, conn, this.transaction);

                    int iDeleteRes = cmdTmp.ExecuteNonQuery();


                    //  employeee_locations
                    SqlDataAdapter sdaset = new SqlDataAdapter();


                    // Same schema-only select as in the insert path, filled as DataSet table 1.
                    cmdTmp = new SqlCommand("select * from employee_locations where 1=0", conn, this.transaction);
                    sdaset = new SqlDataAdapter(cmdTmp.CommandText, this.conn);

                    sdaset.SelectCommand.Transaction = this.transaction;

                    SqlCommandBuilder commandBuildersdaset = new SqlCommandBuilder(sdaset);
                    sdaset.Fill(visitset, "employee_locations");

                    DataRow drreg = visitset.Tables[1].NewRow();
                    visitset.Tables[1].Rows.Add(drreg);


                    drreg["employee"] = host.Id;
                    drreg["location"] = facility;



                    sdaset.Update(visitset.Tables[1]);



                    // Both the update and the location reset commit together, and only inside the
                    // branch where the row was found.
                    transaction.Commit();                    
                }

             
                
            }
            catch (Exception ex)
            {
                try
                {
                    // Rollback errors are swallowed so that error keeps the original message.
                    transaction.Rollback();
                }
                catch
                {
                }

                error = ex.Message;
                retStatus = false;
            }
            finally
            {
                conn.Close();
            }



            return retStatus;
        }



        /// <summary>
        /// Removes a host through the shared connection and string-built SQL. It first masks the
        /// host name on past visits, then deletes the employee and its location rows, all in one
        /// transaction. It returns false if any statement fails, with everything rolled back.
        /// </summary>
        public bool DeleteHostOLD(int hostid)
        {
            bool retstatus = true;
            try
            {
                conn.Open();
                this.transaction = conn.BeginTransaction();



                // Mask the host name on all previous visits in visitors table
                string sqlDelMill = string.Format("Update visitors set visitor_host='{0}' where visitor_host_id={1}", "**********", hostid);
                // Past visits keep their rows and visitor_host_id; only the stored host name is
                // replaced with asterisks.
                this.myCommand = new SqlCommand(sqlDelMill, conn, this.transaction);
                object objDelMil = this.myCommand.ExecuteNonQuery();

                // Delete records in employees table
                sqlDelMill = string.Format("Delete from employees where id='{0}' ", hostid);
                // The id is written as a quoted literal, which SQL Server converts when comparing
                // it with the numeric id column.
                this.myCommand = new SqlCommand(sqlDelMill, conn, this.transaction);
                objDelMil = this.myCommand.ExecuteNonQuery();

                sqlDelMill = string.Format("Delete from employee_locations where employee={0}", hostid);
                this.myCommand = new SqlCommand(sqlDelMill, conn, this.transaction);
                objDelMil = this.myCommand.ExecuteNonQuery();


                // All three statements commit together.
                transaction.Commit();

            }
            catch (Exception ex)
            {
                retstatus = false;
                try
                {
                    transaction.Rollback();
                }
                catch
                {
                }
            }
            finally
            {
                // The finally block clears the shared transaction and command so that the next
                // call starts from fresh objects.
                this.transaction = null;
                this.myCommand.Dispose();
                this.myCommand = null;
                conn.Close();
            }

            return retstatus;
        }


        /// <summary>
        /// Parameterized version of the host removal on a connection of its own: it masks
        /// visitor_host, then deletes the employees, employee_locations and employees_cards rows
        /// for hostid. It commits only if all four statements succeed and returns false on any
        /// failure.
        /// </summary>
        public bool DeleteHost(int hostid)
        {
            bool retstatus = true;
            try
            {



                using (SqlConnection sqlcon = new SqlConnection(ConfigurationManager.ConnectionStrings["connectionString1"].ConnectionString))
                {

                    // Open up the sql connection
                    sqlcon.Open();

                    // Use the SqlTransaction to allow rollback of all entries if one fails
                    using (SqlTransaction sqltran = sqlcon.BeginTransaction())
                    {
                        // Exceptions from the four statements are caught here and rolled back; a
                        // failure to open the connection reaches the outer catch instead.
                        try
                        {
                           
                            SqlCommand sqlcmd = new SqlCommand(@"Update visitors set visitor_host=@asterisks where visitor_host_id=@currid", sqlcon, sqltran);

                            // No size is set, so it is taken from the value: ten asterisks.
                            SqlParameter param1 = new SqlParameter("asterisks", System.Data.SqlDbType.NVarChar);
                            param1.Value = "**********";
                            sqlcmd.Parameters.Add(param1);

                            // The type is inferred from the int value. A fresh parameter is built
                            // for each command because one SqlParameter cannot belong to two
                            // command parameter collections at once.
                            SqlParameter param2 = new SqlParameter("currid", hostid);
                            sqlcmd.Parameters.Add(param2);

                            // ExecuteScalar just runs the statement here; how many visits were
                            // masked is not read.
                            sqlcmd.ExecuteScalar();
                                
                            sqlcmd = new SqlCommand(@"delete from employees where id=@currid", sqlcon, sqltran);
                            SqlParameter param3 = new SqlParameter("currid", hostid);
                            sqlcmd.Parameters.Add(param3);
                            sqlcmd.ExecuteScalar();

                            sqlcmd = new SqlCommand(@"delete from employee_locations where employee=@currid", sqlcon, sqltran);
                            SqlParameter param4 = new SqlParameter("currid", hostid);
                            sqlcmd.Parameters.Add(param4);
                            sqlcmd.ExecuteScalar();




                            // Card rows are removed as well as location rows, so no
                            // employees_cards row points at the deleted id.
                            sqlcmd = new SqlCommand(@"delete from employees_cards where employee_id=@currid", sqlcon, sqltran);
                            SqlParameter param5 = new SqlParameter("currid", hostid);
                            sqlcmd.Parameters.Add(param5);
                            sqlcmd.ExecuteScalar();

                            // Nothing is committed unless all four statements succeeded.
                            sqltran.Commit();

                        }
                        catch (Exception)
                        {
                            sqltran.Rollback();
                            retstatus = false;
                        }
                    }
                    // The using block would close the connection too; this closes it before
                    // disposal.
                    if (sqlcon.State == System.Data.ConnectionState.Open)
                    {
                        sqlcon.Close();
                    }
                }

            }

            catch
            {
                retstatus = false;
            }


            return retstatus;
        }



        /// <summary>
        /// Marks a host inactive by setting active to 0 in its own transaction on the shared
        /// connection. The affected-row count is not checked, so an id with no row still returns
        /// true.
        /// </summary>
        public bool DeactivateHost(int hostid)
        {
            bool retstatus = true;
            try
            {
            
                conn.Open();
                this.transaction = conn.BeginTransaction();

                // After this, GetHosts and GetHost both report Active as false for the host.
                string sqlDeactivate = string.Format("Update employees set active=0 where id={0}", hostid);
                this.myCommand = new SqlCommand(sqlDeactivate, conn, this.transaction);

                object objDeactivate =   this.myCommand.ExecuteNonQuery();


                // Commits the single update; on failure the catch rolls it back and the method
                // returns false.
                transaction.Commit();

            }
            catch (Exception ex)
            {
                retstatus = false;
                try
                {
                    transaction.Rollback();
                }
                catch
                {
                }
            }
            finally
            {
                // Same cleanup as DeleteHostOLD: shared transaction and command are cleared, and
                // conn is closed for the next caller.
                this.transaction = null;
                this.myCommand.Dispose();
                this.myCommand = null;
                conn.Close();
            }

        
            return retstatus;
        }



        /// <summary>
        /// Mirror of DeactivateHost that sets active to 1; a row with that value reads as active in
        /// both GetHosts and GetHost. As there, an unknown id still returns true.
        /// </summary>
        public bool ActivateteHost(int hostid)
        {

            bool retstatus = true;
            try
            {
              
                conn.Open();
                this.transaction = conn.BeginTransaction();

                string sqlActivate = string.Format("Update employees set active=1 where id={0}", hostid);
                this.myCommand = new SqlCommand(sqlActivate, conn, this.transaction);

                object objActivate = this.myCommand.ExecuteNonQuery();


                // Commits the single update; any exception before this leads to a rollback and a
                // false result.
                transaction.Commit();

            }
            catch (Exception ex)
            {
                retstatus = false;
                try
                {
                    transaction.Rollback();
                }
                catch
                {
                }
            }
            finally
            {
                // Clears the shared fields and closes conn, as DeactivateHost does.
                this.transaction = null;
                this.myCommand.Dispose();
                this.myCommand = null;
                conn.Close();
            }

        
            return retstatus;
        }

    }
}
