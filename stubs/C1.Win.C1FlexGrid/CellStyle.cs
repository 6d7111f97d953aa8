// ComponentOne C1FlexGrid (C1.Win.C1FlexGrid) の代替 (stand-in): セルスタイル、セル範囲、列挙型。
// CellStyle は 1 つの DataGridViewCellStyle を持ち、それを使う全セルで共有する
// (スタイルの色などを後から変えても、そのスタイルのセルすべてに反映される)。
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace C1.Win.C1FlexGrid
{
	/// <summary>
	/// Holds just two of the alignments that the ComponentOne enum defines.
	/// </summary>
	public enum TextAlignEnum
	{
		LeftCenter,
		CenterCenter
	}

	public enum AllowSortingEnum
	{
		None
	}

	public class CellStyle
	{
		private string m_strName;
		private TextAlignEnum m_TextAlign = TextAlignEnum.LeftCenter;
		internal DataGridViewCellStyle DgvStyle = new DataGridViewCellStyle();

		internal CellStyle(string strName)
		{
			m_strName = strName;
		}

		public string Name { get { return m_strName; } }

		public Color BackColor
		{
			get { return DgvStyle.BackColor; }
			set { DgvStyle.BackColor = value; }
		}

		public Color ForeColor
		{
			get { return DgvStyle.ForeColor; }
			set { DgvStyle.ForeColor = value; }
		}

		public Font Font
		{
			get { return DgvStyle.Font; }
			set { DgvStyle.Font = value; }
		}

		public TextAlignEnum TextAlign
		{
			get { return m_TextAlign; }
			set
			{
				m_TextAlign = value;
				DgvStyle.Alignment = (value == TextAlignEnum.CenterCenter) ? DataGridViewContentAlignment.MiddleCenter : DataGridViewContentAlignment.MiddleLeft;
			}
		}
	}

	public class CellStyleCollection
	{
		/// <summary>
		/// The collection starts empty, so built-in names such as "Normal" or "Fixed" give null
		/// here, while the ComponentOne collection already contains those styles.
		/// </summary>
		private Dictionary<string, CellStyle> m_dicStyle = new Dictionary<string, CellStyle>();

		// 無い名前は null
		public CellStyle this[string name]
		{
			get
			{
				CellStyle style;
				m_dicStyle.TryGetValue(name, out style);
				return style;
			}
		}

		// 同じ名前が既にあればそれを返す
		public CellStyle Add(string name)
		{
			if (!m_dicStyle.ContainsKey(name))
			{
				m_dicStyle[name] = new CellStyle(name);
			}
			return m_dicStyle[name];
		}
	}

	// セル範囲 (C1 の番号。r1,c1 と r2,c2 の大小は問わない)
	public struct CellRange
	{
		private C1FlexGrid m_Grid;
		public int r1;
		public int c1;
		public int r2;
		public int c2;

		internal CellRange(C1FlexGrid grid, int p_r1, int p_c1, int p_r2, int p_c2)
		{
			m_Grid = grid;
			r1 = p_r1;
			c1 = p_c1;
			r2 = p_r2;
			c2 = p_c2;
		}

		// 範囲の全セルに同じ値を入れる
		public object Data
		{
			set
			{
				for (int r = Math.Min(r1, r2); r <= Math.Max(r1, r2); r++)
				{
					for (int c = Math.Min(c1, c2); c <= Math.Max(c1, c2); c++)
					{
						m_Grid.SetData(r, c, value);
					}
				}
			}
		}
	}
}
