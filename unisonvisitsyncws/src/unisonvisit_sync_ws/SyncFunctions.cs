/*
 * Copies host users from an access service into the employees table of one configured company and
 * facility, and returns a text summary of what happened. UpdateUnisonHosts first parses the
 * facility's column-mapping setting and checks the required settings with CheckVariables. It then
 * reads every service user and keeps those whose marker field holds the configured value as Host
 * objects. Finally, inside one SQL transaction, it updates, inserts, links, deactivates or deletes
 * employees. Errors from each stage are gathered in one string and joined to the summary rather
 * than thrown. GetDemoUsers builds fixed sample users without touching the service or the
 * database.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using evvoVo;
using unisonvisit_sync_ws.Models;
using WELNETEC.Devices.AccessService;

namespace unisonvisit_sync_ws
{
    class SyncFunctions
    {
        /// <summary>
        /// Checks the settings in a fixed order: visitor value, service path, then company. It
        /// stops at the first gap, so the error holds only one message. error is reset to empty on
        /// every call, so a true result always comes with an empty error.
        /// </summary>
        private static bool CheckVariables(ref string error, UnisonVisitInstance uvi)
        {
            error = "";
            bool safe = true;

            if (uvi.PACOM_IS_VISITOR_VALUE.Equals(""))
            {
                error = "Fill in host under settings!";
                safe = false;
            }
            else if (uvi.EVVOVO_PACOM_PATH.Equals(""))
            {
                error = "Fill in Unison path!";
                safe = false;
            }
            else if(uvi.UNISON_SYNC_COMPANY_ID == 0)
            {
                error = "Fill in Company!";
                safe = false;
            }

            return safe;
        }

        /// <summary>
        /// Builds two fixed UserInfo objects and sets only first name, last name and PIN code on
        /// each. Every other property keeps the default value the UserInfo type gives it.
        /// </summary>
        public static UserInfo[] GetDemoUsers()
        {
            var ret = new List<UserInfo>();

            UserInfo tmpUser = new UserInfo();
            tmpUser.FirstName = "User1";
            tmpUser.LastName = "Last1";
            tmpUser.PINCode = "Usr1Pin";

            UserInfo tmpUser2 = new UserInfo();
            tmpUser2.FirstName = "User2";
            tmpUser2.LastName = "Last2";
            tmpUser2.PINCode = "Usr2Pin";

            ret.Add(tmpUser);
            ret.Add(tmpUser2);

            return ret.ToArray();
        }

        /// <summary>
        /// facilityName appears only in the column-ID error message. otherCompanies lists the
        /// company ids that are searched for an existing employee with the same person number
        /// before a new one is inserted. The return value is always a message and never null. Early
        /// returns carry a single settings or connection error, and a full run gives counts plus
        /// any collected errors.
        /// </summary>
        public static string UpdateUnisonHosts(int facility, string facilityName, List<int> otherCompanies)
        {
            string err = "";
            string ret = string.Empty;

            string mappingsSeparatorField = ((char)1).ToString();
            string mappingsSeparatorFieldValue = ((char)2).ToString();

            bool updAddress = false;
            bool updPostCode = false;
            bool updCity = false;
            bool updPhone = false;
            bool updMobile = false;
            bool updEmail = false;
            bool updWebUserName = false;
            bool updWebPassword = false;


            // -1 marks a field that is not mapped. A field is read from a user only when its upd
            // flag is true and its id equals this level.
            int lvlAddress = -1;
            int lvlPostCode = -1;
            int lvlCity = -1;
            int lvlPhone = -1;
            int lvlMobile = -1;
            int lvlEmail = -1;
            int lvlWebUserName = -1;
            int lvlWebPassword = -1;


            // The database server's clock is used when it answers and the local clock otherwise.
            // The value appears only in the not-connected message.
            DateTime dtSync = DateTime.Now;

            object dbTimeLvl = DB.ExecuteScalar("select getdate()");
            if (dbTimeLvl != null)
            {
                dtSync = Convert.ToDateTime(dbTimeLvl);
            }
            
            UnisonVisitInstance uvi = new UnisonVisitInstance(facility);
            if (uvi.UNISON_COLUMN_MAPPINGS.Length > 0)
            {
                try
                {
                    // A trailing separator yields an empty entry, which the length check skips. An
                    // entry with an unknown label is ignored. If the same label appears twice, the
                    // later id wins.
                    string[] arrMappings = uvi.UNISON_COLUMN_MAPPINGS.Split(mappingsSeparatorFieldValue.ToCharArray());
                    foreach (string singleMapping in arrMappings)
                    {
                        string[] arrSingleMapping = singleMapping.Split(mappingsSeparatorField.ToCharArray());
                        if (arrSingleMapping.Length >= 2)
                        {
                            switch (arrSingleMapping[1].ToString())
                            {
                                case "E-postadress":
                                    updEmail = true;
                                    // A non-numeric id throws here and jumps to the catch.
                                    // Mappings parsed before it stay set and the rest are skipped.
                                    lvlEmail = Convert.ToInt32(arrSingleMapping[0]);
                                    break;
                                case "Användarnamn (web)":
                                    updWebUserName = true;
                                    lvlWebUserName = Convert.ToInt32(arrSingleMapping[0]);
                                    break;
                                case "Lösenord (web)":
                                    updWebPassword = true;
                                    lvlWebPassword = Convert.ToInt32(arrSingleMapping[0]);
                                    break;
                                case "Adress":
                                    updAddress = true;
                                    lvlAddress = Convert.ToInt32(arrSingleMapping[0]);
                                    break;
                                case "Postnummer":
                                    updPostCode = true;
                                    lvlPostCode = Convert.ToInt32(arrSingleMapping[0]);
                                    break;
                                case "Stad":
                                    updCity = true;
                                    lvlCity = Convert.ToInt32(arrSingleMapping[0]);
                                    break;
                                case "Telefon":
                                    updPhone = true;
                                    lvlPhone = Convert.ToInt32(arrSingleMapping[0]);
                                    break;
                                case "Mobiltelefon":
                                    updMobile = true;
                                    lvlMobile = Convert.ToInt32(arrSingleMapping[0]);
                                    break;
                            }
                        }
                    }
                }
                catch (Exception exmap)
                {
                    // The mapping error is only recorded and the sync goes on. The text ends up in
                    // the final message, unless a later early return drops it.
                    err = err + "[E1] " + exmap;
                }
            }


            string errVars = "";
            // Validation runs after mapping parsing. A failed check returns before the service or
            // the employees table is touched, and any mapping error in err is discarded.
            if (!CheckVariables(ref errVars, uvi))
            {
                errVars = "Facility: " + facility.ToString() + " - " + errVars;
                return errVars;
            }


            int colId = -1;

            try
            {
                // A value that cannot be converted leaves colId at -1, so the check below rejects
                // it just like a negative id.
                colId = Convert.ToInt32(uvi.UNISON_HOST_COLUMN_ID);
            }
            catch { }
            if (colId < 0)
            {
                return string.Format("Facility: {0} [{1}]  - ", facilityName, facility) + "Fill in column ID!";
            }

            // The client's configured endpoint is replaced with the facility's service path, so
            // each facility talks to its own service.
            AccessServiceClient serviceClient = new AccessServiceClient();
            System.ServiceModel.EndpointAddress accessServicePath = new System.ServiceModel.EndpointAddress(uvi.EVVOVO_PACOM_PATH);
            
            serviceClient.Endpoint.Address = accessServicePath;

            List<Host> tmpHosts = new List<Host>();



            try
            {
                // If Ping returns false, the method returns at once with only the connection
                // message; any mapping error text is overwritten.
                if (serviceClient.Ping())
                {
                    UserInfo[] arrUsers;
                    // All users are read in a single call. Each user then needs one more service
                    // call below to fetch its fields.
                    arrUsers = serviceClient.GetAllUsers(0, 100000);

                    foreach (UserInfo user in arrUsers)
                    {
                        int userkey = user.Key;
                        string userId = user.UserID;
                        UserFieldInfo[] fields = serviceClient.GetUserFieldsByUserKey(userkey);
                        
                        bool isHost = false;
                        foreach (UserFieldInfo field in fields)
                        {
                            // A user counts as a host only if the field whose id equals colId has
                            // a trimmed value exactly equal to PACOM_IS_VISITOR_VALUE. The
                            // comparison is case-sensitive.
                            if (field.Id == colId && field.Value.ToString().Trim().Equals(uvi.PACOM_IS_VISITOR_VALUE))
                            {
                                isHost = true;
                                break;
                            }
                        }

                        if (isHost)
                        {
                            Host tmpHost = new Host();

                            tmpHost.Name = user.FirstName;
                            tmpHost.Surname = user.LastName;
                            tmpHost.Active = 1;
                            
                            // UserID becomes PersonNumber, which is the key used to match database
                            // rows below. It also becomes the default web user name.
                            tmpHost.PersonNumber = user.UserID ;
                            tmpHost.WebUserName = user.UserID;

                            // If encryption throws, WebPassword stays null and is turned into an
                            // empty string further down. The host is then kept with no web
                            // password.
                            try
                            {
                                StringEncryption encryption = new StringEncryption();
                                string pinEncrypted = encryption.Encrypt(user.PINCode);
                                tmpHost.WebPassword = pinEncrypted;
                            }
                            catch { }
                            tmpHost.WebActive = 1;
                            // WebActive is decided from UserID and the encrypted PIN only. The
                            // mapped fields applied below may replace both values, but they do not
                            // change this flag.
                            if(!string.IsNullOrWhiteSpace(tmpHost.WebUserName) && !string.IsNullOrWhiteSpace(tmpHost.WebPassword))
                            {
                                tmpHost.WebActive = 1;
                            }
                            else
                            {
                                tmpHost.WebActive = 0;
                            }

                            // Mapped fields override the defaults set above. A mapped web user
                            // name replaces UserID, and a mapped password is encrypted and
                            // replaces the encrypted PIN. A field with a null value is skipped, so
                            // the default stays.
                            if (uvi.UNISON_COLUMN_MAPPINGS.Length > 0)
                            {
                                foreach (UserFieldInfo field in fields)
                                {
                                    if (field.Value != null)
                                    {
                                        if (updAddress && field.Id == lvlAddress)
                                        {
                                            tmpHost.Adress = field.Value;
                                        }
                                        if (updEmail && field.Id == lvlEmail)
                                        {
                                            tmpHost.Email = field.Value;
                                        }
                                        if (updPostCode && field.Id == lvlPostCode)
                                        {
                                            tmpHost.PostCode = field.Value;
                                        }
                                        if (updCity && field.Id == lvlCity)
                                        {
                                            tmpHost.City = field.Value;
                                        }
                                        if (updPhone && field.Id == lvlPhone)
                                        {
                                            tmpHost.Phone = field.Value;
                                        }
                                        if (updMobile && field.Id == lvlMobile)
                                        {
                                            tmpHost.Mobile = field.Value;
                                        }
                                        if (updWebUserName && field.Id == lvlWebUserName)
                                        {
                                            tmpHost.WebUserName = field.Value;
                                        }
                                        if (updWebPassword && field.Id == lvlWebPassword)
                                        {
                                            try
                                            {
                                                StringEncryption encryption = new StringEncryption();
                                                string pinEncrypted = encryption.Encrypt(field.Value);
                                                tmpHost.WebPassword = pinEncrypted;
                                            }
                                            catch { }
                                        }
                                    }
                                }
                            }

                            // Every string property is made non-null so the SQL parameters and
                            // DataRow assignments below never receive null. Passport and Country
                            // are never filled from the service, so they always end up as empty
                            // strings.
                            if (tmpHost.Adress == null) { tmpHost.Adress = ""; }
                            if (tmpHost.Email == null) { tmpHost.Email = ""; }
                            if (tmpHost.PostCode == null) { tmpHost.PostCode = ""; }
                            if (tmpHost.City == null) { tmpHost.City = ""; }
                            if (tmpHost.Phone == null) { tmpHost.Phone = ""; }
                            if (tmpHost.Mobile == null) { tmpHost.Mobile = ""; }
                            if (tmpHost.WebUserName == null) { tmpHost.WebUserName = ""; }
                            if (tmpHost.WebPassword == null) { tmpHost.WebPassword = ""; }
                            if (tmpHost.Name == null) { tmpHost.Name = ""; }
                            if (tmpHost.Surname == null) { tmpHost.Surname = ""; }
                            if (tmpHost.PersonNumber == null) { tmpHost.PersonNumber = ""; }
                            if (tmpHost.Passport == null) { tmpHost.Passport = ""; }
                            if (tmpHost.Country == null) { tmpHost.Country = ""; }


                            tmpHosts.Add(tmpHost);
                        }
                    }
                }
                else
                {
                    // Returns before anything is written, so the database is unchanged when the
                    // service does not answer.
                    err = string.Format("PacomSync not connected - {0}", dtSync);
                    if (Variables.ENABLE_LOG)
                        Logs.WriteLog(err);
                    return err;
                }
            }
            catch (Exception ex)
            {
                // When the read fails part way, the hosts collected so far are dropped, so no host
                // that was not read is deactivated or deleted.
                tmpHosts.Clear();
                // Because the list was just cleared, control goes to the "No hosts to proceed"
                // branch and nothing is written to the database.
                err = err + "\n[E2] " + ex.Message;
                if (Variables.ENABLE_LOG)
                    Logs.WriteLog(err);
            }



            // These counters feed only the summary line. Updates of rows belonging to other
            // companies are counted apart from updates of the sync company's own rows.
            int countAdded = 0;
            int countUpdated = 0;
            int countUpdOthersCompany = 0;
            if (tmpHosts.Count > 0)
            {
                // Ids in lstDeletedHostWithoutVisit are removed by the delete statements near the
                // end, and only when SYNC_ACTION_NOT_IN_LIST is 1.
                List<int> lstDeletedHosts = new List<int>();
                List<int> lstDeletedHostWithoutVisit = new List<int>();
                string transaction_id = "";
                try
                {
                    DataTable dtHosts = new DataTable();
                    using (SqlConnection conn = new SqlConnection(Database.connectionString))
                    {
                        conn.Open();
                        using (SqlTransaction trans = conn.BeginTransaction())
                        {
                            SqlCommand command = new SqlCommand();
                            SqlDataAdapter dataAdapter = new SqlDataAdapter();
                            try
                            {
                                // The server generates a GUID once per run. Every inserted
                                // employee is tagged with it, and it is used later to find those
                                // rows again and to reference the batch in the outbox.
                                command = new SqlCommand("select newid()", conn, trans);
                                object objtmp = command.ExecuteScalar();
                                transaction_id = objtmp.ToString();


                                // update
                                command = new SqlCommand("select * from employees where customer_id=@customer_id", conn, trans);
                                

                                // The adapter keeps this SELECT. SqlCommandBuilder later derives
                                // its UPDATE from it, so the employees table must return key
                                // information for Update to work.
                                command.Parameters.Add("customer_id", SqlDbType.Int).Value = uvi.UNISON_SYNC_COMPANY_ID;

                                dataAdapter = new SqlDataAdapter(command);
                                dtHosts = new DataTable();
                                dataAdapter.Fill(dtHosts);

                                // handle empty
                                if (uvi.SYNC_ACTION_NOT_IN_LIST == 1)
                                {
                                    foreach (DataRow dr in dtHosts.Rows)
                                    {
                                        int currId = Convert.ToInt32(dr["id"]);
                                        string currPersonNumber = dr["personnumber"].ToString().Trim();

                                        if (currPersonNumber.Length > 0)
                                        {
                                            try
                                            {
                                                // The trimmed database value is compared exactly,
                                                // including case, with the untrimmed host person
                                                // number.
                                                if (!tmpHosts.Any(p => p.PersonNumber == currPersonNumber))
                                                {
                                                    lstDeletedHostWithoutVisit.Add(currId);
                                                }
                                            }
                                            catch (Exception errlst)
                                            {
                                                err = err + "\nError on delete (er15) (Host personnumber: [" + currPersonNumber + "]): " + errlst.Message + "\n";
                                            }
                                        }
                                    }
                                }
                                else
                                {
                                    foreach (DataRow dr in dtHosts.Rows)
                                    {
                                        dr["active"] = 0;
                                        lstDeletedHosts.Add(Convert.ToInt32(dr["id"]));
                                    }
                                }
                                

                                // UPDATE EXISTING
                                foreach (Host myHost in tmpHosts)
                                {
                                    // A host with an empty person number is neither updated nor
                                    // inserted.
                                    if (myHost.PersonNumber.Length > 0)
                                    {
                                        // Single quotes are doubled because DataTable.Select
                                        // parses a filter expression. If duplicate person numbers
                                        // exist, only the first matching row is changed.
                                        DataRow[] drCheck = dtHosts.Select("personnumber='" + myHost.PersonNumber.Replace("'", "''") + "'");
                                        if (drCheck.Length > 0)
                                        {
                                            // These assignments change only the in-memory table.
                                            // They reach the database through the adapter Update
                                            // after the loop.
                                            drCheck[0]["name"] = myHost.Name;
                                            drCheck[0]["surname"] = myHost.Surname;
                                            drCheck[0]["web_username"] = myHost.WebUserName;
                                            drCheck[0]["web_password"] = myHost.WebPassword;
                                            // A host still present in the access system is marked
                                            // active, as new hosts are; the web-login flag is set
                                            // separately below.
                                            drCheck[0]["active"] = 1;
                                            drCheck[0]["adress"] = myHost.Adress;
                                            drCheck[0]["postcode"] = myHost.PostCode;
                                            drCheck[0]["city"] = myHost.City;
                                            drCheck[0]["email"] = myHost.Email;
                                            drCheck[0]["phone"] = myHost.Phone;
                                            drCheck[0]["mobile"] = myHost.Mobile;

                                            // web_active is worked out again from the final user
                                            // name and password, including mapped values, so an
                                            // updated row's flag can differ from the host's
                                            // WebActive.
                                            if (myHost.WebUserName.Trim().Length > 0 && myHost.WebPassword.Trim().Length > 0)
                                            {
                                                drCheck[0]["web_active"] = 1;
                                            }
                                            else
                                            {
                                                drCheck[0]["web_active"] = 0;
                                            }
                                            // An updated row is moved to this facility as its
                                            // default location and stamped with the same source
                                            // value used by the inserts and the other-company
                                            // updates.
                                            drCheck[0]["default_location"] = facility;
                                            drCheck[0]["source"] = 31;

                                            countUpdated++;
                                        }
                                        else
                                        {
                                            // When otherCompanies is empty the list holds only
                                            // NULL, which matches no company.
                                            string sqlOtherCompanies = otherCompanies.Count > 0 ? string.Join(",", otherCompanies) : "NULL";
                                            // IF HOST EXISTS ON ANOTHER COMPANY CHECK AUTOMATIC SETTING
                                            command = new SqlCommand("select top 1 id from employees where personnumber=@personnumber and customer_id in ("+ sqlOtherCompanies + ")", conn, trans);
                                            command.Parameters.Add("personnumber", SqlDbType.NVarChar, 20).Value = myHost.PersonNumber;
                                            objtmp = command.ExecuteScalar();
                                            int existingHostOnAnotherCompany = 0;
                                            try
                                            {
                                                // ExecuteScalar returns null when no row matches,
                                                // and Convert.ToInt32 turns null into 0. A DBNull
                                                // throws and is caught, which also leaves 0, so 0
                                                // means "not found".
                                                existingHostOnAnotherCompany = Convert.ToInt32(objtmp);
                                            }
                                            catch { }
                                            if (existingHostOnAnotherCompany > 0)
                                            {
                                                // SetWebSettingsOthers decides whether the web flag,
                                                // user name and password of the other company's row
                                                // are overwritten. Either way the row keeps its own
                                                // company, person number and active state.
                                                if (uvi.SetWebSettingsOthers)
                                                {
                                                    command = new SqlCommand("UPDATE employees set " +
                                                                "name=@name,surname=@surname,adress=@adress,postcode=@postcode,city=@city,country=@country,phone=@phone\r\n" +
                                                                ",mobile=@mobile,email=@email,date_edited=getdate(),web_active=@web_active,web_username=@web_username\r\n" +
                                                                ",web_password=@web_password,source=31 \r\n" +
                                                                "where id=@id", conn, trans);
                                                }
                                                else
                                                {
                                                    command = new SqlCommand("UPDATE employees set " +
                                                                "name=@name,surname=@surname,adress=@adress,postcode=@postcode,city=@city,country=@country,phone=@phone\r\n" +
                                                                ",mobile=@mobile,email=@email,date_edited=getdate(),source=31 \r\n" +
                                                                "where id=@id", conn, trans);
                                                }
                                                
                                                command.Parameters.Add("name", SqlDbType.NVarChar, 50).Value = myHost.Name;
                                                command.Parameters.Add("surname", SqlDbType.NVarChar, 50).Value = myHost.Surname;
                                                command.Parameters.Add("adress", SqlDbType.NVarChar, 150).Value = myHost.Adress;
                                                command.Parameters.Add("postcode", SqlDbType.NVarChar, 10).Value = myHost.PostCode;
                                                command.Parameters.Add("city", SqlDbType.NVarChar, 30).Value = myHost.City;
                                                command.Parameters.Add("country", SqlDbType.NVarChar, 10).Value = myHost.Country;
                                                command.Parameters.Add("phone", SqlDbType.NVarChar, 20).Value = myHost.Phone;
                                                command.Parameters.Add("mobile", SqlDbType.NVarChar, 20).Value = myHost.Mobile;
                                                command.Parameters.Add("email", SqlDbType.NVarChar, 254).Value = myHost.Email;
                                                if (uvi.SetWebSettingsOthers)
                                                {
                                                    command.Parameters.Add("web_active", SqlDbType.Int).Value = myHost.WebActive;
                                                    command.Parameters.Add("web_username", SqlDbType.NVarChar, 254).Value = myHost.WebUserName;
                                                    command.Parameters.Add("web_password", SqlDbType.NVarChar, 254).Value = myHost.WebPassword;
                                                }
                                                command.Parameters.Add("id", SqlDbType.Int).Value = existingHostOnAnotherCompany;
                                                command.ExecuteNonQuery();

                                                countUpdOthersCompany++;

                                                // CHECK IF IT EXISTS IN LOCATION MATRIX
                                                command = new SqlCommand("select count(employee) from employee_locations where location=@location and employee=@employee", conn, trans);
                                                command.Parameters.Add("location", SqlDbType.Int).Value = facility;
                                                command.Parameters.Add("employee", SqlDbType.Int).Value = existingHostOnAnotherCompany;
                                                objtmp = command.ExecuteScalar();
                                                int availInLocation = 0;
                                                try
                                                {
                                                    availInLocation = Convert.ToInt32(objtmp);
                                                }
                                                catch { }
                                                if (availInLocation == 0)
                                                {
                                                    command = new SqlCommand("INSERT into employee_locations (location,employee)  \r\n" +
                                                                                "values (@location,@employee)", conn, trans);
                                                    command.Parameters.Add("location", SqlDbType.Int).Value = facility;
                                                    command.Parameters.Add("employee", SqlDbType.Int).Value = existingHostOnAnotherCompany;
                                                    command.ExecuteScalar();
                                                }

                                            }
                                            else
                                            {
                                                // INSERT NEW HOST                                                
                                                command = new SqlCommand("INSERT into employees \r\n" +
                                                    "(active,name,surname,personnumber,adress,postcode,city,country,phone,mobile,email,date_reg,date_edited\r\n" +
                                                    ",web_active,web_username,web_password,web_failed_logins,default_location,customer_id,source,transaction_id) \r\n" +
                                                    "values \r\n" +
                                                    "(1,@name,@surname,@personnumber,@adress,@postcode,@city,@country,@phone,@mobile,@email,getdate(),getdate()\r\n" +
                                                    ",@web_active,@web_username,@web_password,0,@default_location,@customer_id,31,@transaction_id)", conn, trans);
                                                command.Parameters.Add("name", SqlDbType.NVarChar, 50).Value = myHost.Name;
                                                command.Parameters.Add("surname", SqlDbType.NVarChar, 50).Value = myHost.Surname;
                                                command.Parameters.Add("personnumber", SqlDbType.NVarChar, 20).Value = myHost.PersonNumber;
                                                command.Parameters.Add("adress", SqlDbType.NVarChar, 150).Value = myHost.Adress;
                                                command.Parameters.Add("postcode", SqlDbType.NVarChar, 10).Value = myHost.PostCode;
                                                command.Parameters.Add("city", SqlDbType.NVarChar, 30).Value = myHost.City;
                                                command.Parameters.Add("country", SqlDbType.NVarChar, 10).Value = myHost.Country;
                                                command.Parameters.Add("phone", SqlDbType.NVarChar, 20).Value = myHost.Phone;
                                                command.Parameters.Add("mobile", SqlDbType.NVarChar, 20).Value = myHost.Mobile;
                                                command.Parameters.Add("email", SqlDbType.NVarChar, 254).Value = myHost.Email;
                                                command.Parameters.Add("web_active", SqlDbType.Int).Value = myHost.WebActive;
                                                command.Parameters.Add("web_username", SqlDbType.NVarChar, 254).Value = myHost.WebUserName;
                                                command.Parameters.Add("web_password", SqlDbType.NVarChar, 254).Value = myHost.WebPassword;
                                                command.Parameters.Add("default_location", SqlDbType.Int).Value = facility;
                                                command.Parameters.Add("customer_id", SqlDbType.Int).Value = uvi.UNISON_SYNC_COMPANY_ID;
                                                // The GUID string from newid parses back to the same
                                                // value, which ties this row to the run's
                                                // transaction_id.
                                                command.Parameters.Add("transaction_id", SqlDbType.UniqueIdentifier).Value = Guid.Parse(transaction_id);
                                                
                                                command.ExecuteNonQuery();

                                                countAdded++;
                                            }
                                        }
                                    }
                                }

                                // Writes every modified row of dtHosts: updated hosts, and rows
                                // deactivated by the non-delete setting. In delete mode, rows of
                                // missing hosts are unchanged here and are removed by the
                                // statements further down.
                                dataAdapter.UpdateCommand = new SqlCommandBuilder(dataAdapter).GetUpdateCommand();
                                dataAdapter.Update(dtHosts);



                                if (countAdded > 0)
                                {
                                    // Rows inserted in this run are found through the shared
                                    // transaction_id. Each one gets a link to this facility,
                                    // because the INSERT only sets default_location.
                                    command = new SqlCommand("select id from employees where transaction_id=@transaction_id", conn, trans);
                                    command.Parameters.Add("transaction_id", SqlDbType.UniqueIdentifier).Value = Guid.Parse(transaction_id);
                                    dataAdapter = new SqlDataAdapter(command);
                                    DataTable dtEmpAdded = new DataTable();
                                    dataAdapter.Fill(dtEmpAdded);
                                    if (dtEmpAdded != null)
                                    {
                                        if (dtEmpAdded.Rows.Count > 0)
                                        {
                                            foreach (DataRow row in dtEmpAdded.Rows)
                                            {
                                                int currEmp = Convert.ToInt32(row["id"]);

                                                command = new SqlCommand("INSERT into employee_locations (location,employee)  \r\n" +
                                                                            "values (@location,@employee)", conn, trans);

                                                command.Parameters.Add("location", SqlDbType.Int).Value = facility;
                                                command.Parameters.Add("employee", SqlDbType.Int).Value = currEmp;

                                                command.ExecuteScalar();
                                            }
                                        }
                                    }
                                }


                                // One outbox row is queued for the whole batch, not one per host.
                                // It references the batch through transaction_id and uses the
                                // configured template, and a setting of 0 or less turns it off.
                                if (countAdded > 0 && uvi.EMAIL_TO_HOST_ON_CREATING_NEW_EMPLOYEE > 0)
                                {
                                    command = new SqlCommand("INSERT into outbox \r\n" +
                                        "(action, transaction_id,date_created,handled,status,facility,template,recipient,visit_id, source) \r\n" +
                                        "values \r\n" +
                                        "(31, @transaction_id,getdate(),0,0,@facility,@template,-2,0, 31)", conn, trans);
                                    command.Parameters.Add("transaction_id", SqlDbType.UniqueIdentifier).Value = Guid.Parse(transaction_id);
                                    command.Parameters.Add("facility", SqlDbType.Int).Value = facility;
                                    command.Parameters.Add("template", SqlDbType.Int).Value = uvi.EMAIL_TO_HOST_ON_CREATING_NEW_EMPLOYEE;

                                    command.ExecuteNonQuery();
                                }



                                // Visitors pointing at the removed hosts get their host name
                                // replaced with a fixed string, so they keep a value after the
                                // employee rows are gone. The employees, their location links and
                                // their card rows are then deleted, and a log row lists the ids.
                                // The id list is built only from integers.
                                if (uvi.SYNC_ACTION_NOT_IN_LIST == 1 && lstDeletedHostWithoutVisit.Count > 0)
                                {
                                    string strDelIds = string.Join(",", lstDeletedHostWithoutVisit);

                                    // DELETE
                                    command = new SqlCommand("Update visitors set visitor_host='**********' where visitor_host_id in (" + strDelIds + ")", conn, trans);
                                    command.ExecuteNonQuery();

                                    command = new SqlCommand("delete from employees where id in (" + strDelIds + ")", conn, trans);
                                    command.ExecuteNonQuery();

                                    command = new SqlCommand("delete from employee_locations where employee in (" + strDelIds + ")", conn, trans);
                                    command.ExecuteNonQuery();

                                    command = new SqlCommand("delete from employees_cards where employee_id in (" + strDelIds + ")", conn, trans);
                                    command.ExecuteNonQuery();

                                    string delLog = string.Format("Deleted Hosts: [{0}] from Company: {1}", strDelIds, uvi.UNISON_SYNC_COMPANY_ID);
                                    command = new SqlCommand("insert into log (userid,action,date,description,ref_id,section) values (-1,3000,getdate(),@description,0,58)", conn, trans);
                                    command.Parameters.Add("description", SqlDbType.NVarChar).Value = delLog;
                                    command.ExecuteNonQuery();
                                }

                                
                                // Nothing above becomes permanent until this commit. Any exception
                                // before it rolls back every update, insert, link, outbox row and
                                // delete of this run.
                                trans.Commit();

                                // For example, "NEW HOSTS [2], UPDATED HOSTS [5], UPDATED HOST ON
                                // OTHER COMPANY [1] - Unison hosts: 8." The last figure counts
                                // every host read, including those skipped for an empty person
                                // number.
                                ret = ret + Environment.NewLine + string.Format("NEW HOSTS [{0}], UPDATED HOSTS [{1}], UPDATED HOST ON OTHER COMPANY [{2}] - Unison hosts: {3}.", countAdded, countUpdated, countUpdOthersCompany, tmpHosts.Count);

                            }
                            catch (Exception exTrans)
                            {
                                // After a rollback the counts line is not added, so the returned
                                // text holds only the error stages.
                                trans.Rollback();
                                err = err + Environment.NewLine + "[E3] [Transaction Rollback] " + exTrans.Message;
                                if (Variables.ENABLE_LOG)
                                    Logs.WriteLog(err);
                            }
                        }
                    }
                }
                catch (Exception exGeneral)
                {
                    err = err + Environment.NewLine + "[E4] " + exGeneral.Message;
                    if (Variables.ENABLE_LOG)
                        Logs.WriteLog(err);
                }
                // " Sync completed! " is appended even after a rollback or a connection error,
                // followed by every collected error text.
                ret = ret + " Sync completed! " + err + ".";
            }
            else
            {
                // Reached when no user matched or the service read failed. The message includes
                // any mapping or read errors.
                ret = ret + Environment.NewLine + err + Environment.NewLine + "No hosts to proceed.";
                if (Variables.ENABLE_LOG)
                    Logs.WriteLog(ret);
            }

            return ret;
        }
    }
}
