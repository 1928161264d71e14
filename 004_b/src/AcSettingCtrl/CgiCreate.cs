/*
 * Turns the changed camera settings held in m_ValueChangeFlag and m_PropertyValue into CGI
 * parameter strings and queues them as one send record. CreateCgiTextSetData reads each property
 * whose change flag is true, maps its value to a parameter number and value, and has CreateCGIParm
 * build the text for it. Each result goes into a local list in a fixed order. The image capture
 * mode is handled first and can expand into several parameters, while each of the other properties
 * adds at most one. The first call that does not return ERR_CODE_OK ends the method with that code
 * and nothing is queued. Otherwise a non-empty list becomes a single SendCGIText of type 23,
 * appended to m_CgiSendTable.
 */
namespace Lorvolin.Bus.AdminConsole.AcSettingCtrl {
    using Lorvolin.Bus.AdminConsole.AcCommon;
    using Lorvolin.Bus.AdminConsole.AcDocument;
    using System;
    using System.Collections.Generic;
    
    public partial class CgiCreate {
    /// <summary>
    /// Builds the type 23 CGI request from the current change flags and property values. It returns
    /// ERR_CODE_OK both when a record was queued and when no flag selected anything. Otherwise it
    /// returns the first non-OK code from CreateCGIParm, and in that case m_CgiSendTable is not
    /// touched. The method reads the flags and property values but assigns none of them itself.
    /// </summary>
    public int CreateCgiTextSetData() {
      // Each m_ValueChangeFlag entry is compared with this true value, so a property counts as
      // changed, and is sent, only when its flag is true.
      bool bSendFlag1000 = true;///1000送信フラグ
      // ret stays ERR_CODE_OK whenever execution continues, because every assignment from
      // CreateCGIParm is followed at once by a return on failure. The range checks for properties
      // 39, 42 and 45 rely on this when none of their branches runs.
      var ret = ErrorCode.ERR_CODE_OK;

      // Passed by ref to every CreateCGIParm call and then added to the list. It is set to null or
      // string.Empty at various points between calls, and that starting value is what the builder
      // receives.
      string parms = null;
      // Entries are combined in the order they are added: image capture mode parameters first,
      // then 332 through 357 in the order of the blocks below.
      List<string> cgiSendList = new List<string>();

      ////カメラ設定
      parms = null;

          // The capture mode parameters are rebuilt when the mode itself (35) changed, or when any
          // of 39, 42, 45, 64, 96, 115 or 134 changed. For example, a change only to 42 still
          // resends the mode entries here, and then adds its own 336 to 338 entry further down.
          if ((m_ValueChangeFlag[35]  == bSendFlag1000) ||
              (m_ValueChangeFlag[39]  == bSendFlag1000) ||
              (m_ValueChangeFlag[42]  == bSendFlag1000) ||
              (m_ValueChangeFlag[45]  == bSendFlag1000) ||
              (m_ValueChangeFlag[64]  == bSendFlag1000) ||
              (m_ValueChangeFlag[96]  == bSendFlag1000) ||
              (m_ValueChangeFlag[115] == bSendFlag1000) ||
              (m_ValueChangeFlag[134] == bSendFlag1000)) {
            // The mode is always read from property 35, whichever of the listed flags opened this
            // block.
            var tmp_ImageCaptureMode = m_PropertyValue[35];
            // A missing mode is replaced by -1 so that the cast below works on an int; casting a
            // null straight to the enum would throw. -1 does not satisfy the raw 0 test further
            // down.
            if (tmp_ImageCaptureMode == null) {
              tmp_ImageCaptureMode = ((int)-1);
            }
            eImageCaptureMode imgCapMode = (eImageCaptureMode)tmp_ImageCaptureMode;
            // Starts as Unknown and is filled in just below, either by RatioGet or directly.
            eImageRatio ratio = eImageRatio.Unknown;
            // Both 800x600 modes get 16:9 directly. Every other mode, including a -1 mode, asks
            // RatioGet to fill the value.
            if ((imgCapMode != eImageCaptureMode.Image2MegaPixel_800x600_30fps) &&
                (imgCapMode != eImageCaptureMode.Image1_3MegaPixel_800x600_30fps)) {
              // RatioGet receives only the ratio by ref, not the mode.
              RatioGet(ref ratio);
            } else {
              ratio = eImageRatio.ImageRatio16_9;
            }
            // Selects the value for parameter 329. Each mode named in this chain maps to one
            // constant and adds one entry. A mode named nowhere in the chain, such as the fisheye
            // and panorama modes of the next chain, adds no 329 entry. Example:
            // Image2MegaPixel_30fps_16_9 sends 329 with 9.
            if (imgCapMode == eImageCaptureMode.Image1_3MegaPixel_30fps_4_3) {
              // Branches up to Image3MegaPixel_4_3 pass parms as the null assigned before this
              // block. The branches from Image4MegaPixel_30fps_16_9 to the end of the chain set it
              // to string.Empty first.
              ret = CreateCGIParm(329, 4, ref parms);
              // A failing call returns its code at once. The entries gathered so far are dropped
              // with the local list, and no send record is queued.
              if (ErrorCode.ERR_CODE_OK != ret) {
                return ret;
              }
              // Only one branch of this chain runs, so at most one 329 entry is added.
              cgiSendList.Add(parms);
            }
            else if(imgCapMode == eImageCaptureMode.Image1_3MegaPixel_30fps_16_9) {
              // The 1.3 megapixel modes use 0 to 4, 6 and 7 and skip 5. 16:9 at 30, 60, 25 and 50
              // fps gets 0, 1, 2 and 3, 4:3 at 30 and 25 fps gets 4 and 6, and 800x600 gets 7.
              ret = CreateCGIParm(329, 0, ref parms);
              if (ErrorCode.ERR_CODE_OK != ret) {
                return ret;
              }
              cgiSendList.Add(parms);
            }
            else if(imgCapMode == eImageCaptureMode.Image1_3MegaPixel_60fps_16_9) {
              ret = CreateCGIParm(329, 1, ref parms);
              if (ErrorCode.ERR_CODE_OK != ret) {
                return ret;
              }
              cgiSendList.Add(parms);
            }
            else if(imgCapMode == eImageCaptureMode.Image1_3MegaPixel_25fps_4_3) {
              // 4:3 at 25 fps sends 6, two above the 30 fps 4:3 value 4.
              ret = CreateCGIParm(329, 6, ref parms);
              if (ErrorCode.ERR_CODE_OK != ret) {
                return ret;
              }
              cgiSendList.Add(parms);
            }
            else if(imgCapMode == eImageCaptureMode.Image1_3MegaPixel_25fps_16_9) {
              ret = CreateCGIParm(329, 2, ref parms);
              if (ErrorCode.ERR_CODE_OK != ret) {
                return ret;
              }
              cgiSendList.Add(parms);
            }
            else if(imgCapMode == eImageCaptureMode.Image1_3MegaPixel_50fps_16_9) {
              ret = CreateCGIParm(329, 3, ref parms);
              if (ErrorCode.ERR_CODE_OK != ret) {
                return ret;
              }
              cgiSendList.Add(parms);
            }
            else if(imgCapMode == eImageCaptureMode.Image1_3MegaPixel_800x600_30fps) {
              // Image1_3MegaPixel_800x600_30fps also took the fixed 16:9 ratio above instead of
              // calling RatioGet.
              ret = CreateCGIParm(329, 7, ref parms);
              if (ErrorCode.ERR_CODE_OK != ret) {
                return ret;
              }
              cgiSendList.Add(parms);
            }
            else if(imgCapMode == eImageCaptureMode.Image2MegaPixel_30fps_4_3) {
              // The 2 megapixel modes use 8 to 13 and 15. 4:3 at 30 and 25 fps gets 13 and 12, and
              // 16:9 at 30, 60, 25 and 50 fps gets 9, 11, 8 and 10. 800x600 gets 15.
              ret = CreateCGIParm(329, 13, ref parms);
              if (ErrorCode.ERR_CODE_OK != ret) {
                return ret;
              }
              cgiSendList.Add(parms);
            }
            else if(imgCapMode == eImageCaptureMode.Image2MegaPixel_30fps_16_9) {
              ret = CreateCGIParm(329, 9, ref parms);
              if (ErrorCode.ERR_CODE_OK != ret) {
                return ret;
              }
              cgiSendList.Add(parms);
            }
            else if(imgCapMode == eImageCaptureMode.Image2MegaPixel_60fps_16_9) {
              ret = CreateCGIParm(329, 11, ref parms);
              if (ErrorCode.ERR_CODE_OK != ret) {
                return ret;
              }
              cgiSendList.Add(parms);
            }
            else if(imgCapMode == eImageCaptureMode.Image3MegaPixel_30fps_4_3) {
              // The 3 megapixel 4:3 modes use 16, 17 and 18. 15 fps gets 16, 25 fps and 12.5 fps
              // share 17, and 30 fps gets 18.
              ret = CreateCGIParm(329, 18, ref parms);
              if (ErrorCode.ERR_CODE_OK != ret) {
                return ret;
              }
              cgiSendList.Add(parms);
            }
            else if (imgCapMode == eImageCaptureMode.Image2MegaPixel_25fps_4_3) {
              // Image2MegaPixel_25fps_4_3 sends 12, one below the 30 fps 4:3 value 13.
              ret = CreateCGIParm(329, 12, ref parms);
              if (ErrorCode.ERR_CODE_OK != ret) {
                return ret;
              }
              cgiSendList.Add(parms);
            }
            else if (imgCapMode == eImageCaptureMode.Image2MegaPixel_25fps_16_9 ||
                     imgCapMode == eImageCaptureMode.Image2MegaPixel_25fps_16_9_2m_25) {
              // Two mode names share value 8, so selecting either sends the same 329 entry.
              ret = CreateCGIParm(329, 8, ref parms);
              if (ErrorCode.ERR_CODE_OK != ret) {
                return ret;
              }
              cgiSendList.Add(parms);
            }
            else if(imgCapMode == eImageCaptureMode.Image2MegaPixel_50fps_16_9) {
              ret = CreateCGIParm(329, 10, ref parms);
              if (ErrorCode.ERR_CODE_OK != ret) {
                return ret;
              }
              cgiSendList.Add(parms);
            }
            else if(imgCapMode == eImageCaptureMode.Image3MegaPixel_15fps_4_3) {
              ret = CreateCGIParm(329, 16, ref parms);
              if (ErrorCode.ERR_CODE_OK != ret) {
                return ret;
              }
              cgiSendList.Add(parms);
            }
            else if (imgCapMode == eImageCaptureMode.Image3MegaPixel_25fps_4_3 || imgCapMode == eImageCaptureMode.Image3MegaPixel_12_5fps_4_3) {
              // The 25 fps and 12.5 fps 3 megapixel 4:3 modes both send 17.
              ret = CreateCGIParm(329, 17, ref parms);
              if (ErrorCode.ERR_CODE_OK != ret) {
                return ret;
              }
              cgiSendList.Add(parms);
            }
            else if(imgCapMode == eImageCaptureMode.Image2MegaPixel_800x600_30fps) {
              // The second 800x600 mode. Like the 1.3 megapixel one, it took the fixed 16:9 ratio
              // above instead of calling RatioGet.
              ret = CreateCGIParm(329, 15, ref parms);
              if (ErrorCode.ERR_CODE_OK != ret) {
                return ret;
              }
              cgiSendList.Add(parms);
            }
            else if(imgCapMode == eImageCaptureMode.Image16_9_15fps) { //16:9 15fpsは出力用0x27固定
              // 39 and 40 are the decimal forms of the 0x27 and 0x28 named in these comments.
              ret = CreateCGIParm(329, 39, ref parms);
              if (ErrorCode.ERR_CODE_OK != ret) {
                return ret;
              }
              cgiSendList.Add(parms);
            }
            else if(imgCapMode == eImageCaptureMode.Image16_9_30fps) { //16:9 30fpsは出力用0x28固定
              ret = CreateCGIParm(329, 40, ref parms);
              if (ErrorCode.ERR_CODE_OK != ret) {
                return ret;
              }
              cgiSendList.Add(parms);
            }
            else if ((int)imgCapMode == 0) {
              // Tests the raw enum value 0 rather than a named mode, and sends 31. A null mode was
              // turned into -1 above, so it does not land here.
              ret = CreateCGIParm(329, 31, ref parms);
              if (ErrorCode.ERR_CODE_OK != ret) {
                return ret;
              }
              cgiSendList.Add(parms);
            }
            else if (imgCapMode == eImageCaptureMode.Image1_3MegaPixel_16_9) {
              // The modes without a frame rate in their name use 30 to 34. 1.3 megapixel 16:9 gets
              // 30, 2 megapixel 4:3 and 16:9 get 33 and 32, and 3 megapixel 4:3 gets 34.
              ret = CreateCGIParm(329, 30, ref parms);
              if (ErrorCode.ERR_CODE_OK != ret) {
                return ret;
              }
              cgiSendList.Add(parms);
            }
            else if (imgCapMode == eImageCaptureMode.Image2MegaPixel_4_3) {
              ret = CreateCGIParm(329, 33, ref parms);
              if (ErrorCode.ERR_CODE_OK != ret) {
                return ret;
              }
              cgiSendList.Add(parms);
            }
            else if (imgCapMode == eImageCaptureMode.Image2MegaPixel_16_9) {
              ret = CreateCGIParm(329, 32, ref parms);
              if (ErrorCode.ERR_CODE_OK != ret) {
                return ret;
              }
              cgiSendList.Add(parms);
            }
            else if (imgCapMode == eImageCaptureMode.Image3MegaPixel_4_3) {
              ret = CreateCGIParm(329, 34, ref parms);
              if (ErrorCode.ERR_CODE_OK != ret) {
                return ret;
              }
              cgiSendList.Add(parms);
            }
            else if(imgCapMode == eImageCaptureMode.Image4MegaPixel_30fps_16_9) {
              // From here to the end of the chain, parms is reset to string.Empty before each call
              // instead of being passed as null.
              parms = string.Empty;
              ret = CreateCGIParm(329, 24, ref parms);
              if (ErrorCode.ERR_CODE_OK != ret) {
                return ret;
              }
              cgiSendList.Add(parms);
            }
            else if(imgCapMode == eImageCaptureMode.Image4MegaPixel_30fps_16_9_H265) {
              parms = string.Empty;
              // The 4 megapixel modes use 20 to 24. 16:9 at 30 and 25 fps gets 24 and 20, the H265
              // variant gets 21, and the 2688x1520 variants at 30 and 25 fps get 22 and 23.
              ret = CreateCGIParm(329, 21, ref parms);
              if (ErrorCode.ERR_CODE_OK != ret) {
                return ret;
              }
              cgiSendList.Add(parms);
            }
            else if(imgCapMode == eImageCaptureMode.Image4MegaPixel_25fps_16_9) {
              parms = string.Empty;
              ret = CreateCGIParm(329, 20, ref parms);
              if (ErrorCode.ERR_CODE_OK != ret) {
                return ret;
              }
              cgiSendList.Add(parms);
            }
            else if(imgCapMode == eImageCaptureMode.Image4MegaPixel_30fps_16_9_2688x1520) {
              parms = string.Empty;
              ret = CreateCGIParm(329, 22, ref parms);
              if (ErrorCode.ERR_CODE_OK != ret) {
                return ret;
              }
              cgiSendList.Add(parms);
            }
            else if(imgCapMode == eImageCaptureMode.Image4MegaPixel_25fps_16_9_2688x1520) {
              parms = string.Empty;
              ret = CreateCGIParm(329, 23, ref parms);
              if (ErrorCode.ERR_CODE_OK != ret) {
                return ret;
              }
              cgiSendList.Add(parms);
            }
            else if(imgCapMode == eImageCaptureMode.Image5MegaPixel_30fps_4_3) {
              parms = string.Empty;
              // The plain 5 megapixel 30 fps 4:3 mode sends 25. It is the only 5 megapixel mode
              // with a value in the 20s.
              ret = CreateCGIParm(329, 25, ref parms);
              if (ErrorCode.ERR_CODE_OK != ret) {
                return ret;
              }
              cgiSendList.Add(parms);
            }
            else if(imgCapMode == eImageCaptureMode.Image5MegaPixel_30fps_4_3_H265) {
              parms = string.Empty;
              // The H265 5 megapixel modes send 37 and 43 for 4:3 at 30 and 25 fps, and 38 and 42
              // for 16:9 at 30 and 25 fps.
              ret = CreateCGIParm(329, 37, ref parms);
              if (ErrorCode.ERR_CODE_OK != ret) {
                return ret;
              }
              cgiSendList.Add(parms);
            }
            else if(imgCapMode == eImageCaptureMode.Image5MegaPixel_25fps_4_3_H265) {
              parms = string.Empty;
              ret = CreateCGIParm(329, 43, ref parms);
              if (ErrorCode.ERR_CODE_OK != ret) {
                return ret;
              }
              cgiSendList.Add(parms);
            }
            else if(imgCapMode == eImageCaptureMode.Image5MegaPixel_30fps_16_9_H265) {
              parms = string.Empty;
              ret = CreateCGIParm(329, 38, ref parms);
              if (ErrorCode.ERR_CODE_OK != ret) {
                return ret;
              }
              cgiSendList.Add(parms);
            }
            else if(imgCapMode == eImageCaptureMode.Image5MegaPixel_25fps_16_9_H265) {
              parms = string.Empty;
              ret = CreateCGIParm(329, 42, ref parms);
              if (ErrorCode.ERR_CODE_OK != ret) {
                return ret;
              }
              cgiSendList.Add(parms);
            }
            else if(imgCapMode == eImageCaptureMode.Image8MegaPixel_15fps_16_9) {
              parms = string.Empty;
              // The 8 megapixel modes send 27 and 26 for 15 and 30 fps 16:9, and 44 and 41 for the
              // H265 variants at 25 and 12.5 fps.
              ret = CreateCGIParm(329, 27, ref parms);
              if (ErrorCode.ERR_CODE_OK != ret) {
                return ret;
              }
              cgiSendList.Add(parms);
            }
            else if(imgCapMode == eImageCaptureMode.Image8MegaPixel_30fps_16_9) {
              parms = string.Empty;
              ret = CreateCGIParm(329, 26, ref parms);
              if (ErrorCode.ERR_CODE_OK != ret) {
                return ret;
              }
              cgiSendList.Add(parms);
            }
            else if(imgCapMode == eImageCaptureMode.Image8MegaPixel_25fps_16_9_H265) {
              parms = string.Empty;
              ret = CreateCGIParm(329, 44, ref parms);
              if (ErrorCode.ERR_CODE_OK != ret) {
                return ret;
              }
              cgiSendList.Add(parms);
            }
            else if(imgCapMode == eImageCaptureMode.Image8MegaPixel_12_5fps_16_9_H265) {
              parms = string.Empty;
              ret = CreateCGIParm(329, 41, ref parms);
              if (ErrorCode.ERR_CODE_OK != ret) {
                return ret;
              }
              cgiSendList.Add(parms);
            }
            else if(imgCapMode == eImageCaptureMode.Image12MegaPixel_15fps_4_3) {
              parms = string.Empty;
              // 12 megapixel 15 fps 4:3 sends 28 and the cropping mode sends 29. After that branch
              // the chain ends with no else, so an unlisted mode adds no 329 entry.
              ret = CreateCGIParm(329, 28, ref parms);
              if (ErrorCode.ERR_CODE_OK != ret) {
                return ret;
              }
              cgiSendList.Add(parms);
            }
            else if(imgCapMode == eImageCaptureMode.ImageCropping_30fps_16_9) {
              parms = string.Empty;
              ret = CreateCGIParm(329, 29, ref parms);
              if (ErrorCode.ERR_CODE_OK != ret) {
                return ret;
              }
              cgiSendList.Add(parms);
            }
          // A separate chain that runs after the one above, not as an alternative to it. None of
          // the fisheye, panorama, PTZ or stream modes named here appear in the first chain. For
          // those modes no 329 entry is sent, and this chain adds three entries in the order 330,
          // 331, 548.
          if(imgCapMode == eImageCaptureMode.Ceiling9mFisheye) {
            // 330 carries 1 for every mode here whose name starts with Ceiling, and 2 for every
            // Wall mode. This first call has no reset before it, so it receives parms as left by
            // the first chain: the null set before it, since no branch there ran for these modes.
            ret = CreateCGIParm(330, 1, ref parms);
            if (ErrorCode.ERR_CODE_OK != ret) {
              return ret;
            }
            cgiSendList.Add(parms);

            // parms is reset to string.Empty before each following call, so each call starts from
            // the same value whatever the previous call left in it.
            parms = string.Empty;
            // 331 follows the view arrangement in the mode name, for Ceiling and Wall alike.
            // Fisheye gets 18, ceiling Wpanorama 19, wall Panorama 20, 4PTZ 21, 1PTZ 22,
            // FisheyeWpanorama 23, wall FisheyePanorama 24, Fisheye4PTZ 25 and 4Stream 26.
            ret = CreateCGIParm(331, 18, ref parms);
            if (ErrorCode.ERR_CODE_OK != ret) {
              return ret;
            }
            cgiSendList.Add(parms);

            parms = string.Empty;
            // 548 follows the size and rate in the mode name. The 9m and 8m modes get 6, the 4m
            // modes 4, the 5m modes 5, the 9m _25fps modes 15 and the 5m _25fps modes 14.
            ret = CreateCGIParm(548, 6, ref parms);
            if (ErrorCode.ERR_CODE_OK != ret) {
              return ret;
            }
            cgiSendList.Add(parms);

          } else if(imgCapMode == eImageCaptureMode.Ceiling4mFisheye) {
            // Ceiling4mFisheye differs from Ceiling9mFisheye only in its 548 value, 4 instead of
            // 6.
            ret = CreateCGIParm(330, 1, ref parms);
            if (ErrorCode.ERR_CODE_OK != ret) {
              return ret;
            }
            cgiSendList.Add(parms);

            parms = string.Empty;
            ret = CreateCGIParm(331, 18, ref parms);
            if (ErrorCode.ERR_CODE_OK != ret) {
              return ret;
            }
            cgiSendList.Add(parms);

            parms = string.Empty;
            ret = CreateCGIParm(548, 4, ref parms);
            if (ErrorCode.ERR_CODE_OK != ret) {
              return ret;
            }
            cgiSendList.Add(parms);

          }else if(imgCapMode == eImageCaptureMode.Ceiling9mWpanorama) {
            // Example: Ceiling9mWpanorama sends 330 with 1, 331 with 19 and 548 with 6.
            ret = CreateCGIParm(330, 1, ref parms);
            if (ErrorCode.ERR_CODE_OK != ret) {
              return ret;
            }
            cgiSendList.Add(parms);

            parms = string.Empty;
            ret = CreateCGIParm(331, 19, ref parms);
            if (ErrorCode.ERR_CODE_OK != ret) {
              return ret;
            }
            cgiSendList.Add(parms);

            parms = string.Empty;
            ret = CreateCGIParm(548, 6, ref parms);
            if (ErrorCode.ERR_CODE_OK != ret) {
              return ret;
            }
            cgiSendList.Add(parms);

          }else if(imgCapMode == eImageCaptureMode.Wall9mPanorama) {
            // Wall9mPanorama is the first Wall mode: 330 becomes 2, 331 is 20, and 548 stays 6.
            ret = CreateCGIParm(330, 2, ref parms);
            if (ErrorCode.ERR_CODE_OK != ret) {
              return ret;
            }
            cgiSendList.Add(parms);

            parms = string.Empty;
            ret = CreateCGIParm(331, 20, ref parms);
            if (ErrorCode.ERR_CODE_OK != ret) {
              return ret;
            }
            cgiSendList.Add(parms);

            parms = string.Empty;
            ret = CreateCGIParm(548, 6, ref parms);
            if (ErrorCode.ERR_CODE_OK != ret) {
              return ret;
            }
            cgiSendList.Add(parms);

          }else if(imgCapMode == eImageCaptureMode.Ceiling9m4PTZ) {
            // Ceiling9m4PTZ and Ceiling9m1PTZ differ only in 331, 21 against 22.
            ret = CreateCGIParm(330, 1, ref parms);
            if (ErrorCode.ERR_CODE_OK != ret) {
              return ret;
            }
            cgiSendList.Add(parms);

            parms = string.Empty;
            ret = CreateCGIParm(331, 21, ref parms);
            if (ErrorCode.ERR_CODE_OK != ret) {
              return ret;
            }
            cgiSendList.Add(parms);

            parms = string.Empty;
            ret = CreateCGIParm(548, 6, ref parms);
            if (ErrorCode.ERR_CODE_OK != ret) {
              return ret;
            }
            cgiSendList.Add(parms);

          } else if(imgCapMode == eImageCaptureMode.Ceiling9m1PTZ) {
            ret = CreateCGIParm(330, 1, ref parms);
            if (ErrorCode.ERR_CODE_OK != ret) {
              return ret;
            }
            cgiSendList.Add(parms);

            parms = string.Empty;
            ret = CreateCGIParm(331, 22, ref parms);
            if (ErrorCode.ERR_CODE_OK != ret) {
              return ret;
            }
            cgiSendList.Add(parms);

            parms = string.Empty;
            ret = CreateCGIParm(548, 6, ref parms);
            if (ErrorCode.ERR_CODE_OK != ret) {
              return ret;
            }
            cgiSendList.Add(parms);

          } else if(imgCapMode == eImageCaptureMode.Wall9m4PTZ) {
            // Wall9m4PTZ shares the 331 value 21 with Ceiling9m4PTZ, so only the 330 value tells
            // the two apart.
            ret = CreateCGIParm(330, 2, ref parms);
            if (ErrorCode.ERR_CODE_OK != ret) {
              return ret;
            }
            cgiSendList.Add(parms);

            parms = string.Empty;
            ret = CreateCGIParm(331, 21, ref parms);
            if (ErrorCode.ERR_CODE_OK != ret) {
              return ret;
            }
            cgiSendList.Add(parms);

            parms = string.Empty;
            ret = CreateCGIParm(548, 6, ref parms);
            if (ErrorCode.ERR_CODE_OK != ret) {
              return ret;
            }
            cgiSendList.Add(parms);

          } else if(imgCapMode == eImageCaptureMode.Wall9m1PTZ) {
            // Wall9m1PTZ sends 330 with 2, 331 with 22 and 548 with 6.
            ret = CreateCGIParm(330, 2, ref parms);
            if (ErrorCode.ERR_CODE_OK != ret) {
              return ret;
            }
            cgiSendList.Add(parms);

            parms = string.Empty;
            ret = CreateCGIParm(331, 22, ref parms);
            if (ErrorCode.ERR_CODE_OK != ret) {
              return ret;
            }
            cgiSendList.Add(parms);

            parms = string.Empty;
            ret = CreateCGIParm(548, 6, ref parms);
            if (ErrorCode.ERR_CODE_OK != ret) {
              return ret;
            }
            cgiSendList.Add(parms);

          } else if(imgCapMode == eImageCaptureMode.Ceiling8mFisheyeWpanorama) {
            // Ceiling8mFisheyeWpanorama sends 331 with 23, and like the 9m modes it sends 548 with
            // 6.
            ret = CreateCGIParm(330, 1, ref parms);
            if (ErrorCode.ERR_CODE_OK != ret) {
              return ret;
            }
            cgiSendList.Add(parms);

            parms = string.Empty;
            ret = CreateCGIParm(331, 23, ref parms);
            if (ErrorCode.ERR_CODE_OK != ret) {
              return ret;
            }
            cgiSendList.Add(parms);

            parms = string.Empty;
            ret = CreateCGIParm(548, 6, ref parms);
            if (ErrorCode.ERR_CODE_OK != ret) {
              return ret;
            }
            cgiSendList.Add(parms);

          } else if(imgCapMode == eImageCaptureMode.Wall8mFisheyePanorama) {
            // The Wall counterpart of the ceiling fisheye panorama: 330 is 2 and 331 is 24 instead
            // of 23.
            ret = CreateCGIParm(330, 2, ref parms);
            if (ErrorCode.ERR_CODE_OK != ret) {
              return ret;
            }
            cgiSendList.Add(parms);

            parms = string.Empty;
            ret = CreateCGIParm(331, 24, ref parms);
            if (ErrorCode.ERR_CODE_OK != ret) {
              return ret;
            }
            cgiSendList.Add(parms);

            parms = string.Empty;
            ret = CreateCGIParm(548, 6, ref parms);
            if (ErrorCode.ERR_CODE_OK != ret) {
              return ret;
            }
            cgiSendList.Add(parms);

          } else if(imgCapMode == eImageCaptureMode.Ceiling4mFisheyeWpanorama) {
            // The 4m ceiling fisheye panorama has the same 330 and 331 as the 8m one, but its 548
            // changes from 6 to 4.
            ret = CreateCGIParm(330, 1, ref parms);
            if (ErrorCode.ERR_CODE_OK != ret) {
              return ret;
            }
            cgiSendList.Add(parms);

            parms = string.Empty;
            ret = CreateCGIParm(331, 23, ref parms);
            if (ErrorCode.ERR_CODE_OK != ret) {
              return ret;
            }
            cgiSendList.Add(parms);

            parms = string.Empty;
            ret = CreateCGIParm(548, 4, ref parms);
            if (ErrorCode.ERR_CODE_OK != ret) {
              return ret;
            }
            cgiSendList.Add(parms);

          } else if(imgCapMode == eImageCaptureMode.Wall4mFisheyePanorama) {
            // Wall4mFisheyePanorama sends 330 with 2, 331 with 24 and 548 with 4.
            ret = CreateCGIParm(330, 2, ref parms);
            if (ErrorCode.ERR_CODE_OK != ret) {
              return ret;
            }
            cgiSendList.Add(parms);

            parms = string.Empty;
            ret = CreateCGIParm(331, 24, ref parms);
            if (ErrorCode.ERR_CODE_OK != ret) {
              return ret;
            }
            cgiSendList.Add(parms);

            parms = string.Empty;
            ret = CreateCGIParm(548, 4, ref parms);
            if (ErrorCode.ERR_CODE_OK != ret) {
              return ret;
            }
            cgiSendList.Add(parms);

          } else if(imgCapMode == eImageCaptureMode.Ceiling8mFisheye4PTZ) {
            // The Fisheye4PTZ modes send 331 with 25. The 8m version sends 548 with 6, and the 4m
            // version below sends 4.
            ret = CreateCGIParm(330, 1, ref parms);
            if (ErrorCode.ERR_CODE_OK != ret) {
              return ret;
            }
            cgiSendList.Add(parms);

            parms = string.Empty;
            ret = CreateCGIParm(331, 25, ref parms);
            if (ErrorCode.ERR_CODE_OK != ret) {
              return ret;
            }
            cgiSendList.Add(parms);

            parms = string.Empty;
            ret = CreateCGIParm(548, 6, ref parms);
            if (ErrorCode.ERR_CODE_OK != ret) {
              return ret;
            }
            cgiSendList.Add(parms);

          } else if(imgCapMode == eImageCaptureMode.Ceiling4mFisheye4PTZ) {
            ret = CreateCGIParm(330, 1, ref parms);
            if (ErrorCode.ERR_CODE_OK != ret) {
              return ret;
            }
            cgiSendList.Add(parms);

            parms = string.Empty;
            ret = CreateCGIParm(331, 25, ref parms);
            if (ErrorCode.ERR_CODE_OK != ret) {
              return ret;
            }
            cgiSendList.Add(parms);

            parms = string.Empty;
            ret = CreateCGIParm(548, 4, ref parms);
            if (ErrorCode.ERR_CODE_OK != ret) {
              return ret;
            }
            cgiSendList.Add(parms);

          } else if(imgCapMode == eImageCaptureMode.Ceiling9m4Stream) {
            // The 4Stream modes send 331 with 26, here with 548 at 6.
            ret = CreateCGIParm(330, 1, ref parms);
            if (ErrorCode.ERR_CODE_OK != ret) {
              return ret;
            }
            cgiSendList.Add(parms);

            parms = string.Empty;
            ret = CreateCGIParm(331, 26, ref parms);
            if (ErrorCode.ERR_CODE_OK != ret) {
              return ret;
            }
            cgiSendList.Add(parms);

            parms = string.Empty;
            ret = CreateCGIParm(548, 6, ref parms);
            if (ErrorCode.ERR_CODE_OK != ret) {
              return ret;
            }
            cgiSendList.Add(parms);
          }
          else if(imgCapMode == eImageCaptureMode.Ceiling5mWpanorama) {
            // The 5m modes without the _25fps suffix send 548 with 5. Their 330 and 331 values
            // follow the same rules as the 9m modes.
            ret = CreateCGIParm(330, 1, ref parms);
            if (ErrorCode.ERR_CODE_OK != ret) {
              return ret;
            }
            cgiSendList.Add(parms);

            parms = string.Empty;
            ret = CreateCGIParm(331, 19, ref parms);
            if (ErrorCode.ERR_CODE_OK != ret) {
              return ret;
            }
            cgiSendList.Add(parms);

            parms = string.Empty;
            ret = CreateCGIParm(548, 5, ref parms);
            if (ErrorCode.ERR_CODE_OK != ret) {
              return ret;
            }
            cgiSendList.Add(parms);
          }
          else if(imgCapMode == eImageCaptureMode.Ceiling5m4PTZ) {
            // Ceiling5m4PTZ sends 330 with 1, 331 with 21 and 548 with 5.
            ret = CreateCGIParm(330, 1, ref parms);
            if (ErrorCode.ERR_CODE_OK != ret) {
              return ret;
            }
            cgiSendList.Add(parms);

            parms = string.Empty;
            ret = CreateCGIParm(331, 21, ref parms);
            if (ErrorCode.ERR_CODE_OK != ret) {
              return ret;
            }
            cgiSendList.Add(parms);

            parms = string.Empty;
            ret = CreateCGIParm(548, 5, ref parms);
            if (ErrorCode.ERR_CODE_OK != ret) {
              return ret;
            }
            cgiSendList.Add(parms);
          }
          else if(imgCapMode == eImageCaptureMode.Ceiling5m1PTZ) {
            ret = CreateCGIParm(330, 1, ref parms);
            if (ErrorCode.ERR_CODE_OK != ret) {
              return ret;
            }
            cgiSendList.Add(parms);

            parms = string.Empty;
            ret = CreateCGIParm(331, 22, ref parms);
            if (ErrorCode.ERR_CODE_OK != ret) {
              return ret;
            }
            cgiSendList.Add(parms);

            parms = string.Empty;
            ret = CreateCGIParm(548, 5, ref parms);
            if (ErrorCode.ERR_CODE_OK != ret) {
              return ret;
            }
            cgiSendList.Add(parms);
          }
          else if(imgCapMode == eImageCaptureMode.Ceiling5m4Stream) {
            // Ceiling5m4Stream sends 330 with 1, 331 with 26 and 548 with 5.
            ret = CreateCGIParm(330, 1, ref parms);
            if (ErrorCode.ERR_CODE_OK != ret) {
              return ret;
            }
            cgiSendList.Add(parms);

            parms = string.Empty;
            ret = CreateCGIParm(331, 26, ref parms);
            if (ErrorCode.ERR_CODE_OK != ret) {
              return ret;
            }
            cgiSendList.Add(parms);

            parms = string.Empty;
            ret = CreateCGIParm(548, 5, ref parms);
            if (ErrorCode.ERR_CODE_OK != ret) {
              return ret;
            }
            cgiSendList.Add(parms);
          }
          else if(imgCapMode == eImageCaptureMode.Wall5mPanorama) {
            // The Wall 5m modes mirror the Wall 9m ones with 548 at 5. Wall5mPanorama sends 2, 20
            // and 5.
            ret = CreateCGIParm(330, 2, ref parms);
            if (ErrorCode.ERR_CODE_OK != ret) {
              return ret;
            }
            cgiSendList.Add(parms);

            parms = string.Empty;
            ret = CreateCGIParm(331, 20, ref parms);
            if (ErrorCode.ERR_CODE_OK != ret) {
              return ret;
            }
            cgiSendList.Add(parms);

            parms = string.Empty;
            ret = CreateCGIParm(548, 5, ref parms);
            if (ErrorCode.ERR_CODE_OK != ret) {
              return ret;
            }
            cgiSendList.Add(parms);
          }
          else if(imgCapMode == eImageCaptureMode.Wall5m4PTZ) {
            ret = CreateCGIParm(330, 2, ref parms);
            if (ErrorCode.ERR_CODE_OK != ret) {
              return ret;
            }
            cgiSendList.Add(parms);

            parms = string.Empty;
            ret = CreateCGIParm(331, 21, ref parms);
            if (ErrorCode.ERR_CODE_OK != ret) {
              return ret;
            }
            cgiSendList.Add(parms);

            parms = string.Empty;
            ret = CreateCGIParm(548, 5, ref parms);
            if (ErrorCode.ERR_CODE_OK != ret) {
              return ret;
            }
            cgiSendList.Add(parms);
          }
          else if(imgCapMode == eImageCaptureMode.Wall5m1PTZ) {
            ret = CreateCGIParm(330, 2, ref parms);
            if (ErrorCode.ERR_CODE_OK != ret) {
              return ret;
            }
            cgiSendList.Add(parms);

            parms = string.Empty;
            ret = CreateCGIParm(331, 22, ref parms);
            if (ErrorCode.ERR_CODE_OK != ret) {
              return ret;
            }
            cgiSendList.Add(parms);

            parms = string.Empty;
            ret = CreateCGIParm(548, 5, ref parms);
            if (ErrorCode.ERR_CODE_OK != ret) {
              return ret;
            }
            cgiSendList.Add(parms);
          }
          else if(imgCapMode == eImageCaptureMode.Ceiling9mFisheye_25fps) {
            // The 9m _25fps modes send 548 with 15, and their other two entries match the same
            // mode without the suffix. For example, Ceiling9mFisheye_25fps sends 1, 18, 15, while
            // Ceiling9mFisheye sends 1, 18, 6.
            ret = CreateCGIParm(330, 1, ref parms);
            if (ErrorCode.ERR_CODE_OK != ret) {
              return ret;
            }
            cgiSendList.Add(parms);

            parms = string.Empty;
            ret = CreateCGIParm(331, 18, ref parms);
            if (ErrorCode.ERR_CODE_OK != ret) {
              return ret;
            }
            cgiSendList.Add(parms);

            parms = string.Empty;
            ret = CreateCGIParm(548, 15, ref parms);
            if (ErrorCode.ERR_CODE_OK != ret) {
              return ret;
            }
            cgiSendList.Add(parms);
          }
          else if(imgCapMode == eImageCaptureMode.Ceiling9mWpanorama_25fps) {
            ret = CreateCGIParm(330, 1, ref parms);
            if (ErrorCode.ERR_CODE_OK != ret) {
              return ret;
            }
            cgiSendList.Add(parms);

            parms = string.Empty;
            ret = CreateCGIParm(331, 19, ref parms);
            if (ErrorCode.ERR_CODE_OK != ret) {
              return ret;
            }
            cgiSendList.Add(parms);

            parms = string.Empty;
            ret = CreateCGIParm(548, 15, ref parms);
            if (ErrorCode.ERR_CODE_OK != ret) {
              return ret;
            }
            cgiSendList.Add(parms);
          }
          else if(imgCapMode == eImageCaptureMode.Ceiling9m4PTZ_25fps) {
            ret = CreateCGIParm(330, 1, ref parms);
            if (ErrorCode.ERR_CODE_OK != ret) {
              return ret;
            }
            cgiSendList.Add(parms);

            parms = string.Empty;
            ret = CreateCGIParm(331, 21, ref parms);
            if (ErrorCode.ERR_CODE_OK != ret) {
              return ret;
            }
            cgiSendList.Add(parms);

            parms = string.Empty;
            ret = CreateCGIParm(548, 15, ref parms);
            if (ErrorCode.ERR_CODE_OK != ret) {
              return ret;
            }
            cgiSendList.Add(parms);
          }
          else if(imgCapMode == eImageCaptureMode.Ceiling9m1PTZ_25fps) {
            // Ceiling9m1PTZ_25fps sends 330 with 1, 331 with 22 and 548 with 15.
            ret = CreateCGIParm(330, 1, ref parms);
            if (ErrorCode.ERR_CODE_OK != ret) {
              return ret;
            }
            cgiSendList.Add(parms);

            parms = string.Empty;
            ret = CreateCGIParm(331, 22, ref parms);
            if (ErrorCode.ERR_CODE_OK != ret) {
              return ret;
            }
            cgiSendList.Add(parms);

            parms = string.Empty;
            ret = CreateCGIParm(548, 15, ref parms);
            if (ErrorCode.ERR_CODE_OK != ret) {
              return ret;
            }
            cgiSendList.Add(parms);
          }
          else if(imgCapMode == eImageCaptureMode.Ceiling9mFisheyeWpanorama_25fps) {
            ret = CreateCGIParm(330, 1, ref parms);
            if (ErrorCode.ERR_CODE_OK != ret) {
              return ret;
            }
            cgiSendList.Add(parms);

            parms = string.Empty;
            ret = CreateCGIParm(331, 23, ref parms);
            if (ErrorCode.ERR_CODE_OK != ret) {
              return ret;
            }
            cgiSendList.Add(parms);

            parms = string.Empty;
            ret = CreateCGIParm(548, 15, ref parms);
            if (ErrorCode.ERR_CODE_OK != ret) {
              return ret;
            }
            cgiSendList.Add(parms);
          }
          else if(imgCapMode == eImageCaptureMode.Ceiling9mFisheye4PTZ_25fps) {
            ret = CreateCGIParm(330, 1, ref parms);
            if (ErrorCode.ERR_CODE_OK != ret) {
              return ret;
            }
            cgiSendList.Add(parms);

            parms = string.Empty;
            ret = CreateCGIParm(331, 25, ref parms);
            if (ErrorCode.ERR_CODE_OK != ret) {
              return ret;
            }
            cgiSendList.Add(parms);

            parms = string.Empty;
            ret = CreateCGIParm(548, 15, ref parms);
            if (ErrorCode.ERR_CODE_OK != ret) {
              return ret;
            }
            cgiSendList.Add(parms);
          }
          else if(imgCapMode == eImageCaptureMode.Ceiling9m4Stream_25fps) {
            ret = CreateCGIParm(330, 1, ref parms);
            if (ErrorCode.ERR_CODE_OK != ret) {
              return ret;
            }
            cgiSendList.Add(parms);

            parms = string.Empty;
            ret = CreateCGIParm(331, 26, ref parms);
            if (ErrorCode.ERR_CODE_OK != ret) {
              return ret;
            }
            cgiSendList.Add(parms);

            parms = string.Empty;
            ret = CreateCGIParm(548, 15, ref parms);
            if (ErrorCode.ERR_CODE_OK != ret) {
              return ret;
            }
            cgiSendList.Add(parms);
          }
          else if(imgCapMode == eImageCaptureMode.Wall9mPanorama_25fps) {
            // The first Wall _25fps 9m mode: 330 is 2, and 548 stays at 15 like the ceiling 25 fps
            // modes.
            ret = CreateCGIParm(330, 2, ref parms);
            if (ErrorCode.ERR_CODE_OK != ret) {
              return ret;
            }
            cgiSendList.Add(parms);

            parms = string.Empty;
            ret = CreateCGIParm(331, 20, ref parms);
            if (ErrorCode.ERR_CODE_OK != ret) {
              return ret;
            }
            cgiSendList.Add(parms);

            parms = string.Empty;
            ret = CreateCGIParm(548, 15, ref parms);
            if (ErrorCode.ERR_CODE_OK != ret) {
              return ret;
            }
            cgiSendList.Add(parms);
          }
          else if(imgCapMode == eImageCaptureMode.Wall9m4PTZ_25fps) {
            ret = CreateCGIParm(330, 2, ref parms);
            if (ErrorCode.ERR_CODE_OK != ret) {
              return ret;
            }
            cgiSendList.Add(parms);

            parms = string.Empty;
            ret = CreateCGIParm(331, 21, ref parms);
            if (ErrorCode.ERR_CODE_OK != ret) {
              return ret;
            }
            cgiSendList.Add(parms);

            parms = string.Empty;
            ret = CreateCGIParm(548, 15, ref parms);
            if (ErrorCode.ERR_CODE_OK != ret) {
              return ret;
            }
            cgiSendList.Add(parms);
          }
          else if(imgCapMode == eImageCaptureMode.Wall9m1PTZ_25fps) {
            ret = CreateCGIParm(330, 2, ref parms);
            if (ErrorCode.ERR_CODE_OK != ret) {
              return ret;
            }
            cgiSendList.Add(parms);

            parms = string.Empty;
            ret = CreateCGIParm(331, 22, ref parms);
            if (ErrorCode.ERR_CODE_OK != ret) {
              return ret;
            }
            cgiSendList.Add(parms);

            parms = string.Empty;
            ret = CreateCGIParm(548, 15, ref parms);
            if (ErrorCode.ERR_CODE_OK != ret) {
              return ret;
            }
            cgiSendList.Add(parms);
          }
          else if(imgCapMode == eImageCaptureMode.Wall9mFisheyePanorama_25fps) {
            // Wall9mFisheyePanorama_25fps sends 2, 24, 15. The same mode without _25fps is not
            // matched here and goes on to the lookup branch at the end.
            ret = CreateCGIParm(330, 2, ref parms);
            if (ErrorCode.ERR_CODE_OK != ret) {
              return ret;
            }
            cgiSendList.Add(parms);

            parms = string.Empty;
            ret = CreateCGIParm(331, 24, ref parms);
            if (ErrorCode.ERR_CODE_OK != ret) {
              return ret;
            }
            cgiSendList.Add(parms);

            parms = string.Empty;
            ret = CreateCGIParm(548, 15, ref parms);
            if (ErrorCode.ERR_CODE_OK != ret) {
              return ret;
            }
            cgiSendList.Add(parms);
          }
          else if(imgCapMode == eImageCaptureMode.Ceiling5mFisheye_25fps) {
            // The 5m _25fps modes send 548 with 14. Ceiling5mFisheye_25fps sends 330 with 1, 331
            // with 18 and 548 with 14.
            ret = CreateCGIParm(330, 1, ref parms);
            if (ErrorCode.ERR_CODE_OK != ret) {
              return ret;
            }
            cgiSendList.Add(parms);

            parms = string.Empty;
            ret = CreateCGIParm(331, 18, ref parms);
            if (ErrorCode.ERR_CODE_OK != ret) {
              return ret;
            }
            cgiSendList.Add(parms);

            parms = string.Empty;
            ret = CreateCGIParm(548, 14, ref parms);
            if (ErrorCode.ERR_CODE_OK != ret) {
              return ret;
            }
            cgiSendList.Add(parms);
          }
          else if(imgCapMode == eImageCaptureMode.Ceiling5mWpanorama_25fps) {
            ret = CreateCGIParm(330, 1, ref parms);
            if (ErrorCode.ERR_CODE_OK != ret) {
              return ret;
            }
            cgiSendList.Add(parms);

            parms = string.Empty;
            ret = CreateCGIParm(331, 19, ref parms);
            if (ErrorCode.ERR_CODE_OK != ret) {
              return ret;
            }
            cgiSendList.Add(parms);

            parms = string.Empty;
            ret = CreateCGIParm(548, 14, ref parms);
            if (ErrorCode.ERR_CODE_OK != ret) {
              return ret;
            }
            cgiSendList.Add(parms);
          }
          else if(imgCapMode == eImageCaptureMode.Ceiling5m4PTZ_25fps) {
            ret = CreateCGIParm(330, 1, ref parms);
            if (ErrorCode.ERR_CODE_OK != ret) {
              return ret;
            }
            cgiSendList.Add(parms);

            parms = string.Empty;
            ret = CreateCGIParm(331, 21, ref parms);
            if (ErrorCode.ERR_CODE_OK != ret) {
              return ret;
            }
            cgiSendList.Add(parms);

            parms = string.Empty;
            ret = CreateCGIParm(548, 14, ref parms);
            if (ErrorCode.ERR_CODE_OK != ret) {
              return ret;
            }
            cgiSendList.Add(parms);
          }
          else if(imgCapMode == eImageCaptureMode.Ceiling5m1PTZ_25fps) {
            ret = CreateCGIParm(330, 1, ref parms);
            if (ErrorCode.ERR_CODE_OK != ret) {
              return ret;
            }
            cgiSendList.Add(parms);

            parms = string.Empty;
            ret = CreateCGIParm(331, 22, ref parms);
            if (ErrorCode.ERR_CODE_OK != ret) {
              return ret;
            }
            cgiSendList.Add(parms);

            parms = string.Empty;
            ret = CreateCGIParm(548, 14, ref parms);
            if (ErrorCode.ERR_CODE_OK != ret) {
              return ret;
            }
            cgiSendList.Add(parms);
          }
          else if(imgCapMode == eImageCaptureMode.Ceiling5mFisheyeWpanorama_25fps) {
            // Ceiling5mFisheyeWpanorama_25fps sends 330 with 1, 331 with 23 and 548 with 14.
            ret = CreateCGIParm(330, 1, ref parms);
            if (ErrorCode.ERR_CODE_OK != ret) {
              return ret;
            }
            cgiSendList.Add(parms);

            parms = string.Empty;
            ret = CreateCGIParm(331, 23, ref parms);
            if (ErrorCode.ERR_CODE_OK != ret) {
              return ret;
            }
            cgiSendList.Add(parms);

            parms = string.Empty;
            ret = CreateCGIParm(548, 14, ref parms);
            if (ErrorCode.ERR_CODE_OK != ret) {
              return ret;
            }
            cgiSendList.Add(parms);
          }
          else if(imgCapMode == eImageCaptureMode.Ceiling5mFisheye4PTZ_25fps) {
            ret = CreateCGIParm(330, 1, ref parms);
            if (ErrorCode.ERR_CODE_OK != ret) {
              return ret;
            }
            cgiSendList.Add(parms);

            parms = string.Empty;
            ret = CreateCGIParm(331, 25, ref parms);
            if (ErrorCode.ERR_CODE_OK != ret) {
              return ret;
            }
            cgiSendList.Add(parms);

            parms = string.Empty;
            ret = CreateCGIParm(548, 14, ref parms);
            if (ErrorCode.ERR_CODE_OK != ret) {
              return ret;
            }
            cgiSendList.Add(parms);
          }
          else if(imgCapMode == eImageCaptureMode.Ceiling5m4Stream_25fps) {
            ret = CreateCGIParm(330, 1, ref parms);
            if (ErrorCode.ERR_CODE_OK != ret) {
              return ret;
            }
            cgiSendList.Add(parms);

            parms = string.Empty;
            ret = CreateCGIParm(331, 26, ref parms);
            if (ErrorCode.ERR_CODE_OK != ret) {
              return ret;
            }
            cgiSendList.Add(parms);

            parms = string.Empty;
            ret = CreateCGIParm(548, 14, ref parms);
            if (ErrorCode.ERR_CODE_OK != ret) {
              return ret;
            }
            cgiSendList.Add(parms);
          }
          else if(imgCapMode == eImageCaptureMode.Wall5mPanorama_25fps) {
            // Wall5mPanorama_25fps sends 330 with 2, 331 with 20 and 548 with 14.
            ret = CreateCGIParm(330, 2, ref parms);
            if (ErrorCode.ERR_CODE_OK != ret) {
              return ret;
            }
            cgiSendList.Add(parms);

            parms = string.Empty;
            ret = CreateCGIParm(331, 20, ref parms);
            if (ErrorCode.ERR_CODE_OK != ret) {
              return ret;
            }
            cgiSendList.Add(parms);

            parms = string.Empty;
            ret = CreateCGIParm(548, 14, ref parms);
            if (ErrorCode.ERR_CODE_OK != ret) {
              return ret;
            }
            cgiSendList.Add(parms);
          }
          else if(imgCapMode == eImageCaptureMode.Wall5m4PTZ_25fps) {
            ret = CreateCGIParm(330, 2, ref parms);
            if (ErrorCode.ERR_CODE_OK != ret) {
              return ret;
            }
            cgiSendList.Add(parms);

            parms = string.Empty;
            ret = CreateCGIParm(331, 21, ref parms);
            if (ErrorCode.ERR_CODE_OK != ret) {
              return ret;
            }
            cgiSendList.Add(parms);

            parms = string.Empty;
            ret = CreateCGIParm(548, 14, ref parms);
            if (ErrorCode.ERR_CODE_OK != ret) {
              return ret;
            }
            cgiSendList.Add(parms);
          }
          else if(imgCapMode == eImageCaptureMode.Wall5m1PTZ_25fps) {
            ret = CreateCGIParm(330, 2, ref parms);
            if (ErrorCode.ERR_CODE_OK != ret) {
              return ret;
            }
            cgiSendList.Add(parms);

            parms = string.Empty;
            ret = CreateCGIParm(331, 22, ref parms);
            if (ErrorCode.ERR_CODE_OK != ret) {
              return ret;
            }
            cgiSendList.Add(parms);

            parms = string.Empty;
            ret = CreateCGIParm(548, 14, ref parms);
            if (ErrorCode.ERR_CODE_OK != ret) {
              return ret;
            }
            cgiSendList.Add(parms);
          }
          else if(imgCapMode == eImageCaptureMode.Wall5mFisheyePanorama_25fps) {
            // The last constant branch: Wall5mFisheyePanorama_25fps sends 2, 24, 14.
            ret = CreateCGIParm(330, 2, ref parms);
            if (ErrorCode.ERR_CODE_OK != ret) {
              return ret;
            }
            cgiSendList.Add(parms);

            parms = string.Empty;
            ret = CreateCGIParm(331, 24, ref parms);
            if (ErrorCode.ERR_CODE_OK != ret) {
              return ret;
            }
            cgiSendList.Add(parms);

            parms = string.Empty;
            ret = CreateCGIParm(548, 14, ref parms);
            if (ErrorCode.ERR_CODE_OK != ret) {
              return ret;
            }
            cgiSendList.Add(parms);
          }
          else if(imgCapMode == eImageCaptureMode.Ceiling9m4PTZ || imgCapMode == eImageCaptureMode.Wall9m4PTZ ||
                  imgCapMode == eImageCaptureMode.Ceiling9m1PTZ || imgCapMode == eImageCaptureMode.Ceiling9m4Stream ||
                  imgCapMode == eImageCaptureMode.Ceiling5mFisheye || imgCapMode == eImageCaptureMode.Ceiling9mFisheye ||
                  imgCapMode == eImageCaptureMode.Ceiling5mFisheye4PTZ || imgCapMode == eImageCaptureMode.Ceiling9mFisheye4PTZ ||
                  imgCapMode == eImageCaptureMode.Ceiling9mWpanorama || imgCapMode == eImageCaptureMode.Wall9mPanorama || 
                  imgCapMode == eImageCaptureMode.Ceiling5mFisheyeWpanorama || imgCapMode == eImageCaptureMode.Ceiling9mFisheyeWpanorama ||
                  imgCapMode == eImageCaptureMode.Wall5mFisheyePanorama || imgCapMode == eImageCaptureMode.Wall9m1PTZ ||
                  imgCapMode == eImageCaptureMode.Wall9mFisheyePanorama) {
            // -1 marks a value GetImageCaptureModeInfo did not supply. Each of the three values is
            // sent only if the call replaced its -1.
            int outputMode = -1;
            int perspectiveControl = -1;
            int primaryModeSetting = -1;
            ///表示モードの値取得
            GetImageCaptureModeInfo(ref outputMode, ref perspectiveControl, ref primaryModeSetting);
            // Keeps the same order as the constant branches: 330, then 331, then 548. As there,
            // the 330 call gets no reset of parms first.
            if (primaryModeSetting != -1) {
              ret = CreateCGIParm(330, primaryModeSetting, ref parms);
              if (ErrorCode.ERR_CODE_OK != ret) {
                return ret;
              }
              cgiSendList.Add(parms);
            }

            parms = string.Empty;
            // Each of the three can be skipped on its own. For example, primaryModeSetting 1,
            // perspectiveControl -1 and outputMode 6 adds only the 330 and 548 entries.
            if (perspectiveControl != -1) {
              ret = CreateCGIParm(331, perspectiveControl, ref parms);
              if (ErrorCode.ERR_CODE_OK != ret) {
                return ret;
              }
              cgiSendList.Add(parms);
            }

            parms = string.Empty;
            if (outputMode != -1) {
              ret = CreateCGIParm(548, outputMode, ref parms);
              if (ErrorCode.ERR_CODE_OK != ret) {
                return ret;
              }
              cgiSendList.Add(parms);
            }
          }
      }

      // Sets parms back after the mode block, so the call for 37 starts from null and not from the
      // last mode entry's text.
      parms = null;///未設定はnullとしてわかるようにしておく。
      // From here on, each block adds at most one entry, and only when its flag is true and its
      // value is neither null nor -1. -1 therefore means no value, as it does in the mode block.
      if (m_ValueChangeFlag[37] == bSendFlag1000) {
        var temp = m_PropertyValue[37];
        // The null test must come first: && stops before the cast, and casting a null value to int
        // would throw.
        if ((temp != null) && ((int)temp != -1)) {
          // Property 37 maps to parameter 332, with its value passed on unchanged.
          ret = CreateCGIParm(332, (int)temp, ref parms);
          if (ErrorCode.ERR_CODE_OK != ret) {
            return ret;
          }
          cgiSendList.Add(parms);
        }
      }
      // parms becomes string.Empty here. This is also what gets added when 39 holds a value
      // outside all three ranges below.
      parms = string.Empty;
      if (m_ValueChangeFlag[39] == bSendFlag1000) {
        var temp = m_PropertyValue[39];
        if ((temp != null) && ((int)temp != -1)) {
          // The parameter number follows the range the value of 39 falls in: 0 to 10 go to 333, 11
          // to 19 to 334, and 20 to 26 to 335, always with the value itself. Example: 15 sends 334
          // with 15. A value such as 27 calls no builder; ret is still ERR_CODE_OK from earlier
          // steps, so the string.Empty set above is added to the list.
          if ((0 == (int)temp) || (1 == (int)temp) || (2 == (int)temp) || (3 == (int)temp) || (4 == (int)temp) ||
            (5 == (int)temp) || (6 == (int)temp) || (7 == (int)temp) || (8 == (int)temp) || (9 == (int)temp) || (10 == (int)temp)) {
            ret = CreateCGIParm(333, (int)temp, ref parms);
          } else if((11 == (int)temp) || (12 == (int)temp) || (13 == (int)temp) || (14 == (int)temp) || (15 == (int)temp) ||
                    (16 == (int)temp) || (17 == (int)temp) || (18 == (int)temp) || (19 == (int)temp)) {
            ret = CreateCGIParm(334, (int)temp, ref parms);
          } else if((20 == (int)temp) || (21 == (int)temp) || (22 == (int)temp) || (24 == (int)temp) || (23 == (int)temp) ||
                    (25 == (int)temp) || (26 == (int)temp)) {
            ret = CreateCGIParm(335, (int)temp, ref parms);
          }
          // A single check covers whichever of the three branches ran.
          if (ErrorCode.ERR_CODE_OK != ret) {
            return ret;
          }
          cgiSendList.Add(parms);
        }
      }
      parms = string.Empty;
      // Property 42 uses the same scheme with gaps: 0 to 5 go to 336, 11 to 15 to 337, and 20 to
      // 22 to 338. Values 6 to 10 and 16 to 19 match no branch and add the empty parms, as with
      // 39.
      if (m_ValueChangeFlag[42] == bSendFlag1000) {
        var temp = m_PropertyValue[42];
        if ((temp != null) && ((int)temp != -1)) {
          if ((0 == (int)temp) || (1 == (int)temp) || (2 == (int)temp) || (3 == (int)temp) || (4 == (int)temp) || (5 == (int)temp)) {
            ret = CreateCGIParm(336, (int)temp, ref parms);
          } else if((11 == (int)temp) || (12 == (int)temp) || (13 == (int)temp) || (14 == (int)temp) || (15 == (int)temp)) {
            ret = CreateCGIParm(337, (int)temp, ref parms);
          } else if((20 == (int)temp) || (21 == (int)temp) || (22 == (int)temp)) {
            ret = CreateCGIParm(338, (int)temp, ref parms);
          }
          if (ErrorCode.ERR_CODE_OK != ret) {
            return ret;
          }
          cgiSendList.Add(parms);
        }
      }
      parms = string.Empty;
      // Property 45 sends 0 to 4 to 339 and 11 to 13 to 340, with nothing for the 20s. A value
      // there, or from 5 to 10, adds the empty parms.
      if (m_ValueChangeFlag[45] == bSendFlag1000) {
        var temp = m_PropertyValue[45];
        if ((temp != null) && ((int)temp != -1)) {
          if ((0 == (int)temp) || (1 == (int)temp) || (2 == (int)temp) || (3 == (int)temp) || (4 == (int)temp)) {
            ret = CreateCGIParm(339, (int)temp, ref parms);
          } else if((11 == (int)temp) || (12 == (int)temp) || (13 == (int)temp)) {
            ret = CreateCGIParm(340, (int)temp, ref parms);
          }
          if (ErrorCode.ERR_CODE_OK != ret) {
            return ret;
          }
          cgiSendList.Add(parms);
        }
      }
      // Property 38 maps to 342. Like 37, it starts from null rather than string.Empty.
      parms = null;
      if (m_ValueChangeFlag[38] == bSendFlag1000) {
        var temp = m_PropertyValue[38];
        if ((temp != null) && ((int)temp != -1)) {
          ret = CreateCGIParm(342, (int)temp, ref parms);
          if (ErrorCode.ERR_CODE_OK != ret) {
            return ret;
          }
          cgiSendList.Add(parms);
        }
      }
      parms = null;
      // From 40 onward, each block sets parms to string.Empty inside its value check, just before
      // its own call. A skipped block therefore adds nothing.
      if (m_ValueChangeFlag[40] == bSendFlag1000) {
        var temp = m_PropertyValue[40];
        if ((temp != null) && ((int)temp != -1)) {
          parms = string.Empty;
          // 40 maps to 344 and 41 to 345. The parameter numbers do not follow the property indexes
          // by a fixed offset, so each pair has to be looked up, not computed.
          ret = CreateCGIParm(344, (int)temp, ref parms);
          if (ErrorCode.ERR_CODE_OK != ret) {
            return ret;
          }
          cgiSendList.Add(parms);
        }
      }
      if (m_ValueChangeFlag[41] == bSendFlag1000) {
        var temp = m_PropertyValue[41];
        if ((temp != null) && ((int)temp != -1)) {
          parms = string.Empty;
          ret = CreateCGIParm(345, (int)temp, ref parms);
          if (ErrorCode.ERR_CODE_OK != ret) {
            return ret;
          }
          cgiSendList.Add(parms);
        }
      }
      // 43 maps to 346 and 44 to 347.
      if (m_ValueChangeFlag[43] == bSendFlag1000) {
        var temp = m_PropertyValue[43];
        if ((temp != null) && ((int)temp != -1)) {
          parms = string.Empty;
          ret = CreateCGIParm(346, (int)temp, ref parms);
          if (ErrorCode.ERR_CODE_OK != ret) {
            return ret;
          }
          cgiSendList.Add(parms);
          parms = string.Empty;
        }
      }
      if (m_ValueChangeFlag[44] == bSendFlag1000) {
        var temp = m_PropertyValue[44];
        if ((temp != null) && ((int)temp != -1)) {
          parms = string.Empty;
          ret = CreateCGIParm(347, (int)temp, ref parms);
          if (ErrorCode.ERR_CODE_OK != ret) {
            return ret;
          }
          cgiSendList.Add(parms);
          parms = string.Empty;
        }
      }
      // 46 maps to 348 and 47 to 349. Property 45, between them, was handled earlier with the
      // range rule.
      if (m_ValueChangeFlag[46] == bSendFlag1000) {
        var temp = m_PropertyValue[46];
        if ((temp != null) && ((int)temp != -1)) {
          parms = string.Empty;
          ret = CreateCGIParm(348, (int)temp, ref parms);
          if (ErrorCode.ERR_CODE_OK != ret) {
            return ret;
          }
          cgiSendList.Add(parms);
        }
      }
      if (m_ValueChangeFlag[47] == bSendFlag1000) {
        var temp = m_PropertyValue[47];
        if ((temp != null) && ((int)temp != -1)) {
          parms = string.Empty;
          ret = CreateCGIParm(349, (int)temp, ref parms);
          if (ErrorCode.ERR_CODE_OK != ret) {
            return ret;
          }
          cgiSendList.Add(parms);
        }
      }
      // The last four properties, 62, 94, 113 and 132, map to 354 through 357 in that order. They
      // are tested with their own flags; flags 64, 96, 115 and 134 are used only by the mode block
      // above.
      parms = null;
      if (m_ValueChangeFlag[62] == bSendFlag1000) {
        var temp = m_PropertyValue[62];
        if ((temp != null) && ((int)temp != -1)) {
          parms = string.Empty;
          ret = CreateCGIParm(354, (int)temp, ref parms);
          if (ErrorCode.ERR_CODE_OK != ret) {
            return ret;
          }
          cgiSendList.Add(parms);
        }
      }
      if (m_ValueChangeFlag[94] == bSendFlag1000) {
        var temp = m_PropertyValue[94];
        if ((temp != null) && ((int)temp != -1)) {
          parms = string.Empty;
          ret = CreateCGIParm(355, (int)temp, ref parms);
          if (ErrorCode.ERR_CODE_OK != ret) {
            return ret;
          }
          cgiSendList.Add(parms);
        }
      }
      if (m_ValueChangeFlag[113] == bSendFlag1000) {
        var temp = m_PropertyValue[113];
        if ((temp != null) && ((int)temp != -1)) {
          parms = string.Empty;
          ret = CreateCGIParm(356, (int)temp, ref parms);
          if (ErrorCode.ERR_CODE_OK != ret) {
            return ret;
          }
          cgiSendList.Add(parms);
        }
      }
      if (m_ValueChangeFlag[132] == bSendFlag1000) {
        var temp = m_PropertyValue[132];
        if ((temp != null) && ((int)temp != -1)) {
          parms = string.Empty;
          ret = CreateCGIParm(357, (int)temp, ref parms);
          if (ErrorCode.ERR_CODE_OK != ret) {
            return ret;
          }
          cgiSendList.Add(parms);
        }
      }
      // Nothing is queued when no entry was added. So a call with no true flags, or one where
      // every selected value was null or -1, leaves m_CgiSendTable unchanged.
      if (0 < cgiSendList.Count) {
        SendCGIText cgi = new SendCGIText();
        // 23 is both the CGIType and the key passed to GetCgiName, so the record's name and type
        // come from the same number.
        cgi.CGIType = 23;
        cgi.CGIName = GetCgiName(23);
        // All entries go out in this one record, joined by CombainCGIParms in list order.
        cgi.CGIParm = CombainCGIParms(cgiSendList);
        // The record is only appended to m_CgiSendTable here; this method does not send it.
        m_CgiSendTable.Add(cgi);
      }

      // Reached only when every call succeeded, whether or not a record was queued.
      return ErrorCode.ERR_CODE_OK;
    }
    }
}
