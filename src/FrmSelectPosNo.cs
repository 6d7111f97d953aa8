using System;
using System.Windows.Forms;

namespace XA_PTC1
{
    /// <summary>
    /// 開始位置Noと終了位置Noの選択画面
    /// </summary>
    public partial class FrmSelectPosNo : Form
    {
        /// <summary>
        /// 開始位置Noを取得
        /// </summary>
        public int StartNo { get { return (int)numStartNo.Value; } }

        /// <summary>
        /// 終了位置Noを取得
        /// </summary>
        public int EndNo { get { return (int)numEndNo.Value; } }

        /// <summary>
        /// 開始位置Noと終了位置Noの選択画面コンストラクタ
        /// </summary>
        public FrmSelectPosNo()
        {
            // Both inputs are limited to 1–255, with start defaulting to 1 and end to 255.
            InitializeComponent();
        }

        /// <summary>
        /// フォームを読み込んだ時の処理
        /// </summary>
        /// <param name="sender">フォームのオブジェクト</param>
        /// <param name="e"></param>
        private void FrmSelectPosNo_Load(object sender, EventArgs e)
        {
            // フォーム本体の初期化
            Common.InitFormDisp(this);
        }
        /// <summary>
        /// OKボタンを押した時の処理
        /// </summary>
        /// <param name="sender">OKボタンのオブジェクト</param>
        /// <param name="e"></param>
        private void cmdSelectPosiOk_Click(object sender, EventArgs e)

        {
            // 開始位置Noが終了位置Noより大きい場合はエラー
            if (numEndNo.Value < numStartNo.Value){
                //開始位置Noは、終了位置Noより小さい番号を指定してください。
                Common.DispMessage(1610);
                // DialogResult stays unset, so the dialog remains open for the user to correct the
                // range.
                return;
            }
            
            // Setting DialogResult closes the modal dialog, and ShowDialog then returns OK so the
            // caller can read StartNo and EndNo. Equal start and end values pass the check.
            this.DialogResult = DialogResult.OK;
            
        }

        /// <summary>
        /// キャンセルボタンを押した時の処理
        /// </summary>
        /// <param name="sender">キャンセルボタンのオブジェクト</param>
        /// <param name="e"></param>
        private void cmdSelectPosiCancel_Click(object sender, EventArgs e)
        {
            // フォームを閉じる
            this.DialogResult = DialogResult.Cancel;
            
        }
    }
}
