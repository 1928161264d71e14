using System;
using Lorvolin.Bus.Asx.Logic.AsDB;
using Lorvolin.Bus.Asx.Logic.DataModel.OperationDataModel;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace TimeLineService.Tests
{
    public class CollectionTests : IClassFixture<ServiceRun>
    {
        private readonly ServiceRun _run;

        public CollectionTests(ServiceRun run)
        {
            _run = run;
        }

        [Fact]
        public void RecorderN3nLinesBecomeRowsAndARowIsUpdatedNotDoubled()
        {
            string nx = "EquipmentId = " + ServiceRun.NxId;
            Assert.True(ServiceRun.Count("T_TIMELINEINFO", nx) > 0);
            // Every NX row must be channel 1 with camera 101 or channel 2 with camera 102, all at
            // +0900, because both counts must be equal.
            Assert.Equal(ServiceRun.Count("T_TIMELINEINFO", nx), ServiceRun.Count("T_TIMELINEINFO", nx + " AND Tzn = '+0900' AND ((Ch = 1 AND CameraId = 101) OR (Ch = 2 AND CameraId = 102))"));

            // 収集済みの 1 件の終了時刻を戻し、収録期間情報を消して同じ期間をもう一度収集させる（10 分毎の録画の 1 件）
            string before = nx + " AND Start < '" + Local(_run.StartUtc.AddMinutes(-10)) + "'";
            long rows = ServiceRun.Count("T_TIMELINEINFO", before);
            string recent = nx + " AND Ch = 1 AND Start > '" + Local(_run.StartUtc.AddMinutes(-30)) + "' AND Start <= '" + Local(_run.StartUtc.AddMinutes(-20)) + "'";
            // With one recording every 10 minutes, exactly one channel 1 row starts in the
            // half-open window from 30 to 20 minutes before the run.
            Assert.Equal(1, ServiceRun.Count("T_TIMELINEINFO", recent));
            TimeLineInfoModel row = Row(recent);
            TimeLineInfo db = new TimeLineInfo();
            // Moves that row's end 5 minutes earlier with all other columns unchanged, so a second
            // collection has something to restore.
            db.UpdateTimeLineInfo(row.IpAddress, row.Port, row.Ch, row.EquipmentId, row.CameraId, row.Start, row.Fin.AddMinutes(-5), row.Tzn, row.Interval, row.Dst, row.Event, row.Format, row.Quality, row.Rate, row.Ftext, row.Alm, row.Av);
            Assert.Equal(row.Fin.AddMinutes(-5), Row(recent).Fin);
            // Clearing the NX collection ranges makes the next pass collect the same period again.
            db.DeleteTimeLineColRangeInfo(ServiceRun.NxId, -1);
            DateTime again = DateTime.UtcNow;
            // The pass counts as done once a range older than 59 minutes exists again. This cutoff
            // is formatted from UTC, without the nine-hour shift that Local adds.
            _run.RunOnce(() => ServiceRun.Count("T_TIMELINECOLRANGE", nx + " AND PeriodStart < '" + again.AddMinutes(-59).ToString("yyyy-MM-dd HH:mm:ss") + "'") > 0);

            // The same count with the original end time shows the row was updated in place, not
            // inserted a second time.
            Assert.Equal(rows, ServiceRun.Count("T_TIMELINEINFO", before));
            Assert.Equal(row.Fin, Row(recent).Fin);
        }

        [Fact]
        public void Asr500SearchResultsBecomeRowsInRecorderLocalTime()
        {
            // ASR500 は録画装置と同じ録画を持つ: 検索結果の各行（UTC）が .n3n の行と同じ現地時刻・イベントの行になる
            string asr = "EquipmentId = " + ServiceRun.AsrId;
            long rows = ServiceRun.Count("T_TIMELINEINFO", asr);
            Assert.True(rows > 0);
            // Every ASR row must have an NX channel 1 row with the same Start, Fin and Event, so
            // the UTC search results must have been converted to the recorder's local time.
            Assert.Equal(rows, ServiceRun.Count("T_TIMELINEINFO a", asr + " AND Ch = 1 AND CameraId = 201 AND Tzn = '+0900' AND Av = 'V' AND EXISTS " +
                "(SELECT 1 FROM T_TIMELINEINFO n WHERE n.EquipmentId = " + ServiceRun.NxId + " AND n.Ch = 1 AND n.Start = a.Start AND n.Fin = a.Fin AND n.Event = a.Event)"));
        }

        [Fact]
        public void Asr500RefusedLogOnLeavesErrorRowsAndNoRows()
        {
            // The wrong password leaves error rows and no time line rows.
            Assert.True(ServiceRun.Count("T_TIMELINECOLERROR", "EquipmentId = " + ServiceRun.AsrWrongId) > 0);
            Assert.Equal(0, ServiceRun.Count("T_TIMELINEINFO", "EquipmentId = " + ServiceRun.AsrWrongId));
        }

        [Fact]
        public void VideoInsightWithoutLicenceIsNeitherSearchedNorCollected()
        {
            // VI の登録があってもサービスは開始し他の機器を収集する（ServiceRun）。VI は未許諾: 検索しない（収集期間もエラー情報も無い）
            string vi = "EquipmentId = " + ServiceRun.ViId;
            // The sum is zero only if none of the three tables holds a VI row.
            Assert.Equal(0, ServiceRun.Count("T_TIMELINEINFO", vi) + ServiceRun.Count("T_TIMELINECOLRANGE", vi) + ServiceRun.Count("T_TIMELINECOLERROR", vi));
            Assert.True(ServiceRun.Count("T_TIMELINEINFO", "EquipmentId = " + ServiceRun.AsrId) > 0);
        }

        [Fact]
        public void AFailedRangeIsCollectedAgainAndItsErrorRowRemoved()
        {
            // The error row seeded in ServiceRun must be gone once its range has been collected
            // again.
            Assert.Equal(0, ServiceRun.Count("T_TIMELINECOLERROR", "EquipmentId = " + ServiceRun.NxId));
            // 2 チャンネル × 10 分毎の録画 3 件
            string inRange = "EquipmentId = " + ServiceRun.NxId + " AND Fin > '" + Local(_run.ErrorStart) + "' AND Start < '" + Local(_run.ErrorEnd) + "'";
            // The overlap test (Fin after the start, Start before the end) over the 30-minute
            // error range catches 3 recordings on each of the 2 channels.
            Assert.Equal(6, ServiceRun.Count("T_TIMELINEINFO", inRange));
        }

        /// <summary>UTC を録画装置の現地時刻（+09:00）の格納形式にする</summary>
        private static string Local(DateTime utc)
        {
            // For example, 01:30 UTC becomes 10:30:00 on the same date, in the text form the rows
            // store.
            return utc.AddHours(9).ToString("yyyy-MM-dd HH:mm:ss");
        }

        /// <summary>
        /// Reads the key columns of the first matching row, parses Start from the stored text, and
        /// fetches the full model through SelectTimeLineInfo. If nothing matches, reader.Read
        /// returns false and reading reader[0] throws.
        /// </summary>
        private static TimeLineInfoModel Row(string where)
        {
            using (Mono.Data.Sqlite.SqliteConnection db = new Mono.Data.Sqlite.SqliteConnection("Data Source=" + TimeLineInfo.DBFilePath + ";Version=3"))
            using (Mono.Data.Sqlite.SqliteCommand command = db.CreateCommand())
            {
                db.Open();
                command.CommandText = "SELECT EquipmentId, CameraId, Start, Event FROM T_TIMELINEINFO WHERE " + where;
                using (Mono.Data.Sqlite.SqliteDataReader reader = command.ExecuteReader())
                {
                    reader.Read();
                    return new TimeLineInfo().SelectTimeLineInfo(Convert.ToInt32(reader[0]), Convert.ToInt32(reader[1]),
                        DateTime.ParseExact((string)reader[2], "yyyy-MM-dd HH:mm:ss", null), (string)reader[3])[0];
                }
            }
        }
    }
}
