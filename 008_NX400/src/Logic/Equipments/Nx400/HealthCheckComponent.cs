/*
 * Decides whether an Nx400 device is healthy by sending a configured CGI over HTTP and turning the
 * reply, or a WebException's error code, into a HealthCheckStatus. The constructor reads the CGI
 * id and a retry count from the equipment's settings. ExecuteHealthCheck then either reports the
 * failover status held on the equipment or builds an HttpConnection from the equipment's host,
 * port, proxy and credential properties. On a Normal result, the certificate expiry value is
 * copied into the caller's dictionary. The stored health-check result lives on the equipment, and
 * this class only passes reads and writes through to it.
 */
using System;
using System.Collections.Generic;
using Lorvolin.Bus.Asx.FW.Common;
using Lorvolin.Bus.Asx.FW.Equipments;
using Lorvolin.Bus.Asx.Logic.Equipments.Common;
using Lorvolin.Bus.Asx.Logic.Equipments.Nx400;
using Lorvolin.Bus.Asx.FW.APLogLib;
using Lorvolin.Bus.Asx.FW.CgiLib;
using System.Net;

namespace Lorvolin.Bus.Asx.Logic.Equipments.Nx400
{
    /// <summary>
    /// ヘルスチェックの実装クラスです。
    /// </summary>
    public class HealthCheckComponent : IHealthCheck, ICommand
    {
        /// <summary>
        /// Connection settings and failover state are read from this object on each check rather
        /// than copied at construction.
        /// </summary>
        private Nx400Component _equipment;
        private string _cgiId;
        private int _cgiRetry;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="equipment">このコンポーネントを保持する機器クラス。</param>
        public HealthCheckComponent(IEquipment equipment)
        {
            APLog.Print("Nx400", APLog.LogLevel.Error, "HealthCheckComponent.HealthCheckComponent()");
            if (equipment == null)
            {
                throw new ArgumentNullException("equipment");
            }

            // The cast throws InvalidCastException for any IEquipment that is not an
            // Nx400Component.
            _equipment = (Nx400Component)equipment;
            _cgiId = equipment.GetInfo("HealthCheckCgiId", null);
            // int.Parse throws if the setting is null or not an integer, so construction fails
            // instead of using some default count.
            _cgiRetry = int.Parse(equipment.GetInfo("HealthCheckCgiRetry", null));
        }

        /// <summary>
        /// ヘルスチェック実行処理です。
        /// </summary>
        /// <param name="value">ヘルスチェックオプション。</param>
        /// <param name="healthCheckParams">ヘルスチェック実行結果のパラメータ</param>
        /// <returns>ヘルスチェック結果。</returns>
        public HealthCheckStatus ExecuteHealthCheck(int value, Dictionary<string, object> healthCheckParams)
        {
            APLog.Print("Nx400", APLog.LogLevel.Error, "HealthCheckComponent.ExecHealthCheck()");

            HealthCheckStatus status = HealthCheckStatus.Error;

            if (value == (int)HealthCheckOption.NORMAL)
            {
                // In these two failover states no request is sent; the status recorded on the
                // equipment is returned, with UnExec reported as Normal.
                if (_equipment.FailOverStatus == FailOverStatus.FAILOVER_INTERRUPTION
                    || _equipment.FailOverStatus== FailOverStatus.FAILOVER_STATUS_DESTINATION)
                {
                    if (_equipment.FailOverHealthCheckStatus == HealthCheckStatus.UnExec)
                    {
                        status = HealthCheckStatus.Normal;
                    }
                    else
                    {
                        status = _equipment.FailOverHealthCheckStatus;
                    }
                    if (status == HealthCheckStatus.Normal)
                    {
                        // healthCheckParams must be non-null; the indexer adds the key or
                        // overwrites an existing value.
                        if (_equipment.FailOverUntilCertificateExpirationDate != null)
                        {
                            healthCheckParams["UntilCertificateExpirationDate"] = _equipment.FailOverUntilCertificateExpirationDate;
                        }
                    }
                    return status;
                }

                try
                {
                    int port = 80;
                    // Only the ASR500_HealthCheck_Cgi id uses port 80; every other id uses the
                    // equipment's HttpPort.
                    if (_cgiId != "ASR500_HealthCheck_Cgi")
                    {
                        port = _equipment.HttpPort;
                    }
                    HttpConnection httpConnection = new HttpConnection(_equipment.HostName, port, _equipment.ProxyName, _equipment.ProxyPort, _equipment.ProxySetting, _equipment.UserName, _equipment.Password, _equipment.SslFlag, _equipment.Authentication);

                    // The value returned for _cgiId is taken as the status through a direct cast.
                    status = (HealthCheckStatus)CgiSender.Instance.CallCgi(httpConnection, _cgiId, CgiSender.GetRandomValue);

                    if (status == HealthCheckStatus.Normal)
                    {
                        if (httpConnection.UntilCertificateExpirationDate != null)
                        {
                            healthCheckParams["UntilCertificateExpirationDate"] = httpConnection.UntilCertificateExpirationDate;
                        }
                    }
                }
                catch (System.Net.WebException ex)
                {
                    APLog.Print("Nx400", APLog.LogLevel.Error, "HealthCheckComponent.ExecHealthCheck() ★WebException ex=" + ex.ToString());
                    // Codes other than 1, 2, 4 and 16, or an exception without errcode, leave
                    // Error. Exceptions other than WebException are not caught here and reach the
                    // caller.
                    if (ex != null && ex.Data.Contains("errcode"))
                    {
                        int errCode = (int)ex.Data["errcode"];
                        if (errCode == 1)
                        {
                            // 404NotFound：CGIサポートしていないケース / 記録メディアがフォーマットされていないケース
                            status = HealthCheckStatus.NotSupportCgi;
                        }
                        else if (errCode == 2)
                        {
                            // 401Unauthorized
                            status = HealthCheckStatus.AssignmentCertificationError;
                        }
                        else if (errCode == 4)
                        {
                            // 403Forbidden
                            status = HealthCheckStatus.AssignmentPermissionError;
                        }
                        else if (errCode == 16)
                        {
                            // 302Move
                            status = HealthCheckStatus.HttpsSettingError;
                        }
                    }
                }
            }
            else
            {
                // Any option other than NORMAL reports Normal without contacting the device.
                status = HealthCheckStatus.Normal;
            }
            return status;
        }

        /// <summary>
        /// ヘルスチェック結果プロパティです。
        /// </summary>
        public HealthCheckStatus HealthCheckResult
        {
            get
            {
                // The value is stored on the equipment, not in this component, so it survives a
                // new component for the same equipment.
                return _equipment.HealthCheckResult;
            }
            set
            {
                _equipment.HealthCheckResult = value;
            }
        }

        /// <summary>
        /// ヘルスチェック再試行回数プロパティです。
        /// </summary>
        public int HealthCheckReTry
        {
            get
            {
                // Returns the count parsed in the constructor; ExecuteHealthCheck itself sends one
                // request per call.
                return _cgiRetry;
            }
        }
    }
}
