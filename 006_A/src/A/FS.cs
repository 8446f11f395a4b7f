namespace A {
	/// <summary>The window pages of a tab group (WindowPageCollection, JN), given to the form views (UI).</summary>
	public interface FS {
		EI Add(string key, NGJ[] ctrls);
		EI Add(string key, NGJ ctrl);
		EI AddRef(EI aWindowPage);
		EI GetPageByKey(string key);
		EI GetPageByIndex(int index);
		void Suspend(bool yes);
		void RemovePage(EI aWindowPage);
		bool RemovePageByKey(string key);
		int Count { get; }
	}
}
