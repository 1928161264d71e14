namespace Lorvolin.Bus.Asx.Logic.Equipments
{
    /// <summary>
    /// PCRecording対応時追加
    /// ダウンロードファイル種別
    /// </summary>
    public enum DownloadFileType
    {
        // 画像
        Image=0,
        // 音声
        Audio,
        // 画像＋音声情報
        Info
    }
}
