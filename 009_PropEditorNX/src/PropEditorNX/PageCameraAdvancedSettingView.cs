/*
 * Shows a single option page: a title label, one checkbox on its own panel and a remark label on
 * another panel. SetPageData copies captions and the checkbox state in from dataset rows chosen by
 * ItemID. GetPageData writes only the checkbox back, as 1 or 0, into those same rows.
 * ApplyStandardFormProperty replaces the base layout with smaller fonts for four languages.
 */
using Lorvolin.Bus.AdminConsole.AcCommon;
using System.Windows.Forms;
using AcCommon = Lorvolin.Bus.AdminConsole.AcCommon;

/// --------------------------------------------------------------------
/// <summary>
///		プロパティエディター Form作成
///		Camera  固有設定情報の画面を作成する
/// </summary>
/// --------------------------------------------------------------------

namespace Lorvolin.Bus.AdminConsole.PropEditorNX
{
    /// --------------------------------------------------------------------
    /// <summary>
    ///			Cameraその他の設定ページクラス
    /// </summary>
    /// --------------------------------------------------------------------
    public partial class PageCameraAdvancedSettingView : PageBaseView
    {
        /// --------------------------------------------------------------------
        /// <summary>
        ///     コンストラクタ
        /// </summary>
        /// --------------------------------------------------------------------
        public PageCameraAdvancedSettingView()
        {
            // 画面コントロール
            InitializeComponent();

            // Runs after InitializeComponent because it sets colors on controls that the designer
            // code creates.
            InitializeView();   // 画面初期化
        }

        /// --------------------------------------------------------------------
        /// <summary>
        ///     画面初期化
        /// </summary>
        /// <returns>なし</returns>
        /// --------------------------------------------------------------------
        private void InitializeView()
        {
            // The page colors come from application settings and are set before SetCtrlColors is
            // given the child controls.
            this.BackColor = Properties.Settings.Default.ConfigArea_BackColor;
            this.ForeColor = Properties.Settings.Default.ConfigArea_FontColor;

            // コントロールへの色設定
            SetCtrlColors(this.Controls);
        }

        /// --------------------------------------------------------------------
        /// <summary>
        ///     標準フォーム属性を整える
        /// </summary>
        /// <returns></returns>
        /// --------------------------------------------------------------------
        protected override void ApplyStandardFormProperty()
        {
            // For Turkish, Italian, French and German the base behaviour is replaced, not
            // extended: fonts drop one point below the standard size and combo box properties are
            // set, and base.ApplyStandardFormProperty is not called on this path.
            if (SharedInstance.Language == AcCommon.WordingCtrl.LanguageType.Turkish ||
                SharedInstance.Language == AcCommon.WordingCtrl.LanguageType.Italian ||
                SharedInstance.Language == AcCommon.WordingCtrl.LanguageType.French ||
                SharedInstance.Language == AcCommon.WordingCtrl.LanguageType.German)
            {
                //コントロールサイズと改行幅の設定
                float intLang_FontSize = SharedInstance.StdFontSize - 1;
                UpdateFontAll(this, SharedInstance.StdFontFaceName, intLang_FontSize);
                SetComboboxProperties(this, 500);
            }
            else
            {
                // Every other language uses the base page's standard properties unchanged.
                base.ApplyStandardFormProperty();
            }
        }

        /// --------------------------------------------------------------------
        /// <summary>
        ///     ページ表示用データの編集
        /// </summary>
        /// <returns>なし</returns>
        /// --------------------------------------------------------------------
        protected override void SetPageData()
        {
            //1情報表示文字のセット
            //2情報表示ON/OFFのセット
            foreach (PageDataDS.PageDataDTRow dr in PageDataDS.PageDataDT.Rows)
            {
                // Items 79 and 81 only supply label captions. Item 80 supplies the checkbox
                // caption and is then passed whole, with the checkbox, to SetCheckBoxData.
                switch (dr.ItemID)
                {
                    case 79:
                        lbl_OtherSetup_Title.Text = dr.Title;
                        break;
                    case 80:
                        //カメラのストリーム２を使用しない
                        chk_St2Disable.Text = dr.Title;

                        SetCheckBoxData(ref chk_St2Disable, dr);
                        break;
                    case 81:
                        lbl_Remark1.Text = dr.Title;
                        break;
                    default:
                        break;
                }
            }
        }

        /// --------------------------------------------------------------------
        /// <summary>
        ///     ページ表示用データの取得
        /// </summary>
        /// <param name="pageDataDS">ページデータ格納テーブル</param>
        /// <returns>true：正常、false：異常</returns>
        /// --------------------------------------------------------------------
        public override bool GetPageData(ref PageDataDS pageDataDS)
        {
            bool blnRet = true;

            //選択した情報を取得しPageDataDSの値に格納していく
            foreach (PageDataDS.PageDataDTRow dr in PageDataDS.PageDataDT.Rows)
            {
                // Only item 80 is written back; the title and remark rows keep whatever Value they
                // already had.
                switch (dr.ItemID)
                {
                    case 80:
                        //カメラのストリーム２を使用しない状態
                        if (this.chk_St2Disable.Checked)
                        {
                            // The checkbox is stored as an integer flag: 1 when checked, 0
                            // otherwise.
                            dr.Value = 1;
                        }
                        else
                        {
                            dr.Value = 0;
                        }
                        break;
                    default:
                        break;
                }
            }

            // The rows were changed in place on the page's own dataset, and the caller's reference
            // is pointed at that same dataset.
            pageDataDS = PageDataDS;

            // Always true; no path here reports failure.
            return blnRet;
        }
    }
}
