/*
 * CGI send kinds for basic camera settings and for language.
 */
namespace Lorvolin.Bus.AdminConsole.AcSettingCtrl {
    /// <summary>CGI送信種別(カメラ基本/言語)
    /// </summary>
    public enum FuncCGI {
        CameraCGI = 1,
        LanguageCGI = 3
    }
}
