using System;

namespace A
{
	/// <summary>
	/// Entry of one payment in CO (a description, three amounts and a count): the form AmountEntryForm.
	/// </summary>
	public class PH : AmountEntryForm
	{
		public PH()
		{
		}

		public PH(string description, double firstAmount, double secondAmount, double thirdAmount, int count) : base(description, firstAmount, secondAmount, thirdAmount, count)
		{
		}

		public string RI { get { return this.Description; } }
		public double E { get { return this.FirstAmount; } }
		public double FI { get { return this.SecondAmount; } }
		public double II { get { return this.ThirdAmount; } }
		public int UI { get { return this.Count; } }
	}
}
