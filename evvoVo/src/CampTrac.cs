/*
 * Queues account work as rows in the camptrac table rather than calling the remote service. Each
 * public method maps to a Camptrac_Handler.CamptracType action and ends in Insert. Queue and the
 * group method open their own connection per call. The DB and DBTR variants write on the caller's
 * connection, and the DBTR ones also use the caller's transaction, so the row commits or rolls
 * back with that work. GetAccessRights is the one direct HTTP call.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Threading.Tasks;
using Newtonsoft.Json;
using QUALATRA.Data;

namespace evvoVo
{
    /// <summary>
    /// One entry of the access-right list. Json.NET matches the JSON id and description to these
    /// properties without regard to case.
    /// </summary>
    public class CampTracAccessRight
    {
        public string Id { get; set; }
        public string Description { get; set; }
    }

    /// <summary>
    /// CampTrac accounts of visits. Account work is queued in the camptrac table for the CampTrac
    /// service (action 1 add, 2 remove, 3 update, 7 group add/update/delete, 8 add access rights);
    /// only the access-right list is read from the CampTrac API directly.
    /// </summary>
    public class CampTrac
    {
        public static void AddAccount(int id, int facility)
        {
            Queue((int)Camptrac_Handler.CamptracType.CheckIn, id, facility);
        }

        public static void UpdateAccount(int id, int facility)
        {
            Queue((int)Camptrac_Handler.CamptracType.Update, id, facility);
        }

        /// <summary>
        /// The visit column carries the CampTrac account id for a removal.
        /// </summary>
        public static void RemoveAccount(int camptracId, int facility)
        {
            Queue((int)Camptrac_Handler.CamptracType.CheckOut, camptracId, facility);
        }

        /// <summary>
        /// The connection must already be open. The row becomes visible only when the caller
        /// commits the transaction.
        /// </summary>
        public static void RemoveAccountDBTR(int camptracId, int facility, in SqlConnection connection, in SqlTransaction transaction)
        {
            Insert((int)Camptrac_Handler.CamptracType.CheckOut, camptracId, facility, null, "", "", "", connection, transaction);
        }

        public static void AddAccessRightsToAccount(int id, int facility)
        {
            Queue((int)Camptrac_Handler.CamptracType.AddAccessRights, id, facility);
        }

        public static void AddAccessRightsToAccountDB(int id, int facility, in SqlConnection connection)
        {
            // The transaction argument is null, so the row is written at once on the caller's open
            // connection.
            Insert((int)Camptrac_Handler.CamptracType.AddAccessRights, id, facility, null, "", "", "", connection, null);
        }

        public static void AddAccessRightsToAccountDBTR(int id, int facility, in SqlConnection connection, in SqlTransaction transaction)
        {
            Insert((int)Camptrac_Handler.CamptracType.AddAccessRights, id, facility, null, "", "", "", connection, transaction);
        }

        /// <summary>
        /// One row for a whole group booking: visit ids to add, delete and update, comma separated.
        /// </summary>
        public static void AddUpdateDeleteGroupAccounts(string transId, int facility, string ids, string deleteids, string updateids)
        {
            using (SqlConnection conn = new SqlConnection(Database.connectionString))
            {
                conn.Open();
                // The visit column is 0 here because the ids travel in the three lists.
                Insert((int)Camptrac_Handler.CamptracType.GroupAllActions, 0, facility, transId, ids, deleteids, updateids, conn, null);
            }
        }

        private static void Queue(int action, int id, int facility)
        {
            // The using block closes this connection whether or not the insert throws.
            using (SqlConnection conn = new SqlConnection(Database.connectionString))
            {
                conn.Open();
                Insert(action, id, facility, null, "", "", "", conn, null);
            }
        }

        private static void Insert(int action, int visit, int facility, string groupTransactionId, string ids, string deleteids, string updateids, SqlConnection connection, SqlTransaction transaction)
        {
            // Each row gets a fresh transactionid and the server's time, and starts with handled
            // and status at 0. The service reads rows in that unhandled state.
            SqlCommand cmd = new SqlCommand("insert into camptrac (action, transactionid, date_created, handled, status, facility, visit, ids, deleteids, updateids, source, group_transactionid) values " +
                                            "(@action, newid(), getdate(), 0, 0, @facility, @visit, @ids, @deleteids, @updateids, @source, @group)", connection, transaction);
            cmd.Parameters.Add("action", SqlDbType.Int).Value = action;
            cmd.Parameters.Add("facility", SqlDbType.Int).Value = facility;
            cmd.Parameters.Add("visit", SqlDbType.Int).Value = visit;
            // Null lists are stored as empty strings, never as NULL.
            cmd.Parameters.Add("ids", SqlDbType.NVarChar).Value = ids ?? "";
            cmd.Parameters.Add("deleteids", SqlDbType.NVarChar).Value = deleteids ?? "";
            cmd.Parameters.Add("updateids", SqlDbType.NVarChar).Value = updateids ?? "";
            cmd.Parameters.Add("source", SqlDbType.TinyInt).Value = (int)preonline_handler.VisiLogSource.Camptrac;
            Guid g;
            // Null, "" or any text that is not a GUID becomes NULL. A parseable GUID string is
            // stored as a uniqueidentifier.
            cmd.Parameters.Add("group", SqlDbType.UniqueIdentifier).Value = groupTransactionId != null && Guid.TryParse(groupTransactionId, out g) ? (object)g : DBNull.Value;
            cmd.ExecuteNonQuery();
        }

        /// <summary>
        /// The access rights of the CampTrac customer: GET {url}api/customers/{customerId}/accessrights
        /// with the web key in the ApiKey header; the answer is a JSON list of {id, description}.
        /// </summary>
        public static async Task<List<CampTracAccessRight>> GetAccessRights(string url, string customerId, string apiKey)
        {
            using (HttpClient client = new HttpClient())
            {
                // Without the trailing slash, the last segment of the base path would be dropped
                // when the relative request path is resolved.
                client.BaseAddress = new Uri(url.EndsWith("/") ? url : url + "/");
                client.DefaultRequestHeaders.Accept.Add(new MediaTypeWithQualityHeaderValue("application/json"));
                client.DefaultRequestHeaders.Add("ApiKey", apiKey);
                // Escaping keeps an id containing "/" or "?" inside a single path segment.
                // ConfigureAwait(false) lets the continuation run off the caller's UI thread.
                HttpResponseMessage response = await client.GetAsync("api/customers/" + Uri.EscapeDataString(customerId) + "/accessrights").ConfigureAwait(false);
                // Any non-success status throws HttpRequestException instead of parsing an error
                // body.
                response.EnsureSuccessStatusCode();
                string json = await response.Content.ReadAsStringAsync().ConfigureAwait(false);
                // A JSON null body gives an empty list instead of null.
                return JsonConvert.DeserializeObject<List<CampTracAccessRight>>(json) ?? new List<CampTracAccessRight>();
            }
        }
    }
}
