using Lorvolin.Bus.Asx.Gui.ASM300AP;
using DataModel = Lorvolin.Bus.Asx.DataModel;
using Lorvolin.Bus.Asx.FW.APLogLib;

namespace Lorvolin.Bus.Asx.Gui.ASMDownloadQueue
{
    /// <summary>
    /// DownloadEventStatusを置き換えるクラス
    /// </summary>
    public enum DownloadQueueEventStatus
    {
        Add, //!< 追加
        Downloading, //!< ダウンロード中
        DownloadOK, //!< ダウンロード終了
        DownloadNG, //!< ダウンロード失敗
        DownloadDataWriteNG, //!< ダウンロード失敗【データCD-R書出し失敗】 
        DownloadNoData, //!< ダウンロード失敗【対象無し】 
        /// <summary>
        /// Camera values mirror Downloading, DownloadOK, DownloadNG and DownloadNoData for camera
        /// downloads, plus two camera-only states.
        /// </summary>
        CameraDownloading, //!<カメラダウンロード中
        CameraDownloadOK, //!<カメラダウンロード終了
        CameraDownloadNG, //!<カメラダウンロード失敗
        CameraDownloadNoData, //!<カメラダウンロード失敗【対象無し】
        CameraSDStreaming, //!<カメラSDストリーミング中
        CameraAnotherDownloading,  //他の録画機からカメラ映像ダウンロード中
    }
}
