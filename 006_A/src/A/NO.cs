using System.Windows.Forms;

namespace A
{
	/// <summary>The print wizard's preview window (OG): the framework's print preview dialog.</summary>
	public class NO : PrintPreviewDialog
	{
	}
}
