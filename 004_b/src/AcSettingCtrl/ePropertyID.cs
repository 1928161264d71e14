/*
 * Indexes of basic camera settings; 15 and 16 have no member here.
 */
namespace Lorvolin.Bus.AdminConsole.AcSettingCtrl {
    /// <summary>設定項目(カメラ基本設定)の添字
    /// </summary> <remarks>15,16は管理者ユーザー名/パスワード</remarks>
    public enum ePropertyID {
        Live_ChannelNumberChangeFlag = 0,
        Cli_CameraName = 1,
        Cli_Location = 2,
        Cli_Description = 3,
        Cli_Information = 4,
        Cli_MailAddress = 5,
        Cli_SmartMotionDetection_UsePointCoordinate = 6,
        Cli_PeopleCounting_Coordinate1 = 7,
        Cli_PeopleCounting_Coordinate2 = 8,
        Cli_PeopleCounting_Coordinate3 = 9,
        Cli_PeopleCounting_Coordinate4 = 10,
        Cli_VideoLine = 11,
        Cli_PublicZone = 12,
        Cli_OutputImageCustomize = 13,
        Cli_SimpleMotionDetection_UseSetting = 14,
        /// <summary>
        /// Numbering resumes at 17 after the gap at 15 and 16.
        /// </summary>
        Cli_Temperature_Connection = 17,
        Cli_AdaptiveAdjustmentOfMsenseLevel = 18,
        Cli_ANRFunction = 19,
        Cli_3DNRFunction = 20,
        Cli_SmartMotionDetection_ValidStart = 21,
        Cli_SmartMotionDetection_ValidEnd = 22,
        Cli_ImageRotation = 23,
        Cli_Language_Connection = 24
    }
}
