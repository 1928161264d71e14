/*
 * Adapts recorder equipment to the IRecord interface. RecordStart and RecordStop only write debug
 * log entries and send nothing to the device.
 */
using System;
using Lorvolin.Bus.Asx.FW.Equipments;
using Lorvolin.Bus.Asx.Logic.Equipments.Common;
using Account;
using Lorvolin.Bus.Asx.FW.Common;
using Lorvolin.Bus.Asx.FW.APLogLib;


namespace Lorvolin.Bus.Asx.Logic.Equipments.Nx400
{
	public class RecordComponent : IRecord, ICommand
	{
		private ExistingRecorder _equipment;

		/// <summary>
		/// A null equipment throws ArgumentNullException, and anything other than an
		/// ExistingRecorder throws InvalidCastException at the cast.
		/// </summary>
		public RecordComponent(IEquipment equipment)
		{
			if (null == equipment)
			{
				throw new ArgumentNullException("equipment");
			}
			_equipment = (ExistingRecorder)equipment;
		}

		public void RecordStart()
		{
			APLog.Print("Common", APLog.LogLevel.APP_DEBUG, "RecordComponentNx400.RecordStart()");
		}

		public void RecordStop()
		{
			APLog.Print("Common", APLog.LogLevel.APP_DEBUG, "RecordComponentNx400.RecordStop()");
		}
	}
}
