namespace XA_PTC1
{
	partial class FrmParameter
	{
		#region ■フィールド

		/// <summary>
		/// 親画面
		/// </summary>
		private frmMain m_pParent;

		/// <summary>
		/// 印刷情報
		/// </summary>
		private Common.PrintInfo m_PrintInfo = new Common.PrintInfo();

		/// <summary>
		/// データ表示中フラグ
		/// </summary>
		private bool m_bDispData;

		#endregion

		/// <summary>
		/// コンストラクタ
		/// </summary>
		public FrmParameter()
		{
			//
			// Windows フォーム デザイナ サポートに必要です。
			//
			InitializeComponent();
		}

		/// <summary>
		/// 親画面
		/// </summary>
		public frmMain frmMain
		{
			get { return m_pParent; }
			set { m_pParent = value; }
		}

		/// <summary>
		/// 必要なデザイナ変数です。
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		#region Windows フォーム デザイナで生成されたコード

		/// <summary>
		/// デザイナ サポートに必要なメソッドです。このメソッドの内容を
		/// コード エディタで変更しないでください。
		/// </summary>
		private void InitializeComponent()
		{
			this.SSTabPrm = new System.Windows.Forms.TabControl();
			this._SSTabPrm_TabPage0 = new System.Windows.Forms.TabPage();
			this.txtHomeOffset = new System.Windows.Forms.TextBox();
			this.lblHomeOffset = new System.Windows.Forms.Label();
			this.lblUnit_1 = new System.Windows.Forms.Label();
			this.txtHomePush = new System.Windows.Forms.TextBox();
			this.lblHomePush = new System.Windows.Forms.Label();
			this.txtHomeVel = new System.Windows.Forms.TextBox();
			this.lblHomeVel = new System.Windows.Forms.Label();
			this.lblUnit_2 = new System.Windows.Forms.Label();
			this.txtHomeOfsVel = new System.Windows.Forms.TextBox();
			this.lblHomeOfsVel = new System.Windows.Forms.Label();
			this.lblUnit_3 = new System.Windows.Forms.Label();
			this.txtHomePushVel = new System.Windows.Forms.TextBox();
			this.lblHomePushVel = new System.Windows.Forms.Label();
			this.lblUnit_4 = new System.Windows.Forms.Label();
			this._SSTabPrm_TabPage1 = new System.Windows.Forms.TabPage();
			this.txtAxisMmStroke = new System.Windows.Forms.TextBox();
			this.lblAxisMmStroke = new System.Windows.Forms.Label();
			this.lblUnit_5 = new System.Windows.Forms.Label();
			this.txtAxisLead = new System.Windows.Forms.TextBox();
			this.lblAxisLead = new System.Windows.Forms.Label();
			this.lblUnit_6 = new System.Windows.Forms.Label();
			this.txtAxisPulse = new System.Windows.Forms.TextBox();
			this.lblAxisPulse = new System.Windows.Forms.Label();
			this.lblUnit_7 = new System.Windows.Forms.Label();
			this.comboAxisAutoDrv = new System.Windows.Forms.ComboBox();
			this.lblAxisAutoDrv = new System.Windows.Forms.Label();
			this.txtJogHighVel = new System.Windows.Forms.TextBox();
			this.lblJogHighVel = new System.Windows.Forms.Label();
			this.lblUnit_8 = new System.Windows.Forms.Label();
			this.txtJogHighVel2 = new System.Windows.Forms.TextBox();
			this.lblJogHighVel2 = new System.Windows.Forms.Label();
			this.label4 = new System.Windows.Forms.Label();
			this.fraAxisType = new System.Windows.Forms.GroupBox();
			this.optType_Suihei = new System.Windows.Forms.RadioButton();
			this.optType_VType = new System.Windows.Forms.RadioButton();
			this.optType_Standard = new System.Windows.Forms.RadioButton();
			this.fraActuator = new System.Windows.Forms.GroupBox();
			this.comboActSize = new System.Windows.Forms.ComboBox();
			this.comboActSpeed = new System.Windows.Forms.ComboBox();
			this.comboActStroke = new System.Windows.Forms.ComboBox();
			this.chkWideSlider = new System.Windows.Forms.CheckBox();
			this.lblActSize = new System.Windows.Forms.Label();
			this.lblActSpeed = new System.Windows.Forms.Label();
			this.lblActStroke = new System.Windows.Forms.Label();
			this._SSTabPrm_TabPage2 = new System.Windows.Forms.TabPage();
			this.comboPgFunc = new System.Windows.Forms.ComboBox();
			this.lblPgFunc = new System.Windows.Forms.Label();
			this.txtPgAlarm = new System.Windows.Forms.TextBox();
			this.lblPgAlarm = new System.Windows.Forms.Label();
			this.lblUnit_9 = new System.Windows.Forms.Label();
			this._SSTabPrm_TabPage3 = new System.Windows.Forms.TabPage();
			this.comboHomeOut = new System.Windows.Forms.ComboBox();
			this.lblHomeOut = new System.Windows.Forms.Label();
			this.comboZoneOut = new System.Windows.Forms.ComboBox();
			this.lblZoneOut = new System.Windows.Forms.Label();
			this.txtMmZone1 = new System.Windows.Forms.TextBox();
			this.lblMmZone1 = new System.Windows.Forms.Label();
			this.lblUnit_10 = new System.Windows.Forms.Label();
			this.txtMmZone2 = new System.Windows.Forms.TextBox();
			this.lblMmZone2 = new System.Windows.Forms.Label();
			this.lblUnit_11 = new System.Windows.Forms.Label();
			this.txtInpLimit = new System.Windows.Forms.TextBox();
			this.lblInpLimit = new System.Windows.Forms.Label();
			this.txtPushHoldTime = new System.Windows.Forms.TextBox();
			this.lblPushHoldTime = new System.Windows.Forms.Label();
			this.comboOverRide = new System.Windows.Forms.ComboBox();
			this.lblOverRideUmu = new System.Windows.Forms.Label();
			this.txtOverRide = new System.Windows.Forms.TextBox();
			this.lblOverRide = new System.Windows.Forms.Label();
			this.lblUnitOverRide = new System.Windows.Forms.Label();
			this._SSTabPrm_TabPage4 = new System.Windows.Forms.TabPage();
			this.txtPgCheckTimer = new System.Windows.Forms.TextBox();
			this.lblPgCheckTimer = new System.Windows.Forms.Label();
			this.comboAutoHome = new System.Windows.Forms.ComboBox();
			this.lblAutoHome = new System.Windows.Forms.Label();
			this.txtLsSerchTimer = new System.Windows.Forms.TextBox();
			this.lblLsSerchTimer = new System.Windows.Forms.Label();
			this.comboSoftLimit = new System.Windows.Forms.ComboBox();
			this.lblSoftLimit = new System.Windows.Forms.Label();
			this.fraEmgLogic = new System.Windows.Forms.GroupBox();
			this.rdoEmgLogic_A = new System.Windows.Forms.RadioButton();
			this.rdoEmgLogic_B = new System.Windows.Forms.RadioButton();
			this.fraAlarmAutoClear = new System.Windows.Forms.GroupBox();
			this.rdoAlarmAutoClear_Muko = new System.Windows.Forms.RadioButton();
			this.rdoAlarmAutoClear_Yuko = new System.Windows.Forms.RadioButton();
			this.cmdParaRead = new System.Windows.Forms.Button();
			this.cmdParaWrite = new System.Windows.Forms.Button();
			this.cmdConpareCT = new System.Windows.Forms.Button();
			this.cmdIniPrm = new System.Windows.Forms.Button();
			this.cmdParaSave = new System.Windows.Forms.Button();
			this.cmdParaFilePrint = new System.Windows.Forms.Button();
			this.cmdParaPrint = new System.Windows.Forms.Button();
			this.cmdClose = new System.Windows.Forms.Button();
			this.status = new System.Windows.Forms.StatusStrip();
			this.barStatus = new System.Windows.Forms.ToolStripProgressBar();
			this.lblStatus = new System.Windows.Forms.ToolStripStatusLabel();
			this.printDialog = new System.Windows.Forms.PrintDialog();
			this.printDocument = new System.Drawing.Printing.PrintDocument();
			this.SSTabPrm.SuspendLayout();
			this._SSTabPrm_TabPage0.SuspendLayout();
			this._SSTabPrm_TabPage1.SuspendLayout();
			this.fraAxisType.SuspendLayout();
			this.fraActuator.SuspendLayout();
			this._SSTabPrm_TabPage2.SuspendLayout();
			this._SSTabPrm_TabPage3.SuspendLayout();
			this._SSTabPrm_TabPage4.SuspendLayout();
			this.fraEmgLogic.SuspendLayout();
			this.fraAlarmAutoClear.SuspendLayout();
			this.status.SuspendLayout();
			this.SuspendLayout();
			// 
			// SSTabPrm
			// 
			this.SSTabPrm.Controls.Add(this._SSTabPrm_TabPage0);
			this.SSTabPrm.Controls.Add(this._SSTabPrm_TabPage1);
			this.SSTabPrm.Controls.Add(this._SSTabPrm_TabPage2);
			this.SSTabPrm.Controls.Add(this._SSTabPrm_TabPage3);
			this.SSTabPrm.Controls.Add(this._SSTabPrm_TabPage4);
			this.SSTabPrm.Location = new System.Drawing.Point(12, 12);
			this.SSTabPrm.Name = "SSTabPrm";
			this.SSTabPrm.SelectedIndex = 0;
			this.SSTabPrm.Size = new System.Drawing.Size(676, 360);
			this.SSTabPrm.TabIndex = 0;
			// 
			// _SSTabPrm_TabPage0
			// 
			this._SSTabPrm_TabPage0.Controls.Add(this.txtHomeOffset);
			this._SSTabPrm_TabPage0.Controls.Add(this.lblHomeOffset);
			this._SSTabPrm_TabPage0.Controls.Add(this.lblUnit_1);
			this._SSTabPrm_TabPage0.Controls.Add(this.txtHomePush);
			this._SSTabPrm_TabPage0.Controls.Add(this.lblHomePush);
			this._SSTabPrm_TabPage0.Controls.Add(this.txtHomeVel);
			this._SSTabPrm_TabPage0.Controls.Add(this.lblHomeVel);
			this._SSTabPrm_TabPage0.Controls.Add(this.lblUnit_2);
			this._SSTabPrm_TabPage0.Controls.Add(this.txtHomeOfsVel);
			this._SSTabPrm_TabPage0.Controls.Add(this.lblHomeOfsVel);
			this._SSTabPrm_TabPage0.Controls.Add(this.lblUnit_3);
			this._SSTabPrm_TabPage0.Controls.Add(this.txtHomePushVel);
			this._SSTabPrm_TabPage0.Controls.Add(this.lblHomePushVel);
			this._SSTabPrm_TabPage0.Controls.Add(this.lblUnit_4);
			this._SSTabPrm_TabPage0.Location = new System.Drawing.Point(4, 22);
			this._SSTabPrm_TabPage0.Name = "_SSTabPrm_TabPage0";
			this._SSTabPrm_TabPage0.Padding = new System.Windows.Forms.Padding(3);
			this._SSTabPrm_TabPage0.Size = new System.Drawing.Size(668, 334);
			this._SSTabPrm_TabPage0.TabIndex = 0;
			this._SSTabPrm_TabPage0.Tag = "673";
			this._SSTabPrm_TabPage0.Text = "ホーム";
			this._SSTabPrm_TabPage0.UseVisualStyleBackColor = true;
			// 
			// txtHomeOffset
			// 
			this.txtHomeOffset.Location = new System.Drawing.Point(230, 20);
			this.txtHomeOffset.MaxLength = 5;
			this.txtHomeOffset.Name = "txtHomeOffset";
			this.txtHomeOffset.Size = new System.Drawing.Size(100, 19);
			this.txtHomeOffset.TabIndex = 0;
			this.txtHomeOffset.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtInt_KeyPress);
			// 
			// lblHomeOffset
			// 
			this.lblHomeOffset.AutoSize = true;
			this.lblHomeOffset.Location = new System.Drawing.Point(20, 24);
			this.lblHomeOffset.Name = "lblHomeOffset";
			this.lblHomeOffset.Size = new System.Drawing.Size(97, 12);
			this.lblHomeOffset.TabIndex = 1;
			this.lblHomeOffset.Tag = "6301";
			this.lblHomeOffset.Text = "ホームオフセット";
			// 
			// lblUnit_1
			// 
			this.lblUnit_1.AutoSize = true;
			this.lblUnit_1.Location = new System.Drawing.Point(336, 24);
			this.lblUnit_1.Name = "lblUnit_1";
			this.lblUnit_1.Size = new System.Drawing.Size(31, 12);
			this.lblUnit_1.TabIndex = 2;
			this.lblUnit_1.Tag = "229";
			this.lblUnit_1.Text = "pulse";
			// 
			// txtHomePush
			// 
			this.txtHomePush.Location = new System.Drawing.Point(230, 50);
			this.txtHomePush.MaxLength = 3;
			this.txtHomePush.Name = "txtHomePush";
			this.txtHomePush.Size = new System.Drawing.Size(100, 19);
			this.txtHomePush.TabIndex = 3;
			this.txtHomePush.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtInt_KeyPress);
			// 
			// lblHomePush
			// 
			this.lblHomePush.AutoSize = true;
			this.lblHomePush.Location = new System.Drawing.Point(20, 54);
			this.lblHomePush.Name = "lblHomePush";
			this.lblHomePush.Size = new System.Drawing.Size(61, 12);
			this.lblHomePush.TabIndex = 4;
			this.lblHomePush.Tag = "6302";
			this.lblHomePush.Text = "押付け座標";
			// 
			// txtHomeVel
			// 
			this.txtHomeVel.Location = new System.Drawing.Point(230, 80);
			this.txtHomeVel.MaxLength = 2;
			this.txtHomeVel.Name = "txtHomeVel";
			this.txtHomeVel.Size = new System.Drawing.Size(100, 19);
			this.txtHomeVel.TabIndex = 5;
			this.txtHomeVel.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtInt_KeyPress);
			// 
			// lblHomeVel
			// 
			this.lblHomeVel.AutoSize = true;
			this.lblHomeVel.Location = new System.Drawing.Point(20, 84);
			this.lblHomeVel.Name = "lblHomeVel";
			this.lblHomeVel.Size = new System.Drawing.Size(61, 12);
			this.lblHomeVel.TabIndex = 6;
			this.lblHomeVel.Tag = "6303";
			this.lblHomeVel.Text = "ホーム速度";
			// 
			// lblUnit_2
			// 
			this.lblUnit_2.AutoSize = true;
			this.lblUnit_2.Location = new System.Drawing.Point(336, 84);
			this.lblUnit_2.Name = "lblUnit_2";
			this.lblUnit_2.Size = new System.Drawing.Size(37, 12);
			this.lblUnit_2.TabIndex = 7;
			this.lblUnit_2.Tag = "6335";
			this.lblUnit_2.Text = "mm/sec";
			// 
			// txtHomeOfsVel
			// 
			this.txtHomeOfsVel.Location = new System.Drawing.Point(230, 110);
			this.txtHomeOfsVel.MaxLength = 2;
			this.txtHomeOfsVel.Name = "txtHomeOfsVel";
			this.txtHomeOfsVel.Size = new System.Drawing.Size(100, 19);
			this.txtHomeOfsVel.TabIndex = 8;
			this.txtHomeOfsVel.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtInt_KeyPress);
			// 
			// lblHomeOfsVel
			// 
			this.lblHomeOfsVel.AutoSize = true;
			this.lblHomeOfsVel.Location = new System.Drawing.Point(20, 114);
			this.lblHomeOfsVel.Name = "lblHomeOfsVel";
			this.lblHomeOfsVel.Size = new System.Drawing.Size(85, 12);
			this.lblHomeOfsVel.TabIndex = 9;
			this.lblHomeOfsVel.Tag = "6304";
			this.lblHomeOfsVel.Text = "オフセット速度";
			// 
			// lblUnit_3
			// 
			this.lblUnit_3.AutoSize = true;
			this.lblUnit_3.Location = new System.Drawing.Point(336, 114);
			this.lblUnit_3.Name = "lblUnit_3";
			this.lblUnit_3.Size = new System.Drawing.Size(37, 12);
			this.lblUnit_3.TabIndex = 10;
			this.lblUnit_3.Tag = "6335";
			this.lblUnit_3.Text = "mm/sec";
			// 
			// txtHomePushVel
			// 
			this.txtHomePushVel.Location = new System.Drawing.Point(230, 140);
			this.txtHomePushVel.MaxLength = 2;
			this.txtHomePushVel.Name = "txtHomePushVel";
			this.txtHomePushVel.Size = new System.Drawing.Size(100, 19);
			this.txtHomePushVel.TabIndex = 11;
			this.txtHomePushVel.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtInt_KeyPress);
			// 
			// lblHomePushVel
			// 
			this.lblHomePushVel.AutoSize = true;
			this.lblHomePushVel.Location = new System.Drawing.Point(20, 144);
			this.lblHomePushVel.Name = "lblHomePushVel";
			this.lblHomePushVel.Size = new System.Drawing.Size(61, 12);
			this.lblHomePushVel.TabIndex = 12;
			this.lblHomePushVel.Tag = "6305";
			this.lblHomePushVel.Text = "押付け速度";
			// 
			// lblUnit_4
			// 
			this.lblUnit_4.AutoSize = true;
			this.lblUnit_4.Location = new System.Drawing.Point(336, 144);
			this.lblUnit_4.Name = "lblUnit_4";
			this.lblUnit_4.Size = new System.Drawing.Size(37, 12);
			this.lblUnit_4.TabIndex = 13;
			this.lblUnit_4.Tag = "6335";
			this.lblUnit_4.Text = "mm/sec";
			// 
			// _SSTabPrm_TabPage1
			// 
			this._SSTabPrm_TabPage1.Controls.Add(this.txtAxisMmStroke);
			this._SSTabPrm_TabPage1.Controls.Add(this.lblAxisMmStroke);
			this._SSTabPrm_TabPage1.Controls.Add(this.lblUnit_5);
			this._SSTabPrm_TabPage1.Controls.Add(this.txtAxisLead);
			this._SSTabPrm_TabPage1.Controls.Add(this.lblAxisLead);
			this._SSTabPrm_TabPage1.Controls.Add(this.lblUnit_6);
			this._SSTabPrm_TabPage1.Controls.Add(this.txtAxisPulse);
			this._SSTabPrm_TabPage1.Controls.Add(this.lblAxisPulse);
			this._SSTabPrm_TabPage1.Controls.Add(this.lblUnit_7);
			this._SSTabPrm_TabPage1.Controls.Add(this.comboAxisAutoDrv);
			this._SSTabPrm_TabPage1.Controls.Add(this.lblAxisAutoDrv);
			this._SSTabPrm_TabPage1.Controls.Add(this.txtJogHighVel);
			this._SSTabPrm_TabPage1.Controls.Add(this.lblJogHighVel);
			this._SSTabPrm_TabPage1.Controls.Add(this.lblUnit_8);
			this._SSTabPrm_TabPage1.Controls.Add(this.txtJogHighVel2);
			this._SSTabPrm_TabPage1.Controls.Add(this.lblJogHighVel2);
			this._SSTabPrm_TabPage1.Controls.Add(this.label4);
			this._SSTabPrm_TabPage1.Controls.Add(this.fraAxisType);
			this._SSTabPrm_TabPage1.Controls.Add(this.fraActuator);
			this._SSTabPrm_TabPage1.Location = new System.Drawing.Point(4, 22);
			this._SSTabPrm_TabPage1.Name = "_SSTabPrm_TabPage1";
			this._SSTabPrm_TabPage1.Padding = new System.Windows.Forms.Padding(3);
			this._SSTabPrm_TabPage1.Size = new System.Drawing.Size(668, 334);
			this._SSTabPrm_TabPage1.TabIndex = 1;
			this._SSTabPrm_TabPage1.Tag = "675";
			this._SSTabPrm_TabPage1.Text = "軸";
			this._SSTabPrm_TabPage1.UseVisualStyleBackColor = true;
			// 
			// txtAxisMmStroke
			// 
			this.txtAxisMmStroke.Location = new System.Drawing.Point(230, 20);
			this.txtAxisMmStroke.MaxLength = 7;
			this.txtAxisMmStroke.Name = "txtAxisMmStroke";
			this.txtAxisMmStroke.Size = new System.Drawing.Size(100, 19);
			this.txtAxisMmStroke.TabIndex = 0;
			this.txtAxisMmStroke.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtDouble_KeyPress);
			// 
			// lblAxisMmStroke
			// 
			this.lblAxisMmStroke.AutoSize = true;
			this.lblAxisMmStroke.Location = new System.Drawing.Point(20, 24);
			this.lblAxisMmStroke.Name = "lblAxisMmStroke";
			this.lblAxisMmStroke.Size = new System.Drawing.Size(61, 12);
			this.lblAxisMmStroke.TabIndex = 1;
			this.lblAxisMmStroke.Tag = "1412";
			this.lblAxisMmStroke.Text = "ストローク";
			// 
			// lblUnit_5
			// 
			this.lblUnit_5.AutoSize = true;
			this.lblUnit_5.Location = new System.Drawing.Point(336, 24);
			this.lblUnit_5.Name = "lblUnit_5";
			this.lblUnit_5.Size = new System.Drawing.Size(13, 12);
			this.lblUnit_5.TabIndex = 2;
			this.lblUnit_5.Tag = "230";
			this.lblUnit_5.Text = "mm";
			// 
			// txtAxisLead
			// 
			this.txtAxisLead.Location = new System.Drawing.Point(230, 50);
			this.txtAxisLead.MaxLength = 3;
			this.txtAxisLead.Name = "txtAxisLead";
			this.txtAxisLead.Size = new System.Drawing.Size(100, 19);
			this.txtAxisLead.TabIndex = 3;
			this.txtAxisLead.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtInt_KeyPress);
			// 
			// lblAxisLead
			// 
			this.lblAxisLead.AutoSize = true;
			this.lblAxisLead.Location = new System.Drawing.Point(20, 54);
			this.lblAxisLead.Name = "lblAxisLead";
			this.lblAxisLead.Size = new System.Drawing.Size(37, 12);
			this.lblAxisLead.TabIndex = 4;
			this.lblAxisLead.Tag = "6306";
			this.lblAxisLead.Text = "リード";
			// 
			// lblUnit_6
			// 
			this.lblUnit_6.AutoSize = true;
			this.lblUnit_6.Location = new System.Drawing.Point(336, 54);
			this.lblUnit_6.Name = "lblUnit_6";
			this.lblUnit_6.Size = new System.Drawing.Size(13, 12);
			this.lblUnit_6.TabIndex = 5;
			this.lblUnit_6.Tag = "230";
			this.lblUnit_6.Text = "mm";
			// 
			// txtAxisPulse
			// 
			this.txtAxisPulse.Location = new System.Drawing.Point(230, 80);
			this.txtAxisPulse.MaxLength = 5;
			this.txtAxisPulse.Name = "txtAxisPulse";
			this.txtAxisPulse.Size = new System.Drawing.Size(100, 19);
			this.txtAxisPulse.TabIndex = 6;
			this.txtAxisPulse.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtInt_KeyPress);
			// 
			// lblAxisPulse
			// 
			this.lblAxisPulse.AutoSize = true;
			this.lblAxisPulse.Location = new System.Drawing.Point(20, 84);
			this.lblAxisPulse.Name = "lblAxisPulse";
			this.lblAxisPulse.Size = new System.Drawing.Size(49, 12);
			this.lblAxisPulse.TabIndex = 7;
			this.lblAxisPulse.Tag = "6307";
			this.lblAxisPulse.Text = "パルス数";
			// 
			// lblUnit_7
			// 
			this.lblUnit_7.AutoSize = true;
			this.lblUnit_7.Location = new System.Drawing.Point(336, 84);
			this.lblUnit_7.Name = "lblUnit_7";
			this.lblUnit_7.Size = new System.Drawing.Size(31, 12);
			this.lblUnit_7.TabIndex = 8;
			this.lblUnit_7.Tag = "229";
			this.lblUnit_7.Text = "pulse";
			// 
			// comboAxisAutoDrv
			// 
			this.comboAxisAutoDrv.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboAxisAutoDrv.FormattingEnabled = true;
			this.comboAxisAutoDrv.Location = new System.Drawing.Point(230, 110);
			this.comboAxisAutoDrv.Name = "comboAxisAutoDrv";
			this.comboAxisAutoDrv.Size = new System.Drawing.Size(100, 20);
			this.comboAxisAutoDrv.TabIndex = 9;
			// 
			// lblAxisAutoDrv
			// 
			this.lblAxisAutoDrv.AutoSize = true;
			this.lblAxisAutoDrv.Location = new System.Drawing.Point(20, 114);
			this.lblAxisAutoDrv.Name = "lblAxisAutoDrv";
			this.lblAxisAutoDrv.Size = new System.Drawing.Size(49, 12);
			this.lblAxisAutoDrv.TabIndex = 10;
			this.lblAxisAutoDrv.Tag = "6308";
			this.lblAxisAutoDrv.Text = "自動駆動";
			// 
			// txtJogHighVel
			// 
			this.txtJogHighVel.Location = new System.Drawing.Point(230, 140);
			this.txtJogHighVel.MaxLength = 3;
			this.txtJogHighVel.Name = "txtJogHighVel";
			this.txtJogHighVel.Size = new System.Drawing.Size(100, 19);
			this.txtJogHighVel.TabIndex = 11;
			this.txtJogHighVel.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtInt_KeyPress);
			// 
			// lblJogHighVel
			// 
			this.lblJogHighVel.AutoSize = true;
			this.lblJogHighVel.Location = new System.Drawing.Point(20, 144);
			this.lblJogHighVel.Name = "lblJogHighVel";
			this.lblJogHighVel.Size = new System.Drawing.Size(61, 12);
			this.lblJogHighVel.TabIndex = 12;
			this.lblJogHighVel.Tag = "6309";
			this.lblJogHighVel.Text = "ジョグ速度";
			// 
			// lblUnit_8
			// 
			this.lblUnit_8.AutoSize = true;
			this.lblUnit_8.Location = new System.Drawing.Point(336, 144);
			this.lblUnit_8.Name = "lblUnit_8";
			this.lblUnit_8.Size = new System.Drawing.Size(37, 12);
			this.lblUnit_8.TabIndex = 13;
			this.lblUnit_8.Tag = "6335";
			this.lblUnit_8.Text = "mm/sec";
			// 
			// txtJogHighVel2
			// 
			this.txtJogHighVel2.Location = new System.Drawing.Point(230, 170);
			this.txtJogHighVel2.MaxLength = 3;
			this.txtJogHighVel2.Name = "txtJogHighVel2";
			this.txtJogHighVel2.Size = new System.Drawing.Size(100, 19);
			this.txtJogHighVel2.TabIndex = 14;
			this.txtJogHighVel2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtInt_KeyPress);
			// 
			// lblJogHighVel2
			// 
			this.lblJogHighVel2.AutoSize = true;
			this.lblJogHighVel2.Location = new System.Drawing.Point(20, 174);
			this.lblJogHighVel2.Name = "lblJogHighVel2";
			this.lblJogHighVel2.Size = new System.Drawing.Size(73, 12);
			this.lblJogHighVel2.TabIndex = 15;
			this.lblJogHighVel2.Tag = "6310";
			this.lblJogHighVel2.Text = "ジョグ速度２";
			// 
			// label4
			// 
			this.label4.AutoSize = true;
			this.label4.Location = new System.Drawing.Point(336, 174);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(37, 12);
			this.label4.TabIndex = 16;
			this.label4.Tag = "6335";
			this.label4.Text = "mm/sec";
			// 
			// fraAxisType
			// 
			this.fraAxisType.Controls.Add(this.optType_Suihei);
			this.fraAxisType.Controls.Add(this.optType_VType);
			this.fraAxisType.Controls.Add(this.optType_Standard);
			this.fraAxisType.Location = new System.Drawing.Point(430, 16);
			this.fraAxisType.Name = "fraAxisType";
			this.fraAxisType.Size = new System.Drawing.Size(220, 90);
			this.fraAxisType.TabIndex = 17;
			this.fraAxisType.TabStop = false;
			this.fraAxisType.Tag = "6311";
			this.fraAxisType.Text = "軸形式";
			// 
			// optType_Suihei
			// 
			this.optType_Suihei.AutoSize = true;
			this.optType_Suihei.Location = new System.Drawing.Point(15, 20);
			this.optType_Suihei.Name = "optType_Suihei";
			this.optType_Suihei.Size = new System.Drawing.Size(43, 16);
			this.optType_Suihei.TabIndex = 0;
			this.optType_Suihei.TabStop = true;
			this.optType_Suihei.Tag = "150";
			this.optType_Suihei.Text = "水平";
			this.optType_Suihei.UseVisualStyleBackColor = true;
			// 
			// optType_VType
			// 
			this.optType_VType.AutoSize = true;
			this.optType_VType.Location = new System.Drawing.Point(15, 42);
			this.optType_VType.Name = "optType_VType";
			this.optType_VType.Size = new System.Drawing.Size(37, 16);
			this.optType_VType.TabIndex = 1;
			this.optType_VType.TabStop = true;
			this.optType_VType.Tag = "151";
			this.optType_VType.Text = "V型";
			this.optType_VType.UseVisualStyleBackColor = true;
			// 
			// optType_Standard
			// 
			this.optType_Standard.AutoSize = true;
			this.optType_Standard.Location = new System.Drawing.Point(15, 64);
			this.optType_Standard.Name = "optType_Standard";
			this.optType_Standard.Size = new System.Drawing.Size(43, 16);
			this.optType_Standard.TabIndex = 2;
			this.optType_Standard.TabStop = true;
			this.optType_Standard.Tag = "152";
			this.optType_Standard.Text = "標準";
			this.optType_Standard.UseVisualStyleBackColor = true;
			this.optType_Standard.CheckedChanged += new System.EventHandler(this.optType_Standard_CheckedChanged);
			// 
			// fraActuator
			// 
			this.fraActuator.Controls.Add(this.comboActSize);
			this.fraActuator.Controls.Add(this.comboActSpeed);
			this.fraActuator.Controls.Add(this.comboActStroke);
			this.fraActuator.Controls.Add(this.chkWideSlider);
			this.fraActuator.Controls.Add(this.lblActSize);
			this.fraActuator.Controls.Add(this.lblActSpeed);
			this.fraActuator.Controls.Add(this.lblActStroke);
			this.fraActuator.Location = new System.Drawing.Point(430, 120);
			this.fraActuator.Name = "fraActuator";
			this.fraActuator.Size = new System.Drawing.Size(220, 100);
			this.fraActuator.TabIndex = 18;
			this.fraActuator.TabStop = false;
			this.fraActuator.Tag = "1405";
			this.fraActuator.Text = "アクチュエータ";
			// 
			// comboActSize
			// 
			this.comboActSize.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboActSize.FormattingEnabled = true;
			this.comboActSize.Location = new System.Drawing.Point(10, 38);
			this.comboActSize.Name = "comboActSize";
			this.comboActSize.Size = new System.Drawing.Size(64, 20);
			this.comboActSize.TabIndex = 0;
			this.comboActSize.SelectedIndexChanged += new System.EventHandler(this.comboActSize_SelectedIndexChanged);
			// 
			// comboActSpeed
			// 
			this.comboActSpeed.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboActSpeed.FormattingEnabled = true;
			this.comboActSpeed.Location = new System.Drawing.Point(80, 38);
			this.comboActSpeed.Name = "comboActSpeed";
			this.comboActSpeed.Size = new System.Drawing.Size(64, 20);
			this.comboActSpeed.TabIndex = 1;
			this.comboActSpeed.SelectedIndexChanged += new System.EventHandler(this.comboActSpeed_SelectedIndexChanged);
			// 
			// comboActStroke
			// 
			this.comboActStroke.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboActStroke.FormattingEnabled = true;
			this.comboActStroke.Location = new System.Drawing.Point(150, 38);
			this.comboActStroke.Name = "comboActStroke";
			this.comboActStroke.Size = new System.Drawing.Size(64, 20);
			this.comboActStroke.TabIndex = 2;
			this.comboActStroke.SelectedIndexChanged += new System.EventHandler(this.comboActStroke_SelectedIndexChanged);
			// 
			// chkWideSlider
			// 
			this.chkWideSlider.AutoSize = true;
			this.chkWideSlider.Location = new System.Drawing.Point(10, 70);
			this.chkWideSlider.Name = "chkWideSlider";
			this.chkWideSlider.Size = new System.Drawing.Size(103, 16);
			this.chkWideSlider.TabIndex = 3;
			this.chkWideSlider.Tag = "3072";
			this.chkWideSlider.Text = "ワイドスライダ";
			this.chkWideSlider.UseVisualStyleBackColor = true;
			this.chkWideSlider.Visible = false;
			// 
			// lblActSize
			// 
			this.lblActSize.AutoSize = true;
			this.lblActSize.Location = new System.Drawing.Point(10, 22);
			this.lblActSize.Name = "lblActSize";
			this.lblActSize.Size = new System.Drawing.Size(37, 12);
			this.lblActSize.TabIndex = 4;
			this.lblActSize.Tag = "1410";
			this.lblActSize.Text = "サイズ";
			// 
			// lblActSpeed
			// 
			this.lblActSpeed.AutoSize = true;
			this.lblActSpeed.Location = new System.Drawing.Point(80, 22);
			this.lblActSpeed.Name = "lblActSpeed";
			this.lblActSpeed.Size = new System.Drawing.Size(49, 12);
			this.lblActSpeed.TabIndex = 5;
			this.lblActSpeed.Tag = "1411";
			this.lblActSpeed.Text = "スピード";
			// 
			// lblActStroke
			// 
			this.lblActStroke.AutoSize = true;
			this.lblActStroke.Location = new System.Drawing.Point(150, 22);
			this.lblActStroke.Name = "lblActStroke";
			this.lblActStroke.Size = new System.Drawing.Size(61, 12);
			this.lblActStroke.TabIndex = 6;
			this.lblActStroke.Tag = "1412";
			this.lblActStroke.Text = "ストローク";
			// 
			// _SSTabPrm_TabPage2
			// 
			this._SSTabPrm_TabPage2.Controls.Add(this.comboPgFunc);
			this._SSTabPrm_TabPage2.Controls.Add(this.lblPgFunc);
			this._SSTabPrm_TabPage2.Controls.Add(this.txtPgAlarm);
			this._SSTabPrm_TabPage2.Controls.Add(this.lblPgAlarm);
			this._SSTabPrm_TabPage2.Controls.Add(this.lblUnit_9);
			this._SSTabPrm_TabPage2.Location = new System.Drawing.Point(4, 22);
			this._SSTabPrm_TabPage2.Name = "_SSTabPrm_TabPage2";
			this._SSTabPrm_TabPage2.Padding = new System.Windows.Forms.Padding(3);
			this._SSTabPrm_TabPage2.Size = new System.Drawing.Size(668, 334);
			this._SSTabPrm_TabPage2.TabIndex = 2;
			this._SSTabPrm_TabPage2.Tag = "676";
			this._SSTabPrm_TabPage2.Text = "PG";
			this._SSTabPrm_TabPage2.UseVisualStyleBackColor = true;
			// 
			// comboPgFunc
			// 
			this.comboPgFunc.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboPgFunc.FormattingEnabled = true;
			this.comboPgFunc.Location = new System.Drawing.Point(230, 20);
			this.comboPgFunc.Name = "comboPgFunc";
			this.comboPgFunc.Size = new System.Drawing.Size(100, 20);
			this.comboPgFunc.TabIndex = 0;
			// 
			// lblPgFunc
			// 
			this.lblPgFunc.AutoSize = true;
			this.lblPgFunc.Location = new System.Drawing.Point(20, 24);
			this.lblPgFunc.Name = "lblPgFunc";
			this.lblPgFunc.Size = new System.Drawing.Size(37, 12);
			this.lblPgFunc.TabIndex = 1;
			this.lblPgFunc.Tag = "6312";
			this.lblPgFunc.Text = "PG機能";
			// 
			// txtPgAlarm
			// 
			this.txtPgAlarm.Location = new System.Drawing.Point(230, 50);
			this.txtPgAlarm.MaxLength = 5;
			this.txtPgAlarm.Name = "txtPgAlarm";
			this.txtPgAlarm.Size = new System.Drawing.Size(100, 19);
			this.txtPgAlarm.TabIndex = 2;
			this.txtPgAlarm.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtInt_KeyPress);
			// 
			// lblPgAlarm
			// 
			this.lblPgAlarm.AutoSize = true;
			this.lblPgAlarm.Location = new System.Drawing.Point(20, 54);
			this.lblPgAlarm.Name = "lblPgAlarm";
			this.lblPgAlarm.Size = new System.Drawing.Size(85, 12);
			this.lblPgAlarm.TabIndex = 3;
			this.lblPgAlarm.Tag = "6313";
			this.lblPgAlarm.Text = "PG異常しきい値";
			// 
			// lblUnit_9
			// 
			this.lblUnit_9.AutoSize = true;
			this.lblUnit_9.Location = new System.Drawing.Point(336, 54);
			this.lblUnit_9.Name = "lblUnit_9";
			this.lblUnit_9.Size = new System.Drawing.Size(31, 12);
			this.lblUnit_9.TabIndex = 4;
			this.lblUnit_9.Tag = "229";
			this.lblUnit_9.Text = "pulse";
			// 
			// _SSTabPrm_TabPage3
			// 
			this._SSTabPrm_TabPage3.Controls.Add(this.comboHomeOut);
			this._SSTabPrm_TabPage3.Controls.Add(this.lblHomeOut);
			this._SSTabPrm_TabPage3.Controls.Add(this.comboZoneOut);
			this._SSTabPrm_TabPage3.Controls.Add(this.lblZoneOut);
			this._SSTabPrm_TabPage3.Controls.Add(this.txtMmZone1);
			this._SSTabPrm_TabPage3.Controls.Add(this.lblMmZone1);
			this._SSTabPrm_TabPage3.Controls.Add(this.lblUnit_10);
			this._SSTabPrm_TabPage3.Controls.Add(this.txtMmZone2);
			this._SSTabPrm_TabPage3.Controls.Add(this.lblMmZone2);
			this._SSTabPrm_TabPage3.Controls.Add(this.lblUnit_11);
			this._SSTabPrm_TabPage3.Controls.Add(this.txtInpLimit);
			this._SSTabPrm_TabPage3.Controls.Add(this.lblInpLimit);
			this._SSTabPrm_TabPage3.Controls.Add(this.txtPushHoldTime);
			this._SSTabPrm_TabPage3.Controls.Add(this.lblPushHoldTime);
			this._SSTabPrm_TabPage3.Controls.Add(this.comboOverRide);
			this._SSTabPrm_TabPage3.Controls.Add(this.lblOverRideUmu);
			this._SSTabPrm_TabPage3.Controls.Add(this.txtOverRide);
			this._SSTabPrm_TabPage3.Controls.Add(this.lblOverRide);
			this._SSTabPrm_TabPage3.Controls.Add(this.lblUnitOverRide);
			this._SSTabPrm_TabPage3.Location = new System.Drawing.Point(4, 22);
			this._SSTabPrm_TabPage3.Name = "_SSTabPrm_TabPage3";
			this._SSTabPrm_TabPage3.Padding = new System.Windows.Forms.Padding(3);
			this._SSTabPrm_TabPage3.Size = new System.Drawing.Size(668, 334);
			this._SSTabPrm_TabPage3.TabIndex = 3;
			this._SSTabPrm_TabPage3.Tag = "677";
			this._SSTabPrm_TabPage3.Text = "その他";
			this._SSTabPrm_TabPage3.UseVisualStyleBackColor = true;
			// 
			// comboHomeOut
			// 
			this.comboHomeOut.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboHomeOut.FormattingEnabled = true;
			this.comboHomeOut.Items.AddRange(new object[] {
			"0",
			"1",
			"2",
			"3",
			"4",
			"5",
			"6",
			"7"});
			this.comboHomeOut.Location = new System.Drawing.Point(230, 20);
			this.comboHomeOut.Name = "comboHomeOut";
			this.comboHomeOut.Size = new System.Drawing.Size(100, 20);
			this.comboHomeOut.TabIndex = 0;
			// 
			// lblHomeOut
			// 
			this.lblHomeOut.AutoSize = true;
			this.lblHomeOut.Location = new System.Drawing.Point(20, 24);
			this.lblHomeOut.Name = "lblHomeOut";
			this.lblHomeOut.Size = new System.Drawing.Size(133, 12);
			this.lblHomeOut.TabIndex = 1;
			this.lblHomeOut.Tag = "6314";
			this.lblHomeOut.Text = "ホーム完了信号出力位置";
			// 
			// comboZoneOut
			// 
			this.comboZoneOut.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboZoneOut.FormattingEnabled = true;
			this.comboZoneOut.Items.AddRange(new object[] {
			"0",
			"1",
			"2"});
			this.comboZoneOut.Location = new System.Drawing.Point(230, 50);
			this.comboZoneOut.Name = "comboZoneOut";
			this.comboZoneOut.Size = new System.Drawing.Size(100, 20);
			this.comboZoneOut.TabIndex = 2;
			// 
			// lblZoneOut
			// 
			this.lblZoneOut.AutoSize = true;
			this.lblZoneOut.Location = new System.Drawing.Point(20, 54);
			this.lblZoneOut.Name = "lblZoneOut";
			this.lblZoneOut.Size = new System.Drawing.Size(85, 12);
			this.lblZoneOut.TabIndex = 3;
			this.lblZoneOut.Tag = "6315";
			this.lblZoneOut.Text = "ゾーン信号出力";
			// 
			// txtMmZone1
			// 
			this.txtMmZone1.Location = new System.Drawing.Point(230, 80);
			this.txtMmZone1.MaxLength = 7;
			this.txtMmZone1.Name = "txtMmZone1";
			this.txtMmZone1.Size = new System.Drawing.Size(100, 19);
			this.txtMmZone1.TabIndex = 4;
			this.txtMmZone1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtDouble_KeyPress);
			// 
			// lblMmZone1
			// 
			this.lblMmZone1.AutoSize = true;
			this.lblMmZone1.Location = new System.Drawing.Point(20, 84);
			this.lblMmZone1.Name = "lblMmZone1";
			this.lblMmZone1.Size = new System.Drawing.Size(73, 12);
			this.lblMmZone1.TabIndex = 5;
			this.lblMmZone1.Tag = "6316";
			this.lblMmZone1.Text = "ゾーン信号１";
			// 
			// lblUnit_10
			// 
			this.lblUnit_10.AutoSize = true;
			this.lblUnit_10.Location = new System.Drawing.Point(336, 84);
			this.lblUnit_10.Name = "lblUnit_10";
			this.lblUnit_10.Size = new System.Drawing.Size(13, 12);
			this.lblUnit_10.TabIndex = 6;
			this.lblUnit_10.Tag = "230";
			this.lblUnit_10.Text = "mm";
			// 
			// txtMmZone2
			// 
			this.txtMmZone2.Location = new System.Drawing.Point(230, 110);
			this.txtMmZone2.MaxLength = 7;
			this.txtMmZone2.Name = "txtMmZone2";
			this.txtMmZone2.Size = new System.Drawing.Size(100, 19);
			this.txtMmZone2.TabIndex = 7;
			this.txtMmZone2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtDouble_KeyPress);
			// 
			// lblMmZone2
			// 
			this.lblMmZone2.AutoSize = true;
			this.lblMmZone2.Location = new System.Drawing.Point(20, 114);
			this.lblMmZone2.Name = "lblMmZone2";
			this.lblMmZone2.Size = new System.Drawing.Size(73, 12);
			this.lblMmZone2.TabIndex = 8;
			this.lblMmZone2.Tag = "6317";
			this.lblMmZone2.Text = "ゾーン信号２";
			// 
			// lblUnit_11
			// 
			this.lblUnit_11.AutoSize = true;
			this.lblUnit_11.Location = new System.Drawing.Point(336, 114);
			this.lblUnit_11.Name = "lblUnit_11";
			this.lblUnit_11.Size = new System.Drawing.Size(13, 12);
			this.lblUnit_11.TabIndex = 9;
			this.lblUnit_11.Tag = "230";
			this.lblUnit_11.Text = "mm";
			// 
			// txtInpLimit
			// 
			this.txtInpLimit.Location = new System.Drawing.Point(230, 140);
			this.txtInpLimit.MaxLength = 3;
			this.txtInpLimit.Name = "txtInpLimit";
			this.txtInpLimit.Size = new System.Drawing.Size(100, 19);
			this.txtInpLimit.TabIndex = 10;
			this.txtInpLimit.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtInt_KeyPress);
			// 
			// lblInpLimit
			// 
			this.lblInpLimit.AutoSize = true;
			this.lblInpLimit.Location = new System.Drawing.Point(20, 144);
			this.lblInpLimit.Name = "lblInpLimit";
			this.lblInpLimit.Size = new System.Drawing.Size(79, 12);
			this.lblInpLimit.TabIndex = 11;
			this.lblInpLimit.Tag = "6318";
			this.lblInpLimit.Text = "INP信号判定幅";
			// 
			// txtPushHoldTime
			// 
			this.txtPushHoldTime.Location = new System.Drawing.Point(230, 170);
			this.txtPushHoldTime.MaxLength = 3;
			this.txtPushHoldTime.Name = "txtPushHoldTime";
			this.txtPushHoldTime.Size = new System.Drawing.Size(100, 19);
			this.txtPushHoldTime.TabIndex = 12;
			this.txtPushHoldTime.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtInt_KeyPress);
			// 
			// lblPushHoldTime
			// 
			this.lblPushHoldTime.AutoSize = true;
			this.lblPushHoldTime.Location = new System.Drawing.Point(20, 174);
			this.lblPushHoldTime.Name = "lblPushHoldTime";
			this.lblPushHoldTime.Size = new System.Drawing.Size(133, 12);
			this.lblPushHoldTime.TabIndex = 13;
			this.lblPushHoldTime.Tag = "6319";
			this.lblPushHoldTime.Text = "押付完了ホールドタイム";
			// 
			// comboOverRide
			// 
			this.comboOverRide.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboOverRide.FormattingEnabled = true;
			this.comboOverRide.Location = new System.Drawing.Point(230, 200);
			this.comboOverRide.Name = "comboOverRide";
			this.comboOverRide.Size = new System.Drawing.Size(100, 20);
			this.comboOverRide.TabIndex = 14;
			// 
			// lblOverRideUmu
			// 
			this.lblOverRideUmu.AutoSize = true;
			this.lblOverRideUmu.Location = new System.Drawing.Point(20, 204);
			this.lblOverRideUmu.Name = "lblOverRideUmu";
			this.lblOverRideUmu.Size = new System.Drawing.Size(109, 12);
			this.lblOverRideUmu.TabIndex = 15;
			this.lblOverRideUmu.Tag = "6320";
			this.lblOverRideUmu.Text = "オーバーライド有無";
			// 
			// txtOverRide
			// 
			this.txtOverRide.Location = new System.Drawing.Point(230, 230);
			this.txtOverRide.MaxLength = 3;
			this.txtOverRide.Name = "txtOverRide";
			this.txtOverRide.Size = new System.Drawing.Size(100, 19);
			this.txtOverRide.TabIndex = 16;
			this.txtOverRide.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtInt_KeyPress);
			// 
			// lblOverRide
			// 
			this.lblOverRide.AutoSize = true;
			this.lblOverRide.Location = new System.Drawing.Point(20, 234);
			this.lblOverRide.Name = "lblOverRide";
			this.lblOverRide.Size = new System.Drawing.Size(85, 12);
			this.lblOverRide.TabIndex = 17;
			this.lblOverRide.Tag = "6321";
			this.lblOverRide.Text = "オーバーライド";
			// 
			// lblUnitOverRide
			// 
			this.lblUnitOverRide.AutoSize = true;
			this.lblUnitOverRide.Location = new System.Drawing.Point(336, 234);
			this.lblUnitOverRide.Name = "lblUnitOverRide";
			this.lblUnitOverRide.Size = new System.Drawing.Size(7, 12);
			this.lblUnitOverRide.TabIndex = 18;
			this.lblUnitOverRide.Tag = "6336";
			this.lblUnitOverRide.Text = "%";
			// 
			// _SSTabPrm_TabPage4
			// 
			this._SSTabPrm_TabPage4.Controls.Add(this.txtPgCheckTimer);
			this._SSTabPrm_TabPage4.Controls.Add(this.lblPgCheckTimer);
			this._SSTabPrm_TabPage4.Controls.Add(this.comboAutoHome);
			this._SSTabPrm_TabPage4.Controls.Add(this.lblAutoHome);
			this._SSTabPrm_TabPage4.Controls.Add(this.txtLsSerchTimer);
			this._SSTabPrm_TabPage4.Controls.Add(this.lblLsSerchTimer);
			this._SSTabPrm_TabPage4.Controls.Add(this.comboSoftLimit);
			this._SSTabPrm_TabPage4.Controls.Add(this.lblSoftLimit);
			this._SSTabPrm_TabPage4.Controls.Add(this.fraEmgLogic);
			this._SSTabPrm_TabPage4.Controls.Add(this.fraAlarmAutoClear);
			this._SSTabPrm_TabPage4.Location = new System.Drawing.Point(4, 22);
			this._SSTabPrm_TabPage4.Name = "_SSTabPrm_TabPage4";
			this._SSTabPrm_TabPage4.Padding = new System.Windows.Forms.Padding(3);
			this._SSTabPrm_TabPage4.Size = new System.Drawing.Size(668, 334);
			this._SSTabPrm_TabPage4.TabIndex = 4;
			this._SSTabPrm_TabPage4.Tag = "678";
			this._SSTabPrm_TabPage4.Text = "特殊";
			this._SSTabPrm_TabPage4.UseVisualStyleBackColor = true;
			// 
			// txtPgCheckTimer
			// 
			this.txtPgCheckTimer.Location = new System.Drawing.Point(230, 20);
			this.txtPgCheckTimer.MaxLength = 3;
			this.txtPgCheckTimer.Name = "txtPgCheckTimer";
			this.txtPgCheckTimer.Size = new System.Drawing.Size(100, 19);
			this.txtPgCheckTimer.TabIndex = 0;
			this.txtPgCheckTimer.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtInt_KeyPress);
			// 
			// lblPgCheckTimer
			// 
			this.lblPgCheckTimer.AutoSize = true;
			this.lblPgCheckTimer.Location = new System.Drawing.Point(20, 24);
			this.lblPgCheckTimer.Name = "lblPgCheckTimer";
			this.lblPgCheckTimer.Size = new System.Drawing.Size(97, 12);
			this.lblPgCheckTimer.TabIndex = 1;
			this.lblPgCheckTimer.Tag = "6322";
			this.lblPgCheckTimer.Text = "PGチェックタイマ";
			// 
			// comboAutoHome
			// 
			this.comboAutoHome.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboAutoHome.FormattingEnabled = true;
			this.comboAutoHome.Location = new System.Drawing.Point(230, 50);
			this.comboAutoHome.Name = "comboAutoHome";
			this.comboAutoHome.Size = new System.Drawing.Size(100, 20);
			this.comboAutoHome.TabIndex = 2;
			// 
			// lblAutoHome
			// 
			this.lblAutoHome.AutoSize = true;
			this.lblAutoHome.Location = new System.Drawing.Point(20, 54);
			this.lblAutoHome.Name = "lblAutoHome";
			this.lblAutoHome.Size = new System.Drawing.Size(109, 12);
			this.lblAutoHome.TabIndex = 3;
			this.lblAutoHome.Tag = "6323";
			this.lblAutoHome.Text = "電源ON時ホーム復帰";
			// 
			// txtLsSerchTimer
			// 
			this.txtLsSerchTimer.Location = new System.Drawing.Point(230, 80);
			this.txtLsSerchTimer.MaxLength = 3;
			this.txtLsSerchTimer.Name = "txtLsSerchTimer";
			this.txtLsSerchTimer.Size = new System.Drawing.Size(100, 19);
			this.txtLsSerchTimer.TabIndex = 4;
			this.txtLsSerchTimer.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtInt_KeyPress);
			// 
			// lblLsSerchTimer
			// 
			this.lblLsSerchTimer.AutoSize = true;
			this.lblLsSerchTimer.Location = new System.Drawing.Point(20, 84);
			this.lblLsSerchTimer.Name = "lblLsSerchTimer";
			this.lblLsSerchTimer.Size = new System.Drawing.Size(85, 12);
			this.lblLsSerchTimer.TabIndex = 5;
			this.lblLsSerchTimer.Tag = "6324";
			this.lblLsSerchTimer.Text = "LSサーチタイマ";
			// 
			// comboSoftLimit
			// 
			this.comboSoftLimit.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboSoftLimit.FormattingEnabled = true;
			this.comboSoftLimit.Location = new System.Drawing.Point(230, 222);
			this.comboSoftLimit.Name = "comboSoftLimit";
			this.comboSoftLimit.Size = new System.Drawing.Size(100, 20);
			this.comboSoftLimit.TabIndex = 8;
			// 
			// lblSoftLimit
			// 
			this.lblSoftLimit.AutoSize = true;
			this.lblSoftLimit.Location = new System.Drawing.Point(20, 226);
			this.lblSoftLimit.Name = "lblSoftLimit";
			this.lblSoftLimit.Size = new System.Drawing.Size(85, 12);
			this.lblSoftLimit.TabIndex = 9;
			this.lblSoftLimit.Tag = "6327";
			this.lblSoftLimit.Text = "ソフトリミット";
			// 
			// fraEmgLogic
			// 
			this.fraEmgLogic.Controls.Add(this.rdoEmgLogic_A);
			this.fraEmgLogic.Controls.Add(this.rdoEmgLogic_B);
			this.fraEmgLogic.Location = new System.Drawing.Point(20, 110);
			this.fraEmgLogic.Name = "fraEmgLogic";
			this.fraEmgLogic.Size = new System.Drawing.Size(316, 46);
			this.fraEmgLogic.TabIndex = 6;
			this.fraEmgLogic.TabStop = false;
			this.fraEmgLogic.Tag = "6325";
			this.fraEmgLogic.Text = "EMGロジック";
			// 
			// rdoEmgLogic_A
			// 
			this.rdoEmgLogic_A.AutoSize = true;
			this.rdoEmgLogic_A.Location = new System.Drawing.Point(15, 20);
			this.rdoEmgLogic_A.Name = "rdoEmgLogic_A";
			this.rdoEmgLogic_A.Size = new System.Drawing.Size(49, 16);
			this.rdoEmgLogic_A.TabIndex = 0;
			this.rdoEmgLogic_A.TabStop = true;
			this.rdoEmgLogic_A.Tag = "690";
			this.rdoEmgLogic_A.Text = "A接点";
			this.rdoEmgLogic_A.UseVisualStyleBackColor = true;
			// 
			// rdoEmgLogic_B
			// 
			this.rdoEmgLogic_B.AutoSize = true;
			this.rdoEmgLogic_B.Location = new System.Drawing.Point(120, 20);
			this.rdoEmgLogic_B.Name = "rdoEmgLogic_B";
			this.rdoEmgLogic_B.Size = new System.Drawing.Size(49, 16);
			this.rdoEmgLogic_B.TabIndex = 1;
			this.rdoEmgLogic_B.TabStop = true;
			this.rdoEmgLogic_B.Tag = "691";
			this.rdoEmgLogic_B.Text = "B接点";
			this.rdoEmgLogic_B.UseVisualStyleBackColor = true;
			// 
			// fraAlarmAutoClear
			// 
			this.fraAlarmAutoClear.Controls.Add(this.rdoAlarmAutoClear_Muko);
			this.fraAlarmAutoClear.Controls.Add(this.rdoAlarmAutoClear_Yuko);
			this.fraAlarmAutoClear.Location = new System.Drawing.Point(20, 166);
			this.fraAlarmAutoClear.Name = "fraAlarmAutoClear";
			this.fraAlarmAutoClear.Size = new System.Drawing.Size(316, 46);
			this.fraAlarmAutoClear.TabIndex = 7;
			this.fraAlarmAutoClear.TabStop = false;
			this.fraAlarmAutoClear.Tag = "6326";
			this.fraAlarmAutoClear.Text = "アラーム自動クリア";
			// 
			// rdoAlarmAutoClear_Muko
			// 
			this.rdoAlarmAutoClear_Muko.AutoSize = true;
			this.rdoAlarmAutoClear_Muko.Location = new System.Drawing.Point(15, 20);
			this.rdoAlarmAutoClear_Muko.Name = "rdoAlarmAutoClear_Muko";
			this.rdoAlarmAutoClear_Muko.Size = new System.Drawing.Size(43, 16);
			this.rdoAlarmAutoClear_Muko.TabIndex = 0;
			this.rdoAlarmAutoClear_Muko.TabStop = true;
			this.rdoAlarmAutoClear_Muko.Tag = "692";
			this.rdoAlarmAutoClear_Muko.Text = "無効";
			this.rdoAlarmAutoClear_Muko.UseVisualStyleBackColor = true;
			// 
			// rdoAlarmAutoClear_Yuko
			// 
			this.rdoAlarmAutoClear_Yuko.AutoSize = true;
			this.rdoAlarmAutoClear_Yuko.Location = new System.Drawing.Point(120, 20);
			this.rdoAlarmAutoClear_Yuko.Name = "rdoAlarmAutoClear_Yuko";
			this.rdoAlarmAutoClear_Yuko.Size = new System.Drawing.Size(43, 16);
			this.rdoAlarmAutoClear_Yuko.TabIndex = 1;
			this.rdoAlarmAutoClear_Yuko.TabStop = true;
			this.rdoAlarmAutoClear_Yuko.Tag = "693";
			this.rdoAlarmAutoClear_Yuko.Text = "有効";
			this.rdoAlarmAutoClear_Yuko.UseVisualStyleBackColor = true;
			// 
			// cmdParaRead
			// 
			this.cmdParaRead.Location = new System.Drawing.Point(12, 384);
			this.cmdParaRead.Name = "cmdParaRead";
			this.cmdParaRead.Size = new System.Drawing.Size(157, 30);
			this.cmdParaRead.TabIndex = 1;
			this.cmdParaRead.Tag = "6329";
			this.cmdParaRead.Text = "パラメータ読込";
			this.cmdParaRead.UseVisualStyleBackColor = true;
			this.cmdParaRead.Click += new System.EventHandler(this.cmdParaRead_Click);
			// 
			// cmdParaWrite
			// 
			this.cmdParaWrite.Location = new System.Drawing.Point(185, 384);
			this.cmdParaWrite.Name = "cmdParaWrite";
			this.cmdParaWrite.Size = new System.Drawing.Size(157, 30);
			this.cmdParaWrite.TabIndex = 2;
			this.cmdParaWrite.Tag = "6328";
			this.cmdParaWrite.Text = "パラメータ書込";
			this.cmdParaWrite.UseVisualStyleBackColor = true;
			this.cmdParaWrite.Click += new System.EventHandler(this.cmdParaWrite_Click);
			// 
			// cmdConpareCT
			// 
			this.cmdConpareCT.Location = new System.Drawing.Point(358, 384);
			this.cmdConpareCT.Name = "cmdConpareCT";
			this.cmdConpareCT.Size = new System.Drawing.Size(157, 30);
			this.cmdConpareCT.TabIndex = 3;
			this.cmdConpareCT.Tag = "6330";
			this.cmdConpareCT.Text = "パラメータ照合";
			this.cmdConpareCT.UseVisualStyleBackColor = true;
			this.cmdConpareCT.Click += new System.EventHandler(this.cmdConpareCT_Click);
			// 
			// cmdIniPrm
			// 
			this.cmdIniPrm.Location = new System.Drawing.Point(531, 384);
			this.cmdIniPrm.Name = "cmdIniPrm";
			this.cmdIniPrm.Size = new System.Drawing.Size(157, 30);
			this.cmdIniPrm.TabIndex = 4;
			this.cmdIniPrm.Tag = "6331";
			this.cmdIniPrm.Text = "初期データ";
			this.cmdIniPrm.UseVisualStyleBackColor = true;
			this.cmdIniPrm.Click += new System.EventHandler(this.cmdIniPrm_Click);
			// 
			// cmdParaSave
			// 
			this.cmdParaSave.Location = new System.Drawing.Point(12, 422);
			this.cmdParaSave.Name = "cmdParaSave";
			this.cmdParaSave.Size = new System.Drawing.Size(157, 30);
			this.cmdParaSave.TabIndex = 5;
			this.cmdParaSave.Tag = "6334";
			this.cmdParaSave.Text = "ファイル保存";
			this.cmdParaSave.UseVisualStyleBackColor = true;
			this.cmdParaSave.Click += new System.EventHandler(this.cmdParaSave_Click);
			// 
			// cmdParaFilePrint
			// 
			this.cmdParaFilePrint.Location = new System.Drawing.Point(185, 422);
			this.cmdParaFilePrint.Name = "cmdParaFilePrint";
			this.cmdParaFilePrint.Size = new System.Drawing.Size(157, 30);
			this.cmdParaFilePrint.TabIndex = 6;
			this.cmdParaFilePrint.Tag = "6332";
			this.cmdParaFilePrint.Text = "ファイル印刷";
			this.cmdParaFilePrint.UseVisualStyleBackColor = true;
			this.cmdParaFilePrint.Click += new System.EventHandler(this.cmdParaFilePrint_Click);
			// 
			// cmdParaPrint
			// 
			this.cmdParaPrint.Location = new System.Drawing.Point(358, 422);
			this.cmdParaPrint.Name = "cmdParaPrint";
			this.cmdParaPrint.Size = new System.Drawing.Size(157, 30);
			this.cmdParaPrint.TabIndex = 7;
			this.cmdParaPrint.Tag = "6333";
			this.cmdParaPrint.Text = "現パラメータ印刷";
			this.cmdParaPrint.UseVisualStyleBackColor = true;
			this.cmdParaPrint.Click += new System.EventHandler(this.cmdParaPrint_Click);
			// 
			// cmdClose
			// 
			this.cmdClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.cmdClose.Location = new System.Drawing.Point(531, 422);
			this.cmdClose.Name = "cmdClose";
			this.cmdClose.Size = new System.Drawing.Size(157, 30);
			this.cmdClose.TabIndex = 8;
			this.cmdClose.Tag = "703";
			this.cmdClose.Text = "閉じる";
			this.cmdClose.UseVisualStyleBackColor = true;
			// 
			// status
			// 
			this.status.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.barStatus,
			this.lblStatus});
			this.status.Location = new System.Drawing.Point(0, 466);
			this.status.Name = "status";
			this.status.Size = new System.Drawing.Size(700, 22);
			this.status.TabIndex = 9;
			this.status.Text = "statusStrip1";
			this.status.Visible = false;
			// 
			// barStatus
			// 
			this.barStatus.Name = "barStatus";
			this.barStatus.Size = new System.Drawing.Size(200, 16);
			// 
			// lblStatus
			// 
			this.lblStatus.Name = "lblStatus";
			this.lblStatus.Size = new System.Drawing.Size(0, 17);
			// 
			// printDialog
			// 
			this.printDialog.Document = this.printDocument;
			this.printDialog.UseEXDialog = true;
			// 
			// printDocument
			// 
			this.printDocument.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(this.printDocument_PrintPage);
			// 
			// FrmParameter
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.CancelButton = this.cmdClose;
			this.ClientSize = new System.Drawing.Size(700, 488);
			this.Controls.Add(this.status);
			this.Controls.Add(this.cmdClose);
			this.Controls.Add(this.cmdParaPrint);
			this.Controls.Add(this.cmdParaFilePrint);
			this.Controls.Add(this.cmdParaSave);
			this.Controls.Add(this.cmdIniPrm);
			this.Controls.Add(this.cmdConpareCT);
			this.Controls.Add(this.cmdParaWrite);
			this.Controls.Add(this.cmdParaRead);
			this.Controls.Add(this.SSTabPrm);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "FrmParameter";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Tag = "35";
			this.Text = "パラメータ";
			this.Load += new System.EventHandler(this.FrmParameter_Load);
			this.SSTabPrm.ResumeLayout(false);
			this._SSTabPrm_TabPage0.ResumeLayout(false);
			this._SSTabPrm_TabPage0.PerformLayout();
			this._SSTabPrm_TabPage1.ResumeLayout(false);
			this._SSTabPrm_TabPage1.PerformLayout();
			this.fraAxisType.ResumeLayout(false);
			this.fraAxisType.PerformLayout();
			this.fraActuator.ResumeLayout(false);
			this.fraActuator.PerformLayout();
			this._SSTabPrm_TabPage2.ResumeLayout(false);
			this._SSTabPrm_TabPage2.PerformLayout();
			this._SSTabPrm_TabPage3.ResumeLayout(false);
			this._SSTabPrm_TabPage3.PerformLayout();
			this._SSTabPrm_TabPage4.ResumeLayout(false);
			this._SSTabPrm_TabPage4.PerformLayout();
			this.fraEmgLogic.ResumeLayout(false);
			this.fraEmgLogic.PerformLayout();
			this.fraAlarmAutoClear.ResumeLayout(false);
			this.fraAlarmAutoClear.PerformLayout();
			this.status.ResumeLayout(false);
			this.status.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		#endregion

		private System.Windows.Forms.TabControl SSTabPrm;
		private System.Windows.Forms.TabPage _SSTabPrm_TabPage0;
		private System.Windows.Forms.TextBox txtHomeOffset;
		private System.Windows.Forms.Label lblHomeOffset;
		private System.Windows.Forms.Label lblUnit_1;
		private System.Windows.Forms.TextBox txtHomePush;
		private System.Windows.Forms.Label lblHomePush;
		private System.Windows.Forms.TextBox txtHomeVel;
		private System.Windows.Forms.Label lblHomeVel;
		private System.Windows.Forms.Label lblUnit_2;
		private System.Windows.Forms.TextBox txtHomeOfsVel;
		private System.Windows.Forms.Label lblHomeOfsVel;
		private System.Windows.Forms.Label lblUnit_3;
		private System.Windows.Forms.TextBox txtHomePushVel;
		private System.Windows.Forms.Label lblHomePushVel;
		private System.Windows.Forms.Label lblUnit_4;
		private System.Windows.Forms.TabPage _SSTabPrm_TabPage1;
		private System.Windows.Forms.TextBox txtAxisMmStroke;
		private System.Windows.Forms.Label lblAxisMmStroke;
		private System.Windows.Forms.Label lblUnit_5;
		private System.Windows.Forms.TextBox txtAxisLead;
		private System.Windows.Forms.Label lblAxisLead;
		private System.Windows.Forms.Label lblUnit_6;
		private System.Windows.Forms.TextBox txtAxisPulse;
		private System.Windows.Forms.Label lblAxisPulse;
		private System.Windows.Forms.Label lblUnit_7;
		private System.Windows.Forms.ComboBox comboAxisAutoDrv;
		private System.Windows.Forms.Label lblAxisAutoDrv;
		private System.Windows.Forms.TextBox txtJogHighVel;
		private System.Windows.Forms.Label lblJogHighVel;
		private System.Windows.Forms.Label lblUnit_8;
		private System.Windows.Forms.TextBox txtJogHighVel2;
		private System.Windows.Forms.Label lblJogHighVel2;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.GroupBox fraAxisType;
		private System.Windows.Forms.RadioButton optType_Suihei;
		private System.Windows.Forms.RadioButton optType_VType;
		private System.Windows.Forms.RadioButton optType_Standard;
		private System.Windows.Forms.GroupBox fraActuator;
		private System.Windows.Forms.ComboBox comboActSize;
		private System.Windows.Forms.ComboBox comboActSpeed;
		private System.Windows.Forms.ComboBox comboActStroke;
		private System.Windows.Forms.CheckBox chkWideSlider;
		private System.Windows.Forms.Label lblActSize;
		private System.Windows.Forms.Label lblActSpeed;
		private System.Windows.Forms.Label lblActStroke;
		private System.Windows.Forms.TabPage _SSTabPrm_TabPage2;
		private System.Windows.Forms.ComboBox comboPgFunc;
		private System.Windows.Forms.Label lblPgFunc;
		private System.Windows.Forms.TextBox txtPgAlarm;
		private System.Windows.Forms.Label lblPgAlarm;
		private System.Windows.Forms.Label lblUnit_9;
		private System.Windows.Forms.TabPage _SSTabPrm_TabPage3;
		private System.Windows.Forms.ComboBox comboHomeOut;
		private System.Windows.Forms.Label lblHomeOut;
		private System.Windows.Forms.ComboBox comboZoneOut;
		private System.Windows.Forms.Label lblZoneOut;
		private System.Windows.Forms.TextBox txtMmZone1;
		private System.Windows.Forms.Label lblMmZone1;
		private System.Windows.Forms.Label lblUnit_10;
		private System.Windows.Forms.TextBox txtMmZone2;
		private System.Windows.Forms.Label lblMmZone2;
		private System.Windows.Forms.Label lblUnit_11;
		private System.Windows.Forms.TextBox txtInpLimit;
		private System.Windows.Forms.Label lblInpLimit;
		private System.Windows.Forms.TextBox txtPushHoldTime;
		private System.Windows.Forms.Label lblPushHoldTime;
		private System.Windows.Forms.ComboBox comboOverRide;
		private System.Windows.Forms.Label lblOverRideUmu;
		private System.Windows.Forms.TextBox txtOverRide;
		private System.Windows.Forms.Label lblOverRide;
		private System.Windows.Forms.Label lblUnitOverRide;
		private System.Windows.Forms.TabPage _SSTabPrm_TabPage4;
		private System.Windows.Forms.TextBox txtPgCheckTimer;
		private System.Windows.Forms.Label lblPgCheckTimer;
		private System.Windows.Forms.ComboBox comboAutoHome;
		private System.Windows.Forms.Label lblAutoHome;
		private System.Windows.Forms.TextBox txtLsSerchTimer;
		private System.Windows.Forms.Label lblLsSerchTimer;
		private System.Windows.Forms.ComboBox comboSoftLimit;
		private System.Windows.Forms.Label lblSoftLimit;
		private System.Windows.Forms.GroupBox fraEmgLogic;
		private System.Windows.Forms.RadioButton rdoEmgLogic_A;
		private System.Windows.Forms.RadioButton rdoEmgLogic_B;
		private System.Windows.Forms.GroupBox fraAlarmAutoClear;
		private System.Windows.Forms.RadioButton rdoAlarmAutoClear_Muko;
		private System.Windows.Forms.RadioButton rdoAlarmAutoClear_Yuko;
		private System.Windows.Forms.Button cmdParaRead;
		private System.Windows.Forms.Button cmdParaWrite;
		private System.Windows.Forms.Button cmdConpareCT;
		private System.Windows.Forms.Button cmdIniPrm;
		private System.Windows.Forms.Button cmdParaSave;
		private System.Windows.Forms.Button cmdParaFilePrint;
		private System.Windows.Forms.Button cmdParaPrint;
		private System.Windows.Forms.Button cmdClose;
		private System.Windows.Forms.StatusStrip status;
		private System.Windows.Forms.ToolStripProgressBar barStatus;
		private System.Windows.Forms.ToolStripStatusLabel lblStatus;
		private System.Windows.Forms.PrintDialog printDialog;
		private System.Drawing.Printing.PrintDocument printDocument;
	}
}
