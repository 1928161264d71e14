/*
 * Tests recorder login against a server that each test starts for itself. The start CGI reply
 * either carries a key, so the password must be encrypted and sent to the login CGI, or carries
 * the UID directly. Crypt repeats the encryption steps so that the login route can accept only the
 * right password.
 */
using System;
using System.Collections.Generic;
using System.Net;
using Lorvolin.Bus.Asx.FW.Common;
using Lorvolin.Bus.Asx.Logic.Equipments.Common;
using Lorvolin.Bus.Asx.Logic.Equipments.Nx400;
using Xunit;

namespace AsxLogic.Tests
{
    public class RecorderLogOnTests
    {
        /// <summary>
        /// Every test uses the same three routes. Only the start reply and the login answer, which
        /// is computed from the request, change between tests.
        /// </summary>
        private static Dictionary<string, Func<HttpListenerRequest, Tuple<int, string>>> Routes(string start, Func<HttpListenerRequest, string> login)
        {
            return new Dictionary<string, Func<HttpListenerRequest, Tuple<int, string>>>
            {
                { "nx400_start.cgi", r => Tuple.Create(200, start) },
                { "nx400_login.cgi", r => Tuple.Create(200, login(r)) },
                { "nx400_screen.cgi", r => Tuple.Create(200, "OK") },
            };
        }

        /// <summary>
        /// The route encrypts the expected password itself and compares the result with the PASS
        /// query value.
        /// </summary>
        private static Func<HttpListenerRequest, string> LoginChecking(string password)
        {
            // 正しいパスワードを同じ鍵で暗号化した値のときだけ UID を返す（鍵 "k1"、ユーザ admin）
            return r => r.QueryString["PASS"] == Crypt("k1", password) ? "UID=4321&" : "AS60_ERR=\"02\";";
        }

        /// <summary>RecorderLogOnCgiSender.crypt と同じ手順（テスト側で期待値を作る）</summary>
        private static string Crypt(string key, string word)
        {
            // The word is placed at the start of 32 zero bytes, so the output is always 64 hex
            // characters. A word longer than 32 ASCII bytes makes Array.Copy throw.
            byte[] buf = new byte[32];
            byte[] w = System.Text.Encoding.ASCII.GetBytes(word);
            Array.Copy(w, buf, w.Length);
            var sb = new System.Text.StringBuilder();
            byte prev = 0;
            for (int i = 0; i < 32; i++)
            {
                byte c = buf[i];
                // From the second byte on, the byte is XORed with the previous output byte, so
                // each output byte depends on all earlier ones.
                if (i != 0) c ^= prev;
                // For each key character the byte is XORed and then reduced, modulo 256. Example
                // for key "k1" and word "12345", first byte: 0x31 ^ 0x6B = 0x5A, and 0x5A - 0x6B
                // wraps to 0xEF. Then 0xEF ^ 0x31 = 0xDE, and 0xDE - 0x31 = 0xAD, so the output
                // starts "ad".
                foreach (char k in key) c = (byte)((byte)(c ^ (byte)k) - (byte)k);
                prev = c;
                sb.Append(c.ToString("x2"));
            }
            return sb.ToString();
        }

        private static LogOnResult LogOn(int port, string password, out string uid)
        {
            // The out value must be set before it can be passed by ref, and an empty value is what
            // the failure tests expect back.
            uid = string.Empty;
            LogOnResult result = RecorderLogOnCgiSender.AcquireRecorderUId("127.0.0.1", port, "admin",
                SecureStringConverter.Encode(password), false, null, 0, false, ref uid);
            return result;
        }

        [Fact]
        public void LogOnWithKeyGetsUid()
        {
            using (var rec = new FakeRecorder(Routes("strKey = \"k1\";", LoginChecking("12345"))))
            {
                string uid;
                Assert.Equal(LogOnResult.OK, LogOn(rec.Port, "12345", out uid));
                Assert.Equal("4321", uid);
            }
        }

        [Fact]
        public void LogOnWithoutKeyTakesUidFromStart()
        {
            // The login route only ever returns an error, so OK with 777 shows the UID came from
            // the start reply.
            using (var rec = new FakeRecorder(Routes("UID=777&", r => "AS60_ERR=\"99\";")))
            {
                string uid;
                Assert.Equal(LogOnResult.OK, LogOn(rec.Port, "any", out uid));
                Assert.Equal("777", uid);
            }
        }

        [Fact]
        public void WrongPasswordIsUserOrPasswordError()
        {
            using (var rec = new FakeRecorder(Routes("strKey = \"k1\";", LoginChecking("12345"))))
            {
                string uid;
                // A wrong password encrypts to a different PASS, so the route answers AS60_ERR.
                // That maps to UserOrPasswordError and leaves uid empty.
                Assert.Equal(LogOnResult.UserOrPasswordError, LogOn(rec.Port, "wrong", out uid));
                Assert.Equal(string.Empty, uid);
            }
        }

        [Fact]
        public void UnreachableRecorderIsCommunicationError()
        {
            int port;
            // The server is disposed at once, so nothing listens on the port and the call fails to
            // connect.
            using (var rec = new FakeRecorder(Routes("", r => ""))) { port = rec.Port; }
            string uid;
            Assert.Equal(LogOnResult.CommunicationError, LogOn(port, "12345", out uid));
        }
    }
}
