/*
 * Drives the main form against a controller stub to test online start-up, reading, writing and
 * collating the position table, the controller menu, and failures of the serial link. Each test
 * creates a Controller inside a using block, passing the options that test needs. Where a test
 * needs a known controller state, it first sets that state up with Send. Most tests then call the
 * form's handlers, registering beforehand lambdas for the dialogs and message boxes they expect.
 * The finally blocks clear those answers, close the window and reset any static state a test
 * changed.
 */
using System.Collections;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using Xunit;

namespace XA_PTC1.Tests
{
    // 制御器との通信: オンライン起動、位置データの読込・書込・照合、コントローラメニュー
    public class ControllerTests
    {
        // モード選択に オンライン・制御器のポート で答えて起動処理 (frmMain_Start) を行う
        static void StartOnline(frmMain p_frm)
        {
            // This lambda handles only FrmSelectMode and gives false for any other form: it
            // chooses online mode and the port named by Controller.PORT, then presses OK.
            Ui.Answer(frm =>
            {
                if (!(frm is FrmSelectMode)) { return false; }
                Ui.Field<RadioButton>(frm, "rdoOnline").Checked = true;
                ComboBox cmb = Ui.Field<ComboBox>(frm, "comboPortNo");
                cmb.SelectedIndex = cmb.Items.IndexOf(Controller.PORT);
                Ui.Click(frm, "cmdSelectOk_Click");
                return true;
            });
            Ui.Run(() => p_frm.frmMain_Start());
        }

        // 制御器へ直接コマンドを送る (制御器の状態を用意する)
        static void Send(string p_strCmd, int p_nLen)
        {
            Ui.Run(() =>
            {
                string strRecv;
                // A false result from StartSend fails the test at once, so no test goes on with
                // the controller in an unprepared state.
                Assert.True(Common.g_Comm.StartSend(p_strCmd + "\r\n", p_nLen, out strRecv));
            });
        }

        // 3 番の位置を 1234 pulse にする 0WP
        const string D_WP03_1234 = "0WP03003220004D200000";

        [Fact]
        public void OnlineStartShowsVersionAndControllerTable()
        {
            frmMain frm = MainWindow.Open();
            try
            {
                using (new Controller())
                {
                    // By the stub's 0WP layout, 03 is the position, 0032 the speed 50, 2 the
                    // acceleration and 004D2 the position 1234 pulse. The 7 matches the reply
                    // 0WP03 plus CR LF.
                    Send(D_WP03_1234, 7);
                    StartOnline(frm);
                    Ui.Run(() =>
                    {
                        // Version 1.11 comes from the stub's reply 0RV111TC1.
                        Assert.Equal(Common.GetResourceStr(416) + "1.11", frm.lblStatus.Text);
                        Assert.Equal(Common.GetResourceStr(374), frm.lblFileName.Text);
                        Assert.Equal("XA- 42H-200_ ", frm.lblDeviceType.Text);
                        // Grid row 3 is position 3 because row 0 is the fixed header row; column 4
                        // holds pulses. Position 255 shows the stub's default speed 0x32 = 50, so
                        // the whole table was read.
                        Assert.Equal("1234", frm.flgdData[3, 4].ToString());
                        Assert.Equal("50", frm.flgdData[255, 1].ToString());
                        Assert.True(Common.g_Comm.IsOpen);
                    });
                }
            }
            finally
            {
                Ui.ClearAnswers();
                MainWindow.Close(frm);
            }
        }

        [Fact]
        public void OnlineStartInDirectModeShowsDirectScreenWithPosition()
        {
            frmMain frm = MainWindow.Open();
            try
            {
                using (new Controller("--direct"))
                {
                    // With --direct the stub reports execution mode 0 as the last character of
                    // 0RI, so start-up shows the Direct panel and disables the position menu.
                    StartOnline(frm);
                    Assert.True(Ui.Run(() => Ui.Field<Panel>(frm, "pnlDirect").Visible));
                    Assert.False(Ui.Run(() => frm.mnuPosi.Enabled));
                    // 制御器を 300 pulse へ動かすと、ポート監視タイマが現在位置を表示する
                    Send("0MV000131" + "0012C", 5);
                    Assert.True(Ui.WaitFor(() => frm.lblPosition.Text == "300"));
                }
            }
            finally
            {
                Ui.ClearAnswers();
                // g_Mode is static, so it goes back to Position here whatever the Direct start
                // set.
                Common.g_Mode = Common.ExecMode.Position;
                MainWindow.Close(frm);
            }
        }

        // 旧システムパラメータ: いいえ → 起動失敗で機種選択へ、はい → 0WD7..D と 0WF で更新
        [Fact]
        public void OldSystemParametersFailStartOnNoAndAreUpdatedOnYes()
        {
            frmMain frm = MainWindow.Open();
            bool bDeviceSelect = false;
            try
            {
                using (new Controller("--old-sys"))
                {
                    // --old-sys zeros system-parameter block 7 in the stub, so start-up asks about
                    // an update. Answering No must fail the start and bring up FrmDeviceSelect,
                    // whose OK is pressed.
                    Ui.AnswerMessages(DialogResult.No);
                    Ui.Answer(f =>
                    {
                        if (!(f is FrmDeviceSelect)) { return false; }
                        bDeviceSelect = true;
                        Ui.Click(f, "btnOK_Click");
                        return true;
                    });
                    StartOnline(frm);
                    Assert.True(bDeviceSelect);
                    Assert.Contains(Common.GetResourceStr(37) + "\r\n" + Common.GetResourceStr(38), Ui.Messages);
                    Ui.Run(() =>
                    {
                        // After the failed start, the file label shows string 213, the data counts
                        // as edited, and GetSysParam still finds old system parameters.
                        Assert.Equal(Common.GetResourceStr(213), frm.lblFileName.Text);
                        Assert.True(frm.DataEdit);
                        bool bOld;
                        Assert.True(frm.GetSysParam(out bOld));
                        Assert.True(bOld);
                    });

                    Ui.ClearAnswers();
                    Ui.AnswerMessages(DialogResult.Yes);
                    Ui.Run(() =>
                    {
                        // With Yes answered, CheckSystemParam updates the controller, after which
                        // GetSysParam no longer reports the parameters as old.
                        Assert.True(frm.CheckSystemParam());
                        bool bOld;
                        Assert.True(frm.GetSysParam(out bOld));
                        Assert.False(bOld);
                    });
                }
            }
            finally
            {
                Ui.ClearAnswers();
                MainWindow.Close(frm);
            }
        }

        [Fact]
        public void ReadFromControllerReplacesTheEditedTable()
        {
            frmMain frm = MainWindow.OpenOffline();
            try
            {
                using (new Controller())
                {
                    Send(D_WP03_1234, 7);
                    Ui.AnswerMessages(DialogResult.No);   // 編集内容は保存しない
                    Ui.Run(() =>
                    {
                        // The 500 at grid row 5 is an unsaved edit that the read must overwrite
                        // with the stub's 0. g_PosData counts from 0, so position 3 is
                        // g_PosData[2].
                        frm.flgdData[5, 4] = "500";
                        Ui.Click(frm, "mnuPosiGetfromCt_Click");
                        Assert.Equal(new[] { Common.GetResourceStr(394) }, Ui.Messages);
                        Assert.Equal(1234, Common.g_PosData[2].nPulse);
                        Assert.Equal(0, Common.g_PosData[4].nPulse);
                        Assert.Equal("1234", frm.flgdData[3, 4].ToString());
                        Assert.Equal("0", frm.flgdData[5, 4].ToString());
                        Assert.Equal(Common.GetResourceStr(374), frm.lblFileName.Text);
                        Assert.False(frm.DataEdit);
                    });
                }
            }
            finally
            {
                Ui.ClearAnswers();
                MainWindow.Close(frm);
            }
        }

        [Fact]
        public void WrittenTableReadsBackFromController()
        {
            frmMain frm = MainWindow.OpenOffline();
            try
            {
                using (new Controller())
                {
                    Ui.AnswerMessages(DialogResult.OK);
                    Ui.Run(() =>
                    {
                        frm.flgdData[3, 4] = "1234";
                        // An edited cell gets NormalRedCell. A successful write, which shows
                        // message 375 then 376, returns the cell to NormalCell and clears
                        // DataEdit.
                        Assert.Equal("NormalRedCell", frm.flgdData.GetCellStyle(3, 4).Name);
                        Ui.Click(frm, "mnuPosiSettoCt_Click");
                        Assert.Equal(new[] { Common.GetResourceStr(375), Common.GetResourceStr(376) }, Ui.Messages);
                        Assert.Equal("NormalCell", frm.flgdData.GetCellStyle(3, 4).Name);
                        Assert.False(frm.DataEdit);

                        // Reading back into g_TmpPosData shows that the stub stored position 3
                        // with 1234 pulse and speed 50.
                        Assert.True(frm.ReadPosDataFromCtrl(Common.g_TmpPosData));
                        Assert.Equal(1234, Common.g_TmpPosData[2].nPulse);
                        Assert.Equal(50, Common.g_TmpPosData[2].nVel);
                    });
                }
            }
            finally
            {
                Ui.ClearAnswers();
                MainWindow.Close(frm);
            }
        }

        // 動作中 (0RA が 0) は書き込まない: メッセージ 424
        [Fact]
        public void WriteIsRefusedWhileTheActuatorMoves()
        {
            frmMain frm = MainWindow.OpenOffline();
            try
            {
                using (new Controller("--move-ms 5000"))
                {
                    // The target 02710 = 10000 pulse is the stub's maximum. At a move time of 5000
                    // ms the rate is 10000 × 1000 / 5000 = 2000 pulse/s, so the move takes about 5
                    // s and 0RA reports 0 throughout the write.
                    Send("0MV000131" + "02710", 5);
                    Ui.AnswerMessages(DialogResult.OK);
                    Ui.Run(() =>
                    {
                        frm.flgdData[3, 4] = "1234";
                        Ui.Click(frm, "mnuPosiSettoCt_Click");
                        // Message 424 follows 375, the table stays edited, and position 3 on the
                        // controller keeps its 0 pulse.
                        Assert.Equal(new[] { Common.GetResourceStr(375), Common.GetResourceStr(424) }, Ui.Messages);
                        Assert.True(frm.DataEdit);
                        Assert.True(frm.ReadPosDataFromCtrl(Common.g_TmpPosData));
                        Assert.Equal(0, Common.g_TmpPosData[2].nPulse);
                    });
                }
            }
            finally
            {
                Ui.ClearAnswers();
                MainWindow.Close(frm);
            }
        }

        // ツールバーの照合 → 照合選択 (コントローラと照合) → 照合結果
        [Fact]
        public void CollationWithControllerFindsTheChangedPoint()
        {
            frmMain frm = MainWindow.OpenOffline();
            ArrayList arrResult = null;
            bool bCollation = false;
            try
            {
                using (new Controller())
                {
                    Ui.Answer(f =>
                    {
                        if (!(f is FrmCollation)) { return false; }
                        // The clicks are posted with BeginInvoke so that they run from the form's
                        // message loop after this lambda has returned.
                        f.BeginInvoke((MethodInvoker)delegate
                        {
                            Ui.Click(f, "cmdCollateCt_Click");
                            Ui.Click(f, "cmdClose_Click");
                        });
                        return true;
                    });
                    Ui.Answer(f =>
                    {
                        FrmCollationRst frmRst = f as FrmCollationRst;
                        if (frmRst == null) { return false; }
                        arrResult = frmRst.DataArray;
                        bCollation = frmRst.CollationFlg;
                        Ui.Click(f, "cmdCloseSyogokekka_Click");
                        return true;
                    });
                    Ui.Run(() =>
                    {
                        frm.flgdData[5, 4] = "500";
                        Ui.Click(frm, "tb12_DataVerify_Click");
                    });
                    Assert.True(bCollation);
                    // Only the point edited at grid row 5 differs: g_PosData index 4, with only
                    // flag 4 of the nine set, matching grid column 4.
                    Assert.Single(arrResult);
                    Common.PosErrorData err = (Common.PosErrorData)arrResult[0];
                    Assert.Equal(4, err.nIdx);
                    Assert.Equal(new[] { false, false, false, false, true, false, false, false, false }, err.ErrCol);
                }
            }
            finally
            {
                Ui.ClearAnswers();
                MainWindow.Close(frm);
            }
        }

        // バージョン表示、位置データモード・外部モード (アラームリセットは MotionTests)
        [Fact]
        public void ControllerMenuShowsVersionAndChangesMode()
        {
            frmMain frm = MainWindow.OpenOffline();
            try
            {
                using (new Controller())
                {
                    Ui.AnswerMessages(DialogResult.OK);
                    Ui.Run(() =>
                    {
                        Ui.Click(frm, "mnuContCtversion_Click");
                        // The reply 0RV111TC1 gives version 1.11 in both the message and the
                        // status label.
                        Assert.Equal(Common.GetResourceStr(418) + "1.11" + Common.GetResourceStr(419), Ui.Messages[0]);
                        Assert.Equal(Common.GetResourceStr(416) + "1.11", frm.lblStatus.Text);

                        Ui.Messages.Clear();
                        Ui.Click(frm, "mnuContModeTrancefer_Click");
                        Ui.Click(frm, "mnuContModeGaibu_Click");
                        Assert.Equal(Common.GetResourceStr(70), Ui.Messages[1]);
                        Assert.Equal(Common.GetResourceStr(68), Ui.Messages[3]);
                    });
                }
            }
            finally
            {
                Ui.ClearAnswers();
                MainWindow.Close(frm);
            }
        }

        // 送信中のまま 30 秒待っても次の送信を始められなければ、送らずに通信異常 (-2) を返す
        [Fact]
        public void SendFailsWhenAnotherSendHoldsThePortOver30Seconds()
        {
            using (new Controller())
            {
                bool bInner = true;
                string strInner = null;
                // Timeout 33000 lets the busy send outlast the 30 s that the other senders wait.
                Common.g_Comm.Timeout = 33000;
                // 応答を待つ (イベント処理をしながら) 送信の間に、同じスレッドと別スレッドから送信する
                Task busy = Task.Run(() => Ui.Run(() =>
                {
                    // Posted to the current SynchronizationContext, this send runs on the same
                    // thread while the send below is still waiting and processing events.
                    SynchronizationContext.Current.Post(o =>
                    {
                        bInner = Common.g_Comm.StartSendAndDoEvent("0RV\r\n", 11, out strInner);
                    }, null);
                    string strRecv;
                    // The 0RV reply is 11 bytes, so waiting for 100 keeps this send busy until its
                    // timeout.
                    Common.g_Comm.StartSendAndDoEvent("0RV\r\n", 100, out strRecv);
                }));
                // The pause lets the busy send start before this thread tries its own.
                Thread.Sleep(500);
                string strOuter;
                // Both the other-thread attempt here and the same-thread attempt fail without
                // sending, giving ErrNo -2 and an empty reply.
                Assert.False(Common.g_Comm.StartSend("0RV\r\n", 11, out strOuter));
                Assert.Equal(-2, Common.g_Comm.ErrNo);
                Assert.Equal("", strOuter);
                busy.Wait();
                Assert.False(bInner);
                Assert.Equal("", strInner);
            }
        }

        // 通信が途絶えたら (制御器停止) 通信異常を表示してポートを閉じ、表はそのまま
        [Fact]
        public void LostControllerClosesPortAndKeepsTable()
        {
            frmMain frm = MainWindow.OpenOffline();
            try
            {
                using (new Controller())
                {
                    // With the controller stopped, reading from it shows message 100 and closes
                    // the port. g_PosData[4] keeps the 500 typed at grid row 5, and the data stays
                    // edited.
                    Ui.Call(typeof(Controller), "Script", "--stop");
                    Ui.AnswerMessages(DialogResult.OK);
                    Ui.Run(() =>
                    {
                        frm.flgdData[5, 4] = "500";
                        Ui.Click(frm, "mnuPosiGetfromCt_Click");
                        Assert.StartsWith(Common.GetResourceStr(100), Ui.Messages[0]);
                        Assert.False(Common.g_Comm.IsOpen);
                        Assert.Equal(500, Common.g_PosData[4].nPulse);
                        Assert.True(frm.DataEdit);
                    });
                }
            }
            finally
            {
                Ui.ClearAnswers();
                MainWindow.Close(frm);
            }
        }
    }
}
