-- PropEditorNX カメラデータベース (メモリ上の SQLite に作成)
CREATE TABLE t_version (
    id_models  INTEGER NOT NULL,   -- 録画機種別 (Define.NvRecType)
    id_version INTEGER NOT NULL,   -- 録画機バージョン (Define.NvRecVersion)
    ver_data   TEXT    NOT NULL,   -- 表示用バージョン
    PRIMARY KEY (id_models, id_version)
);
CREATE TABLE t_models (
    id_rec_models        INTEGER NOT NULL,  -- 録画機種別
    id_version           INTEGER NOT NULL,  -- 録画機バージョン
    disporder            INTEGER NOT NULL,  -- 表示順
    id_cam_models        INTEGER NOT NULL,  -- カメラ機種ID
    id_cam_models_unique TEXT    NOT NULL,  -- カメラ機種固有ID
    model_name           TEXT    NOT NULL,  -- 機種名
    model_name_disp      TEXT    NOT NULL,  -- 表示用機種名
    stream_no            INTEGER NOT NULL,  -- ストリーム番号
    resolution_5         TEXT    NOT NULL,  -- 対応解像度 (16進ビット, 0:未対応) 5ips
    resolution_10        TEXT    NOT NULL,
    resolution_12        TEXT    NOT NULL,
    resolution_15        TEXT    NOT NULL,
    resolution_25        TEXT    NOT NULL,
    resolution_30        TEXT    NOT NULL,
    resolution_50        TEXT    NOT NULL,
    resolution_60        TEXT    NOT NULL,
    voiceif              INTEGER NOT NULL,  -- 音声I/F (Define.AudioIFID)
    omni_mic             INTEGER NOT NULL,  -- 無指向性マイク
    default_resolution   INTEGER NOT NULL,  -- 初期解像度
    id_brand             INTEGER NOT NULL,  -- ブランド (10の位:エントリー可)
    facealm              INTEGER NOT NULL,  -- 顔画像抽出 (Define.FaceAlmCamFlg)
    compression          TEXT    NOT NULL,  -- 圧縮方式 (M-JPEG / H.264 / H.265)
    option_name          TEXT    NOT NULL,  -- オプション (Define.OptionWord)
    sdmemif              INTEGER NOT NULL,  -- SDメモリーバックアップ (Define.SDMemBackupIFID)
    security             TEXT    NOT NULL,  -- セキュリティ (16進, Define.Security)
    frame_insertion      INTEGER NOT NULL,  -- 動体速度解析 (Define.FrameInsertCamFlg)
    supported_voice      INTEGER NOT NULL,  -- 対応音声 (Define.SupportedVoiceID)
    face_bestshot        INTEGER NOT NULL,  -- ベストショット (Define.FaceAlmBestShot)
    authmode             INTEGER NOT NULL   -- 認証方式 (0:なし 1:Basic 2:Digest 3:両方)
);
