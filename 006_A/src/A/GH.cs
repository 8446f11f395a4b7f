using System;
using System.Windows.Forms;

namespace A
{
	/// <summary>The progress sink of TH's pension split search: UR shows the step reached on the bar, up to its maximum.</summary>
	class GH
	{
		readonly ProgressBar bar;
		public GH(ProgressBar bar) { this.bar = bar; }
		public void UR(int step) { bar.Value = Math.Min(step, bar.Maximum); bar.Update(); }
	}
}
