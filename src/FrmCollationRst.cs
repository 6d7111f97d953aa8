/*
 * Modal dialog that lists comparison results in a C1FlexGrid. Before it loads, the caller must set
 * DataArray to a list of Common.PosErrorData, because the load handler reads DataArray.Count.
 * CollationFlg selects which pair of resource strings titles the window and the label. Each entry
 * becomes one grid row with an "×" or "OK" cell per column, and the close button ends the dialog
 * with DialogResult.OK.
 */
using System;
using System.Collections;
using System.Drawing;
using System.Windows.Forms;

namespace XA_PTC1
{
    public partial class FrmCollationRst : Form
    {
        private bool m_bCollation;
        private ArrayList m_arrData;

        /// <summary>
        /// Chooses the title and label text: true uses resource strings 2301 and 2303, false uses
        /// 2302 and 2304.
        /// </summary>
        public bool CollationFlg { get { return m_bCollation; } set { m_bCollation = value; } }
        public ArrayList DataArray { get { return m_arrData; } set { m_arrData = value; } }

        public FrmCollationRst()
        {
            InitializeComponent();
        }

        /// <summary>
        /// ロード
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void FrmCollationRst_Load(object sender, EventArgs e)
        {
            Common.InitFormDisp(this);

            if (CollationFlg)
            {
                this.Text = Common.GetResourceStr(2301);
                this.lblSyogoKekka.Text = Common.GetResourceStr(2303);
            }
            else
            {
                this.Text = Common.GetResourceStr(2302);
                this.lblSyogoKekka.Text = Common.GetResourceStr(2304);
            }
            this.cmdCloseSyogokekka.Text = Common.GetResourceStr(2202);
            InitGridColumn();

            // The English UI adds 30 pixels to the form height, for example 538 becomes 568.
            if (Common.g_OsType == (int)Common.OS_Type.English)
            {
                int lH = this.Size.Height + 30;
                this.Size = new Size(this.Size.Width, lH);
            }
        }

        /// <summary>
        /// グリッド初期化
        /// </summary>
        private void InitGridColumn()
        {
            // Two named styles, Plum for a mismatch and White for a match, both centered; they are
            // applied per cell below.
            C1.Win.C1FlexGrid.CellStyle lcsErrorCell = flgData.Styles.Add("ErrorCell");
            C1.Win.C1FlexGrid.CellStyle lcsNormalCell = flgData.Styles.Add("NormalCell");
            lcsErrorCell. BackColor = Color.Plum;
            lcsNormalCell.BackColor = Color.White;
            lcsErrorCell.TextAlign = C1.Win.C1FlexGrid.TextAlignEnum.CenterCenter;
            lcsNormalCell.TextAlign = C1.Win.C1FlexGrid.TextAlignEnum.CenterCenter;
            flgData.Rows[0].Height = 20;

            flgData.Cols[0].Caption = Common.GetResourceStr(248);
            flgData.Cols[1].Caption = Common.GetResourceStr(225);
            flgData.Cols[2].Caption = Common.GetResourceStr(226);
            flgData.Cols[3].Caption = Common.GetResourceStr(227);
            flgData.Cols[4].Caption = Common.GetResourceStr(228);
            flgData.Cols[5].Caption = Common.GetResourceStr(232);
            flgData.Cols[6].Caption = Common.GetResourceStr(231);
            flgData.Cols[7].Caption = Common.GetResourceStr(233);
            // Leaves only header row 0, so the data rows begin at index 1 and row i + 1 shows
            // entry i.
            flgData.Rows.RemoveRange(1, flgData.Rows.Count - 1);

            for(int lcSyogo=0; lcSyogo < DataArray.Count; lcSyogo++)
            {
                Common.PosErrorData lcSyogoError = (Common.PosErrorData)DataArray[lcSyogo];
                flgData.Rows.Add();
                // The row header shows nIdx counted from 1, so nIdx 0 is shown as "1".
                flgData.Rows[lcSyogo + 1].Caption = (lcSyogoError.nIdx + 1).ToString();

                // Only columns 1 to 7 are filled; column 0 holds the row captions, and ErrCol[0]
                // is never read.
                for (int lj = 1; lj < 8; lj++)
                {
                    if (lcSyogoError.ErrCol[lj])
                    {
                        flgData.SetCellStyle(lcSyogo + 1, lj, lcsErrorCell);
                        flgData.SetData(lcSyogo + 1, lj, "×");
                    }
                    else
                    {
                        flgData.SetCellStyle(lcSyogo + 1, lj, lcsNormalCell);
                        flgData.SetData(lcSyogo + 1, lj, "OK");
                    }
                }
            }

        }

        /// <summary>
        /// もどるボタン押下
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cmdCloseSyogokekka_Click(object sender, EventArgs e)
        {
            // Setting DialogResult closes a form shown with ShowDialog, and the caller receives
            // OK.
            this.DialogResult = DialogResult.OK;
        }
    }
}
