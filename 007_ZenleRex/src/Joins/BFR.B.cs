namespace A
{
	/// <summary>What the program's filing pages (XT, TaxNetFileForm) and print pages (OG.i) are to the filing producers
	/// they hand themselves to: no member of it is called.</summary>
	public interface DIR { }

	public abstract partial class BFR
	{
		public System.Xml.XmlDocument YP(DIR page, bool barcode, bool provincialOnly) => YP(new ZAL(), barcode, provincialOnly);
		/// <summary>The T1 return as filing text: amended (NE) or original (ME).</summary>
		public string NE(DIR page) => Y.GH(new ZAL());
		public string ME(DIR page) => Y.NH(new ZAL());
		/// <summary>Records the filed return's status once it holds its confirmation.</summary>
		public void DE() => Y.VLY();
	}
}
