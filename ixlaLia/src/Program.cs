/*
 * Entry point of a Windows service. It copies configuration settings into Variables, then hands
 * one ixlaLia service instance to ServiceBase.Run. Loading comes first because DB builds its
 * static connection from Variables.CONNECTIONSTRING.
 */
using System;
using System.ServiceProcess;


namespace ixlaLia
{
    public static class Program
    {
        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        static void Main()
        {
            loadVariables();
            ServiceBase[] ServicesToRun;
            ServicesToRun = new ServiceBase[] 
			{ 
				new ixlaLia() 
			};
            ServiceBase.Run(ServicesToRun);
        }

        /// <summary>
        /// Each setting has its own try, so a missing or malformed entry keeps its default and does
        /// not stop the others. A non-numeric UPDATE_INTERVAL, for example, stays 0.
        /// </summary>
        public static void loadVariables()
        {
            try
            {
                Variables.UPDATE_INTERVAL = Convert.ToInt32(System.Configuration.ConfigurationManager.AppSettings["UPDATE_INTERVAL"]);
            }
            catch { };
            try
            {
                Variables.EXCLUDE = System.Configuration.ConfigurationManager.AppSettings["EXCLUDE"].ToString().Trim();
            }
            catch { };
            try
            {
                Variables.LISTEN = System.Configuration.ConfigurationManager.AppSettings["LISTEN"].ToString().Trim();
            }
            catch { };
            try
            {
                Variables.CONNECTIONSTRING = System.Configuration.ConfigurationManager.ConnectionStrings["connectionString"].ConnectionString.Trim();
            }
            catch { };
            // An empty value here means the configuration held no usable entry, so a fixed
            // built-in string is used instead.
            if(Variables.CONNECTIONSTRING.Equals(""))
                Variables.CONNECTIONSTRING = "Server= 203.0.113.10,1434;Database=visitdb;User ID=YOUR_DB_USER;Password=YOUR_DB_PASSWORD;Trusted_Connection=False;";
        }
    }
}
