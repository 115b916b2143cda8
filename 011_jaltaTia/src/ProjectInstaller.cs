using System.ComponentModel;
using System.ServiceProcess;

namespace jaltaTia
{
    /// <summary>
    /// Installs the "EvvoVo Server" service under the name the 021 installer looks for.
    /// </summary>
    [RunInstaller(true)]
    public class ProjectInstaller : System.Configuration.Install.Installer
    {
        public ProjectInstaller()
        {
            ServiceProcessInstaller serviceProcessInstaller1 = new ServiceProcessInstaller();
            serviceProcessInstaller1.Account = ServiceAccount.LocalSystem;
            ServiceInstaller serviceInstaller1 = new ServiceInstaller();
            serviceInstaller1.Description = "Sends the SMS queued in outbox";
            serviceInstaller1.DisplayName = "EvvoVo Server";
            serviceInstaller1.ServiceName = JaltaTia.SERVICE_NAME;
            serviceInstaller1.StartType = ServiceStartMode.Automatic;
            Installers.AddRange(new System.Configuration.Install.Installer[] { serviceProcessInstaller1, serviceInstaller1 });
        }
    }
}
