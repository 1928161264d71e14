/*
 * Gives callers one object for database work. Each method creates its own EquipmentInfo,
 * SystemSetting or ErrorLog in a using block, makes one call and disposes it, so nothing is held
 * between calls. EquipmentInfo and ErrorLog open a fresh connection, and run the schema script,
 * each time they are constructed. Integer result codes are passed through by GetCameraList and
 * GetCameraInfo. GetEquipmentInfo turns them into an ArgumentException.
 */
using System;
using System.Collections.ObjectModel;
using Lorvolin.Bus.Asx.FW.DateLib;
using Lorvolin.Bus.Asx.Logic.AsDB;
using Lorvolin.Bus.Asx.Logic.DataModel.OperationDataModel;

namespace Lorvolin.Bus.Asx.Logic.ASDBRemoteObject
{
    /// <summary>
    /// ASM300 DB アクセス（機器・カメラ・システム設定の読み出し、障害ログの書き込み）
    /// </summary>
    public class ASDBObject
    {
        /// <summary>機器情報を取得する（未登録は ArgumentException）</summary>
        public void GetEquipmentInfo(int equipmentId, out EquipmentModel equipment)
        {
            // Assigned first so the out parameter is set even when the lookup finds no row.
            equipment = null;
            using (EquipmentInfo info = new EquipmentInfo())
            {
                // Any nonzero code, such as 1 for a missing row, becomes an ArgumentException;
                // equipment is left null in that case.
                if (info.GetEquipmentInfo(equipmentId, ref equipment) != 0)
                {
                    throw new ArgumentException("Equipment is not registered: " + equipmentId, "equipmentId");
                }
            }
        }

        /// <summary>HTTP（N3R/N3A）ダウンロード可と記録済みの機器か</summary>
        public bool CheckHttpDlEquip(int equipmentId)
        {
            using (EquipmentInfo info = new EquipmentInfo())
            {
                return info.CheckHttpDlEquip(equipmentId);
            }
        }

        /// <summary>HTTP（N3R/N3A）ダウンロード可と記録する（レコーダのバージョンが対応版と確認できた機器）</summary>
        public void SetEquipId(int equipmentId)
        {
            using (EquipmentInfo info = new EquipmentInfo())
            {
                info.SetHttpDlEquip(equipmentId);
            }
        }

        /// <summary>システム設定を取得する</summary>
        public void GetSystemSetting(out SystemSettingModel setting)
        {
            // Set before the call so the out parameter is assigned whatever GetSystemSetting does
            // with the reference.
            setting = null;
            using (SystemSetting info = new SystemSetting())
            {
                info.GetSystemSetting(ref setting, null);
            }
        }

        /// <summary>機器のカメラ一覧を取得する（0: 成功、1: 失敗）</summary>
        public int GetCameraList(int equipmentId, ref Collection<CameraModel> cameraList)
        {
            using (EquipmentInfo info = new EquipmentInfo())
            {
                return info.GetCameraList(equipmentId, ref cameraList);
            }
        }

        /// <summary>カメラID のカメラ登録を取得する（0: 成功、1: 未登録）</summary>
        public int GetCameraInfo(int cameraId, out CameraModel camera)
        {
            camera = null;
            using (EquipmentInfo info = new EquipmentInfo())
            {
                return info.GetCameraInfo(cameraId, ref camera);
            }
        }

        /// <summary>ネットワーク障害ログを書く（現在時刻）</summary>
        public void AddNetworkErrorLog(string messageId, int equipmentId, int cameraId)
        {
            // One clock reading supplies the GMT time, summer-time flag and time zone, so the
            // three stored values agree.
            AsDateTime now = AsDateTime.FromNow();
            AddNetworkErrorLog(now.Gmt, messageId, equipmentId, cameraId, now.Summertime, now.TimeZone);
        }

        /// <summary>ネットワーク障害ログを書く</summary>
        public void AddNetworkErrorLog(DateTime gmt, string messageId, int equipmentId, int cameraId, bool summertime, int timeZone)
        {
            using (ErrorLog log = new ErrorLog())
            {
                log.AddNetworkErrorLog(gmt, messageId, equipmentId, cameraId, summertime, timeZone);
            }
        }

        /// <summary>システム障害ログを書く</summary>
        public void AddSystemErrorLog(string messageId, int equipmentId, int cameraId, int detail)
        {
            // The numeric detail is stored as text; 5 is written as "5".
            AddSystemErrorLogExt(messageId, equipmentId, cameraId, detail.ToString());
        }

        /// <summary>システム障害ログを書く（付加情報つき）</summary>
        public void AddSystemErrorLogExt(string messageId, int equipmentId, int cameraId, string detail)
        {
            using (ErrorLog log = new ErrorLog())
            {
                // Uses the current UTC time directly, and has no summer-time or time-zone columns,
                // unlike the network log.
                log.AddSystemErrorLog(DateTime.UtcNow, messageId, equipmentId, cameraId, detail);
            }
        }
    }
}
