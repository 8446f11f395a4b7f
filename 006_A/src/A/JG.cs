using System;
using System.Windows.Forms;

namespace A
{
	/// <summary>SG's Quebec allocation page for a return: ZI says its answers are complete (its controls validate), so Next
	/// may be enabled; JI is raised when they have been validated.</summary>
	public class JG : UserControl
	{
		public event Action<JG> JI;
		public JG(VIR taxReturn) { Dock = DockStyle.Fill; Validated += (s, e) => JI?.Invoke(this); }
		public bool ZI => ValidateChildren();
	}
}
