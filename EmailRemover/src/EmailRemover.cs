/*
 * Runs as a Windows service that deletes old messages from IMAP mailboxes, with one mailbox
 * configured per location row in a database. On start it logs to a custom event log, tests the
 * database, writes its version row and starts a timer. Each tick fills the shared locations list
 * from the gc_ columns and runs Sync, then refills it from the oc_ columns and runs Sync again.
 * Sync sends each entry to the password IMAP path or the OAuth2 path and writes outcomes into
 * accountsLog, which the tick copies into one event log entry. A loader must run before each Sync
 * because both use the same list.
 */
namespace EmailRemover
{
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Diagnostics;
    using System.Linq;
    using System.ServiceProcess;
    using System.Threading.Tasks;
    using System.Timers;
    using global::EmailRemover.Models;
    using Limilabs.Client.IMAP;
    using Limilabs.Mail;
    using Microsoft.Identity.Client;
    using global::ixlaLia;
    using global::jaltaTia.Models;
    using StringEncryption = global::evvoVo.StringEncryption;

    public class EmailRemover : ServiceBase
    {
        private System.ComponentModel.IContainer components = null;
        private System.Diagnostics.EventLog eventLog1;

        /// <summary>
        /// This instance is replaced by a new Timer in OnStart, so the field initializer's timer
        /// never gets a handler.
        /// </summary>
        private Timer timer = new Timer();
        private String version = "v1.3.0";
        private string PROJECT_NAME = "Email Remover";
        private int PROJECT_ID = 25;
        /// <summary>
        /// Cleared at the start of each Sync and read by the caller straight after, so a Sync's
        /// text must be copied before the next Sync runs.
        /// </summary>
        private String accountsLog = "";
        /// <summary>
        /// Shared by both loaders and Sync; each loader clears it first, so it only holds the rows
        /// of the most recent load.
        /// </summary>
        private List<LocationSettings> locations = new List<LocationSettings>();
        /// <summary>
        /// Used only with Monitor.TryEnter in OnTimer, so overlapping ticks from the thread-pool
        /// timer are dropped rather than queued.
        /// </summary>
        private readonly object syncLock = new object();

        // ################################################################################
        // MAIN
        // ################################################################################
        #region MAIN FUNCTIONS

        public EmailRemover()
        {
            InitializeComponent();
            eventLog1 = new System.Diagnostics.EventLog();

            // Registering the source is a one-time machine-wide step; once it exists, later starts
            // skip straight to binding eventLog1 to it.
            if (!EventLog.SourceExists("VisitEmailRemoverSource"))
            {
                EventLog.CreateEventSource(
                    "VisitEmailRemoverSource", "VisitEmailLog");
            }
            eventLog1.Source = "VisitEmailRemoverSource";
            eventLog1.Log = "VisitEmailLog";
        }

        /// <summary>
        /// checkConnections swallows its own errors, but UpdateVersionInfo does not catch database
        /// exceptions, and such an exception leaves OnStart before the timer is created.
        /// </summary>
        protected override void OnStart(string[] args)
        {
            DateTime n = DateTime.Now;
            String debug = string.Format("START --- EmailRemover starting at: {0}\n", n);
            debug += string.Format("CONFIG VALUES --- INTERVAL:[{0}]\n", Variables.UPDATE_INTERVAL);
            eventLog1.WriteEntry(debug, EventLogEntryType.Information, 0, 1);

            checkConnections();
            UpdateVersionInfo();

            timer = new Timer();
            // Timer.Interval is in milliseconds, so a configured value of 3600000 gives one cycle
            // per hour.
            timer.Interval = Variables.UPDATE_INTERVAL;
            timer.Enabled = true;
            // The first Elapsed event comes only after one full interval, so attaching the handler
            // after enabling loses no tick.
            timer.Elapsed += new ElapsedEventHandler(OnTimer);
            timer.Start();
        }

        protected override void OnStop()
        {
            DateTime n = DateTime.Now;
            String debug = string.Format("STOP --- EmailRemover stopped at: {0}", n);
            // Uses event ID 2; the start, connection-check and cycle entries use 1, 3 and 4.
            eventLog1.WriteEntry(debug, EventLogEntryType.Warning, 2);
        }

        private void checkConnections()
        {
            DateTime n = DateTime.Now;
            // Fields are not zero-padded, so 9:05 in the morning is written as 9:5.
            String time = string.Format("{0}/{1}/{2} {3}:{4}", n.Day, n.Month,
                n.Year, n.Hour, n.Minute);
            String debugg = string.Format("START --- Checking connections at: {0}\n", time);

            try
            {
                // A failed query or connection is caught below, so the service still starts and
                // the failure only shows in event ID 3.
                Object o = DB.ExecuteScalar(string.Format("select count(id) from customers"));
                String s = string.Format("DB TEST ΟΚ!  -  COUNTED CUSTOMERS:{0}\n", o.ToString());
                debugg += s;
            }
            catch (Exception e)
            {
                debugg += "DB TEST FAILED!\n";
                debugg += e.Message + "\n\n";
            }
            eventLog1.WriteEntry(debugg, EventLogEntryType.Information, 3);
        }

        /// <summary>
        /// Keeps a single versions row per PROJECT_ID, updating it when present and inserting it
        /// otherwise.
        /// </summary>
        private void UpdateVersionInfo()
        {
            int id = 0;
            Object o = DB.ExecuteScalar(string.Format("select id from versions where project={0}", PROJECT_ID));
            try
            {
                // A null result converts to 0, and a value that cannot be converted throws and is
                // swallowed, so both cases fall through to the insert.
                id = Convert.ToInt32(o);
            }
            catch { }
            if (id > 0)
            {
                // ExecuteScalar is used for the write as well and its return value is ignored; the
                // early return keeps the insert below from adding a second row.
                DB.ExecuteScalar(string.Format("update versions set version='{0}', date_edited=getdate(), date_started=getdate() where project={1}", version, PROJECT_ID));

                return;
            }
            DB.ExecuteScalar(string.Format("insert into versions (name,type,project,version,date_created,date_edited,date_started) " +
               "values ('{0}',2,{1},'{2}',getdate(),getdate(),getdate())", PROJECT_NAME, PROJECT_ID, version));
        }

        public void OnTimer(object sender, ElapsedEventArgs args)
        {
            // A tick that arrives while the previous cycle is still running is skipped.
            if (!System.Threading.Monitor.TryEnter(syncLock))
                return;
            try
            {
                DateTime n = DateTime.Now;
                // An exception from a loader or from the event log skips the entry written below,
                // but the finally block still releases the lock.
                String debug = string.Format("UPDATE --- EmailRemover ({1}) database start update at: {0}\n", n, version);

                debug += "Sync Google \n";

                LoadGCLocationsSettings();
                Sync();
                // Copied before the Outlook load because the second Sync resets accountsLog.
                debug += accountsLog;

                debug += "Sync Outlook \n";

                LoadOutLookCalenderLocationsSettings();
                Sync();
                debug += accountsLog;

                n = DateTime.Now;
                debug += string.Format("UPDATE --- EmailRemover database end update at: {0}\n", n);
                eventLog1.WriteEntry(debug, EventLogEntryType.Information, 4);
            }
            finally
            {
                System.Threading.Monitor.Exit(syncLock);
            }
        }

        /// <summary>
        /// Runs the same load and sync sequence as a tick without the lock or the event log entry,
        /// so its results are only visible through LogFunctions and accountsLog.
        /// </summary>
        public void runTest()
        {
            UpdateVersionInfo();
            LoadGCLocationsSettings();
            Sync();
            LoadOutLookCalenderLocationsSettings();
            Sync();
        }
        #endregion

        /// <summary>
        /// First counts the entries by mode for the header line, then processes each one. For
        /// example, three locations with two OAuth2 entries give "Facilities to sync: 3, (OAuth2:
        /// 2), (No OAuth2: 1)".
        /// </summary>
        private void Sync()
        {
            accountsLog = "";
            int o = 0, g = 0;
            foreach (LocationSettings l in locations)
            {
                if (l.OAuth2_Enabled)
                    o++;
                else
                    g++;
            }
            accountsLog += String.Format("Facilities to sync: {0}, (OAuth2: {1}), (No OAuth2: {2})\n", locations.Count, o, g);
            foreach (LocationSettings l in locations)
            {
                String log = "";
                if (l.OAuth2_Enabled)
                {
                    // A failing location is recorded and the loop goes on, so one bad mailbox does
                    // not stop the others.
                    if (!RemoveMailsOAuth2(l, ref log))
                    {
                        accountsLog += "ERROR - " + log + "\n";
                        // Only failures are sent to LogFunctions; successes appear only in
                        // accountsLog.
                        LogFunctions.addToLog(log);
                    }
                    else
                        accountsLog += String.Format("SYNC OK - {0} [{1}]\n", l.Description, l.Id);
                }
                else
                {
                    if (!RemoveMails(l, ref log))
                    {
                        accountsLog += "ERROR - " + log + "\n";
                        LogFunctions.addToLog(log);
                    }
                    else
                        accountsLog += String.Format("SYNC OK - {0} [{1}]\n", l.Description, l.Id);
                }
            }
        }

        /// <summary>
        /// Selects rows that have both enabled and gc_enabled set to 1, and keeps only those with a
        /// positive gc_delete_mail_days.
        /// </summary>
        public void LoadGCLocationsSettings()
        {
            locations.Clear();
            dataTable dt = new dataTable("select id" +
                ", description, gc_smtp, isnull(gc_port,0) 'gc_port', gc_username, gc_password, gc_ssl, gc_priority, gc_smtp_auth" +
                ",gc_delete_mail_days,gc_m_path" +
                " from locations where isnull(enabled,0)=1 and isnull(gc_enabled,0)=1");
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                DataRow dr = dt.Rows[i];
                int days = 0;
                // A null or non-numeric day count leaves days at 0, which excludes the row.
                try { days = Convert.ToInt32(dr["gc_delete_mail_days"]); }
                catch { }
                String mPath = "";
                try { mPath = dr["gc_m_path"].ToString().Trim(); }
                catch { }
                if (days > 0)
                {
                    LocationSettings tmp = new LocationSettings
                    {
                        Id = Convert.ToInt32(dr["id"]),
                        Description = dr["description"].ToString().Trim(),
                        SMTP_Server = dr["gc_smtp"].ToString().Trim(),
                        Port = Convert.ToInt32(dr["gc_port"]),
                        Username = dr["gc_username"].ToString().Trim(),
                        Password = dr["gc_password"].ToString().Trim(),
                        SSL = Convert.ToBoolean(dr["gc_ssl"]),
                        Priority = Convert.ToInt32(dr["gc_priority"]),
                        Use_Authentication = Convert.ToBoolean(dr["gc_smtp_auth"]),
                        RemoveAfterDays = days,
                        MoveToFolderPath = mPath,
                        OAuth2_Enabled = false,
                        OAuth2_CLient_Id = "",
                        OAuth2_Tenant_Id = "",
                    };
                    locations.Add(tmp);
                }
            }
        }

        /// <summary>
        /// Reads the oc_ columns, including the OAuth2 flag and the encrypted client and tenant
        /// ids, and otherwise follows the same filtering as the gc_ loader.
        /// </summary>
        public void LoadOutLookCalenderLocationsSettings()
        {
            locations.Clear();
            dataTable dt = new dataTable("select id" +
                ", description, oc_smtp, isnull(oc_port,0) 'oc_port', oc_username, oc_password" +
                ", oc_ssl, oc_priority, oc_smtp_auth" +
                ",oc_delete_mail_days,oc_m_path" +
                ",oc_oauh2_enabled,oc_oauh2_client_id,oc_oauh2_tenant_id" +
                " from locations where isnull(enabled,0)=1 and isnull(oc_enabled,0)=1 order by isnull(enabled,0)");
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                DataRow dr = dt.Rows[i];
                int days = 0;
                try { days = Convert.ToInt32(dr["oc_delete_mail_days"]); }
                catch { }
                String mPath = "";
                try { mPath = dr["oc_m_path"].ToString().Trim(); }
                catch { }
                StringEncryption se = new StringEncryption(true);
                String oatuh2_client_id = "";
                // If decryption fails, the id stays empty, and RemoveMailsOAuth2 then rejects the
                // location before requesting a token.
                try { oatuh2_client_id = se.Decrypt(dr["oc_oauh2_client_id"].ToString().Trim()); }
                catch { }
                String oatuh2_tenant_id = "";
                try { oatuh2_tenant_id = se.Decrypt(dr["oc_oauh2_tenant_id"].ToString().Trim()); }
                catch { }
                Boolean oatuh2_enabled = false;
                // A null or unconvertible flag leaves the location on the password path.
                try { oatuh2_enabled = Convert.ToBoolean(dr["oc_oauh2_enabled"]); }
                catch { }

                if (days > 0)
                {
                    LocationSettings tmp = new LocationSettings
                    {
                        Id = Convert.ToInt32(dr["id"]),
                        Description = dr["description"].ToString().Trim(),
                        SMTP_Server = dr["oc_smtp"].ToString().Trim(),
                        Port = Convert.ToInt32(dr["oc_port"]),
                        Username = dr["oc_username"].ToString().Trim(),
                        Password = dr["oc_password"].ToString().Trim(),
                        SSL = Convert.ToBoolean(dr["oc_ssl"]),
                        Priority = Convert.ToInt32(dr["oc_priority"]),
                        Use_Authentication = Convert.ToBoolean(dr["oc_smtp_auth"]),
                        RemoveAfterDays = days,
                        MoveToFolderPath = mPath,
                        OAuth2_Enabled = oatuh2_enabled,
                        OAuth2_CLient_Id = oatuh2_client_id,
                        OAuth2_Tenant_Id = oatuh2_tenant_id
                    };
                    locations.Add(tmp);
                }
            }
        }
        /// <summary>
        /// Returns false with a message in log when validation or any IMAP step fails, and true
        /// after the old messages are deleted.
        /// </summary>
        private bool RemoveMails(LocationSettings location, ref String log)
        {
            bool res = true;
            log = "";
            DateTime n = DateTime.Now;
            // Produces zero-padded year-month-day hour:minute:second text for the error messages.
            String time = string.Format("{0}-{1}-{2} {3}:{4}:{5}", n.Year, n.Month.ToString().PadLeft(2, '0'), n.Day.ToString().PadLeft(2, '0'),
                n.Hour.ToString().PadLeft(2, '0'), n.Minute.ToString().PadLeft(2, '0'), n.Second.ToString().PadLeft(2, '0'));
            String location_name = string.Format("Facility: {0} ({1})", location.Id, location.Description);
            #region Data Validation
            bool dataValid = true;
            String valuesInvalid = "";
            if (location.SMTP_Server.Equals("") || location.Username.Equals("") || location.Password.Equals(""))
            {
                valuesInvalid = "ERROR: Check SMTP,Username and Password. Is empty!  -  " + time + "  -  " + location_name;
                dataValid = false;
            }
            if (location.Port < 1)
            {
                // Assigned after the empty-field check, so when both checks fail only the port
                // message is reported.
                valuesInvalid = "ERROR: Port < 1  -  " + time + "  -  " + location_name;
                dataValid = false;
            }
            if (!dataValid)
            {
                log = valuesInvalid;
                return false;
            }
            #endregion

            try
            {
                using (Imap imap = new Imap())
                {
                    if (location.SSL)
                    {
                        imap.ConnectSSL(location.SMTP_Server, location.Port);
                    }
                    else
                        imap.Connect(location.SMTP_Server);

                    imap.UseBestLogin(location.Username, location.Password);

                    // This folder is used when the location has no path configured; a folder that
                    // cannot be selected throws and fails the whole location.
                    String mail_path = "INBOX.Proceeded";
                    if (location.MoveToFolderPath.Length > 0)
                        mail_path = location.MoveToFolderPath;

                    imap.Select(mail_path);
                    var items = imap.Search(Flag.All);
                    var forDelete = new List<long>();
                    // With RemoveAfterDays = 30, every message dated earlier than the moment 30
                    // days before now is marked for deletion.
                    DateTime dt = DateTime.Now.AddDays(-location.RemoveAfterDays);
                    foreach (var uid in items)
                    {
                        try
                        {
                            // A message that fails to download or parse, or has no Date (Value
                            // throws), is caught below and left in place.
                            var eml = imap.GetMessageByUID(uid);
                            IMail email = new MailBuilder()
                                    .CreateFromEml(eml);

                            if (DateTime.Compare(email.Date.Value, dt) < 0)
                                forDelete.Add(uid);
                        }
                        catch
                        {
                        }
                    }
                    if (forDelete.Count > 0)
                        imap.DeleteMessageByUID(forDelete);
                    imap.Close();
                }
            }
            catch (Exception e)
            {
                res = false;
                log = "ERROR 98 (NO OAUTH2) - " + e.Message;
            }
            return res;
        }
        /// <summary>
        /// Validates the OAuth2 fields and then blocks on the async overload below, turning its
        /// RemoveResult into the same bool and log pair that Sync expects.
        /// </summary>
        private bool RemoveMailsOAuth2(LocationSettings location, ref String log)
        {
            log = "";
            DateTime n = DateTime.Now;
            String time = string.Format("{0}-{1}-{2} {3}:{4}:{5}", n.Year, n.Month.ToString().PadLeft(2, '0'), n.Day.ToString().PadLeft(2, '0'),
                n.Hour.ToString().PadLeft(2, '0'), n.Minute.ToString().PadLeft(2, '0'), n.Second.ToString().PadLeft(2, '0'));
            String location_name = string.Format("Facility: {0} ({1})", location.Id, location.Description);
            #region Data Validation
            bool dataValid = true;
            String valuesInvalid = "";
            if (location.OAuth2_Enabled)
            {
                // Besides the server and credentials, the decrypted client and tenant ids must be
                // non-empty.
                if (location.SMTP_Server.Equals("") || location.Username.Equals("") || location.Password.Equals("") || location.OAuth2_CLient_Id.Equals("") || location.OAuth2_Tenant_Id.Equals(""))
                {
                    valuesInvalid = "ERROR: Check SMTP,Username, Password, Client ID and Tenant ID. Is empty!  -  " + time + "  -  " + location_name;
                    dataValid = false;
                }
            }
            if (!dataValid)
            {
                log = valuesInvalid;
                return false;
            }
            #endregion
            RemoveResult result = RemoveMailsOAuth2(location).Result;
            bool removed = result.Removed;
            log = result.Message;
            return removed;
        }
        /// <summary>
        /// Gets an access token for the mailbox user and then runs the same age-based deletion as
        /// RemoveMails over an OAuth2 IMAP login.
        /// </summary>
        private async Task<RemoveResult> RemoveMailsOAuth2(LocationSettings location)
        {
            RemoveResult res = new RemoveResult
            {
                Removed = true,
                Message = ""
            };
            Organizations org = new Organizations {
                ClientId = location.OAuth2_CLient_Id,
                TenanatId = location.OAuth2_Tenant_Id,
                Username = location.Username,
                Password = location.Password
            };

            // A new application is built on each call, so its in-memory token cache starts empty.
            IPublicClientApplication app = PublicClientApplicationBuilder.Create(org.ClientId)
                .WithTenantId(org.TenanatId)
                .WithDefaultRedirectUri()
                .Build();

            String[] scopes = { "offline_access", "email", "https://outlook.office.com/IMAP.AccessAsUser.All",
                "https://outlook.office.com/POP.AccessAsUser.All", "https://outlook.office.com/SMTP.Send" };
            var accounts = await app.GetAccountsAsync();
            // With an empty cache there is no account, and AcquireTokenSilent with a null account
            // throws MsalUiRequiredException, which sends control to the username and password
            // grant.
            var firstAccount = accounts.FirstOrDefault();
            AuthenticationResult ar = null;
            try
            {
                ar = await app.AcquireTokenSilent(scopes, firstAccount)
                .ExecuteAsync();
            }
            catch (MsalUiRequiredException)
            {
                try
                {
                    ar = await app.AcquireTokenByUsernamePassword(scopes,
                        org.Username,
                        org.Password)
                        .ExecuteAsync();
                }
                catch (Exception e)
                {
                    // If no token can be obtained, the method returns here without opening an IMAP
                    // connection.
                    res.Removed = false;
                    res.Message = "ERROR 97 (OAUTH2) - " + e.Message;
                    return res;
                }
            }

            try
            {
                using (Imap imap = new Imap())
                {
                    // No port is passed, so the configured Port is not used on this path.
                    imap.ConnectSSL(location.SMTP_Server);
                    imap.LoginOAUTH2(location.Username, ar.AccessToken);
                    String mail_path = "INBOX.Proceeded";
                    if (location.MoveToFolderPath.Length > 0)
                        mail_path = location.MoveToFolderPath;

                    try
                    {
                        // Unlike RemoveMails, a failed Select is swallowed here and the search
                        // still runs.
                        imap.Select(mail_path);
                    }
                    catch
                    {

                    }
                    var items = imap.Search(Flag.All);
                    var forDelete = new List<long>();
                    DateTime dt = DateTime.Now.AddDays(-location.RemoveAfterDays);
                    foreach (var uid in items)
                    {
                        try
                        {
                            var eml = imap.GetMessageByUID(uid);
                            IMail email = new MailBuilder()
                                    .CreateFromEml(eml);

                            if (DateTime.Compare(email.Date.Value, dt) < 0)
                                forDelete.Add(uid);
                        }
                        catch
                        {
                        }
                    }
                    if (forDelete.Count > 0)
                        imap.DeleteMessageByUID(forDelete);
                    imap.Close();
                }


            }
            catch (Exception e)
            {
              res.Removed  = false;
              // The same code 97 is used for token failures and IMAP failures; only the exception
              // message tells them apart.
              res.Message = "ERROR 97 (OAUTH2) - " + e.Message;
            }
            return res;
        }
        protected override void Dispose(bool disposing)
        {
            // Releases the designer container only on an explicit dispose and not when called from
            // a finalizer.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Sets the ServiceName that ServiceBase uses for this service and creates the container
        /// that Dispose releases.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.ServiceName = "EmailRemover";
        }
    }
}
