/*
 * Runs as a Windows service that loads encrypted settings from the registry into Variables, asks
 * the customer API for a facility id, and then opens a SignalR hub connection registered under
 * that facility. OnStart must fill Variables before GetFacilityData reads them, and Init runs only
 * when the facility id is non-zero. Each UpdateClearpassClient message is turned into a
 * wifi_command_details object. pushCommand decrypts its fields, gets an OAuth token and creates a
 * guest account on the server the command names, then reports the outcome through
 * AddNewClearPassLog. Connection_Error and a five-second timer share the static isConnected flag
 * to rebuild the connection, and OnStop unregisters the stored connection id.
 */
using ClearpassServer.Helpers;
using ClearpassServer.Models;
using evvoVo;
using Microsoft.AspNet.SignalR.Client;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Diagnostics;
using System.IO;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Security.Cryptography;
using System.ServiceProcess;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using System.Timers;

namespace ClearpassServer
{
    /// <summary>
    /// Windows service that reads four encrypted settings from the registry, resolves the facility
    /// id, joins the SignalR hub and turns each pushed command into a guest account on the server
    /// named in the command. Every outcome is then posted to the Evvovo API.
    /// </summary>
    public class ClearpassServer : ServiceBase
    {
        /// <summary>
        /// connectionId is captured after each successful hub Start and is what OnStop sends when
        /// unregistering; it stays empty if the service never connected.
        /// </summary>
        private string connectionId = string.Empty, version = "v1.0.0";
        /// <summary>
        /// Static flag shared by LoadClearpassSignalRClient, Connection_Error and the timer
        /// handler. It is set true only after the hub server accepts the registration, and the
        /// reconnect logic keys off it.
        /// </summary>
        private static bool isConnected = false;
        private string PROJECT_NAME = "ClearpassServer";
        private int PROJECT_ID = 51;
        private static string visitorsLog = "";
        private HubConnection connection;
        /// <summary>
        /// Created only when a connection error arrives while connected. It is nulled again once a
        /// retry succeeds, so at most one checker exists at a time.
        /// </summary>
        private System.Timers.Timer clientConnectionChecker;
        private System.ComponentModel.IContainer components;
        private System.Diagnostics.EventLog eventLog1;
        /// <summary>
        /// Prepares the event log target that every lifecycle and error message below writes to,
        /// creating the custom source and log on first run if the source is not yet registered.
        /// </summary>
        public ClearpassServer()
        {
            InitializeComponent();

            eventLog1 = new System.Diagnostics.EventLog();
            if (!System.Diagnostics.EventLog.SourceExists("ClearpassServerSource"))
            {
                System.Diagnostics.EventLog.CreateEventSource(
                    "ClearpassServerSource", "ClearpassServerLog");
            }
            eventLog1.Source = "ClearpassServerSource";
            eventLog1.Log = "ClearpassServerLog";
        }

        /// <summary>
        /// Loads the four registry settings, the facility id, and then the hub connection, in that
        /// order. Each read has its own try/catch so a failure is logged with a specific message.
        /// Stop() is requested on failure, but the method carries on to the facility-id check,
        /// which is the point where it returns.
        /// </summary>
        protected override void OnStart(string[] args)
        {
            DateTime currDate = DateTime.Now;
            string logMessage = string.Format("STARTED --- {0} Started at: {1}\n", PROJECT_NAME, currDate);
            // Lifecycle messages use event id 2 and error messages use event id 4 throughout the
            // service.
            eventLog1.WriteEntry(logMessage, EventLogEntryType.Information, 2);

            try
            {
                // StringEncryption(true) is used for registry values. Commands in pushCommand use
                // the two-argument constructor instead, so the two paths are configured
                // differently.
                StringEncryption encription = new StringEncryption(true);
                string keyForCredentials = "Software\\WOW6432Node\\Obsalix\\";
                int id = 0;
                string clearPassIDDecrypted = "";

                try
                {
                    clearPassIDDecrypted = Registry.Read(keyForCredentials, "ClearPass", "PSCAI").ToString();
                    // The raw registry text, plus its decrypted form, is kept only so the error
                    // message in the catch can show what was read.
                    clearPassIDDecrypted = clearPassIDDecrypted + " Decrypted: [" + encription.Decrypt(clearPassIDDecrypted) + "] ";
                    // The value is read and decrypted again and then parsed. Missing registry
                    // data, a failed decrypt, or non-numeric text such as "abc" all throw here,
                    // which leaves id at 0.
                    id = int.Parse(encription.Decrypt(Registry.Read(keyForCredentials, "ClearPass", "PSCAI").ToString()));
                }
                catch (Exception ex)
                {
                    string logMessageID = "Credential error: Customer id was not set. (" + clearPassIDDecrypted + ")";
                    eventLog1.WriteEntry(logMessageID, EventLogEntryType.Error, 4);
                    Log(logMessageID + "\n Error: " + ex.Message + " Inner exception: " + ex.InnerException + " Stack trace: " + ex.StackTrace);
                    Stop();
                }


                string key = string.Empty;
                try
                {
                    key = encription.Decrypt(Registry.Read(keyForCredentials, "ClearPass", "PSCAK").ToString());
                }
                catch (Exception ex)
                {
                    string logMessage1 = "Credential error: Customer key was not set.";
                    eventLog1.WriteEntry(logMessage1, EventLogEntryType.Error, 4);
                    Log(logMessage1 + "\n Error: " + ex.Message + " Inner exception: " + ex.InnerException + " Stack trace: " + ex.StackTrace);
                    Stop();
                }

                string apiUrl = string.Empty;
                try
                {
                    apiUrl = encription.Decrypt(Registry.Read(keyForCredentials, "ClearPass", "PSCAU").ToString());
                }
                catch (Exception ex)
                {
                    string logMessage1 = "Credential error: Api url was not set.";
                    eventLog1.WriteEntry(logMessage1, EventLogEntryType.Error, 4);
                    Log(logMessage1 + "\n Error: " + ex.Message + " Inner exception: " + ex.InnerException + " Stack trace: " + ex.StackTrace);
                    Stop();
                }

                string cpSignalRURL = string.Empty;
                try
                {
                    cpSignalRURL = encription.Decrypt(Registry.Read(keyForCredentials, "ClearPass", "PSCSU").ToString());
                }
                catch (Exception ex)
                {
                    string logMessage1 = "Credential error: Clearpass signalr server url was not set.";
                    eventLog1.WriteEntry(logMessage1, EventLogEntryType.Error, 4);
                    Log(logMessage1 + "\n Error: " + ex.Message + " Inner exception: " + ex.InnerException + " Stack trace: " + ex.StackTrace);
                    Stop();
                }


                // These assignments must happen before GetFacilityData, because that method builds
                // its request from EvvovoApiUrl, EvvovoCustomerKey and EvvovoCustomerId. Any
                // setting that failed above is stored as 0 or an empty string.
                Variables.EvvovoCustomerId = id;
                Variables.EvvovoCustomerKey = key;
                Variables.EvvovoApiUrl = apiUrl;
                Variables.ClearpassSignalRUrl = cpSignalRURL;

                try
                {
                    // GetFacilityData catches its own errors and returns 0, so most failures
                    // surface through the zero check below rather than this catch.
                    Variables.EvvovoFacilityId = GetFacilityData();
                }
                catch (Exception ex)
                {
                    string logMessage1 = "Credential error: Failed to retrieved the facility.";
                    eventLog1.WriteEntry(logMessage1, EventLogEntryType.Error, 4);
                    Log(logMessage1 + "\n Error: " + ex.Message + " Inner exception: " + ex.InnerException + " Stack trace: " + ex.StackTrace);
                    Stop();
                }
            }
            catch (Exception ex)
            {
                string logMessage1 = "Credentials error: " + ex.Message + " \n";
                eventLog1.WriteEntry(logMessage1, EventLogEntryType.Error, 4);
                Log(logMessage1);
                Stop();
            }

            // A facility id of 0 is the single gate before connecting: whether the id came back as
            // 0 or a failure above left it unset, no hub connection is made.
            if (Variables.EvvovoFacilityId == 0)
            {
                string logMessage1 = "No Facility Id found \n";
                eventLog1.WriteEntry(logMessage1, EventLogEntryType.Error, 4);
                Log(logMessage1);
                Stop();
                return;
            }
            Init();
        }

        /// <summary>
        /// Blocks until the first connect-and-register attempt finishes. Exceptions from the task
        /// arrive wrapped in an AggregateException, so the logged Message is the wrapper's text and
        /// the real cause is in InnerException.
        /// </summary>
        private void Init()
        {
            try
            {
                Task.Run(() => LoadClearpassSignalRClient()).Wait();
            }
            catch (Exception ex)
            {
                string message = string.Format("Error while connecting to clearpass signalr server: {0} Inner exception: {1} \n", ex.Message, ex.InnerException);
                eventLog1.WriteEntry(message, EventLogEntryType.Error, 4);
                Log(message);
                Stop();
            }
        }
        /// <summary>
        /// Builds a fresh HubConnection on every call, both at start and from the reconnect timer.
        /// It then registers the new connection id with the hub server's HTTP API before
        /// subscribing to commands.
        /// </summary>
        private async Task LoadClearpassSignalRClient()
        {
            string _hubUrl = Variables.ClearpassSignalRUrl;
            // The old connection is detached from Connection_Error before it is stopped and
            // disposed, so the discarded connection no longer reports into the reconnect logic.
            if (this.connection != null)
            {
                this.connection.Error -= Connection_Error;
                this.connection.Stop();
                this.connection.Dispose();
            }
            this.connection = new HubConnection(_hubUrl);
            connection.Error += Connection_Error;

            var _hub = connection.CreateHubProxy("WificommandsmonitorHub");

            await connection.Start();

            // The connection id only exists after Start completes, so it is read here and then
            // sent for registration.
            connectionId = connection.ConnectionId;
            // The registration call is awaited synchronously through Result. If it throws, the
            // exception propagates out of this method to Init or to the timer handler.
            if (RegisterClearpassClient(Variables.EvvovoFacilityId, connection.ConnectionId).Result)
            {
                showDataResult("Connected to server", EventLogEntryType.Information);
                isConnected = true;

                // The subscription is made only after a successful registration. Each message
                // arrives as a JSON string, and a payload that deserializes to null is ignored by
                // pushCommand.
                _hub.On("UpdateClearpassClient", (x) =>
                {
                    this.pushCommand(JsonConvert.DeserializeObject<wifi_command_details>(x));
                });
            }
            else
            {
                isConnected = false;
                showDataResult("Not connected!", EventLogEntryType.Error);
            }
        }

        /// <summary>
        /// Acts only on the first error after a good connection. Clearing isConnected first means
        /// later errors while disconnected neither log again nor create another timer.
        /// </summary>
        private void Connection_Error(Exception obj)
        {
            if (isConnected)
            {
                showDataResult("Reconnecting to server", EventLogEntryType.Warning);
                isConnected = false;

                if (clientConnectionChecker == null)
                {
                    clientConnectionChecker = new System.Timers.Timer();

                    // Retries every 5000 ms until ClientConnectionChecker_Elapsed sees a
                    // successful reconnect.
                    clientConnectionChecker.Interval = 5000;
                    clientConnectionChecker.Elapsed += ClientConnectionChecker_Elapsed;
                    clientConnectionChecker.Start();
                }
            }
        }
        /// <summary>
        /// Runs on a thread-pool thread on each tick. Reconnect failures are swallowed so the timer
        /// keeps firing. Once isConnected is true, the timer is stopped and cleared, so a later
        /// error can start a new one.
        /// </summary>
        private void ClientConnectionChecker_Elapsed(object sender, ElapsedEventArgs e)
        {
            if (!isConnected)
            {
                try
                {
                    Task.Run(() => LoadClearpassSignalRClient()).Wait();
                }
                catch
                {

                }
            }

            if (isConnected && clientConnectionChecker != null)
            {
                clientConnectionChecker.Stop();
                clientConnectionChecker = null;
            }
        }
        /// <summary>
        /// Writes to the service's event log without an event id, unlike the lifecycle and error
        /// entries.
        /// </summary>
        public void showDataResult(string message, EventLogEntryType type)
        {
            eventLog1.WriteEntry(message, type);
        }
        private async Task<bool> RegisterClearpassClient(int facilityId, string connectionId)
        {
            bool result = false;

            string serviceUrl = Variables.ClearpassSignalRUrl;
            string serviceUrlSulfix = @"api/Client/RegisterClearpassClient";

            try
            {
                var stringContent = new StringContent(JsonConvert.SerializeObject(new { facilityId = facilityId, connectionId = connectionId }), Encoding.UTF8, "application/json");
                using (var client = new HttpClient())
                {
                    client.BaseAddress = new Uri(serviceUrl);

                    HttpResponseMessage response = await client.PostAsync(serviceUrlSulfix, stringContent);
                    if (response.IsSuccessStatusCode)
                    {
                        string json = await response.Content.ReadAsStringAsync();
                        // The body must be the text of a boolean. "true" yields true and "false"
                        // leaves result false. Any other text makes Convert.ToBoolean throw, and
                        // the catch below then logs and rethrows.
                        if (Convert.ToBoolean(json))
                        {
                            result = Convert.ToBoolean(json);
                        }
                    }
                    else
                    {
                        Log(string.Format("{0} ({1})", System.Convert.ToInt32(response.StatusCode), response.ReasonPhrase));
                    }
                    client.Dispose();
                }
            }
            catch (Exception ex)
            {
                Log(@"Method name : RegisterCtowcClient, Error: " + ex.Message + (ex.InnerException != null ? Environment.NewLine + @"Inner Exeception: " + ex.InnerException.Message : string.Empty));
                // Rethrowing makes a failed registration abort the connect attempt: Init then
                // stops the service, and the reconnect timer simply tries again.
                throw;
            }

            return result;
        }

        /// <summary>
        /// Mirror of RegisterClearpassClient used from OnStop. It blocks on Result instead of
        /// awaiting, and it takes its base URL from the ClearpassSignalRServerUrl application
        /// setting rather than from the registry value.
        /// </summary>
        private bool RemoveClearpassClient(string connectionId)
        {
            bool result = false;

            string serviceUrl = System.Configuration.ConfigurationManager.AppSettings["ClearpassSignalRServerUrl"].ToString();
            string serviceUrlSulfix = @"api/Client/RemoveRegisteredClearpassClient";

            try
            {
                var stringContent = new StringContent(JsonConvert.SerializeObject(new { connectionId = connectionId }), Encoding.UTF8, "application/json");
                using (var client = new HttpClient())
                {
                    client.BaseAddress = new Uri(serviceUrl);

                    HttpResponseMessage response = client.PostAsync(serviceUrlSulfix, stringContent).Result;
                    if (response.IsSuccessStatusCode)
                    {
                        string json = response.Content.ReadAsStringAsync().Result;
                        if (Convert.ToBoolean(json))
                        {
                            result = Convert.ToBoolean(json);
                        }
                    }
                    else
                    {
                        Log(string.Format("{0} ({1})", System.Convert.ToInt32(response.StatusCode), response.ReasonPhrase));
                    }
                    client.Dispose();
                }
            }
            catch (Exception ex)
            {
                Log(@"Method name : RemoveClearpassClient, Error: " + ex.Message + (ex.InnerException != null ? Environment.NewLine + @"Inner Exeception: " + ex.InnerException.Message : string.Empty));
                // Failures return false instead of throwing, so OnStop still goes on to stop the
                // hub connection.
                return false;
            }

            return result;
        }

        /// <summary>
        /// Each credential field is decrypted in its own try/catch. A field that fails to decrypt
        /// keeps its received text, and a null field throws on Trim and stays null. Only the role
        /// id is trimmed without decryption.
        /// </summary>
        private void pushCommand(wifi_command_details command_info)
        {
            if (command_info != null)
            {
                StringEncryption encription = new StringEncryption(true, true);
                try
                {
                    command_info.clearpass_username = encription.Decrypt(command_info.clearpass_username.Trim());
                }
                catch { }

                try
                {
                    command_info.clearpass_password = encription.Decrypt(command_info.clearpass_password.Trim());
                }
                catch { }

                try
                {
                    command_info.clearpass_id = encription.Decrypt(command_info.clearpass_id.Trim());
                }
                catch { }

                try
                {
                    command_info.clearpass_secret = encription.Decrypt(command_info.clearpass_secret.Trim());
                }
                catch { }

                try
                {
                    command_info.clearpass_role_id = command_info.clearpass_role_id.Trim();
                }
                catch { }

                try
                {
                    command_info.clearpass_url = encription.Decrypt(command_info.clearpass_url.Trim());
                }
                catch { }

                // Token, account creation and result report run in sequence. A failed token
                // request yields an empty token rather than an exception, so the create call still
                // runs and the server's reply is reported.
                try
                {
                    var accessToken = GetClearpassAccessToken(command_info.clearpass_url, command_info.clearpass_username, command_info.clearpass_password, command_info.clearpass_id, command_info.clearpass_secret);
                    var clearPassLog = CreateNewClearpassGuestUser(command_info.clearpass_url, command_info, accessToken);
                    AddNewClearPassLog(clearPassLog);
                }
                catch(Exception ex)
                {
                    Log("Error: " + ex.Message + " Inner exception: " + ex.InnerException + " Stack trace: " + ex.StackTrace);
                }





                // This entry is written for every non-null command, whether or not the account was
                // created.
                DateTime currDate = DateTime.Now;
                string logMessage = "CREATE USER (PUSHCOMMANDS) --- " + PROJECT_NAME + " \n";
                eventLog1.WriteEntry(logMessage, EventLogEntryType.Information, 2);
                Log(logMessage);

            }
        }
        /// <summary>
        /// Appends a timestamped line to a per-day file named yyyyMMdd_log.txt in a logs folder
        /// under the service's base directory, creating the folder when absent. If the write fails,
        /// the error goes to the event log instead.
        /// </summary>
        private void Log(string message)
        {
            string path = AppDomain.CurrentDomain.BaseDirectory + "logs\\";
            if (!Directory.Exists(path))
            {
                Directory.CreateDirectory(path);
            }
            string filepath = path + DateTime.Now.ToString("yyyyMMdd") + "_log.txt";
            try
            {
                using (StreamWriter sw = File.AppendText(filepath))
                {
                    sw.WriteLine(DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + " Log: " + message);
                }
            }
            catch (Exception ex)
            {
                eventLog1.WriteEntry("Exeption: " + ex.Message + " Inner exception: " + ex.InnerException + " Stack trace: " + ex.StackTrace, EventLogEntryType.Error);
            }

        }
        /// <summary>
        /// Unregisters the stored connection id, then stops the hub connection. If connection is
        /// still null because OnStart never connected, Stop throws and the catch logs it.
        /// </summary>
        protected override void OnStop()
        {
            DateTime currDate = DateTime.Now;
            string logMessage = string.Format("STOPPED --- {0} Stopped at: {1}\n", PROJECT_NAME, currDate);
            eventLog1.WriteEntry(logMessage, EventLogEntryType.Information, 2);

            try
            {
                RemoveClearpassClient(connectionId);
                connection.Stop();
            }
            catch (Exception ex)
            {
                logMessage = string.Format("ERROR (ON STOP) --- {0} at: {1}\n", PROJECT_NAME, currDate);
                logMessage = logMessage + "ERROR:\n" + ex.Message + "\n";

                eventLog1.WriteEntry(logMessage, EventLogEntryType.Information, 2);
                Log(logMessage);
            }
        }

        /// <summary>
        /// Runs the same setup as OnStart without the service host. Every registry failure is
        /// silently ignored, and the method never returns because of the endless loop at its end.
        /// </summary>
        public void RunTest()
        {
            StringEncryption encription = new StringEncryption(true);
            string keyForCredentials = "Software\\WOW6432Node\\Obsalix\\";
            int id = 0;


            try
            {
                id = int.Parse(encription.Decrypt(Registry.Read(keyForCredentials, "ClearPass", "PSCAI").ToString()));
            }
            catch
            {

            }


            string key = string.Empty;
            try
            {
                key = encription.Decrypt(Registry.Read(keyForCredentials, "ClearPass", "PSCAK").ToString());
            }
            catch
            {

            }

            string apiUrl = string.Empty;
            try
            {
                apiUrl = encription.Decrypt(Registry.Read(keyForCredentials, "ClearPass", "PSCAU").ToString());
            }
            catch
            {

            }

            string cpSignalRURL = string.Empty;
            try
            {
                cpSignalRURL = encription.Decrypt(Registry.Read(keyForCredentials, "ClearPass", "PSCSU").ToString());
            }
            catch
            {

            }


            Variables.EvvovoCustomerId = id;
            Variables.EvvovoCustomerKey = key;
            Variables.EvvovoApiUrl = apiUrl;
            Variables.ClearpassSignalRUrl = cpSignalRURL;



            Variables.EvvovoFacilityId = GetFacilityData();

            Init();
            while (true)
            {
            }
        }

        /// <summary>
        /// Requests an OAuth password-grant token by posting the credentials as JSON to api/oauth
        /// under the command's server URL. It returns the access_token field, or an empty string
        /// when the call fails, returns a non-success status, or produces no result.
        /// </summary>
        private string GetClearpassAccessToken(string clearpass_url, string clearpass_username, string clearpass_password, string clearpass_clientid, string clearpass_clientsecret)
        {

            clearpass_tokens result = null;

            string url = clearpass_url;
            string relativeApiParameters = "api/oauth";

            try
            {
                var stringContent = new StringContent(JsonConvert.SerializeObject(new { grant_type = "password", username = clearpass_username, password = clearpass_password, client_id = clearpass_clientid, client_secret = clearpass_clientsecret }), Encoding.UTF8, "application/json");

                using (var client = new HttpClient())
                {
                    client.BaseAddress = new Uri(url);

                    HttpResponseMessage response = client.PostAsync(relativeApiParameters, stringContent).Result;
                    if (response.IsSuccessStatusCode)
                    {
                        string jsonResult = response.Content.ReadAsStringAsync().Result;

                        result = JsonConvert.DeserializeObject<clearpass_tokens>(jsonResult);
                    }
                    else
                    {
                        Log(string.Format("{0} ({1}) [GetClearpassAccessToken]", System.Convert.ToInt32(response.StatusCode), response.ReasonPhrase));
                    }

                    client.Dispose();
                }
            }
            catch (Exception ex)
            {
                Log(@"Method name : GetClearpassAccessToken, Error: " + ex.Message + (ex.InnerException != null ? Environment.NewLine + @"Inner Exeception: " + ex.InnerException.Message : string.Empty));
            }

            return result == null ? string.Empty : result.access_token;
        }

        /// <summary>
        /// The DateTime is converted to UTC first (an Unspecified kind is treated as local), then
        /// counted in whole seconds since the Unix epoch. A UTC time ten seconds after the epoch
        /// gives "10".
        /// </summary>
        private string ToUnixTime(DateTime dateTime)
        {
            DateTimeOffset dto = new DateTimeOffset(dateTime.ToUniversalTime());
            return dto.ToUnixTimeSeconds().ToString();
        }

        /// <summary>
        /// Always returns a ClearPass record for the command. Status and Result hold the HTTP
        /// status and reason phrase, or 500 and a fixed message when building or sending the
        /// request throws.
        /// </summary>
        private ClearPass CreateNewClearpassGuestUser(string clearpass_url, wifi_command_details command_details, string accessToken)
        {
            ClearPass result = new ClearPass();

            string url = clearpass_url;
            string relativeApiParameters = "api/guest";
            string clearpass_valid_from = "";
            try
            {
                // If a date cannot be converted, its field is sent as an empty string rather than
                // aborting the request.
                clearpass_valid_from = ToUnixTime(command_details.date_visit);
            }
            catch { }


            string clearpass_valid_to = "";

            try
            {
                clearpass_valid_to = ToUnixTime(command_details.date_valid_to);
            }
            catch { }

            try
            {
                // An empty role id falls back to "2". A non-numeric role id makes long.Parse
                // throw, which lands in the catch and records status 500.
                string clearpass_role_id = string.IsNullOrEmpty(command_details.clearpass_role_id) ? "2" : command_details.clearpass_role_id;
                string clearpassJson = JsonConvert.SerializeObject(new
                {
                    enabled = true,
                    start_time = (clearpass_valid_from.ToString()),
                    expire_time = (clearpass_valid_to.ToString()),
                    expire_postlogin = 1,
                    password = command_details.wifi_password,
                    role_id = long.Parse(clearpass_role_id),
                    username = command_details.wifi_username
                });

                var stringContent = new StringContent(clearpassJson, Encoding.UTF8, "application/json");

                using (var client = new HttpClient())
                {
                    client.BaseAddress = new Uri(url);
                    client.DefaultRequestHeaders.Accept.Clear();
                    client.DefaultRequestHeaders.Accept.Add(new MediaTypeWithQualityHeaderValue("application/json"));
                    client.DefaultRequestHeaders.Authorization = new AuthenticationHeaderValue("Bearer", accessToken);

                    HttpResponseMessage response = client.PostAsync(relativeApiParameters, stringContent).Result;
                    string message = string.Format("{0} ({1})", System.Convert.ToInt32(response.StatusCode), response.ReasonPhrase);

                    // The command id is copied into the result so the customer API can match the
                    // outcome to its command. A successful create is recorded with its HTTP code,
                    // for example 201 with reason "Created".
                    result.Ref_Id = command_details.wifi_command_id;
                    result.Status = System.Convert.ToInt32(response.StatusCode);
                    result.Result = response.ReasonPhrase;

                    if (response.IsSuccessStatusCode)
                    {
                        string jsonResult = response.Content.ReadAsStringAsync().Result;
                    }
                    else
                    {
                        Log(message + "URL: [" + url + "] [CreateNewClearpassGuestUser] - [" + response.Content.ReadAsStringAsync().Result + "]");
                    }

                    client.Dispose();
                }

            }
            catch (Exception ex)
            {
                result.Ref_Id = command_details.wifi_command_id;
                result.Status = 500;
                result.Result = "Internal problem please check the logs.";

                Log(@"Method name : CreateNewClearpassGuestUser [AccessToken: {accessToken}]," +
                    "URL: [" + url + "] Error: " + ex.Message + (ex.InnerException != null ? Environment.NewLine + @"Inner Exeception: " + ex.InnerException.Message : string.Empty));
            }
            return result;
        }

        /// <summary>
        /// Returns the facility id from the customer API as an int. It returns 0 on a non-success
        /// status or any exception, and OnStart treats 0 as having no facility.
        /// </summary>
        private int GetFacilityData()
        {
            int result = 0;
            string relativeApiParameters = Variables.EvvovoApiUrl + @"api/commands/getfacilitydata";

            string message = "";
            try
            {
                var url = relativeApiParameters;
                // The request URI is only a query string, so it keeps the base path and supplies
                // the query. The result is EvvovoApiUrl +
                // "api/commands/getfacilitydata?customerKey=…&customerId=…", which requires
                // EvvovoApiUrl to end with '/'.
                message = string.Format("?customerKey={0}&customerId={1}", Variables.EvvovoCustomerKey, Variables.EvvovoCustomerId);
                using (var client = new HttpClient())
                {
                    client.BaseAddress = new Uri(url);
                    client.DefaultRequestHeaders.Accept.Clear();
                    client.DefaultRequestHeaders.Accept.Add(new System.Net.Http.Headers.MediaTypeWithQualityHeaderValue("application/json"));

                    HttpResponseMessage response = client.GetAsync(message, HttpCompletionOption.ResponseHeadersRead).Result;
                    string status = string.Format("{0} ({1})", System.Convert.ToInt32(response.StatusCode), response.ReasonPhrase);

                    if (response.IsSuccessStatusCode)
                    {
                        // ReadAsAsync<int> expects the body to be a bare JSON number such as 42.
                        // Any other shape throws and is logged by the catch, which leaves the
                        // result at 0.
                        result = response.Content.ReadAsAsync<int>().Result;
                    }
                    else
                    {
                        Log(status);
                    }
                    client.Dispose();
                }

            }
            catch (Exception ex)
            {
                string log = @"Method name : GetFacilityData, PARAMETERS: " + message + Environment.NewLine +
                    @"Error: " + ex.Message + (ex.InnerException != null ? Environment.NewLine + @"Inner Exeception: " + ex.InnerException.Message : string.Empty);



                Log(log);
            }
            return result;
        }

        /// <summary>
        /// Sends the command result to the customer API. The customer key, customer id and the
        /// serialized result go in the query string, and the same object also goes as the JSON
        /// body.
        /// </summary>
        private void AddNewClearPassLog(ClearPass clearPassLog)
        {
            string message = string.Empty;
            string apiUrl = Variables.EvvovoApiUrl;
            string relativeApiParameters = @"api/commands/addclearpassanswer";

            try
            {
                string json = JsonConvert.SerializeObject(clearPassLog);
                var url = apiUrl;
                using (var client = new HttpClient())
                {
                    client.BaseAddress = new Uri(url);
                    client.DefaultRequestHeaders.Accept.Clear();
                    client.DefaultRequestHeaders.Accept.Add(new MediaTypeWithQualityHeaderValue("application/json"));

                    // The relative path is resolved against EvvovoApiUrl, so it lands under that
                    // URL only when the URL ends with '/'.
                    HttpResponseMessage response = client.PostAsJsonAsync(relativeApiParameters + string.Format("?customerKey={0}&customerId={1}&ClearPass={2}", Variables.EvvovoCustomerKey, Variables.EvvovoCustomerId, json), clearPassLog).Result;
                    message = string.Format("{0} ({1})", System.Convert.ToInt32(response.StatusCode), response.ReasonPhrase);

                    if (response.IsSuccessStatusCode)
                    {
                        string jsonResult = response.Content.ReadAsStringAsync().Result;
                    }
                    else
                    {
                        Log(message);
                    }

                    client.Dispose();
                }
            }
            catch (Exception ex)
            {
                Log(@"Method name : AddNewClearPassLog, Error: " + ex.Message + (ex.InnerException != null ? Environment.NewLine + @"Inner Exeception: " + ex.InnerException.Message : string.Empty));
            }
        }

        /// <summary>
        /// Disposes the designer container along with the service.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// Sets the same service name that the installer registers for this service.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            ServiceName = "ArubaServer";
        }
    }
}
