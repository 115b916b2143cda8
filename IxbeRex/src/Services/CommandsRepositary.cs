/*
 * Serves the commands endpoints from two databases: the cloud database named connectionString_vk
 * for virtual keys, and connectionString1 for locations and the command tables. Most queries go
 * through Run, which opens a fresh connection per call, binds alternating name/value pairs and
 * returns the first cell of the result. The write queries append "select @@rowcount", so that
 * first cell becomes the number of rows changed. GetVirtualKey draws random keys and checks each
 * against the cloud database through VirtualKey.GetVirtualKeyFromCloudDB. CreateClearPassLog and
 * UpdateCiscoLog share Answer and differ only in the table they update.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Data.SqlClient;
using System.Security.Cryptography;
using System.Text;
using IxbeRex.Models;

namespace IxbeRex.Services
{
    /// <summary>
    /// Data behind the commands endpoints: virtual keys (table virtual_keys in the cloud database,
    /// connectionString_vk), the cloud credentials, facility lists and the ClearPass/Cisco answers.
    /// </summary>
    public class CommandsRepositary
    {
        /// <summary>
        /// Sets how many random keys GetVirtualKey draws before it gives up and returns "".
        /// </summary>
        private const int KeyTries = 20;

        /// <summary>
        /// Both connection strings are read from the configuration on every access, so a missing
        /// entry throws only when a method first needs it.
        /// </summary>
        private static string CloudConnectionString => ConfigurationManager.ConnectionStrings["connectionString_vk"].ConnectionString;
        private static string ConnectionString => ConfigurationManager.ConnectionStrings["connectionString1"].ConnectionString;

        /// <summary>The command (action) codes the API logs, with their names.</summary>
        public Commands[] GetAllCommands()
        {
            var list = new List<Commands>();
            // Enum.GetValues returns the values sorted by number, so the list comes out ordered by
            // CommandId.
            foreach (Functions.ActionRequest a in Enum.GetValues(typeof(Functions.ActionRequest)))
                list.Add(new Commands { CommandId = (int)a, Description = a.ToString() });
            return list.ToArray();
        }

        /// <summary>
        /// A new key of keyLength characters (keyType 0: digits, otherwise digits and capital
        /// letters), registered in virtual_keys; "" when no unused key was found.
        /// </summary>
        public string GetVirtualKey(int keyLength, int keyType)
        {
            string chars = keyType == 0 ? "0123456789" : "0123456789ABCDEFGHIJKLMNOPQRSTUVWXYZ";
            // A zero or negative length falls back to 9 characters.
            if (keyLength < 1) keyLength = 9;
            using (var random = RandomNumberGenerator.Create())
            {
                for (int t = 0; t < KeyTries; t++)
                {
                    var bytes = new byte[keyLength];
                    random.GetBytes(bytes);
                    var key = new StringBuilder();
                    // Each random byte is reduced modulo the alphabet size. With 36 characters, a
                    // byte of 200 gives 200 % 36 = 20, which is 'K'. With digits only, the same
                    // byte gives 200 % 10 = 0, which is '0'.
                    foreach (byte b in bytes) key.Append(chars[b % chars.Length]);
                    string error = "";
                    // The key is returned as soon as the cloud lookup answers false. When the
                    // lookup answers true, a non-empty error is logged and the loop tries a fresh
                    // key.
                    if (!VirtualKey.GetVirtualKeyFromCloudDB(key.ToString(), ref error)) return key.ToString();
                    if (error != "") Logs.FileLog("Method: GetVirtualKey || Error: " + error);
                }
            }
            return "";
        }

        public bool VirtualKeyExists(string virtualKey)
        {
            // A null key is searched as "", so the method returns a plain false rather than
            // sending a null parameter.
            return Convert.ToInt32(Run(CloudConnectionString, "select count(id) from virtual_keys where vkey=@vkey", "vkey", virtualKey ?? "")) > 0;
        }

        public bool DeleteVirtualKey(string virtualKey)
        {
            // The trailing @@rowcount makes the scalar the number of deleted rows, so the method
            // returns false when the key was not there.
            return Convert.ToInt32(Run(CloudConnectionString, "delete from virtual_keys where vkey=@vkey; select @@rowcount", "vkey", virtualKey ?? "")) > 0;
        }

        public CloudCredentials GetCloudConnectionString()
        {
            // SqlConnectionStringBuilder parses the stored string, so these values are the ones
            // the cloud connection actually uses.
            var cs = new SqlConnectionStringBuilder(CloudConnectionString);
            return new CloudCredentials { Server = cs.DataSource, DataBase = cs.InitialCatalog, UserName = cs.UserID, Password = cs.Password };
        }

        /// <summary>The same credentials, each value encrypted as the location secrets are.</summary>
        public CloudCredentials GetCloudConnectionStringEncrypted()
        {
            CloudCredentials c = GetCloudConnectionString();
            var se = new evvoVo.StringEncryption(true);
            return new CloudCredentials { Server = se.Encrypt(c.Server), DataBase = se.Encrypt(c.DataBase), UserName = se.Encrypt(c.UserName), Password = se.Encrypt(c.Password) };
        }

        /// <summary>The installation's visit parameters (app_settings: QR code field, length and type).</summary>
        public Application GetHostsParameters()
        {
            return new Application();
        }

        /// <summary>True when the facility carries the group code.</summary>
        public bool CheckFacilityCode(int facility, string groupcode)
        {
            // groupcode is trimmed before the comparison, so it must not be null; a null value
            // throws here.
            return Convert.ToInt32(Run(ConnectionString, "select count(id) from locations where id=@id and group_code=@code", "id", facility, "code", groupcode.Trim())) > 0;
        }

        /// <summary>The enabled facilities sharing the group code.</summary>
        public FacilityListItem GetFacilities(string groupcode)
        {
            var ids = new List<int>();
            using (var conn = new SqlConnection(ConnectionString))
            {
                // Only enabled locations are listed, in ascending id order; an unknown code gives
                // an empty list, not null.
                var cmd = new SqlCommand("select id from locations where group_code=@code and enabled=1 order by id", conn);
                cmd.Parameters.AddWithValue("code", groupcode.Trim());
                conn.Open();
                using (SqlDataReader r = cmd.ExecuteReader()) while (r.Read()) ids.Add(Convert.ToInt32(r[0]));
            }
            return new FacilityListItem { Facilities = ids };
        }

        /// <summary>Stores ClearPass's answer (status, result) on its wifi_commands row.</summary>
        public bool CreateClearPassLog(ClearPass clearPass, int facility, out string error)
        {
            return Answer("wifi_commands", clearPass.Ref_Id, clearPass.Status, clearPass.Result, facility, out error);
        }

        /// <summary>Stores the Cisco answer (status, result) on its cisco_commands row.</summary>
        public bool UpdateCiscoLog(CiscoCommand ciscoCommand, int facility, out string error)
        {
            return Answer("cisco_commands", ciscoCommand.Ref_Id, ciscoCommand.Status, ciscoCommand.Result, facility, out error);
        }

        /// <summary>
        /// table is spliced into the SQL text; it is private and its only callers pass
        /// "wifi_commands" or "cisco_commands".
        /// </summary>
        private static bool Answer(string table, int id, int status, string result, int facility, out string error)
        {
            error = "";
            try
            {
                // The row must match both id and facility, so an answer sent under another
                // facility changes nothing and reports "Command not found". The row is marked
                // handled, and the server's clock stamps date_handled.
                int rows = Convert.ToInt32(Run(ConnectionString, "update " + table + " set handled=1, status=@status, result=@result, date_handled=getdate() where id=@id and facility=@facility; select @@rowcount",
                    "status", status, "result", result ?? "", "id", id, "facility", facility));
                if (rows == 0) error = "Command not found";
                return rows > 0;
            }
            catch (Exception ex)
            {
                error = ex.Message;
                return false;
            }
        }

        /// <summary>
        /// pairs alternates parameter name and value, so it must have an even length. A null value
        /// is sent as DBNull, and the connection is closed once the scalar has been read.
        /// </summary>
        private static object Run(string connectionString, string sql, params object[] pairs)
        {
            using (var conn = new SqlConnection(connectionString))
            {
                var cmd = new SqlCommand(sql, conn);
                for (int i = 0; i < pairs.Length; i += 2) cmd.Parameters.AddWithValue((string)pairs[i], pairs[i + 1] ?? DBNull.Value);
                conn.Open();
                return cmd.ExecuteScalar();
            }
        }
    }
}
