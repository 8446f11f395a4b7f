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
		/// fields and buttons follow on it while they fit. A host that is not a tab page takes the height of its rows.
		/// </summary>
		public static void Put(Control host, params Control[] cs)
		{
			int w = host.Width - 8, x = 8, y = host is GroupBox ? 20 : 8, h = 0;
			foreach (Control c in cs)
			{
				bool field = c is TextBoxBase || c is ComboBox || c is DateTimePicker || c is ButtonBase && !(c is CheckBox || c is RadioButton);
				if (c is Label || c is CheckBox || c is RadioButton)
				{
					c.MaximumSize = new Size(w - 16, 0);
					c.AutoSize = true;
				}
				if (!field || x + c.Width > w)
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
	}
}
