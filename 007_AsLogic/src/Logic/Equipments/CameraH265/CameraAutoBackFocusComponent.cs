/*
 * Triggers a camera's auto back focus by sending one HTTP CGI request. The constructor stores the
 * passed equipment as a CameraH265Component. On each call, CameraAutoBackFocus reads the host,
 * port, credentials, proxy, SSL and authentication settings from that equipment. The request is
 * sent only if the capability check passes for the model's catalog name and version.
 */
using System;
using Lorvolin.Bus.Asx.FW.Equipments;
using Lorvolin.Bus.Asx.FW.APLogLib;
using Lorvolin.Bus.Asx.FW.DevMonitorLib;
using Lorvolin.Bus.Asx.FW.Common;
using Lorvolin.Bus.Asx.Logic.Equipments.Common;
using Lorvolin.Bus.Asx.FW.Common.LicenceKeyManage;

namespace Lorvolin.Bus.Asx.Logic.Equipments.CameraH265
{
    /// <summary>
    /// オートバックフォーカス制御機能
    /// </summary>
    public class CameraAutoBackFocusComponent : ICameraAutoBackFocus, ICommand
    {
        /// <summary>
        /// 機器コンポーネントの参照です。
        /// </summary>
        private CameraH265Component _equipment;

        #region コンストラクタ
        public CameraAutoBackFocusComponent(IEquipment equipment)
        {
            APLog.Print("CameraH265", APLog.LogLevel.Trace, "CameraPresetEntryComponent.CameraPresetEntryComponent()");
            // This cast throws InvalidCastException for any IEquipment that is not a
            // CameraH265Component, so the component can only be created for this camera type.
            _equipment = (CameraH265Component)equipment; // インスタンス作成時に機器コンポーネントの参照を保持しておく
        }
        #endregion

        #region ICameraAutoBackFocus メンバ

        /// <summary>
        /// オートバックフォーカスを行ないます。
        /// </summary>
        /// <param name="chNo">チャンネルナンバー</param>
        public virtual void CameraAutoBackFocus(int chNo)
        {
            APLog.Print("CameraH265", APLog.LogLevel.Trace, "CameraAutoBackFocusComponent.AutoBackFocus()");
            // If the model and version do not report auto back focus, the method returns without
            // any network traffic and without calling Certificate_Error.
            if (!CapabilityInfoCommon.CheckAutoBackFocus(_equipment.DispCatalogName, _equipment.Version))
            {
                return;
            }

            //CGI送信
            string[] args = new string[] { "on" };

            // This starts at 0 on every call and is filled in through ref by the sender. It is
            // then passed to Certificate_Error, so each call reports only its own result.
            int err = 0;
            ControlCgiSender.PostEquipmentCgiRet(_equipment.HostName, _equipment.HttpPort, _equipment.UserName,
                               _equipment.Password, _equipment.ProxySetting, _equipment.ProxyName, _equipment.ProxyPort, _equipment.HealthCheckResult, "Auto_Back_Focus_Cgi_CapabilityCamera", args, _equipment.SslFlag, _equipment.Authentication, ref err);
            _equipment.Certificate_Error(err);
        }

        #endregion

    }
}
