/*
 * Queues requests for other processes by inserting rows into the rco, u_commands and k_commands
 * tables. Each row gets the server's current time from getdate() and has handled and status set to
 * 0. Each method opens its own connection from the "connectionString" config entry, so the calls
 * share no state and can run in any order.
 */
using System.Data.SqlClient;
using System.Configuration;
using System.Data;

namespace evvovo_ws
{
    class Functions
    {
        /// <summary>
        /// Inserts one rco row for the given facility, passing the value through unchanged as an
        /// Int parameter.
        /// </summary>
        public static void UpdateRCOFile(int facility)
        {
            // The using block disposes the connection, which closes it even when the insert
            // throws.
            using (SqlConnection sqlConnection = new SqlConnection(ConfigurationManager.ConnectionStrings["connectionString"].ConnectionString))
            {
                sqlConnection.Open();
                // Open sits outside the try, so a connection failure reaches the caller, and a
                // failed insert is passed on to the caller as well.
                try
                {
                    SqlCommand sqlComm = new SqlCommand(@"insert into rco 
                                   (facility, date_created, handled, status) 
                                   values 
                                   (@facility, getdate(), 0, 0)", sqlConnection);

                    sqlComm.Parameters.Add("facility", SqlDbType.Int).Value = facility;

                    sqlComm.ExecuteNonQuery();
                }
                catch { throw; }
            }
        }

        /// <summary>
        /// Inserts a u_commands row with action 22 for the given visit id and facility, with empty
        /// notes and params.
        /// </summary>
        public static void RemovePacomValues(int id, int facility)
        {
            using (SqlConnection sqlConnection = new SqlConnection(ConfigurationManager.ConnectionStrings["connectionString"].ConnectionString))
            {
                sqlConnection.Open();
                try
                {
                    SqlCommand sqlComm = new SqlCommand(@"insert into u_commands (date_created,action,visit_id,handled,status,facility,notes,params) values 
                                                          (getdate(),@currAction,@currId,0,0,@currFacility,@currNotes,@currParams)", sqlConnection);

                    sqlComm.Parameters.Add("currAction", SqlDbType.TinyInt).Value = 22;
                    sqlComm.Parameters.Add("currId", SqlDbType.Int).Value = id;
                    sqlComm.Parameters.Add("currFacility", SqlDbType.Int).Value = facility;
                    sqlComm.Parameters.Add("currNotes", SqlDbType.NVarChar).Value = "";
                    sqlComm.Parameters.Add("currParams", SqlDbType.NVarChar, 100).Value = "";

                    // ExecuteScalar runs the insert, and its return value is discarded, so here it
                    // works like ExecuteNonQuery.
                    sqlComm.ExecuteScalar();

                }
                catch { throw; }
            }
        }

        /// <summary>
        /// Does the same as RemovePacomValues but writes to k_commands, which also takes a source
        /// column fixed at 12 in the SQL text.
        /// </summary>
        public static void RemoveKonePerson(int id, int facility)
        {
            using (SqlConnection sqlConnection = new SqlConnection(ConfigurationManager.ConnectionStrings["connectionString"].ConnectionString))
            {
                sqlConnection.Open();
                try
                {
                    SqlCommand sqlComm = new SqlCommand(@"insert into k_commands (date_created,action,visit_id,handled,status,facility,notes,params,source) values 
                                                          (getdate(),@currAction,@currId,0,0,@currFacility,@currNotes,@currParams,12)", sqlConnection);

                    // The value 3 equals Kone.ActionType.DELETE_PERSON.
                    sqlComm.Parameters.Add("currAction", SqlDbType.TinyInt).Value = 3;
                    sqlComm.Parameters.Add("currId", SqlDbType.Int).Value = id;
                    sqlComm.Parameters.Add("currFacility", SqlDbType.Int).Value = facility;
                    sqlComm.Parameters.Add("currNotes", SqlDbType.NVarChar).Value = "";
                    sqlComm.Parameters.Add("currParams", SqlDbType.NVarChar, 100).Value = "";

                    sqlComm.ExecuteScalar();

                }
                catch { throw; }
            }
        }
    }
}
