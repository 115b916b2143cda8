/*
 * Runs as a Windows service that polls the outbox table on a timer. Each tick stops the timer,
 * runs RunOutbox and restarts the timer in finally, so passes never overlap and an error in one
 * pass does not stop later ones. RunOutbox loads the pending rows, Send picks the sender by
 * action, and MarkHandled writes the result on each row whether or not the send worked, so a
 * handled row is not loaded again.
 */
using System;
using System.Configuration;
using System.Data;
using System.Data.SqlClient;
using System.Diagnostics;
using System.ServiceProcess;
using System.Timers;
using jaltaTia.Models;

namespace jaltaTia
{
    /// <summary>
    /// "EvvoVo Server": every UPDATE_INTERVAL it reads the unhandled outbox rows whose action has a
    /// sender in this part, hands each to that sender and marks it handled=1 with status 1 (sent)
    /// or 2 (failed).
    /// </summary>
    public class JaltaTia : ServiceBase
    {
        public const string SERVICE_NAME = "jaltaTia.exe";

        /// <summary>
        /// Outbox actions (020 Outbox.ActionType) this service sends.
        /// </summary>
        public enum OutboxAction
        {
            /// <summary>
            /// These values must match the action list in the RunOutbox query. An action added here
            /// but not there is never loaded.
            /// </summary>
            SMS = 10,
            MULTIPLE_SMS = 11,
            ALARM_SMS_TO_VISITORS = 150,
            ALARM_SMS_TO_HOSTS = 151,
            QUE_SMS = 155
        }

        /// <summary>
        /// System.Timers.Timer raises Elapsed on a thread-pool thread, not on the service's own
        /// thread.
        /// </summary>
        private Timer timer = new Timer();
        private EventLog eventLog1;

        public JaltaTia()
        {
            ServiceName = SERVICE_NAME;
            eventLog1 = new EventLog();
            // Creating an event source needs administrative rights, and the check keeps later
            // starts from creating it again.
            if (!EventLog.SourceExists("EvvoVoServerSource"))
            {
                EventLog.CreateEventSource("EvvoVoServerSource", "EvvoVoServerLog");
            }
            eventLog1.Source = "EvvoVoServerSource";
            eventLog1.Log = "EvvoVoServerLog";
        }

        protected override void OnStart(string[] args)
        {
            eventLog1.WriteEntry("STARTED --- EvvoVo Server at: " + DateTime.Now, EventLogEntryType.Information, 2);
            // Timer.Interval is in milliseconds, so UPDATE_INTERVAL is read in that unit.
            timer.Interval = Variables.UPDATE_INTERVAL;
            timer.Elapsed += new ElapsedEventHandler(OnTimer);
            timer.Start();
        }

        protected override void OnStop()
        {
            timer.Stop();
            eventLog1.WriteEntry("STOPPED --- EvvoVo Server at: " + DateTime.Now, EventLogEntryType.Information, 2);
        }

        public void OnTimer(object sender, ElapsedEventArgs args)
        {
            // Stopping first keeps a slow pass from overlapping the next tick.
            timer.Stop();
            try
            {
                RunOutbox();
            }
            catch (Exception ex)
            {
                // Errors outside the per-row try land here, such as a failed select or a failed
                // MarkHandled update. The timer still restarts.
                eventLog1.WriteEntry("OUTBOX ERROR: " + ex.Message, EventLogEntryType.Error, 4);
            }
            finally
            {
                timer.Start();
            }
        }

        /// <summary>
        /// One pass over the unhandled outbox rows, oldest first.
        /// </summary>
        public void RunOutbox()
        {
            DataTable dt = new DataTable();
            using (SqlConnection cn = new SqlConnection(ConfigurationManager.ConnectionStrings["connectionString"].ConnectionString))
            {
                cn.Open();
                // Rows are loaded oldest first by id, and all of them are read before sending, so
                // the connection is already closed during the sends.
                SqlCommand cm = new SqlCommand("select * from outbox where handled=0 and action in (10,11,150,151,155) order by id", cn);
                new SqlDataAdapter(cm).Fill(dt);
            }
            foreach (DataRow row in dt.Rows)
            {
                string message = "";
                bool sent = false;
                try
                {
                    // An exception from a sender counts as not sent, and its message becomes the
                    // logged reason.
                    sent = Send(row, ref message);
                }
                catch (Exception ex)
                {
                    message = ex.Message;
                }
                if (!sent)
                {
                    eventLog1.WriteEntry(string.Format("OUTBOX {0} (action {1}) NOT SENT: {2}", row["id"], row["action"], message), EventLogEntryType.Warning, 3);
                }
                // Status 1 means sent and 2 means failed. Either way handled is set to 1, so this
                // service does not retry a failed row.
                MarkHandled(Convert.ToInt32(row["id"]), sent ? 1 : 2);
            }
        }

        private static int Int(DataRow row, string column)
        {
            // A null, missing or non-numeric column reads as 0.
            try { return Convert.ToInt32(row[column]); } catch { return 0; }
        }

        private static bool Send(DataRow row, ref string message)
        {
            int id = Int(row, "id");
            int visit_id = Int(row, "visit_id");
            int template = Int(row, "template");
            int facility = Int(row, "facility");
            switch ((OutboxAction)Int(row, "action"))
            {
                case OutboxAction.SMS:
                    // For a single SMS, the recipient, the notes and the method come from the row
                    // itself.
                    SmsResult r = QualatraServerFunctions.SendNotificationSMS(visit_id, template, Int(row, "recipient"), row["notes"].ToString().Trim(), Int(row, "method"), ref message, id, -1, "");
                    // When the sender left no message, the provider's description and error text
                    // are joined to explain the failure.
                    if (!r.Sent && message.Length == 0)
                    {
                        message = r.Description + r.ErrorDescription;
                    }
                    return r.Sent;
                case OutboxAction.MULTIPLE_SMS:
                    return QualatraServerFunctions.SendGroupVisitorSMSNotification(row["transaction_id"], template, id);
                case OutboxAction.ALARM_SMS_TO_VISITORS:
                    return QualatraServerFunctions.SendAlarmSmsToVisitors(visit_id, template, facility, ref message);
                case OutboxAction.ALARM_SMS_TO_HOSTS:
                    return QualatraServerFunctions.SendAlarmSmsToHosts(visit_id, template, facility, ref message);
                case OutboxAction.QUE_SMS:
                    return QualatraServerFunctions.SendQueSMS(visit_id, template, facility, ref message, id);
            }
            // An action with no case here returns false and is marked failed.
            return false;
        }

        private static void MarkHandled(int id, int status)
        {
            using (SqlConnection cn = new SqlConnection(ConfigurationManager.ConnectionStrings["connectionString"].ConnectionString))
            {
                cn.Open();
                SqlCommand cm = new SqlCommand("update outbox set handled=1, status=@status, date_handled=getdate() where id=@id", cn);
                cm.Parameters.Add("status", SqlDbType.Int).Value = status;
                cm.Parameters.Add("id", SqlDbType.Int).Value = id;
                cm.ExecuteNonQuery();
            }
        }
    }
}
