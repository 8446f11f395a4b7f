using System.Windows.Forms;

namespace A
{
	/// <summary>The profile wizard's page for return C in its province (SG.OP picks it by the province code).</summary>
	public class YQ : UserControl
	{
		public YQ(VIR C) { Dock = DockStyle.Fill; }
	}
}
