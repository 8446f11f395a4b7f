using System.Windows.Forms;

namespace A
{
	/// <summary>The profile wizard's page for a return in its province (SG.OP picks it by the province code).</summary>
	public class VQ : UserControl
	{
		public VQ(VIR taxReturn) { Dock = DockStyle.Fill; }
	}
}
