/*
 * Drives the camera wiper on one channel of an NX400 recorder. The constructor loads the
 * recorder's camera list once, and every public method starts with CheckDirectCamera. A channel
 * served by a directly connected camera is handed to that camera's own wiper command. Otherwise a
 * two-item request of channel number and mode word is posted to the recorder. StartContinuousHigh,
 * StartContinuousLow, OneShot and WithWasher post Wiper_On_Cgi with HIGH, LOW, 1SHOT and
 * WITHWASHER, and End posts Wiper_Off_Cgi with OFF. No recorder log-on or four-stream check
 * happens before posting.
 */
using System.Globalization;
using System.Collections.ObjectModel;
using Lorvolin.Bus.Asx.FW.APLogLib;
using Lorvolin.Bus.Asx.FW.Common;
using Lorvolin.Bus.Asx.FW.Equipments;
using DataModel = Lorvolin.Bus.Asx.Logic.DataModel;
using Lorvolin.Bus.Asx.Logic.DataModel.OperationDataModel;
using Lorvolin.Bus.Asx.Logic.Equipments.Nx400;
using Lorvolin.Bus.Asx.Logic.Equipments.Common;
using Lorvolin.Bus.Asx.Logic.ASDBRemoteObject;

namespace Lorvolin.Bus.Asx.Logic.Equipments.Nx400
{
    public class CameraWiperComponent
        : ICameraWiper, ICommand
    {
        #region const
        /// <summary>
        /// Name passed to EquipmentManager.QueryCommand to fetch the direct camera's wiper command.
        /// </summary>
        private const string COMMAND_NAME = "CameraWiper";
        #endregion

        #region Field
        private Nx400Component _equipment;
        /// <summary>
        /// Filled only by the constructor and not reloaded in this class, so later changes to the
        /// camera list are not seen by this instance.
        /// </summary>
        private Collection<CameraModel> _cameraModels = new Collection<CameraModel>();
        /// <summary>
        /// One field shared by all five methods and not reset between calls. Each post starts with
        /// whatever the previous post left, and Certificate_Error reads the value the latest post
        /// wrote.
        /// </summary>
        private int _error;
        #endregion

        #region インスタンス化
        public CameraWiperComponent(IEquipment equipment)
        {
            APLog.Print("Nx400", APLog.LogLevel.Trace3, "CameraWiperComponent.CameraAutoPanComponent()");
            // Any IEquipment that is not an Nx400Component makes this cast throw before the camera
            // list is read.
            _equipment = (Nx400Component)equipment;
            // カメラ接続情報取得
            ASDBRemoteObjectManager.Instance.ASDB.GetCameraList(_equipment.EquipmentId, ref _cameraModels);
        }
        #endregion

        #region ICameraWiper メンバ
        public virtual void StartContinuousHigh(int chNo)
        {
            APLog.Print("Nx400", APLog.LogLevel.Trace3, "CameraWiperComponent.StartContinuousHigh()");

            // カメラと直接通信の場合
            ICommand command;
            // For a direct channel the camera's own command gets the call. If no command is
            // registered, the method returns without posting anything.
            if (this.CheckDirectCamera(chNo, out command))
            {
                if (command != null)
                {
                    ((ICameraWiper)command).StartContinuousHigh(chNo);
                }
                return;
            }

            string[] items = new string[2];
            items[0] = chNo.ToString(CultureInfo.CurrentCulture);
            // Example: chNo 2 sends the items "2" and "HIGH" to Wiper_On_Cgi.
            items[1] = "HIGH";
            //CGI送信
            ControlCgiSender.PostEquipmentCgi(
                _equipment.HostName,
                _equipment.HttpPort,
                _equipment.UserName,
                _equipment.Password,
                _equipment.ProxySetting,
                _equipment.ProxyName,
                _equipment.ProxyPort,
                _equipment.HealthCheckResult,
                "Wiper_On_Cgi",
                _equipment.Uid,
                items,
                _equipment.SslFlag,
                _equipment.Authentication,
                ref _error);
            // 証明書エラー確認
            _equipment.Certificate_Error(_error);
        }

        public virtual void StartContinuousLow(int chNo)
        {
            APLog.Print("Nx400", APLog.LogLevel.Trace3, "CameraWiperComponent.StartContinuousLow()");

            // カメラと直接通信の場合
            ICommand command;
            if (this.CheckDirectCamera(chNo, out command))
            {
                if (command != null)
                {
                    ((ICameraWiper)command).StartContinuousLow(chNo);
                }
                return;
            }

            string[] items = new string[2];
            items[0] = chNo.ToString(CultureInfo.CurrentCulture);
            // Same CGI as StartContinuousHigh; only the mode word differs.
            items[1] = "LOW";
            //CGI送信
            ControlCgiSender.PostEquipmentCgi(
                _equipment.HostName,
                _equipment.HttpPort,
                _equipment.UserName,
                _equipment.Password,
                _equipment.ProxySetting,
                _equipment.ProxyName,
                _equipment.ProxyPort,
                _equipment.HealthCheckResult,
                "Wiper_On_Cgi",
                _equipment.Uid,
                items,
                _equipment.SslFlag,
                _equipment.Authentication,
                ref _error);
            // 証明書エラー確認
            _equipment.Certificate_Error(_error);
        }
        public virtual void OneShot(int chNo)
        {
            APLog.Print("Nx400", APLog.LogLevel.Trace3, "CameraWiperComponent.OneShot()");

            // カメラと直接通信の場合
            ICommand command;
            if (this.CheckDirectCamera(chNo, out command))
            {
                if (command != null)
                {
                    ((ICameraWiper)command).OneShot(chNo);
                }
                return;
            }

            string[] items = new string[2];
            items[0] = chNo.ToString(CultureInfo.CurrentCulture);
            // One wipe uses the same Wiper_On_Cgi, with "1SHOT" as the mode word.
            items[1] = "1SHOT";

            //CGI送信
            ControlCgiSender.PostEquipmentCgi(
                _equipment.HostName,
                _equipment.HttpPort,
                _equipment.UserName,
                _equipment.Password,
                _equipment.ProxySetting,
                _equipment.ProxyName,
                _equipment.ProxyPort,
                _equipment.HealthCheckResult,
                "Wiper_On_Cgi",
                _equipment.Uid,
                items,
                _equipment.SslFlag,
                _equipment.Authentication,
                ref _error);
            // 証明書エラー確認
            _equipment.Certificate_Error(_error);
        }
        public virtual void WithWasher(int chNo)
        {
            APLog.Print("Nx400", APLog.LogLevel.Trace3, "CameraWiperComponent.WithWasher()");

            // カメラと直接通信の場合
            ICommand command;
            if (this.CheckDirectCamera(chNo, out command))
            {
                if (command != null)
                {
                    ((ICameraWiper)command).WithWasher(chNo);
                }
                return;
            }

            string[] items = new string[2];
            items[0] = chNo.ToString(CultureInfo.CurrentCulture);
            // The washer run also goes through Wiper_On_Cgi, with "WITHWASHER" as the mode word.
            items[1] = "WITHWASHER";
            //CGI送信
            ControlCgiSender.PostEquipmentCgi(
                _equipment.HostName,
                _equipment.HttpPort,
                _equipment.UserName,
                _equipment.Password,
                _equipment.ProxySetting,
                _equipment.ProxyName,
                _equipment.ProxyPort,
                _equipment.HealthCheckResult,
                "Wiper_On_Cgi",
                _equipment.Uid,
                items,
                _equipment.SslFlag,
                _equipment.Authentication,
                ref _error);
            // 証明書エラー確認
            _equipment.Certificate_Error(_error);
        }

        public virtual void End(int chNo)
        {
            APLog.Print("Nx400", APLog.LogLevel.Trace3, "CameraWiperComponent.End()");

            // カメラと直接通信の場合
            ICommand command;
            if (this.CheckDirectCamera(chNo, out command))
            {
                if (command != null)
                {
                    ((ICameraWiper)command).End(chNo);
                }
                return;
            }

            string[] items = new string[2];
            items[0] = chNo.ToString(CultureInfo.CurrentCulture);
            // End is the only method that uses Wiper_Off_Cgi, and it sends "OFF" as the mode word.
            items[1] = "OFF";

            //CGI送信
            ControlCgiSender.PostEquipmentCgi(
                _equipment.HostName,
                _equipment.HttpPort,
                _equipment.UserName,
                _equipment.Password,
                _equipment.ProxySetting,
                _equipment.ProxyName,
                _equipment.ProxyPort,
                _equipment.HealthCheckResult,
                "Wiper_Off_Cgi",
                _equipment.Uid,
                items,
                _equipment.SslFlag,
                _equipment.Authentication,
                ref _error);
            // 証明書エラー確認
            _equipment.Certificate_Error(_error);
        }
        #endregion

        #region private メソッド
        /// <summary>
        /// カメラから直接の場合
        /// </summary>
        private bool CheckDirectCamera(int chNo, out ICommand command)
        {
            bool direct = false;
            command = null;
            foreach (CameraModel model in _cameraModels)
            {
                // Takes the first model with both this channel and the direct target. A model for
                // the channel with another target is skipped, and the search continues.
                if ((model.ChannelId == chNo) && (model.GetTarget == (int)GetTarget.DirectCamera))
                {
                    CommandInfo info = EquipmentManager.Instance.QueryCommand(model.CameraId, COMMAND_NAME, null);
                    // Command may be null here, yet direct is still true, so every caller returns
                    // without posting the CGI.
                    command = info.Command;
                    direct = true;
                    break;
                }
            }
            // With an empty camera list or no direct model for the channel, this is false and the
            // caller posts to the recorder.
            return direct;
        }
        #endregion

    }
}
