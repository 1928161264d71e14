/*
 * Calls the service's private line parsers through reflection and checks their bool results. Each
 * parser must accept a valid sample line and reject a line cut short or one with a date that does
 * not parse.
 */
using Lorvolin.Bus.Asx.Logic.DataModel.OperationDataModel;
using WindowsService1;
using Xunit;

namespace TimeLineService.Tests
{
    public class ParserTests
    {
        private static bool Parse(string method, params object[] args)
        {
            // The parser's output model is always passed as the last argument, after the caller's
            // arguments.
            object[] all = new object[args.Length + 1];
            args.CopyTo(all, 0);
            all[args.Length] = new TimeLineInfoModel();
            return (bool)ServiceAccess.Call(new TimeLineServerService(), method, all);
        }

        [Fact]
        public void ParsersRejectShortLinesAndBadDates()
        {
            string n3n = "00000012,001     20240102 103000  +0900 1000 MAN        A T        H26              ";
            string h3n = "00000012,001     20240102 103000   MAN    01 A T      ";
            string asr = "0,2024/01/02 01:30:00,2024/01/02 01:40:00,MAN,1,+09:00,0";
            // The lengths are pinned so that cutting off a few characters (84 to 82, 54 to 53)
            // must fall below what each parser accepts.
            Assert.Equal(84, n3n.Length);
            Assert.Equal(54, h3n.Length);
            Assert.True(Parse("convertTimeLineDataFromN3n", n3n, "WJ-NX400"));
            Assert.True(Parse("convertTimeLineDataFromH3n", h3n));
            Assert.True(Parse("convertTimeLineDataFromAsr500Result", asr));

            Assert.False(Parse("convertTimeLineDataFromN3n", n3n.Substring(0, 82), "WJ-NX400"));
            Assert.False(Parse("convertTimeLineDataFromN3n", n3n.Replace("20240102", "2024AB02"), "WJ-NX400"));
            Assert.False(Parse("convertTimeLineDataFromH3n", h3n.Substring(0, 53)));
            // Month 13 is rejected as well as non-digits, so the date must be a real calendar date
            // and not just have the right length.
            Assert.False(Parse("convertTimeLineDataFromH3n", h3n.Replace("20240102", "20241302")));
            Assert.False(Parse("convertTimeLineDataFromAsr500Result", asr.Substring(0, 54)));
            Assert.False(Parse("convertTimeLineDataFromAsr500Result", asr.Replace("2024/01/02 01:30", "2024/01/02 xx:30")));
        }
    }
}
