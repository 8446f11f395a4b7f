using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace ZenleRex
{
	/// <summary>Panel painted as rounded glass: BackColor fading to GlowColor, with an inner border.</summary>
	public class GlassPanel : Panel
	{
		public int CornerRadius { get; set; } = 4;
		public Color GlowColor { get; set; } = Color.White;
		public Color InnerBorderColor { get; set; } = Color.Transparent;

		public GlassPanel()
		{
			SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw | ControlStyles.UserPaint, true);
		}

		protected override void OnPaintBackground(PaintEventArgs e)
		{
			Rectangle r = ClientRectangle;
			if (r.Width <= 1 || r.Height <= 1)
				return;
			e.Graphics.Clear(Parent != null ? Parent.BackColor : BackColor);
			e.Graphics.SmoothingMode = SmoothingMode.AntiAlias;
			using (GraphicsPath path = Rounded(new Rectangle(r.X, r.Y, r.Width - 1, r.Height - 1), CornerRadius))
			using (LinearGradientBrush brush = new LinearGradientBrush(r, BackColor, GlowColor, LinearGradientMode.Vertical))
			using (Pen pen = new Pen(InnerBorderColor))
			{
				e.Graphics.FillPath(brush, path);
				e.Graphics.DrawPath(pen, path);
			}
		}

		internal static GraphicsPath Rounded(Rectangle r, int radius)
		{
			GraphicsPath path = new GraphicsPath();
			int d = System.Math.Max(1, System.Math.Min(2 * radius, System.Math.Min(r.Width, r.Height)));
			path.AddArc(r.X, r.Y, d, d, 180, 90);
			path.AddArc(r.Right - d, r.Y, d, d, 270, 90);
			path.AddArc(r.Right - d, r.Bottom - d, d, d, 0, 90);
			path.AddArc(r.X, r.Bottom - d, d, d, 90, 90);
			path.CloseFigure();
			return path;
		}
	}

	/// <summary>Button painted with a gradient from BackColor to BackColor2 and an outer border; lighter under the mouse.</summary>
	public class NiceButton : Button
	{
		private bool hot;

		public Color BackColor2 { get; set; } = Color.White;
		public Color OuterBorderColor { get; set; } = Color.Black;

		public NiceButton()
		{
			SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.UserPaint, true);
		}

		protected override void OnMouseEnter(System.EventArgs e)
		{
			hot = true;
			Invalidate();
			base.OnMouseEnter(e);
		}

		protected override void OnMouseLeave(System.EventArgs e)
		{
			hot = false;
			Invalidate();
			base.OnMouseLeave(e);
		}

		protected override void OnPaint(PaintEventArgs e)
		{
			Rectangle r = new Rectangle(0, 0, Width - 1, Height - 1);
			e.Graphics.Clear(Parent != null ? Parent.BackColor : SystemColors.Control);
			if (r.Width <= 1 || r.Height <= 1)
				return;
			e.Graphics.SmoothingMode = SmoothingMode.AntiAlias;
			Color top = hot && Enabled ? ControlPaint.Light(BackColor) : BackColor;
			using (GraphicsPath path = GlassPanel.Rounded(r, 4))
			using (LinearGradientBrush brush = new LinearGradientBrush(ClientRectangle, Enabled ? top : SystemColors.ControlDark, BackColor2, LinearGradientMode.Vertical))
			using (Pen pen = new Pen(OuterBorderColor))
			{
				e.Graphics.FillPath(brush, path);
				e.Graphics.DrawPath(pen, path);
			}
			TextRenderer.DrawText(e.Graphics, Text, Font, ClientRectangle, Enabled ? ForeColor : SystemColors.GrayText, TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter);
		}
	}

	/// <summary>Button of the custom control library; its callers (SessionAlreadyComplete) use only Button's own members.</summary>
	public class AppButton : Button
	{
	}
}
