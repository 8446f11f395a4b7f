using System.Collections.Generic;

namespace A
{
	/// <summary>
	/// A dependant's expense entry (NA.PI; CO and YO edit them): M its row in the return's table (S counts the rows given
	/// out), K the description (province), T the count (board), U the amount with its Quebec part R and federal part A.
	/// N removes the entry: its amounts are cleared and O set, so NA writes the cleared row back.
	/// </summary>
	public class GA
	{
		public static int S;
		public int M, T;
		public string K;
		public double U, R, A;
		public bool O;

		public GA(int row, string description, int count, double amount, double quebecAmount, double federalAmount)
		{
			this.M = row;
			this.K = description;
			this.T = count;
			this.U = amount;
			this.R = quebecAmount;
			this.A = federalAmount;
		}

		public void N()
		{
			U = R = A = 0;
			O = true;
		}
	}

	/// <summary>A dependant's expense entries (NA.Q); S adds one.</summary>
	public class OA : List<GA>
	{
		public void S(GA entry) => Add(entry);
	}

	/// <summary>
	/// A dependant's impairment record (NA.VI): S claimed, the amounts U, A, T, M, O, Q, L and their override flags R, K, N,
	/// W, as NA reads and writes them. C is a copy.
	/// </summary>
	public class TA
	{
		public bool S, R, K, N, W;
		public double U, A, T, M, O, Q, L;

		public TA C() => (TA)MemberwiseClone();
	}
}
