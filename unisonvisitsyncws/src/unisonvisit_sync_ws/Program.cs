using System;
using System.Configuration;
using System.Data.SqlClient;
using System.ServiceProcess;
using QUALATRA.Core;
using QUALATRA.Data;

namespace unisonvisit_sync_ws
{
    public static class Program
    {
        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        static void Main()
        {
            // Settings must be loaded before any database object connects.
            loadVariables();
            ServiceBase.Run(new ServiceBase[] { new Service1() });
        }

        /// <summary>
        /// Reads UPDATE_INTERVAL and ENABLE_LOG from the config file, and points the location
        /// settings reader (evvoVo.UnisonVisitInstance, through QUALATRA.Data) at the database of
        /// the "connectionString" entry. A missing or bad entry keeps that field's default.
        /// </summary>
        public static void loadVariables()
        {
            try { Variables.UPDATE_INTERVAL = Convert.ToInt32(ConfigurationManager.AppSettings["UPDATE_INTERVAL"]); } catch { }
            try { Variables.ENABLE_LOG = ConfigurationManager.AppSettings["ENABLE_LOG"].Trim().Equals("1"); } catch { }
            try
            {
                SqlConnectionStringBuilder cs = new SqlConnectionStringBuilder(Database.connectionString);
                VariablesCore.GlobalVariables.SqlServerAddressSecure = cs.DataSource.Secure();
                VariablesCore.GlobalVariables.SqlDatabaseNameSecure = cs.InitialCatalog.Secure();
                VariablesCore.GlobalVariables.SqlServerUsernameSecure = cs.UserID.Secure();
                VariablesCore.GlobalVariables.SqlServerPasswordSecure = cs.Password.Secure();
            }
            catch { }
        }
    }
}
