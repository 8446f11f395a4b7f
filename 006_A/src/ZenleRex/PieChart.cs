/*
 * Draws a pie chart with a pseudo-3D look, a colour legend and percent labels onto a GDI+
 * Graphics. Draw turns the values into whole-degree sweeps and lays the slices end to end from 180
 * degrees. For each slice it fills the wedge, a legend square with its label, and a percent text.
 * labels needs at least as many entries as values.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;

namespace ZenleRex
{
	public class PieChart
	{
		public PieChart(Point location, Size size)
		{
			this.location = location;
			this.size = size;
		}

		private Point location;

		private Size size;

		/// <summary>
		/// RGB rows chosen by slice index modulo 14, so colours repeat from the fifteenth slice on.
		/// </summary>
		private static int[,] Colors = new int[,] { { 178, 160, 200 }, { 81, 198, 4 }, { 252, 239, 59 }, { 166, 152, 243 }, { 250, 146, 40 }, { 139, 216, 187 }, { 198, 243, 38 }, { 249, 123, 25 }, { 73, 242, 195 }, { 244, 125, 233 }, { 245, 186, 94 }, { 92, 240, 15 }, { 145, 169, 248 }, { 194, 122, 242 } };

		public void Draw(Graphics graphics, double[] values, string[] labels)
		{
			int x = location.X;
			int y = location.Y;
			int width = size.Width;
			int height = size.Height;
			int legendOffset = 0;
			int startAngle = 180;
			int[] sweeps = new int[values.GetLength(0)];
			double total = 0.0;

			for (int i = 0; i < values.GetLength(0); i++)
			{
				total += values[i];
			}
			for (int i = 0; i < values.GetLength(0); i++)
			{
				// Each sweep is truncated, e.g. values {1, 2, 4} give 51, 102 and 205 degrees,
				// summing to 358, so a thin gap can remain.
				sweeps[i] = (int)(360.0 / total * values[i]);
			}

			SolidBrush brush = new SolidBrush(Color.Aqua);
			graphics.SmoothingMode = SmoothingMode.AntiAlias;

			for (int index = 0; index < sweeps.GetLength(0); index++)
			{
				int sweep = sweeps[index];
				if (index != 0)
				{
					startAngle += sweeps[index - 1];
				}
				brush.Color = Color.FromArgb(Colors[index % Colors.GetLength(0), 0], Colors[index % Colors.GetLength(0), 1], Colors[index % Colors.GetLength(0), 2]);

				// Mid-slice direction for the 30-pixel pull-out, e.g. start 270 and sweep 90 give
				// (270+45)%360 = 315 degrees and offsets of about 21 and -21; the label direction
				// below uses the 70% point at 50 pixels.
				double angle = (startAngle + (int)(sweep * 0.5)) % 360 * 3.14 / 180.0;
				int offsetX = (int)(30.0 * Math.Cos(angle));
				int offsetY = (int)(30.0 * Math.Sin(angle));
				angle = (startAngle + (int)(sweep * 0.7)) % 360 * 3.14 / 180.0;
				int textOffsetX = (int)(50.0 * Math.Cos(angle));
				int textOffsetY = (int)(50.0 * Math.Sin(angle));

				// The second and last slices are pulled out from the centre.
				if (index == sweeps.GetLength(0) - 1 || index == 1)
				{
					// Ten hatched copies, each one pixel lower, sit under the solid wedge to give
					// it thickness.
					for (int depth = 0; depth < 10; depth++)
					{
						graphics.FillPie(new HatchBrush(HatchStyle.Percent50, brush.Color), x + offsetX, y + depth + offsetY, width, height, startAngle, sweep);
					}
					graphics.FillPie(brush, x + offsetX, y + offsetY, width, height, startAngle, sweep);
				}
				else
				{
					// Other slices get the thickness only if they start at 180 or reach 360
					// degrees or more.
					if (startAngle + sweep >= 360 || startAngle == 180)
					{
						for (int depth = 0; depth < 10; depth++)
						{
							graphics.FillPie(new HatchBrush(HatchStyle.Percent50, brush.Color), x, y + depth, width, height, startAngle, sweep);
						}
						graphics.FillPie(brush, x, y, width, height, startAngle, sweep);
					}
					else
					{
						graphics.FillPie(brush, x, y, width, height, startAngle, sweep);
					}
					// Zeroed so the percent text of a slice that is not pulled out stays
					// unshifted.
					offsetX = offsetY = 0;
				}

				int legendX = x + width - 10;
				int legendY = y + legendOffset - 60;
				graphics.FillRectangle(brush, legendX, legendY, 20, 15);
				graphics.DrawString(labels[index], new Font("Tahoma", 9.7f, FontStyle.Bold), new SolidBrush(Color.Blue), (float)(legendX + 20), (float)legendY);
				legendOffset += 20;

				// A 90-degree sweep gives 25%, and shift = (int)(-30*25/100) = -7 moves the text 7
				// pixels up and left.
				double percent = sweep / 360.0 * 100.0;
				int shift = (int)(-30.0 * percent / 100.0);
				string text = Convert.ToString((int)percent) + "%";
				graphics.DrawString(text, new Font("Tahoma", 9.7f), new SolidBrush(Color.Black), (float)(x + width / 2 + textOffsetX + 2 * offsetX + shift), (float)(y + height / 2 + textOffsetY + offsetY + shift));
			}
		}
	}
}
