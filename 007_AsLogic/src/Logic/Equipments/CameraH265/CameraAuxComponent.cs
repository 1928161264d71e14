/*
 * Switches a camera's AUX outputs on or off. For Mikami units, auxNo is routed to the swivel
 * manager's wiper, light or washer calls. Other cameras receive a CGI request. Both On and Off
 * check the Mikami option before any capability check, so a Mikami unit never reaches the CGI
 * path. For CGI cameras, the RS485 capability decides whether auxNo is sent as an argument. The
 * shared _error field then carries the sender's result to Certificate_Error.
 */
using System;
using System.Linq;
using Lorvolin.Bus.Asx.FW.Equipments;
using Lorvolin.Bus.Asx.FW.APLogLib;
using Lorvolin.Bus.Asx.FW.DevMonitorLib;
using Lorvolin.Bus.Asx.FW.Common;
using Lorvolin.Bus.Asx.Logic.Equipments.Common;
using Lorvolin.Bus.Asx.FW.Common.LicenceKeyManage;

namespace Lorvolin.Bus.Asx.Logic.Equipments.CameraH265
{
    /// <summary>
    /// AUXボタン制御機能
    /// </summary>
    public class CameraAuxComponent : ICameraAux, ICommand
    {
        /// <summary>
        /// 機器コンポーネントの参照です。
        /// </summary>
        private CameraH265Component _equipment;

        /// <summary>
        /// This field is shared by On and Off. It is passed by ref to the sender, and the value
        /// written back is handed to Certificate_Error.
        /// </summary>
        private int _error;

        #region コンストラクタ
        public CameraAuxComponent(IEquipment equipment)
        {
            APLog.Print("CameraH265", APLog.LogLevel.Trace, "CameraAuxComponent.CameraAuxComponent()");
            _equipment = (CameraH265Component)equipment; // インスタンス作成時に機器コンポーネントの参照を保持しておく
        }
        #endregion

        #region ICameraAux メンバ

        /// <summary>
        /// 機器の投光器下動作ON (Light ON)を行ないます。
        /// </summary>
        /// <param name="chNo">チャンネルナンバー</param>
        /// <param name="auxNo">投光器下（カウント）</param>
        public virtual void On(int chNo, int auxNo)
        {
            APLog.Print("CameraH265", APLog.LogLevel.Trace, "CameraAuxComponent.On() ip=" + _equipment.HostName);
            // The Mikami test comes first. On a licensed Mikami unit, the AUX capability check
            // below is never evaluated.
            if (ConstantManager.OptionList.Contains(OptionFunction.Mikami) &&
                _equipment.Mikami == MikamiType.Mikami)
            {
                // auxNo selects the device: 1 is the wiper, 2 the light and 3 the washer. Each is
                // switched on through the converted host name.
                switch (auxNo)
                {
                    case 1: //ワイパー
                        SwivelControlManager.Instance.WiperOn(_equipment.ConvertedHostName);
                        break;
                    case 2: //ライト
                        SwivelControlManager.Instance.LightOn(_equipment.ConvertedHostName);
                        break;
                    case 3: //ウォッシャー
                        SwivelControlManager.Instance.WasherOn(_equipment.ConvertedHostName);
                        break;
                    // Any auxNo other than 1–3 does nothing on a Mikami unit and falls through to
                    // the return.
                    default:
                        break;
                }
                // The method returns here so that a Mikami unit gets no CGI request after the
                // swivel call.
                return;
            }

            // Cameras whose model and version lack AUX support get no request.
            if (!CapabilityInfoCommon.CheckAuxFunction(_equipment.DispCatalogName, _equipment.Version))
            {
                return;
            }

            //CGI送信
            string cgiName = "";
            string[] args;

            // Only RS485 models send auxNo to the camera. For example, auxNo 2 gives {"no", "2"},
            // while other models send {"no"} and auxNo has no effect.
            if (CapabilityInfoCommon.CheckRS485Function(_equipment.DispCatalogName, _equipment.Version))
            {
                string auxNoStr = auxNo.ToString();
                args = new string[] { "no", auxNoStr };
                cgiName = "Aux_On_Cgi_CapabilityCamera_RS485";
            }
            else
            {
                args = new string[] { "no" };
                cgiName = "Aux_On_Cgi_CapabilityCamera";
            }
            
            //Aux On
            ControlCgiSender.PostEquipmentCgi(_equipment.HostName, _equipment.HttpPort, _equipment.UserName,
                _equipment.Password, _equipment.ProxySetting, _equipment.ProxyName, _equipment.ProxyPort, _equipment.HealthCheckResult, cgiName, args, _equipment.SslFlag, _equipment.Authentication, ref _error);
            _equipment.Certificate_Error(_error);
        }


        /// <summary>
        /// 機器の投光器下動作OFF ( Light OFF)を行ないます。
        /// </summary>
        /// <param name="chNo">チャンネルナンバー</param>
        /// <param name="auxNo">投光器下（カウント）</param>
        public virtual void Off(int chNo, int auxNo)
        {
            APLog.Print("CameraH265", APLog.LogLevel.Trace, "CameraAuxComponent.Off() ip=" + _equipment.HostName);
            // Off uses the same Mikami routing as On, with the matching Off calls for wiper, light
            // and washer.
            if (ConstantManager.OptionList.Contains(OptionFunction.Mikami) &&
                _equipment.Mikami == MikamiType.Mikami)
            {
                switch (auxNo)
                {
                    case 1: //ワイパー
                        SwivelControlManager.Instance.WiperOff(_equipment.ConvertedHostName);
                        break;
                    case 2: //ライト
                        SwivelControlManager.Instance.LightOff(_equipment.ConvertedHostName);
                        break;
                    case 3: //ウォッシャー
                        SwivelControlManager.Instance.WasherOff(_equipment.ConvertedHostName);
                        break;
                    default:
                        break;
                }
                // As in On, the Mikami path returns before any capability check or CGI request.
                return;
            }

            if (!CapabilityInfoCommon.CheckAuxFunction(_equipment.DispCatalogName, _equipment.Version))
            {
                return;
            }

            //CGI送信
            string cgiName = "";
            string[] args;

            // For RS485 models the argument is "nc" followed by auxNo, for example {"nc", "3"} for
            // auxNo 3. Other models send {"nc"} only.
            if (CapabilityInfoCommon.CheckRS485Function(_equipment.DispCatalogName, _equipment.Version))
            {
                string auxNoStr = auxNo.ToString();
                args = new string[] { "nc", auxNoStr };
                cgiName = "Aux_Off_Cgi_CapabilityCamera_RS485";
            }
            else
            {
                args = new string[] { "nc" };
                cgiName = "Aux_Off_Cgi_CapabilityCamera";
            }

            //Aux Off
            ControlCgiSender.PostEquipmentCgi(_equipment.HostName, _equipment.HttpPort, _equipment.UserName,
                _equipment.Password, _equipment.ProxySetting, _equipment.ProxyName, _equipment.ProxyPort, _equipment.HealthCheckResult, cgiName, args, _equipment.SslFlag, _equipment.Authentication, ref _error);
            _equipment.Certificate_Error(_error);
        }

        #endregion
    }
}
