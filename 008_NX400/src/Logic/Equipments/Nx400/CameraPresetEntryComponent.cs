/*
 * Registers a camera preset on one channel of an NX400 recorder. The constructor loads the
 * recorder's camera list once, and both private checks search that list. PresetEntry tries three
 * routes in order. A channel served by a directly connected camera is handed to that camera's own
 * command. A channel in four-stream mode ends with a null result. Any other channel gets the
 * Preset_Entry_Cgi request posted to the recorder with the connection settings held by the
 * Nx400Component.
 */
using System.Collections.ObjectModel;
using Lorvolin.Bus.Asx.FW.APLogLib;
using Lorvolin.Bus.Asx.FW.Common;
using Lorvolin.Bus.Asx.FW.Equipments;
using Lorvolin.Bus.Asx.Logic.DataModel.OperationDataModel;
using Lorvolin.Bus.Asx.Logic.Equipments.Common;
using Lorvolin.Bus.Asx.Logic.Equipments.Nx400;
using Lorvolin.Bus.Asx.Logic.ASDBRemoteObject;
using System.Globalization;

namespace Lorvolin.Bus.Asx.Logic.Equipments.Nx400
{
    public class CameraPresetEntryComponent
        : ICameraPresetEntry, ICommand
    {
        #region const
        /// <summary>
        /// Name passed to EquipmentManager.QueryCommand to fetch the directly connected camera's
        /// preset-entry command.
        /// </summary>
        private const string COMMAND_NAME = "CameraEntry";
        #endregion

        #region Field
        private Nx400Component _equipment;
        /// <summary>
        /// Filled only by the constructor and not reloaded in this class, so later changes to the
        /// camera list are not seen by this instance.
        /// </summary>
        private Collection<CameraModel> _cameraModels = new Collection<CameraModel>();
        #endregion



        #region インスタンス化
        public CameraPresetEntryComponent(IEquipment equipment)
        {
            APLog.Print("Nx400", APLog.LogLevel.Trace3, "CameraPresetEntryComponent.CameraPresetEntryComponent()");
            // Any IEquipment that is not an Nx400Component makes this cast throw before the camera
            // list is read.
            _equipment = (Nx400Component)equipment;
            // カメラ接続情報取得
            ASDBRemoteObjectManager.Instance.ASDB.GetCameraList(_equipment.EquipmentId, ref _cameraModels);
        }
        #endregion

        #region ICameraPresetEntry メンバ
        public virtual object PresetEntry(int chNo, int presetNo, int fourPtzNo, string presetName)
        {
            APLog.Print("Nx400", APLog.LogLevel.Trace3, "CameraPresetEntryComponent.PresetEntry()");


            // カメラと直接通信の場合
            ICommand command;
            // The direct-camera check runs before the four-stream check, so a direct channel is
            // delegated even if its model is in four-stream mode.
            if (this.CheckDirectCamera(chNo, out command))
            {
                if (command != null)
                {
                    // The delegated result is cast to PresetEntryInfoCommon, so a non-null result
                    // of another type throws InvalidCastException.
                    return (PresetEntryInfoCommon)((ICameraPresetEntry)command).PresetEntry(chNo, presetNo, fourPtzNo, presetName);
                }
                // A direct camera with no command gets nothing sent, and the caller sees the same
                // null as in the four-stream case.
                return null;
            }

            // 「NXでは４画面機能には対応していない」とのことで
            // 4画面の場合は対応しない処理となった為、
            // 4画面の場合、ここで処理終了
            // (PresetNetworkCommandにも同様の処理があり)
            if (CheckFourStreamMode(chNo))
            {
                return null;
            }

            //entry(chNo, presetNo)
            string[] items = new string[2];
            items[0] = chNo.ToString(CultureInfo.CurrentCulture);
            items[1] = presetNo.ToString(CultureInfo.CurrentCulture);
            if ((1 <= fourPtzNo) && (fourPtzNo <= 4))
            {
                // A fourPtzNo from 1 to 4 is appended to the preset number, so chNo 3, presetNo 5
                // and fourPtzNo 2 give the items "3" and "5&AREA=2". Any other fourPtzNo leaves
                // "5" alone.
                items[1 ] += "&AREA=" + fourPtzNo.ToString();
            }
            int error = 0;
            ControlCgiSender.PostEquipmentCgi(
                _equipment.HostName,
                _equipment.HttpPort,
                _equipment.UserName,
                _equipment.Password,
                _equipment.ProxySetting,
                _equipment.ProxyName,
                _equipment.ProxyPort,
                _equipment.HealthCheckResult,
                "Preset_Entry_Cgi",
                _equipment.Uid,
                items,
                _equipment.SslFlag,
                _equipment.Authentication,
                ref error);

            // 証明書エラー確認
            _equipment.Certificate_Error(error);

            //OK
            PresetEntryInfoCommon result = new PresetEntryInfoCommon { Result = PresetEntryResult.OK };
            // OK is returned whatever error holds after the post, and null comes only from the two
            // earlier exits.
            return result;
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
                // Takes the first model that has both this channel and the direct target. A model
                // for the channel with another target is skipped, and the search goes on.
                if ((model.ChannelId == chNo) && (model.GetTarget == (int)GetTarget.DirectCamera))
                {
                    CommandInfo info = EquipmentManager.Instance.QueryCommand(model.CameraId, COMMAND_NAME, null);
                    // Command may be null here, yet direct is still true, so the caller stops
                    // without posting the CGI.
                    command = info.Command;
                    direct = true;
                    break;
                }
            }
            return direct;
        }

        private bool CheckFourStreamMode(int chNo)
        {
            bool isFourStreamMode = false;

            foreach (CameraModel model in _cameraModels)
            {
                // The first model with this channel decides the answer. Both branches break, so
                // later models for the same channel are not checked, and with no matching model
                // the result is false.
                if (model.ChannelId == chNo)
                {
                    if (model.FourStreamMode == (int)  StreamMode .FourStream)
                    {
                        isFourStreamMode = true;
                        break;
                    }
                    else
                    {
                        isFourStreamMode = false;
                        break;
                    }
                }
            }
            return isFourStreamMode;
        }
        #endregion



    }
}
