/*
 * Main-form helpers that turn the shared device settings (maximum pulse, pulses per revolution,
 * lead) into stroke, unit and pulse-to-mm values, and edit the position grid whose backing store
 * is Common.g_PosData. ConvertIniData resolves a device's size, speed and stroke by calling
 * SizeStrToSizeIdx, then ReverseSpeedValue with that size index, then StrokeStrToStrokeIdx with
 * both indexes; a -1 from any step makes the later steps return -1. Row insert and delete first
 * snapshot g_PosData into g_TmpPosData, shift entries, then redraw through SetPositionData and set
 * DataEdit. The mm and pulse converters return 0 until g_DeviceData.bInitFlg is set, and the mode
 * methods switch menus, toolbar and panel layout between editing, move test and direct operation.
 */
using System;
using System.Collections;
using System.Drawing;
using System.Windows.Forms;

namespace XA_PTC1
{
    /// <summary>
    /// メインフォーム
    /// </summary>
    public partial class frmMain : Form
    {
        //=====================================
        // デリゲート for 別スレッドからの画面制御
        //=====================================
        #region "デリゲート for 別スレッドからの画面制御"
        delegate void ClearErrContentsDelegate();
        delegate void DispErrContentsDelegate(string p_strErrData);
        delegate void DispUnknownErrContentsDelegate(string p_strErrData);
        delegate void UpdateControlDispDelegate();
        delegate void UpdateCurrentPosDispDelegate();
        #endregion

        /// <summary>
        /// 最大ストロークを設定
        /// </summary>
        public void SetMaxStrokeCt()
        {
            // Maximum stroke is nDevMaxPulse / nDevPPR * nDevLead; casting the first operand to
            // double keeps the division from truncating, e.g. 20000 / 2000 * 10 = 100.0.
            double fx;
            fx = (double)Common.g_DeviceData.nDevMaxPulse / Common.g_DeviceData.nDevPPR * Common.g_DeviceData.nDevLead;

            //最大位置を繰り下げる
            fx = Math.Floor(fx * 1000);
            // Flooring to three decimals and then casting to int drops the fraction entirely, so
            // 12.3456 becomes 12.345 and is stored as 12.
            fx /= 1000;
            Common.g_DeviceData.nDevMaxStroke = (int)fx;

        }

        ///----------------------------------------------------
        /// <summary>
        /// 
        /// 　概　　要：サイズ文字列からサイズインデックスを求める
        /// 
        /// 　引　　数：(I)p_strSize          = 検索する文字列   
        /// 　　　　　　(I)p_nActTtpe = アクチュエータ種別
        ///                                2=サーボモータ対応アクチュエータ
        ///                                13=マイクロ送り台
        ///                                
        /// 　戻　り　値：(Integer) = 見つけたサイズのIndex ※見つからない場合は-1を返す
        /// 
        /// 　機能説明：
        /// 
        /// </summary>
        /// ----------------------------------------------------
        public int SizeStrToSizeIdx(string p_strSize, int p_nActType)
        {
            // Stays -1 when no entry matches; callers pass that -1 on to the speed and stroke
            // lookups, which treat it as "not found".
            int idx = -1;

            ArrayList arrList = Common.g_arrNewDeviceList;

            // Every actuator kind other than 2, including 13, is looked up in the old device list,
            // so the same size text can give different indexes per kind.
            if (p_nActType != 2)
            {
                arrList = Common.g_arrOldDeviceList;
            }

            for (int i = 0; i < arrList.Count; ++i)
            {
                Common.DeviceSize objSize = (Common.DeviceSize)arrList[i];

                // The match is exact, including leading spaces, which is why ConvertIniData pads
                // two-character sizes before calling here.
                if (objSize.strSize.CompareTo(p_strSize) == 0)
                {
                    idx = i;
                    // The first matching entry wins if a size appears more than once.
                    break;
                }
            }

            return idx;
        }

        ///----------------------------------------------------
        /// <summary>
        /// 
        /// 　概　　要：速度文字列から速度インデックスを求める
        /// 
        /// 　引　　数：(I)p_nSize  = サイズインデックス
        /// 　　　　　　(I)p_strSpeed         = 速度文字列
        /// 　　　　　　(O)p_strAfterSpeed    = 補正した速度文字列
        /// 　　　　　　(I)p_nActType　　　　 = アクチュエータ種別
        ///                                    2=サーボモータ対応アクチュエータ
        ///                                    13=マイクロ送り台
        ///                                    
        /// 　戻　り　値：(Integer) = -1=サイズ範囲外、>0=速度インデックス
        /// 
        /// 　機能説明：指定したサイズの中で指定した速度が設定されているか
        /// 　　　　　　サイズインデックスの値を基に速度種別をインデックスに変換します。
        /// </summary>
        /// ----------------------------------------------------
        public int ReverseSpeedValue(int p_nSize, string p_strSpeed, out string p_strAfterSpeed, int p_nActType)
        {
            int nReturn = -1;

            // The out parameter is assigned before the early return so callers always receive a
            // string, empty when the size index is -1.
            p_strAfterSpeed = "";
            ArrayList arrList = Common.g_arrNewDeviceList;

            if (p_nActType != 2)
            {
                arrList = Common.g_arrOldDeviceList;
            }

            //初期化忘れチェック
            if (p_nSize == -1)
            {
                // Returning here avoids indexing the list with -1; any other p_nSize must be a
                // valid index into the list chosen by p_nActType.
                return nReturn;
            }

            // Speed codes E and M are both searched as L, N is searched as H, and any other code
            // is searched unchanged; e.g. "M" finds the entry whose strSpeed is "L".
            if (p_strSpeed == "E")
            {
                p_strAfterSpeed = "L";
            }
            else if (p_strSpeed == "M")
            {
                p_strAfterSpeed = "L";
            }
            else if (p_strSpeed == "N")
            {
                p_strAfterSpeed = "H";
            }
            else
            {
                p_strAfterSpeed = p_strSpeed;
            }

            // The size index must come from the same list (new or old) selected above, as
            // SizeStrToSizeIdx returns it.
            Common.DeviceSize objSize = (Common.DeviceSize)arrList[p_nSize];

            for (int i = 0; i < objSize.arrSpeedList.Count; ++i)
            {
                Common.DeviceSpeed objSpeed = (Common.DeviceSpeed)objSize.arrSpeedList[i];

                if (objSpeed.strSpeed.CompareTo(p_strAfterSpeed) == 0)
                {
                    nReturn = i;
                    break;
                }

            }

            // Returns the position in this size's speed list, where 0 is a valid index for the
            // first speed, or -1 when the mapped code is absent.
            return nReturn;
        }

        ///----------------------------------------------------
        /// <summary>
        /// 
        /// 　概　　要：ストローク値からストロークインデックスを求める
        /// 
        /// 　引　　数：(I)p_nSize  = サイズインデックス
        /// 　　　　　　(I)p_nSpeed          = 速度インデックス
        /// 　　　　　　(I)p_nStroke          = ストローク値
        /// 　　　　　　(I)p_nActType　　　　 = アクチュエータ種別
        ///                                    2=サーボモータ対応アクチュエータ
        ///                                    13=マイクロ送り台
        ///                                    
        /// 　戻　り　値：(Integer) = -1=ストローク範囲外、>0=ストロークインデックス
        /// 
        /// 　機能説明：指定したサイズ、速度の中で指定したストロークが設定されているか
        /// 　　　　　　サイズ、速度インデックスの値を基にストロークをインデックスに変換します。
        /// </summary>
        /// ----------------------------------------------------
        public int StrokeStrToStrokeIdx(int p_nSize, int p_nSpeed, int p_nStroke, int p_nActType)
        {
            int nReturn = -1;

            //初期化忘れチェック
            if (p_nSize == -1 || p_nSpeed == -1)
            {
                // A missing size or speed index short-circuits to -1 so the nested list lookups
                // below never index with -1.
                return nReturn;
            }

            ArrayList arrList = Common.g_arrNewDeviceList;

            if (p_nActType != 2)
            {
                arrList = Common.g_arrOldDeviceList;
            }

            Common.DeviceSize objSize = (Common.DeviceSize)arrList[p_nSize];
            // The lookup walks size, then speed, then that speed's detail list; both indexes must
            // belong to the list selected by p_nActType.
            Common.DeviceSpeed objSpeed = (Common.DeviceSpeed)objSize.arrSpeedList[p_nSpeed];

            for (int i = 0; i < objSpeed.arrDetailList.Count; ++i)
            {
                Common.DeviceDetail objDetail = (Common.DeviceDetail)objSpeed.arrDetailList[i];

                // Matches on the numeric nStroke value; the first equal detail entry gives the
                // index.
                if (objDetail.nStroke == p_nStroke)
                {
                    nReturn = i;
                    break;
                }

            }

            return nReturn;
        }

        ///----------------------------------------------------
        /// <summary>
        ///     
        ///     概　　要：デバイス情報設定ファイルの情報をDeviceData構造体に変換する
        /// 
        /// 　引　　数：(I)p_DeviceData = デバイス設定情報
        /// 　戻　り　値：
        /// 
        /// 　機能説明：デバイス設定情報を変換する
        /// 
        /// </summary>
        /// ----------------------------------------------------

        public void ConvertIniData(Common.DeviceData p_DeviceData)
        {
            //アクチュエータの情報から配列のインデックスを検索する

            string strDevSize = p_DeviceData.strDevSize.ToString();
            string strStSpeed = "";

            // 2文字のサイズは先頭に空白を付ける
            if (p_DeviceData.strDevSize.Length == 2)
            {
                // Adds a leading space so a two-character size such as "20" becomes " 20" and can
                // match the exact comparison in SizeStrToSizeIdx.
                strDevSize = " " + strDevSize;
            }

            //サイズインデックスを検索
            p_DeviceData.nDevSize = SizeStrToSizeIdx(strDevSize, p_DeviceData.nActuatorKind);
            //速度インデックスを検索
            p_DeviceData.nDevSpeed = ReverseSpeedValue(p_DeviceData.nDevSize, p_DeviceData.strDevSpeed.ToString(), out strStSpeed, p_DeviceData.nActuatorKind);
            //ストロークインデックスを検索
            p_DeviceData.nDevStroke = StrokeStrToStrokeIdx(p_DeviceData.nDevSize, p_DeviceData.nDevSpeed, p_DeviceData.nDevStroke, p_DeviceData.nActuatorKind);
        }

        ///<summary>
        ///
        ///　　概　　要：ミリ（double）数値をパルス(long)数値へ変換
        ///
        ///　　引　　数：p_dMm　対象値mm
        ///　　戻　り　値：パルス数値
        ///　　機能説明：ミリの数値をパルスの数値へ変換を行う。
        ///
        ///</summary>
        public Int64 GetMmToPulse(double p_dMm, Int64 p_nLead, Int64 p_nPPR)
        {

            Int64 nReturn = 0;

            if (Common.g_DeviceData.bInitFlg){
                // Pulses are mm / lead * PPR rounded to the nearest integer (ties to even, as
                // Math.Round does by default); e.g. 12.5 mm with lead 10 and PPR 2000 gives 2500.
                nReturn = (int)Math.Round(p_dMm / p_nLead * p_nPPR);
            }
            return nReturn;
        }

        ///<summary>
        ///
        ///　　概　　要：パルス(long)数値をミリ（double）数値へ変換
        ///
        ///　　引　　数：p_nPulse　対象値パルス
        ///　　戻　り　値：ミリ数値
        ///　　機能説明：パルスの数値をミリの数値へ変換を行う。
        ///
        ///</summary>
        public double GetPulseToMm(Int64 p_nPulse, Int64 p_nLead, Int64 p_nPPR)
        {

            double dReturn = 0.0;

            if (Common.g_DeviceData.bInitFlg)
            {
                // The pulse count is cast to double before dividing so 2500 / 2000 * 10 yields
                // 12.5 rather than an integer-truncated result.
                dReturn = (double)p_nPulse / p_nPPR * p_nLead;
            }

            return dReturn;

        }

        /// <summary>
        /// 
        /// 　概　　要：ポジションデータをクリップボードへコピー
        /// 
        /// 　引　　数：なし
        /// 　　戻　り　値：なし
        /// 
        /// </summary>
        public void PosDataCopy()
        {
            // Clearing first means an empty grid selection leaves the clipboard empty instead of
            // keeping older contents.
            Clipboard.Clear();
            if (flgdData.Clip.Length > 0)
            {
                Clipboard.SetText(flgdData.Clip);
            }
        }
        /// <summary>
        /// 
        /// 　概　　要：クリップボードから値の貼り付け
        /// 
        /// 　引　　数：なし
        /// 　　戻　り　値：なし
        /// 
        /// </summary>
        public void PosDataPaste()
        {
            // Clipboard text is parsed as lines of tab-separated cells and written into the grid
            // starting at the current row and column.
            string strText = Clipboard.GetText();
            string[] strRow = { "\r\n", "\r", "\n" };
            string[] strLineList;
            string[] sStrCell;
            int RecordCount;
            int i;
            int j;

            //末尾の改行コードを除去
            strText = strText.TrimEnd(new char[] { '\r', '\n' });
            // CRLF is listed first among the separators so a Windows line break splits once, not
            // into an extra empty line; trailing breaks were trimmed just before so no empty last
            // row is pasted.
            strLineList = strText.Split(strRow, StringSplitOptions.None);

            for (RecordCount = 0; RecordCount < strLineList.Length; RecordCount++)
            {

                // Grid rows number data from 1, so pasting stops after row D_POS_MAX; e.g. 10
                // lines pasted at Row = D_POS_MAX - 2 fill only 3 rows.
                if (flgdData.Row + RecordCount > Common.D_POS_MAX)
                {
                    break;
                }

                sStrCell = strLineList[RecordCount].Split('\t');

                // コピー元データが複数セルの場合
                if (sStrCell.Length > 1)
                {
                    // Multi-cell lines may only be pasted starting at column 1; otherwise message
                    // 393 is shown and the paste stops, leaving any rows already written in place.
                    if (flgdData.Col != 1)
                    {
                        //データNo以外の場所へ複数列のデータを貼り付けることはできません。
                        Common.DispMessage(393);
                        return;
                    }

                    //最大ペースト数の上限
                    if (sStrCell.Length > 8)
                    {
                        // At most 8 cells per line are used, written to columns 1 to 8 in order;
                        // e.g. a 10-cell line drops its last two cells.
                        i = 8;
                    }
                    else
                    {
                        i = sStrCell.Length;
                    }
                    for (j = 0; j < i; j++)
                    {
                        //データチェック
                        if (CheckPasteData(Common.g_DeviceData, j + 1, sStrCell[j]) == true)
                        {
                            flgdData[flgdData.Row + RecordCount, j + 1] = "";
                            flgdData[flgdData.Row + RecordCount, j + 1] = sStrCell[j];
                        }
                    }
                }
                else
                {

                    //単一セルのデータチェック
                    if (CheckPasteData(Common.g_DeviceData, flgdData.Col, sStrCell[0]) == true)
                    {
                        flgdData[flgdData.Row + RecordCount, flgdData.Col] = "";
                        flgdData[flgdData.Row + RecordCount, flgdData.Col] = sStrCell[0];
                    }
                }

            }
        }

        /// <summary>
        /// 選択行を前に挿入
        /// </summary>
        public void InsertRow(){

            int i;
            int nTop;
            int nBottom;
            int nTmp;
            int nCount;

            // Row and RowSel can be in either order depending on the selection direction, so they
            // are swapped to give nTop <= nBottom.
            nTop = flgdData.Row;
            nBottom = flgdData.RowSel;

            if (nBottom < nTop)
            {
                nTmp = nTop;
                nTop = nBottom;
                nBottom = nTmp;
            }

            // Number of rows to insert; e.g. selecting rows 5 to 7 gives 3.
            nCount = (nBottom - nTop + 1);

            // Only data rows 1 to D_POS_MAX are accepted; the header row 0 or an out-of-range row
            // shows messages 388 and 389 instead.
            if (0 < nTop && nTop < Common.D_POS_MAX + 1)
            {
                //DataGridの行が選択された場合、選択されている状態のデータを退避
            
                for (i = 0; i < Common.D_POS_MAX; i++)
                {
                    // The snapshot is built with new PositionData objects so the shift below reads
                    // the values from before the blank rows were initialized.
                    Common.g_TmpPosData[i] = new Common.PositionData(Common.g_PosData[i]);
                }

                //選択された行以降のデータを削除して空行を作る。
                for (i = 0; i < nCount; i++)
                {
                    // Grid row nTop maps to array index nTop - 1; these nCount slots become blank
                    // and are not touched by the shift that follows.
                    Common.g_PosData[nTop - 1 + i].Init(Common.g_DeviceData);
                }

                //データを一つづつ下にずらしていく
                for (i = nTop - 1; i < Common.D_POS_MAX - nCount; i++)
                {
                    // Entries move down by nCount, and the last nCount entries fall off the end;
                    // e.g. with nTop 5 and nCount 3, data 5 moves to 8 and the final three
                    // positions are lost.
                    Common.g_PosData[i + nCount] = Common.g_TmpPosData[i];
                }
                
                //描画関数
                this.SetPositionData(Common.g_PosData, false, false);

                // Every row from nTop to the end changed, so text colours for columns Vel through
                // Comment are reapplied over that whole range.
                SetTextColor(nTop, Common.D_POS_MAX, (int)Common.PositionColumn.Vel, (int)Common.PositionColumn.Comment, true);
                // Marks the position data as edited.
                this.DataEdit = true;
            }
            else
            {
                MessageBox.Show(Common.GetResourceStr(388) + "\r\n" + Common.GetResourceStr(389), Application.ProductName);
            }

        }

        /// <summary>
        /// 選択行を削除
        /// </summary>
        public void DeleteRow(){

            int i;
            int nTop;
            int nBottom;
            int nTmp;
            int nCount;

            nTop = flgdData.Row;
            nBottom = flgdData.RowSel;

            if (nBottom < nTop)
            {
                nTmp = nTop;
                nTop = nBottom;
                nBottom = nTmp;
            }

            // Number of rows to delete; e.g. rows 5 to 7 gives 3.
            nCount = (nBottom - nTop + 1);
        
            if (0 < nTop && nTop < Common.D_POS_MAX + 1)
            {

                for (i = 0; i < Common.D_POS_MAX; i++)
                {
                    Common.g_TmpPosData[i] = new Common.PositionData(Common.g_PosData[i]);
                }

                //データを一つづつ上にずらしていく
                for (i = (nTop - 1); i < Common.D_POS_MAX - nCount; i++)
                {
                    // Each slot takes a copy of the entry nCount rows below it; with nTop 5 and
                    // nCount 3, data 8 becomes data 5.
                    Common.g_PosData[i] = new Common.PositionData(Common.g_TmpPosData[i + nCount]);
                }

                // The loop continues from where the shift stopped, so exactly the last nCount
                // slots are reinitialized as empty positions.
                for (; i < Common.D_POS_MAX; i++)
                {
                    Common.g_PosData[i].Init(Common.g_DeviceData);
                }

                this.SetPositionData(Common.g_PosData, false, false);

                SetTextColor(nTop, Common.D_POS_MAX, (int)Common.PositionColumn.Vel, (int)Common.PositionColumn.Comment, true);
                this.DataEdit = true;
            }
            else
            {
                // Messages 386 and 387 are shown when the selected top row is not a data row.
                MessageBox.Show(Common.GetResourceStr(386) + "\r\n" + Common.GetResourceStr(387), Application.ProductName);
            }

        }


        ///<summary>
        ///
        ///　　概　　要：FormL1に設置したLine Per 1mm/Per 1degの表示
        ///
        ///　　引　　数：なし
        ///　　戻　り　値：なし
        ///　　機能説明：デバイス情報を読込んでmm/パルスを計算して表示する
        ///
        ///</summary>
        public void DispPulseInfo(){

            String strLine;
            double dPulsePerMm;
            double dMmPerPulse;

            // Before device data is initialized the status labels are left unchanged.
            if(Common.g_DeviceData.bInitFlg){
                strLine = Common.GetResourceStr(2521);
                // Pulses per unit is PPR / lead and units per pulse is lead / PPR; e.g. PPR 2000
                // and lead 10 give 200 pulses per mm and 0.005 mm per pulse.
                dPulsePerMm = 1.0 / Common.g_DeviceData.nDevLead * Common.g_DeviceData.nDevPPR;
                dMmPerPulse = 1.0 / Common.g_DeviceData.nDevPPR * Common.g_DeviceData.nDevLead;

                //フォーム下部にラベルに表示を行う
                if (TypeRR_TC1){
                    StatusPulsePerMm.Text = "1deg = " + Convert.ToInt32(dPulsePerMm).ToString() + strLine;
                    StatusMmPerPulse.Text = "1" + strLine + "= " + dMmPerPulse + "deg";
                }else {
                    StatusPulsePerMm.Text = "1mm = " + Convert.ToInt32(dPulsePerMm).ToString() + strLine;
                    StatusMmPerPulse.Text = "1" + strLine + "= " + dMmPerPulse + "mm";
                }

            }

        }



        ///<summary>
        ///
        ///　　概　　要：ミリ表示表示切換によるデータ表示切換
        ///
        ///　　引　　数：p_nMmFlg　ミリ表示フラグ（０：パルス表示、１：ミリ表示）
        ///　　戻　り　値：なし
        ///　　機能説明：ポジションデータの単位表示を切り替える
        ///
        ///</summary>
        public void ChangeUnitDisp(int p_nMmFlg){

            // Any flag value other than MM shows the resource 229 unit text.
            if(p_nMmFlg == (int)Common.DispMmUnit.MM){
               lblUnit.Text = Common.GetResourceStr(230);
            }else {
               lblUnit.Text = Common.GetResourceStr(229);
            }

        }

        ///<summary>
        ///
        ///　　概　　要：ダイレクト表示のプログレスバー表示切替
        ///
        ///　　引　　数：p_bFlg　表示（true)　非表示（false)
        ///　　戻　り　値：なし
        ///　　機能説明：プログレスバーのステータスバー表示および表示切替後の初期化。
        ///
        ///</summary>
        public void DispProgressBar(bool p_bFlg){

            // The progress bar and the two pulse status labels take turns in the status area; the
            // bar is reset to 0 each time it is shown.
            if(p_bFlg){
               ProgressBar1.Value = 0;
               ProgressBar1.Visible = true;
               this.StatusMmPerPulse.Visible = false;
               this.StatusPulsePerMm.Visible = false;
            }else {
               ProgressBar1.Visible = false;
               this.StatusMmPerPulse.Visible = true;
               this.StatusPulsePerMm.Visible = true;
            }

            // DoEvents processes pending window messages so the visibility change is painted
            // before the caller continues on the UI thread.
            Application.DoEvents();

        }

        ///----------------------------------------------------
        /// <summary>
        /// ダイレクト移動用の画面の表示を変更
        /// </summary>
        public void ChangeDispMode(Common.DispMode p_Mode)
        {
            // The edit frame fills from the top in Edit mode, or starts 240 pixels down in
            // MoveTest mode; e.g. a 600-pixel form gives heights 452 and 247. Other modes leave
            // the frame unchanged.
            switch (p_Mode)
            {
                case Common.DispMode.Edit:
                    framDataEdit.Top = 0;
                    framDataEdit.Height = this.Height - 148;
                    break;
                case Common.DispMode.MoveTest :
                    framDataEdit.Top = 240;
                    framDataEdit.Height = this.Height - 353;
                    break;
            }
        }

        ///<summary>
        ///
        ///　　概　　要：フォームに設定した位置データの再描画
        ///
        ///　　引　　数：なし
        ///　　戻　り　値：なし
        ///　　機能説明：データが再設定されたのを受けて再描画を実施
        ///
        ///</summary>
        public void UpadatePosData()
        {
            // ポジションデータの再設定を行う
            for (int i = 0; i < Common.D_POS_MAX; i++)
            {

                // Positions are recomputed from the stored pulse counts using the current lead and
                // PPR, so the pulse value is what survives a device change; the result is 0.0
                // until device data is initialized.
                Common.g_PosData[i].dPosition = GetPulseToMm(Common.g_PosData[i].nPulse, Common.g_DeviceData.nDevLead, Common.g_DeviceData.nDevPPR);
            }

            this.SetPositionData(Common.g_PosData, false, false);

            // The servo-on checkbox appears only when nWithPG equals 1.
            if (Common.g_DeviceData.nWithPG == 1)
            {
                chkSarvoOn.Visible = true;
            }
            else
            {
                chkSarvoOn.Visible = false;
            }

        }


        ///<summary>
        ///
        ///　　概　　要：移動テスト中のコントロール操作設定および表示。
        ///
        ///　　引　　数：なし。
        ///　　戻　り　値：なし。
        ///　　機能説明：移動テスト中のコントロール操作設定および表示を行う。
        ///
        ///</summary>
        public void MoveTestCtrlSetting(){
            
            int i1;int i2;

            // Grid editing, the context menu, the toolbar and the four edit commands are disabled
            // for the duration of a move test.
            flgdData.AllowEditing = false;
            ctxPosEditMenu.Enabled = false;
            tbToolBar.Enabled = false;
            mnuEditCopy.Enabled = false;
            mnuEditPaste.Enabled = false;
            mnuEditInsertLine.Enabled = false;
            mnuEditLineDelete.Enabled = false;

            //メインメニュー情報を操作不可にする。
            for (i1 = 0; i1 < this.MainMenu.Items.Count; i1++)
            {
                // Every top-level main menu item is assumed to be a ToolStripMenuItem; any other
                // item type would make this cast throw.
                ToolStripMenuItem TmpMainMenu = (ToolStripMenuItem)this.MainMenu.Items[i1];
                for (i2 = 0; i2 < TmpMainMenu.DropDownItems.Count; i2++)
                {
                    ToolStripItem TmpChildMenu = TmpMainMenu.DropDownItems[i2];
                    TmpChildMenu.Enabled = false;
                }
            }

            //移動テスト中も使用できるメニューを操作可にする
            mnuFileExit.Enabled = true;
            mnuViewToolBar.Enabled = true;
            mnuViewStatusBar.Enabled = true;
            mnuViewOption.Enabled = true;
            mnuContModeReset.Enabled = true;
            mnuHelpContents.Enabled = true;
            mnuHelpAbout.Enabled = true;

        }



        ///<summary>
        ///
        ///　　概　　要：編集モード中のコントロール操作設定および表示。
        ///
        ///　　引　　数：なし。
        ///　　戻　り　値：なし。
        ///　　機能説明：編集モード中のコントロール操作設定および表示を行う。
        ///
        ///</summary>
        public void EditModeCtrlSetting(){
            
            int i1;int i2;

            // Editing, the context menu and the toolbar are turned back on before the menus are
            // re-enabled.
            flgdData.AllowEditing = true;
            ctxPosEditMenu.Enabled = true;
            tbToolBar.Enabled = true;

            //メインメニュー情報を操作可にする。
            for (i1 = 0; i1 < this.MainMenu.Items.Count; i1++)
            {
                ToolStripMenuItem TmpMainMenu = (ToolStripMenuItem)this.MainMenu.Items[i1];
                for (i2 = 0; i2 < TmpMainMenu.DropDownItems.Count; i2++)
                {
                    ToolStripItem TmpChildMenu = TmpMainMenu.DropDownItems[i2];
                    TmpChildMenu.Enabled = true;
                }
            }

            // These four edit commands stay off after the loop has enabled every item; moving this
            // before the loop would leave them enabled.
            mnuEditCopy.Enabled = false;
            mnuEditPaste.Enabled = false;
            mnuEditInsertLine.Enabled = false;
            mnuEditLineDelete.Enabled = false;

        }

        /// <summary>
        /// ダイレクトＲＲ画面に切り替える
        /// </summary>
        public void DispDirectScreen()
        {

            // The global execution mode is set to Direct before the panel and controls are
            // rearranged.
            Common.g_Mode = Common.ExecMode.Direct;

            this.pnlDirect.Visible = true;
            this.pnlDirect.Location = new Point(0, 66);
            // Setting the minimum, maximum and current size to the same value fixes the window at
            // 900 by 560.
            this.MinimumSize = new System.Drawing.Size(900, 560);
            this.MaximumSize = new System.Drawing.Size(900, 560);
            this.Size = new System.Drawing.Size(900, 560);
            this.pnlDirect.Anchor = (AnchorStyles.Right | AnchorStyles.Left | AnchorStyles.Top | AnchorStyles.Bottom);

            // Both position labels use the mm text (230) only when the display unit is MM, and the
            // pulse text (229) otherwise.
            if (Common.g_DeviceData.nDispMmUnit == (int)Common.DispMmUnit.MM){
                lblGenzaitiHyoji.Text = Common.GetResourceStr(2212) + " " + Common.GetResourceStr(230);
                lblDirectPos.Text = Common.GetResourceStr(230);
            }else {
                lblGenzaitiHyoji.Text = Common.GetResourceStr(2212) + " " + Common.GetResourceStr(229);
                lblDirectPos.Text = Common.GetResourceStr(229);
            }

            // File, controller read and write, check, verify, print and teaching toolbar buttons
            // are disabled in direct mode.
            tb1_NewPos.Enabled = false;
            tb2_OpenPos.Enabled = false;
            tb3_Save.Enabled = false;
            tb4_SaveAs.Enabled = false;
            tb9_ReadCtPos.Enabled = false;
            tb10_DataCheck.Enabled = false;
            tb11_WriteCt.Enabled = false;
            tb12_DataVerify.Enabled = false;
            tb13_Print.Enabled = false;
            tb15_Teaching.Enabled = false;

            mnuPosi.Enabled = false;
            mnuContModeChange.Enabled = false;
            mnuViewTeaching.Enabled = false;
            mnuFileNew.Enabled = false;
            mnuFileOpen.Enabled = false;
            mnuFileSave.Enabled = false;
            mnuFileSaveAs.Enabled = false;
            mnuFilePrint.Enabled = false;

            // As in UpadatePosData, the servo-on checkbox is shown only when nWithPG equals 1.
            if (Common.g_DeviceData.nWithPG == 1)
            {
                this.chkSarvoOn.Visible = true;
            }
            else
            {
                this.chkSarvoOn.Visible = false;
            }


        }

    }
}
