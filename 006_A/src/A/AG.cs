using System.Windows.Forms;

namespace A
{
	/// <summary>A profile wizard page (SG) for return C.</summary>
	public class AG : UserControl
	{
		public AG(VIR C) { Dock = DockStyle.Fill; }
	}
}
