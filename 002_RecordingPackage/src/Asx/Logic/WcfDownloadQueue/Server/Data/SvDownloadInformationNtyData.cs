using Lorvolin.Bus.Asx.Logic.Equipments;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;

namespace Lorvolin.Bus.Asx.Logic.WcfDownloadQueue.Server.Data
{
    /// <summary>
    /// ダウンロード情報通知データ
    /// </summary>
    [DataContract]
    public class SvDownloadInformationNtyData
    {
        /// <summary>機器ID</summary>
        [DataMember] public int equipmentID;
        /// <summary>ダウンロード先フォルダ名</summary>
        [DataMember] public string dirPath;
        /// <summary>保存ファイル名</summary>
        [DataMember] public string saveFileName;
        /// <summary>ダウンロードファイル名</summary>
        [DataMember] public string downloadFileName;
        /// <summary>ファイル種別（1:MP4、それ以外:EFP）</summary>
        [DataMember] public int fileType;
        /// <summary>レコ映像取りこみ</summary>
        [DataMember] public bool viewerFlg;
        /// <summary>音声ダウンロード</summary>
        [DataMember] public bool audioFlg;
        /// <summary>予約SD</summary>
        [DataMember] public bool reservedSDFlg;
        /// <summary>レコーダ名</summary>
        [DataMember] public string recorderName;
        /// <summary>カメラ名</summary>
        [DataMember] public string cameraName;
        /// <summary>カメラSDダウンロードリスト</summary>
        [DataMember] public Collection<SDDownloadInfo> downloadList;
        /// <summary>UID</summary>
        [DataMember] public string uid;
        /// <summary>channel</summary>
        [DataMember] public string channel;
        /// <summary>保存ファイル名変更要求</summary>
        [DataMember] public bool nameChanged;
        /// <summary>Camera CH</summary>
        [DataMember] public int cameraCH;
        /// <summary>要求種別（-1:なし、0:ダウンロード、1:バックアップ）</summary>
        [DataMember] public int downloadType;
    }
}
