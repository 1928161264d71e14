-- Time line DB (astldb.db, SQLite) of the ASM300 Time Line Service.
-- Run by Lorvolin.Bus.Asx.FW.Common.DBDatafileRecovery when the file is missing or broken.
-- Dates are text "yyyy-MM-dd HH:mm:ss".
CREATE TABLE IF NOT EXISTS T_TIMELINEINFO (
    IpAddress TEXT, Port INTEGER, Ch INTEGER, EquipmentId INTEGER, CameraId INTEGER,
    Start TEXT, Fin TEXT, Tzn TEXT, Interval INTEGER, Dst TEXT, Event TEXT, Format TEXT,
    Quality INTEGER, Rate TEXT, Ftext INTEGER, Alm TEXT, Av TEXT,
    PRIMARY KEY (EquipmentId, CameraId, Start, Event)
);
CREATE TABLE IF NOT EXISTS T_TIMELINECOLRANGE (
    EquipmentId INTEGER, RecNo INTEGER, PeriodStart TEXT, PeriodEnd TEXT,
    PRIMARY KEY (EquipmentId, RecNo)
);
CREATE TABLE IF NOT EXISTS T_TIMELINECOLERROR (
    GenerateTime TEXT, EquipmentId INTEGER, PeriodStart TEXT, PeriodEnd TEXT
);
CREATE TABLE IF NOT EXISTS T_LIFETIME (
    LifeTime TEXT
);
