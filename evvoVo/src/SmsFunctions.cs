/*
 * Queues SMS and e-mail notifications as rows in the outbox table. Rows are written in one of
 * three ways: directly over a caller-supplied connection (optionally inside a transaction),
 * through an insert string passed to Functions.ExecuteNonQuery, or by handing an Outbox.Message to
 * Outbox.Add. Each direct insert writes handled as 0 and stamps date_created with the server's
 * getdate(). In four of the methods, a recipient of 2 puts the current user's phone or e-mail into
 * notes, and any other recipient leaves it empty.
 */
using System;
using QUALATRA.Data;
using Functions = QUALATRA.Data.Functions;
using QUALATRA.Core;
using QUALATRA.Utilities;
using System.Data.SqlClient;

namespace evvoVo
{
    public class SmsFunctions
    {
        /// <summary>
        /// Binds every value as a typed parameter and writes action 10 with status 0. The
        /// connection must already be open, and the command has no transaction, so it cannot run on
        /// a connection that has a pending local transaction.
        /// </summary>
        public static void SendSmsDB(int id, int recipient, int template, int smsMethod, int facility, int source, in SqlConnection connection)
        {
            string outSms = "";
            if (recipient == 2)
                outSms = Users.CurrentUser.MobilePhone;
            SqlCommand cmd = new SqlCommand("INSERT INTO outbox (action, visit_id, date_created, handled, status, facility, template, recipient, method,source,notes) values " +
                                                                                  "(@action,@visit_id,getdate(),0,0,@facility,@template,@recipient,@method,@source,@notes)", connection);
            cmd.Parameters.Add("action", System.Data.SqlDbType.Int).Value = 10;
            cmd.Parameters.Add("visit_id", System.Data.SqlDbType.Int).Value = id;
            cmd.Parameters.Add("facility", System.Data.SqlDbType.Int).Value = facility;
            cmd.Parameters.Add("template", System.Data.SqlDbType.Int).Value = template;
            cmd.Parameters.Add("recipient", System.Data.SqlDbType.Int).Value = recipient;
            // method and source are declared TinyInt, so values outside 0 to 255 cannot be sent as
            // that type.
            cmd.Parameters.Add("method", System.Data.SqlDbType.TinyInt).Value = smsMethod;
            cmd.Parameters.Add("source", System.Data.SqlDbType.TinyInt).Value = source;
            cmd.Parameters.Add("notes", System.Data.SqlDbType.NVarChar).Value = outSms;
            cmd.ExecuteScalar();
        }
        /// <summary>
        /// Writes the same row as SendSmsDB, but the command is enlisted in the caller's
        /// transaction, so the insert commits or rolls back with it; the transaction must belong to
        /// the given connection.
        /// </summary>
        public static void SendSmsDBTR(int id, int recipient, int template, int smsMethod, int facility, int source, in SqlConnection connection,in SqlTransaction transaction)
        {
            string outSms = "";
            if (recipient == 2)
                outSms = Users.CurrentUser.MobilePhone;
            SqlCommand cmd = new SqlCommand("INSERT INTO outbox (action, visit_id, date_created, handled, status, facility, template, recipient, method,source,notes) values " +
                                                                                  "(@action,@visit_id,getdate(),0,0,@facility,@template,@recipient,@method,@source,@notes)", connection,transaction);
            cmd.Parameters.Add("action", System.Data.SqlDbType.Int).Value = 10;
            cmd.Parameters.Add("visit_id", System.Data.SqlDbType.Int).Value = id;
            cmd.Parameters.Add("facility", System.Data.SqlDbType.Int).Value = facility;
            cmd.Parameters.Add("template", System.Data.SqlDbType.Int).Value = template;
            cmd.Parameters.Add("recipient", System.Data.SqlDbType.Int).Value = recipient;
            cmd.Parameters.Add("method", System.Data.SqlDbType.TinyInt).Value = smsMethod;
            cmd.Parameters.Add("source", System.Data.SqlDbType.TinyInt).Value = source;
            cmd.Parameters.Add("notes", System.Data.SqlDbType.NVarChar).Value = outSms;
            cmd.ExecuteScalar();
        }

        /// <summary>
        /// Uses Outbox.Add with the SMS action type instead of SQL written here, passing an empty
        /// string and the phone number as the two text arguments.
        /// </summary>
        public static void SendSMS(int id, int recipient, int template, int smsMethod, int facility)
        {
            string outSms = "";
            if (recipient == 2)             
                outSms = Users.CurrentUser.MobilePhone;
                      
            Outbox.Add(new Outbox.Message(Outbox.ActionType.SMS, id, recipient, template, "", outSms, smsMethod, facility));
        }
        public static void SendSMSEnterprise(int id, int recipient, int template, int smsMethod, int facility)
        {
           // Values go into the text in column order, so id 7, recipient 1, template 3, method 2,
           // facility 4 gives "values (10,7,1,3,2,'',getdate(),0,4,0,5)".
           String SQL = "insert into outbox (action,visit_id,recipient,template,method,notes,date_created,handled,facility,status,source) " +
                String.Format("values ({0},{1},{2},{3},", 10, id, recipient, template) +
                String.Format("{0},'',getdate(),0,{1},0,{2})", smsMethod, facility,5);

            Functions.ExecuteNonQuery(SQL);
        }

        public static void SendEmailEnterprise(int id, int template, int recipient, int facility)
        {
            String outEmail = "";
            // Recipient 2 is the current user, whose e-mail address goes in notes.
            if (recipient == 2)
                outEmail = Users.USER("email");
            String SQL = "insert into outbox (action, visit_id, date_created, handled, status, facility, template, recipient, notes, method, source) values " +
            String.Format("({0}, {1}, getdate(), 0, 0, {2}, {3},{4},'{5}',0,{6})", 1, id, facility, template, recipient, (outEmail ?? "").Replace("'", "''"),5);
            Functions.ExecuteNonQuery(SQL);
        }

        public static void sendMultipleSMS(Object transactionid, CurrentLocation currLocation, int recipient, int template)
        {
            // Uses -1 as the visit id and the transaction id as text, so a null transactionid
            // throws before anything is queued.
            Outbox.Add(new Outbox.Message(Outbox.ActionType.MULTIPLE_SMS, -1 , recipient, template, transactionid.ToString(), "", 0, 0));
        }
    }
}
