using System.ComponentModel;
using System.Configuration.Install;
using System.ServiceProcess;
using Lorvolin.Bus.Asx.FW.Common;

namespace WindowsService1
{
    /// <summary>
    /// サービスのインストーラ（installutil asm300tlsrv.exe）
    /// </summary>
    [RunInstaller(true)]
    public class ProjectInstaller : Installer
    {
        /// <summary>コンストラクタ</summary>
        public ProjectInstaller()
        {
            ServiceProcessInstaller processInstaller = new ServiceProcessInstaller();
            processInstaller.Account = ServiceAccount.LocalSystem;

            ServiceInstaller serviceInstaller = new ServiceInstaller();
            serviceInstaller.ServiceName = ASMServiceType.TimeLine.ServiceName();
            serviceInstaller.DisplayName = ASMServiceType.TimeLine.ServiceName();
            serviceInstaller.StartType = ServiceStartMode.Automatic;

            Installers.Add(processInstaller);
            Installers.Add(serviceInstaller);
        }
    }
}
