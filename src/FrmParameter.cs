/*
 * Reads the on-screen controls into a Common.Parameter, range-checks that structure, compares two
 * parameter sets field by field, and loads default rows from a standard file plus a shared common
 * file. The type radio buttons choose between the new and old device lists. The size, speed and
 * stroke combo boxes cascade: each selection refills the next, and the last one decides whether
 * the wide slider box is shown. The flag m_bDispData is shared between the load handler and these
 * cascade handlers so that nothing is rebuilt while the form fills itself. Saving runs
 * GetParamFromCtrl, then CheckParamValue, then SaveParamData, in that order.
 */
using System;
using System.Collections;
using System.Windows.Forms;
using System.IO;
using System.Text;

namespace XA_PTC1
{
	/// <summary>
	/// パラメータ変更画面クラス
	/// </summary>
	public partial class FrmParameter : System.Windows.Forms.Form
	{
		#region 公開メソッド
		/// <summary>
		/// 画面上の設定値をパラメータ構造体に格納します。
		/// </summary>
		/// <param name="p_Param">パラメータ</param>
		public void GetParamFromCtrl(Common.Parameter p_Param)
		{
			// Both locals are reused for every field. When TryParse fails it sets its out value to
			// 0, so a blank or non-numeric box stores 0 rather than keeping the old value.
			int nInt;
			double dbl;

			//Left
			//HOME OFFSET
			Int32.TryParse(txtHomeOffset.Text, out nInt);
			p_Param.nHomeOffset = nInt;
			//HOME PUSH
			Int32.TryParse(txtHomePush.Text, out nInt);
			p_Param.nHomePush = nInt;
			//HOME VEL
			Int32.TryParse(txtHomeVel.Text, out nInt);
			p_Param.nHomeVel = nInt;
			//HOME OFS VEL
			Int32.TryParse(txtHomeOfsVel.Text, out nInt);
			p_Param.nHomeOfsVel = nInt;
			//HOME PUSH VEL
			Int32.TryParse(txtHomePushVel.Text, out nInt);
			p_Param.nHomePushVel = nInt;
			//YOSA
			//AXIS LEAD
			Int32.TryParse(txtAxisLead.Text, out nInt);
			// Lead and pulse are stored before the stroke and zone conversions below, because
			// those conversions pass p_Param.nAxisLead and p_Param.nAxisPulse into GetMmToPulse;
			// moving these lines later would convert with the structure's previous values.
			p_Param.nAxisLead = nInt;
			//AXIS PULSE
			Int32.TryParse(txtAxisPulse.Text, out nInt);
			p_Param.nAxisPulse = nInt;
			//AXIS STROKE
			double.TryParse(txtAxisMmStroke.Text, out dbl);
			// The stroke is typed in millimetres but stored as the result of the parent form's
			// GetMmToPulse, using the lead and pulse just assigned.
			p_Param.nAxisStroke = m_pParent.GetMmToPulse(dbl, p_Param.nAxisLead, p_Param.nAxisPulse);
			//YUSOU AXIS VEL
			Int32.TryParse(txtJogHighVel.Text, out nInt);
			p_Param.nAxisJogHighVel = nInt;
			//YUSOU AXIS VEL 2
			Int32.TryParse(txtJogHighVel2.Text, out nInt);
			// The second jog velocity has no named field and is kept in the first reserved slot;
			// CheckParamValue, CollationParam and GetDefaultParam all use nReserved[0] the same
			// way.
			p_Param.nReserved[0] = nInt;
			//COMBO AUTO DRIVE
			p_Param.nAxisAutoDrv = comboAxisAutoDrv.SelectedIndex;
			//RADIO SIZE1
			if(optType_Suihei.Checked)
			{
				// If none of the three type radio buttons is checked, nAxisMaOrXa keeps whatever
				// value the structure already held.
				p_Param.nAxisMaOrXa = (int)Common.ActuatorTypeList.Old_Horizontal;
			}
			else if(optType_VType.Checked)
			{
				p_Param.nAxisMaOrXa = (int)Common.ActuatorTypeList.Old_Vertical;
			}
			else if(optType_Standard.Checked)
			{
				p_Param.nAxisMaOrXa = (int)Common.ActuatorTypeList.New;
			}
			// Indexes, not texts, are stored for size, speed and stroke; CheckParamValue later
			// checks them against the nested lists of the matching device list.
			p_Param.nActuatorSize = comboActSize.SelectedIndex;
			p_Param.nActuatorSpeed = comboActSpeed.SelectedIndex;
			p_Param.nActuatorStroke = comboActStroke.SelectedIndex;
			// Builds the actuator code from the three selected items, padding the stroke to three
			// digits, so a stroke item of "50" contributes "050". All three combos need a
			// selection here, since indexing Items with -1 throws ArgumentOutOfRangeException.
			p_Param.strAxisActuator = comboActSize.Items[comboActSize.SelectedIndex].ToString() + comboActSpeed.Items[comboActSpeed.SelectedIndex].ToString() + Convert.ToInt32(comboActStroke.Items[comboActStroke.SelectedIndex]).ToString("D3"); //STRING SIZE1
			//WIDE SLIDER
			if(chkWideSlider.Visible == true && chkWideSlider.Checked == true)
			{
				// The flag is 1 only while the box is both visible and checked;
				// comboActStroke_SelectedIndexChanged hides the box for details whose nWideSlider
				// is not 1, so a hidden but checked box stores 0.
				p_Param.nWideSlider = 1;
			}
			else
			{
				p_Param.nWideSlider = 0;
			}

			//PG
			//FUNCTION
			p_Param.nPgFunc = comboPgFunc.SelectedIndex;
			//ALM
			Int32.TryParse(txtPgAlarm.Text, out nInt);
			p_Param.nPgAlarm = nInt;

			//RIGHT
			//HOME OUT
			p_Param.nHomeOut = comboHomeOut.SelectedIndex;
			//ZONE ENABLE
			p_Param.nZoneOutEnable = comboZoneOut.SelectedIndex;
			//OVER RIDE ENABLE
			p_Param.nOverRideUmu = comboOverRide.SelectedIndex;
			//ZONE 1
			double.TryParse(txtMmZone1.Text, out dbl);
			// Both zone positions go through the same millimetre-to-pulse conversion as the stroke
			// and rely on the same lead and pulse values.
			p_Param.nZone1 = m_pParent.GetMmToPulse(dbl, p_Param.nAxisLead, p_Param.nAxisPulse);
			//ZONE 2
			double.TryParse(txtMmZone2.Text, out dbl);
			p_Param.nZone2 = m_pParent.GetMmToPulse(dbl, p_Param.nAxisLead, p_Param.nAxisPulse);
			//IN-Pyousoku
			Int32.TryParse(txtInpLimit.Text, out nInt);
			p_Param.nInpLimit = nInt;
			//HOLD TIME
			Int32.TryParse(txtPushHoldTime.Text, out nInt);
			p_Param.nPushHoldTime = nInt;
			//OVER RIDE
			Int32.TryParse(txtOverRide.Text, out nInt);
			p_Param.nOverRideSu = nInt;
			//PGTIMER
			Int32.TryParse(txtPgCheckTimer.Text, out nInt);
			p_Param.nPgCheckTimer = nInt;
			//HOME SEARCH TIMER
			Int32.TryParse(txtLsSerchTimer.Text, out nInt);
			p_Param.nLsSerchTimer = nInt;
			//AUTO HOME
			p_Param.nHomeAutoHome = comboAutoHome.SelectedIndex;
			//EMG LOGIC
			if(rdoEmgLogic_B.Checked == true)
			{
				// Radio B maps to 0 and A to 1; with neither checked the field is left unchanged,
				// and the alarm clear field below behaves the same way.
				p_Param.nEMGLogic = 0;
			}
			else if(rdoEmgLogic_A.Checked == true)
			{
				p_Param.nEMGLogic = 1;
			}
			//ALM1 CLEAR
			if(rdoAlarmAutoClear_Muko.Checked == true)
			{
				p_Param.nAlarmAutoClear = 0;
			}
			else if(rdoAlarmAutoClear_Yuko.Checked == true)
			{
				p_Param.nAlarmAutoClear = 1;
			}
			//SOFT LIMIT
			p_Param.nSoftLimit = comboSoftLimit.SelectedIndex;
		}

		/// <summary>
		/// 指定にした文字数/文字コードを超えた場合に入力不可とします。
		/// </summary>
		/// <param name="p_nInputCode">入力文字コード</param>
		/// <param name="p_TextBox">対象テキストボックス</param>
		/// <param name="p_nMinCode">入力可能最小文字コード</param>
		/// <param name="p_nMaxCode">入力可能最大文字コード</param>
		/// <param name="p_nMaxLength">入力可能文字列長</param>
		/// <returns>true:OK</returns>
		public bool CheckInputText(int p_nInputCode, TextBox p_TextBox, int p_nMinCode, int p_nMaxCode, int p_nMaxLength)
		{
			// Backspace is always accepted; any other code must lie within the inclusive range,
			// and the text must still have room for one more character.
			bool blnRet = true;

			//BackSpace?
			if(p_nInputCode != Common.D_CHAR_CODE_BACK_SPACE)
			{
				//Code
				if((p_nInputCode < p_nMinCode) || (p_nMaxCode < p_nInputCode))
				{
					blnRet = false;
				}

				//Length
				if((p_TextBox.Text.Length - p_TextBox.SelectedText.Length) >= p_nMaxLength)
				{
					// Selected text is subtracted because typing replaces it: with a limit of 5,
					// text "12345" and "34" selected gives 5 - 2 = 3, so the key is allowed.
					blnRet = false;
				}
			}

			return blnRet;
		}

		/// <summary>
		/// 指定にした文字数/文字コードを超えた場合に入力不可とします（少数対応）。
		/// </summary>
		/// <param name="p_nInputCode">入力文字コード</param>
		/// <param name="p_strText">対象テキストボックスの文字列</param>
		/// <param name="p_nMinCode">入力可能最小文字コード</param>
		/// <param name="p_nMaxCode">入力可能最大文字コード</param>
		/// <param name="p_nMaxLength">入力可能文字列長</param>
		/// <returns>true:OK</returns>
		public bool CheckInputDoubleText(int p_nInputCode, string p_strText, int p_nMinCode, int p_nMaxCode, int p_nMaxLength)
		{
			// Differs from the TextBox overload in two ways: code 46 is let through alongside
			// backspace without the range and length tests, and the length test uses the whole
			// string with no allowance for a selection, so a full box rejects typing even over
			// selected text.
			bool blnRet = true;

			//BackSpace,DELETE?
			if(p_nInputCode != 46 && p_nInputCode != Common.D_CHAR_CODE_BACK_SPACE)
			{
				//Code
				if((p_nInputCode < p_nMinCode) || (p_nMaxCode < p_nInputCode))
				{
					blnRet = false;
				}

				//Length
				if((p_strText.Length) >= p_nMaxLength)
				{
					blnRet = false;
				}
			}

			return blnRet;
		}

		/// <summary>
		/// 指定にした数値の範囲内かチェックします。
		/// </summary>
		/// <param name="p_strInput">入力された文字列</param>
		/// <param name="p_nMin">最小値</param>
		/// <param name="p_nMax">最大値</param>
		/// <returns>true:OK</returns>
		public bool CheckInputText(string p_strInput, long p_nMin, long p_nMax)
		{
			// A parsing failure leaves nVal at 0, so text that is empty or not an integer passes
			// whenever the range includes 0. Both bounds are inclusive.
			bool blnRet = false;
			long nVal = 0;
			Int64.TryParse(p_strInput, out nVal);
			if((p_nMin <= nVal) && (nVal <= p_nMax))
			{
				blnRet = true;
			}
			return blnRet;
		}

		/// <summary>
		/// 指定にした数値の範囲内かチェックします（少数対応）。
		/// </summary>
		/// <param name="p_strInput">入力された文字列</param>
		/// <param name="p_nMin">最小値</param>
		/// <param name="p_nMax">最大値</param>
		/// <returns>true:OK</returns>
		public bool CheckInputDoubleText(string p_strInput, long p_nMin, long p_nMax)
		{
			// Same inclusive range test on a double; the long bounds are widened to double for the
			// comparison, and an unparsable string again counts as 0.
			bool blnRet = false;
			double dbl = 0;
			double.TryParse(p_strInput, out dbl);
			if((p_nMin <= dbl) && (dbl <= p_nMax))
			{
				blnRet = true;
			}
			return blnRet;
		}

		/// <summary>
		/// パラメータ構造体の値が規定値内であるかチェックします。
		/// </summary>
		/// <param name="p_Param">パラメータ</param>
		/// <returns>true:規定値内</returns>
		public bool CheckParamValue(Common.Parameter p_Param)
		{
			// Every check runs even after one has failed, and any single failure makes the result
			// false; the caller learns only that something is out of range, not which field.
			bool blnRet = true;
			// The size, speed and stroke indexes are checked against the new device list for the
			// New type and against the old list for either old type.
			ArrayList arrActList = Common.g_arrNewDeviceList;
			if(p_Param.nAxisMaOrXa != (int)Common.ActuatorTypeList.New)
			{
				arrActList = Common.g_arrOldDeviceList;
			}

			//HOME OFFSET
			if((p_Param.nHomeOffset < 1) || (65535 < p_Param.nHomeOffset))
			{
				// Home offset accepts 1 to 65535; the lower bound of 1 also rejects the 0 that
				// GetParamFromCtrl stores for an empty box.
				blnRet = false;
			}

			//HOME PUSH
			if((p_Param.nHomePush < 1) || (255 < p_Param.nHomePush))
			{
				blnRet = false;
			}

			//HOME VEL
			if((p_Param.nHomeVel < 1) || (60 < p_Param.nHomeVel))
			{
				blnRet = false;
			}

			//HOME OFS VEL
			if((p_Param.nHomeOfsVel < 1) || (60 < p_Param.nHomeOfsVel))
			{
				blnRet = false;
			}

			//HOME PUSH VEL
			if((p_Param.nHomePushVel < 1) || (60 < p_Param.nHomePushVel))
			{
				blnRet = false;
			}

			//YOSA
			//AXIS STROKE
			if((p_Param.nAxisStroke < 0) || (262143 < p_Param.nAxisStroke))
			{
				// Stroke here, and both zones further down, are pulse counts after conversion and
				// must fit within 0 to 262143.
				blnRet = false;
			}

			//AXIS LEAD
			if((p_Param.nAxisLead < 1) || (255 < p_Param.nAxisLead))
			{
				blnRet = false;
			}

			//AXIS PULSE
			if((p_Param.nAxisPulse < 1) || (65535 < p_Param.nAxisPulse))
			{
				blnRet = false;
			}

			//AXIS AUTO DRIVE
			if((p_Param.nAxisAutoDrv < 0) || (1 < p_Param.nAxisAutoDrv))
			{
				blnRet = false;
			}

			//YUSOU AXIS VEL
			if(p_Param.nAxisLead <= 2)
			{
				//MIN
				if(p_Param.nAxisJogHighVel < 1)
				{
					// The upper jog velocity limit grows with the lead: lead up to 2 allows 50, up
					// to 4 allows 100, up to 6 allows 150, up to 8 allows 200, up to 12 allows 300
					// and up to 36 allows 900. For example, lead 10 falls in the 12 bracket, so a
					// velocity of 301 fails. A lead above 36 matches no branch, and the jog
					// velocity is then not checked.
					blnRet = false;
				}
				//MAX
				if(50 < p_Param.nAxisJogHighVel)
				{
					blnRet = false;
				}
			}
			else if(p_Param.nAxisLead <= 4)
			{
				//MIN
				if(p_Param.nAxisJogHighVel < 1)
				{
					blnRet = false;
				}
				//MAX
				if(100 < p_Param.nAxisJogHighVel)
				{
					blnRet = false;
				}
			}
			else if(p_Param.nAxisLead <= 6)
			{
				//MIN
				if(p_Param.nAxisJogHighVel < 1)
				{
					blnRet = false;
				}
				//MAX
				if(150 < p_Param.nAxisJogHighVel)
				{
					blnRet = false;
				}
			}
			else if(p_Param.nAxisLead <= 8)
			{
				//MIN
				if(p_Param.nAxisJogHighVel < 1)
				{
					blnRet = false;
				}
				//MAX
				if(200 < p_Param.nAxisJogHighVel)
				{
					blnRet = false;
				}
			}
			else if(p_Param.nAxisLead <= 12)
			{
				//MIN
				if(p_Param.nAxisJogHighVel < 1)
				{
					blnRet = false;
				}
				//MAX
				if(300 < p_Param.nAxisJogHighVel)
				{
					blnRet = false;
				}
			}
			else if(p_Param.nAxisLead <= 36)
			{
				//MIN
				if(p_Param.nAxisJogHighVel < 1)
				{
					blnRet = false;
				}
				//MAX
				if(900 < p_Param.nAxisJogHighVel)
				{
					blnRet = false;
				}
			}

			//RADIO SIZE1
			if((p_Param.nAxisMaOrXa < 0) || (2 < p_Param.nAxisMaOrXa))
			{
				// The type value must be one of the three indexes 0 to 2.
				blnRet = false;
			}

			if(p_Param.nActuatorSize < 0 || p_Param.nActuatorSize > (arrActList.Count - 1))
			{
				// The nested checks descend only while each index is valid: size indexes the
				// device list, speed indexes that size's arrSpeedList and stroke indexes that
				// speed's arrDetailList. An out-of-range outer index therefore skips the casts and
				// lookups that would otherwise throw.
				blnRet = false;
			}
			else
			{
				Common.DeviceSize deviceSize = (Common.DeviceSize)arrActList[p_Param.nActuatorSize];
				if(p_Param.nActuatorSpeed < 0 || p_Param.nActuatorSpeed > (deviceSize.arrSpeedList.Count - 1))
				{
					blnRet = false;
				}
				else
				{
					Common.DeviceSpeed deviceSpeed = (Common.DeviceSpeed)deviceSize.arrSpeedList[p_Param.nActuatorSpeed];
					if(p_Param.nActuatorStroke < 0 || p_Param.nActuatorStroke > (deviceSpeed.arrDetailList.Count - 1))
					{
						blnRet = false;
					}
				}
			}

			//FUNCTION
			if((p_Param.nPgFunc < 0) || (1 < p_Param.nPgFunc))
			{
				blnRet = false;
			}

			//ALM
			if((p_Param.nPgAlarm < 0) || (65535 < p_Param.nPgAlarm))
			{
				blnRet = false;
			}

			//HOME OUT
			if((p_Param.nHomeOut < 0) || (7 < p_Param.nHomeOut))
			{
				// Home output takes 0 to 7 and zone enable 0 to 2, while the switches fed by the
				// two-item combo boxes filled in FrmParameter_Load accept only 0 or 1.
				blnRet = false;
			}

			//ZONE ENABLE
			if((p_Param.nZoneOutEnable < 0) || (2 < p_Param.nZoneOutEnable))
			{
				blnRet = false;
			}

			//ZONE 1
			if((p_Param.nZone1 < 0) || (262143 < p_Param.nZone1))
			{
				blnRet = false;
			}

			//ZONE 2
			if((p_Param.nZone2 < 0) || (262143 < p_Param.nZone2))
			{
				blnRet = false;
			}

			//HOLD TIME
			if((p_Param.nPushHoldTime < 0) || (255 < p_Param.nPushHoldTime))
			{
				blnRet = false;
			}

			//OVER RIDE ENABLE
			if((p_Param.nOverRideUmu < 0) || (1 < p_Param.nOverRideUmu))
			{
				blnRet = false;
			}

			//OVER RIDE
			if((p_Param.nOverRideSu < 0) || (100 < p_Param.nOverRideSu))
			{
				blnRet = false;
			}

			//PG TIMER
			if((p_Param.nPgCheckTimer < 0) || (255 < p_Param.nPgCheckTimer))
			{
				blnRet = false;
			}

			//AUTO HOME
			if((p_Param.nHomeAutoHome < 0) || (1 < p_Param.nHomeAutoHome))
			{
				blnRet = false;
			}

			//HOME SEARCH TIMER
			if((p_Param.nLsSerchTimer < 0) || (255 < p_Param.nLsSerchTimer))
			{
				blnRet = false;
			}

			//EMG LOGIC
			if((p_Param.nEMGLogic < 0) || (1 < p_Param.nEMGLogic))
			{
				blnRet = false;
			}

			//ALM1 CLEAR
			if((p_Param.nAlarmAutoClear < 0) || (1 < p_Param.nAlarmAutoClear))
			{
				blnRet = false;
			}

			//SOFT LIMIT
			if((p_Param.nSoftLimit < 0) || (1 < p_Param.nSoftLimit))
			{
				blnRet = false;
			}

			// All six reserved slots must stay within 0 to 255; slot 0 holds the second jog
			// velocity.
			if((p_Param.nReserved[0] < 0) || (255 < p_Param.nReserved[0]))
			{
				blnRet = false;
			}

			if((p_Param.nReserved[1] < 0) || (255 < p_Param.nReserved[1]))
			{
				blnRet = false;
			}
			if((p_Param.nReserved[2] < 0) || (255 < p_Param.nReserved[2]))
			{
				blnRet = false;
			}
			if((p_Param.nReserved[3] < 0) || (255 < p_Param.nReserved[3]))
			{
				blnRet = false;
			}

			if((p_Param.nReserved[4] < 0) || (255 < p_Param.nReserved[4]))
			{
				blnRet = false;
			}
			if((p_Param.nReserved[5] < 0) || (255 < p_Param.nReserved[5]))
			{
				blnRet = false;
			}

			return blnRet;
		}

		/// <summary>
		/// パラメータをアップロードした時の状態に表示します。
		/// </summary>
		/// <param name="p_bFlg">true:プログレスバー表示</param>
		/// <param name="p_nMaxValue">MAX値</param>
		/// <param name="p_strMsg">表示メッセージ</param>
		public void DispProgressBar(bool p_bFlg, int p_nMaxValue, string p_strMsg)
		{
			// When shown, the progress restarts at 0 with the new maximum and message; hiding also
			// clears the label text.
			if(p_bFlg == true)
			{
				status.Visible = true;
				barStatus.Value = 0;
				barStatus.Maximum = p_nMaxValue;
				lblStatus.Text = p_strMsg;
			}
			else
			{
				status.Visible = false;
				lblStatus.Text = "";
			}
			// DoEvents processes pending window messages, so the status strip appears or
			// disappears at once even if the caller goes on with long work on the UI thread.
			Application.DoEvents();
		}

		/// <summary>
		/// リードパルスの値が異常値か判定
		/// </summary>
		/// <returns></returns>
		public bool CheckLeadPulse()
		{
			bool blnRet = true;

			// Only emptiness is tested; text that is not a number still passes.
			if(this.txtAxisLead.Text.Length <= 0 || this.txtAxisPulse.Text.Length <= 0)
			{
				blnRet = false;
			}

			return blnRet;
		}

		/// <summary>
		/// ストロークの値が異常値か判定
		/// </summary>
		/// <returns></returns>
		public bool CheckStroke()
		{
			bool blnRet = true;

			// Only an empty stroke box fails; its content is not parsed here.
			if(this.txtAxisMmStroke.Text.Length <= 0)
			{
				blnRet = false;
			}

			return blnRet;
		}

		/// <summary>
		/// パラメータ違いを確認する
		/// </summary>
		/// <param name="p_srcParam"></param>
		/// <param name="p_dscParam"></param>
		/// <returns></returns>
		public bool CollationParam(Common.Parameter p_srcParam, Common.Parameter p_dscParam, out string p_strErr)
		{
			// Returns true only when every compared field matches; the names of differing fields
			// are collected and reported in p_strErr, one line per section.
			bool blnRet = true;
			string strErr = "";

			p_strErr = "";

			//HOME
			if(p_srcParam.nHomeOffset != p_dscParam.nHomeOffset)
			{
				strErr += "OFFSET" + ",";
				blnRet = false;
			}
			if(p_srcParam.nHomePush != p_dscParam.nHomePush)
			{
				strErr += "PUSH" + ",";
				blnRet = false;
			}
			if(p_srcParam.nHomeVel != p_dscParam.nHomeVel)
			{
				strErr += "VEL" + ",";
				blnRet = false;
			}
			if(p_srcParam.nHomeOfsVel != p_dscParam.nHomeOfsVel)
			{
				strErr += "OFSVEL" + ",";
				blnRet = false;
			}
			if(p_srcParam.nHomePushVel != p_dscParam.nHomePushVel)
			{
				strErr += "PUSHVEL" + ",";
				blnRet = false;
			}
			if(strErr.Length > 0)
			{
				// Drops the trailing comma and prefixes the section title from resource 673. If
				// OFFSET and VEL differ, the line reads "<title> :OFFSET,VEL" followed by CRLF.
				// strErr is then reset so the next section starts empty, and a section with no
				// differences adds no line.
				p_strErr += "<" + Common.GetResourceStr(673) + "> :" + strErr.Substring(0, strErr.Length -1) + "\r\n";
				strErr = "";
			}

			//SLIDER
			if(p_srcParam.nAxisStroke != p_dscParam.nAxisStroke)
			{
				strErr += "STROKE" + ",";
				blnRet = false;
			}
			if(p_srcParam.nAxisLead != p_dscParam.nAxisLead)
			{
				strErr += "LEAD" + ",";
				blnRet = false;
			}
			if(p_srcParam.nAxisPulse != p_dscParam.nAxisPulse)
			{
				strErr += "PULSE" + ",";
				blnRet = false;
			}
			if(p_srcParam.nAxisAutoDrv != p_dscParam.nAxisAutoDrv)
			{
				strErr += "AUTODRIVE" + ",";
				blnRet = false;
			}
			if(p_srcParam.nAxisJogHighVel != p_dscParam.nAxisJogHighVel)
			{
				strErr += "JOGVEL" + ",";
				blnRet = false;
			}
			// nReserved[0] is compared under the label JOGVEL2, matching its use as the second jog
			// velocity.
			if(p_srcParam.nReserved[0] != p_dscParam.nReserved[0])
			{
				strErr += "JOGVEL2" + ",";
				blnRet = false;
			}
			if(p_srcParam.nAxisMaOrXa != p_dscParam.nAxisMaOrXa)
			{
				strErr += "TYPE" + ",";
				blnRet = false;
			}
			// The actuator is compared through its combined code string rather than through the
			// separate size, speed and stroke indexes.
			if(p_srcParam.strAxisActuator != p_dscParam.strAxisActuator)
			{
				strErr += "ACTUATOR" + ",";
				blnRet = false;
			}
			if(p_srcParam.nWideSlider != p_dscParam.nWideSlider)
			{
				strErr += "WIDE SLIDER" + ",";
				blnRet = false;
			}
			if(strErr.Length > 0)
			{
				p_strErr += "<" + Common.GetResourceStr(675) + "> :" + strErr.Substring(0, strErr.Length - 1) + "\r\n";
				strErr = "";
			}
		
			//PG
			if(p_srcParam.nPgFunc != p_dscParam.nPgFunc)
			{
				strErr += "FUNCTION" + ",";
				blnRet = false;
			}
			if(p_srcParam.nPgAlarm != p_dscParam.nPgAlarm)
			{
				strErr += "ALM" + ",";
				blnRet = false;
			}
			if(strErr.Length > 0)
			{
				p_strErr += "<" + Common.GetResourceStr(676) + "> :" + strErr.Substring(0, strErr.Length - 1) + "\r\n";
				strErr = "";
			}

			//OUTPUT
			if(p_srcParam.nHomeOut != p_dscParam.nHomeOut)
			{
				strErr += "HOME OUT" + ",";
				blnRet = false;
			}
			if(p_srcParam.nZoneOutEnable != p_dscParam.nZoneOutEnable)
			{
				strErr += "ZONE ENABLE" + ",";
				blnRet = false;
			}
			if(p_srcParam.nZone1 != p_dscParam.nZone1)
			{
				strErr += "ZONE1" + ",";
				blnRet = false;
			}
			if(p_srcParam.nZone2 != p_dscParam.nZone2)
			{
				strErr += "ZONE2" + ",";
				blnRet = false;
			}
			if(p_srcParam.nInpLimit != p_dscParam.nInpLimit)
			{
				strErr += "IN-P WID" + ",";
				blnRet = false;
			}
			if(p_srcParam.nPushHoldTime != p_dscParam.nPushHoldTime)
			{
				strErr += "HOLD TIME" + ",";
				blnRet = false;
			}
			if(p_srcParam.nOverRideUmu != p_dscParam.nOverRideUmu)
			{
				strErr += "O-R ENABLE" + ",";
				blnRet = false;
			}
			if(p_srcParam.nOverRideSu != p_dscParam.nOverRideSu)
			{
				strErr += "OVER RIDE" + ",";
				blnRet = false;
			}
			if(strErr.Length > 0)
			{
				p_strErr += "<" + Common.GetResourceStr(677) + "> :" + strErr.Substring(0, strErr.Length - 1) + "\r\n";
				strErr = "";
			}

			//OTHER
			if(p_srcParam.nPgCheckTimer != p_dscParam.nPgCheckTimer)
			{
				strErr += "PG TIMER" + ",";
				blnRet = false;
			}
			if(p_srcParam.nHomeAutoHome != p_dscParam.nHomeAutoHome)
			{
				strErr += "AUTO HOME" + ",";
				blnRet = false;
			}
			if(p_srcParam.nLsSerchTimer != p_dscParam.nLsSerchTimer)
			{
				strErr += "LS TIMER" + ",";
				blnRet = false;
			}
			if(p_srcParam.nEMGLogic != p_dscParam.nEMGLogic)
			{
				strErr += "EMG LOGIC" + ",";
				blnRet = false;
			}
			if(p_srcParam.nAlarmAutoClear != p_dscParam.nAlarmAutoClear)
			{
				strErr += "ALM1 CLEAR" + ",";
				blnRet = false;
			}
			if(p_srcParam.nSoftLimit != p_dscParam.nSoftLimit)
			{
				strErr += "SOFT LIMIT" + ",";
				blnRet = false;
			}
			if(strErr.Length > 0)
			{
				p_strErr += "<" + Common.GetResourceStr(678) + "> :" + strErr.Substring(0, strErr.Length - 1) + "\r\n";
				strErr = "";
			}

			// p_strErr is an empty string whenever the result is true, since a line is added only
			// for a section with at least one difference.
			return blnRet;
		}

		/// <summary>
		/// Fills p_arrParam with one Parameter per row of the default file for p_nActType, then
		/// applies the shared settings from the common file to each row. Returns true only when
		/// both files exist and are read without error. On any failure a message is shown, and
		/// because the list is cleared first, it may be left empty or partly filled.
		/// </summary>
		public bool GetDefaultParam(ArrayList p_arrParam, bool p_bWithPG, bool p_bWideSlider, int p_nActType)
		{
			bool ret = false;
			string[] arrData;
			string strFilePath = "";

			p_arrParam.Clear();
			if(p_nActType == (int)Common.ActuatorTypeList.New)
			{
				// The New type reads D_DEFAULT_NEW_PARAM_FILE and either old type reads
				// D_DEFAULT_OLD_PARAM_FILE, both in the executable's folder.
				strFilePath = Application.StartupPath + "\\" + Common.D_DEFAULT_NEW_PARAM_FILE;
			}
			else
			{
				strFilePath = Application.StartupPath + "\\" + Common.D_DEFAULT_OLD_PARAM_FILE;
			}
			if(File.Exists(strFilePath) == true)
			{
				// Both files are read as Shift_JIS text; every line has its quotes stripped and is
				// split on commas.
				StreamReader sr =
					new StreamReader(
					strFilePath,
					Encoding.GetEncoding("shift_jis"));

				try
				{
					// ファイルがUpLoadファイルであるかをチェック
					if(sr.Peek() < 0)
					{
						Common.DispMessage(26);
						sr.Close();
						return ret;
					}
					arrData = sr.ReadLine().Replace("\"", "").Split(',');
					// The header must name the kind as D_KIND_NAME or "XA-TC1" and the file type
					// as "XA-STDPRM"; an empty file or any other header shows message 26 and
					// returns false.
					if((arrData[0] != Common.D_KIND_NAME && arrData[0] != "XA-TC1") || (arrData[1] != "XA-STDPRM" && arrData[1] != "XA-STDPRM"))
					{
						Common.DispMessage(26);
						sr.Close();
						return ret;
					}
					//コマンドの個数を読み込んでおく・・・コマンドの個数分でループを組むため
					arrData = sr.ReadLine().Replace("\"", "").Split(',');
					// The second line gives the row count, and exactly that many lines are read.
					// If the file runs out first, ReadLine returns null and the following Replace
					// throws inside the try, ending in the catch.
					int nCommandKoNum = Convert.ToInt32(arrData[0]);
					for(int i = 0; i < nCommandKoNum; i++)
					{
						Common.Parameter paramRow = new Common.Parameter();
						// Field 0 of each row is a caption and is skipped, so values start at
						// index 1 in this fixed order: home offset, push, velocity, offset
						// velocity, push velocity, stroke, lead, pulse, auto drive, jog velocity,
						// second jog velocity, then the actuator code.
						int nIndex = 1;
						//キャプションの処理
						arrData = sr.ReadLine().Replace("\"", "").Split(',');
						//HOME OFFSET
						paramRow.nHomeOffset = Convert.ToInt64(arrData[nIndex]);
						nIndex++;
						//HOME PUSH
						paramRow.nHomePush = Convert.ToInt64(arrData[nIndex]);
						nIndex++;
						//HOME VEL
						paramRow.nHomeVel = Convert.ToInt64(arrData[nIndex]);
						nIndex++;
						//HOME OFS VEL
						paramRow.nHomeOfsVel = Convert.ToInt64(arrData[nIndex]);
						nIndex++;
						//HOME PUSH VEL
						paramRow.nHomePushVel = Convert.ToInt64(arrData[nIndex]);
						nIndex++;
						//AXIS STROKE
						paramRow.nAxisStroke = Convert.ToInt64(arrData[nIndex]);
						nIndex++;
						//AXIS LEAD
						paramRow.nAxisLead = Convert.ToInt64(arrData[nIndex]);
						nIndex++;
						//AXIS PULSE
						paramRow.nAxisPulse = Convert.ToInt64(arrData[nIndex]);
						nIndex++;
						//AXIS AUTO DRV
						paramRow.nAxisAutoDrv = Convert.ToInt64(arrData[nIndex]);
						nIndex++;
						//AXIS JOG HIGH VEL
						paramRow.nAxisJogHighVel = Convert.ToInt64(arrData[nIndex]);
						nIndex++;
						//AXIS JOG HIGH VEL 2
						paramRow.nReserved[0] = Convert.ToInt64(arrData[nIndex]);
						nIndex++;

						string strActParam = "";
						string strActSize = "";
						string strActSpeed = "";
						int intActStroke = 0;

						//ACTUATOR
						paramRow.strAxisActuator = arrData[nIndex];
						nIndex++;
						strActParam = paramRow.strAxisActuator;
						// The code is cut at fixed positions: three characters of size, one of
						// speed and three digits of stroke, so a code ending in "050" gives stroke
						// 50. A code shorter than seven characters makes Substring throw and lands
						// in the catch.
						strActSize = strActParam.Substring(0, 3);
						strActSpeed = strActParam.Substring(3, 1);
						intActStroke = Convert.ToInt32(strActParam.Substring(4, 3));

						// ACTUATOR PARAMTER
						paramRow.nActuatorSize = m_pParent.SizeStrToSizeIdx(strActSize, p_nActType);
						string strAfterSpeed = "";
						paramRow.nActuatorSpeed = m_pParent.ReverseSpeedValue(paramRow.nActuatorSize, strActSpeed, out strAfterSpeed, p_nActType);
						paramRow.nActuatorStroke = m_pParent.StrokeStrToStrokeIdx(paramRow.nActuatorSize, paramRow.nActuatorSpeed, intActStroke, p_nActType);

						// RADIO TYPE
						paramRow.nAxisMaOrXa = p_nActType;

						// Type and wide slider come from the arguments, not the file;
						// Convert.ToInt32 maps true to 1 and false to 0.
						paramRow.nWideSlider = Convert.ToInt32(p_bWideSlider);

						//読み込んだ行のArrayListへのメンバーの追加
						p_arrParam.Add(paramRow);
					}
				}

				catch(Exception ex)
				{
					// Any conversion or read error is shown by its exception message and returns
					// false, and the finally block closes the reader on every exit path.
					MessageBox.Show(ex.Message, Application.ProductName);
					return ret;
				}

				finally
				{
					sr.Close();
				}

				//出力・ハージンファイル読み込み
				strFilePath = Application.StartupPath + "\\" + Common.D_COMMON_PARAM_FILE;
				if(System.IO.File.Exists(strFilePath) == true)
				{
					try
					{
						sr =
							new StreamReader(
							strFilePath,
							Encoding.GetEncoding("shift_jis"));

						// ファイルがUpLoadファイルであるかをチェック
						if(sr.Peek() < 0)
						{
							Common.DispMessage(27);
							sr.Close();
							return ret;
						}
						arrData = sr.ReadLine().Replace("\"", "").Split(',');
						// Unlike the standard file, the common header must name D_KIND_NAME
						// exactly, with type "XA-CMNPRM"; otherwise message 27 is shown.
						if(arrData[0] != Common.D_KIND_NAME || arrData[1] != "XA-CMNPRM")
						{
							Common.DispMessage(27);
							sr.Close();
							return ret;
						}
						Common.Parameter paramOut = new Common.Parameter();
						//キャプションの処理
						arrData = sr.ReadLine().Replace("\"", "").Split(',');
						// After a caption line comes the PG function line. Column 2 holds the
						// value for a unit with PG and column 1 the value without, chosen by
						// p_bWithPG; the alarm line below uses the same choice.
						arrData = sr.ReadLine().Replace("\"", "").Split(',');
						if(p_bWithPG == true)
						{
							//FUNCTION
							paramOut.nPgFunc = Convert.ToInt64(arrData[2]);
						}
						else
						{
							//FUNCTION
							paramOut.nPgFunc = Convert.ToInt64(arrData[1]);
						}

						arrData = sr.ReadLine().Replace("\"", "").Split(',');
						if(p_bWithPG == true)
						{
							//ALM
							paramOut.nPgAlarm = Convert.ToInt64(arrData[2]);
						}
						else
						{
							//ALM
							paramOut.nPgAlarm = Convert.ToInt64(arrData[1]);
						}
						//キャプションの処理
						arrData = sr.ReadLine().Replace("\"", "").Split(',');
						// A caption line precedes the eight output settings, each taken from
						// column 1 of its own line in fixed order.
						arrData = sr.ReadLine().Replace("\"", "").Split(',');
						//HOME OUT
						paramOut.nHomeOut = Convert.ToInt64(arrData[1]);
						arrData = sr.ReadLine().Replace("\"", "").Split(',');
						//ZONE ENABLE
						paramOut.nZoneOutEnable = Convert.ToInt64(arrData[1]);
						arrData = sr.ReadLine().Replace("\"", "").Split(',');
						//ZONE 1
						paramOut.nZone1 = Convert.ToInt64(arrData[1]);
						arrData = sr.ReadLine().Replace("\"", "").Split(',');
						//ZONE 2
						paramOut.nZone2 = Convert.ToInt64(arrData[1]);
						arrData = sr.ReadLine().Replace("\"", "").Split(',');
						//IN-P WID
						paramOut.nInpLimit = Convert.ToInt64(arrData[1]);
						arrData = sr.ReadLine().Replace("\"", "").Split(',');
						//HOLD TIME
						paramOut.nPushHoldTime = Convert.ToInt64(arrData[1]);
						arrData = sr.ReadLine().Replace("\"", "").Split(',');
						//O-R ENABLE
						paramOut.nOverRideUmu = Convert.ToInt64(arrData[1]);
						arrData = sr.ReadLine().Replace("\"", "").Split(',');
						//OVER RIDE
						paramOut.nOverRideSu = Convert.ToInt64(arrData[1]);

						//キャプションの処理
						arrData = sr.ReadLine().Replace("\"", "").Split(',');
						// Another caption line precedes the five remaining settings. Soft limit
						// and nHinsyu are not read from the file; they are set to 0 below.
						arrData = sr.ReadLine().Replace("\"", "").Split(',');
						//PG TIMER
						paramOut.nPgCheckTimer = Convert.ToInt64(arrData[1]);
						arrData = sr.ReadLine().Replace("\"", "").Split(',');
						//AUTO HOME
						paramOut.nHomeAutoHome = Convert.ToInt64(arrData[1]);
						arrData = sr.ReadLine().Replace("\"", "").Split(',');
						//LS TIMER
						paramOut.nLsSerchTimer = Convert.ToInt64(arrData[1]);
						arrData = sr.ReadLine().Replace("\"", "").Split(',');
						//EMG LOGIC
						paramOut.nEMGLogic = Convert.ToInt64(arrData[1]);
						arrData = sr.ReadLine().Replace("\"", "").Split(',');
						//ALM1 CLEAR
						paramOut.nAlarmAutoClear = Convert.ToInt64(arrData[1]);
						//SOFT LIMIT
						paramOut.nSoftLimit = 0L;

						paramOut.nHinsyu = 0L;
						//共通データをARRAYLISTにコピー
						for(int i = 0; i < p_arrParam.Count; i++)
						{
							// Each row in the list receives the same common values, overwriting
							// whatever those fields held.
							Common.Parameter param = (Common.Parameter)p_arrParam[i];
							//FUNCTION
							param.nPgFunc = paramOut.nPgFunc;
							//ALM
							param.nPgAlarm = paramOut.nPgAlarm;
							//HOME OUT
							param.nHomeOut = paramOut.nHomeOut;
							//ZONE ENABLE
							param.nZoneOutEnable = paramOut.nZoneOutEnable;
							//ZONE 1
							param.nZone1 = paramOut.nZone1;
							//ZONE 2
							param.nZone2 = paramOut.nZone2;
							//IN-P WID
							param.nInpLimit = paramOut.nInpLimit;
							//HOLD TIME
							param.nPushHoldTime = paramOut.nPushHoldTime;
							//O-R ENABLE
							param.nOverRideUmu = paramOut.nOverRideUmu;
							//OVER RIDE
							param.nOverRideSu = paramOut.nOverRideSu;
							//PG TIMER
							param.nPgCheckTimer = paramOut.nPgCheckTimer;
							//AUTO HOME
							param.nHomeAutoHome = paramOut.nHomeAutoHome;
							//LS TIMER
							param.nLsSerchTimer = paramOut.nLsSerchTimer;
							//EMG LOGIC
							param.nEMGLogic = paramOut.nEMGLogic;
							//ALM1 CLEAR
							param.nAlarmAutoClear = paramOut.nAlarmAutoClear;
							//SOFT LIMIT
							param.nSoftLimit = paramOut.nSoftLimit;
							//PARAM HINSYU
							param.nHinsyu = paramOut.nHinsyu;
						}
					}

					catch(Exception ex)
					{
						MessageBox.Show(ex.Message, Application.ProductName);
						return ret;
					}

					finally
					{
						sr.Close();
					}

					// Reached only when both files were read with no early return and no
					// exception.
					ret = true;
				}
                else
                {
                    // A missing common file shows the same message 26 as a missing standard file,
                    // and the rows already loaded stay in the list.
                    Common.DispMessage(26);
                }
			}
			else
			{
                Common.DispMessage(26);
			}

			return ret;
		}
		
		/// <summary>
		/// mm/deg選択時
		/// </summary>
		public void mmDegChange()
		{
			// Switches the speed labels to deg/sec and the position labels to deg; DegmmChange
			// puts the mm units back on the same nine labels.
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

		#endregion

		#region プライベートメソッド
		/// <summary>
		/// deg/mm選択時
		/// </summary>
		private void DegmmChange()
		{
			// Counterpart of mmDegChange, called by FrmParameter_Load when frmMain.TypeRR_TC1 is
			// false.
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
		#endregion

		protected override void Dispose( bool disposing )
		{
			// The designer's component container is released only on an explicit Dispose, and the
			// base form then does its own cleanup.
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region イベントハンドラ
		/// <summary>
		/// フォームロード時処理
		/// </summary>
		private void FrmParameter_Load(object sender, System.EventArgs e)
		{
			Common.InitFormDisp(this);

			//無効・有効の選択肢
			object[] arrItems = new object[] { Common.GetResourceStr(692), Common.GetResourceStr(693) };
			// The same two resource texts fill five combo boxes, so index 0 or 1 are the only
			// selections, matching the 0-to-1 ranges in CheckParamValue.
			comboAxisAutoDrv.Items.AddRange(arrItems);
			comboPgFunc.Items.AddRange(arrItems);
			comboOverRide.Items.AddRange(arrItems);
			comboAutoHome.Items.AddRange(arrItems);
			comboSoftLimit.Items.AddRange(arrItems);

			//現在のアクチュエータの種類で一覧を表示
			m_bDispData = true;
			// With m_bDispData set just above, checking a type radio here does not make the
			// handlers rebuild the lists a second time.
			if(Common.g_DeviceData.nActuatorKind == (int)Common.ActuatorTypeList.New)
			{
				DispDeviceList(Common.g_arrNewDeviceList);
				optType_Standard.Checked = true;
			}
			else
			{
				DispDeviceList(Common.g_arrOldDeviceList);
				if(Common.g_DeviceData.nActuatorKind == (int)Common.ActuatorTypeList.Old_Horizontal)
				{
					optType_Suihei.Checked = true;
				}
				else
				{
					optType_VType.Checked = true;
				}
			}
			// Must be cleared here, otherwise later user changes would not refill the speed and
			// stroke lists.
			m_bDispData = false;

			//表示単位
			if(frmMain.TypeRR_TC1 == true)
			{
				mmDegChange();
			}
			else
			{
				DegmmChange();
			}

			//接続中はコントローラのパラメータを表示
			if(Common.g_Comm.IsOpen == true)
			{
				// While the connection is open, the controller's current values are loaded through
				// GetParamData; otherwise the controls keep their initial contents.
				GetParamData();
			}
		}

		/// <summary>
		/// 軸形式に合うアクチュエータ一覧 (標準:新、平行・Ｖ型:旧)
		/// </summary>
		private ArrayList ActList
		{
			// Standard selects the new device list and either old type the old list;
			// CheckParamValue makes the same choice from nAxisMaOrXa.
			get { return optType_Standard.Checked ? Common.g_arrNewDeviceList : Common.g_arrOldDeviceList; }
		}

		/// <summary>
		/// 軸形式（標準）変更時
		/// </summary>
		private void optType_Standard_CheckedChanged(object sender, System.EventArgs e)
		{
			// Fires both when Standard becomes checked and when it becomes unchecked, so moving
			// between Standard and an old type rebuilds the list. Moving between the two old types
			// does not change this radio and so never reaches this handler.
			if(m_bDispData == false)
			{
				DispDeviceList(ActList);
			}
		}

		/// <summary>
		/// サイズ選択変更時
		/// </summary>
		private void comboActSize_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			ArrayList arrActList = ActList;
			int nSize = comboActSize.SelectedIndex;

			// Rebuilding is skipped while m_bDispData is set or when no valid size is selected.
			if(m_bDispData == false && 0 <= nSize && nSize < arrActList.Count)
			{
				Common.DeviceSize deviceSize = (Common.DeviceSize)arrActList[nSize];
				comboActSpeed.Items.Clear();
				for(int i = 0; i < deviceSize.arrSpeedList.Count; i++)
				{
					comboActSpeed.Items.Add(((Common.DeviceSpeed)deviceSize.arrSpeedList[i]).strSpeed);
				}
				// Selecting the first speed raises comboActSpeed_SelectedIndexChanged, which
				// refills the strokes and in turn updates the wide slider box, so one size change
				// cascades through all three lists.
				comboActSpeed.SelectedIndex = 0;
			}
		}

		/// <summary>
		/// スピード選択変更時
		/// </summary>
		private void comboActSpeed_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			ArrayList arrActList = ActList;
			int nSize = comboActSize.SelectedIndex;
			int nSpeed = comboActSpeed.SelectedIndex;

			if(m_bDispData == false && 0 <= nSize && nSize < arrActList.Count && 0 <= nSpeed)
			{
				Common.DeviceSize deviceSize = (Common.DeviceSize)arrActList[nSize];
				Common.DeviceSpeed deviceSpeed = (Common.DeviceSpeed)deviceSize.arrSpeedList[nSpeed];
				comboActStroke.Items.Clear();
				for(int i = 0; i < deviceSpeed.arrDetailList.Count; i++)
				{
					comboActStroke.Items.Add(((Common.DeviceDetail)deviceSpeed.arrDetailList[i]).nStroke.ToString());
				}
				// Selecting the first stroke raises comboActStroke_SelectedIndexChanged, which
				// decides whether the wide slider box is visible.
				comboActStroke.SelectedIndex = 0;
			}
		}

		/// <summary>
		/// ストローク選択変更時
		/// </summary>
		private void comboActStroke_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			ArrayList arrActList = ActList;
			int nSize = comboActSize.SelectedIndex;
			int nSpeed = comboActSpeed.SelectedIndex;
			int nStroke = comboActStroke.SelectedIndex;

			if(m_bDispData == false && 0 <= nSize && nSize < arrActList.Count && 0 <= nSpeed && 0 <= nStroke)
			{
				Common.DeviceSize deviceSize = (Common.DeviceSize)arrActList[nSize];
				Common.DeviceSpeed deviceSpeed = (Common.DeviceSpeed)deviceSize.arrSpeedList[nSpeed];
				Common.DeviceDetail deviceDetail = (Common.DeviceDetail)deviceSpeed.arrDetailList[nStroke];
				// The box is shown only for details whose nWideSlider is 1; GetParamFromCtrl
				// ignores the box while it is hidden.
				chkWideSlider.Visible = (deviceDetail.nWideSlider == 1);
			}
		}

		/// <summary>
		/// [ファイル保存]ボタン押下時
		/// </summary>
		private void cmdParaSave_Click(object sender, System.EventArgs e)
		{
			string strErrMessage = "";

			// An empty required field is reported with resources 7 and 8. Otherwise the values are
			// read and range-checked, and they are saved only if every check passes; a failed
			// check shows resources 1524 and 1525.
			if(IsExistEmpty() == false)
			{
				Common.Parameter param = new Common.Parameter();
				GetParamFromCtrl(param);
				if(CheckParamValue(param))
				{
					SaveParamData(param);
				}
				else
				{
					strErrMessage += Common.GetResourceStr(1524) + "\r\n";		//1524:下記の値が入力されていません。
					strErrMessage += Common.GetResourceStr(1525);				//1525:再度、パラメータを入力してください。
					MessageBox.Show(strErrMessage, Application.ProductName);
				}
			}
			else
			{
				strErrMessage += Common.GetResourceStr(7) + "\r\n";			//7:下記のパラメータが入力されていません。
				strErrMessage += Common.GetResourceStr(8);					//8:再度  パラメータを入力してください。
				MessageBox.Show(strErrMessage, Application.ProductName);
			}
		}
		#endregion
	}
}
