/*
 * Builds the model's supporting state and checks record-property values before they are accepted.
 * The constructor makes sure the shared wording controller exists, fills a DBMemAccess object from
 * two script files and creates the camera data that the camera checks look up, so construction
 * must come before any check. CheckRecProperties walks the page rows and maps each known item ID
 * to a check ID on RecProperties, stopping at the first failure; the single-value methods wrap one
 * CheckValue call each. The camera methods read the channel's camera type (item 488) and resolve
 * it through CamData. RegistCameraLimitSet writes the shared Define.RecCamNum and stores the same
 * number back into RecProperties.
 */
using System;
using System.Linq;
using System.Data;
using System.IO;
using Lorvolin.Bus.AdminConsole.PropEditorNV;
using Lorvolin.Bus.AdminConsole.dbAccess;

using Lorvolin.Bus.AdminConsole.AcCommon;
using Lorvolin.Bus.AdminConsole.AcDocument;
using Define = Lorvolin.Bus.AdminConsole.PropEditorNX.Define;


namespace Lorvolin.Bus.AdminConsole.PropEditorNX
{
    public partial class PropEditorNXMainModel
    {
        /// <summary>
        /// Created once in the constructor and only exposed read-only through ObjDB, so every
        /// caller shares this one database object for the model's lifetime.
        /// </summary>
        private DBAccess _objDB;

        public Define.NvRecType RecType;

        public Define.NvRecVersion RecVersion;

        public Define.ActionMode ActMode;


        /// <summary>
        /// Wording Controller
        /// </summary>
        private WordingCtrl WordCtrl
        {
            // Reads SharedInstance.Wording on every access, so a controller swapped in by
            // SetupWordEnvironment takes effect at once for this and every other model using the
            // shared instance.
            get { return SharedInstance.Wording; }
        }

        /// Stream setting propriety
        private bool _subStreamSetPropriety = true;


        public DBAccess ObjDB
        {
            get { return _objDB; }
        }

        //展開用のカメラデータ。本データをNV側に渡す。
        private PropEditorCameraData _camData;

        /// <summary>
        /// Filled in the constructor; the best-shot, face-mode and uniS checks below call through
        /// it, so it must not be replaced with null.
        /// </summary>
        public PropEditorCameraData CamData
        {
            get { return _camData; }
        }


        #region コンストラクタ

        public PropEditorNXMainModel()
        {
            //基底シェルを介さず起動するフォルダが有るため、SharedInstance.Wordingが未定義の場合にはFactoryメソッドを実行する。
            if (WordCtrl == null)
            {
                // Language ID 0 is used here, so a model started this way always loads the first
                // language column of the word files.
                SetupWordEnvironment(0);
            }


            #region CAM データベース作成、読み込み
            // Whatever else fails, the database object is assigned before the scripts run, so
            // ObjDB is never null after construction.
            _objDB = new DBMemAccess();
            // The Define.DBCreate script runs before the Define.DBInsert script on the same
            // object, so the second script sees everything the first produced; swapping them
            // changes what the inserts run against.
            _objDB.ExecFromFile(System.IO.Path.Combine(SharedInstance.DataPath, Define.DBCreate));
            _objDB.ExecFromFile(System.IO.Path.Combine(SharedInstance.DataPath, Define.DBInsert));
            #endregion

            // Created last, after wording and database setup.
            _camData = new PropEditorCameraData();
        }
        #endregion

        #region GetWord
        /// <summary>
        /// Wordingコントローラから該当する文字列を取り出す。
        /// </summary>
        /// <param name="wordID"></param>
        /// <returns>Wordingコントローラから該当する文字列</returns>
        public string GetWord(int wordID)
        {
            // Depends on the shared controller existing, which the constructor guarantees when the
            // model is built.
            return WordCtrl.GetWord(wordID);
        }
        #endregion

        #region SecupWordEnvironment

        /// <summary>
        /// ファクトリーロケーション対応
        /// </summary>
        /// <param name="nLangID">言語ID。0は日本語、1は英語。</param>
        public void SetupWordEnvironment(int nLangID)
        {
            // Wording コントローラ⽣成
            SharedInstance.Wording = new WordingCtrl();

            // Wording 用ファイル群
            string[] strWordFilePaths =
                   {
                        System.IO.Path.Combine(SharedInstance.DataPath, "words_Common.csv"),
                        System.IO.Path.Combine(SharedInstance.DataPath, "words_prop_editor.csv"),
                        System.IO.Path.Combine(SharedInstance.DataPath, "words_PSICT.csv")
                   };
            // Wording コントローラ読み込み
            WordCtrl.LoadFile(nLangID, strWordFilePaths);

            // The font face and size come from word IDs, so they follow the loaded language; they
            // are stored in SharedInstance and affect every consumer, not just this model.
            SharedInstance.StdFontFaceName = WordCtrl.GetWord(6200020);
            try
            {
                // Text that cannot be parsed as a number, for example "abc", throws
                // FormatException; the general handler below catches it and both handlers fall
                // back to size 13.
                SharedInstance.StdFontSize = Convert.ToSingle(WordCtrl.GetWord(6200021));
            }
            catch (InvalidCastException ice)
            {
                SharedInstance.StdFontSize = 13;
            }
            catch (Exception ex)
            {
                SharedInstance.StdFontSize = 13;
            }

            return;

        }
        #endregion

        #region Check 入力値の型や入力範囲のチェック

        /// <summary>
        /// プロパティチェック処理開始
        /// </summary>
        /// <param name="recProp"></param>
        /// <param name="pageDataDT"></param>
        /// <param name="errItemID"></param>
        /// <returns></returns>
        public bool CheckRecProperties(RecProperties recProp, PageDataDS pageDataDS, ref int errItemID)
        {
            // Starts true and only ever turns false, so the method returns true when no listed
            // item fails or when the table has no rows.
            bool ret = true;

            // Row order matters: the first failing row in table order is the one reported through
            // errItemID.
            foreach (PageDataDS.PageDataDTRow drow in pageDataDS.PageDataDT.Rows)
            {
                // Reset per row, so a DBNull value is checked as an empty string rather than
                // inheriting the previous row's text.
                String value = String.Empty;

                switch (drow.ItemID)
                {
                    // ﾚｺｰﾃﾞｨﾝｸﾞﾓｰﾄﾞ
                    case 216:          // REC_RECORDING_MODE
                        // Unlike the other cases, this value is taken as a boxed Int32 and turned
                        // into its decimal text, for example 2 becomes "2", before the check.
                        value = ((Int32)drow.Value).ToString();
                        // The check ID passed to RecProperties differs from the row's ItemID; each
                        // case carries its own pairing, and any nonzero result counts as a
                        // failure.
                        int nRecordingMode = recProp.CheckValue(565, value);
                        if (nRecordingMode != 0) { errItemID = drow.ItemID; ret = false; }
                        break;

                    // ﾒｰﾙ送受信設定
                    case 403:             // REC_MAIL_DESTINATION_1
                    case 404:             // REC_MAIL_DESTINATION_2
                    case 405:             // REC_MAIL_DESTINATION_3
                    case 406:             // REC_MAIL_DESTINATION_4
                    case 407:             // REC_MAIL_DESTINATION_5
                    case 408:             // REC_MAIL_DESTINATION_6
                    case 409:             // REC_MAIL_DESTINATION_7
                    case 410:             // REC_MAIL_DESTINATION_8
                        // Only non-null values are cast to String; rows holding DBNull keep the
                        // empty string set above.
                        if (!drow.Value.Equals(System.DBNull.Value))
                        {
                            value = (String)drow.Value;
                        }
                        // The mail destinations go through CheckValueEx while some other items use
                        // CheckValue; keep the same method when adding items of the same kind.
                        int nMailAddress = recProp.CheckValueEx(632, value);
                        if (nMailAddress != 0) { errItemID = drow.ItemID; ret = false; }
                        break;

                    // ｶﾒﾗｱﾄﾞﾚｽ
                    case 375:         // REC_CAM_IP_ADR_1
                        if (!drow.Value.Equals(System.DBNull.Value))
                        {
                            value = (String)drow.Value;
                        }
                        int nCamAddress = recProp.CheckValue(618, value);
                        if (nCamAddress != 0) { errItemID = drow.ItemID; ret = false; }
                        break;

                    // ﾕｰｻﾞ名
                    case 378:             // REC_CAM_USER_1
                        if (!drow.Value.Equals(System.DBNull.Value))
                        {
                            value = (String)drow.Value;
                        }
                        int nCamUserID = recProp.CheckValueEx(622, value);
                        if (nCamUserID != 0) { errItemID = drow.ItemID; ret = false; }
                        break;

                    // ﾊﾟｽﾜｰﾄﾞ
                    case 380:             // REC_CAM_PASS_1
                        if (!drow.Value.Equals(System.DBNull.Value))
                        {
                            value = (String)drow.Value;
                        }
                        int nCamPass = recProp.CheckValueEx(623, value);
                        if (nCamPass != 0) { errItemID = drow.ItemID; ret = false; }
                        break;

                    // ﾎﾟｰﾄ番号
                    case 382:            // REC_CAM_PORT_1
                        if (!drow.Value.Equals(System.DBNull.Value))
                        {
                            value = (String)drow.Value;
                        }
                        int nCamPort = recProp.CheckValueEx(624, value);
                        if (nCamPort != 0) { errItemID = drow.ItemID; ret = false; }
                        break;

                    // ﾀｲﾑｱｳﾄ値
                    case 383:           // REC_CAM_TIMEOUT_1
                        if (!drow.Value.Equals(System.DBNull.Value))
                        {
                            value = (String)drow.Value;
                        }
                        int nCamTimeout = recProp.CheckValueEx(625, value);
                        if (nCamTimeout != 0) { errItemID = drow.ItemID; ret = false; }
                        break;

                    // ｶﾒﾗ​ｺﾝﾊﾟｲﾙ方式
                    case 384:           // REC_CAM_COMPILE_MODE_1
                        if (!drow.Value.Equals(System.DBNull.Value))
                        {
                            value = (String)drow.Value;
                        }
                        int nCamCompile = recProp.CheckValue(626, value);
                        if (nCamCompile != 0) { errItemID = drow.ItemID; ret = false; }
                        break;

                    // ﾎｽﾄｱﾄﾞﾚｽ
                    case 387:             // REC_MAIL_SERVER_1
                    case 390:             // REC_MAIL_SERVER_2
                    case 393:             // REC_MAIL_SERVER_3
                    case 396:             // REC_MAIL_SERVER_4
                        if (!drow.Value.Equals(System.DBNull.Value))
                        {
                            value = (String)drow.Value;
                        }
                        // A failed CheckValue here does not end the case; the length checks below
                        // still run, and errItemID names this same row either way.
                        int nHostAddress = recProp.CheckValue(627, value);
                        if (nHostAddress != 0) { errItemID = drow.ItemID; ret = false; }
                        //入力値の半角＠前後の文字数チェック
                        //項目：【アドレス1～8】【ホストアドレス1～4】の設定値チェック
                        //ロジック：半角＠前後それぞれ128バイト以従内
                        int nAtPosition = 0;
                        // IndexOf returns the first '@', or -1 when there is none. For "user@host"
                        // it returns 4, leaving 4 characters before it and 9 - 4 - 1 = 4 after it.
                        nAtPosition = value.IndexOf("@");
                        // More than 128 characters before the '@' fails; exactly 128 passes. A
                        // missing '@' gives -1 and always passes this test.
                        if ((128 < nAtPosition))
                        {
                            errItemID = drow.ItemID;
                            ret = false;
                            break;
                        }
                        // Count() counts characters, not bytes. With no '@' the position is -1, so
                        // this measures the whole string: length - (-1) - 1 = length, and a value
                        // over 128 characters fails.
                        if ((128 < (value.Count() - nAtPosition - 1)))
                        {
                            errItemID = drow.ItemID;
                            ret = false;
                            break;
                        }
                        break;

                    // COM
                    case 413:           // REC_COM_DESTINATION
                        if (!drow.Value.Equals(System.DBNull.Value))
                        {
                            value = (String)drow.Value;
                        }
                        int nComPost = recProp.CheckValueEx(634, value);
                        if (nComPost != 0) { errItemID = drow.ItemID; ret = false; }
                        break;
                    // BPS
                    case 414:           // REC_COM_SPEED
                        if (!drow.Value.Equals(System.DBNull.Value))
                        {
                            value = (String)drow.Value;
                        }
                        int nComSpeed = recProp.CheckValueEx(635, value);
                        if (nComSpeed != 0) { errItemID = drow.ItemID; ret = false; }
                        break;
                    // 有効RS-485ﾎﾟｰﾄ数
                    case 416:           // REC_COM_NUMOF_PORTS
                        if (!drow.Value.Equals(System.DBNull.Value))
                        {
                            value = (String)drow.Value;
                        }
                        int nComNumOfPorts = recProp.CheckValueEx(636, value);
                        if (nComNumOfPorts != 0) { errItemID = drow.ItemID; ret = false; }
                        break;
                    // 1ｱﾄﾞﾚｽに付属する ﾕﾆｯﾄID数
                    case 417:           // REC_COM_MAX_DEVICES_ONEADR 
                        if (!drow.Value.Equals(System.DBNull.Value))
                        {
                            value = (String)drow.Value;
                        }
                        int nComMaxDevice = recProp.CheckValueEx(638, value);
                        if (nComMaxDevice != 0) { errItemID = drow.ItemID; ret = false; }
                        break;
                    // RS-485 装置選択
                    case 418:           // REC_COM_DEVICE
                        if (!drow.Value.Equals(System.DBNull.Value))
                        {
                            value = (String)drow.Value;
                        }
                        int nComDevice = recProp.CheckValueEx(639, value);
                        if (nComDevice != 0) { errItemID = drow.ItemID; ret = false; }
                        break;

                    // ﾊﾟｽﾜｰﾄﾞ[AVI]のﾁｪｯｸ
                    case 419:             // REC_AVI_PASSWORD
                        if (!drow.Value.Equals(System.DBNull.Value))
                        {
                            value = (String)drow.Value;
                        }
                        int nAviPassword = recProp.CheckValueEx(637, value);
                        if (nAviPassword != 0) { errItemID = drow.ItemID; ret = false; }
                        break;
                }
                // Stops at the first failing row so errItemID is not overwritten by a later
                // failure.
                if (!ret) break;
            }

            return ret;
        }

        /// <summary>
        /// 設定ダイアログ

        /// </summary>
        /// <param name="?"></param>
        /// <returns></returns>
        public bool CheckRecProperties_CamIPAddress(RecProperties recProp, String value )
        {
            bool ret = true;       
            // Returns true only when CheckValue reports 0; the item ID used here is not the one
            // CheckRecProperties uses for the camera address row.
            int nCamAddress = recProp.CheckValue(489/*NX-479 REC_CAM_IP_ADR_1 */, value);
            if (nCamAddress != 0) { ret=false;}

            return ret;
        }

        /// <summary>
        /// 設定ダイアログ
        /// </summary>
        /// <param name="?"></param>
        /// <returns></returns>
        public bool CheckRecProperties_CamUserName(RecProperties recProp, String value)
        {
            bool ret = true;
            int nCamUserID = recProp.CheckValue(492/*NX-482 REC_CAM_USER_1 */, value);
            if (nCamUserID != 0) { ret=false; }

            return ret;
        }

        /// <summary>
        /// 設定ダイアログ
        /// </summary>
        /// <param name="?"></param>
        /// <returns></returns>
        public bool CheckRecProperties_CamPassword(RecProperties recProp, String value)
        {
            bool ret = true;
            int nCamPass = recProp.CheckValue(493/*NX-483 REC_CAM_PASS_1 */, value);
            if (nCamPass != 0) { ret=false; }

            return ret;
        }

        /// <summary>
        /// 設定ダイアログ
        /// </summary>
        /// <param name="?"></param>
        /// <returns></returns>
        public bool CheckRecProperties_CamPortNo(RecProperties recProp, String value)
        {
            bool ret = true;
            int nCamPort = recProp.CheckValue(491/*NX-481 REC_CAM_PORT_1 */, value);
            if (nCamPort != 0) { ret=false; }

            return ret;
        }

        /// <summary>
        /// 設定ダイアログ
        /// </summary>
        /// <param name="recProp"></param>
        /// <param name="value"></param>
        /// <returns></returns>
        public bool CheckRecProperties_HostEntryHostIP(RecProperties recProp, String value)
        {
            bool ret = true;
            // Same pattern as the camera checks: any nonzero result from CheckValue means the
            // value is rejected.
            int nHostAddress = recProp.CheckValue(677 , value);
            if (nHostAddress != 0) { ret = false; }

            return ret;
        }

        /// <summary>
        /// 設定ダイアログ
        /// </summary>
        /// <param name="recProp"></param>
        /// <param name="ch"></param>
        /// <returns></returns>
        public bool CheckRecProperties_BestShot_Sxvga(RecProperties recProp, int ch)
        {
            CameraData camData = null;

            int nVal = 0;
            int nResCamType = 0;

            int nResol = 0;

            //カメラ種別取得
            recProp.GetValue(488, ch, ref nVal);
            // Zero is treated as "no camera type set", and the method reports false without
            // looking further.
            if (nVal == 0)
            {
                return false;
            }
            // A result of 0 means the camera type has no face-camera counterpart.
            nResCamType = CamData.Convert_NormalCamToFaceCam(nVal);
            if (nResCamType == 0)
            {
                return false;
            }

            //カメラ情報取得
            camData = CamData.SearchCameraData(nResCamType);
            // A converted type that is not found in the camera data also gives false.
            if (camData == null)
            {
                return false;
            }

            //ベストショットか
            if (camData.Bestshot == 0)
            {//回転カメラ、魚眼カメラは対象外
                return false;
            }

            //SXVGA不可能かを連想配列で判定
            if (!RecordingSettingDataClass.IsSupportedResolution(Define.CamType.FaceCam,
                camData.Resolution_5, ref nResol))
            {
                // Reaching here means the channel has a convertible camera type, its entry has a
                // nonzero Bestshot value and the face-camera resolution check passed; any earlier
                // exit gives false.
                return false;
            }

            return true;
        }

        /// <summary>
        /// 設定ダイアログ
        /// フェイスモードへの変更
        /// </summary>
        /// <param name="recProp"></param>
        /// <param name="ch"></param>
        public void ChangeFaceMode(RecProperties recProp, int ch)
        {
            int nVal = 0;
            int nResCamType = 0;

            //カメラ種別取得
            recProp.GetValue(488, ch, ref nVal);
            // Uses the same type lookup and conversion as CheckRecProperties_BestShot_Sxvga; a
            // zero at either step leaves the properties unchanged.
            if (nVal == 0)
            {
                return;
            }
            nResCamType = CamData.Convert_NormalCamToFaceCam(nVal);
            if (nResCamType == 0)
            {
                return;
            }

            //カメラ情報取得
            CameraData camData = CamData.SearchCameraData(nResCamType);

            //カメラ種別変更
            recProp.SetValue(488, ch, camData.ModelID);
            // The model ID is written first, so after this call a read of item 488 for the channel
            // gives the face camera's type rather than the original one.
            recProp.SetValue(487, ch, camData.ModelName);

            // These fixed values are written for the channel together with the new model,
            // replacing whatever was set before.
            recProp.SetValue(523, ch, 2);
            //プリ記録時間
            recProp.SetValue(1015, ch, 500);
            //プリ記録FPS
            recProp.SetValue(524, ch, 1);
            //記録FPS
            recProp.SetValue(926, ch, 500);
            //モーション記録FPS
            recProp.SetValue(927, ch, 500);

        }

        /// <summary>
        /// uniSかどうかの判定
        /// </summary>
        /// <param name="recProp"></param>
        /// <param name="ch"></param>
        /// <returns></returns>
        public bool CheckRecProperties_UniS(RecProperties recProp, int ch)
        {
            int nVal = 0;

            //カメラ種別取得
            recProp.GetValue(488, ch, ref nVal);
            if (nVal == 0)
            {
                return false;
            }
            // Unlike the best-shot and face-mode methods, the stored type is looked up directly,
            // without Convert_NormalCamToFaceCam.
            CameraData camData = CamData.SearchCameraData(nVal);

            //uniSか
            if (camData == null || camData.Bestshot != 1)
            {
                // Only a Bestshot value of exactly 1 passes; 0, 2 or a missing entry all give
                // false.
                return false;
            }
            return true;
        }

        /// <summary>
        /// ホストエントリチェック処理
        /// </summary>
        /// <param name="recProp"></param>
        /// <returns></returns>
        public bool CheckHostEntryStatus(RecProperties recProp)
        {
            bool bVal = true;
            int nStatus = 0;

            // Entries 0 through 31 are read, and each entry whose flag comes back true adds one to
            // the count.
            for (int nIndex = 0; nIndex < 32; nIndex++)
            {
                recProp.GetValue(678, nIndex, ref bVal);
                if (bVal)
                {
                    nStatus++;
                }
            }

            //有効のホストエントリ数が0件の場合
            if (nStatus <= 0)
            {
                // The count cannot be negative, so this fires only when all 32 flags read false.
                return false;
            }

            return true;
        }

        /// <summary>
        /// セキュリティ対応
        /// インターネットPC向け設定_ SSLポート
        /// </summary>
        /// <param name="recProp"></param>
        /// <param name="value"></param>
        /// <returns></returns>
        public bool CheckRecProperties_SecurityPcSslPort(RecProperties recProp, String value)
        {
            bool ret = true;
            int nSecurityPcSslPort = recProp.CheckValue(973/*インターネットPC向け設定_ SSLポート*/, value);
            if (nSecurityPcSslPort != 0) { ret = false; }

            return ret;
        }

        /// <summary>
        /// セキュリティ対応
        /// カメラ向け設定_ SSLポート
        /// </summary>
        /// <param name="recProp"></param>
        /// <param name="value"></param>
        /// <returns></returns>
        public bool CheckRecProperties_SecuritySslPort(RecProperties recProp, String value)
        {
            bool ret = true;
            int nSecuritySslPort = recProp.CheckValue(917/*カメラ向け設定_ SSLポート*/, value);
            if (nSecuritySslPort != 0) { ret = false; }

            return ret;
        }

        /// <summary>
        /// SubStreamの設定値を読み込み、記録台数の上限を反映する
        /// </summary>
        /// <param name="recProp"></param>
        public void SubStreamSettingValueCheck(RecProperties recProp)
        {
            //SubStreamの設定値を取得
            int nSubStream = -1;
            // Starts at -1, so if nothing is written the limit below is handled like any value
            // other than 1.
            recProp.GetValue(937, ref nSubStream);

            // Delegates so the same limit rule is applied whether the value comes from the stored
            // properties or is passed in directly.
            RegistCameraLimitSet(recProp, nSubStream);
        }

        /// <summary>
        /// SubStreamの設定値に応じて記録台数を設定する
        /// </summary>
        /// <param name="recProp"></param>
        /// <param name="subStream"></param>
        #region
        public void RegistCameraLimitSet(RecProperties recProp, int subStream)
        {
            // Only 1 selects the 64-camera limit; 0, -1, 2 and every other value give 128.
            if (subStream == 1)
            {
                Define.RecCamNum = 64;
            }
            else
            {
                Define.RecCamNum = 128;
            }

            // Define.RecCamNum is shared static state and is updated before this write, so it and
            // item 853 hold the same number after the call.
            recProp.SetValue(853, Define.RecCamNum);
        }
        #endregion

        #endregion

    }
}
