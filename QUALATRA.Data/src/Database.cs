/*
 * Holds the application's single shared SQL Server connection, the optional shared transaction and
 * the command currently being filled. It also builds the connection string from the secured global
 * settings. The dConnection getter opens a fresh connection whenever the stored one is not open,
 * so callers simply read it. Functions and dataTable read dConnection and dTransaction for their
 * commands, and TestConnection and ShowConnectToServer let the user check or set up the settings.
 */
using System;
using QUALATRA.Core;
using System.Data.SqlClient;
using System.Security;

namespace QUALATRA.Data
{
    public class Database
    {
        /// <summary>
        /// Starts without a connection string; until settings exist, the getter hands back this
        /// closed instance.
        /// </summary>
        private static SqlConnection _DataConnection = new SqlConnection();
        public static SqlConnection dConnection
        {
            get
            {
                // Any state other than Open, Broken included, replaces the connection with a new
                // object; the old one is not disposed here.
                if (_DataConnection.State != System.Data.ConnectionState.Open)
                {
                    if (string.IsNullOrEmpty(connectionString))
                        return _DataConnection;

                    _DataConnection = new SqlConnection();
                    _DataConnection.ConnectionString = connectionString;
                    // The new connection is stored and opened before the dateformat statement
                    // runs, because Functions.ExecuteNonQuery reads dConnection again and must
                    // find it open instead of re-entering this branch. dmy makes this session read
                    // string dates day before month.
                    _DataConnection.Open();
                    Functions.ExecuteNonQuery("set dateformat dmy");
                }

                return _DataConnection;
            }
            // Assigning a closed connection makes the next get replace it.
            set { _DataConnection = value; }
        }
      

        /// <summary>
        /// When set, Functions commands and dataTable loads enlist in this transaction, so it has
        /// to belong to dConnection.
        /// </summary>
        public static SqlTransaction dTransaction = null;
        /// <summary>
        /// Set by dataTable.Load only while a fill runs, so its timer can cancel that query.
        /// </summary>
        public static SqlCommand ExecutingSqlCommand = null;
        
        /// <summary>
        /// Rebuilt from the secured globals on every read; the username decides between Windows
        /// authentication and an SQL login.
        /// </summary>
        public static string connectionString
        {
            get
            {
                string s = "";

                //run either with encryption or without encryption 
                if (SystemVariables.ApplicationVariables.RUN_WITHOUT_ENCRYPTION)
                {
                    // An empty or whitespace username selects Integrated Security; otherwise the
                    // user and password are written into the string.
                    if (VariablesCore.GlobalVariables.SqlServerUsernameSecure.Unsecure().Trim() == "")
                    {
                        s += "Integrated Security=SSPI;";
                    }
                    else
                    {
                        s += "User ID=" + VariablesCore.GlobalVariables.SqlServerUsernameSecure.Unsecure() + ";";
                        s += "Password=" + VariablesCore.GlobalVariables.SqlServerPasswordSecure.Unsecure() + ";";
                    }
                    s += "Data Source=" + VariablesCore.GlobalVariables.SqlServerAddressSecure.Unsecure() + ";";
                    s += "Initial Catalog=" + VariablesCore.GlobalVariables.SqlDatabaseNameSecure.Unsecure() + ";";
                    s += "MultipleActiveResultSets=true;";
                    s += "Persist Security Info=False;";
                    s += "Packet Size=32767;";
                    s += "Connect Timeout=10;";
                    s += "Column Encryption Setting=Enabled;";

                    // A server address of localdb, in any letter case, discards everything built
                    // above and attaches the database file named by the database setting to the
                    // (localdb)\v11.0 instance.
                    if (VariablesCore.GlobalVariables.SqlServerAddressSecure.Unsecure().ToLower() == "localdb")
                        s = string.Format("Server=(localdb)\\v11.0;Integrated Security=true;AttachDbFileName={0};", VariablesCore.GlobalVariables.SqlDatabaseNameSecure.Unsecure());
                }
                else
                {
                    if (VariablesCore.GlobalVariables.SqlServerUsernameSecure.Unsecure().Trim() == "")
                    {
                        s += "Integrated Security=SSPI;";
                    }
                    else
                    {
                        s += "User ID=" + VariablesCore.GlobalVariables.SqlServerUsernameSecure.Unsecure() + ";";
                        s += "Password=" + VariablesCore.GlobalVariables.SqlServerPasswordSecure.Unsecure() + ";";
                        s += "Integrated Security=False;";
                    }
                    s += "Data Source=" + VariablesCore.GlobalVariables.SqlServerAddressSecure.Unsecure() + ";";
                    s += "Initial Catalog=" + VariablesCore.GlobalVariables.SqlDatabaseNameSecure.Unsecure() + ";";
                    s += "Packet Size=32767;";
                    s += "Connect Timeout=10;";
                    // This branch requests an encrypted channel and leaves out
                    // MultipleActiveResultSets, so such connections allow one active result set at
                    // a time.
                    s += "Encrypt=True;";
                }

                return s;
            }
        }
        /// <summary>
        /// Reading dConnection is the test: a failed open throws and gives 0. With an empty
        /// connection string nothing is opened and 1 is still returned. For non-cloud setups the
        /// encrypted connection string is then saved to the registry.
        /// </summary>
        public static int TestConnection(bool isCloudType)
        {
            try
            {
                SqlConnection testconn = dConnection;

                if (!isCloudType)
                    Registry.Write("Settings", "ConnectionString", QUALATRA.Core.Functions.Crypto.Encrypt(connectionString));
            }
            catch (Exception ex)
            {
                Errors.ShowErrorMessage(ex);
                return 0;
            }

            return 1;
        }
        /// <summary>
        /// Hides the wait screen, runs the connector program from the working directory and blocks
        /// until it exits, returning its exit code. A start failure leaves -1, and a failure in
        /// HideWait leaves 1.
        /// </summary>
        public static int ShowConnectToServer()
        {
            System.Diagnostics.Process myProcess = new System.Diagnostics.Process();
            int i=1;
            try
            {
                Wait.HideWait();
                i = -1;
                myProcess.StartInfo.FileName = "DbConnector.exe";
                myProcess.StartInfo.WindowStyle = System.Diagnostics.ProcessWindowStyle.Normal;
                myProcess.Start();
                myProcess.WaitForExit();
                i = myProcess.ExitCode;
                myProcess.Close();
            }
            catch (Exception ex)
            {
                Errors.ShowErrorMessage(ex);
            }
            finally
            {
                myProcess.Dispose();
                myProcess = null;
            }
            return i;
        }
    }
}
