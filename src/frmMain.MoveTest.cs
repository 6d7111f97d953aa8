/*
 * Runs test motions over a list of point numbers, plus manual jog and direct moves, on a device
 * reached through the shared port object Common.g_Comm, and keeps the form's controls in step with
 * them. The two start buttons fill m_arrMovePos and m_ThreadInfo, hide one tab page and call
 * StartThread. MoveTestProc then walks the list as a Move, Wait, Timer cycle until the list ends,
 * an error occurs or m_evThreadStop is signalled. It finishes with CompleteMoveTest, which
 * restores the tab page and re-enables the controls on the UI thread. The stop buttons only set
 * m_bOnceStop and signal m_evThreadStop, and m_nPosIndex survives between runs so a later run can
 * resume. Each command method locks Common.g_Comm, opens the port if needed, sends one command,
 * shows any error and closes the port on a communication error.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Threading;
using System.Windows.Forms;
using System.IO.Ports;

namespace XA_PTC1
{
	public partial class frmMain : Form
	{
		#region メソッド

		/// <summary>
		/// ﾃｽﾄ動作実行処理
		/// </summary>
		private void MoveTestProc()
		{
			// Runs the Move, Wait, Timer cycle over m_arrMovePos. The inner loop polls
			// m_evThreadStop without blocking and sleeps 1 ms per pass; the outer loop repeats
			// only when repeat mode clears bExitFlg. m_evThreadComp is reset before the cycle and
			// set after it, and neither is touched when the list is empty, in which case only
			// CompleteMoveTest runs.
			bool bErr = false;				// ｴﾗｰﾌﾗｸﾞ
			Common.MoveTestStep eStep = Common.MoveTestStep.Move;	// ﾃｽﾄ動作
			// Set after a completed move in one-step mode, so the run exits after exactly one
			// point while m_nPosIndex already points at the next one.
			bool bWaitCompFlg = false;		// ｽﾃｯﾌﾟ待機完了ﾌﾗｸﾞ
			bool bExitFlg = false;		// 終了ﾌﾗｸﾞ
			Stopwatch swTimer = new Stopwatch();
			Stopwatch swTime = new Stopwatch();
	
			if(m_arrMovePos.Count > 0){
				m_evThreadComp.Reset();
				// A one-step or temporarily stopped run leaves m_nPosIndex where it stopped; if
				// that is past the end of the current list, start again at the first point.
				if(m_nPosIndex >= m_arrMovePos.Count){
					m_nPosIndex = 0;
				}
			
				do{
					while(!m_evThreadStop.WaitOne(0, false)){
						// Checked before the switch, so after the last point the Timer wait is
						// skipped and the pass ends with the index wrapped to 0; with repeat on,
						// the next outer pass resumes in the Timer step at point 0, so the dwell
						// is applied there.
						if(eStep == Common.MoveTestStep.Timer && m_nPosIndex >= m_arrMovePos.Count){
							m_nPosIndex = 0;
							bExitFlg = true;
							break;
						}
						switch(eStep){
							// 移動
							case Common.MoveTestStep.Move:
								int nMovePos = (int)m_arrMovePos[m_nPosIndex];
								// 移動
								if(MoveToPos(nMovePos)){
									swTime.Reset();
									swTime.Start();
									// Records the point just commanded for the display and
									// advances the list index; eStep++ moves to the next enum
									// value, which the switch handles as Wait.
									m_nNowPosIndex = m_nPosIndex++;
									eStep++;
								}
								// 移動ｴﾗｰ
								else{
									bErr = true;
									bExitFlg = true;
								}
								break;
							// 待機
							case Common.MoveTestStep.Wait:
								bool bComp = false;
								// Allows one second per unit of nDevMaxStroke plus five seconds,
								// measured by swTime from the move command; for nDevMaxStroke 30
								// that is 35000 ms.
								int nTimeoutTime = Common.g_DeviceData.nDevMaxStroke * 1000 + 5000;
								// 移動完了待ち
								if(CheckMoveComplete(out bComp)){
									if(bComp != false){
										CurrentPosMoveTest();
										swTimer.Reset();
										swTimer.Start();
										// Copies the one-step setting so the check after the
										// switch ends the run now that this point has been
										// reached.
										bWaitCompFlg = m_ThreadInfo.bThreadStep;
										eStep++;
									}
									else{
										if(swTime.Elapsed.TotalMilliseconds > nTimeoutTime){
											Common.DispMessage(3079);
											bErr = true;
											bExitFlg = true;
										}
									}
								}
								else{
									bErr = true;
									bExitFlg = true;
								}
								break;
							// 待機時間
							case Common.MoveTestStep.Timer:
								// With the timer enabled the dwell is nThreadTime ms counted from
								// move completion; without it the next move is sent on the
								// following pass.
								if(m_ThreadInfo.bThreadTimerFlg){
									if(swTimer.Elapsed.TotalMilliseconds > m_ThreadInfo.nThreadTime){
										eStep = Common.MoveTestStep.Move;
									}
								}
								else{
									eStep = Common.MoveTestStep.Move;
								}
								break;
						}
						// An error or a finished one-step point ends the run, since the block
						// after the inner loop never clears bExitFlg in either case.
						if(bErr || bWaitCompFlg){
							bExitFlg = true;
							break;
						}

						Thread.Sleep(1);
					}
					// ｴﾗｰｽﾄｯﾌﾟ以外
					if(!bErr){
						// A stop signalled while the device is still moving leaves the step at
						// Wait; the move is waited out and the display updated so the run ends at
						// a known point.
						if(eStep == Common.MoveTestStep.Wait){
							int nTimeoutTime = Common.g_DeviceData.nDevMaxStroke * 1000 + 5000;
							WaitMoveComplete(nTimeoutTime);
							CurrentPosMoveTest();
						}
						// 1ｽﾃｯﾌﾟ移動でない場合
						if(!m_ThreadInfo.bThreadStep){
							// 繰り返し
							if(m_ThreadInfo.bThreadRepeatFlg){
								// Repeat mode restarts the outer loop after the list end, but a
								// signalled stop below still ends it.
								bExitFlg = false;
							}
							// ｽﾄｯﾌﾟﾎﾞﾀﾝ押下
							if(m_evThreadStop.WaitOne(0, false)){
								// A full stop sends the next run back to the first point; a
								// temporary stop keeps the index.
								if(!m_bOnceStop){
									// 動作ｽﾃｯﾌﾟを戻す
									m_nPosIndex = 0;
								}
								bExitFlg = true;
							}
						}
					}
				}while(!bExitFlg);
				// 終了
				m_evThreadComp.Set();
			}
			CompleteMoveTest();
		}

		private void cmdMove_Click(object sender, EventArgs e)
		{
			// Starts a run from the program grid. Controls are disabled first and re-enabled here
			// only if reading the offset, the home check or StartThread fails; on success they
			// stay disabled until UpdateControlDisp.
			int nTimer = 0;
			bool bHomeFlg = false;
			bool bContinue = false;

			EnableContorl(false);
			// 調整値取得
			if(	ReadOfsPulse(out Common.g_DeviceData.nOfsPulse) &&
					OrgComplete(out bHomeFlg))
			{
				// 原点復帰
				if(!bHomeFlg){
					// An axis not at home is sent home before the run; otherwise the home
					// indicator is lit.
					MoveToHome();
				}
				else{
					// ﾎﾄﾒｰﾀﾞｲｱｸﾞﾗﾑ表示
					HomeGreen = true;
				}
				// 動作回数選択
				Int32.TryParse(txtTimer.Text, out nTimer);
				// ﾃｽﾄ動作表示位置を配列に保存
				m_arrMovePos.Clear();
				// Collects row 1 from column 1 onwards and stops at the first cell that is empty,
				// zero or not an integer, so a run covers only the leading filled cells; for cells
				// 3, 5, empty, 7 the list is 3, 5.
				for(int nCol = 1; nCol < flgdProgram.Cols.Count; nCol++){
					int nMovePos = 0;
					Int32.TryParse((string)flgdProgram[1,nCol], out nMovePos);
					if(nMovePos == 0){
						break;
					}
					m_arrMovePos.Add(Convert.ToInt32(flgdProgram[1,nCol].ToString()));
				}
				// ﾃｽﾄ動作条件格納
				m_ThreadInfo.bThreadStep = optSelectMode_Step.Checked;					// 1ｽﾃｯﾌﾟ
				m_ThreadInfo.bThreadRepeatFlg = chkRepeat.Checked;														// 繰り返し
				m_ThreadInfo.bThreadTimerFlg = chkTimerUse.Checked;													// 最大値表示
				// The entry is in 100 ms units: 15 gives a 1500 ms dwell, and an empty box gives
				// 0.
				m_ThreadInfo.nThreadTime = nTimer * 100;																		// 待機時間
				// ﾃｽﾄ動作ｽﾚｯﾄﾞ実行
				if(StartThread()){
					bContinue = true;
					// The removed tab page and its index are kept in m_tmpTabPage so
					// UpdateControlDisp can insert it back at the same place when the run ends.
					m_tmpTabPage.nIndex = 1;
					m_tmpTabPage.Page = SSTab1.TabPages[1];
					SSTab1.TabPages.RemoveAt(1);
					Application.DoEvents();
				}
			}

			if(!bContinue){
				EnableContorl(true);
			}
		}

		private void cmdTmpStop_Click(object sender, EventArgs e)
		{
			// Temporary stop: MoveTestProc keeps m_nPosIndex, so the next start resumes at the
			// following point.
			m_bOnceStop = true;
			m_evThreadStop.Set();
		}

		private void cmdStop_Click(object sender, EventArgs e)
		{
			// Full stop: after the current move completes, MoveTestProc resets m_nPosIndex to 0,
			// except in one-step mode where that reset block is skipped.
			m_bOnceStop = false;
			m_evThreadStop.Set();
		}

		private void cmdDataClear_Click(object sender, EventArgs e)
		{
			for(int nCol = 1; nCol < flgdProgram.Cols.Count; nCol++){
				flgdProgram[1,nCol] = "";
			}
		}

		private void flgdProgram_KeyPressEdit(object sender, C1.Win.C1FlexGrid.KeyPressEditEventArgs e)
		{
			int nAscii = e.KeyChar;

			// Every key is swallowed unless it is a digit, backspace or the period (0x2e), which
			// clear Handled.
			e.Handled = true;
			// 0-9,DEL
			if(Common.D_CHAR_CODE_0 <= nAscii && nAscii <= Common.D_CHAR_CODE_9){
				e.Handled = false;
				return;
			}

			if(Common.D_CHAR_CODE_BACK_SPACE == nAscii){
				e.Handled = false;
				return;
			}

			if(0x2e == nAscii){
				e.Handled = false;
				return;
			}
		}

		private void flgdProgram_ValidateEdit(object sender, C1.Win.C1FlexGrid.ValidateEditEventArgs e)
		{
			// Rejects 0 and anything above D_POS_MAX; text Int32.TryParse cannot read, such as one
			// containing a period, counts as 0. The editor gets the cell's old value back and the
			// edit is cancelled. Empty text passes unchecked.
			if(flgdProgram.Editor.Text != ""){
				int nPosNo = 0;
				Int32.TryParse(flgdProgram.Editor.Text, out nPosNo);
				if(nPosNo > Common.D_POS_MAX || nPosNo == 0){
					if(flgdProgram[e.Row, e.Col] != null){
						flgdProgram.Editor.Text = flgdProgram[e.Row, e.Col].ToString();
					}
					else{
						flgdProgram.Editor.Text = "";
					}
					e.Cancel = true;
				}
			}
		}

		private void flgdProgram_KeyDown(object sender, KeyEventArgs e)
		{
			if(e.KeyCode == Keys.Delete){
				// Delete clears the current cell unless the current position is row 0, column 0.
				if(flgdProgram.Row > 0 || flgdProgram.Col > 0){
					flgdProgram[flgdProgram.Row, flgdProgram.Col] = "";
				}
			}
		}

		private void chkTimerUse_CheckedChanged(object sender, EventArgs e)
		{
			// The dwell entry is usable only while the timer option is checked; the grey back
			// colour marks it as off.
			frmTimer.Enabled = chkTimerUse.Checked;
			// 使用
			if(frmTimer.Enabled){
				txtTimer.BackColor = System.Drawing.Color.White;
			}
			else{
				txtTimer.BackColor = System.Drawing.SystemColors.ScrollBar;
			}
		}

		private void cmdSelectMove_Click(object sender, EventArgs e)
		{
			// Same start sequence as cmdMove_Click, but the points are every number from the start
			// value to the end value inclusive (3 to 6 gives 3, 4, 5, 6), one-step mode is always
			// off, and tab page 0 is hidden.
			int nTimer = 0;
			bool bHomeFlg = false;
			bool bContinue = false;

			EnableContorl(false);
			// 調整値取得
			if(	ReadOfsPulse(out Common.g_DeviceData.nOfsPulse) &&
					OrgComplete(out bHomeFlg))
			{
				// 原点復帰
				if(!bHomeFlg){
					MoveToHome();
				}
				else{
					// ﾎﾄﾒｰﾀﾞｲｱｸﾞﾗﾑ表示
					HomeGreen = true;
				}
				// 動作回数選択
				Int32.TryParse(txtTimer2.Text, out nTimer);
				// ﾃｽﾄ動作表示位置を配列に保存
				m_arrMovePos.Clear();
				for(int nPosNo = updownStartPosiNo.Value; nPosNo <= updownEndPosiNo.Value; nPosNo ++){
					m_arrMovePos.Add(nPosNo);
				}
				// ﾃｽﾄ動作条件格納
				m_ThreadInfo.bThreadStep = false;																	// 1ｽﾃｯﾌﾟ
				m_ThreadInfo.bThreadRepeatFlg = chkRepeat2.Checked;														// 繰り返し
				m_ThreadInfo.bThreadTimerFlg = chkTimerUse2.Checked;													// 最大値表示
				m_ThreadInfo.nThreadTime = nTimer * 100;																		// 待機時間
				// ﾃｽﾄ動作ｽﾚｯﾄﾞ実行
				if(StartThread()){
					bContinue = true;
					m_tmpTabPage.nIndex = 0;
					m_tmpTabPage.Page = SSTab1.TabPages[0];
					SSTab1.TabPages.RemoveAt(0);
					Application.DoEvents();
				}
			}

			if(!bContinue){
				EnableContorl(true);
			}
		}

		private void cmdTempStop2_Click(object sender, EventArgs e)
		{
			m_bOnceStop = true;
			m_evThreadStop.Set();
		}

		private void cmdStop2_Click(object sender, EventArgs e)
		{
			m_bOnceStop = false;
			m_evThreadStop.Set();
		}

		private void chkTimerUse2_CheckedChanged(object sender, EventArgs e)
		{
			framTimer2.Enabled = chkTimerUse2.Checked;
			// 使用
			if(framTimer2.Enabled){
				txtTimer2.BackColor = System.Drawing.Color.White;
			}
			else{
				txtTimer2.BackColor = System.Drawing.SystemColors.ScrollBar;
			}		
		}

		private void updownStartPosiNo_ValueChanged(object sender, EventArgs e)
		{
			// Keeps start not above end, and in single-point mode end equal to start; resetting
			// m_nPosIndex makes the next run begin at the new start.
			lblStartPosiNo.Text = updownStartPosiNo.Value.ToString();

			if(updownStartPosiNo.Value > updownEndPosiNo.Value || rdoMoveWay_Single.Checked){
				updownEndPosiNo.Value = updownStartPosiNo.Value;
			}
			m_nPosIndex = 0;
		}

		private void updownEndPosiNo_ValueChanged(object sender, EventArgs e)
		{
			lblEndPosiNo.Text = updownEndPosiNo.Value.ToString();

			// Pulls the start down to the end so the range never runs backwards.
			if(updownStartPosiNo.Value > updownEndPosiNo.Value){
				updownStartPosiNo.Value = updownEndPosiNo.Value;
			}
		}

		private void rdoMoveWay_Single_CheckedChanged(object sender, EventArgs e){
			// 1点
			if(rdoMoveWay_Single.Checked){
				// Single-point mode fixes the end to the start and locks the end input.
				updownEndPosiNo.Value = updownStartPosiNo.Value;
				lblEndPosiNo.Enabled = false;
				updownEndPosiNo.Enabled = false;
			}
			else{
				lblEndPosiNo.Enabled = true;
				updownEndPosiNo.Enabled = true;
			}
		}

		public void CompleteMoveTest()
		{
			// Does nothing once m_bMainExit is set; otherwise runs UpdateControlDisp on the UI
			// thread, via Invoke when called from another thread.
			if(!m_bMainExit){
				if(InvokeRequired){
					Invoke(new UpdateControlDispDelegate(UpdateControlDisp));
				}
				else{
					UpdateControlDisp();
				}
			}
		}

		public void UpdateControlDisp()
		{
			SSTab1.TabPages.Insert(m_tmpTabPage.nIndex, m_tmpTabPage.Page);
			EnableContorl(true);
		}

		public void CurrentPosMoveTest()
		{
			// Same marshalling as CompleteMoveTest; any exception from the update or from Invoke
			// is ignored.
			try{
				if(!m_bMainExit){
					if(InvokeRequired){
						Invoke(new UpdateCurrentPosDispDelegate(UpdateCurrentPos));
					}
					else{
						UpdateCurrentPos();
					}
				}
			}
			catch{}
		}

		public void UpdateCurrentPos()
		{
			// Shows the point at m_nNowPosIndex, the position text read from the device and the
			// output bits; if the position read fails the text becomes NG and the pictures keep
			// their state.
			if(m_nNowPosIndex < m_arrMovePos.Count){	
				String strPos = "";
				byte[] arrOut = new byte[2];
				PictureBox[] arrPic = {picOut1, picOut2, picOut4, picOut8, picOut16, picOut32, picOut64, picOut128};
				int nIndex = 0;
					
				// 動作ﾎﾟｲﾝﾄ番号
				lblCompleteNo.Text = m_arrMovePos[m_nNowPosIndex].ToString();
				// 現在位置取得
				if(GetCurrentPos(Common.g_DeviceData.nWithPG == 1, Common.g_DeviceData.nOfsPulse, out strPos)){
					//ｷｬﾘｱ位置
					lblCurrentPos.Text = strPos;
					//出力状態
					for(int nI = 0; nI < arrPic.Length; nI++){
						// All outputs are hidden first, so a failed output read leaves them all
						// off.
						arrPic[nI].Visible = false;
					}
					if(GetOutState(arrOut)){
						for(int nI = 0; nI < arrPic.Length; nI++){
							// Bit n of the first output byte drives the n-th picture box, picOut1
							// for bit 0 up to picOut128 for bit 7; 0x05 shows picOut1 and picOut4.
							if(((arrOut[0] &(1 <<  nIndex)) > 0)){
								arrPic[nI].Visible = true;
							}
							nIndex++;
						}
					}
				}
				else{
					lblCurrentPos.Text = "NG";
				}
			}
		}

		#region ｺﾝﾄﾛｰﾙ制御
		/// <summary>
		/// コントロール制御
		/// </summary>
		/// <param name="p_bFlg">true:disable false:able</param>
		public void EnableContorl(bool p_bFlg)
		{
			// Enabled is set to p_bFlg, so true enables the controls; Application.DoEvents runs
			// first so pending window messages are handled before the states change.
			Application.DoEvents();

			// 共通
			cmdMove.Enabled = p_bFlg;
			framMode.Enabled = p_bFlg;
			MainMenu.Enabled = p_bFlg;

			cmdReset.Enabled = p_bFlg;
			cmdHome.Enabled = p_bFlg;

			// ﾌﾟﾛｸﾞﾗﾑ移動
			optSelectMode_Continue.Enabled = p_bFlg;
			optSelectMode_Step.Enabled = p_bFlg;
			chkRepeat.Enabled = p_bFlg;
			cmdDataClear.Enabled = p_bFlg;
			chkTimerUse.Enabled = p_bFlg;
			txtTimer.Enabled = p_bFlg;
			flgdProgram.Enabled = p_bFlg;

			// 選択指定
			rdoMoveWay_Continue.Enabled = p_bFlg;
			rdoMoveWay_Single.Enabled = p_bFlg;
			chkRepeat2.Enabled = p_bFlg;
			updownStartPosiNo.Enabled = p_bFlg;
			updownEndPosiNo.Enabled = p_bFlg;
			chkTimerUse2.Enabled = p_bFlg;
			txtTimer2.Enabled = p_bFlg;
			cmdSelectMove.Enabled = p_bFlg;

			// ｽﾄｯﾌﾟﾎﾞﾀﾝ
			if(optSelectMode_Step.Checked){
				cmdTmpStop.Enabled = p_bFlg;
				cmdStop.Enabled = p_bFlg;
			}
			// 選択指定で終了番号
			if(rdoMoveWay_Single.Checked){
				updownEndPosiNo.Enabled = false;
			}
		}
		#endregion

		private void txtTimer_KeyPress(object sender, KeyPressEventArgs e)
		{
			int nAscii = e.KeyChar;

			// Only digits and backspace get through.
			e.Handled = true;
			// 0-9,DEL
			if((Common.D_CHAR_CODE_0 <= nAscii && nAscii <= Common.D_CHAR_CODE_9) || nAscii == Common.D_CHAR_CODE_BACK_SPACE){
				e.Handled = false;
			}
		}

		private void txtTimer2_KeyPress(object sender, KeyPressEventArgs e)
		{
			int nAscii = e.KeyChar;

			e.Handled = true;
			// 0-9,DEL
			if((Common.D_CHAR_CODE_0 <= nAscii && nAscii <= Common.D_CHAR_CODE_9) || nAscii == Common.D_CHAR_CODE_BACK_SPACE){
				e.Handled = false;
			}
		}

		private void txtTimer_TextChanged(object sender, EventArgs e)
		{
			// Five digits at most, so the longest dwell is 99999 × 100 = 9999900 ms.
			if(txtTimer.Text.Length > 5){
				txtTimer.Text = txtTimer.Text.Substring(0, 5);
			}
		}

		private void txtTimer2_TextChanged(object sender, EventArgs e)
		{
			if(txtTimer2.Text.Length > 5){
				txtTimer2.Text = txtTimer2.Text.Substring(0, 5);
			}
		}

		private void cmdReset_Click(object sender, EventArgs e)
		{
			// Error contents are cleared only if the reset command was answered; ErrorReset itself
			// does not clear them.
			if(ErrorReset()){
				ClearErrContents();
			}
		}

		private void rdoMode_Move_CheckedChanged(object sender, EventArgs e)
		{
			MoveTestCtrlSetting();
			// 通常動作ﾓｰﾄﾞに変更した場合
			if(rdoMode_Move.Checked && DataEdit){
				String strMsg = "";
				strMsg += Common.GetResourceStr(81) + "\r\n\r\n";
				strMsg += Common.GetResourceStr(82);
				// 編集内容を製品ﾃﾞｰﾀ保存しますか
				DialogResult nResult = MessageBox.Show(strMsg, Application.ProductName, MessageBoxButtons.YesNo);
				if(nResult == DialogResult.Yes){
					Cursor.Current = Cursors.WaitCursor;
					WriteToCtrl(false);
					Cursor.Current = Cursors.Default;
				}
			}
			ChangeDispMode(Common.DispMode.MoveTest);
		}

		private void rdoMode_Edit_CheckedChanged(object sender, EventArgs e)
		{
			EditModeCtrlSetting();
			ChangeDispMode(Common.DispMode.Edit);
		}

		#region ﾌﾟﾛｸﾞﾗﾑ移動
		//********************************************************
		//*** ﾌﾟﾛｸﾞﾗﾑ移動タブ
		//********************************************************
		private void cmdJOG_Fwd_MouseDown(object sender, MouseEventArgs e)
		{
			// Acts only if the movement status can be read and reports complete, and the home
			// check is answered. In send mode it starts a jog at numVel / 10 (250 gives 25);
			// otherwise it calls IndicateAbsMove forward.
			bool bResult = false;

			// 移動状態確認
			if(CheckMoveComplete(out bResult)){
				// 運転準備完
				if(bResult){
					bool bHome = false;
					// 原点確認
					if(OrgComplete(out bHome)){
						// 原点OFFなら原点復帰動作
						if(!bHome){
							MoveToHome();
						}
						else{
							// ﾎﾄﾒｰﾀﾞｲｱｸﾞﾗﾑ表示
							HomeGreen = true;
						}

						// 連続実行
						if(optJOG_send.Checked){
							int nVel = (int)numVel.Value / 10;
							JogStart(Common.JogDir.Fwd, nVel);
						}
						// ﾜﾝｼｮｯﾄ実行
						else{
							IndicateAbsMove(Common.JogDir.Fwd);
						}
					}
				}
			}
		}

		private void cmdJOG_Fwd_MouseUp(object sender, MouseEventArgs e)
		{
			// In send mode the jog is stopped, then completion is polled every 10 ms; after 1
			// second JogStop is sent again and polling ends. A failed status read also ends the
			// wait.
			Stopwatch swTimer = new Stopwatch();
			bool bResult = false;

			if(optJOG_send.Checked){
				JogStop();

				swTimer.Reset();
				swTimer.Start();
				do{
					// 1秒経過
					if(swTimer.Elapsed.TotalMilliseconds > 1000){
						JogStop();
						break;
					}
					// MotionDone確認
					if(!CheckMoveComplete(out bResult) || bResult){
						break;
					}
					Thread.Sleep(10);
				}while(true);
			}
		}

		private void cmdJOG_Bck_MouseDown(object sender, MouseEventArgs e)
		{
			// Mirror of the forward handler with Common.JogDir.Back.
			bool bResult = false;

			// 移動状態確認
			if(CheckMoveComplete(out bResult)){
				// 運転準備完
				if(bResult){
					bool bHome = false;
					// 原点確認
					if(OrgComplete(out bHome)){
						// 原点OFFなら原点復帰動作
						if(!bHome){
							MoveToHome();
						}
						else{
							// ﾎﾄﾒｰﾀﾞｲｱｸﾞﾗﾑ表示
							HomeGreen = true;
						}
						
						// 連続実行
						if(optJOG_send.Checked){
							int nVel = (int)numVel.Value / 10;
							JogStart(Common.JogDir.Back, nVel);
						}
						// ﾜﾝｼｮｯﾄ実行
						else{
							IndicateAbsMove(Common.JogDir.Back);
						}
					}
				}
			}		
		}

		private void cmdJOG_Bck_MouseUp(object sender, MouseEventArgs e)
		{
			// Mirror of the forward release handler.
			Stopwatch swTimer = new Stopwatch();
			bool bResult = false;

			if(optJOG_send.Checked){
				JogStop();

				swTimer.Reset();
				swTimer.Start();
				do{
					// 1秒経過
					if(swTimer.Elapsed.TotalMilliseconds > 1000){
						JogStop();
						break;
					}
					// MotionDone確認
					if(!CheckMoveComplete(out bResult) || bResult){
						break;
					}
					Thread.Sleep(10);
				}while(true);
			}
		}
		#endregion

		#region ﾏﾆｭｱﾙ移動
		//********************************************************
		//*** ﾏﾆｭｱﾙ移動
		//********************************************************
		private void rdoPositionMove_CheckedChanged(object sender, EventArgs e)
		{
			grpPosition.Enabled = rdoPositionMove.Checked;
		}

		private void rdoJogMove_CheckedChanged(object sender, EventArgs e)
		{
			grpJog.Enabled = rdoJogMove.Checked;
		}

		private void btnDirectMove_Click(object sender, EventArgs e)
		{
			int nVel = 0;
			int nAcc = cmbAcc.SelectedIndex;
			long nPos = 0;

			// Reverses the list index: index 0 gives 3 and index 3 gives 0; with no selection (-1)
			// it gives 4.
			nAcc = 3 - nAcc;
			// 速度を取得
			Int32.TryParse(txtVel.Text, out nVel);
			// 表示単位によって座標値を計算
			if(Common.g_DeviceData.nDispMmUnit == (int)Common.DispMmUnit.MM){
				double dbPos = 0;
				Double.TryParse(txtPos.Text, out dbPos);
				nPos = GetMmToPulse(dbPos, Common.g_DeviceData.nDevLead, Common.g_DeviceData.nDevPPR);
			}
			else{
				Int64.TryParse(txtPos.Text, out nPos);
			}

			bool bResult = false;
			// 現在原点かを判定
			if(OrgComplete(out bResult)){		
				// 原点OFFなら原点復帰動作
				if(!bResult){
					MoveToHome();
				}
				else{
					// ﾎﾄﾒｰﾀﾞｲｱｸﾞﾗﾑ表示
					HomeGreen = true;
				}

				// 絶対位置
				if(rdoAbsolute.Checked){
					AbsMove(nPos, nVel, nAcc);
				}
				// 相対(＋)
				if(rdoRelativeP.Checked){
					PtpMove(Common.JogDir.Fwd, nPos, nVel, nAcc);
				}
				// 相対(－)
				if(rdoRelativeM.Checked){
					PtpMove(Common.JogDir.Back, nPos, nVel, nAcc);
				}
			}
		}

		private void chkSarvoOn_CheckedChanged(object sender, EventArgs e)
		{
			// The frame, jog buttons and colours change only when DriveOn is answered; a failed
			// command leaves them as they were.
			if(!chkSarvoOn.Checked){
				if(DriveOn(false)){
					Frame1.Enabled = false;
					cmdJOG_Fwd.Enabled = false;
					cmdJOG_Bck.Enabled = false;
					chkSarvoOn.BackColor = System.Drawing.SystemColors.Control;
					chkSarvoOn.ForeColor = System.Drawing.SystemColors.WindowText;
				}
			}
			else{
				if(DriveOn(true)){
					Frame1.Enabled = true;
					cmdJOG_Fwd.Enabled = true;
					cmdJOG_Bck.Enabled = true;
					chkSarvoOn.BackColor = System.Drawing.Color.RoyalBlue;
					chkSarvoOn.ForeColor = System.Drawing.Color.White;
				}
			}
		}

		private void txtPos_KeyPress(object sender, KeyPressEventArgs e)
		{
			int nAscii = e.KeyChar;
			e.Handled = true;
			// 0-9,DEL
			if((Common.D_CHAR_CODE_0 <= nAscii && nAscii <= Common.D_CHAR_CODE_9) || nAscii == Common.D_CHAR_CODE_BACK_SPACE ){
				e.Handled  = false;
			}

			// The period is accepted only in mm display units, where positions have decimals.
			if(Common.g_DeviceData.nDispMmUnit == (int)Common.DispMmUnit.MM){
				if(nAscii == 0x2e){
					e.Handled  = false;
				}
			}

		}

		private void txtVel_KeyPress(object sender, KeyPressEventArgs e)
		{
			int nAscii = e.KeyChar;
			e.Handled = true;
			// 0-9,DEL
			if((Common.D_CHAR_CODE_0 <= nAscii && nAscii <= Common.D_CHAR_CODE_9) || nAscii == Common.D_CHAR_CODE_BACK_SPACE ){
				e.Handled  = false;
			}
		}

		private void txtVel_Validated(object sender, EventArgs e)
		{
			string strTmp = txtVel.Text;
			int nVel = 0;
			double dbVel = 0;
			bool bValid = true;
			int nMaxLength = 0;

			// Valid speeds are 1 to GetMaxSpeed(), with text no longer than that maximum's digit
			// count plus one; for a maximum of 800, up to 4 characters. Anything else, including
			// empty or unparseable text, becomes 10.
			Int32.TryParse(strTmp, out nVel);
			Double.TryParse(strTmp, out dbVel);
			int nMaxVel = GetMaxSpeed();
			nMaxLength = nMaxVel.ToString().Length + 1;

			if(txtVel.Text.Length < 1 || txtVel.Text.Length > nMaxLength){
				bValid = false;
			}

			if(nVel < 1 || nMaxVel < nVel){
				bValid = false;
			}

			if(!bValid){
				txtVel.Text = "10";
			}
		}

		private void txtPos_Validated(object sender, EventArgs e)
		{
			int nPos = 0;
			double dbPos = 0;
			bool bValid = true;

			// In mm mode the text must be 1 to 8 characters and convert to 0..nDevMaxPulse pulses.
			// An accepted value is rewritten from the pulse count with three decimals, so the box
			// shows the position those pulses give, and Tag holds the pulse count as a long.
			if(Common.g_DeviceData.nDispMmUnit == (int)Common.DispMmUnit.MM){
				if(txtPos.Text.Length < 1 || txtPos.Text.Length > 8){
					bValid = false;
				}
				Double.TryParse(txtPos.Text, out dbPos);
				long nPulse = GetMmToPulse(dbPos, Common.g_DeviceData.nDevLead, Common.g_DeviceData.nDevPPR);
				long nMaxPulse = Common.g_DeviceData.nDevMaxPulse;
				if(nPulse < 0 || nMaxPulse < nPulse){
					bValid = false;
				}
				else{
					double dbTmpPos = GetPulseToMm(nPulse, Common.g_DeviceData.nDevLead, Common.g_DeviceData.nDevPPR);
					txtPos.Text = dbTmpPos.ToString("f3");
					txtPos.Tag = nPulse;
				}
			}
			else{
				// In pulse mode the text must be 1 to 7 characters and lie in 0..nDevMaxPulse; Tag
				// is stored as an int here.
				if(txtPos.Text.Length < 1 || txtPos.Text.Length > 7){
					bValid = false;
				}
				Int32.TryParse(txtPos.Text, out nPos);
				long nMaxPulse = Common.g_DeviceData.nDevMaxPulse;
				if(nPos < 0 || nMaxPulse < nPos){
					bValid = false;
				}
				txtPos.Tag = nPos;
			}

			if(!bValid){
				txtPos.Text = "0";
			}
		}
		#endregion
		#endregion

		#region ｺﾏﾝﾄﾞ送受信
		//********************************************************
		//*** ｺﾏﾝﾄﾞ送受信
		//********************************************************
		/// <summary>
		/// ﾎﾟｰﾄ決定処理
		/// </summary>
		/// <param name="p_nPort">ｺﾝﾊﾟｲﾙ時のｺﾝﾎﾟｰﾈﾝﾄのﾎﾟｰﾄ番号</param>
		/// <returns>使用可能ﾎﾟｰﾄ番号</returns>
		public int CheckPortNo(int p_nPort)
		{
			// Returns p_nPort if a port of that number exists, else the number of the first name
			// in the text-sorted list, else 0 when no port exists. Sorting is by text, so with
			// COM3 and COM10 present and 5 requested the result is 10.
			int nPort = 0;
			bool bCheck = false;
			string[] PortList = SerialPort.GetPortNames();

			Array.Sort<string>(PortList);
			for(int nNum = 0; nNum < PortList.Length; nNum++){
				String strPortNo = PortList[nNum].Replace("COM", "");
				int nTmpPort = 0;
				Int32.TryParse(strPortNo, out nTmpPort);				
				// 指定番号のCOMﾎﾟｰﾄがあれば戻す
				if(p_nPort == nTmpPort){
					nPort = p_nPort;
					bCheck = true;
					break;
				}
			}
			// 指定番号のCOMﾎﾟｰﾄがなかった場合は先頭のCOMﾎﾟｰﾄ
			if((!bCheck) && (PortList.Length > 0)){
				String strPortNo = PortList[0].Replace("COM", "");
				Int32.TryParse(strPortNo, out nPort);
			}

			return nPort;
		}

		/// <summary>
		/// バージョン情報取得処理
		/// </summary>
		/// <param name="p_strVersion">バージョン情報(表示用)</param>
		/// <returns></returns>
		public bool GetVersionInfo(out string p_strVersion)
		{
			bool bResult = false;
			p_strVersion = "";

			// The lock on Common.g_Comm serialises every command these methods send; returning
			// from inside it still releases the lock.
			lock(Common.g_Comm){
				// ﾎﾟｰﾄ未OPEN時処理
				if(!Common.g_Comm.IsOpen){
					if(!Common.g_Comm.PortOpen()){
						return bResult;
					}
				}

				String strResponse = "";
				if(!Common.g_Comm.StartSend("0RV\r\n", 11, out strResponse)){
					// driver ng
					if(Common.g_Comm.ErrNo == (int)Common.ErrorType.DriverErrResponse){
						DispErrContents(strResponse);
						lblStatus.Text = Common.GetResourceStr(415);
					}
					// unknown ng
					else if(Common.g_Comm.ErrNo == (int)Common.ErrorType.UnknownResponse){
						DispUnknownErrContents(strResponse);
					}
					// comm ng
					else{
						// 通信異常
						DispCommErrMsg();
						Common.g_Comm.PortClose();
					}
				}
				else{
					ClearErrContents();
					String strTmp = "";
					// The reply is read by position: characters 3 to 5 are the version and 6 to 8
					// the type code, and a version part of 123 displays as 1.23. Only type code
					// TC1 returns true; any other shows a warning and returns false.
					Common.g_DeviceData.strVersion = strResponse.Substring(3, 3);
					Common.g_DeviceData.strCtNo = strResponse.Substring(6, 3);
					strTmp += strResponse.Substring(3, 1) + ".";
					strTmp += strResponse.Substring(4, 2);
					p_strVersion = strTmp;
					// TC1以外はNG
					if(Common.g_DeviceData.strCtNo.CompareTo("TC1") == 0){
						bResult = true;
					}
					else{
						String strMsg = "";
						strMsg += Common.GetResourceStr(124) + "\r\n";
						strMsg += Common.GetResourceStr(125);
						// 誤ったVersionです。T-XA1を選択ください 
						MessageBox.Show(strMsg, Application.ProductName);
						bResult = false;
					}
				}
			}
			return bResult;
		}

		/// <summary>
		/// 駆動部ON/OFF処理
		/// </summary>
		/// <param name="p_bOn">true:on false:off</param>
		public bool DriveOn(bool p_bOn)
		{
			bool bResult = false;

			lock(Common.g_Comm){
				if(!Common.g_Comm.IsOpen){
					// ポートをオープンしなかった
					if(!Common.g_Comm.PortOpen()){
						return bResult;
					}
				}

				String strCommand = "";
				String strResponse = "";
				// CM1 is sent to switch on and CM5 to switch off. Any error other than a driver
				// error, including an unknown response, is handled as a communication error and
				// closes the port.
				if(p_bOn){
					strCommand = "0CM1\r\n";
				}
				else{
					strCommand = "0CM5\r\n";
				}
				// ｺﾏﾝﾄﾞ送受信[CM1&CM5]
				if(!Common.g_Comm.StartSend(strCommand, 6, out strResponse)){
					// driver ng
					if(Common.g_Comm.ErrNo == (int)Common.ErrorType.DriverErrResponse){
						DispErrContents(strResponse);
					}
					// comm ng
					else{
						DispCommErrMsg();
						Common.g_Comm.PortClose();
					}
				}
				else{
					ClearErrContents();
					bResult = true;
				}
			}
			return bResult;
		}

		/// <summary>
		/// 原点復帰動作
		/// </summary>
		public bool MoveOrg()
		{
			bool bResult = false;

			lock(Common.g_Comm){
				// ポートOPEN
				if(!Common.g_Comm.IsOpen){
					// ﾎﾟｰﾄをｵｰﾌﾟﾝしなかった
					if(!Common.g_Comm.PortOpen()){
						return bResult;
					}
				}
				// Sends a move to point 00, the same command MoveToPos builds for point 0.
				String strResponse = "";
				// ｺﾏﾝﾄﾞ送受信[0MP00]
				if(!Common.g_Comm.StartSend("0MP00\r\n", 7, out strResponse)){
					// driver ng
					if(Common.g_Comm.ErrNo == (int)Common.ErrorType.DriverErrResponse){
						DispErrContents(strResponse);
					}
					// unknown ng
					else if(Common.g_Comm.ErrNo == (int)Common.ErrorType.UnknownResponse){
						DispUnknownErrContents(strResponse);
					}
					// comm ng
					else{
						// 通信異常
						DispCommErrMsg();
						Common.g_Comm.PortClose();
					}
				}
				else{
					ClearErrContents();
					bResult = true;
				}
			}

			return bResult;
		}
		
		/// <summary>
		/// ﾎﾟｼﾞｼｮﾝ指定動作
		/// </summary>
		/// <param name="p_nPosNo">ﾎﾟｼﾞｼｮﾝ番号</param>
		/// <returns>true:OK false:NG</returns>
		public bool MoveToPos(int p_nPosNo)
		{
			bool bResult = false;

			lock(Common.g_Comm){
				// ポートOPEN
				if(!Common.g_Comm.IsOpen){
					// ﾎﾟｰﾄをｵｰﾌﾟﾝしなかった
					if(!Common.g_Comm.PortOpen()){
						return bResult;
					}
				}
				String strCommand = "";
				String strResponse = "";
				// ｺﾏﾝﾄﾞ送受信[0MPnn]
				strCommand = String.Format("0MP{0:X2}\r\n", p_nPosNo);
				if(!Common.g_Comm.StartSend(strCommand, 7, out strResponse)){
					// driver ng
					if(Common.g_Comm.ErrNo == (int)Common.ErrorType.DriverErrResponse){
						DispErrContents(strResponse);
					}
					// unknown ng
					else if(Common.g_Comm.ErrNo == (int)Common.ErrorType.UnknownResponse){
						DispUnknownErrContents(strResponse);
					}					
					// comm ng
					else{
						// 通信異常
						DispCommErrMsg();
						Common.g_Comm.PortClose();
					}
				}
				else{
					ClearErrContents();
					bResult = true;
				}
			}

			return bResult;
		}

		/// <summary>
		/// 移動完了待機
		/// </summary>
		/// <param name="p_nTimeout">タイムアウト時間</param>
		/// <returns>true:移動完了 false:NG,Timeout</returns>
		public bool WaitMoveComplete(int p_nTimeout)
		{
			// Polls CheckMoveComplete back to back with no delay until it reports complete (true),
			// p_nTimeout ms pass (message 3079, false) or a status read fails (false). continue in
			// a do-while rechecks the condition, which holds while bComp is false.
			bool bResult = true;
			bool bComp = false;
			Stopwatch swTimer = new Stopwatch();

			swTimer.Reset();
			swTimer.Start();
			do{
				if(CheckMoveComplete(out bComp)){
					// 移動完了待ち
					if(bComp == false){
						if(swTimer.Elapsed.TotalMilliseconds > p_nTimeout){
							Common.DispMessage(3079);
							bResult = false;
							break;
						}
						continue;
					}
				}
				else{
					bResult = false;
					break;
				}
			}while(!bComp);

			return bResult;
		}
		
		/// <summary>
		/// ｴﾗｰﾘｾｯﾄ
		/// </summary>
		/// <returns></returns>
		public bool ErrorReset()
		{
			bool bResult = false;

			lock(Common.g_Comm){
				// ﾎﾟｰﾄOPEN
				if(!Common.g_Comm.IsOpen){
					// ﾎﾟｰﾄをｵｰﾌﾟﾝしなかった
					if(!Common.g_Comm.PortOpen()){
						return bResult;
					}
				}

				String strResponse = "";
				// ｺﾏﾝﾄﾞ送受信[0AR]
				if(!Common.g_Comm.StartSend("0AR\r\n", 5, out strResponse)){
					// driver ng
					if(Common.g_Comm.ErrNo == (int)Common.ErrorType.DriverErrResponse){
						DispErrContents(strResponse);
					}
					// unknown ng
					else if(Common.g_Comm.ErrNo == (int)Common.ErrorType.UnknownResponse){
						DispUnknownErrContents(strResponse);
					}					
					// comm ng
					else{
						// 通信異常
						DispCommErrMsg();
						Common.g_Comm.PortClose();
					}
				}
				// 応答受信OK
				else{
					bResult = true;
				}
			}

			return bResult;
		}

		/// <summary>
		/// with/without pg取得処理
		/// </summary>
		/// <param name="p_DeviceData">装置情報構造体</param>
		/// <returns>true:OK false:NG</returns>
		public bool GetWithPgMode(Common.DeviceData p_DeviceData)
		{
			bool bResult = false;

			lock(Common.g_Comm){
				// ポートOPEN
				if(!Common.g_Comm.IsOpen){
					// ﾎﾟｰﾄをｵｰﾌﾟﾝしなかった
					if(!Common.g_Comm.PortOpen()){
						return bResult;
					}
				}

				String strResponse = "";
				// ｺﾏﾝﾄﾞ送受信[0RD0]
				if(!Common.g_Comm.StartSend("0RD0\r\n", 38, out strResponse)){
					// driver ng
					if(Common.g_Comm.ErrNo == (int)Common.ErrorType.DriverErrResponse){
						DispErrContents(strResponse);
					}
					// unknown ng
					else if(Common.g_Comm.ErrNo == (int)Common.ErrorType.UnknownResponse){
						DispUnknownErrContents(strResponse);
					}					
					else{
						// 通信異常
						DispCommErrMsg();
						Common.g_Comm.PortClose();
					}
				}
				else{
					ClearErrContents();
					// The with-PG setting is read from characters 16 and 17 of the reply as
					// hexadecimal, so 01 gives 1, the value UpdateCurrentPos tests for.
					p_DeviceData.nWithPG = Convert.ToInt32(strResponse.Substring(16, 2), 16);
					bResult = true;
				}
			}

			return bResult;
		}
		#endregion
	}
}
