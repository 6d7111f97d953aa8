/*
 * Scripts the offline main window end to end: start-up through the mode and device dialogs, device
 * changes, grid editing and pasting, line operations, File New and Save, data checks, view
 * toggles, help and exit. SavedState isolates each test by swapping in a fresh Common.g_DeviceData
 * and snapshotting the ini file, and restores both when disposed. Tests register dialog answers
 * with Ui.Answer or Ui.AnswerMessages before the click that opens the dialog. Grid and form calls
 * run inside Ui.Run, and each window is closed in finally. Several expected strings follow from
 * the device numbers, such as pulses per millimetre.
 */
using System;
using System.Collections;
using System.Drawing;
using System.IO;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using C1.Win.C1FlexGrid;
using Xunit;

namespace XA_PTC1.Tests
{
    // テストの間だけ機種情報 (Common.g_DeviceData) と ini ファイルを別にし、終わったら戻す
    class SavedState : IDisposable
    {
        /// <summary>
        /// The ini file beside the executable; tests write it directly to set up start-up or to
        /// check what exit saves.
        /// </summary>
        public static readonly string INI = Path.Combine(Application.StartupPath, Common.D_INI_FILE);

        /// <summary>
        /// Field initializers run before the constructor body, so this captures the device that was
        /// global before the swap below.
        /// </summary>
        readonly Common.DeviceData m_Device = Common.g_DeviceData;
        readonly string m_strIni = Ui.Run(() => File.ReadAllText(INI));   // UI スレッドの起動で ini が置かれる

        public SavedState()
        {
            Common.g_DeviceData = new Common.DeviceData();
        }

        /// <summary>
        /// Undoes what a test may leave behind: pending dialog answers, the swapped device, the
        /// TypeRR_TC1 flag set by choosing an R speed, and any ini edits.
        /// </summary>
        public void Dispose()
        {
            Ui.ClearAnswers();
            Common.g_DeviceData = m_Device;
            frmMain.TypeRR_TC1 = false;
            File.WriteAllText(INI, m_strIni);
        }
    }

    // オフラインのメインウィンドウ: 起動、機種変更、表の編集、ファイル、データチェック、表示、ヘルプ、終了
    public class MainWindowTests
    {
        /// <summary>
        /// Registers an answer that acts only on FrmDeviceSelect and returns false for any other
        /// form; p_Choose sets the controls and p_strButton names the click handler to invoke.
        /// </summary>
        static void AnswerDeviceSelect(Action<FrmDeviceSelect> p_Choose, string p_strButton)
        {
            Ui.Answer(frm =>
            {
                FrmDeviceSelect dlg = frm as FrmDeviceSelect;
                if (dlg == null) { return false; }
                p_Choose(dlg);
                Ui.Click(dlg, p_strButton);
                return true;
            });
        }

        /// <summary>
        /// Takes a 1-based grid row and column and sets the zero-based cell, column index first;
        /// for example, row 3, column 1 becomes dgv[0, 2].
        /// </summary>
        static void Select(frmMain p_frm, int p_nRow, int p_nCol)
        {
            DataGridView dgv = p_frm.flgdData;
            p_frm.flgdData.Focus();
            dgv.CurrentCell = dgv[p_nCol - 1, p_nRow - 1];
        }

        [Fact]
        public void OfflineStartReadsIniAndGoesThroughModeAndDeviceChoice()
        {
            using (new SavedState())
            {
                // ini の機種 (42L-200) が機種選択の初期値になる
                File.WriteAllText(SavedState.INI, "[Device]\r\nActuatorKind=2\r\nSize=42\r\nSpeed=L\r\nStroke=200\r\n");
                // Both answers are registered before the window is created and shown, which is
                // when this test expects the mode and device dialogs.
                Ui.Answer(frm =>
                {
                    if (!(frm is FrmSelectMode)) { return false; }
                    Ui.Field<RadioButton>(frm, "rdoOffline").Checked = true;
                    Ui.Click(frm, "cmdSelectOk_Click");
                    return true;
                });
                string strSpeed = null;
                // Records the speed the device dialog shows when it opens, to check that it came
                // from the ini, then presses OK.
                AnswerDeviceSelect(dlg => strSpeed = dlg.cmbDeviceSpeed.Text, "btnOK_Click");

                frmMain frm2 = Ui.Run(() => { frmMain frm = new frmMain(); frm.Show(); return frm; });
                try
                {
                    // WaitFor polls until the label shows the ini's device and reports the last
                    // label text on failure.
                    Assert.True(Ui.WaitFor(() => frm2.lblDeviceType.Text == "XA- 42L-200_ "), frm2.lblDeviceType.Text);
                    Ui.Run(() =>
                    {
                        Assert.Equal("L", strSpeed);
                        Assert.Equal(Common.GetResourceStr(213), frm2.lblFileName.Text);
                        // Row 255 shows the default speed 50, so the grid has at least 255 rows
                        // filled.
                        Assert.Equal("50", frm2.flgdData[255, 1].ToString());
                        Assert.True(frm2.DataEdit);
                        Assert.Equal("1mm = 100" + Common.GetResourceStr(2521), frm2.StatusPulsePerMm.Text);
                        // Starting offline leaves the port closed.
                        Assert.False(Common.g_Comm.IsOpen);
                    });
                }
                finally
                {
                    MainWindow.Close(frm2);
                }
            }
        }

        [Fact]
        public void DeviceChangeFromSettingMenuAppliesChosenDevice()
        {
            using (new SavedState())
            {
                frmMain frm = MainWindow.OpenOffline();
                try
                {
                    // Selects speed R by its position in the combo and confirms.
                    AnswerDeviceSelect(dlg => dlg.cmbDeviceSpeed.SelectedIndex = dlg.cmbDeviceSpeed.Items.IndexOf("R"), "btnOK_Click");
                    Ui.Run(() => Ui.Click(frm, "mnuOfflineDevChange_Click"));
                    Ui.Run(() =>
                    {
                        Assert.Equal("XA- 42R-360_ ", frm.lblDeviceType.Text);
                        Assert.Equal(20, Common.g_DeviceData.nDevLead);
                        Assert.Equal(9000, Common.g_DeviceData.nDevMaxPulse);
                        Assert.True(frmMain.TypeRR_TC1);
                        // 9000 pulses over a stroke of 360 give 25 pulses per unit, and the R
                        // model shows the unit as deg in place of mm.
                        Assert.Equal("1deg = 25" + Common.GetResourceStr(2521), frm.StatusPulsePerMm.Text);
                    });

                    // キャンセルでは機種は変わらない (旧型を選んでからでも)
                    Ui.ClearAnswers();
                    AnswerDeviceSelect(dlg => Ui.Field<RadioButton>(dlg, "rdoOldType").Checked = true, "btnCancel_Click");
                    Ui.Run(() => Ui.Click(frm, "mnuOfflineDevChange_Click"));
                    Assert.Equal("XA- 42R-360_ ", Ui.Run(() => frm.lblDeviceType.Text));
                }
                finally
                {
                    MainWindow.Close(frm);
                }
            }
        }

        [Fact]
        public void GridEditFiltersKeysValidatesAndMarksChangedCellRed()
        {
            using (new SavedState())
            {
                frmMain frm = MainWindow.OpenOffline();
                try
                {
                    Ui.Run(() =>
                    {
                        C1FlexGrid grid = frm.flgdData;
                        // The table is loaded and DataEdit cleared, so the edit below is the only
                        // change.
                        frm.SetPositionData(Common.g_PosData, true, false);
                        frm.DataEdit = false;
                        Select(frm, 3, 1);
                        Assert.True(((DataGridView)grid).BeginEdit(true));
                        // While a cell is being edited the main menu is disabled; it comes back
                        // once the edit is accepted.
                        Assert.False(frm.MainMenu.Enabled);

                        // 速度欄は数字と BS だけ
                        grid.Editor.Text = "";
                        foreach (char ch in "9a9.9")
                        {
                            // Each key goes through the form's handler, and only keys it leaves
                            // unhandled are appended, so "9a9.9" leaves "999".
                            KeyPressEditEventArgs args = new KeyPressEditEventArgs(3, 1, ch);
                            Ui.Call(frm, "flgdData_KeyPressEdit", grid, args);
                            if (!args.Handled) { grid.Editor.Text += ch; }
                        }
                        Assert.Equal("999", grid.Editor.Text);

                        // 最高速度 (42H: 200) を超えると元に戻して編集を続ける
                        Assert.False(((DataGridView)grid).EndEdit());
                        Assert.Equal("50", grid.Editor.Text);
                        Assert.False(frm.DataEdit);

                        grid.Editor.Text = "120";
                        Assert.True(((DataGridView)grid).EndEdit());
                        // Row 3 maps to g_PosData[2]; the accepted cell turns red while its
                        // neighbour stays black.
                        Assert.Equal(120, Common.g_PosData[2].nVel);
                        Assert.Equal(Color.Red, grid.GetCellStyle(3, 1).ForeColor);
                        Assert.Equal(Color.Black, grid.GetCellStyle(3, 2).ForeColor);
                        Assert.True(frm.DataEdit);
                        Assert.True(frm.MainMenu.Enabled);
                    });
                }
                finally
                {
                    MainWindow.Close(frm);
                }
            }
        }

        [Fact]
        public void LinesAreCopiedPastedInsertedAndDeletedFromMenuToolbarAndContextMenu()
        {
            using (new SavedState())
            {
                frmMain frm = MainWindow.OpenOffline();
                try
                {
                    Ui.Run(() =>
                    {
                        C1FlexGrid grid = frm.flgdData;
                        // Distinct values in points 1 and 3 make the row shifts visible after
                        // insert and delete.
                        Common.g_PosData[0].nVel = 150;
                        Common.g_PosData[2].nPulse = 3000;
                        frm.SetPositionData(Common.g_PosData, true, false);

                        // 1 番の速度をコピーして 2 番へ貼り付け (メニュー・コンテキストメニュー)
                        Select(frm, 1, 1);
                        Ui.Click(frm, "mnuEditCopy_Click");
                        // Copying one cell puts only that cell's text on the clipboard.
                        Assert.Equal("150", Clipboard.GetText());
                        Select(frm, 2, 1);
                        Ui.Click(frm, "mnuPaste_Click");
                        Assert.Equal(150, Common.g_PosData[1].nVel);
                        Assert.Equal(Color.Red, grid.GetCellStyle(2, 1).ForeColor);

                        // 2 番の前に行を挿入 (ツールバー): 2 番は初期値、3 番以降は下へずれて赤字
                        Ui.Click(frm, "tb5_InsertLine_Click");
                        // Old row 2 (150) is now row 3 and old row 3's pulse 3000 is in row 4; the
                        // former row 254 moved to 255, so even cell (255, 8) is red while row 1
                        // stays black.
                        Assert.Equal("50", grid[2, 1].ToString());
                        Assert.Equal("150", grid[3, 1].ToString());
                        Assert.Equal("3000", grid[4, 4].ToString());
                        Assert.Equal(Color.Red, grid.GetCellStyle(255, 8).ForeColor);
                        Assert.Equal(Color.Black, grid.GetCellStyle(1, 1).ForeColor);

                        // 2 番を削除 (メニュー): 元に戻る
                        Ui.Click(frm, "mnuEditLineDelete_Click");
                        // Deleting row 2 shifts everything back up, and point 255 (g_PosData[254])
                        // then holds the default speed 50.
                        Assert.Equal("150", grid[2, 1].ToString());
                        Assert.Equal("3000", grid[3, 4].ToString());
                        Assert.Equal(3000, Common.g_PosData[2].nPulse);
                        Assert.Equal(50, Common.g_PosData[254].nVel);
                    });
                }
                finally
                {
                    MainWindow.Close(frm);
                }
            }
        }

        [Fact]
        public void PasteChecksEachCellAndTakesRowsOnlyAtFirstColumn()
        {
            using (new SavedState())
            {
                frmMain frm = MainWindow.OpenOffline();
                try
                {
                    Ui.AnswerMessages(DialogResult.OK);
                    Ui.Run(() =>
                    {
                        C1FlexGrid grid = frm.flgdData;
                        // 1 行 8 項目: 範囲外の速度 (999 > 200) と加速度 (0) は貼り付けない
                        Clipboard.SetText("999\t0\t3\t5000\t2\t30\t10\tabc\r\n120\t1\t0\t10001\t1\t19\t0\tx\r\n");
                        Select(frm, 4, 1);
                        frm.PosDataPaste();
                        Assert.Equal(new object[] { "50", "2", "3", "5000", "2", "30", "10", "abc" }, Row(grid, 4));
                        Assert.Equal(new object[] { "120", "1", "0", "0", "1", "0", "0", "x" }, Row(grid, 5));

                        // 2 列目以降へは複数項目を貼り付けない (393)
                        Select(frm, 6, 2);
                        frm.PosDataPaste();
                        Assert.Equal("2", grid[6, 2].ToString());
                    });
                    // The first paste dropped its rejected cells without any message, so resource
                    // 393 is the only message shown.
                    Assert.Equal(new[] { Common.GetResourceStr(393) }, Ui.Messages);
                }
                finally
                {
                    MainWindow.Close(frm);
                }
            }
        }

        /// <summary>
        /// Returns the text of columns 1 to 8 of one grid row, in column order, for comparison with
        /// an expected row.
        /// </summary>
        static object[] Row(C1FlexGrid p_Grid, int p_nRow)
        {
            object[] values = new object[8];
            for (int c = 1; c <= 8; c++) { values[c - 1] = p_Grid[p_nRow, c].ToString(); }
            return values;
        }

        [Fact]
        public void FileNewAndSaveShowTheFileAndReopenedTableInSetUnit()
        {
            string strFile = Path.Combine(Path.GetTempPath(), "xa-ptc1-test.xad");
            // The file is created empty first so it exists for the save and for the lock taken
            // later.
            File.WriteAllText(strFile, "");
            using (new SavedState())
            {
                frmMain frm = MainWindow.OpenOffline();
                try
                {
                    Ui.Run(() =>
                    {
                        Common.g_DeviceData.bInitFlg = true;
                        Common.g_PosData[0].nPulse = 5000;
                        // With DataEdit false, the table counts as unchanged when File New runs.
                        frm.DataEdit = false;
                        Ui.Click(frm, "mnuFileNew_Click");
                        Assert.Equal(0, Common.g_PosData[0].nPulse);
                        Assert.Equal(Common.GetResourceStr(213), frm.lblFileName.Text);

                        Common.g_PosData[0].nPulse = 5000;
                        frm.PosFileName = strFile;
                        frm.DataEdit = true;
                        Ui.Click(frm, "mnuFileSave_Click");
                        Assert.Equal(frm.GetFileName(strFile), frm.lblFileName.Text);
                        Assert.False(frm.DataEdit);
                        Assert.Equal(Color.Black, frm.flgdData.GetCellStyle(1, 4).ForeColor);

                        // 開き直すと mm 表示 (10 mm/rev, 500 pulse/rev) で表に出る
                        Common.g_DeviceData.nDispMmUnit = 1;
                        // Order matters: reset the table, read the file, relabel the columns for
                        // mm, then fill the grid.
                        frm.InitPositionData();
                        Assert.True(frm.ReadPosData(Common.g_PosData, Common.g_DeviceData, strFile));
                        frm.SetColumnText();
                        frm.SetPositionData(Common.g_PosData, true, false);
                        Assert.Equal("100.000", frm.flgdData[1, 4].ToString());
                        Assert.EndsWith(Common.GetResourceStr(230), frm.flgdData.Cols[4].Caption);
                    });
                    // The saved row 1 carries the pulse 5000 in its fifth field.
                    Assert.Contains("1,\"50\",\"2\",\"0\",\"5000\",", File.ReadAllText(strFile));

                    // 保存できない (ファイルが他で開かれている) ときは、新規作成をやめて編集中の表を残す
                    Ui.AnswerMessages(DialogResult.Yes);
                    using (new FileStream(strFile, FileMode.Open, FileAccess.Read, FileShare.None))
                    {
                        Ui.Run(() =>
                        {
                            Common.g_PosData[0].nPulse = 7000;
                            frm.DataEdit = true;
                            Ui.Click(frm, "mnuFileNew_Click");
                            Assert.Equal(7000, Common.g_PosData[0].nPulse);
                            Assert.True(frm.DataEdit);
                        });
                    }
                    // The failed save reports resource 3077 as the latest message.
                    Assert.Equal(Common.GetResourceStr(3077), Ui.Messages[Ui.Messages.Count - 1]);
                }
                finally
                {
                    MainWindow.Close(frm);
                    File.Delete(strFile);
                }
            }
        }

        [Fact]
        public void DataCheckSaysNoErrorOrListsBadPoints()
        {
            using (new SavedState())
            {
                frmMain frm = MainWindow.OpenOffline();
                try
                {
                    // OK dismisses the no-error box; the result dialog's answer keeps its
                    // DataArray and then closes it.
                    Ui.AnswerMessages(DialogResult.OK);
                    ArrayList arrShown = null;
                    Ui.Answer(f =>
                    {
                        FrmCollationRst dlg = f as FrmCollationRst;
                        if (dlg == null) { return false; }
                        arrShown = dlg.DataArray;
                        Ui.Click(dlg, "cmdCloseSyogokekka_Click");
                        return true;
                    });
                    Ui.Run(() => Ui.Click(frm, "mnuPosiCheck_Click"));
                    // A default table passes with a single message (resource 2302, a blank line,
                    // resource 140), and the null arrShown shows the result dialog never opened.
                    Assert.Equal(new[] { Common.GetResourceStr(2302) + "\r\n\r\n" + Common.GetResourceStr(140) }, Ui.Messages);
                    Assert.Null(arrShown);

                    Ui.Run(() =>
                    {
                        // Speed 201 on point 3 and push force 19 on point 10 each break a range,
                        // so the list gets two entries.
                        Common.g_PosData[2].nVel = 201;
                        Common.g_PosData[9].nPushForce = 19;
                        Ui.Click(frm, "tb10_DataCheck_Click");
                    });
                    Assert.Equal(2, arrShown.Count);
                    // Entries follow point order, so the second one is index 9; ErrCol is indexed
                    // by column, with 6 for push force and 1 for speed.
                    Common.PosErrorData err = (Common.PosErrorData)arrShown[1];
                    Assert.Equal(9, err.nIdx);
                    Assert.True(err.ErrCol[6]);
                    Assert.False(err.ErrCol[1]);
                }
                finally
                {
                    MainWindow.Close(frm);
                }
            }
        }

        [Fact]
        public void CheckPosDataFlagsEachFieldJustOutsideItsRange()
        {
            using (new SavedState())
            {
                frmMain frm = MainWindow.OpenOffline();
                try
                {
                    Ui.Run(() =>
                    {
                        // 42H-200: 最高速度 200 mm/s、最大 10000 pulse。範囲の端は正常
                        Common.PositionData p = Common.g_PosData[0];
                        // Point 1 sits on every upper bound and point 2 on every lower bound: nVel
                        // 1-200, nAcc 1-3, nWay 0-3, nPulse 0-10000, nOut 0-7, nPushForce 20-70,
                        // nPushPos 0-99.
                        p.nVel = 200; p.nAcc = 3; p.nWay = 3; p.nPulse = 10000; p.nOut = 7; p.nPushForce = 70; p.nPushPos = 99;
                        p = Common.g_PosData[1];
                        p.nVel = 1; p.nAcc = 1; p.nWay = 0; p.nPulse = 0; p.nOut = 0; p.nPushForce = 20; p.nPushPos = 0;
                        ArrayList arrErr = new ArrayList();
                        Assert.True(frm.CheckPosData(Common.g_DeviceData, arrErr));

                        // 1 つ外は、その項目だけが異常
                        int[][] bad = {
                            new[] { 1, 201 }, new[] { 1, 0 }, new[] { 2, 4 }, new[] { 2, 0 }, new[] { 3, 4 }, new[] { 3, -1 },
                            new[] { 4, 10001 }, new[] { 4, -1 }, new[] { 5, 8 }, new[] { 5, -1 }, new[] { 6, 71 }, new[] { 6, 19 },
                            new[] { 7, 100 }, new[] { 7, -1 } };
                        // Each pair is a column and a value; entry i goes to index 10 + i, so the
                        // 14 bad points are g_PosData[10] through [23].
                        for (int i = 0; i < bad.Length; i++)
                        {
                            p = Common.g_PosData[10 + i];
                            switch (bad[i][0])
                            {
                                case 1: p.nVel = bad[i][1]; break;
                                case 2: p.nAcc = bad[i][1]; break;
                                case 3: p.nWay = bad[i][1]; break;
                                case 4: p.nPulse = bad[i][1]; break;
                                case 5: p.nOut = bad[i][1]; break;
                                case 6: p.nPushForce = bad[i][1]; break;
                                case 7: p.nPushPos = bad[i][1]; break;
                            }
                        }
                        // arrErr is reused from the passing call; afterwards it holds one entry
                        // per bad point, in order.
                        Assert.False(frm.CheckPosData(Common.g_DeviceData, arrErr));
                        Assert.Equal(bad.Length, arrErr.Count);
                        for (int i = 0; i < bad.Length; i++)
                        {
                            Common.PosErrorData err = (Common.PosErrorData)arrErr[i];
                            Assert.Equal(10 + i, err.nIdx);
                            // ErrCol is checked for columns 1 to 7 and must be true only for the
                            // column that was set out of range.
                            for (int c = 1; c <= 7; c++) { Assert.Equal(c == bad[i][0], err.ErrCol[c]); }
                        }
                    });
                }
                finally
                {
                    MainWindow.Close(frm);
                }
            }
        }

        [Fact]
        public void ViewHidesAndShowsToolBarAndStatusBar()
        {
            using (new SavedState())
            {
                frmMain frm = MainWindow.OpenOffline();
                try
                {
                    Ui.Run(() =>
                    {
                        Common.g_DeviceData.bInitFlg = true;
                        // For 42H-200, 10000 pulses over 200 mm gives 50 pulses per mm, and its
                        // inverse is 0.02 mm per pulse.
                        frm.DispPulseInfo();
                        Assert.Equal("1mm = 50" + Common.GetResourceStr(2521), frm.StatusPulsePerMm.Text);
                        Assert.Equal("1" + Common.GetResourceStr(2521) + "= 0.02mm", frm.StatusMmPerPulse.Text);

                        Panel pnl = Ui.Field<Panel>(frm, "picturePosiMove");
                        int nTop = pnl.Top;
                        Ui.Click(frm, "mnuViewToolBar_Click");
                        Assert.False(frm.tbToolBar.Visible);
                        Assert.False(frm.mnuViewToolBar.Checked);
                        // Hiding the toolbar moves the panel up by 30 pixels; showing it again
                        // restores the original top.
                        Assert.Equal(nTop - 30, pnl.Top);
                        Ui.Click(frm, "mnuViewToolBar_Click");
                        Assert.True(frm.tbToolBar.Visible);
                        Assert.Equal(nTop, pnl.Top);

                        Ui.Click(frm, "mnuViewStatusBar_Click");
                        Assert.False(frm.sbStatusBar.Visible);
                        Ui.Click(frm, "mnuViewStatusBar_Click");
                        Assert.True(frm.sbStatusBar.Visible);
                        Assert.True(frm.mnuViewStatusBar.Checked);
                    });
                }
                finally
                {
                    MainWindow.Close(frm);
                }
            }
        }

        [Fact]
        public void HelpShowsAboutBoxAndMessage414WithoutHelpFile()
        {
            using (new SavedState())
            {
                frmMain frm = MainWindow.OpenOffline();
                try
                {
                    string strVersion = null;
                    Ui.Answer(f =>
                    {
                        if (!(f is FrmAbout)) { return false; }
                        // The version label is read before the answer closes the box.
                        strVersion = Ui.Field<Label>(f, "lblVersion").Text;
                        f.Close();
                        return true;
                    });
                    Ui.AnswerMessages(DialogResult.OK);
                    Ui.Run(() => Ui.Click(frm, "mnuHelpAbout_Click"));
                    // The expected text is resource 6531, a space, then the assembly's
                    // informational version.
                    Assert.Equal(Common.GetResourceStr(6531) + " " + typeof(frmMain).Assembly.GetCustomAttribute<AssemblyInformationalVersionAttribute>().InformationalVersion, strVersion);

                    Ui.Run(() => Ui.Click(frm, "mnuHelpContents_Click"));
                    Assert.Equal(new[] { Common.GetResourceStr(414) }, Ui.Messages);
                }
                finally
                {
                    MainWindow.Close(frm);
                }
            }
        }

        [Fact]
        public void ExitAsksFirstThenWritesIni()
        {
            using (new SavedState())
            {
                frmMain frm = MainWindow.OpenOffline();
                try
                {
                    Ui.Run(() =>
                    {
                        Common.g_DeviceData.bInitFlg = true;
                        Common.g_DeviceData.nDispMmUnit = 1;
                    });
                    // Emptying the ini makes it visible whether exit wrote it.
                    File.WriteAllText(SavedState.INI, "");

                    // キャンセルでは終わらない
                    Ui.AnswerMessages(DialogResult.Cancel);
                    Ui.Run(() => Ui.Click(frm, "mnuFileExit_Click"));
                    Assert.False(Ui.Run(() => frm.IsDisposed));
                    Assert.Equal(new[] { Common.GetResourceStr(390) }, Ui.Messages);
                    // After Cancel the ini is still empty, so nothing is written before the
                    // confirmation.
                    Assert.Equal("", File.ReadAllText(SavedState.INI));

                    // ClearAnswers removes the Cancel answer so that OK is what the second exit
                    // receives.
                    Ui.ClearAnswers();
                    Ui.AnswerMessages(DialogResult.OK);
                    Ui.Run(() => Ui.Click(frm, "mnuFileExit_Click"));
                    Assert.True(Ui.Run(() => frm.IsDisposed));

                    // A fresh DeviceData reads the ini back: speed H and stroke 200 of the current
                    // device, plus the mm unit set above.
                    Common.DeviceData read = new Common.DeviceData();
                    read.ReadIni();
                    Assert.Equal("H", read.strDevSpeed.ToString());
                    Assert.Equal(200, read.nDevStroke);
                    Assert.Equal(1, read.nDispMmUnit);
                }
                finally
                {
                    MainWindow.Close(frm);
                }
            }
        }
    }
}
