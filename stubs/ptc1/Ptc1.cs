// PTC-1 (XA-TC1) コントローラの代替 (stand-in)
// 機器を作り直したものではなく、XA-PTC1 が送るコマンド (0RD, 0WP, 0MP など) に 1 行ずつ応答するだけのプログラム。
// 状態 (ポジションテーブル、パラメータブロック、現在位置、原点復帰・移動完了、出力) を持ち、応答はコマンドと状態から作る。
// 標準入力から "\r\n" (または "\n") で終わるコマンド行を読み、標準出力に "\r\n" で終わる応答を 1 行返す。
// 自分からは何も送らない (Mono では SerialPort.DataReceived が発生しないため)。
// 起動オプション:
//   --direct       実行モード Direct で起動する (0RI の [7] = 0、既定は Position = 2)
//   --alarm NNN    アラーム NNN の状態で起動する: 0MP/0MV/0JR に "0%%NNN" を返す (0AR で解除)
//   --old-sys      システムパラメータ (ブロック7) の SysCode を 0000 で起動する (更新の問い合わせが出る)
//   --pg           PG 機能あり (ブロック0 の [16..17] = 01) で起動する
//   --move-ms N    0MP/0MV の移動にかかる最長時間 ms (既定 200、0 = 即時完了)
using System;
using System.Diagnostics;
using System.IO;
using System.Text;

namespace Ptc1Stub
{
    class Program
    {
        static int Main(string[] args)
        {
            int nExecMode = 2;
            string strAlarm = "";
            bool bOldSys = false;
            bool bPg = false;
            int nMoveMs = 200;

            for (int i = 0; i < args.Length; i++)
            {
                string strValue = (i + 1 < args.Length) ? args[i + 1] : "";
                if (args[i] == "--direct")
                {
                    nExecMode = 0;
                }
                else if (args[i] == "--alarm" && strValue.Length == 3)
                {
                    strAlarm = strValue;
                    i++;
                }
                else if (args[i] == "--old-sys")
                {
                    bOldSys = true;
                }
                else if (args[i] == "--pg")
                {
                    bPg = true;
                }
                else if (args[i] == "--move-ms" && int.TryParse(strValue, out nMoveMs) && nMoveMs >= 0)
                {
                    i++;
                }
                else
                {
                    Console.Error.WriteLine("usage: ptc1.exe [--direct] [--alarm NNN] [--old-sys] [--pg] [--move-ms N]");
                    return 2;
                }
            }

            Controller ctrl = new Controller(nExecMode, strAlarm, bOldSys, bPg, nMoveMs);
            Stream stIn = Console.OpenStandardInput();
            Stream stOut = Console.OpenStandardOutput();
            StringBuilder sbLine = new StringBuilder();
            int nByte;

            // 1 行受信するごとに応答を 1 行送信する
            while ((nByte = stIn.ReadByte()) != -1)
            {
                if (nByte != '\n')
                {
                    sbLine.Append((char)nByte);
                    continue;
                }
                string strCmd = sbLine.ToString().TrimEnd('\r');
                sbLine.Length = 0;
                if (strCmd.Length == 0)
                {
                    continue;
                }
                byte[] arrReply = Encoding.ASCII.GetBytes(ctrl.Answer(strCmd) + "\r\n");
                stOut.Write(arrReply, 0, arrReply.Length);
                stOut.Flush();
            }
            return 0;
        }
    }

    /// <summary>
    /// コントローラの状態と応答
    /// </summary>
    class Controller
    {
        #region 定数

        const string D_VERSION = "111";             // バージョン 1.11
        const string D_CMD_ERR = "0%%001";          // コマンド異常 (エラーリストのキー "01")
        const int D_RDY = 0x40;                     // Out[1] ALM/RDY
        const int D_MOVE = 0x10;                    // Out[1] MOVE
        const int D_INP = 0x08;                     // Out[1] INP
        const int D_HEND = 0x04;                    // Out[1] HEND
        const int D_KIND_MOVE = 0;                  // 移動のみ (0MV、停止)
        const int D_KIND_HOME = 1;                  // 原点復帰 (0MP00)
        const int D_KIND_POINT = 2;                 // ポジション移動 (0MPnn)
        const int D_KIND_JOG = 3;                   // JOG (時間の上限なし)

        #endregion

        #region 状態

        int m_nExecMode;                            // 実行モード 0:Direct 2:Position
        string m_strAlarm;                          // アラーム番号 (空 = なし)
        int m_nMoveMs;                              // 移動の最長時間 (ms)
        string[] m_arrBlock = new string[14];       // パラメータブロック 0..D (16進 32 桁)
        string[] m_arrPosData = new string[256];    // ポジションテーブル 1..255 (16 文字)
        string m_strIn = "0000";                    // 入力 In[0..3]
        int m_nOut0 = 0;                            // 出力 Out[0] (P1..P128)
        int m_nOut1;                                // 出力 Out[1] (状態ビット)
        bool m_bHomed = false;                      // 原点復帰完了
        long m_nPos = 0;                            // 現在位置 (pulse)

        bool m_bMoving = false;                     // 移動中
        long m_nStartPos = 0;                       // 移動開始位置
        long m_nTarget = 0;                         // 目標位置
        double m_dRate = 0;                         // 速度 (pulse/s)
        int m_nKind = D_KIND_MOVE;                  // 完了時の処理
        int m_nPointOut = 0;                        // ポジションの指定出力
        Stopwatch m_swMove = new Stopwatch();

        #endregion

        public Controller(int p_nExecMode, string p_strAlarm, bool p_bOldSys, bool p_bPg, int p_nMoveMs)
        {
            m_nExecMode = p_nExecMode;
            m_strAlarm = p_strAlarm;
            m_nMoveMs = p_nMoveMs;
            m_nOut1 = (m_strAlarm == "") ? D_RDY : 0;

            // ブロック0 原点: HomeOffset 100, HomePush 50, HomeVel 20, HomeOfsVel 20, HomePushVel 5, PG, PgAlarm 0,
            //                 AutoHome 0, PgCheckTimer 10, LsSearchTimer 30, SoftLimit 0, EMG 0, AlarmAutoClear 0, 品種 0
            m_arrBlock[0] = "0064" + "32" + "14" + "14" + "05" + (p_bPg ? "01" : "00") + "0000"
                          + "00" + "0A" + "1E" + "00" + "00" + "00" + "00";
            // ブロック1 軸: XA- 42H-200 (nxadevice.lst " 42H-200",10,500) 種別 2, リード 10, PPR 500, 最大 10000 pulse,
            //               JOG高速 100, 自動運転 0, サイズ 42, 速度 'H', ストローク 200 mm, 0, JOG VEL2 10, 0
            m_arrBlock[1] = "02" + "0A" + "01F4" + "002710" + "64" + "00" + "2A" + "48" + "00C8" + "00" + "0A" + "00";
            // ブロック2 その他: HomeOut 0, オーバーライド無 100%, ゾーン出力 0, Zone1 0, Zone2 0, INP幅 10, 押付保持 10, 予備
            m_arrBlock[2] = "00" + "00" + "64" + "00" + "000000" + "000000" + "0A" + "0A" + "00000000";
            // ブロック7..D システムパラメータ (UpdateSystemParam の書き込み値)
            m_arrBlock[7] = p_bOldSys ? "00000000000000000000000000000000" : "0119012C00E3004B005F010801190000";
            m_arrBlock[8] = "00000000000000000000000000000000";
            m_arrBlock[9] = "32193219321932193219321932190000";
            m_arrBlock[10] = "00000000000000000000000000000000";
            m_arrBlock[11] = "003E003E002C002900290029002C0000";
            m_arrBlock[12] = "00000000000000000000000000000000";
            m_arrBlock[13] = "00640019000000000000000000000000";

            // ポジション初期値: 速度 50, 加速 2, その他 0
            for (int i = 1; i < m_arrPosData.Length; i++)
            {
                m_arrPosData[i] = "0032" + "2" + "0" + "00000" + "0" + "00" + "00";
            }
        }

        /// <summary>
        /// コマンド 1 行に対する応答 (CR LF なし)
        /// </summary>
        public string Answer(string p_strCmd)
        {
            string strOp = (p_strCmd.Length >= 3 && p_strCmd[0] == '0') ? p_strCmd.Substring(1, 2) : "";
            string strPrm = (p_strCmd.Length > 3) ? p_strCmd.Substring(3) : "";
            int nNo;

            UpdateMove();
            switch (strOp)
            {
                //--<< 読み出し >>--
                case "RV":
                    if (strPrm == "") return "0RV" + D_VERSION + "TC1";
                    break;
                case "RD":
                    nNo = BlockNo(strPrm);
                    if (nNo >= 0) return "0RD" + strPrm + m_arrBlock[nNo];
                    break;
                case "RP":
                    if (IsHex(strPrm, 2) && Convert.ToInt32(strPrm, 16) > 0) return "0RP" + strPrm + m_arrPosData[Convert.ToInt32(strPrm, 16)];
                    break;
                case "RA":
                    if (strPrm == "") return "0RA" + (m_bMoving ? "0" : "1");
                    break;
                case "RH":
                    if (strPrm == "") return "0RH" + (m_bHomed ? "1" : "0");
                    break;
                case "RC":
                    if (strPrm == "") return "0RC" + m_nPos.ToString("X5");
                    break;
                case "RX":
                    // エンコーダ値: アプリは round(値/2) - 原点オフセット を表示する
                    if (strPrm == "") return "0RX" + (2 * (m_nPos + Field(0, 4, 4))).ToString("X5");
                    break;
                case "RI":
                    if (strPrm == "") return "0RI" + m_strIn + m_nExecMode.ToString();
                    break;
                case "RO":
                    if (strPrm == "") return "0RO" + m_nOut0.ToString("X2") + m_nOut1.ToString("X2");
                    break;

                //--<< 書き込み >>--
                case "WD":
                    nNo = (strPrm.Length == 33 && IsHex(strPrm.Substring(1), 32)) ? BlockNo(strPrm.Substring(0, 1)) : -1;
                    if (nNo < 0) break;
                    m_arrBlock[nNo] = strPrm.Substring(1).ToUpper();
                    return "0WD" + strPrm.Substring(0, 1);
                case "WE":
                    // パラメータ確定: アプリと同じく原点復帰完了を解除する
                    if (strPrm != "") break;
                    m_bHomed = false;
                    m_nOut1 &= ~D_HEND;
                    return "0WE";
                case "WF":
                    if (strPrm == "") return "0WF";
                    break;
                case "WP":
                    if (!IsHex(strPrm, 18) || Convert.ToInt32(strPrm.Substring(0, 2), 16) == 0) break;
                    m_arrPosData[Convert.ToInt32(strPrm.Substring(0, 2), 16)] = strPrm.Substring(2).ToUpper();
                    return "0WP" + strPrm.Substring(0, 2);
                case "WA":
                    return "0WA";
                case "WO":
                    if (!IsHex(strPrm, 4)) break;
                    m_nOut0 = Convert.ToInt32(strPrm.Substring(0, 2), 16);
                    m_nOut1 = Convert.ToInt32(strPrm.Substring(2, 2), 16);
                    return "0WO" + strPrm;
                case "CM":
                    if (strPrm.Length == 1 && char.IsDigit(strPrm[0])) return "0CM" + strPrm;
                    break;

                //--<< 動作 >>--
                case "MP":
                    if (!IsHex(strPrm, 2)) break;
                    if (m_strAlarm != "") return "0%%" + m_strAlarm;
                    nNo = Convert.ToInt32(strPrm, 16);
                    if (nNo == 0)
                    {
                        // 原点復帰: 原点速度 HomeVel (mm/s)
                        StartMove(0, Field(0, 10, 2) * PulsePerMm(), D_KIND_HOME, 0);
                    }
                    else
                    {
                        // ポジション移動: 速度 [0..3]、位置 [6..10]、指定出力 [11]
                        string strRec = m_arrPosData[nNo];
                        StartMove(Convert.ToInt64(strRec.Substring(6, 5), 16), Convert.ToInt32(strRec.Substring(0, 4), 16) * PulsePerMm(),
                                  D_KIND_POINT, Convert.ToInt32(strRec.Substring(11, 1), 16));
                    }
                    return "0MP" + strPrm;
                case "MV":
                    // 速度 X4, 加速 X, モード 1:絶対 2:相対+ 3:相対-, 位置 X5
                    if (!IsHex(strPrm, 11) || strPrm[5] < '1' || strPrm[5] > '3') break;
                    if (m_strAlarm != "") return "0%%" + m_strAlarm;
                    long nPulse = Convert.ToInt64(strPrm.Substring(6, 5), 16);
                    long nTarget = (strPrm[5] == '1') ? nPulse : (strPrm[5] == '2') ? m_nPos + nPulse : m_nPos - nPulse;
                    StartMove(nTarget, Convert.ToInt32(strPrm.Substring(0, 4), 16) * PulsePerMm(), D_KIND_MOVE, 0);
                    return "0MV";
                case "JR":
                    // JOG 1:+ 2:-、速度 v = 最高速度 (lead*10000/PPR mm/s = 10000 pulse/s) の v/10
                    if (strPrm.Length < 2 || (strPrm[0] != '1' && strPrm[0] != '2') || !IsHex(strPrm.Substring(1), strPrm.Length - 1)) break;
                    if (m_strAlarm != "") return "0%%" + m_strAlarm;
                    StartMove((strPrm[0] == '1') ? MaxPulse() : 0, Math.Max(1, Convert.ToInt32(strPrm.Substring(1), 16)) * 1000.0, D_KIND_JOG, 0);
                    return "0JR";
                case "SP":
                    if (strPrm != "") break;
                    if (m_bMoving)
                    {
                        m_nTarget = m_nPos;
                        m_nKind = D_KIND_MOVE;
                        EndMove();
                    }
                    return "0SP";
                case "AR":
                    if (strPrm != "") break;
                    m_strAlarm = "";
                    m_nOut1 |= D_RDY;
                    return "0AR";
            }
            return D_CMD_ERR;
        }

        #region 移動

        /// <summary>
        /// 移動開始 (0MP/0MV は最長 m_nMoveMs で完了する。JOG は端または 0SP まで)
        /// </summary>
        void StartMove(long p_nTarget, double p_dRate, int p_nKind, int p_nPointOut)
        {
            m_nStartPos = m_nPos;
            m_nTarget = Math.Max(0, Math.Min(MaxPulse(), p_nTarget));
            m_dRate = p_dRate;
            if (p_nKind != D_KIND_JOG)
            {
                m_dRate = (m_nMoveMs == 0) ? double.PositiveInfinity : Math.Max(p_dRate, Math.Abs(m_nTarget - m_nStartPos) * 1000.0 / m_nMoveMs);
            }
            m_nKind = p_nKind;
            m_nPointOut = p_nPointOut;
            if (p_nKind == D_KIND_HOME)
            {
                m_bHomed = false;
                m_nOut1 &= ~D_HEND;
            }
            m_bMoving = true;
            m_nOut1 = (m_nOut1 | D_MOVE) & ~D_INP;
            m_swMove.Restart();
            UpdateMove();
        }

        /// <summary>
        /// 経過時間から現在位置を求め、目標に着いたら移動を完了する
        /// </summary>
        void UpdateMove()
        {
            if (!m_bMoving)
            {
                return;
            }
            long nDist = Math.Abs(m_nTarget - m_nStartPos);
            double dDone = m_dRate * m_swMove.Elapsed.TotalSeconds;
            if (dDone < nDist)
            {
                m_nPos = m_nStartPos + Math.Sign(m_nTarget - m_nStartPos) * (long)dDone;
                return;
            }
            m_nPos = m_nTarget;
            EndMove();
        }

        /// <summary>
        /// 移動完了: 原点復帰なら HEND、ポジション移動なら指定出力を Out[0] に出す
        /// </summary>
        void EndMove()
        {
            m_bMoving = false;
            m_nOut1 = (m_nOut1 & ~D_MOVE) | D_INP;
            if (m_nKind == D_KIND_HOME)
            {
                m_bHomed = true;
                m_nOut1 |= D_HEND;
            }
            else if (m_nKind == D_KIND_POINT)
            {
                m_nOut0 = m_nPointOut;
            }
        }

        #endregion

        #region 補助

        // ブロックの値 (p_nOff は "0RDn" で始まる読み出し応答の文字列上の位置、先頭 "0RDn" が 0..3)
        long Field(int p_nBlock, int p_nOff, int p_nLen)
        {
            return Convert.ToInt64(m_arrBlock[p_nBlock].Substring(p_nOff - 4, p_nLen), 16);
        }

        // 最大パルス (ブロック1 [12..17])
        long MaxPulse()
        {
            return Field(1, 12, 6);
        }

        // 1 mm あたりのパルス数 (PPR / リード)
        double PulsePerMm()
        {
            return (double)Field(1, 8, 4) / Math.Max(1, Field(1, 6, 2));
        }

        // ブロック番号 (0..2, 7..D)、それ以外は -1
        int BlockNo(string p_strNo)
        {
            int nNo = IsHex(p_strNo, 1) ? Convert.ToInt32(p_strNo, 16) : -1;
            return (nNo >= 0 && nNo <= 13 && m_arrBlock[nNo] != null) ? nNo : -1;
        }

        static bool IsHex(string p_str, int p_nLen)
        {
            if (p_str.Length != p_nLen || p_nLen == 0)
            {
                return false;
            }
            foreach (char ch in p_str)
            {
                if (!Uri.IsHexDigit(ch))
                {
                    return false;
                }
            }
            return true;
        }

        #endregion
    }
}
