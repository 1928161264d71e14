/*
 * Keeps one process-wide set of "equipment/stream/child" keys, read once from the
 * MulticastAutoLogOnInfo constant when the class is first used. Callers can test for a key or
 * remove it, and each access locks the set so threads can share the singleton. Nothing here adds
 * entries after startup, so the set only shrinks.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Lorvolin.Bus.Asx.FW.Common;

namespace Lorvolin.Bus.Asx.FW.Equipments
{
    /// <summary>
    /// マルチキャスト自動起動でキャプチャ中のカメラ（自動起動キャプチャーマップ）の管理
    /// </summary>
    /// <remarks>
    /// 起動時の内容は定数 MulticastAutoLogOnInfo（"装置ID/ストリーム/子機器ID" をセミコロン区切り）から読む。
    /// </remarks>
    public class MultiAutoLogOnInfoManager
    {
        private static readonly MultiAutoLogOnInfoManager _instance = new MultiAutoLogOnInfoManager();

        private readonly HashSet<string> _infos;

        private MultiAutoLogOnInfoManager()
        {
            // Splits on ';', drops empty pieces and trims the rest. Example: "1/0/2; 3/1/4;"
            // yields {"1/0/2", "3/1/4"}. A piece of spaces alone survives the split and trims to
            // "".
            _infos = new HashSet<string>(ConstantManager.Instance.GetAsString("MulticastAutoLogOnInfo")
                .Split(new[] { ';' }, StringSplitOptions.RemoveEmptyEntries).Select(i => i.Trim()));
        }

        /// <summary>インスタンス</summary>
        public static MultiAutoLogOnInfoManager Instance
        {
            get { return _instance; }
        }

        /// <summary>自動起動キャプチャーマップにあるか</summary>
        public bool Search(string equipmentId, string streamType, string childId)
        {
            lock (_infos)
            {
                return _infos.Contains(Key(equipmentId, streamType, childId));
            }
        }

        /// <summary>自動起動キャプチャーマップから消す</summary>
        public void Delete(string equipmentId, string streamType, string childId)
        {
            lock (_infos)
            {
                // Removing a key that is not present does nothing.
                _infos.Remove(Key(equipmentId, streamType, childId));
            }
        }

        /// <summary>
        /// Example: Key("12", "1", "3") gives "12/1/3". The text must match a configured entry
        /// exactly, with the same case and no padding.
        /// </summary>
        private static string Key(string equipmentId, string streamType, string childId)
        {
            return equipmentId + "/" + streamType + "/" + childId;
        }
    }
}
