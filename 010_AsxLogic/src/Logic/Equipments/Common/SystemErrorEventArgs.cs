/*
 * Carries one system error report to event handlers. The six values are fixed at construction and
 * only readable afterwards, so a handler cannot change what later handlers see.
 */
using System;
using Lorvolin.Bus.Asx.FW.DateLib;

namespace Lorvolin.Bus.Asx.Logic.Equipments.Common
{
    /// <summary>
    /// システム障害イベント引数
    /// </summary>
    public class SystemErrorEventArgs : EventArgs
    {
        /// <summary>コンストラクタ</summary>
        public SystemErrorEventArgs(int equipmentId, int cameraId, string messageId, SystemErrorStatus status, string address, AsDateTime dateTime)
        {
            // Values are stored as passed with no checks, so a null message ID, address or date
            // stays null. The property named DateTime holds an AsDateTime, not a System.DateTime.
            EquipmentId = equipmentId;
            CameraId = cameraId;
            MessageId = messageId;
            Status = status;
            Address = address;
            DateTime = dateTime;
        }

        /// <summary>装置ID</summary>
        public int EquipmentId { get; private set; }
        /// <summary>カメラID</summary>
        public int CameraId { get; private set; }
        /// <summary>メッセージID</summary>
        public string MessageId { get; private set; }
        /// <summary>障害状態</summary>
        public SystemErrorStatus Status { get; private set; }
        /// <summary>関係する機器のアドレス</summary>
        public string Address { get; private set; }
        /// <summary>発生日時</summary>
        public AsDateTime DateTime { get; private set; }
    }
}
