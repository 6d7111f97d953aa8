/*
 * Drives the main form and its dialogs against a controller object created per test in a using
 * block. The tests cover I/O monitoring, teaching, program and range test runs, step, pause, stop
 * and repeat behaviour, direct-mode jogging and moves, input range limits, and alarm display. Each
 * test opens the main window offline and closes it in finally. Tests that move the axis save the
 * shared global nOfsPulse and put it back, and the direct-mode test also saves g_Mode and nWithPG.
 * Tests that write points or program cells reset them, so the next test starts from the same
 * state.
 */
using System;
using System.Drawing;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using C1.Win.C1FlexGrid;
using Xunit;

namespace XA_PTC1.Tests
{
    // I/O モニタ、ティーチング、テスト動作、ダイレクトモード、アラーム (制御器スタンドインに対して)
    public class MotionTests
    {
        #region 補助

        // モーダルダイアログを開くハンドラを別スレッドから呼ぶ (ダイアログが閉じると完了する)
        static Task Open(object p_Target, string p_strHandler)
        {
            // The handler runs on a pool thread, so a modal dialog it opens does not block the
            // test, which can then find and drive that dialog. Callers wait on the returned task
            // with a 10-second limit after closing the dialog.
            return Task.Run(() => Ui.Run(() => Ui.Click(p_Target, p_strHandler)));
        }

        // 開いている p_strName のフォーム (なければ null)
        static Form OpenForm(string p_strName)
        {
            // Only a visible form counts, so a form of that type that exists but is hidden is
            // skipped. The first match in the open-forms list is returned.
            foreach (Form frm in Application.OpenForms)
            {
                if (frm.GetType().Name == p_strName && frm.Visible) { return frm; }
            }
            return null;
        }

        // コントローラの現在位置 (pulse)
        static long Position(frmMain p_Form)
        {
            // Reads the position using nWithPG == 1 as the with-PG flag and the shared nOfsPulse
            // as the offset. A failed read fails the test instead of returning an unset value.
            return Ui.Run(() =>
            {
                long nPulse;
                Assert.True(p_Form.GetCurrentPos(Common.g_DeviceData.nWithPG == 1, Common.g_DeviceData.nOfsPulse, out nPulse));
                return nPulse;
            });
        }

        // テスト動作: ポイント 1..3 (1000/2000/3000 pulse、出力 1/2/3) をコントローラに書き込む
        static void WritePoints(frmMain p_Form)
        {
            Ui.Run(() =>
            {
                // Index i becomes point i + 1, so i = 0 gives 1000 pulses and output 1, and i = 2
                // gives 3000 pulses and output 3. The write to the controller must succeed.
                for (int i = 0; i < 3; i++)
                {
                    Common.g_PosData[i].nPulse = (i + 1) * 1000;
                    Common.g_PosData[i].nOut = i + 1;
                }
                Assert.True(p_Form.WritePosDataToCtrl());
            });
        }

        // テスト動作を始め、終わって操作が戻るまで待つ
        static void RunTest(frmMain p_Form, string p_strHandler)
        {
            Ui.Run(() => Ui.Click(p_Form, p_strHandler));
            // A run counts as finished only when the move button is enabled again and the tab
            // control is back to two pages; either condition alone is not enough.
            Assert.True(Ui.WaitFor(() => p_Form.cmdMove.Enabled && p_Form.SSTab1.TabPages.Count == 2));
        }

        #endregion

        [Fact]
        public void IoMonitorShowsStateAndSwitchesAnOutput()
        {
            frmMain frm = MainWindow.OpenOffline();
            try
            {
                using (new Controller())
                {
                    // The monitor is modal, so it is opened on another thread and picked up from
                    // the open forms once its ALM/RDY image is shown.
                    Task dialog = Open(frm, "tb14_Monitor_Click");
                    FrmIoMonitor io = null;
                    Assert.True(Ui.WaitFor(() => (io = (FrmIoMonitor)OpenForm("FrmIoMonitor")) != null && io.imgALMRDY.Visible));
                    // 入力: SO (実行モード 2)、出力: ALM/RDY のみ
                    Assert.True(Ui.Run(() => io.imgSO.Visible && !io.imgOutputP4.Visible && io.lblValueOut.Text == "0"));

                    // 出力をダブルクリックで切り替えると、コントローラから読み返した状態が表示される
                    Ui.Run(() => Ui.Call(io, "imgOutputP4W_DoubleClick", io, EventArgs.Empty));
                    // Switching output P4 on must show the P4 image and output value 4; switching
                    // it off brings both back to 0.
                    Assert.True(Ui.WaitFor(() => io.imgOutputP4.Visible && io.lblValueOut.Text == "4"));
                    Ui.Run(() => Ui.Call(io, "imgOutputP4_DoubleClick", io, EventArgs.Empty));
                    Assert.True(Ui.WaitFor(() => !io.imgOutputP4.Visible && io.lblValueOut.Text == "0"));

                    // Closing the monitor ends the modal call, so the task that opened it must
                    // finish within 10 seconds.
                    Ui.Run(() => Ui.Click(io, "cmdIoWinClose_Click"));
                    Assert.True(dialog.Wait(10000));
                }
            }
            finally
            {
                MainWindow.Close(frm);
            }
        }

        [Fact]
        public void TeachingTakesTheJoggedPositionIntoThePoint()
        {
            frmMain frm = MainWindow.OpenOffline();
            // The offset is a shared global that the position reads depend on, so it is restored
            // in finally for later tests.
            long nOfs = Common.g_DeviceData.nOfsPulse;
            try
            {
                using (new Controller())
                {
                    // コントローラから読んだ表 (赤字なし)
                    Ui.Run(() => frm.SetPositionData(Common.g_PosData, true, false));
                    Task dialog = Open(frm, "mnuViewTeaching_Click");
                    Form teach = null;
                    Assert.True(Ui.WaitFor(() => (teach = OpenForm("FrmTeaching")) != null));
                    Ui.Run(() =>
                    {
                        // Selects the cell for the third point before jogging, so that Teach
                        // stores into g_PosData[2] as checked below.
                        DataGridView grid = Ui.Field<C1FlexGrid>(teach, "flgdTeaching");
                        grid.CurrentCell = grid[0, 2];
                        Ui.Call(teach, "cmdJOG_Fwd_MouseDown", null, null);
                    });
                    Thread.Sleep(300);
                    Ui.Run(() => Ui.Call(teach, "cmdJOG_MouseUp", null, null));
                    // After a 300 ms forward jog, the position must be between 1 and 9999 pulses,
                    // and the teaching form must show the same number.
                    long nPos = Position(frm);
                    Assert.InRange(nPos, 1, 9999);
                    Assert.Equal(nPos.ToString(), Ui.Run(() => Ui.Field<Label>(teach, "lblCurrentPos").Text));

                    Ui.Run(() =>
                    {
                        // Teach takes the current position into the selected point, and OK closes
                        // the modal teaching form so its task completes.
                        Ui.Click(teach, "cmdTeach_Click");
                        Ui.Field<Button>(teach, "cmdOK").PerformClick();
                    });
                    Assert.True(dialog.Wait(10000));
                    Ui.Run(() =>
                    {
                        // The taught value must land in g_PosData[2] and in row 3, column 4 of the
                        // main grid, drawn in red. Row 2, which still holds the value as read,
                        // must not be red.
                        Assert.Equal(nPos, Common.g_PosData[2].nPulse);
                        Assert.Equal(nPos.ToString(), frm.flgdData[3, 4].ToString());
                        Assert.Equal(Color.Red, frm.flgdData.GetCellStyle(3, 4).ForeColor);
                        Assert.NotEqual(Color.Red, frm.flgdData.GetCellStyle(2, 4).ForeColor);
                    });
                }
            }
            finally
            {
                Common.g_DeviceData.nOfsPulse = nOfs;
                MainWindow.Close(frm);
            }
        }

        [Fact]
        public void TestRunMovesThroughProgramAndRangeAndHomes()
        {
            frmMain frm = MainWindow.OpenOffline();
            long nOfs = Common.g_DeviceData.nOfsPulse;
            try
            {
                using (new Controller())
                {
                    // Points 1 to 3 are 1000, 2000 and 3000 pulses with outputs 1, 2 and 3.
                    WritePoints(frm);
                    C1FlexGrid grid = Ui.Field<C1FlexGrid>(frm, "flgdProgram");

                    // プログラム移動 (連続): 原点復帰してから 1, 2, 3
                    Ui.Run(() => { grid[1, 1] = "1"; grid[1, 2] = "2"; grid[1, 3] = "3"; });
                    RunTest(frm, "cmdMove_Click");
                    Ui.Run(() =>
                    {
                        // Ending at point 3 shows 3000 pulses and output value 3. That value
                        // lights output images 1 and 2 but not 4. The home lamp is green after the
                        // homing that starts the run.
                        Assert.Equal("3", frm.lblCompleteNo.Text);
                        Assert.Equal("3000", frm.lblCurrentPos.Text);
                        Assert.True(frm.picOut1.Visible && frm.picOut2.Visible && !frm.picOut4.Visible);
                        Assert.True(Ui.Field<PictureBox>(frm, "imgHomeGreen").Visible);
                    });

                    // 範囲指定: 1..2
                    Ui.Run(() =>
                    {
                        // Start 1 and end 2 run points 1 and 2 only, so the run ends at 2000
                        // pulses with output 2: image 2 on, image 1 off.
                        Ui.Field<HScrollBar>(frm, "updownStartPosiNo").Value = 1;
                        Ui.Field<HScrollBar>(frm, "updownEndPosiNo").Value = 2;
                    });
                    RunTest(frm, "cmdSelectMove_Click");
                    Ui.Run(() =>
                    {
                        Assert.Equal("2", frm.lblCompleteNo.Text);
                        Assert.Equal("2000", frm.lblCurrentPos.Text);
                        Assert.True(!frm.picOut1.Visible && frm.picOut2.Visible);
                    });

                    // 原点復帰、クリア
                    Ui.Run(() =>
                    {
                        // Homing reports H0 at 0 pulses, and data clear empties the program cells
                        // filled above.
                        Ui.Click(frm, "cmdHome_Click");
                        Assert.Equal("H0", frm.lblCompleteNo.Text);
                        Assert.Equal("0", frm.lblCurrentPos.Text);
                        Ui.Click(frm, "cmdDataClear_Click");
                        Assert.Equal("", grid[1, 1]);
                    });
                }
            }
            finally
            {
                // Puts the point table written by WritePoints back to its initial state.
                Ui.Run(() => frm.InitPositionData());
                Common.g_DeviceData.nOfsPulse = nOfs;
                MainWindow.Close(frm);
            }
        }

        // 1 ステップは 1 点ずつ進む。繰り返しは待機時間をおいて最後の点から最初の点に戻る。
        // 一時停止の後は次の点から、停止の後は最初の点から
        [Fact]
        public void TestRunStepsRepeatsPausesAndStops()
        {
            frmMain frm = MainWindow.OpenOffline();
            long nOfs = Common.g_DeviceData.nOfsPulse;
            try
            {
                using (new Controller())
                {
                    WritePoints(frm);
                    C1FlexGrid grid = Ui.Field<C1FlexGrid>(frm, "flgdProgram");
                    Ui.Run(() => { grid[1, 1] = "1"; grid[1, 2] = "2"; grid[1, 3] = "3"; });
                    Func<string> done = () => Ui.Run(() => frm.lblCompleteNo.Text);
                    Action step = () =>
                    {
                        // Step mode is selected each time because repeat switches the form to
                        // continuous mode.
                        Ui.Run(() => frm.optSelectMode_Step.Checked = true);
                        RunTest(frm, "cmdMove_Click");
                    };
                    // 連続・繰り返し・待機時間 p_strTimer x 0.1 s で始める
                    Action<string> repeat = (strTimer) => Ui.Run(() =>
                    {
                        Ui.Field<RadioButton>(frm, "optSelectMode_Continue").Checked = true;
                        frm.chkRepeat.Checked = true;
                        frm.chkTimerUse.Checked = true;
                        // The text is in tenths of a second. "50" waits 5 s between points, which
                        // leaves time to pause or stop during the wait, while "1" waits only 0.1
                        // s.
                        Ui.Field<TextBox>(frm, "txtTimer").Text = strTimer;
                        // The click is not followed by a wait for the move button, because a
                        // repeating run does not give control back on its own.
                        Ui.Click(frm, "cmdMove_Click");
                    });
                    Action<string> stop = (strHandler) =>
                    {
                        Ui.Run(() => Ui.Click(frm, strHandler));
                        // Both pause and stop must give the move button back.
                        Assert.True(Ui.WaitFor(() => frm.cmdMove.Enabled));
                    };

                    step();
                    Assert.Equal("1", done());

                    // 2 の後の待機中に一時停止 → 次は 3
                    repeat("50");
                    // With the 5 s wait after each point, reaching point 2 leaves time to pause
                    // before the run moves on.
                    Assert.True(Ui.WaitFor(() => frm.lblCompleteNo.Text == "2"));
                    stop("cmdTmpStop_Click");
                    step();
                    Assert.Equal("3", done());

                    // 1 の後の待機中に停止 → 次は 1
                    repeat("50");
                    Assert.True(Ui.WaitFor(() => frm.lblCompleteNo.Text == "1"));
                    stop("cmdStop_Click");
                    step();
                    Assert.Equal("1", done());

                    // 繰り返し: 3 の後も止まらず 1 へ
                    repeat("1");
                    Assert.True(Ui.WaitFor(() => frm.lblCompleteNo.Text == "3"));
                    // With a 0.1 s wait, the run passes point 3 and comes back to point 1 while
                    // the move button is still disabled, showing the run has not ended. It is then
                    // stopped so no run is left going.
                    Assert.True(Ui.WaitFor(() => frm.lblCompleteNo.Text == "1" && !frm.cmdMove.Enabled));
                    stop("cmdStop_Click");
                }
            }
            finally
            {
                Ui.Run(() => frm.InitPositionData());
                Common.g_DeviceData.nOfsPulse = nOfs;
                MainWindow.Close(frm);
            }
        }

        [Fact]
        public void DirectModeJogsStepsMovesAndSwitchesServo()
        {
            frmMain frm = MainWindow.OpenOffline();
            // The mode and the with-PG flag are shared globals, so they are saved together with
            // the offset and restored in finally.
            Common.ExecMode mode = Common.g_Mode;
            int nWithPG = Common.g_DeviceData.nWithPG;
            long nOfs = Common.g_DeviceData.nOfsPulse;
            try
            {
                using (new Controller("--direct --pg"))
                {
                    Ui.Run(() =>
                    {
                        Common.ExecMode exec = Common.ExecMode.Position;
                        // Both reads from the controller must succeed, and the mode must come back
                        // as Direct although exec starts as Position. Only then is the direct
                        // screen shown.
                        Assert.True(frm.GetWithPgMode(Common.g_DeviceData) && frm.GetExecMode(ref exec));
                        Assert.Equal(Common.ExecMode.Direct, exec);
                        frm.DispDirectScreen();
                        Assert.True(frm.chkSarvoOn.Visible);
                    });

                    // 連続: 押している間だけ動く (最初に原点復帰)
                    Ui.Run(() => Ui.Call(frm, "cmdJOG_Fwd_MouseDown", null, null));
                    // Holding forward for 300 ms moves the axis to between 1 and 9000 pulses.
                    // Reading again 200 ms later must give the same value, showing that motion
                    // stopped on release.
                    Thread.Sleep(300);
                    Ui.Run(() => Ui.Call(frm, "cmdJOG_Fwd_MouseUp", null, null));
                    long nPos = Position(frm);
                    Assert.InRange(nPos, 1, 9000);
                    Thread.Sleep(200);
                    Assert.Equal(nPos, Position(frm));
                    // The position label must catch up with the value read from the controller.
                    Assert.True(Ui.WaitFor(() => frm.lblPosition.Text == nPos.ToString()));

                    // 1, 10, 100 パルス
                    Action<string, string, long> inch = (strOpt, strButton, nExpect) =>
                    {
                        Ui.Run(() =>
                        {
                            Ui.Field<RadioButton>(frm, strOpt).Checked = true;
                            Ui.Call(frm, strButton, null, null);
                        });
                        // Each inching press moves exactly the chosen amount from the current
                        // position. Starting at nPos, +1 gives nPos + 1, +10 gives nPos + 11, and
                        // -100 gives nPos + 11 - 100 = nPos - 89.
                        Assert.True(Ui.WaitFor(() => Position(frm) == nExpect));
                    };
                    inch("optJOG_1pls", "cmdJOG_Fwd_MouseDown", nPos + 1);
                    inch("optJOG_10pls", "cmdJOG_Fwd_MouseDown", nPos + 11);
                    inch("optJOG_100pls", "cmdJOG_Bck_MouseDown", nPos - 89);

                    // 絶対、相対 (+)、相対 (-)
                    Action<string, string, long> move = (strWay, strPos, nExpect) =>
                    {
                        Ui.Run(() =>
                        {
                            Ui.Field<RadioButton>(frm, strWay).Checked = true;
                            Ui.Field<TextBox>(frm, "txtPos").Text = strPos;
                            // A velocity of 100 lies within the 200 maximum that the range test
                            // accepts.
                            Ui.Field<TextBox>(frm, "txtVel").Text = "100";
                            Ui.Click(frm, "btnDirectMove_Click");
                        });
                        // Absolute 2000 goes to 2000, relative + 500 then gives 2500, and relative
                        // - 300 gives 2200.
                        Assert.True(Ui.WaitFor(() => Position(frm) == nExpect));
                    };
                    move("rdoAbsolute", "2000", 2000);
                    move("rdoRelativeP", "500", 2500);
                    move("rdoRelativeM", "300", 2200);
                    Assert.True(Ui.WaitFor(() => frm.lblPosition.Text == "2200"));

                    // サーボ OFF で JOG を止め、ON で戻す
                    Ui.Run(() =>
                    {
                        // Servo off must disable both the JOG frame and the forward button, and
                        // servo on must enable both again.
                        frm.chkSarvoOn.Checked = false;
                        Assert.False(frm.Frame1.Enabled || frm.cmdJOG_Fwd.Enabled);
                        frm.chkSarvoOn.Checked = true;
                        Assert.True(frm.Frame1.Enabled && frm.cmdJOG_Fwd.Enabled);
                    });
                }
            }
            finally
            {
                Common.g_Mode = mode;
                Common.g_DeviceData.nWithPG = nWithPG;
                Common.g_DeviceData.nOfsPulse = nOfs;
                MainWindow.Close(frm);
            }
        }

        // 範囲外の入力は既定値に戻り、インチングはストロークの外へ出ない
        [Fact]
        public void DirectInputsAndStepsStayInRange()
        {
            frmMain frm = MainWindow.OpenOffline();
            long nOfs = Common.g_DeviceData.nOfsPulse;
            try
            {
                using (new Controller("--direct"))
                {
                    Ui.Run(() =>
                    {
                        TextBox txtVel = Ui.Field<TextBox>(frm, "txtVel");
                        TextBox txtPos = Ui.Field<TextBox>(frm, "txtPos");
                        // A velocity of 201 is above the highest accepted value and falls back to
                        // 10, while 200 is kept. A position of 10001 falls back to 0.
                        txtVel.Text = "201";
                        Ui.Call(frm, "txtVel_Validated", null, null);
                        Assert.Equal("10", txtVel.Text);
                        txtVel.Text = "200";
                        Ui.Call(frm, "txtVel_Validated", null, null);
                        Assert.Equal("200", txtVel.Text);
                        txtPos.Text = "10001";
                        Ui.Call(frm, "txtPos_Validated", null, null);
                        Assert.Equal("0", txtPos.Text);

                        Ui.Field<RadioButton>(frm, "optJOG_100pls").Checked = true;
                        // From position 0, a 100-pulse back step must not move below 0.
                        Ui.Call(frm, "cmdJOG_Bck_MouseDown", null, null);
                    });
                    Thread.Sleep(200);
                    Assert.Equal(0, Position(frm));

                    // From 9950, a 100-pulse forward step would reach 10050, but the position must
                    // stop at 10000.
                    Ui.Run(() => Assert.True(frm.AbsMove(9950, 200, 3)));
                    Assert.True(Ui.WaitFor(() => Position(frm) == 9950));
                    Ui.Run(() => Ui.Call(frm, "cmdJOG_Fwd_MouseDown", null, null));
                    Assert.True(Ui.WaitFor(() => Position(frm) == 10000));
                }
            }
            finally
            {
                Common.g_DeviceData.nOfsPulse = nOfs;
                MainWindow.Close(frm);
            }
        }

        [Fact]
        public void AlarmIsShownWithItsTextUntilReset()
        {
            frmMain frm = MainWindow.OpenOffline();
            Ui.AnswerMessages(DialogResult.OK);
            try
            {
                using (new Controller("--alarm 023"))
                {
                    string strText = null;
                    // Alarm 023 is looked up by its first and third digits, "0" and "3", giving
                    // entry "03". The list must hold a text for it.
                    foreach (Common.ErrorData err in Common.g_arrErrorList)
                    {
                        if (err.strNo == "03") { strText = err.strContents; }
                    }
                    Assert.False(string.IsNullOrEmpty(strText));

                    // The home command reports the alarm: number 023, its list text and the alarm
                    // LED.
                    Ui.Run(() => Ui.Click(frm, "cmdHome_Click"));
                    Ui.Run(() =>
                    {
                        Assert.Equal("023", Ui.Field<Label>(frm, "lblAlarmNo").Text);
                        Assert.Equal(strText, Ui.Field<Label>(frm, "lblErrorComment").Text);
                        Assert.True(Ui.Field<PictureBox>(frm, "imgAlarmLed").Visible);
                    });
                    // Exactly one message is expected, naming 03 and showing the text in square
                    // brackets.
                    Assert.Single(Ui.Messages);
                    Assert.Contains("03", Ui.Messages[0]);
                    Assert.Contains("[" + strText + "]", Ui.Messages[0]);

                    // リセットで消え、また動ける
                    Ui.Run(() =>
                    {
                        // Reset clears the number and the LED, after which homing succeeds with H0
                        // and no new message is added.
                        Ui.Click(frm, "mnuContModeReset_Click");
                        Assert.Equal("", Ui.Field<Label>(frm, "lblAlarmNo").Text);
                        Assert.False(Ui.Field<PictureBox>(frm, "imgAlarmLed").Visible);
                        Ui.Click(frm, "cmdHome_Click");
                        Assert.Equal("H0", frm.lblCompleteNo.Text);
                    });
                    Assert.Single(Ui.Messages);
                }
            }
            finally
            {
                Ui.ClearAnswers();
                MainWindow.Close(frm);
            }
        }

        // テスト動作中のアラーム: 動作は止まり、操作は戻り、アラームが表示される
        [Fact]
        public void AlarmDuringTestRunEndsTheRun()
        {
            frmMain frm = MainWindow.OpenOffline();
            Ui.AnswerMessages(DialogResult.OK);
            try
            {
                using (new Controller("--alarm 023"))
                {
                    C1FlexGrid grid = Ui.Field<C1FlexGrid>(frm, "flgdProgram");
                    // The completed-number label is emptied first, so if it stays empty, no point
                    // was completed.
                    Ui.Run(() => { grid[1, 1] = "1"; frm.lblCompleteNo.Text = ""; });
                    RunTest(frm, "cmdMove_Click");
                    Ui.Run(() =>
                    {
                        // The alarm ends the run: the alarm number shows, no point is completed
                        // and the home lamp stays off.
                        Assert.Equal("023", Ui.Field<Label>(frm, "lblAlarmNo").Text);
                        Assert.Equal("", frm.lblCompleteNo.Text);
                        Assert.False(Ui.Field<PictureBox>(frm, "imgHomeGreen").Visible);
                    });
                    // 原点復帰と移動の 2 回
                    Assert.Equal(2, Ui.Messages.Count);
                }
            }
            finally
            {
                Ui.ClearAnswers();
                // Empties the program cell filled above so later tests start with an empty
                // program.
                Ui.Run(() => Ui.Field<C1FlexGrid>(frm, "flgdProgram")[1, 1] = "");
                MainWindow.Close(frm);
            }
        }

        // エラー番号の 1 桁目と 3 桁目でエラーリストを引き、種別 2/3/4/F は原点ランプを消す
        [Fact]
        public void ErrorReplyRulesForTextAndHomeLamp()
        {
            frmMain frm = MainWindow.OpenOffline();
            Ui.AnswerMessages(DialogResult.OK);
            try
            {
                Ui.Run(() =>
                {
                    Label lblText = Ui.Field<Label>(frm, "lblErrorComment");
                    PictureBox imgHome = Ui.Field<PictureBox>(frm, "imgHomeGreen");
                    string strText01 = null;
                    foreach (Common.ErrorData err in Common.g_arrErrorList)
                    {
                        if (err.strNo == "01") { strText01 = err.strContents; }
                    }

                    // HomeGreen is set before the checks so that a lamp being turned off can be
                    // seen.
                    frm.HomeGreen = true;
                    // Number 021 looks up entry "01" by its first and third digits and leaves the
                    // home lamp on. 09F, whose third digit is F, turns the lamp off.
                    frm.DispErrContents("0%%021");
                    Assert.Equal(strText01, lblText.Text);
                    Assert.True(imgHome.Visible);

                    frm.DispErrContents("0%%09F");
                    Assert.False(imgHome.Visible);

                    frm.HomeGreen = true;
                    // For 992, the test expects resource string 32 instead of a list text, the
                    // lamp off because the third digit is 2, and the full number 992 in the alarm
                    // label.
                    frm.DispErrContents("0%%992");
                    Assert.Equal(Common.GetResourceStr(32), lblText.Text);
                    Assert.False(imgHome.Visible);
                    Assert.Equal("992", Ui.Field<Label>(frm, "lblAlarmNo").Text);
                });
                // Each of the three calls shows one message, and the third carries the resource 32
                // text.
                Assert.Equal(3, Ui.Messages.Count);
                Assert.Contains(Common.GetResourceStr(32), Ui.Messages[2]);
            }
            finally
            {
                Ui.ClearAnswers();
                MainWindow.Close(frm);
            }
        }
    }
}
