using System;


namespace Lorvolin.Bus.AdminConsole.PropEditorNX {

    /// <summary>
    /// registrated camera information management
    /// </summary>
    public class RegistCameraData {
		
        /// <summary>
        /// Index
        /// </summary>
        public int Index { get; set; }

        /// <summary>
        /// model ID
        /// </summary>
        public int ModelID { get; set; }

        /// <summary>
        /// Camera model name
        /// </summary>
        public string ModelName { get; set; }

        /// <summary>
        /// option ID
        /// </summary>
        public int OptionID { get; set; }

        /// <summary>
        /// compression method
        /// </summary>
        public int Compression { get; set; }

        /// <summary>
        /// IP address
        /// </summary>
        public string Address { get; set; }

        /// <summary>
        /// Authentication method
        /// </summary>
        public int AuthMode { get; set; }

        /// <summary>
        /// User name
        /// </summary>
        public string UserName { get; set; }

        /// <summary>
        /// Password
        /// </summary>
        public string Password { get; set; }

        /// <summary>
        /// Port Number
        /// </summary>
        public int PortNo { get; set; }

        /// <summary>
        /// Resolution
        /// </summary>
        public int Resolution { get; set; }

        /// <summary>
        /// Normal sending frame number
        /// </summary>
        public int Rate { get; set; }

        /// <summary>
        /// image quality
        /// </summary>
        public int Quality { get; set; }

        /// <summary>
        /// Valid Availability
        /// </summary>
        public int Audio { get; set; }

        /// <summary>
        /// Scheduled REC
        /// </summary>
        public int Schedule { get; set; }

        /// <summary>
        /// Event REC
        /// </summary>
        public int EventRec { get; set; }

        /// <summary>
        /// Emergency REC
        /// </summary>
        public int EmergencyRec { get; set; }

        #region method ======================================================================

        /// <summary>
        /// initialization
        /// </summary>
	    public RegistCameraData() {

            // OptionID is not assigned here and keeps the int default 0, the value of
            // CameraData.OPTIONID_NONE.
            this.Index = 0;
            this.ModelID = 0;
            this.ModelName = string.Empty;
            // 0 matches CameraData.COMPRESSION_NONE.
            this.Compression = 0;
            this.Address = string.Empty;
            // 1 is the same AuthMode default that CameraData uses, so a new registration and a new
            // model entry agree.
            this.AuthMode = 1;
            this.UserName = string.Empty;
            // Text fields start empty rather than null, so reading or comparing them on a new
            // instance does not throw.
            this.Password = string.Empty;
            // 80 is the standard HTTP port.
            this.PortNo = 80;
            this.Resolution = 1;
            this.Rate = 1000;
            this.Quality = 2;
            this.Audio = 0;
            this.Schedule = 0;
            // EventRec and EmergencyRec share the 1000 default given to Rate.
            this.EventRec = 1000;
            this.EmergencyRec = 1000;
        }
        #endregion
    }
}
