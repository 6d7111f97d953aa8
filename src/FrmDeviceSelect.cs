/*
 * Lets the user pick an actuator model in a dialog through three dependent combo boxes (size, then
 * speed, then stroke), all drawn from one of two global lists in Common: the new-type list or the
 * old-type list. On load, DispDeviceList sets the radios and selections from the indices stored in
 * Common.g_DeviceData. Switching between the new and old radio buttons calls ChangeDeviceList,
 * which rebuilds the combos from the other list starting at its first entries. Each
 * SelectedIndexChanged handler refills the combo below it, and the stroke handler shows or hides
 * the PG and wide-slider check boxes and stores their availability in Tag. m_bDispData keeps the
 * radio handler from rebuilding while DispDeviceList sets the radios in code.
 */
using System;
using System.Drawing;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;
using C1.Win.C1FlexGrid;

namespace XA_PTC1
{
	/// <summary>
	/// 機種選択画面のFormクラスです
	/// </summary>
	public class FrmDeviceSelect : System.Windows.Forms.Form
	{
        #region ■フィールド

        //データ表示中フラグ
		private bool m_bDispData;

		#endregion

		#region □Windows フォーム デザイナで生成されたコード 

        private System.ComponentModel.IContainer components = null;
		public System.Windows.Forms.Button btnOK;
		public System.Windows.Forms.Button btnCancel;
        public System.Windows.Forms.ComboBox cmbDeviceStroke;
		public System.Windows.Forms.ComboBox cmbDeviceSpeed;
		public System.Windows.Forms.ComboBox cmbDeviceSize;
		public System.Windows.Forms.CheckBox chkDevPgUse;
		public System.Windows.Forms.Label lblDeviceStroke;
		public System.Windows.Forms.Label lblDeviceSpeed;
		public System.Windows.Forms.Label lblDeviceSize;
		public System.Windows.Forms.Label lblDeviceSetumei;
		public CheckBox chkWideSlider;
		private GroupBox groupBox1;
		private RadioButton rdoOldType;
		private RadioButton rdoNewType;
		private GroupBox groupOldType;
		private RadioButton rdoVertical;
		private RadioButton rdoHorizontal;

		#endregion
		//*****************************************************************************
		//機　能　説　明：戻り値　アクチュエータの種類

		//引　　　　　数：なし

		//作　　　　　成：２００６／　０２．２２

		//変　　　　　更：

		//*****************************************************************************
		public int ActType 
		{
			get
			{
				// Starts as New and then follows the radios: New when the new-type radio is
				// checked, otherwise Horizontal or Vertical within the old type. Vertical is the
				// fallback whenever neither New nor Horizontal is checked.
				Common.ActuatorTypeList p_rtn = Common.ActuatorTypeList.New;
				if (rdoNewType.Checked)
				{
					p_rtn = Common.ActuatorTypeList.New;
				}
				else if (rdoHorizontal.Checked)
				{
					p_rtn = Common.ActuatorTypeList.Old_Horizontal;
				}
				else
				{
					p_rtn = Common.ActuatorTypeList.Old_Vertical;
				}
				// Returned as an int so it can be compared directly with
				// Common.g_DeviceData.nActuatorKind, as the load code does.
				return (int)p_rtn;
			}
		}
		//*****************************************************************************
		//機　能　説　明：戻り値　機種サイズ

		//　　　　　　　　選択されたインデックスを戻し値として返す。

		//引　　　　　数：なし

		//作　　　　　成：２００６／　０２．２２

		//変　　　　　更：

		//*****************************************************************************
		public int ActSize
		{
			get
			{
				// This index points into whichever list the radios currently select; it is -1 when
				// the combo has no selection.
				return cmbDeviceSize.SelectedIndex;
			}
		}
		//*****************************************************************************
		//機　能　説　明：戻り値　速度

		//　　　　　　　　選択されたインデックスを戻し値として返す。

		//引　　　　　数：なし

		//作　　　　　成：２００６／　０２．２２

		//変　　　　　更：

		//*****************************************************************************
		public int Speed
		{
			get
			{
				return cmbDeviceSpeed.SelectedIndex;
			}
		}
		//*****************************************************************************
		//機　能　説　明：戻り値　ストローク

		//　　　　　　　　選択されたインデックスを戻し値として返す。

		//引　　　　　数：なし

		//作　　　　　成：２００６／　０２．２２

		//変　　　　　更：

		//*****************************************************************************
		public int Stroke
		{
			get
			{
				return cmbDeviceStroke.SelectedIndex;
			}
		}
		//*****************************************************************************
		//機　能　説　明：戻り値　エンコーダ使用


		//引　　　　　数：なし

		//作　　　　　成：２００６／　０２．２２

		//変　　　　　更：

		//*****************************************************************************
		public bool Encoder
		{
			get
			{
				// The Tag is unboxed as an int, and the stroke combo handler writes that value.
				// The result is true only when the selected detail supports PG (Tag 1) and the box
				// is checked, so a box that is checked but hidden returns false.
				return ((int)chkDevPgUse.Tag == 1 && chkDevPgUse.Checked == true);
			}
		}
		//*****************************************************************************
		//機　能　説　明：戻り値　ワイドスライダ用

		//　　　　　　　　
		//引　　　　　数：なし

		//作　　　　　成：２００６－１１－１５

		//変　　　　　更：

		//*****************************************************************************
		public bool WideSlider
		{
			get
			{
				// Works like Encoder: the stroke handler sets the Tag to the detail's nWideSlider,
				// and only a value of 1 together with a checked box returns true.
				return ((int)chkWideSlider.Tag == 1 && chkWideSlider.Checked == true);
			}
		}
		//*****************************************************************************
		//機　能　説　明：コンストラクタ処理

		//引　　　　　数：なし

		//戻　　り　値：なし

		//作　　　　　成：2006/02/21

		//変　　　　　更：

		//*****************************************************************************
		public FrmDeviceSelect()
		{
			//
			// Windows フォーム デザイナ サポートに必要です。
			//
			InitializeComponent();
		}
		//*****************************************************************************
		//機　能　説　明：フォームロード時処理

		//引　　　　　数：なし

		//戻　　り　値：なし

		//作　　　　　成：2006/02/21

		//変　　　　　更：

		//*****************************************************************************
		private void FrmDeviceSelect_Load(object sender, System.EventArgs e)
		{
			// The shared form setup runs first, and the device list is chosen after it.
			Common.InitFormDisp(this);
			// Both Old_Horizontal and Old_Vertical fall to the else branch and use the old-type
			// list.
			if (Common.g_DeviceData.nActuatorKind == (int)Common.ActuatorTypeList.New)
			{
				DispDeviceList(Common.g_arrNewDeviceList);
			}
			else
			{
				DispDeviceList(Common.g_arrOldDeviceList);
			}
		}

		private void rdoOldType_CheckedChanged(object sender, EventArgs e)
		{
			// The handler is wired only to rdoOldType, but the two radios share a group, so it
			// also fires when the user switches back to new. The old-type sub-options are enabled
			// only while old is selected.
			groupOldType.Enabled = rdoOldType.Checked;
			// While DispDeviceList is setting the radios, this skip keeps the stored selection
			// from being replaced by ChangeDeviceList's first-entry reset.
			if (m_bDispData == false)
			{
				if (rdoOldType.Checked == true)
				{
					ChangeDeviceList(Common.g_arrOldDeviceList);
				}
				else if (rdoNewType.Checked == true)
				{
					ChangeDeviceList(Common.g_arrNewDeviceList);
				}
			}
		}
		//*****************************************************************************
		//機　能　説　明：機種コンボ選択変更時

		//引　　　　　数：なし

		//戻　　り　値：なし

		//作　　　　　成：2006/02/27

		//変　　　　　更：

		//*****************************************************************************
		private void cmbDeviceSize_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			int i;
			int p_nInd;
            // The list must be the one used to fill cmbDeviceSize; otherwise the index would point
            // at an entry of the other list.
            ArrayList p_DeviceList = Common.g_arrNewDeviceList;
			if (rdoOldType.Checked == true)
			{
				p_DeviceList = Common.g_arrOldDeviceList;
			}
			p_nInd = cmbDeviceSize.SelectedIndex;
			// Guards against -1, which occurs while Items is being cleared and refilled, and
			// against an index past the end of the list.
			if (0 <= p_nInd && p_nInd < p_DeviceList.Count)
			{
				Common.DeviceSize p_Size = new Common.DeviceSize();
				Common.DeviceSpeed p_Speed = new Common.DeviceSpeed();
				p_Size = (Common.DeviceSize)p_DeviceList[p_nInd];
				cmbDeviceSpeed.Items.Clear();
				for (i = 0; i < p_Size.arrSpeedList.Count; i++)
				{
					p_Speed = (Common.DeviceSpeed)p_Size.arrSpeedList[i];
					cmbDeviceSpeed.Items.Add(p_Speed.strSpeed);
				}
				// Setting the index raises cmbDeviceSpeed_SelectedIndexChanged, which in turn
				// refills the stroke combo, so the whole cascade updates from a single size
				// change.
				cmbDeviceSpeed.SelectedIndex = 0;
			}
		}

		//*****************************************************************************
		//機　能　説　明：機種コンボ選択変更時

		//引　　　　　数：なし

		//戻　　り　値：なし

		//作　　　　　成：2006/02/27

		//変　　　　　更：

		//*****************************************************************************
		private void cmbDeviceSpeed_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			int i;
			int p_nIndSize;
			int p_nIndSpeed;

            ArrayList p_DeviceList = Common.g_arrNewDeviceList;
			if (rdoOldType.Checked == true)
			{
				p_DeviceList = Common.g_arrOldDeviceList;
			}

			p_nIndSize = cmbDeviceSize.SelectedIndex;
			p_nIndSpeed = cmbDeviceSpeed.SelectedIndex;

			if (0 <= p_nIndSize && p_nIndSize < p_DeviceList.Count)
			{    
				Common.DeviceSize p_Size = new Common.DeviceSize();
				Common.DeviceSpeed p_Speed = new Common.DeviceSpeed();
				Common.DeviceDetail p_Detail = new Common.DeviceDetail();
				cmbDeviceStroke.Items.Clear();
				p_Size = (Common.DeviceSize)p_DeviceList[p_nIndSize];
				// The speed index is not range-checked here. It relies on the speed combo having
				// just been filled from this same size entry.
				p_Speed = (Common.DeviceSpeed)p_Size.arrSpeedList[p_nIndSpeed];
				for (i = 0; i < p_Speed.arrDetailList.Count; i++)
				{
					p_Detail = (Common.DeviceDetail)p_Speed.arrDetailList[i];
					cmbDeviceStroke.Items.Add(p_Detail.nStroke.ToString());
				}
				// This raises the stroke handler, which updates the visibility of the check boxes
				// for the first stroke.
				cmbDeviceStroke.SelectedIndex = 0;
			}
		}

		//*****************************************************************************
		//機　能　説　明：機種コンボ選択変更時

		//引　　　　　数：なし

		//戻　　り　値：なし

		//作　　　　　成：2006/02/27

		//変　　　　　更：

		//*****************************************************************************
		private void cmbDeviceStroke_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			int p_nIndSize = cmbDeviceSize.SelectedIndex;
			int p_nIndSpeed = cmbDeviceSpeed.SelectedIndex;
			int p_nIndStroke = cmbDeviceStroke.SelectedIndex;

            ArrayList p_DeviceList = Common.g_arrNewDeviceList;
			if (rdoOldType.Checked == true)
			{
				p_DeviceList = Common.g_arrOldDeviceList;
			}

			if (0 <= p_nIndSize && p_nIndSize < p_DeviceList.Count)
			{    
				Common.DeviceSize p_Size = new Common.DeviceSize();
				Common.DeviceSpeed p_Speed = new Common.DeviceSpeed();
				Common.DeviceDetail p_Detail = new Common.DeviceDetail();
				p_Size = (Common.DeviceSize)p_DeviceList[p_nIndSize];
				p_Speed = (Common.DeviceSpeed)p_Size.arrSpeedList[p_nIndSpeed];
				// The chosen detail decides which optional check boxes the user sees.
				p_Detail = (Common.DeviceDetail)p_Speed.arrDetailList[p_nIndStroke];
				chkDevPgUse.Visible = p_Detail.bPgType;
				// Convert.ToInt32 turns true into 1 and false into 0, the value the Encoder
				// property compares against.
				chkDevPgUse.Tag = System.Convert.ToInt32(p_Detail.bPgType);
				chkWideSlider.Visible = (p_Detail.nWideSlider == 1);
				// The raw value is stored, and WideSlider treats only 1 as available.
				chkWideSlider.Tag = p_Detail.nWideSlider;
			}
		}

		//*****************************************************************************
		//機　能　説　明：機種コンボボックスキー押下時

		//引　　　　　数：なし

		//戻　　り　値：なし

		//作　　　　　成：2006/02/21

		//変　　　　　更：

		//*****************************************************************************
		private void cmbDeviceSize_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			// InitializeComponent wires this handler to all three combos and both check boxes, so
			// pressing Enter in any of them acts as OK.
			if (e.KeyData == Keys.Return)
			{
				btnOK_Click(sender, e);
			}
		}
		//*****************************************************************************
		//機　能　説　明：OK処理

		//引　　　　　数：なし

		//戻　　り　値：なし

		//作　　　　　成：2006/02/21

		//変　　　　　更：

		//*****************************************************************************
		private void btnOK_Click(object sender, System.EventArgs e)
		{
			// Setting DialogResult on a form shown modally closes it, and the caller receives OK.
			DialogResult = DialogResult.OK;
		}
		//*****************************************************************************
		//機　能　説　明：CANCEL処理

		//引　　　　　数：なし

		//戻　　り　値：なし

		//作　　　　　成：2006/02/21

		//変　　　　　更：

		//*****************************************************************************
		private void btnCancel_Click(object sender, System.EventArgs e)
		{
			// The designer also assigns DialogResult.Cancel to btnCancel itself.
			DialogResult = DialogResult.Cancel;
		}
		//*****************************************************************************
		//機　能　説　明：画面にデバイス一覧を表示する

		//引　　　　　数：p_arrList 機種リストの首位アドレス

		//戻　　り　値：なし

		//作　　　　　成：2006/02/21

		//変　　　　　更：

		//*****************************************************************************
		public void DispDeviceList(ArrayList p_arrList)
		{
			int i;
			int j;
			int p_nInd = 0;
			// An empty list leaves every combo and radio untouched.
			if (p_arrList.Count > 0)
			{
				Common.DeviceSize p_Size = new Common.DeviceSize();
				Common.DeviceSpeed p_Speed = new Common.DeviceSpeed();
				Common.DeviceDetail p_Detail = new Common.DeviceDetail();
				// Raised before the radios change so that rdoOldType_CheckedChanged skips its
				// rebuild.
				m_bDispData = true;
				// Each branch unchecks the losing radio before checking the winner, so the state
				// matches the stored actuator kind.
				if(Common.g_DeviceData.nActuatorKind == (int)Common.ActuatorTypeList.New)
				{
					rdoOldType.Checked = false;
					rdoNewType.Checked = true;
				}
				else
				{
					rdoNewType.Checked = false;
					rdoOldType.Checked = true;
					if (Common.g_DeviceData.nActuatorKind == (int)Common.ActuatorTypeList.Old_Horizontal)
					{
						rdoVertical.Checked = false;
						rdoHorizontal.Checked = true;
					}
					else
					{
						rdoHorizontal.Checked = false;
						rdoVertical.Checked = true;
					}
				}
				// Cleared before the combos are filled, so later radio clicks by the user rebuild
				// the lists again.
				m_bDispData = false;
				//コンボにアイテムをセット
				cmbDeviceSize.Items.Clear();
				for (i = 0; i < p_arrList.Count; i++)
				{
					p_Size = (Common.DeviceSize)p_arrList[i];
					cmbDeviceSize.Items.Add(p_Size.strSize);
					// The stored index is used only if it falls within the list; otherwise the
					// selection stays at 0. For example, a stored nDevSize of 5 with three sizes
					// selects the first size.
					if (i == Common.g_DeviceData.nDevSize)
					{
						p_nInd = i;
					}
				}
				//表示
				cmbDeviceSize.SelectedIndex = p_nInd;
				// Setting SelectedIndex above has already raised the size handler, which filled
				// the speed combo at index 0. The lines below clear and refill it so that the
				// stored speed index can be applied.
				p_Size = (Common.DeviceSize) p_arrList[p_nInd];
				p_nInd = 0;
				cmbDeviceSpeed.Items.Clear();
				for (i = 0; i < p_Size.arrSpeedList.Count; i++)
				{
					p_Speed = (Common.DeviceSpeed) p_Size.arrSpeedList[i];
					cmbDeviceSpeed.Items.Add(p_Speed.strSpeed);
					if (i == Common.g_DeviceData.nDevSpeed)
					{
						p_nInd = i;
					}
				}
				//表示
				cmbDeviceSpeed.SelectedIndex = p_nInd;
				// The same two-pass refill happens here: the speed handler already filled the
				// stroke combo, and this pass reselects the stored stroke, which in turn sets the
				// check box visibility.
				p_Speed = (Common.DeviceSpeed)p_Size.arrSpeedList[p_nInd];
				p_nInd = 0;
				cmbDeviceStroke.Items.Clear();
				for (j = 0; j < p_Speed.arrDetailList.Count; j++)
				{
					p_Detail = (Common.DeviceDetail)p_Speed.arrDetailList[j];
					cmbDeviceStroke.Items.Add(p_Detail.nStroke.ToString());
					if (j == Common.g_DeviceData.nDevStroke)
					{
						p_nInd = j;
					}
				}
				//表示
				cmbDeviceStroke.SelectedIndex = p_nInd;
				// Only the checked state comes from the stored nWithPG (1 means checked);
				// visibility is decided by the stroke handler.
				chkDevPgUse.Checked = (Common.g_DeviceData.nWithPG == 1 ? true : false);
			}
		}

		/// <summary>
		/// Fills the combos like DispDeviceList but ignores the stored indices and leaves the
		/// radios alone; it is used when the user switches between new and old type.
		/// </summary>
		public void ChangeDeviceList(ArrayList p_arrList)
		{
			int i;
			int j;
			// p_nInd is never changed, so the size, speed and stroke selections all land on the
			// first entry of each level.
			int p_nInd = 0;
			if (p_arrList.Count > 0)
			{
				Common.DeviceSize p_Size = new Common.DeviceSize();
				Common.DeviceSpeed p_Speed = new Common.DeviceSpeed();
				Common.DeviceDetail p_Detail = new Common.DeviceDetail();

				cmbDeviceSize.Items.Clear();
				for(i=0;i<p_arrList.Count;i++)
				{
					p_Size = (Common.DeviceSize)p_arrList[i];
					cmbDeviceSize.Items.Add(p_Size.strSize);
				}
				//表示
				cmbDeviceSize.SelectedIndex = p_nInd;
				p_Size = (Common.DeviceSize)p_arrList[p_nInd];
				cmbDeviceSpeed.Items.Clear();
				for(i=0;i<p_Size.arrSpeedList.Count;i++)
				{
					p_Speed = (Common.DeviceSpeed)p_Size.arrSpeedList[i];
					cmbDeviceSpeed.Items.Add(p_Speed.strSpeed);
				}
				//表示
				cmbDeviceSpeed.SelectedIndex = p_nInd;
				p_Speed = (Common.DeviceSpeed)p_Size.arrSpeedList[p_nInd];
				cmbDeviceStroke.Items.Clear();
				for(j=0;j<p_Speed.arrDetailList.Count;j++)
				{
					p_Detail = (Common.DeviceDetail)p_Speed.arrDetailList[j];
					cmbDeviceStroke.Items.Add(p_Detail.nStroke.ToString());
				}
				//表示
				cmbDeviceStroke.SelectedIndex = p_nInd;
				// Even after switching lists, the PG checked state is still taken from the stored
				// device data.
				chkDevPgUse.Checked = (Common.g_DeviceData.nWithPG == 1 ? true : false);
			}
		}

		//*****************************************************************************
		//機　能　説　明：破棄処理

		//引　　　　　数：なし

		//戻　　り　値：なし

		//作　　　　　成：

		//変　　　　　更：

		//*****************************************************************************
		protected override void Dispose(bool disposing)
		{

			// Managed components are released only on an explicit dispose, not during
			// finalization; the base class then releases the form's own resources.
			if (disposing)
			{
				if (components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);

		}

		#region Windows フォーム デザイナで生成されたコード 
		//*****************************************************************************
		//機　能　説　明：画面初期化処理

		//引　　　　　数：なし

		//戻　　り　値：なし

		//作　　　　　成：

		//変　　　　　更：

		//*****************************************************************************
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmDeviceSelect));
			this.btnOK = new System.Windows.Forms.Button();
			this.chkDevPgUse = new System.Windows.Forms.CheckBox();
			this.btnCancel = new System.Windows.Forms.Button();
			this.cmbDeviceStroke = new System.Windows.Forms.ComboBox();
			this.cmbDeviceSpeed = new System.Windows.Forms.ComboBox();
			this.cmbDeviceSize = new System.Windows.Forms.ComboBox();
			this.lblDeviceStroke = new System.Windows.Forms.Label();
			this.lblDeviceSpeed = new System.Windows.Forms.Label();
			this.lblDeviceSize = new System.Windows.Forms.Label();
			this.lblDeviceSetumei = new System.Windows.Forms.Label();
			this.chkWideSlider = new System.Windows.Forms.CheckBox();
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.groupOldType = new System.Windows.Forms.GroupBox();
			rdoVertical = new System.Windows.Forms.RadioButton(); 
			rdoHorizontal = new System.Windows.Forms.RadioButton();
			rdoOldType = new System.Windows.Forms.RadioButton();
			rdoNewType = new System.Windows.Forms.RadioButton();
			this.groupBox1.SuspendLayout();
			this.groupOldType.SuspendLayout();
			this.SuspendLayout();
			// 
			// btnOK
			// 
            this.btnOK.BackColor = System.Drawing.SystemColors.Control;
            this.btnOK.Cursor = System.Windows.Forms.Cursors.Default;
            this.btnOK.ForeColor = System.Drawing.SystemColors.ControlText;
            this.btnOK.Location = new System.Drawing.Point(147, 242);
            this.btnOK.Name = "btnOK";
            this.btnOK.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.btnOK.Size = new System.Drawing.Size(73, 33);
            this.btnOK.TabIndex = 0;
            this.btnOK.Tag = "1403";
            this.btnOK.Text = "OK";
            this.btnOK.UseVisualStyleBackColor = false;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
			// 
			// chkDevPgUse
			// 
            this.chkDevPgUse.BackColor = System.Drawing.SystemColors.Control;
            this.chkDevPgUse.Cursor = System.Windows.Forms.Cursors.Default;
            this.chkDevPgUse.ForeColor = System.Drawing.SystemColors.ControlText;
            this.chkDevPgUse.Location = new System.Drawing.Point(10, 237);
            this.chkDevPgUse.Name = "chkDevPgUse";
            this.chkDevPgUse.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.chkDevPgUse.Size = new System.Drawing.Size(97, 18);
            this.chkDevPgUse.TabIndex = 6;
            this.chkDevPgUse.Tag = "1413";
            this.chkDevPgUse.Text = "PG付き";
            this.chkDevPgUse.UseVisualStyleBackColor = false;
            this.chkDevPgUse.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cmbDeviceSize_KeyDown);
			// 
			// btnCancel
			// 
            this.btnCancel.BackColor = System.Drawing.SystemColors.Control;
            this.btnCancel.Cursor = System.Windows.Forms.Cursors.Default;
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.ForeColor = System.Drawing.SystemColors.ControlText;
            this.btnCancel.Location = new System.Drawing.Point(231, 242);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.btnCancel.Size = new System.Drawing.Size(73, 33);
            this.btnCancel.TabIndex = 1;
            this.btnCancel.Tag = "1404";
            this.btnCancel.Text = "キャンセル";
            this.btnCancel.UseVisualStyleBackColor = false;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
			// 
			// cmbDeviceStroke
			// 
            this.cmbDeviceStroke.BackColor = System.Drawing.SystemColors.Window;
            this.cmbDeviceStroke.Cursor = System.Windows.Forms.Cursors.Default;
            this.cmbDeviceStroke.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbDeviceStroke.Font = new System.Drawing.Font("ＭＳ Ｐゴシック", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.cmbDeviceStroke.ForeColor = System.Drawing.SystemColors.WindowText;
            this.cmbDeviceStroke.Location = new System.Drawing.Point(219, 197);
            this.cmbDeviceStroke.Name = "cmbDeviceStroke";
            this.cmbDeviceStroke.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.cmbDeviceStroke.Size = new System.Drawing.Size(84, 27);
            this.cmbDeviceStroke.TabIndex = 5;
            this.cmbDeviceStroke.SelectedIndexChanged += new System.EventHandler(this.cmbDeviceStroke_SelectedIndexChanged);
            this.cmbDeviceStroke.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cmbDeviceSize_KeyDown);
			// 
			// cmbDeviceSpeed
			// 
            this.cmbDeviceSpeed.BackColor = System.Drawing.SystemColors.Window;
            this.cmbDeviceSpeed.Cursor = System.Windows.Forms.Cursors.Default;
            this.cmbDeviceSpeed.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbDeviceSpeed.Font = new System.Drawing.Font("ＭＳ Ｐゴシック", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.cmbDeviceSpeed.ForeColor = System.Drawing.SystemColors.WindowText;
            this.cmbDeviceSpeed.Location = new System.Drawing.Point(118, 197);
            this.cmbDeviceSpeed.Name = "cmbDeviceSpeed";
            this.cmbDeviceSpeed.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.cmbDeviceSpeed.Size = new System.Drawing.Size(77, 27);
            this.cmbDeviceSpeed.TabIndex = 4;
            this.cmbDeviceSpeed.SelectedIndexChanged += new System.EventHandler(this.cmbDeviceSpeed_SelectedIndexChanged);
            this.cmbDeviceSpeed.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cmbDeviceSize_KeyDown);
			// 
			// cmbDeviceSize
			// 
            this.cmbDeviceSize.BackColor = System.Drawing.SystemColors.Window;
            this.cmbDeviceSize.Cursor = System.Windows.Forms.Cursors.Default;
            this.cmbDeviceSize.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbDeviceSize.Font = new System.Drawing.Font("ＭＳ Ｐゴシック", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.cmbDeviceSize.ForeColor = System.Drawing.SystemColors.WindowText;
            this.cmbDeviceSize.Location = new System.Drawing.Point(10, 197);
            this.cmbDeviceSize.Name = "cmbDeviceSize";
            this.cmbDeviceSize.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.cmbDeviceSize.Size = new System.Drawing.Size(84, 27);
            this.cmbDeviceSize.TabIndex = 3;
            this.cmbDeviceSize.SelectedIndexChanged += new System.EventHandler(this.cmbDeviceSize_SelectedIndexChanged);
            this.cmbDeviceSize.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cmbDeviceSize_KeyDown);
			// 
			// lblDeviceStroke
			// 
            this.lblDeviceStroke.BackColor = System.Drawing.SystemColors.Control;
            this.lblDeviceStroke.Cursor = System.Windows.Forms.Cursors.Default;
            this.lblDeviceStroke.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblDeviceStroke.Location = new System.Drawing.Point(219, 181);
            this.lblDeviceStroke.Name = "lblDeviceStroke";
            this.lblDeviceStroke.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.lblDeviceStroke.Size = new System.Drawing.Size(57, 17);
            this.lblDeviceStroke.TabIndex = 35;
            this.lblDeviceStroke.Tag = "1412";
            this.lblDeviceStroke.Text = "ストローク";
			// 
			// lblDeviceSpeed
			// 
            this.lblDeviceSpeed.BackColor = System.Drawing.SystemColors.Control;
            this.lblDeviceSpeed.Cursor = System.Windows.Forms.Cursors.Default;
            this.lblDeviceSpeed.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblDeviceSpeed.Location = new System.Drawing.Point(118, 181);
            this.lblDeviceSpeed.Name = "lblDeviceSpeed";
            this.lblDeviceSpeed.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.lblDeviceSpeed.Size = new System.Drawing.Size(57, 17);
            this.lblDeviceSpeed.TabIndex = 34;
            this.lblDeviceSpeed.Tag = "1411";
            this.lblDeviceSpeed.Text = "スピード";
			// 
			// lblDeviceSize
			// 
            this.lblDeviceSize.BackColor = System.Drawing.SystemColors.Control;
            this.lblDeviceSize.Cursor = System.Windows.Forms.Cursors.Default;
            this.lblDeviceSize.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblDeviceSize.Location = new System.Drawing.Point(10, 181);
            this.lblDeviceSize.Name = "lblDeviceSize";
            this.lblDeviceSize.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.lblDeviceSize.Size = new System.Drawing.Size(57, 17);
            this.lblDeviceSize.TabIndex = 33;
            this.lblDeviceSize.Tag = "1410";
            this.lblDeviceSize.Text = "サイズ";
			// 
			// lblDeviceSetumei
			// 
            this.lblDeviceSetumei.BackColor = System.Drawing.SystemColors.Control;
            this.lblDeviceSetumei.Cursor = System.Windows.Forms.Cursors.Default;
            this.lblDeviceSetumei.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblDeviceSetumei.Location = new System.Drawing.Point(12, 11);
            this.lblDeviceSetumei.Name = "lblDeviceSetumei";
            this.lblDeviceSetumei.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.lblDeviceSetumei.Size = new System.Drawing.Size(291, 33);
            this.lblDeviceSetumei.TabIndex = 30;
            this.lblDeviceSetumei.Tag = "1402";
            this.lblDeviceSetumei.Text = "使用するアクチュエータの機種を選択して下さい。";
			// 
			// chkWideSlider
			// 
            this.chkWideSlider.BackColor = System.Drawing.SystemColors.Control;
            this.chkWideSlider.Cursor = System.Windows.Forms.Cursors.Default;
            this.chkWideSlider.ForeColor = System.Drawing.SystemColors.ControlText;
            this.chkWideSlider.Location = new System.Drawing.Point(10, 257);
            this.chkWideSlider.Name = "chkWideSlider";
            this.chkWideSlider.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.chkWideSlider.Size = new System.Drawing.Size(97, 18);
            this.chkWideSlider.TabIndex = 7;
            this.chkWideSlider.Tag = "3072";
            this.chkWideSlider.Text = "ワイドスライダ";
            this.chkWideSlider.UseVisualStyleBackColor = false;
            this.chkWideSlider.Visible = false;
            this.chkWideSlider.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cmbDeviceSize_KeyDown);
			// 
			// groupBox1
			// 
			this.groupBox1.Controls.Add(this.groupOldType);
			this.groupBox1.Controls.Add(this.rdoOldType);
			this.groupBox1.Controls.Add(this.rdoNewType);
			this.groupBox1.Location = new System.Drawing.Point(12, 41);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(291, 126);
			this.groupBox1.TabIndex = 2;
			this.groupBox1.TabStop = false;
			this.groupBox1.Tag = "1405";
			this.groupBox1.Text = "アクチュエータ";
			// 
			// groupOldType
			// 
			this.groupOldType.Controls.Add(this.rdoVertical);
			this.groupOldType.Controls.Add(this.rdoHorizontal);
			this.groupOldType.Enabled = false;
			this.groupOldType.Location = new System.Drawing.Point(13, 66);
			this.groupOldType.Name = "groupOldType";
			this.groupOldType.Size = new System.Drawing.Size(261, 47);
			this.groupOldType.TabIndex = 2;
			this.groupOldType.TabStop = false;
			this.groupOldType.Tag = "1408";
			this.groupOldType.Text = "旧型のタイプ";
			// 
			// rdoVertical
			// 
			this.rdoVertical.AutoSize = true;
			this.rdoVertical.Location = new System.Drawing.Point(123, 20);
			this.rdoVertical.Name = "rdoVertical";
			this.rdoVertical.Size = new System.Drawing.Size(73, 16);
			this.rdoVertical.TabIndex = 1;
			this.rdoVertical.Tag = "1505";
			this.rdoVertical.Text = "垂直タイプ";
			this.rdoVertical.UseVisualStyleBackColor = true;
			// 
			// rdoHorizontal
			// 
			this.rdoHorizontal.AutoSize = true;
			this.rdoHorizontal.Checked = true;
			this.rdoHorizontal.Location = new System.Drawing.Point(14, 20);
			this.rdoHorizontal.Name = "rdoHorizontal";
			this.rdoHorizontal.Size = new System.Drawing.Size(73, 16);
			this.rdoHorizontal.TabIndex = 0;
			this.rdoHorizontal.TabStop = true;
			this.rdoHorizontal.Tag = "1504";
			this.rdoHorizontal.Text = "水平タイプ";
			this.rdoHorizontal.UseVisualStyleBackColor = true;
			// 
			// rdoOldType
			// 
			this.rdoOldType.AutoSize = true;
			this.rdoOldType.Location = new System.Drawing.Point(15, 41);
			this.rdoOldType.Name = "rdoOldType";
			this.rdoOldType.Size = new System.Drawing.Size(47, 16);
			this.rdoOldType.TabIndex = 1;
			this.rdoOldType.Tag = "1407";
			this.rdoOldType.Text = "旧型";
			this.rdoOldType.UseVisualStyleBackColor = true;
			this.rdoOldType.CheckedChanged += new System.EventHandler(this.rdoOldType_CheckedChanged);
			// 
			// rdoNewType
			// 
			this.rdoNewType.AutoSize = true;
			this.rdoNewType.Checked = true;
			this.rdoNewType.Location = new System.Drawing.Point(15, 21);
			this.rdoNewType.Name = "rdoNewType";
			this.rdoNewType.Size = new System.Drawing.Size(47, 16);
			this.rdoNewType.TabIndex = 0;
			this.rdoNewType.TabStop = true;
			this.rdoNewType.Tag = "1406";
			this.rdoNewType.Text = "標準";
			this.rdoNewType.UseVisualStyleBackColor = true;
			// 
			// FrmDeviceSelect
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(315, 286);
			this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.chkWideSlider);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.chkDevPgUse);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.cmbDeviceStroke);
            this.Controls.Add(this.cmbDeviceSpeed);
            this.Controls.Add(this.cmbDeviceSize);
            this.Controls.Add(this.lblDeviceStroke);
            this.Controls.Add(this.lblDeviceSpeed);
            this.Controls.Add(this.lblDeviceSize);
            this.Controls.Add(this.lblDeviceSetumei);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmDeviceSelect";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Tag = "1401";
            this.Text = "機種選択";
            this.Load += new System.EventHandler(this.FrmDeviceSelect_Load);
			this.groupBox1.ResumeLayout(false);
			this.groupBox1.PerformLayout();
			this.groupOldType.ResumeLayout(false);
			this.groupOldType.PerformLayout();
			this.ResumeLayout(false);
			
		}
		#endregion

	}
}
