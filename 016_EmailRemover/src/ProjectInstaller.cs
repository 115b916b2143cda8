using System.ComponentModel;
using System.Configuration.Install;
using System.ServiceProcess;

namespace EmailRemover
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
            serviceInstaller.ServiceName = "EmailRemover";
            serviceInstaller.DisplayName = "Email Remover";
            serviceInstaller.Description = "Deletes old mail from the locations' calendar mailboxes";
            serviceInstaller.StartType = ServiceStartMode.Automatic;
            Installers.AddRange(new Installer[] { processInstaller, serviceInstaller });
        }
    }
}
