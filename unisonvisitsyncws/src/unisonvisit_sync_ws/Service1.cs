/*
 * Runs as a Windows service that periodically passes each enabled location's linked customer ids
 * to SyncFunctions.UpdateUnisonHosts. On start it logs the configured interval, checks database
 * access, records the service version in the versions table, and then starts a timer whose ticks
 * repeat the sync pass. Each pass reads enabled locations ordered by sync group and priority. It
 * collects distinct customer ids either from every location sharing that location's sync group or
 * from the location alone, and writes one event-log entry summarizing every location's result.
 * RunTest runs the same checks and sync pass synchronously but keeps no per-location results.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Diagnostics;
using System.Linq;
using System.ServiceProcess;
using System.Timers;

namespace unisonvisit_sync_ws
{
    public partial class Service1 : ServiceBase
    {
        /// <summary>
        /// Written to the versions table by UpdateVersionInfo and shown in each timer log entry.
        /// </summary>
        private string version = "v1.3.2";
        private string PROJECT_NAME = "UnisonVisit Host Sync";
        /// <summary>
        /// Key of this service's row in the versions table; used both to find the row and as the
        /// value inserted.
        /// </summary>
        private int PROJECT_ID = 31;
        
        private Timer timer = new Timer();

        public Service1()
        {
            InitializeComponent();
            eventLog1 = new System.Diagnostics.EventLog();
            // The source is registered against the custom log only the first time; later
            // constructions find it and skip creation, and the source must exist before entries
            // are written to it.
            if (!EventLog.SourceExists("UnisonVisitSource"))
            {
                EventLog.CreateEventSource("UnisonVisitSource", "UnisonVisitLog");
            }
            eventLog1.Source = "UnisonVisitSource";
            eventLog1.Log = "UnisonVisitLog";
        }

        private void CheckConnections()
        {
            DateTime dt = DateTime.Now;
            // Fields are not zero-padded, so a minute of 7 prints as "7", not "07".
            string currentTime = String.Format("{0}/{1}/{2} {3}:{4}", dt.Day, dt.Month, dt.Year, dt.Hour, dt.Minute);
            string errorLog = String.Format("START --- Checking connections at: {0}\n",currentTime);
            try
            {
                // Any failure here, such as an unreachable server, lands in the catch, so the
                // check always ends in a log entry instead of stopping startup.
                object createdObj = DB.ExecuteScalar("select count(id) from visitors");
                string createdLog = string.Format("DB TEST ΟΚ!  -  COUNTED VISITS:{0}\n", createdObj.ToString());
                errorLog += createdLog;
            }
            catch (Exception ex)
            {
                errorLog += "DB TEST FAILED!\n";
                errorLog = errorLog + ex.Message + "\n\n";
            }
            // Event id 3 marks connection checks; start, stop and update entries use 0, 2 and 4.
            eventLog1.WriteEntry(errorLog, EventLogEntryType.Information, 3);
        }

        /// <summary>
        /// Upserts this service's row in versions: updates it when a row for PROJECT_ID exists,
        /// otherwise inserts one. Every exception is swallowed, so a missing table or connection
        /// failure leaves the service running with no record.
        /// </summary>
        private void UpdateVersionInfo()
        {
            int intId = 0;
            string sql = String.Format("select id from versions where project={0}",PROJECT_ID);
            try
            {
                using (SqlConnection cn = new SqlConnection(Database.connectionString))
                {
                    cn.Open();
                    SqlCommand cmd = new SqlCommand();
                    try
                    {
                        object createdObj = new SqlCommand(sql, cn).ExecuteScalar();
                        try
                        {
                            // With no matching row ExecuteScalar returns null, which
                            // Convert.ToInt32 turns into 0, so the insert branch runs; a value
                            // that cannot convert throws, is ignored, and also leaves 0.
                            intId = Convert.ToInt32(createdObj);
                        }
                        catch { }
                        if (intId > 0)
                        {
                            // Also resets date_started, so each service start is stamped even when
                            // the version is unchanged.
                            sql = "update versions set version=@version, date_edited=getdate(),date_started=getdate() where project=@project";
                            SqlCommand cmdUpd = new SqlCommand(sql, cn);
                            cmdUpd.Parameters.Add("version", SqlDbType.NVarChar, 20).Value = version;
                            cmdUpd.Parameters.Add("project", SqlDbType.Int).Value = PROJECT_ID;
                            cmdUpd.ExecuteNonQuery();
                        }
                        else
                        {
                            sql = "insert into versions (name,type,project,version,date_created,date_edited,date_started) values (@projectname,2,@project,@version,getdate(),getdate(),getdate())";
                            SqlCommand cmdIns = new SqlCommand(sql, cn);
                            cmdIns.Parameters.Add("projectname", SqlDbType.NVarChar,150).Value = PROJECT_NAME;
                            cmdIns.Parameters.Add("project", SqlDbType.Int).Value = PROJECT_ID;
                            cmdIns.Parameters.Add("version", SqlDbType.NVarChar, 20).Value = version;
                            cmdIns.ExecuteNonQuery();
                        }
                    }
                    catch (Exception)
                    {
                    }
                }
            }
            catch
            {

            }
        }

        protected override void OnStart(string[] args)
        {
            DateTime dt = DateTime.Now;
            string log = String.Format("START --- Unisonvisit Sync WS starting at: {0}\n", dt);
            // Variables.UPDATE_INTERVAL is used below as the timer interval, which
            // System.Timers.Timer reads in milliseconds.
            log += String.Format("CONFIG VALUES --- INTERVAL:[{0}]\n", Variables.UPDATE_INTERVAL);
            eventLog1.WriteEntry(log, EventLogEntryType.Information, 0, (short)1);
            // Both run before the timer starts, so the first sync pass comes one full interval
            // after startup.
            CheckConnections();
            UpdateVersionInfo();
            timer = new Timer();
            timer.Interval = Variables.UPDATE_INTERVAL;
            timer.Enabled = true;
            // Elapsed fires on a thread-pool thread, and because AutoReset defaults to true, it
            // repeats every interval until the service process ends.
            timer.Elapsed += new ElapsedEventHandler(this.OnTimer);
            timer.Start();
        }

        protected override void OnStop()
        {
            DateTime dt = DateTime.Now;
            string log = String.Format("STOP --- Unisonvisit Sync WS stopped at: {0}", dt);
            eventLog1.WriteEntry(log, EventLogEntryType.Warning, 2);
        }

        public void RunTest()
        {
            CheckConnections();
            UpdateVersionInfo();
            // Locations with a null pa_enabled are treated as disabled, and ordering by sync group
            // then priority keeps locations of the same group together in priority order.
            DataTable locsTable = DB.GetDataTable("select id, description,unison_sync_group from locations where isnull(pa_enabled,0)=1 and enabled=1 order by unison_sync_group,unison_sync_priority");
            if (locsTable.Rows.Count > 0)
            {
                foreach (DataRow r in locsTable.Rows)
                {
                    int locationId = Convert.ToInt32(r["id"]);
                    string locationDesc = r["description"].ToString().Trim();
                    // A null group becomes an empty string through DBNull.ToString, and
                    // whitespace-only groups trim to empty, so both take the single-location
                    // branch.
                    string syncGroup = r["unison_sync_group"].ToString().Trim();
                    List<int> customers = new List<int>();
                    if (syncGroup.Length > 0)
                    {
                        //collect accounts from all locations in sync group
                        DataTable custTable = DB.GetDataTable("select customer from customer_locations where location in (select id from locations where unison_sync_group='"+ syncGroup.Replace("'", "''") + "')");
                        // A result with no columns skips this location entirely, so
                        // UpdateUnisonHosts is not called for it.
                        if (custTable.Columns.Count == 0) continue;
                        foreach (DataRow c in custTable.Rows)
                        {
                            int customerId = Convert.ToInt32(c["customer"]);
                            // Removes duplicates across the group: if customer 7 is linked to both
                            // group members A and B, the list holds 7 once.
                            if (!customers.Contains(customerId)) customers.Add(customerId);
                        }
                    }
                    else
                    {
                        //get account from specific location only
                        string sqlCustomers = string.Format("select customer from customer_locations where location = {0}", locationId);
                        DataTable custTable = DB.GetDataTable(sqlCustomers);
                        if (custTable.Columns.Count == 0) continue;
                        foreach (DataRow c in custTable.Rows)
                        {
                            int customerId = Convert.ToInt32(c["customer"]);
                            if (!customers.Contains(customerId)) customers.Add(customerId);
                        }
                    }                    
                    // The returned result string is discarded here; only OnTimer logs it.
                    SyncFunctions.UpdateUnisonHosts(locationId,locationDesc, customers);
                }
            }
        }

        /// <summary>
        /// One sync pass per timer tick, building a single log entry that lists the location count
        /// and one line per synced location.
        /// </summary>
        public void OnTimer(object sender, ElapsedEventArgs args)
        {
            DateTime dt = DateTime.Now;
            string log = String.Format("UPDATE --- Unisonvisit Sync WS ({1}) database start update at: {0}\n",dt,version);
            DataTable locsTable = DB.GetDataTable("select id, description,unison_sync_group from locations where isnull(pa_enabled,0)=1 and enabled=1 order by unison_sync_group,unison_sync_priority");
            // When the query yields null or a column-less table, the loop is skipped but the end
            // line is still logged.
            if (locsTable != null && locsTable.Columns.Count>0)
            {
                log += String.Format("Total facilities to sync: {0}\n", locsTable.Rows.Count);
                foreach (DataRow r in locsTable.Rows)
                {
                    int locationId = Convert.ToInt32(r["id"]);
                    string locationDesc = r["description"].ToString().Trim();
                    string syncGroup = r["unison_sync_group"].ToString().Trim();
                    List<int> customers = new List<int>();
                    if (syncGroup.Length>0)
                    {
                        //collect accounts from all locations in sync group
                        DataTable custTable = DB.GetDataTable("select customer from customer_locations where location in (select id from locations where unison_sync_group='" + syncGroup.Replace("'", "''") + "')");
                        if (custTable.Columns.Count == 0) continue;
                        foreach (DataRow c in custTable.Rows)
                        {
                            int customerId = Convert.ToInt32(c["customer"]);
                            if (!customers.Contains(customerId)) customers.Add(customerId);
                        } 
                    }
                    else
                    {
                        //get account from specific location only
                        string sqlCustomers = string.Format("select customer from customer_locations where location = {0}", locationId);
                        DataTable custTable = DB.GetDataTable(sqlCustomers);
                        if (custTable.Columns.Count == 0) continue;
                        foreach (DataRow c in custTable.Rows)
                        {
                            int customerId = Convert.ToInt32(c["customer"]);
                            if (!customers.Contains(customerId)) customers.Add(customerId);
                        }
                    }
                    string result=SyncFunctions.UpdateUnisonHosts(locationId, locationDesc, customers);
                    // For location 12 described as "Main", this gives "Facility: Main (12) - "
                    // followed by the sync result.
                    result = String.Format("Facility: {0} ({1}) - {2}",locationDesc,locationId,result);
                    log += result + "\n";
                }
            }
            dt = DateTime.Now;
            log += String.Format("UPDATE --- Unisonvisit Sync WS database end update at: {0}\n", dt);
            // All of the pass's lines are written at once under event id 4, so nothing is logged
            // until the pass finishes.
            eventLog1.WriteEntry(log, EventLogEntryType.Information, 4);

        }
    }
}
