/*
 * Holds one registered camera row: its recorder and channel, model names, network address and
 * credentials, source selection, audio and encryption settings, and its four-stream mode.
 */
using System;
using Lorvolin.Bus.Asx.FW.CgiLib;

namespace Lorvolin.Bus.Asx.Logic.DataModel.OperationDataModel
{
    /// <summary>
    /// 登録カメラ情報（ASM300 DB の T_MCAMERA 1 行）
    /// </summary>
    [Serializable]
    public class CameraModel
    {
        /// <summary>映像・制御の取得先</summary>
        public enum GetTargetEnum
        {
            /// <summary>
            /// The GetTarget property is a plain int, so these values are compared after casting: 1
            /// reads video and control through the recorder.
            /// </summary>
            RECORDER = 1,
            /// <summary>
            /// 2 reads video and control from the camera itself.
            /// </summary>
            CAMERA = 2,
        }

        /// <summary>4 ストリームモード（1 = 4 画面のカメラで、PTZ 操作は禁止。他のコンポーネントと同じく 1 で禁止）</summary>
        public enum FourStreamModeEnum
        {
            /// <summary>
            /// The FourStreamMode property is an int; 0 allows PTZ control.
            /// </summary>
            PERMIT_MODE = 0,
            /// <summary>
            /// 1 is the value that forbids PTZ control.
            /// </summary>
            FORBID_MODE = 1,
        }

        /// <summary>カメラID</summary>
        public int CameraId { get; set; }
        /// <summary>装置ID（接続先録画装置）</summary>
        public int EquipmentId { get; set; }
        /// <summary>チャンネル番号</summary>
        public int ChannelId { get; set; }
        /// <summary>カタログ名</summary>
        public string CatalogName { get; set; }
        /// <summary>表示用カタログ名</summary>
        public string DispCatalogName { get; set; }
        /// <summary>ベースカタログ名</summary>
        public string BaseCatalogName { get; set; }
        /// <summary>バージョン</summary>
        public string VersionNo { get; set; }
        /// <summary>IP アドレス</summary>
        public string IPAddress { get; set; }
        /// <summary>HTTP ポート番号</summary>
        public int HttpPortNo { get; set; }
        /// <summary>カメラのログインID</summary>
        public string CameraLogId { get; set; }
        /// <summary>カメラのログインパスワード</summary>
        public string CameraLogPass { get; set; }
        /// <summary>取得先（1: 録画装置、2: カメラ直接）</summary>
        public int GetTarget { get; set; }
        /// <summary>圧縮形式</summary>
        public int CompressType { get; set; }
        /// <summary>音声ビットレート</summary>
        public int AudioBitrate { get; set; }
        /// <summary>音声の送信間隔</summary>
        public int AudionInterval { get; set; }
        /// <summary>https（1: 使う）</summary>
        public int Ssl { get; set; }
        /// <summary>暗号化（1: 使う）</summary>
        public int Cipher { get; set; }
        /// <summary>暗号化キー</summary>
        public string CipherKey { get; set; }
        /// <summary>認証方式</summary>
        public HttpConnection.AuthenticationType Authentication { get; set; }
        /// <summary>4 ストリームモード</summary>
        public int FourStreamMode { get; set; }
        /// <summary>機器側のカメラ割り当てID（VideoInsight）</summary>
        public int AllocID { get; set; }
    }
}
