using System.Collections;
using System.Collections.Specialized;
using System.Xml;

namespace A
{
	/// <summary>
	/// The return's filing checker (clear name NetfileEfileHandler): the engine's form calculator YYA (VIR.EI hands out
	/// the return's own) under the program's names. VP/UE bracket a check (the NETFILE-only lines are worked out, then
	/// put back), TP lists the errors (C: Quebec return), FE what bars filing at all, NP the missing amounts, LP the
	/// warnings; YP builds the filing XML, XE/ZE/DE record a filing in the return's history.
	/// </summary>
	public class BFR
	{
		public readonly YYA Z;

		public BFR(YYA C)
		{
			Z = C;
		}

		public void VP() => Z.HT();

		public StringCollection TP(bool C = false) => Z.ZT(C);

		public void UE() => Z.KH();

		public StringCollection FE(bool C, bool A) => Z.VH(C, A);

		public ArrayList NP() => Z.GT();

		public StringCollection LP() => Z.JT();

		/// <summary>Whether the return can be filed (and signed) electronically.</summary>
		public bool WP() => Z.ZCY();

		/// <summary>The filing XML (A: for print, V: the provincial one); the callers' progress C takes no steps.</summary>
		public XmlDocument YP(DIR C, bool A, bool V) => Z.TT(new ZAL(), A, V);

		/// <summary>A message of a filing, under its kind A.</summary>
		public void XE(string C, string A) => Z.JH(C, A);

		/// <summary>A snapshot of the filed return: note C, title A (the date).</summary>
		public void ZE(string C, string A) => Z.OH(C, A);

		/// <summary>Records the filed totals once the return holds its confirmation.</summary>
		public void DE() => Z.VLY();
	}
}
