using System.ServiceProcess;

namespace prilaRio
{
    static class Program
    {
        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        static void Main()
        {
            // UPDATE_INTERVAL and the connection string come from prilaRio.exe.config, read by
            // the helper family's loader before any database object connects.
            ixlaLia.Program.loadVariables();
            PrilaRio service1 = new PrilaRio();
            bool RunAsExe = false; //make sure you set it to false if initiating as a service

            // When true, one reminder pass runs directly in the process and then exits; no service
            // is registered or started.
            if (RunAsExe)
            {
                service1.runTest();
            }
            else
            {
                ServiceBase[] ServicesToRun;
                ServicesToRun = new ServiceBase[] { service1 };
                ServiceBase.Run(ServicesToRun);
            }
        }
    }
}
