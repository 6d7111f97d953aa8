using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Windows.Forms;
namespace XA_PTC1{
	public partial class frmMain:System.Windows.Forms.Form{
		#region Windows フォーム デザイナで生成されたコード 
		#region Dispose
		protected override void Dispose(bool disposing){
			if(disposing){
				if( components != null ){
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}
		#endregion
		// メモ : 以下のプロシージャは Windows フォーム デザイナで必要です。
		// Windows フォーム デザイナを使って変更してください。
		// コード エディタを使って、これらを修正しないでください。
		private void InitializeComponent(){
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMain));
			this.pnlDirect = new System.Windows.Forms.Panel();
			this.picturePosiMove = new System.Windows.Forms.Panel();
			this.framMode = new System.Windows.Forms.GroupBox();
			this.framAlarm = new System.Windows.Forms.GroupBox();
			this.frmTrancefer = new System.Windows.Forms.GroupBox();
			this.txtDummy = new System.Windows.Forms.TextBox();
			this._optSelectDisplay_0 = new System.Windows.Forms.RadioButton();
			this._optSelectDisplay_1 = new System.Windows.Forms.RadioButton();
			this._optSelectDisplay_2 = new System.Windows.Forms.RadioButton();
			this.sbStatusBar = new System.Windows.Forms.StatusStrip();
			this.tbToolBar = new System.Windows.Forms.ToolStrip();
			this.MainMenu = new System.Windows.Forms.MenuStrip();
			this.mnuFile = new System.Windows.Forms.ToolStripMenuItem();
			this.mnuFileNew = new System.Windows.Forms.ToolStripMenuItem();
			this.mnuFileOpen = new System.Windows.Forms.ToolStripMenuItem();
			this.mnuFileBar1 = new System.Windows.Forms.ToolStripSeparator();
			this.mnuFileSave = new System.Windows.Forms.ToolStripMenuItem();
			this.mnuFileSaveAs = new System.Windows.Forms.ToolStripMenuItem();
			this.mnuFileBar2 = new System.Windows.Forms.ToolStripSeparator();
			this.mnuFilePageSetup = new System.Windows.Forms.ToolStripMenuItem();
			this.mnuFilePrint = new System.Windows.Forms.ToolStripMenuItem();
			this.mnuFileBar3 = new System.Windows.Forms.ToolStripSeparator();
			this._mnuFileRecent_0 = new System.Windows.Forms.ToolStripSeparator();
			this.mnuFileExit = new System.Windows.Forms.ToolStripMenuItem();
			this.mnuEdit = new System.Windows.Forms.ToolStripMenuItem();
			this.mnuEditCopy = new System.Windows.Forms.ToolStripMenuItem();
			this.mnuEditPaste = new System.Windows.Forms.ToolStripMenuItem();
			this.mnuEditInsertLine = new System.Windows.Forms.ToolStripMenuItem();
			this.mnuEditLineDelete = new System.Windows.Forms.ToolStripMenuItem();
			this.mnuView = new System.Windows.Forms.ToolStripMenuItem();
			this.mnuViewToolBar = new System.Windows.Forms.ToolStripMenuItem();
			this.mnuViewStatusBar = new System.Windows.Forms.ToolStripMenuItem();
			this.mnuViewBar1 = new System.Windows.Forms.ToolStripSeparator();
			this.mnuViewState = new System.Windows.Forms.ToolStripMenuItem();
			this.mnuViewParameta = new System.Windows.Forms.ToolStripMenuItem();
			this.mnuViewOption = new System.Windows.Forms.ToolStripMenuItem();
			this.mnuViewTeaching = new System.Windows.Forms.ToolStripMenuItem();
			this.mnuPosi = new System.Windows.Forms.ToolStripMenuItem();
			this.mnuPosiGetfromCt = new System.Windows.Forms.ToolStripMenuItem();
			this.mnuPosiCheck = new System.Windows.Forms.ToolStripMenuItem();
			this.mnuPosiSettoCt = new System.Windows.Forms.ToolStripMenuItem();
			this.mnuPosiShogo = new System.Windows.Forms.ToolStripMenuItem();
			this.mnuPosiShogoCt = new System.Windows.Forms.ToolStripMenuItem();
			this.mnuPosiShogoFile = new System.Windows.Forms.ToolStripMenuItem();
			this.mnuSetting = new System.Windows.Forms.ToolStripMenuItem();
			this.mnuOfflineDevChange = new System.Windows.Forms.ToolStripMenuItem();
			this.mnuCont = new System.Windows.Forms.ToolStripMenuItem();
			this.mnuContModeReset = new System.Windows.Forms.ToolStripMenuItem();
			this.mnuContCtversion = new System.Windows.Forms.ToolStripMenuItem();
			this.mnuContModeChange = new System.Windows.Forms.ToolStripMenuItem();
			this.mnuContModeTrancefer = new System.Windows.Forms.ToolStripMenuItem();
			this.mnuContModeGaibu = new System.Windows.Forms.ToolStripMenuItem();
			this.mnuHelp = new System.Windows.Forms.ToolStripMenuItem();
			this.mnuHelpContents = new System.Windows.Forms.ToolStripMenuItem();
			this.mnuHelpBar1 = new System.Windows.Forms.ToolStripSeparator();
			this.mnuHelpAbout = new System.Windows.Forms.ToolStripMenuItem();
			this.mnuPopup = new System.Windows.Forms.ToolStripMenuItem();
			this.mnuPopupCopy = new System.Windows.Forms.ToolStripMenuItem();
			this.mnuPopupPaste = new System.Windows.Forms.ToolStripMenuItem();
			this.mnuPopupLineInsert = new System.Windows.Forms.ToolStripMenuItem();
			this.mnuPopupLineDelete = new System.Windows.Forms.ToolStripMenuItem();
			this.tb1_NewPos = new System.Windows.Forms.ToolStripButton();
			this.tb2_OpenPos = new System.Windows.Forms.ToolStripButton();
			this._tbToolBar_Button3 = new System.Windows.Forms.ToolStripSeparator();
			this.tb3_Save = new System.Windows.Forms.ToolStripButton();
			this.tb4_SaveAs = new System.Windows.Forms.ToolStripButton();
			this._tbToolBar_Button6 = new System.Windows.Forms.ToolStripSeparator();
			this.tb5_InsertLine = new System.Windows.Forms.ToolStripButton();
			this.tb6_DeleteLine = new System.Windows.Forms.ToolStripButton();
			this.tb7_Copy = new System.Windows.Forms.ToolStripButton();
			this.tb8_Paste = new System.Windows.Forms.ToolStripButton();
			this._tbToolBar_Button11 = new System.Windows.Forms.ToolStripSeparator();
			this.tb9_ReadCtPos = new System.Windows.Forms.ToolStripButton();
			this._tbToolBar_Button13 = new System.Windows.Forms.ToolStripSeparator();
			this.tb10_DataCheck = new System.Windows.Forms.ToolStripButton();
			this._tbToolBar_Button15 = new System.Windows.Forms.ToolStripSeparator();
			this.tb11_WriteCt = new System.Windows.Forms.ToolStripButton();
			this._tbToolBar_Button17 = new System.Windows.Forms.ToolStripSeparator();
			this.tb12_DataVerify = new System.Windows.Forms.ToolStripButton();
			this._tbToolBar_Button19 = new System.Windows.Forms.ToolStripSeparator();
			this.tb13_Print = new System.Windows.Forms.ToolStripButton();
			this._tbToolBar_Button21 = new System.Windows.Forms.ToolStripSeparator();
			this.tb14_Monitor = new System.Windows.Forms.ToolStripButton();
			this._tbToolBar_Button23 = new System.Windows.Forms.ToolStripSeparator();
			this.tb15_Teaching = new System.Windows.Forms.ToolStripButton();
			this.lblStatus = new System.Windows.Forms.ToolStripStatusLabel();
			this.ProgressBar1 = new System.Windows.Forms.ToolStripProgressBar();
			this.StatusMmPerPulse = new System.Windows.Forms.ToolStripStatusLabel();
			this.StatusPulsePerMm = new System.Windows.Forms.ToolStripStatusLabel();
			this.framDataEdit = new System.Windows.Forms.GroupBox();
			this.flgdData = new C1.Win.C1FlexGrid.C1FlexGrid();
			this.SSTab1 = new System.Windows.Forms.TabControl();
			this.tabPage1 = new System.Windows.Forms.TabPage();
			this.flgdProgram = new C1.Win.C1FlexGrid.C1FlexGrid();
			this.framMove = new System.Windows.Forms.GroupBox();
			this.optSelectMode_Continue = new System.Windows.Forms.RadioButton();
			this.optSelectMode_Step = new System.Windows.Forms.RadioButton();
			this.chkRepeat = new System.Windows.Forms.CheckBox();
			this.chkTimerUse = new System.Windows.Forms.CheckBox();
			this.frmTimer = new System.Windows.Forms.GroupBox();
			this.txtTimer = new System.Windows.Forms.TextBox();
			this.lblTimer = new System.Windows.Forms.Label();
			this.cmdMove = new System.Windows.Forms.Button();
			this.cmdDataClear = new System.Windows.Forms.Button();
			this.cmdTmpStop = new System.Windows.Forms.Button();
			this.cmdStop = new System.Windows.Forms.Button();
			this.tabPage2 = new System.Windows.Forms.TabPage();
			this.lblRepMovStart = new System.Windows.Forms.Label();
			this.lblStartPosiNo = new System.Windows.Forms.Label();
			this.updownStartPosiNo = new System.Windows.Forms.HScrollBar();
			this.lblRepMovEnd = new System.Windows.Forms.Label();
			this.lblEndPosiNo = new System.Windows.Forms.Label();
			this.updownEndPosiNo = new System.Windows.Forms.HScrollBar();
			this.framMoveWay = new System.Windows.Forms.GroupBox();
			this.rdoMoveWay_Single = new System.Windows.Forms.RadioButton();
			this.rdoMoveWay_Continue = new System.Windows.Forms.RadioButton();
			this.chkRepeat2 = new System.Windows.Forms.CheckBox();
			this.chkTimerUse2 = new System.Windows.Forms.CheckBox();
			this.framTimer2 = new System.Windows.Forms.GroupBox();
			this.txtTimer2 = new System.Windows.Forms.TextBox();
			this.lblTimer2 = new System.Windows.Forms.Label();
			this.cmdSelectMove = new System.Windows.Forms.Button();
			this.cmdTempStop2 = new System.Windows.Forms.Button();
			this.cmdStop2 = new System.Windows.Forms.Button();
			this.rdoMode_Edit = new System.Windows.Forms.RadioButton();
			this.rdoMode_Move = new System.Windows.Forms.RadioButton();
			this.imgAlarmLed = new System.Windows.Forms.PictureBox();
			this.imgAlarmGreen = new System.Windows.Forms.PictureBox();
			this.Label1 = new System.Windows.Forms.Label();
			this.lblAlarmNo = new System.Windows.Forms.Label();
			this.cmdReset = new System.Windows.Forms.Button();
			this.lblErrorComment = new System.Windows.Forms.Label();
			this.framPort = new System.Windows.Forms.GroupBox();
			this.imgPortGreen = new System.Windows.Forms.PictureBox();
			this.imgPortLed = new System.Windows.Forms.PictureBox();
			this.framHome = new System.Windows.Forms.GroupBox();
			this.imgHomeGreen = new System.Windows.Forms.PictureBox();
			this.imgHomeWhite = new System.Windows.Forms.PictureBox();
			this.lblShowDev = new System.Windows.Forms.Label();
			this.lblDeviceType = new System.Windows.Forms.Label();
			this.lblFilelabel = new System.Windows.Forms.Label();
			this.lblFileName = new System.Windows.Forms.Label();
			this.lblPos = new System.Windows.Forms.Label();
			this.lblCurrentPos = new System.Windows.Forms.Label();
			this.lblUnit = new System.Windows.Forms.Label();
			this.label3 = new System.Windows.Forms.Label();
			this.lblCompleteNo = new System.Windows.Forms.Label();
			this.cmdHome = new System.Windows.Forms.Button();
			this.label20 = new System.Windows.Forms.Label();
			this.picOut1 = new System.Windows.Forms.PictureBox();
			this.pictureBox1 = new System.Windows.Forms.PictureBox();
			this.label19 = new System.Windows.Forms.Label();
			this.picOut2 = new System.Windows.Forms.PictureBox();
			this.pictureBox5 = new System.Windows.Forms.PictureBox();
			this.label18 = new System.Windows.Forms.Label();
			this.picOut4 = new System.Windows.Forms.PictureBox();
			this.pictureBox8 = new System.Windows.Forms.PictureBox();
			this.label17 = new System.Windows.Forms.Label();
			this.picOut8 = new System.Windows.Forms.PictureBox();
			this.pictureBox10 = new System.Windows.Forms.PictureBox();
			this.label16 = new System.Windows.Forms.Label();
			this.picOut16 = new System.Windows.Forms.PictureBox();
			this.pictureBox12 = new System.Windows.Forms.PictureBox();
			this.label15 = new System.Windows.Forms.Label();
			this.picOut32 = new System.Windows.Forms.PictureBox();
			this.pictureBox14 = new System.Windows.Forms.PictureBox();
			this.label7 = new System.Windows.Forms.Label();
			this.picOut64 = new System.Windows.Forms.PictureBox();
			this.pictureBox16 = new System.Windows.Forms.PictureBox();
			this.label6 = new System.Windows.Forms.Label();
			this.picOut128 = new System.Windows.Forms.PictureBox();
			this.pictureBox18 = new System.Windows.Forms.PictureBox();
			this.label2 = new System.Windows.Forms.Label();
			this.label9 = new System.Windows.Forms.Label();
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.groupBox2 = new System.Windows.Forms.GroupBox();
			this.imgPortGreenDirect = new System.Windows.Forms.PictureBox();
			this.pictureBox2 = new System.Windows.Forms.PictureBox();
			this.groupBox3 = new System.Windows.Forms.GroupBox();
			this.imgHomeGreenDirect = new System.Windows.Forms.PictureBox();
			this.pictureBox4 = new System.Windows.Forms.PictureBox();
			this.label5 = new System.Windows.Forms.Label();
			this.lblDeviceTypeDirect = new System.Windows.Forms.Label();
			this.groupBox4 = new System.Windows.Forms.GroupBox();
			this.imgAlarmLedDirect = new System.Windows.Forms.PictureBox();
			this.pictureBox6 = new System.Windows.Forms.PictureBox();
			this.label4 = new System.Windows.Forms.Label();
			this.lblAlarmNoDirect = new System.Windows.Forms.Label();
			this.cmdResetDirect = new System.Windows.Forms.Button();
			this.lblErrorCommentDirect = new System.Windows.Forms.Label();
			this.groupBox5 = new System.Windows.Forms.GroupBox();
			this.lblGenzaitiHyoji = new System.Windows.Forms.Label();
			this.lblPosition = new System.Windows.Forms.Label();
			this.chkSarvoOn = new System.Windows.Forms.CheckBox();
			this.grpDirectMode = new System.Windows.Forms.GroupBox();
			this.rdoJogMove = new System.Windows.Forms.RadioButton();
			this.rdoPositionMove = new System.Windows.Forms.RadioButton();
			this.grpJog = new System.Windows.Forms.GroupBox();
			this.Frame1 = new System.Windows.Forms.GroupBox();
			this.optJOG_send = new System.Windows.Forms.RadioButton();
			this.optJOG_1pls = new System.Windows.Forms.RadioButton();
			this.optJOG_10pls = new System.Windows.Forms.RadioButton();
			this.optJOG_100pls = new System.Windows.Forms.RadioButton();
			this.label8 = new System.Windows.Forms.Label();
			this.numVel = new System.Windows.Forms.NumericUpDown();
			this.lblPercent = new System.Windows.Forms.Label();
			this.button2 = new System.Windows.Forms.Button();
			this.cmdJOG_Bck = new System.Windows.Forms.Button();
			this.cmdJOG_Fwd = new System.Windows.Forms.Button();
			this.label14 = new System.Windows.Forms.Label();
			this.grpPosition = new System.Windows.Forms.GroupBox();
			this.label10 = new System.Windows.Forms.Label();
			this.txtPos = new System.Windows.Forms.TextBox();
			this.lblDirectPos = new System.Windows.Forms.Label();
			this.label11 = new System.Windows.Forms.Label();
			this.txtVel = new System.Windows.Forms.TextBox();
			this.label13 = new System.Windows.Forms.Label();
			this.label12 = new System.Windows.Forms.Label();
			this.cmbAcc = new System.Windows.Forms.ComboBox();
			this.groupBox9 = new System.Windows.Forms.GroupBox();
			this.rdoAbsolute = new System.Windows.Forms.RadioButton();
			this.rdoRelativeP = new System.Windows.Forms.RadioButton();
			this.rdoRelativeM = new System.Windows.Forms.RadioButton();
			this.btnDirectMove = new System.Windows.Forms.Button();
			this.ctxPosEditMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
			this.mnuCopy = new System.Windows.Forms.ToolStripMenuItem();
			this.mnuPaste = new System.Windows.Forms.ToolStripMenuItem();
			this.mnuInsert = new System.Windows.Forms.ToolStripMenuItem();
			this.mnuDelete = new System.Windows.Forms.ToolStripMenuItem();
			this.TimerPort = new System.Windows.Forms.Timer(this.components);
			this.TimerFormStart = new System.Windows.Forms.Timer(this.components);
			this.printDialog = new System.Windows.Forms.PrintDialog();
			this.printDocument = new System.Drawing.Printing.PrintDocument();
			this.pnlDirect.SuspendLayout();
			this.picturePosiMove.SuspendLayout();
			this.framMode.SuspendLayout();
			this.framAlarm.SuspendLayout();
			this.frmTrancefer.SuspendLayout();
			this.sbStatusBar.SuspendLayout();
			this.tbToolBar.SuspendLayout();
			this.MainMenu.SuspendLayout();
			this.framDataEdit.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.flgdData)).BeginInit();
			this.SSTab1.SuspendLayout();
			this.tabPage1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.flgdProgram)).BeginInit();
			this.framMove.SuspendLayout();
			this.frmTimer.SuspendLayout();
			this.tabPage2.SuspendLayout();
			this.framMoveWay.SuspendLayout();
			this.framTimer2.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.imgAlarmLed)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.imgAlarmGreen)).BeginInit();
			this.framPort.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.imgPortGreen)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.imgPortLed)).BeginInit();
			this.framHome.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.imgHomeGreen)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.imgHomeWhite)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.picOut1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.picOut2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox5)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.picOut4)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox8)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.picOut8)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox10)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.picOut16)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox12)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.picOut32)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox14)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.picOut64)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox16)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.picOut128)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox18)).BeginInit();
			this.groupBox1.SuspendLayout();
			this.groupBox2.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.imgPortGreenDirect)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
			this.groupBox3.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.imgHomeGreenDirect)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox4)).BeginInit();
			this.groupBox4.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.imgAlarmLedDirect)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox6)).BeginInit();
			this.groupBox5.SuspendLayout();
			this.grpDirectMode.SuspendLayout();
			this.grpJog.SuspendLayout();
			this.Frame1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.numVel)).BeginInit();
			this.grpPosition.SuspendLayout();
			this.groupBox9.SuspendLayout();
			this.ctxPosEditMenu.SuspendLayout();
			this.SuspendLayout();
			// 
			// pnlDirect
			// 
			this.pnlDirect.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
			this.pnlDirect.Controls.Add(this.label9);
			this.pnlDirect.Controls.Add(this.groupBox1);
			this.pnlDirect.Controls.Add(this.groupBox4);
			this.pnlDirect.Controls.Add(this.groupBox5);
			this.pnlDirect.Controls.Add(this.chkSarvoOn);
			this.pnlDirect.Controls.Add(this.grpDirectMode);
			this.pnlDirect.Controls.Add(this.grpJog);
			this.pnlDirect.Controls.Add(this.grpPosition);
			this.pnlDirect.Location = new System.Drawing.Point(0, 66);
			this.pnlDirect.Name = "pnlDirect";
			this.pnlDirect.Size = new System.Drawing.Size(884, 598);
			this.pnlDirect.TabIndex = 0;
			this.pnlDirect.Visible = false;
			// 
			// picturePosiMove
			// 
			this.picturePosiMove.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
			this.picturePosiMove.Controls.Add(this.framDataEdit);
			this.picturePosiMove.Controls.Add(this.SSTab1);
			this.picturePosiMove.Location = new System.Drawing.Point(0, 66);
			this.picturePosiMove.Name = "picturePosiMove";
			this.picturePosiMove.Size = new System.Drawing.Size(632, 598);
			this.picturePosiMove.TabIndex = 1;
			// 
			// framMode
			// 
			this.framMode.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.framMode.Controls.Add(this.rdoMode_Edit);
			this.framMode.Controls.Add(this.rdoMode_Move);
			this.framMode.Location = new System.Drawing.Point(636, 66);
			this.framMode.Name = "framMode";
			this.framMode.Size = new System.Drawing.Size(244, 48);
			this.framMode.TabIndex = 2;
			this.framMode.TabStop = false;
			this.framMode.Tag = "6045";
			this.framMode.Text = "動作モード";
			// 
			// framAlarm
			// 
			this.framAlarm.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.framAlarm.Controls.Add(this.imgAlarmLed);
			this.framAlarm.Controls.Add(this.imgAlarmGreen);
			this.framAlarm.Controls.Add(this.Label1);
			this.framAlarm.Controls.Add(this.lblAlarmNo);
			this.framAlarm.Controls.Add(this.cmdReset);
			this.framAlarm.Controls.Add(this.lblErrorComment);
			this.framAlarm.Location = new System.Drawing.Point(636, 118);
			this.framAlarm.Name = "framAlarm";
			this.framAlarm.Size = new System.Drawing.Size(244, 96);
			this.framAlarm.TabIndex = 3;
			this.framAlarm.TabStop = false;
			this.framAlarm.Tag = "6064";
			this.framAlarm.Text = "アラーム";
			// 
			// frmTrancefer
			// 
			this.frmTrancefer.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Right)));
			this.frmTrancefer.Controls.Add(this.framPort);
			this.frmTrancefer.Controls.Add(this.framHome);
			this.frmTrancefer.Controls.Add(this.lblShowDev);
			this.frmTrancefer.Controls.Add(this.lblDeviceType);
			this.frmTrancefer.Controls.Add(this.lblFilelabel);
			this.frmTrancefer.Controls.Add(this.lblFileName);
			this.frmTrancefer.Controls.Add(this.lblPos);
			this.frmTrancefer.Controls.Add(this.lblCurrentPos);
			this.frmTrancefer.Controls.Add(this.lblUnit);
			this.frmTrancefer.Controls.Add(this.label3);
			this.frmTrancefer.Controls.Add(this.lblCompleteNo);
			this.frmTrancefer.Controls.Add(this.cmdHome);
			this.frmTrancefer.Controls.Add(this.label20);
			this.frmTrancefer.Controls.Add(this.picOut1);
			this.frmTrancefer.Controls.Add(this.pictureBox1);
			this.frmTrancefer.Controls.Add(this.label19);
			this.frmTrancefer.Controls.Add(this.picOut2);
			this.frmTrancefer.Controls.Add(this.pictureBox5);
			this.frmTrancefer.Controls.Add(this.label18);
			this.frmTrancefer.Controls.Add(this.picOut4);
			this.frmTrancefer.Controls.Add(this.pictureBox8);
			this.frmTrancefer.Controls.Add(this.label17);
			this.frmTrancefer.Controls.Add(this.picOut8);
			this.frmTrancefer.Controls.Add(this.pictureBox10);
			this.frmTrancefer.Controls.Add(this.label16);
			this.frmTrancefer.Controls.Add(this.picOut16);
			this.frmTrancefer.Controls.Add(this.pictureBox12);
			this.frmTrancefer.Controls.Add(this.label15);
			this.frmTrancefer.Controls.Add(this.picOut32);
			this.frmTrancefer.Controls.Add(this.pictureBox14);
			this.frmTrancefer.Controls.Add(this.label7);
			this.frmTrancefer.Controls.Add(this.picOut64);
			this.frmTrancefer.Controls.Add(this.pictureBox16);
			this.frmTrancefer.Controls.Add(this.label6);
			this.frmTrancefer.Controls.Add(this.picOut128);
			this.frmTrancefer.Controls.Add(this.pictureBox18);
			this.frmTrancefer.Controls.Add(this.label2);
			this.frmTrancefer.Location = new System.Drawing.Point(636, 218);
			this.frmTrancefer.Name = "frmTrancefer";
			this.frmTrancefer.Size = new System.Drawing.Size(244, 446);
			this.frmTrancefer.TabIndex = 4;
			this.frmTrancefer.TabStop = false;
			this.frmTrancefer.Tag = "6069";
			this.frmTrancefer.Text = "状態";
			// 
			// txtDummy
			// 
			this.txtDummy.Location = new System.Drawing.Point(640, 600);
			this.txtDummy.Name = "txtDummy";
			this.txtDummy.Size = new System.Drawing.Size(10, 19);
			this.txtDummy.TabIndex = 5;
			this.txtDummy.Visible = false;
			// 
			// _optSelectDisplay_0
			// 
			this._optSelectDisplay_0.Location = new System.Drawing.Point(656, 600);
			this._optSelectDisplay_0.Name = "_optSelectDisplay_0";
			this._optSelectDisplay_0.Size = new System.Drawing.Size(14, 13);
			this._optSelectDisplay_0.TabIndex = 6;
			this._optSelectDisplay_0.UseVisualStyleBackColor = true;
			this._optSelectDisplay_0.Visible = false;
			// 
			// _optSelectDisplay_1
			// 
			this._optSelectDisplay_1.Location = new System.Drawing.Point(676, 600);
			this._optSelectDisplay_1.Name = "_optSelectDisplay_1";
			this._optSelectDisplay_1.Size = new System.Drawing.Size(14, 13);
			this._optSelectDisplay_1.TabIndex = 7;
			this._optSelectDisplay_1.UseVisualStyleBackColor = true;
			this._optSelectDisplay_1.Visible = false;
			// 
			// _optSelectDisplay_2
			// 
			this._optSelectDisplay_2.Location = new System.Drawing.Point(696, 600);
			this._optSelectDisplay_2.Name = "_optSelectDisplay_2";
			this._optSelectDisplay_2.Size = new System.Drawing.Size(14, 13);
			this._optSelectDisplay_2.TabIndex = 8;
			this._optSelectDisplay_2.UseVisualStyleBackColor = true;
			this._optSelectDisplay_2.Visible = false;
			// 
			// sbStatusBar
			// 
			this.sbStatusBar.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
				this.lblStatus,
				this.ProgressBar1,
				this.StatusMmPerPulse,
				this.StatusPulsePerMm});
			this.sbStatusBar.Location = new System.Drawing.Point(0, 664);
			this.sbStatusBar.Name = "sbStatusBar";
			this.sbStatusBar.Size = new System.Drawing.Size(884, 22);
			this.sbStatusBar.TabIndex = 9;
			// 
			// tbToolBar
			// 
			this.tbToolBar.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
			this.tbToolBar.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
				this.tb1_NewPos,
				this.tb2_OpenPos,
				this._tbToolBar_Button3,
				this.tb3_Save,
				this.tb4_SaveAs,
				this._tbToolBar_Button6,
				this.tb5_InsertLine,
				this.tb6_DeleteLine,
				this.tb7_Copy,
				this.tb8_Paste,
				this._tbToolBar_Button11,
				this.tb9_ReadCtPos,
				this._tbToolBar_Button13,
				this.tb10_DataCheck,
				this._tbToolBar_Button15,
				this.tb11_WriteCt,
				this._tbToolBar_Button17,
				this.tb12_DataVerify,
				this._tbToolBar_Button19,
				this.tb13_Print,
				this._tbToolBar_Button21,
				this.tb14_Monitor,
				this._tbToolBar_Button23,
				this.tb15_Teaching});
			this.tbToolBar.Location = new System.Drawing.Point(0, 24);
			this.tbToolBar.Name = "tbToolBar";
			this.tbToolBar.Size = new System.Drawing.Size(884, 25);
			this.tbToolBar.TabIndex = 10;
			// 
			// MainMenu
			// 
			this.MainMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
				this.mnuFile,
				this.mnuEdit,
				this.mnuView,
				this.mnuPosi,
				this.mnuSetting,
				this.mnuCont,
				this.mnuHelp,
				this.mnuPopup});
			this.MainMenu.Location = new System.Drawing.Point(0, 0);
			this.MainMenu.Name = "MainMenu";
			this.MainMenu.Size = new System.Drawing.Size(884, 24);
			this.MainMenu.TabIndex = 11;
			// 
			// mnuFile
			// 
			this.mnuFile.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
				this.mnuFileNew,
				this.mnuFileOpen,
				this.mnuFileBar1,
				this.mnuFileSave,
				this.mnuFileSaveAs,
				this.mnuFileBar2,
				this.mnuFilePageSetup,
				this.mnuFilePrint,
				this.mnuFileBar3,
				this._mnuFileRecent_0,
				this.mnuFileExit});
			this.mnuFile.Name = "mnuFile";
			this.mnuFile.Size = new System.Drawing.Size(85, 20);
			this.mnuFile.Tag = "6001";
			this.mnuFile.Text = "ファイル(&F)";
			// 
			// mnuFileNew
			// 
			this.mnuFileNew.Name = "mnuFileNew";
			this.mnuFileNew.Size = new System.Drawing.Size(180, 22);
			this.mnuFileNew.Tag = "6002";
			this.mnuFileNew.Text = "新規作成(&N)";
			this.mnuFileNew.Click += new System.EventHandler(this.mnuFileNew_Click);
			// 
			// mnuFileOpen
			// 
			this.mnuFileOpen.Name = "mnuFileOpen";
			this.mnuFileOpen.Size = new System.Drawing.Size(180, 22);
			this.mnuFileOpen.Tag = "6003";
			this.mnuFileOpen.Text = "開く(&O)...";
			this.mnuFileOpen.Click += new System.EventHandler(this.mnuFileOpen_Click);
			// 
			// mnuFileBar1
			// 
			this.mnuFileBar1.Name = "mnuFileBar1";
			this.mnuFileBar1.Size = new System.Drawing.Size(177, 6);
			// 
			// mnuFileSave
			// 
			this.mnuFileSave.Name = "mnuFileSave";
			this.mnuFileSave.Size = new System.Drawing.Size(180, 22);
			this.mnuFileSave.Tag = "6004";
			this.mnuFileSave.Text = "上書き保存(&S)";
			this.mnuFileSave.Click += new System.EventHandler(this.mnuFileSave_Click);
			// 
			// mnuFileSaveAs
			// 
			this.mnuFileSaveAs.Name = "mnuFileSaveAs";
			this.mnuFileSaveAs.Size = new System.Drawing.Size(180, 22);
			this.mnuFileSaveAs.Tag = "6005";
			this.mnuFileSaveAs.Text = "名前を付けて保存(&A)...";
			this.mnuFileSaveAs.Click += new System.EventHandler(this.mnuFileSaveAs_Click);
			// 
			// mnuFileBar2
			// 
			this.mnuFileBar2.Name = "mnuFileBar2";
			this.mnuFileBar2.Size = new System.Drawing.Size(177, 6);
			// 
			// mnuFilePageSetup
			// 
			this.mnuFilePageSetup.Name = "mnuFilePageSetup";
			this.mnuFilePageSetup.Size = new System.Drawing.Size(180, 22);
			this.mnuFilePageSetup.Tag = "6006";
			this.mnuFilePageSetup.Text = "プリンタの設定(&U)...";
			this.mnuFilePageSetup.Click += new System.EventHandler(this.mnuFilePageSetup_Click);
			// 
			// mnuFilePrint
			// 
			this.mnuFilePrint.Name = "mnuFilePrint";
			this.mnuFilePrint.Size = new System.Drawing.Size(180, 22);
			this.mnuFilePrint.Tag = "6007";
			this.mnuFilePrint.Text = "印刷(&P)...";
			this.mnuFilePrint.Click += new System.EventHandler(this.mnuFilePrint_Click);
			// 
			// mnuFileBar3
			// 
			this.mnuFileBar3.Name = "mnuFileBar3";
			this.mnuFileBar3.Size = new System.Drawing.Size(177, 6);
			// 
			// _mnuFileRecent_0
			// 
			this._mnuFileRecent_0.Name = "_mnuFileRecent_0";
			this._mnuFileRecent_0.Size = new System.Drawing.Size(177, 6);
			this._mnuFileRecent_0.Visible = false;
			// 
			// mnuFileExit
			// 
			this.mnuFileExit.Name = "mnuFileExit";
			this.mnuFileExit.Size = new System.Drawing.Size(180, 22);
			this.mnuFileExit.Tag = "6008";
			this.mnuFileExit.Text = "終了(&X)";
			this.mnuFileExit.Click += new System.EventHandler(this.mnuFileExit_Click);
			// 
			// mnuEdit
			// 
			this.mnuEdit.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
				this.mnuEditCopy,
				this.mnuEditPaste,
				this.mnuEditInsertLine,
				this.mnuEditLineDelete});
			this.mnuEdit.Name = "mnuEdit";
			this.mnuEdit.Size = new System.Drawing.Size(61, 20);
			this.mnuEdit.Tag = "6009";
			this.mnuEdit.Text = "編集(&E)";
			// 
			// mnuEditCopy
			// 
			this.mnuEditCopy.Enabled = false;
			this.mnuEditCopy.Name = "mnuEditCopy";
			this.mnuEditCopy.Size = new System.Drawing.Size(180, 22);
			this.mnuEditCopy.Tag = "3010";
			this.mnuEditCopy.Text = "コピー";
			this.mnuEditCopy.Click += new System.EventHandler(this.mnuEditCopy_Click);
			// 
			// mnuEditPaste
			// 
			this.mnuEditPaste.Enabled = false;
			this.mnuEditPaste.Name = "mnuEditPaste";
			this.mnuEditPaste.Size = new System.Drawing.Size(180, 22);
			this.mnuEditPaste.Tag = "3011";
			this.mnuEditPaste.Text = "貼り付け";
			this.mnuEditPaste.Click += new System.EventHandler(this.mnuEditPaste_Click);
			// 
			// mnuEditInsertLine
			// 
			this.mnuEditInsertLine.Enabled = false;
			this.mnuEditInsertLine.Name = "mnuEditInsertLine";
			this.mnuEditInsertLine.Size = new System.Drawing.Size(180, 22);
			this.mnuEditInsertLine.Tag = "266";
			this.mnuEditInsertLine.Text = "行挿入";
			this.mnuEditInsertLine.Click += new System.EventHandler(this.mnuEditInsertLine_Click);
			// 
			// mnuEditLineDelete
			// 
			this.mnuEditLineDelete.Enabled = false;
			this.mnuEditLineDelete.Name = "mnuEditLineDelete";
			this.mnuEditLineDelete.Size = new System.Drawing.Size(180, 22);
			this.mnuEditLineDelete.Tag = "267";
			this.mnuEditLineDelete.Text = "行削除";
			this.mnuEditLineDelete.Click += new System.EventHandler(this.mnuEditLineDelete_Click);
			// 
			// mnuView
			// 
			this.mnuView.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
				this.mnuViewToolBar,
				this.mnuViewStatusBar,
				this.mnuViewBar1,
				this.mnuViewState,
				this.mnuViewParameta,
				this.mnuViewOption,
				this.mnuViewTeaching});
			this.mnuView.Name = "mnuView";
			this.mnuView.Size = new System.Drawing.Size(61, 20);
			this.mnuView.Tag = "6010";
			this.mnuView.Text = "表示(&V)";
			// 
			// mnuViewToolBar
			// 
			this.mnuViewToolBar.CheckState = System.Windows.Forms.CheckState.Checked;
			this.mnuViewToolBar.Checked = true;
			this.mnuViewToolBar.Name = "mnuViewToolBar";
			this.mnuViewToolBar.Size = new System.Drawing.Size(180, 22);
			this.mnuViewToolBar.Tag = "6011";
			this.mnuViewToolBar.Text = "ツールバー(&T)";
			this.mnuViewToolBar.Click += new System.EventHandler(this.mnuViewToolBar_Click);
			// 
			// mnuViewStatusBar
			// 
			this.mnuViewStatusBar.CheckState = System.Windows.Forms.CheckState.Checked;
			this.mnuViewStatusBar.Checked = true;
			this.mnuViewStatusBar.Name = "mnuViewStatusBar";
			this.mnuViewStatusBar.Size = new System.Drawing.Size(180, 22);
			this.mnuViewStatusBar.Tag = "6012";
			this.mnuViewStatusBar.Text = "ステータスバー(&B)";
			this.mnuViewStatusBar.Click += new System.EventHandler(this.mnuViewStatusBar_Click);
			// 
			// mnuViewBar1
			// 
			this.mnuViewBar1.Name = "mnuViewBar1";
			this.mnuViewBar1.Size = new System.Drawing.Size(177, 6);
			// 
			// mnuViewState
			// 
			this.mnuViewState.Name = "mnuViewState";
			this.mnuViewState.Size = new System.Drawing.Size(180, 22);
			this.mnuViewState.Tag = "701";
			this.mnuViewState.Text = "入出力の状態";
			this.mnuViewState.Click += new System.EventHandler(this.mnuViewState_Click);
			// 
			// mnuViewParameta
			// 
			this.mnuViewParameta.Name = "mnuViewParameta";
			this.mnuViewParameta.Size = new System.Drawing.Size(180, 22);
			this.mnuViewParameta.Tag = "6013";
			this.mnuViewParameta.Text = "パラメータ(&R)...";
			this.mnuViewParameta.Click += new System.EventHandler(this.mnuViewParameta_Click);
			// 
			// mnuViewOption
			// 
			this.mnuViewOption.Name = "mnuViewOption";
			this.mnuViewOption.Size = new System.Drawing.Size(180, 22);
			this.mnuViewOption.Tag = "6014";
			this.mnuViewOption.Text = "オプション(&O)...";
			this.mnuViewOption.Click += new System.EventHandler(this.mnuViewOption_Click);
			// 
			// mnuViewTeaching
			// 
			this.mnuViewTeaching.Name = "mnuViewTeaching";
			this.mnuViewTeaching.Size = new System.Drawing.Size(180, 22);
			this.mnuViewTeaching.Tag = "6015";
			this.mnuViewTeaching.Text = "ティーチング(&E)...";
			this.mnuViewTeaching.Click += new System.EventHandler(this.mnuViewTeaching_Click);
			// 
			// mnuPosi
			// 
			this.mnuPosi.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
				this.mnuPosiGetfromCt,
				this.mnuPosiCheck,
				this.mnuPosiSettoCt,
				this.mnuPosiShogo});
			this.mnuPosi.Name = "mnuPosi";
			this.mnuPosi.Size = new System.Drawing.Size(97, 20);
			this.mnuPosi.Tag = "6016";
			this.mnuPosi.Text = "位置データ(&P)";
			// 
			// mnuPosiGetfromCt
			// 
			this.mnuPosiGetfromCt.Name = "mnuPosiGetfromCt";
			this.mnuPosiGetfromCt.Size = new System.Drawing.Size(180, 22);
			this.mnuPosiGetfromCt.Tag = "6017";
			this.mnuPosiGetfromCt.Text = "コントローラから読込(&R)";
			this.mnuPosiGetfromCt.Click += new System.EventHandler(this.mnuPosiGetfromCt_Click);
			// 
			// mnuPosiCheck
			// 
			this.mnuPosiCheck.Name = "mnuPosiCheck";
			this.mnuPosiCheck.Size = new System.Drawing.Size(180, 22);
			this.mnuPosiCheck.Tag = "6018";
			this.mnuPosiCheck.Text = "データチェック(&C)";
			this.mnuPosiCheck.Click += new System.EventHandler(this.mnuPosiCheck_Click);
			// 
			// mnuPosiSettoCt
			// 
			this.mnuPosiSettoCt.Name = "mnuPosiSettoCt";
			this.mnuPosiSettoCt.Size = new System.Drawing.Size(180, 22);
			this.mnuPosiSettoCt.Tag = "6019";
			this.mnuPosiSettoCt.Text = "コントローラへ書込(&W)";
			this.mnuPosiSettoCt.Click += new System.EventHandler(this.mnuPosiSettoCt_Click);
			// 
			// mnuPosiShogo
			// 
			this.mnuPosiShogo.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
				this.mnuPosiShogoCt,
				this.mnuPosiShogoFile});
			this.mnuPosiShogo.Name = "mnuPosiShogo";
			this.mnuPosiShogo.Size = new System.Drawing.Size(180, 22);
			this.mnuPosiShogo.Tag = "6020";
			this.mnuPosiShogo.Text = "照合(&V)";
			// 
			// mnuPosiShogoCt
			// 
			this.mnuPosiShogoCt.Name = "mnuPosiShogoCt";
			this.mnuPosiShogoCt.Size = new System.Drawing.Size(180, 22);
			this.mnuPosiShogoCt.Tag = "6021";
			this.mnuPosiShogoCt.Text = "コントローラと照合(&C)";
			this.mnuPosiShogoCt.Click += new System.EventHandler(this.mnuPosiShogoCt_Click);
			// 
			// mnuPosiShogoFile
			// 
			this.mnuPosiShogoFile.Name = "mnuPosiShogoFile";
			this.mnuPosiShogoFile.Size = new System.Drawing.Size(180, 22);
			this.mnuPosiShogoFile.Tag = "6022";
			this.mnuPosiShogoFile.Text = "ファイルと照合(&F)";
			this.mnuPosiShogoFile.Click += new System.EventHandler(this.mnuPosiShogoFile_Click);
			// 
			// mnuSetting
			// 
			this.mnuSetting.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
				this.mnuOfflineDevChange});
			this.mnuSetting.Name = "mnuSetting";
			this.mnuSetting.Size = new System.Drawing.Size(61, 20);
			this.mnuSetting.Tag = "6023";
			this.mnuSetting.Text = "設定(&S)";
			// 
			// mnuOfflineDevChange
			// 
			this.mnuOfflineDevChange.Name = "mnuOfflineDevChange";
			this.mnuOfflineDevChange.Size = new System.Drawing.Size(180, 22);
			this.mnuOfflineDevChange.Tag = "6024";
			this.mnuOfflineDevChange.Text = "機種変更(&D)...";
			this.mnuOfflineDevChange.Click += new System.EventHandler(this.mnuOfflineDevChange_Click);
			// 
			// mnuCont
			// 
			this.mnuCont.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
				this.mnuContModeReset,
				this.mnuContCtversion,
				this.mnuContModeChange});
			this.mnuCont.Name = "mnuCont";
			this.mnuCont.Size = new System.Drawing.Size(109, 20);
			this.mnuCont.Tag = "6025";
			this.mnuCont.Text = "コントローラ(&C)";
			// 
			// mnuContModeReset
			// 
			this.mnuContModeReset.Name = "mnuContModeReset";
			this.mnuContModeReset.Size = new System.Drawing.Size(180, 22);
			this.mnuContModeReset.Tag = "6026";
			this.mnuContModeReset.Text = "アラームリセット(&R)";
			this.mnuContModeReset.Click += new System.EventHandler(this.mnuContModeReset_Click);
			// 
			// mnuContCtversion
			// 
			this.mnuContCtversion.Name = "mnuContCtversion";
			this.mnuContCtversion.Size = new System.Drawing.Size(180, 22);
			this.mnuContCtversion.Tag = "6027";
			this.mnuContCtversion.Text = "バージョン確認(&V)";
			this.mnuContCtversion.Click += new System.EventHandler(this.mnuContCtversion_Click);
			// 
			// mnuContModeChange
			// 
			this.mnuContModeChange.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
				this.mnuContModeTrancefer,
				this.mnuContModeGaibu});
			this.mnuContModeChange.Name = "mnuContModeChange";
			this.mnuContModeChange.Size = new System.Drawing.Size(180, 22);
			this.mnuContModeChange.Tag = "6028";
			this.mnuContModeChange.Text = "モード切替(&M)";
			// 
			// mnuContModeTrancefer
			// 
			this.mnuContModeTrancefer.Name = "mnuContModeTrancefer";
			this.mnuContModeTrancefer.Size = new System.Drawing.Size(180, 22);
			this.mnuContModeTrancefer.Tag = "6029";
			this.mnuContModeTrancefer.Text = "位置データモード(&P)";
			this.mnuContModeTrancefer.Click += new System.EventHandler(this.mnuContModeTrancefer_Click);
			// 
			// mnuContModeGaibu
			// 
			this.mnuContModeGaibu.Name = "mnuContModeGaibu";
			this.mnuContModeGaibu.Size = new System.Drawing.Size(180, 22);
			this.mnuContModeGaibu.Tag = "6030";
			this.mnuContModeGaibu.Text = "外部モード(&E)";
			this.mnuContModeGaibu.Click += new System.EventHandler(this.mnuContModeGaibu_Click);
			// 
			// mnuHelp
			// 
			this.mnuHelp.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
				this.mnuHelpContents,
				this.mnuHelpBar1,
				this.mnuHelpAbout});
			this.mnuHelp.Name = "mnuHelp";
			this.mnuHelp.Size = new System.Drawing.Size(75, 20);
			this.mnuHelp.Tag = "6031";
			this.mnuHelp.Text = "ヘルプ(&H)";
			// 
			// mnuHelpContents
			// 
			this.mnuHelpContents.Name = "mnuHelpContents";
			this.mnuHelpContents.Size = new System.Drawing.Size(180, 22);
			this.mnuHelpContents.Tag = "6032";
			this.mnuHelpContents.Text = "目次(&C)";
			this.mnuHelpContents.Click += new System.EventHandler(this.mnuHelpContents_Click);
			// 
			// mnuHelpBar1
			// 
			this.mnuHelpBar1.Name = "mnuHelpBar1";
			this.mnuHelpBar1.Size = new System.Drawing.Size(177, 6);
			// 
			// mnuHelpAbout
			// 
			this.mnuHelpAbout.Name = "mnuHelpAbout";
			this.mnuHelpAbout.Size = new System.Drawing.Size(180, 22);
			this.mnuHelpAbout.Tag = "6033";
			this.mnuHelpAbout.Text = "バージョン情報(&A)...";
			this.mnuHelpAbout.Click += new System.EventHandler(this.mnuHelpAbout_Click);
			// 
			// mnuPopup
			// 
			this.mnuPopup.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
				this.mnuPopupCopy,
				this.mnuPopupPaste,
				this.mnuPopupLineInsert,
				this.mnuPopupLineDelete});
			this.mnuPopup.Name = "mnuPopup";
			this.mnuPopup.Size = new System.Drawing.Size(85, 20);
			this.mnuPopup.Tag = "6034";
			this.mnuPopup.Text = "ポップアップ";
			this.mnuPopup.Visible = false;
			// 
			// mnuPopupCopy
			// 
			this.mnuPopupCopy.Name = "mnuPopupCopy";
			this.mnuPopupCopy.Size = new System.Drawing.Size(180, 22);
			this.mnuPopupCopy.Tag = "3010";
			this.mnuPopupCopy.Text = "コピー";
			// 
			// mnuPopupPaste
			// 
			this.mnuPopupPaste.Name = "mnuPopupPaste";
			this.mnuPopupPaste.Size = new System.Drawing.Size(180, 22);
			this.mnuPopupPaste.Tag = "3011";
			this.mnuPopupPaste.Text = "貼り付け";
			// 
			// mnuPopupLineInsert
			// 
			this.mnuPopupLineInsert.Name = "mnuPopupLineInsert";
			this.mnuPopupLineInsert.Size = new System.Drawing.Size(180, 22);
			this.mnuPopupLineInsert.Tag = "266";
			this.mnuPopupLineInsert.Text = "行挿入";
			// 
			// mnuPopupLineDelete
			// 
			this.mnuPopupLineDelete.Name = "mnuPopupLineDelete";
			this.mnuPopupLineDelete.Size = new System.Drawing.Size(180, 22);
			this.mnuPopupLineDelete.Tag = "267";
			this.mnuPopupLineDelete.Text = "行削除";
			// 
			// tb1_NewPos
			// 
			this.tb1_NewPos.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
			this.tb1_NewPos.Name = "tb1_NewPos";
			this.tb1_NewPos.Size = new System.Drawing.Size(32, 22);
			this.tb1_NewPos.Tag = "6035";
			this.tb1_NewPos.Text = "新規";
			this.tb1_NewPos.ToolTipText = "新規作成";
			this.tb1_NewPos.Click += new System.EventHandler(this.tb1_NewPos_Click);
			// 
			// tb2_OpenPos
			// 
			this.tb2_OpenPos.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
			this.tb2_OpenPos.Name = "tb2_OpenPos";
			this.tb2_OpenPos.Size = new System.Drawing.Size(32, 22);
			this.tb2_OpenPos.Tag = "6036";
			this.tb2_OpenPos.Text = "開く";
			this.tb2_OpenPos.ToolTipText = "開く";
			this.tb2_OpenPos.Click += new System.EventHandler(this.tb2_OpenPos_Click);
			// 
			// _tbToolBar_Button3
			// 
			this._tbToolBar_Button3.Name = "_tbToolBar_Button3";
			this._tbToolBar_Button3.Size = new System.Drawing.Size(6, 25);
			// 
			// tb3_Save
			// 
			this.tb3_Save.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
			this.tb3_Save.Name = "tb3_Save";
			this.tb3_Save.Size = new System.Drawing.Size(32, 22);
			this.tb3_Save.Tag = "6037";
			this.tb3_Save.Text = "保存";
			this.tb3_Save.ToolTipText = "上書き保存";
			this.tb3_Save.Click += new System.EventHandler(this.tb3_Save_Click);
			// 
			// tb4_SaveAs
			// 
			this.tb4_SaveAs.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
			this.tb4_SaveAs.Name = "tb4_SaveAs";
			this.tb4_SaveAs.Size = new System.Drawing.Size(56, 22);
			this.tb4_SaveAs.Tag = "6038";
			this.tb4_SaveAs.Text = "別名保存";
			this.tb4_SaveAs.ToolTipText = "名前を付けて保存";
			this.tb4_SaveAs.Click += new System.EventHandler(this.tb4_SaveAs_Click);
			// 
			// _tbToolBar_Button6
			// 
			this._tbToolBar_Button6.Name = "_tbToolBar_Button6";
			this._tbToolBar_Button6.Size = new System.Drawing.Size(6, 25);
			// 
			// tb5_InsertLine
			// 
			this.tb5_InsertLine.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
			this.tb5_InsertLine.Enabled = false;
			this.tb5_InsertLine.Name = "tb5_InsertLine";
			this.tb5_InsertLine.Size = new System.Drawing.Size(44, 22);
			this.tb5_InsertLine.Tag = "266";
			this.tb5_InsertLine.Text = "行挿入";
			this.tb5_InsertLine.ToolTipText = "行挿入";
			this.tb5_InsertLine.Click += new System.EventHandler(this.tb5_InsertLine_Click);
			// 
			// tb6_DeleteLine
			// 
			this.tb6_DeleteLine.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
			this.tb6_DeleteLine.Enabled = false;
			this.tb6_DeleteLine.Name = "tb6_DeleteLine";
			this.tb6_DeleteLine.Size = new System.Drawing.Size(44, 22);
			this.tb6_DeleteLine.Tag = "267";
			this.tb6_DeleteLine.Text = "行削除";
			this.tb6_DeleteLine.ToolTipText = "行削除";
			this.tb6_DeleteLine.Click += new System.EventHandler(this.tb6_DeleteLine_Click);
			// 
			// tb7_Copy
			// 
			this.tb7_Copy.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
			this.tb7_Copy.Enabled = false;
			this.tb7_Copy.Name = "tb7_Copy";
			this.tb7_Copy.Size = new System.Drawing.Size(44, 22);
			this.tb7_Copy.Tag = "3010";
			this.tb7_Copy.Text = "コピー";
			this.tb7_Copy.ToolTipText = "コピー";
			this.tb7_Copy.Click += new System.EventHandler(this.tb7_Copy_Click);
			// 
			// tb8_Paste
			// 
			this.tb8_Paste.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
			this.tb8_Paste.Enabled = false;
			this.tb8_Paste.Name = "tb8_Paste";
			this.tb8_Paste.Size = new System.Drawing.Size(44, 22);
			this.tb8_Paste.Tag = "3011";
			this.tb8_Paste.Text = "貼付け";
			this.tb8_Paste.ToolTipText = "貼り付け";
			this.tb8_Paste.Click += new System.EventHandler(this.tb8_Paste_Click);
			// 
			// _tbToolBar_Button11
			// 
			this._tbToolBar_Button11.Name = "_tbToolBar_Button11";
			this._tbToolBar_Button11.Size = new System.Drawing.Size(6, 25);
			// 
			// tb9_ReadCtPos
			// 
			this.tb9_ReadCtPos.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
			this.tb9_ReadCtPos.Name = "tb9_ReadCtPos";
			this.tb9_ReadCtPos.Size = new System.Drawing.Size(32, 22);
			this.tb9_ReadCtPos.Tag = "6039";
			this.tb9_ReadCtPos.Text = "読込";
			this.tb9_ReadCtPos.ToolTipText = "コントローラから読込";
			this.tb9_ReadCtPos.Click += new System.EventHandler(this.tb9_ReadCtPos_Click);
			// 
			// _tbToolBar_Button13
			// 
			this._tbToolBar_Button13.Name = "_tbToolBar_Button13";
			this._tbToolBar_Button13.Size = new System.Drawing.Size(6, 25);
			// 
			// tb10_DataCheck
			// 
			this.tb10_DataCheck.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
			this.tb10_DataCheck.Name = "tb10_DataCheck";
			this.tb10_DataCheck.Size = new System.Drawing.Size(56, 22);
			this.tb10_DataCheck.Tag = "6040";
			this.tb10_DataCheck.Text = "チェック";
			this.tb10_DataCheck.ToolTipText = "データチェック";
			this.tb10_DataCheck.Click += new System.EventHandler(this.tb10_DataCheck_Click);
			// 
			// _tbToolBar_Button15
			// 
			this._tbToolBar_Button15.Name = "_tbToolBar_Button15";
			this._tbToolBar_Button15.Size = new System.Drawing.Size(6, 25);
			// 
			// tb11_WriteCt
			// 
			this.tb11_WriteCt.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
			this.tb11_WriteCt.Name = "tb11_WriteCt";
			this.tb11_WriteCt.Size = new System.Drawing.Size(32, 22);
			this.tb11_WriteCt.Tag = "6041";
			this.tb11_WriteCt.Text = "書込";
			this.tb11_WriteCt.ToolTipText = "コントローラへ書込";
			this.tb11_WriteCt.Click += new System.EventHandler(this.tb11_WriteCt_Click);
			// 
			// _tbToolBar_Button17
			// 
			this._tbToolBar_Button17.Name = "_tbToolBar_Button17";
			this._tbToolBar_Button17.Size = new System.Drawing.Size(6, 25);
			// 
			// tb12_DataVerify
			// 
			this.tb12_DataVerify.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
			this.tb12_DataVerify.Name = "tb12_DataVerify";
			this.tb12_DataVerify.Size = new System.Drawing.Size(32, 22);
			this.tb12_DataVerify.Tag = "6042";
			this.tb12_DataVerify.Text = "照合";
			this.tb12_DataVerify.ToolTipText = "データ照合";
			this.tb12_DataVerify.Click += new System.EventHandler(this.tb12_DataVerify_Click);
			// 
			// _tbToolBar_Button19
			// 
			this._tbToolBar_Button19.Name = "_tbToolBar_Button19";
			this._tbToolBar_Button19.Size = new System.Drawing.Size(6, 25);
			// 
			// tb13_Print
			// 
			this.tb13_Print.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
			this.tb13_Print.Name = "tb13_Print";
			this.tb13_Print.Size = new System.Drawing.Size(32, 22);
			this.tb13_Print.Tag = "6043";
			this.tb13_Print.Text = "印刷";
			this.tb13_Print.ToolTipText = "印刷";
			this.tb13_Print.Click += new System.EventHandler(this.tb13_Print_Click);
			// 
			// _tbToolBar_Button21
			// 
			this._tbToolBar_Button21.Name = "_tbToolBar_Button21";
			this._tbToolBar_Button21.Size = new System.Drawing.Size(6, 25);
			// 
			// tb14_Monitor
			// 
			this.tb14_Monitor.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
			this.tb14_Monitor.Name = "tb14_Monitor";
			this.tb14_Monitor.Size = new System.Drawing.Size(44, 22);
			this.tb14_Monitor.Tag = "701";
			this.tb14_Monitor.Text = "モニタ";
			this.tb14_Monitor.ToolTipText = "入出力の状態";
			this.tb14_Monitor.Click += new System.EventHandler(this.tb14_Monitor_Click);
			// 
			// _tbToolBar_Button23
			// 
			this._tbToolBar_Button23.Name = "_tbToolBar_Button23";
			this._tbToolBar_Button23.Size = new System.Drawing.Size(6, 25);
			// 
			// tb15_Teaching
			// 
			this.tb15_Teaching.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
			this.tb15_Teaching.Name = "tb15_Teaching";
			this.tb15_Teaching.Size = new System.Drawing.Size(80, 22);
			this.tb15_Teaching.Tag = "6044";
			this.tb15_Teaching.Text = "ティーチング";
			this.tb15_Teaching.ToolTipText = "ティーチング";
			this.tb15_Teaching.Click += new System.EventHandler(this.tb15_Teaching_Click);
			// 
			// lblStatus
			// 
			this.lblStatus.Name = "lblStatus";
			this.lblStatus.Size = new System.Drawing.Size(669, 17);
			this.lblStatus.Spring = true;
			this.lblStatus.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// ProgressBar1
			// 
			this.ProgressBar1.Name = "ProgressBar1";
			this.ProgressBar1.Size = new System.Drawing.Size(200, 16);
			this.ProgressBar1.Visible = false;
			// 
			// StatusMmPerPulse
			// 
			this.StatusMmPerPulse.Name = "StatusMmPerPulse";
			this.StatusMmPerPulse.Size = new System.Drawing.Size(100, 17);
			// 
			// StatusPulsePerMm
			// 
			this.StatusPulsePerMm.Name = "StatusPulsePerMm";
			this.StatusPulsePerMm.Size = new System.Drawing.Size(100, 17);
			// 
			// framDataEdit
			// 
			this.framDataEdit.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
			this.framDataEdit.Controls.Add(this.flgdData);
			this.framDataEdit.Location = new System.Drawing.Point(4, 0);
			this.framDataEdit.Name = "framDataEdit";
			this.framDataEdit.Size = new System.Drawing.Size(624, 577);
			this.framDataEdit.TabIndex = 0;
			this.framDataEdit.TabStop = false;
			this.framDataEdit.Tag = "1803";
			this.framDataEdit.Text = "位置データ";
			// 
			// flgdData
			// 
			this.flgdData.ColumnInfo = resources.GetString("flgdData.ColumnInfo");
			this.flgdData.ContextMenuStrip = this.ctxPosEditMenu;
			this.flgdData.Dock = System.Windows.Forms.DockStyle.Fill;
			this.flgdData.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.flgdData.Location = new System.Drawing.Point(3, 15);
			this.flgdData.Name = "flgdData";
			this.flgdData.Rows.DefaultSize = 18;
			this.flgdData.Size = new System.Drawing.Size(618, 559);
			this.flgdData.TabIndex = 0;
			this.flgdData.CellChanged += new C1.Win.C1FlexGrid.RowColEventHandler(this.flgdData_CellChanged);
			this.flgdData.BeforeRowColChange += new C1.Win.C1FlexGrid.RangeEventHandler(this.flgdData_BeforeRowColChange);
			this.flgdData.EnterCell += new System.EventHandler(this.flgdData_EnterCell);
			this.flgdData.KeyPressEdit += new C1.Win.C1FlexGrid.KeyPressEditEventHandler(this.flgdData_KeyPressEdit);
			this.flgdData.ValidateEdit += new C1.Win.C1FlexGrid.ValidateEditEventHandler(this.flgdData_ValidateEdit);
			this.flgdData.StartEdit += new C1.Win.C1FlexGrid.RowColEventHandler(this.flgdData_StartEdit);
			this.flgdData.Enter += new System.EventHandler(this.flgdData_Enter);
			this.flgdData.Leave += new System.EventHandler(this.flgdData_Leave);
			// 
			// SSTab1
			// 
			this.SSTab1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
			this.SSTab1.Controls.Add(this.tabPage1);
			this.SSTab1.Controls.Add(this.tabPage2);
			this.SSTab1.Location = new System.Drawing.Point(4, 0);
			this.SSTab1.Name = "SSTab1";
			this.SSTab1.SelectedIndex = 0;
			this.SSTab1.Size = new System.Drawing.Size(624, 236);
			this.SSTab1.TabIndex = 1;
			// 
			// tabPage1
			// 
			this.tabPage1.Controls.Add(this.flgdProgram);
			this.tabPage1.Controls.Add(this.framMove);
			this.tabPage1.Controls.Add(this.chkTimerUse);
			this.tabPage1.Controls.Add(this.frmTimer);
			this.tabPage1.Controls.Add(this.cmdMove);
			this.tabPage1.Controls.Add(this.cmdDataClear);
			this.tabPage1.Controls.Add(this.cmdTmpStop);
			this.tabPage1.Controls.Add(this.cmdStop);
			this.tabPage1.Location = new System.Drawing.Point(4, 22);
			this.tabPage1.Name = "tabPage1";
			this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
			this.tabPage1.Size = new System.Drawing.Size(616, 210);
			this.tabPage1.TabIndex = 0;
			this.tabPage1.Tag = "6048";
			this.tabPage1.Text = "プログラム移動";
			this.tabPage1.UseVisualStyleBackColor = true;
			// 
			// flgdProgram
			// 
			this.flgdProgram.ColumnInfo = resources.GetString("flgdProgram.ColumnInfo");
			this.flgdProgram.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.flgdProgram.Location = new System.Drawing.Point(6, 6);
			this.flgdProgram.Name = "flgdProgram";
			this.flgdProgram.Rows.Count = 2;
			this.flgdProgram.Rows.DefaultSize = 20;
			this.flgdProgram.Size = new System.Drawing.Size(604, 50);
			this.flgdProgram.TabIndex = 0;
			this.flgdProgram.KeyPressEdit += new C1.Win.C1FlexGrid.KeyPressEditEventHandler(this.flgdProgram_KeyPressEdit);
			this.flgdProgram.ValidateEdit += new C1.Win.C1FlexGrid.ValidateEditEventHandler(this.flgdProgram_ValidateEdit);
			this.flgdProgram.KeyDown += new System.Windows.Forms.KeyEventHandler(this.flgdProgram_KeyDown);
			// 
			// framMove
			// 
			this.framMove.Controls.Add(this.optSelectMode_Continue);
			this.framMove.Controls.Add(this.optSelectMode_Step);
			this.framMove.Controls.Add(this.chkRepeat);
			this.framMove.Location = new System.Drawing.Point(6, 62);
			this.framMove.Name = "framMove";
			this.framMove.Size = new System.Drawing.Size(190, 100);
			this.framMove.TabIndex = 1;
			this.framMove.TabStop = false;
			this.framMove.Tag = "6050";
			this.framMove.Text = "移動方法";
			// 
			// optSelectMode_Continue
			// 
			this.optSelectMode_Continue.AutoSize = true;
			this.optSelectMode_Continue.Checked = true;
			this.optSelectMode_Continue.Location = new System.Drawing.Point(14, 22);
			this.optSelectMode_Continue.Name = "optSelectMode_Continue";
			this.optSelectMode_Continue.Size = new System.Drawing.Size(44, 16);
			this.optSelectMode_Continue.TabIndex = 0;
			this.optSelectMode_Continue.TabStop = true;
			this.optSelectMode_Continue.Tag = "6051";
			this.optSelectMode_Continue.Text = "連続";
			this.optSelectMode_Continue.UseVisualStyleBackColor = true;
			// 
			// optSelectMode_Step
			// 
			this.optSelectMode_Step.AutoSize = true;
			this.optSelectMode_Step.Location = new System.Drawing.Point(14, 46);
			this.optSelectMode_Step.Name = "optSelectMode_Step";
			this.optSelectMode_Step.Size = new System.Drawing.Size(80, 16);
			this.optSelectMode_Step.TabIndex = 1;
			this.optSelectMode_Step.Tag = "6052";
			this.optSelectMode_Step.Text = "1ステップ";
			this.optSelectMode_Step.UseVisualStyleBackColor = true;
			// 
			// chkRepeat
			// 
			this.chkRepeat.AutoSize = true;
			this.chkRepeat.Location = new System.Drawing.Point(14, 74);
			this.chkRepeat.Name = "chkRepeat";
			this.chkRepeat.Size = new System.Drawing.Size(68, 16);
			this.chkRepeat.TabIndex = 2;
			this.chkRepeat.Tag = "6053";
			this.chkRepeat.Text = "繰り返し";
			this.chkRepeat.UseVisualStyleBackColor = true;
			// 
			// chkTimerUse
			// 
			this.chkTimerUse.AutoSize = true;
			this.chkTimerUse.Location = new System.Drawing.Point(214, 60);
			this.chkTimerUse.Name = "chkTimerUse";
			this.chkTimerUse.Size = new System.Drawing.Size(68, 16);
			this.chkTimerUse.TabIndex = 2;
			this.chkTimerUse.Tag = "6054";
			this.chkTimerUse.Text = "待ち時間";
			this.chkTimerUse.UseVisualStyleBackColor = true;
			this.chkTimerUse.CheckedChanged += new System.EventHandler(this.chkTimerUse_CheckedChanged);
			// 
			// frmTimer
			// 
			this.frmTimer.Controls.Add(this.txtTimer);
			this.frmTimer.Controls.Add(this.lblTimer);
			this.frmTimer.Enabled = false;
			this.frmTimer.Location = new System.Drawing.Point(206, 62);
			this.frmTimer.Name = "frmTimer";
			this.frmTimer.Size = new System.Drawing.Size(176, 64);
			this.frmTimer.TabIndex = 3;
			this.frmTimer.TabStop = false;
			// 
			// txtTimer
			// 
			this.txtTimer.BackColor = System.Drawing.SystemColors.ScrollBar;
			this.txtTimer.Location = new System.Drawing.Point(14, 28);
			this.txtTimer.MaxLength = 5;
			this.txtTimer.Name = "txtTimer";
			this.txtTimer.Size = new System.Drawing.Size(70, 19);
			this.txtTimer.TabIndex = 0;
			this.txtTimer.Text = "10";
			this.txtTimer.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.txtTimer.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtTimer_KeyPress);
			this.txtTimer.TextChanged += new System.EventHandler(this.txtTimer_TextChanged);
			// 
			// lblTimer
			// 
			this.lblTimer.AutoSize = true;
			this.lblTimer.Location = new System.Drawing.Point(90, 31);
			this.lblTimer.Name = "lblTimer";
			this.lblTimer.Size = new System.Drawing.Size(60, 12);
			this.lblTimer.TabIndex = 1;
			this.lblTimer.Tag = "6055";
			this.lblTimer.Text = "×0.1秒";
			// 
			// cmdMove
			// 
			this.cmdMove.Location = new System.Drawing.Point(400, 64);
			this.cmdMove.Name = "cmdMove";
			this.cmdMove.Size = new System.Drawing.Size(100, 40);
			this.cmdMove.TabIndex = 4;
			this.cmdMove.Tag = "6056";
			this.cmdMove.Text = "移動開始";
			this.cmdMove.UseVisualStyleBackColor = true;
			this.cmdMove.Click += new System.EventHandler(this.cmdMove_Click);
			// 
			// cmdDataClear
			// 
			this.cmdDataClear.Location = new System.Drawing.Point(508, 64);
			this.cmdDataClear.Name = "cmdDataClear";
			this.cmdDataClear.Size = new System.Drawing.Size(100, 40);
			this.cmdDataClear.TabIndex = 5;
			this.cmdDataClear.Tag = "6059";
			this.cmdDataClear.Text = "クリア";
			this.cmdDataClear.UseVisualStyleBackColor = true;
			this.cmdDataClear.Click += new System.EventHandler(this.cmdDataClear_Click);
			// 
			// cmdTmpStop
			// 
			this.cmdTmpStop.Location = new System.Drawing.Point(400, 112);
			this.cmdTmpStop.Name = "cmdTmpStop";
			this.cmdTmpStop.Size = new System.Drawing.Size(100, 40);
			this.cmdTmpStop.TabIndex = 6;
			this.cmdTmpStop.Tag = "6057";
			this.cmdTmpStop.Text = "一時停止";
			this.cmdTmpStop.UseVisualStyleBackColor = true;
			this.cmdTmpStop.Click += new System.EventHandler(this.cmdTmpStop_Click);
			// 
			// cmdStop
			// 
			this.cmdStop.Location = new System.Drawing.Point(508, 112);
			this.cmdStop.Name = "cmdStop";
			this.cmdStop.Size = new System.Drawing.Size(100, 40);
			this.cmdStop.TabIndex = 7;
			this.cmdStop.Tag = "6058";
			this.cmdStop.Text = "停止";
			this.cmdStop.UseVisualStyleBackColor = true;
			this.cmdStop.Click += new System.EventHandler(this.cmdStop_Click);
			// 
			// tabPage2
			// 
			this.tabPage2.Controls.Add(this.lblRepMovStart);
			this.tabPage2.Controls.Add(this.lblStartPosiNo);
			this.tabPage2.Controls.Add(this.updownStartPosiNo);
			this.tabPage2.Controls.Add(this.lblRepMovEnd);
			this.tabPage2.Controls.Add(this.lblEndPosiNo);
			this.tabPage2.Controls.Add(this.updownEndPosiNo);
			this.tabPage2.Controls.Add(this.framMoveWay);
			this.tabPage2.Controls.Add(this.chkRepeat2);
			this.tabPage2.Controls.Add(this.chkTimerUse2);
			this.tabPage2.Controls.Add(this.framTimer2);
			this.tabPage2.Controls.Add(this.cmdSelectMove);
			this.tabPage2.Controls.Add(this.cmdTempStop2);
			this.tabPage2.Controls.Add(this.cmdStop2);
			this.tabPage2.Location = new System.Drawing.Point(4, 22);
			this.tabPage2.Name = "tabPage2";
			this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
			this.tabPage2.Size = new System.Drawing.Size(616, 210);
			this.tabPage2.TabIndex = 1;
			this.tabPage2.Tag = "6049";
			this.tabPage2.Text = "選択指定移動";
			this.tabPage2.UseVisualStyleBackColor = true;
			// 
			// lblRepMovStart
			// 
			this.lblRepMovStart.AutoSize = true;
			this.lblRepMovStart.Location = new System.Drawing.Point(14, 10);
			this.lblRepMovStart.Name = "lblRepMovStart";
			this.lblRepMovStart.Size = new System.Drawing.Size(72, 12);
			this.lblRepMovStart.TabIndex = 0;
			this.lblRepMovStart.Tag = "1809";
			this.lblRepMovStart.Text = "開始位置No";
			// 
			// lblStartPosiNo
			// 
			this.lblStartPosiNo.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.lblStartPosiNo.Font = new System.Drawing.Font("MS UI Gothic", 27.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.lblStartPosiNo.Location = new System.Drawing.Point(14, 28);
			this.lblStartPosiNo.Name = "lblStartPosiNo";
			this.lblStartPosiNo.Size = new System.Drawing.Size(110, 48);
			this.lblStartPosiNo.TabIndex = 1;
			this.lblStartPosiNo.Text = "1";
			this.lblStartPosiNo.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// updownStartPosiNo
			// 
			this.updownStartPosiNo.LargeChange = 1;
			this.updownStartPosiNo.Location = new System.Drawing.Point(14, 80);
			this.updownStartPosiNo.Maximum = 255;
			this.updownStartPosiNo.Minimum = 1;
			this.updownStartPosiNo.Name = "updownStartPosiNo";
			this.updownStartPosiNo.Size = new System.Drawing.Size(110, 20);
			this.updownStartPosiNo.TabIndex = 2;
			this.updownStartPosiNo.Value = 1;
			this.updownStartPosiNo.ValueChanged += new System.EventHandler(this.updownStartPosiNo_ValueChanged);
			// 
			// lblRepMovEnd
			// 
			this.lblRepMovEnd.AutoSize = true;
			this.lblRepMovEnd.Location = new System.Drawing.Point(138, 10);
			this.lblRepMovEnd.Name = "lblRepMovEnd";
			this.lblRepMovEnd.Size = new System.Drawing.Size(72, 12);
			this.lblRepMovEnd.TabIndex = 3;
			this.lblRepMovEnd.Tag = "1810";
			this.lblRepMovEnd.Text = "終了位置No";
			// 
			// lblEndPosiNo
			// 
			this.lblEndPosiNo.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.lblEndPosiNo.Font = new System.Drawing.Font("MS UI Gothic", 27.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.lblEndPosiNo.Location = new System.Drawing.Point(138, 28);
			this.lblEndPosiNo.Name = "lblEndPosiNo";
			this.lblEndPosiNo.Size = new System.Drawing.Size(110, 48);
			this.lblEndPosiNo.TabIndex = 4;
			this.lblEndPosiNo.Text = "1";
			this.lblEndPosiNo.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// updownEndPosiNo
			// 
			this.updownEndPosiNo.LargeChange = 1;
			this.updownEndPosiNo.Location = new System.Drawing.Point(138, 80);
			this.updownEndPosiNo.Maximum = 255;
			this.updownEndPosiNo.Minimum = 1;
			this.updownEndPosiNo.Name = "updownEndPosiNo";
			this.updownEndPosiNo.Size = new System.Drawing.Size(110, 20);
			this.updownEndPosiNo.TabIndex = 5;
			this.updownEndPosiNo.Value = 1;
			this.updownEndPosiNo.ValueChanged += new System.EventHandler(this.updownEndPosiNo_ValueChanged);
			// 
			// framMoveWay
			// 
			this.framMoveWay.Controls.Add(this.rdoMoveWay_Single);
			this.framMoveWay.Controls.Add(this.rdoMoveWay_Continue);
			this.framMoveWay.Location = new System.Drawing.Point(262, 6);
			this.framMoveWay.Name = "framMoveWay";
			this.framMoveWay.Size = new System.Drawing.Size(130, 72);
			this.framMoveWay.TabIndex = 6;
			this.framMoveWay.TabStop = false;
			this.framMoveWay.Tag = "6050";
			this.framMoveWay.Text = "移動方法";
			// 
			// rdoMoveWay_Single
			// 
			this.rdoMoveWay_Single.AutoSize = true;
			this.rdoMoveWay_Single.Location = new System.Drawing.Point(14, 22);
			this.rdoMoveWay_Single.Name = "rdoMoveWay_Single";
			this.rdoMoveWay_Single.Size = new System.Drawing.Size(44, 16);
			this.rdoMoveWay_Single.TabIndex = 0;
			this.rdoMoveWay_Single.Tag = "6060";
			this.rdoMoveWay_Single.Text = "1点";
			this.rdoMoveWay_Single.UseVisualStyleBackColor = true;
			this.rdoMoveWay_Single.CheckedChanged += new System.EventHandler(this.rdoMoveWay_Single_CheckedChanged);
			// 
			// rdoMoveWay_Continue
			// 
			this.rdoMoveWay_Continue.AutoSize = true;
			this.rdoMoveWay_Continue.Checked = true;
			this.rdoMoveWay_Continue.Location = new System.Drawing.Point(14, 46);
			this.rdoMoveWay_Continue.Name = "rdoMoveWay_Continue";
			this.rdoMoveWay_Continue.Size = new System.Drawing.Size(44, 16);
			this.rdoMoveWay_Continue.TabIndex = 1;
			this.rdoMoveWay_Continue.TabStop = true;
			this.rdoMoveWay_Continue.Tag = "6051";
			this.rdoMoveWay_Continue.Text = "連続";
			this.rdoMoveWay_Continue.UseVisualStyleBackColor = true;
			// 
			// chkRepeat2
			// 
			this.chkRepeat2.AutoSize = true;
			this.chkRepeat2.Location = new System.Drawing.Point(270, 86);
			this.chkRepeat2.Name = "chkRepeat2";
			this.chkRepeat2.Size = new System.Drawing.Size(68, 16);
			this.chkRepeat2.TabIndex = 7;
			this.chkRepeat2.Tag = "6053";
			this.chkRepeat2.Text = "繰り返し";
			this.chkRepeat2.UseVisualStyleBackColor = true;
			// 
			// chkTimerUse2
			// 
			this.chkTimerUse2.AutoSize = true;
			this.chkTimerUse2.Location = new System.Drawing.Point(270, 112);
			this.chkTimerUse2.Name = "chkTimerUse2";
			this.chkTimerUse2.Size = new System.Drawing.Size(68, 16);
			this.chkTimerUse2.TabIndex = 8;
			this.chkTimerUse2.Tag = "6054";
			this.chkTimerUse2.Text = "待ち時間";
			this.chkTimerUse2.UseVisualStyleBackColor = true;
			this.chkTimerUse2.CheckedChanged += new System.EventHandler(this.chkTimerUse2_CheckedChanged);
			// 
			// framTimer2
			// 
			this.framTimer2.Controls.Add(this.txtTimer2);
			this.framTimer2.Controls.Add(this.lblTimer2);
			this.framTimer2.Enabled = false;
			this.framTimer2.Location = new System.Drawing.Point(262, 114);
			this.framTimer2.Name = "framTimer2";
			this.framTimer2.Size = new System.Drawing.Size(130, 64);
			this.framTimer2.TabIndex = 9;
			this.framTimer2.TabStop = false;
			// 
			// txtTimer2
			// 
			this.txtTimer2.BackColor = System.Drawing.SystemColors.ScrollBar;
			this.txtTimer2.Location = new System.Drawing.Point(10, 28);
			this.txtTimer2.MaxLength = 5;
			this.txtTimer2.Name = "txtTimer2";
			this.txtTimer2.Size = new System.Drawing.Size(60, 19);
			this.txtTimer2.TabIndex = 0;
			this.txtTimer2.Text = "10";
			this.txtTimer2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.txtTimer2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtTimer2_KeyPress);
			this.txtTimer2.TextChanged += new System.EventHandler(this.txtTimer2_TextChanged);
			// 
			// lblTimer2
			// 
			this.lblTimer2.AutoSize = true;
			this.lblTimer2.Location = new System.Drawing.Point(74, 31);
			this.lblTimer2.Name = "lblTimer2";
			this.lblTimer2.Size = new System.Drawing.Size(60, 12);
			this.lblTimer2.TabIndex = 1;
			this.lblTimer2.Tag = "6055";
			this.lblTimer2.Text = "×0.1秒";
			// 
			// cmdSelectMove
			// 
			this.cmdSelectMove.Location = new System.Drawing.Point(400, 64);
			this.cmdSelectMove.Name = "cmdSelectMove";
			this.cmdSelectMove.Size = new System.Drawing.Size(100, 40);
			this.cmdSelectMove.TabIndex = 10;
			this.cmdSelectMove.Tag = "6056";
			this.cmdSelectMove.Text = "移動開始";
			this.cmdSelectMove.UseVisualStyleBackColor = true;
			this.cmdSelectMove.Click += new System.EventHandler(this.cmdSelectMove_Click);
			// 
			// cmdTempStop2
			// 
			this.cmdTempStop2.Location = new System.Drawing.Point(400, 112);
			this.cmdTempStop2.Name = "cmdTempStop2";
			this.cmdTempStop2.Size = new System.Drawing.Size(100, 40);
			this.cmdTempStop2.TabIndex = 11;
			this.cmdTempStop2.Tag = "6057";
			this.cmdTempStop2.Text = "一時停止";
			this.cmdTempStop2.UseVisualStyleBackColor = true;
			this.cmdTempStop2.Click += new System.EventHandler(this.cmdTempStop2_Click);
			// 
			// cmdStop2
			// 
			this.cmdStop2.Location = new System.Drawing.Point(508, 112);
			this.cmdStop2.Name = "cmdStop2";
			this.cmdStop2.Size = new System.Drawing.Size(100, 40);
			this.cmdStop2.TabIndex = 12;
			this.cmdStop2.Tag = "6058";
			this.cmdStop2.Text = "停止";
			this.cmdStop2.UseVisualStyleBackColor = true;
			this.cmdStop2.Click += new System.EventHandler(this.cmdStop2_Click);
			// 
			// rdoMode_Edit
			// 
			this.rdoMode_Edit.AutoSize = true;
			this.rdoMode_Edit.Checked = true;
			this.rdoMode_Edit.Location = new System.Drawing.Point(14, 20);
			this.rdoMode_Edit.Name = "rdoMode_Edit";
			this.rdoMode_Edit.Size = new System.Drawing.Size(44, 16);
			this.rdoMode_Edit.TabIndex = 0;
			this.rdoMode_Edit.TabStop = true;
			this.rdoMode_Edit.Tag = "6046";
			this.rdoMode_Edit.Text = "編集";
			this.rdoMode_Edit.UseVisualStyleBackColor = true;
			this.rdoMode_Edit.CheckedChanged += new System.EventHandler(this.rdoMode_Edit_CheckedChanged);
			// 
			// rdoMode_Move
			// 
			this.rdoMode_Move.AutoSize = true;
			this.rdoMode_Move.Location = new System.Drawing.Point(110, 20);
			this.rdoMode_Move.Name = "rdoMode_Move";
			this.rdoMode_Move.Size = new System.Drawing.Size(80, 16);
			this.rdoMode_Move.TabIndex = 1;
			this.rdoMode_Move.Tag = "6047";
			this.rdoMode_Move.Text = "移動テスト";
			this.rdoMode_Move.UseVisualStyleBackColor = true;
			this.rdoMode_Move.CheckedChanged += new System.EventHandler(this.rdoMode_Move_CheckedChanged);
			// 
			// imgAlarmLed
			// 
			this.imgAlarmLed.BackColor = System.Drawing.Color.Red;
			this.imgAlarmLed.Image = ((System.Drawing.Image)(resources.GetObject("imgAlarmLed.Image")));
			this.imgAlarmLed.Location = new System.Drawing.Point(14, 22);
			this.imgAlarmLed.Name = "imgAlarmLed";
			this.imgAlarmLed.Size = new System.Drawing.Size(20, 20);
			this.imgAlarmLed.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
			this.imgAlarmLed.TabIndex = 0;
			this.imgAlarmLed.TabStop = false;
			this.imgAlarmLed.Visible = false;
			// 
			// imgAlarmGreen
			// 
			this.imgAlarmGreen.BackColor = System.Drawing.Color.Lime;
			this.imgAlarmGreen.Image = ((System.Drawing.Image)(resources.GetObject("imgAlarmGreen.Image")));
			this.imgAlarmGreen.Location = new System.Drawing.Point(14, 22);
			this.imgAlarmGreen.Name = "imgAlarmGreen";
			this.imgAlarmGreen.Size = new System.Drawing.Size(20, 20);
			this.imgAlarmGreen.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
			this.imgAlarmGreen.TabIndex = 1;
			this.imgAlarmGreen.TabStop = false;
			// 
			// Label1
			// 
			this.Label1.AutoSize = true;
			this.Label1.Location = new System.Drawing.Point(36, 24);
			this.Label1.Name = "Label1";
			this.Label1.Size = new System.Drawing.Size(84, 12);
			this.Label1.TabIndex = 2;
			this.Label1.Tag = "6065";
			this.Label1.Text = "アラームNo.";
			// 
			// lblAlarmNo
			// 
			this.lblAlarmNo.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.lblAlarmNo.Location = new System.Drawing.Point(120, 21);
			this.lblAlarmNo.Name = "lblAlarmNo";
			this.lblAlarmNo.Size = new System.Drawing.Size(50, 18);
			this.lblAlarmNo.TabIndex = 3;
			this.lblAlarmNo.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// cmdReset
			// 
			this.cmdReset.Location = new System.Drawing.Point(176, 16);
			this.cmdReset.Name = "cmdReset";
			this.cmdReset.Size = new System.Drawing.Size(60, 26);
			this.cmdReset.TabIndex = 4;
			this.cmdReset.Tag = "6066";
			this.cmdReset.Text = "リセット";
			this.cmdReset.UseVisualStyleBackColor = true;
			this.cmdReset.Click += new System.EventHandler(this.cmdReset_Click);
			// 
			// lblErrorComment
			// 
			this.lblErrorComment.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.lblErrorComment.Location = new System.Drawing.Point(8, 50);
			this.lblErrorComment.Name = "lblErrorComment";
			this.lblErrorComment.Size = new System.Drawing.Size(228, 38);
			this.lblErrorComment.TabIndex = 5;
			this.lblErrorComment.Text = "No Error";
			// 
			// framPort
			// 
			this.framPort.Controls.Add(this.imgPortGreen);
			this.framPort.Controls.Add(this.imgPortLed);
			this.framPort.Location = new System.Drawing.Point(8, 18);
			this.framPort.Name = "framPort";
			this.framPort.Size = new System.Drawing.Size(110, 44);
			this.framPort.TabIndex = 0;
			this.framPort.TabStop = false;
			this.framPort.Tag = "6062";
			this.framPort.Text = "通信";
			// 
			// imgPortGreen
			// 
			this.imgPortGreen.BackColor = System.Drawing.Color.Lime;
			this.imgPortGreen.Image = ((System.Drawing.Image)(resources.GetObject("imgPortGreen.Image")));
			this.imgPortGreen.Location = new System.Drawing.Point(14, 18);
			this.imgPortGreen.Name = "imgPortGreen";
			this.imgPortGreen.Size = new System.Drawing.Size(20, 20);
			this.imgPortGreen.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
			this.imgPortGreen.TabIndex = 0;
			this.imgPortGreen.TabStop = false;
			this.imgPortGreen.Visible = false;
			// 
			// imgPortLed
			// 
			this.imgPortLed.BackColor = System.Drawing.Color.DarkGray;
			this.imgPortLed.Image = ((System.Drawing.Image)(resources.GetObject("imgPortLed.Image")));
			this.imgPortLed.Location = new System.Drawing.Point(14, 18);
			this.imgPortLed.Name = "imgPortLed";
			this.imgPortLed.Size = new System.Drawing.Size(20, 20);
			this.imgPortLed.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
			this.imgPortLed.TabIndex = 1;
			this.imgPortLed.TabStop = false;
			// 
			// framHome
			// 
			this.framHome.Controls.Add(this.imgHomeGreen);
			this.framHome.Controls.Add(this.imgHomeWhite);
			this.framHome.Location = new System.Drawing.Point(126, 18);
			this.framHome.Name = "framHome";
			this.framHome.Size = new System.Drawing.Size(110, 44);
			this.framHome.TabIndex = 1;
			this.framHome.TabStop = false;
			this.framHome.Tag = "6063";
			this.framHome.Text = "原点";
			// 
			// imgHomeGreen
			// 
			this.imgHomeGreen.BackColor = System.Drawing.Color.Lime;
			this.imgHomeGreen.Image = ((System.Drawing.Image)(resources.GetObject("imgHomeGreen.Image")));
			this.imgHomeGreen.Location = new System.Drawing.Point(14, 18);
			this.imgHomeGreen.Name = "imgHomeGreen";
			this.imgHomeGreen.Size = new System.Drawing.Size(20, 20);
			this.imgHomeGreen.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
			this.imgHomeGreen.TabIndex = 0;
			this.imgHomeGreen.TabStop = false;
			this.imgHomeGreen.Visible = false;
			// 
			// imgHomeWhite
			// 
			this.imgHomeWhite.BackColor = System.Drawing.Color.White;
			this.imgHomeWhite.Image = ((System.Drawing.Image)(resources.GetObject("imgHomeWhite.Image")));
			this.imgHomeWhite.Location = new System.Drawing.Point(14, 18);
			this.imgHomeWhite.Name = "imgHomeWhite";
			this.imgHomeWhite.Size = new System.Drawing.Size(20, 20);
			this.imgHomeWhite.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
			this.imgHomeWhite.TabIndex = 1;
			this.imgHomeWhite.TabStop = false;
			// 
			// lblShowDev
			// 
			this.lblShowDev.AutoSize = true;
			this.lblShowDev.Location = new System.Drawing.Point(8, 72);
			this.lblShowDev.Name = "lblShowDev";
			this.lblShowDev.Size = new System.Drawing.Size(24, 12);
			this.lblShowDev.TabIndex = 2;
			this.lblShowDev.Tag = "18";
			this.lblShowDev.Text = "機種";
			// 
			// lblDeviceType
			// 
			this.lblDeviceType.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.lblDeviceType.Location = new System.Drawing.Point(8, 88);
			this.lblDeviceType.Name = "lblDeviceType";
			this.lblDeviceType.Size = new System.Drawing.Size(228, 20);
			this.lblDeviceType.TabIndex = 3;
			this.lblDeviceType.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lblFilelabel
			// 
			this.lblFilelabel.AutoSize = true;
			this.lblFilelabel.Location = new System.Drawing.Point(8, 116);
			this.lblFilelabel.Name = "lblFilelabel";
			this.lblFilelabel.Size = new System.Drawing.Size(60, 12);
			this.lblFilelabel.TabIndex = 4;
			this.lblFilelabel.Tag = "212";
			this.lblFilelabel.Text = "ファイル名";
			// 
			// lblFileName
			// 
			this.lblFileName.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.lblFileName.Location = new System.Drawing.Point(8, 132);
			this.lblFileName.Name = "lblFileName";
			this.lblFileName.Size = new System.Drawing.Size(228, 20);
			this.lblFileName.TabIndex = 5;
			this.lblFileName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lblPos
			// 
			this.lblPos.AutoSize = true;
			this.lblPos.Location = new System.Drawing.Point(8, 160);
			this.lblPos.Name = "lblPos";
			this.lblPos.Size = new System.Drawing.Size(48, 12);
			this.lblPos.TabIndex = 6;
			this.lblPos.Tag = "2212";
			this.lblPos.Text = "現在位置";
			// 
			// lblCurrentPos
			// 
			this.lblCurrentPos.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.lblCurrentPos.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.lblCurrentPos.Location = new System.Drawing.Point(8, 176);
			this.lblCurrentPos.Name = "lblCurrentPos";
			this.lblCurrentPos.Size = new System.Drawing.Size(170, 24);
			this.lblCurrentPos.TabIndex = 7;
			this.lblCurrentPos.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// lblUnit
			// 
			this.lblUnit.AutoSize = true;
			this.lblUnit.Location = new System.Drawing.Point(184, 182);
			this.lblUnit.Name = "lblUnit";
			this.lblUnit.Size = new System.Drawing.Size(24, 12);
			this.lblUnit.TabIndex = 8;
			this.lblUnit.Text = "mm";
			// 
			// label3
			// 
			this.label3.AutoSize = true;
			this.label3.Location = new System.Drawing.Point(8, 208);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(72, 12);
			this.label3.TabIndex = 9;
			this.label3.Tag = "6067";
			this.label3.Text = "完了位置No";
			// 
			// lblCompleteNo
			// 
			this.lblCompleteNo.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.lblCompleteNo.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.lblCompleteNo.Location = new System.Drawing.Point(8, 224);
			this.lblCompleteNo.Name = "lblCompleteNo";
			this.lblCompleteNo.Size = new System.Drawing.Size(80, 24);
			this.lblCompleteNo.TabIndex = 10;
			this.lblCompleteNo.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// cmdHome
			// 
			this.cmdHome.Location = new System.Drawing.Point(120, 212);
			this.cmdHome.Name = "cmdHome";
			this.cmdHome.Size = new System.Drawing.Size(116, 36);
			this.cmdHome.TabIndex = 11;
			this.cmdHome.Tag = "6061";
			this.cmdHome.Text = "原点復帰";
			this.cmdHome.UseVisualStyleBackColor = true;
			this.cmdHome.Click += new System.EventHandler(this.cmdHome_Click);
			// 
			// label20
			// 
			this.label20.AutoSize = true;
			this.label20.Location = new System.Drawing.Point(8, 260);
			this.label20.Name = "label20";
			this.label20.Size = new System.Drawing.Size(24, 12);
			this.label20.TabIndex = 12;
			this.label20.Tag = "232";
			this.label20.Text = "出力";
			// 
			// picOut1
			// 
			this.picOut1.BackColor = System.Drawing.Color.Yellow;
			this.picOut1.Image = ((System.Drawing.Image)(resources.GetObject("picOut1.Image")));
			this.picOut1.Location = new System.Drawing.Point(8, 278);
			this.picOut1.Name = "picOut1";
			this.picOut1.Size = new System.Drawing.Size(20, 20);
			this.picOut1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
			this.picOut1.TabIndex = 13;
			this.picOut1.TabStop = false;
			this.picOut1.Visible = false;
			// 
			// pictureBox1
			// 
			this.pictureBox1.BackColor = System.Drawing.Color.DarkGray;
			this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
			this.pictureBox1.Location = new System.Drawing.Point(8, 278);
			this.pictureBox1.Name = "pictureBox1";
			this.pictureBox1.Size = new System.Drawing.Size(20, 20);
			this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
			this.pictureBox1.TabIndex = 14;
			this.pictureBox1.TabStop = false;
			// 
			// label19
			// 
			this.label19.AutoSize = true;
			this.label19.Location = new System.Drawing.Point(30, 282);
			this.label19.Name = "label19";
			this.label19.Size = new System.Drawing.Size(36, 12);
			this.label19.TabIndex = 15;
			this.label19.Text = "OP1";
			// 
			// picOut2
			// 
			this.picOut2.BackColor = System.Drawing.Color.Yellow;
			this.picOut2.Image = ((System.Drawing.Image)(resources.GetObject("picOut2.Image")));
			this.picOut2.Location = new System.Drawing.Point(64, 278);
			this.picOut2.Name = "picOut2";
			this.picOut2.Size = new System.Drawing.Size(20, 20);
			this.picOut2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
			this.picOut2.TabIndex = 16;
			this.picOut2.TabStop = false;
			this.picOut2.Visible = false;
			// 
			// pictureBox5
			// 
			this.pictureBox5.BackColor = System.Drawing.Color.DarkGray;
			this.pictureBox5.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox5.Image")));
			this.pictureBox5.Location = new System.Drawing.Point(64, 278);
			this.pictureBox5.Name = "pictureBox5";
			this.pictureBox5.Size = new System.Drawing.Size(20, 20);
			this.pictureBox5.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
			this.pictureBox5.TabIndex = 17;
			this.pictureBox5.TabStop = false;
			// 
			// label18
			// 
			this.label18.AutoSize = true;
			this.label18.Location = new System.Drawing.Point(86, 282);
			this.label18.Name = "label18";
			this.label18.Size = new System.Drawing.Size(36, 12);
			this.label18.TabIndex = 18;
			this.label18.Text = "OP2";
			// 
			// picOut4
			// 
			this.picOut4.BackColor = System.Drawing.Color.Yellow;
			this.picOut4.Image = ((System.Drawing.Image)(resources.GetObject("picOut4.Image")));
			this.picOut4.Location = new System.Drawing.Point(120, 278);
			this.picOut4.Name = "picOut4";
			this.picOut4.Size = new System.Drawing.Size(20, 20);
			this.picOut4.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
			this.picOut4.TabIndex = 19;
			this.picOut4.TabStop = false;
			this.picOut4.Visible = false;
			// 
			// pictureBox8
			// 
			this.pictureBox8.BackColor = System.Drawing.Color.DarkGray;
			this.pictureBox8.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox8.Image")));
			this.pictureBox8.Location = new System.Drawing.Point(120, 278);
			this.pictureBox8.Name = "pictureBox8";
			this.pictureBox8.Size = new System.Drawing.Size(20, 20);
			this.pictureBox8.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
			this.pictureBox8.TabIndex = 20;
			this.pictureBox8.TabStop = false;
			// 
			// label17
			// 
			this.label17.AutoSize = true;
			this.label17.Location = new System.Drawing.Point(142, 282);
			this.label17.Name = "label17";
			this.label17.Size = new System.Drawing.Size(36, 12);
			this.label17.TabIndex = 21;
			this.label17.Text = "OP4";
			// 
			// picOut8
			// 
			this.picOut8.BackColor = System.Drawing.Color.Yellow;
			this.picOut8.Image = ((System.Drawing.Image)(resources.GetObject("picOut8.Image")));
			this.picOut8.Location = new System.Drawing.Point(176, 278);
			this.picOut8.Name = "picOut8";
			this.picOut8.Size = new System.Drawing.Size(20, 20);
			this.picOut8.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
			this.picOut8.TabIndex = 22;
			this.picOut8.TabStop = false;
			this.picOut8.Visible = false;
			// 
			// pictureBox10
			// 
			this.pictureBox10.BackColor = System.Drawing.Color.DarkGray;
			this.pictureBox10.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox10.Image")));
			this.pictureBox10.Location = new System.Drawing.Point(176, 278);
			this.pictureBox10.Name = "pictureBox10";
			this.pictureBox10.Size = new System.Drawing.Size(20, 20);
			this.pictureBox10.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
			this.pictureBox10.TabIndex = 23;
			this.pictureBox10.TabStop = false;
			// 
			// label16
			// 
			this.label16.AutoSize = true;
			this.label16.Location = new System.Drawing.Point(198, 282);
			this.label16.Name = "label16";
			this.label16.Size = new System.Drawing.Size(36, 12);
			this.label16.TabIndex = 24;
			this.label16.Text = "OP8";
			// 
			// picOut16
			// 
			this.picOut16.BackColor = System.Drawing.Color.Yellow;
			this.picOut16.Image = ((System.Drawing.Image)(resources.GetObject("picOut16.Image")));
			this.picOut16.Location = new System.Drawing.Point(8, 304);
			this.picOut16.Name = "picOut16";
			this.picOut16.Size = new System.Drawing.Size(20, 20);
			this.picOut16.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
			this.picOut16.TabIndex = 25;
			this.picOut16.TabStop = false;
			this.picOut16.Visible = false;
			// 
			// pictureBox12
			// 
			this.pictureBox12.BackColor = System.Drawing.Color.DarkGray;
			this.pictureBox12.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox12.Image")));
			this.pictureBox12.Location = new System.Drawing.Point(8, 304);
			this.pictureBox12.Name = "pictureBox12";
			this.pictureBox12.Size = new System.Drawing.Size(20, 20);
			this.pictureBox12.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
			this.pictureBox12.TabIndex = 26;
			this.pictureBox12.TabStop = false;
			// 
			// label15
			// 
			this.label15.AutoSize = true;
			this.label15.Location = new System.Drawing.Point(30, 308);
			this.label15.Name = "label15";
			this.label15.Size = new System.Drawing.Size(48, 12);
			this.label15.TabIndex = 27;
			this.label15.Text = "OP16";
			// 
			// picOut32
			// 
			this.picOut32.BackColor = System.Drawing.Color.Yellow;
			this.picOut32.Image = ((System.Drawing.Image)(resources.GetObject("picOut32.Image")));
			this.picOut32.Location = new System.Drawing.Point(64, 304);
			this.picOut32.Name = "picOut32";
			this.picOut32.Size = new System.Drawing.Size(20, 20);
			this.picOut32.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
			this.picOut32.TabIndex = 28;
			this.picOut32.TabStop = false;
			this.picOut32.Visible = false;
			// 
			// pictureBox14
			// 
			this.pictureBox14.BackColor = System.Drawing.Color.DarkGray;
			this.pictureBox14.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox14.Image")));
			this.pictureBox14.Location = new System.Drawing.Point(64, 304);
			this.pictureBox14.Name = "pictureBox14";
			this.pictureBox14.Size = new System.Drawing.Size(20, 20);
			this.pictureBox14.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
			this.pictureBox14.TabIndex = 29;
			this.pictureBox14.TabStop = false;
			// 
			// label7
			// 
			this.label7.AutoSize = true;
			this.label7.Location = new System.Drawing.Point(86, 308);
			this.label7.Name = "label7";
			this.label7.Size = new System.Drawing.Size(48, 12);
			this.label7.TabIndex = 30;
			this.label7.Text = "OP32";
			// 
			// picOut64
			// 
			this.picOut64.BackColor = System.Drawing.Color.Yellow;
			this.picOut64.Image = ((System.Drawing.Image)(resources.GetObject("picOut64.Image")));
			this.picOut64.Location = new System.Drawing.Point(120, 304);
			this.picOut64.Name = "picOut64";
			this.picOut64.Size = new System.Drawing.Size(20, 20);
			this.picOut64.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
			this.picOut64.TabIndex = 31;
			this.picOut64.TabStop = false;
			this.picOut64.Visible = false;
			// 
			// pictureBox16
			// 
			this.pictureBox16.BackColor = System.Drawing.Color.DarkGray;
			this.pictureBox16.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox16.Image")));
			this.pictureBox16.Location = new System.Drawing.Point(120, 304);
			this.pictureBox16.Name = "pictureBox16";
			this.pictureBox16.Size = new System.Drawing.Size(20, 20);
			this.pictureBox16.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
			this.pictureBox16.TabIndex = 32;
			this.pictureBox16.TabStop = false;
			// 
			// label6
			// 
			this.label6.AutoSize = true;
			this.label6.Location = new System.Drawing.Point(142, 308);
			this.label6.Name = "label6";
			this.label6.Size = new System.Drawing.Size(48, 12);
			this.label6.TabIndex = 33;
			this.label6.Text = "OP64";
			// 
			// picOut128
			// 
			this.picOut128.BackColor = System.Drawing.Color.Yellow;
			this.picOut128.Image = ((System.Drawing.Image)(resources.GetObject("picOut128.Image")));
			this.picOut128.Location = new System.Drawing.Point(176, 304);
			this.picOut128.Name = "picOut128";
			this.picOut128.Size = new System.Drawing.Size(20, 20);
			this.picOut128.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
			this.picOut128.TabIndex = 34;
			this.picOut128.TabStop = false;
			this.picOut128.Visible = false;
			// 
			// pictureBox18
			// 
			this.pictureBox18.BackColor = System.Drawing.Color.DarkGray;
			this.pictureBox18.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox18.Image")));
			this.pictureBox18.Location = new System.Drawing.Point(176, 304);
			this.pictureBox18.Name = "pictureBox18";
			this.pictureBox18.Size = new System.Drawing.Size(20, 20);
			this.pictureBox18.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
			this.pictureBox18.TabIndex = 35;
			this.pictureBox18.TabStop = false;
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.Location = new System.Drawing.Point(198, 308);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(60, 12);
			this.label2.TabIndex = 36;
			this.label2.Text = "OP128";
			// 
			// label9
			// 
			this.label9.AutoSize = true;
			this.label9.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.label9.Location = new System.Drawing.Point(8, 8);
			this.label9.Name = "label9";
			this.label9.Size = new System.Drawing.Size(84, 12);
			this.label9.TabIndex = 0;
			this.label9.Tag = "3081";
			this.label9.Text = "ダイレクト運転";
			// 
			// groupBox1
			// 
			this.groupBox1.Controls.Add(this.groupBox2);
			this.groupBox1.Controls.Add(this.groupBox3);
			this.groupBox1.Controls.Add(this.label5);
			this.groupBox1.Controls.Add(this.lblDeviceTypeDirect);
			this.groupBox1.Location = new System.Drawing.Point(8, 32);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(300, 110);
			this.groupBox1.TabIndex = 1;
			this.groupBox1.TabStop = false;
			this.groupBox1.Tag = "6069";
			this.groupBox1.Text = "状態";
			// 
			// groupBox2
			// 
			this.groupBox2.Controls.Add(this.imgPortGreenDirect);
			this.groupBox2.Controls.Add(this.pictureBox2);
			this.groupBox2.Location = new System.Drawing.Point(8, 18);
			this.groupBox2.Name = "groupBox2";
			this.groupBox2.Size = new System.Drawing.Size(110, 44);
			this.groupBox2.TabIndex = 0;
			this.groupBox2.TabStop = false;
			this.groupBox2.Tag = "6062";
			this.groupBox2.Text = "通信";
			// 
			// imgPortGreenDirect
			// 
			this.imgPortGreenDirect.BackColor = System.Drawing.Color.Lime;
			this.imgPortGreenDirect.Image = ((System.Drawing.Image)(resources.GetObject("imgPortGreenDirect.Image")));
			this.imgPortGreenDirect.Location = new System.Drawing.Point(14, 18);
			this.imgPortGreenDirect.Name = "imgPortGreenDirect";
			this.imgPortGreenDirect.Size = new System.Drawing.Size(20, 20);
			this.imgPortGreenDirect.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
			this.imgPortGreenDirect.TabIndex = 0;
			this.imgPortGreenDirect.TabStop = false;
			this.imgPortGreenDirect.Visible = false;
			// 
			// pictureBox2
			// 
			this.pictureBox2.BackColor = System.Drawing.Color.DarkGray;
			this.pictureBox2.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox2.Image")));
			this.pictureBox2.Location = new System.Drawing.Point(14, 18);
			this.pictureBox2.Name = "pictureBox2";
			this.pictureBox2.Size = new System.Drawing.Size(20, 20);
			this.pictureBox2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
			this.pictureBox2.TabIndex = 1;
			this.pictureBox2.TabStop = false;
			// 
			// groupBox3
			// 
			this.groupBox3.Controls.Add(this.imgHomeGreenDirect);
			this.groupBox3.Controls.Add(this.pictureBox4);
			this.groupBox3.Location = new System.Drawing.Point(126, 18);
			this.groupBox3.Name = "groupBox3";
			this.groupBox3.Size = new System.Drawing.Size(110, 44);
			this.groupBox3.TabIndex = 1;
			this.groupBox3.TabStop = false;
			this.groupBox3.Tag = "6063";
			this.groupBox3.Text = "原点";
			// 
			// imgHomeGreenDirect
			// 
			this.imgHomeGreenDirect.BackColor = System.Drawing.Color.Lime;
			this.imgHomeGreenDirect.Image = ((System.Drawing.Image)(resources.GetObject("imgHomeGreenDirect.Image")));
			this.imgHomeGreenDirect.Location = new System.Drawing.Point(14, 18);
			this.imgHomeGreenDirect.Name = "imgHomeGreenDirect";
			this.imgHomeGreenDirect.Size = new System.Drawing.Size(20, 20);
			this.imgHomeGreenDirect.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
			this.imgHomeGreenDirect.TabIndex = 0;
			this.imgHomeGreenDirect.TabStop = false;
			this.imgHomeGreenDirect.Visible = false;
			// 
			// pictureBox4
			// 
			this.pictureBox4.BackColor = System.Drawing.Color.White;
			this.pictureBox4.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox4.Image")));
			this.pictureBox4.Location = new System.Drawing.Point(14, 18);
			this.pictureBox4.Name = "pictureBox4";
			this.pictureBox4.Size = new System.Drawing.Size(20, 20);
			this.pictureBox4.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
			this.pictureBox4.TabIndex = 1;
			this.pictureBox4.TabStop = false;
			// 
			// label5
			// 
			this.label5.AutoSize = true;
			this.label5.Location = new System.Drawing.Point(8, 76);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(24, 12);
			this.label5.TabIndex = 2;
			this.label5.Tag = "18";
			this.label5.Text = "機種";
			// 
			// lblDeviceTypeDirect
			// 
			this.lblDeviceTypeDirect.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.lblDeviceTypeDirect.Location = new System.Drawing.Point(64, 72);
			this.lblDeviceTypeDirect.Name = "lblDeviceTypeDirect";
			this.lblDeviceTypeDirect.Size = new System.Drawing.Size(228, 20);
			this.lblDeviceTypeDirect.TabIndex = 3;
			this.lblDeviceTypeDirect.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// groupBox4
			// 
			this.groupBox4.Controls.Add(this.imgAlarmLedDirect);
			this.groupBox4.Controls.Add(this.pictureBox6);
			this.groupBox4.Controls.Add(this.label4);
			this.groupBox4.Controls.Add(this.lblAlarmNoDirect);
			this.groupBox4.Controls.Add(this.cmdResetDirect);
			this.groupBox4.Controls.Add(this.lblErrorCommentDirect);
			this.groupBox4.Location = new System.Drawing.Point(8, 148);
			this.groupBox4.Name = "groupBox4";
			this.groupBox4.Size = new System.Drawing.Size(300, 110);
			this.groupBox4.TabIndex = 2;
			this.groupBox4.TabStop = false;
			this.groupBox4.Tag = "6064";
			this.groupBox4.Text = "アラーム";
			// 
			// imgAlarmLedDirect
			// 
			this.imgAlarmLedDirect.BackColor = System.Drawing.Color.Red;
			this.imgAlarmLedDirect.Image = ((System.Drawing.Image)(resources.GetObject("imgAlarmLedDirect.Image")));
			this.imgAlarmLedDirect.Location = new System.Drawing.Point(14, 22);
			this.imgAlarmLedDirect.Name = "imgAlarmLedDirect";
			this.imgAlarmLedDirect.Size = new System.Drawing.Size(20, 20);
			this.imgAlarmLedDirect.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
			this.imgAlarmLedDirect.TabIndex = 0;
			this.imgAlarmLedDirect.TabStop = false;
			this.imgAlarmLedDirect.Visible = false;
			// 
			// pictureBox6
			// 
			this.pictureBox6.BackColor = System.Drawing.Color.Lime;
			this.pictureBox6.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox6.Image")));
			this.pictureBox6.Location = new System.Drawing.Point(14, 22);
			this.pictureBox6.Name = "pictureBox6";
			this.pictureBox6.Size = new System.Drawing.Size(20, 20);
			this.pictureBox6.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
			this.pictureBox6.TabIndex = 1;
			this.pictureBox6.TabStop = false;
			// 
			// label4
			// 
			this.label4.AutoSize = true;
			this.label4.Location = new System.Drawing.Point(36, 24);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(84, 12);
			this.label4.TabIndex = 2;
			this.label4.Tag = "6065";
			this.label4.Text = "アラームNo.";
			// 
			// lblAlarmNoDirect
			// 
			this.lblAlarmNoDirect.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.lblAlarmNoDirect.Location = new System.Drawing.Point(120, 21);
			this.lblAlarmNoDirect.Name = "lblAlarmNoDirect";
			this.lblAlarmNoDirect.Size = new System.Drawing.Size(60, 18);
			this.lblAlarmNoDirect.TabIndex = 3;
			this.lblAlarmNoDirect.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// cmdResetDirect
			// 
			this.cmdResetDirect.Location = new System.Drawing.Point(222, 16);
			this.cmdResetDirect.Name = "cmdResetDirect";
			this.cmdResetDirect.Size = new System.Drawing.Size(70, 26);
			this.cmdResetDirect.TabIndex = 4;
			this.cmdResetDirect.Tag = "6066";
			this.cmdResetDirect.Text = "リセット";
			this.cmdResetDirect.UseVisualStyleBackColor = true;
			this.cmdResetDirect.Click += new System.EventHandler(this.cmdReset_Click);
			// 
			// lblErrorCommentDirect
			// 
			this.lblErrorCommentDirect.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.lblErrorCommentDirect.Location = new System.Drawing.Point(8, 50);
			this.lblErrorCommentDirect.Name = "lblErrorCommentDirect";
			this.lblErrorCommentDirect.Size = new System.Drawing.Size(284, 50);
			this.lblErrorCommentDirect.TabIndex = 5;
			this.lblErrorCommentDirect.Text = "No Error";
			// 
			// groupBox5
			// 
			this.groupBox5.Controls.Add(this.lblGenzaitiHyoji);
			this.groupBox5.Controls.Add(this.lblPosition);
			this.groupBox5.Location = new System.Drawing.Point(8, 264);
			this.groupBox5.Name = "groupBox5";
			this.groupBox5.Size = new System.Drawing.Size(300, 100);
			this.groupBox5.TabIndex = 3;
			this.groupBox5.TabStop = false;
			// 
			// lblGenzaitiHyoji
			// 
			this.lblGenzaitiHyoji.AutoSize = true;
			this.lblGenzaitiHyoji.Location = new System.Drawing.Point(12, 18);
			this.lblGenzaitiHyoji.Name = "lblGenzaitiHyoji";
			this.lblGenzaitiHyoji.Size = new System.Drawing.Size(84, 12);
			this.lblGenzaitiHyoji.TabIndex = 0;
			this.lblGenzaitiHyoji.Text = "現在位置 mm";
			// 
			// lblPosition
			// 
			this.lblPosition.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.lblPosition.Font = new System.Drawing.Font("MS UI Gothic", 20.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.lblPosition.Location = new System.Drawing.Point(12, 40);
			this.lblPosition.Name = "lblPosition";
			this.lblPosition.Size = new System.Drawing.Size(276, 44);
			this.lblPosition.TabIndex = 1;
			this.lblPosition.Text = "----";
			this.lblPosition.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// chkSarvoOn
			// 
			this.chkSarvoOn.Appearance = System.Windows.Forms.Appearance.Button;
			this.chkSarvoOn.AutoSize = false;
			this.chkSarvoOn.BackColor = System.Drawing.Color.RoyalBlue;
			this.chkSarvoOn.CheckState = System.Windows.Forms.CheckState.Checked;
			this.chkSarvoOn.Checked = true;
			this.chkSarvoOn.ForeColor = System.Drawing.Color.White;
			this.chkSarvoOn.Location = new System.Drawing.Point(320, 32);
			this.chkSarvoOn.Name = "chkSarvoOn";
			this.chkSarvoOn.Size = new System.Drawing.Size(120, 32);
			this.chkSarvoOn.TabIndex = 4;
			this.chkSarvoOn.Tag = "6070";
			this.chkSarvoOn.Text = "サーボON";
			this.chkSarvoOn.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.chkSarvoOn.UseVisualStyleBackColor = false;
			this.chkSarvoOn.CheckedChanged += new System.EventHandler(this.chkSarvoOn_CheckedChanged);
			// 
			// grpDirectMode
			// 
			this.grpDirectMode.Controls.Add(this.rdoJogMove);
			this.grpDirectMode.Controls.Add(this.rdoPositionMove);
			this.grpDirectMode.Location = new System.Drawing.Point(450, 26);
			this.grpDirectMode.Name = "grpDirectMode";
			this.grpDirectMode.Size = new System.Drawing.Size(426, 44);
			this.grpDirectMode.TabIndex = 5;
			this.grpDirectMode.TabStop = false;
			this.grpDirectMode.Tag = "6071";
			this.grpDirectMode.Text = "操作方法";
			// 
			// rdoJogMove
			// 
			this.rdoJogMove.AutoSize = true;
			this.rdoJogMove.Checked = true;
			this.rdoJogMove.Location = new System.Drawing.Point(16, 18);
			this.rdoJogMove.Name = "rdoJogMove";
			this.rdoJogMove.Size = new System.Drawing.Size(80, 16);
			this.rdoJogMove.TabIndex = 0;
			this.rdoJogMove.TabStop = true;
			this.rdoJogMove.Tag = "6072";
			this.rdoJogMove.Text = "JOG移動";
			this.rdoJogMove.UseVisualStyleBackColor = true;
			this.rdoJogMove.CheckedChanged += new System.EventHandler(this.rdoJogMove_CheckedChanged);
			// 
			// rdoPositionMove
			// 
			this.rdoPositionMove.AutoSize = true;
			this.rdoPositionMove.Location = new System.Drawing.Point(200, 18);
			this.rdoPositionMove.Name = "rdoPositionMove";
			this.rdoPositionMove.Size = new System.Drawing.Size(92, 16);
			this.rdoPositionMove.TabIndex = 1;
			this.rdoPositionMove.Tag = "6073";
			this.rdoPositionMove.Text = "位置指定移動";
			this.rdoPositionMove.UseVisualStyleBackColor = true;
			this.rdoPositionMove.CheckedChanged += new System.EventHandler(this.rdoPositionMove_CheckedChanged);
			// 
			// grpJog
			// 
			this.grpJog.Controls.Add(this.Frame1);
			this.grpJog.Controls.Add(this.cmdJOG_Bck);
			this.grpJog.Controls.Add(this.cmdJOG_Fwd);
			this.grpJog.Controls.Add(this.label14);
			this.grpJog.Location = new System.Drawing.Point(320, 76);
			this.grpJog.Name = "grpJog";
			this.grpJog.Size = new System.Drawing.Size(556, 140);
			this.grpJog.TabIndex = 6;
			this.grpJog.TabStop = false;
			this.grpJog.Tag = "6072";
			this.grpJog.Text = "JOG移動";
			// 
			// Frame1
			// 
			this.Frame1.Controls.Add(this.optJOG_send);
			this.Frame1.Controls.Add(this.optJOG_1pls);
			this.Frame1.Controls.Add(this.optJOG_10pls);
			this.Frame1.Controls.Add(this.optJOG_100pls);
			this.Frame1.Controls.Add(this.label8);
			this.Frame1.Controls.Add(this.numVel);
			this.Frame1.Controls.Add(this.lblPercent);
			this.Frame1.Controls.Add(this.button2);
			this.Frame1.Location = new System.Drawing.Point(8, 18);
			this.Frame1.Name = "Frame1";
			this.Frame1.Size = new System.Drawing.Size(300, 114);
			this.Frame1.TabIndex = 0;
			this.Frame1.TabStop = false;
			this.Frame1.Tag = "6074";
			this.Frame1.Text = "JOG設定";
			// 
			// optJOG_send
			// 
			this.optJOG_send.AutoSize = true;
			this.optJOG_send.Checked = true;
			this.optJOG_send.Location = new System.Drawing.Point(14, 20);
			this.optJOG_send.Name = "optJOG_send";
			this.optJOG_send.Size = new System.Drawing.Size(44, 16);
			this.optJOG_send.TabIndex = 0;
			this.optJOG_send.TabStop = true;
			this.optJOG_send.Tag = "6051";
			this.optJOG_send.Text = "連続";
			this.optJOG_send.UseVisualStyleBackColor = true;
			// 
			// optJOG_1pls
			// 
			this.optJOG_1pls.AutoSize = true;
			this.optJOG_1pls.Location = new System.Drawing.Point(14, 42);
			this.optJOG_1pls.Name = "optJOG_1pls";
			this.optJOG_1pls.Size = new System.Drawing.Size(68, 16);
			this.optJOG_1pls.TabIndex = 1;
			this.optJOG_1pls.Tag = "6075";
			this.optJOG_1pls.Text = "1パルス";
			this.optJOG_1pls.UseVisualStyleBackColor = true;
			// 
			// optJOG_10pls
			// 
			this.optJOG_10pls.AutoSize = true;
			this.optJOG_10pls.Location = new System.Drawing.Point(14, 64);
			this.optJOG_10pls.Name = "optJOG_10pls";
			this.optJOG_10pls.Size = new System.Drawing.Size(80, 16);
			this.optJOG_10pls.TabIndex = 2;
			this.optJOG_10pls.Tag = "6076";
			this.optJOG_10pls.Text = "10パルス";
			this.optJOG_10pls.UseVisualStyleBackColor = true;
			// 
			// optJOG_100pls
			// 
			this.optJOG_100pls.AutoSize = true;
			this.optJOG_100pls.Location = new System.Drawing.Point(14, 86);
			this.optJOG_100pls.Name = "optJOG_100pls";
			this.optJOG_100pls.Size = new System.Drawing.Size(92, 16);
			this.optJOG_100pls.TabIndex = 3;
			this.optJOG_100pls.Tag = "6077";
			this.optJOG_100pls.Text = "100パルス";
			this.optJOG_100pls.UseVisualStyleBackColor = true;
			// 
			// label8
			// 
			this.label8.AutoSize = true;
			this.label8.Location = new System.Drawing.Point(150, 22);
			this.label8.Name = "label8";
			this.label8.Size = new System.Drawing.Size(24, 12);
			this.label8.TabIndex = 4;
			this.label8.Tag = "6083";
			this.label8.Text = "速度";
			// 
			// numVel
			// 
			this.numVel.Increment = new decimal(new int[] {
				10,
				0,
				0,
				0});
			this.numVel.Location = new System.Drawing.Point(150, 40);
			this.numVel.Maximum = new decimal(new int[] {
				100,
				0,
				0,
				0});
			this.numVel.Minimum = new decimal(new int[] {
				10,
				0,
				0,
				0});
			this.numVel.Name = "numVel";
			this.numVel.Size = new System.Drawing.Size(70, 19);
			this.numVel.TabIndex = 5;
			this.numVel.Value = new decimal(new int[] {
				50,
				0,
				0,
				0});
			// 
			// lblPercent
			// 
			this.lblPercent.AutoSize = true;
			this.lblPercent.Location = new System.Drawing.Point(224, 43);
			this.lblPercent.Name = "lblPercent";
			this.lblPercent.Size = new System.Drawing.Size(12, 12);
			this.lblPercent.TabIndex = 6;
			this.lblPercent.Text = "%";
			// 
			// button2
			// 
			this.button2.Location = new System.Drawing.Point(230, 80);
			this.button2.Name = "button2";
			this.button2.Size = new System.Drawing.Size(60, 24);
			this.button2.TabIndex = 7;
			this.button2.UseVisualStyleBackColor = true;
			this.button2.Visible = false;
			// 
			// cmdJOG_Bck
			// 
			this.cmdJOG_Bck.Font = new System.Drawing.Font("MS UI Gothic", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.cmdJOG_Bck.Location = new System.Drawing.Point(320, 24);
			this.cmdJOG_Bck.Name = "cmdJOG_Bck";
			this.cmdJOG_Bck.Size = new System.Drawing.Size(106, 60);
			this.cmdJOG_Bck.TabIndex = 1;
			this.cmdJOG_Bck.Text = "<<  -";
			this.cmdJOG_Bck.UseVisualStyleBackColor = true;
			this.cmdJOG_Bck.MouseDown += new System.Windows.Forms.MouseEventHandler(this.cmdJOG_Bck_MouseDown);
			this.cmdJOG_Bck.MouseUp += new System.Windows.Forms.MouseEventHandler(this.cmdJOG_Bck_MouseUp);
			// 
			// cmdJOG_Fwd
			// 
			this.cmdJOG_Fwd.Font = new System.Drawing.Font("MS UI Gothic", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.cmdJOG_Fwd.Location = new System.Drawing.Point(438, 24);
			this.cmdJOG_Fwd.Name = "cmdJOG_Fwd";
			this.cmdJOG_Fwd.Size = new System.Drawing.Size(106, 60);
			this.cmdJOG_Fwd.TabIndex = 2;
			this.cmdJOG_Fwd.Text = "+  >>";
			this.cmdJOG_Fwd.UseVisualStyleBackColor = true;
			this.cmdJOG_Fwd.MouseDown += new System.Windows.Forms.MouseEventHandler(this.cmdJOG_Fwd_MouseDown);
			this.cmdJOG_Fwd.MouseUp += new System.Windows.Forms.MouseEventHandler(this.cmdJOG_Fwd_MouseUp);
			// 
			// label14
			// 
			this.label14.AutoSize = true;
			this.label14.Location = new System.Drawing.Point(320, 96);
			this.label14.Name = "label14";
			this.label14.Size = new System.Drawing.Size(180, 12);
			this.label14.TabIndex = 3;
			this.label14.Tag = "6079";
			this.label14.Text = "ボタンを押している間移動します";
			// 
			// grpPosition
			// 
			this.grpPosition.Controls.Add(this.label10);
			this.grpPosition.Controls.Add(this.txtPos);
			this.grpPosition.Controls.Add(this.lblDirectPos);
			this.grpPosition.Controls.Add(this.label11);
			this.grpPosition.Controls.Add(this.txtVel);
			this.grpPosition.Controls.Add(this.label13);
			this.grpPosition.Controls.Add(this.label12);
			this.grpPosition.Controls.Add(this.cmbAcc);
			this.grpPosition.Controls.Add(this.groupBox9);
			this.grpPosition.Controls.Add(this.btnDirectMove);
			this.grpPosition.Enabled = false;
			this.grpPosition.Location = new System.Drawing.Point(320, 222);
			this.grpPosition.Name = "grpPosition";
			this.grpPosition.Size = new System.Drawing.Size(556, 170);
			this.grpPosition.TabIndex = 7;
			this.grpPosition.TabStop = false;
			this.grpPosition.Tag = "6073";
			this.grpPosition.Text = "位置指定移動";
			// 
			// label10
			// 
			this.label10.AutoSize = true;
			this.label10.Location = new System.Drawing.Point(14, 26);
			this.label10.Name = "label10";
			this.label10.Size = new System.Drawing.Size(24, 12);
			this.label10.TabIndex = 0;
			this.label10.Tag = "228";
			this.label10.Text = "位置";
			// 
			// txtPos
			// 
			this.txtPos.Location = new System.Drawing.Point(90, 22);
			this.txtPos.MaxLength = 8;
			this.txtPos.Name = "txtPos";
			this.txtPos.Size = new System.Drawing.Size(100, 19);
			this.txtPos.TabIndex = 1;
			this.txtPos.Text = "0";
			this.txtPos.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.txtPos.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtPos_KeyPress);
			this.txtPos.Validated += new System.EventHandler(this.txtPos_Validated);
			// 
			// lblDirectPos
			// 
			this.lblDirectPos.AutoSize = true;
			this.lblDirectPos.Location = new System.Drawing.Point(196, 26);
			this.lblDirectPos.Name = "lblDirectPos";
			this.lblDirectPos.Size = new System.Drawing.Size(24, 12);
			this.lblDirectPos.TabIndex = 2;
			this.lblDirectPos.Text = "mm";
			// 
			// label11
			// 
			this.label11.AutoSize = true;
			this.label11.Location = new System.Drawing.Point(14, 54);
			this.label11.Name = "label11";
			this.label11.Size = new System.Drawing.Size(24, 12);
			this.label11.TabIndex = 3;
			this.label11.Tag = "6083";
			this.label11.Text = "速度";
			// 
			// txtVel
			// 
			this.txtVel.Location = new System.Drawing.Point(90, 50);
			this.txtVel.MaxLength = 5;
			this.txtVel.Name = "txtVel";
			this.txtVel.Size = new System.Drawing.Size(100, 19);
			this.txtVel.TabIndex = 4;
			this.txtVel.Text = "10";
			this.txtVel.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.txtVel.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtVel_KeyPress);
			this.txtVel.Validated += new System.EventHandler(this.txtVel_Validated);
			// 
			// label13
			// 
			this.label13.AutoSize = true;
			this.label13.Location = new System.Drawing.Point(196, 54);
			this.label13.Name = "label13";
			this.label13.Size = new System.Drawing.Size(48, 12);
			this.label13.TabIndex = 5;
			this.label13.Tag = "6078";
			this.label13.Text = "mm/s";
			// 
			// label12
			// 
			this.label12.AutoSize = true;
			this.label12.Location = new System.Drawing.Point(14, 82);
			this.label12.Name = "label12";
			this.label12.Size = new System.Drawing.Size(48, 12);
			this.label12.TabIndex = 6;
			this.label12.Tag = "226";
			this.label12.Text = "加減速度";
			// 
			// cmbAcc
			// 
			this.cmbAcc.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbAcc.FormattingEnabled = true;
			this.cmbAcc.Items.AddRange(new object[] {
				"3",
				"2",
				"1"});
			this.cmbAcc.Location = new System.Drawing.Point(90, 78);
			this.cmbAcc.Name = "cmbAcc";
			this.cmbAcc.Size = new System.Drawing.Size(60, 20);
			this.cmbAcc.TabIndex = 7;
			// 
			// groupBox9
			// 
			this.groupBox9.Controls.Add(this.rdoAbsolute);
			this.groupBox9.Controls.Add(this.rdoRelativeP);
			this.groupBox9.Controls.Add(this.rdoRelativeM);
			this.groupBox9.Location = new System.Drawing.Point(250, 16);
			this.groupBox9.Name = "groupBox9";
			this.groupBox9.Size = new System.Drawing.Size(160, 94);
			this.groupBox9.TabIndex = 8;
			this.groupBox9.TabStop = false;
			this.groupBox9.Tag = "6050";
			this.groupBox9.Text = "移動方法";
			// 
			// rdoAbsolute
			// 
			this.rdoAbsolute.AutoSize = true;
			this.rdoAbsolute.Checked = true;
			this.rdoAbsolute.Location = new System.Drawing.Point(14, 20);
			this.rdoAbsolute.Name = "rdoAbsolute";
			this.rdoAbsolute.Size = new System.Drawing.Size(68, 16);
			this.rdoAbsolute.TabIndex = 0;
			this.rdoAbsolute.TabStop = true;
			this.rdoAbsolute.Tag = "6080";
			this.rdoAbsolute.Text = "絶対位置";
			this.rdoAbsolute.UseVisualStyleBackColor = true;
			// 
			// rdoRelativeP
			// 
			this.rdoRelativeP.AutoSize = true;
			this.rdoRelativeP.Location = new System.Drawing.Point(14, 44);
			this.rdoRelativeP.Name = "rdoRelativeP";
			this.rdoRelativeP.Size = new System.Drawing.Size(80, 16);
			this.rdoRelativeP.TabIndex = 1;
			this.rdoRelativeP.Tag = "6081";
			this.rdoRelativeP.Text = "相対(＋)";
			this.rdoRelativeP.UseVisualStyleBackColor = true;
			// 
			// rdoRelativeM
			// 
			this.rdoRelativeM.AutoSize = true;
			this.rdoRelativeM.Location = new System.Drawing.Point(14, 68);
			this.rdoRelativeM.Name = "rdoRelativeM";
			this.rdoRelativeM.Size = new System.Drawing.Size(80, 16);
			this.rdoRelativeM.TabIndex = 2;
			this.rdoRelativeM.Tag = "6082";
			this.rdoRelativeM.Text = "相対(－)";
			this.rdoRelativeM.UseVisualStyleBackColor = true;
			// 
			// btnDirectMove
			// 
			this.btnDirectMove.Location = new System.Drawing.Point(430, 20);
			this.btnDirectMove.Name = "btnDirectMove";
			this.btnDirectMove.Size = new System.Drawing.Size(110, 50);
			this.btnDirectMove.TabIndex = 9;
			this.btnDirectMove.Tag = "6056";
			this.btnDirectMove.Text = "移動開始";
			this.btnDirectMove.UseVisualStyleBackColor = true;
			this.btnDirectMove.Click += new System.EventHandler(this.btnDirectMove_Click);
			// 
			// ctxPosEditMenu
			// 
			this.ctxPosEditMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
				this.mnuCopy,
				this.mnuPaste,
				this.mnuInsert,
				this.mnuDelete});
			this.ctxPosEditMenu.Name = "ctxPosEditMenu";
			this.ctxPosEditMenu.Size = new System.Drawing.Size(113, 92);
			// 
			// mnuCopy
			// 
			this.mnuCopy.Name = "mnuCopy";
			this.mnuCopy.Size = new System.Drawing.Size(112, 22);
			this.mnuCopy.Text = "コピー";
			this.mnuCopy.Click += new System.EventHandler(this.mnuCopy_Click);
			// 
			// mnuPaste
			// 
			this.mnuPaste.Name = "mnuPaste";
			this.mnuPaste.Size = new System.Drawing.Size(112, 22);
			this.mnuPaste.Text = "貼り付け";
			this.mnuPaste.Click += new System.EventHandler(this.mnuPaste_Click);
			// 
			// mnuInsert
			// 
			this.mnuInsert.Name = "mnuInsert";
			this.mnuInsert.Size = new System.Drawing.Size(112, 22);
			this.mnuInsert.Text = "行挿入";
			this.mnuInsert.Click += new System.EventHandler(this.mnuInsert_Click);
			// 
			// mnuDelete
			// 
			this.mnuDelete.Name = "mnuDelete";
			this.mnuDelete.Size = new System.Drawing.Size(112, 22);
			this.mnuDelete.Text = "行削除";
			this.mnuDelete.Click += new System.EventHandler(this.mnuDelete_Click);
			// 
			// TimerPort
			// 
			this.TimerPort.Interval = 200;
			this.TimerPort.Tick += new System.EventHandler(this.TimerPort_Tick);
			// 
			// TimerFormStart
			// 
			this.TimerFormStart.Interval = 100;
			this.TimerFormStart.Tick += new System.EventHandler(this.TimerFormStart_Tick);
			// 
			// printDialog
			// 
			this.printDialog.Document = this.printDocument;
			// 
			// printDocument
			// 
			this.printDocument.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(this.pd_PrintPage);
			// 
			// frmMain
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
			this.ClientSize = new System.Drawing.Size(884, 686);
			this.Controls.Add(this.pnlDirect);
			this.Controls.Add(this.picturePosiMove);
			this.Controls.Add(this.framMode);
			this.Controls.Add(this.framAlarm);
			this.Controls.Add(this.frmTrancefer);
			this.Controls.Add(this.txtDummy);
			this.Controls.Add(this._optSelectDisplay_0);
			this.Controls.Add(this._optSelectDisplay_1);
			this.Controls.Add(this._optSelectDisplay_2);
			this.Controls.Add(this.sbStatusBar);
			this.Controls.Add(this.tbToolBar);
			this.Controls.Add(this.MainMenu);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MainMenuStrip = this.MainMenu;
			this.MinimumSize = new System.Drawing.Size(900, 725);
			this.Name = "frmMain";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "XA-PTC1";
			this.Load += new System.EventHandler(this.frmMain_Load);
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmMain_FormClosing);
			this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frmMain_FormClosed);
			this.pnlDirect.ResumeLayout(false);
			this.pnlDirect.PerformLayout();
			this.picturePosiMove.ResumeLayout(false);
			this.framMode.ResumeLayout(false);
			this.framMode.PerformLayout();
			this.framAlarm.ResumeLayout(false);
			this.framAlarm.PerformLayout();
			this.frmTrancefer.ResumeLayout(false);
			this.frmTrancefer.PerformLayout();
			this.sbStatusBar.ResumeLayout(false);
			this.sbStatusBar.PerformLayout();
			this.tbToolBar.ResumeLayout(false);
			this.tbToolBar.PerformLayout();
			this.MainMenu.ResumeLayout(false);
			this.MainMenu.PerformLayout();
			this.framDataEdit.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.flgdData)).EndInit();
			this.SSTab1.ResumeLayout(false);
			this.tabPage1.ResumeLayout(false);
			this.tabPage1.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.flgdProgram)).EndInit();
			this.framMove.ResumeLayout(false);
			this.framMove.PerformLayout();
			this.frmTimer.ResumeLayout(false);
			this.frmTimer.PerformLayout();
			this.tabPage2.ResumeLayout(false);
			this.tabPage2.PerformLayout();
			this.framMoveWay.ResumeLayout(false);
			this.framMoveWay.PerformLayout();
			this.framTimer2.ResumeLayout(false);
			this.framTimer2.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.imgAlarmLed)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.imgAlarmGreen)).EndInit();
			this.framPort.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.imgPortGreen)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.imgPortLed)).EndInit();
			this.framHome.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.imgHomeGreen)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.imgHomeWhite)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.picOut1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.picOut2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox5)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.picOut4)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox8)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.picOut8)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox10)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.picOut16)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox12)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.picOut32)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox14)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.picOut64)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox16)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.picOut128)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox18)).EndInit();
			this.groupBox1.ResumeLayout(false);
			this.groupBox1.PerformLayout();
			this.groupBox2.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.imgPortGreenDirect)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
			this.groupBox3.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.imgHomeGreenDirect)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox4)).EndInit();
			this.groupBox4.ResumeLayout(false);
			this.groupBox4.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.imgAlarmLedDirect)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox6)).EndInit();
			this.groupBox5.ResumeLayout(false);
			this.groupBox5.PerformLayout();
			this.grpDirectMode.ResumeLayout(false);
			this.grpDirectMode.PerformLayout();
			this.grpJog.ResumeLayout(false);
			this.grpJog.PerformLayout();
			this.Frame1.ResumeLayout(false);
			this.Frame1.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.numVel)).EndInit();
			this.grpPosition.ResumeLayout(false);
			this.grpPosition.PerformLayout();
			this.groupBox9.ResumeLayout(false);
			this.groupBox9.PerformLayout();
			this.ctxPosEditMenu.ResumeLayout(false);
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		private System.ComponentModel.IContainer components;
		public System.Windows.Forms.MenuStrip MainMenu;
		public System.Windows.Forms.ToolStripMenuItem mnuFile;
		public System.Windows.Forms.ToolStripMenuItem mnuFileNew;
		public System.Windows.Forms.ToolStripMenuItem mnuFileOpen;
		public System.Windows.Forms.ToolStripSeparator mnuFileBar1;
		public System.Windows.Forms.ToolStripMenuItem mnuFileSave;
		public System.Windows.Forms.ToolStripMenuItem mnuFileSaveAs;
		public System.Windows.Forms.ToolStripSeparator mnuFileBar2;
		public System.Windows.Forms.ToolStripMenuItem mnuFilePageSetup;
		public System.Windows.Forms.ToolStripMenuItem mnuFilePrint;
		public System.Windows.Forms.ToolStripSeparator mnuFileBar3;
		public System.Windows.Forms.ToolStripMenuItem mnuFileExit;
		public System.Windows.Forms.ToolStripSeparator _mnuFileRecent_0;
		public System.Windows.Forms.ToolStripMenuItem mnuEdit;
		public System.Windows.Forms.ToolStripMenuItem mnuEditCopy;
		public System.Windows.Forms.ToolStripMenuItem mnuEditPaste;
		public System.Windows.Forms.ToolStripMenuItem mnuEditInsertLine;
		public System.Windows.Forms.ToolStripMenuItem mnuEditLineDelete;
		public System.Windows.Forms.ToolStripMenuItem mnuView;
		public System.Windows.Forms.ToolStripMenuItem mnuViewToolBar;
		public System.Windows.Forms.ToolStripMenuItem mnuViewStatusBar;
		public System.Windows.Forms.ToolStripSeparator mnuViewBar1;
		public System.Windows.Forms.ToolStripMenuItem mnuViewState;
		public System.Windows.Forms.ToolStripMenuItem mnuViewParameta;
		public System.Windows.Forms.ToolStripMenuItem mnuViewOption;
		public System.Windows.Forms.ToolStripMenuItem mnuViewTeaching;
		public System.Windows.Forms.ToolStripMenuItem mnuPosi;
		public System.Windows.Forms.ToolStripMenuItem mnuPosiGetfromCt;
		public System.Windows.Forms.ToolStripMenuItem mnuPosiCheck;
		public System.Windows.Forms.ToolStripMenuItem mnuPosiSettoCt;
		public System.Windows.Forms.ToolStripMenuItem mnuPosiShogo;
		public System.Windows.Forms.ToolStripMenuItem mnuPosiShogoCt;
		public System.Windows.Forms.ToolStripMenuItem mnuPosiShogoFile;
		public System.Windows.Forms.ToolStripMenuItem mnuSetting;
		public System.Windows.Forms.ToolStripMenuItem mnuOfflineDevChange;
		public System.Windows.Forms.ToolStripMenuItem mnuCont;
		public System.Windows.Forms.ToolStripMenuItem mnuContModeReset;
		public System.Windows.Forms.ToolStripMenuItem mnuContCtversion;
		public System.Windows.Forms.ToolStripMenuItem mnuContModeChange;
		public System.Windows.Forms.ToolStripMenuItem mnuContModeTrancefer;
		public System.Windows.Forms.ToolStripMenuItem mnuContModeGaibu;

		public System.Windows.Forms.ToolStripMenuItem mnuHelp;
		public System.Windows.Forms.ToolStripMenuItem mnuHelpContents;
		public System.Windows.Forms.ToolStripSeparator mnuHelpBar1;
		public System.Windows.Forms.ToolStripMenuItem mnuHelpAbout;
		public System.Windows.Forms.ToolStripMenuItem mnuPopup;
		public System.Windows.Forms.ToolStripMenuItem mnuPopupCopy;
		public System.Windows.Forms.ToolStripMenuItem mnuPopupPaste;
		public System.Windows.Forms.ToolStripMenuItem mnuPopupLineInsert;
		public System.Windows.Forms.ToolStripMenuItem mnuPopupLineDelete;
		public System.Windows.Forms.ToolStrip tbToolBar;
		public System.Windows.Forms.ToolStripButton tb1_NewPos;
		public System.Windows.Forms.ToolStripButton tb2_OpenPos;
		public System.Windows.Forms.ToolStripSeparator _tbToolBar_Button3;
		public System.Windows.Forms.ToolStripButton tb3_Save;
		public System.Windows.Forms.ToolStripButton tb4_SaveAs;
		public System.Windows.Forms.ToolStripSeparator _tbToolBar_Button6;
		public System.Windows.Forms.ToolStripButton tb5_InsertLine;
		public System.Windows.Forms.ToolStripButton tb6_DeleteLine;
		public System.Windows.Forms.ToolStripButton tb7_Copy;
		public System.Windows.Forms.ToolStripButton tb8_Paste;
		public System.Windows.Forms.ToolStripSeparator _tbToolBar_Button11;
		public System.Windows.Forms.ToolStripButton tb9_ReadCtPos;
		public System.Windows.Forms.ToolStripSeparator _tbToolBar_Button13;
		public System.Windows.Forms.ToolStripButton tb10_DataCheck;
		public System.Windows.Forms.ToolStripSeparator _tbToolBar_Button15;
		public System.Windows.Forms.ToolStripButton tb11_WriteCt;
		public System.Windows.Forms.ToolStripSeparator _tbToolBar_Button17;
		public System.Windows.Forms.ToolStripButton tb12_DataVerify;
		public System.Windows.Forms.ToolStripSeparator _tbToolBar_Button19;
		public System.Windows.Forms.ToolStripButton tb13_Print;
		public System.Windows.Forms.ToolStripSeparator _tbToolBar_Button21;
		public System.Windows.Forms.ToolStripButton tb14_Monitor;
		public System.Windows.Forms.ToolStripSeparator _tbToolBar_Button23;
		public System.Windows.Forms.ToolStripButton tb15_Teaching;
		public System.Windows.Forms.StatusStrip sbStatusBar;
		public System.Windows.Forms.ToolStripStatusLabel StatusMmPerPulse;
		public System.Windows.Forms.GroupBox framMode;
		public System.Windows.Forms.RadioButton rdoMode_Move;
		public System.Windows.Forms.RadioButton rdoMode_Edit;
		public System.Windows.Forms.RadioButton _optSelectDisplay_2;
		public System.Windows.Forms.RadioButton _optSelectDisplay_1;
		public System.Windows.Forms.RadioButton _optSelectDisplay_0;
		public System.Windows.Forms.TextBox txtDummy;
		private System.Windows.Forms.Panel picturePosiMove;
		private System.Windows.Forms.GroupBox framDataEdit;
		private System.Windows.Forms.GroupBox framMove;
		public System.Windows.Forms.TabControl SSTab1;
		public System.Windows.Forms.TabPage tabPage1;
		private C1.Win.C1FlexGrid.C1FlexGrid flgdProgram;
		public System.Windows.Forms.CheckBox chkTimerUse ;
		public System.Windows.Forms.GroupBox frmTimer;
		public System.Windows.Forms.TextBox txtTimer;
		public System.Windows.Forms.Label lblTimer;
		public System.Windows.Forms.Button cmdTmpStop;
		public System.Windows.Forms.CheckBox chkRepeat ;
		public System.Windows.Forms.RadioButton optSelectMode_Step;
		public System.Windows.Forms.RadioButton optSelectMode_Continue;
		public System.Windows.Forms.Button cmdDataClear;
		public System.Windows.Forms.Button cmdMove;
		public System.Windows.Forms.Button cmdStop;
		public System.Windows.Forms.TabPage tabPage2;
		private System.Windows.Forms.HScrollBar updownEndPosiNo;
		private System.Windows.Forms.HScrollBar updownStartPosiNo;
		public System.Windows.Forms.Label lblStartPosiNo;
		public System.Windows.Forms.Label lblEndPosiNo;
		public System.Windows.Forms.Button cmdHome;
		public System.Windows.Forms.CheckBox chkRepeat2;
		public System.Windows.Forms.Button cmdSelectMove;
		public System.Windows.Forms.GroupBox framMoveWay;
		public System.Windows.Forms.RadioButton rdoMoveWay_Single;
		public System.Windows.Forms.RadioButton rdoMoveWay_Continue;
		public System.Windows.Forms.Button cmdTempStop2;
		public System.Windows.Forms.GroupBox framTimer2;
		public System.Windows.Forms.TextBox txtTimer2;

		public System.Windows.Forms.CheckBox chkTimerUse2 ;
		public System.Windows.Forms.Label lblTimer2;
		public System.Windows.Forms.Button cmdStop2;
		public System.Windows.Forms.Label lblUnit;
		public System.Windows.Forms.Label lblPos;
		public System.Windows.Forms.Label lblCurrentPos;
		public System.Windows.Forms.Label lblCompleteNo;
		public C1.Win.C1FlexGrid.C1FlexGrid flgdData;
		public System.Windows.Forms.GroupBox frmTrancefer;
		public System.Windows.Forms.GroupBox framPort;
		public System.Windows.Forms.PictureBox imgPortGreen;
		public System.Windows.Forms.PictureBox imgPortLed;
		public System.Windows.Forms.GroupBox framHome;
		public System.Windows.Forms.PictureBox imgHomeGreen;
		public System.Windows.Forms.PictureBox imgHomeWhite;
		public System.Windows.Forms.Label lblFilelabel;
		public System.Windows.Forms.Label lblFileName;
		public System.Windows.Forms.Label lblShowDev;
		public System.Windows.Forms.Label lblDeviceType;
		public System.Windows.Forms.GroupBox framAlarm;
		public System.Windows.Forms.Button cmdReset;
		public System.Windows.Forms.PictureBox imgAlarmLed;
		public System.Windows.Forms.Label lblAlarmNo;
		public System.Windows.Forms.Label Label1;
		public System.Windows.Forms.Label lblErrorComment;
		public System.Windows.Forms.PictureBox imgAlarmGreen;
		public System.Windows.Forms.Label lblRepMovEnd;
		public System.Windows.Forms.Label lblRepMovStart;
		private System.Windows.Forms.ContextMenuStrip ctxPosEditMenu;
		private System.Windows.Forms.ToolStripMenuItem mnuCopy;
		private System.Windows.Forms.ToolStripMenuItem mnuPaste;
		private System.Windows.Forms.ToolStripMenuItem mnuInsert;
		private System.Windows.Forms.ToolStripMenuItem mnuDelete;
		private System.Windows.Forms.Timer TimerPort;
		public System.Windows.Forms.ToolStripStatusLabel StatusPulsePerMm;
		private System.Windows.Forms.Timer TimerFormStart;
		public System.Windows.Forms.ToolStripProgressBar ProgressBar1;
		public System.Windows.Forms.Label label3;
		private System.Windows.Forms.PrintDialog printDialog;
		private System.Drawing.Printing.PrintDocument printDocument;
		public System.Windows.Forms.ToolStripStatusLabel lblStatus;
		private System.Windows.Forms.Panel pnlDirect;
		private System.Windows.Forms.GroupBox groupBox5;
		public System.Windows.Forms.GroupBox groupBox1;
		public System.Windows.Forms.GroupBox groupBox2;
		public System.Windows.Forms.PictureBox imgPortGreenDirect;
		public System.Windows.Forms.PictureBox pictureBox2;
		public System.Windows.Forms.GroupBox groupBox3;
		public System.Windows.Forms.PictureBox imgHomeGreenDirect;
		public System.Windows.Forms.PictureBox pictureBox4;
		public System.Windows.Forms.Label label5;
		public System.Windows.Forms.Label lblDeviceTypeDirect;
		public System.Windows.Forms.GroupBox groupBox4;
		public System.Windows.Forms.Button cmdResetDirect;
		public System.Windows.Forms.PictureBox imgAlarmLedDirect;
		public System.Windows.Forms.Label lblAlarmNoDirect;
		public System.Windows.Forms.Label label4;
		public System.Windows.Forms.Label lblErrorCommentDirect;
		public System.Windows.Forms.PictureBox pictureBox6;
		private System.Windows.Forms.Label label9;
		public System.Windows.Forms.Label lblGenzaitiHyoji;
		public System.Windows.Forms.Label lblPosition;
		private System.Windows.Forms.Label label8;
		private System.Windows.Forms.GroupBox grpDirectMode;
		private System.Windows.Forms.RadioButton rdoJogMove;
		private System.Windows.Forms.RadioButton rdoPositionMove;
		public System.Windows.Forms.GroupBox Frame1;
		private System.Windows.Forms.NumericUpDown numVel;
		private System.Windows.Forms.RadioButton optJOG_send;
		private System.Windows.Forms.RadioButton optJOG_1pls;
		private System.Windows.Forms.RadioButton optJOG_10pls;
		private System.Windows.Forms.RadioButton optJOG_100pls;
		private System.Windows.Forms.Label lblPercent;
		public System.Windows.Forms.Button button2;
		private System.Windows.Forms.GroupBox grpPosition;
		private System.Windows.Forms.GroupBox grpJog;
		public System.Windows.Forms.Button cmdJOG_Bck;
		public System.Windows.Forms.Button cmdJOG_Fwd;
		public System.Windows.Forms.Button btnDirectMove;
		private System.Windows.Forms.TextBox txtPos;
		private System.Windows.Forms.TextBox txtVel;
		private System.Windows.Forms.Label label12;
		private System.Windows.Forms.Label label11;
		private System.Windows.Forms.Label label10;
		private System.Windows.Forms.Label lblDirectPos;
		private System.Windows.Forms.Label label14;
		private System.Windows.Forms.Label label13;
		private System.Windows.Forms.GroupBox groupBox9;
		private System.Windows.Forms.RadioButton rdoRelativeM;
		private System.Windows.Forms.RadioButton rdoRelativeP;
		private System.Windows.Forms.RadioButton rdoAbsolute;
		private System.Windows.Forms.ComboBox cmbAcc;
		public System.Windows.Forms.PictureBox picOut128;
		public System.Windows.Forms.PictureBox pictureBox1;
		public System.Windows.Forms.PictureBox picOut1;
		public System.Windows.Forms.PictureBox picOut2;
		public System.Windows.Forms.Label label19;
		public System.Windows.Forms.PictureBox picOut4;
		public System.Windows.Forms.Label label18;
		public System.Windows.Forms.PictureBox picOut8;
		public System.Windows.Forms.Label label17;
		public System.Windows.Forms.PictureBox picOut16;
		public System.Windows.Forms.Label label16;
		public System.Windows.Forms.PictureBox picOut32;
		public System.Windows.Forms.Label label15;
		public System.Windows.Forms.PictureBox picOut64;
		public System.Windows.Forms.PictureBox pictureBox18;
		public System.Windows.Forms.Label label7;
		public System.Windows.Forms.PictureBox pictureBox16;
		public System.Windows.Forms.PictureBox pictureBox14;
		public System.Windows.Forms.Label label6;
		public System.Windows.Forms.PictureBox pictureBox12;
		public System.Windows.Forms.PictureBox pictureBox10;
		public System.Windows.Forms.Label label2;
		public System.Windows.Forms.PictureBox pictureBox8;
		public System.Windows.Forms.PictureBox pictureBox5;
		public System.Windows.Forms.Label label20;
		public System.Windows.Forms.CheckBox chkSarvoOn;
		public static bool TypeRR_TC1;
		public static bool BeforeThan110_TC1;

		#endregion
		#region 変数定義
		bool m_bDataEdit;
		bool m_bSwap;
		System.Threading.Thread m_Thread;
		bool m_bOnceStop;
		int m_nPosIndex;
		int m_nNowPosIndex;
		bool m_bMainExit;

		#endregion
	}
}
