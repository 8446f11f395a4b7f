using System;
using System.Drawing;
using System.Windows.Forms;

namespace A
{
	/// <summary>Layout for the designer parts written here (SG, XT, YW, Studio, TaxNetFileForm): rows of controls.</summary>
	internal static class DesignerRows
	{
		/// <summary>
		/// Adds the controls to host in rows: labels, check boxes, radio buttons and containers start a row, entry
		/// fields and buttons follow on it while they fit. A caption followed by a field takes a fixed column, any other
		/// the row. A host that is not a tab page takes the height of its rows.
		/// </summary>
		public static void Put(Control host, params Control[] cs)
		{
			int w = host.Width - 8, x = 8, y = host is GroupBox ? 20 : 8, h = 0;
			for (int i = 0; i < cs.Length; i++)
			{
				Control c = cs[i];
				if (c is Label || c is CheckBox || c is RadioButton)
				{
					c.AutoSize = false;
					c.Size = new Size(i + 1 < cs.Length && Field(cs[i + 1]) ? 200 : w - 16, 22);
				}
				if (!Field(c) || x + c.Width > w)
				{
					x = 8;
					y += h;
					h = 0;
				}
				c.Location = new Point(x, y);
				x += c.Width + 6;
				h = Math.Max(h, c.Height + 4);
				host.Controls.Add(c);
			}
			if (!(host is TabPage))
				host.Height = y + h + 8;
		}

		static bool Field(Control c) => c is TextBoxBase || c is ComboBox || c is DateTimePicker || c is ButtonBase && !(c is CheckBox || c is RadioButton);
	}
}
