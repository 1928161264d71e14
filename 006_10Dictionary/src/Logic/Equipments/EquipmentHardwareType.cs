using System.Text;

namespace Lorvolin.Bus.Asx.Logic.Equipments
{
    /// <summary>
    /// 機器筐体種別
    /// </summary>
    public enum EquipmentHardwareType : byte
    {
        /// <summary>
        /// レコーダ
        /// </summary>
        Recorder = 0,

        /// <summary>
        /// カメラ
        /// </summary>
        Camera = 1,

        /// <summary>
        /// エンコーダ
        /// </summary>
        Encoder = 2,

        /// <summary>
        /// デコーダ
        /// </summary>
        Decoder = 3,

        /// <summary>
        /// 顔認識サーバ
        /// </summary>
        FMServer = 4,

        /// <summary>
        /// ネットワークマイク
        /// </summary>
        NetworkMic = 5,

        /// <summary>
        /// POS
        /// </summary>
        POS = 6,

        /// <summary>
        /// Alias of Recorder, so both names hold 0. A switch cannot list both as case labels, and
        /// ToString on 0 may give either name.
        /// </summary>
        NX300NX400 = Recorder,

    }
}
