/*
 * Starts the Windows service: it first copies settings from app config into Variables, then hands
 * one EvvoVo_ws instance to ServiceBase.Run.
 */
using System;
using System.ServiceProcess;
using System.Configuration;

namespace evvovo_ws
{
    static class Program
    {
        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        static void Main()
        {
            // This must run before ServiceBase.Run so that the service sees the configured values.
            LoadVariables();

            ServiceBase[] ServicesToRun = 
            {
                new EvvoVo_ws()
            };
            ServiceBase.Run(ServicesToRun);
        }

        static void LoadVariables()
        {
            // A missing key gives 0, because Convert.ToInt32 returns 0 for a null string. A
            // non-numeric value throws, the exception is ignored, and the field keeps its previous
            // value.
            try { Variables.UPDATE_INTERVAL = Convert.ToInt32(ConfigurationManager.AppSettings["UPDATE_INTERVAL"]); }
            catch { }

            // A non-numeric value falls back to 5, but a missing key still gives 0.
            try { Variables.MINUTES_DELETED = Convert.ToInt32(ConfigurationManager.AppSettings["MINUTES_DELETED"]); }
            catch { Variables.MINUTES_DELETED = 5; }
        }
    }
}
