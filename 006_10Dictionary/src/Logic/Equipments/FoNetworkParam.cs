using System.Runtime.InteropServices;

namespace Lorvolin.Bus.Asx.Logic.Equipments
{
    /// <summary>
    /// ネットワーク接続設定構造体
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    public struct FoNetworkParam
    {
        /// <summary>
        /// 機器種別
        /// </summary>
        public int lDeviceType;
        /// <summary>
        /// アクセスタイプ
        /// </summary>
        public int lAccessType;
        /// <summary>
        /// URL
        /// </summary>
        public string lpcszHttpURL;
        /// <summary>
        /// ポート番号
        /// </summary>
        public int lHttpPort;
        /// <summary>
        /// タイムアウト時間
        /// </summary>
        public int lHttpTimeOut;
        /// <summary>
        /// プロキシ設定
        /// </summary>
        public string lpcszProxyName;
        /// <summary>
        /// プロキシポート指定
        /// </summary>
        public int lProxyPort;
        /// <summary>
        /// リトライ回数
        /// </summary>
        public int lRetryCount;
        /// <summary>
        /// リトライ時間
        /// </summary>
        public int lRetryTime;
        /// <summary>
        /// ユーザー名
        /// </summary>
        public string lpcszUserName;
        /// <summary>
        /// パスワード
        /// </summary>
        public string lpcszPassword;
        /// <summary>
        /// HealthCheck実施有無
        /// </summary>
        public int lHealthCheck;
    }
}
