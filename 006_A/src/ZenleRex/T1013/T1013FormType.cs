namespace ZenleRex.T1013
{
	using System;
	using System.Xml.Serialization;

	// One T1013 form of a batch and its sections (xsd-style, like RegisteredAuthorizationType.cs).

	[Serializable]
	[XmlType(Namespace = "http://www.cra-arc.gc.ca/xmlns/tris/1-0-0")]
	[XmlRoot("T1013Form", Namespace = "http://www.cra-arc.gc.ca/xmlns/tris/1-0-0", IsNullable = false)]
	public class T1013FormType {
		public ClientType TaxpayerSection { get; set; }
		public PreparerType PreparerSection { get; set; }
		public AuthorizationRequestType AuthorizationSection { get; set; }
		public CancelRequestType CancelSection { get; set; }
		public SignatureDetailsType SignatureSection { get; set; }
	}

	[Serializable]
	[XmlType(Namespace = "http://www.cra-arc.gc.ca/xmlns/tris/1-0-0")]
	[XmlRoot("TaxpayerSection", Namespace = "http://www.cra-arc.gc.ca/xmlns/tris/1-0-0", IsNullable = false)]
	public class ClientType {
		public string ClientID { get; set; }
		public IndividualNameType ClientName { get; set; }
	}

	[Serializable]
	[XmlType(Namespace = "http://www.cra-arc.gc.ca/xmlns/tris/1-0-0")]
	[XmlRoot("PreparerSection", Namespace = "http://www.cra-arc.gc.ca/xmlns/tris/1-0-0", IsNullable = false)]
	public class PreparerType {
		public string PreparerID { get; set; }
		public string UniqueDocumentNumber { get; set; }
		public string SoftwareVendorCode { get; set; }
	}

	[Serializable]
	[XmlType(Namespace = "http://www.cra-arc.gc.ca/xmlns/tris/1-0-0")]
	[XmlRoot("AuthorizationSection", Namespace = "http://www.cra-arc.gc.ca/xmlns/tris/1-0-0", IsNullable = false)]
	public class AuthorizationRequestType {
		public RegisteredAuthorizationType RegisteredRepresentativeAuthorization { get; set; }
		public FormDateType AuthorizationExpiryDate { get; set; }
	}

	[Serializable]
	[XmlType(Namespace = "http://www.cra-arc.gc.ca/xmlns/tris/1-0-0")]
	public class IndividualNameType {
		public PersonNameType GivenName { get; set; }
		public PersonNameType Surname { get; set; }
	}

	[Serializable]
	[XmlType(Namespace = "http://www.cra-arc.gc.ca/xmlns/tris/1-0-0")]
	public class PersonNameType {
		[XmlText]
		public string Value { get; set; }
	}

	[Serializable]
	[XmlType(Namespace = "http://www.cra-arc.gc.ca/xmlns/tris/1-0-0")]
	public class NameType {
		[XmlText]
		public string Value { get; set; }
	}
}
