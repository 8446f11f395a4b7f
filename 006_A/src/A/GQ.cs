using System.Windows.Forms;

namespace A
{
	/// <summary>The dynamic part of SG's allocation page for one pair of forms (SG.OB), laid out by R once added to its panel.</summary>
	public class GQ : UserControl
	{
		public void R() { Dock = DockStyle.Fill; }
	}
}
