/*
 * Stores and queries timeline data in an SQLite file through Mono.Data.Sqlite. Each public method
 * builds its SQL and either hands it to Execute or SelectRange or runs its own reader loop; every
 * path opens a fresh connection through Open and disposes it before returning. Command binds
 * arguments by position as @p0, @p1 and so on, and turns each DateTime into fixed-format invariant
 * text. ToDateTime reverses this when rows are read back, so stored times and query arguments
 * compare as plain text. Exceptions are caught in each public path, logged through APLog, and
 * reported as -1 or as an empty collection. Between calls nothing is kept except the static
 * DBFilePath, which Open reads each time.
 */
using System;
using System.Collections.ObjectModel;
using System.Globalization;
using System.IO;
using Lorvolin.Bus.Asx.FW.APLogLib;
using Lorvolin.Bus.Asx.Logic.DataModel.OperationDataModel;
using Mono.Data.Sqlite;

namespace Lorvolin.Bus.Asx.Logic.AsDB
{
    /// <summary>
    /// タイムライン DB（astldb.db）アクセス
    /// </summary>
    /// <remarks>
    /// 録画情報（T_TIMELINEINFO）、収録期間情報（T_TIMELINECOLRANGE）、収集エラー情報（T_TIMELINECOLERROR）、
    /// 生死情報（T_LIFETIME）の 4 表。表は DBDatafileRecovery が astldb.sql で作る。
    /// 日時は "yyyy-MM-dd HH:mm:ss" の文字列で持つ。戻り値は 0: 正常、1: 該当なし、-1: DB エラー。
    /// </remarks>
    public class TimeLineInfo
    {
        /// <summary>日時の格納形式</summary>
        private const string DATE_FORMAT = "yyyy-MM-dd HH:mm:ss";

        /// <summary>DB ファイルのパス（%ProgramData%\Panasonic\ASM300\db\astldb.db）</summary>
        public static string DBFilePath = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData), "Panasonic", "ASM300", "db", "astldb.db");

        #region 収録期間情報

        /// <summary>収録期間情報のある装置IDの一覧を取得する</summary>
        public int SelectTimeLineColRangeEquipmentIdListInfo(ref Collection<TimeLineColRangeModel> timeLineColRangeModels)
        {
            // DISTINCT over EquipmentId plus constant columns yields one row per device.
            // SelectRange reads the constant RecNo as 0 and both empty period texts as
            // DateTime.MinValue, so only EquipmentID carries information in each returned model.
            return SelectRange("SELECT DISTINCT EquipmentId, 0 AS RecNo, '' AS PeriodStart, '' AS PeriodEnd FROM T_TIMELINECOLRANGE ORDER BY EquipmentId", ref timeLineColRangeModels);
        }

        /// <summary>収録期間情報を取得する（recNo = -1 で機器の全件を番号順に）</summary>
        public int SelectTimeLineColRangeInfo(int equipmentId, int recNo, ref Collection<TimeLineColRangeModel> timeLineColRangeModels)
        {
            // @p1 appears twice but binds the single recNo value. With -1 the OR is true for every
            // row, so all of the device's ranges come back in RecNo order; otherwise only rows
            // with that number match. No match gives 1 and a null collection.
            return SelectRange("SELECT * FROM T_TIMELINECOLRANGE WHERE EquipmentId = @p0 AND (@p1 = -1 OR RecNo = @p1) ORDER BY RecNo", ref timeLineColRangeModels, equipmentId, recNo);
        }

        /// <summary>機器の最新（番号最大）の収録期間情報を取得する</summary>
        public int SelectNewestTimeLineColRangeInfo(int equipmentId, ref Collection<TimeLineColRangeModel> timeLineColRangeModels)
        {
            // Descending RecNo with LIMIT 1 keeps only the highest number; a device with no ranges
            // yields 1 and a null collection.
            return SelectRange("SELECT * FROM T_TIMELINECOLRANGE WHERE EquipmentId = @p0 ORDER BY RecNo DESC LIMIT 1", ref timeLineColRangeModels, equipmentId);
        }

        /// <summary>収録期間情報を追加する</summary>
        public int AddTimeLineColRangeInfo(int equipmentId, int recNo, DateTime periodStart, DateTime periodEnd)
        {
            // Both dates are stored as formatted text through Command. Any exception raised while
            // opening or inserting becomes -1.
            return Execute("INSERT INTO T_TIMELINECOLRANGE (EquipmentId, RecNo, PeriodStart, PeriodEnd) VALUES (@p0, @p1, @p2, @p3)", equipmentId, recNo, periodStart, periodEnd);
        }

        /// <summary>収録期間情報を更新する</summary>
        public int UpdateTimeLineColRangeInfo(int equipmentId, int recNo, DateTime periodStart, DateTime periodEnd)
        {
            // This returns 0 even when no row matches the device and number, because Execute
            // ignores the affected-row count.
            return Execute("UPDATE T_TIMELINECOLRANGE SET PeriodStart = @p2, PeriodEnd = @p3 WHERE EquipmentId = @p0 AND RecNo = @p1", equipmentId, recNo, periodStart, periodEnd);
        }

        /// <summary>収録期間情報を削除する（recNo = -1 で機器の全件）</summary>
        public int DeleteTimeLineColRangeInfo(int equipmentId, int recNo)
        {
            // Uses the same -1 wildcard as SelectTimeLineColRangeInfo, so recNo -1 removes every
            // range of the device. Deleting nothing still returns 0.
            return Execute("DELETE FROM T_TIMELINECOLRANGE WHERE EquipmentId = @p0 AND (@p1 = -1 OR RecNo = @p1)", equipmentId, recNo);
        }

        /// <summary>指定日時より前に終わる収録期間情報を削除する</summary>
        public int DeleteSpecificTimeLineColRangeInfo(DateTime dateTime)
        {
            // PeriodEnd is compared as text. The stored format is zero-padded and runs from year
            // down to second, so text order equals time order, and this removes ranges that ended
            // strictly before dateTime.
            return Execute("DELETE FROM T_TIMELINECOLRANGE WHERE PeriodEnd < @p0", dateTime);
        }

        #endregion 収録期間情報

        #region 収集エラー情報

        /// <summary>機器の収集エラー情報を登録の古い順に取得する</summary>
        public int SelectTimeLineColErrorInfo(int equipmentId, ref Collection<TimeLineColErrorResult> timeLineColErrorResults)
        {
            // Unlike SelectRange, an empty result still returns 0 with an empty collection, never
            // 1 or null.
            try
            {
                // Rows are gathered locally and given to the ref argument only after reading ends,
                // so on an exception the caller's collection is left as it was.
                Collection<TimeLineColErrorResult> results = new Collection<TimeLineColErrorResult>();
                // ORDER BY on the stored text matches time order because of the fixed format. The
                // reader, command and connection are disposed in reverse order when the block
                // ends.
                using (SqliteConnection connection = Open())
                using (SqliteCommand command = Command(connection, "SELECT * FROM T_TIMELINECOLERROR WHERE EquipmentId = @p0 ORDER BY GenerateTime", equipmentId))
                using (SqliteDataReader reader = command.ExecuteReader())
                {
                    while (reader.Read())
                    {
                        TimeLineColErrorResult result = new TimeLineColErrorResult();
                        // Convert.ToInt32 throws on a NULL column, and ToDateTime throws on text
                        // that is not in the stored format. Either error lands in the catch and
                        // yields -1.
                        result.EquipmentId = Convert.ToInt32(reader["EquipmentId"]);
                        result.GenerateTime = ToDateTime(reader["GenerateTime"]);
                        result.PeriodStart = ToDateTime(reader["PeriodStart"]);
                        result.PeriodEnd = ToDateTime(reader["PeriodEnd"]);
                        results.Add(result);
                    }
                }
                timeLineColErrorResults = results;
                return 0;
            }
            catch (Exception ex)
            {
                APLog.Print("TimeLineInfo", APLog.LogLevel.Error, "SelectTimeLineColErrorInfo() ex=" + ex.Message);
                return -1;
            }
        }

        /// <summary>収集エラー情報を追加する</summary>
        public int AddTimeLineColErrorInfo(DateTime generateTime, int equipmentId, DateTime periodStart, DateTime periodEnd)
        {
            // The format drops milliseconds, so two generate times within the same second are
            // stored identically.
            return Execute("INSERT INTO T_TIMELINECOLERROR (GenerateTime, EquipmentId, PeriodStart, PeriodEnd) VALUES (@p0, @p1, @p2, @p3)", generateTime, equipmentId, periodStart, periodEnd);
        }

        /// <summary>収集エラー情報を削除する</summary>
        public int DeleteTimeLineColErrorInfo(DateTime generateTime, int equipmentId)
        {
            // Matching is on the formatted text, so a generateTime that differs from the stored
            // one only below a second still matches. No match returns 0.
            return Execute("DELETE FROM T_TIMELINECOLERROR WHERE GenerateTime = @p0 AND EquipmentId = @p1", generateTime, equipmentId);
        }

        /// <summary>機器の収集エラー情報をすべて削除する</summary>
        public int DeleteTimeLineColErrorInfo2(int equipmentId)
        {
            // Removes every error row of the device regardless of time, and returns 0 even if none
            // existed.
            return Execute("DELETE FROM T_TIMELINECOLERROR WHERE EquipmentId = @p0", equipmentId);
        }

        /// <summary>指定日時より前に終わる期間の収集エラー情報を削除する</summary>
        public int DeleteSpecificTimeLineColErrorInfo(DateTime dateTime)
        {
            // Filters on the end of the collected period, not on GenerateTime.
            return Execute("DELETE FROM T_TIMELINECOLERROR WHERE PeriodEnd < @p0", dateTime);
        }

        #endregion 収集エラー情報

        #region 録画情報

        /// <summary>録画情報（機器・カメラ・開始日時・記録原因が一致するもの）を取得する</summary>
        public Collection<TimeLineInfoModel> SelectTimeLineInfo(int equipmentId, int cameraId, DateTime start, string eventType)
        {
            // The collection is created before the try so it can be returned after a failure. With
            // no status code, an error and no match both look like an empty result, and rows read
            // before an exception stay in it.
            Collection<TimeLineInfoModel> models = new Collection<TimeLineInfoModel>();
            try
            {
                // All four conditions must match. Event text is compared exactly, and start is
                // formatted to whole seconds first.
                using (SqliteConnection connection = Open())
                using (SqliteCommand command = Command(connection, "SELECT * FROM T_TIMELINEINFO WHERE EquipmentId = @p0 AND CameraId = @p1 AND Start = @p2 AND Event = @p3", equipmentId, cameraId, start, eventType))
                using (SqliteDataReader reader = command.ExecuteReader())
                {
                    while (reader.Read())
                    {
                        TimeLineInfoModel model = new TimeLineInfoModel();
                        // Each column is fetched by name, so column order does not matter. A NULL
                        // in an integer column throws, and the catch ends the loop.
                        model.IpAddress = Convert.ToString(reader["IpAddress"]);
                        model.Port = Convert.ToInt32(reader["Port"]);
                        model.Ch = Convert.ToInt32(reader["Ch"]);
                        model.EquipmentId = Convert.ToInt32(reader["EquipmentId"]);
                        model.CameraId = Convert.ToInt32(reader["CameraId"]);
                        model.Start = ToDateTime(reader["Start"]);
                        model.Fin = ToDateTime(reader["Fin"]);
                        model.Tzn = Convert.ToString(reader["Tzn"]);
                        model.Interval = Convert.ToInt32(reader["Interval"]);
                        model.Dst = Convert.ToString(reader["Dst"]);
                        model.Event = Convert.ToString(reader["Event"]);
                        model.Format = Convert.ToString(reader["Format"]);
                        model.Quality = Convert.ToInt32(reader["Quality"]);
                        model.Rate = Convert.ToString(reader["Rate"]);
                        model.Ftext = Convert.ToInt32(reader["Ftext"]);
                        model.Alm = Convert.ToString(reader["Alm"]);
                        model.Av = Convert.ToString(reader["Av"]);
                        models.Add(model);
                    }
                }
            }
            catch (Exception ex)
            {
                APLog.Print("TimeLineInfo", APLog.LogLevel.Error, "SelectTimeLineInfo() ex=" + ex.Message);
            }
            return models;
        }

        /// <summary>録画情報を追加する</summary>
        public int AddTimeLineInfo(string ipAddress, int port, int ch, int equipmentId, int cameraId, DateTime start, DateTime fin, string tzn, int interval, string dst, string eventType, string format, int quality, string rate, int ftext, string alm, string av)
        {
            // The 17 values map by position to @p0 through @p16, so the argument order must follow
            // the column list; eventType fills the Event column.
            return Execute("INSERT INTO T_TIMELINEINFO (IpAddress, Port, Ch, EquipmentId, CameraId, Start, Fin, Tzn, Interval, Dst, Event, Format, Quality, Rate, Ftext, Alm, Av) " +
                           "VALUES (@p0, @p1, @p2, @p3, @p4, @p5, @p6, @p7, @p8, @p9, @p10, @p11, @p12, @p13, @p14, @p15, @p16)",
                           ipAddress, port, ch, equipmentId, cameraId, start, fin, tzn, interval, dst, eventType, format, quality, rate, ftext, alm, av);
        }

        /// <summary>録画情報（機器・カメラ・開始日時・記録原因が一致するもの）を更新する</summary>
        public int UpdateTimeLineInfo(string ipAddress, int port, int ch, int equipmentId, int cameraId, DateTime start, DateTime fin, string tzn, int interval, string dst, string eventType, string format, int quality, string rate, int ftext, string alm, string av)
        {
            // All 17 values are passed so the indices match the insert. @p3, @p4, @p5 and @p10
            // appear only in WHERE, so device, camera, start and event select the row and are
            // never changed. A call with no matching row still returns 0.
            return Execute("UPDATE T_TIMELINEINFO SET IpAddress = @p0, Port = @p1, Ch = @p2, Fin = @p6, Tzn = @p7, Interval = @p8, Dst = @p9, Format = @p11, Quality = @p12, Rate = @p13, Ftext = @p14, Alm = @p15, Av = @p16 " +
                           "WHERE EquipmentId = @p3 AND CameraId = @p4 AND Start = @p5 AND Event = @p10",
                           ipAddress, port, ch, equipmentId, cameraId, start, fin, tzn, interval, dst, eventType, format, quality, rate, ftext, alm, av);
        }

        /// <summary>指定日時より前に終わる録画情報を削除する</summary>
        public int DeleteSpecificTimeLineInfo(DateTime dateTime)
        {
            // Removes recordings whose Fin text sorts before the formatted dateTime, that is,
            // those that finished strictly earlier.
            return Execute("DELETE FROM T_TIMELINEINFO WHERE Fin < @p0", dateTime);
        }

        /// <summary>録画情報の件数（[0].Ch）と最古の終了日時（[0].Fin）を取得する</summary>
        public int SelectTimeLineInfoStatus(ref Collection<TimeLineInfoModel> timeLineInfoModels)
        {
            try
            {
                using (SqliteConnection connection = Open())
                using (SqliteCommand command = Command(connection, "SELECT COUNT(*) AS Cnt, MIN(Fin) AS Fin FROM T_TIMELINEINFO"))
                using (SqliteDataReader reader = command.ExecuteReader())
                {
                    // An aggregate without GROUP BY yields exactly one row even on an empty table,
                    // which is why the result of Read is not checked.
                    reader.Read();
                    TimeLineInfoModel model = new TimeLineInfoModel();
                    // Convert.ToInt32 throws if the count exceeds the int range, and the catch
                    // turns that into -1.
                    model.Ch = Convert.ToInt32(reader["Cnt"]);
                    // MIN over an empty table is NULL, so an empty table reports count 0 and Fin
                    // DateTime.MinValue. Otherwise Fin is the earliest end time by text order.
                    model.Fin = reader["Fin"] is DBNull ? DateTime.MinValue : ToDateTime(reader["Fin"]);
                    timeLineInfoModels = new Collection<TimeLineInfoModel>();
                    timeLineInfoModels.Add(model);
                }
                return 0;
            }
            catch (Exception ex)
            {
                APLog.Print("TimeLineInfo", APLog.LogLevel.Error, "SelectTimeLineInfoStatus() ex=" + ex.Message);
                return -1;
            }
        }

        #endregion 録画情報

        #region 生死情報

        /// <summary>生死情報を削除する</summary>
        public int DeleteLifeTimeInfo()
        {
            return Execute("DELETE FROM T_LIFETIME");
        }

        /// <summary>生死情報（サービスが動いている時刻）を追加する</summary>
        public int AddLifeTimeInfo(DateTime lifeTime)
        {
            return Execute("INSERT INTO T_LIFETIME (LifeTime) VALUES (@p0)", lifeTime);
        }

        #endregion 生死情報

        /// <summary>DB を開く</summary>
        private static SqliteConnection Open()
        {
            // A new connection is made for each call, using whatever DBFilePath holds at that
            // moment. Callers wrap it in using so it closes before they return, and an error while
            // opening reaches their catch.
            SqliteConnection connection = new SqliteConnection("Data Source=" + DBFilePath + ";Version=3");
            connection.Open();
            return connection;
        }

        /// <summary>パラメータ付きコマンドを作る（値は @p0, @p1, ... の順、日時は格納形式の文字列）</summary>
        private static SqliteCommand Command(SqliteConnection connection, string sql, params object[] values)
        {
            SqliteCommand command = connection.CreateCommand();
            command.CommandText = sql;
            for (int i = 0; i < values.Length; i++)
            {
                // DateTime becomes invariant fixed-format text, so stored and compared values do
                // not depend on culture and sort as times. A time with milliseconds loses them
                // here. Other values pass through unchanged.
                object value = values[i] is DateTime ? ((DateTime)values[i]).ToString(DATE_FORMAT, CultureInfo.InvariantCulture) : values[i];
                // Names come from position, so the third value becomes @p2. The SQL placeholders
                // must therefore be numbered in argument order.
                command.Parameters.AddWithValue("@p" + i, value);
            }
            return command;
        }

        /// <summary>更新系 SQL を実行する</summary>
        private static int Execute(string sql, params object[] values)
        {
            try
            {
                using (SqliteConnection connection = Open())
                using (SqliteCommand command = Command(connection, sql, values))
                {
                    // The affected-row count is discarded, so 0 means only that the statement ran
                    // without throwing.
                    command.ExecuteNonQuery();
                }
                return 0;
            }
            catch (Exception ex)
            {
                // Only the SQL text is logged, not the parameter values.
                APLog.Print("TimeLineInfo", APLog.LogLevel.Error, "Execute() sql=" + sql + " ex=" + ex.Message);
                return -1;
            }
        }

        /// <summary>収録期間情報を取得する（該当なし・エラーは null）</summary>
        private static int SelectRange(string sql, ref Collection<TimeLineColRangeModel> timeLineColRangeModels, params object[] values)
        {
            try
            {
                Collection<TimeLineColRangeModel> models = new Collection<TimeLineColRangeModel>();
                using (SqliteConnection connection = Open())
                using (SqliteCommand command = Command(connection, sql, values))
                using (SqliteDataReader reader = command.ExecuteReader())
                {
                    while (reader.Read())
                    {
                        TimeLineColRangeModel model = new TimeLineColRangeModel();
                        model.EquipmentID = Convert.ToInt32(reader["EquipmentId"]);
                        model.RecNo = Convert.ToInt32(reader["RecNo"]);
                        model.PeriodStart = ToDateTime(reader["PeriodStart"]);
                        model.PeriodEnd = ToDateTime(reader["PeriodEnd"]);
                        models.Add(model);
                    }
                }
                // An empty result becomes null with code 1, so callers must test for null rather
                // than for Count.
                timeLineColRangeModels = models.Count > 0 ? models : null;
                return models.Count > 0 ? 0 : 1;
            }
            catch (Exception ex)
            {
                APLog.Print("TimeLineInfo", APLog.LogLevel.Error, "SelectRange() ex=" + ex.Message);
                // The ref argument is also reset to null on failure, so a caller's earlier
                // collection is not kept.
                timeLineColRangeModels = null;
                return -1;
            }
        }

        /// <summary>格納形式の文字列を日時に戻す（空は DateTime.MinValue）</summary>
        private static DateTime ToDateTime(object value)
        {
            string text = Convert.ToString(value);
            // Convert.ToString turns DBNull into empty text, so both NULL and '' read as
            // DateTime.MinValue. Any other text must match the format exactly, or ParseExact
            // throws into the calling method's catch.
            return text.Length == 0 ? DateTime.MinValue : DateTime.ParseExact(text, DATE_FORMAT, CultureInfo.InvariantCulture);
        }
    }
}
