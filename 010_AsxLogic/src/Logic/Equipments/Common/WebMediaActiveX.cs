/*
 * Wraps the WebMedia ActiveX host so display code can drive it through IVideoActiveX. Most
 * interface and extra properties are plain auto-properties that only hold values for callers, and
 * setting them does not by itself change the control. A few members forward to the control:
 * FrameDate reads its frame time and StartPlayEx writes it. StopPlayEx sets ShowMode to 0, and
 * SetMaxDrawRate and SetSmoothFastPlaySuppressionMaxRate set MaxViewRate. The Ex methods call
 * ShowImage, StopLive or ClearImage. The fisheye methods leave the control alone and return fixed
 * results: 0, true, or new empty info objects.
 */
using System.Windows.Forms;
using AxWEBMEDIALib;
using Lorvolin.Bus.Asx.FW.APLogLib;
using Lorvolin.Bus.Asx.FW.DateLib;
using Lorvolin.Bus.Asx.FW.Equipments;
using Lorvolin.Bus.Asx.Logic.DataModel.OperationDataModel;

namespace Lorvolin.Bus.Asx.Logic.Equipments.Common
{
    /// <summary>
    /// WebMedia ActiveX を映像表示コントロール（IVideoActiveX）として扱うクラス
    /// </summary>
    public class WebMediaActiveX : AxWebMedia, IVideoActiveX
    {
        /// <summary>サブ ActiveX（魚眼 3D 表示）のエラー通知イベント</summary>
        public event _DWebMediaEvents_ErrEventHandler _subActiveXErrEvent;

        #region IVideoActiveX

        /// <summary>ActiveX 本体</summary>
        public Control AxHost { get { return this; } }
        /// <summary>装置ID</summary>
        public int EquipmentId { get; set; }
        /// <summary>カメラID</summary>
        public int CameraId { get; set; }
        /// <summary>チャンネル番号</summary>
        public short ChannelNo { get; set; }
        /// <summary>表示状態</summary>
        public VideoActiveXStatus Status { get; set; }
        /// <summary>ストリーム種別</summary>
        public int StreamType { get; set; }
        /// <summary>実行中のストリーム種別</summary>
        public int ExecStreamType { get; set; }
        /// <summary>モニタ番号</summary>
        public int Monitor { get; set; }
        /// <summary>表示レイアウト</summary>
        public AreaLayoutType LayoutType { get; set; }
        /// <summary>表示分割形</summary>
        public AreaQuoridorType QuoridorType { get; set; }
        /// <summary>表示サイズ比</summary>
        public SizeRateType RateType { get; set; }
        /// <summary>表示幅</summary>
        public int ViewWidth { get; set; }
        /// <summary>表示高さ</summary>
        public int ViewHeight { get; set; }
        /// <summary>ミュート</summary>
        public int MuteLevel { get; set; }
        /// <summary>音量</summary>
        public int VolumeLevel { get; set; }
        /// <summary>音声可能画面か</summary>
        public bool AudioPossibleScreen { get; set; }
        /// <summary>音声アイコン表示モニタか</summary>
        public bool AudioIconDisplayMonitor { get; set; }
        /// <summary>ドットバイドット</summary>
        public int DotByDot { get; set; }
        /// <summary>ドットバイドットモード</summary>
        public int DotByDotMode { get; set; }
        /// <summary>ハーフトーン</summary>
        public int HalfTone { get; set; }
        /// <summary>PC-MOR 有効</summary>
        public bool PcMorEnable { get; set; }
        /// <summary>固定電子ズーム有効</summary>
        public bool FixedEleZoomEnable { get; set; }
        /// <summary>シーケンス表示中か</summary>
        public bool Sequence { get; set; }
        /// <summary>ドラッグズーム有効</summary>
        public bool DragZoomEnable { get; set; }
        /// <summary>画像をコントロールに合わせる</summary>
        public int ImageFitToControl { get; set; }
        /// <summary>SD 状態</summary>
        public int SDStatus { get; set; }
        /// <summary>ネットワークマイク使用中か</summary>
        public bool UsedNetworkMic { get; set; }
        /// <summary>最後に再生したフレームの日時</summary>
        public AsDateTime LastTimePlay { get; set; }
        /// <summary>高速再生モード設定</summary>
        public int SmoothFastPlayModeReg { get; set; }
        /// <summary>高速再生スキップ設定</summary>
        public int SmoothFastPlaySkipModeReg { get; set; }
        /// <summary>3D 魚眼表示</summary>
        public bool Fish3DVisible { get; set; }
        /// <summary>魚眼デコード有効</summary>
        public int FishEyeDecodeEnabled { get; set; }
        /// <summary>魚眼デコードモード</summary>
        public int FishEyeDecodeMode { get; set; }
        /// <summary>魚眼受信モード</summary>
        public int FishEyeReceiveMode { get; set; }

        /// <summary>
        /// 表示中フレームの日時（ActiveX の FrameDate "yyMMddHHmmss"（現地時刻）と FrameTimeZone から作る、未表示は null）
        /// </summary>
        public new AsDateTime FrameDate
        {
            // The new modifier hides the control's string FrameDate instead of overriding it. A
            // reference typed as WebMediaActiveX therefore gets this read-only AsDateTime, while
            // one typed as AxWebMedia still gets the raw string. For the same reason, StartPlayEx
            // has to write through base.FrameDate, since this property has no setter.
            get
            {
                // The raw value is read from the control on every call, so the result follows
                // whatever frame the control reports at that moment.
                string frame = base.FrameDate;
                // Both a null and an empty string mean there is no frame time yet, and both are
                // mapped to null rather than parsed.
                if (string.IsNullOrEmpty(frame))
                {
                    // Callers must check for null before using the date. LastTimePlay, an
                    // auto-property of the same type, also starts as null because nothing in this
                    // class sets it.
                    return null;
                }
                // The string is parsed first and then read as local time in the zone given by the
                // control's FrameTimeZone. The same string can therefore yield different
                // AsDateTime values when FrameTimeZone differs.
                return AsDateTime.FromLocalTime(AsDateTime.GetDateTimeFromString(frame, false), FrameTimeZone, false);
            }
        }

        /// <summary>魚眼切り出し位置を取得する（デコードしないため 0）</summary>
        public int GetFishEyeCropPos(int areaNo, int axis, int mode) { return 0; }
        /// <summary>魚眼切り出し位置を設定する</summary>
        public int SetFishEyeCropPos(int areaNo, int x, int y, int mode) { return 0; }
        /// <summary>魚眼切り出し俯角を設定する</summary>
        public int SetFishEyeCropPitching(int areaNo, int pitch, int roll, int mode) { return 0; }
        /// <summary>魚眼ズーム倍率を設定する</summary>
        public int SetFishEyeZoomRatio(int areaNo, double ratio) { return 0; }
        /// <summary>魚眼 PTZ 情報を取得する</summary>
        public PtzInfo GetFishEyePtzInfo(int areaNo) { return new PtzInfo(); }
        /// <summary>魚眼プリセット情報を取得する</summary>
        public PresetInfo GetFishEyePresetInfo(int areaNo) { return new PresetInfo(); }

        #endregion

        /// <summary>自動追尾設定</summary>
        public int AutoTrackSetting { get; set; }
        /// <summary>ストリーム情報表示</summary>
        public int ShowStreamStatus { get; set; }
        /// <summary>ストリーム情報表示色</summary>
        public int StreamStatusColor { get; set; }
        /// <summary>更新断時に画像を残すか</summary>
        public int LeaveImageEnable { get; set; }
        /// <summary>録画ギャップ状態</summary>
        public RecordStatus IsRecordGap { get; set; }
        /// <summary>VMR 有効</summary>
        public int VMREnable { get; set; }
        /// <summary>魚眼切り出し種別</summary>
        public int FishCropType { get; set; }
        /// <summary>魚眼切り出し移動モード</summary>
        public int FisyEyeCropMoveMode { get; set; }
        /// <summary>魚眼デコード幅</summary>
        public int FishEyeImageDecodeWidth { get; set; }
        /// <summary>魚眼設置形態</summary>
        public int FishEyeInstallationStyle { get; set; }
        /// <summary>魚眼設置形態(2)</summary>
        public int FishEyeInstallationStyle2 { get; set; }
        /// <summary>パノラマ切り出し上下位置</summary>
        public double FishEyePanoramaCropPosUpDown { get; set; }
        /// <summary>パノラマ開始角度</summary>
        public double FishEyePanoramaStartAngle { get; set; }
        /// <summary>ダブルパノラマ切り出し上下位置</summary>
        public double FishEyeDoublePanoramaCropPosUpDown { get; set; }
        /// <summary>ダブルパノラマ開始角度</summary>
        public double FishEyeDoublePanoramaStartAngle { get; set; }
        /// <summary>ダブルパノラマ上下反転</summary>
        public int FishEyeDoublePanoramaUpsideDown { get; set; }

        /// <summary>設定中の ActiveX プロパティをログに出力する</summary>
        public void OutputWebMediaProperty()
        {
            // Writes one DEBUG line that combines the IDs held by this wrapper with ShowMode,
            // ImageFormat, HttpPort and the three pull URLs read live from the control. This lets
            // what was stored be compared with what the control reports, and nothing is changed.
            APLog.Print("WebMedia", APLog.LogLevel.DEBUG, string.Format(
                "WebMediaActiveX EquipmentId={0} CameraId={1} ShowMode={2} ImageFormat={3} HttpPort={4} MPEG4PullUrl={5} JPEGPullUrl={6} H264PullUrl={7}",
                EquipmentId, CameraId, ShowMode, ImageFormat, HttpPort, MPEG4PullUrl, JPEGPullUrl, H264PullUrl));
        }

        /// <summary>暗号化映像の復号キーを解除する</summary>
        public void CancelAESPassword() { SetAESPassword(string.Empty); }

        /// <summary>高速再生 FPS 抑制時の最大描画レートを設定する</summary>
        public void SetSmoothFastPlaySuppressionMaxRate(int rate) { SetMaxDrawRate(rate); }

        /// <summary>画像を表示する（拡張）</summary>
        public void ShowImageEx() { ShowImage(); }

        /// <summary>再生を開始する（再生方向 ShowMode は呼び出し側が設定する）</summary>
        public void StartPlayEx(string frameDate, string dispCatalogName) { base.FrameDate = frameDate; }
        /// <summary>一時停止する</summary>
        public void PauseEx() { }
        /// <summary>再生を停止する（ShowMode = 0）</summary>
        public void StopPlayEx() { ShowMode = 0; }
        /// <summary>ライブを停止する</summary>
        public void StopLiveEx() { StopLive(); }
        /// <summary>ライブを強制停止する</summary>
        public void StopLiveCompelEx() { StopLive(); }
        /// <summary>表示画像を消去する</summary>
        public void ClearVideoImage() { ClearImage(); }
        /// <summary>最大描画レートを設定する</summary>
        public void SetMaxDrawRate(int rate) { MaxViewRate = rate; }
        /// <summary>魚眼デコード最大レートを解除する</summary>
        public void ClearFishEyeDecodeMaxRate() { }
        /// <summary>魚眼デコード最大レートを設定する</summary>
        public void SetFishEyeDecodeMaxRateForType(int type) { }
        /// <summary>魚眼切り出しサイズを設定する</summary>
        public bool SetFishEyeCropSizeAll(int size) { return true; }
        /// <summary>パノラマ情報を取得する</summary>
        public PanoramaInfo GetFishEyePanoramaInfo() { return new PanoramaInfo(); }
    }
}
