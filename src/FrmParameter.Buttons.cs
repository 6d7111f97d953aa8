/*
 * Lets the operator write the parameter values on this screen to a connected controller, read them
 * back from it, compare the screen against the device, load a default set, and print a parameter
 * sheet. On write and compare, control values are gathered into a Common.Parameter by
 * GetParamFromCtrl. On write, that object is checked and sent by WriteParameter while the parent
 * is switched to mode 1. ReadParameter fills a Common.Parameter from three serial query replies,
 * holding the lock on the shared Common.g_Comm link. For printing, the handlers first store a
 * Parameter and file name in m_PrintInfo. Print then raises printDocument_PrintPage, which reads
 * that state through PrintHeader and PrintData.
 */
using System;
using System.Drawing.Printing;
using System.Collections;
using System.Drawing;
using System.Windows.Forms;




namespace XA_PTC1
{
    /// <summary>
    /// PTC-1 EEPROM設定画面
    /// </summary>
    public partial class FrmParameter : Form
    {
        #region "[ﾊﾟﾗﾒｰﾀ設定保存]ボタンが押された"
        /// <summary>
        /// Runs the full save sequence: confirm, check the fields are filled, validate, make sure
        /// motion has finished, then write in mode 1. After a successful write it can re-read the
        /// device and re-sync the main screen. Result stays false unless WriteParameter succeeds.
        /// Every failure after the first confirmation ends in message 1528.
        /// </summary>
        private void cmdParaWrite_Click(System.Object eventSender, System.EventArgs eventArgs)
        {
            bool Result;
            bool TypeRR_TC1_old;

            // Keeps the rotary flag from before the save, so the code after the device read-back
            // can tell whether the actuator type changed and the main screen and unit labels must
            // be rebuilt.
            TypeRR_TC1_old = frmMain.TypeRR_TC1;
            Result = false;

            // The tab control stays disabled for the whole sequence, including the modal messages
            // and the device read-back, and is re-enabled only at the end of the method.
            SSTabPrm.Enabled = false;

            // Answering No skips everything else, including the final result message, and goes
            // straight to re-enabling the tab control.
            if (Common.DispMessage(470, MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                // Empty fields are checked before any conversion, so GetParamFromCtrl below only
                // runs on filled controls.
                if (IsExistEmpty() == false)
                {
                    Common.Parameter Param = new Common.Parameter();
                    // Copies the on-screen values into a fresh Parameter object. The later steps
                    // all work on this object, not on the controls.
                    GetParamFromCtrl(Param);
                    // A false result here means the entered values failed the range checks, which
                    // leads to the 1524/1525 message.
                    if (CheckParamValue(Param))
                    {
                        bool bComplete;
                        // A false return means the motion state could not be obtained, and this
                        // method shows nothing for it. Only a successful query that reports motion
                        // still in progress leads to message 424.
                        if (m_pParent.CheckMoveComplete(out bComplete))
                        {
                            if (bComplete == true)
                            {
                                // The write is only attempted once the parent has switched to mode
                                // 1. If that switch fails, nothing is written, and ChangeMode(0)
                                // is not called because the mode never changed.
                                if (m_pParent.ChangeMode(1))
                                {
                                    if (WriteParameter(Param))
                                    {
                                        // After a successful write the parent's HomeGreen flag is
                                        // cleared, so the home indication must be set again
                                        // through the parent.
                                        m_pParent.HomeGreen = false;
                                        Result = true;
                                    }
                                    // Returns to mode 0 whether or not WriteParameter succeeded,
                                    // so a failed write does not leave the parent in mode 1.
                                    m_pParent.ChangeMode(0);
                                }
                            }
                            else
                            {
                                // Motion has not completed, so the write is refused without
                                // changing modes.
                                Common.DispMessage(424);
                            }
                        }
                    }
                    else
                    {
                        // Raised when CheckParamValue rejects the values; the message is built
                        // from resource strings 1524 and 1525 joined by a line break.
                        string ErrMessage = "";
                        ErrMessage += Common.GetResourceStr(1524) + "\r\n";         //1524:下記の値が入力されていません。
                        ErrMessage += Common.GetResourceStr(1525);              //1525:再度、パラメータを入力してください。
                        MessageBox.Show(ErrMessage, Application.ProductName);
                    }
                }
                else
                {
                    string ErrMessage = "";
                    ErrMessage += Common.GetResourceStr(7) + "\r\n";            //7:下記のパラメータが入力されていません。
                    ErrMessage += Common.GetResourceStr(8);                 //8:再度  パラメータを入力してください。

                    MessageBox.Show(ErrMessage, Application.ProductName);
                }

                // Result is true only when WriteParameter succeeded; every other path reaching
                // here, including the motion and mode checks, ends in message 1528.
                if (Result == true)
                {
                    Common.DispMessage(1527);

                    //★★実機接続の場合★★
                    if (Common.DispMessage(685, MessageBoxButtons.YesNo) == DialogResult.Yes)
                    {
                        // Optional read-back after the save: if the user accepts message 685,
                        // device data is reloaded into Common.g_DeviceData, and every later step
                        // in this block depends on this call returning true.
                        if (m_pParent.GetWithPgMode(Common.g_DeviceData))
                        {
                            m_pParent.GetDeviceParam(Common.g_DeviceData);
                            m_pParent.DeviceName = Common.g_DeviceData.strDeviceName;       //ﾃﾞﾊﾞｲｽ名

                            //★インデックス一括と★
                            ArrayList DataArray = new ArrayList();
                            // CheckPosData compares the device's position data and fills
                            // DataArray. A false result opens FrmCollationRst as a modal dialog
                            // with CollationFlg set to false, listing what it collected, and the
                            // dialog is disposed once it closes.
                            if (m_pParent.CheckPosData(Common.g_DeviceData, DataArray) == false)
                            {
                                FrmCollationRst dlg;

                                dlg = new FrmCollationRst();
                                dlg.CollationFlg = false;
                                dlg.DataArray = DataArray;
                                dlg.ShowDialog();
                                dlg.Dispose();
                            }
                            // Refreshes the parent's position data after the comparison, whether
                            // or not a mismatch was shown.
                            m_pParent.UpadatePosData();


                            // The actuator type is taken from the speed combo text: exactly "R"
                            // selects the rotary type, and any other text selects the linear type.
                            if (comboActSpeed.Text == "R")
                            {
                                frmMain.TypeRR_TC1 = true;
                            }
                            else
                            {
                                frmMain.TypeRR_TC1 = false;
                            }

                            // Only a change of type triggers the rebuild. For example, a
                            // linear-to-R switch reinitialises the main form, resets its column
                            // headings, and relabels the unit captions on this form.
                            if (TypeRR_TC1_old != frmMain.TypeRR_TC1)
                            {
                                Common.InitFormDisp(m_pParent);
                                m_pParent.SetColumnText();

                                // The rotary type uses degree units and the linear type uses
                                // millimetre units. The same nine labels are set in
                                // cmdIniPrm_Click, so both places must be changed together.
                                if (frmMain.TypeRR_TC1)
                                {
                                    lblUnit_2.Text = "deg/sec";
                                    lblUnit_3.Text = "deg/sec";
                                    lblUnit_4.Text = "deg/sec";
                                    lblUnit_8.Text = "deg/sec";
                                    label4.Text = "deg/sec";

                                    lblUnit_5.Text = "deg";
                                    lblUnit_6.Text = "deg";
                                    lblUnit_10.Text = "deg";
                                    lblUnit_11.Text = "deg";
                                }
                                else
                                {
                                    lblUnit_2.Text = "mm/sec";
                                    lblUnit_3.Text = "mm/sec";
                                    lblUnit_4.Text = "mm/sec";
                                    lblUnit_8.Text = "mm/sec";
                                    label4.Text = "mm/sec";

                                    lblUnit_5.Text = "mm";
                                    lblUnit_6.Text = "mm";
                                    lblUnit_10.Text = "mm";
                                    lblUnit_11.Text = "mm";
                                }
                            }

                            // Pulse information on the parent is refreshed after every successful
                            // read-back, even when the type did not change.
                            m_pParent.DispPulseInfo();
                        }
                    }
                }
                else
                {
                    // Covers every failed write path after the first confirmation: empty fields,
                    // invalid values, motion not complete, mode change failure, or write failure.
                    Common.DispMessage(1528);
                }
            }

            // Re-enabled on every path, including when the first confirmation was declined.
            SSTabPrm.Enabled = true;
        }
        #endregion

        #region "[ﾊﾟﾗﾒｰﾀ読込]ボタンが押された"
        //パラメータ読込(ボタン押下時)
        private void cmdParaRead_Click(System.Object eventSender, System.EventArgs eventArgs)
        {
            // Disables the tab control while GetParamData runs so the fields cannot be edited
            // mid-read.
            SSTabPrm.Enabled = false;

            GetParamData();

            SSTabPrm.Enabled = true;

        }
        #endregion

        #region "[ﾊﾟﾗﾒｰﾀ Val照合]ボタンが押された"
        private void cmdConpareCT_Click(System.Object eventSender, System.EventArgs eventArgs)
        {
            // Compares the values on screen with those currently stored in the device, but only
            // when no field is empty.
            if (IsExistEmpty() == false)
            {
                Common.Parameter DevParam = new Common.Parameter();
                Common.Parameter Param = new Common.Parameter();

                // When the device read fails, ReadParameter has already shown the driver or
                // communication error, so nothing more is shown here.
                if (ReadParameter(DevParam))
                {
                    string Title = "";
                    GetParamFromCtrl(Param);

                    // CollationParam returns true when the two sets match. Otherwise it fills
                    // Title, which is shown under message 823 after a blank line.
                    if (CollationParam(DevParam, Param, out Title))
                    {
                        Common.DispMessage(826);
                    }
                    else
                    {
                        MessageBox.Show(Common.GetResourceStr(823) + "\r\n\r\n" + Title, Application.ProductName);
                    }
                }
            }
            else
            {
                string ErrMessage = "";
                ErrMessage += Common.GetResourceStr(7) + "\r\n";            //7:下記のパラメータが入力されていません。
                ErrMessage += Common.GetResourceStr(8);                 //8:再度  パラメータを入力してください。

                MessageBox.Show(ErrMessage, Application.ProductName);
            }
        }
        #endregion

        #region "[初期データ]ボタンが押された"
        private void cmdIniPrm_Click(System.Object eventSender, System.EventArgs eventArgs)
        {
            // The device selection dialog supplies the encoder, wide slider flag, actuator type,
            // size, speed and stroke used to pick a default parameter set.
            FrmDeviceSelect dlg = new FrmDeviceSelect();

            if (dlg.ShowDialog() == DialogResult.OK)
            {
                ArrayList DeviceArray = new ArrayList();
                // GetDefaultParam fills DeviceArray with candidate sets for the chosen encoder,
                // slider and actuator type. The loop then searches that list for the chosen size,
                // speed and stroke.
                if (GetDefaultParam(DeviceArray, dlg.Encoder, dlg.WideSlider, dlg.ActType))
                {
                    for (int i = 0; i < DeviceArray.Count; i++)
                    {
                        Common.Parameter TmpParam = (Common.Parameter)DeviceArray[i];

                        // The first entry matching all three indices is loaded into the controls
                        // and the search stops. If none matches, the controls keep their current
                        // values.
                        if (TmpParam.nActuatorSize == dlg.ActSize && TmpParam.nActuatorSpeed == dlg.Speed && TmpParam.nActuatorStroke == dlg.Stroke)
                        {
                            SetParamToCtrl(TmpParam);
                            break;
                        }
                    }
                }

                //表示単位
                if (comboActSpeed.Text == "R")
                {
                    // The unit labels follow the speed combo text as it is after loading, but
                    // frmMain.TypeRR_TC1 is left unchanged here; that flag is only updated after a
                    // successful save and read-back.
                    lblUnit_2.Text = "deg/sec";
                    lblUnit_3.Text = "deg/sec";
                    lblUnit_4.Text = "deg/sec";
                    lblUnit_8.Text = "deg/sec";
                    label4.Text = "deg/sec";

                    lblUnit_5.Text = "deg";
                    lblUnit_6.Text = "deg";
                    lblUnit_10.Text = "deg";
                    lblUnit_11.Text = "deg";
                }
                else
                {
                    lblUnit_2.Text = "mm/sec";
                    lblUnit_3.Text = "mm/sec";
                    lblUnit_4.Text = "mm/sec";
                    lblUnit_8.Text = "mm/sec";
                    label4.Text = "mm/sec";

                    lblUnit_5.Text = "mm";
                    lblUnit_6.Text = "mm";
                    lblUnit_10.Text = "mm";
                    lblUnit_11.Text = "mm";
                }
            }
            // Disposed on both the OK and cancel paths, since ShowDialog does not dispose the
            // form.
            dlg.Dispose();
        }
        #endregion

        #region " [ﾌｧｲﾙ印刷]が押下された"
        /// <summary>
        /// Prints a parameter set loaded from a file rather than the one on screen. The file name
        /// is shown in the printed heading.
        /// </summary>
        private void cmdParaFilePrint_Click(System.Object eventSender, System.EventArgs eventArgs)
        {
            Common.Parameter Param = new Common.Parameter();
            string FileName = "";

            if (Common.DispMessage(682, MessageBoxButtons.OKCancel) == DialogResult.OK)
            {
                // LoadParamData fills Param and returns the file name. When it returns false,
                // nothing is printed.
                if (LoadParamData(Param, out FileName))
                {
                    // m_PrintInfo must be filled before Print is called, because
                    // printDocument_PrintPage reads the parameters and file name only from there.
                    m_PrintInfo.Parameter = Param;
                    m_PrintInfo.strFile = FileName;

                    if (printDialog.ShowDialog() == DialogResult.OK)
                    {
                        // Print raises the PrintPage event handled by printDocument_PrintPage,
                        // which draws the page from m_PrintInfo.
                        printDialog.Document.Print();
                    }
                }
            }
        }
        #endregion

        #region " [現パラメータ印刷]ボタンが押下された"
        private void cmdParaPrint_Click(System.Object eventSender, System.EventArgs eventArgs)
        {
            string ErrMessage = "";
            Common.Parameter Param = new Common.Parameter();
            string FileName = "";

            // The controls are read into Param before the empty-field check; the result is only
            // used if that check and CheckParamValue both pass.
            GetParamFromCtrl(Param);
            if (IsExistEmpty() == false)
            {
                if (CheckParamValue(Param))
                {
                    if (Common.DispMessage(684, MessageBoxButtons.OKCancel) == DialogResult.OK)
                    {
                        m_PrintInfo.Parameter = Param;
                        // FileName is still empty here, so PrintHeader, which tests Length > 0,
                        // leaves out the file-name line for on-screen parameters.
                        m_PrintInfo.strFile = FileName;

                        if (printDialog.ShowDialog() == DialogResult.OK)
                        {
                            printDialog.Document.Print();
                        }
                    }
                }
                else
                {
                    ErrMessage += Common.GetResourceStr(1524) + "\r\n";         //1524:下記の値が入力されていません。
                    ErrMessage += Common.GetResourceStr(1525);              //1525:再度、パラメータを入力してください。
                    MessageBox.Show(ErrMessage, Application.ProductName);
                }
            }
            else
            {
                ErrMessage += Common.GetResourceStr(7) + "\r\n";            //7:下記のパラメータが入力されていません。
                ErrMessage += Common.GetResourceStr(8);                 //8:再度  パラメータを入力してください。
                MessageBox.Show(ErrMessage, Application.ProductName);
            }

        }
        #endregion

        #region "整数の入力欄でキーが押された"
        private void txtInt_KeyPress(System.Object eventSender, System.Windows.Forms.KeyPressEventArgs eventArgs)
        {
            TextBox txtBox = (TextBox)eventSender;
            // Setting Handled to true swallows the key, so any character CheckInputText rejects
            // never reaches the box. It is given the box, the range from D_CHAR_CODE_0 to
            // D_CHAR_CODE_9, and the box's MaxLength.
            eventArgs.Handled = !CheckInputText(eventArgs.KeyChar, txtBox, Common.D_CHAR_CODE_0, Common.D_CHAR_CODE_9, txtBox.MaxLength);
        }
        #endregion

        #region "小数の入力欄でキーが押された"
        private void txtDouble_KeyPress(System.Object eventSender, System.Windows.Forms.KeyPressEventArgs eventArgs)
        {
            TextBox txtBox = (TextBox)eventSender;
            // Same filtering as the integer handler, but CheckInputDoubleText receives only the
            // current text, not the TextBox.
            eventArgs.Handled = !CheckInputDoubleText(eventArgs.KeyChar, txtBox.Text, Common.D_CHAR_CODE_0, Common.D_CHAR_CODE_9, txtBox.MaxLength);
        }
        #endregion
        #region " 印刷処理 "
        //印刷イベント処理
        private void printDocument_PrintPage(System.Object sender, System.Drawing.Printing.PrintPageEventArgs e)
        {
            // Draws one page: computes the printable rectangle, draws the heading, then draws the
            // parameter list below it. HasMorePages is never set, so the output is always a single
            // page.
            long nHeaderHeight = 0;

            //描画領域確保
            RectangleF rtTmpArea;
            System.Drawing.Rectangle rtPrint;
            // Uses the visible clip bounds, or the full page bounds when the clip is empty.
            rtTmpArea = e.Graphics.VisibleClipBounds.IsEmpty ? e.PageBounds : e.Graphics.VisibleClipBounds;
            // Insets the area by D_SZ_PRINT_SPACE on every side. For example, a clip of 0,0 to
            // 850×1100 with a 50×40 margin gives a rectangle at (50,40) sized 750×1020.
            rtPrint = new System.Drawing.Rectangle((int)(rtTmpArea.Left) + Common.D_SZ_PRINT_SPACE.Width,
                                                   (int)rtTmpArea.Top + Common.D_SZ_PRINT_SPACE.Height,
                                                   (int)rtTmpArea.Width - Common.D_SZ_PRINT_SPACE.Width * 2,
                                                   (int)rtTmpArea.Height - Common.D_SZ_PRINT_SPACE.Height * 2);

            // PrintHeader returns the y position just below its separator line, and PrintData
            // starts its first row there.
            nHeaderHeight = PrintHeader(e.Graphics, rtPrint, m_PrintInfo.strFile);
            // PrintData returns 0 on every path, so this always stores 0 in nCurrentPosNo.
            m_PrintInfo.nCurrentPosNo = PrintData(e.Graphics, rtPrint, nHeaderHeight, m_PrintInfo.Parameter);
        }

        //見出し印刷
        public long PrintHeader(System.Drawing.Graphics p_Graphics, System.Drawing.Rectangle p_rtPrint, string p_strFileName)
        {
            // Moves a y cursor down from the top of the print rectangle and returns where the body
            // should begin. The two fonts it creates are disposed before returning.
            long nReturnValue = 0;
            string strTmp = "";

            long nLineHeight = p_rtPrint.Top;

            System.Drawing.Font TitleFont = new System.Drawing.Font("MS UI Gothic", 14, FontStyle.Bold | FontStyle.Italic);
            System.Drawing.Font DataFont = new System.Drawing.Font("MS UI Gothic", 10);


            //メインタイトル行
            strTmp = Common.GetResourceStr(201) + " " + Common.GetResourceStr(35);
            p_Graphics.DrawString(strTmp, TitleFont, Brushes.Black, p_rtPrint.Left, nLineHeight);
            // Each text line advances the cursor by its measured height. With a top of 40 and a
            // measured title height of 22, the cursor moves to 62.
            nLineHeight += (long)p_Graphics.MeasureString(strTmp, TitleFont).Height;

            //ファイルタイトル行
            if (p_strFileName.Length > 0)
            {
                // The file-name line with its 5-unit gap is drawn only when a file name was given.
                nLineHeight += 5;

                strTmp = "( " + Common.GetResourceStr(212) + p_strFileName + " )";
                p_Graphics.DrawString(strTmp, DataFont, Brushes.Black, p_rtPrint.Left, nLineHeight);
                nLineHeight += (long)p_Graphics.MeasureString(strTmp, DataFont).Height;
            }

            nLineHeight += 5;

            // After another 5-unit gap, a separator is drawn across the full width of the print
            // rectangle.
            p_Graphics.DrawLine(Pens.Black, new Point(p_rtPrint.Left, (int)nLineHeight), new Point(p_rtPrint.Right, (int)nLineHeight));

            // A 25-unit gap follows the separator. Continuing the example with no file name: 62,
            // then 67 at the line, then 92 is returned.
            nLineHeight += 25;

            nReturnValue = nLineHeight;
            TitleFont.Dispose();
            DataFont.Dispose();

            return nReturnValue;
        }

        //データ印刷処理
        public int PrintData(System.Drawing.Graphics p_Graphics, System.Drawing.Rectangle p_rtPrint, long p_nLineHeight, Common.Parameter p_Parameter)
        {
            // Draws five titled groups as label and value rows. Labels are drawn at the left edge
            // and values 200 units to the right.
            int nReturnValue = 0;
            string strTmp = "";

            long nLineHeight = p_nLineHeight;
            long nTabPos = p_rtPrint.Left + 200;
            // Each row advances 20 units. The last row of each group adds 20 more, so a blank row
            // separates the groups.
            long nHightWidth = 20;

            System.Drawing.Font TitleFont = new System.Drawing.Font("MS UI Gothic", 12);

            //--<< Homing Prameter >>--
            strTmp = "<< HOMING PARAMETER >>";                              //ヘッダー部分
            p_Graphics.DrawString(strTmp, TitleFont, Brushes.Black, p_rtPrint.Left, nLineHeight);
            nLineHeight += nHightWidth;

            strTmp = "1.OFFSET:";
            p_Graphics.DrawString(strTmp, TitleFont, Brushes.Black, p_rtPrint.Left, nLineHeight);
            strTmp = p_Parameter.nHomeOffset.ToString();
            p_Graphics.DrawString(strTmp, TitleFont, Brushes.Black, nTabPos, nLineHeight);
            nLineHeight += nHightWidth;

            strTmp = "2.PUSH:";
            p_Graphics.DrawString(strTmp, TitleFont, Brushes.Black, p_rtPrint.Left, nLineHeight);
            strTmp = p_Parameter.nHomePush.ToString();
            p_Graphics.DrawString(strTmp, TitleFont, Brushes.Black, nTabPos, nLineHeight);
            nLineHeight += nHightWidth;

            strTmp = "3.VEL:";
            p_Graphics.DrawString(strTmp, TitleFont, Brushes.Black, p_rtPrint.Left, nLineHeight);
            strTmp = p_Parameter.nHomeVel.ToString();
            p_Graphics.DrawString(strTmp, TitleFont, Brushes.Black, nTabPos, nLineHeight);
            nLineHeight += nHightWidth;

            strTmp = "4.OFSVEL:";
            p_Graphics.DrawString(strTmp, TitleFont, Brushes.Black, p_rtPrint.Left, nLineHeight);
            strTmp = p_Parameter.nHomeOfsVel.ToString();
            p_Graphics.DrawString(strTmp, TitleFont, Brushes.Black, nTabPos, nLineHeight);
            nLineHeight += nHightWidth;

            strTmp = "5.PUSHVEL:";
            p_Graphics.DrawString(strTmp, TitleFont, Brushes.Black, p_rtPrint.Left, nLineHeight);
            strTmp = p_Parameter.nHomePushVel.ToString();
            p_Graphics.DrawString(strTmp, TitleFont, Brushes.Black, nTabPos, nLineHeight);
            nLineHeight += nHightWidth + 20;




            //--<< Axis Prameter >>--
            strTmp = "<< AXIS PARAMETER >>";                              //ヘッダー部分
            p_Graphics.DrawString(strTmp, TitleFont, Brushes.Black, p_rtPrint.Left, nLineHeight);
            nLineHeight += nHightWidth;

            strTmp = "1.STROKE:";
            p_Graphics.DrawString(strTmp, TitleFont, Brushes.Black, p_rtPrint.Left, nLineHeight);
            // Stroke is held in pulses and printed in converted form with three decimals through
            // GetPulseToMm, using the axis lead and pulse count. Zone 1 and zone 2 below use the
            // same conversion.
            double dTmp = m_pParent.GetPulseToMm(p_Parameter.nAxisStroke, p_Parameter.nAxisLead, p_Parameter.nAxisPulse);
            strTmp = dTmp.ToString("f3");
            p_Graphics.DrawString(strTmp, TitleFont, Brushes.Black, nTabPos, nLineHeight);
            nLineHeight += nHightWidth;

            strTmp = "2.LEAD:";
            p_Graphics.DrawString(strTmp, TitleFont, Brushes.Black, p_rtPrint.Left, nLineHeight);
            strTmp = p_Parameter.nAxisLead.ToString();
            p_Graphics.DrawString(strTmp, TitleFont, Brushes.Black, nTabPos, nLineHeight);
            nLineHeight += nHightWidth;

            strTmp = "3.PULSE:";
            p_Graphics.DrawString(strTmp, TitleFont, Brushes.Black, p_rtPrint.Left, nLineHeight);
            strTmp = p_Parameter.nAxisPulse.ToString();
            p_Graphics.DrawString(strTmp, TitleFont, Brushes.Black, nTabPos, nLineHeight);
            nLineHeight += nHightWidth;

            strTmp = "4.AUTO DRIVE:";
            p_Graphics.DrawString(strTmp, TitleFont, Brushes.Black, p_rtPrint.Left, nLineHeight);
            // Settings backed by combo boxes print the item text at the stored value's index. The
            // value must therefore lie within that combo's item range, or the Items indexer
            // throws. The same holds for the other combo lookups in this method.
            strTmp = comboAxisAutoDrv.Items[(int)p_Parameter.nAxisAutoDrv].ToString();
            p_Graphics.DrawString(strTmp, TitleFont, Brushes.Black, nTabPos, nLineHeight);
            nLineHeight += nHightWidth;

            strTmp = "5.JOG VEL:";
            p_Graphics.DrawString(strTmp, TitleFont, Brushes.Black, p_rtPrint.Left, nLineHeight);
            strTmp = p_Parameter.nAxisJogHighVel.ToString();
            p_Graphics.DrawString(strTmp, TitleFont, Brushes.Black, nTabPos, nLineHeight);
            nLineHeight += nHightWidth;

            strTmp = "6.JOG VEL2:";
            p_Graphics.DrawString(strTmp, TitleFont, Brushes.Black, p_rtPrint.Left, nLineHeight);
            strTmp = p_Parameter.nReserved[0].ToString();
            p_Graphics.DrawString(strTmp, TitleFont, Brushes.Black, nTabPos, nLineHeight);
            nLineHeight += nHightWidth;

            strTmp = "6.TYPE:";
            p_Graphics.DrawString(strTmp, TitleFont, Brushes.Black, p_rtPrint.Left, nLineHeight);
            strTmp = p_Parameter.nAxisMaOrXa.ToString() + ". ";
            // The type is printed as its number followed by a resource text for New,
            // Old_Horizontal or Old_Vertical. Any other value prints only the number and ". ".
            if (p_Parameter.nAxisMaOrXa == (int)Common.ActuatorTypeList.New)
            {
                strTmp += Common.GetResourceStr(152);
            }
            else if (p_Parameter.nAxisMaOrXa == (int)Common.ActuatorTypeList.Old_Horizontal)
            {
                strTmp += Common.GetResourceStr(150);
            }
            else if (p_Parameter.nAxisMaOrXa == (int)Common.ActuatorTypeList.Old_Vertical)
            {
                strTmp += Common.GetResourceStr(151);
            }
            p_Graphics.DrawString(strTmp, TitleFont, Brushes.Black, nTabPos, nLineHeight);
            nLineHeight += nHightWidth;

            strTmp = "7.ACTUATOR:";
            p_Graphics.DrawString(strTmp, TitleFont, Brushes.Black, p_rtPrint.Left, nLineHeight);
            strTmp = p_Parameter.strAxisActuator;
            p_Graphics.DrawString(strTmp, TitleFont, Brushes.Black, nTabPos, nLineHeight);
            nLineHeight += nHightWidth + 20;




            //--<< PG Prarameter >>--
            strTmp = "<< PG PARAMETER >>";                              //ヘッダー部分
            p_Graphics.DrawString(strTmp, TitleFont, Brushes.Black, p_rtPrint.Left, nLineHeight);
            nLineHeight += nHightWidth;
            strTmp = "1.FUNCTION:";
            p_Graphics.DrawString(strTmp, TitleFont, Brushes.Black, p_rtPrint.Left, nLineHeight);
            strTmp = comboPgFunc.Items[(int)p_Parameter.nPgFunc].ToString();
            p_Graphics.DrawString(strTmp, TitleFont, Brushes.Black, nTabPos, nLineHeight);
            nLineHeight += nHightWidth;

            strTmp = "2.ALM:";
            p_Graphics.DrawString(strTmp, TitleFont, Brushes.Black, p_rtPrint.Left, nLineHeight);
            strTmp = p_Parameter.nPgAlarm.ToString();
            p_Graphics.DrawString(strTmp, TitleFont, Brushes.Black, nTabPos, nLineHeight);
            nLineHeight += nHightWidth + 20;




            //--<< Etc Prarameter >>--
            strTmp = "<< Etc PARAMETER >>";                              //ヘッダー部分
            p_Graphics.DrawString(strTmp, TitleFont, Brushes.Black, p_rtPrint.Left, nLineHeight);
            nLineHeight += nHightWidth;
            strTmp = "1.HOME OUT:";
            p_Graphics.DrawString(strTmp, TitleFont, Brushes.Black, p_rtPrint.Left, nLineHeight);
            strTmp = comboHomeOut.Items[(int)p_Parameter.nHomeOut].ToString();
            p_Graphics.DrawString(strTmp, TitleFont, Brushes.Black, nTabPos, nLineHeight);
            nLineHeight += nHightWidth;

            strTmp = "2.ZONE ENABLE:";
            p_Graphics.DrawString(strTmp, TitleFont, Brushes.Black, p_rtPrint.Left, nLineHeight);
            strTmp = comboZoneOut.Items[(int)p_Parameter.nZoneOutEnable].ToString();
            p_Graphics.DrawString(strTmp, TitleFont, Brushes.Black, nTabPos, nLineHeight);
            nLineHeight += nHightWidth;

            strTmp = "3.ZONE1:";
            p_Graphics.DrawString(strTmp, TitleFont, Brushes.Black, p_rtPrint.Left, nLineHeight);
            dTmp = m_pParent.GetPulseToMm(p_Parameter.nZone1, p_Parameter.nAxisLead, p_Parameter.nAxisPulse);
            strTmp = dTmp.ToString("f3");
            p_Graphics.DrawString(strTmp, TitleFont, Brushes.Black, nTabPos, nLineHeight);
            nLineHeight += nHightWidth;

            strTmp = "4.ZONE2:";
            p_Graphics.DrawString(strTmp, TitleFont, Brushes.Black, p_rtPrint.Left, nLineHeight);
            dTmp = m_pParent.GetPulseToMm(p_Parameter.nZone2, p_Parameter.nAxisLead, p_Parameter.nAxisPulse);
            strTmp = dTmp.ToString("f3");
            p_Graphics.DrawString(strTmp, TitleFont, Brushes.Black, nTabPos, nLineHeight);
            nLineHeight += nHightWidth;

            strTmp = "5.IN-P WID:";
            p_Graphics.DrawString(strTmp, TitleFont, Brushes.Black, p_rtPrint.Left, nLineHeight);
            strTmp = p_Parameter.nInpLimit.ToString();
            p_Graphics.DrawString(strTmp, TitleFont, Brushes.Black, nTabPos, nLineHeight);
            nLineHeight += nHightWidth;

            strTmp = "6.HOLD TIME:";
            p_Graphics.DrawString(strTmp, TitleFont, Brushes.Black, p_rtPrint.Left, nLineHeight);
            strTmp = p_Parameter.nPushHoldTime.ToString();
            p_Graphics.DrawString(strTmp, TitleFont, Brushes.Black, nTabPos, nLineHeight);
            nLineHeight += nHightWidth + 20;



            //--<< SP Prarameter >>--
            strTmp = "<< SP Parameter >>";                              //ヘッダー部分
            p_Graphics.DrawString(strTmp, TitleFont, Brushes.Black, p_rtPrint.Left, nLineHeight);
            nLineHeight += nHightWidth;
            strTmp = "1.PG TIMER:";
            p_Graphics.DrawString(strTmp, TitleFont, Brushes.Black, p_rtPrint.Left, nLineHeight);
            strTmp = p_Parameter.nPgCheckTimer.ToString();
            p_Graphics.DrawString(strTmp, TitleFont, Brushes.Black, nTabPos, nLineHeight);
            nLineHeight += nHightWidth;

            strTmp = "2.AUTO HOME:";
            p_Graphics.DrawString(strTmp, TitleFont, Brushes.Black, p_rtPrint.Left, nLineHeight);
            strTmp = comboAutoHome.Items[(int)p_Parameter.nHomeAutoHome].ToString();
            p_Graphics.DrawString(strTmp, TitleFont, Brushes.Black, nTabPos, nLineHeight);
            nLineHeight += nHightWidth;

            strTmp = "3.LS TIMER:";
            p_Graphics.DrawString(strTmp, TitleFont, Brushes.Black, p_rtPrint.Left, nLineHeight);
            strTmp = p_Parameter.nLsSerchTimer.ToString();
            p_Graphics.DrawString(strTmp, TitleFont, Brushes.Black, nTabPos, nLineHeight);
            nLineHeight += nHightWidth;

            strTmp = "4.EMG LOGIC:";
            p_Graphics.DrawString(strTmp, TitleFont, Brushes.Black, p_rtPrint.Left, nLineHeight);
            strTmp = p_Parameter.nEMGLogic.ToString() + ". ";
            // Value 0 prints resource text 691 and any other value prints 690. The auto clear row
            // below does the same with 692 for 0 and 693 otherwise.
            strTmp += (p_Parameter.nEMGLogic == 0 ? Common.GetResourceStr(691) : Common.GetResourceStr(690));
            p_Graphics.DrawString(strTmp, TitleFont, Brushes.Black, nTabPos, nLineHeight);
            nLineHeight += nHightWidth;

            strTmp = "5.ALM1 CLEAR:";
            p_Graphics.DrawString(strTmp, TitleFont, Brushes.Black, p_rtPrint.Left, nLineHeight);
            strTmp = p_Parameter.nAlarmAutoClear.ToString() + ". ";
            strTmp += (p_Parameter.nAlarmAutoClear == 0 ? Common.GetResourceStr(692) : Common.GetResourceStr(693));
            p_Graphics.DrawString(strTmp, TitleFont, Brushes.Black, nTabPos, nLineHeight);
            nLineHeight += nHightWidth;

            strTmp = "6.SOFT LIMIT:";
            p_Graphics.DrawString(strTmp, TitleFont, Brushes.Black, p_rtPrint.Left, nLineHeight);
            strTmp = comboSoftLimit.Items[(int)p_Parameter.nSoftLimit].ToString();
            p_Graphics.DrawString(strTmp, TitleFont, Brushes.Black, nTabPos, nLineHeight);
            nLineHeight += nHightWidth;
            // The only font created here is disposed before the method returns.
            TitleFont.Dispose();

            return nReturnValue;
        }
        #endregion
        #region " パラメータ取得処理 "
        /// <summary>
        /// パラメータ取得
        /// </summary>
        /// <param name="p_Param">パラメータ格納変数</param>
        /// <returns>取得成功フラグ</returns>
        public bool ReadParameter(Common.Parameter p_Param)
        {
            //戻り値
            bool ReturnValue = true;
            // The progress bar is shown with a maximum of 3, one step for each query sent below.
            // It is hidden again on every exit path.
            DispProgressBar(true, 3, Common.GetResourceStr(368));

            string strReceive, strSend;
            // Holding the lock on the shared link keeps the three query/reply exchanges from
            // interleaving with other users of Common.g_Comm.
            lock (Common.g_Comm)
            {
                if (Common.g_Comm.IsOpen == false)
                {
                    // The link is opened on demand. If opening fails, the progress bar is hidden
                    // and false is returned before anything is sent, and leaving the lock block
                    // releases the lock.
                    if (Common.g_Comm.PortOpen() == false)
                    {
                        DispProgressBar(false, 3, "");
                        return false;
                    }
                }


                strReceive = "";
                strSend = "";

                //① パラメータ【0RD】を送信
                for (int i = 0; i < 3; i++)
                {
                    //送信電文(パラメータ取得)
                    strSend = "0RD" + i.ToString() + "\r\n";
                    // Sends the queries "0RD0", "0RD1" and "0RD2" in order, passing 38 to
                    // StartSend, and parses each reply before sending the next. A failure at any
                    // step stops the loop, and the fields from earlier replies stay in p_Param.
                    if (Common.g_Comm.StartSend(strSend, 38, out strReceive) == false)
                    {
                        // A driver error response is shown from the reply contents and the port
                        // stays open. Any other communication error shows the generic message and
                        // closes the port.
                        if (Common.g_Comm.ErrNo == (int)Common.ErrorType.DriverErrResponse)
                        {
                            m_pParent.DispErrContents(strReceive);
                        }
                        else
                        {
                            m_pParent.DispCommErrMsg();

                            //コネクションを切る。
                            Common.g_Comm.PortClose();
                        }
                        ReturnValue = false;
                        break;
                    }

                    // Clears any driver error shown by an earlier failed exchange once a reply is
                    // accepted.
                    m_pParent.ClearErrContents();

                    switch (i)
                    {
                        //--<< Homing Prameter >>--
                        case 0:
                            // Each reply is read as fixed-position hex fields starting at
                            // character 4. For example, a 4-character "00FF" at offset 4 becomes a
                            // home offset of 255. Each reply must be at least 36 characters long,
                            // with hex digits in every field read.
                            p_Param.nHomeOffset = Convert.ToInt32(strReceive.Substring(4, 4), 16);
                            p_Param.nHomePush = Convert.ToInt32(strReceive.Substring(8, 2), 16);
                            p_Param.nHomeVel = Convert.ToInt32(strReceive.Substring(10, 2), 16);
                            p_Param.nHomeOfsVel = Convert.ToInt32(strReceive.Substring(12, 2), 16);
                            p_Param.nHomePushVel = Convert.ToInt32(strReceive.Substring(14, 2), 16);

                            p_Param.nPgFunc = Convert.ToInt32(strReceive.Substring(16, 2), 16);         //●ＰＧ
                            p_Param.nPgAlarm = Convert.ToInt32(strReceive.Substring(18, 4), 16);

                            p_Param.nHomeAutoHome = Convert.ToInt32(strReceive.Substring(22, 2), 16);   //●ＳＰ
                            p_Param.nPgCheckTimer = Convert.ToInt32(strReceive.Substring(24, 2), 16);
                            p_Param.nLsSerchTimer = Convert.ToInt32(strReceive.Substring(26, 2), 16);
                            p_Param.nSoftLimit = Convert.ToInt32(strReceive.Substring(28, 2), 16);
                            p_Param.nEMGLogic = Convert.ToInt32(strReceive.Substring(30, 2), 16);
                            p_Param.nAlarmAutoClear = Convert.ToInt32(strReceive.Substring(32, 2), 16);
                            p_Param.nHinsyu = Convert.ToInt32(strReceive.Substring(34, 2), 16);
                            break;

                        //--<< Axis Prameter >>--
                        case 1:
                            string strSize = "";
                            string strSpeed = "";
                            int nStroke = 0;
                            // Reply 1 carries the axis settings, followed by the actuator identity
                            // as size, speed character and stroke fields.
                            p_Param.nAxisMaOrXa = Convert.ToInt32(strReceive.Substring(4, 2), 16);
                            p_Param.nAxisLead = Convert.ToInt32(strReceive.Substring(6, 2), 16);
                            p_Param.nAxisPulse = Convert.ToInt32(strReceive.Substring(8, 4), 16);
                            p_Param.nAxisStroke = Convert.ToInt32(strReceive.Substring(12, 6), 16);
                            p_Param.nAxisJogHighVel = Convert.ToInt32(strReceive.Substring(18, 2), 16);
                            p_Param.nAxisAutoDrv = Convert.ToInt32(strReceive.Substring(20, 2), 16);

                            //ACTUATOR文字列を分解して、サイズ・速度・ストロークを格納する。
                            strSize = Convert.ToInt32(strReceive.Substring(22, 2), 16).ToString();
                            // The speed field holds a character code that is turned into a
                            // one-character string. For example, hex 45 becomes "E".
                            strSpeed = Convert.ToChar(Convert.ToInt32(strReceive.Substring(24, 2), 16)).ToString();
                            nStroke = Convert.ToInt32(strReceive.Substring(26, 4), 16);
                            // The size string gets a leading "E" when the speed character is "E"
                            // and a leading space otherwise. For example, size hex 10 with speed
                            // "E" gives "E16".
                            if (strSpeed == "E")
                            {
                                strSize = "E" + strSize;
                            }
                            else
                            {
                                strSize = " " + strSize;
                            }

                            string strAfterSpeed = "";
                            // The size index is looked up first because the speed and stroke
                            // lookups both need it, and the stroke lookup also needs the speed
                            // index.
                            p_Param.nActuatorSize = m_pParent.SizeStrToSizeIdx(strSize, p_Param.nAxisMaOrXa);
                            p_Param.nActuatorSpeed = m_pParent.ReverseSpeedValue(p_Param.nActuatorSize, strSpeed, out strAfterSpeed, p_Param.nAxisMaOrXa);
                            p_Param.nActuatorStroke = m_pParent.StrokeStrToStrokeIdx(p_Param.nActuatorSize, p_Param.nActuatorSpeed, nStroke, p_Param.nAxisMaOrXa);
                            // Builds the model text from the size, the speed text returned by
                            // ReverseSpeedValue, and the stroke padded to three digits. For
                            // example, "E16", an assumed speed text "S" and stroke hex 0032 give
                            // "E16S050".
                            p_Param.strAxisActuator = strSize + strAfterSpeed + nStroke.ToString("000");
                            //SM3-WSK
                            if (Convert.ToInt32(strReceive.Substring(30, 2), 16) == 7)
                            {
                                // The wide slider flag is 1 only when the field at offset 30
                                // equals 7; any other value gives 0.
                                p_Param.nWideSlider = 1;//WSK
                            }
                            else
                            {
                                p_Param.nWideSlider = 0;//nomal
                            }
                            p_Param.nReserved[0] = Convert.ToInt32(strReceive.Substring(32, 2), 16);
                            p_Param.nReserved[1] = Convert.ToInt32(strReceive.Substring(34, 2), 16);
                            break;

                        //--<< Etc Prarameter >>--
                        case 2:
                            // Reply 2 carries the output, override, zone, in-position and hold
                            // settings. The zone values are 6-digit hex pulse counts.
                            p_Param.nHomeOut = Convert.ToInt32(strReceive.Substring(4, 2), 16);
                            p_Param.nOverRideUmu = Convert.ToInt32(strReceive.Substring(6, 2), 16);
                            p_Param.nOverRideSu = Convert.ToInt32(strReceive.Substring(8, 2), 16);
                            p_Param.nZoneOutEnable = Convert.ToInt32(strReceive.Substring(10, 2), 16);
                            p_Param.nZone1 = Convert.ToInt32(strReceive.Substring(12, 6), 16);
                            p_Param.nZone2 = Convert.ToInt32(strReceive.Substring(18, 6), 16);
                            p_Param.nInpLimit = Convert.ToInt32(strReceive.Substring(24, 2), 16);
                            p_Param.nPushHoldTime = Convert.ToInt32(strReceive.Substring(26, 2), 16);
                            p_Param.nReserved[2] = Convert.ToInt32(strReceive.Substring(28, 2), 16);
                            p_Param.nReserved[3] = Convert.ToInt32(strReceive.Substring(30, 2), 16);
                            p_Param.nReserved[4] = Convert.ToInt32(strReceive.Substring(32, 2), 16);
                            p_Param.nReserved[5] = Convert.ToInt32(strReceive.Substring(34, 2), 16);
                            break;
                    }
                    // The progress bar reaches i + 1 after each parsed reply, so a full read ends
                    // at 3, matching the maximum set at the start.
                    barStatus.Value = i + 1;
                }
            }


            // Hidden on both the success path and the path where the loop stopped early.
            DispProgressBar(false, 3, "");

            // True only when all three replies were received and parsed. False leaves p_Param only
            // partly filled.
            return ReturnValue;
        }
        #endregion
    }
}
