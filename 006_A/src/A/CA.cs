using System.Drawing;
using System.Windows.Forms;

namespace A
{
	/// <summary>
	/// Horizontal rule of the dialogs: a line across the control's width, in colour A, drawn at mid height.
	/// </summary>
	public class CA : Control
	{
		private Color a = SystemColors.ControlDark;

		public CA()
		{
			SetStyle(ControlStyles.Selectable, false);
			SetStyle(ControlStyles.ResizeRedraw, true);
			TabStop = false;
		}

		public Color A
		{
			get { return a; }
			set { a = value; Invalidate(); }
		}

		protected override void OnPaint(PaintEventArgs e)
		{
			using (Pen pen = new Pen(a))
				e.Graphics.DrawLine(pen, 0, Height / 2, Width, Height / 2);
		}
	}
}

namespace STM
{
	/// <summary>The rule under the name ZN.cs uses (<c>new STM.CA()</c> into a field of type A.CA).</summary>
	public class CA : A.CA
	{
	}
}
