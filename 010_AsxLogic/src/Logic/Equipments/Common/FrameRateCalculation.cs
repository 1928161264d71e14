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
        /// カメラ映像の MPEG4 デコードモードを返す（1 画面または VGA 以下の解像度はフル、それ以外は縮小デコード）
        /// </summary>
        public static int GetMpeg4DecModeForCamera(int screenNumber, ResolutionType resolution, AreaLayoutType layoutType, AreaQuoridorType quoridorType)
        {
            if (screenNumber <= (int)CONST_SCREEN.SINGLE_SCREEN || resolution == ResolutionType.QVGA || resolution == ResolutionType.JPEG)
            {
                return 0;
            }
            return 1;
        }

        /// <summary>
        /// カメラの JPEG ライブレート（fps の 100 倍）を返す：
        /// JPEG フレームレートを上限に、全体レートを画面数と解像度（VGA 幅 640 を 1 とした面積比）で分ける（最低 0.1 fps）
        /// </summary>
        /// <param name="screenNumber">画面数</param>
        /// <param name="allFrameRate">コーデック全体レート</param>
        /// <param name="jpegSize">JPEG の横幅</param>
        /// <param name="jpegFrameRate">JPEG フレームレート</param>
        public static int GetCameraLiveRate(int screenNumber, int allFrameRate, int jpegSize, int jpegFrameRate)
        {
            double area = Math.Max(1.0, (jpegSize / 640.0) * (jpegSize / 640.0));
            double rate = Math.Min(jpegFrameRate, allFrameRate / (Math.Max(1, screenNumber) * area));
            return Math.Max(10, (int)(rate * 100));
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
