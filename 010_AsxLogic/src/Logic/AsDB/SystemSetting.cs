/*
 * Reads the one system-settings row whose Id is 1 from the T_MSYSTEMSETTING table over a
 * connection opened when the object is created. GetSystemSetting maps that row's columns into a
 * new SystemSettingModel. Dispose closes the connection, so an instance can serve several reads
 * until it is disposed.
 */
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
        /// <summary>
        /// The connection is opened as soon as the instance is constructed and stays open until
        /// Dispose.
        /// </summary>
        private readonly SqliteConnection _connection = AsDbManager.Open();

        /// <summary>システム設定を取得する（0: 成功）</summary>
        public int GetSystemSetting(ref SystemSettingModel setting, object option)
        {
            using (SqliteCommand command = AsDbManager.Command(_connection, "SELECT * FROM T_MSYSTEMSETTING WHERE Id = 1"))
            using (SqliteDataReader reader = command.ExecuteReader())
            {
                // The result of Read is not checked before the columns are read.
                reader.Read();
                // A new model replaces whatever the caller passed in through the ref parameter.
                setting = new SystemSettingModel();
                // Integer flag columns become booleans: only the value 1 gives true, and any other
                // value gives false.
                setting.FtpMode = AsDbManager.Int(reader, "FtpMode") == 1;
                setting.HttpProxyAddress = AsDbManager.Str(reader, "HttpProxyAddress");
                setting.HttpProxyPortNo = AsDbManager.Int(reader, "HttpProxyPortNo");
                setting.TimelinePannelDisp = AsDbManager.Int(reader, "TimelinePannelDisp") == 1;
                setting.LocalTLServerEnable = AsDbManager.Int(reader, "LocalTLServerEnable") == 1;
                setting.LocalTLServerRetentionPeriod = AsDbManager.Int(reader, "LocalTLServerRetentionPeriod");
                setting.SecureCertificateConfirmation = AsDbManager.Int(reader, "SecureCertificateConfirmation") == 1;
                setting.SecureExpirationDateConfirmation = AsDbManager.Int(reader, "SecureExpirationDateConfirmation") == 1;
                setting.SecureFqdnConfirmation = AsDbManager.Int(reader, "SecureFqdnConfirmation") == 1;
                setting.SecureIpExclusionConfirmation = AsDbManager.Int(reader, "SecureIpExclusionConfirmation") == 1;
                // 0 is the only value returned; an exception from the command or the reader
                // propagates to the caller.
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
