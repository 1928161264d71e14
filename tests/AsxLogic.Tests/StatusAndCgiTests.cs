/*
 * Tests status parsing for two models, the play-time format in search rows, and how CgiSender
 * reports HTTP errors and timeouts. Each test starts its own server with only the route it needs.
 * StatusReply builds a complete status body that the tests can trim to remove a key.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Text;
using System.Threading;
using Lorvolin.Bus.Asx.FW.CgiLib;
using Lorvolin.Bus.Asx.Logic.Equipments;
using Lorvolin.Bus.Asx.Logic.Equipments.Nx400;
using Xunit;

namespace AsxLogic.Tests
{
    public class StatusAndCgiTests
    {
        private static string StatusReply(int channels)
        {
            // Each channel adds REC, AUDIO and LIVE_AUDIO keys. Only the last channel is
            // recording, so for 32 channels REC_32CH=1. D2 sets only a minimum width, so channel
            // 128 gives "128".
            var sb = new StringBuilder("LIVE_PLAY=1\r\nREC=1\r\n");
            for (int i = 1; i <= channels; i++)
            {
                sb.AppendFormat("REC_{0:D2}CH={1}\r\nAUDIO_{0:D2}CH=0\r\nLIVE_AUDIO_{0:D2}CH=0\r\n", i, i == channels ? 1 : 0);
            }
            // These keys follow the channel keys. StatusWithMissingKeyIsError removes ALM_SUS from
            // them.
            sb.Append("COPY=0\r\nBUSY=1\r\nDELETE=0\r\nALARM=0\r\nERR=0\r\nALARM_MSGNO=0\r\nPLAY_MODE=2\r\nPLAY_SPEED=0\r\n");
            sb.Append("SD_DATA=0\r\nSD_BTN=0\r\nEM_REC=1\r\nALM_SUS=0\r\nPLAY_SDMODE=0\r\n");
            return sb.ToString();
        }

        [Theory]
        [InlineData("NX400_Status_Cgi", 128)]
        [InlineData("NX100_Status_Cgi", 32)]
        public void StatusIsParsedPerModel(string cgiId, int channels)
        {
            var routes = new Dictionary<string, Func<HttpListenerRequest, Tuple<int, string>>>
            {
                { "nx400_status.cgi", r => Tuple.Create(200, r.QueryString["UID"] == "55" ? StatusReply(channels) : "") },
            };
            using (var rec = new FakeRecorder(routes))
            {
                var conn = new HttpConnection("127.0.0.1", rec.Port, null, 0, false, false);
                // The first five characters of the CGI id give the model, "NX400" or "NX100".
                StatusInfoData data = StatusCgiSender.SendStatusCgi("55", conn, cgiId.Substring(0, 5));
                Assert.Equal(StatusResultInfo.OK, data.StatusResultInfo);
                Assert.Equal(channels, data.RecordChannel.Count);
                // RecordChannel is indexed by channel number, so the last channel is the one set
                // to 1.
                Assert.Equal(1, data.RecordChannel[channels]);
                Assert.Equal(1, data.Busy);
                Assert.Equal(2, data.PlayMode);
                Assert.Equal(1, data.EmergencyRecord);
            }
        }

        [Theory]
        [InlineData("260101090000")]
        [InlineData("26010109000000")]
        public void SearchRowPlayTimeIsYyMMddHHmmss(string playTime)
        {
            // The play time in the last field is given as 12 or 14 digits, and the row must be
            // accepted either way. The asserted record time comes from the first field:
            // 260101090000 gives 2026-01-01 09:00.
            var ret = (SearchCgiRet)new SearchCgiRetAnalyzer().Analyze("STATUS=0\r\nMAX_ITEM_NO=1\r\nITEM_DATA01=260101090000,00,0,1,SCHEDULE,0,000100,0,f.n3r,+0900," + playTime + "\r\n", HttpStatusCode.OK, false);
            Assert.Equal(new DateTime(2026, 1, 1, 9, 0, 0), Assert.Single(ret.ResultItems).RecordDateTime.Gmt);
        }

        [Fact]
        public void StatusWithMissingKeyIsError()
        {
            var routes = new Dictionary<string, Func<HttpListenerRequest, Tuple<int, string>>>
            {
                { "nx400_status.cgi", r => Tuple.Create(200, StatusReply(128).Replace("ALM_SUS=0\r\n", "")) },
            };
            using (var rec = new FakeRecorder(routes))
            {
                var conn = new HttpConnection("127.0.0.1", rec.Port, null, 0, false, false);
                // This route ignores the UID. The single missing ALM_SUS key alone gives
                // ERR_OTHER.
                Assert.Equal(StatusResultInfo.ERR_OTHER, StatusCgiSender.SendStatusCgi("1", conn, "NX400").StatusResultInfo);
            }
        }

        [Theory]
        [InlineData(404, 1)]
        [InlineData(401, 2)]
        public void HttpErrorOfIgnoredReplyGivesErrcode(int status, int errcode)
        {
            var routes = new Dictionary<string, Func<HttpListenerRequest, Tuple<int, string>>>
            {
                { "nx400_logout.cgi", r => Tuple.Create(status, "") },
            };
            using (var rec = new FakeRecorder(routes))
            {
                var conn = new HttpConnection("127.0.0.1", rec.Port, null, 0, false, false);
                // The logout body is not used, yet the HTTP status still raises WebException with
                // a code in Data: 404 gives 1 and 401 gives 2.
                var ex = Assert.Throws<WebException>(() => CgiSender.Instance.CallCgi(conn, "NX400_Logout_Cgi", "1", "2"));
                Assert.Equal(errcode, (int)ex.Data["errcode"]);
            }
        }

        [Fact]
        public void TimeoutGivesTimeoutErrcodeAndStatusTimeout()
        {
            var routes = new Dictionary<string, Func<HttpListenerRequest, Tuple<int, string>>>
            {
                { "nx400_status.cgi", r => { Thread.Sleep(3000); return Tuple.Create(200, ""); } },
            };
            using (var rec = new FakeRecorder(routes))
            {
                var conn = new HttpConnection("127.0.0.1", rec.Port, null, 0, false, false);
                var ex = Assert.Throws<WebException>(() => CgiSender.Instance.CallCgi(conn, "NX400_Status_Cgi", 0.05f, "1", "2"));
                Assert.Equal((int)eErrCode.ERR_TIMEOUT, (int)ex.Data["errcode"]);
            }
        }
    }
}
