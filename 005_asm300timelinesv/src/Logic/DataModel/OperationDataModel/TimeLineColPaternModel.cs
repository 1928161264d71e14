namespace Lorvolin.Bus.Asx.Logic.DataModel.OperationDataModel
{
    /// <summary>
    /// 録画情報取得スレッドへの引数
    /// </summary>
    public class TimeLineColPaternModel
    {
        /// <summary>コンストラクタ</summary>
        /// <param name="idx">機器テーブルインデックス</param>
        /// <param name="dir">方向（0: 最新取得側、1: 過去取得側）</param>
        public TimeLineColPaternModel(int idx, int dir)
        {
            Idx = idx;
            Dir = dir;
        }

        /// <summary>機器テーブルインデックス</summary>
        public int Idx { get; private set; }
        /// <summary>方向（0: 最新取得側、1: 過去取得側）</summary>
        public int Dir { get; private set; }
    }
}
