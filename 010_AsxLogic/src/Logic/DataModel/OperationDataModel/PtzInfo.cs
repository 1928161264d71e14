namespace Lorvolin.Bus.Asx.Logic.DataModel.OperationDataModel
{
    /// <summary>
    /// 魚眼切り出しの PTZ 情報
    /// </summary>
    public class PtzInfo
    {
        /// <summary>パン</summary>
        public int Pan { get; set; }
        /// <summary>チルト</summary>
        public int Tilt { get; set; }
        /// <summary>ズーム</summary>
        public int Zoom { get; set; }
    }
}
