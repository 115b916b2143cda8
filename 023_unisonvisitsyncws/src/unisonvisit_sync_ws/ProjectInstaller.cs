using System.ComponentModel;
using System.Configuration.Install;
using System.ServiceProcess;

namespace unisonvisit_sync_ws
{
    [RunInstaller(true)]
    public class ProjectInstaller : Installer
    {
        public ProjectInstaller()
        {
            // ServiceName must equal the one Service1 sets.
            ServiceProcessInstaller processInstaller = new ServiceProcessInstaller();
            processInstaller.Account = ServiceAccount.LocalSystem;
            ServiceInstaller serviceInstaller = new ServiceInstaller();
            serviceInstaller.ServiceName = "unisonvisit_sync_ws";
            serviceInstaller.DisplayName = "UnisonVisit Host Sync";
            serviceInstaller.Description = "Syncs the hosts of the access-control system into the employees of each Unison-enabled location";
            serviceInstaller.StartType = ServiceStartMode.Automatic;
            Installers.AddRange(new Installer[] { processInstaller, serviceInstaller });
        }
    }
}
