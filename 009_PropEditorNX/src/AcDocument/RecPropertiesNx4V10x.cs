/*
 * Declares the NX400 V1.0x variant of RecProperties: a nested enum with one member and a block of
 * public integer constants that serve as named property numbers. The class adds no fields or
 * methods of its own, so all stored data and behavior come from RecProperties.
 */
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
            /// <summary>
            /// Number1 is pinned to 1 explicitly, so casting this enum to int gives 1 rather than
            /// the 0 a first member would get by default.
            /// </summary>
            Number1 = 1,
        }

        /// <summary>プロパティ番号</summary>
        public const int RecStaticroutAddress = 1199;
        /// <summary>
        /// The numbers are neither sequential nor listed in value order. Each is a compile-time
        /// const, so callers compiled against this class embed the value itself and must be rebuilt
        /// if one changes.
        /// </summary>
        public const int RecStaticroutSendAddress = 1200;
        public const int RecStaticroutGateway = 1201;
        public const int RecStaticroutRouterAddress = 1202;
        public const int RecSystemName = 652;
        public const int RecAdminUserName = 665;
        public const int RecUserNameUsed = 672;
        public const int RecUserUserName = 670;
        public const int RcSendMailToNotify = 676;
        public const int RcRecordCharacterFlag = 653;
        public const int RcEventMonitoringFlag = 654;
        public const int RcDatatrnsferAllRecordFlag = 655;
        public const int RcDatatrnsferRemoteViewerFlag = 656;
        public const int RcEventAbendRecord = 657;
        public const int RcEventPowerOnRecord = 658;
        public const int RcEventCameraAbendRecord = 659;
        public const int RcEventRecmediaDetachRecord = 660;
        public const int RcEventSensor2Record = 661;
        public const int RcEventSensor3Record = 662;
        public const int RcEventSensor4Record = 663;
        public const int RcEventMoveDetectRecordFlag = 664;
        public const int RecUserGroupNo = 673;
        public const int RecUserUserUsedFlag = 674;
        public const int RecUserUserPassword = 671;
        /// <summary>
        /// RecUserCpGroupUseFlag and RecUserCpGroupId (1008, 1009) sit in a separate numeric range
        /// from the neighbouring user entries, which are in the 670s.
        /// </summary>
        public const int RecUserCpGroupUseFlag = 1008;
        public const int RecUserCpGroupId = 1009;
        public const int RecAdminUserPassword = 666;
        public const int RecAdminUserUsedFlag = 668;
        public const int RecAdminUserNameFlag = 669;
        public const int RecHostUserGroupNo = 679;
        /// <summary>
        /// RecHostUserUsedFlag is 1229, while the other host-user numbers are 677 to 679 and 974,
        /// so the host-user entries do not form one contiguous range.
        /// </summary>
        public const int RecHostUserUsedFlag = 1229;
        public const int RecHostUserNameUsed = 678;
        public const int RecHostUserName = 677;
        public const int RecHostUserStartMonitor = 974;
        public const int RcSystemRecordingStartFlag = 682;
        public const int RcSystemRecordingStoppedFlag = 681;
        public const int RecSystemSafeShutdownTimeFlag = 975;
        public const int RecHddPowerSavingMode = 976;
        public const int RcSystemVkOnFlag = 684;
        public const int RcSystemAkOnFlag = 685;
        public const int RecSystemCpCameraSeparationFlag = 687;
        public const int RecSystemPoeSuperErrDetectMode = 1028;
    }
}
