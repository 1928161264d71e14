/*
 * Defines shared constants for the system administration console: the application log directory
 * name, the special characters accepted in device and server-access user names, passwords, camera
 * titles and camera IDs, the passwords for zipped log files, and per-purpose tables of reserved
 * port numbers. Every member is static and the private constructor blocks instantiation, so all
 * callers read one shared copy of each value. The reserved-port tables live in private static
 * arrays that are reachable only through getter methods, and each getter hands back a copy. A
 * getter needs its array to be set before it is called.
 */
namespace Lorvolin.Bus.AdminConsole.AcCommon.SystemAdmin
{
    #region クラス：システム管理定義クラス
    /// <summary>
    /// システム管理定義クラス。呼ばれるたびに使用メモリ量が増えるのを防ぐために、staticを使用。
    /// </summary>
    public partial class SaCommonDefine
    {
        # region 予約ポート
        /// <summary> 予約ポート(HTTP) </summary>
        private static int[] m_ReservedHttpPorts;
        /// <summary> 予約ポート(FTP) </summary>
        private static int[] m_ReservedFtpPorts;
        /// <summary> 予約ポート(RTSP) </summary>
        private static int[] m_ReservedRtspPorts;
        /// <summary> 予約ポート(HTTP2) </summary>
        private static int[] m_ReservedHttpPorts2;
        /// <summary> 予約ポート(Notice) </summary>
        private static int[] m_ReservedNoticePorts;
        /// <summary> 予約ポート(NTP) </summary>
        private static int[] m_ReservedNTPPorts;
        /// <summary> 予約ポート(MWマルチキャスト設定) </summary>
        private static int[] m_ReservedPorts_UniMulchCast;
        /// <summary> 予約ポート(通知ポート) </summary>
        private static int[] m_ReservedPorts_Notice;
        /// <summary> 予約ポート(NTP) </summary>
        private static int[] m_ReservedPorts_NTP;
        /// <summary> 予約ポート(カメラ Httpポート) </summary>
        private static int[] m_ReservedPorts_CamHttp;
        /// <summary> 予約ポート(カメラ Httpsポート) </summary>
        private static int[] m_ReservedPorts_CamHttps;
        /// <summary> 予約ポート(レコーダー Httpポート) </summary>
        private static int[] m_ReservedPorts_RecHttp;
        /// <summary> 予約ポート(レコーダー Httpsポート) </summary>
        private static int[] m_ReservedPorts_RecHttps;
        # endregion

        # region 定数定義
        // ディレクトリ名
        /// <summary> アプリケーションログ格納先ディレクトリ </summary>
        public static string AppLogPathName { get { return "AppLog"; } }
        # endregion

        # region デバイスに必要な文字列
        /// <summary>
        /// 「カメラ管理情報登録」「レコーダー管理情報登録」「スイッチャー管理情報登録」に対してユーザー名に使用できる文字列
        /// </summary>
        public static string ValidSpecialStringsDeviceAccessUserName { get { return " !\"#$%&'()*+,-./:;<=>?@[\\]^_`{|}~"; } }

        /// <summary>
        /// 「カメラ管理情報登録」「レコーダー管理情報登録」「スイッチャー管理情報登録」に対してパスワードに使用できる文字列
        /// </summary>
        public static string ValidSpecialStringsDeviceAccessPassword { get { return " !\"#$%&'()*+,-./:;<=>?@[\\]^_`{|}~"; } }

        /// <summary>
        /// 「カメラ管理情報登録」「レコーダー管理情報登録」「スイッチャー管理情報登録」に対してユーザー名に使用できる文字列(IPAD用）
        /// </summary>
        public static string ValidSpecialStringsDeviceAccessUserName2 { get { return " !#$%'()*+,-./<=>?@[]^_`{|}~"; } }

        /// <summary>
        /// 「カメラ管理情報登録」「レコーダー管理情報登録」「スイッチャー管理情報登録」に対してパスワードに使用できる文字列(IPAD用）
        /// </summary>
        public static string ValidSpecialStringsDeviceAccessPassword2 { get { return " !#$%'()*+,-./:;<=>?@[\\]^_`{|}~"; } }

        /// <summary>
        /// 「カメラ管理情報登録」「レコーダー管理情報登録」「スイッチャー管理情報登録」に対してカメラタイトルに使用できる文字列
        /// </summary>
        public static string ValidSpecialStringsDeviceAccessCameraTitle { get { return " !#$%'()*+,-./:;<=>?@[\\]^_`{|}~"; } }

        /// <summary>
        /// 「カメラ管理情報登録」に対してカメラIDに使用できる文字列
        /// </summary>
        public static string ValidSpecialStringsDeviceAccessCameraID { get { return " !\"#$%&'()*+,-./:;=?"; } }

        /// <summary>
        /// 「サーバアクセスユーザー管理」に対してユーザー名に使用できる文字列
        /// </summary>
        public static string ValidSpecialStringsPSSCTAccessUserName {get{return"!#$%()*+,./<>?@[]^_`{|}~";}}
 
        /// <summary>
        /// 「サーバアクセスユーザ管理」に対してパスワードに使用できる文字列
        /// </summary>
        public static string ValidSpecialStringsPSSCTAccessPassword {get{return"!#$%()*+,./<>?@[]^_`{|}~";}}

        /// <summary>
        /// 「カメラ管理情報登録」「レコーダー管理情報登録」に対してユーザー名に使用できる文字列(NX用）
        /// </summary>
        public static string ValidSpecialStringsDeviceAccessUserNameNX{get{return"!#$%'()*+,-./<=>?@[]^_`{|}~";}}

        /// <summary>
        /// 「カメラ管理情報登録」「レコーダー管理情報登録」に対してパスワードに使用できる文字列(NX用)
        /// </summary>
        public static string ValidSpecialStringsDeviceAccessPasswordNX {get{return"!#$%'()*+,-./:;<=>?@[\\]^_`{|}~";}}

        #endregion

        # region Zip化実装（ログ情報）
        // Zipファイル化、パスワード
        public static string ZipPassActionLog { get { return "<ZIP_PASSWORD_ACTION_LOG>"; } }
        /// <summary>
        /// The recorder log archive has its own password, separate from the action log one, and the
        /// property returns the same fixed string on every read.
        /// </summary>
        public static string ZipPassRecLog { get { return "<ZIP_PASSWORD_REC_LOG>"; } }
        #endregion

        #region モジュール定義
        /// <summary>
        /// インスタンスを生成しない
        /// </summary>
        private SaCommonDefine()
        {
        }
        #endregion

        #region 予約ポート取得 HTTP
        /// <summary>
        /// 予約済みポートの情報を取得する。
        /// </summary>
        /// <returns>予約ポート</returns>
        public static int[] GetReservedHttpPorts()
        {
            // Array.Clone makes a new int array with the same elements, so callers can sort or
            // edit the result without touching the shared table. For example, if a caller sets
            // result[0] = 0, the next call still returns the original first port. If
            // m_ReservedHttpPorts is null, this call throws NullReferenceException.
            return (int[])m_ReservedHttpPorts.Clone();
        }

        /// <summary>
        /// 予約済みポートの情報を取得する。(用途：HTTP2)
        /// </summary>
        /// <returns>予約ポート</returns>
        public static int[] GetReservedHttpPorts2()
        {
            // Reads m_ReservedHttpPorts2, which is a separate array from the one behind
            // GetReservedHttpPorts, so the two HTTP lists can differ and each needs its own
            // set-up.
            return (int[])m_ReservedHttpPorts2.Clone();
        }
        #endregion

        #region 予約ポート取得 Notice
        /// <summary>
        /// 予約済みポートの情報を取得する。(用途：Notice)
        /// </summary>
        /// <returns>予約ポート</returns>
        public static int[] GetReservedNoticePorts()
        {
            // Reads m_ReservedNoticePorts. GetReservedPort_Notice reads a different field,
            // m_ReservedPorts_Notice, so changing one notice list does not change the other.
            return (int[])m_ReservedNoticePorts.Clone();
        }
        #endregion

        #region 予約ポート取得 NTP
        /// <summary>
        /// 予約済みポートの情報を取得する。(用途：NTP)
        /// </summary>
        /// <returns>予約ポート</returns>
        public static int[] GetReservedNTPPorts()
        {
            // Reads m_ReservedNTPPorts, not m_ReservedPorts_NTP. The two NTP lists are separate
            // arrays returned by separate getters.
            return (int[])m_ReservedNTPPorts.Clone();
        }
        #endregion

        #region 予約ポート取得 FTP
        /// <summary>
        /// 予約済みポートの情報を取得する。(用途：FTP)
        /// </summary>
        /// <returns>予約ポート</returns>
        public static int[] GetReservedFtpPorts()
        {
            // Like the other getters, this returns a copy of the shared FTP table, so a caller
            // that changes the returned array changes only its own copy.
            return (int[])m_ReservedFtpPorts.Clone();
        }
        #endregion

        #region 予約ポート取得 RTSP
        /// <summary>
        /// 予約済みポートの情報を取得する。(用途：RTSP)
        /// </summary>
        /// <returns>予約ポート</returns>
        public static int[] GetReservedRtspPorts()
        {
            // Returns a copy of the RTSP table. If m_ReservedRtspPorts is null, the call throws
            // instead of returning null or an empty array.
            return (int[])m_ReservedRtspPorts.Clone();
        }
        #endregion

        #region 予約ポート取得（ネットワーク設定（システム管理　見直し（MWマルチキャスト設定))
        /// <summary>
        /// 予約済みポートの情報を取得する。(用途：ネットワーク設定　見直し（MWマルチキャスト設定）)
        /// </summary>
        /// <returns>予約ポート</returns>
        public static int[] GetReservedPort_UniMulchCast()
        {
            // Returns a copy of m_ReservedPorts_UniMulchCast, the list used for the multicast
            // network setting. An empty array set here gives callers an empty copy, not null.
            return (int[])m_ReservedPorts_UniMulchCast.Clone();
        }
        #endregion

        #region 予約ポート取得（ネットワーク設定（システム管理　見直し（通知ポート))
        /// <summary>
        /// 予約済みポートの情報を取得する。(用途：ネットワーク設定　見直し（通知ポート）)
        /// </summary>
        /// <returns>予約ポート</returns>
        public static int[] GetReservedPort_Notice()
        {
            // Uses m_ReservedPorts_Notice, the notice-port list for the network settings, not the
            // m_ReservedNoticePorts array behind GetReservedNoticePorts.
            return (int[])m_ReservedPorts_Notice.Clone();
        }
        #endregion

        #region 予約ポート取得（ネットワーク設定（システム管理　見直し（NTP))
        /// <summary>
        /// 予約済みポートの情報を取得する。(用途：ネットワーク設定　見直し（NTP))
        /// </summary>
        /// <returns>予約ポート</returns>
        public static int[] GetReservedPort_NTP()
        {
            // Uses m_ReservedPorts_NTP, the NTP list for the network settings. It is separate from
            // the m_ReservedNTPPorts array returned by GetReservedNTPPorts.
            return (int[])m_ReservedPorts_NTP.Clone();
        }
        #endregion

        #region カメラ管理情報登録
        /// <summary>
        /// 予約済みポートの情報を取得する。(用途：カメラ　Httpポート)
        /// </summary>
        /// <returns>予約ポート</returns>
        public static int[] GetReservedPort_CamHttp()
        {
            // Returns a copy of the camera HTTP table. Because each call clones the array,
            // checking many entries in a loop allocates a new array on every call unless the
            // caller keeps the result.
            return (int[])m_ReservedPorts_CamHttp.Clone();
        }
        /// <summary>
        /// 予約済みポートの情報を取得する。(用途：カメラ　Httpsポート)
        /// </summary>
        /// <returns>予約ポート</returns>
        public static int[] GetReservedPort_CamHttps()
        {
            // The camera HTTPS table is separate from the camera HTTP one, so a port can be
            // reserved for one scheme and not the other.
            return (int[])m_ReservedPorts_CamHttps.Clone();
        }
        #endregion

        #region レコーダー管理情報登録
        /// <summary>
        /// 予約済みポートの情報を取得する。(用途：レコーダー　Httpポート)
        /// </summary>
        /// <returns>予約ポート</returns>
        public static int[] GetReservedPort_RecHttp()
        {
            // Returns a copy of the recorder HTTP table, kept apart from the camera tables so
            // recorder and camera registration can reserve different ports.
            return (int[])m_ReservedPorts_RecHttp.Clone();
        }
        /// <summary>
        /// 予約済みポートの情報を取得する。(用途：レコーダー　Httpsポート)
        /// </summary>
        /// <returns>予約ポート</returns>
        public static int[] GetReservedPort_RecHttps()
        {
            // Returns a copy of the recorder HTTPS table. As with every getter here, the field
            // must hold an array before the first call.
            return (int[])m_ReservedPorts_RecHttps.Clone();
        }
        #endregion
    }
    #endregion
}
