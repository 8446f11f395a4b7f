using System.Windows.Forms;

namespace A
{
	/// <summary>An amount cell of BJ's grid (PJ's cells): it carries the grid's field rows A and the return K it shows.</summary>
	public class EJ : DataGridViewTextBoxCell
	{
		public string[,] A;
		public VIR K;

		public override object Clone()
		{
			EJ cell = (EJ)base.Clone();
			cell.A = A;
			cell.K = K;
			return cell;
		}
	}
}
