/*
 * Wraps ConstantManager lookups for fisheye cameras: whether a model can be dewarped, and integer
 * fisheye constants.
 */
using System;
using System.Linq;
using Lorvolin.Bus.Asx.FW.Common;

namespace Lorvolin.Bus.Asx.Logic.Equipments.Common
{
    /// <summary>
    /// 魚眼カメラの設定
    /// </summary>
    public class FishEyeCameraManager
    {
        private static readonly FishEyeCameraManager _instance = new FishEyeCameraManager();

        /// <summary>インスタンス</summary>
        public static FishEyeCameraManager Instance
        {
            get { return _instance; }
        }

        /// <summary>
        /// 歪補正できるカメラか（定数 DewarpEnableCamera のカンマ区切り一覧にあるか）
        /// </summary>
        public bool CheckDewarpEnableCamera(string catalogName)
        {
            // The constant is read on every call. Entries are trimmed and compared ignoring case,
            // so with "A, B" the model "b" matches.
            return ConstantManager.Instance.GetAsString("DewarpEnableCamera").Split(',')
                .Select(s => s.Trim()).Contains(catalogName, StringComparer.OrdinalIgnoreCase);
        }

        /// <summary>魚眼関連の定数を整数で取得する</summary>
        public int GetAsInt(string key)
        {
            return ConstantManager.Instance.GetAsInt(key);
        }
    }
}
