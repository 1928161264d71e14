/*
 * Tests the admin-console common library against a fresh temporary directory: action-log writing
 * and rotation, the tab-separated wording table, IP, port, password, user-name and setup-file-name
 * checks, IP/MAC conversion, AES string and file encoding, and login holding across
 * AuthenticateManager instances. xUnit builds a new instance per test, so each test gets its own
 * directory from the constructor, and Dispose deletes it with its contents.
 */
using System;
using System.IO;
using System.Text;
using Ionic.Zip;
using Lorvolin.Bus.AdminConsole.AcCommon;
using Lorvolin.Bus.AdminConsole.AcCommon.SystemAdmin;
using Xunit;

namespace AcCommon.Tests
{
    public class AcCommonTests : IDisposable
    {
        /// <summary>
        /// A GUID in "N" form keeps the name to hex digits, so tests that run at the same time
        /// never share a directory.
        /// </summary>
        private readonly string dir = Path.Combine(Path.GetTempPath(), "accommon_" + Guid.NewGuid().ToString("N"));

        public AcCommonTests() { Directory.CreateDirectory(dir); }

        public void Dispose() { Directory.Delete(dir, true); }

        [Fact]
        public void ActionLogWritesLine()
        {
            string file = Path.Combine(dir, "Action_20261210.log");
            using (var log = new AppLogCtrl(file, true))
            {
                Assert.True(log.Write(AppLogCtrl.LogLevel.Information, "NX400", "127.0.0.1", "設定", "保存", "", "", ""));
            }
            string line = File.ReadAllText(file);
            Assert.Contains("NX400\t127.0.0.1\t設定\t保存", line);
        }

        [Fact]
        public void InitialSettingLogDeletesOldAndZipsPastDays()
        {
            // i runs 0..31, giving 32 consecutive daily files whose contents run "x0" to "x31", so
            // the last one holds "x31".
            for (int i = 0; i < 32; i++)
            {
                File.WriteAllText(Path.Combine(dir, "Action_" + new DateTime(2020, 1, 1).AddDays(i).ToString("yyyyMMdd") + ".log"), "x" + i);
            }
            string today = Path.Combine(dir, "Action_" + DateTime.Now.ToString("yyyyMMdd") + ".log");
            File.WriteAllText(today, "today");
            // Today's file is passed in, so the rotation must leave it alone while it handles the
            // 32 older files.
            new AppLogCtrl(today, true).InitialSettintLog();

            // 30 generations kept: the three oldest are gone, past days are zipped, today stays
            Assert.False(File.Exists(Path.Combine(dir, "Action_20200101")));
            // The third-oldest file's .log is gone as well as the oldest, consistent with 30 past
            // generations kept out of the 32.
            Assert.False(File.Exists(Path.Combine(dir, "Action_20200103.log")));
            Assert.True(File.Exists(today));
            // The zip is named after the day with no extension, and the original .log must be gone
            // once it is zipped.
            string zip = Path.Combine(dir, "Action_20200201");
            Assert.False(File.Exists(zip + ".log"));
            using (var zf = ZipFile.Read(zip))
            {
                var ms = new MemoryStream();
                // The first entry is extracted with the action-log zip password constant; plain
                // Extract would fail on the protected entry.
                zf[0].ExtractWithPassword(ms, SaCommonDefine.ZipPassActionLog);
                Assert.Equal("x31", Encoding.UTF8.GetString(ms.ToArray()));
            }
        }

        [Fact]
        public void WordingLoadsUtf16FileInTwoLanguages()
        {
            string file = Path.Combine(dir, "word.txt");
            // The file is written as UTF-16 with a header row; row 101's Japanese field is quoted,
            // with doubled quotes and a literal backslash-n, which GetWord must return as real
            // quotes followed by CRLF.
            File.WriteAllText(file, "ID\tJapanese\tEnglish\r\n100\t保存\tSave\r\n101\t\"\"\"終了\"\"\\n\"\tExit\r\n", Encoding.Unicode);

            var ja = new WordingCtrl();
            Assert.Equal((int)WordingCtrl.eRET.OK, ja.LoadFile((int)WordingCtrl.LanguageType.JPN, file));
            Assert.Equal("保存", ja.GetWord(100));
            Assert.Equal("\"終了\"\r\n", ja.GetWord(101));

            var en = new WordingCtrl();
            // LoadFile also takes an array of paths; the English column is selected by
            // LanguageType.ENG.
            Assert.Equal((int)WordingCtrl.eRET.OK, en.LoadFile((int)WordingCtrl.LanguageType.ENG, new[] { file }));
            Assert.Equal("Exit", en.GetWord(101));
            // An ID that is not in the table throws rather than returning an empty string.
            Assert.Throws<WordingException>(() => en.GetWord(999));

            Assert.Equal((int)WordingCtrl.eRET.ERR_BAD_PARAM_LANG, new WordingCtrl().LoadFile((int)WordingCtrl.LanguageType.FRA, file));
            Assert.Equal((int)WordingCtrl.eRET.ERR_FILE, new WordingCtrl().LoadFile((int)WordingCtrl.LanguageType.JPN, Path.Combine(dir, "none.txt")));
        }

        [Fact]
        public void IpMaskAndGatewayAreCheckedTogether()
        {
            // Ip, Mask, Gw and IpGw are combined, so the gateway is checked against the address
            // and mask as well as on its own.
            int flags = (int)(CheckParam.ChkIpFlags.Ip | CheckParam.ChkIpFlags.Mask | CheckParam.ChkIpFlags.Gw | CheckParam.ChkIpFlags.IpGw);
            Assert.Equal(0, CheckParam.IpValid(ConvertIp.ToInt("192.168.0.10"), ConvertIp.ToInt("255.255.255.0"), ConvertIp.ToInt("192.168.0.1"), flags));
            // A gateway outside the address's subnet under the given mask gives a nonzero result.
            Assert.NotEqual(0, CheckParam.IpValid(ConvertIp.ToInt("192.168.0.10"), ConvertIp.ToInt("255.255.255.0"), ConvertIp.ToInt("10.0.0.1"), flags));
            // A loopback address is rejected even when only the Ip flag is set and no gateway is
            // given.
            Assert.NotEqual(0, CheckParam.IpValid(ConvertIp.ToInt("127.0.0.1"), ConvertIp.ToInt("255.0.0.0"), 0, (int)CheckParam.ChkIpFlags.Ip));
        }

        [Fact]
        public void PortPasswordUserAndSetupNameRules()
        {
            Assert.Equal(0, CheckParam.ProtocolPortNum(8080, new[] { 80, 443 }));
            // A port already used by another protocol in the list is a collision and gives
            // RetPortNum.
            Assert.Equal((int)CheckParam.ChkRet.RetPortNum, CheckParam.ProtocolPortNum(443, new[] { 80, 443 }));
            // A port above 65535 also gives RetPortNum, even with an empty list.
            Assert.Equal((int)CheckParam.ChkRet.RetPortNum, CheckParam.ProtocolPortNum(70000, new int[0]));

            Assert.Equal((int)CheckParam.ePasswordCheckResult.NO_ERROR, CheckParam.PasswordEffectCheck("Abc12345", "admin", true, CheckParam.ePasswordType.AlphaNumericSign_3TypesMix));
            Assert.Equal((int)CheckParam.ePasswordCheckResult.ERR_CHAR_TYPE, CheckParam.PasswordEffectCheck("abcdefgh", "admin", true, CheckParam.ePasswordType.AlphaNumeric));
            // The password contains the user name, so ERR_NGWORD is returned even though it is
            // valid AlphaNumeric text.
            Assert.Equal((int)CheckParam.ePasswordCheckResult.ERR_NGWORD, CheckParam.PasswordEffectCheck("xadmin12", "admin", true, CheckParam.ePasswordType.AlphaNumeric));

            var chk = new CheckParam();
            Assert.True(chk.CheckRegistUserName("operator1"));
            Assert.False(chk.CheckRegistUserName("op"));

            string[] blocks = null;
            // RetFormatSetup needs an IP address as the second underscore-separated block; blocks
            // is filled through the ref parameter.
            Assert.Equal((int)CheckParam.ChkRet.RetFormatSetup, CheckParam.IsSetupNameFormat("NX400_192.168.0.250_1.bin", ref blocks));
            Assert.Equal("192.168.0.250", blocks[1]);
            Assert.Equal((int)CheckParam.ChkRet.RetFormatOther, CheckParam.IsSetupNameFormat("NX400_host_1.bin", ref blocks));
        }

        [Fact]
        public void IpAndMacConvertBothWays()
        {
            Assert.Equal("192.168.0.10", ConvertIp.ToString(ConvertIp.ToInt("192.168.0.10")));
            Assert.Equal(new byte[] { 10, 0, 0, 1 }, ConvertIp.ToByteArray("10.0.0.1"));
            byte[] mac = ConvertMAC.ToByteArry("00:80:45:12:AB:CD");
            Assert.Equal(new byte[] { 0x00, 0x80, 0x45, 0x12, 0xAB, 0xCD }, mac);
            Assert.Equal("00:80:45:12:AB:CD", ConvertMAC.ToString(mac, ":"));
        }

        [Fact]
        public void AesEncodesAndDecodesStringAndFile()
        {
            // The BootAdmin key ID is used for string Encode and Decode, and the HashCalc001 key
            // ID for the hash methods.
            var aes = new AESCryptographyManager((int)AESCryptographyManager.KeyID.BootAdmin);
            string enc = aes.Encode("admin12345");
            Assert.NotEqual("admin12345", enc);
            Assert.Equal("admin12345", aes.Decode(enc));

            var hash = new AESCryptographyManager((int)AESCryptographyManager.KeyID.HashCalc001);
            Assert.Equal("設定値", hash.DecodeHash(hash.EncodeHash("設定値")));

            string file = Path.Combine(dir, "setting.bin");
            File.WriteAllBytes(file, new byte[] { 1, 2, 3, 250 });
            // EncodeHashFile writes file + ".nts", which DecodeHashFile reads back to the original
            // bytes, and file + ".nts.zip", which the test expects to hold the original bytes
            // unchanged.
            hash.EncodeHashFile(file);
            Assert.Equal(new byte[] { 1, 2, 3, 250 }, hash.DecodeHashFile(file + ".nts"));
            Assert.Equal(new byte[] { 1, 2, 3, 250 }, File.ReadAllBytes(file + ".nts.zip"));
        }

        [Fact]
        public void SecondLoginSeesTheFirstHolding()
        {
            var aes = new AESCryptographyManager((int)AESCryptographyManager.KeyID.Authentication);
            // The stored user and password are the Authentication key's encodings, and
            // CheckAuthentication compares the plain input against them.
            var first = new AuthenticateManager { ToolUser = aes.Encode("tool"), ToolPass = aes.Encode("pass") };
            Assert.False(first.CheckAuthentication("tool", "wrong"));
            Assert.True(first.CheckAuthentication("tool", "pass"));
            // A brand-new manager sees the login held by the first one, so the hold is not tied to
            // the instance.
            Assert.True(new AuthenticateManager().IsAuthenticate());
            // 先の保持中にもう一つがログインして閉じても、持っていない Mutex は解放しない
            var second = new AuthenticateManager { ToolUser = aes.Encode("tool"), ToolPass = aes.Encode("pass") };
            Assert.True(second.CheckAuthentication("tool", "pass"));
            second.Dispose();
            first.Dispose();
            Assert.False(new AuthenticateManager().IsAuthenticate());
        }
    }
}
