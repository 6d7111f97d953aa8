/*
 * Wraps one SerialPort for a command/response protocol and for catching unsolicited lines. Init,
 * or the PortNo and Timeout setters, configure the port while it is closed, and PortOpen opens it.
 * StartSend or StartSendAndDoEvent then write a command, read one terminated reply and sort it
 * into success, device error or unexpected answer, leaving a code in ErrNo. The ManualResetEvent
 * m_evEnableSend is signaled while no exchange is running: each send resets it for its whole
 * exchange and sets it again afterwards. While it is signaled, the DataReceived handler that Init
 * attaches gathers incoming text itself and publishes each complete line through ErrData.
 */
using System;
using System.Diagnostics;
using System.IO.Ports;
using System.Text;
using System.Threading;
using System.Windows.Forms;

namespace XA_PTC1
{
    public class CommProc
    {
        public enum ProcStep : int
        {
            E_INIT = 0,     //通信初期化
            E_SEND,         //送信開始
            E_STOPWATCH,    //タイムアウト時間測定
            E_RECIVE,       //受信開始
            E_COMPLETE,     //送受信完了
            E_ERROR         //エラー
        };

        private int m_nStep;
        private SerialPort m_Comm;
        /// <summary>
        /// Result code of the last exchange: 0 before a send starts, -1 when the port was not open,
        /// -2 for a read or write exception or a 30 second wait for the previous send, otherwise a
        /// Common.ErrorType value.
        /// </summary>
        private int m_nErrNo;
        private frmMain m_pParent;

        public frmMain frmMain { get { return m_pParent; } set { m_pParent = value; } }
        /// <summary>
        /// Takes only the number and builds the name, so 3 becomes "COM3".
        /// </summary>
        public int PortNo { set { m_Comm.PortName = "COM" + value.ToString(); } }
        public string PortName { get { return m_Comm.PortName; } }
        /// <summary>
        /// Sets ReadTimeout, which bounds ReadLine in both send methods and the polling loop in
        /// StartSendAndDoEvent.
        /// </summary>
        public int Timeout { set { m_Comm.ReadTimeout = value; } }
        public int Step { get { return m_nStep; } set { m_nStep = value; } }
        public string ErrData { get { return m_strErrData; } set { m_strErrData = value; } }
        public int ErrNo { get { return m_nErrNo; } set { m_nErrNo = value; } }
        /// <summary>
        /// Reports false rather than throwing when no SerialPort exists.
        /// </summary>
        public bool IsOpen { get { return ( m_Comm != null ? m_Comm.IsOpen : false ); } }


        // コマンドストップアクセス用
        private string m_strErrData = "";
        /// <summary>
        /// Holds text read by DataRecive until a CR LF arrives; it is then moved into m_strErrData.
        /// </summary>
        private string m_strErrTmpData = "";

        /// <summary>
        /// Created signaled so the first send need not wait; the object is also the lock target
        /// shared by the send methods and DataRecive.
        /// </summary>
        private ManualResetEvent m_evEnableSend = new ManualResetEvent(true);

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public CommProc()
        {
            m_Comm = new SerialPort();
        }

        /// <summary>
        /// デストラクタ
        /// </summary>
        ~CommProc()
        {
            // Closes the port if it is still open when the object is collected.
            PortClose();
        }

        /// <summary>
        /// コネクション初期化
        /// </summary>
        /// <param name="p_strPort"></param>
        /// <param name="p_nBaudRate"></param>
        /// <param name="p_Parity"></param>
        /// <param name="p_nDataBits"></param>
        /// <param name="p_StopBits"></param>
        /// <param name="p_strTerminal"></param>
        /// <param name="p_nReciveTimeout"></param>
        /// <param name="p_nReadBuffSize"></param>
        /*****************************************************************************/
        // 関 数 名 ： Init
        // 概    要 ： プロパティ設定
        // 引    数 ： p_strPort  (I/ ) COMポート番号
        //            p_nBaudRate (I/ ) ボーレート
        //            p_Parity    (I/ ) パーティ
        //            p_nDataBits (I/ ) データビット
        //            p_StopBits  (I/ ) ストップビット
        //            p_strTerminal(I/ ) 終端文字
        //            p_nReciveTimeout(I/ ) タイムアウト
        //            p_nReadBuffSize(I/ ) 受信バッファ
        // 戻 り 値 ： なし
        /*****************************************************************************/
        public void Init
        (
            string p_strPort,
            int p_nBaudRate,
            System.IO.Ports.Parity p_Parity,
            int p_nDataBits,
            System.IO.Ports.StopBits p_StopBits,
            string p_strTerminal,
            int p_nReciveTimeout,
            int p_nReadBuffSize
        )
        {
            //ポートのオープン＆クローズ
            PortClose();

            // The port is closed just before this, because SerialPort refuses a new PortName while
            // it is open.
            m_Comm.PortName = p_strPort;
            m_Comm.BaudRate = p_nBaudRate;
            m_Comm.Parity = p_Parity;
            m_Comm.DataBits = p_nDataBits;
            m_Comm.StopBits = p_StopBits;
            // ReadLine reads up to this terminator and removes it from the string it returns.
            m_Comm.NewLine = p_strTerminal;
            m_Comm.ReadTimeout = p_nReciveTimeout;
            m_Comm.ReadBufferSize = p_nReadBuffSize;
            // Attaches DataRecive, which reads bytes only while no send holds the event reset.
            m_Comm.DataReceived += new SerialDataReceivedEventHandler(this.DataRecive);
        }

        /// <summary>
        /// ポートオープン
        /// </summary>
        /// <returns></returns>
        /*****************************************************************************/
        // 関 数 名 ： PortOpen
        // 概    要 ： ポートオープン
        // 引    数 ： なし
        // 戻 り 値 ： 成功：true、失敗：false
        //            
        /*****************************************************************************/
        public bool PortOpen()
        {
            bool bRet = true;
            // Closes any open handle first, so calling PortOpen again reopens the port instead of
            // failing on an already open one.
            this.PortClose();

            try
            {
                m_Comm.Open();
            }
            catch
            {
                // Any failure to open, such as a missing or busy COM port, shows message 109 and
                // gives false instead of throwing.
                Common.DispMessage(109);
                bRet = false;
            }

            return bRet;
        }

        /// <summary>
        /// ポートを閉じる
        /// </summary>
        /*****************************************************************************/
        // 関 数 名 ： PortClose
        // 概    要 ： ポートを閉じる
        // 引    数 ： なし
        // 戻 り 値 ： なし
        /*****************************************************************************/
        public void PortClose()
        {
            // Close is skipped when the port is not open, so this can be called at any time,
            // including from Init and the finalizer.
            if (m_Comm.IsOpen)
            {
                m_Comm.Close();
            }
        }

        /// <summary>
        /// 通信開始
        /// </summary>
        /// <param name="p_strSend"></param>
        /// <param name="p_nReciveNum"></param>
        /// <param name="p_strRecive"></param>
        /// <returns></returns>
        /*****************************************************************************/
        // 関 数 名 ： StartSend
        // 概    要 ： 送信開始(コマンドｽﾄｯﾌﾟｱｸｾｽ用)
        // 引    数 ： p_strSend       (I/ ) 送信文字列
        //            p_nReciveNum    (I/ ) 受信文字数(受信文字数を指定しても文字列のみが戻り値に格納される。)
        //            p_strRecive     (O/ ) 戻り値
        // 戻 り 値 ： 成功：true、失敗：false
        //            
        /*****************************************************************************/
        public bool StartSend(string p_strSend, int p_nReciveNum, out string p_strRecive)
        {
            bool ret = true;
            p_strRecive = "";
            if (m_Comm.IsOpen)
            {
                // Waits up to 30 seconds for an exchange running on another thread to finish; if
                // the event never returns to signaled, this call fails with ErrNo -2 without
                // writing.
                if (m_evEnableSend.WaitOne(30000, false))
                {
                    // Reset happens under the same lock that DataRecive holds while it tests the
                    // event, so the handler cannot start reading after this point and take the
                    // reply meant for ReadLine.
                    lock (m_evEnableSend) { m_evEnableSend.Reset(); }
                    ErrNo = 0;
                    try
                    {
                        m_Comm.Write(p_strSend);

                        // ReadLine blocks until the terminator arrives or ReadTimeout passes, and
                        // a timeout lands in the catch below. CR LF is appended so that
                        // p_nReciveNum counts the terminator: a 10 character reply must be 8
                        // characters plus CR LF.
                        p_strRecive = m_Comm.ReadLine() + "\r\n";
                        System.Threading.Thread.Sleep(1);
                        // Any reply containing "0%%000" is taken as success at once, and the
                        // prefix and length checks below are skipped.
                        if (p_strRecive.IndexOf("0%%000") == -1)
                        {
                            // A reply containing "0%%" but not "0%%000" is a device error, and
                            // only the text from the last "0%%" onwards is returned.
                            if (p_strRecive.IndexOf("0%%") >= 0)
                            {
                                //エラー受信
                                p_strRecive = p_strRecive.Substring(p_strRecive.LastIndexOf("0%%"));
                                // The reply must start with the same three characters as the
                                // command. A reply that was only a terminator is "\r\n", so
                                // Substring(0, 3) throws and the catch turns it into ErrNo -2.
                                ret = false;
                                ErrNo = (int)Common.ErrorType.DriverErrResponse;
                            }
                            else if (p_strRecive.Substring(0, 3).CompareTo(p_strSend.Substring(0, 3)) != 0)
                            {
                                //応答受信
                                ret = false;
                                ErrNo = (int)Common.ErrorType.UnknownResponse;
                                // The returned text joins both strings for display, for example
                                // "[SendData] : ABC1[RecvData] : XYZ\r\n".
                                p_strRecive = "[SendData] : " + p_strSend + "[RecvData] : " + p_strRecive;
                            }
                            else if (p_strRecive.Length != p_nReciveNum)
                            {
                                //データ長
                                ret = false;
                                ErrNo = (int)Common.ErrorType.UnknownResponse;
                                p_strRecive = "[SendData] : " + p_strSend + "[RecvData] : " + p_strRecive;
                            }
                        }
                    }
                    catch
                    {
                        //通信エラー
                        ret = false;
                        // The catch takes every exception, so the Set below always runs and later
                        // sends are not blocked.
                        ErrNo = -2;
                    }
                    // Signals the event again, which lets the next send and DataRecive proceed.
                    m_evEnableSend.Set();
                }
                else
                {
                    //送信中のまま (送信待ちタイムアウト)
                    ret = false;
                    ErrNo = -2;
                }
            }
            else
            {
                ret = false;
                // No write is attempted when the port is closed.
                ErrNo = -1;
            }

            return ret;
        }

        /// <summary>
        /// 通信開始（イベント実行中に処理を待たない通信）
        /// </summary>
        /// <param name="p_strSend"></param>
        /// <param name="p_nReciveNum"></param>
        /// <param name="p_strRecive"></param>
        /// <returns></returns>
        /*****************************************************************************/
        // 関 数 名 ： StartSendAndDoEvent
        // 概    要 ： 送信開始(オペレコ初期化用)
        // 引    数 ： p_strSend       (I/ ) 送信文字列
        //            p_nReciveNum    (I/ ) 受信文字数(受信文字数を指定しても文字列のみが戻り値に格納される。)
        //            p_strRecive     (O/ ) 戻り値
        // 戻 り 値 ： 成功：true、失敗：false
        /*****************************************************************************/
        public bool StartSendAndDoEvent(string p_strSend, int p_nReciveNum, out string p_strRecive)
        {
            bool ret = true;
            p_strRecive = "";
            if (m_Comm.IsOpen)
            {
                if (m_evEnableSend.WaitOne(30000, false))
                {
                    // Same reset under lock as in StartSend, which keeps DataRecive from reading
                    // the reply.
                    lock (m_evEnableSend) { m_evEnableSend.Reset(); }
                    ErrNo = 0;
                    try
                    {
                        m_Comm.Write(p_strSend);

                        // 受信待ち
                        // timeoutチェック
                        Stopwatch l_stopWatch = new Stopwatch();
                        l_stopWatch.Start();
                        // Polls until all but the two terminator characters have arrived or
                        // ReadTimeout milliseconds pass. With p_nReciveNum of 10, it waits for 8
                        // buffered bytes.
                        while (m_Comm.BytesToRead < p_nReciveNum - 2 && l_stopWatch.Elapsed.TotalMilliseconds < m_Comm.ReadTimeout)
                        {
                            // Pumps the UI message loop so the form keeps repainting and handling
                            // input while waiting; other event handlers can therefore run during
                            // this call.
                            Application.DoEvents();
                            System.Threading.Thread.Sleep(1);
                        }

                        //タイムアウトチェック
                        if (l_stopWatch.Elapsed.TotalMilliseconds < m_Comm.ReadTimeout)
                        {
                            // Reads only if the wait ended before the timeout. ReadLine can still
                            // block up to ReadTimeout if the terminator has not yet arrived.
                            p_strRecive = m_Comm.ReadLine() + "\r\n";
                        }

                        System.Threading.Thread.Sleep(1);

                        // On a timeout p_strRecive is still empty, so it contains no "0%%" and
                        // falls to the length check.
                        if (p_strRecive.IndexOf("0%%000") == -1)
                        {
                            if (p_strRecive.IndexOf("0%%") >= 0)
                            {
                                //エラー受信
                                p_strRecive = p_strRecive.Substring(p_strRecive.LastIndexOf("0%%"));
                                ret = false;
                                ErrNo = (int)Common.ErrorType.DriverErrResponse;
                            }
                            else if (p_strRecive.Length != p_nReciveNum)
                            {
                                //データ長
                                ret = false;
                                // The length check comes before the prefix check here, so an empty
                                // reply after a timeout gives UnknownResponse instead of an
                                // exception from Substring.
                                ErrNo = (int)Common.ErrorType.UnknownResponse;
                                p_strRecive = "[SendData] : " + p_strSend + "[RecvData] : " + p_strRecive;
                            }
                            else if (p_strRecive.Substring(0, 3).CompareTo(p_strSend.Substring(0, 3)) != 0)
                            {
                                //応答受信
                                ret = false;
                                ErrNo = (int)Common.ErrorType.UnknownResponse;
                                p_strRecive = "[SendData] : " + p_strSend + "[RecvData] : " + p_strRecive;
                            }
                        }
                    }
                    catch
                    {
                        ret = false;
                        ErrNo = -2;
                    }
                    // Reached after success and after every caught exception, so the event is
                    // always signaled again.
                    m_evEnableSend.Set();
                }
                else
                {
                    //送信中のまま (送信待ちタイムアウト)
                    ret = false;
                    ErrNo = -2;
                }
            }
            else
            {
                ret = false;
                ErrNo = -1;
            }
            return ret;
        }

        /// <summary>
        /// コマンドストップアクセスデータ受信
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        /*****************************************************************************/
        // 関 数 名 ： DataRecive
        // 概    要 ： 受信データチェック（ｺﾏﾝﾄﾞｽﾄｯﾌﾟｱｸｾｽ用)
        // 引    数 ： sender       (I/ ) イベント発生ｵﾌﾞｼﾞｪｸﾄ
        //            e            (I/ ) イベント
        // 戻 り 値 ： なし
        /*****************************************************************************/
        private void DataRecive(object sender, SerialDataReceivedEventArgs e)
        {
            // 送信開始 (Reset) と重ならないように排他する
            lock (m_evEnableSend)
            if (m_evEnableSend.WaitOne(0, false))
            {
                //送信していない時はコマンドストップアクセス
                SerialPort mySerialPort = (SerialPort)sender;
                // Each event reads at most 1024 bytes; any remainder stays buffered for the next
                // event.
                byte[] ReadBytes = new byte[1024];
                // DataReceived can fire with nothing left to read, so an empty buffer is skipped.
                if (mySerialPort.BytesToRead > 0)
                {
                    int nRes = mySerialPort.Read(ReadBytes, 0, 1024);
                    // Bytes are decoded as Shift_JIS and added to the pending text, since one line
                    // may arrive across several events.
                    m_strErrTmpData += Encoding.GetEncoding("Shift_JIS").GetString(ReadBytes, 0, nRes);
                    // Nothing is published until the pending text holds a CR LF.
                    if (m_strErrTmpData.IndexOf("\r\n") >= 0)
                    {
                        if (m_strErrTmpData.IndexOf("0%%") >= 0)
                        {
                            // When the line holds "0%%", only the part from its last occurrence is
                            // kept, as the send methods do with error replies.
                            m_strErrTmpData = m_strErrTmpData.Substring(m_strErrTmpData.LastIndexOf("0%%"));
                        }
                        // Publishes the completed line for the ErrData getter and clears the
                        // pending text for the next line.
                        m_strErrData = m_strErrTmpData;
                        m_strErrTmpData = "";
                    }
                }
            }
        }
    }
}
