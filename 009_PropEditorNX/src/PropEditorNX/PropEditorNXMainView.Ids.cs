using Lorvolin.Bus.AdminConsole.AcFileIO;
using Lorvolin.Bus.AdminConsole.AcForms;
using Lorvolin.Bus.AdminConsole.AcCommon;
using System.Windows.Forms;
using Lorvolin.Bus.AdminConsole.PropEditorNV.Spec;

namespace Lorvolin.Bus.AdminConsole.PropEditorNX
{
    /// <summary>
    /// メインウィンドウ
    /// </summary>
    public partial class PropEditorNXMainView : Form
    {
        /// <summary>
        /// 言語IDをDictionaryのインデックスに置き換えるための列挙型
        /// </summary>
        public enum WordIndex
        {
            /// <summary>
            /// None is -1 so it can never coincide with a dictionary index, which starts at 0.
            /// </summary>
            None = -1,
            /// <summary>
            /// Values run 0 to 8 and must stay distinct; a duplicate would make two words share one
            /// dictionary entry.
            /// </summary>
            MenuBarFile = 0,
            MenuBarTool = 1,

            MenuBarNew = 2,
            MenuBarOpen = 3,
            MenuBarSave = 4,
            MenuBarExit = 5,

            ToolBarNew = 6,
            ToolBarOpen = 7,
            ToolBarSave = 8,

        }

        /// <summary>
        /// 言語ID
        /// </summary>
        protected enum WordIds
        {
            Dummy = 0,
            WinTitle = 110000052,

            /// <summary>
            /// メニューバー - ファイル
            /// </summary>
            MenuBarFile = 3001002,

            /// <summary>
            /// メニューバー - 新規作成
            /// </summary>
            MenuBarNew = 3001004,

            /// <summary>
            /// メニューバー - 読込
            /// </summary>
            MenuBarOpen = 3001005,

            /// <summary>
            /// メニューバー - 保存
            /// </summary>
            ManuBarSave = 3001007,

            /// <summary>
            /// メニューバー - 終了
            /// </summary>
            ManuBarExit = 3001008,

            /// <summary>
            /// メニューバー - ツール
            /// </summary>
            ManuBarTool = 3001009,

            /// <summary>
            /// メニューバー - ダウンロード
            /// </summary>
            ManuBarDown = 3001010,

            /// <summary>
            /// メニューバー - アップロード
            /// </summary>
            ManuBarUp = 3001011,

            /// <summary>
            /// ツールチップ 新規作成
            /// </summary>
            ToolTipTextNew = 3001012,

            /// <summary>
            /// ツールチップ 読込
            /// </summary>
            ToolTipTextOpen = 3001013,

            /// <summary>
            /// ツールチップ 保存
            /// </summary>
            ToolTipTextSave = 3001014,

            /// <summary>
            /// ツールチップ ダウンロード
            /// </summary>
            ToolTipTextDown = 3001015,

            /// <summary>
            /// ツールチップ アップロード
            /// </summary>
            ToolTipTextUp = 3001016,

            /// <summary>
            /// エラーメッセージ - エラー（共通）
            /// </summary>
            ErrTitle = 3011002,

            /// <summary>
            /// ファイルエラー
            /// </summary>
            ErrFileText = 3011001,

            /// <summary>
            /// ファイル保存エラー
            /// </summary>
            ErrFileSave = 3011011,

            /// <summary>
            /// ファイル読込エラー
            /// </summary>
            ErrFileLoad = 3011012,

            /// <summary>
            /// ロードファイルフィルター指定
            /// </summary>
            FilterOpenFile = 3205001,

            /// <summary>
            /// 確認メッセージタイトル
            /// </summary>
            ComfirmTitle = 3011003,

            /// <summary>
            /// ファイル保存の確認ダイアログ
            /// </summary>
            ComfirmSaveFile = 3011010,

            /// <summary>
            /// ファイル保存確認メッセージ
            /// </summary>
            ComfirmSaveFile2 = 140000016,

        }

        public enum OtherAppIds
        {
            /// <summary>
            /// None is -1 so it falls outside the 0-based range and is not counted by NoOfItems.
            /// </summary>
            None = -1,
            Download = 0,
            /// <summary>
            /// Upload gets 1 implicitly; inserting an entry above it shifts both its value and
            /// NoOfItems.
            /// </summary>
            Upload,

            /// <summary>
            /// NoOfItems takes the value after the last real entry, 2 here, so it equals the number
            /// of apps only while it stays last and the entries run from 0 without gaps.
            /// </summary>
            NoOfItems,	// 計数器（使用禁止）
        }

        /// <summary>他アプリ起動ID</summary>
        public static OtherAppIds m_otherApp = OtherAppIds.None;
    }
}
