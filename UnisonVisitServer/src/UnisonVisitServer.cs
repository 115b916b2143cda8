/*
 * Runs as a Windows service that, on a timer, reads pending rows from u_commands, carries out each
 * one through UnisonVisitServerFunctions using a UnisonVisitInstance chosen per facility, and
 * writes each outcome back to the table. OnStart logs a connection check, writes the version row,
 * then starts the timer. Each tick calls OnTimer, which pauses the timer, runs RunCommands and
 * logs a summary. RunCommands reloads settings from SYS_SETTINGS before each batch, collects
 * successful and failed ids, and marks them in two bulk updates followed by a pass that stores
 * failure messages in notes. Progress and errors go to a dedicated Windows event log.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Configuration.Install;
using System.IO;
using System.ServiceProcess;
using System.Threading;
using System.Data.SqlClient;
using evvoVo;
using unisonvisit_sync_ws;

namespace UnisonVisitServer
{
    public class UnisonVisitServer : ServiceBase
    {
		/// <summary>
		/// Created in InitializeComponent and released in Dispose.
		/// </summary>
		private System.ComponentModel.IContainer components;
        /// <summary>
        /// Writes to the UnisonVisitLog log under the UnisonVisitSource source, both set in the
        /// constructor.
        /// </summary>
        private System.Diagnostics.EventLog eventLog1;

        /// <summary>
        /// OnStart replaces this instance with a new one; OnTimer stops and restarts whichever
        /// instance the field holds at that moment.
        /// </summary>
        private System.Timers.Timer timer = new System.Timers.Timer();
        /// <summary>
        /// UpdateVersionInfo writes this to the versions table, and each update log entry shows it.
        /// </summary>
        private string version = "v1.3.1";
        private string PROJECT_NAME = "UnisonVisit Server";
        /// <summary>
        /// Key of this service's row in the versions table; UpdateVersionInfo matches on project
        /// equal to this value.
        /// </summary>
        private int PROJECT_ID = 30;

        /// <summary>
        /// RunCommands clears this at the start of every call, and OnTimer appends it to the update
        /// event entry.
        /// </summary>
        private string visitorsLog = "";

        public UnisonVisitServer()
        {
            InitializeComponent();
            eventLog1 = new System.Diagnostics.EventLog();

            // A source must be registered before entries can be written under it; creating it here
            // ties the source to the UnisonVisitLog log.
            if (!System.Diagnostics.EventLog.SourceExists("UnisonVisitSource"))
            {
                System.Diagnostics.EventLog.CreateEventSource("UnisonVisitSource", "UnisonVisitLog");
            }
            eventLog1.Source = "UnisonVisitSource";
            eventLog1.Log = "UnisonVisitLog";
        }

        private void checkConnections()
        {
            DateTime stime = DateTime.Now;
            // The parts are not zero-padded, so the 5th day of the 3rd month at 09:07 gives 5/3/,
            // then the year, then 9:7.
            string dtStr = String.Format("{0}/{1}/{2} {3}:{4}", stime.Day, stime.Month, stime.Year, stime.Hour, stime.Minute);
            string msg = String.Format("START --- Checking connections at: {0}\n", dtStr);

            // An exception from the count, including a null result whose ToString throws, is
            // caught and reported in the same entry, so the caller goes on to UpdateVersionInfo.
            try
            {
                object obj = DB.ExecuteScalar(String.Format("select count(id) from customers"));
                string val = String.Format("DB TEST ΟΚ!  -  COUNTED CUSTOMERS:{0}\n", obj.ToString());
                msg += val;
            }
            catch (Exception ex)
            {
                msg += "DB TEST FAILED!\n";
                msg += ex.Message + "\n\n";
            }

            // Event ID 3 marks connection-check entries.
            eventLog1.WriteEntry(msg, System.Diagnostics.EventLogEntryType.Information, 3);
        }

        private void UpdateVersionInfo()
        {
            // Stays 0 when no row comes back, since a null result converts to 0, or when the value
            // cannot be converted; either way the insert branch runs.
            int record_id = 0;
            object obj = DB.ExecuteScalar(String.Format("select id from versions where project={0}", PROJECT_ID));
            try { record_id = Convert.ToInt32(obj); } catch { }
            if (record_id > 0)
            { // update
                DB.ExecuteScalar(String.Format("update versions set version='{0}', date_edited=getdate() where project={1}", version, PROJECT_ID));
            }
            else
            { // insert
                // The new row gets type 2, and both date columns are set to the server time.
                DB.ExecuteScalar(String.Format("insert into versions (name,type,project,version,date_created,date_edited) values ('{0}',2,{1},'{2}',getdate(),getdate())", PROJECT_NAME, PROJECT_ID, version));
            }
        }

        /// <summary>
        /// Runs the same steps as service start, plus one command batch, all on the calling thread
        /// without the timer.
        /// </summary>
        public void runTest()
        {
            DateTime stime = DateTime.Now;
            checkConnections();
            UpdateVersionInfo();
            RunCommands();
        }

        protected override void OnStart (string[] args)
        {
            DateTime stime = DateTime.Now;
            string msg = String.Format("START --- UnisonVisitServer WS starting at: {0}\n", stime);
            // UPDATE_INTERVAL becomes the timer interval, which System.Timers.Timer reads in
            // milliseconds.
            msg += String.Format("CONFIG VALUES --- INTERVAL:[{0}]\n", Variables.UPDATE_INTERVAL);
            eventLog1.WriteEntry(msg, System.Diagnostics.EventLogEntryType.Information, 0, 1);
            
            checkConnections();
            UpdateVersionInfo();

            // The timer starts ticking here, so the first batch runs one full interval after start
            // rather than immediately.
            timer = new System.Timers.Timer();
		    timer.Interval = Variables.UPDATE_INTERVAL;
		    timer.Enabled = true;
		    timer.Elapsed	+= new System.Timers.ElapsedEventHandler(this.OnTimer);
		    timer.Start();
	    }
	
        protected override void OnStop()
        {
            DateTime stime = DateTime.Now;
            string msg = String.Format("STOP --- UnisonVisitServer WS stopped at: {0}", stime);
            // A Warning entry with event ID 2 marks a stop.
            eventLog1.WriteEntry(msg, System.Diagnostics.EventLogEntryType.Warning, 2);
        }

    	public void OnTimer(object sender, System.Timers.ElapsedEventArgs args)
        {
            try
            {
                // Stopping first means no new interval elapses while this batch runs. Restarting
                // in finally makes the next interval count from the end of this run.
                timer.Stop();
                DateTime stime = DateTime.Now;
                string msg = String.Format("UPDATE --- UnisonVisitServer WS ({1}) database start update at: {0}\n",stime, version);
                RunCommands();
                // Adds whatever RunCommands left in visitorsLog between the start and end lines.
                msg += visitorsLog;
                stime = DateTime.Now;
                msg += String.Format("UPDATE --- UnisonVisitServer WS database end update at: {0}\n", stime);
                eventLog1.WriteEntry(msg,System.Diagnostics.EventLogEntryType.Information, 4);
            }
            catch (Exception ex)
            {
                // A batch failure is logged as an Information entry with event ID 0 and category
                // 1, the same pair OnStart uses.
                string msg = ex.Message + "\n\n";
                eventLog1.WriteEntry(msg, System.Diagnostics.EventLogEntryType.Information, 0, 1);
            }
            finally
            {
                // Runs on success and on failure alike, so one failed batch does not end polling.
                timer.Start();
            }
        }
        // -------------------------------
        public static void LoadSettings()
        {
            // Only the first row of section 99999 is used; with no rows, the current Variables
            // values stay as they are.
            DataTable dTable = DB.GetDataTable("select * from SYS_SETTINGS where section='99999'");
            if (dTable.Rows.Count == 0) return;
            LOAD_SETTINGS_APPLICATION(dTable.Rows[0]);
        }

        /// <summary>
        /// Replaces the caller's table through ref with a new one holding the three setting columns
        /// that the XML is read into.
        /// </summary>
        public static void ApplicationInitTable(ref DataTable dTable)
        {
            dTable = new DataTable();
            dTable.Columns.Add("EVVOVO_QR_CODE_FIELD");
            dTable.Columns.Add("QR_CODE_LENGTH");
            dTable.Columns.Add("QR_CODE_TYPE");
        }

        private static void LOAD_SETTINGS_APPLICATION(DataRow row)
        {
            if (row == null) return;
            DataSet ds = new DataSet();
            DataTable dTable = new DataTable();
            ApplicationInitTable(ref dTable);
            ds.Tables.Add(dTable);

            // The settings column holds XML as bytes. Writing them into a memory stream and
            // rewinding to position 0 lets ReadXml parse them from the start.
            MemoryStream str = new MemoryStream();
            BinaryWriter writer = new BinaryWriter(str);
            try
            {
                object obj = row["settings"];
                // If the column is not a byte array, the cast gives null and Write throws. The
                // outer catch then leaves all three settings unchanged.
                writer.Write(obj as byte[]);
                str.Position = 0;
                dTable.ReadXml(str);
                // Only the first parsed row is read; an empty result throws here and also skips
                // every assignment.
                DataRow dr = dTable.Rows[0];

                // Each value falls back on its own: a missing or non-numeric field gives 1 for the
                // QR field, 5 for the code length and 0 for the code type, without affecting the
                // others.
                try { Variables.EVVOVO_QR_CODE_FIELD = Convert.ToInt32(dr["EVVOVO_QR_CODE_FIELD"]); } catch { Variables.EVVOVO_QR_CODE_FIELD = 1; }
                try { Variables.QR_CODE_LENGTH = Convert.ToInt32(dr["QR_CODE_LENGTH"]); } catch { Variables.QR_CODE_LENGTH = 5; }
                try { Variables.QR_CODE_TYPE = Convert.ToInt32(dr["QR_CODE_TYPE"]); } catch { Variables.QR_CODE_TYPE = 0; }
            }
            catch (Exception ex)
            {
                string err = ex.Message;
            }
            finally
            {
                str.Dispose();
                str = null;
            }
        }

        /// <summary>
        /// Numeric codes stored in the action column of u_commands, which RunCommands switches on.
        /// </summary>
        public enum ActionType
        {
            PACOM_CREATE_USER_AND_CARD = 20,
            PACOM_CREATE = 21,
            PACOM_REMOVE = 22,
            PACOM_CREATE_GROUP = 23,
            PACOM_UPDATE_GROUP = 24,
            PACOM_CREATE_LOAN_CARD_VALUES = 31,
            PACOM_REMOVE_LOAN_CARD_VALUES = 32,
            PACOM_REACTIVATE_CARD = 33
        }

        private void RunCommands()
        {
            // Cleared so that OnTimer logs only text from this run.
            visitorsLog = "";
            DateTime stime = DateTime.Now;
            // Settings are reloaded for every batch, so a change in SYS_SETTINGS applies on the
            // next tick without a restart.
            LoadSettings();

            // Ordering by facility groups the rows, so the service instance is rebuilt only when
            // the facility changes. For facilities 1, 1, 2, two instances are built, and the
            // second row reuses the first.
            dataTable dataTable = new dataTable(String.Format("select * from u_commands where handled=0 order by facility"));
            ArrayList actions = new ArrayList();
            ArrayList actionsFailed = new ArrayList();
            List<HandledSuccesfully> hss = new List<HandledSuccesfully>();
            List<HandledUnSuccesfully> hus = new List<HandledUnSuccesfully>();
            List<int> actions_id = new List<int>();

            // Starting at 0 means rows whose facility is 0, null or unparsable keep the
            // default-constructed instance made on the next line.
            int lastFacility = 0;
            UnisonVisitInstance pacomService = new UnisonVisitInstance();
            foreach (DataRow row in dataTable.Rows)
            {
                int action = Convert.ToInt32(row["action"]);
                int id = Convert.ToInt32(row["id"]);
                // Every fetched id is collected here, whatever outcome the row later has.
                actions_id.Add(id);
                int visitId = Convert.ToInt32(row["visit_id"]);
                int facility = 0;
                try { facility = Convert.ToInt32(row["facility"]); } catch { }
                if (facility != lastFacility)
                {
                    lastFacility = facility;
                    pacomService = new UnisonVisitInstance(facility);
                }
                // A missing column leaves these strings empty, and a null cell also converts to an
                // empty string.
                string transaction = "";
                try { transaction = row["transaction_id"].ToString().Trim(); } catch { }
                string notes = "";
                try { notes = row["notes"].ToString(); } catch { }
                string param = "";
                try { param = row["params"].ToString(); } catch { }

                string strOut = "";
                // Each case puts the id in actions on success, or in actionsFailed with a
                // HandledUnSuccesfully message on failure. An action code without a case adds the
                // row to neither list, so it keeps handled=0 and is fetched again next run.
                switch (action)
                {
                    case (int)ActionType.PACOM_CREATE_USER_AND_CARD:
                        {
                            if (UnisonVisitServerFunctions.CreateUnisonUserAndCardFromPhotoStationUsers(visitId, pacomService, ref strOut))
                            {
                                actions.Add(id);
                            }
                            else
                            {
                                HandledUnSuccesfully hs = new HandledUnSuccesfully(id, strOut);
                                hus.Add(hs);
                                actionsFailed.Add(id);
                            }
                            break;
                        }
                    case (int)ActionType.PACOM_CREATE:
                        {
                            if (UnisonVisitServerFunctions.CreateUnisonValues(visitId, pacomService, ref strOut))
                            {
                                actions.Add(id);
                            }
                            else
                            {
                                HandledUnSuccesfully hs = new HandledUnSuccesfully(id, strOut);
                                hus.Add(hs);
                                actionsFailed.Add(id);
                            }
                            break;
                        }
                    case (int)ActionType.PACOM_REMOVE:
                        {
                            if (UnisonVisitServerFunctions.RemoveUnisonValues(visitId, pacomService, ref strOut))
                                actions.Add(id);
                            else
                            {
                                HandledUnSuccesfully hs = new HandledUnSuccesfully(id, strOut);
                                hus.Add(hs);
                                actionsFailed.Add(id);
                            }
                            break;
                        }
                    case (int)ActionType.PACOM_CREATE_GROUP:
                        {
                            if (UnisonVisitServerFunctions.CreateUnisonGroupValues(transaction, pacomService, ref strOut))
                            {
                                actions.Add(id);
                                // A true result with a non-empty message is a partial success, and
                                // the id lands in both lists. Because the failure update runs
                                // after the success update, the row ends with status 2 and this
                                // message in notes.
                                if (strOut.Length > 0)
                                {
                                    HandledUnSuccesfully hs = new HandledUnSuccesfully(id, strOut);
                                    hus.Add(hs);
                                    actionsFailed.Add(id);
                                }
                            }
                            else
                            {
                                HandledUnSuccesfully hs = new HandledUnSuccesfully(id, strOut);
                                hus.Add(hs);
                                actionsFailed.Add(id);
                            }
                            break;
                        }
                    case (int)ActionType.PACOM_UPDATE_GROUP:
                        {
                            if (UnisonVisitServerFunctions.UpdateUnisonGroupValues(transaction, pacomService, ref strOut))
                            {
                                actions.Add(id);
                                if (strOut.Length > 0)
                                {
                                    HandledUnSuccesfully hs = new HandledUnSuccesfully(id, strOut);
                                    hus.Add(hs);
                                    actionsFailed.Add(id);
                                }
                            }
                            else
                            {
                                HandledUnSuccesfully hs = new HandledUnSuccesfully(id, strOut);
                                hus.Add(hs);
                                actionsFailed.Add(id);
                            }
                            break;
                        }
                    case (int)ActionType.PACOM_CREATE_LOAN_CARD_VALUES:
                        {
                            string personNumber = "";
                            string cardNumber = "";
                            bool assignCardToUser = false;
                            // Params hold the person number, the card number and the assignment
                            // flag, separated by the character with code 1.
                            string splitString = ((char)1).ToString(); // the 3 parameters are seperated with 1
                            try
                            {
                                // For person P1, card C9 and flag 1, the split gives P1, C9 and 1,
                                // so assignCardToUser is true. With only two parts, inpar[2]
                                // throws, the catch keeps the two numbers already read, and the
                                // card is created without assignment.
                                string[] inpar = param.Split(splitString.ToCharArray());
                                personNumber = inpar[0];
                                cardNumber = inpar[1];
                                if (inpar[2].Equals("1")) //unisonUserIsSet
                                    assignCardToUser = true;
                            }
                            catch { }
                            // With fewer than two parts, one number stays empty and the row fails
                            // with a fixed message, without calling the service.
                            if (personNumber.Equals("") || cardNumber.Equals(""))
                            {
                                HandledUnSuccesfully hs = new HandledUnSuccesfully(id, "Missing personNumber or CardNumber");
                                hus.Add(hs);
                                actionsFailed.Add(id);
                            }
                            else
                            {
                                if (UnisonVisitServerFunctions.CreateUnisonLoanCard(personNumber, cardNumber, assignCardToUser, pacomService, ref strOut))
                                {
                                    actions.Add(id);
                                }
                                else
                                {
                                    HandledUnSuccesfully hs = new HandledUnSuccesfully(id, strOut);
                                    hus.Add(hs);
                                    actionsFailed.Add(id);
                                }
                            }
                            break;
                        }
                    case (int)ActionType.PACOM_REACTIVATE_CARD:
                        // Uses the same separator as the loan-card case, but only the first two
                        // parts are read and any third part is ignored.
                        string personNumber2 = "";
                        string cardNumber2 = "";
                        string splitString2 = ((char)1).ToString();
                        try
                        {
                            string[] inpar = param.Split(splitString2.ToCharArray());
                            personNumber2 = inpar[0];
                            cardNumber2 = inpar[1];
                        }
                        catch { }
                        if (personNumber2.Equals("") || cardNumber2.Equals(""))
                        {
                            HandledUnSuccesfully hs = new HandledUnSuccesfully(id, "Missing personNumber or CardNumber");
                            hus.Add(hs);
                            actionsFailed.Add(id);
                        }
                        else
                        {
                            if (UnisonVisitServerFunctions.ReActivateUnisonCards(personNumber2, cardNumber2, pacomService, ref strOut))
                            {
                                actions.Add(id);
                            }
                            else
                            {
                                HandledUnSuccesfully hs = new HandledUnSuccesfully(id, strOut);
                                hus.Add(hs);
                                actionsFailed.Add(id);
                            }
                        }
                        break;
                }
            }

            if (actions.Count > 0)
            {
                string idsStr = "";
                // Builds a comma list: ids 5 and 9 give 5,9, with a trailing comma that the next
                // step trims off.
                foreach (object o in actions)
                    idsStr += o + ",";
                if (idsStr.Length > 0)
                    idsStr = idsStr.Substring(0, idsStr.Length - 1);
                // Status 1 marks success, and handled=1 keeps the row out of the next batch's
                // select.
                DB.ExecuteScalar("update u_commands set handled=1, date_handled=getdate(), status=1 where id in(" + idsStr + ")");
            }
            if (actionsFailed.Count > 0)
            {
                string idsStr = "";
                foreach (object o in actionsFailed)
                    idsStr += o + ",";
                if (idsStr.Length > 0)
                    idsStr = idsStr.Substring(0, idsStr.Length - 1);
                // Status 2 marks failure; because this update runs after the success update, it
                // decides the final status for ids in both lists.
                DB.ExecuteScalar("update u_commands set handled=1, date_handled=getdate(), status=2 where id in(" + idsStr + ")");
            }

            if (hus.Count > 0)
            {
                // Seeding with 0 keeps the IN list valid; failures 7 and 12 give 0,7,12.
                string inClause = "0";
                foreach (HandledUnSuccesfully hu in hus)
                    inClause += "," + hu.Id.ToString();
                dataTable dTable = new dataTable(String.Format("select * from u_commands where id in({0})", inClause));
                foreach (DataRow row in dTable.Rows)
                {
                    int id = 0;
                    id = Convert.ToInt32(row["id"]);
                    // Linear scan through the failures; when an id appears twice, the first
                    // message is the one stored.
                    foreach (HandledUnSuccesfully hs in hus)
                    {
                        if (hs.Id == id)
                        {
                            row["notes"] = hs.Message;
                            break;
                        }
                    }
                }
                // Called once, after notes have been set on every fetched row.
                dTable.Save();
            }
        }

        /// <summary>
        /// Has the same id and message fields as HandledUnSuccesfully.
        /// </summary>
        private class HandledSuccesfully
        {
            public int Id = 0;
            public string Message = "";
        }

        /// <summary>
        /// Pairs a command id with the message that RunCommands stores in that row's notes column.
        /// </summary>
        private class HandledUnSuccesfully
        {
            public int Id = 0;
            public string Message = "";

            public HandledUnSuccesfully()
            {
            }

            public HandledUnSuccesfully(int id, string msg)
            {
                this.Id = id;
                this.Message = msg;
            }
        }

        // -------------------------------

		protected override void Dispose( bool disposing )
		{
			// Contained components are released only on an explicit Dispose, not during
			// finalization.
			if( disposing )
			{
				if (components != null)
				{
					components.Dispose();
				}
			}
			// Lets ServiceBase release its own resources on both paths.
			base.Dispose( disposing );
		}

        #region Component Designer generated code
        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            this.ServiceName = "UnisonVisitServer";
        }
        #endregion
    }
}
