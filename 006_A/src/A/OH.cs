namespace A {
	/// <summary>The return explorer as the main window hands it out (a.QK): the return tree UN.</summary>
	public interface OH {
	}
}
