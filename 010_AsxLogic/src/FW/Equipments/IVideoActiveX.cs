using System.Windows.Forms;
using Lorvolin.Bus.Asx.FW.DateLib;
using Lorvolin.Bus.Asx.Logic.DataModel.OperationDataModel;
using Lorvolin.Bus.Asx.Logic.Equipments;

namespace Lorvolin.Bus.Asx.FW.Equipments
{
    /// <summary>
    /// 映像表示コントロール（ActiveX）の共通インタフェース
    /// </summary>
    public interface IVideoActiveX
    {
        /// <summary>ActiveX 本体</summary>
        Control AxHost { get; }
        /// <summary>付加情報（画面番号）</summary>
        object Tag { get; set; }
        /// <summary>装置ID</summary>
        int EquipmentId { get; set; }
        /// <summary>カメラID</summary>
        int CameraId { get; set; }
        /// <summary>チャンネル番号</summary>
        short ChannelNo { get; set; }
        /// <summary>表示状態</summary>
        VideoActiveXStatus Status { get; set; }
        /// <summary>ストリーム種別</summary>
        int StreamType { get; set; }
        /// <summary>実行中のストリーム種別</summary>
        int ExecStreamType { get; set; }
        /// <summary>モニタ番号</summary>
        int Monitor { get; set; }
        /// <summary>表示レイアウト</summary>
        AreaLayoutType LayoutType { get; set; }
        /// <summary>表示分割形</summary>
        AreaQuoridorType QuoridorType { get; set; }
        /// <summary>表示サイズ比</summary>
        SizeRateType RateType { get; set; }
        /// <summary>表示幅</summary>
        int ViewWidth { get; set; }
        /// <summary>表示高さ</summary>
        int ViewHeight { get; set; }
        /// <summary>ミュート</summary>
        int MuteLevel { get; set; }
        /// <summary>音量</summary>
        int VolumeLevel { get; set; }
        /// <summary>音声可能画面か</summary>
        bool AudioPossibleScreen { get; set; }
        /// <summary>音声アイコン表示モニタか</summary>
        bool AudioIconDisplayMonitor { get; set; }
        /// <summary>ドットバイドット</summary>
        int DotByDot { get; set; }
        /// <summary>ドットバイドットモード</summary>
        int DotByDotMode { get; set; }
        /// <summary>ハーフトーン</summary>
        int HalfTone { get; set; }
        /// <summary>PC-MOR 有効</summary>
        bool PcMorEnable { get; set; }
        /// <summary>固定電子ズーム有効</summary>
        bool FixedEleZoomEnable { get; set; }
        /// <summary>シーケンス表示中か</summary>
        bool Sequence { get; set; }
        /// <summary>ドラッグズーム有効</summary>
        bool DragZoomEnable { get; set; }
        /// <summary>画像をコントロールに合わせる</summary>
        int ImageFitToControl { get; set; }
        /// <summary>SD 状態</summary>
        int SDStatus { get; set; }
        /// <summary>ネットワークマイク使用中か</summary>
        bool UsedNetworkMic { get; set; }
        /// <summary>表示中フレームの日時</summary>
        AsDateTime FrameDate { get; }
        /// <summary>最後に再生したフレームの日時</summary>
        AsDateTime LastTimePlay { get; set; }
        /// <summary>高速再生モード設定</summary>
        int SmoothFastPlayModeReg { get; set; }
        /// <summary>高速再生スキップ設定</summary>
        int SmoothFastPlaySkipModeReg { get; set; }
        /// <summary>3D 魚眼表示</summary>
        bool Fish3DVisible { get; set; }
        /// <summary>魚眼デコード有効</summary>
        int FishEyeDecodeEnabled { get; set; }
        /// <summary>魚眼デコードモード</summary>
        int FishEyeDecodeMode { get; set; }
        /// <summary>魚眼受信モード</summary>
        int FishEyeReceiveMode { get; set; }
        /// <summary>魚眼切り出し位置を取得する</summary>
        int GetFishEyeCropPos(int areaNo, int axis, int mode);
        /// <summary>魚眼切り出し位置を設定する</summary>
        int SetFishEyeCropPos(int areaNo, int x, int y, int mode);
        /// <summary>魚眼切り出し俯角を設定する</summary>
        int SetFishEyeCropPitching(int areaNo, int pitch, int roll, int mode);
        /// <summary>魚眼ズーム倍率を設定する</summary>
        int SetFishEyeZoomRatio(int areaNo, double ratio);
        /// <summary>魚眼 PTZ 情報を取得する</summary>
        PtzInfo GetFishEyePtzInfo(int areaNo);
        /// <summary>魚眼プリセット情報を取得する</summary>
        PresetInfo GetFishEyePresetInfo(int areaNo);
    }
}
