namespace A {
	/// <summary>A window page of the form views (WindowPage): its tab page (GUI), found by Key.</summary>
	public interface EI {
		object GUI { get; }
		string Key { get; set; }
	}
}
