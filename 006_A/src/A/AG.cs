using System.Windows.Forms;

namespace A
{
	/// <summary>A profile wizard page (SG) for a return.</summary>
	public class AG : UserControl
	{
		public AG(VIR taxReturn) { Dock = DockStyle.Fill; }
	}
}
