/*
 * Starts and stops a camera's automatic movement modes (auto pan, auto track, manual lock-on,
 * preset sequence, auto sort, patrol, extended patrol), mostly by posting CGI requests. Every
 * method first checks the auto-mode capability for the model and version, and most then check
 * their own feature. The RS485 capability decides which CGI name to use and whether an extra "on"
 * argument is appended. AutoPan and End fall back to SwivelControlManager when auto mode is
 * unsupported and the Mikami option applies. Every request shares the _error field, and after each
 * post its value goes to Certificate_Error.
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
    /// オート モード制御機能
    /// </summary>
    public class CameraAutoPanComponent : ICameraAutoPan, ICommand
    {
        /// <summary>
        /// 機器コンポーネントの参照です。
        /// </summary>
        private CameraH265Component _equipment;

        /// <summary>
        /// This error code is shared by all the methods of one instance. Each post passes it by
        /// ref, and the value written back is what Certificate_Error receives right after that
        /// post.
        /// </summary>
        private int _error;

        #region コンストラクタ
        public CameraAutoPanComponent(IEquipment equipment)
        {
            APLog.Print("CameraH265", APLog.LogLevel.Trace, "CameraAutoPanComponent.CameraAutoPanComponent()");
            // The cast throws InvalidCastException unless the equipment is a CameraH265Component.
            // Every method later reads its connection settings from this reference.
            _equipment = (CameraH265Component)equipment; // インスタンス作成時に機器コンポーネントの参照を保持しておく
        }
        #endregion

        #region ICameraAutoPan メンバ

        /// <summary>
        /// オートパン動作の開始を行ないます。
        /// </summary>
        /// <param name="chNo">チャンネルナンバー</param>
        public virtual void AutoPan(int chNo,int fourPtzNo)
        {
            APLog.Print("CameraH265", APLog.LogLevel.Trace, "CameraAutoPanComponent.AutoPan()");
            // Models without auto-mode support cannot receive the auto pan CGI. This branch always
            // returns, whether or not the swivel fallback runs.
            if (!CapabilityInfoCommon.CheckAutoModeFunction(_equipment.DispCatalogName, _equipment.Version))
            {
                // The swivel route is used only when the Mikami option is licensed and this
                // equipment is marked as the Mikami type. Otherwise the call does nothing.
                if (ConstantManager.OptionList.Contains(OptionFunction.Mikami) &&
                    _equipment.Mikami == MikamiType.Mikami)
                {
                    // The converted host name identifies the unit to the swivel manager. No CGI is
                    // sent and Certificate_Error is not called on this path.
                    SwivelControlManager.Instance.AutoPan(_equipment.ConvertedHostName);
                }
                return;
            }

            // Auto mode alone is not enough: the model must also list auto pan as a feature.
            // Otherwise the call ends silently.
            if (!CapabilityInfoCommon.CheckAutoPanFunction(_equipment.DispCatalogName, _equipment.Version))
            {
                return;
            }

            //CGI送信
            string cgiName = "";
            string[] args;

            // RS485-capable models use the _RS485 CGI variant, which takes a trailing "on"
            // argument. Other models get the same first argument without it.
            if (CapabilityInfoCommon.CheckRS485Function(_equipment.DispCatalogName, _equipment.Version))
            {
                args = new string[] { "atpan", "on" };
                cgiName = "AutoPan_Cgi_CapabilityCamera_RS485";
            }
            else
            {
                args = new string[] { "atpan" };
                cgiName = "AutoPan_Cgi_CapabilityCamera";
            }

            //AutoPan
            ControlCgiSender.PostEquipmentCgi(_equipment.HostName, _equipment.HttpPort, _equipment.UserName,
                _equipment.Password, _equipment.ProxySetting, _equipment.ProxyName, _equipment.ProxyPort, _equipment.HealthCheckResult, cgiName, args, _equipment.SslFlag, _equipment.Authentication, ref _error);
            // Certificate_Error is called after every CGI post in this class, so the equipment
            // sees the error code of the latest request.
            _equipment.Certificate_Error(_error);
        }

        /// <summary>
        /// オートトラック動作の開始を行ないます。
        /// </summary>
        /// <param name="chNo">チャンネルナンバー</param>
        public virtual void AutoTrack(int chNo)
        {
            APLog.Print("CameraH265", APLog.LogLevel.Trace, "CameraAutoPanComponent.AutoTrack()");
            // Unlike AutoPan, this method has no swivel fallback. If auto mode is unsupported, it
            // just returns.
            if (!CapabilityInfoCommon.CheckAutoModeFunction(_equipment.DispCatalogName, _equipment.Version))
            {
                return;
            }
            if (!CapabilityInfoCommon.CheckAutoTrackFunction(_equipment.DispCatalogName, _equipment.Version))
            {
                return;
            }

            //CGI送信
            string cgiName = "";
            string[] args;

            // Here the argument pair is {"attrack", "on"} for RS485 models and {"attrack"}
            // otherwise, following the same pattern as AutoPan.
            if (CapabilityInfoCommon.CheckRS485Function(_equipment.DispCatalogName, _equipment.Version))
            {
                args = new string[] { "attrack", "on" };
                cgiName = "AutoTrack_Cgi_CapabilityCamera_RS485";
            }
            else
            {
                args = new string[] { "attrack" };
                cgiName = "AutoTrack_Cgi_CapabilityCamera";
            }

            ControlCgiSender.PostEquipmentCgi(_equipment.HostName, _equipment.HttpPort, _equipment.UserName,
                       _equipment.Password, _equipment.ProxySetting, _equipment.ProxyName, _equipment.ProxyPort, _equipment.HealthCheckResult, cgiName, args, _equipment.SslFlag, _equipment.Authentication, ref _error);
            _equipment.Certificate_Error(_error);
        }


        /// <summary>
        /// マニュアルロックオン動作の開始を行ないます。
        /// </summary>
        /// <param name="chNo">チャンネルナンバー</param>
        /// <param name="center_x">センタリングX座標</param>
        /// <param name="center_y">センタリングY座標</param>
        /// <param name="resolution">センタリング際画像横幅座標</param>
        public virtual void ManualLockOn(int chNo, int center_x, int center_y, int resolution)
        {
            APLog.Print("CameraH265", APLog.LogLevel.Trace, "CameraAutoPanComponent.ManualLockOn() x=" + center_x.ToString() + " y=" + center_y.ToString() + " resolution=" + resolution.ToString());
            // This method needs both the auto-mode capability and the separate AutoTrack2
            // capability before it sends anything.
            if (!CapabilityInfoCommon.CheckAutoModeFunction(_equipment.DispCatalogName, _equipment.Version))
            {
                return;
            }
            if (!CapabilityInfoCommon.CheckAutoTrack2Function(_equipment.DispCatalogName, _equipment.Version))
            {
                return;
            }

            //CGI送信
            string cgiName = "";
            string[] args;

            if (CapabilityInfoCommon.CheckRS485Function(_equipment.DispCatalogName, _equipment.Version))
            {
                // The coordinates and resolution are sent as decimal strings, followed by a fixed
                // "1". For example, x=320, y=240 and resolution=640 on an RS485 model give
                // {"320","240","640","1","on"}.
                args = new string[] { center_x.ToString(), center_y.ToString(), resolution.ToString(), "1", "on" };
                cgiName = "ManualLockOn_Cgi_CapabilityCamera_RS485";
            }
            else
            {
                // A non-RS485 model gets the same four values without "on", for example
                // {"320","240","640","1"}.
                args = new string[] { center_x.ToString(), center_y.ToString(), resolution.ToString(), "1" };
                cgiName = "ManualLockOn_Cgi_CapabilityCamera";
            }

            //ManualLockOn
            ControlCgiSender.PostEquipmentCgi(_equipment.HostName, _equipment.HttpPort, _equipment.UserName,
                _equipment.Password, _equipment.ProxySetting, _equipment.ProxyName, _equipment.ProxyPort, _equipment.HealthCheckResult, cgiName, args, _equipment.SslFlag, _equipment.Authentication, ref _error);
            _equipment.Certificate_Error(_error);

        }

        /// <summary>
        /// プリセットシーケンス動作の開始を行ないます。
        /// </summary>
        /// <param name="chNo">チャンネルナンバー</param>
        public virtual void PresetSequence(int chNo, int fourPtzNo)
        {
            APLog.Print("CameraH265", APLog.LogLevel.Trace, "CameraAutoPanComponent.PresetSequence()");
            if (!CapabilityInfoCommon.CheckAutoModeFunction(_equipment.DispCatalogName, _equipment.Version))
            {
                return;
            }
            // The preset sequence capability is checked separately, so a model with auto mode but
            // no sequence support sends nothing.
            if (!CapabilityInfoCommon.CheckPresetSequenceFunction(_equipment.DispCatalogName, _equipment.Version))
            {
                return;
            }

            //CGI送信
            string cgiName = "";
            string[] args;

            // The first argument is "seq". The RS485 variant adds "on", as the other modes do.
            if (CapabilityInfoCommon.CheckRS485Function(_equipment.DispCatalogName, _equipment.Version))
            {
                args = new string[] { "seq", "on" };
                cgiName = "PresetSeq_Cgi_CapabilityCamera_RS485";
            }
            else
            {
                args = new string[] { "seq" };
                cgiName = "PresetSeq_Cgi_CapabilityCamera";
            }

            //PresetSequence
            ControlCgiSender.PostEquipmentCgi(_equipment.HostName, _equipment.HttpPort, _equipment.UserName,
                _equipment.Password, _equipment.ProxySetting, _equipment.ProxyName, _equipment.ProxyPort, _equipment.HealthCheckResult, cgiName, args, _equipment.SslFlag, _equipment.Authentication, ref _error);
            _equipment.Certificate_Error(_error);
        }

        /// <summary>
        /// AutoSort動作の開始を行ないます。
        /// </summary>
        /// <param name="chNo">チャンネルナンバー</param>
        public virtual void AutoSort(int chNo)
        {
            APLog.Print("CameraH265", APLog.LogLevel.Trace, "CameraAutoPanComponent.AutoSort()");
            if (!CapabilityInfoCommon.CheckAutoModeFunction(_equipment.DispCatalogName, _equipment.Version))
            {
                return;
            }
            // The auto sort feature must be listed for the model and version. Otherwise the call
            // returns before any CGI is built.
            if (!CapabilityInfoCommon.CheckAutoSortFunction(_equipment.DispCatalogName, _equipment.Version))
            {
                return;
            }

            //CGI送信
            string cgiName = "";
            string[] args;

            // The first argument is "sort". RS485 models use the _RS485 CGI name with "on"
            // appended.
            if (CapabilityInfoCommon.CheckRS485Function(_equipment.DispCatalogName, _equipment.Version))
            {
                args = new string[] { "sort", "on" };
                cgiName = "AutoSort_Cgi_CapabilityCamera_RS485";
            }
            else
            {
                args = new string[] { "sort" };
                cgiName = "AutoSort_Cgi_CapabilityCamera";
            }

            ControlCgiSender.PostEquipmentCgi(_equipment.HostName, _equipment.HttpPort, _equipment.UserName,
                       _equipment.Password, _equipment.ProxySetting, _equipment.ProxyName, _equipment.ProxyPort, _equipment.HealthCheckResult, cgiName, args, _equipment.SslFlag, _equipment.Authentication, ref _error);
            _equipment.Certificate_Error(_error);
        }

        /// <summary>
        /// 巡回動作の開始を行ないます。
        /// </summary>
        /// <param name="chNo">チャンネルナンバー</param>
        public virtual void Patrol(int chNo)
        {
            APLog.Print("CameraH265", APLog.LogLevel.Trace, "CameraAutoPanComponent.Patrol()");
            if (!CapabilityInfoCommon.CheckAutoModeFunction(_equipment.DispCatalogName, _equipment.Version))
            {
                return;
            }
            // Patrol needs its own capability flag in addition to auto mode.
            if (!CapabilityInfoCommon.CheckPatrolFunction(_equipment.DispCatalogName, _equipment.Version))
            {
                return;
            }

            //CGI送信
            string cgiName = "";
            string[] args;

            // The first argument is "patrol". The CGI names are the same ones PatrolExtend uses,
            // and only the first argument differs.
            if (CapabilityInfoCommon.CheckRS485Function(_equipment.DispCatalogName, _equipment.Version))
            {
                args = new string[] { "patrol", "on" };
                cgiName = "Patrol_Cgi_CapabilityCamera_RS485";
            }
            else
            {
                args = new string[] { "patrol" };
                cgiName = "Patrol_Cgi_CapabilityCamera";
            }

            //Patrol
            ControlCgiSender.PostEquipmentCgi(_equipment.HostName, _equipment.HttpPort, _equipment.UserName,
                _equipment.Password, _equipment.ProxySetting, _equipment.ProxyName, _equipment.ProxyPort, _equipment.HealthCheckResult, cgiName, args, _equipment.SslFlag, _equipment.Authentication, ref _error);
            _equipment.Certificate_Error(_error);
        }

        /// <summary>
        /// 巡回拡張動作の開始を行ないます。
        /// </summary>
        /// <param name="chNo">チャンネルナンバー</param>
        /// <param name="patrolNo">巡回２〜４</param>
        public virtual void PatrolExtend(int chNo, int patrolNo)
        {
            APLog.Print("CameraH265", APLog.LogLevel.Trace, "CameraAutoPanComponent.PatrolExtend()");
            if (!CapabilityInfoCommon.CheckAutoModeFunction(_equipment.DispCatalogName, _equipment.Version))
            {
                return;
            }
            // The extended patrol capability is checked apart from plain patrol, so a model may
            // support Patrol but not PatrolExtend.
            if (!CapabilityInfoCommon.CheckPatrolExtendFunction(_equipment.DispCatalogName, _equipment.Version))
            {
                return;
            }

            //CGI送信
            string cgiName = "";
            string[] args;

            // The argument array is created first with a null first entry, and the switch fills it
            // in from patrolNo.
            if (CapabilityInfoCommon.CheckRS485Function(_equipment.DispCatalogName, _equipment.Version))
            {
                args = new string[] { null ,"on"};
                // patrolNo 2, 3 and 4 map to "patrol2", "patrol3" and "patrol4". Any other value
                // leaves args[0] null, and the array is posted in that state.
                switch (patrolNo)
                {
                    case 2:
                        args[0] = "patrol2";
                        break;
                    case 3:
                        args[0] = "patrol3";
                        break;
                    case 4:
                        args[0] = "patrol4";
                        break;
                }
                cgiName = "Patrol_Cgi_CapabilityCamera_RS485";
            }
            else
            {
                // This is the non-RS485 form: a single-element array filled by the same patrolNo
                // mapping, with no "on" argument.
                args = new string[] { null };
                switch (patrolNo)
                {
                    case 2:
                        args[0] = "patrol2";
                        break;
                    case 3:
                        args[0] = "patrol3";
                        break;
                    case 4:
                        args[0] = "patrol4";
                        break;
                }
                cgiName = "Patrol_Cgi_CapabilityCamera";
            }
            //PatrolExtend
            ControlCgiSender.PostEquipmentCgi(_equipment.HostName, _equipment.HttpPort, _equipment.UserName,
                _equipment.Password, _equipment.ProxySetting, _equipment.ProxyName, _equipment.ProxyPort, _equipment.HealthCheckResult, cgiName, args, _equipment.SslFlag, _equipment.Authentication, ref _error);
            _equipment.Certificate_Error(_error);
        }

        /// <summary>
        /// エンド動作の開始を行ないます。
        /// </summary>
        /// <param name="chNo">チャンネルナンバー</param>
        public virtual void End(int chNo, int fourPtzNo)
        {
            APLog.Print("CameraH265", APLog.LogLevel.Trace, "CameraAutoPanComponent.End()");
            // End has the same swivel fallback as AutoPan. When auto mode is unsupported it may
            // call AutoPanOff, and it always returns here.
            if (!CapabilityInfoCommon.CheckAutoModeFunction(_equipment.DispCatalogName, _equipment.Version))
            {
                // The same two conditions as in AutoPan choose the swivel route, so a Mikami unit
                // started by AutoPan is stopped through the same manager.
                if (ConstantManager.OptionList.Contains(OptionFunction.Mikami) &&
                    _equipment.Mikami == MikamiType.Mikami)
                {
                    SwivelControlManager.Instance.AutoPanOff(_equipment.ConvertedHostName);
                }
                return;
            }

            //CGI送信
            string cgiName = "";
            string[] args;

            // After the auto-mode check, End needs no further feature check. It stops auto
            // movement with an "off" argument on the AutoPan_End CGI.
            if (CapabilityInfoCommon.CheckRS485Function(_equipment.DispCatalogName, _equipment.Version))
            {
                // RS485 models get {"off", "on"}, and other models get {"off"} on the CGI name
                // without the _RS485 suffix.
                args = new string[] { "off", "on" };
                cgiName = "AutoPan_End_Cgi_CapabilityCamera_RS485";
            }
            else
            {
                args = new string[] { "off" };
                cgiName = "AutoPan_End_Cgi_CapabilityCamera";
            }
            
            ControlCgiSender.PostEquipmentCgi(_equipment.HostName, _equipment.HttpPort, _equipment.UserName,
                _equipment.Password, _equipment.ProxySetting, _equipment.ProxyName, _equipment.ProxyPort, _equipment.HealthCheckResult, cgiName, args, _equipment.SslFlag, _equipment.Authentication, ref _error);
            _equipment.Certificate_Error(_error);
        }


        #endregion

    }
}
