namespace ClearpassServer
{
    static class Program
    {
        /// <summary>
        /// Main entry point for the process.
        /// </summary>
        static void Main()
        {
            //To be used by the service.
            System.ServiceProcess.ServiceBase[] ServicesToRun;
            ServicesToRun = new System.ServiceProcess.ServiceBase[]
            {
                new ClearpassServer()
            };
            // ServiceBase.Run blocks until the service stops, and it works only when the Service
            // Control Manager starts the process.
            System.ServiceProcess.ServiceBase.Run(ServicesToRun);
        }
    }
}
