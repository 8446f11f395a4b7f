namespace A {
	/// <summary>What a window page (WindowPage) reports to its view: paint, focus and entry of its tab page.</summary>
	public interface PI {
		void OnPaint(EI page);
		void OnGotFocus(EI page);
		void OnEnter(EI page);
	}
}
