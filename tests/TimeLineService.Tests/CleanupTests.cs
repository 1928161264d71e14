/*
 * Runs the service's two purge steps against a fresh time line DB seeded with four 10-minute rows.
 * After each step it checks the row count and earliest end time that the DB reports.
 */
using System;
using System.Collections.ObjectModel;
using Lorvolin.Bus.Asx.Logic.AsDB;
using Lorvolin.Bus.Asx.Logic.DataModel.OperationDataModel;
using WindowsService1;
using Xunit;

namespace TimeLineService.Tests
{
    public class CleanupTests
    {
        [Fact]
        public void OldRowsArePurgedAndTheCountIsTrimmed()
        {
            ServiceAccess.NewTimeLineDb();
            TimeLineInfo db = new TimeLineInfo();
            DateTime t0 = new DateTime(2024, 1, 2, 10, 0, 0);
            for (int i = 0; i < 4; i++)
            {
                // i = 0..3 gives rows ending at 10:00, 10:10, 10:20 and 10:30, each starting 10
                // minutes before its end.
                db.AddTimeLineInfo("127.0.0.1", 21, 1, 1, 101, t0.AddMinutes(10 * i - 10), t0.AddMinutes(10 * i), "+0900", 0, " ", "MAN", "H26", 0, "", 0, "   ", "V");
            }
            TimeLineServerService service = new TimeLineServerService();
            // The purge span is 600 seconds, measured from the oldest end time.
            ServiceAccess.Set(service, "_collectOverDelNum", 600);

            // 件数が上限以下なら消さない
            ServiceAccess.Set(service, "_collectMaxCnt", 4);
            ServiceAccess.Call(service, "cntOverDelete");
            Assert.Equal(4, Status(db).Ch);

            // 上限超過で最古の終了時刻から 600 秒分を消す
            ServiceAccess.Set(service, "_collectMaxCnt", 3);
            ServiceAccess.Call(service, "cntOverDelete");
            // Only the row ending at 10:00 goes, so the row ending at 10:10, exactly 600 seconds
            // later, is kept.
            Assert.Equal(3, Status(db).Ch);
            Assert.Equal(t0.AddMinutes(10), Status(db).Fin);

            // 保存期間切れ（終了が指定日時より前）を消す
            ServiceAccess.Call(service, "recInfoAutoDelete", t0.AddMinutes(25));
            Assert.Equal(1, Status(db).Ch);
            Assert.Equal(t0.AddMinutes(30), Status(db).Fin);
        }

        /// <summary>
        /// Asserts a result code of 0 from the status query and returns its first row. The test
        /// reads Ch as the row count and Fin as the earliest remaining end time.
        /// </summary>
        private static TimeLineInfoModel Status(TimeLineInfo db)
        {
            Collection<TimeLineInfoModel> status = null;
            Assert.Equal(0, db.SelectTimeLineInfoStatus(ref status));
            return status[0];
        }
    }
}
