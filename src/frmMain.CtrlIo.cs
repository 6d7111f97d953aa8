/*
 * Talks to the actuator controller over a text command protocol, and also handles device
 * selection, the position-table grid and saving or loading that table as CSV. Each controller
 * request locks the shared Common.g_Comm object, reopens the port if it is closed and sends an
 * ASCII command ending in CR LF through StartSend. On success it reads fixed character positions
 * of the reply. On failure most requests pick an error display by ErrNo and may close the port.
 * The stepping move reads the current position, clamps a target to 0..nDevMaxPulse and passes it
 * to the absolute-move request. Device and table state live in Common statics that the grid and
 * file routines read and write, and a loaded file rebuilds the device parameters from its saved
 * name before dPosition is derived for each row.
 */
using System;
using System.Collections;
using System.Text;
using System.IO;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using C1.Win.C1FlexGrid;

namespace XA_PTC1
{
    public partial class frmMain : System.Windows.Forms.Form
    {
        #region 通信：入出力信号

        // リモート出力指示と実出力よ状態を読み出す
        public bool GetOutState(byte[] p_nOutState)
        {
            // Reads two output bytes from the controller into p_nOutState[0] and [1], returning
            // false on a short array, a port that cannot be opened or a failed request. The array
            // is zeroed before the port is touched, so after any failure past the length check the
            // caller sees zeros rather than stale values, and elements beyond index 1 stay zero
            // even on success.
            bool bRet = false;
            int i = 0;
            String strMsg;

            // The whole sequence from the length check to reply parsing runs under one lock on the
            // shared communication object, so one thread's request and reply cannot interleave
            // with another thread's command; every other controller request here locks the same
            // object.
            lock (Common.g_Comm)
            {
                // 配列の数が正しいか確認する
                if (p_nOutState.Length < 2)
                {
                    return bRet;
                }

                // 配列を0クリア
                for (i = 0; i < p_nOutState.Length; i++)
                {
                    p_nOutState[i] = 0;
                }

                // 通信ポートはOPENされているか？
                if (!Common.g_Comm.IsOpen)
                {
                    // A closed port is reopened here on demand; when a failure path below calls
                    // PortClose, the next request comes back through this branch.
                    if (!Common.g_Comm.PortOpen())
                    {
                        return bRet;
                    }
                }

                strMsg = "";

                // ユーザー出力信号読み出し要求       
                if (!Common.g_Comm.StartSend("0RO" + "\r\n", 9, out strMsg))
                {
                    // Failures split three ways by ErrNo: a driver error reply or an unrecognised
                    // reply is shown through DispErrContents or DispUnknownErrContents and the
                    // port stays open, while any other error shows the generic communication
                    // dialog and closes the port.
                    if (Common.g_Comm.ErrNo == (int)Common.ErrorType.DriverErrResponse)
                    {
                        DispErrContents(strMsg);
                    }
                    else if (Common.g_Comm.ErrNo == (int)Common.ErrorType.UnknownResponse)
                    {
                        DispUnknownErrContents(strMsg);
                    }
                    else
                    {
                        DispCommErrMsg();
                        Common.g_Comm.PortClose();
                    }
                }
                else
                {
                    // The error display is cleared only after a successful exchange, so a driver
                    // error shown earlier stays visible until a later request succeeds.
                    ClearErrContents();

                    bRet = true;
                    // Reply characters 3-4 and 5-6 are parsed as two-digit hex; if those four
                    // characters are "1F80", element 0 becomes 0x1F and element 1 becomes 0x80.
                    // Substring and Convert.ToByte throw on a reply shorter than seven characters
                    // or on non-hex digits there.
                    p_nOutState[0] = Convert.ToByte(strMsg.Substring(3, 2), 16);
                    p_nOutState[1] = Convert.ToByte(strMsg.Substring(5, 2), 16);
                }
            }                 
            return bRet;
        }

        // 実行モード取得要求
        public bool GetExecMode(ref Common.ExecMode p_Mode)
        {
            // Sends the same request as GetInState and takes only reply character 7, a single hex
            // digit, as the execution mode; a "2" there becomes (Common.ExecMode)2. p_Mode is left
            // unchanged whenever the method returns false.
            bool bRet = false;
            String strMsg;

            lock (Common.g_Comm)
            {
                // 通信ポートはOPENされているか？
                if (!Common.g_Comm.IsOpen)
                {
                    if (!Common.g_Comm.PortOpen())
                    {
                        return bRet;
                    }
                }

                strMsg = "";

                // 実行モード取得要求     
                if (!Common.g_Comm.StartSend("0RI" + "\r\n", 10, out strMsg))
                {
                    // Same three-way error routing as GetOutState: driver and unknown replies are
                    // displayed with the port left open, other errors show the generic dialog and
                    // close the port.
                    if (Common.g_Comm.ErrNo == (int)Common.ErrorType.DriverErrResponse)
                    {
                        DispErrContents(strMsg);
                    }
                    else if (Common.g_Comm.ErrNo == (int)Common.ErrorType.UnknownResponse)
                    {
                        DispUnknownErrContents(strMsg);
                    }
                    else
                    {
                        DispCommErrMsg();
                        Common.g_Comm.PortClose();
                    }
                }
                else
                {
                    ClearErrContents();

                    bRet = true;
                    p_Mode = (Common.ExecMode)Convert.ToInt32(strMsg.Substring(7, 1), 16);
                }
            }             
            return bRet;
        }

        // 入力信号状態を読み出す
        public bool GetInState(byte[] p_nInState)
        {
            // Fills the first five elements of p_nInState from reply characters 3 to 7, one single
            // hex digit each, so every value is 0 to 15. The array must hold at least five
            // elements, and it is zeroed before the port is touched, so a failed request leaves
            // zeros.
            bool bRet = false;
            int i = 0;
            String strMsg;

            lock (Common.g_Comm)
            {
                // 配列の数が正しいか確認する
                if (p_nInState.Length < 5)
                {
                    return bRet;
                }

                // 配列を0クリア
                for (i = 0; i < p_nInState.Length; i++)
                {
                    p_nInState[i] = 0;
                }

                // 通信ポートはOPENされているか？
                if (!Common.g_Comm.IsOpen)
                {
                    if (!Common.g_Comm.PortOpen())
                    {
                        return bRet;
                    }
                }

                strMsg = "";

                // 入力信号読み出し要求       
                if (!Common.g_Comm.StartSend("0RI" + "\r\n", 10, out strMsg))
                {
                    if (Common.g_Comm.ErrNo == (int)Common.ErrorType.DriverErrResponse)
                    {
                        DispErrContents(strMsg);
                    }
                    else if (Common.g_Comm.ErrNo == (int)Common.ErrorType.UnknownResponse)
                    {
                        DispUnknownErrContents(strMsg);
                    }
                    else
                    {
                        DispCommErrMsg();
                        Common.g_Comm.PortClose();
                    }
                }
                else
                {
                    ClearErrContents();

                    bRet = true;
                    // Example: if reply characters 3-7 are "10A02", the array becomes {1, 0, 10,
                    // 0, 2}. Element 4 comes from the same character that GetExecMode reads as the
                    // mode.
                    p_nInState[0] = Convert.ToByte(strMsg.Substring(3, 1), 16);
                    p_nInState[1] = Convert.ToByte(strMsg.Substring(4, 1), 16);
                    p_nInState[2] = Convert.ToByte(strMsg.Substring(5, 1), 16);
                    p_nInState[3] = Convert.ToByte(strMsg.Substring(6, 1), 16);
                    p_nInState[4] = Convert.ToByte(strMsg.Substring(7, 1), 16);
                }
            }           
            return bRet;
        }

        // リモート出力指示を入力する
        public bool SetOutState(byte[] p_nOutState)
        {
            // Writes p_nOutState[0] and [1] to the controller as four hex digits; any further
            // elements are ignored.
            bool bRet = false;
            String strMsg, strParam;

            lock (Common.g_Comm)
            {
                // 配列の数が正しいか確認する
                if (p_nOutState.Length < 2)
                {
                    return bRet;
                }

                // 通信ポートはOPENされているか？
                if (!Common.g_Comm.IsOpen)
                {
                    if (!Common.g_Comm.PortOpen())
                    {
                        return bRet;
                    }
                }

                strMsg = "";
                strParam = "";

                // ユーザー出力信号書き出し要求
                strParam = p_nOutState[0].ToString("X2") + p_nOutState[1].ToString("X2");
                // Each byte becomes exactly two upper-case hex digits, so {0x0A, 0xFF} produces
                // the command "0WO0AFF" followed by CR LF.
                strMsg = "0WO" + strParam + "\r\n";
                // strParam is reused to receive the reply, which the error displays take on
                // failure; a successful reply is not examined.
                if (!Common.g_Comm.StartSend(strMsg, 9, out strParam))
                {
                    if (Common.g_Comm.ErrNo == (int)Common.ErrorType.DriverErrResponse)
                    {
                        DispErrContents(strParam);
                    }
                    else if (Common.g_Comm.ErrNo == (int)Common.ErrorType.UnknownResponse)
                    {
                        DispUnknownErrContents(strParam);
                    }
                    else
                    {
                        DispCommErrMsg();
                        Common.g_Comm.PortClose();
                    }
                }
                else
                {
                    ClearErrContents();

                    bRet = true;
                }
            }
            return bRet;
        }

        #endregion

        #region 通信：機種チェック

        // コントローラと通信できるか？
        public bool IsConnect()
        {
            // Probes the controller with the version request and reports only whether the exchange
            // succeeded; the reply text itself is not examined.
            bool bRet = false;
            String strMsg;

            lock (Common.g_Comm)
            {
                // 通信ポートはOPENされているか？
                if (!Common.g_Comm.IsOpen)
                {
                    if (!Common.g_Comm.PortOpen())
                    {
                        return bRet;
                    }
                }

                strMsg = "";

                // バージョン読み出し要求      
                if (!Common.g_Comm.StartSend("0RV" + "\r\n", 11, out strMsg))
                {
                    //error msg出さない
                    Common.g_Comm.PortClose();
                    // On failure no dialog is shown and the port is closed, so the next call
                    // reopens it; unlike the other requests, success here does not clear the error
                    // display.
                    return bRet;
                }
                else
                {
                    bRet = true;
                }
            }             
            return bRet;
        }

        #endregion

        #region 通信：位置決め

        // JOG運転
        public bool JogStart(Common.JogDir p_Dir, int p_nVel)
        {
            // Starts continuous motion: "0JR1" for forward or "0JR2" for back, then the speed in
            // upper-case hex with no padding, so p_nVel 50 forward gives "0JR132" plus CR LF.
            bool bRet = false;
            String strMsg, strParam;

            lock (Common.g_Comm)
            {
                // 通信ポートはOPENされているか？
                if (!Common.g_Comm.IsOpen)
                {
                    if (!Common.g_Comm.PortOpen())
                    {
                        return bRet;
                    }
                }

                strMsg = "";
                strParam = "";

                // JOG移動要求
                switch (p_Dir)
                {
                    case Common.JogDir.Fwd:
                        strMsg = "0JR1" + p_nVel.ToString("X") + "\r\n";
                        break;
                    case Common.JogDir.Back:
                        strMsg = "0JR2" + p_nVel.ToString("X") + "\r\n";
                        break;
                }

                if (!Common.g_Comm.StartSend(strMsg, 5, out strParam))
                {
                    // Only a driver error reply gets its own display here; every other failure,
                    // unknown replies included, shows the generic dialog and closes the port.
                    // JogStop, PtpMove and AbsMove route errors the same way.
                    if (Common.g_Comm.ErrNo == (int)Common.ErrorType.DriverErrResponse)
                    {
                        DispErrContents(strParam);
                    }
                    else
                    {
                        DispCommErrMsg();
                        Common.g_Comm.PortClose();
                    }
                }
                else
                {
                    ClearErrContents();
                    bRet = true;
                }
            }

            return bRet;
        }

        // JOG停止
        public bool JogStop()
        {
            // Sends the stop request with no parameters; only success or failure matters, not the
            // reply content.
            bool bRet = false;
            String strMsg;

            lock (Common.g_Comm)
            {
                // 通信ポートはOPENされているか？
                if (!Common.g_Comm.IsOpen)
                {
                    if (!Common.g_Comm.PortOpen())
                    {
                        return bRet;
                    }
                }

                strMsg = "";

                // JOG停止要求
                if (!Common.g_Comm.StartSend("0SP" + "\r\n", 5, out strMsg))
                {
                    if (Common.g_Comm.ErrNo == (int)Common.ErrorType.DriverErrResponse)
                    {
                        DispErrContents(strMsg);
                    }
                    else
                    {
                        DispCommErrMsg();
                        Common.g_Comm.PortClose();
                    }
                }
                else
                {
                    ClearErrContents();
                    bRet = true;
                }
            } 
            return bRet;
        }

        // 相対座標移動要求
        public bool PtpMove(Common.JogDir p_Dir, Int64 p_nPulse, int p_nVel, int p_nAcc)
        {
            // Builds a relative move: the speed as four hex digits, the acceleration as unpadded
            // hex, a direction code ("2" forward, "3" back) and the pulse count as at least five
            // hex digits. Speed 100, acceleration 3 and 1000 pulses forward give "0MV006432003E8".
            // AbsMove uses the same layout with code "1".
            bool bRet = false;
            String strMsg, strParam;

            lock (Common.g_Comm)
            {
                // 通信ポートはOPENされているか？
                if (!Common.g_Comm.IsOpen)
                {
                    if (!Common.g_Comm.PortOpen())
                    {
                        return bRet;
                    }
                }

                strMsg = "";
                strParam = "";

                // 移動距離 
                switch (p_Dir)
                {
                    case Common.JogDir.Fwd:
                        // X4 and X5 set minimum widths only: a speed above 0xFFFF or a pulse count
                        // above 0xFFFFF produces a longer field rather than being cut.
                        strMsg = "0MV" + p_nVel.ToString("X4") + p_nAcc.ToString("X") + "2" + p_nPulse.ToString("X5") + "\r\n";
                        break;
                    case Common.JogDir.Back:
                        strMsg = "0MV" + p_nVel.ToString("X4") + p_nAcc.ToString("X") + "3" + p_nPulse.ToString("X5") + "\r\n";
                        break;
                }

                if (!Common.g_Comm.StartSend(strMsg, 5, out strParam))
                {
                    if (Common.g_Comm.ErrNo == (int)Common.ErrorType.DriverErrResponse)
                    {
                        DispErrContents(strParam);
                    }
                    else
                    {
                        DispCommErrMsg();
                        Common.g_Comm.PortClose();
                    }
                }
                else
                {
                    ClearErrContents();
                    bRet = true;
                }
            }

            return bRet;
        }

        // 絶対座標移動要求
        public bool AbsMove(Int64 p_nPulse, int p_nVel, int p_nAcc)
        {
            // Moves to an absolute pulse position with the "0MV" layout and direction code "1";
            // pulse 20000, speed 30 and acceleration 3 give "0MV001E3104E20".
            bool bRet = false;
            String strMsg, strParam;

            lock (Common.g_Comm)
            {
                // 通信ポートはOPENされているか？
                if (!Common.g_Comm.IsOpen)
                {
                    if (!Common.g_Comm.PortOpen())
                    {
                        return bRet;
                    }
                }

                strMsg = "0MV" + p_nVel.ToString("X4") + p_nAcc.ToString("X") + "1" + p_nPulse.ToString("X5") + "\r\n";
                strParam = "";

                if (!Common.g_Comm.StartSend(strMsg, 5, out strParam))
                {
                    if (Common.g_Comm.ErrNo == (int)Common.ErrorType.DriverErrResponse)
                    {
                        DispErrContents(strParam);
                    }
                    else
                    {
                        DispCommErrMsg();
                        Common.g_Comm.PortClose();
                    }
                }
                else
                {
                    ClearErrContents();
                    bRet = true;
                }
            } 
            return bRet;
        }

        // 位置を指定して移動
        public bool IndicateAbsMove(Common.JogDir p_nDir)
        {
            // Steps the axis a fixed amount from where it is. It reads the position with
            // GetCurrentPos, picks step size, speed and acceleration from the checked radio
            // option, clamps the target and sends it with AbsMove. If the position read fails,
            // nothing is sent and false is returned.
            bool bRet = false;
            Int64 nNowPos = 0;
            Int64 nMovePuls = 0;
            Int64 nNextPos = 0;
            int nVel = 0;
            int nAcc = 1;

            if (GetCurrentPos(Common.g_DeviceData.nWithPG == 1, Common.g_DeviceData.nOfsPulse, out nNowPos))
            {
                // Options are 1 pulse at speed 1 with acceleration 1, or 10 or 100 pulses at speed
                // 30 with acceleration 3. If none is checked the step stays 0, so the target is
                // the current position with speed 0.
                if (optJOG_1pls.Checked)
                {
                    nMovePuls = 1;
                    nVel = 1;
                    nAcc = 1;
                }
                else if (optJOG_10pls.Checked)
                {
                    nMovePuls = 10;
                    nVel = 30;
                    nAcc = 3;
                }
                else if (optJOG_100pls.Checked)
                {
                    nMovePuls = 100;
                    nVel = 30;
                    nAcc = 3;
                }

                // 移行位置を算出
                if (p_nDir == Common.JogDir.Fwd)
                {
                    nNextPos = nNowPos + nMovePuls;
                }
                else
                {
                    nNextPos = nNowPos - nMovePuls;
                }

                // 移動量の限界チェック
                if (Common.g_DeviceData.nDevMaxPulse < nNextPos)
                {
                    // The target is clamped to 0..nDevMaxPulse. At position 5, a 10-pulse step
                    // back gives -5, which becomes 0; near the far end a forward step stops
                    // exactly at nDevMaxPulse.
                    nNextPos = Common.g_DeviceData.nDevMaxPulse;
                }

                if (nNextPos < 0)
                {
                    nNextPos = 0;
                }

                bRet = AbsMove(nNextPos, nVel, nAcc);
            }

            return bRet;
        }

        #endregion

        #region デバイス別情報取得・設定

        // アクチュエータの種類を設定する
        public void GetDeviceSelect()
        {
            // Lets the user pick an actuator, then rebuilds nDevLead, nDevPPR, nDevMaxPulse and
            // the device name from the lookup tables. The lookup and name building run even when
            // the dialog is cancelled, using the selection indices already stored in g_DeviceData.
            FrmDeviceSelect frmDevice = new FrmDeviceSelect();

            if (frmDevice.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                // アクチュエータの種類を代入
                Common.g_DeviceData.nActuatorKind = frmDevice.ActType;
                Common.g_DeviceData.nDevSize = frmDevice.ActSize;
                Common.g_DeviceData.nDevSpeed = frmDevice.Speed;
                Common.g_DeviceData.nDevStroke = frmDevice.Stroke;
                Common.g_DeviceData.nWithPG = Convert.ToInt32(frmDevice.Encoder);
            }
            frmDevice.Dispose();

            //　装置名の設定
            String strDevice = "";
            Common.DeviceSize size;
            if (Common.g_DeviceData.nActuatorKind == (int)Common.ActuatorTypeList.New)
            {
                // The indices walk three nested lists: nDevSize into the new or old size list
                // chosen by nActuatorKind, nDevSpeed into that size's speed list and nDevStroke
                // into that speed's detail list. An index outside any list throws.
                size = (Common.DeviceSize)Common.g_arrNewDeviceList[Common.g_DeviceData.nDevSize];
            }
            else
            {
                size = (Common.DeviceSize)Common.g_arrOldDeviceList[Common.g_DeviceData.nDevSize];
            }

            Common.DeviceSpeed speed = (Common.DeviceSpeed)size.arrSpeedList[Common.g_DeviceData.nDevSpeed];
            Common.DeviceDetail device = (Common.DeviceDetail)speed.arrDetailList[Common.g_DeviceData.nDevStroke];

            Common.g_DeviceData.nDevLead = device.nLead;
            Common.g_DeviceData.nDevPPR = device.nPPR;
            Common.g_DeviceData.nDevMaxPulse = device.nMaxPulse;

            // SetMaxStrokeCt is called only after the three device values above are stored.
            SetMaxStrokeCt();

            // The name is D_ACT_NAME, "-", the size text, the speed text, "-", the stroke as at
            // least three digits, then "E" if nWithPG is 1 or "_" otherwise. It ends with " " for
            // the new kind, "_" for old horizontal and "V" for any other kind; a stroke of 50
            // contributes "050".
            strDevice += Common.D_ACT_NAME + "-" + size.strSize;

            strDevice += speed.strSpeed + "-";

            strDevice += device.nStroke.ToString("D3");
            if (Common.g_DeviceData.nWithPG == 1)
            {
                strDevice += "E";
            }
            else
            {
                strDevice += "_";
            }

            if (Common.g_DeviceData.nActuatorKind == (int)Common.ActuatorTypeList.New)
            {
                strDevice += " ";
            }
            else if (Common.g_DeviceData.nActuatorKind == (int)Common.ActuatorTypeList.Old_Horizontal)
            {
                strDevice += "_";
            }
            else
            {
                strDevice += "V";
            }

            Common.g_DeviceData.strDeviceName = strDevice;
            // bInitFlg is set once the name is rebuilt, whether or not the dialog was confirmed.
            Common.g_DeviceData.bInitFlg = true;
        }

        //　アクチュエータの選定
        public void SetActuatorType(ArrayList p_arrType)
        {
            // Replaces the list contents with three entries in fixed order: index 0 old and not
            // vertical, index 1 old and vertical, index 2 new and vertical.
            p_arrType.Clear();

            Common.ActuatorType type1 = new Common.ActuatorType();
            type1.bNewXa = false;
            type1.bVertical = false;

            Common.ActuatorType type2 = new Common.ActuatorType();
            type2.bNewXa = false;
            type2.bVertical = true;

            Common.ActuatorType type3 = new Common.ActuatorType();
            type3.bNewXa = true;
            type3.bVertical = true;

            p_arrType.Add(type1);
            p_arrType.Add(type2);
            p_arrType.Add(type3);
        }

        // コンテキストメニューの変更
        public void SetContextMenu(ContextMenuStrip p_Menu)
        {
            // Relabels the first four menu items from resources; the menu must have at least four
            // items or the indexer throws.
            p_Menu.Items[0].Text = Common.GetResourceStr(3010);
            p_Menu.Items[1].Text = Common.GetResourceStr(3011);
            p_Menu.Items[2].Text = Common.GetResourceStr(266);
            p_Menu.Items[3].Text = Common.GetResourceStr(267);
        }

        #endregion

        #region 通信エラー処理

        /// <summary>
        /// Shows one dialog built from four resource texts separated by blank lines, titled with
        /// the product name. The controller requests use it for failures that are neither a driver
        /// error nor, where checked, an unknown reply.
        /// </summary>
        public void DispCommErrMsg()
        {
            string strMsg;

            strMsg = "";
            strMsg += Common.GetResourceStr(100) + "\r\n\r\n";
            strMsg += Common.GetResourceStr(101) + "\r\n\r\n";
            strMsg += Common.GetResourceStr(102) + "\r\n\r\n";
            strMsg += Common.GetResourceStr(103);
            MessageBox.Show(strMsg, System.Windows.Forms.Application.ProductName);
        }

        #endregion

        #region データ表示処理

        // 一覧の初期化処理
        private void InitGridColumn()
        {
            // PosDataSwap stays true while the grid is rebuilt and is set back to false at the
            // end, as SetPositionData also does around its updates.
            PosDataSwap = true;

            // Row 0 is the header row; it is made 50 high, and SetColumnText puts line breaks into
            // several captions.
            flgdData.Rows[0].Height = 50;

            // カラムのテキストを設定する
            SetColumnText();

            // データ行を確保
            flgdData.Rows.RemoveRange(1, flgdData.Rows.Count - 1);

            // All rows but the header have just been removed, so D_POS_MAX rows captioned
            // 1..D_POS_MAX are added and grid row i holds position index i-1, the mapping
            // SetPositionData relies on.
            for (int i = 1; i <= Common.D_POS_MAX; i++)
            {
                flgdData.Rows.Add();
                flgdData.Rows[i].Caption = (i).ToString();
            }

            PosDataSwap = false;
        }

        // カラムのテキストを設定する
        public void SetColumnText()
        {
            // Builds the column headings from resources; the position heading's second line
            // depends on nDispMmUnit, matching which value SetPositionData writes into that
            // column.
            String strTemp = "";

            // カラムの見出しを定義する
            flgdData.Cols[(int)Common.PositionColumn.No].Caption = Common.GetResourceStr(248);
            flgdData.Cols[(int)Common.PositionColumn.Vel].Caption = Common.GetResourceStr(225);
            flgdData.Cols[(int)Common.PositionColumn.Acc].Caption = Common.GetResourceStr(226);
            flgdData.Cols[(int)Common.PositionColumn.Way].Caption = Common.GetResourceStr(227);
            strTemp = Common.GetResourceStr(228);
            // 外部入力表示方式が「座標表示に変更している場合
            if (Common.g_DeviceData.nDispMmUnit == (int)Common.DispMmUnit.MM)
            {
                strTemp = strTemp + "\r\n" + Common.GetResourceStr(230); // 座標表示時はmmへ
            }
            else
            {
                strTemp = strTemp + "\r\n" + Common.GetResourceStr(229);
            }

            flgdData.Cols[(int)Common.PositionColumn.Position].Caption = strTemp;
            flgdData.Cols[(int)Common.PositionColumn.Out].Caption = Common.GetResourceStr(232);

            strTemp = Common.GetResourceStr(231);
            // 一部メッセージのみ改行を調整する
            if (Common.LangResBase != (int)Common.LocalLanguage.Japanese)
            {
                // For languages other than Japanese, a line break is forced after the fifth
                // character, so the resource text must then have at least five characters or
                // Substring throws. Resource 224 is then appended as a further line.
                strTemp = strTemp.Substring(0, 5) + "\r\n" + strTemp.Substring(5);
            }

            strTemp = strTemp + "\r\n" + Common.GetResourceStr(224);

            flgdData.Cols[(int)Common.PositionColumn.PushForce].Caption = strTemp;

            strTemp = Common.GetResourceStr(233);
            // 一部メッセージのみ改行を調整する
            if (Common.LangResBase != (int)Common.LocalLanguage.Japanese)
            {
                // Same five-character break as the push-force heading above.
                strTemp = strTemp.Substring(0, 5) + "\r\n" + strTemp.Substring(5);
            }
            strTemp = strTemp + "\r\n" + Common.GetResourceStr(224);
            flgdData.Cols[(int)Common.PositionColumn.PushPos].Caption = strTemp;

            flgdData.Cols[(int)Common.PositionColumn.Comment].Caption = Common.GetResourceStr(234);

        }

        // 直接移動用現在位置を表示する
        public bool UpdateDirectPos()
        {
            // Shows the current position in lblPosition through the no-error variant; on failure
            // the label shows "----" and false is returned.
            bool bRet = false;
            String strOut = "";

            if (GetCurrentPosNoErr(Common.g_DeviceData.nWithPG == 1, Common.g_DeviceData.nOfsPulse, out strOut))
            {
                lblPosition.Text = strOut;
                bRet = true;
            }
            else
            {
                lblPosition.Text = "----";
            }

            return bRet;
        }

        // 内部データを元に一覧を表示する
        public void SetPositionData(Common.PositionData[] p_PosData, bool p_bColorEdit, bool p_bInit)
        {
            // Copies D_POS_MAX entries of p_PosData into grid rows 1..D_POS_MAX, so the array must
            // hold at least that many. With p_bColorEdit set, it also restyles every column from 1
            // through the comment column.
            PosDataSwap = true;
            for (int i = 0; i < Common.D_POS_MAX; i++)
            {
                flgdData.SetData(i + 1, (int)Common.PositionColumn.Vel, p_PosData[i].nVel);
                flgdData.SetData(i + 1, (int)Common.PositionColumn.Acc, p_PosData[i].nAcc);
                flgdData.SetData(i + 1, (int)Common.PositionColumn.Way, p_PosData[i].nWay);
                // 外部入力表示方式が「座標表示に変更している場合
                if (Common.g_DeviceData.nDispMmUnit == (int)Common.DispMmUnit.MM)
                {
                    // In millimetre mode the position cell shows dPosition with three decimals
                    // (12.5 becomes "12.500"); otherwise it shows the raw nPulse, and only the
                    // chosen value is written.
                    flgdData.SetData(i + 1, (int)Common.PositionColumn.Position, p_PosData[i].dPosition.ToString("f3"));
                }
                else
                {
                    flgdData.SetData(i + 1, (int)Common.PositionColumn.Position, p_PosData[i].nPulse.ToString());
                }

                flgdData.SetData(i + 1, (int)Common.PositionColumn.Out, p_PosData[i].nOut);
                flgdData.SetData(i + 1, (int)Common.PositionColumn.PushForce, p_PosData[i].nPushForce);
                flgdData.SetData(i + 1, (int)Common.PositionColumn.PushPos, p_PosData[i].nPushPos);
                flgdData.SetData(i + 1, (int)Common.PositionColumn.Comment, p_PosData[i].strComment);

                // 色指定編集しているときは行全体の色も操作する
                if (p_bColorEdit)
                {
                    // p_bInit picks the style set with "Red" in its name. Within each set,
                    // even-numbered rows (2, 4, ...) get the "Color" styles and odd rows the plain
                    // ones, and the comment column gets its own "Comment" variant.
                    if (p_bInit)
                    {
                        for (int j = 1; j <= (int)Common.PositionColumn.Comment; j++)
                        {
                            if ((i + 1) % 2 == 0)
                            {
                                if (j != (int)Common.PositionColumn.Comment)
                                {
                                    flgdData.SetCellStyle((i + 1), j, flgdData.Styles["NormalRedColorCell"]);
                                }
                                else
                                {
                                    flgdData.SetCellStyle((i + 1), j, flgdData.Styles["NormalCommentRedColorCell"]);
                                }

                            }
                            else
                            {
                                if (j != (int)Common.PositionColumn.Comment)
                                {
                                    flgdData.SetCellStyle((i + 1), j, flgdData.Styles["NormalRedCell"]);
                                }
                                else
                                {
                                    flgdData.SetCellStyle((i + 1), j, flgdData.Styles["NormalCommentRedCell"]);
                                }
                            }
                        }
                    }
                    else
                    {
                        for (int j = 1; j <= (int)Common.PositionColumn.Comment; j++)
                        {
                            if ((i + 1) % 2 == 0)
                            {
                                if (j != (int)Common.PositionColumn.Comment)
                                {
                                    flgdData.SetCellStyle((i + 1), j, flgdData.Styles["NormalColorCell"]);
                                }
                                else
                                {
                                    flgdData.SetCellStyle((i + 1), j, flgdData.Styles["NormalCommentColorCell"]);
                                }

                            }
                            else
                            {
                                if (j != (int)Common.PositionColumn.Comment)
                                {
                                    flgdData.SetCellStyle((i + 1), j, flgdData.Styles["NormalCell"]);
                                }
                                else
                                {
                                    flgdData.SetCellStyle((i + 1), j, flgdData.Styles["NormalCommentCell"]);
                                }
                            }
                        }
                    }
                }
            }
            PosDataSwap = false;
        }

        #endregion

        // 内部データの初期化
        public void InitPositionData()
        {
            // Resets every entry of both g_PosData and g_TmpPosData from g_DeviceData; both arrays
            // must hold at least D_POS_MAX entries.
            for (int i = 0; i < Common.D_POS_MAX; i++)
            {
                Common.g_PosData[i].Init(Common.g_DeviceData);
                Common.g_TmpPosData[i].Init(Common.g_DeviceData);
            }
        }

        // 現在のデータをファイルに保存
        public bool SavePosData(Common.PositionData[] p_PosData, string p_strNowFile, Common.DeviceData p_DeviceData, out string p_strWriteFile, bool p_bOverWrite)
        {
            // Writes the table as Shift JIS CSV and returns the path used through p_strWriteFile,
            // which stays empty on cancel or error. With p_bOverWrite set, the dialog is skipped
            // and p_strNowFile is written directly.
            bool bRet = false;
            string strFilePath = "";

            p_strWriteFile = "";

            if (!p_bOverWrite)
            {
                // 保存ファイル名の取得
                SaveFileDialog dlgSave;
                dlgSave = new SaveFileDialog();

                dlgSave.Title = Common.GetResourceStr(423);
                dlgSave.Filter = Common.GetResourceStr(351);
                dlgSave.FileName = Common.GetResourceStr(407);
                dlgSave.InitialDirectory = "";
                dlgSave.DefaultExt = Common.GetResourceStr(51);

                if (dlgSave.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    strFilePath = dlgSave.FileName;
                }
                else
                {
                    return bRet;
                }
            }
            else
            {
                strFilePath = p_strNowFile;
            }
            // ファイルへ保存
            StreamWriter objWriter = null;
            try
            {
                // The false argument truncates any existing file. The first record holds the kind
                // name and "Position" and the second the device name and "NEW" or "OLD"; both
                // ReadPosData overloads check these before reading rows.
                objWriter = new StreamWriter(strFilePath, false, Encoding.GetEncoding("shift_jis"));
                objWriter.Write("\"" + Common.D_KIND_NAME + "\"" + ",\"" + "Position" + "\"" + "\r\n");
                // 装置名と種類
                if (p_DeviceData.nActuatorKind == (int)Common.ActuatorTypeList.New)
                {
                    objWriter.Write("\"" + p_DeviceData.strDeviceName + "\"" + ",\"" + "NEW" + "\"" + "\r\n");
                }
                else
                {
                    objWriter.Write("\"" + p_DeviceData.strDeviceName + "\"" + ",\"" + "OLD" + "\"" + "\r\n");
                }

                // Each row is the unquoted row number followed by eight quoted fields, for example
                // 3,"100","3","0","5000","0","0","0","Home". Only nPulse is stored, not dPosition,
                // which the readers recompute.
                for (int i = 0; i < Common.D_POS_MAX; i++)
                {
                    objWriter.Write((i + 1).ToString() + ",");
                    objWriter.Write("\"" + p_PosData[i].nVel.ToString() + "\"" + ",");
                    objWriter.Write("\"" + p_PosData[i].nAcc.ToString() + "\"" + ",");
                    objWriter.Write("\"" + p_PosData[i].nWay.ToString() + "\"" + ",");
                    objWriter.Write("\"" + p_PosData[i].nPulse.ToString() + "\"" + ",");
                    objWriter.Write("\"" + p_PosData[i].nOut.ToString() + "\"" + ",");
                    objWriter.Write("\"" + p_PosData[i].nPushForce.ToString() + "\"" + ",");
                    objWriter.Write("\"" + p_PosData[i].nPushPos.ToString() + "\"" + ",");
                    // The comment is written between quotes as it stands. The readers strip every
                    // quote and rejoin the fields from the ninth onward with commas, so a comment
                    // containing commas is read back whole.
                    objWriter.Write("\"" + p_PosData[i].strComment + "\"");
                    objWriter.Write("\r\n");
                }

                p_strWriteFile = strFilePath;
                bRet = true;
            }
            catch (Exception ex)
            {
                // Any I/O error is shown with its message and the method returns false; the
                // finally block closes the writer in either case.
                MessageBox.Show(ex.Message, Application.ProductName);

            }
            finally
            {
                if (objWriter != null) { objWriter.Close(); }
            }

            return bRet;
        }

        // ファイルからデータを取得
        public bool ReadPosData(Common.PositionData[] p_PosData, Common.DeviceData p_DeviceData, out string p_strReadFile)
        {
            // Asks for a file, checks the two header records, sets the device from the saved name,
            // then fills D_POS_MAX entries of p_PosData. On success it returns the path and clears
            // DataEdit; on a format error it shows a message and returns false.
            bool bRet = false;
            string strFilePath = "";
            string strBufDat = "";
            string[] strBufs = new string[256];

            p_strReadFile = "";

            // 読み込みファイル名の取得
            OpenFileDialog dlgOpen;
            dlgOpen = new OpenFileDialog();

            dlgOpen.Title = Common.GetResourceStr(364);
            dlgOpen.Filter = Common.GetResourceStr(351);
            dlgOpen.InitialDirectory = "";
            dlgOpen.DefaultExt = Common.GetResourceStr(51);

            if (dlgOpen.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                strFilePath = dlgOpen.FileName;
            }
            else
            {
                return bRet;
            }

            // ファイルから開く
            StreamReader objReader = new StreamReader(strFilePath, Encoding.GetEncoding("shift_jis"));

            try
            {
                // ファイルの先頭行を取得
                if (objReader.Peek() < 0)
                {
                    // An empty file is rejected before any line is read.
                    MessageBox.Show(Common.GetResourceStr(21) + "\r\n" + Common.GetResourceStr(20), Application.ProductName);
                    objReader.Close();
                    return bRet;
                }

                // All quotes are removed before splitting, so fields are compared without them; a
                // header with fewer than two fields makes strBufs[1] throw, which the catch block
                // reports.
                strBufDat = objReader.ReadLine().Replace("\"", "");
                strBufs = strBufDat.Split(',');

                // 専用のファイルか確認する
                if (strBufs[0] != Common.D_KIND_NAME ||
                    strBufs[1] != "Position")
                {
                    MessageBox.Show(Common.GetResourceStr(21) + "\r\n" + Common.GetResourceStr(20), Application.ProductName);
                    objReader.Close();
                    return bRet;
                }

                // 次へ進む
                strBufDat = objReader.ReadLine().Replace("\"", "");
                strBufs = strBufDat.Split(',');
                // SetDeviceType receives the name and the NEW/OLD text; the existence check below
                // then uses p_DeviceData.nActuatorKind as it stands after that call.
                SetDeviceType(strBufs[0], strBufs[1], p_DeviceData);


                // アクチュエータのバージョンが存在するか確認
                if (!IsExistDevice(strBufs[0], p_DeviceData.nActuatorKind == (int)Common.ActuatorTypeList.New)) //新か旧のどちらか
                {
                    MessageBox.Show(Common.GetResourceStr(3078) + "\r\n" + Common.GetResourceStr(20), Application.ProductName);
                    objReader.Close();
                    return bRet;
                }

                // 装置名のセット
                p_DeviceData.strDeviceName = strBufs[0];

                // アクチュエータを装置名に一致するパラメータに設定する
                SetDeviceData(p_DeviceData.strDeviceName, p_DeviceData);

                // 位置テーブルデータの取得
                for (int i = 0; i < Common.D_POS_MAX; i++)
                {
                    // A file with fewer rows than D_POS_MAX makes ReadLine return null, so Replace
                    // throws and the catch block reports it. Rows parsed before any failure remain
                    // written into p_PosData, and p_DeviceData has already been changed.
                    strBufDat = objReader.ReadLine().Replace("\"", "");
                    strBufs = strBufDat.Split(',');

                    // A row needs at least nine fields. A value that fails to parse becomes 0,
                    // because TryParse sets its output to the default on failure.
                    if (strBufs.Length >= 9)
                    {
                        int.TryParse(strBufs[1], out p_PosData[i].nVel);
                        int.TryParse(strBufs[2], out p_PosData[i].nAcc);
                        int.TryParse(strBufs[3], out p_PosData[i].nWay);
                        Int64.TryParse(strBufs[4], out p_PosData[i].nPulse);
                        int.TryParse(strBufs[5], out p_PosData[i].nOut);
                        int.TryParse(strBufs[6], out p_PosData[i].nPushForce);
                        int.TryParse(strBufs[7], out p_PosData[i].nPushPos);
                        // dPosition is derived from the parsed pulse count using p_DeviceData's
                        // nDevLead and nDevPPR after SetDeviceData has run.
                        p_PosData[i].dPosition = GetPulseToMm(p_PosData[i].nPulse,
                                                              p_DeviceData.nDevLead,
                                                              p_DeviceData.nDevPPR);
                        // Fields from index 8 onward are rejoined: for 3,100,3,0,5000,0,0,0,Hello,
                        // world the split yields ten fields and the comment becomes "Hello,
                        // world".
                        p_PosData[i].strComment = string.Join(",", strBufs, 8, strBufs.Length - 8);
                    }
                    else
                    {
                        MessageBox.Show(Common.GetResourceStr(21) + "\r\n" + Common.GetResourceStr(20), Application.ProductName);
                        objReader.Close();
                        return bRet;
                    }
                }

                p_strReadFile = strFilePath;
                // Only a complete load clears DataEdit.
                DataEdit = false;
                bRet = true;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Application.ProductName);
            }
            finally
            {
                // The finally block closes the reader on every exit from the try block.
                objReader.Close();
            }

            return bRet;

        }


        public bool ReadPosData(Common.PositionData[] p_PosData, Common.DeviceData p_DeviceData, string p_strReadFile)
        {
            // Loads a known path with the same checks and parsing as the dialog overload. It
            // returns false without any message when the file does not exist, and it leaves
            // DataEdit unchanged.
            bool bRet = false;
            string strBufDat = "";
            string[] strBufs = new string[256];

            // ファイルから開く
            if (File.Exists(p_strReadFile))
            {
                StreamReader objReader = new StreamReader(p_strReadFile, Encoding.GetEncoding("shift_jis"));
                try
                {
                    // ファイルの先頭行を取得
                    if (objReader.Peek() < 0)
                    {
                        MessageBox.Show(Common.GetResourceStr(21) + "\r\n" + Common.GetResourceStr(20), Application.ProductName);
                        objReader.Close();
                        return bRet;
                    }

                    strBufDat = objReader.ReadLine().Replace("\"", "");
                    strBufs = strBufDat.Split(',');

                    // 専用のファイルか確認する
                    if (strBufs[0] != Common.D_KIND_NAME ||
                        strBufs[1] != "Position")
                    {
                        MessageBox.Show(Common.GetResourceStr(21) + "\r\n" + Common.GetResourceStr(20), Application.ProductName);
                        objReader.Close();
                        return bRet;
                    }

                    // 次へ進む
                    strBufDat = objReader.ReadLine().Replace("\"", "");
                    strBufs = strBufDat.Split(',');
                    SetDeviceType(strBufs[0], strBufs[1], p_DeviceData);


                    // アクチュエータのバージョンが存在するか確認
                    if (!IsExistDevice(strBufs[0], p_DeviceData.nActuatorKind == (int)Common.ActuatorTypeList.New))
                    {
                        MessageBox.Show(Common.GetResourceStr(3078) + "\r\n" + Common.GetResourceStr(20), Application.ProductName);
                        objReader.Close();
                        return bRet;
                    }


                    // 装置名のセット
                    p_DeviceData.strDeviceName = strBufs[0];

                    // アクチュエータを装置名に一致するパラメータに設定する
                    SetDeviceData(p_DeviceData.strDeviceName, p_DeviceData);

                    // 位置テーブルデータの取得
                    for (int i = 0; i < Common.D_POS_MAX; i++)
                    {
                        strBufDat = objReader.ReadLine().Replace("\"", "");
                        strBufs = strBufDat.Split(',');
                        // Same nine-field rule and zero-on-parse-failure as the dialog overload.
                        if (strBufs.Length >= 9)
                        {
                            int.TryParse(strBufs[1], out p_PosData[i].nVel);
                            int.TryParse(strBufs[2], out p_PosData[i].nAcc);
                            int.TryParse(strBufs[3], out p_PosData[i].nWay);
                            Int64.TryParse(strBufs[4], out p_PosData[i].nPulse);
                            int.TryParse(strBufs[5], out p_PosData[i].nOut);
                            int.TryParse(strBufs[6], out p_PosData[i].nPushForce);
                            int.TryParse(strBufs[7], out p_PosData[i].nPushPos);
                            p_PosData[i].dPosition = GetPulseToMm(p_PosData[i].nPulse,
                                                                  p_DeviceData.nDevLead,
                                                                  p_DeviceData.nDevPPR);
                            p_PosData[i].strComment = string.Join(",", strBufs, 8, strBufs.Length - 8);
                        }
                        else
                        {
                            MessageBox.Show(Common.GetResourceStr(21) + "\r\n" + Common.GetResourceStr(20), Application.ProductName);
                            objReader.Close();
                            return bRet;
                        }
                    }

                    bRet = true;
                }
                catch (Exception ex)
                {
                    // Errors, including a file that ends before D_POS_MAX rows, are shown with
                    // their message and the method returns false.
                    MessageBox.Show(ex.Message, Application.ProductName);

                }
                finally
                {
                    objReader.Close();
                }
            }

            return bRet;
        }
    }
}
