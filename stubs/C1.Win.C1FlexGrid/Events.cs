// ComponentOne C1FlexGrid (C1.Win.C1FlexGrid) の代替 (stand-in): イベント引数とデリゲート。
// 行・列は C1 の番号 (0 = 固定行・固定列)。
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace C1.Win.C1FlexGrid
{
	public delegate void RowColEventHandler(object sender, RowColEventArgs e);
	public delegate void RangeEventHandler(object sender, RangeEventArgs e);
	public delegate void KeyPressEditEventHandler(object sender, KeyPressEditEventArgs e);
	public delegate void ValidateEditEventHandler(object sender, ValidateEditEventArgs e);

	public class RowColEventArgs : EventArgs
	{
		public readonly int Row;
		public readonly int Col;

		public RowColEventArgs(int row, int col)
		{
			Row = row;
			Col = col;
		}
	}

	public class RangeEventArgs : EventArgs
	{
		public readonly CellRange OldRange;
		public readonly CellRange NewRange;

		public RangeEventArgs(CellRange oldRange, CellRange newRange)
		{
			OldRange = oldRange;
			NewRange = newRange;
		}
	}

	// KeyChar, Handled は KeyPressEventArgs のもの
	public class KeyPressEditEventArgs : KeyPressEventArgs
	{
		public readonly int Row;
		public readonly int Col;

		public KeyPressEditEventArgs(int row, int col, char keyChar) : base(keyChar)
		{
			Row = row;
			Col = col;
		}
	}

	// Cancel は CancelEventArgs のもの
	public class ValidateEditEventArgs : CancelEventArgs
	{
		public readonly int Row;
		public readonly int Col;

		public ValidateEditEventArgs(int row, int col)
		{
			Row = row;
			Col = col;
		}
	}
}
