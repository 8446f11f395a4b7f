namespace ZenleRex.TaxEngine2019.CRAXML {
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.cra-arc.gc.ca/xmlns/t1/2020/1-0-0")]
    [System.Xml.Serialization.XmlRootAttribute("RelatedProgramData", Namespace="http://www.cra-arc.gc.ca/xmlns/t1/2020/1-0-0", IsNullable=false)]
    public class RelatedProgramDataType {
        
        private CanadianCitizenshipIndicator canadianCitizenshipIndicatorField;
        
        private ElectionsCanadaAuthorizationIndicator electionsCanadaAuthorizationIndicatorField;
        
        private bool electionsCanadaAuthorizationIndicatorFieldSpecified;
        
        private string incomeTaxExemptIndianActIndicatorField;
        
        /// <remarks/>
        public CanadianCitizenshipIndicator CanadianCitizenshipIndicator {
            get {
                return this.canadianCitizenshipIndicatorField;
            }
            set {
                this.canadianCitizenshipIndicatorField = value;
            }
        }
        
        /// <remarks/>
        public ElectionsCanadaAuthorizationIndicator ElectionsCanadaAuthorizationIndicator {
            get {
                return this.electionsCanadaAuthorizationIndicatorField;
            }
            set {
                this.electionsCanadaAuthorizationIndicatorField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ElectionsCanadaAuthorizationIndicatorSpecified {
            get {
                return this.electionsCanadaAuthorizationIndicatorFieldSpecified;
            }
            set {
                this.electionsCanadaAuthorizationIndicatorFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public string IncomeTaxExemptIndianActIndicator {
            get {
                return this.incomeTaxExemptIndianActIndicatorField;
            }
            set {
                this.incomeTaxExemptIndianActIndicatorField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.cra-arc.gc.ca/xmlns/t1/2020/1-0-0")]
    [System.Xml.Serialization.XmlRootAttribute("DeceasedData", Namespace="http://www.cra-arc.gc.ca/xmlns/t1/2020/1-0-0", IsNullable=false)]
    public class DeceasedDataType {
        
        private decimal deceasedIndicatorField;
        
        private string deathDateField;
        
        private bool deathDateFieldSpecified;
        
        private bool electionToTaxDeceasedBeneficiaryIndicatorField;
        
        private bool electionToTaxDeceasedBeneficiaryIndicatorFieldSpecified;

        /// <remarks/>
        public decimal DeceasedIndicator {
            get {
                return this.deceasedIndicatorField;
            }
            set {
                this.deceasedIndicatorField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string DeathDate {
            get {
                return this.deathDateField;
            }
            set {
                this.deathDateField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DeathDateSpecified {
            get {
                return this.deathDateFieldSpecified;
            }
            set {
                this.deathDateFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public bool ElectionToTaxDeceasedBeneficiaryIndicator {
            get {
                return this.electionToTaxDeceasedBeneficiaryIndicatorField;
            }
            set {
                this.electionToTaxDeceasedBeneficiaryIndicatorField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ElectionToTaxDeceasedBeneficiaryIndicatorSpecified {
            get {
                return this.electionToTaxDeceasedBeneficiaryIndicatorFieldSpecified;
            }
            set {
                this.electionToTaxDeceasedBeneficiaryIndicatorFieldSpecified = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.cra-arc.gc.ca/xmlns/t1/2020/1-0-0")]
    [System.Xml.Serialization.XmlRootAttribute("BankruptcyData", Namespace="http://www.cra-arc.gc.ca/xmlns/t1/2020/1-0-0", IsNullable=false)]
    public class BankruptcyDataType {
        
        private int bankruptcyIndicatorField;
        
        private string postBankruptcyNetIncomeAmountField;
        
        private string postBankruptcyAdjustedNetIncomeAmountField;
        
        /// <remarks/>
        public int BankruptcyIndicator {
            get {
                return this.bankruptcyIndicatorField;
            }
            set {
                this.bankruptcyIndicatorField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string PostBankruptcyNetIncomeAmount {
            get {
                return this.postBankruptcyNetIncomeAmountField;
            }
            set {
                this.postBankruptcyNetIncomeAmountField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string PostBankruptcyAdjustedNetIncomeAmount {
            get {
                return this.postBankruptcyAdjustedNetIncomeAmountField;
            }
            set {
                this.postBankruptcyAdjustedNetIncomeAmountField = value;
            }
        }
    }
}
