using System;

namespace A
{
	/// <summary>Base of every form calculator (YYA): the engine component a return's forms are worked by.</summary>
	public abstract class NFL : WZ
	{
	}

	/// <summary>Progress of a filing being built (clear name NetfileProgress): C() marks one more step done.</summary>
	public class ZAL
	{
		public int Steps;
		public event EventHandler Step;

		public void C()
		{
			Steps++;
			if (Step != null) Step(this, EventArgs.Empty);
		}
	}

	/// <summary>The tables of the return's form list (the form calculators are found by these names, EW).</summary>
	public enum TaxDataTables { QPMTaxForm, QPMTaxSchedule, QPMTaxFormDependant, QPMTaxProvFormDependant }

	public static class TaxDataTablesName
	{
		public static string V(this TaxDataTables table) { return table.ToString(); }
	}

	/// <summary>The licence kind that the filing header names (YYA.T1135Statement.cs:24); J's other name for RFL.A.</summary>
	public static class MHV
	{
		public const RFL Z = RFL.A;
	}

	public abstract partial class YYA
	{
		/// <summary>A return line with an amount that is not kept in the filing values.</summary>
		protected ZenleRex.TaxEngine2019.CRAXML.GenericReturnLineType SLY(string code, double value) { return RoundedLine(code, value); }
	}
}
