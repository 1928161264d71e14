/*
 * Applies audio settings for the Nx400 by writing mute and volume values straight onto the
 * AxWebMedia control held by the video ActiveX wrapper passed to each call. The component keeps no
 * state: the constructor only logs and does not store the equipment, so every level comes from the
 * IVideoActiveX argument. Receive start and stop both copy MuteLevel, and AdjustedVolume copies
 * VolumeLevel.
 */
using System;
using Lorvolin.Bus.Asx.FW.APLogLib;
using Lorvolin.Bus.Asx.FW.Common;
using Lorvolin.Bus.Asx.FW.Equipments;
using AxWEBMEDIALib;

namespace Lorvolin.Bus.Asx.Logic.Equipments.Nx400
{
	/// <summary>
	/// EquipmentのAudio機能拡張
	/// </summary>
	public class AudioComponent : IAudio, ICommand
	{
		/// <summary>
		/// コンストラクタ
		/// </summary>
		/// <param name="equipment">インスタンス化した機材。</param>
		public AudioComponent(IEquipment equipment)
		{
			APLog.Print(
				"Nx400",
				APLog.LogLevel.DEBUG,
				"AudioComponent.AudioComponent()");
		}
		
		/// <summary>
		/// 受信開始
		/// </summary>
		/// <param name="activeX">映像を表示しているActiveX</param>
		/// <returns>リクエスト結果</returns>
		public bool StartReceive(IVideoActiveX activeX)
		{
			APLog.Print(
				"Nx400",
				APLog.LogLevel.DEBUG,
				"AudioComponent.StartReceive()");

			// The result is only ever set to true before returning; a null argument throws
			// instead, so a caller never receives false.
			bool result = false;
			if (activeX != null)
			{
				((AxWebMedia)activeX.AxHost).Mute = activeX.MuteLevel;
				result = true;
			}
			else
			{
				throw new ArgumentNullException("activeX");
			}

			return result;
		}

		/// <summary>
		/// 受信停止
		/// </summary>
		/// <param name="activeX">映像を表示しているActiveX</param>
		/// <returns>リクエスト結果</returns>
		public bool StopReceive(IVideoActiveX activeX)
		{
			APLog.Print(
				"Nx400",
				APLog.LogLevel.DEBUG,
				"AudioComponent.StopReceive()");

			bool result = false;

			if (activeX != null)
			{
				((AxWebMedia)activeX.AxHost).Mute = activeX.MuteLevel;
				result = true;
			}
			else
			{
				throw new ArgumentNullException("activeX");
			}

			return result;
		}

		/// <summary>
		/// 送信開始
		/// </summary>
		/// <param name="activeX">映像を表示しているActiveX</param>
		/// <returns>リクエスト結果</returns>
		public bool StartSend(IVideoActiveX activeX)
		{
			return true;
		}
		
		/// <summary>
		/// 送信停止
		/// </summary>
		/// <param name="activeX">映像を表示しているActiveX</param>
		/// <returns>リクエスト結果</returns>
		public bool StopSend(IVideoActiveX activeX)
		{
			return true;
		}
		
		/// <summary>
		/// 音量調整
		/// </summary>
		/// <param name="activeX">映像を表示しているActiveX</param>
		/// <returns>リクエスト結果</returns>
		public bool AdjustedVolume(IVideoActiveX activeX)
		{
			APLog.Print(
				"Nx400",
				APLog.LogLevel.DEBUG,
				"AudioComponent.AdjustedVolume()");

			bool result = false;
			if (activeX != null)
			{
				((AxWebMedia)activeX.AxHost).Volume = activeX.VolumeLevel;
				result = true;
			}
			else
			{
				throw new ArgumentNullException("activeX");
			}

			return result;
		}
	}
}
