/*
 * Shows the live state of a device's inputs and outputs as icons, and lets the user force single
 * output bits by double-clicking. When the form loads it starts a polling thread that runs about
 * every 50 ms. Each pass marshals onto the UI thread, reads two output bytes and five input bytes
 * through the parent form, shows a lit icon for each set bit, and displays the numbered bits' sum
 * in decimal or hex. It then writes back any pending bit change that a double-click queued in
 * shared fields. Closing signals a stop event and waits up to two seconds for the thread before
 * aborting it. The parent must be assigned before Load, because every poll calls it.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Threading;

namespace XA_PTC1
{
	public class FrmIoMonitor : System.Windows.Forms.Form
	{
		private System.ComponentModel.IContainer components = null;
		public System.Windows.Forms.Button cmdIoWinClose;
		public System.Windows.Forms.GroupBox framOutput;
		public System.Windows.Forms.PictureBox imgWhiteIcon_9;
		public System.Windows.Forms.PictureBox imgWhiteIcon_8;
		public System.Windows.Forms.PictureBox imgWhiteIcon_7;
		public System.Windows.Forms.Label lblInputP128;
		public System.Windows.Forms.Label lblInputP64;
		public System.Windows.Forms.Label lblInputP32;
		public System.Windows.Forms.Label lblInputP16;
		public System.Windows.Forms.Label lblInputP8;
		public System.Windows.Forms.Label lblInputP4;
		public System.Windows.Forms.PictureBox imgWhiteIcon_4;
		public System.Windows.Forms.PictureBox imgWhiteIcon_5;
		public System.Windows.Forms.PictureBox imgWhiteIcon_6;
		public System.Windows.Forms.PictureBox imgInputP128;
		public System.Windows.Forms.PictureBox imgInputP64;
		public System.Windows.Forms.PictureBox imgInputP32;
		public System.Windows.Forms.PictureBox imgInputP16;
		public System.Windows.Forms.PictureBox imgInputP8;
		public System.Windows.Forms.PictureBox imgInputP4;
		public System.Windows.Forms.Label lblValueIn;
		public System.Windows.Forms.RadioButton optDecIn;
		public System.Windows.Forms.RadioButton optHexIn;
		public System.Windows.Forms.GroupBox framInput;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.Label label2;
		public System.Windows.Forms.PictureBox imgInputP1;
		public System.Windows.Forms.PictureBox imgInputP2;
		public System.Windows.Forms.Label lblInputP1;
		public System.Windows.Forms.Label lblInputP2;
		public System.Windows.Forms.PictureBox pictureBox2;
		public System.Windows.Forms.PictureBox pictureBox1;
		private System.Windows.Forms.Label label17;
		private System.Windows.Forms.Label label16;
		public System.Windows.Forms.PictureBox imgLS;
		public System.Windows.Forms.PictureBox imgJOGM;
		public System.Windows.Forms.PictureBox imgSO;
		public System.Windows.Forms.PictureBox imgJOGP;
		public System.Windows.Forms.PictureBox imgTEACH;
		public System.Windows.Forms.PictureBox imgHOME;
		public System.Windows.Forms.PictureBox imgSTOP;
		public System.Windows.Forms.PictureBox imgSTB;
		public System.Windows.Forms.PictureBox imgRES;
		public System.Windows.Forms.PictureBox imgJVEL;
		public System.Windows.Forms.PictureBox pictureBox10;
		public System.Windows.Forms.PictureBox pictureBox9;
		public System.Windows.Forms.PictureBox pictureBox8;
		public System.Windows.Forms.Label label15;
		public System.Windows.Forms.Label label13;
		public System.Windows.Forms.Label lblTEACH;
		public System.Windows.Forms.Label label18;
		public System.Windows.Forms.Label label14;
		public System.Windows.Forms.Label label11;
		public System.Windows.Forms.Label label10;
		public System.Windows.Forms.Label label9;
		public System.Windows.Forms.Label label8;
		public System.Windows.Forms.Label label7;
		public System.Windows.Forms.Label lblJVEL;
		public System.Windows.Forms.PictureBox pictureBox20;
		public System.Windows.Forms.PictureBox pictureBox7;
		public System.Windows.Forms.PictureBox pictureBox6;
		public System.Windows.Forms.PictureBox pictureBox19;
		public System.Windows.Forms.PictureBox pictureBox5;
		public System.Windows.Forms.PictureBox pictureBox4;
		public System.Windows.Forms.PictureBox pictureBox3;
		public System.Windows.Forms.PictureBox imgOutputP1;
		public System.Windows.Forms.PictureBox imgOutputP2;
		public System.Windows.Forms.PictureBox imgOutputP4;
		public System.Windows.Forms.PictureBox imgOutputP8;
		public System.Windows.Forms.PictureBox imgOutputP16;
		public System.Windows.Forms.PictureBox imgOutputP32;
		public System.Windows.Forms.PictureBox imgOutputP64;
		private System.Windows.Forms.Label label30;
		public System.Windows.Forms.PictureBox imgOutputP128;
		public System.Windows.Forms.PictureBox imgZONE;
		private System.Windows.Forms.Label label29;
		private System.Windows.Forms.Label label28;
		public System.Windows.Forms.Label lblOutputP128;
		public System.Windows.Forms.Label lblOutputP64;
		public System.Windows.Forms.Label lblOutputP32;
		public System.Windows.Forms.PictureBox imgMODE;
		public System.Windows.Forms.Label lblOutputP16;
		public System.Windows.Forms.Label lblOutputP8;
		public System.Windows.Forms.PictureBox imgHEND;
		public System.Windows.Forms.RadioButton optHexOut;
		public System.Windows.Forms.Label lblOutputP2;
		public System.Windows.Forms.PictureBox imgINP;
		public System.Windows.Forms.RadioButton optDecOut;
		public System.Windows.Forms.Label lblOutputP4;
		public System.Windows.Forms.PictureBox imgMOVE;
		public System.Windows.Forms.Label lblValueOut;
		public System.Windows.Forms.PictureBox imgHOLD;
		public System.Windows.Forms.Label lblOutputP1;
		public System.Windows.Forms.PictureBox imgOutputP128W;
		public System.Windows.Forms.PictureBox imgALMRDY;
		public System.Windows.Forms.PictureBox imgOutputP64W;
		public System.Windows.Forms.PictureBox imgOutputP32W;
		public System.Windows.Forms.PictureBox imgMOVEW;
		public System.Windows.Forms.PictureBox imgOutputP16W;
		public System.Windows.Forms.PictureBox imgOutputP8W;
		public System.Windows.Forms.PictureBox imgHOLDW;
		public System.Windows.Forms.PictureBox imgOutputP4W;
		public System.Windows.Forms.PictureBox imgOutputP2W;
		public System.Windows.Forms.PictureBox imgALMRDYW;
		public System.Windows.Forms.PictureBox imgOutputP1W;
		public System.Windows.Forms.Label label31;
		public System.Windows.Forms.PictureBox imgMODEW;
		public System.Windows.Forms.PictureBox imgHENDW;
		public System.Windows.Forms.PictureBox imgINPW;
		public System.Windows.Forms.Label label37;
		public System.Windows.Forms.PictureBox imgZONEW;
		public System.Windows.Forms.Label label32;
		public System.Windows.Forms.Label label33;
		public System.Windows.Forms.Label label34;
		public System.Windows.Forms.Label label36;
		public System.Windows.Forms.Label label35;

		/// <summary>
		/// Polling thread created in Load; it stays null until then, which is why FormClosed checks
		/// it before waiting.
		/// </summary>
		private System.Threading.Thread m_Thread;
		/// <summary>
		/// Parent form that supplies GetOutState, GetInState, SetOutState and ChangeMode; assigned
		/// through the frmMain property.
		/// </summary>
		private frmMain m_pParent;
		/// <summary>
		/// Set by the close button and by FormClosed; the polling loop tests it without blocking at
		/// the top of each pass.
		/// </summary>
		private ManualResetEvent m_evStop = new ManualResetEvent(false);
		/// <summary>
		/// Set by the polling thread as its last step on every exit path, so FormClosed can wait
		/// for the thread to finish.
		/// </summary>
		private ManualResetEvent m_evComp = new ManualResetEvent(false);
		/// <summary>
		/// Once true, UpdateIoState returns false without touching any control, which ends the
		/// polling loop.
		/// </summary>
		private bool m_bFrmClose;
		/// <summary>
		/// m_nPort, m_nBit, m_bFlg and m_bUpdateFlg form one pending write request (output byte
		/// index, bit mask, set or clear, pending). Double-click handlers write them on the UI
		/// thread, and UpdateIoStateDetail consumes them, also on the UI thread through Invoke.
		/// </summary>
		private int m_nPort;
		private byte m_nBit;
		private bool m_bFlg;
		private bool m_bUpdateFlg;

		public FrmIoMonitor()
		{
			InitializeComponent();
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Each output bit has two 32x32 icons at the same spot: a lit one that starts hidden and a
		/// "W" one that is always visible. The lit one is added to the group box first, so it sits
		/// on top of the Z-order when shown and takes the double-click, which queues a clear. When
		/// it is hidden, the click reaches the W icon and queues a set. Input icons use the same
		/// overlay scheme but have no handlers, so they are display-only.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmIoMonitor));
			this.cmdIoWinClose = new System.Windows.Forms.Button();
			this.framOutput = new System.Windows.Forms.GroupBox();
			this.imgZONE = new System.Windows.Forms.PictureBox();
			this.imgZONEW = new System.Windows.Forms.PictureBox();
			this.imgOutputP1 = new System.Windows.Forms.PictureBox();
			this.imgOutputP2 = new System.Windows.Forms.PictureBox();
			this.imgOutputP4 = new System.Windows.Forms.PictureBox();
			this.imgOutputP8 = new System.Windows.Forms.PictureBox();
			this.imgOutputP16 = new System.Windows.Forms.PictureBox();
			this.imgOutputP32 = new System.Windows.Forms.PictureBox();
			this.imgOutputP64 = new System.Windows.Forms.PictureBox();
			this.label30 = new System.Windows.Forms.Label();
			this.imgOutputP128 = new System.Windows.Forms.PictureBox();
			this.label29 = new System.Windows.Forms.Label();
			this.label28 = new System.Windows.Forms.Label();
			this.lblOutputP128 = new System.Windows.Forms.Label();
			this.lblOutputP64 = new System.Windows.Forms.Label();
			this.lblOutputP32 = new System.Windows.Forms.Label();
			this.imgMODE = new System.Windows.Forms.PictureBox();
			this.lblOutputP16 = new System.Windows.Forms.Label();
			this.lblOutputP8 = new System.Windows.Forms.Label();
			this.imgHEND = new System.Windows.Forms.PictureBox();
			this.optHexOut = new System.Windows.Forms.RadioButton();
			this.lblOutputP2 = new System.Windows.Forms.Label();
			this.imgINP = new System.Windows.Forms.PictureBox();
			this.optDecOut = new System.Windows.Forms.RadioButton();
			this.lblOutputP4 = new System.Windows.Forms.Label();
			this.imgMOVE = new System.Windows.Forms.PictureBox();
			this.lblValueOut = new System.Windows.Forms.Label();
			this.imgHOLD = new System.Windows.Forms.PictureBox();
			this.lblOutputP1 = new System.Windows.Forms.Label();
			this.imgOutputP128W = new System.Windows.Forms.PictureBox();
			this.imgALMRDY = new System.Windows.Forms.PictureBox();
			this.imgOutputP64W = new System.Windows.Forms.PictureBox();
			this.imgOutputP32W = new System.Windows.Forms.PictureBox();
			this.imgMOVEW = new System.Windows.Forms.PictureBox();
			this.imgOutputP16W = new System.Windows.Forms.PictureBox();
			this.imgOutputP8W = new System.Windows.Forms.PictureBox();
			this.imgHOLDW = new System.Windows.Forms.PictureBox();
			this.imgOutputP4W = new System.Windows.Forms.PictureBox();
			this.imgOutputP2W = new System.Windows.Forms.PictureBox();
			this.imgALMRDYW = new System.Windows.Forms.PictureBox();
			this.imgOutputP1W = new System.Windows.Forms.PictureBox();
			this.label31 = new System.Windows.Forms.Label();
			this.imgMODEW = new System.Windows.Forms.PictureBox();
			this.imgHENDW = new System.Windows.Forms.PictureBox();
			this.imgINPW = new System.Windows.Forms.PictureBox();
			this.label37 = new System.Windows.Forms.Label();
			this.label32 = new System.Windows.Forms.Label();
			this.label33 = new System.Windows.Forms.Label();
			this.label34 = new System.Windows.Forms.Label();
			this.label36 = new System.Windows.Forms.Label();
			this.label35 = new System.Windows.Forms.Label();
			this.imgWhiteIcon_9 = new System.Windows.Forms.PictureBox();
			this.imgWhiteIcon_8 = new System.Windows.Forms.PictureBox();
			this.imgWhiteIcon_7 = new System.Windows.Forms.PictureBox();
			this.lblInputP128 = new System.Windows.Forms.Label();
			this.lblInputP64 = new System.Windows.Forms.Label();
			this.lblInputP32 = new System.Windows.Forms.Label();
			this.lblInputP16 = new System.Windows.Forms.Label();
			this.lblInputP8 = new System.Windows.Forms.Label();
			this.lblInputP4 = new System.Windows.Forms.Label();
			this.imgWhiteIcon_4 = new System.Windows.Forms.PictureBox();
			this.imgWhiteIcon_5 = new System.Windows.Forms.PictureBox();
			this.imgWhiteIcon_6 = new System.Windows.Forms.PictureBox();
			this.imgInputP128 = new System.Windows.Forms.PictureBox();
			this.imgInputP64 = new System.Windows.Forms.PictureBox();
			this.imgInputP32 = new System.Windows.Forms.PictureBox();
			this.imgInputP16 = new System.Windows.Forms.PictureBox();
			this.imgInputP8 = new System.Windows.Forms.PictureBox();
			this.imgInputP4 = new System.Windows.Forms.PictureBox();
			this.lblValueIn = new System.Windows.Forms.Label();
			this.optDecIn = new System.Windows.Forms.RadioButton();
			this.optHexIn = new System.Windows.Forms.RadioButton();
			this.framInput = new System.Windows.Forms.GroupBox();
			this.label17 = new System.Windows.Forms.Label();
			this.label2 = new System.Windows.Forms.Label();
			this.label16 = new System.Windows.Forms.Label();
			this.label3 = new System.Windows.Forms.Label();
			this.imgLS = new System.Windows.Forms.PictureBox();
			this.label4 = new System.Windows.Forms.Label();
			this.imgJOGM = new System.Windows.Forms.PictureBox();
			this.imgInputP1 = new System.Windows.Forms.PictureBox();
			this.imgSO = new System.Windows.Forms.PictureBox();
			this.imgJOGP = new System.Windows.Forms.PictureBox();
			this.imgInputP2 = new System.Windows.Forms.PictureBox();
			this.imgTEACH = new System.Windows.Forms.PictureBox();
			this.imgHOME = new System.Windows.Forms.PictureBox();
			this.imgSTOP = new System.Windows.Forms.PictureBox();
			this.imgSTB = new System.Windows.Forms.PictureBox();
			this.imgRES = new System.Windows.Forms.PictureBox();
			this.imgJVEL = new System.Windows.Forms.PictureBox();
			this.pictureBox10 = new System.Windows.Forms.PictureBox();
			this.pictureBox9 = new System.Windows.Forms.PictureBox();
			this.pictureBox8 = new System.Windows.Forms.PictureBox();
			this.label15 = new System.Windows.Forms.Label();
			this.label13 = new System.Windows.Forms.Label();
			this.lblTEACH = new System.Windows.Forms.Label();
			this.label18 = new System.Windows.Forms.Label();
			this.label14 = new System.Windows.Forms.Label();
			this.lblInputP1 = new System.Windows.Forms.Label();
			this.label11 = new System.Windows.Forms.Label();
			this.label10 = new System.Windows.Forms.Label();
			this.lblInputP2 = new System.Windows.Forms.Label();
			this.label9 = new System.Windows.Forms.Label();
			this.label8 = new System.Windows.Forms.Label();
			this.label7 = new System.Windows.Forms.Label();
			this.lblJVEL = new System.Windows.Forms.Label();
			this.pictureBox20 = new System.Windows.Forms.PictureBox();
			this.pictureBox7 = new System.Windows.Forms.PictureBox();
			this.pictureBox6 = new System.Windows.Forms.PictureBox();
			this.pictureBox19 = new System.Windows.Forms.PictureBox();
			this.pictureBox2 = new System.Windows.Forms.PictureBox();
			this.pictureBox5 = new System.Windows.Forms.PictureBox();
			this.pictureBox4 = new System.Windows.Forms.PictureBox();
			this.pictureBox1 = new System.Windows.Forms.PictureBox();
			this.pictureBox3 = new System.Windows.Forms.PictureBox();
			this.framOutput.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.imgZONE)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.imgZONEW)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.imgOutputP1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.imgOutputP2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.imgOutputP4)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.imgOutputP8)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.imgOutputP16)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.imgOutputP32)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.imgOutputP64)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.imgOutputP128)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.imgMODE)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.imgHEND)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.imgINP)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.imgMOVE)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.imgHOLD)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.imgOutputP128W)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.imgALMRDY)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.imgOutputP64W)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.imgOutputP32W)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.imgMOVEW)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.imgOutputP16W)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.imgOutputP8W)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.imgHOLDW)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.imgOutputP4W)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.imgOutputP2W)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.imgALMRDYW)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.imgOutputP1W)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.imgMODEW)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.imgHENDW)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.imgINPW)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.imgWhiteIcon_9)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.imgWhiteIcon_8)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.imgWhiteIcon_7)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.imgWhiteIcon_4)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.imgWhiteIcon_5)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.imgWhiteIcon_6)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.imgInputP128)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.imgInputP64)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.imgInputP32)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.imgInputP16)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.imgInputP8)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.imgInputP4)).BeginInit();
			this.framInput.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.imgLS)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.imgJOGM)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.imgInputP1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.imgSO)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.imgJOGP)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.imgInputP2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.imgTEACH)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.imgHOME)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.imgSTOP)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.imgSTB)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.imgRES)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.imgJVEL)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox10)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox9)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox8)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox20)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox7)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox6)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox19)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox5)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox4)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).BeginInit();
			this.SuspendLayout();
			// 
			// cmdIoWinClose
			// 
			this.cmdIoWinClose.BackColor = System.Drawing.SystemColors.Control;
			this.cmdIoWinClose.Cursor = System.Windows.Forms.Cursors.Default;
			this.cmdIoWinClose.ForeColor = System.Drawing.SystemColors.ControlText;
			this.cmdIoWinClose.Location = new System.Drawing.Point(527, 365);
			this.cmdIoWinClose.Name = "cmdIoWinClose";
			this.cmdIoWinClose.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.cmdIoWinClose.Size = new System.Drawing.Size(81, 41);
			this.cmdIoWinClose.TabIndex = 30;
			this.cmdIoWinClose.Tag = "703";
			this.cmdIoWinClose.Text = "閉じる";
			this.cmdIoWinClose.UseVisualStyleBackColor = false;
			this.cmdIoWinClose.Click += new System.EventHandler(this.cmdIoWinClose_Click);
			// 
			// framOutput
			// 
			this.framOutput.BackColor = System.Drawing.SystemColors.Control;
			this.framOutput.Controls.Add(this.imgZONE);
			this.framOutput.Controls.Add(this.imgZONEW);
			this.framOutput.Controls.Add(this.imgOutputP1);
			this.framOutput.Controls.Add(this.imgOutputP2);
			this.framOutput.Controls.Add(this.imgOutputP4);
			this.framOutput.Controls.Add(this.imgOutputP8);
			this.framOutput.Controls.Add(this.imgOutputP16);
			this.framOutput.Controls.Add(this.imgOutputP32);
			this.framOutput.Controls.Add(this.imgOutputP64);
			this.framOutput.Controls.Add(this.label30);
			this.framOutput.Controls.Add(this.imgOutputP128);
			this.framOutput.Controls.Add(this.label29);
			this.framOutput.Controls.Add(this.label28);
			this.framOutput.Controls.Add(this.lblOutputP128);
			this.framOutput.Controls.Add(this.lblOutputP64);
			this.framOutput.Controls.Add(this.lblOutputP32);
			this.framOutput.Controls.Add(this.imgMODE);
			this.framOutput.Controls.Add(this.lblOutputP16);
			this.framOutput.Controls.Add(this.lblOutputP8);
			this.framOutput.Controls.Add(this.imgHEND);
			this.framOutput.Controls.Add(this.optHexOut);
			this.framOutput.Controls.Add(this.lblOutputP2);
			this.framOutput.Controls.Add(this.imgINP);
			this.framOutput.Controls.Add(this.optDecOut);
			this.framOutput.Controls.Add(this.lblOutputP4);
			this.framOutput.Controls.Add(this.imgMOVE);
			this.framOutput.Controls.Add(this.lblValueOut);
			this.framOutput.Controls.Add(this.imgHOLD);
			this.framOutput.Controls.Add(this.lblOutputP1);
			this.framOutput.Controls.Add(this.imgOutputP128W);
			this.framOutput.Controls.Add(this.imgALMRDY);
			this.framOutput.Controls.Add(this.imgOutputP64W);
			this.framOutput.Controls.Add(this.imgOutputP32W);
			this.framOutput.Controls.Add(this.imgMOVEW);
			this.framOutput.Controls.Add(this.imgOutputP16W);
			this.framOutput.Controls.Add(this.imgOutputP8W);
			this.framOutput.Controls.Add(this.imgHOLDW);
			this.framOutput.Controls.Add(this.imgOutputP4W);
			this.framOutput.Controls.Add(this.imgOutputP2W);
			this.framOutput.Controls.Add(this.imgALMRDYW);
			this.framOutput.Controls.Add(this.imgOutputP1W);
			this.framOutput.Controls.Add(this.label31);
			this.framOutput.Controls.Add(this.imgMODEW);
			this.framOutput.Controls.Add(this.imgHENDW);
			this.framOutput.Controls.Add(this.imgINPW);
			this.framOutput.Controls.Add(this.label37);
			this.framOutput.Controls.Add(this.label32);
			this.framOutput.Controls.Add(this.label33);
			this.framOutput.Controls.Add(this.label34);
			this.framOutput.Controls.Add(this.label36);
			this.framOutput.Controls.Add(this.label35);
			this.framOutput.Font = new System.Drawing.Font("ＭＳ Ｐゴシック", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.framOutput.ForeColor = System.Drawing.SystemColors.ControlText;
			this.framOutput.Location = new System.Drawing.Point(308, 10);
			this.framOutput.Name = "framOutput";
			this.framOutput.Padding = new System.Windows.Forms.Padding(0);
			this.framOutput.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.framOutput.Size = new System.Drawing.Size(300, 349);
			this.framOutput.TabIndex = 29;
			this.framOutput.TabStop = false;
			this.framOutput.Text = "OUTPUT";
			// 
			// imgZONE
			// 
			this.imgZONE.Cursor = System.Windows.Forms.Cursors.Default;
			this.imgZONE.Image = ((System.Drawing.Image)(resources.GetObject("imgZONE.Image")));
			this.imgZONE.Location = new System.Drawing.Point(244, 196);
			this.imgZONE.Name = "imgZONE";
			this.imgZONE.Size = new System.Drawing.Size(32, 32);
			this.imgZONE.TabIndex = 29;
			this.imgZONE.TabStop = false;
			this.imgZONE.Visible = false;
			this.imgZONE.DoubleClick += new System.EventHandler(this.imgZONE_DoubleClick);
			// 
			// imgZONEW
			// 
			this.imgZONEW.Cursor = System.Windows.Forms.Cursors.Default;
			this.imgZONEW.Image = ((System.Drawing.Image)(resources.GetObject("imgZONEW.Image")));
			this.imgZONEW.Location = new System.Drawing.Point(244, 196);
			this.imgZONEW.Name = "imgZONEW";
			this.imgZONEW.Size = new System.Drawing.Size(32, 32);
			this.imgZONEW.TabIndex = 42;
			this.imgZONEW.TabStop = false;
			this.imgZONEW.DoubleClick += new System.EventHandler(this.imgZONEW_DoubleClick);
			// 
			// imgOutputP1
			// 
			this.imgOutputP1.Cursor = System.Windows.Forms.Cursors.Default;
			this.imgOutputP1.Image = ((System.Drawing.Image)(resources.GetObject("imgOutputP1.Image")));
			this.imgOutputP1.Location = new System.Drawing.Point(97, 223);
			this.imgOutputP1.Name = "imgOutputP1";
			this.imgOutputP1.Size = new System.Drawing.Size(32, 32);
			this.imgOutputP1.TabIndex = 28;
			this.imgOutputP1.TabStop = false;
			this.imgOutputP1.Visible = false;
			this.imgOutputP1.DoubleClick += new System.EventHandler(this.imgOutputP1_DoubleClick);
			// 
			// imgOutputP2
			// 
			this.imgOutputP2.Cursor = System.Windows.Forms.Cursors.Default;
			this.imgOutputP2.Image = ((System.Drawing.Image)(resources.GetObject("imgOutputP2.Image")));
			this.imgOutputP2.Location = new System.Drawing.Point(97, 196);
			this.imgOutputP2.Name = "imgOutputP2";
			this.imgOutputP2.Size = new System.Drawing.Size(32, 32);
			this.imgOutputP2.TabIndex = 29;
			this.imgOutputP2.TabStop = false;
			this.imgOutputP2.Visible = false;
			this.imgOutputP2.DoubleClick += new System.EventHandler(this.imgOutputP2_DoubleClick);
			// 
			// imgOutputP4
			// 
			this.imgOutputP4.Cursor = System.Windows.Forms.Cursors.Default;
			this.imgOutputP4.Image = ((System.Drawing.Image)(resources.GetObject("imgOutputP4.Image")));
			this.imgOutputP4.Location = new System.Drawing.Point(97, 169);
			this.imgOutputP4.Name = "imgOutputP4";
			this.imgOutputP4.Size = new System.Drawing.Size(32, 32);
			this.imgOutputP4.TabIndex = 28;
			this.imgOutputP4.TabStop = false;
			this.imgOutputP4.Visible = false;
			this.imgOutputP4.DoubleClick += new System.EventHandler(this.imgOutputP4_DoubleClick);
			// 
			// imgOutputP8
			// 
			this.imgOutputP8.Cursor = System.Windows.Forms.Cursors.Default;
			this.imgOutputP8.Image = ((System.Drawing.Image)(resources.GetObject("imgOutputP8.Image")));
			this.imgOutputP8.Location = new System.Drawing.Point(97, 142);
			this.imgOutputP8.Name = "imgOutputP8";
			this.imgOutputP8.Size = new System.Drawing.Size(32, 32);
			this.imgOutputP8.TabIndex = 29;
			this.imgOutputP8.TabStop = false;
			this.imgOutputP8.Visible = false;
			this.imgOutputP8.DoubleClick += new System.EventHandler(this.imgOutputP8_DoubleClick);
			// 
			// imgOutputP16
			// 
			this.imgOutputP16.Cursor = System.Windows.Forms.Cursors.Default;
			this.imgOutputP16.Image = ((System.Drawing.Image)(resources.GetObject("imgOutputP16.Image")));
			this.imgOutputP16.Location = new System.Drawing.Point(97, 115);
			this.imgOutputP16.Name = "imgOutputP16";
			this.imgOutputP16.Size = new System.Drawing.Size(32, 32);
			this.imgOutputP16.TabIndex = 30;
			this.imgOutputP16.TabStop = false;
			this.imgOutputP16.Visible = false;
			this.imgOutputP16.DoubleClick += new System.EventHandler(this.imgOutputP16_DoubleClick);
			// 
			// imgOutputP32
			// 
			this.imgOutputP32.Cursor = System.Windows.Forms.Cursors.Default;
			this.imgOutputP32.Image = ((System.Drawing.Image)(resources.GetObject("imgOutputP32.Image")));
			this.imgOutputP32.Location = new System.Drawing.Point(97, 88);
			this.imgOutputP32.Name = "imgOutputP32";
			this.imgOutputP32.Size = new System.Drawing.Size(32, 32);
			this.imgOutputP32.TabIndex = 31;
			this.imgOutputP32.TabStop = false;
			this.imgOutputP32.Visible = false;
			this.imgOutputP32.DoubleClick += new System.EventHandler(this.imgOutputP32_DoubleClick);
			// 
			// imgOutputP64
			// 
			this.imgOutputP64.Cursor = System.Windows.Forms.Cursors.Default;
			this.imgOutputP64.Image = ((System.Drawing.Image)(resources.GetObject("imgOutputP64.Image")));
			this.imgOutputP64.Location = new System.Drawing.Point(97, 61);
			this.imgOutputP64.Name = "imgOutputP64";
			this.imgOutputP64.Size = new System.Drawing.Size(32, 32);
			this.imgOutputP64.TabIndex = 32;
			this.imgOutputP64.TabStop = false;
			this.imgOutputP64.Visible = false;
			this.imgOutputP64.DoubleClick += new System.EventHandler(this.imgOutputP64_DoubleClick);
			// 
			// label30
			// 
			this.label30.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.label30.Location = new System.Drawing.Point(123, 26);
			this.label30.Name = "label30";
			this.label30.Size = new System.Drawing.Size(18, 1);
			this.label30.TabIndex = 44;
			// 
			// imgOutputP128
			// 
			this.imgOutputP128.Cursor = System.Windows.Forms.Cursors.Default;
			this.imgOutputP128.Image = ((System.Drawing.Image)(resources.GetObject("imgOutputP128.Image")));
			this.imgOutputP128.Location = new System.Drawing.Point(97, 33);
			this.imgOutputP128.Name = "imgOutputP128";
			this.imgOutputP128.Size = new System.Drawing.Size(32, 32);
			this.imgOutputP128.TabIndex = 33;
			this.imgOutputP128.TabStop = false;
			this.imgOutputP128.Visible = false;
			this.imgOutputP128.DoubleClick += new System.EventHandler(this.imgOutputP128_DoubleClick);
			// 
			// label29
			// 
			this.label29.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.label29.Location = new System.Drawing.Point(122, 262);
			this.label29.Name = "label29";
			this.label29.Size = new System.Drawing.Size(18, 1);
			this.label29.TabIndex = 34;
			// 
			// label28
			// 
			this.label28.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.label28.Location = new System.Drawing.Point(140, 26);
			this.label28.Name = "label28";
			this.label28.Size = new System.Drawing.Size(1, 237);
			this.label28.TabIndex = 32;
			// 
			// lblOutputP128
			// 
			this.lblOutputP128.BackColor = System.Drawing.SystemColors.Control;
			this.lblOutputP128.Cursor = System.Windows.Forms.Cursors.Default;
			this.lblOutputP128.Font = new System.Drawing.Font("ＭＳ Ｐゴシック", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.lblOutputP128.ForeColor = System.Drawing.SystemColors.ControlText;
			this.lblOutputP128.Location = new System.Drawing.Point(34, 41);
			this.lblOutputP128.Name = "lblOutputP128";
			this.lblOutputP128.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.lblOutputP128.Size = new System.Drawing.Size(56, 17);
			this.lblOutputP128.TabIndex = 5;
			this.lblOutputP128.Text = "OP128";
			this.lblOutputP128.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// lblOutputP64
			// 
			this.lblOutputP64.BackColor = System.Drawing.SystemColors.Control;
			this.lblOutputP64.Cursor = System.Windows.Forms.Cursors.Default;
			this.lblOutputP64.Font = new System.Drawing.Font("ＭＳ Ｐゴシック", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.lblOutputP64.ForeColor = System.Drawing.SystemColors.ControlText;
			this.lblOutputP64.Location = new System.Drawing.Point(41, 69);
			this.lblOutputP64.Name = "lblOutputP64";
			this.lblOutputP64.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.lblOutputP64.Size = new System.Drawing.Size(49, 17);
			this.lblOutputP64.TabIndex = 6;
			this.lblOutputP64.Text = "OP64";
			this.lblOutputP64.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// lblOutputP32
			// 
			this.lblOutputP32.BackColor = System.Drawing.SystemColors.Control;
			this.lblOutputP32.Cursor = System.Windows.Forms.Cursors.Default;
			this.lblOutputP32.Font = new System.Drawing.Font("ＭＳ Ｐゴシック", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.lblOutputP32.ForeColor = System.Drawing.SystemColors.ControlText;
			this.lblOutputP32.Location = new System.Drawing.Point(44, 96);
			this.lblOutputP32.Name = "lblOutputP32";
			this.lblOutputP32.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.lblOutputP32.Size = new System.Drawing.Size(46, 17);
			this.lblOutputP32.TabIndex = 7;
			this.lblOutputP32.Text = "OP32";
			this.lblOutputP32.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// imgMODE
			// 
			this.imgMODE.Cursor = System.Windows.Forms.Cursors.Default;
			this.imgMODE.Image = ((System.Drawing.Image)(resources.GetObject("imgMODE.Image")));
			this.imgMODE.Location = new System.Drawing.Point(244, 169);
			this.imgMODE.Name = "imgMODE";
			this.imgMODE.Size = new System.Drawing.Size(32, 32);
			this.imgMODE.TabIndex = 28;
			this.imgMODE.TabStop = false;
			this.imgMODE.Visible = false;
			this.imgMODE.DoubleClick += new System.EventHandler(this.imgMODE_DoubleClick);
			// 
			// lblOutputP16
			// 
			this.lblOutputP16.BackColor = System.Drawing.SystemColors.Control;
			this.lblOutputP16.Cursor = System.Windows.Forms.Cursors.Default;
			this.lblOutputP16.Font = new System.Drawing.Font("ＭＳ Ｐゴシック", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.lblOutputP16.ForeColor = System.Drawing.SystemColors.ControlText;
			this.lblOutputP16.Location = new System.Drawing.Point(44, 122);
			this.lblOutputP16.Name = "lblOutputP16";
			this.lblOutputP16.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.lblOutputP16.Size = new System.Drawing.Size(46, 18);
			this.lblOutputP16.TabIndex = 8;
			this.lblOutputP16.Text = "OP16";
			this.lblOutputP16.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// lblOutputP8
			// 
			this.lblOutputP8.BackColor = System.Drawing.SystemColors.Control;
			this.lblOutputP8.Cursor = System.Windows.Forms.Cursors.Default;
			this.lblOutputP8.Font = new System.Drawing.Font("ＭＳ Ｐゴシック", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.lblOutputP8.ForeColor = System.Drawing.SystemColors.ControlText;
			this.lblOutputP8.Location = new System.Drawing.Point(49, 150);
			this.lblOutputP8.Name = "lblOutputP8";
			this.lblOutputP8.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.lblOutputP8.Size = new System.Drawing.Size(41, 17);
			this.lblOutputP8.TabIndex = 9;
			this.lblOutputP8.Text = "OP8";
			this.lblOutputP8.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// imgHEND
			// 
			this.imgHEND.Cursor = System.Windows.Forms.Cursors.Default;
			this.imgHEND.Image = ((System.Drawing.Image)(resources.GetObject("imgHEND.Image")));
			this.imgHEND.Location = new System.Drawing.Point(244, 142);
			this.imgHEND.Name = "imgHEND";
			this.imgHEND.Size = new System.Drawing.Size(32, 32);
			this.imgHEND.TabIndex = 29;
			this.imgHEND.TabStop = false;
			this.imgHEND.Visible = false;
			this.imgHEND.DoubleClick += new System.EventHandler(this.imgHEND_DoubleClick);
			// 
			// optHexOut
			// 
			this.optHexOut.BackColor = System.Drawing.SystemColors.Control;
			this.optHexOut.Cursor = System.Windows.Forms.Cursors.Default;
			this.optHexOut.Font = new System.Drawing.Font("ＭＳ Ｐゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.optHexOut.ForeColor = System.Drawing.SystemColors.ControlText;
			this.optHexOut.Location = new System.Drawing.Point(17, 305);
			this.optHexOut.Name = "optHexOut";
			this.optHexOut.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.optHexOut.Size = new System.Drawing.Size(62, 17);
			this.optHexOut.TabIndex = 23;
			this.optHexOut.TabStop = true;
			this.optHexOut.Tag = "706";
			this.optHexOut.Text = "16進";
			this.optHexOut.UseVisualStyleBackColor = false;
			// 
			// lblOutputP2
			// 
			this.lblOutputP2.BackColor = System.Drawing.SystemColors.Control;
			this.lblOutputP2.Cursor = System.Windows.Forms.Cursors.Default;
			this.lblOutputP2.Font = new System.Drawing.Font("ＭＳ Ｐゴシック", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.lblOutputP2.ForeColor = System.Drawing.SystemColors.ControlText;
			this.lblOutputP2.Location = new System.Drawing.Point(49, 204);
			this.lblOutputP2.Name = "lblOutputP2";
			this.lblOutputP2.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.lblOutputP2.Size = new System.Drawing.Size(41, 17);
			this.lblOutputP2.TabIndex = 9;
			this.lblOutputP2.Text = "OP2";
			this.lblOutputP2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// imgINP
			// 
			this.imgINP.Cursor = System.Windows.Forms.Cursors.Default;
			this.imgINP.Image = ((System.Drawing.Image)(resources.GetObject("imgINP.Image")));
			this.imgINP.Location = new System.Drawing.Point(244, 115);
			this.imgINP.Name = "imgINP";
			this.imgINP.Size = new System.Drawing.Size(32, 32);
			this.imgINP.TabIndex = 30;
			this.imgINP.TabStop = false;
			this.imgINP.Visible = false;
			this.imgINP.DoubleClick += new System.EventHandler(this.imgINP_DoubleClick);
			// 
			// optDecOut
			// 
			this.optDecOut.BackColor = System.Drawing.SystemColors.Control;
			this.optDecOut.Checked = true;
			this.optDecOut.Cursor = System.Windows.Forms.Cursors.Default;
			this.optDecOut.Font = new System.Drawing.Font("ＭＳ Ｐゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.optDecOut.ForeColor = System.Drawing.SystemColors.ControlText;
			this.optDecOut.Location = new System.Drawing.Point(17, 281);
			this.optDecOut.Name = "optDecOut";
			this.optDecOut.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.optDecOut.Size = new System.Drawing.Size(62, 18);
			this.optDecOut.TabIndex = 22;
			this.optDecOut.TabStop = true;
			this.optDecOut.Tag = "705";
			this.optDecOut.Text = "10進";
			this.optDecOut.UseVisualStyleBackColor = false;
			// 
			// lblOutputP4
			// 
			this.lblOutputP4.BackColor = System.Drawing.SystemColors.Control;
			this.lblOutputP4.Cursor = System.Windows.Forms.Cursors.Default;
			this.lblOutputP4.Font = new System.Drawing.Font("ＭＳ Ｐゴシック", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.lblOutputP4.ForeColor = System.Drawing.SystemColors.ControlText;
			this.lblOutputP4.Location = new System.Drawing.Point(48, 177);
			this.lblOutputP4.Name = "lblOutputP4";
			this.lblOutputP4.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.lblOutputP4.Size = new System.Drawing.Size(42, 17);
			this.lblOutputP4.TabIndex = 12;
			this.lblOutputP4.Text = "OP4";
			this.lblOutputP4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// imgMOVE
			// 
			this.imgMOVE.Cursor = System.Windows.Forms.Cursors.Default;
			this.imgMOVE.Image = ((System.Drawing.Image)(resources.GetObject("imgMOVE.Image")));
			this.imgMOVE.Location = new System.Drawing.Point(244, 88);
			this.imgMOVE.Name = "imgMOVE";
			this.imgMOVE.Size = new System.Drawing.Size(32, 32);
			this.imgMOVE.TabIndex = 31;
			this.imgMOVE.TabStop = false;
			this.imgMOVE.Visible = false;
			this.imgMOVE.DoubleClick += new System.EventHandler(this.imgMOVE_DoubleClick);
			// 
			// lblValueOut
			// 
			this.lblValueOut.BackColor = System.Drawing.Color.White;
			this.lblValueOut.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.lblValueOut.Cursor = System.Windows.Forms.Cursors.Default;
			this.lblValueOut.Font = new System.Drawing.Font("Digital", 24F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblValueOut.ForeColor = System.Drawing.Color.FromArgb(192, 0, 0);
			this.lblValueOut.Location = new System.Drawing.Point(81, 281);
			this.lblValueOut.Name = "lblValueOut";
			this.lblValueOut.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.lblValueOut.Size = new System.Drawing.Size(80, 41);
			this.lblValueOut.TabIndex = 21;
			this.lblValueOut.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			// 
			// imgHOLD
			// 
			this.imgHOLD.Cursor = System.Windows.Forms.Cursors.Default;
			this.imgHOLD.Image = ((System.Drawing.Image)(resources.GetObject("imgHOLD.Image")));
			this.imgHOLD.Location = new System.Drawing.Point(244, 61);
			this.imgHOLD.Name = "imgHOLD";
			this.imgHOLD.Size = new System.Drawing.Size(32, 32);
			this.imgHOLD.TabIndex = 32;
			this.imgHOLD.TabStop = false;
			this.imgHOLD.Visible = false;
			this.imgHOLD.DoubleClick += new System.EventHandler(this.imgHOLD_DoubleClick);
			// 
			// lblOutputP1
			// 
			this.lblOutputP1.BackColor = System.Drawing.SystemColors.Control;
			this.lblOutputP1.Cursor = System.Windows.Forms.Cursors.Default;
			this.lblOutputP1.Font = new System.Drawing.Font("ＭＳ Ｐゴシック", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.lblOutputP1.ForeColor = System.Drawing.SystemColors.ControlText;
			this.lblOutputP1.Location = new System.Drawing.Point(47, 231);
			this.lblOutputP1.Name = "lblOutputP1";
			this.lblOutputP1.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.lblOutputP1.Size = new System.Drawing.Size(43, 17);
			this.lblOutputP1.TabIndex = 12;
			this.lblOutputP1.Text = "OP1";
			this.lblOutputP1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// imgOutputP128W
			// 
			this.imgOutputP128W.Cursor = System.Windows.Forms.Cursors.Default;
			this.imgOutputP128W.Image = ((System.Drawing.Image)(resources.GetObject("imgOutputP128W.Image")));
			this.imgOutputP128W.Location = new System.Drawing.Point(97, 33);
			this.imgOutputP128W.Name = "imgOutputP128W";
			this.imgOutputP128W.Size = new System.Drawing.Size(32, 32);
			this.imgOutputP128W.TabIndex = 36;
			this.imgOutputP128W.TabStop = false;
			this.imgOutputP128W.DoubleClick += new System.EventHandler(this.imgOutputP128W_DoubleClick);
			// 
			// imgALMRDY
			// 
			this.imgALMRDY.Cursor = System.Windows.Forms.Cursors.Default;
			this.imgALMRDY.Image = ((System.Drawing.Image)(resources.GetObject("imgALMRDY.Image")));
			this.imgALMRDY.Location = new System.Drawing.Point(244, 34);
			this.imgALMRDY.Name = "imgALMRDY";
			this.imgALMRDY.Size = new System.Drawing.Size(32, 32);
			this.imgALMRDY.TabIndex = 33;
			this.imgALMRDY.TabStop = false;
			this.imgALMRDY.Visible = false;
			this.imgALMRDY.DoubleClick += new System.EventHandler(this.imgALMRDY_DoubleClick);
			// 
			// imgOutputP64W
			// 
			this.imgOutputP64W.Cursor = System.Windows.Forms.Cursors.Default;
			this.imgOutputP64W.Image = ((System.Drawing.Image)(resources.GetObject("imgOutputP64W.Image")));
			this.imgOutputP64W.Location = new System.Drawing.Point(97, 61);
			this.imgOutputP64W.Name = "imgOutputP64W";
			this.imgOutputP64W.Size = new System.Drawing.Size(32, 32);
			this.imgOutputP64W.TabIndex = 35;
			this.imgOutputP64W.TabStop = false;
			this.imgOutputP64W.DoubleClick += new System.EventHandler(this.imgOutputP64W_DoubleClick);
			// 
			// imgOutputP32W
			// 
			this.imgOutputP32W.Cursor = System.Windows.Forms.Cursors.Default;
			this.imgOutputP32W.Image = ((System.Drawing.Image)(resources.GetObject("imgOutputP32W.Image")));
			this.imgOutputP32W.Location = new System.Drawing.Point(97, 88);
			this.imgOutputP32W.Name = "imgOutputP32W";
			this.imgOutputP32W.Size = new System.Drawing.Size(32, 32);
			this.imgOutputP32W.TabIndex = 34;
			this.imgOutputP32W.TabStop = false;
			this.imgOutputP32W.DoubleClick += new System.EventHandler(this.imgOutputP32W_DoubleClick);
			// 
			// imgMOVEW
			// 
			this.imgMOVEW.Cursor = System.Windows.Forms.Cursors.Default;
			this.imgMOVEW.Image = ((System.Drawing.Image)(resources.GetObject("imgMOVEW.Image")));
			this.imgMOVEW.Location = new System.Drawing.Point(244, 88);
			this.imgMOVEW.Name = "imgMOVEW";
			this.imgMOVEW.Size = new System.Drawing.Size(32, 32);
			this.imgMOVEW.TabIndex = 34;
			this.imgMOVEW.TabStop = false;
			this.imgMOVEW.DoubleClick += new System.EventHandler(this.imgMOVEW_DoubleClick);
			// 
			// imgOutputP16W
			// 
			this.imgOutputP16W.Cursor = System.Windows.Forms.Cursors.Default;
			this.imgOutputP16W.Image = ((System.Drawing.Image)(resources.GetObject("imgOutputP16W.Image")));
			this.imgOutputP16W.Location = new System.Drawing.Point(97, 115);
			this.imgOutputP16W.Name = "imgOutputP16W";
			this.imgOutputP16W.Size = new System.Drawing.Size(32, 32);
			this.imgOutputP16W.TabIndex = 41;
			this.imgOutputP16W.TabStop = false;
			this.imgOutputP16W.DoubleClick += new System.EventHandler(this.imgOutputP16W_DoubleClick);
			// 
			// imgOutputP8W
			// 
			this.imgOutputP8W.Cursor = System.Windows.Forms.Cursors.Default;
			this.imgOutputP8W.Image = ((System.Drawing.Image)(resources.GetObject("imgOutputP8W.Image")));
			this.imgOutputP8W.Location = new System.Drawing.Point(97, 142);
			this.imgOutputP8W.Name = "imgOutputP8W";
			this.imgOutputP8W.Size = new System.Drawing.Size(32, 32);
			this.imgOutputP8W.TabIndex = 42;
			this.imgOutputP8W.TabStop = false;
			this.imgOutputP8W.DoubleClick += new System.EventHandler(this.imgOutputP8W_DoubleClick);
			// 
			// imgHOLDW
			// 
			this.imgHOLDW.Cursor = System.Windows.Forms.Cursors.Default;
			this.imgHOLDW.Image = ((System.Drawing.Image)(resources.GetObject("imgHOLDW.Image")));
			this.imgHOLDW.Location = new System.Drawing.Point(244, 61);
			this.imgHOLDW.Name = "imgHOLDW";
			this.imgHOLDW.Size = new System.Drawing.Size(32, 32);
			this.imgHOLDW.TabIndex = 35;
			this.imgHOLDW.TabStop = false;
			this.imgHOLDW.DoubleClick += new System.EventHandler(this.imgHOLDW_DoubleClick);
			// 
			// imgOutputP4W
			// 
			this.imgOutputP4W.Cursor = System.Windows.Forms.Cursors.Default;
			this.imgOutputP4W.Image = ((System.Drawing.Image)(resources.GetObject("imgOutputP4W.Image")));
			this.imgOutputP4W.Location = new System.Drawing.Point(97, 169);
			this.imgOutputP4W.Name = "imgOutputP4W";
			this.imgOutputP4W.Size = new System.Drawing.Size(32, 32);
			this.imgOutputP4W.TabIndex = 43;
			this.imgOutputP4W.TabStop = false;
			this.imgOutputP4W.DoubleClick += new System.EventHandler(this.imgOutputP4W_DoubleClick);
			// 
			// imgOutputP2W
			// 
			this.imgOutputP2W.Cursor = System.Windows.Forms.Cursors.Default;
			this.imgOutputP2W.Image = ((System.Drawing.Image)(resources.GetObject("imgOutputP2W.Image")));
			this.imgOutputP2W.Location = new System.Drawing.Point(97, 196);
			this.imgOutputP2W.Name = "imgOutputP2W";
			this.imgOutputP2W.Size = new System.Drawing.Size(32, 32);
			this.imgOutputP2W.TabIndex = 42;
			this.imgOutputP2W.TabStop = false;
			this.imgOutputP2W.DoubleClick += new System.EventHandler(this.imgOutputP2W_DoubleClick);
			// 
			// imgALMRDYW
			// 
			this.imgALMRDYW.Cursor = System.Windows.Forms.Cursors.Default;
			this.imgALMRDYW.Image = ((System.Drawing.Image)(resources.GetObject("imgALMRDYW.Image")));
			this.imgALMRDYW.Location = new System.Drawing.Point(244, 34);
			this.imgALMRDYW.Name = "imgALMRDYW";
			this.imgALMRDYW.Size = new System.Drawing.Size(32, 32);
			this.imgALMRDYW.TabIndex = 36;
			this.imgALMRDYW.TabStop = false;
			this.imgALMRDYW.DoubleClick += new System.EventHandler(this.imgALMRDYW_DoubleClick);
			// 
			// imgOutputP1W
			// 
			this.imgOutputP1W.Cursor = System.Windows.Forms.Cursors.Default;
			this.imgOutputP1W.Image = ((System.Drawing.Image)(resources.GetObject("imgOutputP1W.Image")));
			this.imgOutputP1W.Location = new System.Drawing.Point(97, 223);
			this.imgOutputP1W.Name = "imgOutputP1W";
			this.imgOutputP1W.Size = new System.Drawing.Size(32, 32);
			this.imgOutputP1W.TabIndex = 43;
			this.imgOutputP1W.TabStop = false;
			this.imgOutputP1W.DoubleClick += new System.EventHandler(this.imgOutputP1W_DoubleClick);
			// 
			// label31
			// 
			this.label31.BackColor = System.Drawing.SystemColors.Control;
			this.label31.Cursor = System.Windows.Forms.Cursors.Default;
			this.label31.Font = new System.Drawing.Font("ＭＳ Ｐゴシック", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.label31.ForeColor = System.Drawing.SystemColors.ControlText;
			this.label31.Location = new System.Drawing.Point(156, 42);
			this.label31.Name = "label31";
			this.label31.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.label31.Size = new System.Drawing.Size(79, 16);
			this.label31.TabIndex = 5;
			this.label31.Text = "ALM/RDY";
			this.label31.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// imgMODEW
			// 
			this.imgMODEW.Cursor = System.Windows.Forms.Cursors.Default;
			this.imgMODEW.Image = ((System.Drawing.Image)(resources.GetObject("imgMODEW.Image")));
			this.imgMODEW.Location = new System.Drawing.Point(244, 169);
			this.imgMODEW.Name = "imgMODEW";
			this.imgMODEW.Size = new System.Drawing.Size(32, 32);
			this.imgMODEW.TabIndex = 43;
			this.imgMODEW.TabStop = false;
			this.imgMODEW.DoubleClick += new System.EventHandler(this.imgMODEW_DoubleClick);
			// 
			// imgHENDW
			// 
			this.imgHENDW.Cursor = System.Windows.Forms.Cursors.Default;
			this.imgHENDW.Image = ((System.Drawing.Image)(resources.GetObject("imgHENDW.Image")));
			this.imgHENDW.Location = new System.Drawing.Point(244, 142);
			this.imgHENDW.Name = "imgHENDW";
			this.imgHENDW.Size = new System.Drawing.Size(32, 32);
			this.imgHENDW.TabIndex = 42;
			this.imgHENDW.TabStop = false;
			this.imgHENDW.DoubleClick += new System.EventHandler(this.imgHENDW_DoubleClick);
			// 
			// imgINPW
			// 
			this.imgINPW.Cursor = System.Windows.Forms.Cursors.Default;
			this.imgINPW.Image = ((System.Drawing.Image)(resources.GetObject("imgINPW.Image")));
			this.imgINPW.Location = new System.Drawing.Point(244, 115);
			this.imgINPW.Name = "imgINPW";
			this.imgINPW.Size = new System.Drawing.Size(32, 32);
			this.imgINPW.TabIndex = 41;
			this.imgINPW.TabStop = false;
			this.imgINPW.DoubleClick += new System.EventHandler(this.imgINPW_DoubleClick);
			// 
			// label37
			// 
			this.label37.BackColor = System.Drawing.SystemColors.Control;
			this.label37.Cursor = System.Windows.Forms.Cursors.Default;
			this.label37.Font = new System.Drawing.Font("ＭＳ Ｐゴシック", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.label37.ForeColor = System.Drawing.SystemColors.ControlText;
			this.label37.Location = new System.Drawing.Point(182, 177);
			this.label37.Name = "label37";
			this.label37.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.label37.Size = new System.Drawing.Size(53, 17);
			this.label37.TabIndex = 12;
			this.label37.Text = "MODE";
			this.label37.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// label32
			// 
			this.label32.BackColor = System.Drawing.SystemColors.Control;
			this.label32.Cursor = System.Windows.Forms.Cursors.Default;
			this.label32.Font = new System.Drawing.Font("ＭＳ Ｐゴシック", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.label32.ForeColor = System.Drawing.SystemColors.ControlText;
			this.label32.Location = new System.Drawing.Point(186, 69);
			this.label32.Name = "label32";
			this.label32.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.label32.Size = new System.Drawing.Size(49, 17);
			this.label32.TabIndex = 6;
			this.label32.Text = "HOLD";
			this.label32.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// label33
			// 
			this.label33.BackColor = System.Drawing.SystemColors.Control;
			this.label33.Cursor = System.Windows.Forms.Cursors.Default;
			this.label33.Font = new System.Drawing.Font("ＭＳ Ｐゴシック", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.label33.ForeColor = System.Drawing.SystemColors.ControlText;
			this.label33.Location = new System.Drawing.Point(185, 96);
			this.label33.Name = "label33";
			this.label33.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.label33.Size = new System.Drawing.Size(50, 16);
			this.label33.TabIndex = 7;
			this.label33.Text = "MOVE";
			this.label33.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// label34
			// 
			this.label34.BackColor = System.Drawing.SystemColors.Control;
			this.label34.Cursor = System.Windows.Forms.Cursors.Default;
			this.label34.Font = new System.Drawing.Font("ＭＳ Ｐゴシック", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.label34.ForeColor = System.Drawing.SystemColors.ControlText;
			this.label34.Location = new System.Drawing.Point(190, 123);
			this.label34.Name = "label34";
			this.label34.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.label34.Size = new System.Drawing.Size(45, 17);
			this.label34.TabIndex = 8;
			this.label34.Text = "IN-P";
			this.label34.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// label36
			// 
			this.label36.BackColor = System.Drawing.SystemColors.Control;
			this.label36.Cursor = System.Windows.Forms.Cursors.Default;
			this.label36.Font = new System.Drawing.Font("ＭＳ Ｐゴシック", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.label36.ForeColor = System.Drawing.SystemColors.ControlText;
			this.label36.Location = new System.Drawing.Point(190, 204);
			this.label36.Name = "label36";
			this.label36.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.label36.Size = new System.Drawing.Size(45, 17);
			this.label36.TabIndex = 9;
			this.label36.Text = "ZONE";
			this.label36.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// label35
			// 
			this.label35.BackColor = System.Drawing.SystemColors.Control;
			this.label35.Cursor = System.Windows.Forms.Cursors.Default;
			this.label35.Font = new System.Drawing.Font("ＭＳ Ｐゴシック", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.label35.ForeColor = System.Drawing.SystemColors.ControlText;
			this.label35.Location = new System.Drawing.Point(187, 150);
			this.label35.Name = "label35";
			this.label35.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.label35.Size = new System.Drawing.Size(48, 17);
			this.label35.TabIndex = 9;
			this.label35.Text = "HEND";
			this.label35.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// imgWhiteIcon_9
			// 
			this.imgWhiteIcon_9.Cursor = System.Windows.Forms.Cursors.Default;
			this.imgWhiteIcon_9.Image = ((System.Drawing.Image)(resources.GetObject("imgWhiteIcon_9.Image")));
			this.imgWhiteIcon_9.Location = new System.Drawing.Point(94, 169);
			this.imgWhiteIcon_9.Name = "imgWhiteIcon_9";
			this.imgWhiteIcon_9.Size = new System.Drawing.Size(32, 32);
			this.imgWhiteIcon_9.TabIndex = 43;
			this.imgWhiteIcon_9.TabStop = false;
			// 
			// imgWhiteIcon_8
			// 
			this.imgWhiteIcon_8.Cursor = System.Windows.Forms.Cursors.Default;
			this.imgWhiteIcon_8.Image = ((System.Drawing.Image)(resources.GetObject("imgWhiteIcon_8.Image")));
			this.imgWhiteIcon_8.Location = new System.Drawing.Point(94, 142);
			this.imgWhiteIcon_8.Name = "imgWhiteIcon_8";
			this.imgWhiteIcon_8.Size = new System.Drawing.Size(32, 32);
			this.imgWhiteIcon_8.TabIndex = 42;
			this.imgWhiteIcon_8.TabStop = false;
			// 
			// imgWhiteIcon_7
			// 
			this.imgWhiteIcon_7.Cursor = System.Windows.Forms.Cursors.Default;
			this.imgWhiteIcon_7.Image = ((System.Drawing.Image)(resources.GetObject("imgWhiteIcon_7.Image")));
			this.imgWhiteIcon_7.Location = new System.Drawing.Point(94, 115);
			this.imgWhiteIcon_7.Name = "imgWhiteIcon_7";
			this.imgWhiteIcon_7.Size = new System.Drawing.Size(32, 32);
			this.imgWhiteIcon_7.TabIndex = 41;
			this.imgWhiteIcon_7.TabStop = false;
			// 
			// lblInputP128
			// 
			this.lblInputP128.BackColor = System.Drawing.SystemColors.Control;
			this.lblInputP128.Cursor = System.Windows.Forms.Cursors.Default;
			this.lblInputP128.Font = new System.Drawing.Font("ＭＳ Ｐゴシック", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.lblInputP128.ForeColor = System.Drawing.SystemColors.ControlText;
			this.lblInputP128.Location = new System.Drawing.Point(42, 41);
			this.lblInputP128.Name = "lblInputP128";
			this.lblInputP128.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.lblInputP128.Size = new System.Drawing.Size(45, 17);
			this.lblInputP128.TabIndex = 5;
			this.lblInputP128.Text = "IP128";
			this.lblInputP128.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// lblInputP64
			// 
			this.lblInputP64.BackColor = System.Drawing.SystemColors.Control;
			this.lblInputP64.Cursor = System.Windows.Forms.Cursors.Default;
			this.lblInputP64.Font = new System.Drawing.Font("ＭＳ Ｐゴシック", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.lblInputP64.ForeColor = System.Drawing.SystemColors.ControlText;
			this.lblInputP64.Location = new System.Drawing.Point(38, 69);
			this.lblInputP64.Name = "lblInputP64";
			this.lblInputP64.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.lblInputP64.Size = new System.Drawing.Size(49, 17);
			this.lblInputP64.TabIndex = 6;
			this.lblInputP64.Text = "IP64";
			this.lblInputP64.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// lblInputP32
			// 
			this.lblInputP32.BackColor = System.Drawing.SystemColors.Control;
			this.lblInputP32.Cursor = System.Windows.Forms.Cursors.Default;
			this.lblInputP32.Font = new System.Drawing.Font("ＭＳ Ｐゴシック", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.lblInputP32.ForeColor = System.Drawing.SystemColors.ControlText;
			this.lblInputP32.Location = new System.Drawing.Point(46, 96);
			this.lblInputP32.Name = "lblInputP32";
			this.lblInputP32.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.lblInputP32.Size = new System.Drawing.Size(41, 17);
			this.lblInputP32.TabIndex = 7;
			this.lblInputP32.Text = "IP32";
			this.lblInputP32.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// lblInputP16
			// 
			this.lblInputP16.BackColor = System.Drawing.SystemColors.Control;
			this.lblInputP16.Cursor = System.Windows.Forms.Cursors.Default;
			this.lblInputP16.Font = new System.Drawing.Font("ＭＳ Ｐゴシック", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.lblInputP16.ForeColor = System.Drawing.SystemColors.ControlText;
			this.lblInputP16.Location = new System.Drawing.Point(47, 122);
			this.lblInputP16.Name = "lblInputP16";
			this.lblInputP16.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.lblInputP16.Size = new System.Drawing.Size(40, 17);
			this.lblInputP16.TabIndex = 8;
			this.lblInputP16.Text = "IP16";
			this.lblInputP16.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// lblInputP8
			// 
			this.lblInputP8.BackColor = System.Drawing.SystemColors.Control;
			this.lblInputP8.Cursor = System.Windows.Forms.Cursors.Default;
			this.lblInputP8.Font = new System.Drawing.Font("ＭＳ Ｐゴシック", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.lblInputP8.ForeColor = System.Drawing.SystemColors.ControlText;
			this.lblInputP8.Location = new System.Drawing.Point(46, 150);
			this.lblInputP8.Name = "lblInputP8";
			this.lblInputP8.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.lblInputP8.Size = new System.Drawing.Size(41, 17);
			this.lblInputP8.TabIndex = 9;
			this.lblInputP8.Text = "IP8";
			this.lblInputP8.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// lblInputP4
			// 
			this.lblInputP4.BackColor = System.Drawing.SystemColors.Control;
			this.lblInputP4.Cursor = System.Windows.Forms.Cursors.Default;
			this.lblInputP4.Font = new System.Drawing.Font("ＭＳ Ｐゴシック", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.lblInputP4.ForeColor = System.Drawing.SystemColors.ControlText;
			this.lblInputP4.Location = new System.Drawing.Point(54, 177);
			this.lblInputP4.Name = "lblInputP4";
			this.lblInputP4.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.lblInputP4.Size = new System.Drawing.Size(33, 17);
			this.lblInputP4.TabIndex = 12;
			this.lblInputP4.Text = "IP4";
			this.lblInputP4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// imgWhiteIcon_4
			// 
			this.imgWhiteIcon_4.Cursor = System.Windows.Forms.Cursors.Default;
			this.imgWhiteIcon_4.Image = ((System.Drawing.Image)(resources.GetObject("imgWhiteIcon_4.Image")));
			this.imgWhiteIcon_4.Location = new System.Drawing.Point(94, 33);
			this.imgWhiteIcon_4.Name = "imgWhiteIcon_4";
			this.imgWhiteIcon_4.Size = new System.Drawing.Size(32, 32);
			this.imgWhiteIcon_4.TabIndex = 36;
			this.imgWhiteIcon_4.TabStop = false;
			// 
			// imgWhiteIcon_5
			// 
			this.imgWhiteIcon_5.Cursor = System.Windows.Forms.Cursors.Default;
			this.imgWhiteIcon_5.Image = ((System.Drawing.Image)(resources.GetObject("imgWhiteIcon_5.Image")));
			this.imgWhiteIcon_5.Location = new System.Drawing.Point(94, 61);
			this.imgWhiteIcon_5.Name = "imgWhiteIcon_5";
			this.imgWhiteIcon_5.Size = new System.Drawing.Size(32, 32);
			this.imgWhiteIcon_5.TabIndex = 35;
			this.imgWhiteIcon_5.TabStop = false;
			// 
			// imgWhiteIcon_6
			// 
			this.imgWhiteIcon_6.Cursor = System.Windows.Forms.Cursors.Default;
			this.imgWhiteIcon_6.Image = ((System.Drawing.Image)(resources.GetObject("imgWhiteIcon_6.Image")));
			this.imgWhiteIcon_6.Location = new System.Drawing.Point(94, 88);
			this.imgWhiteIcon_6.Name = "imgWhiteIcon_6";
			this.imgWhiteIcon_6.Size = new System.Drawing.Size(32, 32);
			this.imgWhiteIcon_6.TabIndex = 34;
			this.imgWhiteIcon_6.TabStop = false;
			// 
			// imgInputP128
			// 
			this.imgInputP128.Cursor = System.Windows.Forms.Cursors.Default;
			this.imgInputP128.Image = ((System.Drawing.Image)(resources.GetObject("imgInputP128.Image")));
			this.imgInputP128.Location = new System.Drawing.Point(94, 33);
			this.imgInputP128.Name = "imgInputP128";
			this.imgInputP128.Size = new System.Drawing.Size(32, 32);
			this.imgInputP128.TabIndex = 33;
			this.imgInputP128.TabStop = false;
			this.imgInputP128.Visible = false;
			// 
			// imgInputP64
			// 
			this.imgInputP64.Cursor = System.Windows.Forms.Cursors.Default;
			this.imgInputP64.Image = ((System.Drawing.Image)(resources.GetObject("imgInputP64.Image")));
			this.imgInputP64.Location = new System.Drawing.Point(94, 61);
			this.imgInputP64.Name = "imgInputP64";
			this.imgInputP64.Size = new System.Drawing.Size(32, 32);
			this.imgInputP64.TabIndex = 32;
			this.imgInputP64.TabStop = false;
			this.imgInputP64.Visible = false;
			// 
			// imgInputP32
			// 
			this.imgInputP32.Cursor = System.Windows.Forms.Cursors.Default;
			this.imgInputP32.Image = ((System.Drawing.Image)(resources.GetObject("imgInputP32.Image")));
			this.imgInputP32.Location = new System.Drawing.Point(94, 88);
			this.imgInputP32.Name = "imgInputP32";
			this.imgInputP32.Size = new System.Drawing.Size(32, 32);
			this.imgInputP32.TabIndex = 31;
			this.imgInputP32.TabStop = false;
			this.imgInputP32.Visible = false;
			// 
			// imgInputP16
			// 
			this.imgInputP16.Cursor = System.Windows.Forms.Cursors.Default;
			this.imgInputP16.Image = ((System.Drawing.Image)(resources.GetObject("imgInputP16.Image")));
			this.imgInputP16.Location = new System.Drawing.Point(94, 115);
			this.imgInputP16.Name = "imgInputP16";
			this.imgInputP16.Size = new System.Drawing.Size(32, 32);
			this.imgInputP16.TabIndex = 30;
			this.imgInputP16.TabStop = false;
			this.imgInputP16.Visible = false;
			// 
			// imgInputP8
			// 
			this.imgInputP8.Cursor = System.Windows.Forms.Cursors.Default;
			this.imgInputP8.Image = ((System.Drawing.Image)(resources.GetObject("imgInputP8.Image")));
			this.imgInputP8.Location = new System.Drawing.Point(94, 142);
			this.imgInputP8.Name = "imgInputP8";
			this.imgInputP8.Size = new System.Drawing.Size(32, 32);
			this.imgInputP8.TabIndex = 29;
			this.imgInputP8.TabStop = false;
			this.imgInputP8.Visible = false;
			// 
			// imgInputP4
			// 
			this.imgInputP4.Cursor = System.Windows.Forms.Cursors.Default;
			this.imgInputP4.Image = ((System.Drawing.Image)(resources.GetObject("imgInputP4.Image")));
			this.imgInputP4.Location = new System.Drawing.Point(94, 169);
			this.imgInputP4.Name = "imgInputP4";
			this.imgInputP4.Size = new System.Drawing.Size(32, 32);
			this.imgInputP4.TabIndex = 28;
			this.imgInputP4.TabStop = false;
			this.imgInputP4.Visible = false;
			// 
			// lblValueIn
			// 
			this.lblValueIn.BackColor = System.Drawing.Color.White;
			this.lblValueIn.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.lblValueIn.Cursor = System.Windows.Forms.Cursors.Default;
			this.lblValueIn.Font = new System.Drawing.Font("Digital", 24F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblValueIn.ForeColor = System.Drawing.Color.FromArgb(192, 0, 0);
			this.lblValueIn.Location = new System.Drawing.Point(78, 281);
			this.lblValueIn.Name = "lblValueIn";
			this.lblValueIn.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.lblValueIn.Size = new System.Drawing.Size(80, 41);
			this.lblValueIn.TabIndex = 21;
			this.lblValueIn.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			// 
			// optDecIn
			// 
			this.optDecIn.BackColor = System.Drawing.SystemColors.Control;
			this.optDecIn.Checked = true;
			this.optDecIn.Cursor = System.Windows.Forms.Cursors.Default;
			this.optDecIn.Font = new System.Drawing.Font("ＭＳ Ｐゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.optDecIn.ForeColor = System.Drawing.SystemColors.ControlText;
			this.optDecIn.Location = new System.Drawing.Point(14, 281);
			this.optDecIn.Name = "optDecIn";
			this.optDecIn.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.optDecIn.Size = new System.Drawing.Size(62, 18);
			this.optDecIn.TabIndex = 22;
			this.optDecIn.TabStop = true;
			this.optDecIn.Tag = "705";
			this.optDecIn.Text = "10進";
			this.optDecIn.UseVisualStyleBackColor = false;
			// 
			// optHexIn
			// 
			this.optHexIn.BackColor = System.Drawing.SystemColors.Control;
			this.optHexIn.Cursor = System.Windows.Forms.Cursors.Default;
			this.optHexIn.Font = new System.Drawing.Font("ＭＳ Ｐゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.optHexIn.ForeColor = System.Drawing.SystemColors.ControlText;
			this.optHexIn.Location = new System.Drawing.Point(14, 305);
			this.optHexIn.Name = "optHexIn";
			this.optHexIn.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.optHexIn.Size = new System.Drawing.Size(62, 17);
			this.optHexIn.TabIndex = 23;
			this.optHexIn.TabStop = true;
			this.optHexIn.Tag = "706";
			this.optHexIn.Text = "16進";
			this.optHexIn.UseVisualStyleBackColor = false;
			// 
			// framInput
			// 
			this.framInput.BackColor = System.Drawing.SystemColors.Control;
			this.framInput.Controls.Add(this.label17);
			this.framInput.Controls.Add(this.label2);
			this.framInput.Controls.Add(this.label16);
			this.framInput.Controls.Add(this.label3);
			this.framInput.Controls.Add(this.imgLS);
			this.framInput.Controls.Add(this.label4);
			this.framInput.Controls.Add(this.imgJOGM);
			this.framInput.Controls.Add(this.imgInputP1);
			this.framInput.Controls.Add(this.imgSO);
			this.framInput.Controls.Add(this.imgJOGP);
			this.framInput.Controls.Add(this.imgInputP2);
			this.framInput.Controls.Add(this.optHexIn);
			this.framInput.Controls.Add(this.optDecIn);
			this.framInput.Controls.Add(this.lblValueIn);
			this.framInput.Controls.Add(this.imgTEACH);
			this.framInput.Controls.Add(this.imgInputP4);
			this.framInput.Controls.Add(this.imgHOME);
			this.framInput.Controls.Add(this.imgInputP8);
			this.framInput.Controls.Add(this.imgSTOP);
			this.framInput.Controls.Add(this.imgInputP16);
			this.framInput.Controls.Add(this.imgSTB);
			this.framInput.Controls.Add(this.imgRES);
			this.framInput.Controls.Add(this.imgInputP32);
			this.framInput.Controls.Add(this.imgJVEL);
			this.framInput.Controls.Add(this.imgInputP64);
			this.framInput.Controls.Add(this.pictureBox10);
			this.framInput.Controls.Add(this.imgInputP128);
			this.framInput.Controls.Add(this.pictureBox9);
			this.framInput.Controls.Add(this.imgWhiteIcon_6);
			this.framInput.Controls.Add(this.pictureBox8);
			this.framInput.Controls.Add(this.label15);
			this.framInput.Controls.Add(this.imgWhiteIcon_5);
			this.framInput.Controls.Add(this.label13);
			this.framInput.Controls.Add(this.imgWhiteIcon_4);
			this.framInput.Controls.Add(this.lblTEACH);
			this.framInput.Controls.Add(this.label18);
			this.framInput.Controls.Add(this.label14);
			this.framInput.Controls.Add(this.lblInputP1);
			this.framInput.Controls.Add(this.label11);
			this.framInput.Controls.Add(this.lblInputP4);
			this.framInput.Controls.Add(this.label10);
			this.framInput.Controls.Add(this.lblInputP2);
			this.framInput.Controls.Add(this.label9);
			this.framInput.Controls.Add(this.lblInputP8);
			this.framInput.Controls.Add(this.label8);
			this.framInput.Controls.Add(this.lblInputP16);
			this.framInput.Controls.Add(this.label7);
			this.framInput.Controls.Add(this.lblInputP32);
			this.framInput.Controls.Add(this.lblJVEL);
			this.framInput.Controls.Add(this.pictureBox20);
			this.framInput.Controls.Add(this.lblInputP64);
			this.framInput.Controls.Add(this.pictureBox7);
			this.framInput.Controls.Add(this.lblInputP128);
			this.framInput.Controls.Add(this.pictureBox6);
			this.framInput.Controls.Add(this.pictureBox19);
			this.framInput.Controls.Add(this.pictureBox2);
			this.framInput.Controls.Add(this.pictureBox5);
			this.framInput.Controls.Add(this.imgWhiteIcon_7);
			this.framInput.Controls.Add(this.pictureBox4);
			this.framInput.Controls.Add(this.pictureBox1);
			this.framInput.Controls.Add(this.pictureBox3);
			this.framInput.Controls.Add(this.imgWhiteIcon_8);
			this.framInput.Controls.Add(this.imgWhiteIcon_9);
			this.framInput.Font = new System.Drawing.Font("ＭＳ Ｐゴシック", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.framInput.ForeColor = System.Drawing.SystemColors.ControlText;
			this.framInput.Location = new System.Drawing.Point(8, 10);
			this.framInput.Name = "framInput";
			this.framInput.Padding = new System.Windows.Forms.Padding(0);
			this.framInput.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.framInput.Size = new System.Drawing.Size(288, 349);
			this.framInput.TabIndex = 28;
			this.framInput.TabStop = false;
			this.framInput.Text = "INPUT";
			// 
			// label17
			// 
			this.label17.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.label17.Location = new System.Drawing.Point(120, 26);
			this.label17.Name = "label17";
			this.label17.Size = new System.Drawing.Size(18, 1);
			this.label17.TabIndex = 44;
			// 
			// label2
			// 
			this.label2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.label2.Location = new System.Drawing.Point(119, 262);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(18, 1);
			this.label2.TabIndex = 34;
			// 
			// label16
			// 
			this.label16.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.label16.Location = new System.Drawing.Point(165, 263);
			this.label16.Name = "label16";
			this.label16.Size = new System.Drawing.Size(100, 1);
			this.label16.TabIndex = 41;
			// 
			// label3
			// 
			this.label3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.label3.Location = new System.Drawing.Point(100, -64);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(36, 1);
			this.label3.TabIndex = 33;
			// 
			// imgLS
			// 
			this.imgLS.Cursor = System.Windows.Forms.Cursors.Default;
			this.imgLS.Image = ((System.Drawing.Image)(resources.GetObject("imgLS.Image")));
			this.imgLS.Location = new System.Drawing.Point(230, 299);
			this.imgLS.Name = "imgLS";
			this.imgLS.Size = new System.Drawing.Size(32, 32);
			this.imgLS.TabIndex = 28;
			this.imgLS.TabStop = false;
			this.imgLS.Visible = false;
			// 
			// label4
			// 
			this.label4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.label4.Location = new System.Drawing.Point(137, 26);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(1, 237);
			this.label4.TabIndex = 32;
			// 
			// imgJOGM
			// 
			this.imgJOGM.Cursor = System.Windows.Forms.Cursors.Default;
			this.imgJOGM.Image = ((System.Drawing.Image)(resources.GetObject("imgJOGM.Image")));
			this.imgJOGM.Location = new System.Drawing.Point(230, 223);
			this.imgJOGM.Name = "imgJOGM";
			this.imgJOGM.Size = new System.Drawing.Size(32, 32);
			this.imgJOGM.TabIndex = 28;
			this.imgJOGM.TabStop = false;
			this.imgJOGM.Visible = false;
			// 
			// imgInputP1
			// 
			this.imgInputP1.Cursor = System.Windows.Forms.Cursors.Default;
			this.imgInputP1.Image = ((System.Drawing.Image)(resources.GetObject("imgInputP1.Image")));
			this.imgInputP1.Location = new System.Drawing.Point(94, 223);
			this.imgInputP1.Name = "imgInputP1";
			this.imgInputP1.Size = new System.Drawing.Size(32, 32);
			this.imgInputP1.TabIndex = 28;
			this.imgInputP1.TabStop = false;
			this.imgInputP1.Visible = false;
			// 
			// imgSO
			// 
			this.imgSO.Cursor = System.Windows.Forms.Cursors.Default;
			this.imgSO.Image = ((System.Drawing.Image)(resources.GetObject("imgSO.Image")));
			this.imgSO.Location = new System.Drawing.Point(230, 272);
			this.imgSO.Name = "imgSO";
			this.imgSO.Size = new System.Drawing.Size(32, 32);
			this.imgSO.TabIndex = 29;
			this.imgSO.TabStop = false;
			this.imgSO.Visible = false;
			// 
			// imgJOGP
			// 
			this.imgJOGP.Cursor = System.Windows.Forms.Cursors.Default;
			this.imgJOGP.Image = ((System.Drawing.Image)(resources.GetObject("imgJOGP.Image")));
			this.imgJOGP.Location = new System.Drawing.Point(230, 196);
			this.imgJOGP.Name = "imgJOGP";
			this.imgJOGP.Size = new System.Drawing.Size(32, 32);
			this.imgJOGP.TabIndex = 29;
			this.imgJOGP.TabStop = false;
			this.imgJOGP.Visible = false;
			// 
			// imgInputP2
			// 
			this.imgInputP2.Cursor = System.Windows.Forms.Cursors.Default;
			this.imgInputP2.Image = ((System.Drawing.Image)(resources.GetObject("imgInputP2.Image")));
			this.imgInputP2.Location = new System.Drawing.Point(94, 196);
			this.imgInputP2.Name = "imgInputP2";
			this.imgInputP2.Size = new System.Drawing.Size(32, 32);
			this.imgInputP2.TabIndex = 29;
			this.imgInputP2.TabStop = false;
			this.imgInputP2.Visible = false;
			// 
			// imgTEACH
			// 
			this.imgTEACH.Cursor = System.Windows.Forms.Cursors.Default;
			this.imgTEACH.Image = ((System.Drawing.Image)(resources.GetObject("imgTEACH.Image")));
			this.imgTEACH.Location = new System.Drawing.Point(230, 169);
			this.imgTEACH.Name = "imgTEACH";
			this.imgTEACH.Size = new System.Drawing.Size(32, 32);
			this.imgTEACH.TabIndex = 28;
			this.imgTEACH.TabStop = false;
			this.imgTEACH.Visible = false;
			// 
			// imgHOME
			// 
			this.imgHOME.Cursor = System.Windows.Forms.Cursors.Default;
			this.imgHOME.Image = ((System.Drawing.Image)(resources.GetObject("imgHOME.Image")));
			this.imgHOME.Location = new System.Drawing.Point(230, 142);
			this.imgHOME.Name = "imgHOME";
			this.imgHOME.Size = new System.Drawing.Size(32, 32);
			this.imgHOME.TabIndex = 29;
			this.imgHOME.TabStop = false;
			this.imgHOME.Visible = false;
			// 
			// imgSTOP
			// 
			this.imgSTOP.Cursor = System.Windows.Forms.Cursors.Default;
			this.imgSTOP.Image = ((System.Drawing.Image)(resources.GetObject("imgSTOP.Image")));
			this.imgSTOP.Location = new System.Drawing.Point(230, 115);
			this.imgSTOP.Name = "imgSTOP";
			this.imgSTOP.Size = new System.Drawing.Size(32, 32);
			this.imgSTOP.TabIndex = 30;
			this.imgSTOP.TabStop = false;
			this.imgSTOP.Visible = false;
			// 
			// imgSTB
			// 
			this.imgSTB.Cursor = System.Windows.Forms.Cursors.Default;
			this.imgSTB.Image = ((System.Drawing.Image)(resources.GetObject("imgSTB.Image")));
			this.imgSTB.Location = new System.Drawing.Point(230, 88);
			this.imgSTB.Name = "imgSTB";
			this.imgSTB.Size = new System.Drawing.Size(32, 32);
			this.imgSTB.TabIndex = 31;
			this.imgSTB.TabStop = false;
			this.imgSTB.Visible = false;
			// 
			// imgRES
			// 
			this.imgRES.Cursor = System.Windows.Forms.Cursors.Default;
			this.imgRES.Image = ((System.Drawing.Image)(resources.GetObject("imgRES.Image")));
			this.imgRES.Location = new System.Drawing.Point(230, 61);
			this.imgRES.Name = "imgRES";
			this.imgRES.Size = new System.Drawing.Size(32, 32);
			this.imgRES.TabIndex = 32;
			this.imgRES.TabStop = false;
			this.imgRES.Visible = false;
			// 
			// imgJVEL
			// 
			this.imgJVEL.Cursor = System.Windows.Forms.Cursors.Default;
			this.imgJVEL.Image = ((System.Drawing.Image)(resources.GetObject("imgJVEL.Image")));
			this.imgJVEL.Location = new System.Drawing.Point(230, 33);
			this.imgJVEL.Name = "imgJVEL";
			this.imgJVEL.Size = new System.Drawing.Size(32, 32);
			this.imgJVEL.TabIndex = 33;
			this.imgJVEL.TabStop = false;
			this.imgJVEL.Visible = false;
			// 
			// pictureBox10
			// 
			this.pictureBox10.Cursor = System.Windows.Forms.Cursors.Default;
			this.pictureBox10.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox10.Image")));
			this.pictureBox10.Location = new System.Drawing.Point(230, 88);
			this.pictureBox10.Name = "pictureBox10";
			this.pictureBox10.Size = new System.Drawing.Size(32, 32);
			this.pictureBox10.TabIndex = 34;
			this.pictureBox10.TabStop = false;
			// 
			// pictureBox9
			// 
			this.pictureBox9.Cursor = System.Windows.Forms.Cursors.Default;
			this.pictureBox9.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox9.Image")));
			this.pictureBox9.Location = new System.Drawing.Point(230, 61);
			this.pictureBox9.Name = "pictureBox9";
			this.pictureBox9.Size = new System.Drawing.Size(32, 32);
			this.pictureBox9.TabIndex = 35;
			this.pictureBox9.TabStop = false;
			// 
			// pictureBox8
			// 
			this.pictureBox8.Cursor = System.Windows.Forms.Cursors.Default;
			this.pictureBox8.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox8.Image")));
			this.pictureBox8.Location = new System.Drawing.Point(230, 33);
			this.pictureBox8.Name = "pictureBox8";
			this.pictureBox8.Size = new System.Drawing.Size(32, 32);
			this.pictureBox8.TabIndex = 36;
			this.pictureBox8.TabStop = false;
			// 
			// label15
			// 
			this.label15.BackColor = System.Drawing.SystemColors.Control;
			this.label15.Cursor = System.Windows.Forms.Cursors.Default;
			this.label15.Font = new System.Drawing.Font("ＭＳ Ｐゴシック", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.label15.ForeColor = System.Drawing.SystemColors.ControlText;
			this.label15.Location = new System.Drawing.Point(176, 307);
			this.label15.Name = "label15";
			this.label15.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.label15.Size = new System.Drawing.Size(45, 17);
			this.label15.TabIndex = 12;
			this.label15.Text = "LS";
			this.label15.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// label13
			// 
			this.label13.BackColor = System.Drawing.SystemColors.Control;
			this.label13.Cursor = System.Windows.Forms.Cursors.Default;
			this.label13.Font = new System.Drawing.Font("ＭＳ Ｐゴシック", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.label13.ForeColor = System.Drawing.SystemColors.ControlText;
			this.label13.Location = new System.Drawing.Point(176, 231);
			this.label13.Name = "label13";
			this.label13.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.label13.Size = new System.Drawing.Size(45, 17);
			this.label13.TabIndex = 12;
			this.label13.Text = "JOG-";
			this.label13.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// lblTEACH
			// 
			this.lblTEACH.BackColor = System.Drawing.SystemColors.Control;
			this.lblTEACH.Cursor = System.Windows.Forms.Cursors.Default;
			this.lblTEACH.Font = new System.Drawing.Font("ＭＳ Ｐゴシック", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.lblTEACH.ForeColor = System.Drawing.SystemColors.ControlText;
			this.lblTEACH.Location = new System.Drawing.Point(168, 177);
			this.lblTEACH.Name = "lblTEACH";
			this.lblTEACH.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.lblTEACH.Size = new System.Drawing.Size(53, 17);
			this.lblTEACH.TabIndex = 12;
			this.lblTEACH.Text = "TEACH";
			this.lblTEACH.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// label18
			// 
			this.label18.BackColor = System.Drawing.SystemColors.Control;
			this.label18.Cursor = System.Windows.Forms.Cursors.Default;
			this.label18.Font = new System.Drawing.Font("ＭＳ Ｐゴシック", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.label18.ForeColor = System.Drawing.SystemColors.ControlText;
			this.label18.Location = new System.Drawing.Point(159, 285);
			this.label18.Name = "label18";
			this.label18.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.label18.Size = new System.Drawing.Size(62, 17);
			this.label18.TabIndex = 9;
			this.label18.Text = "Occupy";
			this.label18.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// label14
			// 
			this.label14.BackColor = System.Drawing.SystemColors.Control;
			this.label14.Cursor = System.Windows.Forms.Cursors.Default;
			this.label14.Font = new System.Drawing.Font("ＭＳ Ｐゴシック", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.label14.ForeColor = System.Drawing.SystemColors.ControlText;
			this.label14.Location = new System.Drawing.Point(159, 270);
			this.label14.Name = "label14";
			this.label14.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.label14.Size = new System.Drawing.Size(62, 17);
			this.label14.TabIndex = 9;
			this.label14.Text = "Station";
			this.label14.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// lblInputP1
			// 
			this.lblInputP1.BackColor = System.Drawing.SystemColors.Control;
			this.lblInputP1.Cursor = System.Windows.Forms.Cursors.Default;
			this.lblInputP1.Font = new System.Drawing.Font("ＭＳ Ｐゴシック", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.lblInputP1.ForeColor = System.Drawing.SystemColors.ControlText;
			this.lblInputP1.Location = new System.Drawing.Point(54, 231);
			this.lblInputP1.Name = "lblInputP1";
			this.lblInputP1.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.lblInputP1.Size = new System.Drawing.Size(33, 17);
			this.lblInputP1.TabIndex = 12;
			this.lblInputP1.Text = "IP1";
			this.lblInputP1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// label11
			// 
			this.label11.BackColor = System.Drawing.SystemColors.Control;
			this.label11.Cursor = System.Windows.Forms.Cursors.Default;
			this.label11.Font = new System.Drawing.Font("ＭＳ Ｐゴシック", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.label11.ForeColor = System.Drawing.SystemColors.ControlText;
			this.label11.Location = new System.Drawing.Point(176, 204);
			this.label11.Name = "label11";
			this.label11.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.label11.Size = new System.Drawing.Size(45, 17);
			this.label11.TabIndex = 9;
			this.label11.Text = "JOG+";
			this.label11.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// label10
			// 
			this.label10.BackColor = System.Drawing.SystemColors.Control;
			this.label10.Cursor = System.Windows.Forms.Cursors.Default;
			this.label10.Font = new System.Drawing.Font("ＭＳ Ｐゴシック", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.label10.ForeColor = System.Drawing.SystemColors.ControlText;
			this.label10.Location = new System.Drawing.Point(173, 150);
			this.label10.Name = "label10";
			this.label10.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.label10.Size = new System.Drawing.Size(48, 17);
			this.label10.TabIndex = 9;
			this.label10.Text = "HOME";
			this.label10.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// lblInputP2
			// 
			this.lblInputP2.BackColor = System.Drawing.SystemColors.Control;
			this.lblInputP2.Cursor = System.Windows.Forms.Cursors.Default;
			this.lblInputP2.Font = new System.Drawing.Font("ＭＳ Ｐゴシック", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.lblInputP2.ForeColor = System.Drawing.SystemColors.ControlText;
			this.lblInputP2.Location = new System.Drawing.Point(46, 204);
			this.lblInputP2.Name = "lblInputP2";
			this.lblInputP2.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.lblInputP2.Size = new System.Drawing.Size(41, 17);
			this.lblInputP2.TabIndex = 9;
			this.lblInputP2.Text = "IP2";
			this.lblInputP2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// label9
			// 
			this.label9.BackColor = System.Drawing.SystemColors.Control;
			this.label9.Cursor = System.Windows.Forms.Cursors.Default;
			this.label9.Font = new System.Drawing.Font("ＭＳ Ｐゴシック", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.label9.ForeColor = System.Drawing.SystemColors.ControlText;
			this.label9.Location = new System.Drawing.Point(176, 122);
			this.label9.Name = "label9";
			this.label9.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.label9.Size = new System.Drawing.Size(45, 17);
			this.label9.TabIndex = 8;
			this.label9.Text = "STOP";
			this.label9.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// label8
			// 
			this.label8.BackColor = System.Drawing.SystemColors.Control;
			this.label8.Cursor = System.Windows.Forms.Cursors.Default;
			this.label8.Font = new System.Drawing.Font("ＭＳ Ｐゴシック", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.label8.ForeColor = System.Drawing.SystemColors.ControlText;
			this.label8.Location = new System.Drawing.Point(180, 96);
			this.label8.Name = "label8";
			this.label8.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.label8.Size = new System.Drawing.Size(41, 17);
			this.label8.TabIndex = 7;
			this.label8.Text = "STB";
			this.label8.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// label7
			// 
			this.label7.BackColor = System.Drawing.SystemColors.Control;
			this.label7.Cursor = System.Windows.Forms.Cursors.Default;
			this.label7.Font = new System.Drawing.Font("ＭＳ Ｐゴシック", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.label7.ForeColor = System.Drawing.SystemColors.ControlText;
			this.label7.Location = new System.Drawing.Point(172, 69);
			this.label7.Name = "label7";
			this.label7.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.label7.Size = new System.Drawing.Size(49, 17);
			this.label7.TabIndex = 6;
			this.label7.Text = "RES";
			this.label7.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// lblJVEL
			// 
			this.lblJVEL.BackColor = System.Drawing.SystemColors.Control;
			this.lblJVEL.Cursor = System.Windows.Forms.Cursors.Default;
			this.lblJVEL.Font = new System.Drawing.Font("ＭＳ Ｐゴシック", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.lblJVEL.ForeColor = System.Drawing.SystemColors.ControlText;
			this.lblJVEL.Location = new System.Drawing.Point(176, 41);
			this.lblJVEL.Name = "lblJVEL";
			this.lblJVEL.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.lblJVEL.Size = new System.Drawing.Size(45, 17);
			this.lblJVEL.TabIndex = 5;
			this.lblJVEL.Text = "JVEL";
			this.lblJVEL.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// pictureBox20
			// 
			this.pictureBox20.Cursor = System.Windows.Forms.Cursors.Default;
			this.pictureBox20.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox20.Image")));
			this.pictureBox20.Location = new System.Drawing.Point(230, 272);
			this.pictureBox20.Name = "pictureBox20";
			this.pictureBox20.Size = new System.Drawing.Size(32, 32);
			this.pictureBox20.TabIndex = 42;
			this.pictureBox20.TabStop = false;
			// 
			// pictureBox7
			// 
			this.pictureBox7.Cursor = System.Windows.Forms.Cursors.Default;
			this.pictureBox7.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox7.Image")));
			this.pictureBox7.Location = new System.Drawing.Point(230, 196);
			this.pictureBox7.Name = "pictureBox7";
			this.pictureBox7.Size = new System.Drawing.Size(32, 32);
			this.pictureBox7.TabIndex = 42;
			this.pictureBox7.TabStop = false;
			// 
			// pictureBox6
			// 
			this.pictureBox6.Cursor = System.Windows.Forms.Cursors.Default;
			this.pictureBox6.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox6.Image")));
			this.pictureBox6.Location = new System.Drawing.Point(230, 115);
			this.pictureBox6.Name = "pictureBox6";
			this.pictureBox6.Size = new System.Drawing.Size(32, 32);
			this.pictureBox6.TabIndex = 41;
			this.pictureBox6.TabStop = false;
			// 
			// pictureBox19
			// 
			this.pictureBox19.Cursor = System.Windows.Forms.Cursors.Default;
			this.pictureBox19.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox19.Image")));
			this.pictureBox19.Location = new System.Drawing.Point(230, 299);
			this.pictureBox19.Name = "pictureBox19";
			this.pictureBox19.Size = new System.Drawing.Size(32, 32);
			this.pictureBox19.TabIndex = 43;
			this.pictureBox19.TabStop = false;
			// 
			// pictureBox2
			// 
			this.pictureBox2.Cursor = System.Windows.Forms.Cursors.Default;
			this.pictureBox2.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox2.Image")));
			this.pictureBox2.Location = new System.Drawing.Point(94, 196);
			this.pictureBox2.Name = "pictureBox2";
			this.pictureBox2.Size = new System.Drawing.Size(32, 32);
			this.pictureBox2.TabIndex = 42;
			this.pictureBox2.TabStop = false;
			// 
			// pictureBox5
			// 
			this.pictureBox5.Cursor = System.Windows.Forms.Cursors.Default;
			this.pictureBox5.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox5.Image")));
			this.pictureBox5.Location = new System.Drawing.Point(230, 223);
			this.pictureBox5.Name = "pictureBox5";
			this.pictureBox5.Size = new System.Drawing.Size(32, 32);
			this.pictureBox5.TabIndex = 43;
			this.pictureBox5.TabStop = false;
			// 
			// pictureBox4
			// 
			this.pictureBox4.Cursor = System.Windows.Forms.Cursors.Default;
			this.pictureBox4.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox4.Image")));
			this.pictureBox4.Location = new System.Drawing.Point(230, 142);
			this.pictureBox4.Name = "pictureBox4";
			this.pictureBox4.Size = new System.Drawing.Size(32, 32);
			this.pictureBox4.TabIndex = 42;
			this.pictureBox4.TabStop = false;
			// 
			// pictureBox1
			// 
			this.pictureBox1.Cursor = System.Windows.Forms.Cursors.Default;
			this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
			this.pictureBox1.Location = new System.Drawing.Point(94, 223);
			this.pictureBox1.Name = "pictureBox1";
			this.pictureBox1.Size = new System.Drawing.Size(32, 32);
			this.pictureBox1.TabIndex = 43;
			this.pictureBox1.TabStop = false;
			// 
			// pictureBox3
			// 
			this.pictureBox3.Cursor = System.Windows.Forms.Cursors.Default;
			this.pictureBox3.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox3.Image")));
			this.pictureBox3.Location = new System.Drawing.Point(230, 169);
			this.pictureBox3.Name = "pictureBox3";
			this.pictureBox3.Size = new System.Drawing.Size(32, 32);
			this.pictureBox3.TabIndex = 43;
			this.pictureBox3.TabStop = false;
			// 
			// FrmIoMonitor
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(616, 410);
			this.Controls.Add(this.cmdIoWinClose);
			this.Controls.Add(this.framOutput);
			this.Controls.Add(this.framInput);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "FrmIoMonitor";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Tag = "701";
			this.Text = "入出力の状態";
			this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FrmIoMonitor_FormClosed);
			this.Load += new System.EventHandler(this.FrmIoMonitor_Load);
			this.framOutput.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.imgZONE)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.imgZONEW)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.imgOutputP1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.imgOutputP2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.imgOutputP4)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.imgOutputP8)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.imgOutputP16)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.imgOutputP32)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.imgOutputP64)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.imgOutputP128)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.imgMODE)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.imgHEND)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.imgINP)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.imgMOVE)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.imgHOLD)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.imgOutputP128W)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.imgALMRDY)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.imgOutputP64W)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.imgOutputP32W)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.imgMOVEW)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.imgOutputP16W)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.imgOutputP8W)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.imgHOLDW)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.imgOutputP4W)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.imgOutputP2W)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.imgALMRDYW)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.imgOutputP1W)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.imgMODEW)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.imgHENDW)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.imgINPW)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.imgWhiteIcon_9)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.imgWhiteIcon_8)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.imgWhiteIcon_7)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.imgWhiteIcon_4)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.imgWhiteIcon_5)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.imgWhiteIcon_6)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.imgInputP128)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.imgInputP64)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.imgInputP32)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.imgInputP16)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.imgInputP8)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.imgInputP4)).EndInit();
			this.framInput.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.imgLS)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.imgJOGM)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.imgInputP1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.imgSO)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.imgJOGP)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.imgInputP2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.imgTEACH)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.imgHOME)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.imgSTOP)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.imgSTB)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.imgRES)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.imgJVEL)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox10)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox9)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox8)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox20)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox7)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox6)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox19)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox5)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox4)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).EndInit();
			this.ResumeLayout(false);
		}

		/// <summary>
		/// Must be set before the form loads; UpdateIoStateDetail dereferences the parent on the
		/// first poll.
		/// </summary>
		public frmMain frmMain
		{
			get { return m_pParent; }
			set { m_pParent = value; }
		}

		private void FrmIoMonitor_Load(System.Object eventSender, System.EventArgs eventArgs)
		{
			Common.InitFormDisp(this);

			// In simulation mode the bit labels, radix options and value boxes are greyed out, but
			// the icons are left alone and polling still starts.
			if (Common.g_Mode == Common.ExecMode.Simulation)
			{
				this.lblInputP128.Enabled = false;
				this.lblInputP64.Enabled = false;
				this.lblInputP32.Enabled = false;
				this.lblInputP16.Enabled = false;
				this.lblInputP8.Enabled = false;
				this.lblInputP4.Enabled = false;
				this.lblInputP2.Enabled = false;
				this.lblInputP1.Enabled = false;
				this.lblJVEL.Enabled = false;
				this.lblTEACH.Enabled = false;
				this.lblOutputP128.Enabled = false;
				this.lblOutputP64.Enabled = false;
				this.lblOutputP32.Enabled = false;
				this.lblOutputP16.Enabled = false;
				this.lblOutputP8.Enabled = false;
				this.lblOutputP4.Enabled = false;
				this.lblOutputP2.Enabled = false;
				this.lblOutputP1.Enabled = false;
				this.optDecIn.Enabled = false;
				this.optHexIn.Enabled = false;
				this.lblValueIn.Enabled = false;
				this.optDecOut.Enabled = false;
				this.optHexOut.Enabled = false;
				this.lblValueOut.Enabled = false;
			}

			// IsBackground is left false, so this thread ends only through the stop event, a
			// failed poll or the Abort in FormClosed.
			m_Thread = new System.Threading.Thread(new System.Threading.ThreadStart(MonitorProc));
			m_Thread.Start();
		}

		private void cmdIoWinClose_Click(System.Object eventSender, System.EventArgs eventArgs)
		{
			// ChangeMode is called only while the communication port is open.
			if (Common.g_Comm.IsOpen)
			{
				m_pParent.ChangeMode(1);
			}
			// Signals the loop before Close; Close then raises FormClosed, which signals again and
			// waits for the thread.
			m_evStop.Set();
			this.DialogResult = DialogResult.OK;
			this.Close();
		}

		/// <summary>
		/// Loops until it is stopped or a poll fails. A false result covers a read or write failure
		/// as well as the closing flag, and each pass sleeps 50 ms, so there are at most about 20
		/// polls a second.
		/// </summary>
		private void MonitorProc()
		{
			while (true)
			{
				if (m_evStop.WaitOne(0, false) == true)
				{
					break;
				}

				if (UpdateIoState() == false)
				{
					break;
				}

				System.Threading.Thread.Sleep(50);
			}

			m_evComp.Set();
		}

		private void FrmIoMonitor_FormClosed(object sender, FormClosedEventArgs e)
		{
			//SC-021のIOモニタが上手く終了しない対策
			m_bFrmClose = true;

			//アプリケーション終了待ち
			m_evStop.Set();
			// Pumps pending messages so an Invoke the worker has already queued can run and return
			// before the UI thread blocks in the wait below. Without this, both threads could wait
			// on each other until the timeout.
			System.Windows.Forms.Application.DoEvents();
			if (m_Thread != null)
			{
				// Waits up to 2000 ms for the loop to signal completion; if it does not, the
				// thread is aborted.
				if (m_evComp.WaitOne(2000, false) == false)
				{
					m_Thread.Abort();
				}
			}
		}

		//-------------------------------------------------------------------------------
		//  UpdateIoState
		//
		//  機能      : 表示データ更新
		//
		//  引き数    : なし
		//
		//  戻り値    : 成功：True  失敗：False
		//-------------------------------------------------------------------------------
		public bool UpdateIoState()
		{
			// Stays false when the form is closing, and that false tells MonitorProc to stop.
			bool bRet = false;

			// SC-021のIOモニタが上手く終了しない対策
			if (m_bFrmClose == false)
			{
				//Invokeを使いUIスレッド起動
				if (this.InvokeRequired == true)
				{
					// Invoke blocks the polling thread until the UI thread has run the update,
					// then unboxes its bool result.
					bRet = (bool)this.Invoke(new UpdateIoStateDelegate(UpdateIoStateDetail));
				}
				else
				{
					bRet = UpdateIoStateDetail();
				}
			}
			return bRet;
		}

		/// <summary>
		/// Parameterless and returns bool, matching UpdateIoStateDetail so the result of Invoke can
		/// be cast back to bool.
		/// </summary>
		private delegate bool UpdateIoStateDelegate();

		//-------------------------------------------------------------------------------
		//  UpdateIoStateDetail
		//
		//  機能      : 表示データ更新
		//
		//  引き数    : なし
		//
		//  戻り値    : 成功：True  失敗：False
		//-------------------------------------------------------------------------------
		public bool UpdateIoStateDetail()
		{
			bool bRet = false;
			// Out[0] holds the eight numbered output bits. Out[1] holds seven status bits, 0x40
			// down to 0x01, and its 0x80 bit is never shown.
			byte[] Out = new byte[2];           //出力ポート
			// Each input byte carries only its low four bits. In[0] and In[1] together make the
			// eight numbered inputs, and In[2] to In[4] hold the named signals.
			byte[] In = new byte[5];            //入力ポート
			int nInVal = 0;
			int nOutVal = 0;

			// Every lit icon is hidden first so bits cleared since the last poll disappear. If the
			// read then fails, the icons stay hidden and the value box keeps its old text.
			imgOutputP128.Visible = false;
			imgOutputP64.Visible = false;
			imgOutputP32.Visible = false;
			imgOutputP16.Visible = false;
			imgOutputP8.Visible = false;
			imgOutputP4.Visible = false;
			imgOutputP2.Visible = false;
			imgOutputP1.Visible = false;
			imgALMRDY.Visible = false;
			imgHOLD.Visible = false;
			imgMOVE.Visible = false;
			imgINP.Visible = false;
			imgHEND.Visible = false;
			imgMODE.Visible = false;
			imgZONE.Visible = false;

			// A failed read returns false at once, skipping the input section and any pending
			// write, and ends the polling loop.
			if (m_pParent.GetOutState(Out))
			{
				// nOutVal ends up equal to Out[0]. For example, 0xA5 lights 128, 32, 4 and 1 and
				// gives 165, which is shown as "165" or "A5".
				if ((Out[0] & 0x80) > 0)
				{
					imgOutputP128.Visible = true;
					nOutVal += 128;
				}
				if ((Out[0] & 0x40) > 0)
				{
					imgOutputP64.Visible = true;
					nOutVal += 64;
				}
				if ((Out[0] & 0x20) > 0)
				{
					imgOutputP32.Visible = true;
					nOutVal += 32;
				}
				if ((Out[0] & 0x10) > 0)
				{
					imgOutputP16.Visible = true;
					nOutVal += 16;
				}
				if ((Out[0] & 0x8) > 0)
				{
					imgOutputP8.Visible = true;
					nOutVal += 8;
				}
				if ((Out[0] & 0x4) > 0)
				{
					imgOutputP4.Visible = true;
					nOutVal += 4;
				}
				if ((Out[0] & 0x2) > 0)
				{
					imgOutputP2.Visible = true;
					nOutVal += 2;
				}
				if ((Out[0] & 0x1) > 0)
				{
					imgOutputP1.Visible = true;
					nOutVal += 1;
				}

				if ((Out[1] & 0x40) > 0)
				{
					imgALMRDY.Visible = true;
				}
				if ((Out[1] & 0x20) > 0)
				{
					imgHOLD.Visible = true;
				}
				if ((Out[1] & 0x10) > 0)
				{
					imgMOVE.Visible = true;
				}
				if ((Out[1] & 0x8) > 0)
				{
					imgINP.Visible = true;
				}
				if ((Out[1] & 0x4) > 0)
				{
					imgHEND.Visible = true;
				}
				if ((Out[1] & 0x2) > 0)
				{
					imgMODE.Visible = true;
				}
				if ((Out[1] & 0x1) > 0)
				{
					imgZONE.Visible = true;
				}

				if (optDecOut.Checked)
				{
					lblValueOut.Text = nOutVal.ToString();
				}
				else
				{
					// The hex format has no padding or prefix, so 10 shows as "A".
					lblValueOut.Text = nOutVal.ToString("X");
				}
			}
			else
			{
				return bRet;
			}


			// Input icons are reset only after the output read has succeeded.
			imgInputP128.Visible = false;
			imgInputP64.Visible = false;
			imgInputP32.Visible = false;
			imgInputP16.Visible = false;
			imgInputP8.Visible = false;
			imgInputP4.Visible = false;
			imgInputP2.Visible = false;
			imgInputP1.Visible = false;
			imgJVEL.Visible = false;
			imgRES.Visible = false;
			imgSTB.Visible = false;
			imgSTOP.Visible = false;
			imgHOME.Visible = false;
			imgTEACH.Visible = false;
			imgJOGP.Visible = false;
			imgJOGM.Visible = false;
			imgSO.Visible = false;
			imgLS.Visible = false;

			if (m_pParent.GetInState(In))
			{
				// In[0] bits 0x8 to 0x1 weigh 128 to 16 and In[1] bits weigh 8 to 1. For example,
				// In[0]=0x5 and In[1]=0x3 give 64+16+2+1 = 83, shown as "83" or "53".
				if ((In[0] & 0x8) > 0)
				{
					imgInputP128.Visible = true;
					nInVal += 128;
				}
				if ((In[0] & 0x4) > 0)
				{
					imgInputP64.Visible = true;
					nInVal += 64;
				}
				if ((In[0] & 0x2) > 0)
				{
					imgInputP32.Visible = true;
					nInVal += 32;
				}
				if ((In[0] & 0x1) > 0)
				{
					imgInputP16.Visible = true;
					nInVal += 16;
				}
				if ((In[1] & 0x8) > 0)
				{
					imgInputP8.Visible = true;
					nInVal += 8;
				}
				if ((In[1] & 0x4) > 0)
				{
					imgInputP4.Visible = true;
					nInVal += 4;
				}
				if ((In[1] & 0x2) > 0)
				{
					imgInputP2.Visible = true;
					nInVal += 2;
				}
				if ((In[1] & 0x1) > 0)
				{
					imgInputP1.Visible = true;
					nInVal += 1;
				}
				if ((In[2] & 0x8) > 0)
				{
					imgJVEL.Visible = true;
				}
				if ((In[2] & 0x4) > 0)
				{
					imgRES.Visible = true;
				}
				if ((In[2] & 0x2) > 0)
				{
					imgSTB.Visible = true;
				}
				if ((In[2] & 0x1) > 0)
				{
					imgSTOP.Visible = true;
				}
				if ((In[3] & 0x8) > 0)
				{
					imgHOME.Visible = true;
				}
				if ((In[3] & 0x4) > 0)
				{
					imgTEACH.Visible = true;
				}
				if ((In[3] & 0x2) > 0)
				{
					imgJOGM.Visible = true;
				}
				if ((In[3] & 0x1) > 0)
				{
					imgJOGP.Visible = true;
				}
				if ((In[4] & 0x2) > 0)
				{
					imgSO.Visible = true;
				}
				if ((In[4] & 0x1) > 0)
				{
					imgLS.Visible = true;
				}
				if (optDecIn.Checked)
				{
					lblValueIn.Text = nInVal.ToString();
				}
				else
				{
					lblValueIn.Text = nInVal.ToString("X");
				}
			}
			else
			{
				return bRet;
			}

			//書き込み処理
			if (m_bUpdateFlg)
			{
				// Out still holds the bytes just read, so only the requested bit changes before
				// the whole two-byte array is written back.
				if (!m_bFlg)
				{
					// XOR with 0xFF inverts the mask within one byte. Clearing 0x80 from 0xA5
					// gives 0xA5 & 0x7F = 0x25.
					Out[m_nPort] &= (byte)(0xFF ^ m_nBit);
				}
				else
				{
					Out[m_nPort] |= m_nBit;
				}

				// On failure the method returns before clearing the pending flag, and the false
				// result ends the polling loop.
				if (!m_pParent.SetOutState(Out))
				{
					return bRet;
				}

				// Cleared only after a successful write, so each request is applied once.
				m_bUpdateFlg = false;
			}

			bRet = true;
			return bRet;
		}

		/// <summary>
		/// Only records the request; it is applied on the next poll. A second call before that
		/// overwrites the first, so only the last request takes effect. The port index must be 0 or
		/// 1, because the output array has two elements.
		/// </summary>
		public void UpdateOutData(int p_nPort, byte p_nBitMask, bool p_bFlg)
		{
			m_nPort = p_nPort;
			m_nBit = p_nBitMask;
			this.m_bFlg = p_bFlg;
			m_bUpdateFlg = true;
		}

		/// <summary>
		/// Handlers on the lit icons pass false, which clears the bit. Port 0 takes the numbered
		/// bits, and port 1 takes the status bits, as in the ALMRDY to ZONE handlers below.
		/// </summary>
		private void imgOutputP128_DoubleClick(System.Object eventSender, System.EventArgs eventArgs)
		{
			UpdateOutData(0, 0x80, false);
		}

		private void imgOutputP64_DoubleClick(System.Object eventSender, System.EventArgs eventArgs)
		{
			UpdateOutData(0, 0x40, false);
		}

		private void imgOutputP32_DoubleClick(System.Object eventSender, System.EventArgs eventArgs)
		{
			UpdateOutData(0, 0x20, false);
		}

		private void imgOutputP16_DoubleClick(System.Object eventSender, System.EventArgs eventArgs)
		{
			UpdateOutData(0, 0x10, false);
		}

		private void imgOutputP8_DoubleClick(System.Object eventSender, System.EventArgs eventArgs)
		{
			UpdateOutData(0, 0x8, false);
		}

		private void imgOutputP4_DoubleClick(System.Object eventSender, System.EventArgs eventArgs)
		{
			UpdateOutData(0, 0x4, false);
		}

		private void imgOutputP2_DoubleClick(System.Object eventSender, System.EventArgs eventArgs)
		{
			UpdateOutData(0, 0x2, false);
		}

		private void imgOutputP1_DoubleClick(System.Object eventSender, System.EventArgs eventArgs)
		{
			UpdateOutData(0, 0x1, false);
		}

		private void imgALMRDY_DoubleClick(System.Object eventSender, System.EventArgs eventArgs)
		{
			UpdateOutData(1, 0x40, false);
		}

		private void imgHOLD_DoubleClick(System.Object eventSender, System.EventArgs eventArgs)
		{
			UpdateOutData(1, 0x20, false);
		}

		private void imgMOVE_DoubleClick(System.Object eventSender, System.EventArgs eventArgs)
		{
			UpdateOutData(1, 0x10, false);
		}

		private void imgINP_DoubleClick(System.Object eventSender, System.EventArgs eventArgs)
		{
			UpdateOutData(1, 0x8, false);
		}

		private void imgHEND_DoubleClick(System.Object eventSender, System.EventArgs eventArgs)
		{
			UpdateOutData(1, 0x4, false);
		}

		private void imgMODE_DoubleClick(System.Object eventSender, System.EventArgs eventArgs)
		{
			UpdateOutData(1, 0x2, false);
		}

		private void imgZONE_DoubleClick(System.Object eventSender, System.EventArgs eventArgs)
		{
			UpdateOutData(1, 0x1, false);
		}

		/// <summary>
		/// Handlers on the W icons pass true, which sets the same port and mask that the matching
		/// lit icon clears.
		/// </summary>
		private void imgOutputP128W_DoubleClick(System.Object eventSender, System.EventArgs eventArgs)
		{
			UpdateOutData(0, 0x80, true);
		}

		private void imgOutputP64W_DoubleClick(System.Object eventSender, System.EventArgs eventArgs)
		{
			UpdateOutData(0, 0x40, true);
		}

		private void imgOutputP32W_DoubleClick(System.Object eventSender, System.EventArgs eventArgs)
		{
			UpdateOutData(0, 0x20, true);
		}

		private void imgOutputP16W_DoubleClick(System.Object eventSender, System.EventArgs eventArgs)
		{
			UpdateOutData(0, 0x10, true);
		}

		private void imgOutputP8W_DoubleClick(System.Object eventSender, System.EventArgs eventArgs)
		{
			UpdateOutData(0, 0x8, true);
		}

		private void imgOutputP4W_DoubleClick(System.Object eventSender, System.EventArgs eventArgs)
		{
			UpdateOutData(0, 0x4, true);
		}

		private void imgOutputP2W_DoubleClick(System.Object eventSender, System.EventArgs eventArgs)
		{
			UpdateOutData(0, 0x2, true);
		}

		private void imgOutputP1W_DoubleClick(System.Object eventSender, System.EventArgs eventArgs)
		{
			UpdateOutData(0, 0x1, true);
		}

		private void imgALMRDYW_DoubleClick(System.Object eventSender, System.EventArgs eventArgs)
		{
			UpdateOutData(1, 0x40, true);
		}

		private void imgHOLDW_DoubleClick(System.Object eventSender, System.EventArgs eventArgs)
		{
			UpdateOutData(1, 0x20, true);
		}

		private void imgMOVEW_DoubleClick(System.Object eventSender, System.EventArgs eventArgs)
		{
			UpdateOutData(1, 0x10, true);
		}

		private void imgINPW_DoubleClick(System.Object eventSender, System.EventArgs eventArgs)
		{
			UpdateOutData(1, 0x8, true);
		}

		private void imgHENDW_DoubleClick(System.Object eventSender, System.EventArgs eventArgs)
		{
			UpdateOutData(1, 0x4, true);
		}

		private void imgMODEW_DoubleClick(System.Object eventSender, System.EventArgs eventArgs)
		{
			UpdateOutData(1, 0x2, true);
		}

		private void imgZONEW_DoubleClick(System.Object eventSender, System.EventArgs eventArgs)
		{
			UpdateOutData(1, 0x1, true);
		}
	}
}
