/*
 * Drives the option dialog from the main window's View menu with a scripted answer and checks the
 * settings it writes back to Common.g_DeviceData. Both tests save the global values they change,
 * then restore them and clear the registered answers in finally.
 */
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace XA_PTC1.Tests
{
    // オプション画面 (FrmOption): ポート・表示単位・言語
    public class DialogTests
    {
        // "COM1" を選んで OK: ポートを開き直し、位置の列を mm で表示する
        [Fact]
        public void OptionReopensTheChosenPortAndShowsMm()
        {
            // The current port is kept so that finally can put it back.
            int nPort = Common.g_DeviceData.nPort;
            using (new Controller("--com-dir " + Directory.GetCurrentDirectory()))
            {
                frmMain frm = MainWindow.OpenOffline();
                try
                {
                    Ui.Answer(dlg =>
                    {
                        FrmOption opt = dlg as FrmOption;
                        if (opt == null) { return false; }
                        // Items.Add returns the new index, so COM1 is appended and selected in one
                        // step.
                        opt.comboPortNo.SelectedIndex = opt.comboPortNo.Items.Add("COM1");
                        opt.optDispPos_mm.Checked = true;
                        opt.DialogResult = DialogResult.OK;
                        return true;
                    });
                    // The click handler is invoked by name through Ui.Run; the scripted answer
                    // fills in the dialog when it opens.
                    Ui.Run(() => Ui.Click(frm, "mnuViewOption_Click"));
                    Assert.Equal(1, Common.g_DeviceData.nPort);
                    Assert.True(Ui.Run(() => Common.g_Comm.IsOpen));
                    Assert.Equal(1, Common.g_DeviceData.nDispMmUnit);
                    // Column 4's caption ending in resource 230 shows the grid was relabelled for
                    // the mm unit.
                    Assert.EndsWith(Common.GetResourceStr(230), Ui.Run(() => Ui.Field<C1.Win.C1FlexGrid.C1FlexGrid>(frm, "flgdData").Cols[4].Caption));
                }
                finally
                {
                    Ui.ClearAnswers();
                    Common.g_DeviceData.nPort = nPort;
                    Common.g_DeviceData.nDispMmUnit = 0;
                    MainWindow.Close(frm);
                }
            }
        }

        // 日本語 OS のみ言語を選べ、変わったときは再起動を促す
        [Fact]
        public void LanguageChangeAsksForARestartOnJapaneseOs()
        {
            // This test runs without SavedState, so the OS type and language are restored by hand.
            int nOsType = Common.g_OsType;
            frmMain frm = MainWindow.OpenOffline();
            try
            {
                // g_OsType 0 with nLanguage 0 is the starting state, in which the Japanese option
                // must already be checked.
                Common.g_OsType = 0;
                Common.g_DeviceData.nLanguage = 0;
                Ui.AnswerMessages(DialogResult.OK);
                Ui.Answer(dlg =>
                {
                    FrmOption opt = dlg as FrmOption;
                    if (opt == null) { return false; }
                    Assert.True(opt.optLang_Japanese.Checked);
                    Ui.Field<RadioButton>(opt, "optLang_English").Checked = true;
                    opt.DialogResult = DialogResult.OK;
                    return true;
                });
                Ui.Run(() => Ui.Click(frm, "mnuViewOption_Click"));
                Assert.Equal(1, Common.g_DeviceData.nLanguage);
                // Contains lets other messages pass, as long as the restart prompt built from
                // resources 420 and 421 is among them.
                Assert.Contains(Common.GetResourceStr(420) + "\r\n" + Common.GetResourceStr(421), Ui.Messages);
            }
            finally
            {
                Ui.ClearAnswers();
                Common.g_OsType = nOsType;
                Common.g_DeviceData.nLanguage = 0;
                MainWindow.Close(frm);
            }
        }
    }
}
