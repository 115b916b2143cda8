/*
 * Queues a record in the rco table for a support machine to pick up. A caller builds a Message,
 * whose facility constructor stamps the creation time, and passes it to Add, which writes one new
 * row with handled and status set to 0.
 */
using System;
using System.Linq;
using QUALATRA.Data;
using System.Data;

namespace QUALATRA.Utilities
{
    /// <summary>
    /// RCO Αποθήκευση εγγραφών για εκτέλεση εις υποστηρικτικό μηχάνημα (RCO)
    /// </summary>
    public class RCO
    {
        public class Message : IDisposable
        {
            public object DateCreated;
            public object DateHandled;
            public int Handled;
            public int Status;
            public int Facility;

            public Message()
            { }

            public Message(int facility)
            {
                // The local clock is used only when the query returns nothing; otherwise the
                // database server's getdate() sets the timestamp, so times follow the server.
                DateTime now = System.DateTime.Now;
                object oDateNow = QUALATRA.Data.Functions.ExecuteScalar("select getdate()");
                if (oDateNow != null)
                {
                    now = Convert.ToDateTime(oDateNow);
                }

                this.DateCreated = now;
                this.Facility = facility;
            }

            #region IDisposable Members

            public void Dispose()
            {
            }

            #endregion
        }

        public static void Add(Message Msg)
        {
            // The where 1=0 query returns no rows but gives the table the rco columns, so NewRow
            // produces a row of the right shape.
            using (var dt = new dataTable("select * from rco where 1=0"))
            {
                DataRow r = dt.NewRow();

                r["date_created"] = ((Msg.DateCreated == null) ? System.DBNull.Value : Msg.DateCreated);
                r["date_handled"] = ((Msg.DateHandled == null) ? System.DBNull.Value : Msg.DateHandled);
                // The message's Handled and Status fields are ignored; every new row starts
                // unhandled with status 0.
                r["handled"] = 0;
                r["status"] = 0;

                // If the facility assignment throws, the error is swallowed and the row is still
                // saved without it.
                try { r["facility"] = Msg.Facility; }
                catch { }

                dt.Rows.Add(r);

                dt.Save();
            }
        }
    }
}
