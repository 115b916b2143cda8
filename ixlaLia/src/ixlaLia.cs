/*
 * Runs as a Windows service that, on a timer, groups pending rows of the rco table by the file
 * they target. It then marks every such row handled with a success or failure status. OnStart logs
 * the configuration, runs a test count query and records the version, then starts a timer whose
 * OnTimer handler calls runRCO and writes the collected currentLog text to the VisitRcoLog event
 * log. runRCO reads enabled locations and pending rco rows, merges facilities that share an
 * rco_path and rco_filename into one group, and passes each group to
 * ServerFunctions.updateRCOFile. Afterwards it updates the rco rows in at most two batched
 * statements. runTest drives the same steps once without the timer.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Diagnostics;
using System.Linq;
using System.ServiceProcess;
using System.Timers;

namespace ixlaLia
{
    public class ixlaLia : ServiceBase
    {
        private System.ComponentModel.IContainer components;
        private System.Diagnostics.EventLog eventLog1;
        /// <summary>
        /// OnStart replaces this with a new Timer; the initializer only keeps the field non-null
        /// before then.
        /// </summary>
        Timer timer = new Timer();
        /// <summary>
        /// Written into the versions table by UpdateVersionInfo and into the start, update and stop
        /// log messages.
        /// </summary>
        String version = "v1.2.0.0";
        String PROJECT_NAME = "EvvoVo RCO Server";
        /// <summary>
        /// Key for this service's row in the versions table, used by the select and by the update
        /// or the insert.
        /// </summary>
        int PROJECT_ID = 18;
        /// <summary>
        /// runRCO fills this with one line per facility group, and OnTimer reads it right after
        /// runRCO returns, so the two calls must stay in that order.
        /// </summary>
        string currentLog = "";

        public ixlaLia()
        {
            InitializeComponent();

            // The event source is registered once and tied to VisitRcoLog; later starts find it
            // through SourceExists and skip creation. Creating a source needs administrative
            // rights, which the LocalSystem account set by the installer has.
            eventLog1 = new System.Diagnostics.EventLog();
            if (!System.Diagnostics.EventLog.SourceExists("VisitRcoSource"))
            {
                System.Diagnostics.EventLog.CreateEventSource(
                    "VisitRcoSource", "VisitRcoLog");
            }
            eventLog1.Source = "VisitRcoSource";
            eventLog1.Log = "VisitRcoLog";
        }

        /// <summary>
        /// Runs the OnStart steps and one runRCO pass synchronously, without the timer or the start
        /// log entry.
        /// </summary>
        public void runTest()
        {
            DateTime current_time_test = DateTime.Now;

            Date.SyncWithSQL(DB.myConn);
            checkConnections();
            UpdateVersionInfo();

            runRCO();
        }


        private void checkConnections()
        {
            DateTime current_time = DateTime.Now;
            // Built by hand without zero padding: the fifth day of month 3 at 9:07 gives 5/3/
            // followed by the year, then 9:7.
            String current_date = current_time.Day + "/" + current_time.Month + "/" + current_time.Year + " "
                + current_time.Hour + ":" + current_time.Minute;

            String message = String.Format("START --- Checking connections at: {0}\n",
                current_date); ;

            // Any exception from the count query, or from calling ToString on its result, is
            // caught and added to the message. A failed check is therefore logged and does not
            // stop the service start.
            try
            {
                Object test = DB.ExecuteScalar(String.Format("select count(id) from locations"));

                String t = String.Format("DB TEST ΟΚ!  -  COUNTED LOCATIONS:{0}\n", test.ToString());
                message += t;
            }
            catch (Exception ex)
            {
                message += "DB TEST FAILED!\n";
                message += ex.Message + "\n\n";
            }



            // Logged under event ID 3 whether the test passed or failed.
            eventLog1.WriteEntry(message, EventLogEntryType.Information, 3);
        }


        private void UpdateVersionInfo()
        {
            int version_id = 0;

            //Update version table in DB
            Object objVersion = DB.ExecuteScalar(String.Format("select id from versions where project={0}", PROJECT_ID));
            // Convert.ToInt32 turns a null result into 0, and a conversion exception is swallowed
            // leaving 0. A missing or unreadable versions row therefore leads to the insert
            // branch.
            try
            {
                version_id = Convert.ToInt32(objVersion);
            }
            catch { };

            // For an existing row only version and date_edited change; otherwise a new row is
            // inserted with type 2 and the project name.
            if (version_id > 0)
                DB.ExecuteScalar(String.Format("update versions set version='{0}', date_edited=getdate() where project={1}",
                    version, PROJECT_ID));
            else
                DB.ExecuteScalar(String.Format("insert into versions (name,type,project,version,date_created,date_edited) values ('{0}',2,{1},'{2}',getdate(),getdate())",
                    PROJECT_NAME, PROJECT_ID, version));
        }


        /// <summary>
        /// Keeps only the comma-separated parts that parse as integers, re-rendered by
        /// int.ToString: " 3, x,07" becomes "3,7". Only integer text and commas reach the SQL built
        /// by runRCO.
        /// </summary>
        private static string toIdList(string list)
        {
            List<string> ids = new List<string>();
            foreach (string part in list.Split(','))
            {
                int id;
                if (int.TryParse(part.Trim(), out id))
                    ids.Add(id.ToString());
            }
            return String.Join(",", ids);
        }


        private void runRCO()
        {
            // Cleared at the start of every run so that OnTimer logs only this run's groups.
            currentLog = "";

            DateTime current_time = DateTime.Now;

            // isnull(...,0)=1 treats NULL flags as disabled. A non-empty LISTEN narrows the set to
            // its ids and EXCLUDE removes its ids; both pass through toIdList first.
            String enabled_sites_query = "select id,rco_path,rco_filename,rco_pincode,rco_card,rco_forbidden from locations where isnull(enabled,0)=1 and isnull(rco_enabled,0)=1";
            if (Variables.LISTEN.Length > 0)
                enabled_sites_query += " and id in (" + toIdList(Variables.LISTEN) + ") ";
            if (Variables.EXCLUDE.Length > 0)
                enabled_sites_query += " and id not in (" + toIdList(Variables.EXCLUDE) + ") ";

            dataTable dtEnabledSites = new dataTable(enabled_sites_query);

            // These enabled facilities never start a file update themselves. They only join a
            // group when they share rco_path and rco_filename with a facility that has pending
            // rows, and their Reference stays 0.
            List<Facility> facilities = new List<Facility>();
            foreach (DataRow r in dtEnabledSites.Rows)
            {
                int facility_id = Convert.ToInt32(r["id"]);
                Facility f = new Facility
                {
                    Id = facility_id,
                    RCO_Filename = r["rco_filename"].ToString(),
                    RCO_Path = r["rco_path"].ToString(),
                    RCO_Pincode = r["rco_pincode"].ToString(),
                    RCO_Forbidden = r["rco_forbidden"].ToString(),
                    RCO_Card = r["rco_card"].ToString(),
                    Handled = false,
                    Reference=0
                };
                facilities.Add(f);
            }

            // Reads every unhandled rco row together with its location's file settings, ordered by
            // facility. Unlike the first query, it applies no enabled, LISTEN or EXCLUDE filter.
            String rco_waiting_sites_query = "select * ," +
                                            "(select rco_path from locations l where l.id = facility) 'rco_path' ," +
                                            "(select rco_filename from locations l where l.id = facility) 'rco_filename' ," +
                                            "(select rco_pincode from locations l where l.id = facility) 'rco_pincode' ," +
                                            "(select rco_card from locations l where l.id = facility) 'rco_card' ," +
                                            "(select rco_forbidden from locations l where l.id = facility) 'rco_forbidden' " +
                                            "from rco where handled=0 " +
                                            "order by facility";
            dataTable dtRCOWaitingSites = new dataTable(rco_waiting_sites_query);
            
            List<int> success_ids = new List<int>();
            List<int> failed_ids = new List<int>();

            {
                // rcos collects every pending row id. facilities_included keeps one Facility per
                // facility id, whose Reference is the id of the first pending row seen for it.
                List<int> rcos = new List<int>();
                List<int> facilities_included = new List<int>();
                List<Facility> updateFacilities = new List<Facility>();
                foreach (DataRow r in dtRCOWaitingSites.Rows)
                {
                    int id = Convert.ToInt32(r["id"]);
                    rcos.Add(id);

                    int facility_id = Convert.ToInt32(r["facility"]);
                
                    if (!facilities_included.Contains(facility_id))
                    {
                        Facility f = new Facility
                        {
                            Id = facility_id,
                            RCO_Filename = r["rco_filename"].ToString(),
                            RCO_Path = r["rco_path"].ToString(),
                            RCO_Pincode = r["rco_pincode"].ToString(),
                            RCO_Forbidden = r["rco_forbidden"].ToString(),
                            RCO_Card = r["rco_card"].ToString(),
                            Handled = false,
                            Reference=id
                        };
                        updateFacilities.Add(f);
                        facilities_included.Add(facility_id);
                    }
                 }        
                
                // In the grouping pass, the first unhandled facility becomes the leader f, and
                // each other facility with the same rco_path and rco_filename joins it and is
                // marked Handled so it cannot lead a group. Example: rows 10 and 11 for facility 5
                // and row 12 for facility 8, where 5, 8 and enabled facility 9 share a path and
                // filename, give one group {5, 8, 9} led by 5.
                foreach(Facility f in updateFacilities )
                {
                    if (!f.Handled)
                    {
                        List<int> included = new List<int>();

                        included.Add(f.Id);
                        f.Handled = true;

                        foreach (Facility facility in updateFacilities)
                        {
                            if (facility.Id != f.Id && !facility.Handled)
                            {
                                if (facility.RCO_Path == f.RCO_Path && facility.RCO_Filename == f.RCO_Filename)
                                {
                                    included.Add(facility.Id);
                                    facility.Handled = true;
                                }
                            }
                        }

                        f.Handled = true;
                        // Adds enabled facilities with the same file even when they have no
                        // pending rows. Handled on these objects stops each one from joining a
                        // second group in this run.
                        foreach (Facility facility in facilities)
                        {
                            if (facility.Id != f.Id && !facility.Handled)
                            {
                                if (facility.RCO_Path == f.RCO_Path && facility.RCO_Filename == f.RCO_Filename)
                                {
                                    included.Add(facility.Id);
                                    facility.Handled = true;
                                }
                            }
                        }

                        // One updateRCOFile call per group; its bool decides whether all of the
                        // group's pending rows count as succeeded or failed.
                        if (ServerFunctions.updateRCOFile(f, included))
                        {
                            // Maps the group's facility ids back to pending row ids; in the
                            // example above 5 yields 10 and 11, 8 yields 12, and 9 yields none.
                            foreach (int included_facility in included)
                            {
                                foreach (DataRow r in dtRCOWaitingSites.Rows)
                                {
                                    int facility_id = Convert.ToInt32(r["facility"]);
                                    if (facility_id == included_facility)
                                    {
                                        int id = Convert.ToInt32(r["id"]);
                                        success_ids.Add(id);
                                    }
                                }
                            }
                            string included_facilities = String.Join(",", included);
                            currentLog += "RUN SUCCESFULLY FOR FACILITIES " + included_facilities + " \n";
                        }
                        else
                        {
                            foreach (int included_facility in included)
                            {
                                foreach (DataRow r in dtRCOWaitingSites.Rows)
                                {
                                    int facility_id = Convert.ToInt32(r["facility"]);
                                    if (facility_id == included_facility)
                                    {
                                        int id = Convert.ToInt32(r["id"]);
                                        failed_ids.Add(id);
                                    }
                                }
                            }
                            string included_facilities = String.Join(",", included);
                            currentLog += "RUN UNSUCCESFULLY FOR FACILITIES " + included_facilities + " \n";
                        }
                    }
                }
            }

            // Both updates set handled=1, so later runs do not pick up failed rows (status 2)
            // again, and successes get status 1. Each update is skipped when its list is empty.
            if (success_ids.Count > 0)
            {
                String success_ids_string = String.Join(",", success_ids);
                DB.ExecuteScalar("update rco set handled=1, date_handled=getdate(), status=1 where id in(" + success_ids_string + ")");
            }

            if (failed_ids.Count > 0)
            {
                String failed_ids_string = String.Join(",", failed_ids);
                DB.ExecuteScalar("update rco set handled=1, date_handled=getdate(), status=2 where id in(" + failed_ids_string + ")");
            }
        }


        /// <summary>
        /// Startup order: Date.SyncWithSQL, the configuration log entry, checkConnections,
        /// UpdateVersionInfo, then the timer. The first runRCO comes only after one full interval.
        /// </summary>
        protected override void OnStart(string[] args)
        {
            DateTime current_time = DateTime.Now;

            Date.SyncWithSQL(DB.myConn);

            String message = String.Format("START --- EvvoVo RCO Server WS {1} starting at: {0}\n",
                current_time, version);
            message += String.Format("CONFIG VALUES --- INTERVAL:[{0}]\n" +
                "EXCLUDE:[{1}]\n" + "LISTEN:[{2}]\n",
                Variables.UPDATE_INTERVAL, Variables.EXCLUDE, Variables.LISTEN);
            // Event ID 0 with category 1.
            eventLog1.WriteEntry(message, EventLogEntryType.Information, 0, 1);

            

            checkConnections();
            UpdateVersionInfo();

            timer = new Timer();
            // System.Timers.Timer intervals are in milliseconds, so UPDATE_INTERVAL is taken as
            // milliseconds.
            timer.Interval = Variables.UPDATE_INTERVAL;
            timer.Enabled = true;
            // Elapsed is raised on a thread-pool thread, not on the thread that ran OnStart.
            timer.Elapsed += new System.Timers.ElapsedEventHandler(OnTimer);
            timer.Start();

        }

        /// <summary>
        /// Writes a warning entry with event ID 2 that names the version.
        /// </summary>
        protected override void OnStop()
        {
            DateTime current_time = DateTime.Now;

            String message = String.Format("STOP --- EvvoVo RCO Server WS {1} stopped at: {0}",
                current_time, version);
            eventLog1.WriteEntry(message, EventLogEntryType.Warning, 2);
        }

        /// <summary>
        /// The timer stays stopped for the whole run and restarts in finally, even after an
        /// exception. Runs therefore cannot overlap, and the next interval counts from the end of
        /// this run.
        /// </summary>
        public void OnTimer(object sender, ElapsedEventArgs args)
        {
            try
            {
                timer.Stop();
                DateTime current_time = DateTime.Now;

                String message = String.Format("UPDATE --- EvvoVo RCO Server WS ({1}) database start update at: {0}\n",
                    current_time, version);
                runRCO();
                message += currentLog;

                current_time = DateTime.Now;
                message += String.Format("UPDATE --- EvvoVo RCO Server WS database end update at: {0}\n",
                    current_time);
                // A successful run's summary, including currentLog, goes out as one entry with
                // event ID 4.
                eventLog1.WriteEntry(message, EventLogEntryType.Information, 4);
            }
            catch (Exception ex)
            {
                // On failure only the exception message is logged, as an information entry with
                // event ID 0 and category 1; currentLog text from the partial run is left out.
                String message = ex.Message + "\n\n";
                eventLog1.WriteEntry(message, EventLogEntryType.Information, 0, 1);
            }
            finally
            {
                timer.Start();
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// ServiceName matches the name ProjectInstaller registers, which the service control
        /// manager uses to find this service.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            this.ServiceName = "ixlaLia";
        }
    }
}
