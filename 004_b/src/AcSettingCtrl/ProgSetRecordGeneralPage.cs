/*
 * Builds queued CGI requests from recording settings whose change flag is set, with one request
 * for each channel that has at least one such flag. Each method works in two passes. The first
 * pass scans change flags to mark channels in a local bool array. The second pass walks the marked
 * channels, asks CreateCGIParm for one parameter string per qualifying setting, and appends a
 * SendCGIText carrying the joined list to the shared m_CgiSendTable. Channel 0 reads the flat
 * m_ValueChangeFlag and m_PropertyValue arrays, and channel k of 1 or more reads row k-1 of the
 * two-dimensional _Ch arrays. CreateCgiTextH264_1 queues CGI type 6 from the plain settings, and
 * CreateCgiTextH264_2 queues type 7 from the "_2" and "_ch2" settings.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Lorvolin.Bus.AdminConsole.AcSettingCtrl.Properties;

namespace Lorvolin.Bus.AdminConsole.AcSettingCtrl
{
	#region ClassCgiCreate

	public partial class CgiCreate
	{//class-v2.01

		//---------------------------------------------------------------
		//式  別 : public  int CreateCgiTextH264_1(int chNum)
		//機　能 : H.264用(CH1対応)の記録モード設定リストの作成			//WJB0001(H.264-1CH対応)
		//照  合 : ---
		//引　数 : chNum=チャンネル・チェック数
		//戻り値 : 結果コード 
		//---------------------------------------------------------------
		public int CreateCgiTextH264_1(int chNum)
		{
			// SetON is the only value the change flags are compared against, so a setting counts
			// as changed exactly when its flag equals true.
			bool		SetON	 = true;
			// strCGIParm is the ref output of every CreateCGIParm call and is set back to null
			// before each setting block, so each call starts from null rather than from the
			// previous setting's text.
			string		strCGIParm = null;
			int			intResult;
			// strList gathers the parameters of the channel being built. It is replaced by a fresh
			// list after each queued request, so one channel's parameters never reach the next
			// channel's request.
			List<string>	strList = new List<string>();

			// A channel count of zero or less returns 8 before anything is queued. Apart from the
			// final 0, this is the only result code the method produces itself; every other
			// nonzero return passes on a code from CreateCGIParm.
			if (chNum < 1) return 8;

			//chカラム(記録モードは最大2列まで:H.264用)-----------------
			bool[] jisc = new bool[chNum];
			// chIndex is shared by both loops. i is the row index into the _Ch arrays for channels
			// 1 and up and always equals chIndex - 1. jisc has one entry per channel, starts all
			// false, and is the only link between the marking pass and the building pass.
			int		chIndex;
			int		i;
			//-----------------------
			for(chIndex = 0; chIndex < chNum; chIndex++)
			{
				// Channel 0 is marked when any flag in the contiguous enum span
				// ExtendedFunction..ULStopFTPOpt4 is set. The scan therefore depends on enum
				// order. A setting read in the building pass whose index lies outside that span
				// would not mark channel 0 by itself, although its block still runs when channel 0
				// is marked for another reason.
				if(chIndex == 0)
				{
					//共通項目の属性変更確認
					for(int	rmEach= (int)(CndeSettingIndex.ExtendedFunction);rmEach<=(int)CndeSettingIndex.ULStopFTPOpt4;rmEach++)
					{
						// One set flag is enough to mark the channel, so the scan stops at the
						// first hit.
						if(m_ValueChangeFlag[rmEach] == SetON)
						{
							jisc[0] = true;
							break;
						}
					}
					//SxS設定文字列の属性変更確認
					if (m_ValueChangeFlag[298] == SetON) jisc[0] = true;
				}
				else {//Droid個別項目の属性変更確認
					// Slot 298 is checked on its own, after the span scan, so a change there alone
					// still marks channel 0. Channel chIndex reads row chIndex - 1 of
					// m_ValueChangeFlag_Ch across RecordSwitchEncode_ch..LiveRecStartDroidOpt2_ch,
					// so the array needs at least chNum - 1 rows. For example, chNum = 3 reads
					// rows 0 and 1 for channels 1 and 2.
					for(int	rmEach = (int)(ConfDroidCHSettingIndex.RecordSwitchEncode_ch);rmEach <= (int)(ConfDroidCHSettingIndex.LiveRecStartDroidOpt2_ch);rmEach++)
					{
						// The row offset matters: indexing with chIndex instead of chIndex - 1
						// would read the next channel's flags and run past the last row for the
						// last channel.
						if(m_ValueChangeFlag_Ch[ (chIndex-1),rmEach] == SetON)
						{
							jisc[chIndex] = true;
							break;
						}
					}
				}
			}
			// ＣＨごとにループ
			for(chIndex = 0; chIndex < jisc.Length; chIndex ++)
			{
				//-enable2-109.23-これ以降、全て「set_xx_ch=ynnn[...]」の形式	//WJB0007
				if (jisc[chIndex] == true)
				{
					//処理対象の記録ＣＨを対象機器用コードに変換したものをリストに格納
					strCGIParm = null;
					// With more than one channel, each request starts with a channel selector
					// built from code 32 and the channel index; a single-channel call sends no
					// selector. This selector alone makes strList non-empty, so in a multi-channel
					// call a marked channel is always queued, even when none of its settings below
					// passes its checks.
					if (chNum > 1) {
						if ((intResult = CreateCGIParm(32, chIndex, ref strCGIParm)) != 0) return intResult;
						strList.Add(strCGIParm);
					}
					// Each channel 0 block follows the same pattern. It is skipped unless the flag
					// is set, and skipped when the value is null or equals -1 (or is empty, for
					// string settings). Otherwise it requests the setting's parameter under a
					// fixed code and appends it. Blocks run in source order, and that order is the
					// order of parameters in the request.
					if (chIndex == 0)
					{
						//--extRec0記録[1…ユニキャスト、2…臨時ユニキャスト、11…地上高画質]--
						strCGIParm = null;
						// ExtendedFunction is sent with code 82. Channels 1 and up send
						// RecordSwitchEncode_ch with the same code 82.
						if (m_ValueChangeFlag[(int)CndeSettingIndex.ExtendedFunction] == SetON)
						{
							// The (int) cast is an unboxing, so a non-null value in this slot must
							// be a boxed int. A boxed long or a string here throws
							// InvalidCastException instead of being skipped. The same rule applies
							// to every integer setting below.
							if (m_PropertyValue[(int)CndeSettingIndex.ExtendedFunction] != null && -1 != (int)m_PropertyValue[(int)CndeSettingIndex.ExtendedFunction])
							{
								if (0 != (intResult = CreateCGIParm(82, (int)m_PropertyValue[(int)CndeSettingIndex.ExtendedFunction], ref strCGIParm))) return intResult;
								strList.Add(strCGIParm);
							}
						}
						//-----rec_mode[0…Normal Mode、5,6,7,8,9,10…Event Mode、11…Priority Mode、20,21,22,23,24,25,26…Timer Mode, 共通項目, HD]
						strCGIParm = null;
						// The recording mode picks one of three codes by range: 0–10 uses 85,
						// 11–19 uses 86 and 20–26 uses 87. A value outside all three, such as 30,
						// produces no parameter even though its flag is set. For example, mode 12
						// gives CreateCGIParm(86, 12).
						if (m_ValueChangeFlag[(int)CndeSettingIndex.RecordingMode] == SetON)
						{
							if (m_PropertyValue[(int)CndeSettingIndex.RecordingMode] != null && -1 != (int)m_PropertyValue[(int)CndeSettingIndex.RecordingMode])
							{
								if (0 == (int)m_PropertyValue[(int)CndeSettingIndex.RecordingMode] ||
									1 == (int)m_PropertyValue[(int)CndeSettingIndex.RecordingMode] ||
									2 == (int)m_PropertyValue[(int)CndeSettingIndex.RecordingMode] ||
									3 == (int)m_PropertyValue[(int)CndeSettingIndex.RecordingMode] ||
									4 == (int)m_PropertyValue[(int)CndeSettingIndex.RecordingMode] ||
									5 == (int)m_PropertyValue[(int)CndeSettingIndex.RecordingMode] ||
									6 == (int)m_PropertyValue[(int)CndeSettingIndex.RecordingMode] ||
									7 == (int)m_PropertyValue[(int)CndeSettingIndex.RecordingMode] ||
									8 == (int)m_PropertyValue[(int)CndeSettingIndex.RecordingMode] ||
									9 == (int)m_PropertyValue[(int)CndeSettingIndex.RecordingMode] ||
									10 == (int)m_PropertyValue[(int)CndeSettingIndex.RecordingMode])
								{
									// The mode value itself is passed, not its position within its
									// range, so mode 20 becomes CreateCGIParm(87, 20).
									if (0 != (intResult = CreateCGIParm(85, (int)m_PropertyValue[(int)CndeSettingIndex.RecordingMode], ref strCGIParm))) return intResult;
									strList.Add(strCGIParm);
								}
								else if (11 == (int)m_PropertyValue[(int)CndeSettingIndex.RecordingMode] ||
									12 == (int)m_PropertyValue[(int)CndeSettingIndex.RecordingMode] ||
									13 == (int)m_PropertyValue[(int)CndeSettingIndex.RecordingMode] ||
									14 == (int)m_PropertyValue[(int)CndeSettingIndex.RecordingMode] ||
									15 == (int)m_PropertyValue[(int)CndeSettingIndex.RecordingMode] ||
									16 == (int)m_PropertyValue[(int)CndeSettingIndex.RecordingMode] ||
									17 == (int)m_PropertyValue[(int)CndeSettingIndex.RecordingMode] ||
									18 == (int)m_PropertyValue[(int)CndeSettingIndex.RecordingMode] ||
									19 == (int)m_PropertyValue[(int)CndeSettingIndex.RecordingMode])
								{
									if (0 != (intResult = CreateCGIParm(86, (int)m_PropertyValue[(int)CndeSettingIndex.RecordingMode], ref strCGIParm))) return intResult;
									strList.Add(strCGIParm);
								}
								else if (20 == (int)m_PropertyValue[(int)CndeSettingIndex.RecordingMode] ||
									21 == (int)m_PropertyValue[(int)CndeSettingIndex.RecordingMode] ||
									22 == (int)m_PropertyValue[(int)CndeSettingIndex.RecordingMode] ||
									23 == (int)m_PropertyValue[(int)CndeSettingIndex.RecordingMode] ||
									24 == (int)m_PropertyValue[(int)CndeSettingIndex.RecordingMode] ||
									25 == (int)m_PropertyValue[(int)CndeSettingIndex.RecordingMode] ||
									26 == (int)m_PropertyValue[(int)CndeSettingIndex.RecordingMode])
								{
									if (0 != (intResult = CreateCGIParm(87, (int)m_PropertyValue[(int)CndeSettingIndex.RecordingMode], ref strCGIParm))) return intResult;
									strList.Add(strCGIParm);
								}
							}
						}
						//----event rec_free timer
						strCGIParm = null;
						// UseOtherEventForRecording, OtherEventRecordingTime and
						// OtherEventRecordingCh go out as codes 84, 88 and 89. Each is gated by
						// its own flag, so changing one does not resend the other two.
						if (m_ValueChangeFlag[(int)CndeSettingIndex.UseOtherEventForRecording] == SetON)
						{
							if (m_PropertyValue[(int)CndeSettingIndex.UseOtherEventForRecording] != null && -1 != (int)m_PropertyValue[(int)CndeSettingIndex.UseOtherEventForRecording])
							{
								if (0 != (intResult = CreateCGIParm(84, (int)m_PropertyValue[(int)CndeSettingIndex.UseOtherEventForRecording], ref strCGIParm))) return intResult;
								strList.Add(strCGIParm);
							}
						}
						//----event rec_free timer time -v2.10
						strCGIParm = null;
						if (m_ValueChangeFlag[(int)CndeSettingIndex.OtherEventRecordingTime] == SetON)
						{
							if (m_PropertyValue[(int)CndeSettingIndex.OtherEventRecordingTime] != null && -1 != (int)m_PropertyValue[(int)CndeSettingIndex.OtherEventRecordingTime])
							{
								if (0 != (intResult = CreateCGIParm(88, (int)m_PropertyValue[(int)CndeSettingIndex.OtherEventRecordingTime], ref strCGIParm))) return intResult;
								strList.Add(strCGIParm);
							}
						}
						//----event rec_free timer CH
						strCGIParm = null;
						if (m_ValueChangeFlag[(int)CndeSettingIndex.OtherEventRecordingCh] == SetON)
						{
							if (m_PropertyValue[(int)CndeSettingIndex.OtherEventRecordingCh] != null && -1 != (int)m_PropertyValue[(int)CndeSettingIndex.OtherEventRecordingCh])
							{
								if (0 != (intResult = CreateCGIParm(89, (int)m_PropertyValue[(int)CndeSettingIndex.OtherEventRecordingCh], ref strCGIParm))) return intResult;
								strList.Add(strCGIParm);
							}
						}
						//--SxS Archiving[共通項目, extRec0]	WJB0001 CHANGED
						strCGIParm = null;
						// For the SxS setting, the value 22 switches to a string form built from
						// slot 298 instead of the integer. Every other value passes the integer.
						// Both paths use code 92 and share the single Add after the branches.
						if (m_ValueChangeFlag[(int)CndeSettingIndex.SxsSetting] == SetON)
						{
							if (m_PropertyValue[(int)CndeSettingIndex.SxsSetting] != null && -1 != (int)m_PropertyValue[(int)CndeSettingIndex.SxsSetting])
							{//wjb42-v1.12-offset-disable
								if ((int)m_PropertyValue[(int)CndeSettingIndex.SxsSetting] == 22)
								{
									// Slot 298 is not null-checked here, and calling ToString on a
									// null slot throws NullReferenceException. Slot 298 must
									// therefore hold a value whenever SxsSetting is 22.
									if (0 != (intResult = CreateCGIParm(92, m_PropertyValue[298].ToString(), ref strCGIParm)))
									{
										return intResult;
									}
								}
								else
								{
									if (0 != (intResult = CreateCGIParm(92, (int)m_PropertyValue[(int)CndeSettingIndex.SxsSetting], ref strCGIParm)))
									{
										return intResult;
									}
								}
								// This Add runs only if the chosen branch's CreateCGIParm returned
								// 0, because either failure has already returned.
								strList.Add(strCGIParm);
							}
						}
						//--SxS Alarm Below	[共通項目, extRec0]
						strCGIParm = null;
						// The SxS alarm thresholds below and above are sent separately as codes 93
						// and 94. Each follows its own flag and the -1 skip rule.
						if (m_ValueChangeFlag[(int)CndeSettingIndex.SxsAlarmBelow] == SetON)
						{
							if (m_PropertyValue[(int)CndeSettingIndex.SxsAlarmBelow] != null && -1 != (int)m_PropertyValue[(int)CndeSettingIndex.SxsAlarmBelow])
							{
								if (0 != (intResult = CreateCGIParm(93, (int)m_PropertyValue[(int)CndeSettingIndex.SxsAlarmBelow], ref strCGIParm))) return intResult;
								strList.Add(strCGIParm);
							}
						}
						//--SxS Alarm Above	[共通項目, extRec0]
						strCGIParm = null;
						if (m_ValueChangeFlag[(int)CndeSettingIndex.SxsAlarmAbove] == SetON)
						{
							if (m_PropertyValue[(int)CndeSettingIndex.SxsAlarmAbove] != null && -1 != (int)m_PropertyValue[(int)CndeSettingIndex.SxsAlarmAbove])
							{
								if (0 != (intResult = CreateCGIParm(94, (int)m_PropertyValue[(int)CndeSettingIndex.SxsAlarmAbove], ref strCGIParm))) return intResult;
								strList.Add(strCGIParm);
							}
						}
						//--cache_enable-v2.31missed//WJB0010
						strCGIParm = null;
						// UseCrashRecording is sent as code 96 and StreamNumber as code 97, both
						// as integers with the same null and -1 checks.
						if (m_ValueChangeFlag[(int)CndeSettingIndex.UseCrashRecording] == SetON)
						{
							if (m_PropertyValue[(int)CndeSettingIndex.UseCrashRecording] != null && -1 != (int)m_PropertyValue[(int)CndeSettingIndex.UseCrashRecording])
							{
								if (0 != (intResult = CreateCGIParm(96, (int)m_PropertyValue[(int)CndeSettingIndex.UseCrashRecording], ref strCGIParm))) return intResult;
								strList.Add(strCGIParm);
							}
						}
						//--StreamNumber-v2.40
						strCGIParm = null;
						if (m_ValueChangeFlag[(int)CndeSettingIndex.StreamNumber] == SetON)
						{
							if (m_PropertyValue[(int)CndeSettingIndex.StreamNumber] != null && -1 != (int)m_PropertyValue[(int)CndeSettingIndex.StreamNumber])
							{
								if (0 != (intResult = CreateCGIParm(97, (int)m_PropertyValue[(int)CndeSettingIndex.StreamNumber], ref strCGIParm))) return intResult;
								strList.Add(strCGIParm);
							}
						}
						//--MXF Option-1[IPoption1]
						strCGIParm = null;
						// String settings are cast with (string), so the slot must hold a string
						// or null. Because both operands are typed string, != compares contents,
						// and an empty value is skipped exactly like null.
						if (m_ValueChangeFlag[(int)CndeSettingIndex.MXFOption1] == SetON)
						{
							// Example: MXFOption1 holding "" with its flag set adds nothing. The
							// same slot holding "x" adds the parameter from CreateCGIParm(98,
							// "x").
							if (m_PropertyValue[(int)CndeSettingIndex.MXFOption1] != null && string.Empty != (string)m_PropertyValue[(int)CndeSettingIndex.MXFOption1])
							{
								if (0 != (intResult = CreateCGIParm(98, (string)m_PropertyValue[(int)CndeSettingIndex.MXFOption1], ref strCGIParm))) return intResult;
								strList.Add(strCGIParm);
							}
						}
						//--MXF Option-2[IPoption2]
						strCGIParm = null;
						if (m_ValueChangeFlag[(int)CndeSettingIndex.MXFOption2] == SetON)
						{
							if (m_PropertyValue[(int)CndeSettingIndex.MXFOption2] != null && string.Empty != (string)m_PropertyValue[(int)CndeSettingIndex.MXFOption2])
							{
								if (0 != (intResult = CreateCGIParm(99, (string)m_PropertyValue[(int)CndeSettingIndex.MXFOption2], ref strCGIParm))) return intResult;
								strList.Add(strCGIParm);
							}
						}
						//--FTP Option for live_start/rec_start(tokenPassword)[IPoption15,16,17,18]
						strCGIParm = null;
						// The four live/record start options map in order to codes 104, 105, 106
						// and 107. Each is sent only if its own flag is set and its text is
						// non-empty.
						if (m_ValueChangeFlag[(int)CndeSettingIndex.LiveRecStartFTPOpt1] == SetON)
						{
							if (m_PropertyValue[(int)CndeSettingIndex.LiveRecStartFTPOpt1] != null && string.Empty != (string)m_PropertyValue[(int)CndeSettingIndex.LiveRecStartFTPOpt1])
							{
								if (0 != (intResult = CreateCGIParm(104, (string)m_PropertyValue[(int)CndeSettingIndex.LiveRecStartFTPOpt1], ref strCGIParm))) return intResult;
								strList.Add(strCGIParm);
							}
						}
						strCGIParm = null;
						if (m_ValueChangeFlag[(int)CndeSettingIndex.LiveRecStartFTPOpt2] == SetON)
						{
							if (m_PropertyValue[(int)CndeSettingIndex.LiveRecStartFTPOpt2] != null && string.Empty != (string)m_PropertyValue[(int)CndeSettingIndex.LiveRecStartFTPOpt2])
							{
								if (0 != (intResult = CreateCGIParm(105, (string)m_PropertyValue[(int)CndeSettingIndex.LiveRecStartFTPOpt2], ref strCGIParm))) return intResult;
								strList.Add(strCGIParm);
							}
						}
						strCGIParm = null;
						if (m_ValueChangeFlag[(int)CndeSettingIndex.LiveRecStartFTPOpt3] == SetON)
						{
							if (m_PropertyValue[(int)CndeSettingIndex.LiveRecStartFTPOpt3] != null && string.Empty != (string)m_PropertyValue[(int)CndeSettingIndex.LiveRecStartFTPOpt3])
							{
								if (0 != (intResult = CreateCGIParm(106, (string)m_PropertyValue[(int)CndeSettingIndex.LiveRecStartFTPOpt3], ref strCGIParm))) return intResult;
								strList.Add(strCGIParm);
							}
						}
						strCGIParm = null;
						if (m_ValueChangeFlag[(int)CndeSettingIndex.LiveRecStartFTPOpt4] == SetON)
						{
							if (m_PropertyValue[(int)CndeSettingIndex.LiveRecStartFTPOpt4] != null && string.Empty != (string)m_PropertyValue[(int)CndeSettingIndex.LiveRecStartFTPOpt4])
							{
								if (0 != (intResult = CreateCGIParm(107, (string)m_PropertyValue[(int)CndeSettingIndex.LiveRecStartFTPOpt4], ref strCGIParm))) return intResult;
								strList.Add(strCGIParm);
							}
						}
						//--FTP Option for live_stop/rec_stop(tokenPassword)[IPoption19,20,21,22]
						strCGIParm = null;
						// The four live/record stop options map in order to codes 180, 181, 182
						// and 183.
						if (m_ValueChangeFlag[(int)CndeSettingIndex.LiveRecStopFTPOpt1] == SetON)
						{
							if (m_PropertyValue[(int)CndeSettingIndex.LiveRecStopFTPOpt1] != null && string.Empty != (string)m_PropertyValue[(int)CndeSettingIndex.LiveRecStopFTPOpt1])
							{
								if (0 != (intResult = CreateCGIParm(180, (string)m_PropertyValue[(int)CndeSettingIndex.LiveRecStopFTPOpt1], ref strCGIParm))) return intResult;
								strList.Add(strCGIParm);
							}
						}
						strCGIParm = null;
						if (m_ValueChangeFlag[(int)CndeSettingIndex.LiveRecStopFTPOpt2] == SetON)
						{
							if (m_PropertyValue[(int)CndeSettingIndex.LiveRecStopFTPOpt2] != null && string.Empty != (string)m_PropertyValue[(int)CndeSettingIndex.LiveRecStopFTPOpt2])
							{
								if (0 != (intResult = CreateCGIParm(181, (string)m_PropertyValue[(int)CndeSettingIndex.LiveRecStopFTPOpt2], ref strCGIParm))) return intResult;
								strList.Add(strCGIParm);
							}
						}
						strCGIParm = null;
						if (m_ValueChangeFlag[(int)CndeSettingIndex.LiveRecStopFTPOpt3] == SetON)
						{
							if (m_PropertyValue[(int)CndeSettingIndex.LiveRecStopFTPOpt3] != null && string.Empty != (string)m_PropertyValue[(int)CndeSettingIndex.LiveRecStopFTPOpt3])
							{
								if (0 != (intResult = CreateCGIParm(182, (string)m_PropertyValue[(int)CndeSettingIndex.LiveRecStopFTPOpt3], ref strCGIParm))) return intResult;
								strList.Add(strCGIParm);
							}
						}
						strCGIParm = null;
						if (m_ValueChangeFlag[(int)CndeSettingIndex.LiveRecStopFTPOpt4] == SetON)
						{
							if (m_PropertyValue[(int)CndeSettingIndex.LiveRecStopFTPOpt4] != null && string.Empty != (string)m_PropertyValue[(int)CndeSettingIndex.LiveRecStopFTPOpt4])
							{
								if (0 != (intResult = CreateCGIParm(183, (string)m_PropertyValue[(int)CndeSettingIndex.LiveRecStopFTPOpt4], ref strCGIParm))) return intResult;
								strList.Add(strCGIParm);
							}
						}
						//--FTP Option for upload_start(tokenPassword)[IPoption23,24,25,26]
						strCGIParm = null;
						// The upload start options use codes 190, 191, 184 and 196, which are not
						// consecutive. The pairing of each setting with its literal code is fixed
						// here and must be kept when blocks are moved.
						if (m_ValueChangeFlag[(int)CndeSettingIndex.ULStartFTPOpt1] == SetON)
						{
							if (m_PropertyValue[(int)CndeSettingIndex.ULStartFTPOpt1] != null && string.Empty != (string)m_PropertyValue[(int)CndeSettingIndex.ULStartFTPOpt1])
							{
								if (0 != (intResult = CreateCGIParm(190, (string)m_PropertyValue[(int)CndeSettingIndex.ULStartFTPOpt1], ref strCGIParm))) return intResult;
								strList.Add(strCGIParm);
							}
						}
						strCGIParm = null;
						if (m_ValueChangeFlag[(int)CndeSettingIndex.ULStartFTPOpt2] == SetON)
						{
							if (m_PropertyValue[(int)CndeSettingIndex.ULStartFTPOpt2] != null && string.Empty != (string)m_PropertyValue[(int)CndeSettingIndex.ULStartFTPOpt2])
							{
								if (0 != (intResult = CreateCGIParm(191, (string)m_PropertyValue[(int)CndeSettingIndex.ULStartFTPOpt2], ref strCGIParm))) return intResult;
								strList.Add(strCGIParm);
							}
						}
						strCGIParm = null;
						if (m_ValueChangeFlag[(int)CndeSettingIndex.ULStartFTPOpt3] == SetON)
						{
							if (m_PropertyValue[(int)CndeSettingIndex.ULStartFTPOpt3] != null && string.Empty != (string)m_PropertyValue[(int)CndeSettingIndex.ULStartFTPOpt3])
							{
								if (0 != (intResult = CreateCGIParm(184, (string)m_PropertyValue[(int)CndeSettingIndex.ULStartFTPOpt3], ref strCGIParm))) return intResult;
								strList.Add(strCGIParm);
							}
						}
						strCGIParm = null;
						if (m_ValueChangeFlag[(int)CndeSettingIndex.ULStartFTPOpt4] == SetON)
						{
							if (m_PropertyValue[(int)CndeSettingIndex.ULStartFTPOpt4] != null && string.Empty != (string)m_PropertyValue[(int)CndeSettingIndex.ULStartFTPOpt4])
							{
								if (0 != (intResult = CreateCGIParm(196, (string)m_PropertyValue[(int)CndeSettingIndex.ULStartFTPOpt4], ref strCGIParm))) return intResult;
								strList.Add(strCGIParm);
							}
						}
						//--FTP Option for upload_stop(tokenPassword)[IPoption27,28,29,30]
						strCGIParm = null;
						// The upload stop options use codes 197, 185, 202 and 203, again paired
						// individually rather than by sequence.
						if (m_ValueChangeFlag[(int)CndeSettingIndex.ULStopFTPOpt1] == SetON)
						{
							if (m_PropertyValue[(int)CndeSettingIndex.ULStopFTPOpt1] != null && string.Empty != (string)m_PropertyValue[(int)CndeSettingIndex.ULStopFTPOpt1])
							{
								if (0 != (intResult = CreateCGIParm(197, (string)m_PropertyValue[(int)CndeSettingIndex.ULStopFTPOpt1], ref strCGIParm))) return intResult;
								strList.Add(strCGIParm);
							}
						}
						strCGIParm = null;
						if (m_ValueChangeFlag[(int)CndeSettingIndex.ULStopFTPOpt2] == SetON)
						{
							if (m_PropertyValue[(int)CndeSettingIndex.ULStopFTPOpt2] != null && string.Empty != (string)m_PropertyValue[(int)CndeSettingIndex.ULStopFTPOpt2])
							{
								if (0 != (intResult = CreateCGIParm(185, (string)m_PropertyValue[(int)CndeSettingIndex.ULStopFTPOpt2], ref strCGIParm))) return intResult;
								strList.Add(strCGIParm);
							}
						}
						strCGIParm = null;
						if (m_ValueChangeFlag[(int)CndeSettingIndex.ULStopFTPOpt3] == SetON)
						{
							if (m_PropertyValue[(int)CndeSettingIndex.ULStopFTPOpt3] != null && string.Empty != (string)m_PropertyValue[(int)CndeSettingIndex.ULStopFTPOpt3])
							{
								if (0 != (intResult = CreateCGIParm(202, (string)m_PropertyValue[(int)CndeSettingIndex.ULStopFTPOpt3], ref strCGIParm))) return intResult;
								strList.Add(strCGIParm);
							}
						}
						strCGIParm = null;
						if (m_ValueChangeFlag[(int)CndeSettingIndex.ULStopFTPOpt4] == SetON)
						{
							if (m_PropertyValue[(int)CndeSettingIndex.ULStopFTPOpt4] != null && string.Empty != (string)m_PropertyValue[(int)CndeSettingIndex.ULStopFTPOpt4])
							{
								if (0 != (intResult = CreateCGIParm(203, (string)m_PropertyValue[(int)CndeSettingIndex.ULStopFTPOpt4], ref strCGIParm))) return intResult;
								strList.Add(strCGIParm);
							}
						}
						//---------------------------------------------------------------v2.20
					}
					else if (chIndex >= 1)
					{//Droid用ＣＨ1～ＣＨ4のループ
						// i selects the _Ch row: channel 1 reads row 0, channel 2 reads row 1, and
						// so on.
						i = chIndex - 1;
						//----cdec_recencode [高画質記録設定 高画質有効:cdec_recencode_* CH1～CH4]
						strCGIParm = null;
						// Channels 1 and up send at most five settings under codes 82, 98, 99, 104
						// and 105, the same codes channel 0 uses for ExtendedFunction, MXFOption1,
						// MXFOption2 and the first two start options. These channels exist only
						// when chNum is greater than 1, so their requests always begin with the
						// code 32 selector.
						if (m_ValueChangeFlag_Ch[i, (int)ConfDroidCHSettingIndex.RecordSwitchEncode_ch] == SetON)
						{
							if (m_PropertyValue_Ch[i, (int)ConfDroidCHSettingIndex.RecordSwitchEncode_ch] != null && -1 != (int)m_PropertyValue_Ch[i, (int)ConfDroidCHSettingIndex.RecordSwitchEncode_ch])
							{
								if (0 != (intResult = CreateCGIParm(82, (int)m_PropertyValue_Ch[i, (int)ConfDroidCHSettingIndex.RecordSwitchEncode_ch], ref strCGIParm))) return intResult;
								strList.Add(strCGIParm);
							}
						}
						//----SxS Archiving[共通項目, extRec0]wjb76==========
						strCGIParm = null;
						// The archive port and local backup drive are strings, so an empty value
						// is skipped just like null.
						if (m_ValueChangeFlag_Ch[i, (int)ConfDroidCHSettingIndex.FTPArchiveDroidPort_ch] == SetON)
						{
							if (m_PropertyValue_Ch[i, (int)ConfDroidCHSettingIndex.FTPArchiveDroidPort_ch] != null && string.Empty != (string)m_PropertyValue_Ch[i, (int)ConfDroidCHSettingIndex.FTPArchiveDroidPort_ch])
							{
								if (0 != (intResult = CreateCGIParm(98, (string)m_PropertyValue_Ch[i, (int)ConfDroidCHSettingIndex.FTPArchiveDroidPort_ch], ref strCGIParm))) return intResult;
								strList.Add(strCGIParm);
							}
						}
						strCGIParm = null;
						if (m_ValueChangeFlag_Ch[i, (int)ConfDroidCHSettingIndex.LocalBackupDrive_ch] == SetON)
						{
							if (m_PropertyValue_Ch[i, (int)ConfDroidCHSettingIndex.LocalBackupDrive_ch] != null && string.Empty != (string)m_PropertyValue_Ch[i, (int)ConfDroidCHSettingIndex.LocalBackupDrive_ch])
							{
								if (0 != (intResult = CreateCGIParm(99, (string)m_PropertyValue_Ch[i, (int)ConfDroidCHSettingIndex.LocalBackupDrive_ch], ref strCGIParm))) return intResult;
								strList.Add(strCGIParm);
							}
						}
						strCGIParm = null;
						// The two per-channel start options reuse codes 104 and 105 with this
						// channel's own row values.
						if (m_ValueChangeFlag_Ch[i, (int)ConfDroidCHSettingIndex.LiveRecStartDroidOpt1_ch] == SetON)
						{
							if (m_PropertyValue_Ch[i, (int)ConfDroidCHSettingIndex.LiveRecStartDroidOpt1_ch] != null && string.Empty != (string)m_PropertyValue_Ch[i, (int)ConfDroidCHSettingIndex.LiveRecStartDroidOpt1_ch])
							{
								if (0 != (intResult = CreateCGIParm(104, (string)m_PropertyValue_Ch[i, (int)ConfDroidCHSettingIndex.LiveRecStartDroidOpt1_ch], ref strCGIParm))) return intResult;
								strList.Add(strCGIParm);
							}
						}
						strCGIParm = null;
						if (m_ValueChangeFlag_Ch[i, (int)ConfDroidCHSettingIndex.LiveRecStartDroidOpt2_ch] == SetON)
						{
							if (m_PropertyValue_Ch[i, (int)ConfDroidCHSettingIndex.LiveRecStartDroidOpt2_ch] != null && string.Empty != (string)m_PropertyValue_Ch[i, (int)ConfDroidCHSettingIndex.LiveRecStartDroidOpt2_ch])
							{
								if (0 != (intResult = CreateCGIParm(105, (string)m_PropertyValue_Ch[i, (int)ConfDroidCHSettingIndex.LiveRecStartDroidOpt2_ch], ref strCGIParm))) return intResult;
								strList.Add(strCGIParm);
							}
						}
					}
					//このチャンネルで作成したパラメータを結合し、
					//インスタンス化して送信テーブルに格納
					if (0 < strList.Count)
					{
						// Each marked channel that produced parameters yields exactly one request
						// of CGI type 6, named by GetCgiName(6), with its parameters joined by
						// CombainCGIParms in the order added. Example: chNum = 2 with only
						// RecordingMode = 12 changed gives one request whose parameters come from
						// (32, 0) then (86, 12).
						SendCGIText	cgiInst = new SendCGIText();
						cgiInst.CGIType = 6;
						cgiInst.CGIName = GetCgiName(6);
						cgiInst.CGIParm = CombainCGIParms(strList);
						// Requests accumulate in m_CgiSendTable across channels. An early error
						// return leaves the requests already queued for earlier channels in the
						// table and discards the current channel's partial list.
						m_CgiSendTable.Add(cgiInst);						//WJB0001
						// A new list starts the next marked channel empty, so parameters are never
						// carried across requests.
						strList = new List<string>();
					}
				}
			}
			//---------------------
			return 0;
		}

		//---------------------------------------------------------------
		//式  別 : public  int CreateCgiTextH264_2(int chNum)
		//機　能 : H.264用の記録モード設定リストの作成(2CH対応)
		//照  合 : ---
		//引　数 : chNum=チャンネル・チェック数
		//戻り値 : 結果コード 
		//---------------------------------------------------------------
		public int CreateCgiTextH264_2(int chNum)
		{
			// This method follows the same two-pass structure as CreateCgiTextH264_1. It reads the
			// "_2" settings, slot 299 and the _ch2 columns instead, uses its own codes and queues
			// CGI type 7. A change to the shared flow usually needs making in both methods.
			bool		SetON	 = true;
			string		strCGIParm = null;
			int			intResult;
			List<string>	strList = new List<string>();
			
			// As in the first method, a channel count below 1 returns 8 before any request is
			// queued.
			if (chNum < 1) return 8;

			//chカラム(記録モードは最大2列まで:H.264用)-----------------
			bool[] jisc = new bool[chNum];
			int		chIndex;
			int		i;
			//-----------------------
			for(chIndex = 0; chIndex < chNum; chIndex++)
			{
				// Channel 0 is marked from the enum span
				// RecordSwitchEncode_2..LiveRecStartFTPOpt3_2, so the same enum-order dependency
				// applies to these "_2" settings.
				if(chIndex == 0)
				{
					//共通項目の属性変更確認
					for(int	rmEach= (int)(CndeSettingIndex.RecordSwitchEncode_2);rmEach<=(int)CndeSettingIndex.LiveRecStartFTPOpt3_2;rmEach++)
					{
						if(m_ValueChangeFlag[rmEach] == SetON)
						{
							jisc[0] = true;
							break;
						}
					}
					//SxS設定文字列の属性変更確認
					if (m_ValueChangeFlag[299] == SetON) jisc[0] = true;	
				}
				else {//Droid個別項目の属性変更確認
					// Channel k reads row k - 1 across
					// RecordSwitchEncode_ch2..LiveRecStartDroidOpt2_ch2, and slot 299 is checked
					// separately for channel 0 before this branch.
					for(int	rmEach = (int)(ConfDroidCHSettingIndex.RecordSwitchEncode_ch2);rmEach <= (int)(ConfDroidCHSettingIndex.LiveRecStartDroidOpt2_ch2);rmEach++)
					{
						if(m_ValueChangeFlag_Ch[ (chIndex-1),rmEach] == SetON)
						{
							jisc[chIndex] = true ;
							break;
						}
					}
				}
			}
			// ＣＨごとにループ
			//---------------
			for(chIndex = 0; chIndex < jisc.Length; chIndex ++)
			{
				//-enable2-109.23-これ以降、全て「set_xx_ch=ynnn[...]」の形式	//WJB0007
				if (jisc[chIndex] == true)
				{
					//処理対象の記録ＣＨを対象機器用コードに変換したものをリストに格納
					strCGIParm = null;
					// The channel selector is built from the same code 32 as in the first method
					// and is likewise added only when more than one channel is requested.
					if (chNum > 1) {
						if ((intResult = CreateCGIParm(32, chIndex, ref strCGIParm)) != 0) return intResult;
						strList.Add(strCGIParm);
					}
					if (chIndex == 0)
					{
						//--extRec0記録[1…ユニキャスト、2…臨時ユニキャスト、11…地上高画質]--
						strCGIParm = null;
						// RecordSwitchEncode_2 is sent with code 116. Channels 1 and up send
						// RecordSwitchEncode_ch2 with the same code.
						if (m_ValueChangeFlag[(int)CndeSettingIndex.RecordSwitchEncode_2] == SetON)
						{
							if (m_PropertyValue[(int)CndeSettingIndex.RecordSwitchEncode_2] != null && -1 != (int)m_PropertyValue[(int)CndeSettingIndex.RecordSwitchEncode_2])
							{
								if (0 != (intResult = CreateCGIParm(116, (int)m_PropertyValue[(int)CndeSettingIndex.RecordSwitchEncode_2], ref strCGIParm))) return intResult;
								strList.Add(strCGIParm);
							}
						}
						//-----rec_mode_2[0…Normal Mode、5,6,7,8,9,10…Event Mode、11…Priority Mode、20,21,22,23,24,25,26…Timer Mode, 共通項目, HD]
						strCGIParm = null;
						// The ranges here are narrower than in the first method: 0–8 uses 119,
						// 11–15 uses 120 and 20–22 uses 121. Values 9, 10, 16–19 and anything
						// above 22 send nothing. For example, mode 9 yields code 85 in the first
						// method but no parameter here.
						if (m_ValueChangeFlag[(int)CndeSettingIndex.RecordingMode_2] == SetON)
						{
							if (m_PropertyValue[(int)CndeSettingIndex.RecordingMode_2] != null && -1 != (int)m_PropertyValue[(int)CndeSettingIndex.RecordingMode_2])
							{
								if (0 == (int)m_PropertyValue[(int)CndeSettingIndex.RecordingMode_2] ||
									1 == (int)m_PropertyValue[(int)CndeSettingIndex.RecordingMode_2] ||
									2 == (int)m_PropertyValue[(int)CndeSettingIndex.RecordingMode_2] ||
									3 == (int)m_PropertyValue[(int)CndeSettingIndex.RecordingMode_2] ||
									4 == (int)m_PropertyValue[(int)CndeSettingIndex.RecordingMode_2] ||
									5 == (int)m_PropertyValue[(int)CndeSettingIndex.RecordingMode_2] ||
									6 == (int)m_PropertyValue[(int)CndeSettingIndex.RecordingMode_2] ||
									7 == (int)m_PropertyValue[(int)CndeSettingIndex.RecordingMode_2] ||
									8 == (int)m_PropertyValue[(int)CndeSettingIndex.RecordingMode_2])
								{
									if (0 != (intResult = CreateCGIParm(119, (int)m_PropertyValue[(int)CndeSettingIndex.RecordingMode_2], ref strCGIParm))) return intResult;
									strList.Add(strCGIParm);
								}
								else if (11 == (int)m_PropertyValue[(int)CndeSettingIndex.RecordingMode_2] ||
									12 == (int)m_PropertyValue[(int)CndeSettingIndex.RecordingMode_2] ||
									13 == (int)m_PropertyValue[(int)CndeSettingIndex.RecordingMode_2] ||
									14 == (int)m_PropertyValue[(int)CndeSettingIndex.RecordingMode_2] ||
									15 == (int)m_PropertyValue[(int)CndeSettingIndex.RecordingMode_2])
								{
									if (0 != (intResult = CreateCGIParm(120, (int)m_PropertyValue[(int)CndeSettingIndex.RecordingMode_2], ref strCGIParm))) return intResult;
									strList.Add(strCGIParm);
								}
								else if (20 == (int)m_PropertyValue[(int)CndeSettingIndex.RecordingMode_2] ||
									21 == (int)m_PropertyValue[(int)CndeSettingIndex.RecordingMode_2] ||
									22 == (int)m_PropertyValue[(int)CndeSettingIndex.RecordingMode_2])
								{
									if (0 != (intResult = CreateCGIParm(121, (int)m_PropertyValue[(int)CndeSettingIndex.RecordingMode_2], ref strCGIParm))) return intResult;
									strList.Add(strCGIParm);
								}
							}
						}
						//----event rec_free timer
						strCGIParm = null;
						// The other-event settings go out as codes 118, 122 and 123, each gated by
						// its own flag.
						if (m_ValueChangeFlag[(int)CndeSettingIndex.UseOtherEventForRecording_2] == SetON)
						{
							if (m_PropertyValue[(int)CndeSettingIndex.UseOtherEventForRecording_2] != null && -1 != (int)m_PropertyValue[(int)CndeSettingIndex.UseOtherEventForRecording_2])
							{
								if (0 != (intResult = CreateCGIParm(118, (int)m_PropertyValue[(int)CndeSettingIndex.UseOtherEventForRecording_2], ref strCGIParm))) return intResult;
								strList.Add(strCGIParm);
							}
						}
						//----event rec_free timer time -v2.10
						strCGIParm = null;
						if (m_ValueChangeFlag[(int)CndeSettingIndex.OtherEventRecordingTime_2] == SetON)
						{
							if (m_PropertyValue[(int)CndeSettingIndex.OtherEventRecordingTime_2] != null && -1 != (int)m_PropertyValue[(int)CndeSettingIndex.OtherEventRecordingTime_2])
							{
								if (0 != (intResult = CreateCGIParm(122, (int)m_PropertyValue[(int)CndeSettingIndex.OtherEventRecordingTime_2], ref strCGIParm))) return intResult;
								strList.Add(strCGIParm);
							}
						}
						//----event rec_free timer CH
						strCGIParm = null;
						if (m_ValueChangeFlag[(int)CndeSettingIndex.OtherEventRecordingCh_2] == SetON)
						{
							if (m_PropertyValue[(int)CndeSettingIndex.OtherEventRecordingCh_2] != null && -1 != (int)m_PropertyValue[(int)CndeSettingIndex.OtherEventRecordingCh_2])
							{
								if (0 != (intResult = CreateCGIParm(123, (int)m_PropertyValue[(int)CndeSettingIndex.OtherEventRecordingCh_2], ref strCGIParm))) return intResult;
								strList.Add(strCGIParm);
							}
						}
						//--SxS Archiving[共通項目, extRec0]	WJB0001 CHANGED
						strCGIParm = null;
						// The value 22 again selects the string form, taken from slot 299 instead
						// of slot 298. Both branches send code 126.
						if (m_ValueChangeFlag[(int)CndeSettingIndex.SxsSetting_2] == SetON)
						{
							if (m_PropertyValue[(int)CndeSettingIndex.SxsSetting_2] != null && -1 != (int)m_PropertyValue[(int)CndeSettingIndex.SxsSetting_2])
							{//wjb42-v1.12-offset-disable
								if ((int)m_PropertyValue[(int)CndeSettingIndex.SxsSetting_2] == 22)
								{
									// Slot 299 is not null-checked before ToString, so it must
									// hold a value whenever SxsSetting_2 is 22.
									if (0 != (intResult = CreateCGIParm(126, m_PropertyValue[299].ToString(), ref strCGIParm)))
									{
										return intResult;
									}
								}
								else
								{
									if (0 != (intResult = CreateCGIParm(126, (int)m_PropertyValue[(int)CndeSettingIndex.SxsSetting_2], ref strCGIParm)))
									{
										return intResult;
									}
								}
								strList.Add(strCGIParm);
							}
						}
						//--SxS Alarm Below	[共通項目, extRec0]
						strCGIParm = null;
						// The alarm thresholds below and above use codes 127 and 128.
						if (m_ValueChangeFlag[(int)CndeSettingIndex.SxsAlarmBelow_2] == SetON)
						{
							if (m_PropertyValue[(int)CndeSettingIndex.SxsAlarmBelow_2] != null && -1 != (int)m_PropertyValue[(int)CndeSettingIndex.SxsAlarmBelow_2])
							{
								if (0 != (intResult = CreateCGIParm(127, (int)m_PropertyValue[(int)CndeSettingIndex.SxsAlarmBelow_2], ref strCGIParm))) return intResult;
								strList.Add(strCGIParm);
							}
						}
						//--SxS Alarm Above	[共通項目, extRec0]
						strCGIParm = null;
						if (m_ValueChangeFlag[(int)CndeSettingIndex.SxsAlarmAbove_2] == SetON)
						{
							if (m_PropertyValue[(int)CndeSettingIndex.SxsAlarmAbove_2] != null && -1 != (int)m_PropertyValue[(int)CndeSettingIndex.SxsAlarmAbove_2])
							{
								if (0 != (intResult = CreateCGIParm(128, (int)m_PropertyValue[(int)CndeSettingIndex.SxsAlarmAbove_2], ref strCGIParm))) return intResult;
								strList.Add(strCGIParm);
							}
						}
						//--cache_enable_2-v2.31missed//WJB0010
						strCGIParm = null;
						// UseCrashRecording_2 is sent as code 130 and StreamNumber_2 as code 131.
						if (m_ValueChangeFlag[(int)CndeSettingIndex.UseCrashRecording_2] == SetON)
						{
							if (m_PropertyValue[(int)CndeSettingIndex.UseCrashRecording_2] != null && -1 != (int)m_PropertyValue[(int)CndeSettingIndex.UseCrashRecording_2])
							{
								if (0 != (intResult = CreateCGIParm(130, (int)m_PropertyValue[(int)CndeSettingIndex.UseCrashRecording_2], ref strCGIParm))) return intResult;
								strList.Add(strCGIParm);
							}
						}
						//--StreamNumber-v2.40
						strCGIParm = null;
						if (m_ValueChangeFlag[(int)CndeSettingIndex.StreamNumber_2] == SetON)
						{
							if (m_PropertyValue[(int)CndeSettingIndex.StreamNumber_2] != null && -1 != (int)m_PropertyValue[(int)CndeSettingIndex.StreamNumber_2])
							{
								if (0 != (intResult = CreateCGIParm(131, (int)m_PropertyValue[(int)CndeSettingIndex.StreamNumber_2], ref strCGIParm))) return intResult;
								strList.Add(strCGIParm);
							}
						}
						//--MXF Option-1[IPoption1]
						strCGIParm = null;
						// The MXF options are string settings under codes 132 and 133, skipped
						// when null or empty.
						if (m_ValueChangeFlag[(int)CndeSettingIndex.MXFOption1_2] == SetON)
						{
							if (m_PropertyValue[(int)CndeSettingIndex.MXFOption1_2] != null && string.Empty != (string)m_PropertyValue[(int)CndeSettingIndex.MXFOption1_2])
							{
								if (0 != (intResult = CreateCGIParm(132, (string)m_PropertyValue[(int)CndeSettingIndex.MXFOption1_2], ref strCGIParm))) return intResult;
								strList.Add(strCGIParm);
							}
						}
						//--MXF Option-2[IPoption2]
						strCGIParm = null;
						if (m_ValueChangeFlag[(int)CndeSettingIndex.MXFOption2_2] == SetON)
						{
							if (m_PropertyValue[(int)CndeSettingIndex.MXFOption2_2] != null && string.Empty != (string)m_PropertyValue[(int)CndeSettingIndex.MXFOption2_2])
							{
								if (0 != (intResult = CreateCGIParm(133, (string)m_PropertyValue[(int)CndeSettingIndex.MXFOption2_2], ref strCGIParm))) return intResult;
								strList.Add(strCGIParm);
							}
						}
						//--FTP Option for live_start/rec_start(tokenPassword)[IPoption15,16,17,18]
						strCGIParm = null;
						// Only three start options, codes 134–136, are sent for this set. This
						// method sends no stop or upload options.
						if (m_ValueChangeFlag[(int)CndeSettingIndex.LiveRecStartFTPOpt1_2] == SetON)
						{
							if (m_PropertyValue[(int)CndeSettingIndex.LiveRecStartFTPOpt1_2] != null && string.Empty != (string)m_PropertyValue[(int)CndeSettingIndex.LiveRecStartFTPOpt1_2])
							{
								if (0 != (intResult = CreateCGIParm(134, (string)m_PropertyValue[(int)CndeSettingIndex.LiveRecStartFTPOpt1_2], ref strCGIParm))) return intResult;
								strList.Add(strCGIParm);
							}
						}
						strCGIParm = null;
						if (m_ValueChangeFlag[(int)CndeSettingIndex.LiveRecStartFTPOpt2_2] == SetON)
						{
							if (m_PropertyValue[(int)CndeSettingIndex.LiveRecStartFTPOpt2_2] != null && string.Empty != (string)m_PropertyValue[(int)CndeSettingIndex.LiveRecStartFTPOpt2_2])
							{
								if (0 != (intResult = CreateCGIParm(135, (string)m_PropertyValue[(int)CndeSettingIndex.LiveRecStartFTPOpt2_2], ref strCGIParm))) return intResult;
								strList.Add(strCGIParm);
							}
						}
						strCGIParm = null;
						if (m_ValueChangeFlag[(int)CndeSettingIndex.LiveRecStartFTPOpt3_2] == SetON)
						{
							if (m_PropertyValue[(int)CndeSettingIndex.LiveRecStartFTPOpt3_2] != null && string.Empty != (string)m_PropertyValue[(int)CndeSettingIndex.LiveRecStartFTPOpt3_2])
							{
								if (0 != (intResult = CreateCGIParm(136, (string)m_PropertyValue[(int)CndeSettingIndex.LiveRecStartFTPOpt3_2], ref strCGIParm))) return intResult;
								strList.Add(strCGIParm);
							}
						}
					}
					else if (chIndex >= 1)
					{//Droid用ＣＨ1～ＣＨ4のループ
						// The row mapping is the same as in the first method: channel k reads row
						// k - 1 of the _Ch arrays.
						i = chIndex - 1;
						//----cdec_recencode [高画質記録設定 高画質有効:cdec_recencode_* CH1～CH4]
						strCGIParm = null;
						// For channels 1 and up, the codes are 116, 132, 133, 134 and 135,
						// matching the channel 0 codes for the encode switch, the MXF options and
						// the first two start options.
						if (m_ValueChangeFlag_Ch[i, (int)ConfDroidCHSettingIndex.RecordSwitchEncode_ch2] == SetON)
						{
							if (m_PropertyValue_Ch[i, (int)ConfDroidCHSettingIndex.RecordSwitchEncode_ch2] != null && -1 != (int)m_PropertyValue_Ch[i, (int)ConfDroidCHSettingIndex.RecordSwitchEncode_ch2])
							{
								if (0 != (intResult = CreateCGIParm(116, (int)m_PropertyValue_Ch[i, (int)ConfDroidCHSettingIndex.RecordSwitchEncode_ch2], ref strCGIParm))) return intResult;
								strList.Add(strCGIParm);
							}
						}
						//----SxS Archiving[共通項目, extRec0]wjb76==========
						strCGIParm = null;
						if (m_ValueChangeFlag_Ch[i, (int)ConfDroidCHSettingIndex.FTPArchiveDroidPort_ch2] == SetON)
						{
							if (m_PropertyValue_Ch[i, (int)ConfDroidCHSettingIndex.FTPArchiveDroidPort_ch2] != null && string.Empty != (string)m_PropertyValue_Ch[i, (int)ConfDroidCHSettingIndex.FTPArchiveDroidPort_ch2])
							{
								if (0 != (intResult = CreateCGIParm(132, (string)m_PropertyValue_Ch[i, (int)ConfDroidCHSettingIndex.FTPArchiveDroidPort_ch2], ref strCGIParm))) return intResult;
								strList.Add(strCGIParm);
							}
						}
						strCGIParm = null;
						if (m_ValueChangeFlag_Ch[i, (int)ConfDroidCHSettingIndex.LocalBackupDrive_ch2] == SetON)
						{
							if (m_PropertyValue_Ch[i, (int)ConfDroidCHSettingIndex.LocalBackupDrive_ch2] != null && string.Empty != (string)m_PropertyValue_Ch[i, (int)ConfDroidCHSettingIndex.LocalBackupDrive_ch2])
							{
								if (0 != (intResult = CreateCGIParm(133, (string)m_PropertyValue_Ch[i, (int)ConfDroidCHSettingIndex.LocalBackupDrive_ch2], ref strCGIParm))) return intResult;
								strList.Add(strCGIParm);
							}
						}
						strCGIParm = null;
						if (m_ValueChangeFlag_Ch[i, (int)ConfDroidCHSettingIndex.LiveRecStartDroidOpt1_ch2] == SetON)
						{
							if (m_PropertyValue_Ch[i, (int)ConfDroidCHSettingIndex.LiveRecStartDroidOpt1_ch2] != null && string.Empty != (string)m_PropertyValue_Ch[i, (int)ConfDroidCHSettingIndex.LiveRecStartDroidOpt1_ch2])
							{
								if (0 != (intResult = CreateCGIParm(134, (string)m_PropertyValue_Ch[i, (int)ConfDroidCHSettingIndex.LiveRecStartDroidOpt1_ch2], ref strCGIParm))) return intResult;
								strList.Add(strCGIParm);
							}
						}
						strCGIParm = null;
						if (m_ValueChangeFlag_Ch[i, (int)ConfDroidCHSettingIndex.LiveRecStartDroidOpt2_ch2] == SetON)
						{
							if (m_PropertyValue_Ch[i, (int)ConfDroidCHSettingIndex.LiveRecStartDroidOpt2_ch2] != null && string.Empty != (string)m_PropertyValue_Ch[i, (int)ConfDroidCHSettingIndex.LiveRecStartDroidOpt2_ch2])
							{
								if (0 != (intResult = CreateCGIParm(135, (string)m_PropertyValue_Ch[i, (int)ConfDroidCHSettingIndex.LiveRecStartDroidOpt2_ch2], ref strCGIParm))) return intResult;
								strList.Add(strCGIParm);
							}
						}
					}
					//このチャンネルで作成したパラメータを結合し、
					//インスタンス化して送信テーブルに格納
					//---------------
					if (0 < strList.Count)
					{
						// Requests built here are tagged CGI type 7 and named by GetCgiName(7).
						// Otherwise they are queued exactly as type 6 requests are in the first
						// method.
						SendCGIText	cgiInst = new SendCGIText();
						cgiInst.CGIType = 7;
						cgiInst.CGIName = GetCgiName(7);
						cgiInst.CGIParm = CombainCGIParms(strList);
						m_CgiSendTable.Add(cgiInst);						//WJB0001
						// The list is reset after queuing so that the next marked channel begins
						// with no parameters.
						strList = new List<string>();
					}
				}
			}
			//---------------------
			return 0;
		}

	}//class

	#endregion

}//namespace
