namespace Lorvolin.Bus.AdminConsole.AcDocument
{
    /// <summary>
    /// NX400 V1.0x の設定データ
    /// </summary>
    public class RecPropertiesNx4V10x : RecProperties
    {
        /// <summary>
        /// 開始モニター (NX400)
        /// </summary>
        public enum RecStartMonitorNx4
        {
            Number1 = 1,
        }

        /// <summary>プロパティ番号</summary>
        public const int RecStaticroutAddress = 1199;
        public const int RecStaticroutSendAddress = 1200;
        public const int RecStaticroutGateway = 1201;
        public const int RecStaticroutRouterAddress = 1202;
        public const int RecSystemName = 1203;
        public const int RecAdminUserName = 1204;
        public const int RecUserNameUsed = 1205;
        public const int RecUserUserName = 1206;
        public const int RcSendMailToNotify = 1207;
        public const int RcRecordCharacterFlag = 1208;
        public const int RcEventMonitoringFlag = 1209;
        public const int RcDatatrnsferAllRecordFlag = 1210;
        public const int RcDatatrnsferRemoteViewerFlag = 1211;
        public const int RcEventAbendRecord = 1212;
        public const int RcEventPowerOnRecord = 1213;
        public const int RcEventCameraAbendRecord = 1214;
        public const int RcEventRecmediaDetachRecord = 1215;
        public const int RcEventSensor2Record = 1216;
        public const int RcEventSensor3Record = 1217;
        public const int RcEventSensor4Record = 1218;
        public const int RcEventMoveDetectRecordFlag = 1219;
        public const int RecUserGroupNo = 1220;
        public const int RecUserUserUsedFlag = 1221;
        public const int RecUserUserPassword = 1222;
        public const int RecUserCpGroupUseFlag = 1223;
        public const int RecUserCpGroupId = 1224;
        public const int RecAdminUserPassword = 1225;
        public const int RecAdminUserUsedFlag = 1226;
        public const int RecAdminUserNameFlag = 1227;
        public const int RecHostUserGroupNo = 1228;
        public const int RecHostUserUsedFlag = 1229;
        public const int RecHostUserNameUsed = 1230;
        public const int RecHostUserName = 1231;
        public const int RecHostUserStartMonitor = 1232;
        public const int RcSystemRecordingStartFlag = 1234;
        public const int RcSystemRecordingStoppedFlag = 1235;
        public const int RecSystemSafeShutdownTimeFlag = 1236;
        public const int RecHddPowerSavingMode = 1237;
        public const int RcSystemVkOnFlag = 1238;
        public const int RcSystemAkOnFlag = 1239;
        public const int RecSystemCpCameraSeparationFlag = 1240;
        public const int RecSystemPoeSuperErrDetectMode = 1241;
    }
}
