namespace ZenleRex.T1013
{
	using System;
	using System.Xml.Serialization;

	// The T1013 batch that JM files: one batch header and its forms (xsd-style, like RegisteredAuthorizationType.cs).

	[Serializable]
	[XmlType(Namespace = "http://www.cra-arc.gc.ca/xmlns/tris/1-0-0")]
	[XmlRoot("BatchRequest", Namespace = "http://www.cra-arc.gc.ca/xmlns/tris/1-0-0", IsNullable = false)]
	public class BatchRequestType {
		public BatchDetailType BatchDetail { get; set; }

		[XmlArrayItem("T1013Form", IsNullable = false)]
		public T1013FormType[] BatchForms { get; set; }
	}

	[Serializable]
	[XmlType(Namespace = "http://www.cra-arc.gc.ca/xmlns/tris/1-0-0")]
	[XmlRoot("BatchDetail", Namespace = "http://www.cra-arc.gc.ca/xmlns/tris/1-0-0", IsNullable = false)]
	public class BatchDetailType {
		public string FormNumber { get; set; }
		public string FormVersion { get; set; }
		public SoftwareVendorCodeReleaseDateType SoftwareVendorCodeReleaseDate { get; set; }
		public string BatchFormCount { get; set; }
	}

	[Serializable]
	[XmlType(Namespace = "http://www.cra-arc.gc.ca/xmlns/tris/1-0-0")]
	[XmlRoot("SoftwareVendorCodeReleaseDate", Namespace = "http://www.cra-arc.gc.ca/xmlns/tris/1-0-0", IsNullable = false)]
	public class SoftwareVendorCodeReleaseDateType {
		public string SoftwareVendorCode { get; set; }
		public FormDateType ReleaseDate { get; set; }
	}

	[Serializable]
	[XmlType(Namespace = "http://www.cra-arc.gc.ca/xmlns/tris/1-0-0")]
	public class FormDateType {
		public string FormDateYear { get; set; }
		public string FormDateMonth { get; set; }
		public string FormDateDay { get; set; }
	}
}
