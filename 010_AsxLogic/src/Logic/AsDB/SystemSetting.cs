using System;
using Lorvolin.Bus.Asx.Logic.DataModel.OperationDataModel;
using Mono.Data.Sqlite;

namespace Lorvolin.Bus.Asx.Logic.AsDB
{
    /// <summary>
    /// システム設定の読み出し（T_MSYSTEMSETTING）
    /// </summary>
    public class SystemSetting : IDisposable
    {
        private readonly SqliteConnection _connection = AsDbManager.Open();

        /// <summary>システム設定を取得する（0: 成功）</summary>
        public int GetSystemSetting(ref SystemSettingModel setting, object option)
        {
            using (SqliteCommand command = AsDbManager.Command(_connection, "SELECT * FROM T_MSYSTEMSETTING WHERE Id = 1"))
            using (SqliteDataReader reader = command.ExecuteReader())
            {
                reader.Read();
                setting = new SystemSettingModel();
                setting.FtpMode = AsDbManager.Int(reader, "FtpMode") == 1;
                setting.HttpProxyAddress = AsDbManager.Str(reader, "HttpProxyAddress");
                setting.HttpProxyPortNo = AsDbManager.Int(reader, "HttpProxyPortNo");
                return 0;
            }
        }

        /// <summary>DB を閉じる</summary>
        public void Dispose()
        {
            _connection.Dispose();
        }
    }
}
