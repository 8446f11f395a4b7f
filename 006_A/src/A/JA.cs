using System.Windows.Forms;

namespace A
{
	/// <summary>The dynamic part of SG's allocation page for one pair of forms (SG.OB), laid out by K once added to its panel.</summary>
	public class JA : UserControl
	{
		public void K() { Dock = DockStyle.Fill; }
	}
}
