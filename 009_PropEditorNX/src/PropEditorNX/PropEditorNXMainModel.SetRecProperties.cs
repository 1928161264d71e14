/*
 * Copies settings from the rows of a page data table into a RecProperties object. Each row is
 * dispatched on its ItemID to one or more SetValue calls that take a property id and, for list or
 * array values, one or two indices. Most rows are stored directly. Others fan out per index, pad
 * short lists with defaults, or convert between bool and int. Four groups of delay rows are only
 * buffered in local arrays during the row walk, and after it they are expanded into per-camera
 * matrices. Several cases write the same property id, so the order of rows in the table decides
 * which value survives.
 */
namespace Lorvolin.Bus.AdminConsole.PropEditorNX
{
    using Lorvolin.Bus.AdminConsole.AcDocument;
    using Lorvolin.Bus.AdminConsole.AcCommon;
    using Lorvolin.Bus.AdminConsole.AcFileIO;
    using Lorvolin.Bus.AdminConsole.DatabaseAccessor;
    using System.Collections.Generic;
    using System;
    using System.Data;

    public partial class PropEditorNXMainModel
    {
        /// <summary>
        /// Walks every row of pageDataDS.PageDataDT once, in table order, and writes into recProp,
        /// which is passed on by ref to SetAIPrivacyCamDataCopy. Neither parameter is checked for
        /// null. A row whose ItemID has no case below is skipped. If two rows share an ItemID, the
        /// later one overwrites the earlier. The rows already applied stay applied if a later cast
        /// or index throws, because writes go straight into recProp with no staging copy.
        /// </summary>
        public void SetRecProperties(ref RecProperties recProp, PageDataDS pageDataDS)
        {
            // Each flag is set to true by exactly one case (183, 192, 201 and 254 in turn). Each
            // flag gates one expansion block after the loop. If a flag stays false, that block is
            // skipped and recProp keeps whatever it already held for the ids that block would
            // write.
            bool isEnable_Rec_AlmDetecRecDelay = false;
            bool isEnable_Rec_AlmDetecExRecDelay = false;
            bool isEnable_Rec_HangupDetecRecDelay = false;
            bool isEnable_Rec_FaceDetectAdditionalRecDelaySetting = false;

            // The arrays start with length 1 only so the variables are never null. The cases for
            // the delay rows replace them with full-size arrays. The expansion blocks after the
            // loop index up to TermAlarmNum, RecCamNum or 128, so they rely on the companion rows
            // of the same group having resized every array they read. An array still at length 1
            // throws IndexOutOfRangeException past index 0.
            int[] aryInt_Rec_AlmDetecRecDelay = new int[1];
            int[] aryInt_Rec_HangupDetecRecDelay = new int[1];
            int[] aryInt_Rec_AlmDetecExRecDelay = new int[1];
            // Filled only by case 186 and read only by the first expansion block, which is gated
            // by case 183.
            int[] aryInt_Rec_AlmDetecExRecDelayStand = new int[1];
            int[] aryInt_Rec_FaceDetectAdditionalRecDelaySetting = new int[1];

            // Receive the row's array by cast in cases 444–450 (one dimension, four entries read)
            // and case 452 (two dimensions). The placeholders are replaced before any read.
            bool[] aryBool_Rec_MoveObjectDetectAlarmCh = new bool[1];
            bool[,] aryBool_Rec_MoveObjectDetectAlarmCh2 = new bool[1, 1];

            // Receive the row's list by cast in cases 464–496, 459 and 461. In those cases the
            // list's Count, not a constant, decides how many of the 32 slots get real data and how
            // many get the padding value.
            List<string> list_Rec_MoveObjectDetectDataTime_Name = new List<string>();
            List<string> list_Rec_MoveObjectDetectDataTime_Time = new List<string>();
            List<int> list_Rec_MoveObjectDetectDataTime_ExtentTime = new List<int>();
            List<int> list_Rec_MoveObjectDetectDataTime_Week = new List<int>();
            List<int> list_Result_MoveObjectDetectDataTime_RefCamera = new List<int>();

            // Holds a list of per-slot camera lists for case 461. Both the outer and the inner
            // counts may be shorter than the loop bounds, and the missing entries are padded with
            // 0.
            List<List<int>> list_Result_MoveObjectDetectDataTime_RefCamera_51 = new List<List<int>>();

            // A scratch list shared by cases 77, 88, 260, 262 and 269–271. Each case reassigns it
            // from its own row before reading it, so no value carries over between rows.
            List<int> mask_flg_list = new List<int>();

            // Holds either a 0/1 result converted from a bool or a raw int that is about to be
            // tested against zero. Every branch assigns it before use, which satisfies C# definite
            // assignment without an initializer.
            int mask_flg_element;
            // A string list reused by cases 219, 277 and 316. Each case overwrites it from its row
            // before indexing.
            List<string> svrip = new List<string>();
            // An int list reused by cases 220, 320, 521, 522, 532 and 539–545. It is reassigned
            // from the row each time before indexing.
            List<int> loginfunctionaccesscheck = new List<int>();
            // Filled from the row in cases 284, 286 and 309. Its Count drives how many indices get
            // written, so a shorter or longer row changes the number of writes.
            List<bool> bit_list = new List<bool>();  // 各bit値リスト

            // ここから:DBから取得できるデータ量が少ないため、Windows版と表示用の型を一致させる
            foreach (PageDataDS.PageDataDTRow dr in pageDataDS.PageDataDT.Rows)
            {
                // The rest of the method relies on each row's Value holding the exact type its
                // case casts to. A mismatch throws InvalidCastException and ends the method with
                // only the earlier rows applied.
                switch (dr.ItemID)
                {
                    case 2:
                        {
                            // Scalar cases like this one unbox the row value and store it under a
                            // single property id with no index or range check. The mapping from
                            // ItemID to property id is fixed by the case label alone.
                            recProp.SetValue(20, (int)dr.Value);
                        }
                        break;

                    case 3:
                        {
                            recProp.SetValue(22, (int)dr.Value);
                        }
                        break;

                    case 5:
                        {
                            recProp.SetValue(441, (int)dr.Value);
                        }
                        break;

                    case 13:
                        {
                            recProp.SetValue(861, (int)dr.Value);
                        }
                        break;

                    case 6:
                        {
                            recProp.SetValue(24, (int)dr.Value);
                        }
                        break;

                    case 7:
                        {
                            recProp.SetValue(25, (int)dr.Value);
                        }
                        break;

                    case 12:
                        {
                            recProp.SetValue(26, (int)dr.Value);
                        }
                        break;

                    // Item ids 38–51 go into ids 862–872 in interleaved order. For example, 38
                    // goes to 862 and 39 goes to 868. Each label maps one to one, so reordering
                    // the cases does not change the result.
                    case 38:
                        {
                            recProp.SetValue(862, (int)dr.Value);
                        }
                        break;

                    case 39:
                        {
                            recProp.SetValue(868, (int)dr.Value);
                        }
                        break;

                    case 40:
                        {
                            recProp.SetValue(863, (int)dr.Value);
                        }
                        break;

                    case 41:
                        {
                            recProp.SetValue(869, (int)dr.Value);
                        }
                        break;

                    case 42:
                        {
                            recProp.SetValue(864, (int)dr.Value);
                        }
                        break;

                    case 43:
                        {
                            recProp.SetValue(870, (int)dr.Value);
                        }
                        break;

                    case 44:
                        {
                            recProp.SetValue(865, (int)dr.Value);
                        }
                        break;

                    case 47:
                        {
                            recProp.SetValue(871, (int)dr.Value);
                        }
                        break;

                    case 50:
                        {
                            recProp.SetValue(866, (int)dr.Value);
                        }
                        break;

                    case 51:
                        {
                            recProp.SetValue(872, (int)dr.Value);
                        }
                        break;

                    // Item ids 24–37 follow the same interleaved pattern into ids 874–883.
                    case 24:
                        {
                            recProp.SetValue(874, (int)dr.Value);
                        }
                        break;

                    case 25:
                        {
                            recProp.SetValue(880, (int)dr.Value);
                        }
                        break;

                    case 26:
                        {
                            recProp.SetValue(875, (int)dr.Value);
                        }
                        break;

                    case 27:
                        {
                            recProp.SetValue(881, (int)dr.Value);
                        }
                        break;

                    case 30:
                        {
                            recProp.SetValue(876, (int)dr.Value);
                        }
                        break;

                    case 33:
                        {
                            recProp.SetValue(882, (int)dr.Value);
                        }
                        break;

                    case 36:
                        {
                            recProp.SetValue(877, (int)dr.Value);
                        }
                        break;

                    case 37:
                        {
                            recProp.SetValue(883, (int)dr.Value);
                        }
                        break;

                    case 54:
                        {
                            recProp.SetValue(461, (int)dr.Value);
                        }
                        break;

                    case 77:
                        {
                            // The row must supply at least RecCamNum entries, or the List indexer
                            // throws ArgumentOutOfRangeException. Case 260 can later set entries
                            // of the same id 887 to 1, so the final value depends on which of the
                            // two rows comes last in the table.
                            mask_flg_list = (List<int>)dr.Value;
                            for (int i = 0; i < Define.RecCamNum; i++)
                            {
                                recProp.SetValue(887, i, mask_flg_list[i]);
                            }
                        }
                        break;

                    case 80:
                        {
                            // Id 1016 is always stored. Id 937 is forced to 0 only when the value
                            // is exactly 1, so a value of 2 leaves 937 alone.
                            recProp.SetValue(1016, (int)dr.Value);

                            // Id 937 is also written by cases 225 and 233. A row for either of
                            // those placed after this one replaces the zero, and one placed before
                            // it is replaced by the zero.
                            if ((int)dr.Value == 1)
                            {
                                recProp.SetValue(937, 0);
                            }
                        }
                        break;

                    case 88:
                        {
                            // Fills ids 1023 and 1024 for every camera first.
                            // SetAIPrivacyCamDataCopy runs only afterwards, so it sees the
                            // complete per-camera state this row produces.
                            mask_flg_list = (List<int>)dr.Value;

                            for (int i = 0; i < Define.RecCamNum; i++)
                            {
                                // Exactly RecCamNum entries are read. A shorter list throws
                                // ArgumentOutOfRangeException, and extra entries are ignored.
                                int intVal = mask_flg_list[i];

                                recProp.SetValue(1023, i, intVal);

                                // A value of 0 or less writes nothing into 1024 for this camera.
                                // Any entry of 1024 that no camera points at keeps its previous
                                // value.
                                if (intVal > 0)
                                {
                                    // A positive value is a 1-based index into 1024, and the
                                    // stored value is this camera's 1-based number. For example,
                                    // camera index i = 2 holding 5 writes 3 into 1024 at index 4.
                                    // If two cameras hold the same value, the later camera index
                                    // wins that slot.
                                    int intCamNoToUseTheMaskArea = intVal - 1;
                                    recProp.SetValue(1024, intCamNoToUseTheMaskArea, i + 1);
                                }
                            }

                            // AIプライバシーマスク　カメラ単位のデータをコピーする
                            SetAIPrivacyCamDataCopy(ref recProp);
                        }
                        break;

                    case 166:
                        {
                            recProp.SetValue(529, (int)dr.Value);
                        }
                        break;

                    case 167:
                        {
                            recProp.SetValue(530, (int)dr.Value);
                        }
                        break;

                    case 168:
                        {
                            recProp.SetValue(531, (int)dr.Value);
                        }
                        break;

                    case 169:
                        {
                            recProp.SetValue(532, (int)dr.Value);
                        }
                        break;

                    case 170:
                        {
                            recProp.SetValue(533, (int)dr.Value);
                        }
                        break;

                    case 172:
                        {
                            // Cases 172–175 each convert one bool into 1 or 0 and fill indices 0–3
                            // of id 930. The index is fixed by the case, so the four rows can
                            // arrive in any order.
                            if ((bool)dr.Value)
                            {
                                mask_flg_element = 1;
                            }
                            else
                            {
                                mask_flg_element = 0;
                            }
                            recProp.SetValue(930, 0, mask_flg_element);
                        }
                        break;

                    case 173:
                        {
                            if ((bool)dr.Value)
                            {
                                mask_flg_element = 1;
                            }
                            else
                            {
                                mask_flg_element = 0;
                            }
                            recProp.SetValue(930, 1, mask_flg_element);
                        }
                        break;

                    case 174:
                        {
                            if ((bool)dr.Value)
                            {
                                mask_flg_element = 1;
                            }
                            else
                            {
                                mask_flg_element = 0;
                            }
                            recProp.SetValue(930, 2, mask_flg_element);
                        }
                        break;

                    case 175:
                        {
                            if ((bool)dr.Value)
                            {
                                mask_flg_element = 1;
                            }
                            else
                            {
                                mask_flg_element = 0;
                            }
                            recProp.SetValue(930, 3, mask_flg_element);
                        }
                        break;

                    case 176:
                        {
                            recProp.SetValue(929, (int)dr.Value);
                        }
                        break;

                    case 177:
                        {
                            recProp.SetValue(1025, (int)dr.Value);
                        }
                        break;

                    case 179:
                        {
                            recProp.SetValue(534, (int)dr.Value);
                        }
                        break;

                    case 180:
                        {
                            recProp.SetValue(536, (int)dr.Value);
                        }
                        break;

                    case 183:
                        {
                            // This is the first delay group (rows 183–186). Only this row sets the
                            // flag, so rows 184–186 without 183 are buffered but never expanded.
                            isEnable_Rec_AlmDetecRecDelay = true;

                            // 配置を入れている入れ物の初期化
                            aryInt_Rec_AlmDetecRecDelay = new int[Define.TermAlarmNum];

                            // 配列に値を格納
                            for (int i = 0; i < Define.TermAlarmNum; i++)
                            {
                                aryInt_Rec_AlmDetecRecDelay[i] = ((int[])dr.Value)[i];
                            }
                        }
                        break;

                    case 184:
                        {
                            // These per-alarm values are later written to id 540 for the selected
                            // camera, or for all cameras when the selector is 255.
                            aryInt_Rec_HangupDetecRecDelay = new int[Define.TermAlarmNum];

                            for (int i = 0; i < Define.TermAlarmNum; i++)
                            {
                                aryInt_Rec_HangupDetecRecDelay[i] = ((int[])dr.Value)[i];
                            }
                        }
                        break;

                    case 185:
                        {
                            // The first expansion block writes these values to id 537, one per
                            // alarm index.
                            aryInt_Rec_AlmDetecExRecDelay = new int[Define.TermAlarmNum];

                            for (int i = 0; i < Define.TermAlarmNum; i++)
                            {
                                aryInt_Rec_AlmDetecExRecDelay[i] = ((int[])dr.Value)[i];
                            }
                        }
                        break;

                    case 186:
                        {
                            // The first expansion block writes these values to id 538 per alarm
                            // index. No other group reads this array.
                            aryInt_Rec_AlmDetecExRecDelayStand = new int[Define.TermAlarmNum];

                            for (int i = 0; i < Define.TermAlarmNum; i++)
                            {
                                aryInt_Rec_AlmDetecExRecDelayStand[i] = ((int[])dr.Value)[i];
                            }
                        }
                        break;

                    case 188:
                        {
                            recProp.SetValue(541, (int)dr.Value);
                        }
                        break;

                    case 189:
                        {
                            recProp.SetValue(543, (int)dr.Value);
                        }
                        break;

                    case 192:
                        {
                            // The second delay group (rows 192–194) uses the same four arrays as
                            // the other groups but sizes them to RecCamNum. Rows are applied in
                            // table order, so when groups overlap the arrays keep the contents of
                            // whichever group came last, and every flag already set stays set for
                            // its expansion block.
                            isEnable_Rec_AlmDetecExRecDelay = true;

                            aryInt_Rec_AlmDetecRecDelay = new int[Define.RecCamNum];

                            for (int i = 0; i < Define.RecCamNum; i++)
                            {
                                aryInt_Rec_AlmDetecRecDelay[i] = ((int[])dr.Value)[i];
                            }
                        }
                        break;

                    case 193:
                        {
                            // This array is sized RecCamNum here. The second expansion block reads
                            // it with the same camera index for id 547.
                            aryInt_Rec_HangupDetecRecDelay = new int[Define.RecCamNum];

                            for (int i = 0; i < Define.RecCamNum; i++)
                            {
                                aryInt_Rec_HangupDetecRecDelay[i] = ((int[])dr.Value)[i];
                            }
                        }
                        break;

                    case 194:
                        {
                            // The second expansion block writes these values to id 544.
                            aryInt_Rec_AlmDetecExRecDelay = new int[Define.RecCamNum];

                            for (int i = 0; i < Define.RecCamNum; i++)
                            {
                                aryInt_Rec_AlmDetecExRecDelay[i] = ((int[])dr.Value)[i];
                            }
                        }
                        break;

                    case 197:
                        {
                            recProp.SetValue(548, (int)dr.Value);
                        }
                        break;

                    case 198:
                        {
                            recProp.SetValue(550, (int)dr.Value);
                        }
                        break;

                    case 201:
                        {
                            // The third delay group (rows 201–203) uses a fixed length of 128
                            // instead of a Define constant, and its expansion block loops over the
                            // same 128 entries.
                            isEnable_Rec_HangupDetecRecDelay = true;

                            // The row's int[] must hold at least 128 values. Only the first 128
                            // are copied.
                            aryInt_Rec_AlmDetecRecDelay = new int[128];

                            for (int i = 0; i < 128; i++)
                            {
                                aryInt_Rec_AlmDetecRecDelay[i] = ((int[])dr.Value)[i];
                            }
                        }
                        break;

                    case 202:
                        {
                            // The third expansion block reads this array as the value for id 554.
                            aryInt_Rec_HangupDetecRecDelay = new int[128];

                            for (int i = 0; i < 128; i++)
                            {
                                aryInt_Rec_HangupDetecRecDelay[i] = ((int[])dr.Value)[i];
                            }
                        }
                        break;

                    case 203:
                        {
                            // The third expansion block writes these values to id 551.
                            aryInt_Rec_AlmDetecExRecDelay = new int[128];

                            for (int i = 0; i < 128; i++)
                            {
                                aryInt_Rec_AlmDetecExRecDelay[i] = ((int[])dr.Value)[i];
                            }
                        }
                        break;

                    case 213:
                        {
                            recProp.SetValue(563, (int)dr.Value);
                        }
                        break;

                    case 215:
                        {
                            recProp.SetValue(564, (int)dr.Value);
                        }
                        break;

                    case 216:
                        {
                            recProp.SetValue(565, (int)dr.Value);
                        }
                        break;

                    case 224:
                        {
                            recProp.SetValue(936, (int)dr.Value);
                        }
                        break;

                    case 225:
                        {
                            recProp.SetValue(937, (int)dr.Value);
                        }
                        break;

                    case 230:
                        {
                            recProp.SetValue(938, (int)dr.Value);
                        }
                        break;

                    case 231:
                        {
                            recProp.SetValue(939, (int)dr.Value);
                        }
                        break;

                    case 222:
                        {
                            recProp.SetValue(1012, (int)dr.Value);
                        }
                        break;

                    case 223:
                        {
                            recProp.SetValue(1031, (int)dr.Value);
                        }
                        break;

                    case 219:
                        {
                            // Exactly 8 strings are read into id 1026 regardless of RecCamNum. A
                            // list shorter than 8 throws ArgumentOutOfRangeException.
                            svrip = (List<string>)dr.Value;
                            for (int i = 0; i < 8; i++)
                            {
                                recProp.SetValue(1026, i, svrip[i]);
                            }
                        }
                        break;

                    case 220:
                        {
                            // This is the same fixed count of 8 as case 219, written into id 1027.
                            loginfunctionaccesscheck = (List<int>)dr.Value;
                            for (int i = 0; i < 8; i++)
                            {
                                recProp.SetValue(1027, i, loginfunctionaccesscheck[i]);
                            }
                        }
                        break;

                    case 254:
                        {
                            // Only this row sets the fourth flag. The values are not written here
                            // but in the last block after the loop, where each one is copied
                            // unchanged into id 934.
                            isEnable_Rec_FaceDetectAdditionalRecDelaySetting = true;

                            aryInt_Rec_FaceDetectAdditionalRecDelaySetting = new int[Define.RecCamNum];

                            for (int i = 0; i < Define.RecCamNum; i++)
                            {
                                aryInt_Rec_FaceDetectAdditionalRecDelaySetting[i] = ((int[])dr.Value)[i];
                            }
                        }
                        break;

                    case 260:
                        {
                            // Id 935 takes every camera's value as is. Id 887 is raised to 1 only
                            // where the value is exactly 1, and entries with any other value keep
                            // what case 77 or earlier state left there.
                            mask_flg_list = (List<int>)dr.Value;

                            for (int i = 0; i < Define.RecCamNum; i++)
                            {
                                recProp.SetValue(935, i, mask_flg_list[i]);

                                // For example, with the list {1, 0, 2}, id 935 gets 1, 0 and 2.
                                // Only camera 0 also gets 887 set to 1, and cameras 1 and 2 keep
                                // their previous 887 value.
                                if (mask_flg_list[i] == 1)
                                {
                                    recProp.SetValue(887, i, 1);
                                }
                            }
                        }
                        break;

                    case 262:
                        {
                            // RecCamNum entries are copied into id 979 with no conversion.
                            mask_flg_list = (List<int>)dr.Value;
                            for (int i = 0; i < Define.RecCamNum; i++)
                            {
                                recProp.SetValue(979, i, mask_flg_list[i]);
                            }
                        }
                        break;

                    case 233:
                        {
                            // Id 937 is shared with cases 80 and 225, so the last of these rows in
                            // table order decides it.
                            recProp.SetValue(937, (int)dr.Value);
                        }
                        break;

                    case 243:
                        {
                            recProp.SetValue(980, (int)dr.Value);
                        }
                        break;

                    case 244:
                        {
                            recProp.SetValue(982, (int)dr.Value);
                        }
                        break;

                    case 245:
                        {
                            recProp.SetValue(981, (int)dr.Value);
                        }
                        break;

                    case 246:
                        {
                            recProp.SetValue(983, (int)dr.Value);
                        }
                        break;

                    case 269:
                        {
                            // Cases 269–271 each copy a fixed 30 entries, independent of
                            // RecCamNum, into ids 940–942. A list shorter than 30 throws
                            // ArgumentOutOfRangeException.
                            mask_flg_list = (List<int>)dr.Value;
                            for (int i = 0; i < 30; i++)
                            {
                                recProp.SetValue(940, i, mask_flg_list[i]);
                            }
                        }
                        break;

                    case 270:
                        {
                            mask_flg_list = (List<int>)dr.Value;
                            for (int i = 0; i < 30; i++)
                            {
                                recProp.SetValue(941, i, mask_flg_list[i]);
                            }
                        }
                        break;

                    case 271:
                        {
                            mask_flg_list = (List<int>)dr.Value;
                            for (int i = 0; i < 30; i++)
                            {
                                recProp.SetValue(942, i, mask_flg_list[i]);
                            }
                        }
                        break;

                    case 273:
                        {
                            recProp.SetValue(943, (int)dr.Value);
                        }
                        break;

                    case 274:
                        {
                            recProp.SetValue(567, (int)dr.Value);
                        }
                        break;

                    case 277:
                        {
                            // Reads RecCamNum strings into id 568. This count differs from the
                            // fixed 8 that cases 219 and 316 use with the same scratch list.
                            svrip = (List<string>)dr.Value;
                            for (int i = 0; i < Define.RecCamNum; i++)
                            {
                                recProp.SetValue(568, i, svrip[i]);
                            }
                        }
                        break;

                    case 279:
                        {
                            recProp.SetValue(944, (int)dr.Value);
                        }
                        break;

                    case 280:
                        {
                            recProp.SetValue(946, (int)dr.Value);
                        }
                        break;

                    case 281:
                        {
                            recProp.SetValue(945, (int)dr.Value);
                        }
                        break;

                    case 284:
                        {
                            // The loop bound is the row's own Count. An empty list writes nothing
                            // and keeps the previous values of id 947, and a list of 5 writes
                            // indices 0–4 only.
                            bit_list = (List<bool>)dr.Value;
                            for (int i = 0; i < bit_list.Count; i++)
                            {
                                if (bit_list[i])
                                {
                                    mask_flg_element = 1;
                                }
                                else
                                {
                                    mask_flg_element = 0;
                                }
                                recProp.SetValue(947, i, mask_flg_element);
                            }
                        }
                        break;

                    case 286:
                        {
                            // The same bool-to-0/1 conversion as case 284, stored under id 952.
                            bit_list = (List<bool>)dr.Value;
                            for (int i = 0; i < bit_list.Count; i++)
                            {
                                if (bit_list[i])
                                {
                                    mask_flg_element = 1;
                                }
                                else
                                {
                                    mask_flg_element = 0;
                                }
                                recProp.SetValue(952, i, mask_flg_element);
                            }
                        }
                        break;

                    case 288:
                        {
                            recProp.SetValue(948, (int)dr.Value);
                        }
                        break;

                    case 289:
                        {
                            recProp.SetValue(949, (int)dr.Value);
                        }
                        break;

                    case 290:
                        {
                            recProp.SetValue(950, (int)dr.Value);
                        }
                        break;

                    case 291:
                        {
                            recProp.SetValue(951, (int)dr.Value);
                        }
                        break;

                    case 298:
                        {
                            recProp.SetValue(984, (int)dr.Value);
                        }
                        break;

                    case 300:
                        {
                            recProp.SetValue(1013, (int)dr.Value);
                        }
                        break;

                    case 302:
                        {
                            recProp.SetValue(953, (int)dr.Value);
                        }
                        break;

                    case 304:
                        {
                            recProp.SetValue(569, (int)dr.Value);
                        }
                        break;

                    case 305:
                        {
                            recProp.SetValue(954, (int)dr.Value);
                        }
                        break;

                    case 306:
                        {
                            recProp.SetValue(571, (int)dr.Value);
                        }
                        break;

                    case 309:
                        {
                            // The same Count-driven conversion as case 284, stored as 0/1 under id
                            // 573.
                            bit_list = (List<bool>)dr.Value;
                            for (int i = 0; i < bit_list.Count; i++)
                            {
                                if (bit_list[i])
                                {
                                    mask_flg_element = 1;
                                }
                                else
                                {
                                    mask_flg_element = 0;
                                }
                                recProp.SetValue(573, i, mask_flg_element);
                            }
                        }
                        break;

                    case 310:
                        {
                            // Unlike the neighbouring bit-list cases, this stores the bool itself
                            // rather than converting it to 0 or 1.
                            recProp.SetValue(572, (bool)dr.Value);
                        }
                        break;

                    case 313:
                        {
                            recProp.SetValue(955, (int)dr.Value);
                        }
                        break;

                    case 316:
                        {
                            // Like case 219, this reads exactly 8 strings, here into id 958.
                            svrip = (List<string>)dr.Value;
                            for (int i = 0; i < 8; i++)
                            {
                                recProp.SetValue(958, i, svrip[i]);
                            }
                        }
                        break;

                    case 320:
                        {
                            // Reads RecCamNum ints into id 957, not the fixed 8 used by case 220.
                            loginfunctionaccesscheck = (List<int>)dr.Value;
                            for (int i = 0; i < Define.RecCamNum; i++)
                            {
                                recProp.SetValue(957, i, loginfunctionaccesscheck[i]);
                            }
                        }
                        break;

                    case 321:
                        {
                            recProp.SetValue(959, (int)dr.Value);
                        }
                        break;

                    case 322:
                        {
                            recProp.SetValue(960, (int)dr.Value);
                        }
                        break;

                    case 324:
                        {
                            recProp.SetValue(961, (int)dr.Value);
                        }
                        break;

                    case 325:
                        {
                            recProp.SetValue(985, (int)dr.Value);
                        }
                        break;

                    case 371:
                        {
                            recProp.SetValue(604, (int)dr.Value);
                        }
                        break;

                    case 374:
                        {
                            recProp.SetValue(612, (int)dr.Value);
                        }
                        break;

                    case 375:
                        {
                            // String cases cast with (string), which passes a null Value through
                            // unchanged to SetValue.
                            recProp.SetValue(618, (string)dr.Value);
                        }
                        break;

                    case 376:
                        {
                            recProp.SetValue(616, (int)dr.Value);
                        }
                        break;

                    case 378:
                        {
                            recProp.SetValue(622, (string)dr.Value);
                        }
                        break;

                    case 379:
                        {
                            recProp.SetValue(619, (int)dr.Value);
                        }
                        break;

                    case 380:
                        {
                            recProp.SetValue(623, (string)dr.Value);
                        }
                        break;

                    case 381:
                        {
                            recProp.SetValue(620, (int)dr.Value);
                        }
                        break;

                    case 382:
                        {
                            recProp.SetValue(624, (string)dr.Value);
                        }
                        break;

                    case 383:
                        {
                            recProp.SetValue(625, (string)dr.Value);
                        }
                        break;

                    case 384:
                        {
                            recProp.SetValue(626, (string)dr.Value);
                        }
                        break;

                    case 385:
                        {
                            recProp.SetValue(621, (int)dr.Value);
                        }
                        break;

                    case 387:
                        {
                            // Rows 387–398 come in triples: a string into 627 and ints into 628
                            // and 629. Each triple shares one index, from 0 for rows 387–389 up to
                            // 3 for rows 396–398.
                            recProp.SetValue(627, 0, (string)dr.Value);
                        }
                        break;

                    case 388:
                        {
                            recProp.SetValue(628, 0, (int)dr.Value);
                        }
                        break;

                    case 389:
                        {
                            recProp.SetValue(629, 0, (int)dr.Value);
                        }
                        break;

                    case 390:
                        {
                            recProp.SetValue(627, 1, (string)dr.Value);
                        }
                        break;

                    case 391:
                        {
                            recProp.SetValue(628, 1, (int)dr.Value);
                        }
                        break;

                    case 392:
                        {
                            recProp.SetValue(629, 1, (int)dr.Value);
                        }
                        break;

                    case 393:
                        {
                            recProp.SetValue(627, 2, (string)dr.Value);
                        }
                        break;

                    case 394:
                        {
                            recProp.SetValue(628, 2, (int)dr.Value);
                        }
                        break;

                    case 395:
                        {
                            recProp.SetValue(629, 2, (int)dr.Value);
                        }
                        break;

                    case 396:
                        {
                            recProp.SetValue(627, 3, (string)dr.Value);
                        }
                        break;

                    case 397:
                        {
                            recProp.SetValue(628, 3, (int)dr.Value);
                        }
                        break;

                    case 398:
                        {
                            recProp.SetValue(629, 3, (int)dr.Value);
                        }
                        break;

                    case 400:
                        {
                            recProp.SetValue(630, (int)dr.Value);
                        }
                        break;

                    case 401:
                        {
                            recProp.SetValue(631, (int)dr.Value);
                        }
                        break;

                    case 403:
                        {
                            // Rows 403–410 fill indices 0–7 of id 632 with one string each, the
                            // index following the row id in order.
                            recProp.SetValue(632, 0, (string)dr.Value);
                        }
                        break;

                    case 404:
                        {
                            recProp.SetValue(632, 1, (string)dr.Value);
                        }
                        break;

                    case 405:
                        {
                            recProp.SetValue(632, 2, (string)dr.Value);
                        }
                        break;

                    case 406:
                        {
                            recProp.SetValue(632, 3, (string)dr.Value);
                        }
                        break;

                    case 407:
                        {
                            recProp.SetValue(632, 4, (string)dr.Value);
                        }
                        break;

                    case 408:
                        {
                            recProp.SetValue(632, 5, (string)dr.Value);
                        }
                        break;

                    case 409:
                        {
                            recProp.SetValue(632, 6, (string)dr.Value);
                        }
                        break;

                    case 410:
                        {
                            recProp.SetValue(632, 7, (string)dr.Value);
                        }
                        break;

                    case 412:
                        {
                            // Converts an int to a bool: 0 stores false and any other value stores
                            // true. For example, 1, 2 and -1 all give true. Cases 431, 433, 436,
                            // 437 and 510 use the same rule.
                            mask_flg_element = (int)dr.Value;
                            if (mask_flg_element == 0)
                            {
                                recProp.SetValue(633, false);
                            }
                            else
                            {
                                recProp.SetValue(633, true);
                            }
                        }
                        break;

                    case 413:
                        {
                            recProp.SetValue(634, (string)dr.Value);
                        }
                        break;

                    case 414:
                        {
                            recProp.SetValue(635, (string)dr.Value);
                        }
                        break;

                    case 416:
                        {
                            recProp.SetValue(636, (string)dr.Value);
                        }
                        break;

                    case 417:
                        {
                            recProp.SetValue(638, (string)dr.Value);
                        }
                        break;

                    case 418:
                        {
                            recProp.SetValue(639, (string)dr.Value);
                        }
                        break;

                    case 419:
                        {
                            recProp.SetValue(637, (string)dr.Value);
                        }
                        break;

                    case 420:
                        {
                            recProp.SetValue(1018, (int)dr.Value);
                        }
                        break;

                    case 423:
                        {
                            recProp.SetValue(1021, (string)dr.Value);
                        }
                        break;

                    case 424:
                        {
                            recProp.SetValue(1019, (int)dr.Value);
                        }
                        break;

                    case 425:
                        {
                            recProp.SetValue(1020, (int)dr.Value);
                        }
                        break;

                    case 427:
                        {
                            recProp.SetValue(1022, (string)dr.Value);
                        }
                        break;

                    case 428:
                        {
                            recProp.SetValue(1030, (int)dr.Value);
                        }
                        break;

                    case 431:
                        {
                            mask_flg_element = (int)dr.Value;
                            if (mask_flg_element == 0)
                            {
                                recProp.SetValue(652, false);
                            }
                            else
                            {
                                recProp.SetValue(652, true);
                            }
                        }
                        break;

                    case 432:
                        {
                            // An empty string falls back to the current string at id 665, index 0.
                            // A null Value is not equal to string.Empty, so it takes the else
                            // branch and is stored as null.
                            if ((string)dr.Value == string.Empty)
                            {
                                string strVal = string.Empty;
                                // The fallback reads id 665 at index 0, which case 478 writes. It
                                // therefore returns the row 478 value only if that row came
                                // earlier in the table; otherwise it returns whatever recProp held
                                // before this call.
                                recProp.GetValue(665, 0, ref strVal);
                                recProp.SetValue(676, strVal);
                            }
                            else
                            {
                                recProp.SetValue(676, (string)dr.Value);
                            }
                        }
                        break;

                    case 433:
                        {
                            mask_flg_element = (int)dr.Value;
                            if (mask_flg_element == 0)
                            {
                                recProp.SetValue(653, false);
                            }
                            else
                            {
                                recProp.SetValue(653, true);
                            }
                        }
                        break;

                    case 434:
                        {
                            recProp.SetValue(654, (int)dr.Value);
                        }
                        break;

                    case 436:
                        {
                            mask_flg_element = (int)dr.Value;
                            if (mask_flg_element == 0)
                            {
                                recProp.SetValue(655, false);
                            }
                            else
                            {
                                recProp.SetValue(655, true);
                            }
                        }
                        break;

                    case 437:
                        {
                            mask_flg_element = (int)dr.Value;
                            if (mask_flg_element == 0)
                            {
                                recProp.SetValue(656, false);
                            }
                            else
                            {
                                recProp.SetValue(656, true);
                            }
                        }
                        break;

                    case 444:
                        {
                            // Cases 444–450 each read exactly four bools into ids 657–663. A
                            // shorter array throws IndexOutOfRangeException.
                            aryBool_Rec_MoveObjectDetectAlarmCh = (bool[])dr.Value;
                            for (int i = 0; i < 4; i++)
                            {
                                recProp.SetValue(657, i, aryBool_Rec_MoveObjectDetectAlarmCh[i]);
                            }
                        }
                        break;

                    case 445:
                        {
                            aryBool_Rec_MoveObjectDetectAlarmCh = (bool[])dr.Value;
                            for (int i = 0; i < 4; i++)
                            {
                                recProp.SetValue(658, i, aryBool_Rec_MoveObjectDetectAlarmCh[i]);
                            }
                        }
                        break;

                    case 446:
                        {
                            aryBool_Rec_MoveObjectDetectAlarmCh = (bool[])dr.Value;
                            for (int i = 0; i < 4; i++)
                            {
                                recProp.SetValue(659, i, aryBool_Rec_MoveObjectDetectAlarmCh[i]);
                            }
                        }
                        break;

                    case 447:
                        {
                            aryBool_Rec_MoveObjectDetectAlarmCh = (bool[])dr.Value;
                            for (int i = 0; i < 4; i++)
                            {
                                recProp.SetValue(660, i, aryBool_Rec_MoveObjectDetectAlarmCh[i]);
                            }
                        }
                        break;

                    case 448:
                        {
                            aryBool_Rec_MoveObjectDetectAlarmCh = (bool[])dr.Value;
                            for (int i = 0; i < 4; i++)
                            {
                                recProp.SetValue(661, i, aryBool_Rec_MoveObjectDetectAlarmCh[i]);
                            }
                        }
                        break;

                    case 449:
                        {
                            aryBool_Rec_MoveObjectDetectAlarmCh = (bool[])dr.Value;
                            for (int i = 0; i < 4; i++)
                            {
                                recProp.SetValue(662, i, aryBool_Rec_MoveObjectDetectAlarmCh[i]);
                            }
                        }
                        break;

                    case 450:
                        {
                            aryBool_Rec_MoveObjectDetectAlarmCh = (bool[])dr.Value;
                            for (int i = 0; i < 4; i++)
                            {
                                recProp.SetValue(663, i, aryBool_Rec_MoveObjectDetectAlarmCh[i]);
                            }
                        }
                        break;

                    case 452:
                        {
                            // The row's bool[,] must be at least 4 by RecCamNum. Element [i, j]
                            // goes to id 664 at row i and camera j.
                            aryBool_Rec_MoveObjectDetectAlarmCh2 = (bool[,])dr.Value;
                            for (int i = 0; i < 4; i++)
                            {
                                for (int j = 0; j < Define.RecCamNum; j++)
                                {
                                    recProp.SetValue(664, i, j, aryBool_Rec_MoveObjectDetectAlarmCh2[i, j]);
                                }
                            }
                        }
                        break;

                    case 464:
                        {
                            // Fills all 32 slots of ids 672 and 670. A slot with a list entry is
                            // enabled and named, and the rest are disabled and blanked. For
                            // example, a list of 3 names enables slots 0–2 and clears slots 3–31,
                            // so stale names never survive a shorter list.
                            list_Rec_MoveObjectDetectDataTime_Name = (List<string>)dr.Value;

                            for (int i = 0; i < 32; i++)
                            {
                                if (i < list_Rec_MoveObjectDetectDataTime_Name.Count)
                                {
                                    recProp.SetValue(672, i, true);
                                    recProp.SetValue(670, i, list_Rec_MoveObjectDetectDataTime_Name[i]);
                                }
                                else
                                {
                                    recProp.SetValue(672, i, false);
                                    recProp.SetValue(670, i, string.Empty);
                                }
                            }
                        }
                        break;

                    case 465:
                        {
                            // This pads the same 32 slots as case 464 but writes only id 671 and
                            // does not touch the enable flags in id 672, so slot enablement comes
                            // from row 464 alone.
                            list_Rec_MoveObjectDetectDataTime_Time = (List<string>)dr.Value;

                            for (int i = 0; i < 32; i++)
                            {
                                if (i < list_Rec_MoveObjectDetectDataTime_Time.Count)
                                {
                                    recProp.SetValue(671, i, list_Rec_MoveObjectDetectDataTime_Time[i]);
                                }
                                else
                                {
                                    recProp.SetValue(671, i, string.Empty);
                                }
                            }
                        }
                        break;

                    case 466:
                        {
                            // Slots past the list's Count are reset to 0 in id 673.
                            list_Rec_MoveObjectDetectDataTime_ExtentTime = (List<int>)dr.Value;

                            for (int i = 0; i < 32; i++)
                            {
                                if (i < list_Rec_MoveObjectDetectDataTime_ExtentTime.Count)
                                {
                                    recProp.SetValue(673, i, list_Rec_MoveObjectDetectDataTime_ExtentTime[i]);
                                }
                                else
                                {
                                    recProp.SetValue(673, i, 0);
                                }
                            }
                        }
                        break;

                    case 468:
                        {
                            // Slots past the list's Count get 129 in id 674, not 0.
                            list_Rec_MoveObjectDetectDataTime_Week = (List<int>)dr.Value;

                            for (int i = 0; i < 32; i++)
                            {
                                if (i < list_Rec_MoveObjectDetectDataTime_Week.Count)
                                {
                                    recProp.SetValue(674, i, list_Rec_MoveObjectDetectDataTime_Week[i]);
                                }
                                else
                                {
                                    recProp.SetValue(674, i, 129);
                                }
                            }
                        }
                        break;

                    case 459:
                        {
                            // Slots past the list's Count are set to 0 in id 1008.
                            list_Result_MoveObjectDetectDataTime_RefCamera = (List<int>)dr.Value;

                            for (int i = 0; i < 32; i++)
                            {
                                if (i < list_Result_MoveObjectDetectDataTime_RefCamera.Count)
                                {
                                    recProp.SetValue(1008, i, list_Result_MoveObjectDetectDataTime_RefCamera[i]);
                                }
                                else
                                {
                                    recProp.SetValue(1008, i, 0);
                                }
                            }
                        }
                        break;

                    case 461:
                        {
                            // Writes a 32 by RecCamNum grid into id 1009 and pads both dimensions
                            // with 0. For example, if the outer list has 2 entries and entry 0
                            // holds 4 values, then slot 0 gets those 4 values and 0 for the
                            // remaining cameras, slot 1 gets its own values, and slots 2–31 are
                            // all 0.
                            list_Result_MoveObjectDetectDataTime_RefCamera_51 = (List<List<int>>)dr.Value;

                            List<int> list_int_16 = null;
                            int setVal = 0;

                            for (int i = 0; i < 32; i++)
                            {
                                if (i < list_Result_MoveObjectDetectDataTime_RefCamera_51.Count)
                                {
                                    list_int_16 = list_Result_MoveObjectDetectDataTime_RefCamera_51[i];

                                    for (int c = 0; c < Define.RecCamNum; ++c)
                                    {
                                        if (c < list_int_16.Count)
                                        {
                                            setVal = list_int_16[c];
                                        }
                                        else
                                        {
                                            setVal = 0;
                                        }
                                        recProp.SetValue(1009, i, c, setVal);
                                    }
                                }
                                else
                                {
                                    for (int c = 0; c < Define.RecCamNum; ++c)
                                    {
                                        setVal = 0;
                                        recProp.SetValue(1009, i, c, setVal);
                                    }
                                }
                            }
                        }
                        break;

                    case 478:
                        {
                            // Marks slot 0 of id 667 as set before storing the string at id 665,
                            // index 0. Case 432 reads that string back when its own value is
                            // empty.
                            recProp.SetValue(667, 0, true);
                            recProp.SetValue(665, 0, (string)dr.Value);
                        }
                        break;

                    case 479:
                        {
                            recProp.SetValue(666, 0, (string)dr.Value);
                        }
                        break;

                    case 482:
                        {
                            recProp.SetValue(668, 0, (int)dr.Value);
                        }
                        break;

                    case 484:
                        {
                            recProp.SetValue(669, 0, (int)dr.Value);
                        }
                        break;

                    case 494:
                        {
                            // The same 32-slot enable-and-name pattern as case 464, applied to ids
                            // 678 and 677.
                            list_Rec_MoveObjectDetectDataTime_Name = (List<string>)dr.Value;

                            for (int i = 0; i < 32; i++)
                            {
                                if (i < list_Rec_MoveObjectDetectDataTime_Name.Count)
                                {
                                    recProp.SetValue(678, i, true);
                                    recProp.SetValue(677, i, list_Rec_MoveObjectDetectDataTime_Name[i]);
                                }
                                else
                                {
                                    recProp.SetValue(678, i, false);
                                    recProp.SetValue(677, i, string.Empty);
                                }
                            }
                        }
                        break;

                    case 495:
                        {
                            // The same pattern as case 466, padding with 0 into id 679.
                            list_Rec_MoveObjectDetectDataTime_ExtentTime = (List<int>)dr.Value;

                            for (int i = 0; i < 32; i++)
                            {
                                if (i < list_Rec_MoveObjectDetectDataTime_ExtentTime.Count)
                                {
                                    recProp.SetValue(679, i, list_Rec_MoveObjectDetectDataTime_ExtentTime[i]);
                                }
                                else
                                {
                                    recProp.SetValue(679, i, 0);
                                }
                            }
                        }
                        break;

                    case 496:
                        {
                            // The same pattern as case 468, padding with 129 into id 974.
                            list_Rec_MoveObjectDetectDataTime_Week = (List<int>)dr.Value;

                            for (int i = 0; i < 32; i++)
                            {
                                if (i < list_Rec_MoveObjectDetectDataTime_Week.Count)
                                {
                                    recProp.SetValue(974, i, list_Rec_MoveObjectDetectDataTime_Week[i]);
                                }
                                else
                                {
                                    recProp.SetValue(974, i, 129);
                                }
                            }
                        }
                        break;

                    case 503:
                        {
                            recProp.SetValue(682, (int)dr.Value);
                        }
                        break;

                    case 504:
                        {
                            recProp.SetValue(681, (int)dr.Value);
                        }
                        break;

                    case 505:
                        {
                            recProp.SetValue(975, (int)dr.Value);
                        }
                        break;

                    case 506:
                        {
                            recProp.SetValue(976, (int)dr.Value);
                        }
                        break;

                    case 508:
                        {
                            recProp.SetValue(684, (int)dr.Value);
                        }
                        break;

                    case 509:
                        {
                            recProp.SetValue(685, (int)dr.Value);
                        }
                        break;

                    case 510:
                        {
                            mask_flg_element = (int)dr.Value;
                            if (mask_flg_element == 0)
                            {
                                recProp.SetValue(687, false);
                            }
                            else
                            {
                                recProp.SetValue(687, true);
                            }
                        }
                        break;

                    case 511:
                        {
                            recProp.SetValue(1028, (int)dr.Value);
                        }
                        break;

                    case 539:
                        {
                            loginfunctionaccesscheck = (List<int>)dr.Value;
                            // Copies RecFaceNum entries into id 560 and records whether any entry
                            // equals exactly 1. For example, {0, 2, 1} sets the flag, but {0, 2,
                            // 2} does not.
                            bool flg = false;
                            for (int i = 0; i < Define.RecFaceNum; i++)
                            {
                                recProp.SetValue(560, i, loginfunctionaccesscheck[i]);
                                if (loginfunctionaccesscheck[i] == 1)
                                {
                                    flg = true;
                                }
                            }

                            if (flg)
                            {
                                // Any entry equal to 1 makes id 555 equal 4, and otherwise it
                                // becomes 0. These numbers are fixed here and do not depend on how
                                // many entries matched.
                                recProp.SetValue(555, 4);//設定有
                            }
                            else
                            {
                                recProp.SetValue(555, 0);//設定無
                            }
                        }
                        break;

                    case 540:
                        {
                            // Copies RecFaceNum entries into id 559 with no summary flag.
                            loginfunctionaccesscheck = (List<int>)dr.Value;

                            for (int i = 0; i < Define.RecFaceNum; i++)
                            {
                                recProp.SetValue(559, i, loginfunctionaccesscheck[i]);
                            }
                        }
                        break;

                    case 541:
                        {
                            // Id 931 is also written by case 545, so whichever of rows 541 and 545
                            // comes later in the table overwrites the other entry by entry.
                            loginfunctionaccesscheck = (List<int>)dr.Value;

                            for (int i = 0; i < Define.RecFaceNum; i++)
                            {
                                recProp.SetValue(931, i, loginfunctionaccesscheck[i]);
                            }
                        }
                        break;

                    case 542:
                        {
                            recProp.SetValue(558, (int)dr.Value);
                        }
                        break;

                    case 544:
                        {
                            loginfunctionaccesscheck = (List<int>)dr.Value;
                            // Uses the same any-equals-1 test as case 539, but the summary id 557
                            // gets 2 instead of 4 when a match is found.
                            bool flg = false;
                            for (int i = 0; i < Define.RecFaceNum; i++)
                            {
                                recProp.SetValue(933, i, loginfunctionaccesscheck[i]);
                                if (loginfunctionaccesscheck[i] == 1)
                                {
                                    flg = true;
                                }
                            }

                            if (flg)
                            {
                                recProp.SetValue(557, 2);//設定有
                            }
                            else
                            {
                                recProp.SetValue(557, 0);//設定無
                            }
                        }
                        break;

                    case 545:
                        {
                            // Writes the same id 931 as case 541.
                            loginfunctionaccesscheck = (List<int>)dr.Value;

                            for (int i = 0; i < Define.RecFaceNum; i++)
                            {
                                recProp.SetValue(931, i, loginfunctionaccesscheck[i]);
                            }
                        }
                        break;

                    case 549:
                        {
                            recProp.SetValue(1014, (int)dr.Value);
                        }
                        break;

                    case 513:
                        {
                            recProp.SetValue(972, (int)dr.Value);
                        }
                        break;

                    case 514:
                        {
                            recProp.SetValue(973, (int)dr.Value);
                        }
                        break;

                    case 521:
                        {
                            // Cases 521, 522 and 532 copy the whole list, as many entries as the
                            // row holds, into ids 915, 917 and 916.
                            loginfunctionaccesscheck = (List<int>)dr.Value;
                            for (int i = 0; i < loginfunctionaccesscheck.Count; i++)
                            {
                                recProp.SetValue(915, i, loginfunctionaccesscheck[i]);
                            }
                        }
                        break;

                    case 522:
                        {
                            loginfunctionaccesscheck = (List<int>)dr.Value;
                            for (int i = 0; i < loginfunctionaccesscheck.Count; i++)
                            {
                                recProp.SetValue(917, i, loginfunctionaccesscheck[i]);
                            }
                        }
                        break;

                    case 515:
                        {
                            // Rows 515–517 fill indices 1–3 of id 1029. Index 0 is never written
                            // in this method.
                            recProp.SetValue(1029, 1, (int)dr.Value);
                        }
                        break;

                    case 516:
                        {
                            recProp.SetValue(1029, 2, (int)dr.Value);
                        }
                        break;

                    case 517:
                        {
                            recProp.SetValue(1029, 3, (int)dr.Value);
                        }
                        break;

                    case 526:
                        {
                            recProp.SetValue(920, (string)dr.Value);
                        }
                        break;

                    case 532:
                        {
                            loginfunctionaccesscheck = (List<int>)dr.Value;
                            for (int i = 0; i < loginfunctionaccesscheck.Count; i++)
                            {
                                recProp.SetValue(916, i, loginfunctionaccesscheck[i]);
                            }
                        }
                        break;
                }
            }

            // ここまで:DBから取得できるデータ量が少ないため、Windows版と表示用の型を一致させる

            if (isEnable_Rec_AlmDetecRecDelay)
            {
                // The first expansion block runs when row 183 was seen. For each alarm index, the
                // selector value picks which cameras are marked in 539 and get a delay in 540. It
                // reads the arrays as left by the last delay group in table order, and every array
                // must have at least TermAlarmNum entries.
                for (int i = 0; i < Define.TermAlarmNum; i++)
                {
                    // Delayが0
                    if (aryInt_Rec_AlmDetecRecDelay[i] == 0)
                    {
                        // A selector of 0 clears both matrices for this alarm across every camera.
                        int intVal = 0;
                        for (int j = 0; j < Define.RecCamNum; j++)
                        {
                            recProp.SetValue(539, i, j, intVal);
                            recProp.SetValue(540, i, j, intVal);
                        }
                    }
                    // Delayが255
                    else if (aryInt_Rec_AlmDetecRecDelay[i] == 255)
                    {
                        // A selector of 255 marks every camera with 1 in 539 and gives all of them
                        // the same delay in 540, taken from this alarm's entry in the hangup
                        // array.
                        for (int j = 0; j < Define.RecCamNum; j++)
                        {
                            int intVal = 1;
                            recProp.SetValue(539, i, j, intVal);
                            recProp.SetValue(540, i, j, aryInt_Rec_HangupDetecRecDelay[i]);
                        }
                    }
                    // Cam１～３０までの値のどれか
                    else
                    {
                        // Any other selector is treated as a 1-based camera number. For example, 3
                        // marks only camera index 2 and zeroes the rest. A value that matches no
                        // camera, such as a negative number or one above RecCamNum, leaves every
                        // camera at 0.
                        int intVal_Camera = (aryInt_Rec_AlmDetecRecDelay[i]);

                        for (int j = 0; j < Define.RecCamNum; j++)
                        {
                            if (intVal_Camera == (j + 1))
                            {
                                int intVal = 1;
                                recProp.SetValue(539, i, j, intVal);
                                recProp.SetValue(540, i, j, aryInt_Rec_HangupDetecRecDelay[i]);
                            }
                            else
                            {
                                int intVal = 0;
                                recProp.SetValue(539, i, j, intVal);
                                recProp.SetValue(540, i, j, intVal);
                            }
                        }
                    }

                    // These two per-alarm values are written whatever the selector is, even when
                    // it cleared every camera.
                    recProp.SetValue(537, i, aryInt_Rec_AlmDetecExRecDelay[i]);
                    recProp.SetValue(538, i, aryInt_Rec_AlmDetecExRecDelayStand[i]);
                }
            }

            if (isEnable_Rec_AlmDetecExRecDelay)
            {
                // The second expansion block runs when row 192 was seen. It applies the same 0,
                // 255 or camera-number rule over RecCamNum indices into ids 546 and 547, reading
                // the same shared arrays, which must have at least RecCamNum entries.
                for (int i = 0; i < Define.RecCamNum; i++)
                {
                    // Delayが0
                    if (aryInt_Rec_AlmDetecRecDelay[i] == 0)
                    {
                        int intVal = 0;
                        for (int j = 0; j < Define.RecCamNum; j++)
                        {
                            recProp.SetValue(546, i, j, intVal);
                            recProp.SetValue(547, i, j, intVal);
                        }
                    }
                    // Delayが255
                    else if (aryInt_Rec_AlmDetecRecDelay[i] == 255)
                    {
                        for (int j = 0; j < Define.RecCamNum; j++)
                        {
                            int intVal = 1;
                            recProp.SetValue(546, i, j, intVal);
                            recProp.SetValue(547, i, j, aryInt_Rec_HangupDetecRecDelay[i]);
                        }
                    }
                    // Cam１～３０までの値のどれか
                    else
                    {
                        int intVal_Camera = (aryInt_Rec_AlmDetecRecDelay[i]);

                        for (int j = 0; j < Define.RecCamNum; j++)
                        {
                            if (intVal_Camera == (j + 1))
                            {
                                int intVal = 1;
                                recProp.SetValue(546, i, j, intVal);
                                recProp.SetValue(547, i, j, aryInt_Rec_HangupDetecRecDelay[i]);
                            }
                            else
                            {
                                int intVal = 0;
                                recProp.SetValue(546, i, j, intVal);
                                recProp.SetValue(547, i, j, intVal);
                            }
                        }
                    }

                    // Written for every index regardless of which selector branch ran.
                    recProp.SetValue(544, i, aryInt_Rec_AlmDetecExRecDelay[i]);
                }
            }

            if (isEnable_Rec_HangupDetecRecDelay)
            {
                // The third expansion block runs when row 201 was seen. It applies the same
                // selector rule to 128 indices into ids 553 and 554, so every shared array it
                // reads must have at least 128 entries.
                for (int i = 0; i < 128; i++)
                {
                    // Delayが0
                    if (aryInt_Rec_AlmDetecRecDelay[i] == 0)
                    {
                        int intVal = 0;
                        for (int j = 0; j < Define.RecCamNum; j++)
                        {
                            recProp.SetValue(553, i, j, intVal);
                            recProp.SetValue(554, i, j, intVal);
                        }
                    }
                    // Delayが255
                    else if (aryInt_Rec_AlmDetecRecDelay[i] == 255)
                    {
                        for (int j = 0; j < Define.RecCamNum; j++)
                        {
                            int intVal = 1;
                            recProp.SetValue(553, i, j, intVal);
                            recProp.SetValue(554, i, j, aryInt_Rec_HangupDetecRecDelay[i]);
                        }
                    }
                    // Cam１～３０までの値のどれか
                    else
                    {
                        int intVal_Camera = (aryInt_Rec_AlmDetecRecDelay[i]);

                        for (int j = 0; j < Define.RecCamNum; j++)
                        {
                            if (intVal_Camera == (j + 1))
                            {
                                int intVal = 1;
                                recProp.SetValue(553, i, j, intVal);
                                recProp.SetValue(554, i, j, aryInt_Rec_HangupDetecRecDelay[i]);
                            }
                            else
                            {
                                int intVal = 0;
                                recProp.SetValue(553, i, j, intVal);
                                recProp.SetValue(554, i, j, intVal);
                            }
                        }
                    }

                    // Written for each of the 128 indices after the camera matrices.
                    recProp.SetValue(551, i, aryInt_Rec_AlmDetecExRecDelay[i]);
                }
            }

            if (isEnable_Rec_FaceDetectAdditionalRecDelaySetting)
            {
                // Copies the buffered row 254 values unchanged into id 934, one per camera. It
                // runs last, and no earlier step writes id 934.
                for (int i = 0; i < Define.RecCamNum; i++)
                {
                    recProp.SetValue(934, i, aryInt_Rec_FaceDetectAdditionalRecDelaySetting[i]);
                }
            }
        }
    }
}
