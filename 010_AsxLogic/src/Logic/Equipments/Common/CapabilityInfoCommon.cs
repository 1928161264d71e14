/*
 * Answers whether a camera model supports a feature by looking up a table loaded once from
 * CameraCapability.txt. Each wrapper passes a fixed feature name to Check, which looks up the
 * model's comma-separated feature list. GetResolutionTypes reads the same list but keeps only the
 * "Resolution:" entries and turns them into enum values. The version arguments are passed through
 * but play no part in the lookup.
 */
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
    /// ストリーム数は機能 "Stream3"/"Stream4"、配信解像度は "Resolution:(ResolutionType の名前)" で表す。
    /// </remarks>
    public static class CapabilityInfoCommon
    {
        /// <summary>機能対応表ファイル名</summary>
        public const string FileName = "CameraCapability.txt";

        /// <summary>
        /// Loaded in the static initializer when the class is first used and never reloaded; an
        /// exception thrown while loading surfaces as a TypeInitializationException.
        /// </summary>
        private static readonly Dictionary<string, string> _table =
            ConstantManager.LoadFile(Path.Combine(ConstantManager.GetAssemblyPath(), FileName));

        /// <summary>
        /// A null or unlisted model gives false; otherwise each entry is trimmed and compared with
        /// the feature name, ignoring case.
        /// </summary>
        internal static bool Check(string catalogName, string function)
        {
            string functions;
            if (catalogName == null || !_table.TryGetValue(catalogName, out functions))
            {
                return false;
            }
            // The match is exact after trimming, so "AutoTrack" does not match "AutoTrack2": for
            // "AutoPan, autotrack2", Check(name, "AutoTrack2") is true but Check(name,
            // "AutoTrack") is false.
            return functions.Split(',').Select(f => f.Trim()).Contains(function, StringComparer.OrdinalIgnoreCase);
        }

        /// <summary>FarmS2/Ambarella 機種か（SDカードダウンロードを CGI で行う）</summary>
        public static bool CheckS2AmbaFunction(string catalogName, string version)
        {
            return Check(catalogName, "S2Amba");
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

        /// <summary>オートバックフォーカス対応か</summary>
        public static bool CheckAutoBackFocus(string catalogName, string version)
        {
            return Check(catalogName, "AutoBackFocus");
        }

        /// <summary>AUX（補助出力）対応か</summary>
        public static bool CheckAuxFunction(string catalogName, string version)
        {
            return Check(catalogName, "Aux");
        }

        /// <summary>逆光補正対応か</summary>
        public static bool CheckCompensation(string catalogName, string version)
        {
            return Check(catalogName, "Compensation");
        }

        /// <summary>オートモード対応か</summary>
        public static bool CheckAutoModeFunction(string catalogName, string version)
        {
            return Check(catalogName, "AutoMode");
        }

        /// <summary>オートパン対応か</summary>
        public static bool CheckAutoPanFunction(string catalogName, string version)
        {
            return Check(catalogName, "AutoPan");
        }

        /// <summary>オートトラック対応か</summary>
        public static bool CheckAutoTrackFunction(string catalogName, string version)
        {
            return Check(catalogName, "AutoTrack");
        }

        /// <summary>マニュアルロックオン（オートトラック 2）対応か</summary>
        public static bool CheckAutoTrack2Function(string catalogName, string version)
        {
            return Check(catalogName, "AutoTrack2");
        }

        /// <summary>プリセットシーケンス対応か</summary>
        public static bool CheckPresetSequenceFunction(string catalogName, string version)
        {
            return Check(catalogName, "PresetSequence");
        }

        /// <summary>オートソート対応か</summary>
        public static bool CheckAutoSortFunction(string catalogName, string version)
        {
            return Check(catalogName, "AutoSort");
        }

        /// <summary>パトロール対応か</summary>
        public static bool CheckPatrolFunction(string catalogName, string version)
        {
            return Check(catalogName, "Patrol");
        }

        /// <summary>パトロール 2～4 対応か</summary>
        public static bool CheckPatrolExtendFunction(string catalogName, string version)
        {
            return Check(catalogName, "PatrolExtend");
        }

        /// <summary>4 ストリーム配信対応か</summary>
        public static bool Check4StreamFunction(string catalogName, string version)
        {
            return Check(catalogName, "Stream4");
        }

        /// <summary>指定のストリーム数の配信か（"Stream(数)"）</summary>
        public static bool CheckStreamNumber(int streamNumber, string catalogName, string version)
        {
            // The feature name is built from the number, so streamNumber 3 checks for "Stream3".
            return Check(catalogName, "Stream" + streamNumber);
        }

        /// <summary>次世代カメラ（フレームレート制限の通知対象）か</summary>
        public static bool CheckNextGenerationCamera(string catalogName)
        {
            return Check(catalogName, "NextGeneration");
        }

        /// <summary>配信できる解像度の一覧</summary>
        public static ResolutionType[] GetResolutionTypes(string catalogName, string version)
        {
            string functions;
            if (catalogName == null || !_table.TryGetValue(catalogName, out functions))
            {
                // A null or unlisted model gives an empty array, not null.
                return new ResolutionType[0];
            }
            // Substring(11) drops the 11-character "Resolution:" prefix, so "Resolution:QVGA"
            // gives ResolutionType.QVGA. Enum.Parse is case-sensitive and throws if the name is
            // not a member.
            return functions.Split(',').Select(f => f.Trim()).Where(f => f.StartsWith("Resolution:", StringComparison.Ordinal))
                .Select(f => (ResolutionType)Enum.Parse(typeof(ResolutionType), f.Substring(11))).ToArray();
        }
    }
}
