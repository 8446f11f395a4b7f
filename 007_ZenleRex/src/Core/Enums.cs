namespace A
{
	/// <summary>Severity of a reported message (Mac: TaxEngineSeverity): V error, C warning.</summary>
	public enum KKW { V, C }

	/// <summary>Form language: C English (the default, YAL.K), A French. ENGLISH/FRENCH are the clear names.</summary>
	public enum XFL { C, A, ENGLISH = C, FRENCH = A }

	/// <summary>Product build kind, YAL.XY: C with a registered user (YAL.P), V prototype, A public; L and W
	/// are the two editions that print no statement header and get their own product codes (YYA.cs:433-435).</summary>
	public enum FAL { A, V, C, L, W }

	/// <summary>Licence kind of the registered user record (YAL.UY): C none, A the e-file kind (YYA.T1ReturnXml.cs:28).</summary>
	public enum RFL { C, A }

	/// <summary>The registered user (preparer) record, YAL.P: C e-file number (one letter, four digits), A and V
	/// the other identifiers, N preparer code, K number, P licence kind.</summary>
	public class ZFL
	{
		public string C = "", A = "", V = "", N = "";
		public int K;
		public RFL P = RFL.C;
	}
}

namespace ZenleRex.TaxEngine2019
{
	public enum ReturnStatus { OK }

	/// <summary>Edition stored as the last digit of a return file's product type (SchemaVersion.VersionCheck).</summary>
	public enum ProductVersionType { PTVersionZenleRex, PTVersionZenleRexEnterprise, PTVersionZenleRexEnterpriseBackup }
}
