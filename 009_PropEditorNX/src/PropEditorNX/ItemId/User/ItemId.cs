namespace Lorvolin.Bus.AdminConsole.PropEditorNX
{
    /// <summary>
    /// 項目ID (ユーザー管理・システム管理・スタティックルート)
    /// </summary>
    public static class ItemId
    {
        public const int UserNameUsed = 2204;
        public const int MemberTitle_1 = 2198;
        public const int PasswordTitle_1 = 2199;
        public const int GroupName = 2200;
        public const int GroupNameItemLabel = 2202;
        public const int CpNoRestrictionUser = 2210;
        public const int GroupNameList = 2207;
        public const int UserUseFlagList = 2208;
        public const int CpNoRestrictionUserPerGroup = 2211;
        public const int CpPartitionList = 2212;
        public const int UserNameTextBox = 2205;
        public const int PasswordTextBox = 2206;
        public const int UserCheckPasswordMix3 = 2216;
        public const int RecDataTransferRemoteMonitor = 2181;
        public const int AdminUserCheckPasswordMix3 = 2173;
        public const int AdministratorName = 2163;
        public const int AdministratorPassword = 2165;
        public const int UserNameUsedFlag2 = 2222;
        public const int GroupNameItemLabel2 = 2219;
        public const int GroupNameComboBox = 2226;
        public const int GroupName2Label = 2224;
        public const int UserUse2Label = 2225;
        public const int UserNameList = 2223;
        public const int NetStaticrootAddressSelect = 364;
        public const int NetGateway = 326;
        public const int NetStaticrootSendAddress = 366;
        public const int NetStaticrootGateway = 367;
        public const int NetStaticrootRouterAddress = 368;
        public const int NetRegistMetric = 369;
        public const int BaseItemTitle = 2174;
        public const int SystemName = 2175;
        public const int ThisTerminalName = 2176;
        public const int MailToNotice = 2164;
        public const int RecordCharacter = 2177;
        public const int EventMonitoring = 2178;
        public const int RecTitle = 2179;
        public const int RecDataTransfer = 2180;
        public const int EventLiveRecording = 2182;
        public const int EventMotionRecording = 2183;
        public const int SensorRecordingTitle = 2184;
        public const int EventRecording = 2185;
        public const int EventBackup = 2186;
        public const int EventNetworkFault = 2187;
        public const int EventAbnormalRecording = 2188;
        public const int EventPowerOnRecording = 2189;
        public const int EventCameraAbendRecording = 2190;
        public const int EventRecMediaRecording = 2191;
        public const int EventSensor2Recording = 2192;
        public const int EventSensor3Recording = 2193;
        public const int EventSensor4Recording = 2194;
        public const int EventMoveDetectCaption = 2195;
        public const int EventMoveDetectRecordFlag = 2196;
        public const int UserTitle = 2197;
        public const int RecordServerClassNX4 = 2201;
        public const int UserName = 2203;
        public const int CpGroupUseFlag = 2209;
        public const int ContractTitle = 2213;
        public const int ContractTitleLabel = 2214;
        public const int ContractDummy = 2215;
        public const int CpGroupUseFlag2 = 473;
        public const int CpGroupId = 474;
        public const int CpPartitionsTitle = 475;
        public const int CpVisibleName = 476;
        public const int ManagerSetTitle = 2162;
        public const int AdminGroupName = 2166;
        public const int AdminGroupNameItemLabel = 2167;
        public const int AdminUserUseFlagList = 2168;
        public const int AdminRecordServerClassNX4 = 2169;
        public const int UserNameItemLabel = 2170;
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
        public const int NvrControlTitle = 2153;
        public const int RecStartCommand = 2154;
        public const int RecEndCommand = 2155;
        public const int AutoSafeStop = 2156;
        public const int HddPowerSaving = 2157;
        public const int VkTitle = 2158;
        public const int AkTitle = 2159;
        public const int CpCameraSeparationFlag = 2160;
        public const int PoeSuperErrDetectFlag = 2161;
    }
}
