/*
 * Pairs an image with the time to show for it. Both properties can be read and written, and
 * neither is checked.
 */
using System.Xml.Serialization;
using Lorvolin.Bus.Asx.FW.DateLib;

namespace Lorvolin.Bus.Asx.Logic.Equipments
{
    /// <summary>
    /// VideoImageクラス
    /// </summary>
    public class VideoImage
    {
        #region プロパティ定義
        /// <summary>
        /// No default is set, so Image is null until it is assigned.
        /// </summary>
        System.Drawing.Image _image;

        /// <summary>
        /// イメージデータ（画像）
        /// </summary>
        public System.Drawing.Image Image
        {
            get { return _image; }
            set { _image = value; }
        }


        AsDateTime _printDateTime;

        /// <summary>
        /// 表示時刻
        /// </summary>
        public AsDateTime PrintDateTime
        {
            get { return _printDateTime; }
            set { _printDateTime = value; }
        }
        #endregion
    }
}
