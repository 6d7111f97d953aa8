/*
 * Runs the main editing window for a table of motion positions, one grid row per entry of the
 * shared Common.g_PosData array. Form load reads the ini settings, configures the serial link, the
 * device and error lists and the grid. frmMain_Start then tries to read the controller over that
 * link and falls back to device selection and blank data when any step fails. Grid events keep
 * each cell and its global array entry in step, and they restyle edited cells. The file menu
 * handlers load, reset and save the array. DataEdit tracks unsaved changes, and PosDataSwap, while
 * true, makes the grid handlers ignore events.
 */
using System;
using System.Windows.Forms;
using System.Collections;
using System.Threading;
using System.IO;
using C1.Win.C1FlexGrid;
using System.Text;
using System.Drawing;

namespace XA_PTC1
{
	public partial class frmMain : Form
	{
		/// <summary>
		/// Holds either a path returned by open or save, or resource string 213 when the data is
		/// untitled; it is empty until one of those is assigned.
		/// </summary>
		private string	m_strFileName = "";
		/// <summary>
		/// Set by any accepted cell change and by blank startup data; New and Open ask to save
		/// first while it is true.
		/// </summary>
		public bool DataEdit { get { return m_bDataEdit; } set { m_bDataEdit = value; } }
		public string PosFileName { get { return m_strFileName; } set { m_strFileName = value; } }
		/// <summary>
		/// While true, CellChanged and BeforeRowColChange return at once, so bulk writes into the
		/// grid are neither copied into g_PosData nor restyled.
		/// </summary>
		public bool PosDataSwap { get { return m_bSwap; } set { m_bSwap = value; } }
		/// <summary>
		/// Write-only; it shows or hides both home indicator images together.
		/// </summary>
		public bool HomeGreen { set { imgHomeGreen.Visible = imgHomeGreenDirect.Visible = value; } }
		/// <summary>
		/// Writes both device labels, then sets TypeRR_TC1 when the name contains an uppercase "R"
		/// anywhere; for example, a name containing "R" re-runs InitFormDisp and SetColumnText. A
		/// false result leaves the display as it is. frmMain_Start and mnuFileOpen_Click repeat
		/// this test inline, so any change must be made in all three places.
		/// </summary>
		public string DeviceName { 
			set { 
				lblDeviceType.Text = lblDeviceTypeDirect.Text = value;
			
				if (lblDeviceType.Text != null)
				{
					int k = lblDeviceType.Text.IndexOf("R");

					if (k >= 0)
					{
						TypeRR_TC1 = true;
					}
					else
					{
						TypeRR_TC1 = false;
					}
				}

				if (TypeRR_TC1)
				{
					Common.InitFormDisp(this);
					SetColumnText();
				}
			} 
		}
		
		/// <summary>
		/// Starts unsignaled; the close handler sets it to ask the worker thread to stop.
		/// </summary>
		private ManualResetEvent m_evThreadStop = new ManualResetEvent(false);
		/// <summary>
		/// Starts signaled, meaning no worker is running; the close handler waits on it for up to
		/// 3000 ms.
		/// </summary>
		private ManualResetEvent m_evThreadComp = new ManualResetEvent(true);
		private System.Collections.ArrayList m_arrMovePos = new System.Collections.ArrayList();
		private Common.MoveTestInfo m_ThreadInfo = new Common.MoveTestInfo();
		private Common.TmpTagPage m_tmpTabPage = new Common.TmpTagPage();
		private Common.PrintInfo m_PrintInfo = new Common.PrintInfo();
		private string m_strNowErr = "";
		/// <summary>
		/// Fills every slot from 0 to D_POS_MAX-1 of both global arrays with a fresh entry, so the
		/// grid handlers can index slot row-1 without null checks.
		/// </summary>
		public frmMain()
		{
			InitializeComponent();

			int i = 0;
			for (i = 0; i < Common.D_POS_MAX; i++)
			{
				Common.g_PosData[i] = new Common.PositionData();
				Common.g_TmpPosData[i] = new Common.PositionData();
			}
		}

		#region イベント処理
		/// <summary>
		/// The ini file is read first because later steps depend on g_DeviceData values such as
		/// nPort and nDispMmUnit.
		/// </summary>
		private void frmMain_Load(object sender, EventArgs e)
		{
			// Iniファイル読込
			Common.g_DeviceData.ReadIni();

			// The splash is modal, so the rest of loading waits until it closes.
			FrmSplash frm = new FrmSplash();
			frm.ShowDialog();

			// On an English OS, fixed font sizes replace the designer sizes of both grids and the
			// two position number labels.
			if (Common.g_OsType == (int)Common.OS_Type.English)
			{
				flgdData.Font = new Font(flgdData.Font.FontFamily, 8.25f);
				flgdProgram.Font = new Font(flgdProgram.Font.FontFamily, 9.75f);
				lblStartPosiNo.Font = new Font(lblStartPosiNo.Font.FontFamily, 26.0f);
				lblEndPosiNo.Font = new Font(lblEndPosiNo.Font.FontFamily, 26.0f);
			}

			// アクチュエータ情報取得				
			SetActuatorType(Common.g_arrActuatorType);

			Common.InitFormDisp(this);

			// コンテキストメニュー設定
			SetContextMenu(ctxPosEditMenu);

			ChangeUnitDisp(Common.g_DeviceData.nDispMmUnit);

			// デバイス通信情報
			Common.g_DeviceData.nPort = CheckPortNo(Common.g_DeviceData.nPort);
			// The comm object gets its back-reference to this form before Init. CheckPortNo may
			// replace the stored number, and the name is built as "COM" plus that number; for
			// example, 3 gives "COM3".
			Common.g_Comm.frmMain = this;
			Common.g_Comm.Init("COM" + Common.g_DeviceData.nPort.ToString(),
								 Common.D_COMM_SPEED,
								 Common.D_COMM_PARITY,
								 Common.D_COMM_DATA_BITS,
								 Common.D_COMM_STOP_BITS,
								 "\r\n",
								 Common.D_COMM_TIME_OUT,
								 Common.D_COMM_BUFF_SIZE);
			
			// アクチュエータ判別リスト有効桁生成
			if (!CreateDeviceList(Common.g_arrNewDeviceList, System.Windows.Forms.Application.StartupPath + "\\" + Common.D_NEW_DEVICE_LIST_FILE) || !CreateDeviceList(Common.g_arrOldDeviceList, System.Windows.Forms.Application.StartupPath + "\\" + Common.D_OLD_DEVICE_LIST_FILE))
			{
				// A failure in either device list shows message 3075, but loading continues.
				Common.DispMessage(3075);
			}
			
			// デバイス情報に合わせてIniデータ換算
			ConvertIniData(Common.g_DeviceData);

			// エラーリスト読込
			if (!GetErrList(Common.g_arrErrorList))
			{
				 // A failure to read the error list shows resource strings 30 and 31 on two lines,
				 // under the product name caption, and loading continues.
				 string strErrMsg = "";
				strErrMsg += Common.GetResourceStr(30) + "\r\n";
				strErrMsg += Common.GetResourceStr(31);
				MessageBox.Show(strErrMsg, Application.ProductName);
			}
			
			// 表示モードをセット
			ChangeDispMode(Common.DispMode.Edit);

			// プリント設定			
			printDocument.PrintController = new System.Drawing.Printing.StandardPrintController();
			
			// グリッド初期設定
			InitGridColumn();
			CreateCellStyle();

			
			// ポート状態監視タイマ開始
			TimerPort.Enabled = true;
			
			// 起動時タイマ開始
			TimerFormStart.Enabled = true;
			
			// Calling RemoveAt(0) twice removes the items first at indices 0 and 1 of the Help
			// menu.
			if (Common.g_OsType == (int)Common.OS_Type.English)
			{
				this.mnuHelp.DropDownItems.RemoveAt(0);
				this.mnuHelp.DropDownItems.RemoveAt(0);
			}

			this.Size = new System.Drawing.Size(900, 725);

			// Selects the first entry, so cmbAcc must already contain at least one item or this
			// throws.
			this.cmbAcc.SelectedIndex = 0;
		}
		
		/// <summary>
		/// Public entry point for connection. After the mode dialog closes, the online path runs
		/// version, program mode, device parameters, system parameters and execution mode in order.
		/// Each failure sets bError, so the later checks are skipped. bStartFail selects the
		/// offline fallback below.
		/// </summary>
		public void frmMain_Start()
		{
			bool bStartFail = false;

			// モード選択フォームを呼出す
			FrmSelectMode frm = new FrmSelectMode();
			frm.ShowDialog();
			
			if (!frm.OfflineFlg)
			{
				// Re-initialises the link with the port name picked in the dialog, replacing the
				// port that form load configured.
				Common.g_Comm.Init(frm.PortNo, Common.D_COMM_SPEED, Common.D_COMM_PARITY, Common.D_COMM_DATA_BITS, Common.D_COMM_STOP_BITS, "\r\n", Common.D_COMM_TIME_OUT, Common.D_COMM_BUFF_SIZE);
            
				if (Common.g_Comm.PortOpen())
				{
					string strVersion = "";
					if (GetVersionInfo(out strVersion))
					{
						lblStatus.Text = Common.GetResourceStr(416) + strVersion;

						bool bError = false;
						if (!GetWithPgMode(Common.g_DeviceData))
						{
							bStartFail = true;
							bError = true;
						}

						if (!bError)
						{
							if (!GetDeviceParam(Common.g_DeviceData))
							{
								bStartFail = true;
								bError = true;
							}
						}

						if (!bError)
						{
							if (!CheckSystemParam())
							{
								bStartFail = true;
								bError = true;
							}
						}

						// Default value only; GetExecMode overwrites it through ref.
						Common.ExecMode iExecMode = Common.ExecMode.Position;
						// When GetExecMode itself fails, bError is set but bStartFail is not. The
						// grid is then reset below, but the device selection fallback does not
						// run.
						if (!bError && GetExecMode(ref iExecMode))
						{
							if (iExecMode == Common.ExecMode.Position)
							{
								if (GetPosDataFromCtrl())
								{
									// Controller data was loaded into g_PosData, so the file label
									// shows resource 374 instead of a file name.
									SetPositionData(Common.g_PosData, true, false);// グリッドにセット
									lblFileName.Text = Common.GetResourceStr(374);// [コントローラ　位置データ]をロード
								}
								else
								{
									bStartFail = true;
									bError = true;
								}
							}
							else // 直入力モード
							{	
								// 直入力モードに移行
								DispDirectScreen();
							}						
						}
						else
						{
							bError = true;
						}

						// Any online error resets the positions and the grid. If bStartFail is
						// also set, the fallback below may reset them a second time.
						if (bError)
						{
							InitPositionData();
							SetPositionData(Common.g_PosData, true,true);
						}
					}
					else
					{ 
						bStartFail = true;
					}
				}
				else
				{
					bStartFail = true;
				}
			}
			else
			{
				bStartFail = true;
			}

			// Reached when the user chose offline, the port or version read failed, or a parameter
			// check failed. Device selection is then asked for, and the user's direct mode choice
			// decides between the direct screen and blank, untitled data.
			if (bStartFail)
			{
				// デバイス情報取得
				GetDeviceSelect();

				if (frm.DirectModeFlg)
				{
					// 直入力モードに移行
					DispDirectScreen();
				}
				else
				{
					// 位置データの初期化
					InitPositionData();
					
					PosFileName = Common.GetResourceStr(213);
					lblFileName.Text = Common.GetResourceStr(213);
					SetPositionData(Common.g_PosData, true, true);
					// Blank data counts as edited, so a later New or Open prompts before
					// discarding it.
					DataEdit = true;
				}
			}

			// The labels are written directly rather than through DeviceName, so the "R" test is
			// repeated here for every startup path.
			lblDeviceType.Text = Common.g_DeviceData.strDeviceName;
			lblDeviceTypeDirect.Text = Common.g_DeviceData.strDeviceName;

			if (lblDeviceType.Text != null)
			{
				int k = lblDeviceType.Text.IndexOf("R");

				if (k >= 0)
				{
					TypeRR_TC1 = true;
				}
				else
				{
					TypeRR_TC1 = false;
				}
			}

			if (TypeRR_TC1)
			{
				Common.InitFormDisp(this);
				SetColumnText();			
			}

			DispPulseInfo();
		}
				
		private void frmMain_FormClosing(object sender, FormClosingEventArgs e)
		{
            // Message 390 with OK/Cancel; Cancel keeps the form open.
            if (Common.DispMessage(390, MessageBoxButtons.OKCancel) == DialogResult.Cancel)
            {
                e.Cancel = true;                
            }
		}
		
		/// <summary>
		/// Signals the worker to stop and pumps messages once so it can finish. If the completion
		/// event stays unsignaled for 3000 ms and a thread exists, the thread is aborted. The ini
		/// file is written only after that.
		/// </summary>
		private void frmMain_FormClosed(object sender, FormClosedEventArgs e)
		{
			m_bMainExit = true;

			m_evThreadStop.Set();
			Application.DoEvents();
			
			if (!m_evThreadComp.WaitOne(3000, false) && m_Thread != null)
			{
                // ActionThreadが終了しない場合
                m_Thread.Abort();
			}
			
			// Iniファイル保存
			Common.g_DeviceData.WriteIni();
		}
		#endregion
		
		#region グリッド関連イベント
		/// <summary>
		/// Copies an edited cell into g_PosData[row-1] and marks it red. Rows outside 1..D_POS_MAX
		/// are ignored. Columns outside the numeric range Vel..Comment of the PositionColumn enum
		/// are also ignored, so that range must stay contiguous.
		/// </summary>
		private void flgdData_CellChanged(object sender, RowColEventArgs e)
		{
			//フォーム起動中はイベント発生させない
			if (!PosDataSwap)
			{
				//位置No.でない場合は無視
				if (e.Row < 1 || Common.D_POS_MAX < e.Row || e.Col < (int)Common.PositionColumn.Vel || (int)Common.PositionColumn.Comment < e.Col)
				{
					return;
				}
				
				DataEdit = true;
				
				//変更セルを赤字にする
				CellStyle cstyle = flgdData.GetCellStyle(e.Row, e.Col);
				// A cell without a style returns here, before its value reaches g_PosData.
				if (cstyle == null)
				{
					return;
				}
				// Each known style is swapped for its red variant; any other style name, including
				// ones already red, is left unchanged.
				switch(cstyle.Name)
				{
					case "SelectCell":
					{
						flgdData.SetCellStyle(e.Row, e.Col, flgdData.Styles["SelectRedCell"]);
						break;
					}
					case "NormalCell":
					{
						flgdData.SetCellStyle(e.Row, e.Col, flgdData.Styles["NormalRedCell"]);
						break;
					}
					case "NormalColorCell":
					{
						flgdData.SetCellStyle(e.Row, e.Col, flgdData.Styles["NormalRedColorCell"]);
						break;
					}
					case "SelectCommentCell":
					{
						flgdData.SetCellStyle(e.Row, e.Col, flgdData.Styles["SelectCommentRedCell"]);
						break;
					}
					case "NormalCommentCell":
					{
						flgdData.SetCellStyle(e.Row, e.Col, flgdData.Styles["NormalCommentRedCell"]);
						break;
					}
					case "NormalCommentColorCell":
					{
						flgdData.SetCellStyle(e.Row, e.Col, flgdData.Styles["NormalCommentRedColorCell"]);
						break;
					}
				}
				
				switch (e.Col)
				{
					case (int)Common.PositionColumn.Vel:	//速度
					{
						// TryParse writes 0 into the field when the text does not parse, so an
						// empty cell stores 0. The other numeric columns below behave the same
						// way.
						int.TryParse(flgdData[e.Row, e.Col].ToString(), out Common.g_PosData[e.Row - 1].nVel);
						break;
					}
					case (int)Common.PositionColumn.Acc: //加減速度
					{
						int.TryParse(flgdData[e.Row, e.Col].ToString(), out Common.g_PosData[e.Row - 1].nAcc);
						break;
					}
					case (int)Common.PositionColumn.Way: //精度
					{
						int.TryParse(flgdData[e.Row, e.Col].ToString(), out Common.g_PosData[e.Row - 1].nWay);
						break;
					}			
					case (int)Common.PositionColumn.Position:	//位置
					{
						// Both forms of the position are kept in step. In mm display the pulse
						// count is derived from the typed mm, and otherwise the mm value is
						// derived from the typed pulses, using the device lead and PPR.
						if (Common.g_DeviceData.nDispMmUnit == (int)Common.DispMmUnit.MM)
						{
							double.TryParse(flgdData[e.Row, e.Col].ToString(), out Common.g_PosData[e.Row - 1].dPosition);
							Common.g_PosData[e.Row - 1].nPulse = GetMmToPulse(Common.g_PosData[e.Row - 1].dPosition, Common.g_DeviceData.nDevLead, Common.g_DeviceData.nDevPPR);
						}
						else
						{
							long.TryParse(flgdData[e.Row, e.Col].ToString(), out Common.g_PosData[e.Row - 1].nPulse);
							Common.g_PosData[e.Row - 1].dPosition = GetPulseToMm(Common.g_PosData[e.Row - 1].nPulse, Common.g_DeviceData.nDevLead, Common.g_DeviceData.nDevPPR);
						}

						break;
					}
					case (int)Common.PositionColumn.Out: //指定出力
					{
						int.TryParse(flgdData[e.Row, e.Col].ToString(), out Common.g_PosData[e.Row - 1].nOut);
						break;
					}
					case (int)Common.PositionColumn.PushForce:	//押付力
					{
						int.TryParse(flgdData[e.Row, e.Col].ToString(), out Common.g_PosData[e.Row - 1].nPushForce);
						break;
					}
					case (int)Common.PositionColumn.PushPos: //押付移動量
					{
						int.TryParse(flgdData[e.Row, e.Col].ToString(), out Common.g_PosData[e.Row - 1].nPushPos);
						break;
					}
					case (int)Common.PositionColumn.Comment://コメント
					{
						Common.g_PosData[e.Row - 1].strComment = flgdData[e.Row, e.Col].ToString();
						break;
					}
				}
			}
		}
		
		/// <summary>
		/// Before the selection moves, the column c1 cells of every row in the old range return to
		/// normal styles, and then the top-left cell of the new range gets a select style. A red
		/// ForeColor marks edited cells and keeps them red.
		/// </summary>
		private void flgdData_BeforeRowColChange(object sender, RangeEventArgs e)
		{	
			//フォーム起動中はイベント発生させない
			if (!PosDataSwap)
			{
				if (1 <= e.OldRange.r1 && e.OldRange.r1 <= Common.D_POS_MAX && (int)Common.PositionColumn.Vel <= e.OldRange.c1 && e.OldRange.c1 <= (int)Common.PositionColumn.Comment) 
				{
					int sRow = e.OldRange.r1;
					int eRow = e.OldRange.r2;
					// A selection dragged upward has r1 > r2, so the bounds are swapped; for
					// example, 5..2 becomes 2..5.
					if (sRow > eRow)
					{
						int nWk = sRow;
						sRow = eRow;
						eRow = nWk;
					}
					
					for (int i = sRow; i <= eRow; i++)
					{
						CellStyle cStyle = flgdData.GetCellStyle(i, e.OldRange.c1);
						if (cStyle == null)
						{
							continue;
						}
						
						if (cStyle.ForeColor == System.Drawing.Color.Red)//濃い赤
						{
							// Even rows take the "Color" variant and odd rows the plain one; for
							// example, row 4 becomes NormalColorCell and row 3 becomes NormalCell.
							if (i % 2 == 0)//偶数行
							{
								if (e.OldRange.c1 == (int)Common.PositionColumn.Comment)//コメントのみ
								{
									flgdData.SetCellStyle(i, e.OldRange.c1, flgdData.Styles["NormalCommentRedColorCell"]);
								}
								else
								{
									flgdData.SetCellStyle(i, e.OldRange.c1, flgdData.Styles["NormalRedColorCell"]);
								}
							}
							else
							{
								if (e.OldRange.c1 == (int)Common.PositionColumn.Comment)//コメントのみ
								{
									flgdData.SetCellStyle(i, e.OldRange.c1, flgdData.Styles["NormalCommentRedCell"]);
								}
								else
								{
									flgdData.SetCellStyle(i, e.OldRange.c1, flgdData.Styles["NormalRedCell"]);
								}
							}
						}
						else
						{
							if (i % 2 == 0)//偶数行
							{
								if (e.OldRange.c1 == (int)Common.PositionColumn.Comment)//コメントのみ
								{
									flgdData.SetCellStyle(i, e.OldRange.c1, flgdData.Styles["NormalCommentColorCell"]);
								}
								else
								{
									flgdData.SetCellStyle(i, e.OldRange.c1, flgdData.Styles["NormalColorCell"]);
								}
							}
							else
							{
								if (e.OldRange.c1 == (int)Common.PositionColumn.Comment)//コメントのみ
								{
									flgdData.SetCellStyle(i, e.OldRange.c1, flgdData.Styles["NormalCommentCell"]);
								}
								else
								{
									flgdData.SetCellStyle(i, e.OldRange.c1, flgdData.Styles["NormalCell"]);
								}
							}
						}
					}
				}
				
				
				if (1 <= e.NewRange.r1 && e.NewRange.r1 <= Common.D_POS_MAX && (int)Common.PositionColumn.Vel <= e.NewRange.c1 && e.NewRange.c1 <= (int)Common.PositionColumn.Comment)
				{
					CellStyle cStyle = flgdData.GetCellStyle(e.NewRange.r1, e.NewRange.c1);
					if (cStyle == null)
					{
						return;
					}
					
					// The red state of the newly selected cell is kept, so an edited cell shows
					// the select red style.
					if (cStyle.ForeColor == System.Drawing.Color.Red)//濃い赤
					{
						if (e.NewRange.c1 == (int)Common.PositionColumn.Comment)//コメントのみ
						{
							flgdData.SetCellStyle(e.NewRange.r1, e.NewRange.c1, flgdData.Styles["SelectCommentRedCell"]);
						}
						else
						{
							flgdData.SetCellStyle(e.NewRange.r1, e.NewRange.c1, flgdData.Styles["SelectRedCell"]);
						}
					}
					else
					{
						if (e.NewRange.c1 == (int)Common.PositionColumn.Comment)//コメントのみ
						{
							flgdData.SetCellStyle(e.NewRange.r1, e.NewRange.c1, flgdData.Styles["SelectCommentCell"]);
						}
						else
						{
							flgdData.SetCellStyle(e.NewRange.r1, e.NewRange.c1, flgdData.Styles["SelectCell"]);
						}
					}
				}
			}
		}

		//操作モードが編集可能なときのみフォーカスされる
		private void flgdData_EnterCell(object sender, EventArgs e)
		{
			//位置No.欄以外の場合は無視
			if (1 <= flgdData.Row && flgdData.Row <= Common.D_POS_MAX  && (int)Common.PositionColumn.Vel <= flgdData.Col && flgdData.Col <= (int)Common.PositionColumn.Comment)
			{
				//IME設定
				if (flgdData.Col == (int)Common.PositionColumn.Comment)
                {
                    // Input method on only for the free-text comment column, off for the numeric
                    // columns.
                    flgdData.ImeMode = ImeMode.On;
                }
                else
                {
                    flgdData.ImeMode = ImeMode.Off;
                }
			}
		}

		/// <summary>
		/// Rejects every key first, then re-allows keys per column. Vel, PushForce and PushPos
		/// accept D_CHAR_CODE_0..D_CHAR_CODE_9. Acc and Way accept up to D_CHAR_CODE_3, Out accepts
		/// up to D_CHAR_CODE_7, and Comment accepts anything. Other columns accept only backspace.
		/// </summary>
		private void flgdData_KeyPressEdit(object sender, C1.Win.C1FlexGrid.KeyPressEditEventArgs e)
		{	
			//入力制限処理
			int nAsciiCode = e.KeyChar;
			
			e.Handled = true;
			switch (e.Col)
			{
				case (int)Common.PositionColumn.Vel:	//速度
				case (int)Common.PositionColumn.PushForce:	//押付力
				case (int)Common.PositionColumn.PushPos:	//押付移動量
				{
					if (Common.D_CHAR_CODE_0 <= nAsciiCode && nAsciiCode <= Common.D_CHAR_CODE_9)
					{
						e.Handled = false;
					}
					break;
				}
				case (int)Common.PositionColumn.Acc:	//加減速度
				case (int)Common.PositionColumn.Way:	//精度
				{
					if (Common.D_CHAR_CODE_0 <= nAsciiCode && nAsciiCode <= Common.D_CHAR_CODE_3)
					{
						e.Handled = false;
					}
					break;
				}
				case (int)Common.PositionColumn.Position:	//位置
				{
					if (Common.D_CHAR_CODE_0 <= nAsciiCode && nAsciiCode <= Common.D_CHAR_CODE_9)
					{
						e.Handled = false;
					}
					// The decimal point is allowed only while mm units are shown; pulse entry
					// stays integral.
					if (Common.g_DeviceData.nDispMmUnit == (int)Common.DispMmUnit.MM && nAsciiCode == '.')
					{
						e.Handled = false;
					}

					break;
				}
				case (int)Common.PositionColumn.Out:	//指定出力
				{
					// ValidateEdit later narrows this column to values 0..3.
					if (Common.D_CHAR_CODE_0 <= nAsciiCode && nAsciiCode <= Common.D_CHAR_CODE_7)
					{
						e.Handled = false;
					}
					break;
				}
				case (int)Common.PositionColumn.Comment:	//コメント
				{
					e.Handled = false;
					break;
				}
			}
			
			//backspace
			if (Common.D_CHAR_CODE_BACK_SPACE == nAsciiCode)
			{
				e.Handled = false;
			}
		}

		// フォーカスがグリッドに入る
		private void flgdData_Enter(object sender, EventArgs e)
		{
			//EDITモードの場合のみ編集可能項目
			if (rdoMode_Edit.Checked == true)
			{
				// メニュー可能
				mnuEditCopy.Enabled = true;
				// Copy, paste, insert and delete are enabled only when focus enters while the Edit
				// mode radio button is checked; Leave disables them again unconditionally.
				mnuEditPaste.Enabled = true;
				mnuEditInsertLine.Enabled = true;
				mnuEditLineDelete.Enabled = true;
				//ツールバー可能
				tb5_InsertLine.Enabled = true;
				tb6_DeleteLine.Enabled = true;
				tb7_Copy.Enabled = true;
				tb8_Paste.Enabled = true;
			}
		}

		// フォーカスがグリッドから出る
		private void flgdData_Leave(object sender, EventArgs e)
		{
			mnuEditCopy.Enabled = false;
			mnuEditPaste.Enabled = false;
			mnuEditInsertLine.Enabled = false;
			mnuEditLineDelete.Enabled = false;

			tb5_InsertLine.Enabled = false;
			tb6_DeleteLine.Enabled = false;
			tb7_Copy.Enabled = false;
			tb8_Paste.Enabled = false;
		}

		/// <summary>
		/// Parses the editor text once into nWk and dWk, each 0 if unparsable, then applies the
		/// length and range rules of each column. A failure restores the cell's old text and
		/// cancels the edit. A success writes the text into every selected row of the same column.
		/// </summary>
		private void flgdData_ValidateEdit(object sender, C1.Win.C1FlexGrid.ValidateEditEventArgs e)
		{
			string str = flgdData.Editor.Text;
			int nWk = 0;
			double dWk = 0;
			bool bResult = true;
			
			int.TryParse(str, out nWk);
			double.TryParse(str, out dWk);
			
			int nMaxSpeed = 0;
			int nEnableFigure = 0;
			
			switch (e.Col)
			{
				/********************************
				 * 速度
				 * 1≦DATA≦最高速度
				 ********************************/
				case (int)Common.PositionColumn.Vel:
				{
					//最高速度取得
					nMaxSpeed = GetMaxSpeed();
					// The allowed length is the digit count of the maximum speed plus one; for
					// example, a maximum of 500 allows 4 characters, and the value must still be
					// within 1..500.
					nEnableFigure = nMaxSpeed.ToString().Length + 1;
					
					if (Common.D_FIGURE_1 > flgdData.Editor.Text.Length || flgdData.Editor.Text.Length > nEnableFigure)
					{
						bResult = false;
					}
					
					if (nWk < 1 || nMaxSpeed < nWk)
					{
						bResult = false;
					}
						
					break;
				}
				
				/********************************
				 * 加減速度
				 * 1≦DATA≦3
				 ********************************/
				case (int)Common.PositionColumn.Acc:
				{
					// Acceleration must be exactly D_FIGURE_1 characters long and lie within 1..3.
					if (Common.D_FIGURE_1 > flgdData.Editor.Text.Length || flgdData.Editor.Text.Length > Common.D_FIGURE_1)
					{
						bResult = false;
					}
					if (nWk < 1 || 3 < nWk)
					{
						bResult = false;
					}
						
					break;
				}

				/********************************
				 * 精度
				 * 0≦DATA≦3
				 ********************************/
				case (int)Common.PositionColumn.Way:
				{
					if (Common.D_FIGURE_1 > flgdData.Editor.Text.Length || flgdData.Editor.Text.Length > Common.D_FIGURE_1)
					{
						bResult = false;
					}
					if (nWk < 0 || 3 < nWk)
					{
						bResult = false;
					}
						
					break;
				}

				/********************************
				 * 位置
				 * 0≦DATA≦最大移動量
				 ********************************/
				case (int)Common.PositionColumn.Position:
				{
					if (Common.g_DeviceData.nDispMmUnit == (int)Common.DispMmUnit.MM)
					{
						// mm text may be up to 8 characters and must parse as a double.
						if (Common.D_FIGURE_1 > flgdData.Editor.Text.Length || flgdData.Editor.Text.Length > 8 || !double.TryParse(str, out dWk))
						{
							bResult = false;
						}
						
						// The typed mm value is converted to pulses and checked against
						// 0..nDevMaxPulse. When it is in range, the editor text becomes the mm
						// value computed back from that pulse count, with 3 decimals, so the input
						// snaps to pulse resolution.
						long nWk2 = GetMmToPulse(dWk, Common.g_DeviceData.nDevLead, Common.g_DeviceData.nDevPPR);

						long lMaxPulse = Common.g_DeviceData.nDevMaxPulse;
	
						if (nWk2 < 0 || lMaxPulse < nWk2)
						{
							bResult = false;
						}
						else
						{
							double dWk2 = GetPulseToMm(nWk2, Common.g_DeviceData.nDevLead, Common.g_DeviceData.nDevPPR);

							flgdData.Editor.Text = dWk2.ToString("f3");
						}
					}
					else
					{
						// In pulse units, up to 7 characters are allowed, and the value must lie
						// within 0..nDevMaxPulse.
						if (Common.D_FIGURE_1 > flgdData.Editor.Text.Length || flgdData.Editor.Text.Length > 7)
						{
							bResult = false;
						}
						
						long lMaxPulse = Common.g_DeviceData.nDevMaxPulse;
	
						if (nWk < 0 || lMaxPulse < nWk)
						{
							bResult = false;
						}
					}

					break;
				}

				/********************************
				 * 指定出力
				 * 0≦DATA≦3
				 ********************************/
				case (int)Common.PositionColumn.Out:
				{
					if (Common.D_FIGURE_1 > flgdData.Editor.Text.Length || flgdData.Editor.Text.Length > Common.D_FIGURE_1)
					{
						bResult = false;
					}
					if (nWk < 0 || 3 < nWk)
					{
						bResult = false;
					}
						
					break;
				}

				/********************************
				 * 押付力
				 * DATA=0 or 20≦DATA≦70
				 ********************************/
				case (int)Common.PositionColumn.PushForce:
				{
					if (Common.D_FIGURE_1 > flgdData.Editor.Text.Length || flgdData.Editor.Text.Length > Common.D_FIGURE_3)
					{
						bResult = false;
					}
					// 0 passes; any other value must lie within 20..70. For example, 10 fails and
					// 25 passes.
					if (nWk != 0)
					{
						if (nWk < 20 || 70 < nWk)
						{
							bResult = false;
						}
					}
						
					break;
				}

				/********************************
				 * 押付移動量
				 * 0≦DATA≦99
				 ********************************/
				case (int)Common.PositionColumn.PushPos:
				{
					if (Common.D_FIGURE_1 > flgdData.Editor.Text.Length || flgdData.Editor.Text.Length > Common.D_FIGURE_3)
					{
						bResult = false;
					}
					if (nWk < 0 || 99 < nWk)
					{
						bResult = false;
					}
						
					break;
				}

				/********************************
				 * コメント
				 * 40バイトを超える分を切り捨て
				 ********************************/
				case (int)Common.PositionColumn.Comment:
				{
					// Lengths are counted in Shift_JIS bytes. The loop grows a prefix one
					// character at a time until it exceeds the limit, then keeps one character
					// less. For example, with a 40-byte limit, 30 two-byte characters stop at i=21
					// (42 bytes), and the first 20 characters (40 bytes) are kept.
					if (System.Text.Encoding.GetEncoding("Shift_JIS").GetByteCount(flgdData.Editor.Text) > Common.D_FIGURE_40)
					{
						int i = 0;
						do
						{
							i++;
						}while (System.Text.Encoding.GetEncoding("Shift_JIS").GetByteCount(flgdData.Editor.Text.Substring(0, i)) <= Common.D_FIGURE_40);
						flgdData.Editor.Text = flgdData.Editor.Text.Substring(0, i - 1);
					}
					
					break;
				}
			}
			
			//一致しない場合終了
			if (!bResult)
			{
				// The editor shows the cell's stored value again, and Cancel keeps the cell
				// unchanged.
				flgdData.Editor.Text = flgdData[e.Row, e.Col].ToString();
				e.Cancel = true;
				return;
			}
			
			// The range runs from the edited row to RowSel in either direction; for example,
			// editing row 6 with RowSel 2 writes rows 2 through 6.
			int sRow = e.Row;
			int eRow = flgdData.RowSel;
			
			if (sRow > eRow)
			{
				int wk = sRow;
				sRow = eRow;
				eRow = wk;
			}
			//一括代入
			C1.Win.C1FlexGrid.CellRange range = flgdData.GetCellRange(sRow, e.Col, eRow, e.Col);
			// Each cell in the range is written twice, first empty and then with the validated
			// text.
			range.Data = "";
			range.Data = flgdData.Editor.Text;
			
			// Re-enables the menu and toolbar that StartEdit disabled; only the success path does
			// this.
			MainMenu.Enabled = true;
			tbToolBar.Enabled = true;
		}
		
		// 編集開始
		private void flgdData_StartEdit(object sender, RowColEventArgs e)
		{	
			MainMenu.Enabled = false;
			tbToolBar.Enabled = false;
		}
		#endregion

		#region コンテキストメニュー処理
		private void mnuCopy_Click(object sender, EventArgs e)
		{
			// Each context menu item delegates to its Edit menu handler, so the two stay
			// identical.
			mnuEditCopy_Click(sender, e);
		}

		private void mnuPaste_Click(object sender, EventArgs e)
		{
			mnuEditPaste_Click(sender, e);
		}

		private void mnuInsert_Click(object sender, EventArgs e)
		{
			mnuEditInsertLine_Click(sender, e);
		}

		private void mnuDelete_Click(object sender, EventArgs e)
		{
			mnuEditLineDelete_Click(sender, e);
		}
		#endregion

		#region ファイル関連メニュー処理
		/// <summary>
		/// With unsaved data, message 394 offers Yes/No/Cancel. Yes saves to the current name,
		/// overwriting when that file exists, and stops with message 3077 on failure. No discards,
		/// and Cancel aborts. Afterwards the data is blank, untitled and unedited.
		/// </summary>
		private void mnuFileNew_Click(object sender, EventArgs e)
		{
			if (DataEdit)
			{
				DialogResult result = Common.DispMessage(394, MessageBoxButtons.YesNoCancel);
				string strFileName = "";
				if (result == DialogResult.Yes)
				{
					if (!SavePosData(Common.g_PosData, PosFileName, Common.g_DeviceData, out strFileName, File.Exists(PosFileName)))
					{
						Common.DispMessage(3077);
						return;
					}
				}
				else if (result == DialogResult.Cancel)
				{
					return;
				}
			}
			
			InitPositionData();
			PosFileName = Common.GetResourceStr(213);
			SetPositionData(Common.g_PosData,true,true);
			lblFileName.Text = Common.GetResourceStr(213);
			DataEdit = false;
		}

		private void mnuFileOpen_Click(object sender, EventArgs e)
		{
			if (DataEdit)
			{
				DialogResult result = Common.DispMessage(394, MessageBoxButtons.YesNoCancel);
				string strFileName = "";
				if (result == DialogResult.Yes)
				{
					if (!SavePosData(Common.g_PosData, PosFileName, Common.g_DeviceData, out strFileName, File.Exists(PosFileName)))
					{
						Common.DispMessage(3077);
						return;
					}
				}
				else if (result == DialogResult.Cancel)
				{
					return;
				}
			}
			
			string strOpenFileName = "";
			// Nothing changes when the read fails. On success, the labels, the "R" type test, the
			// file name and the grid are refreshed from the globals that ReadPosData filled.
			if (ReadPosData(Common.g_PosData, Common.g_DeviceData, out strOpenFileName))
			{
				lblDeviceType.Text = Common.g_DeviceData.strDeviceName;
				lblDeviceTypeDirect.Text = Common.g_DeviceData.strDeviceName;

				if (lblDeviceType.Text != null)
				{
					int k = lblDeviceType.Text.IndexOf("R");

					if (k >= 0)
					{
						TypeRR_TC1 = true;
					}
					else
					{
						TypeRR_TC1 = false;
					}
				}

				if (TypeRR_TC1)
				{
					Common.InitFormDisp(this);
					SetColumnText();
				}


				PosFileName = strOpenFileName;
				lblFileName.Text = GetFileName(PosFileName);
				SetPositionData(Common.g_PosData, true, false);
			}
		}

		private void mnuFileSave_Click(object sender, EventArgs e)
		{
			string strSaveFileName = "";
			ArrayList arrErrMsg = new ArrayList();
			// CheckPosData must pass before saving. Otherwise its messages are shown in
			// FrmCollationRst with CollationFlg false, and nothing is written.
			if (CheckPosData(Common.g_DeviceData, arrErrMsg))
			{
				if (!SavePosData(Common.g_PosData, PosFileName, Common.g_DeviceData, out strSaveFileName, File.Exists(PosFileName)))
				{
					Common.DispMessage(3077);
				}
				else
				{
					// The name returned by SavePosData becomes the current file, and the data
					// counts as saved.
					PosFileName = strSaveFileName;
					lblFileName.Text = GetFileName(PosFileName);
					SetPositionData(Common.g_PosData, true, false);
					DataEdit = false;
				}
			}
			else
			{
				FrmCollationRst frm = new FrmCollationRst();
				frm.CollationFlg = false;
				frm.DataArray = arrErrMsg;
				frm.ShowDialog();
			}
		}

		private void mnuFileSaveAs_Click(object sender, EventArgs e)
		{
			string strSaveFileName = "";
			ArrayList arrErrMsg = new ArrayList();
			if (CheckPosData(Common.g_DeviceData, arrErrMsg))
			{
				// Differs from Save only in passing an empty name and false instead of the current
				// name and its existence.
				if (!SavePosData(Common.g_PosData, "", Common.g_DeviceData, out strSaveFileName, false))
				{
					Common.DispMessage(3077);
				}
				else
				{
					PosFileName = strSaveFileName;
					lblFileName.Text = GetFileName(PosFileName);
					SetPositionData(Common.g_PosData, true, false);
					DataEdit = false;
				}
			}
			else
			{
				FrmCollationRst frm = new FrmCollationRst();
				frm.CollationFlg = false;
				frm.DataArray = arrErrMsg;
				frm.ShowDialog();
			}
		}

		/// <summary>
		/// Shows the print dialog; its result is not used here.
		/// </summary>
		private void mnuFilePageSetup_Click(object sender, EventArgs e)
		{
			// 印刷設定のダイアログを表示する
			printDialog.ShowDialog();
		}
		#endregion
    }
}
