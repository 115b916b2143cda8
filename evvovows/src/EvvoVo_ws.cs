/*
 * Runs as a Windows service that maintains a visitor database in SQL Server on a timer. On start
 * it writes to a dedicated event log, tests the database connection and records its own version.
 * After that, each timer pass purges old status 6 visits, signs out open visits at a configured
 * check-out time, and masks personal data per location once a retention period has passed. OnTimer
 * calls DeleteVisitors, UpdateVisitorStatus and UpdateGDPR in that order; each resets and fills
 * its own report field, which OnTimer appends to one event log entry right after the call. Every
 * database step opens a fresh connection from the "connectionString" configuration entry and reads
 * its settings from the Variables class, and ProjectInstaller registers the service.
 */
using System;
using System.Collections.Generic;
using System.Configuration.Install;
using System.Data;
using System.Data.SqlClient;
using System.Diagnostics;
using System.ServiceProcess;
using System.Threading;
using System.Timers;

namespace evvovo_ws
{
    /// <summary>
    /// Service host whose state is limited to the timer, the event log writer and three per-pass
    /// report strings; all database state is reloaded on each call.
    /// </summary>
    class EvvoVo_ws : ServiceBase
    {

        
        /// <summary>
        /// Created in InitializeComponent and released in Dispose; no components are added to it in
        /// this class.
        /// </summary>
        System.ComponentModel.IContainer components;
        /// <summary>
        /// OnStart assigns a fresh timer with the configured interval before subscribing OnTimer.
        /// </summary>
        System.Timers.Timer timer = new System.Timers.Timer();
        private EventLog eventLog1;
        /// <summary>
        /// Written to the versions table by UpdateVersionInfo and shown in the start line of every
        /// timer pass; the SQL parameter holding it is sized NVarChar 20.
        /// </summary>
        private string version = "v1.3";

        /// <summary>
        /// Name and key of this service's row in versions: PROJECT_ID selects the row to update,
        /// and PROJECT_NAME is used only when a new row has to be inserted.
        /// </summary>
        private string PROJECT_NAME = "EvvoVo Updater";
        private int PROJECT_ID = 12;

        /// <summary>
        /// Per-pass reports, each reset to empty at the start of its own method and read by OnTimer
        /// right after that method returns, so a method that fails before writing leaves an empty
        /// or partial report.
        /// </summary>
        string visitorsLog = "";
        string gdprLog = "";
        string deleteVisitorsLog = "";

        public EvvoVo_ws()
        {
            // Runs first so that ServiceName is set before the event log is prepared.
            InitializeComponent();
            eventLog1 = new EventLog();
            // Registering a source needs administrative rights, so the first start creates
            // EvvoVoLog and later starts find the source and skip this.
            if (!EventLog.SourceExists("EvvoVoSource"))
            {
                EventLog.CreateEventSource("EvvoVoSource", "EvvoVoLog");
            }

            eventLog1.Source = "EvvoVoSource";
            eventLog1.Log = "EvvoVoLog";
        }

        protected override void OnStart(string[] args)
        {
            DateTime currdate = DateTime.Now;
            string text = "";
            // Written before any database access, so the start entry and the configured interval
            // appear even if the connection test then fails.
            text = String.Format("START --- EvvoVo WS starting at: {0}\n", currdate);
            text = text + String.Format("CONFIG VALUES --- INTERVAL:[{0}]\n", Variables.UPDATE_INTERVAL);
            eventLog1.WriteEntry(text, EventLogEntryType.Information, 0, 1);

            //Check connections
            CheckConnections();

            //Update DB with WS version
            UpdateVersionInfo();


            // A new timer is built on each start; Enabled and Start both switch it on, and Elapsed
            // raises OnTimer on a thread-pool thread every UPDATE_INTERVAL milliseconds, so the
            // first pass runs only after one full interval.
            timer = new System.Timers.Timer();
            timer.Interval = Variables.UPDATE_INTERVAL;
            timer.Enabled = true;
            timer.Elapsed += new System.Timers.ElapsedEventHandler(this.OnTimer);
            timer.Start();
        }

        protected override void OnStop()
        {
            // Writes a warning entry with event id 2; the rest of the shutdown is left to
            // ServiceBase.
            DateTime currdate = DateTime.Now;
            String text = String.Format("STOP --- EvvoVoUpdater [EvvoVo WS] stopped at: {0}", currdate);
            eventLog1.WriteEntry(text, EventLogEntryType.Warning, 2);
        }

        /// <summary>
        /// Counts the rows in visitors and writes that count, or the exception message, as one
        /// information entry with event id 3. Failures are only logged, so OnStart continues either
        /// way.
        /// </summary>
        void CheckConnections()
        {
            DateTime currdate = DateTime.Now;
            // Built by hand without padding, so a time of 9:07 appears as 9:7.
            string dateString = currdate.Day + "/" + currdate.Month + "/" + currdate.Year + " " + currdate.Hour + ":" + currdate.Minute;
            string text = "";
            text = String.Format("START --- Checking connections at: {0}\n", dateString);
            try
            {
                using (SqlConnection conn = new SqlConnection(System.Configuration.ConfigurationManager.ConnectionStrings["connectionString"].ConnectionString))
                {
                    conn.Open();
                    SqlCommand command = new SqlCommand("select count(id) from visitors", conn);
                    Object o = command.ExecuteScalar();
                    text += "DB TEST ΟΚ!  -  COUNTED VISITS:" + o.ToString() + "\n";
                }
            }
            catch (Exception e)
            {
                text += "DB TEST FAILED!\n";
                text += e.Message + "\n\n";
            }
            eventLog1.WriteEntry(text, EventLogEntryType.Information, 3);
        }
        /// <summary>
        /// Upserts this service's row in versions. It looks up the id for PROJECT_ID and updates
        /// version and dates when a row is found, otherwise it inserts a new row with type 2. Every
        /// error is swallowed, so a failed write leaves no event log entry.
        /// </summary>
        void UpdateVersionInfo()
        {
            try
            {
                using (SqlConnection conn = new SqlConnection(System.Configuration.ConfigurationManager.ConnectionStrings["connectionString"].ConnectionString))
                {
                    conn.Open();
                    try
                    {
                        int project_id = 0;                       
                        SqlCommand cmdProject = new SqlCommand("select id from versions where project=@project", conn);
                        cmdProject.Parameters.Add("project", SqlDbType.Int).Value = PROJECT_ID;
                        // ExecuteScalar returns null when no row matches, and
                        // Convert.ToInt32(null) gives 0; a DBNull id throws and is caught, also
                        // leaving 0, so both cases fall through to the insert.
                        Object oProject = cmdProject.ExecuteScalar();
                        try
                        {
                            project_id = Convert.ToInt32(oProject);
                        }
                        catch { }

                        if (project_id > 0)
                        {
                            // date_started is reset on every service start, while date_created is
                            // set only by the insert below.
                            SqlCommand cmdUpd = new SqlCommand("update versions set version=@version, date_edited=getdate(), date_started=getdate() where project=@project", conn);
                            cmdUpd.Parameters.Add("version", SqlDbType.NVarChar,20).Value = version;
                            cmdUpd.Parameters.Add("project", SqlDbType.Int).Value = PROJECT_ID;
                            cmdUpd.ExecuteNonQuery();
                        }
                        else
                        {
                            SqlCommand cmdIns = new SqlCommand(@"insert into versions 
                                    (name,type,project,version,date_created,date_edited,date_started) 
                                    values 
                                    (@name,2,@project,@version,getdate(),getdate(),getdate())", conn);

                            cmdIns.Parameters.Add("name", SqlDbType.NVarChar,150).Value = PROJECT_NAME;
                            cmdIns.Parameters.Add("project", SqlDbType.Int).Value = PROJECT_ID;
                            cmdIns.Parameters.Add("version", SqlDbType.NVarChar, 20).Value = version;
                            cmdIns.ExecuteNonQuery();
                        }
                    }
                    catch { }

                }
            }
            catch { }           
        }

        /// <summary>
        /// One maintenance pass, logged as a single information entry with event id 4 that is
        /// framed by start and end timestamps.
        /// </summary>
        public void OnTimer(object sender, ElapsedEventArgs args)
        { 
            DateTime currdate = DateTime.Now;
            string text = "";
            text = String.Format("UPDATE --- EvvoVoUpdater [EvvoVo WS] ({1}) database start update at: {0}\n", currdate, version);
            // Each call rewrites its own report field, which is read immediately afterwards;
            // reading a field before its call would append the previous pass's text.
            DeleteVisitors();
            text += deleteVisitorsLog;

            UpdateVisitorStatus();
            text += visitorsLog;

            //GDPR Remove settings
            UpdateGDPR();
            text += gdprLog;

            currdate = DateTime.Now;
            text += String.Format("UPDATE --- EvvoVoUpdater [EvvoVo WS] database end update at: {0}\n", currdate);
            eventLog1.WriteEntry(text, EventLogEntryType.Information, 4);
        }

        /// <summary>
        /// Runs the start-up steps and one pass in sequence on the caller's thread without the
        /// timer. The per-pass reports stay in their fields and are not written to the event log,
        /// although CheckConnections still writes its own entry.
        /// </summary>
        public void RunTest()
        {
            //Check connections
            CheckConnections();


            //Update DB with WS version
            UpdateVersionInfo();



            DeleteVisitors();

            UpdateVisitorStatus();

            //GDPR Remove settings
            UpdateGDPR();

        }
        /// <summary>
        /// Refreshes Variables.CHECK_OUT_TIME_HOUR and AUTO_CHECK_OUT from the first app_settings
        /// row. A failed query is caught and leaves the table empty, so the method returns and
        /// keeps whatever values Variables already held; an exception from conn.Open lies outside
        /// the try and reaches the caller.
        /// </summary>
        public static void LoadSettings()
        {
            System.Data.DataTable dt = new DataTable();
            using (SqlConnection conn = new SqlConnection(System.Configuration.ConfigurationManager.ConnectionStrings["connectionString"].ConnectionString))
            {
                conn.Open();
                try
                {
                    SqlCommand cmd = new SqlCommand("select top 1 check_out_time,check_out_method from app_settings", conn);
                    SqlDataAdapter da = new SqlDataAdapter(cmd);
                    dt = new DataTable();
                    da.Fill(dt);
                }
                catch (Exception exp)
                {
                    string error = exp.Message;
                }
            }
            // dt is always a table at this point, so in practice only the empty case returns here.
            if (dt == null || dt.Rows.Count == 0) return;
            DataRow dr = dt.Rows[0];
            try
            {
                // Trimmed so it can be compared exactly with the HH:mm strings built in
                // UpdateVisitorStatus, such as 18:00; a DBNull value becomes an empty string,
                // which never matches those five-character strings.
                Variables.CHECK_OUT_TIME_HOUR = dr["check_out_time"].ToString().Trim();
            }
            catch
            {
                Variables.CHECK_OUT_TIME_HOUR = "";
            }

            try
            {
                // Defaults to 1, so a missing or non-numeric value means no automatic check-out;
                // only the value 0 turns it on.
                int check_out_method = 1;
                try
                {
                    check_out_method = Convert.ToInt32(dr["check_out_method"]);
                }
                catch { }
                if (check_out_method == 0)
                {
                    Variables.AUTO_CHECK_OUT = true;
                }
                else
                {
                    Variables.AUTO_CHECK_OUT = false;
                }
            }
            catch
            {
                Variables.AUTO_CHECK_OUT = false;
            }
        }
        /// <summary>
        /// Removes visits with status 6 whose date_edited is more than MINUTES_DELETED minutes old,
        /// together with their visitors_log and visitors_additional_info rows, and then writes an
        /// audit row to log, all in one transaction.
        /// </summary>
        void DeleteVisitors()
        {
            deleteVisitorsLog = "";
            int count = 0;
            try
            {
                using (SqlConnection conn = new SqlConnection(System.Configuration.ConfigurationManager.ConnectionStrings["connectionString"].ConnectionString))
                {
                    conn.Open();
                    using (SqlTransaction trans = conn.BeginTransaction())
                    {
                        try
                        {                          
                            // The count and the three deletes repeat the same condition against
                            // getdate(). For example, with MINUTES_DELETED at 1440, a status 6
                            // visit edited 1441 minutes ago qualifies, while one edited exactly
                            // 1440 minutes ago does not.
                            SqlCommand command = new SqlCommand("select count(id) from visitors where datediff(minute,date_edited,getdate())>@minutes and status=6", conn,trans);
                            command.Parameters.Add("minutes", SqlDbType.Int).Value = Variables.MINUTES_DELETED;
                            Object o = command.ExecuteScalar();
                            try
                            {
                                count = Convert.ToInt32(o);
                            }
                            catch { }


                            if (count > 0)
                            {
                                // Child rows go first because their visit_id subqueries select
                                // visits that must still exist; deleting from visitors first would
                                // leave those subqueries empty.
                                SqlCommand command1 = new SqlCommand("Delete from visitors_log where visit_id in (select id from visitors where datediff(minute,date_edited,getdate())>@minutes and status=6)", conn,trans);
                                command1.Parameters.Add("minutes", SqlDbType.Int).Value = Variables.MINUTES_DELETED;
                                Object o1 = command1.ExecuteScalar();

                                SqlCommand command2 = new SqlCommand("Delete from visitors_additional_info where visit_id in (select id from visitors where datediff(minute,date_edited,getdate())>@minutes and status=6)", conn,trans);
                                command2.Parameters.Add("minutes", SqlDbType.Int).Value = Variables.MINUTES_DELETED;
                                Object o2 = command2.ExecuteScalar();


                                SqlCommand command3 = new SqlCommand("Delete from visitors where id in (select id from visitors where datediff(minute,date_edited,getdate())>@minutes and status=6)", conn,trans);
                                command3.Parameters.Add("minutes", SqlDbType.Int).Value = Variables.MINUTES_DELETED;
                                Object o3 = command3.ExecuteScalar();
                            }

                            string description = String.Format("Total Visits Deleted: {0}", count);
                            // The audit row is written even when count is 0, so each successful
                            // pass leaves one log row with action 3000 and section 72.
                            SqlCommand command4 = new SqlCommand("INSERT INTO log (userid,action,date,description,ref_id,section) values (-1,3000,getdate(),@currdescription,-1,72)", conn,trans);
                            command4.Parameters.Add("currdescription", SqlDbType.NVarChar).Value = description;
                            Object o4 = command4.ExecuteScalar();
                            // Commits only after all statements succeed; any exception rolls
                            // everything back and deleteVisitorsLog stays empty, so OnTimer adds
                            // no deletion line for that pass.
                            trans.Commit();
                            deleteVisitorsLog = "\nVisitors deleted: " + count.ToString() + "\n";
                        }
                        catch
                        {
                            trans.Rollback();
                        }
                    }
                }
            }
            catch
            { }
        }

        /// <summary>
        /// When automatic check-out is enabled and the current minute matches the configured time,
        /// this signs out open visits. It then refreshes per-facility files and calls removal
        /// helpers for each affected visitor, according to the location flags read for each visit.
        /// </summary>
        void UpdateVisitorStatus()
        {
            visitorsLog = "";
            DateTime currdate = DateTime.Now;
            // Reloaded every pass, so a changed check-out setting takes effect on the next tick
            // without restarting the service.
            LoadSettings();
            if (Variables.AUTO_CHECK_OUT)
            {
                //start checkout settings
                string hour = currdate.Hour.ToString().PadLeft(2, '0');
                string min = currdate.Minute.ToString().PadLeft(2, '0');
                string nextmin = currdate.AddMinutes(1).Minute.ToString().PadLeft(2, '0');

                string curr_time = hour + ":" + min;
                string testcurr_time = "";
                // The next minute rolls over into the next hour: at 14:59, curr_time is 14:59 and
                // testcurr_time is 15:00; at 23:59, AddHours gives hour 0, so the result is 00:00;
                // at 14:07, the result is 14:08.
                if (currdate.Minute == 59)
                {
                    testcurr_time = currdate.AddHours(1).Hour.ToString().PadLeft(2,'0') + ":00";
                }
                else
                {
                    testcurr_time = hour + ":" + nextmin;
                }

                visitorsLog += String.Format("Check-out setting time: {0}\n", Variables.CHECK_OUT_TIME_HOUR);
                visitorsLog += String.Format("System time: {0}, {1}\n", curr_time,testcurr_time);

                string command = "";
                // Matching either the current minute or the next one lets a tick that lands up to
                // a minute early still trigger; with a setting of 18:00, ticks at 17:59 and 18:00
                // both match.
                if (Variables.CHECK_OUT_TIME_HOUR.Equals(curr_time) || Variables.CHECK_OUT_TIME_HOUR.Equals(testcurr_time))
                {
                    Object o = null;
                    using (SqlConnection conn = new SqlConnection(System.Configuration.ConfigurationManager.ConnectionStrings["connectionString"].ConnectionString))
                    {
                        conn.Open();
                        try
                        {
                            //get count first                           
                            command = @"select count(id) from visitors where (status=1 or status=7) and (date_valid_to is null or datediff(minute,date_valid_to,GETDATE())>0)";

                            o = new SqlCommand(command,conn).ExecuteScalar();
                        }
                        catch
                        {

                        }
                    }
                    int count = 0;
                    try
                    {
                        // o stays null if the query failed, and Convert.ToInt32(null) gives 0, so
                        // no further step runs.
                        count = Convert.ToInt32(o);
                    }
                    catch
                    {
                    }
                    if (count > 0)
                    {
                        // Read before the update below, because the update moves these rows to
                        // status 2 and they would no longer match afterwards. The subqueries pull
                        // each visit's location flags and default them to 0 when null. Only status
                        // 1 is selected here, so status 7 visits are signed out but get none of
                        // the per-facility follow-up.
                        command = @"select id,facility, (select isnull(pa_enabled,0) from locations l where l.id=facility) 'pa_enabled',(select isnull(kone_enable,0) from locations l where l.id=facility) 'kone_enable',(select isnull(rco_enabled,0) from locations l where l.id=facility) 'rco_enabled' from visitors where status=1 and (date_valid_to is null or datediff(minute,date_valid_to,GETDATE())>0)";

                        DataTable dtVisitors = null;
                        using (SqlConnection conn = new SqlConnection(System.Configuration.ConfigurationManager.ConnectionStrings["connectionString"].ConnectionString))
                        {
                            conn.Open();
                            try
                            {
                                SqlDataAdapter da = new SqlDataAdapter(new SqlCommand(command, conn));
                                dtVisitors = new DataTable();
                                da.Fill(dtVisitors);
                            }
                            catch (Exception exp)
                            {
                                string error = exp.Message;
                                visitorsLog += "VISITORS QUERY ERROR: [" + error + "]" + Environment.NewLine;
                                // Returning here skips the update and the Visits updated line, so
                                // no visit is signed out in a pass where this read fails.
                                return;
                            }
                        }

                        using (SqlConnection conn = new SqlConnection(System.Configuration.ConfigurationManager.ConnectionStrings["connectionString"].ConnectionString))
                        {
                            conn.Open();
                            try
                            {
                                // Signs out with status 2 and sign_out_method 2 under the same
                                // condition as the count, and stamps date_sign_out with the server
                                // time.
                                command = @"update visitors set status=2, date_sign_out=getdate(), sign_out_method=2 
                                        where 
                                        (status=1 or status=7) and (date_valid_to is null or datediff(minute,date_valid_to,GETDATE())>0)";
                                SqlCommand cmd1 = new SqlCommand(command, conn);

                                o = cmd1.ExecuteScalar();
                            }
                            catch
                            {

                            }
                        }


                        //Check RCO facilities
                        List<int> rcoFacilities = new List<int>();

                        // Collects each facility with rco_enabled only once, so the file refresh
                        // below runs once per facility rather than once per visitor; a facility id
                        // that fails to parse is recorded as 0.
                        foreach (DataRow dr in dtVisitors.Rows)
                        {
                            int facility = 0;
                            try
                            {
                                facility = Convert.ToInt32(dr["facility"]);
                            }
                            catch
                            { }

                            bool rcoEnabled = false;
                            try
                            {
                                rcoEnabled = Convert.ToBoolean(dr["rco_enabled"]);
                            }
                            catch
                            { }

                            if (rcoEnabled)
                            {
                                if (!rcoFacilities.Contains(facility))
                                {
                                    rcoFacilities.Add(facility);
                                }
                            }
                        }



                        //Update RCO files
                        foreach (int rcoFacility in rcoFacilities)
                        {
                            try
                            {
                                // Each facility is tried on its own, so one failing refresh is
                                // logged and the others still run.
                                Functions.UpdateRCOFile(rcoFacility);
                            }
                            catch (Exception exp)
                            {
                                visitorsLog += "RCO ERROR: [" + exp.Message + "]" + Environment.NewLine;
                            }
                        }

                        try
                        {
                            // One try wraps the whole loop, so an exception on any row stops
                            // processing of the remaining rows, and only its message plus any
                            // inner message is logged.
                            foreach (DataRow drKone in dtVisitors.Rows)
                            {
                                if (Convert.ToBoolean(drKone["kone_enable"]))
                                {
                                    int id = Convert.ToInt32(drKone["id"]);
                                    int facility = Convert.ToInt32(drKone["facility"]);
                                    Functions.RemoveKonePerson(id, facility);
                                }
                            }
                        }
                        catch(Exception exp)
                        {
                            visitorsLog += "KONE ERROR: [" + exp.Message +" - "+(exp.InnerException != null ? exp.InnerException.Message : "") + "]"+ Environment.NewLine;
                        }

                        try
                        {
                            // Same pattern for rows whose pa_enabled flag is set: the first
                            // exception ends the loop and is logged with its inner message.
                            foreach (DataRow drPa in dtVisitors.Rows)
                            {
                                if (Convert.ToBoolean(drPa["pa_enabled"]))
                                {
                                    int id = Convert.ToInt32(drPa["id"]);
                                    int facility = Convert.ToInt32(drPa["facility"]);
                                    Functions.RemovePacomValues(id, facility);
                                }
                            }
                        }catch(Exception exp )
                        {
                            visitorsLog += "UNISON ERROR: [" + exp.Message + " - " + (exp.InnerException != null ? exp.InnerException.Message : "") + "]" + Environment.NewLine;
                        }
                    }
                    // Reports the count taken before the update, not the number of rows the update
                    // changed.
                    visitorsLog += String.Format("Visits updated: {0}\n", count);
                }
            }
        }

        /// <summary>
        /// For each location with a retention of at least one day and a removal time, this runs at
        /// that HH:mm or in the minute before it. It overwrites personal fields of old visits and
        /// related rows with a fixed asterisk string, using one transaction per location.
        /// </summary>
        void UpdateGDPR()
        {
            gdprLog = "";
            DateTime currdate = DateTime.Now;
            string hour = currdate.Hour.ToString().PadLeft(2, '0');
            string min = currdate.Minute.ToString().PadLeft(2, '0');
            string nextmin = currdate.AddMinutes(1).Minute.ToString().PadLeft(2, '0');

            string curr_time = hour + ":" + min;
            string testcurr_time = "";
            // Same current and next minute pair as in UpdateVisitorStatus, so 14:59 is paired with
            // 15:00.
            if (currdate.Minute == 59)
            {
                testcurr_time = currdate.AddHours(1).Hour.ToString().PadLeft(2, '0') + ":00";
            }
            else
            {
                testcurr_time = hour + ":" + nextmin;
            }
            gdprLog += String.Format("System time: {0}, {1}\n",curr_time,testcurr_time);
            // isnull turns missing settings into 0 days or an empty time, which the filter below
            // treats as disabled.
            string command = @"select id, isnull(gdpr_remove_after_days,0) 'days', isnull(gdpr_remove_time,'') 'time' from locations";
                         
            DataTable dt = new DataTable();
            using (SqlConnection conn = new SqlConnection(System.Configuration.ConfigurationManager.ConnectionStrings["connectionString"].ConnectionString))
            {
                conn.Open();
                try
                {
                    SqlDataAdapter da = new SqlDataAdapter(new SqlCommand(command, conn));
                    dt = new DataTable();
                    da.Fill(dt);
                }
                catch (Exception exp)
                {
                    string error = exp.Message;
                }
            }

            // If the locations query failed, dt is the empty table created above and the loop does
            // nothing.
            for (int i =0;i< dt.Rows.Count;i++)
            {
                DataRow dr = dt.Rows[i];
                
                int facility = 0;
                int days = 0;
                string time = "";
                try
                {
                    facility = Convert.ToInt32(dr["id"]);
                }
                catch { }
                try
                {
                    days = Convert.ToInt32(dr["days"]);
                }
                catch { }
                try
                {
                    time = dr["time"].ToString().Trim();
                }
                catch { }

                // Needs both a positive day count and a time; a location with 0 days or a blank
                // time is skipped without any log line.
                if (days >= 1 && !time.Equals(""))
                {
                    gdprLog += String.Format("Facility settings (Facility,Days,Time): {0}, {1}, {2}\n", facility, days,time);
                    if (time.Equals(curr_time) || time.Equals(testcurr_time))
                    {
                        int count = 0;
                        String step = "0";
                        try
                        {
                            using (SqlConnection conn = new SqlConnection(System.Configuration.ConfigurationManager.ConnectionStrings["connectionString"].ConnectionString))
                            {
                                conn.Open();
                                using (SqlTransaction trans = conn.BeginTransaction())
                                {
                                    try
                                    {
                                        // Visits with status 2 age from date_sign_in, while
                                        // statuses 0, 4 and 5 age from date_visit; all are limited
                                        // to this facility.
                                        command = @"select count(id) from visitors 
                                          where  (
                                          (status=2 and datediff(day,date_sign_in,DATEADD(DAY, @days, GETDATE()))>=0)  or 
                                          (status=0 and datediff(day,date_visit,DATEADD(DAY, @days, GETDATE()))>=0) or 
                                          (status=4 and datediff(day,date_visit,DATEADD(DAY, @days, GETDATE()))>=0) or 
                                          (status=5 and datediff(day,date_visit,DATEADD(DAY, @days, GETDATE()))>=0) ) and facility=@facility";

                                        SqlCommand cmd1 = new SqlCommand(command, conn,trans);
                                        // Days are negated so that DATEADD gives a cutoff in the
                                        // past. With 30 days, DATEADD(DAY,-30,GETDATE()) is 30
                                        // days ago, and datediff(day,date,cutoff)>=0 selects dates
                                        // on or before that calendar day.
                                        cmd1.Parameters.Add("days", SqlDbType.Int).Value = (days * -1);
                                        cmd1.Parameters.Add("facility", SqlDbType.Int).Value = facility;

                                        Object o = cmd1.ExecuteScalar();
                                        try
                                        {
                                            count = Convert.ToInt32(o);
                                        }
                                        catch { }
                                        // step records the last stage reached, so a logged error
                                        // shows where the transaction stopped.
                                        step = "1";
                                        if (count > 0)
                                        {
                                            // Overwrites the contact, group, car plate and extra
                                            // field columns with the mask and sets user_rtbf to
                                            // -3; this runs only when the count found matching
                                            // visits.
                                            command = "update visitors set visitor_name=@asterisk, visitor_company=@asterisk, telephone=@asterisk, mobile=@asterisk, email=@asterisk, groupname=@asterisk, " +
                                                                 "carplate=@asterisk, xfield1=@asterisk, xfield2=@asterisk, xfield3=@asterisk, xfield4=@asterisk, xfield5=@asterisk, xfield6=@asterisk, xfield7=@asterisk," +
                                                                 "xfield8=@asterisk, xfield9=@asterisk, xfield10=@asterisk, user_rtbf=-3 " +
                                                                 "where ( " +
                                                                    "(status=2 and datediff(day,date_sign_in,DATEADD(DAY, @days, GETDATE()))>=0) or" +
                                                                    "(status=0 and datediff(day,date_visit,DATEADD(DAY, @days, GETDATE()))>=0) or " +
                                                                    "(status=4 and datediff(day,date_visit,DATEADD(DAY, @days, GETDATE()))>=0) or " +
                                                                    "(status=5 and datediff(day,date_visit,DATEADD(DAY, @days, GETDATE()))>=0) " +
                                                                 ") " +
                                                                 "and facility=@facility";

                                            SqlCommand cmd2 = new SqlCommand(command, conn, trans);
                                            cmd2.Parameters.Add("asterisk", SqlDbType.NVarChar).Value = "**********";

                                            cmd2.Parameters.Add("days", SqlDbType.Int).Value = (days * -1);
                                            cmd2.Parameters.Add("facility", SqlDbType.Int).Value = facility;

                                            cmd2.ExecuteScalar();
                                        }
                                        step = "2";
                                        //update each logs description
                                        command = @"update log set description=@asterisk 
                                                                  where action=3 and datediff(day,date,DATEADD(DAY, @days, GETDATE()))>=0";

                                        SqlCommand cmd5 = new SqlCommand(command, conn, trans);
                                        cmd5.Parameters.Add("asterisk", SqlDbType.NVarChar).Value = "**********";
                                        cmd5.Parameters.Add("days", SqlDbType.Int).Value = (days * -1);
                                        cmd5.ExecuteScalar();

                                        step = "3";
                                        //update que
                                        command = @"update que set mobile=@asterisk 
                                                               where  
                                                                 datediff(day,date,DATEADD(DAY, @days, GETDATE()))>=0
                                                                 and facility=@facility
                                                                 and que_type=2";

                                        SqlCommand cmd6 = new SqlCommand(command, conn, trans);
                                        cmd6.Parameters.Add("asterisk", SqlDbType.NVarChar,20).Value = "**********";
                                        cmd6.Parameters.Add("days", SqlDbType.Int).Value = (days * -1);
                                        cmd6.Parameters.Add("facility", SqlDbType.Int).Value = facility;
                                        cmd6.ExecuteScalar();


                                        step = "4";
                                        //update outbox
                                        command = @"update outbox set notes=@asterisk 
                                                               where  
                                                                 datediff(day,date_created,DATEADD(DAY, @days, GETDATE()))>=0
                                                                 and facility=@facility
                                                                 and action=100";

                                        SqlCommand cmd7 = new SqlCommand(command, conn, trans);
                                        cmd7.Parameters.Add("asterisk", SqlDbType.NVarChar).Value = "**********";
                                        cmd7.Parameters.Add("days", SqlDbType.Int).Value = (days * -1);
                                        cmd7.Parameters.Add("facility", SqlDbType.Int).Value = facility;
                                        cmd7.ExecuteScalar();


                                        step = "5";
                                        // Commits only after every stage has run; a failure rolls
                                        // back all changes for this location and logs the step
                                        // reached, and the loop then moves on to the next
                                        // location.
                                        trans.Commit();
                                    }
                                    catch(Exception exp)
                                    {
                                        trans.Rollback();
                                        gdprLog += "GDPR SQL TRANSACTION: " + exp.Message + " TRACE:[" + step + "]";
                                    }
                                }
                            }



                        }
                        catch (Exception e)
                        {
                            gdprLog += "GDPR SQL A: " + e.Message + " TRACE:[" + step + "]";
                        }
                        // Reports the count found before the updates, and is written even when the
                        // transaction rolled back.
                        gdprLog += String.Format("Facility Visitors updated: {0}\n", count);
                    }
                }
            }
        }

        #region Code
        /// <summary>
        /// Releases the designer container and then lets ServiceBase dispose the rest.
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
            this.ServiceName = "EvvoVo_ws";
        }
        #endregion
        #endregion
    }


    /// <summary>
    /// RunInstaller(true) lets installation tools find this class and run its installers, which
    /// register a service that runs as LocalSystem and starts automatically.
    /// </summary>
    [System.ComponentModel.RunInstaller(true)]
    public class ProjectInstaller : Installer
    {
        private System.ComponentModel.IContainer components;

        private System.ServiceProcess.ServiceProcessInstaller serviceProcessInstaller1;
        private System.ServiceProcess.ServiceInstaller serviceInstaller1;
        public ProjectInstaller()
        {
            InitializeComponent();
        }


        /// <summary>
        /// Username and Password stay null because the LocalSystem account needs no credentials;
        /// both installers are added to Installers so they run together.
        /// </summary>
        private void InitializeComponent()
        {
            serviceProcessInstaller1 = new System.ServiceProcess.ServiceProcessInstaller();
            serviceInstaller1 = new System.ServiceProcess.ServiceInstaller();
            // 
            // serviceProcessInstaller1
            // 
            this.serviceProcessInstaller1.Account = System.ServiceProcess.ServiceAccount.LocalSystem;
            this.serviceProcessInstaller1.Password = null;
            this.serviceProcessInstaller1.Username = null;

            // 
            // serviceInstaller1
          
            this.serviceInstaller1.Description = "EvvoVo Updater";
            this.serviceInstaller1.DisplayName = "EvvoVo Updater WS";
            this.serviceInstaller1.ServiceName = "EvvoVo";
            this.serviceInstaller1.StartType = System.ServiceProcess.ServiceStartMode.Automatic;
            // 
            // ProjectInstaller
            // 
            this.Installers.AddRange(new System.Configuration.Install.Installer[] {
            this.serviceProcessInstaller1,
            this.serviceInstaller1});
        }

        /// <summary>
        /// components is never assigned in this class, so only the base disposal runs.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
