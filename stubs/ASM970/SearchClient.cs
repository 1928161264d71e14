// Stand-in for the ASM970 client libraries (ASM970.Lib.EvApi / ASM970.Lib.VIApi), which can't be had here:
// the session and recording search both client classes share. Open logs on to a RecorderServer of this process,
// Search lists its recordings of the channels that overlap the range, one line each:
// "ch,yyyy/MM/dd HH:mm:ss,yyyy/MM/dd HH:mm:ss,event,audio(1/0),+hh:mm,summer(1/0)" (UTC times), each ended by CRLF.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;

namespace ASM970.Lib
{
    /// <summary>Session with a stand-in server.</summary>
    public abstract class SearchClient : IDisposable
    {
        private const string LINE_DATE_FORMAT = "yyyy/MM/dd HH:mm:ss";
        private RecorderServer _server;

        /// <summary>Server address.</summary>
        public string IPAddr { get; set; }
        /// <summary>Server port.</summary>
        public ushort Port { get; set; }
        /// <summary>User name.</summary>
        public string UserName { get; set; }
        /// <summary>Password.</summary>
        public string Password { get; set; }
        /// <summary>Lines of the last search.</summary>
        public string SearchResult { get; private set; }

        /// <summary>Log on: 0 ok, -1 no server at the address, -2 user or password refused.</summary>
        public int Open()
        {
            RecorderServer server = RecorderServer.Find(IPAddr, Port);
            if (server == null)
            {
                return -1;
            }
            if (server.UserName != UserName || server.Password != Password)
            {
                return -2;
            }
            _server = server;
            return 0;
        }

        /// <summary>Log off.</summary>
        public void Close()
        {
            _server = null;
        }

        /// <summary>Log off.</summary>
        public void Dispose()
        {
            Close();
        }

        /// <summary>
        /// Search the recordings of the channels between from and to ("yyyy/MM/dd UHH:mm:ss", U = UTC).
        /// 0 ok (SearchResult set), -1 not logged on, -3 bad date.
        /// </summary>
        public int Search(uint[] ch, string from, string to, uint searchKey, int option)
        {
            SearchResult = string.Empty;
            if (_server == null)
            {
                return -1;
            }
            DateTime start, end;
            if (!ParseDate(from, out start) || !ParseDate(to, out end))
            {
                return -3;
            }
            List<Recording> found;
            lock (RecorderServer.Servers)
            {
                found = _server.Recordings.Where(r => ch.Contains(r.Ch) && Match(r, start, end)).OrderBy(r => r.Start).ToList();
            }
            SearchResult = string.Concat(found.Select(r => string.Join(",",
                r.Ch.ToString(CultureInfo.InvariantCulture),
                r.Start.ToString(LINE_DATE_FORMAT, CultureInfo.InvariantCulture),
                r.End.ToString(LINE_DATE_FORMAT, CultureInfo.InvariantCulture),
                r.Event, r.Audio ? "1" : "0", _server.TimeZone, _server.Summertime ? "1" : "0") + "\r\n"));
            return 0;
        }

        /// <summary>Whether a recording answers a search of [start, end).</summary>
        protected virtual bool Match(Recording recording, DateTime start, DateTime end)
        {
            return recording.Start < end && recording.End > start;
        }

        private static bool ParseDate(string value, out DateTime date)
        {
            return DateTime.TryParseExact((value ?? string.Empty).Replace(" U", " "), LINE_DATE_FORMAT, CultureInfo.InvariantCulture, DateTimeStyles.None, out date);
        }
    }
}
