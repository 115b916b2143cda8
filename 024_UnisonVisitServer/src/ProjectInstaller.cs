using System.ComponentModel;
using System.Configuration.Install;
using System.ServiceProcess;

namespace UnisonVisitServer
{
    [RunInstaller(true)]
    public class ProjectInstaller : Installer
    {
        public ProjectInstaller()
        {
            // ServiceName must equal the one UnisonVisitServer sets.
            ServiceProcessInstaller processInstaller = new ServiceProcessInstaller();
            processInstaller.Account = ServiceAccount.LocalSystem;
            ServiceInstaller serviceInstaller = new ServiceInstaller();
            serviceInstaller.ServiceName = "UnisonVisitServer";
            serviceInstaller.DisplayName = "UnisonVisit Server";
            serviceInstaller.Description = "Runs the queued access-control commands (u_commands) against the access service";
            serviceInstaller.StartType = ServiceStartMode.Automatic;
            Installers.AddRange(new Installer[] { processInstaller, serviceInstaller });
        }
    }
}
