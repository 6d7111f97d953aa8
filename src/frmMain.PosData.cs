/*
 * Validates, loads and compares position-table rows, shows and clears alarm state on the main
 * form, builds the device catalogue from a list file and derives device limits from it. The
 * catalogue is a three-level ArrayList tree: size nodes hold speed nodes, which hold detail nodes,
 * and CreateDeviceList fills it. SetDeviceData looks a model name up in that tree and stores the
 * matching indices, lead, PPR and maximum pulse in a DeviceData. GetMaxSpeed later follows those
 * stored indices in Common.g_DeviceData and computes the speed limit that CheckPosData and
 * CheckPasteData enforce. The alarm display methods come in pairs: an outer method returns when
 * the form is exiting and otherwise marshals to the UI thread with Invoke, and a Detail method
 * updates labels, LEDs and, in some of them, m_strNowErr. CreateCellStyle registers named grid
 * styles, and SetTextColor swaps a cell between the black and red variant of its style by that
 * name.
 */
using System;
using System.Collections;
using System.Drawing;
using System.IO;
using System.Text;
using System.Windows.Forms;
using C1.Win.C1FlexGrid;

namespace XA_PTC1
{
	/// <summary>
	/// XA-PTC1メイン画面クラス
	/// </summary>
	public partial class frmMain : System.Windows.Forms.Form
	{
        #region ポジションデータチェック
        /// <summary>
		/// ポジションデータの入力チェック
		/// </summary>
		/// <param name="p_DeviceData">装置パラメータ</param>
		/// <param name="p_arrErrData">エラー情報リスト</param>
		/// <returns>true:正常終了,false:異常終了</returns>
		public bool CheckPosData(Common.DeviceData p_DeviceData, ArrayList p_arrErrData)
		{
			// bRet is the overall result across all rows and bResult is the result for the current
			// row only. bJudge records whether any row tripped the 500 speed test, so one message
			// box is shown after the loop instead of one per row.
			bool bRet = true;
			bool bResult = true;
			bool bJudge = false;

			//DIRETの時はチェックしない
			if(!this.pnlDirect.Visible)
			{
				// The speed limit comes from GetMaxSpeed, which reads the global
				// Common.g_DeviceData and the selected catalogue rather than p_DeviceData. Only
				// the pulse limit below uses p_DeviceData, so both must describe the same device
				// for the checks to agree.
				int nMaxVel = GetMaxSpeed();
				int nPulseLen = nMaxVel.ToString().Length;

				// Each of the Common.D_POS_MAX rows of Common.g_PosData is checked on its own. A
				// row with at least one bad field adds one PosErrorData whose ErrCol flags mark
				// every bad column, so all errors are gathered in a single pass.
				for(int i=0; i<Common.D_POS_MAX; i++)
				{
					Common.PosErrorData TempError = new Common.PosErrorData();
					TempError.nIdx = i;
					bResult = true;

					#region 速度
					// Speed must lie in 1..nMaxVel inclusive. For example, with nMaxVel 150 the
					// values 0 and 151 are flagged, while 1 and 150 pass.
					if(Common.g_PosData[i].nVel<1 ||
						nMaxVel < Common.g_PosData[i].nVel)
					{
						TempError.ErrCol[(int)Common.PositionColumn.Vel] = true;
						bResult = false;
						bRet = false;
					}

                    // 110以前だと、ZCL&ZCLON時の最大速度が500mm/sまでになっていたので、そのチェックを行う。
                    // 111以降XA共同機の仕様は1000ms(1000mm/s)以下になる。従って、このチェックが必要なのは
                    // BeforeThan110_TC1しかない。
                    if (nMaxVel > 500 && BeforeThan110_TC1 && 500 < Common.g_PosData[i].nVel)
                    {
                        // This test only fires when the device limit itself exceeds 500 and
                        // BeforeThan110_TC1 is set. In that case a speed such as 600 is flagged
                        // even though it passed the device limit above, and bJudge is raised for
                        // the message after the loop.
                        TempError.ErrCol[(int)Common.PositionColumn.Vel] = true;
                        bResult = false;
                        bRet = false;
                        bJudge = true;

                    }
                    #endregion

                    #region 加速度
                    // Acceleration is accepted only as 1, 2 or 3.
                    if (Common.g_PosData[i].nAcc<1 ||
						3 < Common.g_PosData[i].nAcc)
					{
						TempError.ErrCol[(int)Common.PositionColumn.Acc] = true;
						bResult = false;
						bRet = false;
					}
					#endregion

					#region 方向
					// Direction is accepted as 0 through 3.
					if(Common.g_PosData[i].nWay<0 ||
						3 < Common.g_PosData[i].nWay)
					{
						TempError.ErrCol[(int)Common.PositionColumn.Way] = true;
						bResult = false;
						bRet = false;
					}
					#endregion

					#region パルス
					// Position is held as a long and compared with the device's maximum pulse
					// count, which SetDeviceData fills from the catalogue. Both 0 and nDevMaxPulse
					// itself pass.
					long nPulse = Common.g_PosData[i].nPulse;
					if(nPulse<0 ||
						p_DeviceData.nDevMaxPulse < nPulse)
					{
						TempError.ErrCol[(int)Common.PositionColumn.Position] = true;
						bResult = false;
						bRet = false;
					}
					#endregion

					#region 外部出力
					// External output accepts 0 through 7.
					if(Common.g_PosData[i].nOut<0 ||
						7 < Common.g_PosData[i].nOut)
					{
						TempError.ErrCol[(int)Common.PositionColumn.Out] = true;
						bResult = false;
						bRet = false;
					}
					#endregion

					#region 押し当て電流
					// A push force of 0 gets no range test. Any other value must lie in 20..70, so
					// 10 and 71 are flagged while 0, 20 and 70 pass.
					if(Common.g_PosData[i].nPushForce != 0)
					{
						if(Common.g_PosData[i].nPushForce<20 ||
							70 < Common.g_PosData[i].nPushForce)
						{
							TempError.ErrCol[(int)Common.PositionColumn.PushForce] = true;
							bResult = false;
							bRet = false;
						}
					}
					#endregion

					#region 押し当てpulse幅
					// Push width accepts 0 through 99.
					if(Common.g_PosData[i].nPushPos<0 ||
						99 < Common.g_PosData[i].nPushPos)
					{
						TempError.ErrCol[(int)Common.PositionColumn.PushPos] = true;
						bResult = false;
						bRet = false;
					}
					#endregion

					// Only rows with at least one bad column are appended, so an empty list
					// together with a true result means every row passed.
					if(!bResult) p_arrErrData.Add(TempError);
				}


                // The message appears at most once per call and only when BeforeThan110_TC1 is
                // set; its text is resource string 4010.
                if (BeforeThan110_TC1)
                {
                    if (bJudge)
                    {
                        MessageBox.Show(Common.GetResourceStr(4010), Application.ProductName);
                    }
                }

			}
			// When pnlDirect is visible no check runs, nothing is added to p_arrErrData and the
			// result is true.
			return bRet;
		}
        #endregion

        #region  ポジションデータ 入力チェック
        /// <summary>
        /// ポジションデータの入力チェック
        /// </summary>
        /// <param name="p_DeviceData">装置情報</param>
        /// <param name="p_nIdx">インデックス</param>
        /// <param name="p_strData">入力データ</param>
        /// <returns>true:正常終了/false;異常終了</returns>
        public bool CheckPasteData(Common.DeviceData p_DeviceData, int p_nIdx, string p_strData)
		{
			// Checks one pasted cell value for column p_nIdx against the same ranges as
			// CheckPosData, but starting from text, so any value that fails to parse is also
			// rejected.
			bool bRet = true;
			int nMaxSpeed = GetMaxSpeed();
            //D42横限定制限
            if (p_DeviceData.nDevLead <= 8 && p_DeviceData.strDeviceName.IndexOf("42") >= 0 && p_DeviceData.strDeviceName.IndexOf("D") >= 0)
            {
                // Here the 400 cap applies when the lead is 8 or less and the device name contains
                // both "42" and "D" anywhere. GetMaxSpeed applies it only when the catalogue size
                // is exactly " 42" and the speed code is "D", so the two tests can give different
                // limits for the same device.
                nMaxSpeed = 400;
            }

			switch(p_nIdx)
			{
				case (int)Common.PositionColumn.Vel:		//速度
					#region 速度
					int nVel = 0;
					// int.TryParse rejects text such as "12.5" or an empty cell, so those fail
					// here rather than being truncated or read as 0.
					if(int.TryParse(p_strData, out nVel))
					{
						if(nVel<1 || nMaxSpeed < nVel)
						{
							bRet = false;
						}
					}
					else
					{
						bRet = false;
					}

					#endregion
					break;

				case (int)Common.PositionColumn.Acc:		//加速度
					#region 加速度
					int nAcc = 0;
					if(int.TryParse(p_strData, out nAcc))
					{
						if(nAcc<1 || 3 < nAcc)
						{
							bRet = false;
						}
					}
					else
					{
						bRet = false;
					}
					#endregion
					break;

				case (int)Common.PositionColumn.Way:		//方向
					#region 方向
					int nWay = 0;
					if(int.TryParse(p_strData, out nWay))
					{
						if(nWay<0 || 3 < nWay)
						{
							bRet = false;
						}
					}
					else
					{
						bRet = false;
					}

					#endregion
					break;

				case (int)Common.PositionColumn.Position:		//位置
					#region パルス,ミリ
					// The position cell is checked in the unit it is displayed in. It is read
					// either as a whole pulse count against nDevMaxPulse or as a decimal stroke
					// against nDevMaxStroke, so a value like 12.5 can only pass in the millimetre
					// branch.
					if (p_DeviceData.nDispMmUnit == 0)
					{
						// パルス単位の場合
						int nPulse = 0;
						if (int.TryParse(p_strData, out nPulse))
						{
							if (nPulse < 0 || p_DeviceData.nDevMaxPulse < nPulse)
							{
								bRet = false;
							}
						}
						else
						{
							bRet = false;
						}
					}
					else
					{
						// ミリ単位の場合
						double dStroke = 0;
						// double.TryParse follows the current culture, so the decimal separator it
						// accepts depends on the system settings.
						if (double.TryParse(p_strData, out dStroke))
						{
							if (dStroke < 0 || p_DeviceData.nDevMaxStroke < dStroke)
							{
								bRet = false;
							}
						}
						else
						{
							bRet = false;
						}
					}
					#endregion
					break;

				case (int)Common.PositionColumn.Out:		//外部出力
					#region 外部出力
					int nOut = 0;
					if(int.TryParse(p_strData, out nOut))
					{
						if(nOut<0 || 7 < nOut)
						{
							bRet = false;
						}
					}
					else
					{
						bRet = false;
					}
					#endregion
					break;
									
				case (int)Common.PositionColumn.PushForce:		//押し当て電流
					#region 押し当て電流
					int nPushForce = 0;
					if(int.TryParse(p_strData, out nPushForce))
					{
                            // As in CheckPosData, 0 passes even though it lies outside 20..70.
                            if (nPushForce != 0 && (nPushForce < 20 || 70 < nPushForce))
                            {
                                bRet = false;
                            }
					}
					else
					{
						bRet = false;
					}
					#endregion
					break;

				case (int)Common.PositionColumn.PushPos:		//押し当てpulse幅
					#region 押し当てpulse幅
					int nPushPos = 0;
					if(int.TryParse(p_strData, out nPushPos))
					{
						if(nPushPos<0 || 99 < nPushPos)
						{
							bRet = false;
						}
					}
					else
					{
						bRet = false;
					}
					#endregion
					break;

				case (int)Common.PositionColumn.Comment:		//コメント
					#region コメント
					// The comment limit is counted in Shift_JIS bytes, not characters. ASCII
					// characters take one byte and full-width Japanese characters take two, so a
					// full-width comment reaches Common.D_FIGURE_40 with half as many characters
					// as an ASCII one.
					Encoding enc = Encoding.GetEncoding("Shift_JIS");
					if(enc.GetByteCount(p_strData)>Common.D_FIGURE_40)
					{
						bRet = false;
					}
					#endregion
					break;

				// A column without a case is accepted without any check.
				default:
					break;
			}
			
			return bRet;
		}
        #endregion

		#region ポジションデータロード
		/// <summary>
		/// ポジションデータのロードを行う
		/// </summary>
		/// <param name="p_PosData">ポジションデータ</param>
		/// <param name="p_strFileTitle">リターン情報 ファイル名</param>
		/// <returns>true:正常終了,false:異常終了</returns>
		public bool LoadPosData(Common.PositionData[] p_PosData, out string p_strFileTitle)
		{
			// Returns false when the dialog is cancelled, the file is empty, the header does not
			// match, a row has fewer than nine fields, or reading throws. p_strFileTitle is set as
			// soon as a file is chosen, so it can be non-empty even when loading fails.
			bool bRet = false;
			string strFilePath = "";
			string strIn = "";
			string[] strList = new String[256];
			p_strFileTitle = "";

			//初期設定
			OpenFileDialog openFileDialog1 = new OpenFileDialog();
			// The title, filter and default extension come from resource strings 350, 351 and 51.
			// An empty InitialDirectory leaves the starting folder to the dialog.
			openFileDialog1.Title = Common.GetResourceStr(350);
			openFileDialog1.Filter = Common.GetResourceStr(351);
			openFileDialog1.InitialDirectory = "";
			openFileDialog1.DefaultExt = Common.GetResourceStr(51);

			//ダイアログの表示
			if(openFileDialog1.ShowDialog()==DialogResult.OK)
			{
				strFilePath = openFileDialog1.FileName;
			}
			else
			{
				return bRet;
			}

			//ファイル名の取得
			p_strFileTitle = openFileDialog1.SafeFileName;

			//ファイルチェック
			StreamReader stReader = new StreamReader(strFilePath, System.Text.Encoding.GetEncoding("shift_jis"));
			try
			{
				// Peek returns -1 at the end of the stream, so an empty file is rejected before
				// any line is read.
				if(stReader.Peek()<0)
				{
					//何もなければ、異常データ
					MessageBox.Show(Common.GetResourceStr(21) + "\r\n" + Common.GetResourceStr(20), Application.ProductName);
					stReader.Close();
					return bRet;
				}
        
				//ソフト名チェック
				strIn = stReader.ReadLine().Replace("\"", "");
				// Quotation marks are stripped from the whole line before it is split on commas. A
				// comma inside a quoted field therefore still splits that field.
				strList = strIn.Split(',');
				// The first line must start with Common.D_KIND_NAME followed by the literal
				// "Position", so files holding another kind of data are not loaded into the
				// position table.
				if(strList[0]!=Common.D_KIND_NAME || strList[1]!="Position")
				{
					//システムが異常の時は終了
					MessageBox.Show(Common.GetResourceStr(21) + "\r\n" + Common.GetResourceStr(20), Application.ProductName);
					stReader.Close();
					return bRet;
				}

				//システム
				strIn = stReader.ReadLine().Replace("\"", "");
				// The second line is read and split, but none of its fields are used; it only has
				// to be present.
				strList = strIn.Split(',');

				//発行日等行は飛ばす
				for(int i=0; i<Common.D_POS_MAX; i++)
				{
					//ヘッダは飛ばして、2行目から
					strIn = stReader.ReadLine().Replace("\"", "");
					// Each of the next Common.D_POS_MAX lines fills row i. Field 0 is skipped, and
					// fields 1 to 8 map to speed, acceleration, direction, pulse, output, push
					// force, push width and comment.
					strList = strIn.Split(',');

					// A line with more than nine fields is accepted and its extra fields are
					// ignored, so text after a comma inside a comment is dropped.
					if(strList.Length>=9)
					{
						// TryParse writes 0 when the text is not a number, so a bad value loads as
						// 0 without a message. CheckPosData later flags a speed or acceleration of
						// 0.
						int.TryParse(strList[1], out p_PosData[i].nVel);
						int.TryParse(strList[2], out p_PosData[i].nAcc);
						int.TryParse(strList[3], out p_PosData[i].nWay);
						long.TryParse(strList[4], out p_PosData[i].nPulse);
						int.TryParse(strList[5], out p_PosData[i].nOut);
						int.TryParse(strList[6], out p_PosData[i].nPushForce);
						int.TryParse(strList[7], out p_PosData[i].nPushPos);
						// The comment is stored without the Shift_JIS byte limit that
						// CheckPasteData applies.
						p_PosData[i].strComment = strList[8];
					}
					else
					{
						// Rows before this one are already written into p_PosData, so a failure
						// part way through leaves the array partly replaced.
						MessageBox.Show(Common.GetResourceStr(21) + "\r\n" + Common.GetResourceStr(20), Application.ProductName);
						stReader.Close();
						return bRet;
					}
				}
							
				bRet = true;
			}
			catch(Exception ex)
			{
				// If the file has fewer lines than expected, ReadLine returns null and the
				// following Replace throws. That exception ends up here: its message is shown and
				// false is returned.
				System.Windows.Forms.MessageBox.Show(ex.Message, Application.ProductName);
			}
			finally
			{
				stReader.Close();
			}

			return bRet;
		}
		#endregion
		
		#region ポジションデータ照合
		/// <summary>
		/// ポジションデータの照合
		/// </summary>
		/// <param name="p_Data1">ポジションデータ1</param>
		/// <param name="p_Data2">ポジションデータ2</param>
		/// <param name="p_arrError">異常内容リスト</param>
		/// <returns>true:正常/false:異常</returns>
		public bool CollatePosData(Common.PositionData[] p_Data1, Common.PositionData[] p_Data2, ArrayList p_arrError)
		{
			// Compares two position tables row by row. The return value only reports whether the
			// comparison could run; the differences themselves go into p_arrError.
			bool bRet = false;
			// Both arrays must hold exactly Common.D_POS_MAX rows. Otherwise false is returned and
			// p_arrError is left unchanged.
			if(p_Data1.Length!=Common.D_POS_MAX || p_Data2.Length!=Common.D_POS_MAX)
			{
				return bRet;
			}

			//1件ずつ照合を行う。
			for(int i=0; i<Common.D_POS_MAX; i++)
			{
				// A PosErrorData is built for every row but appended only when at least one column
				// differs. Its ErrCol uses the same column layout as CheckPosData, so both results
				// can be highlighted the same way.
				Common.PosErrorData TempErr = new Common.PosErrorData();
				bool bErrFlg = false;
				TempErr.nIdx = i;

				//速度
				if(p_Data1[i].nVel != p_Data2[i].nVel)
				{
					TempErr.ErrCol[(int)Common.PositionColumn.Vel] = true;
					bErrFlg = true;
				}

				//加速度
				if(p_Data1[i].nAcc != p_Data2[i].nAcc)
				{
					TempErr.ErrCol[(int)Common.PositionColumn.Acc] = true;
					bErrFlg = true;
				}
				
				//方向
				if(p_Data1[i].nWay != p_Data2[i].nWay)
				{
					TempErr.ErrCol[(int)Common.PositionColumn.Way] = true;
					bErrFlg = true;
				}

				//パルス
				if(p_Data1[i].nPulse != p_Data2[i].nPulse)
				{
					TempErr.ErrCol[(int)Common.PositionColumn.Position] = true;
					bErrFlg = true;
				}

				//外部出力
				if(p_Data1[i].nOut != p_Data2[i].nOut)
				{
					TempErr.ErrCol[(int)Common.PositionColumn.Out] = true;
					bErrFlg = true;
				}

				//押し当て電流値
				if(p_Data1[i].nPushForce != p_Data2[i].nPushForce)
				{
					TempErr.ErrCol[(int)Common.PositionColumn.PushForce] = true;
					bErrFlg = true;
				}

				//押し当て幅
				if(p_Data1[i].nPushPos != p_Data2[i].nPushPos)
				{
					TempErr.ErrCol[(int)Common.PositionColumn.PushPos] = true;
					bErrFlg = true;
				}

				//追加
				if(bErrFlg)
				{
					// Rows that differ only in their comment are not reported, because strComment
					// is not compared above.
					p_arrError.Add(TempErr);
				}
			}

			// True is returned even when p_arrError gained entries.
			bRet = true;
			return bRet;
		}
		#endregion

		#region エラー内容リスト リード
		/// <summary>
		/// エラー内容リスト リード
		/// </summary>
		/// <param name="p_arrList">エラーリスト</param>
		/// <returns>true:正常終了/false:異常終了</returns>
		public bool GetErrList(ArrayList p_arrList)
		{
			// Reads an error list whose first line is the entry count, followed by that many
			// "number,contents" lines. The file is named by resource string 120 and is read from
			// the application's start-up folder.
			bool bRet = false;
			string strDataRow = "";
			string[] strDataCol;
			string strFileName = Application.StartupPath + "\\" + Common.GetResourceStr(120);
			//ファイルがない場合はエラー
			if(!File.Exists(strFileName))
			{
				// A missing file shows message 15 and adds nothing.
				Common.DispMessage(15);
				return bRet;
			}

			StreamReader stReader = new StreamReader(strFileName, System.Text.Encoding.GetEncoding("shift_jis"));
			try
			{
				int nErrCount = 0;
				strDataRow = stReader.ReadLine();
				// A first line that is not an integer returns false with no message and adds
				// nothing. A count of 0 returns true with nothing added.
				if(int.TryParse(strDataRow, out nErrCount))
				{
					for(int i=0; i<nErrCount; i++)
					{
						// Quotes are removed before splitting and only fields 0 and 1 are used, so
						// a comma inside the contents text cuts the text at that comma.
						strDataRow = stReader.ReadLine().Replace("\"", "");
						strDataCol = strDataRow.Split(',');
						Common.ErrorData ErrInfo = new Common.ErrorData();
						ErrInfo.strNo = strDataCol[0];
						ErrInfo.strContents = strDataCol[1];
						p_arrList.Add(ErrInfo);
					}

					// If the file ends before the stated count, the null line throws and the catch
					// shows the message. The entries already added stay in p_arrList, while false
					// is returned.
					bRet = true;
				}
			}
			catch(Exception ex)
			{
				System.Windows.Forms.MessageBox.Show(ex.Message, Application.ProductName);
			}
			finally
			{
				stReader.Close();
			}

			return bRet;
		}
		#endregion

        #region エラー内容表示
        /// <summary>
		/// エラー内容表示
		/// </summary>
		/// <param name="p_strErrData">エラーコード</param>
		public void DispErrContents(string p_strErrData)
		{
			// 終了時は例外が発生するので
			if(m_bMainExit)return;

			//インボークが必要ならば、コントロールにデリゲートを渡す。
			if( InvokeRequired == true)
			{
				// Invoke runs DispErrContentsDetail on the thread that owns the form and waits for
				// it to finish, so the caller blocks until the message box shown there is closed.
				// The m_bMainExit check above skips all of this once the form is exiting.
				DispErrContentsDelegate dlg = new DispErrContentsDelegate(DispErrContentsDetail);
				this.Invoke(dlg, new object[]{p_strErrData});
			}
			else
			{
				DispErrContentsDetail(p_strErrData);
			}
		}

		/// <summary>
		/// エラー内容表示
		/// </summary>
		/// <param name="p_strErrData">エラーコード</param>
		public void DispErrContentsDetail(string p_strErrData)
		{
			try
			{
				// Characters 3 to 5 of the code form the alarm number shown on the labels.
				// Character 5 alone is the kind, and characters 3 and 5 together form the lookup
				// key. For example, if characters 3 to 5 are "104", the labels show "104", the
				// kind is "4" and the key is "14".
				string strErrKind = p_strErrData.Substring(5, 1);
				string strErrCode = p_strErrData.Substring(3, 1) + p_strErrData.Substring(5, 1);

				// The main panel and the direct panel labels are updated together, so whichever
				// panel is shown displays the alarm.
				lblAlarmNo.Text = p_strErrData.Substring(3, 3);
				lblAlarmNoDirect.Text = p_strErrData.Substring(3, 3);
				imgAlarmLed.Visible = true;
				imgAlarmLedDirect.Visible = true;

				//ホーム未完と非常停止を判定
				switch(strErrKind)
				{
					// Kinds "2", "3", "4" and "F" set HomeGreen to false; any other kind leaves it
					// as it was.
					case "2":
						HomeGreen = false;	//停止要求停止
						break;
					case "3":
						HomeGreen = false;	//Servo Alarm
						break;
					case "4":
						HomeGreen = false;	//システムアラーム
						break;
					case "F":
						HomeGreen = false;	//サーボオフ
						break;
					default:
						break;
				}

				//エラーリストから表示メッセージを取得
				bool bFindErr = false;
				Common.ErrorData ErrInfo;
				// The first entry of Common.g_arrErrorList whose strNo equals the two-character
				// key supplies the text, so later duplicates are never reached. The entries have
				// the same ErrorData shape that GetErrList builds.
				for(int i=0; i<Common.g_arrErrorList.Count; i++)
				{
					ErrInfo = (Common.ErrorData)Common.g_arrErrorList[i];
					if(ErrInfo.strNo.CompareTo(strErrCode)==0)
					{
						lblErrorComment.Text = ErrInfo.strContents;
						lblErrorCommentDirect.Text = ErrInfo.strContents;
						bFindErr = true;
						break;
					}
				}

				string strMessage = "";

				//エラー内容が不明な場合はその旨出力
				if(!bFindErr)
				{
					// When no entry matches, the message box and both labels use resource string
					// 32 in place of an error number.
					strMessage += Common.GetResourceStr(104) + "\r\n";
					strMessage += Common.GetResourceStr(32);

					MessageBox.Show(strMessage, Application.ProductName);
					lblErrorComment.Text = Common.GetResourceStr(32);
					lblErrorCommentDirect.Text = Common.GetResourceStr(32);
				}
				else
				{
					// A match shows the two-character key, not the three-character alarm number,
					// on the "Error No." line.
					strMessage += Common.GetResourceStr(104) + "\r\n";
					strMessage += "Error No."+ strErrCode + "\r\n";
					strMessage += "[" + lblErrorComment.Text + "]";

					MessageBox.Show(strMessage, Application.ProductName);
				}
			}
			catch(Exception ex)
			{
				// A code shorter than six characters makes Substring throw. The LEDs are still lit
				// and the raw code is shown, while the labels keep whatever they held before.
				imgAlarmLed.Visible = true;
				imgAlarmLedDirect.Visible = true;

				MessageBox.Show(ex.Message + "\r\n" + p_strErrData, Application.ProductName);
			}
		}
		#endregion	


        #region ダイレクトでのエラー内容表示
        /// <summary>
        /// エラー内容表示
        /// </summary>
        /// <param name="p_strErrData">エラーコード</param>
        public void DispErrMsg(string p_strErrData)
        {
            try
            {
                // Uses the same decoding as DispErrContentsDetail but shows no message box for a
                // found or an unknown error. It has no Invoke wrapper, so it must be called on the
                // form's UI thread.
                m_strNowErr = p_strErrData;
                
                // m_strNowErr is set before parsing, so even a code too short to decode is
                // recorded.
                string strErrKind = p_strErrData.Substring(5, 1);
                string strErrCode = p_strErrData.Substring(3, 1) + p_strErrData.Substring(5, 1);

                lblAlarmNo.Text = p_strErrData.Substring(3, 3);
                lblAlarmNoDirect.Text = p_strErrData.Substring(3, 3);
                imgAlarmLed.Visible = true;
                imgAlarmLedDirect.Visible = true;

                //ホーム未完と非常停止を判定
                switch (strErrKind)
                {
                    case "2":
                        HomeGreen = false;	//停止要求停止
                        break;
                    case "3":
                        HomeGreen = false;	//Servo Alarm
                        break;
                    case "4":
                        HomeGreen = false;	//システムアラーム
                        break;
                    case "F":
                        HomeGreen = false;	//サーボオフ
                        break;
                    default:
                        break;
                }

                //エラーリストから表示メッセージを取得
                bool bFindErr = false;
                Common.ErrorData ErrInfo;
                for (int i = 0; i < Common.g_arrErrorList.Count; i++)
                {
                    ErrInfo = (Common.ErrorData)Common.g_arrErrorList[i];
                    if (ErrInfo.strNo.CompareTo(strErrCode) == 0)
                    {
                        lblErrorComment.Text = ErrInfo.strContents;
                        lblErrorCommentDirect.Text = ErrInfo.strContents;
                        bFindErr = true;
                        break;
                    }
                }

                //エラー内容が不明な場合はその旨出力
                if (!bFindErr)
                {
                    // An unknown code only changes the two labels, using resource string 32.
                    lblErrorComment.Text = Common.GetResourceStr(32);
                    lblErrorCommentDirect.Text = Common.GetResourceStr(32);
                }
            }
            catch (Exception ex)
            {
                imgAlarmLed.Visible = true;
                imgAlarmLedDirect.Visible = true;

                MessageBox.Show(ex.Message + "\r\n" + p_strErrData, Application.ProductName);
            }
        }
        #endregion	

        #region 想定外のエラー内容表示
        /// <summary>
        /// 想定外のエラー内容表示
        /// </summary>
        /// <param name="p_strErrData">エラーコード</param>
        public void DispUnknownErrContents(string p_strErrData)
        {
            // 終了時は例外が発生するので
            if (m_bMainExit) return;

            //インボークが必要ならば、コントロールにデリゲートを渡す。
            if (InvokeRequired == true)
            {
                // Follows the same exit check and Invoke pattern as DispErrContents, passing the
                // raw string to DispUnknownErrContentsDetail.
                DispUnknownErrContentsDelegate dlg = new DispUnknownErrContentsDelegate(DispUnknownErrContentsDetail);
                this.Invoke(dlg, new object[] { p_strErrData });
            }
            else
            {
                DispUnknownErrContentsDetail(p_strErrData);
            }
        }

        /// <summary>
        /// エラー内容表示
        /// </summary>
        /// <param name="p_strErrData">エラーコード</param>
        public void DispUnknownErrContentsDetail(string p_strErrData)
        {
            // The code is stored before the try, so it is kept even if showing the message fails;
            // ClearErrContentsDetail resets it.
            m_strNowErr = p_strErrData;
            try
            {
                string strMessage = "";

                // Nothing is parsed here. The message is resource string 3080, a blank line and
                // the code as received, and the LEDs and labels are only touched if this throws.
                strMessage += Common.GetResourceStr(3080) + "\r\n\r\n";
                strMessage += p_strErrData;
                MessageBox.Show(strMessage, Application.ProductName);
            }
            catch (Exception ex)
            {
                imgAlarmLed.Visible = true;
                imgAlarmLedDirect.Visible = true;

                MessageBox.Show(ex.Message + "\r\n" + p_strErrData + "\r\nDispUnknownErrContentsDetail( string p_strErrData )", Application.ProductName);
            }
        }
        #endregion	


		#region エラー内容クリア
		/// <summary>
		/// エラー内容をクリアする。
		/// </summary>
		public void ClearErrContents()
		{
			// 終了時は例外が発生するので
			if(m_bMainExit)return;

			//インボークが必要ならば、コントロールにデリゲートを渡す。
			if( InvokeRequired == true)
			{
				ClearErrContentsDelegate dlg = new ClearErrContentsDelegate(ClearErrContentsDetail);
				// Invoke is called without arguments because ClearErrContentsDetail takes none.
				this.Invoke(dlg);
			}
			else
			{
				ClearErrContentsDetail();
			}
		}

		/// <summary>
		/// エラー内容をクリアする。
		/// </summary>
		public void ClearErrContentsDetail()
		{
			// Resets both panels to the no-alarm state and empties m_strNowErr, undoing what
			// DispErrMsg and DispUnknownErrContentsDetail store. HomeGreen is not restored here.
			imgAlarmLed.Visible = false;
			imgAlarmLedDirect.Visible = false;
			lblErrorComment.Text = "No Error";
			lblErrorCommentDirect.Text = "No Error";
			lblAlarmNo.Text = "";
			lblAlarmNoDirect.Text = "";
            m_strNowErr = "";
		}
		#endregion

		#region 装置情報リスト生成
		/// <summary>
		/// 装置情報リスト生成
		/// </summary>
		/// <returns>装置情報</returns>
		public bool CreateDeviceList(ArrayList p_arrList, string p_strFileName)
		{
			// Builds the catalogue tree into p_arrList, with the row count on the file's first
			// line. Rows are added to whatever p_arrList already holds, so loading the same file
			// twice into one list adds every detail again.
			bool bRet = false;
			string strDataRow = "";
			string[] strDataCol;

			//ファイルがない場合はエラー
			if(!File.Exists(p_strFileName))
			{
				Common.DispMessage(15);
				return bRet;
			}

			StreamReader stReader = new StreamReader(p_strFileName, System.Text.Encoding.GetEncoding("shift_jis"));
			try
			{
				int nDevListCount = 0;
				strDataRow = stReader.ReadLine();
				if(int.TryParse(strDataRow, out nDevListCount))
				{
					for(int i=0; i<nDevListCount; i++)
					{
						// After quotes are removed, each row is "code,lead,PPR,PG flag,type". In
						// the code field, characters 0 to 2 are the size, character 3 is the speed
						// and characters 5 to 7 are the stroke; character 4 is not read.
						strDataRow = stReader.ReadLine().Replace("\"", "");
						strDataCol = strDataRow.Split(',');

						//装置情報クラスへデータ作成
						Common.DeviceDetail DevDetail = new Common.DeviceDetail();
						// A stroke that is not a number leaves nStroke at 0. A code shorter than
						// eight characters throws, which ends the load through the catch below.
						int.TryParse(strDataCol[0].Substring(5, 3), out DevDetail.nStroke);
						int.TryParse(strDataCol[1], out DevDetail.nLead);
						int.TryParse(strDataCol[2], out DevDetail.nPPR);
						int nTempData = 0;
						int.TryParse(strDataCol[3], out nTempData);
						// Any nonzero PG flag, not only 1, sets bPgType.
						DevDetail.bPgType = (nTempData==0) ? false : true;
						int.TryParse(strDataCol[4], out DevDetail.nVtype);

						//装置情報クラス内で
						DevDetail.nMaxPulse = (long)Math.Ceiling( (double)DevDetail.nStroke / DevDetail.nLead * DevDetail.nPPR);

						//データ格納
						Common.DeviceSize DevSize = new Common.DeviceSize();
						Common.DeviceSpeed DevSpeed = new Common.DeviceSpeed();
						bool bFindFlg = false;

						//設定サイズの検索
						for(int j=0; j<p_arrList.Count; j++)
						{
							DevSize = (Common.DeviceSize)p_arrList[j];
							// Sizes are searched in insertion order, and a new size is appended at
							// the end. The node positions therefore stay fixed and become the
							// nDevSize, nDevSpeed and nDevStroke indices that SetDeviceData
							// stores.
							if(DevSize.strSize.CompareTo(strDataCol[0].Substring(0, 3))==0)
							{
								bool bInnerFlg = false;
								for(int k=0; k<DevSize.arrSpeedList.Count; k++)
								{
									DevSpeed = (Common.DeviceSpeed)DevSize.arrSpeedList[k];
									if(DevSpeed.strSpeed.CompareTo(strDataCol[0].Substring(3, 1))==0)
									{
										// Duplicate rows are not merged: each one adds a detail,
										// and IsExistDevice and SetDeviceData stop at the first
										// matching stroke.
										DevSpeed.arrDetailList.Add(DevDetail);
										bInnerFlg = true;
										break;
									}
								}

								// A speed not yet present under this size gets a new DeviceSpeed
								// node holding just this detail.
								if(!bInnerFlg)
								{
									Common.DeviceSpeed NewDevSpeed = new Common.DeviceSpeed();
									NewDevSpeed.strSpeed = strDataCol[0].Substring(3, 1);
									NewDevSpeed.arrDetailList.Add(DevDetail);
									DevSize.arrSpeedList.Add(NewDevSpeed);
								}

								//リニアサイズが見つかったので、break;
								bFindFlg = true;
								break;
							}
						}

						//リニアサイズが見つからなければ、新規で作成
						if(!bFindFlg)
						{
							// A size seen for the first time gets a new node holding one speed
							// with one detail.
							Common.DeviceSize NewDevSize = new Common.DeviceSize();
							Common.DeviceSpeed NewDevSpeed = new Common.DeviceSpeed();
							NewDevSize.strSize = strDataCol[0].Substring(0, 3);
							NewDevSpeed.arrDetailList.Add(DevDetail);
							NewDevSpeed.strSpeed = strDataCol[0].Substring(3, 1);
							NewDevSize.arrSpeedList.Add(NewDevSpeed);
							p_arrList.Add(NewDevSize);
						}
					}


					// Any exception before this point leaves the nodes already added in p_arrList
					// and returns false.
					bRet = true;
				}
			}
			catch(Exception ex)
			{
				System.Windows.Forms.MessageBox.Show(ex.Message, Application.ProductName);
			}
			finally
			{
				stReader.Close();
			}

			return bRet;
		}
        #endregion

        #region ファイル名 取得
        /// <summary>
        /// ファイル名 取得
        /// </summary>
        /// <param name="p_strFilePath">変更前</param>
        /// <returns>ファイル名</returns>
        public string GetFileName(string p_strFilePath)
		{
			string strFileName = "";
			// Takes the text between the last backslash and the last dot. For "dir\pos.csv", nPos1
			// is 4 and the dot is at 7, so the length is 3 and the result is "pos". With no
			// backslash, nPos1 is 0. A dot that is missing or lies before the last backslash makes
			// the result run to the end, so "a.b\c" gives "c".
			int nPos1 = p_strFilePath.LastIndexOf('\\') + 1;
			int nPos2 = p_strFilePath.LastIndexOf('.');
			nPos2 = (nPos2 < nPos1 ? p_strFilePath.Length : nPos2) - nPos1;
			strFileName = p_strFilePath.Substring(nPos1, nPos2);

			return strFileName;
		}
		#endregion

		#region セルスタイルを生成
		/// <summary>
		/// 古いマシンは、コントロールStylesが複数定義できないので、
		/// リロードの都度、スタイルを生成する為に記述。
		/// </summary>
		public void CreateCellStyle()
		{
			// add the new style to a grid a get a reference back:
			C1.Win.C1FlexGrid.CellStyle csSelect = flgdData.Styles.Add("SelectCell");
			// Twelve styles are registered. For both plain and comment cells there are selected,
			// normal and tinted normal variants, each in black and in red. SetTextColor finds
			// these styles by name, so the names must match there.
			C1.Win.C1FlexGrid.CellStyle csSelectRed = flgdData.Styles.Add("SelectRedCell");
			C1.Win.C1FlexGrid.CellStyle csNormal = flgdData.Styles.Add("NormalCell");
            C1.Win.C1FlexGrid.CellStyle csNormalColor = flgdData.Styles.Add("NormalColorCell");
            C1.Win.C1FlexGrid.CellStyle csNormalRed = flgdData.Styles.Add("NormalRedCell");
            C1.Win.C1FlexGrid.CellStyle csNormalRedColor = flgdData.Styles.Add("NormalRedColorCell");

            C1.Win.C1FlexGrid.CellStyle csCommentSelect = flgdData.Styles.Add("SelectCommentCell");
            C1.Win.C1FlexGrid.CellStyle csCommentSelectRed = flgdData.Styles.Add("SelectCommentRedCell");
            C1.Win.C1FlexGrid.CellStyle csCommentNormal = flgdData.Styles.Add("NormalCommentCell");
            C1.Win.C1FlexGrid.CellStyle csCommentNormalColor = flgdData.Styles.Add("NormalCommentColorCell");
            C1.Win.C1FlexGrid.CellStyle csCommentNormalRed = flgdData.Styles.Add("NormalCommentRedCell");
            C1.Win.C1FlexGrid.CellStyle csCommentNormalRedColor = flgdData.Styles.Add("NormalCommentRedColorCell");

			// set some style properties to visualize the modification:
			csSelectRed.BackColor = csCommentSelectRed.BackColor = csSelect.BackColor = csCommentSelect.BackColor  = Color.PaleTurquoise;
			// Each red variant keeps the background of its black counterpart, so switching text
			// color never changes a cell's background. Selected cells are PaleTurquoise, normal
			// cells White and the Color cells LightGoldenrodYellow.
			csNormal.BackColor = csNormalRed.BackColor =  csCommentNormal.BackColor = csCommentNormalRed.BackColor = Color.White;
			csNormalColor.BackColor = csNormalRedColor.BackColor = csCommentNormalColor.BackColor = csCommentNormalRedColor.BackColor = Color.LightGoldenrodYellow;

			csSelectRed.ForeColor = csNormalRed.ForeColor = csNormalRedColor.ForeColor = 
                csCommentSelectRed.ForeColor = csCommentNormalRed.ForeColor = csCommentNormalRedColor.ForeColor = Color.Red;
			csSelect.ForeColor = csCommentSelect.ForeColor =  csNormal.ForeColor = csCommentNormal.ForeColor = csNormalColor.ForeColor = csCommentNormalColor.ForeColor = Color.Black;
		
			// Every red variant is bold and every black variant regular, each built from the
			// grid's own font.
			csSelectRed.Font = csCommentSelectRed.Font = csNormalRed.Font = csNormalRedColor.Font = csCommentNormalRed.Font = csCommentNormalRedColor.Font =
				new Font(flgdData.Font, FontStyle.Bold);
			csSelect.Font = csCommentSelect.Font = csNormal.Font = csCommentNormal.Font = csNormalColor.Font =  csCommentNormalColor.Font =
				new Font(flgdData.Font, FontStyle.Regular);

			csSelect.TextAlign = csSelectRed.TextAlign = csNormal.TextAlign = csNormalColor.TextAlign = csNormalRed.TextAlign = csNormalRedColor.TextAlign = TextAlignEnum.CenterCenter;
            // Comment styles are left-aligned, while all the others are centred.
            csCommentSelect.TextAlign = csCommentSelectRed.TextAlign = csCommentNormal.TextAlign = csCommentNormalColor.TextAlign = csCommentNormalRed.TextAlign = csCommentNormalRedColor.TextAlign = TextAlignEnum.LeftCenter;
		}
		#endregion

		#region 文字色の赤色切替
		/// <summary>
		/// 文字色の赤色切替
		/// </summary>
		/// <param name="p_nStartRow">開始行</param>
		/// <param name="p_nEndRow">終了行</param>
		/// <param name="p_nStartCol">開始列</param>
		/// <param name="p_nEndCol">終了列</param>
		/// <param name="p_bRed">文字色色</param>
		public void SetTextColor(int p_nStartRow, int p_nEndRow, int p_nStartCol, int p_nEndCol, bool p_bRed)
		{
			//開始行から終了行まで切替
			for(int i=p_nStartRow; i<=p_nEndRow; i++)
			{
				//開始列から終了列を切替
				for(int j=p_nStartCol; j<=p_nEndCol; j++)
				{
					//選択状態では無い時
					if(flgdData.GetCellStyle(i, j)!=null)
					{
                        //RED
						if(p_bRed)
						{
                            // Both ranges are inclusive, and cells with no style assigned are
                            // skipped. Only the six named pairs are swapped, and the lookups need
                            // CreateCellStyle to have run first. For example, NormalColorCell
                            // becomes NormalRedColorCell; a cell that is already red falls into
                            // the default case and stays unchanged.
                            switch (flgdData.GetCellStyle(i, j).Name)
                            {
                                case "SelectCell":
                                    flgdData.SetCellStyle(i, j, flgdData.Styles["SelectRedCell"]);
                                    break;

                                case "NormalCell":
                                    flgdData.SetCellStyle(i, j, flgdData.Styles["NormalRedCell"]);
                                    break;

                                case "NormalColorCell":
                                    flgdData.SetCellStyle(i, j, flgdData.Styles["NormalRedColorCell"]);
                                    break;

                                case "SelectCommentCell":
                                    flgdData.SetCellStyle(i, j, flgdData.Styles["SelectCommentRedCell"]);
                                    break;

                                case "NormalCommentCell":
                                    flgdData.SetCellStyle(i, j, flgdData.Styles["NormalCommentRedCell"]);
                                    break;

                                case "NormalCommentColorCell":
                                    flgdData.SetCellStyle(i, j, flgdData.Styles["NormalCommentRedColorCell"]);
                                    break;

                                default:
                                    break;
                            }
						}
						else
						{
                            //BLACK
							switch(flgdData.GetCellStyle(i, j).Name)
							{
								// The black mapping uses the same six pairs in reverse, so
								// switching to red and back restores the original style.
								case "SelectRedCell":
									flgdData.SetCellStyle(i, j, flgdData.Styles["SelectCell"]);
									break;

								case "NormalRedCell":
									flgdData.SetCellStyle(i, j, flgdData.Styles["NormalCell"]);
									break;

								case "NormalRedColorCell":
									flgdData.SetCellStyle(i, j, flgdData.Styles["NormalColorCell"]);
									break;

                                case "SelectCommentRedCell":
                                    flgdData.SetCellStyle(i, j, flgdData.Styles["SelectCommentCell"]);
                                    break;

                                case "NormalCommentRedCell":
                                    flgdData.SetCellStyle(i, j, flgdData.Styles["NormalCommentCell"]);
                                    break;

                                case "NormalCommentRedColorCell":
                                    flgdData.SetCellStyle(i, j, flgdData.Styles["NormalCommentColorCell"]);
                                    break;

                                default:
									break;
							}

						}
					}
				}
			}
		}
		#endregion

		#region 装置確認
		/// <summary>
		/// 装置存在確認
		/// </summary>
		/// <param name="p_strDeviceName">装置名</param>
		/// <param name="p_bNewType">新タイプフラグ</param>
		/// <returns>true:実装置あり/false;無し</returns>
		public bool IsExistDevice(string p_strDeviceName, bool p_bNewType)
		{
			// Searches the new or the old catalogue, chosen by p_bNewType. The size is read from
			// characters 3 to 5 of the name, the speed from character 6 and the stroke from
			// characters 8 to 10.
			bool bRet = false;

			ArrayList arrDeviceList = Common.g_arrNewDeviceList;
            if (!(p_bNewType))
			{
				arrDeviceList = Common.g_arrOldDeviceList;
			}

			for(int i=0; i<arrDeviceList.Count; i++)
			{
				Common.DeviceSize DevSize = (Common.DeviceSize)arrDeviceList[i];
				// A name shorter than 11 characters makes Substring throw, and the exception is
				// not caught in this method.
				if(DevSize.strSize.CompareTo(p_strDeviceName.Substring(3, 3))==0)
				{
					//速度
					for(int j=0; j<DevSize.arrSpeedList.Count; j++)
					{
						Common.DeviceSpeed DevSpeed = (Common.DeviceSpeed)DevSize.arrSpeedList[j];
						if(DevSpeed.strSpeed.CompareTo(p_strDeviceName.Substring(6, 1))==0)
						{
							//ストロークサイズ
							for(int k=0; k<DevSpeed.arrDetailList.Count; k++)
							{
								Common.DeviceDetail DevDetail = (Common.DeviceDetail)DevSpeed.arrDetailList[k];
								// nStroke is formatted with at least three digits, so 50 becomes
								// "050" to match the name. Only strokes from 0 to 999 fit the
								// three-character field.
								if(DevDetail.nStroke.ToString("D3").CompareTo(p_strDeviceName.Substring(8, 3))==0)
								{
									bRet = true;
									break;
								}
							}
						}

						// The bRet checks end the speed and size loops as soon as a stroke
						// matches.
						if(bRet)break;
					}
				}
				if(bRet)break;
			}

			return bRet;
		}

		/// <summary>
		/// 装置のアクチュエータタイプ設定
		/// </summary>
		/// <param name="p_DeviceData">装置情報</param>
		public void SetDeviceType(string p_strDeviceName, string p_strNewOrOld, Common.DeviceData p_DeviceData)
		{
			try
			{
                // A p_strNewOrOld of "NEW" selects the new type whatever the name says. Otherwise
                // character 12 of the name decides between old vertical ("V") and old horizontal.
                if(p_strNewOrOld.CompareTo("NEW") == 0)
                { 
                    p_DeviceData.nActuatorKind = (int)Common.ActuatorTypeList.New;     // New type.
                }
				else if(p_strDeviceName.Substring(12,1) == "V")
				{
					p_DeviceData.nActuatorKind = (int)Common.ActuatorTypeList.Old_Vertical;		// Old type(SIO connection type).
				}
				else
				{
					p_DeviceData.nActuatorKind = (int)Common.ActuatorTypeList.Old_Horizontal;		// Old type.
				}
			}
			catch
			{
				// Any exception, such as a name shorter than 13 characters or a null argument,
				// falls back to the new type.
				p_DeviceData.nActuatorKind = (int)Common.ActuatorTypeList.New;
			}
		}

		/// <summary>
		/// 設定装置からデータ格納
		/// </summary>
		/// <param name="p_strDeviceName">設定装置</param>
		/// <param name="p_DeviceData">装置情報</param>
		/// <returns>true:正常終了/false;異常終了</returns>
		public bool SetDeviceData(string p_strDeviceName, Common.DeviceData p_DeviceData)
		{
			// p_DeviceData.nActuatorKind must already be set, as SetDeviceType does, because it
			// picks the catalogue to search. GetMaxSpeed makes the same choice, so the stored
			// indices only hold for that list.
			bool bRet = false;

			//リストのポインタを切り替える
			ArrayList arrDeviceList = Common.g_arrNewDeviceList;
			if( p_DeviceData.nActuatorKind != (int)Common.ActuatorTypeList.New )
			{
				arrDeviceList = Common.g_arrOldDeviceList;
			}
			

			for(int i=0; i<arrDeviceList.Count; i++)
			{
				Common.DeviceSize DevSize = (Common.DeviceSize)arrDeviceList[i];
				if(DevSize.strSize.CompareTo(p_strDeviceName.Substring(3, 3))==0)
				{
					//速度
					for(int j=0; j<DevSize.arrSpeedList.Count; j++)
					{
						Common.DeviceSpeed DevSpeed = (Common.DeviceSpeed)DevSize.arrSpeedList[j];
						if(DevSpeed.strSpeed.CompareTo(p_strDeviceName.Substring(6, 1))==0)
						{
							//ストロークサイズ
							for(int k=0; k<DevSpeed.arrDetailList.Count; k++)
							{
								Common.DeviceDetail DevDetail = (Common.DeviceDetail)DevSpeed.arrDetailList[k];
								if(DevDetail.nStroke.ToString("D3").CompareTo(p_strDeviceName.Substring(8, 3))==0)
								{
									//データ格納
									p_DeviceData.nDevSize = i;
									p_DeviceData.nDevSpeed = j;
									p_DeviceData.nDevStroke = k;
									// Character 11 of the name sets nWithPG to 1 when it is "E"
									// and to 0 otherwise.
									p_DeviceData.nWithPG = (p_strDeviceName.Substring(11,1)=="E") ? 1 : 0;
									p_DeviceData.nDevLead = DevDetail.nLead;
									p_DeviceData.nDevPPR = DevDetail.nPPR;
									p_DeviceData.nDevMaxPulse = DevDetail.nMaxPulse;

									//最大ストロークを対処回数データMaxStrokeCtで格納
									SetMaxStrokeCt();

									// SetMaxStrokeCt runs only on a match, after the lead, PPR and
									// maximum pulse are stored. With no match, false is returned
									// and p_DeviceData keeps its earlier values.
									bRet = true;
									break;
								}
							}
						}

						if(bRet)break;
					}
				}

				if(bRet)break;
			}

			return bRet;
		}
		#endregion

		#region 最大速度の取得
		/// <summary>
		/// 最大速度の取得
		/// </summary>
		/// <returns>最大速度</returns>
		public int GetMaxSpeed()
		{
			// Works on the global Common.g_DeviceData, whose nDevSize, nDevSpeed, nDevLead and
			// nDevPPR must already be filled. Out-of-range indices throw, and nDevPPR must not be
			// 0.
			int nMax = 0;
			ArrayList arrDeviceList = Common.g_arrNewDeviceList;
			if(Common.g_DeviceData.nActuatorKind != (int)Common.ActuatorTypeList.New)
			{
				arrDeviceList = Common.g_arrOldDeviceList;
			}

			// The size and speed nodes are fetched only for the cap test below; the speed itself
			// comes from the lead and PPR.
			Common.DeviceSize DevSize = (Common.DeviceSize)arrDeviceList[Common.g_DeviceData.nDevSize];
			Common.DeviceSpeed DevSpeed = (Common.DeviceSpeed)DevSize.arrSpeedList[Common.g_DeviceData.nDevSpeed];

			//TCメニュー①項参照
			nMax = Common.g_DeviceData.nDevLead * 10000 / Common.g_DeviceData.nDevPPR;

            //D42横限定制限
            if ((Common.g_DeviceData.nDevLead <= 8) && (DevSize.strSize == " 42") && (DevSpeed.strSpeed == "D"))
            {
                // When the size is exactly " 42", including its leading space, the speed is "D"
                // and the lead is 8 or less, the formula's result is replaced by 400, whether it
                // was higher or lower.
                nMax = 400;
            }

			// The limit is lead × 10000 ÷ PPR in integer arithmetic, truncated. Lead 6 with PPR
			// 400 gives 60000 / 400 = 150, and lead 10 with PPR 300 gives 333 rather than 333.3.
			return nMax;
		}
		#endregion
	}
}
