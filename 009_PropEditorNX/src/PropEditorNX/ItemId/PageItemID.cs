/*
 * Holds item IDs for the schedule selection, camera registration and smart coding screens.
 */
namespace Lorvolin.Bus.AdminConsole.PropEditorNX
{
    /// <summary>
    /// 項目ID (カメラ登録・スマートコーディング・スケジュール選択)
    /// </summary>
    public static class PageItemID
    {
        /// <summary>
        /// These three values equal EnumPropEditorNX's ListViewScheduleBase, AddSchedule and
        /// MoveScreen_To_PageScheScheduleView.
        /// </summary>
        public const int Recording_ScheView_Title = 2150;
        public const int Recording_Sche_ScheNo = 2151;
        public const int Recording_Sche_ScheSet = 2152;
        /// <summary>
        /// Camera registration uses 56 to 73 without 68 to 70. 3000 to 3002 hold its three headers,
        /// and 546 equals EnumPropEditorNX.IsFacemode.
        /// </summary>
        public const int CamHeader = 56;
        public const int CamList = 57;
        public const int SuppCamList = 58;
        public const int NewSuppCamList = 60;
        public const int TransmissionCamList = 59;
        public const int OptionList = 61;
        public const int Address = 62;
        public const int CompressList = 63;
        public const int UserName = 65;
        public const int Password = 66;
        public const int PortNo = 67;
        public const int Save = 71;
        public const int Cancel = 72;
        public const int TryEncounterAIFace = 546;
        public const int AuthMethodHeader = 64;
        public const int DisableEditList = 73;
        public const int UserNameHeader = 3000;
        public const int PasswordHeader = 3001;
        public const int PortHeader = 3002;
        /// <summary>
        /// The smart coding IDs cover 2056 to 2061 without 2060, plus 262.
        /// </summary>
        public const int CH_TITLE = 2056;
        public const int CAMERA_SETTING = 2057;
        public const int MODEL_NO = 2058;
        public const int ENCODER_TYPE = 2059;
        public const int EVENT_SMARTCODING_MODE = 262;
        public const int CAM_USABLE_IVS_ENCORDER = 2061;
    }
}
