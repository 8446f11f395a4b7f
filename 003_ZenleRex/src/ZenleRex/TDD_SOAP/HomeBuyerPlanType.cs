namespace ZenleRex.TDD_SOAP {
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.cra-arc.gc.ca/xmlns/tdd/2-5-0")]
    public partial class HomeBuyerPlanType {
        
        private System.DateTime updateDateField;
        
        private bool updateDateFieldSpecified;
        
        private decimal homeBuyerPlanRequiredRepaymentAmountField;
        
        private bool homeBuyerPlanRequiredRepaymentAmountFieldSpecified;
        
        private decimal homeBuyerPlanOutstandingBalanceAmountField;
        
        private bool homeBuyerPlanOutstandingBalanceAmountFieldSpecified;
        
        private decimal homeBuyerPlanRepayableBalanceAmountField;
        
        private bool homeBuyerPlanRepayableBalanceAmountFieldSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime UpdateDate {
            get {
                return this.updateDateField;
            }
            set {
                this.updateDateField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool UpdateDateSpecified {
            get {
                return this.updateDateFieldSpecified;
            }
            set {
                this.updateDateFieldSpecified = value;
            }
        }
        
        public decimal HomeBuyerPlanRequiredRepaymentAmount {
            get {
                return this.homeBuyerPlanRequiredRepaymentAmountField;
            }
            set {
                this.homeBuyerPlanRequiredRepaymentAmountField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool HomeBuyerPlanRequiredRepaymentAmountSpecified {
            get {
                return this.homeBuyerPlanRequiredRepaymentAmountFieldSpecified;
            }
            set {
                this.homeBuyerPlanRequiredRepaymentAmountFieldSpecified = value;
            }
        }
        
        public decimal HomeBuyerPlanOutstandingBalanceAmount {
            get {
                return this.homeBuyerPlanOutstandingBalanceAmountField;
            }
            set {
                this.homeBuyerPlanOutstandingBalanceAmountField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool HomeBuyerPlanOutstandingBalanceAmountSpecified {
            get {
                return this.homeBuyerPlanOutstandingBalanceAmountFieldSpecified;
            }
            set {
                this.homeBuyerPlanOutstandingBalanceAmountFieldSpecified = value;
            }
        }
        
        public decimal HomeBuyerPlanRepayableBalanceAmount {
            get {
                return this.homeBuyerPlanRepayableBalanceAmountField;
            }
            set {
                this.homeBuyerPlanRepayableBalanceAmountField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool HomeBuyerPlanRepayableBalanceAmountSpecified {
            get {
                return this.homeBuyerPlanRepayableBalanceAmountFieldSpecified;
            }
            set {
                this.homeBuyerPlanRepayableBalanceAmountFieldSpecified = value;
            }
        }
    }
}
