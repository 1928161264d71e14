/*
 * Gives each item a fixed integer ID as a public constant on one static class that has no other
 * members, so code can refer to items by name instead of by number. No two constants here share a
 * value. The values fall into two bands, 326 to 511 and 2166 to 2230, and the list is in an order
 * that follows neither band.
 */
namespace Lorvolin.Bus.AdminConsole.PropEditorNX
{
    /// <summary>
    /// 項目ID (ユーザー管理・システム管理・スタティックルート)
    /// </summary>
    public static class ItemId
    {
        /// <summary>
        /// These are compile-time constants, so any assembly that uses them gets the number built
        /// into its own code; changing a value here has no effect on such an assembly until it is
        /// rebuilt.
        /// </summary>
        public const int UserNameUsed = 2204;
        public const int MemberTitle_1 = 2198;
        public const int PasswordTitle_1 = 2199;
        public const int GroupName = 2200;
        public const int GroupNameItemLabel = 2202;
        public const int CpNoRestrictionUser = 2210;
        /// <summary>
        /// The low-band IDs 461, 464 to 466 and 468 are interleaved with high-band ones here; 462,
        /// 463 and 467 are not assigned in this class.
        /// </summary>
        public const int GroupNameList = 466;
        public const int UserUseFlagList = 468;
        public const int CpNoRestrictionUserPerGroup = 461;
        public const int CpPartitionList = 2212;
        public const int UserNameTextBox = 464;
        public const int PasswordTextBox = 465;
        public const int UserCheckPasswordMix3 = 2216;
        /// <summary>
        /// 437 sits apart from its numeric neighbours RecDataTransfer (436) and EventLiveRecording
        /// (438), which are declared further down.
        /// </summary>
        public const int RecDataTransferRemoteMonitor = 437;
        public const int AdminUserCheckPasswordMix3 = 2173;
        public const int AdministratorName = 478;
        public const int AdministratorPassword = 479;
        public const int UserNameUsedFlag2 = 2222;
        public const int GroupNameItemLabel2 = 2219;
        public const int GroupNameComboBox = 2226;
        public const int GroupName2Label = 495;
        public const int UserUse2Label = 496;
        public const int UserNameList = 494;
        /// <summary>
        /// 364 to 369 form a run with 365 not assigned here, and 326 lies outside the run.
        /// </summary>
        public const int NetStaticrootAddressSelect = 364;
        public const int NetGateway = 326;
        public const int NetStaticrootSendAddress = 366;
        public const int NetStaticrootGateway = 367;
        public const int NetStaticrootRouterAddress = 368;
        public const int NetRegistMetric = 369;
        /// <summary>
        /// From here, 430 to 452 run without gaps except for 437, which is declared earlier.
        /// </summary>
        public const int BaseItemTitle = 430;
        public const int SystemName = 431;
        public const int ThisTerminalName = 2176;
        public const int MailToNotice = 432;
        public const int RecordCharacter = 433;
        public const int EventMonitoring = 434;
        public const int RecTitle = 435;
        public const int RecDataTransfer = 436;
        public const int EventLiveRecording = 438;
        public const int EventMotionRecording = 439;
        public const int SensorRecordingTitle = 440;
        public const int EventRecording = 441;
        public const int EventBackup = 442;
        public const int EventNetworkFault = 443;
        public const int EventAbnormalRecording = 444;
        public const int EventPowerOnRecording = 445;
        public const int EventCameraAbendRecording = 446;
        public const int EventRecMediaRecording = 447;
        public const int EventSensor2Recording = 448;
        public const int EventSensor3Recording = 449;
        public const int EventSensor4Recording = 450;
        public const int EventMoveDetectCaption = 451;
        public const int EventMoveDetectRecordFlag = 452;
        /// <summary>
        /// The remaining declarations alternate between the two bands, so nearness in this list
        /// says nothing about nearness in value.
        /// </summary>
        public const int UserTitle = 2197;
        public const int RecordServerClassNX4 = 2201;
        public const int UserName = 2203;
        public const int CpGroupUseFlag = 459;
        public const int ContractTitle = 2213;
        public const int ContractTitleLabel = 2214;
        public const int ContractDummy = 2215;
        public const int CpGroupUseFlag2 = 473;
        public const int CpGroupId = 474;
        public const int CpPartitionsTitle = 475;
        public const int CpVisibleName = 476;
        public const int ManagerSetTitle = 477;
        public const int AdminGroupName = 2166;
        public const int AdminGroupNameItemLabel = 2167;
        public const int AdminUserUseFlagList = 482;
        public const int AdminRecordServerClassNX4 = 2169;
        public const int UserNameItemLabel = 484;
        public const int EnableOperationGroupName = 2171;
        public const int AdminContractTitle = 2172;
        public const int HostSetTitle = 2217;
        public const int UserName2Title = 2218;
        public const int UserUse2 = 2220;
        public const int UserName2Label = 2221;
        public const int ContractTitle2 = 2227;
        public const int ContractTitleLabel2 = 2228;
        public const int ContractDummy2 = 2229;
        public const int HostUserCheckPasswordMix3 = 2230;
        /// <summary>
        /// 502 to 511 close the class, with 507 not assigned here.
        /// </summary>
        public const int NvrControlTitle = 502;
        public const int RecStartCommand = 503;
        public const int RecEndCommand = 504;
        public const int AutoSafeStop = 505;
        public const int HddPowerSaving = 506;
        public const int VkTitle = 508;
        public const int AkTitle = 509;
        public const int CpCameraSeparationFlag = 510;
        public const int PoeSuperErrDetectFlag = 511;
    }
}
