-- ASM300 DB schema (SQLite): registered equipment, their cameras, system settings, error logs.
-- Run by Lorvolin.Bus.Asx.Logic.AsDB.AsDbManager each time the DB is opened.
CREATE TABLE IF NOT EXISTS T_MEQUIPMENT (
    EquipmentId INTEGER PRIMARY KEY,
    CatalogName TEXT NOT NULL,
    VersionNo TEXT NOT NULL DEFAULT '',
    IPAddress TEXT NOT NULL,
    HttpPortNo INTEGER NOT NULL DEFAULT 80,
    FtpPortNo INTEGER NOT NULL DEFAULT 21,
    EquipmentLoginId TEXT NOT NULL DEFAULT '',
    EquipmentLoginPass TEXT NOT NULL DEFAULT '',
    UseHttpFlag INTEGER NOT NULL DEFAULT 0,
    UseFtpFlag INTEGER NOT NULL DEFAULT 0,
    SslFlag INTEGER NOT NULL DEFAULT 0,
    Authentication INTEGER NOT NULL DEFAULT 0,
    LiveResolutionScreen1 INTEGER NOT NULL DEFAULT 0,
    LiveResolutionScreen4 INTEGER NOT NULL DEFAULT 0,
    FailoverMode INTEGER NOT NULL DEFAULT 0,
    TimeZone INTEGER NOT NULL DEFAULT 540,
    EquipmentType INTEGER NOT NULL DEFAULT 0,
    DispCatalogName TEXT NOT NULL DEFAULT '',
    TimeZoneType INTEGER NOT NULL DEFAULT 0,
    TimeZoneArea TEXT NOT NULL DEFAULT '',
    SummerOnDateTime1 TEXT,
    SummerOffDateTime1 TEXT,
    SummerOnDateTime2 TEXT,
    SummerOffDateTime2 TEXT,
    SummerOnDateTime3 TEXT,
    SummerOffDateTime3 TEXT,
    SummerOnDateTime4 TEXT,
    SummerOffDateTime4 TEXT,
    SummerOnDateTime5 TEXT,
    SummerOffDateTime5 TEXT,
    SummerOnDateTime6 TEXT,
    SummerOffDateTime6 TEXT,
    SummerOnDateTime7 TEXT,
    SummerOffDateTime7 TEXT,
    SummerOnDateTime8 TEXT,
    SummerOffDateTime8 TEXT,
    SummerOnDateTime9 TEXT,
    SummerOffDateTime9 TEXT,
    SummerOnDateTime10 TEXT,
    SummerOffDateTime10 TEXT
);
CREATE TABLE IF NOT EXISTS T_MCAMERA (
    CameraId INTEGER PRIMARY KEY,
    EquipmentId INTEGER NOT NULL,
    ChannelId INTEGER NOT NULL,
    CatalogName TEXT NOT NULL DEFAULT '',
    DispCatalogName TEXT NOT NULL DEFAULT '',
    BaseCatalogName TEXT NOT NULL DEFAULT '',
    VersionNo TEXT NOT NULL DEFAULT '',
    IPAddress TEXT NOT NULL DEFAULT '',
    HttpPortNo INTEGER NOT NULL DEFAULT 80,
    CameraLogId TEXT NOT NULL DEFAULT '',
    CameraLogPass TEXT NOT NULL DEFAULT '',
    GetTarget INTEGER NOT NULL DEFAULT 1,
    CompressType INTEGER NOT NULL DEFAULT 3,
    AudioBitrate INTEGER NOT NULL DEFAULT 0,
    AudionInterval INTEGER NOT NULL DEFAULT 0,
    Ssl INTEGER NOT NULL DEFAULT 0,
    Cipher INTEGER NOT NULL DEFAULT 0,
    CipherKey TEXT NOT NULL DEFAULT '',
    Authentication INTEGER NOT NULL DEFAULT 0,
    FourStreamMode INTEGER NOT NULL DEFAULT 0,
    AllocID INTEGER NOT NULL DEFAULT 0
);
CREATE TABLE IF NOT EXISTS T_MSYSTEMSETTING (
    Id INTEGER PRIMARY KEY CHECK (Id = 1),
    FtpMode INTEGER NOT NULL DEFAULT 0,
    HttpProxyAddress TEXT NOT NULL DEFAULT '',
    HttpProxyPortNo INTEGER NOT NULL DEFAULT 0,
    TimelinePannelDisp INTEGER NOT NULL DEFAULT 1,
    LocalTLServerEnable INTEGER NOT NULL DEFAULT 1,
    LocalTLServerRetentionPeriod INTEGER NOT NULL DEFAULT 14,
    SecureCertificateConfirmation INTEGER NOT NULL DEFAULT 0,
    SecureExpirationDateConfirmation INTEGER NOT NULL DEFAULT 0,
    SecureFqdnConfirmation INTEGER NOT NULL DEFAULT 0,
    SecureIpExclusionConfirmation INTEGER NOT NULL DEFAULT 0
);
INSERT OR IGNORE INTO T_MSYSTEMSETTING (Id) VALUES (1);
CREATE TABLE IF NOT EXISTS T_NETWORKERRORLOG (
    LogId INTEGER PRIMARY KEY AUTOINCREMENT,
    GenerateTime TEXT NOT NULL,
    MessageId TEXT NOT NULL,
    EquipmentId INTEGER NOT NULL,
    CameraId INTEGER NOT NULL,
    Summertime INTEGER NOT NULL DEFAULT 0,
    TimeZone INTEGER NOT NULL DEFAULT 0
);
CREATE TABLE IF NOT EXISTS T_SYSTEMERRORLOG (
    LogId INTEGER PRIMARY KEY AUTOINCREMENT,
    GenerateTime TEXT NOT NULL,
    MessageId TEXT NOT NULL,
    EquipmentId INTEGER NOT NULL,
    CameraId INTEGER NOT NULL,
    Detail TEXT NOT NULL DEFAULT ''
);
CREATE TABLE IF NOT EXISTS T_HTTPDLEQUIP (
    EquipmentId INTEGER PRIMARY KEY
);
