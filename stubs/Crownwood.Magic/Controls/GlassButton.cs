// Stand-in for the outside Crownwood.Magic library, which no package registry serves: only the members the program
// calls. A flat button that glows (takes on a blend of its colour and GlowColor) while the mouse is over it.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Crownwood.Magic.Controls
{
	public class GlassButton : Button
	{
		Color glowColor = Color.White;

		public GlassButton()
		{
			FlatStyle = FlatStyle.Flat;
			Glow();
		}

		public Color GlowColor
		{
			get => glowColor;
			set { glowColor = value; Glow(); }
		}

		protected override void OnBackColorChanged(EventArgs e)
		{
			base.OnBackColorChanged(e);
			Glow();
		}

		void Glow()
		{
			Color b = BackColor;
			FlatAppearance.MouseOverBackColor = Color.FromArgb((b.R + glowColor.R) / 2, (b.G + glowColor.G) / 2, (b.B + glowColor.B) / 2);
			FlatAppearance.BorderColor = SystemColors.ControlDark;
		}
	}
}
