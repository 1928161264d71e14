/*
 * CGI send kinds numbered 30 to 40 with no gaps, one per setting group.
 */
namespace Lorvolin.Bus.AdminConsole.AcProtocol {
    /// <summary>CGI送信種別(SNMP・通知・FTP・QoS・NTP・プラグイン・音声)
    /// </summary>
    public enum AcCgiCmdType {
        SETTOP = 30,
        SETEVENT_SNMPDEST = 31,
        SETEVENT_SNMPCERRCODE = 32,
        SETUSERDEF = 33,
        SETOPTIONALEVENT = 34,
        SETFTP = 35,
        SETEASYIPSET = 36,
        SETQOS = 37,
        SETNTP = 38,
        SETPLUGIN = 39,
        SETOP = 40
    }
}
