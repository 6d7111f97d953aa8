/*
 * Handles the main form's menu, toolbar, timer and button events for a position-data editor that
 * talks to a controller over a COM port. Printing collects a range and a source in two dialogs,
 * fills the shared m_PrintInfo, then lets printDocument call pd_PrintPage once per page; that
 * handler draws the header with PrintHeader and the rows with PrintData, carrying the next row
 * index across pages. The controller commands switch the controller mode with ChangeMode before
 * they talk to it, and most of them switch back with ChangeMode(0) afterwards. Position data lives
 * in Common.g_PosData, which the grid, the teaching dialog, checking, collation and writing all
 * read or replace. Toolbar buttons mostly forward to the matching menu handler, and two timers
 * poll port and error state and run the deferred start-up.
 */
using System;
using System.IO;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;
using System.Collections;

namespace XA_PTC1
{
    /// <summary>
    /// Form1 の概要の説明です。
    /// </summary>
    public partial class frmMain : System.Windows.Forms.Form
    {
        #region Menu (File) Click event
        /// <summary>
        /// Print to printer
        /// </summary>
        /// <param name="sender">イベント発生元のオブジェクト</param>
        /// <param name="e">イベント情報</param>
        private void mnuFilePrint_Click(object sender, System.EventArgs e)
        {
            // The source dialog comes first and the row-range dialog second; cancelling either one
            // disposes whatever dialogs are open and leaves m_PrintInfo as it was, so nothing is
            // printed.
            FrmPrintSelect frmPrint = new FrmPrintSelect();
            if (frmPrint.ShowDialog() != DialogResult.OK)
            { frmPrint.Dispose(); return; }

            FrmSelectPosNo frm = new FrmSelectPosNo();
            if (frm.ShowDialog() != DialogResult.OK)
            { frm.Dispose(); frmPrint.Dispose(); return; }

            bool bPrintFlg = true;

            // The dialog returns 1-based row numbers and the print code works with 0-based array
            // indexes. For example, StartNo 3 and EndNo 10 become indexes 2 and 9. PrintData adds
            // 1 back when it draws the number column.
            m_PrintInfo.nStartPos = frm.StartNo - 1;
            m_PrintInfo.nEndPos = frm.EndNo - 1;
            frm.Dispose();
            // Exactly one source is expected. If the dialog reports neither grid nor file, PosData
            // and DeviceData keep whatever a previous print job left in m_PrintInfo.
            if (frmPrint.IsFromGrid)
            {
                // prepare to print grid data
                m_PrintInfo.PosData = Common.g_PosData;
                // Grid printing uses the shared global arrays directly rather than copies, and an
                // empty strFile tells PrintHeader to leave out the file-name line.
                m_PrintInfo.DeviceData = Common.g_DeviceData;
                m_PrintInfo.strFile = "";
            }
            else if (frmPrint.IsFromFile)
            {
                // prepare to print file data
                m_PrintInfo.strFile = frmPrint.FileName;
                // ReadPosData fills existing elements, so every one of the D_POS_MAX slots is
                // created before the call. m_PrintInfo.PosData is only replaced once the read has
                // succeeded.
                Common.PositionData[] PosData = new Common.PositionData[Common.D_POS_MAX];
                m_PrintInfo.DeviceData = new Common.DeviceData();
                for (int i = 0; i < Common.D_POS_MAX; i++)
                {
                    PosData[i] = new Common.PositionData();
                }

                if (ReadPosData(PosData, m_PrintInfo.DeviceData, m_PrintInfo.strFile))
                {
                    m_PrintInfo.PosData = PosData;
                }
                else
                {
                    // A file that can't be read shows a message and clears bPrintFlg. The print
                    // dialog is then skipped, but the DeviceData object created above stays in
                    // m_PrintInfo.
                    Common.DispMessage(1824);
                    bPrintFlg = false;
                }
            }
            // The source dialog stays alive until here because IsFromGrid, IsFromFile and FileName
            // are read from it above.
            frmPrint.Dispose();

            if (bPrintFlg)
            {
                // The extended print dialog is switched on only for this call and switched off
                // again after the try block. Any exception from the dialog or from Print is shown
                // as a message box instead of being raised further.
                printDialog.UseEXDialog = true;
                try
                {
                    if (printDialog.ShowDialog() == DialogResult.OK)
                    {
                        // The page counter and the row cursor are reset before each print job.
                        // pd_PrintPage increments nCurrentPage and advances nCurrentPosNo, so a
                        // second job without this reset would start where the last one stopped.
                        m_PrintInfo.nCurrentPage = 0;
                        m_PrintInfo.nCurrentPosNo = m_PrintInfo.nStartPos;
                        printDocument.Print();
                    }
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message, Application.ProductName);
                }

                printDialog.UseEXDialog = false;
            }
        }

        /// <summary>
        ///  page printing
        /// </summary>
        /// <param name="sender">イベント発生元のオブジェクト</param>
        /// <param name="e">イベント情報</param>
        private void pd_PrintPage(object sender, System.Drawing.Printing.PrintPageEventArgs e)
        {
            long lLineHeight = 0;
            Rectangle rectangle;
            Rectangle rctVisible = new Rectangle();
            // Some printer graphics report an empty visible clip. In that case the whole page
            // bounds are used as the drawable area, and the float rectangle is then copied into
            // integer coordinates.
            RectangleF rectangleClip = e.Graphics.VisibleClipBounds.IsEmpty ? e.PageBounds : e.Graphics.VisibleClipBounds;

            // The counter starts at 0 for each job, so the first page prints as 1. PrintHeader
            // reads this value for the "Page" label, which is why it has to be incremented before
            // the header is drawn.
            m_PrintInfo.nCurrentPage++;
            rctVisible.X = (int)rectangleClip.Left;
            rctVisible.Y = (int)rectangleClip.Top;
            rctVisible.Width = (int)rectangleClip.Width;
            rctVisible.Height = (int)rectangleClip.Height;

            // Inflate with negative values shrinks every side. A D_SZ_PRINT_SPACE of 20 by 30
            // removes 20 from the left and the right and 30 from the top and the bottom, so the
            // width drops by 40 and the height by 60.
            rctVisible.Inflate(-Common.D_SZ_PRINT_SPACE.Width, -Common.D_SZ_PRINT_SPACE.Height);
            rectangle = new Rectangle(rctVisible.Left,
                                rctVisible.Top,
                                rctVisible.Width,
                                rctVisible.Height);

            // The header is drawn again on every page. Its return value is the y coordinate where
            // the first data row of this page starts.
            lLineHeight = PrintHeader(e.Graphics, rectangle, m_PrintInfo.DeviceData, m_PrintInfo.strFile);

            // print data
            m_PrintInfo.nCurrentPosNo = PrintData(e.Graphics, rectangle, lLineHeight, m_PrintInfo.PosData, m_PrintInfo.nCurrentPosNo, m_PrintInfo.nEndPos);
            // PrintData returns the index of the first row it didn't draw. With rows 0 to 9 and a
            // page that fills after row 5, it returns 6; since 6 ≤ 9, another page is requested,
            // and it starts at row 6. Once 10 is returned, printing stops.
            if (m_PrintInfo.nCurrentPosNo <= m_PrintInfo.nEndPos)
            {
                e.HasMorePages = true;
            }
            else
            {
                e.HasMorePages = false;
            }
        }

        /// <summary>
        /// print header section
        /// </summary>
        /// <param name="p_Graphics">graphic object</param>
        /// <param name="p_rtPrint">printing area</param>
        /// <param name="p_DeviceData">device data</param>
        /// <param name="p_strFileName">saved file name</param>
        /// <returns>height after drawing</returns>
        public long PrintHeader(Graphics p_Graphics, Rectangle p_rtPrint, Common.DeviceData p_DeviceData, string p_strFileName)
        {
            long retH = 0;
            string strTemp = "";
            // lLineHeight is the running y cursor, moved down after each header block. lSetMaxWid
            // is the running x cursor used later to place the column captions side by side.
            long lLineHeight = p_rtPrint.Top;
            long lSetMaxWid = p_rtPrint.Left;
            // These fonts are created on every page and disposed at the end of the method, so each
            // header draw owns its own font objects.
            Font font1 = new Font("MS UI Gothic", 14f, FontStyle.Bold | FontStyle.Italic);
            Font font2 = new Font("MS UI Gothic", 13f);
            Font font3 = new Font("MS UI Gothic", 10f);
            Font fontRightTxt = new Font("MS UI Gothic", 10f);

            // On an English OS the caption font drops from 10 to 9 points. The first font is
            // disposed before it is replaced, so only one instance has to be released at the end.
            if (Common.g_OsType == (int)Common.OS_Type.English)
            {   // for windows 7
                fontRightTxt.Dispose();
                fontRightTxt = new Font("MS UI Gothic", 9f);
            }

            // print title
            strTemp = Common.GetResourceStr(201) + " " + Common.GetResourceStr(202);
            p_Graphics.DrawString(strTemp, font1,
                                    Brushes.Black,
                                    p_rtPrint.Left,
                                    lLineHeight);
            // Each text block moves the cursor down by its measured height, so the layout adapts
            // to whatever string the resources return.
            lLineHeight += (long)p_Graphics.MeasureString(strTemp, font1).Height;

            // The file name line appears only for file printing, because grid printing sets
            // strFile to an empty string. A null name would throw here, since Length is read
            // directly.
            if (p_strFileName.Length > 0)
            {   // print file name
                lLineHeight += 5;
                strTemp = "( " + Common.GetResourceStr(212) + p_strFileName + " )";
                p_Graphics.DrawString(strTemp, font3,
                                        Brushes.Black,
                                        p_rtPrint.Left,
                                        lLineHeight);
                lLineHeight += (long)p_Graphics.MeasureString(strTemp, font3).Height;
            }

            // RodType requires both the TypeRR_TC1 form flag and an "R" anywhere in the device
            // name, including its first character. It affects only the unit caption chosen below.
            lLineHeight += 20;
            string deviceName = p_DeviceData.strDeviceName;
            bool RodType = false;
            if (deviceName != null && TypeRR_TC1)
            {
                int pos = deviceName.IndexOf("R");
                if (pos >= 0)
                {
                    RodType = true;
                }
            }
            // print device name
            strTemp = Common.GetResourceStr(18) + "：" + p_DeviceData.strDeviceName;
            p_Graphics.DrawString(strTemp, font2,
                                    Brushes.Black,
                                    p_rtPrint.Left,
                                    lLineHeight);
            lLineHeight += (long)p_Graphics.MeasureString(strTemp, font2).Height + 10;

            // print page no
            strTemp = Common.GetResourceStr(202);
            p_Graphics.DrawString(strTemp, font2,
                                    Brushes.Black,
                                    p_rtPrint.Left,
                                    lLineHeight);
            // The page number is right-aligned by subtracting its measured width from the right
            // edge, on the same line as the title text drawn just before it.
            strTemp = "Page：" + m_PrintInfo.nCurrentPage.ToString();
            p_Graphics.DrawString(strTemp, font2,
                                    Brushes.Black,
                                    p_rtPrint.Right - p_Graphics.MeasureString(strTemp, font2).Width,
                                    lLineHeight);
            lLineHeight += (long)p_Graphics.MeasureString(strTemp, font2).Height + 10;

            // draw line
            p_Graphics.DrawLine(Pens.Black,
                                new Point(p_rtPrint.Left, (int)lLineHeight),
                                new Point(p_rtPrint.Right, (int)lLineHeight));
            // The caption row starts 5 units below the rule. Single-line captions are drawn 6
            // units lower than the two-line ones so that they sit roughly in the middle of the
            // two-line band.
            lLineHeight += 5;

            // print header for item
            lSetMaxWid = p_rtPrint.Left;
            // Each caption moves the x cursor by its own measured width plus a gap of 10, or 15
            // after the unit caption. These caption positions are computed separately from the
            // fixed lItemWid offsets in PrintData, so changing one does not move the other.
            strTemp = Common.GetResourceStr(248);
            p_Graphics.DrawString(strTemp, fontRightTxt,
                                    Brushes.Black,
                                    lSetMaxWid,
                                    lLineHeight + 6);
            lSetMaxWid += (long)p_Graphics.MeasureString(strTemp, fontRightTxt).Width + 10;

            strTemp = Common.GetResourceStr(225);
            p_Graphics.DrawString(strTemp, fontRightTxt,
                                    Brushes.Black,
                                    lSetMaxWid,
                                    lLineHeight + 6);
            lSetMaxWid += (long)p_Graphics.MeasureString(strTemp, fontRightTxt).Width + 10;

            strTemp = Common.GetResourceStr(226);
            p_Graphics.DrawString(strTemp, fontRightTxt,
                                    Brushes.Black,
                                    lSetMaxWid,
                                    lLineHeight + 6);
            lSetMaxWid += (long)p_Graphics.MeasureString(strTemp, fontRightTxt).Width + 10;

            strTemp = Common.GetResourceStr(227);
            p_Graphics.DrawString(strTemp, fontRightTxt,
                                    Brushes.Black,
                                    lSetMaxWid,
                                    lLineHeight + 6);
            lSetMaxWid += (long)p_Graphics.MeasureString(strTemp, fontRightTxt).Width + 10;

            strTemp = Common.GetResourceStr(228);
            p_Graphics.DrawString(strTemp, fontRightTxt,
                                    Brushes.Black,
                                    lSetMaxWid,
                                    lLineHeight);
            // The unit line follows the global display setting even when a file is being printed.
            // In mm mode a rod-type device shows "(deg)" instead of "(mm)", and pulse mode uses a
            // resource string. The unit is drawn one text height below its caption.
            if (Common.g_DeviceData.nDispMmUnit == (int)Common.DispMmUnit.MM)
            {
                strTemp = "(mm)";
                if (RodType)
                {
                    strTemp = "(deg)";
                }
            }
            else
            {
                strTemp = Common.GetResourceStr(229);
            }
            p_Graphics.DrawString(strTemp, fontRightTxt,
                                    Brushes.Black,
                                    lSetMaxWid,
                                    lLineHeight + (long)p_Graphics.MeasureString(strTemp, fontRightTxt).Height);
            lSetMaxWid += (long)p_Graphics.MeasureString(strTemp, fontRightTxt).Width + 15;

            strTemp = Common.GetResourceStr(231);
            p_Graphics.DrawString(strTemp, fontRightTxt,
                                    Brushes.Black,
                                    lSetMaxWid,
                                    lLineHeight);
            strTemp = Common.GetResourceStr(224);
            p_Graphics.DrawString(strTemp, fontRightTxt,
                                    Brushes.Black,
                                    lSetMaxWid,
                                    lLineHeight + (long)p_Graphics.MeasureString(strTemp, fontRightTxt).Height);
            // strTemp now holds the second-line text, so the advance is measured on the first-line
            // caption again. The column width therefore follows its upper label.
            lSetMaxWid += (long)p_Graphics.MeasureString(Common.GetResourceStr(231), fontRightTxt).Width + 10;

            strTemp = Common.GetResourceStr(233);
            p_Graphics.DrawString(strTemp, fontRightTxt,
                                    Brushes.Black,
                                    lSetMaxWid,
                                    lLineHeight);
            strTemp = Common.GetResourceStr(224);
            p_Graphics.DrawString(strTemp, fontRightTxt,
                                    Brushes.Black,
                                    lSetMaxWid,
                                    lLineHeight + (long)p_Graphics.MeasureString(strTemp, fontRightTxt).Height);
            lSetMaxWid += (long)p_Graphics.MeasureString(Common.GetResourceStr(233), fontRightTxt).Width + 10;

            strTemp = Common.GetResourceStr(234);
            p_Graphics.DrawString(strTemp, fontRightTxt,
                                    Brushes.Black,
                                    lSetMaxWid,
                                    lLineHeight + 6);
            lSetMaxWid += (long)p_Graphics.MeasureString(strTemp, fontRightTxt).Width + 10;

            // The band covers two caption lines, which is why the measured height is doubled and
            // then a 5-unit gap is added, before the closing rule is drawn.
            lLineHeight += (long)p_Graphics.MeasureString(strTemp, fontRightTxt).Height * 2 + 5;

            // draw line
            p_Graphics.DrawLine(Pens.Black,
                                new Point(p_rtPrint.Left, (int)lLineHeight),
                                new Point(p_rtPrint.Right, (int)lLineHeight));
            // The value returned below includes this extra 10-unit gap under the rule, so the
            // first data row doesn't touch the line.
            lLineHeight += 10;

            // draw line
            p_Graphics.DrawLine(Pens.Black,
                                new Point(p_rtPrint.Left, p_rtPrint.Bottom),
                                new Point(p_rtPrint.Right, p_rtPrint.Bottom));

            // print datetime
            DateTime dt = DateTime.Now;
            // The closing line and the timestamp go at and just below p_rtPrint.Bottom, inside the
            // margin strip that Inflate removed. The time is read on every page, so pages can show
            // different seconds.
            string strDateTime = dt.ToString("yyyy/MM/dd HH:mm:ss");
            p_Graphics.DrawString(strDateTime, fontRightTxt,
                                    Brushes.Black,
                                    p_rtPrint.Right - p_Graphics.MeasureString(strDateTime, fontRightTxt).Width,
                                    p_rtPrint.Bottom + 5);

            // The cursor is captured before the fonts are disposed. All four fonts, including a
            // replaced fontRightTxt, are released on every call.
            retH = lLineHeight;
            font1.Dispose();
            font2.Dispose();
            font3.Dispose();
            fontRightTxt.Dispose();

            return retH;
        }

        /// <summary>
        /// print data section
        /// </summary>
        /// <param name="p_Graphics">graphic object</param>
        /// <param name="p_rtPrint">printing area</param>
        /// <param name="p_nLineHeight">current height</param>
        /// <param name="p_PosData">print data</param>
        /// <param name="p_nPosIdx">start position no</param>
        /// <param name="p_nEndPosIdx">end position no</param>
        /// <returns>next position no</returns>
        public int PrintData(Graphics p_Graphics, Rectangle p_rtPrint, long p_nLineHeight, Common.PositionData[] p_PosData, int p_nPosIdx, int p_nEndPosIdx)
        {
            int retP = 0;
            string strTemp = "";
            int nPosLoop = 0;
            long lLineHeight = p_nLineHeight;
            int nItemNo = 0;
            // These are fixed x positions for the eight columns, in the same order as the drawing
            // below: number, velocity, acceleration, way, position, pressing force, pressing
            // position and comment. They are absolute coordinates and are not offset by
            // p_rtPrint.Left.
            long[] lItemWid = new long[8] { 30, 65, 115, 160, 185, 260, 325, 360 };

            // The wider layout is used if the language setting is 1 or the OS is English. It
            // mainly pushes the last three columns to the right, for example moving the comment
            // column from 360 to 405.
            if (Common.g_DeviceData.nLanguage == 1 || Common.g_OsType == (int)Common.OS_Type.English)
            {   // set width for windows 7
                lItemWid[0] = 30;       // position index
                lItemWid[1] = 65;       // velocity
                lItemWid[2] = 112;      // accelaration
                lItemWid[3] = 155;      // way
                lItemWid[4] = 185;      // positioning data
                lItemWid[5] = 265;      // pressing force
                lItemWid[6] = 355;      // pressing position
                lItemWid[7] = 405;      // comments
            }

            Font fontTemp;
            fontTemp = new Font("MS UI Gothic", 10f);

            // The loop runs at most from the start index to the end index inclusive. If the start
            // is already past the end, nothing is drawn and the start index is returned unchanged.
            for (nPosLoop = p_nPosIdx; nPosLoop <= p_nEndPosIdx; nPosLoop++)
            {
                // A row is drawn only while the cursor is more than 40 units above the bottom of
                // the area. Rows are 25 units apart, so a page with its first row at 200 and a
                // bottom edge at 1000 holds rows at 200, 225 and so on up to 950, which is 31
                // rows.
                if (p_rtPrint.Bottom - 40 <= lLineHeight)
                {
                    break;
                }

                nItemNo = 0;
                // position no
                strTemp = (nPosLoop + 1).ToString();
                // The stored index is 0-based, and nPosLoop + 1 prints the 1-based number that
                // users chose in the range dialog.
                p_Graphics.DrawString(strTemp, fontTemp,
                                        Brushes.Black,
                                        lItemWid[nItemNo],
                                        lLineHeight);
                nItemNo++;

                // speed Vel
                strTemp = p_PosData[nPosLoop].nVel.ToString();
                p_Graphics.DrawString(strTemp, fontTemp,
                                        Brushes.Black,
                                        lItemWid[nItemNo],
                                        lLineHeight);
                nItemNo++;

                // Acc
                strTemp = p_PosData[nPosLoop].nAcc.ToString();
                p_Graphics.DrawString(strTemp, fontTemp,
                                        Brushes.Black,
                                        lItemWid[nItemNo],
                                        lLineHeight);
                nItemNo++;

                // way
                strTemp = p_PosData[nPosLoop].nWay.ToString();
                p_Graphics.DrawString(strTemp, fontTemp,
                                        Brushes.Black,
                                        lItemWid[nItemNo],
                                        lLineHeight);
                nItemNo++;

                // position
                if (Common.g_DeviceData.nDispMmUnit == (int)Common.DispMmUnit.MM)
                {   // mm unit
                    // Like the header, this choice reads the global unit setting. mm mode prints
                    // dPosition with three decimals, such as 12.500, and pulse mode prints the
                    // integer nPulse.
                    strTemp = p_PosData[nPosLoop].dPosition.ToString("f3");
                }
                else
                {   // pulse unit
                    strTemp = p_PosData[nPosLoop].nPulse.ToString();
                }
                p_Graphics.DrawString(strTemp, fontTemp,
                                        Brushes.Black,
                                        lItemWid[nItemNo],
                                        lLineHeight);
                nItemNo++;

                // press force
                strTemp = p_PosData[nPosLoop].nPushForce.ToString();
                p_Graphics.DrawString(strTemp, fontTemp,
                                        Brushes.Black,
                                        lItemWid[nItemNo],
                                        lLineHeight);
                nItemNo++;

                // press width
                strTemp = p_PosData[nPosLoop].nPushPos.ToString();
                p_Graphics.DrawString(strTemp, fontTemp,
                                        Brushes.Black,
                                        lItemWid[nItemNo],
                                        lLineHeight);
                nItemNo++;

                // comment
                strTemp = "：" + p_PosData[nPosLoop].strComment;
                // A separator character is put in front of the comment. An empty comment still
                // prints the separator.
                p_Graphics.DrawString(strTemp, fontTemp,
                                        Brushes.Black,
                                        lItemWid[nItemNo],
                                        lLineHeight);
                nItemNo++;

                // The step between rows is a fixed 25 units and does not depend on the measured
                // font height, so a larger font would make rows overlap.
                lLineHeight += 25;
            }

            // After a break this is the first row that wasn't printed; after a full run it is
            // p_nEndPosIdx + 1. pd_PrintPage uses this difference to decide whether another page
            // is needed.
            retP = nPosLoop;
            fontTemp.Dispose();

            return retP;
        }


        /// <summary>
        /// exit the program
        /// </summary> 
        /// <param name="sender">イベント発生元のオブジェクト</param>
        /// <param name="e">イベント情報</param>
        private void mnuFileExit_Click(object sender, System.EventArgs e)
        {
            this.Close();
        }
        #endregion 

        #region Menu (Edit) Click event
        /// <summary>
        /// Copy position data
        /// </summary>
        /// <param name="sender">イベント発生元のオブジェクト</param>
        /// <param name="e">イベント情報</param>
        private void mnuEditCopy_Click(object sender, System.EventArgs e)
        {
            // Copying is allowed for a selection within a single grid column, or for the exact
            // span from the Vel column to the Comment column. Any other multi-column selection
            // shows message 335 instead.
            if ((flgdData.Col == flgdData.ColSel)
                || ((flgdData.Col == (int)Common.PositionColumn.Vel) && (flgdData.ColSel == (int)Common.PositionColumn.Comment)))
            {   // 対象範囲が 1列のときのみ
                PosDataCopy();
            }
            else
            {   // 対象範囲をコピーできない
                Common.DispMessage(335);
            }
        }

        /// <summary>
        /// Paste position data
        /// </summary>
        /// <param name="sender">イベント発生元のオブジェクト</param>
        /// <param name="e">イベント情報</param>
        private void mnuEditPaste_Click(object sender, System.EventArgs e)
        {
            PosDataPaste();
        }

        /// <summary>
        /// Insert line in position data
        /// </summary>
        /// <param name="sender">イベント発生元のオブジェクト</param>
        /// <param name="e">イベント情報</param>
        private void mnuEditInsertLine_Click(object sender, System.EventArgs e)
        {
            InsertRow();
        }

        /// <summary>
        /// Delete line in position data
        /// </summary>
        /// <param name="sender">イベント発生元のオブジェクト</param>
        /// <param name="e">イベント情報</param>
        private void mnuEditLineDelete_Click(object sender, System.EventArgs e)
        {
            DeleteRow();
        }
        #endregion

        #region Menu (View) Click event
        /// <summary>
        /// display or remove tool bar
        /// </summary>
        /// <param name="sender">イベント発生元のオブジェクト</param>
        /// <param name="e">イベント情報</param>
        private void mnuViewToolBar_Click(object sender, System.EventArgs e)
        {
            // The new visibility is taken from the check state before the check state is flipped,
            // so the two always end up opposite to what they were before the click.
            tbToolBar.Visible = !mnuViewToolBar.Checked;
            mnuViewToolBar.Checked = !mnuViewToolBar.Checked;
            // Toggling the toolbar moves the panels below it by 30 pixels and resizes the form by
            // the same amount. The two large panels gain or lose that height, so the remaining
            // layout keeps its total height.
            int nMoveY = 30;
            if (!tbToolBar.Visible)
            {
                // Moved up other forms, since toolbar was removed
                framMode.Top -= nMoveY;
                framAlarm.Top -= nMoveY;
                frmTrancefer.Top -= nMoveY;
                picturePosiMove.Top -= nMoveY;
                // Decreased form minimum height
                this.MinimumSize = new Size(this.MinimumSize.Width, this.MinimumSize.Height - nMoveY);
                // The minimum size is lowered first. Otherwise WinForms would clamp this height
                // reduction to the old MinimumSize.
                this.Height -= nMoveY;
                // Increased height in these forms to fill out the place
                frmTrancefer.Height += nMoveY;
                // Hiding lengthens these two panels at the same time as it moves them up by 30, so
                // their bottom edges stay roughly where they were.
                picturePosiMove.Height += nMoveY;
            }
            else
            {
                // Moved down other forms, since toolbar was shown
                framMode.Top += nMoveY;
                framAlarm.Top += nMoveY;
                frmTrancefer.Top += nMoveY;
                picturePosiMove.Top += nMoveY;
                // Increased form minimum height
                this.MinimumSize = new Size(this.MinimumSize.Width, this.MinimumSize.Height + nMoveY);
                this.Height += nMoveY;
                // Decreased height in these forms to make room
                frmTrancefer.Height -= nMoveY;
                picturePosiMove.Height -= nMoveY;
            }
        }

        /// <summary>
        /// display or remove Status bar
        /// </summary>
        /// <param name="sender">イベント発生元のオブジェクト</param>
        /// <param name="e">イベント情報</param>
        private void mnuViewStatusBar_Click(object sender, System.EventArgs e)
        {
            // Like the toolbar toggle, visibility and the check mark are flipped together. Only
            // the two panels change size here, by 20 pixels; the form keeps its size and the other
            // panels stay where they are.
            sbStatusBar.Visible = !mnuViewStatusBar.Checked;
            mnuViewStatusBar.Checked = !mnuViewStatusBar.Checked;
            int nDifPos = 20;
            if (!sbStatusBar.Visible)
            {
                frmTrancefer.Height += nDifPos;
                picturePosiMove.Height += nDifPos;
            }
            else
            {
                frmTrancefer.Height -= nDifPos;
                picturePosiMove.Height -= nDifPos;
            }
        }

        /// <summary>
        /// dsiplay controller status monitor
        /// </summary>
        /// <param name="sender">イベント発生元のオブジェクト</param>
        /// <param name="e">イベント情報</param>
        private void mnuViewState_Click(object sender, System.EventArgs e)
        {
            // The monitor is opened only if the controller accepts mode 7. This handler doesn't
            // switch back to another mode after the dialog closes.
            if (ChangeMode(7) == false)
            {
                return;
            }

            // The monitor receives a reference to this form through its frmMain field before being
            // shown modally. The dialog is not disposed here.
            FrmIoMonitor frmIoMonitor = new FrmIoMonitor();

            frmIoMonitor.frmMain = this;
            frmIoMonitor.ShowDialog();
        }

        /// <summary>
        /// dsiplay parameter contents
        /// </summary>
        /// <param name="sender">イベント発生元のオブジェクト</param>
        /// <param name="e">イベント情報</param>
        private void mnuViewParameta_Click(object sender, System.EventArgs e)
        {
            // No mode change is made before showing the parameters. The dialog only gets a
            // back-reference to this form.
            FrmParameter frmParameter = new FrmParameter();
            frmParameter.frmMain = this;
            frmParameter.ShowDialog();
        }
        #endregion

        #region Menu (Tool) Click event
        /// <summary>
        /// display option setting windows
        /// </summary>
        /// <param name="sender">イベント発生元のオブジェクト</param>
        /// <param name="e">イベント情報</param>
        private void mnuViewOption_Click(object sender, System.EventArgs e)
        {
            // The validation handlers of the two direct-entry text boxes run first, called with
            // null sender and arguments, so those handlers must not use either parameter.
            txtVel_Validated(null, null);
            txtPos_Validated(null, null);

            // The language value is saved before the dialog can change it. It is compared
            // afterwards to decide whether the restart notice is needed.
            int iTempLang = Common.g_DeviceData.nLanguage;

            FrmOption frmOption = new FrmOption();
            if (frmOption.ShowDialog() == DialogResult.OK)
            {
                // COM PORT NO setting
                if (frmOption.comboPortNo.Items.Count > 0)
                {   // 登録あり
                    // Port entries look like "COM3". Removing "COM" leaves "3", which is parsed
                    // into nPort. If parsing fails, TryParse sets nPort to 0. The port is closed
                    // before the number changes and reopened after.
                    string strPortNo = frmOption.comboPortNo.Items[frmOption.comboPortNo.SelectedIndex].ToString();
                    // COMxx の形のため COM を削除
                    strPortNo = strPortNo.Replace("COM", "");

                    Common.g_Comm.PortClose();
                    int.TryParse(strPortNo, out Common.g_DeviceData.nPort);
                    Common.g_Comm.PortNo = Common.g_DeviceData.nPort;
                    Common.g_Comm.PortOpen();
                }

                // display units and the change
                if (frmOption.optDispPos_mm.Checked)
                {   // mm unit
                    Common.g_DeviceData.nDispMmUnit = (int)Common.DispMmUnit.MM;
                }
                else
                {   // pulse unit
                    Common.g_DeviceData.nDispMmUnit = 0;
                }
                // After the unit changes, the grid captions and the grid contents are rebuilt from
                // g_PosData so that the values follow the new unit.
                SetColumnText();
                SetPositionData(Common.g_PosData, false, false);
                // % direnct operation positioning data are reflected in the contents of this column
                if (Common.g_DeviceData.nDispMmUnit == (int)Common.DispMmUnit.MM)
                {   // mm unit
                    long tmpVal = 0;
                    long.TryParse(txtPos.Tag.ToString(), out tmpVal);
                    // txtPos.Tag holds the direct position in pulses as text. In mm mode it is
                    // converted with the device lead and PPR and shown with three decimals; in
                    // pulse mode the Tag text is shown as it is. A Tag that doesn't parse converts
                    // as 0.
                    txtPos.Text = GetPulseToMm(tmpVal, Common.g_DeviceData.nDevLead, Common.g_DeviceData.nDevPPR).ToString("f3");
                    lblGenzaitiHyoji.Text = Common.GetResourceStr(2212) + " " + Common.GetResourceStr(230);   // Current Position (mm)
                    lblDirectPos.Text = Common.GetResourceStr(230);
                }
                else
                {   // pulse unit
                    txtPos.Text = txtPos.Tag.ToString();
                    lblGenzaitiHyoji.Text = Common.GetResourceStr(2212) + " " + Common.GetResourceStr(229);
                    lblDirectPos.Text = Common.GetResourceStr(229);
                }
                ChangeUnitDisp(Common.g_DeviceData.nDispMmUnit);

                // The language choice is read from the dialog only on a Japanese OS. On an English
                // OS nLanguage keeps its previous value.
                if (Common.g_OsType == (int)Common.OS_Type.Japanese)
                {
                    // language setting
                    if (frmOption.optLang_Japanese.Checked)
                    {   // japanese
                        Common.g_DeviceData.nLanguage = 0;
                    }
                    else
                    {   // english
                        Common.g_DeviceData.nLanguage = 1;
                    }

                    // The restart notice appears only when the language actually changed, not when
                    // the dialog is merely confirmed with the same choice.
                    if (iTempLang != Common.g_DeviceData.nLanguage)
                    {
                        string strMsg = "";
                        strMsg = strMsg + Common.GetResourceStr(420) + "\r\n"; // 適用には、
                        strMsg = strMsg + Common.GetResourceStr(421);   // コントローラの電源を入れなおしてください。
                        MessageBox.Show(strMsg, Application.ProductName);
                    }
                }
            }
        }

        /// <summary>
        /// dsiplay position teaching windows
        /// </summary>
        /// <param name="sender">イベント発生元のオブジェクト</param>
        /// <param name="e">イベント情報</param>
        private void mnuViewTeaching_Click(object sender, System.EventArgs e)
        {
            // Teaching needs controller mode 1, and it is not switched back after the dialog
            // closes.
            if (ChangeMode(1) == false)
            {
                return;
            }

            // The teaching form is given the global array itself as Position, so any edits it
            // makes in place already reach g_PosData before OK is checked.
            FrmTeaching frmTeaching = new FrmTeaching();
            frmTeaching.frmMain = this;
            frmTeaching.Position = Common.g_PosData;    // use the current gird position data
            if (frmTeaching.ShowDialog() == DialogResult.OK)
            {   // set the teaching position to the grid
                // On OK each entry is replaced with a new PositionData built from the dialog's
                // entry. EditPos uses 1-based indexes like the grid rows, so array index i is
                // checked as i + 1, and only edited rows get their Position cell coloured.
                for (int i = 0; i < Common.D_POS_MAX; i++)
                {
                    Common.g_PosData[i] = new Common.PositionData(frmTeaching.Position[i]);
                    if (frmTeaching.EditPos[i + 1] == true)
                    {
                        SetTextColor(i + 1, i + 1, (int)Common.PositionColumn.Position, (int)Common.PositionColumn.Position, true);
                    }
                    // This is set inside the loop, so confirming the dialog always marks the data
                    // as edited, even when no row was changed.
                    m_bDataEdit = true;
                }
                // The grid is redrawn once after all entries have been copied, not row by row.
                SetPositionData(Common.g_PosData, false, false);
            }
        }
        #endregion

        #region Menu (Control) Click event
        /// <summary>
        /// Get the operating position data from controller
        /// </summary>
        /// <param name="sender">イベント発生元のオブジェクト</param>
        /// <param name="e">イベント情報</param>
        private void mnuPosiGetfromCt_Click(object sender, System.EventArgs e)
        {
            // The controller must accept mode 1 before the read. Mode 0 is restored afterwards
            // whether or not the read succeeded.
            if (ChangeMode(1) == false)
            {
                return;
            }

            // On success the grid shows the controller data, the label shows that controller
            // values were loaded, the stored file name is cleared and the edit flag is reset, so
            // the grid isn't treated as changed.
            if (GetPosDataFromCtrl())
            {
                SetPositionData(Common.g_PosData, true, false);
                lblFileName.Text = Common.GetResourceStr(374);  // (Controller values Loaded)
                PosFileName = "";
                DataEdit = false;
            }

            ChangeMode(0);
        }

        /// <summary>
        /// check position data on grid
        /// </summary>
        /// <param name="sender">イベント発生元のオブジェクト</param>
        /// <param name="e">イベント情報</param>
        private void mnuPosiCheck_Click(object sender, System.EventArgs e)
        {
            // CheckPosData fills errLine with the problem rows. The same result dialog is used
            // here as for collation, with CollationFlg false so that it lists errors instead of
            // differences.
            System.Collections.ArrayList errLine = new System.Collections.ArrayList();
            string strMessage;
            if (CheckPosData(Common.g_DeviceData, errLine))
            {   // normal data
                strMessage = "";
                strMessage = strMessage + Common.GetResourceStr(2302) + "\r\n\r\n";
                strMessage = strMessage + Common.GetResourceStr(140);   // データ異常なし
                MessageBox.Show(strMessage, Application.ProductName);
            }
            else
            {   // abnormal data
                FrmCollationRst frmCollationRst = new FrmCollationRst();
                frmCollationRst.CollationFlg = false;
                frmCollationRst.DataArray = errLine;
                frmCollationRst.ShowDialog();
            }
        }

        /// <summary>
        /// Write position data to controller
        /// </summary>
        /// <param name="sender">イベント発生元のオブジェクト</param>
        /// <param name="e">イベント情報</param>
        private void mnuPosiSettoCt_Click(object sender, System.EventArgs e)
        {
            // Writing asks for confirmation first. The wait cursor covers the mode change and the
            // whole write sequence.
            if (Common.DispMessage(375, MessageBoxButtons.OKCancel) != DialogResult.OK)
            {
                return;
            }

            System.Windows.Forms.Cursor.Current = Cursors.WaitCursor;

            // WriteToCtrl runs only when mode 1 is accepted, and mode 0 is requested afterwards
            // whatever the write returned. The display flag is true, so the success message is
            // shown.
            if (ChangeMode(1))
            {
                WriteToCtrl(true);
                ChangeMode(0);
            }

            System.Windows.Forms.Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// Write position data to controller
        /// </summary>
        /// <param name="p_bDispFlg">display message</param>
        /// <returns></returns>
        private bool WriteToCtrl(bool p_bDispFlg)
        {
            // The write goes through these gates in order: reading the version, checking the data,
            // reading device info, a confirmation if the devices don't match, a stroke check and a
            // movement check. Failing any gate returns false.
            bool retB = false;
            bool bMatchPCD = false;
            System.Collections.ArrayList errLine = new System.Collections.ArrayList();
            string version = "";

            // The flag is cleared before every write and set only when the controller version
            // parses as a number below 1.1. For example, "1.05" sets it, "1.10" does not, and text
            // that doesn't parse leaves it false.
            BeforeThan110_TC1 = false;
            // If the version can't be read, the method returns false before any data check or
            // message.
            if (GetVersionInfo(out version))
            {
                double versionD;
                if (double.TryParse(version, out versionD))
                {
                    versionD = Double.Parse(version);
                    if (versionD < 1.1)
                    {
                        BeforeThan110_TC1 = true;
                    }
                }
            }
            else
            {
                return retB;
            }


            if (CheckPosData(Common.g_DeviceData, errLine) == true)
            {   // 正常データ
                // bMatchPCD reports whether the controller's device matches the loaded data. A
                // false return from CheckDeviceInfo means the device info couldn't be read at all,
                // which shows message 356.
                if (CheckDeviceInfo(out bMatchPCD))
                {
                    bool bWriteType = true;
                    // A device mismatch doesn't stop the write by itself. The user is warned and
                    // can continue with OK; Cancel stops the write without any further message.
                    if (bMatchPCD == false)
                    {   // 装置不一致
                        string strMessage;
                        strMessage = "";
                        strMessage = strMessage + Common.GetResourceStr(357) + "\r\n";  //装置情報を書き込めませんでした。
                        strMessage = strMessage + Common.GetResourceStr(60) + "\r\n";   // データと現在読込みした装置とが違います。
                        strMessage = strMessage + Common.GetResourceStr(61);    // 装置データ保存を選択され時でも保存できません。
                        if (MessageBox.Show(strMessage, Application.ProductName, MessageBoxButtons.OKCancel) == DialogResult.Cancel)
                        {   // キャンセルボタンが押下
                            bWriteType = false;
                        }
                    }

                    if (bWriteType && CheckStroke())
                    {
                        bool bWriteFlg = false;

                        // Check movement complete
                        if (CheckMoveComplete(out bWriteFlg))
                        {
                            // bWriteFlg false means the axis is still moving, so nothing is
                            // written and message 424 is shown.
                            if (bWriteFlg)
                            {
                                if (WritePosDataToCtrl())
                                {
                                    if (p_bDispFlg)
                                    {
                                        Common.DispMessage(376);
                                    }
                                }
                                // These steps run whether or not WritePosDataToCtrl succeeded.
                                // p_bDispFlg controls only the success message, and the method
                                // returns true once the movement check allowed the write.
                                CheckSystemParam();
                                // The edit colour is cleared on every row from 1 to D_POS_MAX and
                                // every column from No to Comment, because the controller now
                                // holds the grid contents.
                                SetTextColor(1, Common.D_POS_MAX, (int)Common.PositionColumn.No, (int)Common.PositionColumn.Comment, false);
                                DataEdit = false;
                                retB = true;
                            }
                            else
                            {   // 動作中
                                Common.DispMessage(424);
                            }
                        }
                    }
                }
                else
                {   // 装置データ取得できず
                    Common.DispMessage(356);
                }
            }
            else
            {   // データに異常
                FrmCollationRst frmCollationRst = new FrmCollationRst();
                frmCollationRst.CollationFlg = false;
                frmCollationRst.DataArray = errLine;
                frmCollationRst.ShowDialog();
                // When the data check fails, the version flag is cleared again after the error
                // list is shown.
                BeforeThan110_TC1 = false;
            }

            return retB;
        }

        /// <summary>
        /// Collate from controller
        /// </summary>        
        /// <param name="sender">イベント発生元のオブジェクト</param>
        /// <param name="e">イベント情報</param>
        public void mnuPosiShogoCt_Click(object sender, System.EventArgs e)
        {
            // The controller data is checked first, then read into the shared temporary array
            // g_TmpPosData and compared with the grid. Being public, this handler can also be
            // called from outside the form.
            System.Collections.ArrayList errLine = new System.Collections.ArrayList();
            System.Collections.ArrayList collateLine = new System.Collections.ArrayList();
            string message;
            FrmCollationRst frmCollationRst;

            if (CheckPosData(Common.g_DeviceData, errLine))
            {   // normal data
                if (ChangeMode(1))
                {
                    // Mode 0 is restored after the read attempt whether the read or the comparison
                    // succeeded, but only if the switch to mode 1 succeeded.
                    if (ReadPosDataFromCtrl(Common.g_TmpPosData))
                    {
                        // CollatePosData adds one entry per difference to collateLine. Its false
                        // return means the comparison itself failed, and only an empty list counts
                        // as an exact match.
                        if (CollatePosData(Common.g_PosData, Common.g_TmpPosData, collateLine))
                        {   // collate normally
                            if (collateLine.Count > 0)
                            {   // difference position
                                frmCollationRst = new FrmCollationRst();
                                frmCollationRst.DataArray = collateLine;
                                frmCollationRst.CollationFlg = true;
                                frmCollationRst.ShowDialog();
                            }
                            else
                            {   // no difference position
                                message = Common.GetResourceStr(354) + "\r\n" +
                                            "\r\n" +
                                            Common.GetResourceStr(826);   // no differences        
                                MessageBox.Show(message, Application.ProductName);
                            }
                        }
                        else
                        {   // abnormal data
                            Common.DispMessage(402);
                        }
                    }
                    ChangeMode(0);
                }
            }
            else
            {   // abnormal data
                frmCollationRst = new FrmCollationRst();
                frmCollationRst.DataArray = errLine;
                frmCollationRst.CollationFlg = false;
                frmCollationRst.ShowDialog();
            }
        }

        /// <summary>
        /// Collate from file
        /// </summary>        
        /// <param name="sender">イベント発生元のオブジェクト</param>
        /// <param name="e">イベント情報</param>
        public void mnuPosiShogoFile_Click(object sender, System.EventArgs e)
        {
            // Collating against a file follows the same flow as collating against the controller,
            // but no controller mode is changed. LoadPosData fills g_TmpPosData and returns the
            // chosen file name for the match message.
            System.Collections.ArrayList errLine = new System.Collections.ArrayList();
            System.Collections.ArrayList collateLine = new System.Collections.ArrayList();
            string strFile = "";
            string message;
            FrmCollationRst frmCollationRst;

            if (CheckPosData(Common.g_DeviceData, errLine))
            {   // normal data
                if (LoadPosData(Common.g_TmpPosData, out strFile))
                {
                    if (CollatePosData(Common.g_PosData, Common.g_TmpPosData, collateLine))
                    {   // collate normally
                        if (collateLine.Count > 0)
                        {   // difference position
                            frmCollationRst = new FrmCollationRst();
                            frmCollationRst.DataArray = collateLine;
                            frmCollationRst.CollationFlg = true;
                            frmCollationRst.ShowDialog();
                        }
                        else
                        {   // no difference position
                            message = "";
                            message = Common.GetResourceStr(352) + "(" + strFile + ")\r\n\r\n";   // 一致
                            message += Common.GetResourceStr(826);    // 相違なし
                            MessageBox.Show(message, Application.ProductName);
                        }
                    }
                    else
                    {   // abnormal data
                        Common.DispMessage(402);
                    }
                }
            }
            else
            {   // abnormal data
                frmCollationRst = new FrmCollationRst();
                frmCollationRst.DataArray = errLine;
                frmCollationRst.CollationFlg = false;
                frmCollationRst.ShowDialog();
            }

        }

        /// <summary>
        /// 装置変更
        /// </summary>
        /// <param name="sender">イベント発生元のオブジェクト</param>
        /// <param name="e">イベント情報</param>
        private void mnuOfflineDevChange_Click(object sender, EventArgs e)
        {
            // After a device is selected offline, both device labels are refreshed from the global
            // device data before the rod-type flag is worked out.
            GetDeviceSelect();
            this.lblDeviceType.Text = Common.g_DeviceData.strDeviceName;
            this.lblDeviceTypeDirect.Text = Common.g_DeviceData.strDeviceName;

            // The flag is set only for an "R" after the first character of the name; a name that
            // starts with "R" and has no other "R" counts as false.
            if (lblDeviceType.Text.IndexOf("R") > 0)
            {
                TypeRR_TC1 = true;
            }
            else
            {
                TypeRR_TC1 = false;
            }

            // Only non-rod devices re-initialise the form display and the grid captions. The pulse
            // information is refreshed for both kinds.
            if (TypeRR_TC1 == false)
            {
                Common.InitFormDisp(this);
                SetColumnText();
            }
            DispPulseInfo();
        }
        #endregion

        #region Menu (Contorol Function) Click event
        /// <summary>
        /// reset controller
        /// </summary>
        /// <param name="sender">イベント発生元のオブジェクト</param>
        /// <param name="e">イベント情報</param>
        private void mnuContModeReset_Click(object sender, System.EventArgs e)
        {
            cmdReset_Click(sender, e);
        }

        /// <summary>
        /// display controller version
        /// </summary>
        /// <param name="sender">イベント発生元のオブジェクト</param>
        /// <param name="e">イベント情報</param>
        private void mnuContCtversion_Click(object sender, System.EventArgs e)
        {
            string strVer = "";

            // The message and the status bar are updated only when the version is read; on failure
            // this handler shows nothing.
            if (GetVersionInfo(out strVer))
            {   // get version
                string strMessage = "";
                strMessage += Common.GetResourceStr(418); // ｺﾝﾄﾛｰﾗﾊﾞｰｼﾞｮﾝは、
                strMessage += strVer;
                strMessage += Common.GetResourceStr(419); // です。
                System.Windows.Forms.MessageBox.Show(strMessage, Application.ProductName);
                lblStatus.Text = Common.GetResourceStr(416) + strVer;
            }
        }

        /// <summary>
        /// chenge position data
        /// </summary>
        /// <param name="sender">イベント発生元のオブジェクト</param>
        /// <param name="e">イベント情報</param>
        private void mnuContModeTrancefer_Click(object sender, System.EventArgs e)
        {
            string strMessage = "";
            strMessage = strMessage + Common.GetResourceStr(69) + "\r\n\r\n";   // 位置ﾃﾞｰﾀﾓｰﾄﾞになります。
            strMessage = strMessage + Common.GetResourceStr(66);
            // Both mode handlers ask for confirmation first and show a notice only if the
            // controller accepts the mode. The position-data handler requests mode 1 and the
            // external handler mode 0.
            if (MessageBox.Show(strMessage, Application.ProductName, MessageBoxButtons.OKCancel) == DialogResult.OK)
            {   // 次画面に
                if (ChangeMode(1))
                {   // position data mode
                    Common.DispMessage(70);    // 位置ﾃﾞｰﾀﾓｰﾄﾞでこの画面が表示されました。
                }
            }
        }

        /// <summary>
        /// chenge external mode
        /// </summary>
        /// <param name="sender">イベント発生元のオブジェクト</param>
        /// <param name="e">イベント情報</param>
        private void mnuContModeGaibu_Click(object sender, System.EventArgs e)
        {
            string strMessage = "";
            strMessage = strMessage + Common.GetResourceStr(65) + "\r\n\r\n";   // 外部ﾓｰﾄﾞになります。
            strMessage = strMessage + Common.GetResourceStr(66);
            if (MessageBox.Show(strMessage, Application.ProductName, MessageBoxButtons.OKCancel) == DialogResult.OK)
            {   // 次画面に
                if (ChangeMode(0))
                {   // auto mode
                    Common.DispMessage(68);    // 外部ﾓｰﾄﾞでこの画面が表示されました。
                }
            }
        }
        #endregion

        #region Menu (Help) Click event
        /// <summary>
        /// display help
        /// </summary>
        /// <param name="sender">イベント発生元のオブジェクト</param>
        /// <param name="e">イベント情報</param>
        private void mnuHelpContents_Click(object sender, System.EventArgs e)
        {
            // The help file is looked up next to the executable, and a message is shown if it
            // isn't there.
            string strPath = Application.StartupPath + "\\" + Common.D_HELP_FILE;
            if (System.IO.File.Exists(strPath))
            {   // help file is exist
                System.Windows.Forms.Help.ShowHelp(this, strPath);
            }
            else
            {   // no help file
                Common.DispMessage(414);
            }
        }

        /// <summary>
        /// display XA-PTC1 Editor information
        /// </summary>
        /// <param name="sender">イベント発生元のオブジェクト</param>
        /// <param name="e">イベント情報</param>
        private void mnuHelpAbout_Click(object sender, System.EventArgs e)
        {
            // The about dialog is shown modally and isn't disposed here.
            FrmAbout frmAbout = new FrmAbout();
            frmAbout.ShowDialog();
        }
        #endregion

        #region tool bar_click event
        /// <summary>
        /// do the same thing as "new" on "file" menu (new position file)
        /// </summary>
        /// <param name="sender">イベント発生元のオブジェクト</param>
        /// <param name="e">イベント情報</param>
        private void tb1_NewPos_Click(object sender, System.EventArgs e)
        {
            // The toolbar handlers pass their sender and arguments straight to the matching menu
            // handlers, so both paths behave the same.
            mnuFileNew_Click(sender, e);
        }

        /// <summary>
        /// do the same thing as "open" on "file" menu (read position file)
        /// </summary>
        /// <param name="sender">イベント発生元のオブジェクト</param>
        /// <param name="e">イベント情報</param>
        private void tb2_OpenPos_Click(object sender, System.EventArgs e)
        {
            mnuFileOpen_Click(sender, e);
        }

        /// <summary>
        /// do the same thing as "save" on "file" menu 
        /// </summary>
        /// <param name="sender">イベント発生元のオブジェクト</param>
        /// <param name="e">イベント情報</param>
        private void tb3_Save_Click(object sender, System.EventArgs e)
        {
            mnuFileSave_Click(sender, e);
        }

        /// <summary>
        /// do the same thing as "save as" on "file" menu 
        /// </summary>
        /// <param name="sender">イベント発生元のオブジェクト</param>
        /// <param name="e">イベント情報</param>
        private void tb4_SaveAs_Click(object sender, System.EventArgs e)
        {
            mnuFileSaveAs_Click(sender, e);
        }

        /// <summary>
        /// do the same thing as "add line" on "edit" menu
        /// </summary>
        /// <param name="sender">イベント発生元のオブジェクト</param>
        /// <param name="e">イベント情報</param>
        private void tb5_InsertLine_Click(object sender, System.EventArgs e)
        {
            mnuEditInsertLine_Click(sender, e);
        }

        /// <summary>
        /// do the same thing as "delete line" on "edit" menu
        /// </summary>
        /// <param name="sender">イベント発生元のオブジェクト</param>
        /// <param name="e">イベント情報</param>
        private void tb6_DeleteLine_Click(object sender, System.EventArgs e)
        {
            mnuEditLineDelete_Click(sender, e);
        }

        /// <summary>
        /// do the same thing as "copy" on "edit" menu
        /// </summary>
        /// <param name="sender">イベント発生元のオブジェクト</param>
        /// <param name="e">イベント情報</param>
        private void tb7_Copy_Click(object sender, System.EventArgs e)
        {
            mnuEditCopy_Click(sender, e);
        }

        /// <summary>
        /// do the same thing as "paste" on "edit" menu
        /// </summary>
        /// <param name="sender">イベント発生元のオブジェクト</param>
        /// <param name="e">イベント情報</param>
        private void tb8_Paste_Click(object sender, System.EventArgs e)
        {
            mnuEditPaste_Click(sender, e);
        }

        /// <summary>
        /// do the same thing as "load from controller" on "position /data" menu
        /// </summary>
        /// <param name="sender">イベント発生元のオブジェクト</param>
        /// <param name="e">イベント情報</param>
        private void tb9_ReadCtPos_Click(object sender, System.EventArgs e)
        {
            mnuPosiGetfromCt_Click(sender, e);
        }

        /// <summary>
        /// do the same thing as "data error check" on "position /data" menu
        /// </summary>
        /// <param name="sender">イベント発生元のオブジェクト</param>
        /// <param name="e">イベント情報</param>
        private void tb10_DataCheck_Click(object sender, System.EventArgs e)
        {
            mnuPosiCheck_Click(sender, e);
        }

        /// <summary>
        /// do the same thing as "save to controller" on "position /data" menu
        /// </summary>
        /// <param name="sender">イベント発生元のオブジェクト</param>
        /// <param name="e">イベント情報</param>
        private void tb11_WriteCt_Click(object sender, System.EventArgs e)
        {
            mnuPosiSettoCt_Click(sender, e);
        }

        /// <summary>
        /// do the same thing as "collation" on "position /data" menu
        /// </summary>
        /// <param name="sender">イベント発生元のオブジェクト</param>
        /// <param name="e">イベント情報</param>
        private void tb12_DataVerify_Click(object sender, System.EventArgs e)
        {
            // Unlike the other toolbar buttons, verification opens the collation selection form
            // with a back-reference to this form instead of calling a menu handler directly.
            FrmCollation frmCollation = new FrmCollation();
            frmCollation.frmMain = this;
            frmCollation.ShowDialog();
        }

        /// <summary>
        /// do the same thing as "print" on "file" menu 
        /// </summary>
        /// <param name="sender">イベント発生元のオブジェクト</param>
        /// <param name="e">イベント情報</param>
        private void tb13_Print_Click(object sender, System.EventArgs e)
        {
            mnuFilePrint_Click(sender, e);
        }

        /// <summary>
        /// do the same thing as "monitor" on "view" menu 
        /// </summary>
        /// <param name="sender">イベント発生元のオブジェクト</param>
        /// <param name="e">イベント情報</param>
        private void tb14_Monitor_Click(object sender, System.EventArgs e)
        {
            mnuViewState_Click(sender, e);
        }

        /// <summary>
        /// do the same thing as "Position teaching" on "view" menu 
        /// </summary>
        /// <param name="sender">イベント発生元のオブジェクト</param>
        /// <param name="e">イベント情報</param>
        private void tb15_Teaching_Click(object sender, System.EventArgs e)
        {
            mnuViewTeaching_Click(sender, e);
        }
        #endregion

        #region timer_tick event
        /// <summary>
        /// Port status display
        /// </summary>
        /// <param name="sender">イベント発生元のオブジェクト</param>
        /// <param name="e">イベント情報</param>
        private void TimerPort_Tick(object sender, System.EventArgs e)
        {
            // Runs on each timer tick. The port icons, the settings menu and the direct-position
            // refresh all follow the port state; settings can be changed only while the port is
            // closed.
            if (Common.g_Comm.IsOpen)
            {   // port is open
                imgPortGreen.Visible = true;
                imgPortGreenDirect.Visible = true;
                mnuSetting.Enabled = false;
                // The direct position is polled only while the direct panel is visible, so hidden
                // panels cause no controller traffic.
                if (pnlDirect.Visible == true)
                {   // direct positioning is exist => set position
                    UpdateDirectPos();
                }
            }
            else
            {   // port is close
                imgPortGreen.Visible = false;
                imgPortGreenDirect.Visible = false;
                mnuSetting.Enabled = true;
            }

            // error monitor
            if ((Common.g_Comm.ErrData != null)
                && (m_strNowErr != Common.g_Comm.ErrData)
                && (Common.g_Comm.ErrData.IndexOf("0%%") >= 0))
            {   // display error messge
                // An error is shown only if it is non-null, differs from m_strNowErr and contains
                // "0%%". Clearing ErrData afterwards stops the same text from being shown again on
                // the next tick.
                DispErrMsg(Common.g_Comm.ErrData);
                Common.g_Comm.ErrData = "";
            }
        }

        /// <summary>
        /// after form show
        /// </summary>
        /// <param name="sender">イベント発生元のオブジェクト</param>
        /// <param name="e">イベント情報</param>
        private void TimerFormStart_Tick(object sender, EventArgs e)
        {
            // The timer is stopped before the start routine runs, so the routine runs once, even
            // if it shows dialogs that let further ticks arrive.
            TimerFormStart.Enabled = false;
            frmMain_Start();
        }
        #endregion

        #region Control_Click event
        /// <summary>
        /// go to HOME
        /// </summary>
        /// <param name="sender">イベント発生元のオブジェクト</param>
        /// <param name="e">イベント情報</param>
        private void cmdHome_Click(object sender, System.EventArgs e)
        {
            // Controls are disabled for the whole homing sequence, which blocks the UI thread, and
            // are re-enabled afterwards even if homing fails.
            EnableContorl(false);

            MoveToHome();

            EnableContorl(true);
        }
        /// <summary>
        /// Homes the axis, then refreshes the home indicator, completion label, current position
        /// and output lamps. Any step that fails skips the rest and leaves HomeGreen false.
        /// </summary>
        public void MoveToHome()
        {
            this.HomeGreen = false;
            // DoEvents lets the cleared home indicator repaint before the blocking move starts.
            System.Windows.Forms.Application.DoEvents();

            System.Windows.Forms.Cursor.Current = Cursors.WaitCursor;
            if (MoveOrg())
            {   // move to origin position
                int wFormTohome = 0;
                // The wait limit grows with the device's maximum stroke. A stroke of 50 gives 50 ×
                // 1000 + 5000 = 55000, which is passed to WaitMoveComplete.
                wFormTohome = Common.g_DeviceData.nDevMaxStroke * 1000 + 5000;

                if (WaitMoveComplete(wFormTohome))
                {    // done the HOME movement
                    bool bPolarity = false;
                    byte[] outState = new byte[2] { 0x00, 0x00 };

                    // The offset read and the position display run only when CheckPgEnable
                    // succeeds. The polarity it returns is then used to convert the current
                    // position.
                    if (CheckPgEnable(out bPolarity))
                    {   // polarity normal only
                        // The offset is written directly into the global device data, so later
                        // position conversions use the value read after homing.
                        if (ReadOfsPulse(out Common.g_DeviceData.nOfsPulse))
                        {   // get position
                            string strCurPos = "";
                            // The home indicator and the "H0" label are set as soon as the offset
                            // is read, before the current position is read.
                            this.HomeGreen = true;
                            lblCompleteNo.Text = "H0";
                            if (GetCurrentPos(bPolarity, Common.g_DeviceData.nOfsPulse, out strCurPos))
                            {   // status normal
                                lblCurrentPos.Text = strCurPos;
                                // IO出力の状態の更新
                                PictureBox[] picOut = new PictureBox[]{picOut1, picOut2, picOut4, picOut8,
                                                picOut16, picOut32, picOut64, picOut128 };
                                // The lamps are listed in bit order, so bit i of outState[0]
                                // drives lamp i. For example, 0x05 lights picOut1 and picOut4, and
                                // 0x80 lights only picOut128.
                                int i = 0;
                                // All lamps are cleared first, so if reading the outputs fails
                                // every lamp stays off instead of showing an old state.
                                foreach (PictureBox pic in picOut)
                                {
                                    pic.Visible = false;
                                }
                                if (GetOutState(outState))
                                {
                                    foreach (PictureBox pic in picOut)
                                    {
                                        if ((outState[0] & (1 << i)) > 0)
                                        {
                                            pic.Visible = true;
                                        }
                                        i++;
                                    }
                                }
                            }
                            else
                            {   // get current position error
                                // A failed position read shows "NG", but the home indicator stays
                                // on because the offset was already read.
                                lblCurrentPos.Text = "NG";
                            }
                        }
                    }
                }
            }
            // The normal cursor is restored on every path out of the method, including early
            // failures.
            System.Windows.Forms.Cursor.Current = Cursors.Default;
        }
        #endregion

        /// <summary>
        /// スレッドスタート
        /// </summary>
        private bool StartThread()
        {
            // Starts the movement test thread only if the previous one has signalled completion.
            // It returns false without waiting when it hasn't.
            bool retB = false;

            // The stop event is reset before the completion check, so a newly started thread
            // doesn't see a stop request left over from the previous run.
            m_evThreadStop.Reset();

            // スレッド状態を確認する 
            if (m_evThreadComp.WaitOne(0, false))
            {
                // WaitOne(0) only polls the completion event, so the UI thread never blocks here.
                // The thread runs MoveTestProc and its reference is kept in m_Thread.
                m_Thread = new Thread(new ThreadStart(MoveTestProc));
                m_Thread.Start();
                retB = true;
            }
            return retB;
        }
    }
}
