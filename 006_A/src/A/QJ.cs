using System;
using System.Drawing;
using System.Windows.Forms;

namespace A
{
	/// <summary>
	/// Empty row of the total column of the multi-column editor (AJ), for a row without a total.
	/// </summary>
	public class QJ : UserControl
	{
		public QJ(Point location)
		{
			this.Location = location;
			this.Name = "QJ";
			this.Size = new Size(130, 26);
		}
	}
}
