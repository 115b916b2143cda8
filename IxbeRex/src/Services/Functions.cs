/*
 * Checks incoming web API requests against a SQL Server database, writes them to the LOG table,
 * and validates phone numbers through an external HTTP service. Most checks open their own
 * connection from the "connectionstring1" entry, run one parameterized query, and turn the first
 * scalar into a bool or an id; a caught exception leaves the default result (false, 0 or -1).
 * Logging has two paths. AddRequestLog writes a finished row in one insert.
 * CreateWebAPIRequestLogs inserts a row, and SetWebAPIRequestStatusResult later updates a LOG row
 * by id, while GetNextLogID returns one more than LOG's current identity. VerifyMobileNumber is
 * static and reads per-facility settings through GetNumverifySettings before any HTTP call. Nested
 * enums supply the section, action and status numbers used in the log.
 */
using System;
using System.Configuration;
using System.Data;
using System.Data.SqlClient;
using IxbeRex.Models;
using evvoVo;
using System.Net.Http.Headers;
using System.Net.Http;
using System.Data.Linq;
using System.Linq;
using System.Web.Script.Serialization;
using System.Threading.Tasks;
using System.Collections.Generic;

namespace IxbeRex.Services
{
    /// <summary>
    /// Instance state is the conn field, which holds one SqlConnection built from configuration.
    /// Only VisitBelongsToFacility opens that object; the other members either create their own
    /// SqlConnection or only borrow conn's ConnectionString.
    /// </summary>
    public class Functions
    {
        /// <summary>
        /// Get the Transaction Connection
        /// </summary>
        public static SqlTransaction transaction;
        // ****************************** Misc ************************************
        SqlConnection conn = new SqlConnection(ConfigurationManager.ConnectionStrings["connectionstring1"].ConnectionString); //Init connection
        /// <summary>
        /// Reads IDENT_CURRENT('LOG'), the last identity value SQL Server generated for LOG in any
        /// session, and adds one. For example, if the last id was 41, the result is 42, which
        /// matches the id the next insert receives only if nothing else inserts first. Any
        /// exception returns 0, so callers can tell failure from a real id by the 0.
        /// </summary>
        public int GetNextLogID()
        {
            int nextLog = 0;
            try
            {
                // DataContext is used here only as a way to run raw SQL and map the single column.
                // No mapped tables are involved.
                using (DataContext dbcontext = new DataContext(conn.ConnectionString))
                {
                    // IDENT_CURRENT returns a numeric value, so the row is read as decimal and
                    // then converted to int. If no row comes back, FirstOrDefault gives 0m and the
                    // method returns 1.
                    nextLog = Convert.ToInt32(dbcontext.ExecuteQuery<decimal>("SELECT IDENT_CURRENT ('LOG')").FirstOrDefault()) + 1;
                }
            }
            catch (Exception ex)
            {
            }
            return nextLog;
        }

        /// <summary>
        /// Results come back in three forms. When facilityId is 0 or no access key is configured, a
        /// default RequestResult is returned. When verification is disabled for the facility, a
        /// result with Valid set to true is returned. Otherwise the service's JSON response is
        /// returned as a RequestResult. HTTP failures and exceptions put their text in
        /// ResultMessage and also write it to the file log. The country_code argument is always
        /// replaced by the facility's configured default before use.
        /// </summary>
        public static async Task<RequestResult> VerifyMobileNumber(int facilityId, string number, string country_code)
        {
            RequestResult requestResult = new RequestResult();
            // A facility id of 0 means none was supplied. The result carries only this message,
            // and every other field keeps its default.
            if (facilityId == 0)
            {
                requestResult.ResultMessage = "Facility id was not supplied.";               
                return requestResult;
            }
            try
            {
                NumverifySettings numverifySettings = GetNumverifySettings(facilityId);
                // GetNumverifySettings returns a default object, not null, when no location row
                // matches. In that case the access key is empty, and this line returns the
                // untouched result without a message or a log entry.
                if (numverifySettings == null || string.IsNullOrEmpty(numverifySettings.NumverifyAccessKey)) { return requestResult; }
                // With verification switched off for the facility, every number counts as valid,
                // and no request is sent.
                if (!numverifySettings.EnableNumverify) { requestResult.Valid = true; return requestResult; }

                // Trim throws on a null number. The outer catch turns that into the returned
                // ResultMessage. Example: " 0049 123 456 " becomes "0049123456" after both steps.
                number = number.Trim();
                number = number.Replace(" ", String.Empty);
                country_code = numverifySettings.DefaultCountryCode;
                // A number starting with "+" or "00" already carries an international prefix. The
                // default country code is cleared so that no country_code parameter is sent and
                // the service reads the prefix instead.
                if(number.StartsWith("+") || number.StartsWith("00")) { country_code = string.Empty; }
                string numVerifyAccessKey = numverifySettings.NumverifyAccessKey;
                string numVerifyUrl = numverifySettings.NumverifyUrl;
                // The access key and number are placed in the query string as they are. Because
                // the string starts with "?", GetAsync resolves it against BaseAddress, keeping
                // the configured URL's path and supplying this query.
                string parameters = $"?access_key={numVerifyAccessKey}&number={number}";
                if (!string.IsNullOrEmpty(country_code))
                {
                    parameters += $"&country_code={country_code}";
                }
                using (var client = new HttpClient())
                {
                    // The Uri constructor throws on an empty or malformed nv_url. The catch below
                    // reports that exception's message.
                    client.BaseAddress = new Uri(numVerifyUrl);
                    client.DefaultRequestHeaders.Accept.Clear();
                    client.DefaultRequestHeaders.Accept.Add(new MediaTypeWithQualityHeaderValue("application/json"));
                    // ResponseHeadersRead lets the call return once the headers arrive. The body
                    // is read afterwards, and only on success.
                    HttpResponseMessage response = client.GetAsync(parameters, HttpCompletionOption.ResponseHeadersRead).Result;
                    if (response.IsSuccessStatusCode)
                    {
                        // ReadAsAsync deserializes the JSON body into a new RequestResult, which
                        // replaces the object built above. Whatever the service reports as valid
                        // or invalid is passed through as it is.
                        var returnResult = await response.Content.ReadAsAsync<RequestResult>();
                        requestResult = returnResult;
                    }
                    else
                    {
                        // On a non-success status, Valid keeps its default, and the reason phrase
                        // becomes ResultMessage. The numeric status code appears only in the file
                        // log line.
                        string logString = $"Method: VerifyMobileNumber || Request failed. Response: {((int)response.StatusCode)} -- {response.ReasonPhrase}";
                        requestResult.ResultMessage = response.ReasonPhrase;
                        Logs.FileLog(logString);
                    }
                }
            }
            catch (Exception ex)
            {
                // Exceptions from trimming, URL parsing, the request or deserialization all end up
                // as the returned message. The full detail, including the stack trace, goes only
                // to the file log.
                requestResult.ResultMessage = ex.Message;
                Logs.FileLog($"Method: VerifyMobileNumber || Error: {ex.Message} || Inner exception: {ex.InnerException} || Stack trace: {ex.StackTrace} ");
            }
            return requestResult;

        }

        /// <summary>
        /// Loads the four nv_ columns of the facility's locations row into a NumverifySettings. It
        /// never returns null: with no matching row, or after an exception, the caller gets the
        /// object with whatever fields had been set, all defaults if the failure came first.
        /// </summary>
        private static NumverifySettings GetNumverifySettings(int facilityId)
        {
            NumverifySettings numverify = new NumverifySettings();
            try
            {
                using (SqlConnection conn = new SqlConnection(ConfigurationManager.ConnectionStrings["connectionstring1"].ConnectionString))
                {
                    conn.Open();
                    DataTable objResults = new DataTable();
                    string nvQuery = string.Format(@"select nv_enable,nv_url,nv_access_key,nv_country_code from locations where id = {0}", facilityId);
                    using (SqlCommand cmd = new SqlCommand(nvQuery, conn))
                    {
                        // Fill opens and closes nothing here because the connection is already
                        // open, and it adds one DataRow per result row. Only the first row is read
                        // below.
                        using (SqlDataAdapter objAdapter = new SqlDataAdapter(cmd)) { objAdapter.Fill(objResults); }
                        if (objResults.Rows.Count > 0)
                        {
                            StringEncryption crypto = new StringEncryption(0);
                            DataRow nvSet = objResults.Rows[0];
                            // A NULL nv_enable makes Convert.ToBoolean throw. Because this is the
                            // first assignment, the catch then returns an object with every field
                            // still at its default.
                            numverify.EnableNumverify = Convert.ToBoolean(nvSet["nv_enable"]);
                            numverify.NumverifyUrl = nvSet["nv_url"].ToString();
                            // The column holds the key in encrypted form, and
                            // StringEncryption(0).Decrypt produces the value sent to the service.
                            // VerifyMobileNumber treats an empty result as "no key configured".
                            numverify.NumverifyAccessKey = crypto.Decrypt(nvSet["nv_access_key"].ToString());
                            numverify.DefaultCountryCode = nvSet["nv_country_code"].ToString();
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                Logs.FileLog($"Method: GetNumverifySettings || Error: {ex.Message} || Inner exception: {ex.InnerException} || Stack trace: {ex.StackTrace} ");
            }
            return numverify;
        }
        /// <summary>
        /// Writes one finished LOG row in a single insert, with the status and result text already
        /// known. The row's date comes from the database's getdate(). Exceptions are caught at both
        /// levels, so a logging failure never reaches the caller.
        /// </summary>
        public void AddRequestLog(int section, int action, int resultStatus, string stringStatusResult, string notes, int customer, int ref_id = -1)
        {
            try
            {
                // Single quotes are stripped from the result text before it is stored. For
                // example, "can't reach host" becomes "cant reach host".
                if (!string.IsNullOrEmpty(stringStatusResult)) { stringStatusResult = stringStatusResult.Replace("'", String.Empty); }
                stringStatusResult = !string.IsNullOrEmpty(stringStatusResult) ? "Request Result : " + stringStatusResult : string.Empty;
                // Notes and result are joined with a space. For example, "Visit added" with result
                // "ok" becomes "Visit added Request Result : ok". An empty result leaves a
                // trailing space, as in "Visit added ".
                notes = notes + " " + stringStatusResult;
                using (SqlConnection connection = new SqlConnection(ConfigurationManager.ConnectionStrings["connectionString1"].ConnectionString))
                {
                    connection.Open();
                    try
                    {
                        SqlCommand command = new SqlCommand(@"INSERT INTO LOG (SECTION, ACTION, ref_ID, USERID, DATE, DESCRIPTION, status)
                                                              values (@section,@action,@refid,@customer,getdate(),@notes,@resstatus)", connection);
                        command.Parameters.Add("section", SqlDbType.Int).Value = section;
                        command.Parameters.Add("action", SqlDbType.Int).Value = action;
                        // ref_id defaults to -1 when the caller has no related record. It is sent
                        // as BigInt although the argument is an int.
                        command.Parameters.Add("refid", SqlDbType.BigInt).Value = ref_id;
                        command.Parameters.Add("customer", SqlDbType.Int).Value = customer;
                        command.Parameters.Add("notes", SqlDbType.NVarChar).Value = notes;
                        command.Parameters.Add("resstatus", SqlDbType.Int).Value = resultStatus;
                        // An INSERT without OUTPUT returns no rows, so ExecuteScalar's return
                        // value is not used, and only the side effect matters.
                        command.ExecuteScalar();
                    }
                    catch (Exception ex)
                    {
                    }
                }
            }
            catch (Exception ex)
            {
            }
        }
        /// <summary>
        /// Inserts the first half of a request log row, with or without a status.
        /// DataContext.ExecuteCommand turns each {n} placeholder into a SQL parameter, so the
        /// values are not spliced into the text. A comma is appended to notes, so text later
        /// appended by SetWebAPIRequestStatusResult follows it. For example, "GetHosts" is stored
        /// as "GetHosts," and becomes "GetHosts,Request Result : ok" after the update.
        /// </summary>
        public void CreateWebAPIRequestLogs(int sectionID, int actionTaken, int recordID, int userID, string notes, int? status = null)
        {
            // log the actions, and monitor all web api requests and trace all errors.        
            try
            {
                //made to datacontext instead of linq since sometimes in .net Framework i need to create a log row without status and the method will be the same.
                using (DataContext dbcontext = new DataContext(conn.ConnectionString))
                {
                    string command = string.Empty;
                    object[] parameters;
                    // The date is sent as text in this fixed pattern from the web server's local
                    // clock, not from the database's getdate() as in AddRequestLog. SQL Server
                    // converts it on insert.
                    string dateFormat = "yyyy-MM-dd HH:mm:ss.fff"; // date format we want from tsql to avoid date issues;
                    if (status.HasValue)
                    {
                        command = @"INSERT INTO LOG (SECTION, ACTION, ref_ID, USERID, DATE, DESCRIPTION, STATUS)
                                             VALUES({0},{1},{2},{3},{4},{5},{6})";
                        parameters = new object[] { sectionID, actionTaken, recordID, userID, DateTime.Now.ToString(dateFormat), notes + ",", status.Value };
                    }
                    else
                    {
                        // Without a status, the STATUS column is left out, so it takes whatever
                        // the table defines for it.
                        command = @"INSERT INTO LOG (SECTION, ACTION, ref_ID, USERID, DATE, DESCRIPTION)
                                              VALUES({0},{1},{2},{3},{4},{5})";
                        parameters = new object[] { sectionID, actionTaken, recordID, userID, DateTime.Now.ToString(dateFormat), notes + "," };
                    }
                    int insertResults = dbcontext.ExecuteCommand(command, parameters);
                }
            }
            catch (Exception ex)
            {
            }
        }
        /// <summary>
        /// Sets Status on one LOG row and appends the optional result text to its description. A
        /// logID with no matching row updates nothing and raises no error. An empty result text
        /// appends an empty string, so only Status changes.
        /// </summary>
        public void SetWebAPIRequestStatusResult(int logID, int resultStatus, string stringStatusResult = "")
        {
            //log the actions, and monitor all web api requests and trace all errors.
            try
            {
                stringStatusResult = !string.IsNullOrEmpty(stringStatusResult) ? "Request Result : " + stringStatusResult : string.Empty;
                using (DataContext dbcontext = new DataContext(conn.ConnectionString))
                {
                    // The placeholders are numbered by argument position: {0} is resultStatus, {1}
                    // is logID and {2} is the text. Both sides are cast to nvarchar(max), so the +
                    // is done as nvarchar(max) whatever the declared type of description. A NULL
                    // description stays NULL after the concatenation.
                    string command = @"UPDATE LOG SET Status = {0}, description = cast(description as nvarchar(max)) + cast({2} as nvarchar(max)) WHERE id = {1}";
                    int updateResults = dbcontext.ExecuteCommand(command, resultStatus, logID, stringStatusResult);
                }
            }
            catch (Exception ex)
            {
            }
        }
        // ***************** Redundant Methods ***********************************
        public bool AuthenticateCustomer(string key, int customerId, ref int facilityId)
        {
            bool result = false;
            // facilityId is reset to 0 before the lookup, so the caller's earlier value never
            // survives a failed or unmatched check. It is set to the matching location id only on
            // success.
            facilityId = 0;
            using (SqlConnection myConnection = new SqlConnection(ConfigurationManager.ConnectionStrings["connectionString1"].ConnectionString))
            {
                // Open is outside the try, so a connection failure is thrown to the caller instead
                // of returning false. Most of the methods below share this layout.
                myConnection.Open();
                try
                {
                    // The key column is spelled "cavisit_web_api_key" while the id column is
                    // "evvovo_web_api_id"; the query only works if the column names in the
                    // schema match these spellings exactly.
                    SqlCommand command1 = new SqlCommand("select id from locations where evvovo_web_api_id=@webapiid and cavisit_web_api_key=@webapikey and enabled=1", myConnection);
                    SqlParameter webApiIdParm = new SqlParameter("webapiid", SqlDbType.Int);
                    webApiIdParm.Value = customerId;
                    command1.Parameters.Add(webApiIdParm);
                    SqlParameter webApiKeyParm = new SqlParameter("webapikey", SqlDbType.NVarChar);
                    webApiKeyParm.Value = key;
                    command1.Parameters.Add(webApiKeyParm);
                    // ExecuteScalar returns null when no enabled location matches the id and key
                    // pair. When several rows match, it returns the first row's id.
                    object foundId = command1.ExecuteScalar();
                    if (foundId != null)
                    {
                        int iCount = 0;
                        iCount = Convert.ToInt32(foundId);
                        // The location id found becomes facilityId only when it is positive.
                        // Otherwise the method returns false and facilityId stays 0.
                        if (iCount > 0) { result = true; facilityId = iCount; }
                    }
                }
                catch (Exception ex)
                {
                    string msg = ex.Message;
                }
            }
            return result;
        }
        /// <summary>
        /// Looks up an enabled location by cloud_code and, if one is found, reads its
        /// cloud_cs_encrypted flag into encrypted. Both queries run on the same open connection.
        /// encrypted stays false when no location matches or the flag cannot be read.
        /// </summary>
        public bool AuthenticateCustomerForCloud(string cloudCode, ref bool encrypted)
        {
            bool result = false;
            int cloudFacilityId = 0;
            encrypted = false;
            using (SqlConnection myConnection = new SqlConnection(ConfigurationManager.ConnectionStrings["connectionString1"].ConnectionString))
            {
                myConnection.Open();
                try
                {
                    SqlCommand command1 = new SqlCommand("select id from locations where cloud_code=@cloud_code and enabled=1", myConnection);
                    command1.Parameters.Add("cloud_code", SqlDbType.NVarChar,50).Value = cloudCode;
                    object obj1 = command1.ExecuteScalar();
                    if (obj1 != null)
                    {
                        int iCount = 0;
                        iCount = Convert.ToInt32(obj1);
                        if (iCount > 0) { result = true; cloudFacilityId = iCount; }
                    }

                    // The second query runs only after a positive location id was found. The first
                    // query's result decides the return value whatever the second one returns.
                    if (cloudFacilityId>0)
                    {
                        command1 = new SqlCommand("select cloud_cs_encrypted from locations where id=@facilityId and enabled=1", myConnection);
                        command1.Parameters.Add("facilityId", SqlDbType.Int).Value = cloudFacilityId;
                        obj1 = command1.ExecuteScalar();
                        if (obj1 != null)
                        {
                            // A NULL column comes back as DBNull, not null, so it passes the null
                            // check. Convert.ToBoolean then throws, and the empty catch leaves
                            // encrypted false.
                            try { encrypted = Convert.ToBoolean(obj1); } catch { }
                        }
                    }
                }
                catch (Exception ex)
                {
                    string msg = ex.Message;
                }
            }
            return result;
        }
        /// <summary>
        /// Returns true only when a wifi_commands row with id ref_id has its facility column equal
        /// to facility. An unknown id, another facility's id or an error all give false.
        /// </summary>
        public bool WiFiBelongsToFacility(int ref_id, int facility)
        {
            bool result = false;
            using (SqlConnection myConnection = new SqlConnection(ConfigurationManager.ConnectionStrings["connectionString1"].ConnectionString))
            {
                myConnection.Open();
                try
                {
                    SqlCommand command1 = new SqlCommand("select id from wifi_commands where id=@ref_id and facility=@facility", myConnection);
                    command1.Parameters.Add("ref_id", SqlDbType.Int).Value = ref_id;
                    command1.Parameters.Add("facility", SqlDbType.Int).Value = facility;
                    object foundId = command1.ExecuteScalar();
                    if (foundId != null)
                    {
                        int iCount = 0;
                        iCount = Convert.ToInt32(foundId);
                        if (iCount > 0) { result = true; }
                    }
                }
                catch (Exception ex)
                {
                    string msg = ex.Message;
                }
            }
            return result;
        }
        /// <summary>
        /// Same check as WiFiBelongsToFacility, made against the cisco_commands table instead.
        /// </summary>
        public bool CiscoWiFiBelongsToFacility(int ref_id, int facility)
        {
            bool result = false;
            using (SqlConnection myConnection = new SqlConnection(ConfigurationManager.ConnectionStrings["connectionString1"].ConnectionString))
            {
                myConnection.Open();
                try
                {
                    SqlCommand command1 = new SqlCommand("select id from cisco_commands where id=@ref_id and facility=@facility", myConnection);
                    command1.Parameters.Add("ref_id", SqlDbType.Int).Value = ref_id;
                    command1.Parameters.Add("facility", SqlDbType.Int).Value = facility;
                    object foundId = command1.ExecuteScalar();
                    if (foundId != null)
                    {
                        int iCount = 0;
                        iCount = Convert.ToInt32(foundId);
                        if (iCount > 0) { result = true; }
                    }
                }
                catch (Exception ex)
                {
                    string msg = ex.Message;
                }
            }
            return result;
        }
        /// <summary>
        /// True only when the employee is active and linked to the facility through
        /// employee_locations. Both conditions are checked in one query, via the subquery on
        /// employee_locations.
        /// </summary>
        public bool HostIsActiveAndBelongsToFacility(int host, int facility)
        {
            bool rowExists = false;
            using (SqlConnection myConnection = new SqlConnection(ConfigurationManager.ConnectionStrings["connectionString1"].ConnectionString))
            {
                myConnection.Open();
                string commandString = "select id from employees where active = 1 and id in (select employee from employee_locations where location = @facility and employee = @host)";
                try
                {
                    SqlCommand command1 = new SqlCommand(commandString, myConnection);
                    SqlParameter facilityParm = new SqlParameter("facility", SqlDbType.Int);
                    facilityParm.Value = facility;
                    command1.Parameters.Add(facilityParm);
                    SqlParameter hostParm = new SqlParameter("host", SqlDbType.Int);
                    hostParm.Value = host;
                    command1.Parameters.Add(hostParm);
                    object foundId = command1.ExecuteScalar();
                    try
                    {
                        // Convert.ToInt32 of a null object returns 0, so no match gives false
                        // without an exception. The inner catch only handles values that cannot be
                        // converted.
                        int iCount = Convert.ToInt32(foundId);
                        if (iCount > 0) { rowExists = true; }
                    }
                    catch
                    {

                    }
                }
                catch(Exception ex)
                {

                }
            }

            return rowExists;
        }
        /// <summary>
        /// True when at least one visitors row in the facility carries groupId as its
        /// transactionid, whatever that row's status.
        /// </summary>
        public bool GroupExistsAndBelongsToFacility(int facility, string groupId)
        {
            //returns false if no records were found.
            bool rowExists = false;
            // first check if a row with given id exist
            using (SqlConnection myConnection = new SqlConnection(ConfigurationManager.ConnectionStrings["connectionString1"].ConnectionString))
            {
                myConnection.Open();
                try
                {
                    SqlCommand command1 = new SqlCommand("select top 1 id from visitors where facility=@facility and transactionid=@transactionid", myConnection);
                    SqlParameter facilityParm = new SqlParameter("facility", SqlDbType.Int);
                    facilityParm.Value = facility;
                    command1.Parameters.Add(facilityParm);
                    // groupId must parse as a Guid. A malformed or null string throws here, the
                    // catch swallows it, and the method returns false.
                    Guid tempGuid = new Guid(groupId);
                    SqlParameter transactionIdParm = new SqlParameter("transactionid", SqlDbType.UniqueIdentifier);
                    transactionIdParm.Value = tempGuid;
                    command1.Parameters.Add(transactionIdParm);
                    object foundId = command1.ExecuteScalar();
                    try
                    {
                        int iCount = Convert.ToInt32(foundId);
                        if (iCount > 0) { rowExists = true; }
                    }
                    catch
                    {

                    }
                }
                catch(Exception ex)
                {
                    
                }
            }
            return rowExists;
        }
        /// <summary>
        /// Checks whether a visit can be updated, returning true only for status 0 or 1. status is
        /// -1 when nothing is found or on error; otherwise it holds the stored value. Rows with
        /// status 6 are excluded by the query itself, so they report "Visit not found". Example: a
        /// row with status 2 returns false with status 2 and "Visit status denies update".
        /// </summary>
        public bool VisitExists(int id, int facility, ref int status, ref string errorMsg)
        {
            bool rowExists = false;
            errorMsg = "";
            status = -1;
            try
            {
                using (SqlConnection myConnection = new SqlConnection(ConfigurationManager.ConnectionStrings["connectionString1"].ConnectionString))
                {
                    myConnection.Open();
                    try
                    {
                        SqlCommand command1 = new SqlCommand("select status from visitors where id=@id and facility=@facility and status!=6", myConnection);
                        // The SqlParameter(name, value) constructor infers the SQL type from the
                        // boxed int, here Int.
                        SqlParameter idParm = new SqlParameter("id", id);
                        command1.Parameters.Add(idParm);
                        SqlParameter facilityParm = new SqlParameter("facility", facility);
                        command1.Parameters.Add(facilityParm);
                        object visitStatus = command1.ExecuteScalar();
                        if (visitStatus != null)
                        {
                            status = Convert.ToInt32(visitStatus);
                            if (status == 0 || status == 1)
                            {
                                rowExists = true;
                            }
                            else
                            {
                                errorMsg = "Visit status denies update";
                            }
                        }
                        else
                        {
                            errorMsg = "Visit not found";
                        }

                    }
                    catch
                    {

                    }
                }
            }
            catch
            {

            }
            return rowExists;
        }
        /// <summary>
        /// Same rules as VisitExists, plus the visit must belong to the group given by groupId. A
        /// groupId that is not a valid Guid throws inside the try and returns false with errorMsg
        /// "" and status -1.
        /// </summary>
        public bool VisitExistsInGroup(int id, int facility, string groupId, ref int status, ref string errorMsg)
        {
            bool rowExists = false;
            errorMsg = "";
            status = -1;
            using (SqlConnection myConnection = new SqlConnection(ConfigurationManager.ConnectionStrings["connectionString1"].ConnectionString))
            {
                myConnection.Open();
                try
                {
                    SqlCommand command1 = new SqlCommand("select status from visitors where id=@id and facility=@facility and transactionid=@transactionid and status!=6", myConnection);
                    SqlParameter idParm = new SqlParameter("id", SqlDbType.Int);
                    idParm.Value = id;
                    command1.Parameters.Add(idParm);
                    SqlParameter facilityParm = new SqlParameter("facility", SqlDbType.Int);
                    facilityParm.Value = facility;
                    command1.Parameters.Add(facilityParm);
                    Guid tempGuid = new Guid(groupId);
                    SqlParameter transactionIdParm = new SqlParameter("transactionid", SqlDbType.UniqueIdentifier);
                    transactionIdParm.Value = tempGuid;
                    command1.Parameters.Add(transactionIdParm);
                    object visitStatus = command1.ExecuteScalar();
                    if (visitStatus != null)
                    {
                        status = Convert.ToInt32(visitStatus);
                        if (status == 0 || status == 1)
                        {
                            rowExists = true;
                        }
                        else
                        {
                            errorMsg = "Visit status denies update";
                        }
                    }
                    else
                    {
                        errorMsg = "Visit not found";
                    }
                }
                catch(Exception ex)
                {
                    
                }
            }

            return rowExists;
        }
        /// <summary>
        /// Finds a visit in the group by a custom column and returns its id, status and an error
        /// text, with the same 0-or-1 rule and messages as VisitExistsInGroup. The column name is
        /// "x" followed by fieldname inside square brackets. Every "]" is doubled so the name stays
        /// one bracketed identifier; "badge" becomes [xbadge] and "a]b" becomes [xa]]b]. An unknown
        /// column makes the query fail, which is caught and returns false with an empty errorMsg.
        /// </summary>
        public bool VisitExistsInGroupByCustomField(int facility, string groupId, string fieldname, string fieldvalue, ref int status, ref string errorMsg, ref int id)
        {
            bool rowExists = false;
            errorMsg = "";
            status = -1;
            id = 0;
            DataTable visitTable = new DataTable();
            using (SqlConnection myConnection = new SqlConnection(ConfigurationManager.ConnectionStrings["connectionString1"].ConnectionString))
            {
                myConnection.Open();
                try
                {
                    // fieldname must not be null, since Replace is called on it inside the try. A
                    // null throws, and the method returns false.
                    SqlCommand command1 = new SqlCommand($"select id,status from visitors where [x{fieldname.Replace("]", "]]")}]=@field and facility=@facility and transactionid=@transactionid and status!=6", myConnection);
                    SqlParameter fieldParm = new SqlParameter("field", SqlDbType.NVarChar);
                    fieldParm.Value = fieldvalue;
                    command1.Parameters.Add(fieldParm);
                    SqlParameter facilityParm = new SqlParameter("facility", SqlDbType.Int);
                    facilityParm.Value = facility;
                    command1.Parameters.Add(facilityParm);
                    Guid tempGuid = new Guid(groupId);
                    SqlParameter transactionIdParm = new SqlParameter("transactionid", SqlDbType.UniqueIdentifier);
                    transactionIdParm.Value = tempGuid;
                    command1.Parameters.Add(transactionIdParm);
                    SqlDataAdapter adapter = new SqlDataAdapter(command1);
                    visitTable = new DataTable();
                    adapter.Fill(visitTable);
                    if (visitTable != null && visitTable.Rows.Count > 0)
                    {
                        // With several matches, the first row is used. The query has no ORDER BY,
                        // so which row that is depends on the database.
                        DataRow row = visitTable.Rows[0];
                        try
                        {
                            id = Convert.ToInt32(row["id"]);
                        }
                        catch { }
                        try
                        {
                            // If status cannot be converted, it stays -1, and the method reports
                            // "Visit status denies update" even though a row was found.
                            status = Convert.ToInt32(row["status"]);
                        }
                        catch { }
                        if (status == 0 || status == 1)
                        {
                            rowExists = true;
                        }
                        else
                        {
                            errorMsg = "Visit status denies update";
                        }
                    }
                    else
                    {
                        errorMsg = "Visit not found";
                    }
                }
                catch (Exception ex)
                {

                }
            }

            return rowExists;
        }
        /// <summary>
        /// Like VisitExistsInGroupByCustomField, but the query itself keeps only rows with status
        /// 0, and a refusal reads "Visit status denies delete". With that filter, a found row
        /// normally has status 0. The "denies delete" branch is reached only when the status
        /// conversion falls back to -1.
        /// </summary>
        public bool VisitExistsInGroupAsPreebokedByCustomField(int facility, string groupId, string fieldname, string fieldvalue, ref int status, ref string errorMsg, ref int id)
        {
            bool rowExists = false;
            errorMsg = "";
            status = -1;
            id = 0;
            DataTable visitTable = new DataTable();
            using (SqlConnection myConnection = new SqlConnection(ConfigurationManager.ConnectionStrings["connectionString1"].ConnectionString))
            {
                myConnection.Open();
                try
                {
                    SqlCommand command1 = new SqlCommand($"select id,status from visitors where [x{fieldname.Replace("]", "]]")}]=@field and facility=@facility and transactionid=@transactionid and status=0", myConnection);
                    SqlParameter fieldParm = new SqlParameter("field", SqlDbType.NVarChar);
                    fieldParm.Value = fieldvalue;
                    command1.Parameters.Add(fieldParm);
                    SqlParameter facilityParm = new SqlParameter("facility", SqlDbType.Int);
                    facilityParm.Value = facility;
                    command1.Parameters.Add(facilityParm);
                    Guid tempGuid = new Guid(groupId);
                    SqlParameter transactionIdParm = new SqlParameter("transactionid", SqlDbType.UniqueIdentifier);
                    transactionIdParm.Value = tempGuid;
                    command1.Parameters.Add(transactionIdParm);
                    SqlDataAdapter adapter = new SqlDataAdapter(command1);
                    visitTable = new DataTable();
                    adapter.Fill(visitTable);
                    if (visitTable != null && visitTable.Rows.Count > 0)
                    {
                        DataRow row = visitTable.Rows[0];
                        try
                        {
                            id = Convert.ToInt32(row["id"]);
                        }
                        catch { }
                        try
                        {
                            status = Convert.ToInt32(row["status"]);
                        }
                        catch { }
                        if (status == 0)
                        {
                            rowExists = true;
                        }
                        else
                        {
                            errorMsg = "Visit status denies delete";
                        }
                    }
                    else
                    {
                        errorMsg = "Visit not found";
                    }
                }
                catch (Exception ex)
                {

                }
            }

            return rowExists;
        }
        /// <summary>
        /// True when the employee's customer_id equals company. The facility is not consulted.
        /// </summary>
        public bool HostBelongsToCompany(int host, int company)
        {
            //customer_id
            bool rowExists = false;
            using (SqlConnection myConnection = new SqlConnection(ConfigurationManager.ConnectionStrings["connectionString1"].ConnectionString))
            {
                myConnection.Open();
                try
                {
                    SqlCommand command1 = new SqlCommand("select id from employees where id=@host and customer_id=@customer_id", myConnection);
                    command1.Parameters.Add("host", SqlDbType.Int).Value = host;
                    command1.Parameters.Add("customer_id", SqlDbType.Int).Value = company;
                    object foundId = command1.ExecuteScalar();
                    if (foundId != null)
                    {
                        int iCount = 0;
                        iCount = Convert.ToInt32(foundId);
                        if (iCount > 0) { rowExists = true; }
                    }
                }
                catch (Exception ex)
                {
                    string msg = ex.Message;
                }
            }
            return rowExists;
        }
        /// <summary>
        /// Checks the employee_locations link between employee and facility only; the employee's
        /// active flag is not checked. The catch sets false explicitly, but the flag is already
        /// false at that point.
        /// </summary>
        public bool HostBelongsToFacility(int host, int facility)
        {
            bool rowExists = false;
            string commandString = "select top 1 employee from employee_locations where employee=@employee and location=@facility";
            using (SqlConnection myConnection = new SqlConnection(ConfigurationManager.ConnectionStrings["connectionString1"].ConnectionString))
            {
                myConnection.Open();
                try
                {
                    SqlCommand command1 = new SqlCommand(commandString, myConnection);
                    SqlParameter hostParm = new SqlParameter("employee", SqlDbType.Int);
                    hostParm.Value = host;
                    command1.Parameters.Add(hostParm);
                    SqlParameter facilityParm = new SqlParameter("facility", SqlDbType.Int);
                    facilityParm.Value = facility;
                    command1.Parameters.Add(facilityParm);
                    object foundId = command1.ExecuteScalar();
                    if (foundId != null)
                    {
                        int iCount = 0;
                        iCount = Convert.ToInt32(foundId);
                        if (iCount > 0) { rowExists = true; }
                    }
                }
                catch(Exception ex)
                {
                    rowExists = false;
                }
            }
            return rowExists;
        }
        /// <summary>
        /// True when the facility has a visit with status 0 or 1 using this card number whose
        /// validity window contains the current time. DATEDIFF counts minute boundaries crossed.
        /// With date_valid_to at 10:15:40, the check still passes at 10:15:59 (difference 0) and
        /// fails from 10:16:00 (difference 1). A NULL date_visit or date_valid_to makes the
        /// comparison unknown, so that row is skipped.
        /// </summary>
        public bool CheckIfCardExists(int facility, string cardnumber)
        {
            bool exists = false;
            using (SqlConnection myConnection = new SqlConnection(ConfigurationManager.ConnectionStrings["connectionString1"].ConnectionString))
            {
                myConnection.Open();
                try
                {
                    //07-03-2018 Need to make sure a random qr code is not a card authorized by another visitor. V14.09.05.03
                    string commandString = "select top 1 id from visitors where facility=@facility and random_qr_code=@random_qr_code and status in (0,1) and datediff(minute,date_visit,getdate())>=0 and datediff(minute,date_valid_to,getdate())<=0 order by id desc";
                    SqlCommand command1 = new SqlCommand(commandString, myConnection);
                    command1.Parameters.Add("facility", SqlDbType.Int).Value = facility;
                    command1.Parameters.Add("random_qr_code", SqlDbType.NVarChar,50).Value = cardnumber;
                    object foundId = command1.ExecuteScalar();
                    if (foundId != null)
                    {
                        int iCount = 0;
                        iCount = Convert.ToInt32(foundId);
                        if (iCount > 0) { exists = true; }
                    }
                }
                catch (Exception ex)
                {
                    string msg = ex.Message;
                }
            }
            return exists;
        }
        /// <summary>
        /// Matches the employee by employee_guid and by default_location, not by
        /// employee_locations. On success it returns true with hostId set to the employee id.
        /// hostId stays 0 on any miss. Guid.Parse throws on a malformed hostGuid, and the catch
        /// turns that into false.
        /// </summary>
        public bool HostBelongsToFacilityByGuid(string hostGuid, int facility, ref int hostId, ref string error)
        {
            bool rowExists = false;
            hostId = 0;
            using (SqlConnection myConnection = new SqlConnection(ConfigurationManager.ConnectionStrings["connectionString1"].ConnectionString))
            {
                myConnection.Open();
                try
                {
                    SqlCommand command1 = new SqlCommand("select top 1 id from employees where default_location=@facility and employee_guid=@employee_guid", myConnection);
                    command1.Parameters.Add("facility", SqlDbType.Int).Value = facility;
                    command1.Parameters.Add("employee_guid", SqlDbType.UniqueIdentifier).Value = Guid.Parse(hostGuid);
                    object foundId = command1.ExecuteScalar();
                    if (foundId != null)
                    {
                        int iCount = 0;
                        iCount = Convert.ToInt32(foundId);
                        if (iCount > 0) { rowExists = true; hostId = iCount; }
                    }
                }
                catch (Exception ex)
                {
                    string msg = ex.Message;
                }
            }
            return rowExists;
        }
        /// <summary>
        /// The company argument is matched against the customer column. True when
        /// customer_locations links that customer to location.
        /// </summary>
        public bool CompanyBelongsToCustomer(int location, int company)
        {
            //customer_id
            bool rowExists = false;
            using (SqlConnection myConnection = new SqlConnection(ConfigurationManager.ConnectionStrings["connectionString1"].ConnectionString))
            {
                myConnection.Open();
                try
                {
                    SqlCommand command1 = new SqlCommand("select customer from customer_locations where customer=@customer and location=@location", myConnection);
                    command1.Parameters.Add("customer", SqlDbType.Int).Value = company;
                    command1.Parameters.Add("location", SqlDbType.Int).Value = location;
                    object foundId = command1.ExecuteScalar();
                    if (foundId != null)
                    {
                        int iCount = 0;
                        iCount = Convert.ToInt32(foundId);
                        if (iCount > 0) { rowExists = true; }
                    }
                }
                catch (Exception ex)
                {
                    string msg = ex.Message;
                }
            }
            return rowExists;
        }
        /// <summary>
        /// True when any employee has this web username. The comparison uses the column's
        /// collation, so case sensitivity depends on the database.
        /// </summary>
        public bool CheckIfUserNameExists(string username)
        {
            bool exists = false;
            using (SqlConnection myConnection = new SqlConnection(ConfigurationManager.ConnectionStrings["connectionString1"].ConnectionString))
            {
                myConnection.Open();
                try
                {
                    SqlCommand command1 = new SqlCommand("select id from employees where web_username=@webusername", myConnection);
                    SqlParameter usernameParm = new SqlParameter("webusername", SqlDbType.NVarChar);
                    usernameParm.Value = username;
                    command1.Parameters.Add(usernameParm);
                    object foundId = command1.ExecuteScalar();
                    if (foundId != null)
                    {
                        int iCount = 0;
                        iCount = Convert.ToInt32(foundId);
                        if (iCount > 0) { exists = true; }
                    }
                }
                catch (Exception ex)
                {
                    string msg = ex.Message;
                }
            }
            return exists;
        }
        /// <summary>
        /// True when the username belongs to an employee other than host. Only the id ExecuteScalar
        /// returns, the first row's, is compared. Example: the name is held by employee 12; host 12
        /// gives false and host 30 gives true.
        /// </summary>
        public bool CheckIfUserNameExistsOnOther(string username, int host)
        {
            bool exists = false;
            using (SqlConnection myConnection = new SqlConnection(ConfigurationManager.ConnectionStrings["connectionString1"].ConnectionString))
            {
                myConnection.Open();
                try
                {
                    SqlCommand command1 = new SqlCommand("select id from employees where web_username=@webusername", myConnection);
                    SqlParameter usernameParm = new SqlParameter("webusername", SqlDbType.NVarChar);
                    usernameParm.Value = username;
                    command1.Parameters.Add(usernameParm);
                    object foundId = command1.ExecuteScalar();
                    if (foundId != null)
                    {
                        int iCount = 0;
                        iCount = Convert.ToInt32(foundId);
                        if (iCount > 0 && iCount != host) { exists = true; }
                    }
                }
                catch (Exception ex)
                {
                    string msg = ex.Message;
                }
            }
            return exists;
        }
        /// <summary>
        /// Returns the id of a visit in the facility with this camptrac_id and status 0 or 7, or 0
        /// when there is none or on error. With several matches, TOP 1 without ORDER BY picks an
        /// arbitrary one.
        /// </summary>
        public int VisitBelongsToFacilityByCampTracId(int facility, int camptracid)
        {
            int visit = 0;
            using (SqlConnection myConnection = new SqlConnection(ConfigurationManager.ConnectionStrings["connectionString1"].ConnectionString))
            {
                myConnection.Open();
                try
                {
                    SqlCommand command1 = new SqlCommand("select top 1 id from visitors where (status=0 or status=7) and camptrac_id=@camptrac_id and facility=@facility", myConnection);
                    command1.Parameters.Add("camptrac_id", SqlDbType.Int).Value = camptracid;
                    command1.Parameters.Add("facility", SqlDbType.Int).Value = facility;
                    object foundId = command1.ExecuteScalar();
                    if (foundId != null)
                    {
                        visit = Convert.ToInt32(foundId);
                    }
                }
                catch (Exception ex)
                {
                    string msg = ex.Message;
                }
            }
            return visit;
        }
        public int VisitBelongsToFacilityByCardnumber(int facility, string cardnumber)
        {
            int visit = 0;
            using (SqlConnection myConnection = new SqlConnection(ConfigurationManager.ConnectionStrings["connectionString1"].ConnectionString))
            {
                myConnection.Open();
                try
                {
                    //11-09-2018 Added order by id desc due to duplicated cards Patch V15.07.17.01
                    SqlCommand command1 = new SqlCommand("select top 1 id from visitors where random_qr_code=@random_qr_code and (status=0 or status=7) and facility=@facility order by id desc", myConnection);
                    command1.Parameters.Add("random_qr_code", SqlDbType.NVarChar,50).Value = cardnumber;
                    command1.Parameters.Add("facility", SqlDbType.Int).Value = facility;
                    object foundId = command1.ExecuteScalar();
                    if (foundId != null)
                    {
                        visit = Convert.ToInt32(foundId);
                    }
                }
                catch (Exception ex)
                {
                    string msg = ex.Message;
                }
            }
            return visit;
        }
        /// <summary>
        /// Returns the id of an active employee linked to the facility whose camptrac_account_id
        /// matches, or 0. The outer try also covers Open, so unlike most checks here a connection
        /// failure returns 0 instead of throwing.
        /// </summary>
        public int HostBelongsToFacilityByCampTracId(int facility, int camptracid)
        {
            int employee = 0;
            try
            {
                using (SqlConnection myConnection = new SqlConnection(ConfigurationManager.ConnectionStrings["connectionString1"].ConnectionString))
                {
                    myConnection.Open();
                    try
                    {
                        SqlCommand command1 = new SqlCommand("select top 1 id from employees where camptrac_account_id=@cai and active=1 and id in (select employee from employee_locations l where l.location=@location)", myConnection);
                        SqlParameter facilityParm = new SqlParameter("location", facility);
                        command1.Parameters.Add(facilityParm);
                        SqlParameter campTracParm = new SqlParameter("cai", camptracid);
                        command1.Parameters.Add(campTracParm);
                        object foundId = command1.ExecuteScalar();
                        if (foundId != null)
                        {
                            employee = Convert.ToInt32(foundId);
                        }
                    }
                    catch (Exception ex)
                    {
                        employee = 0;
                    }
                }
            }
            catch
            {
                employee = 0;
            }
            return employee;
        }
        /// <summary>
        /// Same lookup as HostBelongsToFacilityByCampTracId, keyed on the employee's cardnumber.
        /// The string parameter is sent as NVarChar with its type inferred from the value.
        /// </summary>
        public int HostBelongsToFacilityByCardnumber(int facility, string cardnumber)
        {
            int employee = 0;
            try
            {
                using (SqlConnection myConnection = new SqlConnection(ConfigurationManager.ConnectionStrings["connectionString1"].ConnectionString))
                {
                    myConnection.Open();
                    try
                    {
                        SqlCommand command1 = new SqlCommand("select top 1 id from employees where cardnumber=@cardnumber and active=1 and id in (select employee from employee_locations l where l.location=@location)", myConnection);
                        SqlParameter facilityParm = new SqlParameter("location", facility);
                        command1.Parameters.Add(facilityParm);
                        SqlParameter campTracParm = new SqlParameter("cardnumber", cardnumber);
                        command1.Parameters.Add(campTracParm);
                        object foundId = command1.ExecuteScalar();
                        if (foundId != null)
                        {
                            employee = Convert.ToInt32(foundId);
                        }
                    }
                    catch (Exception ex)
                    {
                        employee = 0;
                    }
                }
            }
            catch
            {
                employee = 0;
            }
            return employee;
        }
        /// <summary>
        /// The only check that uses the shared conn field. It is opened here and closed in finally,
        /// even when the try returns. SqlConnection.Open throws if conn is already open, for
        /// example while another call on the same instance is using it; the catch turns that into
        /// false.
        /// </summary>
        public bool VisitBelongsToFacility(int facility, int id)
        {
            bool rowExists = false;
            string commandString = "";
            try
            {
                conn.Open();
                // Both values are ints, so the formatted SQL contains only digits and the literal
                // text of the query.
                commandString = String.Format("select id from visitors where id={0} and facility={1}", id, facility);
                SqlCommand command1 = new SqlCommand(commandString, conn);
                object foundId = command1.ExecuteScalar();
                if (foundId != null)
                {
                    int iCount = 0;
                    iCount = Convert.ToInt32(foundId);
                    if (iCount > 0) { rowExists = true; }
                }
                return rowExists;
            }
            catch
            {
                return false;
            }
            finally { conn.Close(); }

        }
        /// <summary>
        /// True only for a visit with this id in the facility whose status is 0. Any other status,
        /// an unknown id or an error gives false.
        /// </summary>
        public bool VisitBelongsToFacilityAndHasStatusPreeboked(int facility, int id)
        {
            bool rowExists = false;
            try
            {
                using (SqlConnection myConnection = new SqlConnection(ConfigurationManager.ConnectionStrings["connectionString1"].ConnectionString))
                {
                    myConnection.Open();
                    try
                    {
                        SqlCommand command1 = new SqlCommand("select id from visitors where id=@id and facility=@facility and status=0", myConnection);
                        SqlParameter idParm = new SqlParameter("id", id);
                        command1.Parameters.Add(idParm);
                        SqlParameter facilityParm = new SqlParameter("facility", facility);
                        command1.Parameters.Add(facilityParm);
                        object foundId = command1.ExecuteScalar();
                        if (foundId != null)
                        {
                            int iCount = 0;
                            iCount = Convert.ToInt32(foundId);
                            if (iCount > 0) { rowExists = true; }
                        }
                    }
                    catch (Exception ex)
                    {
                        string msg = ex.Message;
                    }
                }
            }
            catch
            {

            }
            return rowExists;
        }
        public bool GroupVisitBelongsToFacility(int facility, string groupId)
        {
            bool rowExists = false;
            try
            {
                using (SqlConnection myConnection = new SqlConnection(ConfigurationManager.ConnectionStrings["connectionString1"].ConnectionString))
                {
                    myConnection.Open();
                    try
                    {
                        // count() always returns one row, so visitCount is never null here; the group
                        // counts as found when at least one of its visits has status 0.
                        SqlCommand command1 = new SqlCommand("select count(id) from visitors where transactionid=@transactionid and facility=@facility and status=0", myConnection);
                        // A groupId that is not a valid Guid throws inside the inner try and
                        // leaves the result false.
                        Guid tempGuid = new Guid(groupId);
                        SqlParameter transactionIdParm = new SqlParameter("transactionid", SqlDbType.UniqueIdentifier);
                        transactionIdParm.Value = tempGuid;
                        command1.Parameters.Add(transactionIdParm);
                        SqlParameter facilityParm = new SqlParameter("facility", facility);
                        command1.Parameters.Add(facilityParm);
                        object visitCount = command1.ExecuteScalar();
                        if (visitCount != null)
                        {
                            int iCount = 0;
                            iCount = Convert.ToInt32(visitCount);
                            if (iCount > 0) { rowExists = true; }
                        }
                    }
                    catch (Exception ex)
                    {
                        string msg = ex.Message;
                    }
                }
            }
            catch
            {

            }
            return rowExists;
        }
        /// <summary>
        /// Returns the id of a visit with status 1 in the facility for this camptrac_id, or 0. It
        /// differs from VisitBelongsToFacilityByCampTracId only in the status it accepts.
        /// </summary>
        public int VisitIsCheckedInAndBelongsToFacility(int facility, int camptracid)
        {
            int visit = 0;
            using (SqlConnection myConnection = new SqlConnection(ConfigurationManager.ConnectionStrings["connectionString1"].ConnectionString))
            {
                myConnection.Open();
                try
                {
                    SqlCommand command1 = new SqlCommand("select top 1 id from visitors where camptrac_id=@camptrac_id and facility=@facility and status=1", myConnection);
                    command1.Parameters.Add("camptrac_id", SqlDbType.Int).Value = camptracid;
                    command1.Parameters.Add("facility", SqlDbType.Int).Value = facility;
                    object foundId = command1.ExecuteScalar();
                    if (foundId != null)
                    {
                        visit = Convert.ToInt32(foundId);
                    }
                }
                catch (Exception ex)
                {
                    string msg = ex.Message;
                }
            }
            return visit;
        }
        /// <summary>
        /// Card-number counterpart of VisitIsCheckedInAndBelongsToFacility, accepting status 1
        /// only. ORDER BY id desc picks the newest matching visit.
        /// </summary>
        public int VisitIsCheckedInAndBelongsToFacilityByCardnumber(int facility, string cardnumber)
        {
            int visit = 0;
            using (SqlConnection myConnection = new SqlConnection(ConfigurationManager.ConnectionStrings["connectionString1"].ConnectionString))
            {
                myConnection.Open();
                try
                {
                    //Patch V15.07.17.01 - Just in case
                    SqlCommand command1 = new SqlCommand("select top 1 id from visitors where random_qr_code=@random_qr_code and status=1 and facility=@facility order by id desc", myConnection);
                    command1.Parameters.Add("random_qr_code", SqlDbType.NVarChar,50).Value = cardnumber;
                    command1.Parameters.Add("facility", SqlDbType.Int).Value = facility;
                    object foundId = command1.ExecuteScalar();
                    if (foundId != null)
                    {
                        visit = Convert.ToInt32(foundId);
                    }
                }
                catch (Exception ex)
                {
                    string msg = ex.Message;
                }
            }
            return visit;
        }
        public bool CompanyExists(int facility, int company)
        {
            //returns false if no records were found.
            bool rowExists = false;
            // first check if a row with given id exist
            using (SqlConnection myConnection = new SqlConnection(ConfigurationManager.ConnectionStrings["connectionString1"].ConnectionString))
            {
                myConnection.Open();
                try
                {
                    //05.08.2017 we add the facility checking, because a company might exist but does not belongs to this facility be added to the update/create operation.
                    SqlCommand command1 = new SqlCommand("select id from customers where id=@customer and id=(select top 1 customer from customer_locations where location=@location and customer=@customer)", myConnection);
                    command1.Parameters.Add("location", SqlDbType.Int).Value = facility;
                    command1.Parameters.Add("customer", SqlDbType.Int).Value = company;
                    object foundId = command1.ExecuteScalar();
                    if (foundId != null)
                    {
                        int iCount = 0;
                        iCount = Convert.ToInt32(foundId);
                        if (iCount > 0) { rowExists = true; }
                    }
                }
                catch (Exception ex)
                {
                    string msg = ex.Message;
                }
            }

            return rowExists;
        }

        /// <summary>
        /// Returns the facility's email_to_host_on_creating_new_employee value as an int. It
        /// returns 0 when there is no settings row or on error. A NULL value comes back as DBNull,
        /// Convert.ToInt32 throws on it, and the caught exception also gives 0.
        /// </summary>
        public int EmailOnNewHost(int facility)
        {
            int notify = 0;
            using (SqlConnection myConnection = new SqlConnection(ConfigurationManager.ConnectionStrings["connectionString1"].ConnectionString))
            {
                myConnection.Open();
                try
                {
                    SqlCommand command1 = new SqlCommand("select email_to_host_on_creating_new_employee from locations_settings where facility=@facility", myConnection);
                    command1.Parameters.Add("facility", SqlDbType.Int).Value = facility;
                    object notifySetting = command1.ExecuteScalar();
                    if (notifySetting != null)
                    {
                        notify = Convert.ToInt32(notifySetting);
                    }
                }
                catch (Exception ex)
                {
                    string msg = ex.Message;
                }
            }
            return notify;
        }
        // ***************** Redundant Methods/Meta ******************************
        /// <summary>LOG section of a request logged as it comes in.</summary>
        public static class ApiInputOuput
        {
            /// <summary>
            /// Defined from the enum member rather than as a literal, so it always equals
            /// LogSections.APIInformation, which is 38.
            /// </summary>
            public const int INPUT = (int)LogSections.APIInformation;
        }
        /// <summary>
        /// Each value equals the HTTP status code of the same name, so casting a member to int
        /// gives the code, for example (int)HttpResult.NotFound is 404.
        /// </summary>
        public enum HttpResult
        {
            Success = 200,
            Created = 201,
            NoContent = 204,
            BadRequest = 400,
            Unauthorized = 401,
            PaymentRequired = 402,
            NotFound = 404,
            InternalServerError = 500
        }
        public enum ApiSources
        {
            Api = 30,
        }
        /// <summary>
        /// Numbers for the LOG table's SECTION column, as passed to the logging methods above.
        /// </summary>
        public enum LogSections
        {
            Visits = 1,
            Facilities = 2,
            Hosts = 3,
            Commands = 4,
            APIInformation = 38, //the value of the option in the menu is "API Information". See lang for more reference.
        }
        public enum CounterActions
        {
            NoAction = 0,
            CheckIn = 1,
            CheckOut = 2
        }
        public enum CounterTypes
        {
            Visitor = 1,
            Host = 2
        }
        /// <summary>
        /// Request action codes grouped by area in blocks: 1xx check-in and check-out, 2xx
        /// companies, 3xx hosts, 4xx visits with group visits in the 410s and 420s, 8xx keys, meta
        /// data and facilities, and 9xx answers and card checks. The values are not contiguous, so
        /// new members must be given explicit numbers.
        /// </summary>
        public enum ActionRequest
        {
            CheckInAccount = 100,
            CheckOutAccount = 101,
            CheckInHost = 110,
            CheckOutHost = 111,
            //
            GetCompanies = 200,
            CreateCompany = 201,
            UpdateCompany = 202,
            DeleteCompany = 203,
            //
            GetHosts = 300,
            CreateHost = 301,
            UpdateHost = 302,
            DeleteHost = 303,
            DeactivateHost = 304,
            ActivateHost = 305,
            GetHost = 306,
            GetHostByGuid = 307,
            //
            GetVisits = 400,
            GetVisitsByHost = 401,
            GetVisitsByDate = 402,
            DeleteVisit = 403,
            CreateVisit = 404,
            UpdateVisit = 405,
            GetVisitById = 406,
            //
            CreateGroupVisit = 410,
            UpdateGroupVisit = 412,
            DeleteVisitFromGroup = 413,
            DeleteVisitFromGroupByCustomField = 414,
            GetVisitsByGroupId = 415,
            AddVisitToGroup = 421,
            UpdateVisitInGroup = 422,
            DeleteGroupVisit = 423,

            // Virtual Key
            GetVirtualKey = 800,
            DeleteVirtualKey = 801,
            // Meta information
            GetCVCS = 850,
            GetHostsParams = 851,
            // Facilities
            GetFacilityData = 860,
            //
            AddClearPassAnswer = 900,
            AddCiscoAnswer = 901,
            // cardnumber QR - CR
            CheckIfCardExists = 950,
        }
    }
}
