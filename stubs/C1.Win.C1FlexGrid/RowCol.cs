// ComponentOne C1FlexGrid (C1.Win.C1FlexGrid) の代替 (stand-in): 行・列 (Rows, Cols)。
// 番号は C1 と同じ (0 = 固定行・固定列)。固定行の高さは列ヘッダーの高さ、固定列の幅は行ヘッダーの幅。
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace C1.Win.C1FlexGrid
{
	/// <summary>
	/// Only one fixed row and one fixed column exist here: index 0 maps to the DataGridView headers
	/// and index n to DataGridView row or column n - 1. The real C1FlexGrid lets Rows.Fixed and
	/// Cols.Fixed take other counts.
	/// </summary>
	public class Row
	{
		private C1FlexGrid m_Grid;
		private int m_nIndex;

		internal Row(C1FlexGrid grid, int nIndex)
		{
			m_Grid = grid;
			m_nIndex = nIndex;
		}

		// 固定列 (列 0) の見出し
		public string Caption
		{
			get { return Convert.ToString(m_Grid[m_nIndex, 0]); }
			set { m_Grid[m_nIndex, 0] = value; }
		}

		public int Height
		{
			get { return (m_nIndex == 0) ? m_Grid.ColumnHeadersHeight : ((DataGridView)m_Grid).Rows[m_nIndex - 1].Height; }
			set
			{
				if (m_nIndex == 0)
				{
					m_Grid.ColumnHeadersHeight = value;
				}
				else
				{
					((DataGridView)m_Grid).Rows[m_nIndex - 1].Height = value;
				}
			}
		}
	}

	public class Column
	{
		private C1FlexGrid m_Grid;
		private int m_nIndex;

		internal Column(C1FlexGrid grid, int nIndex)
		{
			m_Grid = grid;
			m_nIndex = nIndex;
		}

		// 固定行 (行 0) の見出し
		public string Caption
		{
			get { return Convert.ToString(m_Grid[0, m_nIndex]); }
			set { m_Grid[0, m_nIndex] = value; }
		}

		public int Width
		{
			get { return (m_nIndex == 0) ? m_Grid.RowHeadersWidth : m_Grid.Columns[m_nIndex - 1].Width; }
			set
			{
				if (m_nIndex == 0)
				{
					m_Grid.RowHeadersWidth = value;
				}
				else
				{
					m_Grid.Columns[m_nIndex - 1].Width = value;
				}
			}
		}
	}

	public class RowCollection
	{
		private C1FlexGrid m_Grid;
		private int m_nDefaultSize = 0;		// 指定された既定の高さ (0 = DataGridView の既定)

		internal RowCollection(C1FlexGrid grid)
		{
			m_Grid = grid;
		}

		public Row this[int index] { get { return new Row(m_Grid, index); } }

		// 行数 (固定行を含む)
		public int Count
		{
			get { return m_Grid.RowCount + 1; }
			set { m_Grid.RowCount = value - 1; }
		}

		// 行の既定の高さ (今ある行にも適用)
		public int DefaultSize
		{
			get { return m_Grid.RowTemplate.Height; }
			set
			{
				m_nDefaultSize = value;
				ApplyDefaultSize();
			}
		}

		// Mono の DataGridView は行の高さが「フォントの高さ + 5」未満だと文字を描かないので、それより低くしない
		internal void ApplyDefaultSize()
		{
			if (m_nDefaultSize == 0)
			{
				return;
			}
			int nHeight = Math.Max(m_nDefaultSize, m_Grid.Font.Height + 5);

			m_Grid.RowTemplate.Height = nHeight;
			foreach (DataGridViewRow dgvRow in ((DataGridView)m_Grid).Rows)
			{
				dgvRow.Height = nHeight;
			}
		}

		public Row Add()
		{
			((DataGridView)m_Grid).Rows.Add();
			return this[Count - 1];
		}

		public void RemoveRange(int index, int count)
		{
			for (int i = index + count - 1; i >= index; i--)
			{
				((DataGridView)m_Grid).Rows.RemoveAt(i - 1);
			}
		}
	}

	/// <summary>
	/// In this stub, Count can only be read and the column count changes only through SetCount. The
	/// real C1FlexGrid also lets Cols.Count be set.
	/// </summary>
	public class ColumnCollection
	{
		private C1FlexGrid m_Grid;

		internal ColumnCollection(C1FlexGrid grid)
		{
			m_Grid = grid;
		}

		public Column this[int index] { get { return new Column(m_Grid, index); } }

		// 列数 (固定列を含む)
		public int Count { get { return m_Grid.ColumnCount + 1; } }

		// 列数を変える (ColumnInfo から)。並べ替えはしない
		internal void SetCount(int nCount)
		{
			while (m_Grid.Columns.Count > nCount - 1)
			{
				m_Grid.Columns.RemoveAt(m_Grid.Columns.Count - 1);
			}
			while (m_Grid.Columns.Count < nCount - 1)
			{
				DataGridViewTextBoxColumn dgvCol = new DataGridViewTextBoxColumn();
				dgvCol.CellTemplate = new TextCell();
				dgvCol.SortMode = DataGridViewColumnSortMode.NotSortable;
				m_Grid.Columns.Add(dgvCol);
			}
		}
	}

	// 入力した文字列をそのまま値にするセル (Mono は空の文字列を値に変換できず、編集を確定できないため)
	internal class TextCell : DataGridViewTextBoxCell
	{
		public override object ParseFormattedValue(object formattedValue, DataGridViewCellStyle cellStyle, TypeConverter formattedValueTypeConverter, TypeConverter valueTypeConverter)
		{
			return formattedValue;
		}
	}
}
