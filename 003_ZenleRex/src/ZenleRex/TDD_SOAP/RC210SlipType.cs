namespace ZenleRex.TDD_SOAP {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.cra-arc.gc.ca/xmlns/tdd/2-5-0")]
    [System.Xml.Serialization.XmlRootAttribute("RC210Slip", Namespace="http://www.cra-arc.gc.ca/xmlns/tdd/2-5-0", IsNullable=false)]
    public partial class RC210SlipType {
        
        private string taxYearField;
        
        private SlipVersionDescriptionType slipVersionDescriptionField;
        
        private RC210SlipTypeWorkingIncomeTaxBenefitAdvancePaymentAmount workingIncomeTaxBenefitAdvancePaymentAmountField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="gYear")]
        public string TaxYear {
            get {
                return this.taxYearField;
            }
            set {
                this.taxYearField = value;
            }
        }
        
        /// <remarks/>
        public SlipVersionDescriptionType SlipVersionDescription {
            get {
                return this.slipVersionDescriptionField;
            }
            set {
                this.slipVersionDescriptionField = value;
            }
        }
        
        /// <remarks/>
        public RC210SlipTypeWorkingIncomeTaxBenefitAdvancePaymentAmount WorkingIncomeTaxBenefitAdvancePaymentAmount {
            get {
                return this.workingIncomeTaxBenefitAdvancePaymentAmountField;
            }
            set {
                this.workingIncomeTaxBenefitAdvancePaymentAmountField = value;
            }
        }
    }
}
