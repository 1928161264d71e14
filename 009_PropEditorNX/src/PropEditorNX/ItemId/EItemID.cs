namespace Lorvolin.Bus.AdminConsole.PropEditorNX
{
    /// <summary>
    /// 項目ID (コマンドアラーム)
    /// </summary>
    public static class EItemID
    {
        public const int ID_CMDALM_TITLE = 2014;
        public const int ID_CMDALM_ALARMMODE = 2015;
        public const int ID_CMDALM_LOGWRITE = 2016;
        public const int ID_CMDALM_CMDALMSETUP = 2017;
        public const int ID_CMDALM_CMD = 2018;
        public const int ID_CMDALM_RECCAM = 2019;
        public const int ID_CMDALM_PRESETJUMP = 2020;
        public const int ID_CMDALM_ALMOUT = 2021;
    }
}
