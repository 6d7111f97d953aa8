/*
 * Renders the print-page handlers of the main window and of FrmParameter through a
 * PreviewPrintController, so pages are drawn to memory and no printer is needed. Each test sets
 * the form's private PrintInfo on the UI thread through Ui.Run, then calls Print on the form's
 * PrintDocument. It then checks the number of preview pages and the counters the handler left in
 * PrintInfo. Forms are released in finally blocks so a failed assertion still closes them.
 */
using System.Drawing.Printing;
using Xunit;

namespace XA_PTC1.Tests
{
    // 印刷: 位置データ表 (pd_PrintPage) とパラメータ (FrmParameter) をプレビューに描く (プリンタ不要)
    public class PrintTests
    {
        [Fact]
        public void TableRangePrintsOverPagesUpToTheLastPoint()
        {
            frmMain frm = MainWindow.OpenOffline();
            try
            {
                // PreviewPrintController keeps each printed page as a preview image, and
                // GetPreviewPageInfo afterwards returns one entry per page.
                PreviewPrintController preview = new PreviewPrintController();
                Common.PrintInfo info = Ui.Run(() =>
                {
                    // PrintInfo is a reference type read from the form's private field, so the
                    // values set here are the ones the print handler reads, and the same object is
                    // returned for the assertions.
                    Common.PrintInfo pi = Ui.Field<Common.PrintInfo>(frm, "m_PrintInfo");
                    pi.PosData = Common.g_PosData;
                    pi.DeviceData = Common.g_DeviceData;
                    pi.strFile = "";
                    // Positions 4 through 59 are 56 rows of the table, which the test expects to
                    // need two pages.
                    pi.nStartPos = 4;
                    pi.nEndPos = 59;
                    pi.nCurrentPage = 0;
                    // Printing starts at the first position of the range; the handler moves this
                    // counter forward as rows are drawn.
                    pi.nCurrentPosNo = pi.nStartPos;
                    PrintDocument doc = Ui.Field<PrintDocument>(frm, "printDocument");
                    doc.PrintController = preview;
                    doc.Print();
                    return pi;
                });
                // Two pages were produced, nCurrentPage counts both, and the position counter ends
                // one past nEndPos (59 + 1 = 60).
                Assert.Equal(2, preview.GetPreviewPageInfo().Length);
                Assert.Equal(2, info.nCurrentPage);
                Assert.Equal(60, info.nCurrentPosNo);
            }
            finally
            {
                MainWindow.Close(frm);
            }
        }

        [Fact]
        public void ParameterValuesPrintOnOnePageToTheEnd()
        {
            frmMain main = MainWindow.OpenOffline();
            FrmParameter frm = null;
            try
            {
                PreviewPrintController preview = new PreviewPrintController();
                Common.PrintInfo pi = null;
                Ui.Run(() =>
                {
                    // The parameter form is created, linked to the main window and shown on the UI
                    // thread, like every form in these tests.
                    frm = new FrmParameter();
                    frm.frmMain = main;
                    frm.Show();
                    Common.Parameter param = new Common.Parameter();
                    // Only two values are set; all other parameter fields keep their defaults from
                    // the Parameter constructor.
                    param.nAxisLead = 8;
                    param.nAxisPulse = 500;
                    pi = Ui.Field<Common.PrintInfo>(frm, "m_PrintInfo");
                    pi.Parameter = param;
                    pi.strFile = "a.pmt";
                    // Starting at -1 means the 0 asserted below can only have been written by the
                    // print handler.
                    pi.nCurrentPosNo = -1;
                    PrintDocument doc = Ui.Field<PrintDocument>(frm, "printDocument");
                    doc.PrintController = preview;
                    doc.Print();
                });
                // The whole parameter list fits on a single page.
                Assert.Single(preview.GetPreviewPageInfo());
                // printDocument_PrintPage が最後の項目 (SOFT LIMIT) まで描いて PrintData の戻り値を入れた
                Assert.Equal(0, pi.nCurrentPosNo);
            }
            finally
            {
                // frm is still null if anything failed before the form was created; it is disposed
                // on the UI thread that created it.
                Ui.Run(() => frm?.Dispose());
                MainWindow.Close(main);
            }
        }
    }
}
