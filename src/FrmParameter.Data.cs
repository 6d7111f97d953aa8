/*
 * Moves actuator parameters between a Common.Parameter object, the form's controls, a driver on
 * the shared Common.g_Comm port, and a Shift_JIS text file. WriteParameter encodes the parameter
 * as three fixed-width hex frames and then sends a commit command, all under one lock on the port
 * object. GetParamData checks the connected device, optionally reloads its information through the
 * parent form, then reads the parameters, shows them with SetParamToCtrl and switches unit labels
 * between deg and mm. SaveParamData and LoadParamData write and read one sectioned file layout;
 * loading rebuilds actuator list indexes from the saved part string. DispDeviceList fills the
 * cascaded actuator combo boxes, IsExistEmpty checks that every input has a value, and
 * frmMain.TypeRR_TC1 and m_bDispData are shared flags set along the way.
 */
using System;
using System.Collections;
using System.IO;
using System.Text;
using System.Windows.Forms;

namespace XA_PTC1
{
    public partial class FrmParameter : System.Windows.Forms.Form
    {
        /// <summary>
        /// パラメータ送信処理
        /// </summary>
        /// <param name="p_Param">パラメータ</param>
        /// <returns>true:正常、false:異常</returns>
        public bool WriteParameter(Common.Parameter p_Param)
        {
            // success becomes true only when the final commit command gets a normal response;
            // break_flg records that one of the three frames failed, so the commit step is
            // skipped.
            bool success = false;
            string strSend = "";
            bool break_flg = false;

            // The bar maximum of 4 is three data frames plus the commit: barStatus.Value goes to
            // kk + 1 after each accepted frame and to Maximum after the commit attempt.
            DispProgressBar(true, 4, Common.GetResourceStr(383));   // パラメータ送信中

            // The lock spans the open check, all three frames and the commit. Other code that
            // locks the same object cannot insert commands into the middle of this sequence.
            lock (Common.g_Comm)
            {
                // The port is opened only when needed. If opening fails, the progress bar is
                // hidden here and false is returned before any frame is sent.
                if (!Common.g_Comm.IsOpen)
                {
                    // 通信ポートオープン
                    if (!Common.g_Comm.PortOpen())
                    {
                        this.DispProgressBar(false, 0, "");     // ProgressBarを非表示する
                        return false;
                    }
                }

                // kk is the frame number 0 to 2. It also becomes the digit after "0WD" in the
                // command, so the frames go out as 0WD0, 0WD1 and 0WD2 in that order.
                for (int kk = 0; kk < 3; kk++)
                {
                    // The payload is rebuilt from empty for each frame, so no fields carry over
                    // from the previous one.
                    strSend = "";

                    switch (kk)
                    {
                        // Frame 0 carries homing, PG and special settings as uppercase hex,
                        // zero-padded to a fixed width so that fields sit at fixed positions. The
                        // widths add up to 32 characters. Each value must fit its width, up to 255
                        // for X2 and 65535 for X4, or the later fields shift; for example nHomeVel
                        // 26 becomes "1A".
                        case 0:
                            strSend += p_Param.nHomeOffset.ToString("X4");           // ホームオフセット座標　4バイト 
                            strSend += p_Param.nHomePush.ToString("X2");             // 押し付け座標　2バイト
                            strSend += p_Param.nHomeVel.ToString("X2");              // ホーム速度
                            strSend += p_Param.nHomeOfsVel.ToString("X2");           // オフセット速度
                            strSend += p_Param.nHomePushVel.ToString("X2");          // 押し付け速度
                            strSend += p_Param.nPgFunc.ToString("X2");               // PG機能有
                            strSend += p_Param.nPgAlarm.ToString("X4");              // PG異常しきい値
                            strSend += p_Param.nHomeAutoHome.ToString("X2");         // 自動ホーム
                            strSend += p_Param.nPgCheckTimer.ToString("X2");         // PGチェックタイマ
                            strSend += p_Param.nLsSerchTimer.ToString("X2");         // LSサーチタイマ
                            strSend += p_Param.nSoftLimit.ToString("X2");            // ソフトLS
                            strSend += p_Param.nEMGLogic.ToString("X2");             // EMGロジック
                            strSend += p_Param.nAlarmAutoClear.ToString("X2");       // アラーム自動クリア
                            strSend += p_Param.nHinsyu.ToString("X2");               // 機種
                            break;

                        // Frame 1 carries the axis settings plus the actuator identity taken from
                        // the device catalogue. The New axis type reads g_arrNewDeviceList, and
                        // every other axis type reads g_arrOldDeviceList.
                        case 1:
                            ArrayList arrList = Common.g_arrNewDeviceList;
                            if (p_Param.nAxisMaOrXa != (int)Common.ActuatorTypeList.New)
                            {
                                arrList = Common.g_arrOldDeviceList;
                            }

                            // The three stored indexes walk size, then speed, then stroke, and
                            // each must be in range for the list above it. An out-of-range index
                            // throws from the ArrayList indexer.
                            Common.DeviceSize size = (Common.DeviceSize)arrList[p_Param.nActuatorSize];
                            Common.DeviceSpeed speed = (Common.DeviceSpeed)size.arrSpeedList[p_Param.nActuatorSpeed];
                            Common.DeviceDetail detail = (Common.DeviceDetail)speed.arrDetailList[p_Param.nActuatorStroke];

                            strSend += p_Param.nAxisMaOrXa.ToString("X2");       // 軸形式
                            strSend += p_Param.nAxisLead.ToString("X2");         // リード
                            strSend += p_Param.nAxisPulse.ToString("X4");        // 回転モータ軸：0.072  リニアモータ軸：1.5
                            // The stroke is sent as six hex digits, so it must stay at or below
                            // 0xFFFFFF.
                            strSend += p_Param.nAxisStroke.ToString("X6");       // ストローク
                            strSend += p_Param.nAxisJogHighVel.ToString("X2");   // ジョグ・インチング
                            strSend += p_Param.nAxisAutoDrv.ToString("X2");      // リミット応答時の動作

                            // For a size string containing "E", characters 1 and 2 are read as a
                            // decimal number and sent as hex, and the speed code is replaced by
                            // the code of 'E'. For example "A05" gives 5, which is sent as "05".
                            // Both branches need a size string of at least three characters with
                            // digits in positions 1 and 2.
                            if (size.strSize.IndexOf("E") >= 0) // 一点指定仕様
                            {
                                strSend += Convert.ToInt32(size.strSize.Substring(1, 2)).ToString("X2");
                                // 'E' is character code 69, sent as "45".
                                strSend += ((int)'E').ToString("X2");
                            }
                            else
                            {
                                strSend += Convert.ToInt32(size.strSize.Substring(1, 2)).ToString("X2");
                                // The wide-slider speed codes apply only when both the catalogue
                                // entry allows a wide slider (detail.nWideSlider == 1) and the
                                // user selected one. Speed "L" is then sent as 'M' (4D), "H" as
                                // 'N' (4E), and any other speed as its own first character.
                                if (detail.nWideSlider == 1 && p_Param.nWideSlider == 1)    // ワイドスライダー
                                {
                                    if (speed.strSpeed == "L")
                                    {
                                        strSend += ((int)'M').ToString("X2");
                                    }
                                    else if (speed.strSpeed == "H")
                                    {
                                        strSend += ((int)'N').ToString("X2");
                                    }
                                    else
                                    {
                                        // The first character of the speed string is sent as its
                                        // character code in hex; for example "R" is 82, sent as
                                        // "52". An empty speed string throws here.
                                        strSend += ((int)speed.strSpeed[0]).ToString("X2");
                                    }
                                }
                                else
                                {
                                    // Without the wide-slider option, the speed is always sent as
                                    // its own first character code.
                                    strSend += ((int)speed.strSpeed[0]).ToString("X2");
                                }
                            }
                            // The catalogue stroke is sent as four hex digits; for example 100
                            // becomes "0064".
                            strSend += detail.nStroke.ToString("X4");

                            if (detail.nWideSlider == 1 && p_Param.nWideSlider == 1)    // ワイドスライダー
                            {
                                // With a wide slider this field is the fixed text "07". Otherwise
                                // nElectric is written with "D2", which is decimal, unlike the hex
                                // fields around it: 12 is sent as "12", not "0C".
                                strSend += "07";
                            }
                            else
                            {
                                strSend += detail.nElectric.ToString("D2");
                            }

                            // Reserved slots 0 and 1 end frame 1. Slots 2 to 5 go at the end of
                            // frame 2.
                            strSend += p_Param.nReserved[0].ToString("X2");          // ジョグ・インチング２
                            strSend += p_Param.nReserved[1].ToString("X2");          // 予約
                            break;

                        // Frame 2 carries home-complete output, override, zone and INP settings.
                        // The two zone positions take six hex digits each.
                        case 2:
                            strSend += p_Param.nHomeOut.ToString("X2");              // ホーム完了信号出力位置
                            strSend += p_Param.nOverRideUmu.ToString("X2");          // オーバーライド有無
                            strSend += p_Param.nOverRideSu.ToString("X2");           // オーバーライド
                            strSend += p_Param.nZoneOutEnable.ToString("X2");        // ゾーン信号出力有無
                            strSend += p_Param.nZone1.ToString("X6");                // ゾーン信号１
                            strSend += p_Param.nZone2.ToString("X6");                // ゾーン信号２
                            strSend += p_Param.nInpLimit.ToString("X2");             // INP信号判定幅
                            strSend += p_Param.nPushHoldTime.ToString("X2");         // 押付時TLファンクション停止時間
                            strSend += p_Param.nReserved[2].ToString("X2");          // 予約
                            strSend += p_Param.nReserved[3].ToString("X2");          // 予約
                            strSend += p_Param.nReserved[4].ToString("X2");          // 予約
                            strSend += p_Param.nReserved[5].ToString("X2");          // 予約
                            break;
                    }

                    string cmnd = "";
                    string ret = "";
                    // The command is "0WD", the frame digit, the hex payload and CRLF; for example
                    // frame 2 is sent as "0WD2" followed by its payload.
                    cmnd = "0WD" + kk.ToString() + strSend + "\r\n";

                    // On failure there are two cases. A driver error response shows the returned
                    // text through the parent and leaves the port open. Any other error shows the
                    // communication error message and closes the port.
                    if (Common.g_Comm.StartSend(cmnd, 6, out ret) == false)
                    {
                        if (Common.g_Comm.ErrNo == (int)Common.ErrorType.DriverErrResponse)
                        {
                            m_pParent.DispErrContents(ret);
                        }
                        else
                        {
                            // 通信エラーに続く送信パケットは中止して処理を抜ける
                            m_pParent.DispCommErrMsg();
                            Common.g_Comm.PortClose();

                        }
                        // Leaving the loop stops the remaining frames; break_flg keeps the commit
                        // from running and success stays false.
                        break_flg = true;
                        success = false;
                        break;
                    }
                    else
                    {                     
                        // 正常応答の場合はエラーをクリアする
                        m_pParent.ClearErrContents();
                        // A normal response clears the parent's error display and advances the bar
                        // by one frame.
                        barStatus.Value = kk + 1;
                    }
                }

                // The write is committed with "0WE" only after all three frames were accepted.
                if (break_flg == false)
                {
                    string cmnd = "";
                    string ret = "";
                    cmnd = "0WE" + "\r\n";

                    // The commit uses the same two-way error handling as the frames. success is
                    // set to true only on a normal response here.
                    if (Common.g_Comm.StartSend(cmnd, 5, out ret) == false)
                    {
                        if (Common.g_Comm.ErrNo == (int)Common.ErrorType.DriverErrResponse)
                        {
                            m_pParent.DispErrContents(ret);
                        }
                        else
                        {
                            // 通信エラーに続く送信パケットは中止して処理を抜ける
                            m_pParent.DispCommErrMsg();
                            Common.g_Comm.PortClose();
                        }
                    }
                    else
                    {
                        // 正常応答の場合はエラーをクリアする
                        m_pParent.ClearErrContents();
                        success = true;
                    }

                    // The bar is filled whether or not the commit succeeded, just before it is
                    // hidden below.
                    barStatus.Value = barStatus.Maximum;
                }
            }

            // Every path except the early port-open failure reaches this point; that path hides
            // the bar itself.
            this.DispProgressBar(false, 0, "");     // ProgressBarを非表示する
            return success;
        }

        /// <summary>
        /// アクチュエータの一覧表示
        /// </summary>
        /// <param name="p_arrList">アクチュエータ情報</param>
        public void DispDeviceList(ArrayList p_arrList)
        {
            // Fills the size combo with every catalogue entry, the speed combo from the first size
            // and the stroke combo from that size's first speed, selecting the first item in each.
            // An empty list leaves all three combos unchanged.
            int nSize = 0;
            int nSpeed = 0;
            int nStroke = 0;

            if (p_arrList.Count > 0)
            {
                Common.DeviceSize size = new Common.DeviceSize();
                Common.DeviceSpeed speed = new Common.DeviceSpeed();
                Common.DeviceDetail detail = new Common.DeviceDetail();

                comboActSize.Items.Clear();
                for (nSize = 0; nSize < p_arrList.Count; nSize++)
                {
                    size = (Common.DeviceSize)(p_arrList[nSize]);
                    comboActSize.Items.Add(size.strSize);
                }
                // Selecting index 0 here, and at the speed and stroke combos below, needs at least
                // one entry. A size with no speeds or a speed with no strokes throws an
                // ArgumentOutOfRangeException.
                comboActSize.SelectedIndex = 0;

                size = (Common.DeviceSize)p_arrList[0];

                nSpeed = 0;
                comboActSpeed.Items.Clear();
                for (nSpeed = 0; nSpeed < size.arrSpeedList.Count; nSpeed++)
                {
                    speed = (Common.DeviceSpeed)(size.arrSpeedList[nSpeed]);
                    comboActSpeed.Items.Add(speed.strSpeed);
                }
                comboActSpeed.SelectedIndex = 0;

                speed = (Common.DeviceSpeed)(size.arrSpeedList[0]);
                comboActStroke.Items.Clear();
                for (nStroke = 0; nStroke < speed.arrDetailList.Count; nStroke++)
                {
                    detail = (Common.DeviceDetail)(speed.arrDetailList[nStroke]);
                    // Strokes are shown as plain decimal text.
                    comboActStroke.Items.Add(detail.nStroke.ToString());
                }
                comboActStroke.SelectedIndex = 0;
            }

            return;
        }

        /// <summary>
        /// パラメータの取得と表示
        /// </summary>
        /// <returns>取得結果　true:正常、false:異常</returns>
        public bool GetParamData()
        {
            // sts becomes true only when the device check passes and the parameters are read and
            // shown.
            bool sts = false;
            // The RR flag is captured before anything can change it, so the unit labels are
            // redrawn only when the flag actually flips.
            bool pre_rr = frmMain.TypeRR_TC1;       // 接続前のタイプチェック

            // The wait cursor covers the device check and the read; it is reset at the end on both
            // the success and the failure path.
            System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;

            //  接続確認
            bool bSameDevice;
            // If CheckDeviceInfo returns false, only the "not allowed" message is shown and sts
            // stays false. If it returns true but reports a different device, the user is asked
            // whether to reload the device information.
            if (this.m_pParent.CheckDeviceInfo(out bSameDevice) == true)
            {
                if (bSameDevice == false)
                {
                    string mymessage = "";
                    mymessage += Common.GetResourceStr(357) + "\r\n";  // 品種情報がXA-PTC1Dと異なります。
                    mymessage += Common.GetResourceStr(358);           // 品種情報を取得し直しますか？

                    // On OK, the mode, PG values and device parameters are reloaded into
                    // g_DeviceData and the device name is shown. On Cancel, the parameter read
                    // below still runs.
                    if (System.Windows.Forms.MessageBox.Show(mymessage, Application.ProductName, System.Windows.Forms.MessageBoxButtons.OKCancel) == System.Windows.Forms.DialogResult.OK)
                    {
                        this.m_pParent.GetWithPgMode(Common.g_DeviceData);		// 動作モード・PG 現在値取得・表示
                        this.m_pParent.GetDeviceParam(Common.g_DeviceData);

                        this.m_pParent.lblDeviceType.Text = Common.g_DeviceData.strDeviceName;

                        // RR Check
                        if (this.m_pParent.lblDeviceType.Text != null)
                        {
                            // Any "R" anywhere in the device name sets the RR flag; a name without
                            // one clears it.
                            int index = this.m_pParent.lblDeviceType.Text.IndexOf("R");
                            if (index >= 0)
                            {
                                frmMain.TypeRR_TC1 = true;
                            }
                            else
                            {
                                frmMain.TypeRR_TC1 = false;
                            }
                        }                        

                        // RR初期化
                        if (frmMain.TypeRR_TC1 == true)
                        {
                            // The form layout and column texts are reinitialised only when the RR
                            // flag ends up true.
                            Common.InitFormDisp(this.m_pParent);
                            this.m_pParent.SetColumnText();
                        }

                        this.m_pParent.DispPulseInfo();
                    }
                }

                // A new Parameter object is filled by ReadParameter, so no values from an earlier
                // read carry over.
                Common.Parameter param = new Common.Parameter();

                    // If the read fails, the controls keep their previous contents and sts stays
                    // false.
                    if (ReadParameter(param) == true)
                {
                    SetParamToCtrl(param);

                    // After the values are shown, the RR flag is set again from the selected speed
                    // text. Only "R" sets it, and this overrides the value derived from the device
                    // name above.
                    if (comboActSpeed.Text == "R")
                    {
                        frmMain.TypeRR_TC1 = true;

                    }
                    else
                    {
                        frmMain.TypeRR_TC1 = false;
                    }

                    // 画面再描画
                    if (pre_rr != frmMain.TypeRR_TC1)
                    {
                        if (frmMain.TypeRR_TC1 == true)
                        {

                            lblUnit_2.Text = "deg/sec";
                            lblUnit_3.Text = "deg/sec";
                            lblUnit_4.Text = "deg/sec";

                            lblUnit_8.Text = "deg/sec";

                            label4.Text = "deg/sec";    // オーバーライド
                            lblUnit_5.Text = "deg";
                            lblUnit_6.Text = "deg";

                            lblUnit_10.Text = "deg";
                            lblUnit_11.Text = "deg";
                        }
                        else
                        {
                            lblUnit_2.Text = "mm/sec";
                            lblUnit_3.Text = "mm/sec";
                            lblUnit_4.Text = "mm/sec";

                            lblUnit_8.Text = "mm/sec";

                            label4.Text = "mm/sec";    // オーバーライド
                            lblUnit_5.Text = "mm";      
                            lblUnit_6.Text = "mm";      

                            lblUnit_10.Text = "mm";     
                            lblUnit_11.Text = "mm";     
                        }

                    }

                    sts = true;
                }
            }
            else
            {
                Common.DispMessage(356);   // 本操作は行えません。
            }

            System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
            return sts;
        }

        /// <summary>
        /// 未入力エラー判定
        /// </summary>
        /// <returns>true ：未入力有り、false ：未入力無し</returns>
        public bool IsExistEmpty()
        {
            // Every check runs without stopping early, and the result is true if any text box is
            // exactly empty, any combo has no selection (-1), or any radio group has nothing
            // checked. Text made of spaces counts as filled.
            bool ret = false;

            if (this.txtHomeOffset.Text == "") { ret = true; }
            if (this.txtHomePush.Text == "") { ret = true; }
            if (this.txtHomeVel.Text == "") { ret = true; }
            if (this.txtHomeOfsVel.Text == "") { ret = true; }
            if (this.txtHomePushVel.Text == "") { ret = true; }
            if (this.txtAxisMmStroke.Text == "") { ret = true; }
            if (this.txtAxisLead.Text == "") { ret = true; }
            if (this.txtAxisPulse.Text == "") { ret = true; }
            if (this.txtJogHighVel.Text == "") { ret = true; }
            if (this.txtJogHighVel2.Text == "") { ret = true; }
            if (this.txtPgAlarm.Text == "") { ret = true; }
            if (this.txtMmZone1.Text == "") { ret = true; }
            if (this.txtMmZone2.Text == "") { ret = true; }
            if (this.txtInpLimit.Text == "") { ret = true; }
            if (this.txtPushHoldTime.Text == "") { ret = true; }
            if (this.txtPgCheckTimer.Text == "") { ret = true; }
            if (this.txtLsSerchTimer.Text == "") { ret = true; }
            if (this.txtOverRide.Text == "") { ret = true; }
            if (this.comboAxisAutoDrv.SelectedIndex == -1) { ret = true; }
            if (this.comboActSize.SelectedIndex == -1) { ret = true; }
            if (this.comboActSpeed.SelectedIndex == -1) { ret = true; }
            if (this.comboActStroke.SelectedIndex == -1) { ret = true; }
            if (this.comboPgFunc.SelectedIndex == -1) { ret = true; }
            if (this.comboHomeOut.SelectedIndex == -1) { ret = true; }
            if (this.comboZoneOut.SelectedIndex == -1) { ret = true; }
            if (this.comboAutoHome.SelectedIndex == -1) { ret = true; }
            if (this.comboSoftLimit.SelectedIndex == -1) { ret = true; }
            if (this.comboOverRide.SelectedIndex == -1) { ret = true; }
            // The three axis-type options form one group, so at least one of them must be checked.
            if (!this.optType_Suihei.Checked && !this.optType_VType.Checked && !this.optType_Standard.Checked) { ret = true; }
            // SetParamToCtrl clears both EMG options and both alarm-clear options before checking
            // one. A stored value other than 0 or 1 therefore leaves its group empty, and this
            // check reports it.
            if (!this.rdoEmgLogic_A.Checked && !this.rdoEmgLogic_B.Checked) { ret = true; }
            if (!this.rdoAlarmAutoClear_Muko.Checked && !this.rdoAlarmAutoClear_Yuko.Checked) { ret = true; }

            return ret;
        }

        /// <summary>
        /// 設定パラメータをファイル(pmt)保存する
        /// </summary>
        /// <param name="p_Param">パラメータ</param>
        /// <returns>true ：正常、false ：エラー</returns>
        public bool SaveParamData(Common.Parameter p_Param)
        {
            // Returns false when the dialog is cancelled or any exception occurs while writing.
            bool success = false;
            string mFileName = "";

            SaveFileDialog fileDialog = new SaveFileDialog();
            fileDialog.Title = Common.GetResourceStr(11);
            fileDialog.Filter = Common.GetResourceStr(1827);
            fileDialog.FileName = Common.GetResourceStr(12);
            fileDialog.InitialDirectory = "";
            // The dialog appends the pmt extension when the user types a name without one.
            fileDialog.DefaultExt = "pmt";

            if (fileDialog.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                mFileName = fileDialog.FileName;
            }
            else
            {
                // Cancelling returns before any file is created or changed.
                return success;
            }

            StreamWriter sw = null;
            try
            {
                // append is false, so an existing file is overwritten. The text is written in
                // Shift_JIS, the same encoding LoadParamData reads.
                sw = new StreamWriter(mFileName, false, System.Text.Encoding.GetEncoding("shift_jis"));
                // The catalogue lookup mirrors WriteParameter: the New axis type uses the new list
                // and any other type uses the old one.
                ArrayList arrList = Common.g_arrNewDeviceList;
                if (p_Param.nAxisMaOrXa != (int)Common.ActuatorTypeList.New)
                {
                    arrList = Common.g_arrOldDeviceList;
                }

                Common.DeviceSize size = (Common.DeviceSize)arrList[p_Param.nActuatorSize];
                Common.DeviceSpeed speed = (Common.DeviceSpeed)size.arrSpeedList[p_Param.nActuatorSpeed];
                Common.DeviceDetail detail = (Common.DeviceDetail)speed.arrDetailList[p_Param.nActuatorStroke];

                // The part string is the size, the speed and the stroke as three decimal digits,
                // and it is stored back into p_Param. For example "A05", "L" and 50 give
                // "A05L050". LoadParamData splits this by position, so the size must be three
                // characters, the speed one character and the stroke at most 999.
                p_Param.strAxisActuator = size.strSize + speed.strSpeed + detail.nStroke.ToString("000");

                // The header line holds the kind name and "PRM", both quoted; LoadParamData checks
                // these two fields before reading anything else.
                sw.Write("\"" + Common.D_KIND_NAME + "\",\"PRM\"" + "\r\n");           // 識別名称
                // Seven sections follow: HOME, AXIS, PG, ETC, SPECIAL, RESERVED and AXIS_EX, in
                // that fixed order.
                sw.Write("7" + "\r\n");                                                    // データ種類数 

                // Each section starts with a quoted name, its item count and a 1, followed by one
                // decimal value per line. The loader skips this header line and relies on the
                // fixed order of the values.
                sw.Write("\"HOME\",5,1" + "\r\n");                                      // データ種類情報A
                sw.Write(p_Param.nHomeOffset.ToString() + "\r\n");                       // データ１   ホーム復帰オフセット
                sw.Write(p_Param.nHomePush.ToString() + "\r\n");                         // データ２   押付け座標
                sw.Write(p_Param.nHomeVel.ToString() + "\r\n");                          // データ３   ホーム速度
                sw.Write(p_Param.nHomeOfsVel.ToString() + "\r\n");                       // データ４   オフセット速度
                sw.Write(p_Param.nHomePushVel.ToString() + "\r\n");                      // データ５   押付け速度

                // The file order here puts the stroke first, which differs from the field order of
                // the device frame; the loader follows the file order.
                sw.Write("\"AXIS\",7,1" + "\r\n");                                      // データ種類情報B
                sw.Write(p_Param.nAxisStroke.ToString() + "\r\n");                       // データ１   ストローク
                sw.Write(p_Param.nAxisLead.ToString() + "\r\n");                         // データ２   リード
                sw.Write(p_Param.nAxisPulse.ToString() + "\r\n");                        // データ３   パルス
                sw.Write(p_Param.nAxisAutoDrv.ToString() + "\r\n");                      // データ４   自動駆動
                sw.Write(p_Param.nAxisJogHighVel.ToString() + "\r\n");                   // データ５   ジョグ・インチング
                sw.Write(p_Param.nAxisMaOrXa.ToString() + "\r\n");                       // データ６   軸形式
                // The part string is quoted; the loader strips the quotes again.
                sw.Write("\"" + p_Param.strAxisActuator + "\"" + "\r\n");                // データ７   アクチュータ品番(仕様)文字列

                sw.Write("\"PG\",2,1" + "\r\n");                                        // データ種類情報C
                sw.Write(p_Param.nPgFunc.ToString() + "\r\n");                           // データ１   PG機能
                sw.Write(p_Param.nPgAlarm.ToString() + "\r\n");                          // データ２   PG異常しきい値

                sw.Write("\"ETC\",8,1" + "\r\n");                                       // データ種類情報D
                sw.Write(p_Param.nHomeOut.ToString() + "\r\n");                          // データ１   ホーム完了信号出力位置
                sw.Write(p_Param.nZoneOutEnable.ToString() + "\r\n");                    // データ２   ゾーン信号出力有無
                sw.Write(p_Param.nZone1.ToString() + "\r\n");                            // データ３   ゾーン信号１
                sw.Write(p_Param.nZone2.ToString() + "\r\n");                            // データ４   ゾーン信号２
                sw.Write(p_Param.nInpLimit.ToString() + "\r\n");                         // データ５   INP信号判定幅
                sw.Write(p_Param.nPushHoldTime.ToString() + "\r\n");                     // データ６   押付き異常   TL-ファンクション
                sw.Write(p_Param.nOverRideUmu.ToString() + "\r\n");                      // データ７   オーバーライド有無
                sw.Write(p_Param.nOverRideSu.ToString() + "\r\n");                       // データ８   オーバーライド   速度の割合

                // The SPECIAL section order here (PG timer, auto home, LS timer, EMG, alarm clear,
                // soft limit) is the order LoadParamData's case 4 reads.
                sw.Write("\"SPECIAL\",6,1" + "\r\n");
                sw.Write(p_Param.nPgCheckTimer.ToString() + "\r\n");                     // データ１   PGチェックタイマ
                sw.Write(p_Param.nHomeAutoHome.ToString() + "\r\n");                     // データ２   自動ホーム
                sw.Write(p_Param.nLsSerchTimer.ToString() + "\r\n");                     // データ３   LSサーチタイマ
                sw.Write(p_Param.nEMGLogic.ToString() + "\r\n");                         // データ４   EMGロジック
                sw.Write(p_Param.nAlarmAutoClear.ToString() + "\r\n");                   // データ５   アラーム自動クリア
                sw.Write(p_Param.nSoftLimit.ToString() + "\r\n");                        // データ６   ソフトリミット動作抑制方法

                // The RESERVED section stores the model value followed by all six reserved slots.
                sw.Write("\"RESERVED\",7,1" + "\r\n");
                sw.Write(p_Param.nHinsyu.ToString() + "\r\n");                           // データ１   機種
                sw.Write(p_Param.nReserved[0].ToString() + "\r\n");                      // データ２   ジョグ・インチング２
                sw.Write(p_Param.nReserved[1].ToString() + "\r\n");                      // データ３                          
                sw.Write(p_Param.nReserved[2].ToString() + "\r\n");                      // データ４
                sw.Write(p_Param.nReserved[3].ToString() + "\r\n");                      // データ５
                sw.Write(p_Param.nReserved[4].ToString() + "\r\n");                      // データ６
                sw.Write(p_Param.nReserved[5].ToString() + "\r\n");                      // データ７

                // AXIS_EX is the seventh section and holds only the wide-slider flag.
                sw.Write("\"AXIS_EX\",1,1" + "\r\n");
                sw.Write(p_Param.nWideSlider.ToString() + "\r\n");                       // データ１   ワイドスライダー

                // The flag is set only after every line has been written without an exception.
                success = true;
            }
            catch (Exception ex)
            {
                // Any exception, from opening the file or from an out-of-range catalogue index, is
                // shown as a message box and false is returned. Lines written before the exception
                // stay in the file.
                System.Windows.Forms.MessageBox.Show(ex.Message, Application.ProductName);
            }
            finally
            {
                // The writer is closed on every path after it was created, releasing the file
                // handle.
                if (sw != null) { sw.Close(); }
            }
            return success;
        }

        /// <summary>
        /// ファイルから設定パラメータを読み込む
        /// </summary>
        /// <param name="p_Param">パラメータ</param>
        /// <param name="p_strFileName">ファイル名</param>
        /// <returns>true ：読み込み完了、false ：エラー</returns>
        public bool LoadParamData(Common.Parameter p_Param, out string p_strFileName)
        {
            // Returns false on cancel, on an empty file, on a wrong header or on any caught
            // exception. On those paths p_Param may already be partly overwritten.
            bool success = false;     // 正常・異常
            string strFileName = "";  // パス付FileName
            string strBuf = ""; ;     // 読み込んだ文字列
            string[] strBufs;         // 分割した文字列

            int nBuf;                 // 読み込んだ整数

            // The out parameter is set before any return so that every path leaves it defined. It
            // receives the chosen path only on success.
            p_strFileName = "";  

            string strValue = "";
            int nType = 0;

            // ファイル読み込み
            OpenFileDialog openFileDialog = new OpenFileDialog();
            openFileDialog.Title = Common.GetResourceStr(686);
            openFileDialog.Filter = Common.GetResourceStr(1827);
            openFileDialog.InitialDirectory = "";
            openFileDialog.DefaultExt = "pmt";
            if (openFileDialog.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                strFileName = openFileDialog.FileName;
            }
            else
            {
                // Cancelling returns false before any file is opened.
                return success;
            }

            // 読み込むファイル名を指定
            StreamReader sr = new StreamReader(strFileName, System.Text.Encoding.GetEncoding("shift_jis"));
            // The reader is created before this try, so an exception while opening the file
            // reaches the caller instead of the message box below.
            try
            {
                // Peek below zero means the file has no characters; the message is shown and false
                // is returned.
                if (sr.Peek() < 0)
                {
                    string mymessage = "";
                    mymessage += Common.GetResourceStr(22) + "\r\n";            //ファイルが見つかりません。
                    mymessage += Common.GetResourceStr(20);                     //ファイルがありません。
                    System.Windows.Forms.MessageBox.Show(mymessage, Application.ProductName);
                    sr.Close();
                    return success;
                }

                #region ファイルチェック

                // The first line has its quotes stripped and is split on commas. The first field
                // must be D_KIND_NAME or "XA-TC1" and the second must be "PRM". A line without a
                // comma makes strBufs[1] throw, and a missing line makes ReadLine return null;
                // both exceptions are caught below.
                strBuf = sr.ReadLine().Replace("\"", "");   //識別名称"XA-PTC1" or "XA-TC1"
                strBufs = strBuf.Split(',');
                if ((strBufs[0] != Common.D_KIND_NAME  && strBufs[0] != "XA-TC1" ) || strBufs[1] != "PRM")
                {
                    string mymessage = "";
                    mymessage += Common.GetResourceStr(22) + "\r\n";            //ファイル形式が間違っています。
                    mymessage += Common.GetResourceStr(20);                     //読込むファイルを確認してください。
                    System.Windows.Forms.MessageBox.Show(mymessage, Application.ProductName);
                    sr.Close();
                    return success;
                }

                #endregion

                // If the section count does not parse, nBuf becomes 0. Then no section is read,
                // but the method still reports success.
                int.TryParse(sr.ReadLine().Replace("\"", ""), out nBuf);          //種類数

                // Sections are matched by their position, not by the name in their header line. A
                // count below 7 leaves the later fields as they were in p_Param, and a position
                // past 6 reads only the header line.
                for (nType = 0; nType < nBuf; nType++)
                {
                    strBuf = sr.ReadLine().Replace("\"", "");                     //データ種類情報は読み飛ばし

                    switch (nType)
                    {
                        case 0:
                            // HOME復帰オフセット
                            strValue = sr.ReadLine().Replace("\"", "");
                            // A value that fails TryParse becomes 0 without any message; the same
                            // holds for every field below.
                            long.TryParse(strValue, out p_Param.nHomeOffset);

                            // 押付座標
                            strValue = sr.ReadLine().Replace("\"", "");
                            long.TryParse(strValue, out p_Param.nHomePush);

                            // ホーム速度
                            strValue = sr.ReadLine().Replace("\"", "");
                            long.TryParse(strValue, out p_Param.nHomeVel);

                            // オフセット速度
                            strValue = sr.ReadLine().Replace("\"", "");
                            long.TryParse(strValue, out p_Param.nHomeOfsVel);

                            // 押付速度
                            strValue = sr.ReadLine().Replace("\"", "");
                            long.TryParse(strValue, out p_Param.nHomePushVel);
                            break;

                        case 1:
                            // ストローク
                            strValue = sr.ReadLine().Replace("\"", "");
                            long.TryParse(strValue, out p_Param.nAxisStroke);

                            // リード
                            strValue = sr.ReadLine().Replace("\"", "");
                            long.TryParse(strValue, out p_Param.nAxisLead);

                            // パルス
                            strValue = sr.ReadLine().Replace("\"", "");
                            long.TryParse(strValue, out p_Param.nAxisPulse);

                            // 自動駆動
                            strValue = sr.ReadLine().Replace("\"", "");
                            long.TryParse(strValue, out p_Param.nAxisAutoDrv);

                            // ジョグ速度
                            strValue = sr.ReadLine().Replace("\"", "");
                            long.TryParse(strValue, out p_Param.nAxisJogHighVel);

                            // 軸形式
                            strValue = sr.ReadLine().Replace("\"", "");
                            // The axis type is read before the part string, because the index
                            // lookups just below depend on it.
                            int.TryParse(strValue, out p_Param.nAxisMaOrXa);

                            // アクチュエータ
                            strValue = sr.ReadLine().Replace("\"", "");
                            p_Param.strAxisActuator = strValue;

                            // The part string is cut by position: three characters of size, one of
                            // speed and three decimal digits of stroke, so "A05L050" gives "A05",
                            // "L" and 50. A shorter string or non-digits throw, and the exception
                            // is caught below.
                            string strSize = p_Param.strAxisActuator.Substring(0, 3);     // アクチュエータ特定用の文字列を取得
                            string strSpeed = p_Param.strAxisActuator.Substring(3, 1);
                            int nStroke = Convert.ToInt32(p_Param.strAxisActuator.Substring(4, 3));

                            // アクチュエータ情報から描画を反映
                            string strAfterSpeed = "";
                            // The parent form turns the strings into list indexes in order: size
                            // first, then speed within that size, then stroke within that size and
                            // speed.
                            p_Param.nActuatorSize = this.m_pParent.SizeStrToSizeIdx(strSize, p_Param.nAxisMaOrXa);         // サイズのリスト用Indexを取得
                            p_Param.nActuatorSpeed = this.m_pParent.ReverseSpeedValue(p_Param.nActuatorSize, strSpeed, out strAfterSpeed, p_Param.nAxisMaOrXa);   // 速度のリスト用Indexを取得
                            p_Param.nActuatorStroke = this.m_pParent.StrokeStrToStrokeIdx(p_Param.nActuatorSize, p_Param.nActuatorSpeed, nStroke, p_Param.nAxisMaOrXa); // ストロークのリスト用Indexを取得
                            break;

                        case 2:
                            // PG機能
                            strValue = sr.ReadLine().Replace("\"", "");
                            long.TryParse(strValue, out p_Param.nPgFunc);

                            // PG異常しきい値
                            strValue = sr.ReadLine().Replace("\"", "");
                            long.TryParse(strValue, out p_Param.nPgAlarm);
                            break;

                        case 3:
                            // ホーム完了
                            strValue = sr.ReadLine().Replace("\"", "");
                            long.TryParse(strValue, out p_Param.nHomeOut);

                            // ゾーン信号出力
                            strValue = sr.ReadLine().Replace("\"", "");
                            long.TryParse(strValue, out p_Param.nZoneOutEnable);

                            // ゾーン１
                            strValue = sr.ReadLine().Replace("\"", "");
                            long.TryParse(strValue, out p_Param.nZone1);

                            // ゾーン２
                            strValue = sr.ReadLine().Replace("\"", "");
                            long.TryParse(strValue, out p_Param.nZone2);

                            // 到達
                            strValue = sr.ReadLine().Replace("\"", "");
                            long.TryParse(strValue, out p_Param.nInpLimit);

                            // 押付完了ホールドタイム
                            strValue = sr.ReadLine().Replace("\"", "");
                            long.TryParse(strValue, out p_Param.nPushHoldTime);

                            // オーバーライド有無
                            strValue = sr.ReadLine().Replace("\"", "");
                            long.TryParse(strValue, out p_Param.nOverRideUmu);

                            // オーバーライド
                            strValue = sr.ReadLine().Replace("\"", "");
                            long.TryParse(strValue, out p_Param.nOverRideSu);
                            break;

                        // The SPECIAL section order matches SaveParamData: PG check timer, auto
                        // home, LS search timer, EMG logic, alarm auto clear, soft limit.
                        case 4:
                            // PGチェックタイマ
                            strValue = sr.ReadLine().Replace("\"", "");
                            long.TryParse(strValue, out p_Param.nPgCheckTimer);

                            // 電源ON時ホーム復帰
                            strValue = sr.ReadLine().Replace("\"", "");
                            long.TryParse(strValue, out p_Param.nHomeAutoHome);

                            // LSサーチタイマ
                            strValue = sr.ReadLine().Replace("\"", "");
                            long.TryParse(strValue, out p_Param.nLsSerchTimer);

                            // EMGロジック
                            strValue = sr.ReadLine().Replace("\"", "");
                            long.TryParse(strValue, out p_Param.nEMGLogic);

                            // アラーム自動クリア
                            strValue = sr.ReadLine().Replace("\"", "");
                            long.TryParse(strValue, out p_Param.nAlarmAutoClear);

                            // ソフトLS
                            strValue = sr.ReadLine().Replace("\"", "");
                            long.TryParse(strValue, out p_Param.nSoftLimit);
                            break;

                        // The RESERVED section reads the model value and then reserved slots 0 to
                        // 5, in the order SaveParamData wrote them.
                        case 5:
                            // 機種
                            strValue = sr.ReadLine().Replace("\"", "");
                            long.TryParse(strValue, out p_Param.nHinsyu);

                            // ジョグ速度2
                            strValue = sr.ReadLine().Replace("\"", "");
                            long.TryParse(strValue, out p_Param.nReserved[0]);

                            // 予約１
                            strValue = sr.ReadLine().Replace("\"", "");
                            long.TryParse(strValue, out p_Param.nReserved[1]);

                            // 予約2
                            strValue = sr.ReadLine().Replace("\"", "");
                            long.TryParse(strValue, out p_Param.nReserved[2]);

                            // 予約3
                            strValue = sr.ReadLine().Replace("\"", "");
                            long.TryParse(strValue, out p_Param.nReserved[3]);

                            // 予約4
                            strValue = sr.ReadLine().Replace("\"", "");
                            long.TryParse(strValue, out p_Param.nReserved[4]);

                            // 予約5
                            strValue = sr.ReadLine().Replace("\"", "");
                            long.TryParse(strValue, out p_Param.nReserved[5]);

                            break;

                        // Files with only six sections never reach this case, so nWideSlider keeps
                        // its previous value.
                        case 6:
                            // ワイドスライダー
                            strValue = sr.ReadLine().Replace("\"", "");
                            long.TryParse(strValue, out p_Param.nWideSlider);
                            break;
                    }
                }
                // The chosen path is returned only after all sections were read without an
                // exception.
                p_strFileName = strFileName; 
                success = true;
            }
            catch (Exception ex)
            {
                // Any exception during reading is shown as a message box and false is returned.
                System.Windows.Forms.MessageBox.Show(ex.Message, Application.ProductName);
            }
            finally
            {
                // On the early-return paths the reader was already closed; a second Close on a
                // StreamReader does nothing more.
                sr.Close();
            }
            return success;
        }

        /// <summary>
        /// パラメータを各コントロールに反映
        /// </summary>
        /// <param name="p_Param">パラメータ</param>
        public void SetParamToCtrl(Common.Parameter p_Param)
        {
            string strMm = "";
            string strZone1 = "";
            string strZone2 = "";
            double dbl電子ギヤ比対応 = 0.0;

            // パルスからmmに変換（電子ギヤ比対応）
            dbl電子ギヤ比対応 = m_pParent.GetPulseToMm(p_Param.nAxisStroke, p_Param.nAxisLead, p_Param.nAxisPulse);
            // Pulse counts are converted to a distance by the parent's GetPulseToMm, using lead
            // and pulse. The stroke and both zone positions are each formatted with three
            // decimals.
            strMm = dbl電子ギヤ比対応.ToString("f3");

            dbl電子ギヤ比対応 = m_pParent.GetPulseToMm(p_Param.nZone1, p_Param.nAxisLead, p_Param.nAxisPulse);
            strZone1 = dbl電子ギヤ比対応.ToString("f3");

            dbl電子ギヤ比対応 = m_pParent.GetPulseToMm(p_Param.nZone2, p_Param.nAxisLead, p_Param.nAxisPulse);
            strZone2 = dbl電子ギヤ比対応.ToString("f3");


            // ホーム
            txtHomeOffset.Text = p_Param.nHomeOffset.ToString();
            txtHomePush.Text = p_Param.nHomePush.ToString();
            txtHomeVel.Text = p_Param.nHomeVel.ToString();
            txtHomeOfsVel.Text = p_Param.nHomeOfsVel.ToString();
            txtHomePushVel.Text = p_Param.nHomePushVel.ToString();

            // 軸
            if (strMm.Length > 7)
            {
                // Text longer than seven characters is shown as -1. "999.999" still fits, but
                // "1000.000" has eight characters and shows -1.
                txtAxisMmStroke.Text = (-1).ToString();
            }
            else
            {
                txtAxisMmStroke.Text = strMm;
            }

            txtAxisLead.Text = p_Param.nAxisLead.ToString();
            txtAxisPulse.Text = p_Param.nAxisPulse.ToString();
            // The combo indexes are cast from the stored values, and each must be -1 or a valid
            // item index. Any other value makes the SelectedIndex setter throw.
            comboAxisAutoDrv.SelectedIndex = (int)p_Param.nAxisAutoDrv;
            txtJogHighVel.Text = p_Param.nAxisJogHighVel.ToString();
            // Reserved slot 0 is shown in the second jog speed box, matching its use as the second
            // jog value in the frame and the file.
            txtJogHighVel2.Text = p_Param.nReserved[0].ToString();

            // 各データに一致するコントロールをチェックする
            m_bDispData = true;
            // The axis type decides which catalogue list fills the actuator combos and which
            // option is checked, with m_bDispData held true until both are done. An axis type
            // matching none of the three branches leaves the combos and options as they were.
            if (p_Param.nAxisMaOrXa == (int)Common.ActuatorTypeList.Old_Horizontal)
            {
                // 平行
                DispDeviceList(Common.g_arrOldDeviceList);
                optType_Suihei.Checked = true;
            }
            else if (p_Param.nAxisMaOrXa == (int)Common.ActuatorTypeList.Old_Vertical)
            {
                // Ｖ型
                DispDeviceList(Common.g_arrOldDeviceList);
                optType_VType.Checked = true;
            }
            else if (p_Param.nAxisMaOrXa == (int)Common.ActuatorTypeList.New)
            {
                // ＸＡシリーズ
                DispDeviceList(Common.g_arrNewDeviceList);
                optType_Standard.Checked = true;
            }
            m_bDispData = false;

            // アクチュエータの種類
            comboActSize.SelectedIndex = p_Param.nActuatorSize;
            // The indexes are applied after the lists are rebuilt, in cascade order: size at the
            // line above, then speed, then stroke, each of which must be valid for the items
            // present.
            comboActSpeed.SelectedIndex = p_Param.nActuatorSpeed;
            comboActStroke.SelectedIndex = p_Param.nActuatorStroke;
            // The check box is ticked only for the value 1; any other value leaves it unticked.
            chkWideSlider.Checked = (p_Param.nWideSlider == 1);

            // PG
            comboPgFunc.SelectedIndex = (int)p_Param.nPgFunc;
            txtPgAlarm.Text = p_Param.nPgAlarm.ToString();

            // 他
            comboHomeOut.SelectedIndex = (int)p_Param.nHomeOut;
            comboZoneOut.SelectedIndex = (int)p_Param.nZoneOutEnable;

            // Both zone positions follow the same rule as the stroke: any formatted text longer
            // than seven characters is shown as -1.
            if (strZone1.Length > 7)
            {
                txtMmZone1.Text = (-1).ToString();
            }
            else
            {
                txtMmZone1.Text = strZone1;
            }

            if (strZone2.Length > 7)
            {
                txtMmZone2.Text = (-1).ToString();
            }
            else
            {
                txtMmZone2.Text = strZone2;
            }

            txtInpLimit.Text = p_Param.nInpLimit.ToString();
            txtPushHoldTime.Text = p_Param.nPushHoldTime.ToString();

            // The override choice must be a valid combo index, while the override value goes into
            // a text box unchanged.
            comboOverRide.SelectedIndex = (int)p_Param.nOverRideUmu;
            txtOverRide.Text = p_Param.nOverRideSu.ToString();

            // 特殊
            txtPgCheckTimer.Text = p_Param.nPgCheckTimer.ToString();
            comboAutoHome.SelectedIndex = (int)p_Param.nHomeAutoHome;
            txtLsSerchTimer.Text = p_Param.nLsSerchTimer.ToString();

            // EMGロジック
            this.rdoEmgLogic_A.Checked = false;
            // Both EMG options are cleared first, so a value other than 0 or 1 leaves neither
            // checked.
            this.rdoEmgLogic_B.Checked = false;
            switch (p_Param.nEMGLogic)
            {
                // Value 0 checks option B and value 1 checks option A.
                case 0:
                    // Bがチェック
                    this.rdoEmgLogic_B.Checked = true;
                    break;
                case 1:
                    // Aがチェック
                    this.rdoEmgLogic_A.Checked = true;
                    break;
            }

            // アラーム自動クリア
            this.rdoAlarmAutoClear_Muko.Checked = false;
            // As with EMG logic, both options are cleared before one is checked, so values other
            // than 0 and 1 leave the group empty.
            this.rdoAlarmAutoClear_Yuko.Checked = false;
            switch (p_Param.nAlarmAutoClear)
            {
                case 0:
                    // 無効がチェック
                    this.rdoAlarmAutoClear_Muko.Checked = true;
                    break;
                case 1:
                    // 有効がチェック
                    this.rdoAlarmAutoClear_Yuko.Checked = true;
                    break;
            }

            // ソフトリミット
            comboSoftLimit.SelectedIndex = (int)p_Param.nSoftLimit;
        }
    }
}
