using System.ServiceProcess;

namespace UnisonVisitServer
{
    static class Program
    {
        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        static void Main()
        {
            // UPDATE_INTERVAL and the database come from UnisonVisitServer.exe.config, read by the
            // helper family's loader before any database object connects.
            unisonvisit_sync_ws.Program.loadVariables();
            ServiceBase.Run(new ServiceBase[] { new UnisonVisitServer() });
        }
    }
}
