/*
 * Runs the main window's and the parameter form's data-file readers against good files and
 * deliberately broken ones. Each test runs inside SavedState, opens an offline main window, makes
 * its calls through Ui.Run and closes the window in finally. The damaged-file test first copies
 * the installed error list and both parameter files into memory. It then overwrites them with bad
 * content through Rejects and writes the saved bytes back at the end. NewTable supplies a separate
 * position table for each read, so the global table is left alone.
 */
using System;
using System.Collections;
using System.IO;
using System.Text;
using System.Windows.Forms;
using Xunit;

namespace XA_PTC1.Tests
{
    // データファイル: 機種リスト、エラーリスト、位置データファイル、初期パラメータファイル
    public class DataFileTests
    {
        /// <summary>
        /// Every file these tests write or read back uses Shift_JIS.
        /// </summary>
        static readonly Encoding SJIS = Encoding.GetEncoding("shift_jis");

        [Fact]
        public void DeviceIsLookedUpInTheListOfItsType()
        {
            using (new SavedState())
            {
                frmMain frm = MainWindow.OpenOffline();
                try
                {
                    Ui.Run(() =>
                    {
                        // 20L-050 は新型リストだけにある
                        Assert.True(frm.IsExistDevice("XA- 20L-050_ ", true));
                        // With false the lookup goes to the other list, where the same name must
                        // not be found.
                        Assert.False(frm.IsExistDevice("XA- 20L-050_ ", false));
                    });
                }
                finally
                {
                    MainWindow.Close(frm);
                }
            }
        }

        [Fact]
        public void OldTypeTableReopensWithItsOldDevice()
        {
            string strFile = Path.Combine(Path.GetTempPath(), "xa-ptc1-old.xad");
            using (new SavedState())
            {
                frmMain frm = MainWindow.OpenOffline();
                try
                {
                    Ui.Run(() =>
                    {
                        // dev is the DeviceData that SavedState installed, so these changes stay
                        // inside this test.
                        Common.DeviceData dev = Common.g_DeviceData;
                        dev.nActuatorKind = 1;
                        dev.strDeviceName = "XA- 35L-150_V";
                        frm.SetDeviceData(dev.strDeviceName, dev);
                        string strWritten;
                        Assert.True(frm.SavePosData(Common.g_PosData, strFile, dev, out strWritten, true));

                        // 新型の機種から開き直すと旧型 (縦) の機種に戻る
                        dev.nActuatorKind = 2;
                        // Switching the form to a new-type device first means the read below must
                        // replace the name, kind and lead from the file instead of keeping them.
                        frm.SetDeviceData("XA- 42H-200_ ", dev);
                        Assert.True(frm.ReadPosData(NewTable(), dev, strFile));
                        Assert.Equal("XA- 35L-150_V", dev.strDeviceName);
                        Assert.Equal(1, dev.nActuatorKind);
                        // A lead of 4 after the read shows the device data was reset along with
                        // the name and kind.
                        Assert.Equal(4, dev.nDevLead);
                    });
                    // This runs outside Ui.Run; the file's second line holds the quoted device
                    // name followed by the OLD marker.
                    Assert.Equal("\"XA- 35L-150_V\",\"OLD\"", File.ReadAllLines(strFile, SJIS)[1]);
                }
                finally
                {
                    MainWindow.Close(frm);
                    File.Delete(strFile);
                }
            }
        }

        // p_Read が false を返し、メッセージ p_strMessage (null: 何かのメッセージ、"": なし) を出すこと
        static void Rejects(string p_strContent, Func<string, bool> p_Read, string p_strMessage, string p_strFile)
        {
            // Overwrites p_strFile on every call; for some readers this is an installed data file
            // that the caller restores later.
            File.WriteAllText(p_strFile, p_strContent, SJIS);
            // Messages are cleared under the same lock taken on Ui.Messages, so only messages
            // raised by this read are compared.
            lock (Ui.Messages) { Ui.Messages.Clear(); }
            // The content is passed as the assertion message, so a failure names the case that was
            // wrongly accepted.
            Assert.False(Ui.Run(() => p_Read(p_strFile)), p_strContent);
            if (p_strMessage == null)
            {
                Assert.Single(Ui.Messages);
            }
            else
            {
                Assert.Equal(p_strMessage == "" ? new string[0] : new[] { p_strMessage }, Ui.Messages);
            }
        }

        [Fact]
        public void ReadersRejectDamagedFiles()
        {
            string strTemp = Path.Combine(Path.GetTempPath(), "xa-ptc1-damaged.lst");
            string strErrList = Path.Combine(Application.StartupPath, Common.GetResourceStr(120));
            string strParam = Path.Combine(Application.StartupPath, Common.D_DEFAULT_NEW_PARAM_FILE);
            string strCmnParam = Path.Combine(Application.StartupPath, Common.D_COMMON_PARAM_FILE);
            // The original bytes of the three installed files, written back in finally.
            byte[] errList = File.ReadAllBytes(strErrList);
            byte[] param = File.ReadAllBytes(strParam);
            byte[] cmnParam = File.ReadAllBytes(strCmnParam);
            using (new SavedState())
            {
                frmMain frm = MainWindow.OpenOffline();
                FrmParameter frmParam = Ui.Run(() => new FrmParameter());
                try
                {
                    // Every message box raised in the cases below is answered with OK.
                    Ui.AnswerMessages(DialogResult.OK);
                    string strBadPos = Common.GetResourceStr(21) + "\r\n" + Common.GetResourceStr(20);

                    // 機種リスト: 件数行が数でない / 行が足りない / 型式が短い / ファイルがない
                    Func<string, bool> devList = f => frm.CreateDeviceList(new ArrayList(), f);
                    // A quoted count line makes the read fail without any message; each of the
                    // next three cases fails with exactly one message.
                    Rejects("\"2\"\r\n\" 42H-200\",10,500,1,0\r\n\" 42L-200\",5,500,1,0\r\n", devList, "", strTemp);
                    Rejects("3\r\n\" 42H-200\",10,500,1,0\r\n", devList, null, strTemp);
                    Rejects("1\r\n\"42H-20\",10,500,1,0\r\n", devList, null, strTemp);
                    Rejects("1\r\n\" 42H-200\",10,500\r\n", devList, null, strTemp);
                    // Deleting the file exercises the missing-file path, which reports resource 15
                    // as its latest message.
                    File.Delete(strTemp);
                    Assert.False(Ui.Run(() => frm.CreateDeviceList(new ArrayList(), strTemp)));
                    Assert.Equal(Common.GetResourceStr(15), Ui.Messages[Ui.Messages.Count - 1]);

                    // エラーリスト (名前はリソース 120)
                    Func<string, bool> errRead = f => frm.GetErrList(new ArrayList());
                    // errRead discards its path because GetErrList takes none, so the bad content
                    // is written over strErrList itself.
                    Rejects("\"1\"\r\n\"01\",\"x\"\r\n", errRead, "", strErrList);
                    Rejects("2\r\n\"01\",\"x\"\r\n", errRead, null, strErrList);
                    Rejects("1\r\n\"01\"\r\n", errRead, null, strErrList);

                    // 位置データ: 空 / 種別違い / 未知の機種 / 行が足りない / 項目が足りない
                    StringBuilder sb = new StringBuilder("\"XA-TC1\",\"Position\"\r\n\"XA- 42H-200_ \",\"NEW\"\r\n");
                    // Rows 1 through 254 each have nine fields; the next write adds row 255 to
                    // give an accepted file.
                    for (int i = 1; i <= 254; i++) { sb.Append(i + ",\"50\",\"2\",\"0\",\"0\",\"0\",\"0\",\"0\",\"\"\r\n"); }
                    string strGood = sb.ToString();
                    Func<string, bool> posRead = f => frm.ReadPosData(NewTable(), new Common.DeviceData(), f);
                    // This accepted file is the baseline that the later cases break one point at a
                    // time.
                    File.WriteAllText(strTemp, strGood + "255,\"50\",\"2\",\"0\",\"0\",\"0\",\"0\",\"0\",\"\"\r\n", SJIS);
                    Assert.True(Ui.Run(() => posRead(strTemp)));
                    Rejects("", posRead, strBadPos, strTemp);
                    Rejects(strGood.Replace("Position", "PRM"), posRead, strBadPos, strTemp);
                    // An unknown model gets its own text, resource 3078 in place of 21.
                    Rejects(strGood.Replace("42H-200", "42H-300"), posRead, Common.GetResourceStr(3078) + "\r\n" + Common.GetResourceStr(20), strTemp);
                    Rejects(strGood, posRead, null, strTemp);
                    // A missing row 255 fails with some message, while a row 255 with only eight
                    // fields gives the malformed-position text.
                    Rejects(strGood + "255,\"50\",\"2\",\"0\",\"0\",\"0\",\"0\",\"0\"\r\n", posRead, strBadPos, strTemp);

                    // 初期パラメータ: 標準ファイル・共通ファイルの種別違い
                    Ui.Run(() => frmParam.frmMain = frm);
                    // paramRead also ignores its path; each case writes one parameter file and
                    // restores the other first, so only one file is bad at a time.
                    Func<string, bool> paramRead = f => frmParam.GetDefaultParam(new ArrayList(), false, false, 2);
                    File.WriteAllBytes(strParam, param);
                    // A file marked standard in the common file's place is rejected with resource
                    // 27; the reverse case gives resource 26.
                    Rejects("\"XA-TC1\",\"XA-STDPRM\"\r\n", paramRead, Common.GetResourceStr(27), strCmnParam);
                    File.WriteAllBytes(strCmnParam, cmnParam);
                    Rejects("\"XA-TC1\",\"XA-CMNPRM\"\r\n1\r\n", paramRead, Common.GetResourceStr(26), strParam);
                    // 行が短い・数でない (標準ファイル、共通ファイル)
                    Rejects("\"XA-TC1\",\"XA-STDPRM\"\r\n1\r\n\"1\",100\r\n", paramRead, null, strParam);
                    File.WriteAllBytes(strParam, param);
                    Rejects("\"XA-TC1\",\"XA-CMNPRM\"\r\nFUNCTION\r\nx,y,z\r\n", paramRead, null, strCmnParam);
                }
                finally
                {
                    // Restoring the installed files here keeps damaged data from reaching later
                    // tests.
                    File.WriteAllBytes(strErrList, errList);
                    File.WriteAllBytes(strParam, param);
                    File.WriteAllBytes(strCmnParam, cmnParam);
                    File.Delete(strTemp);
                    Ui.Run(() => frmParam.Dispose());
                    MainWindow.Close(frm);
                }
            }
        }

        /// <summary>
        /// Builds a table of Common.D_POS_MAX new PositionData entries for reads that must not
        /// touch the global table.
        /// </summary>
        static Common.PositionData[] NewTable()
        {
            Common.PositionData[] table = new Common.PositionData[Common.D_POS_MAX];
            for (int i = 0; i < table.Length; i++) { table[i] = new Common.PositionData(); }
            return table;
        }
    }
}
