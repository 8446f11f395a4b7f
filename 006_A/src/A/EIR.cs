namespace A
{
	/// <summary>A question control of GenQuestionDisplay (_AlS.cs): M is raised when its answer changes, P tells whether it is answered.</summary>
	public interface EIR
	{
		event BIR M;
		bool P();
	}

	/// <summary>An answer changed (EIR.M).</summary>
	public delegate void BIR(object sender);
}
