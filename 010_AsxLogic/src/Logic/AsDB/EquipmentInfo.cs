/*
 * Reads and writes registered equipment rows, camera rows and HTTP-download markers. Each instance
 * opens one connection when it is created and closes it on Dispose, so callers wrap it in using
 * and all its queries share that connection. Rows are mapped to EquipmentModel and CameraModel by
 * column name. Write methods insert or replace whole rows. Methods with an integer result return 0
 * for success, and the single-row lookups return 1 when no row matches.
 */
using System;
using System.Collections.ObjectModel;
using System.Globalization;
using System.Data;
using Lorvolin.Bus.Asx.FW.CgiLib;
using Lorvolin.Bus.Asx.Logic.DataModel.OperationDataModel;
using Mono.Data.Sqlite;

namespace Lorvolin.Bus.Asx.Logic.AsDB
{
    /// <summary>
    /// 登録機器・カメラ情報の読み書き（T_MEQUIPMENT, T_MCAMERA）
    /// </summary>
    public class EquipmentInfo : IDisposable
    {
        /// <summary>
        /// Opened in the field initializer, so a missing database folder, an unreadable schema file
        /// or a failing script makes the constructor throw.
        /// </summary>
        private readonly SqliteConnection _connection = AsDbManager.Open();

        /// <summary>機器情報を取得する（0: 成功、1: 未登録）</summary>
        public int GetEquipmentInfo(int equipmentId, ref EquipmentModel equipment)
        {
            using (SqliteCommand command = AsDbManager.Command(_connection, "SELECT * FROM T_MEQUIPMENT WHERE EquipmentId = @p0", equipmentId))
            using (SqliteDataReader reader = command.ExecuteReader())
            {
                // With no matching row the method returns 1 and leaves the caller's equipment
                // reference as it was. Only the first matching row is read.
                if (!reader.Read())
                {
                    return 1;
                }
                equipment = ReadEquipment(reader);
                return 0;
            }
        }

        /// <summary>登録機器の一覧を装置ID順に取得する（0: 成功）</summary>
        public int GetEquipmentList(ref Collection<EquipmentModel> equipmentList)
        {
            // The caller's collection is replaced, not appended to. An empty table gives an empty
            // list and a result of 0.
            equipmentList = new Collection<EquipmentModel>();
            using (SqliteCommand command = AsDbManager.Command(_connection, "SELECT * FROM T_MEQUIPMENT ORDER BY EquipmentId"))
            using (SqliteDataReader reader = command.ExecuteReader())
            {
                while (reader.Read())
                {
                    equipmentList.Add(ReadEquipment(reader));
                }
            }
            return 0;
        }

        /// <summary>T_MEQUIPMENT の 1 行を読む</summary>
        private static EquipmentModel ReadEquipment(IDataRecord record)
        {
            // Columns are read by name, so their order in the table does not matter. A NULL in an
            // integer column throws, while a NULL in a text column reads as an empty string.
            EquipmentModel equipment = new EquipmentModel();
            equipment.EquipmentId = AsDbManager.Int(record, "EquipmentId");
            equipment.CatalogName = AsDbManager.Str(record, "CatalogName");
            equipment.VersionNo = AsDbManager.Str(record, "VersionNo");
            equipment.IPAddress = AsDbManager.Str(record, "IPAddress");
            equipment.HttpPortNo = AsDbManager.Int(record, "HttpPortNo");
            equipment.FtpPortNo = AsDbManager.Int(record, "FtpPortNo");
            equipment.EquipmentLoginId = AsDbManager.Str(record, "EquipmentLoginId");
            equipment.EquipmentLoginPass = AsDbManager.Str(record, "EquipmentLoginPass");
            // Flags are stored as integers, and only exactly 1 counts as true; a stored 2 reads as
            // false.
            equipment.UseHttpFlag = AsDbManager.Int(record, "UseHttpFlag") == 1;
            equipment.UseFtpFlag = AsDbManager.Int(record, "UseFtpFlag") == 1;
            equipment.SslFlag = AsDbManager.Int(record, "SslFlag") == 1;
            // The integer is cast to the enum without a range check, so a stored value matching no
            // member still loads.
            equipment.Authentication = (HttpConnection.AuthenticationType)AsDbManager.Int(record, "Authentication");
            equipment.LiveResolutionScreen1 = AsDbManager.Int(record, "LiveResolutionScreen1");
            equipment.LiveResolutionScreen4 = AsDbManager.Int(record, "LiveResolutionScreen4");
            equipment.FailoverMode = AsDbManager.Int(record, "FailoverMode");
            equipment.TimeZone = AsDbManager.Int(record, "TimeZone");
            equipment.EquipmentType = AsDbManager.Int(record, "EquipmentType");
            equipment.DispCatalogName = AsDbManager.Str(record, "DispCatalogName");
            equipment.TimeZoneType = AsDbManager.Int(record, "TimeZoneType");
            equipment.TimeZoneArea = AsDbManager.Str(record, "TimeZoneArea");
            // Each summer-time start/end column goes through ReadDate, so an unset column becomes
            // null.
            equipment.SummerOnDateTime1 = ReadDate(record, "SummerOnDateTime1");
            equipment.SummerOffDateTime1 = ReadDate(record, "SummerOffDateTime1");
            equipment.SummerOnDateTime2 = ReadDate(record, "SummerOnDateTime2");
            equipment.SummerOffDateTime2 = ReadDate(record, "SummerOffDateTime2");
            equipment.SummerOnDateTime3 = ReadDate(record, "SummerOnDateTime3");
            equipment.SummerOffDateTime3 = ReadDate(record, "SummerOffDateTime3");
            equipment.SummerOnDateTime4 = ReadDate(record, "SummerOnDateTime4");
            equipment.SummerOffDateTime4 = ReadDate(record, "SummerOffDateTime4");
            equipment.SummerOnDateTime5 = ReadDate(record, "SummerOnDateTime5");
            equipment.SummerOffDateTime5 = ReadDate(record, "SummerOffDateTime5");
            equipment.SummerOnDateTime6 = ReadDate(record, "SummerOnDateTime6");
            equipment.SummerOffDateTime6 = ReadDate(record, "SummerOffDateTime6");
            equipment.SummerOnDateTime7 = ReadDate(record, "SummerOnDateTime7");
            equipment.SummerOffDateTime7 = ReadDate(record, "SummerOffDateTime7");
            equipment.SummerOnDateTime8 = ReadDate(record, "SummerOnDateTime8");
            equipment.SummerOffDateTime8 = ReadDate(record, "SummerOffDateTime8");
            equipment.SummerOnDateTime9 = ReadDate(record, "SummerOnDateTime9");
            equipment.SummerOffDateTime9 = ReadDate(record, "SummerOffDateTime9");
            equipment.SummerOnDateTime10 = ReadDate(record, "SummerOnDateTime10");
            equipment.SummerOffDateTime10 = ReadDate(record, "SummerOffDateTime10");
            return equipment;
        }

        /// <summary>日時列を読む（NULL・空は null、"yyyy-MM-dd HH:mm:ss"）</summary>
        private static DateTime? ReadDate(IDataRecord record, string name)
        {
            string value = AsDbManager.Str(record, name);
            // Expects invariant 24-hour "yyyy-MM-dd HH:mm:ss" text, the format ErrorLog writes.
            // Any other format throws FormatException.
            return string.IsNullOrEmpty(value) ? (DateTime?)null : DateTime.ParseExact(value, "yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture);
        }

        /// <summary>HTTP ダウンロード可と記録済みか（T_HTTPDLEQUIP）</summary>
        public bool CheckHttpDlEquip(int equipmentId)
        {
            using (SqliteCommand command = AsDbManager.Command(_connection, "SELECT COUNT(*) FROM T_HTTPDLEQUIP WHERE EquipmentId = @p0", equipmentId))
            {
                // COUNT(*) comes back as a 64-bit value and is converted; any count above zero
                // means marked, so duplicate rows give the same answer.
                return Convert.ToInt32(command.ExecuteScalar()) != 0;
            }
        }

        /// <summary>HTTP ダウンロード可と記録する（T_HTTPDLEQUIP）</summary>
        public void SetHttpDlEquip(int equipmentId)
        {
            // With OR REPLACE, a row that clashes with a uniqueness constraint replaces the old
            // one instead of raising an error.
            using (SqliteCommand command = AsDbManager.Command(_connection, "INSERT OR REPLACE INTO T_HTTPDLEQUIP (EquipmentId) VALUES (@p0)", equipmentId))
            {
                command.ExecuteNonQuery();
            }
        }

        /// <summary>機器を登録する（同じ装置IDは置き換える）</summary>
        public int AddEquipmentInfo(EquipmentModel equipment)
        {
            // Seventeen values bind to @p0 to @p16 in the column order listed, and a new column
            // needs a value in the same position. Null version, login id, password and display
            // name become empty strings. REPLACE deletes a clashing row first, so columns not
            // listed, such as TimeZoneType and the summer-time columns, take their schema
            // defaults.
            using (SqliteCommand command = AsDbManager.Command(_connection,
                "INSERT OR REPLACE INTO T_MEQUIPMENT (EquipmentId, CatalogName, VersionNo, IPAddress, HttpPortNo, FtpPortNo, " +
                "EquipmentLoginId, EquipmentLoginPass, UseHttpFlag, UseFtpFlag, SslFlag, Authentication, " +
                "LiveResolutionScreen1, LiveResolutionScreen4, FailoverMode, TimeZone, DispCatalogName) " +
                "VALUES (@p0, @p1, @p2, @p3, @p4, @p5, @p6, @p7, @p8, @p9, @p10, @p11, @p12, @p13, @p14, @p15, @p16)",
                equipment.EquipmentId, equipment.CatalogName, equipment.VersionNo ?? string.Empty, equipment.IPAddress,
                equipment.HttpPortNo, equipment.FtpPortNo, equipment.EquipmentLoginId ?? string.Empty,
                equipment.EquipmentLoginPass ?? string.Empty, equipment.UseHttpFlag ? 1 : 0, equipment.UseFtpFlag ? 1 : 0,
                equipment.SslFlag ? 1 : 0, (int)equipment.Authentication, equipment.LiveResolutionScreen1,
                equipment.LiveResolutionScreen4, equipment.FailoverMode, equipment.TimeZone, equipment.DispCatalogName ?? string.Empty))
            {
                command.ExecuteNonQuery();
            }
            // Returns 0 whenever it returns; database failures surface as exceptions instead of a
            // code.
            return 0;
        }

        /// <summary>機器に接続されたカメラを登録する（同じカメラIDは置き換える）</summary>
        public int AddCameraInfo(CameraModel camera)
        {
            // Twenty values bind to @p0 to @p19 in the listed column order. AllocID, which
            // ReadCamera reads, is not written, so a replaced row gets its schema default there.
            using (SqliteCommand command = AsDbManager.Command(_connection,
                "INSERT OR REPLACE INTO T_MCAMERA (CameraId, EquipmentId, ChannelId, CatalogName, DispCatalogName, GetTarget, CompressType, " +
                "BaseCatalogName, VersionNo, IPAddress, HttpPortNo, CameraLogId, CameraLogPass, AudioBitrate, AudionInterval, " +
                "Ssl, Cipher, CipherKey, Authentication, FourStreamMode) " +
                "VALUES (@p0, @p1, @p2, @p3, @p4, @p5, @p6, @p7, @p8, @p9, @p10, @p11, @p12, @p13, @p14, @p15, @p16, @p17, @p18, @p19)",
                camera.CameraId, camera.EquipmentId, camera.ChannelId, camera.CatalogName ?? string.Empty,
                camera.DispCatalogName ?? string.Empty, camera.GetTarget, camera.CompressType,
                camera.BaseCatalogName ?? string.Empty, camera.VersionNo ?? string.Empty, camera.IPAddress ?? string.Empty,
                camera.HttpPortNo, camera.CameraLogId ?? string.Empty, camera.CameraLogPass ?? string.Empty, camera.AudioBitrate,
                camera.AudionInterval, camera.Ssl, camera.Cipher, camera.CipherKey ?? string.Empty, (int)camera.Authentication,
                camera.FourStreamMode))
            {
                command.ExecuteNonQuery();
            }
            return 0;
        }

        /// <summary>機器に接続されたカメラの一覧を取得する（0: 成功）</summary>
        public int GetCameraList(int equipmentId, ref Collection<CameraModel> cameraList)
        {
            // Cameras come back ordered by ChannelId. An equipment ID with no cameras gives an
            // empty list and 0.
            cameraList = new Collection<CameraModel>();
            using (SqliteCommand command = AsDbManager.Command(_connection,
                "SELECT * FROM T_MCAMERA WHERE EquipmentId = @p0 ORDER BY ChannelId", equipmentId))
            using (SqliteDataReader reader = command.ExecuteReader())
            {
                while (reader.Read())
                {
                    cameraList.Add(ReadCamera(reader));
                }
            }
            return 0;
        }

        /// <summary>カメラID のカメラ登録を取得する（0: 成功、1: 未登録）</summary>
        public int GetCameraInfo(int cameraId, ref CameraModel camera)
        {
            using (SqliteCommand command = AsDbManager.Command(_connection, "SELECT * FROM T_MCAMERA WHERE CameraId = @p0", cameraId))
            using (SqliteDataReader reader = command.ExecuteReader())
            {
                // No row returns 1 and leaves the caller's camera reference as it was; only the
                // first match is read.
                if (!reader.Read())
                {
                    return 1;
                }
                camera = ReadCamera(reader);
                return 0;
            }
        }

        /// <summary>
        /// Maps one T_MCAMERA row by column name. A NULL in an integer column such as AllocID
        /// throws, while NULL text reads as an empty string.
        /// </summary>
        private static CameraModel ReadCamera(SqliteDataReader reader)
        {
            CameraModel camera = new CameraModel();
            camera.CameraId = AsDbManager.Int(reader, "CameraId");
            camera.EquipmentId = AsDbManager.Int(reader, "EquipmentId");
            camera.ChannelId = AsDbManager.Int(reader, "ChannelId");
            camera.CatalogName = AsDbManager.Str(reader, "CatalogName");
            camera.DispCatalogName = AsDbManager.Str(reader, "DispCatalogName");
            camera.BaseCatalogName = AsDbManager.Str(reader, "BaseCatalogName");
            camera.VersionNo = AsDbManager.Str(reader, "VersionNo");
            camera.IPAddress = AsDbManager.Str(reader, "IPAddress");
            camera.HttpPortNo = AsDbManager.Int(reader, "HttpPortNo");
            camera.CameraLogId = AsDbManager.Str(reader, "CameraLogId");
            camera.CameraLogPass = AsDbManager.Str(reader, "CameraLogPass");
            camera.GetTarget = AsDbManager.Int(reader, "GetTarget");
            camera.CompressType = AsDbManager.Int(reader, "CompressType");
            camera.AudioBitrate = AsDbManager.Int(reader, "AudioBitrate");
            camera.AudionInterval = AsDbManager.Int(reader, "AudionInterval");
            camera.Ssl = AsDbManager.Int(reader, "Ssl");
            camera.Cipher = AsDbManager.Int(reader, "Cipher");
            camera.CipherKey = AsDbManager.Str(reader, "CipherKey");
            // Cast without a range check, as in ReadEquipment.
            camera.Authentication = (HttpConnection.AuthenticationType)AsDbManager.Int(reader, "Authentication");
            camera.FourStreamMode = AsDbManager.Int(reader, "FourStreamMode");
            camera.AllocID = AsDbManager.Int(reader, "AllocID");
            return camera;
        }

        /// <summary>DB を閉じる</summary>
        public void Dispose()
        {
            // Every method uses this connection, so the instance must not be used after Dispose.
            _connection.Dispose();
        }
    }
}
