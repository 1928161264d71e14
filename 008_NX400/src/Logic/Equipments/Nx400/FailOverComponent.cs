/*
 * Reads and applies the failover state of one Nx400 device, keeping that state on the shared
 * Nx400Component passed to the constructor. GetInfo builds an HTTP connection from the device
 * settings and calls the failover CGI. It returns the parsed FailOverInfoData, or a result code
 * with no item when a WebException is caught. SetFailOverInfo copies a returned item into the
 * device (status, NVR index, five NVR addresses) and compares the new status with the previous one
 * to decide whether to write a system error log and fire a system error event. GetFailOverNvrInfo
 * and FireSystemErrorEvent read back what SetFailOverInfo has just stored, so they depend on that
 * write happening first.
 */
using System;
using Lorvolin.Bus.Asx.FW.APLogLib;
using Lorvolin.Bus.Asx.FW.Common;
using Lorvolin.Bus.Asx.FW.CgiLib;
using Lorvolin.Bus.Asx.FW.DateLib;
using Lorvolin.Bus.Asx.FW.Equipments;
using Lorvolin.Bus.Asx.Logic.Equipments.Common;
using Lorvolin.Bus.Asx.Logic.ASDBRemoteObject;

namespace Lorvolin.Bus.Asx.Logic.Equipments.Nx400
{
    /// <summary>
    /// Every member reads or writes state on _equipment; this class keeps no failover state of its
    /// own.
    /// </summary>
    public class FailOverComponent : IFailOver, ICommand
    {
        /// <summary>
        /// 機器オブジェクト
        /// </summary>
        private Nx400Component _equipment;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="equipment">機器</param>
        public FailOverComponent(IEquipment equipment)
        {
            APLog.Print(
                EquipmentsLogId.Nx400,
                APLog.LogLevel.DEBUG,
                "FailOverComponent.FailOverComponent()");

            if (equipment == null)
            {
                throw (new ArgumentNullException("equipment"));
            }

            // The explicit cast means any IEquipment that is not an Nx400Component fails here with
            // InvalidCastException rather than later.
            _equipment = (Nx400Component)equipment;
        }

        /// <summary>
        /// フェールオーバ情報取得処理
        /// </summary>
        /// <returns>フェールオーバ情報データ</returns>
        public FailOverInfoData GetInfo()
        {
            APLog.Print(
                EquipmentsLogId.Nx400,
                APLog.LogLevel.DEBUG,
                "FailOverComponent.GetInfo()");

            FailOverInfoData ret = null;
            
            try
            {
                // HTTP通信回りの初期化。
                int httpPort = this._equipment.HttpPort;
                // A new connection is built on every call, so changes to host, proxy, credentials
                // or SSL settings on the device take effect on the next poll.
                HttpConnection connection = new HttpConnection(this._equipment.HostName, httpPort, this._equipment.ProxyName, this._equipment.ProxyPort, this._equipment.ProxySetting, this._equipment.UserName, this._equipment.Password, this._equipment.SslFlag, this._equipment.Authentication);

                // CGIのコールを行う。
                ret = (FailOverInfoData)CgiSender.Instance.CallCgi(connection, "Nx400_FailOverCheck_Cgi", CgiSender.GetRandomValue);
                // The certificate expiry seen on the connection is attached only to a successful
                // result, so failure results carry no expiry value.
                if (ret.Result == CatalogInfoCallCgiResult.NORMAL)
                {
                    // A null expiry leaves whatever value the CGI result already holds.
                    if (connection.UntilCertificateExpirationDate != null)
                    {
                        ret.UntilCertificateExpirationDate = connection.UntilCertificateExpirationDate;
                    }
                }
            }
            catch (System.Net.WebException wex)
            {
                APLog.Print(
                    EquipmentsLogId.Nx400,
                    APLog.LogLevel.DEBUG,
                    "FailOverComponent.ExecHealthCheck() ★WebException ex=" + wex.ToString());

                CatalogInfoCallCgiResult cgiRet;

                // The kind of network failure is read from the exception's Data entry "errcode";
                // without that entry the result is plain NG.
                if (wex?.Data.Contains("errcode") == true)
                {
                    // The stored value is unboxed as int, so it must have been put there as an
                    // int.
                    int errCode = (int)wex?.Data["errcode"];

                    if (errCode == (int)CommonUtiliy.WebExceptionKind.PROXY)
                    {
                        cgiRet = CatalogInfoCallCgiResult.NG_PROXY;
                    }
                    else if (errCode == (int)CommonUtiliy.WebExceptionKind.TIMEOUT)
                    {
                        cgiRet = CatalogInfoCallCgiResult.TIMEOUT;
                    }
                    else if (errCode == (int)CommonUtiliy.WebExceptionKind.SOCKET)
                    {
                        cgiRet = CatalogInfoCallCgiResult.SOCKETERROR;
                    }
                    else if (errCode == (int)CommonUtiliy.WebExceptionKind.SSLSECURE)
                    {
                        cgiRet = CatalogInfoCallCgiResult.SSLSECURE_ERROR;
                    }
                    else
                    {
                        cgiRet = CatalogInfoCallCgiResult.NG;
                    }
                }
                else
                {
                    cgiRet = CatalogInfoCallCgiResult.NG;
                }

                // The failure result has a null item, which SetFailOverInfo treats as nothing to
                // apply. Exceptions other than WebException are not caught and reach the caller.
                ret = new FailOverInfoData(cgiRet, null);
            }

            return ret;
        }

        /// <summary>
        /// フェールオーバ情報更新処理
        /// </summary>
        /// <param name="data">フェールオーバ情報データ</param>
        public void SetFailOverInfo(FailOverInfoData data)
        {
            APLog.Print(
                EquipmentsLogId.Nx400,
                APLog.LogLevel.DEBUG,
                "FailOverComponent.SetFailOverInfo()");

            // A null argument is rejected, but data with a null Item (any failure result from
            // GetInfo) is accepted and changes nothing.
            if (data == null)
            {
                throw (new ArgumentNullException("data"));
            }

            if (data.Item != null)
            {
                // 前回のステータスを保持
                FailOverStatus oldStatus = _equipment.FailOverStatus;

                // フェールオーバ情報設定
                _equipment.FailOverStatus = data.Item.FailOverStatus;
                _equipment.FailOverNvrIndex = data.Item.NVRIndex;
                // Exactly five slots are written. Dictionary keys 1 to 5 go to array slots 0 to 4,
                // and missing keys blank the slot. For example, NvrList {1:"a", 3:"c"} gives
                // ["a","","c","",""]. FailOverNvrList must hold at least five entries.
                for (int i = 0; i < 5; i++)
                {
                    // NVR情報(1～5)
                    // FailOverNvrListのKeyは1～で指定
                    if (data.Item.NvrList.ContainsKey(i + 1))
                    {
                        _equipment.FailOverNvrList[i] = data.Item.NvrList[i + 1];
                    }
                    else
                    {
                        _equipment.FailOverNvrList[i] = "";
                    }
                }

                // SystemErrorEvent発火情報準備
                string messageId = "";
                bool	SystemErrorLogFlag = false;		// SysLog 書き込みフラグ
                // Events are raised only on a change of status, decided against oldStatus. For
                // example, ON_ACTIVE changing to NOT_ACTIVE gives SYS_LOG_FAILOVER_ACTIVE.
                // ON_STANDBY repeated twice gives no message, and a change out of OFF into
                // ON_STANDBY or ON_ACTIVE also gives none.
                switch (_equipment.FailOverStatus)
                {
                    case FailOverStatus.ON_WAIT:
                    case FailOverStatus.NOT_ACTIVE:
                        // This is the only transition that also sets the flag to write the system
                        // error log to the database.
                        if(oldStatus == FailOverStatus.ON_ACTIVE || oldStatus == FailOverStatus.ON_STANDBY )
                        {
                            // SYSLOG発報
                            messageId = "SYS_LOG_FAILOVER_ACTIVE";
                            SystemErrorLogFlag = true;
                        }
                        break;
                    case FailOverStatus.ON_STANDBY:
                        if (oldStatus != FailOverStatus.OFF &&
                            oldStatus != _equipment.FailOverStatus)
                        {
                            messageId = "SYS_LOG_FAILOVER_STANDBY";
                        }
                        break;
                    case FailOverStatus.ON_ACTIVE:
                        if (oldStatus != FailOverStatus.OFF &&
                            oldStatus != _equipment.FailOverStatus)
                        {
                            messageId = "SYS_LOG_FAILOVER_OFF";
                        }
                        break;
                    case FailOverStatus.OFF:
                    default:
                        break;
                }

                // SystemErrorEvent発火
                if (!string.IsNullOrEmpty(messageId))
                {
                    // The time is taken once, before the database write, so the event carries the
                    // moment of detection rather than the time after the write finished.
                    AsDateTime asTime = AsDateTime.FromNow();

                    if (SystemErrorLogFlag)
                    {
                        // A failing database write is swallowed so the system error event below is
                        // still fired.
                        try
                        {
                            // SysLog がフェールオーバーしたカメラ名で登録される
                            ASDBRemoteObjectManager.Instance.ASDB.AddSystemErrorLog(messageId, _equipment.EquipmentId, 0, 0);
                        }
                        catch (Exception)
                        {
                            // 処理なし
                        }
                    }

                    // The camera id is always 0 here; the event is raised for the device as a
                    // whole.
                    this.FireSystemErrorEvent(_equipment.EquipmentId, 0, data, messageId, asTime);
                }
            }
        }

        /// <summary>
        /// ヘルスチェックステータス設定
        /// </summary>
        /// <param name="status">ヘルスチェックステータス</param>
        public void SetHealthCheckStatus(HealthCheckStatus status)
        {
            APLog.Print(
                EquipmentsLogId.Nx400,
                APLog.LogLevel.DEBUG,
                "FailOverComponent.SetHealthCheckStatus()");

            this._equipment.FailOverHealthCheckStatus = status;
        }

        /// <summary>
        /// ヘルスチェックステータス取得
        /// </summary>
        /// <returns>ヘルスチェックステータス</returns>
        public HealthCheckStatus GetHealthCheckStatus()
        {
            APLog.Print(
                EquipmentsLogId.Nx400,
                APLog.LogLevel.DEBUG,
                "FailOverComponent.GetHealthCheckStatus()");

            return this._equipment.FailOverHealthCheckStatus;
        }

        /// <summary>
        /// フェールオーバー状態取得
        /// </summary>
        /// <returns>フェールオーバ状態</returns>
        public FailOverStatus GetFailOverStatus()
        {
            return this._equipment.FailOverStatus;
        }

        /// <summary>
        /// フェールオーバ中のNVR情報取得
        /// </summary>
        /// <param name="index">[out] NVR INDEX</param>
        /// <param name="ip">[out] NVR IP</param>
        /// <returns>フェールオーバ中のNVR情報取得成功かどうか</returns>
        /// <remarks>
        /// フェールオーバ中かつフェールオーバが発生した場合のNVR情報が取得できることが成功条件となる。
        /// </remarks>
        private bool GetFailOverNvrInfo(out int index, out string ip)
        {
            // Both out parameters are assigned on every path. Failure gives index -1 and ip "",
            // except when an ON_ACTIVE index is out of range, where the index is still returned.
            bool ret = false;

            switch (this._equipment.FailOverStatus)
            {
                case FailOverStatus.ON_ACTIVE:
                    // フェールオーバが発生した場合のNVR番号とNVR IP
                    index = this._equipment.FailOverNvrIndex;
                    // The stored index is 1-based. For example, index 2 reads FailOverNvrList[1],
                    // while 0 or a value above the array length fails with ip "".
                    if (index > 0 && index <= this._equipment.FailOverNvrList.Length)
                    {
                        // フェールオーバで設定したNVR情報を取得
                        ip = this._equipment.FailOverNvrList[index - 1];
                        ret = true;
                    }
                    else
                    {
                        ip = "";
                    }
                    break;

                case FailOverStatus.OFF:
                case FailOverStatus.NOT_ACTIVE:
                case FailOverStatus.ON_STANDBY:
                case FailOverStatus.ON_WAIT:
                default:
                    index = -1;
                    ip = "";
                    break;
            }

            return ret;
        }

        public void SetUntilCertificateExpirationDate(int? untilCertificateExpirationDate)
        {
            // This only stores the value on the device and has no logging or validation.
            this._equipment.FailOverUntilCertificateExpirationDate = untilCertificateExpirationDate;
        }

        /// <summary>
        /// SystemErrorEvent発火
        /// </summary>
        /// <param name="equipmentId">機器ID</param>
        /// <param name="cameraId">カメラID</param>
        /// <param name="info">フェールオーバ情報</param>
        /// <param name="messageId">メッセージID</param>
        /// <param name="asTime">イベント発生時間</param>
        private void FireSystemErrorEvent(int equipmentId, int cameraId, FailOverInfoData info, string messageId, AsDateTime asTime)
        {
            // 通知のOn/Offを判定
            SystemErrorStatus errorEvent;           // Eventで使用するステータス
            string nvrIp = "";                      // Eventで使用するNvrIp

            var item = info.Item;
            if (item != null)
            {
                // The status is mapped to the event status: ON_WAIT and NOT_ACTIVE give ACTIVE,
                // ON_STANDBY gives STANDBY, ON_ACTIVE gives WAIT, and anything else gives OFF.
                switch (item.FailOverStatus)
                {
                    case FailOverStatus.ON_WAIT:
                    case FailOverStatus.NOT_ACTIVE:
                        errorEvent = SystemErrorStatus.ACTIVE;
                        break;

                    case FailOverStatus.ON_STANDBY:
                        errorEvent = SystemErrorStatus.STANDBY;
                        break;

                    case FailOverStatus.ON_ACTIVE:
                        {
                            errorEvent = SystemErrorStatus.WAIT;
                            int index;
                            string ip;
                            // This reads the index and list that SetFailOverInfo stored just
                            // before the call. The IP is left "" when the stored index is out of
                            // range.
                            if (GetFailOverNvrInfo(out index, out ip))
                            {
                                // 設定されているフェールオーバ先のNVRIp (フェールオーバ発生時のみ)
                                nvrIp = ip;
                            }
                        }
                        break;

                    default:
                        errorEvent = SystemErrorStatus.OFF;
                        break;
                }

				// No event is fired when the item is null. The only caller already checks for
				// that.
				ErrorEventManager.Instance.FireSystemErrorEvent(
				    new SystemErrorEventArgs(
				        equipmentId,
				        cameraId,
				        messageId,
				        errorEvent,
				        nvrIp,
				        asTime));
            }
        }
    }
}
