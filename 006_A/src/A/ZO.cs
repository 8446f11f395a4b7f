using System;

namespace A
{
	/// <summary>
	/// The list of named amounts of one data table (a.CR, CG, DQ): the form ZenleRex.OTPTaxFilingName,
	/// with K its title and A the total of the amounts.
	/// </summary>
	public class ZO : ZenleRex.OTPTaxFilingName
	{
		public ZO(string table) : base(table)
		{
		}

		public string K
		{
			set { this.Title = value; }
		}

		public double A
		{
			get { return this.Total; }
		}
	}
}
