namespace Lorvolin.Bus.Asx.Logic.DataModel.OperationDataModel
{
    /// <summary>
    /// 魚眼パノラマ表示の情報
    /// </summary>
    public class PanoramaInfo
    {
        /// <summary>パノラマ角度</summary>
        public int PanoramaAngle { get; set; }
        /// <summary>ダブルパノラマ角度</summary>
        public double WPanoramaAngle { get; set; }
        /// <summary>ダブルパノラマ上下反転</summary>
        public int WPanoramaUpsideDown { get; set; }
    }
}
