using Lorvolin.Bus.Asx.FW.Common;

namespace Lorvolin.Bus.Asx.Logic.Equipments
{
    /// <summary>
    /// C.パン・チルト制御のサービス
    /// </summary>
    public interface ICameraPanTilt : ICommand
    {
        /// <summary>
        /// C-1.ドラッグによるパン・チルト制御
        /// </summary>
        /// <param name="chNo">カメラ番号</param>
        /// <param name="coordinatesX">開始X座標</param>
        /// <param name="coordinatesY">開始Y座標</param>
        /// <param name="fourPtzNo">4stream-PTZ_Number</param>
        void Start(int chNo, int coordinatesX, int coordinatesY, int fourPtzNo);

        /// <summary>
        /// C-2.下制御
        /// </summary>
        /// <param name="chNo">カメラ番号</param>
        /// <param name="fourPtzNo">4stream-PTZ_Number</param>
        void Down(int chNo, int fourPtzNo);

        /// <summary>
        /// C-3.左制御
        /// </summary>
        /// <param name="chNo">カメラ番号</param>
        /// <param name="fourPtzNo">4stream-PTZ_Number</param>
        void Left(int chNo, int fourPtzNo);

        /// <summary>
        /// C-4.左下制御
        /// </summary>
        /// <param name="chNo">カメラ番号</param>
        /// <param name="fourPtzNo">4stream-PTZ_Number</param>
        void LeftDown(int chNo, int fourPtzNo);

        /// <summary>
        /// C-5.右下制御
        /// </summary>
        /// <param name="chNo">カメラ番号</param>
        /// <param name="fourPtzNo">4stream-PTZ_Number</param>
        void RightDown(int chNo, int fourPtzNo);

        /// <summary>
        /// C-6.右制御
        /// </summary>
        /// <param name="chNo">カメラ番号</param>
        /// <param name="fourPtzNo">4stream-PTZ_Number</param>
        void Right(int chNo, int fourPtzNo);

        /// <summary>
        /// C-7.上制御
        /// </summary>
        /// <param name="chNo">カメラ番号</param>
        /// <param name="fourPtzNo">4stream-PTZ_Number</param>
        void Up(int chNo, int fourPtzNo);

        /// <summary>
        /// C-8.左上制御
        /// </summary>
        /// <param name="chNo">カメラ番号</param>
        /// <param name="fourPtzNo">4stream-PTZ_Number</param>
        void LeftUp(int chNo, int fourPtzNo);

        /// <summary>
        /// C-9.右上制御
        /// </summary>
        /// <param name="chNo">カメラ番号</param>
        /// <param name="fourPtzNo">4stream-PTZ_Number</param>
        void RightUp(int chNo, int fourPtzNo);

        /// <summary>
        /// C-11.停止制御
        /// </summary>
        /// <param name="chNo">カメラ番号</param>
        void End(int chNo);

        /// <summary>
        /// C-11.停止制御
        /// </summary>
        /// <param name="chNo">カメラ番号</param>
        void PtPadEnd(int chNo);

        /// <summary>
        /// C-12.スクリーンポイン制御
        /// </summary>
        /// <param name="chNo">カメラ番号</param>
        /// <param name="coordinatesX">開始座標X</param>
        /// <param name="coordinatesY">開始座標Y</param>
        /// <param name="coordinatesX_org">初期開始X座標</param>
        /// <param name="coordinatesY_org">初期開始Y座標</param>
        /// <param name="fourPtzNo">4stream-PTZ_Number</param>
        void ScreenPt(int chNo, int coordinatesX, int coordinatesY, int coordinatesX_org, int coordinatesY_org, int fourPtzNo);

        /// <summary>
        /// C-13.ドラッグ領域パン・チルト・ズーム制御
        /// </summary>
        /// <param name="chNo">カメラ番号</param>
        /// <param name="sx">編集モニターで描画済みの左上X座標</param>
        /// <param name="sy">編集モニターで描画済みの左上Y座標</param>
        /// <param name="ex">編集モニターで描画済みの右下X座標</param>
        /// <param name="ey">編集モニターで描画済みの右下Y座標</param>
        void DragAndZoom(int chNo, int sx, int sy, int ex, int ey);

        /// <summary>
        /// ASR-500パン・チルト制御前準備
        /// </summary>
        /// <param name="chNo"></param>
        void Asr500PanTiltStandby(int chNo);

        /// <summary>
        /// ASR-500パン・チルト制御前準備後処理
        /// </summary>
        void Asr500PanTiltStandbyEnd();

        /// <summary>
        /// ASR-500パン・チルト機能チェック
        /// </summary>
        bool Asr500PanTiltOpenCheck();

        /// <summary>
        /// ダイレクト制御CGI用
        /// </summary>
        /// <param name="chNo">カメラ番号</param>
        /// <param name="pan">パン値</param>
        /// <param name="tilt">チルト値</param>
        /// <param name="zoom">ズーム値</param>
        /// <param name="direct">制御値</param>
        void ASR500DirectStart(int chNo, int pan, int tilt, int zoom, string direct, int fourPtzNo);

        /// <summary>
        /// ASR－500プリセット登録CGI
        /// </summary>
        /// <param name="chNo">カメラ番号</param>
        /// <param name="presetNo">プリセット番号</param>
        /// <param name="presetName">プリセット名</param>
        void ASR500PresetRegRequest(uint chNo, int presetNo, string presetName);

        /// <summary>
        /// ASR－500プリセットセット要求CGI
        /// </summary>
        /// <param name="chNo"></param>
        /// <param name="presetNo"></param>
        void ASR500PresetSetRequest(uint chNo, uint presetNo);

        /// <summary>
        /// ASR-500プリセット削除要求CGI
        /// </summary>
        /// <param name="chNo">カメラチャンネルNo</param>
        /// <param name="presetNo">プリセットNo</param>
        void ASR500PresetDelRequest(uint chNo, uint presetNo);
    }
}
