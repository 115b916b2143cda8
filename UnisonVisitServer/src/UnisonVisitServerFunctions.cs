/*
 * Copies visitor, photo-station and loan-card records from the database into a remote
 * access-control service through a System.ServiceModel client, and takes visitors out again. Each
 * public method reads its rows through dataTable or DB, builds its own AccessServiceClient whose
 * endpoint the instance settings may override, and calls Ping before it changes anything. It then
 * writes or removes the user, its cards and its group memberships in a fixed order: user first
 * when creating, user last when removing. Visitors are keyed in the service by their row id padded
 * to ten digits, photo-station users and loan users by a person number. Validity windows start
 * from the database server clock, are shifted by configured minute offsets and are cut to the
 * whole minute. Each method returns a bool and passes any text for the caller back through a ref
 * string.
 */
using WELNETEC.Devices.AccessService;
using System;
using System.Data;
using System.Linq;
using System.ServiceModel;
using unisonvisit_sync_ws;
using ApplicationFunctions = evvoVo.EvvoVoFunctions;
using UnisonVisitInstance = evvoVo.UnisonVisitInstance;

namespace UnisonVisitServer
{
    /// <summary>
    /// Holds no fields, so the static methods share no state: every call builds a new client and
    /// queries the database again, and calls may come in any order.
    /// </summary>
    class UnisonVisitServerFunctions
    {
        /// <summary>
        /// Computes the start of validity as the database server time plus
        /// EVVOVO_PACOM_EXPIRE_FROM minutes, with seconds and milliseconds dropped. For example,
        /// 10:07:45 plus 15 minutes gives 10:22:00. The offset can be negative, which moves the
        /// start into the past.
        /// </summary>
        private static System.DateTime GetValidFrom(UnisonVisitInstance uvi, DateTime serverDate)
        {
            // serverDate is a value-type parameter, so shifting it here leaves the caller's copy
            // alone; the visit methods pass the same serverdate to GetValidTo afterwards.
            serverDate = serverDate.AddMinutes(uvi.EVVOVO_PACOM_EXPIRE_FROM);
            string v_date = serverDate.ToShortDateString();
            string v_hour = serverDate.Hour.ToString();
            string v_min = serverDate.Minute.ToString();
            // The date text and the unpadded hour and minute are joined and parsed back. For
            // example, hour 9 and minute 5 give "9:05"-style text written as "9:5:00.000".
            // ToShortDateString and Parse both use the current culture, so the round trip relies
            // on the two agreeing.
            return System.DateTime.Parse(string.Format("{0} {1}:{2}:00.000", v_date, v_hour, v_min));
        }

        /// <summary>
        /// Same rounding as GetValidFrom, but it uses EVVOVO_PACOM_EXPIRE_TO. The visit methods
        /// use this only as a fallback, when the visitor row has no usable date_valid_to.
        /// </summary>
        private static System.DateTime GetValidTo(UnisonVisitInstance uvi, DateTime serverDate)
        {
            // A negative EXPIRE_TO puts the fallback end before the server time, which makes the
            // window end before GetValidFrom's start when EXPIRE_FROM is zero or more.
            serverDate = serverDate.AddMinutes(uvi.EVVOVO_PACOM_EXPIRE_TO);
            string v_date = serverDate.ToShortDateString();
            string v_hour = serverDate.Hour.ToString();
            string v_min = serverDate.Minute.ToString();
            return System.DateTime.Parse(string.Format("{0} {1}:{2}:00.000", v_date, v_hour, v_min));
        }

        /// <summary>
        /// End of a loan card's validity: server time plus PACOM_LOAN_CARD_MINUTES, cut to the
        /// whole minute in the same way as GetValidFrom. The date is taken from the shifted value,
        /// so 23:50 plus 30 minutes gives 00:20 on the following day. CreateUnisonLoanCard is its
        /// only caller here.
        /// </summary>
        private static System.DateTime GetValidToLoan(UnisonVisitInstance uvi, DateTime serverDate)
        {
            serverDate = serverDate.AddMinutes(uvi.PACOM_LOAN_CARD_MINUTES);
            string v_date = serverDate.ToShortDateString();
            string v_hour = serverDate.Hour.ToString();
            string v_min = serverDate.Minute.ToString();
            return System.DateTime.Parse(string.Format("{0} {1}:{2}:00.000", v_date, v_hour, v_min));
        }

        /// <summary>
        /// Finds the customer of the employee who hosts the visitor row through a nested select.
        /// Convert.ToInt32 turns a null result into 0 and throws on DBNull or non-numeric text. The
        /// catch then leaves -1. Callers pass the result straight to CheckIfQRCodeEnabled, whose
        /// guard rejects both 0 and -1 without a query.
        /// </summary>
        public static int GetEmployeeCustomerIdByVisitRowId(int id)
        {
            int ret = -1;
            // id is an int, so the formatted SQL can only contain digits and a minus sign in that
            // position.
            string str_sql = string.Format("select customer_id from employees where id=(select visitor_host_id from visitors where id ={0})", id);
            try
            {
                ret = Convert.ToInt32(DB.ExecuteScalar(str_sql));
            }
            catch
            {
            }
            return ret;
        }
        /// <summary>
        /// True only when customers.qr_code_enabled for this customer converts to exactly 1. Any
        /// other number, a null result, a failed conversion or a failed query all give false.
        /// </summary>
        public static bool CheckIfQRCodeEnabled(int id)
        {
            bool ret = false;
            // Ids below 1 cover the 0 and -1 that GetEmployeeCustomerIdByVisitRowId returns when
            // it finds nothing, so no query is sent for them.
            if (id < 1)
            {
                return false;
            }
            string str_sql = string.Format("select qr_code_enabled from customers where id={0}", id);
            try
            {
                object obj = DB.ExecuteScalar(str_sql);
                if (obj != null)
                {
                    int n_status = 0;
                    try
                    {
                        // A value that will not convert leaves n_status at 0, which counts as
                        // disabled.
                        n_status = Convert.ToInt32(obj);
                    }
                    catch { }
                    if (n_status == 1)
                    {
                        ret = true;
                    }
                }

            }
            catch (Exception)
            {
            }
            return ret;
        }

        /// <summary>
        /// Returns the customer's qr_code_group_id, or -1 for ids below 1, a null result, a value
        /// that will not convert or a failed query. Callers use only results above 0, so a stored 0
        /// also means no QR group.
        /// </summary>
        public static int GetQRCodeAccessGroup(int id)
        {
            int ret = -1;
            if (id < 1)
            {
                return ret;
            }
            string str_sql = string.Format("select qr_code_group_id from customers where id={0}", id);
            try
            {
                object obj = DB.ExecuteScalar(str_sql);
                if (obj != null)
                {
                    try
                    {
                        ret = Convert.ToInt32(obj);
                    }
                    catch { }
                }

            }
            catch (Exception)
            {
            }
            return ret;
        }

        /// <summary>
        /// Codes that GetErrorMessage turns into fixed text. The methods cast them to int before
        /// the lookup, so GetErrorMessage also accepts numbers outside this list.
        /// </summary>
        public enum ErrorMessages
        {
            NoVisitFound = 1,
            NoCardNumber = 2,
            CouldNotConnect = 3,
            NoPhotoUserFound = 4
        };

        /// <summary>
        /// Takes one visitor out of the access service. It removes the memberships of the visitor's
        /// group and, when QR codes are active for the host's customer, those of the customer's QR
        /// group. It then removes the ordinary card, the QR card and finally the user. Failures
        /// inside the two membership loops are only logged; other service failures make it return
        /// false.
        /// </summary>
        public static bool RemoveUnisonValues(int visit_id, UnisonVisitInstance uvi, ref string retMessage)
        {
            bool bRet = true;
            AccessServiceClient uc = new AccessServiceClient();
            
            // An empty path keeps the endpoint from the client's configuration. An invalid URI
            // makes EndpointAddress throw, and the empty catch swallows it, so the configured
            // endpoint stays in use then as well.
            if (uvi.EVVOVO_PACOM_PATH.Length > 0)
            {
                try
                {
                    EndpointAddress ad = new EndpointAddress(uvi.EVVOVO_PACOM_PATH);
                    uc.Endpoint.Address = ad;
                }
                catch
                {
                }
            }
            // visit_id is an int and goes into the SQL directly. Only the first returned row is
            // used.
            dataTable tVisitors = new dataTable(string.Format("select * from visitors where id={0}", visit_id));
            

            // A missing row returns before Ping, so the service is never contacted for an unknown
            // id.
            if (tVisitors.Rows.Count == 0)
            {
                retMessage = GetErrorMessage((int)UnisonVisitServerFunctions.ErrorMessages.NoVisitFound);
                return false;
            }

            //Rensa bort visitors från pacom
            DataRow rwVisit = tVisitors.Rows[0];


            // This conversion is outside any try, so a null or non-numeric id throws out of the
            // method instead of producing a retMessage.
            int n_id = Convert.ToInt32(rwVisit["id"]);
            // The service user id is the row id left-padded with zeros to ten characters, for
            // example 4711 becomes 0000004711. The create methods build the same key, so removal
            // finds the user they wrote.
            string f_id = rwVisit["id"].ToString().PadLeft(10, '0');
            string lastname = (rwVisit["visitor_name"].ToString());
            string firstname = (rwVisit["visitor_name"].ToString());
            string cardnumber = rwVisit["cardnr"].ToString();
            string pincode = rwVisit["pincode"].ToString();
            // The QR column name comes from application settings. If it is not a column of
            // visitors, the indexer throws here, also outside any try.
            string qrcode_field = ApplicationFunctions.GetQRField();
            string qrcode = rwVisit[qrcode_field].ToString().Trim();
            // -1 stands for no group. A DBNull or non-numeric visitor_group_id makes Convert
            // throw, the catch keeps -1, and the group step below is skipped.
            int n_group_id = -1;
            try
            {
                n_group_id = Convert.ToInt32(rwVisit["visitor_group_id"]);
            }
            catch
            {
            }
            
            

            // An exception from the service calls in this block ends it and gives false, as a
            // failed Ping does.
            try
            {
                // Ping decides between doing the work and reporting "Could not connect". If Ping
                // throws, the catch below handles it and the method returns false.
                bool pingRet = uc.Ping();
                if (pingRet)
                {
                    if (n_group_id > 0)
                    {
                        // Each returned row names one access right, and RemoveMembership is called
                        // once per name. The first failure stops the loop and is logged with code
                        // 92, but the card and user removal still follow.
                        dataTable tGroups = new dataTable(string.Format("select access_right_name from assigned_access_rights where visitor_group_id={0}", n_group_id));
                        try
                        {
                            foreach (DataRow r in tGroups.Rows)
                            {
                                uc.RemoveMembership(f_id, r[0].ToString());
                            }
                        }
                        catch (Exception Ex)
                        {
                            LogFunctions.AddToLog(92, "UNISON: " + Ex.Message);
                        }
                    }

                    // Set as soon as QR codes are enabled for the customer, even if no QR group is
                    // configured, so the QR card is still removed further down.
                    bool b_use_qrcode_group = false;
                    if (uvi.PACOM_QRCODE_ENABLED)
                    {
                        // n_id is the same row id that was read above. The customer is reached
                        // through the host employee, not through a column of the visitor row.
                        int n_qrcode_customer = GetEmployeeCustomerIdByVisitRowId(n_id);
                        if (CheckIfQRCodeEnabled(n_qrcode_customer))
                        {
                            b_use_qrcode_group = true;
                            int n_qrcode_group = GetQRCodeAccessGroup(n_qrcode_customer);
                            // A group id of 0 or -1 means none is set, so no QR memberships are
                            // removed. The QR card step below does not depend on this.
                            if(n_qrcode_group > 0)
                            {
                                dataTable tGroups = new dataTable(string.Format("select access_right_name from assigned_access_rights where visitor_group_id={0}", n_qrcode_group));
                                try
                                {
                                    foreach (DataRow r in tGroups.Rows)
                                    {
                                        uc.RemoveMembership(f_id, r[0].ToString());
                                    }
                                }
                                catch (Exception Ex)
                                {
                                    // Logged with code 924, separate from the 92 used for the
                                    // ordinary group, so the two loops can be told apart in the
                                    // log.
                                    LogFunctions.AddToLog(924, "UNISON: " + Ex.Message);
                                }
                            }
                        }
                    }


                    //Rensa bort ev kort
                    if (cardnumber.Trim().Length > 0)
                    {
                        uc.RemoveCard(f_id, uvi.EVVOVO_PACOM_CARD_TYPE_NAME, cardnumber, "1", "1", "1");
                    }

                    // The QR card is removed only when QR is active for the customer and a QR card
                    // type name is configured.
                    if(b_use_qrcode_group && uvi.PACOM_QRCODE_CARD_TYPE_NAME.Length > 0)
                    {
                        string card = "";
                        try
                        {
                            // Pads with zeros to PACOM_QRCODE_LENGTH, for example "123" with
                            // length 6 gives "000123". A value that is already that long or longer
                            // is kept as it is. An empty QR value with a positive length becomes
                            // all zeros and is still sent. A negative length throws, the catch
                            // leaves card empty, and nothing is removed.
                            card = qrcode.PadLeft(uvi.PACOM_QRCODE_LENGTH, '0');
                        }
                        catch
                        {
                        }
                        if (card.Length > 0)
                        {
                            uc.RemoveCard(f_id, uvi.PACOM_QRCODE_CARD_TYPE_NAME, card, "1", "1", "1");
                        }
                    }


                    // The user is removed last, after its memberships and cards have been taken
                    // off.
                    uc.RemoveUser(f_id);
                }
                else
                {
                    // When Ping answers false, nothing is removed and the fixed "Could not
                    // connect" text is returned.
                    retMessage = GetErrorMessage((int)UnisonVisitServerFunctions.ErrorMessages.CouldNotConnect);
                    bRet = false;
                }
            }
            catch (Exception Ex)
            {
                // The exception text replaces retMessage. Memberships or cards already removed
                // before the failure stay removed.
                retMessage = Ex.Message;
                bRet = false;
            }
            return bRet;
        }

        /// <summary>
        /// Maps an ErrorMessages code to fixed English text. Any other number, including 0, gives
        /// an empty string.
        /// </summary>
        public static string GetErrorMessage(int errorId)
        {
            string ret = "";
            switch (errorId)
            {
                case (int)UnisonVisitServerFunctions.ErrorMessages.NoVisitFound:
                    ret = "No visit found";
                    break;
                case (int)UnisonVisitServerFunctions.ErrorMessages.NoCardNumber:
                    ret = "No card number";
                    break;
                case (int)UnisonVisitServerFunctions.ErrorMessages.CouldNotConnect:
                    ret = "Could not connect";
                    break;
                case (int)UnisonVisitServerFunctions.ErrorMessages.NoPhotoUserFound:
                    ret = "No photo user found";
                    break;
            };

            return ret;
        }

        /// <summary>
        /// Creates or updates one visitor in the access system: pincode, user fields and validity,
        /// the ordinary card and its group memberships, and the QR card and its group memberships.
        /// It returns false only when the row is missing, a required card number is missing,
        /// Ping fails, or a service call throws.
        /// </summary>
        public static bool CreateUnisonValues(int visit_id, UnisonVisitInstance uvi, ref string retMessage)
        {
            bool bRet = true;
            // Queried before any service contact, so a missing row is reported as "No visit found"
            // without a Ping.
            dataTable tVisitors = new dataTable(string.Format("select * from visitors where id={0}", visit_id));
            // Character code 1 separates the entries of the import-key setting. Empty entries
            // between separators keep every key at its fixed position.
            string used_seperator = ((char)1).ToString();
            

            if (tVisitors.Rows.Count == 0)
            {
                retMessage = GetErrorMessage((int)UnisonVisitServerFunctions.ErrorMessages.NoVisitFound);
                return false;
            }

            //Skapa visitors
            DataRow rwVisit = tVisitors.Rows[0];
            // The flag and the group id are set together, only when a QR group above 0 is found.
            // They decide whether the QR card and QR memberships are sent at the end.
            bool b_use_qrcode_group = false;
            int n_use_qrcode_group = -1;
            string qrcode_field = ApplicationFunctions.GetQRField();
            string qrcode = rwVisit[qrcode_field].ToString().Trim();
            // Stays 0 unless QR is enabled for the instance. The pincode lookup further down uses
            // it directly when it is above 0, and otherwise goes back to the visitor's host.
            int n_qrcode_customer = 0;
            int n_id = 0;
            try
            {
                // A failed conversion leaves n_id at 0 for the customer lookup. The f_id built
                // later still uses the raw id text.
                n_id = Convert.ToInt32(rwVisit["id"]);
            }
            catch
            {

            }

            // With QR enabled and active for the customer, a visitor may have no card number. In
            // every other case a blank cardnr ends the method with "No card number" before the
            // client is built.
            if (uvi.PACOM_QRCODE_ENABLED)
            {
                int n_customer = GetEmployeeCustomerIdByVisitRowId(n_id);
                n_qrcode_customer = n_customer;
                if (CheckIfQRCodeEnabled(n_customer))
                {
                    int n_qr_group_id_to_use = 0;
                    int n_db_qr_group = -1;
                    try
                    {
                        // The visitor's own visitor_group_qr_id takes priority over the customer's
                        // qr_code_group_id. A DBNull or non-numeric value leaves -1 and falls
                        // back. For example, a row value of 7 uses group 7, while DBNull uses the
                        // customer's group.
                        n_db_qr_group = Convert.ToInt32(rwVisit["visitor_group_qr_id"]);
                    }
                    catch
                    {

                    }
                    if(n_db_qr_group > 0)
                    {
                        n_qr_group_id_to_use = n_db_qr_group;
                    }
                    else
                    {
                        n_qr_group_id_to_use = GetQRCodeAccessGroup(n_customer);
                    }
                    // If neither source gives a group above 0, QR is not used for this visitor: no
                    // QR card or QR memberships are sent, and a blank cardnr is still not
                    // rejected.
                    if (n_qr_group_id_to_use > 0)
                    {
                        b_use_qrcode_group = true;
                        n_use_qrcode_group = n_qr_group_id_to_use;
                    }
                }
                else
                {
                    if (rwVisit["cardnr"].ToString().Trim().Equals(""))
                    {
                        retMessage = GetErrorMessage((int)UnisonVisitServerFunctions.ErrorMessages.NoCardNumber);
                        return false;
                    }
                }
            }
            else if (rwVisit["cardnr"].ToString().Trim().Equals(""))
            {
                retMessage = GetErrorMessage((int)UnisonVisitServerFunctions.ErrorMessages.NoCardNumber);
                return false;
            }

            // The client is created only after the card-number checks, so rejected rows never
            // reach the service.
            AccessServiceClient uc = new AccessServiceClient();
            if (uvi.EVVOVO_PACOM_PATH.Length > 0)
            {
                try
                {
                    EndpointAddress ad = new EndpointAddress(uvi.EVVOVO_PACOM_PATH);
                    uc.Endpoint.Address = ad;
                }
                catch
                {
                }
            }
            try
            {
                bool pingRet = uc.Ping();
                if (pingRet)
                {
                    // Same ten-digit padded key that RemoveUnisonValues removes.
                    string f_id = rwVisit["id"].ToString().PadLeft(10, '0');
                    string lastname = (rwVisit["visitor_name"].ToString());
                    string firstname = (rwVisit["visitor_name"].ToString());
                    string cardnumber = rwVisit["cardnr"].ToString();
                    string pincode = rwVisit["pincode"].ToString();

                    // A blank pincode is filled from the customer record and written back to the
                    // visitor row, so later runs find it already stored. UpdateUser receives this
                    // resolved value.
                    if (pincode.Trim().Equals(""))
                    {
                        string v_sql = "";
                        // When the QR customer is already known it is used directly. Otherwise the
                        // same customer is reached through visitor, host employee and customer in
                        // one nested select.
                        if(n_qrcode_customer > 0)
                        {
                            v_sql = string.Format("select pincode from customers where id={0}", n_qrcode_customer);
                        }
                        else
                        {
                            v_sql = string.Format("select pincode from customers where id=(select customer_id from employees where id =(select visitor_host_id from visitors where id={0}))", visit_id);
                        }
                        
                        try
                        {
                            object objPin = DB.ExecuteScalar(v_sql);
                            if (objPin != null)
                            {
                                // A null result leaves the empty pincode. A DBNull result turns
                                // into empty text through ToString, so both fall through to the
                                // default below.
                                pincode = objPin.ToString().Trim();
                            }
                        }
                        catch
                        {
                        }
                        // Falls back to PACOM_DEFAULT_PINCODE. If that setting is empty too,
                        // nothing is written back and the user is sent an empty pincode.
                        if (pincode.Equals(""))
                        {
                            pincode = uvi.PACOM_DEFAULT_PINCODE;
                        }
                        if (pincode.Length > 0)
                        {
                            // Single quotes are doubled because the pincode is placed inside a SQL
                            // string literal. Any error from the update is ignored, so the service
                            // calls still go ahead.
                            string v_sql2 = string.Format("update visitors set pincode='{0}' where id = {1}", pincode.Replace("'", "''"), visit_id);
                            try
                            {
                                object objPin2 = DB.ExecuteScalar(v_sql2);
                            }
                            catch
                            {
                            }
                        }
                    }

                    // -1 means no ordinary group; a DBNull or non-numeric value keeps it, and the
                    // membership step is skipped.
                    int n_group_id = -1;
                    try
                    {
                        n_group_id = Convert.ToInt32(rwVisit["visitor_group_id"]);
                    }
                    catch {
                    }

                    // Default field list: one AddValue field with an empty value and no Id set. It
                    // is what UpdateUser receives when the import-key setting has no non-blank
                    // entry.
                    UserField initField = new UserField();
                    initField.Value = "";
                    initField.Action = FieldAction.AddValue;
                    UserField[] fields = new UserField[1];
                    fields[0] = initField;

                    
                    //Definierade i settings
                    int n_keys = 0;
                    try
                    {
                        // The setting holds field ids by position: visitor_company, visitor_host,
                        // carplate, telephone, mobile and email, then xfield1 to xfield10. It must
                        // split into at least sixteen entries. For example, "12", an empty entry,
                        // "15" and thirteen more empty entries give n_keys 2, with company sent as
                        // field 12 and car plate as field 15.
                        string[] keys = uvi.PACOM_IMPORT_KEYS.Split(used_seperator.ToCharArray());
                        foreach(string s in keys)
                        {
                            if (s.Trim().Length > 0)
                            {
                                n_keys++;
                            }
                        }
                        if(n_keys > 0)
                        {
                            // Sized by the count of non-blank keys. i advances only when a slot is
                            // filled, so the array has no gaps as long as every key parses.
                            fields = new UserField[n_keys];
                            int i = 0;
                            if (keys[0].Length > 0)
                            {
                                UserField f = new UserField();
                                f.Action = FieldAction.SetValue;
                                f.Value = rwVisit["visitor_company"].ToString().Trim();
                                // Convert.ToInt32 throws on a non-numeric key, and indexing throws
                                // when the setting has fewer than sixteen entries. The empty catch
                                // then ends the mapping with later slots left null, and UpdateUser
                                // gets the array as it stands.
                                f.Id = Convert.ToInt32(keys[0]);
                                fields[i] = f;
                                i++;
                            }
                            if (keys[1].Length > 0)
                            {
                                UserField f = new UserField();
                                f.Action = FieldAction.SetValue;
                                f.Value = rwVisit["visitor_host"].ToString().Trim();
                                f.Id = Convert.ToInt32(keys[1]);
                                fields[i] = f;
                                i++;
                            }
                            if (keys[2].Length > 0)
                            {
                                UserField f = new UserField();
                                f.Action = FieldAction.SetValue;
                                f.Value = rwVisit["carplate"].ToString().Trim();
                                f.Id = Convert.ToInt32(keys[2]);
                                fields[i] = f;
                                i++;
                            }
                            if (keys[3].Length > 0)
                            {
                                UserField f = new UserField();
                                f.Action = FieldAction.SetValue;
                                f.Value = rwVisit["telephone"].ToString().Trim();
                                f.Id = Convert.ToInt32(keys[3]);
                                fields[i] = f;
                                i++;
                            }
                            if (keys[4].Length > 0)
                            {
                                UserField f = new UserField();
                                f.Action = FieldAction.SetValue;
                                f.Value = rwVisit["mobile"].ToString().Trim();
                                f.Id = Convert.ToInt32(keys[4]);
                                fields[i] = f;
                                i++;
                            }
                            if (keys[5].Length > 0)
                            {
                                UserField f = new UserField();
                                f.Action = FieldAction.SetValue;
                                f.Value = rwVisit["email"].ToString().Trim();
                                f.Id = Convert.ToInt32(keys[5]);
                                fields[i] = f;
                                i++;
                            }
                            // Positions 6 to 15 map in order to xfield1 to xfield10 and follow the
                            // same pattern as the first six.
                            if (keys[6].Length > 0)
                            {
                                UserField f = new UserField();
                                f.Action = FieldAction.SetValue;
                                f.Value = rwVisit["xfield1"].ToString().Trim();
                                f.Id = Convert.ToInt32(keys[6]);
                                fields[i] = f;
                                i++;
                            }
                            if (keys[7].Length > 0)
                            {
                                UserField f = new UserField();
                                f.Action = FieldAction.SetValue;
                                f.Value = rwVisit["xfield2"].ToString().Trim();
                                f.Id = Convert.ToInt32(keys[7]);
                                fields[i] = f;
                                i++;
                            }
                            if (keys[8].Length > 0)
                            {
                                UserField f = new UserField();
                                f.Action = FieldAction.SetValue;
                                f.Value = rwVisit["xfield3"].ToString().Trim();
                                f.Id = Convert.ToInt32(keys[8]);
                                fields[i] = f;
                                i++;
                            }
                            if (keys[9].Length > 0)
                            {
                                UserField f = new UserField();
                                f.Action = FieldAction.SetValue;
                                f.Value = rwVisit["xfield4"].ToString().Trim();
                                f.Id = Convert.ToInt32(keys[9]);
                                fields[i] = f;
                                i++;
                            }
                            if (keys[10].Length > 0)
                            {
                                UserField f = new UserField();
                                f.Action = FieldAction.SetValue;
                                f.Value = rwVisit["xfield5"].ToString().Trim();
                                f.Id = Convert.ToInt32(keys[10]);
                                fields[i] = f;
                                i++;
                            }
                            if (keys[11].Length > 0)
                            {
                                UserField f = new UserField();
                                f.Action = FieldAction.SetValue;
                                f.Value = rwVisit["xfield6"].ToString().Trim();
                                f.Id = Convert.ToInt32(keys[11]);
                                fields[i] = f;
                                i++;
                            }
                            if (keys[12].Length > 0)
                            {
                                UserField f = new UserField();
                                f.Action = FieldAction.SetValue;
                                f.Value = rwVisit["xfield7"].ToString().Trim();
                                f.Id = Convert.ToInt32(keys[12]);
                                fields[i] = f;
                                i++;
                            }
                            if (keys[13].Length > 0)
                            {
                                UserField f = new UserField();
                                f.Action = FieldAction.SetValue;
                                f.Value = rwVisit["xfield8"].ToString().Trim();
                                f.Id = Convert.ToInt32(keys[13]);
                                fields[i] = f;
                                i++;
                            }
                            if (keys[14].Length > 0)
                            {
                                UserField f = new UserField();
                                f.Action = FieldAction.SetValue;
                                f.Value = rwVisit["xfield9"].ToString().Trim();
                                f.Id = Convert.ToInt32(keys[14]);
                                fields[i] = f;
                                i++;
                            }
                            if (keys[15].Length > 0)
                            {
                                UserField f = new UserField();
                                f.Action = FieldAction.SetValue;
                                f.Value = rwVisit["xfield10"].ToString().Trim();
                                f.Id = Convert.ToInt32(keys[15]);
                                fields[i] = f;
                                i++;
                            }
                        }
                    }
                    catch
                    {

                    }

                    // The window is based on the database server's clock, not this machine's, so
                    // all writers share one time source.
                    DateTime serverdate = DB.GetDBTime();
                    System.DateTime v_valid_from = GetValidFrom(uvi, serverdate);
                    // Only a starting value: both the try and its catch assign v_valid_to before
                    // it is used.
                    System.DateTime v_valid_to = serverdate;
                    try
                    {
                        // The end is the visitor's date_valid_to plus EXPIRE_TO minutes, cut to
                        // the minute. For example, 17:00:30 with EXPIRE_TO 30 gives 17:30:00. A
                        // DBNull or unparseable value throws, and the catch falls back to server
                        // time plus EXPIRE_TO.
                        System.DateTime dateValidTo = Convert.ToDateTime(rwVisit["date_valid_to"]);
                        dateValidTo = dateValidTo.AddMinutes(uvi.EVVOVO_PACOM_EXPIRE_TO);
                        string v_date = dateValidTo.ToShortDateString();
                        string v_hour = dateValidTo.Hour.ToString();
                        string v_min = dateValidTo.Minute.ToString();
                        v_valid_to = System.DateTime.Parse(string.Format("{0} {1}:{2}:00.000", v_date, v_hour, v_min));
                    }
                    catch
                    {
                        v_valid_to = GetValidTo(uvi, serverdate);
                    }

                    // UpdateUser runs first, so the card and membership calls that follow refer to
                    // a user just written under f_id. AddMinutes(0) returns an equal value.
                    // visitor_name is passed as both first and last name, and the flags are sent
                    // as NoChange.
                    uc.UpdateUser(f_id, firstname, lastname, pincode, v_valid_from.AddMinutes(0), v_valid_to.AddMinutes(0), WELNETEC.Devices.AccessService.AccessFlags.NoChange, fields);
                    // The ordinary card is sent only when a card type name is configured and the
                    // row has a card number. An exception here goes to the outer catch and skips
                    // the groups and the QR steps.
                    if (uvi.EVVOVO_PACOM_CARD_TYPE_NAME.Length > 0)
                    {
                        if (cardnumber.Length > 0)
                        {
                            uc.UpdateCard(f_id, uvi.EVVOVO_PACOM_CARD_TYPE_NAME, cardnumber, "1", "1", "1", CardStatus.Active);
                        }
                    }

                    // Memberships of visitor_group_id are added only for visitors with a card
                    // number. Each one gets the same window as the user.
                    if (n_group_id > 0)
                    {
                        if (cardnumber.Length > 0)
                        {
                            //Add groups
                            dataTable tGroups = new dataTable(string.Format("select access_right_name from assigned_access_rights where visitor_group_id={0}", n_group_id));
                            try
                            {
                                foreach (DataRow r in tGroups.Rows)
                                {
                                    uc.UpdateMembership(f_id, r[0].ToString(), v_valid_from.AddMinutes(0), v_valid_to.AddMinutes(0));
                                }
                            }
                            catch (Exception Ex)
                            {
                                // A membership failure stops the loop, appends "With error 9241"
                                // to retMessage and logs the exception, but the method still
                                // returns true.
                                retMessage = retMessage + "With error 9241";
                                LogFunctions.AddToLog(9241, "UNISON: " + Ex.Message);
                            }
                        }
                    }

                    // Reached only when a QR group above 0 was found for this visitor; the QR card
                    // and the QR memberships follow.
                    if (b_use_qrcode_group)
                    {
                        //Add qrcode
                        if (uvi.PACOM_QRCODE_CARD_TYPE_NAME.Length > 0)
                        {
                            string card = "";
                            try
                            {
                                // Same zero padding to PACOM_QRCODE_LENGTH as in
                                // RemoveUnisonValues, so the card written here matches the one
                                // that removal sends.
                                card = qrcode.PadLeft(uvi.PACOM_QRCODE_LENGTH, '0');
                            }
                            catch
                            {
                            }
                            if (card.Length > 0)
                            {
                                uc.UpdateCard(f_id, uvi.PACOM_QRCODE_CARD_TYPE_NAME, card, "1", "1", "1", CardStatus.Active);
                            }
                        }
                        // QR memberships are added whether or not the visitor has an ordinary card
                        // number.
                        if (n_use_qrcode_group > 0)
                        {
                            //Add groups
                            dataTable tGroups = new dataTable(string.Format("select access_right_name from assigned_access_rights where visitor_group_id={0}", n_use_qrcode_group));
                            try
                            {
                                foreach (DataRow r in tGroups.Rows)
                                {
                                    uc.UpdateMembership(f_id, r[0].ToString(), v_valid_from.AddMinutes(0), v_valid_to.AddMinutes(0));
                                }
                            }
                            catch (Exception Ex)
                            {
                                // Code 9243 marks QR membership failures apart from the 9241 of
                                // the ordinary group; the method still returns true.
                                retMessage = retMessage + "With error 9243";
                                LogFunctions.AddToLog(9243, "UNISON: " + Ex.Message);
                            }
                        }
                    }
                }
                else
                {
                    // No user, card or membership is written when Ping answers false.
                    retMessage = GetErrorMessage((int)UnisonVisitServerFunctions.ErrorMessages.CouldNotConnect);
                    bRet = false;
                }
            }
            catch (Exception Ex)
            {
                // The exception text replaces any "With error" notes appended earlier. Steps that
                // finished before the failure stay in the service.
                retMessage = Ex.Message;
                bRet = false;
            }
            return bRet;

        }

        /// <summary>
        /// Runs the CreateUnisonValues steps for every visitor with the given transaction id,
        /// building a new client and pinging it for each row. The QR group comes only from the
        /// customer, and the pincode is always looked up through the host. Per-row problems go into
        /// retMessage as ", ID: n  - text". A Ping failure or an exception on any row makes the
        /// result false, while later rows still run.
        /// </summary>
        public static bool CreateUnisonGroupValues(string transactionID, UnisonVisitInstance uvi, ref string retMessage)
        {
            bool bRet = true;
            // The transaction id is text, so a null becomes an empty string and quotes are doubled
            // before it goes into the SQL literal.
            dataTable tVisitors = new dataTable(string.Format("select * from visitors where transactionid='{0}'", (transactionID ?? "").Replace("'", "''")));
            string used_seperator = ((char)1).ToString();


            if (tVisitors.Rows.Count == 0)
            {
                retMessage = GetErrorMessage((int)UnisonVisitServerFunctions.ErrorMessages.NoVisitFound);
                return false;
            }

            //Skapa visitors
            for (int i = 0; i < tVisitors.Rows.Count; i++)
            {
                DataRow rwVisit = tVisitors.Rows[i];
                // Converted outside any try, so a non-numeric id throws out of the whole method.
                // v_id is used in the messages and in the pincode SQL.
                int v_id = Convert.ToInt32(rwVisit["id"]);
                bool b_use_qrcode_group = false;
                int n_use_qrcode_group = -1;
                string qrcode_field = ApplicationFunctions.GetQRField();
                string qrcode = rwVisit[qrcode_field].ToString().Trim();

                int n_id = 0;
                try
                {
                    n_id = Convert.ToInt32(rwVisit["id"]);
                }
                catch
                {

                }

                // Unlike the single-visit method, visitor_group_qr_id is not read here; only the
                // customer's QR group counts.
                if (uvi.PACOM_QRCODE_ENABLED)
                {
                    int n_customer = GetEmployeeCustomerIdByVisitRowId(n_id);
                    if (CheckIfQRCodeEnabled(n_customer))
                    {
                        int n_qr_group_id_to_use = GetQRCodeAccessGroup(n_customer);
                        if (n_qr_group_id_to_use > 0)
                        {
                            b_use_qrcode_group = true;
                            n_use_qrcode_group = n_qr_group_id_to_use;
                        }
                    }
                    else
                    {
                        // With QR enabled but not active for the customer, a row without a card
                        // number is noted in retMessage and skipped. The other rows still run, and
                        // bRet is not changed.
                        if (rwVisit["cardnr"].ToString().Trim().Equals(""))
                        {
                            retMessage = retMessage + ", ID: " + v_id.ToString() + "  - " + GetErrorMessage((int)UnisonVisitServerFunctions.ErrorMessages.NoCardNumber);
                            continue;
                        }
                    }
                }
                else if (rwVisit["cardnr"].ToString().Trim().Equals(""))
                {
                    // With QR disabled for the instance, a row without a card number replaces
                    // retMessage instead of appending to it, and ends the whole batch with false.
                    // Rows before it stay written, and rows after it are not processed.
                    retMessage = ", ID: " + v_id.ToString() + "  - " + GetErrorMessage((int)UnisonVisitServerFunctions.ErrorMessages.NoCardNumber);
                    return false;
                }

                // A new client is built and pinged for each row, so one row's Ping result does not
                // carry over to the next.
                AccessServiceClient uc = new AccessServiceClient();
                if (uvi.EVVOVO_PACOM_PATH.Length > 0)
                {
                    try
                    {
                        EndpointAddress ad = new EndpointAddress(uvi.EVVOVO_PACOM_PATH);
                        uc.Endpoint.Address = ad;
                    }
                    catch
                    {
                    }
                }

                try
                {
                    bool pingRet = uc.Ping();
                    if (pingRet)
                    {
                        string f_id = rwVisit["id"].ToString().PadLeft(10, '0');
                        string lastname = (rwVisit["visitor_name"].ToString());
                        string firstname = (rwVisit["visitor_name"].ToString());
                        string cardnumber = rwVisit["cardnr"].ToString();
                        string pincode = rwVisit["pincode"].ToString();

                        if (pincode.Trim().Equals(""))
                        {
                            // Always goes through visitor, host and customer, because this loop
                            // keeps no QR customer id.
                            string v_sql = string.Format("select pincode from customers where id=(select customer_id from employees where id =(select visitor_host_id from visitors where id={0}))", v_id);
                            try
                            {
                                object objPin = DB.ExecuteScalar(v_sql);
                                if (objPin != null)
                                {
                                    pincode = objPin.ToString().Trim();
                                }
                            }
                            catch
                            {
                            }
                            if (pincode.Equals(""))
                            {
                                pincode = uvi.PACOM_DEFAULT_PINCODE;
                            }
                            if (pincode.Length > 0)
                            {
                                // Quotes are doubled for the SQL literal. The update is keyed by
                                // v_id, and an error is ignored.
                                string v_sql2 = string.Format("update visitors set pincode='{0}' where id = {1}", pincode.Replace("'", "''"), v_id);
                                try
                                {
                                    object objPin2 = DB.ExecuteScalar(v_sql2);
                                }
                                catch
                                {
                                }
                            }
                        }

                        int n_group_id = -1;
                        try
                        {
                            n_group_id = Convert.ToInt32(rwVisit["visitor_group_id"]);
                        }
                        catch
                        {
                        }

                        UserField initField = new UserField();
                        initField.Value = "";
                        initField.Action = FieldAction.AddValue;
                        // Same one-entry default list as in CreateUnisonValues, rebuilt for every
                        // row.
                        UserField[] fields = new UserField[1];
                        fields[0] = initField;


                        //Definierade i settings
                        int n_keys = 0;
                        try
                        {
                            // Same sixteen-position mapping as CreateUnisonValues. The setting is
                            // split again for each row, with the same result every time.
                            string[] keys = uvi.PACOM_IMPORT_KEYS.Split(used_seperator.ToCharArray());
                            foreach (string s in keys)
                            {
                                if (s.Trim().Length > 0)
                                {
                                    n_keys++;
                                }
                            }
                            if (n_keys > 0)
                            {
                                fields = new UserField[n_keys];
                                int x = 0;
                                if (keys[0].Length > 0)
                                {
                                    UserField f = new UserField();
                                    f.Action = FieldAction.SetValue;
                                    f.Value = rwVisit["visitor_company"].ToString().Trim();
                                    f.Id = Convert.ToInt32(keys[0]);
                                    fields[x] = f;
                                    x++;
                                }
                                if (keys[1].Length > 0)
                                {
                                    UserField f = new UserField();
                                    f.Action = FieldAction.SetValue;
                                    f.Value = rwVisit["visitor_host"].ToString().Trim();
                                    f.Id = Convert.ToInt32(keys[1]);
                                    fields[x] = f;
                                    x++;
                                }
                                if (keys[2].Length > 0)
                                {
                                    UserField f = new UserField();
                                    f.Action = FieldAction.SetValue;
                                    f.Value = rwVisit["carplate"].ToString().Trim();
                                    f.Id = Convert.ToInt32(keys[2]);
                                    fields[x] = f;
                                    x++;
                                }
                                if (keys[3].Length > 0)
                                {
                                    UserField f = new UserField();
                                    f.Action = FieldAction.SetValue;
                                    f.Value = rwVisit["telephone"].ToString().Trim();
                                    f.Id = Convert.ToInt32(keys[3]);
                                    fields[x] = f;
                                    x++;
                                }
                                if (keys[4].Length > 0)
                                {
                                    UserField f = new UserField();
                                    f.Action = FieldAction.SetValue;
                                    f.Value = rwVisit["mobile"].ToString().Trim();
                                    f.Id = Convert.ToInt32(keys[4]);
                                    fields[x] = f;
                                    x++;
                                }
                                if (keys[5].Length > 0)
                                {
                                    UserField f = new UserField();
                                    f.Action = FieldAction.SetValue;
                                    f.Value = rwVisit["email"].ToString().Trim();
                                    f.Id = Convert.ToInt32(keys[5]);
                                    fields[x] = f;
                                    x++;
                                }
                                if (keys[6].Length > 0)
                                {
                                    UserField f = new UserField();
                                    f.Action = FieldAction.SetValue;
                                    f.Value = rwVisit["xfield1"].ToString().Trim();
                                    f.Id = Convert.ToInt32(keys[6]);
                                    fields[x] = f;
                                    x++;
                                }
                                if (keys[7].Length > 0)
                                {
                                    UserField f = new UserField();
                                    f.Action = FieldAction.SetValue;
                                    f.Value = rwVisit["xfield2"].ToString().Trim();
                                    f.Id = Convert.ToInt32(keys[7]);
                                    fields[x] = f;
                                    x++;
                                }
                                if (keys[8].Length > 0)
                                {
                                    UserField f = new UserField();
                                    f.Action = FieldAction.SetValue;
                                    f.Value = rwVisit["xfield3"].ToString().Trim();
                                    f.Id = Convert.ToInt32(keys[8]);
                                    fields[x] = f;
                                    x++;
                                }
                                if (keys[9].Length > 0)
                                {
                                    UserField f = new UserField();
                                    f.Action = FieldAction.SetValue;
                                    f.Value = rwVisit["xfield4"].ToString().Trim();
                                    f.Id = Convert.ToInt32(keys[9]);
                                    fields[x] = f;
                                    x++;
                                }
                                if (keys[10].Length > 0)
                                {
                                    UserField f = new UserField();
                                    f.Action = FieldAction.SetValue;
                                    f.Value = rwVisit["xfield5"].ToString().Trim();
                                    f.Id = Convert.ToInt32(keys[10]);
                                    fields[x] = f;
                                    x++;
                                }
                                if (keys[11].Length > 0)
                                {
                                    UserField f = new UserField();
                                    f.Action = FieldAction.SetValue;
                                    f.Value = rwVisit["xfield6"].ToString().Trim();
                                    f.Id = Convert.ToInt32(keys[11]);
                                    fields[x] = f;
                                    x++;
                                }
                                if (keys[12].Length > 0)
                                {
                                    UserField f = new UserField();
                                    f.Action = FieldAction.SetValue;
                                    f.Value = rwVisit["xfield7"].ToString().Trim();
                                    f.Id = Convert.ToInt32(keys[12]);
                                    fields[x] = f;
                                    x++;
                                }
                                if (keys[13].Length > 0)
                                {
                                    UserField f = new UserField();
                                    f.Action = FieldAction.SetValue;
                                    f.Value = rwVisit["xfield8"].ToString().Trim();
                                    f.Id = Convert.ToInt32(keys[13]);
                                    fields[x] = f;
                                    x++;
                                }
                                if (keys[14].Length > 0)
                                {
                                    UserField f = new UserField();
                                    f.Action = FieldAction.SetValue;
                                    f.Value = rwVisit["xfield9"].ToString().Trim();
                                    f.Id = Convert.ToInt32(keys[14]);
                                    fields[x] = f;
                                    x++;
                                }
                                if (keys[15].Length > 0)
                                {
                                    UserField f = new UserField();
                                    f.Action = FieldAction.SetValue;
                                    f.Value = rwVisit["xfield10"].ToString().Trim();
                                    f.Id = Convert.ToInt32(keys[15]);
                                    fields[x] = f;
                                    x++;
                                }
                            }
                        }
                        catch
                        {

                        }

                        // Server time is read again for each row, so rows in one batch can get
                        // slightly different start times.
                        DateTime serverdate = DB.GetDBTime();
                        System.DateTime v_valid_from = GetValidFrom(uvi, serverdate);
                        System.DateTime v_valid_to = serverdate;
                        try
                        {
                            // Per-row end date plus EXPIRE_TO, cut to the minute; a missing or
                            // unreadable date_valid_to falls back to server time plus EXPIRE_TO.
                            System.DateTime dateValidTo = Convert.ToDateTime(rwVisit["date_valid_to"]);
                            dateValidTo = dateValidTo.AddMinutes(uvi.EVVOVO_PACOM_EXPIRE_TO);
                            string v_date = dateValidTo.ToShortDateString();
                            string v_hour = dateValidTo.Hour.ToString();
                            string v_min = dateValidTo.Minute.ToString();
                            v_valid_to = System.DateTime.Parse(string.Format("{0} {1}:{2}:00.000", v_date, v_hour, v_min));
                        }
                        catch
                        {
                            v_valid_to = GetValidTo(uvi, serverdate);
                        }

                        // The user is written before its card and memberships, as in the
                        // single-visit method.
                        uc.UpdateUser(f_id, firstname, lastname, pincode, v_valid_from.AddMinutes(0), v_valid_to.AddMinutes(0), WELNETEC.Devices.AccessService.AccessFlags.NoChange, fields);
                        if (uvi.EVVOVO_PACOM_CARD_TYPE_NAME.Length > 0)
                        {
                            if (cardnumber.Length > 0)
                            {
                                uc.UpdateCard(f_id, uvi.EVVOVO_PACOM_CARD_TYPE_NAME, cardnumber, "1", "1", "1", CardStatus.Active);
                            }
                        }

                        if (n_group_id > 0)
                        {
                            if (cardnumber.Length > 0)
                            {
                                //Add groups
                                dataTable tGroups = new dataTable(string.Format("select access_right_name from assigned_access_rights where visitor_group_id={0}", n_group_id));
                                try
                                {
                                    foreach (DataRow r in tGroups.Rows)
                                    {
                                        uc.UpdateMembership(f_id, r[0].ToString(), v_valid_from.AddMinutes(0), v_valid_to.AddMinutes(0));
                                    }
                                }
                                catch (Exception Ex)
                                {
                                    // The row id is added to the note so the caller can tell which
                                    // visitor's memberships failed. The batch continues and bRet
                                    // stays as it was.
                                    retMessage = retMessage + ", ID: " + v_id.ToString() + "  - With error 9241";
                                    LogFunctions.AddToLog(9241, "UNISON: " + Ex.Message);
                                }
                            }
                        }


                        if (b_use_qrcode_group)
                        {
                            //Add qrcode
                            if (uvi.PACOM_QRCODE_CARD_TYPE_NAME.Length > 0)
                            {
                                string card = "";
                                try
                                {
                                    card = qrcode.PadLeft(uvi.PACOM_QRCODE_LENGTH, '0');
                                }
                                catch
                                {
                                }
                                if (card.Length > 0)
                                {
                                    // Written as an active card under this row's ten-digit key.
                                    uc.UpdateCard(f_id, uvi.PACOM_QRCODE_CARD_TYPE_NAME, card, "1", "1", "1", CardStatus.Active);
                                }
                            }
                            if (n_use_qrcode_group > 0)
                            {
                                //Add groups
                                dataTable tGroups = new dataTable(string.Format("select access_right_name from assigned_access_rights where visitor_group_id={0}", n_use_qrcode_group));
                                try
                                {
                                    foreach (DataRow r in tGroups.Rows)
                                    {
                                        uc.UpdateMembership(f_id, r[0].ToString(), v_valid_from.AddMinutes(0), v_valid_to.AddMinutes(0));
                                    }
                                }
                                catch (Exception Ex)
                                {
                                    retMessage = retMessage + ", ID: " + v_id.ToString() + "  - With error 9243";
                                    // Logged under 9243 with the row id appended to retMessage;
                                    // processing goes on.
                                    LogFunctions.AddToLog(9243, "UNISON: " + Ex.Message);
                                }
                            }
                        }
                    }
                    else
                    {
                        // A failed Ping replaces retMessage with this row's text, dropping notes
                        // from earlier rows, sets false and moves on to the next row.
                        retMessage = ", ID: " + v_id.ToString() + "  - " + GetErrorMessage((int)UnisonVisitServerFunctions.ErrorMessages.CouldNotConnect);
                        bRet = false;
                    }
                }
                catch (Exception Ex)
                {
                    // Appended, not replaced, so exceptions from several rows are all kept in
                    // retMessage.
                    retMessage = retMessage + ", ID: " + v_id.ToString() + "  - " + Ex.Message;
                    bRet = false;
                }
            }
            return bRet;

        }

        /// <summary>
        /// Same per-row steps as CreateUnisonGroupValues. Only the selection differs: just rows
        /// with status 1 within the transaction. A transaction whose rows all have another status
        /// gives "No visit found".
        /// </summary>
        public static bool UpdateUnisonGroupValues(string transactionID, UnisonVisitInstance uvi, ref string retMessage)
        {
            bool bRet = true;
            // status=1 is the only filter added to the transaction match; the quoting of the
            // transaction id is the same as in the create method.
            dataTable tVisitors = new dataTable(string.Format("select * from visitors where transactionid='{0}' and status=1", (transactionID ?? "").Replace("'", "''")));
            string used_seperator = ((char)1).ToString();


            if (tVisitors.Rows.Count == 0)
            {
                retMessage = GetErrorMessage((int)UnisonVisitServerFunctions.ErrorMessages.NoVisitFound);
                return false;
            }

            //Skapa visitors
            for (int i = 0; i < tVisitors.Rows.Count; i++)
            {
                DataRow rwVisit = tVisitors.Rows[i];
                int v_id = Convert.ToInt32(rwVisit["id"]);
                bool b_use_qrcode_group = false;
                int n_use_qrcode_group = -1;
                string qrcode_field = ApplicationFunctions.GetQRField();
                string qrcode = rwVisit[qrcode_field].ToString().Trim();
                int n_id = 0;
                try
                {
                    n_id = Convert.ToInt32(rwVisit["id"]);
                }
                catch
                {

                }

                // QR groups come only from the customer here as well, never from
                // visitor_group_qr_id.
                if (uvi.PACOM_QRCODE_ENABLED)
                {
                    int n_customer = GetEmployeeCustomerIdByVisitRowId(n_id);
                    if (CheckIfQRCodeEnabled(n_customer))
                    {
                        int n_qr_group_id_to_use = GetQRCodeAccessGroup(n_customer);
                        if (n_qr_group_id_to_use > 0)
                        {
                            b_use_qrcode_group = true;
                            n_use_qrcode_group = n_qr_group_id_to_use;
                        }
                    }
                    else
                    {
                        if (rwVisit["cardnr"].ToString().Trim().Equals(""))
                        {
                            retMessage = retMessage + ", ID: " + v_id.ToString() + "  - " + GetErrorMessage((int)UnisonVisitServerFunctions.ErrorMessages.NoCardNumber);
                            continue;
                        }
                    }
                }
                else if (rwVisit["cardnr"].ToString().Trim().Equals(""))
                {
                    // As in the create batch, this replaces retMessage and returns false, leaving
                    // later rows of the transaction unprocessed.
                    retMessage = ", ID: " + v_id.ToString() + "  - " + GetErrorMessage((int)UnisonVisitServerFunctions.ErrorMessages.NoCardNumber);
                    return false;
                }

                AccessServiceClient uc = new AccessServiceClient();
                if (uvi.EVVOVO_PACOM_PATH.Length > 0)
                {
                    try
                    {
                        EndpointAddress ad = new EndpointAddress(uvi.EVVOVO_PACOM_PATH);
                        uc.Endpoint.Address = ad;
                    }
                    catch
                    {
                    }
                }

                try
                {
                    bool pingRet = uc.Ping();
                    if (pingRet)
                    {
                        string f_id = rwVisit["id"].ToString().PadLeft(10, '0');
                        string lastname = (rwVisit["visitor_name"].ToString());
                        string firstname = (rwVisit["visitor_name"].ToString());
                        string cardnumber = rwVisit["cardnr"].ToString();
                        string pincode = rwVisit["pincode"].ToString();

                        if (pincode.Trim().Equals(""))
                        {
                            // Pincode lookup through the host's customer; the value found is
                            // written back to the row and sent to the service.
                            string v_sql = string.Format("select pincode from customers where id=(select customer_id from employees where id =(select visitor_host_id from visitors where id={0}))", v_id);
                            try
                            {
                                object objPin = DB.ExecuteScalar(v_sql);
                                if (objPin != null)
                                {
                                    pincode = objPin.ToString().Trim();
                                }
                            }
                            catch
                            {
                            }
                            if (pincode.Equals(""))
                            {
                                pincode = uvi.PACOM_DEFAULT_PINCODE;
                            }
                            if (pincode.Length > 0)
                            {
                                string v_sql2 = string.Format("update visitors set pincode='{0}' where id = {1}", pincode.Replace("'", "''"), v_id);
                                try
                                {
                                    object objPin2 = DB.ExecuteScalar(v_sql2);
                                }
                                catch
                                {
                                }
                            }
                        }

                        int n_group_id = -1;
                        try
                        {
                            n_group_id = Convert.ToInt32(rwVisit["visitor_group_id"]);
                        }
                        catch
                        {
                        }

                        UserField initField = new UserField();
                        initField.Value = "";
                        initField.Action = FieldAction.AddValue;
                        UserField[] fields = new UserField[1];
                        fields[0] = initField;


                        //Definierade i settings
                        int n_keys = 0;
                        try
                        {
                            // Same positional import-key mapping as the other visit methods, with
                            // x as the fill index.
                            string[] keys = uvi.PACOM_IMPORT_KEYS.Split(used_seperator.ToCharArray());
                            foreach (string s in keys)
                            {
                                if (s.Trim().Length > 0)
                                {
                                    n_keys++;
                                }
                            }
                            if (n_keys > 0)
                            {
                                fields = new UserField[n_keys];
                                int x = 0;
                                if (keys[0].Length > 0)
                                {
                                    UserField f = new UserField();
                                    f.Action = FieldAction.SetValue;
                                    f.Value = rwVisit["visitor_company"].ToString().Trim();
                                    f.Id = Convert.ToInt32(keys[0]);
                                    fields[x] = f;
                                    x++;
                                }
                                if (keys[1].Length > 0)
                                {
                                    UserField f = new UserField();
                                    f.Action = FieldAction.SetValue;
                                    f.Value = rwVisit["visitor_host"].ToString().Trim();
                                    f.Id = Convert.ToInt32(keys[1]);
                                    fields[x] = f;
                                    x++;
                                }
                                if (keys[2].Length > 0)
                                {
                                    UserField f = new UserField();
                                    f.Action = FieldAction.SetValue;
                                    f.Value = rwVisit["carplate"].ToString().Trim();
                                    f.Id = Convert.ToInt32(keys[2]);
                                    fields[x] = f;
                                    x++;
                                }
                                if (keys[3].Length > 0)
                                {
                                    UserField f = new UserField();
                                    f.Action = FieldAction.SetValue;
                                    f.Value = rwVisit["telephone"].ToString().Trim();
                                    f.Id = Convert.ToInt32(keys[3]);
                                    fields[x] = f;
                                    x++;
                                }
                                if (keys[4].Length > 0)
                                {
                                    UserField f = new UserField();
                                    f.Action = FieldAction.SetValue;
                                    f.Value = rwVisit["mobile"].ToString().Trim();
                                    f.Id = Convert.ToInt32(keys[4]);
                                    fields[x] = f;
                                    x++;
                                }
                                if (keys[5].Length > 0)
                                {
                                    UserField f = new UserField();
                                    f.Action = FieldAction.SetValue;
                                    f.Value = rwVisit["email"].ToString().Trim();
                                    f.Id = Convert.ToInt32(keys[5]);
                                    fields[x] = f;
                                    x++;
                                }
                                if (keys[6].Length > 0)
                                {
                                    UserField f = new UserField();
                                    f.Action = FieldAction.SetValue;
                                    f.Value = rwVisit["xfield1"].ToString().Trim();
                                    f.Id = Convert.ToInt32(keys[6]);
                                    fields[x] = f;
                                    x++;
                                }
                                if (keys[7].Length > 0)
                                {
                                    UserField f = new UserField();
                                    f.Action = FieldAction.SetValue;
                                    f.Value = rwVisit["xfield2"].ToString().Trim();
                                    f.Id = Convert.ToInt32(keys[7]);
                                    fields[x] = f;
                                    x++;
                                }
                                if (keys[8].Length > 0)
                                {
                                    UserField f = new UserField();
                                    f.Action = FieldAction.SetValue;
                                    f.Value = rwVisit["xfield3"].ToString().Trim();
                                    f.Id = Convert.ToInt32(keys[8]);
                                    fields[x] = f;
                                    x++;
                                }
                                if (keys[9].Length > 0)
                                {
                                    UserField f = new UserField();
                                    f.Action = FieldAction.SetValue;
                                    f.Value = rwVisit["xfield4"].ToString().Trim();
                                    f.Id = Convert.ToInt32(keys[9]);
                                    fields[x] = f;
                                    x++;
                                }
                                if (keys[10].Length > 0)
                                {
                                    UserField f = new UserField();
                                    f.Action = FieldAction.SetValue;
                                    f.Value = rwVisit["xfield5"].ToString().Trim();
                                    f.Id = Convert.ToInt32(keys[10]);
                                    fields[x] = f;
                                    x++;
                                }
                                if (keys[11].Length > 0)
                                {
                                    UserField f = new UserField();
                                    f.Action = FieldAction.SetValue;
                                    f.Value = rwVisit["xfield6"].ToString().Trim();
                                    f.Id = Convert.ToInt32(keys[11]);
                                    fields[x] = f;
                                    x++;
                                }
                                if (keys[12].Length > 0)
                                {
                                    UserField f = new UserField();
                                    f.Action = FieldAction.SetValue;
                                    f.Value = rwVisit["xfield7"].ToString().Trim();
                                    f.Id = Convert.ToInt32(keys[12]);
                                    fields[x] = f;
                                    x++;
                                }
                                if (keys[13].Length > 0)
                                {
                                    UserField f = new UserField();
                                    f.Action = FieldAction.SetValue;
                                    f.Value = rwVisit["xfield8"].ToString().Trim();
                                    f.Id = Convert.ToInt32(keys[13]);
                                    fields[x] = f;
                                    x++;
                                }
                                if (keys[14].Length > 0)
                                {
                                    UserField f = new UserField();
                                    f.Action = FieldAction.SetValue;
                                    f.Value = rwVisit["xfield9"].ToString().Trim();
                                    f.Id = Convert.ToInt32(keys[14]);
                                    fields[x] = f;
                                    x++;
                                }
                                if (keys[15].Length > 0)
                                {
                                    UserField f = new UserField();
                                    f.Action = FieldAction.SetValue;
                                    f.Value = rwVisit["xfield10"].ToString().Trim();
                                    f.Id = Convert.ToInt32(keys[15]);
                                    fields[x] = f;
                                    x++;
                                }
                            }
                        }
                        catch
                        {

                        }

                        // Server time read per row for the start of the window.
                        DateTime serverdate = DB.GetDBTime();
                        System.DateTime v_valid_from = GetValidFrom(uvi, serverdate);
                        System.DateTime v_valid_to = serverdate;
                        try
                        {
                            System.DateTime dateValidTo = Convert.ToDateTime(rwVisit["date_valid_to"]);
                            dateValidTo = dateValidTo.AddMinutes(uvi.EVVOVO_PACOM_EXPIRE_TO);
                            string v_date = dateValidTo.ToShortDateString();
                            string v_hour = dateValidTo.Hour.ToString();
                            string v_min = dateValidTo.Minute.ToString();
                            v_valid_to = System.DateTime.Parse(string.Format("{0} {1}:{2}:00.000", v_date, v_hour, v_min));
                        }
                        catch
                        {
                            v_valid_to = GetValidTo(uvi, serverdate);
                        }

                        // The user is written first with NoChange flags, then the card and the
                        // memberships.
                        uc.UpdateUser(f_id, firstname, lastname, pincode, v_valid_from.AddMinutes(0), v_valid_to.AddMinutes(0), WELNETEC.Devices.AccessService.AccessFlags.NoChange, fields);
                        if (uvi.EVVOVO_PACOM_CARD_TYPE_NAME.Length > 0)
                        {
                            if (cardnumber.Length > 0)
                            {
                                uc.UpdateCard(f_id, uvi.EVVOVO_PACOM_CARD_TYPE_NAME, cardnumber, "1", "1", "1", CardStatus.Active);
                            }
                        }

                        if (n_group_id > 0)
                        {
                            if (cardnumber.Length > 0)
                            {
                                //Add groups
                                dataTable tGroups = new dataTable(string.Format("select access_right_name from assigned_access_rights where visitor_group_id={0}", n_group_id));
                                try
                                {
                                    foreach (DataRow r in tGroups.Rows)
                                    {
                                        uc.UpdateMembership(f_id, r[0].ToString(), v_valid_from.AddMinutes(0), v_valid_to.AddMinutes(0));
                                    }
                                }
                                catch (Exception Ex)
                                {
                                    // Membership failure for the ordinary group, noted with the
                                    // row id and code 9241.
                                    retMessage = retMessage + ", ID: " + v_id.ToString() + "  - With error 9241";
                                    LogFunctions.AddToLog(9241, "UNISON: " + Ex.Message);
                                }
                            }
                        }


                        if (b_use_qrcode_group)
                        {
                            //Add qrcode
                            if (uvi.PACOM_QRCODE_CARD_TYPE_NAME.Length > 0)
                            {
                                string card = "";
                                try
                                {
                                    card = qrcode.PadLeft(uvi.PACOM_QRCODE_LENGTH, '0');
                                }
                                catch
                                {
                                }
                                if (card.Length > 0)
                                {
                                    // QR card written as active with the zero-padded value.
                                    uc.UpdateCard(f_id, uvi.PACOM_QRCODE_CARD_TYPE_NAME, card, "1", "1", "1", CardStatus.Active);
                                }
                            }
                            if (n_use_qrcode_group > 0)
                            {
                                //Add groups
                                dataTable tGroups = new dataTable(string.Format("select access_right_name from assigned_access_rights where visitor_group_id={0}", n_use_qrcode_group));
                                try
                                {
                                    foreach (DataRow r in tGroups.Rows)
                                    {
                                        uc.UpdateMembership(f_id, r[0].ToString(), v_valid_from.AddMinutes(0), v_valid_to.AddMinutes(0));
                                    }
                                }
                                catch (Exception Ex)
                                {
                                    retMessage = retMessage + ", ID: " + v_id.ToString() + "  - With error 9243";
                                    LogFunctions.AddToLog(9243, "UNISON: " + Ex.Message);
                                }
                            }
                        }
                    }
                    else
                    {
                        // Replaces retMessage, sets false and continues with the next row.
                        retMessage = ", ID: " + v_id.ToString() + "  - " + GetErrorMessage((int)UnisonVisitServerFunctions.ErrorMessages.CouldNotConnect);
                        bRet = false;
                    }
                }
                catch (Exception Ex)
                {
                    // Exception text appended with the row id; the loop continues.
                    retMessage = retMessage + ", ID: " + v_id.ToString() + "  - " + Ex.Message;
                    bRet = false;
                }
            }
            return bRet;

        }

        /// <summary>
        /// Writes one photostationusers row to the service as a user keyed by its trimmed
        /// personnumber, with name, surname, pincode, up to four mapped fields, a card and a photo.
        /// The window comes only from server time and the two offsets. Card and photo failures are
        /// swallowed. False comes from a missing row, a failed Ping or any other exception.
        /// </summary>
        public static bool CreateUnisonUserAndCardFromPhotoStationUsers(int application_id, UnisonVisitInstance uvi, ref string retMessage)
        {
            bool bRet = true;
            // application_id is an int and goes into the SQL directly; only the first row is used.
            dataTable tOrder = new dataTable(string.Format("select * from photostationusers where id={0}", application_id));

            if (tOrder.Rows.Count == 0)
            {
                retMessage = GetErrorMessage((int)UnisonVisitServerFunctions.ErrorMessages.NoPhotoUserFound);
                return false;
            }

            string used_seperator = ((char)1).ToString();
            DataRow rwOrder = tOrder.Rows[0];

            AccessServiceClient uc = new AccessServiceClient();
            if (uvi.EVVOVO_PACOM_PATH.Length > 0)
            {
                try
                {
                    EndpointAddress ad = new EndpointAddress(uvi.EVVOVO_PACOM_PATH);
                    uc.Endpoint.Address = ad;
                }
                catch
                {
                }
            }
            try
            {
                bool pingRet = uc.Ping();
                if (pingRet)
                {
                    // The service user id is the stored person number, trimmed but not padded,
                    // unlike the ten-digit visitor keys.
                    string f_id = rwOrder["personnumber"].ToString().Trim();
                    string firstname = rwOrder["name"].ToString();
                    string lastname = rwOrder["surname"].ToString();
                    string cardnumber = rwOrder["cardnumber"].ToString();
                    string pincode = rwOrder["pincode"].ToString();

                    // Default list of one empty AddValue field, sent when the photo-station key
                    // setting has no non-blank entry.
                    UserField initField = new UserField();
                    initField.Value = "";
                    initField.Action = FieldAction.AddValue;
                    UserField[] fields = new UserField[1];
                    fields[0] = initField;


                    //Definierade i settings
                    int n_keys = 0;
                    try
                    {
                        // Four positions map to employeenumber, telephone, email and
                        // delivery_location. The setting must split into at least four entries; a
                        // shorter list or a non-numeric key throws and is swallowed, leaving the
                        // array as filled so far.
                        string[] keys = uvi.PACOM_PHOTOSTATION_IMPORT_KEYS.Split(used_seperator.ToCharArray());
                        foreach (string s in keys)
                        {
                            if (s.Trim().Length > 0)
                            {
                                n_keys++;
                            }
                        }
                        if (n_keys > 0)
                        {
                            fields = new UserField[n_keys];
                            int i = 0;
                            if (keys[0].Length > 0)
                            {
                                UserField f = new UserField();
                                f.Action = FieldAction.SetValue;
                                f.Value = rwOrder["employeenumber"].ToString().Trim();
                                f.Id = Convert.ToInt32(keys[0]);
                                fields[i] = f;
                                i++;
                            }
                            if (keys[1].Length > 0)
                            {
                                UserField f = new UserField();
                                f.Action = FieldAction.SetValue;
                                f.Value = rwOrder["telephone"].ToString().Trim();
                                f.Id = Convert.ToInt32(keys[1]);
                                fields[i] = f;
                                i++;
                            }
                            if (keys[2].Length > 0)
                            {
                                UserField f = new UserField();
                                f.Action = FieldAction.SetValue;
                                f.Value = rwOrder["email"].ToString().Trim();
                                f.Id = Convert.ToInt32(keys[2]);
                                fields[i] = f;
                                i++;
                            }
                            if (keys[3].Length > 0)
                            {
                                UserField f = new UserField();
                                f.Action = FieldAction.SetValue;
                                f.Value = rwOrder["delivery_location"].ToString().Trim();
                                f.Id = Convert.ToInt32(keys[3]);
                                fields[i] = f;
                                i++;
                            }
                        }
                    }
                    catch
                    {

                    }

                    DateTime serverdate = DB.GetDBTime();
                    System.DateTime v_valid_from = GetValidFrom(uvi, serverdate);
                    // No per-row end date here: the end is always server time plus EXPIRE_TO.
                    System.DateTime v_valid_to = GetValidTo(uvi, serverdate);

                    // The user is written before the card and photo, which refer to it by the
                    // person number.
                    uc.UpdateUser(f_id, firstname, lastname, pincode, v_valid_from.AddMinutes(0), v_valid_to.AddMinutes(0), WELNETEC.Devices.AccessService.AccessFlags.NoChange, fields);
                    // Both the card and the photo are sent only when a photo-station card type
                    // name is configured. The photo is sent even when the card number is blank.
                    if (uvi.PACOM_PHOTOSTATION_CARD_TYPE_NAME.Length > 0)
                    {
                        if (cardnumber.Length > 0)
                        {
                            try
                            {
                                uc.UpdateCard(f_id, uvi.PACOM_PHOTOSTATION_CARD_TYPE_NAME, cardnumber, "1", "1", "1", CardStatus.Active);
                            }
                            catch (Exception exUpdateCard)
                            {
                                // The message is kept only in a local, so a card failure leaves
                                // the result true and the photo is still tried.
                                string exmsg = exUpdateCard.Message;
                            }
                        }
                        try
                        {
                            // The picture column is cast to a byte array. A DBNull value makes the
                            // cast throw, and the catch below absorbs it.
                            uc.UpdateUserPhoto(f_id, (byte[])rwOrder["picture"]);
                        }
                        catch (Exception exUpdatePicture)
                        {
                            string exmsg = exUpdatePicture.Message;
                        }
                    }
                }
                else
                {
                    // No user, card or photo is written when Ping answers false.
                    bRet = false;
                    retMessage = GetErrorMessage((int)UnisonVisitServerFunctions.ErrorMessages.CouldNotConnect);
                }
            }
            catch (Exception ex)
            {
                string exmsg = ex.Message;
                // Any exception outside the card and photo try blocks, including one from
                // UpdateUser, ends here with its text in retMessage.
                retMessage = exmsg;
                bRet = false;
            }
            return bRet;

        }


        /// <summary>
        /// Gives a person a loan card. A second user, named UNISON_LOAN_CARD_PREFIX plus the person
        /// number, gets the card and copies of the person's memberships, valid from GetValidFrom to
        /// GetValidToLoan. The card number is first taken off whichever user holds it, and with
        /// disableOtherCards the person's active cards are set to Blocked. ReActivateUnisonCards
        /// removes the loan user and sets blocked cards active again.
        /// </summary>
        public static bool CreateUnisonLoanCard(string personNumber, string cardNumber, bool disableOtherCards, UnisonVisitInstance uvi, ref string retMessage)
        {
            bool bRet = true;

            AccessServiceClient uc = new AccessServiceClient();
            if (uvi.EVVOVO_PACOM_PATH.Length > 0)
            {
                try
                {
                    EndpointAddress ad = new EndpointAddress(uvi.EVVOVO_PACOM_PATH);
                    uc.Endpoint.Address = ad;
                }
                catch
                {
                }
            }

            try
            {
                bool pingRet = uc.Ping();
                if (pingRet)
                {
                    DateTime serverdate = DB.GetDBTime();
                    System.DateTime v_valid_from = GetValidFrom(uvi, serverdate);
                    System.DateTime v_valid_to = GetValidToLoan(uvi, serverdate);

                    // The person's memberships and the full access-group list are read before
                    // anything changes, so the loan user copies the memberships as they were.
                    // GetAllAccessGroups is called with the arguments 0 and 9999.
                    UserInfo user = uc.GetUserById(personNumber);
                    MembershipInfo[] memberships = uc.GetMembershipsByUserKey(user.Key);
                    AccessGroupInfo[] accessGroups = uc.GetAllAccessGroups(0, 9999);

                    // Looks the card up by number with "1" for each of the other three numbers,
                    // matching what UpdateCard sends below.
                    CardInfo cLoanCard = uc.GetCardByNumber(cardNumber, "1", "1", "1");
                    int n_loan_card_key = 0;
                    string s_loan_card_userid = "";
                    if (cLoanCard != null)
                    {
                        // The card's user key finds its current holder, so the card can be taken
                        // off that user before it is given to the loan user.
                        n_loan_card_key = cLoanCard.UserKey;
                        int nCardUsingKey = cLoanCard.Key;
                        UserInfo uCardUser = uc.GetUserByKey(n_loan_card_key);
                        if (uCardUser != null)
                        {
                            s_loan_card_userid = uCardUser.UserID;
                        }
                        // If the holder cannot be found, the user id stays empty and RemoveCard is
                        // still called with it.
                        uc.RemoveCard(s_loan_card_userid, uvi.UNISON_LOAN_CARD_TYPE_NAME, cardNumber, "1", "1", "1");
                    }
                    // The person's active cards are blocked only when the caller asks; the loan
                    // user's card is written afterwards and is not affected.
                    if (disableOtherCards)
                    {
                        CardProfileInfo[] cardProfiles = uc.GetAllCardProfiles();
                        int userKey = 0;
                        if (user != null)
                        {
                            userKey = user.Key;
                        }
                        // With no user found, userKey stays 0 and the cards for key 0 are looked
                        // up.
                        CardInfo[] cardsByUser = uc.GetCardsByUserKey(userKey);

                        bool searchForAllCards = false;
                        // A null or empty answer switches to a scan of all cards, filtered by
                        // UserKey, as a second way to find the person's cards.
                        if(cardsByUser == null || cardsByUser.Count() == 0)
                        {
                            searchForAllCards = true;
                        }

                        if (cardsByUser != null)
                        {
                            foreach (CardInfo cu in cardsByUser)
                            {
                                // Only active cards are blocked. The card's profile key is matched
                                // against the profile list to get the name UpdateCard needs, and a
                                // card whose profile is not found is left alone.
                                if (cu.Status == CardStatus.Active)
                                {
                                    string c_profile_name = "";
                                    foreach (CardProfileInfo cp in cardProfiles)
                                    {
                                        if (cu.ProfileKey == cp.Key)
                                        {
                                            c_profile_name = cp.Name;
                                            break;
                                        }
                                    }
                                    if (c_profile_name.Length > 0)
                                    {
                                        // Each card is written back with its own card, system,
                                        // version and misc numbers, changing only the status to
                                        // Blocked.
                                        uc.UpdateCard(user.UserID, c_profile_name, cu.CardNumber, cu.SystemNumber, cu.VersionNumber, cu.MiscNumber, CardStatus.Blocked);
                                    }
                                }
                            }
                        }
                        if (searchForAllCards)
                        {
                            // Called with the arguments 0 and 9999. Matches need both the person's
                            // user key and Active status.
                            CardInfo[] allCards = uc.GetAllCards(0, 9999);
                            foreach (CardInfo cu in allCards)
                            {
                                if (cu.UserKey == userKey && cu.Status == CardStatus.Active)
                                {
                                    string c_profile_name = "";
                                    foreach (CardProfileInfo cp in cardProfiles)
                                    {
                                        if (cu.ProfileKey == cp.Key)
                                        {
                                            c_profile_name = cp.Name;
                                            break;
                                        }
                                    }
                                    if (c_profile_name.Length > 0)
                                    {
                                        uc.UpdateCard(user.UserID, c_profile_name, cu.CardNumber, cu.SystemNumber, cu.VersionNumber, cu.MiscNumber, CardStatus.Blocked);
                                    }
                                }
                            }
                        }
                    }

                    // The initial AddValue settings are overwritten before use: the single field
                    // sets the value "1" on the column id from UNISON_LOAN_CARD_COLUMN_ID, which
                    // Convert.ToInt32 must be able to parse.
                    UserField initField = new UserField();
                    initField.Value = "";
                    initField.Action = FieldAction.AddValue;
                    UserField[] fields = new UserField[1];
                    initField.Value = "1";
                    initField.Action = FieldAction.SetValue;
                    initField.Id = Convert.ToInt32(uvi.UNISON_LOAN_CARD_COLUMN_ID);
                    fields[0] = initField;



                    // The loan user id is the prefix followed by the person number, for example
                    // prefix "L" and person number 123 give "L123"; ReActivateUnisonCards builds
                    // the same id to remove it.
                    string loanprefix = uvi.UNISON_LOAN_CARD_PREFIX + personNumber;

                    // The loan user takes the person's first name, last name and PIN code. user is
                    // read here, so an unknown person ends in the catch with false.
                    uc.UpdateUser(loanprefix, user.FirstName, user.LastName, user.PINCode, v_valid_from.AddMinutes(0), v_valid_to.AddMinutes(0), WELNETEC.Devices.AccessService.AccessFlags.NoChange, fields);
                    if (uvi.UNISON_LOAN_CARD_TYPE_NAME.Length > 0)
                    {
                        // The loan card, membership copies and the loan user's validity are all
                        // tied to the same window ending at GetValidToLoan.
                        uc.UpdateCard(loanprefix, uvi.UNISON_LOAN_CARD_TYPE_NAME, cardNumber, "1", "1", "1", CardStatus.Active);

                        // Each membership is matched to its access group by key to get the group
                        // name, and the loan user gets that group for the loan window.
                        if (memberships.Length > 0)
                        {
                            foreach (MembershipInfo minfo in memberships)
                            {
                                foreach (AccessGroupInfo ag in accessGroups)
                                {
                                    if (ag.Key == minfo.AccessGroupKey)
                                    {
                                        uc.UpdateMembership(loanprefix, ag.Name, v_valid_from.AddMinutes(0), v_valid_to.AddMinutes(0));
                                    }
                                }
                            }
                        }
                    }
                }
                else
                {
                    bRet = false;
                    retMessage = GetErrorMessage((int)UnisonVisitServerFunctions.ErrorMessages.CouldNotConnect);
                }
            }
            catch (Exception Ex)
            {
                // The exception message is kept only in a local, so retMessage stays as the caller
                // passed it on this path.
                bRet = false;
                string exmsg = Ex.Message;
            }

            return bRet;
        }

        /// <summary>
        /// Undoes a loan: removes the loan user built from UNISON_LOAN_CARD_PREFIX plus the person
        /// number, then sets every blocked card of the person back to Active. Card lookup follows
        /// the same two ways as the blocking in CreateUnisonLoanCard.
        /// </summary>
        public static bool ReActivateUnisonCards(string personNumber, string cardNumber, UnisonVisitInstance uvi, ref string retMessage)
        {
            bool bRet = true;

            AccessServiceClient uc = new AccessServiceClient();
            if (uvi.EVVOVO_PACOM_PATH.Length > 0)
            {
                try
                {
                    EndpointAddress ad = new EndpointAddress(uvi.EVVOVO_PACOM_PATH);
                    uc.Endpoint.Address = ad;
                }
                catch
                {
                }
            }

            try
            {
                bool pingRet = uc.Ping();
                if (pingRet)
                {
                    // Read before the loan user is removed; its key selects the cards to
                    // reactivate.
                    UserInfo user = uc.GetUserById(personNumber);
                    try
                    {
                        // Removing the loan user sits in its own try, so a failure or an unknown
                        // loan user still lets the cards be reactivated.
                        string loanprefix = uvi.UNISON_LOAN_CARD_PREFIX + personNumber;
                        UserInfo uLoanUser = uc.GetUserById(loanprefix);
                        if (uLoanUser != null)
                        {
                            uc.RemoveUser(uLoanUser.UserID);
                        }

                    }
                    catch
                    {

                    }

                    CardProfileInfo[] cardProfiles = uc.GetAllCardProfiles();
                    int userKey = 0;
                    if (user != null)
                    {
                        userKey = user.Key;
                    }
                    // With no user found, userKey stays 0, as in CreateUnisonLoanCard.
                    CardInfo[] cardsByUser = uc.GetCardsByUserKey(userKey);

                    bool searchForAllCards = false;
                    // A null or empty answer switches to scanning all cards and filtering by user
                    // key and Blocked status.
                    if (cardsByUser == null || cardsByUser.Count() == 0)
                    {
                        searchForAllCards = true;
                    }

                    if (cardsByUser != null)
                    {
                        foreach (CardInfo cu in cardsByUser)
                        {
                            // Every blocked card of the user is set active, whatever blocked it.
                            // The profile name is looked up by key as when blocking.
                            if (cu.Status == CardStatus.Blocked)
                            {
                                string c_profile_name = "";
                                foreach (CardProfileInfo cp in cardProfiles)
                                {
                                    if (cu.ProfileKey == cp.Key)
                                    {
                                        c_profile_name = cp.Name;
                                        break;
                                    }
                                }
                                if (c_profile_name.Length > 0)
                                {
                                    uc.UpdateCard(user.UserID, c_profile_name, cu.CardNumber, cu.SystemNumber, cu.VersionNumber, cu.MiscNumber, CardStatus.Active);
                                }
                            }
                        }
                    }
                    if (searchForAllCards)
                    {
                        // Called with the arguments 0 and 9999, the same as in
                        // CreateUnisonLoanCard.
                        CardInfo[] allCards = uc.GetAllCards(0, 9999);
                        foreach (CardInfo cu in allCards)
                        {
                            if (cu.UserKey == userKey && cu.Status == CardStatus.Blocked)
                            {
                                string c_profile_name = "";
                                foreach (CardProfileInfo cp in cardProfiles)
                                {
                                    if (cu.ProfileKey == cp.Key)
                                    {
                                        c_profile_name = cp.Name;
                                        break;
                                    }
                                }
                                if (c_profile_name.Length > 0)
                                {
                                    // Written back with the card's own numbers and only the status
                                    // changed to Active.
                                    uc.UpdateCard(user.UserID, c_profile_name, cu.CardNumber, cu.SystemNumber, cu.VersionNumber, cu.MiscNumber, CardStatus.Active);
                                }
                            }
                        }
                    }
                    
                }
                else
                {
                    // Nothing is removed or reactivated when Ping answers false.
                    bRet = false;
                    retMessage = GetErrorMessage((int)UnisonVisitServerFunctions.ErrorMessages.CouldNotConnect);
                }
            }
            catch (Exception Ex)
            {
                bRet = false;
                // The exception message is kept only in a local; the caller sees false with
                // retMessage unchanged.
                string exmsg = Ex.Message;
            }

            return bRet;
        }
    }
}
