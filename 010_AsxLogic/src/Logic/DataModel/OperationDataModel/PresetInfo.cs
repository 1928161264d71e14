namespace Lorvolin.Bus.Asx.Logic.DataModel.OperationDataModel
{
    /// <summary>
    /// 魚眼切り出しのプリセット情報
    /// </summary>
    public class PresetInfo
    {
        /// <summary>ヨー</summary>
        public int Yaw { get; set; }
        /// <summary>ピッチ</summary>
        public int Pitch { get; set; }
        /// <summary>ロール</summary>
        public int Roll { get; set; }
        /// <summary>ズーム</summary>
        public int Zoom { get; set; }
    }
}
