/*
 * Writes one pending row to the outbox table through the caller's connection and transaction, so
 * the row commits or rolls back with the caller's other work. The row starts with handled and
 * status at 0, the server's current time from getdate() and a fixed source of 30. When a
 * transaction id is given, a second INSERT text that also fills transaction_id replaces the first
 * before any parameters are bound.
 */
using System;
using System.Data;
using System.Data.SqlClient;

namespace IxbeRex.Services
{
    public class SmsFunctions
    {
        public static void SendSmsDB(int id, int userId, int template, int recipient, int facility, int method, int action, object transaction_id,
                                     SqlConnection connection, SqlTransaction transaction)
        {
            SqlCommand cmd = new SqlCommand();
            string mobileNo = "";
            // When recipient is 2, the user's phone_mobile is read inside the same transaction. If
            // no user matches, mobileNo stays empty, and a NULL column also yields an empty
            // string.
            if (recipient == 2)
            {
                cmd = new SqlCommand("select phone_mobile from users where id=@currid", connection, transaction);
                SqlParameter spUser = new SqlParameter("currid", SqlDbType.Int);
                spUser.Value = userId;
                cmd.Parameters.Add(spUser);
                object oMobileNo = cmd.ExecuteScalar();
                if (oMobileNo != null) { mobileNo = oMobileNo.ToString(); }
            }
            cmd = new SqlCommand(@"INSERT INTO outbox (action,visit_id,date_created,handled,status, recipient, template, facility,source,method) 
                                                    values (@action,@currvisit,getdate(),0,0,@currrecipient,@currtemplate,@facility,@source,@method)", connection, transaction);

            if (transaction_id != null)
                cmd = new SqlCommand(@"INSERT INTO outbox (action,visit_id,date_created,handled,status, recipient, template, facility,source,method,transaction_id) 
                                                    values (@action,@currvisit,getdate(),0,0,@currrecipient,@currtemplate,@facility,@source,@method,@transaction_id)", connection, transaction);

            cmd.Parameters.Add("action", SqlDbType.Int).Value = action;
            cmd.Parameters.Add("currvisit", SqlDbType.Int).Value = id;
            cmd.Parameters.Add("currrecipient", SqlDbType.Int).Value = recipient;
            cmd.Parameters.Add("currtemplate", SqlDbType.Int).Value = template;
            cmd.Parameters.Add("facility", SqlDbType.Int).Value = facility;
            cmd.Parameters.Add("source", SqlDbType.TinyInt).Value = 30;
            cmd.Parameters.Add("method", SqlDbType.TinyInt).Value = method;

            if (transaction_id != null)
            {
                // The id is parsed from its string form, so a Guid or a GUID string both work; any
                // other text throws FormatException before the insert runs.
                Guid _transaction_id = new Guid(transaction_id.ToString());
                SqlParameter sptransactionid = new SqlParameter("transaction_id", SqlDbType.UniqueIdentifier);
                sptransactionid.Value = _transaction_id;
                cmd.Parameters.Add(sptransactionid);
            }
            // The scalar result of the insert is discarded, and a SQL failure reaches the caller
            // as SqlException.
            cmd.ExecuteScalar();
        }
    }
}
