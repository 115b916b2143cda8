/*
 * Queues Kone person commands for a visit as rows in k_commands, and talks to the Kone web API
 * over HTTP. Each public Create/Update/Delete method picks a KoneType value and ends in Insert.
 * The plain ones open their own connection through Queue. The DB and DBTR variants write on the
 * caller's connection, and DBTR also writes inside the caller's transaction, so the queued row
 * commits or rolls back with the caller's other statements. KoneRequests logs in for a token, then
 * builds Basic-auth clients from that user and token for the data and logout calls; the
 * access-right and home-floor classes are the JSON shapes those calls fill. AccessTrack only tests
 * whether a SQL Server login opens.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Text;
using System.Threading.Tasks;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using QUALATRA.Data;

namespace evvoVo
{
    /// <summary>
    /// Kone person sync of a visit: the rows are queued in k_commands (1 create, 2 update,
    /// 3 delete) for the Kone service.
    /// </summary>
    public class KoneFunctions
    {
        public static void CreatePerson(int id, int facility)
        {
            Queue((int)Kone_Handler.KoneType.CheckIn, id, facility);
        }

        public static void UpdatePerson(int id, int facility)
        {
            Queue((int)Kone_Handler.KoneType.Update, id, facility);
        }

        public static void DeletePerson(int id, int facility)
        {
            Queue((int)Kone_Handler.KoneType.CheckOut, id, facility);
        }

        /// <summary>
        /// The in modifier passes the connection as a read-only reference; the caller owns it and
        /// must have opened it, since Insert runs the command on it without opening or closing it.
        /// </summary>
        public static void CreatePersonDB(int id, int facility, int source, string notes, string parameters, in SqlConnection connection)
        {
            // A null transaction means the command is enlisted in no transaction.
            Insert((int)Kone_Handler.KoneType.CheckIn, id, facility, source, notes, parameters, connection, null);
        }

        public static void CreatePersonDBTR(int id, int facility, int source, string notes, string parameters, in SqlConnection connection, in SqlTransaction transaction)
        {
            Insert((int)Kone_Handler.KoneType.CheckIn, id, facility, source, notes, parameters, connection, transaction);
        }

        public static void DeletePersonDBTR(int id, int facility, int source, string notes, string parameters, in SqlConnection connection, in SqlTransaction transaction)
        {
            Insert((int)Kone_Handler.KoneType.CheckOut, id, facility, source, notes, parameters, connection, transaction);
        }

        /// <summary>
        /// Opens a short-lived connection from Database.connectionString for a single row and tags
        /// it with the Visitor_Process source and empty notes and params; the using block closes
        /// the connection whether the insert returns or throws.
        /// </summary>
        private static void Queue(int action, int id, int facility)
        {
            using (SqlConnection conn = new SqlConnection(Database.connectionString))
            {
                conn.Open();
                Insert(action, id, facility, (int)preonline_handler.VisiLogSource.Visitor_Process, "", "", conn, null);
            }
        }

        private static void Insert(int action, int id, int facility, int source, string notes, string parameters, SqlConnection connection, SqlTransaction transaction)
        {
            // date_created comes from the server clock through getdate(), and every new row starts
            // with handled and status at 0.
            SqlCommand cmd = new SqlCommand("insert into k_commands (action, date_created, visit_id, handled, status, facility, notes, source, params) values (@action, getdate(), @visit_id, 0, 0, @facility, @notes, @source, @params)", connection, transaction);
            cmd.Parameters.Add("action", SqlDbType.Int).Value = action;
            cmd.Parameters.Add("visit_id", SqlDbType.Int).Value = id;
            cmd.Parameters.Add("facility", SqlDbType.Int).Value = facility;
            // Null notes or parameters are stored as empty strings rather than SQL NULL.
            cmd.Parameters.Add("notes", SqlDbType.NVarChar).Value = notes ?? "";
            // The source column is a TinyInt, so the value must lie between 0 and 255.
            cmd.Parameters.Add("source", SqlDbType.TinyInt).Value = source;
            cmd.Parameters.Add("params", SqlDbType.NVarChar).Value = parameters ?? "";
            cmd.ExecuteNonQuery();
        }
    }

    /// <summary>
    /// One entry of the access-rights answer; Json.NET fills the properties by matching names.
    /// </summary>
    public class KoneAccessRight
    {
        public string DisplayName { get; set; }
        public string AccessRightType { get; set; }
        public string AccessRightId { get; set; }
    }

    public class KoneAccessRights
    {
        /// <summary>
        /// The property is named to match the JSON array property of the answer; it starts as an
        /// empty list, so an answer without that property still gives a list to loop over.
        /// </summary>
        public List<KoneAccessRight> value { get; set; } = new List<KoneAccessRight>();
    }

    public class KoneHomeFloor
    {
        public string DisplayName { get; set; }
        public int HomeFloorId { get; set; }
        public int FloorId { get; set; }
        public int Side { get; set; }
    }

    public class KoneHomeFloors
    {
        /// <summary>
        /// Same shape as KoneAccessRights: the answer's array lands in value, which is empty rather
        /// than null when the property is absent.
        /// </summary>
        public List<KoneHomeFloor> value { get; set; } = new List<KoneHomeFloor>();
    }

    /// <summary>
    /// Calls to the Kone API the facility settings name: the login returns a token, and the data
    /// and logout calls send Basic credentials (user, token).
    /// </summary>
    public class KoneRequests
    {
        /// <summary>
        /// POSTs {"username","password"} to loginUrl and returns the "token" of the answer, or ""
        /// when the login fails.
        /// </summary>
        public static async Task<string> GetKoneToken(string user, string password, string loginUrl)
        {
            // Every exception, whether from a bad URL, a network error or a body that is not JSON,
            // is caught and returned as the same empty string as a refused login, so callers can
            // only test for empty.
            try
            {
                using (HttpClient client = new HttpClient())
                {
                    var content = new StringContent(JsonConvert.SerializeObject(new { username = user, password = password }), Encoding.UTF8, "application/json");
                    HttpResponseMessage response = await client.PostAsync(loginUrl, content).ConfigureAwait(false);
                    if (!response.IsSuccessStatusCode)
                        return "";
                    string json = await response.Content.ReadAsStringAsync().ConfigureAwait(false);
                    // A missing token property gives null from the cast, and ?? turns it into the
                    // empty string.
                    return (string)JObject.Parse(json)["token"] ?? "";
                }
            }
            catch
            {
                return "";
            }
        }

        /// <summary>
        /// Creates a new client for each call, asking for JSON and sending user and token joined by
        /// a colon and Base64 encoded; for example, user "a" and token "b" send "a:b" as "YTpi".
        /// The caller disposes the client.
        /// </summary>
        private static HttpClient Client(string user, string token)
        {
            HttpClient client = new HttpClient();
            client.DefaultRequestHeaders.Accept.Add(new MediaTypeWithQualityHeaderValue("application/json"));
            client.DefaultRequestHeaders.Authorization = new AuthenticationHeaderValue("Basic", Convert.ToBase64String(Encoding.UTF8.GetBytes(user + ":" + token)));
            return client;
        }

        /// <summary>
        /// Unlike the login, a non-success status throws HttpRequestException from
        /// EnsureSuccessStatusCode. A body of JSON null deserializes to null and is replaced by a
        /// new empty T, which is why T needs the new() constraint.
        /// </summary>
        private static async Task<T> Get<T>(string user, string token, string apiUrl) where T : new()
        {
            using (HttpClient client = Client(user, token))
            {
                HttpResponseMessage response = await client.GetAsync(apiUrl).ConfigureAwait(false);
                response.EnsureSuccessStatusCode();
                string json = await response.Content.ReadAsStringAsync().ConfigureAwait(false);
                return JsonConvert.DeserializeObject<T>(json) ?? new T();
            }
        }

        public static Task<KoneAccessRights> GetAccessRightsKone(string user, string token, string apiUrl)
        {
            return Get<KoneAccessRights>(user, token, apiUrl);
        }

        public static Task<KoneHomeFloors> GetHomeFloorsKone(string user, string token, string apiUrl)
        {
            return Get<KoneHomeFloors>(user, token, apiUrl);
        }

        /// <summary>
        /// Posts an empty JSON body and never reads the answer's status; only exceptions from the
        /// send reach the caller.
        /// </summary>
        public static async Task Logout(string user, string token, string apiUrl)
        {
            using (HttpClient client = Client(user, token))
            {
                await client.PostAsync(apiUrl, new StringContent("", Encoding.UTF8, "application/json")).ConfigureAwait(false);
            }
        }
    }

    /// <summary>
    /// AccessTrack keeps its cardholders in its own SQL Server database.
    /// </summary>
    public class AccessTrack
    {
        /// <summary>
        /// Returns true once Open succeeds and false for any exception. The 10-second connect
        /// timeout bounds how long an unreachable host blocks the caller, and the using block
        /// closes the test connection again.
        /// </summary>
        public static bool CheckConnection(string host, string database, string username, string password)
        {
            SqlConnectionStringBuilder b = new SqlConnectionStringBuilder();
            b.DataSource = host;
            b.InitialCatalog = database;
            b.UserID = username;
            b.Password = password;
            b.ConnectTimeout = 10;
            try
            {
                using (SqlConnection conn = new SqlConnection(b.ConnectionString))
                {
                    conn.Open();
                    return true;
                }
            }
            catch
            {
                return false;
            }
        }
    }
}
