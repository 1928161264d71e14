/*
 * Turns changed camera settings for two H.264 channels, C3 and C4, into queued CGI requests. Each
 * method walks a fixed list of property slots in m_PropertyValue. It skips a slot when its
 * m_ValueChangeFlag entry is not set or when its value counts as unset, and asks CreateCGIParm to
 * format one parameter for each slot that remains. The parts are gathered in block order, joined
 * by CombainCGIParms, and wrapped in one SendCGIText that is appended to m_CgiSendTable. Both
 * arrays must already be filled for every ACTableIndex slot read here. The first failing
 * CreateCGIParm call ends the method with its code and queues nothing for that channel.
 */
namespace Lorvolin.Bus.AdminConsole.AcSettingCtrl
{
	using System;
	using System.Collections.Generic;
    using Lorvolin.Bus.AdminConsole.AcCommon;
    using Lorvolin.Bus.AdminConsole.AcDocument;
    using Lorvolin.Bus.AdminConsole.AcProtocol;
    using Lorvolin.Bus.AdminConsole.AcSystemCommon;
	/// <summary>
	/// CGIƂo
	/// </summary>
	public partial class CgiCreate
	{
		#region H.264^3i4ρ
			/// <summary>
			/// x.264 3iCGI
			/// </summary>
			/// <returns>
            /// OK:0  ERROR:l
			/// </returns>
			public int CreateCgiTextH264_3() {
				// Change flags are compared against this local, so a slot passes only when its
				// flag entry equals true.
				bool boolTrue = true;
				// Reset to null before every block, so each block starts from null rather than
				// from the text the previous block left in strParm.
				string strParm = null;
				// Holds one formatted part for each accepted slot. Parts are added in the order of
				// the blocks below, and that is the order in which CombainCGIParms receives them.
				List<string> dataList = new List<string>();

				//  CGIp[^쐬
				SendCGIText sendcgi = null;

				// INTERVAL_C3
				strParm = null;
				// Integer slots follow one pattern. The change flag must be set, the boxed value
				// must be non-null, and it must differ from ACDefine.AC_NULL_INT32_VALUE, which
				// marks a slot with no value. The unboxing cast requires a boxed int; any other
				// type throws InvalidCastException.
				if (m_ValueChangeFlag[(int)ACTableIndex.INTERVAL_C3] == boolTrue)
				{
					object objPara = m_PropertyValue[(int)ACTableIndex.INTERVAL_C3];
					if ((objPara != null) && (((int)objPara) != ACDefine.AC_NULL_INT32_VALUE))
					{
						// CreateCGIParm writes the formatted part into strParm through the ref
						// argument. The part is added to dataList only after the return code
						// matches AC_GENERAL_OK.
						int ret = CreateCGIParm((int)CGICMDID.V_CMD_CONTROL_SET_INTERVAL_C3, (int)objPara, ref strParm);
                        if (ACDefine.AC_GENERAL_OK != ret)
						{
							// Returning here drops the parts already collected, because nothing
							// reaches m_CgiSendTable until the end of the method.
							return ret;
						}
						dataList.Add( strParm );
					}
				}

				// QUALITY_C3
				strParm = null;
				if (m_ValueChangeFlag[(int)ACTableIndex.QUALITY_C3] == boolTrue)
				{
					object objPara = m_PropertyValue[(int)ACTableIndex.QUALITY_C3];
					if ((objPara != null) && (((int)objPara) != ACDefine.AC_NULL_INT32_VALUE))
					{
						// Quality values select one of two commands. Values 0 to 5 use the plain
						// quality command, and 11 to 15 use the extended one. Any other value, for
						// example 8, matches neither branch, adds no part and returns no error
						// code.
						if ( ((int)objPara == 0)
							|| ((int)objPara == 1)
							|| ((int)objPara == 2)
							|| ((int)objPara == 3)
							|| ((int)objPara == 4)
							|| ((int)objPara == 5)
						) {
							// idle, variable, 
							int ret = CreateCGIParm((int)CGICMDID.V_CMD_CONTROL_SET_QUALITY_C3, (int)objPara, ref strParm);
                            if (ACDefine.AC_GENERAL_OK != ret)
							{
								return ret;
							}
							dataList.Add( strParm );
						} else if ( ((int)objPara == 11)
							|| ((int)objPara == 12)
							|| ((int)objPara == 13)
							|| ((int)objPara == 14)
							|| ((int)objPara == 15)
						) {
							// fixedquIł𒴂鎞͌ɍioȊŌŜׂĂ̒ɂĉj
							int ret = CreateCGIParm((int)CGICMDID.V_CMD_CONTROL_SET_QUALITY_EX_C3, (int)objPara, ref strParm);
                            if (ACDefine.AC_GENERAL_OK != ret)
							{
								return ret;
							}
							dataList.Add( strParm );
						}
					}
				}
				// dsiɑΉj
				// VBRROL
				strParm = null;
				// The VBRROL, MAXBITRATE and CHROMA420P blocks use the same integer test and are
				// independent of the quality branch chosen above.
				if (m_ValueChangeFlag[(int)ACTableIndex.VBRROL_C3] == boolTrue)
				{
					object objPara = m_PropertyValue[(int)ACTableIndex.VBRROL_C3];
					if ((objPara != null) && (((int)objPara) != ACDefine.AC_NULL_INT32_VALUE))
					{
						int ret = CreateCGIParm((int)CGICMDID.V_CMD_CONTROL_SET_VBRROL_C3, (int)objPara, ref strParm);
                        if (ACDefine.AC_GENERAL_OK != ret)
						{
							return ret;
						}
						dataList.Add( strParm );
					}
				}

				// MAXBITRATE_C3
				strParm = null;
				if (m_ValueChangeFlag[(int)ACTableIndex.MAXBITRATE_C3] == boolTrue)
				{
					object objPara = m_PropertyValue[(int)ACTableIndex.MAXBITRATE_C3];
					if ((objPara != null) && (((int)objPara) != ACDefine.AC_NULL_INT32_VALUE))
					{
						int ret = CreateCGIParm((int)CGICMDID.V_CMD_CONTROL_SET_MAXBITRATE_C3, (int)objPara, ref strParm);
                        if (ACDefine.AC_GENERAL_OK != ret)
						{
							return ret;
						}
						dataList.Add( strParm );
					}
				}

				// CHROMA420P_C3
				strParm = null;
				if (m_ValueChangeFlag[(int)ACTableIndex.CHROMA420P_C3] == boolTrue)
				{
					object objPara = m_PropertyValue[(int)ACTableIndex.CHROMA420P_C3];
					if ((objPara != null) && (((int)objPara) != ACDefine.AC_NULL_INT32_VALUE))
					{
						int ret = CreateCGIParm((int)CGICMDID.V_CMD_CONTROL_SET_CHROMA420P_C3, (int)objPara, ref strParm);
                        if (ACDefine.AC_GENERAL_OK != ret)
						{
							return ret;
						}
						dataList.Add( strParm );
					}
				}

				// RESOLUTION_C3
				strParm = null;
				// Resolution is gated by the C3_RESOLUTION_TYPE flag and value, not by a change
				// flag on the RESOLUTION_C3 slot.
				if (m_ValueChangeFlag[(int)ACTableIndex.C3_RESOLUTION_TYPE] == boolTrue)
				{
                    // objPrms refers to the same array as m_PropertyValue; assigning an array
                    // reference makes no copy.
                    object[] objPrms = this.m_PropertyValue;
					object objPara = objPrms[(int)ACTableIndex.C3_RESOLUTION_TYPE];
					if ((objPara != null) && (((int)objPara) != ACDefine.AC_NULL_INT32_VALUE))
					{
                        // When the type equals ResolutionTypeProperty.Unchanged, the text of the
                        // RESOLUTION_C3 slot goes through the string overload of CreateCGIParm.
                        // For any other type, the type value itself is sent as an int.
                        // RESOLUTION_C3 is read with no null check, so it must hold a value
                        // whenever the type is Unchanged.
                        if ((int)objPara == (int)ResolutionTypeProperty.Unchanged)
                        {
                            objPara = objPrms[(int)ACTableIndex.RESOLUTION_C3];
                            int ret = CreateCGIParm((int)CGICMDID.V_CMD_CONTROL_SET_RESOLUTION_C3, objPara.ToString(), ref strParm);
                            if (ACDefine.AC_GENERAL_OK != ret)
                            {
                                return ret;
                            }
                        }
                        else
                        {
                            int ret = CreateCGIParm((int)CGICMDID.V_CMD_CONTROL_SET_RESOLUTION_C3, (int)objPara, ref strParm);
                            if (ACDefine.AC_GENERAL_OK != ret)
                            {
                                return ret;
                            }
                        }
						// Both branches leave their result in strParm, so this one Add covers
						// either path.
						dataList.Add( strParm );
					}
				}

				// GOVLENGTH_C3
				strParm = null;
				// GOVLENGTH, FOCUSMODE, SHUTTERMODE and WHITEBAL go back to the plain integer
				// pattern, each with its own command id.
				if (m_ValueChangeFlag[(int)ACTableIndex.GOVLENGTH_C3] == boolTrue)
				{
					object objPara = m_PropertyValue[(int)ACTableIndex.GOVLENGTH_C3];
					if ((objPara != null) && (((int)objPara) != ACDefine.AC_NULL_INT32_VALUE))
					{
						int ret = CreateCGIParm((int)CGICMDID.V_CMD_CONTROL_SET_GOVLENGTH_C3, (int)objPara, ref strParm);
                        if (ACDefine.AC_GENERAL_OK != ret)
						{
							return ret;
						}
						dataList.Add( strParm );
					}
				}
				
				// FOCUSMODE_C3
				strParm = null;
				if (m_ValueChangeFlag[(int)ACTableIndex.FOCUSMODE_C3] == boolTrue)
				{
					object objPara = m_PropertyValue[(int)ACTableIndex.FOCUSMODE_C3];
					if ((objPara != null) && (((int)objPara) != ACDefine.AC_NULL_INT32_VALUE))
					{
						int ret = CreateCGIParm((int)CGICMDID.V_CMD_CONTROL_SET_FOCUSMODE_C3, (int)objPara, ref strParm);
                        if (ACDefine.AC_GENERAL_OK != ret)
						{
							return ret;
						}
						dataList.Add( strParm );
					}
				}

				// SHUTTERMODE_C3
				strParm = null;
				if (m_ValueChangeFlag[(int)ACTableIndex.SHUTTERMODE_C3] == boolTrue)
				{
					object objPara = m_PropertyValue[(int)ACTableIndex.SHUTTERMODE_C3];
					if ((objPara != null) && (((int)objPara) != ACDefine.AC_NULL_INT32_VALUE))
					{
						int ret = CreateCGIParm((int)CGICMDID.V_CMD_CONTROL_SET_SHUTTERMODE_C3, (int)objPara, ref strParm);
                        if (ACDefine.AC_GENERAL_OK != ret)
						{
							return ret;
						}
						dataList.Add( strParm );
					}
				}

				// WHITEBAL_C3
				strParm = null;
				if (m_ValueChangeFlag[(int)ACTableIndex.WHITEBAL_C3] == boolTrue)
				{
					object objPara = m_PropertyValue[(int)ACTableIndex.WHITEBAL_C3];
					if ((objPara != null) && (((int)objPara) != ACDefine.AC_NULL_INT32_VALUE))
					{
						int ret = CreateCGIParm((int)CGICMDID.V_CMD_CONTROL_SET_WHITEBAL_C3, (int)objPara, ref strParm);
                        if (ACDefine.AC_GENERAL_OK != ret)
						{
							return ret;
						}
						dataList.Add( strParm );
					}
				}

				// RGAIN_C3
				strParm = null;
				// String slots (RGAIN, BGAIN, PAN, TILT, YGAIN) use a different test. The slot
				// must hold null or a string, because the cast throws on any other type. A null or
				// empty string is skipped without a part, and a non-empty value is passed on
				// unchanged as text.
				if (m_ValueChangeFlag[(int)ACTableIndex.RGAIN_C3] == boolTrue)
				{
					object objPara = m_PropertyValue[(int)ACTableIndex.RGAIN_C3];
					if (!String.IsNullOrEmpty((string)objPara)) {
						int ret = CreateCGIParm((int)CGICMDID.V_CMD_CONTROL_SET_RGAIN_C3, objPara.ToString(), ref strParm);
                        if (ACDefine.AC_GENERAL_OK != ret)
						{
							return ret;
						}
						dataList.Add( strParm );
					}
				}

				// BGAIN_C3
				strParm = null;
				if (m_ValueChangeFlag[(int)ACTableIndex.BGAIN_C3] == boolTrue)
				{
					object objPara = m_PropertyValue[(int)ACTableIndex.BGAIN_C3];
					if (!String.IsNullOrEmpty((string)objPara)) {
						int ret = CreateCGIParm((int)CGICMDID.V_CMD_CONTROL_SET_BGAIN_C3, objPara.ToString(), ref strParm);
                        if (ACDefine.AC_GENERAL_OK != ret)
						{
							return ret;
						}
						dataList.Add( strParm );
					}
				}

				// y_C3
				strParm = null;
				if (m_ValueChangeFlag[(int)ACTableIndex.PAN_C3] == boolTrue)
				{
					object objPara = m_PropertyValue[(int)ACTableIndex.PAN_C3];
					if (!String.IsNullOrEmpty((string)objPara)) {
						int ret = CreateCGIParm((int)CGICMDID.V_CMD_CONTROL_SET_PAN_C3, objPara.ToString(), ref strParm);
                        if (ACDefine.AC_GENERAL_OK != ret)
						{
							return ret;
						}
						dataList.Add( strParm );
					}
				}

				// ^C3
				strParm = null;
				if (m_ValueChangeFlag[(int)ACTableIndex.TILT_C3] == boolTrue)
				{
					object objPara = m_PropertyValue[(int)ACTableIndex.TILT_C3];
					if (!String.IsNullOrEmpty((string)objPara)) {
						int ret = CreateCGIParm((int)CGICMDID.V_CMD_CONTROL_SET_TILT_C3, objPara.ToString(), ref strParm);
                        if (ACDefine.AC_GENERAL_OK != ret)
						{
							return ret;
						}
						dataList.Add( strParm );
					}
				}
				
				// Y_C3
				strParm = null;
				// YGAIN is the last block, so its part, when present, ends the joined parameter
				// string.
				if (m_ValueChangeFlag[(int)ACTableIndex.YGAIN_C3] == boolTrue)
				{
					object objPara = m_PropertyValue[(int)ACTableIndex.YGAIN_C3];
					if (!String.IsNullOrEmpty((string)objPara)) {
						int ret = CreateCGIParm((int)CGICMDID.V_CMD_CONTROL_SET_YGAIN_C3, objPara.ToString(), ref strParm);
                        if (ACDefine.AC_GENERAL_OK != ret)
						{
							return ret;
						}
						dataList.Add( strParm );
					}
				}
				
				// CGI쐬
				if ( 0 < dataList.Count ) {
					// Built only when at least one part was collected. With no changed slots, the
					// method still returns 0 but queues nothing. Each successful call appends a
					// new entry, so calling twice with the same flags queues two identical
					// requests.
					sendcgi = new SendCGIText();
					// CGI^Cv
					sendcgi.CGIType = (int)CGITYPE.CGI_TYPE_H264_C3;
					// CGI
					sendcgi.CGIName = GetCgiName((int)CGITYPE.CGI_TYPE_H264_C3);
					// ɂis|No=XX&YY... jɍ܂
					sendcgi.CGIParm = CombainCGIParms(dataList);
					// izԃeui
					m_CgiSendTable.Add(sendcgi);
				}

				// Success is the literal 0, whether or not an entry was queued.
				return 0;
			}
		#endregion

		#region H.264^4i4ρ
			/// <summary>
			/// x.264 4iCGI
			/// </summary>
			/// <returns>
            /// OK:0  ERROR:l
			/// </returns>
            public int CreateCgiTextH264_4()
            {
				// Uses the same flow as the C3 method but reads the _C4 slots and sends the _C4
				// command ids; only the quality range differs.
				bool boolTrue = true;
				string strParm = null;
				// The order of parts here matches the C3 method block for block, so the two
				// channels produce parameters in the same sequence.
				List<string> dataList = new List<string>();

				//  CGIp[^쐬
				SendCGIText sendcgi = null;

				// INTERVAL_C4
				strParm = null;
				// The value must be a boxed int that is neither null nor AC_NULL_INT32_VALUE;
				// otherwise the interval is left out of the request.
				if (m_ValueChangeFlag[(int)ACTableIndex.INTERVAL_C4] == boolTrue)
				{
					object objPara = m_PropertyValue[(int)ACTableIndex.INTERVAL_C4];
					if ((objPara != null) && (((int)objPara) != ACDefine.AC_NULL_INT32_VALUE))
					{
						int ret = CreateCGIParm((int)CGICMDID.V_CMD_CONTROL_SET_INTERVAL_C4, (int)objPara, ref strParm);
                        if (ACDefine.AC_GENERAL_OK != ret)
						{
							// An error code from CreateCGIParm ends the method at once, and parts
							// gathered for earlier C4 slots are not queued.
							return ret;
						}
						dataList.Add( strParm );
					}
				}

				// QUALITY_C4
				strParm = null;
				if (m_ValueChangeFlag[(int)ACTableIndex.QUALITY_C4] == boolTrue)
				{
					object objPara = m_PropertyValue[(int)ACTableIndex.QUALITY_C4];
					if ((objPara != null) && (((int)objPara) != ACDefine.AC_NULL_INT32_VALUE))
					{
						// For C4, values 0 to 5 use the plain command and 11 to 14 use the
						// extended one. A value of 15 matches neither branch here and, like 8,
						// adds no part.
						if ( ((int)objPara == 0)
							|| ((int)objPara == 1)
							|| ((int)objPara == 2)
							|| ((int)objPara == 3)
							|| ((int)objPara == 4)
							|| ((int)objPara == 5)
						) {
							// idle, variable, 
							int ret = CreateCGIParm((int)CGICMDID.V_CMD_CONTROL_SET_QUALITY_C4, (int)objPara, ref strParm);
                            if (ACDefine.AC_GENERAL_OK != ret)
							{
								return ret;
							}
							dataList.Add( strParm );
						} else if ( ((int)objPara == 11)
							|| ((int)objPara == 12)
							|| ((int)objPara == 13)
							|| ((int)objPara == 14)
						) {
							// fixedquIł𒴂鎞͌ɍioȊŌŜׂĂ̒ɂĉj
							int ret = CreateCGIParm((int)CGICMDID.V_CMD_CONTROL_SET_QUALITY_EX_C4, (int)objPara, ref strParm);
                            if (ACDefine.AC_GENERAL_OK != ret)
							{
								return ret;
							}
							dataList.Add( strParm );
						}
					}
				}
				// dsiɑΉj
				// VBRROL
				strParm = null;
				// VBRROL is independent of the quality branch; it is sent whenever its own flag
				// and value pass the integer test.
				if (m_ValueChangeFlag[(int)ACTableIndex.VBRROL_C4] == boolTrue)
				{
					object objPara = m_PropertyValue[(int)ACTableIndex.VBRROL_C4];
					if ((objPara != null) && (((int)objPara) != ACDefine.AC_NULL_INT32_VALUE))
					{
						int ret = CreateCGIParm((int)CGICMDID.V_CMD_CONTROL_SET_VBRROL_C4, (int)objPara, ref strParm);
                        if (ACDefine.AC_GENERAL_OK != ret)
						{
							return ret;
						}
						dataList.Add( strParm );
					}
				}

				// MAXBITRATE_C4
				strParm = null;
				if (m_ValueChangeFlag[(int)ACTableIndex.MAXBITRATE_C4] == boolTrue)
				{
					object objPara = m_PropertyValue[(int)ACTableIndex.MAXBITRATE_C4];
					if ((objPara != null) && (((int)objPara) != ACDefine.AC_NULL_INT32_VALUE))
					{
						int ret = CreateCGIParm((int)CGICMDID.V_CMD_CONTROL_SET_MAXBITRATE_C4, (int)objPara, ref strParm);
                        if (ACDefine.AC_GENERAL_OK != ret)
						{
							return ret;
						}
						dataList.Add( strParm );
					}
				}

				// CHROMA420P_C4
				strParm = null;
				if (m_ValueChangeFlag[(int)ACTableIndex.CHROMA420P_C4] == boolTrue)
				{
					object objPara = m_PropertyValue[(int)ACTableIndex.CHROMA420P_C4];
					if ((objPara != null) && (((int)objPara) != ACDefine.AC_NULL_INT32_VALUE))
					{
						int ret = CreateCGIParm((int)CGICMDID.V_CMD_CONTROL_SET_CHROMA420P_C4, (int)objPara, ref strParm);
                        if (ACDefine.AC_GENERAL_OK != ret)
						{
							return ret;
						}
						dataList.Add( strParm );
					}
				}

				// RESOLUTION_C4
				strParm = null;
				// As with C3, the C4_RESOLUTION_TYPE flag and value decide whether any resolution
				// part is produced.
				if (m_ValueChangeFlag[(int)ACTableIndex.C4_RESOLUTION_TYPE] == boolTrue)
				{
                    object[] objPrms = this.m_PropertyValue;
					object objPara = objPrms[(int)ACTableIndex.C4_RESOLUTION_TYPE];
					if ((objPara != null) && (((int)objPara) != ACDefine.AC_NULL_INT32_VALUE))
					{
                        // With type Unchanged, the RESOLUTION_C4 slot is converted by ToString and
                        // must not be null. For example, a type value of 2 that is not Unchanged
                        // is itself sent as the int 2 through the integer overload.
                        if ((int)objPara == (int)ResolutionTypeProperty.Unchanged)
                        {
                            objPara = objPrms[(int)ACTableIndex.RESOLUTION_C4];
                            int ret = CreateCGIParm((int)CGICMDID.V_CMD_CONTROL_SET_RESOLUTION_C4, objPara.ToString(), ref strParm);
                            if (ACDefine.AC_GENERAL_OK != ret)
                            {
                                return ret;
                            }
                        }
                        else
                        {
                            int ret = CreateCGIParm((int)CGICMDID.V_CMD_CONTROL_SET_RESOLUTION_C4, (int)objPara, ref strParm);
                            if (ACDefine.AC_GENERAL_OK != ret)
                            {
                                return ret;
                            }
                        }
						// One Add covers both branches, because each leaves its formatted text in
						// strParm.
						dataList.Add( strParm );
					}
				}

				// GOVLENGTH_C4
				strParm = null;
				// GOVLENGTH through WHITEBAL repeat the integer pattern with the matching _C4
				// command ids.
				if (m_ValueChangeFlag[(int)ACTableIndex.GOVLENGTH_C4] == boolTrue)
				{
					object objPara = m_PropertyValue[(int)ACTableIndex.GOVLENGTH_C4];
					if ((objPara != null) && (((int)objPara) != ACDefine.AC_NULL_INT32_VALUE))
					{
						int ret = CreateCGIParm((int)CGICMDID.V_CMD_CONTROL_SET_GOVLENGTH_C4, (int)objPara, ref strParm);
                        if (ACDefine.AC_GENERAL_OK != ret)
						{
							return ret;
						}
						dataList.Add( strParm );
					}
				}
				
				// FOCUSMODE_C4
				strParm = null;
				if (m_ValueChangeFlag[(int)ACTableIndex.FOCUSMODE_C4] == boolTrue)
				{
					object objPara = m_PropertyValue[(int)ACTableIndex.FOCUSMODE_C4];
					if ((objPara != null) && (((int)objPara) != ACDefine.AC_NULL_INT32_VALUE))
					{
						int ret = CreateCGIParm((int)CGICMDID.V_CMD_CONTROL_SET_FOCUSMODE_C4, (int)objPara, ref strParm);
                        if (ACDefine.AC_GENERAL_OK != ret)
						{
							return ret;
						}
						dataList.Add( strParm );
					}
				}

				// SHUTTERMODE_C4
				strParm = null;
				if (m_ValueChangeFlag[(int)ACTableIndex.SHUTTERMODE_C4] == boolTrue)
				{
					object objPara = m_PropertyValue[(int)ACTableIndex.SHUTTERMODE_C4];
					if ((objPara != null) && (((int)objPara) != ACDefine.AC_NULL_INT32_VALUE))
					{
						int ret = CreateCGIParm((int)CGICMDID.V_CMD_CONTROL_SET_SHUTTERMODE_C4, (int)objPara, ref strParm);
                        if (ACDefine.AC_GENERAL_OK != ret)
						{
							return ret;
						}
						dataList.Add( strParm );
					}
				}

				// WHITEBAL_C4
				strParm = null;
				if (m_ValueChangeFlag[(int)ACTableIndex.WHITEBAL_C4] == boolTrue)
				{
					object objPara = m_PropertyValue[(int)ACTableIndex.WHITEBAL_C4];
					if ((objPara != null) && (((int)objPara) != ACDefine.AC_NULL_INT32_VALUE))
					{
						int ret = CreateCGIParm((int)CGICMDID.V_CMD_CONTROL_SET_WHITEBAL_C4, (int)objPara, ref strParm);
                        if (ACDefine.AC_GENERAL_OK != ret)
						{
							return ret;
						}
						dataList.Add( strParm );
					}
				}

				// RGAIN_C4
				strParm = null;
				// The gain, pan and tilt slots must hold strings or null; a non-string value makes
				// the cast throw, and null or empty is skipped.
				if (m_ValueChangeFlag[(int)ACTableIndex.RGAIN_C4] == boolTrue)
				{
					object objPara = m_PropertyValue[(int)ACTableIndex.RGAIN_C4];
					if (!String.IsNullOrEmpty((string)objPara)) {
						int ret = CreateCGIParm((int)CGICMDID.V_CMD_CONTROL_SET_RGAIN_C4, objPara.ToString(), ref strParm);
                        if (ACDefine.AC_GENERAL_OK != ret)
						{
							return ret;
						}
						dataList.Add( strParm );
					}
				}

				// BGAIN_C4
				strParm = null;
				if (m_ValueChangeFlag[(int)ACTableIndex.BGAIN_C4] == boolTrue)
				{
					object objPara = m_PropertyValue[(int)ACTableIndex.BGAIN_C4];
					if (!String.IsNullOrEmpty((string)objPara)) {
						int ret = CreateCGIParm((int)CGICMDID.V_CMD_CONTROL_SET_BGAIN_C4, objPara.ToString(), ref strParm);
                        if (ACDefine.AC_GENERAL_OK != ret)
						{
							return ret;
						}
						dataList.Add( strParm );
					}
				}

				// y_C4
				strParm = null;
				if (m_ValueChangeFlag[(int)ACTableIndex.PAN_C4] == boolTrue)
				{
					object objPara = m_PropertyValue[(int)ACTableIndex.PAN_C4];
					if (!String.IsNullOrEmpty((string)objPara)) {
						int ret = CreateCGIParm((int)CGICMDID.V_CMD_CONTROL_SET_PAN_C4, objPara.ToString(), ref strParm);
                        if (ACDefine.AC_GENERAL_OK != ret)
						{
							return ret;
						}
						dataList.Add( strParm );
					}
				}

				// ^C4
				strParm = null;
				if (m_ValueChangeFlag[(int)ACTableIndex.TILT_C4] == boolTrue)
				{
					object objPara = m_PropertyValue[(int)ACTableIndex.TILT_C4];
					if (!String.IsNullOrEmpty((string)objPara)) {
						int ret = CreateCGIParm((int)CGICMDID.V_CMD_CONTROL_SET_TILT_C4, objPara.ToString(), ref strParm);
                        if (ACDefine.AC_GENERAL_OK != ret)
						{
							return ret;
						}
						dataList.Add( strParm );
					}
				}
				
				// Y_C4
				strParm = null;
				// YGAIN_C4 is the final part, when present, before the collected list is joined.
				if (m_ValueChangeFlag[(int)ACTableIndex.YGAIN_C4] == boolTrue)
				{
					object objPara = m_PropertyValue[(int)ACTableIndex.YGAIN_C4];
					if (!String.IsNullOrEmpty((string)objPara)) {
						int ret = CreateCGIParm((int)CGICMDID.V_CMD_CONTROL_SET_YGAIN_C4, objPara.ToString(), ref strParm);
                        if (ACDefine.AC_GENERAL_OK != ret)
						{
							return ret;
						}
						dataList.Add( strParm );
					}
				}
				
				// CGI쐬
				if ( 0 < dataList.Count ) {
					// Created only if at least one C4 part was collected. CGI_TYPE_H264_C4 sets
					// the entry's type and is also passed to GetCgiName to obtain its name.
					sendcgi = new SendCGIText();
					// CGI^Cv
					sendcgi.CGIType = (int)CGITYPE.CGI_TYPE_H264_C4;
					// CGI
					sendcgi.CGIName = GetCgiName((int)CGITYPE.CGI_TYPE_H264_C4);
					// ɂis|No=XX&YY... jɍ܂
					sendcgi.CGIParm = CombainCGIParms(dataList);
					// izԃeui
					m_CgiSendTable.Add(sendcgi);
				}

                // Returns 0 on success whether or not a request was queued; failures leave earlier
                // by returning CreateCGIParm's own code.
                return 0;
            }
		#endregion
	}
}
