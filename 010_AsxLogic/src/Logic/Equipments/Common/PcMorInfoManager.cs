/*
 * Gives one shared instance through which callers read an integer constant by key, adding no logic
 * of its own.
 */
using Lorvolin.Bus.Asx.FW.Common;

namespace Lorvolin.Bus.Asx.Logic.Equipments.Common
{
    /// <summary>
    /// PC-MOR 関連の定数
    /// </summary>
    public class PcMorInfoManager
    {
        private static readonly PcMorInfoManager _instance = new PcMorInfoManager();

        /// <summary>インスタンス</summary>
        public static PcMorInfoManager Instance
        {
            get { return _instance; }
        }

        /// <summary>定数を整数で取得する</summary>
        public int GetValueToInt(string key)
        {
            // The result and the handling of a bad key are those of ConstantManager.GetAsInt for
            // the same key.
            return ConstantManager.Instance.GetAsInt(key);
        }
    }
}
