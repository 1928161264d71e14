/*
 * Drives the wiper, light and washer outputs and auto-pan on a swivel controller by sending CGI
 * requests to the given host over HTTP port 80. Each public method maps to one fixed CGI id and
 * argument list and goes through Send. Send logs a WebException instead of throwing it, so network
 * failures don't reach callers; other exceptions still propagate. The class keeps no state between
 * calls.
 */
using System.Net;
using Lorvolin.Bus.Asx.FW.APLogLib;
using Lorvolin.Bus.Asx.FW.CgiLib;
using Lorvolin.Bus.Asx.Logic.Equipments;

namespace Lorvolin.Bus.Asx.FW.DevMonitorLib
{
    /// <summary>
    /// Mikami 旋回台（ワイパー・ライト・ウォッシャー・オートパン）の制御
    /// </summary>
    /// <remarks>
    /// 旋回台の制御器はカメラと同じアドレスの HTTP（ポート 80）で受ける。CGI は Swivel_Aux_Cgi（ACT: no/nc、AUX: WIPER/LIGHT/WASHER）と
    /// Swivel_AutoPan_Cgi（MODE: atpan/off）。
    /// </remarks>
    public class SwivelControlManager
    {
        private const int SWIVEL_PORT = 80;

        /// <summary>
        /// A stateless singleton; every call carries its host name.
        /// </summary>
        private static readonly SwivelControlManager _instance = new SwivelControlManager();

        /// <summary>インスタンス</summary>
        public static SwivelControlManager Instance
        {
            get { return _instance; }
        }

        /// <summary>ワイパー ON</summary>
        public void WiperOn(string hostName) { Send(hostName, "Swivel_Aux_Cgi", "no", "WIPER"); }
        /// <summary>ワイパー OFF</summary>
        public void WiperOff(string hostName) { Send(hostName, "Swivel_Aux_Cgi", "nc", "WIPER"); }
        /// <summary>ライト ON</summary>
        public void LightOn(string hostName) { Send(hostName, "Swivel_Aux_Cgi", "no", "LIGHT"); }
        /// <summary>ライト OFF</summary>
        public void LightOff(string hostName) { Send(hostName, "Swivel_Aux_Cgi", "nc", "LIGHT"); }
        /// <summary>ウォッシャー ON</summary>
        public void WasherOn(string hostName) { Send(hostName, "Swivel_Aux_Cgi", "no", "WASHER"); }
        /// <summary>ウォッシャー OFF</summary>
        public void WasherOff(string hostName) { Send(hostName, "Swivel_Aux_Cgi", "nc", "WASHER"); }
        /// <summary>オートパン開始</summary>
        public void AutoPan(string hostName) { Send(hostName, "Swivel_AutoPan_Cgi", "atpan"); }
        /// <summary>オートパン停止</summary>
        public void AutoPanOff(string hostName) { Send(hostName, "Swivel_AutoPan_Cgi", "off"); }

        /// <summary>
        /// params lets each caller pass its arguments in CGI order. WiperOn sends ACT=no then
        /// AUX=WIPER, while AutoPan sends only MODE=atpan.
        /// </summary>
        private static void Send(string hostName, string cgiId, params string[] args)
        {
            try
            {
                // A new connection is built for every command, so nothing is reused between calls.
                CgiSender.Instance.CallCgi(new HttpConnection(hostName, SWIVEL_PORT, string.Empty, 0, false, false), cgiId, args);
            }
            catch (WebException ex)
            {
                // Only the message is logged, and the call returns normally, so callers can't tell
                // that the request failed.
                APLog.Print("SwivelControl", APLog.LogLevel.ERROR, "SwivelControlManager " + cgiId + " ★WebException host=" + hostName + " ex=" + ex.Message);
            }
        }
    }
}
