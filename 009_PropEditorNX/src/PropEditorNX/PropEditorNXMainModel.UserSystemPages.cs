/*
 * Builds the PageDataDS row sets for the static route, user, administrator, host user and system
 * management pages from one RecProperties object. Each method starts a fresh dataset and appends
 * rows in display order, keyed by ItemId and titled through GetWord. Values come from
 * recProp.GetValue or from the helpers MakeComboData, MakeByteArray and MakeTextProp, which write
 * into the row passed to them. Per-slot values become lists or arrays sized by 32 user slots,
 * Define.StaticrootNum routes or Define.RecCamNum cameras. Capability checks add optional rows,
 * and the user entry page nests the camera partition dataset inside one row.
 */
using System.Data;
using System.Windows.Forms;
using System.Collections.Generic;
using Lorvolin.Bus.AdminConsole.AcCommon;
using Lorvolin.Bus.AdminConsole.AcDocument;
using Lorvolin.Bus.AdminConsole.PropEditorNV;


namespace Lorvolin.Bus.AdminConsole.PropEditorNX
{
    /// <summary>
    /// 録画サーバ用(NX4v10以降設定エディタ)
    /// </summary>
    public partial class PropEditorNXMainModel
    {
        /// <summary>
        ///  ネットワーク(静的ルーティング)画面
        /// </summary>
        /// <param name="recProp"></param>
        /// <returns></returns>
        public PageDataDS GetPageData_PageNetworkStaticRouteView(RecProperties recProp)
        {
            // Each call creates a new dataset, so no two pages or calls share rows.
            var ds = new PageDataDS();
            PageDataDS.PageDataDTRow row;

            // intList gathers one combo value per static route slot. It becomes the value of the
            // address row.
            var intList = new List<int>();
            // strList starts as null and is first created at the destination address row.
            List<string> strList = null;

            // アドレス
            row = ds.PageDataDT.NewPageDataDTRow();
            {
                row.ItemID = (int)ItemId.NetStaticrootAddressSelect;
                // GetWord turns a numeric text ID into the displayed title. Several IDs recur on
                // more than one page in this class.
                row.Title  = this.GetWord(6060106);

                // The same row object is reused for every slot. MakeComboData gets slot index i
                // and must leave a value in row.Value that unboxes to int, because the cast on the
                // next line reads it before the next slot overwrites it.
                for (int i = 0; i < Define.StaticrootNum; i++)
                {
                    this.MakeComboData((int)RecPropertiesNx4V10x.RecStaticroutAddress, row, recProp, false, false, i);
                    intList.Add((int)row.Value);
                }
                // Only after the loop is row.Value replaced by the whole list. The row then holds
                // StaticrootNum ints in slot order, and the last per-slot value is gone.
                row.Value = intList;
            }
            ds.PageDataDT.Rows.Add(row);

            // 既定のゲートウェイ
            row = ds.PageDataDT.NewPageDataDTRow();
            {
                // The gateway and metric rows carry only an ID and a title. No setting is read for
                // them here.
                row.ItemID = (int)ItemId.NetGateway;
                row.Title  = this.GetWord(6060010);
            }
            ds.PageDataDT.Rows.Add(row);

            // 送信先ネットワークアドレス
            row = ds.PageDataDT.NewPageDataDTRow();
            {
                row.ItemID = (int)ItemId.NetStaticrootSendAddress;
                row.Title  = this.GetWord(6060107);

                strList = new List<string>();
                for (int i = 0; i < Define.StaticrootNum; i++)
                {
                    // MakeByteArray leaves the slot's address in row.Value as a byte array. The
                    // first four bytes are then read as an IPv4 address.
                    this.MakeByteArray((int)RecPropertiesNx4V10x.RecStaticroutSendAddress, row, recProp, i);
                    var b = (byte[])row.Value;
                    strList.Add(string.Format("{0}.{1}.{2}.{3}", b[0], b[1], b[2], b[3]));
                }
                row.Value = strList;
            }
            ds.PageDataDT.Rows.Add(row);

            // ゲートウェイアドレス
            row = ds.PageDataDT.NewPageDataDTRow();
            {
                row.ItemID = (int)ItemId.NetStaticrootGateway;
                row.Title  = this.GetWord(6060013);

                // A new list is created instead of clearing the old one, because the destination
                // row still references the previous list as its value.
                strList = new List<string>();
                for (int i = 0; i < Define.StaticrootNum; i++)
                {
                    // Uses the same dotted-quad conversion as the destination row, here for each
                    // route's gateway setting.
                    this.MakeByteArray((int)RecPropertiesNx4V10x.RecStaticroutGateway, row, recProp, i);
                    var b = (byte[])row.Value;
                    strList.Add(string.Format("{0}.{1}.{2}.{3}", b[0], b[1], b[2], b[3]));
                }
                row.Value = strList;
            }
            ds.PageDataDT.Rows.Add(row);

            // ルータアドレス
            row = ds.PageDataDT.NewPageDataDTRow();
            {
                row.ItemID = (int)ItemId.NetStaticrootRouterAddress;
                row.Title  = this.GetWord(6060108);

                strList = new List<string>();
                for (int i = 0; i < Define.StaticrootNum; i++)
                {
                    // Uses the same conversion again for each route's router address.
                    this.MakeByteArray((int)RecPropertiesNx4V10x.RecStaticroutRouterAddress, row, recProp, i);
                    var b = (byte[])row.Value;
                    strList.Add(string.Format("{0}.{1}.{2}.{3}", b[0], b[1], b[2], b[3]));
                }
                row.Value = strList;
            }
            ds.PageDataDT.Rows.Add(row);

            // メトリック
            row = ds.PageDataDT.NewPageDataDTRow();
            {
                row.ItemID = (int)ItemId.NetRegistMetric;
                row.Title  = this.GetWord(6000201);
            }
            ds.PageDataDT.Rows.Add(row);

            // The rows come in this order: address combo list, gateway title, destination, gateway
            // and router address lists, then metric title.
            return ds;
        }

        /// <summary>
        /// ユーザ設定(基本設定)画面
        /// </summary>
        public PageDataDS GetPageData_PageUserBaseView(RecProperties recProp)
        {
            // Fresh dataset for the base user settings page.
            var ds = new PageDataDS();
            PageDataDS.PageDataDTRow row;

            var text = string.Empty;
            var check = false;
            // checks stores the motion detection flags as [j, i]. The first dimension of 4 matches
            // the outer loop below and the second matches Define.RecCamNum.
            var checks = new bool[4, Define.RecCamNum];
            var strList = new List<string>();

            // [基本設定]タイトル
            row = ds.PageDataDT.NewPageDataDTRow();
            row.ItemID = (int)ItemId.BaseItemTitle;
            row.Title = this.GetWord(6070010);
            ds.PageDataDT.Rows.Add(row);
            // システム名
            row = ds.PageDataDT.NewPageDataDTRow();
            row.ItemID = (int)ItemId.SystemName;
            row.Title = this.GetWord(6070011);
            // No slot index is passed, so this row describes one setting rather than a per-slot
            // list.
            this.MakeComboData((int)RecPropertiesNx4V10x.RecSystemName, row, recProp, true);
            ds.PageDataDT.Rows.Add(row);

            // この端末の表示名末尾に入る文字
            strList.Clear();
            // Only index 0 of RecAdminUserName is read. If that name is not empty, it is the first
            // entry of the list.
            recProp.GetValue((int)RecPropertiesNx4V10x.RecAdminUserName, 0, ref text);
            if (string.IsNullOrEmpty(text) == false)
            {
                strList.Add(text);
            }
            // The loop scans all 32 user slots. A slot adds its name only when its used flag is
            // set and the name is not empty. Example: admin "root", slot 2 used with "A", slot 5
            // used with an empty name gives ["root", "A"].
            for (int i = 0; i < 32; i++)
            {
                recProp.GetValue((int)RecPropertiesNx4V10x.RecUserNameUsed, i, ref check);
                if (check)
                {
                    recProp.GetValue((int)RecPropertiesNx4V10x.RecUserUserName, i, ref text);
                    if (string.IsNullOrEmpty(text) == false)
                    {
                        strList.Add(text);
                    }
                }
            }
            // This row has no title. Its value is the candidate name list built above.
            row = ds.PageDataDT.NewPageDataDTRow();
            row.ItemID = (int)ItemId.ThisTerminalName;
            row.Value = strList;
            ds.PageDataDT.Rows.Add(row);

            // このメールアドレスへ通知
            row = ds.PageDataDT.NewPageDataDTRow();
            row.ItemID = (int)ItemId.MailToNotice;
            row.Title = this.GetWord(6070012);
            // This GetValue overload takes no index. The notify target is a single string stored
            // directly as the row value.
            recProp.GetValue((int)RecPropertiesNx4V10x.RcSendMailToNotify, ref text);
            row.Value = text;
            ds.PageDataDT.Rows.Add(row);

            // 記録特性
            row = ds.PageDataDT.NewPageDataDTRow();
            row.ItemID = (int)ItemId.RecordCharacter;
            row.Title = this.GetWord(6070013);
            this.MakeComboData((int)RecPropertiesNx4V10x.RcRecordCharacterFlag, row, recProp, true);
            ds.PageDataDT.Rows.Add(row);

            // イベント監視
            row = ds.PageDataDT.NewPageDataDTRow();
            row.ItemID = (int)ItemId.EventMonitoring;
            row.Title = this.GetWord(6070014);
            this.MakeComboData((int)RecPropertiesNx4V10x.RcEventMonitoringFlag, row, recProp);
            ds.PageDataDT.Rows.Add(row);

            // [記録]タイトル
            row = ds.PageDataDT.NewPageDataDTRow();
            row.ItemID = (int)ItemId.RecTitle;
            row.Title = this.GetWord(6070015);
            ds.PageDataDT.Rows.Add(row);

            // データ転送(全記録)
            row = ds.PageDataDT.NewPageDataDTRow();
            row.ItemID = (int)ItemId.RecDataTransfer;
            row.Title = this.GetWord(6070016);
            this.MakeComboData((int)RecPropertiesNx4V10x.RcDatatrnsferAllRecordFlag, row, recProp, true);
            ds.PageDataDT.Rows.Add(row);

            // データ転送(遠隔監視)
            row = ds.PageDataDT.NewPageDataDTRow();
            row.ItemID = (int)ItemId.RecDataTransferRemoteMonitor;
            row.Title = this.GetWord(6070065);
            this.MakeComboData((int)RecPropertiesNx4V10x.RcDatatrnsferRemoteViewerFlag, row, recProp, true);
            ds.PageDataDT.Rows.Add(row);

            // ライブ記録
            row = ds.PageDataDT.NewPageDataDTRow();
            row.ItemID = (int)ItemId.EventLiveRecording;
            row.Title = this.GetWord(6070017);
            ds.PageDataDT.Rows.Add(row);

            // モーション記録
            row = ds.PageDataDT.NewPageDataDTRow();
            row.ItemID = (int)ItemId.EventMotionRecording;
            row.Title = this.GetWord(6070018);
            ds.PageDataDT.Rows.Add(row);

            // センサー1記録
            row = ds.PageDataDT.NewPageDataDTRow();
            row.ItemID = (int)ItemId.SensorRecordingTitle;
            // The title joins two GetWord texts with a CRLF line break between them.
            row.Title = this.GetWord(6070044) + "\r\n" + this.GetWord(6070019);
            ds.PageDataDT.Rows.Add(row);

            // 録画
            row = ds.PageDataDT.NewPageDataDTRow();
            row.ItemID = (int)ItemId.EventRecording;
            row.Title = this.GetWord(6070020);
            ds.PageDataDT.Rows.Add(row);

            // バックアップ
            row = ds.PageDataDT.NewPageDataDTRow();
            row.ItemID = (int)ItemId.EventBackup;
            row.Title = this.GetWord(6070021);
            ds.PageDataDT.Rows.Add(row);

            // ネットワーク障害
            row = ds.PageDataDT.NewPageDataDTRow();
            row.ItemID = (int)ItemId.EventNetworkFault;
            row.Title = this.GetWord(6070022);
            ds.PageDataDT.Rows.Add(row);

            // 異常記録
            row = ds.PageDataDT.NewPageDataDTRow();
            row.ItemID = (int)ItemId.EventAbnormalRecording;
            row.Title = this.GetWord(6070023);
            // Each event row gets a fresh bool[4], because row.Value keeps the array reference.
            // Reusing one array would make every event row show the last values read.
            var checks1 = new bool[4];
            // Indexes 0 to 3 of the event setting are copied in order. The same pattern repeats
            // for each event row below.
            for (var i = 0; i < 4; i++)
            {
                recProp.GetValue((int)RecPropertiesNx4V10x.RcEventAbendRecord, i, ref check);
                checks1[i] = check;
            }
            row.Value = checks1;
            ds.PageDataDT.Rows.Add(row);

            // 電源再投入記録
            row = ds.PageDataDT.NewPageDataDTRow();
            row.ItemID = (int)ItemId.EventPowerOnRecording;
            row.Title = this.GetWord(6070024);
            checks1 = new bool[4];
            for (var i = 0; i < 4; i++)
            {
                recProp.GetValue((int)RecPropertiesNx4V10x.RcEventPowerOnRecord, i, ref check);
                checks1[i] = check;
            }
            row.Value = checks1;
            ds.PageDataDT.Rows.Add(row);

            // カメラ異常
            row = ds.PageDataDT.NewPageDataDTRow();
            row.ItemID = (int)ItemId.EventCameraAbendRecording;
            row.Title = this.GetWord(6070025);
            checks1 = new bool[4];
            for (var i = 0; i < 4; i++)
            {
                recProp.GetValue((int)RecPropertiesNx4V10x.RcEventCameraAbendRecord, i, ref check);
                checks1[i] = check;
            }
            row.Value = checks1;
            ds.PageDataDT.Rows.Add(row);

            // 記録メディア着脱
            row = ds.PageDataDT.NewPageDataDTRow();
            row.ItemID = (int)ItemId.EventRecMediaRecording;
            row.Title = this.GetWord(6070026);
            checks1 = new bool[4];
            for (var i = 0; i < 4; i++)
            {
                recProp.GetValue((int)RecPropertiesNx4V10x.RcEventRecmediaDetachRecord, i, ref check);
                checks1[i] = check;
            }
            row.Value = checks1;
            ds.PageDataDT.Rows.Add(row);

            // センサー2記録
            row = ds.PageDataDT.NewPageDataDTRow();
            row.ItemID = (int)ItemId.EventSensor2Recording;
            row.Title = this.GetWord(6070027);
            checks1 = new bool[4];
            for (var i = 0; i < 4; i++)
            {
                recProp.GetValue((int)RecPropertiesNx4V10x.RcEventSensor2Record, i, ref check);
                checks1[i] = check;
            }
            row.Value = checks1;
            ds.PageDataDT.Rows.Add(row);

            // センサー3記録
            row = ds.PageDataDT.NewPageDataDTRow();
            row.ItemID = (int)ItemId.EventSensor3Recording;
            row.Title = this.GetWord(6070028);
            checks1 = new bool[4];
            for (var i = 0; i < 4; i++)
            {
                recProp.GetValue((int)RecPropertiesNx4V10x.RcEventSensor3Record, i, ref check);
                checks1[i] = check;
            }
            row.Value = checks1;
            ds.PageDataDT.Rows.Add(row);

            // センサー4記録
            row = ds.PageDataDT.NewPageDataDTRow();
            row.ItemID = (int)ItemId.EventSensor4Recording;
            row.Title = this.GetWord(6070029);
            checks1 = new bool[4];
            for (var i = 0; i < 4; i++)
            {
                recProp.GetValue((int)RecPropertiesNx4V10x.RcEventSensor4Record, i, ref check);
                checks1[i] = check;
            }
            row.Value = checks1;
            ds.PageDataDT.Rows.Add(row);

            // 動体検知(画像解析)タイトル
            row = ds.PageDataDT.NewPageDataDTRow();
            row.ItemID = (int)ItemId.EventMoveDetectCaption;
            row.Title = this.GetWord(6070030);
            ds.PageDataDT.Rows.Add(row);

            // 動体検知(画像解析)
            row = ds.PageDataDT.NewPageDataDTRow();
            row.ItemID = (int)ItemId.EventMoveDetectRecordFlag;
            row.Title = this.GetWord(6070032);
            for (var j = 0; j < 4; j++)    // モニタ番号
            {
                for (var i = 0; i < Define.RecCamNum; i++)    // カメラ番号
                {
                    // The two-index GetValue overload reads entry (j, i), so checks fills one j
                    // row at a time.
                    recProp.GetValue((int)RecPropertiesNx4V10x.RcEventMoveDetectRecordFlag, j, i, ref check);
                    checks[j, i] = check;
                }
            }
            // The whole 2D array becomes the row value: 4 × Define.RecCamNum flags.
            row.Value = checks;
            ds.PageDataDT.Rows.Add(row);

            // No row in this page is optional, so the row count is always the same.
            return ds;
        }

        /// <summary>
        /// 認証管理(ユーザ登録)画面
        /// </summary>
        public PageDataDS GetPageData_PageUserEntryView(RecProperties recProp)
        {
            var ds = new PageDataDS();
            PageDataDS.PageDataDTRow row;

            // nameUserUsers holds the 32 user names and is also searched for the notify target
            // below. nameGroupUsers collects the 32 passwords.
            var nameUserUsers = new List<string>();
            var nameGroupUsers = new List<string>();
            var authGroupTemp = new List<int>();
            var authTemp = new List<int>();
            var authPartNoTemp = new List<int>();
            // authPartWTemp collects the 32 bool used flags of the user slots.
            var authPartWTemp = new List<bool>();

            var text = string.Empty;
            var text2 = string.Empty;
            int num = 0;
            bool ck = false;

            // [基本設定]ユーザ登録
            row = ds.PageDataDT.NewPageDataDTRow();
            row.ItemID = (int)ItemId.UserTitle;
            row.Title = this.GetWord(6070033);
            ds.PageDataDT.Rows.Add(row);

            // ユーザ名
            row = ds.PageDataDT.NewPageDataDTRow();
            row.ItemID = (int)ItemId.MemberTitle_1;
            row.Title = this.GetWord(6000254);
            ds.PageDataDT.Rows.Add(row);

            // パスワード
            row = ds.PageDataDT.NewPageDataDTRow();
            row.ItemID = (int)ItemId.PasswordTitle_1;
            row.Title = this.GetWord(6000255);
            ds.PageDataDT.Rows.Add(row);

            // グループ名
            row = ds.PageDataDT.NewPageDataDTRow();
            row.ItemID = (int)ItemId.GroupName;
            row.Title = this.GetWord(6070034);
            this.MakeComboData((int)RecPropertiesNx4V10x.RecUserGroupNo, row, recProp, false, true);
            ds.PageDataDT.Rows.Add(row);

            // 記録サーバ種別
            row = ds.PageDataDT.NewPageDataDTRow();
            row.ItemID = (int)ItemId.RecordServerClassNX4;
            // The value is the model's RecType, not a setting read from recProp.
            row.Value  = this.RecType;
            ds.PageDataDT.Rows.Add(row);

            // グループ名(リスト用)
            row = ds.PageDataDT.NewPageDataDTRow();
            row.ItemID = (int)ItemId.GroupNameItemLabel;
            row.Title = this.GetWord(6070035);
            this.MakeComboData((int)RecPropertiesNx4V10x.RecUserUserUsedFlag, row, recProp, false, true);
            ds.PageDataDT.Rows.Add(row);

            // ユーザ名等
            row = ds.PageDataDT.NewPageDataDTRow();
            row.ItemID = (int)ItemId.UserName;
            row.Title = this.GetWord(6070041);
            ds.PageDataDT.Rows.Add(row);

            // ユーザ名使用フラグ
            row = ds.PageDataDT.NewPageDataDTRow();
            row.ItemID = (int)ItemId.UserNameUsed;
            // Each per-slot loop on this page runs over 32 slots, so list index equals user slot
            // number. The used flag, name, password, group and used-value lists all share that
            // index.
            for (int i = 0; i < 32; i++)
            {
                recProp.GetValue((int)RecPropertiesNx4V10x.RecUserNameUsed, i, ref ck);
                authPartWTemp.Add(ck);
            }
            row.Value = authPartWTemp;
            ds.PageDataDT.Rows.Add(row);

            // 画面名前表示名(ユーザ名)
            row = ds.PageDataDT.NewPageDataDTRow();
            row.ItemID = (int)ItemId.AdministratorName;
            // The admin name comes from slot 0 and is stored as a plain string, without
            // MakeTextProp.
            recProp.GetValue((int)RecPropertiesNx4V10x.RecAdminUserName, 0, ref text);
            row.Value = text;
            ds.PageDataDT.Rows.Add(row);

            // ユーザ名
            row = ds.PageDataDT.NewPageDataDTRow();
            row.ItemID = (int)ItemId.UserNameTextBox;
            row.Title = this.GetWord(6000254);
            for (int i = 0; i < 32; i++)
            {
                recProp.GetValue((int)RecPropertiesNx4V10x.RecUserUserName, i, ref text);
                nameUserUsers.Add(text);
            }
            // The names are collected first and MakeTextProp then runs on the row. row.Value is
            // assigned last, so the name list is the row's final value.
            this.MakeTextProp((int)RecPropertiesNx4V10x.RecUserUserName, row, recProp);
            row.Value = nameUserUsers;
            ds.PageDataDT.Rows.Add(row);

            // 構成選択リスト用
            recProp.GetValue((int)RecPropertiesNx4V10x.RcSendMailToNotify, ref text2);
            // A MailToNotice row is added for every slot whose name equals the notify target. No
            // match adds nothing, and duplicate names add several rows with the same value.
            for (int i = 0; i < nameUserUsers.Count; i++)
            {
                if (nameUserUsers[i] == text2)
                {
                    row = ds.PageDataDT.NewPageDataDTRow();
                    row.ItemID = (int)ItemId.MailToNotice;
                    row.Value  = text2;
                    ds.PageDataDT.Rows.Add(row);
                }
            }

            // パスワード
            row = ds.PageDataDT.NewPageDataDTRow();
            row.ItemID = (int)ItemId.PasswordTextBox;
            row.Title = this.GetWord(6000255);
            for (int i = 0; i < 32; i++)
            {
                recProp.GetValue((int)RecPropertiesNx4V10x.RecUserUserPassword, i, ref text);
                nameGroupUsers.Add(text);
            }
            // The order here is the reverse of the user name row: Value is set first, then
            // MakeTextProp runs on the same row.
            row.Value = nameGroupUsers;
            this.MakeTextProp((int)RecPropertiesNx4V10x.RecUserUserPassword, row, recProp);
            ds.PageDataDT.Rows.Add(row);

            // グループ名(リスト用)
            row = ds.PageDataDT.NewPageDataDTRow();
            row.ItemID = (int)ItemId.GroupNameList;
            row.Title = this.GetWord(6070034);
            for (int i = 0; i < 32; i++)
            {
                // Group numbers are read per slot as ints from RecUserGroupNo.
                recProp.GetValue((int)RecPropertiesNx4V10x.RecUserGroupNo, i, ref num);
                authGroupTemp.Add(num);
            }
            row.Value = authGroupTemp;
            ds.PageDataDT.Rows.Add(row);

            // ユーザ使用
            row = ds.PageDataDT.NewPageDataDTRow();
            row.ItemID = (int)ItemId.UserUseFlagList;
            row.Title = this.GetWord(6070035);
            for (int i = 0; i < 32; i++)
            {
                // These used values are ints from RecUserUserUsedFlag, separate from the bool
                // RecUserNameUsed list above.
                recProp.GetValue((int)RecPropertiesNx4V10x.RecUserUserUsedFlag, i, ref num);
                authTemp.Add(num);
            }
            row.Value = authTemp;
            ds.PageDataDT.Rows.Add(row);

            //カメラ見分け対応時
            if (this.IsDisp_CamPartition() == true)
            {
                // カメラ見分け使用
                row = ds.PageDataDT.NewPageDataDTRow();
                // The four camera partition rows exist only when IsDisp_CamPartition returns true.
                // Otherwise the contract rows follow directly, so readers of this dataset cannot
                // rely on these ItemIds being present.
                row.ItemID = (int)ItemId.CpGroupUseFlag;
                row.Title = this.GetWord(6070121);
                // MakeComboData runs first. row.Value is then replaced by the 32 per-user ints
                // read from the same setting.
                this.MakeComboData((int)RecPropertiesNx4V10x.RecUserCpGroupUseFlag, row, recProp, false, true);
                for (int i = 0; i < 32; i++)
                {
                    recProp.GetValue((int)RecPropertiesNx4V10x.RecUserCpGroupUseFlag, i, ref num);
                    authPartNoTemp.Add(num);
                }
                row.Value = authPartNoTemp;
                ds.PageDataDT.Rows.Add(row);

                // カメラ見分け無しユーザ制限
                row = ds.PageDataDT.NewPageDataDTRow();
                row.ItemID = (int)ItemId.CpNoRestrictionUser;
                row.Title = this.GetWord(6010002);
                ds.PageDataDT.Rows.Add(row);

                row = ds.PageDataDT.NewPageDataDTRow();
                row.ItemID = (int)ItemId.CpNoRestrictionUserPerGroup;
                // This is a jagged list indexed [user slot][camera]: 32 inner lists of
                // Define.RecCamNum group IDs, read with the two-index GetValue.
                var partitionPerUserTemp = new List<List<int>>();
                for (int i = 0; i < 32; i++)
                {
                    var par = new List<int>();
                    for (int j = 0; j < Define.RecCamNum; j++)
                    {
                        recProp.GetValue((int)RecPropertiesNx4V10x.RecUserCpGroupId, i, j, ref num);
                        par.Add(num);
                    }
                    partitionPerUserTemp.Add(par);
                }
                row.Value = partitionPerUserTemp;
                ds.PageDataDT.Rows.Add(row);

                // カメラ見分け分類ID表示名
                row = ds.PageDataDT.NewPageDataDTRow();
                row.ItemID = (int)ItemId.CpPartitionList;
                // The value is a whole nested PageDataDS, built from the same recProp by
                // GetPageData_PageUserEntryCamPartitionView.
                row.Value  = this.GetPageData_PageUserEntryCamPartitionView(recProp);
                ds.PageDataDT.Rows.Add(row);
            }

            // 認証
            row = ds.PageDataDT.NewPageDataDTRow();
            row.ItemID = (int)ItemId.ContractTitle;
            row.Title = this.GetWord(6000197);
            ds.PageDataDT.Rows.Add(row);

            // 条文タイトル
            row = ds.PageDataDT.NewPageDataDTRow();
            row.ItemID = (int)ItemId.ContractTitleLabel;
            row.Title = this.GetWord(6000198);
            ds.PageDataDT.Rows.Add(row);

            // ダミー
            row = ds.PageDataDT.NewPageDataDTRow();
            row.ItemID = (int)ItemId.ContractDummy;
            row.Title = this.GetWord(6000191);
            ds.PageDataDT.Rows.Add(row);

            // MIX3
            row = ds.PageDataDT.NewPageDataDTRow();
            row.ItemID = (int)ItemId.UserCheckPasswordMix3;
            // Stores the bool returned by IsUserPassCheckTypeMix3. The host page stores the same
            // check as 1 or 0.
            row.Value  = this.IsUserPassCheckTypeMix3();
            ds.PageDataDT.Rows.Add(row);

            return ds;
        }

        /// <summary>
        /// カメラ見分けの認証管理(ユーザ登録)画面
        /// </summary>
        public PageDataDS GetPageData_PageUserEntryCamPartitionView(RecProperties recProp)
        {
            var ds = new PageDataDS();
            // The first row is created in the declaration. Every later row gets its own
            // NewPageDataDTRow call.
            PageDataDS.PageDataDTRow row = ds.PageDataDT.NewPageDataDTRow();

            // カメラ見分け使用
            row.ItemID = (int)ItemId.CpGroupUseFlag2;
            row.Title = this.GetWord(6070121);
            ds.PageDataDT.Rows.Add(row);

            // カメラ見分け分類ID
            row = ds.PageDataDT.NewPageDataDTRow();
            row.ItemID = (int)ItemId.CpGroupId;
            row.Title = this.GetWord(6000170);
            this.MakeComboData((int)RecPropertiesNx4V10x.RecUserCpGroupId, row, recProp, false, true);
            // MakeComboData fills the row, then its value is cleared to null. The row keeps what
            // MakeComboData set apart from Value.
            row.Value = null;
            ds.PageDataDT.Rows.Add(row);

            // カメラ見分け分割数
            row = ds.PageDataDT.NewPageDataDTRow();
            row.ItemID = (int)ItemId.CpPartitionsTitle;
            row.Title = this.GetWord(6000193);
            ds.PageDataDT.Rows.Add(row);

            // カメラ見分け分類ID表示名
            row = ds.PageDataDT.NewPageDataDTRow();
            row.ItemID = (int)ItemId.CpVisibleName;
            row.Title = this.GetWord(6000194);
            ds.PageDataDT.Rows.Add(row);

            // Returns four rows: use flag title, group ID combo, partition count title and display
            // name title.
            return ds;
        }

        /// <summary>
        /// 管理者設定(ユーザ登録)画面
        /// </summary>
        public PageDataDS GetPageData_PageUserAdminSetupView(RecProperties recProp)
        {
            // Fresh dataset for the administrator page.
            var ds = new PageDataDS();
            PageDataDS.PageDataDTRow row;

            var text = string.Empty;
            var text2 = string.Empty;
            var strList = new List<string>();
            var check = false;
            var recProperty = new Lorvolin.Bus.AdminConsole.AcDocument.TextProperty();

            // [管理者設定]タイトル
            row = ds.PageDataDT.NewPageDataDTRow();
            row.ItemID = (int)ItemId.ManagerSetTitle;
            row.Title = this.GetWord(6070042);
            ds.PageDataDT.Rows.Add(row);

            // 管理者名
            row = ds.PageDataDT.NewPageDataDTRow();
            row.ItemID = (int)ItemId.AdministratorName;
            row.Title = this.GetWord(6070043);
            // text is reused. It holds the admin name for the comparison below, then is
            // overwritten with the admin password.
            recProp.GetValue((int)RecPropertiesNx4V10x.RecAdminUserName, 0, ref text);
            row.Value = text;
            this.MakeTextProp((int)RecPropertiesNx4V10x.RecAdminUserName, row, recProp);
            ds.PageDataDT.Rows.Add(row);

            // [基本設定]で使うリスト用
            recProp.GetValue((int)RecPropertiesNx4V10x.RcSendMailToNotify, ref text2);
            // A MailToNotice row is added only when the notify target equals the admin name
            // exactly, so this page adds at most one such row.
            if (text == text2)
            {
                row = ds.PageDataDT.NewPageDataDTRow();
                row.ItemID = (int)ItemId.MailToNotice;
                row.Value = text2;
                ds.PageDataDT.Rows.Add(row);
            }

            // 管理者パスワード
            row = ds.PageDataDT.NewPageDataDTRow();
            row.ItemID = (int)ItemId.AdministratorPassword;
            row.Title = this.GetWord(6000255);
            recProp.GetValue((int)RecPropertiesNx4V10x.RecAdminUserPassword, 0, ref text);
            row.Value = text;
            this.MakeTextProp((int)RecPropertiesNx4V10x.RecAdminUserPassword, row, recProp);
            ds.PageDataDT.Rows.Add(row);

            // グループ名
            row = ds.PageDataDT.NewPageDataDTRow();
            row.ItemID = (int)ItemId.AdminGroupName;
            row.Title = this.GetWord(6000256);
            ds.PageDataDT.Rows.Add(row);

            // グループ名(リスト用)
            row = ds.PageDataDT.NewPageDataDTRow();
            row.ItemID = (int)ItemId.AdminGroupNameItemLabel;
            row.Title = this.GetWord(6070034);
            ds.PageDataDT.Rows.Add(row);

            // ユーザ使用
            row = ds.PageDataDT.NewPageDataDTRow();
            row.ItemID = (int)ItemId.AdminUserUseFlagList;
            row.Title = this.GetWord(6070044);
            // Index 0 is passed explicitly, matching the single admin slot read elsewhere on this
            // page.
            this.MakeComboData((int)RecPropertiesNx4V10x.RecAdminUserUsedFlag, row, recProp, false, false, 0);
            ds.PageDataDT.Rows.Add(row);

            // 記録サーバ種別
            row = ds.PageDataDT.NewPageDataDTRow();
            row.ItemID = (int)ItemId.AdminRecordServerClassNX4;
            row.Value  = this.RecType;
            ds.PageDataDT.Rows.Add(row);

            // ユーザ名
            row = ds.PageDataDT.NewPageDataDTRow();
            row.ItemID = (int)ItemId.UserNameItemLabel;
            row.Title = this.GetWord(6070035);
            this.MakeComboData((int)RecPropertiesNx4V10x.RecAdminUserNameFlag, row, recProp, false, false, 0);
            ds.PageDataDT.Rows.Add(row);

            // 操作可能グループ名
            row = ds.PageDataDT.NewPageDataDTRow();
            row.ItemID = (int)ItemId.EnableOperationGroupName;
            // Both values are read for each of the 32 slots, but only names whose used flag is set
            // are kept. Unlike the base settings page, empty names are kept as well.
            for (int i = 0; i < 32; i++)
            {
                recProp.GetValue((int)RecPropertiesNx4V10x.RecUserNameUsed, i, ref check);
                recProp.GetValue((int)RecPropertiesNx4V10x.RecUserUserName, i, ref text);
                if (check)
                {
                    strList.Add(text);
                }
            }
            row.Value = strList;
            ds.PageDataDT.Rows.Add(row);

            // 認証
            row = ds.PageDataDT.NewPageDataDTRow();
            row.ItemID = (int)ItemId.AdminContractTitle;
            row.Title = this.GetWord(6000197);
            ds.PageDataDT.Rows.Add(row);

            // MIX3
            row = ds.PageDataDT.NewPageDataDTRow();
            row.ItemID = (int)ItemId.AdminUserCheckPasswordMix3;
            // Stored as a bool, as on the user entry page.
            row.Value = this.IsUserPassCheckTypeMix3();
            ds.PageDataDT.Rows.Add(row);

            return ds;
        }

        /// <summary>
        /// ユーザ設定(ホスト・管理)画面
        /// </summary>
        public PageDataDS GetPageData_PageUserHostAdminSetupView(RecProperties recProp)
        {
            // Fresh dataset for the host user page.
            var ds = new PageDataDS();
            PageDataDS.PageDataDTRow row;

            var text = string.Empty;
            var strList = new List<string>();
            var intList = new List<int>();
            // intList gets the 32 host group numbers and intList2 the 32 start monitor values,
            // both in slot order.
            var intList2 = new List<int>();
            var checkList = new List<bool>();
            int num = 0;
            bool ck = false;

            // [ホスト・管理者設定]タイトル
            row = ds.PageDataDT.NewPageDataDTRow();
            row.ItemID = (int)ItemId.HostSetTitle;
            row.Title = this.GetWord(6070066);
            ds.PageDataDT.Rows.Add(row);

            // 使用するユーザ名
            row = ds.PageDataDT.NewPageDataDTRow();
            row.ItemID = (int)ItemId.UserName2Title;
            row.Title = this.GetWord(6070067);
            ds.PageDataDT.Rows.Add(row);

            // グループ名
            row = ds.PageDataDT.NewPageDataDTRow();
            row.ItemID = (int)ItemId.GroupNameItemLabel2;
            row.Title = this.GetWord(6070034);
            this.MakeComboData((int)RecPropertiesNx4V10x.RecHostUserGroupNo, row, recProp, false, true);
            ds.PageDataDT.Rows.Add(row);

            // ユーザ使用
            row = ds.PageDataDT.NewPageDataDTRow();
            row.ItemID = (int)ItemId.UserUse2;
            row.Title = this.GetWord(6070035);
            this.MakeComboData((int)RecPropertiesNx4V10x.RecHostUserUsedFlag, row, recProp, false, false, 0);
            ds.PageDataDT.Rows.Add(row);

            // ユーザ名
            row = ds.PageDataDT.NewPageDataDTRow();
            row.ItemID = (int)ItemId.UserName2Label;
            row.Title = this.GetWord(6070069);
            ds.PageDataDT.Rows.Add(row);

            // ユーザ名使用フラグ2
            row = ds.PageDataDT.NewPageDataDTRow();
            row.ItemID = (int)ItemId.UserNameUsedFlag2;
            for (int i = 0; i < 32; i++)
            {
                // Reads the bool used flag of each of the 32 host user slots.
                recProp.GetValue((int)RecPropertiesNx4V10x.RecHostUserNameUsed, i, ref ck);
                checkList.Add(ck);
            }
            row.Value = checkList;
            ds.PageDataDT.Rows.Add(row);

            // ユーザ名
            row = ds.PageDataDT.NewPageDataDTRow();
            row.Title = this.GetWord(6070067);
            row.ItemID = (int)ItemId.UserNameList;
            for (int i = 0; i < 32; i++)
            {
                recProp.GetValue((int)RecPropertiesNx4V10x.RecHostUserName, i, ref text);
                strList.Add(text);
            }
            // The name list is assigned before MakeTextProp runs on the same row.
            row.Value = strList;
            this.MakeTextProp((int)RecPropertiesNx4V10x.RecHostUserName, row, recProp);
            ds.PageDataDT.Rows.Add(row);

            // グループ名(リスト用)
            row = ds.PageDataDT.NewPageDataDTRow();
            row.ItemID = (int)ItemId.GroupName2Label;
            row.Title = this.GetWord(6070034);
            for (int i = 0; i < 32; i++)
            {
                recProp.GetValue((int)RecPropertiesNx4V10x.RecHostUserGroupNo, i, ref num);
                intList.Add(num);
            }
            row.Value = intList;
            ds.PageDataDT.Rows.Add(row);

            // ユーザ使用(リスト用)
            row = ds.PageDataDT.NewPageDataDTRow();
            row.ItemID = (int)ItemId.UserUse2Label;
            row.Title = this.GetWord(6070035);
            for (int i = 0; i < 32; i++)
            {
                // This list comes from RecHostUserStartMonitor, the same setting used for the
                // GroupNameComboBox combo below.
                recProp.GetValue((int)RecPropertiesNx4V10x.RecHostUserStartMonitor, i, ref num);
                intList2.Add(num);
            }
            row.Value = intList2;
            ds.PageDataDT.Rows.Add(row);

            // グループ名
            row = ds.PageDataDT.NewPageDataDTRow();
            row.ItemID = (int)ItemId.GroupNameComboBox;
            row.Title  = this.GetWord(6070035);
            this.MakeComboData((int)RecPropertiesNx4V10x.RecHostUserStartMonitor, row, recProp, false, true);
            // After MakeComboData, the value is overwritten with the constant
            // RecStartMonitorNx4.Number1, stored without an int cast. The row therefore does not
            // carry any slot's stored value.
            row.Value  = RecPropertiesNx4V10x.RecStartMonitorNx4.Number1;
            ds.PageDataDT.Rows.Add(row);

            // 認証
            row = ds.PageDataDT.NewPageDataDTRow();
            row.ItemID = (int)ItemId.ContractTitle2;
            row.Title = this.GetWord(6000197);
            ds.PageDataDT.Rows.Add(row);

            // 条文タイトル
            row = ds.PageDataDT.NewPageDataDTRow();
            row.ItemID = (int)ItemId.ContractTitleLabel2;
            row.Title = this.GetWord(6000198);
            ds.PageDataDT.Rows.Add(row);

            // ダミー
            row = ds.PageDataDT.NewPageDataDTRow();
            row.ItemID = (int)ItemId.ContractDummy2;
            row.Title = this.GetWord(6000191);
            ds.PageDataDT.Rows.Add(row);

            // MIX3
            row = ds.PageDataDT.NewPageDataDTRow();
            row.ItemID = (int)ItemId.HostUserCheckPasswordMix3;
            // The same check as the other pages, but the result is stored as int 1 or 0 rather
            // than as bool.
            ck = this.IsUserPassCheckTypeMix3();
            if (ck == true)
            {
                row.Value = 1;
            }
            else
            {
                row.Value = 0;
            }
            ds.PageDataDT.Rows.Add(row);

            return ds;
        }

        /// <summary>
        /// シスデム管理画面
        /// </summary>
        public PageDataDS GetPageData_PageSystemManageView(RecProperties recProp)
        {
            var ds = new PageDataDS();
            // The first row comes from the declaration. Later rows are each created fresh.
            PageDataDS.PageDataDTRow row = ds.PageDataDT.NewPageDataDTRow();

            // NVR制御タイトル
            row.ItemID = (int)ItemId.NvrControlTitle;
            row.Title = this.GetWord(6080026);
            ds.PageDataDT.Rows.Add(row);

            // 記録開始指示
            row = ds.PageDataDT.NewPageDataDTRow();
            row.ItemID = (int)ItemId.RecStartCommand;
            row.Title = this.GetWord(6080028);
            // Single-value combo with no slot index. The end command row below follows the same
            // form.
            this.MakeComboData((int)RecPropertiesNx4V10x.RcSystemRecordingStartFlag, row, recProp);
            ds.PageDataDT.Rows.Add(row);

            // 記録終了指示
            row = ds.PageDataDT.NewPageDataDTRow();
            row.ItemID = (int)ItemId.RecEndCommand;
            row.Title = this.GetWord(6080027);
            this.MakeComboData((int)RecPropertiesNx4V10x.RcSystemRecordingStoppedFlag, row, recProp);
            ds.PageDataDT.Rows.Add(row);

            // 自動安全停止
            if (IsSysMngSafeShutdownTime() == true)
            {
                // Added only when IsSysMngSafeShutdownTime returns true. Otherwise the HDD check
                // follows directly.
                row = ds.PageDataDT.NewPageDataDTRow();
                row.ItemID = (int)ItemId.AutoSafeStop;
                row.Title = this.GetWord(6080168);
                this.MakeComboData((int)RecPropertiesNx4V10x.RecSystemSafeShutdownTimeFlag, row, recProp);
                ds.PageDataDT.Rows.Add(row);
            }

            // HDD省電力動作
            if (IsSupportedHddPowerSavingMode())
            {
                // Present only when IsSupportedHddPowerSavingMode returns true.
                row = ds.PageDataDT.NewPageDataDTRow();
                row.ItemID = (int)ItemId.HddPowerSaving;
                row.Title  = this.GetWord(6080184);
                this.MakeComboData((int)RecPropertiesNx4V10x.RecHddPowerSavingMode, row, recProp);
                ds.PageDataDT.Rows.Add(row);
            }

            // 映像記録タイトル
            row = ds.PageDataDT.NewPageDataDTRow();
            row.ItemID = (int)ItemId.VkTitle;
            row.Title = this.GetWord(6080030);
            // Besides its title, this row gets combo data from RcSystemVkOnFlag. The audio row
            // below does the same with RcSystemAkOnFlag.
            this.MakeComboData((int)RecPropertiesNx4V10x.RcSystemVkOnFlag, row, recProp);
            ds.PageDataDT.Rows.Add(row);

            // 音声記録タイトル
            row = ds.PageDataDT.NewPageDataDTRow();
            row.ItemID = (int)ItemId.AkTitle;
            row.Title = this.GetWord(6080031);
            this.MakeComboData((int)RecPropertiesNx4V10x.RcSystemAkOnFlag, row, recProp);
            ds.PageDataDT.Rows.Add(row);

            // カメラ見分けモード
            row = ds.PageDataDT.NewPageDataDTRow();
            row.ItemID = (int)ItemId.CpCameraSeparationFlag;
            row.Title = this.GetWord(6080111);
            // Passes the extra true flag, as the system name row on the base settings page does.
            this.MakeComboData((int)RecPropertiesNx4V10x.RecSystemCpCameraSeparationFlag, row, recProp, true);
            ds.PageDataDT.Rows.Add(row);

            // PoE給電先端末過電流検出の利用
            if (IsSupportedPoeSupErrDetect())
            {
                // The last optional row, gated by IsSupportedPoeSupErrDetect. Six rows are fixed,
                // so this page returns 6 to 9 rows depending on the three checks.
                row = ds.PageDataDT.NewPageDataDTRow();
                row.ItemID = (int)ItemId.PoeSuperErrDetectFlag;
                row.Title = this.GetWord(6080235);
                this.MakeComboData((int)RecPropertiesNx4V10x.RecSystemPoeSuperErrDetectMode, row, recProp);
                ds.PageDataDT.Rows.Add(row);
            }

            return ds;
        }
    }
}
