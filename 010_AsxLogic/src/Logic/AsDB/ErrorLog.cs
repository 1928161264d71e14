/*
 * Appends rows to the network and system error log tables over a connection opened when the
 * instance is created and closed on Dispose. Times are stored as invariant "yyyy-MM-dd HH:mm:ss"
 * text, the same layout EquipmentInfo's date reader expects. Rows are only inserted, never
 * replaced.
 */
using System;
using System.Globalization;
using Mono.Data.Sqlite;

namespace Lorvolin.Bus.Asx.Logic.AsDB
{
    /// <summary>
    /// ネットワーク障害ログ・システム障害ログの書き込み（T_NETWORKERRORLOG, T_SYSTEMERRORLOG）
    /// </summary>
    public class ErrorLog : IDisposable
    {
        /// <summary>
        /// Opening here runs the schema script, so the log tables exist before the first insert.
        /// </summary>
        private readonly SqliteConnection _connection = AsDbManager.Open();

        /// <summary>ネットワーク障害ログを書く</summary>
        public void AddNetworkErrorLog(DateTime gmt, string messageId, int equipmentId, int cameraId, bool summertime, int timeZone)
        {
            using (SqliteCommand command = AsDbManager.Command(_connection,
                "INSERT INTO T_NETWORKERRORLOG (GenerateTime, MessageId, EquipmentId, CameraId, Summertime, TimeZone) VALUES (@p0, @p1, @p2, @p3, @p4, @p5)",
                gmt.ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture), messageId, equipmentId, cameraId, summertime ? 1 : 0, timeZone))
            {
                command.ExecuteNonQuery();
            }
        }

        /// <summary>システム障害ログを書く</summary>
        public void AddSystemErrorLog(DateTime gmt, string messageId, int equipmentId, int cameraId, string detail)
        {
            using (SqliteCommand command = AsDbManager.Command(_connection,
                "INSERT INTO T_SYSTEMERRORLOG (GenerateTime, MessageId, EquipmentId, CameraId, Detail) VALUES (@p0, @p1, @p2, @p3, @p4)",
                gmt.ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture), messageId, equipmentId, cameraId, detail ?? string.Empty))
            {
                command.ExecuteNonQuery();
            }
        }

        /// <summary>DB を閉じる</summary>
        public void Dispose()
        {
            _connection.Dispose();
        }
    }
}
