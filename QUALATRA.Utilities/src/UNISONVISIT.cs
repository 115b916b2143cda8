/*
 * Queues commands for UNISON VISIT by writing rows to the u_commands table. A caller picks an
 * ActionType and builds a Message with one of its constructors. One constructor ties the message
 * to a visit; the others pack a user id and card number into Params. Each constructor stamps
 * DateCreated with the database server's time when that can be read. Add copies the message into a
 * new row marked unhandled with status 0 and saves it.
 */
using System;
using System.Linq;
using QUALATRA.Core;
using QUALATRA.Data;
using System.Data;

namespace QUALATRA.Utilities
{
    /// <summary>
    /// U_commands Αποθήκευση εγγραφών για εκτέλεση εις UNISON VISIT
    /// </summary>
    public class UnisonVisit
    {
        /// <summary>
        /// Add stores these numbers in the action column, so changing a value changes what is
        /// written for that command.
        /// </summary>
        public enum ActionType
        {
            PACOM_CREATE_USER_AND_CARD = 20,
            PACOM_CREATE = 21,
            PACOM_REMOVE = 22,
            PACOM_CREATE_GROUP = 23,
            PACOM_UPDATE_GROUP = 24,
            PACOM_CREATE_LOAN_CARD_VALUES = 31,
            PACOM_REMOVE_LOAN_CARD_VALUES = 32,
            PACOM_REACTIVATE_CARD = 33,
        }

        public class Message : IDisposable
        {
            /// <summary>
            /// A message made with the parameterless constructor keeps these defaults:
            /// PACOM_CREATE, Visit_id -1, Facility -1 and no creation date.
            /// </summary>
            public ActionType Type = ActionType.PACOM_CREATE;

            public object TransactionId;
            public object DateCreated;
            public int Visit_id = -1;

            public int Facility = -1;

            /// <summary>
            /// Σημειώσεις για την εντολή
            /// </summary>
            public string Notes = "";
            public string Params = "";

            public Message()
            { }

            public Message(ActionType typ, int visit_id, string transactionid, int facility)
            {
                DateTime now = System.DateTime.Now;
                object oDateNow = QUALATRA.Data.Functions.ExecuteScalar("select getdate()");
                if (oDateNow != null)
                {
                    now = Convert.ToDateTime(oDateNow);
                }

                // A facility of 0 means the value is looked up from the visitor's row. If the
                // lookup throws, facility stays 0.
                if (facility == 0)
                {
                    try
                    {
                        facility = Convert.ToInt32(QUALATRA.Data.Functions.ExecuteScalar("select facility from visitors where id=" + visit_id.ToString()));
                    }
                    catch { }
                }

                this.Type = typ;
                this.DateCreated = now;
                this.Visit_id = visit_id;
                this.Facility = facility;
                this.TransactionId = transactionid;
            }


            public Message(ActionType typ, string userId, string cardNr, int facility, int disableCurrentCards)
            {
                // Character code 1 separates the fields, so ordinary text inside a user id or card
                // number does not split them.
                string delim = ((char)1).ToString();

                // The order is user id, card number, then flag. For user U7, card 1234 and flag 1,
                // the result is U7, char 1, 1234, char 1, 1.
                string strParams = string.Format("{1}{0}{2}{0}{3}", delim, userId, cardNr, disableCurrentCards);

                DateTime now = System.DateTime.Now;
                object oDateNow = QUALATRA.Data.Functions.ExecuteScalar("select getdate()");
                if (oDateNow != null)
                {
                    now = Convert.ToDateTime(oDateNow);
                }

                this.Type = typ;
                this.DateCreated = now;
                // Messages built from a user and a card are not tied to a visit, so Visit_id is 0
                // and no transaction id is stored.
                this.Visit_id = 0;
                this.Facility = facility;
                this.TransactionId = null;
                this.Params = strParams;
            }

            public Message(ActionType typ, string userId, string cardNr, int facility)
            {
                DateTime now = System.DateTime.Now;
                object oDateNow = QUALATRA.Data.Functions.ExecuteScalar("select getdate()");
                if (oDateNow != null)
                {
                    now = Convert.ToDateTime(oDateNow);
                }

                string delim = ((char)1).ToString();

                // Uses the same layout as the five-argument constructor, without the trailing
                // disable flag.
                string strParams = string.Format("{1}{0}{2}", delim, userId, cardNr);

                this.Type = typ;
                this.DateCreated = now;
                this.Visit_id = 0;
                this.Facility = facility;
                this.TransactionId = null;
                this.Params = strParams;
            }


            #region IDisposable Members

            public void Dispose()
            {
            }

            #endregion
        }

        public static void Add(Message Msg)
        {
            // The where 1=0 query loads no rows but gives the table the u_commands columns for
            // NewRow.
            using (var dt = new dataTable("select * from u_commands where 1=0"))
            {
                DataRow r = dt.NewRow();

                r["action"] = (int)Msg.Type;

                // Columns set inside try blocks are optional: if an assignment throws, the row is
                // still saved, and notes and params fall back to an empty string.
                try { r["visit_id"] = Msg.Visit_id; }
                catch { }

                try { r["transaction_id"] = ((Msg.TransactionId == null) ? System.DBNull.Value : Msg.TransactionId); }
                catch { }

                r["date_created"] = ((Msg.DateCreated == null) ? System.DBNull.Value : Msg.DateCreated);
                // Every new command starts unhandled with status 0.
                r["handled"] = 0;
                r["status"] = 0;

                try { r["facility"] = Msg.Facility; }
                catch { }

                try { r["notes"] = Msg.Notes; }
                catch { r["notes"] = ""; }

                try { r["params"] = Msg.Params; }
                catch { r["params"] = ""; }


                dt.Rows.Add(r);

                dt.Save();
            }
        }
    }
}
