/*
 * Sets a camera's backlight compensation through CGI requests, after checking that the model and
 * version support compensation. A non-negative action goes straight to one CGI and the method ends
 * there. Otherwise, compensationValue is sent to a second CGI, either as given (for V-series
 * models or for text that is not a number) or converted from a 0–127 scale into levels 0–8.
 */
using System;
using Lorvolin.Bus.Asx.FW.Equipments;
using Lorvolin.Bus.Asx.FW.APLogLib;
using Lorvolin.Bus.Asx.FW.DevMonitorLib;
using Lorvolin.Bus.Asx.FW.Common;
using Lorvolin.Bus.Asx.Logic.Equipments.Common;

namespace Lorvolin.Bus.Asx.Logic.Equipments.CameraH265
{
    /// <summary>
    /// 逆光補正機能
    /// </summary>
    public class CameraCompensationComponent : ICameraCompensation, ICommand
    {
        /// <summary>
        /// 機器コンポーネントの参照です。
        /// </summary>
        private CameraH265Component _equipment;

        #region コンストラクタ
        public CameraCompensationComponent(IEquipment equipment)
        {
            APLog.Print("CameraH265", APLog.LogLevel.Trace, "CameraCompensationCompenent.CameraCompensationComponent()");
            _equipment = (CameraH265Component)equipment; // インスタンス作成時に機器コンポーネントの参照を保持しておく
        }
        #endregion

        #region ICameraCompensation メンバ

        /// <summary>
        /// 逆光補正の設定を行ないます。
        /// </summary>
        /// <param name="chNo">チャンネルナンバー</param>
        public virtual void CameraCompensation(int chNo, int action, string compensationValue)
        {
            APLog.Print("CameraH265", APLog.LogLevel.Trace, "CameraCompensationComponent.CameraCompensation()");
            // Without compensation support, neither CGI is sent and Certificate_Error is not
            // called.
            if (!CapabilityInfoCommon.CheckCompensation(_equipment.DispCatalogName, _equipment.Version))
            {
                return;
            }


            //CGI送信
            string[] args = new string[] { "" };

            // This starts at 0 on each call. Only one of the two posts below runs, so
            // Certificate_Error sees the result of that single request.
            int err = 0;

            // Any action other than -1 is sent as a decimal string to the Compensation CGI, and
            // compensationValue is ignored. A value of -1 means the level in compensationValue
            // should be set instead.
            if (action != -1)
            {
                args[0] = action.ToString();
                ControlCgiSender.PostEquipmentCgiRet(_equipment.HostName, _equipment.HttpPort, _equipment.UserName,
                    _equipment.Password, _equipment.ProxySetting, _equipment.ProxyName, _equipment.ProxyPort, _equipment.HealthCheckResult, "Compensation_Cgi_CapabilityCamera", args, _equipment.SslFlag, _equipment.Authentication, ref err);
                _equipment.Certificate_Error(err);
                return;
            }


            // For V-series catalog names, the value is passed through unchanged with no range
            // conversion.
            if (VSeriesLiveImageSourceModeManager.Instance.ContainsVSeries(_equipment.DispCatalogName))
            {
                args[0] = compensationValue;
            }
            else
            {
                int convertedCompensationValue;
                if (int.TryParse(compensationValue, out convertedCompensationValue))
                {
                    // 0 stays 0. Values from 1 to 127 become value/16+1 using integer division, so
                    // 1→1, 15→1, 16→2 and 127→8. Negative values and values above 127 become 8.
                    if (convertedCompensationValue == 0)
                        convertedCompensationValue = 0;
                    else if (convertedCompensationValue >= 1 && convertedCompensationValue <= 127)
                        convertedCompensationValue = convertedCompensationValue / 16 + 1;
                    else
                        convertedCompensationValue = 8;

                    args[0] = convertedCompensationValue.ToString(); // ASNA形式からCGI形式に変換
                }
                else
                {
                    // Text that does not parse as an integer is sent as it is, for example an
                    // empty string or a non-numeric setting.
                    args[0] = compensationValue;
                }
            }
            
            ControlCgiSender.PostEquipmentCgiRet(_equipment.HostName, _equipment.HttpPort, _equipment.UserName,
                _equipment.Password, _equipment.ProxySetting, _equipment.ProxyName, _equipment.ProxyPort, _equipment.HealthCheckResult, "SetCompensationValue_Cgi_CapabilityCamera", args, _equipment.SslFlag, _equipment.Authentication, ref err);
            _equipment.Certificate_Error(err);
        }


        #endregion
    }
}
