// ComponentOne C1FlexGrid (C1.Win.C1FlexGrid) の代替 (stand-in)。
// 本物は市販品のため、WinForms の DataGridView の上に、プログラムが使うメンバーだけを実装する。
// 行・列番号は C1 と同じ: 行 0 = 固定行 (DataGridView の列ヘッダー)、列 0 = 固定列 (行ヘッダー)、
// データは行 1・列 1 から (DataGridView の行 r-1・列 c-1)。固定行・固定列は常に 1 つ。
using System;
using System.Drawing;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace C1.Win.C1FlexGrid
{
	/// <summary>
	/// This class derives from DataGridView, so every DataGridView member is also public on this
	/// grid, unlike the ComponentOne C1FlexGrid, which is not a DataGridView.
	/// </summary>
	public class C1FlexGrid : DataGridView
	{
		#region フィールド
		private RowCollection m_Rows;
		private ColumnCollection m_Cols;
		private CellStyleCollection m_Styles = new CellStyleCollection();
		private string m_strColumnInfo = "";
		private string m_strStyleInfo = "";
		private AllowSortingEnum m_AllowSorting = AllowSortingEnum.None;

		// 選択範囲のカーソルセルと反対側の端 (DataGridView の列・行。-1 = カーソルセルだけ)
		private Point m_ptSel = new Point(-1, -1);
		private bool m_bExtend = false;		// Shift + クリック中

		// 編集の確定 (ValidateEdit を通った値と、その時点のセルの値)
		private bool m_bValidated = false;
		private bool m_bDisposing = false;		// 破棄中 (列の削除でセルが移動してもイベントを出さない)
		private string m_strEditText = "";
		private object m_objBefore = null;
		#endregion

		#region イベント
		public event RowColEventHandler CellChanged;
		public event RowColEventHandler StartEdit;
		public event RangeEventHandler BeforeRowColChange;
		public event EventHandler EnterCell;
		public event KeyPressEditEventHandler KeyPressEdit;
		public event ValidateEditEventHandler ValidateEdit;
		#endregion

		public C1FlexGrid()
		{
			m_Rows = new RowCollection(this);
			m_Cols = new ColumnCollection(this);

			AllowUserToAddRows = false;
			AllowUserToDeleteRows = false;
			SelectionMode = DataGridViewSelectionMode.CellSelect;

			// C1 の既定は 10 列 × 50 行 (固定行・固定列を含む)
			m_Cols.SetCount(10);
			m_Rows.Count = 50;
		}

		#region プロパティ
		public new RowCollection Rows { get { return m_Rows; } }
		public ColumnCollection Cols { get { return m_Cols; } }
		public CellStyleCollection Styles { get { return m_Styles; } }

		// セルの値 (行 0・列 0 は見出し)
		public new object this[int row, int col]
		{
			get { return GetCell(row, col).Value; }
			set { SetData(row, col, value); }
		}

		// カーソルセル (無い時は -1)
		public int Row { get { return ToC1(CurrentCellAddress.Y); } }
		/// <summary>
		/// Row and Col are get-only here, whereas the ComponentOne grid also lets code set them to
		/// move the cursor.
		/// </summary>
		public int Col { get { return ToC1(CurrentCellAddress.X); } }

		// 選択範囲のカーソルセルと反対側の端 (Shift + 矢印・クリックで動く)
		public int RowSel { get { return GetSelection().r2; } }
		/// <summary>
		/// RowSel and ColSel are get-only too, while the ComponentOne properties can be set to
		/// extend the selection.
		/// </summary>
		public int ColSel { get { return GetSelection().c2; } }

		// 選択範囲の内容 (列はタブ、行は改行区切り)
		public string Clip
		{
			// Clip has only a getter here, whereas the ComponentOne Clip can also be set to paste
			// tab- and newline-separated text into the selection.
			get
			{
				CellRange rng = GetSelection();
				StringBuilder sb = new StringBuilder();

				if (rng.r1 < 1 || rng.c1 < 1)
				{
					return "";
				}
				int nTop = Math.Min(rng.r1, rng.r2);
				int nLeft = Math.Min(rng.c1, rng.c2);
				for (int r = nTop; r <= Math.Max(rng.r1, rng.r2); r++)
				{
					for (int c = nLeft; c <= Math.Max(rng.c1, rng.c2); c++)
					{
						sb.Append((c == nLeft) ? ((r == nTop) ? "" : "\r\n") : "\t");
						sb.Append(Convert.ToString(this[r, c]));
					}
				}
				return sb.ToString();
			}
		}

		// 編集中のテキストボックス (編集中でなければ null)
		public Control Editor { get { return IsCurrentCellInEditMode ? EditingControl : null; } }

		public bool AllowEditing
		{
			get { return !ReadOnly; }
			set { ReadOnly = !value; }
		}

		// 並べ替えは行わない (None のみ)
		public AllowSortingEnum AllowSorting
		{
			get { return m_AllowSorting; }
			set { m_AllowSorting = value; }
		}

		// デザイナの列情報 "列数,固定列数,0,0,0,既定幅,Columns:0{Width:25;Caption:"…";}\t1{…}\t"
		// 列数・既定幅と各列の Width・Caption を使う (固定列数は常に 1)
		public string ColumnInfo
		{
			get { return m_strColumnInfo; }
			set
			{
				m_strColumnInfo = value;
				string[] arrItem = value.Split(',');
				int nWk;

				if (int.TryParse(arrItem[0], out nWk))
				{
					m_Cols.SetCount(nWk);
				}
				if (arrItem.Length > 5 && int.TryParse(arrItem[5], out nWk))
				{
					for (int c = 1; c < m_Cols.Count; c++)
					{
						m_Cols[c].Width = nWk;
					}
				}
				foreach (Match mCol in Regex.Matches(value, @"(\d+)\{([^}]*)\}"))
				{
					int nCol = int.Parse(mCol.Groups[1].Value);
					if (nCol >= m_Cols.Count)
					{
						continue;
					}
					Match mItem = Regex.Match(mCol.Groups[2].Value, @"Width:(\d+);");
					if (mItem.Success)
					{
						m_Cols[nCol].Width = int.Parse(mItem.Groups[1].Value);
					}
					mItem = Regex.Match(mCol.Groups[2].Value, "Caption:\"([^\"]*)\";");
					if (mItem.Success)
					{
						m_Cols[nCol].Caption = mItem.Groups[1].Value;
					}
				}
			}
		}

		// デザイナのスタイル情報 (受け取るだけ)
		public string StyleInfo
		{
			get { return m_strStyleInfo; }
			set { m_strStyleInfo = value; }
		}
		#endregion

		#region メソッド
		public void SetData(int row, int col, object data)
		{
			DataGridViewCell cell = GetCell(row, col);

			// C1 と同じく、値が変わった時に CellChanged
			if (Equals(cell.Value, data))
			{
				return;
			}
			cell.Value = data;
			if (row == 0)
			{
				// Mono の DataGridView は見出しセルの値が変わっても描き直さない
				Invalidate();
			}
			OnCellChanged(new RowColEventArgs(row, col));
		}

		public void SetCellStyle(int row, int col, CellStyle style)
		{
			DataGridViewCell cell = GetCell(row, col);

			cell.Tag = style;
			cell.Style = style.DgvStyle;
			// Mono の DataGridView はセルのスタイルが変わっても描き直さない
			InvalidateCell(cell);
		}

		public CellStyle GetCellStyle(int row, int col)
		{
			return GetCell(row, col).Tag as CellStyle;
		}

		public CellRange GetCellRange(int r1, int c1, int r2, int c2)
		{
			return new CellRange(this, r1, c1, r2, c2);
		}

		// C1 の行・列番号のセル (行 0・列 0 は見出しセル)
		internal DataGridViewCell GetCell(int row, int col)
		{
			if (row == 0)
			{
				return (col == 0) ? TopLeftHeaderCell : base.Columns[col - 1].HeaderCell;
			}
			DataGridViewRow dgvRow = base.Rows[row - 1];
			return (col == 0) ? (DataGridViewCell)dgvRow.HeaderCell : dgvRow.Cells[col - 1];
		}

		private static int ToC1(int nIndex)
		{
			return (nIndex < 0) ? -1 : nIndex + 1;
		}

		// 現在の選択範囲 (r1,c1 = カーソルセル、r2,c2 = 反対側の端)
		private CellRange GetSelection()
		{
			Point pt = (m_ptSel.X < 0 || m_ptSel.Y >= RowCount || m_ptSel.X >= ColumnCount) ? CurrentCellAddress : m_ptSel;

			return new CellRange(this, Row, Col, ToC1(pt.Y), ToC1(pt.X));
		}

		// カーソルセルから選択範囲の端までの矩形を選択状態にする
		private void SelectRange()
		{
			CellRange rng = GetSelection();

			ClearSelection();
			for (int r = Math.Min(rng.r1, rng.r2); r <= Math.Max(rng.r1, rng.r2); r++)
			{
				for (int c = Math.Min(rng.c1, rng.c2); c <= Math.Max(rng.c1, rng.c2); c++)
				{
					SetSelectedCellCore(c - 1, r - 1, true);
				}
			}
		}

		protected virtual void OnCellChanged(RowColEventArgs e)
		{
			if (CellChanged != null)
			{
				CellChanged(this, e);
			}
		}
		#endregion

		#region DataGridView の処理の置き換え
		// カーソル移動: 編集を確定 (ValidateEdit) → BeforeRowColChange → 移動 → EnterCell
		// Shift + クリックは C1 と同じくカーソルを動かさず、選択範囲の端だけを動かす
		protected override void Dispose(bool disposing)
		{
			m_bDisposing = true;
			base.Dispose(disposing);
		}

		protected override bool SetCurrentCellAddressCore(int columnIndex, int rowIndex, bool setAnchorCellAddress, bool validateCurrentCell, bool throughMouseClick)
		{
			if (m_bExtend && columnIndex >= 0 && rowIndex >= 0)
			{
				m_ptSel = new Point(columnIndex, rowIndex);
				return true;
			}
			if (m_bDisposing || (columnIndex == CurrentCellAddress.X && rowIndex == CurrentCellAddress.Y))
			{
				return base.SetCurrentCellAddressCore(columnIndex, rowIndex, setAnchorCellAddress, validateCurrentCell, throughMouseClick);
			}
			if (IsCurrentCellInEditMode && !EndEdit())
			{
				return false;
			}
			if (BeforeRowColChange != null)
			{
				int nRow = ToC1(rowIndex);
				int nCol = ToC1(columnIndex);
				BeforeRowColChange(this, new RangeEventArgs(GetSelection(), new CellRange(this, nRow, nCol, nRow, nCol)));
			}
			if (!base.SetCurrentCellAddressCore(columnIndex, rowIndex, setAnchorCellAddress, validateCurrentCell, throughMouseClick))
			{
				return false;
			}
			m_ptSel = new Point(-1, -1);
			if (EnterCell != null)
			{
				EnterCell(this, EventArgs.Empty);
			}
			return true;
		}

		protected override void OnCellBeginEdit(DataGridViewCellCancelEventArgs e)
		{
			base.OnCellBeginEdit(e);
			if (!e.Cancel)
			{
				m_bValidated = false;
				if (StartEdit != null)
				{
					StartEdit(this, new RowColEventArgs(e.RowIndex + 1, e.ColumnIndex + 1));
				}
			}
		}

		// 編集中のキー入力は KeyPressEdit へ (Handled でそのキーを捨てる)
		protected override void OnEditingControlShowing(DataGridViewEditingControlShowingEventArgs e)
		{
			base.OnEditingControlShowing(e);
			e.Control.KeyPress -= Editor_KeyPress;
			e.Control.KeyPress += Editor_KeyPress;
		}

		private void Editor_KeyPress(object sender, KeyPressEventArgs e)
		{
			KeyPressEditEventArgs args = new KeyPressEditEventArgs(Row, Col, e.KeyChar);

			if (KeyPressEdit != null)
			{
				KeyPressEdit(this, args);
			}
			e.Handled = args.Handled;
		}

		// 編集の確定前に ValidateEdit (Cancel で編集を続ける)。Editor.Text は入力中のテキスト
		protected override void OnCellValidating(DataGridViewCellValidatingEventArgs e)
		{
			base.OnCellValidating(e);
			if (e.Cancel || !IsCurrentCellInEditMode)
			{
				return;
			}
			ValidateEditEventArgs args = new ValidateEditEventArgs(e.RowIndex + 1, e.ColumnIndex + 1);
			if (ValidateEdit != null)
			{
				ValidateEdit(this, args);
			}
			if (args.Cancel)
			{
				e.Cancel = true;
				return;
			}
			// ValidateEdit の中で書き換えられた Editor.Text を確定する
			m_strEditText = EditingControl.Text;
			m_objBefore = GetCell(args.Row, args.Col).Value;
			m_bValidated = true;
		}

		protected override void OnCellEndEdit(DataGridViewCellEventArgs e)
		{
			base.OnCellEndEdit(e);
			if (!m_bValidated)
			{
				return;
			}
			m_bValidated = false;
			GetCell(e.RowIndex + 1, e.ColumnIndex + 1).Value = m_strEditText;
			if (Convert.ToString(m_objBefore) != m_strEditText)
			{
				OnCellChanged(new RowColEventArgs(e.RowIndex + 1, e.ColumnIndex + 1));
			}
		}

		protected override void OnMouseDown(MouseEventArgs e)
		{
			m_bExtend = (ModifierKeys & Keys.Shift) != 0 && CurrentCell != null;
			base.OnMouseDown(e);
			if (m_bExtend && !IsCurrentCellInEditMode)
			{
				SelectRange();
			}
			m_bExtend = false;
		}

		protected override bool ProcessDataGridViewKey(KeyEventArgs e)
		{
			bool bEditing = IsCurrentCellInEditMode;

			// Shift + 矢印は C1 と同じくカーソルを動かさず、選択範囲の端だけを動かす
			if (e.Shift && !e.Control && !bEditing && CurrentCell != null)
			{
				CellRange rng = GetSelection();
				int nRow = rng.r2 - 1;
				int nCol = rng.c2 - 1;

				switch (e.KeyCode)
				{
					case Keys.Up:		nRow = Math.Max(nRow - 1, 0); break;
					case Keys.Down:		nRow = Math.Min(nRow + 1, RowCount - 1); break;
					case Keys.Left:		nCol = Math.Max(nCol - 1, 0); break;
					case Keys.Right:	nCol = Math.Min(nCol + 1, ColumnCount - 1); break;
					default:			return base.ProcessDataGridViewKey(e);
				}
				m_ptSel = new Point(nCol, nRow);
				SelectRange();
				return true;
			}

			// Mono の DataGridView は Esc で編集を取り消すと隠れたエディタにフォーカスを残すので、グリッドに戻す
			bool bRet = base.ProcessDataGridViewKey(e);

			if (bEditing && !IsCurrentCellInEditMode && !Focused)
			{
				Focus();
			}
			return bRet;
		}

		// C1 と同じく、カーソルセルは選択色でなく自分のスタイルの色で表示する
		protected override void OnCellFormatting(DataGridViewCellFormattingEventArgs e)
		{
			base.OnCellFormatting(e);
			if (e.RowIndex == CurrentCellAddress.Y && e.ColumnIndex == CurrentCellAddress.X)
			{
				e.CellStyle.SelectionBackColor = e.CellStyle.BackColor;
				e.CellStyle.SelectionForeColor = e.CellStyle.ForeColor;
			}
		}

		// 固定列の見出しは C1 と同じく文字だけを描く (Mono はカレント行の矢印を文字に重ねて描くため)
		protected override void OnCellPainting(DataGridViewCellPaintingEventArgs e)
		{
			base.OnCellPainting(e);
			if (e.Handled || e.ColumnIndex != -1 || e.RowIndex < 0)
			{
				return;
			}
			e.PaintBackground(e.ClipBounds, false);
			TextRenderer.DrawText(e.Graphics, Convert.ToString(e.Value), e.CellStyle.Font, e.CellBounds, e.CellStyle.ForeColor, TextFormatFlags.VerticalCenter | TextFormatFlags.EndEllipsis);
			e.Handled = true;
		}

		// グリッドのフォントを見出しとセルに反映し、行の高さを合わせる
		protected override void OnFontChanged(EventArgs e)
		{
			base.OnFontChanged(e);
			DefaultCellStyle.Font = Font;
			ColumnHeadersDefaultCellStyle.Font = Font;
			RowHeadersDefaultCellStyle.Font = Font;
			m_Rows.ApplyDefaultSize();
		}
		#endregion
	}
}
