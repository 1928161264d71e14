using System.Collections.Generic;
using Lorvolin.Bus.Asx.Logic.Equipments;

namespace Lorvolin.Bus.Asx.FW.CgiLib
{
    /// <summary>
    /// 録画装置ステータス情報（STATUS.CGI の解析結果）
    /// </summary>
    public class StatusInfoData
    {
        /// <summary>ステータス取得結果</summary>
        public StatusResultInfo StatusResultInfo { get; set; }
        /// <summary>ライブ配信ステータス</summary>
        public int LivePlay { get; set; }
        /// <summary>録画カメラ情報ステータス(全チャンネル)</summary>
        public int RecordChannelAll { get; set; }
        /// <summary>録画カメラ情報ステータス（チャンネル番号→値）</summary>
        public Dictionary<int, int> RecordChannel { get; set; }
        /// <summary>カメラ音声エリア情報（チャンネル番号→値）</summary>
        public Dictionary<int, int> AudioCameraChannel { get; set; }
        /// <summary>生音声エリア情報（チャンネル番号→値）</summary>
        public Dictionary<int, int> LiveAudioChannel { get; set; }
        /// <summary>コピーステータス</summary>
        public int Copy { get; set; }
        /// <summary>Busyステータス</summary>
        public int Busy { get; set; }
        /// <summary>削除ステータス</summary>
        public int Delete { get; set; }
        /// <summary>アラームステータス</summary>
        public int Alarm { get; set; }
        /// <summary>エラーステータス</summary>
        public int Err { get; set; }
        /// <summary>アラームメッセージ</summary>
        public int AlarmMsg { get; set; }
        /// <summary>再生モード</summary>
        public int PlayMode { get; set; }
        /// <summary>再生速度</summary>
        public int PlaySpeed { get; set; }
        /// <summary>SDデータ</summary>
        public int ImageData { get; set; }
        /// <summary>SDカード録画ボタン</summary>
        public int SDRecordButton { get; set; }
        /// <summary>緊急録画ステータス</summary>
        public int EmergencyRecord { get; set; }
        /// <summary>アラーム制御ステータス</summary>
        public int AlarmControl { get; set; }
        /// <summary>SD再生モード</summary>
        public int SDPlayMode { get; set; }
        /// <summary>スリープ中か</summary>
        public bool Sleep { get; set; }
    }
}
