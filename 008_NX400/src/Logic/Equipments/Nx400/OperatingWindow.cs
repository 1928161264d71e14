/*
 * Opens the operating window for an Nx400 or for one of its cameras. When a camera ID is given and
 * that camera's DisplayImage entry is 2, the request goes to that camera's own OperatingWindow
 * command. Otherwise a URL is built from the component's scheme, host name and HTTP port and
 * opened in a new Internet Explorer instance through COM.
 */
using System;
using Lorvolin.Bus.Asx.FW.Equipments;
using Lorvolin.Bus.Asx.FW.Common;
using Lorvolin.Bus.Asx.FW.APLogLib;
using Lorvolin.Bus.Asx.Logic.Equipments.Common;

namespace Lorvolin.Bus.Asx.Logic.Equipments.Nx400
{
    /// <summary>
    /// シングル操作ウィンドウ起動処理
    /// </summary>
    class OperatingWindow : IOperatingWindow, ICommand
    {
        /// <summary>
        /// Nx400インスタンス
        /// </summary>
        private Nx400Component _equipment;

        // コマンド種別
        private const string COMMAND_TYPE_OPERATINGWINDOW = "OperatingWindow";

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="equipment">Nx400インスタンス</param>
        public OperatingWindow(IEquipment equipment)
        {
            // The cast throws InvalidCastException when the equipment is not an Nx400Component.
            _equipment = (Nx400Component)equipment;
        }

        /// <summary>
        /// シングル操作ウィンドウ起動処理
        /// </summary>
        /// <param name="cameraID">カメラID</param>
        /// <returns>0:正常,-99:その他異常</returns>
        public int startOperatingWindow(int cameraID, int selectBrowser)
        {
            // Stays 0 when the forwarded command is not available.
            int ret = 0;

            // カメラ操作ウィンドウの場合
            if (cameraID != 0)
            {
                // カメラIDとセレクト設定を指定
                switch (_equipment.DisplayImage[cameraID])
                {
                    #region カメラ操作ウィンドウ起動(OCX起動時のみ)
                    case 2:
                        // The command is looked up by the camera ID, and the call to it gets
                        // camera ID 0; its return value becomes this method's result.
                        CommandInfo info = EquipmentManager.Instance.QueryCommand(cameraID, COMMAND_TYPE_OPERATINGWINDOW, null);
                        if (info.CommandStatus == CommandStatus.OK)
                        {
                            ret = ((IOperatingWindow)info.Command).startOperatingWindow(0, selectBrowser);
                        }
                        // For display value 2 the method returns here and never builds the URL;
                        // other values fall through to open the device page.
                        return ret;
                        #endregion
                }
            }

            // IPアドレスとポートを取得し、ブラウザに渡す文字列として設定する。
            string url = _equipment.SSLString + "://" + _equipment.HostName;
            if (_equipment.HttpPort != 80)
            {
                url += ":" + _equipment.HttpPort.ToString();
            }

            try
            {
                // ブラウザを起動する
                object ptr = url;
                // Navigate2 takes every argument by ref as an object, so the URL and the null
                // optional arguments are placed in object locals first.
                object noValue = null;
                SHDocVw.InternetExplorerClass explorer = new SHDocVw.InternetExplorerClass();

                explorer.Visible = true;
                explorer.Navigate2(ref ptr, ref noValue, ref noValue, ref noValue, ref noValue);
            }
            catch (Exception e)
            {
                // エラー
                APLog.Print("Equipments.Nx400", APLog.LogLevel.Error, "startOperatingWindow() catch:" + e.ToString());
                // Any failure while creating or driving the browser is logged and reported as -99.
                ret = -99;
            }
            return ret;
        }
    }
}
