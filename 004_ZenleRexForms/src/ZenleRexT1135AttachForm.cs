/*
 * A T1135 attachment form: the constructor passes the base a fixed T1135A name, file path and
 * English and French titles, then appends idx to the name, the tab name and the sole form file
 * path.
 */
using ZenleRex.Graphics;
using GraphicsInterface.Engine;
using GraphicsInterface.Controls;

namespace ZenleRex.Forms
{
	public class ZenleRexT1135AttachForm : ZenleRexForm
	{
		private string _tabName;

		public ZenleRexT1135AttachForm (int index, string idx) :
		base (index, "T1135A", (ZenleRexForms.fedFrmPath + "T1135A.tfd"),
			"T1135(attach.): Foreign Income Verification Statement",
			"T1135(attach.): Bilan de vérification du revenu étranger",
			true)
		{
			_tabName = "T1135_AT" + idx;
			this.name = "T1135A" + idx;
			this.formFiles = new string[] {ZenleRexForms.fedFrmPath + "T1135A" + idx + ".tfd"};		
		}

		public override int[] AddPrintForms (System.Collections.Specialized.StringCollection col)
		{
			// Leaves col untouched and returns an empty array.
			return new int[0];
		}
	}
}
