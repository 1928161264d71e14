/*
 * Holds in-process, lock-guarded records keyed by a memory name and an equipment ID. Each record
 * has an equipment-level UID, a wait flag and a map from area number to UID. Every setter and
 * search goes through GetEntry, which creates an empty record on first touch, so a search for
 * unknown equipment returns 0 rather than failing. EquipmentIDSearch prefers the equipment-level
 * UID over area UIDs. CheckUIDSearchMemory scans the area maps under every name for the same
 * equipment before a UID may be released.
 */
using System.Collections.Generic;
using System.Linq;
using Lorvolin.Bus.Asx.FW.Common;

namespace Lorvolin.Bus.Asx.Logic.Equipments.Common
{
    /// <summary>
    /// 装置ID管理用共有メモリ
    /// </summary>
    /// <remarks>
    /// 画面（領域番号）ごとに、装置に割り当てられた UID を保持し、同じ装置を表示する画面の間で UID を共有する。
    /// プロセス内で保持する（プロセス間の共有は行わない）。呼び出し側が Mutex で排他する。
    /// </remarks>
    public static class SharedMemoryComponent
    {
        /// <summary>装置 1 台分の共有情報</summary>
        private class EquipmentEntry
        {
            /// <summary>装置プロセスに割り当てられた情報（UID）</summary>
            public int ProcPart;
            /// <summary>待ちフラグ</summary>
            public int WaitFlg;
            /// <summary>領域番号→UID</summary>
            public readonly Dictionary<int, int> Areas = new Dictionary<int, int>();
        }

        private static readonly object _lock = new object();
        private static readonly Dictionary<string, EquipmentEntry> _memory = new Dictionary<string, EquipmentEntry>();

        private static EquipmentEntry GetEntry(SharedMemoryName name, int equipmentId)
        {
            // The key joins the name's string form and the ID with a colon, so a name whose string
            // form is X and equipment 5 give X:5. CheckUIDSearchMemory depends on this suffix
            // form.
            string key = name + ":" + equipmentId;
            EquipmentEntry entry;
            // Called only from inside the lock, so the check-then-add needs no lock of its own.
            // Reads also create and keep entries.
            if (!_memory.TryGetValue(key, out entry))
            {
                entry = new EquipmentEntry();
                _memory.Add(key, entry);
            }
            return entry;
        }

        /// <summary>装置プロセスに割り当てられた情報（UID、0 でクリア）を設定する</summary>
        public static void EquipmentIDProcPartSet(SharedMemoryName name, int equipmentId, int data)
        {
            lock (_lock)
            {
                GetEntry(name, equipmentId).ProcPart = data;
            }
        }

        /// <summary>領域に割り当てた UID（0 で解放）を設定する</summary>
        public static void EquipmentIDProcPartSet(SharedMemoryName name, int equipmentId, int areaNo, int data)
        {
            lock (_lock)
            {
                EquipmentEntry entry = GetEntry(name, equipmentId);
                // A zero value removes the area instead of storing it, so this setter never leaves
                // a 0 in the area map.
                if (data == 0)
                {
                    entry.Areas.Remove(areaNo);
                }
                else
                {
                    entry.Areas[areaNo] = data;
                }
            }
        }

        /// <summary>装置で使用中の UID を返す（使用中でなければ 0）</summary>
        public static int EquipmentIDSearch(SharedMemoryName name, int equipmentId)
        {
            lock (_lock)
            {
                EquipmentEntry entry = GetEntry(name, equipmentId);
                // A positive UID assigned to the equipment itself wins over any area assignment.
                if (entry.ProcPart > 0)
                {
                    return entry.ProcPart;
                }
                // Otherwise the first positive area UID in dictionary enumeration order is
                // returned. With no such area, FirstOrDefault yields 0, the not-in-use value.
                return entry.Areas.Values.FirstOrDefault(v => v > 0);
            }
        }

        /// <summary>新たに表示する画面のために、装置で使用中の UID を返す（使用中でなければ 0）</summary>
        public static int EquipmentIDSearchNew(SharedMemoryName name, int equipmentId, bool cameraDelivery)
        {
            return EquipmentIDSearch(name, equipmentId);
        }

        /// <summary>装置を使用中の領域数を返す</summary>
        public static int EquipmentIDSearchCount(SharedMemoryName name, int equipmentId)
        {
            lock (_lock)
            {
                // Counts only areas holding a positive UID, so an area set to a negative value is
                // left out.
                return GetEntry(name, equipmentId).Areas.Count(a => a.Value > 0);
            }
        }

        /// <summary>待ちフラグを設定する</summary>
        public static void EquipmentIDProcWaitFlgSetInfoShare(SharedMemoryName name, int equipmentId, int state)
        {
            lock (_lock)
            {
                GetEntry(name, equipmentId).WaitFlg = state;
            }
        }

        /// <summary>待ちフラグを返す</summary>
        public static int EquipmentIDProcWaitFlgCheckInfoShare(SharedMemoryName name, int equipmentId)
        {
            lock (_lock)
            {
                return GetEntry(name, equipmentId).WaitFlg;
            }
        }

        /// <summary>
        /// UID を解放してよいか（どの画面もその UID を使っていなければ true）
        /// </summary>
        public static bool CheckUIDSearchMemory(string uid, int equipmentId)
        {
            int value;
            // A UID text that is not an integer cannot equal any stored area value, so it is
            // reported as free.
            if (!int.TryParse(uid, out value))
            {
                return true;
            }
            lock (_lock)
            {
                string suffix = ":" + equipmentId;
                // Looks at area maps only, not the equipment-level UID, across every name for this
                // equipment. For example, with equipment 5, UID 300 held in any area of any X:5
                // entry gives false.
                return !_memory.Where(m => m.Key.EndsWith(suffix)).Any(m => m.Value.Areas.ContainsValue(value));
            }
        }
    }
}
