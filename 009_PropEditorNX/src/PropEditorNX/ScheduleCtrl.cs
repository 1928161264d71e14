/*
 * Declares, for the schedule page, a private holder that groups one row's controls: a
 * TimeRangeCtrl plus four ComboBoxExt boxes (ScheduleEnable, EventEnable, Mail, Alarm).
 */
using System.Windows.Forms;
using Lorvolin.Bus.AdminConsole.AcForms;

namespace Lorvolin.Bus.AdminConsole.PropEditorNX
{
    /// <summary>スケジュール</summary>
    public partial class ScheduleCtrl : PageBaseView
    {
        #region --------------- クラス ---------------
        private class ViewItemData
        {
            public TimeRangeCtrl TimeRange { get; set; }
            public ComboBoxExt ScheduleEnable { get; set; }
            public ComboBoxExt EventEnable { get; set; }
            public ComboBoxExt Mail { get; set; }
            public ComboBoxExt Alarm { get; set; }
        }
        #endregion
    }
}
