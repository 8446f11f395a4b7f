namespace A {
	/// <summary>The main window's page collection (a.ToolbarAndFormViews.cs: <c>new JN(leaf)</c> as FS): WindowPageCollection under its other name.</summary>
	internal class JN : WindowPageCollection {
		public JN(Crownwood.Magic.Controls.TabGroupLeaf tabs) : base(tabs) {
		}
	}
}
