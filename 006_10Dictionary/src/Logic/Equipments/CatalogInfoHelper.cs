/*
 * Static conversions from the text values of device information into equipment enums, plus channel
 * and terminal limits. EquipmentCatalogInfo, for example, caps its camera list at MaxFMChannels.
 * Each converter parses the text, maps known values to an enum member and throws ArgumentException
 * for text it cannot use. The exceptions are ToPanTiltType, which maps unknown numbers to a
 * default, and ToCompressType, which maps empty text to a default. The ND200, ND300 and HD600
 * terminal limits are half of MaxTerminalNumber (32 / 2 = 16), ND400 uses the full 32 and NV200 a
 * fixed 9. The class is sealed and has a private constructor, so it is used only through its
 * constants and static methods.
 */
using System;

namespace Lorvolin.Bus.Asx.Logic.Equipments
{
    /// <summary>
    /// カタログ情報のヘルパー。
    /// </summary>
    public sealed class CatalogInfoHelper
    {
        /// <summary>
        /// 最大台数.
        /// </summary>
        public const short MaxChannels = 128;
        /// <summary>
        /// FM対応チャンネル数
        /// </summary>
        public const short MaxFMChannels = 200;

        /// <summary>
        /// サマータイムの登録可能数
        /// </summary>
        public const int MaxSummertimeNumber = 10;

        /// <summary>
        /// ND300最大台数
        /// </summary>
        public const short Nd300Channels = 32;

        /// <summary>
        /// HD309最大台数
        /// </summary>
        public const short Hd309Channels = 9;

        /// <summary>
        /// HD316最大台数
        /// </summary>
        public const short Hd316Channels = 16;

        /// <summary>
        /// ND400最大台数
        /// </summary>
        public const short Nd400Channels = 64;

        /// <summary>
        /// NX400最大台数
        /// </summary>
        public const short Nx400Channels = 128;

        /// <summary>
        /// NX200最大台数
        /// </summary>
        public const short Nx200Channels = 32;

        /// <summary>
        /// NX300最大台数
        /// </summary>
        public const short Nx300Channels = 32;

        /// <summary>
        /// NX100最大台数
        /// </summary>
        public const short Nx100Channels = 32;

        /// <summary>
        /// NV200最大台数
        /// </summary>
        public const short Nv200Channels = 32;

        /// <summary>
        /// HD600最大台数
        /// </summary>
        public const short Hd600Channels = 16;

        /// <summary>
        /// 最大端子台数.
        /// </summary>
        public const int MaxTerminalNumber = 32;

        /// <summary>
        /// ND200系列最大端子番号.
        /// </summary>
        public const short Nd200TerminalNumber = (int)MaxTerminalNumber / 2;// ND200系列の最大数(16台)はND300basicは2分の1のため

        /// <summary>
        /// ND300系列最大端子番号.
        /// </summary>
        public const short Nd300TerminalNumber = (int)MaxTerminalNumber / 2;// ND300系列の最大数(16台)はND300basicは2分の1のため

        /// <summary>
        /// ND400系列最大端子番号.
        /// </summary>
        public const short Nd400TerminalNumber = MaxTerminalNumber;

        /// <summary>
        /// HD600系列最大端子番号.
        /// </summary>
        public const short Hd600TerminalNumber = (int)MaxTerminalNumber / 2;// HD600系列の最大数(16台)はND300basicは2分の1のため

        /// <summary>
        /// NV200系列最大端子番号.
        /// </summary>
        public const short Nv200TerminalNumber = 9;

        /// <summary>
        /// カタログ情報のヘルパー。
        /// </summary>
        private CatalogInfoHelper()
        {
        }

        /// <summary>
        /// パンチルトタイプを文字列から変換する。
        /// </summary>
        /// <param name="panTiltType">パンチルトタイプを数値で示した文字列。</param>
        /// <returns>パンチルトタイプ。</returns>
        public static PanTiltType ToPanTiltType(string panTiltType)
        {
            // Parses with int.TryParse, so null, empty or non-numeric text reaches the
            // ArgumentException at the end. For example, 20 gives FishEye1 and 200 gives FishEye2.
            int type;
            if (int.TryParse(panTiltType, out type))
            {
                // The codes are not contiguous: 3, 7, 14 to 16, 21, 22 and 26 to 29 have no case.
                // Any number without a case, including 0 and negative numbers, goes to the default
                // and becomes PanTiltOk instead of being rejected.
                switch (type)
                {
                    case 1:
                        return PanTiltType.Fixed;
                    case 2:
                        return PanTiltType.PanTiltOk;
                    case 4:
                        return PanTiltType.Box2;
                    case 5:
                        return PanTiltType.Box3;
                    case 6:
                        return PanTiltType.Dome5;
                    case 8:
                        return PanTiltType.Dome6;
                    case 9:
                        return PanTiltType.Dome2;
                    case 10:
                        return PanTiltType.Dome3;
                    case 11:
                        return PanTiltType.Dome4;
                    case 12:
                        return PanTiltType.Dome8;
                    case 13:
                        return PanTiltType.Dome7;
                    case 17:
                        return PanTiltType.Dome9;
                    case 18:
                        return PanTiltType.Dome10;
                    case 19:
                        return PanTiltType.Box4;
                    case 20:
                        return PanTiltType.FishEye1;
                    // IPK対応
                    case 23:
                        return PanTiltType.NetworkMic;
                    // Dome11S対応
                    case 24:
                        return PanTiltType.Dome11;
                    // AeroIO対応
                    case 25:
                        return PanTiltType.AeroPTZ;
                    // Dome12対応
                    case 30:
                        return PanTiltType.Dome12_FIX;
                    case 31:
                        return PanTiltType.Dome12_PTZ;
                    // Dome13対応
                    case 32:
                        return PanTiltType.Dome13;


                    // 以下は定義値以外。
                    case 200:
                        // 200 and 201 map to fisheye variants; CameraCatalogInfo also assigns
                        // FishEye2 directly, without this method, for a fisheye camera with a
                        // non-zero encoder channel.
                        return PanTiltType.FishEye2;
                    case 201:
                        return PanTiltType.FishEye3;
                    default:
                        return PanTiltType.PanTiltOk;
                }
            }
            // Reached only when the text is not an integer; numeric but unknown codes never get
            // here because of the default case above.
            throw new ArgumentException("パンチルトかどうか:" + panTiltType + "は数値でない");
        }

        /// <summary>
        /// 圧縮形式を文字列から変換する。
        /// </summary>
        /// <param name="compressType">圧縮形式を示した文字列。</param>
        /// <returns>圧縮形式。</returns>
        public static CompressType ToCompressType(string compressType)
        {
            // Matching is exact and case-sensitive, so jpeg or H.264 throws. Null is rejected
            // first so that the Length check further down cannot fail.
            if (compressType == null)
            {
                throw new ArgumentNullException("compressType");
            }
            if ("JPEG".Equals(compressType))
            {
                return CompressType.Jpeg;
            }
            else if ("MPEG4".Equals(compressType))
            {
                return CompressType.Mpeg4;
            }
            else if ("H264".Equals(compressType))
            {
                return CompressType.H264;
            }
            else if ("H265".Equals(compressType)) // NX対応
            {
                return CompressType.H265;
            }
            else if ("AUDIO1".Equals(compressType))
            {
                return CompressType.AUDIO1;
            }
            else if (compressType.Length == 0)
            {
                // Empty text is accepted and defaults to Mpeg4, unlike any other unrecognised
                // value, which throws below.
                return CompressType.Mpeg4;
            }
            else
            {
                throw new ArgumentException("圧縮形式:" + compressType + "は無効な値");
            }
        }

        /// <summary>
        /// 解像度を文字列から変換する。
        /// </summary>
        /// <param name="resolutionType">解像度を数値で示した文字列。</param>
        /// <returns>解像度。</returns>
        public static ResolutionType ToResolutionType(string resolutionType)
        {
            int type;
            // Codes 0 to 16 each map to one ResolutionType. A number outside that range and text
            // that is not a number throw ArgumentException with different messages, so the message
            // shows which check failed.
            if (int.TryParse(resolutionType, out type))
            {
                switch (type)
                {
                    case 0:
                        return ResolutionType.None;
                    case 1:
                        return ResolutionType.Auto;
                    case 2:
                        return ResolutionType.Qvga;
                    case 3:
                        return ResolutionType.Vga;
                    case 4:
                        return ResolutionType.FourVga;
                    case 5:
                        return ResolutionType.Qxga;
                    case 6:
                        return ResolutionType.Svga; // フリーモードにはある設定
                    case 7:
                        return ResolutionType.Qvgaw; // フリーモードにはない設定
                    case 8:
                        return ResolutionType.Qvga_Qvgaw;
                    case 9:
                        return ResolutionType.Vgaw; // フリーモードにはない設定
                    case 10:
                        return ResolutionType.Vga_Vgaw;
                    case 11:
                        return ResolutionType.Vga_Svga; // フリーモードにはない設定
                    case 12:
                        return ResolutionType.Vgaw_Svga;
                    case 13:
                        return ResolutionType.Vga_Vgaw_Svga;
                    case 14:
                        return ResolutionType.FourVgaw;
                    case 15:
                        return ResolutionType.FourVga_FourVgaw;
                    case 16:
                        return ResolutionType.Fhd; // フリーモードにはある設定
                    default:
                        throw new ArgumentException("解像度:" + resolutionType + "は無効な値");
                }
            }
            throw new ArgumentException("解像度:" + resolutionType + "は数値でない");
        }

        /// <summary>
        /// フレームレートを文字列から変換する。
        /// </summary>
        /// <param name="frameRate">フレームレートを数値で示した文字列。</param>
        /// <returns>フレームレート。</returns>
        public static float ToFrameRate(string frameRate)
        {
            // ALL is checked before parsing and means 30 frames per second.
            if ("ALL".Equals(frameRate))
            {
                return 30f;
            }
            float rate;
            // Numeric text is read as tenths, with the division done in double and cast back, so
            // 150 gives 15 and 75 gives 7.5. float.TryParse uses the current culture, so any
            // separator in the text is read according to that culture; null or other text throws.
            if (float.TryParse(frameRate, out rate))
            {
                return (float)(rate / 10d);
            }
            throw new ArgumentException("LiveRate不正:" + frameRate);
        }

        /// <summary>
        /// ストリーム種別を文字列から変換する。
        /// </summary>
        /// <param name="streamType">種別を数値で示した文字列。</param>
        /// <returns>ストリーム種別。</returns>
        public static StreamType ToStreamType(string streamType)
        {
            int type;
            if (int.TryParse(streamType, out type))
            {
                // Codes 0 and 1 are None and Auto, and 2 to 5 select the four Mpeg4_H264 streams
                // in order, so 3 gives Mpeg4_H264_2. Any other number throws.
                switch (type)
                {
                    case 0:
                        return StreamType.None;
                    case 1:
                        return StreamType.Auto;
                    case 2:
                        return StreamType.Mpeg4_H264_1;
                    case 3:
                        return StreamType.Mpeg4_H264_2;
                    case 4:
                        return StreamType.Mpeg4_H264_3;
                    case 5:
                        return StreamType.Mpeg4_H264_4;
                    default:
                        throw new ArgumentException("ストリーム種別:" + streamType + "は無効な値");
                }
            }
            throw new ArgumentException("ストリーム種別:" + streamType + "は数値でない");
        }

        /// <summary>
        /// インターネットモードを文字列から変換する。
        /// </summary>
        /// <param name="internetMode">モードを数値で示した文字列。</param>
        /// <returns>インターネットモード。</returns>
        public static InternetModeType ToInternetModeType(string internetMode)
        {
            int type;
            if (int.TryParse(internetMode, out type))
            {
                // 1 means On and 2 means Off, with 0 as None, so the code cannot be converted to
                // or from a boolean by casting.
                switch (type)
                {
                    case 0:
                        return InternetModeType.None;
                    case 1:
                        return InternetModeType.On;
                    case 2:
                        return InternetModeType.Off;
                    default:
                        throw new ArgumentException("インターネットモード:" + internetMode + "は無効な値");
                }
            }
            throw new ArgumentException("インターネットモード:" + internetMode + "は数値でない");
        }

        /// <summary>
        /// サマータイム型を文字列から変換する。
        /// </summary>
        /// <param name="summertimeType">サマータイム型を数値で示した文字列。</param>
        /// <returns>サマータイム型。</returns>
        public static SummertimeType ToSummertimeType(string summertimeType)
        {
            int type;
            if (int.TryParse(summertimeType, out type))
            {
                // 0 is Out, 1 is In and 2 is Auto; any other number and any non-numeric text
                // throw.
                switch (type)
                {
                    case 0:
                        return SummertimeType.Out;
                    case 1:
                        return SummertimeType.In;
                    case 2:
                        return SummertimeType.Auto;
                    default:
                        throw new ArgumentException("サマータイム型:" + summertimeType + "は無効な値");
                }
            }
            throw new ArgumentException("サマータイム型:" + summertimeType + "は数値でない");
        }
    }
}
