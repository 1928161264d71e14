/*
 * Holds the data from one number-plate recognition: the plate's area number, prefecture, digit
 * groups and kana, when and where on the image it was read, light levels and size measures, pass
 * direction, score, image saving, detection state and period counts. Almost every value is kept as
 * text; only the area number, IN/OUT class, camera mode and missing count are integers, and two
 * flags are booleans. The constructor gives each field a defined starting value, and each property
 * then reads or writes its field directly, with no parsing, range checking or link between fields.
 */
using System;

namespace Lorvolin.Bus.AdminConsole.AcSettingCtrl
{
    /// <summary>
    /// 取得情報クラス
    /// </summary>
    public class LprResultInfo
    {
        /// <summary>
        /// This is the only plate part held as an int rather than text; the constructor starts it
        /// at 0, the same value an unset int field would have.
        /// </summary>
        private int m_Area;                    // 地方番号
        private string m_Pref;                  // 都道府県
        private string m_3Number;               // 3桁
        private string m_TypeHiragana;          // 種別
        private string m_4Number;               // 4桁
        /// <summary>
        /// Held as text, so the plate kind is compared as a string such as "0", not as a number,
        /// and nothing here checks that it is one of the three kinds.
        /// </summary>
        private string m_PlateType;             // 反射・全反射・路線（0,1,2)

        private string m_RecogTime;             // 認識時刻
        /// <summary>
        /// Each point pair is stored as one unparsed string, so any split into x and y happens in
        /// the code that reads it.
        /// </summary>
        private string m_Plate_Lpoint;          // 左上の座標(x y)
        private string m_Plate_Rpoint;          // 右下の座標(x y)

        /// <summary>
        /// These measures are kept as text exactly as received; none is converted or checked
        /// against the others, so a low level above the high level is stored as is.
        /// </summary>
        private string m_Level_Lo;              // 最小受光レベル
        private string m_Level_Hi;              // 最大受光レベル
        private string m_Plate_Width;           // プレート文字幅
        private string m_Ppm;                   // PPM:Pixel Per Meter
        private string m_BrightDiff;            // BrightDiff:LB・RB明度差

        private int m_InOut;                   // IN/OUT分類

        private string m_PlateCountID;          // パスカウントID

        /// <summary>
        /// The score is text as well, so ordering results by score needs a numeric parse outside
        /// this class.
        /// </summary>
        private string m_Score;                 // 信頼スコア

        private bool m_Jpeg;                    // 画像保存判定フラグ
        private string m_JpegSavePath;          // 画像格納先ﾊﾟｽ

        /// <summary>
        /// This is the only field that starts as true; every other flag starts false and every
        /// count starts at zero.
        /// </summary>
        private bool m_Detected;                // ナンバー検知有無

        private string m_AreaTimeDiff;          // AreaIn-AreaOut間のTime
        private string m_AreaIn;                // IN通過記録時間

        private int m_CameraMode;              // カメラ稼動状態

        /// <summary>
        /// The period start and end are separate strings, and nothing checks that the end comes
        /// after the start.
        /// </summary>
        private string m_StartTime;             // 期間開始時刻
        private string m_EndTime;               // 期間終了時刻

        private int m_MissingCount;            // 認識漏れ数
        /// <summary>
        /// 地方番号のプロパティ
        /// </summary>
        public int Area
        {
            get { return m_Area; }
            set { this.m_Area = value; }
        }

        /// <summary>
        /// 都道府県のプロパティ
        /// </summary>
        public string Pref
        {
            get { return m_Pref; }
            // The setter accepts null, which replaces the empty-string default, so a reader cannot
            // rely on a non-null value once a caller has assigned one.
            set { this.m_Pref = value; }

        }

        /// <summary>
        /// ナンバー3桁のプロパティ
        /// </summary>
        public string ThreeNumber
        {
            // Exposed as ThreeNumber because a C# identifier cannot begin with a digit, so the
            // field name m_3Number cannot be mirrored.
            get { return m_3Number; }
            set { this.m_3Number = value; }
        }

        /// <summary>
        /// 種別ひらがなのプロパティ
        /// </summary>
        public string TypeHiragana
        {
            get { return m_TypeHiragana; }
            set { this.m_TypeHiragana = value; }
        }

        /// <summary>
        /// ナンバー4桁のプロパティ
        /// </summary>
        public string FourNumber
        {
            // Named FourNumber for the same reason as ThreeNumber; it reads and writes m_4Number.
            get { return m_4Number; }
            set { this.m_4Number = value; }
        }

        /// <summary>
        /// プレート種別のプロパティ
        /// </summary>
        public string PlateType
        {
            get { return m_PlateType; }
            set { this.m_PlateType = value; }
        }

        /// <summary>
        /// 認識時刻のプロパティ
        /// </summary>
        public string RecogTime
        {
            get { return m_RecogTime; }
            set { this.m_RecogTime = value; }
        }

        /// <summary>
        /// プレートの左上座標のプロパティ
        /// </summary>
        public string Plate_Lpoint
        {
            get { return m_Plate_Lpoint; }
            set { this.m_Plate_Lpoint = value; }
        }

        /// <summary>
        /// プレートの右下座標のプロパティ
        /// </summary>
        public string Plate_Rpoint
        {
            get { return m_Plate_Rpoint; }
            set { this.m_Plate_Rpoint = value; }
        }

        /// <summary>
        /// 最小受光レベルのプロパティ
        /// </summary>
        public string Level_Lo
        {
            get { return m_Level_Lo; }
            set { this.m_Level_Lo = value; }
        }

        /// <summary>
        /// 最大受光レベルのプロパティ
        /// </summary>
        public string Level_Hi
        {
            get { return m_Level_Hi; }
            set { this.m_Level_Hi = value; }
        }

        /// <summary>
        /// プレートの文字幅のプロパティ
        /// </summary>
        public string Plate_Width
        {
            get { return m_Plate_Width; }
            set { this.m_Plate_Width = value; }
        }

        /// <summary>
        /// PPMのプロパティ
        /// </summary>
        public string Ppm
        {
            get { return m_Ppm; }
            set { this.m_Ppm = value; }
        }

        /// <summary>
        ///  LB・RB明度差
        /// </summary>
        public string BrightDiff
        {
            get { return m_BrightDiff; }
            set { this.m_BrightDiff = value; }
        }

        /// <summary>
        /// IN/OUT分類のプロパティ
        /// </summary>
        public int InOut
        {
            get { return m_InOut; }
            set { this.m_InOut = value; }
        }
        
        /// <summary>
        /// パスカウントIDのプロパティ
        /// </summary>
        public string PlateCountID
        {
            get { return m_PlateCountID; }
            set { this.m_PlateCountID = value; }
        }

        /// <summary>
        /// 信頼スコアのプロパティ
        /// </summary>
        public string Score
        {
            get { return m_Score; }
            set { this.m_Score = value; }
        }
        
        /// <summary>
        /// 画像保存判定フラグのプロパティ
        /// </summary>
        public bool Jpeg
        {
            get { return m_Jpeg; }
            set { this.m_Jpeg = value; }
        }
               
        /// <summary>
        /// 画像格納パスのプロパティ
        /// </summary>
        public string JpegSavePath
        {
            get { return m_JpegSavePath; }
            set { this.m_JpegSavePath = value; }
        }

        /// <summary>
        ///  ナンバー検知状態
        /// </summary>
        public bool Detected
        {
            get { return m_Detected; }
            set { this.m_Detected = value; }
        }

        /// <summary>
        ///  AreaIn-AreaOut間のTime
        /// </summary>
        public string AreaTimeDiff
        {
            get { return m_AreaTimeDiff; }
            set { this.m_AreaTimeDiff = value; }
        }
        
        /// <summary>
        ///  IN通過記録時間
        /// </summary>
        public string AreaIn
        {
            get { return m_AreaIn; }
            set { this.m_AreaIn = value; }
        }

        /// <summary>
        ///  カメラ稼動状態
        /// </summary>
        public int CameraMode
        {
            get { return m_CameraMode; }
            set { this.m_CameraMode = value; }
        }

        /// <summary>
        /// 期間開始時刻
        /// </summary>
        public string StartTime
        {
            get { return m_StartTime; }
            set { this.m_StartTime = value; }
        }

        /// <summary>
        /// 期間終了時刻
        /// </summary>
        public string EndTime
        {
            get { return m_EndTime; }
            set { this.m_EndTime = value; }
        }

        /// <summary>
        /// 認識漏れ数
        /// </summary>
        public int MissingCount
        {
            get { return m_MissingCount; }
            set { this.m_MissingCount = value; }
        }
        /// <summary>
        /// 取得情報クラスのコンストラクタ
        /// </summary>
        public LprResultInfo()
        {
            m_Area = 0;
            // String fields start as String.Empty rather than null, so a freshly built result can
            // be measured, compared or concatenated without a null check.
            m_Pref = String.Empty;
            m_3Number = String.Empty;
            m_TypeHiragana = String.Empty;
            m_4Number = String.Empty;
            m_PlateType = String.Empty;

            m_RecogTime = String.Empty;         // 認識時刻
            m_Plate_Lpoint = String.Empty;      // 左上の座標(x y)
            m_Plate_Rpoint = String.Empty;      // 右下の座標(x y)

            m_Level_Lo = String.Empty;          // 最小受光レベル
            m_Level_Hi = String.Empty;          // 最大受光レベル
            m_Plate_Width = String.Empty;       // プレート文字幅
            m_Ppm = String.Empty;               // PPM:Pixel Per Meter

            // Set to empty like the fields around it, which keeps every string field non-null
            // until a setter writes null.
            m_BrightDiff = String.Empty;

            m_InOut = 0;                // IN/OUT分類

            m_PlateCountID = String.Empty;      // パスカウントID
            m_Score = String.Empty;             // 信頼スコア

            m_Jpeg = false;                     // 画像保存判定フラグ
            m_JpegSavePath = String.Empty;      // 画像格納先ﾊﾟｽ

            // A new result counts as detected by default; a caller recording a missed plate has to
            // set Detected to false itself.
            m_Detected = true;                  // ナンバー検知有無

            m_AreaTimeDiff = String.Empty;      // AreaIn-AreaOut間のTime
            m_AreaIn = String.Empty;            // IN通過記録時間

            m_CameraMode = 0;                   // カメラ稼動状態

            m_StartTime = String.Empty;         // 期間開始時刻
            m_EndTime = String.Empty;           // 期間終了時刻

            // Starts at zero; the class never increments it, so the count is whatever a caller
            // assigns.
            m_MissingCount = 0;                  // 認識漏れ数
        }
    }
}
