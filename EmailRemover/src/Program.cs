using System.ServiceProcess;

namespace EmailRemover
{
    static class Program
    {
        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        static void Main()
        {
            // UPDATE_INTERVAL and the connection string come from EmailRemover.exe.config, read by
            // the helper family's loader before any database object connects.
            global::ixlaLia.Program.loadVariables();
            ServiceBase[] ServicesToRun;
            ServicesToRun = new ServiceBase[]
            {
                new EmailRemover()
            };
            ServiceBase.Run(ServicesToRun);
        }
    }
}
