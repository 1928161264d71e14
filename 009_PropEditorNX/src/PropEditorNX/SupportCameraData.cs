using System;


namespace Lorvolin.Bus.AdminConsole.PropEditorNX {

    /// <summary>
    /// Handle connecting camera information
    /// </summary>
    public class SupportCameraData {
		
        /// <summary>
        /// Default index
        /// </summary>
        public int Index { get; set; }

        /// <summary>
        /// model name
        /// </summary>
        public string ModelName { get; set; }

        #region method ======================================================================

        /// <summary>
        /// initialization
        /// </summary>
	    public SupportCameraData() {

            this.Index = 0;
            // ModelName starts empty rather than null, so reading or comparing it on a new
            // instance does not throw.
            this.ModelName = string.Empty;
        }
        #endregion
    }
}
