/*
 * Reads the update interval from the app settings, then runs the JaltaTia Windows service, which
 * blocks until the service stops.
 */
using System;
using System.ServiceProcess;

namespace jaltaTia
{
    public static class Program
    {
        /// <summary>
        /// The main entry point for the service.
        /// </summary>
        static void Main()
        {
            LoadVariables();
            ServiceBase.Run(new ServiceBase[] { new JaltaTia() });
        }

        public static void LoadVariables()
        {
            try
            {
                // A missing key gives null, which Convert turns into 0; non-numeric text throws,
                // is swallowed and leaves the previous value.
                Variables.UPDATE_INTERVAL = Convert.ToInt32(System.Configuration.ConfigurationManager.AppSettings["UPDATE_INTERVAL"]);
            }
            catch { };
        }
    }
}
