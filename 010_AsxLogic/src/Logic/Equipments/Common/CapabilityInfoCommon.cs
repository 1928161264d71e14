using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Lorvolin.Bus.Asx.FW.Common;

namespace Lorvolin.Bus.Asx.Logic.Equipments.Common
{
    /// <summary>
    /// カメラ機種ごとの機能対応表
    /// </summary>
    /// <remarks>
    /// アセンブリと同じフォルダの CameraCapability.txt（"カタログ名=機能,機能,..."）を読む。
    /// </remarks>
    public static class CapabilityInfoCommon
    {
        /// <summary>機能対応表ファイル名</summary>
        public const string FileName = "CameraCapability.txt";

        private static readonly Dictionary<string, string> _table =
            ConstantManager.LoadFile(Path.Combine(ConstantManager.GetAssemblyPath(), FileName));

        private static bool Check(string catalogName, string function)
        {
            string functions;
            if (catalogName == null || !_table.TryGetValue(catalogName, out functions))
            {
                return false;
            }
            return functions.Split(',').Select(f => f.Trim()).Contains(function, StringComparer.OrdinalIgnoreCase);
        }

        /// <summary>ドラッグズーム対応か</summary>
        public static bool CheckDragZoomFunction(string catalogName, string version)
        {
            return Check(catalogName, "DragZoom");
        }

        /// <summary>RS485 接続の旋回台制御対応か</summary>
        public static bool CheckRS485Function(string catalogName, string version)
        {
            return Check(catalogName, "RS485");
        }
    }
}
