/*
 * A Windows service checks a database on a timer and queues reminder rows into an outbox table for
 * upcoming visits. OnStart logs the start, tests the database, records the service version and
 * starts the timer; each tick runs sendReminder with the timer paused, then writes what that run
 * produced to the event log. sendReminder reloads the shared application settings and reads every
 * enabled location that has reminders on. For each one, a days-before rule fires at one clock time
 * a day and a minutes-before rule fires on every new minute, and each adds up to four rows
 * (visitor or host, e-mail or SMS) per matching visit. The rows are gathered in one table and
 * saved together at the end of the run, and the result is logged through the visitorsLog field.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.ServiceProcess;
using System.Timers;
using ixlaLia;

namespace prilaRio
{
    /// <summary>
    /// Windows service that, on each timer tick, queues reminder e-mails and text messages into the
    /// outbox table for visits due at enabled locations. It also records its version and writes to
    /// EvvoVoLog.
    /// </summary>
    public class PrilaRio : ServiceBase
    {
        /// <summary>
        /// Codes written to the outbox action column; of these, only Email (1) and SMS (10) are
        /// written by this class.
        /// </summary>
        public enum ActionType
        {
            Email = 1,
            Email_By_TransactionId = 2,
            Email_To_Visitor = 3,
            Email_To_Visitors = 4,
            Email_Emergency = 5,
            SMS = 10,
            MULTIPLE_SMS = 11,
            Email_And_SMS_IN = 23,
            Email_And_SMS_OUT = 24,
            Email_To_New_Employee = 30
        }

        /// <summary>
        /// Written to the outbox source column; reminder rows are always tagged WS_REMINDER (101).
        /// </summary>
        public enum OutboxSource
        {
            WS_EVVOVO_SERVER = 100,
            WS_REMINDER = 101
        }

        /// <summary>
        /// Written to the outbox recipient column: HOST (0) for the visit's host employee and
        /// VISITOR (1) for the visitor. RECEPTIONIST is not written here.
        /// </summary>
        public enum Recipient
        {
            HOST = 0,
            VISITOR = 1,
            RECEPTIONIST = 2
        }

        /// <summary>
        /// Created in InitializeComponent and disposed in Dispose(bool).
        /// </summary>
        private IContainer components;
        private EventLog eventLog1;
        /// <summary>
        /// Replaced with a new instance in OnStart, so this first instance is never started.
        /// </summary>
        private System.Timers.Timer timer = new System.Timers.Timer();
        /// <summary>
        /// Written to the versions table by UpdateVersionInfo and shown in each tick's log entry.
        /// </summary>
        private String version = "v1.2";
        private String PROJECT_NAME = "EvvoVo Reminder";
        /// <summary>
        /// Key of this service's row in the versions table; PROJECT_NAME is stored only when that
        /// row is first inserted.
        /// </summary>
        private int PROJECT_ID = 13;
        /// <summary>
        /// Text for one run of sendReminder. It is cleared at the start of the run and appended to
        /// the event-log entry by OnTimer.
        /// </summary>
        private string visitorsLog = "";
        /// <summary>
        /// Two-digit minute of the previous sendReminder run. It is compared with currentMinute so
        /// that a second run in the same minute queues nothing.
        /// </summary>
        private String latestMinute = "";
        private String currentMinute = "";

        /// <summary>
        /// The event source is registered under the EvvoVoLog log if it is missing. The empty catch
        /// lets construction go on when the check or the registration fails, for example without
        /// the rights to create a source. Writes then work only if the source was already
        /// registered.
        /// </summary>
        public PrilaRio()
        {
            InitializeComponent();
            eventLog1 = new System.Diagnostics.EventLog();
            try
            {
                if (!System.Diagnostics.EventLog.SourceExists("PrilaRioSource"))
                {
                    System.Diagnostics.EventLog.CreateEventSource("PrilaRioSource", "EvvoVoLog");
                }
            }
            catch
            {
            }
            // Source and log are set after the registration attempt, whether it worked or not, so
            // every WriteEntry in this class goes to EvvoVoLog under PrilaRioSource.
            eventLog1.Source = "PrilaRioSource";
            eventLog1.Log = "EvvoVoLog";

        }

        /// <summary>
        /// Runs the start-up steps of OnStart plus one immediate sendReminder, with no timer. Main
        /// calls it when RunAsExe is true, so the service can be run once as a console program.
        /// </summary>
        public void runTest()
        {
            DateTime eventDateTime = DateTime.Now;

            Date.SyncWithSQL(DB.myConn);
            checkConnections();
            UpdateVersionInfo();
            sendReminder();
        }


        /// <summary>
        /// Writes one Information entry (event ID 3) that says whether a count query on customers
        /// worked. A database failure is put into the message text and not thrown, so the caller
        /// goes on.
        /// </summary>
        private void checkConnections()
        {
            DateTime eventDateTime = DateTime.Now;
            // Parts are not zero-padded, so 9:07 is written as 9:7, with the day before the month.
            String dateFormatted = string.Format("{0}/{1}/{2} {3}:{4}", eventDateTime.Day, eventDateTime.Month, eventDateTime.Year, eventDateTime.Hour, eventDateTime.Minute);
            String message = string.Format("START --- Checking connections at: {0}\n", dateFormatted);
            try
            {
                // The customer count is used only as proof that the connection answers. If the
                // scalar is null, calling ToString throws, and the catch below reports that as a
                // failed test.
                object count = DB.ExecuteScalar(string.Format("select count(id) from customers"));
                String countString = string.Format("DB TEST ΟΚ!  -  COUNTED CUSTOMERS:{0}\n", count.ToString());
                message += countString;
            }
            catch (Exception error)
            {
                // The failure text takes the place of the count line, and the entry is still
                // written as Information.
                message += "DB TEST FAILED!\n";
                message += error.Message + "\n\n";
            }

            eventLog1.WriteEntry(message, EventLogEntryType.Information, 3);
        }

        /// <summary>
        /// Keeps one versions row per PROJECT_ID. It updates the row when a positive id is found
        /// and inserts a new row otherwise. Both timestamps are set to the database's getdate(),
        /// not the local clock.
        /// </summary>
        private void UpdateVersionInfo()
        {
            int vCount = 0;
            // If no row exists this returns null, and Convert.ToInt32(null) gives 0, so the insert
            // branch is taken.
            object c = DB.ExecuteScalar(string.Format("select id from versions where project={0}", this.PROJECT_ID));
            try
            {
                // A value that cannot be converted leaves vCount at 0, which also leads to an
                // insert.
                vCount = Convert.ToInt32(c);
            }
            catch { }
            if (vCount > 0)
            {
                DB.ExecuteScalar(string.Format("update versions set version='{0}', date_edited=getdate(),date_started=getdate() where project={1}", this.version, this.PROJECT_ID));
            }
            else
            {
                // The literal 2 is written to the type column as it stands.
                DB.ExecuteScalar(string.Format("insert into versions (name,type,project,version,date_created,date_edited,date_started) values ('{0}',2,{1},'{2}',getdate(),getdate(),getdate())", this.PROJECT_NAME, this.PROJECT_ID, this.version));
            }
        }

        /// <summary>
        /// Reads a location's reminder template ids from the settings XML stored in SYS_SETTINGS
        /// (section 130, type_id = location id). It returns either no entries or exactly four, in
        /// the order visitor e-mail, host e-mail, visitor SMS, host SMS. sendReminder relies on
        /// that order when it reads sl[0]..sl[3]. A value of 0 means no reminder on that channel.
        /// </summary>
        private List<int> getTemplates(string facility)
        {
            List<int> l = new List<int>();
            // The location id is put straight into the SQL text. If no row matches, the empty list
            // makes sendReminder skip the location.
            dataTable dt = new dataTable(string.Format("select * from SYS_SETTINGS where section='130' and type_id={0}", facility));
            if (dt.Rows.Count == 0)
            {
                return l;
            }
            DataRow row = dt.Rows[0];

            // The columns are declared before ReadXml. An element that has no column here cannot
            // be read below, because indexing sdr by a missing name throws and the value stays 0.
            dataTable sd = new dataTable();
            sd.Columns.Add("EMAIL_TO_HOST_ON_REMINDER_BOOKING");
            sd.Columns.Add("EMAIL_TO_VISITOR_ON_REMINDER_BOOKING");
            sd.Columns.Add("SMS_TO_HOST_ON_REMINDER");
            sd.Columns.Add("SMS_TO_VISITOR_ON_REMINDER");

            DataSet set = new DataSet();
            set.Tables.Add(sd);
            System.IO.MemoryStream memStream = new System.IO.MemoryStream();
            BinaryWriter writer = new BinaryWriter(memStream);
            try
            {
                // The settings column must hold a byte array. Otherwise the cast gives null, Write
                // throws, and the outer catch returns the empty list.
                object settings = row["settings"];
                writer.Write(settings as byte[]);
                memStream.Position = 0;
                // Position is reset to 0 first, or ReadXml would start at the end of the bytes
                // just written and read nothing.
                sd.ReadXml(memStream);

                // If the XML holds no rows this throws, and the outer catch also returns an empty
                // list.
                DataRow sdr = sd.Rows[0];
                int bookingVisitorEmailTemplate = 0;
                int bookingHostEmailTemplate = 0;
                int bookingVisitorSMSTemplate = 0;
                int bookingHostSMSTemplate = 0;

                // Each template is converted on its own, so a missing, empty or non-numeric value
                // disables only that channel (0) and not the whole location.
                try
                {
                    bookingHostEmailTemplate = Convert.ToInt32(sdr["EMAIL_TO_HOST_ON_REMINDER_BOOKING"]);
                }
                catch { }

                try
                {
                    bookingVisitorEmailTemplate = Convert.ToInt32(sdr["EMAIL_TO_VISITOR_ON_REMINDER_BOOKING"]);
                }
                catch { bookingVisitorEmailTemplate = 0; }

                try
                {
                    bookingVisitorSMSTemplate = Convert.ToInt32(sdr["SMS_TO_VISITOR_ON_REMINDER"]);
                }
                catch { bookingVisitorSMSTemplate = 0; }

                try
                {
                    bookingHostSMSTemplate = Convert.ToInt32(sdr["SMS_TO_HOST_ON_REMINDER"]);
                }
                catch { bookingHostSMSTemplate = 0; }

                // The four ids are added together only after all parsing has worked, so the list
                // never holds a partial set. Note that the order differs from the column order
                // declared above.
                l.Add(bookingVisitorEmailTemplate);
                l.Add(bookingHostEmailTemplate);
                l.Add(bookingVisitorSMSTemplate);
                l.Add(bookingHostSMSTemplate);
            }
            catch (Exception)
            {
            }
            finally
            {
                // Runs on success and on failure alike.
                memStream.Dispose();
                memStream = null;
            }
            return l;
        }

        /// <summary>
        /// Queues the reminders for one run. The minute gate (latestMinute) stops a second run in
        /// the same minute from queuing the same rows twice. Each enabled reminder location is
        /// tested against its days-before rule (at its reminder_time) and its minutes-before rule
        /// (on every run). All new outbox rows are collected in ob and saved once at the end, and
        /// the outcome is written to visitorsLog. Database errors in the queries are not caught
        /// here and reach OnTimer's catch.
        /// </summary>
        private void sendReminder()
        {
            // Cleared first so the log text describes this run only.
            visitorsLog = "";
            // Reloads the shared settings on every run, so edits in SYS_SETTINGS take effect on
            // the next tick without a restart.
            LoadSettings();

            DateTime d = DateTime.Now;
            // Zero-padded HH:mm built from the run's start time. For 9:05 it gives "09:05", which
            // must match a location's reminder_time exactly for the days-before rule to fire.
            String ct = d.Hour.ToString().PadLeft(2,'0') + ":" + d.Minute.ToString().PadLeft(2, '0');
            currentMinute = d.Minute.ToString().PadLeft(2, '0');            

            // Only locations with enabled = 1 and reminder = 1 are returned; a NULL reminder
            // counts as 0.
            DataTable locations = DB.getDataTable("select id, enabled, reminder, reminder_time, reminder_days_before, reminder_minutes_before from locations where isnull(reminder, 0) = 1 and enabled = 1");
            // Only the minute digits are compared. For example, runs at 09:05:10 and 09:05:40 both
            // give "05", so the second queues nothing, and the value is still stored below.
            if (latestMinute != currentMinute)
            {
                if (locations.Rows.Count > 0)
                {
                    // The 1=0 filter matches no rows, so ob starts empty with the outbox columns
                    // and holds only the rows added in this run.
                    dataTable ob = new dataTable("select * from outbox where 1=0");
                    foreach (DataRow location in locations.Rows)
                    {
                        int reminder_days_before = 0;
                        int reminder_minutes_before = 0;
                        // A NULL or non-numeric value leaves the rule at 0, which turns that rule
                        // off for the location.
                        try
                        {
                            reminder_days_before = Convert.ToInt32(location["reminder_days_before"]);
                        }
                        catch { }

                        try
                        {
                            reminder_minutes_before = Convert.ToInt32(location["reminder_minutes_before"]);
                        }
                        catch { }

                        // Compared as text with ct, so it must be stored in zero-padded HH:mm form
                        // to match.
                        String reminder_time = location["reminder_time"].ToString();
                        String facility = location["id"].ToString();
                        List<int> sl = new List<int>();

                        // Templates are loaded only when at least one rule will run in this pass.
                        // That is every new minute when minutes-before is set, but only at
                        // reminder_time for days-before alone.
                        if (((reminder_days_before > 0 && reminder_time.Equals(ct))) || reminder_minutes_before > 0)
                        {
                            sl = getTemplates(facility);
                        }
                        // An empty list, caused by no settings row or settings that cannot be
                        // read, skips the location entirely.
                        if (sl.Count > 0)
                        {
                            if (reminder_days_before > 0 && reminder_time.Equals(ct))
                            {
                                // Finds visits whose date is exactly reminder_days_before calendar
                                // days from now, counted as day boundaries by SQL Server datediff.
                                // Visits with status 6 are left out. With 1 day, a run at the
                                // reminder time matches every visit dated tomorrow, at any hour.
                                String datequery_visit = string.Format("select id, email, mobile, (select e.email from employees e where e.id = isnull(visitor_host_id, 0)) 'empemail', (select e.mobile from employees e where e.id = isnull(visitor_host_id, 0)) 'empmobile' from visitors " +
                                                                       "where datediff(day, getdate(), date_visit) = {1} and facility = {0} " +
                                                                       "and status!=6", facility, reminder_days_before);

                                DataTable reminderVisits = DB.getDataTable(datequery_visit);
                                foreach (DataRow visitor in reminderVisits.Rows)
                                {
                                    // NULL columns become empty strings here, so a missing address
                                    // or number fails the Length check and that row is not queued.
                                    String visitorEmail = visitor["email"].ToString().Trim();
                                    String visitorMobile = visitor["mobile"].ToString().Trim();
                                    // When the visit has no host, isnull maps the id to 0. The
                                    // subquery then finds no employee and gives NULL, so host
                                    // reminders are skipped.
                                    String hostEmail = visitor["empemail"].ToString().Trim();
                                    String hostMobile = visitor["empmobile"].ToString().Trim();

                                    // A visitor e-mail row needs both a template for the channel
                                    // and a visitor address.
                                    if (sl[0] > 0 && visitorEmail.Length > 0)
                                    {
                                        // The four blocks here differ only in action, template
                                        // index and recipient. A visit gets from zero to four
                                        // outbox rows.
                                        DataRow ws = ob.NewRow();
                                        ws["action"] = ActionType.Email;  // Email
                                        ws["visit_id"] = visitor["id"];
                                        // Every row queued in one run shares the run's start time
                                        // d, not the moment the row was built.
                                        ws["date_created"] = d;
                                        ws["handled"] = 0;
                                        ws["status"] = 0;
                                        ws["facility"] = facility;
                                        ws["template"] = sl[0];
                                        // handled, status and notes start at 0, 0 and empty for
                                        // every queued row.
                                        ws["recipient"] = Recipient.VISITOR;
                                        ws["notes"] = "";
                                        ws["source"] = OutboxSource.WS_REMINDER;
                                        ob.Rows.Add(ws);
                                    }
                                    // Host e-mail uses sl[1] and the host address from the
                                    // employees subquery.
                                    if (sl[1] > 0 && hostEmail.Length > 0)
                                    {
                                        DataRow ws = ob.NewRow();
                                        ws["action"] = ActionType.Email;  // Email
                                        ws["visit_id"] = visitor["id"];
                                        ws["date_created"] = d;
                                        ws["handled"] = 0;
                                        ws["status"] = 0;
                                        ws["facility"] = facility;
                                        ws["template"] = sl[1];
                                        ws["recipient"] = Recipient.HOST;
                                        ws["notes"] = "";
                                        ws["source"] = OutboxSource.WS_REMINDER;
                                        ob.Rows.Add(ws);
                                    }
                                    // Visitor SMS uses sl[2] and the visitor's mobile number.
                                    if (sl[2] > 0 && visitorMobile.Length > 0)
                                    {
                                        DataRow ws = ob.NewRow();
                                        ws["action"] = ActionType.SMS;  // SMS
                                        ws["visit_id"] = visitor["id"];
                                        ws["date_created"] = d;
                                        ws["handled"] = 0;
                                        ws["status"] = 0;
                                        ws["facility"] = facility;
                                        ws["template"] = sl[2];
                                        ws["recipient"] = Recipient.VISITOR;
                                        ws["notes"] = "";
                                        ws["source"] = OutboxSource.WS_REMINDER;
                                        ob.Rows.Add(ws);
                                    }
                                    // Host SMS uses sl[3] and the host employee's mobile number.
                                    if (sl[3] > 0 && hostMobile.Length > 0)
                                    {
                                        DataRow ws = ob.NewRow();
                                        ws["action"] = ActionType.SMS;  // SMS
                                        ws["visit_id"] = visitor["id"];
                                        ws["date_created"] = d;
                                        ws["handled"] = 0;
                                        ws["status"] = 0;
                                        ws["facility"] = facility;
                                        ws["template"] = sl[3];
                                        ws["recipient"] = Recipient.HOST;
                                        ws["notes"] = "";
                                        ws["source"] = OutboxSource.WS_REMINDER;
                                        ob.Rows.Add(ws);
                                    }
                                    
                                }
                            }
                            // Checked on every new minute, with no reminder_time condition. A
                            // visit that also matches the days-before query in the same run gets
                            // rows from both branches.
                            if (reminder_minutes_before > 0)
                            {
                                // Matches visits exactly reminder_minutes_before minute boundaries
                                // ahead. With 30, a run at 10:00 matches a visit at 10:30, and the
                                // same visit does not match again at 10:01.
                                String datequery_time = string.Format("select id, email, mobile, (select e.email from employees e where e.id = isnull(visitor_host_id, 0)) 'empemail', (select e.mobile from employees e where e.id = isnull(visitor_host_id, 0)) 'empmobile' from visitors " +
                                                                      "where datediff(minute, getdate(), date_visit) = {1} and facility = {0} " +
                                                                      "and status!=6", facility, reminder_minutes_before);

                                DataTable reminderVisits = DB.getDataTable(datequery_time);
                                foreach (DataRow visitor in reminderVisits.Rows)
                                {
                                    String visitorEmail = visitor["email"].ToString().Trim();
                                    String visitorMobile = visitor["mobile"].ToString().Trim();
                                    String hostEmail = visitor["empemail"].ToString().Trim();
                                    String hostMobile = visitor["empmobile"].ToString().Trim();
                                    // The same four-channel rule and the same template order as
                                    // the days-before branch.
                                    if (sl[0] > 0 && visitorEmail.Length > 0)
                                    {
                                        DataRow ws = ob.NewRow();
                                        ws["action"] = ActionType.Email;  // Email
                                        ws["visit_id"] = visitor["id"];
                                        ws["date_created"] = d;
                                        ws["handled"] = 0;
                                        ws["status"] = 0;
                                        ws["facility"] = facility;
                                        ws["template"] = sl[0];
                                        ws["recipient"] = Recipient.VISITOR;
                                        ws["notes"] = "";
                                        ws["source"] = OutboxSource.WS_REMINDER;
                                        ob.Rows.Add(ws);
                                    }
                                    if (sl[1] > 0 && hostEmail.Length > 0)
                                    {
                                        DataRow ws = ob.NewRow();
                                        ws["action"] = ActionType.Email;  // Email
                                        ws["visit_id"] = visitor["id"];
                                        ws["date_created"] = d;
                                        ws["handled"] = 0;
                                        ws["status"] = 0;
                                        ws["facility"] = facility;
                                        ws["template"] = sl[1];
                                        ws["recipient"] = Recipient.HOST;
                                        ws["notes"] = "";
                                        ws["source"] = OutboxSource.WS_REMINDER;
                                        ob.Rows.Add(ws);
                                    }
                                    if (sl[2] > 0 && visitorMobile.Length > 0)
                                    {
                                        DataRow ws = ob.NewRow();
                                        ws["action"] = ActionType.SMS;  // SMS
                                        ws["visit_id"] = visitor["id"];
                                        ws["date_created"] = d;
                                        ws["handled"] = 0;
                                        ws["status"] = 0;
                                        ws["facility"] = facility;
                                        ws["template"] = sl[2];
                                        ws["recipient"] = Recipient.VISITOR;
                                        ws["notes"] = "";
                                        ws["source"] = OutboxSource.WS_REMINDER;
                                        ob.Rows.Add(ws);
                                    }
                                    if (sl[3] > 0 && hostMobile.Length > 0)
                                    {
                                        DataRow ws = ob.NewRow();
                                        ws["action"] = ActionType.SMS;  // SMS
                                        ws["visit_id"] = visitor["id"];
                                        ws["date_created"] = d;
                                        ws["handled"] = 0;
                                        ws["status"] = 0;
                                        ws["facility"] = facility;
                                        ws["template"] = sl[3];
                                        ws["recipient"] = Recipient.HOST;
                                        ws["notes"] = "";
                                        ws["source"] = OutboxSource.WS_REMINDER;
                                        ob.Rows.Add(ws);
                                    }

                                }
                            }
                        }
                    }
                    // A save failure is written to visitorsLog and not thrown, so OnTimer still
                    // logs the run and restarts the timer.
                    try
                    {
                        if (ob.Rows.Count > 0)
                        {
                            ob.Save();
                        }
                        // Written even when the count is 0, for example "SAVED: 0", whenever at
                        // least one reminder location exists.
                        visitorsLog += "SAVED: " + ob.Rows.Count.ToString() + " - TIME: " + DateTime.Now.ToString() + "\n";
                    }
                    catch (Exception oe)
                    {
                        // The rows built in this run are not retried. The next run queues only the
                        // visits that match at that later minute.
                        visitorsLog += "\nERROR [OUTBOX SAVE]: " + oe.Message + " \n TIME: " + DateTime.Now.ToString() + "\n";
                    }

                }
            }
            // Updated whether or not anything was queued, so the gate also covers minutes with no
            // matching locations.
            latestMinute = currentMinute;
        }

        /// <summary>
        /// Start-up order: log the start and the configured interval, test the database, update the
        /// versions row, then start the timer. The first sendReminder runs only after one full
        /// interval has passed.
        /// </summary>
        protected override void OnStart(string[] args)
        {
            DateTime eventDateTime = DateTime.Now;
            Date.SyncWithSQL(DB.myConn);

            String message = string.Format("START --- PrilaRio WS starting at: {0}\n", eventDateTime);
            message += string.Format("CONFIG VALUES --- INTERVAL:[{0}]", Variables.UPDATE_INTERVAL);
            // Event ID 0, category 1.
            eventLog1.WriteEntry(message, EventLogEntryType.Information, 0, 1);

            checkConnections();
            UpdateVersionInfo();
            // Interval is in milliseconds. A new timer is created here, so the one from the field
            // initializer is not the one that ticks.
            this.timer = new System.Timers.Timer();
            this.timer.Interval = Variables.UPDATE_INTERVAL;
            this.timer.Enabled = true;
            // The handler is attached after Enabled is set, but a tick cannot reach OnTimer before
            // the interval first passes, which is normally long after this line.
            this.timer.Elapsed += new System.Timers.ElapsedEventHandler(this.OnTimer);
            this.timer.Start();
        }

        /// <summary>
        /// Writes only a Warning entry (event ID 2); nothing else is done here.
        /// </summary>
        protected override void OnStop()
        {
            DateTime eventDateTime = DateTime.Now;
            String message = string.Format("STOP --- PrilaRio WS stopped at: {0}", eventDateTime);
            eventLog1.WriteEntry(message, EventLogEntryType.Warning, 2);
        }

        /// <summary>
        /// Runs one reminder pass on a timer thread. The timer is stopped for the whole pass so
        /// ticks cannot overlap. The finally block restarts it, so the next interval is counted
        /// from the end of the pass, even after an exception.
        /// </summary>
        public void OnTimer(object sender, System.Timers.ElapsedEventArgs args)
        {
            try
            {
                // Stopping first keeps a slow database pass from starting a second sendReminder
                // alongside this one.
                timer.Stop();
                DateTime eventDateTime = DateTime.Now;
                String message = string.Format("UPDATE --- PrilaRio WS ({1}) database start update at: {0}\n", eventDateTime, this.version);
                sendReminder();
                // The start line, visitorsLog and the end line are written as a single entry with
                // event ID 4.
                message += visitorsLog;
                eventDateTime = DateTime.Now;
                message += string.Format("UPDATE --- PrilaRio WS database end update at: {0}\n", eventDateTime);
                eventLog1.WriteEntry(message, EventLogEntryType.Information, 4);
            }
            catch (Exception oe)
            {
                // If sendReminder throws, the start line and any visitorsLog text are dropped, and
                // only the exception message is logged.
                String oes = oe.Message + "\n\n";
                eventLog1.WriteEntry(oes, EventLogEntryType.Information, 0, 1);
            }
            finally
            {
                // Restarts the timer after every pass, whatever its result.
                timer.Start();
            }
        }

        /// <summary>
        /// Loads the application-wide settings (SYS_SETTINGS section 99999) into the static
        /// Variables fields. With no row it returns and the earlier values stay in place.
        /// </summary>
        public static void LoadSettings()
        {
            // Only the first matching row is used.
            DataTable dt = DB.getDataTable("select * from SYS_SETTINGS where section='99999'");
            if (dt.Rows.Count == 0)
            {
                return;
            }
            DataRow row = dt.Rows[0];
            LOAD_SETTINGS_APPLICATION(row);
        }

        /// <summary>
        /// Replaces the caller's table with a new table that has the known setting names as
        /// columns. A setting left out here cannot be read by LOAD_SETTINGS_APPLICATION: indexing
        /// sdr by a missing name throws, and that setting takes its catch default.
        /// </summary>
        public static void ApplicationInitTable(ref DataTable dTable)
        {
            // The incoming table is discarded; ref is what hands the new one back.
            dTable = new DataTable();
            dTable.Columns.Add("EVVOVO_SMS_SEND_SMS_ENABLED");
            dTable.Columns.Add("EVVOVO_SMS_SENDER");
            dTable.Columns.Add("EVVOVO_SMS_USERNAME");
            dTable.Columns.Add("EVVOVO_SMS_PASSWORD");
            dTable.Columns.Add("EVVOVO_SMS_MESSAGE");
            dTable.Columns.Add("EVVOVO_EMAIL_USE_SSL");
            dTable.Columns.Add("EVVOVO_EMAIL_PRIORITY");
            dTable.Columns.Add("EVVOVO_MESSAGE_EMAIL_SMTP_SERVER");
            dTable.Columns.Add("EVVOVO_MESSAGE_EMAIL_PORT");
            dTable.Columns.Add("EVVOVO_MESSAGE_EMAIL_USERNAME");
            dTable.Columns.Add("EVVOVO_MESSAGE_EMAIL_PASSWORD");
            dTable.Columns.Add("EVVOVO_MESSAGE_EMAIL_SENDER_NAME");
            dTable.Columns.Add("EVVOVO_MESSAGE_EMAIL_COPY");
            dTable.Columns.Add("EVVOVO_MESSAGE_EMAIL_BOLD_COPY");
            dTable.Columns.Add("EVVOVO_MESSAGE_EMAIL_SUBJECT");
            dTable.Columns.Add("EVVOVO_MESSAGE_EMAIL_MESSAGE");
            dTable.Columns.Add("EVVOVO_EMAIL_SERVER_REQUIRES_AUTHENTICATION");
            dTable.Columns.Add("EVVOVO_EMAIL_VISITOR_RUBRIK");
            dTable.Columns.Add("EVVOVO_EMAIL_VISITOR_TEXT_RUBRIK");
            dTable.Columns.Add("EVVOVO_EMAIL_VISITOR_FILENAMN");
            dTable.Columns.Add("EVVOVO_EMAIL_VISITOR_MESSAGE");
            dTable.Columns.Add("EVVOVO_EMERGENCY_SUBJECT");
            dTable.Columns.Add("EVVOVO_EMERGENCY_RECEIVERS");
            dTable.Columns.Add("WEB_SEND_EMAIL_PDF");
            dTable.Columns.Add("EVVOVO_PACOM_EXPIRE_FROM");
            dTable.Columns.Add("EVVOVO_PACOM_EXPIRE_TO");
            dTable.Columns.Add("EVVOVO_PACOM_ENABLED");
            dTable.Columns.Add("EVVOVO_PACOM_PATH");
            dTable.Columns.Add("EVVOVO_PACOM_CARD_TYPE_NAME");
            dTable.Columns.Add("PACOM_DEFAULT_PINCODE");
            dTable.Columns.Add("PACOM_IS_VISITOR_VALUE");
            dTable.Columns.Add("PACOM_IMPORT_KEYS");
            dTable.Columns.Add("PACOM_PHOTOSTATION_IMPORT_KEYS");
            dTable.Columns.Add("PACOM_PHOTOSTATION_CARD_TYPE_NAME");
            dTable.Columns.Add("PACOM_QRCODE_ENABLED");
            dTable.Columns.Add("PACOM_QRCODE_CARD_TYPE_NAME");
            dTable.Columns.Add("PACOM_QRCODE_LENGTH");
            dTable.Columns.Add("EVVOVO_QR_CODE_FIELD");
            dTable.Columns.Add("QR_CODE_LENGTH");
            dTable.Columns.Add("QR_CODE_TYPE");
        }

        /// <summary>
        /// Parses the stored settings XML into the known columns and copies each value into
        /// Variables. If the bytes cannot be read or hold no row, the outer catch returns before
        /// anything is assigned, so Variables keep their earlier values. Once a row is read, each
        /// setting has its own catch and falls to a default on its own, without affecting the
        /// others.
        /// </summary>
        private static void LOAD_SETTINGS_APPLICATION(DataRow row)
        {
            if (row == null)
            {
                return;
            }

            // The table is added to a DataSet before ReadXml, in the same way as in getTemplates.
            DataSet set = new DataSet();
            DataTable sd = new DataTable();
            ApplicationInitTable(ref sd);

            set.Tables.Add(sd);
            System.IO.MemoryStream memStream = new System.IO.MemoryStream();
            BinaryWriter writer = new BinaryWriter(memStream);
            try
            {
                // A non-byte-array value makes Write throw, and the outer catch leaves Variables
                // unchanged.
                object settings = row["settings"];
                writer.Write(settings as byte[]);
                memStream.Position = 0;
                sd.ReadXml(memStream);

                // If the XML holds no rows this throws, and no setting is changed.
                DataRow sdr = sd.Rows[0];

                try
                {
                    // Flags are true only when the trimmed text is exactly "1", so " 1 " gives
                    // true but "true" or "yes" gives false.
                    if (sdr["EVVOVO_SMS_SEND_SMS_ENABLED"].ToString().Trim().Equals("1"))
                    {
                        Variables.EVVOVO_SMS_SEND_SMS_ENABLED = true;
                    }
                    else
                    {
                        Variables.EVVOVO_SMS_SEND_SMS_ENABLED = false;
                    }
                }
                catch
                {
                    Variables.EVVOVO_SMS_SEND_SMS_ENABLED = false;
                }

                try
                {
                    // Text settings are trimmed, and a NULL value gives an empty string.
                    Variables.EVVOVO_SMS_SENDER = sdr["EVVOVO_SMS_SENDER"].ToString().Trim();
                }
                catch
                {
                    Variables.EVVOVO_SMS_SENDER = "";
                }

                try
                {
                    Variables.EVVOVO_SMS_USERNAME = sdr["EVVOVO_SMS_USERNAME"].ToString().Trim();
                }
                catch
                {
                    Variables.EVVOVO_SMS_USERNAME = "";
                }

                try
                {
                    Variables.EVVOVO_SMS_PASSWORD = sdr["EVVOVO_SMS_PASSWORD"].ToString().Trim();
                }
                catch
                {
                    Variables.EVVOVO_SMS_PASSWORD = "";
                }

                try
                {
                    Variables.EVVOVO_SMS_MESSAGE = sdr["EVVOVO_SMS_MESSAGE"].ToString().Trim();
                }
                catch
                {
                    Variables.EVVOVO_SMS_MESSAGE = "";
                }

                try
                {
                    Variables.EVVOVO_EMAIL_VISITOR_RUBRIK = sdr["EVVOVO_EMAIL_VISITOR_RUBRIK"].ToString().Trim();
                }
                catch
                {
                    Variables.EVVOVO_EMAIL_VISITOR_RUBRIK = "";
                }

                try
                {
                    Variables.EVVOVO_EMAIL_VISITOR_TEXT_RUBRIK = sdr["EVVOVO_EMAIL_VISITOR_TEXT_RUBRIK"].ToString().Trim();
                }
                catch
                {
                    Variables.EVVOVO_EMAIL_VISITOR_TEXT_RUBRIK = "";
                }

                try
                {
                    Variables.EVVOVO_EMAIL_VISITOR_FILENAMN = sdr["EVVOVO_EMAIL_VISITOR_FILENAMN"].ToString().Trim();
                }
                catch
                {
                    Variables.EVVOVO_EMAIL_VISITOR_FILENAMN = "";
                }

                try
                {
                    Variables.EVVOVO_EMAIL_VISITOR_MESSAGE = sdr["EVVOVO_EMAIL_VISITOR_MESSAGE"].ToString().Trim();
                }
                catch
                {
                    Variables.EVVOVO_EMAIL_VISITOR_MESSAGE = "";
                }

                try
                {
                    Variables.EVVOVO_EMERGENCY_SUBJECT = sdr["EVVOVO_EMERGENCY_SUBJECT"].ToString().Trim();
                }
                catch
                {
                    Variables.EVVOVO_EMERGENCY_SUBJECT = "";
                }

                try
                {
                    Variables.EVVOVO_EMERGENCY_RECEIVERS = sdr["EVVOVO_EMERGENCY_RECEIVERS"].ToString().Trim();
                }
                catch
                {
                    Variables.EVVOVO_EMERGENCY_RECEIVERS = "";
                }

                try
                {
                    if (sdr["WEB_SEND_EMAIL_PDF"].ToString().Trim().Equals("1"))
                    {
                        Variables.WEB_SEND_EMAIL_PDF = true;
                    }
                    else
                    {
                        Variables.WEB_SEND_EMAIL_PDF = false;
                    }
                }
                catch
                {
                    Variables.WEB_SEND_EMAIL_PDF = false;
                }

                // Numeric settings that are empty or not numeric fall to 0, except
                // EVVOVO_QR_CODE_FIELD and QR_CODE_LENGTH, which fall to 1.
                try
                {
                    Variables.EVVOVO_PACOM_EXPIRE_FROM = Convert.ToInt32(sdr["EVVOVO_PACOM_EXPIRE_FROM"]);
                }
                catch
                {
                    Variables.EVVOVO_PACOM_EXPIRE_FROM = 0;
                }

                try
                {
                    Variables.EVVOVO_PACOM_EXPIRE_TO = Convert.ToInt32(sdr["EVVOVO_PACOM_EXPIRE_TO"]);
                }
                catch
                {
                    Variables.EVVOVO_PACOM_EXPIRE_TO = 0;
                }

                try
                {
                    if (sdr["EVVOVO_PACOM_ENABLED"].ToString().Trim().Equals("1"))
                    {
                        Variables.EVVOVO_PACOM_ENABLED = true;
                    }
                    else
                    {
                        Variables.EVVOVO_PACOM_ENABLED = false;
                    }
                }
                catch
                {
                    Variables.EVVOVO_PACOM_ENABLED = false;
                }

                try
                {
                    Variables.EVVOVO_PACOM_PATH = sdr["EVVOVO_PACOM_PATH"].ToString().Trim();
                }
                catch
                {
                    Variables.EVVOVO_PACOM_PATH = "";
                }

                try
                {
                    Variables.EVVOVO_PACOM_CARD_TYPE_NAME = sdr["EVVOVO_PACOM_CARD_TYPE_NAME"].ToString().Trim();
                }
                catch
                {
                    Variables.EVVOVO_PACOM_CARD_TYPE_NAME = "";
                }

                try
                {
                    Variables.PACOM_DEFAULT_PINCODE = sdr["PACOM_DEFAULT_PINCODE"].ToString().Trim();
                }
                catch
                {
                    Variables.PACOM_DEFAULT_PINCODE = "";
                }

                try
                {
                    Variables.PACOM_IS_VISITOR_VALUE = sdr["PACOM_IS_VISITOR_VALUE"].ToString().Trim();
                }
                catch
                {
                    Variables.PACOM_IS_VISITOR_VALUE = "";
                }

                try
                {
                    Variables.PACOM_QRCODE_CARD_TYPE_NAME = sdr["PACOM_QRCODE_CARD_TYPE_NAME"].ToString().Trim();
                }
                catch
                {
                    Variables.PACOM_QRCODE_CARD_TYPE_NAME = "";
                }

                try
                {
                    if (sdr["PACOM_QRCODE_ENABLED"].ToString().Trim().Equals("1"))
                    {
                        Variables.PACOM_QRCODE_ENABLED = true;
                    }
                    else
                    {
                        Variables.PACOM_QRCODE_ENABLED = false;
                    }
                }
                catch
                {
                    Variables.PACOM_QRCODE_ENABLED = false;
                }

                try
                {
                    Variables.PACOM_QRCODE_LENGTH = Convert.ToInt32(sdr["PACOM_QRCODE_LENGTH"]);
                }
                catch
                {
                    Variables.PACOM_QRCODE_LENGTH = 0;
                }

                try
                {
                    Variables.PACOM_IMPORT_KEYS = sdr["PACOM_IMPORT_KEYS"].ToString().Trim();
                }
                catch
                {
                    Variables.PACOM_IMPORT_KEYS = "";
                }

                try
                {
                    Variables.PACOM_PHOTOSTATION_IMPORT_KEYS = sdr["PACOM_PHOTOSTATION_IMPORT_KEYS"].ToString().Trim();
                }
                catch
                {
                    Variables.PACOM_PHOTOSTATION_IMPORT_KEYS = "";
                }

                try
                {
                    Variables.PACOM_PHOTOSTATION_CARD_TYPE_NAME = sdr["PACOM_PHOTOSTATION_CARD_TYPE_NAME"].ToString().Trim();
                }
                catch
                {
                    Variables.PACOM_PHOTOSTATION_CARD_TYPE_NAME = "";
                }

                try
                {
                    // The default is 1 here, not 0 as for the other numbers.
                    Variables.EVVOVO_QR_CODE_FIELD = Convert.ToInt32(sdr["EVVOVO_QR_CODE_FIELD"]);
                }
                catch
                {
                    Variables.EVVOVO_QR_CODE_FIELD = 1;
                }

                try
                {
                    Variables.QR_CODE_LENGTH = Convert.ToInt32(sdr["QR_CODE_LENGTH"]);
                }
                catch
                {
                    Variables.QR_CODE_LENGTH = 1;
                }

                try
                {
                    Variables.QR_CODE_TYPE = Convert.ToInt32(sdr["QR_CODE_TYPE"]);
                }
                catch
                {
                    Variables.QR_CODE_TYPE = 0;
                }
                // The finally block still disposes the stream before this return completes.
                return;
            }
            catch (Exception)
            {
                return;
            }
            finally
            {
                // Runs after both the normal return and the exception return.
                memStream.Dispose();
                memStream = null;
            }
        }

        /// <summary>
        /// Disposes the components container created in InitializeComponent, then lets ServiceBase
        /// release its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.ServiceName = "PrilaRio";
        }

        #endregion
    }
}
