/*
 * Drives an actuator controller through the shared Common.g_Comm object: each method sends text
 * commands and turns the replies into device settings, positions, flags or point tables. Replies
 * are parsed at fixed character offsets, mostly as hexadecimal. Methods that talk to the port lock
 * g_Comm and open the port if needed. A failed exchange shows the controller's error reply, an
 * unknown-reply message, or a general message followed by closing the port. GetPosDataFromCtrl
 * chains CheckDeviceInfo, an optional reload of Common.g_DeviceData and ReadPosDataFromCtrl.
 * WritePosDataToCtrl sends the table back, and CheckSystemParam pairs GetSysParam with
 * UpdateSystemParam.
 */
using System;
using System.Windows.Forms;
using System.IO;
using System.Security.Cryptography;
using C1.Win.C1FlexGrid;

namespace XA_PTC1
{
	public partial class frmMain: Form
	{
        /// <summary>
        /// デバイス情報取得
        /// </summary>
        public bool GetDeviceParam(Common.DeviceData p_DeviceData)
        {
            // Returns true only after a full reply has been parsed into p_DeviceData; on a failed
            // exchange none of its fields are touched.
            bool _rtn = false;
            string _strRecvData;
            string _wkStr;
            int _No;
            string _wkSize;
            string _wkSizeNo;
            string _strSpeed;
            int _nWkData;
            string _strWkDevName;

            // Locking g_Comm keeps this command and its reply from interleaving with another
            // exchange on the same port from another thread.
            lock (Common.g_Comm)
            {
                if (!Common.g_Comm.IsOpen)
                {
                    // If the port cannot be opened the method gives up with no message of its own
                    // and returns false.
                    if (!Common.g_Comm.PortOpen())
                    {
                        return _rtn;
                    }
                }

                _strRecvData = "";
                if (!Common.g_Comm.StartSend("0RD1" + "\r\n", 38, out _strRecvData))
                {
                    // Only a general communication failure closes the port; after an error reply
                    // or an unrecognized reply the port stays open, so the next call can reuse it
                    // without reopening.
                    if (Common.g_Comm.ErrNo == (int)Common.ErrorType.DriverErrResponse)
                    {
                        //エラー応答
                        DispErrContents(_strRecvData);
                    }
                    else if (Common.g_Comm.ErrNo == (int)Common.ErrorType.UnknownResponse)
                    {
                        //不明データ応答
                        DispUnknownErrContents(_strRecvData);
                    }
                    else
                    {
                        //共通エラー
                        DispCommErrMsg();
                        Common.g_Comm.PortClose();
                    }
                }
                else
                {
                    // Clears any error display left by an earlier failed exchange before the reply
                    // is parsed.
                    ClearErrContents();
                    _wkStr = _strRecvData;
                    // Hex fields at fixed offsets: two digits at 4 for actuator kind, two at 6 for
                    // lead, four at 8 for pulses per revolution, six at 12 for maximum pulse; e.g.
                    // "01F4" at offset 8 gives nDevPPR 500. A reply shorter than 30 characters or
                    // with a non-hex character in a field throws instead of returning false.
                    p_DeviceData.nActuatorKind = System.Convert.ToInt32(_wkStr.Substring(4, 2), 16);
                    p_DeviceData.nDevLead = System.Convert.ToInt32(_wkStr.Substring(6, 2), 16);
                    p_DeviceData.nDevPPR = System.Convert.ToInt32(_wkStr.Substring(8, 4), 16);
                    // Read as a 64-bit value; six hex digits reach up to 16777215.
                    p_DeviceData.nDevMaxPulse = System.Convert.ToInt64(_wkStr.Substring(12, 6), 16);

                    // The size number at offset 22 is hex but is kept as decimal text, e.g. "1C"
                    // becomes "28".
                    _No = System.Convert.ToInt32(_wkStr.Substring(22, 2), 16);
                    _wkSize = _No.ToString();
                    // Offset 24 holds a character code in hex that is turned into the character
                    // itself, e.g. "45" gives "E"; it selects a special size text and is also
                    // passed to ReverseSpeedValue.
                    _wkSizeNo  = Convert.ToChar(System.Convert.ToInt32(_wkStr.Substring(24, 2), 16)).ToString();
                    // Reset first so a data object reused from an earlier read does not keep a
                    // wide-slider flag from a different device.
                    p_DeviceData.nWideSlider = 0;
                    // The size text is "E35" for code E, " 42" plus the wide-slider flag for M or
                    // N, and otherwise a leading space plus the decimal size number, e.g. " 28";
                    // the same text later goes into the device name.
                    if (_wkSizeNo == "E")
                    {
                        _wkSize = "E35";
                    }
                    else if (_wkSizeNo == "M")
                    {
                        _wkSize = " 42";
                        p_DeviceData.nWideSlider = 1;
                    }
                    else if (_wkSizeNo == "N")
                    {
                        _wkSize = " 42";
                        p_DeviceData.nWideSlider = 1;
                    }
                    else
                    {
                        _wkSize = " " + _wkSize;
                    }
                    // The size index is computed first because ReverseSpeedValue and
                    // StrokeStrToStrokeIdx both take it as input.
                    p_DeviceData.nDevSize = SizeStrToSizeIdx(_wkSize, p_DeviceData.nActuatorKind);

                    _strSpeed = "";
                    // Returns the speed index and, through _strSpeed, the text placed in the
                    // device name right after the size.
                    p_DeviceData.nDevSpeed = ReverseSpeedValue(p_DeviceData.nDevSize, _wkSizeNo, out _strSpeed, p_DeviceData.nActuatorKind);

                    // The stroke value at offset 26 is four hex digits, e.g. "0032" gives 50; it
                    // is mapped to a stroke index using the size, speed and actuator kind just
                    // stored.
                    _nWkData = System.Convert.ToInt32(_wkStr.Substring(26, 4), 16);
                    p_DeviceData.nDevStroke = StrokeStrToStrokeIdx(p_DeviceData.nDevSize, p_DeviceData.nDevSpeed, _nWkData, p_DeviceData.nActuatorKind);

                    // Runs after size, speed and stroke indexes are stored, and runs even when
                    // p_DeviceData is a scratch object, as in CheckDeviceInfo.
                    SetMaxStrokeCt();

                    // Name layout is D_ACT_NAME, "-", size text, speed text, "-", three-digit
                    // stroke, a PG mark and a kind mark; with size " 28" and stroke 50 the middle
                    // reads "- 28<speed>-050".
                    _strWkDevName = "";
                    _strWkDevName = _strWkDevName + Common.D_ACT_NAME + "-";
                    _strWkDevName = _strWkDevName + _wkSize;
                    _strWkDevName = _strWkDevName + _strSpeed + "-";
                    // D3 pads to at least three digits, so 50 becomes "050" while 1200 stays
                    // "1200".
                    _strWkDevName += _nWkData.ToString("D3");

                    // nWithPG is not read from this reply; it must already be set on p_DeviceData,
                    // and GetPosDataFromCtrl and CheckDeviceInfo both run GetWithPgMode before
                    // this method.
                    if (p_DeviceData.nWithPG == 1)
                    {
                        _strWkDevName += "E";
                    }
                    else
                    {
                        _strWkDevName += "_";
                    }

                    // The final character marks the actuator kind: a space for New, "_" for
                    // Old_Horizontal, and "V" for any other kind value.
                    if (p_DeviceData.nActuatorKind == (int)Common.ActuatorTypeList.New)
                    {
                        _strWkDevName += " ";
                    }
                    else if (p_DeviceData.nActuatorKind == (int)Common.ActuatorTypeList.Old_Horizontal)
                    {
                        _strWkDevName += "_";
                    }
                    else
                    {
                        _strWkDevName += "V";
                    }
                    p_DeviceData.strDeviceName = _strWkDevName;
                    // bInitFlg is set only on this success path, marking p_DeviceData as filled
                    // from the controller.
                    p_DeviceData.bInitFlg = true;
                    _rtn = true;
                }
            }

            return _rtn;
        }

        /// <summary>
        /// システム設定パラメータチェック
        /// </summary>
        public bool CheckSystemParam()
        {
            // Returns true when the parameters are current, or when they were old and the user
            // chose Yes and UpdateSystemParam succeeded; a failed read, a No answer or a failed
            // update all give false.
            bool _rtn = false;
            bool _bOldSys = false;

            // GetSysParam reports through _bOldSys whether the controller's system code field is
            // zero.
            if (GetSysParam(out _bOldSys))
            {
                if (_bOldSys)
                {
                    string _strMsg = "";
                    _strMsg = _strMsg + Common.GetResourceStr(37) + "\r\n";
                    _strMsg = _strMsg + Common.GetResourceStr(38);

                    // The prompt is resource strings 37 and 38 on two lines; only Yes starts the
                    // write.
                    if (MessageBox.Show(_strMsg, Application.ProductName, MessageBoxButtons.YesNo) == DialogResult.Yes)
                    {
                        _rtn = UpdateSystemParam();
                    }
                }
                else
                {
                    // Parameters already current: no prompt is shown and true is returned.
                    _rtn = true;
                }
            }
            return _rtn;
        }

        /// <summary>
        /// システム設定パラメータ更新
        /// </summary>
        public bool UpdateSystemParam()
        {
            // Starts as true and only turns false when a send fails, so a run where every command
            // is accepted returns true.
            bool _rtn = true;
            int _wk_SysParam = 0;
            int _wk_cnt = 0;
            // Holds the 72 values written to the controller; the five regions below fill it in
            // order, four regions of 16 values and one of 8.
            long[] _sysParam = new long[72];
            string _strWk = "";
            string[] _strWSysParam = new string[7];
            string _wStr = "";

            int _Idx;
            int _nRow;
            string _strSendData;
            string _strStSendData;
            string _strRecvData;
            int _nSendDataLen;

            lock (Common.g_Comm)
            {
                if (!Common.g_Comm.IsOpen)
                {
                    if (!Common.g_Comm.PortOpen())
                    {
                        // An open failure returns false before any parameter is packed or sent.
                        return false;
                    }
                }

                #region データ領域
                //No.1
                _sysParam[0] = 281;                             //0
                _sysParam[1] = 300;                             //1
                _sysParam[2] = 227;                             //2
                _sysParam[3] = 75;                              //3
                _sysParam[4] = 95;                              //4
                _sysParam[5] = 264;                             //5
                _sysParam[6] = 281;                             //6
                _sysParam[7] = 0;                               //7
                _sysParam[8] = 0;                               //8
                _sysParam[9] = 0;                               //9
                _sysParam[10] = 0;                              //10
                _sysParam[11] = 0;                              //11
                _sysParam[12] = 0;                              //12
                _sysParam[13] = 0;                              //13
                _sysParam[14] = 0;                              //14
                _sysParam[15] = 0;                              //15

                //No.2
                _sysParam[16] = 50;                             //0
                _sysParam[17] = 25;                             //1
                _sysParam[18] = 50;                             //2
                _sysParam[19] = 25;                             //3
                _sysParam[20] = 50;                             //4
                _sysParam[21] = 25;                             //5
                _sysParam[22] = 50;                             //6
                _sysParam[23] = 25;                             //7
                _sysParam[24] = 50;                             //8
                _sysParam[25] = 25;                             //9
                _sysParam[26] = 50;                             //10
                _sysParam[27] = 25;                             //11
                _sysParam[28] = 50;                             //12
                _sysParam[29] = 25;                             //13
                _sysParam[30] = 0;                              //14
                _sysParam[31] = 0;                              //15

                //No.3
                _sysParam[32] = 0;                              //0
                _sysParam[33] = 0;                              //1
                _sysParam[34] = 0;                              //2
                _sysParam[35] = 0;                              //3
                _sysParam[36] = 0;                              //4
                _sysParam[37] = 0;                              //5
                _sysParam[38] = 0;                              //6
                _sysParam[39] = 0;                              //7
                _sysParam[40] = 0;                              //8
                _sysParam[41] = 0;                              //9
                _sysParam[42] = 0;                              //10
                _sysParam[43] = 0;                              //11
                _sysParam[44] = 0;                              //12
                _sysParam[45] = 0;                              //13
                _sysParam[46] = 0;                              //14
                _sysParam[47] = 0;                              //15

                //No.4
                _sysParam[48] = 62;                             //0
                _sysParam[49] = 62;                             //1
                _sysParam[50] = 44;                             //2
                _sysParam[51] = 41;                             //3
                _sysParam[52] = 41;                             //4
                _sysParam[53] = 41;                             //5
                _sysParam[54] = 44;                             //6
                _sysParam[55] = 0;                              //7
                _sysParam[56] = 0;                              //8
                _sysParam[57] = 0;                              //9
                _sysParam[58] = 0;                              //10
                _sysParam[59] = 0;                              //11
                _sysParam[60] = 0;                              //12
                _sysParam[61] = 0;                              //13
                _sysParam[62] = 0;                              //14
                _sysParam[63] = 0;                              //15

                //No.5
                _sysParam[64] = 100;                            //0
                _sysParam[65] = 25;                             //1
                _sysParam[66] = 0;                              //2
                _sysParam[67] = 0;                              //3
                _sysParam[68] = 0;                              //4
                _sysParam[69] = 0;                              //5
                _sysParam[70] = 0;                              //6
                _sysParam[71] = 0;                              //7

                #endregion

                #region 総和算出
                // Packs the 72 values into seven hex strings, consuming _sysParam in sequence:
                // chunks 0, 1, 4, 5 and 6 take 8 values at four hex digits, chunks 2 and 3 take 16
                // values at two digits, so 5×8 + 2×16 = 72 and every chunk is 32 characters.
                for (_Idx = 0; _Idx < 7; _Idx++)
                {
                    // Each chunk starts empty; _wk_SysParam is never reset, so it carries on from
                    // where the previous chunk stopped.
                    _strWk = "";

                    // Chunk boundaries do not follow the No.1–No.5 regions: No.1 (indexes 0–15)
                    // becomes chunks 0 and 1, No.2 chunk 2, No.3 chunk 3, No.4 chunks 4 and 5, and
                    // No.5 chunk 6.
                    switch (_Idx)
                    {
                        case 2:
                        case 3:
                            _wk_cnt = 16;
                            break;
                        default:
                            _wk_cnt = 8;
                            break;
                    }

                    for (_nRow = 0; _nRow < _wk_cnt; _nRow++, _wk_SysParam++)
                    {
                        switch (_Idx)
                        {
                            case 2:
                            case 3:
                                // Two hex digits per value, e.g. 50 becomes "32" and 25 becomes
                                // "19"; values at indexes 16–47 must stay at or below 255 to keep
                                // this width.
                                _wStr = _sysParam[_wk_SysParam].ToString("X2");
                                break;
                            default:
                                // Four hex digits per value, e.g. 281 becomes "0119" and 75
                                // becomes "004B".
                                _wStr = _sysParam[_wk_SysParam].ToString("X4");
                                break;
                        }
                        _strWk = _strWk + _wStr;
                    }

                    // Chunks are stored by index, and the send loop below reads them back with the
                    // same index.
                    _strWSysParam[_Idx] = _strWk;
                }
                #endregion

                #region 送信データ作成/送信

                _strStSendData = "";
                _strRecvData = "";
                _nSendDataLen = 0;
                // Eight commands go out in order: "0WD7" through "0WDD" carry chunks 0 to 6 (the
                // number is 7 + index in hex, e.g. index 3 gives "A"), then "0WF" is sent last.
                for (_Idx = 0; _Idx < 8; _Idx++)
                {
                    string _strNo;
                    _strNo = (7 + _Idx).ToString("X");

                    switch (_Idx)
                    {
                        case 0:
                        case 1:
                        case 2:
                        case 3:
                        case 4:
                        case 5:
                        case 6:
                            // Each data command is "0WD", the number and the 32-character chunk,
                            // e.g. index 0 sends "0WD7" followed by "0119012C00E3…".
                            _strSendData = "0" + "WD" + _strNo + _strWSysParam[_Idx];
                            _strStSendData = _strSendData + "\r\n";
                            _nSendDataLen = 6;
                            break;
                        case 7:
                            // "0WF" carries no data and is reached only after all seven data
                            // commands were accepted.
                            _strStSendData = "0" + "WF" + "\r\n";
                            _nSendDataLen = 5;
                            break;
                    }
                    if (!Common.g_Comm.StartSend(_strStSendData, _nSendDataLen, out _strRecvData))
                    {
                        if (Common.g_Comm.ErrNo == (int)Common.ErrorType.DriverErrResponse)
                        {
                            //エラー応答
                            DispErrContents(_strRecvData);
                        }
                        else if (Common.g_Comm.ErrNo == (int)Common.ErrorType.UnknownResponse)
                        {
                            //不明データ応答
                            DispUnknownErrContents(_strRecvData);
                        }
                        else
                        {
                            //共通エラー
                            DispCommErrMsg();
                            Common.g_Comm.PortClose();
                        }
                        // Any failure ends the loop with false; commands already accepted stay
                        // written, and "0WF" is not sent.
                        _rtn = false;
                        break;
                    }
                    // Clearing after each accepted command means a later failure shows only its
                    // own error.
                    ClearErrContents();
                }
                #endregion
            }
            return _rtn;
        }

        /// <summary>
        /// システム設定パラメータ参照
        /// </summary>
        public bool GetSysParam(out bool p_bOld)
        {
            bool _rtn = false;
            // p_bOld stays false on every failure path, so callers must check the return value
            // before trusting it.
            p_bOld = false;

            string _strRecvData;
            int _SysCode;

            lock (Common.g_Comm)
            {
                if (!Common.g_Comm.IsOpen)
                {
                    if (!Common.g_Comm.PortOpen())
                    {
                        return _rtn;
                    }
                }

                _strRecvData = "";
                // Reads with "0RD7", the same number that UpdateSystemParam's first data command
                // "0WD7" carries.
                if (!Common.g_Comm.StartSend("0RD7" + "\r\n", 38, out _strRecvData))
                {
                    if (Common.g_Comm.ErrNo == (int)Common.ErrorType.DriverErrResponse)
                    {
                        //エラー応答
                        DispErrContents(_strRecvData);
                    }
                    else if (Common.g_Comm.ErrNo == (int)Common.ErrorType.UnknownResponse)
                    {
                        //不明データ応答
                        DispUnknownErrContents(_strRecvData);
                    }
                    else
                    {
                        //共通エラー
                        DispCommErrMsg();
                        Common.g_Comm.PortClose();
                    }
                }
                else
                {
                    ClearErrContents();
                    // Four hex digits at offset 28 form the system code; zero flags the parameters
                    // as old, e.g. "0000" sets p_bOld while "0001" does not. The reply needs at
                    // least 32 characters.
                    _SysCode = System.Convert.ToInt32(_strRecvData.Substring(28, 4), 16);
                    if (_SysCode == 0)
                    {
                        p_bOld = true;
                    }
                    // true means the read worked, not that the parameters are current.
                    _rtn = true;
                }
            }
            return _rtn;
        }

        /// <summary>
        /// 現在位置情報取得
        /// </summary>
        public bool GetCurrentPos(bool p_bPgEnable, long p_nOfsPulse, out string p_strPos)
        {
            // _bLoop ends the do-while; _bBusyErr lets an out-of-range reading be retried exactly
            // once before it is forced to zero.
            bool _rtn = false;
            bool _bLoop = false;
            bool _bBusyErr = false;
            p_strPos = "";
            string _strSend;
            string _strRecvData;
            long _wkPos;
            double _dWkData;
            long _nData;
            double _dPos;

            lock (Common.g_Comm)
            {
                if (!Common.g_Comm.IsOpen)
                {
                    if (!Common.g_Comm.PortOpen())
                    {
                        return _rtn;
                    }
                }

                do
                {
                    _strSend = "";
                    _strRecvData = "";
                    // p_bPgEnable picks the query, "0RC" without PG and "0RX" with it; both
                    // replies are read at the same offset.
                    if (!p_bPgEnable)
                    {
                        _strSend = "0RC" + "\r\n";          //モータ
                    }
                    else
                    {
                        _strSend = "0RX" + "\r\n";          //エンコーダ
                    }
                    if (!Common.g_Comm.StartSend(_strSend, 10, out _strRecvData))
                    {
                        if (Common.g_Comm.ErrNo == (int)Common.ErrorType.DriverErrResponse)
                        {
                            DispErrContents(_strRecvData);      //エラー応答
                        }
                        else if (Common.g_Comm.ErrNo == (int)Common.ErrorType.UnknownResponse)
                        {
                            DispUnknownErrContents(_strRecvData);   //不明データ応答
                        }
                        else
                        {
                            DispCommErrMsg();                   //共通エラー
                            Common.g_Comm.PortClose();
                        }
                        // A failed exchange ends the loop with no retry, returning false with
                        // p_strPos empty.
                        _bLoop = true;
                    }
                    else
                    {
                        ClearErrContents();
                        // Five hex digits at offset 3 give the raw reading, at most 0xFFFFF =
                        // 1048575; the reply needs at least 8 characters.
                        _wkPos = System.Convert.ToInt64(_strRecvData.Substring(3, 5), 16);
                        if (!p_bPgEnable)
                        {
                            // A reading above 983040 triggers one more query: continue in a
                            // do-while jumps to the loop test, and with _bLoop still false the
                            // command is sent again; a second reading above the limit is shown as
                            // 0.
                            if (_wkPos > 983040L)
                            {
                                if (!_bBusyErr)
                                {
                                    _bBusyErr = true;
                                    continue;
                                }
                                else
                                {
                                    _wkPos = 0;
                                }
                            }

                            // Pulse display shows the raw count; the MM setting converts it with
                            // the global lead and PPR, so Common.g_DeviceData must describe the
                            // connected device.
                            if (Common.g_DeviceData.nDispMmUnit != (int)Common.DispMmUnit.MM)
                            {
                                if (_wkPos.ToString().Length <= 7)
                                {
                                    p_strPos = _wkPos.ToString();
                                }
                                else
                                {
                                    p_strPos = "0";
                                }
                            }
                            else
                            {
                                _dWkData = GetPulseToMm(_wkPos, Common.g_DeviceData.nDevLead, Common.g_DeviceData.nDevPPR);
                                // Millimetre text has three decimals and becomes "0.000" when
                                // longer than 7 characters, e.g. 123.456 fits but 1234.567 (8
                                // characters) does not.
                                if (_dWkData.ToString("f3").Length <= 7)
                                {
                                    p_strPos = _dWkData.ToString("f3");
                                }
                                else
                                {
                                    p_strPos = "0.000";
                                }
                            }
                        }
                        else
                        {
                            // The PG reading has its own limit, 458752, with the same
                            // retry-once-then-zero rule.
                            if (_wkPos > 458752L)
                            {
                                if (!_bBusyErr)
                                {
                                    _bBusyErr = true;
                                    continue;
                                }
                                else
                                {
                                    _wkPos = 0;
                                }
                            }
                            // The PG count is halved before the offset is removed; Math.Round
                            // rounds halves to even, so a raw 8001 gives 4000 and 8003 gives 4002,
                            // and with p_nOfsPulse 100 the first yields 3900.
                            _nData = (long)System.Math.Round(_wkPos / 2.0) - p_nOfsPulse;
                            // A negative result, when the offset exceeds the halved reading, is
                            // shown as 0.
                            if (_nData < 0)
                            {
                                _nData = 0;
                            }

                            if (Common.g_DeviceData.nDispMmUnit != (int)Common.DispMmUnit.MM)
                            {
                                if (_nData.ToString().Length <= 7)
                                {
                                    p_strPos = _nData.ToString();
                                }
                                else
                                {
                                    p_strPos = "0";
                                }
                            }
                            else
                            {
                                _dPos = GetPulseToMm(_nData, Common.g_DeviceData.nDevLead, Common.g_DeviceData.nDevPPR);
                                if (_dPos.ToString("f3").Length <= 7)
                                {
                                    p_strPos = _dPos.ToString("f3");
                                }
                                else
                                {
                                    p_strPos = "0.000";
                                }
                            }
                        }

                        // Success sets both flags so the loop ends and true is returned with
                        // p_strPos filled.
                        _bLoop = true;
                        _rtn = true;
                    }
                } while (!(_bLoop));
            }
            return _rtn;
        }

        /// <summary>
        /// 現在位置情報取得(ミリ単位変換なしVer)
        /// </summary>
        public bool GetCurrentPos(bool p_bPgEnable, long p_nOfsPulse, out long p_nPulse)
        {
            // Same queries and retry rules as the string overload, but the result is a pulse count
            // with no unit conversion.
            bool _rtn = false;
            bool _bLoop = false;
            bool _bBusyErr = false;
            p_nPulse = 0;
            string _strSend;
            string _strRecvData;
            long _wkPos;
            long _nData;

            lock (Common.g_Comm)
            {
                if (!Common.g_Comm.IsOpen)
                {
                    if (!Common.g_Comm.PortOpen())
                    {
                        return _rtn;
                    }
                }

                do
                {
                    _strSend = "";
                    _strRecvData = "";
                    if (!p_bPgEnable)
                    {
                        _strSend = "0RC" + "\r\n";          //モータ
                    }
                    else
                    {
                        _strSend = "0RX" + "\r\n";          //エンコーダ
                    }
                    if (!Common.g_Comm.StartSend(_strSend, 10, out _strRecvData))
                    {
                        if (Common.g_Comm.ErrNo == (int)Common.ErrorType.DriverErrResponse)
                        {
                            //エラー応答
                            DispErrContents(_strRecvData);
                        }
                        else if (Common.g_Comm.ErrNo == (int)Common.ErrorType.UnknownResponse)
                        {
                            //不明データ応答
                            DispUnknownErrContents(_strRecvData);
                        }
                        else
                        {
                            //共通エラー
                            DispCommErrMsg();
                            Common.g_Comm.PortClose();
                        }
                        _bLoop = true;
                    }
                    else
                    {
                        ClearErrContents();
                        _wkPos = System.Convert.ToInt64(_strRecvData.Substring(3, 5), 16);
                        if (!p_bPgEnable)
                        {
                            if (_wkPos > 983040L)
                            {
                                if (!_bBusyErr)
                                {
                                    _bBusyErr = true;
                                    continue;
                                }
                                else
                                {
                                    _wkPos = 0;
                                }
                            }

                            // A count whose decimal text is longer than 7 characters is returned
                            // as 0.
                            if (_wkPos.ToString().Length <= 7)
                            {
                                p_nPulse = _wkPos;
                            }
                            else
                            {
                                p_nPulse = 0;
                            }
                        }
                        else
                        {
                            if (_wkPos > 458752L)
                            {
                                if (!_bBusyErr)
                                {
                                    _bBusyErr = true;
                                    continue;
                                }
                                else
                                {
                                    _wkPos = 0;
                                }
                            }
                            // Unlike the string overload, a negative result is not clamped, so a
                            // halved reading smaller than p_nOfsPulse gives a negative count, e.g.
                            // raw 100 with offset 80 gives 50 − 80 = −30.
                            _nData = (long)System.Math.Round(_wkPos / 2.0) - p_nOfsPulse;

                            // The length test counts the minus sign, so −999999 passes and
                            // −1000000 becomes 0.
                            if (_nData.ToString().Length <= 7)
                            {
                                p_nPulse = _nData;
                            }
                            else
                            {
                                p_nPulse = 0;
                            }
                        }

                        _bLoop = true;
                        _rtn = true;
                    }
                } while (!(_bLoop));
            }
            return _rtn;
        }

        /// <summary>
        /// 現在位置情報取得(エラー処理なしVer)
        /// </summary>
        public bool GetCurrentPosNoErr(bool p_bPgEnable, long p_nOfsPulse, out string p_strPos)
        {
            // Returns the same text as the string GetCurrentPos but tells the user nothing when
            // the exchange fails.
            bool _rtn = false;
            bool _bLoop = false;
            bool _bBusyErr = false;
            p_strPos = "";
            string _strSend;
            string _strRecvData;
            long _wkPos;
            double _dWkData;
            long _nData;
            double _dPos;

            lock (Common.g_Comm)
            {
                if (!Common.g_Comm.IsOpen)
                {
                    if (!Common.g_Comm.PortOpen())
                    {
                        return _rtn;
                    }
                }

                do
                {
                    _strSend = "";
                    _strRecvData = "";
                    if (!p_bPgEnable)
                    {
                        _strSend = "0RC" + "\r\n";          //モータ
                    }
                    else
                    {
                        _strSend = "0RX" + "\r\n";          //エンコーダ
                    }
                    if (!Common.g_Comm.StartSend(_strSend, 10, out _strRecvData))
                    {
                        // Any failed exchange, whatever its kind, closes the port without a
                        // message and returns false with p_strPos empty; the next call reopens the
                        // port at its start.
                        Common.g_Comm.PortClose();
                        _bLoop = true;
                    }
                    else
                    {
                        // On success the error display is still cleared, as in the reporting
                        // versions.
                        ClearErrContents();
                        _wkPos = System.Convert.ToInt64(_strRecvData.Substring(3, 5), 16);
                        if (!p_bPgEnable)
                        {
                            if (_wkPos > 983040L)
                            {
                                if (!_bBusyErr)
                                {
                                    _bBusyErr = true;
                                    continue;
                                }
                                else
                                {
                                    _wkPos = 0;
                                }
                            }

                            if (Common.g_DeviceData.nDispMmUnit != (int)Common.DispMmUnit.MM)
                            {
                                if (_wkPos.ToString().Length <= 7)
                                {
                                    p_strPos = _wkPos.ToString();
                                }
                                else
                                {
                                    p_strPos = "0";
                                }
                            }
                            else
                            {
                                _dWkData = GetPulseToMm(_wkPos, Common.g_DeviceData.nDevLead, Common.g_DeviceData.nDevPPR);
                                if (_dWkData.ToString("f3").Length <= 7)
                                {
                                    p_strPos = _dWkData.ToString("f3");
                                }
                                else
                                {
                                    p_strPos = "0.000";
                                }
                            }
                        }
                        else
                        {
                            if (_wkPos > 458752L)
                            {
                                if (!_bBusyErr)
                                {
                                    _bBusyErr = true;
                                    continue;
                                }
                                else
                                {
                                    _wkPos = 0;
                                }
                            }
                            _nData = (long)System.Math.Round(_wkPos / 2.0) - p_nOfsPulse;
                            if (_nData < 0)
                            {
                                _nData = 0;
                            }

                            if (Common.g_DeviceData.nDispMmUnit != (int)Common.DispMmUnit.MM)
                            {
                                if (_nData.ToString().Length <= 7)
                                {
                                    p_strPos = _nData.ToString();
                                }
                                else
                                {
                                    p_strPos = "0";
                                }
                            }
                            else
                            {
                                _dPos = GetPulseToMm(_nData, Common.g_DeviceData.nDevLead, Common.g_DeviceData.nDevPPR);
                                if (_dPos.ToString("f3").Length <= 7)
                                {
                                    p_strPos = _dPos.ToString("f3");
                                }
                                else
                                {
                                    p_strPos = "0.000";
                                }
                            }
                        }

                        _bLoop = true;
                        _rtn = true;
                    }
                } while (!(_bLoop));
            }
            return _rtn;
        }

        /// <summary>
        /// アクチュエータ位置データ取得
        /// </summary>
        public bool GetPosDataFromCtrl()
        {
            // Returns true only when the device check worked and the whole point table was read.
            bool _rtn = false;
            System.Windows.Forms.DialogResult _ret;

            // With unsaved edits the user chooses: Yes saves to PosFileName first (a failed save
            // shows message 3077 and aborts), No drops the edits and continues, Cancel aborts with
            // false.
            if (DataEdit)
            {
                _ret = Common.DispMessage(394, MessageBoxButtons.YesNoCancel);
                if (_ret == DialogResult.Yes)
                {
                    string _strWriteFile = "";
                    // The last argument tells SavePosData whether PosFileName already exists.
                    if (!SavePosData(Common.g_PosData, PosFileName, Common.g_DeviceData, out _strWriteFile, File.Exists(PosFileName)))
                    {
                        Common.DispMessage(3077);
                        return _rtn;
                    }
                }
                else if (_ret == DialogResult.Cancel)
                {
                    return _rtn;
                }
            }

            bool _bCheckDeviceMatch = false;

            // A failed device read shows message 356; a successful read that finds a different
            // device asks whether to adopt it.
            if (CheckDeviceInfo(out _bCheckDeviceMatch))
            {
                if (_bCheckDeviceMatch == false)
                {
                    string _strMsg = "";
                    _strMsg = _strMsg + Common.GetResourceStr(357) + "\r\n";
                    _strMsg = _strMsg + Common.GetResourceStr(358);

                    // OK reloads the connected device into Common.g_DeviceData; Cancel returns
                    // false without reading any points.
                    if (MessageBox.Show(_strMsg, Application.ProductName, MessageBoxButtons.OKCancel) == DialogResult.OK)
                    {
                        // GetWithPgMode must run before GetDeviceParam because the device name
                        // built there reads nWithPG.
                        GetWithPgMode(Common.g_DeviceData);                                             //エンコーダ/モータ指令値の取得

                        GetDeviceParam(Common.g_DeviceData);                                            //デバイス情報取得

                        lblDeviceType.Text = Common.g_DeviceData.strDeviceName;
                        lblDeviceTypeDirect.Text = Common.g_DeviceData.strDeviceName;

                        if (lblDeviceType.Text != null)
                        {
                            // TypeRR_TC1 becomes true when an uppercase R appears anywhere in the
                            // new device name.
                            int _wIndex = lblDeviceType.Text.IndexOf("R");

                            if (_wIndex >= 0)
                            {
                                TypeRR_TC1 = true;
                            }
                            else
                            {
                                TypeRR_TC1 = false;
                            }

                        }

                        // Only when TypeRR_TC1 is true are the form display and column texts
                        // reset; the pulse labels are refreshed in both cases.
                        if (TypeRR_TC1)
                        {
                            Common.InitFormDisp(this);
                            SetColumnText();
                        }

                        DispPulseInfo();                                                                //推力-パルスラベル
                    }
                    else
                    {
                        return _rtn;
                    }
                }

                // Reached when the devices match or the user adopted the new device, so points are
                // converted with the current lead and PPR.
                if (ReadPosDataFromCtrl(Common.g_PosData))                                              //コントローラ位置データ取得
                {
                    _rtn = true;
                }
            }
            else
            {
                // Message 356 covers any failure while reading the connected device's data.
                Common.DispMessage(356);
            }
            return _rtn;
        }

        /// <summary>
        /// コントローラ位置データ取得
        /// </summary>
        public bool ReadPosDataFromCtrl(Common.PositionData[] p_PositionData)
        {
            // Returns true when the last command sent was accepted; a failure breaks with false,
            // leaving earlier points already overwritten and later ones unchanged. With D_POS_MAX
            // of zero it returns false.
            bool _rtn = false;
            string _strMsg;
            int p;
            string _strRecvData;
            string _strSendData;

            lock (Common.g_Comm)
            {
                if (!Common.g_Comm.IsOpen)
                {
                    if (!Common.g_Comm.PortOpen())
                    {
                        return _rtn;
                    }
                }

                // Progress, status text and cursor are set only after the port is open; the old
                // status text is kept in _strMsg and restored after the loop, whether it finished
                // or broke.
                DispProgressBar(true);
                ProgressBar1.Maximum = Common.D_POS_MAX;
                _strMsg = lblStatus.Text;
                lblStatus.Text = Common.GetResourceStr(368);
                // DoEvents lets the form repaint the status text and progress bar before the
                // blocking exchanges start.
                Application.DoEvents();
                Cursor.Current = Cursors.WaitCursor;

                _strSendData = "";
                _strRecvData = "";
                for (p = 0; p < Common.D_POS_MAX; p++)
                {
                    // Point numbers are 1-based and two hex digits, e.g. p = 0 sends "0RP01" and p
                    // = 15 sends "0RP10".
                    _strSendData = "0" + "RP" + (p + 1).ToString("X2") + "\r\n";

                    if (!Common.g_Comm.StartSend(_strSendData, 23, out _strRecvData))
                    {
                        if (Common.g_Comm.ErrNo == (int)Common.ErrorType.DriverErrResponse)
                        {
                            //エラー応答
                            DispErrContents(_strRecvData);
                        }
                        else if (Common.g_Comm.ErrNo == (int)Common.ErrorType.UnknownResponse)
                        {
                            //不明データ応答
                            DispUnknownErrContents(_strRecvData);
                        }
                        else
                        {
                            //共通エラー
                            DispCommErrMsg();
                            Common.g_Comm.PortClose();
                        }
                        _rtn = false;
                        break;
                    }
                    ClearErrContents();
                    // The raw reply is kept in strTransData; fields are hex at fixed offsets: nVel
                    // 4 digits at 5, nAcc 1 at 9, nWay 1 at 10, nPulse 5 at 11, nOut 1 at 16,
                    // nPushForce 2 at 17, nPushPos 2 at 19, so the reply needs at least 21
                    // characters; e.g. "0064" at offset 5 gives nVel 100.
                    p_PositionData[p].strTransData = _strRecvData;
                    p_PositionData[p].nVel = System.Convert.ToInt32(p_PositionData[p].strTransData.Substring(5, 4), 16);
                    p_PositionData[p].nAcc = System.Convert.ToInt32(p_PositionData[p].strTransData.Substring(9, 1), 16);
                    p_PositionData[p].nWay = System.Convert.ToInt32(p_PositionData[p].strTransData.Substring(10, 1), 16);
                    p_PositionData[p].nPulse = System.Convert.ToInt64(p_PositionData[p].strTransData.Substring(11, 5), 16);
                    p_PositionData[p].nOut = System.Convert.ToInt32(p_PositionData[p].strTransData.Substring(16, 1), 16);
                    p_PositionData[p].nPushForce = System.Convert.ToInt32(p_PositionData[p].strTransData.Substring(17, 2), 16);
                    p_PositionData[p].nPushPos = System.Convert.ToInt32(p_PositionData[p].strTransData.Substring(19, 2), 16);
                    // The millimetre position uses Common.g_DeviceData's lead and PPR, not the
                    // reply, so the global device data must already match the controller.
                    p_PositionData[p].dPosition = GetPulseToMm(p_PositionData[p].nPulse, Common.g_DeviceData.nDevLead, Common.g_DeviceData.nDevPPR);
                    // Each read clears strComment, so comments loaded from a file are lost for
                    // points read here.
                    p_PositionData[p].strComment = "";
                    // Progress ends at D_POS_MAX − 1, one below the Maximum set above.
                    ProgressBar1.Value = p;
                    _rtn = true;
                }
                Cursor.Current = Cursors.Default;
                lblStatus.Text = _strMsg;
                DispProgressBar(false);
            }
            return _rtn;
        }

        /// <summary>
        /// 接続デバイス情報比較
        /// </summary>
        /// <param name="p_bCheck">true:一致,false:不一致</param>
        public bool CheckDeviceInfo(out bool p_bCheck)
        {
            // Return value and p_bCheck are separate: false means a read failed and p_bCheck stays
            // false; true with p_bCheck false means the connected device differs.
            bool _rtn = false;
            // A fresh DeviceData receives the controller's values so Common.g_DeviceData is left
            // unchanged; GetDeviceParam still calls SetMaxStrokeCt along the way.
            Common.DeviceData _checkData = new Common.DeviceData();

            p_bCheck = false;

            // Order matters: GetWithPgMode fills nWithPG, which GetDeviceParam uses when building
            // the device name.
            if (GetWithPgMode(_checkData))  //エンコーダ/モータ指令値の取得
            {
                if (GetDeviceParam(_checkData))
                {
                    // All eight fields must match; strDeviceName, nWideSlider and nDispMmUnit are
                    // not compared.
                    if ((Common.g_DeviceData.nActuatorKind == _checkData.nActuatorKind) &&
                        (Common.g_DeviceData.nWithPG == _checkData.nWithPG) &&
                        (Common.g_DeviceData.nDevLead == _checkData.nDevLead) &&
                        (Common.g_DeviceData.nDevPPR == _checkData.nDevPPR) &&
                        (Common.g_DeviceData.nDevMaxPulse == _checkData.nDevMaxPulse) &&
                        (Common.g_DeviceData.nDevSize == _checkData.nDevSize) &&
                        (Common.g_DeviceData.nDevSpeed == _checkData.nDevSpeed) &&
                        (Common.g_DeviceData.nDevStroke == _checkData.nDevStroke))
                    {
                        p_bCheck = true;
                    }
                    _rtn = true;
                }
            }
            return _rtn;
        }

        /// <summary>
        /// 　アクチュエータストロークチェック
        /// </summary>
        public bool CheckStroke()
        {
            // Returns true only when the read worked and no point exceeds the limit; the points
            // come from Common.g_PosData, not from the controller.
            bool _rtn = false;
            string _strRecvData;
            bool _bErrFlg;
            string _wStr;
            int _nStrokePulse;
            int _No;
            long _nPulse;

            string _strMsg;

            lock (Common.g_Comm)
            {
                if (!Common.g_Comm.IsOpen)
                {
                    if (!Common.g_Comm.PortOpen())
                    {
                        return _rtn;
                    }
                }

                _strRecvData = "";
                if (!Common.g_Comm.StartSend("0RD1" + "\r\n", 38, out _strRecvData))
                {
                    if (Common.g_Comm.ErrNo == (int)Common.ErrorType.DriverErrResponse)
                    {
                        //エラー応答
                        DispErrContents(_strRecvData);
                    }
                    else if (Common.g_Comm.ErrNo == (int)Common.ErrorType.UnknownResponse)
                    {
                        //不明データ応答
                        DispUnknownErrContents(_strRecvData);
                    }
                    else
                    {
                        //共通エラー
                        DispCommErrMsg();
                        Common.g_Comm.PortClose();
                    }
                }
                else
                {
                    ClearErrContents();
                    _bErrFlg = false;
                    _wStr = "";
                    // Offset 12, six hex digits, is the same field GetDeviceParam stores as
                    // nDevMaxPulse, e.g. "00C350" gives 50000.
                    _nStrokePulse = System.Convert.ToInt32(_strRecvData.Substring(12, 6), 16);
                    for (_No = 0; _No < Common.D_POS_MAX; _No++)
                    {
                        _nPulse = Common.g_PosData[_No].nPulse;
                        // A point equal to the limit passes; only larger pulse counts are listed.
                        if (_nStrokePulse < _nPulse)
                        {
                            // Failing points are listed 1-based with a trailing comma, e.g. points
                            // 3 and 7 give "3,7,", which the message trims to "3,7".
                            _wStr = _wStr + (_No + 1).ToString() + ",";
                            _bErrFlg = true;
                        }
                    }

                    // _bErrFlg is set only when _wStr has at least one entry, so removing its last
                    // character never meets an empty string.
                    if (_bErrFlg)
                    {
                        _strMsg = "";
                        _strMsg = _strMsg + Common.GetResourceStr(379) + "\r\n";
                        _strMsg = _strMsg + Common.GetResourceStr(380) + "\r\n";
                        // The message is resources 379 and 380 on separate lines, then resource 54
                        // and the point list inside angle brackets.
                        _strMsg = _strMsg + "<" + Common.GetResourceStr(54) + _wStr.Substring(0, _wStr.Length - 1) + ">";
                        MessageBox.Show(_strMsg, Application.ProductName);
                        _rtn = false;
                    }
                    else
                    {
                        _rtn = true;
                    }

                }
            }
            return _rtn;
        }

        /// <summary>
        /// 移動完了確認（同期用）
        /// </summary>
        /// <param name="p_bComplete"></param>
        public bool CheckMoveComplete(out bool p_bComplete)
        {
            // The return value reports whether the query worked; p_bComplete carries the status
            // and is false on any failure.
            bool _rtn = false;
            p_bComplete = false;
            string _strRecvData;
            int _nStatus;

            lock (Common.g_Comm)
            {
                if (!Common.g_Comm.IsOpen)
                {
                    if (!Common.g_Comm.PortOpen())
                    {
                        return _rtn;
                    }
                }

                _strRecvData = "";
                if (!Common.g_Comm.StartSend("0RA" + "\r\n", 6, out _strRecvData))
                {
                    if (Common.g_Comm.ErrNo == (int)Common.ErrorType.DriverErrResponse)
                    {
                        //エラー応答
                        DispErrContents(_strRecvData);
                    }
                    else if (Common.g_Comm.ErrNo == (int)Common.ErrorType.UnknownResponse)
                    {
                        //不明データ応答
                        DispUnknownErrContents(_strRecvData);
                    }
                    else
                    {
                        //共通エラー
                        DispCommErrMsg();
                        Common.g_Comm.PortClose();
                    }
                }
                else
                {
                    ClearErrContents();
                    // The character at offset 3 is parsed as a decimal digit, not hex; any nonzero
                    // digit counts as complete, and a non-digit character throws.
                    _nStatus = System.Convert.ToInt32(_strRecvData.Substring(3, 1));
                    if (_nStatus != 0)
                    {
                        p_bComplete = true;
                    }
                    else
                    {
                        p_bComplete = false;
                    }
                    _rtn = true;
                }
            }
            return _rtn;
        }
        /// <summary>
        /// ORG復帰完了確認
        /// </summary>
        /// <param name="p_bComplete"></param>
        public bool OrgComplete(out bool p_bComplete)
        {
            bool _rtn = false;
            p_bComplete = false;
            string _strRecvData;
            int _nStatus;

            lock (Common.g_Comm)
            {
                if (!Common.g_Comm.IsOpen)
                {
                    if (!Common.g_Comm.PortOpen())
                    {
                        return _rtn;
                    }
                }

                _strRecvData = "";
                // Uses the "0RH" query, whose reply is read at the same offset as "0RA".
                if (!Common.g_Comm.StartSend("0RH" + "\r\n", 6, out _strRecvData))
                {
                    if (Common.g_Comm.ErrNo == (int)Common.ErrorType.DriverErrResponse)
                    {
                        //エラー応答
                        DispErrContents(_strRecvData);
                    }
                    else if (Common.g_Comm.ErrNo == (int)Common.ErrorType.UnknownResponse)
                    {
                        //不明データ応答
                        DispUnknownErrContents(_strRecvData);
                    }
                    else
                    {
                        //共通エラー
                        DispCommErrMsg();
                        Common.g_Comm.PortClose();
                    }
                }
                else
                {
                    ClearErrContents();
                    // Only exactly 1 counts as complete here, so a digit of 2 gives false, whereas
                    // CheckMoveComplete would give true for it.
                    _nStatus = System.Convert.ToInt32(_strRecvData.Substring(3, 1));
                    if (_nStatus == 1)
                    {
                        p_bComplete = true;
                    }
                    else
                    {
                        p_bComplete = false;
                    }
                    _rtn = true;
                }
            }
            return _rtn;
        }

        /// <summary>
        /// パソコン上のデータをコントローラに書込む
        /// </summary>
        public bool WritePosDataToCtrl()
        {
            // _bLoop records whether the point loop stopped early; the final "0WA" command is sent
            // only when it did not.
            bool _rtn = false;
            bool _bLoop = false;
            string _strParam = "";

            string _strMsg;
            int _No;
            string _strSendData;
            string _strRecvData;

            string _strMsgBox;
            string _strDispData;

            lock (Common.g_Comm)
            {
                if (!Common.g_Comm.IsOpen)
                {
                    if (!Common.g_Comm.PortOpen())
                    {
                        return _rtn;
                    }
                }

                // Status text and progress bar are restored after the loop on every path past the
                // port check.
                ProgressBar1.Maximum = Common.D_POS_MAX;
                _strMsg = lblStatus.Text;
                lblStatus.Text = Common.GetResourceStr(383);
                DispProgressBar(true);
                for (_No = 0; _No < Common.D_POS_MAX; _No++)
                {
                    // Fields follow the order and widths ReadPosDataFromCtrl parses: point number
                    // X2, nVel X4, nAcc X, nWay X, nPulse X5, nOut X, nPushForce X2, nPushPos X2.
                    // One-digit fields keep the layout only for 0–15, two-digit ones for 0–255,
                    // five-digit pulse up to 1048575.
                    _strParam = "";
                    _strParam = _strParam + (_No + 1).ToString("X2");
                    _strParam = _strParam + Common.g_PosData[_No].nVel.ToString("X4");
                    _strParam = _strParam + Common.g_PosData[_No].nAcc.ToString("X");
                    _strParam = _strParam + Common.g_PosData[_No].nWay.ToString("X");
                    // e.g. nPulse 50000 is written as "0C350".
                    _strParam = _strParam + Common.g_PosData[_No].nPulse.ToString("X5");
                    _strParam = _strParam + Common.g_PosData[_No].nOut.ToString("X");
                    _strParam = _strParam + Common.g_PosData[_No].nPushForce.ToString("X2");
                    _strParam = _strParam + Common.g_PosData[_No].nPushPos.ToString("X2");

                    _strSendData = "";
                    _strRecvData = "";
                    _strSendData = "0" + "WP" + _strParam + "\r\n";
                    if (!Common.g_Comm.StartSend(_strSendData, 7, out _strRecvData))
                    {
                        if (Common.g_Comm.ErrNo == (int)Common.ErrorType.DriverErrResponse)
                        {
                            //エラー応答
                            DispErrContents(_strRecvData);
                        }
                        else if (Common.g_Comm.ErrNo == (int)Common.ErrorType.UnknownResponse)
                        {
                            //不明データ応答
                            DispUnknownErrContents(_strRecvData);
                        }
                        else
                        {
                            //共通エラー
                            DispCommErrMsg();
                            Common.g_Comm.PortClose();
                        }
                        _bLoop = true;
                        break;
                    }
                    ClearErrContents();
                    // Echo check: the first four reply characters must equal "0WP" plus the first
                    // hex digit of the point number, e.g. "0WP0" for points 1–15 and "0WP1" for
                    // 16–31; a mismatch shows messages 384 and 385 and stops.
                    if (_strRecvData.Substring(0, 4) != _strSendData.Substring(0, 4))
                    {
                        _strMsgBox = "";
                        _strMsgBox = _strMsgBox + Common.GetResourceStr(384) + "\r\n";
                        _strMsgBox = _strMsgBox + "\r\n";
                        _strMsgBox = _strMsgBox + Common.GetResourceStr(385);
                        MessageBox.Show(_strMsgBox, Application.ProductName);
                        _bLoop = true;
                        break;
                    }
                    // Progress moves only after the point has been accepted.
                    ProgressBar1.Value = _No;
                }

                if (!_bLoop)
                {
                    _strDispData = ""; //ダミーデータ
                    // After every point is accepted, "0WA01" plus D_POS_MAX in unpadded hex is
                    // sent; its reply is used only for error display, and true is returned only if
                    // this command succeeds.
                    if (!Common.g_Comm.StartSend("0WA01" + (Common.D_POS_MAX).ToString("X") + "\r\n", 5, out _strDispData))
                    {
                        if (Common.g_Comm.ErrNo == (int)Common.ErrorType.DriverErrResponse)
                        {
                            //エラー応答
                            DispErrContents(_strDispData);
                        }
                        else if (Common.g_Comm.ErrNo == (int)Common.ErrorType.UnknownResponse)
                        {
                            //不明データ応答
                            DispUnknownErrContents(_strDispData);
                        }
                        else
                        {
                            //共通エラー
                            DispCommErrMsg();
                            Common.g_Comm.PortClose();
                        }
                    }
                    else
                    {
                        ClearErrContents();
                        _rtn = true;
                    }
                }
                lblStatus.Text = _strMsg;
                DispProgressBar(false);
            }
            return _rtn;
        }

        /// <summary>
        /// 電源ON時モード変更
        /// </summary>
        public bool ChangeMode(int p_nMode)     //in param
        {
            // Returns true when the controller accepted the command; p_nMode is sent without a
            // range check.
            bool _rtn = false;
            string _strSendData;
            string _strRecvData;

            lock (Common.g_Comm)
            {
                if (!Common.g_Comm.IsOpen)
                {
                    if (!Common.g_Comm.PortOpen())
                    {
                        return _rtn;
                    }
                }

                _strSendData = "";
                _strRecvData = "";

                // The mode is appended in decimal, e.g. 2 sends "0CM2" and 10 sends "0CM10".
                _strSendData = "0CM" + p_nMode.ToString() + "\r\n";
                if (!Common.g_Comm.StartSend(_strSendData, 6, out _strRecvData))
                {
                    if (Common.g_Comm.ErrNo == (int)Common.ErrorType.DriverErrResponse)
                    {
                        //エラー応答
                        DispErrContents(_strRecvData);
                    }
                    else if (Common.g_Comm.ErrNo == (int)Common.ErrorType.UnknownResponse)
                    {
                        //不明データ応答
                        DispUnknownErrContents(_strRecvData);
                    }
                    else
                    {
                        //共通エラー
                        DispCommErrMsg();
                        Common.g_Comm.PortClose();
                    }
                }
                else
                {
                    ClearErrContents();
                    _rtn = true;
                }
            }
            return _rtn;
        }

        /// <summary>
        /// エンコーダ/モータ指令設定チェック
        /// </summary>
        public bool CheckPgEnable(out bool p_bEnable)
        {
            // Return value and p_bEnable are separate: an unexpected field value returns false
            // after message 402.
            bool _rtn = false;
            p_bEnable = false;
            string _strRecvData;
            int _DataValue;

            lock (Common.g_Comm)
            {
                if (!Common.g_Comm.IsOpen)
                {
                    if (!Common.g_Comm.PortOpen())
                    {
                        return _rtn;
                    }
                }

                _strRecvData = "";
                if (!Common.g_Comm.StartSend("0RD0" + "\r\n", 38, out _strRecvData))
                {
                    if (Common.g_Comm.ErrNo == (int)Common.ErrorType.DriverErrResponse)
                    {
                        //エラー応答
                        DispErrContents(_strRecvData);
                    }
                    else if (Common.g_Comm.ErrNo == (int)Common.ErrorType.UnknownResponse)
                    {
                        //不明データ応答
                        DispUnknownErrContents(_strRecvData);
                    }
                    else
                    {
                        //共通エラー
                        DispCommErrMsg();
                        Common.g_Comm.PortClose();
                    }
                }
                else
                {
                    ClearErrContents();
                    _rtn = true;
                    // Two hex digits at offset 16 of the "0RD0" reply: "00" means no PG, "01"
                    // means PG; _rtn, set true just above, is reset to false for any other value.
                    _DataValue = System.Convert.ToInt32(_strRecvData.Substring(16, 2), 16);
                    if (_DataValue == 0)
                    {
                        p_bEnable = false;
                    }
                    else if (_DataValue == 1)
                    {
                        p_bEnable = true;
                    }
                    else
                    {
                        // Message 402 is used only here; the other failure paths use the shared
                        // error display.
                        Common.DispMessage(402);
                        _rtn = false;
                    }
                }
            }
            return _rtn;
        }

        /// <summary>
        /// 原点補正値取得
        /// </summary>
        public bool ReadOfsPulse(out long p_nPulse)
        {
            bool _rtn = false;
            p_nPulse = 0;
            string _strRecvData;

            lock (Common.g_Comm)
            {
                if (!Common.g_Comm.IsOpen)
                {
                    if (!Common.g_Comm.PortOpen())
                    {
                        return _rtn;
                    }
                }

                _strRecvData = "";
                if (!Common.g_Comm.StartSend("0RD0" + "\r\n", 38, out _strRecvData))
                {
                    if (Common.g_Comm.ErrNo == (int)Common.ErrorType.DriverErrResponse)
                    {
                        //エラー応答
                        DispErrContents(_strRecvData);
                    }
                    else if (Common.g_Comm.ErrNo == (int)Common.ErrorType.UnknownResponse)
                    {
                        //不明データ応答
                        DispUnknownErrContents(_strRecvData);
                    }
                    else
                    {
                        //共通エラー
                        DispCommErrMsg();
                        Common.g_Comm.PortClose();
                    }
                }
                else
                {
                    ClearErrContents();
                    // Reads the same "0RD0" reply as CheckPgEnable but takes four hex digits at
                    // offset 4, e.g. "0064" gives 100; p_nPulse stays 0 on failure.
                    p_nPulse = System.Convert.ToInt32(_strRecvData.Substring(4, 4), 16);
                    _rtn = true;
                }
            }
            return _rtn;
        }

    }
}
