/*
 * Takes a still frame from a video ActiveX control and stamps it with a print time. Each public
 * getter picks an image kind and passes it to GetImageCommon. GetImageCommon casts the control's
 * host to AxWebMedia and calls the matching grab method. A non-null image is wrapped in a
 * VideoImage. Its print time depends on the control's status and on a per-camera display option
 * read from the shared Nx400Component, and ChangeAsDateTime converts the frame's date string and
 * time mode.
 */
using System;
using Lorvolin.Bus.Asx.FW.Equipments;
using Lorvolin.Bus.Asx.FW.Common;
using AxWEBMEDIALib;
using System.Drawing;
using Lorvolin.Bus.Asx.FW.DateLib;
using Lorvolin.Bus.Asx.FW.APLogLib;
using Lorvolin.Bus.Asx.Logic.Equipments.Common;


namespace Lorvolin.Bus.Asx.Logic.Equipments.Nx400
{
    public class PrintComponent : IPrint, ICommand
    {
		private Nx400Component _equipment;
		/// <summary>
		/// The equipment must be an Nx400Component, because the cast throws InvalidCastException
		/// for any other IEquipment.
		/// </summary>
		public PrintComponent(IEquipment equipment)
		{
			_equipment = (Nx400Component)equipment;
		}

		public VideoImage GetImageData(IVideoActiveX activeX, int playState)
		{
			APLog.Print("Nx400", APLog.LogLevel.APP_DEBUG, "PrintComponent.GetImageData()");
			return GetImageCommon(activeX, GetImageType.Image, 0);
		}

		public VideoImage GetDecodeImageData(IVideoActiveX activeX, int playState)
		{
			APLog.Print("Nx400", APLog.LogLevel.APP_DEBUG, "PrintComponent.GetDecodeImageData()");
			return GetImageCommon(activeX, GetImageType.DecodeImage, 0);
		}

		/// <summary>
		/// size is passed as both width and height to the fisheye grab, so 480 asks for a 480 by
		/// 480 image.
		/// </summary>
		public VideoImage GetFishEyeDecodeImageData(IVideoActiveX activeX, int size, int playState)
		{
			APLog.Print("Nx400", APLog.LogLevel.APP_DEBUG, "PrintComponent.GetFishEyeDecodeImageData()");
			return GetImageCommon(activeX, GetImageType.FishEyeDecodeImage, size);
		}

        public VideoImage GetVisibilityEnhancementDecodeImageData(IVideoActiveX activeX, int playState)
        {
            APLog.Print("Common", APLog.LogLevel.APP_DEBUG, "CameraPrintComponent.GetVisibilityEnhancementDecodeImageData()");
            return GetImageCommon(activeX, GetImageType.VisibilityEnhancementDecodeImage, 0);
        }

		private VideoImage GetImageCommon(IVideoActiveX activeX, GetImageType type, int size)
		{
			APLog.Print("Nx400", APLog.LogLevel.APP_DEBUG, "PrintComponent.GetImageCommon()");
			if (null == activeX)
			{
				throw new ArgumentNullException("activeX");
			}
			AxWebMedia axWebMedia = (AxWebMedia)activeX.AxHost;

			// These starting values matter for the VisibilityEnhancementDecodeImage case, which
			// passes them by ref instead of out. The control therefore receives an empty date and
			// mode 0 as input.
			string frameDate = string.Empty;
			int timeMode = 0;
			APLog.Print("Nx400", APLog.LogLevel.APP_DEBUG, "PrintComponent.GetImageCommon() ActiveX GetImage Start");
			Image image = null;
			switch (type)
			{
				case GetImageType.Image:
					image = axWebMedia.GetImageData(out frameDate, out timeMode);
					break;
				case GetImageType.DecodeImage:
					image = axWebMedia.GetDecodeImageData(out frameDate, out timeMode);
					break;
				case GetImageType.FishEyeDecodeImage:
					image = axWebMedia.GetFishEyeDecodeImageData(out frameDate, out timeMode, size, size);
					break;
                case GetImageType.VisibilityEnhancementDecodeImage:
                    image = axWebMedia.GetDecodeImageData2(ref frameDate, ref timeMode);
                    break;
				default:
					image = null;
					break;
			}
			APLog.Print("Nx400", APLog.LogLevel.APP_DEBUG, "PrintComponent.GetImageCommon ActiveX GetImage End");

			// A failed grab, or an unknown type from the default branch, yields null rather than a
			// VideoImage with no picture.
			if (null == image)
			{
				return null;
			}

			VideoImage videoImage = new VideoImage();
			videoImage.Image = image;

			int timeZone = axWebMedia.FrameTimeZone;

			// Statuses other than Play, Review and ManualRecord leave PrintDateTime unset.
			switch (activeX.Status)
			{
				case VideoActiveXStatus.Play:
					if (_equipment.DisplayImage[activeX.CameraId] == 1)	// 現時刻表示optionが1の場合
					{
						videoImage.PrintDateTime = ChangeAsDateTime(timeZone, frameDate,timeMode);
					}
					else if (!string.IsNullOrEmpty(frameDate))				// ActiveXからDateTimeを持ってこれた場合
					{
						// Without the display option, the frame date is converted with time zone 0
						// instead of the control's FrameTimeZone.
						videoImage.PrintDateTime = ChangeAsDateTime(0, frameDate, timeMode);
					}
					else													// ActiveXからDateTimeを持ってこれなかった場合
					{
						videoImage.PrintDateTime = AsDateTime.FromNow();
					}
					break;

				case VideoActiveXStatus.Review:
				case VideoActiveXStatus.ManualRecord:

					// 保存画像はActiveX上のDateTime表示の時刻 優先
					videoImage.PrintDateTime = ChangeAsDateTime(timeZone, frameDate, timeMode);
					break;
			}
			return videoImage;
		}

		/// <summary>
		/// Returns null for a null or empty frameDate. timeMode 1 marks daylight saving time: a
		/// parsed 10:00 becomes 11:00 and is passed with the flag set. Any other mode leaves the
		/// time as parsed.
		/// </summary>
		private static AsDateTime ChangeAsDateTime(int timeZone, string frameDate, int timeMode)
		{
			APLog.Print("Nx400", APLog.LogLevel.APP_DEBUG, "PrintComponent.ChangeAsDateTime()");
			AsDateTime asDateTime = null;
			if (!string.IsNullOrEmpty(frameDate))
			{
				DateTime dateTime = AsDateTime.GetDateTimeFromString(frameDate, true);
				bool isDaylightSavingTime = false;
				if (1 == timeMode)
				{
					isDaylightSavingTime = true;
					dateTime = dateTime.AddHours(1);
				}

				asDateTime = AsDateTime.FromLocalTime(dateTime, timeZone, isDaylightSavingTime);
			}
			return asDateTime;
		}

		private enum GetImageType
		{
			Image,
			DecodeImage,
			FishEyeDecodeImage,
			VisibilityEnhancementDecodeImage
		}
    }
}
