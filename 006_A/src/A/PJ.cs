using System;
using System.Windows.Forms;

namespace A
{
	/// <summary>
	/// Amount column of the grid in BJ (one per field cell, ValueType double).
	/// </summary>
	public class PJ : DataGridViewTextBoxColumn
	{
		public PJ() { CellTemplate = new EJ(); }
	}
}
