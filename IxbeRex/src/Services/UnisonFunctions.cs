/*
 * Queues one unhandled row in u_commands for a visit and facility, using the caller's connection
 * and transaction so it commits with the caller's work. As in the outbox writer, a non-null
 * transaction id swaps in an INSERT that also fills transaction_id, which is parsed as a GUID.
 */
using System;
using System.Data;
using System.Data.SqlClient;

namespace IxbeRex.Services
{
    public class UnisonFunctions
    {
        public static void AddToUnison(int id, int facility, int action,  object transactionid_id, 
                                       string notes, string parameters, SqlConnection connection, SqlTransaction transaction)
        {
            SqlCommand cmd = new SqlCommand(@"INSERT INTO u_commands (action,visit_id,date_created,handled,status,facility, notes,params) 
                                                        values (@curraction,@currvisit,getdate(),0,0,@currfacility,@notes,@params)", connection, transaction);

            if (transactionid_id != null)
                cmd = new SqlCommand(@"INSERT INTO u_commands (action,visit_id,date_created,handled,status,facility, notes,params,transaction_id) 
                                                        values (@curraction,@currvisit,getdate(),0,0,@currfacility,@notes,@params, @transaction_id)", connection, transaction);

            cmd.Parameters.Add("curraction", SqlDbType.Int).Value = action;
            cmd.Parameters.Add("currvisit", SqlDbType.Int).Value = id;
            cmd.Parameters.Add("currfacility", SqlDbType.Int).Value = facility;
            // A null notes value is sent as DBNull.
            cmd.Parameters.Add("notes", SqlDbType.NVarChar).Value = (object)notes ?? DBNull.Value;
            // A null parameters string becomes DBNull, and a longer string is cut to 100
            // characters when sent; notes has no set size, so its size follows the value.
            cmd.Parameters.Add("params", SqlDbType.NVarChar, 100).Value = (object)parameters ?? DBNull.Value;

            if (transactionid_id != null)
            {
                Guid _transactionid_id = new Guid(transactionid_id.ToString());
                SqlParameter spTransactionid_id = new SqlParameter("transaction_id", SqlDbType.UniqueIdentifier);
                spTransactionid_id.Value = _transactionid_id;
                cmd.Parameters.Add(spTransactionid_id);
            }
            // The scalar result of the insert is discarded, and a SQL failure reaches the caller
            // as SqlException.
            cmd.ExecuteScalar();
        }
    }
}
