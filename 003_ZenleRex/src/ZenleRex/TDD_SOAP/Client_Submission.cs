namespace ZenleRex.TDD_SOAP {
    using System.Xml.Serialization;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.cra-arc.gc.ca/xmlns/tdd/2-5-0")]
    [System.Xml.Serialization.XmlRootAttribute("RefundSetoff", Namespace="http://www.cra-arc.gc.ca/xmlns/tdd/2-5-0", IsNullable=false)]
    public partial class RefundSetoffType {
        
        private TextType refundSetoffProgramCodeField;
        
        private decimal refundSetoffProgramAmountField;
        
        private bool refundSetoffProgramAmountFieldSpecified;
        
        private string refundSetoffProgramNumberField;
        
        /// <remarks/>
        public TextType RefundSetoffProgramCode {
            get {
                return this.refundSetoffProgramCodeField;
            }
            set {
                this.refundSetoffProgramCodeField = value;
            }
        }
        
        /// <remarks/>
        public decimal RefundSetoffProgramAmount {
            get {
                return this.refundSetoffProgramAmountField;
            }
            set {
                this.refundSetoffProgramAmountField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool RefundSetoffProgramAmountSpecified {
            get {
                return this.refundSetoffProgramAmountFieldSpecified;
            }
            set {
                this.refundSetoffProgramAmountFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string RefundSetoffProgramNumber {
            get {
                return this.refundSetoffProgramNumberField;
            }
            set {
                this.refundSetoffProgramNumberField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.cra-arc.gc.ca/xmlns/tdd/2-5-0")]
    [System.Xml.Serialization.XmlRootAttribute("Reassessment", Namespace="http://www.cra-arc.gc.ca/xmlns/tdd/2-5-0", IsNullable=false)]
    public partial class ReassessmentType {
        
        private string taxYearField;
        
        private System.DateTime reassessmentDateField;
        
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
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime ReassessmentDate {
            get {
                return this.reassessmentDateField;
            }
            set {
                this.reassessmentDateField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.cra-arc.gc.ca/xmlns/tdd/2-5-0")]
    [System.Xml.Serialization.XmlRootAttribute("ReassessmentInProgress", Namespace="http://www.cra-arc.gc.ca/xmlns/tdd/2-5-0", IsNullable=false)]
    public partial class ReassessmentInProgressType {
        
        private bool reassessmentInProgressIndicatorField;
        
        private bool reassessmentInProgressIndicatorFieldSpecified;
        
        private string reassessmentTaxYearField;
        
        /// <remarks/>
        public bool ReassessmentInProgressIndicator {
            get {
                return this.reassessmentInProgressIndicatorField;
            }
            set {
                this.reassessmentInProgressIndicatorField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ReassessmentInProgressIndicatorSpecified {
            get {
                return this.reassessmentInProgressIndicatorFieldSpecified;
            }
            set {
                this.reassessmentInProgressIndicatorFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="gYear")]
        public string ReassessmentTaxYear {
            get {
                return this.reassessmentTaxYearField;
            }
            set {
                this.reassessmentTaxYearField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.cra-arc.gc.ca/xmlns/tdd/2-5-0")]
    [System.Xml.Serialization.XmlRootAttribute("Client", Namespace="http://www.cra-arc.gc.ca/xmlns/tdd/2-5-0", IsNullable=false)]
    public partial class ClientType {
        
        private System.DateTime immigrationDateField;
        
        private bool immigrationDateFieldSpecified;
        
        private System.DateTime emigrationDateField;
        
        private bool emigrationDateFieldSpecified;
        
        private bool nonResidentSourceDeductionIndicatorField;
        
        private bool nonResidentSourceDeductionIndicatorFieldSpecified;
        
        private bool recentClientEnquiryIndicatorField;
        
        private bool recentClientEnquiryIndicatorFieldSpecified;
        
        private bool efileIneligibleIndicatorField;
        
        private bool efileIneligibleIndicatorFieldSpecified;
        
        private bool bankruptIndicatorField;
        
        private bool bankruptIndicatorFieldSpecified;
        
        private bool insolventIndicatorField;
        
        private bool insolventIndicatorFieldSpecified;
        
        private bool refundExaminationIndicatorField;
        
        private bool refundExaminationIndicatorFieldSpecified;
        
        private bool workingIncomeTaxBenefitIndicatorField;
        
        private bool workingIncomeTaxBenefitIndicatorFieldSpecified;
        
        private bool canadaWorkersBenefitIndicatorField;
        
        private bool canadaWorkersBenefitIndicatorFieldSpecified;
        
        private bool currentYearReturnIndicatorField;
        
        private bool currentYearReturnIndicatorFieldSpecified;
        
        private DisabilityAmountEligibilityCodeType[] disabilityEligibilitiesField;
        
        private bool collectibleDebtIndicatorField;
        
        private bool collectibleDebtIndicatorFieldSpecified;
        
        private bool noDebtIndicatorField;
        
        private bool noDebtIndicatorFieldSpecified;
        
        private bool balancingOwingIndicatorField;
        
        private bool balancingOwingIndicatorFieldSpecified;
        
        private decimal balancingOwingAmountField;
        
        private bool balancingOwingAmountFieldSpecified;
        
        private ReassessmentInProgressType reassessmentInProgressField;
        
        private ReassessmentType[] reassessmentsField;
        
        private RefundSetoffCodeType refundSetoffCodeField;
        
        private bool refundSetoffCodeFieldSpecified;
        
        private RefundSetoffType[] refundSetOffsField;
        
        private string remarkField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime ImmigrationDate {
            get {
                return this.immigrationDateField;
            }
            set {
                this.immigrationDateField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ImmigrationDateSpecified {
            get {
                return this.immigrationDateFieldSpecified;
            }
            set {
                this.immigrationDateFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime EmigrationDate {
            get {
                return this.emigrationDateField;
            }
            set {
                this.emigrationDateField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool EmigrationDateSpecified {
            get {
                return this.emigrationDateFieldSpecified;
            }
            set {
                this.emigrationDateFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public bool NonResidentSourceDeductionIndicator {
            get {
                return this.nonResidentSourceDeductionIndicatorField;
            }
            set {
                this.nonResidentSourceDeductionIndicatorField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool NonResidentSourceDeductionIndicatorSpecified {
            get {
                return this.nonResidentSourceDeductionIndicatorFieldSpecified;
            }
            set {
                this.nonResidentSourceDeductionIndicatorFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public bool RecentClientEnquiryIndicator {
            get {
                return this.recentClientEnquiryIndicatorField;
            }
            set {
                this.recentClientEnquiryIndicatorField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool RecentClientEnquiryIndicatorSpecified {
            get {
                return this.recentClientEnquiryIndicatorFieldSpecified;
            }
            set {
                this.recentClientEnquiryIndicatorFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public bool EfileIneligibleIndicator {
            get {
                return this.efileIneligibleIndicatorField;
            }
            set {
                this.efileIneligibleIndicatorField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool EfileIneligibleIndicatorSpecified {
            get {
                return this.efileIneligibleIndicatorFieldSpecified;
            }
            set {
                this.efileIneligibleIndicatorFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public bool BankruptIndicator {
            get {
                return this.bankruptIndicatorField;
            }
            set {
                this.bankruptIndicatorField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool BankruptIndicatorSpecified {
            get {
                return this.bankruptIndicatorFieldSpecified;
            }
            set {
                this.bankruptIndicatorFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public bool InsolventIndicator {
            get {
                return this.insolventIndicatorField;
            }
            set {
                this.insolventIndicatorField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool InsolventIndicatorSpecified {
            get {
                return this.insolventIndicatorFieldSpecified;
            }
            set {
                this.insolventIndicatorFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public bool RefundExaminationIndicator {
            get {
                return this.refundExaminationIndicatorField;
            }
            set {
                this.refundExaminationIndicatorField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool RefundExaminationIndicatorSpecified {
            get {
                return this.refundExaminationIndicatorFieldSpecified;
            }
            set {
                this.refundExaminationIndicatorFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public bool WorkingIncomeTaxBenefitIndicator {
            get {
                return this.workingIncomeTaxBenefitIndicatorField;
            }
            set {
                this.workingIncomeTaxBenefitIndicatorField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool WorkingIncomeTaxBenefitIndicatorSpecified {
            get {
                return this.workingIncomeTaxBenefitIndicatorFieldSpecified;
            }
            set {
                this.workingIncomeTaxBenefitIndicatorFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public bool CanadaWorkersBenefitIndicator {
            get {
                return this.canadaWorkersBenefitIndicatorField;
            }
            set {
                this.canadaWorkersBenefitIndicatorField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CanadaWorkersBenefitIndicatorSpecified {
            get {
                return this.canadaWorkersBenefitIndicatorFieldSpecified;
            }
            set {
                this.canadaWorkersBenefitIndicatorFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public bool CurrentYearReturnIndicator {
            get {
                return this.currentYearReturnIndicatorField;
            }
            set {
                this.currentYearReturnIndicatorField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CurrentYearReturnIndicatorSpecified {
            get {
                return this.currentYearReturnIndicatorFieldSpecified;
            }
            set {
                this.currentYearReturnIndicatorFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("DisabilityAmountEligibilityCode", IsNullable=false)]
        public DisabilityAmountEligibilityCodeType[] DisabilityEligibilities {
            get {
                return this.disabilityEligibilitiesField;
            }
            set {
                this.disabilityEligibilitiesField = value;
            }
        }
        
        /// <remarks/>
        public bool CollectibleDebtIndicator {
            get {
                return this.collectibleDebtIndicatorField;
            }
            set {
                this.collectibleDebtIndicatorField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CollectibleDebtIndicatorSpecified {
            get {
                return this.collectibleDebtIndicatorFieldSpecified;
            }
            set {
                this.collectibleDebtIndicatorFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public bool NoDebtIndicator {
            get {
                return this.noDebtIndicatorField;
            }
            set {
                this.noDebtIndicatorField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool NoDebtIndicatorSpecified {
            get {
                return this.noDebtIndicatorFieldSpecified;
            }
            set {
                this.noDebtIndicatorFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public bool BalancingOwingIndicator {
            get {
                return this.balancingOwingIndicatorField;
            }
            set {
                this.balancingOwingIndicatorField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool BalancingOwingIndicatorSpecified {
            get {
                return this.balancingOwingIndicatorFieldSpecified;
            }
            set {
                this.balancingOwingIndicatorFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public decimal BalancingOwingAmount {
            get {
                return this.balancingOwingAmountField;
            }
            set {
                this.balancingOwingAmountField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool BalancingOwingAmountSpecified {
            get {
                return this.balancingOwingAmountFieldSpecified;
            }
            set {
                this.balancingOwingAmountFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public ReassessmentInProgressType ReassessmentInProgress {
            get {
                return this.reassessmentInProgressField;
            }
            set {
                this.reassessmentInProgressField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("Reassessment", IsNullable=false)]
        public ReassessmentType[] Reassessments {
            get {
                return this.reassessmentsField;
            }
            set {
                this.reassessmentsField = value;
            }
        }
        
        /// <remarks/>
        public RefundSetoffCodeType RefundSetoffCode {
            get {
                return this.refundSetoffCodeField;
            }
            set {
                this.refundSetoffCodeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool RefundSetoffCodeSpecified {
            get {
                return this.refundSetoffCodeFieldSpecified;
            }
            set {
                this.refundSetoffCodeFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("RefundSetoff", IsNullable=false)]
        public RefundSetoffType[] RefundSetOffs {
            get {
                return this.refundSetOffsField;
            }
            set {
                this.refundSetOffsField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string remark {
            get {
                return this.remarkField;
            }
            set {
                this.remarkField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.cra-arc.gc.ca/xmlns/tdd/2-5-0")]
    [System.Xml.Serialization.XmlRootAttribute("TuitionSessionPeriod", Namespace="http://www.cra-arc.gc.ca/xmlns/tdd/2-5-0", IsNullable=false)]
    public partial class TuitionSessionPeriodType {
        
        private int sessionPeriodField;
        
        private TuitionSessionPeriodTypeFromPeriod fromPeriodField;
        
        private TuitionSessionPeriodTypeToPeriod toPeriodField;
        
        private TuitionSessionPeriodTypePartTimeMonthCount partTimeMonthCountField;
        
        private TuitionSessionPeriodTypeFullTimeMonthCount fullTimeMonthCountField;
        
        private TuitionSessionPeriodTypeTuitionSessionEligibleFeesAmount tuitionSessionEligibleFeesAmountField;
        
        /// <remarks/>
        public int SessionPeriod {
            get {
                return this.sessionPeriodField;
            }
            set {
                this.sessionPeriodField = value;
            }
        }
        
        /// <remarks/>
        public TuitionSessionPeriodTypeFromPeriod FromPeriod {
            get {
                return this.fromPeriodField;
            }
            set {
                this.fromPeriodField = value;
            }
        }
        
        /// <remarks/>
        public TuitionSessionPeriodTypeToPeriod ToPeriod {
            get {
                return this.toPeriodField;
            }
            set {
                this.toPeriodField = value;
            }
        }
        
        /// <remarks/>
        public TuitionSessionPeriodTypePartTimeMonthCount PartTimeMonthCount {
            get {
                return this.partTimeMonthCountField;
            }
            set {
                this.partTimeMonthCountField = value;
            }
        }
        
        /// <remarks/>
        public TuitionSessionPeriodTypeFullTimeMonthCount FullTimeMonthCount {
            get {
                return this.fullTimeMonthCountField;
            }
            set {
                this.fullTimeMonthCountField = value;
            }
        }
        
        /// <remarks/>
        public TuitionSessionPeriodTypeTuitionSessionEligibleFeesAmount TuitionSessionEligibleFeesAmount {
            get {
                return this.tuitionSessionEligibleFeesAmountField;
            }
            set {
                this.tuitionSessionEligibleFeesAmountField = value;
            }
        }
    }
}
