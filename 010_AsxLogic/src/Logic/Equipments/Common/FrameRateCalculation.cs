using System;

namespace Lorvolin.Bus.Asx.Logic.Equipments.Common
{
    /// <summary>
    /// 表示フレームレート・デコードモードの計算
    /// </summary>
    public static class FrameRateCalculation
    {
        /// <summary>画面数</summary>
        public enum CONST_SCREEN
        {
            SINGLE_SCREEN = 1,
            QUAD_SCREEN = 4,
        }

        /// <summary>
        /// 録画装置映像の MPEG4 デコードモードを返す（1 画面はフル、それ以外は縮小デコード）
        /// </summary>
        public static int GetMpeg4DecModeForRecorder(int screenNumber, int monitor, AreaLayoutType layoutType, AreaQuoridorType quoridorType)
        {
            return screenNumber <= (int)CONST_SCREEN.SINGLE_SCREEN ? 0 : 1;
        }

        /// <summary>
        /// 再生レート（1 画面あたりの fps）を返す：全体レートを画面数で分ける（最低 1）
        /// </summary>
        public static int GetPlayRate(int screenNumber, int allFrameRate)
        {
            return Math.Max(1, allFrameRate / Math.Max(1, screenNumber));
        }
    }
}
