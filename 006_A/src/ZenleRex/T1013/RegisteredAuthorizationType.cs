namespace ZenleRex.T1013
{
	using System;
	using System.CodeDom.Compiler;
	using System.ComponentModel;
	using System.Diagnostics;
	using System.Xml.Serialization;
	using System.Xml.Schema;

	[Serializable]
	[DebuggerStepThrough]
	[DesignerCategory("code")]
	[GeneratedCode("xsd", "4.0.30319.17929")]
	[XmlType(Namespace="http://www.cra-arc.gc.ca/xmlns/tris/1-0-0")]
	[XmlRoot("RegisteredRepresentativeAuthorization", Namespace = "http://www.cra-arc.gc.ca/xmlns/tris/1-0-0", IsNullable = false)]
	public class RegisteredAuthorizationType {
		
		private RegisteredRepresentativeType registeredRepresentativeField;
		
		private string authorizationLevelOfPermissionField;

		public RegisteredRepresentativeType RegisteredRepresentative {
			get {
				return this.registeredRepresentativeField;
			}
			set {
				this.registeredRepresentativeField = value;
			}
		}

		public string AuthorizationLevelOfPermission {
			get {
				return this.authorizationLevelOfPermissionField;
			}
			set {
				this.authorizationLevelOfPermissionField = value;
			}
		}
	}
	
	[System.Serializable]
	[System.Diagnostics.DebuggerStepThrough]
	[System.ComponentModel.DesignerCategory("code")]
	[System.CodeDom.Compiler.GeneratedCode("xsd", "4.0.30319.17929")]
	[System.Xml.Serialization.XmlType(Namespace="http://www.cra-arc.gc.ca/xmlns/tris/1-0-0")]
	[System.Xml.Serialization.XmlRoot("RegisteredRepresentative", Namespace="http://www.cra-arc.gc.ca/xmlns/tris/1-0-0", IsNullable=false)]
	public class RegisteredRepresentativeType {
		
		private string representativeIDField;
		
		private string businessNumberField;
		
		private string groupIDField;

		public string RepresentativeID {
			get {
				return this.representativeIDField;
			}
			set {
				this.representativeIDField = value;
			}
		}

		public string BusinessNumber {
			get {
				return this.businessNumberField;
			}
			set {
				this.businessNumberField = value;
			}
		}

		public string GroupID {
			get {
				return this.groupIDField;
			}
			set {
				this.groupIDField = value;
			}
		}
	}
	
	[System.Serializable]
	[System.Diagnostics.DebuggerStepThrough]
	[System.ComponentModel.DesignerCategory("code")]
	[System.CodeDom.Compiler.GeneratedCode("xsd", "4.0.30319.17929")]
	[System.Xml.Serialization.XmlType(Namespace="http://www.cra-arc.gc.ca/xmlns/tris/1-0-0")]
	[System.Xml.Serialization.XmlRoot("CancelSection", Namespace="http://www.cra-arc.gc.ca/xmlns/tris/1-0-0", IsNullable=false)]
	public class CancelRequestType {
		
		private string cancelAllField;
		
		private CancelSpecificDetailsType cancelSpecificField;

		public string CancelAll {
			get {
				return this.cancelAllField;
			}
			set {
				this.cancelAllField = value;
			}
		}

		public CancelSpecificDetailsType CancelSpecific {
			get {
				return this.cancelSpecificField;
			}
			set {
				this.cancelSpecificField = value;
			}
		}
	}
	
	[System.Serializable]
	[System.Diagnostics.DebuggerStepThrough]
	[System.ComponentModel.DesignerCategory("code")]
	[System.CodeDom.Compiler.GeneratedCode("xsd", "4.0.30319.17929")]
	[System.Xml.Serialization.XmlType(Namespace="http://www.cra-arc.gc.ca/xmlns/tris/1-0-0")]
	[System.Xml.Serialization.XmlRoot("CancelSpecific", Namespace="http://www.cra-arc.gc.ca/xmlns/tris/1-0-0", IsNullable=false)]
	public class CancelSpecificDetailsType {
		
		private string cancelSpecificCheckField;
		
		private CancelRepresentativeNameType cancelRepresentativeNameField;
		
		private RegisteredRepresentativeType cancelRepresentativeField;

		public string CancelSpecificCheck {
			get {
				return this.cancelSpecificCheckField;
			}
			set {
				this.cancelSpecificCheckField = value;
			}
		}

		public CancelRepresentativeNameType CancelRepresentativeName {
			get {
				return this.cancelRepresentativeNameField;
			}
			set {
				this.cancelRepresentativeNameField = value;
			}
		}

		public RegisteredRepresentativeType CancelRepresentative {
			get {
				return this.cancelRepresentativeField;
			}
			set {
				this.cancelRepresentativeField = value;
			}
		}
	}
	
	[System.Serializable]
	[System.Diagnostics.DebuggerStepThrough]
	[System.ComponentModel.DesignerCategory("code")]
	[System.CodeDom.Compiler.GeneratedCode("xsd", "4.0.30319.17929")]
	[System.Xml.Serialization.XmlType(Namespace="http://www.cra-arc.gc.ca/xmlns/tris/1-0-0")]
	[System.Xml.Serialization.XmlRoot("CancelRepresentativeName", Namespace="http://www.cra-arc.gc.ca/xmlns/tris/1-0-0", IsNullable=false)]
	public class CancelRepresentativeNameType {
		
		private IndividualNameType clientNameField;
		
		private FirmNameType businessNameField;

		public IndividualNameType ClientName {
			get {
				return this.clientNameField;
			}
			set {
				this.clientNameField = value;
			}
		}

		public FirmNameType BusinessName {
			get {
				return this.businessNameField;
			}
			set {
				this.businessNameField = value;
			}
		}
	}
	
	[System.Serializable]
	[System.Diagnostics.DebuggerStepThrough]
	[System.ComponentModel.DesignerCategory("code")]
	[System.CodeDom.Compiler.GeneratedCode("xsd", "4.0.30319.17929")]
	[System.Xml.Serialization.XmlType(Namespace="http://www.cra-arc.gc.ca/xmlns/tris/1-0-0")]
	[System.Xml.Serialization.XmlRoot("PrintedName", Namespace="http://www.cra-arc.gc.ca/xmlns/tris/1-0-0", IsNullable=false)]
	public class FirmNameType : NameType {
	}
	

	[System.Serializable]
	[System.Diagnostics.DebuggerStepThrough]
	[System.ComponentModel.DesignerCategory("code")]
	[System.CodeDom.Compiler.GeneratedCode("xsd", "4.0.30319.17929")]
	[System.Xml.Serialization.XmlType(Namespace="http://www.cra-arc.gc.ca/xmlns/tris/1-0-0")]
	[System.Xml.Serialization.XmlRoot("SignatureSection", Namespace="http://www.cra-arc.gc.ca/xmlns/tris/1-0-0", IsNullable=false)]
	public class SignatureDetailsType {
		
		private FirmNameType printedNameField;
		
		private string legalRepresentativeSignatureField;
		
		private FormDateType signatureDateField;

		public FirmNameType PrintedName {
			get {
				return this.printedNameField;
			}
			set {
				this.printedNameField = value;
			}
		}

		public string LegalRepresentativeSignature {
			get {
				return this.legalRepresentativeSignatureField;
			}
			set {
				this.legalRepresentativeSignatureField = value;
			}
		}

		public FormDateType SignatureDate {
			get {
				return this.signatureDateField;
			}
			set {
				this.signatureDateField = value;
			}
		}
	}
}
