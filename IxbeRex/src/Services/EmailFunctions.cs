/*
 * Queues a message by inserting an outbox row with handled and status set to 0. It runs on the
 * caller's connection and transaction, so the row commits or rolls back together with the caller's
 * work. Nothing is caught here: any database or Guid parsing error reaches the caller.
 */
using System;
using System.Linq;
using System.Web;
using System.Data;
using System.Data.SqlClient;
using IxbeRex.Models;

namespace IxbeRex.Services
{
    public class EmailFunctions
    {
        public static void SendEmailDB(int id, int userId, int template, int recipient, int facility, int method, int action,object transaction_id,
                                      SqlConnection connection,SqlTransaction transaction)
        {

            SqlCommand myCommand = new SqlCommand();
            string sms = "";
            if (recipient == (int)EmailRecipients.Operator)
            {
                myCommand = new SqlCommand("select phone_mobile from users where id=@currid", connection, transaction);
                SqlParameter paramc = new SqlParameter("currid", SqlDbType.Int);
                paramc.Value = userId;
                myCommand.Parameters.Add(paramc);
                object n = myCommand.ExecuteScalar();
                if (n != null)
                {
                    sms = n.ToString();
                }

               
            }

            myCommand = new SqlCommand(@"INSERT INTO outbox (action,visit_id,date_created,handled,status, recipient, template, facility,source,method) 
                                                    values (@action,@currvisit,getdate(),0,0,@currrecipient,@currtemplate,@facility,@source,@method)", connection, transaction);

            // A non-null transaction_id switches to the statement with the extra transaction_id
            // column. The parameters added below suit both statements.
            if (transaction_id != null)
                myCommand = new SqlCommand(@"INSERT INTO outbox (action,visit_id,date_created,handled,status, recipient, template, facility,source,method,transaction_id) 
                                                    values (@action,@currvisit,getdate(),0,0,@currrecipient,@currtemplate,@facility,@source,@method,@transaction_id)", connection, transaction);
            SqlParameter param = new SqlParameter("action", SqlDbType.Int);
            param.Value = action;
            myCommand.Parameters.Add(param);

            SqlParameter param2 = new SqlParameter("currvisit", SqlDbType.Int);
            param2.Value = id;
            myCommand.Parameters.Add(param2);

            SqlParameter param4 = new SqlParameter("currrecipient", SqlDbType.Int);
            param4.Value = recipient;
            myCommand.Parameters.Add(param4);

            SqlParameter param5 = new SqlParameter("currtemplate", SqlDbType.Int);
            param5.Value = template;
            myCommand.Parameters.Add(param5);

            SqlParameter param6 = new SqlParameter("facility", SqlDbType.Int);
            param6.Value = facility;
            myCommand.Parameters.Add(param6);

            SqlParameter param7 = new SqlParameter("source", SqlDbType.TinyInt);
            // The source is always CheckSources.PGLocal, whatever the caller.
            param7.Value = (int)CheckSources.PGLocal;
            myCommand.Parameters.Add(param7);

            SqlParameter param8 = new SqlParameter("method", SqlDbType.TinyInt);
            param8.Value = method;
            myCommand.Parameters.Add(param8);

            if (transaction_id != null)
            {
                // transaction_id must be a Guid or a string that parses as one. Anything else
                // throws FormatException before the insert runs.
                Guid g = new Guid(transaction_id.ToString());
                SqlParameter psms = new SqlParameter("transaction_id", SqlDbType.UniqueIdentifier);
                psms.Value = g;
                myCommand.Parameters.Add(psms);
            }
            // Runs the INSERT; the returned value is not used.
            var ret = myCommand.ExecuteScalar();

        }
    }
}
