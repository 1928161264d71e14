namespace Lorvolin.Bus.AdminConsole.PropEditorNX {
    /// <summary>
    /// Camera grouping information management class
    /// </summary>
    public class GroupingMultiCam {
		
        /// <summary>
        /// channel number
        /// </summary>
        public int Ch { get; set; }

        /// <summary>
        /// Group ID
        /// </summary>
        public string GroupId { get; set; }

        #region method ======================================================================

        /// <summary>
        /// Initialization for class
        /// </summary>
	    public GroupingMultiCam() {
            this.Ch = 0;
            // GroupId starts empty rather than null, so comparing or reading it on a new instance
            // does not throw.
            this.GroupId = string.Empty;
        }
        #endregion
    }
}
