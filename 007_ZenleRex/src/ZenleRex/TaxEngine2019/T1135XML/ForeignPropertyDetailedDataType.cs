namespace ZenleRex.TaxEngine2019.T1135XML {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.cra-arc.gc.ca/xmlns/t1135/2020/1-0-0")]
    public partial class ForeignPropertyDetailedDataType {
        
        private ForeignFundsType foreignFundsField;
        
        private NonResidentCorporationShareType nonResidentCorporationShareField;
        
        private NonResidentIndebtednessType nonResidentIndebtednessField;
        
        private NonResidentTrustInterestType nonResidentTrustInterestField;
        
        private ForeignRealPropertyType foreignRealPropertyField;
        
        private OtherForeignPropertyType otherForeignPropertyField;
        
        private CanadianHeldForeignPropertyType canadianHeldForeignPropertyField;
        
        public ForeignFundsType ForeignFunds {
            get {
                return this.foreignFundsField;
            }
            set {
                this.foreignFundsField = value;
            }
        }
        
        public NonResidentCorporationShareType NonResidentCorporationShare {
            get {
                return this.nonResidentCorporationShareField;
            }
            set {
                this.nonResidentCorporationShareField = value;
            }
        }
        
        public NonResidentIndebtednessType NonResidentIndebtedness {
            get {
                return this.nonResidentIndebtednessField;
            }
            set {
                this.nonResidentIndebtednessField = value;
            }
        }
        
        public NonResidentTrustInterestType NonResidentTrustInterest {
            get {
                return this.nonResidentTrustInterestField;
            }
            set {
                this.nonResidentTrustInterestField = value;
            }
        }
        
        public ForeignRealPropertyType ForeignRealProperty {
            get {
                return this.foreignRealPropertyField;
            }
            set {
                this.foreignRealPropertyField = value;
            }
        }
        
        public OtherForeignPropertyType OtherForeignProperty {
            get {
                return this.otherForeignPropertyField;
            }
            set {
                this.otherForeignPropertyField = value;
            }
        }
        
        public CanadianHeldForeignPropertyType CanadianHeldForeignProperty {
            get {
                return this.canadianHeldForeignPropertyField;
            }
            set {
                this.canadianHeldForeignPropertyField = value;
            }
        }
    }
}
