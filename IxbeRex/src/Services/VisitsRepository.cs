/*
 * Saves edits to an existing visitor row inside one database transaction, then queues extra rows
 * in other tables based on the facility's settings and the visit's stored status. The row is
 * loaded into a DataSet through a SqlDataAdapter. The old status and times are kept before the
 * visit's fields are copied over. Host name, pincode and visitor group are filled from lookups
 * keyed by the host, and the row is written back. Follow-up inserts into outbox, camptrac, rco and
 * u_commands each add a table to the same DataSet, addressed by the running index tblcnt. On
 * success the commit happens and the visit id is returned; on any exception the message goes to
 * error, 0 is returned, and the connection is closed either way.
 */
using System;
using System.Data;
using System.Linq;
using System.Web;
using IxbeRex.Models;
using System.Data.SqlClient;

namespace IxbeRex.Services
{
    public partial class VisitsRepository
    {
        /// <summary>
        /// Uses the class's conn and transaction members, so conn must be closed on entry for Open
        /// to succeed. Returns visit.Id once everything has committed and 0 on failure; error is
        /// written only on the failure path.
        /// </summary>
        public int UpdateVisitold(Visit visit, Facility currentFacility, ref string error)
        {
            int ret = 0;
            Application ap = new Application();
            // Null email and mobile become "" so the Trim().Length checks guarding the visitor
            // email and SMS rows cannot throw; the stored columns also get "" instead of the null
            // the visit held.
            if (String.IsNullOrEmpty(visit.Email))
            {
                visit.Email = "";
            }
            if (String.IsNullOrEmpty(visit.MobilePhone))
            {
                visit.MobilePhone = "";
            }

            // These defaults survive when the stored columns cannot be read. new DateTime() is
            // DateTime.MinValue, so a NULL date_visit compares unequal to any real visit.DateVisit
            // and counts as a time change below.
            int currentVisitStatus = 0;
            DateTime currentCheckinTime = new DateTime();
            DateTime currentCheckoutTime = new DateTime();
            string oldCardnr = "";
            string oldPin = "";
            int oldvg = -1;
            try
            {
                conn.Open();
                transaction = conn.BeginTransaction();
                var ds = new DataSet();
                SqlDataAdapter adapter = new SqlDataAdapter();

                SqlCommandBuilder cb = new SqlCommandBuilder();

                // Rows with status 6 are excluded. If no row matches, Rows[0] below throws, the
                // catch sets error, and the method returns 0 without writing anything.
                var sqlcmd = new SqlCommand(String.Format("select * from visitors where id={0} and status!=6", visit.Id), conn, transaction);
                // The adapter is built from the text and connection only, so its SelectCommand has
                // no transaction until the next line sets one. A command on a connection with a
                // pending local transaction fails unless its Transaction is set. The
                // SqlCommandBuilder then derives the UPDATE used when the row is saved.
                adapter = new SqlDataAdapter(sqlcmd.CommandText, conn);
                adapter.SelectCommand.Transaction = transaction;
                cb = new SqlCommandBuilder(adapter);
                adapter.Fill(ds, "visitors");
                DataRow row = ds.Tables[0].Rows[0];
                currentVisitStatus = Convert.ToInt32(row["status"]);
                oldCardnr = row["cardnr"].ToString().Trim();
                oldPin = row["pincode"].ToString().Trim();
                // Convert.ToInt32 and Convert.ToDateTime throw on DBNull, and the empty catches
                // keep the defaults set above in that case.
                try
                {
                    oldvg = Convert.ToInt32(row["visitor_group_id"]);
                }
                catch { }
                try
                {
                    currentCheckinTime = Convert.ToDateTime(row["date_visit"]);
                }
                catch { }
                try
                {
                    currentCheckoutTime = Convert.ToDateTime(row["date_valid_to"]);
                }
                catch { }

                row["visitor_name"] = visit.VisitorName;
                row["visitor_company"] = visit.VisitorCompany;
                row["telephone"] = visit.Telephone;
                row["mobile"] = visit.MobilePhone;
                row["email"] = visit.Email;
                row["notes"] = visit.Notes;
                row["subject"] = visit.Subject;
                row["carplate"] = visit.CarPlate;
                row["cardnr"] = visit.CardNumber;
                row["userid"] = 30000;
                row["groupname"] = visit.GroupName;
                row["date_edited"] = DateTime.Now;
                row["xfield1"] = visit.Field1;
                row["xfield2"] = visit.Field2;
                row["xfield3"] = visit.Field3;
                row["xfield4"] = visit.Field4;
                row["xfield5"] = visit.Field5;
                row["xfield6"] = visit.Field6;
                row["xfield7"] = visit.Field7;
                row["xfield8"] = visit.Field8;
                row["xfield9"] = visit.Field9;
                row["xfield10"] = visit.Field10;
                row["cfield1"] = visit.Cfield1;
                row["cfield2"] = visit.Cfield2;
                row["cfield3"] = visit.Cfield3;
                row["cfield4"] = visit.Cfield4;
                row["cfield5"] = visit.Cfield5;
                row["cfield6"] = visit.Cfield6;
                row["cfield7"] = visit.Cfield7;
                row["cfield8"] = visit.Cfield8;
                row["cfield9"] = visit.Cfield9;
                row["cfield10"] = visit.Cfield10;
                row["cfield11"] = visit.Cfield11;
                row["cfield12"] = visit.Cfield12;
                row["cfield13"] = visit.Cfield13;
                row["cfield14"] = visit.Cfield14;
                row["cfield15"] = visit.Cfield15;

                row["visitor_host_id"] = visit.Host;
                string hostname = "";
                // If no employee matches, ExecuteScalar returns null and the host name stays "".
                // If name or surname is NULL, the SQL concatenation normally yields NULL, which
                // comes back as DBNull whose ToString is also "".
                string com = "SELECT name+' '+surname from employees where id=@host";
                sqlcmd = new SqlCommand(com, conn, transaction);
                sqlcmd.Parameters.AddWithValue("@host", (object)visit.Host ?? DBNull.Value);
                object result = sqlcmd.ExecuteScalar();
                if (result != null)
                {
                    hostname = result.ToString();
                }
                row["visitor_host"] = hostname;
                row["location"] = visit.Location;
                // The check-in time is overwritten only while the stored status is 0, but the
                // valid-to time is always replaced.
                if (currentVisitStatus == 0)
                {
                    row["date_visit"] = visit.DateVisit;
                }
                row["date_valid_to"] = visit.DateValidTo;

                // Pin precedence is the visit's own pin, then the host customer's pincode, then
                // the facility default. For example, with PACOM enabled, an empty visit pin and a
                // host customer pincode of "" gives PACOM_DEFAULT_PINCODE. With PACOM disabled, an
                // empty visit pin is stored as it is.
                string pin = visit.Pincode;
                if (currentFacility.PACOM_ENABLED && String.IsNullOrEmpty(pin))
                {
                    //retrieve host pincode
                    com = "select pincode from customers where id=(select customer_id from employees e where e.id=@host)";
                    sqlcmd = new SqlCommand(com, conn, transaction);
                    sqlcmd.Parameters.AddWithValue("@host", (object)visit.Host ?? DBNull.Value);
                    result = sqlcmd.ExecuteScalar();
                    string pin2 = "";
                    if (result != null)
                    {
                        pin2 = result.ToString();
                    }
                    if (pin2.Length > 0)
                    {
                        pin = pin2;
                    }
                    else
                    {
                        pin = currentFacility.PACOM_DEFAULT_PINCODE;
                    }
                }
                row["pincode"] = pin;


                try
                {
                    // If the table has no combined column, the indexer throws and the catch skips
                    // the assignment.
                    row["combined"] = visit.Combined;
                }
                catch { }

                //retrieve visitor group assigned to customer
                int vgnew = 0;
                // The query returns two columns and possibly several rows. ExecuteScalar takes the
                // first column of the first row, so with several enabled groups the id depends on
                // row order, since there is no ORDER BY. With no match the result is null, and
                // Convert.ToInt32(null) gives 0.
                com = "select id, description from visitor_groups where id in(select visitor_group_id from visitor_groups_assigned where customer_id = (select customer_id from employees e where e.id=@host)) and enabled = 1";
                sqlcmd = new SqlCommand(com, conn, transaction);
                sqlcmd.Parameters.AddWithValue("@host", (object)visit.Host ?? DBNull.Value);
                result = sqlcmd.ExecuteScalar();
                try
                {
                    vgnew = Convert.ToInt32(result);
                }
                catch { }
                row["visitor_group_id"] = vgnew;

                // Writes the visitor row through the builder's UPDATE inside the transaction. This
                // happens before any follow-up inserts, which only reference the id.
                adapter.Update(ds.Tables[0]);

                int _visitid = visit.Id;
                // Tables[0] is visitors. Each later Fill appends a new table at index tblcnt, and
                // tblcnt is incremented after that table's Update so the next Fill lands at the
                // new index. Example: status 0 with a time change and camptrac enabled puts outbox
                // at 1 and camptrac at 2; without a time change camptrac is at 1.
                int tblcnt = 1;
                if (currentVisitStatus == 0)
                {
                    // Either time differing from the stored value triggers the rebooking notices.
                    // A stored NULL time always differs because of the MinValue default.
                    bool timeChanged = false;
                    if (currentCheckinTime != visit.DateVisit)
                    {
                        timeChanged = true;
                    }
                    if (currentCheckoutTime != visit.DateValidTo)
                    {
                        timeChanged = true;
                    }
                    if (timeChanged)
                    {
                        SqlDataAdapter adapter2 = new SqlDataAdapter();

                        SqlCommandBuilder cb2 = new SqlCommandBuilder();

                        // "where 1=0" returns no rows but loads the outbox schema, so NewRow has
                        // every column and the builder can generate the INSERT.
                        sqlcmd = new SqlCommand("select * from outbox where 1=0", conn, transaction);
                        adapter2 = new SqlDataAdapter(sqlcmd.CommandText, conn);
                        adapter2.SelectCommand.Transaction = transaction;
                        cb2 = new SqlCommandBuilder(adapter2);
                        adapter2.Fill(ds, "outbox");


                        // Each notice row takes its template from the facility setting. It is
                        // added only when that setting is above 0, and recipient is 0 for the host
                        // and 1 for the visitor.
                        if (currentFacility.EMAIL_TO_HOST_ON_REBOOKING > 0)
                        {
                            //also send email to host - relative change
                            DataRow newRow = ds.Tables[tblcnt].NewRow();
                            // The row is added before its values are set. It stays in the Added
                            // state, so the values assigned afterwards are still inserted on
                            // Update.
                            ds.Tables[tblcnt].Rows.Add(newRow);
                            newRow["action"] = 1;
                            newRow["visit_id"] = _visitid;
                            newRow["date_created"] = DateTime.Now;
                            newRow["handled"] = 0;
                            newRow["status"] = 0;
                            newRow["facility"] = currentFacility.ID;
                            newRow["template"] = currentFacility.EMAIL_TO_HOST_ON_REBOOKING;
                            newRow["recipient"] = 0;
                            newRow["notes"] = "";
                            newRow["source"] = 30;
                        }
                        // The visitor email notice additionally needs a non-blank address; the
                        // earlier null-to-"" step keeps this Trim safe.
                        if (currentFacility.EMAIL_TO_VISITOR_ON_REBOOKING > 0 && visit.Email.Trim().Length > 0)
                        {
                            //also send email to visitor - relative change
                            DataRow newRow = ds.Tables[tblcnt].NewRow();
                            ds.Tables[tblcnt].Rows.Add(newRow);
                            newRow["action"] = 1;
                            newRow["visit_id"] = _visitid;
                            newRow["date_created"] = DateTime.Now;
                            newRow["handled"] = 0;
                            newRow["status"] = 0;
                            newRow["facility"] = currentFacility.ID;
                            newRow["template"] = currentFacility.EMAIL_TO_VISITOR_ON_REBOOKING;
                            newRow["recipient"] = 1;
                            newRow["notes"] = "";
                            newRow["source"] = 30;
                        }
                        // SMS rows are considered only when an SMS provider is configured,
                        // whatever the per-recipient settings say.
                        if (currentFacility.SMS_PROVIDER > 0)
                        {
                            if (currentFacility.SMS_TO_HOST_ON_REBOOKING > 0)
                            {
                                //also send sms to host - relative change
                                DataRow newRow = ds.Tables[tblcnt].NewRow();
                                ds.Tables[tblcnt].Rows.Add(newRow);
                                newRow["action"] = 10;
                                newRow["visit_id"] = _visitid;
                                newRow["date_created"] = DateTime.Now;
                                newRow["handled"] = 0;
                                newRow["status"] = 0;
                                newRow["facility"] = currentFacility.ID;
                                newRow["template"] = currentFacility.SMS_TO_HOST_ON_REBOOKING;
                                newRow["recipient"] = 0;
                                newRow["notes"] = "";
                                newRow["source"] = 30;
                            }
                            if (currentFacility.SMS_TO_VISITOR_ON_REBOOKING > 0 && visit.MobilePhone.Trim().Length > 0)
                            {
                                //also send sms to visitor - relative change
                                DataRow newRow = ds.Tables[tblcnt].NewRow();
                                ds.Tables[tblcnt].Rows.Add(newRow);
                                newRow["action"] = 10;
                                newRow["visit_id"] = _visitid;
                                newRow["date_created"] = DateTime.Now;
                                newRow["handled"] = 0;
                                newRow["status"] = 0;
                                newRow["facility"] = currentFacility.ID;
                                newRow["template"] = currentFacility.SMS_TO_VISITOR_ON_REBOOKING;
                                newRow["recipient"] = 1;
                                newRow["notes"] = "";
                                newRow["source"] = 30;
                            }                            
                            
                        }
                        // Inserts every row added above. If none were added, Update writes
                        // nothing, but the outbox table still occupies this index, so the
                        // increment is still required.
                        adapter2.Update(ds.Tables[tblcnt]);
                        tblcnt++;
                    }
                }
                //update camptrac

                if (currentFacility.CAMPTRAC_ENABLED)
                {
                    string guid = "";
                    // The GUID comes from SQL NEWID() on the same transaction and is stored in
                    // transactionid as its string form.
                    com = "select newid()";
                    sqlcmd = new SqlCommand(com, conn, transaction);
                    result = sqlcmd.ExecuteScalar();
                    if (result != null)
                    {
                        guid = result.ToString();
                    }
                    SqlDataAdapter adapter1 = new SqlDataAdapter();
                    SqlCommandBuilder cb1 = new SqlCommandBuilder();

                    sqlcmd = new SqlCommand("select * from camptrac where 1=0", conn, transaction);
                    adapter1 = new SqlDataAdapter(sqlcmd.CommandText, conn);
                    adapter1.SelectCommand.Transaction = transaction;
                    cb1 = new SqlCommandBuilder(adapter1);
                    adapter1.Fill(ds, "camptrac");
                    // This runs whenever camptrac is enabled, independent of the stored status or
                    // any time change; action 3 is written unconditionally.
                    DataRow newrow = ds.Tables[tblcnt].NewRow();
                    ds.Tables[tblcnt].Rows.Add(newrow);
                    //visit is already added, add visit transaction
                    newrow["action"] = 3;
                    newrow["date_created"] = DateTime.Now;
                    newrow["handled"] = 0;
                    newrow["status"] = 0;
                    newrow["facility"] = currentFacility.ID;
                    newrow["visit"] = _visitid;
                    newrow["transactionid"] = guid;
                    adapter1.Update(ds.Tables[tblcnt]);
                    tblcnt++;


                }
                // Runs when the stored status was 1 and is independent of the time comparison, so
                // the outbox notices and these rows never both come from one call.
                if (currentVisitStatus == 1)
                {
                    if (currentFacility.RCO_ENABLED)
                    {
                        SqlDataAdapter adapter4 = new SqlDataAdapter();
                        SqlCommandBuilder cb4 = new SqlCommandBuilder();

                        sqlcmd = new SqlCommand("select * from rco where 1=0", conn, transaction);
                        adapter4 = new SqlDataAdapter(sqlcmd.CommandText, conn);
                        adapter4.SelectCommand.Transaction = transaction;
                        cb4 = new SqlCommandBuilder(adapter4);
                        adapter4.Fill(ds, "rco");
                        // The rco row carries only the facility and bookkeeping columns, with no
                        // visit id.
                        DataRow newrow = ds.Tables[tblcnt].NewRow();
                        ds.Tables[tblcnt].Rows.Add(newrow);
                        newrow["facility"] = currentFacility.ID;
                        newrow["date_created"] = DateTime.Now;
                        newrow["handled"] = 0;
                        newrow["status"] = 0;
                        adapter4.Update(ds.Tables[tblcnt]);
                        tblcnt++;
                    }

                    // u_commands rows are gated by the facility's prebooking email settings. The
                    // visitor row again needs a non-blank email, and action 22 is used for the
                    // host setting, 21 for the visitor.
                    if (currentFacility.PACOM_ENABLED)
                    {
                        SqlDataAdapter adapter3 = new SqlDataAdapter();
                        SqlCommandBuilder cb3 = new SqlCommandBuilder();

                        sqlcmd = new SqlCommand("select * from u_commands where 1=0", conn, transaction);
                        adapter3 = new SqlDataAdapter(sqlcmd.CommandText, conn);
                        adapter3.SelectCommand.Transaction = transaction;
                        cb3 = new SqlCommandBuilder(adapter3);
                        adapter3.Fill(ds, "u_commands");

                        if (currentFacility.EMAIL_TO_HOST_ON_PREBOOKING > 0)
                        {
                            DataRow newRow = ds.Tables[tblcnt].NewRow();
                            ds.Tables[tblcnt].Rows.Add(newRow);
                            newRow["action"] = 22;
                            newRow["visit_id"] = _visitid;
                            newRow["date_created"] = DateTime.Now;
                            newRow["handled"] = 0;
                            newRow["status"] = 0;
                            newRow["facility"] = currentFacility.ID;
                            newRow["notes"] = "";
                        }
                        if (currentFacility.EMAIL_TO_VISITOR_ON_PREBOOKING > 0 && visit.Email.Trim().Length > 0)
                        {
                            DataRow newRow = ds.Tables[tblcnt].NewRow();
                            ds.Tables[tblcnt].Rows.Add(newRow);
                            newRow["action"] = 21;
                            newRow["visit_id"] = _visitid;
                            newRow["date_created"] = DateTime.Now;
                            newRow["handled"] = 0;
                            newRow["status"] = 0;
                            newRow["facility"] = currentFacility.ID;
                            newRow["notes"] = "";
                        }
                        // As with outbox, the u_commands table exists at this index even when no
                        // row was added, so tblcnt is advanced regardless.
                        adapter3.Update(ds.Tables[tblcnt]);



                        tblcnt++;
                    }
                }
              
                // The commit happens only after every Update succeeded. Any exception before this
                // point skips it, and no part of the visitor update or the queued rows is
                // committed.
                transaction.Commit();

                ret = _visitid;
                return ret;
            }
            catch (Exception ex)
            {
                // Only the message is passed back; ret is still 0 here, so callers must check
                // error or the zero return.
                error = ex.Message;
            }
            finally
            {
                // Runs on both paths. Closing a SqlConnection rolls back a transaction that was
                // not committed, so a failed call leaves the database unchanged.
                conn.Close();
            }
            // Reached only after an exception, because the success path returns inside the try.
            return ret;
        }

    }
}
