using System;
using System.IO;
using System.Windows.Forms;

namespace A
{
	/// <summary>Progress of an electronic file being made (PA): the steps done so far.</summary>
	public delegate void OL(object sender, int amount);

	/// <summary>
	/// The electronic file of the current return (PA, "Create Electronic File"): the file's path in a box; RU makes the file, the
	/// return's T1 filing text from its calculator (YYA.NH, or GH for an amended return), telling each step through S;
	/// JU (OK) makes it when it was not made yet. R: the amended return's (RG.GR).
	/// </summary>
	public class AA : UserControl
	{
		public event OL S;
		private readonly TextBox file = new TextBox { Dock = DockStyle.Top };
		private string made;
		protected bool R;

		public AA()
		{
			Dock = DockStyle.Fill;
			file.Text = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Personal), JIR.QS.DI + ".xml");
			Controls.Add(file);
		}

		public void RU()
		{
			ZAL steps = new ZAL();
			steps.Step += (s, e) => S?.Invoke(this, steps.Steps);
			YYA calculator = (YYA)JIR.QS.EI;
			File.WriteAllText(file.Text, R ? calculator.GH(steps) : calculator.NH(steps));
			made = file.Text;
		}

		public void JU()
		{
			if (made != file.Text) RU();
		}
	}
}
