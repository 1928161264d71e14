/*
 * Moves camera and recording settings between the editor and the recording property store
 * (RecProperties). The store is addressed by numeric property IDs and, for per-camera values, a
 * channel index. Three setters push GUI registration data into the store for saving, and three
 * getters build PageDataDS tables of rows for the time-display, language and camera-registration
 * pages. SetRecPropertiesCam first fills each RegistCameraData from the camera database, then
 * writes it per channel. When AI cameras are supported it ends by calling SetAIPrivacyCamDataCopy,
 * which mirrors each parent channel's settings onto its linked channel and resets channels whose
 * link no longer points back. The per-channel methods walk channels 0 to Define.RecCamNum - 1 and
 * expect the lists they index to cover that range.
 */
using System;
using System.Collections.Generic;
using System.Data;
using Lorvolin.Bus.AdminConsole.AcCommon;
using Lorvolin.Bus.AdminConsole.AcDocument;
using Lorvolin.Bus.AdminConsole.DataBase;
using Lorvolin.Bus.AdminConsole.PropEditorNV;

namespace Lorvolin.Bus.AdminConsole.PropEditorNX
{

    /// <summary>モデルクラス</summary>
    public partial class PropEditorNXMainModel
    {
        /// <summary>
        /// [保存]用の録画系プロパティのデータ設定<para />
        /// （カメラデータ登録）
        /// </summary>
        /// <param name="recProp">録画系プロパティ</param>
        /// <param name="regDataList">[GUIから設定] 登録データ情報リスト</param>
        public void SetRecPropertiesCam(ref RecProperties recProp, List<RegistCameraData> regDataList)
        {
            // cData receives the database record for the current entry and is set back to null
            // before each lookup, so a failed lookup never reuses the previous entry's record. The
            // record is also written: its SupportResolution is set to Resolution_5 or to the
            // string from SearchResolution_RateColumn, so any other holder of that CameraData
            // object sees the change.
            CameraData cData;

            // [GUIから設定] 「登録カメラ」の設定
            int s, obj01;
            // Scratch outputs passed by ref. When Resolution_5 is not "0", IsSupportedResolution
            // reports whether DefaultResol is among the supported sizes and otherwise leaves a
            // fallback size in s. The rate starts at 1000 and drops to 500 when the chosen size is
            // missing from the Resolution_10 rate column. For example, if DefaultResol is not
            // listed and s comes back as size X, Resolution becomes X and the rate check is made
            // for X. Otherwise SearchResolution_RateColumn supplies the size (obj01), the rate (s)
            // and the support string (str01) in one call.
            string str01;
            // First pass: fills each entry's ModelID, ModelName, Resolution, Rate, Quality (2) and
            // Audio (0) from the camera database. Entries with Index 0 or below are skipped and
            // keep the values they already hold, and so are entries whose lookup returns null.
            // Index 999999 marks an unknown camera, built by GetUnknownData with a localised name
            // instead of a search by Index, OptionID and Compression. This pass visits every list
            // entry, while the second pass uses only the first Define.RecCamNum entries.
            foreach (RegistCameraData rcdData in regDataList)
            {

                // 項目数0以上
                if (0 < rcdData.Index)
                {

                    // [DBから検索] カメラデータクラス
                    cData = null;
                    // 未知カメラ
                    if (rcdData.Index == 999999)
                    {
                        // [DBから検索] カメラデータクラス
                        cData = CameraData.GetUnknownData(GetWord(4000884));//未知カメラ用カメラ名
                    }
                    // 未知カメラ以外
                    else
                    {
                        // 項目NoからカメラdbIdを該当データを検索する
                        cData = this._camData.SearchCameraData(rcdData.Index, rcdData.OptionID, rcdData.Compression);
                    }

                    // DB取得成功
                    if (cData != null)
                    {
                        // カメラ機種IDをデータから設定
                        rcdData.ModelID = cData.ModelID;

                        // カメラ機種名をデータから設定
                        rcdData.ModelName = cData.ModelName;

                        // 解像度５サポート
                        if (cData.Resolution_5 != "0")
                        {
                            // [カメラDB] 解像度（映像サイズ）
                            s = 0;
                            // 機種の推奨解像度が、サポート解像度に存在する
                            if (RecordingSettingDataClass.IsSupportedResolution(cData.DefaultResol, cData.Resolution_5, ref s))
                            {
                                // [録画系保存用] 映像サイズ
                                rcdData.Resolution = cData.DefaultResol;

                            }
                            // [録画系保存用] 映像サイズ
                            else
                            {
                                // サポート解像度の値を設定する
                                rcdData.Resolution = s;
                            }

                            // [録画系保存用] 最大フレームレート
                            rcdData.Rate = 1000;
                            // 機種の解像度がフレームレートに存在しない
                            if (!RecordingSettingDataClass.IsExistResolution_RateColumn(cData.Resolution_10, rcdData.Resolution))
                            {
                                // 変更
                                rcdData.Rate = 500;
                            }

                            // [録画系保存用] 画質モード
                            rcdData.Quality = 2; // 標準

                            // [録画系保存用] オーディオ入力
                            rcdData.Audio = 0; // 切

                            // [メモリ上で使用する] カメラDB.解像度
                            cData.SupportResolution = cData.Resolution_5;
                        }

                        // 解像度１２サポート
                        else
                        {
                            // [カメラDB] 解像度（映像サイズ）
                            obj01 = 0;
                            // [カメラDB] 最大フレームレート
                            s = 0;
                            // [カメラDB] サポート解像度
                            str01 = string.Empty;
                            // [カメラDB] 解像度（映像サイズ）とフレームレートを検索する
                            RecordingSettingDataClass.SearchResolution_RateColumn(cData, ref obj01, ref s, ref str01);


                            // [録画系保存用] 映像サイズ
                            rcdData.Resolution = obj01;

                            // [録画系保存用] 最大フレームレート
                            rcdData.Rate = s;

                            // [録画系保存用] 画質モード
                            rcdData.Quality = 2; // 標準

                            // [録画系保存用] オーディオ入力
                            rcdData.Audio = 0; // 切


                            // [メモリ上で使用する] カメラDB.解像度(テンポラリ)
                            cData.SupportResolution = str01;
                        }
                    }
                }
            }


            //-----------------------------------------
            // 録画系プロパティへ登録データを設定する
            //-----------------------------------------
            for (int ch = 0; ch < Define.RecCamNum; ch++)
            {

                // 登録データ
                RegistCameraData rcdData = regDataList[ch];


                //-----------------------------------------
                // 録画系プロパティへ設定
                //-----------------------------------------
                // カメラ機種ID
                int val01 = 0;
                // カメラ機種の変更かどうか
                bool isCam = true;
                // 検索
                recProp.GetValue(488, ch, ref val01);
                // 値一緒か未知カメラ
                if (val01 == rcdData.ModelID || rcdData.ModelID == 999999)
                {
                    // isCam stays true only when the stored model ID (property 488, read into
                    // val01) differs from the new ModelID and the new ModelID is not 999999. For
                    // example, stored 120 and new 135 gives true, stored 135 and new 135 gives
                    // false, and a new 999999 always gives false. The recording settings of an
                    // unchanged or unknown camera are therefore left alone.
                    isCam = false;
                }
                // 未知以外のみ登録
                if (rcdData.ModelID != 999999)
                {
                    // A ModelID of 999999 never overwrites the stored model ID and name, so that
                    // channel keeps whatever model it had. Any other entry writes its current
                    // ModelID, including an entry skipped in the first pass, which writes whatever
                    // it already held.
                    recProp.SetValue(488, ch, rcdData.ModelID); // カメラ機種ＩＤ
                    // The name goes to 487 under the same condition as the ID, so the two are
                    // always written as a pair.
                    recProp.SetValue(487, ch, rcdData.ModelName); // カメラ機種名
                }
                // From here the connection fields are written for every channel, whether or not
                // the model changed. regDataList[ch] is read for each ch up to Define.RecCamNum -
                // 1, so the list must hold at least that many entries or indexing throws
                // ArgumentOutOfRangeException.
                recProp.SetValue(489, ch, rcdData.Address); // ＩＰ（ＵＲＬ）アドレス
                // The MAC property is always rewritten with the conversion of an empty string,
                // whatever the entry contains.
                recProp.SetValue(490, ch, ConvertMAC.ToByteArry(string.Empty)); // ＭＡＣアドレス
                //  V4.0.0.0追加⇒
                if (IsSupportedAuthentication())
                {
                    // The authentication mode is written only when IsSupportedAuthentication() is
                    // true; otherwise property 1003 keeps its stored value.
                    recProp.SetValue(1003, ch, rcdData.AuthMode);	// 認証モード選択
                }
                //  V4.0.0.0追加⇐
                recProp.SetValue(492, ch, rcdData.UserName); // ユーザー名
                // Credentials and port are written from the entry unconditionally, for unknown
                // cameras too.
                recProp.SetValue(493, ch, rcdData.Password); // パスワード
                recProp.SetValue(491, ch, rcdData.PortNo); // ポート番号

                // 機種が変更ならば
                if (isCam)
                {
                    // Only a changed model reaches this block. The recording settings are reset to
                    // the values prepared in the first pass, and the same Rate is also written to
                    // the event and emergency rates (926, 927), so all three start out equal.
                    recProp.SetValue(523, ch, rcdData.Resolution); // 映像サイズ
                    recProp.SetValue(1015, ch, rcdData.Rate); // 最大フレームレート
                    recProp.SetValue(524, ch, rcdData.Quality); // 画質モード
                    recProp.SetValue(525, ch, rcdData.Audio); // オーディオ入力
                    recProp.SetValue(926, ch, rcdData.Rate); // イベント録画時録画画質（最大フレームレート）
                    recProp.SetValue(927, ch, rcdData.Rate); // 緊急検知時録画画質（最大フレームレート）
                    // The remaining per-channel options get fixed starting values: 887 becomes 1
                    // and 935 becomes 0.
                    recProp.SetValue(887, ch, 1); // 0:標準機種 1:簡易設定機(チャンネル数1台ぶり）
                    recProp.SetValue(935, ch, 0); // 【A4以外】EX5イメージ切替カウンタ

                    //  SmartCoding有効の場合
                    if (IsDisp_SmartCodingView())
                    {
                        // 979 is cleared only when IsDisp_SmartCodingView() is true; otherwise it
                        // keeps its value even on a model change.
                        recProp.SetValue(979, ch, 0); // EX30設定(スマートコーディングのオプション有り無し)
                    }

                    // The HTTPS settings are reset: 915 to 0, the HTTPS port 917 to 443 and 916 to
                    // 0.
                    recProp.SetValue(915, ch, 0); // HTTPS通信設定
                    recProp.SetValue(917, ch, 443); // ポート番号(HTTPS)
                    recProp.SetValue(916, ch, 0); // 証明書有効性検証



                    // ---２カメ目の設定
                    for (int chTemp = 0; (chTemp < Define.RecCamNum); chTemp++)
                    {
                        // 録画系プロパティ.[672/1024] :マイク入力カメラの「１カメ目」として使用する
                        int trgCh01 = ch + 1; // CH:1～24

                        // 検索
                        recProp.GetValue(928, chTemp, ref val01); // EX30.マイク入力
                        // CHが一致する
                        if (val01 == trgCh01)
                        {
                            // Property 928 holds a 1-based channel number (trgCh01 = ch + 1), so
                            // this channel is referenced by the value ch + 1. The scan clears the
                            // first channel whose 928 points here and then stops. For example,
                            // when ch is 2, the first channel holding 3 is set to 0, and later
                            // channels holding 3 are left. The scan starts at 0, so the match can
                            // be ch itself.
                            recProp.SetValue(928, chTemp, 0); // EX30.マイク入力
                            break;
                        }
                    }

                    // The channel's own 928 is then cleared, so after a model change it is 0
                    // whether or not the scan found a match.
                    recProp.SetValue(928, ch, 0); // EX30.マイク入力
                }
            }


            // ---【AIプライバシーマスキング】---
            if (this.IsSupportedAICamera())
            {
                // [recProp] を設定
                this.SetAIPrivacyCamDataCopy(ref recProp);
            }
        }

        /// <summary>
        /// [保存]用の録画系プロパティのデータ設定<para />
        /// （録画設定）
        /// </summary>
        /// <param name="recProp">録画系プロパティ</param>
        /// <param name="regDataList">[GUIから設定] 登録データ情報リスト</param>
        public void SetRecPropertiesRecordingSetting(ref RecProperties recProp, List<RegistCameraData> regDataList)
        {
            // Writes per-channel recording settings from the GUI list, which must hold at least
            // Define.RecCamNum entries. A channel is handled only when its entry's ModelName is
            // non-empty; ModelName must not be null because its Length is read. The branch is
            // chosen by the model ID stored in property 488, not by the entry, so a call after
            // SetRecPropertiesCam sees the ID that method wrote. For a model that
            // IsMicrophone_ModelID accepts, only 928 is set, from the entry's Audio; for any other
            // model the seven settings below are written and 928 is left alone.
            for (int ch = 0; ch < Define.RecCamNum; ch++)
            {

                // 登録データ
                RegistCameraData rcdData = regDataList[ch];

                // 登録カメラあり
                bool exCam = true;
                // 機種名が空欄
                if (rcdData.ModelName.Length <= 0)
                {
                    // An empty model name is treated as no registered camera, so nothing is
                    // written for that channel and its stored settings stay as they were.
                    exCam = false;
                }

                // 登録カメラがあるとき
                if (exCam)
                {
                    //------------------------
                    // マイク入力カメラ
                    //------------------------
                    // 検索用
                    int val01 = 0;


                    // カメラ機種IDを取得
                    recProp.GetValue(488, ch, ref val01);

                    //------------------------
                    // マイク入力カメラを取得
                    //------------------------
                    bool isMicrophone = this._camData.IsMicrophone_ModelID(val01);

                    //------------------------
                    // マイク入力カメラだった場合
                    //------------------------
                    if (isMicrophone)
                    {

                        // マイク入力を設定
                        recProp.SetValue(928, ch, rcdData.Audio); // オーディオ入力
                    }
                    else
                    {
                        //------------------------
                        // マイク入力カメラ以外
                        //------------------------

                        recProp.SetValue(523, ch, rcdData.Resolution); // 映像サイズ
                        // The resolution, rate, quality and audio are written regardless of
                        // whether the model changed, unlike SetRecPropertiesCam, which writes them
                        // only on a model change.
                        recProp.SetValue(1015, ch, rcdData.Rate); // 最大フレームレート
                        recProp.SetValue(524, ch, rcdData.Quality); // 画質モード
                        recProp.SetValue(525, ch, rcdData.Audio); // オーディオ入力

                        // The schedule (528) is written here and not by SetRecPropertiesCam.
                        recProp.SetValue(528, ch, rcdData.Schedule); // スケジュール
                        // The event and emergency rates come from their own fields (EventRec,
                        // EmergencyRec), not from Rate as in SetRecPropertiesCam.
                        recProp.SetValue(926, ch, rcdData.EventRec); // イベント録画時録画画質（最大フレームレート）
                        recProp.SetValue(927, ch, rcdData.EmergencyRec); // 緊急検知時録画画質（最大フレームレート）
                    }
                    //------------------------
                }
            }
        }

        /// <summary>
        /// [保存]用の録画系プロパティのデータ設定<para />
        /// AIプライバシーマスキング「AI検知カメラ」の設定
        /// </summary>
        /// <param name="recProp">録画系プロパティ</param>
        public void SetAIPrivacyCamDataCopy(ref RecProperties recProp)
        {
            // [録画系プロパティ] 紐づけ先の「AI検知カメラ」へ親カメラの設定をコピーする
            for (int ch = 0; ch < Define.RecCamNum; ch++)
            {

                // AIカメラ紐づけ設定有無
                int val01 = 0;
                // 検索用
                recProp.GetValue(1023, ch, ref val01);


                // 登録・設定あり
                if (val01 > 0)
                {

                    // AIプライバシーマスキング「AI検知カメラ」
                    int targetCh = val01 - 1; // 配列番号


                    // [検索用]
                    int val05 = 0;
                    // The first loop handles every channel whose 1023 is positive. That value is
                    // the 1-based number of the linked channel, so targetCh is one less; for
                    // example, 1023 = 5 on channel 0 makes channel 4 the target. val05 and val06
                    // are scratch buffers reused for every integer and string property copied
                    // below, and each GetValue refills them before the matching SetValue.
                    string val06 = string.Empty;


                    // -----------------------------------------------------
                    // DBのカメラ機種IDがNextSかどうか
                    // -----------------------------------------------------

                    // [カメラDB] カメラデータクラス
                    CameraData outCamData = null;
                    // outCamData receives the database record for the parent channel, resolved
                    // from the stored properties.
                    bool outIsLocalCam = false;
                    this.GetCameraDataForRecProp(recProp, ch, ref outCamData, ref outIsLocalCam);

                    // 設定対象カメラのFHD録画画質上限値
                    int iFHDMaxFrameRate = 1500;

                    // NextSの場合は上限値を変更
                    if (outCamData.IsNextSCamera())
                    {
                        // The cap on the parent's rates is 1500 by default and 1000 when
                        // IsNextSCamera() is true for the record.
                        iFHDMaxFrameRate = 1000;
                    }


                    // ---------------------------
                    // 最大フレームレートを制御
                    // ---------------------------
                    // 制御用
                    int val10 = 0;

                    // 親カメラの「最大フレームレート」を上限値に制限する
                    recProp.GetValue(1015, ch, ref val10); // EX30.最大フレームレート
                    // Each of the three parent rates (1015, 926, 927) is clamped the same way. A
                    // value that is positive and above the cap is lowered to the cap, while zero,
                    // negatives and values within the cap are kept. For example, with cap 1000 a
                    // stored 1500 becomes 1000 and 800 stays 800; with cap 1500 a stored 1500
                    // stays.
                    if (0 < val10)
                    {
                        if (iFHDMaxFrameRate < val10)
                        {
                            recProp.SetValue(1015, ch, iFHDMaxFrameRate); // EX30.最大フレームレート
                        }
                    }

                    // 親カメラのイベント録画時録画画質を制御
                    recProp.GetValue(926, ch, ref val10); // EX30.イベント録画時録画画質（最大FPS）
                    // val10 is overwritten by each GetValue, so each rate is checked on its own
                    // stored value.
                    if (0 < val10)
                    {
                        if (iFHDMaxFrameRate < val10)
                        {
                            recProp.SetValue(926, ch, iFHDMaxFrameRate); // EX30.イベント録画時録画画質（最大FPS）
                        }
                    }

                    // 親カメラの緊急検知時録画画質を制御
                    recProp.GetValue(927, ch, ref val10); // EX30.緊急検知時録画画質（最大FPS）
                    // This is the last of the three identical clamps; the parent's 1015, 926 and
                    // 927 are all settled before the copy starts.
                    if (0 < val10)
                    {
                        if (iFHDMaxFrameRate < val10)
                        {
                            recProp.SetValue(927, ch, iFHDMaxFrameRate); // EX30.緊急検知時録画画質（最大FPS）
                        }
                    }

                    // ---------------------------
                    // 親カメラの設定を２カメ目にコピーする
                    // ---------------------------
                    recProp.GetValue(488, ch, ref val05);
                    // The copy runs after the clamps, so the target receives the clamped rates.
                    // The properties copied are the model ID and name, address, authentication
                    // mode, credentials, port, recording settings, schedule, 887, 934, 979 and the
                    // HTTPS settings. The MAC (490), 1023 and 1024 are not copied, so the target
                    // keeps its own MAC and link values.
                    recProp.SetValue(488, targetCh, val05);                 // カメラ機種ＩＤ
                    recProp.GetValue(487, ch, ref val06);
                    recProp.SetValue(487, targetCh, val06);                 // カメラ機種名
                    recProp.GetValue(489, ch, ref val06);
                    recProp.SetValue(489, targetCh, val06);                 // ＩＰ（ＵＲＬ）アドレス

                    // The authentication mode is copied unconditionally here, unlike
                    // SetRecPropertiesCam, which writes 1003 only when IsSupportedAuthentication()
                    // is true.
                    recProp.GetValue(1003, ch, ref val05);
                    recProp.SetValue(1003, targetCh, val05);                // 認証モード選択
                    recProp.GetValue(492, ch, ref val06);
                    recProp.SetValue(492, targetCh, val06);                 // ユーザー名
                    recProp.GetValue(493, ch, ref val06);
                    recProp.SetValue(493, targetCh, val06);                 // パスワード
                    recProp.GetValue(491, ch, ref val05);
                    recProp.SetValue(491, targetCh, val05);                 // ポート番号

                    recProp.GetValue(523, ch, ref val05);
                    recProp.SetValue(523, targetCh, val05);                 // 映像サイズ
                    recProp.GetValue(1015, ch, ref val05);
                    recProp.SetValue(1015, targetCh, val05);                // 最大フレームレート
                    recProp.GetValue(524, ch, ref val05);
                    recProp.SetValue(524, targetCh, val05);                 // 画質モード
                    recProp.GetValue(525, ch, ref val05);
                    recProp.SetValue(525, targetCh, val05);                 // オーディオ入力

                    recProp.GetValue(528, ch, ref val05);
                    recProp.SetValue(528, targetCh, val05);                 // スケジュール

                    recProp.GetValue(926, ch, ref val05);
                    recProp.SetValue(926, targetCh, val05);                 // イベント録画時録画画質（最大FPS)
                    recProp.GetValue(927, ch, ref val05);
                    recProp.SetValue(927, targetCh, val05);                 // 緊急検知時録画画質（最大FPS)

                    recProp.GetValue(887, ch, ref val05);
                    recProp.SetValue(887, targetCh, val05);                 // EX30.0:標準機種 1:簡易設定機(1台分チャンネル）
                    // 934 is copied from the parent even though SetRecPropertiesCam never sets it,
                    // so the target gets whatever the parent holds.
                    recProp.GetValue(934, ch, ref val05);
                    recProp.SetValue(934, targetCh, val05);                 // 【A4】【A16】EX30.秒間フレーム数
                    recProp.GetValue(979, ch, ref val05);
                    recProp.SetValue(979, targetCh, val05);                 // EX30.SmartCoding有効/無効設定

                    recProp.GetValue(915, ch, ref val05);
                    recProp.SetValue(915, targetCh, val05);                 // HTTPS通信設定
                    recProp.GetValue(917, ch, ref val05);
                    recProp.SetValue(917, targetCh, val05);                 // ポート番号(HTTPS)
                    recProp.GetValue(916, ch, ref val05);
                    recProp.SetValue(916, targetCh, val05);                 // 証明書有効性検証
                }
            }


            // -----------------------------------------------------
            // 紐づけが解除された場合
            // -----------------------------------------------------
            for (int ch = 0; ch < Define.RecCamNum; ch++)
            {

                // AIカメラ紐づけ設定有無
                int val01 = 0;
                // Second pass: property 1024 on a linked channel holds the 1-based number of its
                // parent. The link is kept only while the parent's 1023 still points back at this
                // channel. For example, channel 4 with 1024 = 1 stays linked if channel 0 has 1023
                // = 5, and is reset when channel 0 holds 0 or another number. This method only
                // reads 1024 and clears it; it never sets a nonzero value.
                recProp.GetValue(1024, ch, ref val01); // AIカメラ紐づけ設定有無


                // 登録・設定あり
                if (val01 > 0)
                {
                    // 紐づけ無
                    int val07 = 0;
                    // 解除されたかどうか
                    recProp.GetValue(1023, val01 - 1, ref val07);
                    // This check runs after the copy loop, so a link the copy loop has just served
                    // is still intact here.
                    if (val07 != ch + 1)
                    {
                        // 紐づけ無
                        recProp.SetValue(1024, ch, 0); // AIカメラ紐づけ設定有無

                        // A broken link resets the channel. 1024 is cleared, and the camera
                        // properties are overwritten with the field values of a newly constructed
                        // RegistCameraData. Its Index is stored as the model ID and its Rate is
                        // used for all three rate properties.
                        RegistCameraData rcdData = new RegistCameraData();
                        recProp.SetValue(488, ch, rcdData.Index);
                        recProp.SetValue(487, ch, rcdData.ModelName);
                        recProp.SetValue(489, ch, rcdData.Address);
                        recProp.SetValue(490, ch, ConvertMAC.ToByteArry(string.Empty));             // MACアドレス
                        recProp.SetValue(1003, ch, rcdData.AuthMode);	// 認証モード選択
                        recProp.SetValue(492, ch, rcdData.UserName);
                        recProp.SetValue(493, ch, rcdData.Password);
                        recProp.SetValue(491, ch, rcdData.PortNo);
                        recProp.SetValue(523, ch, rcdData.Resolution);
                        recProp.SetValue(1015, ch, rcdData.Rate);
                        recProp.SetValue(524, ch, rcdData.Quality);
                        recProp.SetValue(525, ch, rcdData.Audio);
                        recProp.SetValue(528, ch, rcdData.Schedule);
                        recProp.SetValue(926, ch, rcdData.Rate); // EX10.イベント録画時録画画質（最大FPS)
                        recProp.SetValue(927, ch, rcdData.Rate); // EX10.緊急検知時録画画質（最大FPS)
                        // The remaining options get fixed values: 887 becomes 1, 934 becomes 99
                        // and 979 becomes 0. HTTPS is reset as in SetRecPropertiesCam, with 915
                        // set to 0, port 917 to 443 and 916 to 0.
                        recProp.SetValue(887, ch, 1);				// EX30.0:標準機種 1:簡易設定機(1台分チャンネル）
                        recProp.SetValue(934, ch, 99);				// 【A4】【A16】EX30.秒間フレーム数
                        recProp.SetValue(979, ch, 0);				// EX30.SmartCoding有効/無効設定
                        recProp.SetValue(915, ch, 0);               // HTTPS通信設定
                        recProp.SetValue(917, ch, 443);             // ポート番号(HTTPS)
                        recProp.SetValue(916, ch, 0);               // 証明書有効性検証
                    }
                }
            }

        }

        /// <summary>ページデータを取得（時間表示）</summary>
        public PageDataDS GetPageData_PageTimeDispView(RecProperties recProp)
        {
            // Builds the time-display page as a PageDataDS whose rows are told apart by ItemID.
            // Rows are added in the order built, which is not ItemID order: 6 and 7 come after 51.
            // A row may carry a title from GetWord, combo data built by MakeComboData for a
            // property ID, a current value read from recProp, or any mix of these.
            PageDataDS setting = new PageDataDS();
            PageDataDS.PageDataDTRow rowPageData;

            // 検索用
            int val01 = 0; // 共有値 
            // val02 keeps the original value of property 22 for the whole method, because 22 is
            // overwritten twice near the end and must be restored from it. val01 is reused for
            // every other read.
            int val02 = 0; // 共有値 

            // データを登録
            // 時間表示形式のタイトルだけ表示
            rowPageData = setting.PageDataDT.NewPageDataDTRow();
            // Row 1 is a heading with a title only.
            rowPageData.ItemID = 1; // 項目番号
            rowPageData.Title = GetWord(6020005); //ページタイトル時間表示形式
            setting.PageDataDT.Rows.Add(rowPageData);

            // 24時間/AMPM表示
            rowPageData = setting.PageDataDT.NewPageDataDTRow();
            rowPageData.ItemID = 2; // 項目番号
            // Row 2 gets combo data built for ID 21 but its value read from property 20, so the
            // combo ID and the value ID are not always the same number.
            rowPageData.Title = GetWord(6000250); //24時間/AMPM表示
                                                  // コンボボックスの設定
            this.MakeComboData(21, rowPageData, recProp, false, true, -1, -1);
            // データを登録
            recProp.GetValue(20, ref val01);
            rowPageData.Value = val01;
            setting.PageDataDT.Rows.Add(rowPageData);

            // 日付表示順
            rowPageData = setting.PageDataDT.NewPageDataDTRow();
            rowPageData.ItemID = 3; // 項目番号
            // Row 3 uses property 22 for both combo and value; that value is the one kept in
            // val02.
            rowPageData.Title = GetWord(6000251); // 日付表示順
                                                  // コンボボックスの設定
            this.MakeComboData(22, rowPageData, recProp, false, true, -1, -1);
            // データを登録
            recProp.GetValue(22, ref val02);
            rowPageData.Value = val02;
            setting.PageDataDT.Rows.Add(rowPageData);

            // 夏時間設定
            rowPageData = setting.PageDataDT.NewPageDataDTRow();
            rowPageData.ItemID = 4; // 項目番号
            rowPageData.Title = GetWord(6020010); //ページタイトル時間夏時間設定
            setting.PageDataDT.Rows.Add(rowPageData);

            // 設定する
            rowPageData = setting.PageDataDT.NewPageDataDTRow();
            rowPageData.ItemID = 5; // 項目番号
            // Row 5 gets a title and combo data for 441, but no Value is assigned to it.
            rowPageData.Title = GetWord(6020011); //設定する
                                                  // コンボボックスの設定
            this.MakeComboData(441, rowPageData, recProp, false, false, -1, -1);
            setting.PageDataDT.Rows.Add(rowPageData);

            // 本設定より有効
            if (this.IsSupportedSummerTime())
            {
                // Row 12 is added only when IsSupportedSummerTime() is true, so the table may lack
                // ItemID 12.
                rowPageData = setting.PageDataDT.NewPageDataDTRow();
                rowPageData.ItemID = 12; // 項目番号
                rowPageData.Title = GetWord(6020012); //本設定より有効
                this.MakeComboData(26, rowPageData, recProp, false, false, -1, -1); // ComboBoxのデータ作成
                setting.PageDataDT.Rows.Add(rowPageData);
            }

            // 夏時間
            rowPageData = setting.PageDataDT.NewPageDataDTRow();
            // Row 13 has a title and a value (property 861) but no combo data.
            rowPageData.ItemID = 13; // 項目番号
            rowPageData.Title = GetWord(6020033); //夏時間
                                                  // データを登録
            recProp.GetValue(861, ref val01);
            rowPageData.Value = val01;
            setting.PageDataDT.Rows.Add(rowPageData);

            // 年
            rowPageData = setting.PageDataDT.NewPageDataDTRow();
            // Rows 14 to 23 are title-only headings for the summer-time fields.
            rowPageData.ItemID = 14; // 項目番号
            rowPageData.Title = GetWord(6020034); //年
            setting.PageDataDT.Rows.Add(rowPageData);

            // 月
            rowPageData = setting.PageDataDT.NewPageDataDTRow();
            rowPageData.ItemID = 15; // 項目番号
            rowPageData.Title = GetWord(6020035); //月
            setting.PageDataDT.Rows.Add(rowPageData);

            // 開始週
            rowPageData = setting.PageDataDT.NewPageDataDTRow();
            rowPageData.ItemID = 16; // 項目番号
            rowPageData.Title = GetWord(6020022); //開始週
            setting.PageDataDT.Rows.Add(rowPageData);

            // 開始曜
            rowPageData = setting.PageDataDT.NewPageDataDTRow();
            rowPageData.ItemID = 17; // 項目番号
            rowPageData.Title = GetWord(6020023); //開始曜
            setting.PageDataDT.Rows.Add(rowPageData);

            // 開始時
            rowPageData = setting.PageDataDT.NewPageDataDTRow();
            rowPageData.ItemID = 18; // 項目番号
            rowPageData.Title = GetWord(6020021); //開始時
            setting.PageDataDT.Rows.Add(rowPageData);

            // 終了週
            rowPageData = setting.PageDataDT.NewPageDataDTRow();
            rowPageData.ItemID = 19; // 項目番号
            rowPageData.Title = GetWord(6020024); //終了週
            setting.PageDataDT.Rows.Add(rowPageData);

            // 終了曜
            rowPageData = setting.PageDataDT.NewPageDataDTRow();
            rowPageData.ItemID = 20; // 項目番号
            rowPageData.Title = GetWord(6020025); //終了曜
            setting.PageDataDT.Rows.Add(rowPageData);

            // 終了時
            rowPageData = setting.PageDataDT.NewPageDataDTRow();
            rowPageData.ItemID = 21; // 項目番号
            rowPageData.Title = GetWord(6020032); //終了時
            setting.PageDataDT.Rows.Add(rowPageData);

            // 開始時刻
            rowPageData = setting.PageDataDT.NewPageDataDTRow();
            rowPageData.ItemID = 22; // 項目番号
            rowPageData.Title = GetWord(6020017); //開始時刻
            setting.PageDataDT.Rows.Add(rowPageData);

            // 終了時刻
            rowPageData = setting.PageDataDT.NewPageDataDTRow();
            rowPageData.ItemID = 23; // 項目番号
            rowPageData.Title = GetWord(6020018); //終了時刻
            setting.PageDataDT.Rows.Add(rowPageData);

            // 年
            rowPageData = setting.PageDataDT.NewPageDataDTRow();
            // Rows 24 onward have no title; most pair combo data with the current value of the
            // same property ID, for example row 24 uses 874 for both. Rows 30, 33, 44 and 47 carry
            // only values (876, 882, 865, 871). The combos for those four IDs are built later, in
            // rows 31 to 35 and 45 to 49.
            rowPageData.ItemID = 24; // 項目番号
                                     // コンボボックスの設定
            this.MakeComboData(874, rowPageData, recProp, false, false, -1, -1);
            // データを登録
            recProp.GetValue(874, ref val01);
            rowPageData.Value = val01;
            setting.PageDataDT.Rows.Add(rowPageData);

            rowPageData = setting.PageDataDT.NewPageDataDTRow();
            rowPageData.ItemID = 25; // 項目番号
                                     // コンボボックスの設定
            this.MakeComboData(880, rowPageData, recProp, false, false, -1, -1);
            // データを登録
            recProp.GetValue(880, ref val01);
            rowPageData.Value = val01;
            setting.PageDataDT.Rows.Add(rowPageData);

            rowPageData = setting.PageDataDT.NewPageDataDTRow();
            rowPageData.ItemID = 26; // 項目番号
                                     // コンボボックスの設定
            this.MakeComboData(875, rowPageData, recProp, false, false, -1, -1);
            // データを登録
            recProp.GetValue(875, ref val01);
            rowPageData.Value = val01;
            setting.PageDataDT.Rows.Add(rowPageData);

            rowPageData = setting.PageDataDT.NewPageDataDTRow();
            rowPageData.ItemID = 27; // 項目番号
                                     // コンボボックスの設定
            this.MakeComboData(881, rowPageData, recProp, false, false, -1, -1);
            // データを登録
            recProp.GetValue(881, ref val01);
            rowPageData.Value = val01;
            setting.PageDataDT.Rows.Add(rowPageData);

            rowPageData = setting.PageDataDT.NewPageDataDTRow();
            // Value-only row; the combo data for 876 is built later, twice, under two different
            // values of property 22.
            rowPageData.ItemID = 30; // 項目番号
            recProp.GetValue(876, ref val01);
            rowPageData.Value = val01;
            setting.PageDataDT.Rows.Add(rowPageData);

            rowPageData = setting.PageDataDT.NewPageDataDTRow();
            rowPageData.ItemID = 33; // 項目番号
            recProp.GetValue(882, ref val01);
            rowPageData.Value = val01;
            setting.PageDataDT.Rows.Add(rowPageData);

            rowPageData = setting.PageDataDT.NewPageDataDTRow();
            rowPageData.ItemID = 36; // 項目番号
                                     // コンボボックスの設定
            this.MakeComboData(877, rowPageData, recProp, false, false, -1, -1);
            // データを登録
            recProp.GetValue(877, ref val01);
            rowPageData.Value = val01;
            setting.PageDataDT.Rows.Add(rowPageData);

            rowPageData = setting.PageDataDT.NewPageDataDTRow();
            rowPageData.ItemID = 37; // 項目番号
                                     // コンボボックスの設定
            this.MakeComboData(883, rowPageData, recProp, false, false, -1, -1);
            // データを登録
            recProp.GetValue(883, ref val01);
            rowPageData.Value = val01;
            setting.PageDataDT.Rows.Add(rowPageData);

            // 年
            rowPageData = setting.PageDataDT.NewPageDataDTRow();
            rowPageData.ItemID = 38; // 項目番号
                                     // コンボボックスの設定
            this.MakeComboData(862, rowPageData, recProp, false, false, -1, -1);
            // データを登録
            recProp.GetValue(862, ref val01);
            rowPageData.Value = val01;
            setting.PageDataDT.Rows.Add(rowPageData);

            // 月
            rowPageData = setting.PageDataDT.NewPageDataDTRow();
            rowPageData.ItemID = 39; // 項目番号
                                     // コンボボックスの設定
            this.MakeComboData(868, rowPageData, recProp, false, false, -1, -1);
            // データを登録
            recProp.GetValue(868, ref val01);
            rowPageData.Value = val01;
            setting.PageDataDT.Rows.Add(rowPageData);

            // 週
            rowPageData = setting.PageDataDT.NewPageDataDTRow();
            rowPageData.ItemID = 40; // 項目番号
                                     // コンボボックスの設定
            this.MakeComboData(863, rowPageData, recProp, false, false, -1, -1);
            // データを登録
            recProp.GetValue(863, ref val01);
            rowPageData.Value = val01;
            setting.PageDataDT.Rows.Add(rowPageData);

            // 曜
            rowPageData = setting.PageDataDT.NewPageDataDTRow();
            rowPageData.ItemID = 41; // 項目番号
                                     // コンボボックスの設定
            this.MakeComboData(869, rowPageData, recProp, false, false, -1, -1);
            // データを登録
            recProp.GetValue(869, ref val01);
            rowPageData.Value = val01;
            setting.PageDataDT.Rows.Add(rowPageData);

            // 時
            rowPageData = setting.PageDataDT.NewPageDataDTRow();
            rowPageData.ItemID = 42; // 項目番号
                                     // コンボボックスの設定
            this.MakeComboData(864, rowPageData, recProp, false, false, -1, -1);
            // データを登録
            recProp.GetValue(864, ref val01);
            rowPageData.Value = val01;
            setting.PageDataDT.Rows.Add(rowPageData);

            // 分
            rowPageData = setting.PageDataDT.NewPageDataDTRow();
            rowPageData.ItemID = 43; // 項目番号
                                     // コンボボックスの設定
            this.MakeComboData(870, rowPageData, recProp, false, false, -1, -1);
            // データを登録
            recProp.GetValue(870, ref val01);
            rowPageData.Value = val01;
            setting.PageDataDT.Rows.Add(rowPageData);

            // 年（終了時刻）
            rowPageData = setting.PageDataDT.NewPageDataDTRow();
            rowPageData.ItemID = 44; // 項目番号
                                     // データを登録
            recProp.GetValue(865, ref val01);
            rowPageData.Value = val01;
            setting.PageDataDT.Rows.Add(rowPageData);

            rowPageData = setting.PageDataDT.NewPageDataDTRow();
            rowPageData.ItemID = 47; // 項目番号
                                     // データを登録
            recProp.GetValue(871, ref val01);
            rowPageData.Value = val01;
            setting.PageDataDT.Rows.Add(rowPageData);

            rowPageData = setting.PageDataDT.NewPageDataDTRow();
            rowPageData.ItemID = 50; // 項目番号
                                     // コンボボックスの設定
            this.MakeComboData(866, rowPageData, recProp, false, false, -1, -1);
            // データを登録
            recProp.GetValue(866, ref val01);
            rowPageData.Value = val01;
            setting.PageDataDT.Rows.Add(rowPageData);

            rowPageData = setting.PageDataDT.NewPageDataDTRow();
            rowPageData.ItemID = 51; // 項目番号
                                     // コンボボックスの設定
            this.MakeComboData(872, rowPageData, recProp, false, false, -1, -1);
            // データを登録
            recProp.GetValue(872, ref val01);
            rowPageData.Value = val01;
            setting.PageDataDT.Rows.Add(rowPageData);

            // 週
            rowPageData = setting.PageDataDT.NewPageDataDTRow();
            // Row 6 has a title and combo data for 24 but no value; row 7 has a title and the
            // value of 25 but no combo.
            rowPageData.ItemID = 6; // 項目番号
            rowPageData.Title = GetWord(6020016);
                                    // コンボボックスの設定
            this.MakeComboData(24, rowPageData, recProp, false, false, -1, -1);
            setting.PageDataDT.Rows.Add(rowPageData);

            // 曜
            rowPageData = setting.PageDataDT.NewPageDataDTRow();
            rowPageData.ItemID = 7; // 項目番号
            rowPageData.Title = GetWord(6020038);
                                    // データ値設定
            recProp.GetValue(25, ref val01);
            rowPageData.Value = val01;
            setting.PageDataDT.Rows.Add(rowPageData);

            // Property 22 is set to 12 before rows 31, 34, 45, 48 and 8 are built. MakeComboData
            // receives recProp, so the combos built now are built while 22 holds 12. The same IDs
            // (876, 882, 865, 871, 25) are built again after 22 is set to 24, giving rows 32, 35,
            // 46, 49 and 9.
            recProp.SetValue(22, 12);

            rowPageData = setting.PageDataDT.NewPageDataDTRow();
            rowPageData.ItemID = 31; // 項目番号
                                     // コンボボックスの設定
            this.MakeComboData(876, rowPageData, recProp, false, true, -1, -1);
            // 設定データ値設定
            setting.PageDataDT.Rows.Add(rowPageData);

            rowPageData = setting.PageDataDT.NewPageDataDTRow();
            rowPageData.ItemID = 34; // 項目番号
                                     // コンボボックスの設定
            this.MakeComboData(882, rowPageData, recProp, false, true, -1, -1);
            // 設定データ値設定
            setting.PageDataDT.Rows.Add(rowPageData);

            rowPageData = setting.PageDataDT.NewPageDataDTRow();
            rowPageData.ItemID = 45; // 項目番号
                                     // コンボボックスの設定
            this.MakeComboData(865, rowPageData, recProp, false, true, -1, -1);
            // 設定データ値設定
            setting.PageDataDT.Rows.Add(rowPageData);

            rowPageData = setting.PageDataDT.NewPageDataDTRow();
            rowPageData.ItemID = 48; // 項目番号
                                     // コンボボックスの設定
            this.MakeComboData(871, rowPageData, recProp, false, true, -1, -1);
            // 設定データ値設定
            setting.PageDataDT.Rows.Add(rowPageData);

            rowPageData = setting.PageDataDT.NewPageDataDTRow();
            rowPageData.ItemID = 8; // 項目番号
                                    // コンボボックスの設定
            this.MakeComboData(25, rowPageData, recProp, false, true, -1, -1);
            // 設定データ値設定
            setting.PageDataDT.Rows.Add(rowPageData);

            // Property 22 is set to 24 for the second set of the same five combos.
            recProp.SetValue(22, 24);

            rowPageData = setting.PageDataDT.NewPageDataDTRow();
            rowPageData.ItemID = 32; // 項目番号
                                     // コンボボックスの設定
            this.MakeComboData(876, rowPageData, recProp, false, true, -1, -1);
            // 設定データ値設定
            setting.PageDataDT.Rows.Add(rowPageData);

            rowPageData = setting.PageDataDT.NewPageDataDTRow();
            rowPageData.ItemID = 35; // 項目番号
                                     // コンボボックスの設定
            this.MakeComboData(882, rowPageData, recProp, false, true, -1, -1);
            // 設定データ値設定
            setting.PageDataDT.Rows.Add(rowPageData);

            rowPageData = setting.PageDataDT.NewPageDataDTRow();
            rowPageData.ItemID = 46; // 項目番号
                                     // コンボボックスの設定
            this.MakeComboData(865, rowPageData, recProp, false, true, -1, -1);
            // 設定データ値設定
            setting.PageDataDT.Rows.Add(rowPageData);

            rowPageData = setting.PageDataDT.NewPageDataDTRow();
            rowPageData.ItemID = 49; // 項目番号
                                     // コンボボックスの設定
            this.MakeComboData(871, rowPageData, recProp, false, true, -1, -1);
            // 設定データ値設定
            setting.PageDataDT.Rows.Add(rowPageData);

            rowPageData = setting.PageDataDT.NewPageDataDTRow();
            rowPageData.ItemID = 9; // 項目番号
                                    // コンボボックスの設定
            this.MakeComboData(25, rowPageData, recProp, false, true, -1, -1);
            // 設定データ値設定
            setting.PageDataDT.Rows.Add(rowPageData);

            // Restores property 22 from val02, so on return 22 holds the value it had when the
            // method began. Apart from these three writes to 22, the method itself only reads the
            // store.
            recProp.SetValue(22, val02);

            return setting;
        }

        /// <summary>ページデータを取得（言語） </summary>
        public PageDataDS GetPageData_PageLanguageView(RecProperties recProp)
        {
            // Language page: a single row, ItemID 54, with a title and combo data for property
            // 461. No Value is assigned to it.
            PageDataDS pg = new PageDataDS();

            PageDataDS.PageDataDTRow row = pg.PageDataDT.NewPageDataDTRow();
            row.ItemID = 54; // 項目番号
            row.Title = GetWord(6020020);//ページタイトル（言語）
            this.MakeComboData(461, row, recProp, false, false, -1, -1); // 言語
            pg.PageDataDT.Rows.Add(row);

            return pg;
        }

        /// <summary>ページデータを取得（カメラ登録）</summary>
        public PageDataDS GetPageData_PageCameraRegistView(RecProperties recProp)
        {
            // Builds the camera-registration page. Most rows carry a list with one entry per
            // channel, in channel order 0 to Define.RecCamNum - 1. Each entry is read either from
            // recProp or from camdataList, the database records resolved for every channel before
            // any row is built.
            PageDataDS setting = new PageDataDS();
            PageDataDS.PageDataDTRow rowPageData;

            List<CameraData> camdataList = null;


            List<string> dataString = null;


            string dataStr = string.Empty;

            List<int> dataInt = null;


            int dataInt2 = 0;

            // camdataList holds, in channel order, the record GetCameraDataForRecProp returns for
            // each channel. The loops for rows 63, 61, 57, 58 and 59 read camdataList[i] fields
            // directly.
            camdataList = new List<CameraData>();
            // 24台取得
            for (int i = 0; i < Define.RecCamNum; i++)
            {
                // カメラデータクラス
                CameraData outCamData = null;
                bool outIsLocalCam = false;
                this.GetCameraDataForRecProp(recProp, i, ref outCamData, ref outIsLocalCam);
                camdataList.Add(outCamData);
            }

            rowPageData = setting.PageDataDT.NewPageDataDTRow();
            rowPageData.ItemID = 56; // 項目番号
            rowPageData.Title = GetWord(6000170); //登録カメラ
            setting.PageDataDT.Rows.Add(rowPageData);

            rowPageData = setting.PageDataDT.NewPageDataDTRow();
            rowPageData.ItemID = 62; // 項目番号
            rowPageData.Title = GetWord(6030059); //IP(URL)アドレス
                                                  // データを登録
            this.MakeTextProp(489, rowPageData, recProp);
            // Each row gets a new list instance while the scalar buffers dataStr and dataInt2 are
            // reused, so rows already added keep their own lists and are unaffected by later
            // reads.
            dataString = new List<string>();
            for (int i = 0; i < Define.RecCamNum; i++)
            {
                recProp.GetValue(489, i, ref dataStr);
                dataString.Add(dataStr);
            }
            rowPageData.Value = dataString;
            setting.PageDataDT.Rows.Add(rowPageData);

            // 録画画質
            rowPageData = setting.PageDataDT.NewPageDataDTRow();
            rowPageData.ItemID = 63; // 項目番号
            rowPageData.Title = GetWord(6000179); //映像サイズ
            // Row 63 takes its per-channel values from each record's Compression, not from a
            // recProp property, and its combo data comes from MakeCompressComboData.
            this.MakeCompressComboData(rowPageData, 1905, true); // 録画画質
                                                                 // データを登録
            dataInt = new List<int>();
            for (int i = 0; i < Define.RecCamNum; i++)
            {
                dataInt.Add(camdataList[i].Compression);
            }
            rowPageData.Value = dataInt;
            setting.PageDataDT.Rows.Add(rowPageData);

            // V4.0.0.0　項番.34 >>>>
            if (this.IsSupportedAuthentication())
            {
                // 認証モード選択
                rowPageData = setting.PageDataDT.NewPageDataDTRow();
                // Row 64 is added only when IsSupportedAuthentication() is true; its values are
                // each channel's property 1003.
                rowPageData.ItemID = 64;
                rowPageData.Title = GetWord(6000184);
                this.MakeAuthModeComboData(rowPageData, 1);
                // データを登録
                dataInt = new List<int>();
                for (int i = 0; i < Define.RecCamNum; i++)
                {
                    recProp.GetValue(1003, i, ref dataInt2);
                    dataInt.Add(dataInt2);
                }
                rowPageData.Value = dataInt;
                setting.PageDataDT.Rows.Add(rowPageData);
            }

            // 使用オプション
            rowPageData = setting.PageDataDT.NewPageDataDTRow();
            rowPageData.ItemID = 61; // 項目番号
            rowPageData.Title = GetWord(6030139); // 機能組合せ
                                                  // コンボボックスの設定
            this.MakeOptionComboDataAllLine(rowPageData, 0x77FFF);
            // データを登録
            dataInt = new List<int>();
            for (int i = 0; i < Define.RecCamNum; i++)
            {
                // Row 61 lists each channel's OptionID from its record.
                dataInt.Add(camdataList[i].OptionID);
            }
            rowPageData.Value = dataInt;
            setting.PageDataDT.Rows.Add(rowPageData);

            // 登録カメラ
            rowPageData = setting.PageDataDT.NewPageDataDTRow();
            rowPageData.ItemID = 57; // 項目番号
            rowPageData.Title = GetWord(6000175); // ページタイトル(カメラ登録)
                                                  // コンボボックスの設定
            this.MakeModelComboData(rowPageData);
            // データを登録
            dataInt = new List<int>();
            for (int i = 0; i < Define.RecCamNum; i++)
            {
                // Row 57 stores, per channel, the support-camera index that SearchSupportCamIndex
                // finds for the record's display model name, not the model ID.
                int camIndex2 = this._camData.SearchSupportCamIndex(camdataList[i].ModelNameDisp);
                dataInt.Add(camIndex2);
            }

            rowPageData.Value = dataInt;
            setting.PageDataDT.Rows.Add(rowPageData);

            // 対応カメラ
            rowPageData = setting.PageDataDT.NewPageDataDTRow();
            rowPageData.ItemID = 60; // 項目番号

            // V4.0.0.0　項番.34 >>>>
            List<SupportCameraData> rowSupCamData = new List<SupportCameraData>();
            // 検索用
            int camIndex;
            // Row 60 gets one SupportCameraData or null per channel. An entry is looked up only
            // when the record is non-null and its ModelID is positive and not 999999. Every other
            // channel gets null, which keeps the list aligned with channel numbers.
            for (int i = 0; i < Define.RecCamNum; i++)
            {

                // 登録データ
                CameraData trgCameraData = camdataList[i];


                // データ作成用
                SupportCameraData camSupData = null;


                // 登録
                if (trgCameraData != null)
                {
                    // 機種IDあり
                    if (trgCameraData.ModelID > 0)
                    {
                        // 未知カメラ以外
                        if (trgCameraData.ModelID != 999999)
                        {
                            // Both conditions must hold: IsEnableEntryCamera must be false for the
                            // BrandID and FaceAlm must be 0. For example, a known model with
                            // FaceAlm 1 still gets null.
                            if (!this.IsEnableEntryCamera(trgCameraData.BrandID) && trgCameraData.FaceAlm == 0)
                            {
                                // モデル名からカメラインデックスを求めて検索する
                                camIndex = this._camData.SearchSupportCamIndex(trgCameraData.ModelNameDisp);
                                camSupData = this._camData.SearchSupportCam(camIndex);
                            }
                        }
                    }
                }

                // 作成データを追加（未登録だとnullが入る）
                rowSupCamData.Add(camSupData); // データを登録
            }

            // データを登録
            rowPageData.Value = rowSupCamData;
            setting.PageDataDT.Rows.Add(rowPageData);

            // 未知カメラ
            rowPageData = setting.PageDataDT.NewPageDataDTRow();
            rowPageData.ItemID = 58; // 項目番号
            CameraData unknownCam = null;
            List<CameraData> rowKnownData = new List<CameraData>();
            // Row 58 holds the record itself for channels whose ModelID is 999999 and null for all
            // others, one entry per channel.
            for (int i = 0; i < Define.RecCamNum; i++)
            {
                unknownCam = null;
                if (camdataList[i].ModelID == 999999)
                {
                    // 未知カメラだった場合は、そのままセット
                    unknownCam = camdataList[i];
                }
                rowKnownData.Add(unknownCam);
            }
            rowPageData.Value = rowKnownData; // データを登録
            setting.PageDataDT.Rows.Add(rowPageData);

            // 未知カメラ(マイク入力カメラ1カメ目)
            List<int> rowKnownAudio = new List<int>();
            // Row 59 collects the nonzero 928 values of channels whose ModelID is 999999, in
            // channel order. Unlike the other per-camera rows, its list is not indexed by channel
            // and has no placeholders. For example, if only channels 2 and 5 have ModelID 999999,
            // with 928 values 3 and 0, the list is [3].
            for (int i = 0; i < Define.RecCamNum; i++)
            {
                int ch = 0;
                if (camdataList[i].ModelID == 999999)
                {
                    recProp.GetValue(928, i, ref ch);
                    if (ch != 0)
                    {
                        rowKnownAudio.Add(ch);
                    }
                }
            }

            // Row 59 is added only when at least one such value exists, so the table may lack
            // ItemID 59.
            if (0 < rowKnownAudio.Count)
            {
                rowPageData = setting.PageDataDT.NewPageDataDTRow();
                rowPageData.ItemID = 59; // 項目番号
                rowPageData.Value = rowKnownAudio; // データを登録
                setting.PageDataDT.Rows.Add(rowPageData);
            }

            // ユーザー名
            rowPageData = setting.PageDataDT.NewPageDataDTRow();
            rowPageData.ItemID = 65; // 項目番号
            rowPageData.Title = GetWord(6030014); //ユーザ名
                                                  // データを登録
            this.MakeTextProp(492, rowPageData, recProp);
            dataString = new List<string>();
            for (int i = 0; i < Define.RecCamNum; i++)
            {
                recProp.GetValue(492, i, ref dataStr);
                dataString.Add(dataStr);
            }
            rowPageData.Value = dataString;
            setting.PageDataDT.Rows.Add(rowPageData);

            // パスワード
            rowPageData = setting.PageDataDT.NewPageDataDTRow();
            rowPageData.ItemID = 66; // 項目番号
            rowPageData.Title = GetWord(6030015); //パスワード
                                                  // データを登録
            this.MakeTextProp(493, rowPageData, recProp);
            dataString = new List<string>();
            for (int i = 0; i < Define.RecCamNum; i++)
            {
                recProp.GetValue(493, i, ref dataStr);
                dataString.Add(dataStr);
            }
            rowPageData.Value = dataString;
            setting.PageDataDT.Rows.Add(rowPageData);

            // ポート番号
            rowPageData = setting.PageDataDT.NewPageDataDTRow();
            rowPageData.ItemID = 67; // 項目番号
            rowPageData.Title = GetWord(6030016); // ポート番号
                                                  // データを登録
            this.MakeTextProp(491, rowPageData, recProp);
            // Port numbers are read as integers, unlike the string lists for address, user name
            // and password.
            dataInt = new List<int>();
            for (int i = 0; i < Define.RecCamNum; i++)
            {
                recProp.GetValue(491, i, ref dataInt2);
                dataInt.Add(dataInt2);
            }
            rowPageData.Value = dataInt;
            setting.PageDataDT.Rows.Add(rowPageData);

            // 特殊設定
            rowPageData = setting.PageDataDT.NewPageDataDTRow();
            rowPageData.ItemID = 71; // 項目番号
            rowPageData.Title = GetWord(6000221); // 特殊設定
            // Rows 71 and 72 are title-only headings.
            setting.PageDataDT.Rows.Add(rowPageData);

            // フェイスモードの詳細設定
            rowPageData = setting.PageDataDT.NewPageDataDTRow();
            rowPageData.ItemID = 72; // 項目番号
            rowPageData.Title = GetWord(6000194); //フェイスモード
            setting.PageDataDT.Rows.Add(rowPageData);

            // >V3.10.0.0<
            // 1枚設定
            rowPageData = setting.PageDataDT.NewPageDataDTRow();
            rowPageData.ItemID = 546; // 項番
            // Row 546 holds the single result of IsFaceMode(recProp) rather than a per-channel
            // list.
            rowPageData.Value = this.IsFaceMode(recProp); //値（DBからとれないので共有値）
            setting.PageDataDT.Rows.Add(rowPageData);


            // AIカメラ紐づけ設定
            if (this.IsSupportedAICamera())
            {
                // Row 73 is added only when IsSupportedAICamera() is true. It lists each channel's
                // 1023 value, the same 1-based link that SetAIPrivacyCamDataCopy follows.
                rowPageData = setting.PageDataDT.NewPageDataDTRow();
                // V4.0.0.0　項番.57
                rowPageData.ItemID = 73; // 項目番号
                dataInt = new List<int>();
                for (int i = 0; i < Define.RecCamNum; i++)
                {
                    recProp.GetValue(1023, i, ref dataInt2);
                    dataInt.Add(dataInt2);
                }
                rowPageData.Value = dataInt;
                setting.PageDataDT.Rows.Add(rowPageData);
            }


            return setting;
        }


    }
}
