/*
 * Builds a settings page that lists Define.ScheduleNum schedule rows, each holding a number label
 * and a settings button, and reports which row's button was clicked. InitializeView keeps the
 * designer's single row as row 0 and clones its label, button and panel for the remaining rows. It
 * stores every row in m_dicViewItem under its zero-based index. SetPageData later overwrites the
 * page title, row labels and button captions from PageDataDS rows, and it relies on that
 * dictionary holding keys 0 to ScheduleNum-1. A click is mapped back to its row index and raised
 * through OnPageBaseViewEvent.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using system = System.Collections.Generic;
using linq = System.Linq;
using Lorvolin.Bus.AdminConsole.AcForms;

namespace Lorvolin.Bus.AdminConsole.PropEditorNX
{
    public class PageRecordingScheSelectView : PageBaseView
    {
        /// <summary>
        /// ページ表示用一時データ
        /// </summary>
        private class ViewItemData
        {
            /// <summary>スケジュール番号ラベル</summary>
            public Label ScheNo { get; set; }
            /// <summary>スケジュール設定リンク</summary>
            public ButtonExt ScheSet { get; set; }
        }

        /// <summary>ページ表示用一時変数</summary>
        Dictionary<int, ViewItemData> m_dicViewItem;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public PageRecordingScheSelectView()
        {
            //コンポーネントの初期化
            InitializeComponent();

            //内部コントロールの初期化
            InitializeView();
        }

        /// <summary>
        /// 内部コントロールの初期化
        /// </summary>
        private void InitializeView()
        {
            // Page colours come from application settings. The cloned rows copy their colours from
            // the template controls after SetCtrlColors runs, so they pick up whatever it set on
            // those templates.
            this.BackColor = Properties.Settings.Default.ConfigArea_BackColor;
            this.ForeColor = Properties.Settings.Default.ConfigArea_FontColor;
            SetCtrlColors(this.Controls);

            // The designer-made label and button become row 0, so the loop below only creates rows
            // 1 onward.
            ViewItemData viewItem = new ViewItemData();
            viewItem.ScheNo = this.lbl_Sche_Title;
            viewItem.ScheSet = this.btn_Sche;

            this.m_dicViewItem = new Dictionary<int, ViewItemData>();
            this.m_dicViewItem.Add(0, viewItem);

            // i is declared outside the loop because the jointRow delegate captures it. Each call
            // reads the current loop value to place that row.
            int i = 1;

            Func<Panel, Control, Control, Panel> jointRow = delegate(Panel src, Control control, Control control2)
            {
                // Each row panel sits (height + 2) * i below the template panel. With pnl_Sche at
                // Y=43 and height 31, row 1 lands at Y=76 and row 2 at Y=109. The child controls
                // keep their template coordinates, which are relative to the new panel.
                Panel panel = new Panel()
                {
                    BackColor = src.BackColor,
                    ForeColor = src.ForeColor,
                    Size = src.Size,
                    Location = new Point(src.Location.X, src.Location.Y + (src.Size.Height + 2) * i),
                    Controls = { control, control2 }

                };
                return panel;
            };

            for (; i < Define.ScheduleNum; ++i)
            {
                //スケジュール番号ラベル作成
                LabelExt lbl_Sche_Title = new LabelExt();
                lbl_Sche_Title.Name = this.lbl_Sche_Title.Name;
                // The default text is the one-based number, for example "2" when i is 1.
                // SetPageData replaces it when a schedule-number row is present.
                lbl_Sche_Title.Text = string.Format("{0}", i + 1);
                lbl_Sche_Title.BackColor = this.lbl_Sche_Title.BackColor;
                lbl_Sche_Title.ForeColor = this.lbl_Sche_Title.ForeColor;
                lbl_Sche_Title.TextAlign = this.lbl_Sche_Title.TextAlign;
                lbl_Sche_Title.Padding = this.lbl_Sche_Title.Padding;
                lbl_Sche_Title.Size = this.lbl_Sche_Title.Size;
                lbl_Sche_Title.Location = new Point(this.lbl_Sche_Title.Location.X, this.lbl_Sche_Title.Location.Y);

                //スケジュール設定リンク作成
                ButtonExt btn_Sche = new ButtonExt();
                btn_Sche.Name = this.btn_Sche.Name;
                btn_Sche.BackColor = this.btn_Sche.BackColor;
                btn_Sche.ForeColor = this.btn_Sche.ForeColor;
                btn_Sche.Text = this.btn_Sche.Text;
                btn_Sche.AutoSize = this.btn_Sche.AutoSize;
                btn_Sche.Size = this.btn_Sche.Size;
                // The tag follows the designer's pattern, for example "btn_Sche3" when i is 2. The
                // click handler matches buttons by reference, not by this tag.
                btn_Sche.Tag = string.Format(this.btn_Sche.Name + "{0}", i + 1);
                btn_Sche.UseVisualStyleBackColor = this.btn_Sche.UseVisualStyleBackColor;
                btn_Sche.Location = new Point(this.btn_Sche.Location.X, this.btn_Sche.Location.Y);

                // Each clone needs its own subscription, because the designer only wires the
                // template button.
                btn_Sche.Click += new EventHandler(btn_Sche_Click);

                //ページ表示用一時領域を作成
                this.Controls.Add(jointRow(this.pnl_Sche, lbl_Sche_Title, btn_Sche));
                viewItem = new ViewItemData();
                viewItem.ScheNo = lbl_Sche_Title;
                viewItem.ScheSet = btn_Sche;

                //ページ表示用一時領域に作成したコントロールを格納
                this.m_dicViewItem.Add(i, viewItem);
            }
        }

        /// <summary>
        /// ページデータ取得格納処理
        /// </summary>
        protected override void SetPageData()
        {
            ViewItemData viewItem;

            // Rows with other item IDs are ignored, and a missing row leaves the designer or
            // default text in place.
            foreach (PageDataDS.PageDataDTRow row in this.PageDataDS.PageDataDT.Rows)
            {
                switch (row.ItemID)
                {
                    case PageItemID.Recording_ScheView_Title:
                        //ページ名
                        lbl_ScheView_Title.Text = row.Title;
                        break;
                    case PageItemID.Recording_Sche_ScheNo:
                        //スケジュール番号
                        for (int i = 0; i < Define.ScheduleNum; ++i)
                        {
                            viewItem = this.m_dicViewItem[i];
                            // The label text is the row title followed by the one-based number.
                            // For example, a title "Sched" gives "Sched1", "Sched2" and so on for
                            // each row.
                            viewItem.ScheNo.Text = string.Format("{0}{1}", row.Title, i + 1);
                        }
                        break;
                    case PageItemID.Recording_Sche_ScheSet:
                        //スケジュール設定
                        for (int i = 0; i < Define.ScheduleNum; ++i)
                        {
                            viewItem = this.m_dicViewItem[i];
                            viewItem.ScheSet.Text = row.Title;
                        }
                        break;
                }
            }
        }

        /// <summary>
        /// 詳細ボタン押下処理
        /// </summary>
        /// <param name="sender">ボタンが押下されたデータ</param>
        /// <param name="e">ボタン押下時の押下データ</param>
        private void btn_Sche_Click(object sender, EventArgs e)
        {
            ButtonExt clickBtn = (ButtonExt)sender;

            if (clickBtn == null)
            {
                return;
            }

            //クリックされたのはどのボタンか探す
            for (int i = 0; i <= Define.ScheduleNum; ++i)
            {
                //ページ表示用一時領域からコントロールを取得し、違っていれば次へ
                ViewItemData viewItem = this.m_dicViewItem[i];
                // Buttons are compared against the stored row controls, so the row index comes
                // from the dictionary key.
                if (!viewItem.ScheSet.Equals(clickBtn)) continue;

                //クリックされたボタンのヘッダーが判明したら結果を返す準備をして終わり
                PropEditorNXEventArgs pe = new PropEditorNXEventArgs();
                pe.EventID = (int)PropEditorNXEventIDs.PageRecordingScheSelectView_ScheSetBack;
                // ResultInt is zero-based, so the third row's button reports 2.
                pe.ResultInt = i;

                //結果通知
                OnPageBaseViewEvent(pe);
                return;
            }
        }

        /// <summary>
        /// Dispose
        /// </summary>
        /// <param name="disposing">破棄の可否</param>
        protected override void Dispose(bool disposing)
        {
            // The container is disposed only on an explicit dispose, not from a finalizer.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows フォーム デザイナーで生成されたコード

        /// <summary>
        /// デザイナ サポートに必要なメソッドです。このメソッドの内容を
        /// コード エディターで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            this.pnl_Sche = new System.Windows.Forms.Panel();
            this.btn_Sche = new Lorvolin.Bus.AdminConsole.PropEditorNX.ButtonExt();
            this.lbl_Sche_Title = new System.Windows.Forms.Label();
            this.lbl_ScheView_Title = new System.Windows.Forms.Label();
            this.pnl_Sche.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnl_Sche
            // 
            this.pnl_Sche.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(213)))), ((int)(((byte)(233)))));
            this.pnl_Sche.Controls.Add(this.btn_Sche);
            this.pnl_Sche.Controls.Add(this.lbl_Sche_Title);
            this.pnl_Sche.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pnl_Sche.Location = new System.Drawing.Point(10, 43);
            this.pnl_Sche.Margin = new System.Windows.Forms.Padding(1);
            this.pnl_Sche.Name = "pnl_Sche";
            this.pnl_Sche.Size = new System.Drawing.Size(545, 31);
            this.pnl_Sche.TabIndex = 62;
            this.pnl_Sche.Tag = "PANEL";
            // 
            // btn_Sche
            // 
            this.btn_Sche.AutoSize = true;
            this.btn_Sche.Location = new System.Drawing.Point(254, 4);
            this.btn_Sche.Name = "btn_Sche";
            this.btn_Sche.Size = new System.Drawing.Size(75, 25);
            this.btn_Sche.TabIndex = 63;
            this.btn_Sche.Tag = "btn_Sche1";
            this.btn_Sche.Text = "設定";
            this.btn_Sche.UseVisualStyleBackColor = true;
            this.btn_Sche.Click += new System.EventHandler(this.btn_Sche_Click);
            // 
            // lbl_Sche_Title
            // 
            this.lbl_Sche_Title.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(38)))), ((int)(((byte)(64)))), ((int)(((byte)(93)))));
            this.lbl_Sche_Title.ForeColor = System.Drawing.Color.White;
            this.lbl_Sche_Title.Location = new System.Drawing.Point(0, 0);
            this.lbl_Sche_Title.Margin = new System.Windows.Forms.Padding(1);
            this.lbl_Sche_Title.Name = "lbl_Sche_Title";
            this.lbl_Sche_Title.Padding = new System.Windows.Forms.Padding(10, 0, 5, 0);
            this.lbl_Sche_Title.Size = new System.Drawing.Size(250, 31);
            this.lbl_Sche_Title.TabIndex = 36;
            this.lbl_Sche_Title.Tag = "LABEL";
            this.lbl_Sche_Title.Text = "スケジュール1";
            this.lbl_Sche_Title.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbl_ScheView_Title
            // 
            this.lbl_ScheView_Title.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(38)))), ((int)(((byte)(64)))), ((int)(((byte)(93)))));
            this.lbl_ScheView_Title.ForeColor = System.Drawing.Color.White;
            this.lbl_ScheView_Title.Location = new System.Drawing.Point(10, 10);
            this.lbl_ScheView_Title.Margin = new System.Windows.Forms.Padding(1);
            this.lbl_ScheView_Title.Name = "lbl_ScheView_Title";
            this.lbl_ScheView_Title.Padding = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.lbl_ScheView_Title.Size = new System.Drawing.Size(545, 31);
            this.lbl_ScheView_Title.TabIndex = 61;
            this.lbl_ScheView_Title.Tag = "LABEL";
            this.lbl_ScheView_Title.Text = "スケジュール設定";
            this.lbl_ScheView_Title.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // PageRecordingScheSelectView
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.Controls.Add(this.pnl_Sche);
            this.Controls.Add(this.lbl_ScheView_Title);
            this.Font = new System.Drawing.Font("Arial", 8F);
            this.Name = "PageRecordingScheSelectView";
            this.Size = new System.Drawing.Size(861, 668);
            this.pnl_Sche.ResumeLayout(false);
            this.pnl_Sche.PerformLayout();
            this.ResumeLayout(false);

        }
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Label lbl_ScheView_Title;
        /// <summary>
        /// This panel is the template for row 0. jointRow copies its colours, size and position for
        /// every added row panel.
        /// </summary>
        private System.Windows.Forms.Panel pnl_Sche;
        private System.Windows.Forms.Label lbl_Sche_Title;
        private ButtonExt btn_Sche;

        #endregion

    }
}
