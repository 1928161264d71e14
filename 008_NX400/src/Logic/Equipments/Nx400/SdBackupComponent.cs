/*
 * Sends SD backup commands to an NX400 recorder. QueryHasSdData and BeginSdBackup each send one
 * CGI with the equipment's current UID and a random value. They use a connection built once in the
 * constructor from the equipment's host, port, proxy and SSL settings.
 */
using Lorvolin.Bus.Asx.FW.Equipments;
using Lorvolin.Bus.Asx.FW.Common;
using Lorvolin.Bus.Asx.FW.APLogLib;
using Lorvolin.Bus.Asx.FW.CgiLib;
using System.Net;


namespace Lorvolin.Bus.Asx.Logic.Equipments.Nx400
{
    public class SdBackupComponent : ISdBackup, ICommand
	{
		private Nx400Component _equipment;

		private HttpConnection httpConn;

		private const string CGI_ID_QUERY_SD_DATA = "NX400_SdBackup_QuerySdData_Cgi";
		private const string CGI_ID_BEGIN_SD_BACKUP = "NX400_SdBackup_BeginSdBackup_Cgi";

        public SdBackupComponent(IEquipment equipment)
        {
			InitializeField(equipment);
        }

		private void InitializeField(IEquipment equipment)
		{
			_equipment = (Nx400Component)equipment;
			httpConn = new HttpConnection(
				_equipment.HostName,
				_equipment.HttpPort,
				_equipment.ProxyName,
				_equipment.ProxyPort,
				_equipment.ProxySetting,
				_equipment.SslFlag);
		}

		public void QueryHasSdData()
		{
			APLog.Print("Nx400", APLog.LogLevel.APP_DEBUG, "SdBackupComponent.QueryHasSdData()");
			SendCgi(CGI_ID_QUERY_SD_DATA);
		}

		public void BeginSdBackup()
		{
			APLog.Print("Nx400", APLog.LogLevel.APP_DEBUG, "SdBackupComponent.BeginSdBackup()");
			SendCgi(CGI_ID_BEGIN_SD_BACKUP);
		}

		private void SendCgi(string cgiId)
		{
			string uid = _equipment.Uid;
			// With a null or empty UID, nothing is sent and no error is reported.
			if (!string.IsNullOrEmpty(uid))
			{
				string[] parameter = new string[]{ uid, CgiSender.GetRandomValue };
				try
				{
					CgiSender.Instance.CallCgi(httpConn, cgiId, parameter);
				}
				catch (WebException ex)
				{
					// WebExceptions go to the equipment's handler instead of the caller, while
					// other exceptions propagate.
					_equipment.Certificate_WebException_Error(ex);
				}
			}
		}
    }
}
