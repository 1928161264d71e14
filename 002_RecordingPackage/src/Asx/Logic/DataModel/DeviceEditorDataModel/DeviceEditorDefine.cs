/*
 * Lists the recorder versions and turns each version name into a number, so two versions can be
 * compared.
 */
using System;
using System.Globalization;

namespace Lorvolin.Bus.Asx.Logic.DataModel.DeviceEditorDataModel
{
    /// <summary>
    /// 機器エディタ定義
    /// </summary>
    public static class DeviceEditorDefine
    {
        /// <summary>
        /// レコーダバージョン（VER_メジャー_マイナー）
        /// </summary>
        public enum RecVersion
        {
            VER_1_10,
            VER_2_50
        }

        /// <summary>
        /// レコーダバージョンを数値に変換（VER_2_50 → 2.50）
        /// </summary>
        /// <param name="version">レコーダバージョン</param>
        /// <returns>バージョン値</returns>
        public static double RecVersionToDouble(RecVersion version)
        {
            // Drops the "VER_" prefix and turns the remaining underscore into a decimal point, so
            // VER_2_50 gives "2.50" and VER_1_10 gives "1.10".
            String text = version.ToString().Substring("VER_".Length).Replace('_', '.');
            // Invariant culture keeps "." as the decimal separator on any machine locale; a name
            // that does not follow the VER_ form would throw.
            return double.Parse(text, CultureInfo.InvariantCulture);
        }
    }
}
