/*
 * Turns values and choice lists held in a RecProperties object into PageDataDS tables that
 * describe the rows of the business, security, connection and encryption extension pages. Each
 * GetPageData method creates a fresh table and appends one PageDataDTRow per item in display
 * order, filling ItemID, Title, Value, SelectedRange or TextProp as the item needs; heading rows
 * carry only an ItemID and a title. Per-device items hold a list with one entry per face slot
 * (RecFaceNum) or camera slot (RecCamNum), read by index from the properties. The private Make
 * helpers fill one row from one property, and the public combo builders turn bit masks, option
 * lists, auth modes or resolution strings into ComboItemInfo lists.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;
using Lorvolin.Bus.AdminConsole.ACCommon;
using Lorvolin.Bus.AdminConsole.AcDocument;
using Lorvolin.Bus.AdminConsole.PropEditorNV;
using Lorvolin.Bus.AdminConsole.AcForms;

namespace Lorvolin.Bus.AdminConsole.PropEditorNX
{
    public partial class PropEditorNXMainModel
    {
        /// <summary>
        /// PageDataを取得
        /// </summary>
        /// <param name="recProp">プロパティ</param>
        public PageDataDS GetPageData_PageExtensionBusinessView(RecProperties recProp)
        {
            //----- 変数宣言 -----
            PageDataDS pds = new PageDataDS();
            // Each block starts with NewPageDataDTRow because a DataRow can be added to the table
            // only once; reusing the previous pdRow would make Rows.Add throw. Rows are appended
            // in the order the page lists them.
            PageDataDS.PageDataDTRow pdRow;
            int tmpValue = 0;
            // tmpIntList is replaced by a new list before each per-face item, so every row keeps
            // its own list object instead of sharing one that later blocks would keep filling.
            List<int> tmpIntList = null;
            List<bool> tmpBoolList = null;

            //----- 処理開始 -----
            //----- パネル　見出し -----
            pdRow = pds.PageDataDT.NewPageDataDTRow();
            // Heading rows set only ItemID and Title; their Value and SelectedRange stay unset.
            pdRow.ItemID = Define.DEFINE_ITEMID_BUSINESS_HEADTITLE;
            pdRow.Title = GetWord(Define.DEFINE_WORDID_PANEL6040169);
            pds.PageDataDT.Rows.Add(pdRow);

            //----- パネル　AIによる顔検出設定 -----
            pdRow = pds.PageDataDT.NewPageDataDTRow();
            pdRow.ItemID = Define.DEFINE_ITEMID_BUSINESS_FACEDETECT;
            pdRow.Title = GetWord(Define.DEFINE_WORDID_PANEL6040105);
            pds.PageDataDT.Rows.Add(pdRow);

            //----- パネル　個体数カウント表示 -----
            pdRow = pds.PageDataDT.NewPageDataDTRow();
            pdRow.ItemID = Define.DEFINE_ITEMID_BUSINESS_COUNT;
            pdRow.Title = GetWord(Define.DEFINE_WORDID_PANEL6000350);
            pds.PageDataDT.Rows.Add(pdRow);

            //----- パネル　特定機器人数カウント表示 -----
            pdRow = pds.PageDataDT.NewPageDataDTRow();
            pdRow.ItemID = Define.DEFINE_ITEMID_BUSINESS_EXDETECT;
            pdRow.Title = GetWord(Define.DEFINE_WORDID_PANEL6000351);
            pds.PageDataDT.Rows.Add(pdRow);

            //----- パネル　有効設定 -----
            tmpIntList = new List<int>();
            pdRow = pds.PageDataDT.NewPageDataDTRow();
            pdRow.ItemID = Define.DEFINE_ITEMID_BUSINESS_FACEENABLE;
            pdRow.Title = GetWord(Define.DEFINE_WORDID_PANEL6040065);
            // MakeComboData runs before the value loop: with isListOnly true it fills
            // SelectedRange from the options of property number 844 and writes 0 into Value, and
            // the per-face list assigned afterwards replaces that 0. Swapping the order would
            // overwrite the list with a single 0.
            MakeComboData( 844, pdRow, recProp, false, true );
            // One entry per face slot from 0 to RecFaceNum - 1, so list index i matches slot i;
            // with RecFaceNum 4 the row would hold four ints.
            for ( int i = 0; i < Define.RecFaceNum; ++i )
            {
                // tmpValue is reset to 0 before each read, so if GetValue leaves the ref untouched
                // for a slot, that slot records 0 and not the previous slot's value.
                tmpValue = 0;
                recProp.GetValue( Define.DEF_PROP_TOKU_FACEDETECT_ENABLE, i, ref tmpValue );
                tmpIntList.Add( tmpValue );
            }
            pdRow.Value = tmpIntList;
            pds.PageDataDT.Rows.Add( pdRow );

            //----- パネル　最小検出サイズ -----
            tmpIntList = new List<int>();
            pdRow = pds.PageDataDT.NewPageDataDTRow();
            pdRow.ItemID = Define.DEFINE_ITEMID_BUSINESS_MINSIZE;
            pdRow.Title = GetWord( Define.DEFINE_WORDID_PANEL6040083);
            // Same pattern as the enable row, but here the choice list and the per-face values
            // both come from DEF_PROP_TOKU_RESOL.
            MakeComboData( Define.DEF_PROP_TOKU_RESOL, pdRow, recProp, false, true );
            for ( int i = 0; i < Define.RecFaceNum; ++i )
            {
                tmpValue = 0;
                recProp.GetValue( Define.DEF_PROP_TOKU_RESOL, i, ref tmpValue );
                tmpIntList.Add( tmpValue );
            }
            pdRow.Value = tmpIntList;
            pds.PageDataDT.Rows.Add( pdRow );

            //----- パネル　情報保持機能 -----
            tmpIntList = new List<int>();
            pdRow = pds.PageDataDT.NewPageDataDTRow();
            pdRow.ItemID = Define.DEFINE_ITEMID_BUSINESS_INFO;
            pdRow.Title = GetWord( Define.DEFINE_WORDID_PANEL6040212);
            MakeComboData( Define.DEF_PROP_TOKU_INFO_HOLD, pdRow, recProp, false, true );
            for ( int i = 0; i < Define.RecFaceNum; ++i )
            {
                tmpValue = 0;
                recProp.GetValue( Define.DEF_PROP_TOKU_INFO_HOLD, i, ref tmpValue );
                tmpIntList.Add( tmpValue );
            }
            pdRow.Value = tmpIntList;
            pds.PageDataDT.Rows.Add( pdRow );

            //貸出機能
            pdRow = pds.PageDataDT.NewPageDataDTRow();
            pdRow.ItemID = Define.DEFINE_ITEMID_BUSINESS_FACELEND;
            pdRow.Title = GetWord( Define.DEFINE_WORDID_PANEL6040193);
            // isListOnly is left false here, so MakeComboData also reads one value for
            // DEF_PROP_TOKU_LEND_BUISYA with no slot index and stores it as an int in Value; this
            // row carries no per-face list.
            MakeComboData( Define.DEF_PROP_TOKU_LEND_BUISYA, pdRow, recProp, false );
            pds.PageDataDT.Rows.Add( pdRow );

            //時間帯指定
            pdRow = pds.PageDataDT.NewPageDataDTRow();
            // Group heading for the day-of-week rows that follow; it has a title but no value.
            pdRow.ItemID = Define.DEFINE_ITEMID_BUSINESS_FACETIME;
            pdRow.Title = GetWord( Define.DEFINE_WORDID_PANEL6040168);
            pds.PageDataDT.Rows.Add( pdRow );

            //曜日１
            tmpIntList = new List<int>();
            pdRow = pds.PageDataDT.NewPageDataDTRow();
            pdRow.ItemID = Define.DEFINE_ITEMID_BUSINESS_FACEDAY;
            pdRow.Title = GetWord( Define.DEFINE_WORDID_PANEL6040170);
            MakeComboData( Define.DEF_PROP_TOKU_ACCEPT_DATE, pdRow, recProp, false, true );
            for ( int i = 0; i < Define.RecFaceNum; ++i )
            {
                tmpValue = 0;
                recProp.GetValue( Define.DEF_PROP_TOKU_ACCEPT_DATE, i, ref tmpValue );
                tmpIntList.Add( tmpValue );
            }
            pdRow.Value = tmpIntList;
            pds.PageDataDT.Rows.Add( pdRow );

            //曜日２
            tmpIntList = new List<int>();
            pdRow = pds.PageDataDT.NewPageDataDTRow();
            pdRow.ItemID = Define.DEFINE_ITEMID_BUSINESS_FACEEHOLIDAY;
            pdRow.Title = GetWord( Define.DEFINE_WORDID_PANEL6040212);
            MakeComboData( Define.DEF_PROP_TOKU_INFO_HOLD, pdRow, recProp, false, true );
            for ( int i = 0; i < Define.RecFaceNum; ++i )
            {
                tmpValue = 0;
                recProp.GetValue( Define.DEF_PROP_TOKU_INFO_HOLD, i, ref tmpValue );
                tmpIntList.Add( tmpValue );
            }
            pdRow.Value = tmpIntList;
            pds.PageDataDT.Rows.Add( pdRow );

            //ch機能に表示させる
            pdRow = pds.PageDataDT.NewPageDataDTRow();
            pdRow.ItemID = Define.DEFINE_ITEMID_BUSINESS_DISPCHANNEL;
            // Builds one flag per face slot: true unless the slot's DEF_PROP_TOKU_CH value is
            // non-zero and CamData.SearchCameraData finds no camera for it. Example: a value of 0
            // gives true whatever the lookup returns; a value of 5 gives false when the lookup
            // returns null and true when it finds a camera.
            tmpBoolList = new List<bool>();
            for ( int i = 0; i < Define.RecFaceNum; ++i )
            {
                bool flg = true;
                // The flag is added as true first and then cleared by index, so tmpBoolList[i]
                // always exists when the check runs.
                tmpBoolList.Add( flg );
                recProp.GetValue( Define.DEF_PROP_TOKU_CH, i, ref tmpValue );
                CameraData camData = CamData.SearchCameraData(tmpValue);
                if ( camData == null && tmpValue != 0 )
                {
                    tmpBoolList[i]=false;
                }
            }
            pdRow.Value = tmpBoolList;
            pds.PageDataDT.Rows.Add( pdRow );

            // The performance heading and focus type rows exist only when IsSupportedHighImageMode
            // returns true, so code reading this table must not expect these ItemIDs on every
            // build.
            if ( IsSupportedHighImageMode() )
            {
                //----- パネル　性能・その他 -----
                pdRow = pds.PageDataDT.NewPageDataDTRow();
                pdRow.ItemID = Define.DEFINE_ITEMID_HIGH_PERFORMANCE;
                pdRow.Title = GetWord( Define.DEFINE_WORDID_PANEL6040386 );
                pds.PageDataDT.Rows.Add( pdRow );

                //フォーカスタイプ
                pdRow = pds.PageDataDT.NewPageDataDTRow();
                pdRow.ItemID = Define.DEFINE_ITEMID_HIGH_FOCUS;
                pdRow.Title = GetWord( Define.DEFINE_WORDID_PANEL6040387 );
                // isListOnly is false, so Value becomes the single int read for
                // DEF_PROP_CAM_SSD_FOCUS without an index, alongside its choice list.
                MakeComboData( Define.DEF_PROP_CAM_SSD_FOCUS, pdRow, recProp, false, false );
                pds.PageDataDT.Rows.Add( pdRow );
            }
            return pds;
        }

        /// <summary>
        /// Builds the security page: heading, port choice, alive check interval with its text
        /// limits, and TLS version rows when the device supports them.
        /// </summary>
        public PageDataDS GetPageData_PageExtensionSecurityView(RecProperties recProp)
        {
            //----- 変数宣言 -----
            PageDataDS pds = new PageDataDS();
            PageDataDS.PageDataDTRow pdRow;
            // tmpValue is shared by every read in this method; each row copies it into Value
            // straight after its own read, before the next read changes it.
            int tmpValue = 0;
            //----- 処理開始 -----
            //----- パネル　見出し -----
            pdRow = pds.PageDataDT.NewPageDataDTRow();
            pdRow.ItemID = Define.DEFINE_ITEMID_SECURITY_HEADTITLE;
            pdRow.Title = GetWord( Define.DEFINE_WORDID_PANEL6040281 );
            pds.PageDataDT.Rows.Add( pdRow );

            //ポート
            pdRow = pds.PageDataDT.NewPageDataDTRow();
            pdRow.ItemID = Define.DEFINE_ITEMID_SECURITY_PORT;
            pdRow.Title = GetWord( Define.DEFINE_WORDID_PANEL6040302 );
            // The port row reads one unindexed int from DEF_PROP_PORT802 together with its choice
            // list.
            MakeComboData( Define.DEF_PROP_PORT802, pdRow, recProp, false );
            pds.PageDataDT.Rows.Add( pdRow );
            //死活監視周期
            pdRow = pds.PageDataDT.NewPageDataDTRow();
            pdRow.ItemID = Define.DEFINE_ITEMID_SECURITY_POLLING;
            pdRow.Title = GetWord( Define.DEFINE_WORDID_PANEL6040285);
            // The interval is read without a slot index. MakeTextProp then attaches the
            // TextProperty for the same property; it throws if GetTextProperty does not report
            // success, which ends the whole page build.
            recProp.GetValue( Define.DEF_PROP_CAMERA_ALIVE_CHECK_INTERVAL, ref tmpValue );
            pdRow.Value = tmpValue;
            MakeTextProp( Define.DEF_PROP_CAMERA_ALIVE_CHECK_INTERVAL, pdRow, recProp );
            pds.PageDataDT.Rows.Add( pdRow );
            // TLSバージョン
            if ( IsSupportedExtSecTSL() )
            {
                //TLSバージョン:最小
                pdRow = pds.PageDataDT.NewPageDataDTRow();
                // TLS rows read DEF_PROP_SUPPORT_SSL at sub-index 1 for the minimum and 2 for the
                // maximum; both rows are added only when IsSupportedExtSecTSL returns true.
                pdRow.ItemID = Define.DEFINE_ITEMID_SECURITY_TLS_MIN;
                pdRow.Title = GetWord( Define.DEFINE_WORDID_PANEL6000391);
                recProp.GetValue( Define.DEF_PROP_SUPPORT_SSL, 1, ref tmpValue );            
                pdRow.Value = tmpValue;
                pds.PageDataDT.Rows.Add( pdRow );

                //TLSバージョン:最大
                pdRow = pds.PageDataDT.NewPageDataDTRow();
                pdRow.ItemID = Define.DEFINE_ITEMID_SECURITY_TLS_MAX;
                pdRow.Title = GetWord( Define.DEFINE_WORDID_PANEL6000392);
                recProp.GetValue( Define.DEF_PROP_SUPPORT_SSL, 2, ref tmpValue );
                pdRow.Value = tmpValue;
                pds.PageDataDT.Rows.Add( pdRow );
                // The TLS 1.3 row, sub-index 3, sits inside the outer check, so it appears only
                // when both IsSupportedExtSecTSL and IsSupportedExtSecTSL13 return true.
                if ( IsSupportedExtSecTSL13() )
                {
                    //TLSバージョン:Support TLS1.3
                    pdRow = pds.PageDataDT.NewPageDataDTRow();
                    pdRow.ItemID = Define.DEFINE_ITEMID_SECURITY_TLS_13;
                    pdRow.Title = GetWord( Define.DEFINE_WORDID_PANEL6000393);
                    recProp.GetValue( Define.DEF_PROP_SUPPORT_SSL, 3, ref tmpValue );
                    pdRow.Value = tmpValue;
                    pds.PageDataDT.Rows.Add( pdRow );
                }
            }

            return pds;
        }

        /// <summary>
        /// Builds the connection page with per-camera lists of RecCamNum entries: model names,
        /// camera names, proxy choice, port number, PTZ flag and AI camera flag. A first loop
        /// gathers CameraData and the two flag lists, which are placed in their rows at the end.
        /// </summary>
        public PageDataDS GetPageData_PageExtensionConnectView(RecProperties recProp)
        {
            //----- 変数宣言 -----
            PageDataDS pds = new PageDataDS();
            PageDataDS.PageDataDTRow pdRow;
            List<CameraData> camDataList = null;
            List<string> tmpStrList = null;
            List<bool> tmpBoolList = null;
            List<bool> tmpBoolList2 = null;
            Dictionary<int, bool> isDisableAICamDic = new Dictionary<int, bool>();
            string tmpStr = string.Empty;
            List<int> optionList = null;
            int tmpInt = 0; 

            //----- 処理開始 -----
            //----- パネル　見出し -----
            pdRow = pds.PageDataDT.NewPageDataDTRow();
            pdRow.ItemID = Define.DEFINE_ITEMID_CONNECT_HEADTITLE;
            pdRow.Title = GetWord( Define.DEFINE_WORDID_PANEL6000170);
            pds.PageDataDT.Rows.Add( pdRow );
            camDataList = new List<CameraData>();
            //----- パネル　カメラ機種 -----
            tmpBoolList = new List<bool>();
            tmpBoolList2 = new List<bool>();
            // One pass per camera slot; each iteration appends exactly one element to camDataList,
            // tmpBoolList and tmpBoolList2, which keeps list index equal to slot index for the
            // loops and index writes that follow.
            for ( int i = 0; i < Define.RecCamNum; i++ )
            {
                CameraData camData = null;
                bool isAICamera = false;
                // GetCameraDataForRecProp fills camData and isAICamera through ref and returns
                // whether the slot has a setting; camData is stored even when it returns false.
                bool hasSetting = GetCameraDataForRecProp( recProp, i, ref camData, ref isAICamera );

                camDataList.Add( camData );
                isDisableAICamDic.Add( i, isAICamera );

                if ( hasSetting )
                {
                    bool isPTZCamera = false;
                    // Bit 0x1 of Security sets the PTZ flag; for example Security 5 (binary 101)
                    // gives true and Security 4 gives false. Slots without a setting get false.
                    if ( ( camData.Security & 1 ) == 1 )
                    {
                        isPTZCamera = true;
                    }
                    tmpBoolList.Add( isPTZCamera );
                }
                else
                {
                    tmpBoolList.Add( false );
                }
                // The AI flag starts false and is switched on by index only when AI cameras are
                // supported and DEF_PROP_AI_FUNCTION for this slot is above 0; a value of 0 or
                // below leaves it false.
                tmpBoolList2.Add( false );
                if ( IsSupportedAICamera() )
                {
                    int type = 0;
                    recProp.GetValue(Define.DEF_PROP_AI_FUNCTION, i, ref type);
                    if (type > 0)
                    {
                        tmpBoolList2[i] = true;
                    }
                }
            }

            //----- パネル カメラ機種 / モデル名 -----
            pdRow = pds.PageDataDT.NewPageDataDTRow();
            pdRow.ItemID = Define.DEFINE_ITEMID_CONNECT_MODELNAME;
            pdRow.Title = GetWord( Define.DEFINE_WORDID_DATA6000175);
            tmpStrList = new List<string>();
            // Reads ModelName from every stored CameraData, so each slot, including ones without a
            // setting, needs a non-null entry in camDataList here.
            for ( int i = 0; i < Define.RecCamNum; i++ )
            {
                tmpStrList.Add( camDataList[i].ModelName );
            }
            pdRow.Value = tmpStrList;
            pds.PageDataDT.Rows.Add( pdRow );
            //----- パネル　DOメニュー表示　接続機種名 -----
            pdRow = pds.PageDataDT.NewPageDataDTRow();
            pdRow.ItemID = Define.DEFINE_ITEMID_CONNECT_CAMERA;
            pdRow.Title = GetWord( Define.DEFINE_WORDID_PANEL6030059);
            tmpStrList = new List<string>();
            for ( int i = 0; i < Define.RecCamNum; i++ )
            {
                // Camera names come from DEF_PROP_CAMERA_NAME per slot, not from CameraData, so
                // this list can differ from the model names above.
                recProp.GetValue( Define.DEF_PROP_CAMERA_NAME, i, ref tmpStr );
                tmpStrList.Add( tmpStr );
            }
            pdRow.Value = tmpStrList;
            pds.PageDataDT.Rows.Add( pdRow );

            //----- パネル　ネットワーク -----
            //プロキシ
            pdRow = pds.PageDataDT.NewPageDataDTRow();
            pdRow.ItemID = Define.DEFINE_ITEMID_CONNECT_PROXY;
            pdRow.Title = GetWord( Define.DEFINE_WORDID_PANEL6040302);
            // MakeComboData must precede the Value assignment here too, since in list-only mode it
            // writes 0 into Value; the per-camera proxy list then replaces it.
            MakeComboData( Define.DEF_PROP_PROXY, pdRow, recProp, false, true );
            optionList = new List<int>();
            
            for ( int i = 0; i < Define.RecCamNum; i++ )
            {
                recProp.GetValue( Define.DEF_PROP_PROXY, i, ref tmpInt );
                optionList.Add( tmpInt );
            }
            pdRow.Value = optionList;
            pds.PageDataDT.Rows.Add( pdRow );

            //ポート番号
            pdRow = pds.PageDataDT.NewPageDataDTRow();
            pdRow.ItemID = Define.DEFINE_ITEMID_CONNECT_PORT;
            pdRow.Title = GetWord( Define.DEFINE_WORDID_PANEL6030016);
            // The port row is a text field: per-camera ints from DEF_PROP_CAMPORT go into Value,
            // and MakeTextProp adds the text limits for that property, throwing if they cannot be
            // read.
            optionList = new List<int>();
            for ( int i = 0; i < Define.RecCamNum; i++ )
            {
                recProp.GetValue( Define.DEF_PROP_CAMPORT, i, ref tmpInt );
                optionList.Add( tmpInt );
            }
            pdRow.Value = optionList;
            MakeTextProp( Define.DEF_PROP_CAMPORT, pdRow, recProp );
            pds.PageDataDT.Rows.Add( pdRow );

            //----- パネル　PTZ使用 -----
            pdRow = pds.PageDataDT.NewPageDataDTRow();
            // The PTZ and AI rows carry no Title; they only hand the flag lists from the first
            // loop to the page.
            pdRow.ItemID = Define.DEFINE_ITEMID_CONNECT_PTZUSE;
            pdRow.Value = tmpBoolList;
            pds.PageDataDT.Rows.Add( pdRow );

            //----- パネル　AIによる顔検出対応カメラ -----
            pdRow = pds.PageDataDT.NewPageDataDTRow();
            pdRow.ItemID = Define.DEFINE_ITEMID_CONNECT_AICAMERA;
            pdRow.Value = tmpBoolList2;
            pds.PageDataDT.Rows.Add(pdRow);

            return pds;
        }

        /// <summary>
        /// Builds the encryption page: the unindexed auth mode string, per-camera model names,
        /// camera names, compression words, the SSL choice, an encryption-capable flag list and a
        /// mode text list. As on the connection page, a first loop gathers CameraData and flags by
        /// slot before the rows that use them.
        /// </summary>
        public PageDataDS GetPageData_PageExtensionEncryptView(RecProperties recProp)
        {
            //----- 変数宣言 -----
            PageDataDS pds = new PageDataDS();
            PageDataDS.PageDataDTRow pdRow;
            List<CameraData> camDataList = null;
            List<string> tmpStrList = null;
            List<bool> tmpBoolList = null;
            Dictionary<int, bool> isDisableAICamDic = new Dictionary<int, bool>();
            string tmpStr = string.Empty;
            List<int> optionList = null;
            int tmpInt = 0;
            // tmpBoolList2 is created up front here and filled by Add in the camera loop, one
            // element per slot, so the mode loop at the end can index it by slot.
            List<bool> tmpBoolList2 = new List<bool>();

            //----- 処理開始 -----
            //----- パネル　見出し -----
            pdRow = pds.PageDataDT.NewPageDataDTRow();
            pdRow.ItemID = Define.DEFINE_ITEMID_ENCRYPTION_HEADTITLE;
            pdRow.Title = GetWord( Define.DEFINE_WORDID_PANEL6040295);
            pds.PageDataDT.Rows.Add( pdRow );

            //認証モード
            pdRow = pds.PageDataDT.NewPageDataDTRow();
            pdRow.ItemID = Define.DEFINE_ITEMID_ENCRYPTION_AUTHMODE;
            pdRow.Title = GetWord( Define.DEFINE_WORDID_PANEL6040296);
            // The auth mode is read as one string without a slot index; MakeTextProp then attaches
            // its TextProperty and throws on failure.
            recProp.GetValue( Define.DEF_PROP_AUTHMODE, ref tmpStr );
            pdRow.Value = tmpStr;
            MakeTextProp( Define.DEF_PROP_AUTHMODE, pdRow, recProp );
            pds.PageDataDT.Rows.Add( pdRow );


            //----- パネル　カメラ機種 -----
            camDataList = new List<CameraData>();
            tmpBoolList = new List<bool>();
            for ( int i = 0; i < Define.RecCamNum; i++ )
            {
                CameraData camData = null;
                bool isAICamera = false;
                bool hasSetting = GetCameraDataForRecProp( recProp, i, ref camData, ref isAICamera );

                camDataList.Add( camData );
                isDisableAICamDic.Add( i, isAICamera );

                if ( hasSetting )
                {
                    bool canEncrypt = false;
                    // Bit 0x4 of Security gives the encryption-capable flag and bit 0x10 gives the
                    // flag later read as isAICamera. Example: Security 0x14 sets both, 0x04 sets
                    // only the first, and slots without a setting get false for both.
                    if ( ( camData.Security & 4 ) == 4 )
                    {
                        canEncrypt = true;
                    }
                    tmpBoolList.Add( canEncrypt );
                    if ( ( camData.Security & 0x0010 ) == 0x0010 )
                    {
                        tmpBoolList2.Add( true );
                    }
                    else
                    {
                        tmpBoolList2.Add( false );
                    }
                }
                else
                {
                    tmpBoolList.Add( false );
                    tmpBoolList2.Add( false );
                }
            }

            //----- パネル　カメラデータの取得 -----
            pdRow = pds.PageDataDT.NewPageDataDTRow();
            // This row and the model name row after it hold only ItemID and Title.
            pdRow.ItemID = Define.DEFINE_ITEMID_ENCRYPTION_CAMERA;
            pdRow.Title = GetWord( Define.DEFINE_WORDID_PANEL6000523);
            pds.PageDataDT.Rows.Add( pdRow );

            //----- パネル　カメラ機種 / モデル名 -----
            pdRow = pds.PageDataDT.NewPageDataDTRow();
            pdRow.ItemID = Define.DEFINE_ITEMID_ENCRYPTION_MODELNAME;
            pdRow.Title = GetWord( Define.DEFINE_WORDID_PANEL6000170);
            pds.PageDataDT.Rows.Add( pdRow );

            //----- パネル　DOメニュー表示　機種名 -----
            pdRow = pds.PageDataDT.NewPageDataDTRow();
            pdRow.ItemID = Define.DEFINE_ITEMID_ENCRYPTION_ELEMENT;
            pdRow.Title = GetWord( Define.DEFINE_WORDID_DATA6000175);
            tmpStrList = new List<string>();
            for ( int i = 0; i < Define.RecCamNum; i++ )
            {
                tmpStrList.Add( camDataList[i].ModelName );
            }
            pdRow.Value = tmpStrList;
            pds.PageDataDT.Rows.Add( pdRow );

            //----- パネル　DOメニュー表示　接続機種名 -----
            pdRow = pds.PageDataDT.NewPageDataDTRow();
            pdRow.ItemID = Define.DEFINE_ITEMID_ENCRYPTION_CAMERANAME;
            pdRow.Title = GetWord( Define.DEFINE_WORDID_PANEL6030059);
            tmpStrList = new List<string>();
            for ( int i = 0; i < Define.RecCamNum; i++ )
            {
                recProp.GetValue( Define.DEF_PROP_CAMERA_NAME, i, ref tmpStr );
                tmpStrList.Add( tmpStr );
            }
            pdRow.Value = tmpStrList;
            pds.PageDataDT.Rows.Add( pdRow );

            //----- パネル　DOメニュー表示　機種 -----
            pdRow = pds.PageDataDT.NewPageDataDTRow();
            pdRow.ItemID = Define.DEFINE_ITEMID_ENCRYPTION_DETAILCAMERANAME;
            pdRow.Title = GetWord( Define.DEFINE_WORDID_PANEL6000179);
            tmpStrList = new List<string>();
            for ( int i = 0; i < Define.RecCamNum; i++ )
            {
                // Microphone models, judged by CamData.IsMicrophone_DispModelName on
                // ModelNameDisp, get an empty string; the others get the word for their
                // Compression value, cast to Int32 for PropEditorCameraData.GetCompressionWord.
                if ( CamData.IsMicrophone_DispModelName( camDataList[i].ModelNameDisp ) )
                {
                    tmpStrList.Add( string.Empty );
                }
                else
                {
                    tmpStrList.Add( PropEditorCameraData.GetCompressionWord( (Int32)camDataList[i].Compression ) );
                }
            }
            pdRow.Value = tmpStrList;
            pds.PageDataDT.Rows.Add( pdRow );

            //----- パネル　暗号化通信 -----
            pdRow = pds.PageDataDT.NewPageDataDTRow();
            pdRow.ItemID = Define.DEFINE_ITEMID_ENCRYPTION_USE;
            pdRow.Title = GetWord( Define.DEFINE_WORDID_PANEL6040289);
            // List-only combo for DEF_PROP_USE_SSL; the per-camera values assigned below replace
            // the 0 it writes into Value.
            MakeComboData( Define.DEF_PROP_USE_SSL, pdRow, recProp, false, true );
            optionList = new List<int>();
            for ( int i = 0; i < Define.RecCamNum; i++ )
            {
                recProp.GetValue( Define.DEF_PROP_USE_SSL, i, ref tmpInt );
                optionList.Add( tmpInt );
            }
            pdRow.Value = optionList;
            pds.PageDataDT.Rows.Add( pdRow );

            pdRow = pds.PageDataDT.NewPageDataDTRow();
            // This row carries tmpBoolList, the per-slot flags from Security bit 0x4, not the bit
            // 0x10 list.
            pdRow.ItemID = Define.DEFINE_ITEMID_ENCRYPTION_AICAMERA;
            pdRow.Value = tmpBoolList;
            pds.PageDataDT.Rows.Add(pdRow);

            tmpStrList = new List<string>();
            pdRow = pds.PageDataDT.NewPageDataDTRow();
            pdRow.ItemID = Define.DEFINE_ITEMID_ENCRYPTION_MODE;
            // For slots flagged by Security bit 0x10, property 525 is read at that slot; a value
            // of 3 puts the RADIO6200105 word in the list and any other value gives an empty
            // string. Unflagged slots get an empty string without a read. Example: flags [true,
            // false] with slot 0 reading 3 give [word, empty].
            for ( int i = 0; i < Define.RecCamNum; ++i )
            {
                bool isAICamera = tmpBoolList2[i];
                if ( isAICamera )
                {
                    recProp.GetValue( 525, i, ref tmpInt );
                    if ( tmpInt == 3 )
                    {
                        tmpStrList.Add(GetWord(Define.DEFINE_WORDID_RADIO6200105));
                    }
                    else
                    {
                        tmpStrList.Add(string.Empty);
                    }
                }
                else
                {
                    tmpStrList.Add(string.Empty);
                }
            }
            pdRow.Value = tmpStrList;
            pds.PageDataDT.Rows.Add( pdRow );

            return pds;
        }
        /// <summary>
        /// ページ用コンボデータの作成
        /// </summary>
        /// <param name="comboIdx">コンボのインデックス</param>
        /// <param name="row">データテーブルのひと識別子</param>
        /// <param name="recProp">プロパティ</param>
        /// <param name="isBool">整数以外のコンボか？</param>
        /// <param name="isListOnly">リストのみか</param>
        /// <param name="_iIdx">第二インデックス（省略可）</param>
        /// <param name="_iIdx2">第三インデックス（省略可）</param>
        private void MakeComboData( int comboIdx, PageDataDS.PageDataDTRow row, RecProperties recProp,  bool isBool = false, bool isListOnly = false, int _iIdx = -1, int _iIdx2 = -1 )
        {
            //----- 変数宣言 -----
            int[] arrayOptions = null;
            // Fills SelectedRange with one ComboItemInfo per option number that GetOption returns
            // for comboIdx, in the returned order, each paired with its display text from
            // GetString. arrayOptions must come back non-null because its Length is read directly;
            // an empty array gives an empty choice list.
            ComboItemInfo comboItemInfo;
            List<ComboItemInfo> tmpList = null;
            //----- 処理開始 -----
            //----- 選択肢を取得 -----
            recProp.GetOption( comboIdx, ref arrayOptions );
            tmpList = new List<ComboItemInfo>();
            for ( int i = 0; i < arrayOptions.Length; i++ )
            {
                comboItemInfo = new ComboItemInfo();
                comboItemInfo.Value = arrayOptions[i];
                comboItemInfo.ValueString = recProp.GetString( comboIdx, arrayOptions[i] );
                tmpList.Add( comboItemInfo );
            }
            row.SelectedRange = tmpList;

            //----- 整数 or Bool -----
            if ( isBool )
            {
                // Bool mode reads only the unindexed value; _iIdx and _iIdx2 are not used here. In
                // list-only mode Value stays true.
                bool value = true;
                if ( !isListOnly )
                {
                    recProp.GetValue( comboIdx, ref value );
                }
                row.Value = value;
            }
            else
            {
                // Int mode picks the GetValue overload by which indexes are non-negative: _iIdx
                // below 0 reads the unindexed value, _iIdx alone reads one slot, both read a
                // two-level entry. Example: _iIdx 2 with _iIdx2 -1 reads slot 2; a negative _iIdx
                // ignores _iIdx2. In list-only mode Value stays 0.
                int value = 0;
                if ( !isListOnly )
                {
                    if ( _iIdx < 0 )
                    {
                        recProp.GetValue( comboIdx, ref value );
                    }
                    else if ( _iIdx2 < 0 )
                    {
                        recProp.GetValue( comboIdx, _iIdx, ref value );
                    }
                    else
                    {
                        recProp.GetValue( comboIdx, _iIdx, _iIdx2, ref value );
                    }
                }
                row.Value = value;
            }
        }
        /// <summary>
        /// テキストデータの作成
        /// </summary>
        /// <param name="textIdx">テキストインデックス</param>
        /// <param name="row">データテーブルのひと識別子</param>
        /// <param name="recProp">プロパティ</param>
        /// <param name="isText">整数以外のテキストか？</param>
        /// <param name="_iIdx">第二インデックス（省略可）</param>
        /// <param name="_iIdx2">第三インデックス（省略可）</param>
        private void MakeTextData( int textIdx, PageDataDS.PageDataDTRow row, RecProperties recProp, bool isText, int _iIdx = -1, int _iIdx2 = -1 )
        {
            //----- 文字列 -----
            if ( isText )
            {
                // Text mode reads a string with no index or with _iIdx; _iIdx2 is not used for
                // strings. Value starts as an empty string, which is what the row gets if the read
                // leaves it unchanged.
                string tmpValue = string.Empty;
                if ( _iIdx < 0 )
                {
                    recProp.GetValue( textIdx, ref tmpValue );
                }
                else
                {
                    recProp.GetValue( textIdx, _iIdx, ref tmpValue );
                }
                row.Value = tmpValue;
            }
            //----- 整数 -----
            else
            {
                // Integer mode uses the same overload choice as MakeComboData: no index, one index
                // or two indexes, decided by the signs of _iIdx and _iIdx2.
                int value = 0;
                if ( _iIdx < 0 )
                {
                    recProp.GetValue( textIdx, ref value );
                }
                else if ( _iIdx2 < 0 )
                {
                    recProp.GetValue( textIdx, _iIdx, ref value );
                }
                else
                {
                    recProp.GetValue( textIdx, _iIdx, _iIdx2, ref value );
                }
                row.Value = value;
            }
        }
        /// <summary>
        /// チェックボックスデータの作成
        /// </summary>
        /// <param name="chkboxIdx">チェックボックスのインデックス</param>
        /// <param name="row">データテーブルのひと識別子</param>
        /// <param name="recProp">プロパティ</param>
        /// <param name="isBool">整数以外のチェックボックスか？</param>
        /// <param name="_iIdx">第二インデックス（省略可）</param>
        /// <param name="_iIdx2">第三インデックス（省略可）</param>
        private void MakeCheckBoxData( int chkboxIdx, PageDataDS.PageDataDTRow row, RecProperties recProp, bool isBool = false, int _iIdx = -1, int _iIdx2 = -1 )
        {
            //----- Bool -----
            if ( isBool )
            {
                // Unlike the bool mode of MakeComboData, the bool read here honours _iIdx and
                // _iIdx2, choosing among the unindexed, one-index and two-index overloads. The
                // starting true is what Value holds if the read leaves it unchanged; no
                // SelectedRange is set.
                bool value = true;
                if ( _iIdx < 0 )
                {
                    recProp.GetValue( chkboxIdx, ref value );
                }
                else if ( _iIdx2 < 0 )
                {
                    recProp.GetValue( chkboxIdx, _iIdx, ref value );
                }
                else
                {
                    recProp.GetValue( chkboxIdx, _iIdx, _iIdx2, ref value );
                }
                row.Value = value;
            }
            //----- 整数 -----
            else
            {
                // Integer checkbox values follow the same index rules, starting from 0.
                int value = 0;
                if ( _iIdx < 0 )
                {
                    recProp.GetValue( chkboxIdx, ref value );
                }
                else if ( _iIdx2 < 0 )
                {
                    recProp.GetValue( chkboxIdx, _iIdx, ref value );
                }
                else
                {
                    recProp.GetValue( chkboxIdx, _iIdx, _iIdx2, ref value );
                }
                row.Value = value;
            }
        }
        /// <summary>
        /// ページ用バイト配列データの作成
        /// </summary>
        /// <param name="binIdx">バイト配列のインデックス</param>
        /// <param name="row">データテーブルのひと識別子</param>
        /// <param name="recProp">プロパティ</param>
        /// <param name="_iIdx">第二インデックス（省略可）</param>
        /// <remarks>プロパティから返る配列は4Byteであることが前提</remarks>
        private void MakeByteArray( int binIdx, PageDataDS.PageDataDTRow row, RecProperties recProp, int _iIdx = -1 )
        {
            //----- 変数宣言 -----
            byte[] tmpBytes = null;
            //----- 処理開始 -----
            tmpBytes = new byte[4] { 0, 0, 0, 0 };
            // The zeroed four-byte array is passed by ref, so Value receives whichever array the
            // reference holds after GetValue, either this one filled in or one the call put in its
            // place. A negative _iIdx selects the unindexed read.
            if ( _iIdx < 0 )
            {
                recProp.GetValue( binIdx, ref tmpBytes );
            }
            else
            {
                recProp.GetValue( binIdx, _iIdx, ref tmpBytes );
            }
            row.Value = tmpBytes;
        }
        /// <summary>
        /// ページ用バイト配列データの作成(配列のサイズを指定するもの)
        /// </summary>
        /// <param name="binIdx">バイト配列のインデックス</param>
        /// <param name="row">データテーブルのひと識別子</param>
        /// <param name="recProp">プロパティ</param>
        /// <param name="length">配列の長さ</param>
        /// <param name="_iIdx">第二インデックス（省略可）</param>
        /// <remarks>配列のサイズは最初に渡された長さとする</remarks>
        private void MakeByteArrayLengthSpecification( int binIdx, PageDataDS.PageDataDTRow row, RecProperties recProp, int length, int _iIdx = -1 )
        {
            //----- 変数宣言 -----
            byte[] tmpBytes = null;
            //----- 処理開始 -----
            tmpBytes = new byte[length];
            // length sets the starting array size: 0 gives an empty array and a negative length
            // makes the array creation throw OverflowException. Each element is set to 0 before
            // the read.
            for ( int i = 0; i < length; i++ )
            {
                tmpBytes[i] = 0;
            }
            if ( _iIdx < 0 )
            {
                // As in MakeByteArray, the array goes by ref, so the row takes whatever array
                // reference GetValue leaves.
                recProp.GetValue( binIdx, ref tmpBytes );
            }
            else
            {
                recProp.GetValue( binIdx, _iIdx, ref tmpBytes );
            }
            row.Value = tmpBytes;
        }
        /// <summary>
        /// ページ用Text編集データの作成(パラメータの最小値/最大値、単位を取得するもの)
        /// </summary>
        /// <param name="_iProp">テキストのインデックス</param>
        /// <param name="row">データテーブルのひと識別子</param>
        /// <param name="recProp">プロパティ</param>
        private void MakeTextProp( int _iProp, PageDataDS.PageDataDTRow row, RecProperties recProp )
        {
            // Fetches the TextProperty for _iProp into a new instance and stores it in TextProp
            // without touching Value. Any return other than DEF_PROP_CDV_RET_SUCCESS throws a
            // plain Exception with the message MakeTextProp, which the page builders here do not
            // catch.
            TextProperty textProp = new TextProperty();
            int ret = recProp.GetTextProperty( _iProp, ref textProp );
            if ( ret != Define.DEF_PROP_CDV_RET_SUCCESS )
            {
                throw new Exception( "MakeTextProp" );
            }
            row.TextProp = textProp;
        }
        /// <summary>
        /// モデルリストの取得
        /// </summary>
        /// <param name="row">データテーブルのひと識別子</param>
        private void MakeModelComboData( PageDataDS.PageDataDTRow row )
        {
            //----- 変数宣言 -----
            ComboItemInfo comboItemInfo;
            // Lists the cameras in CamData.SupportCamDataList in list order, with Index as value
            // and ModelName as text. Entries whose Index is above 10000 are skipped, while 10000
            // itself stays. Only SelectedRange is set; Value is left as it was.
            List<ComboItemInfo> tmpList = null;
            //----- 処理開始 -----
            tmpList = new List<ComboItemInfo>();
            foreach ( SupportCameraData supCam in CamData.SupportCamDataList )
            {
                if ( supCam.Index > 10000 )
                {
                    continue;
                }
                comboItemInfo = new ComboItemInfo();
                comboItemInfo.Value = supCam.Index;
                comboItemInfo.ValueString = supCam.ModelName;
                tmpList.Add( comboItemInfo );
            }
            row.SelectedRange = tmpList;
        }
        /// <summary>
        /// 圧縮方式の取得
        /// </summary>
        /// <param name="row">データテーブルのひと識別子</param>
        public void MakeCompressComboData( PageDataDS.PageDataDTRow row, int compressMode, bool needSpace )
        {
            //----- 変数宣言 -----
            ComboItemInfo comboItemInfo;
            // Adds one item per recognised set bit in a fixed order: the three H.265 bits (0x100,
            // 0x200, 0x400), then the three H.264 bits (0x10, 0x20, 0x40), then M-JPEG (0x1).
            // Other bits are ignored. Example: compressMode 0x221 gives H.265(3), H.264(3),
            // M-JPEG.
            List<ComboItemInfo> tmpList = null;
            //----- 処理開始 -----
            tmpList = new List<ComboItemInfo>();
            if ( ( compressMode & 0x00000100 ) == 0x00000100 )
            {
                comboItemInfo = new ComboItemInfo();
                comboItemInfo.Value = 0x00000100;
                comboItemInfo.ValueString = "H.265(1)";
                tmpList.Add( comboItemInfo );
            }
            if ( ( compressMode & 0x00000200 ) == 0x00000200 )
            {
                comboItemInfo = new ComboItemInfo();
                comboItemInfo.Value = 0x00000200;
                comboItemInfo.ValueString = "H.265(3)";
                tmpList.Add( comboItemInfo );
            }
            if ( ( compressMode & 0x00000400 ) == 0x00000400 )
            {
                comboItemInfo = new ComboItemInfo();
                comboItemInfo.Value = 0x00000400;
                comboItemInfo.ValueString = "H.265(4)";
                tmpList.Add( comboItemInfo );
            }
            if ( ( compressMode & 0x00000010 ) == 0x00000010 )
            {
                comboItemInfo = new ComboItemInfo();
                comboItemInfo.Value = 0x00000010;
                comboItemInfo.ValueString = "H.264(1)";
                tmpList.Add( comboItemInfo );
            }
            if ( ( compressMode & 0x00000020 ) == 0x00000020 )
            {
                comboItemInfo = new ComboItemInfo();
                comboItemInfo.Value = 0x00000020;
                comboItemInfo.ValueString = "H.264(3)";
                tmpList.Add( comboItemInfo );
            }
            if ( ( compressMode & 0x00000040 ) == 0x00000040 )
            {
                comboItemInfo = new ComboItemInfo();
                comboItemInfo.Value = 0x00000040;
                comboItemInfo.ValueString = "H.264(4)";
                tmpList.Add( comboItemInfo );
            }
            if ( ( compressMode & 0x00000001 ) == 0x00000001 )
            {
                comboItemInfo = new ComboItemInfo();
                comboItemInfo.Value = 0x00000001;
                comboItemInfo.ValueString = "M-JPEG";
                tmpList.Add( comboItemInfo );
            }
            // A blank item with value 0 is appended when needSpace is true or no bit matched, so
            // the list is never empty; for example compressMode 0 with needSpace false gives just
            // that blank item.
            if ( needSpace || tmpList.Count <= 0 )
            {
                comboItemInfo = new ComboItemInfo();
                comboItemInfo.Value = 0;
                comboItemInfo.ValueString = string.Empty;
                tmpList.Add( comboItemInfo );
            }
            row.SelectedRange = tmpList;
        }

        /// <summary>
        /// オプションの取得(機器名一行タイプ)
        /// </summary>
        /// <param name="row">データテーブルのひと識別子</param>
        public void MakeOptionComboDataAllLine( PageDataDS.PageDataDTRow row, int option )
        {
            //----- 変数宣言 -----
            ComboItemInfo comboItemInfo;
            // Items follow the order of the checks, not bit order: 0x10, 0x08, 0x01, 0x04, 0x80,
            // 0x20, 0x40, 0x02, then 0x100 through 0x4000 and 0x10000 through 0x40000. Bit 0x8000
            // and bits above 0x40000 are ignored. Example: option 0x13 gives (1PTZ), (DP), (P).
            List<ComboItemInfo> tmpList = null;
            //----- 処理開始 -----
            tmpList = new List<ComboItemInfo>();
            if ( ( option & 0x00000010 ) == 0x00000010 )
            {
                comboItemInfo = new ComboItemInfo();
                comboItemInfo.Value = 0x00000010;
                comboItemInfo.ValueString = "(1PTZ)";
                tmpList.Add( comboItemInfo );
            }
            if ( ( option & 0x00000008 ) == 0x00000008 )
            {
                comboItemInfo = new ComboItemInfo();
                comboItemInfo.Value = 0x00000008;
                comboItemInfo.ValueString = "(4PTZ)";
                tmpList.Add( comboItemInfo );
            }
            if ( ( option & 0x00000001 ) == 0x00000001 )
            {
                comboItemInfo = new ComboItemInfo();
                comboItemInfo.Value = 0x00000001;
                comboItemInfo.ValueString = "(DP)";
                tmpList.Add( comboItemInfo );
            }
            if ( ( option & 0x00000004 ) == 0x00000004 )
            {
                comboItemInfo = new ComboItemInfo();
                comboItemInfo.Value = 0x00000004;
                comboItemInfo.ValueString = "(FE)";
                tmpList.Add( comboItemInfo );
            }
            if ( ( option & 0x00000080 ) == 0x00000080 )
            {
                comboItemInfo = new ComboItemInfo();
                comboItemInfo.Value = 0x00000080;
                comboItemInfo.ValueString = "(FE+4PTZ)";
                tmpList.Add( comboItemInfo );
            }
            if ( ( option & 0x00000020 ) == 0x00000020 )
            {
                comboItemInfo = new ComboItemInfo();
                comboItemInfo.Value = 0x00000020;
                comboItemInfo.ValueString = "(FE+DP)";
                tmpList.Add( comboItemInfo );
            }
            if ( ( option & 0x00000040 ) == 0x00000040 )
            {
                comboItemInfo = new ComboItemInfo();
                comboItemInfo.Value = 0x00000040;
                comboItemInfo.ValueString = "(FE+P)";
                tmpList.Add( comboItemInfo );
            }
            if ( ( option & 0x00000002 ) == 0x00000002 )
            {
                comboItemInfo = new ComboItemInfo();
                comboItemInfo.Value = 0x00000002;
                comboItemInfo.ValueString = "(P)";
                tmpList.Add( comboItemInfo );
            }
            if ( ( option & 0x00000100 ) == 0x00000100 )
            {
                comboItemInfo = new ComboItemInfo();
                comboItemInfo.Value = 0x00000100;
                comboItemInfo.ValueString = "-1";
                tmpList.Add( comboItemInfo );
            }
            if ( ( option & 0x00000200 ) == 0x00000200 )
            {
                comboItemInfo = new ComboItemInfo();
                comboItemInfo.Value = 0x00000200;
                comboItemInfo.ValueString = "-2";
                tmpList.Add( comboItemInfo );
            }
            if ( ( option & 0x00000400 ) == 0x00000400 )
            {
                comboItemInfo = new ComboItemInfo();
                comboItemInfo.Value = 0x00000400;
                comboItemInfo.ValueString = "-3";
                tmpList.Add( comboItemInfo );
            }
            if ( ( option & 0x00000800 ) == 0x00000800 )
            {
                comboItemInfo = new ComboItemInfo();
                comboItemInfo.Value = 0x00000800;
                comboItemInfo.ValueString = "-4";
                tmpList.Add( comboItemInfo );
            }
            // Bit 0x1000 yields an item with empty text but value 0x1000, which differs from the
            // value-0 fallback item below.
            if ( ( option & 0x00001000 ) == 0x00001000 )
            {
                comboItemInfo = new ComboItemInfo();
                comboItemInfo.Value = 0x00001000;
                comboItemInfo.ValueString = "";
                tmpList.Add( comboItemInfo );
            }
            if ( ( option & 0x00002000 ) == 0x00002000 )
            {
                comboItemInfo = new ComboItemInfo();
                comboItemInfo.Value = 0x00002000;
                comboItemInfo.ValueString = "(R48)";
                tmpList.Add( comboItemInfo );
            }
            if ( ( option & 0x00004000 ) == 0x00004000 )
            {
                comboItemInfo = new ComboItemInfo();
                comboItemInfo.Value = 0x00004000;
                comboItemInfo.ValueString = "(30IPS)";
                tmpList.Add( comboItemInfo );
            }
            if ( ( option & 0x00010000 ) == 0x00010000 )
            {
                comboItemInfo = new ComboItemInfo();
                comboItemInfo.Value = 0x00010000;
                comboItemInfo.ValueString = "(Old)";
                tmpList.Add( comboItemInfo );
            }
            if ( ( option & 0x00020000 ) == 0x00020000 )
            {
                comboItemInfo = new ComboItemInfo();
                comboItemInfo.Value = 0x00020000;
                comboItemInfo.ValueString = "(St1Only)";
                tmpList.Add( comboItemInfo );
            }
            if ( ( option & 0x00040000 ) == 0x00040000 )
            {
                comboItemInfo = new ComboItemInfo();
                comboItemInfo.Value = 0x00040000;
                comboItemInfo.ValueString = "(Unknown)";
                tmpList.Add(comboItemInfo);
            }
            // If no recognised bit is set, one blank item with value 0 is added so the combo
            // always has an entry; unlike MakeCompressComboData there is no flag to add it in
            // other cases.
            if ( tmpList.Count <= 0 )
            {
                comboItemInfo = new ComboItemInfo();
                comboItemInfo.Value = 0;
                comboItemInfo.ValueString = string.Empty;
                tmpList.Add( comboItemInfo );
            }
            row.SelectedRange = tmpList;
        }

        /// <summary>
        /// Maps each option number in optionList, in list order and with duplicates kept, to an
        /// item whose text comes from PropEditorCameraData.GetOptionWord. An empty list gives one
        /// blank item with value 0; optionList must not be null, since foreach over null throws
        /// NullReferenceException.
        /// </summary>
        public void MakeOptionComboData( PageDataDS.PageDataDTRow row, List<int> optionList )
        {
            //----- 変数宣言 -----
            ComboItemInfo comboItemInfo;
            List<ComboItemInfo> tmpList = null;
            //----- 処理開始 -----
            tmpList = new List<ComboItemInfo>();
            foreach ( int opt in optionList )
            {
                comboItemInfo = new ComboItemInfo();
                comboItemInfo.Value = opt;
                comboItemInfo.ValueString = PropEditorCameraData.GetOptionWord( (Int32)opt );
                tmpList.Add( comboItemInfo );
            }
            if ( tmpList.Count <= 0 )
            {
                comboItemInfo = new ComboItemInfo();
                comboItemInfo.Value = 0;
                comboItemInfo.ValueString = string.Empty;
                tmpList.Add( comboItemInfo );
            }
            row.SelectedRange = tmpList;
        }
        /// <summary>
        /// 認証モードの取得
        /// </summary>
        /// <param name="row">データテーブルのひと識別子</param>
        public void MakeAuthModeComboData( PageDataDS.PageDataDTRow row, int initAuth )
        {
            //----- 変数宣言 -----
            ComboItemInfo comboItemInfo;
            // With initAuth 0 the choice list holds only mode 0; any other initAuth gives modes 1,
            // 2 and 0 in that order, each titled through GetWordID_Auth and GetWord. Unlike the
            // other combo builders it also sets Value, to initAuth as given, even when that number
            // is not listed: 5 gives choices 1, 2, 0 with Value 5.
            List<ComboItemInfo> tmpList = null;
            //----- 処理開始 -----
            tmpList = new List<ComboItemInfo>();
            if ( initAuth == 0 )
            {
                comboItemInfo = new ComboItemInfo();
                comboItemInfo.Value = 0;
                comboItemInfo.ValueString = GetWord( PropEditorCameraData.GetWordID_Auth( 0 ) );
                tmpList.Add( comboItemInfo );
            }
            else
            {
                comboItemInfo = new ComboItemInfo();
                comboItemInfo.Value = 1;
                comboItemInfo.ValueString = GetWord( PropEditorCameraData.GetWordID_Auth( 1 ) );
                tmpList.Add( comboItemInfo );

                comboItemInfo = new ComboItemInfo();
                comboItemInfo.Value = 2;
                comboItemInfo.ValueString = GetWord( PropEditorCameraData.GetWordID_Auth( 2 ) );
                tmpList.Add( comboItemInfo );

                comboItemInfo = new ComboItemInfo();
                comboItemInfo.Value = 0;
                comboItemInfo.ValueString = GetWord( PropEditorCameraData.GetWordID_Auth( 0 ) );
                tmpList.Add( comboItemInfo );
            }
            row.SelectedRange = tmpList;
            row.Value = initAuth;
        }
        /// <summary>
        /// 解像度の取得
        /// </summary>
        /// <param name="row">データテーブルのひと識別子</param>
        public void MakeResolutionComboData( PageDataDS.PageDataDTRow row, string supportResol )
        {
            //----- 変数宣言 -----
            ComboItemInfo comboItemInfo;
            // ConvertResolution turns supportResol into key/value pairs; each key becomes the item
            // value and each value is passed to GetWord as a word ID for the shown text. Items
            // keep the order of the returned list, and only SelectedRange is set.
            List<ComboItemInfo> tmpList = null;
            //----- 処理開始 -----
            List<KeyValuePair<int,int>> allResList = RecordingSettingDataClass.ConvertResolution(supportResol);
            tmpList = new List<ComboItemInfo>();
            foreach(KeyValuePair<int,int> kvp in allResList)
            {
                comboItemInfo = new ComboItemInfo();
                comboItemInfo.Value = kvp.Key;
                comboItemInfo.ValueString = GetWord(kvp.Value);
                tmpList.Add(comboItemInfo);
            }

            row.SelectedRange = tmpList;
        }

    }
}
