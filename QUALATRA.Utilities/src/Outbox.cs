/*
 * Queues outgoing notifications (emails, SMS messages and alarms) by writing one row per request
 * into the outbox table. Message holds the values of one request. Its constructors stamp
 * DateCreated with the database server's clock when the server returns a value. Add copies a
 * Message into a fresh outbox row with handled and status both set to 0, then saves it. Callers
 * build a Message and pass it to Add; nothing is written until Add runs.
 */
using System;

using QUALATRA.Core;
using QUALATRA.Data;

namespace QUALATRA.Utilities
{
    public class Outbox
    {
        /// <summary>
        /// Add stores the numeric value of each member in the action column, so changing a number
        /// changes what is written for that action.
        /// </summary>
        public enum ActionType
        {
            Email = 1,
            Email_To_Visitors = 4,
            Email_Emergency = 5,
            SMS = 10,
            MULTIPLE_SMS = 11,

            Email_And_SMS_IN = 23,
            Email_And_SMS_OUT = 24,

            Email_To_New_Employee = 30,
            Email_To_New_Employees = 31,

            Unison_Lock_Card_Email = 40,

            Test_Email = 100,

            PhotoStation_Apply_Mail = 120,
            ALARM_SMS_TO_VISITORS = 150,
            ALARM_SMS_TO_HOSTS = 151,
            ALARM_EMAIL_TO_ADMIN = 152,
            QUE_SMS = 155
        }

        public class Message : IDisposable
        {
            public ActionType Type = ActionType.Email;
            /// <summary>
            /// Fields not set by a constructor keep -1, and Add writes that -1 to the row as is.
            /// </summary>
            public int Visit_id = -1;
            public int Recipient = -1;
            public int Template = -1;
            public int Facility = -1;
            public string Notes = "";
            /// <summary>
            /// These are typed as object so that null can be detected in Add and written as DBNull.
            /// </summary>
            public object TransactionId = null;
            public object DateCreated = null;
            public object DateHandled = null;
            public int Method = 0;

            public Message() { }

            public Message(ActionType typ, int visit_id, int recipient, int template, string transactionid, string notes, int smsMethod, int facility)
            {
                // A facility of 0 is replaced by the visitor's facility looked up through
                // visit_id. If the lookup fails for any reason, the exception is swallowed and the
                // facility stays 0.
                if (facility == 0)
                {
                    try
                    {
                        facility = Convert.ToInt32(QUALATRA.Data.Functions.ExecuteScalar("select facility from visitors where id=" + visit_id.ToString()));
                    }
                    catch { }
                }

                // The local clock is only the fallback: if the server query returns null,
                // DateCreated keeps DateTime.Now.
                DateTime dt = DateTime.Now;
                object obj = QUALATRA.Data.Functions.ExecuteScalar("select getdate()");
                if (obj != null) dt = Convert.ToDateTime(obj);

                Type = typ;
                DateCreated = dt;
                Visit_id = visit_id;
                Recipient = recipient;
                Template = template;
                Facility = facility;
                TransactionId = transactionid;
                Notes = notes;

                // Only this constructor sets Method; every other constructor leaves it at 0.
                Method = smsMethod;
            }

            public Message(ActionType typ, int visit_id, int recipient, int template, string transactionid, int facility)
            {
                DateTime dt = DateTime.Now;
                object obj = QUALATRA.Data.Functions.ExecuteScalar("select getdate()");
                if (obj != null) dt = Convert.ToDateTime(obj);

                Type = typ;
                DateCreated = dt;
                Visit_id = visit_id;
                Recipient = recipient;
                Template = template;
                Facility = facility;
                TransactionId = transactionid;
            }

            public Message(ActionType typ, int visit_id, int recipient, int template, string transactionid, int facility, string sendEmailTo)
            {
                DateTime dt = DateTime.Now;
                object obj = QUALATRA.Data.Functions.ExecuteScalar("select getdate()");
                if (obj != null) dt = Convert.ToDateTime(obj);

                Type = typ;
                DateCreated = dt;
                Visit_id = visit_id;
                Recipient = recipient;
                Template = template;
                Facility = facility;
                TransactionId = transactionid;
                // Here the Notes column carries the sendEmailTo address rather than free text.
                Notes = sendEmailTo;

            }

            /// <summary>
            /// Builds a message not tied to a visit. It sets Visit_id, Recipient and Template to
            /// -1, and TransactionId to an empty string, which Add stores as text rather than
            /// DBNull.
            /// </summary>
            public Message(ActionType typ, int facility, string notes)
            {
                DateTime dt = DateTime.Now;
                object obj = QUALATRA.Data.Functions.ExecuteScalar("select getdate()");
                if (obj != null) dt = Convert.ToDateTime(obj);

                Type = typ;
                DateCreated = dt;
                Visit_id = -1;
                Recipient = -1;
                Template = -1;
                Facility = facility;
                TransactionId = "";
                Notes = notes;
                
            }

            /// <summary>
            /// Does nothing; it exists so a Message can sit in a using block.
            /// </summary>
            public void Dispose() { }
        }

        static public void Add(Message Msg)
        {
            // The condition 1=0 returns no rows, only the outbox schema, so NewRow gets the right
            // columns without loading data.
            using (dataTable dtOutbox = new dataTable("select * from outbox where 1=0"))
            {
                System.Data.DataRow dr = dtOutbox.NewRow();

                dr["action"] = (int)Msg.Type;
                // Each guarded assignment ignores any error it throws, such as a missing column or
                // a rejected value, and leaves that column at its default.
                try { dr["visit_id"] = Msg.Visit_id; }
                catch { }
                try { dr["transaction_id"] = Msg.TransactionId == null ? System.DBNull.Value : Msg.TransactionId; }
                catch { }
                dr["notes"] = Msg.Notes;
                dr["date_created"] = Msg.DateCreated == null ? System.DBNull.Value : Msg.DateCreated;
                dr["date_handled"] = Msg.DateHandled == null ? System.DBNull.Value : Msg.DateHandled;
                // Every new row starts as unhandled with status 0.
                dr["handled"] = 0;
                dr["status"] = 0;
                try
                {
                    dr["facility"] = Msg.Facility;
                }
                catch
                {
                }
                try
                {
                    dr["template"] = Msg.Template;
                }
                catch
                {
                }
                try
                {
                    dr["recipient"] = Msg.Recipient;
                }
                catch
                {
                }

                try
                {
                    dr["method"] = Msg.Method;
                }
                catch
                {
                }

                

                dtOutbox.Rows.Add(dr);
                // The row reaches the database only through Save; adding it to Rows alone does not
                // persist it.
                dtOutbox.Save();
            }
        }
    }
}
