/*
 * Records visitor and host check-ins and check-outs in a SQL Server database through ADO.NET. A
 * visit check-in or check-out sets the visitors row's status and sign-in or sign-out time. It then
 * inserts rows with handled=0 into outbox, k_commands, u_commands or camptrac, as the
 * Models.Facility settings require, and appends to a per-day counter table when the last action
 * recorded today allows it. Visits that share a non-empty combined value at the same facility get
 * the same status change and most of the same rows. Every statement of one call runs in a single
 * transaction, so a call either commits all its rows and returns true, or rolls back and returns
 * false. Two styles sit side by side. CheckInVisitOLD, CheckOutVisitOLD, CheckInHost and
 * CheckOutHost use the instance's shared connection, transaction and command fields and format
 * values into the SQL text. CheckInVisit, CheckInVisitByCardnumber and CheckOutVisit open their
 * own connection per call and bind every value as a parameter.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.Caching;
using System.Data;
using System.Configuration;
using System.Data.SqlClient;
using IxbeRex.Models;
using System.Web.UI.WebControls;
using System.Xml.Serialization;

namespace IxbeRex.Services
{
    /// <summary>
    /// Holds one SqlConnection for the life of the instance. CheckInVisitOLD, CheckOutVisitOLD,
    /// CheckInHost and CheckOutHost open it at the start of a call and close it in finally, and
    /// they keep the current transaction and command in fields between statements. Calls on one
    /// instance must therefore not overlap: a second Open on an already open SqlConnection throws.
    /// CheckInVisit, CheckInVisitByCardnumber and CheckOutVisit declare local conn, transaction and
    /// myCommand variables that hide these fields and leave them as they were.
    /// </summary>
    public class AccountRepository
    {
        private const string CacheKey = "AccountStore";
        /// <summary>
        /// Built in the field initializer, so a missing connectionstring1 entry makes the
        /// constructor throw rather than a later method call. The same object is reopened on every
        /// shared-field call, which works because each of those calls closes it in its finally
        /// block.
        /// </summary>
        private SqlConnection conn = new SqlConnection(ConfigurationManager.ConnectionStrings["connectionstring1"].ConnectionString);

        private DataTable allCardsTbl = new DataTable();
        SqlDataAdapter da;
        /// <summary>
        /// Assigned by BeginTransaction in each shared-field method and cleared to null in its
        /// finally block. Every command created in between must be given this transaction, because
        /// SqlClient refuses to run a command without it on a connection that has a pending local
        /// transaction.
        /// </summary>
        SqlTransaction transaction;

        /// <summary>
        /// Replaced by each statement the shared-field methods run, then disposed and set to null
        /// in their finally blocks. After any completed call it is null, not this initial empty
        /// command.
        /// </summary>
        private SqlCommand myCommand = new SqlCommand();

        public AccountRepository()
        {
        }

        /// <summary>
        /// Checks in one visit with the shared connection: it updates the visit row, inserts
        /// optional outbox, k_commands and u_commands rows, adds a counter row when allowed, and
        /// then repeats the update, outbox and u_commands steps for every linked visit. It returns
        /// true when the transaction commits. It returns false when visit_id is not positive or any
        /// statement throws, and in that case nothing is written.
        /// </summary>
        public bool CheckInVisitOLD(int facilityID, int camptrac_account_id, int visit_id, Models.Facility currentFacility)
        {
            bool tmp = true;
            string sqlString = "";
            try
            {
                // The connection is opened and the transaction started before visit_id is checked.
                // A visit_id of 0 or less therefore still opens the connection and commits an
                // empty transaction before the method returns false.
                conn.Open();
                transaction = conn.BeginTransaction();


                if (visit_id > 0)
                {

                    // The sign-in time comes from getdate(), the database server's clock, not from
                    // this machine.
                    sqlString = string.Format("update visitors set status=1, date_sign_in=getdate() where id={0}", visit_id);
                    myCommand = new SqlCommand(sqlString, conn, transaction);
                    // An UPDATE returns no result set, so res is null here; the variable is only
                    // reused to hold the results of later queries.
                    Object res = myCommand.ExecuteScalar();


                    // Any one of the four check-in notification settings above zero queues exactly
                    // one outbox row with action 23 for this visit. If all four are 0 or below,
                    // nothing is queued. This row carries facilityID in its facility column, while
                    // the linked-visit rows further down carry -1.
                    if (currentFacility.SMS_TO_HOST_ON_VISITOR_CHECK_IN > 0 || currentFacility.SMS_TO_VISITOR_ON_VISITOR_CHECK_IN > 0 || currentFacility.EMAIL_TO_HOST_ON_VISITOR_CHECK_IN > 0 || currentFacility.EMAIL_TO_VISITOR_ON_VISITOR_CHECK_IN > 0)
                    {
                        //generate communication
                        sqlString = "insert into outbox (action, visit_id,date_created,handled,status,facility,template,recipient, source) values " +
                                string.Format("(23,{0},getdate(),0,0,{1},-1,-1,30)", visit_id, facilityID);
                        myCommand = new SqlCommand(sqlString, conn, transaction);
                        res = myCommand.ExecuteScalar();
                    }

                    // Adds a k_commands row with action 1, facility id and empty notes and params.
                    // CheckOutVisitOLD writes action 3 to the same table for a check-out.
                    if (currentFacility.KONE_ENABLED)
                    {
                        sqlString = "insert into k_commands (date_created,action,visit_id,handled,status,facility,notes,params) values " +
                           string.Format("(getdate(),{0},{1},0,0,{2},'','')", 1, visit_id, facilityID);
                        myCommand = new SqlCommand(sqlString, conn, transaction);
                        myCommand.ExecuteNonQuery();

                    }
                    // Adds a u_commands row with action 21. The check-out methods use 22 for the
                    // same table.
                    if (currentFacility.PACOM_ENABLED)
                    {
                        sqlString = "insert into u_commands (date_created,action,visit_id,handled,status,facility,notes,params) values " +
                           string.Format("(getdate(),{0},{1},0,0,{2},'','')", 21, visit_id, facilityID);
                        myCommand = new SqlCommand(sqlString, conn, transaction);
                        myCommand.ExecuteNonQuery();

                    }


                    // lastAction holds the newest counter action recorded today for this visit
                    // with ptype 1. datediff(day, ...) counts day boundaries crossed, so a row
                    // written at 23:59 the previous day gives 1 and is ignored. Rows are ordered
                    // by id, not by date.
                    int lastAction = 0;
                    sqlString = string.Format("select top 1 action from counter where datediff(day,date,getdate())=0 and facility={0} and visit_id={1} and ptype={2} order by id desc",
                    facilityID, visit_id, 1);

                    myCommand = new SqlCommand(sqlString, conn, transaction);
                    res = myCommand.ExecuteScalar();
                    try
                    {
                        // With no matching row ExecuteScalar returns null and
                        // Convert.ToInt32(null) gives 0. A NULL action column comes back as
                        // DBNull, which makes the conversion throw; the empty catch leaves
                        // lastAction at 0 in that case too.
                        lastAction = Convert.ToInt32(res);
                    }
                    catch
                    {
                    }
                    // A check-in is counted only when nothing was counted today or the last action
                    // was 2. For example: no row gives 0 and inserts action 1; a last action of 2
                    // inserts 1; a last action of 1 inserts nothing, so a repeated check-in on the
                    // same day is not counted twice.
                    if (lastAction == 2 || lastAction == 0)
                    {
                        sqlString = "insert into counter (facility,visit_id,date,action,source, ptype) values " +
                            string.Format("({0},{1},getdate(),{2},{3},{4})",
                                          facilityID, visit_id, 1, 30, 1);
                        myCommand = new SqlCommand(sqlString, conn, transaction);
                        myCommand.ExecuteNonQuery();
                    }


                    //##########################
                    sqlString = string.Format("select combined from visitors where id={0}", visit_id);
                    // Reads the visit's combined value. Visits at the same facility that share a
                    // non-empty value are checked in together in the block below.
                    myCommand = new SqlCommand(sqlString, conn, transaction);
                    res = myCommand.ExecuteScalar();
                    string combined = "";
                    try
                    {
                        // A missing visit row gives null, and calling ToString on it throws into
                        // the empty catch; a NULL column gives DBNull, whose string is empty.
                        // Either way combined stays empty and the linked-visit block is skipped. A
                        // value of only spaces is trimmed to empty as well.
                        combined = res.ToString().Trim();
                    }
                    catch
                    {
                    }
                    if (combined.Length > 0)
                    {
                        List<string> list = new List<string>();
                        // The combined text is bound as the @combined parameter, while facility
                        // and visit id are formatted into the text. id!= excludes the visit that
                        // was already updated above.
                        sqlString = string.Format("select id from visitors where combined=@combined and facility={0} and id!={1}", facilityID, visit_id);
                        DataSet ds = new DataSet();
                        SqlDataAdapter dataAdapter = new SqlDataAdapter();

                        SqlCommandBuilder cb = new SqlCommandBuilder();

                        // The adapter builds its own select command from this text, so the
                        // transaction must be copied onto that command. Without it, Fill would be
                        // rejected while the local transaction is pending.
                        SqlCommand myCommandLoc = new SqlCommand(sqlString, conn, transaction);
                        dataAdapter = new SqlDataAdapter(myCommandLoc.CommandText, conn);
                        dataAdapter.SelectCommand.Transaction = transaction;
                        dataAdapter.SelectCommand.Parameters.AddWithValue("combined", combined);
                        SqlCommandBuilder builder = new SqlCommandBuilder(dataAdapter);

                        // Fill adds a table named visitors to a new DataSet, so Tables[0] below is
                        // that table. Fill leaves the already open connection open.
                        dataAdapter.Fill(ds, "visitors");
                        if (ds.Tables[0].Rows.Count > 0)
                        {
                            foreach (DataRow r in ds.Tables[0].Rows)
                            {
                                list.Add(r["id"].ToString());
                            }
                        }
                        if (list.Count > 0)
                        {
                            // Each linked id gets the status update, an outbox row with facility
                            // -1 when notifications are on, and a u_commands row when PACOM is on.
                            // Linked visits get no k_commands row and no counter row.
                            foreach (string id in list)
                            {

                                sqlString = string.Format("update visitors set status=1, date_sign_in=getdate() where id={0}", id);
                                myCommand = new SqlCommand(sqlString, conn, transaction);
                                myCommand.ExecuteNonQuery();

                                if (currentFacility.SMS_TO_HOST_ON_VISITOR_CHECK_IN > 0 || currentFacility.SMS_TO_VISITOR_ON_VISITOR_CHECK_IN > 0 || currentFacility.EMAIL_TO_HOST_ON_VISITOR_CHECK_IN > 0 || currentFacility.EMAIL_TO_VISITOR_ON_VISITOR_CHECK_IN > 0)
                                {
                                    //generate communication
                                    sqlString = "insert into outbox (action, visit_id,date_created,handled,status,facility,template,recipient, source) values " +
                                            string.Format("(23,{0},getdate(),0,0,{1},-1,-1,30)", id, -1);
                                    myCommand = new SqlCommand(sqlString, conn, transaction);
                                    res = myCommand.ExecuteScalar();
                                }

                                if (currentFacility.PACOM_ENABLED)
                                {
                                    sqlString = "insert into u_commands (date_created,action,visit_id,handled,status,facility,notes,params) values " +
                                       string.Format("(getdate(),{0},{1},0,0,{2},'','')", 21, id, facilityID);
                                    myCommand = new SqlCommand(sqlString, conn, transaction);
                                    myCommand.ExecuteNonQuery();

                                }
                            }
                        }
                    }
                    //##########################



                }
                else
                {
                    tmp = false;
                }
                // Reached on both branches, including the non-positive visit_id branch, which
                // commits an empty transaction.
                transaction.Commit();
            }
            catch (Exception ex)
            {
                // Rollback sits in its own try because transaction can still be null when
                // conn.Open or BeginTransaction failed, and Rollback can throw on a broken
                // connection. The original exception is swallowed, and the caller only sees false.
                tmp = false;
                try
                {
                    transaction.Rollback();
                }
                catch
                {
                }
            }
            finally
            {
                // myCommand is still set when this runs, because it is assigned before any
                // statement executes. If conn.Open or BeginTransaction throws first, or visit_id is
                // not positive, myCommand may be null from an earlier call, and Dispose is skipped.
                transaction = null;
                myCommand?.Dispose();
                myCommand = null;
                // Closing in every path lets the next shared-field call open the same connection
                // again.
                conn.Close();
            }
            return tmp;
        }//end of CheckInVisitOLD()

        /// <summary>
        /// Checks in one visit on a connection of its own. In order, it updates the visit to status
        /// 1, then inserts outbox, k_commands and u_commands rows as the facility settings require,
        /// then the camptrac row, then the counter row, and finally handles linked visits. It
        /// returns true only after Commit. Any failure inside the transaction rolls everything back
        /// and returns false.
        /// </summary>
        public bool CheckInVisit(int facilityID, int camptrac_account_id, int visit_id, Models.Facility currentFacility)
        {
            bool tmp = true;
            // A visit_id of 0 or less returns false without touching the database.
            if (visit_id > 0)
            {
                try
                {
                    // A new connection per call, so concurrent calls do not share state. The local
                    // variable hides the conn field.
                    using (SqlConnection conn = new SqlConnection(ConfigurationManager.ConnectionStrings["connectionString1"].ConnectionString))
                    {
                        conn.Open();

                        // Disposing the transaction at the end of the using block rolls back any
                        // work that was neither committed nor rolled back.
                        using (SqlTransaction transaction = conn.BeginTransaction())
                        {
                            try
                            {
                                // SqlParameter(name, value) infers the parameter type from the int
                                // visit_id.
                                SqlCommand myCommand = new SqlCommand(@"UPDATE visitors set status=1, date_sign_in=getdate() where id=@currid", conn, transaction);
                                SqlParameter pcurrid = new SqlParameter("currid", visit_id);
                                myCommand.Parameters.Add(pcurrid);
                                // ExecuteScalar runs the UPDATE and returns null, and the result
                                // is not read.
                                myCommand.ExecuteScalar();

                                // --- If required, generate communication ---
                                if (currentFacility.SMS_TO_HOST_ON_VISITOR_CHECK_IN > 0 || currentFacility.SMS_TO_VISITOR_ON_VISITOR_CHECK_IN > 0 || currentFacility.EMAIL_TO_HOST_ON_VISITOR_CHECK_IN > 0 || currentFacility.EMAIL_TO_VISITOR_ON_VISITOR_CHECK_IN > 0)
                                {
                                    // Queues one outbox row with action 23 for the visit, carrying
                                    // facilityID and source 30. It is written when any of the four
                                    // check-in notification settings is above zero.
                                    myCommand = new SqlCommand(@"INSERT INTO outbox (action, visit_id, date_created, handled, status, facility, template, recipient, source) values 
                                                                                  (23,@currid,getdate(),0,0,@location,-1,-1,30)", conn, transaction);
                                    SqlParameter pcurrid1 = new SqlParameter("currid", SqlDbType.Int);
                                    pcurrid1.Value = visit_id;
                                    myCommand.Parameters.Add(pcurrid1);
                                    SqlParameter plocation1 = new SqlParameter("location", SqlDbType.Int);
                                    plocation1.Value = facilityID;
                                    myCommand.Parameters.Add(plocation1);
                                    myCommand.ExecuteScalar();
                                }
                                // ---

                                // --- If required, KONE command ---
                                if (currentFacility.KONE_ENABLED)
                                {
                                    // This k_commands insert also sets a source column of 30,
                                    // which the formatted insert in CheckInVisitOLD does not.
                                    myCommand = new SqlCommand(@"INSERT INTO k_commands (date_created,action,visit_id,handled,status,facility,notes,params,source) values 
                                                                                  (getdate(),@action,@currid,0,0,@location,@empty,@empty2,30)", conn, transaction);

                                    SqlParameter paction = new SqlParameter("action", SqlDbType.Int);
                                    paction.Value = 1;
                                    myCommand.Parameters.Add(paction);
                                    SqlParameter pcurrid2 = new SqlParameter("currid", SqlDbType.Int);
                                    pcurrid2.Value = visit_id;
                                    myCommand.Parameters.Add(pcurrid2);
                                    SqlParameter plocation2 = new SqlParameter("location", SqlDbType.Int);
                                    plocation2.Value = facilityID;
                                    myCommand.Parameters.Add(plocation2);
                                    // The notes and params columns get empty strings bound as
                                    // NVarChar parameters instead of literal quotes in the SQL
                                    // text.
                                    SqlParameter empty = new SqlParameter("empty", SqlDbType.NVarChar);
                                    empty.Value = "";
                                    myCommand.Parameters.Add(empty);
                                    SqlParameter empty2 = new SqlParameter("empty2", SqlDbType.NVarChar);
                                    empty2.Value = "";
                                    myCommand.Parameters.Add(empty2);

                                    myCommand.ExecuteScalar();
                                }
                                // ---

                                // --- If required, PACOM command ---
                                if (currentFacility.PACOM_ENABLED)
                                {
                                    // A u_commands row with action 21 and the facility id. This
                                    // table's insert has no source column.
                                    myCommand = new SqlCommand(@"INSERT INTO u_commands (date_created,action,visit_id,handled,status,facility,notes,params) values 
                                                                                  (getdate(),@action,@currid,0,0,@location,@empty,@empty2)", conn, transaction);

                                    SqlParameter paction = new SqlParameter("action", SqlDbType.Int);
                                    paction.Value = 21;
                                    myCommand.Parameters.Add(paction);
                                    SqlParameter pcurrid2 = new SqlParameter("currid", SqlDbType.Int);
                                    pcurrid2.Value = visit_id;
                                    myCommand.Parameters.Add(pcurrid2);
                                    SqlParameter plocation2 = new SqlParameter("location", SqlDbType.Int);
                                    plocation2.Value = facilityID;
                                    myCommand.Parameters.Add(plocation2);
                                    SqlParameter empty = new SqlParameter("empty", SqlDbType.NVarChar);
                                    empty.Value = "";
                                    myCommand.Parameters.Add(empty);
                                    SqlParameter empty2 = new SqlParameter("empty2", SqlDbType.NVarChar);
                                    empty2.Value = "";
                                    myCommand.Parameters.Add(empty2);

                                    myCommand.ExecuteScalar();
                                }
                                // ---

                                // --- If required, Camptrac services ---
                                if (currentFacility.CAMPTRAC_ENABLED && camptrac_account_id > 0)
                                {
                                    //if all camptrac parameters defined
                                    bool add_checkout_ar = false;
                                    // Runs only when CAMPTRAC_ENABLED is set and
                                    // camptrac_account_id is positive. The nested scalar
                                    // subqueries walk from the visit to its host employee and then
                                    // to that employee's customer, and read the customer's
                                    // add_ar_checkin flag.
                                    myCommand = new SqlCommand($"select add_ar_checkin from customers where id=(select customer_id from employees e where e.id=(select visitor_host_id from visitors v where v.id={visit_id}))", conn, transaction);
                                    Object res1 = myCommand.ExecuteScalar();
                                    // No matching customer gives null and leaves the flag false. A
                                    // NULL flag comes back as DBNull, and Convert.ToBoolean throws
                                    // on it, which rolls back the whole check-in and returns
                                    // false.
                                    if (res1 != null)
                                    {
                                        add_checkout_ar = Convert.ToBoolean(res1);
                                    }
                                    if (add_checkout_ar)
                                    {
                                        // Adds a camptrac row with action 8, a fresh newid()
                                        // transaction id, and source 85 instead of the 30 used
                                        // elsewhere.
                                        myCommand = new SqlCommand(@"insert into camptrac (action, transactionid, date_created, handled, status, facility, visit, source) values 
                                                                                        (8,newid(),getdate(),0,0,@facility,@currid,85)", conn, transaction);
                                        SqlParameter pcfacility4 = new SqlParameter("facility", SqlDbType.Int);
                                        pcfacility4.Value = facilityID;
                                        myCommand.Parameters.Add(pcfacility4);
                                        SqlParameter pcurrid4 = new SqlParameter("currid", SqlDbType.Int);
                                        pcurrid4.Value = visit_id;
                                        myCommand.Parameters.Add(pcurrid4);
                                        myCommand.ExecuteScalar();
                                    }
                                }
                                // ---

                                // --- Update counter ---
                                int lastAction = 0;
                                // Same per-day counter lookup as CheckInVisitOLD, with facility
                                // and visit bound as parameters and ptype fixed at 1 in the text.
                                myCommand = new SqlCommand(@"select top 1 action from counter where datediff(day,date,getdate())=0 and facility=@location and visit_id=@currid and ptype=1 order by id desc",
                                  conn, transaction);
                                SqlParameter plocation = new SqlParameter("location", facilityID);
                                myCommand.Parameters.Add(plocation);
                                SqlParameter pcurrid3 = new SqlParameter("currid", visit_id);
                                myCommand.Parameters.Add(pcurrid3);
                                Object res = myCommand.ExecuteScalar();
                                try
                                {
                                    // A missing row becomes 0 through Convert.ToInt32(null);
                                    // DBNull throws into the empty catch and also leaves 0.
                                    lastAction = Convert.ToInt32(res);
                                }
                                catch
                                {
                                }
                                // Inserts action 1 only when today's last action was 2 or there
                                // was none, so a second check-in on the same day adds no row.
                                if (lastAction == 2 || lastAction == 0)
                                {
                                    myCommand = new SqlCommand(@"INSERT INTO counter (facility,visit_id,date,action,source, ptype) values 
                                                                                  (@location,@currid,getdate(),1,30,1)", conn, transaction);

                                    SqlParameter plocation1 = new SqlParameter("location", SqlDbType.Int);
                                    plocation1.Value = facilityID;
                                    myCommand.Parameters.Add(plocation1);
                                    SqlParameter pcurrid1 = new SqlParameter("currid", SqlDbType.Int);
                                    pcurrid1.Value = visit_id;
                                    myCommand.Parameters.Add(pcurrid1);
                                    myCommand.ExecuteScalar();
                                }
                                // --- Update counter ---

                                //##########################

                                string combined = "";
                                myCommand = new SqlCommand(@"select combined from visitors where id=@currid", conn, transaction);
                                SqlParameter currid = new SqlParameter("currid", visit_id);
                                myCommand.Parameters.Add(currid);
                                // Reuses res for the combined lookup. A null result throws inside
                                // the try and leaves combined empty, while DBNull converts to an
                                // empty string.
                                res = myCommand.ExecuteScalar();
                                try
                                {
                                    combined = res.ToString().Trim();
                                }
                                catch
                                {
                                }
                                if (combined.Length > 0)
                                {
                                    List<string> idList = new List<string>();
                                    DataTable dt = null;
                                    // All three values are bound: the linked visits must share
                                    // combined, belong to the same facility, and not be the
                                    // current visit. Unlike the check-out query, there is no
                                    // status filter, so linked visits are set to 1 whatever their
                                    // current status.
                                    myCommand = new SqlCommand(@"select id from visitors where combined=@combined and facility=@location and id!=@currvisit", conn, transaction);
                                    SqlParameter pcombined = new SqlParameter("combined", SqlDbType.NVarChar);
                                    pcombined.Value = combined;
                                    myCommand.Parameters.Add(pcombined);
                                    SqlParameter plocation3 = new SqlParameter("location", SqlDbType.Int);
                                    plocation3.Value = facilityID;
                                    myCommand.Parameters.Add(plocation3);
                                    SqlParameter pcurrvisit = new SqlParameter("currvisit", SqlDbType.Int);
                                    pcurrvisit.Value = visit_id;
                                    myCommand.Parameters.Add(pcurrvisit);

                                    // This local adapter hides the da field. Wrapping myCommand
                                    // keeps its transaction, so Fill runs inside it on the already
                                    // open connection.
                                    SqlDataAdapter da = new SqlDataAdapter(myCommand);

                                    dt = new DataTable();
                                    da.Fill(dt);
                                    if (dt.Rows.Count > 0)
                                    {
                                        foreach (DataRow r in dt.Rows)
                                        {
                                            // --- Update all visitors matching where clause ---
                                            idList.Add(r["id"].ToString());
                                        }
                                    }

                                    // --- For each combined visitor, update visitors status, create communication, PACCOM command (as required) ---
                                    if (idList.Count > 0)
                                    {
                                        // Each linked visit gets the status update, an outbox row
                                        // when notifications are on, and a u_commands row when
                                        // PACOM is on. No k_commands, camptrac or counter rows are
                                        // written for linked visits.
                                        foreach (string id in idList)
                                        {

                                            myCommand = new SqlCommand(@"UPDATE visitors set status=1, date_sign_in=getdate() where id=@currid", conn, transaction);
                                            // id is the string form of a visitors.id value. Passed
                                            // this way the parameter is inferred as NVarChar, and
                                            // SQL Server converts it to compare against the id
                                            // column.
                                            SqlParameter pcombinedid = new SqlParameter("currid", id);
                                            myCommand.Parameters.Add(pcombinedid);
                                            myCommand.ExecuteScalar();

                                            // --- If required, generate communication ---
                                            if (currentFacility.SMS_TO_HOST_ON_VISITOR_CHECK_IN > 0 || currentFacility.SMS_TO_VISITOR_ON_VISITOR_CHECK_IN > 0 || currentFacility.EMAIL_TO_HOST_ON_VISITOR_CHECK_IN > 0 || currentFacility.EMAIL_TO_VISITOR_ON_VISITOR_CHECK_IN > 0)
                                            {
                                                myCommand = new SqlCommand(@"INSERT INTO outbox (action, visit_id, date_created, handled, status, facility, template, recipient, source) values 
                                                                                  (23,@currid,getdate(),0,0,@location,-1,-1,30)", conn, transaction);
                                                SqlParameter pcurrid1 = new SqlParameter("currid", SqlDbType.Int);
                                                // The Int-typed parameter receives the numeric id
                                                // text, which is converted to Int when the command
                                                // runs.
                                                pcurrid1.Value = id;
                                                myCommand.Parameters.Add(pcurrid1);
                                                SqlParameter plocation1 = new SqlParameter("location", SqlDbType.Int);
                                                plocation1.Value = facilityID;
                                                myCommand.Parameters.Add(plocation1);
                                                myCommand.ExecuteScalar();
                                            }
                                            // ---

                                            // --- If required, PACOM command ---
                                            if (currentFacility.PACOM_ENABLED)
                                            {
                                                myCommand = new SqlCommand(@"INSERT INTO u_commands (date_created,action,visit_id,handled,status,facility,notes,params) values 
                                                                                  (getdate(),@action,@currid,0,0,@location,@empty,@empty2)", conn, transaction);

                                                SqlParameter paction = new SqlParameter("action", SqlDbType.Int);
                                                paction.Value = 21;
                                                myCommand.Parameters.Add(paction);
                                                SqlParameter pcurrid2 = new SqlParameter("currid", SqlDbType.Int);
                                                pcurrid2.Value = id;
                                                myCommand.Parameters.Add(pcurrid2);
                                                SqlParameter plocation2 = new SqlParameter("location", SqlDbType.Int);
                                                plocation2.Value = facilityID;
                                                myCommand.Parameters.Add(plocation2);
                                                SqlParameter empty = new SqlParameter("empty", SqlDbType.NVarChar);
                                                empty.Value = "";
                                                myCommand.Parameters.Add(empty);
                                                SqlParameter empty2 = new SqlParameter("empty2", SqlDbType.NVarChar);
                                                empty2.Value = "";
                                                myCommand.Parameters.Add(empty2);

                                                myCommand.ExecuteScalar();
                                            }
                                            // ---
                                        }
                                    }
                                    // ---
                                }
                                //##########################

                                // --- Commit ---
                                transaction.Commit();
                            }
                            catch (Exception ex)
                            {
                                // Rolling back undoes the visit update and every inserted row. The
                                // exception itself is dropped, so callers only see false.
                                transaction.Rollback();
                                tmp = false;
                            }
                        }
                        // The using block would also close the connection on dispose; closing here
                        // returns it to the pool first.
                        if (conn.State == ConnectionState.Open)
                        {
                            conn.Close();
                        }
                    }
                }
                catch
                {
                    // Catches failures outside the inner try: a missing connection string entry,
                    // Open or BeginTransaction failing, or Rollback throwing.
                    tmp = false;
                }
            }
            else
            {
                tmp = false;
            }
            return tmp;
        }//end of CheckInVisit()

        /// <summary>
        /// Follows the same sequence as CheckInVisit without the camptrac step: it updates the
        /// visit, adds outbox, k_commands and u_commands rows as configured, applies the counter
        /// rule, and then handles linked visits. It returns true only after Commit.
        /// </summary>
        public bool CheckInVisitByCardnumber(int facilityID, string cardnumber, int visit_id, Models.Facility currentFacility)
        {
            bool tmp = true;
            // As in CheckInVisit, a non-positive visit_id returns false without opening a
            // connection.
            if (visit_id > 0)
            {
                try
                {
                    using (SqlConnection conn = new SqlConnection(ConfigurationManager.ConnectionStrings["connectionString1"].ConnectionString))
                    {
                        conn.Open();

                        using (SqlTransaction transaction = conn.BeginTransaction())
                        {
                            try
                            {
                                SqlCommand myCommand = new SqlCommand(@"UPDATE visitors set status=1, date_sign_in=getdate() where id=@currid", conn, transaction);
                                SqlParameter pcurrid = new SqlParameter("currid", visit_id);
                                myCommand.Parameters.Add(pcurrid);
                                // Sets the visit's status to 1 and its sign-in time to the
                                // database server's clock.
                                myCommand.ExecuteScalar();

                                // --- If required, generate communication ---
                                if (currentFacility.SMS_TO_HOST_ON_VISITOR_CHECK_IN > 0 || currentFacility.SMS_TO_VISITOR_ON_VISITOR_CHECK_IN > 0 || currentFacility.EMAIL_TO_HOST_ON_VISITOR_CHECK_IN > 0 || currentFacility.EMAIL_TO_VISITOR_ON_VISITOR_CHECK_IN > 0)
                                {
                                    // Outbox row with action 23 and the facility id, written if
                                    // any of the four check-in notification settings is above
                                    // zero.
                                    myCommand = new SqlCommand(@"INSERT INTO outbox (action, visit_id, date_created, handled, status, facility, template, recipient, source) values 
                                                                                  (23,@currid,getdate(),0,0,@location,-1,-1,30)", conn, transaction);
                                    SqlParameter pcurrid1 = new SqlParameter("currid", SqlDbType.Int);
                                    pcurrid1.Value = visit_id;
                                    myCommand.Parameters.Add(pcurrid1);
                                    SqlParameter plocation1 = new SqlParameter("location", SqlDbType.Int);
                                    plocation1.Value = facilityID;
                                    myCommand.Parameters.Add(plocation1);
                                    myCommand.ExecuteScalar();
                                }
                                // ---

                                // --- If required, KONE command ---
                                if (currentFacility.KONE_ENABLED)
                                {
                                    // k_commands row with action 1 and source 30 when KONE_ENABLED
                                    // is set.
                                    myCommand = new SqlCommand(@"INSERT INTO k_commands (date_created,action,visit_id,handled,status,facility,notes,params,source) values 
                                                                                  (getdate(),@action,@currid,0,0,@location,@empty,@empty2,30)", conn, transaction);

                                    SqlParameter paction = new SqlParameter("action", SqlDbType.Int);
                                    paction.Value = 1;
                                    myCommand.Parameters.Add(paction);
                                    SqlParameter pcurrid2 = new SqlParameter("currid", SqlDbType.Int);
                                    pcurrid2.Value = visit_id;
                                    myCommand.Parameters.Add(pcurrid2);
                                    SqlParameter plocation2 = new SqlParameter("location", SqlDbType.Int);
                                    plocation2.Value = facilityID;
                                    myCommand.Parameters.Add(plocation2);
                                    SqlParameter empty = new SqlParameter("empty", SqlDbType.NVarChar);
                                    empty.Value = "";
                                    myCommand.Parameters.Add(empty);
                                    SqlParameter empty2 = new SqlParameter("empty2", SqlDbType.NVarChar);
                                    empty2.Value = "";
                                    myCommand.Parameters.Add(empty2);

                                    myCommand.ExecuteScalar();
                                }
                                // ---

                                // --- If required, PACOM command ---
                                if (currentFacility.PACOM_ENABLED)
                                {
                                    // u_commands row with action 21 when PACOM_ENABLED is set.
                                    myCommand = new SqlCommand(@"INSERT INTO u_commands (date_created,action,visit_id,handled,status,facility,notes,params) values 
                                                                                  (getdate(),@action,@currid,0,0,@location,@empty,@empty2)", conn, transaction);

                                    SqlParameter paction = new SqlParameter("action", SqlDbType.Int);
                                    paction.Value = 21;
                                    myCommand.Parameters.Add(paction);
                                    SqlParameter pcurrid2 = new SqlParameter("currid", SqlDbType.Int);
                                    pcurrid2.Value = visit_id;
                                    myCommand.Parameters.Add(pcurrid2);
                                    SqlParameter plocation2 = new SqlParameter("location", SqlDbType.Int);
                                    plocation2.Value = facilityID;
                                    myCommand.Parameters.Add(plocation2);
                                    SqlParameter empty = new SqlParameter("empty", SqlDbType.NVarChar);
                                    empty.Value = "";
                                    myCommand.Parameters.Add(empty);
                                    SqlParameter empty2 = new SqlParameter("empty2", SqlDbType.NVarChar);
                                    empty2.Value = "";
                                    myCommand.Parameters.Add(empty2);

                                    myCommand.ExecuteScalar();
                                }
                                // ---

                                // --- Update counter ---
                                int lastAction = 0;
                                // The newest counter action today for this visit with ptype 1, or
                                // 0 when there is none or it is NULL.
                                myCommand = new SqlCommand(@"select top 1 action from counter where datediff(day,date,getdate())=0 and facility=@location and visit_id=@currid and ptype=1 order by id desc",
                                  conn, transaction);
                                SqlParameter plocation = new SqlParameter("location", facilityID);
                                myCommand.Parameters.Add(plocation);
                                SqlParameter pcurrid3 = new SqlParameter("currid", visit_id);
                                myCommand.Parameters.Add(pcurrid3);
                                Object res = myCommand.ExecuteScalar();
                                try
                                {
                                    lastAction = Convert.ToInt32(res);
                                }
                                catch
                                {
                                }
                                // For example: a last action of 2 or no row inserts action 1; a
                                // last action of 1 inserts nothing.
                                if (lastAction == 2 || lastAction == 0)
                                {
                                    myCommand = new SqlCommand(@"INSERT INTO counter (facility,visit_id,date,action,source, ptype) values 
                                                                                  (@location,@currid,getdate(),1,30,1)", conn, transaction);

                                    SqlParameter plocation1 = new SqlParameter("location", SqlDbType.Int);
                                    plocation1.Value = facilityID;
                                    myCommand.Parameters.Add(plocation1);
                                    SqlParameter pcurrid1 = new SqlParameter("currid", SqlDbType.Int);
                                    pcurrid1.Value = visit_id;
                                    myCommand.Parameters.Add(pcurrid1);
                                    myCommand.ExecuteScalar();
                                }
                                // --- Update counter ---

                                //##########################

                                string combined = "";
                                myCommand = new SqlCommand(@"select combined from visitors where id=@currid", conn, transaction);
                                SqlParameter currid = new SqlParameter("currid", visit_id);
                                myCommand.Parameters.Add(currid);
                                res = myCommand.ExecuteScalar();
                                try
                                {
                                    // An empty, NULL or missing combined value leaves combined
                                    // empty and skips the linked-visit block.
                                    combined = res.ToString().Trim();
                                }
                                catch
                                {
                                }
                                if (combined.Length > 0)
                                {
                                    List<string> idList = new List<string>();
                                    DataTable dt = null;
                                    // Selects the other visits at this facility with the same
                                    // combined value, whatever their status.
                                    myCommand = new SqlCommand(@"select id from visitors where combined=@combined and facility=@location and id!=@currvisit", conn, transaction);
                                    SqlParameter pcombined = new SqlParameter("combined", SqlDbType.NVarChar);
                                    pcombined.Value = combined;
                                    myCommand.Parameters.Add(pcombined);
                                    SqlParameter plocation3 = new SqlParameter("location", SqlDbType.Int);
                                    plocation3.Value = facilityID;
                                    myCommand.Parameters.Add(plocation3);
                                    SqlParameter pcurrvisit = new SqlParameter("currvisit", SqlDbType.Int);
                                    pcurrvisit.Value = visit_id;
                                    myCommand.Parameters.Add(pcurrvisit);

                                    // The adapter reuses myCommand, so its select runs inside the
                                    // open transaction.
                                    SqlDataAdapter da = new SqlDataAdapter(myCommand);

                                    dt = new DataTable();
                                    da.Fill(dt);
                                    if (dt.Rows.Count > 0)
                                    {
                                        foreach (DataRow r in dt.Rows)
                                        {
                                            // --- Update all visitors matching where clause ---
                                            idList.Add(r["id"].ToString());
                                        }
                                    }

                                    // --- For each combined visitor, update visitors status, create communication, PACCOM command (as required) ---
                                    if (idList.Count > 0)
                                    {
                                        // Linked visits get the status update, the outbox row and
                                        // the u_commands row, but no k_commands or counter row.
                                        foreach (string id in idList)
                                        {

                                            myCommand = new SqlCommand(@"UPDATE visitors set status=1, date_sign_in=getdate() where id=@currid", conn, transaction);
                                            SqlParameter pcombinedid = new SqlParameter("currid", id);
                                            myCommand.Parameters.Add(pcombinedid);
                                            myCommand.ExecuteScalar();

                                            // --- If required, generate communication ---
                                            if (currentFacility.SMS_TO_HOST_ON_VISITOR_CHECK_IN > 0 || currentFacility.SMS_TO_VISITOR_ON_VISITOR_CHECK_IN > 0 || currentFacility.EMAIL_TO_HOST_ON_VISITOR_CHECK_IN > 0 || currentFacility.EMAIL_TO_VISITOR_ON_VISITOR_CHECK_IN > 0)
                                            {
                                                // The outbox row for a linked visit carries
                                                // facilityID here, unlike CheckInVisitOLD, which
                                                // writes -1.
                                                myCommand = new SqlCommand(@"INSERT INTO outbox (action, visit_id, date_created, handled, status, facility, template, recipient, source) values 
                                                                                  (23,@currid,getdate(),0,0,@location,-1,-1,30)", conn, transaction);
                                                SqlParameter pcurrid1 = new SqlParameter("currid", SqlDbType.Int);
                                                pcurrid1.Value = id;
                                                myCommand.Parameters.Add(pcurrid1);
                                                SqlParameter plocation1 = new SqlParameter("location", SqlDbType.Int);
                                                plocation1.Value = facilityID;
                                                myCommand.Parameters.Add(plocation1);
                                                myCommand.ExecuteScalar();
                                            }
                                            // ---

                                            // --- If required, PACOM command ---
                                            if (currentFacility.PACOM_ENABLED)
                                            {
                                                // Uses action 21, the same value as the main visit's
                                                // u_commands row.
                                                myCommand = new SqlCommand(@"INSERT INTO u_commands (date_created,action,visit_id,handled,status,facility,notes,params) values 
                                                                                  (getdate(),@action,@currid,0,0,@location,@empty,@empty2)", conn, transaction);

                                                SqlParameter paction = new SqlParameter("action", SqlDbType.Int);
                                                paction.Value = 21;
                                                myCommand.Parameters.Add(paction);
                                                SqlParameter pcurrid2 = new SqlParameter("currid", SqlDbType.Int);
                                                pcurrid2.Value = id;
                                                myCommand.Parameters.Add(pcurrid2);
                                                SqlParameter plocation2 = new SqlParameter("location", SqlDbType.Int);
                                                plocation2.Value = facilityID;
                                                myCommand.Parameters.Add(plocation2);
                                                SqlParameter empty = new SqlParameter("empty", SqlDbType.NVarChar);
                                                empty.Value = "";
                                                myCommand.Parameters.Add(empty);
                                                SqlParameter empty2 = new SqlParameter("empty2", SqlDbType.NVarChar);
                                                empty2.Value = "";
                                                myCommand.Parameters.Add(empty2);

                                                myCommand.ExecuteScalar();
                                            }
                                            // ---
                                        }
                                    }
                                    // ---
                                }
                                //##########################

                                // --- Commit ---
                                transaction.Commit();
                            }
                            catch (Exception ex)
                            {
                                // Any failed statement undoes the whole check-in, including rows
                                // already written for earlier linked visits.
                                transaction.Rollback();
                                tmp = false;
                            }
                        }
                        if (conn.State == ConnectionState.Open)
                        {
                            conn.Close();
                        }
                    }
                }
                catch
                {
                    // Connection or transaction setup failures end here and also return false.
                    tmp = false;
                }
            }
            else
            {
                tmp = false;
            }
            return tmp;
        }//end of CheckInVisitByCardnumber()

        /// <summary>
        /// Checks out one visit with the shared connection. It looks up the location's
        /// temporary_check_out value to choose status 7 or 2, inserts optional outbox, k_commands
        /// and u_commands rows, and adds a counter row with action 2 when the last action today was
        /// 1. It then checks out linked visits that are still at status 1. It returns false when
        /// visit_id is not positive or any statement throws.
        /// </summary>
        public bool CheckOutVisitOLD(int facilityID, int camptrac_account_id, int visit_id, Models.Facility currentFacility)
        {
            bool tmp = true;
            string sqlString = "";
            try
            {
                // As in CheckInVisitOLD, the connection opens and a transaction begins before
                // visit_id is checked, so a non-positive id commits an empty transaction.
                conn.Open();
                transaction = conn.BeginTransaction();


                if (visit_id > 0)
                {
                    // The flag is read from the locations row whose id equals facilityID, not from
                    // currentFacility.
                    sqlString = string.Format("select temporary_check_out from locations where id={0}", facilityID);
                    myCommand = new SqlCommand(sqlString, conn, transaction);
                    Object res = myCommand.ExecuteScalar();
                    int temporary_check_out = 0;
                    try
                    {
                        // No locations row gives null and converts to 0. A NULL column throws into
                        // the empty catch, leaving 0, so both cases lead to status 2.
                        temporary_check_out = Convert.ToInt32(res);
                    }
                    catch
                    {
                    }


                    // Only a value of exactly 1 sets status 7; 0, 2 or any other value sets status
                    // 2. The sign-out time is always set.
                    if (temporary_check_out == 1)
                    {
                        sqlString = string.Format("update visitors set status=7, date_sign_out=getdate() where id={0}", visit_id);
                        myCommand = new SqlCommand(sqlString, conn, transaction);
                        Object res2 = myCommand.ExecuteScalar();
                    }
                    else
                    {
                        sqlString = string.Format("update visitors set status=2, date_sign_out=getdate() where id={0}", visit_id);
                        myCommand = new SqlCommand(sqlString, conn, transaction);
                        Object res2 = myCommand.ExecuteScalar();
                    }

                    // Any one of the four check-out notification settings above zero queues an
                    // outbox row with action 24. Here both the main visit's row and the linked
                    // visits' rows carry -1 for facility and 30 for source.
                    if (currentFacility.SMS_TO_HOST_ON_VISITOR_CHECK_OUT > 0 || currentFacility.SMS_TO_VISITOR_ON_VISITOR_CHECK_OUT > 0 || currentFacility.EMAIL_TO_HOST_ON_VISITOR_CHECK_OUT > 0 || currentFacility.EMAIL_TO_VISITOR_ON_VISITOR_CHECK_OUT > 0)
                    {
                        //generate communication
                        sqlString = "insert into outbox (action, visit_id,date_created,handled,status,facility,template,recipient, source) values " +
                                string.Format("(24,{0},getdate(),0,0,-1,-1,-1,{1}) ", visit_id, 30);
                        myCommand = new SqlCommand(sqlString, conn, transaction);
                        res = myCommand.ExecuteScalar();

                    }
                    if (currentFacility.KONE_ENABLED)
                    {
                        // k_commands row with action 3, the check-out counterpart of the 1 written
                        // on check-in.
                        sqlString = "insert into k_commands (date_created,action,visit_id,handled,status,facility,notes,params) values " +
                           string.Format("(getdate(),{0},{1},0,0,{2},'','')", 3, visit_id, facilityID);
                        myCommand = new SqlCommand(sqlString, conn, transaction);
                        myCommand.ExecuteNonQuery();
                    }
                    if (currentFacility.PACOM_ENABLED)
                    {
                        // u_commands row with action 22, the check-out counterpart of 21.
                        sqlString = "insert into u_commands (date_created,action,visit_id,handled,status,facility,notes,params) values " +
                           string.Format("(getdate(),{0},{1},0,0,{2},'','')", 22, visit_id, facilityID);
                        myCommand = new SqlCommand(sqlString, conn, transaction);
                        myCommand.ExecuteNonQuery();
                    }

                    int lastAction = 0;
                    sqlString = string.Format("select top 1 action from counter where datediff(day,date,getdate())=0 and facility={0} and visit_id={1} and ptype={2} order by id desc",
                    facilityID, visit_id, 1);

                    myCommand = new SqlCommand(sqlString, conn, transaction);
                    res = myCommand.ExecuteScalar();
                    try
                    {
                        lastAction = Convert.ToInt32(res);
                    }
                    catch
                    {
                    }
                    // Only a last action of 1 today inserts action 2. For example: no row gives 0
                    // and inserts nothing, so a check-out without a counted check-in today leaves
                    // the counter alone; a second check-out sees 2 and also inserts nothing.
                    if (lastAction == 1)
                    {
                        sqlString = "insert into counter (facility,visit_id,date,action,source, ptype) values " +
                            string.Format("({0},{1},getdate(),{2},{3},{4})",
                                          facilityID, visit_id, 2, 30, 1);
                        myCommand = new SqlCommand(sqlString, conn, transaction);
                        myCommand.ExecuteNonQuery();
                    }

                    //##########################
                    sqlString = string.Format("select combined from visitors where id={0}", visit_id);
                    myCommand = new SqlCommand(sqlString, conn, transaction);
                    res = myCommand.ExecuteScalar();
                    string combined = "";
                    try
                    {
                        // Missing, NULL or blank combined values leave combined empty and skip the
                        // linked-visit block.
                        combined = res.ToString().Trim();
                    }
                    catch
                    {
                    }
                    if (combined.Length > 0)
                    {
                        List<string> list = new List<string>();
                        // status in (1) limits the linked visits to those currently at status 1;
                        // linked visits at any other status are left unchanged.
                        sqlString = string.Format("select id from visitors where combined=@combined and facility={0} and id!={1} and status in (1)", facilityID, visit_id);
                        DataSet ds = new DataSet();
                        SqlDataAdapter dataAdapter = new SqlDataAdapter();

                        SqlCommandBuilder cb = new SqlCommandBuilder();

                        SqlCommand myCommandLoc = new SqlCommand(sqlString, conn, transaction);
                        // As in CheckInVisitOLD, the adapter's own select command needs the
                        // transaction assigned before Fill.
                        dataAdapter = new SqlDataAdapter(myCommandLoc.CommandText, conn);
                        dataAdapter.SelectCommand.Transaction = transaction;
                        dataAdapter.SelectCommand.Parameters.AddWithValue("combined", combined);
                        SqlCommandBuilder builder = new SqlCommandBuilder(dataAdapter);

                        dataAdapter.Fill(ds, "visitors");
                        if (ds.Tables[0].Rows.Count > 0)
                        {
                            foreach (DataRow r in ds.Tables[0].Rows)
                            {
                                list.Add(r["id"].ToString());
                            }
                        }
                        if (list.Count > 0)
                        {
                            foreach (string id in list)
                            {

                                // Linked visits get the same status 7 or 2 as the main visit,
                                // decided by the single temporary_check_out value read above.
                                if (temporary_check_out == 1)
                                {
                                    sqlString = string.Format("update visitors set status=7, date_sign_out=getdate() where id={0}", id);
                                }
                                else
                                {
                                    sqlString = string.Format("update visitors set status=2, date_sign_out=getdate() where id={0}", id);
                                }
                                myCommand = new SqlCommand(sqlString, conn, transaction);
                                myCommand.ExecuteNonQuery();

                                if (currentFacility.SMS_TO_HOST_ON_VISITOR_CHECK_OUT > 0 || currentFacility.SMS_TO_VISITOR_ON_VISITOR_CHECK_OUT > 0 || currentFacility.EMAIL_TO_HOST_ON_VISITOR_CHECK_OUT > 0 || currentFacility.EMAIL_TO_VISITOR_ON_VISITOR_CHECK_OUT > 0)
                                {
                                    //generate communication
                                    sqlString = "insert into outbox (action, visit_id,date_created,handled,status,facility,template,recipient, source) values " +
                                            string.Format("(24,{0},getdate(),0,0,-1,-1,-1,{1})", id, 30);
                                    myCommand = new SqlCommand(sqlString, conn, transaction);
                                    res = myCommand.ExecuteScalar();
                                }
                                // Linked visits get a u_commands row with action 22 but no
                                // k_commands or counter row.
                                if (currentFacility.PACOM_ENABLED)
                                {
                                    sqlString = "insert into u_commands (date_created,action,visit_id,handled,status,facility,notes,params) values " +
                                       string.Format("(getdate(),{0},{1},0,0,{2},'','')", 22, id, facilityID);
                                    myCommand = new SqlCommand(sqlString, conn, transaction);
                                    myCommand.ExecuteNonQuery();
                                }
                            }
                        }
                    }
                    //##########################



                }
                else
                {
                    tmp = false;
                }
                // Reached on both branches; a non-positive visit_id commits an empty transaction
                // and returns false.
                transaction.Commit();
            }
            catch (Exception ex)
            {
                tmp = false;
                try
                {
                    // Rollback is guarded because transaction can be null when opening or
                    // beginning failed, and it can throw on a broken connection.
                    transaction.Rollback();
                }
                catch
                {
                }
            }
            finally
            {
                transaction = null;
                myCommand?.Dispose();
                myCommand = null;
                // Closing here lets the next shared-field call open the same connection.
                conn.Close();
            }
            return tmp;
        }//end of CheckOutVisitOLD()

        /// <summary>
        /// Checks out one visit on its own connection. The status choice comes from
        /// currentFacility.TEMPORARY_CHECK_OUT_ENABLED rather than from the locations table. The
        /// statements run in this order: the visit update, outbox, k_commands and u_commands rows,
        /// the counter row with action 2, and then linked visits still at status 1. It commits and
        /// returns true, or rolls back and returns false.
        /// </summary>
        public bool CheckOutVisit(int facilityID, int camptrac_account_id, int visit_id, Models.Facility currentFacility)
        {
            bool tmp = true;
            // A visit_id of 0 or less returns false without opening a connection.
            if (visit_id > 0)
            {
                try
                {
                    using (SqlConnection conn = new SqlConnection(ConfigurationManager.ConnectionStrings["connectionString1"].ConnectionString))
                    {
                        conn.Open();

                        using (SqlTransaction transaction = conn.BeginTransaction())
                        {
                            try
                            {
                                SqlCommand myCommand = null;
                                // TEMPORARY_CHECK_OUT_ENABLED true sets status 7, otherwise status
                                // 2; both set date_sign_out to the server clock.
                                if (currentFacility.TEMPORARY_CHECK_OUT_ENABLED)
                                {
                                    myCommand = new SqlCommand(@"UPDATE visitors set status=7, date_sign_out=getdate() where id=@currid", conn, transaction);
                                    SqlParameter pcurrid = new SqlParameter("currid", visit_id);
                                    myCommand.Parameters.Add(pcurrid);
                                    myCommand.ExecuteScalar();
                                }
                                else
                                {
                                    myCommand = new SqlCommand(@"UPDATE visitors set status=2, date_sign_out=getdate() where id=@currid", conn, transaction);
                                    SqlParameter pcurrid = new SqlParameter("currid", visit_id);
                                    myCommand.Parameters.Add(pcurrid);
                                    myCommand.ExecuteScalar();
                                }

                                // --- If required, generate communication ---
                                if (currentFacility.SMS_TO_HOST_ON_VISITOR_CHECK_OUT > 0 || currentFacility.SMS_TO_VISITOR_ON_VISITOR_CHECK_OUT > 0 || currentFacility.EMAIL_TO_HOST_ON_VISITOR_CHECK_OUT > 0 || currentFacility.EMAIL_TO_VISITOR_ON_VISITOR_CHECK_OUT > 0)
                                {
                                    // Outbox row with action 24, carrying facilityID and source
                                    // 30, when any check-out notification setting is above zero.
                                    myCommand = new SqlCommand(@"INSERT INTO outbox (action, visit_id, date_created, handled, status, facility, template, recipient, source) values 
                                                                                  (24,@currid,getdate(),0,0,@location,-1,-1,30)", conn, transaction);
                                    SqlParameter pcurrid1 = new SqlParameter("currid", SqlDbType.Int);
                                    pcurrid1.Value = visit_id;
                                    myCommand.Parameters.Add(pcurrid1);
                                    SqlParameter plocation1 = new SqlParameter("location", SqlDbType.Int);
                                    plocation1.Value = facilityID;
                                    myCommand.Parameters.Add(plocation1);
                                    myCommand.ExecuteScalar();
                                }
                                // ---

                                // --- If required, KONE command ---
                                if (currentFacility.KONE_ENABLED)
                                {
                                    // k_commands row with action 3 and source 30 when KONE_ENABLED
                                    // is set.
                                    myCommand = new SqlCommand(@"INSERT INTO k_commands (date_created,action,visit_id,handled,status,facility,notes,params,source) values 
                                                                                  (getdate(),@action,@currid,0,0,@location,@empty,@empty2,30)", conn, transaction);

                                    SqlParameter paction = new SqlParameter("action", SqlDbType.Int);
                                    paction.Value = 3;
                                    myCommand.Parameters.Add(paction);
                                    SqlParameter pcurrid2 = new SqlParameter("currid", SqlDbType.Int);
                                    pcurrid2.Value = visit_id;
                                    myCommand.Parameters.Add(pcurrid2);
                                    SqlParameter plocation2 = new SqlParameter("location", SqlDbType.Int);
                                    plocation2.Value = facilityID;
                                    myCommand.Parameters.Add(plocation2);
                                    SqlParameter empty = new SqlParameter("empty", SqlDbType.NVarChar);
                                    empty.Value = "";
                                    myCommand.Parameters.Add(empty);
                                    SqlParameter empty2 = new SqlParameter("empty2", SqlDbType.NVarChar);
                                    empty2.Value = "";
                                    myCommand.Parameters.Add(empty2);

                                    myCommand.ExecuteScalar();
                                }
                                // ---

                                // --- If required, PACOM command ---
                                if (currentFacility.PACOM_ENABLED)
                                {
                                    // u_commands row with action 22 when PACOM_ENABLED is set.
                                    myCommand = new SqlCommand(@"INSERT INTO u_commands (date_created,action,visit_id,handled,status,facility,notes,params) values 
                                                                                  (getdate(),@action,@currid,0,0,@location,@empty,@empty2)", conn, transaction);

                                    SqlParameter paction = new SqlParameter("action", SqlDbType.Int);
                                    paction.Value = 22;
                                    myCommand.Parameters.Add(paction);
                                    SqlParameter pcurrid2 = new SqlParameter("currid", SqlDbType.Int);
                                    pcurrid2.Value = visit_id;
                                    myCommand.Parameters.Add(pcurrid2);
                                    SqlParameter plocation2 = new SqlParameter("location", SqlDbType.Int);
                                    plocation2.Value = facilityID;
                                    myCommand.Parameters.Add(plocation2);
                                    SqlParameter empty = new SqlParameter("empty", SqlDbType.NVarChar);
                                    empty.Value = "";
                                    myCommand.Parameters.Add(empty);
                                    SqlParameter empty2 = new SqlParameter("empty2", SqlDbType.NVarChar);
                                    empty2.Value = "";
                                    myCommand.Parameters.Add(empty2);

                                    myCommand.ExecuteScalar();
                                }
                                // ---

                                // --- Update counter ---
                                int lastAction = 0;
                                // Reads the newest counter action recorded today for this visit
                                // with ptype 1.
                                myCommand = new SqlCommand(@"select top 1 action from counter where datediff(day,date,getdate())=0 and facility=@location and visit_id=@currid and ptype=1 order by id desc",
                                  conn, transaction);
                                SqlParameter plocation = new SqlParameter("location", facilityID);
                                myCommand.Parameters.Add(plocation);
                                SqlParameter pcurrid3 = new SqlParameter("currid", visit_id);
                                myCommand.Parameters.Add(pcurrid3);
                                Object res = myCommand.ExecuteScalar();
                                try
                                {
                                    // A missing row becomes 0; a NULL action throws into the empty
                                    // catch and also leaves 0.
                                    lastAction = Convert.ToInt32(res);
                                }
                                catch
                                {
                                }
                                // Inserts action 2 only after a counted check-in today. A visit
                                // whose last action is 0 or 2 adds no counter row.
                                if (lastAction == 1)
                                {
                                    myCommand = new SqlCommand(@"INSERT INTO counter (facility,visit_id,date,action,source, ptype) values 
                                                                                  (@location,@currid,getdate(),2,30,1)", conn, transaction);

                                    SqlParameter plocation1 = new SqlParameter("location", SqlDbType.Int);
                                    plocation1.Value = facilityID;
                                    myCommand.Parameters.Add(plocation1);
                                    SqlParameter pcurrid1 = new SqlParameter("currid", SqlDbType.Int);
                                    pcurrid1.Value = visit_id;
                                    myCommand.Parameters.Add(pcurrid1);
                                    myCommand.ExecuteScalar();
                                }
                                // --- Update counter ---

                                //##########################

                                string combined = "";
                                myCommand = new SqlCommand(@"select combined from visitors where id=@currid", conn, transaction);
                                SqlParameter currid = new SqlParameter("currid", visit_id);
                                myCommand.Parameters.Add(currid);
                                // A missing visit row gives null; ToString then throws inside the
                                // try, and combined stays empty.
                                res = myCommand.ExecuteScalar();
                                try
                                {
                                    combined = res.ToString().Trim();
                                }
                                catch
                                {
                                }
                                if (combined.Length > 0)
                                {
                                    List<string> idList = new List<string>();
                                    DataTable dt = null;
                                    // Linked visits must share combined, belong to this facility,
                                    // differ from the current visit, and currently have status 1.
                                    myCommand = new SqlCommand(@"select id from visitors where combined=@combined and facility=@location and id!=@currvisit and status in (1)", conn, transaction);
                                    SqlParameter pcombined = new SqlParameter("combined", SqlDbType.NVarChar);
                                    pcombined.Value = combined;
                                    myCommand.Parameters.Add(pcombined);
                                    SqlParameter plocation3 = new SqlParameter("location", SqlDbType.Int);
                                    plocation3.Value = facilityID;
                                    myCommand.Parameters.Add(plocation3);
                                    SqlParameter pcurrvisit = new SqlParameter("currvisit", SqlDbType.Int);
                                    pcurrvisit.Value = visit_id;
                                    myCommand.Parameters.Add(pcurrvisit);

                                    // The adapter wraps myCommand so the select runs inside the
                                    // transaction.
                                    SqlDataAdapter da = new SqlDataAdapter(myCommand);

                                    dt = new DataTable();
                                    da.Fill(dt);
                                    if (dt.Rows.Count > 0)
                                    {
                                        foreach (DataRow r in dt.Rows)
                                        {
                                            // --- Update all visitors matching where clause ---
                                            idList.Add(r["id"].ToString());
                                        }
                                    }

                                    // --- For each combined visitor, update visitors status, create communication, PACCOM command (as required) ---
                                    if (idList.Count > 0)
                                    {
                                        // Each linked visit gets the same status choice, an outbox
                                        // row and a u_commands row as configured, but no
                                        // k_commands or counter row.
                                        foreach (string id in idList)
                                        {

                                            if (currentFacility.TEMPORARY_CHECK_OUT_ENABLED)
                                            {
                                                myCommand = new SqlCommand(@"UPDATE visitors set status=7, date_sign_out=getdate() where id=@currid", conn, transaction);
                                                // The string id makes the parameter NVarChar; SQL
                                                // Server converts it when comparing with the id
                                                // column.
                                                SqlParameter pcurrid2 = new SqlParameter("currid", id);
                                                myCommand.Parameters.Add(pcurrid2);
                                                myCommand.ExecuteScalar();
                                            }
                                            else
                                            {
                                                myCommand = new SqlCommand(@"UPDATE visitors set status=2, date_sign_out=getdate() where id=@currid", conn, transaction);
                                                SqlParameter pcurrid2 = new SqlParameter("currid", id);
                                                myCommand.Parameters.Add(pcurrid2);
                                                myCommand.ExecuteScalar();
                                            }

                                            // --- If required, generate communication ---
                                            if (currentFacility.SMS_TO_HOST_ON_VISITOR_CHECK_OUT > 0 || currentFacility.SMS_TO_VISITOR_ON_VISITOR_CHECK_OUT > 0 || currentFacility.EMAIL_TO_HOST_ON_VISITOR_CHECK_OUT > 0 || currentFacility.EMAIL_TO_VISITOR_ON_VISITOR_CHECK_OUT > 0)
                                            {
                                                myCommand = new SqlCommand(@"INSERT INTO outbox (action, visit_id, date_created, handled, status, facility, template, recipient, source) values 
                                                                                  (24,@currid,getdate(),0,0,@location,-1,-1,30)", conn, transaction);
                                                SqlParameter pcurrid1 = new SqlParameter("currid", SqlDbType.Int);
                                                // The numeric id text is converted to the Int
                                                // parameter type when the command runs.
                                                pcurrid1.Value = id;
                                                myCommand.Parameters.Add(pcurrid1);
                                                SqlParameter plocation1 = new SqlParameter("location", SqlDbType.Int);
                                                plocation1.Value = facilityID;
                                                myCommand.Parameters.Add(plocation1);
                                                myCommand.ExecuteScalar();
                                            }
                                            // ---

                                            // --- If required, PACOM command ---
                                            if (currentFacility.PACOM_ENABLED)
                                            {
                                                myCommand = new SqlCommand(@"INSERT INTO u_commands (date_created,action,visit_id,handled,status,facility,notes,params) values 
                                                                                  (getdate(),@action,@currid,0,0,@location,@empty,@empty2)", conn, transaction);

                                                SqlParameter paction = new SqlParameter("action", SqlDbType.Int);
                                                // Action 22, the same value used for the main
                                                // visit's check-out command.
                                                paction.Value = 22;
                                                myCommand.Parameters.Add(paction);
                                                SqlParameter pcurrid2 = new SqlParameter("currid", SqlDbType.Int);
                                                pcurrid2.Value = id;
                                                myCommand.Parameters.Add(pcurrid2);
                                                SqlParameter plocation2 = new SqlParameter("location", SqlDbType.Int);
                                                plocation2.Value = facilityID;
                                                myCommand.Parameters.Add(plocation2);
                                                SqlParameter empty = new SqlParameter("empty", SqlDbType.NVarChar);
                                                empty.Value = "";
                                                myCommand.Parameters.Add(empty);
                                                SqlParameter empty2 = new SqlParameter("empty2", SqlDbType.NVarChar);
                                                empty2.Value = "";
                                                myCommand.Parameters.Add(empty2);

                                                myCommand.ExecuteScalar();
                                            }
                                            // ---
                                        }
                                    }
                                    // ---
                                }
                                //##########################

                                // --- Commit ---
                                transaction.Commit();
                            }
                            catch (Exception ex)
                            {
                                // A failure at any step rolls back the status changes and all rows
                                // inserted so far.
                                transaction.Rollback();
                                tmp = false;
                            }
                        }
                        if (conn.State == ConnectionState.Open)
                        {
                            conn.Close();
                        }
                    }
                }
                catch
                {
                    // Catches connection string lookup, Open, BeginTransaction or Rollback
                    // failures, and returns false for them.
                    tmp = false;
                }
            }
            else
            {
                tmp = false;
            }
            return tmp;
        }//end of CheckOutVisit()

        /// <summary>
        /// Counts a host check-in in the counter table. The employee id goes into the visit_id
        /// column with ptype 2, so host rows stay apart from visitor rows with the same number.
        /// Only an employeeId of exactly 0 is rejected early; negative ids go on to the database.
        /// </summary>
        public bool CheckInHost(int facilityID, int employeeId)
        {
            if (employeeId == 0)
            {
                return false;
            }
            bool tmp = true;
            string sqlString = "";
            try
            {
                // Uses the shared connection and transaction fields, so it must not overlap
                // another shared-field call on the same instance.
                conn.Open();
                transaction = conn.BeginTransaction();

                int lastAction = 0;
                // Newest counter action today for this employee with ptype 2. A missing or NULL
                // result leaves lastAction at 0.
                sqlString = string.Format("select top 1 action from counter where datediff(day,date,getdate())=0 and facility={0} and visit_id={1} and ptype={2} order by id desc",
                facilityID, employeeId, 2);

                myCommand = new SqlCommand(sqlString, conn, transaction);
                Object res = myCommand.ExecuteScalar();

                try
                {
                    lastAction = Convert.ToInt32(res);
                }
                catch
                {
                }
                // For example: no row today or a last action of 2 inserts action 1 with source 30;
                // a last action of 1 inserts nothing.
                if (lastAction == 2 || lastAction == 0)
                {
                    sqlString = "insert into counter (facility,visit_id,date,action,source, ptype) values " +
                        string.Format("({0},{1},getdate(),{2},{3},{4})",
                                      facilityID, employeeId, 1, 30, 2);
                    myCommand = new SqlCommand(sqlString, conn, transaction);
                    myCommand.ExecuteNonQuery();
                }

                // Commit makes the single counter row visible; when nothing was inserted it
                // commits an empty transaction and still returns true.
                transaction.Commit();
            }
            catch (Exception ex)
            {
                tmp = false;
                try
                {
                    // Guarded because the transaction may not exist if opening the connection
                    // failed, and Rollback can itself throw.
                    transaction.Rollback();
                }
                catch
                {
                }
            }
            finally
            {
                transaction = null;
                myCommand.Dispose();
                myCommand = null;
                // Closing the shared connection lets the next call on this instance open it again.
                conn.Close();
            }
            return tmp;
        }//end of CheckInHost()

        /// <summary>
        /// Counts a host check-out with a counter row of action 2 and ptype 2, keyed by the
        /// employee id in the visit_id column. An employeeId of 0 returns false without a database
        /// call.
        /// </summary>
        public bool CheckOutHost(int facilityID, int employeeId)
        {
            if (employeeId == 0)
            {
                return false;
            }
            bool tmp = true;
            string sqlString = "";
            try
            {
                conn.Open();
                transaction = conn.BeginTransaction();

                int lastAction = 0;
                // Reads the newest action recorded today for this employee with ptype 2.
                sqlString = string.Format("select top 1 action from counter where datediff(day,date,getdate())=0 and facility={0} and visit_id={1} and ptype={2} order by id desc",
                facilityID, employeeId, 2);

                myCommand = new SqlCommand(sqlString, conn, transaction);
                Object res = myCommand.ExecuteScalar();
                try
                {
                    lastAction = Convert.ToInt32(res);
                }
                catch
                {
                }
                // Only a last action of 1 today inserts action 2. For example: no row gives 0 and
                // nothing is inserted, and a repeated check-out sees 2 and adds nothing, yet the
                // method still returns true.
                if (lastAction == 1)
                {
                    sqlString = "insert into counter (facility,visit_id,date,action,source, ptype) values " +
                        string.Format("({0},{1},getdate(),{2},{3},{4})",
                                      facilityID, employeeId, 2, 30, 2);
                    myCommand = new SqlCommand(sqlString, conn, transaction);
                    myCommand.ExecuteNonQuery();
                }

                transaction.Commit();
            }
            catch (Exception ex)
            {
                tmp = false;
                try
                {
                    // Rollback is guarded for the case where the transaction was never started or
                    // the connection broke.
                    transaction.Rollback();
                }
                catch
                {
                }
            }
            finally
            {
                transaction = null;
                myCommand.Dispose();
                myCommand = null;
                // Closes the shared connection whether the commit succeeded or not.
                conn.Close();
            }
            return tmp;
        }//end of CheckOutHost()
    }//end of class
}//end of namespace
