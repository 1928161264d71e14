/*
 * Turns pending setting changes into CGI parameter strings for image capture mode, JPEG resolution
 * and stream control, and queues them for sending. Each method reads the change flags in
 * m_ValueChangeFlag and the values in m_PropertyValue, both indexed by eSettingCtrlParam. It maps
 * the chosen values to parameter/value pairs through CreateCGIParm and collects the strings in a
 * local list in emission order. If the list is not empty, it joins them with CombainCGIParms into
 * a single SendCGIText appended to m_CgiSendTable. Every method returns 0 on success; on the first
 * CreateCGIParm failure it returns a non-zero code before that append, so a failed call queues
 * nothing. The capture-mode variants (_Encoder, _SC387, _SW458) derive the same CGI type from
 * different inputs, so callers pick the one that fits the device.
 */
using System;
using System.Collections.Generic;
using System.Text;
using Lorvolin.Bus.AdminConsole.AcCommon;
using Lorvolin.Bus.AdminConsole.AcProtocol;

namespace Lorvolin.Bus.AdminConsole.AcSettingCtrl
{
    public partial class CgiCreate
    {
        //------------------------------------------------------------------------------------------------
        //[目的]  IMAGE CAPTURE MODE 送信文字列生成
        //[引数]  なし
        //[戻値]  0:正常終了 0以外:異常終了
        //------------------------------------------------------------------------------------------------
        public int CreateCgiTextImageCaptureMode()
        {
            // Builds the ImageCaptureMode entry in three stages. First, from a changed
            // IMAGE_CAPTURE_MODE, it emits a JPEG_CAPTURE_MODE value and an IMAGE aspect ratio; if
            // the mode is unchanged, it re-sends the ratio RatioGet reports. Second, it emits an
            // IMAGE_ORIENTATION value when any changed resolution equals 4. Third, it queues
            // everything collected as one entry.
            int parmcgiid;
            string parmstr = null;
            List<string> parmLists = new List<string>();
            int imgRatioPrm;
            // Only read when parmcgiid is not NONE, and every case that sets parmcgiid to
            // JPEG_CAPTURE_MODE also assigns this, so the -1 start value is never sent.
            int captureModePrm = -1;

            bool changed = true;
            SendCGIText sendInfo;
            bool[] p_ValueChangeFlag;

            // Filled through RatioGet only when the capture mode is unchanged; if it stays
            // Unknown, no IMAGE parameter is emitted in that branch.
            eImageRatio imgRatio = eImageRatio.Unknown;

            parmstr = null;
            // -1 means "no ratio chosen from the capture mode". It decides both whether IMAGE is
            // sent in the first branch and which orientation the resolution check further down
            // picks.
            imgRatioPrm = -1;
            
            // Works on a copy of the flag array, so the checks below see one consistent set of
            // flags for this stage.
            p_ValueChangeFlag = (bool[])m_ValueChangeFlag.Clone();
            if (p_ValueChangeFlag[(int)eSettingCtrlParam.IMAGE_CAPTURE_MODE] == changed)
            {
                // The stored capture mode must be non-null and unboxable to int here, because it
                // is cast directly, unlike the resolution reads below which test for null first.
                switch ((eImageCaptureMode)m_PropertyValue[(int)eSettingCtrlParam.IMAGE_CAPTURE_MODE])
                {
                    // The cases come in pairs that share one JPEG capture mode and differ only in
                    // ratio: Auto/SPro use Auto, MPeg0/MPeg1 use MPeg0, MJpeg0/MJpeg1 use MJpeg0,
                    // with the first of each pair at Ratio43 and the second at Ratio169.
                    case eImageCaptureMode.Auto:
                        parmcgiid = (int)eCGIParam.JPEG_CAPTURE_MODE;
                        captureModePrm = (int)eJpegCaptureMode.Auto;
                        imgRatioPrm = (int)eImageRatio.Ratio43;
                        break;
                    // SPro reuses the Auto capture mode, and only the 16:9 ratio tells it apart
                    // from Auto on the device side.
                    case eImageCaptureMode.SPro:
                        parmcgiid = (int)eCGIParam.JPEG_CAPTURE_MODE;
                        captureModePrm = (int)eJpegCaptureMode.Auto;
                        imgRatioPrm = (int)eImageRatio.Ratio169;
                        break;
                    case eImageCaptureMode.MPeg0:
                        parmcgiid = (int)eCGIParam.JPEG_CAPTURE_MODE;
                        captureModePrm = (int)eJpegCaptureMode.MPeg0;
                        imgRatioPrm = (int)eImageRatio.Ratio43;
                        break;
                    case eImageCaptureMode.MPeg1:
                        parmcgiid = (int)eCGIParam.JPEG_CAPTURE_MODE;
                        captureModePrm = (int)eJpegCaptureMode.MPeg0;
                        imgRatioPrm = (int)eImageRatio.Ratio169;
                        break;
                    case eImageCaptureMode.MJpeg0:
                        parmcgiid = (int)eCGIParam.JPEG_CAPTURE_MODE;
                        captureModePrm = (int)eJpegCaptureMode.MJpeg0;
                        imgRatioPrm = (int)eImageRatio.Ratio43;
                        break;
                    case eImageCaptureMode.MJpeg1:
                        parmcgiid = (int)eCGIParam.JPEG_CAPTURE_MODE;
                        captureModePrm = (int)eJpegCaptureMode.MJpeg0;
                        imgRatioPrm = (int)eImageRatio.Ratio169;
                        break;
                    // An unlisted mode leaves parmcgiid NONE and imgRatioPrm at -1, so neither
                    // JPEG_CAPTURE_MODE nor IMAGE is emitted. The orientation step then behaves as
                    // if no ratio was chosen.
                    default:
                        parmcgiid = (int)eCGIParam.NONE;
                        break;
                }
                if ((int)eCGIParam.NONE != parmcgiid)
                {
                    // A failure here returns 1 at once; the strings gathered so far are dropped
                    // and nothing is added to m_CgiSendTable.
                    if (0 != CreateCGIParm(parmcgiid, captureModePrm, ref parmstr))
                    {
                        return 1; //異常終了
                    }
                    parmLists.Add(parmstr);
                }

                // Cleared so the IMAGE call starts from an empty output string rather than the
                // capture-mode string just stored.
                parmstr = string.Empty;
                // Example: MJpeg1 gives captureModePrm MJpeg0 and imgRatioPrm Ratio169. Both
                // parameters are sent, in the order capture mode then image.
                if (-1 != imgRatioPrm)
                {
                    if (0 != CreateCGIParm((int)eCGIParam.IMAGE, imgRatioPrm, ref parmstr))
                    {
                        return 1; //異常終了
                    }
                    parmLists.Add(parmstr);
                }
            }
            else
            {
                // Capture mode unchanged: the current ratio is fetched and re-sent as IMAGE. This
                // ratio is not copied into imgRatioPrm, so the orientation test below still sees
                // -1.
                RatioGet(ref imgRatio);
                if (imgRatio != eImageRatio.Unknown)
                {
                    if (0 != CreateCGIParm((int)eCGIParam.IMAGE, (int)imgRatio, ref parmstr))
                    {
                        return 1; //異常終了
                    }
                    parmLists.Add(parmstr);
                }
            }


            //Encoding 設定割り当て.
            parmstr = null;
            // Each holds the changed resolution value, or -1 when its flag is clear or the stored
            // value is null. A non-null value must be unboxable to int.
            var prm1 = -1;
            var prm2 = -1;
            var prm3 = -1;

            // A fresh copy of the flags; the capture-mode block above did not modify the first
            // copy, so both copies hold the same values.
            p_ValueChangeFlag = (bool[])m_ValueChangeFlag.Clone();
            if (p_ValueChangeFlag[(int)eSettingCtrlParam.JPEG_RESOLUTION] == changed)
            {
                var val = m_PropertyValue[(int)eSettingCtrlParam.JPEG_RESOLUTION];
                if (val != null)
                {
                    prm1 = (int)val;
                }
            }
            if (p_ValueChangeFlag[(int)eSettingCtrlParam.H264_RESOLUTION1] == changed)
            {
                var val = m_PropertyValue[(int)eSettingCtrlParam.H264_RESOLUTION1];
                if (val != null)
                {
                    prm2 = (int)val;
                }
            }
            if (p_ValueChangeFlag[(int)eSettingCtrlParam.H264_RESOLUTION2] == changed)
            {
                var val = m_PropertyValue[(int)eSettingCtrlParam.H264_RESOLUTION2];
                if (val != null)
                {
                    prm3 = (int)val;
                }
            }
            // The three resolution kinds are compared against the same literal 4. Any one of them
            // matching is enough to emit an orientation parameter.
            if (prm1 == 4 || prm2 == 4 || prm3 == 4 )
            {
                // Example: capture mode unchanged (imgRatioPrm -1) and H264_RESOLUTION1 changed to
                // 4 gives IMAGE_ORIENTATION OFF. A ratio whose integer value is 0 gives OFF as
                // well.
                if ((imgRatioPrm == -1) || (imgRatioPrm == 0))
                {
                    if (0 != CreateCGIParm((int)eCGIParam.IMAGE_ORIENTATION, (int)eImageOrientation.OFF, ref parmstr))
                    {
                        return 1; //異常終了
                    }
                    parmLists.Add(parmstr);
                }
                else if (imgRatioPrm == 1)
                {
                    // A ratio whose integer value is 1 gives ON. Any other imgRatioPrm value emits
                    // no orientation parameter even when a resolution is 4.
                    if (0 != CreateCGIParm((int)eCGIParam.IMAGE_ORIENTATION, (int)eImageOrientation.ON, ref parmstr))
                    {
                        return 1; //異常終了
                    }
                    parmLists.Add(parmstr);
                }
            }

            // Nothing is queued when no stage produced a parameter, so an unchanged capture mode
            // with an Unknown ratio and no matching resolution leaves m_CgiSendTable untouched.
            if (0 < parmLists.Count)
            {
                sendInfo = new SendCGIText();
                sendInfo.CGIType = (int)eCGIType.ImageCaptureMode;
                sendInfo.CGIName = this.GetCgiName((int)eCGIType.ImageCaptureMode);
                // The joined string keeps list order: capture mode, then image ratio, then
                // orientation.
                sendInfo.CGIParm = CombainCGIParms(parmLists);

                // Appends one entry per call; calling the method twice with the same flags queues
                // the same parameters twice.
                m_CgiSendTable.Add(sendInfo);
            }

            return 0; //正常終了
        }



        //------------------------------------------------------------------------------------------------
        //[目的]  IMAGE CAPTURE MODE 送信文字列生成
        //[引数]  なし
        //[戻値]  0:正常終了 0以外:異常終了
        //------------------------------------------------------------------------------------------------
        public int CreateCgiTextImageCaptureMode_Encoder()
        {

            // Derives JPEG capture mode and aspect ratio from the changed resolutions instead of
            // from the capture-mode setting. A changed JPEG resolution wins; otherwise the first
            // changed H.264 resolution is used.
            string parmstr = null;
            List<string> parmLists = new List<string>();

            bool changed = true;
            SendCGIText sendInfo;
            bool[] p_ValueChangeFlag;

            parmstr = null;
            var prm2 = -1;

            // Capture mode chosen from the resolution: D1 for D1 resolutions, Other for the
            // remaining supported ones.
            var encRes1 = -1;

            parmstr = null;
            // Boxed -1 marks "not changed". A flagged entry replaces it with the stored value,
            // which must then be non-null and unboxable to int for the casts below.
            object resolution1 = -1;
            object resolution2 = -1;
            object resolution3 = -1;


            // Snapshot of the flags; only the three resolution flags are consulted in this
            // variant.
            p_ValueChangeFlag = (bool[])m_ValueChangeFlag.Clone();
            if (p_ValueChangeFlag[(int)eSettingCtrlParam.JPEG_RESOLUTION] == changed)
            {
                resolution1 = m_PropertyValue[(int)eSettingCtrlParam.JPEG_RESOLUTION];
            }
            if (p_ValueChangeFlag[(int)eSettingCtrlParam.H264_RESOLUTION1] == changed)
            {
                resolution2 = m_PropertyValue[(int)eSettingCtrlParam.H264_RESOLUTION1];
            }
            if (p_ValueChangeFlag[(int)eSettingCtrlParam.H264_RESOLUTION2] == changed)
            {
                resolution3 = m_PropertyValue[(int)eSettingCtrlParam.H264_RESOLUTION2];
            }


            // A changed JPEG resolution takes precedence: when it is set, the H.264 resolutions
            // are ignored even if the JPEG value falls in neither group and nothing is emitted.
            if ((int)resolution1 != -1)
            {
                // The 4:3 group: 320x240, 640x480 and D1 all send IMAGE Ratio43.
                if ((eJpegResolution)resolution1 == eJpegResolution.JpegResolution320x240 ||
                    (eJpegResolution)resolution1 == eJpegResolution.JpegResolution640x480 ||
                    (eJpegResolution)resolution1 == eJpegResolution.JpegResolutionD1)
                {
                    // Example: JPEG_RESOLUTION changed to D1 sends JPEG_CAPTURE_MODE D1 and IMAGE
                    // Ratio43. A change to 640x480 sends JPEG_CAPTURE_MODE Other and IMAGE
                    // Ratio43.
                    if ((eJpegResolution)resolution1 == eJpegResolution.JpegResolutionD1)
                    {
                        encRes1 = (int)eJpegCaptureMode.D1;
                    }
                    else
                    {
                        encRes1 = (int)eJpegCaptureMode.Other;
                    }
                    if (0 != CreateCGIParm((int)eCGIParam.JPEG_CAPTURE_MODE, encRes1, ref parmstr))
                    {
                        return 1; //異常終了
                    }
                    parmLists.Add(parmstr);

                    // Cleared so the IMAGE call does not start from the capture-mode string.
                    parmstr = null;
                    if (0 != CreateCGIParm((int)eCGIParam.IMAGE, (int)eImageRatio.Ratio43, ref parmstr))
                    {
                        return 1; //異常終了
                    }
                    parmLists.Add(parmstr);
                }
                else 
                {
                    // The 16:9 group: 320x180 and 640x360 send capture mode Other with IMAGE
                    // Ratio169. Any other JPEG value adds nothing.
                    if ((eJpegResolution)resolution1 == eJpegResolution.JpegResolution320x180 || (eJpegResolution)resolution1 == eJpegResolution.JpegResolution640x360 )
                    {
                        encRes1 = (int)eJpegCaptureMode.Other;
                    
                        if (0 != CreateCGIParm((int)eCGIParam.JPEG_CAPTURE_MODE, encRes1, ref parmstr))
                        {
                            return 1; //異常終了
                        }
                        parmLists.Add(parmstr);

                        parmstr = null;
                        if (0 != CreateCGIParm((int)eCGIParam.IMAGE, (int)eImageRatio.Ratio169, ref parmstr))
                        {
                            return 1; //異常終了
                        }
                        parmLists.Add(parmstr);
                    }
                }
                
            }
            else if (((int)resolution2 != -1) || ((int)resolution3 != -1))
            {
                // H264_RESOLUTION1 is preferred; H264_RESOLUTION2 is used only when the first is
                // unchanged.
                if ((int)resolution2 != -1)
                {
                    prm2 = (int)resolution2;
                }
                else
                {
                    prm2 = (int)resolution3;
                }

                
                // Same grouping as the JPEG branch but tested against eH264Resolution. Example:
                // JPEG unchanged and H264_RESOLUTION2 changed to 640x360 gives JPEG_CAPTURE_MODE
                // Other and IMAGE Ratio169.
                if ((eH264Resolution)prm2 == eH264Resolution.H264Resolution320x240 ||
                    (eH264Resolution)prm2 == eH264Resolution.H264Resolution640x480 ||
                    (eH264Resolution)prm2 == eH264Resolution.H264ResolutionD1)
                {
                    if ((eH264Resolution)prm2 == eH264Resolution.H264ResolutionD1)
                    {
                        encRes1 = (int)eJpegCaptureMode.D1;
                    }
                    else
                    {
                        encRes1 = (int)eJpegCaptureMode.Other;
                    }
                    if (0 != CreateCGIParm((int)eCGIParam.JPEG_CAPTURE_MODE, encRes1, ref parmstr))
                    {
                        return 1; //異常終了
                    }
                    parmLists.Add(parmstr);

                    parmstr = null;
                    if (0 != CreateCGIParm((int)eCGIParam.IMAGE, (int)eImageRatio.Ratio43, ref parmstr))
                    {
                        return 1; //異常終了
                    }
                    parmLists.Add(parmstr);
                }
                else
                {
                    // H.264 values outside both groups emit nothing, so the method then queues no
                    // entry.
                    if ((eH264Resolution)prm2 == eH264Resolution.H264Resolution320x180 || (eH264Resolution)prm2 == eH264Resolution.H264Resolution640x360)
                    {
                        encRes1 = (int)eJpegCaptureMode.Other;
                    
                        if (0 != CreateCGIParm((int)eCGIParam.JPEG_CAPTURE_MODE, encRes1, ref parmstr))
                        {
                            return 1; //異常終了
                        }
                        parmLists.Add(parmstr);

                        parmstr = null;
                        if (0 != CreateCGIParm((int)eCGIParam.IMAGE, (int)eImageRatio.Ratio169, ref parmstr))
                        {
                            return 1; //異常終了
                        }
                        parmLists.Add(parmstr);
                    }
                }

            }
            // At most two parameters reach the list here, capture mode then ratio, and both come
            // from the same resolution.
            if (0 < parmLists.Count)
            {
                sendInfo = new SendCGIText();
                sendInfo.CGIType = (int)eCGIType.ImageCaptureMode;
                sendInfo.CGIName = this.GetCgiName((int)eCGIType.ImageCaptureMode);
                sendInfo.CGIParm = CombainCGIParms(parmLists);

                m_CgiSendTable.Add(sendInfo);
            }

            return 0; //正常終了
        }

        //------------------------------------------------------------------------------------------------
        //[目的]  IMAGE CAPTURE MODE 送信文字列生成
        //[引数]  なし
        //[戻値]  0:正常終了 0以外:異常終了
        //------------------------------------------------------------------------------------------------
        public int CreateCgiTextImageCaptureMode_SC387()
        {

            // Variant that reacts when any of the three resolution flags is set. It always uses
            // capture mode Other, picks the ratio from the first non-empty resolution in the order
            // JPEG, H264_RESOLUTION1, H264_RESOLUTION2, and always ends with an orientation
            // parameter.
            string parmstr = null;
            List<string> parmLists = new List<string>();
                        
            bool changed = true;
            SendCGIText sendInfo;

            parmstr = null;
            bool[] p_ValueChangeFlag;

            object resolution1;
            object resolution2;
            object resolution3;

            p_ValueChangeFlag = (bool[])m_ValueChangeFlag.Clone();
            // Only one flag needs to be set: once inside, all three values are read whether or not
            // their own flag changed.
            if (p_ValueChangeFlag[(int)eSettingCtrlParam.JPEG_RESOLUTION] == changed ||
                p_ValueChangeFlag[(int)eSettingCtrlParam.H264_RESOLUTION1] == changed ||
                p_ValueChangeFlag[(int)eSettingCtrlParam.H264_RESOLUTION2] == changed)
             {
                // A null value becomes boxed -1 so the int and enum casts below work and the value
                // counts as "not set".
                resolution1 = m_PropertyValue[(int)eSettingCtrlParam.JPEG_RESOLUTION];
                if (resolution1 == null)
                {
                    resolution1 = -1;
                }

                resolution2 = m_PropertyValue[(int)eSettingCtrlParam.H264_RESOLUTION1];
                if (resolution2 == null)
                {
                    resolution2 = -1;
                }
                
                resolution3 = m_PropertyValue[(int)eSettingCtrlParam.H264_RESOLUTION2];
                if (resolution3 == null)
                {
                    resolution3 = -1;
                }
             

                // The JPEG value, when present, decides the ratio even if an H.264 resolution also
                // changed.
                if ((int)resolution1 != -1)
                {
                    // Capture mode Other is emitted before the ratio check, so it is sent even
                    // when the resolution falls in neither ratio group.
                    if (0 != CreateCGIParm((int)eCGIParam.JPEG_CAPTURE_MODE, (int)eJpegCaptureMode.Other, ref parmstr))
                    {
                        return 1; //異常終了
                    }
                    parmLists.Add(parmstr);

                    parmstr = null;
                    // 4:3 group for this variant adds 800x600 and 1280x960 to 320x240 and 640x480.
                    if ((eJpegResolution)resolution1 == eJpegResolution.JpegResolution320x240 || 
                        (eJpegResolution)resolution1 == eJpegResolution.JpegResolution640x480 ||
                        (eJpegResolution)resolution1 == eJpegResolution.JpegResolution800x600 ||
                        (eJpegResolution)resolution1 == eJpegResolution.JpegResolution1280x960)
                    {
                        if (0 != CreateCGIParm((int)eCGIParam.IMAGE, (int)eImageRatio.Ratio43, ref parmstr))
                        {
                            return 1; //異常終了
                        }
                        parmLists.Add(parmstr);
                    }
                    else if ((eJpegResolution)resolution1 == eJpegResolution.JpegResolution320x180
                            || (eJpegResolution)resolution1 == eJpegResolution.JpegResolution640x360
                            || (eJpegResolution)resolution1 == eJpegResolution.JpegResolution1280x720)
                    {
                        // 16:9 group: 320x180, 640x360 and 1280x720. A JPEG value in neither group
                        // leaves only the capture mode and orientation.
                        if (0 != CreateCGIParm((int)eCGIParam.IMAGE, (int)eImageRatio.Ratio169, ref parmstr))
                        {
                            return 1; //異常終了
                        }
                        parmLists.Add(parmstr);

                    }
                }
                else
                {
                    // Used only when JPEG is -1; handled like the JPEG branch but tested against
                    // eH264Resolution.
                    if ((int)resolution2 != -1)
                    {
                        if (0 != CreateCGIParm((int)eCGIParam.JPEG_CAPTURE_MODE, (int)eJpegCaptureMode.Other, ref parmstr))
                        {
                            return 1; //異常終了
                        }
                        parmLists.Add(parmstr);

                        parmstr = null;
                        if ((eH264Resolution)resolution2 == eH264Resolution.H264Resolution320x240 ||
                            (eH264Resolution)resolution2 == eH264Resolution.H264Resolution640x480 ||
                            (eH264Resolution)resolution2 == eH264Resolution.H264Resolution800x600 ||
                            (eH264Resolution)resolution2 == eH264Resolution.H264Resolution1280x960)
                        {
                            if (0 != CreateCGIParm((int)eCGIParam.IMAGE, (int)eImageRatio.Ratio43, ref parmstr))
                            {
                                return 1; //異常終了
                            }
                            parmLists.Add(parmstr);
                        }
                        else if ((eH264Resolution)resolution2 == eH264Resolution.H264Resolution320x180
                                || (eH264Resolution)resolution2 == eH264Resolution.H264Resolution640x360
                                || (eH264Resolution)resolution2 == eH264Resolution.H264Resolution1280x720)
                        {
                            if (0 != CreateCGIParm((int)eCGIParam.IMAGE, (int)eImageRatio.Ratio169, ref parmstr))
                            {
                                return 1; //異常終了
                            }
                            parmLists.Add(parmstr);

                        }
                    }
                    else
                    {
                        // The second H.264 resolution emits only the IMAGE ratio; unlike the two
                        // branches above, it sends no JPEG_CAPTURE_MODE.
                        if ((int)resolution3 != -1)
                        {
                            if ((eH264Resolution)resolution3 == eH264Resolution.H264Resolution320x240 ||
                                (eH264Resolution)resolution3 == eH264Resolution.H264Resolution640x480 ||
                                (eH264Resolution)resolution3 == eH264Resolution.H264Resolution800x600 ||
                                (eH264Resolution)resolution3 == eH264Resolution.H264Resolution1280x960)
                            {
                                if (0 != CreateCGIParm((int)eCGIParam.IMAGE, (int)eImageRatio.Ratio43, ref parmstr))
                                {
                                    return 1; //異常終了
                                }
                                parmLists.Add(parmstr);
                            }
                            else if ((eH264Resolution)resolution3 == eH264Resolution.H264Resolution320x180
                                    || (eH264Resolution)resolution3 == eH264Resolution.H264Resolution640x360
                                    || (eH264Resolution)resolution3 == eH264Resolution.H264Resolution1280x720)
                            {
                                if (0 != CreateCGIParm((int)eCGIParam.IMAGE, (int)eImageRatio.Ratio169, ref parmstr))
                                {
                                    return 1; //異常終了
                                }
                                parmLists.Add(parmstr);

                            }
                        }
                    }
                }

                // Each value is compared against 800x600 of its own enum; any match gives OFF.
                // Example: JPEG -1, H264_RESOLUTION1 800x600 gives capture mode Other, IMAGE
                // Ratio43, orientation OFF.
                if ((eJpegResolution)resolution1 == eJpegResolution.JpegResolution800x600 ||
                    (eH264Resolution)resolution2 == eH264Resolution.H264Resolution800x600 ||
                    (eH264Resolution)resolution3 == eH264Resolution.H264Resolution800x600)
                {
                    if (0 != CreateCGIParm((int)eCGIParam.IMAGE_ORIENTATION, (int)eImageOrientation.OFF, ref parmstr))
                    {
                        return 1; //異常終了
                    }
                    parmLists.Add(parmstr);
                }
                else 
                {
                    // Every other combination gives ON, including all three values being -1. In
                    // that case orientation ON is the only parameter sent.
                    if (0 != CreateCGIParm((int)eCGIParam.IMAGE_ORIENTATION, (int)eImageOrientation.ON, ref parmstr))
                    {
                        return 1; //異常終了
                    }
                    parmLists.Add(parmstr);
                }
             }


            // Reached with an empty list only when none of the three resolution flags was set.
            if (0 < parmLists.Count)
            {
                sendInfo = new SendCGIText();
                sendInfo.CGIType = (int)eCGIType.ImageCaptureMode;
                sendInfo.CGIName = this.GetCgiName((int)eCGIType.ImageCaptureMode);
                sendInfo.CGIParm = CombainCGIParms(parmLists);

                m_CgiSendTable.Add(sendInfo);
            }

            return 0; //正常終了
        }

        // (#18690) SW458
        public int CreateCgiTextImageCaptureMode_SW458()
        {
            // Variant that reads IMAGE_CAPTURE_MODE and compares it against eSW458Resolution
            // values. It emits a STREAM_TYPE chosen by resolution family and then a
            // STREAM_PRIORITY chosen per value. Unlike the other builders, a failure returns
            // CreateCGIParm's own code instead of 1.
            string parmstr = null;
            List<string> parmLists = new List<string>();

            bool changed = true;
            SendCGIText sendInfo;

            parmstr = null;
            bool[] p_ValueChangeFlag;
            // Holds the raw capture-mode value; it is compared as int against each
            // eSW458Resolution member.
            object resolution;

            p_ValueChangeFlag = (bool[])m_ValueChangeFlag.Clone();
            if (p_ValueChangeFlag[(int)eSettingCtrlParam.IMAGE_CAPTURE_MODE] == changed)
            {
                resolution = m_PropertyValue[(int)eSettingCtrlParam.IMAGE_CAPTURE_MODE];
                // A null or -1 value sends nothing for this change.
                if (resolution != null && -1 != (int)resolution)
                {
                    int rett;

                    // These ten values, the six H.264 streaming modes and the four HD720 modes,
                    // select PalResolution in the else branch; every other value is tested against
                    // the NTSC set.
                    if ((int)resolution != (int)eSW458Resolution.H264Streaming320x176_25fps_20Mbps &&
                             (int)resolution != (int)eSW458Resolution.H264Streaming432x240_25fps_20Mbps &&
                             (int)resolution != (int)eSW458Resolution.H264Streaming480x268_25fps_20Mbps &&

                             (int)resolution != (int)eSW458Resolution.H264Streaming320x176_50fps_20Mbps &&
                             (int)resolution != (int)eSW458Resolution.H264Streaming432x240_50fps_20Mbps &&
                             (int)resolution != (int)eSW458Resolution.H264Streaming480x268_50fps_20Mbps &&

                             (int)resolution != (int)eSW458Resolution.HD720Automatic &&
                             (int)resolution != (int)eSW458Resolution.HD720Quality &&
                             (int)resolution != (int)eSW458Resolution.HD720Resolution &&
                             (int)resolution != (int)eSW458Resolution.HD720Bandwidth)
                    {
                        // The SXGA and HD1080 modes, including both half-frame-rate ones, select
                        // NtscResolution. A value in neither set gets no stream type and matches
                        // no priority branch below, so no entry is queued.
                        if ((int)resolution == (int)eSW458Resolution.SXGA_Automatic ||
                            (int)resolution == (int)eSW458Resolution.SXGA_Quality ||
                            (int)resolution == (int)eSW458Resolution.SXGA_Resolution ||
                            (int)resolution == (int)eSW458Resolution.SXGA_Bandwidth ||
                            (int)resolution == (int)eSW458Resolution.HD1080_Automatic ||
                            (int)resolution == (int)eSW458Resolution.HD1080_Quality ||
                            (int)resolution == (int)eSW458Resolution.HD1080_Resolution ||
                            (int)resolution == (int)eSW458Resolution.HD1080_Bandwidth ||
                            (int)resolution == (int)eSW458Resolution.SXGA_Automatic_Halfframerate ||
                            (int)resolution == (int)eSW458Resolution.HD1080_Automatic_Halfframerate)
                        {
                            // The failure code from CreateCGIParm is passed back unchanged rather
                            // than mapped to 1.
                            rett = CreateCGIParm((int)eCGIParam.STREAM_TYPE, (int)eSW548StreamType.NtscResolution, ref parmstr);
                            if (0 != rett)
                            {
                                return rett; //異常終了
                            }

                            parmLists.Add(parmstr);
                        }
                    }
                    else
                    {
                        // Example: HD720Quality is in the first set, so STREAM_TYPE PalResolution
                        // is sent, followed below by STREAM_PRIORITY Quality_half.
                        rett = CreateCGIParm((int)eCGIParam.STREAM_TYPE, (int)eSW548StreamType.PalResolution, ref parmstr);
                        if (0 != rett)
                        {
                            return rett; //異常終了
                        }

                        parmLists.Add(parmstr);
                    }

                    // Priority.
                    parmstr = null;
                    // Priority is chosen per value. SXGA modes map to the plain priority, HD720
                    // modes to the _half form and HD1080 modes to the _HD form, for Automatic,
                    // Quality, Resolution and Bandwidth (Network_usage).
                    if ((int)resolution == (int)eSW458Resolution.SXGA_Automatic)
                    {
                        rett = CreateCGIParm((int)eCGIParam.STREAM_PRIORITY, (int)eSW548StreamPriority.Automatic, ref parmstr);
                        if (0 != rett)
                        {
                            return rett; //異常終了
                        }

                        parmLists.Add(parmstr);
                    }
                    else if ((int)resolution == (int)eSW458Resolution.HD720Automatic)
                    {
                        rett = CreateCGIParm((int)eCGIParam.STREAM_PRIORITY, (int)eSW548StreamPriority.Automatic_half, ref parmstr);
                        if (0 != rett)
                        {
                            return rett; //異常終了
                        }

                        parmLists.Add(parmstr);
                    }
                    else if ((int)resolution == (int)eSW458Resolution.HD1080_Automatic)
                    {
                        rett = CreateCGIParm((int)eCGIParam.STREAM_PRIORITY, (int)eSW548StreamPriority.Automatic_HD, ref parmstr);
                        if (0 != rett)
                        {
                            return rett; //異常終了
                        }

                        parmLists.Add(parmstr);
                    }
                    else if ((int)resolution == (int)eSW458Resolution.SXGA_Quality)
                    {
                        rett = CreateCGIParm((int)eCGIParam.STREAM_PRIORITY, (int)eSW548StreamPriority.Quality, ref parmstr);
                        if (0 != rett)
                        {
                            return rett; //異常終了
                        }

                        parmLists.Add(parmstr);
                    }
                    else if ((int)resolution == (int)eSW458Resolution.HD720Quality)
                    {
                        rett = CreateCGIParm((int)eCGIParam.STREAM_PRIORITY, (int)eSW548StreamPriority.Quality_half, ref parmstr);
                        if (0 != rett)
                        {
                            return rett; //異常終了
                        }

                        parmLists.Add(parmstr);
                    }
                    else if ((int)resolution == (int)eSW458Resolution.HD1080_Quality)
                    {
                        rett = CreateCGIParm((int)eCGIParam.STREAM_PRIORITY, (int)eSW548StreamPriority.Quality_HD, ref parmstr);
                        if (0 != rett)
                        {
                            return rett; //異常終了
                        }

                        parmLists.Add(parmstr);
                    }
                    else if ((int)resolution == (int)eSW458Resolution.SXGA_Resolution)
                    {
                        rett = CreateCGIParm((int)eCGIParam.STREAM_PRIORITY, (int)eSW548StreamPriority.Resolution, ref parmstr);
                        if (0 != rett)
                        {
                            return rett; //異常終了
                        }

                        parmLists.Add(parmstr);
                    }
                    else if ((int)resolution == (int)eSW458Resolution.HD720Resolution)
                    {
                        rett = CreateCGIParm((int)eCGIParam.STREAM_PRIORITY, (int)eSW548StreamPriority.Resolution_half, ref parmstr);
                        if (0 != rett)
                        {
                            return rett; //異常終了
                        }

                        parmLists.Add(parmstr);
                    }
                    else if ((int)resolution == (int)eSW458Resolution.HD1080_Resolution)
                    {
                        rett = CreateCGIParm((int)eCGIParam.STREAM_PRIORITY, (int)eSW548StreamPriority.Resolution_HD, ref parmstr);
                        if (0 != rett)
                        {
                            return rett; //異常終了
                        }

                        parmLists.Add(parmstr);
                    }
                    else if ((int)resolution == (int)eSW458Resolution.SXGA_Bandwidth)
                    {
                        // Example: SXGA_Bandwidth sends STREAM_TYPE NtscResolution then
                        // STREAM_PRIORITY Network_usage.
                        rett = CreateCGIParm((int)eCGIParam.STREAM_PRIORITY, (int)eSW548StreamPriority.Network_usage, ref parmstr);
                        if (0 != rett)
                        {
                            return rett; //異常終了
                        }

                        parmLists.Add(parmstr);
                    }
                    else if ((int)resolution == (int)eSW458Resolution.HD720Bandwidth)
                    {
                        rett = CreateCGIParm((int)eCGIParam.STREAM_PRIORITY, (int)eSW548StreamPriority.Network_usage_half, ref parmstr);
                        if (0 != rett)
                        {
                            return rett; //異常終了
                        }

                        parmLists.Add(parmstr);
                    }
                    else if ((int)resolution == (int)eSW458Resolution.HD1080_Bandwidth)
                    {
                        rett = CreateCGIParm((int)eCGIParam.STREAM_PRIORITY, (int)eSW548StreamPriority.Network_usage_HD, ref parmstr);
                        if (0 != rett)
                        {
                            return rett; //異常終了
                        }

                        parmLists.Add(parmstr);
                    }
                    else if ((int)resolution == (int)eSW458Resolution.SXGA_Automatic_Halfframerate)
                    {
                        // Both half-frame-rate modes, SXGA and HD1080, share the Automatic_12
                        // priority.
                        rett = CreateCGIParm((int)eCGIParam.STREAM_PRIORITY, (int)eSW548StreamPriority.Automatic_12, ref parmstr);
                        if (0 != rett)
                        {
                            return rett; //異常終了
                        }

                        parmLists.Add(parmstr);
                    }
                    else if ((int)resolution == (int)eSW458Resolution.HD1080_Automatic_Halfframerate)
                    {
                        rett = CreateCGIParm((int)eCGIParam.STREAM_PRIORITY, (int)eSW548StreamPriority.Automatic_12, ref parmstr);
                        if (0 != rett)
                        {
                            return rett; //異常終了
                        }

                        parmLists.Add(parmstr);
                    }
                    else if ((int)resolution == (int)eSW458Resolution.H264Streaming320x176_50fps_20Mbps)
                    {
                        // The six H.264 streaming modes each map to the eSW548StreamPriority
                        // member with the same size, frame rate and bit rate.
                        rett = CreateCGIParm((int)eCGIParam.STREAM_PRIORITY, (int)eSW548StreamPriority.Resolution_320x176_50fps_20M, ref parmstr);
                        if (0 != rett)
                        {
                            return rett; //異常終了
                        }

                        parmLists.Add(parmstr);
                    }
                    else if ((int)resolution == (int)eSW458Resolution.H264Streaming432x240_50fps_20Mbps)
                    {
                        rett = CreateCGIParm((int)eCGIParam.STREAM_PRIORITY, (int)eSW548StreamPriority.Resolution_432x240_50fps_20M, ref parmstr);
                        if (0 != rett)
                        {
                            return rett; //異常終了
                        }

                        parmLists.Add(parmstr);
                    }
                    else if ((int)resolution == (int)eSW458Resolution.H264Streaming480x268_50fps_20Mbps)
                    {
                        rett = CreateCGIParm((int)eCGIParam.STREAM_PRIORITY, (int)eSW548StreamPriority.Resolution_480x268_50fps_20M, ref parmstr);
                        if (0 != rett)
                        {
                            return rett; //異常終了
                        }

                        parmLists.Add(parmstr);
                    }
                    else if ((int)resolution == (int)eSW458Resolution.H264Streaming320x176_25fps_20Mbps)
                    {
                        rett = CreateCGIParm((int)eCGIParam.STREAM_PRIORITY, (int)eSW548StreamPriority.Resolution_320x176_25fps_20M, ref parmstr);
                        if (0 != rett)
                        {
                            return rett; //異常終了
                        }

                        parmLists.Add(parmstr);
                    }
                    else if ((int)resolution == (int)eSW458Resolution.H264Streaming432x240_25fps_20Mbps)
                    {
                        rett = CreateCGIParm((int)eCGIParam.STREAM_PRIORITY, (int)eSW548StreamPriority.Resolution_432x240_25fps_20M, ref parmstr);
                        if (0 != rett)
                        {
                            return rett; //異常終了
                        }

                        parmLists.Add(parmstr);
                    }
                    else if ((int)resolution == (int)eSW458Resolution.H264Streaming480x268_25fps_20Mbps)
                    {
                        rett = CreateCGIParm((int)eCGIParam.STREAM_PRIORITY, (int)eSW548StreamPriority.Resolution_480x268_25fps_20M, ref parmstr);
                        if (0 != rett)
                        {
                            return rett; //異常終了
                        }

                        parmLists.Add(parmstr);
                    }
                }
             }

            // When reached, the list holds at most two strings: stream type first, then priority.
            if (0 < parmLists.Count)
            {
                sendInfo = new SendCGIText();
                sendInfo.CGIType = (int)eCGIType.ImageCaptureMode;
                sendInfo.CGIName = this.GetCgiName((int)eCGIType.ImageCaptureMode);
                sendInfo.CGIParm = CombainCGIParms(parmLists);

                m_CgiSendTable.Add(sendInfo);
            }

            return 0; //正常終了
        }

        //------------------------------------------------------------------------------------------------
        //[目的]  JPEG送信文字列生成
        //[引数]  modelno:モデルNo
        //[戻値]  0:正常終了 0以外:異常終了
        //------------------------------------------------------------------------------------------------
        public int CreateCgiTextJPEG(int modelno)
        {
            // Builds the JPEG entry from JPEG_RESET, JPEG_RESOLUTION and the two H.264
            // resolutions. A changed JPEG resolution passes through several stages (select, stream
            // ratio, RESOLUTION1, RESOLUTION2, and a model-specific slot), and the capture mode
            // and model number decide which stages fire. All stages add to one list, sent as a
            // single JPEG entry.
            bool changed = true;
            int ret = 0;
            object data;
            string parmstr = null;
            object tmp1;

            List<string> parmLists = new List<string>();
            SendCGIText sendInfo;
            object data2;
            // Both arrays are copied so every stage reads the same snapshot; the property copy
            // holds the same boxed values.
            bool[] p_ValueChangeFlag = (bool[])m_ValueChangeFlag.Clone();
            object[] p_PropertyValue = (object[])m_PropertyValue.Clone();

            ///////////////////////////////
            //Encoder specific
            tmp1 = p_PropertyValue[(int)eSettingCtrlParam.IMAGE_CAPTURE_MODE];
            // Current capture mode, or -1 when null. It gates the RESOLUTION1 and RESOLUTION2
            // stages and the first H264_RESOLUTION1 block, and is compared against
            // eJpegCaptureMode integers.
            if (tmp1 == null)
            {
                tmp1 = -1;
            }
            ///////////////////////////////

            parmstr = null;
            //level2 リセット
            if (p_ValueChangeFlag[(int)eSettingCtrlParam.JPEG_RESET] == changed)
            {
                data = p_PropertyValue[(int)eSettingCtrlParam.JPEG_RESET];
                // A null or -1 reset value sends no JPEG_RESET; any other value is passed through
                // unchanged.
                if (data != null && -1 != (int)data)
                {
                    ret = CreateCGIParm((int)eCGIParam.JPEG_RESET, (int)data, ref parmstr);

                    if (0 != ret)
                    {
                        // Returns 1 whatever non-zero code CreateCGIParm gave.
                        return 1; //異常終了
                    }
                    parmLists.Add(parmstr);
                }
            }
            //level2.5 (#16755) Encoder
            parmstr = null;
            if (p_ValueChangeFlag[(int)eSettingCtrlParam.JPEG_RESOLUTION] == changed)
            {
                data = p_PropertyValue[(int)eSettingCtrlParam.JPEG_RESOLUTION];
                // Only the six listed resolutions send JPEG_RESOLUTION_SELECT, with the resolution
                // value itself.
                if (data != null && -1 != (int)data)
                {
                    switch ((int)data)
                    {
                        case (int)eJpegResolution.JpegResolution320x240:
                        case (int)eJpegResolution.JpegResolution640x480:
                        case (int)eJpegResolution.JpegResolution1280x960:
                        case (int)eJpegResolution.JpegResolutionD1:
                        case (int)eJpegResolution.JpegResolution320x180:
                        case (int)eJpegResolution.JpegResolution640x360:
                            ret = CreateCGIParm((int)eCGIParam.JPEG_RESOLUTION_SELECT, (int)data, ref parmstr);
                            break;
                        default:
                            break;
                    }

                    if (0 != ret)
                    {
                        return 1; //異常終了
                    }
                    parmLists.Add(parmstr);

                }
            }

            //level3 (#12209)
            parmstr = null;
            if (p_ValueChangeFlag[(int)eSettingCtrlParam.JPEG_RESOLUTION] == changed)
            {
                data = p_PropertyValue[(int)eSettingCtrlParam.JPEG_RESOLUTION];
                if (data != null && -1 != (int)data)
                {
                    // Picks STREAM_RESOLUTION_SELECT from the JPEG resolution. 320x240, 640x480,
                    // 1280x960, 320x180 and 640x360 send Ratio43.
                    switch ((int)data)
                    {
                        case (int)eJpegResolution.JpegResolution320x240:
                        case (int)eJpegResolution.JpegResolution640x480:
                        case (int)eJpegResolution.JpegResolution1280x960:
                        case (int)eJpegResolution.JpegResolution320x180:
                        case (int)eJpegResolution.JpegResolution640x360:
                            ret = CreateCGIParm((int)eCGIParam.STREAM_RESOLUTION_SELECT, (int)eStreamResolution.Ratio43, ref parmstr);
                            if (0 != ret)
                            {
                                return 1; //異常終了
                            }
                            parmLists.Add(parmstr);

                            break;
                        // 160x120, 80x60, 40x30 and D1 send Ratio169; any other resolution sends
                        // no stream ratio.
                        case (int)eJpegResolution.JpegResolution160x120:
                        case (int)eJpegResolution.JpegResolution80x60:
                        case (int)eJpegResolution.JpegResolution40x30:
                        case (int)eJpegResolution.JpegResolutionD1:
                            ret = CreateCGIParm((int)eCGIParam.STREAM_RESOLUTION_SELECT, (int)eStreamResolution.Ratio169, ref parmstr);
                            if (0 != ret)
                            {
                                return 1; //異常終了
                            }
                            parmLists.Add(parmstr);
                            
                            break;
                        default:
                            break;
                    }

                }
            }



            //level4
            if (p_ValueChangeFlag[(int)eSettingCtrlParam.JPEG_RESOLUTION] == changed)
            {
                data = p_PropertyValue[(int)eSettingCtrlParam.JPEG_RESOLUTION];
                if (data != null && -1 != (int)data)
                {
                    parmstr = null;
                    // With capture mode SPro, MPeg0, MJpeg0 or HDMPeg0, JPEG_RESOLUTION1 is not
                    // sent at all.
                    if (
                            (int)eJpegCaptureMode.SPro == (int)tmp1 ||
                            (int)eJpegCaptureMode.MPeg0 == (int)tmp1 ||
                            (int)eJpegCaptureMode.MJpeg0 == (int)tmp1 ||
                            (int)eJpegCaptureMode.HDMPeg0 == (int)tmp1
                       )
                    {
                        // 発行しない
                    }
                    else if ((int)eJpegResolution.JpegResolution160x120 == (int)data ||
                            (int)eJpegResolution.JpegResolution80x60 == (int)data ||
                            (int)eJpegResolution.JpegResolution640x360 == (int)data ||
                            (int)eJpegResolution.JpegResolution320x180 == (int)data )
                    {
                        
                        // 160x120, 80x60, 640x360 and 320x180 are sent as JPEG_RESOLUTION1
                        // unchanged.
                        ret = CreateCGIParm((int)eCGIParam.JPEG_RESOLUTION1, (int)data, ref parmstr);
                        if (0 != ret)
                        {
                            return 1; //異常終了
                        }
                        parmLists.Add(parmstr); 
                    }
                    else if ((int)eJpegResolution.JpegResolutionD1 == (int)data )
                    {
                        // D1 is sent to JPEG_RESOLUTION1 as 160x120, not as D1.
                        ret = CreateCGIParm((int)eCGIParam.JPEG_RESOLUTION1, (int)eJpegResolution.JpegResolution160x120, ref parmstr);
                        if (0 != ret)
                        {
                            return 1; //異常終了
                        }
                        parmLists.Add(parmstr);                 
                    }
                    else if ((int)eJpegResolution.JpegResolution1280x960 == (int)data )
                    {
                        ret = CreateCGIParm((int)eCGIParam.JPEG_RESOLUTION1, (int)data, ref parmstr);
                        if (0 != ret)
                        {
                            return 1; //異常終了
                        }
                        parmLists.Add(parmstr);
                    }
                    else if ( (int)eJpegResolution.JpegResolution320x240 == (int)data ||
                              (int)eJpegResolution.JpegResolution640x480 == (int)data )
                    {
                        // Example: 320x240 and 640x480 both send JPEG_RESOLUTION1 640x480.
                        // Resolutions not listed in any branch send nothing here.
                        ret = CreateCGIParm((int)eCGIParam.JPEG_RESOLUTION1, (int)eJpegResolution.JpegResolution640x480, ref parmstr);
                        if (0 != ret)
                        {
                            return 1; //異常終了
                        }
                        parmLists.Add(parmstr);
                    }
                }
            }

            //level5
            p_ValueChangeFlag = (bool[])m_ValueChangeFlag.Clone();
            if (p_ValueChangeFlag[(int)eSettingCtrlParam.JPEG_RESOLUTION] == changed)
            {
                data = p_PropertyValue[(int)eSettingCtrlParam.JPEG_RESOLUTION];
                if (data != null && -1 != (int)data)
                {
                    parmstr = null;
                    // Skipped for the same four capture modes as above, and also for 640x480,
                    // 640x360 and 1280x960. Every other value is sent as JPEG_RESOLUTION2
                    // unchanged.
                    if (
                           (int)eJpegCaptureMode.SPro == (int)tmp1 ||
                           (int)eJpegCaptureMode.MPeg0 == (int)tmp1 ||
                           (int)eJpegCaptureMode.MJpeg0 == (int)tmp1 ||
                           (int)eJpegCaptureMode.HDMPeg0 == (int)tmp1 ||
                           (int)eJpegResolution.JpegResolution640x480 == (int)data ||
                           (int)eJpegResolution.JpegResolution640x360 == (int)data ||
                           (int)eJpegResolution.JpegResolution1280x960 == (int)data
                        )
                    {
                        // 発行しない
                    }
                    else
                    {
                        ret = CreateCGIParm((int)eCGIParam.JPEG_RESOLUTION2, (int)data, ref parmstr);
                        if (0 != ret)
                        {
                            return 1; //異常終了
                        }
                        parmLists.Add(parmstr);
                    }
                }
            }

            //level6
            p_ValueChangeFlag = (bool[])m_ValueChangeFlag.Clone();
            // Example: default model, capture mode -1, JPEG 320x240 emits, in order, SELECT
            // 320x240, stream Ratio43, RESOLUTION1 640x480, RESOLUTION2 320x240 from the stage
            // above, and RESOLUTION2 320x240 again from this stage.
            if (p_ValueChangeFlag[(int)eSettingCtrlParam.JPEG_RESOLUTION] == changed)
            {
                data = p_PropertyValue[(int)eSettingCtrlParam.JPEG_RESOLUTION];
                if (data != null && -1 != (int)data)
                {
                    parmstr = null;
                    // Model-specific slot: SC_XR530, SC_XR551 and HX_MR300 use JPEG_RESOLUTION3.
                    // FI_CV18 uses JPEG_RESOLUTION4 for D1. Every other model, listed or not, uses
                    // JPEG_RESOLUTION2.
                    switch (modelno)
                    {
                        case (int)eModelNo.SC_XR530:
                        case (int)eModelNo.SC_XR551:
                        case (int)eModelNo.HX_MR300:
                            ret = CreateCGIParm((int)eCGIParam.JPEG_RESOLUTION3, (int)data, ref parmstr);
                            break;
                        case (int)eModelNo.FI_HD30:
                        case (int)eModelNo.FI_HD30_SD:
                        case (int)eModelNo.FI_HD40:
                        case (int)eModelNo.FI_HD30_1_c001:
                        case (int)eModelNo.SC_HD40:
                        case (int)eModelNo.SC_HX20:
                        case (int)eModelNo.FI_HD30_2_c001:
                        case (int)eModelNo.SC_HD50:
                        case (int)eModelNo.SC_SL10:
                        case (int)eModelNo.SC_XR550:
                        case (int)eModelNo.SC_HD50_A:
                        case (int)eModelNo.HX_WR5:
                        case (int)eModelNo.HX_WR10:
                        case (int)eModelNo.HX_WR10_A:
                        case (int)eModelNo.HX_WR20:
                            ret = CreateCGIParm((int)eCGIParam.JPEG_RESOLUTION2, (int)data, ref parmstr);
                            break;
                        case (int)eModelNo.FI_CV18:
                            // Reads the same snapshot value as data, so a D1 resolution on FI_CV18
                            // goes to JPEG_RESOLUTION4 and any other value to JPEG_RESOLUTION2.
                            if ((eJpegResolution)p_PropertyValue[(int)eSettingCtrlParam.JPEG_RESOLUTION] == eJpegResolution.JpegResolutionD1)
                            {
                                ret = CreateCGIParm((int)eCGIParam.JPEG_RESOLUTION4, (int)data, ref parmstr);
                            }
                            else
                            {
                                ret = CreateCGIParm((int)eCGIParam.JPEG_RESOLUTION2, (int)data, ref parmstr);
                            }

                            break;
                        default:
                            ret = CreateCGIParm((int)eCGIParam.JPEG_RESOLUTION2, (int)data, ref parmstr);
                            break;
                    }
                    if (0 != ret)
                    {
                        return 1; //異常終了
                    }
                    parmLists.Add(parmstr);
                }
            }

            // I & H.264
            if (p_ValueChangeFlag[(int)eSettingCtrlParam.H264_RESOLUTION1] == changed)
            {
                // This block reads the H264_RESOLUTION1 change; data is replaced here and keeps
                // this value for the later stage.
                data = p_PropertyValue[(int)eSettingCtrlParam.H264_RESOLUTION1];

                // Fires only when the capture mode is Other, MJpeg1 or HDMJpeg1, so an unset
                // capture mode (-1) skips it.
                if (data != null && -1 != (int)data && (((int)tmp1 == (int)eJpegCaptureMode.Other || (int)tmp1 == (int)eJpegCaptureMode.MJpeg1 || (int)tmp1 == (int)eJpegCaptureMode.HDMJpeg1)))
                {
                    parmstr = null;
                    // Same model mapping as the JPEG stage, with FI_CV18 testing the H.264 value
                    // for D1.
                    switch (modelno)
                    {
                        case (int)eModelNo.SC_XR530:
                        case (int)eModelNo.SC_XR551:
                        case (int)eModelNo.HX_MR300:
                            ret = CreateCGIParm((int)eCGIParam.JPEG_RESOLUTION3, (int)data, ref parmstr);
                            break;
                        case (int)eModelNo.FI_HD30:
                        case (int)eModelNo.FI_HD30_SD:
                        case (int)eModelNo.FI_HD40:
                        case (int)eModelNo.FI_HD30_1_c001:
                        case (int)eModelNo.SC_HD40:
                        case (int)eModelNo.SC_HX20:
                        case (int)eModelNo.FI_HD30_2_c001:
                        case (int)eModelNo.SC_HD50:
                        case (int)eModelNo.SC_SL10:
                        case (int)eModelNo.SC_XR550:
                        case (int)eModelNo.SC_HD50_A:
                        case (int)eModelNo.HX_WR5:
                        case (int)eModelNo.HX_WR10:
                        case (int)eModelNo.HX_WR10_A:
                        case (int)eModelNo.HX_WR20:
                            ret = CreateCGIParm((int)eCGIParam.JPEG_RESOLUTION2, (int)data, ref parmstr);
                            break;
                        case (int)eModelNo.FI_CV18:
                            if ((eH264Resolution)p_PropertyValue[(int)eSettingCtrlParam.H264_RESOLUTION1] == eH264Resolution.H264ResolutionD1)
                            {
                                ret = CreateCGIParm((int)eCGIParam.JPEG_RESOLUTION4, (int)data, ref parmstr);
                                break;
                            }
                            else
                            {
                                ret = CreateCGIParm((int)eCGIParam.JPEG_RESOLUTION2, (int)data, ref parmstr);
                                break;
                            }
                        default:
                            ret = CreateCGIParm((int)eCGIParam.JPEG_RESOLUTION2, (int)data, ref parmstr);
                            break;

                    }

                    if (0 != ret)
                    {
                        return 1; //異常終了
                    }
                    parmLists.Add(parmstr);
                }
                // II, III & IV
                parmstr = string.Empty;
                // Second stage, not gated by capture mode: it sends the same H264_RESOLUTION1
                // value again. Here FI_CV18 falls to the default JPEG_RESOLUTION2. Example:
                // SC_XR530 with capture mode Other sends JPEG_RESOLUTION3 with this value twice.
                data2 = p_PropertyValue[(int)eSettingCtrlParam.H264_RESOLUTION1];
                // data still holds the H264_RESOLUTION1 value read above, so the null and -1 test
                // applies to the same value as data2.
                if (data != null && -1 != (int)data)
                {
                    switch (modelno)
                    {
                        case (int)eModelNo.SC_XR530:
                        case (int)eModelNo.SC_XR551:
                        case (int)eModelNo.HX_MR300:
                            ret = CreateCGIParm((int)eCGIParam.JPEG_RESOLUTION3, (int)data2, ref parmstr);
                            break;
                        case (int)eModelNo.FI_HD30:
                        case (int)eModelNo.FI_HD30_SD:
                        case (int)eModelNo.FI_HD40:
                        case (int)eModelNo.FI_HD30_1_c001:
                        case (int)eModelNo.SC_HD40:
                        case (int)eModelNo.SC_HX20:
                        case (int)eModelNo.FI_HD30_2_c001:
                        case (int)eModelNo.SC_HD50:
                        case (int)eModelNo.SC_SL10:
                        case (int)eModelNo.SC_XR550:
                        case (int)eModelNo.SC_HD50_A:
                        case (int)eModelNo.HX_WR5:
                        case (int)eModelNo.HX_WR10:
                        case (int)eModelNo.HX_WR10_A:
                        case (int)eModelNo.HX_WR20:
                            ret = CreateCGIParm((int)eCGIParam.JPEG_RESOLUTION2, (int)data2, ref parmstr);
                            break;
                        default:
                            ret = CreateCGIParm((int)eCGIParam.JPEG_RESOLUTION2, (int)data2, ref parmstr);
                            break;
                    }
                    if (0 != ret)
                    {
                        return 1; //異常終了
                    }
                    parmLists.Add(parmstr);

                    parmstr = string.Empty;
                    ret = CreateCGIParm((int)eCGIParam.JPEG_RESOLUTION3, (int)data2, ref parmstr);
                    if (0 != ret)
                    {
                        return 1; //異常終了
                    }

                }
            }

            // H264_RESOLUTION2 is not gated by capture mode and has no FI_CV18 special case:
            // SC_XR530, SC_XR551 and HX_MR300 use JPEG_RESOLUTION3, all others JPEG_RESOLUTION2.
            if (p_ValueChangeFlag[(int)eSettingCtrlParam.H264_RESOLUTION2] == changed)
            {
                data = p_PropertyValue[(int)eSettingCtrlParam.H264_RESOLUTION2];
                if (data != null && -1 != (int)data)
                {
                    switch (modelno)
                    {
                        case (int)eModelNo.SC_XR530:
                        case (int)eModelNo.SC_XR551:
                        case (int)eModelNo.HX_MR300:
                            ret = CreateCGIParm((int)eCGIParam.JPEG_RESOLUTION3, (int)data, ref parmstr);
                            break;
                        case (int)eModelNo.FI_HD30:
                        case (int)eModelNo.FI_HD30_SD:
                        case (int)eModelNo.FI_HD40:
                        case (int)eModelNo.FI_HD30_1_c001:
                        case (int)eModelNo.SC_HD40:
                        case (int)eModelNo.SC_HX20:
                        case (int)eModelNo.FI_HD30_2_c001:
                        case (int)eModelNo.SC_HD50:
                        case (int)eModelNo.SC_SL10:
                        case (int)eModelNo.SC_XR550:
                        case (int)eModelNo.SC_HD50_A:
                        case (int)eModelNo.HX_WR5:
                        case (int)eModelNo.HX_WR10:
                        case (int)eModelNo.HX_WR10_A:
                        case (int)eModelNo.HX_WR20:
                            ret = CreateCGIParm((int)eCGIParam.JPEG_RESOLUTION2, (int)data, ref parmstr);
                            break;
                        default:
                            ret = CreateCGIParm((int)eCGIParam.JPEG_RESOLUTION2, (int)data, ref parmstr);
                            break;
                    }

                    if (0 != ret)
                    {
                        return 1; //異常終了
                    }
                    // Only this JPEG_RESOLUTION2 or JPEG_RESOLUTION3 string from the model switch
                    // joins the list for H264_RESOLUTION2.
                    parmLists.Add(parmstr);
                    parmstr = string.Empty;

                    ret = CreateCGIParm((int)eCGIParam.JPEG_RESOLUTION3, (int)data, ref parmstr);
                    if (0 != ret)
                    {
                        return 1; //異常終了
                    }


                }
            }

            // Queued as a single JPEG entry whose parameters keep stage order: reset, select,
            // stream ratio, RESOLUTION1, RESOLUTION2, model slot, then the H.264 parameters.
            if (0 < parmLists.Count)
            {
                sendInfo = new SendCGIText();
                sendInfo.CGIType = (int)eCGIType.JPEG;
                sendInfo.CGIName = this.GetCgiName((int)eCGIType.JPEG);
                sendInfo.CGIParm = CombainCGIParms(parmLists);

                m_CgiSendTable.Add(sendInfo);
            }

            return 0; //正常終了
        }

        //------------------------------------------------------------------------------------------------
        //[目的]  STREAM送信文字列生成
        //[引数]  modelno:モデルNo
        //[戻値]  0:正常終了 0以外:異常終了
        //------------------------------------------------------------------------------------------------
        public int CreateCgiTextStreamMode(int modelno)
        {
            // Sends H264_CONTROL 1 for the listed model numbers when either H.264 packet size
            // holds a value. Change flags are not consulted, so a stored packet size triggers the
            // entry on every call.
            SendCGIText sendInfo;
            object data;
            object data2;
            List<string> parmLists = new List<string>();
            int ret;
            // Only property values are copied; the flag array is not used by this method.
            object[] p_PropertyValue = (object[])m_PropertyValue.Clone();
            string parmstr = null;
            // The switch is on raw model numbers; a number not listed skips straight to the final
            // return without queuing anything.
            switch (modelno)
            {

                case 92:
                case 57:
                case 93:
                case 56:
                case 55:
                case 10:
                case 11:
                case 60:
                case 61:
                case 52:
                case 51:
                case 50:
                case 49:
                case 48:
                case 47:
                case 46:
                case 45:
                case 58:
                case 59:
                case 94: //薄型20140629
                case 95: //薄型20140629
                case 96: //薄型20140629
                    // A null packet size becomes -1, so the casts below work and the value counts
                    // as unset.
                    data = p_PropertyValue[(int)eSettingCtrlParam.H264_PACKETSIZE1];
                    if (data == null)
                    {
                        data = -1;
                    }
                    data2 = p_PropertyValue[(int)eSettingCtrlParam.H264_PACKETSIZE2];
                    if (data2 == null)
                    {
                        data2 = -1;
                    }
                    // Example: packet size 1 null and packet size 2 set sends H264_CONTROL with
                    // value 1; the packet sizes themselves are not sent.
                    if ((int)data != -1 || (int)data2 != -1)
                    {
                        parmstr = null;
                        ret = CreateCGIParm((int)eCGIParam.H264_CONTROL, 1, ref parmstr);
                        if (0 != ret)
                        {
                            return 1; //異常終了
                        }
                        parmLists.Add(parmstr);
                    }

                    // The list holds at most one parameter here, so the STREAM entry carries only
                    // H264_CONTROL.
                    if (0 < parmLists.Count)
                    {
                        sendInfo = new SendCGIText();
                        sendInfo.CGIType = (int)eCGIType.STREAM;
                        sendInfo.CGIName = this.GetCgiName((int)eCGIType.STREAM);
                        sendInfo.CGIParm = CombainCGIParms(parmLists);

                        m_CgiSendTable.Add(sendInfo);
                    }
                    return 0;
            }

            // Reached only for model numbers outside the list; no entry is added.
            return 0; //正常終了

        }




    }
}
