namespace A
{
	/// <summary>The federal calculator's members that the provinces supply (their rates and steps).</summary>
	public abstract partial class CYA
	{
		protected abstract double YIY { get; }
		protected abstract double WIY { get; }
		protected abstract double VIY { get; }
		protected abstract double SIY { get; }
		protected abstract double QIY { get; }
		protected abstract double PIY { get; }
		protected abstract double LIY { get; }
		protected abstract double KIY { get; }
		protected abstract double FIY { set; }
		protected abstract double CIY { get; }
		protected abstract double AIY { get; }
		public abstract double SO { get; set; }
		public abstract double QO { get; }
		public abstract void AO(bool C);
		public abstract void PO(bool C);
		public abstract void WO();
		protected abstract void TO(int C);

		/// <summary>Marginal rate (%) of the federal tax on taxable income C; the provinces add theirs.</summary>
		protected virtual double YO(double C)
		{
			if (C <= 47630) return 15;
			if (C <= 95259) return 20.5;
			if (C <= 147667) return 26;
			if (C <= 210371) return 29;
			return 33;
		}
	}
}
