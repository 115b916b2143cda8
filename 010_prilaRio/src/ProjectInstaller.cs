using System.ComponentModel;
using System.Configuration.Install;
using System.ServiceProcess;

namespace prilaRio
{
    [RunInstaller(true)]
    public class ProjectInstaller : Installer
    {
        public ProjectInstaller()
        {
            // ServiceName must equal the one the service sets.
            ServiceProcessInstaller processInstaller = new ServiceProcessInstaller();
            processInstaller.Account = ServiceAccount.LocalSystem;
            ServiceInstaller serviceInstaller = new ServiceInstaller();
            serviceInstaller.ServiceName = "PrilaRio";
            serviceInstaller.DisplayName = "EvvoVo Reminder";
            serviceInstaller.Description = "Queues the visit reminders (outbox) that the locations' settings ask for";
            serviceInstaller.StartType = ServiceStartMode.Automatic;
            Installers.AddRange(new Installer[] { processInstaller, serviceInstaller });
        }
    }
}
