/*
 * Computes decode width and height, decoder type, buffer count and receive wait for the video
 * control. Width and height divide a base size by a split count from Division. The decoder-type
 * methods return 0, and the buffer and wait values depend only on screen count and internet mode.
 * The layout, decoder and fluctuation arguments are accepted but not used in the results.
 */
using System;

namespace Lorvolin.Bus.Asx.Logic.Equipments.Common
{
    /// <summary>
    /// ActiveX のデコードサイズ・デコーダ設定の計算
    /// </summary>
    /// <remarks>
    /// 画面を縦横 n 分割（n = √画面数 の切り上げ）したときの 1 画面分の大きさでデコードする。
    /// 基準は 1920x1080（MPEG4 は 640x480）、ドットバイドットは分割せず基準の大きさ。
    /// </remarks>
    public static class DecodeSizeCalculation
    {
        /// <summary>デコードする画像形式</summary>
        public enum ImageFormat
        {
            MPEG4 = 0,
            H264 = 1,
            H265 = 2,
        }

        /// <summary>ドットバイドット表示</summary>
        public enum DotByDot
        {
            OFF = 0,
            ON = 1,
            /// <summary>
            /// An alias with the same value as ON, so either name passes the ON test in Division.
            /// </summary>
            DotByDot = ON,
        }

        /// <summary>
        /// Gives the per-side split count: 1 for dot-by-dot or at most one screen, otherwise √n
        /// rounded up. 4 screens give 2, 5 give ceil(2.236) = 3, and 9 give 3.
        /// </summary>
        private static int Division(int screenNumber, DotByDot dotByDot)
        {
            if (dotByDot == DotByDot.ON || screenNumber <= 1)
            {
                return 1;
            }
            return (int)Math.Ceiling(Math.Sqrt(screenNumber));
        }

        /// <summary>デコード幅を返す</summary>
        public static int GetDecWidth(int screenNumber, DotByDot dotByDot, AreaLayoutType layoutType, AreaQuoridorType quoridorType, ImageFormat imageFormat)
        {
            int width = imageFormat == ImageFormat.MPEG4 ? 640 : 1920;
            // Integer division: H.264 on 4 screens gives 1920 / 2 = 960, and MPEG4 on 9 screens
            // gives 640 / 3 = 213.
            return width / Division(screenNumber, dotByDot);
        }

        /// <summary>デコード高さを返す</summary>
        public static int GetDecHeight(int screenNumber, DotByDot dotByDot, AreaLayoutType layoutType, AreaQuoridorType quoridorType, ImageFormat imageFormat)
        {
            int height = imageFormat == ImageFormat.MPEG4 ? 480 : 1080;
            // Same split as the width: H.265 on 5 screens gives 1080 / 3 = 360.
            return height / Division(screenNumber, dotByDot);
        }

        /// <summary>H.264 デコーダ種別を返す（0: ソフトウェアデコーダ）</summary>
        public static int GetH264DecoderType(string dispCatalogName, int screenNumber, AreaLayoutType layoutType, string baseCatalogName)
        {
            // Returns 0, the software decoder, whatever the arguments.
            return 0;
        }

        /// <summary>H.264 デコーダ種別を返す（カメラ直接：ベースカタログ名なし）</summary>
        public static int GetH264DecoderType(string dispCatalogName, int screenNumber, AreaLayoutType layoutType)
        {
            return GetH264DecoderType(dispCatalogName, screenNumber, layoutType, null);
        }

        /// <summary>H.265 デコーダ種別を返す（カメラ直接：ベースカタログ名なし）</summary>
        public static int GetH265DecoderType(string dispCatalogName)
        {
            return GetH265DecoderType(dispCatalogName, null);
        }

        /// <summary>H.265 デコーダ種別を返す（0: ソフトウェアデコーダ）</summary>
        public static int GetH265DecoderType(string dispCatalogName, string baseCatalogName)
        {
            // Returns 0, the software decoder, whatever the arguments.
            return 0;
        }

        /// <summary>デコードバッファ数を返す（インターネットモードは揺らぎ吸収のため多く取る）</summary>
        public static int GetDecodeBufferCount(int screenNumber, int fluctionCtrl, int decoderType, bool internetMode)
        {
            // Internet mode gives 10 buffers; otherwise more than 4 screens gives 2 and 4 or fewer
            // gives 3. So 6 screens give 2 and 4 screens give 3.
            return internetMode ? 10 : (screenNumber > 4 ? 2 : 3);
        }

        /// <summary>受信待ち時間（ミリ秒）を返す</summary>
        public static int GetReceiveWaitTime(int screenNumber, int fluctionCtrl, int decoderType, bool internetMode)
        {
            // 1000 ms in internet mode, 300 ms otherwise, whatever the screen count.
            return internetMode ? 1000 : 300;
        }
    }
}
