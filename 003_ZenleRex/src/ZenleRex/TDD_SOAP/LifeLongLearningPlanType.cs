namespace ZenleRex.TDD_SOAP {
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.cra-arc.gc.ca/xmlns/tdd/2-5-0")]
    public partial class LifeLongLearningPlanType {
        
        private System.DateTime updateDateField;
        
        private bool updateDateFieldSpecified;
        
        private decimal lifeLongLearningPlanRequiredRepaymentAmountField;
        
        private bool lifeLongLearningPlanRequiredRepaymentAmountFieldSpecified;
        
        private decimal lifeLongLearningPlanOutstandingBalanceAmountField;
        
        private bool lifeLongLearningPlanOutstandingBalanceAmountFieldSpecified;
        
        private decimal lifeLongLearningPlanRepayableBalanceAmountField;
        
        private bool lifeLongLearningPlanRepayableBalanceAmountFieldSpecified;
        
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
        
        public decimal LifeLongLearningPlanRequiredRepaymentAmount {
            get {
                return this.lifeLongLearningPlanRequiredRepaymentAmountField;
            }
            set {
                this.lifeLongLearningPlanRequiredRepaymentAmountField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool LifeLongLearningPlanRequiredRepaymentAmountSpecified {
            get {
                return this.lifeLongLearningPlanRequiredRepaymentAmountFieldSpecified;
            }
            set {
                this.lifeLongLearningPlanRequiredRepaymentAmountFieldSpecified = value;
            }
        }
        
        public decimal LifeLongLearningPlanOutstandingBalanceAmount {
            get {
                return this.lifeLongLearningPlanOutstandingBalanceAmountField;
            }
            set {
                this.lifeLongLearningPlanOutstandingBalanceAmountField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool LifeLongLearningPlanOutstandingBalanceAmountSpecified {
            get {
                return this.lifeLongLearningPlanOutstandingBalanceAmountFieldSpecified;
            }
            set {
                this.lifeLongLearningPlanOutstandingBalanceAmountFieldSpecified = value;
            }
        }
        
        public decimal LifeLongLearningPlanRepayableBalanceAmount {
            get {
                return this.lifeLongLearningPlanRepayableBalanceAmountField;
            }
            set {
                this.lifeLongLearningPlanRepayableBalanceAmountField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool LifeLongLearningPlanRepayableBalanceAmountSpecified {
            get {
                return this.lifeLongLearningPlanRepayableBalanceAmountFieldSpecified;
            }
            set {
                this.lifeLongLearningPlanRepayableBalanceAmountFieldSpecified = value;
            }
        }
    }
}
