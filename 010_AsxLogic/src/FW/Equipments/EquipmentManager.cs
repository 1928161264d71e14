/*
 * Keeps one component per registered device and one command object per device and command name,
 * all created on demand by reflection from class names in EquipmentType.txt. A device's catalog
 * name comes from its database record. Its section in the file names the Equipment class to build
 * and Load, and Command.<name> entries name the command classes. QueryCommand is the main path: it
 * checks the command cache, builds the device through GetEquipment if needed, then builds and
 * caches the command. Device and type are cached together under one shared lock.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.IO;
using System.Linq;
using System.Text;
using Lorvolin.Bus.Asx.FW.APLogLib;
using Lorvolin.Bus.Asx.FW.Common;
using Lorvolin.Bus.Asx.FW.DateLib;
using Lorvolin.Bus.Asx.Logic.ASDBRemoteObject;
using Lorvolin.Bus.Asx.Logic.DataModel.OperationDataModel;

namespace Lorvolin.Bus.Asx.FW.Equipments
{
    /// <summary>
    /// 機器管理クラス：登録機器のコンポーネントを生成・保持し、コマンドを名前で返す
    /// </summary>
    /// <remarks>
    /// 機器タイプはアセンブリと同じフォルダの EquipmentType.txt（"[カタログ名]" セクションと "キー=値" 行）から読む。
    /// 機器は ASM300 DB の登録情報（装置ID・カタログ名・バージョン）から、Equipment キーのクラスを生成して Load する。
    /// </remarks>
    public class EquipmentManager
    {
        /// <summary>機器タイプファイル名</summary>
        public const string FileName = "EquipmentType.txt";

        /// <summary>
        /// Built on first use of the class. A missing or unreadable EquipmentType.txt makes the
        /// constructor throw, which callers see as TypeInitializationException.
        /// </summary>
        private static readonly EquipmentManager _instance = new EquipmentManager();

        /// <summary>
        /// One lock guards the device, type and command caches. QueryCommand holds it while
        /// GetEquipment takes it again, which Monitor allows on the same thread.
        /// </summary>
        private readonly object _lock = new object();
        /// <summary>
        /// Keyed by section (catalog) name and filled only in the constructor.
        /// </summary>
        private readonly Dictionary<string, EquipmentType> _types;
        private readonly Dictionary<int, IEquipment> _equipments = new Dictionary<int, IEquipment>();
        private readonly Dictionary<int, EquipmentType> _equipmentTypes = new Dictionary<int, EquipmentType>();
        /// <summary>
        /// Keys join device id and command name, as in "12:Ptz", so every caller gets the same
        /// command object for that device.
        /// </summary>
        private readonly Dictionary<string, ICommand> _commands = new Dictionary<string, ICommand>();

        private EquipmentManager()
        {
            _types = LoadTypes(Path.Combine(ConstantManager.GetAssemblyPath(), FileName));
        }

        /// <summary>インスタンス</summary>
        public static EquipmentManager Instance
        {
            get { return _instance; }
        }

        /// <summary>生成済みの機器（装置ID→機器コンポーネント）</summary>
        public Dictionary<int, IEquipment> Equipments
        {
            // Returns the dictionary itself, not a copy, so callers see devices added later.
            get { return _equipments; }
        }

        /// <summary>機器タイプを返す（未定義は ArgumentException）</summary>
        public EquipmentType GetEquipmentType(string catalogName, string version)
        {
            EquipmentType type;
            // The version argument plays no part in the lookup; each catalog name maps to one
            // section.
            if (catalogName == null || !_types.TryGetValue(catalogName, out type))
            {
                throw new ArgumentException("Equipment type is not defined: " + catalogName, "catalogName");
            }
            return type;
        }

        /// <summary>
        /// 機種名からカタログ名を探す（どの機器タイプの Models にも無ければ null）
        /// </summary>
        /// <param name="model">機種名</param>
        /// <param name="ignoreCase">大文字小文字を区別しないか</param>
        public string FindCatalogName(string model, bool ignoreCase)
        {
            StringComparer comparer = ignoreCase ? StringComparer.OrdinalIgnoreCase : StringComparer.Ordinal;
            foreach (EquipmentType type in _types.Values)
            {
                string models = type.GetInfo("Models");
                // Models is a comma-separated list with each entry trimmed, so "A-100, A-200"
                // matches "A-200". The first matching type in dictionary order wins.
                if (models != null && models.Split(',').Select(m => m.Trim()).Contains(model, comparer))
                {
                    return type.CatalogName;
                }
            }
            return null;
        }

        /// <summary>
        /// 登録機器の機器タイプ情報を返す
        /// </summary>
        /// <param name="equipmentId">装置ID</param>
        /// <param name="key">キー</param>
        /// <param name="defaultValue">未定義時の値（null なら未定義は ArgumentException）</param>
        /// <remarks>DispCatalogName1（表示カタログ名）は機器タイプでなく機器の登録情報（T_MEQUIPMENT.DispCatalogName）が持つ</remarks>
        public string GetInfo(int equipmentId, string key, string defaultValue = null)
        {
            // This key skips the type file and reads the device record from the database on every
            // call.
            if (key == "DispCatalogName1")
            {
                EquipmentModel model;
                ASDBRemoteObjectManager.Instance.ASDB.GetEquipmentInfo(equipmentId, out model);
                return model.DispCatalogName;
            }
            // GetRegisteredType does not build the device, so info can be read for devices that
            // were never queried.
            string value = GetRegisteredType(equipmentId).GetInfo(key);
            if (value == null)
            {
                // A null default makes the key mandatory. Pass an empty string to get a fallback
                // without throwing.
                if (defaultValue == null)
                {
                    throw new ArgumentException("Equipment information is not defined: " + key, "key");
                }
                return defaultValue;
            }
            return value;
        }

        /// <summary>機器のコマンドを取得する</summary>
        public CommandInfo QueryCommand(int equipmentId, string commandName)
        {
            return QueryCommand(equipmentId, commandName, null);
        }

        /// <summary>
        /// 機器のコマンドを取得する（機器は初回に DB の登録情報から生成する）
        /// </summary>
        /// <param name="equipmentId">装置ID</param>
        /// <param name="commandName">コマンド名（機器タイプの Command.(名前)）</param>
        /// <param name="option">未使用</param>
        public CommandInfo QueryCommand(int equipmentId, string commandName, object option)
        {
            lock (_lock)
            {
                string key = equipmentId + ":" + commandName;
                ICommand command;
                if (_commands.TryGetValue(key, out command))
                {
                    return new CommandInfo(command, CommandStatus.OK);
                }
                IEquipment equipment;
                try
                {
                    // Only ArgumentException maps to NotRegistered. It is raised when the catalog
                    // name has no section or when the Equipment entry is missing; database, Load
                    // or other reflection errors still propagate.
                    equipment = GetEquipment(equipmentId);
                }
                catch (ArgumentException ex)
                {
                    APLog.Print("EquipmentManager", APLog.LogLevel.ERROR, "EquipmentManager.QueryCommand() " + ex.Message);
                    return new CommandInfo(null, CommandStatus.NotRegistered);
                }
                // The index can't miss here, because GetEquipment stores the type together with
                // the device. A missing Command entry gives NotSupported and caches nothing, so
                // the file is consulted again next time.
                string className = _equipmentTypes[equipmentId].GetInfo("Command." + commandName);
                if (className == null)
                {
                    return new CommandInfo(null, CommandStatus.NotSupported);
                }
                // The class is looked up only in this assembly, and throwOnError makes an unknown
                // name throw instead of returning null.
                Type type = typeof(EquipmentManager).Assembly.GetType(className, true);
                // A constructor that takes IEquipment receives the device; otherwise the
                // parameterless constructor is used.
                command = type.GetConstructor(new[] { typeof(IEquipment) }) != null
                    ? (ICommand)Activator.CreateInstance(type, equipment)
                    : (ICommand)Activator.CreateInstance(type);
                // Cached only after construction succeeds, so a failing constructor is tried again
                // on the next call.
                _commands.Add(key, command);
                return new CommandInfo(command, CommandStatus.OK);
            }
        }

        /// <summary>機器がコマンドを持つか</summary>
        public bool IsQueryCommand(int equipmentId, string commandName)
        {
            // Reads only the type-file entry. Unlike QueryCommand, it neither builds the device
            // nor checks that the class exists.
            return GetRegisteredType(equipmentId).GetInfo("Command." + commandName) != null;
        }

        /// <summary>機器がコマンドを持つか</summary>
        public bool IsQueryCommand(int equipmentId, string commandName, object option)
        {
            return IsQueryCommand(equipmentId, commandName);
        }

        /// <summary>機器の映像表示コントロールを生成する</summary>
        public IVideoActiveX NewVideoActiveX(int equipmentId, int cameraId, string type, bool dewarpCheckResult)
        {
            // Builds the device on first use. Recorders create their own controls.
            ExistingRecorder recorder = GetEquipment(equipmentId) as ExistingRecorder;
            if (recorder != null)
            {
                return recorder.NewVideoActiveX(cameraId, type, dewarpCheckResult);
            }
            // 録画装置以外（直接制御カメラ）は機器タイプのコントロール。ライブ制御は EquipmentId がカメラの装置ID であることを求める
            IVideoActiveX activeX = (IVideoActiveX)GetRegisteredType(equipmentId).NewControl(type);
            activeX.EquipmentId = equipmentId;
            activeX.CameraId = cameraId;
            return activeX;
        }

        /// <summary>映像表示コントロールに機器のイベントを付ける（録画装置以外はエラーイベントの処理を持たないので何もしない）</summary>
        public void AddActiveXEvent(IVideoActiveX activeX, int equipmentId, int cameraId)
        {
            // Builds the device on first use even when it ends up doing nothing.
            ExistingRecorder recorder = GetEquipment(equipmentId) as ExistingRecorder;
            if (recorder != null)
            {
                recorder.AddActiveXEvent(activeX, cameraId);
            }
        }

        /// <summary>映像表示コントロールから機器のイベントを外す（録画装置以外は何もしない）</summary>
        public void DeleteActiveXEvent(IVideoActiveX activeX, int equipmentId, int cameraId)
        {
            ExistingRecorder recorder = GetEquipment(equipmentId) as ExistingRecorder;
            if (recorder != null)
            {
                recorder.DeleteActiveXEvent(activeX, cameraId);
            }
        }

        /// <summary>カメラID から機器のカメラを返す（登録が無ければ null）</summary>
        public static CameraKey GetCameraKeyFromId(int equipmentId, int cameraId)
        {
            // Example: camera id 7 on channel 3 gives the key (equipmentId, 7, 3). Null is
            // returned when no camera has that id.
            CameraModel camera = GetCameras(equipmentId).FirstOrDefault(c => c.CameraId == cameraId);
            return camera == null ? null : new CameraKey(equipmentId, camera.CameraId, (short)camera.ChannelId);
        }

        /// <summary>チャンネル番号から機器のカメラを返す（登録が無ければ null）</summary>
        public static CameraKey GetCameraKeyFromChannel(int equipmentId, int channelNo)
        {
            CameraModel camera = GetCameras(equipmentId).FirstOrDefault(c => c.ChannelId == channelNo);
            return camera == null ? null : new CameraKey(equipmentId, camera.CameraId, (short)camera.ChannelId);
        }

        /// <summary>機器の現地日時を、機器のタイムゾーンの AsDateTime にする</summary>
        public static AsDateTime ToAsDateTime(int equipmentId, DateTime localTime)
        {
            EquipmentModel equipment;
            ASDBRemoteObjectManager.Instance.ASDB.GetEquipmentInfo(equipmentId, out equipment);
            // Summer time is always passed as false, so only the zone offset is applied: local
            // 12:00 with zone 540 gives GMT 03:00.
            return AsDateTime.FromLocalTime(localTime, equipment.TimeZone, false);
        }

        private static Collection<CameraModel> GetCameras(int equipmentId)
        {
            // Starts null and is filled by the ref call. The list is read from the database on
            // every call, not cached.
            Collection<CameraModel> cameras = null;
            ASDBRemoteObjectManager.Instance.ASDB.GetCameraList(equipmentId, ref cameras);
            return cameras;
        }

        /// <summary>
        /// 機器を返す（未生成なら DB の登録情報から生成して Load する）
        /// </summary>
        private IEquipment GetEquipment(int equipmentId)
        {
            lock (_lock)
            {
                IEquipment equipment;
                if (_equipments.TryGetValue(equipmentId, out equipment))
                {
                    return equipment;
                }
                EquipmentModel model;
                ASDBRemoteObjectManager.Instance.ASDB.GetEquipmentInfo(equipmentId, out model);
                // The catalog name alone picks the type; VersionNo is passed on to Load below.
                EquipmentType type = GetEquipmentType(model.CatalogName, model.VersionNo);
                // A missing Equipment entry passes null here. The resulting ArgumentNullException
                // is an ArgumentException, so QueryCommand reports it as NotRegistered.
                Type equipmentClass = typeof(EquipmentManager).Assembly.GetType(type.GetInfo("Equipment"), true);
                equipment = (IEquipment)Activator.CreateInstance(equipmentClass);
                // Load is found by its exact signature (int, EquipmentType, string) and called by
                // reflection, so exceptions it throws arrive wrapped in TargetInvocationException.
                equipmentClass.GetMethod("Load", new[] { typeof(int), typeof(EquipmentType), typeof(string) })
                    .Invoke(equipment, new object[] { equipmentId, type, model.VersionNo });
                // ログオン後処理（録画装置の FTP アカウント等）
                ExistingRecorder recorder = equipment as ExistingRecorder;
                if (recorder != null)
                {
                    recorder.AfterLogOn(0);
                }
                // Both caches are written only after Load and AfterLogOn succeed, so a failure
                // leaves nothing cached and the next call starts over.
                _equipments.Add(equipmentId, equipment);
                _equipmentTypes.Add(equipmentId, type);
                return equipment;
            }
        }

        private EquipmentType GetRegisteredType(int equipmentId)
        {
            // The lock is held only for the cache check. A device not yet built has its type
            // looked up from the database again on each call, and the result is not cached.
            lock (_lock)
            {
                EquipmentType type;
                if (_equipmentTypes.TryGetValue(equipmentId, out type))
                {
                    return type;
                }
            }
            EquipmentModel model;
            ASDBRemoteObjectManager.Instance.ASDB.GetEquipmentInfo(equipmentId, out model);
            return GetEquipmentType(model.CatalogName, model.VersionNo);
        }

        private static Dictionary<string, EquipmentType> LoadTypes(string path)
        {
            Dictionary<string, EquipmentType> types = new Dictionary<string, EquipmentType>();
            string section = null;
            Dictionary<string, string> info = null;
            // There is no existence check, so a missing file throws here.
            foreach (string raw in File.ReadAllLines(path, Encoding.UTF8))
            {
                string line = raw.Trim();
                if (line.Length == 0 || line.StartsWith("#", StringComparison.Ordinal))
                {
                    continue;
                }
                // A [Name] line starts a new section; a repeated name replaces the earlier section
                // completely.
                if (line.StartsWith("[", StringComparison.Ordinal) && line.EndsWith("]", StringComparison.Ordinal))
                {
                    section = line.Substring(1, line.Length - 2).Trim();
                    info = new Dictionary<string, string>();
                    types[section] = new EquipmentType(section, info);
                    continue;
                }
                int pos = line.IndexOf('=');
                // Key=value lines before the first section are ignored because info is still null.
                // The split is at the first '=', and a repeated key keeps its last value.
                if (info != null && pos > 0)
                {
                    info[line.Substring(0, pos).Trim()] = line.Substring(pos + 1).Trim();
                }
            }
            return types;
        }
    }
}
