/*
 * Command-line driver that runs one verb per call against the settings and common admin
 * components. Main dispatches on the first argument. cgi and maintenance build a DevSettingData,
 * pass it by ref to a CgiCreate loaded with its CGI table, and print the send tables it fills.
 * itemword loads a word table from beside the executable, the crypto verbs use AES with one fixed
 * key ID, and login checks credentials against a stored pair. The exit code is 0 for success, 1
 * for a failed operation and 2 for bad usage.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using Lorvolin.Bus.AdminConsole.AcCommon;
using Lorvolin.Bus.AdminConsole.AcSettingCtrl;

namespace Lorvolin.Bus.AdminConsole.AdminConsoleExample
{
    /// <summary>
    /// AcSettingCtrl(004)・AcCommon(001)の呼び出し例 (1動詞 1仕事)
    /// </summary>
    public static class Program
    {
        public static int Main(string[] args)
        {
            // With no verb at all, usage is printed and 2 is returned.
            if (args.Length < 1)
            {
                Console.Error.WriteLine("usage: AdminConsoleExample cgi <settings file> | maintenance <kind> | itemword <text>");
                Console.Error.WriteLine("       | encrypt <text> | encrypt -f <file> | decrypt <text> | decrypt -f <file.nts> | login <user> <password>");
                return 2;
            }
            // The second argument defaults to empty, so a verb such as cgi gets "" rather than an
            // index error when the argument is missing.
            string arg = (args.Length > 1) ? args[1] : string.Empty;
            switch (args[0])
            {
                case "cgi": return Cgi(arg);
                case "maintenance": return Maintenance(arg);
                case "itemword": return ItemWord(arg);
                // With "-f", the path is the third argument; otherwise the second argument is the
                // text itself.
                case "encrypt": return (arg == "-f") ? EncryptFile(args[2]) : Encrypt(arg);
                case "decrypt": return (arg == "-f") ? DecryptFile(args[2]) : Decrypt(arg);
                // The password is optional and defaults to empty.
                case "login": return Login(arg, (args.Length > 2) ? args[2] : string.Empty);
            }
            Console.Error.WriteLine("unknown verb: " + args[0]);
            return 2;
        }

        /// <summary>例のデータファイル(exeと同じフォルダ)</summary>
        private static string DataFile(string name)
        {
            return Path.Combine(AppDomain.CurrentDomain.BaseDirectory, name);
        }

        /// <summary>CGIテーブルを読み込んだCgiCreate</summary>
        private static CgiCreate NewCgiCreate()
        {
            CgiCreate cgi = new CgiCreate();
            // Each run loads the CGI table into a new CgiCreate before either creation call uses
            // it.
            CgiTableLoader.Load(cgi);
            return cgi;
        }

        private static void Print(List<SendCGIText> table)
        {
            foreach (SendCGIText send in table)
            {
                // CGIType is padded to two columns, then the name and parameters are joined with
                // ?, like a URL query.
                Console.WriteLine("{0,2} {1}?{2}", send.CGIType, send.CGIName, send.CGIParm);
            }
        }

        /// <summary>cgi: 設定ファイル → DevSettingData → CgiCreateProc → 送信CGI一覧</summary>
        private static int Cgi(string path)
        {
            DevSettingData devData = ReadSettings(path);
            CgiCreate cgi = NewCgiCreate();
            // CgiCreateProc fills the send tables of devData through ref. A false return prints a
            // message and gives exit code 1.
            if (!cgi.CgiCreateProc(ref devData))
            {
                Console.WriteLine("CgiCreateProc failed");
                return 1;
            }
            // When admin registration is flagged, its separate table is printed before the
            // ordinary commands.
            if (devData.m_AdminRegistFlag)
            {
                Console.WriteLine("# admin registration ({0})", devData.m_UserAuth_User);
                Print(devData.m_AdminCgiSendTable);
            }
            Console.WriteLine("# {0} command(s)", devData.m_CgiSendTable.Count);
            Print(devData.m_CgiSendTable);
            return 0;
        }

        /// <summary>
        /// 設定ファイルを読む。model=, modeltype=, channels= と 添字=値 / chN.添字=値 の行
        /// (添字の前の*は変更あり、"..."は文字列、それ以外は整数)
        /// </summary>
        private static DevSettingData ReadSettings(string path)
        {
            DevSettingData devData = new DevSettingData();
            foreach (string raw in File.ReadAllLines(path, Encoding.UTF8))
            {
                string line = raw.Trim();
                // Lines are trimmed first, so indented comments and blank lines are skipped too.
                if ((line.Length == 0) || line.StartsWith("#"))
                {
                    continue;
                }
                int eq = line.IndexOf('=');
                string key = line.Substring(0, eq).Trim();
                string text = line.Substring(eq + 1).Trim();
                // A leading quote makes a string with the surrounding quotes stripped; anything
                // else must be an integer, or int.Parse throws.
                object value = text.StartsWith("\"") ? (object)text.Trim('"') : int.Parse(text);

                // These three keys are cast to int, so a quoted value for any of them throws
                // InvalidCastException.
                if (key == "model") { devData.m_ModelNo = (int)value; continue; }
                if (key == "modeltype") { devData.m_ModelType = (int)value; continue; }
                if (key == "channels") { devData.m_ChannelNum = (int)value; continue; }

                // A leading * marks the value as changed and is removed before the key is read
                // further.
                bool changed = key.StartsWith("*");
                key = key.TrimStart('*');
                // "*ch2.15=3" sets channel 2, index 15 to 3 and marks it changed, while 12="abc"
                // sets index 12 to abc and leaves it unchanged.
                if (key.StartsWith("ch"))
                {
                    string[] chKey = key.Substring(2).Split('.');
                    int ch = int.Parse(chKey[0]);
                    int idx = int.Parse(chKey[1]);
                    devData.m_PropertyValue_Ch[ch, idx] = value;
                    devData.m_ValueChangeFlag_Ch[ch, idx] = changed;
                }
                else
                {
                    int idx = int.Parse(key);
                    devData.m_PropertyValue[idx] = value;
                    devData.m_ValueChangeFlag[idx] = changed;
                }
            }
            return devData;
        }

        /// <summary>maintenance: 指定した実行項目だけを指示して CgiCreateProc_Maintenance</summary>
        private static int Maintenance(string kind)
        {
            // Maps each accepted kind word to the property it drives; the same keys are printed as
            // help for an unknown kind.
            Dictionary<string, AcAdSettingProperty> kinds = new Dictionary<string, AcAdSettingProperty>
            {
                { "clock", AcAdSettingProperty.TIMEADJUST },
                { "term", AcAdSettingProperty.METER_GET_EXEC },
                { "stop", AcAdSettingProperty.STOP_EXEC },
                { "restart", AcAdSettingProperty.RESTART_EXEC },
                { "shutdown", AcAdSettingProperty.SHUTDOWN_EXEC },
                { "backup", AcAdSettingProperty.MULTIMEDIADATA_BACKUP_EXEC },
                { "advertise", AcAdSettingProperty.SEND_ADVERTISE },
            };
            if (!kinds.ContainsKey(kind))
            {
                Console.Error.WriteLine("kind: " + string.Join(" | ", kinds.Keys));
                return 2;
            }
            DevSettingData devData = new DevSettingData();
            devData.m_ModelType = 1;
            foreach (AcAdSettingProperty prop in kinds.Values)
            {
                // Every listed property is written. The chosen one gets
                // GMachineEventClass.INPUTVALUE_NO_CHANGE and the rest get 0, so exactly one
                // differs per run.
                devData.m_PropertyValue[(int)prop] = (prop == kinds[kind]) ? (int)GMachineEventClass.INPUTVALUE_NO_CHANGE : 0;
            }
            CgiCreate cgi = NewCgiCreate();
            // Only m_CgiSendTable is printed here; the admin table is not consulted.
            if (!cgi.CgiCreateProc_Maintenance(ref devData))
            {
                Console.WriteLine("CgiCreateProc_Maintenance failed");
                return 1;
            }
            Print(devData.m_CgiSendTable);
            return 0;
        }

        /// <summary>itemword: 文字列表(itemword.tsv: 添字, 値, 文字列)から文字列に当たる設定値を探す</summary>
        private static int ItemWord(string text)
        {
            ItemWordCtrl ctrl = new ItemWordCtrl();
            foreach (string line in File.ReadAllLines(DataFile("itemword.tsv"), Encoding.UTF8))
            {
                if ((line.Length == 0) || line.StartsWith("#"))
                {
                    continue;
                }
                string[] cols = line.Split('\t');
                DevSettingData.DeviceProperty prop = (DevSettingData.DeviceProperty)int.Parse(cols[0]);
                // The list is created the first time a property appears, so several words can
                // share one property.
                if (!ctrl.PropertyString.ContainsKey(prop))
                {
                    ctrl.PropertyString[prop] = new List<LanguageItemInfo>();
                }
                ctrl.PropertyString[prop].Add(new LanguageItemInfo(cols[2], int.Parse(cols[1])));
            }
            int hits = 0;
            // Every property is tried, so one text can match several properties and print several
            // lines.
            foreach (DevSettingData.DeviceProperty prop in ctrl.PropertyString.Keys)
            {
                int value = -1;
                if (ctrl.GetItemStringValue(prop, text, ref value))
                {
                    // Enum.GetName returns null when ePropertyID has no member with that number,
                    // so the name prints empty.
                    Console.WriteLine("{0} ({1}) = {2}", (int)prop, Enum.GetName(typeof(ePropertyID), (int)prop), value);
                    hits++;
                }
            }
            if (hits == 0)
            {
                Console.WriteLine("not found: " + text);
                return 1;
            }
            return 0;
        }

        private static AESCryptographyManager NewAes()
        {
            // Every crypto verb builds a fresh manager with the same HashCalc000 key ID.
            return new AESCryptographyManager((int)AESCryptographyManager.KeyID.HashCalc000);
        }

        /// <summary>encrypt: 文字列をハッシュ付きAES暗号文にする</summary>
        private static int Encrypt(string text)
        {
            Console.WriteLine(NewAes().EncodeHash(text));
            return 0;
        }

        /// <summary>decrypt: ハッシュ付きAES暗号文を復号する</summary>
        private static int Decrypt(string text)
        {
            Console.WriteLine(NewAes().DecodeHash(text));
            return 0;
        }

        /// <summary>encrypt -f: ファイルを暗号化して file.nts を書く</summary>
        private static int EncryptFile(string path)
        {
            byte[] data = NewAes().EncodeHashFile(path);
            // Prints the output name, which is the input path with .nts appended, and the length
            // of the returned bytes.
            Console.WriteLine("{0}.nts ({1} bytes)", path, data.Length);
            return 0;
        }

        /// <summary>decrypt -f: file.nts を復号して file.nts.zip を書く</summary>
        private static int DecryptFile(string path)
        {
            // Prints the input path with .zip appended, and the length of the decoded bytes.
            byte[] data = NewAes().DecodeHashFile(path);
            Console.WriteLine("{0}.zip ({1} bytes)", path, data.Length);
            return 0;
        }

        /// <summary>login: 保存されたツールログイン(toollogin.txt: 暗号化したユーザー/パスワード)で認証する</summary>
        private static int Login(string user, string password)
        {
            // The first line becomes ToolUser and the second ToolPass.
            string[] stored = File.ReadAllLines(DataFile("toollogin.txt"));
            using (AuthenticateManager auth = new AuthenticateManager())
            {
                auth.ToolUser = stored[0];
                auth.ToolPass = stored[1];
                if (!auth.CheckAuthentication(user, password))
                {
                    Console.WriteLine("login refused");
                    return 1;
                }
                // Prints IsAuthenticate after a successful check, which shows the state the
                // manager keeps.
                Console.WriteLine("login ok (authenticated: {0})", auth.IsAuthenticate());
            }
            return 0;
        }
    }
}
