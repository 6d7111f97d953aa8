/*
 * Opens the parameter form over an offline main window. It checks reading, writing and comparing
 * parameters against a controller object, filling initial data for a chosen actuator, key
 * filtering, and refusal of an empty screen. xUnit builds a new instance for each test, so the
 * constructor sets bInitFlg to true and Dispose restores it around every test. Tests that expect
 * message boxes set answers before the click and clear them in finally, and every test disposes
 * the form and closes the main window.
 */
using System;
using System.Windows.Forms;
using Xunit;

namespace XA_PTC1.Tests
{
    // パラメータ画面 (FrmParameter): 読込・書込・照合・初期データ (制御器スタンドインを相手に)
    public class ParameterTests : IDisposable
    {
        // mm 表示は機種データの読込後 (bInitFlg) だけ: オンライン起動後と同じにする
        readonly bool m_bInitFlg = Common.g_DeviceData.bInitFlg;

        public ParameterTests()
        {
            Common.g_DeviceData.bInitFlg = true;
        }

        public void Dispose()
        {
            Common.g_DeviceData.bInitFlg = m_bInitFlg;
        }

        // メイン画面の上にパラメータ画面を開く (接続中なら Load で制御器の値を読む)
        static FrmParameter OpenParameter(frmMain p_Main)
        {
            // Show runs the form's Load; without a controller the boxes stay empty, as the offline
            // tests expect.
            return Ui.Run(() =>
            {
                FrmParameter frm = new FrmParameter();
                frm.frmMain = p_Main;
                frm.Show();
                return frm;
            });
        }

        static string Text(FrmParameter p_Form, string p_strBox)
        {
            return Ui.Run(() => Ui.Field<TextBox>(p_Form, p_strBox).Text);
        }

        static void SetText(FrmParameter p_Form, string p_strBox, string p_strText)
        {
            Ui.Run(() => { Ui.Field<TextBox>(p_Form, p_strBox).Text = p_strText; });
        }

        [Fact]
        public void ReadShowsTheControllerValues()
        {
            frmMain main = MainWindow.OpenOffline();
            FrmParameter frm = null;
            try
            {
                using (new Controller())
                {
                    frm = OpenParameter(main);
                    // Load shows 100 for the home offset. Overwriting it with 1 and reading again
                    // restores 100, and the stroke box shows 200.000 in mm.
                    Assert.Equal("100", Text(frm, "txtHomeOffset"));
                    SetText(frm, "txtHomeOffset", "1");
                    Ui.Run(() => Ui.Click(frm, "cmdParaRead_Click"));
                    Assert.Equal("100", Text(frm, "txtHomeOffset"));
                    Assert.Equal("200.000", Text(frm, "txtAxisMmStroke"));
                }
            }
            finally
            {
                Ui.Run(() => frm?.Dispose());
                MainWindow.Close(main);
            }
        }

        [Fact]
        public void WriteStoresTheScreenValuesAndCompareFindsNoDifference()
        {
            frmMain main = MainWindow.OpenOffline();
            FrmParameter frm = null;
            try
            {
                using (new Controller())
                {
                    frm = OpenParameter(main);
                    SetText(frm, "txtHomeOffset", "123");
                    // Yes confirms the write, and the resource 1527 message reports it.
                    Ui.AnswerMessages(DialogResult.Yes);
                    Ui.Run(() => Ui.Click(frm, "cmdParaWrite_Click"));
                    Assert.Contains(Common.GetResourceStr(1527), Ui.Messages);

                    Common.Parameter param = new Common.Parameter();
                    // Reading back from the controller gives 123, so the write reached it.
                    // Comparing then shows only message 826.
                    Assert.True(Ui.Run(() => frm.ReadParameter(param)));
                    Assert.Equal(123, param.nHomeOffset);

                    Ui.Messages.Clear();
                    Ui.Run(() => Ui.Click(frm, "cmdConpareCT_Click"));
                    Assert.Equal(new[] { Common.GetResourceStr(826) }, Ui.Messages);
                }
            }
            finally
            {
                Ui.ClearAnswers();
                Ui.Run(() => frm?.Dispose());
                MainWindow.Close(main);
            }
        }

        [Fact]
        public void CompareNamesTheDifferingParameters()
        {
            frmMain main = MainWindow.OpenOffline();
            FrmParameter frm = null;
            try
            {
                using (new Controller())
                {
                    frm = OpenParameter(main);
                    // Changing two boxes makes the compare message start with resource 823. It
                    // must list OFFSET and ALM, each on its own line after "> :", and leave out
                    // the unchanged STROKE.
                    SetText(frm, "txtHomeOffset", "999");
                    SetText(frm, "txtPgAlarm", "5");
                    Ui.AnswerMessages(DialogResult.OK);
                    Ui.Run(() => Ui.Click(frm, "cmdConpareCT_Click"));
                    Assert.Single(Ui.Messages);
                    Assert.StartsWith(Common.GetResourceStr(823), Ui.Messages[0]);
                    Assert.Contains("> :OFFSET\r\n", Ui.Messages[0]);
                    Assert.Contains("> :ALM\r\n", Ui.Messages[0]);
                    Assert.DoesNotContain("STROKE", Ui.Messages[0]);
                }
            }
            finally
            {
                Ui.ClearAnswers();
                Ui.Run(() => frm?.Dispose());
                MainWindow.Close(main);
            }
        }

        [Fact]
        public void InitialDataComesFromTheListsForTheChosenActuator()
        {
            frmMain main = MainWindow.OpenOffline();
            FrmParameter frm = null;
            try
            {
                frm = OpenParameter(main);
                // Offline, Load leaves the home offset empty.
                Assert.Equal("", Text(frm, "txtHomeOffset"));
                // The handler clicks OK on the device selection dialog and returns false for any
                // other dialog.
                Ui.Answer(dlg =>
                {
                    if (!(dlg is FrmDeviceSelect)) { return false; }
                    Ui.Click(dlg, "btnOK_Click");
                    return true;
                });
                Ui.Run(() => Ui.Click(frm, "cmdIniPrm_Click"));

                Common.Parameter param = new Common.Parameter();
                // The values taken after filling initial data must pass the range check and match
                // the expected actuator, lead 10 and stroke 10000, with the unit shown as mm.
                Ui.Run(() => frm.GetParamFromCtrl(param));
                Assert.True(Ui.Run(() => frm.CheckParamValue(param)));
                Assert.Equal(" 42H200", param.strAxisActuator);
                Assert.Equal(10, param.nAxisLead);
                Assert.Equal(10000, param.nAxisStroke);
                Assert.Equal("mm", Ui.Run(() => Ui.Field<Label>(frm, "lblUnit_5").Text));
            }
            finally
            {
                Ui.ClearAnswers();
                Ui.Run(() => frm?.Dispose());
                MainWindow.Close(main);
            }
        }

        // 数値欄のキー入力: 英字は入らず数字は入る (整数の欄と mm の欄)
        [Fact]
        public void NumberBoxesRefuseLettersAndTakeDigits()
        {
            frmMain main = MainWindow.OpenOffline();
            FrmParameter frm = null;
            try
            {
                frm = OpenParameter(main);
                Ui.Run(() =>
                {
                    foreach (string strBox in new[] { "txtPgCheckTimer", "txtMmZone1" })
                    {
                        TextBox txt = Ui.Field<TextBox>(frm, strBox);
                        // Handled set to true means the key is refused. The 'O' here is a letter,
                        // not zero.
                        KeyPressEventArgs letter = new KeyPressEventArgs('O');
                        KeyPressEventArgs digit = new KeyPressEventArgs('2');
                        // Each event goes through the box's own OnKeyPress so the form's KeyPress
                        // handlers see it. The box name is passed to the assertions so a failure
                        // shows which box failed.
                        Ui.Call(txt, "OnKeyPress", letter);
                        Ui.Call(txt, "OnKeyPress", digit);
                        Assert.True(letter.Handled, strBox);
                        Assert.False(digit.Handled, strBox);
                    }
                });
            }
            finally
            {
                Ui.Run(() => frm?.Dispose());
                MainWindow.Close(main);
            }
        }

        [Fact]
        public void SaveAndCompareRefuseAnEmptyScreen()
        {
            frmMain main = MainWindow.OpenOffline();
            FrmParameter frm = null;
            try
            {
                frm = OpenParameter(main);
                Ui.AnswerMessages(DialogResult.OK);
                // With nothing loaded, save and compare each show the same message, made of
                // resource strings 7 and 8 joined by a line break.
                Ui.Run(() => Ui.Click(frm, "cmdParaSave_Click"));
                Ui.Run(() => Ui.Click(frm, "cmdConpareCT_Click"));
                string strEmpty = Common.GetResourceStr(7) + "\r\n" + Common.GetResourceStr(8);
                Assert.Equal(new[] { strEmpty, strEmpty }, Ui.Messages);
            }
            finally
            {
                Ui.ClearAnswers();
                Ui.Run(() => frm?.Dispose());
                MainWindow.Close(main);
            }
        }
    }
}
