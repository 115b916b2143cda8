/*
 * Turns the visit endpoints' calls into visitors rows and the outbox notices that go with them.
 * Reads (ReadVisits and DeleteGroupVisit's id query) open a short-lived connection of their own.
 * Writes share the instance's conn and transaction fields: each public write method opens conn,
 * begins a transaction, runs InsertVisit, Execute and QueueNotice inside it, commits, and closes
 * conn in its finally block. A failure before Commit therefore leaves nothing written, because
 * closing a connection with a pending transaction rolls that transaction back. Group methods build
 * each member's Visit through GroupMember, which merges group-level fields with the visitor's own.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Data;
using System.Data.SqlClient;
using System.Threading.Tasks;
using IxbeRex.Models;

namespace IxbeRex.Services
{
    /// <summary>
    /// Reads and writes visitors rows for the visits endpoints. A deleted visit has status 6 and is
    /// never read back; a group visit is the set of rows sharing one transactionid. Notices are
    /// queued in outbox (source 30) by the facility's templates, as UpdateVisitold does.
    /// </summary>
    public partial class VisitsRepository
    {
        // Kept apart: an opened connection's ConnectionString no longer carries the password.
        static readonly string connectionString = ConfigurationManager.ConnectionStrings["connectionstring1"].ConnectionString;
        /// <summary>
        /// Because this one connection is opened and closed inside each write call, an instance can
        /// serve only one call at a time; opening it while it is already open throws.
        /// </summary>
        SqlConnection conn = new SqlConnection(connectionString);
        /// <summary>
        /// This is set after each Open, and every command built by Execute and InsertVisit attaches
        /// to it. SqlClient refuses commands on conn that leave it out while the transaction is
        /// pending.
        /// </summary>
        SqlTransaction transaction;

        public Visit[] GetVisits(int facility)
        {
            // This returns every visit of the facility that is not deleted, ordered by date_visit
            // and then id, or an empty array.
            return ReadVisits("", new SqlParameter("facility", facility));
        }

        public Visit[] GetVisit(int facility, int id)
        {
            // Both facility and id must match, so an id belonging to another facility yields an
            // empty array, not an error.
            return ReadVisits(" and id=@id", new SqlParameter("facility", facility), new SqlParameter("id", id));
        }

        public Visit[] GetVisitsByHost(int hostId, int facility)
        {
            return ReadVisits(" and visitor_host_id=@host", new SqlParameter("facility", facility), new SqlParameter("host", hostId));
        }

        /// <summary>Visits starting within [dateFrom, dateTo].</summary>
        public Visit[] GetVisitsByDates(int facility, DateTime dateFrom, DateTime dateTo)
        {
            // Both ends are inclusive and compare full date-times, so a dateTo at 00:00 leaves out
            // visits later on that same day.
            return ReadVisits(" and date_visit>=@from and date_visit<=@to", new SqlParameter("facility", facility),
                new SqlParameter("from", dateFrom), new SqlParameter("to", dateTo));
        }

        public Visit[] GetVisitsByGroupId(int facility, string groupId)
        {
            // new Guid throws on a null or malformed groupId before any query runs, and this
            // method does not catch it.
            return ReadVisits(" and transactionid=@transactionid", new SqlParameter("facility", facility), new SqlParameter("transactionid", new Guid(groupId)));
        }

        /// <summary>Writes the visit (into the group groupId, if given) and queues its pre-booking notices.</summary>
        public int CreateVisit(Visit visit, Facility currentFacility, ref string error, Guid? groupId = null)
        {
            // The insert and its notices share one transaction, so a notice insert that fails also
            // undoes the visit row. On failure the result is 0 and error holds the message.
            try
            {
                conn.Open();
                transaction = conn.BeginTransaction();
                int id = InsertVisit(visit, currentFacility, groupId);
                // The notices use the visit's own e-mail and mobile, so a blank contact skips that
                // visitor's notice.
                QueueNotices(id, currentFacility, visit.Email, visit.MobilePhone,
                    currentFacility.EMAIL_TO_HOST_ON_PREBOOKING, currentFacility.EMAIL_TO_VISITOR_ON_PREBOOKING,
                    currentFacility.SMS_TO_HOST_ON_PREBOOKING, currentFacility.SMS_TO_VISITOR_ON_PREBOOKING);
                transaction.Commit();
                return id;
            }
            catch (Exception ex)
            {
                error = ex.Message;
                Logs.FileLog("Method: CreateVisit || Error: " + ex.Message);
            }
            finally
            {
                conn.Close();
            }
            return 0;
        }

        public int UpdateVisit(Visit visit, Facility currentFacility, ref string error)
        {
            return UpdateVisitold(visit, currentFacility, ref error);
        }

        /// <summary>Marks a pre-booked or open visit deleted (status 6) and queues the delete notices.</summary>
        public bool DeleteVisit(int facility, int id, Facility currentFacility)
        {
            try
            {
                conn.Open();
                transaction = conn.BeginTransaction();
                // Deleted visits (status 6) are not found here, so deleting the same id twice
                // returns false the second time. E-mail and mobile are read first, because the
                // delete notices need them.
                var cmd = new SqlCommand("select email, mobile from visitors where id=@id and facility=@facility and status!=6", conn, transaction);
                cmd.Parameters.AddWithValue("id", id);
                cmd.Parameters.AddWithValue("facility", facility);
                string email = "", mobile = "";
                using (SqlDataReader r = cmd.ExecuteReader())
                {
                    // Returning here skips Commit; the finally block closes conn and ends the
                    // transaction with nothing written.
                    if (!r.Read()) return false;
                    email = r["email"].ToString();
                    mobile = r["mobile"].ToString();
                }
                // The facility check is already done by the select above, inside the same
                // transaction, so this update filters on id alone.
                Execute("update visitors set status=6, date_edited=getdate() where id=@id", "id", id);
                QueueNotices(id, currentFacility, email, mobile,
                    currentFacility.EMAIL_TO_HOST_ON_DELETE_BOOKING, currentFacility.EMAIL_TO_VISITOR_ON_DELETE_BOOKING,
                    currentFacility.SMS_TO_HOST_ON_DELETE_BOOKING, currentFacility.SMS_TO_VISITOR_ON_DELETE_BOOKING);
                transaction.Commit();
                return true;
            }
            catch (Exception ex)
            {
                Logs.FileLog("Method: DeleteVisit || Error: " + ex.Message);
                return false;
            }
            finally
            {
                conn.Close();
            }
        }

        /// <summary>Writes one row per visitor under a new group id (transactionid); returns it, or "" on failure.</summary>
        public string CreateGroupVisit(GroupVisit group, Facility currentFacility, ref string message, ref string exception)
        {
            // The id is created once, before the loop, so every row of the group shares it. On
            // failure it is simply dropped and "" is returned.
            Guid groupId = Guid.NewGuid();
            try
            {
                conn.Open();
                transaction = conn.BeginTransaction();
                // An empty Visitors list commits nothing and still returns a new group id. A null
                // list throws, which ends in "Group not created".
                foreach (Visitor visitor in group.Visitors)
                {
                    Visit visit = GroupMember(group.Host, group.DateVisit, group.DateValidTo, group.GroupName, group.Subject, group.Location, group.Notes, visitor);
                    int id = InsertVisit(visit, currentFacility, groupId);
                    // Place and organizer are not carried by Visit, so they are set right after
                    // the insert, inside the same transaction.
                    Execute("update visitors set place=@place, organizer=@organizer where id=@id", "place", group.Place ?? "", "organizer", group.Organizer ?? "", "id", id);
                    QueueNotices(id, currentFacility, visit.Email, visit.MobilePhone,
                        currentFacility.EMAIL_TO_HOST_ON_PREBOOKING, currentFacility.EMAIL_TO_VISITOR_ON_PREBOOKING,
                        currentFacility.SMS_TO_HOST_ON_PREBOOKING, currentFacility.SMS_TO_VISITOR_ON_PREBOOKING);
                }
                transaction.Commit();
                return groupId.ToString();
            }
            catch (Exception ex)
            {
                message = "Group not created";
                exception = ex.Message;
            }
            finally
            {
                conn.Close();
            }
            return "";
        }

        /// <summary>Applies the group's host, dates and texts to every pre-booked visit of the group.</summary>
        public bool UpdateGroupVisit(GroupVisitInfo group, Facility currentFacility, ref string message, ref string exception)
        {
            try
            {
                conn.Open();
                transaction = conn.BeginTransaction();
                // Only pre-booked rows (status 0) change; other rows in the group keep their old
                // values. visitor_host is recomputed from employees and becomes '' when the host
                // id matches no employee.
                int rows = Execute(@"update visitors set visitor_host_id=@host, visitor_host=isnull((select name+' '+surname from employees where id=@host),''),
                                     date_visit=@date_visit, date_valid_to=@date_valid_to, groupname=@groupname, place=@place, subject=@subject,
                                     organizer=@organizer, notes=@notes, location=@location, date_edited=getdate()
                                     where transactionid=@transactionid and facility=@facility and status=0",
                    "host", group.Host, "date_visit", group.DateVisit, "date_valid_to", group.DateValidTo, "groupname", group.GroupName ?? "",
                    "place", group.Place ?? "", "subject", group.Subject ?? "", "organizer", group.Organizer ?? "",
                    "notes", group.Notes ?? "", "location", group.Location ?? "", "transactionid", new Guid(group.GroupId), "facility", currentFacility.ID);
                // When no row matched, the method returns without Commit, and nothing was changed.
                if (rows == 0)
                {
                    message = "No pre-booked visits in the group";
                    return false;
                }
                transaction.Commit();
                return true;
            }
            catch (Exception ex)
            {
                message = "Group not updated";
                exception = ex.Message;
                return false;
            }
            finally
            {
                conn.Close();
            }
        }

        public bool DeleteGroupVisit(string groupId, Facility currentFacility)
        {
            var ids = new List<int>();
            // The ids are collected on a separate connection before any delete starts, because
            // DeleteVisit opens and closes the shared conn itself.
            using (var c = new SqlConnection(connectionString))
            {
                var cmd = new SqlCommand("select id from visitors where transactionid=@transactionid and facility=@facility and status=0", c);
                cmd.Parameters.AddWithValue("transactionid", new Guid(groupId));
                cmd.Parameters.AddWithValue("facility", currentFacility.ID);
                c.Open();
                using (SqlDataReader r = cmd.ExecuteReader()) while (r.Read()) ids.Add(Convert.ToInt32(r[0]));
            }
            bool result = ids.Count > 0;
            // The &= operator does not short-circuit, so every id is still attempted after a
            // failure. Each deletion commits on its own. With three ids where the second fails,
            // the result is false, yet the first and third visits are deleted.
            foreach (int id in ids) result &= DeleteVisit(currentFacility.ID, id, currentFacility);
            return result;
        }

        /// <summary>Adds a visitor to an existing group, taking host, dates and texts from the group's first visit.</summary>
        public int AddVisitToGroup(Visitor visitor, int facilityId, Facility currentFacility, ref string error)
        {
            // A null GroupId throws here, uncaught. Members come back ordered by date_visit and
            // then id, so the first one is the earliest non-deleted visit.
            Visit[] members = GetVisitsByGroupId(facilityId, visitor.GroupId.Trim());
            if (members.Length == 0)
            {
                error = "Group not exists";
                return 0;
            }
            Visit first = members[0];
            Visit visit = GroupMember(first.Host, first.DateVisit, first.DateValidTo, first.GroupName, first.Subject, first.Location, first.Notes, visitor);
            // Passing the group id makes the new row join the group; CreateVisit supplies the
            // transaction and the pre-booking notices.
            return CreateVisit(visit, currentFacility, ref error, new Guid(visitor.GroupId.Trim()));
        }

        /// <summary>Updates the visitor's own details on a visit of the group.</summary>
        public bool UpdateVisitInGroup(Visitor visitor, int facilityId, Facility currentFacility, ref string error)
        {
            try
            {
                conn.Open();
                transaction = conn.BeginTransaction();
                // The row must match id, group, facility and a non-deleted status. The optional
                // texts are stored as "" when null, but a null VisitorName reaches the database as
                // NULL.
                int rows = Execute(@"update visitors set visitor_name=@name, visitor_company=@company, mobile=@mobile, email=@email,
                                     xfield1=@x1, xfield2=@x2, xfield3=@x3, date_edited=getdate()
                                     where id=@id and transactionid=@transactionid and facility=@facility and status!=6",
                    "name", visitor.VisitorName, "company", visitor.VisitorCompany ?? "", "mobile", visitor.MobilePhone ?? "",
                    "email", visitor.Email ?? "", "x1", visitor.Field1 ?? "", "x2", visitor.Field2 ?? "", "x3", visitor.Field3 ?? "",
                    "id", visitor.Id, "transactionid", new Guid(visitor.GroupId.Trim()), "facility", facilityId);
                // Zero rows means the id is not a live member of this group in this facility;
                // nothing is committed.
                if (rows == 0)
                {
                    error = "Visit not found in the group";
                    return false;
                }
                transaction.Commit();
                return true;
            }
            catch (Exception ex)
            {
                error = ex.Message;
                return false;
            }
            finally
            {
                conn.Close();
            }
        }

        /// <summary>
        /// Only group-level fields, the visitor's name, company, contacts and Field1..Field3 are
        /// set. Card number, pincode, telephone, the other fields and all Cfields keep their
        /// defaults, so InsertVisit generates the card key.
        /// </summary>
        private static Visit GroupMember(int host, DateTime dateVisit, DateTime dateValidTo, string groupName, string subject, string location, string notes, Visitor visitor)
        {
            return new Visit
            {
                Host = host, DateVisit = dateVisit, DateValidTo = dateValidTo, GroupName = groupName, Subject = subject,
                Location = location, Notes = notes, VisitorName = visitor.VisitorName, VisitorCompany = visitor.VisitorCompany,
                MobilePhone = visitor.MobilePhone, Email = visitor.Email, Field1 = visitor.Field1, Field2 = visitor.Field2, Field3 = visitor.Field3
            };
        }

        /// <summary>
        /// Inserts a pre-booked (status 0) visitors row on the open transaction and returns its id. The
        /// card number (random_qr_code) is the given one, else a key from the virtual-key API.
        /// </summary>
        private int InsertVisit(Visit visit, Facility currentFacility, Guid? groupId)
        {
            // The cardnr column keeps the card number exactly as given, which may be null. Only
            // random_qr_code receives the generated fallback.
            string cardnr = visit.CardNumber;
            if (String.IsNullOrEmpty(cardnr))
            {
                // This waits synchronously for the key service. An answer starting with "ERROR"
                // stores an empty random_qr_code, and the insert still goes ahead.
                cardnr = Task.Run(() => VirtualKeyFunctions.GetVirtualKey()).Result;
                if (cardnr.StartsWith("ERROR")) cardnr = "";
            }
            string pin = visit.Pincode;
            // The facility's default PIN is used only when PACOM is enabled and the visit has no
            // pincode of its own.
            if (currentFacility.PACOM_ENABLED && String.IsNullOrEmpty(pin))
            {
                pin = currentFacility.PACOM_DEFAULT_PINCODE;
            }
            // Entries alternate column name and value, and each name also serves as the parameter
            // name. The visit is stored as pre-booked (status 0, prebook 1), and source_type is
            // stored as the text of the enum's number.
            var values = new List<object>
            {
                "facility", currentFacility.ID, "status", 0, "prebook", 1, "userid", 30000, "source_type", ((int)ApiEnums.VisitSourceTypes.WEB_API).ToString(),
                "visitor_name", visit.VisitorName, "visitor_company", visit.VisitorCompany, "telephone", visit.Telephone,
                "mobile", visit.MobilePhone, "email", visit.Email, "notes", visit.Notes, "subject", visit.Subject, "carplate", visit.CarPlate,
                "cardnr", visit.CardNumber, "random_qr_code", cardnr, "pincode", pin, "groupname", visit.GroupName, "combined", visit.Combined,
                "location", visit.Location, "visitor_host_id", visit.Host, "date_visit", visit.DateVisit, "date_valid_to", visit.DateValidTo,
                "transactionid", groupId
            };
            // Properties Field1..Field10 are read by reflection into xfield1..xfield10, and
            // Cfield1..Cfield15 into cfield1..cfield15. Renaming a Visit property would make
            // GetProperty return null and the insert throw.
            for (int i = 1; i <= 10; i++) { values.Add("xfield" + i); values.Add(typeof(Visit).GetProperty("Field" + i).GetValue(visit)); }
            for (int i = 1; i <= 15; i++) { values.Add("cfield" + i); values.Add(typeof(Visit).GetProperty("Cfield" + i).GetValue(visit)); }
            var cols = new List<string>();
            // Every even index holds a column name, so cols lists the columns in the same order as
            // their values.
            for (int i = 0; i < values.Count; i += 2) cols.Add((string)values[i]);
            // For instance, cols facility and status give "insert into visitors (facility,status,
            // visitor_host, date_created, row_id) values (@facility,@status, …)". visitor_host
            // becomes the host's name and surname from employees, or '' when none is found.
            // @@identity returns the new row's id.
            string sql = "insert into visitors (" + string.Join(",", cols) + ", visitor_host, date_created, row_id) values (@" + string.Join(",@", cols)
                + ", isnull((select name+' '+surname from employees where id=@visitor_host_id),''), getdate(), newid()); select @@identity";
            var cmd = new SqlCommand(sql, conn, transaction);
            // Null values, such as transactionid for a visit outside any group, are sent as
            // DBNull.
            for (int i = 0; i < values.Count; i += 2) cmd.Parameters.AddWithValue((string)values[i], values[i + 1] ?? DBNull.Value);
            return Convert.ToInt32(cmd.ExecuteScalar());
        }

        /// <summary>Queues the e-mail and SMS notices whose template is set (recipient 0 host, 1 visitor).</summary>
        private void QueueNotices(int visitId, Facility currentFacility, string email, string mobile, int emailHost, int emailVisitor, int smsHost, int smsVisitor)
        {
            // The host notice is queued whenever a template is set; the visitor's notice also
            // needs a non-blank e-mail. Action 1 marks e-mail templates and 10 marks SMS ones.
            if (emailHost > 0) QueueNotice(visitId, currentFacility, 1, emailHost, 0);
            if (emailVisitor > 0 && !String.IsNullOrWhiteSpace(email)) QueueNotice(visitId, currentFacility, 1, emailVisitor, 1);
            // SMS notices depend on the facility having a provider. With SMS_PROVIDER 0 and an SMS
            // host template of 5, no SMS is queued.
            if (currentFacility.SMS_PROVIDER > 0)
            {
                if (smsHost > 0) QueueNotice(visitId, currentFacility, 10, smsHost, 0);
                if (smsVisitor > 0 && !String.IsNullOrWhiteSpace(mobile)) QueueNotice(visitId, currentFacility, 10, smsVisitor, 1);
            }
        }

        private void QueueNotice(int visitId, Facility currentFacility, int action, int template, int recipient)
        {
            // Each row starts as unhandled with status 0, inside the caller's transaction, so it
            // disappears if that transaction is not committed.
            Execute(@"insert into outbox (action, visit_id, date_created, handled, status, facility, template, recipient, notes, source)
                      values (@action, @visit_id, getdate(), 0, 0, @facility, @template, @recipient, '', 30)",
                "action", action, "visit_id", visitId, "facility", currentFacility.ID, "template", template, "recipient", recipient);
        }

        /// <summary>
        /// This runs on the shared conn and current transaction, so it works only inside an open
        /// write call. It returns the number of affected rows.
        /// </summary>
        private int Execute(string sql, params object[] pairs)
        {
            var cmd = new SqlCommand(sql, conn, transaction);
            for (int i = 0; i < pairs.Length; i += 2) cmd.Parameters.AddWithValue((string)pairs[i], pairs[i + 1] ?? DBNull.Value);
            return cmd.ExecuteNonQuery();
        }

        /// <summary>
        /// where must begin with " and", and parameters must include facility, because the base
        /// query filters on it and excludes deleted visits.
        /// </summary>
        private Visit[] ReadVisits(string where, params SqlParameter[] parameters)
        {
            var table = new DataTable();
            using (var c = new SqlConnection(connectionString))
            {
                var cmd = new SqlCommand("select * from visitors where facility=@facility and status!=6" + where + " order by date_visit, id", c);
                cmd.Parameters.AddRange(parameters);
                // Fill opens and closes the closed connection by itself; the using block then
                // disposes it.
                new SqlDataAdapter(cmd).Fill(table);
            }
            var visits = new List<Visit>();
            foreach (DataRow row in table.Rows)
            {
                var visit = new Visit
                {
                    Id = Convert.ToInt32(row["id"]),
                    Host = row["visitor_host_id"] == DBNull.Value ? 0 : Convert.ToInt32(row["visitor_host_id"]),
                    VisitorName = row["visitor_name"].ToString(),
                    VisitorCompany = row["visitor_company"].ToString(),
                    Telephone = row["telephone"].ToString(),
                    MobilePhone = row["mobile"].ToString(),
                    Email = row["email"].ToString(),
                    DateVisit = row["date_visit"] == DBNull.Value ? new DateTime() : Convert.ToDateTime(row["date_visit"]),
                    DateValidTo = row["date_valid_to"] == DBNull.Value ? new DateTime() : Convert.ToDateTime(row["date_valid_to"]),
                    Subject = row["subject"].ToString(),
                    Location = row["location"].ToString(),
                    Notes = row["notes"].ToString(),
                    CardNumber = row["cardnr"].ToString(),
                    CarPlate = row["carplate"].ToString(),
                    Pincode = row["pincode"].ToString(),
                    GroupName = row["groupname"].ToString(),
                    Combined = row["combined"].ToString()
                };
                // The x-fields are copied by property name, so a NULL column becomes "".
                for (int i = 1; i <= 10; i++) typeof(Visit).GetProperty("Field" + i).SetValue(visit, row["xfield" + i].ToString());
                // A NULL cfield column is read as false instead of failing the conversion.
                for (int i = 1; i <= 15; i++) typeof(Visit).GetProperty("Cfield" + i).SetValue(visit, row["cfield" + i] != DBNull.Value && Convert.ToBoolean(row["cfield" + i]));
                visits.Add(visit);
            }
            return visits.ToArray();
        }
    }
}
