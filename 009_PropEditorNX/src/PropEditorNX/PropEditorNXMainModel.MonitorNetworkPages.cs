/*
 * Builds the row tables for the monitor and network pages. Each GetPageData_ method creates a
 * fresh PageDataDS, appends one PageDataDTRow per item and returns the table. Every row carries a
 * numeric ItemID and usually a Title from GetWord. Its value comes from recProp, either through
 * the shared MakeComboData, MakeTextData, MakeTextProp, MakeCheckBoxData and MakeByteArray helpers
 * or through a direct recProp.GetValue read. Capability checks such as IsSupportedPortForwarding,
 * and the RecType comparison, decide which optional rows are added, so the set of ItemIDs in a
 * returned table varies by recorder.
 */
using System;
using System.Collections.Generic;


namespace Lorvolin.Bus.AdminConsole.PropEditorNX
{
    public partial class PropEditorNXMainModel
    {
#region ..見出し..
        /// <summary>
        /// Builds the grouping page: two title-only rows, then a camera-name row and a
        /// group-setting row. Each of those two rows stores a whole list with exactly
        /// Define.RecCamNum entries as its Value, so entry i in either list belongs to channel i.
        /// </summary>
        public PageDataDS GetPageData_PageMonitorGroupingView(AcDocument.RecProperties recProp)
        {
            PageDataDS dtDS = new PageDataDS();
            // Both lists start null and are created just before their own loop, so the two rows
            // never share one list instance.
            List<int> gValue = null;
            List<String> sValue = null;

            // Receives each per-channel read from recProp. Only its value at the moment of the Add
            // call is copied into a list, so reusing it on the next iteration does not alter
            // earlier entries.
            int iValue = 0;

            //■グループ名
            PageDataDS.PageDataDTRow dRow = dtDS.PageDataDT.NewPageDataDTRow();
            // A row with only ItemID and Title and no helper call acts as a heading. The table
            // keeps rows in the order of the Rows.Add calls, which is the order that follows in
            // each method.
            dRow.ItemID = 317;
            dRow.Title = GetWord(6050067);
            dtDS.PageDataDT.Rows.Add(dRow);

            //■チャンネル
            dRow = dtDS.PageDataDT.NewPageDataDTRow();
            dRow.ItemID = 318;
            dRow.Title = GetWord(6000170);
            dtDS.PageDataDT.Rows.Add(dRow);

            //■カメラ名
            dRow = dtDS.PageDataDT.NewPageDataDTRow();
            dRow.ItemID = 319;
            dRow.Title = GetWord(6000175);
            sValue = new List<string>();
            // One entry is added per channel index from 0 to RecCamNum-1, and every branch below
            // adds exactly one string, so the list length always equals RecCamNum.
            for (int i = 0; i < Define.RecCamNum; ++i)
            {
                // Reads property 488 for channel i. The number it yields is what
                // CamData.SearchCameraData looks up.
                recProp.GetValue(488, i, ref iValue);

                CameraData camData = CamData.SearchCameraData(iValue);

                // There are three outcomes. A match adds its ModelName. No match with a nonzero
                // number adds GetWord(4000884). A zero adds an empty string. For example, reads of
                // 0 and of an unmatched 7 add "" and that word.
                if (camData != null)
                    sValue.Add(camData.ModelName);
                else if (iValue != 0)
                    sValue.Add(GetWord(4000884)); //未接続
                else
                    sValue.Add(String.Empty);

            }
            // Value holds the List<string> itself rather than a single scalar, so whoever reads
            // this row gets the whole per-channel list back as one object.
            dRow.Value = sValue;
            dtDS.PageDataDT.Rows.Add(dRow);

            //■カメラグループ表示設定
            dRow = dtDS.PageDataDT.NewPageDataDTRow();
            dRow.ItemID = 320;
            dRow.Title = GetWord(6050065);
            // MakeComboData fills this row from property 957 before Value is assigned below. The
            // later assignment is the one that stands, so Value ends up as the per-channel int
            // list.
            MakeComboData(957, dRow, recProp, false, true);
            gValue = new List<int>();
            // Copies property 957 for each channel into gValue in channel order. For example, if
            // RecCamNum is 4, the list holds four ints, one per channel 0 to 3.
            for (int i = 0; i < Define.RecCamNum; ++i)
            {
                recProp.GetValue(957, i, ref iValue);
                gValue.Add(iValue);
            }
            dRow.Value = gValue;
            dtDS.PageDataDT.Rows.Add(dRow);

            return dtDS;
        }
        /// <summary>
        /// Builds the advanced monitor page. Rows 321 and 323 are always present. Rows 322, 324 and
        /// 325 each depend on their own capability check, so the table holds between two and five
        /// rows.
        /// </summary>
        public PageDataDS GetPageData_PageMonitorAdvancedView(AcDocument.RecProperties recProp)
        {
            PageDataDS dtDS = new PageDataDS();

            //■ライブ背景色
            PageDataDS.PageDataDTRow dRow = dtDS.PageDataDT.NewPageDataDTRow();
            dRow.ItemID = 321;
            dRow.Title = GetWord(6050020);
            // Uses the combo helper with both flags false, unlike the grouping page, which passes
            // true as the last flag for property 957.
            MakeComboData(959, dRow, recProp, false, false);
            dtDS.PageDataDT.Rows.Add(dRow);

            // Without video-format support, row 322 is skipped and heading 323 directly follows
            // 321.
            if (IsSupportedVideoFormat())
            {
                //■実験機能
                dRow = dtDS.PageDataDT.NewPageDataDTRow();
                dRow.ItemID = 322;
                dRow.Title = GetWord(6050071);
                MakeComboData(960, dRow, recProp, false, false);
                dtDS.PageDataDT.Rows.Add(dRow);
            }
            
            //■スポット機能の設定  
            dRow = dtDS.PageDataDT.NewPageDataDTRow();
            dRow.ItemID = 323;
            dRow.Title = GetWord(6050023);
            // A heading row only; no property is read for it.
            dtDS.PageDataDT.Rows.Add(dRow);

            if (IsSupportedDetectPowerOff())
            {
                //■ 停電時の状態
                dRow = dtDS.PageDataDT.NewPageDataDTRow();
                dRow.ItemID = 324;
                dRow.Title = GetWord(6050040);
                // Checkbox row for property 961, using the three-argument form of
                // MakeCheckBoxData. The mail page uses a form with an extra flag and an index.
                MakeCheckBoxData(961, dRow, recProp);
                dtDS.PageDataDT.Rows.Add(dRow);
            }

            // Row 325 depends only on Is_Spot2nd, independent of the power-off check above, so it
            // can appear with or without 324.
            if (Is_Spot2nd())
            {
                //■拡大表示に枠を付ける
                dRow = dtDS.PageDataDT.NewPageDataDTRow();
                dRow.ItemID = 325;
                dRow.Title = GetWord(6050075);
                MakeCheckBoxData(985, dRow, recProp);
                dtDS.PageDataDT.Rows.Add(dRow);
            }

            return dtDS;
        }
        /// <summary>
        /// Builds the base network page. Address and mask rows reuse properties 592 and 593, with
        /// the last MakeByteArray argument as an index: 0 and 1 always, and 2 only when RecType is
        /// NX400. Optional blocks for port forwarding, static routing and the PC port follow. Rows
        /// 364 and 365 are added before 358, so row order is not ItemID order.
        /// </summary>
        public PageDataDS GetPageData_PageNetworkBaseView(AcDocument.RecProperties recProp)
        {
            PageDataDS dtDS = new PageDataDS();

            //■LAN端子側のネットワーク設定
            PageDataDS.PageDataDTRow dRow = dtDS.PageDataDT.NewPageDataDTRow();
            // Heading row for the block of host, domain, DNS and address rows that follows; the
            // next three rows are also title-only.
            dRow.ItemID = 326;
            dRow.Title = GetWord(6060010);
            dtDS.PageDataDT.Rows.Add(dRow);

            //■ホスト名
            dRow = dtDS.PageDataDT.NewPageDataDTRow();
            dRow.ItemID = 327;
            dRow.Title = GetWord(6000289);
            dtDS.PageDataDT.Rows.Add(dRow);

            //■ドメイン名
            dRow = dtDS.PageDataDT.NewPageDataDTRow();
            dRow.ItemID = 328;
            dRow.Title = GetWord(6000290);
            dtDS.PageDataDT.Rows.Add(dRow);

            //■DNSサーバー
            dRow = dtDS.PageDataDT.NewPageDataDTRow();
            dRow.ItemID = 329;
            dRow.Title = GetWord(6000515);
            dtDS.PageDataDT.Rows.Add(dRow);

            //■IPアドレス
            dRow = dtDS.PageDataDT.NewPageDataDTRow();
            dRow.ItemID = 330;
            dRow.Title = GetWord(6060012);
            // The last argument 0 selects index 0 of property 592. Rows 332 and 333 read index 1
            // of the same two properties, and rows 337 and 338 read index 2.
            MakeByteArray(592, dRow, recProp, 0);
            dtDS.PageDataDT.Rows.Add(dRow);

            //■サブネットマスク
            dRow = dtDS.PageDataDT.NewPageDataDTRow();
            dRow.ItemID = 331;
            dRow.Title = GetWord(6060013);
            MakeByteArray(593, dRow, recProp, 0);
            dtDS.PageDataDT.Rows.Add(dRow);


            //■IPアドレス
            dRow = dtDS.PageDataDT.NewPageDataDTRow();
            dRow.ItemID = 332;
            dRow.Title = GetWord(6060012);
            // Same title and property as row 330; only the ItemID and the index 1 separate this
            // pair from the first.
            MakeByteArray(592, dRow, recProp, 1);
            dtDS.PageDataDT.Rows.Add(dRow);

            //■サブネットマスク
            dRow = dtDS.PageDataDT.NewPageDataDTRow();
            dRow.ItemID = 333;
            dRow.Title = GetWord(6060013);
            MakeByteArray(593, dRow, recProp, 1);
            dtDS.PageDataDT.Rows.Add(dRow);


            //■デフォルトゲートウェイ
            dRow = dtDS.PageDataDT.NewPageDataDTRow();
            dRow.ItemID = 334;
            dRow.Title = GetWord(6060014);
            // The gateway reads only index 0 of property 594; no other index of it is read in this
            // method.
            MakeByteArray(594, dRow, recProp, 0);
            dtDS.PageDataDT.Rows.Add(dRow);

            //■ポート1
            dRow = dtDS.PageDataDT.NewPageDataDTRow();
            dRow.ItemID = 335;
            dRow.Title = GetWord(6060015);
            // Both port rows use property 964 and the same title. They differ only in ItemID (335,
            // 336) and in the trailing index 0 or 1.
            MakeComboData(964, dRow, recProp, false, false, 0);
            dtDS.PageDataDT.Rows.Add(dRow);

            //■ポート2
            dRow = dtDS.PageDataDT.NewPageDataDTRow();
            dRow.ItemID = 336;
            dRow.Title = GetWord(6060015);
            MakeComboData(964, dRow, recProp, false, false, 1);
            dtDS.PageDataDT.Rows.Add(dRow);

            // Index 2 of properties 592 and 593 is read only for this recorder type, so IDs 337
            // and 338 are absent from the table otherwise.
            if (RecType == Define.NvRecType.NX400)
            {
                //NX400の場合、下記表示
                
                //■IPアドレス
                dRow = dtDS.PageDataDT.NewPageDataDTRow();
                dRow.ItemID = 337;
                dRow.Title = GetWord(6060012);
                MakeByteArray(592, dRow, recProp, 2);
                dtDS.PageDataDT.Rows.Add(dRow);

                //■サブネットマスク
                dRow = dtDS.PageDataDT.NewPageDataDTRow();
                dRow.ItemID = 338;
                dRow.Title = GetWord(6060013);
                MakeByteArray(593, dRow, recProp, 2);
                dtDS.PageDataDT.Rows.Add(dRow);
            }

            //■DHCP設定
            dRow = dtDS.PageDataDT.NewPageDataDTRow();
            dRow.ItemID = 339;
            dRow.Title = GetWord(6060016);
            dtDS.PageDataDT.Rows.Add(dRow);

            //■DHCP
            dRow = dtDS.PageDataDT.NewPageDataDTRow();
            dRow.ItemID = 340;
            dRow.Title = GetWord(6060017);
            // Combo for property 600; the three text rows after it read properties 601 to 603.
            MakeComboData(600, dRow, recProp, false, false);
            dtDS.PageDataDT.Rows.Add(dRow);


            //■プライマリDHCP IPアドレス
            dRow = dtDS.PageDataDT.NewPageDataDTRow();
            dRow.ItemID = 341;
            dRow.Title = GetWord(6060018);
            // MakeTextData is called here without its optional trailing argument. The timeout row
            // passes -1 explicitly; both forms appear throughout this file.
            MakeTextData(601, dRow, recProp, true);
            dtDS.PageDataDT.Rows.Add(dRow);

            //■セカンダリDHCP
            dRow = dtDS.PageDataDT.NewPageDataDTRow();
            dRow.ItemID = 342;
            dRow.Title = GetWord(6060019);
            MakeTextData(602, dRow, recProp, true);
            dtDS.PageDataDT.Rows.Add(dRow);

            //■タイムアウト
            dRow = dtDS.PageDataDT.NewPageDataDTRow();
            dRow.ItemID = 343;
            dRow.Title = GetWord(6060020);
            MakeTextData(603, dRow, recProp, true, -1);
            dtDS.PageDataDT.Rows.Add(dRow);


            //■アクセスログ設定
            dRow = dtDS.PageDataDT.NewPageDataDTRow();
            // IDs jump from 343 to 350. ItemIDs are fixed identifiers that are not derived from
            // row position.
            dRow.ItemID = 350;
            dRow.Title = GetWord(6060021);
            dtDS.PageDataDT.Rows.Add(dRow);

            //■最大日数
            dRow = dtDS.PageDataDT.NewPageDataDTRow();
            dRow.ItemID = 351;
            dRow.Title = GetWord(6060025);
            // Properties 591 and 590 are read in descending order here, and both rows pass false
            // with -1, unlike the true flag used for the address rows above.
            MakeTextData(591, dRow, recProp, false, -1);
            dtDS.PageDataDT.Rows.Add(dRow);

            //■有効
            dRow = dtDS.PageDataDT.NewPageDataDTRow();
            dRow.ItemID = 352;
            dRow.Title = GetWord(6060026);
            MakeTextData(590, dRow, recProp, false, -1);
            dtDS.PageDataDT.Rows.Add(dRow);

            //■サーバログ取得契機
            dRow = dtDS.PageDataDT.NewPageDataDTRow();
            dRow.ItemID = 353;
            dRow.Title = GetWord(6060077);
            // One of only two combo rows in this file that pass true as the first flag; the SNTP
            // row on the NTP page is the other.
            MakeComboData(589, dRow, recProp, true, false);
            dtDS.PageDataDT.Rows.Add(dRow);

            //■パスワード無し時
            dRow = dtDS.PageDataDT.NewPageDataDTRow();
            dRow.ItemID = 354;
            dRow.Title = GetWord(6060105);
            MakeComboData(962, dRow, recProp, false, false);
            dtDS.PageDataDT.Rows.Add(dRow);

            // Adds two title-only rows. ID 355 is used again on the port forwarding page, where it
            // carries the combo for property 970.
            if (IsSupportedPortForwarding())
            {
                //■ポートフォワーディング設定
                dRow = dtDS.PageDataDT.NewPageDataDTRow();
                dRow.ItemID = 355;
                dRow.Title = GetWord(6060091);
                dtDS.PageDataDT.Rows.Add(dRow);

                //■実行コマンド
                dRow = dtDS.PageDataDT.NewPageDataDTRow();
                dRow.ItemID = 356;
                dRow.Title = GetWord(6010002);  // "実行"
                dtDS.PageDataDT.Rows.Add(dRow);
            }

            //■CO_NAS対応
            dRow = dtDS.PageDataDT.NewPageDataDTRow();
            dRow.ItemID = 357;
            dRow.Title = GetWord(6060097);
            MakeComboData(963, dRow, recProp, false, false);
            dtDS.PageDataDT.Rows.Add(dRow);


            // When this and the port-forwarding block both apply, IDs in table order run 355, 356,
            // 357, 364, 365, then possibly 358.
            if (IsSupportedStaticRoute())
            {
                //■静的ルーティング設定
                dRow = dtDS.PageDataDT.NewPageDataDTRow();
                dRow.ItemID = 364;
                dRow.Title = GetWord(6060106);
                dtDS.PageDataDT.Rows.Add(dRow);

                //■実行コマンド
                dRow = dtDS.PageDataDT.NewPageDataDTRow();
                dRow.ItemID = 365;
                dRow.Title = GetWord(6010002);  // "実行"
                dtDS.PageDataDT.Rows.Add(dRow);
            }



            if (IsSupportedNetSetPCPort())
            {
                //■PC用（HDMI兼用）のネットワーク設定
                dRow = dtDS.PageDataDT.NewPageDataDTRow();
                // Row 358 gets an ItemID but no Title and no value, unlike every other row in this
                // method.
                dRow.ItemID = 358;
                dtDS.PageDataDT.Rows.Add(dRow);
            }


            return dtDS;
        }

        /// <summary>
        /// Builds the DDNS page: one heading, then combo and text rows for properties 604, 614,
        /// 615, 612, 618 and 616. Rows 374 and 376 share the title GetWord(6060066), so only their
        /// ItemID tells them apart.
        /// </summary>
        public PageDataDS GetPageData_PageNetworkDDNSView(AcDocument.RecProperties recProp)
        {
            PageDataDS dtDS = new PageDataDS();

            //■DDNSサーバー設定
            PageDataDS.PageDataDTRow dRow = dtDS.PageDataDT.NewPageDataDTRow();
            dRow.ItemID = 370;
            dRow.Title = GetWord(6060059);
            dtDS.PageDataDT.Rows.Add(dRow);

            //■DDNSサーバー
            dRow = dtDS.PageDataDT.NewPageDataDTRow();
            dRow.ItemID = 371;
            dRow.Title = GetWord(6060060);
            MakeComboData(604, dRow, recProp, false, false);
            dtDS.PageDataDT.Rows.Add(dRow);

            //■ホスト名
            dRow = dtDS.PageDataDT.NewPageDataDTRow();
            dRow.ItemID = 372;
            dRow.Title = GetWord(6060064);
            // Text rows on this page pass true and leave out MakeTextData's trailing argument.
            MakeTextData(614, dRow, recProp, true);
            dtDS.PageDataDT.Rows.Add(dRow);
            
            //■ユーザーID
            dRow = dtDS.PageDataDT.NewPageDataDTRow();
            dRow.ItemID = 373;
            dRow.Title = GetWord(6060065);
            MakeTextData(615, dRow, recProp, true);
            dtDS.PageDataDT.Rows.Add(dRow);

            //■メール通知時IP送信
            dRow = dtDS.PageDataDT.NewPageDataDTRow();
            dRow.ItemID = 374;
            dRow.Title = GetWord(6060066);
            MakeComboData(612, dRow, recProp, false, false);
            dtDS.PageDataDT.Rows.Add(dRow);

            //■登録時のパスワード
            dRow = dtDS.PageDataDT.NewPageDataDTRow();
            dRow.ItemID = 375;
            dRow.Title = GetWord(6060069);
            // MakeTextProp and then MakeTextData both receive property 618 and fill the same row
            // before it is added. The mail, alarm and NTP pages use the same pairing.
            MakeTextProp(618, dRow, recProp);
            MakeTextData(618, dRow, recProp, true);
            dtDS.PageDataDT.Rows.Add(dRow);

            //■コネクションサーバーで取得した
            //■グローバルIPアドレスを通知する
            dRow = dtDS.PageDataDT.NewPageDataDTRow();
            dRow.ItemID = 376;
            dRow.Title = GetWord(6060066);
            MakeComboData(616, dRow, recProp, false, false);
            dtDS.PageDataDT.Rows.Add(dRow);

            return dtDS;
        }

        /// <summary>
        /// Builds the mail page: server and account rows, then four alarm blocks. Each block is a
        /// text row for property 627 plus checkbox rows for 628 and 629, all with the block's
        /// index, so block n reads index n-1 of each of the three properties. ItemIDs run 387 to
        /// 398 in steps of one across the blocks.
        /// </summary>
        public PageDataDS GetPageData_PageNetworkMailView(AcDocument.RecProperties recProp)
        {
            PageDataDS dtDS = new PageDataDS();

            //■メール通知設定
            PageDataDS.PageDataDTRow dRow = dtDS.PageDataDT.NewPageDataDTRow();
            dRow.ItemID = 377;
            dRow.Title = GetWord(6060027);
            dtDS.PageDataDT.Rows.Add(dRow);

            //■送信者情報
            dRow = dtDS.PageDataDT.NewPageDataDTRow();
            dRow.ItemID = 378;
            dRow.Title = GetWord(6060028);
            // Each text row on this page calls MakeTextProp and then MakeTextData with the same
            // property number before the Add.
            MakeTextProp(622, dRow, recProp);
            MakeTextData(622, dRow, recProp, true);
            dtDS.PageDataDT.Rows.Add(dRow);

            //■SMTPサーバー
            dRow = dtDS.PageDataDT.NewPageDataDTRow();
            dRow.ItemID = 379;
            dRow.Title = GetWord(6060029);
            MakeTextProp(619, dRow, recProp);
            // The only text row on this page that passes false as MakeTextData's flag; every other
            // one passes true.
            MakeTextData(619, dRow, recProp, false);
            dtDS.PageDataDT.Rows.Add(dRow);

            //■送信先メールアドレス
            dRow = dtDS.PageDataDT.NewPageDataDTRow();
            dRow.ItemID = 380;
            dRow.Title = GetWord(6060030);
            MakeTextProp(623, dRow, recProp);
            MakeTextData(623, dRow, recProp, true);
            dtDS.PageDataDT.Rows.Add(dRow);

            //■認証
            dRow = dtDS.PageDataDT.NewPageDataDTRow();
            dRow.ItemID = 381;
            dRow.Title = GetWord(6060031);
            // Combo for property 620. Properties 624 to 626 follow as text rows.
            MakeComboData(620, dRow, recProp, false, false);
            dtDS.PageDataDT.Rows.Add(dRow);

            //■ログイン名
            dRow = dtDS.PageDataDT.NewPageDataDTRow();
            dRow.ItemID = 382;
            dRow.Title = GetWord(6000254);
            MakeTextProp(624, dRow, recProp);
            MakeTextData(624, dRow, recProp, true);
            dtDS.PageDataDT.Rows.Add(dRow);

            //■パスワード
            dRow = dtDS.PageDataDT.NewPageDataDTRow();
            dRow.ItemID = 383;
            dRow.Title = GetWord(6000255);
            MakeTextProp(625, dRow, recProp);
            MakeTextData(625, dRow, recProp, true);
            dtDS.PageDataDT.Rows.Add(dRow);

            //■ポート番号
            dRow = dtDS.PageDataDT.NewPageDataDTRow();
            dRow.ItemID = 384;
            dRow.Title = GetWord(6060035);
            MakeTextProp(626, dRow, recProp);
            MakeTextData(626, dRow, recProp, true);
            dtDS.PageDataDT.Rows.Add(dRow);

            //■SNTP認証方式(アラーム通知) 
            dRow = dtDS.PageDataDT.NewPageDataDTRow();
            dRow.ItemID = 385;
            dRow.Title = GetWord(6060094);
            // Combo for property 621, placed before the alarm heading row 386.
            MakeComboData(621, dRow, recProp, false, false);
            dtDS.PageDataDT.Rows.Add(dRow);

            //■アラーム通知設定
            dRow = dtDS.PageDataDT.NewPageDataDTRow();
            dRow.ItemID = 386;
            dRow.Title = GetWord(6060036);
            dtDS.PageDataDT.Rows.Add(dRow);

            //■アラーム1
            dRow = dtDS.PageDataDT.NewPageDataDTRow();
            dRow.ItemID = 387;
            dRow.Title = GetWord(6060037);
            MakeTextProp(627, dRow, recProp);
            // Index 0 of property 627 marks the first alarm block. The three later blocks repeat
            // this row with indices 1, 2 and 3 and the same title.
            MakeTextData(627, dRow, recProp, true, 0);
            dtDS.PageDataDT.Rows.Add(dRow);

            //■①ディスク障害発生
            dRow = dtDS.PageDataDT.NewPageDataDTRow();
            dRow.ItemID = 388;
            dRow.Title = GetWord(6060038);
            // The false flag is the same for every checkbox row on this page; only the property
            // (628 or 629) and the trailing alarm index vary.
            MakeCheckBoxData(628, dRow, recProp, false, 0);
            dtDS.PageDataDT.Rows.Add(dRow);

            //■②ディスク空き容量
            dRow = dtDS.PageDataDT.NewPageDataDTRow();
            dRow.ItemID = 389;
            dRow.Title = GetWord(6060039);
            MakeCheckBoxData(629, dRow, recProp, false, 0);
            dtDS.PageDataDT.Rows.Add(dRow);

            //■アラーム2
            dRow = dtDS.PageDataDT.NewPageDataDTRow();
            dRow.ItemID = 390;
            dRow.Title = GetWord(6060037);
            MakeTextProp(627, dRow, recProp);
            MakeTextData(627, dRow, recProp, true, 1);
            dtDS.PageDataDT.Rows.Add(dRow);

            //■①ディスク障害発生
            dRow = dtDS.PageDataDT.NewPageDataDTRow();
            dRow.ItemID = 391;
            dRow.Title = GetWord(6060038);
            MakeCheckBoxData(628, dRow, recProp, false, 1);
            dtDS.PageDataDT.Rows.Add(dRow);

            //■②ディスク空き容量
            dRow = dtDS.PageDataDT.NewPageDataDTRow();
            dRow.ItemID = 392;
            dRow.Title = GetWord(6060039);
            MakeCheckBoxData(629, dRow, recProp, false, 1);
            dtDS.PageDataDT.Rows.Add(dRow);

            //■アラーム3
            dRow = dtDS.PageDataDT.NewPageDataDTRow();
            dRow.ItemID = 393;
            dRow.Title = GetWord(6060037);
            MakeTextProp(627, dRow, recProp);
            MakeTextData(627, dRow, recProp, true, 2);
            dtDS.PageDataDT.Rows.Add(dRow);

            //■①ディスク障害発生
            dRow = dtDS.PageDataDT.NewPageDataDTRow();
            dRow.ItemID = 394;
            dRow.Title = GetWord(6060038);
            // Here Rows.Add comes before MakeCheckBoxData. dRow is the same row object the table
            // now holds, so values the helper writes to it afterwards still appear in the table
            // row.
            dtDS.PageDataDT.Rows.Add(dRow);
            MakeCheckBoxData(628, dRow, recProp, false, 2);

            //■②ディスク空き容量
            dRow = dtDS.PageDataDT.NewPageDataDTRow();
            dRow.ItemID = 395;
            dRow.Title = GetWord(6060039);
            MakeCheckBoxData(629, dRow, recProp, false, 2);
            dtDS.PageDataDT.Rows.Add(dRow);

            //■アラーム4
            dRow = dtDS.PageDataDT.NewPageDataDTRow();
            dRow.ItemID = 396;
            dRow.Title = GetWord(6060037);
            MakeTextProp(627, dRow, recProp);
            // Index 3 is the highest alarm index read on this page; there are four blocks, indices
            // 0 to 3.
            MakeTextData(627, dRow, recProp, true, 3);
            dtDS.PageDataDT.Rows.Add(dRow);

            //■①ディスク障害発生
            dRow = dtDS.PageDataDT.NewPageDataDTRow();
            dRow.ItemID = 397;
            dRow.Title = GetWord(6060038);
            MakeCheckBoxData(628, dRow, recProp, false, 3);
            dtDS.PageDataDT.Rows.Add(dRow);

            //■②ディスク空き容量
            dRow = dtDS.PageDataDT.NewPageDataDTRow();
            dRow.ItemID = 398;
            dRow.Title = GetWord(6060039);
            MakeCheckBoxData(629, dRow, recProp, false, 3);
            dtDS.PageDataDT.Rows.Add(dRow);

            return dtDS;
        }

        /// <summary>
        /// Builds the alarm page: an SNMP trap address row, a version combo and a heading, then
        /// eight text rows. All eight use property 632 with indices 0 to 7 and the same title
        /// GetWord(6060037). They differ only by ItemID 403 to 410, so ItemID minus 403 gives the
        /// index; for example, 407 reads index 4.
        /// </summary>
        public PageDataDS GetPageData_PageNetworkAlmView(AcDocument.RecProperties recProp)
        {
            PageDataDS dtDS = new PageDataDS();

            //■アラーム設定
            PageDataDS.PageDataDTRow dRow = dtDS.PageDataDT.NewPageDataDTRow();
            dRow.ItemID = 399;
            dRow.Title = GetWord(6060040);
            dtDS.PageDataDT.Rows.Add(dRow);

            //■SNMPトラップ送信先IPアドレス
            dRow = dtDS.PageDataDT.NewPageDataDTRow();
            dRow.ItemID = 400;
            dRow.Title = GetWord(6060041);
            MakeTextProp(630, dRow, recProp);
            // The trap address row passes false as MakeTextData's flag, while the eight indexed
            // rows below all pass true.
            MakeTextData(630, dRow, recProp, false);
            dtDS.PageDataDT.Rows.Add(dRow);

            //■SNMPバージョン
            dRow = dtDS.PageDataDT.NewPageDataDTRow();
            dRow.ItemID = 401;
            dRow.Title = GetWord(6060042);
            // Combo for property 631, with both flags false like most combos in this file.
            MakeComboData(631, dRow, recProp, false, false);
            dtDS.PageDataDT.Rows.Add(dRow);

            //■SNMPトラップ設定
            dRow = dtDS.PageDataDT.NewPageDataDTRow();
            dRow.ItemID = 402;
            dRow.Title = GetWord(6060043);
            dtDS.PageDataDT.Rows.Add(dRow);

            //■アラーム1
            dRow = dtDS.PageDataDT.NewPageDataDTRow();
            dRow.ItemID = 403;
            dRow.Title = GetWord(6060037);
            MakeTextProp(632, dRow, recProp);
            // Index 0 of property 632. Each following row raises the index by one, up to 7 at
            // ItemID 410.
            MakeTextData(632, dRow, recProp, true, 0);
            dtDS.PageDataDT.Rows.Add(dRow);

            //■アラーム2
            dRow = dtDS.PageDataDT.NewPageDataDTRow();
            dRow.ItemID = 404;
            dRow.Title = GetWord(6060037);
            MakeTextProp(632, dRow, recProp);
            MakeTextData(632, dRow, recProp, true, 1);
            dtDS.PageDataDT.Rows.Add(dRow);

            //■アラーム3
            dRow = dtDS.PageDataDT.NewPageDataDTRow();
            dRow.ItemID = 405;
            dRow.Title = GetWord(6060037);
            MakeTextProp(632, dRow, recProp);
            MakeTextData(632, dRow, recProp, true, 2);
            dtDS.PageDataDT.Rows.Add(dRow);

            //■アラーム4
            dRow = dtDS.PageDataDT.NewPageDataDTRow();
            dRow.ItemID = 406;
            dRow.Title = GetWord(6060037);
            MakeTextProp(632, dRow, recProp);
            MakeTextData(632, dRow, recProp, true, 3);
            dtDS.PageDataDT.Rows.Add(dRow);

            //■ システムエラー
            dRow = dtDS.PageDataDT.NewPageDataDTRow();
            dRow.ItemID = 407;
            dRow.Title = GetWord(6060037);
            MakeTextProp(632, dRow, recProp);
            // Index 4 is the first of the four rows beyond the alarm entries; indices 4 to 7
            // continue the same pattern.
            MakeTextData(632, dRow, recProp, true, 4);
            dtDS.PageDataDT.Rows.Add(dRow);

            //■ システムエラー復帰
            dRow = dtDS.PageDataDT.NewPageDataDTRow();
            dRow.ItemID = 408;
            dRow.Title = GetWord(6060037);
            MakeTextProp(632, dRow, recProp);
            MakeTextData(632, dRow, recProp, true, 5);
            dtDS.PageDataDT.Rows.Add(dRow);


            //■ テストメール実行
            dRow = dtDS.PageDataDT.NewPageDataDTRow();
            dRow.ItemID = 409;
            dRow.Title = GetWord(6060037);
            MakeTextProp(632, dRow, recProp);
            MakeTextData(632, dRow, recProp, true, 6);
            dtDS.PageDataDT.Rows.Add(dRow);

            //■ メール送信テスト結果
            dRow = dtDS.PageDataDT.NewPageDataDTRow();
            dRow.ItemID = 410;
            dRow.Title = GetWord(6060037);
            MakeTextProp(632, dRow, recProp);
            MakeTextData(632, dRow, recProp, true, 7);
            dtDS.PageDataDT.Rows.Add(dRow);

            return dtDS;
        }

        /// <summary>
        /// Builds the NTP page. An SNMP section is appended only when IsSupportedSNMPSetting is
        /// true, and its USM sub-block only when IsSupportedSNMPv3 is also true. Row 428 depends
        /// only on IsSupportedNwSnmpSubNetOnly, so it can appear with or without the SNMP rows.
        /// </summary>
        public PageDataDS GetPageData_PageNetworkNTPView(AcDocument.RecProperties recProp)
        {

            PageDataDS dtDS = new PageDataDS();

            // Shared by the three direct GetValue reads below. Each result is boxed into its row's
            // Value as a separate copy, so a later read does not change a value already stored.
            int iValue = 0;
            string sValue = String.Empty;

            //■時刻情報取得
            PageDataDS.PageDataDTRow dRow = dtDS.PageDataDT.NewPageDataDTRow();
            dRow.ItemID = 411;
            dRow.Title = GetWord(6060044);
            dtDS.PageDataDT.Rows.Add(dRow);

            //■SNTP認証方式
            dRow = dtDS.PageDataDT.NewPageDataDTRow();
            dRow.ItemID = 412;
            dRow.Title = GetWord(6060045);
            // Passes true as the first flag, like the log-trigger combo on the base network page.
            MakeComboData(633, dRow, recProp, true, false);
            dtDS.PageDataDT.Rows.Add(dRow);

            //■SNTPサーバー
            dRow = dtDS.PageDataDT.NewPageDataDTRow();
            dRow.ItemID = 413;
            dRow.Title = GetWord(6060018);
            MakeTextProp(634, dRow, recProp);
            // This page's text rows pass true with -1 as the trailing argument, covering
            // properties 634 to 639.
            MakeTextData(634, dRow, recProp, true, -1);
            dtDS.PageDataDT.Rows.Add(dRow);

            //■ SNTPポート番号
            dRow = dtDS.PageDataDT.NewPageDataDTRow();
            dRow.ItemID = 414;
            dRow.Title = GetWord(6060019);
            MakeTextProp(635, dRow, recProp);
            MakeTextData(635, dRow, recProp, true, -1);
            dtDS.PageDataDT.Rows.Add(dRow);

            //■ 時刻情報取得時刻
            dRow = dtDS.PageDataDT.NewPageDataDTRow();
            dRow.ItemID = 415;
            dRow.Title = GetWord(6060047);
            dtDS.PageDataDT.Rows.Add(dRow);

            //■ 間隔
            dRow = dtDS.PageDataDT.NewPageDataDTRow();
            dRow.ItemID = 416;
            dRow.Title = GetWord(6060048);
            MakeTextProp(636, dRow, recProp);
            // The interval row reads property 636, then the retry rows read 638 and 639, and the
            // timezone row reads 637 last, so property order differs from row order.
            MakeTextData(636, dRow, recProp, true,-1);
            dtDS.PageDataDT.Rows.Add(dRow);

            //■ リトライ時間
            dRow = dtDS.PageDataDT.NewPageDataDTRow();
            dRow.ItemID = 417;
            dRow.Title = GetWord(6060049);
            MakeTextProp(638, dRow, recProp);
            MakeTextData(638, dRow, recProp, true, -1);
            dtDS.PageDataDT.Rows.Add(dRow);

            //■ リトライ回数
            dRow = dtDS.PageDataDT.NewPageDataDTRow();
            dRow.ItemID = 418;
            dRow.Title = GetWord(6060050);
            MakeTextProp(639, dRow, recProp);
            MakeTextData(639, dRow, recProp, true, -1);
            dtDS.PageDataDT.Rows.Add(dRow);

            //■対象タイムゾーン調整
            dRow = dtDS.PageDataDT.NewPageDataDTRow();
            dRow.ItemID = 419;
            dRow.Title = GetWord(6060051);
            MakeTextProp(637, dRow, recProp);
            MakeTextData(637, dRow, recProp, true, -1);
            dtDS.PageDataDT.Rows.Add(dRow);

            if (IsSupportedSNMPSetting())
            {
                dRow = dtDS.PageDataDT.NewPageDataDTRow();
                // Row 420 has no heading comment; its combo reads property 1018 and is the first
                // row of the SNMP section.
                dRow.ItemID = 420;
                dRow.Title = GetWord(6060110);
                MakeComboData(1018, dRow, recProp, false, false);
                dtDS.PageDataDT.Rows.Add(dRow);

                //■SNMPサーバー設定
                dRow = dtDS.PageDataDT.NewPageDataDTRow();
                dRow.ItemID = 421;
                dRow.Title = GetWord(6060111);
                dtDS.PageDataDT.Rows.Add(dRow);

                if (IsSupportedSNMPv3())
                {
                    //■USMユーザー設定
                    dRow = dtDS.PageDataDT.NewPageDataDTRow();
                    dRow.ItemID = 422;
                    dRow.Title = GetWord(6060112);
                    dtDS.PageDataDT.Rows.Add(dRow);

                    //■ユーザー名
                    dRow = dtDS.PageDataDT.NewPageDataDTRow();
                    dRow.ItemID = 423;
                    dRow.Title = GetWord(6060114);
                    MakeTextProp(670, dRow, recProp);
                    // MakeTextProp receives property 670 while MakeTextData receives 1021. Row 427
                    // below pairs 671 with 1022 in the same way.
                    MakeTextData(1021, dRow, recProp, true, -1);
                    dtDS.PageDataDT.Rows.Add(dRow);

                    //■セキュリティレベル
                    dRow = dtDS.PageDataDT.NewPageDataDTRow();
                    // Row 426 has no Title; its Value is a two-entry list of words. It is added
                    // before 424 and 425, so within this block ItemID order differs from row
                    // order.
                    dRow.ItemID = 426;
                    List<String> lstItem = new List<string>();
                    lstItem.Add(GetWord(6060115));
                    lstItem.Add(GetWord(6060116));
                    dRow.Value = (object)lstItem;
                    dtDS.PageDataDT.Rows.Add(dRow);

                    //■パスワード
                    dRow = dtDS.PageDataDT.NewPageDataDTRow();
                    dRow.ItemID = 424;
                    dRow.Title = GetWord(6060117);
                    // Uses the GetValue overload without a channel index, then boxes iValue. The
                    // boxed copy keeps this value after iValue is reused for property 1020.
                    recProp.GetValue(1019, ref iValue);
                    dRow.Value = (object)iValue;
                    dtDS.PageDataDT.Rows.Add(dRow);

                    //■暗号パスワード
                    dRow = dtDS.PageDataDT.NewPageDataDTRow();
                    dRow.ItemID = 425;
                    dRow.Title = GetWord(6060120);
                    recProp.GetValue(1020, ref iValue);
                    dRow.Value = (object)iValue;
                    dtDS.PageDataDT.Rows.Add(dRow);

                    //■トラップ宛先IPアドレス
                    dRow = dtDS.PageDataDT.NewPageDataDTRow();
                    dRow.ItemID = 427;
                    MakeTextProp(671, dRow, recProp);
                    // Row 427 has no Title; its content comes only from the two helper calls.
                    MakeTextData(1022, dRow, recProp, true, -1);
                    dtDS.PageDataDT.Rows.Add(dRow);
                }//IsSupportedSNMPv3
            }
            // Checked independently of the SNMP blocks above, so row 428 can follow row 419
            // directly when SNMP settings are unsupported.
            if (IsSupportedNwSnmpSubNetOnly())
            {
                dRow = dtDS.PageDataDT.NewPageDataDTRow();
                dRow.ItemID = 428;
                dRow.Title = GetWord(6060123);
                // Same direct-read pattern as rows 424 and 425: property 1030 is read into iValue
                // and its boxed value is stored.
                recProp.GetValue(1030, ref iValue);
                dRow.Value = (object)iValue;
                dtDS.PageDataDT.Rows.Add(dRow);
            }
            return dtDS;
        }

        /// <summary>
        /// Builds the port forwarding page: a combo row for property 970, title-only rows for the
        /// camera, channel and IP address, and one row whose Value is an int array of per-channel
        /// values from property 971. ItemID 355 matches the heading row on the base network page,
        /// but here it carries the combo.
        /// </summary>
        public PageDataDS GetPageData_PageNetworkPortForwardingView(AcDocument.RecProperties recProp)
        {
            PageDataDS dtDS = new PageDataDS();

            int iValue = 0;

            string msg = string.Empty;

            PageDataDS.PageDataDTRow dRow;


            //■ポートフォワーディング設定
            dRow = dtDS.PageDataDT.NewPageDataDTRow();
            dRow.ItemID = 355;
            dRow.Title = GetWord(6060091);
            MakeComboData(970, dRow, recProp, false, false);
            dtDS.PageDataDT.Rows.Add(dRow);

            //■カメラ
            dRow = dtDS.PageDataDT.NewPageDataDTRow();
            dRow.ItemID = 361;
            dRow.Title = GetWord(6060092);
            dtDS.PageDataDT.Rows.Add(dRow);

            //■チャンネル
            dRow = dtDS.PageDataDT.NewPageDataDTRow();
            dRow.ItemID = 362;
            dRow.Title = GetWord(6000170);
            dtDS.PageDataDT.Rows.Add(dRow);

            //■ポート番号
            dRow = dtDS.PageDataDT.NewPageDataDTRow();
            dRow.ItemID = 360;
            dRow.Title = GetWord(6060093);
            // The array is sized by Define.RecCamNum and filled by channel index, so val[i] holds
            // channel i's value. For example, if RecCamNum is 8, this row carries eight ints.
            int[] val = new int[Define.RecCamNum];
            for (int i = 0; i < Define.RecCamNum; ++i)
            {
                recProp.GetValue(971, i, ref iValue);
                val[i] = iValue;
            }

            // This row stores an int[], while the grouping page stores a List<int> for its
            // per-channel values, so readers of the two rows get different collection types.
            dRow.Value = (object)val;
            dtDS.PageDataDT.Rows.Add(dRow);

            //■IPアドレス
            dRow = dtDS.PageDataDT.NewPageDataDTRow();
            // Title-only row added last, after the port array row.
            dRow.ItemID = 363;
            dRow.Title = GetWord(6000201);
            dtDS.PageDataDT.Rows.Add(dRow);
            return dtDS;
        }

#endregion ..見出し..
    }
}
