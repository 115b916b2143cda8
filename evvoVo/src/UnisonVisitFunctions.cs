/*
 * Queues access-control commands as rows in u_commands and keeps per-person lock and
 * failed-attempt data in SQL tables keyed by person number and facility. The command methods take
 * one of three paths. They pass a message to UnisonVisit.Add, insert through a connection or
 * transaction the caller supplies, or insert through the shared Functions helper. The lock and
 * attempt methods read and write u_lock_pn, u_failed_logins and u_failed_attemps. CardBelongToUser
 * instead asks the remote access service whether a card number is linked to a person's user key,
 * and every string placed in SQL text goes through EscapeSql first.
 */
using System;
using System.Linq;
using System.Data.SqlClient;
using System.Data;
using QUALATRA.Data;

using WELNETEC.Devices;
using WELNETEC.Devices.AccessService;

namespace evvoVo
{
    /// <summary>
    /// Holds only static members, so no state is kept between calls; each call goes straight to the
    /// database, the message queue or the service.
    /// </summary>
    public class UnisonVisitFunctions
    {
        /// <summary>
        /// Keys the message by application_id rather than a visit id, with an empty string as the
        /// third Message argument, like the visit-based messages below.
        /// </summary>
        public static void CreatePacomUserAndCardFromPhotoStationUser(int application_id,int facility)
        {
            QUALATRA.Utilities.UnisonVisit.Add(new QUALATRA.Utilities.UnisonVisit.Message(QUALATRA.Utilities.UnisonVisit.ActionType.PACOM_CREATE_USER_AND_CARD, application_id,"",facility));
        }

        public static void CreatePacomValues(int visit_id, int facility)
        {
            QUALATRA.Utilities.UnisonVisit.Add(new QUALATRA.Utilities.UnisonVisit.Message(QUALATRA.Utilities.UnisonVisit.ActionType.PACOM_CREATE, visit_id,"",facility));
        }

        /// <summary>
        /// The caller's connection must already be open, and no transaction is attached. If that
        /// connection has a pending local transaction, ADO.NET throws on execute, and
        /// CreatePacomValuesDBTR must be used instead. The new row starts with handled and status
        /// at 0.
        /// </summary>
        public static void CreatePacomValuesDB(int visit_id, int facility, in SqlConnection connection)
        {
            SqlCommand cmd = new SqlCommand(
                @"INSERT INTO u_commands (action,visit_id,date_created, handled, status, facility) values 
                                                                  (@action,@visit_id,getdate(),0,0,@facility)", connection);

            cmd.Parameters.Add("action", SqlDbType.Int).Value = (int)QUALATRA.Utilities.UnisonVisit.ActionType.PACOM_CREATE;
            cmd.Parameters.Add("facility", SqlDbType.Int).Value = facility;
            cmd.Parameters.Add("visit_id", SqlDbType.Int).Value = visit_id;

            cmd.ExecuteNonQuery();
        }

        //Add Command with transaction
        public static void CreatePacomValuesDBTR(int visit_id, int facility, in SqlConnection connection,in SqlTransaction transaction)
        {
            // Passing the transaction makes this insert commit or roll back together with the
            // caller's other work; the caller owns the connection and transaction and decides when
            // to commit.
            SqlCommand cmd = new SqlCommand(
                @"INSERT INTO u_commands (action,visit_id,date_created, handled, status, facility) values 
                                                                  (@action,@visit_id,getdate(),0,0,@facility)", connection, transaction);

            cmd.Parameters.Add("action", SqlDbType.Int).Value = (int)QUALATRA.Utilities.UnisonVisit.ActionType.PACOM_CREATE;
            cmd.Parameters.Add("facility", SqlDbType.Int).Value = facility;
            cmd.Parameters.Add("visit_id", SqlDbType.Int).Value = visit_id;

            cmd.ExecuteNonQuery();
        }

        /// <summary>
        /// Same shape as CreatePacomValuesDBTR, but it writes the remove action and fills notes and
        /// params with empty strings instead of omitting them.
        /// </summary>
        public static void RemovePacomValuesDBTR(int visit_id, int facility, in SqlConnection connection, in SqlTransaction transaction)
        {
            SqlCommand cmd = new SqlCommand(
                @"INSERT INTO u_commands (action,visit_id,date_created, handled, status, facility,notes,params) values 
                                                                  (@action,@visit_id,getdate(),0,0,@facility,'','')", connection, transaction);

            cmd.Parameters.Add("action", SqlDbType.Int).Value = (int)QUALATRA.Utilities.UnisonVisit.ActionType.PACOM_REMOVE;
            cmd.Parameters.Add("facility", SqlDbType.Int).Value = facility;
            cmd.Parameters.Add("visit_id", SqlDbType.Int).Value = visit_id;

            cmd.ExecuteNonQuery();
        }

        /// <summary>
        /// Only integers are formatted into the text, so EscapeSql is not involved. For example,
        /// visit 42 and facility 3 give "(action, getdate(), 42, 0, 0, 3,'','')". It runs through
        /// Functions.ExecuteNonQuery rather than a caller connection.
        /// </summary>
        public static void CreatePacomValuesEnterprise(int visit_id, int facility)
        {
            String sql = "insert into u_commands (action, date_created, visit_id, handled, status, facility, notes, params) values " +
                    String.Format("({0}, getdate(), {1}, 0, 0, {2},'','')",
                                        (int)QUALATRA.Utilities.UnisonVisit.ActionType.PACOM_CREATE, visit_id, facility);

            QUALATRA.Data.Functions.ExecuteNonQuery(sql);
        }

        /// <summary>
        /// Turns disableCurrentCards into 1 or 0 and passes it as the fifth Message argument, after
        /// the user id, card number and facility.
        /// </summary>
        public static void CreatePacomLoanCardValues(string userId, string cardNr, int facility,bool disableCurrentCards)
        {
            int disable = 0;
            if (disableCurrentCards)
                disable = 1;

            QUALATRA.Utilities.UnisonVisit.Add(new QUALATRA.Utilities.UnisonVisit.Message(QUALATRA.Utilities.UnisonVisit.ActionType.PACOM_CREATE_LOAN_CARD_VALUES, userId,cardNr,facility, disable));
        }

        public static void ReActivateUnisonCard(string userId, string cardNr, int facility)
        {
            QUALATRA.Utilities.UnisonVisit.Add(new QUALATRA.Utilities.UnisonVisit.Message(QUALATRA.Utilities.UnisonVisit.ActionType.PACOM_REACTIVATE_CARD, userId, cardNr, facility));
        }

        public static void CreateUnisonGroupValues(string transactionid,int facility)
        {
            // Group commands carry no visit, so visit_id is written as 0, and the transaction id
            // is quoted after escaping: a transactionid of ab'c is stored as 'ab''c'.
            String sql = "insert into u_commands (action, date_created, visit_id, handled, status, facility, notes, params,transaction_id) values " +
                                                String.Format("({0}, getdate(), 0, 0, 0, {1},'','','{2}')",
                                                                    (int)QUALATRA.Utilities.UnisonVisit.ActionType.PACOM_CREATE_GROUP, facility, EscapeSql(transactionid));

            QUALATRA.Data.Functions.ExecuteNonQuery(sql);
        }

        /// <summary>
        /// Identical to CreateUnisonGroupValues except for the update-group action.
        /// </summary>
        public static void UpdateUnisonGroupValues(string transactionid, int facility)
        {
            String sql = "insert into u_commands (action, date_created, visit_id, handled, status, facility, notes, params,transaction_id) values " +
                                                String.Format("({0}, getdate(), 0, 0, 0, {1},'','','{2}')",
                                                                    (int)QUALATRA.Utilities.UnisonVisit.ActionType.PACOM_UPDATE_GROUP, facility, EscapeSql(transactionid));

            QUALATRA.Data.Functions.ExecuteNonQuery(sql);
        }

        public static void RemovePacomValues(int visit_id, int facility)
        {
            QUALATRA.Utilities.UnisonVisit.Add(new QUALATRA.Utilities.UnisonVisit.Message(QUALATRA.Utilities.UnisonVisit.ActionType.PACOM_REMOVE, visit_id,"", facility));
        }

        /// <summary>
        /// A lock counts only while its stored date is still in the future, because
        /// datediff(minute, date, getdate()) is negative only then. A lock stored by
        /// LockPersonNumber at 10:00 and checked at 15:00 gives about -1140 and reports locked.
        /// From 10:00 the next day the result is 0 or more and the row no longer counts.
        /// </summary>
        public static bool IsPersonNumberLocked(string personNumber, int facility)
        {
            bool locked = false;

            String sql = "select count(id) from u_lock_pn where facility = " + facility + " and personnumber = '" + EscapeSql(personNumber) + "' and datediff(minute, date, getdate()) < 0";
            int count = 0;
            // A failed query, a null result or a conversion error leaves count at 0, so in those
            // cases the method answers false.
            try
            {
                object o = QUALATRA.Data.Functions.ExecuteScalar(sql);
                if (o != null)
                {
                    count = Convert.ToInt32(o);
                }
            }
            catch
            {
            }

            if (count > 0)
                locked = true;

            return locked;
        }

        /// <summary>
        /// Stores a date one day ahead of the server clock, which IsPersonNumberLocked treats as
        /// the lock's end. Older rows are not removed, so several locks for one number can coexist,
        /// and any one still in the future keeps the number locked.
        /// </summary>
        public static void LockPersonNumber(string personNumber, int facility)
        {
            String sql = "insert into u_lock_pn (personnumber,date,facility) values (";
            sql += "'" + EscapeSql(personNumber) + "'";
            sql += ", DATEADD(DAY, 1, getdate())";
            sql += ", " + facility;
            sql += ")";

            Functions.ExecuteNonQuery(sql);
        }

        public static void AddFailedLoginAttemp(string personNumber, int facility, int terminal, int type, String pinCode)
        {
            // Writes one row per failed attempt with the server time, terminal, type and the
            // entered pin code. Both strings pass through EscapeSql, while terminal, facility and
            // type are joined in as integers.
            String sql = "insert into u_failed_logins (terminal,personnumber,date,facility,type, pincode) values (";
            sql += terminal + ", '" + EscapeSql(personNumber) + "', getdate(), " + facility + "," + type + ",'" + EscapeSql(pinCode) + "'";
            sql += ")";

            Functions.ExecuteNonQuery(sql);
        }

        /// <summary>
        /// Loads the counter row for this person and facility into a dataTable. It either adds a
        /// new row with attemps set to 1 or increments the first existing row, then hands the
        /// single change to dt.Save once after either branch.
        /// </summary>
        public static void UpdateFailedAttempCounter(string personNumber, int facility)
        {
            String sql = "select * from u_failed_attemps where personnumber='" + EscapeSql(personNumber) + "' and facility=" + facility;
            dataTable dt = new dataTable(sql);
            if (dt.Rows.Count == 0)
            {
                //add
                DataRow row = dt.NewRow();
                row["personnumber"] = personNumber;
                row["facility"] = facility;
                row["attemps"] = 1;
                dt.Rows.Add(row);
            }
            else
            {
                //update
                DataRow row = dt.Rows[0];

                int attemps = 0;
                // A null or unconvertible stored value leaves attemps at 0, so the counter
                // restarts at 1 after the increment.
                try
                {
                    attemps = Convert.ToInt32(row["attemps"]);
                }
                catch
                {

                }

                attemps++;
                row["attemps"] = attemps;
            }

            dt.Save();
        }

        /// <summary>
        /// Deleting the row resets the counter: GetFailedPincodeAttemps then returns 0, and
        /// UpdateFailedAttempCounter starts again at 1.
        /// </summary>
        public static void ResetFailedPincodeAttemps(string personNumber, int facility)
        {
            String sql = "delete from u_failed_attemps where personnumber='" + EscapeSql(personNumber) + "' and facility=" + facility;
            Functions.ExecuteNonQuery(sql);
        }

        public static int GetFailedPincodeAttemps(string personNumber, int facility)
        {
            // Stays 0 when no row exists, the value is null or the query throws; otherwise it
            // holds the stored attemps value.
            int attemps = 0;
            String sql = "select attemps from u_failed_attemps where personnumber='" + EscapeSql(personNumber) + "' and facility=" + facility;
            try
            {
                object o = Functions.ExecuteScalar(sql);
                if (o != null)
                    attemps = Convert.ToInt32(o);
            }
            catch
            {

            }

            return attemps;
        }

        /// <summary>
        /// Returns true only when the service answers Ping and a card record found by number has a
        /// UserKey equal to the key of the user found by personNumber. Any exception, including one
        /// from a user that was not found, ends in false.
        /// </summary>
        public static bool CardBelongToUser(string personNumber, string cardNumber,int facility)
        {
            bool belongs = false;

            // The per-facility instance supplies an optional endpoint; an empty EVVOVO_PACOM_PATH
            // keeps the client's configured address.
            UnisonVisitInstance instance = new UnisonVisitInstance(facility);

            try
            {
                AccessServiceClient client = new AccessServiceClient();
                if (instance.EVVOVO_PACOM_PATH.Length > 0)
                {
                    System.ServiceModel.EndpointAddress endpointAddress = new System.ServiceModel.EndpointAddress(instance.EVVOVO_PACOM_PATH);
                    client.Endpoint.Address = endpointAddress;
                }

                // When Ping returns false, no lookups run and the method returns false after
                // closing the client.
                if (client.Ping())
                {
                    try
                    {
                        UserInfo userInfo = client.GetUserById(personNumber);

                        //Now check if card is this user's one
                        CardInfo cardinfo = client.GetCardByNumber(cardNumber, "", "", "");
                        // Both lookups run before either result is checked: the first with empty
                        // system, version and misc numbers, the second with all three set to "1".
                        // The first non-null result decides.
                        CardInfo cardinfo2 = client.GetCardByNumber(cardNumber, "1", "1", "1");
                        if (cardinfo != null)
                        {
                            if (cardinfo.UserKey == userInfo.Key)
                                belongs = true;
                        }
                        else if (cardinfo2 != null)
                        {
                            if (cardinfo2.UserKey == userInfo.Key)
                                belongs = true;
                        }
                        else
                        {
                            // Fallback when neither lookup found the card. It calls GetAllCards(0,
                            // 9999) and takes the system, version and misc numbers of the first
                            // card whose number matches exactly. It then repeats the lookup with
                            // those values.
                            CardInfo[] cards = client.GetAllCards(0, 9999);

                            String systemNumber = "1";
                            String versionNumber = "1";
                            String miscNumber = "1";

                            bool cardFound = false;
                            foreach (var card in cards)
                            {
                                if (card.CardNumber == cardNumber)
                                {
                                    systemNumber = card.SystemNumber;
                                    versionNumber = card.VersionNumber;
                                    miscNumber = card.MiscNumber;
                                    cardFound = true;
                                    break;
                                }
                            }

                            // If no listed card matches, belongs stays false.
                            if (cardFound)
                            {
                                CardInfo cardinfo3 = client.GetCardByNumber(cardNumber, systemNumber, versionNumber, miscNumber);
                                if (cardinfo3 != null)
                                {
                                    if (cardinfo3.UserKey == userInfo.Key)
                                        belongs = true;
                                }
                            }
                        }
                    }
                    catch
                    {
                    }
                }

                // Close runs after the inner catch, so a failed lookup still closes the client;
                // the outer catch covers client creation, Ping and Close.
                client.Close();
            }
            catch
            {
            }

            return belongs;
        }

        /// <summary>
        /// Doubles single quotes so the value can sit inside a SQL string literal; for example,
        /// O'Hara becomes O''Hara. Null is returned unchanged, and the concatenating callers then
        /// add it as empty text.
        /// </summary>
        private static string EscapeSql(string value)
        {
            if (value == null)
                return null;

            return value.Replace("'", "''");
        }
    }
}
